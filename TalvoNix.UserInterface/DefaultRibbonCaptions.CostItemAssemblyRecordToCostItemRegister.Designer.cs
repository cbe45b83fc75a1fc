namespace TalvoNix.UserInterface
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class DefaultRibbonCaptions {
        
        public static string CostItemAssemblyRecordDialog_UpdateUniqueAssemblies {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_UpdateUniqueAssemblies", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_ViewOpenClose", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_EditCopy", resourceCulture);
            }
        }

        public static string CostItemAssemblyRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_rpAction {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_rpAction", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("CostItemAssemblyRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_EditCopy {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_EditCut {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_EditCut", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_EditDelete {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_EditFillDown {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_EditPaste {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_grpEdit {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_grpPrint {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_grpView {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_grpView", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_PreviewReport {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_PrintReport {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_rpAction {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_rpAction", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_CopyFromJob {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_CopyFromJob", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_CopyToLibrary {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_CopyToLibrary", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_grpTools {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_grpTools", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_rpAction {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_rpAction", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string CostItemDialog_AddQuote {
            get {
                return ResourceManager.GetString("CostItemDialog_AddQuote", resourceCulture);
            }
        }
        
        public static string CostItemDialog_BreakCostItemAssemblyLink {
            get {
                return ResourceManager.GetString("CostItemDialog_BreakCostItemAssemblyLink", resourceCulture);
            }
        }
        
        public static string CostItemDialog_CalculatePlugDays {
            get {
                return ResourceManager.GetString("CostItemDialog_CalculatePlugDays", resourceCulture);
            }
        }
        
        public static string CostItemDialog_CostItemRecShowBilling {
            get {
                return ResourceManager.GetString("CostItemDialog_CostItemRecShowBilling", resourceCulture);
            }
        }
        
        public static string CostItemDialog_CostItemRecShowCostItemDeltaInfo {
            get {
                return ResourceManager.GetString("CostItemDialog_CostItemRecShowCostItemDeltaInfo", resourceCulture);
            }
        }
        
        public static string CostItemDialog_CostItemRecShowEmploymentDeltaInfo {
            get {
                return ResourceManager.GetString("CostItemDialog_CostItemRecShowEmploymentDeltaInfo", resourceCulture);
            }
        }
        
        public static string CostItemDialog_CostItemRecToolsShiftRateCalculator {
            get {
                return ResourceManager.GetString("CostItemDialog_CostItemRecToolsShiftRateCalculator", resourceCulture);
            }
        }
        
        public static string CostItemDialog_CostItemRecToolsTrenchCalculator {
            get {
                return ResourceManager.GetString("CostItemDialog_CostItemRecToolsTrenchCalculator", resourceCulture);
            }
        }
        
        public static string CostItemDialog_CostItemRecViewDB {
            get {
                return ResourceManager.GetString("CostItemDialog_CostItemRecViewDB", resourceCulture);
            }
        }
        
        public static string CostItemDialog_EditCopy {
            get {
                return ResourceManager.GetString("CostItemDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string CostItemDialog_EditCostItemAssemblyEmployment {
            get {
                return ResourceManager.GetString("CostItemDialog_EditCostItemAssemblyEmployment", resourceCulture);
            }
        }
        
        public static string CostItemDialog_EditCut {
            get {
                return ResourceManager.GetString("CostItemDialog_EditCut", resourceCulture);
            }
        }
        
        public static string CostItemDialog_EditDelete {
            get {
                return ResourceManager.GetString("CostItemDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string CostItemDialog_EditFillDown {
            get {
                return ResourceManager.GetString("CostItemDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string CostItemDialog_EditNew {
            get {
                return ResourceManager.GetString("CostItemDialog_EditNew", resourceCulture);
            }
        }
        
        public static string CostItemDialog_EditOpen {
            get {
                return ResourceManager.GetString("CostItemDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string CostItemDialog_EditPaste {
            get {
                return ResourceManager.GetString("CostItemDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string CostItemDialog_EditResource {
            get {
                return ResourceManager.GetString("CostItemDialog_EditResource", resourceCulture);
            }
        }
        
        public static string CostItemDialog_EditResourcePeriods {
            get {
                return ResourceManager.GetString("CostItemDialog_EditResourcePeriods", resourceCulture);
            }
        }
        
        public static string CostItemDialog_ExplodeResourceAssembly {
            get {
                return ResourceManager.GetString("CostItemDialog_ExplodeResourceAssembly", resourceCulture);
            }
        }
        
        public static string CostItemDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("CostItemDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string CostItemDialog_grpEdit {
            get {
                return ResourceManager.GetString("CostItemDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string CostItemDialog_grpInsert {
            get {
                return ResourceManager.GetString("CostItemDialog_grpInsert", resourceCulture);
            }
        }
        
        public static string CostItemDialog_grpPrint {
            get {
                return ResourceManager.GetString("CostItemDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string CostItemDialog_grpTools {
            get {
                return ResourceManager.GetString("CostItemDialog_grpTools", resourceCulture);
            }
        }
        
        public static string CostItemDialog_grpView {
            get {
                return ResourceManager.GetString("CostItemDialog_grpView", resourceCulture);
            }
        }
        
        public static string CostItemDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("CostItemDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string CostItemDialog_Indent {
            get {
                return ResourceManager.GetString("CostItemDialog_Indent", resourceCulture);
            }
        }
        
        public static string CostItemDialog_Insert {
            get {
                return ResourceManager.GetString("CostItemDialog_Insert", resourceCulture);
            }
        }
        
        public static string CostItemDialog_InsertAssembly {
            get {
                return ResourceManager.GetString("CostItemDialog_InsertAssembly", resourceCulture);
            }
        }
        
        public static string CostItemDialog_InsertCostItemAssembly {
            get {
                return ResourceManager.GetString("CostItemDialog_InsertCostItemAssembly", resourceCulture);
            }
        }
        
        public static string CostItemDialog_InsertCostItemAssemblySubordinate {
            get {
                return ResourceManager.GetString("CostItemDialog_InsertCostItemAssemblySubordinate", resourceCulture);
            }
        }
        
        public static string CostItemDialog_InsertDependentCostItem {
            get {
                return ResourceManager.GetString("CostItemDialog_InsertDependentCostItem", resourceCulture);
            }
        }
        
        public static string CostItemDialog_InsertResource {
            get {
                return ResourceManager.GetString("CostItemDialog_InsertResource", resourceCulture);
            }
        }
        
        public static string CostItemDialog_InsertSubordinate {
            get {
                return ResourceManager.GetString("CostItemDialog_InsertSubordinate", resourceCulture);
            }
        }
        
        public static string CostItemDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("CostItemDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string CostItemDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("CostItemDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string CostItemDialog_OpenHaulCalculator {
            get {
                return ResourceManager.GetString("CostItemDialog_OpenHaulCalculator", resourceCulture);
            }
        }
        
        public static string CostItemDialog_Outdent {
            get {
                return ResourceManager.GetString("CostItemDialog_Outdent", resourceCulture);
            }
        }
        
        public static string CostItemDialog_PreviewReport {
            get {
                return ResourceManager.GetString("CostItemDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string CostItemDialog_PrintReport {
            get {
                return ResourceManager.GetString("CostItemDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string CostItemDialog_RemoveAssembly {
            get {
                return ResourceManager.GetString("CostItemDialog_RemoveAssembly", resourceCulture);
            }
        }
        
        public static string CostItemDialog_RemoveResource {
            get {
                return ResourceManager.GetString("CostItemDialog_RemoveResource", resourceCulture);
            }
        }
        
        public static string CostItemDialog_rpActions {
            get {
                return ResourceManager.GetString("CostItemDialog_rpActions", resourceCulture);
            }
        }
        
        public static string CostItemDialog_Schedule {
            get {
                return ResourceManager.GetString("CostItemDialog_Schedule", resourceCulture);
            }
        }
        
        public static string CostItemDialog_ShowSubtotalCalculator {
            get {
                return ResourceManager.GetString("CostItemDialog_ShowSubtotalCalculator", resourceCulture);
            }
        }
        
        public static string CostItemDialog_Split {
            get {
                return ResourceManager.GetString("CostItemDialog_Split", resourceCulture);
            }
        }
        
        public static string CostItemDialog_SplitByCostType {
            get {
                return ResourceManager.GetString("CostItemDialog_SplitByCostType", resourceCulture);
            }
        }
        
        public static string CostItemDialog_SwapAssembly {
            get {
                return ResourceManager.GetString("CostItemDialog_SwapAssembly", resourceCulture);
            }
        }
        
        public static string CostItemDialog_SwapResource {
            get {
                return ResourceManager.GetString("CostItemDialog_SwapResource", resourceCulture);
            }
        }
        
        public static string CostItemDialog_ToggleSuspended {
            get {
                return ResourceManager.GetString("CostItemDialog_ToggleSuspended", resourceCulture);
            }
        }
        
        public static string CostItemDialog_ToolsBreakCostAllocationLink {
            get {
                return ResourceManager.GetString("CostItemDialog_ToolsBreakCostAllocationLink", resourceCulture);
            }
        }
        
        public static string CostItemDialog_Unassign {
            get {
                return ResourceManager.GetString("CostItemDialog_Unassign", resourceCulture);
            }
        }
        
        public static string CostItemDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("CostItemDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string CostItemDialog_Unschedule {
            get {
                return ResourceManager.GetString("CostItemDialog_Unschedule", resourceCulture);
            }
        }
        
        public static string CostItemDialog_UpdateAssemblies {
            get {
                return ResourceManager.GetString("CostItemDialog_UpdateAssemblies", resourceCulture);
            }
        }
        
        public static string CostItemDialog_UpdateUniqueAssemblies {
            get {
                return ResourceManager.GetString("CostItemDialog_UpdateUniqueAssemblies", resourceCulture);
            }
        }
        
        public static string CostItemDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("CostItemDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string CostItemDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("CostItemDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string CostItemDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("CostItemDialog_ViewOpenClose", resourceCulture);
            }
        }
        
        public static string CostItemDialog_ViewParentData {
            get {
                return ResourceManager.GetString("CostItemDialog_ViewParentData", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_AddLevelOneCostItems {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_AddLevelOneCostItems", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_AddLevelOneCostItems_Richardson {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_AddLevelOneCostItems_Richardson", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_AddLevelOneCostItems_RSMeans {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_AddLevelOneCostItems_RSMeans", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_AddQuote {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_AddQuote", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_AddSubordinateCostItems {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_AddSubordinateCostItems", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_AddSubordinateCostItems_Richardson {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_AddSubordinateCostItems_Richardson", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_AddSubordinateCostItems_RSMeans {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_AddSubordinateCostItems_RSMeans", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_BidWizard {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_BidWizard", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_BreakCostItemAssemblyLink {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_BreakCostItemAssemblyLink", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_CalculatePlugDays {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_CalculatePlugDays", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_CBSTreeFilter {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_CBSTreeFilter", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_CBSTreeFilterMode {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_CBSTreeFilterMode", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_CollapseAllSubordinates {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_CollapseAllSubordinates", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_CollapseSubordinates {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_CollapseSubordinates", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_DataSource {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_DataSource", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_DefaultTreeLayout {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_DefaultTreeLayout", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_EditCostItemAssemblyEmployment {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_EditCostItemAssemblyEmployment", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_EditResource {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_EditResource", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_EditResourcePeriods {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_EditResourcePeriods", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_EnableCostQuestion {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_EnableCostQuestion", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_Excel {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_Excel", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_ExcelColumns {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_ExcelColumns", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_ExcelEPS {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_ExcelEPS", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_ExcelRollUp {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_ExcelRollUp", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_ExpandAllSubordinates {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_ExpandAllSubordinates", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_ExpandSubordinates {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_ExpandSubordinates", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_ExpandTreeToLeaves {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_ExpandTreeToLeaves", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_ExplodeResourceAssembly {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_ExplodeResourceAssembly", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterAssembly {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterAssembly", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterCBS {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterCBS", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterCBSLevel {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterCBSLevel", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterClear {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterClear", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterCostItemIsDelta {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterCostItemIsDelta", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterDetails {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterDetails", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterDirect {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterDirect", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterEmploymentIsDelta {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterEmploymentIsDelta", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterHasExcelLink {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterHasExcelLink", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterIndirect {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterIndirect", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterLeaves {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterLeaves", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterOutAllocationDistributionsSubordinates {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterOutAllocationDistributionsSubordinates", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterPlugs {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterPlugs", resourceCulture);
            }
        }
    }
}
