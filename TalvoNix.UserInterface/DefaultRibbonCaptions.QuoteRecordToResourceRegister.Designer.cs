namespace TalvoNix.UserInterface {
    
    
    public partial class DefaultRibbonCaptions {
        
        public static string QuoteRecordDialog_CreateCommitment {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_CreateCommitment", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_EditCopy {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_EditCut {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_EditCut", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_EditDelete {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_EditFillDown {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_EditNew {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_EditNew", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_EditOpen {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_EditPaste {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_grpEdit {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_grpTools {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_grpTools", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_grpView {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_grpView", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_IgnoreDoNotUse {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_IgnoreDoNotUse", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_IgnoreNonCompliant {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_IgnoreNonCompliant", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_PackageEntireQuote {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_PackageEntireQuote", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_Refresh {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_Refresh", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_rpActions", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_UnitPriceFromCurrentBudget {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_UnitPriceFromCurrentBudget", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_UnitPriceFromDetail {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_UnitPriceFromDetail", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_UnitPriceFromOriginalBudget {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_UnitPriceFromOriginalBudget", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_UnitPriceFromPlug {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_UnitPriceFromPlug", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_EditCopy {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_EditCut {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_EditCut", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_EditDelete {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_EditFillDown {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_EditNew {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_EditNew", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_EditOpen {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_EditPaste {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_grpEdit {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_InsertResource {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_InsertResource", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_rpActions {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_rpActions", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("ResourceAssemblyDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_CopyFromJob {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_CopyFromJob", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_CopyToLibrary {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_CopyToLibrary", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_FilterByResource {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_FilterByResource", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_FilterClear {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_FilterClear", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_grpTools {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_grpTools", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_InsertResource {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_InsertResource", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_rpAction {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_rpAction", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_ViewOpenClose", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string ResourceCostRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("ResourceCostRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRecordDialog_CostItemRecShowEmploymentDeltaInfo {
            get {
                return ResourceManager.GetString("ResourceEmploymentRecordDialog_CostItemRecShowEmploymentDeltaInfo", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRecordDialog_EmploymentRecToolsOpenHaulCalculator {
            get {
                return ResourceManager.GetString("ResourceEmploymentRecordDialog_EmploymentRecToolsOpenHaulCalculator", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRecordDialog_EmploymentRecToolsShiftRateCalculator {
            get {
                return ResourceManager.GetString("ResourceEmploymentRecordDialog_EmploymentRecToolsShiftRateCalculator", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRecordDialog_grpTools {
            get {
                return ResourceManager.GetString("ResourceEmploymentRecordDialog_grpTools", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRecordDialog_grpView {
            get {
                return ResourceManager.GetString("ResourceEmploymentRecordDialog_grpView", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("ResourceEmploymentRecordDialog_rpActions", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRecordDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("ResourceEmploymentRecordDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_EditCostItem {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_EditCostItem", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_EditResource {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_EditResource", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_EditResourcePeriods {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_EditResourcePeriods", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_FilterClear {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_FilterClear", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_FilterEmploymentIsDelta {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_FilterEmploymentIsDelta", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_grpBatchOperations {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_grpBatchOperations", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_grpTools {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_grpTools", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_OpenHaulCalculator {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_OpenHaulCalculator", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_Remove {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_Remove", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_RemoveAssembly {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_RemoveAssembly", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_RemoveResource {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_RemoveResource", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_Swap {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_Swap", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_SwapAssembly {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_SwapAssembly", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_SwapResource {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_SwapResource", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_Update {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_Update", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_UpdateAssemblies {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_UpdateAssemblies", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRegisterDialog_UpdateUniqueAssemblies {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_UpdateUniqueAssemblies", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_CollapseAllSubordinates {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_CollapseAllSubordinates", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_CollapseSubordinates {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_CollapseSubordinates", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_CopyFromJob {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_CopyFromJob", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_CopyToLibrary {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_CopyToLibrary", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_CopyToResourceFile {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_CopyToResourceFile", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_CostDetails {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_CostDetails", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_DataSource {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_DataSource", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_ExpandAllSubordinates {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_ExpandAllSubordinates", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_ExpandSubordinates {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_ExpandSubordinates", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_FilterClear {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_FilterClear", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_FilterHasExcelLink {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_FilterHasExcelLink", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_FilterNotUtilized {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_FilterNotUtilized", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_FilterResourceRates {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_FilterResourceRates", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_FilterUtilized {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_FilterUtilized", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_grpDataSource {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_grpDataSource", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_grpTools {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_grpTools", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_InfoMine {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_InfoMine", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_rpAction {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_rpAction", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_Utilization {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_Utilization", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_ViewOpenClose", resourceCulture);
            }
        }
    }
}
