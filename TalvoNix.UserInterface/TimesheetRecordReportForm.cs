/*
 * Shows a dialog of report options and gives each choice to the caller as a read-only property.
 * The constructor builds the controls, restores their saved state from UserPreferences under the
 * form's Name, and then runs the three CheckedChanged handlers so that enabled states match the
 * restored checks. Pressing OK writes the state back. Because btnOk carries DialogResult.OK, the
 * dialog then closes with that result. Each property reads its control at the moment it is called.
 */
using System;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public partial class TimesheetRecordReportForm : Form
    {
        public TimesheetRecordReportForm()
        {
            InitializeComponent();
            // Preferences must load after InitializeComponent creates the controls and before the
            // handlers below, because the handlers derive enabled states from the loaded checks.
            UserPreferences.LoadPreferences(this.Name, this);
            // The handlers ignore sender and e, so they are called directly with nulls to apply
            // the dependencies once at startup.
            this.cbDetails_CheckedChanged(null, null);
            this.cbExpenses_CheckedChanged(null, null);
            this.cbDataEntry_CheckedChanged(null, null);

            Icon = Utility.GetAppIcon();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only OK saves. btnCancel has no click handler in this form, so closing with it
            // stores nothing.
            UserPreferences.SavePreferences(this.Name, this);
        }

        /// <summary>
        /// rbPortrait starts checked, and both radio buttons sit in groupBox1, so checking one
        /// unchecks the other.
        /// </summary>
        public bool Landscape       { get { return rbLandscape.Checked; } }
        public bool IncludeNotes    { get { return cbNotes.Checked; } }
        public bool IncludeStatusNotes    { get { return cbStatusNotes.Checked; } }

        public bool IncludeTags     { get { return cbTags.Checked; } }
        public bool IncludeTimesheetCostPlanned { get { return this.cbTimesheetCostPlanned.Checked; } }
        public bool IncludeTimesheetCostActual { get { return this.cbTimesheetCostActual.Checked; } }
        public bool IncludeTimesheetCostBilling { get { return this.cbTimesheetCostBilling.Checked; } }

        public bool IncludeTrackingItemNotes    { get { return cbTrackingItemNotes.Checked; } }
        public bool IncludeTrackingItemQuantity { get { return this.cbTrackingItemQuantity.Checked; } }
        public bool IncludeTrackingItemCostPlannedUnit { get { return this.cbTrackingItemCostPlannedUnit.Checked; } }
        public bool IncludeTrackingItemCostActualUnit  { get { return this.cbTrackingItemCostActualUnit.Checked; } }
        public bool IncludeTrackingItemCostBillingUnit { get { return this.cbTrackingItemCostBillingUnit.Checked; } }

        public bool IncludeTrackingItemCostPlannedTotal { get { return this.cbTrackingItemCostPlannedTotal.Checked; } }
        public bool IncludeTrackingItemCostActualTotal { get { return this.cbTrackingItemCostActualTotal.Checked; } }
        public bool IncludeTrackingItemCostBillingTotal  { get { return this.cbTrackingItemCostBillingTotal.Checked; } }

        /// <summary>
        /// A disabled checkbox keeps its Checked value, so IncludeDetailTags and IncludeDetailNotes
        /// can still be true while IncludeDetails is false.
        /// </summary>
        public bool IncludeDetails  { get { return cbDetails.Checked; } }
        public bool IncludeDetailNotes   { get { return cbDetailNotes.Checked; } }
        public bool IncludeDetailTags    { get { return cbDetailTags.Checked; } }
        public bool IncludeDetailAddOnCost    { get { return this.cbDetailAddOnCost.Checked; } }
        public bool IncludeDetailCostActual  { get { return this.cbDetailCostActual.Checked; } }
        public bool IncludeDetailCostBilling  { get { return this.cbDetailCostBilling.Checked; } }
        
        public bool IncludeExpenses { get { return cbExpenses.Checked; } }
        public bool IncludeExpenseTags   { get { return cbExpenseTags.Checked; } }
        public bool IncludeExpenseNotes { get { return cbExpenseNotes.Checked; } }
        public bool IncludeSeller { get { return cbSeller.Checked; } }
        public bool IncludeExpenseCostActualUnit   { get { return this.cbExpenseCostActualUnit.Checked; } }
        public bool IncludeExpenseCostBillingUnit  { get { return this.cbExpenseCostBillingUnit.Checked; } }

        public bool IncludeExpenseCostActualTotal  { get { return this.cbExpenseCostActualTotal.Checked; } }
        public bool IncludeExpenseCostBillingTotal  { get { return this.cbExpenseCostBillingTotal.Checked; } }

        public bool IncludeSignatureBlock { get { return cbIncludeSignatureBlock.Checked; } }
        public bool IncludeGrandTotal     { get { return cbGrandTotals.Checked; } }

        public bool ExcludeBlank          { get { return cbExcludeBlank.Checked; } }
        public bool ExcludeEmptyDetails   { get { return cbExcludeEmptyDetails.Checked; } }
        public bool ExcludeEmptyExpenses   { get { return cbExcludeEmptyExpenses.Checked; } }
        public bool ExcludeCost           { get { return cbExcludeCost.Checked; } }

        public bool DataEntryForm         { get { return cbDataEntry.Checked; } }
        /// <summary>
        /// Convert.ToInt32 rounds the decimal Value to the nearest integer, with halves going to
        /// even, so 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        public int EmptyDetails           { get { return Convert.ToInt32(nudEmptyDetails.Value); } }
        public int EmptyTrackingItems     { get { return Convert.ToInt32(nudEmptyTrackingItems.Value); } }

        private void cbDetails_CheckedChanged(object sender, EventArgs e)
        {
            // Only the tag and note boxes follow cbDetails; the detail cost and add-on boxes stay
            // enabled either way.
            cbDetailTags.Enabled = cbDetailNotes.Enabled = cbDetails.Checked;
        }

        private void cbExpenses_CheckedChanged(object sender, EventArgs e)
        {
            // Tags, notes and seller follow cbExpenses, while the expense cost boxes are left as
            // they are here.
            cbExpenseTags.Enabled = cbExpenseNotes.Enabled = cbSeller.Enabled = cbExpenses.Checked;
        }

        private void cbDataEntry_CheckedChanged(object sender, EventArgs e)
        {
            // Data-entry mode swaps which options apply: when checked, the two empty-row counts
            // become editable and the exclusion options are disabled, and the reverse happens when
            // unchecked.
            bool enabled = cbDataEntry.Checked;
            nudEmptyDetails.Enabled = enabled;
            nudEmptyTrackingItems.Enabled = enabled;
            cbExcludeBlank.Enabled = !enabled;
            cbExcludeEmptyDetails.Enabled = !enabled;
            cbExcludeEmptyExpenses.Enabled = !enabled;
            cbExcludeCost.Enabled = !enabled;
            // Disabling this group box disables every control inside it, cbExpenses included,
            // whatever cbExpenses_CheckedChanged set for them.
            grpExpenseOptions.Enabled = !enabled;
        }
    }
}
