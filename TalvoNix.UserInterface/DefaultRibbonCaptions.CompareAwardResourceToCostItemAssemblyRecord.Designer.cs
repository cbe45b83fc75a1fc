namespace TalvoNix.UserInterface {
    public partial class DefaultRibbonCaptions {
        
        public static string CompareAwardResourceDialog_AutoAwardLowestUnitPrice {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_AutoAwardLowestUnitPrice", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_Award {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_Award", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_AwardLock {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_AwardLock", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ConfigureTotals {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ConfigureTotals", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_CopyResource {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_CopyResource", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_DuplicateQuote {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_DuplicateQuote", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_EditPackage {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_EditPackage", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_EditQuote {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_EditQuote", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_EditResource {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_EditResource", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_FilterTypeMulti {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_FilterTypeMulti", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_FilterTypeNone {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_FilterTypeNone", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_FilterTypeQuoteGroup {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_FilterTypeQuoteGroup", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_grpEdit {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_grpLayout {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_grpLayout", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_grpPrint {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_grpQuoteGroupStatus {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_grpQuoteGroupStatus", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_grpQuoteItems {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_grpQuoteItems", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_grpQuotes {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_grpQuotes", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_grpTools {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_grpTools", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_grpView {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_grpView", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_IgnoreQuote {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_IgnoreQuote", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_Lock {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_Lock", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_PackageEntireQuote {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_PackageEntireQuote", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_PreviewReport {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_PrintReport {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_RestoreDefaultLayout {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_RestoreDefaultLayout", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_rpAction {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_rpAction", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_SessionRecap {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_SessionRecap", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_SetQuoteGroupsToNotReviewed {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_SetQuoteGroupsToNotReviewed", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_SetQuoteGroupsToReviewed {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_SetQuoteGroupsToReviewed", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_SetSubstituteRanking {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_SetSubstituteRanking", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ToggleAllItems {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ToggleAllItems", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ToggleEditMode {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ToggleEditMode", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ToggleIgnoredQuotes {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ToggleIgnoredQuotes", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ToggleLegend {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ToggleLegend", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_TogglePrice {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_TogglePrice", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ToggleQuotedItems {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ToggleQuotedItems", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ToggleQuoteWithIgnoreStatus {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ToggleQuoteWithIgnoreStatus", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ToggleScopeItems {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ToggleScopeItems", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ToggleSubstitutes {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ToggleSubstitutes", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ToggleUnquotedItems {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ToggleUnquotedItems", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ToggleZeros {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ToggleZeros", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_Unlock {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_Unlock", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ViewOpenClose", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_EditCopy {
            get {
                return ResourceManager.GetString("ContactRecordDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_EditCut {
            get {
                return ResourceManager.GetString("ContactRecordDialog_EditCut", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_EditDelete {
            get {
                return ResourceManager.GetString("ContactRecordDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_EditFillDown {
            get {
                return ResourceManager.GetString("ContactRecordDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_EditNew {
            get {
                return ResourceManager.GetString("ContactRecordDialog_EditNew", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_EditOpen {
            get {
                return ResourceManager.GetString("ContactRecordDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_EditPaste {
            get {
                return ResourceManager.GetString("ContactRecordDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_grpEdit {
            get {
                return ResourceManager.GetString("ContactRecordDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("ContactRecordDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("ContactRecordDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("ContactRecordDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("ContactRecordDialog_rpActions", resourceCulture);
            }
        }
        
        public static string ContactRecordDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("ContactRecordDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_Filter {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_Filter", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_FilterClear {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_FilterClear", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_FilterContactQuoteGroup {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_FilterContactQuoteGroup", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_FilterContactResource {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_FilterContactResource", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_grpTools {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_grpTools", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_ToolsImportfromOutlook {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_ToolsImportfromOutlook", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_ViewOpenClose", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentRecordDialog_grpView {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentRecordDialog_grpView", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentRecordDialog_rpAction {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentRecordDialog_rpAction", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentRecordDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentRecordDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentRecordDialog_ViewHiddenInputs {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentRecordDialog_ViewHiddenInputs", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_AddQuote {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_AddQuote", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_BreakCostItemAssemblyLink {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_BreakCostItemAssemblyLink", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_btnRemove {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_btnRemove", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_btnSwap {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_btnSwap", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_btnUpdate {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_btnUpdate", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_CalculatePlugDays {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_CalculatePlugDays", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_CollapseAllSubordinates {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_CollapseAllSubordinates", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_CollapseSubordinates {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_CollapseSubordinates", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_EditCopy {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_EditCostItemAssemblyEmployment {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_EditCostItemAssemblyEmployment", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_EditCut {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_EditCut", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_EditDelete {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_EditFillDown {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_EditNew {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_EditNew", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_EditOpen {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_EditPaste {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_EditResource {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_EditResource", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_EditResourcePeriods {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_EditResourcePeriods", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_ExpandAllSubordinates {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_ExpandAllSubordinates", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_ExpandSubordinates {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_ExpandSubordinates", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_ExplodeResourceAssembly {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_ExplodeResourceAssembly", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_grpBatchOperations {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_grpBatchOperations", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_grpCIA {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_grpCIA", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_grpEdit {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_grpInsert {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_grpInsert", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_grpPrint {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_grpTools {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_grpTools", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_grpView {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_grpView", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_Indent {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_Indent", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_Insert {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_Insert", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_InsertAssembly {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_InsertAssembly", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_InsertCostItemAssembly {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_InsertCostItemAssembly", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_InsertCostItemAssemblySubordinate {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_InsertCostItemAssemblySubordinate", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_InsertDependentCostItem {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_InsertDependentCostItem", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_InsertResource {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_InsertResource", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_InsertSubordinate {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_InsertSubordinate", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_LinkToAssemblyCalculation {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_LinkToAssemblyCalculation", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_OpenHaulCalculator {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_OpenHaulCalculator", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_Outdent {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_Outdent", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_PreviewReport {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_PrintReport {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_RemoveAssembly {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_RemoveAssembly", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_RemoveResource {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_RemoveResource", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_rpActions", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_Schedule {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_Schedule", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_ShowSubtotalCalculator {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_ShowSubtotalCalculator", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_Split {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_Split", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_SwapAssembly {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_SwapAssembly", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_SwapResource {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_SwapResource", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_ToggleSuspended {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_ToggleSuspended", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_Unassign {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_Unassign", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_UnlinkFromAssemblyCalculation {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_UnlinkFromAssemblyCalculation", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_Unschedule {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_Unschedule", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_UpdateAssemblies {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_UpdateAssemblies", resourceCulture);
            }
        }
    }
}
