/*
 * Builds a timesheet editing form on top of the designer layout. The constructor creates the
 * lookup and date editors and the grids in code, and places them in the designer's table layouts
 * and panels. The details and totals grids for employees and expenses share two panels, pnlDetails
 * and pnlDetailTotals, so the tab events and ForceTabPage decide which pair is visible. Three
 * horizontal split containers are kept at one splitter distance, and their top panels are scrolled
 * together through ScrollableControl members reached by reflection. The expense tab and the totals
 * column are shown or removed by comparing mShowExpenses and mShowTotals with the current layout.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using TalvoNix.DataAccess;

namespace TalvoNix.UserInterface
{
    public partial class TimesheetRecordForm : HDBaseForm
    {
        #region Fields and Ctor

        /// <summary>
        /// Wanted state of the Expenses tab; ShowHideExpensesView compares it with
        /// HasExpenseControls and changes the layout only when they differ.
        /// </summary>
        protected bool mShowExpenses;
        /// <summary>
        /// Wanted state of the totals column; ShowHideTotalsView compares it with HasTotalControls
        /// and acts only on a mismatch.
        /// </summary>
        protected bool mShowTotals;
        protected bool mUseTrackingCodeColumnView;
        /// <summary>
        /// Right-hand splitter distance saved when the totals column collapses; the constructor's
        /// -1 means nothing saved, and a restore happens only when the value is above 0.
        /// </summary>
        protected int mTotalsSplitterDistance;
        /// <summary>
        /// True only while ScrollHorizonalSplitterPanel pushes one panel's scroll position to the
        /// others; it is cleared again at the end of that method.
        /// </summary>
        protected bool mIsForcedScrollInProgress;
        /// <summary>
        /// Cached handle to ScrollableControl.SetDisplayRectLocation, looked up by reflection on
        /// the first call to ScrollScrollableControl; it stays null if the lookup finds nothing.
        /// </summary>
        private MethodInfo mSetDisplayRectLocationMethod;
        /// <summary>
        /// Cached handle to ScrollableControl.AdjustFormScrollbars, looked up only the first time a
        /// caller asks for scrollbar adjustment.
        /// </summary>
        private MethodInfo mAdjustFormScrollbarsMethod;

        /// <summary>
        /// The flags are set before InitializeComponent, then the runtime controls are added while
        /// layout is suspended, and the tab events are hooked last so they see fully built grids.
        /// </summary>
        public TimesheetRecordForm()
        {
            mShowExpenses = true;
            mShowTotals = true;
            mUseTrackingCodeColumnView = true;
            mTotalsSplitterDistance = -1;

            InitializeComponent();
            // Puts tlpMain at index 0 of the form's controls, which is the front of the z-order.
            Controls.SetChildIndex(tlpMain, 0);

            // Suspend layouts of child controls:
            tlpMain.SuspendLayout();
            tlpHeader.SuspendLayout();
            panel1.SuspendLayout();
            splitContVertMain.Panel1.SuspendLayout();
            splitContVertMain.Panel2.SuspendLayout();
            splitContVertMain.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPageDiary.SuspendLayout();
            tlpTags.SuspendLayout();
            splitContVertRight.Panel1.SuspendLayout();
            splitContVertRight.Panel2.SuspendLayout();
            splitContVertRight.SuspendLayout();
            tlpCenter.SuspendLayout();
            pnlBottomCenter.SuspendLayout();
            tlpRight.SuspendLayout();
            // The form itself is suspended last; every SuspendLayout in this block has a matching
            // ResumeLayout(false) after the grids are added, so the many Add calls cause no layout
            // until then.
            SuspendLayout();

            // Change text alignment in lable controls at header region:
            foreach (Control control in tlpHeader.Controls)
                if (control is Label)
                    control.Padding = new Padding(0, 1, 0, 0);

            // Set up LookUpEdit controls:
            SetUpControl(ref lkupForeman, "lkupForeman", 92, 22, 112 + 24, tlpHeader, 1, 1);

            // Set up DateEdit controls:
            SetUpControl(ref datePeriodStart, "datePeriodStart", 312, 0, 100, tlpHeader, 3, 0);
            // The x, y and width values only set the initial Location and Size; because Dock is
            // Fill, the table cell given by col and row decides the final bounds.
            SetUpControl(ref datePeriodEnd, "datePeriodEnd", 312, 22, 100, tlpHeader, 3, 1);

            // Set up LookUpEdit controls:
            SetUpControl(ref lkupWeather, "lkupWeather", 62, 2, 96 + 24, tlpTags, 1, 1);
            // The tag editors form two columns. lkupTag1 to lkupTag7 go in column 1, rows 2 to 8,
            // and lkupTag8 to lkupTag15 go in column 3, rows 1 to 8. Each sits beside the label
            // the designer put in column 0 or 2 of the same row, and y steps by 24 per row.
            SetUpControl(ref lkupTag1, "lkupTag1", 62, 26, 96 + 24, tlpTags, 1, 2);
            SetUpControl(ref lkupTag2, "lkupTag2", 62, 50, 96 + 24, tlpTags, 1, 3);
            SetUpControl(ref lkupTag3, "lkupTag3", 62, 74, 96 + 24, tlpTags, 1, 4);
            SetUpControl(ref lkupTag4, "lkupTag4", 62, 98, 96 + 24, tlpTags, 1, 5);
            SetUpControl(ref lkupTag5, "lkupTag5", 62, 122, 96 + 24, tlpTags, 1, 6);
            SetUpControl(ref lkupTag6, "lkupTag6", 62, 146, 96 + 24, tlpTags, 1, 7);
            SetUpControl(ref lkupTag7, "lkupTag7", 62, 170, 96 + 24, tlpTags, 1, 8);
            SetUpControl(ref lkupTag8, "lkupTag8", 270, 2, 96 + 24, tlpTags, 3, 1);
            SetUpControl(ref lkupTag9, "lkupTag9", 270, 26, 96 + 24, tlpTags, 3, 2);
            SetUpControl(ref lkupTag10, "lkupTag10", 270, 50, 96 + 24, tlpTags, 3, 3);
            SetUpControl(ref lkupTag11, "lkupTag11", 270, 74, 96 + 24, tlpTags, 3, 4);
            SetUpControl(ref lkupTag12, "lkupTag12", 270, 98, 96 + 24, tlpTags, 3, 5);
            SetUpControl(ref lkupTag13, "lkupTag13", 270, 122, 96 + 24, tlpTags, 3, 6);
            SetUpControl(ref lkupTag14, "lkupTag14", 270, 146, 96 + 24, tlpTags, 3, 7);
            SetUpControl(ref lkupTag15, "lkupTag15", 270, 170, 96 + 24, tlpTags, 3, 8);

            // Set tab index values:
            SetTabIndex(tlpHeader);
            // Runs after the editors are added, so they get indices too; lkupTag8 at column 3, row
            // 1 gets 301, and lkupWeather at column 1, row 1 gets 101.
            SetTabIndex(tlpTags);

            // Set up grids:
            gridCostItems = CreateCostItemGrid("gridCostItems", true, true, true);
            // The cost item grid is editable, allows column resizing and scrolls vertically when
            // needed.
            pnlTopCenter.Controls.Add(gridCostItems);

            // The totals copy is read-only and never shows a vertical scrollbar; its columns are
            // auto-sized and the Tab key does not move between its cells.
            gridCostItemTotals = CreateCostItemGrid("gridCostItemTotals", false, false, true);
            gridCostItemTotals.PrimaryView.OptionsNavigation.UseTabKey = false;
            gridCostItemTotals.PrimaryView.OptionsView.ColumnAutoWidth = true;
            pnlTopRight.Controls.Add(gridCostItemTotals);

            // The employee and expense master grids each fill their own tab page panel, so tab
            // switching needs no visibility handling for them.
            gridEmployees = CreateMasterGrid("gridEmployees");
            pnlEmplMach.Controls.Add(gridEmployees);

            gridExpenses = CreateMasterGrid("gridExpenses");
            pnlExpenses.Controls.Add(gridExpenses);

            // Both details grids are docked to fill the same pnlDetails. Only the employee one
            // starts visible because the designer selects tabPageEmplMach first.
            gridEmployeeTimes = CreateDetailsGrid("gridEmployeeTimes", true);
            pnlDetails.Controls.Add(gridEmployeeTimes);

            gridExpenseDetails = CreateDetailsGrid("gridExpenseDetails", false);
            pnlDetails.Controls.Add(gridExpenseDetails);

            // Same sharing for pnlDetailTotals: the employee totals grid starts visible and the
            // expense totals grid starts hidden.
            gridEmployeeTotals = CreateTotalsGrid("gridEmployeeTotals", true);
            pnlDetailTotals.Controls.Add(gridEmployeeTotals);

            gridExpenseTotals = CreateTotalsGrid("gridExpenseTotals", false);
            pnlDetailTotals.Controls.Add(gridExpenseTotals);

            // Resume layouts of child controls:
            tlpMain.ResumeLayout(false);
            // ResumeLayout(false) re-enables layout without running it; tlpHeader, which received
            // lkupForeman and the date editors, is laid out at once through PerformLayout.
            tlpHeader.ResumeLayout(false);
            tlpHeader.PerformLayout();
            panel1.ResumeLayout(false);
            splitContVertMain.Panel1.ResumeLayout(false);
            splitContVertMain.Panel2.ResumeLayout(false);
            splitContVertMain.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPageDiary.ResumeLayout(false);
            tlpTags.ResumeLayout(false);
            splitContVertRight.Panel1.ResumeLayout(false);
            splitContVertRight.Panel2.ResumeLayout(false);
            splitContVertRight.ResumeLayout(false);
            tlpCenter.ResumeLayout(false);
            pnlBottomCenter.ResumeLayout(false);
            tlpRight.ResumeLayout(false);
            ResumeLayout(false);

            // Trigger visual style changes:
            HandleVisualStyleChanged();

            // Hook events which are handled by base class:
            tabControl1.Selecting += HandleTabPageSelecting;
            // Deselecting hides the grid pair of the page being left, and Selecting shows the pair
            // of the page being entered, so the shared panels show at most one pair.
            tabControl1.Deselecting += HandleTabPageDeselecting;
        }

        #endregion

        #region Private and Protected Methods

        /// <summary>
        /// Called once from the constructor; it sets the form icon from the Timesheets.svg image
        /// through Utility.GetIcon.
        /// </summary>
        protected override void HandleVisualStyleChanged()
        {
            Icon = Utility.GetIcon("Timesheets.svg");
        }

        /// <summary>
        /// Builds a headerless grid with filtering, grouping, sorting and row sizing switched off.
        /// editable sets cell editing, showLines allows column resizing, and vertScroll chooses
        /// Auto or Never for the vertical scrollbar. The horizontal scrollbar is always shown.
        /// </summary>
        private GridControlEx CreateCostItemGrid(string gridName, bool editable, bool showLines, bool vertScroll)
        {
            GridControlEx gridControl = new GridControlEx();
            gridControl.AllowFixMenus = false;
            gridControl.Dock = DockStyle.Fill;
            gridControl.Name = gridName;
            gridControl.IsBlockSelectAllowed = false;

            gridControl.PrimaryView.OptionsBehavior.Editable = editable;
            gridControl.PrimaryView.OptionsCustomization.AllowFilter = false;
            gridControl.PrimaryView.OptionsCustomization.AllowGroup = false;
            gridControl.PrimaryView.OptionsCustomization.AllowRowSizing = false;
            gridControl.PrimaryView.OptionsCustomization.AllowSort = false;
            gridControl.PrimaryView.OptionsCustomization.AllowColumnResizing = showLines;
            gridControl.PrimaryView.OptionsView.ShowColumnHeaders = false;
            gridControl.PrimaryView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridControl.PrimaryView.OptionsView.ShowAutoFilterRow = false;
            gridControl.PrimaryView.OptionsView.ShowFooter = false;
            gridControl.PrimaryView.OptionsView.ShowGroupPanel = false;
            gridControl.PrimaryView.OptionsView.ShowIndicator = false;

            // Without lines the grid shows no highlighting for the focused cell, the focused row
            // or the hidden selection.
            if (!showLines)
            {
                gridControl.PrimaryView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridControl.PrimaryView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridControl.PrimaryView.OptionsSelection.EnableAppearanceHideSelection = false;
            }

            gridControl.PrimaryView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            gridControl.PrimaryView.HorzScrollVisibility = ScrollVisibility.Always;
            gridControl.PrimaryView.VertScrollVisibility = vertScroll ? ScrollVisibility.Auto : ScrollVisibility.Never;
            return gridControl;
        }

        /// <summary>
        /// Master grids keep the default sort and filter options; only grouping, the group panel
        /// and the auto-filter row are turned off, and a footer is shown.
        /// </summary>
        private GridControlEx CreateMasterGrid(string gridName)
        {
            GridControlEx gridControl = new GridControlEx();
            gridControl.Dock = DockStyle.Fill;
            gridControl.Name = gridName;
            gridControl.Margin = new Padding(0);

            gridControl.PrimaryView.OptionsCustomization.AllowGroup = false;
            gridControl.PrimaryView.OptionsView.ShowAutoFilterRow = false;
            gridControl.PrimaryView.OptionsView.ShowFooter = true;
            gridControl.PrimaryView.OptionsView.ShowGroupPanel = false;
            gridControl.PrimaryView.HorzScrollVisibility = ScrollVisibility.Always;
            gridControl.PrimaryView.VertScrollVisibility = ScrollVisibility.Auto;
            return gridControl;
        }

        /// <summary>
        /// Details grids are editable and show headers and a footer. Column moving, quick hiding,
        /// sorting, filtering and the footer or group panel menus are disabled. visible sets
        /// whether the grid starts shown.
        /// </summary>
        private GridControlEx CreateDetailsGrid(string gridName, bool visible)
        {
            GridControlEx gridControl = new GridControlEx();
            gridControl.AllowFixMenus = false;
            gridControl.Dock = DockStyle.Fill;
            gridControl.Name = gridName;
            gridControl.Visible = visible;
            gridControl.IsBlockSelectAllowed = false;

            gridControl.PrimaryView.OptionsBehavior.Editable = true;
            gridControl.PrimaryView.OptionsCustomization.AllowColumnMoving = false;
            gridControl.PrimaryView.OptionsCustomization.AllowFilter = false;
            gridControl.PrimaryView.OptionsCustomization.AllowGroup = false;
            gridControl.PrimaryView.OptionsCustomization.AllowQuickHideColumns = false;
            gridControl.PrimaryView.OptionsCustomization.AllowRowSizing = false;
            gridControl.PrimaryView.OptionsCustomization.AllowSort = false;
            gridControl.PrimaryView.OptionsView.ShowAutoFilterRow = false;
            gridControl.PrimaryView.OptionsView.ShowColumnHeaders = true;
            gridControl.PrimaryView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridControl.PrimaryView.OptionsView.ShowFooter = true;
            gridControl.PrimaryView.OptionsView.ShowGroupedColumns = false;
            gridControl.PrimaryView.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridControl.PrimaryView.OptionsView.ShowGroupPanel = false;
            gridControl.PrimaryView.OptionsView.ShowIndicator = false;
            gridControl.PrimaryView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            gridControl.PrimaryView.OptionsMenu.EnableFooterMenu = false;
            gridControl.PrimaryView.OptionsMenu.EnableGroupPanelMenu = false;
            gridControl.PrimaryView.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridControl.PrimaryView.HorzScrollVisibility = ScrollVisibility.Always;
            gridControl.PrimaryView.VertScrollVisibility = ScrollVisibility.Auto;
            return gridControl;
        }

        /// <summary>
        /// Same shape as CreateDetailsGrid, but read-only and with ColumnAutoWidth, so the columns
        /// share the panel width instead of scrolling sideways.
        /// </summary>
        private GridControlEx CreateTotalsGrid(string gridName, bool visible)
        {
            GridControlEx gridControl = new GridControlEx();
            gridControl.AllowFixMenus = false;
            gridControl.Dock = DockStyle.Fill;
            gridControl.Name = gridName;
            gridControl.Visible = visible;
            gridControl.IsBlockSelectAllowed = false;

            gridControl.PrimaryView.OptionsBehavior.Editable = false;
            gridControl.PrimaryView.OptionsCustomization.AllowColumnMoving = false;
            gridControl.PrimaryView.OptionsCustomization.AllowFilter = false;
            gridControl.PrimaryView.OptionsCustomization.AllowGroup = false;
            gridControl.PrimaryView.OptionsCustomization.AllowQuickHideColumns = false;
            gridControl.PrimaryView.OptionsCustomization.AllowRowSizing = false;
            gridControl.PrimaryView.OptionsCustomization.AllowSort = false;
            gridControl.PrimaryView.OptionsView.ColumnAutoWidth = true;
            gridControl.PrimaryView.OptionsView.ShowAutoFilterRow = false;
            gridControl.PrimaryView.OptionsView.ShowColumnHeaders = true;
            gridControl.PrimaryView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridControl.PrimaryView.OptionsView.ShowFooter = true;
            gridControl.PrimaryView.OptionsView.ShowGroupedColumns = false;
            gridControl.PrimaryView.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridControl.PrimaryView.OptionsView.ShowGroupPanel = false;
            gridControl.PrimaryView.OptionsView.ShowIndicator = false;
            gridControl.PrimaryView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            gridControl.PrimaryView.HorzScrollVisibility = ScrollVisibility.Always;
            gridControl.PrimaryView.VertScrollVisibility = ScrollVisibility.Auto;
            return gridControl;
        }

        /// <summary>
        /// Creates a LookUpEditEx only when the referenced field is still null; an existing
        /// instance is only configured and placed. An empty NullText makes a null value display as
        /// blank.
        /// </summary>
        private void SetUpControl(ref LookUpEdit lkupEdit, string name, int x, int y, int width,
            TableLayoutPanel tableLayoutPanel, int col, int row)
        {
            // Create LookUpEdit control:
            if (lkupEdit == null)
                lkupEdit = new LookUpEditEx();

            lkupEdit.Dock = DockStyle.Fill;
            lkupEdit.Location = new Point(x, y);
            lkupEdit.Margin = new Padding(2);
            lkupEdit.Name = name;
            lkupEdit.Properties.NullText = string.Empty;
            lkupEdit.Size = new Size(width, 19);

            // Add control in specified location:
            tableLayoutPanel.Controls.Add(lkupEdit, col, row);
        }

        /// <summary>
        /// Same pattern for dates: a DateEditEx is created only if the field is null, and EditValue
        /// is cleared so the editor starts with no date.
        /// </summary>
        private void SetUpControl(ref DateEdit dateEdit, string name, int x, int y, int width,
            TableLayoutPanel tableLayoutPanel, int col, int row)
        {
            // Create DateEdit control:
            if (dateEdit == null)
                dateEdit = new DateEditEx();

            dateEdit.Dock = DockStyle.Fill;
            dateEdit.EditValue = null;
            dateEdit.Location = new Point(x, y);
            dateEdit.Margin = new Padding(2);
            dateEdit.Name = name;
            dateEdit.Size = new Size(width, 19);

            // Add control in specified location:
            tableLayoutPanel.Controls.Add(dateEdit, col, row);
        }

        /// <summary>
        /// Numbers each occupied cell as column * 100 + row, so Tab moves down a whole column
        /// before the next one. For example, column 0, row 2 gets 2 and column 1, row 0 gets 100.
        /// Empty cells are skipped.
        /// </summary>
        private void SetTabIndex(TableLayoutPanel tablelayoutPanel)
        {
            for (int i = 0; i < tablelayoutPanel.ColumnCount; i++)
            {
                for (int j = 0; j < tablelayoutPanel.RowCount; j++)
                {
                    Control control = tablelayoutPanel.GetControlFromPosition(i, j);
                    if (control != null)
                        control.TabIndex = (i * 100) + j;
                }
            }
        }

        /// <summary>
        /// Brings the tab control in line with mShowExpenses; when the Expenses page is already
        /// present or absent as wanted, nothing is touched.
        /// </summary>
        protected void ShowHideExpensesView()
        {
            if (mShowExpenses != HasExpenseControls)
            {
                SuspendLayout();
                tlpMain.SuspendLayout();
                splitContVertMain.SuspendLayout();
                splitContVertMain.Panel1.SuspendLayout();
                tabControl1.SuspendLayout();

                if (mShowExpenses && !HasExpenseControls)
                {
                    // Puts Expenses directly after the employee page; for pages [EmplMach, Diary],
                    // IndexOf returns 0, so the insert goes at index 1, giving [EmplMach,
                    // Expenses, Diary].
                    tabControl1.TabPages.Insert(tabControl1.TabPages.IndexOf(tabPageEmplMach) + 1, tabPageExpenses);
                }
                else if (!mShowExpenses && HasExpenseControls)
                {
                    tabControl1.TabPages.Remove(tabPageExpenses);
                    // The expense grids sit in the shared details and totals panels outside the
                    // tab, so they have to be hidden here when its tab is removed.
                    gridExpenseTotals.Visible = false;
                    gridExpenseDetails.Visible = false;
                }

                tabControl1.ResumeLayout(false);
                splitContVertMain.Panel1.ResumeLayout(false);
                splitContVertMain.ResumeLayout(false);
                tlpMain.ResumeLayout(false);
                ResumeLayout(false);
            }
        }

        /// <summary>
        /// Shows or collapses Panel2 of splitContVertRight, which holds the totals column, to match
        /// mShowTotals; nothing happens when it already matches.
        /// </summary>
        protected void ShowHideTotalsView()
        {
            if (mShowTotals != HasTotalControls)
            {
                SuspendLayout();
                tlpMain.SuspendLayout();
                splitContVertMain.SuspendLayout();
                splitContVertMain.Panel2.SuspendLayout();
                splitContVertRight.SuspendLayout();

                if (mShowTotals && !HasTotalControls)
                {
                    splitContVertRight.Panel2Collapsed = false;
                    // Restores the width saved at the last collapse; with the initial -1 the
                    // splitter keeps its current distance.
                    if (mTotalsSplitterDistance > 0)
                        splitContVertRight.SplitterDistance = mTotalsSplitterDistance;

                    // The Diary page has no totals grid, so both totals grids stay hidden when the
                    // column reappears while Diary is selected.
                    if (tabControl1.SelectedTabPage == tabPageDiary)
                    {
                        gridEmployeeTotals.Visible = false;
                        gridExpenseTotals.Visible = false;
                    }
                }
                else if (!mShowTotals && HasTotalControls)
                {
                    // Saved before collapsing so that a later expand can put the splitter back
                    // where it was.
                    mTotalsSplitterDistance = splitContVertRight.SplitterDistance;
                    splitContVertRight.Panel2Collapsed = true;
                }

                splitContVertRight.ResumeLayout(false);
                splitContVertMain.Panel2.ResumeLayout(false);
                splitContVertMain.ResumeLayout(false);
                tlpMain.ResumeLayout(false);
                ResumeLayout(false);
            }
        }

        /// <summary>
        /// True while tabPageExpenses is in tabControl1; always false once the form is disposed.
        /// </summary>
        private bool HasExpenseControls
        {
            get
            {
                return !IsDisposed && tabControl1.TabPages.Contains(tabPageExpenses);
            }
        }

        /// <summary>
        /// True while the totals panel is expanded; always false once the form is disposed.
        /// </summary>
        private bool HasTotalControls
        {
            get
            {
                return !IsDisposed && !splitContVertRight.Panel2Collapsed;
            }
        }

        /// <summary>
        /// Selects a page in code and sets the shared grids directly: it hides the other page's
        /// pair first and shows the page's own pair only when CanShowGrids allows. A null page or
        /// one not in tabControl1 is ignored.
        /// </summary>
        protected void ForceTabPage(TabPageEx tabPage)
        {
            if (tabPage != null && tabControl1.TabPages.Contains(tabPage))
            {
                tabControl1.SelectedTabPage = tabPage;

                if (tabPage == tabPageEmplMach)
                {
                    gridExpenseDetails.Visible = false;
                    gridExpenseTotals.Visible = false;
                    if (CanShowGrids)
                    {
                        gridEmployeeTimes.Visible = true;
                        gridEmployeeTotals.Visible = true;
                    }
                }
                else if (tabPage == tabPageExpenses)
                {
                    gridEmployeeTimes.Visible = false;
                    gridEmployeeTotals.Visible = false;
                    if (CanShowGrids)
                    {
                        gridExpenseDetails.Visible = true;
                        gridExpenseTotals.Visible = true;
                    }
                }
                else if (tabPage == tabPageDiary)
                {
                    gridEmployeeTimes.Visible = false;
                    gridEmployeeTotals.Visible = false;
                    gridExpenseDetails.Visible = false;
                    gridExpenseTotals.Visible = false;
                }
            }
        }

        /// <summary>
        /// Hides the grid pair of the page being left; leaving Diary changes nothing, since it has
        /// no pair. Events from any other tab control are ignored.
        /// </summary>
        private void HandleTabPageDeselecting(object sender, TabPageCancelEventArgs e)
        {
            if (sender as TabControlEx == tabControl1)
            {
                if (e.Page == tabPageEmplMach)
                {
                    gridEmployeeTimes.Visible = false;
                    gridEmployeeTotals.Visible = false;
                }
                else if (e.Page == tabPageExpenses)
                {
                    gridExpenseDetails.Visible = false;
                    gridExpenseTotals.Visible = false;
                }
            }
        }

        /// <summary>
        /// Shows the pair of the page being entered when CanShowGrids is true; entering Diary shows
        /// nothing.
        /// </summary>
        private void HandleTabPageSelecting(object sender, TabPageCancelEventArgs e)
        {
            if (sender as TabControlEx == tabControl1)
            {
                if (e.Page == tabPageEmplMach && CanShowGrids)
                {
                    gridEmployeeTimes.Visible = true;
                    gridEmployeeTotals.Visible = true;
                }
                else if (e.Page == tabPageExpenses && CanShowGrids)
                {
                    gridExpenseDetails.Visible = true;
                    gridExpenseTotals.Visible = true;
                }
            }
        }

        /// <summary>
        /// Returns true here; a false result keeps the details and totals grids hidden on tab
        /// changes and in ForceTabPage.
        /// </summary>
        protected virtual bool CanShowGrids
        {
            get { return true; }
        }

        /// <summary>
        /// Hit-tests the current screen cursor position converted to tab control coordinates, not
        /// e.Location. Only a click on a page header opens the item menu, and the cast assumes that
        /// page is a TabPageEx.
        /// </summary>
        private void tabControlItems_MouseUp(object sender, MouseEventArgs e)
        {
            XtraTabControl tabControl = sender as XtraTabControl;
            Point cursorPosition = Control.MousePosition;
            XtraTabHitInfo info = tabControl.CalcHitInfo(tabControl.PointToClient(cursorPosition));

            if (info.HitTest == XtraTabHitTest.PageHeader)
                ShowItemContextMenu((TabPageEx) info.Page, e);
        }

        /// <summary>
        /// Empty here, so a header click does nothing unless an override supplies the menu.
        /// </summary>
        protected virtual void ShowItemContextMenu(TabPageEx tabPage, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Keeps all three horizontal splitters at one distance, capped at 220. If the source is
        /// dragged to 180, the other two are set to 180 and the source keeps its place. If it is
        /// dragged to 250, all three, the source included, are set to 220.
        /// </summary>
        private void HandleHorizontalSplitterMoved(object sender, SplitterEventArgs e)
        {
            SplitContainer sourceSplitter = (SplitContainer)sender;
            int distance = sourceSplitter.SplitterDistance;
            bool allowChange = distance <= 220;
            if (!allowChange)
                distance = 220;

            SplitContainer[] splitters = HorizontalSplitContainers;

            // Unhook event handler first:
            foreach (SplitContainer splitter in splitters)
                splitter.SplitterMoved -= HandleHorizontalSplitterMoved;

            // Set up new state:
            foreach (SplitContainer splitter in splitters)
                if ((splitter != sourceSplitter) || !allowChange)
                    splitter.SplitterDistance = distance;

            // Finally re-hook event handler:
            foreach (SplitContainer splitter in splitters)
                splitter.SplitterMoved += HandleHorizontalSplitterMoved;
        }

        /// <summary>
        /// Sets all three splitters without applying the 220 cap. SplitterMoved is unhooked while
        /// the distances are set, so HandleHorizontalSplitterMoved does not run for these changes.
        /// </summary>
        protected void SetHorizontalSplitterDistance(int distance)
        {
            SplitContainer[] splitters = HorizontalSplitContainers;

            // Unhook event handler first:
            foreach (SplitContainer splitter in splitters)
                splitter.SplitterMoved -= HandleHorizontalSplitterMoved;

            SuspendLayout();
            foreach (SplitContainer splitter in splitters)
                splitter.SplitterDistance = distance;
            ResumeLayout();

            // Finally re-hook event handler:
            foreach (SplitContainer splitter in splitters)
                splitter.SplitterMoved += HandleHorizontalSplitterMoved;
        }

        /// <summary>
        /// Returns a new array on each call, in the order center, left, right; the unhook and
        /// rehook loops depend on every call listing the same three containers.
        /// </summary>
        protected SplitContainer[] HorizontalSplitContainers
        {
            get { return new SplitContainer[] { splitContHorCenter, splitContHorLeft, splitContHorRight }; }
        }

        /// <summary>
        /// The three top panels whose scroll positions are kept in step: the left notes area, the
        /// top center panel and the top right panel. These are the panels wired to the Scroll
        /// handler in the designer.
        /// </summary>
        private SplitterPanel[] ScrollableSplitterPanels
        {
            get
            {
                return new SplitterPanel[]
                {
                    splitContVertNotes.Panel2, splitContHorCenter.Panel1, splitContHorRight.Panel1
                };
            }
        }

        /// <summary>
        /// A sender that is not a SplitterPanel becomes null, and ScrollHorizonalSplitterPanel
        /// ignores null.
        /// </summary>
        private void HandleHorizonalSplitterPanelScroll(object sender, ScrollEventArgs e)
        {
            ScrollHorizonalSplitterPanel(sender as SplitterPanel);
        }

        /// <summary>
        /// Copies the source panel's DisplayRectangle location to all three scrollable panels, the
        /// source included. Their Scroll events are unhooked during the copy so the change does not
        /// start another round. A null or disposed source is ignored.
        /// </summary>
        protected void ScrollHorizonalSplitterPanel(SplitterPanel srcSplitterPanel)
        {
            if (srcSplitterPanel != null && !srcSplitterPanel.IsDisposed)
            {
                mIsForcedScrollInProgress = true;
                Rectangle displayRectangle = srcSplitterPanel.DisplayRectangle;
                SplitterPanel[] targetSplitterPanels = ScrollableSplitterPanels;

                // Unhook event handler first:
                foreach (SplitterPanel targetSplitterPanel in targetSplitterPanels)
                    targetSplitterPanel.Scroll -= HandleHorizonalSplitterPanelScroll;

                // Scroll horizontal splitter panels to keep scroll position in sync:
                foreach (SplitterPanel targetSplitterPanel in targetSplitterPanels)
                    ScrollScrollableControl(targetSplitterPanel, displayRectangle, true);

                // Re-hook event handler:
                foreach (SplitterPanel targetSplitterPanel in targetSplitterPanels)
                    targetSplitterPanel.Scroll += HandleHorizonalSplitterPanelScroll;

                mIsForcedScrollInProgress = false;
            }
        }

        /// <summary>
        /// SetDisplayRectLocation and AdjustFormScrollbars are protected on ScrollableControl, so
        /// reflection is used to call them on another control. The first moves the content to the
        /// given X and Y, and the second updates the scrollbars to match. If a lookup finds
        /// nothing, that step is silently skipped.
        /// </summary>
        protected void ScrollScrollableControl(ScrollableControl control, Rectangle displayRectangle,
            bool adjustScrollbars)
        {
            if (mSetDisplayRectLocationMethod == null)
            {
                mSetDisplayRectLocationMethod = typeof(ScrollableControl).GetMethod("SetDisplayRectLocation",
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            }

            if (adjustScrollbars && mAdjustFormScrollbarsMethod == null)
            {
                mAdjustFormScrollbarsMethod = typeof(ScrollableControl).GetMethod("AdjustFormScrollbars",
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            }

            if (mSetDisplayRectLocationMethod != null)
                mSetDisplayRectLocationMethod.Invoke(control, new object[] { displayRectangle.X, displayRectangle.Y });

            if (adjustScrollbars && mAdjustFormScrollbarsMethod != null)
                mAdjustFormScrollbarsMethod.Invoke(control, new object[] { true });
        }

        /// <summary>
        /// Entering a top panel also syncs the others. The entering panel is passed to
        /// GuiThreadInvoker.BeginInvoke instead of a direct call to ScrollHorizonalSplitterPanel.
        /// </summary>
        private void HandleHorizonalSplitterPanelEnter(object sender, EventArgs e)
        {
            GuiThreadInvoker.BeginInvoke(new Action<SplitterPanel>(ScrollHorizonalSplitterPanel),
                new object[] { sender as SplitterPanel });
        }

        #endregion
    }
}
