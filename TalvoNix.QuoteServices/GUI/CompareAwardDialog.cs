/*
 * An abstract compare-and-award dialog that shows a job's quote groups in a checkbox grid beside
 * an item grid of quoteables against quotes, and lets the user award, lock, ignore or review them.
 * Init stores the job, requests plug and detail quotes, loads per-subclass preferences, then
 * builds the quote group RegisterController and the CompareAwardUIController and registers the
 * action consumers; preferences must be loaded first because their values are passed into the UI
 * controller. Checking quote groups produces a sorted list of UIDs that UpdateSelectedQuoteGroups
 * passes to the UI controller when the filter type is QuoteGroup. Each display toggle flips a
 * field, saves it as a user preference, pushes it to the UI controller and refreshes action
 * availability. Totals settings are binary-serialized into a user preference through a binder that
 * accepts only a short list of types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.JobServices.GUI;
using TalvoNix.NetworkServices.Common;
using TalvoNix.ResourceServices;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using Action = TalvoNix.SecurityServices.Action;
using TalvoNix.UtilityServices.Configuration;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TalvoNix.QuoteServices.GUI
{
  /// <summary>
  /// Subclasses supply the quote item factory, grid name, preference prefix, visible quoteable
  /// columns and hidden filter. PreferencePrefix is put into every preference key and the docking
  /// layout name, so each subclass keeps its own settings. The IExcelExportFormatProvider members
  /// at the end supply currency and format for exported cells.
  /// </summary>
  public abstract class CompareAwardDialog : CompareAwardForm, IExcelExportFormatProvider
  {
    /// <summary>
    /// Set only by Init; every handler here assumes Init has already run.
    /// </summary>
    protected Job mJob;
    /// <summary>
    /// Drives the quote group grid, whose checkbox selection picks the groups the item grid shows
    /// in QuoteGroup filter mode.
    /// </summary>
    private RegisterController mQuoteGroupRegisterController;
    /// <summary>
    /// Owns the item grid and its data controllers. It is created in Init, so handlers that use it
    /// must not run before Init.
    /// </summary>
    private CompareAwardUIController mUIController;
    private ExpandCollapseController mExpandCollapseController;

    /// <summary>
    /// Which items the item grid shows. LoadUserPreferences reads it and falls back to Quoted when
    /// the stored text does not parse.
    /// </summary>
    protected QuoteItemVisibility mShowItems;
    private bool mShowZeros;
    private bool mShowScopeItems;
    private bool mShowIgnoreQuotes;

    protected abstract QuoteItemFactory QuoteItemFactory { get; }
    protected abstract string SavedViewGridName { get; }
    protected abstract string PreferencePrefix { get; }
    protected abstract PropertyDescriptor[] VisibleQuoteableColumns { get; }
    /// <summary>
    /// The field initializers here are replaced by LoadUserPreferences before the UI controller is
    /// built.
    /// </summary>
    private bool mEditMode = true;
    private bool mShowSubstituteValues = true;
    private bool mShowUnitPrices = true;
    /// <summary>
    /// The effective zero setting: edit mode forces zeros on. For example, mShowZeros false with
    /// mEditMode true gives true; both false gives false.
    /// </summary>
    private bool ShowZeros
    {
      get
      {
        return mShowZeros || mEditMode;
      }
    }
    /// <summary>
    /// Decides whether quote group selection filters the items (QuoteGroup), whether the grid uses
    /// detail views (Multi), or neither (None). It is also kept in step with the filter panel's
    /// visibility.
    /// </summary>
    private CompareAwardFilterType mCurrentFilterType = CompareAwardFilterType.QuoteGroup;
    private BusinessObjectFactory QuoteableFactory
    {
      get
      {
        return QuoteItemFactory.QuoteableFactory;
      }
    }
    /// <summary>
    /// Ordered substitute types. LoadSubstituteRankings always makes four entries, and a new
    /// ranking is accepted only when it has the same length.
    /// </summary>
    private SubstituteType[] mSubstituteRanks;
    /// <summary>
    /// Totals rows in display order, each carrying its own visibility and sort.
    /// </summary>
    private CompareAwardTotalSetting[] mTotalSettings;
    /// <summary>
    /// Whether the totals rows go at the top; saved with the totals settings.
    /// </summary>
    private bool mTotalLocationIsTop;

    /// <summary>
    /// Static so the static LoadTotalSettings can use it. The binder limits which types
    /// deserialization may create.
    /// </summary>
    private static BinaryFormatter mFormatter = new BinaryFormatter { Binder = new TotalSettingsBinder() };
    protected Filter mQuotedFilter;
    protected Filter mQuoteableFilter;
    protected PropertyDescriptor[] mVisibleColumns;
    /// <summary>
    /// Preference keys. LoadUserPreferences fills these once from PreferencePrefix, so they stay
    /// null until it runs.
    /// </summary>
    private string UserPreferenceEditMode;
    private string UserPreferenceShowQuotedItemsOnly;
    private string UserPreferenceShowUnitPrices;
    private string UserPreferenceShowSubstituteValues;
    private string UserPreferenceShowZeros;
    private string UserPreferenceShowScopeItems;
    private string UserPreferenceShowIgnoreQuotes;
    private string UserPreferenceSubstituteRankings;
    private string UserPreferenceFilterType;
    private string UserPreferenceTotalSettings;
    private string UserPreferenceTotalLocation;
    /// <summary>
    /// Keys under which a user's answer to a confirmation prompt is remembered; a stored answer
    /// skips the prompt in SetCheckedQuoteGroupsReviewStatus.
    /// </summary>
    private const string SettingAllVisibleQuoteGroupsReviewStatusResponseCode = "SettingAllVisibleQuoteGroupsReviewStatus";
    private const string UpdateAlreadyReviewedQuoteGroupsReviewStatusResponseCode = "UpdateAlreadyReviewedQuoteGroupsReviewStatusResponseCode";
    /// <summary>
    /// The sorted UIDs last passed to the UI controller, or null outside QuoteGroup mode. It lets
    /// UpdateSelectedQuoteGroups skip calls when nothing changed.
    /// </summary>
    private List<Guid> mSelectedUIDs;
    protected CompareAwardDialog()
    {
    }

    /// <summary>
    /// Read when the UI controller is built and again whenever item visibility changes, so the
    /// result may depend on mShowItems.
    /// </summary>
    protected abstract Filter GetHiddenFilter();

    public Job Job
    {
      get
      {
        return mJob;
      }
    }

    /// <summary>
    /// The order matters: preference keys and values are loaded before the grids are configured and
    /// the controllers are built, and the grid settings must be applied before RegisterController
    /// creates its views.
    /// </summary>
    public void Init(Job job)
    {
      mJob = job;

      // Asks the quote factory to run CreatePlugAndDetailQuotes for this job before any view is
      // built.
      BusinessObjectFactory.RequestWork(new Job[] { mJob }, QuoteFactory.GetFactory(), "CreatePlugAndDetailQuotes", true, new object[] { mJob });

      // Fills the preference keys and the docking layout names, then reads every display flag, the
      // substitute ranks, the filter type and the totals settings used below.
      LoadUserPreferences();

      InitDockingPanel();
      // When the user closes the filter panel in QuoteGroup mode, HandleClosedPanel switches the
      // filter to None.
      mDockManager.ClosedPanel += new DockPanelEventHandler(HandleClosedPanel);

      // Configure grid, called before constructing the views
      gridQuoteGroups.Name = "grid" + PreferencePrefix + "CAQuoteGroups";
      gridQuoteGroups.PrimaryView.OptionsBehavior.Editable = false;
      gridQuoteGroups.PrimaryView.OptionsCustomization.AllowGroup = false;
      gridQuoteGroups.PrimaryView.OptionsView.ShowIndicator = false;
      gridQuoteGroups.PrimaryView.OptionsView.ShowGroupPanel = false;
      gridQuoteGroups.SetSavedViewManagerVisible(false);
      // The checkbox column drives row selection, which in turn drives the quote group list sent
      // to the UI controller. Clicking outside the checkbox leaves the selection as it is.
      gridQuoteGroups.PrimaryView.OptionsSelection.MultiSelect = true;
      gridQuoteGroups.PrimaryView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
      gridQuoteGroups.PrimaryView.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = false;
      gridQuoteGroups.PrimaryView.DefaultEditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
      gridQuoteGroups.IsBlockSelectAllowed = false;
      gridQuoteGroups.DisableFindControl = true;
      // Selected and focused rows are drawn without a highlight, so only the checkboxes show which
      // groups are chosen.
      gridQuoteGroups.PrimaryView.Appearance.SelectedRow.BackColor = Color.Transparent;
      gridQuoteGroups.PrimaryView.Appearance.FocusedRow.BackColor = Color.Transparent;

      // Construct the views
      mQuoteGroupRegisterController = new RegisterController(mJob, this, QuoteGroupTagFactory.GetFactory(), gridQuoteGroups, null, false);
      gridQuoteGroups.PrimaryView.SelectionChanged += HandleQuoteGroupSelectionChanged;
      mQuoteGroupRegisterController.StyleController.CustomizeDisplayStyle += HandleQuoteGroupCustomizeDisplayStyle;
      mQuoteGroupRegisterController.View.FilterFit += HandleQuoteGroupsFilterFit;
      mQuoteGroupRegisterController.View.BusinessObjectViewUpdated += HandleQuoteGroupBusinessObjectViewUpdated;
      mQuoteGroupRegisterController.AllowNewItemRow = false;
      // Leaves only the IsReviewed and checkbox selector columns editable, as decided by
      // QuoteGroupColumnIsEditable.
      mQuoteGroupRegisterController.AddBusinessObjectReadOnlyHandler(HandleQuoteGroupIsBusinessObjectReadOnly);
      gridQuoteGroups.CheckEditor.EditValueChanged += HandleQuoteGroupCheckEditValueChanged;

      mControl.gridItems.Name = SavedViewGridName;
      // Gets the loaded flags. The ShowZeros property is passed instead of mShowZeros so edit mode
      // forces zeros on, and the last argument puts the controller in Multi mode when that filter
      // type was saved.
      mUIController = new CompareAwardUIController(job, GetHiddenFilter(), QuoteItemFactory, VisibleQuoteableColumns,
        mControl, mEditMode, mShowItems, mShowSubstituteValues, ShowZeros, mShowUnitPrices, mShowScopeItems, mShowIgnoreQuotes, mSubstituteRanks, mTotalSettings, mTotalLocationIsTop,
        mCurrentFilterType == CompareAwardFilterType.Multi);

      mControl.gridItems.DisableFindControl = true;

      // Configure clipboard management
      ActionManager mainManager = (ActionManager)ActionManager;
      // Do not call UpdateAction on open column header menus, or else our actions purposefully set
      // for the grid level will be disabled.
      mainManager.IsAllowedToUpdateOpenColumnHeaderMenus = false;

      // The UI controller handles actions on the primary item view. The detail view registrations
      // below are kept on the controller as DetailManagedConsumer and
      // DetailGridClipboardManagedConsumer.
      mainManager.AddActionConsumer(mUIController, mControl.gridItems.PrimaryView, null);
      // Outside Multi mode a fresh GridViewEx on the item grid serves as the detail view; in Multi
      // mode the grid's first detail view is used.
      GridViewEx detailView = !mUIController.IsMulti ? new GridViewEx(mControl.gridItems) : mControl.gridItems.GetDetailView(0);
      mUIController.DetailManagedConsumer = mainManager.AddActionConsumer(mUIController, detailView, null);
      mUIController.DetailGridClipboardManagedConsumer = mainManager.AddActionConsumer(GridClipboardHelper.Instance, detailView, null);
      // Excel export, printing and clipboard actions are also bound to the primary item view.
      mainManager.AddActionConsumer(ExcelRegisterExport.Instance, mControl.gridItems.PrimaryView, null);
      mainManager.AddActionConsumer(DirectReportPrintManager.Instance, mControl.gridItems.PrimaryView, null);
      mainManager.AddActionConsumer(GridClipboardHelper.Instance, mControl.gridItems.PrimaryView, null);

      mExpandCollapseController = new ExpandCollapseController();
      mainManager.AddActionConsumer(mExpandCollapseController, mControl.gridItems.PrimaryView, null);
      // Expand and collapse are shown only in Multi mode; see HandleExpandCollapseActionsVisible.
      mExpandCollapseController.IsExpandCollapseActionVisible += HandleExpandCollapseActionsVisible;

      // Loads the quote group rows, then sends the first selection. mSelectedUIDs is still null,
      // so in QuoteGroup mode the list is always sent on this first call.
      mQuoteGroupRegisterController.View.ResetItems();
      UpdateSelectedQuoteGroups();

      // Closing is routed through DialogManager; see HandleFormClosing.
      FormClosing += HandleFormClosing;
    }

    /// <summary>
    /// The first close attempt is cancelled and DialogManager.CloseDialog is asked to close the
    /// form for this job.
    /// </summary>
    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
      // Remove the event handler to avoid endless loop.
      FormClosing -= HandleFormClosing;

      e.Cancel = true;

      DialogManager.Instance.CloseDialog(mJob, this);
    }

    /// <summary>
    /// Overrides whatever value came in: the actions are visible only when the filter type is
    /// Multi.
    /// </summary>
    private void HandleExpandCollapseActionsVisible(BusinessObjectActionEventArgs e, ref bool currentValue)
    {
      currentValue = mCurrentFilterType == CompareAwardFilterType.Multi;
    }

    /// <summary>
    /// Only closing the filter panel while in QuoteGroup mode changes the filter type; in other
    /// modes the panel is already meant to be hidden.
    /// </summary>
    protected void HandleClosedPanel(object sender, DockPanelEventArgs e)
    {
      if (e.Panel.Name == DockContentNameFilterPanel && mCurrentFilterType == CompareAwardFilterType.QuoteGroup)
      {
        // Do this so that the option can be checked later if reopened.
        SetFilterType(CompareAwardFilterType.None);
      }
    }

    /// <summary>
    /// Underlines a quote group whose quote changed after it was last reviewed. For example, a
    /// change after the review time gets underlined; a review after the change removes the
    /// underline.
    /// </summary>
    protected void HandleQuoteGroupCustomizeDisplayStyle(object sender, GridCellStyleController.CustomizeDisplayStyleEventArgs e)
    {
      QuoteGroupTag quoteGroupTag = e.Row as QuoteGroupTag;
      if (quoteGroupTag != null)
      {
        if (quoteGroupTag.QuoteLastChanged > quoteGroupTag.LastReviewed)
          e.Style |= DisplayStyle.TextUnderlined;
      }
    }

    /// <summary>
    /// A null ColumnInfo gives a null field name, which is not editable, so readOnly becomes true.
    /// </summary>
    private void HandleQuoteGroupIsBusinessObjectReadOnly(BusinessObject businessObject, ColumnInfo info, ref bool readOnly)
    {
      readOnly = !QuoteGroupColumnIsEditable(info?.mColumnName);
    }

    /// <summary>
    /// The only two editable columns: the review flag and the checkbox selector.
    /// </summary>
    private bool QuoteGroupColumnIsEditable(string fieldName)
    {
      return fieldName == "IsReviewed" ||
             fieldName == "DX$CheckboxSelectorColumn"; // Column created by ReadableGridView.CreateColumns()
    }

    /// <summary>
    /// Posts the checkbox value at once, so selection and review changes apply without waiting for
    /// the cell to lose focus.
    /// </summary>
    protected virtual void HandleQuoteGroupCheckEditValueChanged(object sender, EventArgs e)
    {
      gridQuoteGroups.PrimaryView.PostEditor();
    }

    /// <summary>
    /// Can only narrow the filter. Rows that already fail stay hidden, and without a quote group
    /// data source no extra test is made.
    /// </summary>
    protected void HandleQuoteGroupsFilterFit(object sender, FilterFitEventArgs e)
    {
      if (e.IsFilterFit && mUIController.QuoteGroupDataSource != null)
      {
        e.IsFilterFit = mUIController.QuoteGroupDataSource.IsQuoteGroupViewFilterFit((QuoteGroupTag)e.BusinessObject);
      }
    }

    /// <summary>
    /// Ignores selection changes while the grid is set to ignore focused cell changes.
    /// </summary>
    protected void HandleQuoteGroupSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      if (!(((GridViewEx)sender).GridControlEx.IgnoreFocusedCellChanged))
        UpdateSelectedQuoteGroups();
    }

    /// <summary>
    /// After the quote group view reloads, for example through ResetItems, the checked set may
    /// differ, so it is sent again.
    /// </summary>
    private void HandleQuoteGroupBusinessObjectViewUpdated(IHDObjectView view)
    {
      UpdateSelectedQuoteGroups();
    }

    /// <summary>
    /// Sorting makes the list independent of click order. Checking B then A gives the same list as
    /// A then B, so no second SetQuoteGroupList call is made. Outside QuoteGroup mode a null list
    /// is sent once, and later calls do nothing.
    /// </summary>
    private void UpdateSelectedQuoteGroups()
    {
      // Update the selected quote groups
      if (mCurrentFilterType == CompareAwardFilterType.QuoteGroup)
      {
        List<Guid> uids = GetSelectedQuoteGroups().Select(b => b.UID).OrderBy(g => g).ToList();
        if (mSelectedUIDs == null || !mSelectedUIDs.SequenceEqual(uids))
        {
          mSelectedUIDs = uids;
          mUIController.SetQuoteGroupList(mSelectedUIDs);
        }
      }
      else if (mSelectedUIDs != null)
      {
        mSelectedUIDs = null;
        mUIController.SetQuoteGroupList(mSelectedUIDs);
      }
    }

    /// <summary>
    /// Throws for unknown identifiers. IsActionEnabled calls this for any action whose identifier
    /// starts with "FilterType", so a new action with that prefix needs a case here.
    /// </summary>
    private CompareAwardFilterType GetFilterTypeFromAction(string actionID)
    {
      switch (actionID)
      {
        case "FilterTypeNone":
          return CompareAwardFilterType.None;
        case "FilterTypeQuoteGroup":
          return CompareAwardFilterType.QuoteGroup;
        case "FilterTypeMulti":
          return CompareAwardFilterType.Multi;
        default:
          throw new ArgumentException("Not a valid filter action: " + actionID);
      }
    }

    protected void HandleFilterTypeChanged(object sender, ActionEventArgs e)
    {
      SetFilterType(GetFilterTypeFromAction(e.Action.Identifier));
    }

    /// <summary>
    /// Saves the choice, sets Multi on the UI controller, sends or clears the quote group list,
    /// shows the filter panel only in QuoteGroup mode, and then refreshes action check marks.
    /// </summary>
    private void SetFilterType(CompareAwardFilterType filterType)
    {
      // Update the member variable.
      mCurrentFilterType = filterType;
      // Update the user preference setting.
      UserPreferences.SaveUserPreference(UserPreferenceFilterType, mCurrentFilterType.ToString());

      // Switch isMulti to true when needed, as it may have been toggled to false for performance reasons.
      mUIController.SetIsMulti(mCurrentFilterType == CompareAwardFilterType.Multi);
      // Update for non-detail views.
      UpdateSelectedQuoteGroups();

      // Update other UI elements accordingly.
      mDockManager.Panels[DockContentNameFilterPanel].Visibility = mCurrentFilterType == CompareAwardFilterType.QuoteGroup
        ? DockVisibility.Visible
        : DockVisibility.Hidden;
      ActionManager.UpdateActionAvailability();
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
    }

    /// <summary>
    /// Starts from the base result and only adds checks when the base enables the action. Toggle
    /// actions keep their enabled state and only get check marks; other actions are tested against
    /// every selected row of the focused item view.
    /// </summary>
    public override bool IsActionEnabled(Action action, ActionEventArgs e)
    {
      bool isActionEnabled = base.IsActionEnabled(action, e);

      if (isActionEnabled)
      {
        if (e.Action.Identifier == "ToggleEditMode")
        {
          ActionManager.SetCheckStatus(e.Action.Identifier, mEditMode);
        }

        if (e.Action.Identifier == "ToggleQuotedItems")
        {
          ActionManager.SetCheckStatus(e.Action.Identifier, mShowItems == QuoteItemVisibility.Quoted);
        }

        if (e.Action.Identifier == "ToggleUnquotedItems")
        {
          ActionManager.SetCheckStatus(e.Action.Identifier, mShowItems == QuoteItemVisibility.Unquoted);
        }

        if (e.Action.Identifier == "ToggleAllItems")
        {
          ActionManager.SetCheckStatus(e.Action.Identifier, mShowItems == QuoteItemVisibility.All);
        }
        else if (e.Action.Identifier == "TogglePrice")
        {
          ActionManager.SetCheckStatus(e.Action.Identifier, mShowUnitPrices);
        }
        else if (e.Action.Identifier == "ToggleSubstitutes")
        {
          ActionManager.SetCheckStatus(e.Action.Identifier, mShowSubstituteValues);
        }
        else if (e.Action.Identifier == "ToggleZeros")
        {
          ActionManager.SetCheckStatus(e.Action.Identifier, ShowZeros);
        }
        else if (e.Action.Identifier == "ToggleScopeItems")
        {
          ActionManager.SetCheckStatus(e.Action.Identifier, mShowScopeItems);
        }
        else if (e.Action.Identifier == "ToggleQuoteWithIgnoreStatus")
        {
          ActionManager.SetCheckStatus(e.Action.Identifier, mShowIgnoreQuotes);
        }
        else if (e.Action.Identifier.StartsWith("FilterType"))
        {
          // Checks the menu item whose filter type matches the current one.
          ActionManager.SetCheckStatus(e.Action.Identifier, mCurrentFilterType == GetFilterTypeFromAction(e.Action.Identifier));
        }
        else
        {
          GridViewEx focusedView = mControl.gridItems.FocusedView as GridViewEx;

          if (focusedView != null)
          {
            CompareAwardDataController dataController = mUIController.GetDataController(focusedView);
            if (dataController != null)
            {
              // Every selected row must pass; the first failure disables the action and ends the
              // loop. With no selected rows the base result stands.
              foreach (int handle in mUIController.GetSelectedRows(focusedView))
              {
                IQuoteable quoteable = dataController.GetRowObject(handle) as IQuoteable;
                if (e.Action.Identifier == "SetQuoteGroupsToReviewed")
                {
                  // The review actions depend on the visible quote groups, not on the row, but are
                  // still evaluated only when at least one row is selected.
                  isActionEnabled = GetVisibleQuoteGroups().Any();
                }
                else if (e.Action.Identifier == "SetQuoteGroupsToNotReviewed")
                {
                  // Marking as not reviewed is enabled only if some visible group is reviewed.
                  isActionEnabled = GetVisibleQuoteGroups().Any(quoteGroupTag => quoteGroupTag.IsReviewed);
                }
                else if (e.Action.Identifier == "EditResource")
                {
                  // Editing the item is enabled only when the row object is the matching type,
                  // Resource or CostItem.
                  isActionEnabled = quoteable is Resource;
                }
                else if (e.Action.Identifier == "EditCostItem")
                {
                  isActionEnabled = quoteable is CostItem;
                }
                else
                {
                  GridColumn column = focusedView.FocusedColumn;   // Not quoteable when column is null

                  isActionEnabled = column != null;   // Only continue checking if column is not null

                  if (isActionEnabled)
                  {
                    Quote quote = column != null ? dataController.GetVisibleQuote(column.ColumnHandle) : null;

                    if (e.Action.Identifier == "EditQuote" ||
                        e.Action.Identifier == "DuplicateQuote")
                    {
                      // Plug and detail quotes cannot be edited or duplicated.
                      isActionEnabled = quote != null && !quote.IsPlug && !quote.IsDetail;
                    }
                    else if (e.Action.Identifier == "PackageEntireQuote")
                    {
                      isActionEnabled = QuoteFactoryActionConsumer.IsPackageEntireQuoteEnabled(quote);
                    }
                    else if (e.Action.Identifier == "IgnoreQuote")
                    {
                      // Ignoring needs a real quote that is not already ignored or awarded.
                      isActionEnabled = quote != null && !quote.IsPlug && !quote.IsDetail && !quote.Ignored && !quote.Awarded;
                    }
                    else if (e.Action.Identifier == "EditPackage")
                    {
                      QuoteItem quoteItem;
                      // The assignment inside the condition fetches the quote item for this row
                      // and column; the action is enabled only if that item exists and has a
                      // package.
                      isActionEnabled = quote != null && quoteable != null && (quoteItem = dataController.GetQuoteItem(quoteable, quote)) != null && quoteItem.Package != null;
                    }
                    else if (e.Action.ParentIdentifier == "Process")
                    {
                      // Any action under the Process menu is mapped to a CompareAwardActionType
                      // and checked by the UI controller for this row and column.
                      isActionEnabled = quote != null && mUIController.IsCompareAwardActionEnabled(focusedView, CompareAwardUIController.GetActionType(e.Action), handle, column.ColumnHandle);
                    }
                  }
                }

                if (!isActionEnabled)
                {
                  break;
                }
              }
            }
          }
        }
      }

      return isActionEnabled;
    }

    #region Menu Event Methods
    /// <summary>
    /// Edit mode also drives the zero setting: entering it sets and saves mShowZeros true, and
    /// leaving it sets and saves false. Zeros are therefore hidden after leaving edit mode,
    /// whatever they were before. The zero change is pushed before SetEditMode.
    /// </summary>
    protected void mnuToggleEditMode_Click(object sender, EventArgs e)
    {
      using (new WaitCursor())
      {
        mEditMode = !mEditMode;

        UserPreferences.SaveBooleanSetting(mEditMode, UserPreferenceEditMode, false);

        SetShowZerosCommon(mEditMode);

        mUIController.SetEditMode(mEditMode);

        ActionManager.UpdateActionAvailability();
      }
    }

    /// <summary>
    /// An unknown identifier leaves mShowItems unchanged but still saves, reloads and refreshes.
    /// </summary>
    private void ToggleItems(string actionIdentifier)
    {
      using (new WaitCursor())
      {
        if (actionIdentifier == "ToggleQuotedItems")
        {
          mShowItems = QuoteItemVisibility.Quoted;
        }
        else if (actionIdentifier == "ToggleAllItems")
        {
          mShowItems = QuoteItemVisibility.All;
        }
        else if (actionIdentifier == "ToggleUnquotedItems")
        {
          mShowItems = QuoteItemVisibility.Unquoted;
        }

        UserPreferences.SaveUserPreference(UserPreferenceShowQuotedItemsOnly, mShowItems.ToString());

        // The hidden filter is fetched again because the items change with mShowItems, and the
        // quote group rows are reloaded so their filter is applied again.
        mUIController.SetShowQuotedItemsOnly(mShowItems, GetHiddenFilter());
        mQuoteGroupRegisterController.View.ResetItems();
        ActionManager.UpdateActionAvailability();
      }
    }

    protected void mnuToggleItems_Click(object sender, ActionEventArgs e)
    {
      ToggleItems(e.Action.Identifier);
    }

    /// <summary>
    /// The saved default is true, matching the default used in LoadUserPreferences.
    /// </summary>
    protected void mnuToggleSubstitutes_Click(object sender, EventArgs e)
    {
      using (new WaitCursor())
      {
        mShowSubstituteValues = !mShowSubstituteValues;

        UserPreferences.SaveBooleanSetting(mShowSubstituteValues, UserPreferenceShowSubstituteValues, true);

        mUIController.ShowSubstituteValues = mShowSubstituteValues;

        ActionManager.UpdateActionAvailability();
      }
    }

    /// <summary>
    /// In edit mode zeros are forced on through ShowZeros, so the toggle is ignored there.
    /// </summary>
    protected void mnuToggleZeros_Click(object sender, EventArgs e)
    {
      if (mEditMode)
      {
        return;
      }

      using (new WaitCursor())
      {
        SetShowZerosCommon(!mShowZeros);

        ActionManager.UpdateActionAvailability();
      }
    }

    /// <summary>
    /// Does nothing when the value is unchanged. It pushes the effective ShowZeros rather than the
    /// raw field, then reloads the quote group rows.
    /// </summary>
    private void SetShowZerosCommon(bool showZeros)
    {
      if (mShowZeros != showZeros)
      {
        mShowZeros = showZeros;

        UserPreferences.SaveBooleanSetting(mShowZeros, UserPreferenceShowZeros, false);

        mUIController.ShowZeros = ShowZeros;
        mQuoteGroupRegisterController.View.ResetItems();
      }
    }

    /// <summary>
    /// The preference default is true only for CompareAwardResourceDialog, the same default used
    /// when loading.
    /// </summary>
    protected void mnuTogglePrice_Click(object sender, EventArgs e)
    {
      using (new WaitCursor())
      {
        mShowUnitPrices = !mShowUnitPrices;

        UserPreferences.SaveBooleanSetting(mShowUnitPrices, UserPreferenceShowUnitPrices, this is CompareAwardResourceDialog);

        mUIController.ShowUnitPrices = mShowUnitPrices;

        ActionManager.UpdateActionAvailability();
      }
    }

    protected void mnuToggleScopeItems_Click(object sender, EventArgs e)
    {
      using (new WaitCursor())
      {
        mShowScopeItems = !mShowScopeItems;

        UserPreferences.SaveBooleanSetting(mShowScopeItems, UserPreferenceShowScopeItems, true);

        mUIController.ShowScopeItems = mShowScopeItems;

        ActionManager.UpdateActionAvailability();
      }
    }

    protected void mnuToggleQuotesWithIgnoreStatus_Click(object sender, EventArgs e)
    {
      using (new WaitCursor())
      {
        mShowIgnoreQuotes = !mShowIgnoreQuotes;

        UserPreferences.SaveBooleanSetting(mShowIgnoreQuotes, UserPreferenceShowIgnoreQuotes, true);

        mUIController.ShowIgnoreQuotes = mShowIgnoreQuotes;

        ActionManager.UpdateActionAvailability();
      }
    }

    /// <summary>
    /// Edit, duplicate and ignore act on the quote under the focused column of the focused item
    /// view.
    /// </summary>
    protected void mnuEditQuote_Click(object sender, EventArgs e)
    {
      GridViewEx focusedView = GetFocusedView();
      if (focusedView != null)
      {
        mUIController.ShowQuoteRecord(focusedView.FocusedColumn, mUIController.GetDataController(focusedView));
      }
    }

    protected void HandleDuplicateQuote(object sender, EventArgs e)
    {
      GridViewEx focusedView = GetFocusedView();
      if (focusedView != null)
      {
        mUIController.ShowDuplicateQuoteRecord(focusedView.FocusedColumn, mUIController.GetDataController(focusedView));
      }
    }

    protected void HandleIgnoreQuote(object sender, EventArgs e)
    {
      GridViewEx focusedView = GetFocusedView();
      if (focusedView != null)
      {
        mUIController.IgnoreQuote(focusedView.FocusedColumn, mUIController.GetDataController(focusedView));
      }
    }

    protected void mnuSetCheckedQuoteGroupsToReviewed_Click(object sender, EventArgs e)
    {
      SetCheckedQuoteGroupsReviewStatus(true);
    }

    protected void mnuSetCheckedQuoteGroupsToNotReviewed_Click(object sender, EventArgs e)
    {
      SetCheckedQuoteGroupsReviewStatus(false);
    }

    /// <summary>
    /// Returns an empty sequence when the grid has no visible rows list. The cast expects every row
    /// to be a QuoteGroupTag.
    /// </summary>
    private IEnumerable<QuoteGroupTag> GetVisibleQuoteGroups()
    {
      return gridQuoteGroups.PrimaryView.GetVisibleRows()?.Cast<QuoteGroupTag>() ?? Enumerable.Empty<QuoteGroupTag>();
    }

    /// <summary>
    /// The rows checked in the quote group grid.
    /// </summary>
    private IEnumerable<QuoteGroupTag> GetSelectedQuoteGroups()
    {
      return gridQuoteGroups.GetSelectedRows()?.Cast<QuoteGroupTag>() ?? Enumerable.Empty<QuoteGroupTag>();
    }

    /// <summary>
    /// Works on all visible groups, not only the checked ones. Groups whose status differs are
    /// updated; if any of them is unchecked, the user is asked to confirm. When marking reviewed,
    /// groups already reviewed can be sent again after a second prompt. Example: A unreviewed and
    /// checked, B unreviewed and unchecked, C reviewed; marking reviewed asks about B and then
    /// about C, and if both are confirmed A, B and C are sent.
    /// </summary>
    public void SetCheckedQuoteGroupsReviewStatus(bool isReviewed)
    {
      ArrayList selectedQuoteGroups = new ArrayList();
      ArrayList quoteGroupsToAddAsOverride = new ArrayList();
      bool selectedReviewStatusChanged = false;
      HashSet<QuoteGroupTag> selectedGroups = new HashSet<QuoteGroupTag>(GetSelectedQuoteGroups());

      foreach (QuoteGroupTag groupTag in GetVisibleQuoteGroups())
      {
        // Perform the update on quote groups in which the review status changed.
        if (groupTag.IsReviewed != isReviewed)
        {
          selectedQuoteGroups.Add(groupTag);
          if (!selectedGroups.Contains(groupTag))
          {
            // If the selected quote group status changed, then there are grid rows that are
            // no longer visible.  Therefore, it is necessary to confirm the user intended
            // to affect this grid row too.
            selectedReviewStatusChanged = true;
          }
        }
        // Otherwise, with update forced, also update quote groups previously reviewed in case the quote
        // has been modified since being reviewed.
        else if (isReviewed && groupTag.IsReviewed)
        {
          quoteGroupsToAddAsOverride.Add(groupTag);
        }
      }

      bool doWork = true;
      if (selectedReviewStatusChanged)
      {
        // An empty stored response means no remembered answer, so the user is asked; a non-empty
        // one skips the prompt and goes ahead.
        if (UserPreferences.GetUserResponse(SettingAllVisibleQuoteGroupsReviewStatusResponseCode).Length == 0)
        {
          doWork = BusinessObjectManager.Instance.GetConfirmationFromUser(SettingAllVisibleQuoteGroupsReviewStatusResponseCode,
            UIContent.ConfirmSettingReviewStatusOfAllVisibleQuoteGroups, null, false, true);
        }
        else
        {
          doWork = true;
        }
      }

      if (doWork)
      {
        if (isReviewed && quoteGroupsToAddAsOverride.Count > 0)
        {
          bool confirmOverride = false;
          // Same remembered-answer rule for re-marking groups that are already reviewed.
          if (UserPreferences.GetUserResponse(UpdateAlreadyReviewedQuoteGroupsReviewStatusResponseCode).Length == 0)
          {
            confirmOverride = BusinessObjectManager.Instance.GetConfirmationFromUser(UpdateAlreadyReviewedQuoteGroupsReviewStatusResponseCode,
            UIContent.ConfirmUpdateAlreadyReviewedQuoteGroupsReviewStatus, null, false, true);
          }
          else
          {
            confirmOverride = true;
          }

          if (confirmOverride)
          {
            selectedQuoteGroups.AddRange(quoteGroupsToAddAsOverride);
          }
        }

        // Nothing is requested when no group qualifies. The job, the groups and the target status
        // go to SetQuoteGroupTagReviewStatus through BeginRequestWork.
        if (selectedQuoteGroups != null && selectedQuoteGroups.Count > 0)
        {
          BusinessObjectRequestManager.BeginRequestWork(new Job[] { mJob }, QuoteGroupTagFactory.GetFactory(), "SetQuoteGroupTagReviewStatus",
            null, null, null, new object[] { mJob, selectedQuoteGroups, isReviewed });
        }
      }
    }

    /// <summary>
    /// Item and package records open from the focused column together with the selected rows of the
    /// focused view.
    /// </summary>
    protected void mnuEditItem_Click(object sender, EventArgs e)
    {
      GridViewEx focusedView = GetFocusedView();
      if (focusedView != null)
      {
        mUIController.ShowItemRecord(focusedView.FocusedColumn, mUIController.GetDataController(focusedView),
          mUIController.GetSelectedRows(focusedView));
      }
    }

    protected void HandleEditPackage(object sender, BusinessObjectActionEventArgs args)
    {
      GridViewEx focusedView = GetFocusedView();
      if (focusedView != null)
      {
        mUIController.ShowPackageRecord(focusedView.FocusedColumn, mUIController.GetDataController(focusedView),
          mUIController.GetSelectedRows(focusedView));
      }
    }

    protected void HandlePackageEntireQuote(object sender, BusinessObjectActionEventArgs args)
    {
      GridViewEx focusedView = GetFocusedView();
      if (focusedView != null)
      {
        mUIController.PackageEntireQuote(focusedView.FocusedColumn, mUIController.GetDataController(focusedView));
      }
    }

    /// <summary>
    /// Shows the session recap dialog through DialogManager's cache for this job, passing the UI
    /// controller's recap manager.
    /// </summary>
    protected void mnuSessionRecap_Click(object sender, EventArgs e)
    {
      bool created;
      using (SessionRecapDialog sessionRecap = (SessionRecapDialog)DialogManager.Instance.ShowFormAndCache(mJob,
        typeof(SessionRecapDialog), true, new object[] { mUIController.SessionRecapManager, mJob }, out created))
      {
      }
    }

    /// <summary>
    /// The new ranking is used only when the dialog returns OK and the ranking has as many entries
    /// as the current one; otherwise nothing changes. The main dialog is refreshed in either case
    /// after the modal closes.
    /// </summary>
    protected void mnuSetSubstituteRanking_Click(object sender, EventArgs e)
    {
      SubstituteType[] newSubstituteRanks = null;

      using (SubstituteRankingDialog ranking = new SubstituteRankingDialog(mSubstituteRanks))
      {
        if (ranking.ShowDialog() == DialogResult.OK)
        {
          newSubstituteRanks = ranking.SubstituteTypes;
        }
      }

      FindMainDialog().Refresh();

      if (newSubstituteRanks != null && newSubstituteRanks.Length == mSubstituteRanks.Length)
      {
        mSubstituteRanks = newSubstituteRanks;
        SaveSubstituteRankings();
        mUIController.SetSubstituteRank(mSubstituteRanks);
      }
    }

    protected void mnuAward_Click(object sender, BusinessObjectActionEventArgs args)
    {
      HandleMenuEvent(CompareAwardActionType.Award, args);
    }

    protected void mnuAwardLock_Click(object sender, BusinessObjectActionEventArgs args)
    {
      HandleMenuEvent(CompareAwardActionType.AwardLock, args);
    }

    protected void mnuLock_Click(object sender, BusinessObjectActionEventArgs args)
    {
      HandleMenuEvent(CompareAwardActionType.Lock, args);
    }

    protected void mnuUnlock_Click(object sender, BusinessObjectActionEventArgs args)
    {
      HandleMenuEvent(CompareAwardActionType.Unlock, args);
    }
    /// <summary>
    /// None is ignored. Other types apply to the selected rows of the focused view at its focused
    /// column, and the check marks are then refreshed.
    /// </summary>
    protected void HandleMenuEvent(CompareAwardActionType actionType, BusinessObjectActionEventArgs args)
    {
      if (actionType != CompareAwardActionType.None)
      {
        GridViewEx focusedView = GetFocusedView();
        if (focusedView != null)
        {
          mUIController.HandleActionCommon(actionType, mUIController.GetSelectedRows(focusedView), focusedView.FocusedColumn,
            false, mUIController.GetDataController(focusedView));
          ActionManager.UpdateActionAvailability();
        }
      }
    }

    protected void mnuAutoAwardLowestUnitPrices_Click(object sender, EventArgs e)
    {
      AutoAwardCommon(AutoAwardMode.LowestUnitPrices);
    }

    protected void mnuAutoAwardLowestCompanyTotal_Click(object sender, EventArgs e)
    {
      AutoAwardCommon(AutoAwardMode.LowestCompanyTotal);
    }

    protected void mnuAutoAwardLowestMinorityCompany_Click(object sender, EventArgs e)
    {
      AutoAwardCommon(AutoAwardMode.LowestMinorityCompany);
    }

    /// <summary>
    /// Does nothing when no GridViewEx has focus or it has no data controller. Action availability
    /// is not refreshed here.
    /// </summary>
    private void AutoAwardCommon(AutoAwardMode mode)
    {
      GridViewEx focusedView = mControl.gridItems.FocusedView as GridViewEx;
      if (focusedView != null)
      {
        CompareAwardDataController dataController = mUIController.GetDataController(focusedView);
        if (dataController != null)
        {
          dataController.AutoAward(mode);
        }
      }
    }
    #endregion

    #region Substitute Preferences
    private void LoadSubstituteRankings()
    {
      mSubstituteRanks = LoadSubstituteRankings(UserPreferenceSubstituteRankings);
    }

    /// <summary>
    /// The stored value is a '|'-separated list, parsed without regard to case. Each token that
    /// parses replaces the default at the same position; tokens that fail keep the default.
    /// Example: "Plug|Detail" gives Plug, Detail, Detail, Plug.
    /// </summary>
    public static SubstituteType[] LoadSubstituteRankings(string prefName)
    {
      // Default values.
      SubstituteType[] substituteRanks = new[] {
        SubstituteType.Awarded,
        SubstituteType.LowestSplittableQuote,
        SubstituteType.Detail,
        SubstituteType.Plug,
      };

      string prefVal = UserPreferences.GetUserPreference(prefName);
      if (prefVal != null)
      {
        string[] ranks = prefVal.Split('|');
        if (ranks != null)
        {
          for (int i = 0; i < ranks.Length; i++)
          {
            SubstituteType substituteType;
            if (Enum.TryParse(ranks[i], true, out substituteType))
            {
              substituteRanks[i] = substituteType;
            }
          }
        }
      }

      return substituteRanks;
    }

    /// <summary>
    /// Writes the names in rank order, joined with '|', the format LoadSubstituteRankings reads.
    /// </summary>
    private void SaveSubstituteRankings()
    {
      string[] ranks = new string[mSubstituteRanks.Length];
      for (int i = 0; i < mSubstituteRanks.Length; i++)
      {
        ranks[i] = mSubstituteRanks[i].ToString();
      }

      UserPreferences.SaveUserPreference(UserPreferenceSubstituteRankings, string.Join("|", ranks));
    }
    #endregion

    /// <summary>
    /// The keys are built only on the first call, checked through one of them being null. The
    /// defaults are edit mode off, Quoted items, unit prices only for the resource dialog,
    /// substitutes on, zeros off, scope items on and ignored quotes on.
    /// </summary>
    private void LoadUserPreferences()
    {
      if (UserPreferenceShowQuotedItemsOnly == null)
      {
        UserPreferenceEditMode = PreferencePrefix + "CAEditMode";
        UserPreferenceShowQuotedItemsOnly = PreferencePrefix + "CAShowQuotedItemsOnly";
        UserPreferenceShowUnitPrices = PreferencePrefix + "CAShowUnitPrices";
        UserPreferenceShowSubstituteValues = PreferencePrefix + "CAShowSubstituteValues";
        UserPreferenceShowZeros = PreferencePrefix + "CAShowZeros";
        UserPreferenceShowScopeItems = PreferencePrefix + "CAShowScopeItems";
        UserPreferenceShowIgnoreQuotes = PreferencePrefix + "CAShowIgnoreQuotes";
        UserPreferenceSubstituteRankings = PreferencePrefix + "CASubstituteRankings";
        UserPreferenceFilterType = PreferencePrefix + "CAFilterType";
        UserPreferenceTotalSettings = PreferencePrefix + "CATotalSettings";
        UserPreferenceTotalLocation = PreferencePrefix + "CATotalLocation";

        // The docking layout names also carry the prefix, so each subclass restores its own
        // layout.
        DockingLayoutName = "DxSavedCompareAward" + PreferencePrefix + "Layout";
        DefaultDockingLayoutName = "Default" + DockingLayoutName;
      }

      mEditMode = UserPreferences.IsCheckedByDefault(UserPreferenceEditMode, false);

      // The parse is case-sensitive; a missing or mismatched value falls back to Quoted.
      if (!Enum.TryParse(UserPreferences.GetUserPreference(UserPreferenceShowQuotedItemsOnly), false, out mShowItems))
        mShowItems = QuoteItemVisibility.Quoted;
      mShowUnitPrices = UserPreferences.IsCheckedByDefault(UserPreferenceShowUnitPrices, this is CompareAwardResourceDialog);
      mShowSubstituteValues = UserPreferences.IsCheckedByDefault(UserPreferenceShowSubstituteValues, true);
      mShowZeros = UserPreferences.IsCheckedByDefault(UserPreferenceShowZeros, false);
      mShowScopeItems = UserPreferences.IsCheckedByDefault(UserPreferenceShowScopeItems, true);
      mShowIgnoreQuotes = UserPreferences.IsCheckedByDefault(UserPreferenceShowIgnoreQuotes, true);
      LoadSubstituteRankings();
      CompareAwardFilterType filterType;
      // An unparsable or missing value keeps the QuoteGroup default.
      if (Enum.TryParse(UserPreferences.GetUserPreference(UserPreferenceFilterType), out filterType))
      {
        mCurrentFilterType = filterType;
      }
      LoadTotalSettings();
    }

    /// <summary>
    /// After the base restores the layout, the filter type is made to match the filter panel. The
    /// local flag is true when the panel is Hidden: a hidden panel turns QuoteGroup into None, and
    /// a shown panel turns any other type into QuoteGroup.
    /// </summary>
    protected override void LoadLayout()
    {
      base.LoadLayout();

      bool isFilterPanelVisible = mDockManager.Panels[DockContentNameFilterPanel].Visibility == DockVisibility.Hidden;

      CompareAwardFilterType? filterTypeSet = null;

      if (isFilterPanelVisible && mCurrentFilterType == CompareAwardFilterType.QuoteGroup)
      {
        // Filter type is set to none when the panel is hidden by default.
        filterTypeSet = CompareAwardFilterType.None;
      }
      else if (!isFilterPanelVisible && mCurrentFilterType != CompareAwardFilterType.QuoteGroup)
      {
        filterTypeSet = CompareAwardFilterType.QuoteGroup;
      }

      // SetFilterType saves the preference and updates the UI controller and actions, so it runs
      // only when a change is needed.
      if (filterTypeSet.HasValue)
      {
        // Best not to call it until the UI is ready.
        SetFilterType(filterTypeSet.Value);
      }
    }

    protected void HandleRestoreDefaultLayout(object sender, EventArgs e)
    {
      RestoreDefaultLayout();
    }

    /// <summary>
    /// Settings are kept only when the dialog returns OK; they are saved before being pushed to the
    /// UI controller.
    /// </summary>
    protected void HandleConfigureTotals(object sender, EventArgs e)
    {
      using (var dialog = new CompareAwardConfigureTotalsDialog())
      {
        dialog.Init(mTotalSettings, mTotalLocationIsTop);

        if (dialog.ShowDialog() == DialogResult.OK)
        {
          mTotalSettings = dialog.GetSettings();
          mTotalLocationIsTop = dialog.GetLocationIsTop();

          SaveTotalSettings();

          mUIController.ChangeTotalSettings(mTotalSettings, mTotalLocationIsTop);
        }
      }
    }

    /// <summary>
    /// Stores the loaded order and the top or bottom location in the dialog's fields.
    /// </summary>
    private void LoadTotalSettings()
    {
      bool isTop;
      mTotalSettings = LoadTotalSettings(UserPreferenceTotalSettings, UserPreferenceTotalLocation, out isTop);
      mTotalLocationIsTop = isTop;
    }

    /// <summary>
    /// Merges saved settings into the defaults. Saved entries whose row type has a default are kept
    /// in saved order; others are dropped; missing defaults are appended in default order. Example:
    /// saved QuotedTotal, CompanyName gives those two first, then the other fourteen defaults. A
    /// second saved entry of the same type is dropped because its default has already been removed.
    /// </summary>
    public static CompareAwardTotalSetting[] LoadTotalSettings(string prefNameTotals, string prefNameLocation, out bool isTop)
    {
      // Get the default settings first so that we can take into account newly added values.
      var settings = GetDefaultSettings();

      // Make a list to ensure the correct order.
      List<CompareAwardTotalSetting> orderedSettings = new List<CompareAwardTotalSetting>();

      // Pick up the settings from the user pref.
      byte[] settingsArray = UserPreferences.GetBinaryUserPreference(prefNameTotals);
      // Nothing stored leaves the full default list in default order.
      if (settingsArray != null && settingsArray.Length > 0)
      { 
        CompareAwardTotalSetting[] savedSettings;

        using (MemoryStream memStream = new MemoryStream(settingsArray))
        {
          // Deserialization goes through TotalSettingsBinder; an unexpected type throws a
          // SerializationException, and nothing here catches it.
          savedSettings = (CompareAwardTotalSetting[])mFormatter.Deserialize(memStream);
        }

        // Add the saved settings while keeping it up to date with newly added rows
        // (i.e. toss unknown row types).
        foreach (CompareAwardTotalSetting savedSetting in savedSettings.ToArray()) // ToArray() ensures no retrieval error if the collection is modified.
        {
          // Keep the saved setting only when its row type is still known.
          CompareAwardTotalSetting setting = settings.FirstOrDefault(s => s.RowType == savedSetting.RowType);
          if (setting != null)
          {
            settings.Remove(setting);
            orderedSettings.Add(savedSetting);
          }
        }
      }

      // Add remaining settings to the end.
      orderedSettings.AddRange(settings);

      // The totals location defaults to bottom (false).
      isTop = UserPreferences.IsCheckedByDefault(prefNameLocation, false);

      return orderedSettings.ToArray();
  }

    /// <summary>
    /// Sixteen rows, five visible by default: company name, quote description, minority type,
    /// quoted total and comparable total. Comparable total is the only row sorted ascending by
    /// default.
    /// </summary>
    private static List<CompareAwardTotalSetting> GetDefaultSettings()
    {
      return new List<CompareAwardTotalSetting>
      { 
        // This is the way that the base company name row is made visible by default.
        // The other default visible rows are grouped together.
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.CompanyName,
          Visible = true
        },

        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.QuoteDescription,
          Visible = true
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.MinorityType,
          Visible = true
        },

        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.Notes,
          Visible = false
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.Extended,
          Visible = false
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.ItemTaxes,
          Visible = false
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.QuoteTaxes,
          Visible = false
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.Bond,
          Visible = false
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.ItemConditions,
          Visible = false
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.QuotedItemsTotal,
          Visible = false
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.SpecialConditions,
          Visible = false
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.QuotedTotal,
          Visible = true
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.Substitutes, 
          Visible = false
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.ComparableTotal,
          Sort = SortOrder.Ascending,
          Visible = true
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.AwardedTotal,
          Visible = false
        },
        new CompareAwardTotalSetting
        {
          RowType = CompareAwardTotalsRowType.LastUpdate,
          Visible = false
        }
      };
    }

    /// <summary>
    /// Serializes the whole array in its current order, so LoadTotalSettings restores that order.
    /// </summary>
    private void SaveTotalSettings()
    {
      using (var memStream = new MemoryStream())
      {
        mFormatter.Serialize(memStream, mTotalSettings);
        byte[] settingsArray = memStream.ToArray();
        UserPreferences.SaveBinaryUserPreference(UserPreferenceTotalSettings, settingsArray);
      }

      UserPreferences.SaveBooleanSetting(mTotalLocationIsTop, UserPreferenceTotalLocation, false);
    }

    // Restricts the saved total settings to the setting type and simple values.
    private sealed class TotalSettingsBinder : SerializationBinder
    {
      /// <summary>
      /// Finds the type by simple assembly name among assemblies already loaded, without loading
      /// any. It returns the type only when it is the settings type, its array, an enum, a
      /// primitive, string, decimal or DateTime, and throws otherwise.
      /// </summary>
      public override Type BindToType(string assemblyName, string typeName)
      {
        string simpleName = new AssemblyName(assemblyName).Name;
        Type type = AppDomain.CurrentDomain.GetAssemblies()
          .Where(asm => asm.GetName().Name == simpleName)
          .Select(asm => asm.GetType(typeName, false))
          .FirstOrDefault(t => t != null);

        if (type != null && (type == typeof(CompareAwardTotalSetting) || type == typeof(CompareAwardTotalSetting[]) ||
                             type.IsEnum || type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)))
        {
          return type;
        }

        throw new SerializationException("Unexpected type in saved total settings: " + typeName);
      }
    }

    #region HDDispose
    /// <summary>
    /// Removes the handlers that Init attached, except FormClosing, which HandleFormClosing removes
    /// itself.
    /// </summary>
    public override void HDDispose()
    {
      mDockManager.ClosedPanel -= new DockPanelEventHandler(HandleClosedPanel);
      mExpandCollapseController.IsExpandCollapseActionVisible -= HandleExpandCollapseActionsVisible;

      gridQuoteGroups.PrimaryView.SelectionChanged -= HandleQuoteGroupSelectionChanged;
      gridQuoteGroups.CheckEditor.EditValueChanged -= HandleQuoteGroupCheckEditValueChanged;
      mQuoteGroupRegisterController.StyleController.CustomizeDisplayStyle -= HandleQuoteGroupCustomizeDisplayStyle;
      mQuoteGroupRegisterController.View.FilterFit -= HandleQuoteGroupsFilterFit;
      mQuoteGroupRegisterController.View.BusinessObjectViewUpdated -= HandleQuoteGroupBusinessObjectViewUpdated;
      mQuoteGroupRegisterController.RemoveBusinessObjectReadOnlyHandler(HandleQuoteGroupIsBusinessObjectReadOnly);

      base.HDDispose();
    }
    #endregion

    #region Utility Methods
    /// <summary>
    /// The direct cast expects the focused view to be a GridViewEx.
    /// </summary>
    private GridViewEx GetFocusedView()
    {
      return (GridViewEx)mControl.gridItems.FocusedView;
    }
    #endregion

    /// <summary>
    /// For a quote column of a plug or detail quote, the row's own currency is used when the row is
    /// an IQuoteable; otherwise the quote's currency is used. Non-quote columns, or views without a
    /// data controller, fall back to the row's currency, or null if the row is not a
    /// BusinessObject.
    /// </summary>
    public ICurrency GetDisplayCurrency(GridViewEx view, object row, string columnName, bool summaryItem = false)
    {
      CompareAwardDataController dataController = mUIController.GetDataController(view);
      if (dataController != null)
      {
        QuoteColumnDescriptor column = dataController.GetColumns()[columnName] as QuoteColumnDescriptor;
        if (column != null)
        {
          Quote quote = dataController.GetVisibleQuote(column);
          if (quote != null)
          {
            BusinessObject obj = (quote.IsPlug || quote.IsDetail) && row is IQuoteable
              ? (BusinessObject)(IQuoteable)row
              : quote;

            return obj.DisplayedCurrency;
          }
        }
      }

      return (row as BusinessObject)?.DisplayedCurrency;
    }

    /// <summary>
    /// Returns the date-time format only for a quote column on the LastUpdate totals row. The row
    /// is compared with the enum value through Equals, so it must be that boxed row type.
    /// Everything else gets null.
    /// </summary>
    public string GetExcelFormat(GridViewEx view, object row, string columnName)
    {
      CompareAwardDataController dataController = mUIController.GetDataController(view);
      if (dataController != null)
      {
        QuoteColumnDescriptor column = dataController.GetColumns()[columnName] as QuoteColumnDescriptor;
        if (column != null && CompareAwardTotalsRowType.LastUpdate.Equals(row))
          return "m/d/yyyy h:mm:ss AM/PM";
      }

      return null;
    }

  }
}
