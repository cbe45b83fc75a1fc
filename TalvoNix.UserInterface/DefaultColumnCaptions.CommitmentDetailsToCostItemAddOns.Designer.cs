namespace TalvoNix.UserInterface {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class DefaultColumnCaptions {
        
        /// <summary>
        /// Each property returns the entry whose key is exactly the string passed to GetString,
        /// which here is always the same as the property name. If you rename a property or a
        /// resource entry, keep the two in step. A key that matches no entry makes GetString return
        /// null instead of throwing, so the grid column would get a null caption.
        /// </summary>
        public static string CommitmentDetails_CommitmentVariancePercent {
            get {
                // The lookup runs on every get, with no caching in this class, so a changed
                // resourceCulture takes effect on the next read. When resourceCulture is null,
                // ResourceManager uses the current UI culture of the calling thread. When the
                // chosen culture lacks this key, it falls back through parent cultures to the
                // neutral resources.
                return ResourceManager.GetString("CommitmentDetails_CommitmentVariancePercent", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_CommitMethodText {
            get {
                return ResourceManager.GetString("CommitmentDetails_CommitMethodText", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_CommittedCost {
            get {
                return ResourceManager.GetString("CommitmentDetails_CommittedCost", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_CommittedPercent {
            get {
                return ResourceManager.GetString("CommitmentDetails_CommittedPercent", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_CommittedQuantity {
            get {
                return ResourceManager.GetString("CommitmentDetails_CommittedQuantity", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_CostItemUID {
            get {
                return ResourceManager.GetString("CommitmentDetails_CostItemUID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_CreateDate {
            get {
                return ResourceManager.GetString("CommitmentDetails_CreateDate", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_CurrencyUID {
            get {
                return ResourceManager.GetString("CommitmentDetails_CurrencyUID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_DaysDuration {
            get {
                return ResourceManager.GetString("CommitmentDetails_DaysDuration", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_DefaultTaxRate {
            get {
                return ResourceManager.GetString("CommitmentDetails_DefaultTaxRate", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_Description {
            get {
                return ResourceManager.GetString("CommitmentDetails_Description", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_Free {
            get {
                return ResourceManager.GetString("CommitmentDetails_Free", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_Identifier {
            get {
                return ResourceManager.GetString("CommitmentDetails_Identifier", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_LastChanged {
            get {
                return ResourceManager.GetString("CommitmentDetails_LastChanged", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_LastChangedBy {
            get {
                return ResourceManager.GetString("CommitmentDetails_LastChangedBy", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_NoSplit {
            get {
                return ResourceManager.GetString("CommitmentDetails_NoSplit", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_Note {
            get {
                return ResourceManager.GetString("CommitmentDetails_Note", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_PhaseCode {
            get {
                return ResourceManager.GetString("CommitmentDetails_PhaseCode", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_QuoteGroupUID {
            get {
                return ResourceManager.GetString("CommitmentDetails_QuoteGroupUID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_QuoteQuantity {
            get {
                return ResourceManager.GetString("CommitmentDetails_QuoteQuantity", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_QuoteUID {
            get {
                return ResourceManager.GetString("CommitmentDetails_QuoteUID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_ResourceUID {
            get {
                return ResourceManager.GetString("CommitmentDetails_ResourceUID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_TaxRate {
            get {
                return ResourceManager.GetString("CommitmentDetails_TaxRate", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_TotalPrice {
            get {
                return ResourceManager.GetString("CommitmentDetails_TotalPrice", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("CommitmentDetails_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_UnitPrice {
            get {
                return ResourceManager.GetString("CommitmentDetails_UnitPrice", resourceCulture);
            }
        }
        
        /// <summary>
        /// Members are listed in ordinal key order, so UserTag10UID comes before UserTag1UID. Keep
        /// that order when adding entries so the list stays easy to scan and diff.
        /// </summary>
        public static string CommitmentDetails_UserTag10UID {
            get {
                return ResourceManager.GetString("CommitmentDetails_UserTag10UID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_UserTag1UID {
            get {
                return ResourceManager.GetString("CommitmentDetails_UserTag1UID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_UserTag2UID {
            get {
                return ResourceManager.GetString("CommitmentDetails_UserTag2UID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_UserTag3UID {
            get {
                return ResourceManager.GetString("CommitmentDetails_UserTag3UID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_UserTag4UID {
            get {
                return ResourceManager.GetString("CommitmentDetails_UserTag4UID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_UserTag5UID {
            get {
                return ResourceManager.GetString("CommitmentDetails_UserTag5UID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_UserTag6UID {
            get {
                return ResourceManager.GetString("CommitmentDetails_UserTag6UID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_UserTag7UID {
            get {
                return ResourceManager.GetString("CommitmentDetails_UserTag7UID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_UserTag8UID {
            get {
                return ResourceManager.GetString("CommitmentDetails_UserTag8UID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_UserTag9UID {
            get {
                return ResourceManager.GetString("CommitmentDetails_UserTag9UID", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Commitments_ captions are separate from the CommitmentDetails_ captions, even where
        /// the suffix is the same, as with CreateDate or CurrencyUID. Each grid can therefore be
        /// translated on its own.
        /// </summary>
        public static string Commitments_AsBuiltCost {
            get {
                return ResourceManager.GetString("Commitments_AsBuiltCost", resourceCulture);
            }
        }
        
        public static string Commitments_Code {
            get {
                return ResourceManager.GetString("Commitments_Code", resourceCulture);
            }
        }
        
        public static string Commitments_CommitDate {
            get {
                return ResourceManager.GetString("Commitments_CommitDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The variance caption and its Percent counterpart are separate keys, so the amount column
        /// and the percentage column can carry different wording.
        /// </summary>
        public static string Commitments_CommitmentForecastVariance {
            get {
                return ResourceManager.GetString("Commitments_CommitmentForecastVariance", resourceCulture);
            }
        }
        
        public static string Commitments_CommitmentForecastVariancePercent {
            get {
                return ResourceManager.GetString("Commitments_CommitmentForecastVariancePercent", resourceCulture);
            }
        }
        
        public static string Commitments_CommitmentStatusText {
            get {
                return ResourceManager.GetString("Commitments_CommitmentStatusText", resourceCulture);
            }
        }
        
        public static string Commitments_CommitmentVariance {
            get {
                return ResourceManager.GetString("Commitments_CommitmentVariance", resourceCulture);
            }
        }
        
        public static string Commitments_CommitmentVariancePercent {
            get {
                return ResourceManager.GetString("Commitments_CommitmentVariancePercent", resourceCulture);
            }
        }
        
        public static string Commitments_CommittedCost {
            get {
                return ResourceManager.GetString("Commitments_CommittedCost", resourceCulture);
            }
        }
        
        public static string Commitments_ContactUID {
            get {
                return ResourceManager.GetString("Commitments_ContactUID", resourceCulture);
            }
        }
        
        public static string Commitments_CreateDate {
            get {
                return ResourceManager.GetString("Commitments_CreateDate", resourceCulture);
            }
        }
        
        public static string Commitments_CurrencyUID {
            get {
                return ResourceManager.GetString("Commitments_CurrencyUID", resourceCulture);
            }
        }
        
        public static string Commitments_Description {
            get {
                return ResourceManager.GetString("Commitments_Description", resourceCulture);
            }
        }
        
        public static string Commitments_LastChanged {
            get {
                return ResourceManager.GetString("Commitments_LastChanged", resourceCulture);
            }
        }
        
        public static string Commitments_LastChangedBy {
            get {
                return ResourceManager.GetString("Commitments_LastChangedBy", resourceCulture);
            }
        }
        
        public static string Commitments_Notes {
            get {
                return ResourceManager.GetString("Commitments_Notes", resourceCulture);
            }
        }
        
        /// <summary>
        /// This class exposes only UserDefined1 to UserDefined3 for commitments. A grid that adds a
        /// fourth such column needs a new resource entry and a new property here.
        /// </summary>
        public static string Commitments_UserDefined1 {
            get {
                return ResourceManager.GetString("Commitments_UserDefined1", resourceCulture);
            }
        }
        
        public static string Commitments_UserDefined2 {
            get {
                return ResourceManager.GetString("Commitments_UserDefined2", resourceCulture);
            }
        }
        
        public static string Commitments_UserDefined3 {
            get {
                return ResourceManager.GetString("Commitments_UserDefined3", resourceCulture);
            }
        }
        
        /// <summary>
        /// This class exposes only UserTag1UID to UserTag6UID for commitments, while the detail
        /// captions above go up to UserTag10UID.
        /// </summary>
        public static string Commitments_UserTag1UID {
            get {
                return ResourceManager.GetString("Commitments_UserTag1UID", resourceCulture);
            }
        }
        
        public static string Commitments_UserTag2UID {
            get {
                return ResourceManager.GetString("Commitments_UserTag2UID", resourceCulture);
            }
        }
        
        public static string Commitments_UserTag3UID {
            get {
                return ResourceManager.GetString("Commitments_UserTag3UID", resourceCulture);
            }
        }
        
        public static string Commitments_UserTag4UID {
            get {
                return ResourceManager.GetString("Commitments_UserTag4UID", resourceCulture);
            }
        }
        
        public static string Commitments_UserTag5UID {
            get {
                return ResourceManager.GetString("Commitments_UserTag5UID", resourceCulture);
            }
        }
        
        public static string Commitments_UserTag6UID {
            get {
                return ResourceManager.GetString("Commitments_UserTag6UID", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CompareAwardSessionRecap_ captions come in Initial, Current, Plug, Detail and
        /// Substitute pairs of unit price and total price. Adding a new price source means adding
        /// both keys to keep the pairs complete.
        /// </summary>
        public static string CompareAwardSessionRecap_CurrentAwardeeDescription {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_CurrentAwardeeDescription", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_CurrentTotalPrice {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_CurrentTotalPrice", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_CurrentUnitPrice {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_CurrentUnitPrice", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_DetailTotalPrice {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_DetailTotalPrice", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_DetailUnitPrice {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_DetailUnitPrice", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is looked up like any other caption, so it needs a resource entry even if the
        /// column it labels is not shown.
        /// </summary>
        public static string CompareAwardSessionRecap_HiddenSort {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_HiddenSort", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_InitialAwardeeDescription {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_InitialAwardeeDescription", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_InitialTotalPrice {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_InitialTotalPrice", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_InitialUnitPrice {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_InitialUnitPrice", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_ItemCode {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_ItemCode", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_ItemCurrency {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_ItemCurrency", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_ItemDescription {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_ItemDescription", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_ItemQuantity {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_ItemQuantity", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_ItemQuoteGroupTag {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_ItemQuoteGroupTag", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_ItemQuoteGroupUserDefined1 {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_ItemQuoteGroupUserDefined1", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_ItemQuoteGroupUserDefined2 {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_ItemQuoteGroupUserDefined2", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_ItemQuoteGroupUserDefined3 {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_ItemQuoteGroupUserDefined3", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_ItemUID {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_ItemUID", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_ItemUnitOfMeasure {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_ItemUnitOfMeasure", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_PlugTotalPrice {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_PlugTotalPrice", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_PlugUnitPrice {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_PlugUnitPrice", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_SubstituteSource {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_SubstituteSource", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_SubstituteTotalPrice {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_SubstituteTotalPrice", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_SubstituteUnitPrice {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_SubstituteUnitPrice", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Unit and Total direct cost effect captions are kept as separate keys, in the same
        /// way as the price pairs above.
        /// </summary>
        public static string CompareAwardSessionRecap_TotalDirectCostEffect {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_TotalDirectCostEffect", resourceCulture);
            }
        }
        
        public static string CompareAwardSessionRecap_UnitDirectCostEffect {
            get {
                return ResourceManager.GetString("CompareAwardSessionRecap_UnitDirectCostEffect", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CompareAwardTotals_ captions share the Detail and Plug wording with the recap grid
        /// but use their own keys, so each can be translated independently.
        /// </summary>
        public static string CompareAwardTotals_Detail {
            get {
                return ResourceManager.GetString("CompareAwardTotals_Detail", resourceCulture);
            }
        }
        
        public static string CompareAwardTotals_Plug {
            get {
                return ResourceManager.GetString("CompareAwardTotals_Plug", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CompetitorPayItems_ captions are separate from the Competitors_ captions, although
        /// both have a VariancePercent key.
        /// </summary>
        public static string CompetitorPayItems_TotalPrice {
            get {
                return ResourceManager.GetString("CompetitorPayItems_TotalPrice", resourceCulture);
            }
        }
        
        public static string CompetitorPayItems_UnitPrice {
            get {
                return ResourceManager.GetString("CompetitorPayItems_UnitPrice", resourceCulture);
            }
        }
        
        public static string CompetitorPayItems_VariancePercent {
            get {
                return ResourceManager.GetString("CompetitorPayItems_VariancePercent", resourceCulture);
            }
        }
        
        public static string Competitors_BidAmount {
            get {
                return ResourceManager.GetString("Competitors_BidAmount", resourceCulture);
            }
        }
        
        public static string Competitors_CalculatedBidAmount {
            get {
                return ResourceManager.GetString("Competitors_CalculatedBidAmount", resourceCulture);
            }
        }
        
        public static string Competitors_ContactUID {
            get {
                return ResourceManager.GetString("Competitors_ContactUID", resourceCulture);
            }
        }
        
        public static string Competitors_CurrencyUID {
            get {
                return ResourceManager.GetString("Competitors_CurrencyUID", resourceCulture);
            }
        }
        
        public static string Competitors_CurrentJobPrice {
            get {
                return ResourceManager.GetString("Competitors_CurrentJobPrice", resourceCulture);
            }
        }
        
        public static string Competitors_Number {
            get {
                return ResourceManager.GetString("Competitors_Number", resourceCulture);
            }
        }
        
        /// <summary>
        /// This class exposes only three user tag captions for competitors.
        /// </summary>
        public static string Competitors_UserTag1UID {
            get {
                return ResourceManager.GetString("Competitors_UserTag1UID", resourceCulture);
            }
        }
        
        public static string Competitors_UserTag2UID {
            get {
                return ResourceManager.GetString("Competitors_UserTag2UID", resourceCulture);
            }
        }
        
        public static string Competitors_UserTag3UID {
            get {
                return ResourceManager.GetString("Competitors_UserTag3UID", resourceCulture);
            }
        }
        
        public static string Competitors_VarianceAmount {
            get {
                return ResourceManager.GetString("Competitors_VarianceAmount", resourceCulture);
            }
        }
        
        public static string Competitors_VariancePercent {
            get {
                return ResourceManager.GetString("Competitors_VariancePercent", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CompositeChangeDetails_ captions keep the cost item user tags (UserTag1UID to
        /// UserTag3UID) apart from the pay item user tags (PayItemUserTag1UID to
        /// PayItemUserTag3UID). The two sets must not be confused when binding columns.
        /// </summary>
        public static string CompositeChangeDetails_AccountUID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_AccountUID", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_ApprovedBy {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_ApprovedBy", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_ApprovedDate {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_ApprovedDate", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_ChangeID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_ChangeID", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_ChangeStatus {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_ChangeStatus", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_ChangeType {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_ChangeType", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_CostItemDescription {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_CostItemDescription", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_CostItemQuantityChange {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_CostItemQuantityChange", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_CostItemUID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_CostItemUID", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_CreateDate {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_CreateDate", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_CurrencyUID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_CurrencyUID", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_Description {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_Description", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_LastChanged {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_LastChanged", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_LastChangedBy {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_LastChangedBy", resourceCulture);
            }
        }
        
        /// <summary>
        /// This caption, like the other Change captions in this group, labels a column that holds a
        /// difference rather than an absolute value.
        /// </summary>
        public static string CompositeChangeDetails_ManHourChange {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_ManHourChange", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_PayItemDescription {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_PayItemDescription", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_PayItemLineID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_PayItemLineID", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_PayItemQuantityChange {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_PayItemQuantityChange", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_PayItemUID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_PayItemUID", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_PayItemUserTag1UID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_PayItemUserTag1UID", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_PayItemUserTag2UID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_PayItemUserTag2UID", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_PayItemUserTag3UID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_PayItemUserTag3UID", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_PhaseCode {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_PhaseCode", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_TotalBudgetChange {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_TotalBudgetChange", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_TotalPriceChange {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_TotalPriceChange", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_UserDefined1 {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_UserDefined1", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_UserDefined2 {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_UserDefined2", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_UserDefined3 {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_UserDefined3", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_UserTag1UID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_UserTag1UID", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_UserTag2UID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_UserTag2UID", resourceCulture);
            }
        }
        
        public static string CompositeChangeDetails_UserTag3UID {
            get {
                return ResourceManager.GetString("CompositeChangeDetails_UserTag3UID", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Contacts_ captions use Tag1UID to Tag3UID, not the UserTagNUID pattern used
        /// elsewhere. Any code that builds key names from a pattern has to handle this group
        /// separately.
        /// </summary>
        public static string Contacts_AttachmentsCount {
            get {
                return ResourceManager.GetString("Contacts_AttachmentsCount", resourceCulture);
            }
        }
        
        public static string Contacts_BusinessAddressCity {
            get {
                return ResourceManager.GetString("Contacts_BusinessAddressCity", resourceCulture);
            }
        }
        
        public static string Contacts_BusinessAddressCountry {
            get {
                return ResourceManager.GetString("Contacts_BusinessAddressCountry", resourceCulture);
            }
        }
        
        public static string Contacts_BusinessAddressPostalCode {
            get {
                return ResourceManager.GetString("Contacts_BusinessAddressPostalCode", resourceCulture);
            }
        }
        
        public static string Contacts_BusinessAddressState {
            get {
                return ResourceManager.GetString("Contacts_BusinessAddressState", resourceCulture);
            }
        }
        
        public static string Contacts_BusinessAddressStreet {
            get {
                return ResourceManager.GetString("Contacts_BusinessAddressStreet", resourceCulture);
            }
        }
        
        public static string Contacts_BusinessFaxNumber {
            get {
                return ResourceManager.GetString("Contacts_BusinessFaxNumber", resourceCulture);
            }
        }
        
        public static string Contacts_BusinessPhoneNumber {
            get {
                return ResourceManager.GetString("Contacts_BusinessPhoneNumber", resourceCulture);
            }
        }
        
        public static string Contacts_CertificationComment {
            get {
                return ResourceManager.GetString("Contacts_CertificationComment", resourceCulture);
            }
        }
        
        public static string Contacts_CompanyName {
            get {
                return ResourceManager.GetString("Contacts_CompanyName", resourceCulture);
            }
        }
        
        public static string Contacts_CurrencyUID {
            get {
                return ResourceManager.GetString("Contacts_CurrencyUID", resourceCulture);
            }
        }
        
        public static string Contacts_DoNotUse {
            get {
                return ResourceManager.GetString("Contacts_DoNotUse", resourceCulture);
            }
        }
        
        public static string Contacts_Email {
            get {
                return ResourceManager.GetString("Contacts_Email", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and FilterByResource below sit among the contact column captions but are read
        /// the same way as every other key.
        /// </summary>
        public static string Contacts_FilterByQuoteGroup {
            get {
                return ResourceManager.GetString("Contacts_FilterByQuoteGroup", resourceCulture);
            }
        }
        
        public static string Contacts_FilterByResource {
            get {
                return ResourceManager.GetString("Contacts_FilterByResource", resourceCulture);
            }
        }
        
        public static string Contacts_FirstName {
            get {
                return ResourceManager.GetString("Contacts_FirstName", resourceCulture);
            }
        }
        
        public static string Contacts_LastName {
            get {
                return ResourceManager.GetString("Contacts_LastName", resourceCulture);
            }
        }
        
        public static string Contacts_MinorityCertificationNumber {
            get {
                return ResourceManager.GetString("Contacts_MinorityCertificationNumber", resourceCulture);
            }
        }
        
        public static string Contacts_MobilePhoneNumber {
            get {
                return ResourceManager.GetString("Contacts_MobilePhoneNumber", resourceCulture);
            }
        }
        
        public static string Contacts_Notes {
            get {
                return ResourceManager.GetString("Contacts_Notes", resourceCulture);
            }
        }
        
        public static string Contacts_ReferenceNumber {
            get {
                return ResourceManager.GetString("Contacts_ReferenceNumber", resourceCulture);
            }
        }
        
        public static string Contacts_Tag1UID {
            get {
                return ResourceManager.GetString("Contacts_Tag1UID", resourceCulture);
            }
        }
        
        public static string Contacts_Tag2UID {
            get {
                return ResourceManager.GetString("Contacts_Tag2UID", resourceCulture);
            }
        }
        
        public static string Contacts_Tag3UID {
            get {
                return ResourceManager.GetString("Contacts_Tag3UID", resourceCulture);
            }
        }
        
        public static string Contacts_WebSiteURL {
            get {
                return ResourceManager.GetString("Contacts_WebSiteURL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ContractChangeDetails_ captions include pairs of current and changed values, such as
        /// TakeOffQuantity and TakeOffQuantityChange, and UnitPrice and UnitPriceChange. Each pair
        /// member needs its own resource entry.
        /// </summary>
        public static string ContractChangeDetails_AccountUID {
            get {
                return ResourceManager.GetString("ContractChangeDetails_AccountUID", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_BudgetItemUID {
            get {
                return ResourceManager.GetString("ContractChangeDetails_BudgetItemUID", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_CurrencyUID {
            get {
                return ResourceManager.GetString("ContractChangeDetails_CurrencyUID", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_Description {
            get {
                return ResourceManager.GetString("ContractChangeDetails_Description", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_LineID {
            get {
                return ResourceManager.GetString("ContractChangeDetails_LineID", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_PayItemQuantity {
            get {
                return ResourceManager.GetString("ContractChangeDetails_PayItemQuantity", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_PayItemTotalPrice {
            get {
                return ResourceManager.GetString("ContractChangeDetails_PayItemTotalPrice", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_PositionCode {
            get {
                return ResourceManager.GetString("ContractChangeDetails_PositionCode", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_QuantityChange {
            get {
                return ResourceManager.GetString("ContractChangeDetails_QuantityChange", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_TakeOffQuantity {
            get {
                return ResourceManager.GetString("ContractChangeDetails_TakeOffQuantity", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_TakeOffQuantityChange {
            get {
                return ResourceManager.GetString("ContractChangeDetails_TakeOffQuantityChange", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_TotalPriceChange {
            get {
                return ResourceManager.GetString("ContractChangeDetails_TotalPriceChange", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("ContractChangeDetails_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_UnitPrice {
            get {
                return ResourceManager.GetString("ContractChangeDetails_UnitPrice", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_UnitPriceChange {
            get {
                return ResourceManager.GetString("ContractChangeDetails_UnitPriceChange", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_UserTag1UID {
            get {
                return ResourceManager.GetString("ContractChangeDetails_UserTag1UID", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_UserTag2UID {
            get {
                return ResourceManager.GetString("ContractChangeDetails_UserTag2UID", resourceCulture);
            }
        }
        
        public static string ContractChangeDetails_UserTag3UID {
            get {
                return ResourceManager.GetString("ContractChangeDetails_UserTag3UID", resourceCulture);
            }
        }
        
        /// <summary>
        /// CostCurves_ has a single caption here, Description.
        /// </summary>
        public static string CostCurves_Description {
            get {
                return ResourceManager.GetString("CostCurves_Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CostItemAddOns_ captions pair Billing and Cost rates for both man-hours and
        /// equipment hours, so there are four rate keys in all.
        /// </summary>
        public static string CostItemAddOns_AccountUID {
            get {
                return ResourceManager.GetString("CostItemAddOns_AccountUID", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_BillingPerEquipHour {
            get {
                return ResourceManager.GetString("CostItemAddOns_BillingPerEquipHour", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_BillingPerManHour {
            get {
                return ResourceManager.GetString("CostItemAddOns_BillingPerManHour", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_CostCurveUID {
            get {
                return ResourceManager.GetString("CostItemAddOns_CostCurveUID", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_CostDriverUID {
            get {
                return ResourceManager.GetString("CostItemAddOns_CostDriverUID", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_CostPerEquipHour {
            get {
                return ResourceManager.GetString("CostItemAddOns_CostPerEquipHour", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_CostPerManHour {
            get {
                return ResourceManager.GetString("CostItemAddOns_CostPerManHour", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_CurrencyUID {
            get {
                return ResourceManager.GetString("CostItemAddOns_CurrencyUID", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_Description {
            get {
                return ResourceManager.GetString("CostItemAddOns_Description", resourceCulture);
            }
        }
    }
}
