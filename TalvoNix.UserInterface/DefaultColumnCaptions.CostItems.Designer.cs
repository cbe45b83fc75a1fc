#pragma warning disable 1591

namespace TalvoNix.UserInterface {
    public partial class DefaultColumnCaptions {
        
        public static string CostItems_BenchmarkManHoursPerUnitAverage {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkManHoursPerUnitAverage", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkManHoursPerUnitHigh {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkManHoursPerUnitHigh", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkManHoursPerUnitLow {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkManHoursPerUnitLow", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkManHoursPerUnitStdDev {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkManHoursPerUnitStdDev", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkManHoursPerUnitVariance {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkManHoursPerUnitVariance", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkNumberOfDataPoints {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkNumberOfDataPoints", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkUnitCostAverage {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkUnitCostAverage", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkUnitCostHigh {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkUnitCostHigh", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkUnitCostLow {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkUnitCostLow", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkUnitCostStdDev {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkUnitCostStdDev", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkUnitCostVariance {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkUnitCostVariance", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkUnitsPerManHourAverage {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkUnitsPerManHourAverage", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkUnitsPerManHourHigh {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkUnitsPerManHourHigh", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkUnitsPerManHourLow {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkUnitsPerManHourLow", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkUnitsPerManHourStdDev {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkUnitsPerManHourStdDev", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkUnitsPerManHourVariance {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkUnitsPerManHourVariance", resourceCulture);
            }
        }
        
        public static string CostItems_BillingRateAdjustment {
            get {
                return ResourceManager.GetString("CostItems_BillingRateAdjustment", resourceCulture);
            }
        }
        
        public static string CostItems_BillingRateMarkup {
            get {
                return ResourceManager.GetString("CostItems_BillingRateMarkup", resourceCulture);
            }
        }
        
        public static string CostItems_BillingRateMarkupPercent {
            get {
                return ResourceManager.GetString("CostItems_BillingRateMarkupPercent", resourceCulture);
            }
        }
        
        public static string CostItems_Code {
            get {
                return ResourceManager.GetString("CostItems_Code", resourceCulture);
            }
        }
        
        public static string CostItems_CostItemAssemblyEmploymentUID {
            get {
                return ResourceManager.GetString("CostItems_CostItemAssemblyEmploymentUID", resourceCulture);
            }
        }
        
        public static string CostItems_CostSegmentUID {
            get {
                return ResourceManager.GetString("CostItems_CostSegmentUID", resourceCulture);
            }
        }
        
        public static string CostItems_CostSourceUID {
            get {
                return ResourceManager.GetString("CostItems_CostSourceUID", resourceCulture);
            }
        }
        
        public static string CostItems_CurrencyUID {
            get {
                return ResourceManager.GetString("CostItems_CurrencyUID", resourceCulture);
            }
        }
        
        public static string CostItems_CurrentBudgetCurrencyUID {
            get {
                return ResourceManager.GetString("CostItems_CurrentBudgetCurrencyUID", resourceCulture);
            }
        }
        
        public static string CostItems_CurrentBudgetManHours {
            get {
                return ResourceManager.GetString("CostItems_CurrentBudgetManHours", resourceCulture);
            }
        }
        
        public static string CostItems_CurrentBudgetQuantity {
            get {
                return ResourceManager.GetString("CostItems_CurrentBudgetQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_CurrentBudgetTotalCost {
            get {
                return ResourceManager.GetString("CostItems_CurrentBudgetTotalCost", resourceCulture);
            }
        }
        
        public static string CostItems_CurrentBudgetUnitCost {
            get {
                return ResourceManager.GetString("CostItems_CurrentBudgetUnitCost", resourceCulture);
            }
        }
        
        public static string CostItems_CurrentBudgetUnitOfMeasureUID {
            get {
                return ResourceManager.GetString("CostItems_CurrentBudgetUnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string CostItems_DataSource {
            get {
                return ResourceManager.GetString("CostItems_DataSource", resourceCulture);
            }
        }
        
        public static string CostItems_Days {
            get {
                return ResourceManager.GetString("CostItems_Days", resourceCulture);
            }
        }
        
        public static string CostItems_DaysPerPeriod {
            get {
                return ResourceManager.GetString("CostItems_DaysPerPeriod", resourceCulture);
            }
        }
        
        public static string CostItems_DaysPerUM {
            get {
                return ResourceManager.GetString("CostItems_DaysPerUM", resourceCulture);
            }
        }
        
        public static string CostItems_DaysQuantity {
            get {
                return ResourceManager.GetString("CostItems_DaysQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_DaysSummary {
            get {
                return ResourceManager.GetString("CostItems_DaysSummary", resourceCulture);
            }
        }
        
        public static string CostItems_DefaultAccountDescription {
            get {
                return ResourceManager.GetString("CostItems_DefaultAccountDescription", resourceCulture);
            }
        }
        
        public static string CostItems_DefaultAccountUID {
            get {
                return ResourceManager.GetString("CostItems_DefaultAccountUID", resourceCulture);
            }
        }
        
        public static string CostItems_DefaultCostCurveUID {
            get {
                return ResourceManager.GetString("CostItems_DefaultCostCurveUID", resourceCulture);
            }
        }
        
        public static string CostItems_DefaultPayHours {
            get {
                return ResourceManager.GetString("CostItems_DefaultPayHours", resourceCulture);
            }
        }
        
        public static string CostItems_DefaultScale1Composite {
            get {
                return ResourceManager.GetString("CostItems_DefaultScale1Composite", resourceCulture);
            }
        }
        
        public static string CostItems_DefaultScale2Composite {
            get {
                return ResourceManager.GetString("CostItems_DefaultScale2Composite", resourceCulture);
            }
        }
        
        public static string CostItems_DefaultScale3Composite {
            get {
                return ResourceManager.GetString("CostItems_DefaultScale3Composite", resourceCulture);
            }
        }
        
        public static string CostItems_DefaultWorkHours {
            get {
                return ResourceManager.GetString("CostItems_DefaultWorkHours", resourceCulture);
            }
        }
        
        public static string CostItems_DependentSubjectBillingAmount {
            get {
                return ResourceManager.GetString("CostItems_DependentSubjectBillingAmount", resourceCulture);
            }
        }
        
        public static string CostItems_DependentSubjectBillingAmountRate {
            get {
                return ResourceManager.GetString("CostItems_DependentSubjectBillingAmountRate", resourceCulture);
            }
        }
        
        public static string CostItems_DependentSubjectCost {
            get {
                return ResourceManager.GetString("CostItems_DependentSubjectCost", resourceCulture);
            }
        }
        
        public static string CostItems_DependentSubjectCostRate {
            get {
                return ResourceManager.GetString("CostItems_DependentSubjectCostRate", resourceCulture);
            }
        }
        
        public static string CostItems_Description {
            get {
                return ResourceManager.GetString("CostItems_Description", resourceCulture);
            }
        }
        
        public static string CostItems_DisplayedAssemblyQuantity {
            get {
                return ResourceManager.GetString("CostItems_DisplayedAssemblyQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_EarlyFinish {
            get {
                return ResourceManager.GetString("CostItems_EarlyFinish", resourceCulture);
            }
        }
        
        public static string CostItems_EarlyStart {
            get {
                return ResourceManager.GetString("CostItems_EarlyStart", resourceCulture);
            }
        }
        
        public static string CostItems_EquipCountQuantity {
            get {
                return ResourceManager.GetString("CostItems_EquipCountQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_EquipHours {
            get {
                return ResourceManager.GetString("CostItems_EquipHours", resourceCulture);
            }
        }
        
        public static string CostItems_EquipHoursPerUM {
            get {
                return ResourceManager.GetString("CostItems_EquipHoursPerUM", resourceCulture);
            }
        }
        
        public static string CostItems_EquipHoursQuantity {
            get {
                return ResourceManager.GetString("CostItems_EquipHoursQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_EquipHoursSummary {
            get {
                return ResourceManager.GetString("CostItems_EquipHoursSummary", resourceCulture);
            }
        }
        
        public static string CostItems_FilterByAssembly {
            get {
                return ResourceManager.GetString("CostItems_FilterByAssembly", resourceCulture);
            }
        }
        
        public static string CostItems_FilterByCostItemIsDelta {
            get {
                return ResourceManager.GetString("CostItems_FilterByCostItemIsDelta", resourceCulture);
            }
        }
        
        public static string CostItems_FilterByEmploymentIsDelta {
            get {
                return ResourceManager.GetString("CostItems_FilterByEmploymentIsDelta", resourceCulture);
            }
        }
        
        public static string CostItems_FilterByResource {
            get {
                return ResourceManager.GetString("CostItems_FilterByResource", resourceCulture);
            }
        }
        
        public static string CostItems_FilterByResourceAccount {
            get {
                return ResourceManager.GetString("CostItems_FilterByResourceAccount", resourceCulture);
            }
        }
        
        public static string CostItems_FilterByResourcesWithWastePercentage {
            get {
                return ResourceManager.GetString("CostItems_FilterByResourcesWithWastePercentage", resourceCulture);
            }
        }
        
        public static string CostItems_FilterByResourceType {
            get {
                return ResourceManager.GetString("CostItems_FilterByResourceType", resourceCulture);
            }
        }
        
        public static string CostItems_FilterByScheduleRelation {
            get {
                return ResourceManager.GetString("CostItems_FilterByScheduleRelation", resourceCulture);
            }
        }
        
        public static string CostItems_Finish {
            get {
                return ResourceManager.GetString("CostItems_Finish", resourceCulture);
            }
        }
        
        public static string CostItems_HasAdjustmentValues {
            get {
                return ResourceManager.GetString("CostItems_HasAdjustmentValues", resourceCulture);
            }
        }
        
        public static string CostItems_HasAdjustmentValuesBilling {
            get {
                return ResourceManager.GetString("CostItems_HasAdjustmentValuesBilling", resourceCulture);
            }
        }
        
        public static string CostItems_HasExcelLinks {
            get {
                return ResourceManager.GetString("CostItems_HasExcelLinks", resourceCulture);
            }
        }
        
        public static string CostItems_HasPeriodCountMismatch {
            get {
                return ResourceManager.GetString("CostItems_HasPeriodCountMismatch", resourceCulture);
            }
        }
        
        public static string CostItems_HasResourcePeriods {
            get {
                return ResourceManager.GetString("CostItems_HasResourcePeriods", resourceCulture);
            }
        }
        
        public static string CostItems_Hours {
            get {
                return ResourceManager.GetString("CostItems_Hours", resourceCulture);
            }
        }
        
        public static string CostItems_HoursPerShift {
            get {
                return ResourceManager.GetString("CostItems_HoursPerShift", resourceCulture);
            }
        }
        
        public static string CostItems_HoursPerUM {
            get {
                return ResourceManager.GetString("CostItems_HoursPerUM", resourceCulture);
            }
        }
        
        public static string CostItems_HoursQuantity {
            get {
                return ResourceManager.GetString("CostItems_HoursQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_HoursSummary {
            get {
                return ResourceManager.GetString("CostItems_HoursSummary", resourceCulture);
            }
        }
        
        public static string CostItems_ImmediateCost {
            get {
                return ResourceManager.GetString("CostItems_ImmediateCost", resourceCulture);
            }
        }
        
        public static string CostItems_IsAllocated {
            get {
                return ResourceManager.GetString("CostItems_IsAllocated", resourceCulture);
            }
        }
        
        public static string CostItems_IsAllocationDistributionSubordinate {
            get {
                return ResourceManager.GetString("CostItems_IsAllocationDistributionSubordinate", resourceCulture);
            }
        }
        
        public static string CostItems_IsAutoInclude {
            get {
                return ResourceManager.GetString("CostItems_IsAutoInclude", resourceCulture);
            }
        }
        
        public static string CostItems_IsLeaf {
            get {
                return ResourceManager.GetString("CostItems_IsLeaf", resourceCulture);
            }
        }
        
        public static string CostItems_IsOverriddenByAlternate {
            get {
                return ResourceManager.GetString("CostItems_IsOverriddenByAlternate", resourceCulture);
            }
        }
        
        public static string CostItems_IsScheduled {
            get {
                return ResourceManager.GetString("CostItems_IsScheduled", resourceCulture);
            }
        }
        
        public static string CostItems_IsScheduleRolledUp {
            get {
                return ResourceManager.GetString("CostItems_IsScheduleRolledUp", resourceCulture);
            }
        }
        
        public static string CostItems_IsScheduleWbsByUser {
            get {
                return ResourceManager.GetString("CostItems_IsScheduleWbsByUser", resourceCulture);
            }
        }
        
        public static string CostItems_IsSuspendedByUser {
            get {
                return ResourceManager.GetString("CostItems_IsSuspendedByUser", resourceCulture);
            }
        }
        
        public static string CostItems_LaborCostPerManHour {
            get {
                return ResourceManager.GetString("CostItems_LaborCostPerManHour", resourceCulture);
            }
        }
        
        public static string CostItems_LastChanged {
            get {
                return ResourceManager.GetString("CostItems_LastChanged", resourceCulture);
            }
        }
        
        public static string CostItems_LastChangedBy {
            get {
                return ResourceManager.GetString("CostItems_LastChangedBy", resourceCulture);
            }
        }
        
        public static string CostItems_LateFinish {
            get {
                return ResourceManager.GetString("CostItems_LateFinish", resourceCulture);
            }
        }
        
        public static string CostItems_LateStart {
            get {
                return ResourceManager.GetString("CostItems_LateStart", resourceCulture);
            }
        }
        
        public static string CostItems_ManCountQuantity {
            get {
                return ResourceManager.GetString("CostItems_ManCountQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_ManHourFactor1 {
            get {
                return ResourceManager.GetString("CostItems_ManHourFactor1", resourceCulture);
            }
        }
        
        public static string CostItems_ManHourFactor10 {
            get {
                return ResourceManager.GetString("CostItems_ManHourFactor10", resourceCulture);
            }
        }
        
        public static string CostItems_ManHourFactor2 {
            get {
                return ResourceManager.GetString("CostItems_ManHourFactor2", resourceCulture);
            }
        }
        
        public static string CostItems_ManHourFactor3 {
            get {
                return ResourceManager.GetString("CostItems_ManHourFactor3", resourceCulture);
            }
        }
        
        public static string CostItems_ManHourFactor4 {
            get {
                return ResourceManager.GetString("CostItems_ManHourFactor4", resourceCulture);
            }
        }
        
        public static string CostItems_ManHourFactor5 {
            get {
                return ResourceManager.GetString("CostItems_ManHourFactor5", resourceCulture);
            }
        }
        
        public static string CostItems_ManHourFactor6 {
            get {
                return ResourceManager.GetString("CostItems_ManHourFactor6", resourceCulture);
            }
        }
        
        public static string CostItems_ManHourFactor7 {
            get {
                return ResourceManager.GetString("CostItems_ManHourFactor7", resourceCulture);
            }
        }
        
        public static string CostItems_ManHourFactor8 {
            get {
                return ResourceManager.GetString("CostItems_ManHourFactor8", resourceCulture);
            }
        }
        
        public static string CostItems_ManHourFactor9 {
            get {
                return ResourceManager.GetString("CostItems_ManHourFactor9", resourceCulture);
            }
        }
        
        public static string CostItems_ManHourFactorComposite {
            get {
                return ResourceManager.GetString("CostItems_ManHourFactorComposite", resourceCulture);
            }
        }
        
        public static string CostItems_ManHours {
            get {
                return ResourceManager.GetString("CostItems_ManHours", resourceCulture);
            }
        }
        
        public static string CostItems_ManHoursFactored {
            get {
                return ResourceManager.GetString("CostItems_ManHoursFactored", resourceCulture);
            }
        }
        
        public static string CostItems_ManHoursMaintenance {
            get {
                return ResourceManager.GetString("CostItems_ManHoursMaintenance", resourceCulture);
            }
        }
        
        public static string CostItems_ManHoursPerUM {
            get {
                return ResourceManager.GetString("CostItems_ManHoursPerUM", resourceCulture);
            }
        }
        
        public static string CostItems_ManHoursPerUMFactored {
            get {
                return ResourceManager.GetString("CostItems_ManHoursPerUMFactored", resourceCulture);
            }
        }
        
        public static string CostItems_ManHoursQuantity {
            get {
                return ResourceManager.GetString("CostItems_ManHoursQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_ManHoursSummary {
            get {
                return ResourceManager.GetString("CostItems_ManHoursSummary", resourceCulture);
            }
        }
        
        public static string CostItems_ManHoursSummaryWithMaintenance {
            get {
                return ResourceManager.GetString("CostItems_ManHoursSummaryWithMaintenance", resourceCulture);
            }
        }
        
        public static string CostItems_MinorityGoalAllowance {
            get {
                return ResourceManager.GetString("CostItems_MinorityGoalAllowance", resourceCulture);
            }
        }
        
        public static string CostItems_Notes {
            get {
                return ResourceManager.GetString("CostItems_Notes", resourceCulture);
            }
        }
        
        public static string CostItems_OriginalBudgetCurrencyUID {
            get {
                return ResourceManager.GetString("CostItems_OriginalBudgetCurrencyUID", resourceCulture);
            }
        }
        
        public static string CostItems_OriginalBudgetManHours {
            get {
                return ResourceManager.GetString("CostItems_OriginalBudgetManHours", resourceCulture);
            }
        }
        
        public static string CostItems_OriginalBudgetQuantity {
            get {
                return ResourceManager.GetString("CostItems_OriginalBudgetQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_OriginalBudgetTotalCost {
            get {
                return ResourceManager.GetString("CostItems_OriginalBudgetTotalCost", resourceCulture);
            }
        }
        
        public static string CostItems_OriginalBudgetUnitCost {
            get {
                return ResourceManager.GetString("CostItems_OriginalBudgetUnitCost", resourceCulture);
            }
        }
        
        public static string CostItems_OriginalBudgetUnitOfMeasureUID {
            get {
                return ResourceManager.GetString("CostItems_OriginalBudgetUnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string CostItems_PayItemDescription {
            get {
                return ResourceManager.GetString("CostItems_PayItemDescription", resourceCulture);
            }
        }
        
        public static string CostItems_PayItemLineNumber {
            get {
                return ResourceManager.GetString("CostItems_PayItemLineNumber", resourceCulture);
            }
        }
        
        public static string CostItems_PayItemPositionCode {
            get {
                return ResourceManager.GetString("CostItems_PayItemPositionCode", resourceCulture);
            }
        }
        
        public static string CostItems_PayItemUID {
            get {
                return ResourceManager.GetString("CostItems_PayItemUID", resourceCulture);
            }
        }
        
        public static string CostItems_PayQuantity {
            get {
                return ResourceManager.GetString("CostItems_PayQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_PercentOfQuantity {
            get {
                return ResourceManager.GetString("CostItems_PercentOfQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_PercentOfTotalCost {
            get {
                return ResourceManager.GetString("CostItems_PercentOfTotalCost", resourceCulture);
            }
        }
        
        public static string CostItems_PhaseCode {
            get {
                return ResourceManager.GetString("CostItems_PhaseCode", resourceCulture);
            }
        }
        
        public static string CostItems_PlugDays {
            get {
                return ResourceManager.GetString("CostItems_PlugDays", resourceCulture);
            }
        }
        
        public static string CostItems_QuantityDriverUID {
            get {
                return ResourceManager.GetString("CostItems_QuantityDriverUID", resourceCulture);
            }
        }
        
        public static string CostItems_QuantityFlag {
            get {
                return ResourceManager.GetString("CostItems_QuantityFlag", resourceCulture);
            }
        }
        
        public static string CostItems_QuantityFlagWarning {
            get {
                return ResourceManager.GetString("CostItems_QuantityFlagWarning", resourceCulture);
            }
        }
        
        public static string CostItems_QuantityRollUpDescription {
            get {
                return ResourceManager.GetString("CostItems_QuantityRollUpDescription", resourceCulture);
            }
        }
        
        public static string CostItems_QuantityRollUpUID {
            get {
                return ResourceManager.GetString("CostItems_QuantityRollUpUID", resourceCulture);
            }
        }
        
        public static string CostItems_QuoteGroupUID {
            get {
                return ResourceManager.GetString("CostItems_QuoteGroupUID", resourceCulture);
            }
        }
        
        public static string CostItems_ReferenceNumber {
            get {
                return ResourceManager.GetString("CostItems_ReferenceNumber", resourceCulture);
            }
        }
        
        public static string CostItems_RevenuePercent {
            get {
                return ResourceManager.GetString("CostItems_RevenuePercent", resourceCulture);
            }
        }
        
        public static string CostItems_RevenueTimingUID {
            get {
                return ResourceManager.GetString("CostItems_RevenueTimingUID", resourceCulture);
            }
        }
        
        public static string CostItems_RevenueTotal {
            get {
                return ResourceManager.GetString("CostItems_RevenueTotal", resourceCulture);
            }
        }
        
        public static string CostItems_ScheduleID {
            get {
                return ResourceManager.GetString("CostItems_ScheduleID", resourceCulture);
            }
        }
        
        public static string CostItems_SchedulePlugDays {
            get {
                return ResourceManager.GetString("CostItems_SchedulePlugDays", resourceCulture);
            }
        }
        
        public static string CostItems_SecondaryQuantity {
            get {
                return ResourceManager.GetString("CostItems_SecondaryQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_SecondaryUnitOfMeasureUID {
            get {
                return ResourceManager.GetString("CostItems_SecondaryUnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string CostItems_Shifts {
            get {
                return ResourceManager.GetString("CostItems_Shifts", resourceCulture);
            }
        }
        
        public static string CostItems_ShiftsPerDay {
            get {
                return ResourceManager.GetString("CostItems_ShiftsPerDay", resourceCulture);
            }
        }
        
        public static string CostItems_ShiftsPerUM {
            get {
                return ResourceManager.GetString("CostItems_ShiftsPerUM", resourceCulture);
            }
        }
        
        public static string CostItems_ShiftsQuantity {
            get {
                return ResourceManager.GetString("CostItems_ShiftsQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_ShiftsSummary {
            get {
                return ResourceManager.GetString("CostItems_ShiftsSummary", resourceCulture);
            }
        }
        
        public static string CostItems_Start {
            get {
                return ResourceManager.GetString("CostItems_Start", resourceCulture);
            }
        }
        
        public static string CostItems_TakeOffQuantity {
            get {
                return ResourceManager.GetString("CostItems_TakeOffQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_TotalAdjustmentAmount {
            get {
                return ResourceManager.GetString("CostItems_TotalAdjustmentAmount", resourceCulture);
            }
        }
        
        public static string CostItems_TotalAdjustmentAmountBilling {
            get {
                return ResourceManager.GetString("CostItems_TotalAdjustmentAmountBilling", resourceCulture);
            }
        }
        
        public static string CostItems_TotalAdjustmentPercent {
            get {
                return ResourceManager.GetString("CostItems_TotalAdjustmentPercent", resourceCulture);
            }
        }
        
        public static string CostItems_TotalAdjustmentPercentBilling {
            get {
                return ResourceManager.GetString("CostItems_TotalAdjustmentPercentBilling", resourceCulture);
            }
        }
        
        public static string CostItems_TotalCost {
            get {
                return ResourceManager.GetString("CostItems_TotalCost", resourceCulture);
            }
        }
        
        public static string CostItems_TotalCostBilling {
            get {
                return ResourceManager.GetString("CostItems_TotalCostBilling", resourceCulture);
            }
        }
        
        public static string CostItems_TotalCostPerManHour {
            get {
                return ResourceManager.GetString("CostItems_TotalCostPerManHour", resourceCulture);
            }
        }
        
        public static string CostItems_UMPerDay {
            get {
                return ResourceManager.GetString("CostItems_UMPerDay", resourceCulture);
            }
        }
        
        public static string CostItems_UMPerEquipHour {
            get {
                return ResourceManager.GetString("CostItems_UMPerEquipHour", resourceCulture);
            }
        }
        
        public static string CostItems_UMPerHour {
            get {
                return ResourceManager.GetString("CostItems_UMPerHour", resourceCulture);
            }
        }
        
        public static string CostItems_UMPerManHour {
            get {
                return ResourceManager.GetString("CostItems_UMPerManHour", resourceCulture);
            }
        }
        
        public static string CostItems_UMPerShift {
            get {
                return ResourceManager.GetString("CostItems_UMPerShift", resourceCulture);
            }
        }
        
        public static string CostItems_UnitCost {
            get {
                return ResourceManager.GetString("CostItems_UnitCost", resourceCulture);
            }
        }
        
        public static string CostItems_UnitCostBilling {
            get {
                return ResourceManager.GetString("CostItems_UnitCostBilling", resourceCulture);
            }
        }
        
        public static string CostItems_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("CostItems_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined1 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined1", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined10 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined10", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined11 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined11", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined12 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined12", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined13 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined13", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined14 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined14", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined15 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined15", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined2 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined2", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined3 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined3", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined4 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined4", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined5 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined5", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined6 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined6", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined7 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined7", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined8 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined8", resourceCulture);
            }
        }
        
        public static string CostItems_UserDefined9 {
            get {
                return ResourceManager.GetString("CostItems_UserDefined9", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag10UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag10UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag11UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag11UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag12UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag12UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag13UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag13UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag14UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag14UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag15UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag15UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag16UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag16UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag17UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag17UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag18UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag18UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag19UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag19UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag1UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag1UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag20UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag20UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag21UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag21UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag22UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag22UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag23UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag23UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag24UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag24UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag25UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag25UID", resourceCulture);
            }
        }
        
        public static string CostItems_UserTag2UID {
            get {
                return ResourceManager.GetString("CostItems_UserTag2UID", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
