// Stand-in for DevExpress.XtraGrid.Views.Grid (DevExpress WinForms): the grid view. It adds to the
// column view the grid's options, summaries (with CustomSummaryCalculate), cell styles (RowCellStyle),
// popup menus (PopupMenuShowing, shown as context menus), the Excel-style filter popup (a checked list
// of the column's values that sets the column filter), the find panel text, column customization,
// best fit, scrolling of the DataGridView that shows it, and the view-info, handler and painter objects
// that the program's classes derive from.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Details;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.Customization;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum NewItemRowPosition { None, Top, Bottom }

	public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

	public enum RowVisibleState { Hidden, Visible, Partially }

	public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }

	public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

	public enum GridGroupPanelStyle { Default }

	public class GridOptionsView : BaseOptions
	{
		private bool mShowFooter, mShowGroupPanel = true, mColumnAutoWidth = true, mShowIndicator = true, mShowColumnHeaders = true, mRowAutoHeight, mShowAutoFilterRow;
		private NewItemRowPosition mNewItemRowPosition;
		private ShowFilterPanelMode mShowFilterPanelMode;

		public bool ShowFooter { get => mShowFooter; set => Set(ref mShowFooter, value, nameof(ShowFooter)); }
		public bool ShowGroupPanel { get => mShowGroupPanel; set => Set(ref mShowGroupPanel, value, nameof(ShowGroupPanel)); }
		public bool ColumnAutoWidth { get => mColumnAutoWidth; set => Set(ref mColumnAutoWidth, value, nameof(ColumnAutoWidth)); }
		public bool ShowIndicator { get => mShowIndicator; set => Set(ref mShowIndicator, value, nameof(ShowIndicator)); }
		public bool ShowColumnHeaders { get => mShowColumnHeaders; set => Set(ref mShowColumnHeaders, value, nameof(ShowColumnHeaders)); }
		public bool RowAutoHeight { get => mRowAutoHeight; set => Set(ref mRowAutoHeight, value, nameof(RowAutoHeight)); }
		public bool ShowAutoFilterRow { get => mShowAutoFilterRow; set => Set(ref mShowAutoFilterRow, value, nameof(ShowAutoFilterRow)); }
		public NewItemRowPosition NewItemRowPosition { get => mNewItemRowPosition; set => Set(ref mNewItemRowPosition, value, nameof(NewItemRowPosition)); }
		public ShowFilterPanelMode ShowFilterPanelMode { get => mShowFilterPanelMode; set => Set(ref mShowFilterPanelMode, value, nameof(ShowFilterPanelMode)); }
		public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
		public bool ShowGroupPanelColumnsAsSingleRow { get; set; }
		public bool ShowGroupedColumns { get; set; }
		public DefaultBoolean ShowHorizontalLines { get; set; }
		public DefaultBoolean ShowVerticalLines { get; set; }
		public bool ShowGroupExpandCollapseButtons { get; set; } = true;
		public DefaultBoolean ShowHorzLines { get; set; }
		public DefaultBoolean ShowVertLines { get; set; }
		public bool ShowDetailButtons { get; set; } = true;
		public bool ShowChildrenInGroupPanel { get; set; }
		public bool EnableAppearanceEvenRow { get; set; }
		public bool EnableAppearanceOddRow { get; set; }
		public bool AllowCellMerge { get; set; }
		public bool AllowHtmlDrawHeaders { get; set; }
		public bool AllowHtmlDrawGroups { get; set; }
		public bool ShowPreview { get; set; }
		public bool ShowButtonMode { get; set; }
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public GroupDrawMode GroupDrawMode { get; set; }
		public int RowSeparatorHeight { get; set; }
		public bool ShowEmptyPriorityImage { get; set; }
		public DefaultBoolean BestFitMaxRowCountExpanded { get; set; }
		public string NewItemRowText { get; set; }
		public ShowButtonModeEnum ShowButtonModeEnum { get; set; }
	}

	public enum GroupDrawMode { Default, Standard, Office, Office2003 }

	public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

	public class GridOptionsCustomization : BaseOptions
	{
		private bool mAllowSort = true, mAllowFilter = true, mAllowGroup = true, mAllowColumnMoving = true, mAllowColumnResizing = true;

		public bool AllowSort { get => mAllowSort; set => Set(ref mAllowSort, value, nameof(AllowSort)); }
		public bool AllowFilter { get => mAllowFilter; set => Set(ref mAllowFilter, value, nameof(AllowFilter)); }
		public bool AllowGroup { get => mAllowGroup; set => Set(ref mAllowGroup, value, nameof(AllowGroup)); }
		public bool AllowColumnMoving { get => mAllowColumnMoving; set => Set(ref mAllowColumnMoving, value, nameof(AllowColumnMoving)); }
		public bool AllowColumnResizing { get => mAllowColumnResizing; set => Set(ref mAllowColumnResizing, value, nameof(AllowColumnResizing)); }
		public bool AllowRowSizing { get; set; }
		public bool AllowQuickHideColumns { get; set; } = true;
		public bool AllowChangeColumnParent { get; set; }
		public bool AllowChangeBandParent { get; set; }
		public bool AllowBandMoving { get; set; }
		public bool AllowBandResizing { get; set; }
		public DefaultBoolean AllowMergedGrouping { get; set; }
		public int CustomizationFormSearchBoxVisible { get; set; }
	}

	public class GridOptionsMenu : BaseOptions
	{
		public bool EnableColumnMenu { get; set; } = true;
		public bool EnableFooterMenu { get; set; } = true;
		public bool EnableGroupPanelMenu { get; set; } = true;
		public bool EnableGroupRowMenu { get; set; }
		public bool ShowAutoFilterRowItem { get; set; } = true;
		public bool ShowGroupSortSummaryItems { get; set; } = true;
		public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
		public bool ShowGroupSummaryEditorItem { get; set; }
		public bool ShowAddNewSummaryItem { get; set; }
		public bool ShowSplitItem { get; set; } = true;
		public bool ShowConditionalFormattingItem { get; set; }
		public bool ShowFooterItem { get; set; }
	}

	public class GridOptionsDetail : BaseOptions
	{
		public bool EnableMasterViewMode { get; set; } = true;
		public bool AllowExpandEmptyDetails { get; set; }
		public bool ShowDetailTabs { get; set; } = true;
		public bool SmartDetailHeight { get; set; }
		public bool AllowZoomDetail { get; set; } = true;
		public bool AutoZoomDetail { get; set; }
		public DefaultBoolean DetailMode { get; set; }
	}

	public class GridOptionsPrint : ViewPrintOptionsBase
	{
		public bool PrintHorzLines { get; set; } = true;
		public bool PrintVertLines { get; set; } = true;
		public bool PrintPreview { get; set; }
		public bool PrintGroupFooter2 { get; set; }
		public bool AllowMultilineHeaders { get; set; }
		public bool ShowPrintExportProgress { get; set; } = true;
	}

	public class GridOptionsNavigation : BaseOptions
	{
		public bool AutoFocusNewRow { get; set; }
		public bool AutoMoveRowFocus { get; set; } = true;
		public bool EnterMoveNextColumn { get; set; }
		public bool UseTabKey { get; set; } = true;
		public bool UseOfficePageNavigation { get; set; } = true;
	}

	public class GridOptionsHint : BaseOptions
	{
		public bool ShowCellHints { get; set; } = true;
		public bool ShowColumnHeaderHints { get; set; } = true;
		public bool ShowFooterHints { get; set; } = true;
	}

	public class GridViewAppearances
	{
		/// <summary>The skin's colours of the rows, of the selected rows and of a selection whose grid has no focus.</summary>
		public GridViewAppearances()
		{
			Row.BackColor = SystemColors.Window;
			Row.ForeColor = SystemColors.WindowText;
			SelectedRow.BackColor = SystemColors.Highlight;
			SelectedRow.ForeColor = SystemColors.HighlightText;
			HideSelectionRow.BackColor = SystemColors.InactiveCaption;
			HideSelectionRow.ForeColor = SystemColors.InactiveCaptionText;
		}

		public AppearanceObject Row { get; } = new AppearanceObject();
		public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
		public AppearanceObject FocusedRow { get; } = new AppearanceObject();
		public AppearanceObject FocusedCell { get; } = new AppearanceObject();
		public AppearanceObject SelectedRow { get; } = new AppearanceObject();
		public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
		public AppearanceObject GroupRow { get; } = new AppearanceObject();
		public AppearanceObject GroupFooter { get; } = new AppearanceObject();
		public AppearanceObject FooterPanel { get; } = new AppearanceObject();
		public AppearanceObject EvenRow { get; } = new AppearanceObject();
		public AppearanceObject OddRow { get; } = new AppearanceObject();
		public AppearanceObject Empty { get; } = new AppearanceObject();
		public AppearanceObject FilterPanel { get; } = new AppearanceObject();
		public AppearanceObject ViewCaption { get; } = new AppearanceObject();
		public AppearanceObject TopNewRow { get; } = new AppearanceObject();
		public AppearanceObject Preview { get; } = new AppearanceObject();
		public AppearanceObject GroupPanel { get; } = new AppearanceObject();
		public AppearanceObject DetailTip { get; } = new AppearanceObject();
		public AppearanceObject HorzLine { get; } = new AppearanceObject();
		public AppearanceObject VertLine { get; } = new AppearanceObject();
		public AppearanceObject FixedLine { get; } = new AppearanceObject();
	}

	public class PopupMenuShowingEventArgs : EventArgs
	{
		public PopupMenuShowingEventArgs(GridViewMenu menu, GridMenuType menuType, GridHitInfo hitInfo, Point point)
		{
			Menu = menu;
			MenuType = menuType;
			HitInfo = hitInfo;
			Point = point;
		}

		public GridViewMenu Menu { get; set; }
		public GridMenuType MenuType { get; }
		public GridHitInfo HitInfo { get; }
		public Point Point { get; }
		public bool Allow { get; set; } = true;
	}

	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	public class ColumnHeaderCustomDrawEventArgs : EventArgs
	{
		public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, GridColumn column, AppearanceObject appearance)
		{
			Cache = cache;
			Column = column;
			Appearance = appearance;
		}

		public GraphicsCache Cache { get; }
		public Graphics Graphics => Cache?.Graphics;
		public GridColumn Column { get; }
		public AppearanceObject Appearance { get; }
		public Rectangle Bounds { get; set; }
		public bool Handled { get; set; }
		/// <summary>
		/// DefaultDraw draws nothing in this stub. In DevExpress it paints the header in the
		/// default way.
		/// </summary>
		public void DefaultDraw()
		{
		}
	}

	public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

	public class RowCellStyleEventArgs : EventArgs
	{
		public RowCellStyleEventArgs(int rowHandle, GridColumn column, GridRowCellState state, AppearanceObject appearance)
		{
			RowHandle = rowHandle;
			Column = column;
			State = state;
			Appearance = appearance;
		}

		public int RowHandle { get; }
		public GridColumn Column { get; }
		public GridRowCellState State { get; }
		public AppearanceObject Appearance { get; }
		/// <summary>
		/// This stub copies only the back colour, fore colour and font, each only where the given
		/// appearance marks it in use. DevExpress combines the whole appearance.
		/// </summary>
		public void CombineAppearance(AppearanceObject appearance)
		{
			if (appearance == null) return;
			if (appearance.Options.UseBackColor) Appearance.BackColor = appearance.BackColor;
			if (appearance.Options.UseForeColor) Appearance.ForeColor = appearance.ForeColor;
			if (appearance.Options.UseFont) Appearance.Font = appearance.Font;
		}
	}

	public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

	public class RowStyleEventArgs : EventArgs
	{
		public RowStyleEventArgs(int rowHandle, GridRowCellState state, AppearanceObject appearance)
		{
			RowHandle = rowHandle;
			State = state;
			Appearance = appearance;
		}

		public int RowHandle { get; }
		public GridRowCellState State { get; }
		public AppearanceObject Appearance { get; }
		public bool HighPriority { get; set; }
	}

	public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

	public class CustomRowCellEditEventArgs : EventArgs
	{
		public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
		{
			RowHandle = rowHandle;
			Column = column;
			RepositoryItem = repositoryItem;
		}

		public int RowHandle { get; }
		public GridColumn Column { get; }
		public RepositoryItem RepositoryItem { get; set; }
	}

	public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

	public class GroupLevelStyleEventArgs : EventArgs
	{
		public GroupLevelStyleEventArgs(int level, AppearanceObject levelAppearance)
		{
			Level = level;
			LevelAppearance = levelAppearance;
		}

		public int Level { get; }
		public AppearanceObject LevelAppearance { get; }
	}

	public class FilterPopupExcelEventArgs : EventArgs
	{
		public FilterPopupExcelEventArgs(GridColumn column)
		{
			Column = column;
		}

		public GridColumn Column { get; }
		public bool ShowCustomFilters { get; set; } = true;
		public bool ShowFiltersTab { get; set; } = true;
		public bool ShowNulls { get; set; } = true;
		public bool ShowAggregates { get; set; } = true;
		public bool Cancel { get; set; }
	}

	public delegate void FilterPopupExcelEventHandler(object sender, FilterPopupExcelEventArgs e);

	public class FilterDataItem
	{
		public FilterDataItem(object value, string text)
		{
			Value = value;
			Text = text;
		}

		public object Value { get; set; }
		public string Text { get; set; }
		public override string ToString() => Text;
	}

	public class FilterPopupExcelDataEventArgs : EventArgs
	{
		public FilterPopupExcelDataEventArgs(GridColumn column, List<FilterDataItem> dataItems)
		{
			Column = column;
			DataItems = dataItems;
		}

		public GridColumn Column { get; }
		public List<FilterDataItem> DataItems { get; }
	}

	public delegate void FilterPopupExcelDataEventHandler(object sender, FilterPopupExcelDataEventArgs e);

	public class FilterPopupExcelCustomizeTemplateEventArgs : EventArgs
	{
		public FilterPopupExcelCustomizeTemplateEventArgs(Control template)
		{
			Template = template;
		}

		public Control Template { get; }
	}

	public delegate void FilterPopupExcelCustomizeTemplateEventHandler(object sender, FilterPopupExcelCustomizeTemplateEventArgs e);

	/// <summary>The Excel-style filter popup of a column: its distinct values to check; Close applies them as the column's filter.</summary>
	public class ExcelFilterPopupContainerForm : PopupBaseForm
	{
		private readonly CheckedListBox mValues = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
		private readonly List<FilterDataItem> mItems;

		public ExcelFilterPopupContainerForm(PopupBaseEdit ownerEdit, GridColumn column, List<FilterDataItem> items) : base(ownerEdit)
		{
			Column = column;
			mItems = items;
			Size = new Size(240, 320);
			Text = column.GetCaption();
			var buttons = new Panel { Dock = DockStyle.Bottom, Height = 34 };
			ClearButton = new SimpleButton { Text = "Clear Filter", Location = new Point(4, 4), Size = new Size(80, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
			CloseButton = new SimpleButton { Text = "Close", Location = new Point(152, 4), Size = new Size(80, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			buttons.Controls.Add(ClearButton);
			buttons.Controls.Add(CloseButton);
			Controls.Add(mValues);
			Controls.Add(buttons);
			var current = column.FilterInfo.FilterCriteria;
			foreach (var item in items)
			{
				mValues.Items.Add(item, IsChecked(current, item.Value));
			}
			ClearButton.Click += (s, e) =>
			{
				for (int i = 0; i < mValues.Items.Count; i++) mValues.SetItemChecked(i, false);
			};
			CloseButton.Click += (s, e) => Close();
			FormClosing += (s, e) => Apply();
		}

		public GridColumn Column { get; }
		public SimpleButton ClearButton { get; }
		public SimpleButton CloseButton { get; }

		private static bool IsChecked(CriteriaOperator criteria, object value)
		{
			if (criteria is InOperator) return ((InOperator)criteria).Operands.OfType<OperandValue>().Any(o => Equals(o.Value, value));
			if (criteria is BinaryOperator && ((BinaryOperator)criteria).RightOperand is OperandValue) return Equals(((OperandValue)((BinaryOperator)criteria).RightOperand).Value, value);
			return false;
		}

		private void Apply()
		{
			var values = mValues.CheckedItems.Cast<FilterDataItem>().Select(i => i.Value).ToList();
			if (values.Count == 0)
			{
				Column.ClearFilter();
				return;
			}
			CriteriaOperator criteria = values.Count == 1
				? (CriteriaOperator)new BinaryOperator(Column.FieldName, values[0], BinaryOperatorType.Equal)
				: new InOperator(Column.FieldName, values);
			Column.FilterInfo = new ColumnFilterInfo(ColumnFilterType.Value, null, criteria, CriteriaOperator.ToString(criteria));
		}
	}

	/// <summary>The open filter popup of a view.</summary>
	public class ColumnFilterPopup
	{
		internal ColumnFilterPopup(RepositoryItemPopupBase item)
		{
			Item = item;
		}

		public RepositoryItemPopupBase Item { get; }
	}

	public class GridDetailInfo : DetailInfo
	{
	}

	/// <summary>The grid view (see the file header).</summary>
	public class GridView : ColumnView
	{
		private GridViewInfo mViewInfo;
		private GridHandler mHandler;
		private BaseViewPainter mPainter;
		private CustomizationForm mCustomizationForm;
		private ColumnFilterPopup mFilterPopup;
		private int mColumnPanelRowHeight = -1;
		private readonly ScrollInfo mScrollInfo;

		protected bool fAllowCloseEditor = true;
		protected bool lockSelectionInvalidate;

		public GridView()
		{
			HookOptions(OptionsView);
			HookOptions(OptionsCustomization);
			mScrollInfo = new ScrollInfo(this);
		}

		public GridView(GridControl ownerGrid) : this()
		{
			if (ownerGrid != null)
			{
				SetGridControl(ownerGrid);
				if (!ownerGrid.Views.Contains(this)) ownerGrid.Views.Add(this);
			}
		}

		protected override string ViewName => "GridView";

		public GridOptionsView OptionsView { get; } = new GridOptionsView();
		public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
		public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
		public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
		public new GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
		public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
		public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
		public new GridViewAppearances Appearance { get; } = new GridViewAppearances();
		/// <summary>
		/// PaintAppearance is the very same object as Appearance in this stub, so changing one
		/// changes the other. In DevExpress it is a separate set of appearances built for painting.
		/// </summary>
		public GridViewAppearances PaintAppearance => Appearance;
		public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
		public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
		public List<object> GroupSummarySortInfo { get; } = new List<object>();
		public GridColumnReadOnlyCollection GroupedColumns => new GridColumnReadOnlyCollection(Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex));
		/// <summary>
		/// GroupCount is always 0 in this stub, even when columns have a GroupIndex set (see
		/// GroupedColumns). In DevExpress it counts the grouped columns.
		/// </summary>
		public int GroupCount => 0;
		public string GroupPanelText { get; set; }
		public ScrollVisibility HorzScrollVisibility { get; set; }
		public ScrollVisibility VertScrollVisibility { get; set; }
		public int BestFitMaxRowCount { get; set; } = -1;
		public int DetailHeight { get; set; } = 350;
		public int DetailViewVisibleRowCount { get; set; }
		public Padding UserCellPadding { get; set; }
		public int RowHeight { get; set; } = -1;
		public int RowSeparatorHeight => OptionsView.RowSeparatorHeight;
		public int FixedLineWidth { get; set; } = 2;
		public bool IsEmbeddedDetailMaster => false;
		public bool IsShowDetailButtons => false;
		public bool IsMultiSelect => OptionsSelection.MultiSelect;

		/// <summary>Whether the rows are selected through the check column (multiple selection, CheckBoxRowSelect), shown first.</summary>
		internal bool IsCheckBoxSelectorMode => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;

		private GridColumn mCheckboxSelectorColumn;

		/// <summary>The check column of CheckBoxRowSelect: no column of the rows; its check boxes show and turn the rows' selection.</summary>
		internal GridColumn CheckboxSelectorColumn
		{
			get
			{
				if (mCheckboxSelectorColumn == null)
				{
					mCheckboxSelectorColumn = new GridColumn { FieldName = "DX$CheckboxSelectorColumn", Width = 30 };
					mCheckboxSelectorColumn.OptionsColumn.ReadOnly = true;
					mCheckboxSelectorColumn.View = this;
				}
				return mCheckboxSelectorColumn;
			}
		}

		public bool IsLastRow => GetVisibleIndex(FocusedRowHandle) == RowCount - 1;
		public bool IsScrolling { get; private set; }
		public bool IsFindPanelVisible { get; private set; }
		public bool CanSynchronized => SynchronizeClones;
		public int SelectionAnchorRowHandle { get; set; } = DataControllerBase.InvalidRow;
		public ExcelFilterDefaultTab ExcelFilterDefaultTab { get; set; }
		public ScrollInfo ScrollInfo => mScrollInfo;
		public CustomizationForm CustomizationForm => mCustomizationForm;
		public ColumnFilterPopup FilterPopup => mFilterPopup;
		public Data.VisibleIndexCollection VisibleIndexes => DataController.VisibleIndexes;
		public GridSortData SortData => new GridSortData(this);
		public virtual string FilterPanelText => ActiveFilterString;

		public virtual int ColumnPanelRowHeight
		{
			get { return mColumnPanelRowHeight; }
			set
			{
				mColumnPanelRowHeight = value;
				LayoutChanged();
			}
		}

		/// <summary>The first visible row.</summary>
		public int TopRowIndex
		{
			get { return GridControl?.FirstDisplayedRowIndex ?? 0; }
			set
			{
				int previous = TopRowIndex;
				if (GridControl != null) GridControl.FirstDisplayedRowIndex = value;
				if (previous != value) DoTopRowIndexChanged(previous);
			}
		}

		protected virtual void DoTopRowIndexChanged(int prevTopRowIndex) => TopRowChanged?.Invoke(this, EventArgs.Empty);

		protected void InternalSetTopRowIndex(int index) => TopRowIndex = index;

		/// <summary>The top row index brought into the range of rows.</summary>
		public int CheckTopRowIndex(int index) => Math.Max(0, Math.Min(index, RowCount - 1));

		/// <summary>The horizontal scroll position.</summary>
		public int LeftCoord
		{
			get { return GridControl?.HorizontalScrollOffset ?? 0; }
			set
			{
				if (GridControl == null) return;
				GridControl.HorizontalScrollOffset = value;
				LeftCoordChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		#region Parts

		/// <summary>The view info, from the view's registrator (<see cref="GridControl.AvailableViews"/>).</summary>
		public GridViewInfo ViewInfo
		{
			get
			{
				if (mViewInfo == null)
				{
					var registrator = GridControl?.AvailableViews[ViewName];
					mViewInfo = (registrator?.CreateViewInfo(this) as GridViewInfo) ?? new GridViewInfo(this);
				}
				return mViewInfo;
			}
		}

		public GridViewInfo GetViewInfo() => ViewInfo;

		public GridHandler Handler
		{
			get
			{
				if (mHandler == null)
				{
					var registrator = GridControl?.AvailableViews[ViewName];
					mHandler = (registrator?.CreateHandler(this) as GridHandler) ?? new GridHandler(this);
				}
				return mHandler;
			}
		}

		public BaseViewPainter Painter
		{
			get
			{
				if (mPainter == null)
				{
					var registrator = GridControl?.AvailableViews[ViewName];
					mPainter = registrator?.CreatePainter(this) ?? new Drawing.GridPainter(this);
				}
				return mPainter;
			}
		}

		protected virtual void Draw(GraphicsCache e)
		{
		}

		protected virtual BaseViewPrintInfo CreatePrintInfoInstance(PrintInfoArgs args) => new GridViewPrintInfo(args);

		protected virtual ToolTipControlInfo GetToolTipObjectInfoCore(GraphicsCache cache, Point p) => null;

		/// <summary>What is under the mouse pointer (a GridHitInfo).</summary>
		public object GetHintObjectInfo() => GridControl == null ? null : CalcHitInfo(GridControl.PointToClient(Control.MousePosition));

		#endregion

		#region Rows

		/// <summary>
		/// IsRowVisible never gives Partially in this stub, unlike DevExpress. It takes the rows in
		/// view to be the control height over 22 pixels, at least 1: a 220-pixel grid shows 10 rows
		/// from TopRowIndex. With no grid control, every row counts as in view.
		/// </summary>
		public RowVisibleState IsRowVisible(int rowHandle)
		{
			int index = GetVisibleIndex(rowHandle);
			if (index < 0) return RowVisibleState.Hidden;
			int top = TopRowIndex;
			int count = GridControl == null ? RowCount : Math.Max(1, GridControl.Height / 22);
			return index >= top && index < top + count ? RowVisibleState.Visible : RowVisibleState.Hidden;
		}

		public void MakeRowVisible(int rowHandle) => MakeRowVisible(rowHandle, false);

		public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisibleCore(rowHandle, invalidate);

		protected virtual void MakeRowVisibleCore(int rowHandle, bool invalidate)
		{
			int index = GetVisibleIndex(rowHandle);
			if (index >= 0 && IsRowVisible(rowHandle) == RowVisibleState.Hidden) TopRowIndex = index;
		}

		/// <summary>
		/// MakeColumnVisible does nothing in this stub. DevExpress scrolls the view horizontally to
		/// bring the column into view.
		/// </summary>
		public void MakeColumnVisible(GridColumn column)
		{
		}

		/// <summary>
		/// GetRowLevel is always 0 and GetGroupRowValue always null in this stub. In DevExpress
		/// they give the row's group level and a group row's value.
		/// </summary>
		public int GetRowLevel(int rowHandle) => 0;
		public object GetGroupRowValue(int rowHandle) => null;
		public virtual object GetGroupRowPrintValue(int rowHandle) => null;
		public virtual string GetGroupSummaryText(int rowHandle) => string.Empty;
		public string GetGroupRowDisplayText(int rowHandle) => GetGroupRowDisplayText(rowHandle, true, out string _);
		protected virtual string GetGroupRowDisplayText(int rowHandle, bool fullText, out string groupValueDisplayText)
		{
			groupValueDisplayText = string.Empty;
			return string.Empty;
		}

		/// <summary>A group row's text: the column caption and the group value in the group format.</summary>
		protected string GetGroupRowDisplayText(int rowHandle, GridColumn column, object value, FormatInfo format)
		{
			string valueText = format != null ? format.GetDisplayText(value) : Convert.ToString(value, CultureInfo.CurrentCulture);
			return column.GetCaption() + ": " + valueText;
		}

		public bool GetMasterRowExpanded(int rowHandle) => GridControl != null && GridControl.IsMasterRowExpanded(this, rowHandle);

		public void SetMasterRowExpanded(int rowHandle, bool expanded)
		{
			GridControl?.SetMasterRowExpanded(this, rowHandle, expanded);
		}

		public void ExpandMasterRow(int rowHandle)
		{
			SetMasterRowExpanded(rowHandle, true);
		}

		public void CollapseAllDetails()
		{
			for (int i = 0; i < RowCount; i++) SetMasterRowExpanded(GetVisibleRowHandle(i), false);
		}

		/// <summary>
		/// ExpandAllGroups does nothing in this stub. DevExpress expands every group row.
		/// </summary>
		public void ExpandAllGroups()
		{
		}

		/// <summary>
		/// CollapseAllGroups does nothing in this stub. DevExpress collapses every group row.
		/// </summary>
		public void CollapseAllGroups()
		{
		}

		public BaseView GetDetailView(int rowHandle, int relationIndex) => GridControl?.GetDetailView(this, rowHandle, relationIndex);
		public virtual bool CanResizeDetailRow(int rowHandle) => false;

		protected virtual BaseView CreateLevelDefault(int rowHandle, int relationIndex, out BaseView defaultView, out string levelName)
		{
			defaultView = this;
			levelName = string.Empty;
			return null;
		}

		protected virtual void ApplyLevelDefaults(BaseView newGV, BaseView defaultView, DetailInfo di, string levelName)
		{
		}

		protected virtual void OnEmbbededVisibleIndexesChanged(BaseView child)
		{
		}

		public virtual bool CanGroupColumn(GridColumn column) => OptionsCustomization.AllowGroup && column.OptionsColumn.AllowGroup != DefaultBoolean.False;

		protected override void DoChangeFocusedRow(int currentRowHandle, int newRowHandle, bool raiseUpdateCurrentRow)
		{
			base.DoChangeFocusedRow(currentRowHandle, newRowHandle, raiseUpdateCurrentRow);
		}

		protected virtual void DoAfterMoveFocusedRow(KeyEventArgs e, int prevFocusedHandle, GridColumn prevFocusedColumn, BaseHitInfo hitInfo, bool allowCells)
		{
		}

		protected void DoAfterMoveFocusedRowColumn(Keys byKey, int prevFocusedHandle, GridColumn prevFocusedColumn)
		{
			DoAfterMoveFocusedRow(new KeyEventArgs(byKey), prevFocusedHandle, prevFocusedColumn, null, true);
		}

		protected bool CheckAllowChangeSelectionOnNavigation(KeyEventArgs e) => true;

		protected void SetSelectionAnchor(int rowHandle, GridColumn column) => SelectionAnchorRowHandle = rowHandle;

		protected void SelectAnchorRangeCore(bool controlPressed, bool allowCells)
		{
			if (!controlPressed) ClearSelection();
			SelectRange(SelectionAnchorRowHandle, FocusedRowHandle);
		}

		protected void InvertFocusedRowSelectionCore(BaseHitInfo hitInfo)
		{
			if (IsRowSelected(FocusedRowHandle)) UnselectRow(FocusedRowHandle); else SelectRow(FocusedRowHandle);
		}

		protected bool IsFocusedRowSelectedCore() => IsRowSelected(FocusedRowHandle);

		protected void SynchronizeFocusedRow()
		{
		}

		protected virtual void StartAccessSelection()
		{
		}

		protected virtual void EndAccessSelection()
		{
		}

		protected void RaiseFocusedRowChangedInternal(int prev, int current) => RaiseFocusedRowChanged(prev, current);

		#endregion

		#region Columns and layout

		internal void SetColumnFixedStyleInternal(GridColumn column, FixedStyle value) => SetColumnFixedStyle(column, value);

		protected virtual void SetColumnFixedStyle(GridColumn column, FixedStyle newValue)
		{
			column.SetFixedCore(newValue);
			LayoutChanged();
		}

		protected override void OnColumnPositionChanged(GridColumn column)
		{
			base.OnColumnPositionChanged(column);
			ColumnPositionChanged?.Invoke(column, EventArgs.Empty);
		}

		protected virtual void AssignColumns(ColumnView cv, bool synchronize)
		{
			if (cv == null) return;
			BeginUpdate();
			try
			{
				Columns.Clear();
				foreach (var source in cv.Columns)
				{
					var column = CreateColumn();
					column.Name = source.Name;
					column.FieldName = source.FieldName;
					column.Caption = source.Caption;
					column.Width = source.Width;
					column.ColumnEdit = source.ColumnEdit;
					column.DisplayFormat.Assign(source.DisplayFormat);
					column.OptionsColumn.Assign(source.OptionsColumn);
					Columns.Add(column);
					column.Visible = source.Visible;
					column.VisibleIndex = source.VisibleIndex;
					column.SortOrder = source.SortOrder;
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		public override void Assign(BaseView v, bool copyEvents)
		{
			base.Assign(v, copyEvents);
			if (v is GridView)
			{
				var grid = (GridView)v;
				OptionsView.Assign(grid.OptionsView);
				OptionsBehavior.Assign(grid.OptionsBehavior);
				OptionsSelection.Assign(grid.OptionsSelection);
				OptionsCustomization.Assign(grid.OptionsCustomization);
				AssignColumns(grid, false);
			}
		}

		public virtual void BestFitColumns()
		{
			BeginUpdate();
			try
			{
				foreach (var column in VisibleColumns) column.BestFit();
			}
			finally
			{
				EndUpdate();
			}
		}

		/// <summary>
		/// This stub ignores the argument and fits every visible column. In DevExpress, true limits
		/// the fitting to the columns currently on screen.
		/// </summary>
		public void BestFitColumns(bool fitVisibleColumnsOnly) => BestFitColumns();

		public virtual void ColumnsCustomization() => ColumnsCustomization(Point.Empty);

		public virtual void ColumnsCustomization(Point showPoint)
		{
			if (mCustomizationForm == null || mCustomizationForm.IsDisposed) mCustomizationForm = CreateCustomizationForm();
			mCustomizationForm.ShowCustomization(showPoint);
		}

		public void HideCustomization() => mCustomizationForm?.Close();

		protected virtual CustomizationForm CreateCustomizationForm() => new CustomizationForm(this);

		protected virtual void SynchronizeSummary() => DataController.UpdateTotalSummary(null);

		protected void SynchronizeSortingAndGrouping(bool synchronize) => ApplySorting();

		protected void BeginSynchronization()
		{
		}

		protected void EndSynchronization()
		{
		}

		protected virtual int GetColumnIndent(GridColumn column, bool ignoreDetail = false) => 0;

		public bool IsFirstVisibleColumn(GridColumn column) => VisibleColumns.Count > 0 && VisibleColumns[0] == column;

		/// <summary>The width of all visible columns.</summary>
		public int CalcHScrollRange() => VisibleColumns.Sum(c => c.Width);

		/// <summary>The width the columns are shown in.</summary>
		public int CalcHScrollableRange() => GridControl?.ClientSize.Width ?? 0;

		protected void InternalSetViewRectCore(Rectangle rect)
		{
		}

		protected virtual void UpdateScrollBars()
		{
		}

		public void UpdateTotalSummary()
		{
			SyncTotalSummaryItems();
			DataController.UpdateTotalSummary(null);
			GridControl?.Invalidate(true);
		}

		public void UpdateGroupSummary() => DataController.UpdateGroupSummary(null);

		public void UpdateSummary()
		{
			UpdateTotalSummary();
			UpdateGroupSummary();
		}

		/// <summary>The footer summaries of the columns are the total summaries of the data controller.</summary>
		private void SyncTotalSummaryItems()
		{
			DataController.TotalSummary.Clear();
			foreach (var column in Columns)
			{
				if (column.SummaryItem.SummaryType != SummaryItemType.None) DataController.TotalSummary.Add(column.SummaryItem);
				DataController.TotalSummary.AddRange(column.Summary.Where(s => s.SummaryType != SummaryItemType.None));
			}
		}

		protected override void OnDataChanged()
		{
			SyncTotalSummaryItems();
			base.OnDataChanged();
		}

		protected virtual void OnDataManager_CustomSummaryExistEvent(object sender, CustomSummaryExistEventArgs e)
		{
			CustomSummaryExists?.Invoke(this, e);
		}

		protected override void RaiseCustomSummary(CustomSummaryEventArgs e)
		{
			var exists = new CustomSummaryExistEventArgs(e.GroupRowHandle, e.GroupLevel, e.Item);
			OnDataManager_CustomSummaryExistEvent(this, exists);
			if (exists.Exists) CustomSummaryCalculate?.Invoke(this, e);
		}

		public override void PopulateColumns()
		{
			base.PopulateColumns();
		}

		protected override void OnOptionChanged(object sender, BaseOptionChangedEventArgs e)
		{
			base.OnOptionChanged(sender, e);
		}

		protected virtual void OnBeforeMouseSortColumn()
		{
		}

		/// <summary>A header click: sorts by the column (toggling its direction); Ctrl clears it; Shift adds it to the sort.</summary>
		internal void SortByMouse(GridColumn column, bool clear, bool add)
		{
			OnBeforeMouseSortColumn();
			BeginUpdate();
			try
			{
				if (clear)
				{
					column.SortOrder = ColumnSortOrder.None;
				}
				else
				{
					var next = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
					if (!add)
					{
						foreach (var other in Columns.Where(c => c != column)) other.SortOrder = ColumnSortOrder.None;
					}
					column.SortOrder = next;
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		#endregion

		#region Cells

		/// <summary>The appearance of a cell: the column's cell appearance, then RowStyle and RowCellStyle.</summary>
		internal AppearanceObject GetRowCellAppearance(int rowHandle, GridColumn column)
		{
			var appearance = new AppearanceObject();
			appearance.Assign(column.AppearanceCell);
			var state = rowHandle == FocusedRowHandle ? GridRowCellState.Focused : GridRowCellState.Default;
			if (IsRowSelected(rowHandle)) state |= GridRowCellState.Selected;
			RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, state, appearance));
			RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, state, appearance));
			return appearance;
		}

		public AppearanceObject GetLevelStyle(int level, bool isEvenRow) => Appearance.GroupRow;

		/// <summary>The editor settings of a cell: the column's, or those CustomRowCellEdit gives.</summary>
		public RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
		{
			var e = new CustomRowCellEditEventArgs(rowHandle, column, column.RealColumnEdit);
			CustomRowCellEdit?.Invoke(this, e);
			return e.RepositoryItem;
		}

		public virtual void ShowEditorByKey(KeyEventArgs e) => ShowEditor();

		protected virtual bool EndEditOnLeave() => true;

		public void RefreshRows(bool reload, bool forceRefresh) => RefreshData();

		#endregion

		#region Hit info and menus

		/// <summary>What is at the point of the grid: a cell, a column header, a row edge.</summary>
		protected override Views.Base.ViewInfo.BaseHitInfo CalcHitInfoCore(Point pt) => CalcHitInfo(pt);

		public new GridHitInfo CalcHitInfo(Point pt)
		{
			var info = new GridHitInfo { HitPoint = pt, View = this };
			if (GridControl == null) return info;
			var hit = GridControl.HitTest(pt);
			info.Column = GridControl.GetColumnByDisplayIndex(hit.ColumnIndex);
			switch (hit.Type)
			{
				case DataGridViewHitTestType.Cell:
					info.HitTest = GridHitTest.RowCell;
					info.RowHandle = GetVisibleRowHandle(hit.RowIndex);
					break;
				case DataGridViewHitTestType.ColumnHeader:
					info.HitTest = GridHitTest.Column;
					break;
				case DataGridViewHitTestType.RowHeader:
					info.HitTest = GridHitTest.RowIndicator;
					info.RowHandle = GetVisibleRowHandle(hit.RowIndex);
					break;
				default:
					info.HitTest = GridHitTest.EmptyRow;
					break;
			}
			return info;
		}

		/// <summary>Raises PopupMenuShowing with the grid's own menu for the spot and shows what the handlers leave in it; whether it showed one.</summary>
		internal bool ShowPopupMenu(GridMenuType menuType, GridColumn column, Point point)
		{
			var menu = menuType == GridMenuType.Column ? new GridViewColumnMenu(this, column) : new GridViewMenu(this);
			var e = new PopupMenuShowingEventArgs(menu, menuType, CalcHitInfo(point), point);
			PopupMenuShowing?.Invoke(this, e);
			if (!e.Allow || e.Menu == null || e.Menu.Items.Count == 0) return false;
			e.Menu.ItemClick += (s, args) =>
			{
				var click = new GridMenuItemClickEventArgs(column, args.Item);
				GridMenuItemClick?.Invoke(this, click);
			};
			e.Menu.ShowPopup(GridControl, point);
			return true;
		}

		#endregion

		#region Filter

		protected virtual void ShowFilterPopup(GridColumn column, Rectangle bounds, Control ownerControl, object creator)
		{
			var args = new FilterPopupExcelEventArgs(column);
			ShowFilterPopupExcel?.Invoke(this, args);
			if (args.Cancel) return;
			var values = GetFilterPopupValues(column, null) ?? new object[0];
			var items = values.Where(v => args.ShowNulls || v != null).Select(v => new FilterDataItem(v, GetColumnValueText(column, v))).ToList();
			FilterPopupExcelData?.Invoke(this, new FilterPopupExcelDataEventArgs(column, items));
			var owner = new PopupBaseEdit();
			var form = new ExcelFilterPopupContainerForm(owner, column, items);
			owner.SetPopupForm(form);
			mFilterPopup = new ColumnFilterPopup(owner.Properties);
			FilterPopupExcelCustomizeTemplate?.Invoke(this, new FilterPopupExcelCustomizeTemplateEventArgs(form));
			form.FormClosed += (s, e) => { mFilterPopup = null; owner.Dispose(); };
			form.StartPosition = FormStartPosition.Manual;
			form.Location = ownerControl?.PointToScreen(new Point(bounds.Left, bounds.Bottom)) ?? Cursor.Position;
			form.Show(ownerControl?.FindForm());
		}

		public void ShowFilterPopup(GridColumn column) => ShowFilterPopup(column, Rectangle.Empty, GridControl, null);

		private string GetColumnValueText(GridColumn column, object value)
		{
			string text = column.DisplayFormat.FormatType != FormatType.None ? column.DisplayFormat.GetDisplayText(value) : value == null ? "(Blanks)" : Convert.ToString(value, CultureInfo.CurrentCulture);
			return RaiseCustomColumnDisplayText(DataControllerBase.InvalidRow, column, value, text);
		}

		protected void DestroyFilterPopup()
		{
			var popup = mFilterPopup;
			mFilterPopup = null;
			popup?.Item?.OwnerEdit?.GetPopupEditForm()?.Close();
		}

		/// <summary>The distinct values of the column over the rows (for the filter popup).</summary>
		protected virtual object[] GetFilterPopupValues(GridColumn column, OperationCompleted completed)
		{
			var info = DataController.Columns[column.FieldName];
			return ((DataControllerFilterHelper)DataController.FilterHelper).GetUniqueColumnValues(info, new Data.Helpers.ColumnValuesArguments(), completed);
		}

		protected virtual void ResetExcelFilteringProvider()
		{
		}

		protected virtual ColumnFilterInfo CreateFilterRowInfo(GridColumn column, object _value)
		{
			if (_value == null) return ColumnFilterInfo.Empty;
			var criteria = new FunctionOperator(FunctionOperatorType.StartsWith, new OperandProperty(column.FieldName), new OperandValue(_value));
			return new ColumnFilterInfo(ColumnFilterType.AutoFilter, _value, criteria, CriteriaOperator.ToString(criteria));
		}

		protected virtual object GetFilterRowValue(GridColumn column) => column.FilterInfo.Value;

		/// <summary>Opens the filter editor for the column (raising FilterEditorCreated); OK applies its criteria.</summary>
		public void ShowFilterEditor(GridColumn defaultColumn)
		{
			using (var form = new Form { Text = "Filter Editor", Size = new Size(480, 300), StartPosition = FormStartPosition.CenterParent })
			{
				var control = new FilterControl { Dock = DockStyle.Fill, SourceControl = this };
				foreach (GridColumn column in Columns)
				{
					if (column.OptionsFilter.AllowFilter) control.FilterColumns.Add(new XtraEditors.Filtering.FilterColumn(column.FieldName, column.GetCaption(), column.ColumnType));
				}
				control.Model.DefaultProperty = defaultColumn == null ? null : DataController.Columns[defaultColumn.FieldName]?.PropertyDescriptor;
				control.FilterCriteria = defaultColumn == null ? ActiveFilterCriteria : defaultColumn.FilterInfo.FilterCriteria;
				// OK and Cancel on the right of the button bar (the program adds its own buttons on the left).
				var buttons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
				var ok = new SimpleButton { Name = "sbOK", Text = "OK", DialogResult = DialogResult.OK, Size = new Size(75, 24), Location = new Point(310, 6), Anchor = AnchorStyles.Top | AnchorStyles.Right };
				var cancel = new SimpleButton { Name = "sbCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Size = new Size(75, 24), Location = new Point(391, 6), Anchor = AnchorStyles.Top | AnchorStyles.Right };
				buttons.Controls.Add(ok);
				buttons.Controls.Add(cancel);
				form.Controls.Add(control);
				form.Controls.Add(buttons);
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				var args = new FilterControlEventArgs(control, form);
				FilterEditorCreated?.Invoke(this, args);
				if (!args.ShowFilterEditor) return;
				if (form.ShowDialog(GridControl?.FindForm()) == DialogResult.OK)
				{
					AssignActiveFilterFromFilterBuilder(control.FilterCriteria);
				}
			}
		}

		protected virtual void AssignActiveFilterFromFilterBuilder(CriteriaOperator newCriteria)
		{
			ActiveFilterCriteria = newCriteria;
		}

		protected void RaiseColumnFilterChangedInternal() => RaiseColumnFilterChanged();

		#endregion

		#region Find panel

		public void ShowFindPanel()
		{
			IsFindPanelVisible = true;
			var find = CreateFindPanel(OptionsFind);
			if (find != null && GridControl != null && !GridControl.Controls.Contains(find))
			{
				find.Name = "FindControlCore";
				find.Dock = DockStyle.Top;
				GridControl.Controls.Add(find);
				find.BringToFront();
			}
		}

		public void HideFindPanel()
		{
			IsFindPanelVisible = false;
			var find = GridControl?.Controls["FindControlCore"];
			if (find != null)
			{
				GridControl.Controls.Remove(find);
				find.Dispose();
			}
			ClearFindFilter();
		}

		protected virtual FindControl CreateFindPanel(object findPanelProperties) => new FindControl(this);

		protected virtual void FindPanelNext()
		{
			if (RowCount > 0) FocusedRowHandle = GetVisibleRowHandle((GetVisibleIndex(FocusedRowHandle) + 1) % RowCount);
		}

		protected virtual void FindPanelPrev()
		{
			if (RowCount > 0) FocusedRowHandle = GetVisibleRowHandle((GetVisibleIndex(FocusedRowHandle) - 1 + RowCount) % RowCount);
		}

		#endregion

		#region Editing

		/// <summary>
		/// ActiveEditor is always null in this stub, even while a cell is being edited. DevExpress
		/// gives the open in-place editor.
		/// </summary>
		public override BaseEdit ActiveEditor => null;

		public override bool CanShowEditor => base.CanShowEditor;

		protected virtual void RaiseDragObjectDrop(DragObjectDropEventArgs e)
		{
		}

		#endregion

		#region Events

		public event PopupMenuShowingEventHandler PopupMenuShowing;
		public event GridMenuItemClickEventHandler GridMenuItemClick;
		public event RowCellStyleEventHandler RowCellStyle;
		public event RowStyleEventHandler RowStyle;
		public event RowCellCustomDrawEventHandler CustomDrawCell;
		public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
		public event CustomRowCellEditEventHandler CustomRowCellEdit;
		public event CustomSummaryEventHandler CustomSummaryCalculate;
		public event CustomSummaryExistEventHandler CustomSummaryExists;
		public event FilterPopupExcelEventHandler ShowFilterPopupExcel;
		public event FilterPopupExcelDataEventHandler FilterPopupExcelData;
		public event FilterPopupExcelCustomizeTemplateEventHandler FilterPopupExcelCustomizeTemplate;
		public event FilterControlEventHandler FilterEditorCreated;
		public event EventHandler ColumnPositionChanged;
		public event EventHandler LeftCoordChanged;
		public event EventHandler TopRowChanged;
		public event EventHandler ColumnWidthChanged;

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				mCustomizationForm?.Dispose();
				DestroyFilterPopup();
			}
			base.Dispose(disposing);
		}
	}

	public delegate void CustomSummaryExistEventHandler(object sender, CustomSummaryExistEventArgs e);
}
