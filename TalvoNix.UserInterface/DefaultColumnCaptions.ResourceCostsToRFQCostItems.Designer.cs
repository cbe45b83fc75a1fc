namespace TalvoNix.UserInterface {
    public partial class DefaultColumnCaptions {
        
        public static string ResourceCosts_ChargeRate {
            get {
                return ResourceManager.GetString("ResourceCosts_ChargeRate", resourceCulture);
            }
        }
        
        public static string ResourceCosts_CostCurveString {
            get {
                return ResourceManager.GetString("ResourceCosts_CostCurveString", resourceCulture);
            }
        }
        
        public static string ResourceCosts_CostDriverString {
            get {
                return ResourceManager.GetString("ResourceCosts_CostDriverString", resourceCulture);
            }
        }
        
        public static string ResourceCosts_DefaultQuantity {
            get {
                return ResourceManager.GetString("ResourceCosts_DefaultQuantity", resourceCulture);
            }
        }
        
        public static string ResourceCosts_FuelConsumption {
            get {
                return ResourceManager.GetString("ResourceCosts_FuelConsumption", resourceCulture);
            }
        }
        
        public static string ResourceCosts_FuelType {
            get {
                return ResourceManager.GetString("ResourceCosts_FuelType", resourceCulture);
            }
        }
        
        public static string ResourceCosts_FuelTypeUnitOfMeasureName {
            get {
                return ResourceManager.GetString("ResourceCosts_FuelTypeUnitOfMeasureName", resourceCulture);
            }
        }
        
        public static string ResourceCosts_GeographicAreaString {
            get {
                return ResourceManager.GetString("ResourceCosts_GeographicAreaString", resourceCulture);
            }
        }
        
        public static string ResourceCosts_IsTaxStandard {
            get {
                return ResourceManager.GetString("ResourceCosts_IsTaxStandard", resourceCulture);
            }
        }
        
        public static string ResourceCosts_LastChanged {
            get {
                return ResourceManager.GetString("ResourceCosts_LastChanged", resourceCulture);
            }
        }
        
        public static string ResourceCosts_LastChangedBy {
            get {
                return ResourceManager.GetString("ResourceCosts_LastChangedBy", resourceCulture);
            }
        }
        
        public static string ResourceCosts_MinorityGoalAllowance {
            get {
                return ResourceManager.GetString("ResourceCosts_MinorityGoalAllowance", resourceCulture);
            }
        }
        
        public static string ResourceCosts_Notes {
            get {
                return ResourceManager.GetString("ResourceCosts_Notes", resourceCulture);
            }
        }
        
        public static string ResourceCosts_OrganizationalCategoryString {
            get {
                return ResourceManager.GetString("ResourceCosts_OrganizationalCategoryString", resourceCulture);
            }
        }
        
        public static string ResourceCosts_ProductivityFactor {
            get {
                return ResourceManager.GetString("ResourceCosts_ProductivityFactor", resourceCulture);
            }
        }
        
        public static string ResourceCosts_ResourceDescription {
            get {
                return ResourceManager.GetString("ResourceCosts_ResourceDescription", resourceCulture);
            }
        }
        
        public static string ResourceCosts_ResourceFileString {
            get {
                return ResourceManager.GetString("ResourceCosts_ResourceFileString", resourceCulture);
            }
        }
        
        public static string ResourceCosts_ResourceTypeString {
            get {
                return ResourceManager.GetString("ResourceCosts_ResourceTypeString", resourceCulture);
            }
        }
        
        public static string ResourceCosts_ResourceUID {
            get {
                return ResourceManager.GetString("ResourceCosts_ResourceUID", resourceCulture);
            }
        }
        
        public static string ResourceCosts_SalesTaxRate {
            get {
                return ResourceManager.GetString("ResourceCosts_SalesTaxRate", resourceCulture);
            }
        }
        
        public static string ResourceCosts_Tag1String {
            get {
                return ResourceManager.GetString("ResourceCosts_Tag1String", resourceCulture);
            }
        }
        
        public static string ResourceCosts_Tag2String {
            get {
                return ResourceManager.GetString("ResourceCosts_Tag2String", resourceCulture);
            }
        }
        
        public static string ResourceCosts_Tag3String {
            get {
                return ResourceManager.GetString("ResourceCosts_Tag3String", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UnitOfMeasureString {
            get {
                return ResourceManager.GetString("ResourceCosts_UnitOfMeasureString", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UserField1 {
            get {
                return ResourceManager.GetString("ResourceCosts_UserField1", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UserField10 {
            get {
                return ResourceManager.GetString("ResourceCosts_UserField10", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UserField2 {
            get {
                return ResourceManager.GetString("ResourceCosts_UserField2", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UserField3 {
            get {
                return ResourceManager.GetString("ResourceCosts_UserField3", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UserField4 {
            get {
                return ResourceManager.GetString("ResourceCosts_UserField4", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UserField5 {
            get {
                return ResourceManager.GetString("ResourceCosts_UserField5", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UserField6 {
            get {
                return ResourceManager.GetString("ResourceCosts_UserField6", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UserField7 {
            get {
                return ResourceManager.GetString("ResourceCosts_UserField7", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UserField8 {
            get {
                return ResourceManager.GetString("ResourceCosts_UserField8", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UserField9 {
            get {
                return ResourceManager.GetString("ResourceCosts_UserField9", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UtilizedDays {
            get {
                return ResourceManager.GetString("ResourceCosts_UtilizedDays", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UtilizedMonths {
            get {
                return ResourceManager.GetString("ResourceCosts_UtilizedMonths", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UtilizedWeeks {
            get {
                return ResourceManager.GetString("ResourceCosts_UtilizedWeeks", resourceCulture);
            }
        }
        
        public static string ResourceCosts_UtilizedYears {
            get {
                return ResourceManager.GetString("ResourceCosts_UtilizedYears", resourceCulture);
            }
        }
        
        public static string ResourceCosts_WageScale {
            get {
                return ResourceManager.GetString("ResourceCosts_WageScale", resourceCulture);
            }
        }
        
        public static string ResourceCosts_WageZoneString {
            get {
                return ResourceManager.GetString("ResourceCosts_WageZoneString", resourceCulture);
            }
        }
        
        public static string ResourceCosts_WastePercent {
            get {
                return ResourceManager.GetString("ResourceCosts_WastePercent", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_AccountDescription {
            get {
                return ResourceManager.GetString("ResourceEmployments_AccountDescription", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_AccountUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_AccountUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_ActualPayHours {
            get {
                return ResourceManager.GetString("ResourceEmployments_ActualPayHours", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_ActualWorkHours {
            get {
                return ResourceManager.GetString("ResourceEmployments_ActualWorkHours", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_AddOnQuantity {
            get {
                return ResourceManager.GetString("ResourceEmployments_AddOnQuantity", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_Code {
            get {
                return ResourceManager.GetString("ResourceEmployments_Code", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_CostCurveUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_CostCurveUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_CostDriverUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_CostDriverUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_CurrencyUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_CurrencyUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_DaysPerWeek {
            get {
                return ResourceManager.GetString("ResourceEmployments_DaysPerWeek", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_Description {
            get {
                return ResourceManager.GetString("ResourceEmployments_Description", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_FuelAccountDescription {
            get {
                return ResourceManager.GetString("ResourceEmployments_FuelAccountDescription", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_FuelAccountUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_FuelAccountUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_FuelCostUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_FuelCostUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_FuelQuantity {
            get {
                return ResourceManager.GetString("ResourceEmployments_FuelQuantity", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_FuelTotalCost {
            get {
                return ResourceManager.GetString("ResourceEmployments_FuelTotalCost", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_FuelUM {
            get {
                return ResourceManager.GetString("ResourceEmployments_FuelUM", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_GeographicAreaUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_GeographicAreaUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_IsDelta {
            get {
                return ResourceManager.GetString("ResourceEmployments_IsDelta", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_LastChanged {
            get {
                return ResourceManager.GetString("ResourceEmployments_LastChanged", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_LastChangedBy {
            get {
                return ResourceManager.GetString("ResourceEmployments_LastChangedBy", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_MaintenanceLaborTotalCost {
            get {
                return ResourceManager.GetString("ResourceEmployments_MaintenanceLaborTotalCost", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_MaintenanceLaborUnitCost {
            get {
                return ResourceManager.GetString("ResourceEmployments_MaintenanceLaborUnitCost", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_OrganizationalCategoryUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_OrganizationalCategoryUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_PayHours {
            get {
                return ResourceManager.GetString("ResourceEmployments_PayHours", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_ProductivityFactor {
            get {
                return ResourceManager.GetString("ResourceEmployments_ProductivityFactor", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_Quantity {
            get {
                return ResourceManager.GetString("ResourceEmployments_Quantity", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_QuantityLessWaste {
            get {
                return ResourceManager.GetString("ResourceEmployments_QuantityLessWaste", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_QuantityRollUpDescription {
            get {
                return ResourceManager.GetString("ResourceEmployments_QuantityRollUpDescription", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_QuantityRollUpUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_QuantityRollUpUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_ResourceAssemblyRow {
            get {
                return ResourceManager.GetString("ResourceEmployments_ResourceAssemblyRow", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_ResourceAssemblyUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_ResourceAssemblyUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_ResourceFileUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_ResourceFileUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_ResourceTypeString {
            get {
                return ResourceManager.GetString("ResourceEmployments_ResourceTypeString", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_ResourceUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_ResourceUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_RowNumber {
            get {
                return ResourceManager.GetString("ResourceEmployments_RowNumber", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_Scale1Composite {
            get {
                return ResourceManager.GetString("ResourceEmployments_Scale1Composite", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_Scale2Composite {
            get {
                return ResourceManager.GetString("ResourceEmployments_Scale2Composite", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_Scale3Composite {
            get {
                return ResourceManager.GetString("ResourceEmployments_Scale3Composite", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_ShiftsPerDay {
            get {
                return ResourceManager.GetString("ResourceEmployments_ShiftsPerDay", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_SubjectUtilization {
            get {
                return ResourceManager.GetString("ResourceEmployments_SubjectUtilization", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_TotalCost {
            get {
                return ResourceManager.GetString("ResourceEmployments_TotalCost", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_TotalCostBilling {
            get {
                return ResourceManager.GetString("ResourceEmployments_TotalCostBilling", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_UnitCost {
            get {
                return ResourceManager.GetString("ResourceEmployments_UnitCost", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_UnitCostBilling {
            get {
                return ResourceManager.GetString("ResourceEmployments_UnitCostBilling", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_UserDefined1 {
            get {
                return ResourceManager.GetString("ResourceEmployments_UserDefined1", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_UserDefined2 {
            get {
                return ResourceManager.GetString("ResourceEmployments_UserDefined2", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_UserDefined3 {
            get {
                return ResourceManager.GetString("ResourceEmployments_UserDefined3", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_UserDefined4 {
            get {
                return ResourceManager.GetString("ResourceEmployments_UserDefined4", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_UserDefined5 {
            get {
                return ResourceManager.GetString("ResourceEmployments_UserDefined5", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_UserTag1UID {
            get {
                return ResourceManager.GetString("ResourceEmployments_UserTag1UID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_UserTag2UID {
            get {
                return ResourceManager.GetString("ResourceEmployments_UserTag2UID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_UserTag3UID {
            get {
                return ResourceManager.GetString("ResourceEmployments_UserTag3UID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_WageZoneUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_WageZoneUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_WastePercent {
            get {
                return ResourceManager.GetString("ResourceEmployments_WastePercent", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_WorkersCompOverrideUID {
            get {
                return ResourceManager.GetString("ResourceEmployments_WorkersCompOverrideUID", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_WorkersCompRate {
            get {
                return ResourceManager.GetString("ResourceEmployments_WorkersCompRate", resourceCulture);
            }
        }
        
        public static string ResourceEmployments_WorkHours {
            get {
                return ResourceManager.GetString("ResourceEmployments_WorkHours", resourceCulture);
            }
        }
        
        public static string Resources_AccountUID {
            get {
                return ResourceManager.GetString("Resources_AccountUID", resourceCulture);
            }
        }
        
        public static string Resources_AmountPerPeriod {
            get {
                return ResourceManager.GetString("Resources_AmountPerPeriod", resourceCulture);
            }
        }
        
        public static string Resources_AttachmentsCount {
            get {
                return ResourceManager.GetString("Resources_AttachmentsCount", resourceCulture);
            }
        }
        
        public static string Resources_AutoCalcMaintenanceLaborManHours {
            get {
                return ResourceManager.GetString("Resources_AutoCalcMaintenanceLaborManHours", resourceCulture);
            }
        }
        
        public static string Resources_AwardProportionately {
            get {
                return ResourceManager.GetString("Resources_AwardProportionately", resourceCulture);
            }
        }
        
        public static string Resources_BillingRate1 {
            get {
                return ResourceManager.GetString("Resources_BillingRate1", resourceCulture);
            }
        }
        
        public static string Resources_BillingRate2 {
            get {
                return ResourceManager.GetString("Resources_BillingRate2", resourceCulture);
            }
        }
        
        public static string Resources_BillingRate3 {
            get {
                return ResourceManager.GetString("Resources_BillingRate3", resourceCulture);
            }
        }
        
        public static string Resources_BillingRateMarkup1 {
            get {
                return ResourceManager.GetString("Resources_BillingRateMarkup1", resourceCulture);
            }
        }
        
        public static string Resources_BillingRateMarkup2 {
            get {
                return ResourceManager.GetString("Resources_BillingRateMarkup2", resourceCulture);
            }
        }
        
        public static string Resources_BillingRateMarkup3 {
            get {
                return ResourceManager.GetString("Resources_BillingRateMarkup3", resourceCulture);
            }
        }
        
        public static string Resources_BillingRateMarkupPercent1 {
            get {
                return ResourceManager.GetString("Resources_BillingRateMarkupPercent1", resourceCulture);
            }
        }
        
        public static string Resources_BillingRateMarkupPercent2 {
            get {
                return ResourceManager.GetString("Resources_BillingRateMarkupPercent2", resourceCulture);
            }
        }
        
        public static string Resources_BillingRateMarkupPercent3 {
            get {
                return ResourceManager.GetString("Resources_BillingRateMarkupPercent3", resourceCulture);
            }
        }
        
        public static string Resources_Code {
            get {
                return ResourceManager.GetString("Resources_Code", resourceCulture);
            }
        }
        
        public static string Resources_CostCurveUID {
            get {
                return ResourceManager.GetString("Resources_CostCurveUID", resourceCulture);
            }
        }
        
        public static string Resources_CostDriverUID {
            get {
                return ResourceManager.GetString("Resources_CostDriverUID", resourceCulture);
            }
        }
        
        public static string Resources_CurrencyUID {
            get {
                return ResourceManager.GetString("Resources_CurrencyUID", resourceCulture);
            }
        }
        
        public static string Resources_DefaultQuantity {
            get {
                return ResourceManager.GetString("Resources_DefaultQuantity", resourceCulture);
            }
        }
        
        public static string Resources_Description {
            get {
                return ResourceManager.GetString("Resources_Description", resourceCulture);
            }
        }
        
        public static string Resources_FuelAccountUID {
            get {
                return ResourceManager.GetString("Resources_FuelAccountUID", resourceCulture);
            }
        }
        
        public static string Resources_FuelConsumption {
            get {
                return ResourceManager.GetString("Resources_FuelConsumption", resourceCulture);
            }
        }
        
        public static string Resources_FuelCostUID {
            get {
                return ResourceManager.GetString("Resources_FuelCostUID", resourceCulture);
            }
        }
        
        public static string Resources_FuelTypeUnitOfMeasureName {
            get {
                return ResourceManager.GetString("Resources_FuelTypeUnitOfMeasureName", resourceCulture);
            }
        }
        
        public static string Resources_GeographicAreaUID {
            get {
                return ResourceManager.GetString("Resources_GeographicAreaUID", resourceCulture);
            }
        }
        
        public static string Resources_HasExcelLinks {
            get {
                return ResourceManager.GetString("Resources_HasExcelLinks", resourceCulture);
            }
        }
        
        public static string Resources_HoursPerPeriod {
            get {
                return ResourceManager.GetString("Resources_HoursPerPeriod", resourceCulture);
            }
        }
        
        public static string Resources_IsNonHourlyPeriodEnabled {
            get {
                return ResourceManager.GetString("Resources_IsNonHourlyPeriodEnabled", resourceCulture);
            }
        }
        
        public static string Resources_IsTaxStandard {
            get {
                return ResourceManager.GetString("Resources_IsTaxStandard", resourceCulture);
            }
        }
        
        public static string Resources_IsUsingWageScaleFactors {
            get {
                return ResourceManager.GetString("Resources_IsUsingWageScaleFactors", resourceCulture);
            }
        }
        
        public static string Resources_LastChanged {
            get {
                return ResourceManager.GetString("Resources_LastChanged", resourceCulture);
            }
        }
        
        public static string Resources_LastChangedBy {
            get {
                return ResourceManager.GetString("Resources_LastChangedBy", resourceCulture);
            }
        }
        
        public static string Resources_MaintenanceLaborAssemblyUID {
            get {
                return ResourceManager.GetString("Resources_MaintenanceLaborAssemblyUID", resourceCulture);
            }
        }
        
        public static string Resources_MaintenanceManHourFactor {
            get {
                return ResourceManager.GetString("Resources_MaintenanceManHourFactor", resourceCulture);
            }
        }
        
        public static string Resources_MaintenanceManHours {
            get {
                return ResourceManager.GetString("Resources_MaintenanceManHours", resourceCulture);
            }
        }
        
        public static string Resources_MinorityGoalAllowance {
            get {
                return ResourceManager.GetString("Resources_MinorityGoalAllowance", resourceCulture);
            }
        }
        
        public static string Resources_Notes {
            get {
                return ResourceManager.GetString("Resources_Notes", resourceCulture);
            }
        }
        
        public static string Resources_OrganizationalCategoryUID {
            get {
                return ResourceManager.GetString("Resources_OrganizationalCategoryUID", resourceCulture);
            }
        }
        
        public static string Resources_PeriodType {
            get {
                return ResourceManager.GetString("Resources_PeriodType", resourceCulture);
            }
        }
        
        public static string Resources_ProductivityFactor {
            get {
                return ResourceManager.GetString("Resources_ProductivityFactor", resourceCulture);
            }
        }
        
        public static string Resources_QuantityRollUpDescription {
            get {
                return ResourceManager.GetString("Resources_QuantityRollUpDescription", resourceCulture);
            }
        }
        
        public static string Resources_QuantityRollUpUID {
            get {
                return ResourceManager.GetString("Resources_QuantityRollUpUID", resourceCulture);
            }
        }
        
        public static string Resources_QuotedCompanyName {
            get {
                return ResourceManager.GetString("Resources_QuotedCompanyName", resourceCulture);
            }
        }
        
        public static string Resources_QuoteGroupUID {
            get {
                return ResourceManager.GetString("Resources_QuoteGroupUID", resourceCulture);
            }
        }
        
        public static string Resources_ResourceFileUID {
            get {
                return ResourceManager.GetString("Resources_ResourceFileUID", resourceCulture);
            }
        }
        
        public static string Resources_ResourceTypeString {
            get {
                return ResourceManager.GetString("Resources_ResourceTypeString", resourceCulture);
            }
        }
        
        public static string Resources_SalesTaxRate {
            get {
                return ResourceManager.GetString("Resources_SalesTaxRate", resourceCulture);
            }
        }
        
        public static string Resources_SourceJobCode {
            get {
                return ResourceManager.GetString("Resources_SourceJobCode", resourceCulture);
            }
        }
        
        public static string Resources_SourceSystemName {
            get {
                return ResourceManager.GetString("Resources_SourceSystemName", resourceCulture);
            }
        }
        
        public static string Resources_Tag1UID {
            get {
                return ResourceManager.GetString("Resources_Tag1UID", resourceCulture);
            }
        }
        
        public static string Resources_Tag2UID {
            get {
                return ResourceManager.GetString("Resources_Tag2UID", resourceCulture);
            }
        }
        
        public static string Resources_Tag3UID {
            get {
                return ResourceManager.GetString("Resources_Tag3UID", resourceCulture);
            }
        }
        
        public static string Resources_TotalBillingRate1 {
            get {
                return ResourceManager.GetString("Resources_TotalBillingRate1", resourceCulture);
            }
        }
        
        public static string Resources_TotalBillingRate2 {
            get {
                return ResourceManager.GetString("Resources_TotalBillingRate2", resourceCulture);
            }
        }
        
        public static string Resources_TotalBillingRate3 {
            get {
                return ResourceManager.GetString("Resources_TotalBillingRate3", resourceCulture);
            }
        }
        
        public static string Resources_UnitCost {
            get {
                return ResourceManager.GetString("Resources_UnitCost", resourceCulture);
            }
        }
        
        public static string Resources_UnitCostScale2 {
            get {
                return ResourceManager.GetString("Resources_UnitCostScale2", resourceCulture);
            }
        }
        
        public static string Resources_UnitCostScale3 {
            get {
                return ResourceManager.GetString("Resources_UnitCostScale3", resourceCulture);
            }
        }
        
        public static string Resources_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("Resources_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string Resources_UseDefaultMaintenanceLaborAssembly {
            get {
                return ResourceManager.GetString("Resources_UseDefaultMaintenanceLaborAssembly", resourceCulture);
            }
        }
        
        public static string Resources_UserField1 {
            get {
                return ResourceManager.GetString("Resources_UserField1", resourceCulture);
            }
        }
        
        public static string Resources_UserField10 {
            get {
                return ResourceManager.GetString("Resources_UserField10", resourceCulture);
            }
        }
        
        public static string Resources_UserField2 {
            get {
                return ResourceManager.GetString("Resources_UserField2", resourceCulture);
            }
        }
        
        public static string Resources_UserField3 {
            get {
                return ResourceManager.GetString("Resources_UserField3", resourceCulture);
            }
        }
        
        public static string Resources_UserField4 {
            get {
                return ResourceManager.GetString("Resources_UserField4", resourceCulture);
            }
        }
        
        public static string Resources_UserField5 {
            get {
                return ResourceManager.GetString("Resources_UserField5", resourceCulture);
            }
        }
        
        public static string Resources_UserField6 {
            get {
                return ResourceManager.GetString("Resources_UserField6", resourceCulture);
            }
        }
        
        public static string Resources_UserField7 {
            get {
                return ResourceManager.GetString("Resources_UserField7", resourceCulture);
            }
        }
        
        public static string Resources_UserField8 {
            get {
                return ResourceManager.GetString("Resources_UserField8", resourceCulture);
            }
        }
        
        public static string Resources_UserField9 {
            get {
                return ResourceManager.GetString("Resources_UserField9", resourceCulture);
            }
        }
        
        public static string Resources_UtilizationCount {
            get {
                return ResourceManager.GetString("Resources_UtilizationCount", resourceCulture);
            }
        }
        
        public static string Resources_UtilizedDays {
            get {
                return ResourceManager.GetString("Resources_UtilizedDays", resourceCulture);
            }
        }
        
        public static string Resources_UtilizedMonths {
            get {
                return ResourceManager.GetString("Resources_UtilizedMonths", resourceCulture);
            }
        }
        
        public static string Resources_UtilizedWeeks {
            get {
                return ResourceManager.GetString("Resources_UtilizedWeeks", resourceCulture);
            }
        }
        
        public static string Resources_UtilizedYears {
            get {
                return ResourceManager.GetString("Resources_UtilizedYears", resourceCulture);
            }
        }
        
        public static string Resources_WageScale2Factor {
            get {
                return ResourceManager.GetString("Resources_WageScale2Factor", resourceCulture);
            }
        }
        
        public static string Resources_WageScale3Factor {
            get {
                return ResourceManager.GetString("Resources_WageScale3Factor", resourceCulture);
            }
        }
        
        public static string Resources_WageZoneUID {
            get {
                return ResourceManager.GetString("Resources_WageZoneUID", resourceCulture);
            }
        }
        
        public static string Resources_WastePercent {
            get {
                return ResourceManager.GetString("Resources_WastePercent", resourceCulture);
            }
        }
        
        public static string RFQAttachments_AttachedBy {
            get {
                return ResourceManager.GetString("RFQAttachments_AttachedBy", resourceCulture);
            }
        }
        
        public static string RFQAttachments_AttachmentUID {
            get {
                return ResourceManager.GetString("RFQAttachments_AttachmentUID", resourceCulture);
            }
        }
        
        public static string RFQAttachments_DateAttached {
            get {
                return ResourceManager.GetString("RFQAttachments_DateAttached", resourceCulture);
            }
        }
        
        public static string RFQAttachments_Description {
            get {
                return ResourceManager.GetString("RFQAttachments_Description", resourceCulture);
            }
        }
        
        public static string RFQAttachments_Directory {
            get {
                return ResourceManager.GetString("RFQAttachments_Directory", resourceCulture);
            }
        }
        
        public static string RFQAttachments_FileName {
            get {
                return ResourceManager.GetString("RFQAttachments_FileName", resourceCulture);
            }
        }
        
        public static string RFQAttachments_FileSize {
            get {
                return ResourceManager.GetString("RFQAttachments_FileSize", resourceCulture);
            }
        }
        
        public static string RFQAttachments_FileType {
            get {
                return ResourceManager.GetString("RFQAttachments_FileType", resourceCulture);
            }
        }
        
        public static string RFQAttachments_UserTag1UID {
            get {
                return ResourceManager.GetString("RFQAttachments_UserTag1UID", resourceCulture);
            }
        }
        
        public static string RFQAttachments_UserTag2UID {
            get {
                return ResourceManager.GetString("RFQAttachments_UserTag2UID", resourceCulture);
            }
        }
        
        public static string RFQAttachments_UserTag3UID {
            get {
                return ResourceManager.GetString("RFQAttachments_UserTag3UID", resourceCulture);
            }
        }
        
        public static string RFQAttachments_UserTag4UID {
            get {
                return ResourceManager.GetString("RFQAttachments_UserTag4UID", resourceCulture);
            }
        }
        
        public static string RFQAttachments_UserTag5UID {
            get {
                return ResourceManager.GetString("RFQAttachments_UserTag5UID", resourceCulture);
            }
        }
        
        public static string RFQCostItems_Code {
            get {
                return ResourceManager.GetString("RFQCostItems_Code", resourceCulture);
            }
        }
        
        public static string RFQCostItems_CurrencyUID {
            get {
                return ResourceManager.GetString("RFQCostItems_CurrencyUID", resourceCulture);
            }
        }
        
        public static string RFQCostItems_DefaultTaxRate {
            get {
                return ResourceManager.GetString("RFQCostItems_DefaultTaxRate", resourceCulture);
            }
        }
        
        public static string RFQCostItems_Description {
            get {
                return ResourceManager.GetString("RFQCostItems_Description", resourceCulture);
            }
        }
        
        public static string RFQCostItems_Identifier {
            get {
                return ResourceManager.GetString("RFQCostItems_Identifier", resourceCulture);
            }
        }
        
        public static string RFQCostItems_ItemUID {
            get {
                return ResourceManager.GetString("RFQCostItems_ItemUID", resourceCulture);
            }
        }
        
        public static string RFQCostItems_LineID {
            get {
                return ResourceManager.GetString("RFQCostItems_LineID", resourceCulture);
            }
        }
    }
}
