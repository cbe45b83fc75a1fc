namespace TalvoNix.UserInterface {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIContent {

        /// <summary>
        ///   Looks up a localized string similar to Stacked Area.
        /// </summary>
        public static string CashFlowOptionsChartTypeStackedArea {
            get {
                return ResourceManager.GetString("CashFlowOptionsChartTypeStackedArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stacked Column.
        /// </summary>
        public static string CashFlowOptionsChartTypeStackedColumn {
            get {
                return ResourceManager.GetString("CashFlowOptionsChartTypeStackedColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost.
        /// </summary>
        public static string CashFlowOptionsResourceCost {
            get {
                return ResourceManager.GetString("CashFlowOptionsResourceCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity.
        /// </summary>
        public static string CashFlowOptionsResourceQuantity {
            get {
                return ResourceManager.GetString("CashFlowOptionsResourceQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string CashFlowOptionsResourceType {
            get {
                return ResourceManager.GetString("CashFlowOptionsResourceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select the &apos;Stacked Area&apos; and &apos;Cost&apos; line chart options to produce a stacked area chart..
        /// </summary>
        public static string CashFlowOptionsStackedAreaError {
            get {
                return ResourceManager.GetString("CashFlowOptionsStackedAreaError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details changed to Monthly.
        /// </summary>
        public static string CashFlowPeriodChangedToMonth {
            get {
                return ResourceManager.GetString("CashFlowPeriodChangedToMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details changed to Weekly.
        /// </summary>
        public static string CashFlowPeriodChangedToWeek {
            get {
                return ResourceManager.GetString("CashFlowPeriodChangedToWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daily.
        /// </summary>
        public static string CashFlowPeriodTypeDay {
            get {
                return ResourceManager.GetString("CashFlowPeriodTypeDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monthly.
        /// </summary>
        public static string CashFlowPeriodTypeMonth {
            get {
                return ResourceManager.GetString("CashFlowPeriodTypeMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quarterly.
        /// </summary>
        public static string CashFlowPeriodTypeQuarter {
            get {
                return ResourceManager.GetString("CashFlowPeriodTypeQuarter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly.
        /// </summary>
        public static string CashFlowPeriodTypeWeek {
            get {
                return ResourceManager.GetString("CashFlowPeriodTypeWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yearly.
        /// </summary>
        public static string CashFlowPeriodTypeYear {
            get {
                return ResourceManager.GetString("CashFlowPeriodTypeYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Budgeted Cost.
        /// </summary>
        public static string CashFlowPrintTitle {
            get {
                return ResourceManager.GetString("CashFlowPrintTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cash Flow can only display a range spanning up to 2000 days at a time..
        /// </summary>
        public static string CashFlowRangeTooLarge {
            get {
                return ResourceManager.GetString("CashFlowRangeTooLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resource {0} in Budget Detail {1} has the unit measure {2} but the summary resource has the unit measure {4} in Budget {3}. You must correct this before you can use Cash Flow..
        /// </summary>
        public static string CashFlowResourceUMConflict {
            get {
                return ResourceManager.GetString("CashFlowResourceUMConflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule last updated {0}.
        /// </summary>
        public static string CashFlowScheduleLastUpdated {
            get {
                return ResourceManager.GetString("CashFlowScheduleLastUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Series &apos;{0}&apos; [{1}] Range &apos;{2}&apos; has no values..
        /// </summary>
        public static string CashFlowSeriesInvalidRange {
            get {
                return ResourceManager.GetString("CashFlowSeriesInvalidRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must select at least two dates..
        /// </summary>
        public static string CashFlowTwoDatesRequired {
            get {
                return ResourceManager.GetString("CashFlowTwoDatesRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Except for {0} of {1} cost items  ({2:#,##0.##}%) with cost-centric scopes ({3}) which are not scheduled..
        /// </summary>
        public static string CashFlowUnscheduledCostItems {
            get {
                return ResourceManager.GetString("CashFlowUnscheduledCostItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning: This tree is currently filtered from the column results..
        /// </summary>
        public static string CBSColumnFilterWarning {
            get {
                return ResourceManager.GetString("CBSColumnFilterWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter: {0}.
        /// </summary>
        public static string CBSTreeFilter {
            get {
                return ResourceManager.GetString("CBSTreeFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter Mode.
        /// </summary>
        public static string CBSTreeFilterModeFilter {
            get {
                return ResourceManager.GetString("CBSTreeFilterModeFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navigation Mode.
        /// </summary>
        public static string CBSTreeFilterModeNavigation {
            get {
                return ResourceManager.GetString("CBSTreeFilterModeNavigation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost Breakdown.
        /// </summary>
        public static string CBSTreeNavigation {
            get {
                return ResourceManager.GetString("CBSTreeNavigation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CBS.
        /// </summary>
        public static string CBSTreeShort {
            get {
                return ResourceManager.GetString("CBSTreeShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected items could not be approved because of: {0}. The change order may need to be revised..
        /// </summary>
        public static string ChangeApproveValidationFailed {
            get {
                return ResourceManager.GetString("ChangeApproveValidationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The change order could not be approved because of: {0}. The change order may need to be revised..
        /// </summary>
        public static string ChangeApproveValidationFailed2 {
            get {
                return ResourceManager.GetString("ChangeApproveValidationFailed2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected items could not be approved because of:
        ///{0}
        ///
        ///Select &quot;{1}&quot; to approve the items anyway, resulting in an unbalanced change order that must be revised before it can be committed.
        ///
        ///Select &quot;{2}&quot; to return to the status list..
        /// </summary>
        public static string ChangeApproveValidationSuspended {
            get {
                return ResourceManager.GetString("ChangeApproveValidationSuspended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking {0}...
        ///Approving...
        ///      The selected items could not be approved due to the following errors: 
        ///{0}
        ///The change order may need to be revised..
        /// </summary>
        public static string ChangeReviseValidationFailed {
            get {
                return ResourceManager.GetString("ChangeReviseValidationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Follow this link {0} to see the Changes Register Report in your Internet browser..
        /// </summary>
        public static string ChangesRegister {
            get {
                return ResourceManager.GetString("ChangesRegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved.
        /// </summary>
        public static string ChangeStatusApproved {
            get {
                return ResourceManager.GetString("ChangeStatusApproved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending.
        /// </summary>
        public static string ChangeStatusPending {
            get {
                return ResourceManager.GetString("ChangeStatusPending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejected.
        /// </summary>
        public static string ChangeStatusRejected {
            get {
                return ResourceManager.GetString("ChangeStatusRejected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Budget Movement.
        /// </summary>
        public static string ChangeTypeBudgetMove {
            get {
                return ResourceManager.GetString("ChangeTypeBudgetMove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contract Change.
        /// </summary>
        public static string ChangeTypeContractChange {
            get {
                return ResourceManager.GetString("ChangeTypeContractChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contract Unit Price Change.
        /// </summary>
        public static string ChangeTypeContractUnitPriceChange {
            get {
                return ResourceManager.GetString("ChangeTypeContractUnitPriceChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity Change.
        /// </summary>
        public static string ChangeTypeQuantityChange {
            get {
                return ResourceManager.GetString("ChangeTypeQuantityChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To save or discard your changes first move focus to another control..
        /// </summary>
        public static string CheckListBoxControllerAppClosing {
            get {
                return ResourceManager.GetString("CheckListBoxControllerAppClosing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following selected objects were also affected..
        /// </summary>
        public static string CheckListBoxDialogWarningLabel {
            get {
                return ResourceManager.GetString("CheckListBoxDialogWarningLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include.
        /// </summary>
        public static string ColumnCaptionInclude {
            get {
                return ResourceManager.GetString("ColumnCaptionInclude", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to enter only True or False.
        /// </summary>
        public static string ColumnInfoValidationDescriptionBoolean {
            get {
                return ResourceManager.GetString("ColumnInfoValidationDescriptionBoolean", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to enter a date.
        /// </summary>
        public static string ColumnInfoValidationDescriptionDateTime {
            get {
                return ResourceManager.GetString("ColumnInfoValidationDescriptionDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to enter a formatted GUID.
        /// </summary>
        public static string ColumnInfoValidationDescriptionGUID {
            get {
                return ResourceManager.GetString("ColumnInfoValidationDescriptionGUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to enter a number.
        /// </summary>
        public static string ColumnInfoValidationDescriptionNumeric {
            get {
                return ResourceManager.GetString("ColumnInfoValidationDescriptionNumeric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Committed.
        /// </summary>
        public static string CommitmemtStatusCommitted {
            get {
                return ResourceManager.GetString("CommitmemtStatusCommitted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending.
        /// </summary>
        public static string CommitmemtStatusPending {
            get {
                return ResourceManager.GetString("CommitmemtStatusPending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commitment Creator only works with seller-centric QEs..
        /// </summary>
        public static string CommitmentCreatorPickErrorAdhocSeller {
            get {
                return ResourceManager.GetString("CommitmentCreatorPickErrorAdhocSeller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commitment Creator doesn&apos;t work with cost items and resources..
        /// </summary>
        public static string CommitmentCreatorPickErrorCostItemsAndResources {
            get {
                return ResourceManager.GetString("CommitmentCreatorPickErrorCostItemsAndResources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commitment Creator doesn&apos;t work with sellers because it pulls from the estimate items..
        /// </summary>
        public static string CommitmentCreatorPickErrorSellers {
            get {
                return ResourceManager.GetString("CommitmentCreatorPickErrorSellers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This commitment bill item exceeds its available quantity for the selected seller.\nExceeded by: {0:#,##0.##} {1}.
        /// </summary>
        public static string CommitmentRecordExceedError {
            get {
                return ResourceManager.GetString("CommitmentRecordExceedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please update the commitment details..
        /// </summary>
        public static string CommitmentRecordPendingDetailsError {
            get {
                return ResourceManager.GetString("CommitmentRecordPendingDetailsError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commitment register doesn&apos;t work with this type of QE..
        /// </summary>
        public static string CommitmentRecordPickErrorCostItemsAndResources {
            get {
                return ResourceManager.GetString("CommitmentRecordPickErrorCostItemsAndResources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a seller for this commitment..
        /// </summary>
        public static string CommitmentRecordSellerRequired {
            get {
                return ResourceManager.GetString("CommitmentRecordSellerRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} ({1} on {2}).
        /// </summary>
        public static string CommitmentStatusWithDate {
            get {
                return ResourceManager.GetString("CommitmentStatusWithDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string CommitMethodAll {
            get {
                return ResourceManager.GetString("CommitMethodAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By Cost.
        /// </summary>
        public static string CommitMethodByCost {
            get {
                return ResourceManager.GetString("CommitMethodByCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By Percent.
        /// </summary>
        public static string CommitMethodByPercent {
            get {
                return ResourceManager.GetString("CommitMethodByPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By Quantity.
        /// </summary>
        public static string CommitMethodByQuantity {
            get {
                return ResourceManager.GetString("CommitMethodByQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending.
        /// </summary>
        public static string CommitMethodPending {
            get {
                return ResourceManager.GetString("CommitMethodPending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validation deficiencies (red) are errors that prohibit saving;
        ///Check warnings (blue) are acceptable business decisions.
        ///
        ///There are {0} deficiencies and {1} warnings..
        /// </summary>
        public static string CommonValidation {
            get {
                return ResourceManager.GetString("CommonValidation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure Totals.
        /// </summary>
        public static string CompareAwardConfigureTotals_Caption {
            get {
                return ResourceManager.GetString("CompareAwardConfigureTotals_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort.
        /// </summary>
        public static string CompareAwardConfigureTotals_Sort {
            get {
                return ResourceManager.GetString("CompareAwardConfigureTotals_Sort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ascending.
        /// </summary>
        public static string CompareAwardConfigureTotals_Sort_Ascending {
            get {
                return ResourceManager.GetString("CompareAwardConfigureTotals_Sort_Ascending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descending.
        /// </summary>
        public static string CompareAwardConfigureTotals_Sort_Descending {
            get {
                return ResourceManager.GetString("CompareAwardConfigureTotals_Sort_Descending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string CompareAwardConfigureTotals_Sort_None {
            get {
                return ResourceManager.GetString("CompareAwardConfigureTotals_Sort_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visible.
        /// </summary>
        public static string CompareAwardConfigureTotals_Visible {
            get {
                return ResourceManager.GetString("CompareAwardConfigureTotals_Visible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;All&gt;.
        /// </summary>
        public static string CompareAwardControllerMenuActionAll {
            get {
                return ResourceManager.GetString("CompareAwardControllerMenuActionAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort by Company.
        /// </summary>
        public static string CompareAwardControlLinkNotSorted {
            get {
                return ResourceManager.GetString("CompareAwardControlLinkNotSorted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sorted by Quote.
        /// </summary>
        public static string CompareAwardControlLinkSorted {
            get {
                return ResourceManager.GetString("CompareAwardControlLinkSorted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare &amp; Award has no substitute values to display for this scope item..
        /// </summary>
        public static string CompareAwardErrorNoSubstitueValues {
            get {
                return ResourceManager.GetString("CompareAwardErrorNoSubstitueValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free Item.
        /// </summary>
        public static string CompareAwardFreeItemDesignator {
            get {
                return ResourceManager.GetString("CompareAwardFreeItemDesignator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to *.
        /// </summary>
        public static string CompareAwardPackagePriceDesignator {
            get {
                return ResourceManager.GetString("CompareAwardPackagePriceDesignator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Click for more details).
        /// </summary>
        public static string CompareAwardQuoteGroupDescription {
            get {
                return ResourceManager.GetString("CompareAwardQuoteGroupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quote Groups.
        /// </summary>
        public static string CompareAwardQuoteGroupsPanel {
            get {
                return ResourceManager.GetString("CompareAwardQuoteGroupsPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quotes, Original Quantities.
        /// </summary>
        public static string CompareAwardQuoteGroupTagNone {
            get {
                return ResourceManager.GetString("CompareAwardQuoteGroupTagNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Totals).
        /// </summary>
        public static string CompareAwardQuoteGroupTotal {
            get {
                return ResourceManager.GetString("CompareAwardQuoteGroupTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare &amp; Award &apos;Refers To&apos; items can&apos;t be delta resources..
        /// </summary>
        public static string CompareAwardRefersToIsDeltaResource {
            get {
                return ResourceManager.GetString("CompareAwardRefersToIsDeltaResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bond used.
        /// </summary>
        public static string CompareAwardToolTipBond {
            get {
                return ResourceManager.GetString("CompareAwardToolTipBond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The price times the quantity.
        /// </summary>
        public static string CompareAwardToolTipExtendedPrice {
            get {
                return ResourceManager.GetString("CompareAwardToolTipExtendedPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Conditions: {1}.
        /// </summary>
        public static string CompareAwardToolTipItemConditions {
            get {
                return ResourceManager.GetString("CompareAwardToolTipItemConditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delta Resource: {1}.
        /// </summary>
        public static string CompareAwardToolTipItemIsDelta {
            get {
                return ResourceManager.GetString("CompareAwardToolTipItemIsDelta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Tax: {1}.
        /// </summary>
        public static string CompareAwardToolTipItemTax {
            get {
                return ResourceManager.GetString("CompareAwardToolTipItemTax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Package: {1}.
        /// </summary>
        public static string CompareAwardToolTipPackage {
            get {
                return ResourceManager.GetString("CompareAwardToolTipPackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Package Price: {1}.
        /// </summary>
        public static string CompareAwardToolTipPackagePrice {
            get {
                return ResourceManager.GetString("CompareAwardToolTipPackagePrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quote Tax: {1}.
        /// </summary>
        public static string CompareAwardToolTipQuoteTax {
            get {
                return ResourceManager.GetString("CompareAwardToolTipQuoteTax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special Conditions: {1}.
        /// </summary>
        public static string CompareAwardToolTipSpecialConditions {
            get {
                return ResourceManager.GetString("CompareAwardToolTipSpecialConditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The price of a single unit of the scope item..
        /// </summary>
        public static string CompareAwardToolTipUnitPrice {
            get {
                return ResourceManager.GetString("CompareAwardToolTipUnitPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Awarded Total.
        /// </summary>
        public static string CompareAwardTotalText_AwardedTotal {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_AwardedTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bonds.
        /// </summary>
        public static string CompareAwardTotalText_Bond {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_Bond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company Name.
        /// </summary>
        public static string CompareAwardTotalText_CompanyName {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_CompanyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comparable Total.
        /// </summary>
        public static string CompareAwardTotalText_ComparableTotal {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_ComparableTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extended Price.
        /// </summary>
        public static string CompareAwardTotalText_Extended {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_Extended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Conditions.
        /// </summary>
        public static string CompareAwardTotalText_ItemConditions {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_ItemConditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Taxes.
        /// </summary>
        public static string CompareAwardTotalText_ItemTaxes {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_ItemTaxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Update.
        /// </summary>
        public static string CompareAwardTotalText_LastUpdate {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_LastUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minority Type.
        /// </summary>
        public static string CompareAwardTotalText_MinorityType {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_MinorityType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Misc.
        /// </summary>
        public static string CompareAwardTotalText_Notes {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_Notes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Quotables.
        /// </summary>
        public static string CompareAwardTotalText_QuoteablesHeader {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_QuoteablesHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string CompareAwardTotalText_QuoteDescription {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_QuoteDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quoted Items Total.
        /// </summary>
        public static string CompareAwardTotalText_QuotedItemsTotal {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_QuotedItemsTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quote Total.
        /// </summary>
        public static string CompareAwardTotalText_QuotedTotal {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_QuotedTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quote Taxes.
        /// </summary>
        public static string CompareAwardTotalText_QuoteTaxes {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_QuoteTaxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scope Items.
        /// </summary>
        public static string CompareAwardTotalText_ScopeItemsHeader {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_ScopeItemsHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special Conditions.
        /// </summary>
        public static string CompareAwardTotalText_SpecialConditions {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_SpecialConditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Substitutes.
        /// </summary>
        public static string CompareAwardTotalText_Substitutes {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_Substitutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quote Totals.
        /// </summary>
        public static string CompareAwardTotalText_TotalsHeader {
            get {
                return ResourceManager.GetString("CompareAwardTotalText_TotalsHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more of the scope items are missing values for &apos;Total Price&apos;, &apos;Item Taxes&apos; or &apos;Quote Taxes&apos; or all three. Prices may mak be mis-matched..
        /// </summary>
        public static string CompareAwardValuesMayNotBeCurrent {
            get {
                return ResourceManager.GetString("CompareAwardValuesMayNotBeCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reduction.
        /// </summary>
        public static string CompetitorPayItemTotalPrice {
            get {
                return ResourceManager.GetString("CompetitorPayItemTotalPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variance.
        /// </summary>
        public static string CompetitorPayItemVariance {
            get {
                return ResourceManager.GetString("CompetitorPayItemVariance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reduction.
        /// </summary>
        public static string CompetitorPayItmUnitPrice {
            get {
                return ResourceManager.GetString("CompetitorPayItmUnitPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to ....
        /// </summary>
        public static string ConfirmationAreYouSureYouWantTo {
            get {
                return ResourceManager.GetString("ConfirmationAreYouSureYouWantTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Would you like to change the total cost by this cost item when the takeoff quantity changes?.
        /// </summary>
        public static string ConfirmationChangeTotalCostWhenTakeOffQuantityChanges {
            get {
                return ResourceManager.GetString("ConfirmationChangeTotalCostWhenTakeOffQuantityChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to apply unit prices from the multiple estimate items to the {0} selected cost summary?.
        /// </summary>
        public static string ConfirmationGetBranchDecisionMultiple {
            get {
                return ResourceManager.GetString("ConfirmationGetBranchDecisionMultiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The {0} selected cost summaries are represented in the Estimate with multiple estimate items.
        ///Applying prices to the cost summaries will update all of its original estimate items..
        /// </summary>
        public static string ConfirmationGetBranchDecisionOriginalBudgetLeafMultiple {
            get {
                return ResourceManager.GetString("ConfirmationGetBranchDecisionOriginalBudgetLeafMultiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected cost summary is represented in the Estimate with multiple estimate items.
        ///Applying a price to the cost summary will update all of its original estimate items..
        /// </summary>
        public static string ConfirmationGetBranchDecisionOriginalBudgetLeafSingle {
            get {
                return ResourceManager.GetString("ConfirmationGetBranchDecisionOriginalBudgetLeafSingle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to apply the selected unit price from the selected estimate item to the cost summary?.
        /// </summary>
        public static string ConfirmationGetBranchDecisionSingle {
            get {
                return ResourceManager.GetString("ConfirmationGetBranchDecisionSingle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to apply the unit prices from the multiple cost summaries to the {0} selected estimate items?.
        /// </summary>
        public static string ConfirmationGetPayItemBranchDecisionMultiple {
            get {
                return ResourceManager.GetString("ConfirmationGetPayItemBranchDecisionMultiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to apply the unit price from the selected cost summary to the est07imate item?.
        /// </summary>
        public static string ConfirmationGetPayItemBranchDecisionSingle {
            get {
                return ResourceManager.GetString("ConfirmationGetPayItemBranchDecisionSingle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When reproducing a cost item, would you like to keep the original takeoff quantity?.
        /// </summary>
        public static string ConfirmationKeepOriginalTakeOffQuantityWhenReproducingCostItem {
            get {
                return ResourceManager.GetString("ConfirmationKeepOriginalTakeOffQuantityWhenReproducingCostItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to save the changes to the new record?.
        /// </summary>
        public static string ConfirmChangesForNewRecord {
            get {
                return ResourceManager.GetString("ConfirmChangesForNewRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to save the changes to this record?.
        /// </summary>
        public static string ConfirmChangesToRecord {
            get {
                return ResourceManager.GetString("ConfirmChangesToRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to convert the currency dependent value to the currency of its dependency?.
        /// </summary>
        public static string ConfirmConvertCurrencyDependent {
            get {
                return ResourceManager.GetString("ConfirmConvertCurrencyDependent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to convert the {0} currency dependent values to the currency of their respective dependencies?.
        /// </summary>
        public static string ConfirmConvertCurrencyDependentMultiple {
            get {
                return ResourceManager.GetString("ConfirmConvertCurrencyDependentMultiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to convert the unit measure dependent value to the unit measure of its dependency?.
        /// </summary>
        public static string ConfirmConvertUMDependent {
            get {
                return ResourceManager.GetString("ConfirmConvertUMDependent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to convert the {0} unit measure dependent values to the unit measure of their respective dependencies?.
        /// </summary>
        public static string ConfirmConvertUMDependent1 {
            get {
                return ResourceManager.GetString("ConfirmConvertUMDependent1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to convert the quantity to the unit measure of its dependency?.
        /// </summary>
        public static string ConfirmConvertUMDependent2 {
            get {
                return ResourceManager.GetString("ConfirmConvertUMDependent2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to convert the unit measure dependent values to the unit measure of their respective dependencies?.
        /// </summary>
        public static string ConfirmConvertUMDependentMultiple {
            get {
                return ResourceManager.GetString("ConfirmConvertUMDependentMultiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to convert the {0} quantities to their respective unit measures of their dependencies?.
        /// </summary>
        public static string ConfirmConvertUMDependentMultiple1 {
            get {
                return ResourceManager.GetString("ConfirmConvertUMDependentMultiple1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to insert the new object before {0}?.
        /// </summary>
        public static string ConfirmInsertBefore {
            get {
                return ResourceManager.GetString("ConfirmInsertBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This {0} is a summary of {1} estimate items. Are you sure you want to remove them from schedule?.
        /// </summary>
        public static string ConfirmPluralPayItems {
            get {
                return ResourceManager.GetString("ConfirmPluralPayItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This {0} has {1} subordinates. Are you sure you want to remove them from schedule?.
        /// </summary>
        public static string ConfirmPluralSubordinate {
            get {
                return ResourceManager.GetString("ConfirmPluralSubordinate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to restore all defaults?.
        /// </summary>
        public static string ConfirmRestoreAllDefaults {
            get {
                return ResourceManager.GetString("ConfirmRestoreAllDefaults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to change the review status of the selected quote groups to {0}?.
        /// </summary>
        public static string ConfirmSettingQuoteGroupTagReviewStatus {
            get {
                return ResourceManager.GetString("ConfirmSettingQuoteGroupTagReviewStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to set the review status of all visible quote groups to {0}?.
        /// </summary>
        public static string ConfirmSettingReviewStatusOfAllVisibleQuoteGroups {
            get {
                return ResourceManager.GetString("ConfirmSettingReviewStatusOfAllVisibleQuoteGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This {0} is a summary of an estimate item. Are you sure you want to remove it from schedule?.
        /// </summary>
        public static string ConfirmSingularPayItem {
            get {
                return ResourceManager.GetString("ConfirmSingularPayItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This {0} has one subordinate. Are you sure you want to remove it from schedule?.
        /// </summary>
        public static string ConfirmSingularSubordinate {
            get {
                return ResourceManager.GetString("ConfirmSingularSubordinate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For the changes to take full effect, please ensure that the Target Price column contents are correct and click the &apos;Re-Create Based on QEs&apos; above to re-create  the Change Order..
        /// </summary>
        public static string ConfirmTargetPrice {
            get {
                return ResourceManager.GetString("ConfirmTargetPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to remove the selected object from schedule?.
        /// </summary>
        public static string ConfirmUnscheduleSelection {
            get {
                return ResourceManager.GetString("ConfirmUnscheduleSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to change the review status of the {0} visible quote groups that are already tagged?.
        /// </summary>
        public static string ConfirmUpdateAlreadyReviewedQuoteGroupsReviewStatus {
            get {
                return ResourceManager.GetString("ConfirmUpdateAlreadyReviewedQuoteGroupsReviewStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to and.
        /// </summary>
        public static string Conjunction {
            get {
                return ResourceManager.GetString("Conjunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Company name unknown).
        /// </summary>
        public static string ContactCompanyNameUnknown {
            get {
                return ResourceManager.GetString("ContactCompanyNameUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This contact is a seller in the Base Polynomial and can&apos;t be deleted..
        /// </summary>
        public static string ContactErrorCannotDeleteInUse {
            get {
                return ResourceManager.GetString("ContactErrorCannotDeleteInUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Now importing {0} rows.
        /// </summary>
        public static string ContactFactoryProgressInitImporting {
            get {
                return ResourceManager.GetString("ContactFactoryProgressInitImporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Imported {0}.
        /// </summary>
        public static string ContactFactoryProgressStepImported {
            get {
                return ResourceManager.GetString("ContactFactoryProgressStepImported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter contacts by resources.
        /// </summary>
        public static string ContactRegisterDialogPromptFilterByResources {
            get {
                return ResourceManager.GetString("ContactRegisterDialogPromptFilterByResources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Context Menu.
        /// </summary>
        public static string ContextMenu {
            get {
                return ResourceManager.GetString("ContextMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected item cannot be modified until it is re-created using the &apos;Re-Create Based on QEs&apos; function..
        /// </summary>
        public static string ContractChangeDetailFactoryErrorCannotRestoreBecauseNoBudgetItem {
            get {
                return ResourceManager.GetString("ContractChangeDetailFactoryErrorCannotRestoreBecauseNoBudgetItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected item cannot be modified until it is re-created using the &apos;Re-Create Based on QEs&apos; function..
        /// </summary>
        public static string ContractChangeDetailFactoryErrorCannotRestoreBecauseNoChange {
            get {
                return ResourceManager.GetString("ContractChangeDetailFactoryErrorCannotRestoreBecauseNoChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy To....
        /// </summary>
        public static string CopyBusinessObjectsDialogColumnCopyTo {
            get {
                return ResourceManager.GetString("CopyBusinessObjectsDialogColumnCopyTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string CopyBusinessObjectsDialogColumnStatus {
            get {
                return ResourceManager.GetString("CopyBusinessObjectsDialogColumnStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What should be copied if source and destination have the same name?.
        /// </summary>
        public static string CopyBusinessObjectsDialogLabelModifiedObjects {
            get {
                return ResourceManager.GetString("CopyBusinessObjectsDialogLabelModifiedObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Which new objects should be copied?.
        /// </summary>
        public static string CopyBusinessObjectsDialogLabelNewObjects {
            get {
                return ResourceManager.GetString("CopyBusinessObjectsDialogLabelNewObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These source objects have been selected for copying..
        /// </summary>
        public static string CopyBusinessObjectsDialogLabelSelectedObjects {
            get {
                return ResourceManager.GetString("CopyBusinessObjectsDialogLabelSelectedObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source contents of these selected objects will be copied to the destination.
        /// </summary>
        public static string CopyBusinessObjectsDialogSelectedObjects {
            get {
                return ResourceManager.GetString("CopyBusinessObjectsDialogSelectedObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified.
        /// </summary>
        public static string CopyBusinessObjectsDialogStatusModified {
            get {
                return ResourceManager.GetString("CopyBusinessObjectsDialogStatusModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        public static string CopyBusinessObjectsDialogStatusNew {
            get {
                return ResourceManager.GetString("CopyBusinessObjectsDialogStatusNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Objects.
        /// </summary>
        public static string CopyBusinessObjectsDialogTitle {
            get {
                return ResourceManager.GetString("CopyBusinessObjectsDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contents.
        /// </summary>
        public static string CopyCostItemAssemblyTablesDialogGridColumnColumnContents {
            get {
                return ResourceManager.GetString("CopyCostItemAssemblyTablesDialogGridColumnColumnContents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contents.
        /// </summary>
        public static string CopyCostItemAssemblyTablesDialogGridColumnRowContents {
            get {
                return ResourceManager.GetString("CopyCostItemAssemblyTablesDialogGridColumnRowContents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workers&apos; Comp Rates.
        /// </summary>
        public static string CopyFoundationDataDialogColumnWorkersCompRates {
            get {
                return ResourceManager.GetString("CopyFoundationDataDialogColumnWorkersCompRates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Composition.
        /// </summary>
        public static string CopyFoundationDataDialogGridColumnScopeItemComposition {
            get {
                return ResourceManager.GetString("CopyFoundationDataDialogGridColumnScopeItemComposition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WBS Details.
        /// </summary>
        public static string CopyFoundationDataDialogGridColumnWbsDetails {
            get {
                return ResourceManager.GetString("CopyFoundationDataDialogGridColumnWbsDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dependency Copy: &apos;{0}&apos; contains scope item &apos;{1}&apos; which is also used by cost item &apos;{2}&apos; in original summaries..
        /// </summary>
        public static string CopyingDependentCostItem {
            get {
                return ResourceManager.GetString("CopyingDependentCostItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected QEs are in a superior-subordinate relationship. Only higher level QEs will be copied.
        ///
        ///Note that the lower level QEs can also be copied. As a precaution it is preferred that the lower level QEs are copied separately after the higher level QEs are copied..
        /// </summary>
        public static string CopyQuoteCostItemsDialogErrorSuperiorAndSubordinate {
            get {
                return ResourceManager.GetString("CopyQuoteCostItemsDialogErrorSuperiorAndSubordinate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This can take a long time and your selected method may require additional bid resources to be copied first..
        /// </summary>
        public static string CopyQuoteCostItemsDialogLabelTextDestination {
            get {
                return ResourceManager.GetString("CopyQuoteCostItemsDialogLabelTextDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;Assume Matches&apos; copies all the selected QEs. &apos;Exclude Like Resources Only&apos; only copies the selected QEs which do not use the same resources as a scope item. &apos;Exclude Same Resources&apos; doesn&apos;t copy any of the selected QEs with resources equal to a resource of the scope item..
        /// </summary>
        public static string CopyQuoteCostItemsDialogLabelTextLegend {
            get {
                return ResourceManager.GetString("CopyQuoteCostItemsDialogLabelTextLegend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Be sure that covered resources have already been copied. This example copies labor (arrow above) and omits equipment..
        /// </summary>
        public static string CopyQuoteCostItemsDialogLabelTextSource {
            get {
                return ResourceManager.GetString("CopyQuoteCostItemsDialogLabelTextSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following selected quotes do not pertain to the vendor represented by this quote register. To copy them you must either: select a different destination register, or select alternate source specifications..
        /// </summary>
        public static string CopyQuotesDialogErrorInvalid {
            get {
                return ResourceManager.GetString("CopyQuotesDialogErrorInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This quote is for a seller managed by another company..
        /// </summary>
        public static string CopyQuotesDialogQuoteFromVendor {
            get {
                return ResourceManager.GetString("CopyQuotesDialogQuoteFromVendor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Composition.
        /// </summary>
        public static string CopyResourceAssembliesDialogGridColumnMemberComposition {
            get {
                return ResourceManager.GetString("CopyResourceAssembliesDialogGridColumnMemberComposition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use quoted values in place of budgeted values when copying to a  bid?.
        /// </summary>
        public static string CopyResourcesDialogCheckboxUseQuotedValues {
            get {
                return ResourceManager.GetString("CopyResourcesDialogCheckboxUseQuotedValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string CopyResourcesDialogGroupOptions {
            get {
                return ResourceManager.GetString("CopyResourcesDialogGroupOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will select the quoting method you would like to use to price the selected resources when creating a bid..
        /// </summary>
        public static string CopyResourcesDialogLabelQuoteOption {
            get {
                return ResourceManager.GetString("CopyResourcesDialogLabelQuoteOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost.
        /// </summary>
        public static string Cost {
            get {
                return ResourceManager.GetString("Cost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Cost Basis selection affects what can be calculated..
        /// </summary>
        public static string CostBasisError {
            get {
                return ResourceManager.GetString("CostBasisError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost Category.
        /// </summary>
        public static string CostCategory {
            get {
                return ResourceManager.GetString("CostCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjustment Allowance.
        /// </summary>
        public static string CostCategoryCaption_Adjustment_Allowance {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Adjustment_Allowance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allowance.
        /// </summary>
        public static string CostCategoryCaption_Allowance {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Allowance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apprenticeship.
        /// </summary>
        public static string CostCategoryCaption_Apprenticeship {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Apprenticeship", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bodily Injury &amp; Property Damage.
        /// </summary>
        public static string CostCategoryCaption_Bodily_Injury___Property_Damage {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Bodily_Injury_&_Property_Damage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Business Taxes.
        /// </summary>
        public static string CostCategoryCaption_Business_Taxes {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Business_Taxes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Construction Supplies.
        /// </summary>
        public static string CostCategoryCaption_Construction_Supplies {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Construction_Supplies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contingency Allowance.
        /// </summary>
        public static string CostCategoryCaption_Contingency_Allowance {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Contingency_Allowance", resourceCulture);
            }
        }
    }
}
