namespace TalvoNix.UserInterface {
    public partial class DefaultRibbonCaptions {
        
        public static string TimesheetRecordDialog_ToggleDoubleTimeColumn {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ToggleDoubleTimeColumn", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ToggleExpenses {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ToggleExpenses", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ToggleOvertimeColumn {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ToggleOvertimeColumn", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ToggleTotals {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ToggleTotals", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_UseColumnView {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_UseColumnView", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_UseTabView {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_UseTabView", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ViewTotalCosts {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ViewTotalCosts", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ViewUnitCosts {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ViewUnitCosts", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_ApproveAndPublish {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_ApproveAndPublish", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_CreateRevision {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_CreateRevision", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_DataPublishAllApproved {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_DataPublishAllApproved", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_DataPublishAllFlagged {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_DataPublishAllFlagged", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_DataPublishAllSelected {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_DataPublishAllSelected", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_DataPublishApproved {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_DataPublishApproved", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_DataPublishSelected {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_DataPublishSelected", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_EmployeeTime {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_EmployeeTime", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_FilterTimesheets {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_FilterTimesheets", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_grpData {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_grpData", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_NewFromAssignments {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_NewFromAssignments", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_PrintRecord {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_PrintRecord", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_PublishFromCurrentlyLoadedTimesheets {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_PublishFromCurrentlyLoadedTimesheets", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_PublishNow {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_PublishNow", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_Refresh {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_Refresh", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_SetStatusApprove {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_SetStatusApprove", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_SetStatusReject {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_SetStatusReject", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_SetStatusSubmit {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_SetStatusSubmit", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_TimesheetExpenses {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_TimesheetExpenses", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string TrenchCalculatorRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_PrintPreview {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_PrintPreview", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string UserAccountRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("UserAccountRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_CopyToResourceFile {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_CopyToResourceFile", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_EditCopy {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_EditCut {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_EditCut", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_EditDelete {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_EditFillDown {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_EditNew {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_EditNew", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_EditOpen {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_EditPaste {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_EditResourcePeriods {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_EditResourcePeriods", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_grpEdit {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_grpTools {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_grpTools", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_grpView {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_grpView", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_InsertAssembly {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_InsertAssembly", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_InsertResource {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_InsertResource", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_OpenHaulCalculator {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_OpenHaulCalculator", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_rpActions {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_rpActions", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_ToolsRestoreDefaultDependencies {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_ToolsRestoreDefaultDependencies", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_CollapseAllSubordinates {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_CollapseAllSubordinates", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_CollapseSubordinates {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_CollapseSubordinates", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_ExpandAllSubordinates {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_ExpandAllSubordinates", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_ExpandSubordinates {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_ExpandSubordinates", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_rpAction {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_rpAction", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string WbsDetailRegisterDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("WbsDetailRegisterDialog_ViewOpenClose", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_CollapseAllSubordinates {
            get {
                return ResourceManager.GetString("WbsRecordDialog_CollapseAllSubordinates", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_CollapseSubordinates {
            get {
                return ResourceManager.GetString("WbsRecordDialog_CollapseSubordinates", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_EditCopy {
            get {
                return ResourceManager.GetString("WbsRecordDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_EditCut {
            get {
                return ResourceManager.GetString("WbsRecordDialog_EditCut", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_EditDelete {
            get {
                return ResourceManager.GetString("WbsRecordDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_EditFillDown {
            get {
                return ResourceManager.GetString("WbsRecordDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_EditNew {
            get {
                return ResourceManager.GetString("WbsRecordDialog_EditNew", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_EditOpen {
            get {
                return ResourceManager.GetString("WbsRecordDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_EditPaste {
            get {
                return ResourceManager.GetString("WbsRecordDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_ExpandAllSubordinates {
            get {
                return ResourceManager.GetString("WbsRecordDialog_ExpandAllSubordinates", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_ExpandSubordinates {
            get {
                return ResourceManager.GetString("WbsRecordDialog_ExpandSubordinates", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("WbsRecordDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_grpEdit {
            get {
                return ResourceManager.GetString("WbsRecordDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_grpPrint {
            get {
                return ResourceManager.GetString("WbsRecordDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_grpView {
            get {
                return ResourceManager.GetString("WbsRecordDialog_grpView", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("WbsRecordDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("WbsRecordDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("WbsRecordDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_PreviewReport {
            get {
                return ResourceManager.GetString("WbsRecordDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_PrintReport {
            get {
                return ResourceManager.GetString("WbsRecordDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("WbsRecordDialog_rpActions", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("WbsRecordDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("WbsRecordDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("WbsRecordDialog_ViewOpenClose", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_AddQuote {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_AddQuote", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_BreakCostItemAssemblyLink {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_BreakCostItemAssemblyLink", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_CalculatePlugDays {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_CalculatePlugDays", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_CollapseAllSubordinates {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_CollapseAllSubordinates", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_CollapseSubordinates {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_CollapseSubordinates", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_EditCostItemAssemblyEmployment {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_EditCostItemAssemblyEmployment", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_EditResourcePeriods {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_EditResourcePeriods", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_ExpandAllSubordinates {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_ExpandAllSubordinates", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_ExpandSubordinates {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_ExpandSubordinates", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_Filter {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_Filter", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_FilterClear {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_FilterClear", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_FilterWBSLevel {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_FilterWBSLevel", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_grpTools {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_grpTools", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
    }
}
