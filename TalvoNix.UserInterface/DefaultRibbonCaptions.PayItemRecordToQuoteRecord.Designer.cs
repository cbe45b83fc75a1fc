namespace TalvoNix.UserInterface {
    public partial class DefaultRibbonCaptions {
        
        public static string PayItemRecordDialog_Outdent {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_Outdent", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_RemoveAssembly {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_RemoveAssembly", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_RemoveResource {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_RemoveResource", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_rpActions", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_Schedule {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_Schedule", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_ShowSubtotalCalculator {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_ShowSubtotalCalculator", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_Split {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_Split", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_SwapAssembly {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_SwapAssembly", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_SwapResource {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_SwapResource", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_ToggleSuspended {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_ToggleSuspended", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_Unassign {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_Unassign", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_Unschedule {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_Unschedule", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_UpdateAssemblies {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_UpdateAssemblies", resourceCulture);
            }
        }
        
        public static string PayItemRecordDialog_UpdateUniqueAssemblies {
            get {
                return ResourceManager.GetString("PayItemRecordDialog_UpdateUniqueAssemblies", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ActionApproveCurrentAll {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ActionApproveCurrentAll", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ActionApproveSelected {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ActionApproveSelected", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_AddNewAll {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_AddNewAll", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_AddNewSelected {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_AddNewSelected", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ApproveCurrentAll {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ApproveCurrentAll", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ApproveCurrentSelected {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ApproveCurrentSelected", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ApprovePriorAll {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ApprovePriorAll", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ApprovePriorSelected {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ApprovePriorSelected", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ApproveSelected {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ApproveSelected", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ApproveThisAll {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ApproveThisAll", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ApproveTotalAll {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ApproveTotalAll", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ApproveTotalSelected {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ApproveTotalSelected", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_DeleteAll {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_DeleteAll", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_DeleteSelected {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_DeleteSelected", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_EditCopy {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_EditFillDown {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_grpEdit {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_grpPrint {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_grpTools {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_grpTools", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_grpView {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_grpView", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_PreviewReport {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_PrintReport {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ReplaceAll {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ReplaceAll", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ReplaceSelected {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ReplaceSelected", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_rpAction {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_rpAction", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ToggleIsBilledEditable {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ToggleIsBilledEditable", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_UpdateApprovedAll {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_UpdateApprovedAll", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_UpdateApprovedSelected {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_UpdateApprovedSelected", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_UpdateIsBilledAll {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_UpdateIsBilledAll", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_UpdateIsBilledSelected {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_UpdateIsBilledSelected", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ViewOpenClose", resourceCulture);
            }
        }
        
        public static string PaymentStatusNewDialog_grpTools {
            get {
                return ResourceManager.GetString("PaymentStatusNewDialog_grpTools", resourceCulture);
            }
        }
        
        public static string PaymentStatusNewDialog_rpAction {
            get {
                return ResourceManager.GetString("PaymentStatusNewDialog_rpAction", resourceCulture);
            }
        }
        
        public static string PaymentStatusNewDialog_UpdateAcceptedAll {
            get {
                return ResourceManager.GetString("PaymentStatusNewDialog_UpdateAcceptedAll", resourceCulture);
            }
        }
        
        public static string PaymentStatusNewDialog_UpdateAcceptedSelected {
            get {
                return ResourceManager.GetString("PaymentStatusNewDialog_UpdateAcceptedSelected", resourceCulture);
            }
        }
        
        public static string PBSDialog_EditOpenItem {
            get {
                return ResourceManager.GetString("PBSDialog_EditOpenItem", resourceCulture);
            }
        }
        
        public static string PBSDialog_grpEdit {
            get {
                return ResourceManager.GetString("PBSDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string PBSDialog_grpPrint {
            get {
                return ResourceManager.GetString("PBSDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string PBSDialog_grpView {
            get {
                return ResourceManager.GetString("PBSDialog_grpView", resourceCulture);
            }
        }
        
        public static string PBSDialog_PreviewReport {
            get {
                return ResourceManager.GetString("PBSDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string PBSDialog_PrintReport {
            get {
                return ResourceManager.GetString("PBSDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string PBSDialog_rpAction {
            get {
                return ResourceManager.GetString("PBSDialog_rpAction", resourceCulture);
            }
        }
        
        public static string PBSDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("PBSDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string PBSDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("PBSDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string PBSDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("PBSDialog_ViewOpenClose", resourceCulture);
            }
        }
        
        public static string PBSDialog_ViewOptionsLabel {
            get {
                return ResourceManager.GetString("PBSDialog_ViewOptionsLabel", resourceCulture);
            }
        }
        
        public static string PBSDialog_ViewOptionsList {
            get {
                return ResourceManager.GetString("PBSDialog_ViewOptionsList", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_rpAction {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_rpAction", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_ShowLaborDriver {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_ShowLaborDriver", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_ShowManHoursDriver {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_ShowManHoursDriver", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_ShowTotalDriver {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_ShowTotalDriver", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string PublishedCostItemRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string PublishedCostItemRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string PublishedCostItemRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string PublishedCostItemRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string PublishedCostItemRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string PublishedCostItemRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string PublishedCostItemRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string PublishedCostItemRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string PublishedCostItemRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("PublishedCostItemRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_AddActualResources {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_AddActualResources", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_grpTools {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_grpTools", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string PublishedJobRegisterDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("PublishedJobRegisterDialog_ViewOpenClose", resourceCulture);
            }
        }
        
        public static string QuantityRollUpRegisterDialog_CollapseAllSubordinates {
            get {
                return ResourceManager.GetString("QuantityRollUpRegisterDialog_CollapseAllSubordinates", resourceCulture);
            }
        }
        
        public static string QuantityRollUpRegisterDialog_CollapseSubordinates {
            get {
                return ResourceManager.GetString("QuantityRollUpRegisterDialog_CollapseSubordinates", resourceCulture);
            }
        }
        
        public static string QuantityRollUpRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("QuantityRollUpRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string QuantityRollUpRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("QuantityRollUpRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string QuantityRollUpRegisterDialog_ExpandAllSubordinates {
            get {
                return ResourceManager.GetString("QuantityRollUpRegisterDialog_ExpandAllSubordinates", resourceCulture);
            }
        }
        
        public static string QuantityRollUpRegisterDialog_ExpandSubordinates {
            get {
                return ResourceManager.GetString("QuantityRollUpRegisterDialog_ExpandSubordinates", resourceCulture);
            }
        }
        
        public static string QuantityRollUpRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("QuantityRollUpRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string QuantityRollUpRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("QuantityRollUpRegisterDialog_grpView", resourceCulture);
            }
        }
        
        public static string QuantityRollUpRegisterDialog_rpAction {
            get {
                return ResourceManager.GetString("QuantityRollUpRegisterDialog_rpAction", resourceCulture);
            }
        }
        
        public static string QuantityRollUpRegisterDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("QuantityRollUpRegisterDialog_ViewOpenClose", resourceCulture);
            }
        }
        
        public static string QuoteDialog_CopyQuotes {
            get {
                return ResourceManager.GetString("QuoteDialog_CopyQuotes", resourceCulture);
            }
        }
        
        public static string QuoteDialog_CreateCommitment {
            get {
                return ResourceManager.GetString("QuoteDialog_CreateCommitment", resourceCulture);
            }
        }
        
        public static string QuoteDialog_EditCopy {
            get {
                return ResourceManager.GetString("QuoteDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string QuoteDialog_EditCut {
            get {
                return ResourceManager.GetString("QuoteDialog_EditCut", resourceCulture);
            }
        }
        
        public static string QuoteDialog_EditDelete {
            get {
                return ResourceManager.GetString("QuoteDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string QuoteDialog_EditFillDown {
            get {
                return ResourceManager.GetString("QuoteDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string QuoteDialog_EditNew {
            get {
                return ResourceManager.GetString("QuoteDialog_EditNew", resourceCulture);
            }
        }
        
        public static string QuoteDialog_EditOpen {
            get {
                return ResourceManager.GetString("QuoteDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string QuoteDialog_EditPaste {
            get {
                return ResourceManager.GetString("QuoteDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string QuoteDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("QuoteDialog_ExportToExcel", resourceCulture);
            }
        }
        
        public static string QuoteDialog_grpEdit {
            get {
                return ResourceManager.GetString("QuoteDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string QuoteDialog_grpPrint {
            get {
                return ResourceManager.GetString("QuoteDialog_grpPrint", resourceCulture);
            }
        }
        
        public static string QuoteDialog_grpTools {
            get {
                return ResourceManager.GetString("QuoteDialog_grpTools", resourceCulture);
            }
        }
        
        public static string QuoteDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("QuoteDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string QuoteDialog_IgnoreDoNotUse {
            get {
                return ResourceManager.GetString("QuoteDialog_IgnoreDoNotUse", resourceCulture);
            }
        }
        
        public static string QuoteDialog_IgnoreNonCompliant {
            get {
                return ResourceManager.GetString("QuoteDialog_IgnoreNonCompliant", resourceCulture);
            }
        }
        
        public static string QuoteDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("QuoteDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string QuoteDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("QuoteDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string QuoteDialog_PreviewReport {
            get {
                return ResourceManager.GetString("QuoteDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string QuoteDialog_PrintReport {
            get {
                return ResourceManager.GetString("QuoteDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string QuoteDialog_Refresh {
            get {
                return ResourceManager.GetString("QuoteDialog_Refresh", resourceCulture);
            }
        }
        
        public static string QuoteDialog_RefreshAll {
            get {
                return ResourceManager.GetString("QuoteDialog_RefreshAll", resourceCulture);
            }
        }
        
        public static string QuoteDialog_rpAction {
            get {
                return ResourceManager.GetString("QuoteDialog_rpAction", resourceCulture);
            }
        }
        
        public static string QuoteDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("QuoteDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_EditCopy {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_EditCut {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_EditCut", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_EditDelete {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_EditFillDown {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_EditNew {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_EditNew", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_EditOpen {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_EditPaste {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_grpEdit {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_rpActions", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRecordDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("QuoteGroupTagRecordDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("QuoteGroupTagRegisterDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("QuoteGroupTagRegisterDialog_EditCut", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("QuoteGroupTagRegisterDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("QuoteGroupTagRegisterDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("QuoteGroupTagRegisterDialog_EditNew", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("QuoteGroupTagRegisterDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("QuoteGroupTagRegisterDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("QuoteGroupTagRegisterDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string QuoteGroupTagRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("QuoteGroupTagRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_AddToNewPackage {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_AddToNewPackage", resourceCulture);
            }
        }
    }
}
