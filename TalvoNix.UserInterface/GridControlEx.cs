using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The program's grid: its views are GridViewEx views, it shares the cell editors its columns
	/// use, keeps the block selection and the saved-view bar, and knows which columns may be
	/// written only in the new-item row.
	/// </summary>
	public class GridControlEx : GridControl
	{
		public delegate void ViewLoadedHandler(GridViewEx view);

		/// <summary>What a row must offer to be taken into a selection.</summary>
		public enum CursorRequirements
		{
			None,
			Editable,
		}

		public event ViewLoadedHandler ViewLoaded;

		internal GridViewEx mBlockSelectView;
		internal Timer mScrollTimer;
		internal readonly List<GridViewEx> mViewsNeedingLayoutChanged = new List<GridViewEx>();

		private SavedViewManager mSavedViewManager;
		private bool mAllowSavedViews;
		private int mUpdateCount;
		private PageSettingsEx mPageSettings = new PageSettingsEx(true);
		private IRelation[] mRelations;
		private string[] mReadOnlyWhenInsertColumns = new string[0];
		private string[] mWriteWhenInsertColumns = new string[0];
		private bool mIsBlockSelectEnabled;

		public GridControlEx()
		{
			TextEditor = new RepositoryItemTextEdit { Name = "TextEditor", AutoHeight = false };
			MultiLineTextEditor = new RepositoryItemMemoEdit { Name = "MultiLineTextEditor", AutoHeight = true };
			DateOnlyEditor = new RepositoryItemDateEditEx { Name = "DateOnlyEditor" };
			TimeOnlyEditor = new RepositoryItemDateEditEx { Name = "TimeOnlyEditor" };
			DateTimeEditor = new RepositoryItemDateEditEx { Name = "DateTimeEditor" };
			CheckEditor = new RepositoryItemCheckEdit { Name = "CheckEditor" };
			TimeOnlyEditor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			TimeOnlyEditor.DisplayFormat.FormatString = "t";
			DateTimeEditor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			DateTimeEditor.DisplayFormat.FormatString = "g";
			RepositoryItems.AddRange(new RepositoryItem[] { TextEditor, MultiLineTextEditor, DateOnlyEditor, TimeOnlyEditor, DateTimeEditor, CheckEditor });
			PrintOptionsEx = new GridOptionsPrintEx(this);
		}

		protected override void RegisterAvailableViewsCore(DevExpress.XtraGrid.Registrator.InfoCollection collection)
		{
			base.RegisterAvailableViewsCore(collection);
			collection.Add(new GridInfoRegistratorEx());
		}

		protected override BaseView CreateDefaultView() => CreateView("GridViewEx");

		#region Views

		public GridViewEx PrimaryView => MainView as GridViewEx;

		/// <summary>The detail levels: one for each relation of the primary view's rows.</summary>
		public int DetailViewCount => LevelTree.Nodes.Count;

		/// <summary>The view of a detail level (its template), or null.</summary>
		public GridViewEx GetDetailView(int level) => level >= 0 && level < LevelTree.Nodes.Count ? LevelTree.Nodes[level].LevelTemplate as GridViewEx : null;

		public int GetDetailViewLevel(GridView view) => LevelTree.Nodes.FindIndex(n => n.LevelTemplate == view);

		public bool IsDetailView(GridViewEx view) => view != null && view != PrimaryView;

		/// <summary>Shows the details of the focused row.</summary>
		public void ExpandAllDetails()
		{
			PrimaryView?.SetMasterRowExpanded(PrimaryView.FocusedRowHandle, true);
		}

		public bool KeepDetailsInSync { get; set; } = true;

		public bool UnlimitedDetailViewRowCount { get; set; }

		public void OnViewLoading(GridViewEx view)
		{
			view?.BeginUpdate();
		}

		/// <summary>A saved view was put on the view: shows it and raises ViewLoaded.</summary>
		public void OnViewLoaded(GridViewEx view)
		{
			if (view == null) return;
			view.EndUpdate();
			ViewLoaded?.Invoke(view);
		}

		#endregion

		#region Data

		/// <summary>True when the grid disposes the table it was given when it gets another one.</summary>
		public bool OwnsDataTable { get; set; }

		public bool OwnsDataView { get; set; }

		/// <summary>Shows the rows of the table (its default view).</summary>
		public void SetDataSource(DataTable table)
		{
			var previous = DataSource;
			DataSource = table?.DefaultView;
			ReleasePrevious(previous);
		}

		/// <summary>Shows the data; the relations name the detail levels (not built by the grid).</summary>
		public void SetDataSource(object dataSource, IRelation[] relations)
		{
			var previous = DataSource;
			mRelations = relations;
			DataSource = dataSource;
			ReleasePrevious(previous);
		}

		private void ReleasePrevious(object previous)
		{
			var view = previous as DataView;
			if (view == null || view == DataSource) return;
			if (OwnsDataTable && view.Table != (DataSource as DataView)?.Table) view.Table?.Dispose();
			if (OwnsDataView) view.Dispose();
		}

		/// <summary>The handle of the row whose object (or DataRow) is the key; InvalidRowHandle when none is.</summary>
		public int GetRowHandleByKey(GridViewEx view, object key)
		{
			if (view == null || key == null) return InvalidRowHandle;
			for (int i = 0; i < view.RowCount; i++)
			{
				int handle = view.GetVisibleRowHandle(i);
				object row = view.GetRow(handle);
				if (Equals(row, key) || (row is DataRowView && ((DataRowView)row).Row == key)) return handle;
			}
			return InvalidRowHandle;
		}

		public int GetRowHandleByKey(GridViewEx view, DataRow row) => GetRowHandleByKey(view, (object)row);

		/// <summary>True for a data row of the view (not a group row, not an invalid handle).</summary>
		public static bool IsValidRow(GridViewEx view, int rowHandle)
		{
			return view != null && rowHandle >= 0 && view.IsValidRowHandle(rowHandle);
		}

		/// <summary>The selected rows of the primary view that are editable objects.</summary>
		public IEditableObject[] GetSelectedRows() => GetSelectedRows(PrimaryView, CursorRequirements.None, Point.Empty);

		/// <summary>The selected rows of the view that are editable objects; null when there are none (SelectionRegister offers OK only for rows).</summary>
		public IEditableObject[] GetSelectedRows(GridViewEx view, CursorRequirements requirements, Point point)
		{
			IEditableObject[] rows = view?.GetSelectedRows().Select(h => view.GetRow(h)).OfType<IEditableObject>().ToArray();
			return rows?.Length > 0 ? rows : null;
		}

		/// <summary>Adds a column for the field to the view.</summary>
		public GridColumn AddColumn(GridView view, string fieldName, string caption, RepositoryItem editor)
		{
			return AddColumn(view, fieldName, caption, -1, editor, true);
		}

		public GridColumn AddColumn(GridView view, string fieldName, string caption, RepositoryItem editor, bool visible)
		{
			return AddColumn(view, fieldName, caption, -1, editor, visible);
		}

		public GridColumn AddColumn(GridView view, string fieldName, string caption, int visibleIndex, RepositoryItem editor, bool visible)
		{
			var column = view.Columns.ColumnByFieldName(fieldName);
			if (column == null)
			{
				column = view.Columns.AddField(fieldName);
				column.Name = "col" + fieldName;
			}
			column.Caption = caption;
			if (editor != null) column.ColumnEdit = editor;
			column.Visible = visible;
			if (visible && visibleIndex >= 0) column.VisibleIndex = visibleIndex;
			return column;
		}

		/// <summary>The columns that only the new-item row may write.</summary>
		public string[] WriteWhenInsertColumns
		{
			get => mWriteWhenInsertColumns;
			set
			{
				mWriteWhenInsertColumns = value ?? new string[0];
				UpdateReadOnlyColumns();
				// They are writable as the new-item row takes the focus, and read-only again as another row does.
				PrimaryView.FocusedRowChanged -= HandleFocusedRowChangedForInsert;
				PrimaryView.FocusedRowChanged += HandleFocusedRowChangedForInsert;
			}
		}

		/// <summary>The columns that are read-only in the new-item row.</summary>
		public string[] ReadOnlyWhenInsertColumns
		{
			get => mReadOnlyWhenInsertColumns;
			set
			{
				mReadOnlyWhenInsertColumns = value ?? new string[0];
				UpdateReadOnlyColumns();
			}
		}

		private void HandleFocusedRowChangedForInsert(object sender, FocusedRowChangedEventArgs e) => UpdateReadOnlyColumns();

		/// <summary>
		/// Makes the columns read-only or writable for the focused row: in the new-item row the
		/// ReadOnlyWhenInsert columns are read-only, in other rows the WriteWhenInsert columns are.
		/// </summary>
		public void UpdateReadOnlyColumns()
		{
			var view = PrimaryView;
			if (view == null) return;
			bool inserting = view.IsNewItemRow(view.FocusedRowHandle);
			foreach (GridColumn column in view.Columns)
			{
				if (mWriteWhenInsertColumns.Contains(column.FieldName)) column.OptionsColumn.ReadOnly = !inserting;
				else if (mReadOnlyWhenInsertColumns.Contains(column.FieldName)) column.OptionsColumn.ReadOnly = inserting;
			}
		}

		#endregion

		#region Editors

		public RepositoryItemTextEdit TextEditor { get; }
		public RepositoryItemMemoEdit MultiLineTextEditor { get; }
		public RepositoryItemDateEditEx DateOnlyEditor { get; }
		public RepositoryItemDateEditEx TimeOnlyEditor { get; }
		public RepositoryItemDateEditEx DateTimeEditor { get; }
		/// <summary>The check box of the grid's yes/no columns.</summary>
		public RepositoryItemCheckEdit CheckEditor { get; }

		#endregion

		#region Updates

		public bool IsUpdateInProgress => mUpdateCount > 0;

		public override void BeginUpdate()
		{
			mUpdateCount++;
			base.BeginUpdate();
		}

		public void BeginUpdate(SavedViewChangedEventArgs e) => BeginUpdate();

		public override void EndUpdate()
		{
			if (mUpdateCount > 0) mUpdateCount--;
			base.EndUpdate();
			if (mUpdateCount == 0)
			{
				foreach (var view in mViewsNeedingLayoutChanged.ToList()) view.LayoutChanged();
				mViewsNeedingLayoutChanged.Clear();
			}
		}

		public bool SuspendResetExcelFilteringProvider { get; set; }

		#endregion

		#region Options

		public GridOptionsPrintEx PrintOptionsEx { get; }
		public bool AllowFixMenus { get; set; } = true;
		public bool AllowBestFit { get; set; } = true;
		public bool AllowChangeCaptions { get; set; } = true;
		public bool IsKeyDownPending { get; set; }
		public bool IgnoreFocusedCellChanged { get; set; }
		public bool IsGettingSelectionState { get; set; }
		public bool UseRegularContextMenuInColumn { get; set; }
		public bool DisableFindControl { get; set; }
		public bool IsBlockSelectAllowed { get; set; } = true;

		/// <summary>Turns the block (cell range) selection of the views on or off.</summary>
		public bool IsBlockSelectEnabled
		{
			get => mIsBlockSelectEnabled;
			set
			{
				mIsBlockSelectEnabled = value && IsBlockSelectAllowed;
				foreach (GridViewEx view in Views.OfType<GridViewEx>()) view.IsBlockSelectEnabled = mIsBlockSelectEnabled;
			}
		}

		internal void OnPrintOptionsExChanged()
		{
			PrimaryView?.LayoutChanged();
		}

		#endregion

		#region Block selection

		/// <summary>The cursor over a cell where a block selection can start.</summary>
		public Cursor Block => Cursors.Cross;

		/// <summary>The cursor over a selected block that can be dragged.</summary>
		public Cursor MoveBlock => Cursors.SizeAll;

		/// <summary>The cursor while a dragged object would be copied in under the row it is over.</summary>
		public Cursor CopySubordinate => Cursors.UpArrow;

		public event EventHandler FocusedCellChanged;

		public void OnFocusedCellChanged(GridViewEx view)
		{
			if (!IgnoreFocusedCellChanged) FocusedCellChanged?.Invoke(view, EventArgs.Empty);
		}

		#endregion

		#region Saved views

		/// <summary>The bar above the grid that saves and loads views.</summary>
		public SavedViewManager SavedViewManager
		{
			get
			{
				if (mSavedViewManager == null)
				{
					mSavedViewManager = new SavedViewManager { Dock = DockStyle.Top, Visible = mAllowSavedViews };
					Controls.Add(mSavedViewManager);
				}
				return mSavedViewManager;
			}
		}

		public bool AllowSavedViews
		{
			get => mAllowSavedViews;
			set
			{
				mAllowSavedViews = value;
				UpdatedSavedViewManagerVisibility();
			}
		}

		public void SetSavedViewManagerVisible(bool visible)
		{
			if (mSavedViewManager != null) mSavedViewManager.Visible = visible && mAllowSavedViews;
		}

		public void UpdatedSavedViewManagerVisibility()
		{
			if (mSavedViewManager != null || mAllowSavedViews) SavedViewManager.Visible = mAllowSavedViews;
		}

		#endregion

		#region Find panel and menus

		/// <summary>Lets the find box offer the texts of the focused column as completions.</summary>
		public void SetSearchAutoComplete() => SetSearchAutoComplete(PrimaryView?.GetActiveFindControl());

		public void SetSearchAutoComplete(FindControl findControl)
		{
			var box = findControl?.FindEdit;
			var view = PrimaryView;
			if (box == null || view == null || view.FocusedColumn == null) return;
			box.Properties.Items.Clear();
			var texts = Enumerable.Range(0, Math.Min(view.RowCount, 1000)).Select(i => view.GetRowCellDisplayText(view.GetVisibleRowHandle(i), view.FocusedColumn))
				.Where(t => !string.IsNullOrEmpty(t)).Distinct().Take(100).ToArray();
			box.Properties.Items.AddRange(texts);
		}

		/// <summary>Gives the column menu the grid's own commands.</summary>
		public void InitColumnMenu(GridViewColumnMenu menu)
		{
			if (!AllowBestFit)
			{
				foreach (var item in menu.Items.Where(i => Equals(i.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit)).ToList()) menu.Items.Remove(item);
			}
		}

		#endregion

		#region Drag and drop

		public void RaiseDragEnter(DragEventArgs e) => OnDragEnter(e);

		public void RaiseDragDrop(DragEventArgs e) => OnDragDrop(e);

		#endregion

		#region Page settings

		public PageSettingsEx PageSettings => mPageSettings;

		public void SavePageSettingsToStream(MemoryStream stream)
		{
			new BinaryFormatter().Serialize(stream, mPageSettings);
		}

		/// <summary>The page settings read from the stream; the defaults when there is none.</summary>
		public void RestorePageSettingsFromStream(MemoryStream stream)
		{
			mPageSettings = stream == null || stream.Length == 0 ? new PageSettingsEx(true) : (PageSettingsEx)new BinaryFormatter().Deserialize(stream);
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				mScrollTimer?.Dispose();
				mScrollTimer = null;
				if (OwnsDataTable) (DataSource as DataView)?.Table?.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
