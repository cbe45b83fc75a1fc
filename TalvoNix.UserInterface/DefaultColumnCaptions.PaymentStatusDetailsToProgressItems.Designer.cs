namespace TalvoNix.UserInterface {
    public partial class DefaultColumnCaptions {
        
        public static string PaymentStatusDetails_PeriodEnd {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_PeriodEnd", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_PeriodStart {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_PeriodStart", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_QuantityAcceptedPeriod {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_QuantityAcceptedPeriod", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_QuantityAcceptedPrevious {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_QuantityAcceptedPrevious", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_QuantityAcceptedToDate {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_QuantityAcceptedToDate", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_QuantityCompletePeriod {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_QuantityCompletePeriod", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_QuantityCompleteToDate {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_QuantityCompleteToDate", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_QuantityPendingToDate {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_QuantityPendingToDate", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_RevenueAcceptedPeriod {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_RevenueAcceptedPeriod", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_RevenueAcceptedPrevious {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_RevenueAcceptedPrevious", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_RevenueAcceptedToDate {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_RevenueAcceptedToDate", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_RevenueEarnedPeriod {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_RevenueEarnedPeriod", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_RevenueEarnedToDate {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_RevenueEarnedToDate", resourceCulture);
            }
        }
        
        public static string PaymentStatusDetails_RevenuePendingToDate {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_RevenuePendingToDate", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_AttachmentsCount {
            get {
                return ResourceManager.GetString("PaymentStatuses_AttachmentsCount", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_CurrencyUID {
            get {
                return ResourceManager.GetString("PaymentStatuses_CurrencyUID", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_Description {
            get {
                return ResourceManager.GetString("PaymentStatuses_Description", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_ForecastQuantity {
            get {
                return ResourceManager.GetString("PaymentStatuses_ForecastQuantity", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_LineID {
            get {
                return ResourceManager.GetString("PaymentStatuses_LineID", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_PayItemID {
            get {
                return ResourceManager.GetString("PaymentStatuses_PayItemID", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_PaymentMethod {
            get {
                return ResourceManager.GetString("PaymentStatuses_PaymentMethod", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_PercentComplete {
            get {
                return ResourceManager.GetString("PaymentStatuses_PercentComplete", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_PercentCompleteBid {
            get {
                return ResourceManager.GetString("PaymentStatuses_PercentCompleteBid", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_PeriodEndLastEntry {
            get {
                return ResourceManager.GetString("PaymentStatuses_PeriodEndLastEntry", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_PositionCode {
            get {
                return ResourceManager.GetString("PaymentStatuses_PositionCode", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_Quantity {
            get {
                return ResourceManager.GetString("PaymentStatuses_Quantity", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_QuantityAccepted {
            get {
                return ResourceManager.GetString("PaymentStatuses_QuantityAccepted", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_QuantityBilled {
            get {
                return ResourceManager.GetString("PaymentStatuses_QuantityBilled", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_QuantityComplete {
            get {
                return ResourceManager.GetString("PaymentStatuses_QuantityComplete", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_QuantityPending {
            get {
                return ResourceManager.GetString("PaymentStatuses_QuantityPending", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_QuantityUnbilled {
            get {
                return ResourceManager.GetString("PaymentStatuses_QuantityUnbilled", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_RevenueAccepted {
            get {
                return ResourceManager.GetString("PaymentStatuses_RevenueAccepted", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_RevenueBilled {
            get {
                return ResourceManager.GetString("PaymentStatuses_RevenueBilled", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_RevenueEarned {
            get {
                return ResourceManager.GetString("PaymentStatuses_RevenueEarned", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_RevenuePending {
            get {
                return ResourceManager.GetString("PaymentStatuses_RevenuePending", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_RevenueUnbilled {
            get {
                return ResourceManager.GetString("PaymentStatuses_RevenueUnbilled", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_Tag1 {
            get {
                return ResourceManager.GetString("PaymentStatuses_Tag1", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_Tag2 {
            get {
                return ResourceManager.GetString("PaymentStatuses_Tag2", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_Tag3 {
            get {
                return ResourceManager.GetString("PaymentStatuses_Tag3", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_TotalPrice {
            get {
                return ResourceManager.GetString("PaymentStatuses_TotalPrice", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("PaymentStatuses_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string PaymentStatuses_UnitPrice {
            get {
                return ResourceManager.GetString("PaymentStatuses_UnitPrice", resourceCulture);
            }
        }
        
        public static string PBSItems_Description {
            get {
                return ResourceManager.GetString("PBSItems_Description", resourceCulture);
            }
        }
        
        public static string PBSItems_TotalCost {
            get {
                return ResourceManager.GetString("PBSItems_TotalCost", resourceCulture);
            }
        }
        
        public static string PriceCategories_Description {
            get {
                return ResourceManager.GetString("PriceCategories_Description", resourceCulture);
            }
        }
        
        public static string PriceCategories_DisplayOrder {
            get {
                return ResourceManager.GetString("PriceCategories_DisplayOrder", resourceCulture);
            }
        }
        
        public static string PriceCategories_IsUtilized {
            get {
                return ResourceManager.GetString("PriceCategories_IsUtilized", resourceCulture);
            }
        }
        
        public static string PriceCategories_LastChanged {
            get {
                return ResourceManager.GetString("PriceCategories_LastChanged", resourceCulture);
            }
        }
        
        public static string PriceCategories_LastChangedBy {
            get {
                return ResourceManager.GetString("PriceCategories_LastChangedBy", resourceCulture);
            }
        }
        
        public static string PriceCategoryAssignments_CostCategoryDescription {
            get {
                return ResourceManager.GetString("PriceCategoryAssignments_CostCategoryDescription", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_AddOnTotal {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_AddOnTotal", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_CommitmentUID {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_CommitmentUID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_ContactUID {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_ContactUID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_CurrencyUID {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_CurrencyUID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_Description {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_Description", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_EmployeeMachineID {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_EmployeeMachineID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_EmployeeMachineName {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_EmployeeMachineName", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_ExpenseType {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_ExpenseType", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_Hours {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_Hours", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_Hours2 {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_Hours2", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_Hours3 {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_Hours3", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_IgnoreAccrual {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_IgnoreAccrual", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_IsBillable {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_IsBillable", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_Note {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_Note", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_Quantity {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_Quantity", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_ResourceUID {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_ResourceUID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_RowNumber {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_RowNumber", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_TimesheetNumber {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_TimesheetNumber", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_TotalCost {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_TotalCost", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_UnitCost {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_UnitCost", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_UserTag1UID {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_UserTag1UID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_UserTag2UID {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_UserTag2UID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenses_UserTag3UID {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenses_UserTag3UID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_CurrencyUID {
            get {
                return ResourceManager.GetString("ProgressItemDetails_CurrencyUID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_DataSource {
            get {
                return ResourceManager.GetString("ProgressItemDetails_DataSource", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_Duration {
            get {
                return ResourceManager.GetString("ProgressItemDetails_Duration", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_Entry {
            get {
                return ResourceManager.GetString("ProgressItemDetails_Entry", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_EquipHours {
            get {
                return ResourceManager.GetString("ProgressItemDetails_EquipHours", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_Foreman {
            get {
                return ResourceManager.GetString("ProgressItemDetails_Foreman", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_HoursPerShift {
            get {
                return ResourceManager.GetString("ProgressItemDetails_HoursPerShift", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_ManHours {
            get {
                return ResourceManager.GetString("ProgressItemDetails_ManHours", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_Note {
            get {
                return ResourceManager.GetString("ProgressItemDetails_Note", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_PeriodEnd {
            get {
                return ResourceManager.GetString("ProgressItemDetails_PeriodEnd", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_PeriodStart {
            get {
                return ResourceManager.GetString("ProgressItemDetails_PeriodStart", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_PreparedBy {
            get {
                return ResourceManager.GetString("ProgressItemDetails_PreparedBy", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_PreparedOn {
            get {
                return ResourceManager.GetString("ProgressItemDetails_PreparedOn", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_QuantityCompletePercent {
            get {
                return ResourceManager.GetString("ProgressItemDetails_QuantityCompletePercent", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_QuantityCompletePeriod {
            get {
                return ResourceManager.GetString("ProgressItemDetails_QuantityCompletePeriod", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_QuantityCompleteToDate {
            get {
                return ResourceManager.GetString("ProgressItemDetails_QuantityCompleteToDate", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_QuantityRemaining {
            get {
                return ResourceManager.GetString("ProgressItemDetails_QuantityRemaining", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_ShiftsPerDay {
            get {
                return ResourceManager.GetString("ProgressItemDetails_ShiftsPerDay", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_TotalCost {
            get {
                return ResourceManager.GetString("ProgressItemDetails_TotalCost", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UnitCost {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UnitCost", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserDefined1 {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserDefined1", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserDefined10 {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserDefined10", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserDefined2 {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserDefined2", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserDefined3 {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserDefined3", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserDefined4 {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserDefined4", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserDefined5 {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserDefined5", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserDefined6 {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserDefined6", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserDefined7 {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserDefined7", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserDefined8 {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserDefined8", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserDefined9 {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserDefined9", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserTag1UID {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserTag1UID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserTag2UID {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserTag2UID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserTag3UID {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserTag3UID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserTag4UID {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserTag4UID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_UserTag5UID {
            get {
                return ResourceManager.GetString("ProgressItemDetails_UserTag5UID", resourceCulture);
            }
        }
        
        public static string ProgressItemDetails_WeatherTagUID {
            get {
                return ResourceManager.GetString("ProgressItemDetails_WeatherTagUID", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ChangeNotes {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ChangeNotes", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_CurrentBudgetManHours {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_CurrentBudgetManHours", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_CurrentBudgetManHoursToDate {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_CurrentBudgetManHoursToDate", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_CurrentBudgetProductivityToDate {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_CurrentBudgetProductivityToDate", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_CurrentBudgetQuantity {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_CurrentBudgetQuantity", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_CurrentBudgetQuantityCompletePercent {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_CurrentBudgetQuantityCompletePercent", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_CurrentBudgetQuantityRemaining {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_CurrentBudgetQuantityRemaining", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_CurrentBudgetTotalCost {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_CurrentBudgetTotalCost", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_CurrentBudgetTotalCostLabor {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_CurrentBudgetTotalCostLabor", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_CurrentBudgetUnitCost {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_CurrentBudgetUnitCost", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_Description {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_Description", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ForecastDriverStatus {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ForecastDriverStatus", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ForecastMethodChangedBy {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ForecastMethodChangedBy", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ForecastMethodChangedDate {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ForecastMethodChangedDate", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ForecastMethodUID {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ForecastMethodUID", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_IsLeaf {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_IsLeaf", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_LaborCostActual {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_LaborCostActual", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_LaborCostActualPerManHour {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_LaborCostActualPerManHour", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_LaborCostEstimateToComplete {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_LaborCostEstimateToComplete", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_LaborCostEstimateToCompletePerManHour {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_LaborCostEstimateToCompletePerManHour", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_LaborCostForecast {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_LaborCostForecast", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_LaborCostPerManHourForecast {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_LaborCostPerManHourForecast", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ManHours {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ManHours", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ManHoursComplete {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ManHoursComplete", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ManHoursEstimateToComplete {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ManHoursEstimateToComplete", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ManHoursEstimateToCompletePerUM {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ManHoursEstimateToCompletePerUM", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ManHoursForecast {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ManHoursForecast", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ManHoursPerUMAverage {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ManHoursPerUMAverage", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ManHoursPerUMCurrentBudget {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ManHoursPerUMCurrentBudget", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ManHoursPerUMForecast {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ManHoursPerUMForecast", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ManHoursPerUMPlanned {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ManHoursPerUMPlanned", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ManHoursPlanned {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ManHoursPlanned", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ManHoursPlannedToDate {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ManHoursPlannedToDate", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_OptionalCode {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_OptionalCode", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_PhaseCode {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_PhaseCode", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ProductivityForecast {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ProductivityForecast", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ProductivityRemaining {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ProductivityRemaining", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_ProductivityToDate {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_ProductivityToDate", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_QuantityComplete {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_QuantityComplete", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_QuantityCompletePercent {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_QuantityCompletePercent", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_QuantityPlanned {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_QuantityPlanned", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_QuantityRemaining {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_QuantityRemaining", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_TotalCostActual {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_TotalCostActual", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_TotalCostEstimateToComplete {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_TotalCostEstimateToComplete", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_TotalCostForecast {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_TotalCostForecast", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_TotalCostPlanned {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_TotalCostPlanned", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_TotalCostPlannedLabor {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_TotalCostPlannedLabor", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_UnitCostActual {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_UnitCostActual", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_UnitCostEstimateToComplete {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_UnitCostEstimateToComplete", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_UnitCostForecast {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_UnitCostForecast", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_UnitCostPlanned {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_UnitCostPlanned", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecasts_WbsCode {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecasts_WbsCode", resourceCulture);
            }
        }
        
        public static string ProgressItems_AllowAsBuiltChoice {
            get {
                return ResourceManager.GetString("ProgressItems_AllowAsBuiltChoice", resourceCulture);
            }
        }
        
        public static string ProgressItems_AsBuiltLaborCostPerManHourToDate {
            get {
                return ResourceManager.GetString("ProgressItems_AsBuiltLaborCostPerManHourToDate", resourceCulture);
            }
        }
        
        public static string ProgressItems_AttachmentsCount {
            get {
                return ResourceManager.GetString("ProgressItems_AttachmentsCount", resourceCulture);
            }
        }
        
        public static string ProgressItems_BurnRate {
            get {
                return ResourceManager.GetString("ProgressItems_BurnRate", resourceCulture);
            }
        }
        
        public static string ProgressItems_CBLaborCostPerManHourAtCompletion {
            get {
                return ResourceManager.GetString("ProgressItems_CBLaborCostPerManHourAtCompletion", resourceCulture);
            }
        }
        
        public static string ProgressItems_CommitmentCode {
            get {
                return ResourceManager.GetString("ProgressItems_CommitmentCode", resourceCulture);
            }
        }
        
        public static string ProgressItems_CommitmentDescription {
            get {
                return ResourceManager.GetString("ProgressItems_CommitmentDescription", resourceCulture);
            }
        }
    }
}
