namespace TalvoNix.UserInterface {
    
    public partial class UIContent {
        
        public static string CostCategoryCaption_Custom_Category1 {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Custom_Category1", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Fees {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Fees", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Fees_Undefined1 {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Fees_Undefined1", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_FICA {
            get {
                return ResourceManager.GetString("CostCategoryCaption_FICA", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Finance_Expense {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Finance_Expense", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_FUTA {
            get {
                return ResourceManager.GetString("CostCategoryCaption_FUTA", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Health___Welfare {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Health_&_Welfare", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Holiday {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Holiday", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Installed_Equipment {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Installed_Equipment", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Installed_Materials {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Installed_Materials", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Job_Bond {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Job_Bond", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Job_Insurance {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Job_Insurance", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Labor {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Labor", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Labor_Base {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Labor_Base", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Labor_Burden {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Labor_Burden", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Labor_Fringes {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Labor_Fringes", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Labor_Insurance {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Labor_Insurance", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Labor_Taxes {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Labor_Taxes", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Materials {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Materials", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Cost_of_Facilities_Capital__Cfc_ {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Cost_of_Facilities_Capital_(Cfc)", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Depreciation {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Depreciation", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Fuel {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Fuel", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Ground_Engaging_Components {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Ground_Engaging_Components", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Insurance {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Insurance", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_License {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_License", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Lube {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Lube", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Operation {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Operation", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Overhaul_Labor {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Overhaul_Labor", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Overhaul_Parts {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Overhaul_Parts", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Overhead {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Overhead", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Ownership {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Ownership", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Repair_Labor {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Repair_Labor", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Repair_Parts {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Repair_Parts", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Taxes {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Taxes", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Tires___Tracks {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Tires_&_Tracks", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Undefined_Operation1 {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Undefined_Operation1", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_OE_Undefined_Ownership1 {
            get {
                return ResourceManager.GetString("CostCategoryCaption_OE_Undefined_Ownership1", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Owned_Equipment {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Owned_Equipment", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Pension {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Pension", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Premium {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Premium", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Finance_Expense {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Finance_Expense", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Fuel {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Fuel", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Ground_Engaging_Components {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Ground_Engaging_Components", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Insurance {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Insurance", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_License {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_License", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Lube {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Lube", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Operation {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Operation", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Overhaul_Labor {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Overhaul_Labor", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Overhaul_Parts {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Overhaul_Parts", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Overhead {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Overhead", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Rent_Expense {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Rent_Expense", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Rental {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Rental", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Rental_Taxes {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Rental_Taxes", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Repair_Labor {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Repair_Labor", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Repair_Parts {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Repair_Parts", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Tires___Tracks {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Tires_&_Tracks", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Undefined_Operation1 {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Undefined_Operation1", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_RE_Undefined_Rent1 {
            get {
                return ResourceManager.GetString("CostCategoryCaption_RE_Undefined_Rent1", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Rented_Equipment {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Rented_Equipment", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Risk_Allowance {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Risk_Allowance", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Sales_Taxes {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Sales_Taxes", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Savings {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Savings", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Subcontract {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Subcontract", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Subcontract_Bond {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Subcontract_Bond", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Subcontract_Conditions {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Subcontract_Conditions", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Subcontract_Price {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Subcontract_Price", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Subcontract_Taxes {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Subcontract_Taxes", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Subsistence {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Subsistence", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Supplies {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Supplies", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_SUTA {
            get {
                return ResourceManager.GetString("CostCategoryCaption_SUTA", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Total {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Total", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Travel {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Travel", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Allowance {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Allowance", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Fees {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Fees", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Fringe1 {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Fringe1", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Fringe2 {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Fringe2", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Insurance1 {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Insurance1", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Insurance2 {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Insurance2", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Labor {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Labor", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Labor_Burden {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Labor_Burden", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Labor_Fringes {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Labor_Fringes", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Labor_Insurance {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Labor_Insurance", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Labor_Taxes {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Labor_Taxes", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Materials {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Materials", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_OE_Operation {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_OE_Operation", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_OE_Ownership {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_OE_Ownership", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Owned_Equipment {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Owned_Equipment", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_RE_Operation {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_RE_Operation", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_RE_Rental {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_RE_Rental", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Rented_Equipment {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Rented_Equipment", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Subcontract {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Subcontract", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Supplies {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Supplies", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Tax1 {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Tax1", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Undefined_Total {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Undefined_Total", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Vacation {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Vacation", resourceCulture);
            }
        }
        
        public static string CostCategoryCaption_Workers_Compensation {
            get {
                return ResourceManager.GetString("CostCategoryCaption_Workers_Compensation", resourceCulture);
            }
        }
        
        public static string CostCategoryMapDeleteUtilized {
            get {
                return ResourceManager.GetString("CostCategoryMapDeleteUtilized", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionBillingRate {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionBillingRate", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionBillingRateMarkup {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionBillingRateMarkup", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionBillingRateMarkupPercent {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionBillingRateMarkupPercent", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionRate {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionRate", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionScale1 {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionScale1", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionScale2 {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionScale2", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionScale3 {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionScale3", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionSubjectCost {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionSubjectCost", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionSubjectCostBillingRate {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionSubjectCostBillingRate", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionTotalCostBillingRate {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionTotalCostBillingRate", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionTotalCostLong {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionTotalCostLong", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionTotalCostShort {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionTotalCostShort", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerCaptionUnitCost {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerCaptionUnitCost", resourceCulture);
            }
        }
        
        public static string CostCategoryTreeControllerNoneSelected {
            get {
                return ResourceManager.GetString("CostCategoryTreeControllerNoneSelected", resourceCulture);
            }
        }
        
        public static string CostCurveBackLoaded {
            get {
                return ResourceManager.GetString("CostCurveBackLoaded", resourceCulture);
            }
        }
        
        public static string CostCurveBellShaped {
            get {
                return ResourceManager.GetString("CostCurveBellShaped", resourceCulture);
            }
        }
        
        public static string CostCurveCostItemPeriods {
            get {
                return ResourceManager.GetString("CostCurveCostItemPeriods", resourceCulture);
            }
        }
        
        public static string CostCurveEmployedCostItem {
            get {
                return ResourceManager.GetString("CostCurveEmployedCostItem", resourceCulture);
            }
        }
        
        public static string CostCurveFrontLoaded {
            get {
                return ResourceManager.GetString("CostCurveFrontLoaded", resourceCulture);
            }
        }
        
        public static string CostCurveLinear {
            get {
                return ResourceManager.GetString("CostCurveLinear", resourceCulture);
            }
        }
        
        public static string CostCurveRecordDialogDurationPercentFrom {
            get {
                return ResourceManager.GetString("CostCurveRecordDialogDurationPercentFrom", resourceCulture);
            }
        }
        
        public static string CostCurveRecordDialogDurationPercentTo {
            get {
                return ResourceManager.GetString("CostCurveRecordDialogDurationPercentTo", resourceCulture);
            }
        }
        
        public static string CostCurveRecordDialogValidationTotal {
            get {
                return ResourceManager.GetString("CostCurveRecordDialogValidationTotal", resourceCulture);
            }
        }
        
        public static string CostCurveRecordDialogValuePercent {
            get {
                return ResourceManager.GetString("CostCurveRecordDialogValuePercent", resourceCulture);
            }
        }
        
        public static string CostCurveRegisterErrorMultiEdit {
            get {
                return ResourceManager.GetString("CostCurveRegisterErrorMultiEdit", resourceCulture);
            }
        }
        
        public static string CostCurveResourcePeriods {
            get {
                return ResourceManager.GetString("CostCurveResourcePeriods", resourceCulture);
            }
        }
        
        public static string CostDriverDuration {
            get {
                return ResourceManager.GetString("CostDriverDuration", resourceCulture);
            }
        }
        
        public static string CostDriverFixed {
            get {
                return ResourceManager.GetString("CostDriverFixed", resourceCulture);
            }
        }
        
        public static string CostDriverPeriods {
            get {
                return ResourceManager.GetString("CostDriverPeriods", resourceCulture);
            }
        }
        
        public static string CostDriverQuantity {
            get {
                return ResourceManager.GetString("CostDriverQuantity", resourceCulture);
            }
        }
        
        public static string CostItemAddOnDateRangeChanged {
            get {
                return ResourceManager.GetString("CostItemAddOnDateRangeChanged", resourceCulture);
            }
        }
        
        public static string CostItemAddOnDateRangeNegative {
            get {
                return ResourceManager.GetString("CostItemAddOnDateRangeNegative", resourceCulture);
            }
        }
        
        public static string CostItemAdjustmentValueColumnCaption {
            get {
                return ResourceManager.GetString("CostItemAdjustmentValueColumnCaption", resourceCulture);
            }
        }
        
        public static string CostItemAllocatedErrorAssignPayItem {
            get {
                return ResourceManager.GetString("CostItemAllocatedErrorAssignPayItem", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorAllocateJobTracking {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorAllocateJobTracking", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorAllocateOriginalBudgetExists {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorAllocateOriginalBudgetExists", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorAllocatePayItemAssigned {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorAllocatePayItemAssigned", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorAllocateTarget {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorAllocateTarget", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorAllocationTargetOriginalBudgetExists {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorAllocationTargetOriginalBudgetExists", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorAllocationTargetRollUp {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorAllocationTargetRollUp", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorAssignAllocationSource {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorAssignAllocationSource", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorAssignCannotInsertAnotherSubordinate {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorAssignCannotInsertAnotherSubordinate", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorAssignCannotSplit {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorAssignCannotSplit", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorAssignChild {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorAssignChild", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorAssignNonDetailTarget {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorAssignNonDetailTarget", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorAssignSuspendedTarget {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorAssignSuspendedTarget", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorInvalidAllocationTargets {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorInvalidAllocationTargets", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorMergeCostItems {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorMergeCostItems", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorProportionalSameLeg {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorProportionalSameLeg", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorRollUpWithUnitCost {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorRollUpWithUnitCost", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorSplitTarget {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorSplitTarget", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ErrorUnitCostWithRollUp {
            get {
                return ResourceManager.GetString("CostItemAllocation_ErrorUnitCostWithRollUp", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_ForceTakeOffQuantityToBeEqual {
            get {
                return ResourceManager.GetString("CostItemAllocation_ForceTakeOffQuantityToBeEqual", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_PromptAllocateByUnitPrice {
            get {
                return ResourceManager.GetString("CostItemAllocation_PromptAllocateByUnitPrice", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_PromptBreakAllocationLink {
            get {
                return ResourceManager.GetString("CostItemAllocation_PromptBreakAllocationLink", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_PromptIncludeTerminal {
            get {
                return ResourceManager.GetString("CostItemAllocation_PromptIncludeTerminal", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_PromptOverwriteAllocationPercent {
            get {
                return ResourceManager.GetString("CostItemAllocation_PromptOverwriteAllocationPercent", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_PromptOverwriteAllocationQuantity {
            get {
                return ResourceManager.GetString("CostItemAllocation_PromptOverwriteAllocationQuantity", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_WarningAllocateAwardedItemFormat {
            get {
                return ResourceManager.GetString("CostItemAllocation_WarningAllocateAwardedItemFormat", resourceCulture);
            }
        }
        
        public static string CostItemAllocation_WarningDependentDistributions {
            get {
                return ResourceManager.GetString("CostItemAllocation_WarningDependentDistributions", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyBreakLinkPromptQuantityDriver {
            get {
                return ResourceManager.GetString("CostItemAssemblyBreakLinkPromptQuantityDriver", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculationFormulaIsNotValid {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculationFormulaIsNotValid", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentErrorCannotEditInputs {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentErrorCannotEditInputs", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentErrorCannotInsert {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentErrorCannotInsert", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentErrorCannotInsertSubordinate {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentErrorCannotInsertSubordinate", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentErrorSubAssemblyCircularReference {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentErrorSubAssemblyCircularReference", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentRecordTabTitleCalculations {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentRecordTabTitleCalculations", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentRecordTabTitleNotes {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentRecordTabTitleNotes", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentRecordTabTitlePreview {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentRecordTabTitlePreview", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentWarningCouldNotPreserveDependentAssignments {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentWarningCouldNotPreserveDependentAssignments", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyErrorAnotherUserEditingInputs {
            get {
                return ResourceManager.GetString("CostItemAssemblyErrorAnotherUserEditingInputs", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyErrorCannotEmploySubAssembly {
            get {
                return ResourceManager.GetString("CostItemAssemblyErrorCannotEmploySubAssembly", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyErrorCannotOverwrite {
            get {
                return ResourceManager.GetString("CostItemAssemblyErrorCannotOverwrite", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyErrorInvalidName {
            get {
                return ResourceManager.GetString("CostItemAssemblyErrorInvalidName", resourceCulture);
            }
        }
    }
}
