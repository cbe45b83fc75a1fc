namespace TalvoNix.UserInterface {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class DefaultColumnCaptions {
        
        /// <summary>
        ///   Looks up a localized string similar to Add-On %.
        /// </summary>
        public static string LaborBurdenClasses_AddOnRatePercent {
            get {
                return ResourceManager.GetString("LaborBurdenClasses_AddOnRatePercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        public static string LaborBurdenClasses_Code {
            get {
                return ResourceManager.GetString("LaborBurdenClasses_Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string LaborBurdenClasses_Description {
            get {
                return ResourceManager.GetString("LaborBurdenClasses_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Code.
        /// </summary>
        public static string LaborBurdenClasses_GroupCode {
            get {
                return ResourceManager.GetString("LaborBurdenClasses_GroupCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement System.
        /// </summary>
        public static string MeasurementSystem_Name {
            get {
                return ResourceManager.GetString("MeasurementSystem_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Type.
        /// </summary>
        public static string MeasurementType_Name {
            get {
                return ResourceManager.GetString("MeasurementType_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account.
        /// </summary>
        public static string PayItemBudgetItems_AccountUID {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_AccountUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Alert.
        /// </summary>
        public static string PayItemBudgetItems_AlertJobMax {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_AlertJobMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min Alert.
        /// </summary>
        public static string PayItemBudgetItems_AlertJobMin {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_AlertJobMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Alert Price.
        /// </summary>
        public static string PayItemBudgetItems_AlertPriceMax {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_AlertPriceMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min Alert Price.
        /// </summary>
        public static string PayItemBudgetItems_AlertPriceMin {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_AlertPriceMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string PayItemBudgetItems_CurrencyUID {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_CurrencyUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string PayItemBudgetItems_Description {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending.
        /// </summary>
        public static string PayItemBudgetItems_IsPending {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_IsPending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item #.
        /// </summary>
        public static string PayItemBudgetItems_LineID {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_LineID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Margin %.
        /// </summary>
        public static string PayItemBudgetItems_Margin {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_Margin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forecast Quantity.
        /// </summary>
        public static string PayItemBudgetItems_OriginalForecastQuantity {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_OriginalForecastQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pay Quantity.
        /// </summary>
        public static string PayItemBudgetItems_OriginalPayQuantity {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_OriginalPayQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pay ID.
        /// </summary>
        public static string PayItemBudgetItems_PayItemID {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_PayItemID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method.
        /// </summary>
        public static string PayItemBudgetItems_PaymentMethodUID {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_PaymentMethodUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Position.
        /// </summary>
        public static string PayItemBudgetItems_PositionCode {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_PositionCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price Locked.
        /// </summary>
        public static string PayItemBudgetItems_PriceLocked {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_PriceLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proposal Subtotal.
        /// </summary>
        public static string PayItemBudgetItems_ProposalSubtotal {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_ProposalSubtotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proposal Subtotal Description.
        /// </summary>
        public static string PayItemBudgetItems_ProposalSubtotalDescription {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_ProposalSubtotalDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Variance.
        /// </summary>
        public static string PayItemBudgetItems_QtyVariance {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_QtyVariance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Variance Group.
        /// </summary>
        public static string PayItemBudgetItems_QtyVarianceGroup {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_QtyVarianceGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Variance Percent.
        /// </summary>
        public static string PayItemBudgetItems_QtyVariancePercentage {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_QtyVariancePercentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Locked.
        /// </summary>
        public static string PayItemBudgetItems_QuantityLocked {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_QuantityLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rounding Precision.
        /// </summary>
        public static string PayItemBudgetItems_RoundingPrecision {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_RoundingPrecision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Price.
        /// </summary>
        public static string PayItemBudgetItems_TotalPrice {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_TotalPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UOM.
        /// </summary>
        public static string PayItemBudgetItems_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit Price.
        /// </summary>
        public static string PayItemBudgetItems_UnitPrice {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_UnitPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 1.
        /// </summary>
        public static string PayItemBudgetItems_UserTag1UID {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_UserTag1UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 2.
        /// </summary>
        public static string PayItemBudgetItems_UserTag2UID {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_UserTag2UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 3.
        /// </summary>
        public static string PayItemBudgetItems_UserTag3UID {
            get {
                return ResourceManager.GetString("PayItemBudgetItems_UserTag3UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account.
        /// </summary>
        public static string PayItemCandidates_AccountUID {
            get {
                return ResourceManager.GetString("PayItemCandidates_AccountUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string PayItemCandidates_CurrencyUID {
            get {
                return ResourceManager.GetString("PayItemCandidates_CurrencyUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string PayItemCandidates_Description {
            get {
                return ResourceManager.GetString("PayItemCandidates_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item.
        /// </summary>
        public static string PayItemCandidates_LineID {
            get {
                return ResourceManager.GetString("PayItemCandidates_LineID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Margin %.
        /// </summary>
        public static string PayItemCandidates_Margin {
            get {
                return ResourceManager.GetString("PayItemCandidates_Margin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forecast Quantity.
        /// </summary>
        public static string PayItemCandidates_OriginalForecastQuantity {
            get {
                return ResourceManager.GetString("PayItemCandidates_OriginalForecastQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pay Quantity.
        /// </summary>
        public static string PayItemCandidates_OriginalPayQuantity {
            get {
                return ResourceManager.GetString("PayItemCandidates_OriginalPayQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pay ID.
        /// </summary>
        public static string PayItemCandidates_PayItemID {
            get {
                return ResourceManager.GetString("PayItemCandidates_PayItemID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method.
        /// </summary>
        public static string PayItemCandidates_PaymentMethodUID {
            get {
                return ResourceManager.GetString("PayItemCandidates_PaymentMethodUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Position.
        /// </summary>
        public static string PayItemCandidates_PositionCode {
            get {
                return ResourceManager.GetString("PayItemCandidates_PositionCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price Locked.
        /// </summary>
        public static string PayItemCandidates_PriceLocked {
            get {
                return ResourceManager.GetString("PayItemCandidates_PriceLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Variance.
        /// </summary>
        public static string PayItemCandidates_QtyVariance {
            get {
                return ResourceManager.GetString("PayItemCandidates_QtyVariance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Variance Group.
        /// </summary>
        public static string PayItemCandidates_QtyVarianceGroup {
            get {
                return ResourceManager.GetString("PayItemCandidates_QtyVarianceGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Variance Percent.
        /// </summary>
        public static string PayItemCandidates_QtyVariancePercentage {
            get {
                return ResourceManager.GetString("PayItemCandidates_QtyVariancePercentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Locked.
        /// </summary>
        public static string PayItemCandidates_QuantityLocked {
            get {
                return ResourceManager.GetString("PayItemCandidates_QuantityLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rounding Precision.
        /// </summary>
        public static string PayItemCandidates_RoundingPrecision {
            get {
                return ResourceManager.GetString("PayItemCandidates_RoundingPrecision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Price.
        /// </summary>
        public static string PayItemCandidates_TotalPrice {
            get {
                return ResourceManager.GetString("PayItemCandidates_TotalPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UOM.
        /// </summary>
        public static string PayItemCandidates_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("PayItemCandidates_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit Price.
        /// </summary>
        public static string PayItemCandidates_UnitPrice {
            get {
                return ResourceManager.GetString("PayItemCandidates_UnitPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 1.
        /// </summary>
        public static string PayItemCandidates_UserTag1UID {
            get {
                return ResourceManager.GetString("PayItemCandidates_UserTag1UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 2.
        /// </summary>
        public static string PayItemCandidates_UserTag2UID {
            get {
                return ResourceManager.GetString("PayItemCandidates_UserTag2UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 3.
        /// </summary>
        public static string PayItemCandidates_UserTag3UID {
            get {
                return ResourceManager.GetString("PayItemCandidates_UserTag3UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account.
        /// </summary>
        public static string PayItems_AccountUID {
            get {
                return ResourceManager.GetString("PayItems_AccountUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Alert.
        /// </summary>
        public static string PayItems_AlertJobMax {
            get {
                return ResourceManager.GetString("PayItems_AlertJobMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min Alert.
        /// </summary>
        public static string PayItems_AlertJobMin {
            get {
                return ResourceManager.GetString("PayItems_AlertJobMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Alert Price.
        /// </summary>
        public static string PayItems_AlertPriceMax {
            get {
                return ResourceManager.GetString("PayItems_AlertPriceMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min Alert Price.
        /// </summary>
        public static string PayItems_AlertPriceMin {
            get {
                return ResourceManager.GetString("PayItems_AlertPriceMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario Alt. Desc..
        /// </summary>
        public static string PayItems_AlternateDescription {
            get {
                return ResourceManager.GetString("PayItems_AlternateDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario Alt Total Price.
        /// </summary>
        public static string PayItems_AlternateScenarioTotalPrice {
            get {
                return ResourceManager.GetString("PayItems_AlternateScenarioTotalPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario Alt Unit Price.
        /// </summary>
        public static string PayItems_AlternateScenarioUnitPrice {
            get {
                return ResourceManager.GetString("PayItems_AlternateScenarioUnitPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario Alternate.
        /// </summary>
        public static string PayItems_AlternateUID {
            get {
                return ResourceManager.GetString("PayItems_AlternateUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario Alt UOM.
        /// </summary>
        public static string PayItems_AlternateUnitOfMeasureUID {
            get {
                return ResourceManager.GetString("PayItems_AlternateUnitOfMeasureUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned BO Total.
        /// </summary>
        public static string PayItems_AssignedBusinessOverhead {
            get {
                return ResourceManager.GetString("PayItems_AssignedBusinessOverhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned BO Unit.
        /// </summary>
        public static string PayItems_AssignedBusinessOverheadUnitCost {
            get {
                return ResourceManager.GetString("PayItems_AssignedBusinessOverheadUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned Total Cost.
        /// </summary>
        public static string PayItems_AssignedCost {
            get {
                return ResourceManager.GetString("PayItems_AssignedCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned Dir. Total.
        /// </summary>
        public static string PayItems_AssignedDirectCost {
            get {
                return ResourceManager.GetString("PayItems_AssignedDirectCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned Dir. Unit.
        /// </summary>
        public static string PayItems_AssignedDirectUnitCost {
            get {
                return ResourceManager.GetString("PayItems_AssignedDirectUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned JO Total.
        /// </summary>
        public static string PayItems_AssignedJobOverhead {
            get {
                return ResourceManager.GetString("PayItems_AssignedJobOverhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned JO Unit.
        /// </summary>
        public static string PayItems_AssignedJobOverheadUnitCost {
            get {
                return ResourceManager.GetString("PayItems_AssignedJobOverheadUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned Hrs. Duration.
        /// </summary>
        public static string PayItems_AssignedManHoursDuration {
            get {
                return ResourceManager.GetString("PayItems_AssignedManHoursDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned Hrs. Factored.
        /// </summary>
        public static string PayItems_AssignedManHoursFactored {
            get {
                return ResourceManager.GetString("PayItems_AssignedManHoursFactored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned Hrs. Total.
        /// </summary>
        public static string PayItems_AssignedManHoursQuantity {
            get {
                return ResourceManager.GetString("PayItems_AssignedManHoursQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned Hrs. Summary.
        /// </summary>
        public static string PayItems_AssignedManHoursSummary {
            get {
                return ResourceManager.GetString("PayItems_AssignedManHoursSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assigned Unit Cost.
        /// </summary>
        public static string PayItems_AssignedUnitCost {
            get {
                return ResourceManager.GetString("PayItems_AssignedUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attachments.
        /// </summary>
        public static string PayItems_AttachmentsCount {
            get {
                return ResourceManager.GetString("PayItems_AttachmentsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Balanced Markup.
        /// </summary>
        public static string PayItems_BalancedMarkup {
            get {
                return ResourceManager.GetString("PayItems_BalancedMarkup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Balanced Total Price.
        /// </summary>
        public static string PayItems_BalancedTotalPrice {
            get {
                return ResourceManager.GetString("PayItems_BalancedTotalPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Balanced Unit Markup.
        /// </summary>
        public static string PayItems_BalancedUnitMarkup {
            get {
                return ResourceManager.GetString("PayItems_BalancedUnitMarkup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Balanced Unit Price.
        /// </summary>
        public static string PayItems_BalancedUnitPrice {
            get {
                return ResourceManager.GetString("PayItems_BalancedUnitPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string PayItems_CurrencyUID {
            get {
                return ResourceManager.GetString("PayItems_CurrencyUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current BU Currency.
        /// </summary>
        public static string PayItems_CurrentBudgetCurrencyUID {
            get {
                return ResourceManager.GetString("PayItems_CurrentBudgetCurrencyUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current BU Qty.
        /// </summary>
        public static string PayItems_CurrentBudgetQuantity {
            get {
                return ResourceManager.GetString("PayItems_CurrentBudgetQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current BU Total.
        /// </summary>
        public static string PayItems_CurrentBudgetTotalPrice {
            get {
                return ResourceManager.GetString("PayItems_CurrentBudgetTotalPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current BU UOM.
        /// </summary>
        public static string PayItems_CurrentBudgetUnitOfMeasureUID {
            get {
                return ResourceManager.GetString("PayItems_CurrentBudgetUnitOfMeasureUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Markup.
        /// </summary>
        public static string PayItems_CurrentMarkup {
            get {
                return ResourceManager.GetString("PayItems_CurrentMarkup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Price %.
        /// </summary>
        public static string PayItems_CurrentPricePercent {
            get {
                return ResourceManager.GetString("PayItems_CurrentPricePercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Unit Markup.
        /// </summary>
        public static string PayItems_CurrentUnitMarkup {
            get {
                return ResourceManager.GetString("PayItems_CurrentUnitMarkup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Breakdown.
        /// </summary>
        public static string PayItems_DataSource {
            get {
                return ResourceManager.GetString("PayItems_DataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string PayItems_Description {
            get {
                return ResourceManager.GetString("PayItems_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct Total.
        /// </summary>
        public static string PayItems_DirectCost {
            get {
                return ResourceManager.GetString("PayItems_DirectCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct Unit.
        /// </summary>
        public static string PayItems_DirectUnitCost {
            get {
                return ResourceManager.GetString("PayItems_DirectUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirect Total.
        /// </summary>
        public static string PayItems_IndirectCost {
            get {
                return ResourceManager.GetString("PayItems_IndirectCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indirect Unit.
        /// </summary>
        public static string PayItems_IndirectUnitCost {
            get {
                return ResourceManager.GetString("PayItems_IndirectUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leaf.
        /// </summary>
        public static string PayItems_IsLeaf {
            get {
                return ResourceManager.GetString("PayItems_IsLeaf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overridden By Scenario.
        /// </summary>
        public static string PayItems_IsOverriddenByAlternate {
            get {
                return ResourceManager.GetString("PayItems_IsOverriddenByAlternate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suspended.
        /// </summary>
        public static string PayItems_IsSuspendedByUser {
            get {
                return ResourceManager.GetString("PayItems_IsSuspendedByUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item #.
        /// </summary>
        public static string PayItems_LineID {
            get {
                return ResourceManager.GetString("PayItems_LineID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Margin %.
        /// </summary>
        public static string PayItems_Margin {
            get {
                return ResourceManager.GetString("PayItems_Margin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notes.
        /// </summary>
        public static string PayItems_Notes {
            get {
                return ResourceManager.GetString("PayItems_Notes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Original BU Currency.
        /// </summary>
        public static string PayItems_OriginalBudgetCurrencyUID {
            get {
                return ResourceManager.GetString("PayItems_OriginalBudgetCurrencyUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Original BU Qty.
        /// </summary>
        public static string PayItems_OriginalBudgetQuantity {
            get {
                return ResourceManager.GetString("PayItems_OriginalBudgetQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Original BU Total.
        /// </summary>
        public static string PayItems_OriginalBudgetTotalPrice {
            get {
                return ResourceManager.GetString("PayItems_OriginalBudgetTotalPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Original BU UOM.
        /// </summary>
        public static string PayItems_OriginalBudgetUnitOfMeasureUID {
            get {
                return ResourceManager.GetString("PayItems_OriginalBudgetUnitOfMeasureUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forecast Qty.
        /// </summary>
        public static string PayItems_OriginalForecastQuantity {
            get {
                return ResourceManager.GetString("PayItems_OriginalForecastQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pay Qty.
        /// </summary>
        public static string PayItems_OriginalPayQuantity {
            get {
                return ResourceManager.GetString("PayItems_OriginalPayQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pay ID.
        /// </summary>
        public static string PayItems_PayItemID {
            get {
                return ResourceManager.GetString("PayItems_PayItemID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method.
        /// </summary>
        public static string PayItems_PaymentMethodUID {
            get {
                return ResourceManager.GetString("PayItems_PaymentMethodUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Position.
        /// </summary>
        public static string PayItems_PositionCode {
            get {
                return ResourceManager.GetString("PayItems_PositionCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price Locked.
        /// </summary>
        public static string PayItems_PriceLocked {
            get {
                return ResourceManager.GetString("PayItems_PriceLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proposal Subtotal.
        /// </summary>
        public static string PayItems_ProposalSubtotal {
            get {
                return ResourceManager.GetString("PayItems_ProposalSubtotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proposal Subtotal Description.
        /// </summary>
        public static string PayItems_ProposalSubtotalDescription {
            get {
                return ResourceManager.GetString("PayItems_ProposalSubtotalDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variance.
        /// </summary>
        public static string PayItems_QtyVariance {
            get {
                return ResourceManager.GetString("PayItems_QtyVariance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variance Group.
        /// </summary>
        public static string PayItems_QtyVarianceGroup {
            get {
                return ResourceManager.GetString("PayItems_QtyVarianceGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variance %.
        /// </summary>
        public static string PayItems_QtyVariancePercentage {
            get {
                return ResourceManager.GetString("PayItems_QtyVariancePercentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Locked.
        /// </summary>
        public static string PayItems_QuantityLocked {
            get {
                return ResourceManager.GetString("PayItems_QuantityLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference Number.
        /// </summary>
        public static string PayItems_ReferenceNumber {
            get {
                return ResourceManager.GetString("PayItems_ReferenceNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rounding Precision.
        /// </summary>
        public static string PayItems_RoundingPrecision {
            get {
                return ResourceManager.GetString("PayItems_RoundingPrecision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running Subtotal.
        /// </summary>
        public static string PayItems_RunningSubtotalAmount {
            get {
                return ResourceManager.GetString("PayItems_RunningSubtotalAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subtotal Amount.
        /// </summary>
        public static string PayItems_SubtotalAmount {
            get {
                return ResourceManager.GetString("PayItems_SubtotalAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Cost.
        /// </summary>
        public static string PayItems_TotalCost {
            get {
                return ResourceManager.GetString("PayItems_TotalCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Dist.
        /// </summary>
        public static string PayItems_TotalDistribution {
            get {
                return ResourceManager.GetString("PayItems_TotalDistribution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Price.
        /// </summary>
        public static string PayItems_TotalPrice {
            get {
                return ResourceManager.GetString("PayItems_TotalPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Price Var..
        /// </summary>
        public static string PayItems_TotalPriceVariance {
            get {
                return ResourceManager.GetString("PayItems_TotalPriceVariance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned BO Total.
        /// </summary>
        public static string PayItems_UnassignedBusinessOverhead {
            get {
                return ResourceManager.GetString("PayItems_UnassignedBusinessOverhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned BO Unit.
        /// </summary>
        public static string PayItems_UnassignedBusinessOverheadUnitCost {
            get {
                return ResourceManager.GetString("PayItems_UnassignedBusinessOverheadUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned Total Cost.
        /// </summary>
        public static string PayItems_UnassignedCost {
            get {
                return ResourceManager.GetString("PayItems_UnassignedCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned Dir. Total.
        /// </summary>
        public static string PayItems_UnassignedDirectCost {
            get {
                return ResourceManager.GetString("PayItems_UnassignedDirectCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned Dir. Unit.
        /// </summary>
        public static string PayItems_UnassignedDirectUnitCost {
            get {
                return ResourceManager.GetString("PayItems_UnassignedDirectUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned JO Total.
        /// </summary>
        public static string PayItems_UnassignedJobOverhead {
            get {
                return ResourceManager.GetString("PayItems_UnassignedJobOverhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned JO Unit.
        /// </summary>
        public static string PayItems_UnassignedJobOverheadUnitCost {
            get {
                return ResourceManager.GetString("PayItems_UnassignedJobOverheadUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned Unit Cost.
        /// </summary>
        public static string PayItems_UnassignedUnitCost {
            get {
                return ResourceManager.GetString("PayItems_UnassignedUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit Cost.
        /// </summary>
        public static string PayItems_UnitCost {
            get {
                return ResourceManager.GetString("PayItems_UnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit Dist.
        /// </summary>
        public static string PayItems_UnitDistribution {
            get {
                return ResourceManager.GetString("PayItems_UnitDistribution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UOM.
        /// </summary>
        public static string PayItems_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("PayItems_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit Price.
        /// </summary>
        public static string PayItems_UnitPrice {
            get {
                return ResourceManager.GetString("PayItems_UnitPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit Price Var..
        /// </summary>
        public static string PayItems_UnitPriceVariance {
            get {
                return ResourceManager.GetString("PayItems_UnitPriceVariance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Text 1.
        /// </summary>
        public static string PayItems_UserDefined1 {
            get {
                return ResourceManager.GetString("PayItems_UserDefined1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Text 10.
        /// </summary>
        public static string PayItems_UserDefined10 {
            get {
                return ResourceManager.GetString("PayItems_UserDefined10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Text 2.
        /// </summary>
        public static string PayItems_UserDefined2 {
            get {
                return ResourceManager.GetString("PayItems_UserDefined2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Text 3.
        /// </summary>
        public static string PayItems_UserDefined3 {
            get {
                return ResourceManager.GetString("PayItems_UserDefined3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Text 4.
        /// </summary>
        public static string PayItems_UserDefined4 {
            get {
                return ResourceManager.GetString("PayItems_UserDefined4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Text 5.
        /// </summary>
        public static string PayItems_UserDefined5 {
            get {
                return ResourceManager.GetString("PayItems_UserDefined5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Text 6.
        /// </summary>
        public static string PayItems_UserDefined6 {
            get {
                return ResourceManager.GetString("PayItems_UserDefined6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Text 7.
        /// </summary>
        public static string PayItems_UserDefined7 {
            get {
                return ResourceManager.GetString("PayItems_UserDefined7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Text 8.
        /// </summary>
        public static string PayItems_UserDefined8 {
            get {
                return ResourceManager.GetString("PayItems_UserDefined8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Text 9.
        /// </summary>
        public static string PayItems_UserDefined9 {
            get {
                return ResourceManager.GetString("PayItems_UserDefined9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 10.
        /// </summary>
        public static string PayItems_UserTag10UID {
            get {
                return ResourceManager.GetString("PayItems_UserTag10UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 1.
        /// </summary>
        public static string PayItems_UserTag1UID {
            get {
                return ResourceManager.GetString("PayItems_UserTag1UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 2.
        /// </summary>
        public static string PayItems_UserTag2UID {
            get {
                return ResourceManager.GetString("PayItems_UserTag2UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 3.
        /// </summary>
        public static string PayItems_UserTag3UID {
            get {
                return ResourceManager.GetString("PayItems_UserTag3UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 4.
        /// </summary>
        public static string PayItems_UserTag4UID {
            get {
                return ResourceManager.GetString("PayItems_UserTag4UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 5.
        /// </summary>
        public static string PayItems_UserTag5UID {
            get {
                return ResourceManager.GetString("PayItems_UserTag5UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 6.
        /// </summary>
        public static string PayItems_UserTag6UID {
            get {
                return ResourceManager.GetString("PayItems_UserTag6UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 7.
        /// </summary>
        public static string PayItems_UserTag7UID {
            get {
                return ResourceManager.GetString("PayItems_UserTag7UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 8.
        /// </summary>
        public static string PayItems_UserTag8UID {
            get {
                return ResourceManager.GetString("PayItems_UserTag8UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 9.
        /// </summary>
        public static string PayItems_UserTag9UID {
            get {
                return ResourceManager.GetString("PayItems_UserTag9UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string PaymentApprovalDetails_CurrencyUID {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_CurrencyUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string PaymentApprovalDetails_Description {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string PaymentApprovalDetails_ExpenseType {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_ExpenseType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note.
        /// </summary>
        public static string PaymentApprovalDetails_Note {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity.
        /// </summary>
        public static string PaymentApprovalDetails_Quantity {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_Quantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resource.
        /// </summary>
        public static string PaymentApprovalDetails_ResourceUID {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_ResourceUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row.
        /// </summary>
        public static string PaymentApprovalDetails_RowNumber {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_RowNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timesheet.
        /// </summary>
        public static string PaymentApprovalDetails_TimesheetNumber {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_TimesheetNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved Total.
        /// </summary>
        public static string PaymentApprovalDetails_TotalCost {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_TotalCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        public static string PaymentApprovalDetails_UnitCost {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_UnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UOM.
        /// </summary>
        public static string PaymentApprovalDetails_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 1.
        /// </summary>
        public static string PaymentApprovalDetails_UserTag1UID {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_UserTag1UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 2.
        /// </summary>
        public static string PaymentApprovalDetails_UserTag2UID {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_UserTag2UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 3.
        /// </summary>
        public static string PaymentApprovalDetails_UserTag3UID {
            get {
                return ResourceManager.GetString("PaymentApprovalDetails_UserTag3UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approve.
        /// </summary>
        public static string PaymentApprovals_Approve {
            get {
                return ResourceManager.GetString("PaymentApprovals_Approve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved Total.
        /// </summary>
        public static string PaymentApprovals_ApprovedTotal {
            get {
                return ResourceManager.GetString("PaymentApprovals_ApprovedTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        public static string PaymentApprovals_CurrencyUID {
            get {
                return ResourceManager.GetString("PaymentApprovals_CurrencyUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expense Total.
        /// </summary>
        public static string PaymentApprovals_ExpenseTotal {
            get {
                return ResourceManager.GetString("PaymentApprovals_ExpenseTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Approval.
        /// </summary>
        public static string PaymentApprovals_LastApprovalDate {
            get {
                return ResourceManager.GetString("PaymentApprovals_LastApprovalDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending Current.
        /// </summary>
        public static string PaymentApprovals_PendingCurrent {
            get {
                return ResourceManager.GetString("PaymentApprovals_PendingCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending Prior.
        /// </summary>
        public static string PaymentApprovals_PendingPrior {
            get {
                return ResourceManager.GetString("PaymentApprovals_PendingPrior", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending Total.
        /// </summary>
        public static string PaymentApprovals_PendingTotal {
            get {
                return ResourceManager.GetString("PaymentApprovals_PendingTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seller.
        /// </summary>
        public static string PaymentApprovals_Seller {
            get {
                return ResourceManager.GetString("PaymentApprovals_Seller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 1.
        /// </summary>
        public static string PaymentApprovals_UserTag1UID {
            get {
                return ResourceManager.GetString("PaymentApprovals_UserTag1UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 2.
        /// </summary>
        public static string PaymentApprovals_UserTag2UID {
            get {
                return ResourceManager.GetString("PaymentApprovals_UserTag2UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag 3.
        /// </summary>
        public static string PaymentApprovals_UserTag3UID {
            get {
                return ResourceManager.GetString("PaymentApprovals_UserTag3UID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Type.
        /// </summary>
        public static string PaymentMethod_TypeName {
            get {
                return ResourceManager.GetString("PaymentMethod_TypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comment.
        /// </summary>
        public static string PaymentStatusDetails_Comment {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Billed.
        /// </summary>
        public static string PaymentStatusDetails_IsBilled {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_IsBilled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Changed.
        /// </summary>
        public static string PaymentStatusDetails_LastChanged {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_LastChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Changed By.
        /// </summary>
        public static string PaymentStatusDetails_LastChangedBy {
            get {
                return ResourceManager.GetString("PaymentStatusDetails_LastChangedBy", resourceCulture);
            }
        }
    }
}
