// Stand-in for DevExpress.XtraGrid, DevExpress.XtraGrid.Columns, DevExpress.XtraGrid.Views.Base and
// DevExpress.XtraGrid.Views.Grid (DevExpress WinForms): the grid. A GridControl shows the rows of its
// main view in a DataGridView (virtual mode): the view's visible columns, each cell's display text
// (through CustomColumnDisplayText), its style (through RowCellStyle), the focused row and the
// selection; header clicks sort, edits go back through SetRowCellValue and raise CellValueChanged,
// a click turns a check box cell, a right click raises PopupMenuShowing (the control's context menu shows only
// where the view shows no menu of its own); with CheckBoxRowSelect a check column, first, shows and turns the
// rows' selection. Mouse points and hit tests are the grid control's. Under the rows, the new item
// row that the view asks for starts a new row (AddNewRow) when a value typed in it is given (not when it is entered). The view reads its rows through its data controller, filters
// them by ActiveFilterCriteria (or ActiveFilterString), sorts by the columns' SortOrder, keeps the
// focused row and the selection, calculates the footer summaries and saves and restores its layout
// (column order, widths, sorting, filter) as XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }

	public enum ColumnSortMode { Default, Value, DisplayText, Custom }

	public enum ColumnFilterMode { Value, DisplayText }

	public enum SummaryItemTypeEx { None }

	/// <summary>A summary shown under a column (or in group rows).</summary>
	public class GridSummaryItem : SummaryItem
	{
		public GridSummaryItem()
		{
		}

		public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
			: base(summaryType, fieldName)
		{
			DisplayFormat = displayFormat;
		}

		public string DisplayFormat { get; set; }
		public IFormatProvider Format { get; set; }

		/// <summary>The summary value written with DisplayFormat.</summary>
		public string GetDisplayText(object value, bool isFooter)
		{
			if (value == null) return string.Empty;
			if (string.IsNullOrEmpty(DisplayFormat)) return Convert.ToString(value, CultureInfo.CurrentCulture);
			try
			{
				return string.Format(Format ?? CultureInfo.CurrentCulture, DisplayFormat, value);
			}
			catch (FormatException)
			{
				return Convert.ToString(value, CultureInfo.CurrentCulture);
			}
		}
	}

	public class GridColumnSummaryItem : GridSummaryItem
	{
		public GridColumnSummaryItem()
		{
		}

		public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
			: base(summaryType, fieldName, displayFormat)
		{
		}

		public GridColumn Column { get; internal set; }
		public override string FieldName { get => base.FieldName ?? Column?.FieldName; set => base.FieldName = value; }
	}

	public class GridGroupSummaryItem : GridSummaryItem
	{
		public GridColumn ShowInGroupColumnFooter { get; set; }
	}

	public class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
	{
		public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
		{
			var item = new GridGroupSummaryItem { SummaryType = summaryType, FieldName = fieldName, ShowInGroupColumnFooter = showInGroupColumnFooter, DisplayFormat = displayFormat };
			Add(item);
			return item;
		}
	}

	public class ViewOperationEventArgs : EventArgs
	{
		public ViewOperationEventArgs(BaseView view)
		{
			View = view;
		}

		public BaseView View { get; }
	}

	public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);

	public class GridDataColumnSortInfo
	{
		public GridDataColumnSortInfo(GridColumn column)
		{
			Column = column;
		}

		public GridColumn Column { get; }
		public bool AllowImageGroup => false;
		public FormatInfo GetColumnGroupFormat() => Column.GroupFormat;
		public string GetGroupDisplayText(object value, string displayText) => displayText ?? Convert.ToString(value, CultureInfo.CurrentCulture);
		public object UpdateGroupDisplayValue(object value) => value;
	}

	/// <summary>The sort and group settings of a view's columns.</summary>
	public class GridSortData
	{
		private readonly Views.Grid.GridView mView;

		public GridSortData(Views.Grid.GridView view)
		{
			mView = view;
		}

		/// <summary>The sort of a column that is sorted or grouped, else null.</summary>
		public GridDataColumnSortInfo GetSortInfo(GridColumn column) => column != null && (column.SortOrder != Data.ColumnSortOrder.None || column.GroupIndex >= 0) ? new GridDataColumnSortInfo(column) : null;
	}

	public class ViewCollection : List<BaseView>
	{
	}

	public class GridLevelNode
	{
		public string RelationName { get; set; }
		public BaseView LevelTemplate { get; set; }
		public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
	}

	/// <summary>A grid: shows the rows of its main view in a DataGridView.</summary>
	public partial class GridControl : UserControl, ISupportInitialize
	{
		public const int InvalidRowHandle = DataControllerBase.InvalidRow;
		public const int NewItemRowHandle = DataControllerBase.NewItemRow;
		public const int AutoFilterRowHandle = int.MinValue + 2;

		private readonly RowDisplay mGrid;
		private BaseView mMainView;
		private object mDataSource;
		private string mDataMember = string.Empty;
		private int mLockUpdate;
		private bool mSyncing;
		private bool mPushing, mFocusMoved;
		private object mRowPressed;
		private bool mInitializing;

		public GridControl()
		{
			mGrid = new RowDisplay
			{
				Dock = DockStyle.Fill,
				VirtualMode = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				AllowUserToResizeRows = false,
				RowHeadersVisible = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				AutoGenerateColumns = false,
				BackgroundColor = SystemColors.Window,
				BorderStyle = BorderStyle.None,
				EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
			};
			mGrid.ShowGridMenu = ShowGridMenu;
			mGrid.CellValueNeeded += HandleCellValueNeeded;
			mGrid.CellValuePushed += HandleCellValuePushed;
			mGrid.CellFormatting += HandleCellFormatting;
			mGrid.CurrentCellChanged += HandleCurrentCellChanged;
			mGrid.CellBeginEdit += HandleCellBeginEdit;
			mGrid.SelectionChanged += HandleSelectionChanged;
			mGrid.ColumnHeaderMouseClick += HandleColumnHeaderMouseClick;
			mGrid.CellClick += HandleCellClick;
			mGrid.MouseUp += (s, e) => MainViewGrid?.RaiseMouseUp(ToGridPoint(e));
			mGrid.MouseDown += (s, e) => { mRowPressed = RowAt(mGrid.HitTest(e.X, e.Y).RowIndex); MainViewGrid?.RaiseMouseDown(ToGridPoint(e)); };
			mGrid.MouseMove += (s, e) => MainViewGrid?.RaiseMouseMove(ToGridPoint(e));
			mGrid.KeyDown += HandleKeyDown;
			mGrid.DoubleClick += (s, e) => { MainViewGrid?.RaiseDoubleClick(e); OnDoubleClick(e); };
			mGrid.Click += (s, e) => MainViewGrid?.RaiseClick(e);
			mGrid.ColumnWidthChanged += (s, e) => { if (!mSyncing && e.Column.Tag is GridColumn) ((GridColumn)e.Column.Tag).Width = e.Column.Width; };
			mGrid.ColumnDisplayIndexChanged += HandleColumnDisplayIndexChanged;
			mGrid.DataError += (s, e) => e.ThrowException = false;
			Controls.Add(mGrid);
			Views = new ViewCollection();
			RepositoryItems = new RepositoryItemCollection();
		}

		/// <summary>The DataGridView that shows the rows.</summary>
		protected DataGridView Display => mGrid;

		/// <summary>
		/// The rows' display. It is no text box: a form's select-all on entering a control (as HDBaseForm's
		/// reflection on SelectAll does) leaves its rows alone; the view selects them.
		/// </summary>
		private sealed class RowDisplay : DataGridView
		{
			/// <summary>Whether the display is placing its current cell itself, as it does when its window is made.</summary>
			public bool IsPlacingCurrentCell { get; private set; }

			/// <summary>Whether a key is moving the current cell.</summary>
			public bool IsMovingByKey { get; private set; }

			/// <summary>Whether Enter is ending the edit.</summary>
			public bool IsEntering { get; private set; }

			/// <summary>Shows the grid's menu for a right click at the point; whether it did.</summary>
			public Func<Point, bool> ShowGridMenu;

			/// <summary>Whether a right button is going down, which under Mono clicks the cell: it turns no check box and opens no editor.</summary>
			public bool IsRightButtonDown { get; private set; }

			/// <summary>A click takes the keyboard focus, which Mono leaves on the window of a dialog that has closed (Customize's).</summary>
			protected override void OnMouseDown(MouseEventArgs e)
			{
				if (!ContainsFocus) Focus();
				IsRightButtonDown = e.Button == MouseButtons.Right;
				try
				{
					base.OnMouseDown(e);
				}
				finally
				{
					IsRightButtonDown = false;
				}
			}

			/// <summary>Mono opens the editor of a current cell clicked again with any button; the library's right click opens none.</summary>
			protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
				=> base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick && !IsRightButtonDown);

			/// <summary>
			/// A right click's context menu message (which comes before its mouse-up under Mono) shows the grid's menu for the spot; only
			/// without one does it go on to the control's context menu, so that a column header shows its column menu alone.
			/// </summary>
			protected override void WndProc(ref Message m)
			{
				const int WM_CONTEXTMENU = 0x007B;
				if (m.Msg == WM_CONTEXTMENU && m.LParam.ToInt64() != -1 && ShowGridMenu(PointToClient(MousePosition))) return;
				base.WndProc(ref m);
			}

			public new void SelectAll()
			{
			}

			/// <summary>A key that ends the edit (Escape) leaves the keyboard focus on the rows, where Mono leaves it on the editor's hidden window.</summary>
			protected override bool ProcessDialogKey(Keys keyData)
			{
				bool editing = EditingControl?.ContainsFocus == true;
				IsMovingByKey = true;
				IsEntering = keyData == Keys.Enter;
				try
				{
					return base.ProcessDialogKey(keyData);
				}
				finally
				{
					IsMovingByKey = IsEntering = false;
					if (editing && !IsCurrentCellInEditMode && !ContainsFocus) Focus();
				}
			}

			protected override void OnKeyDown(KeyEventArgs e)
			{
				IsMovingByKey = true;
				try
				{
					base.OnKeyDown(e);
				}
				finally
				{
					IsMovingByKey = false;
				}
			}

			protected override void OnHandleCreated(EventArgs e)
			{
				IsPlacingCurrentCell = true;
				try
				{
					base.OnHandleCreated(e);
				}
				finally
				{
					IsPlacingCurrentCell = false;
				}
			}
		}

		/// <summary>The new item row (below the rows) is shown when the view asks for it and its list can take new rows.</summary>
		private static bool ShowsNewItemRow(GridView view) => view.OptionsView.NewItemRowPosition != NewItemRowPosition.None && view.OptionsBehavior.Editable
			&& (view.DataController.ListSource as IBindingList)?.AllowNew == true;

		private GridView MainViewGrid => mMainView as GridView;

		public BaseView MainView
		{
			get
			{
				if (mMainView == null && !DesignMode)
				{
					MainView = CreateDefaultView();
				}
				return mMainView;
			}
			set
			{
				if (mMainView == value) return;
				mMainView = value;
				if (value != null)
				{
					value.SetGridControl(this);
					if (!Views.Contains(value)) Views.Add(value);
					if (mDataSource != null) value.SetDataSource(BindingContext, mDataSource, mDataMember);
				}
				RefreshDisplay();
			}
		}

		public BaseView DefaultView => MainView;
		private BaseView mFocusedView;

		/// <summary>The view with the focus: the main view until another takes it.</summary>
		public BaseView FocusedView
		{
			get { return mFocusedView ?? MainView; }
			set { mFocusedView = value; }
		}

		public ViewCollection Views { get; }
		public bool IsFocused => ContainsFocus;

		/// <summary>Raised when a detail view is opened and when it is closed; the stand-in shows no detail views, so it raises neither.</summary>
		public event ViewOperationEventHandler ViewRegistered { add { } remove { } }
		public event ViewOperationEventHandler ViewRemoved { add { } remove { } }
		public GridLevelNode LevelTree { get; } = new GridLevelNode();
		public RepositoryItemCollection RepositoryItems { get; }
		public PersistentRepository ExternalRepository { get; set; }
		public bool UseEmbeddedNavigator { get; set; }
		public ToolTipController ToolTipController { get; set; }
		public Utils.Menu.DXPopupMenu MenuManager { get; set; }
		public UserLookAndFeelHolder LookAndFeel { get; } = new UserLookAndFeelHolder();

		public class UserLookAndFeelHolder : LookAndFeel.UserLookAndFeel
		{
			public UserLookAndFeelHolder() : base(null)
			{
			}
		}

		protected virtual BaseView CreateDefaultView() => new GridView(this);

		public object DataSource
		{
			get { return mDataSource; }
			set
			{
				mDataSource = value;
				if (mInitializing) return;
				MainView?.SetDataSource(BindingContext, value, mDataMember);
				RefreshDisplay();
				UpdateLevels();
			}
		}

		public string DataMember
		{
			get { return mDataMember; }
			set
			{
				mDataMember = value ?? string.Empty;
				if (!mInitializing && mDataSource != null) DataSource = mDataSource;
			}
		}

		public void BeginInit() => mInitializing = true;

		public void EndInit()
		{
			mInitializing = false;
			if (mDataSource != null) DataSource = mDataSource;
		}

		public void ForceInitialize()
		{
			var view = MainView;
			if (view != null && mDataSource != null && view.DataController.ListSource == null) DataSource = mDataSource;
		}

		public virtual void BeginUpdate() => mLockUpdate++;

		public virtual void EndUpdate()
		{
			if (mLockUpdate > 0 && --mLockUpdate == 0) RefreshDisplay();
		}

		public bool IsUpdateLocked => mLockUpdate > 0;

		public void RefreshDataSource()
		{
			MainView?.DataController.DoRefresh();
			RefreshDisplay();
		}

		public BaseView GetViewAt(Point point) => mMainView;

		public void ShowPrintPreview()
		{
		}

		public void ShowRibbonPrintPreview()
		{
		}

		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
			if (mDataSource != null && !mInitializing && mMainView != null) mMainView.SetDataSource(BindingContext, mDataSource, mDataMember);
		}

		#region Display

		/// <summary>Shows the main view's visible columns and rows again.</summary>
		public void RefreshDisplay()
		{
			if (mLockUpdate > 0 || mSyncing) return;
			var view = MainViewGrid;
			mSyncing = true;
			try
			{
				if (view == null)
				{
					mGrid.RowCount = 0;
					mGrid.Columns.Clear();
					return;
				}
				var columns = view.VisibleColumns.ToList();
				if (view.IsCheckBoxSelectorMode) columns.Insert(0, view.CheckboxSelectorColumn);
				bool same = mGrid.Columns.Count == columns.Count && columns.Select((c, i) => mGrid.Columns[i].Tag == c).All(b => b);
				if (!same)
				{
					mGrid.Rows.Clear();
					mGrid.Columns.Clear();
					foreach (var column in columns)
					{
						DataGridViewColumn gridColumn = column == view.CheckboxSelectorColumn ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
						gridColumn.Tag = column;
						gridColumn.Name = column.Name ?? column.FieldName;
						gridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
						mGrid.Columns.Add(gridColumn);
					}
				}
				for (int i = 0; i < columns.Count; i++)
				{
					var column = columns[i];
					var gridColumn = mGrid.Columns[i];
					gridColumn.HeaderText = column == view.CheckboxSelectorColumn ? string.Empty : column.GetCaption();
					gridColumn.Width = Math.Max(gridColumn.MinimumWidth, column.Width);
					gridColumn.ReadOnly = IsReadOnly(view, column);
					gridColumn.Frozen = column.Fixed == FixedStyle.Left || column == view.CheckboxSelectorColumn;
					gridColumn.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
						: column.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
				}
				mGrid.ReadOnly = !view.OptionsBehavior.Editable;
				// The check column shows the selection; the display highlights the focused row.
				mGrid.MultiSelect = view.OptionsSelection.MultiSelect && !view.IsCheckBoxSelectorMode;
				mGrid.ColumnHeadersVisible = view.OptionsView.ShowColumnHeaders;
				// A DataGridView holds no rows without columns.
				int rowCount = columns.Count == 0 ? 0 : view.RowCount + (ShowsNewItemRow(view) ? 1 : 0);
				if (mGrid.RowCount != rowCount)
				{
					mGrid.RowCount = rowCount;
				}
				mGrid.Invalidate();
				SyncFocus(view);
			}
			finally
			{
				mSyncing = false;
			}
		}

		private void SyncFocus(GridView view)
		{
			int index = view.GetVisibleIndex(view.FocusedRowHandle);
			if (index >= 0 && index < mGrid.RowCount && mGrid.ColumnCount > 0)
			{
				int columnIndex = view.FocusedColumn == null ? -1 : DisplayIndexOf(view.FocusedColumn);
				var cell = mGrid.Rows[index].Cells[columnIndex >= 0 ? columnIndex : Math.Max(0, mGrid.CurrentCell?.ColumnIndex ?? 0)];
				if (mGrid.CurrentCell != cell && cell.Visible)
				{
					// A value pushed that moved its row (a sort) moves the display once it has ended its edit and its move by key.
					if (mPushing) { mFocusMoved = true; BeginInvoke(new MethodInvoker(() => { mFocusMoved = false; RefreshDisplay(); })); }
					else mGrid.CurrentCell = cell;
				}
			}
			else if (mGrid.RowCount == 0)
			{
				mGrid.CurrentCell = null;
			}
		}

		private GridColumn ColumnAt(int columnIndex) => columnIndex >= 0 && columnIndex < mGrid.ColumnCount ? mGrid.Columns[columnIndex].Tag as GridColumn : null;

		private object RowAt(int rowIndex) => MainViewGrid is GridView view && rowIndex >= 0 && rowIndex < view.RowCount ? view.GetRow(view.GetVisibleRowHandle(rowIndex)) : null;

		private int DisplayIndexOf(GridColumn column) => mGrid.Columns.Cast<DataGridViewColumn>().ToList().FindIndex(c => c.Tag == column);

		private void HandleCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			var view = MainViewGrid;
			var column = ColumnAt(e.ColumnIndex);
			if (view == null || column == null) return;
			if (e.RowIndex >= view.RowCount)
			{
				// The prompt is only shown: the editor of its cell starts empty.
				e.Value = e.ColumnIndex == 0 && !(mGrid.IsCurrentCellInEditMode && mGrid.CurrentCell.ColumnIndex == 0) ? view.OptionsView.NewItemRowText ?? "Click here to add a new row" : null;
				return;
			}
			if (column == view.CheckboxSelectorColumn) e.Value = view.IsRowSelected(view.GetVisibleRowHandle(e.RowIndex));
			else e.Value = view.GetRowCellDisplayText(view.GetVisibleRowHandle(e.RowIndex), column);
		}

		private void HandleCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			var view = MainViewGrid;
			var column = ColumnAt(e.ColumnIndex);
			if (view == null || column == null) return;
			// A value typed in the new item row (where no row is yet) is the new item row's.
			int handle = e.RowIndex >= view.RowCount ? NewItemRowHandle : view.GetVisibleRowHandle(e.RowIndex);
			object value = e.Value;
			if (value is string && column.ColumnType != typeof(string) && column.ColumnType != typeof(object))
			{
				value = ParseCellText((string)value, column, handle);
			}
			// An edit left empty (a click opened it, nothing was typed), or a text that is no value, gives the new item row no value.
			if (handle == NewItemRowHandle && string.IsNullOrEmpty(value?.ToString())) return;
			// The value starts the new row once the display has ended its edit, in the column the display went on to, and is given
			// to the row made (where InitNewRow made none, to the new item row: its owner makes the row from it). Enter ends the row:
			// the display goes back to the new item row, where what is typed next starts another. The display keeps
			// the keyboard focus, which Mono leaves on the closed window of a dialog that InitNewRow showed (the quote register's).
			bool entered = mGrid.IsEntering;
			if (handle == NewItemRowHandle) BeginInvoke(new MethodInvoker(() =>
			{
				bool focused = mGrid.ContainsFocus;
				StartNewRow(view, ColumnAt(mGrid.CurrentCell?.ColumnIndex ?? -1) ?? column);
				view.SetRowCellValue(view.FocusedRowHandle, column, value);
				if (entered && mGrid.RowCount > view.RowCount) mGrid.CurrentCell = mGrid.Rows[view.RowCount].Cells[DisplayIndexOf(column)];
				if (focused && !mGrid.ContainsFocus) mGrid.Focus();
			}));
			else
			{
				mPushing = true;
				try
				{
					view.SetRowCellValue(handle, column, value);
				}
				finally
				{
					mPushing = false;
				}
			}
		}

		private static object ParseCellText(string text, GridColumn column, int rowHandle)
		{
			if (string.IsNullOrWhiteSpace(text)) return null;
			Type type = Nullable.GetUnderlyingType(column.ColumnType) ?? column.ColumnType;
			try
			{
				// A look-up's cell takes the display text of one of its rows, as its auto-complete picks it.
				var lookUp = column.RealColumnEdit as RepositoryItemLookUpEditBase;
				object row = lookUp?.GetRows().Cast<object>().FirstOrDefault(r => string.Equals(lookUp.GetDisplayTextByRow(r), text.Trim(), StringComparison.CurrentCultureIgnoreCase));
				if (row != null) return lookUp.GetValueByRow(row);
				if (type == typeof(Guid)) return new Guid(text);
				if (type.IsEnum) return Enum.Parse(type, text, true);
				// A type that is no plain value (a quantity) takes the number typed through its conversion from double.
				var fromNumber = type.GetMethod("op_Implicit", new[] { typeof(double) });
				if (fromNumber != null && fromNumber.ReturnType == type) return fromNumber.Invoke(null, new object[] { double.Parse(text, CultureInfo.CurrentCulture) });
				// One without it takes the number itself, which the row's column turns into its type.
				if (!typeof(IConvertible).IsAssignableFrom(type)) return double.Parse(text, CultureInfo.CurrentCulture);
				return Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
			}
			catch (Exception error) when (error is FormatException || error is InvalidCastException || error is OverflowException || error is ArgumentException)
			{
				return column.View.GetRowCellValue(rowHandle, column);
			}
		}

		private void HandleCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var view = MainViewGrid;
			var column = ColumnAt(e.ColumnIndex);
			if (view == null || column == null || e.RowIndex < 0 || e.RowIndex >= view.RowCount) return;
			var appearance = view.GetRowCellAppearance(view.GetVisibleRowHandle(e.RowIndex), column);
			if (appearance.Options.UseBackColor) e.CellStyle.BackColor = appearance.BackColor;
			if (appearance.Options.UseForeColor) e.CellStyle.ForeColor = appearance.ForeColor;
			// A back colour the row's or cell's style gives (not the column's own, e.g. a block select's block) shows over the grid's own selection.
			if (appearance.Options.UseBackColor && appearance.BackColor != column.AppearanceCell.BackColor)
			{
				e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
				e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
			}
			if (appearance.Options.UseFont) e.CellStyle.Font = appearance.Font;
			if (appearance.TextOptions.HAlignment == HorzAlignment.Far) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			else if (appearance.TextOptions.HAlignment == HorzAlignment.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}

		private void HandleCurrentCellChanged(object sender, EventArgs e)
		{
			var view = MainViewGrid;
			if (view == null || mSyncing || mGrid.CurrentCell == null) return;
			bool newItemRow = mGrid.CurrentCell.RowIndex >= view.RowCount;
			if (newItemRow && mGrid.IsPlacingCurrentCell)
			{
				// The display's own placing of its current cell on the new item row, when the window of an empty grid is made, enters
				// nothing: the cell is let go.
				BeginInvoke(new MethodInvoker(() => mGrid.CurrentCell = null));
				return;
			}
			mSyncing = true;
			try
			{
				// Entering the new item row (a click, a key) focuses it and starts no row: a value typed there does (HandleCellValuePushed).
				// A key's move from a row its edit moved keeps to that row: only the column is taken. A click's goes to the row
				// that was under the mouse (the edit, ended by the press, has moved the rows since).
				if (mFocusMoved && !mGrid.IsMovingByKey && mRowPressed != null) view.FocusedRowHandle = view.DataController.FindRowByRowValue(mRowPressed, 0);
				else if (!mFocusMoved || !mGrid.IsMovingByKey) view.FocusedRowHandle = newItemRow ? NewItemRowHandle : view.GetVisibleRowHandle(mGrid.CurrentCell.RowIndex);
				var column = ColumnAt(mGrid.CurrentCell.ColumnIndex);
				if (column != null) view.FocusedColumn = column;
				// The columns a row may write can change with the focus (those only the new item row writes).
				foreach (DataGridViewColumn gridColumn in mGrid.Columns)
				{
					if (gridColumn.Tag is GridColumn) gridColumn.ReadOnly = IsReadOnly(view, (GridColumn)gridColumn.Tag);
				}
			}
			finally
			{
				mSyncing = false;
			}
		}

		private static bool IsReadOnly(GridView view, GridColumn column) => !view.OptionsBehavior.Editable || column.ReadOnly || !column.OptionsColumn.AllowEdit;

		private void StartNewRow(GridView view, GridColumn column)
		{
			view.AddNewRow();
			if (column != null) view.FocusedColumn = column;
			RefreshDisplay();
		}

		/// <summary>A check box cell opens no text editor (a click or Space turns it).</summary>
		private void HandleCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (ColumnAt(e.ColumnIndex)?.RealColumnEdit is RepositoryItemCheckEdit) e.Cancel = true;
		}

		private void HandleSelectionChanged(object sender, EventArgs e)
		{
			var view = MainViewGrid;
			// While an edit has moved its row (a sort), the display's move (a key's, a click's) selects the row that took its place: the view keeps its own.
			if (view == null || mSyncing || mFocusMoved || !view.OptionsSelection.MultiSelect || view.IsCheckBoxSelectorMode) return;
			var rows = mGrid.SelectedRows.Cast<DataGridViewRow>().Where(r => r.Index < view.RowCount).Select(r => view.GetVisibleRowHandle(r.Index)).ToList();
			view.SetSelection(rows);
		}

		/// <summary>
		/// A click on a cell of a check box column (its editor a check edit) turns the box, as DevExpress's check edit does. One on the
		/// check column (without Alt, Ctrl or Shift), or with Ctrl on another, turns the row's selection. A right click turns nothing.
		/// </summary>
		private void HandleCellClick(object sender, DataGridViewCellEventArgs e)
		{
			var view = MainViewGrid;
			var column = ColumnAt(e.ColumnIndex);
			if (mGrid.IsRightButtonDown) return;
			if (view != null && view.IsCheckBoxSelectorMode && e.RowIndex >= 0 && e.RowIndex < view.RowCount)
			{
				bool onCheckColumn = column == view.CheckboxSelectorColumn;
				if (ModifierKeys == (onCheckColumn ? Keys.None : Keys.Control)) ToggleRowSelection(view, view.GetVisibleRowHandle(e.RowIndex));
				if (onCheckColumn) return;
			}
			TurnCheckCell(e.RowIndex, e.ColumnIndex);
		}

		/// <summary>Turns the check box of the cell (its column's editor a check edit, the cell not read-only); whether it did.</summary>
		private bool TurnCheckCell(int rowIndex, int columnIndex)
		{
			var view = MainViewGrid;
			var column = ColumnAt(columnIndex);
			if (view == null || column == null || rowIndex < 0 || rowIndex >= view.RowCount || !(column.RealColumnEdit is RepositoryItemCheckEdit) || mGrid.Columns[columnIndex].ReadOnly) return false;
			int handle = view.GetVisibleRowHandle(rowIndex);
			view.SetRowCellValue(handle, column, !(view.GetRowCellValue(handle, column) is bool && (bool)view.GetRowCellValue(handle, column)));
			return true;
		}

		/// <summary>
		/// Space (out of an edit) turns the current check box cell, else the focused row's check box of the check column; on the check
		/// column's own cell the display clicks it (HandleCellClick turns it).
		/// </summary>
		private void HandleKeyDown(object sender, KeyEventArgs e)
		{
			var view = MainViewGrid;
			if (view == null) return;
			view.RaiseKeyDown(e);
			if (!e.Handled && e.KeyData == Keys.Space && !mGrid.IsCurrentCellInEditMode && mGrid.CurrentCell != null
				&& TurnCheckCell(mGrid.CurrentCell.RowIndex, mGrid.CurrentCell.ColumnIndex)) e.Handled = e.SuppressKeyPress = true;
			if (e.Handled || e.KeyData != Keys.Space || !view.IsCheckBoxSelectorMode || mGrid.IsCurrentCellInEditMode || !view.IsValidRowHandle(view.FocusedRowHandle)
				|| mGrid.CurrentCell is DataGridViewCheckBoxCell) return;
			ToggleRowSelection(view, view.FocusedRowHandle);
			e.Handled = e.SuppressKeyPress = true;
		}

		private void ToggleRowSelection(GridView view, int rowHandle)
		{
			if (view.IsRowSelected(rowHandle)) view.UnselectRow(rowHandle);
			else view.SelectRow(rowHandle);
			mGrid.Invalidate();
		}

		private void HandleColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			var view = MainViewGrid;
			var column = ColumnAt(e.ColumnIndex);
			if (view == null || column == null || e.Button != MouseButtons.Left || column == view.CheckboxSelectorColumn) return;
			if (!view.OptionsCustomization.AllowSort || column.OptionsColumn.AllowSort == DefaultBoolean.False) return;
			view.SortByMouse(column, (ModifierKeys & Keys.Control) == Keys.Control, (ModifierKeys & Keys.Shift) == Keys.Shift);
		}

		private void HandleColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if (mSyncing || !(e.Column.Tag is GridColumn) || e.Column.Tag == MainViewGrid?.CheckboxSelectorColumn) return;
			var column = (GridColumn)e.Column.Tag;
			mSyncing = true;
			try
			{
				column.VisibleIndex = e.Column.DisplayIndex - (MainViewGrid?.IsCheckBoxSelectorMode == true ? 1 : 0);
			}
			finally
			{
				mSyncing = false;
			}
		}

		/// <summary>
		/// A right click's menu, at the point of the rows' display: the grid and the row clicked take the focus and the view's menu for
		/// the spot (the column menu on a header) is shown; whether it was. Without it, the control's context menu shows (for the grid).
		/// </summary>
		private bool ShowGridMenu(Point point)
		{
			var view = MainViewGrid;
			if (view == null) return false;
			mGrid.Focus();
			var hit = mGrid.HitTest(point.X, point.Y);
			var menuType = hit.Type == DataGridViewHitTestType.ColumnHeader ? GridMenuType.Column : hit.Type == DataGridViewHitTestType.Cell ? GridMenuType.Row : GridMenuType.User;
			if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0) view.FocusedRowHandle = view.GetVisibleRowHandle(hit.RowIndex);
			return view.ShowPopupMenu(menuType, ColumnAt(hit.ColumnIndex), new Point(point.X + mGrid.Left, point.Y + mGrid.Top));
		}

		internal Rectangle GetCellBounds(int visibleIndex, GridColumn column)
		{
			int columnIndex = DisplayIndexOf(column);
			if (visibleIndex < 0 || visibleIndex >= mGrid.RowCount || columnIndex < 0) return Rectangle.Empty;
			return mGrid.GetCellDisplayRectangle(columnIndex, visibleIndex, false);
		}

		/// <summary>What of the rows' display is at the point of the grid control (the display sits below what is docked above it, a find panel).</summary>
		internal DataGridView.HitTestInfo HitTest(Point point) => mGrid.HitTest(point.X - mGrid.Left, point.Y - mGrid.Top);

		/// <summary>A mouse event of the rows' display, at its point of the grid control, where the views take their points.</summary>
		private MouseEventArgs ToGridPoint(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + mGrid.Left, e.Y + mGrid.Top, e.Delta);

		internal GridColumn GetColumnByDisplayIndex(int columnIndex) => ColumnAt(columnIndex);

		internal int FirstDisplayedRowIndex
		{
			get { return mGrid.FirstDisplayedScrollingRowIndex; }
			set { if (value >= 0 && value < mGrid.RowCount) mGrid.FirstDisplayedScrollingRowIndex = value; }
		}

		internal int HorizontalScrollOffset
		{
			get { return mGrid.HorizontalScrollingOffset; }
			set { mGrid.HorizontalScrollingOffset = Math.Max(0, value); }
		}

		internal bool BeginDisplayEdit() => mGrid.CurrentCell != null && mGrid.BeginEdit(true);
		internal bool EndDisplayEdit() => mGrid.EndEdit();
		internal void CancelDisplayEdit() => mGrid.CancelEdit();
		internal bool IsDisplayEditing => mGrid.IsCurrentCellInEditMode;
		internal Control DisplayEditingControl => mGrid.EditingControl;

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (var view in Views.ToList()) view.Dispose();
				Views.Clear();
			}
			base.Dispose(disposing);
		}
	}
}

namespace DevExpress.XtraGrid.Columns
{
	public enum FixedStyle { None, Left, Right }

	public enum ColumnFilterType { None, Value, Custom, AutoFilter }

	public enum FilterPopupMode { Default, List, CheckedList, Date, DateSmart, DateAlt, Excel }

	public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }

	public enum ExcelFilterDefaultTab { Default, Values, Filters }

	/// <summary>The filter of one column: the criteria and the text shown for it.</summary>
	[Serializable]
	public class ColumnFilterInfo
	{
		public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();

		public ColumnFilterInfo()
		{
			Type = ColumnFilterType.None;
		}

		public ColumnFilterInfo(CriteriaOperator filterCriteria) : this(ColumnFilterType.Custom, null, filterCriteria, null)
		{
		}

		public ColumnFilterInfo(ColumnFilterType type, object value, CriteriaOperator filterCriteria, string displayText)
		{
			Type = type;
			Value = value;
			FilterCriteria = filterCriteria;
			DisplayText = displayText;
		}

		public ColumnFilterType Type { get; }
		public object Value { get; }
		public CriteriaOperator FilterCriteria { get; }
		public string DisplayText { get; }
		public string FilterString => CriteriaOperator.ToString(FilterCriteria) ?? string.Empty;
	}

	public class OptionsColumn : BaseOptions
	{
		private bool mAllowEdit = true, mAllowFocus = true, mAllowMove = true, mAllowSize = true, mReadOnly, mFixedWidth, mShowCaption = true, mShowInCustomizationForm = true, mAllowIncrementalSearch = true;
		private DefaultBoolean mAllowGroup = DefaultBoolean.Default, mAllowSort = DefaultBoolean.Default, mAllowMerge = DefaultBoolean.Default;

		public bool AllowEdit { get => mAllowEdit; set => Set(ref mAllowEdit, value, nameof(AllowEdit)); }
		public bool AllowFocus { get => mAllowFocus; set => Set(ref mAllowFocus, value, nameof(AllowFocus)); }
		public bool AllowMove { get => mAllowMove; set => Set(ref mAllowMove, value, nameof(AllowMove)); }
		public bool AllowSize { get => mAllowSize; set => Set(ref mAllowSize, value, nameof(AllowSize)); }
		public bool ReadOnly { get => mReadOnly; set => Set(ref mReadOnly, value, nameof(ReadOnly)); }
		public bool FixedWidth { get => mFixedWidth; set => Set(ref mFixedWidth, value, nameof(FixedWidth)); }
		public bool ShowCaption { get => mShowCaption; set => Set(ref mShowCaption, value, nameof(ShowCaption)); }
		public bool ShowInCustomizationForm { get => mShowInCustomizationForm; set => Set(ref mShowInCustomizationForm, value, nameof(ShowInCustomizationForm)); }
		public bool AllowIncrementalSearch { get => mAllowIncrementalSearch; set => Set(ref mAllowIncrementalSearch, value, nameof(AllowIncrementalSearch)); }
		public DefaultBoolean AllowGroup { get => mAllowGroup; set => Set(ref mAllowGroup, value, nameof(AllowGroup)); }
		public DefaultBoolean AllowSort { get => mAllowSort; set => Set(ref mAllowSort, value, nameof(AllowSort)); }
		public DefaultBoolean AllowMerge { get => mAllowMerge; set => Set(ref mAllowMerge, value, nameof(AllowMerge)); }
		public bool ShowInExpressionEditor { get; set; } = true;
		public bool TabStop { get; set; } = true;
	}

	public class OptionsColumnFilter : BaseOptions
	{
		private bool mAllowFilter = true, mAllowAutoFilter = true, mImmediateUpdateAutoFilter = true;
		private AutoFilterCondition mAutoFilterCondition;
		private FilterPopupMode mFilterPopupMode;

		public OptionsColumnFilter()
		{
		}

		public OptionsColumnFilter(GridColumn column)
		{
			Column = column;
		}

		public GridColumn Column { get; }
		public bool AllowFilter { get => mAllowFilter; set => Set(ref mAllowFilter, value, nameof(AllowFilter)); }
		public bool AllowAutoFilter { get => mAllowAutoFilter; set => Set(ref mAllowAutoFilter, value, nameof(AllowAutoFilter)); }
		public bool ImmediateUpdateAutoFilter { get => mImmediateUpdateAutoFilter; set => Set(ref mImmediateUpdateAutoFilter, value, nameof(ImmediateUpdateAutoFilter)); }
		public AutoFilterCondition AutoFilterCondition { get => mAutoFilterCondition; set => Set(ref mAutoFilterCondition, value, nameof(AutoFilterCondition)); }
		public FilterPopupMode FilterPopupMode { get => mFilterPopupMode; set => Set(ref mFilterPopupMode, value, nameof(FilterPopupMode)); }
		public ExcelFilterDefaultTab PopupExcelFilterDefaultTab { get; set; }
		public DefaultBoolean ShowBlanksFilterItems { get; set; }
		public DefaultBoolean ImmediateUpdatePopupDateFilterOnCheck { get; set; }
		public XtraEditors.Filtering.ExcelFilterDateTimeValuesTabFilterType PopupExcelFilterDateTimeValuesTabFilterType { get; set; }
		public bool AllowFilterModeChanging { get; set; }
	}

	/// <summary>A column of a grid view: a field of the rows, its caption, place, width, sorting, filter and summary.</summary>
	public class GridColumn : Component
	{
		private string mFieldName = string.Empty;
		private string mCaption;
		private bool mVisible;
		private int mVisibleIndex = -1;
		private int mWidth = 75;
		private ColumnSortOrder mSortOrder;
		private int mSortIndex = -1;
		private int mGroupIndex = -1;
		private FixedStyle mFixed;
		private ColumnFilterInfo mFilterInfo = ColumnFilterInfo.Empty;
		private RepositoryItem mColumnEdit;
		private GridColumnSummaryItem mSummaryItem;

		public GridColumn()
		{
			OptionsColumn = new OptionsColumn();
			OptionsFilter = new OptionsColumnFilter(this);
			OptionsColumn.Changed += (s, e) => View?.OnColumnOptionChanged(this);
		}

		public ColumnView View { get; internal set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public string ToolTip { get; set; }
		public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
		public int ColumnHandle => View?.DataController.Columns[mFieldName]?.Index ?? -1;
		public OptionsColumn OptionsColumn { get; }
		public OptionsColumnFilter OptionsFilter { get; }
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public FormatInfo GroupFormat { get; } = new FormatInfo();
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public ColumnFilterMode FilterMode { get; set; }
		public ColumnSortMode SortMode { get; set; }
		public ColumnGroupInterval GroupInterval { get; set; }
		public UnboundColumnType UnboundType { get; set; }
		public string UnboundExpression { get; set; }
		public string CustomizationCaption { get; set; }
		public int MinWidth { get; set; } = 20;
		public int MaxWidth { get; set; }

		public string FieldName
		{
			get { return mFieldName; }
			set
			{
				mFieldName = value ?? string.Empty;
				View?.OnColumnChanged(this);
			}
		}

		public string Caption
		{
			get { return mCaption ?? string.Empty; }
			set
			{
				mCaption = value;
				View?.OnColumnChanged(this);
			}
		}

		/// <summary>The caption, or the field name split into words when there is none.</summary>
		public string GetCaption()
		{
			if (!string.IsNullOrEmpty(mCaption)) return mCaption;
			string displayName = View?.DataController.Columns[mFieldName]?.Caption;
			return !string.IsNullOrEmpty(displayName) && displayName != mFieldName ? displayName : SplitWords(mFieldName);
		}

		private static string SplitWords(string name) => System.Text.RegularExpressions.Regex.Replace(name ?? string.Empty, "(?<=[a-z])(?=[A-Z])", " ");

		public bool Visible
		{
			get { return mVisible; }
			set
			{
				if (value == mVisible) return;
				mVisible = value;
				if (View != null) View.OnColumnVisibleChanged(this);
				else mVisibleIndex = value ? Math.Max(mVisibleIndex, 0) : -1;
			}
		}

		public int VisibleIndex
		{
			get { return mVisible ? mVisibleIndex : -1; }
			set
			{
				if (View != null) View.SetColumnVisibleIndexInternal(this, value);
				else
				{
					mVisibleIndex = value;
					mVisible = value >= 0;
				}
			}
		}

		internal void SetVisibleIndexCore(int index)
		{
			mVisibleIndex = index;
			mVisible = index >= 0;
		}

		public int Width
		{
			get { return mWidth; }
			set
			{
				if (View != null) View.SetColumnWidthInternal(this, value);
				else mWidth = value;
			}
		}

		internal void SetWidthCore(int width) => mWidth = Math.Max(MinWidth, width);

		public ColumnSortOrder SortOrder
		{
			get { return mSortOrder; }
			set
			{
				if (value == mSortOrder) return;
				mSortOrder = value;
				if (value == ColumnSortOrder.None) mSortIndex = -1;
				else if (mSortIndex < 0) mSortIndex = View?.SortedColumns.Count ?? 0;
				View?.OnColumnSortChanged(this);
			}
		}

		public int SortIndex
		{
			get { return mSortIndex; }
			set
			{
				mSortIndex = value;
				if (value < 0) mSortOrder = ColumnSortOrder.None;
				else if (mSortOrder == ColumnSortOrder.None) mSortOrder = ColumnSortOrder.Ascending;
				View?.OnColumnSortChanged(this);
			}
		}

		/// <summary>The grouping level; the stand-in view shows no group rows, so grouping sorts instead.</summary>
		public int GroupIndex
		{
			get { return mGroupIndex; }
			set
			{
				mGroupIndex = value;
				View?.OnColumnChanged(this);
			}
		}

		public void UnGroup() => GroupIndex = -1;

		public FixedStyle Fixed
		{
			get { return mFixed; }
			set
			{
				if (View is GridView) ((GridView)View).SetColumnFixedStyleInternal(this, value);
				else mFixed = value;
			}
		}

		internal void SetFixedCore(FixedStyle value) => mFixed = value;

		public ColumnFilterInfo FilterInfo
		{
			get { return mFilterInfo; }
			set
			{
				mFilterInfo = value ?? ColumnFilterInfo.Empty;
				View?.OnColumnFilterChanged(this);
			}
		}

		internal void SetFilterInfoCore(ColumnFilterInfo value) => mFilterInfo = value ?? ColumnFilterInfo.Empty;

		public void ClearFilter() => FilterInfo = ColumnFilterInfo.Empty;

		public RepositoryItem ColumnEdit
		{
			get { return mColumnEdit; }
			set
			{
				mColumnEdit = value;
				View?.OnColumnChanged(this);
			}
		}

		public string ColumnEditName => mColumnEdit?.Name ?? string.Empty;

		/// <summary>The editor of the cells: ColumnEdit, else one for the column's type.</summary>
		public RepositoryItem RealColumnEdit => mColumnEdit ?? View?.GetDefaultRepositoryItem(this);

		public GridColumnSummaryItem SummaryItem
		{
			get
			{
				if (mSummaryItem == null) mSummaryItem = new GridColumnSummaryItem { Column = this, SummaryType = SummaryItemType.None };
				return mSummaryItem;
			}
		}

		public GridSummaryItemCollection Summary { get; } = new GridSummaryItemCollection();

		public Type ColumnType => View?.DataController.Columns[mFieldName]?.Type ?? (UnboundType == UnboundColumnType.Bound ? typeof(object) : typeof(object));

		public bool ReadOnly => OptionsColumn.ReadOnly || (View?.DataController.Columns[mFieldName]?.ReadOnly ?? false);

		public bool CanShowInCustomizationForm => OptionsColumn.ShowInCustomizationForm;

		public void Resize(int newWidth) => Width = newWidth;

		/// <summary>The width that fits the caption and the widest cell text.</summary>
		public int GetBestWidth()
		{
			using (var bitmap = new Bitmap(1, 1))
			using (var g = Graphics.FromImage(bitmap))
			{
				Font font = AppearanceCell.Font;
				float width = g.MeasureString(GetCaption(), AppearanceHeader.Font).Width + 20;
				var view = View;
				if (view != null)
				{
					int rows = Math.Min(view.RowCount, 1000);
					for (int i = 0; i < rows; i++)
					{
						width = Math.Max(width, g.MeasureString(view.GetRowCellDisplayText(view.GetVisibleRowHandle(i), this), font).Width + 8);
					}
				}
				return Math.Max(MinWidth, (int)Math.Ceiling(width));
			}
		}

		public void BestFit() => Width = GetBestWidth();

		public override string ToString() => GetCaption();
	}

	public class GridSummaryItemCollection : List<GridSummaryItem>
	{
	}

	public class GridColumnCollection : IEnumerable<GridColumn>
	{
		private readonly List<GridColumn> mColumns = new List<GridColumn>();

		internal GridColumnCollection(ColumnView view)
		{
			View = view;
		}

		public ColumnView View { get; }
		public int Count => mColumns.Count;
		public GridColumn this[int index] => index >= 0 && index < mColumns.Count ? mColumns[index] : null;
		public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

		public GridColumn ColumnByFieldName(string fieldName) => mColumns.FirstOrDefault(c => c.FieldName == fieldName);
		public GridColumn ColumnByName(string columnName) => mColumns.FirstOrDefault(c => c.Name == columnName);

		public GridColumn Add()
		{
			var column = View.CreateColumn();
			Add(column);
			return column;
		}

		public int Add(GridColumn column)
		{
			if (mColumns.Contains(column)) return mColumns.IndexOf(column);
			column.View = View;
			mColumns.Add(column);
			if (column.Visible && column.VisibleIndex < 0) column.SetVisibleIndexCore(View.VisibleColumns.Count);
			View.OnColumnAdded(column);
			return mColumns.Count - 1;
		}

		public void AddRange(GridColumn[] columns)
		{
			foreach (var column in columns) Add(column);
		}

		public GridColumn AddField(string fieldName)
		{
			var column = View.CreateColumn();
			column.FieldName = fieldName;
			Add(column);
			return column;
		}

		public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, null);

		public GridColumn AddVisible(string fieldName, string caption)
		{
			var column = AddField(fieldName);
			if (caption != null) column.Caption = caption;
			column.Visible = true;
			return column;
		}

		public void Insert(int index, GridColumn column)
		{
			column.View = View;
			mColumns.Insert(Math.Max(0, Math.Min(index, mColumns.Count)), column);
			View.OnColumnAdded(column);
		}

		public void Remove(GridColumn column)
		{
			if (!mColumns.Remove(column)) return;
			View.OnColumnRemoved(column);
			column.View = null;
		}

		public void RemoveAt(int index) => Remove(mColumns[index]);

		public void Clear()
		{
			foreach (var column in mColumns.ToList()) Remove(column);
		}

		public int IndexOf(GridColumn column) => mColumns.IndexOf(column);
		public bool Contains(GridColumn column) => mColumns.Contains(column);
		public IEnumerator<GridColumn> GetEnumerator() => mColumns.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class GridColumnReadOnlyCollection : IEnumerable<GridColumn>
	{
		private readonly List<GridColumn> mColumns;

		internal GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns)
		{
			mColumns = columns.ToList();
		}

		public int Count => mColumns.Count;
		public GridColumn this[int index] => index >= 0 && index < mColumns.Count ? mColumns[index] : null;
		public GridColumn this[string fieldName] => mColumns.FirstOrDefault(c => c.FieldName == fieldName);
		public int IndexOf(GridColumn column) => mColumns.IndexOf(column);
		public bool Contains(GridColumn column) => mColumns.Contains(column);
		public IEnumerator<GridColumn> GetEnumerator() => mColumns.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
