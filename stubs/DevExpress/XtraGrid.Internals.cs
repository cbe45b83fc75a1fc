// Stand-in for the internals of DevExpress.XtraGrid (DevExpress WinForms): view infos, hit infos,
// handlers, painters, paint styles, registrators, print infos, the column customization form, the find
// panel, scrolling, menus and localization (namespaces Views.Grid.ViewInfo, Views.Grid.Drawing,
// Views.Grid.Handler, Views.Grid.Customization, Views.Printing, Drawing, Registrator, Controls,
// Scrolling, Menu, Localization, Dragging, Skins, Printing). They exist so that the program's classes
// that derive from them compile and run; the grid is shown by the DataGridView of the GridControl, so
// these draw nothing of their own. The customization form lists the hidden columns; the find panel
// filters the view by its text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
	public partial class GridControl
	{
		private Registrator.InfoCollection mAvailableViews;

		/// <summary>The kinds of view the grid can create, by view name.</summary>
		public Registrator.InfoCollection AvailableViews
		{
			get
			{
				if (mAvailableViews == null)
				{
					mAvailableViews = new Registrator.InfoCollection();
					RegisterAvailableViewsCore(mAvailableViews);
				}
				return mAvailableViews;
			}
		}

		protected virtual void RegisterAvailableViewsCore(Registrator.InfoCollection collection)
		{
			collection.Add(new GridInfoRegistrator());
		}

		/// <summary>A view of the registered kind.</summary>
		public BaseView CreateView(string name) => AvailableViews[name]?.CreateView(this);
	}
}

namespace DevExpress.XtraGrid.Registrator
{
	public class BaseInfoRegistrator
	{
		public virtual string ViewName => "BaseView";
		public virtual BaseView CreateView(GridControl grid) => null;
		public virtual BaseViewInfo CreateViewInfo(BaseView view) => new BaseViewInfo(view);
		public virtual BaseViewHandler CreateHandler(BaseView view) => new BaseViewHandler(view);
		public virtual BaseViewPainter CreatePainter(BaseView view) => new BaseViewPainter(view);
		public PaintStyleCollection PaintStyles { get; } = new PaintStyleCollection();
	}

	public class GridInfoRegistrator : BaseInfoRegistrator
	{
		public GridInfoRegistrator()
		{
			RegisterViewPaintStyles();
		}

		public override string ViewName => "GridView";
		public override BaseView CreateView(GridControl grid) => new GridView(grid);
		public override BaseViewInfo CreateViewInfo(BaseView view) => new GridViewInfo((GridView)view);
		public override BaseViewHandler CreateHandler(BaseView view) => new Views.Grid.Handler.GridHandler((GridView)view);
		public override BaseViewPainter CreatePainter(BaseView view) => new Views.Grid.Drawing.GridPainter((GridView)view);

		protected virtual void RegisterViewPaintStyles()
		{
			PaintStyles.Add(new Views.Grid.Drawing.GridSkinPaintStyle());
		}
	}

	public class ViewPaintStyle
	{
		public virtual string Name => "Default";
		public virtual Views.Grid.Drawing.GridElementsPainter CreateElementsPainter(BaseView view) => new Views.Grid.Drawing.GridElementsPainter(view);
	}

	public class PaintStyleCollection : List<ViewPaintStyle>
	{
		public ViewPaintStyle this[string name] => this.FirstOrDefault(s => s.Name == name);
	}

	public class InfoCollection : List<BaseInfoRegistrator>
	{
		public BaseInfoRegistrator this[string viewName] => this.LastOrDefault(r => r.ViewName == viewName);
	}
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public enum GridHitTest { None, Row, RowCell, RowEdge, RowIndicator, RowGroupButton, Column, ColumnEdge, ColumnButton, ColumnFilterButton, Footer, FixedLineFooter, EmptyRow, RowFooter, GroupPanel, FilterPanel }

	public enum GridColumnInfoType { Column, Indicator, BehindColumn, EmptyColumn }

	public class GridHitInfo : BaseHitInfo
	{
		public GridView View { get; set; }
		public GridHitTest HitTest { get; set; }
		public GridColumn Column { get; set; }
		public int RowHandle { get; set; } = Data.DataControllerBase.InvalidRow;
		public GridRowInfo RowInfo { get; set; }
		public override bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
		public override bool InRowCell => HitTest == GridHitTest.RowCell;
		public bool InColumn => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnFilterButton;
		public bool InColumnPanel => InColumn || HitTest == GridHitTest.ColumnEdge || HitTest == GridHitTest.ColumnButton;
		public bool InGroupPanel => HitTest == GridHitTest.GroupPanel;
		public bool IsValid => View != null;
	}

	public class GridRowInfo
	{
		public int RowHandle { get; set; }
		public Rectangle Bounds { get; set; }
		public GridView View { get; set; }
		public GridViewInfo ViewInfo { get; set; }
		public int Level { get; set; }
		public GridRowCellState RowState { get; set; }
		public AppearanceObject Appearance { get; set; } = new AppearanceObject();
	}

	public class GridDataRowInfo : GridRowInfo
	{
		public bool IsNewItemRow => RowHandle == GridControl.NewItemRowHandle;
	}

	public class GridGroupSummaryItemInfo
	{
		public object Value { get; set; }
	}

	public class GridGroupRowInfo : GridRowInfo
	{
		public Rectangle DataBounds { get; set; }
		public string GroupText { get; set; }
		public bool DrawMoreIcons { get; set; }
		public GridGroupSummaryItemInfo GetColumnSummaryItem(GridColumn column) => null;
	}

	public class GridCellInfo
	{
		public GridCellInfo(XtraGrid.Drawing.GridColumnInfoArgs columnInfo, GridDataRowInfo rowInfo, Rectangle bounds)
		{
			ColumnInfo = columnInfo;
			RowInfo = rowInfo;
			Bounds = bounds;
		}

		public XtraGrid.Drawing.GridColumnInfoArgs ColumnInfo { get; }
		public GridDataRowInfo RowInfo { get; }
		public GridColumn Column => ColumnInfo?.Column;
		public int RowHandle => RowInfo?.RowHandle ?? Data.DataControllerBase.InvalidRow;
		public Rectangle Bounds { get; set; }
		public Rectangle CellButtonRect;
		public Rectangle CellValueRect { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}

	public class GridRow
	{
		public int RowHandle { get; set; }
		public int VisibleIndex { get; set; }
	}

	public class GridRowCollection : List<GridRow>
	{
	}

	public class GridRowsLoadInfo
	{
	}

	public class GridColumnsInfo : List<XtraGrid.Drawing.GridColumnInfoArgs>
	{
		public XtraGrid.Drawing.GridColumnInfoArgs this[GridColumn column] => this.FirstOrDefault(c => c.Column == column);
		public XtraGrid.Drawing.GridColumnInfoArgs LastColumnInfo => this.LastOrDefault(c => c.Type == GridColumnInfoType.Column);
	}

	public class ColumnPositionInfo
	{
		public int Index { get; set; }
	}

	public class DetailLevel
	{
		public static readonly DetailLevel None = new DetailLevel();
	}

	public class GridViewRects
	{
		public Rectangle Bounds { get; set; }
		public Rectangle Client { get; set; }
		public Rectangle ColumnPanel { get; set; }
		public Rectangle Rows { get; set; }
		public Rectangle Footer { get; set; }
		public Rectangle FilterPanel { get; set; }
		public Rectangle IndicatorBounds { get; set; }
		public Rectangle Scroll { get; set; }
		public int ColumnPanelLeft => ColumnPanel.Left;
		public int ColumnPanelWidth => ColumnPanel.Width;
		public int ColumnTotalWidth { get; set; }
		public Rectangle FixedLeft { get; set; }
		public int IndicatorWidth { get; set; }
		public Rectangle DataRectRight { get; set; }
		public int RowsRect => Rows.Top;
	}

	public enum ScrollBarPresence { Hidden, Visible, Calculable }

	public class FilterPanelInfo
	{
		public Rectangle Bounds { get; set; }
		public string DisplayText { get; set; }
		public bool ShowActiveButton { get; set; } = true;
		public bool ShowCustomizeButton { get; set; } = true;
	}

	/// <summary>The layout of a grid view (bounds, columns); the stand-in keeps the values the program sets and reads.</summary>
	public class GridViewInfo : BaseViewInfo
	{
		public GridViewInfo(GridView gridView) : base(gridView)
		{
			View = gridView;
		}

		public new GridView View { get; }
		public GridViewRects ViewRects { get; } = new GridViewRects();
		public GridColumnsInfo ColumnsInfo { get; } = new GridColumnsInfo();
		public Padding CellPadding => GetSkinnedCellPadding();
		public GridColumn FixedLeftColumn => View.VisibleColumns.LastOrDefault(c => c.Fixed == FixedStyle.Left);
		public bool IsAlignGroupRowSummariesUnderColumns => View.OptionsBehavior.AlignGroupSummaryInGroupRow == DefaultBoolean.True;
		public bool HasFixedLeft => View.Columns.Any(c => c.Fixed == FixedStyle.Left);
		public ScrollBarPresence ScrollBarPresence { get; protected set; }
		public ScrollBarPresence HScrollBarPresence { get; private set; }
		public ScrollBarPresence VScrollBarPresence { get; private set; }
		public int VScrollSize => SystemInformation.VerticalScrollBarWidth;
		public bool IsEmbeddedDetailChild => false;
		public bool IsRightToLeft => View.GridControl?.RightToLeft == RightToLeft.Yes;
		public FilterPanelInfo FilterPanel { get; } = new FilterPanelInfo();
		public Size DetailButtonSize => new Size(12, 12);
		protected bool AllowRowReusableCache { get; set; }
		protected bool ForceDisplayHeaderFilter { get; set; }
		public virtual ScrollVisibility HorzScrollVisibility => View.HorzScrollVisibility;

		protected void SetHScrollBarPresence(ScrollBarPresence presence) => HScrollBarPresence = presence;
		protected virtual void UpdateHScrollBarPresence(bool adv) => HScrollBarPresence = ScrollBarPresence.Calculable;
		/// <summary>
		/// Always the fixed minimum of 20 in this stub, whatever the cell contents. The library
		/// measures the row's cells to get the height.
		/// </summary>
		protected virtual int CalcRowAutoHeight(Graphics g, GridColumnsInfo colInfo, int rowHandle, int rowVisibleIndex, bool useCache, int level) => CalcMinRowHeight();
		protected virtual DetailLevel CalcRowCellDetailLevel(int rowHandle, GridColumn column, bool ignoreFocused) => DetailLevel.None;
		protected virtual GridCellInfo CalcRowCellDrawInfoCore(GridDataRowInfo ri, XtraGrid.Drawing.GridColumnInfoArgs ci, GridCellInfo cell, XtraGrid.Drawing.GridColumnInfoArgs nextColumn, bool calcEditInfo, GridRow nextRow, bool allowCache, Rectangle cellBounds) => cell;
		protected virtual bool GetShowDetailButtonInCell(GridDataRowInfo ri, XtraGrid.Drawing.GridColumnInfoArgs ci) => false;
		protected virtual bool GetShowHorizontalLines(int rowHandle, int rowVisibleIndex) => View.OptionsView.ShowHorizontalLines != DefaultBoolean.False;
		/// <summary>
		/// Always an empty collection in this stub. The library loads the rows that are shown.
		/// </summary>
		protected virtual GridRowCollection LoadRowsCore(GridRowsLoadInfo e) => new GridRowCollection();
		protected virtual void UpdateFilterPanelInfo() => FilterPanel.DisplayText = View.FilterPanelText;
		protected virtual void CalcDataRight()
		{
		}

		protected virtual Rectangle CalcGroupRowDataBounds(GridRowInfo ri, Rectangle db) => db;
		public int CalcMinColumnRowHeight(int lineCount) => 18 * Math.Max(1, lineCount);
		public virtual int CalcMinEditorHeight(AppearanceObject[] styles) => 18;
		protected virtual int CalcMinRowHeight() => 20;
		public GridColumnsInfo CreateVisibleColumnsInfo(ref int left, bool recalcColumnWidth)
		{
			var result = new GridColumnsInfo();
			foreach (var column in View.VisibleColumns)
			{
				result.Add(new XtraGrid.Drawing.GridColumnInfoArgs(column) { Bounds = new Rectangle(left, 0, column.Width, 20), CellIndex = result.Count });
				left += column.Width;
			}
			return result;
		}

		public virtual int GetCellIndent(GridCellInfo cell) => 0;
		public int GetColumnLeftCoord(GridColumn column) => View.VisibleColumns.TakeWhile(c => c != column).Sum(c => c.Width);
		public int GetFilterPanelHeight() => View.OptionsView.ShowFilterPanelMode == ShowFilterPanelMode.Never ? 0 : 22;
		public int GetFooterPanelHeight() => View.OptionsView.ShowFooter ? 22 : 0;
		public Rectangle GetGroupRowCellBounds(GridGroupRowInfo ri, GridColumn column) => Rectangle.Empty;
		/// <summary>
		/// A fixed 2 pixels on each side in this stub. The library takes the padding from the
		/// current skin.
		/// </summary>
		protected virtual Padding GetSkinnedCellPadding() => new Padding(2);
		public bool IsFixedLeftPaint(XtraGrid.Drawing.GridColumnInfoArgs column) => column?.Column?.Fixed == FixedStyle.Left;
		public bool IsFixedRightPaint(XtraGrid.Drawing.GridColumnInfoArgs column) => column?.Column?.Fixed == FixedStyle.Right;
	}
}

namespace DevExpress.XtraGrid.Drawing
{
	public class GridColumnInfoArgs : ObjectInfoArgs
	{
		public GridColumnInfoArgs(GridColumn column)
		{
			Column = column;
			Info = this;
		}

		public GridColumn Column { get; }
		public GridColumnInfoArgs Info { get; }
		public GridColumnInfoType Type { get; set; } = GridColumnInfoType.Column;
		public int CellIndex { get; set; }
		public int StartRow { get; set; }
		public string Caption => Column?.GetCaption();
	}

	public class GridFooterCellInfoArgs : ObjectInfoArgs
	{
		public GridColumn Column { get; set; }
		public string DisplayText { get; set; }
	}

	public class DetailButtonObjectInfoArgs : ObjectInfoArgs
	{
		public DetailButtonObjectInfoArgs(Rectangle bounds, bool expanded, bool empty)
		{
			Bounds = bounds;
			Expanded = expanded;
			Empty = empty;
		}

		public bool Expanded { get; set; }
		public bool Empty { get; set; }
	}

	public class DetailButtonObjectPainter : ObjectPainter
	{
	}
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
	public class GridViewDrawArgs : ObjectInfoArgs
	{
		public GridViewDrawArgs(GraphicsCache cache, GridViewInfo viewInfo, Rectangle bounds) : base(cache)
		{
			ViewInfo = viewInfo;
			Bounds = bounds;
		}

		public GridViewInfo ViewInfo { get; }
	}

	/// <summary>Paints a grid view; the stand-in's view is shown by a DataGridView, so this draws nothing.</summary>
	public class GridPainter : BaseViewPainter
	{
		public GridPainter(GridView view) : base(view)
		{
		}

		/// <summary>
		/// Draws nothing in this stub, since the DataGridView paints the rows. In the library these
		/// two draw the cell and the group row, so an override that calls base gets no painting
		/// from them here.
		/// </summary>
		protected virtual void DrawRowCell(GridViewDrawArgs e, GridCellInfo cell)
		{
		}

		protected virtual void DrawGroupRow(GridViewDrawArgs e, GridGroupRowInfo ri)
		{
		}
	}

	public class GridElementsPainter
	{
		public GridElementsPainter(BaseView view)
		{
			View = view;
		}

		public BaseView View { get; }
		public ObjectPainter OpenCloseButton => CreateOpenCloseButtonPainter();
		protected virtual ObjectPainter CreateOpenCloseButtonPainter() => new ObjectPainter();
	}

	public class GridSkinElementsPainter : GridElementsPainter
	{
		public GridSkinElementsPainter(BaseView view) : base(view)
		{
		}
	}

	public class GridSkinPaintStyle : Registrator.ViewPaintStyle
	{
		public override string Name => "Skin";
		public override GridElementsPainter CreateElementsPainter(BaseView view) => new GridSkinElementsPainter(view);
	}
}

namespace DevExpress.XtraGrid.Skins
{
	public class SkinOpenCloseButtonObjectPainter : ObjectPainter
	{
		public SkinOpenCloseButtonObjectPainter(ISkinProvider provider)
		{
			Provider = provider;
		}

		public ISkinProvider Provider { get; }
	}
}

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
	public class GridRowNavigator
	{
		public GridRowNavigator(GridHandler handler)
		{
			Handler = handler;
		}

		public GridHandler Handler { get; }
		public GridView View => Handler.View;
	}

	public class GridNewRowNavigator : GridRowNavigator
	{
		public GridNewRowNavigator(GridHandler handler) : base(handler)
		{
		}

		protected virtual void SelectAll()
		{
		}
	}

	/// <summary>Handles a grid view's mouse and keyboard; the stand-in's DataGridView does that itself.</summary>
	public class GridHandler : BaseViewHandler
	{
		protected GridHitInfo fDownPointHitInfo;

		public GridHandler(GridView view) : base(view)
		{
			View = view;
		}

		public new GridView View { get; }
		public GridHitInfo DownPointHitInfo => fDownPointHitInfo;
		protected virtual Dragging.GridDragManager CreateDragManager() => new Dragging.GridDragManager(View);
		protected virtual GridRowNavigator CreateNewRowNavigator() => new GridNewRowNavigator(this);
		/// <summary>
		/// Empty in this stub, so no menu is ever shown through it. The library's handler checks
		/// here whether to show the context menu and shows it.
		/// </summary>
		protected virtual void DoCheckShowMenu()
		{
		}
	}
}

namespace DevExpress.XtraGrid.Dragging
{
	public class GridDragManager
	{
		public GridDragManager(GridView view)
		{
			View = view;
		}

		public GridView View { get; }
		protected virtual bool CheckColumnOptions(GridColumn drColumn, ColumnPositionInfo pInfo) => drColumn?.OptionsColumn.AllowMove ?? false;
	}
}

namespace DevExpress.XtraGrid.Views.Printing
{
	public class GridViewPrintInfo : BaseViewPrintInfo
	{
		public GridViewPrintInfo(PrintInfoArgs args) : base(args)
		{
		}

		protected List<object> Rows { get; } = new List<object>();
		public new GridView View => (GridView)base.View;
		protected GridViewInfo ViewViewInfo => (Args?.View as GridView)?.ViewInfo;
		/// <summary>
		/// Empty in this stub, so Rows stays empty unless an override fills it. The library builds
		/// the list of rows to print here.
		/// </summary>
		protected virtual void MakeRowList()
		{
		}

		protected virtual XtraPrinting.PaddingInfo GetCellPaddingInfo(int rowHandle, GridCellInfo cell) => new XtraPrinting.PaddingInfo(2);
	}
}

namespace DevExpress.XtraPrinting
{
	public class PaddingInfo
	{
		public PaddingInfo(int all) : this(all, all, all, all)
		{
		}

		public PaddingInfo(int left, int right, int top, int bottom)
		{
			Left = left;
			Right = right;
			Top = top;
			Bottom = bottom;
		}

		public int Left { get; }
		public int Right { get; }
		public int Top { get; }
		public int Bottom { get; }
	}
}

namespace DevExpress.XtraGrid.Views.Grid.Customization
{
	/// <summary>The list of the hidden columns in the customization form; a double click shows a column again.</summary>
	public class ColumnCustomizationListBox : ListBox
	{
		public ColumnCustomizationListBox(CustomizationForm form)
		{
			CustomizationForm = form;
			DrawMode = DrawMode.OwnerDrawVariable;
			DoubleClick += (s, e) => { if (SelectedItem != null) DoShowItem(SelectedItem); };
		}

		public CustomizationForm CustomizationForm { get; }
		public GridView View => CustomizationForm.View;
		protected ColumnCustomizationListBox ViewInfo => this;
		public AppearanceObject PaintAppearance { get; } = new AppearanceObject();
		public new ItemCollection Items => mItems ?? (mItems = new ItemCollection(this));
		private ItemCollection mItems;

		/// <summary>The list's items, with updates held back between BeginUpdate and EndUpdate.</summary>
		public class ItemCollection : IEnumerable
		{
			private readonly ColumnCustomizationListBox mOwner;

			internal ItemCollection(ColumnCustomizationListBox owner)
			{
				mOwner = owner;
			}

			private ListBox.ObjectCollection Inner => ((ListBox)mOwner).Items;
			public int Count => Inner.Count;
			public object this[int index] => Inner[index];
			public int Add(object item) => Inner.Add(item);
			public void Clear() => Inner.Clear();
			public bool Contains(object item) => Inner.Contains(item);
			public int IndexOf(object item) => Inner.IndexOf(item);
			public void Remove(object item) => Inner.Remove(item);
			public void BeginUpdate() => mOwner.BeginUpdate();
			public void EndUpdate() => mOwner.EndUpdate();
			public IEnumerator GetEnumerator() => Inner.GetEnumerator();
		}

		/// <summary>Lists the columns that are hidden and may be shown.</summary>
		public virtual void Populate()
		{
			BeginUpdate();
			try
			{
				Items.Clear();
				foreach (var column in View.Columns.Where(c => !c.Visible && c.OptionsColumn.ShowInCustomizationForm))
				{
					Items.Add(column);
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		public object GetItem(int index) => index >= 0 && index < Items.Count ? Items[index] : null;

		protected virtual void DoShowItem(object item)
		{
			if (item is GridColumn) ((GridColumn)item).Visible = true;
			Populate();
		}

		public virtual int GetItemHeight() => ItemHeight;

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			e.ItemHeight = GetItemHeight();
			RaiseMeasureItem(e);
		}

		protected virtual void RaiseMeasureItem(MeasureItemEventArgs e)
		{
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			if (e.Index < 0) return;
			e.DrawBackground();
			using (var cache = new GraphicsCache(e.Graphics))
			{
				DrawItemObject(cache, e.Index, e.Bounds, e.State);
			}
		}

		protected virtual void DrawItemObject(GraphicsCache cache, int index, Rectangle bounds, DrawItemState itemState)
		{
			TextRenderer.DrawText(cache.Graphics, Convert.ToString(GetItem(index)), Font, bounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Items.Count == 0) DrawHintForEmptyList(e);
		}

		protected virtual void DrawHintForEmptyList(PaintEventArgs e)
		{
		}

		public void Invalidate(Rectangle rect, bool invalidateChildren) => base.Invalidate(rect, invalidateChildren);
	}

	/// <summary>The form that lists the hidden columns of a view.</summary>
	public class CustomizationForm : Form
	{
		private ColumnCustomizationListBox mActiveListBox;

		public CustomizationForm(GridView view)
		{
			View = view;
			Text = "Customization";
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			ShowInTaskbar = false;
			Size = new Size(200, 300);
			CreateListBox();
		}

		public GridView View { get; }
		protected ColumnCustomizationListBox ActiveListBox => mActiveListBox;

		protected virtual void CreateListBox()
		{
			SetActiveListBox(new ColumnCustomizationListBox(this));
		}

		protected void SetActiveListBox(ColumnCustomizationListBox listBox)
		{
			if (mActiveListBox != null) Controls.Remove(mActiveListBox);
			mActiveListBox = listBox;
			listBox.Dock = DockStyle.Fill;
			Controls.Add(listBox);
		}

		public void UpdateListBox() => mActiveListBox?.Populate();

		public virtual void ShowCustomization(Point location)
		{
			UpdateListBox();
			if (location != Point.Empty)
			{
				StartPosition = FormStartPosition.Manual;
				Location = location;
			}
			Show(View.GridControl?.FindForm());
		}
	}
}

namespace DevExpress.XtraGrid.Controls
{
	/// <summary>The find panel: a text box whose text filters the view (after a short pause).</summary>
	public class FindControl : UserControl
	{
		private readonly Timer mTimer = new Timer { Interval = 400 };

		public FindControl(ColumnView view)
		{
			View = view;
			Height = 28;
			FindEdit = new MRUEdit { Dock = DockStyle.Fill };
			FindEdit.TextChanged += (s, e) => { mTimer.Stop(); mTimer.Start(); };
			mTimer.Tick += (s, e) =>
			{
				mTimer.Stop();
				View.FindFilterText = FindEdit.Text;
			};
			Controls.Add(FindEdit);
		}

		public ColumnView View { get; }
		public MRUEdit FindEdit { get; }

		public new bool Focus() => FindEdit.Focus();

		protected override void Dispose(bool disposing)
		{
			if (disposing) mTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}

namespace DevExpress.XtraGrid.Scrolling
{
	public class ScrollBarStandIn
	{
		public int Height { get; set; } = SystemInformation.HorizontalScrollBarHeight;
		public int Value { get; set; }
		public int Maximum { get; set; }
		public bool Visible { get; set; }
	}

	/// <summary>The scroll bars of a view (those of the DataGridView that shows it).</summary>
	public class ScrollInfo
	{
		private readonly GridView mView;

		public ScrollInfo(GridView view)
		{
			mView = view;
		}

		public ScrollBarStandIn HScroll { get; } = new ScrollBarStandIn();
		public ScrollBarStandIn VScroll { get; } = new ScrollBarStandIn();
		public bool HScrollVisible => HScroll.Visible;
		public bool VScrollVisible => VScroll.Visible;
		public int HScrollPosition => mView.LeftCoord;
		public int VScrollPosition => mView.TopRowIndex;
		public bool IsOverlapScrollBar => false;
		public event ScrollEventHandler VScroll_Scroll;
		public event ScrollEventHandler HScroll_Scroll;
	}
}

namespace DevExpress.XtraGrid.Menu
{
	/// <summary>The popup menu of a grid view.</summary>
	public class GridViewMenu : DXPopupMenu
	{
		public GridViewMenu(GridView view)
		{
			View = view;
		}

		public GridView View { get; }
	}

	/// <summary>The menu of a column header: sorting, best fit and hiding the column.</summary>
	public class GridViewColumnMenu : GridViewMenu
	{
		public GridViewColumnMenu(GridView view, GridColumn column) : base(view)
		{
			Column = column;
			if (column == null) return;
			Items.Add(new DXMenuItem(Localization.GridLocalizer.GetString(Localization.GridStringId.MenuColumnSortAscending), (s, e) => view.SortByMouse(column, false, false)) { Tag = Localization.GridStringId.MenuColumnSortAscending });
			Items.Add(new DXMenuItem(Localization.GridLocalizer.GetString(Localization.GridStringId.MenuColumnSortDescending), (s, e) => column.SortOrder = Data.ColumnSortOrder.Descending) { Tag = Localization.GridStringId.MenuColumnSortDescending });
			Items.Add(new DXMenuItem(Localization.GridLocalizer.GetString(Localization.GridStringId.MenuColumnClearSorting), (s, e) => column.SortOrder = Data.ColumnSortOrder.None) { Tag = Localization.GridStringId.MenuColumnClearSorting });
			Items.Add(new DXMenuItem(Localization.GridLocalizer.GetString(Localization.GridStringId.MenuColumnRemoveColumn), (s, e) => column.Visible = false) { BeginGroup = true, Tag = Localization.GridStringId.MenuColumnRemoveColumn });
			Items.Add(new DXMenuItem(Localization.GridLocalizer.GetString(Localization.GridStringId.MenuColumnBestFit), (s, e) => column.BestFit()) { Tag = Localization.GridStringId.MenuColumnBestFit });
		}

		public GridColumn Column { get; }
	}

	public class GridViewGroupPanelMenu : GridViewMenu
	{
		public GridViewGroupPanelMenu(GridView view) : base(view)
		{
		}
	}

	public class GridMenuItemClickEventArgs : EventArgs
	{
		public GridMenuItemClickEventArgs(GridColumn column, DXMenuItem item)
		{
			Column = column;
			DXMenuItem = item;
		}

		public GridColumn Column { get; }
		public DXMenuItem DXMenuItem { get; }
		public bool Handled { get; set; }
	}

	public delegate void GridMenuItemClickEventHandler(object sender, GridMenuItemClickEventArgs e);
}

namespace DevExpress.XtraGrid.Localization
{
	public enum GridStringId
	{
		MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnUnGroup, MenuColumnRemoveColumn,
		MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnBestFitAllColumns, MenuColumnFilterEditor, MenuColumnClearFilter,
		MenuColumnClearGrouping, MenuGroupPanelClearGrouping, MenuGroupPanelFullExpand, MenuGroupPanelFullCollapse, MenuColumnGroupBox,
		MenuColumnFindFilterShow, MenuColumnFindFilterHide, MenuColumnAutoFilterRowShow, MenuColumnAutoFilterRowHide,
	}

	public static class GridLocalizer
	{
		/// <summary>
		/// Builds the text from the id's own name, dropping the prefix and splitting the words
		/// (MenuColumnBestFit gives "Best Fit"). The library instead returns the text of its active
		/// localizer, which can differ from this.
		/// </summary>
		public static string GetString(GridStringId id) => System.Text.RegularExpressions.Regex.Replace(id.ToString().Replace("MenuColumn", string.Empty).Replace("MenuGroupPanel", string.Empty), "(?<=[a-z])(?=[A-Z])", " ");
	}
}
