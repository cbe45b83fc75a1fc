namespace TalvoNix.UserInterface {
    public partial class DefaultColumnCaptions {
        
        public static string QuoteResourceItems_Awarded {
            get {
                return ResourceManager.GetString("QuoteResourceItems_Awarded", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_Code {
            get {
                return ResourceManager.GetString("QuoteResourceItems_Code", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_CondAdjustAmount {
            get {
                return ResourceManager.GetString("QuoteResourceItems_CondAdjustAmount", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_CondAdjustPercent {
            get {
                return ResourceManager.GetString("QuoteResourceItems_CondAdjustPercent", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_CurrencyUID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_CurrencyUID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_CurrentQuantity {
            get {
                return ResourceManager.GetString("QuoteResourceItems_CurrentQuantity", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_DaysDuration {
            get {
                return ResourceManager.GetString("QuoteResourceItems_DaysDuration", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_DBEAllowance {
            get {
                return ResourceManager.GetString("QuoteResourceItems_DBEAllowance", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_DefaultTaxRate {
            get {
                return ResourceManager.GetString("QuoteResourceItems_DefaultTaxRate", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_Description {
            get {
                return ResourceManager.GetString("QuoteResourceItems_Description", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_ExtendedPrice {
            get {
                return ResourceManager.GetString("QuoteResourceItems_ExtendedPrice", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_Free {
            get {
                return ResourceManager.GetString("QuoteResourceItems_Free", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_Ignore {
            get {
                return ResourceManager.GetString("QuoteResourceItems_Ignore", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_ItemUID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_ItemUID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_LineID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_LineID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_LineNumber {
            get {
                return ResourceManager.GetString("QuoteResourceItems_LineNumber", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_LoadedTotalCost {
            get {
                return ResourceManager.GetString("QuoteResourceItems_LoadedTotalCost", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_LoadedUnitCost {
            get {
                return ResourceManager.GetString("QuoteResourceItems_LoadedUnitCost", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_NoSplit {
            get {
                return ResourceManager.GetString("QuoteResourceItems_NoSplit", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_Note {
            get {
                return ResourceManager.GetString("QuoteResourceItems_Note", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_PackageUID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_PackageUID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_PlugPrice {
            get {
                return ResourceManager.GetString("QuoteResourceItems_PlugPrice", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_QuoteGroupUID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_QuoteGroupUID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_QuoteQuantity {
            get {
                return ResourceManager.GetString("QuoteResourceItems_QuoteQuantity", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_SellerCondition {
            get {
                return ResourceManager.GetString("QuoteResourceItems_SellerCondition", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_TaxRate {
            get {
                return ResourceManager.GetString("QuoteResourceItems_TaxRate", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_TotalPrice {
            get {
                return ResourceManager.GetString("QuoteResourceItems_TotalPrice", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UnitPrice {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UnitPrice", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined1 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined1", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined10 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined10", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined11 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined11", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined12 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined12", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined13 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined13", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined14 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined14", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined15 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined15", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined2 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined2", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined3 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined3", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined4 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined4", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined5 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined5", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined6 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined6", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined7 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined7", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined8 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined8", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserDefined9 {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserDefined9", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag10UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag10UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag11UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag11UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag12UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag12UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag13UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag13UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag14UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag14UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag15UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag15UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag16UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag16UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag17UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag17UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag18UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag18UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag19UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag19UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag1UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag1UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag20UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag20UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag21UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag21UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag22UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag22UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag23UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag23UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag24UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag24UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag25UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag25UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag2UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag2UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag3UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag3UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag4UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag4UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag5UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag5UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag6UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag6UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag7UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag7UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag8UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag8UID", resourceCulture);
            }
        }
        
        public static string QuoteResourceItems_UserTag9UID {
            get {
                return ResourceManager.GetString("QuoteResourceItems_UserTag9UID", resourceCulture);
            }
        }
        
        public static string Quotes_AddFixedConditions {
            get {
                return ResourceManager.GetString("Quotes_AddFixedConditions", resourceCulture);
            }
        }
        
        public static string Quotes_ApplyBond {
            get {
                return ResourceManager.GetString("Quotes_ApplyBond", resourceCulture);
            }
        }
        
        public static string Quotes_AttachmentsCount {
            get {
                return ResourceManager.GetString("Quotes_AttachmentsCount", resourceCulture);
            }
        }
        
        public static string Quotes_Awarded {
            get {
                return ResourceManager.GetString("Quotes_Awarded", resourceCulture);
            }
        }
        
        public static string Quotes_AwardedStatus {
            get {
                return ResourceManager.GetString("Quotes_AwardedStatus", resourceCulture);
            }
        }
        
        public static string Quotes_AwardedTotal {
            get {
                return ResourceManager.GetString("Quotes_AwardedTotal", resourceCulture);
            }
        }
        
        public static string Quotes_BEChosen {
            get {
                return ResourceManager.GetString("Quotes_BEChosen", resourceCulture);
            }
        }
        
        public static string Quotes_BondCost {
            get {
                return ResourceManager.GetString("Quotes_BondCost", resourceCulture);
            }
        }
        
        public static string Quotes_BondCostPer1000 {
            get {
                return ResourceManager.GetString("Quotes_BondCostPer1000", resourceCulture);
            }
        }
        
        public static string Quotes_BuyerCostOfTermsConditions {
            get {
                return ResourceManager.GetString("Quotes_BuyerCostOfTermsConditions", resourceCulture);
            }
        }
        
        public static string Quotes_BuyerQuote {
            get {
                return ResourceManager.GetString("Quotes_BuyerQuote", resourceCulture);
            }
        }
        
        public static string Quotes_BuyerStatus {
            get {
                return ResourceManager.GetString("Quotes_BuyerStatus", resourceCulture);
            }
        }
        
        public static string Quotes_BuyerTermsConditions {
            get {
                return ResourceManager.GetString("Quotes_BuyerTermsConditions", resourceCulture);
            }
        }
        
        public static string Quotes_ContactName {
            get {
                return ResourceManager.GetString("Quotes_ContactName", resourceCulture);
            }
        }
        
        public static string Quotes_ContactUID {
            get {
                return ResourceManager.GetString("Quotes_ContactUID", resourceCulture);
            }
        }
        
        public static string Quotes_CurrencyUID {
            get {
                return ResourceManager.GetString("Quotes_CurrencyUID", resourceCulture);
            }
        }
        
        public static string Quotes_Description {
            get {
                return ResourceManager.GetString("Quotes_Description", resourceCulture);
            }
        }
        
        public static string Quotes_ExternalRef {
            get {
                return ResourceManager.GetString("Quotes_ExternalRef", resourceCulture);
            }
        }
        
        public static string Quotes_IgnoreForAutoAward {
            get {
                return ResourceManager.GetString("Quotes_IgnoreForAutoAward", resourceCulture);
            }
        }
        
        public static string Quotes_IgnoreReasonUID {
            get {
                return ResourceManager.GetString("Quotes_IgnoreReasonUID", resourceCulture);
            }
        }
        
        public static string Quotes_IsIgnoredByUser {
            get {
                return ResourceManager.GetString("Quotes_IsIgnoredByUser", resourceCulture);
            }
        }
        
        public static string Quotes_IsReviewed {
            get {
                return ResourceManager.GetString("Quotes_IsReviewed", resourceCulture);
            }
        }
        
        public static string Quotes_ItemConditions {
            get {
                return ResourceManager.GetString("Quotes_ItemConditions", resourceCulture);
            }
        }
        
        public static string Quotes_LastChanged {
            get {
                return ResourceManager.GetString("Quotes_LastChanged", resourceCulture);
            }
        }
        
        public static string Quotes_LastChangedBy {
            get {
                return ResourceManager.GetString("Quotes_LastChangedBy", resourceCulture);
            }
        }
        
        public static string Quotes_LineID {
            get {
                return ResourceManager.GetString("Quotes_LineID", resourceCulture);
            }
        }
        
        public static string Quotes_MinorityCertificationNumber {
            get {
                return ResourceManager.GetString("Quotes_MinorityCertificationNumber", resourceCulture);
            }
        }
        
        public static string Quotes_OptionalCode {
            get {
                return ResourceManager.GetString("Quotes_OptionalCode", resourceCulture);
            }
        }
        
        public static string Quotes_QuoteCreateDate {
            get {
                return ResourceManager.GetString("Quotes_QuoteCreateDate", resourceCulture);
            }
        }
        
        public static string Quotes_QuoteDate {
            get {
                return ResourceManager.GetString("Quotes_QuoteDate", resourceCulture);
            }
        }
        
        public static string Quotes_QuotedTotal {
            get {
                return ResourceManager.GetString("Quotes_QuotedTotal", resourceCulture);
            }
        }
        
        public static string Quotes_QuoteOrder {
            get {
                return ResourceManager.GetString("Quotes_QuoteOrder", resourceCulture);
            }
        }
        
        public static string Quotes_QuoteSource {
            get {
                return ResourceManager.GetString("Quotes_QuoteSource", resourceCulture);
            }
        }
        
        public static string Quotes_QuoteSourceByUser {
            get {
                return ResourceManager.GetString("Quotes_QuoteSourceByUser", resourceCulture);
            }
        }
        
        public static string Quotes_QuoteStatus {
            get {
                return ResourceManager.GetString("Quotes_QuoteStatus", resourceCulture);
            }
        }
        
        public static string Quotes_QuoteTotal {
            get {
                return ResourceManager.GetString("Quotes_QuoteTotal", resourceCulture);
            }
        }
        
        public static string Quotes_QuoteUID {
            get {
                return ResourceManager.GetString("Quotes_QuoteUID", resourceCulture);
            }
        }
        
        public static string Quotes_RFQDescription {
            get {
                return ResourceManager.GetString("Quotes_RFQDescription", resourceCulture);
            }
        }
        
        public static string Quotes_Seller {
            get {
                return ResourceManager.GetString("Quotes_Seller", resourceCulture);
            }
        }
        
        public static string Quotes_SellerBondAgent {
            get {
                return ResourceManager.GetString("Quotes_SellerBondAgent", resourceCulture);
            }
        }
        
        public static string Quotes_SellerBondAgentPhone {
            get {
                return ResourceManager.GetString("Quotes_SellerBondAgentPhone", resourceCulture);
            }
        }
        
        public static string Quotes_SellerBondCompany {
            get {
                return ResourceManager.GetString("Quotes_SellerBondCompany", resourceCulture);
            }
        }
        
        public static string Quotes_SellerBonded {
            get {
                return ResourceManager.GetString("Quotes_SellerBonded", resourceCulture);
            }
        }
        
        public static string Quotes_SellerEMail {
            get {
                return ResourceManager.GetString("Quotes_SellerEMail", resourceCulture);
            }
        }
        
        public static string Quotes_SellerFax {
            get {
                return ResourceManager.GetString("Quotes_SellerFax", resourceCulture);
            }
        }
        
        public static string Quotes_SellerInsuranceAgent {
            get {
                return ResourceManager.GetString("Quotes_SellerInsuranceAgent", resourceCulture);
            }
        }
        
        public static string Quotes_SellerInsuranceCompany {
            get {
                return ResourceManager.GetString("Quotes_SellerInsuranceCompany", resourceCulture);
            }
        }
        
        public static string Quotes_SellerInsurancePhone {
            get {
                return ResourceManager.GetString("Quotes_SellerInsurancePhone", resourceCulture);
            }
        }
        
        public static string Quotes_SellerInsured {
            get {
                return ResourceManager.GetString("Quotes_SellerInsured", resourceCulture);
            }
        }
        
        public static string Quotes_SellerLicensed {
            get {
                return ResourceManager.GetString("Quotes_SellerLicensed", resourceCulture);
            }
        }
        
        public static string Quotes_SellerLicensor {
            get {
                return ResourceManager.GetString("Quotes_SellerLicensor", resourceCulture);
            }
        }
        
        public static string Quotes_SellerLicensorClass {
            get {
                return ResourceManager.GetString("Quotes_SellerLicensorClass", resourceCulture);
            }
        }
        
        public static string Quotes_SellerLIcensorId {
            get {
                return ResourceManager.GetString("Quotes_SellerLIcensorId", resourceCulture);
            }
        }
        
        public static string Quotes_SellerMinorityType {
            get {
                return ResourceManager.GetString("Quotes_SellerMinorityType", resourceCulture);
            }
        }
        
        public static string Quotes_SellerMobile {
            get {
                return ResourceManager.GetString("Quotes_SellerMobile", resourceCulture);
            }
        }
        
        public static string Quotes_SellerPhone {
            get {
                return ResourceManager.GetString("Quotes_SellerPhone", resourceCulture);
            }
        }
        
        public static string Quotes_SellerQuoteTerms {
            get {
                return ResourceManager.GetString("Quotes_SellerQuoteTerms", resourceCulture);
            }
        }
        
        public static string Quotes_SellerTaxRate {
            get {
                return ResourceManager.GetString("Quotes_SellerTaxRate", resourceCulture);
            }
        }
        
        public static string Quotes_SellerTermsConditions {
            get {
                return ResourceManager.GetString("Quotes_SellerTermsConditions", resourceCulture);
            }
        }
        
        public static string Quotes_Tag1UID {
            get {
                return ResourceManager.GetString("Quotes_Tag1UID", resourceCulture);
            }
        }
        
        public static string Quotes_Tag2UID {
            get {
                return ResourceManager.GetString("Quotes_Tag2UID", resourceCulture);
            }
        }
        
        public static string Quotes_Tag3UID {
            get {
                return ResourceManager.GetString("Quotes_Tag3UID", resourceCulture);
            }
        }
        
        public static string Quotes_TaxCost {
            get {
                return ResourceManager.GetString("Quotes_TaxCost", resourceCulture);
            }
        }
        
        public static string Quotes_TaxIncluded {
            get {
                return ResourceManager.GetString("Quotes_TaxIncluded", resourceCulture);
            }
        }
        
        public static string Quotes_TempContact {
            get {
                return ResourceManager.GetString("Quotes_TempContact", resourceCulture);
            }
        }
        
        public static string Quotes_TempContactName {
            get {
                return ResourceManager.GetString("Quotes_TempContactName", resourceCulture);
            }
        }
        
        public static string Quotes_TempContactPhone {
            get {
                return ResourceManager.GetString("Quotes_TempContactPhone", resourceCulture);
            }
        }
        
        public static string Quotes_TempContactPhoneName {
            get {
                return ResourceManager.GetString("Quotes_TempContactPhoneName", resourceCulture);
            }
        }
        
        public static string Quotes_TempEmail {
            get {
                return ResourceManager.GetString("Quotes_TempEmail", resourceCulture);
            }
        }
        
        public static string Quotes_TempEmailName {
            get {
                return ResourceManager.GetString("Quotes_TempEmailName", resourceCulture);
            }
        }
        
        public static string Quotes_TempFax {
            get {
                return ResourceManager.GetString("Quotes_TempFax", resourceCulture);
            }
        }
        
        public static string Quotes_TempFaxName {
            get {
                return ResourceManager.GetString("Quotes_TempFaxName", resourceCulture);
            }
        }
        
        public static string Quotes_TotalConditionCost {
            get {
                return ResourceManager.GetString("Quotes_TotalConditionCost", resourceCulture);
            }
        }
        
        public static string QuoteScopeItems_ConditionAmount {
            get {
                return ResourceManager.GetString("QuoteScopeItems_ConditionAmount", resourceCulture);
            }
        }
        
        public static string QuoteScopeItems_ConditionPercent {
            get {
                return ResourceManager.GetString("QuoteScopeItems_ConditionPercent", resourceCulture);
            }
        }
        
        public static string QuoteScopeItems_IsInclusion {
            get {
                return ResourceManager.GetString("QuoteScopeItems_IsInclusion", resourceCulture);
            }
        }
        
        public static string QuoteScopeItems_Note {
            get {
                return ResourceManager.GetString("QuoteScopeItems_Note", resourceCulture);
            }
        }
        
        public static string QuoteScopeItems_QuoteGroupScopeItemUID {
            get {
                return ResourceManager.GetString("QuoteScopeItems_QuoteGroupScopeItemUID", resourceCulture);
            }
        }
        
        public static string QuoteScopeItems_QuoteGroupUID {
            get {
                return ResourceManager.GetString("QuoteScopeItems_QuoteGroupUID", resourceCulture);
            }
        }
        
        public static string QuoteScopeItems_RowNumber {
            get {
                return ResourceManager.GetString("QuoteScopeItems_RowNumber", resourceCulture);
            }
        }
        
        public static string RateMaster_LastUpdate {
            get {
                return ResourceManager.GetString("RateMaster_LastUpdate", resourceCulture);
            }
        }
        
        public static string RateMaster_TableName {
            get {
                return ResourceManager.GetString("RateMaster_TableName", resourceCulture);
            }
        }
        
        public static string RateRange_BeginRange {
            get {
                return ResourceManager.GetString("RateRange_BeginRange", resourceCulture);
            }
        }
        
        public static string RateRange_EndRange {
            get {
                return ResourceManager.GetString("RateRange_EndRange", resourceCulture);
            }
        }
        
        public static string RateRange_Rate {
            get {
                return ResourceManager.GetString("RateRange_Rate", resourceCulture);
            }
        }
        
        public static string RateRange_RateMasterUID {
            get {
                return ResourceManager.GetString("RateRange_RateMasterUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_Code {
            get {
                return ResourceManager.GetString("ResourceAssemblies_Code", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_CurrencyUID {
            get {
                return ResourceManager.GetString("ResourceAssemblies_CurrencyUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_DataSource {
            get {
                return ResourceManager.GetString("ResourceAssemblies_DataSource", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_Description {
            get {
                return ResourceManager.GetString("ResourceAssemblies_Description", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_EquipmentCount {
            get {
                return ResourceManager.GetString("ResourceAssemblies_EquipmentCount", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_FilterByResource {
            get {
                return ResourceManager.GetString("ResourceAssemblies_FilterByResource", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_GeographicAreaUID {
            get {
                return ResourceManager.GetString("ResourceAssemblies_GeographicAreaUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_LastChanged {
            get {
                return ResourceManager.GetString("ResourceAssemblies_LastChanged", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_LastChangedBy {
            get {
                return ResourceManager.GetString("ResourceAssemblies_LastChangedBy", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_ManCount {
            get {
                return ResourceManager.GetString("ResourceAssemblies_ManCount", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_Notes {
            get {
                return ResourceManager.GetString("ResourceAssemblies_Notes", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_OrganizationalCategoryUID {
            get {
                return ResourceManager.GetString("ResourceAssemblies_OrganizationalCategoryUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_Quantity {
            get {
                return ResourceManager.GetString("ResourceAssemblies_Quantity", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_ResourceFileUID {
            get {
                return ResourceManager.GetString("ResourceAssemblies_ResourceFileUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_Tag1UID {
            get {
                return ResourceManager.GetString("ResourceAssemblies_Tag1UID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_Tag2UID {
            get {
                return ResourceManager.GetString("ResourceAssemblies_Tag2UID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_Tag3UID {
            get {
                return ResourceManager.GetString("ResourceAssemblies_Tag3UID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_TotalCost {
            get {
                return ResourceManager.GetString("ResourceAssemblies_TotalCost", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_UnitCost {
            get {
                return ResourceManager.GetString("ResourceAssemblies_UnitCost", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("ResourceAssemblies_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_UtilizationCount {
            get {
                return ResourceManager.GetString("ResourceAssemblies_UtilizationCount", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_UtilizationHours {
            get {
                return ResourceManager.GetString("ResourceAssemblies_UtilizationHours", resourceCulture);
            }
        }
        
        public static string ResourceAssemblies_WageZoneUID {
            get {
                return ResourceManager.GetString("ResourceAssemblies_WageZoneUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMembers_CostDriverUID {
            get {
                return ResourceManager.GetString("ResourceAssemblyMembers_CostDriverUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMembers_CurrencyUID {
            get {
                return ResourceManager.GetString("ResourceAssemblyMembers_CurrencyUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMembers_Description {
            get {
                return ResourceManager.GetString("ResourceAssemblyMembers_Description", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMembers_GeographicAreaUID {
            get {
                return ResourceManager.GetString("ResourceAssemblyMembers_GeographicAreaUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMembers_OrganizationalCategoryUID {
            get {
                return ResourceManager.GetString("ResourceAssemblyMembers_OrganizationalCategoryUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMembers_Quantity {
            get {
                return ResourceManager.GetString("ResourceAssemblyMembers_Quantity", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMembers_ResourceFileUID {
            get {
                return ResourceManager.GetString("ResourceAssemblyMembers_ResourceFileUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMembers_ResourceUID {
            get {
                return ResourceManager.GetString("ResourceAssemblyMembers_ResourceUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMembers_RowNumber {
            get {
                return ResourceManager.GetString("ResourceAssemblyMembers_RowNumber", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMembers_UnitCost {
            get {
                return ResourceManager.GetString("ResourceAssemblyMembers_UnitCost", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMembers_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("ResourceAssemblyMembers_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMembers_WageZoneUID {
            get {
                return ResourceManager.GetString("ResourceAssemblyMembers_WageZoneUID", resourceCulture);
            }
        }
        
        public static string ResourceCosts_AccountCodeString {
            get {
                return ResourceManager.GetString("ResourceCosts_AccountCodeString", resourceCulture);
            }
        }
        
        public static string ResourceCosts_BillingRate {
            get {
                return ResourceManager.GetString("ResourceCosts_BillingRate", resourceCulture);
            }
        }
        
        public static string ResourceCosts_BillingRateMarkup {
            get {
                return ResourceManager.GetString("ResourceCosts_BillingRateMarkup", resourceCulture);
            }
        }
        
        public static string ResourceCosts_BillingRateMarkupPercent {
            get {
                return ResourceManager.GetString("ResourceCosts_BillingRateMarkupPercent", resourceCulture);
            }
        }
    }
}
