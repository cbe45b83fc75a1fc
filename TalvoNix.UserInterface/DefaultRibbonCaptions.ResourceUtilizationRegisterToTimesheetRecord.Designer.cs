namespace TalvoNix.UserInterface {
    public partial class DefaultRibbonCaptions {
        
        public static string ResourceUtilizationRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("ResourceUtilizationRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string ResourceUtilizationRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("ResourceUtilizationRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string ResourceUtilizationRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("ResourceUtilizationRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string ResourceUtilizationRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("ResourceUtilizationRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string ResourceUtilizationRegisterDialog_grpTools {
            get {
                return ResourceManager.GetString("ResourceUtilizationRegisterDialog_grpTools", resourceCulture);
            }
        }
        
        public static string ResourceUtilizationRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("ResourceUtilizationRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string ResourceUtilizationRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("ResourceUtilizationRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string ResourceUtilizationRegisterDialog_Refresh {
            get {
                return ResourceManager.GetString("ResourceUtilizationRegisterDialog_Refresh", resourceCulture);
            }
        }
        
        public static string ResourceUtilizationRegisterDialog_rpAction {
            get {
                return ResourceManager.GetString("ResourceUtilizationRegisterDialog_rpAction", resourceCulture);
            }
        }
        
        public static string RFQDialog_EditCopy {
            get {
                return ResourceManager.GetString("RFQDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string RFQDialog_EditCut {
            get {
                return ResourceManager.GetString("RFQDialog_EditCut", resourceCulture);
            }
        }
        
        public static string RFQDialog_EditDelete {
            get {
                return ResourceManager.GetString("RFQDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string RFQDialog_EditFillDown {
            get {
                return ResourceManager.GetString("RFQDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string RFQDialog_EditNew {
            get {
                return ResourceManager.GetString("RFQDialog_EditNew", resourceCulture);
            }
        }
        
        public static string RFQDialog_EditOpen {
            get {
                return ResourceManager.GetString("RFQDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string RFQDialog_EditPaste {
            get {
                return ResourceManager.GetString("RFQDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string RFQDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("RFQDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string RFQDialog_grpEdit {
            get {
                return ResourceManager.GetString("RFQDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string RFQDialog_grpPrint {
            get {
                return ResourceManager.GetString("RFQDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string RFQDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("RFQDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string RFQDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("RFQDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string RFQDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("RFQDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string RFQDialog_PreviewReport {
            get {
                return ResourceManager.GetString("RFQDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string RFQDialog_PrintReport {
            get {
                return ResourceManager.GetString("RFQDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string RFQDialog_rpAction {
            get {
                return ResourceManager.GetString("RFQDialog_rpAction", resourceCulture);
            }
        }
        
        public static string RFQDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("RFQDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_CreateQuote {
            get {
                return ResourceManager.GetString("RFQRecordDialog_CreateQuote", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_EditCopy {
            get {
                return ResourceManager.GetString("RFQRecordDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_EditCut {
            get {
                return ResourceManager.GetString("RFQRecordDialog_EditCut", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_EditDelete {
            get {
                return ResourceManager.GetString("RFQRecordDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_EditFillDown {
            get {
                return ResourceManager.GetString("RFQRecordDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_EditNew {
            get {
                return ResourceManager.GetString("RFQRecordDialog_EditNew", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_EditOpen {
            get {
                return ResourceManager.GetString("RFQRecordDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_EditPaste {
            get {
                return ResourceManager.GetString("RFQRecordDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_grpEdit {
            get {
                return ResourceManager.GetString("RFQRecordDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_grpProcess {
            get {
                return ResourceManager.GetString("RFQRecordDialog_grpProcess", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("RFQRecordDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("RFQRecordDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("RFQRecordDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_Publish {
            get {
                return ResourceManager.GetString("RFQRecordDialog_Publish", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_PublishAll {
            get {
                return ResourceManager.GetString("RFQRecordDialog_PublishAll", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("RFQRecordDialog_rpActions", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("RFQRecordDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string RFQSellerDialog_EditCopy {
            get {
                return ResourceManager.GetString("RFQSellerDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string RFQSellerDialog_EditCut {
            get {
                return ResourceManager.GetString("RFQSellerDialog_EditCut", resourceCulture);
            }
        }
        
        public static string RFQSellerDialog_EditDelete {
            get {
                return ResourceManager.GetString("RFQSellerDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string RFQSellerDialog_EditFillDown {
            get {
                return ResourceManager.GetString("RFQSellerDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string RFQSellerDialog_EditNew {
            get {
                return ResourceManager.GetString("RFQSellerDialog_EditNew", resourceCulture);
            }
        }
        
        public static string RFQSellerDialog_EditOpen {
            get {
                return ResourceManager.GetString("RFQSellerDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string RFQSellerDialog_EditPaste {
            get {
                return ResourceManager.GetString("RFQSellerDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string RFQSellerDialog_grpEdit {
            get {
                return ResourceManager.GetString("RFQSellerDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string RFQSellerDialog_rpActions {
            get {
                return ResourceManager.GetString("RFQSellerDialog_rpActions", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_AddUsersOrGroups {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_AddUsersOrGroups", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_ViewOpenClose", resourceCulture);
            }
        }
        
        public static string RoleRegisterDialog_ViewUsers {
            get {
                return ResourceManager.GetString("RoleRegisterDialog_ViewUsers", resourceCulture);
            }
        }
        
        public static string S {
            get {
                return ResourceManager.GetString("S", resourceCulture);
            }
        }
        
        public static string SessionRecapDialog_EditCopy {
            get {
                return ResourceManager.GetString("SessionRecapDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string SessionRecapDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("SessionRecapDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string SessionRecapDialog_grpEdit {
            get {
                return ResourceManager.GetString("SessionRecapDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string SessionRecapDialog_grpPrint {
            get {
                return ResourceManager.GetString("SessionRecapDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string SessionRecapDialog_grpView {
            get {
                return ResourceManager.GetString("SessionRecapDialog_grpView", resourceCulture);
            }
        }
        
        public static string SessionRecapDialog_PreviewReport {
            get {
                return ResourceManager.GetString("SessionRecapDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string SessionRecapDialog_PrintReport {
            get {
                return ResourceManager.GetString("SessionRecapDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string SessionRecapDialog_rpActions {
            get {
                return ResourceManager.GetString("SessionRecapDialog_rpActions", resourceCulture);
            }
        }
        
        public static string SessionRecapDialog_ViewFilteredItems {
            get {
                return ResourceManager.GetString("SessionRecapDialog_ViewFilteredItems", resourceCulture);
            }
        }
        
        public static string SessionRecapDialog_ViewQuotedItems {
            get {
                return ResourceManager.GetString("SessionRecapDialog_ViewQuotedItems", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorDialog_ClearAll {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorDialog_ClearAll", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorDialog_FileLoadLibrary {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorDialog_FileLoadLibrary", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorDialog_FileSaveLibrary {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorDialog_FileSaveLibrary", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorDialog_grpPrint {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorDialog_grpTools {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorDialog_grpTools", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorDialog_rpActions {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorDialog_rpActions", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string ShiftRateCalculatorRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_FileClose {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_FileClose", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_FileLoad {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_FileLoad", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_grpTools {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_grpTools", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_ToolsCreateTemplateFromJob {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_ToolsCreateTemplateFromJob", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseRegisterDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("TimesheetExpenseRegisterDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_AddEmployeesMachines {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_AddEmployeesMachines", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_AddExpense {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_AddExpense", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_AddItems {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_AddItems", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ApproveAndPublish {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ApproveAndPublish", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ClearEmployeesMachines {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ClearEmployeesMachines", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ClearExpenses {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ClearExpenses", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ClearHours {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ClearHours", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ClearQuantitiesComplete {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ClearQuantitiesComplete", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ClearTrackingCodes {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ClearTrackingCodes", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_CopyTimesheet {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_CopyTimesheet", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_CreateRevision {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_CreateRevision", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_DataPublishAllApproved {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_DataPublishAllApproved", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_DataPublishAllFlagged {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_DataPublishAllFlagged", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_DataPublishAllSelected {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_DataPublishAllSelected", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_DataPublishApproved {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_DataPublishApproved", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_DataPublishSelected {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_DataPublishSelected", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_EditCopy {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_EditCut {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_EditCut", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_EditDelete {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_EditFillDown {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_EditNew {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_EditNew", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_EditOpen {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_EditPaste {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_grpData {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_grpData", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_grpEdit {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_grpPrint {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_grpView {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_grpView", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_NewFromAssignments {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_NewFromAssignments", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_PrintRecord {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_PrintRecord", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_PublishNow {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_PublishNow", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_RestoreDefaultLayout {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_RestoreDefaultLayout", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_rpActions", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_SetStatusApprove {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_SetStatusApprove", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_SetStatusReject {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_SetStatusReject", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_SetStatusSubmit {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_SetStatusSubmit", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ToggleBillable {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ToggleBillable", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ToggleBillableColumn {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ToggleBillableColumn", resourceCulture);
            }
        }
    }
}
