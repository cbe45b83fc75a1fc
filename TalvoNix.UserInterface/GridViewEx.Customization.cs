/*
 * Extends a DevExpress grid view with custom tooltips, column drag placement, event-backed value
 * lookups and its own column customization form. Tooltips are added only where the base view
 * supplies none: footer text, group text for left-fixed columns, and group summaries too wide for
 * their cell. A column dropped on a header takes that header's fixed style and lands before or
 * after it, depending on which half the pointer is over. The static keys index handlers in the
 * inherited Events list, and each Get method calls its handler or falls back to a default. Nested
 * classes make up the customization form: the form loads and saves its sort and caption
 * preferences, the label control shows the sort headers, and the list box sorts the columns and
 * draws each one with its custom and default captions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid.Customization;
using TalvoNix.DataAccess;
using TalvoNix.UtilityServices.Configuration;
using DevExpress.Utils.Text;

namespace TalvoNix.UserInterface
{
	#region GridViewEx

	/// <summary>
	/// Wrapper for GridView.
	/// Replace the customization form with a CustomizationFormEx
	/// </summary>
	public partial class GridViewEx : GridView, ICaptionProvider
	{
		/// <summary>
		/// Adds a tooltip only when the base returns none and the view is not scrolling. Any
		/// exception is logged rather than rethrown, and whatever infoObject holds at that point is
		/// returned, possibly null.
		/// </summary>
		protected override ToolTipControlInfo GetToolTipObjectInfoCore(GraphicsCache cache, Point p)
		{
			ToolTipControlInfo infoObject = base.GetToolTipObjectInfoCore(cache, p);

			if (infoObject == null && !IsScrolling)
			{
				GridHitInfo hitInfo = null;
				// tooltipVisual is used only in the catch block's log message; each branch fills
				// it with the field name and tooltip text it reached.
				string tooltipVisual = string.Empty;

				try
				{
					// A hint object that is not a GridHitInfo becomes null and skips every branch.
					hitInfo = GetHintObjectInfo() as GridHitInfo;

					if (hitInfo != null)
					{
						#region Footer Text

						if ((hitInfo.HitTest == GridHitTest.Footer || hitInfo.HitTest == GridHitTest.FixedLineFooter) && OptionsHint.ShowFooterHints)
						{
							GridFooterCellInfoArgs ftrCell = GetFooterCell(hitInfo);
							if (ftrCell == null)
							{
								// infoObject is still null inside this branch, so no tooltip is
								// shown when the footer cell can't be found.
								return infoObject;
							}

							tooltipVisual = string.Concat(
								"Column=",
								ftrCell.Column?.FieldName,
								" Tip=",
								ftrCell.DisplayText
							);

							// The footer cell itself is the tooltip's object, so the tooltip is
							// tied to that cell.
							return new ToolTipControlInfo(ftrCell, ftrCell.DisplayText);
						}

						#endregion

						#region Custom Group text - fixed columns

						if (hitInfo.HitTest == GridHitTest.RowGroupButton)
						{
							if (hitInfo.Column != null)
							{
								GridGroupRowInfo groupInfo = hitInfo.RowInfo as GridGroupRowInfo;
								if (groupInfo != null)
								{
									// For left-fixed columns the group text is always shown,
									// whether or not it fits.
									if (hitInfo.Column.Fixed == FixedStyle.Left)
									{
										tooltipVisual = string.Concat(
											"Column=",
											hitInfo.Column?.FieldName,
											" Tip=",
											groupInfo.GroupText

										);

										string groupText = groupInfo.GroupText;
										// Replace the [#image] place holder with empty string
										groupText = groupText.Replace("[#image]", "");
										// When group rows are drawn as HTML, the tags are removed
										// so the tooltip shows plain text.
										if (OptionsView.AllowHtmlDrawGroups)
										{
											// Strip the HTML formatting from the text
											groupText = StringPainter.Default.RemoveFormat(groupText);
										}

										return new ToolTipControlInfo(ViewInfo.ColumnsInfo[hitInfo.Column], groupText);
									}
									else
									{
										// Only a column whose summary item exists and has
										// SummaryType None is skipped; a null summary item still
										// goes on to the group summary lookup.
										GridSummaryItem sItem = hitInfo.Column.SummaryItem;
										if (sItem == null || sItem.SummaryType != SummaryItemType.None)
										{
											// Display a tooltip when we need to see more of the text for a groupped column
											GridGroupSummaryItemInfo summaryItem = groupInfo.GetColumnSummaryItem(hitInfo.Column);
											if (summaryItem != null)
											{
												tooltipVisual = string.Format(
													"Column={0} Tip={1}",
													hitInfo.Column?.FieldName,
													summaryItem.Value
												);

												// A null summary value becomes an empty string, so
												// the Replace and measuring below never see null.
												string summaryText = summaryItem.Value?.ToString() ?? "";
												// Replace the [#image] place holder with empty string
												summaryText = summaryText.Replace("[#image]", "");
												if (OptionsView.AllowHtmlDrawGroups)
												{
													// Strip the HTML formatting from the text
													summaryText = StringPainter.Default.RemoveFormat(summaryText);
												}

												// Inner width example: cell bounds of width 100 lose
												// 4 to Inflate(-2, 0), leaving 96; with a
												// CellPadding of Left 3 and Horizontal 6, X moves
												// right by 3 and the width drops to 90.
												Rectangle groupBounds = ViewInfo.GetGroupRowCellBounds(groupInfo, hitInfo.Column);

												// Shrink the bounds rectangle to account for the margins
												groupBounds.Inflate(-2, 0);
												groupBounds.X = groupBounds.X + ViewInfo.CellPadding.Left;
												groupBounds.Width = groupBounds.Width - ViewInfo.CellPadding.Horizontal;

												// int.MaxValue as the width limit measures the text
												// at its full width, without wrapping it to the
												// cell.
												Size textSize = groupInfo.Appearance.CalcTextSizeInt(cache, summaryText, int.MaxValue);
												// Text measured at 90 or more against an inner width
												// of 90 gets a tooltip; anything narrower fits and
												// gets none.
												if (textSize.Width >= groupBounds.Width)
												{
													// Pop over the value of the groupped column as we can't show the whole
													// thing in the column.
													infoObject = new ToolTipControlInfo(ViewInfo.ColumnsInfo[hitInfo.Column], summaryText);
												}
											}
										}
									}
								}
							}
						}

						#endregion
					}
				}
				catch (Exception ex)
				{
					// hitInfo is read with ?. so the message still builds when the failure
					// happened before or during the hit lookup.
					string exTxt = 
						"Unhandled exception in GetToolTipObjectInfoCore:" + Environment.NewLine +
						$" The parent form is {GridControlEx.FindForm()}" + Environment.NewLine +
						$" The mouse is hovering over {hitInfo?.HitTest} at {hitInfo?.HitPoint}" + Environment.NewLine +
						" The column and tooltip are " + tooltipVisual;
					LogManager.Log(ex, exTxt);
				}
			}

			return infoObject;
		}

		/// <summary>
		/// After the base drop handling, moves the dropped column next to the header under the
		/// pointer unless the drop was canceled.
		/// </summary>
		protected override void RaiseDragObjectDrop(DragObjectDropEventArgs e)
		{
			base.RaiseDragObjectDrop(e);

			#region Event Handling

			if (e.Canceled)
			{
				return;
			}

			#endregion

			#region Alter Fixed Column Vertical Position

			GridColumn dragColumn = e.DragObject as GridColumn;
			GridView gridView = this;
			// The hit test uses the current mouse position in grid client coordinates, not a point
			// taken from the event args.
			Point pos = GridControl.PointToClient(Control.MousePosition);
			GridHitInfo hitInfo = gridView.CalcHitInfo(pos);
			GridColumn overColumn = hitInfo.Column;

			if (overColumn != null && hitInfo.InColumnPanel)
			{
				// Copying Fixed puts the dropped column in the same fixed area as the header it
				// was dropped on.
				dragColumn.Fixed = overColumn.Fixed;

				Rectangle columnRect = (gridView.GetViewInfo() as GridViewInfo).ColumnsInfo[overColumn].Bounds;
				Rectangle leftColumnRect = new Rectangle(
					columnRect.X,
					columnRect.Y,
					columnRect.Width / 2,
					columnRect.Height);

				// The left half places the column before the target and the right half after it.
				// Example: a header at X=100 with width 80 has a left half from 100 to 139; a
				// pointer at 150 sets VisibleIndex to the target's index + 1.
				if (leftColumnRect.Contains(pos))
				{
					dragColumn.VisibleIndex = overColumn.VisibleIndex;
				}
				else
				{
					dragColumn.VisibleIndex = overColumn.VisibleIndex + 1;
				}
			}

			#endregion
		}

		#region Primary settings

		#region Event keys

		/// <summary>
		/// Each key is a distinct object identity used to store and look up one event's handler
		/// chain in the Events list.
		/// </summary>
		private static readonly object mOnGetFilterPopupValues = new object();
		private static readonly object mOnCanGroupColumn = new object();
		private static readonly object mAfterBestFitColumns = new object();
		private static readonly object mPostDrawRowCell = new object();
		private static readonly object mGroupLevelStyleEx = new object();
		private static readonly object mMultiLevelGroupColumn = new object();
		private static readonly object mUnboundData = new object();
		private static readonly object mCellIndent = new object();
		private static readonly object mCanSyncColumn = new object();
		private static readonly object mCustomInsertColumnAt = new object();
		private static readonly object mDomainSpecificRowIdentifierRequestKey = new object();
		private static readonly object mCustomSummaryValue = new object();

		#endregion

		#region GroupLevelStyleEx

		/// <summary>
		/// Starts from the base style for the level; a handler receives state and subLevel and may
		/// swap LevelAppearance, which is returned in its place.
		/// </summary>
		public AppearanceObject GetLevelStyleEx(GridRowCellState state, int level, int subLevel)
		{
			AppearanceObject levelStyle = base.GetLevelStyle(level, true);
			GroupLevelStyleExEventHandler handler = (GroupLevelStyleExEventHandler)base.Events[mGroupLevelStyleEx];
			if (handler == null)
			{
				return levelStyle;
			}
			GroupLevelStyleExEventArgs eventArgs = new GroupLevelStyleExEventArgs(state, level, subLevel, levelStyle);

			handler(this, eventArgs);

			return eventArgs.LevelAppearance;
		}

		#endregion

		#region MultiLevelGroupColumn

		public bool IsHandlingMultiLevelGroupColumn
		{
			get
			{
				// True as soon as any handler is attached to this key, whether or not it sets
				// Handled.
				return Events[mMultiLevelGroupColumn] != null;
			}
		}

		/// <summary>
		/// Returns 0 when no handler is attached or when the handler leaves Handled false, so
		/// NumberOfLevels is used only if the handler claims the column.
		/// </summary>
		public int GetMultiLevelGroupColumnCount(DataColumnInfo dataColumn)
		{
			MultiLevelGroupColumnEventHandler handler = (MultiLevelGroupColumnEventHandler)Events[mMultiLevelGroupColumn];
			if (handler != null)
			{
				MultiLevelGroupColumnEventArgs args = new MultiLevelGroupColumnEventArgs(dataColumn.Name);

				handler(this, args);

				if (args.Handled)
				{
					return args.NumberOfLevels;
				}
			}
			return 0;
		}

		#endregion

		#region UnboundData

		/// <summary>
		/// The handler receives the column's name rather than the column object; with no handler
		/// the result is null.
		/// </summary>
		public object GetUnboundData(int rowIndex, DataColumnInfo column)
		{
			UnboundDataEventHandler handler = (UnboundDataEventHandler)Events[mUnboundData];
			if (handler != null)
			{
				UnboundDataEventArgs args = new UnboundDataEventArgs(rowIndex, column.Name);

				handler(this, args);

				return args.Value;
			}
			return null;
		}

		#endregion

		#region CellIndent

		/// <summary>
		/// With no handler the cell gets no indent (0 points).
		/// </summary>
		public int GetCellIndent(GridCellInfo cell)
		{
			CellIndentEventHandler handler = (CellIndentEventHandler)Events[mCellIndent];
			if (handler != null)
			{
				CellIndentEventArgs args = new CellIndentEventArgs(this, cell);

				handler(this, args);

				return args.IndentPoints;
			}
			return 0;
		}

		#endregion

		#region CustomSummaryValue

		/// <summary>
		/// With no handler the value is read from bo through the column's property descriptor; with
		/// a handler, eventArgs.Value is returned even if the handler never set it.
		/// </summary>
		public object GetCustomSummaryValue(DataColumnInfo columnInfo, object bo, bool isGroupSummary, int groupRowHandle)
		{
			CustomSummaryValueEventHandler handler = (CustomSummaryValueEventHandler)Events[mCustomSummaryValue];
			if (handler == null)
			{
				return columnInfo.PropertyDescriptor.GetValue(bo);
			}
			CustomSummaryValueEventArgs eventArgs = new CustomSummaryValueEventArgs(columnInfo, bo, isGroupSummary, groupRowHandle);

			handler(this, eventArgs);

			return eventArgs.Value;
		}

		#endregion

		#region UniqueSlowRegisters

		/// <summary>
		/// Static, so one value starting at -1 is shared by every GridViewEx instance.
		/// </summary>
		private static int mSlowRegisters = -1;

		#endregion

		#region CustomDisplayTextGroupRow

		private static readonly object mCustomDisplayTextGroupRow = new object();

		#endregion

		#region ValidateRowEx

		private static readonly object mValidateRowEx = new object();

		#endregion

		#region CellValueChangedEx

		private static readonly object mCellValueChangedEx = new object();

		#endregion

		#region MultiLineTextColumn

		/// <summary>
		/// Indicates whether the column uses the grid's multi-line text editor.
		/// </summary>
		/// <param name="col">
		/// The column to inspect.
		/// </param>
		/// <returns>
		/// True if the column edits with the multi-line text editor, otherwise - false.
		/// </returns>
		private bool IsMultiLineTextColumn(GridColumn col)
		{
			// Reference comparison with the owning grid control's editor, so a different editor
			// instance of the same type does not count.
			return col.ColumnEdit == GridControlEx.MultiLineTextEditor;
		}

		#endregion

		#endregion

		#region Events

		#region ColumnPanelRowHeightChanged

		private static readonly object mColumnPanelRowHeightChanged = new object();

		#endregion

		#endregion

		#region GroupedColumnsSorter

		/// <summary>
		/// Sorts grouped columns by descending group index.
		/// </summary>
		private class GroupedColumnsSorter : IComparer
		{
			/// <summary>
			/// Comparing y to x reverses the order: group indexes 0 and 2 sort as 2 then 0. Both
			/// arguments are cast to GridColumn.
			/// </summary>
			public int Compare(object x, object y)
			{
				return ((GridColumn)y).GroupIndex.CompareTo(((GridColumn)x).GroupIndex);
			}
		}

		#endregion

		#region CustomizationFormEx

		/// <summary>
		/// Container for the customization form containing list.
		/// Mostly supports the label control in this form.
		/// </summary>
		private class CustomizationFormEx : CustomizationForm
		{
			/// <summary>
			/// Preference keys under which the three settings are saved and reloaded across
			/// sessions.
			/// </summary>
			private const string PREF_NAME_SORT_DEFAULT = "CustomizationFormEx_SortByDefaultCaption";
			private const string PREF_NAME_SORT_DESCENDING = "CustomizationFormEx_SortDescending";
			private const string PREF_NAME_SHOW_DEFAULT = "CustomizationFormEx_ShowDefaultCaption";
			private bool mSortByDefaultCaption = false;
			private bool mSortDescending = false;
			/// <summary>
			/// Set from preferences in CreateListBox; it has no initializer of its own.
			/// </summary>
			private bool mShowDefaultCaption;
			private Form mParentForm;
			private bool mIsSelectionMode;
			private ContextMenuStrip mContextMenu;

			public bool SortByDefaultCaption
			{
				get { return mSortByDefaultCaption; }
			}

			public bool SortDescending
			{
				get { return mSortDescending; }
			}

			public bool ShowDefaultCaption
			{
				get { return mShowDefaultCaption; }
			}

			/// <summary>
			/// Restores the statically remembered size. If the owning form is topmost, this form is
			/// also topmost and follows its visibility, and mIsSelectionMode records that
			/// subscription so OnClosed can remove it.
			/// </summary>
			public CustomizationFormEx(GridViewEx view)
				: base(view)
			{
				this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
				// mLastSize starts at 300x316, so even the first form opened gets that size.
				if (mLastSize != Size.Empty)
				{
					this.Size = mLastSize;
				}
				mParentForm = view.GridControlEx.FindForm();
				if (mParentForm.TopMost)
				{
					mParentForm.VisibleChanged += new EventHandler(HandleParentFormVisibleChanged);
					this.TopMost = mIsSelectionMode = true;
				}
				this.MinimumSize = new Size(240, 100);
			}

			#region ShowCustomization

			/// <summary>
			/// Reuses the saved location only when the screen found for that saved point also
			/// contains the requested location, so the form stays on the monitor where it was asked
			/// to appear.
			/// </summary>
			public override void ShowCustomization(Point location)
			{
				this.Text = DefaultFormCaptions.ColumnCustomizationForm;
				if (mLastLocation != Point.Empty)
				{
					try
					{
						Screen screenContainer = Screen.FromPoint(mLastLocation);
						if (screenContainer != null)
						{
							if(screenContainer.Bounds.Contains(location))
							{
								location = mLastLocation;
							}
						}
					}
					catch (Exception ex)
					{
						LogManager.Log(ex);
						// if this fails for any reason, mLastLocation is unusable
						mLastLocation = Point.Empty;
					}
				}
				base.ShowCustomization(location);
			}

			#endregion

			#region OnClosed

			/// <summary>
			/// Saves size and location in statics so the next customization form, for any view,
			/// reopens there. Removing a newly created delegate works because delegates compare by
			/// target and method.
			/// </summary>
			protected override void OnClosed(EventArgs e)
			{
				base.OnClosed(e);
				if (mIsSelectionMode)
				{
					mParentForm.VisibleChanged -= new EventHandler(HandleParentFormVisibleChanged);
				}
				mLastSize = this.Size;
				mLastLocation = this.Location;
			}

			#endregion

			#region CreateListBox

			protected override void CreateListBox()
			{
				// A missing sort preference converts to false; only the show-default setting falls
				// back to "True".
				mSortByDefaultCaption = Convert.ToBoolean(UserPreferences.GetUserPreference(PREF_NAME_SORT_DEFAULT));
				mSortDescending = Convert.ToBoolean(UserPreferences.GetUserPreference(PREF_NAME_SORT_DESCENDING));
				mShowDefaultCaption = Convert.ToBoolean(UserPreferences.GetUserPreference(PREF_NAME_SHOW_DEFAULT) ?? "True");

				#region Setup left side

				// The list box is created after the preferences are loaded because Populate reads
				// SortByDefaultCaption and SortDescending through the form.
				this.SetActiveListBox(new ColumnCustomizationListBoxEx(this));
				ActiveListBox.Populate();
				this.Controls.Add(ActiveListBox);

				#endregion

				#region Top Text

				CustomizationFormLabelControl labelControl = new CustomizationFormLabelControl();
				labelControl.Dock = DockStyle.Top;

				// Link texts are set before the control is added, so the arrows show from the
				// first paint.
				UpdateLinkText(labelControl);

				this.Controls.Add(labelControl);
				labelControl.SetDefaultLabelVisible(mShowDefaultCaption);

				// Both click and double-click are wired, so the second click of a quick pair,
				// which arrives as a double-click, also changes the sort.
				labelControl.labelCustom.MouseClick += new MouseEventHandler(labelCustom_Click);
				labelControl.labelCustom.MouseDoubleClick += new MouseEventHandler(labelCustom_Click);
				labelControl.labelDefault.MouseClick += new MouseEventHandler(labelDefault_Click);
				labelControl.labelDefault.MouseDoubleClick += new MouseEventHandler(labelDefault_Click);
				labelControl.label1.MouseClick += new MouseEventHandler(label1_Click);

				// A single checked item, shown on right-click over any label, toggles the default
				// caption column.
				mContextMenu = new ContextMenuStrip();
				ToolStripMenuItem item = new ToolStripMenuItem("Show Default Caption", null, new EventHandler(HandleContextMenu));
				item.Checked = mShowDefaultCaption;
				mContextMenu.Items.Add(item);

				#endregion
			}

			/// <summary>
			/// bool.ToString writes "True" or "False", which matches the "True" default and
			/// Convert.ToBoolean in CreateListBox.
			/// </summary>
			private void SaveSettings()
			{
				UserPreferences.SaveUserPreference(PREF_NAME_SORT_DEFAULT, mSortByDefaultCaption.ToString());
				UserPreferences.SaveUserPreference(PREF_NAME_SORT_DESCENDING, mSortDescending.ToString());
				UserPreferences.SaveUserPreference(PREF_NAME_SHOW_DEFAULT, mShowDefaultCaption.ToString());
			}

			protected override void OnClosing(CancelEventArgs e)
			{
				// Settings are saved before the base runs, so they are written even if the close
				// is later canceled.
				this.SaveSettings();
				base.OnClosing(e);
			}

			private CustomizationFormLabelControl GetLabelControl()
			{
				// The name must match the Name given in the CustomizationFormLabelControl
				// constructor, or the lookup finds nothing.
				return (CustomizationFormLabelControl)this.Controls["CustomizationFormLabelControl1"];
			}

			private void labelCustom_Click(object sender, MouseEventArgs e)
			{
				if (e.Button == MouseButtons.Right)
				{
					HandleRightClick(sender, e);
				}
				else
				{
					SetSort(false);
				}
			}

			private void labelDefault_Click(object sender, MouseEventArgs e)
			{
				if (e.Button == MouseButtons.Right)
				{
					HandleRightClick(sender, e);
				}
				else
				{
					SetSort(true);
				}
			}

			private void label1_Click(object sender, MouseEventArgs e)
			{
				if (e.Button == MouseButtons.Right)
				{
					HandleRightClick(sender, e);
				}
			}

			/// <summary>
			/// Clicking the active header flips the direction; clicking the other header switches
			/// to it and keeps the direction. Example: custom ascending, then a click on custom
			/// gives custom descending, and a click on default then gives default descending.
			/// </summary>
			private void SetSort(bool sortByDefault)
			{
				if (mSortByDefaultCaption == sortByDefault)
				{
					mSortDescending = !mSortDescending;
				}
				mSortByDefaultCaption = sortByDefault;
				this.UpdateLinkText(this.GetLabelControl());
				this.SaveSettings();
				this.UpdateListBox();
			}

			private void HandleRightClick(object sender, MouseEventArgs e)
			{
				mContextMenu.Show((Control)sender, e.Location);
			}

			/// <summary>
			/// Flips the check from its current state. Hiding the default column also sends sorting
			/// back to custom captions, because the default header is no longer visible to click;
			/// the direction is kept.
			/// </summary>
			private void HandleContextMenu(object sender, EventArgs e)
			{
				ToolStripMenuItem item = (ToolStripMenuItem)sender;
				mShowDefaultCaption = !item.Checked;
				item.Checked = mShowDefaultCaption;
				if (!mShowDefaultCaption)
				{
					mSortByDefaultCaption = false;
				}
				this.GetLabelControl().SetDefaultLabelVisible(mShowDefaultCaption);
				this.SaveSettings();
				this.UpdateListBox();
			}

			/// <summary>
			/// Mirrors the topmost owner's visibility so this topmost form hides and shows with it.
			/// </summary>
			private void HandleParentFormVisibleChanged(object sender, EventArgs e)
			{
				Form frm = (Form)sender;
				this.Visible = frm.Visible;
			}

			/// <summary>
			/// Static, so all customization forms share one remembered size and location for the
			/// life of the process.
			/// </summary>
			private static Size mLastSize = new Size(300, 316);
			private static Point mLastLocation = Point.Empty;

			#region ItemWidth

			private int mItemWidth;

			/// <summary>
			/// Set during item drawing, so the label control is invalidated only when the width
			/// actually changes, not on every draw.
			/// </summary>
			internal int ItemWidth
			{
				get { return mItemWidth; }
				set
				{
					bool resize = mItemWidth != value;
					mItemWidth = value;

					if (resize)
					{
						this.GetLabelControl().Invalidate();
					}
				}
			}

			#endregion

			#endregion

			/// <summary>
			/// Only the active sort header gets an arrow: ▼ for descending and ▲ for ascending.
			/// </summary>
			private void UpdateLinkText(CustomizationFormLabelControl labelControl)
			{
				string suffix = this.SortDescending ? " ▼" : " ▲";
				labelControl.labelCustom.Text = UIContent.CustomizeColumnsFormSortByCustom + (this.SortByDefaultCaption ? "" : suffix);
				labelControl.labelDefault.Text = UIContent.CustomizeColumnsFormSortByDefault + (!mSortByDefaultCaption ? "" : suffix);
			}
		}

		#endregion

		#region CustomizationFormLabelControl

		/// <summary>
		/// Label control that shows both a default caption and a custom caption in the customization form,
		/// even if the column doesn't have a different default caption.
		/// </summary>
		private class CustomizationFormLabelControl : UserControl
		{
			internal Label label1 = new Label();
			internal LinkLabel labelCustom = new LinkLabel();
			internal LinkLabel labelDefault = new LinkLabel();

			#region CustomizationFormLabelControl

			/// <summary>
			/// Lays out an instruction label 284 wide and 28 high above two 142-wide link labels
			/// placed side by side; ResizeLabels later resizes them to the list's item width.
			/// </summary>
			public CustomizationFormLabelControl()
			{
				this.SuspendLayout();

				#region First Label
				label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				label1.Location = new System.Drawing.Point(0, 0);
				label1.Name = "label1";
				label1.Size = new System.Drawing.Size(284, 28);
				label1.TabIndex = 0;
				label1.Text = UIContent.CustomizeColumnsFormText;
				label1.TextAlign = ContentAlignment.MiddleCenter;
				#endregion

				#region Custom column label control for custom grid column
				labelCustom.BorderStyle = BorderStyle.FixedSingle;
				labelCustom.Location = new System.Drawing.Point(0, 28);
				labelCustom.Name = "labelCustom";
				labelCustom.Size = new System.Drawing.Size(142, MinColumnHeaderHeight);
				labelCustom.TabIndex = 0;
				labelCustom.TabStop = true;
				labelCustom.Text = "labelCustom";
				labelCustom.TextAlign = ContentAlignment.MiddleCenter;
				#endregion

				#region Default column label for non-customized grid column
				labelDefault.BorderStyle = BorderStyle.FixedSingle;
				labelDefault.Location = new System.Drawing.Point(142, 28);
				labelDefault.Name = "labelDefault";
				labelDefault.Size = new System.Drawing.Size(142, MinColumnHeaderHeight);
				labelDefault.TabIndex = 1;
				labelDefault.TabStop = true;
				labelDefault.Text = "labelDefault";
				labelDefault.TextAlign = ContentAlignment.MiddleCenter;

				#endregion

				this.BackColor = System.Drawing.Color.Silver;
				this.Font = new System.Drawing.Font("Tahoma", 8.25F); 
				this.Controls.Add(labelCustom);
				this.Controls.Add(labelDefault);
				this.Controls.Add(label1);
				// GetLabelControl finds this control by exactly this name.
				this.Name = "CustomizationFormLabelControl1";
				this.Size = new Size(284, 48);
				this.ResumeLayout(false);
				this.PerformLayout();
			}
			#endregion

			protected override void OnPaint(PaintEventArgs e)
			{
				// Labels are resized before each paint so the header columns line up with the
				// split list items.
				ResizeLabels();
				base.OnPaint(e);
			}
			#region ResizeLabels

			/// <summary>
			/// Example: with ItemWidth 285, the custom label gets 142, and the default label starts
			/// at 142 and gets 143. With the default label hidden, the custom label spans the full
			/// width. The parent must be a CustomizationFormEx for the cast.
			/// </summary>
			private void ResizeLabels()
			{
				if (this.Parent != null)
				{
					int w = ((CustomizationFormEx)this.Parent).ItemWidth;
					if(labelDefault.Visible)
					{
						int hw = w / 2;
						labelCustom.Width = hw;
						labelDefault.Left = hw;
						labelDefault.Width = w - hw;
					}
					else
					{
						labelCustom.Width = w;
					}
				}
			}
			#endregion

			internal void SetDefaultLabelVisible(bool visible)
			{
				labelDefault.Visible = visible;
				this.Invalidate();
			}
		}

		#endregion

		#region ColumnCustomizationListBoxEx

		/// <summary>
		/// Represents the listbox inside CustomizationFormEx.
		/// Add a few extra event handlers in order to make events occur correctly.
		/// </summary>
		private partial class ColumnCustomizationListBoxEx : ColumnCustomizationListBox
		{
			public ColumnCustomizationListBoxEx(GridViewEx.CustomizationFormEx form)
				: base(form)
			{
			}

			/// <summary>
			/// The base draws whatever CustomizationCaption holds, so the caption is set before
			/// each call. With default captions shown, the item is drawn twice: the custom caption
			/// on the left half and the default on the right; a width of 201 gives halves of 100
			/// and 101.
			/// </summary>
			protected override void DrawItemObject(GraphicsCache cache, int index, Rectangle bounds, DrawItemState itemState)
			{
				GridViewEx.CustomizationFormEx form = (GridViewEx.CustomizationFormEx)this.CustomizationForm;
				// Passes the drawn item width to the form, which uses it to size the header
				// labels.
				form.ItemWidth = bounds.Width + 2;
				GridColumn col = (GridColumn)this.Items[index];
				// The second caption falls back to the column's own caption when no default
				// exists, so the single full-width draw happens only when captions are hidden or
				// that caption is empty.
				if (!form.ShowDefaultCaption || string.IsNullOrEmpty(mCaptions2[index]))
				{
					col.CustomizationCaption = mCaptions1[index];
					base.DrawItemObject(cache, index, bounds, itemState);
					return;
				}
				Rectangle leftBounds = new Rectangle(bounds.X, bounds.Y, bounds.Width / 2, bounds.Height);
				Rectangle rightBounds = new Rectangle(bounds.X + leftBounds.Width, bounds.Y, bounds.Width - leftBounds.Width, bounds.Height);
				col.CustomizationCaption = mCaptions1[index];
				base.DrawItemObject(cache, index, leftBounds, itemState);
				col.CustomizationCaption = mCaptions2[index];
				base.DrawItemObject(cache, index, rightBounds, itemState);
			}

			/// <summary>
			/// Left empty so no hint text is drawn over an empty list.
			/// </summary>
			protected override void DrawHintForEmptyList(PaintEventArgs e)
			{
			}

			private static Rectangle mLastClientRect = Rectangle.Empty;
			private static Rectangle mInvalidateRect = Rectangle.Empty;

			/// <summary>
			/// When the list grows taller, only the newly exposed strip is repainted, starting one
			/// pixel above the old bottom. Example: height 200 to 260 gives Y=199 and height 61.
			/// Growing wider needs a full refresh because every item's halves change width. The
			/// rectangles are static, so all instances share them.
			/// </summary>
			protected override void OnResize(System.EventArgs e)
			{
				base.OnResize(e);
				if (this.ClientRectangle.Height > mLastClientRect.Height)
				{
					mInvalidateRect.X = 0;
					mInvalidateRect.Width = this.ClientRectangle.Width;
					mInvalidateRect.Y = mLastClientRect.Height - 1;
					mInvalidateRect.Height = this.ClientRectangle.Bottom - mLastClientRect.Bottom + 1;
					this.Invalidate(mInvalidateRect, false);
					this.Update();
				}
				else if (this.ClientRectangle.Width > mLastClientRect.Width)
				{
					this.Refresh();
				}
				mLastClientRect = this.ClientRectangle;
			}

			#region Populate

			private string[] mCaptions1;
			private string[] mCaptions2;

			/// <summary>
			/// Keeps the top item, rebuilds the list from the columns allowed in the customization
			/// form, sorts them by the form's settings, and fills Items and both caption arrays in
			/// the same order.
			/// </summary>
			public override void Populate()
			{
				int topIndexSave = this.TopIndex;
				object currValue = null;
				GridViewEx view = (GridViewEx)View;

				Items.BeginUpdate();
				try
				{
					if (Items.Count > 0)
					{
						currValue = Items[topIndexSave];
					}
					Items.Clear();
					string viewName = view.DataSourceTableName;
					List<ColumnSortHelper> columns = new List<ColumnSortHelper>();
					foreach (GridColumn column in View.Columns)
					{
						if (column.CanShowInCustomizationForm)
						{
							string originalCaption = column.Caption;
							// The default caption comes from the caption manager, keyed by the
							// data source table name and field name; without one, the column's own
							// caption is used.
							string defaultCaption = ColumnCaptionManager.DefaultCaptionExists(viewName, column.FieldName) ?
								ColumnCaptionManager.GetDefaultCaption(viewName, column.FieldName, true) :
								originalCaption;
							string[] pair = new string[] { originalCaption, defaultCaption };
							columns.Add(new ColumnSortHelper(column, pair[0], pair[1]));
						}
					}
					GridViewEx.CustomizationFormEx form = (GridViewEx.CustomizationFormEx)this.CustomizationForm;
					columns.Sort(new ColumnSortHelper.SortComparer(form.SortByDefaultCaption, form.SortDescending));

					// Index i in both arrays matches Items[i]; DrawItemObject and RaiseMeasureItem
					// read captions by item index, so any other change to Items breaks that
					// alignment.
					mCaptions1 = new string[columns.Count];
					mCaptions2 = new string[columns.Count];
					for (int i = 0; i < columns.Count; i++)
					{
						ColumnSortHelper helper = columns[i];
						GridColumn column = helper.Column;
						Items.Add(column);
						mCaptions1[i] = helper.Caption1;
						mCaptions2[i] = helper.Caption2;
					}

					columns.Clear();
				}
				finally
				{
					// In finally, so EndUpdate always runs. The top index goes back to the same
					// column if it is still listed, otherwise to the old index.
					this.TopIndex = currValue != null && Items.Contains(currValue) ? Items.IndexOf(currValue) : topIndexSave;
					Items.EndUpdate();
				}
			}

			#endregion

			#region GetItemHeight

			/// <summary>
			/// Starts at 26 and returns the largest height needed by any visible column caption,
			/// measured in the group row font.
			/// </summary>
			public override int GetItemHeight()
			{
				int h = 26;

				foreach (GridColumn col in View.Columns)
				{
					if (col.CanShowInCustomizationForm && !string.IsNullOrEmpty(col.Caption))
					{
						// Get a size that fits the caption of this column
						Graphics gc = View.GetViewInfo().GInfo.Graphics;
						if (gc == null)
						{
							gc = View.GetViewInfo().GInfo.AddGraphics(this.CreateGraphics());
						}
						Font font = View.Appearance.GroupRow.Font;
						// A square box of caption length times font height gives the measurement
						// plenty of room.
						Size measureSize = new Size(col.Caption.Length * font.Height, col.Caption.Length * font.Height);

						#region Lines of Text, Extra Space

						// First calculate the size of the string in the font specified height.
						int charsFitted, linesFilled;
						double actSize = gc.MeasureString(col.Caption, font, measureSize, StringFormat.GenericDefault, out charsFitted, out linesFilled).Height;

						// Next add space for lines of text.  The bounds of the font adds space for each
						// text line.  Crude but effective.
						int addLineHeight = (int)(linesFilled / 10d);
						for (int i = 0; i < addLineHeight; i++)
						{
							actSize = actSize + font.Height * 0.5;
						}

						// Average size per line gives us the padding required.
						double paddingSize = actSize / linesFilled;
						int requiredItemHeight = (int)(actSize + paddingSize);

						#endregion

						if (h < requiredItemHeight)
						{
							h = requiredItemHeight;
						}
					}
				}

				return h;
			}

			#endregion

			#region DoShowItem

			/// <summary>
			/// Shows a column through the view's InsertColumnAt, using its current VisibleIndex and
			/// Fixed style; anything that is not a column, or a view that is not a GridViewEx, uses
			/// the base behavior.
			/// </summary>
			protected override void DoShowItem(object item)
			{
				GridViewEx view = this.View as GridViewEx;
				if (view != null)
				{
					GridColumn col = item as GridColumn;
					if (col != null)
					{
						view.InsertColumnAt(col, col.VisibleIndex, col.Fixed);
						return;
					}
				}
				base.DoShowItem(item);
			}

			#endregion

			#region MeasureItem

			/// <summary>
			/// After base measuring, replaces the caption's share of the height with the second
			/// caption's measured height, and only ever grows the item. Example: item 40, caption
			/// 16, second caption 32 gives 24 + 32 = 56.
			/// </summary>
			protected override void RaiseMeasureItem(MeasureItemEventArgs e)
			{
				base.RaiseMeasureItem(e);
				GridColumn col = this.GetItem(e.Index) as GridColumn;
				if (col != null)
				{
					ListBoxMeasureItemEventArgs args = e as ListBoxMeasureItemEventArgs;
					if (args != null)
					{
						string caption2 = mCaptions2[e.Index];
						if (!string.IsNullOrEmpty(caption2))
						{
							int measuredHeight = ViewInfo.PaintAppearance.CalcTextSize(args.Cache, col.Caption, args.ItemWidth).ToSize().Height;
							int height = Math.Max(0, args.ItemHeight - measuredHeight) + ViewInfo.PaintAppearance.CalcTextSize(args.Cache, caption2, args.ItemWidth).ToSize().Height;
							if (args.ItemHeight < height)
							{
								args.ItemHeight = height;
							}
						}
					}
				}
			}

			#endregion
		}

		#endregion // ColumnCustomizationListBoxEx
	}

	#endregion

}
