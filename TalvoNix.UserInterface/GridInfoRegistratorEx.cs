/*
 * Plugs a customised grid view into DevExpress XtraGrid. The registrator hands the grid its own
 * view-info, handler and painter subclasses, and replaces the stock "Skin" paint style with one
 * that draws its own open/close buttons. GridViewInfoEx works out layout: fixed row heights, 1 px
 * padding, cell indents taken from GridViewEx, and where detail buttons go. GridPainterEx then
 * draws from that layout and from state kept on GridViewEx, resetting DrawCustomButtonType after
 * each custom button. Print info uses the same indent and drops some empty group rows. The handler
 * and drag manager change mouse-down tracking, menu filtering and column drops.
 */
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Dragging;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Skins;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraPrinting;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace TalvoNix.UserInterface
{
    /// <summary>
    /// Factory that XtraGrid queries for the view named "GridViewEx". Each Create method casts the
    /// incoming view with `as`, so a view of another type reaches the constructor as null.
    /// </summary>
    public class GridInfoRegistratorEx : GridInfoRegistrator
    {
        public override string ViewName
        {
            get { return "GridViewEx"; }
        }

        public override BaseView CreateView(DevExpress.XtraGrid.GridControl grid)
        {
            return new GridViewEx(grid);
        }

        public override DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo CreateViewInfo(DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            return new GridViewInfoEx(view as GridViewEx);
        }

        public override DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler CreateHandler(DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            return new GridHandlerEx(view as GridViewEx);
        }

        public override BaseViewPainter CreatePainter(BaseView view)
        {
            return new GridPainterEx(view as GridViewEx);
        }

        protected override void RegisterViewPaintStyles()
        {
            base.RegisterViewPaintStyles();
            // The stock skin style is taken out before the subclass is added, so the Ex style
            // stands in its place under the skin paint style.
            this.PaintStyles.Remove(this.PaintStyles["Skin"]);
            PaintStyles.Add(new GridSkinPaintStyleEx());
        }
    }

    /// <summary>
    /// Layout calculation for GridViewEx. Several overrides cast View to GridViewEx, so it expects
    /// to be built by the registrator above.
    /// </summary>
    public class GridViewInfoEx : GridViewInfo
    {
        public GridViewInfoEx(GridView gridView)
            : base(gridView)
        {
            // The header filter is not forced on, and row info is rebuilt rather than taken from
            // the reusable-row cache.
            ForceDisplayHeaderFilter = false;
            AllowRowReusableCache = false;
        }

        /// <summary>
        /// The internal wrappers here and below expose protected base calculations to other code in
        /// this assembly.
        /// </summary>
        internal int InternalGetFooterPanelHeight()
        {
            return GetFooterPanelHeight();
        }

        internal int InternalGetFilterPanelHeight()
        {
            return GetFilterPanelHeight();
        }

        protected override void UpdateFilterPanelInfo()
        {
            base.UpdateFilterPanelInfo();
            FilterPanel.ShowActiveButton = false;
            FilterPanel.ShowCustomizeButton = false;
        }

        /// <summary>
        /// One shared 1 px padding on every side replaces the skin's cell padding, so cell content
        /// sits 1 px in from each edge.
        /// </summary>
        private static Padding FastPadding = new Padding(1);
        protected override Padding GetSkinnedCellPadding()
        {
            return FastPadding;
        }

        /// <summary>
        /// Starts from the column panel. If the last column ends before the panel does, the width
        /// is trimmed to that column's right edge; for example, a panel at X=0 with Right=500 and a
        /// last column ending at 420 gives width 420. When that last column is the fixed-left
        /// column, FixedLineWidth is added so the fixed separator line is included. With no
        /// columns, the whole panel is used.
        /// </summary>
        protected override void CalcDataRight()
        {
            Rectangle rect = ViewRects.ColumnPanel;
            GridColumnInfoArgs ci = ColumnsInfo.LastColumnInfo;
            if(ci != null)
            {
                if (ci.Bounds.Right < rect.Right)
                {
                    rect.Width = ci.Bounds.Right - rect.X;
                }
            }
            if (ci != null && ci.Column == this.FixedLeftColumn)
                rect.Width += this.View.FixedLineWidth;
            this.ViewRects.DataRectRight = rect;
        }

        /// <summary>
        /// Minimum row height and minimum editor height are both pinned to View.RowHeight rather
        /// than derived from fonts or appearances.
        /// </summary>
        protected override int CalcMinRowHeight()
        {
            return View.RowHeight;
        }

        public override int CalcMinEditorHeight(DevExpress.Utils.AppearanceObject[] styles)
        {
            return View.RowHeight;
        }

        internal int CalcMinColumnRowHeightInternal(int headerHeight)
        {
            return this.CalcMinColumnRowHeight(headerHeight);
        }

        /// <summary>
        /// The new-item row never gets a button. With ShowCustomDetailButtons on, only the first
        /// cell of the first row line (CellIndex 0, StartRow 0) shows it.
        /// </summary>
        protected override bool GetShowDetailButtonInCell(GridDataRowInfo ri, GridColumnInfoArgs ci)
        {
            if (ri.IsNewItemRow)
                return false;
            if (((GridViewEx)View).ShowCustomDetailButtons)
            {
                return ci.Info.CellIndex == 0 && ci.Info.StartRow == 0;
            }
            return base.GetShowDetailButtonInCell(ri, ci);
        }

        /// <summary>
        /// Detail views that do not have focus are laid out at DetailLevel.None.
        /// </summary>
        protected override DetailLevel CalcRowCellDetailLevel(int rowHandle, GridColumn column, bool ignoreFocused)
        {
            if (View.IsDetailView && !View.IsFocusedView) return DetailLevel.None;
            return base.CalcRowCellDetailLevel(rowHandle, column, ignoreFocused);
        }

        /// <summary>
        /// Set only while LoadRowsCore runs and cleared afterwards. CalcRowAutoHeight falls back to
        /// it when the base passes null column info; outside a load the fallback is itself null.
        /// </summary>
        private GridColumnsInfo mVisibleColumnsInfo = null;
        protected override GridRowCollection LoadRowsCore(GridRowsLoadInfo e)
        {
            int cwidth = 0;
            mVisibleColumnsInfo = CreateVisibleColumnsInfo(ref cwidth, false);
            GridRowCollection result = base.LoadRowsCore(e);
            mVisibleColumnsInfo = null;
            return result;
        }
        protected override int CalcRowAutoHeight(Graphics g, GridColumnsInfo colInfo, int rowHandle, int rowVisibleIndex, bool useCache, int level)
        {
            if (colInfo == null) colInfo = mVisibleColumnsInfo;
            return base.CalcRowAutoHeight(g, colInfo, rowHandle, rowVisibleIndex, useCache, level);
        }
        /// <summary>
        /// Moves the cell button 5 px below the cell top, matching where GridPainterEx draws its
        /// custom button. A button with positive width reserves its width plus 4 px, and the view's
        /// indent is added to that. Example: bounds X=100, W=80, padding 1, a 9 px button and
        /// indent 0 give cellIndent 13, so the value rect starts at X=114 with width 80-2-13=65.
        /// </summary>
        protected override GridCellInfo CalcRowCellDrawInfoCore(GridDataRowInfo ri, GridColumnInfoArgs ci, GridCellInfo cell, GridColumnInfoArgs nextColumn, bool calcEditInfo, GridRow nextRow, bool allowCache, Rectangle cellBounds)
        {
            GridCellInfo info = base.CalcRowCellDrawInfoCore(ri, ci, cell, nextColumn, calcEditInfo, nextRow, allowCache, cellBounds);
            if (info == null) return info;
            int cellIndent = 0;
            if (info.CellButtonRect != Rectangle.Empty)
            {
                info.CellButtonRect.Y = info.Bounds.Y + 5;
                if (!(info.CellButtonRect.Width <= 0))
                {
                    cellIndent = info.CellButtonRect.Width + 4;
                }
            }
            cellIndent += this.GetCellIndent(info);
            if (cellIndent > 0)
            {
                Padding cpadding = this.CellPadding;
                info.CellValueRect = new Rectangle(info.Bounds.X + cpadding.Left + cellIndent, info.Bounds.Y + cpadding.Top,
                    info.Bounds.Width - cpadding.Horizontal - cellIndent, info.Bounds.Height - cpadding.Vertical);
            }
            return info;
        }

        /// <summary>
        /// Cells without a column get no indent. All others defer to GridViewEx.GetCellIndent,
        /// which print padding also uses.
        /// </summary>
        public override int GetCellIndent(GridCellInfo cell)
        {
            if (cell.Column == null)
                return 0;
            return ((GridViewEx)View).GetCellIndent(cell);
        }

        /// <summary>
        /// Left-to-right only. scrollWidth is the last column's width minus the vertical scrollbar
        /// size when that bar is visible. Example: rows right edge 600, db.X 20, last column 100
        /// wide, 17 px scrollbar gives scrollWidth 83 and width 600-20-83=497.
        /// </summary>
        protected override Rectangle CalcGroupRowDataBounds(GridRowInfo ri, Rectangle db)
        {
            if (!IsRightToLeft)
            {
                int scrollWidth = ColumnsInfo[ColumnsInfo.Count - 1].Bounds.Width - (VScrollBarPresence == ScrollBarPresence.Visible ? VScrollSize : 0);
                if (ViewRects.Rows.Right > db.Right)
                {
                    db.Width = (ViewRects.Rows.Right - db.X) - scrollWidth;
                }
            }
            return db;
        }

        /// <summary>
        /// Reports the view's own horizontal scroll setting.
        /// </summary>
        public override ScrollVisibility HorzScrollVisibility
        {
            get
            {
                return base.View.HorzScrollVisibility;
            }
        }

        /// <summary>
        /// For an embedded detail child outside the advanced pass, the horizontal bar is forced
        /// visible when the view is scrolled right or its columns are wider than the panel.
        /// </summary>
        protected override void UpdateHScrollBarPresence(bool adv)
        {
            base.UpdateHScrollBarPresence(adv);
            if (!adv && IsEmbeddedDetailChild)
            {
                if (View.LeftCoord > 0 || ViewRects.ColumnTotalWidth > ViewRects.ColumnPanelWidth)
                    SetHScrollBarPresence(ScrollBarPresence.Visible);
            }
        }

        /// <summary>
        /// An embedded detail child with a visible horizontal bar shows horizontal lines whatever
        /// the base decides.
        /// </summary>
        protected override bool GetShowHorizontalLines(int rowHandle, int rowVisibleIndex)
        {
            if (IsEmbeddedDetailChild && HScrollBarPresence == ScrollBarPresence.Visible) return true;
            return base.GetShowHorizontalLines(rowHandle, rowVisibleIndex);
        }
    }

    public class GridViewPrintInfoEx : GridViewPrintInfo
    {
        public GridViewPrintInfoEx(PrintInfoArgs args)
            : base(args)
        {
        }
        /// <summary>
        /// Printed padding is the user padding plus 4 px (and the cell indent) on the left, 3 px on
        /// the right, and 2 px top and bottom. For example, zero user padding and an indent of 10
        /// give a left padding of 14.
        /// </summary>
        protected override PaddingInfo GetCellPaddingInfo(int rowHandle, GridCellInfo cell)
        {
            int cellIndent = ViewViewInfo.GetCellIndent(cell);
            GridView v = View;
            return new PaddingInfo(v.UserCellPadding.Left + 4 + cellIndent, View.UserCellPadding.Right + 3, View.UserCellPadding.Top + 2, v.UserCellPadding.Bottom + 2);
        }

        /// <summary>
        /// Walks the list backwards so RemoveAt does not shift rows still to be visited. A group
        /// row is removed only if its value is null or prints as empty, it is nested (Level &gt;
        /// 0), and its sort column's Tag is an int above 1.
        /// </summary>
        protected override void MakeRowList()
        {
            base.MakeRowList();
            GridDataControllerEx dataController = ((GridViewEx)View).DataControllerEx;
            for (int i = Rows.Count - 1; i >= 0; i--)
            {
                int rowHandle = (int)Rows[i];
                if (dataController.IsGroupRowHandle(rowHandle))
                {
                    if (string.IsNullOrEmpty(dataController.GetGroupRowValue(rowHandle)?.ToString()))
                    {
                        var grinfo = dataController.GroupInfo.GetGroupRowInfoByHandle(rowHandle);
                        if (grinfo.Level > 0)
                        {
                            var sortInfo = dataController.SortInfo;
                            object tag = sortInfo[grinfo.Level]?.ColumnInfo?.Tag;
                            if (tag is int groupId)
                            {
                                if (groupId > 1)
                                {
                                    Rows.RemoveAt(i);
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    public class GridHandlerEx : GridHandler
    {

        public GridHandlerEx(GridView view)
            : base(view) { }

        protected override GridRowNavigator CreateNewRowNavigator()
        {
            return new GridNewRowNavigatorEx(this);
        }

        protected override GridDragManager CreateDragManager()
        {
            return new GridDragManagerEx(View);
        }

        /// <summary>
        /// Keeps the mouse-down hit row aligned after an insert at listSourceRow. Handles at or
        /// past it shift by one, so 5 becomes 6 after an insert at 3. A press on the new-item row
        /// is moved to the inserted row.
        /// </summary>
        public void HandleItemAdded(int listSourceRow)
        {
            if (fDownPointHitInfo != null)
            {
                if (fDownPointHitInfo.RowHandle >= listSourceRow)
                    fDownPointHitInfo.RowHandle++;
                else if (fDownPointHitInfo.RowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                    fDownPointHitInfo.RowHandle = listSourceRow;
            }
        }

        protected override void DoCheckShowMenu()
        {
            // The filter editor is allowed only when the mouse press hit a column, and this is set
            // before the base decides on the menu.
            this.View.OptionsFilter.AllowFilterEditor = DownPointHitInfo.InColumn;
            base.DoCheckShowMenu();
        }
    }
    
    public class GridNewRowNavigatorEx : GridNewRowNavigator
    {
        public GridNewRowNavigatorEx(GridHandler handler) : base(handler)
        {
        }

        protected override void SelectAll()
        {
            // Select-all from the new-item row navigator selects every row of the view.
            View.SelectAll();
        }
    }

    public class GridDragManagerEx : GridDragManager
    {
        public GridDragManagerEx(GridView view)
            : base(view)
        {
        }

        protected override bool CheckColumnOptions(GridColumn drColumn, ColumnPositionInfo pInfo)
        {
            // Column drops are accepted whatever the column's own options say.
            return true;
        }
    }

    public class GridPainterEx : GridPainter
    {
        /// <summary>
        /// One painter instance is reused for every custom detail button.
        /// </summary>
        DetailButtonObjectPainterEx mCustomDetailButtonPainter;
        public GridPainterEx(GridView view)
            : base(view)
        {
            mCustomDetailButtonPainter = new DetailButtonObjectPainterEx();
        }

        /// <summary>
        /// The custom plus is drawn when custom buttons are on and the standard ones are hidden. A
        /// custom button is also drawn whenever the view has asked for a button type, and Minus
        /// means expanded. The 9x9 box at X+4, Y+5 lines up with the button offset set in
        /// CalcRowCellDrawInfoCore. An exception is written to the console and not rethrown, so
        /// painting goes on.
        /// </summary>
        protected override void DrawRowCell(GridViewDrawArgs e, GridCellInfo cell)
        {
            try
            {
                base.DrawRowCell(e, cell);
                GridViewEx view = (GridViewEx)View;
                // 绘制自定义展开/收起按钮
                if (!cell.CellButtonRect.IsEmpty)
                {
                    bool drawRealPlus = view.ShowCustomDetailButtons && !view.IsShowDetailButtons;
                    bool drawMinus = view.DrawCustomButtonType != GridViewEx.CustomButtonType.None;
                    if (drawRealPlus || drawMinus)
                    {
                        var rc = new Rectangle(cell.Bounds.X + 4, cell.Bounds.Y + 5, 9, 9);
                        var expanded = view.DrawCustomButtonType == GridViewEx.CustomButtonType.Minus;
                        ObjectPainter.DrawObject(e.Cache, mCustomDetailButtonPainter,
                            new DevExpress.XtraGrid.Drawing.DetailButtonObjectInfoArgs(rc, expanded, !drawMinus));
                        // Reset after drawing, so one request applies to a single cell.
                        view.DrawCustomButtonType = GridViewEx.CustomButtonType.None;
                    }
                }
                view.HandleBlockSelectDrawing(e, cell);
                view.OnPostDrawRowCell(e, cell);
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        protected override void DrawGroupRow(GridViewDrawArgs e, GridGroupRowInfo ri)
        {
            ri.DrawMoreIcons = false;
            // The group id comes from the Tag of the level's sort column, or 0 when that Tag is
            // not an int. The appearance is then chosen by state, level and group id.
            int groupId = ((GridViewEx)ri.View).DataControllerEx.SortInfo[ri.Level].
                ColumnInfo.Tag as int? ?? default;
            ri.Appearance = ((GridViewEx)ri.View).GetLevelStyleEx(ri.RowState, ri.Level, groupId);
            base.DrawGroupRow(e, ri);
        }

        /// <summary>
        /// When summaries align under columns, the cell runs from the data bounds' X to the left
        /// edge of the first non-group column. It runs to the fixed-left column's right edge
        /// instead when one exists.
        /// </summary>
        private Rectangle GetGroupCellBounds(GridGroupRowInfo ri)
        {
            Rectangle db = ri.DataBounds;
            if (ri.ViewInfo.IsAlignGroupRowSummariesUnderColumns)
            {
                var leftColumn = GetFirstNonGroupColumnInfo(ri.ViewInfo.ColumnsInfo);
                if (leftColumn != null)
                {
                    int right = leftColumn.Bounds.X;
                    leftColumn = FindFixedLeft(ri.ViewInfo);
                    if (leftColumn != null)
                    {
                        right = leftColumn.Bounds.Right;
                    }
                    db = new Rectangle(ri.DataBounds.X, ri.DataBounds.Top, right - ri.DataBounds.X, ri.DataBounds.Height);
                }
            }
            return db;
        }

        /// <summary>
        /// Returns the first real column that is not grouped, or null if there is none.
        /// </summary>
        internal GridColumnInfoArgs GetFirstNonGroupColumnInfo(GridColumnsInfo gcinfo)
        {
            for (int i = 0; i < gcinfo.Count; i++)
            {
                GridColumnInfoArgs ci = gcinfo[i];
                if (ci.Type == GridColumnInfoType.Column && ci.Column.GroupIndex < 0)
                {
                    return ci;
                }
            }
            return null;
        }

        private GridColumnInfoArgs FindFixedLeft(GridViewInfo viewInfo)
        {
            // Without a fixed-left column there is nothing to look up.
            if (viewInfo.FixedLeftColumn == null) return null;
            return viewInfo.ColumnsInfo[viewInfo.FixedLeftColumn];
        }
    }

    public class GridSkinPaintStyleEx : GridSkinPaintStyle
    {
        /// <summary>
        /// Elements painter whose open/close button uses the hand-drawn painter below.
        /// </summary>
        public override GridElementsPainter CreateElementsPainter(BaseView view)
        {
            return new GridSkinElementsPainterEx(view);
        }
    }

    public class GridSkinElementsPainterEx: GridSkinElementsPainter
    {
        public GridSkinElementsPainterEx(BaseView view)
            :base(view)
        {

        }

        protected override DevExpress.Utils.Drawing.ObjectPainter CreateOpenCloseButtonPainter()
        {
            return new SkinOpenCloseButtonObjectPainterEx(View);
        }
    }

    public class SkinOpenCloseButtonObjectPainterEx : SkinOpenCloseButtonObjectPainter
    {
        public SkinOpenCloseButtonObjectPainterEx(ISkinProvider provider)
            :base(provider)
        {
        }

        /// <summary>
        /// Draws a 9x9 box shifted 1 px left and 3 px down, with a dark fill inside a 1 px border.
        /// A 5x1 light bar sits across the centre row of the 7x7 interior (top+3). A 1x5 vertical
        /// bar is added when the button is closed, so closed shows plus and open shows minus.
        /// </summary>
        public override void DrawObject(ObjectInfoArgs e)
        {
            bool opened = ((OpenCloseButtonInfoArgs)e).Opened;
            Brush bc = SystemBrushes.ControlLightLight;
            Brush bs = SystemBrushes.ControlDarkDark;
            Pen ps = SystemPens.ControlDark;
            Rectangle bounds = new Rectangle(e.Bounds.X - 1, e.Bounds.Y + 3, 9, 9);
            DevExpress.Utils.Paint.XPaint.Graphics.DrawRectangle(e.Graphics, ps, bounds);
            bounds.Inflate(-1, -1);
            e.Cache.Paint.FillRectangle(e.Graphics, bs, bounds);
            int offset = 1;
            e.Cache.Paint.FillRectangle(e.Graphics, bc, new Rectangle(bounds.Left + offset, bounds.Top + offset + 2, 5, 1));
            if (!opened)
            {
                e.Cache.Paint.FillRectangle(e.Graphics, bc, new Rectangle(bounds.Left + offset + 2, bounds.Top + offset, 1, 5));
            }
        }
    }

    /// <summary>
    /// 自绘收展按钮
    /// </summary>
    public class DetailButtonObjectPainterEx : DetailButtonObjectPainter
    {
        /// <summary>
        /// Same glyph as the skin open/close painter but inside the given bounds, with lighter
        /// colours when the state is Disabled.
        /// </summary>
        public override void DrawObject(ObjectInfoArgs e)
        {
            DetailButtonObjectInfoArgs info = e as DetailButtonObjectInfoArgs;
            Brush bc, bs;
            Rectangle bounds = e.Bounds;
            Graphics gr = e.Graphics;
            Pen ps;
            if (e.State == ObjectState.Disabled)
            {
                bc = SystemBrushes.ControlLightLight;
                bs = SystemBrushes.ControlLight;
                ps = SystemPens.ControlLightLight;
            }
            else
            {
                bc = SystemBrushes.ControlLightLight;
                bs = SystemBrushes.ControlDarkDark;
                ps = SystemPens.ControlDark;
            }
            DevExpress.Utils.Paint.XPaint.Graphics.DrawRectangle(gr, ps, bounds);
            bounds.Inflate(-1, -1);
            e.Cache.Paint.FillRectangle(gr, bs, bounds);
            int offset = 1;
            e.Cache.Paint.FillRectangle(gr, bc, new Rectangle(bounds.Left + offset, bounds.Top + offset + 2, 5, 1));
            if (!info.Expanded)
            {
                e.Cache.Paint.FillRectangle(gr, bc, new Rectangle(bounds.Left + offset + 2, bounds.Top + offset, 1, 5));
            }
        }
    }
}
