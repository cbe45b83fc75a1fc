using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class FilterListViewControl : UserControl
	{
		public delegate void SelectedValuesRequestedEventHandler(object sender, SelectedValuesRequestedEventArgs e);

		public event SelectedValuesRequestedEventHandler SelectedValuesRequested;
		public event BubbleHelpRequestedEventHandler BubbleHelpRequested;
		public event EventHandler SelectionChanged;
		public event MouseEventHandler MouseClick;

		private ListView listView;
		private IContainer components;
		private ContextMenu mContextMenu;
		private ImageList imageList1;

		public ListView.CheckedListViewItemCollection CheckedItems { get { return listView.CheckedItems; } }
		public ListView.ListViewItemCollection Items { get { return listView.Items; } }
		public ListView.SelectedListViewItemCollection SelectedItems { get { return listView.SelectedItems; } }

		public ContextMenu ContextMenu
		{
			get
			{
				if (mContextMenu == null)
				{
					mContextMenu = new ContextMenu();
				}
				return mContextMenu;
			}
			set { mContextMenu = value; }
		}

		private readonly bool mUseSpecifiedColumnForSorting;

		private ToolTip mToolTip = new ToolTip();
		private Configuration mConfiguration = new Configuration();

		public FilterListViewControl()
		{
			Init();
		}

		public FilterListViewControl(bool useSpecifiedColumnForSorting)
		{
			mUseSpecifiedColumnForSorting = useSpecifiedColumnForSorting;

			Init();
		}

		public void Init()
		{
			InitializeComponent();

			SetupColumns();

			mToolTip.Active = true;
			mToolTip.SetToolTip(this, null);
			mToolTip.ShowAlways = true;
			mToolTip.ReshowDelay = 100;
			mToolTip.InitialDelay = 300;

			listView.ItemCheck += new ItemCheckEventHandler(HandleItemChecked);
			listView.MouseMove += new MouseEventHandler(HandleListViewMouseMove);
			listView.ColumnClick += new ColumnClickEventHandler(HandleListViewColumnClick);
			listView.MouseClick += new MouseEventHandler(HandleListViewMouseClick);
			listView.MouseUp += new MouseEventHandler(HandleListViewMouseUp);
		}

		private void SetupColumns()
		{
			ColumnHeader colCheckBox = new ColumnHeader();
			colCheckBox.Text = string.Empty;
			colCheckBox.TextAlign = HorizontalAlignment.Center;
			// The second column takes the rest of the width. For example, 104 - 40 - 17 (a
			// 17-pixel scroll bar) - 6 = 41.
			colCheckBox.Width = 40;
			listView.Columns.Add(colCheckBox);

			ColumnHeader colMisc = new ColumnHeader();
			colMisc.Text = UIContent.FilterListViewControl_Description;
			colMisc.Width = listView.Width - colCheckBox.Width -
				SystemInformation.VerticalScrollBarWidth - 6; // 6 is width of a border (fudge factor?)
			listView.Columns.Add(colMisc);
		}

		public void SetupAdditionalColumns(List<string> ColumnNames)
		{
			ColumnHeader colCheckBox = new ColumnHeader();

			//Add the additional columns:
			if (ColumnNames != null && ColumnNames.Count > 0)
			{
				foreach (string columnName in ColumnNames)
				{
					ColumnHeader colAdd = new ColumnHeader();
					colAdd.Text = columnName;
					colAdd.Width = listView.Width - colCheckBox.Width - SystemInformation.VerticalScrollBarWidth - 6; // 6 is width of a border (fudge factor?);
					listView.Columns.Add(colAdd);
				}
			}
			// This is set even when the list is null or empty and no column was added.
			mHasAdditionalColumnsBeenSetup = true;
		}

		private void HandleListViewColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (e.Column == mConfiguration.SortColumnIndex)
			{
				SetConfiguration(e.Column, !mConfiguration.IsSortAscending);
			}
			else
			{
				SetConfiguration(e.Column, true);
			}

		}

		public void SetConfiguration(int sortColumnIndex, bool isSortAscending)
		{
			SetConfiguration(new Configuration(sortColumnIndex, isSortAscending));
		}

		public void SetConfiguration(Configuration value)
		{
			if (value != null)
			{
				// The current sort column index must be valid for listView.Columns, or the indexer
				// throws.
				ColumnHeader preColHeader = listView.Columns[mConfiguration.SortColumnIndex];
				preColHeader.ImageIndex = -1;
				preColHeader.TextAlign = HorizontalAlignment.Left;

				mConfiguration = value;

				ColumnHeader newColHeader = listView.Columns[mConfiguration.SortColumnIndex];
				// Image 0 is the up arrow for ascending and image 1 the down arrow for descending,
				// matching the key order in InitializeComponent.
				newColHeader.ImageIndex = !mConfiguration.IsSortAscending ? 1 : 0;
				// Set again because resetting the previous header above may have left-aligned
				// column 0.
				listView.Columns[0].TextAlign = HorizontalAlignment.Center;
				listView.Columns[1].TextAlign = HorizontalAlignment.Left;

				listView.ListViewItemSorter = new ItemSorter(mConfiguration, mUseSpecifiedColumnForSorting);
			}
		}

		public Configuration GetConfiguration()
		{
			return mConfiguration;
		}

		public void SaveConfiguration(string name)
		{
			UserPreferences.SaveUserPreference(name, Utility.SerializeToUTF8(GetConfiguration()));
		}

		public void LoadConfiguration(string name)
		{
			Configuration configuration = null;
			try
			{
				configuration = Utility.DeserializeFromUTF8<Configuration>(UserPreferences.GetUserPreference(name));
			}
			catch
			{
				// does not contain a valid config, ignore
			}
			// A missing or unreadable preference falls back to the default, which sorts ascending
			// by the description column.
			this.SetConfiguration(configuration ?? new Configuration());
		}

		public ListView ListView { get { return listView; } }

		public void PopulateListView(IUser caller, ArrayList allValues, ArrayList selectedValues, bool clearItems)
		{
			// Column widths are recomputed only on a first fill or a full clear, so a refresh of
			// an already populated list keeps any widths the user set.
			var initCols = clearItems || listView.Items.Count == 0;
			// Detached so that the checks set below while filling do not raise SelectionChanged or
			// call back for selected values; it is attached again in the finally block even if
			// filling throws.
			listView.ItemCheck -= new ItemCheckEventHandler(HandleItemChecked);

			// if we've already been populated: capture the top item so we can restore it
			// after repopulating all of the items
			Guid uidTopValue = Guid.Empty;
			// The top item is remembered by UID and by index. The UID is tried first and the old
			// index is the fallback if that value is gone.
			int topIndex = 0;
			Item topItem = null;
			try
			{
				topItem = listView.TopItem as Item;
				if (topItem != null)
				{
					uidTopValue = topItem.UID;
					topIndex = topItem.Index;
					topItem = null;
				}
			}
			catch
			{
				// don't care about properly restoring the top item
			}

			try
			{
				listView.BeginUpdate();

				if (clearItems)
				{
					listView.Items.Clear();
				}

				// The sorter is removed while items are added and updated, and set again after the
				// last change, which sorts the list once.
				listView.ListViewItemSorter = null;

				// start with some item and assume we need to add everything we're given....
				var found_blank = false;
				var found_uncheck = false;

				// build a list of the current items so we can remove them if they no longer exist....
				var current_items = new Dictionary<Guid, Item>();
				// The uncheck-all and blank entries are left out of the lookup and are never
				// removed, so a repopulate without clearing keeps exactly one of each.
				foreach (Item item in listView.Items)
				{
					if (item is BlankItem)
					{
						found_blank = true;
						continue;
					}

					if (item is UncheckAllItem)
					{
						found_uncheck = true;
						continue;
					}

					current_items[item.UID] = item;
				}

				Item uncheckAll = null;
				if (!found_uncheck)
				{
					uncheckAll = (Item)listView.Items.Add(new UncheckAllItem());
				}

				// blank item has a UID of Guid.Empty, so only add the blank item if not added already
				if (!found_blank)
				{
					listView.Items.Add(new BlankItem());
				}

				// iterate over all values...
				foreach (var i in allValues)
				{
					// A value for which the caller returns no item is skipped.
					var item = caller.CreateItem(i);
					if (item == null)
					{
						continue;
					}

					// An existing item with the same UID is updated in place rather than replaced.
					// Any item still left in current_items afterwards was not in allValues and is
					// removed.
					if (!current_items.TryGetValue(item.UID, out var current_item))
					{
						// we don't have this item in the existing list; add it
						listView.Items.Add(item);

					}
					else
					{
						// we found the item in our current list; replace it and remove it from the old items
						current_item.CopyFrom(item);
						current_items.Remove(item.UID);
					}
				}

				// okay, so, before we forget, our current items now contains items that DON'T exist in our new list
				// they must have been removed; let's remove them now...
				foreach (var item in current_items.Values)
				{
					item.Remove();
				}

				// iterate over our list and determine if any items are checked or not...
				var any_items_checked = false;
				foreach (Item item in listView.Items)
				{
					if (topItem == null)
					{
						var uid = Guid.Empty;
						// A captured UID of Guid.Empty never matches. The blank entry also has
						// that UID, so the top item is never restored onto it by UID.
						if (!uid.Equals(uidTopValue) && item.UID == uidTopValue)
						{
							topItem = item;
						}
					}

					if (item is UncheckAllItem)
					{
						uncheckAll = item;
						continue;
					}

					// BinarySearch requires selectedValues to be sorted with the same comparer,
					// holding descriptions when caller.UseDescription is set and UIDs otherwise.
					// An unsorted list can miss matches.
					item.IsChecked = caller.UseDescription ? selectedValues.BinarySearch(item.Description) >= 0 : selectedValues.BinarySearch(item.UID) >= 0;

					if (item.IsChecked)
					{
						any_items_checked = true;
					}
				}

				// The uncheck-all entry is checked exactly when no other entry is checked.
				if (uncheckAll != null)
				{
					uncheckAll.IsChecked = !any_items_checked;
				}

				listView.ListViewItemSorter = new ItemSorter(mConfiguration, mUseSpecifiedColumnForSorting);

				// size the columns
				if (initCols)
				{
					// HeaderSize runs after ColumnContent so that the header text also fits.
					// Column 0 then goes back to a fixed 25 pixels, which is enough for the
					// checkbox.
					listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
					listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
					listView.Columns[0].Width = 25;
				}

				try
				{
					// if we didn't find our top item again...
					if (topItem == null && listView.Items.Count > topIndex)
					{
						// ... then use the item at our old top index
						topItem = (Item)listView.Items[topIndex];
					}

					// restore our top item
					if (topItem != null)
					{
						listView.TopItem = topItem;
					}
				}
				catch
				{
					// restoring the top item is best effort
				}
			}
			finally
			{
				listView.EndUpdate();
				listView.ItemCheck += new ItemCheckEventHandler(HandleItemChecked);
			}
		}

		private void HandleItemChecked(object sender, ItemCheckEventArgs e)
		{
			// Nothing happens unless a handler supplies the selected values. A handler can also
			// cancel the change, and then the list is left as it is.
			if (SelectedValuesRequested != null)
			{
				SelectedValuesRequestedEventArgs args = new SelectedValuesRequestedEventArgs();
				SelectedValuesRequested(this, args);

				if (!args.Cancel)
				{
					// Detached so that the CheckItem calls below do not re-enter this handler.
					listView.ItemCheck -= new ItemCheckEventHandler(HandleItemChecked);

					ArrayList selected_values = args.SelectedValues;
					ArrayList proposed_selected_values = new ArrayList();

					Int32 index_changing = e.Index;
					bool value_changing_to_checked = (e.NewValue == CheckState.Checked);

					Item itemChanging = (Item)listView.Items[index_changing];

					if (itemChanging is UncheckAllItem)
					{
						// When the uncheck-all entry is unchecked it is re-checked through
						// BeginInvoke, after this event has applied e.NewValue. A direct set would
						// be overwritten by the pending new value.
						if (value_changing_to_checked)
						{
							// uncheck all the other checked items...
							for (int i = 0; i < listView.Items.Count; ++i)
							{
								if (i != index_changing)
								{
									// uncheck this item...
									CheckItem((Item)listView.Items[i], false);
								}
							}
						}
						else
						{
							// I'm doing this not to aid in creating the methods but rather because the
							// NewValue property does not update until after this method has exited which
							// means if I manually set the checked value I have no way of telling whether the
							// value is changing to checked or to unchecked. I need to know this because the
							// all-unchecked item is in an indeterminate state only when one or more items are
							// checked; otherwise it's pretty unreasonable to think that a user would say "I
							// don't want to read anything" ever. Hence:
							this.BeginInvoke(new CheckItemDelegate(CheckItem), new object[] { itemChanging, true });
						}
					}
					else
					{
						// iterate over all of the list items and determine what items are checked and which are not...
						for (int i = 0; i < listView.Items.Count; ++i)
						{
							Item itemToInspect = (Item)listView.Items[i];

							if (itemToInspect is UncheckAllItem)
							{
								if (value_changing_to_checked)
								{
									// uncheck this item...
									CheckItem(itemToInspect, false);
								}
							}
							else if (itemToInspect != null)
							{
								// The changing item does not show its new state yet, so e.NewValue
								// is used for it and Checked is used for every other item.
								if ((i == index_changing & value_changing_to_checked) ||
									(i != index_changing && itemToInspect.Checked))
								{
									var check_uid = args.UseDescription ? itemToInspect.Description : (object)itemToInspect.UID;
									// Insertion at ~idx keeps the list sorted and free of
									// duplicates, which the BinarySearch calls on it rely on.
									int idx = proposed_selected_values.BinarySearch(check_uid);
									if (idx < 0)
									{
										proposed_selected_values.Insert(~idx, check_uid);
									}
								}
							}
						}
					}

					// we need to determine if anything changed...
					bool any_changes = (proposed_selected_values.Count != selected_values.Count);

					// if the counts are the same then we need to see if everything we selected is
					// something we already knew about...
					if (!any_changes)
					{
						// The counts are equal and the proposed list has no duplicates, so every
						// proposed value being found means the sets are the same. For example,
						// {A,B} against {A,C} differs at B. selected_values must also be sorted
						// for BinarySearch.
						foreach (object uid in proposed_selected_values)
						{
							if (selected_values.BinarySearch(uid) < 0)
							{
								any_changes = true;
								break;
							}
						}
					}

					// selected_values is cleared and refilled, not replaced, so the list object
					// the handler supplied receives the new selection.
					if (any_changes)
					{
						// something has changed; save it....
						selected_values.Clear();
						selected_values.AddRange(proposed_selected_values);
					}

					// remember that this item was changing to whatever state it has now assumed...
					itemChanging.Tag = value_changing_to_checked;

					// The Tag written above lets IsChecked report the new state in cases where
					// Checked cannot be read.
					listView.ItemCheck += new ItemCheckEventHandler(HandleItemChecked);

					// resort the view because items may have moved around...
					// Invoke anywhere in the call which can result in the report body being requested for this control
					// results in threading exceptions. I think this is a bug in DevExpress (I suspect this line of
					// code shouldn't even be here), but in any event using BeginInvoke to ask the listView
					// to sort itself appears to work without a problem.
					listView.BeginInvoke(new MethodInvoker(listView.Sort));

					// send an event indicating that the items have changed...
					if (any_changes && SelectionChanged != null)
					{
						SelectionChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		private void HandleListViewMouseUp(object sender, MouseEventArgs e)
		{
			//only show context menu when control is right-clicked:
			if (e.Button == MouseButtons.Right)
			{
				// Created lazily, in the same way as the ContextMenu getter.
				if (mContextMenu == null)
				{
					mContextMenu = new ContextMenu();
				}

				mContextMenu.Show(listView, new System.Drawing.Point(e.X, e.Y));
			}

		}

		private void HandleListViewMouseClick(object sender, MouseEventArgs e)
		{
			if (MouseClick != null)
			{
				MouseClick(sender, e);
			}
		}

		private delegate void CheckItemDelegate(Item item, bool check);

		private void CheckItem(Item item, bool check)
		{
			if (item != null)
			{
				item.IsChecked = check;
			}
		}

		public interface IUser
		{
			bool UseDescription { get; }
			Item CreateItem(object obj);
		}

		private class ItemSorter : IComparer
		{
			private Int32 mColumnIndex = 0;
			private bool mIsSortAscending = true;
			private readonly bool mUseSpecifiedColumnForSorting;

			public ItemSorter(Configuration sortInfo, bool useSpecifiedColumnForSorting)
			{
				mUseSpecifiedColumnForSorting = useSpecifiedColumnForSorting;
				Init(sortInfo);
			}

			public ItemSorter(Configuration sortInfo)
			{
				Init(sortInfo);
			}

			public void Init(Configuration sortInfo)
			{
				mColumnIndex = sortInfo.SortColumnIndex;
				mIsSortAscending = sortInfo.IsSortAscending;
			}

			public int Compare(object x, object y)
			{
				Item item_x = x as Item;
				Item item_y = y as Item;

				// eat the all-inclusive item regardless of how it's used...
				if (item_x is UncheckAllItem)
				{
					// The uncheck-all entry always sorts first and the blank entry second,
					// whichever column or direction is chosen.
					return (!(item_y is UncheckAllItem) ? -1 : 0);
				}
				else if (item_y is UncheckAllItem)
				{
					return 1;
				}

				// this check will cause the blank item to sort before the simple items...
				if (item_x is BlankItem)
				{
					return (!(item_y is BlankItem)) ? -1 : 0;
				}
				else if (item_y is BlankItem)
				{
					return 1;
				}

				// if we are asked to sort the values by the checkbox column order them by
				// their checked state...
				if (mColumnIndex == 0)
				{
					bool x_checked = item_x.IsChecked;
					bool y_checked = item_y.IsChecked;

					if (x_checked == y_checked)
					{
						// Equal check states are ordered by description text, always ascending,
						// whatever the direction.
						return string.Compare(item_x.SubItems[1].Text, item_y.SubItems[1].Text);
					}
					else if (x_checked && !y_checked)
					{
						// Ascending puts unchecked items before checked ones.
						return (mIsSortAscending) ? 1 : -1;
					}
					else
					{
						return (mIsSortAscending) ? -1 : 1;
					}
				}
				else
				{
					// Another column is used only if this sorter was built to allow it and both
					// items have that cell. Otherwise the description column is used.
					if (mUseSpecifiedColumnForSorting && item_x.SubItems.Count > mColumnIndex && item_y.SubItems.Count > mColumnIndex)
					{
						return (mIsSortAscending) ? string.Compare(item_x.SubItems[mColumnIndex].Text, item_y.SubItems[mColumnIndex].Text) : -string.Compare(item_x.SubItems[mColumnIndex].Text, item_y.SubItems[mColumnIndex].Text);
					}

					return (mIsSortAscending) ? string.Compare(item_x.SubItems[1].Text, item_y.SubItems[1].Text) : -string.Compare(item_x.SubItems[1].Text, item_y.SubItems[1].Text);
				}
			}
		}

		public System.Windows.Forms.ListViewItem GetItemAt(int x, int y)
		{
			return listView.GetItemAt(x, y);
		}

		public delegate void BubbleHelpRequestedEventHandler(object sender, BubbleHelpRequestedEventArgs e);

		private void HandleListViewMouseMove(object sender, MouseEventArgs e)
		{
			var it = listView.GetItemAt(e.X, e.Y) as Item;
			if (it != null)
			{
				string description = it.Description;
				// The tooltip is reset only when the text differs, so moving within the same item
				// does not restart it.
				if (mToolTip.GetToolTip(listView) != description)
				{
					mToolTip.SetToolTip(listView, description);
				}
			}
		}

		private bool mHasAdditionalColumnsBeenSetup;
		public bool HasAdditionalColumnsBeenSetup { get { return mHasAdditionalColumnsBeenSetup; } }

		[Serializable]
		public class Configuration : System.ICloneable
		{
			/// <summary>
			/// The default sorts column 1, the description, in ascending order.
			/// </summary>
			public Configuration() : this(1, true) { }

			public Configuration(int sortColumnIndex, bool isSortAscending)
			{
				SortColumnIndex = sortColumnIndex;
				IsSortAscending = isSortAscending;
			}

			public int SortColumnIndex { get; set; }

			public bool IsSortAscending { get; set; }

			public object Clone()
			{
				// Both properties are value types, so the shallow copy does not share state with
				// the original.
				return MemberwiseClone();
			}
		}

		public class SelectedValuesRequestedEventArgs : CancelEventArgs
		{
			public SelectedValuesRequestedEventArgs() : base(false)
			{
				SelectedValues = new ArrayList();
				UseDescription = false;
			}

			public ArrayList SelectedValues { get; set; }
			public bool UseDescription { get; set; }
		}

		public class BubbleHelpRequestedEventArgs : CancelEventArgs
		{
			public string Code { get; set; }
			public string Text { get; set; }
		}

		private void ShowBubbleHelp()
		{
			// Raised only while the control is both visible and enabled. The handler supplies the
			// help code and text, or cancels.
			if (this.Visible && this.Enabled && this.BubbleHelpRequested != null)
			{
				BubbleHelpRequestedEventArgs args = new BubbleHelpRequestedEventArgs();
				this.BubbleHelpRequested(this, args);
				if (!args.Cancel)
				{
					BubbleHelp.Show(args.Code, args.Text, this, false, true);
				}
			}
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (this.Visible)
			{
				this.ShowBubbleHelp();
			}
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			if (this.Enabled)
			{
				this.ShowBubbleHelp();
			}
		}

		public class Item : ListViewItem
		{
			public Item(string text) : this(Guid.Empty, text) { }

			public Item(Guid uid, string text)
			{
				UID = uid;
				// Column 0 is the checkbox column, so the item text stays empty and the
				// description lives in SubItems[1].
				Text = string.Empty;

				SubItems.Add(text);
			}

			public Item(Guid uid, string text, string [] DisplayValues)
			{
				UID = uid;
				Text = string.Empty;

				SubItems.Add(text);
				foreach (var displayVal in DisplayValues)
				{
					this.SubItems.Add(displayVal);
				}
			}

			// needed to update the items if they've changed
			public void CopyFrom(Item other)
			{
				// Only the item with the same UID may be refreshed from another.
				if (UID != other.UID)
				{
					throw new InvalidOperationException();
				}

				// refresh the cells
				Text = other.Text;

				SubItems.Clear();

				var had_single_cell = (SubItems.Count == 1);

				SubItems.AddRange(other.SubItems.OfType<ListViewSubItem>().ToArray());

				if (had_single_cell)
				{
					SubItems.RemoveAt(0);
				}

				BackColor = other.BackColor;

				// refresh the checkbox state
				IsChecked = other.IsChecked;
			}

			public Guid UID { get; private set; }

			public virtual string Description
			{
				get { return SubItems[1].Text; }
				set { SubItems[1].Text = value; }
			}

			public bool IsChecked
			{
				get
				{
					// If Checked cannot be read, the value last stored in Tag is used. The setter
					// records the value in Tag even when setting Checked throws.
					try
					{
						return this.Checked;
					}
					catch
					{
						return this.Tag is bool && (bool)this.Tag;
					}
				}
				set
				{
					try
					{
						this.Checked = value;
					}
					finally
					{
						this.Tag = value;
					}
				}
			}

			public override string ToString()
			{
				return this.Text;
			}
		}

		public class BlankItem : Item
		{
			public BlankItem() : base(UIContent.FilterListViewControl_Blanks) { }

			public override string Description
			{
				get { return null; }
				set { }
			}
		}

		public class UncheckAllItem : Item
		{
			public UncheckAllItem() : base(UIContent.FilterListViewControl_UncheckAll) { }

			public override string Description
			{
				get { return null; }
				set { }
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterListViewControl));
			this.listView = new System.Windows.Forms.ListView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// listView
			// 
			this.listView.CheckBoxes = true;
			this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView.FullRowSelect = true;
			this.listView.Location = new System.Drawing.Point(0, 0);
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size(104, 128);
			this.listView.SmallImageList = this.imageList1;
			this.listView.TabIndex = 0;
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = System.Windows.Forms.View.Details;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "SortUp.svg");
			this.imageList1.Images.SetKeyName(1, "SortDown.svg");
			// 
			// FilterListViewControl
			// 
			this.Controls.Add(this.listView);
			this.Name = "FilterListViewControl";
			this.Size = new System.Drawing.Size(104, 128);
			this.ResumeLayout(false);
		}
	}
}
