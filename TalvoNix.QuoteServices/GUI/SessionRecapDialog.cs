/*
 * Shows a compare/award session recap grid for either cost items or resources; Init builds the
 * CompareAwardSessionRecapGridController that loads and prints it. Two menu toggles decide whether
 * items that are not filtered and items that are not quoted are included. Each toggle marks the
 * grid dirty, and PopulateGrid reloads only when it is dirty, so switching tabs without a toggle
 * does not reload after the first load. The form also supplies currencies for Excel export cells
 * and summaries.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;

//For Excel Export
using TalvoNix.UnitConversionServices;
using TalvoNix.UtilityServices;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.QuoteServices.GUI
{
    using UtilityServices.Configuration;

    /// <summary>
    /// Provides the UI for the Session Recap form.
    /// </summary>
	[ToolboxItem(false)]
    public class SessionRecapDialog : UserInterface.SessionRecapForm, JobServices.IExcelExportFormatProvider
    {
        //SessionRecap's job
        protected Job mJob;

        //filter
        private bool mIncludeNotFiltered = false;
        /// <summary>
        /// Both include flags start false; their menu items are shown checked while the flag is
        /// false.
        /// </summary>
        private bool mIncludeNotQuoted = false;

        /// <summary>
        /// Either the plural cost item or the plural resource text, used in report names.
        /// </summary>
        private string mPrintCaption;
        private CompareAwardSessionRecapGridController mController;
        //Grid
        private bool mIsGridDirty = true;

        /// <summary>
		/// Constructor.
		/// </summary>
		public SessionRecapDialog() {}

		/// <summary>
        /// Initializes this form with the managner and job (required for security).
		/// </summary>
        public void Init(CompareAwardSessionRecapManager manager, Job job)
		{
            mJob = job;

            // The grid's name depends on which factory the manager quotes from.
            this.gridItems.Name = manager.QuoteableFactory is CostItemFactory ? "gridCostItems" : "gridResources";

            mController = new CompareAwardSessionRecapGridController(this.gridItems, manager);

            //Configure Copy & Excel Export
            ((JobServices.ActionManager)base.ActionManager).AddActionConsumer(GridClipboardHelper.Instance, gridItems.PrimaryView, null);
            ((JobServices.ActionManager)base.ActionManager).AddActionConsumer(ExcelRegisterExport.Instance, gridItems.PrimaryView, null);

            mPrintCaption = manager.QuoteableFactory is CostItemFactory? UIContent.PluralCostItems : UIContent.PluralResources;
        }

        /// <summary>
        /// Checks to see if an Action should be enabled for this Form.
        /// </summary>

        public override bool IsActionEnabled(Action action, ActionEventArgs e)
        {
            // Only enabled actions get a check mark. The check shows the inverse of the include
            // flag, so "ViewFilteredItems" is checked while unfiltered items are excluded.
            bool result = base.IsActionEnabled(action, e);
            if (result)
            {
                System.Windows.Forms.ToolStripMenuItem menuCommand = (System.Windows.Forms.ToolStripMenuItem)((BusinessObjectActionEventArgs)e).ActionManager.GetMenuCommand(action.Identifier);

                if (e.Action.Identifier == "ViewFilteredItems")
                {
                    base.ActionManager.SetCheckStatus(e.Action.Identifier, !mIncludeNotFiltered);
                    return result;
                }
                else if (e.Action.Identifier == "ViewQuotedItems")
                {
                    base.ActionManager.SetCheckStatus(e.Action.Identifier, !mIncludeNotQuoted);
                    return result;
                }
            }
            
            return result;
        }

        private void Menu_Click(object sender, EventArgs e)
        {
            // The sender is the action and the event args are its BusinessObjectActionEventArgs;
            // the casts fail for any other caller.
            Action action = (Action)sender;
            BusinessObjectActionEventArgs args = (BusinessObjectActionEventArgs)e;
            object menuCommand = args.ActionManager.GetMenuCommand(action.Identifier);

            if (menuCommand is System.Windows.Forms.ToolStripMenuItem)
            {
                if (args.Action.Identifier == "ViewFilteredItems")
                {
                    // toggle the filter
                    mIncludeNotFiltered = !mIncludeNotFiltered;

                    // update the check status of the menu item
                    base.ActionManager.SetCheckStatus(args.Action.Identifier, !mIncludeNotFiltered);
                    // Marks the grid for reload; the actual reload happens in PopulateGrid below.
                    this.mIsGridDirty = true;
                }
                else if (args.Action.Identifier == "ViewQuotedItems")
                {
                    // toggle the filter
                    mIncludeNotQuoted = !mIncludeNotQuoted;

                    // update the check status of the menu item
                    base.ActionManager.SetCheckStatus(args.Action.Identifier, !mIncludeNotQuoted);
                    this.mIsGridDirty = true;
                }
            }

            // Runs after every menu click but reloads only if a toggle above set the dirty flag.
            PopulateGrid();
        }

        private void tabItemType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateGrid();
        }

        /// <summary>
        /// Populates the grid if it is dirty.
        /// </summary>
        private void PopulateGrid()
        {
            // Repopulate the grid with the filter(s) changed
            if (mIsGridDirty)
            {
                // Cleared before the refresh, so further calls skip the reload until a toggle sets
                // the flag again.
                this.mIsGridDirty = false;

                mController.RefreshDataSource(mIncludeNotQuoted, mIncludeNotFiltered);
            }
        }

        /// <summary>
		/// Handle print menu responses.
		/// </summary>
        public void HandlePrintAction(object sender, ActionEventArgs e)
		{
			// Joins this form's description, " - " and the item caption; "PreviewReport" previews
			// and any other print action prints directly.
			String reportName = ActionDestinationRepository.Instance.GetDescription(this) + " - " + mPrintCaption;
			bool preview = e.Action.Identifier == "PreviewReport";

            mController.HandlePrint(reportName, preview);
        }

        protected override void Dispose(bool disposing)
		{
            base.Dispose(disposing);

        }

		/// <summary>
		/// A row cell takes its currency UID from the row's ItemCurrency column. A summary cell
		/// takes it from the CompareAwardSummaryInfo in the column summary's Tag. A summary with no
		/// Tag returns null.
		/// </summary>
		public UtilityServices.Configuration.ICurrency GetDisplayCurrency(UserInterface.GridViewEx view, object row, string columnName, bool summaryItem)
        {
            string currencyUID;

            if (!summaryItem)
            {
                currencyUID = Convert.ToString(((DataRowView)row)["ItemCurrency"]);

                return CurrencyFactory.GetFactory().GetCurrency(mJob, currencyUID);
            }
            else
            {
                DevExpress.XtraGrid.Columns.GridColumn gColumn = view.Columns[columnName];

                if (gColumn.SummaryItem != null && gColumn.SummaryItem.Tag != null)
                {
                    //Special Case
                    CompareAwardSummaryInfo info = gColumn.SummaryItem.Tag as CompareAwardSummaryInfo;
                    return CurrencyFactory.GetFactory().GetCurrency(mJob, info.CurrencyUID);
                }
            }

            return null;
        }


        public string GetExcelFormat(UserInterface.GridViewEx view, object row, string columnName)
        {
            // No cell gets a special Excel format; null is returned for all of them.
            return null;
        }
    }
}
