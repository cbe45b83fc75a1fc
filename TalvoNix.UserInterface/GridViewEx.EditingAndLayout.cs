/*
 * Extends the grid view so that filtering, row validation, editor handling, column sizing and
 * layout follow the application's own rules. Column filters are wrapped as ColumnFilterInfoEx and
 * merged into one Filter on GridDataControllerEx, and TotalFilter reads or restores those filters
 * together with HiddenFilter. Committing a row raises ValidateRowEx before the base update, and
 * CancelUpdateCurrentRow acts only while mActuallyCancelUpdateCurrentRow is set. While
 * GridControlEx.IsUpdateInProgress is true, layout and summary work is skipped or recorded in
 * flags, and EndUpdateCore carries it out later. Editor posting and refreshing are guarded by the
 * fAllowCloseEditor, mIsPostingEditor and mRefreshModifiedEditor flags.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Customization;
using TalvoNix.DataAccess;
using TalvoNix.UtilityServices.Configuration;
using DataControllerBase = DevExpress.Data.DataControllerBase;
using LogManager = TalvoNix.UtilityServices.Configuration.LogManager;

namespace TalvoNix.UserInterface;

/// <summary>
///     This class is used to make GridView act like BrowseGrid in VB6.
/// </summary>
public partial class GridViewEx : GridView, ICaptionProvider
{
    /// <summary>
    /// Applies the active column filters by combining them into a single Filter on the data
    /// controller, then restores focus and notifies listeners.
    /// </summary>
    protected override void ApplyColumnsFilterCore(bool updateMRU, bool ignoreActiveFilter,
        bool forceFindFilter = false)
    {
        // The flag is cleared around the filter assignment further down, so any call back into
        // this method caused by that assignment returns here at once instead of recursing.
        if (!mApplyColumnsFilterCore)
        {
            return;
        }

        GridDataControllerEx data = DataControllerEx;
        if (data != null)
        {
            // Nothing is applied while the view is loading or when the active filter is switched
            // off.
            if (IsLoading || !ActiveFilterEnabled)
            {
                return;
            }

            // The editor is closed before the data changes, and BeginSynchronization is paired
            // with EndSynchronization in the finally block so that an exception cannot leave the
            // view synchronizing.
            CloseEditor();
            BeginSynchronization();
            try
            {
                // Remembers the focused row object so it can be focused again once the filtered
                // rows have changed.
                var o = GetFocusedRow();

                var hiddenFilter = new Filter();
                for (int i = 0; i < ActiveFilter.Count; i++)
                {
                    ColumnFilterInfo filter = ActiveFilter[i].Filter;
                    // A filter that is not already a ColumnFilterInfoEx is replaced by one that
                    // holds the criteria converted through DevExpressToEstimateFilter together
                    // with the original criteria, so every column filter reaches the merge loop in
                    // the same form.
                    if (!(filter is ColumnFilterInfoEx))
                    {
                        filter = new ColumnFilterInfoEx(
                            DevExpressToEstimateFilter(filter.FilterCriteria),
                            filter.FilterCriteria);
                        mApplyColumnsFilterCore = false;
                        try
                        {
                            ActiveFilter[i].Filter = filter;
                        }
                        finally
                        {
                            mApplyColumnsFilterCore = true;
                        }
                    }

                    // Each column's converted Filter is added to the combined filter, so two
                    // filtered columns contribute two entries to hiddenFilter.
                    if (filter is ColumnFilterInfoEx columnFilterInfoEx)
                    {
                        hiddenFilter.AddFilter(columnFilterInfoEx.Filter);
                    }
                }

                // A combined filter with no conditions becomes null, so the data controller is
                // handed null rather than an empty Filter.
                if (hiddenFilter.Conditions.Count == 0)
                {
                    hiddenFilter = null;
                }

                data.Filter = hiddenFilter;

                CollapseAllGroups();

                // The previous row stays focused only when the view is not grouped and that row
                // still exists after filtering. For example, if the focused row has been filtered
                // out, FocusRowByKey fails and focus moves to visible row 0, or to InvalidRow when
                // no rows remain.
                if (GroupCount > 0 || o == null || !FocusRowByKey(o, false))
                {
                    FocusedRowHandle = RowCount == 0
                        ? DataControllerBase.InvalidRow
                        : GetVisibleRowHandle(0);
                }
            }
            finally
            {
                EndSynchronization();
            }

            // Views that can be synchronized are told the data changed, and the filter-changed
            // event is raised only after synchronization has ended.
            if (CanSynchronized)
            {
                OnViewPropertiesChanged(DevExpress.XtraGrid.Views.Base.SynchronizationMode.Data);
            }

            RaiseColumnFilterChanged();
        }
    }

    /// <summary>
    /// The getter builds a FilterComposite keyed by field name from cloned column filters, and adds
    /// HiddenFilter as one more entry when it is set. The setter sends descriptors marked hidden to
    /// HiddenFilter and gives each other descriptor to the column with that field name as a new
    /// ColumnFilterInfoEx without criteria. Names that match no column are skipped. Assigning null
    /// clears only HiddenFilter and leaves the column filters unchanged.
    /// </summary>
    [DefaultValue(null)]
    public FilterComposite TotalFilter
    {
        get
        {
            var result = new FilterComposite();
            foreach (GridColumn column in Columns)
            {
                // Only columns whose filter is a ColumnFilterInfoEx are included, so a column with
                // a plain ColumnFilterInfo is left out of the result.
                if (column.FilterInfo is ColumnFilterInfoEx filter)
                {
                    result[column.FieldName] = new ColumnFilterDescriptor
                    (
                        column.FieldName,
                        (Filter) filter.Filter.Clone(),
                        false
                    );
                }
            }

            if (HiddenFilter != null)
            {
                result[string.Empty] = new ColumnFilterDescriptor(string.Empty, (Filter) HiddenFilter.Clone());
            }

            return result;
        }
        set
        {
            if (value != null)
            {
                foreach (var columnName in value.ColumnNames)
                {
                    ColumnFilterDescriptor filters = value[columnName];

                    if (filters.IsHidden)
                    {
                        HiddenFilter = filters.Filter;
                    }
                    else
                    {
                        var column = Columns.ColumnByFieldName(columnName);
                        if (column != null)
                        {
                            column.FilterInfo =
                                new ColumnFilterInfoEx(filters.Filter, null);
                        }
                    }
                }
            }
            else
            {
                HiddenFilter = null;
            }
        }
    }

    /// <summary>
    /// Returning true makes the base view end editing when the view loses focus.
    /// </summary>
    protected override bool EndEditOnLeave()
    {
        return true;
    }

    public override bool UpdateCurrentRow()
    {
        return base.UpdateCurrentRow();
    }

    /// <summary>
    /// Runs the row validation before the base commit. Validation takes place only when
    /// mAllowCurrentRowValidate is set, no control update is in progress, focus changes are not
    /// being ignored, the view is editable and the focused row is valid. A null row object skips
    /// the base update and returns true. An invalid result throws HideException, which the catch
    /// below turns into false, so the row is not committed.
    /// </summary>
    protected override bool UpdateCurrentRowCore(bool force)
    {
        try
        {
            bool updateRow = true;
            bool updateRowRes = true;
            if (mAllowCurrentRowValidate)
            {
                if (!GridControlEx.IsUpdateInProgress && !GridControlEx.IgnoreFocusedCellChanged &&
                    !ReadOnly && GridControlEx.IsValidRow(this, FocusedRowHandle))
                {
                    if (GetRow(FocusedRowHandle) == null)
                    {
                        updateRow = false;
                    }
                    else
                    {
                        GridViewEx.RowValidationResult result =
                            RaiseValidateRowEx(FocusedRowHandle);
                        if (result != null)
                        {
                            // When the validated object no longer exists, the row edits are
                            // cancelled. updateRow is still true here, so the base update runs
                            // afterwards and its result replaces the false set on the next lines.
                            if (!result.mObjectExists)
                            {
                                // CancelUpdateCurrentRow is overridden to do nothing unless this
                                // flag is set, so the flag is raised only for the duration of the
                                // call.
                                mActuallyCancelUpdateCurrentRow = true;
                                CancelUpdateCurrentRow();
                                mActuallyCancelUpdateCurrentRow = false;
                                updateRowRes = false;
                            }
                            else if (!result.mIsValid)
                            {
                                updateRow = false;
                                updateRowRes = false;
                                throw new HideException();
                            }
                        }
                    }
                }
            }

            if (updateRow)
            {
                updateRowRes = base.UpdateCurrentRowCore(force);
            }

            return updateRowRes;
        }
        catch (HideException)
        {
            // IndexOutOfRangeException is logged as a warning and reported as a successful update.
            // Any other exception is logged and rethrown unchanged.
            return false;
        }
        catch (IndexOutOfRangeException ex)
        {
            //Para evitar problemas cuando el foco
            //cambia de fila durante la edición
            LogManager.Log(Level.Warning, ex);
            return true;
        }
        catch (Exception ex)
        {
            LogManager.Log(ex);
            throw;
        }
    }

    internal void InternalRaiseFocusedRowChanged()
    {
        RaiseFocusedRowChanged(FocusedRowHandle, FocusedRowHandle);
    }

    /// <summary>
    /// Calls from anywhere that does not set mActuallyCancelUpdateCurrentRow are ignored, so
    /// pending row edits are kept. Only the validation path in UpdateCurrentRowCore can cancel.
    /// </summary>
    public override void CancelUpdateCurrentRow()
    {
        if (mActuallyCancelUpdateCurrentRow)
        {
            base.CancelUpdateCurrentRow();
        }
    }

    /// <summary>
    /// Hides the column and also removes it from the customization form, so the user cannot show it
    /// again from there. A lookup that returns no column does nothing.
    /// </summary>
    public void HideColumn(string columnName)
    {
        GridColumn column = Columns[columnName];
        if (column != null)
        {
            column.OptionsColumn.ShowInCustomizationForm = false;
            column.VisibleIndex = -1;
        }
    }

    /// <summary>
    /// Reverses HideColumn by showing the column and listing it in the customization form again.
    /// </summary>
    public void ShowColumn(string columnName)
    {
        GridColumn column = Columns[columnName];
        if (column != null)
        {
            column.OptionsColumn.ShowInCustomizationForm = true;
            column.Visible = true;
        }
    }

    public override bool CanResizeDetailRow(int rowHandle)
    {
        return false;
    }

    /// <summary>
    /// Calls the base class's non-public GetDetailInfo through reflection. The MethodInfo is cached
    /// after the first successful lookup. If the lookup finds nothing, the result is null and the
    /// lookup is tried again on the next call.
    /// </summary>
    private GridDetailInfo[] GetDetailInfo(int rowHandle, bool shortInfo)
    {
        if (mGetDetailInfoMethodInfo == null)
        {
            mGetDetailInfoMethodInfo = typeof(GridView).GetMethod("GetDetailInfo",
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]
                {
                    typeof(int),
                    typeof(bool)
                }, null);
        }

        if (mGetDetailInfoMethodInfo != null)
        {
            return (GridDetailInfo[]) mGetDetailInfoMethodInfo.Invoke(this, new object[]
            {
                rowHandle,
                shortInfo
            });
        }

        return null;
    }

    /// <summary>
    /// Commits the current row, then raises focused-row and selection events again with the current
    /// state, so listeners refresh when the view gains focus. The selection event carries the first
    /// selected row handle, or InvalidRow when nothing is selected.
    /// </summary>
    protected internal void OnViewFocused()
    {
        UpdateCurrentRow();
        int[] selectedRows = GetSelectedRows();
        RaiseFocusedRowChanged(FocusedRowHandle, FocusedRowHandle);
        RaiseSelectionChanged(new DevExpress.Data.SelectionChangedEventArgs(
            CollectionChangeAction.Refresh,
            selectedRows == null || selectedRows.Length == 0
                ? DataControllerBase.InvalidRow
                : selectedRows[0]));
    }

    /// <summary>
    /// Walks up the master-detail chain. Each parent GridViewEx has its selection cleared, focuses
    /// the row that owns this detail, repaints, and then repeats the step for its own parent. The
    /// walk stops at a parent that is not a GridViewEx.
    /// </summary>
    internal void FocusParentRow()
    {
        GridViewEx view = this;
        if (view.IsDetailView)
        {
            GridViewEx parent = view.ParentView as GridViewEx;
            if (parent != null)
            {
                parent.ClearSelection();
                parent.FocusedRowHandle = view.SourceRowHandle;
                parent.Invalidate();
                parent.FocusParentRow();
            }
        }
    }

    /// <summary>
    /// Reads the command line once and caches the answer in the static mSlowRegisters, where -1
    /// means not read yet, 1 means the switch was found anywhere in the command line and 0 means it
    /// was not.
    /// </summary>
    private static bool SlowRegisters
    {
        get
        {
            if (mSlowRegisters == -1)
            {
                if (Environment.CommandLine.IndexOf("-slowregisters") > -1)
                {
                    mSlowRegisters = 1;
                }
                else
                {
                    mSlowRegisters = 0;
                }
            }

            return mSlowRegisters == 1;
        }
    }

    internal void ResetViewRect()
    {
        InternalSetViewRectCore(Rectangle.Empty);
    }

    /// <summary>
    /// Does nothing before initialization or while updates are locked. Otherwise layout runs when
    /// the slow-registers switch is present, or when the control is not in the middle of an update.
    /// </summary>
    public override void LayoutChanged()
    {
        if (!mInitializedEx || IsLockUpdate)
        {
            return;
        }

        if (SlowRegisters || (GridControlEx != null && !GridControlEx.IsUpdateInProgress))
        {
            // fAllowCloseEditor is cleared during the base layout so that PostEditor returns false
            // and the open editor is not posted. The previous value is restored in finally.
            bool temp = fAllowCloseEditor;
            fAllowCloseEditor = false;
            try
            {
                // The detail-empty cache is cleared before the base layout is recalculated.
                DataControllerEx.DetailEmptyHash.Clear();
                base.LayoutChanged();
                //Si la grilla no ha sido mostrada (nunca el usuario ha visto la grilla en este instanciación)
                //se guarda para que se lance este evento cuando se cree su Handle, esto se hace para solucionar
                //un problema en las grillas que utilizan matrices de objetos, ya que no hay forma de saber antes
                //de mostrar la grilla a los dibujadores de información se le indique qué objeto en particular
                //(antes) de ser mostrada la grilla.
                if (!GridControlEx.IsHandleCreated && !GridControlEx.mViewsNeedingLayoutChanged.Contains(this))
                {
                    GridControlEx.mViewsNeedingLayoutChanged.Add(this);
                }
            }
            finally
            {
                fAllowCloseEditor = temp;
            }

            // After layout the editor may no longer match the focused row, so CleanEditor hides or
            // refreshes it, and the saved-view manager's visibility is updated.
            CleanEditor();
            GridControlEx.UpdatedSavedViewManagerVisibility();
        }
    }

    //Overriden to allow horizontal scroll always when necessary
    protected override void UpdateScrollBars()
    {
        base.UpdateScrollBars();

        // Keeps LeftCoord within the scrollable range after the base recalculates the scroll bars.
        // For example, a range of 1200 with 800 visible gives a maximum of 400, so a LeftCoord of
        // 550 is clamped to 400.
        int maxLeftCoord = Math.Max(0, CalcHScrollRange() - CalcHScrollableRange());
        if (LeftCoord > maxLeftCoord)
        {
            //Without this, when a row is expanded with minor number of columns, there was a blank space shown beside the columns
            LeftCoord = maxLeftCoord;
        }
    }

    protected override void MakeRowVisibleCore(int rowHandle, bool invalidate)
    {
        base.MakeRowVisibleCore(rowHandle, invalidate);
        // When the row handle is InvalidRow, TopRowIndex is passed through CheckTopRowIndex so it
        // stays within the current row count.
        if (rowHandle == DataControllerBase.InvalidRow)
        {
            TopRowIndex = CheckTopRowIndex(TopRowIndex);
        }
    }

    /// <summary>
    /// Scrolls horizontally so that the column's left edge sits at the start of the scrollable
    /// area. Hidden columns, auto-width layouts and fixed columns are left as they are.
    /// </summary>
    public void MakeColumnVisibleEx(GridColumn column)
    {
        if (column.VisibleIndex < 0 || OptionsView.ColumnAutoWidth)
        {
            // Added to avoid a bug when ColumnAutoWidth is false and VisibleIndex is -1 and viewInfo.ColumnsInfo is null
            return;
        }

        GridColumnInfoArgs info = ViewInfo.ColumnsInfo[column];
        if (info != null)
        {
            if (ViewInfo.IsFixedLeftPaint(info) || ViewInfo.IsFixedRightPaint(info))
            {
                return;
            }
        }

        if (column.Fixed != FixedStyle.None)
        {
            return;
        }

        int left = ViewInfo.GetColumnLeftCoord(column);
        int delta = 0;
        // Subtracts the width of the fixed-left area from the column's coordinate. For example, a
        // column at 500 with FixedLeft.Right 160, indicator 20 and Rows.Left 0 gives a delta of
        // 140, so LeftCoord becomes 360 plus FixedLineWidth.
        if (ViewInfo.HasFixedLeft)
        {
            delta = ViewInfo.ViewRects.FixedLeft.Right - ViewInfo.ViewRects.IndicatorWidth -
                    ViewInfo.ViewRects.Rows.Left;
            left = left - delta + FixedLineWidth;
        }
        else
        {
            delta = 0;
        }

        LeftCoord = left;
    }

    /// <summary>
    /// Sums the widths of the visible columns. The best-fit methods compare this total before and
    /// after resizing to decide whether to raise AfterBestFitColumns.
    /// </summary>
    private int GetVisibleColumnWidths()
    {
        int width = 0;
        foreach (GridColumn column in VisibleColumns)
        {
            width += column.Width;
        }

        return width;
    }

    /// <summary>
    /// Sizes each visible column to its best width, but narrower when the data holds longer texts.
    /// Only values longer than maxChars are measured, cut to their first maxChars characters. The
    /// widest measurement is used when it is positive and smaller than the best width. For example,
    /// with maxChars 10, a best width of 300 and a widest cut text of 84.3 pixels, the column
    /// becomes 85 wide.
    /// </summary>
    public void BestFitColumnsUpToMaxChars(int maxChars)
    {
        int oldTotalWidth = GetVisibleColumnWidths();
        foreach (GridColumn column in Columns)
        {
            if (column.Visible)
            {
                int maxWidth = column.GetBestWidth();
                int maxValueWidth = 0;
                // The font height, or 4 when the cell has no font, sets the bitmap size and the
                // width limit passed to CalcTextSize.
                int avgFontSizeChar = column.AppearanceCell.Font?.Height ?? 4;
                using (var b = new Bitmap(avgFontSizeChar * maxChars, avgFontSizeChar))
                {
                    using (Graphics g = Graphics.FromImage(b))
                    {
                        // Iterates visible row indexes and converts each one to a row handle. A
                        // column where no value exceeds maxChars leaves maxValueWidth at 0 and
                        // gets its best width.
                        for (int i = 0; i < RowCount; i++)
                        {
                            string value =
                                GetRowCellValue(GetRowHandle(i), column)?.ToString();
                            if (value?.Length > maxChars)
                            {
                                float width = column.AppearanceCell
                                    .CalcTextSize(g, value.Substring(0, maxChars), b.Width).Width;
                                if (maxValueWidth < (int) Math.Ceiling(width))
                                {
                                    maxValueWidth = (int) Math.Ceiling(width);
                                }
                            }
                        }
                    }
                }

                if (maxValueWidth > 0 && maxValueWidth < maxWidth)
                {
                    column.Resize(maxValueWidth);
                }
                else
                {
                    column.Resize(maxWidth);
                }
            }
        }

        if (GetVisibleColumnWidths() != oldTotalWidth)
        {
            RaiseAfterBestFitColumns(EventArgs.Empty);
        }
    }

    /// <summary>
    /// Caps each visible column's best width at maxPixels. A maxPixels of zero or less means there
    /// is no cap.
    /// </summary>
    public void BestFitColumnsUpToMaxPixels(int maxPixels)
    {
        int oldTotalWidth = GetVisibleColumnWidths();
        foreach (GridColumn column in Columns)
        {
            if (column.Visible)
            {
                int maxWidth = column.GetBestWidth();
                if (maxPixels > 0 && maxPixels < maxWidth)
                {
                    column.Resize(maxPixels);
                }
                else
                {
                    column.Resize(maxWidth);
                }
            }
        }

        if (GetVisibleColumnWidths() != oldTotalWidth)
        {
            RaiseAfterBestFitColumns(EventArgs.Empty);
        }
    }

    public override void BestFitColumns()
    {
        int oldTotalWidth = GetVisibleColumnWidths();
        // NeedsDetailSync is set before the base fit, and the event is raised only when the total
        // visible width actually changed.
        NeedsDetailSync = true;
        base.BestFitColumns();
        if (GetVisibleColumnWidths() != oldTotalWidth)
        {
            RaiseAfterBestFitColumns(EventArgs.Empty);
        }
    }

    public void BestFitColumnHeaders()
    {
        BestFitColumnHeaders(true);
    }

    /// <summary>
    /// Runs the base best fit with BestFitMaxRowCount set to 0, batched between BeginUpdate and
    /// EndUpdate. The finally block restores the row count, ends the update and raises the event if
    /// the total width changed.
    /// </summary>
    public void BestFitColumnHeaders(bool growOnly)
    {
        int maxCount = BestFitMaxRowCount;
        int total = GetVisibleColumnWidths();
        try
        {
            BeginUpdate();
            BestFitMaxRowCount = 0;
            GridColumnReadOnlyCollection columns = null;
            int[] oldWidth = null;
            if (growOnly)
            {
                columns = VisibleColumns;
                oldWidth = new int[columns.Count];
                for (int i = 0; i < oldWidth.Length; i++)
                {
                    oldWidth[i] = columns[i].Width;
                }
            }

            base.BestFitColumns();
            // With growOnly, a column never shrinks. A column that was 120 wide and fits to 90
            // goes back to 120, while one that fits to 150 keeps 150.
            if (growOnly)
            {
                for (int i = 0; i < oldWidth.Length; i++)
                {
                    if (columns[i].Width < oldWidth[i])
                    {
                        columns[i].Width = oldWidth[i];
                    }
                }
            }
        }
        finally
        {
            BestFitMaxRowCount = maxCount;
            EndUpdate();
            if (GetVisibleColumnWidths() != total)
            {
                RaiseAfterBestFitColumns(EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Moves focus and makes sure it lands on the intended row object even if the base call shifted
    /// the rows. The row objects are captured first so they can be compared after the base call.
    /// </summary>
    protected override void DoChangeFocusedRow(int currentRowHandle, int newRowHandle, bool raiseUpdateCurrentRow)
    {
        object row = GetRow(currentRowHandle);
        object newRow = GetRow(newRowHandle);
        int currentNewDelta = currentRowHandle - newRowHandle;
        RowVisibleState oldNewHandleVisibleState = IsRowVisible(newRowHandle);
        base.DoChangeFocusedRow(currentRowHandle, newRowHandle, raiseUpdateCurrentRow);
        // If the base call left a different object at the target handle, the target object is
        // looked up by key. Failing that, the old row's new handle is shifted by the original
        // distance. For example, moving from 5 to 6 gives a delta of -1, so if the old row is now
        // at 10, focus goes to 11.
        if (GetRow(newRowHandle) != newRow)
        {
            int newHandle = GridControlEx.GetRowHandleByKey(this, newRow);
            if (newHandle == DataControllerBase.InvalidRow)
            {
                newHandle = GridControlEx.GetRowHandleByKey(this, row);
                if (newHandle != DataControllerBase.InvalidRow)
                {
                    newHandle = newHandle - currentNewDelta;
                }
            }

            if (newHandle != DataControllerBase.InvalidRow)
            {
                newRowHandle = newHandle;
                base.DoChangeFocusedRow(currentRowHandle, newRowHandle, raiseUpdateCurrentRow);
            }
        }

        // The row is scrolled into view only when it was not hidden before the move.
        if (oldNewHandleVisibleState != RowVisibleState.Hidden)
        {
            MakeRowVisible(newRowHandle, false);
        }

        // Only data rows (non-negative handles) update mFocusedObject, which holds the list-source
        // index of the focused row.
        if (newRowHandle >= 0)
        {
            mFocusedObject = DataControllerEx.GetListSourceRow(newRowHandle);
        }
    }

    /// <summary>
    /// The customization form opens only when a data source is bound. Once it is visible, a bubble
    /// help keyed by the given name is shown on it.
    /// </summary>
    public override void ColumnsCustomization(Point showPoint)
    {
        if (DataSource != null)
        {
            base.ColumnsCustomization(showPoint);

            if (CustomizationForm != null && CustomizationForm.Visible)
            {
                BubbleHelp.Show
                (
                    "NeverDisplayBubbleHelpForColumnCustomization",
                    UIContent.CustomizeColumns,
                    CustomizationForm
                );
            }
        }
    }

    protected override CustomizationForm CreateCustomizationForm()
    {
        return new CustomizationFormEx(this);
    }

    protected override void DoTopRowIndexChanged(int prevTopRowIndex)
    {
        //Si la master está en modo de edición pero el foco está en el detalle
        //al haber cambio en el TopRowIndex se cierra el editor
        if (!IsDetailView)
        {
            if (GridControl.FocusedView.IsDetailView)
            {
                if (GridControl.FocusedView.IsEditing)
                {
                    GridControl.FocusedView.CloseEditor();
                }
            }
        }

        base.DoTopRowIndexChanged(prevTopRowIndex);
    }

    /// <summary>
    /// When the built-in detail buttons are hidden but custom detail buttons are enabled, the first
    /// visible column is indented by two button widths. For example, a button width of 12 adds 24
    /// pixels.
    /// </summary>
    protected override int GetColumnIndent(GridColumn column, bool ignoreDetail = false)
    {
        int left = base.GetColumnIndent(column, ignoreDetail);
        if (IsFirstVisibleColumn(column))
        {
            if (!IsShowDetailButtons)
            {
                if (ShowCustomDetailButtons)
                {
                    left += ViewInfo.DetailButtonSize.Width * 2;
                }
            }
        }

        return left;
    }

    public bool ShowCustomDetailButtons => mIsShowDetailButtons;

    /// <summary>
    /// Only switches custom detail buttons on. Nothing in this code switches them off again.
    /// </summary>
    public void EnableShowDetailButtons()
    {
        mIsShowDetailButtons = true;
    }

    public CustomButtonType DrawCustomButtonType
    {
        get { return mCustomButtonType; }
        set { mCustomButtonType = value; }
    }

    public override void InvalidateRowCell(int rowHandle, GridColumn column)
    {
        try
        {
            base.InvalidateRowCell(rowHandle, column);
        }
        catch (NullReferenceException)
        {
            //Esto evita el problema de que si tiene la grilla ordenada por múltiples columnas y
            //graba al servidor, hay muchas probabilidades de que se lance este error (de cualquier
            //forma aparece en el browse más no en la grilla, así que de aquí en adelante deberá
            //tener cuidado de a que se suscribe en el evento ReloadedOnServer y asegurarse de que
            //en ningún momento intente llamar a un Refresh de la grilla, de lo contrario si aparecerá
            //el error en la grilla.
        }
    }

    /// <summary>
    /// Called after layout. If the focused row is not valid, is not the new-item row and is not the
    /// last row, an open lookup only has its popup closed, while any other editor is hidden.
    /// Otherwise the editor is refreshed, unless it is a lookup whose popup is open.
    /// </summary>
    private void CleanEditor()
    {
        //Hay ocasiones durante el refress, no se cierra el editor y el editor no corresponde con el FocusedRowHandle
        //Para prevenir ocurre excepción cuando se enfoca el editor o se modifica su valor.
        if (ActiveEditor != null)
        {
            if (GridControlEx.IsValidRow(this, FocusedRowHandle) == false && IsNewItemRow(FocusedRowHandle) == false && IsLastRow == false)
            {
                if (ActiveEditor is LookUpEdit)
                {
                    ((LookUpEdit) ActiveEditor).ClosePopup();
                }
                else
                {
                    HideEditor();
                }
            }
            else if (ActiveEditor != null)
            {
                if (ActiveEditor is not LookUpEdit || ((LookUpEdit) ActiveEditor).IsPopupOpen == false)
                {
                    RefreshEditor(true);
                }
            }
        }
    }

    /// <summary>
    /// Refuses to post while a post is already running, which blocks re-entry, or while layout has
    /// cleared fAllowCloseEditor. In both cases false is returned.
    /// </summary>
    protected override bool PostEditor(bool causeValidation)
    {
        if (mIsPostingEditor || !fAllowCloseEditor)
        {
            return false;
        }

        mIsPostingEditor = true;
        try
        {
            return base.PostEditor(causeValidation);
        }
        finally
        {
            mIsPostingEditor = false;
        }
    }

    /// <summary>
    /// Sets a cell value and raises CellValueChangedEx with the old value read before the change.
    /// mRefreshModifiedEditor lets RefreshEditor update the editor even if it is modified during
    /// this call. mSkipCellValueChangedEx suppresses the event for a single call, because finally
    /// always resets it.
    /// </summary>
    protected override void SetRowCellValueCore(int rowHandle, GridColumn column, object value, bool fromEditor)
    {
        mRefreshModifiedEditor = true;
        try
        {
            // This holds whether the target row was the focused row before the set. If focus moved
            // during the set, the newly focused row is marked modified, and it is also selected
            // when the value went into the new-item row.
            bool focusedRowHandleChanged = rowHandle == FocusedRowHandle;
            var data = rowHandle == GridControl.NewItemRowHandle;
            var change = new CellValueChangedExEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), value);
            base.SetRowCellValueCore(rowHandle, column, value, fromEditor);
            if (!mSkipCellValueChangedEx)
            {
                RaiseCellValueChangedEx(change);
            }

            var focusRowHandle = FocusedRowHandle;
            if (focusedRowHandleChanged && rowHandle != focusRowHandle)
            {
                this.SetFocusedRowModified();
                if (data)
                {
                    this.SelectRow(focusRowHandle);
                }
            }
        }
        finally
        {
            mSkipCellValueChangedEx = false;
            mRefreshModifiedEditor = false;
        }
    }

    /// <summary>
    /// An editor the user has modified keeps its text, except during SetRowCellValueCore. For a
    /// text editor, a full selection survives the refresh. For example, "abc" with 3 characters
    /// selected (or a null value) is selected again after refresh, but a 1-character selection is
    /// not.
    /// </summary>
    public override void RefreshEditor(bool updateEditorValue)
    {
        if (ActiveEditor != null && ActiveEditor.IsModified && !mRefreshModifiedEditor)
        {
            return;
        }

        if (ActiveEditor is TextEdit)
        {
            TextEdit txtEdit = (TextEdit) ActiveEditor;
            bool seleccionarTodo = txtEdit.EditValue == null || txtEdit.SelectionLength == txtEdit.EditValue.ToString().Length;
            base.RefreshEditor(updateEditorValue);
            if (seleccionarTodo)
            {
                txtEdit.SelectAll();
            }
        }
        else
        {
            base.RefreshEditor(updateEditorValue);
        }
    }

    /// <summary>
    /// Reports an editor only while this view is the control's focused view. Otherwise it returns
    /// null, so code that checks ActiveEditor treats unfocused views as not editing.
    /// </summary>
    public override BaseEdit ActiveEditor
    {
        get
        {
            //Esta comprobación (implícita) evita que el editor de la fila de los
            //totales aparezca cuando el foco está en otro control.
            return GridControl == null || !ReferenceEquals(GridControl.FocusedView, this) ? null : base.ActiveEditor;
        }
    }

    /// <summary>
    /// Editors cannot be shown while block selection is enabled.
    /// </summary>
    public override bool CanShowEditor => !IsBlockSelectEnabled && base.CanShowEditor;

    public override void HideEditor()
    {
        base.HideEditor();
    }

    /// <summary>
    ///     Override RaiseShowEditor in order to change selected text at the same time when user navigates using tab and shift+tab.
    ///     It implements a function from VB6.
    /// </summary>
    protected override void RaiseShownEditor()
    {
        if (ActiveEditor != null)
        {
            if (ActiveEditor is TextEdit)
            {
                // The handler is attached and mSetSelection is armed, so the first mouse-up in the
                // new text editor selects all of its text. RaiseHiddenEditor detaches the handler.
                mCurrentTextEdit = (TextEdit) ActiveEditor;
                mCurrentTextEdit.MouseUp += tb_MouseUp;
                mSetSelection = true;
            }
        }

        base.RaiseShownEditor();
    }

    /// <summary>
    /// Detaches the mouse-up handler unless the editor is already disposed, then drops the
    /// reference so a later mouse-up cannot reach a stale editor.
    /// </summary>
    protected override void RaiseHiddenEditor()
    {
        if (mCurrentTextEdit != null)
        {
            if (!mCurrentTextEdit.IsDisposed)
            {
                mCurrentTextEdit.MouseUp -= tb_MouseUp;
            }
        }

        mCurrentTextEdit = null;
        base.RaiseHiddenEditor();
    }

    /// <summary>
    /// Only the first mouse-up after the editor is shown selects all. The flag is then cleared, so
    /// later clicks place the caret normally.
    /// </summary>
    private void tb_MouseUp(object sender, MouseEventArgs e)
    {
        if (mSetSelection)
        {
            if (mCurrentTextEdit != null)
            {
                if (!mCurrentTextEdit.IsDisposed)
                {
                    mCurrentTextEdit.SelectAll();
                }
            }
        }

        mSetSelection = false;
    }

    /// <summary>
    /// Group rows show no summary text, so the group row text composed below ends with just the
    /// separating space.
    /// </summary>
    public override string GetGroupSummaryText(int rowHandle)
    {
        return string.Empty;
    }

    public override object GetGroupRowPrintValue(int rowHandle)
    {
        return GetGroupRowDisplayText(rowHandle);
    }

    /// <summary>
    /// Builds a group row caption. The row level picks the grouping column from the sort info, and
    /// its group value is adjusted and formatted through the column's sort info when there is one.
    /// CustomDisplayTextGroupRow can supply the whole text. If no handler sets Handled, the summary
    /// text is appended, newlines become spaces, and HTML formatting is removed when full text is
    /// not requested and the group is drawn with HTML.
    /// </summary>
    protected override string GetGroupRowDisplayText(int rowHandle, bool fullText, out string groupValueDisplayText)
    {
        groupValueDisplayText = string.Empty;

        //Display std. group text
        string displayText;
        int currentLevel = GetRowLevel(rowHandle);
        var columnName = DataControllerEx.SortInfo[currentLevel].ColumnInfo.Name;
        object groupValue = DataControllerEx.GroupInfo.GetGroupRowInfoByControllerRowHandle(rowHandle).GroupValue;
        GridColumn column = Columns[columnName];
        GridDataColumnSortInfo info;
        // If the level's column is not in Columns, the text starts empty, but the custom event is
        // still raised with the raw group value.
        if (column != null)
        {
            info = SortData.GetSortInfo(column);
            if (info != null)
            {
                groupValue = info.UpdateGroupDisplayValue(groupValue);
            }

            displayText = GetGroupRowDisplayText
            (
                rowHandle,
                column,
                groupValue,
                info == null ? column.GroupFormat : info.GetColumnGroupFormat()
            );

            if (info != null)
            {
                displayText = info.GetGroupDisplayText(groupValue, displayText);
                // Sort info that disallows image groups forces fullText off, so its text is always
                // stripped of formatting when HTML drawing is on.
                if (!info.AllowImageGroup)
                {
                    fullText = false;
                }
            }

            groupValueDisplayText = displayText;
        }
        else
        {
            displayText = string.Empty;
        }

        //proceed with custom display
        var e = new CustomDisplayTextGroupRowEventArgs
        (
            columnName,
            groupValue,
            displayText
        );

        RaiseCustomDisplayTextGroupRow(e);

        // Handled text is returned as given, without newline replacement or format stripping.
        if (e.Handled)
        {
            return e.DisplayText;
        }

        //add mutiline summary info and predefined group summary
        var groupSummaryText = GetGroupSummaryText(rowHandle);
        var res =
            string
                .Format
                (
                    "{0} {1}",
                    displayText,
                    groupSummaryText
                )
                .Replace("\n", " ");
        if (!fullText && OptionsView.AllowHtmlDrawGroups)
        {
            res = DevExpress.Utils.Text.StringPainter.Default.RemoveFormat(res);
        }

        return res;
    }

    /// <summary>
    /// Columns are generated automatically only for DataView or DataTable sources. With any other
    /// source the existing columns are kept.
    /// </summary>
    public override void PopulateColumns()
    {
        if (DataSource is DataView || DataSource is DataTable)
        {
            base.PopulateColumns();
        }
    }

    /// <summary>
    /// Mirrors OptionsBehavior.Editable inverted. UpdateCurrentRowCore skips validation when this
    /// is true.
    /// </summary>
    public bool ReadOnly
    {
        get { return !OptionsBehavior.Editable; }
        set { OptionsBehavior.Editable = !value; }
    }

    /// <summary>
    ///     Override this method to allows us not to show Focus Rect when editor is opened.
    /// </summary>
    protected override void StartAccessSelection()
    {
    }

    /// <summary>
    ///     Override this method to allows us not to show Focus Rect when editor is closed.
    /// </summary>
    protected override void EndAccessSelection()
    {
    }

    /// <summary>
    /// During a control update, summary synchronization is postponed by setting a flag, and
    /// EndUpdateCore performs it later.
    /// </summary>
    protected override void SynchronizeSummary()
    {
        if (GridControlEx.IsUpdateInProgress)
        {
            mNeedsSynchronizeSummary = true;
        }
        else
        {
            base.SynchronizeSummary();
        }
    }

    protected override void OnDataManager_CustomSummaryExistEvent(object sender, DevExpress.Data.CustomSummaryExistEventArgs e)
    {
        // Summaries on hidden columns are reported as not existing, so they are not calculated.
        if (e.Item is GridColumnSummaryItem item)
        {
            GridColumn column = Columns[item.FieldName];
            if (column != null)
            {
                if (column.VisibleIndex < 0)
                {
                    e.Exists = false;
                    return;
                }
            }
        }

        // During a control update, no summary is calculated and a total-summary refresh is
        // recorded for EndUpdateCore.
        if (GridControlEx.IsUpdateInProgress)
        {
            e.Exists = false;
            mNeedsUpdateTotalSummary = true;
        }
        else
        {
            base.OnDataManager_CustomSummaryExistEvent(sender, e);
        }
    }

    public void SetNeedsUpdateTotalSummary()
    {
        mNeedsUpdateTotalSummary = true;
    }

    public override void BeginUpdate()
    {
        base.BeginUpdate();
    }

    protected override void EndUpdateCore(bool synchronized)
    {
        // Deferred summary work runs only when the control exists, is not disposed, is not
        // updating and the view is initialized. Otherwise the flags stay set for a later
        // EndUpdate. Both steps run before the base ends the update.
        if (GridControlEx != null && !GridControlEx.IsDisposed && GridControlEx.IsUpdateInProgress == false && IsInitialized)
        {
            if (mNeedsSynchronizeSummary)
            {
                mNeedsSynchronizeSummary = false;
                base.SynchronizeSummary();
            }

            if (mNeedsUpdateTotalSummary)
            {
                mNeedsUpdateTotalSummary = false;
                base.UpdateTotalSummary();
                base.UpdateGroupSummary();
            }
        }

        base.EndUpdateCore(synchronized);
    }

    /// <summary>
    ///     Overrode to prevent CloseEditor when we are not loading to allow modifications to FocusedColumn
    /// </summary>
    public override void EndInit()
    {
        if (!IsLoading)
        {
            FocusedColumn = null;
        }

        base.EndInit();
    }

    protected override void EndDataUpdateCore(bool sortOnly)
    {
        // Keeps the cursor as it was before the data update, whatever the base call set it to.
        var c = Cursor.Current;
        base.EndDataUpdateCore(sortOnly);
        Cursor.Current = c;
    }

    private void HandleKeyDown(object sender, KeyEventArgs e)
    {
        // When no editor is open and the focused column uses a popup editor, pressing that
        // editor's close-up key opens the editor as if it had been typed into.
        if (FocusedColumn != null && ActiveEditor == null && FocusedColumn.ColumnEdit is RepositoryItemPopupBase popupItem && e.KeyCode == popupItem.CloseUpKey.Key)
        {
            ShowEditorByKey(e);
        }
    }

    internal bool IsInitialized => base.IsInitialized;

    public bool IsFilterPopupVisible => FilterPopup != null;

    public int DetailViewVisibleRowCount { private get; set; }

    /// <summary>
    /// Sizes detail views to show DetailViewVisibleRowCount rows. The header is 39 when the panel
    /// height is automatic (-1), the horizontal scroll bar is added when present, and the separator
    /// falls back to a tenth of MinDoubleColumnHeaderHeight. For example, with a 39 header, rows 20
    /// high, separator 2, 5 rows and no scroll bar, the height is 39 + 110 = 149.
    /// </summary>
    private void UpdateDetailHeight()
    {
        int headerRowHeight = ColumnPanelRowHeight == -1 ? 39 : ColumnPanelRowHeight;
        int dHeight = ScrollInfo?.HScroll?.Height > 0 ? ScrollInfo.HScroll.Height : 0;
        int separatorHeight = RowSeparatorHeight > 0 ? RowSeparatorHeight : MinDoubleColumnHeaderHeight / 10;
        int rowsHeight = (RowHeight + separatorHeight) * DetailViewVisibleRowCount;
        int height = headerRowHeight + rowsHeight + dHeight;
        if (DetailHeight != height)
        {
            DetailHeight = height;
        }
    }

    public bool IsChangeMultiSelectAllowed
    {
        get { return mIsChangeMultiSelectAllowed; }
        set { mIsChangeMultiSelectAllowed = value; }
    }

    /// <summary>
    /// Chooses the double header height when any caption holds a line break, and the single height
    /// otherwise.
    /// </summary>
    public void RefreshColumnHeaderHeight()
    {
        this.ColumnPanelRowHeight = HasMultilineColumnCaptions ? MinDoubleColumnHeaderHeight : MinColumnHeaderHeight;
    }

    public bool HasMultilineColumnCaptions
    {
        get
        {
            foreach (GridColumn column in Columns)
            {
                if (column.Caption != null)
                {
                    if (column.Caption.IndexOf("\n") >= 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }

    public override int ColumnPanelRowHeight
    {
        get => base.ColumnPanelRowHeight;
        // The value is ignored when column headers size themselves automatically. The change event
        // fires only when the effective height differs from the old one.
        set
        {
            if (OptionsView.ColumnHeaderAutoHeight != DefaultBoolean.True)
            {
                int oldValue = ColumnPanelRowHeight;
                base.ColumnPanelRowHeight = value;
                if (ColumnPanelRowHeight != oldValue)
                {
                    RaiseColumnPanelRowHeightChanged(EventArgs.Empty);
                }
            }
        }
    }
}
