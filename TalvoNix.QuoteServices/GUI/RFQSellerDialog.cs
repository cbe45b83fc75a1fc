using System.ComponentModel;

using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

using TalvoNix.JobServices;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{
    /// <summary>
    /// Provides the UI for the job-level RFQSeller register.
    /// </summary>
    [ToolboxItem(false)]
    public class RFQSellerDialog : UserInterface.RFQSellerForm, IRegisterDialog, IRegisterForm
    {
        // RFQSeller's job
        private Job mJob;
        private Job[] mJobArray;

        private RegisterController mRegisterController;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RFQSellerDialog() { }

        /// <summary>
        /// Initializes this form with the job (required for security) and the factory.
        /// </summary>
        public void Init(Job job, BusinessObjectFactory factory)
        {
            mJob = job;
            mJobArray = new Job[] { mJob };

            // Lists sellers from every RFQ in the job, not from a single RFQ.
            mRegisterController = new RegisterController(mJob, this, RFQSellerFactory.GetFactory(), gridSellers);

            // allow multi-select
            gridSellers.PrimaryView.OptionsSelection.MultiSelect = true;

            // Sort by the description field
            gridSellers.PrimaryView.BeginSort();
            gridSellers.PrimaryView.Columns["RFQDescription"].SortIndex = 0;
            gridSellers.PrimaryView.Columns["RFQDescription"].SortOrder = ColumnSortOrder.Ascending;
            gridSellers.PrimaryView.EndSort();

            gridSellers.PrimaryView.Columns["RFQDescription"].BestFit();
        }
    }
}
