namespace TalvoNix.UserInterface
{
    public partial class DefaultRibbonCaptions {

        public static string AttachmentRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("AttachmentRegisterDialog_grpEdit", resourceCulture);
            }
        }

        public static string AttachmentRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("AttachmentRegisterDialog_grpPrint", resourceCulture);
            }
        }

        public static string AttachmentRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("AttachmentRegisterDialog_grpWorkbook", resourceCulture);
            }
        }

        public static string AttachmentRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("AttachmentRegisterDialog_LinkToExcel", resourceCulture);
            }
        }

        public static string AttachmentRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("AttachmentRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }

        public static string AttachmentRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("AttachmentRegisterDialog_PreviewReport", resourceCulture);
            }
        }

        public static string AttachmentRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("AttachmentRegisterDialog_PrintReport", resourceCulture);
            }
        }

        public static string AttachmentRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("AttachmentRegisterDialog_rpActions", resourceCulture);
            }
        }

        public static string AttachmentRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("AttachmentRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }

        public static string BondCostItemDialog_EditCopy {
            get {
                return ResourceManager.GetString("BondCostItemDialog_EditCopy", resourceCulture);
            }
        }

        public static string BondCostItemDialog_EditCut {
            get {
                return ResourceManager.GetString("BondCostItemDialog_EditCut", resourceCulture);
            }
        }

        public static string BondCostItemDialog_EditDelete {
            get {
                return ResourceManager.GetString("BondCostItemDialog_EditDelete", resourceCulture);
            }
        }

        public static string BondCostItemDialog_EditFillDown {
            get {
                return ResourceManager.GetString("BondCostItemDialog_EditFillDown", resourceCulture);
            }
        }

        public static string BondCostItemDialog_EditNew {
            get {
                return ResourceManager.GetString("BondCostItemDialog_EditNew", resourceCulture);
            }
        }

        public static string BondCostItemDialog_EditOpen {
            get {
                return ResourceManager.GetString("BondCostItemDialog_EditOpen", resourceCulture);
            }
        }

        public static string BondCostItemDialog_EditPaste {
            get {
                return ResourceManager.GetString("BondCostItemDialog_EditPaste", resourceCulture);
            }
        }

        public static string BondCostItemDialog_grpEdit {
            get {
                return ResourceManager.GetString("BondCostItemDialog_grpEdit", resourceCulture);
            }
        }

        public static string BondCostItemDialog_grpView {
            get {
                return ResourceManager.GetString("BondCostItemDialog_grpView", resourceCulture);
            }
        }

        public static string BondCostItemDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("BondCostItemDialog_grpWorkbook", resourceCulture);
            }
        }

        public static string BondCostItemDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("BondCostItemDialog_LinkToExcel", resourceCulture);
            }
        }

        public static string BondCostItemDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("BondCostItemDialog_LinkToExcelMany", resourceCulture);
            }
        }

        public static string BondCostItemDialog_rpActions {
            get {
                return ResourceManager.GetString("BondCostItemDialog_rpActions", resourceCulture);
            }
        }

        public static string BondCostItemDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("BondCostItemDialog_UnlinkFromExcel", resourceCulture);
            }
        }

        public static string BondCostItemDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("BondCostItemDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_EditApprove {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditApprove", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_EditCopy {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditCopy", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_EditCut {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditCut", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_EditDelete {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditDelete", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_EditFillDown {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditFillDown", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_EditNew {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditNew", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_EditNewPayItem {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditNewPayItem", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_EditOpen {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditOpen", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_EditPaste {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditPaste", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_EditReject {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditReject", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_EditRevise {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditRevise", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_grpEdit {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_grpEdit", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_grpWorkbook", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_LinkToExcel", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_LinkToExcelMany", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_rpActions", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRecordDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_UnlinkFromExcel", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_EditCopy", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_EditCut", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_EditDelete", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_EditFillDown", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_EditNew", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_EditOpen", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_EditPaste", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_ExportToExcel", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_grpEdit", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_grpPrint", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_PreviewReport", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_PrintReport", resourceCulture);
            }
        }

        public static string BudgetAndContractChangesRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRegisterDialog_rpActions", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_EditCopy {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_EditCopy", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_EditCut {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_EditCut", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_EditDelete {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_EditDelete", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_EditFillDown {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_EditFillDown", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_EditNew {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_EditNew", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_EditOpen {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_EditOpen", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_EditPaste {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_EditPaste", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_grpEdit {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_grpEdit", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_grpView {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_grpView", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_grpWorkbook", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_LinkToExcel", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_LinkToExcelMany", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_rpActions {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_rpActions", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_UnlinkFromExcel", resourceCulture);
            }
        }

        public static string BusinessTaxDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }

        public static string CashFlowDialog_DisplaySettings {
            get {
                return ResourceManager.GetString("CashFlowDialog_DisplaySettings", resourceCulture);
            }
        }

        public static string CashFlowDialog_grpPrint {
            get {
                return ResourceManager.GetString("CashFlowDialog_grpPrint", resourceCulture);
            }
        }

        public static string CashFlowDialog_grpTools {
            get {
                return ResourceManager.GetString("CashFlowDialog_grpTools", resourceCulture);
            }
        }

        public static string CashFlowDialog_JobProperties {
            get {
                return ResourceManager.GetString("CashFlowDialog_JobProperties", resourceCulture);
            }
        }

        public static string CashFlowDialog_PageSetup {
            get {
                return ResourceManager.GetString("CashFlowDialog_PageSetup", resourceCulture);
            }
        }

        public static string CashFlowDialog_PreviewReport {
            get {
                return ResourceManager.GetString("CashFlowDialog_PreviewReport", resourceCulture);
            }
        }

        public static string CashFlowDialog_PrintReport {
            get {
                return ResourceManager.GetString("CashFlowDialog_PrintReport", resourceCulture);
            }
        }

        public static string CashFlowDialog_rpAction {
            get {
                return ResourceManager.GetString("CashFlowDialog_rpAction", resourceCulture);
            }
        }

        public static string CashFlowDialog_Table {
            get {
                return ResourceManager.GetString("CashFlowDialog_Table", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_EditCommit {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_EditCommit", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_EditCopy {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_EditCopy", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_EditCut {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_EditCut", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_EditDelete {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_EditDelete", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_EditFillDown {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_EditFillDown", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_EditNew {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_EditNew", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_EditOpen {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_EditOpen", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_EditPaste {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_EditPaste", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_EditRevise {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_EditRevise", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_grpEdit {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_grpEdit", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_grpWorkbook", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_LinkToExcel", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_LinkToExcelMany", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_rpActions", resourceCulture);
            }
        }

        public static string CommitmentRecordDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_UnlinkFromExcel", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_EditCopy {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_EditCopy", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_EditCut {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_EditCut", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_EditDelete {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_EditDelete", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_EditFillDown {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_EditFillDown", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_EditNew {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_EditNew", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_EditOpen {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_EditOpen", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_EditPaste {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_EditPaste", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_ExportToExcel", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_grpEdit {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_grpEdit", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_grpPrint {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_grpPrint", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_grpView {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_grpView", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_grpWorkbook", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_LinkToExcel", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_PreviewReport", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_PrintReport", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_rpActions", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_ViewCloseAllLevels", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_ViewOpenAllLevels", resourceCulture);
            }
        }

        public static string CommitmentRegisterDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("CommitmentRegisterDialog_ViewOpenClose", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_AutoAward {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_AutoAward", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_AutoAwardLowestCompanyTotal {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_AutoAwardLowestCompanyTotal", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_AutoAwardLowestMinorityCompany {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_AutoAwardLowestMinorityCompany", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_AutoAwardLowestUnitPrice {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_AutoAwardLowestUnitPrice", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_Award {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_Award", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_AwardLock {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_AwardLock", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ConfigureTotals {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ConfigureTotals", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_CopyCostItem {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_CopyCostItem", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_DuplicateQuote {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_DuplicateQuote", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_EditCostItem {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_EditCostItem", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_EditPackage {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_EditPackage", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_EditQuote {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_EditQuote", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ExportToExcel {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ExportToExcel", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_FilterTypeMulti {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_FilterTypeMulti", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_FilterTypeNone {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_FilterTypeNone", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_FilterTypeQuoteGroup {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_FilterTypeQuoteGroup", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_grpEdit {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_grpEdit", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_grpLayout {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_grpLayout", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_grpPrint {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_grpPrint", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_grpQuoteGroupStatus {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_grpQuoteGroupStatus", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_grpQuoteItems {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_grpQuoteItems", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_grpQuotes {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_grpQuotes", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_grpTools {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_grpTools", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_grpView {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_grpView", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_IgnoreQuote {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_IgnoreQuote", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_Lock {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_Lock", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_PackageEntireQuote {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_PackageEntireQuote", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_PreviewReport {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_PreviewReport", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_PrintReport {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_PrintReport", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_RestoreDefaultLayout {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_RestoreDefaultLayout", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_rpAction {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_rpAction", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_SessionRecap {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_SessionRecap", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_SetQuoteGroupsToNotReviewed {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_SetQuoteGroupsToNotReviewed", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_SetQuoteGroupsToReviewed {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_SetQuoteGroupsToReviewed", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_SetSubstituteRanking {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_SetSubstituteRanking", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ToggleAllItems {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ToggleAllItems", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ToggleEditMode {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ToggleEditMode", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ToggleIgnoredQuotes {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ToggleIgnoredQuotes", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ToggleLegend {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ToggleLegend", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_TogglePrice {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_TogglePrice", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ToggleQuotedItems {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ToggleQuotedItems", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ToggleQuoteWithIgnoreStatus {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ToggleQuoteWithIgnoreStatus", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ToggleScopeItems {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ToggleScopeItems", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ToggleSubstitutes {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ToggleSubstitutes", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ToggleUnquotedItems {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ToggleUnquotedItems", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ToggleZeros {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ToggleZeros", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_Unlock {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_Unlock", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ViewCloseAllLevels", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ViewOpenAllLevels", resourceCulture);
            }
        }

        public static string CompareAwardCostItemDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ViewOpenClose", resourceCulture);
            }
        }

        public static string CompareAwardResourceDialog_AutoAward {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_AutoAward", resourceCulture);
            }
        }

        public static string CompareAwardResourceDialog_AutoAwardLowestCompanyTotal {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_AutoAwardLowestCompanyTotal", resourceCulture);
            }
        }

        public static string CompareAwardResourceDialog_AutoAwardLowestMinorityCompany {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_AutoAwardLowestMinorityCompany", resourceCulture);
            }
        }
    }
}
