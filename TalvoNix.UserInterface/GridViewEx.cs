/*
 * Extends the DevExpress grid view with app-wide default options, a find panel that has a settings
 * drop-down, and a per-column custom filter editor. Init sets view options and wires the event
 * handlers. CreateFindPanel adds the settings button, whose menu toggles two user preferences and
 * then refreshes every GridControlEx in all open forms. OnApplyFindFilter reads those preferences
 * through UpdateFindFilterColumns to choose the searched columns. The filter-editor handlers share
 * mCustomFilterEditorColumn: criteria are shown in local time and stored or saved in universal
 * time when the column qualifies.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using TalvoNix.DataAccess;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public partial class GridViewEx : GridView, ICaptionProvider
    {
        private const string mAnd = "AND ";

        private const string mOr = "OR ";

        private static bool mSyncInProgress;

        private EventHandler mLeftCoordChangedHandler;

        private bool mIsPostingEditor;

        private bool mRefreshModifiedEditor;

        private bool mIsLoading;

        private bool mNeedsSynchronizeSummary;

        private bool mNeedsUpdateTotalSummary;

        private BlockSelector mBlockSelector;

        private Block mHighlightBlock;

        private Pen mHighlightPen;

        private Pen mHighlightSelectionPen;

        private CustomButtonType mCustomButtonType;

        private bool mIsShowDetailButtons;

        private bool mSuspendPainting;

        private object mFocusedObject;

        private ICustomCummaryCalculator mCustomSummaryCalculator;

        private bool mIsDisposed;

        /// <summary>
        /// When the view holds at least this many rows, pressing Return in the find box applies the
        /// typed text explicitly through ApplyFindFilterAndFocusView; for example, 12000 rows
        /// qualifies and 9999 does not.
        /// </summary>
        internal const int AutomaticSearchRowCountThreshold = 10000;

        internal const int MinColumnHeaderHeight = 20;

        internal const int MinDoubleColumnHeaderHeight = 30;

        /// <summary>
        /// Set true as the last step of Init, which both constructors call, so it marks that the
        /// extra setup has finished.
        /// </summary>
        private bool mInitializedEx;

        private RepositoryItemTextEdit mLastFilterColumnEditor;

        /// <summary>
        /// Column whose filter the custom filter editor is working on. HandleFilterEditorCreated
        /// sets it, and the value-editor, load, save and apply steps all read it, so those steps
        /// rely on that handler having run first.
        /// </summary>
        private GridColumn mCustomFilterEditorColumn;

        public EditorShowMode DefaultEditorShowMode { get; set; }

        internal int mFocusedRowBeforeClick = int.MinValue;

        private bool mActuallyCancelUpdateCurrentRow;

        public bool AllowRelativeDateFilters { get; set; } = true;


        private bool mApplyColumnsFilterCore = true;

        private MethodInfo mGetDetailInfoMethodInfo;

        internal bool mSkipCellValueChangedEx = false;
        private bool mIsChangeMultiSelectAllowed = true;
        /// <summary>
        /// Starts true, so only the first OnApplyFindFilter call runs one extra search over all
        /// columns before the column-restricted search.
        /// </summary>
        private bool mApplyFindAll = true;
        private bool mSetSelection = false;

        private TextEdit mCurrentTextEdit;

        private PropertyInfo mFooterCellProperty;

        internal bool mAllowCurrentRowValidate = true;

        #region Init

        public GridViewEx()
        {
            Init();
        }

        public GridViewEx(GridControl ownerGrid) : base(ownerGrid)
        {
            Init();
        }

        private void Init()
        {
            // This is a process-wide DevExpress setting, and it is assigned again each time a view
            // is constructed.
            WindowsFormsSettings.FilterCriteriaDisplayStyle = FilterCriteriaDisplayStyle.Visual;
            base.OptionsFilter.AllowFilterEditor = false;
            base.OptionsMenu.ShowGroupSortSummaryItems = false;
            base.OptionsMenu.ShowAutoFilterRowItem = false;
            // Runs during construction, so it copies whatever DefaultEditorShowMode holds at that
            // moment (the enum default unless it was already set); later assignments to the
            // property are not copied here.
            base.OptionsBehavior.EditorShowMode = DefaultEditorShowMode;
            base.OptionsBehavior.CacheValuesOnRowUpdating = CacheRowValuesMode.CacheAll;
            base.OptionsBehavior.AllowGroupExpandAnimation = DefaultBoolean.False;
            base.OptionsBehavior.AllowSortAnimation = DefaultBoolean.False;
            base.OptionsView.ColumnAutoWidth = false;
            base.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            // Group summaries align in the group row inside the Visual Studio designer, or when
            // the user preference asks for it.
            base.OptionsBehavior.AlignGroupSummaryInGroupRow = Utility.IsVisualStudioDesigner || UserPreferences.GroupSummaryInGroupRow ? DefaultBoolean.True : DefaultBoolean.False;
            // Builds a bold copy of the current group footer font rather than changing the
            // existing Font object.
            base.PaintAppearance.GroupFooter.Font = new Font(base.PaintAppearance.GroupFooter.Font, FontStyle.Bold);
            base.PaintAppearance.GroupFooter.TextOptions.Trimming = Trimming.EllipsisCharacter;
            base.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;

            base.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(HandleShowGridMenu);
            base.KeyDown += new KeyEventHandler(HandleKeyDown);
            base.GridMenuItemClick += GridViewEx_GridMenuItemClick;
            base.ShowFilterPopupExcel += new FilterPopupExcelEventHandler(HandleShowFilterPopupExcel);
            base.FilterPopupExcelCustomizeTemplate += new FilterPopupExcelCustomizeTemplateEventHandler(HandleCustomizeTemplate);
            base.FilterPopupExcelData += new FilterPopupExcelDataEventHandler(HandleFilterPopupExcelData);
            base.FilterEditorCreated += new FilterControlEventHandler(HandleFilterEditorCreated);

            mBlockSelector = new BlockSelector(this);

            base.ScrollInfo.VScroll_Scroll += new ScrollEventHandler(HandleVScroll_Scroll);

            base.CustomDrawColumnHeader += GridViewEx_CustomDrawColumnHeader;
            base.ColumnPositionChanged += GridViewEx_ColumnPositionChanged;

            mInitializedEx = true;
        }

        /// <summary>
        /// Clearing the find text and then restoring it makes the second assignment a real change,
        /// so the find filter is worked out again for the new column order. BeginUpdate/EndUpdate
        /// batch both assignments into one update.
        /// </summary>
        private void GridViewEx_ColumnPositionChanged(object sender, EventArgs e)
        {
            var findFilterText = this.FindFilterText;

            try
            {
                this.BeginUpdate();

                this.FindFilterText = string.Empty;
                this.FindFilterText = findFilterText;
            }
            finally
            {
                this.EndUpdate();
            }
        }

        /// <summary>
        /// Draws the focused column's header in bold only while column-only search is on, the find
        /// panel has focus and this is not a detail view. DefaultDraw paints the header with that
        /// font, and Handled stops the grid from painting it a second time.
        /// </summary>
        private void GridViewEx_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            var findControl = GetActiveFindControl();
            if (e.Column == FocusedColumn && UserPreferences.FindPanelSearchFocusedColumnOnly && findControl != null && findControl.ContainsFocus && !IsDetailView)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.DefaultDraw();

                e.Handled = true;
            }
        }

        private string DataSourceTableName => DataSource is IBusinessObjectDataSource ? ((IBusinessObjectDataSource)DataSource).TableName : ((DataView)DataSource).Table.TableName;

        /// <summary>
        /// Looks up the child control named "FindControlCore"; the result is null when there is no
        /// such control or it is not a FindControl.
        /// </summary>
        public FindControl GetActiveFindControl() => GridControlEx.Controls["FindControlCore"] as FindControl;

        /// <summary>
        /// Returns the find edit only when the panel is visible and the focus is inside it;
        /// otherwise it returns null.
        /// </summary>
        public MRUEdit GetActiveFindMRUEdit()
        {
            if (!IsFindPanelVisible)
                return null;

            var findControl = GetActiveFindControl();

            if (findControl?.ContainsFocus != true)
                return null;

            return findControl.FindEdit;
        }

        protected override FindControl CreateFindPanel(object findPanelProperties)
        {
            // Focuses the first visible column when nothing is focused, so the column-only search
            // has a column to use.
            if (FocusedColumn == null && VisibleColumns.Count > 0)
            {
                FocusedColumn = VisibleColumns[0];
            }

            var findControl = base.CreateFindPanel(findPanelProperties);
            AddSettingsButton(findControl);

            findControl.FindEdit.KeyUp += HandleFindControlKeyUp;

            // When the panel is always visible, search auto-complete is reset with null each time
            // the edit gets focus. Otherwise it is bound to this find control straight away.
            if (UserPreferences.FindPanelAlwaysVisible)
                findControl.FindEdit.GotFocus += (o, e) => GridControlEx.SetSearchAutoComplete(null);
            else
                GridControlEx.SetSearchAutoComplete(findControl);

            if (UserPreferences.FindPanelSearchFocusedColumnOnly)
                findControl.FindEdit.GotFocus += (o, e) => { if (FocusedColumn != null) { MakeColumnVisible(FocusedColumn); } };

            return findControl;
        }

        /// <summary>
        /// Finds the nested "findLayoutControl" and its "btNextButton", copies that button's size
        /// limits and appearance onto a new settings drop-down button, and moves the new button's
        /// layout item to the right of it. The item is fixed at 26×24 and uses the same padding,
        /// and BeginUpdate/EndUpdate apply the layout change at once.
        /// </summary>
        private void AddSettingsButton(FindControl findControl)
        {
            var findLayout = findControl.Controls.OfType<LayoutControl>().First().GetControlByName("findLayoutControl") as LayoutControl;
            findLayout.AllowCustomization = true;
            findLayout.OptionsCustomizationForm.ShowPropertyGrid = true;

            var cancelButton = findLayout.GetControlByName("btNextButton");
            findLayout.BeginUpdate();

            var loadSaveButton = new DropDownButton();
            loadSaveButton.DropDownArrowStyle = DropDownArrowStyle.Hide;
            loadSaveButton.ImageOptions.Image = ImageUtility.GetImage("Settings.svg", true);
            loadSaveButton.MaximumSize = cancelButton.MaximumSize;
            loadSaveButton.MinimumSize = cancelButton.MinimumSize;
            loadSaveButton.Appearance.Assign(((SimpleButton)cancelButton).Appearance);
            var popup = new DXPopupMenu();
            popup.BeforePopup += HandleBeforePopup;
            popup.ItemClick += HandleFindControlSettings;
            loadSaveButton.DropDownControl = popup;

            var filterList = findLayout.GetItemByControl(cancelButton);

            var layoutControlItem = new LayoutControlItem(findLayout, loadSaveButton);
            layoutControlItem.TextVisible = false;
            layoutControlItem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem.Padding = filterList.Padding;
            layoutControlItem.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem.MaxSize = new Size(26, 24);
            layoutControlItem.MinSize = new Size(26, 24);

            layoutControlItem.Move(findLayout.GetItemByControl(cancelButton), InsertType.Right);
            findLayout.EndUpdate();
        }

        /// <summary>
        /// Rebuilds the menu every time it opens, so the check marks always reflect the current
        /// preference values.
        /// </summary>
        private void HandleBeforePopup(object sender, EventArgs e)
        {
            var menu = (DXPopupMenu)sender;
            menu.Items.Clear();

            menu.Items.Add(new DXMenuCheckItem() { Caption = UIContent.FindControl_AlwaysExpanded, Checked = UserPreferences.FindPanelAlwaysVisible });
            menu.Items.Add(new DXMenuCheckItem() { Caption = UIContent.FindControl_SearchSelectedColumnOnly, Checked = UserPreferences.FindPanelSearchFocusedColumnOnly });
        }

        /// <summary>
        /// Identifies the clicked item by comparing its caption with the localized strings. After
        /// the toggle, every GridControlEx in all open forms updates its saved-view manager
        /// visibility, and the owning form gets focus back.
        /// </summary>
        private void HandleFindControlSettings(object sender, DXMenuItemEventArgs e)
        {
            if (e.Item.Caption == UIContent.FindControl_AlwaysExpanded)
            {
                UserPreferences.FindPanelAlwaysVisible = !UserPreferences.FindPanelAlwaysVisible;
            }
            else if (e.Item.Caption == UIContent.FindControl_SearchSelectedColumnOnly)
            {
                UserPreferences.FindPanelSearchFocusedColumnOnly = !UserPreferences.FindPanelSearchFocusedColumnOnly;
                // Switching column-only mode recomputes FindFilterColumns, clears the current find
                // text and refreshes auto-complete.
                UpdateFindFilterColumns(refreshAutoComplete: true, clearFindControl: true);
            }

            var selectionRegister = this.GridControlEx.FindForm();

            this.GridControlEx.UpdatedSavedViewManagerVisibility();
            foreach (Form f in Application.OpenForms)
                RecurseSetFindControl(f);

            selectionRegister.Focus();
        }

        /// <summary>
        /// Depth-first walk through child controls. It does not look inside a GridControlEx once it
        /// finds one.
        /// </summary>
        private void RecurseSetFindControl(Control parentControl)
        {
            foreach (Control control in parentControl.Controls)
            {
                if (control is GridControlEx gcex)
                    gcex.UpdatedSavedViewManagerVisibility();
                else if (control.HasChildren)
                    RecurseSetFindControl(control);
            }
        }

        internal void UpdateFindFilterColumns(bool refreshAutoComplete, bool clearFindControl)
        {
            // Gives "*" (all columns) when column-only search is off. Otherwise it gives the
            // focused column's field name, or "_" when there is none. Example: with the preference
            // on and the "Amount" column focused, the result is "Amount".
            var columns = !UserPreferences.FindPanelSearchFocusedColumnOnly ? "*" : FocusedColumn?.FieldName == null ? "_" : FocusedColumn.FieldName;
            // Assigns only when the value differs, so an unchanged value is not written back to
            // the option.
            if (OptionsFind.FindFilterColumns != columns)
                OptionsFind.FindFilterColumns = columns;

            if (clearFindControl)
                ClearFindFilter();

            if (refreshAutoComplete)
                GridControlEx.SetSearchAutoComplete();
        }

        private void HandleFindControlKeyUp(object sender, KeyEventArgs e)
        {
            // Escape works in stages: first it clears any text, then it hides the panel unless it
            // must stay visible, and otherwise it moves focus back to the grid.
            if (e.KeyCode == Keys.Escape)
            {
                var edit = GetActiveFindMRUEdit();

                if (edit.Text != string.Empty)
                    edit.Text = string.Empty;
                else if (!OptionsFind.AlwaysVisible)
                    HideFindPanel();
                else
                    Focus();
            }
            else if (e.KeyCode == Keys.Return && RowCount >= AutomaticSearchRowCountThreshold)
            {
                var control = (Control)sender;
                ApplyFindFilterAndFocusView(control.Text);
            }
        }

        internal void ApplyFindFilterAndFocusView(string text)
        {
            base.ApplyFindFilter(text);

            // The grid gets focus back only when the hosting form is a SelectionRegister whose
            // selection mode is active.
            if (GridControl.FindForm() is SelectionRegister selectionRegister && selectionRegister.IsSelectionModeActive)
                this.Focus();
        }

        protected override void OnApplyFindFilter()
        {
            // In column-only mode, scrolls the focused column into view before searching it.
            if (UserPreferences.FindPanelSearchFocusedColumnOnly && FocusedColumn != null)
            {
                MakeColumnVisible(FocusedColumn);
            }

            var currentRow = FocusedRowHandle;

            // One-time pass: the search runs over "*" and then the previous column setting is
            // restored. The focused row is put back because the search may have moved it.
            if (mApplyFindAll)
            {
                var currentFilterColumns = OptionsFind.FindFilterColumns;
                OptionsFind.FindFilterColumns = "*";

                base.OnApplyFindFilter();

                OptionsFind.FindFilterColumns = currentFilterColumns;
                mApplyFindAll = false;

                FocusedRowHandle = currentRow;
            }

            // Sets the searched columns from the preferences before the real search runs.
            UpdateFindFilterColumns(false, false);

            base.OnApplyFindFilter();

            // If the search moved focus, the selection is cut down to the newly focused row.
            if (FocusedRowHandle != currentRow)
                SelectFocusedRowOnly();
        }

        protected override void FindPanelNext()
        {
            base.FindPanelNext();
            SelectFocusedRowOnly();
        }

        protected override void FindPanelPrev()
        {
            base.FindPanelPrev();
            SelectFocusedRowOnly();
        }



        /// <summary>
        /// Clears the whole selection and then selects the focused row, so only one row stays
        /// selected after find navigation.
        /// </summary>
        private void SelectFocusedRowOnly()
        {
            ClearSelection();
            SelectRow(FocusedRowHandle);
        }

        #endregion

        #region Column Filtering

        /// <summary>
        /// Universal-time conversion of filter values is done only for business-object data
        /// sources.
        /// </summary>
        private bool IsUniversalTimeFilterSupportedByDataSource => DataSource is IBusinessObjectDataSource;

        /// <summary>
        /// A column qualifies when its type can take a DateTime value (for example DateTime,
        /// DateTime? or object) and its editor is not the date-only editor.
        /// </summary>
        private bool IsColumnFilterUniversalTime(GridColumn column) => IsUniversalTimeFilterSupportedByDataSource && column.ColumnType.IsAssignableFrom(typeof(DateTime)) && column.ColumnEdit != GridControlEx.DateOnlyEditor;

        private void HandleFilterEditorCreated(object sender, FilterControlEventArgs e)
        {
            e.FilterControl.PopupMenuShowing += HandleFilterEditorPopupMenuShowing;
            e.FilterControl.BeforeShowValueEditor += new ShowValueEditorEventHandler(HandleBeforeShowValueEditor);
            e.FilterControl.ShowOperandTypeIcon = false;

            // Narrows the editor's column list to the column whose caption matches the default
            // property, so only that column can be filtered here.
            var property = e.FilterEditor.Model.GetDefaultProperty();
            var caption = property.DisplayName;
            var filterColumn = e.FilterEditor.FilterColumns.GetFilterColumnByCaption(caption);
            if (filterColumn != null)
            {
                e.FilterControl.FilterColumns.Clear();
                e.FilterControl.FilterColumns.Add(filterColumn);
            }

            mCustomFilterEditorColumn = Columns[property.Name];
            var filterCriteria = mCustomFilterEditorColumn?.FilterInfo?.FilterCriteria;
            // The stored criteria hold universal time, so they are converted to local time for
            // display.
            if (IsColumnFilterUniversalTime(mCustomFilterEditorColumn))
                filterCriteria = CriteriaValuePatcher.ToLocalTime(filterCriteria);

            e.FilterEditor.FilterCriteria = filterCriteria;

            var sbCancel = (SimpleButton)e.FilterEditorForm.Controls.Find("sbCancel", true)[0];
            var btnLoad = (SimpleButton)e.FilterEditorForm.Controls["btnLoad"];
            var btnSave = (SimpleButton)e.FilterEditorForm.Controls["btnSave"];
            // Buttons are looked up by name first, so they are created only when the form does not
            // already have them. Each handler captures the FilterEditor of this event.
            if (btnLoad == null)
            {
                btnLoad = new SimpleButton();
                btnLoad.Appearance.Assign(sbCancel.Appearance);
                btnLoad.Text = UIContent.CustomFilterButtonLoad;
                btnLoad.Height = sbCancel.Height;
                btnLoad.Name = "btnLoad";
                btnLoad.Parent = sbCancel.Parent;

                btnLoad.Location = new Point(10, sbCancel.Top);
                btnLoad.Click += (object o, EventArgs args) => HandleLoadFilters(e.FilterEditor);
            }
            if (btnSave == null)
            {
                var button = new SimpleButton();
                button.Appearance.Assign(sbCancel.Appearance);
                button.Text = UIContent.CustomFilterButtonSave;
                button.Height = sbCancel.Height;
                button.Name = "btnSave";
                button.Parent = sbCancel.Parent;

                // The Save button sits 5 pixels to the right of Load; for example, a Load width of
                // 75 puts Save at x = 90.
                button.Location = new Point(10 + btnLoad.Width + 5, sbCancel.Top);
                button.Click += (object o, EventArgs args) => HandleSaveFilters(e.FilterEditor);
            }
        }

        private void HandleBeforeShowValueEditor(object sender, ShowValueEditorEventArgs e)
        {
            // Boolean properties keep their default editor; every other property gets a combo box
            // of the column's values.
            if (e.PropertyType == typeof(bool))
                return;

            var comboBox = new RepositoryItemComboBox();
            var items = GetFilterPopupValues(e.PropertyName, false) ?? new object[0];

            // For universal-time columns, the DateTime values in the list are converted to local
            // time so they match the local-time criteria the editor shows.
            if (IsColumnFilterUniversalTime(mCustomFilterEditorColumn))
                for (int i = 0; i < items.Length; i++)
                {
                    var item = items[i];
                    if (item is DateTime time)
                        items[i] = time.ToLocalTime();
                }

            CheckColumnFilterMode(mCustomFilterEditorColumn);

            foreach (var item in items)
            {
                // Null values and values whose text is empty are left out of the list.
                if (item != null && item.ToString() != "")
                    comboBox.Items.Add(new FilterComboBoxItem(item, e.Editor.GetType()));
            }

            e.CustomRepositoryItem = comboBox;
        }

        /// <summary>
        /// Turns the criteria into text and parses it again, giving a freshly parsed operator tree;
        /// null stays null.
        /// </summary>
        private static CriteriaOperator CleanUpCustomCriteriaOperator(CriteriaOperator criteriaOperator) => criteriaOperator == null ? null : CriteriaOperator.Parse(criteriaOperator.ToString());

        protected override void AssignActiveFilterFromFilterBuilder(CriteriaOperator newCriteria)
        {
            // An empty filter from the builder clears the column's filter and skips validation.
            if (newCriteria == null)
            {
                mCustomFilterEditorColumn.ClearFilter();
                return;
            }

            // Invalid criteria throw ApplicationException here because throwException is true, so
            // the return only runs when the check returns false.
            if (!ValidateCustomFilterCriteria(newCriteria, true))
                return;

            newCriteria = CleanUpCustomCriteriaOperator(newCriteria);

            if (IsColumnFilterUniversalTime(mCustomFilterEditorColumn))
                newCriteria = CriteriaValuePatcher.ToUniversalTime(newCriteria);

            // Stores both forms in the column: the app-side Filter and the DevExpress criteria it
            // was built from.
            var filter = DevExpressToEstimateFilter(newCriteria);
            mCustomFilterEditorColumn.FilterInfo = new ColumnFilterInfoEx(filter, newCriteria);
        }

        private bool ValidateCustomFilterCriteria(CriteriaOperator criteriaOperator, bool throwException)
        {
            // Null is invalid no matter what the flag says. Otherwise the criteria count as valid
            // only if both the Filter conversion and the custom string parser run without
            // throwing.
            if (criteriaOperator == null)
                return false;

            try
            {
                DevExpressToEstimateFilter(criteriaOperator);

                var parser = new CustomCriteriaToStringParser();
                parser.Process(criteriaOperator);
            }
            catch
            {
                if (throwException)
                    throw new ApplicationException(UIContent.CustomFilterDialogInvalidFilter);
                else
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Points every condition at newColumnName, recursing into nested Filter conditions. Any
        /// stored DevExpress filter text is parsed, its property names are replaced, and it is
        /// written back as a string.
        /// </summary>
        private void ChangeColumnName(string newColumnName, ref Filter filter)
        {
            if (filter.DevExpressFilter != null)
            {
                var filterCriteria = CriteriaOperator.Parse(filter.DevExpressFilter);
                var criteria = CriteriaPatcher.Replace(filterCriteria, newColumnName);
                filter.DevExpressFilter = criteria.ToString();
            }

            for (var i = 0; i < filter.Conditions.Count; i++)
            {
                var condition = (ICondition)filter.Conditions[i];
                if (condition is Filter)
                {
                    var conditionFilter = (Filter)condition;
                    ChangeColumnName(newColumnName, ref conditionFilter);
                }
                else
                {
                    ((Condition)condition).FieldName = newColumnName;
                }
            }
        }

        private void HandleSaveFilters(FilterControl filterControl)
        {
            // Unlike the apply path, an invalid filter here shows an error message instead of
            // throwing.
            var criteriaOperator = CleanUpCustomCriteriaOperator(filterControl.FilterCriteria);
            if (!ValidateCustomFilterCriteria(criteriaOperator, false))
            {
                ErrorHandler.Instance.ShowError(UIContent.Attention, UIContent.CustomFilterDialogErrorSaveInvalidFilter);
                return;
            }

            // Converts to universal time before building the saved Filter, so saved filters hold
            // the same time basis as applied ones.
            if (IsColumnFilterUniversalTime(mCustomFilterEditorColumn))
                criteriaOperator = CriteriaValuePatcher.ToUniversalTime(criteriaOperator);

            using (var dialog = new SaveCustomFilterDialog(DevExpressToEstimateFilter(criteriaOperator), DataSourceTableName))
                dialog.ShowDialog();
        }

        private void HandleLoadFilters(FilterControl filterControl)
        {
            using (var dialog = new LoadCustomFilterDialog(DataSourceTableName))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var filter = Utility.LoadFilter(dialog.FilterName.FilterName, dialog.FilterName.TableName);

                    var property = filterControl.Model.GetDefaultProperty();
                    // Renames the loaded filter's fields to the editor's column, so a filter saved
                    // from another column applies to this one.
                    if (property != null) ChangeColumnName(property.Name, ref filter);

                    var filterCriteria = ConvertFilterToCriteriaOperator(filter);
                    // Saved values are universal time, so they are converted to local time for the
                    // editor to show.
                    if (IsColumnFilterUniversalTime(mCustomFilterEditorColumn))
                        filterCriteria = CriteriaValuePatcher.ToLocalTime(filterCriteria);

                    filterControl.FilterCriteria = filterCriteria;

                    filterControl.Refresh();
                }
            }
        }
        #endregion
    }
}
