namespace TalvoNix.UserInterface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DefaultActionCaptions {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DefaultActionCaptions() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalvoNix.UserInterface.DefaultActionCaptions", typeof(DefaultActionCaptions).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AccessibleObjectFactoryActionConsumer_Tools {
            get {
                return ResourceManager.GetString("AccessibleObjectFactoryActionConsumer_Tools", resourceCulture);
            }
        }
        
        public static string AccessibleObjectFactoryActionConsumer_UpdateAccessControl {
            get {
                return ResourceManager.GetString("AccessibleObjectFactoryActionConsumer_UpdateAccessControl", resourceCulture);
            }
        }
        
        public static string AccessibleObjectRegisterDialog_View {
            get {
                return ResourceManager.GetString("AccessibleObjectRegisterDialog_View", resourceCulture);
            }
        }
        
        public static string AccessibleObjectRegisterDialog_ViewClassicMenuObjects {
            get {
                return ResourceManager.GetString("AccessibleObjectRegisterDialog_ViewClassicMenuObjects", resourceCulture);
            }
        }
        
        public static string AccountCostItemUtilizationFactoryConsumer_Edit {
            get {
                return ResourceManager.GetString("AccountCostItemUtilizationFactoryConsumer_Edit", resourceCulture);
            }
        }
        
        public static string AccountCostItemUtilizationFactoryConsumer_Insert {
            get {
                return ResourceManager.GetString("AccountCostItemUtilizationFactoryConsumer_Insert", resourceCulture);
            }
        }
        
        public static string AccountCostItemUtilizationFactoryConsumer_InsertSubordinate {
            get {
                return ResourceManager.GetString("AccountCostItemUtilizationFactoryConsumer_InsertSubordinate", resourceCulture);
            }
        }
        
        public static string AccountCostItemUtilizationFactoryConsumer_OpenJobTrackingRecord {
            get {
                return ResourceManager.GetString("AccountCostItemUtilizationFactoryConsumer_OpenJobTrackingRecord", resourceCulture);
            }
        }
        
        public static string AccountUtilizationFactoryConsumer_Edit {
            get {
                return ResourceManager.GetString("AccountUtilizationFactoryConsumer_Edit", resourceCulture);
            }
        }
        
        public static string AccountUtilizationFactoryConsumer_OpenJobTrackingRecordAccount {
            get {
                return ResourceManager.GetString("AccountUtilizationFactoryConsumer_OpenJobTrackingRecordAccount", resourceCulture);
            }
        }
        
        public static string AccountUtilizationRegisterDialog_FilterAccountHasProgressRecorded {
            get {
                return ResourceManager.GetString("AccountUtilizationRegisterDialog_FilterAccountHasProgressRecorded", resourceCulture);
            }
        }
        
        public static string AccountUtilizationRegisterDialog_FilterByTag {
            get {
                return ResourceManager.GetString("AccountUtilizationRegisterDialog_FilterByTag", resourceCulture);
            }
        }
        
        public static string AccountUtilizationRegisterDialog_FilterClear {
            get {
                return ResourceManager.GetString("AccountUtilizationRegisterDialog_FilterClear", resourceCulture);
            }
        }
        
        public static string AccountUtilizationRegisterDialog_FilterSecondaryUnitOfMeasureMismatch {
            get {
                return ResourceManager.GetString("AccountUtilizationRegisterDialog_FilterSecondaryUnitOfMeasureMismatch", resourceCulture);
            }
        }
        
        public static string AccountUtilizationRegisterDialog_FilterUnitOfMeasureMismatch {
            get {
                return ResourceManager.GetString("AccountUtilizationRegisterDialog_FilterUnitOfMeasureMismatch", resourceCulture);
            }
        }
        
        public static string AccountUtilizationRegisterDialog_HDSupportLayout {
            get {
                return ResourceManager.GetString("AccountUtilizationRegisterDialog_HDSupportLayout", resourceCulture);
            }
        }
        
        public static string AccountUtilizationRegisterDialog_Refresh {
            get {
                return ResourceManager.GetString("AccountUtilizationRegisterDialog_Refresh", resourceCulture);
            }
        }
        
        public static string AccountUtilizationRegisterDialog_RefreshBenchmarks {
            get {
                return ResourceManager.GetString("AccountUtilizationRegisterDialog_RefreshBenchmarks", resourceCulture);
            }
        }
        
        public static string AccountUtilizationRegisterDialog_Tools {
            get {
                return ResourceManager.GetString("AccountUtilizationRegisterDialog_Tools", resourceCulture);
            }
        }
        
        public static string AccountUtilizationRegisterDialog_View {
            get {
                return ResourceManager.GetString("AccountUtilizationRegisterDialog_View", resourceCulture);
            }
        }
        
        public static string ActualResourceFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("ActualResourceFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string ActualResourceFactoryActionConsumer_EditActivate {
            get {
                return ResourceManager.GetString("ActualResourceFactoryActionConsumer_EditActivate", resourceCulture);
            }
        }
        
        public static string ActualResourceFactoryActionConsumer_EditAssignUserAccount {
            get {
                return ResourceManager.GetString("ActualResourceFactoryActionConsumer_EditAssignUserAccount", resourceCulture);
            }
        }
        
        public static string ActualResourceFactoryActionConsumer_EditDeactivate {
            get {
                return ResourceManager.GetString("ActualResourceFactoryActionConsumer_EditDeactivate", resourceCulture);
            }
        }
        
        public static string AddCutLogRegisterDialog_ActivateChangeRecordPrompt {
            get {
                return ResourceManager.GetString("AddCutLogRegisterDialog_ActivateChangeRecordPrompt", resourceCulture);
            }
        }
        
        public static string AddCutLogRegisterDialog_ActivateChangesLog {
            get {
                return ResourceManager.GetString("AddCutLogRegisterDialog_ActivateChangesLog", resourceCulture);
            }
        }
        
        public static string AddCutLogRegisterDialog_DeactivateChangesLog {
            get {
                return ResourceManager.GetString("AddCutLogRegisterDialog_DeactivateChangesLog", resourceCulture);
            }
        }
        
        public static string AddCutLogRegisterDialog_Tools {
            get {
                return ResourceManager.GetString("AddCutLogRegisterDialog_Tools", resourceCulture);
            }
        }
        
        public static string BondCostItemDialog_View {
            get {
                return ResourceManager.GetString("BondCostItemDialog_View", resourceCulture);
            }
        }
        
        public static string BondCostItemDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("BondCostItemDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string BudgetAndContractChangesRecordDialog_Edit {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_Edit", resourceCulture);
            }
        }
        
        public static string BudgetAndContractChangesRecordDialog_EditApprove {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditApprove", resourceCulture);
            }
        }
        
        public static string BudgetAndContractChangesRecordDialog_EditNewPayItem {
            get {
                return ResourceManager.GetString("BudgetAndContractChangesRecordDialog_EditNewPayItem", resourceCulture);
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
        
        public static string BusinessObjectFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryActionConsumer_EditCopy {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryActionConsumer_EditCopy", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryActionConsumer_EditCut {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryActionConsumer_EditCut", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryActionConsumer_EditDelete {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryActionConsumer_EditDelete", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryActionConsumer_EditFillDown {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryActionConsumer_EditFillDown", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryActionConsumer_EditNew {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryActionConsumer_EditNew", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryActionConsumer_EditOpen {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryActionConsumer_EditOpen", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryActionConsumer_EditPaste {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryActionConsumer_EditPaste", resourceCulture);
            }
        }
        
        public static string BusinessTaxDialog_View {
            get {
                return ResourceManager.GetString("BusinessTaxDialog_View", resourceCulture);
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
        
        public static string CashFlowDialog_File {
            get {
                return ResourceManager.GetString("CashFlowDialog_File", resourceCulture);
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
        
        public static string CashFlowDialog_Table {
            get {
                return ResourceManager.GetString("CashFlowDialog_Table", resourceCulture);
            }
        }
        
        public static string CashFlowDialog_Tools {
            get {
                return ResourceManager.GetString("CashFlowDialog_Tools", resourceCulture);
            }
        }
        
        public static string CollapsibleGridController_CollapseAllSubordinates {
            get {
                return ResourceManager.GetString("CollapsibleGridController_CollapseAllSubordinates", resourceCulture);
            }
        }
        
        public static string CollapsibleGridController_CollapseSubordinates {
            get {
                return ResourceManager.GetString("CollapsibleGridController_CollapseSubordinates", resourceCulture);
            }
        }
        
        public static string CollapsibleGridController_ExpandAllSubordinates {
            get {
                return ResourceManager.GetString("CollapsibleGridController_ExpandAllSubordinates", resourceCulture);
            }
        }
        
        public static string CollapsibleGridController_ExpandSubordinates {
            get {
                return ResourceManager.GetString("CollapsibleGridController_ExpandSubordinates", resourceCulture);
            }
        }
        
        public static string CollapsibleGridController_View {
            get {
                return ResourceManager.GetString("CollapsibleGridController_View", resourceCulture);
            }
        }
        
        public static string CommitmentDetailFactoryActionConsumer_AddJobTrackingDetail {
            get {
                return ResourceManager.GetString("CommitmentDetailFactoryActionConsumer_AddJobTrackingDetail", resourceCulture);
            }
        }
        
        public static string CommitmentDetailFactoryActionConsumer_CommitAll {
            get {
                return ResourceManager.GetString("CommitmentDetailFactoryActionConsumer_CommitAll", resourceCulture);
            }
        }
        
        public static string CommitmentDetailFactoryActionConsumer_CommitRemaining {
            get {
                return ResourceManager.GetString("CommitmentDetailFactoryActionConsumer_CommitRemaining", resourceCulture);
            }
        }
        
        public static string CommitmentDetailFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("CommitmentDetailFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string CommitmentDetailFactoryActionConsumer_Tools {
            get {
                return ResourceManager.GetString("CommitmentDetailFactoryActionConsumer_Tools", resourceCulture);
            }
        }
        
        public static string CommitmentRecordDialog_Edit {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_Edit", resourceCulture);
            }
        }
        
        public static string CommitmentRecordDialog_EditCommit {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_EditCommit", resourceCulture);
            }
        }
        
        public static string CommitmentRecordDialog_EditRevise {
            get {
                return ResourceManager.GetString("CommitmentRecordDialog_EditRevise", resourceCulture);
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
        
        public static string CompareAwardCostItemDialog_DuplicateQuote {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_DuplicateQuote", resourceCulture);
            }
        }
        
        public static string CompareAwardCostItemDialog_Edit {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_Edit", resourceCulture);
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
        
        public static string CompareAwardCostItemDialog_Process {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_Process", resourceCulture);
            }
        }
        
        public static string CompareAwardCostItemDialog_RestoreDefaultLayout {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_RestoreDefaultLayout", resourceCulture);
            }
        }
        
        public static string CompareAwardCostItemDialog_ReviewQuoteGroup {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_ReviewQuoteGroup", resourceCulture);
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
        
        public static string CompareAwardCostItemDialog_Tools {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_Tools", resourceCulture);
            }
        }
        
        public static string CompareAwardCostItemDialog_Unlock {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_Unlock", resourceCulture);
            }
        }
        
        public static string CompareAwardCostItemDialog_View {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog_View", resourceCulture);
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
        
        public static string CompareAwardResourceDialog_DuplicateQuote {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_DuplicateQuote", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_Edit {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_Edit", resourceCulture);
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
        
        public static string CompareAwardResourceDialog_Process {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_Process", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_RestoreDefaultLayout {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_RestoreDefaultLayout", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_ReviewQuoteGroup {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_ReviewQuoteGroup", resourceCulture);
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
        
        public static string CompareAwardResourceDialog_Tools {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_Tools", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_Unlock {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_Unlock", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog_View {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog_View", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_Award {
            get {
                return ResourceManager.GetString("CompareAwardUIController_Award", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_AwardLock {
            get {
                return ResourceManager.GetString("CompareAwardUIController_AwardLock", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_DuplicateQuote {
            get {
                return ResourceManager.GetString("CompareAwardUIController_DuplicateQuote", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_EditCostItem {
            get {
                return ResourceManager.GetString("CompareAwardUIController_EditCostItem", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_EditPackage {
            get {
                return ResourceManager.GetString("CompareAwardUIController_EditPackage", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_EditQuote {
            get {
                return ResourceManager.GetString("CompareAwardUIController_EditQuote", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_EditQuoteGroup {
            get {
                return ResourceManager.GetString("CompareAwardUIController_EditQuoteGroup", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_EditResource {
            get {
                return ResourceManager.GetString("CompareAwardUIController_EditResource", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_IgnoreQuote {
            get {
                return ResourceManager.GetString("CompareAwardUIController_IgnoreQuote", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_Lock {
            get {
                return ResourceManager.GetString("CompareAwardUIController_Lock", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_PackageEntireQuote {
            get {
                return ResourceManager.GetString("CompareAwardUIController_PackageEntireQuote", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_ReviewQuoteGroup {
            get {
                return ResourceManager.GetString("CompareAwardUIController_ReviewQuoteGroup", resourceCulture);
            }
        }
        
        public static string CompareAwardUIController_Unlock {
            get {
                return ResourceManager.GetString("CompareAwardUIController_Unlock", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_View {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_View", resourceCulture);
            }
        }
        
        public static string CompetitorRegisterDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("CompetitorRegisterDialog_ViewDefaultDataBlocks", resourceCulture);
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
        
        public static string ContactRegisterDialog_Tools {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_Tools", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_ToolsImportfromOutlook {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_ToolsImportfromOutlook", resourceCulture);
            }
        }
        
        public static string ContactRegisterDialog_View {
            get {
                return ResourceManager.GetString("ContactRegisterDialog_View", resourceCulture);
            }
        }
        
        public static string CostItemAllocationController_Edit {
            get {
                return ResourceManager.GetString("CostItemAllocationController_Edit", resourceCulture);
            }
        }
        
        public static string CostItemAllocationController_ToggleIncluded {
            get {
                return ResourceManager.GetString("CostItemAllocationController_ToggleIncluded", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculationLinkActionConsumer_Edit {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculationLinkActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculationLinkActionConsumer_LinkToAssemblyCalculation {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculationLinkActionConsumer_LinkToAssemblyCalculation", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculationLinkActionConsumer_UnlinkFromAssemblyCalculation {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculationLinkActionConsumer_UnlinkFromAssemblyCalculation", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentRecordDialog_View {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentRecordDialog_View", resourceCulture);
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
        
        public static string CostItemAssemblyRecordDialog_Tools {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_Tools", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_UpdateAssemblies {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_UpdateAssemblies", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_UpdateUniqueAssemblies {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_UpdateUniqueAssemblies", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_View {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_View", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyRecordDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableRecordDialog_View {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordDialog_View", resourceCulture);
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
        
        public static string CostItemAssemblyTableRegisterDialog_Tools {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRegisterDialog_Tools", resourceCulture);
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
        
        public static string CostItemDialog_CostItemRecView {
            get {
                return ResourceManager.GetString("CostItemDialog_CostItemRecView", resourceCulture);
            }
        }
        
        public static string CostItemDialog_CostItemRecViewDB {
            get {
                return ResourceManager.GetString("CostItemDialog_CostItemRecViewDB", resourceCulture);
            }
        }
        
        public static string CostItemDialog_EditResourcePeriods {
            get {
                return ResourceManager.GetString("CostItemDialog_EditResourcePeriods", resourceCulture);
            }
        }
        
        public static string CostItemDialog_ScheduleSelection {
            get {
                return ResourceManager.GetString("CostItemDialog_ScheduleSelection", resourceCulture);
            }
        }
        
        public static string CostItemDialog_Tools {
            get {
                return ResourceManager.GetString("CostItemDialog_Tools", resourceCulture);
            }
        }
        
        public static string CostItemDialog_ToolsBreakCostAllocationLink {
            get {
                return ResourceManager.GetString("CostItemDialog_ToolsBreakCostAllocationLink", resourceCulture);
            }
        }
        
        public static string CostItemDialog_UnscheduleSelection {
            get {
                return ResourceManager.GetString("CostItemDialog_UnscheduleSelection", resourceCulture);
            }
        }
        
        public static string CostItemDialog_ViewParentData {
            get {
                return ResourceManager.GetString("CostItemDialog_ViewParentData", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_AddQuote {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_AddQuote", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_BreakCostItemAssemblyLink {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_BreakCostItemAssemblyLink", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_Calculate_Plug_Days {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_Calculate_Plug_Days", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_EditCostItemAssemblyEmployment {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_EditCostItemAssemblyEmployment", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_Indent {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_Indent", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_Insert {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_Insert", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_InsertAssembly {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_InsertAssembly", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_InsertCostItemAssembly {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_InsertCostItemAssembly", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_InsertCostItemAssemblySubordinate {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_InsertCostItemAssemblySubordinate", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_InsertDependentCostItem {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_InsertDependentCostItem", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_InsertResource {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_InsertResource", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_InsertSubordinate {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_InsertSubordinate", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_MergeCostItems {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_MergeCostItems", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_NavigateToAllocationItem {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_NavigateToAllocationItem", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_Outdent {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_Outdent", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_RollUpQuantities {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_RollUpQuantities", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_Schedule {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_Schedule", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_ShowSubtotalCalculator {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_ShowSubtotalCalculator", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_Split {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_Split", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_SplitByCostType {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_SplitByCostType", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_ToggleSuspended {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_ToggleSuspended", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_Tools {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_Tools", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_Unassign {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_Unassign", resourceCulture);
            }
        }
        
        public static string CostItemFactoryActionConsumer_Unschedule {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumer_Unschedule", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_ActivateAlternateScenario {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_ActivateAlternateScenario", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_BidWizard {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_BidWizard", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_CBSTreeFilterMode {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_CBSTreeFilterMode", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_DefaultTreeLayout {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_DefaultTreeLayout", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_EnableCostQuestion {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_EnableCostQuestion", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_ExpandTreeToLeaves {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_ExpandTreeToLeaves", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterAssembly {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterAssembly", resourceCulture);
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
        
        public static string CostItemRegisterDialog_FilterQuotes {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterQuotes", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterRelations {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterRelations", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterResource {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterResource", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterResourceAccount {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterResourceAccount", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterResourcesWithWastePercentage {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterResourcesWithWastePercentage", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_FilterResourceType {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterResourceType", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_OpenAccountUtilization {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_OpenAccountUtilization", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_OpenWbsView {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_OpenWbsView", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_RefreshBenchmarks {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_RefreshBenchmarks", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_RemoveAssembly {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_RemoveAssembly", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_RemoveResource {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_RemoveResource", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_SwapAssembly {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_SwapAssembly", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_SwapResource {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_SwapResource", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_Tools {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_Tools", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_UpdateAssemblies {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_UpdateAssemblies", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_UpdateUniqueAssemblies {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_UpdateUniqueAssemblies", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog_View {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog_View", resourceCulture);
            }
        }
        
        public static string DependentCostItemDialog_Tools {
            get {
                return ResourceManager.GetString("DependentCostItemDialog_Tools", resourceCulture);
            }
        }
        
        public static string DependentCostItemDialog_ToolsBreakCostAllocationLink {
            get {
                return ResourceManager.GetString("DependentCostItemDialog_ToolsBreakCostAllocationLink", resourceCulture);
            }
        }
        
        public static string DependentCostItemDialog_ToolsRestoreDefaultDependencies {
            get {
                return ResourceManager.GetString("DependentCostItemDialog_ToolsRestoreDefaultDependencies", resourceCulture);
            }
        }
        
        public static string DependentCostItemDialog_View {
            get {
                return ResourceManager.GetString("DependentCostItemDialog_View", resourceCulture);
            }
        }
        
        public static string DependentCostItemDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("DependentCostItemDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string DirectReportPrintManager_File {
            get {
                return ResourceManager.GetString("DirectReportPrintManager_File", resourceCulture);
            }
        }
        
        public static string DirectReportPrintManager_PreviewReport {
            get {
                return ResourceManager.GetString("DirectReportPrintManager_PreviewReport", resourceCulture);
            }
        }
        
        public static string DirectReportPrintManager_PrintReport {
            get {
                return ResourceManager.GetString("DirectReportPrintManager_PrintReport", resourceCulture);
            }
        }
        
        public static string EmploymentFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("EmploymentFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string EmploymentFactoryActionConsumer_EditCostItem {
            get {
                return ResourceManager.GetString("EmploymentFactoryActionConsumer_EditCostItem", resourceCulture);
            }
        }
        
        public static string EmploymentFactoryActionConsumer_EditResource {
            get {
                return ResourceManager.GetString("EmploymentFactoryActionConsumer_EditResource", resourceCulture);
            }
        }
        
        public static string EmploymentFactoryActionConsumer_EditResourcePeriods {
            get {
                return ResourceManager.GetString("EmploymentFactoryActionConsumer_EditResourcePeriods", resourceCulture);
            }
        }
        
        public static string EmploymentFactoryActionConsumer_ExplodeResourceAssembly {
            get {
                return ResourceManager.GetString("EmploymentFactoryActionConsumer_ExplodeResourceAssembly", resourceCulture);
            }
        }
        
        public static string EmploymentFactoryActionConsumer_InsertAssembly {
            get {
                return ResourceManager.GetString("EmploymentFactoryActionConsumer_InsertAssembly", resourceCulture);
            }
        }
        
        public static string EmploymentFactoryActionConsumer_InsertResource {
            get {
                return ResourceManager.GetString("EmploymentFactoryActionConsumer_InsertResource", resourceCulture);
            }
        }
        
        public static string EmploymentFactoryActionConsumer_OpenHaulCalculator {
            get {
                return ResourceManager.GetString("EmploymentFactoryActionConsumer_OpenHaulCalculator", resourceCulture);
            }
        }
        
        public static string EmploymentFactoryActionConsumer_Tools {
            get {
                return ResourceManager.GetString("EmploymentFactoryActionConsumer_Tools", resourceCulture);
            }
        }
        
        public static string ExcelGuiHelper_Edit {
            get {
                return ResourceManager.GetString("ExcelGuiHelper_Edit", resourceCulture);
            }
        }
        
        public static string ExcelGuiHelper_LinkToExcel {
            get {
                return ResourceManager.GetString("ExcelGuiHelper_LinkToExcel", resourceCulture);
            }
        }
        
        public static string ExcelGuiHelper_LinkToExcelMany {
            get {
                return ResourceManager.GetString("ExcelGuiHelper_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string ExcelGuiHelper_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("ExcelGuiHelper_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string ExcelRegisterExport_ExportToExcel {
            get {
                return ResourceManager.GetString("ExcelRegisterExport_ExportToExcel", resourceCulture);
            }
        }
        
        public static string ExcelRegisterExport_File {
            get {
                return ResourceManager.GetString("ExcelRegisterExport_File", resourceCulture);
            }
        }
        
        public static string ExpandCollapseController_View {
            get {
                return ResourceManager.GetString("ExpandCollapseController_View", resourceCulture);
            }
        }
        
        public static string ExpandCollapseController_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("ExpandCollapseController_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string ExpandCollapseController_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("ExpandCollapseController_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string ForecastHistoryDialog_ClearFilter {
            get {
                return ResourceManager.GetString("ForecastHistoryDialog_ClearFilter", resourceCulture);
            }
        }
        
        public static string ForecastHistoryDialog_View {
            get {
                return ResourceManager.GetString("ForecastHistoryDialog_View", resourceCulture);
            }
        }
        
        public static string FoundationDataDialog_ConfigurePriceCategories {
            get {
                return ResourceManager.GetString("FoundationDataDialog_ConfigurePriceCategories", resourceCulture);
            }
        }
        
        public static string FoundationDataDialog_CopyFromJob {
            get {
                return ResourceManager.GetString("FoundationDataDialog_CopyFromJob", resourceCulture);
            }
        }
        
        public static string FoundationDataDialog_CopyToLibrary {
            get {
                return ResourceManager.GetString("FoundationDataDialog_CopyToLibrary", resourceCulture);
            }
        }
        
        public static string FoundationDataDialog_Tools {
            get {
                return ResourceManager.GetString("FoundationDataDialog_Tools", resourceCulture);
            }
        }
        
        public static string FoundationDataDialog_View {
            get {
                return ResourceManager.GetString("FoundationDataDialog_View", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedCategory1 {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedCategory1", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedCategory10 {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedCategory10", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedCategory2 {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedCategory2", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedCategory3 {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedCategory3", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedCategory4 {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedCategory4", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedCategory5 {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedCategory5", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedCategory6 {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedCategory6", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedCategory7 {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedCategory7", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedCategory8 {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedCategory8", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedCategory9 {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedCategory9", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedCosts {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedCosts", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedSelectAll {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedSelectAll", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedShow {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedShow", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AccruedUnselectAll {
            get {
                return ResourceManager.GetString("frmMainDialog_AccruedUnselectAll", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ActivateAlternateScenario {
            get {
                return ResourceManager.GetString("frmMainDialog_ActivateAlternateScenario", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AddCut {
            get {
                return ResourceManager.GetString("frmMainDialog_AddCut", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AllowRibbonCustomization {
            get {
                return ResourceManager.GetString("frmMainDialog_AllowRibbonCustomization", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Alternate {
            get {
                return ResourceManager.GetString("frmMainDialog_Alternate", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AssignCostItems {
            get {
                return ResourceManager.GetString("frmMainDialog_AssignCostItems", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AssignCostToAccounts {
            get {
                return ResourceManager.GetString("frmMainDialog_AssignCostToAccounts", resourceCulture);
            }
        }
        
        public static string frmMainDialog_AssignProfitToAccounts {
            get {
                return ResourceManager.GetString("frmMainDialog_AssignProfitToAccounts", resourceCulture);
            }
        }
        
        public static string frmMainDialog_BalancePrices {
            get {
                return ResourceManager.GetString("frmMainDialog_BalancePrices", resourceCulture);
            }
        }
        
        public static string frmMainDialog_BidWizard {
            get {
                return ResourceManager.GetString("frmMainDialog_BidWizard", resourceCulture);
            }
        }
        
        public static string frmMainDialog_CloseAllJobs {
            get {
                return ResourceManager.GetString("frmMainDialog_CloseAllJobs", resourceCulture);
            }
        }
        
        public static string frmMainDialog_CloseJob {
            get {
                return ResourceManager.GetString("frmMainDialog_CloseJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Colors {
            get {
                return ResourceManager.GetString("frmMainDialog_Colors", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ColorsLoad {
            get {
                return ResourceManager.GetString("frmMainDialog_ColorsLoad", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ColorsSave {
            get {
                return ResourceManager.GetString("frmMainDialog_ColorsSave", resourceCulture);
            }
        }
        
        public static string frmMainDialog_CompareAwardCostItems {
            get {
                return ResourceManager.GetString("frmMainDialog_CompareAwardCostItems", resourceCulture);
            }
        }
        
        public static string frmMainDialog_CompareAwardResources {
            get {
                return ResourceManager.GetString("frmMainDialog_CompareAwardResources", resourceCulture);
            }
        }
        
        public static string frmMainDialog_CreateJobSnapshot {
            get {
                return ResourceManager.GetString("frmMainDialog_CreateJobSnapshot", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Currency {
            get {
                return ResourceManager.GetString("frmMainDialog_Currency", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Customize {
            get {
                return ResourceManager.GetString("frmMainDialog_Customize", resourceCulture);
            }
        }
        
        public static string frmMainDialog_CustomizeFromLibSetupMenu {
            get {
                return ResourceManager.GetString("frmMainDialog_CustomizeFromLibSetupMenu", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DefineCostBasis {
            get {
                return ResourceManager.GetString("frmMainDialog_DefineCostBasis", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFAccountCodes {
            get {
                return ResourceManager.GetString("frmMainDialog_DFAccountCodes", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFCostCurves {
            get {
                return ResourceManager.GetString("frmMainDialog_DFCostCurves", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFCraftNames {
            get {
                return ResourceManager.GetString("frmMainDialog_DFCraftNames", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFCurrencies {
            get {
                return ResourceManager.GetString("frmMainDialog_DFCurrencies", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFGeoAreaNames {
            get {
                return ResourceManager.GetString("frmMainDialog_DFGeoAreaNames", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFPriceCategories {
            get {
                return ResourceManager.GetString("frmMainDialog_DFPriceCategories", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFQuantityRollUps {
            get {
                return ResourceManager.GetString("frmMainDialog_DFQuantityRollUps", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFQuoteGrpTags {
            get {
                return ResourceManager.GetString("frmMainDialog_DFQuoteGrpTags", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFResourceFileNames {
            get {
                return ResourceManager.GetString("frmMainDialog_DFResourceFileNames", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFScopeItems {
            get {
                return ResourceManager.GetString("frmMainDialog_DFScopeItems", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFTags {
            get {
                return ResourceManager.GetString("frmMainDialog_DFTags", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFUM {
            get {
                return ResourceManager.GetString("frmMainDialog_DFUM", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFWageZoneNames {
            get {
                return ResourceManager.GetString("frmMainDialog_DFWageZoneNames", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFWbses {
            get {
                return ResourceManager.GetString("frmMainDialog_DFWbses", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFWeatherTags {
            get {
                return ResourceManager.GetString("frmMainDialog_DFWeatherTags", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DFWorkersComp {
            get {
                return ResourceManager.GetString("frmMainDialog_DFWorkersComp", resourceCulture);
            }
        }
        
        public static string frmMainDialog_DirectMarkup {
            get {
                return ResourceManager.GetString("frmMainDialog_DirectMarkup", resourceCulture);
            }
        }
        
        public static string frmMainDialog_English {
            get {
                return ResourceManager.GetString("frmMainDialog_English", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EosImportJob {
            get {
                return ResourceManager.GetString("frmMainDialog_EosImportJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EosImportLibrary {
            get {
                return ResourceManager.GetString("frmMainDialog_EosImportLibrary", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EstDirectCost {
            get {
                return ResourceManager.GetString("frmMainDialog_EstDirectCost", resourceCulture);
            }
        }
        
        public static string frmMainDialog_estimateReports {
            get {
                return ResourceManager.GetString("frmMainDialog_estimateReports", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EstResAssembly {
            get {
                return ResourceManager.GetString("frmMainDialog_EstResAssembly", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EstResChgLabor {
            get {
                return ResourceManager.GetString("frmMainDialog_EstResChgLabor", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EstResChgLabor1 {
            get {
                return ResourceManager.GetString("frmMainDialog_EstResChgLabor1", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EstResConstSupplies {
            get {
                return ResourceManager.GetString("frmMainDialog_EstResConstSupplies", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EstResEquipment {
            get {
                return ResourceManager.GetString("frmMainDialog_EstResEquipment", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EstResEquipment1 {
            get {
                return ResourceManager.GetString("frmMainDialog_EstResEquipment1", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EstResInstalledMach {
            get {
                return ResourceManager.GetString("frmMainDialog_EstResInstalledMach", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EstResInstalledMat {
            get {
                return ResourceManager.GetString("frmMainDialog_EstResInstalledMat", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EstResInstalledMat1 {
            get {
                return ResourceManager.GetString("frmMainDialog_EstResInstalledMat1", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EstResRentalEq {
            get {
                return ResourceManager.GetString("frmMainDialog_EstResRentalEq", resourceCulture);
            }
        }
        
        public static string frmMainDialog_EstResUnique {
            get {
                return ResourceManager.GetString("frmMainDialog_EstResUnique", resourceCulture);
            }
        }
        
        public static string frmMainDialog_executionReports {
            get {
                return ResourceManager.GetString("frmMainDialog_executionReports", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Exit {
            get {
                return ResourceManager.GetString("frmMainDialog_Exit", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ExportBudget {
            get {
                return ResourceManager.GetString("frmMainDialog_ExportBudget", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ExportBudget1 {
            get {
                return ResourceManager.GetString("frmMainDialog_ExportBudget1", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ExportSchedule {
            get {
                return ResourceManager.GetString("frmMainDialog_ExportSchedule", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ExportSchedule1 {
            get {
                return ResourceManager.GetString("frmMainDialog_ExportSchedule1", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ExportTimesheet {
            get {
                return ResourceManager.GetString("frmMainDialog_ExportTimesheet", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ExportTimesheet1 {
            get {
                return ResourceManager.GetString("frmMainDialog_ExportTimesheet1", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ExternalReferences {
            get {
                return ResourceManager.GetString("frmMainDialog_ExternalReferences", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ExternalReferencesCustomize {
            get {
                return ResourceManager.GetString("frmMainDialog_ExternalReferencesCustomize", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileArchive {
            get {
                return ResourceManager.GetString("frmMainDialog_FileArchive", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileArchiveRestore {
            get {
                return ResourceManager.GetString("frmMainDialog_FileArchiveRestore", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileBrowseJobs {
            get {
                return ResourceManager.GetString("frmMainDialog_FileBrowseJobs", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileDelete {
            get {
                return ResourceManager.GetString("frmMainDialog_FileDelete", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileImport {
            get {
                return ResourceManager.GetString("frmMainDialog_FileImport", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileJobsRegister {
            get {
                return ResourceManager.GetString("frmMainDialog_FileJobsRegister", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileMenu {
            get {
                return ResourceManager.GetString("frmMainDialog_FileMenu", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileMerge {
            get {
                return ResourceManager.GetString("frmMainDialog_FileMerge", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileNew {
            get {
                return ResourceManager.GetString("frmMainDialog_FileNew", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileNewBidWizard {
            get {
                return ResourceManager.GetString("frmMainDialog_FileNewBidWizard", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileNewCopyAll {
            get {
                return ResourceManager.GetString("frmMainDialog_FileNewCopyAll", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileNewCopyArchived {
            get {
                return ResourceManager.GetString("frmMainDialog_FileNewCopyArchived", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileNewJob {
            get {
                return ResourceManager.GetString("frmMainDialog_FileNewJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileNewJobFromSnapshot {
            get {
                return ResourceManager.GetString("frmMainDialog_FileNewJobFromSnapshot", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileNewJobFromTemplate {
            get {
                return ResourceManager.GetString("frmMainDialog_FileNewJobFromTemplate", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileRestore {
            get {
                return ResourceManager.GetString("frmMainDialog_FileRestore", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileSnapshotManager {
            get {
                return ResourceManager.GetString("frmMainDialog_FileSnapshotManager", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FileTemplateJobsRegister {
            get {
                return ResourceManager.GetString("frmMainDialog_FileTemplateJobsRegister", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormAccessControl {
            get {
                return ResourceManager.GetString("frmMainDialog_FormAccessControl", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormACUR {
            get {
                return ResourceManager.GetString("frmMainDialog_FormACUR", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormAttachments {
            get {
                return ResourceManager.GetString("frmMainDialog_FormAttachments", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormBudgetContractChanges {
            get {
                return ResourceManager.GetString("frmMainDialog_FormBudgetContractChanges", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormCashFlow {
            get {
                return ResourceManager.GetString("frmMainDialog_FormCashFlow", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormCBS {
            get {
                return ResourceManager.GetString("frmMainDialog_FormCBS", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormCBSLibrary {
            get {
                return ResourceManager.GetString("frmMainDialog_FormCBSLibrary", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormCommitments {
            get {
                return ResourceManager.GetString("frmMainDialog_FormCommitments", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormCompareAwardCostItems {
            get {
                return ResourceManager.GetString("frmMainDialog_FormCompareAwardCostItems", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormCompareAwardResources {
            get {
                return ResourceManager.GetString("frmMainDialog_FormCompareAwardResources", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormCompetitors {
            get {
                return ResourceManager.GetString("frmMainDialog_FormCompetitors", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormCostItemAssemblies {
            get {
                return ResourceManager.GetString("frmMainDialog_FormCostItemAssemblies", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormCostItemAssemblyTables {
            get {
                return ResourceManager.GetString("frmMainDialog_FormCostItemAssemblyTables", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormCostItemBidWizard {
            get {
                return ResourceManager.GetString("frmMainDialog_FormCostItemBidWizard", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormFoundation {
            get {
                return ResourceManager.GetString("frmMainDialog_FormFoundation", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormJobProgress {
            get {
                return ResourceManager.GetString("frmMainDialog_FormJobProgress", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormJobProperties {
            get {
                return ResourceManager.GetString("frmMainDialog_FormJobProperties", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormLibraryWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_FormLibraryWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormPayItem {
            get {
                return ResourceManager.GetString("frmMainDialog_FormPayItem", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormPaymentStatus {
            get {
                return ResourceManager.GetString("frmMainDialog_FormPaymentStatus", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormPBS {
            get {
                return ResourceManager.GetString("frmMainDialog_FormPBS", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormPriceChangesLog {
            get {
                return ResourceManager.GetString("frmMainDialog_FormPriceChangesLog", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormQuote {
            get {
                return ResourceManager.GetString("frmMainDialog_FormQuote", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormResourceAssembly {
            get {
                return ResourceManager.GetString("frmMainDialog_FormResourceAssembly", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormResourceChargeRate {
            get {
                return ResourceManager.GetString("frmMainDialog_FormResourceChargeRate", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormResourceCostDetails {
            get {
                return ResourceManager.GetString("frmMainDialog_FormResourceCostDetails", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormResourceEmployment {
            get {
                return ResourceManager.GetString("frmMainDialog_FormResourceEmployment", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormResourceUtilization {
            get {
                return ResourceManager.GetString("frmMainDialog_FormResourceUtilization", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormRFQ {
            get {
                return ResourceManager.GetString("frmMainDialog_FormRFQ", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Forms {
            get {
                return ResourceManager.GetString("frmMainDialog_Forms", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormSchedule {
            get {
                return ResourceManager.GetString("frmMainDialog_FormSchedule", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormUserRoles {
            get {
                return ResourceManager.GetString("frmMainDialog_FormUserRoles", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormWBSView {
            get {
                return ResourceManager.GetString("frmMainDialog_FormWBSView", resourceCulture);
            }
        }
        
        public static string frmMainDialog_FormWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_FormWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_HDLibraryArchive {
            get {
                return ResourceManager.GetString("frmMainDialog_HDLibraryArchive", resourceCulture);
            }
        }
        
        public static string frmMainDialog_HDLibraryMerge {
            get {
                return ResourceManager.GetString("frmMainDialog_HDLibraryMerge", resourceCulture);
            }
        }
        
        public static string frmMainDialog_HDLibraryRestore {
            get {
                return ResourceManager.GetString("frmMainDialog_HDLibraryRestore", resourceCulture);
            }
        }
        
        public static string frmMainDialog_HelpAbout {
            get {
                return ResourceManager.GetString("frmMainDialog_HelpAbout", resourceCulture);
            }
        }
        
        public static string frmMainDialog_HelpContents {
            get {
                return ResourceManager.GetString("frmMainDialog_HelpContents", resourceCulture);
            }
        }
        
        public static string frmMainDialog_HelpDataMap {
            get {
                return ResourceManager.GetString("frmMainDialog_HelpDataMap", resourceCulture);
            }
        }
        
        public static string frmMainDialog_HelpElraLiaDotCom {
            get {
                return ResourceManager.GetString("frmMainDialog_HelpElraLiaDotCom", resourceCulture);
            }
        }
        
        public static string frmMainDialog_HelpElraLiaUniversity {
            get {
                return ResourceManager.GetString("frmMainDialog_HelpElraLiaUniversity", resourceCulture);
            }
        }
        
        public static string frmMainDialog_HelpMenu {
            get {
                return ResourceManager.GetString("frmMainDialog_HelpMenu", resourceCulture);
            }
        }
        
        public static string frmMainDialog_HelpOffline {
            get {
                return ResourceManager.GetString("frmMainDialog_HelpOffline", resourceCulture);
            }
        }
        
        public static string frmMainDialog_HelpReleaseNotes {
            get {
                return ResourceManager.GetString("frmMainDialog_HelpReleaseNotes", resourceCulture);
            }
        }
        
        public static string frmMainDialog_HelpReleaseNotesOffline {
            get {
                return ResourceManager.GetString("frmMainDialog_HelpReleaseNotesOffline", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ImportTimesheet {
            get {
                return ResourceManager.GetString("frmMainDialog_ImportTimesheet", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ImportTimesheet1 {
            get {
                return ResourceManager.GetString("frmMainDialog_ImportTimesheet1", resourceCulture);
            }
        }
        
        public static string frmMainDialog_IndirectMarkup {
            get {
                return ResourceManager.GetString("frmMainDialog_IndirectMarkup", resourceCulture);
            }
        }
        
        public static string frmMainDialog_JobPayItems {
            get {
                return ResourceManager.GetString("frmMainDialog_JobPayItems", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibAlternates {
            get {
                return ResourceManager.GetString("frmMainDialog_LibAlternates", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibBenchmarking {
            get {
                return ResourceManager.GetString("frmMainDialog_LibBenchmarking", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibBondTable {
            get {
                return ResourceManager.GetString("frmMainDialog_LibBondTable", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibBondTableRibbon {
            get {
                return ResourceManager.GetString("frmMainDialog_LibBondTableRibbon", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibCashFlow {
            get {
                return ResourceManager.GetString("frmMainDialog_LibCashFlow", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibCompetitors {
            get {
                return ResourceManager.GetString("frmMainDialog_LibCompetitors", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibCostBasis {
            get {
                return ResourceManager.GetString("frmMainDialog_LibCostBasis", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibCoverSheet {
            get {
                return ResourceManager.GetString("frmMainDialog_LibCoverSheet", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFAccountCodes {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFAccountCodes", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFCostCurves {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFCostCurves", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFCraftNames {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFCraftNames", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFCurrencies {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFCurrencies", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFGeoAreaNames {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFGeoAreaNames", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFPayrollTypes {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFPayrollTypes", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFPriceCategories {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFPriceCategories", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFQuantityRollUps {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFQuantityRollUps", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFQuoteGrpTags {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFQuoteGrpTags", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFResourceFileNames {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFResourceFileNames", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFScopeItems {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFScopeItems", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFTags {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFTags", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFTimesheetAddons {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFTimesheetAddons", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFUM {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFUM", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFWageZoneNames {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFWageZoneNames", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFWbses {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFWbses", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFWeatherTags {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFWeatherTags", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibDFWorkersComp {
            get {
                return ResourceManager.GetString("frmMainDialog_LibDFWorkersComp", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibEquipmentMaintenance {
            get {
                return ResourceManager.GetString("frmMainDialog_LibEquipmentMaintenance", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibFolderTags {
            get {
                return ResourceManager.GetString("frmMainDialog_LibFolderTags", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibFoundationData {
            get {
                return ResourceManager.GetString("frmMainDialog_LibFoundationData", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibFuel {
            get {
                return ResourceManager.GetString("frmMainDialog_LibFuel", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibIndirectCostItems {
            get {
                return ResourceManager.GetString("frmMainDialog_LibIndirectCostItems", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibJobFinance {
            get {
                return ResourceManager.GetString("frmMainDialog_LibJobFinance", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibJobPricePercentAddon {
            get {
                return ResourceManager.GetString("frmMainDialog_LibJobPricePercentAddon", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibJobProperties {
            get {
                return ResourceManager.GetString("frmMainDialog_LibJobProperties", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibMinoritySetup {
            get {
                return ResourceManager.GetString("frmMainDialog_LibMinoritySetup", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibPayTerms {
            get {
                return ResourceManager.GetString("frmMainDialog_LibPayTerms", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibPrefs {
            get {
                return ResourceManager.GetString("frmMainDialog_LibPrefs", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibPricing {
            get {
                return ResourceManager.GetString("frmMainDialog_LibPricing", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Library {
            get {
                return ResourceManager.GetString("frmMainDialog_Library", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryActualResources {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryActualResources", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryACUR {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryACUR", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryAddressBook {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryAddressBook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryCostItemAssemblies {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryCostItemAssemblies", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryCostItemAssemblyTables {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryCostItemAssemblyTables", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryCostItemBidWizard {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryCostItemBidWizard", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryJobProperties {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryJobProperties", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryPublishedJobs {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryPublishedJobs", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryResourceAssembly {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryResourceAssembly", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryResourceRates {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryResourceRates", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryShiftRateCalculator {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryShiftRateCalculator", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryTimesheets {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryTimesheets", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryTrenchCalculator {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryTrenchCalculator", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryWBSView {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryWBSView", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResChgLabor {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResChgLabor", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResConstSupplies {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResConstSupplies", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResEquipment {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResEquipment", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResInstalledMach {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResInstalledMach", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResInstalledMat {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResInstalledMat", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResRentalEq {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResRentalEq", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResUnique {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResUnique", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibSchedule {
            get {
                return ResourceManager.GetString("frmMainDialog_LibSchedule", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibSecurity {
            get {
                return ResourceManager.GetString("frmMainDialog_LibSecurity", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_LibWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LoadOutputSettings {
            get {
                return ResourceManager.GetString("frmMainDialog_LoadOutputSettings", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LoadSavedViews {
            get {
                return ResourceManager.GetString("frmMainDialog_LoadSavedViews", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ManageSavedViews {
            get {
                return ResourceManager.GetString("frmMainDialog_ManageSavedViews", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Markup {
            get {
                return ResourceManager.GetString("frmMainDialog_Markup", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Metric {
            get {
                return ResourceManager.GetString("frmMainDialog_Metric", resourceCulture);
            }
        }
        
        public static string frmMainDialog_MinimizeAll {
            get {
                return ResourceManager.GetString("frmMainDialog_MinimizeAll", resourceCulture);
            }
        }
        
        public static string frmMainDialog_MsProjectMenuExportProjectFile {
            get {
                return ResourceManager.GetString("frmMainDialog_MsProjectMenuExportProjectFile", resourceCulture);
            }
        }
        
        public static string frmMainDialog_MsProjectMenuOpenProject {
            get {
                return ResourceManager.GetString("frmMainDialog_MsProjectMenuOpenProject", resourceCulture);
            }
        }
        
        public static string frmMainDialog_MsProjectMenuUpdateEstimate {
            get {
                return ResourceManager.GetString("frmMainDialog_MsProjectMenuUpdateEstimate", resourceCulture);
            }
        }
        
        public static string frmMainDialog_MsProjectMenuUpdateProject {
            get {
                return ResourceManager.GetString("frmMainDialog_MsProjectMenuUpdateProject", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Normal {
            get {
                return ResourceManager.GetString("frmMainDialog_Normal", resourceCulture);
            }
        }
        
        public static string frmMainDialog_OpenJob {
            get {
                return ResourceManager.GetString("frmMainDialog_OpenJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_OpenJobWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_OpenJobWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_OpenLibrary {
            get {
                return ResourceManager.GetString("frmMainDialog_OpenLibrary", resourceCulture);
            }
        }
        
        public static string frmMainDialog_OpenLibraryWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_OpenLibraryWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_OutputSettings {
            get {
                return ResourceManager.GetString("frmMainDialog_OutputSettings", resourceCulture);
            }
        }
        
        public static string frmMainDialog_payItemReports {
            get {
                return ResourceManager.GetString("frmMainDialog_payItemReports", resourceCulture);
            }
        }
        
        public static string frmMainDialog_PrepareCoverSheet {
            get {
                return ResourceManager.GetString("frmMainDialog_PrepareCoverSheet", resourceCulture);
            }
        }
        
        public static string frmMainDialog_PrimaveraMenuUpdateEstimate {
            get {
                return ResourceManager.GetString("frmMainDialog_PrimaveraMenuUpdateEstimate", resourceCulture);
            }
        }
        
        public static string frmMainDialog_PrimaveraMenuUpdatePrimavera {
            get {
                return ResourceManager.GetString("frmMainDialog_PrimaveraMenuUpdatePrimavera", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessAdminister {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessAdminister", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessAdministerPrepareBudget {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessAdministerPrepareBudget", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessEstimate {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessEstimate", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessEstimateIndirectCost {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessEstimateIndirectCost", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessEstimateIndirectCostItems {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessEstimateIndirectCostItems", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessEstimateJobFinance {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessEstimateJobFinance", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessEstimateJobPricePercentAddon {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessEstimateJobPricePercentAddon", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessEstimateJobPrimeBond {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessEstimateJobPrimeBond", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessEstimateResourceRates {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessEstimateResourceRates", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJob {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobAlternates {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobAlternates", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobBenchmarking {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobBenchmarking", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobCashFlow {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobCashFlow", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobEquipmentMaintenance {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobEquipmentMaintenance", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobFolderTags {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobFolderTags", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobFuel {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobFuel", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobMinoritySetup {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobMinoritySetup", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobPayTerms {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobPayTerms", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobPricing {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobPricing", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobSchedule {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobSchedule", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobSecurity {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobSecurity", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessMenu {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessMenu", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessPayTerms {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessPayTerms", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessPrice {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessPrice", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessPropertiesJobPrefs {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessPropertiesJobPrefs", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessQuote {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessQuote", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessSetup {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessSetup", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessSetupFoundationSetupData {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessSetupFoundationSetupData", resourceCulture);
            }
        }
        
        public static string frmMainDialog_QuoteRegister {
            get {
                return ResourceManager.GetString("frmMainDialog_QuoteRegister", resourceCulture);
            }
        }
        
        public static string frmMainDialog_quoteReports {
            get {
                return ResourceManager.GetString("frmMainDialog_quoteReports", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Report {
            get {
                return ResourceManager.GetString("frmMainDialog_Report", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportCustom {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportCustom", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportExternal {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportExternal", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportJobFolderContentsBillingRates {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportJobFolderContentsBillingRates", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportJobFolderContentsCostBreakdownStructure {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportJobFolderContentsCostBreakdownStructure", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportJobFolderContentsFoundationSetupData {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportJobFolderContentsFoundationSetupData", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportJobFolderContentsJobTracking {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportJobFolderContentsJobTracking", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportJobFolderContentsPayItemAndProposalRegister {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportJobFolderContentsPayItemAndProposalRegister", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportJobFolderContentsPriceBreakdownStructure {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportJobFolderContentsPriceBreakdownStructure", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportJobFolderContentsQuotes {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportJobFolderContentsQuotes", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportJobFolderContentsResourceRateRegister {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportJobFolderContentsResourceRateRegister", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportLibModule {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportLibModule", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportResourceAssemblies {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportResourceAssemblies", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportSavedViews {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportSavedViews", resourceCulture);
            }
        }
        
        public static string frmMainDialog_RestoreAll {
            get {
                return ResourceManager.GetString("frmMainDialog_RestoreAll", resourceCulture);
            }
        }
        
        public static string frmMainDialog_RFQRegister {
            get {
                return ResourceManager.GetString("frmMainDialog_RFQRegister", resourceCulture);
            }
        }
        
        public static string frmMainDialog_SavedViews {
            get {
                return ResourceManager.GetString("frmMainDialog_SavedViews", resourceCulture);
            }
        }
        
        public static string frmMainDialog_SaveJob {
            get {
                return ResourceManager.GetString("frmMainDialog_SaveJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_SaveOutputSettings {
            get {
                return ResourceManager.GetString("frmMainDialog_SaveOutputSettings", resourceCulture);
            }
        }
        
        public static string frmMainDialog_SaveSavedViews {
            get {
                return ResourceManager.GetString("frmMainDialog_SaveSavedViews", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Settings {
            get {
                return ResourceManager.GetString("frmMainDialog_Settings", resourceCulture);
            }
        }
        
        public static string frmMainDialog_setupReports {
            get {
                return ResourceManager.GetString("frmMainDialog_setupReports", resourceCulture);
            }
        }
        
        public static string frmMainDialog_TemplateJobArchive {
            get {
                return ResourceManager.GetString("frmMainDialog_TemplateJobArchive", resourceCulture);
            }
        }
        
        public static string frmMainDialog_TemplateJobRestore {
            get {
                return ResourceManager.GetString("frmMainDialog_TemplateJobRestore", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Titles {
            get {
                return ResourceManager.GetString("frmMainDialog_Titles", resourceCulture);
            }
        }
        
        public static string frmMainDialog_TitlesLoad {
            get {
                return ResourceManager.GetString("frmMainDialog_TitlesLoad", resourceCulture);
            }
        }
        
        public static string frmMainDialog_TitlesSave {
            get {
                return ResourceManager.GetString("frmMainDialog_TitlesSave", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsBlockSelect {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsBlockSelect", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsCalculator {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsCalculator", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsCreateOriginalBudget {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsCreateOriginalBudget", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsMenu {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsMenu", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsOpenJobWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsOpenJobWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsPublishToJobTracking {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsPublishToJobTracking", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsPublishToWarehouse {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsPublishToWarehouse", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsRefreshUsersGroups {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsRefreshUsersGroups", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsRemoveOriginalBudget {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsRemoveOriginalBudget", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsResetCache {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsResetCache", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsShowUsersInJob {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsShowUsersInJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsSystemBackup {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsSystemBackup", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsSystemRestore {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsSystemRestore", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsTimesheet {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsTimesheet", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsUnpublishToJobTracking {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsUnpublishToJobTracking", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsUnpublishToWarehouse {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsUnpublishToWarehouse", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsUpdateAllJobsFromWorkbooks {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsUpdateAllJobsFromWorkbooks", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsUpdateAllLinks {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsUpdateAllLinks", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsUpdateCurrentJobFromWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsUpdateCurrentJobFromWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsUpdateWorkbookFromCurrentJob {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsUpdateWorkbookFromCurrentJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsUpdateWorkbooksFromAllJobs {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsUpdateWorkbooksFromAllJobs", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsWorkbookMenu {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsWorkbookMenu", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UnitsOfMeasure {
            get {
                return ResourceManager.GetString("frmMainDialog_UnitsOfMeasure", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateAllJobsFromWorkbooks {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateAllJobsFromWorkbooks", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateAllLinks {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateAllLinks", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateCurrentJobFromWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateCurrentJobFromWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateLibraryFromWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateLibraryFromWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateWorkbookFromCurrentJob {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateWorkbookFromCurrentJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateWorkbookFromLibrary {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateWorkbookFromLibrary", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateWorkbooksFromAllJobs {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateWorkbooksFromAllJobs", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UserProfiles {
            get {
                return ResourceManager.GetString("frmMainDialog_UserProfiles", resourceCulture);
            }
        }
        
        public static string frmMainDialog_View {
            get {
                return ResourceManager.GetString("frmMainDialog_View", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowCascade {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowCascade", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowCloseAll {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowCloseAll", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowMenu {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowMenu", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowMenuArrangeAll {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowMenuArrangeAll", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowNavigator {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowNavigator", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowNewMainForm {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowNewMainForm", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowShowMenu {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowShowMenu", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowShowRibbon {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowShowRibbon", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowStartPage {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowStartPage", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowTileHorizonal {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowTileHorizonal", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowTileVertical {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowTileVertical", resourceCulture);
            }
        }
        
        public static string GridClipboardHelper_Edit {
            get {
                return ResourceManager.GetString("GridClipboardHelper_Edit", resourceCulture);
            }
        }
        
        public static string GridClipboardHelper_EditCopy {
            get {
                return ResourceManager.GetString("GridClipboardHelper_EditCopy", resourceCulture);
            }
        }
        
        public static string GridColumnCaptionController_ChangeCaption {
            get {
                return ResourceManager.GetString("GridColumnCaptionController_ChangeCaption", resourceCulture);
            }
        }
        
        public static string GridColumnCaptionController_ResetAllCaptions {
            get {
                return ResourceManager.GetString("GridColumnCaptionController_ResetAllCaptions", resourceCulture);
            }
        }
        
        public static string GridColumnCaptionController_ResetCaption {
            get {
                return ResourceManager.GetString("GridColumnCaptionController_ResetCaption", resourceCulture);
            }
        }
        
        public static string HDYesNoForm_Cancel {
            get {
                return ResourceManager.GetString("HDYesNoForm_Cancel", resourceCulture);
            }
        }
        
        public static string HDYesNoForm_No {
            get {
                return ResourceManager.GetString("HDYesNoForm_No", resourceCulture);
            }
        }
        
        public static string HDYesNoForm_Ok {
            get {
                return ResourceManager.GetString("HDYesNoForm_Ok", resourceCulture);
            }
        }
        
        public static string HDYesNoForm_Yes {
            get {
                return ResourceManager.GetString("HDYesNoForm_Yes", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumer_File {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumer_File", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumer_FileClose {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumer_FileClose", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumer_FileLoad {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumer_FileLoad", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumer_JobStatus {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumer_JobStatus", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumer_Tools {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumer_Tools", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumer_UpgradeAllJobs {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumer_UpgradeAllJobs", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumer_UpgradeJobs {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumer_UpgradeJobs", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_Edit {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_Edit", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_NewExpense {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_NewExpense", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_Edit {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_Edit", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_NewDirectEntry {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_NewDirectEntry", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_View {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_View", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_ViewCurrentBudget {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_ViewCurrentBudget", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_ViewCurrentEstimate {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_ViewCurrentEstimate", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_ViewDB {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_ViewDB", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_DataSource {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_DataSource", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_DownloadTimesheets {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_DownloadTimesheets", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_EditPlugForecastSelected {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_EditPlugForecastSelected", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingAsBuiltActualResource {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAsBuiltActualResource", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingAsBuiltCostRange {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAsBuiltCostRange", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingAsBuiltDateRange {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAsBuiltDateRange", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingAsBuiltExpenseTag {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAsBuiltExpenseTag", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingAsBuiltResource {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAsBuiltResource", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingAsBuiltTimesheetTag {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAsBuiltTimesheetTag", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingAssembly {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAssembly", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingByUtilizedHasAsBuiltEntries {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingByUtilizedHasAsBuiltEntries", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingCBSLevel {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingCBSLevel", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingClear {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingClear", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingLeaves {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingLeaves", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingNonLeaves {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingNonLeaves", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_FilterJobTrackingResource {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingResource", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_SetAsBuiltDates {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_SetAsBuiltDates", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_SetForecastMethod {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_SetForecastMethod", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_SetForecastMethodSelected {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_SetForecastMethodSelected", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_SetProductionDriver {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_SetProductionDriver", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_SetProductionDriverSelected {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_SetProductionDriverSelected", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_SetRangeOption {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_SetRangeOption", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_SetRangeOptionSelected {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_SetRangeOptionSelected", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_Tools {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_Tools", resourceCulture);
            }
        }
        
        public static string JobProgressRegisterDialog_View {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_View", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_File {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_File", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_FileCreate {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_FileCreate", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_FileDelete {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_FileDelete", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_FileDeleteAll {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_FileDeleteAll", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_FileEdit {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_FileEdit", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_FileLoad {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_FileLoad", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_FilePrint {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_FilePrint", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_FilePrintPreview {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_FilePrintPreview", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_FilterClear {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_FilterClear", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_FilterJobsWithSnapshots {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_FilterJobsWithSnapshots", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_SnapshotAdministrator {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_SnapshotAdministrator", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_Tools {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_Tools", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_ToolsCreateNewJobFromSnapshot {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_ToolsCreateNewJobFromSnapshot", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_View {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_View", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string JobSnapshotManagerDialog_ViewRefresh {
            get {
                return ResourceManager.GetString("JobSnapshotManagerDialog_ViewRefresh", resourceCulture);
            }
        }
        
        public static string PayItemDialog_ActivateAlternateScenario {
            get {
                return ResourceManager.GetString("PayItemDialog_ActivateAlternateScenario", resourceCulture);
            }
        }
        
        public static string PayItemDialog_AutoPrice {
            get {
                return ResourceManager.GetString("PayItemDialog_AutoPrice", resourceCulture);
            }
        }
        
        public static string PayItemDialog_BalancedBid {
            get {
                return ResourceManager.GetString("PayItemDialog_BalancedBid", resourceCulture);
            }
        }
        
        public static string PayItemDialog_BalancedHitTarget {
            get {
                return ResourceManager.GetString("PayItemDialog_BalancedHitTarget", resourceCulture);
            }
        }
        
        public static string PayItemDialog_BalancedUnitPrice {
            get {
                return ResourceManager.GetString("PayItemDialog_BalancedUnitPrice", resourceCulture);
            }
        }
        
        public static string PayItemDialog_BidWizard {
            get {
                return ResourceManager.GetString("PayItemDialog_BidWizard", resourceCulture);
            }
        }
        
        public static string PayItemDialog_ConfigurePriceCategories {
            get {
                return ResourceManager.GetString("PayItemDialog_ConfigurePriceCategories", resourceCulture);
            }
        }
        
        public static string PayItemDialog_Custom {
            get {
                return ResourceManager.GetString("PayItemDialog_Custom", resourceCulture);
            }
        }
        
        public static string PayItemDialog_Data {
            get {
                return ResourceManager.GetString("PayItemDialog_Data", resourceCulture);
            }
        }
        
        public static string PayItemDialog_DataImportDotPayItem {
            get {
                return ResourceManager.GetString("PayItemDialog_DataImportDotPayItem", resourceCulture);
            }
        }
        
        public static string PayItemDialog_DirectCost {
            get {
                return ResourceManager.GetString("PayItemDialog_DirectCost", resourceCulture);
            }
        }
        
        public static string PayItemDialog_HDSupportLayout {
            get {
                return ResourceManager.GetString("PayItemDialog_HDSupportLayout", resourceCulture);
            }
        }
        
        public static string PayItemDialog_OverwriteLockedPrices {
            get {
                return ResourceManager.GetString("PayItemDialog_OverwriteLockedPrices", resourceCulture);
            }
        }
        
        public static string PayItemDialog_ResetRoundingPrecision {
            get {
                return ResourceManager.GetString("PayItemDialog_ResetRoundingPrecision", resourceCulture);
            }
        }
        
        public static string PayItemDialog_TogglePriceLocks {
            get {
                return ResourceManager.GetString("PayItemDialog_TogglePriceLocks", resourceCulture);
            }
        }
        
        public static string PayItemDialog_ToggleQuantityLocks {
            get {
                return ResourceManager.GetString("PayItemDialog_ToggleQuantityLocks", resourceCulture);
            }
        }
        
        public static string PayItemDialog_ToggleViewAlternateScenarios {
            get {
                return ResourceManager.GetString("PayItemDialog_ToggleViewAlternateScenarios", resourceCulture);
            }
        }
        
        public static string PayItemDialog_Tools {
            get {
                return ResourceManager.GetString("PayItemDialog_Tools", resourceCulture);
            }
        }
        
        public static string PayItemDialog_UnBalancedHitTarget {
            get {
                return ResourceManager.GetString("PayItemDialog_UnBalancedHitTarget", resourceCulture);
            }
        }
        
        public static string PayItemDialog_View {
            get {
                return ResourceManager.GetString("PayItemDialog_View", resourceCulture);
            }
        }
        
        public static string PayItemFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("PayItemFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string PayItemFactoryActionConsumer_Insert {
            get {
                return ResourceManager.GetString("PayItemFactoryActionConsumer_Insert", resourceCulture);
            }
        }
        
        public static string PayItemFactoryActionConsumer_InsertSubordinate {
            get {
                return ResourceManager.GetString("PayItemFactoryActionConsumer_InsertSubordinate", resourceCulture);
            }
        }
        
        public static string PayItemFactoryActionConsumer_ToggleSuspended {
            get {
                return ResourceManager.GetString("PayItemFactoryActionConsumer_ToggleSuspended", resourceCulture);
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
        
        public static string PaymentStatusDialog_ToggleIsBilledEditable {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_ToggleIsBilledEditable", resourceCulture);
            }
        }
        
        public static string PaymentStatusDialog_Tools {
            get {
                return ResourceManager.GetString("PaymentStatusDialog_Tools", resourceCulture);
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
        
        public static string PaymentStatusNewDialog_Tools {
            get {
                return ResourceManager.GetString("PaymentStatusNewDialog_Tools", resourceCulture);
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
        
        public static string PBSDialog_ActivateAlternateScenario {
            get {
                return ResourceManager.GetString("PBSDialog_ActivateAlternateScenario", resourceCulture);
            }
        }
        
        public static string PBSDialog_Edit {
            get {
                return ResourceManager.GetString("PBSDialog_Edit", resourceCulture);
            }
        }
        
        public static string PBSDialog_EditOpenItem {
            get {
                return ResourceManager.GetString("PBSDialog_EditOpenItem", resourceCulture);
            }
        }
        
        public static string PBSDialog_Tools {
            get {
                return ResourceManager.GetString("PBSDialog_Tools", resourceCulture);
            }
        }
        
        public static string PBSDialog_View {
            get {
                return ResourceManager.GetString("PBSDialog_View", resourceCulture);
            }
        }
        
        public static string PeriodResourceQuantityDialog_ReSpreadSelected {
            get {
                return ResourceManager.GetString("PeriodResourceQuantityDialog_ReSpreadSelected", resourceCulture);
            }
        }
        
        public static string PeriodResourceQuantityDialog_ReSpreadSelectedAll {
            get {
                return ResourceManager.GetString("PeriodResourceQuantityDialog_ReSpreadSelectedAll", resourceCulture);
            }
        }
        
        public static string PeriodResourceQuantityDialog_ReSpreadSelectedContributing {
            get {
                return ResourceManager.GetString("PeriodResourceQuantityDialog_ReSpreadSelectedContributing", resourceCulture);
            }
        }
        
        public static string PeriodResourceQuantityDialog_ReSpreadWithDialog {
            get {
                return ResourceManager.GetString("PeriodResourceQuantityDialog_ReSpreadWithDialog", resourceCulture);
            }
        }
        
        public static string ProgressItemDetailExpenseFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenseFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string ProgressItemPlugForecastFactoryActionConsumer_SetAsForecastDriver {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastFactoryActionConsumer_SetAsForecastDriver", resourceCulture);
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
        
        public static string ProgressItemPlugForecastRegisterDialog_View {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialog_View", resourceCulture);
            }
        }
        
        public static string PublishedJobFactoryActionConsumer_AddActualResources {
            get {
                return ResourceManager.GetString("PublishedJobFactoryActionConsumer_AddActualResources", resourceCulture);
            }
        }
        
        public static string PublishedJobFactoryActionConsumer_Tools {
            get {
                return ResourceManager.GetString("PublishedJobFactoryActionConsumer_Tools", resourceCulture);
            }
        }
        
        public static string QuoteDialog_CopyQuotes {
            get {
                return ResourceManager.GetString("QuoteDialog_CopyQuotes", resourceCulture);
            }
        }
        
        public static string QuoteDialog_Tools {
            get {
                return ResourceManager.GetString("QuoteDialog_Tools", resourceCulture);
            }
        }
        
        public static string QuoteFactoryActionConsumer_CreateCommitment {
            get {
                return ResourceManager.GetString("QuoteFactoryActionConsumer_CreateCommitment", resourceCulture);
            }
        }
        
        public static string QuoteFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("QuoteFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string QuoteFactoryActionConsumer_IgnoreDoNotUse {
            get {
                return ResourceManager.GetString("QuoteFactoryActionConsumer_IgnoreDoNotUse", resourceCulture);
            }
        }
        
        public static string QuoteFactoryActionConsumer_IgnoreNonCompliant {
            get {
                return ResourceManager.GetString("QuoteFactoryActionConsumer_IgnoreNonCompliant", resourceCulture);
            }
        }
        
        public static string QuoteFactoryActionConsumer_Refresh {
            get {
                return ResourceManager.GetString("QuoteFactoryActionConsumer_Refresh", resourceCulture);
            }
        }
        
        public static string QuoteFactoryActionConsumer_RefreshAll {
            get {
                return ResourceManager.GetString("QuoteFactoryActionConsumer_RefreshAll", resourceCulture);
            }
        }
        
        public static string QuoteItemFactoryActionConsumer_AddToNewPackage {
            get {
                return ResourceManager.GetString("QuoteItemFactoryActionConsumer_AddToNewPackage", resourceCulture);
            }
        }
        
        public static string QuoteItemFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("QuoteItemFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string QuoteItemFactoryActionConsumer_Refresh {
            get {
                return ResourceManager.GetString("QuoteItemFactoryActionConsumer_Refresh", resourceCulture);
            }
        }
        
        public static string QuoteItemFactoryActionConsumer_UnitPriceFromCurrentBudget {
            get {
                return ResourceManager.GetString("QuoteItemFactoryActionConsumer_UnitPriceFromCurrentBudget", resourceCulture);
            }
        }
        
        public static string QuoteItemFactoryActionConsumer_UnitPriceFromDetail {
            get {
                return ResourceManager.GetString("QuoteItemFactoryActionConsumer_UnitPriceFromDetail", resourceCulture);
            }
        }
        
        public static string QuoteItemFactoryActionConsumer_UnitPriceFromOriginalBudget {
            get {
                return ResourceManager.GetString("QuoteItemFactoryActionConsumer_UnitPriceFromOriginalBudget", resourceCulture);
            }
        }
        
        public static string QuoteItemFactoryActionConsumer_UnitPriceFromPlug {
            get {
                return ResourceManager.GetString("QuoteItemFactoryActionConsumer_UnitPriceFromPlug", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_CreateCommitment {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_CreateCommitment", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_Edit {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_Edit", resourceCulture);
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
        
        public static string QuoteRecordDialog_View {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_View", resourceCulture);
            }
        }
        
        public static string QuoteRecordDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("QuoteRecordDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("ResourceAssemblyFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyFactoryActionConsumer_InsertResource {
            get {
                return ResourceManager.GetString("ResourceAssemblyFactoryActionConsumer_InsertResource", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMemberFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("ResourceAssemblyMemberFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyMemberFactoryActionConsumer_InsertResource {
            get {
                return ResourceManager.GetString("ResourceAssemblyMemberFactoryActionConsumer_InsertResource", resourceCulture);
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
        
        public static string ResourceAssemblyRegisterDialog_Tools {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_Tools", resourceCulture);
            }
        }
        
        public static string ResourceAssemblyRegisterDialog_View {
            get {
                return ResourceManager.GetString("ResourceAssemblyRegisterDialog_View", resourceCulture);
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
        
        public static string ResourceEmploymentRecordDialog_Tools {
            get {
                return ResourceManager.GetString("ResourceEmploymentRecordDialog_Tools", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRecordDialog_View {
            get {
                return ResourceManager.GetString("ResourceEmploymentRecordDialog_View", resourceCulture);
            }
        }
        
        public static string ResourceEmploymentRecordDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("ResourceEmploymentRecordDialog_ViewDefaultDataBlocks", resourceCulture);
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
        
        public static string ResourceEmploymentRegisterDialog_Tools {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_Tools", resourceCulture);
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
        
        public static string ResourceEmploymentRegisterDialog_View {
            get {
                return ResourceManager.GetString("ResourceEmploymentRegisterDialog_View", resourceCulture);
            }
        }
        
        public static string ResourceFactoryActionConsumer_CopyToResourceFile {
            get {
                return ResourceManager.GetString("ResourceFactoryActionConsumer_CopyToResourceFile", resourceCulture);
            }
        }
        
        public static string ResourceFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("ResourceFactoryActionConsumer_Edit", resourceCulture);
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
        
        public static string ResourceRegisterDialog_CostDetails {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_CostDetails", resourceCulture);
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
        
        public static string ResourceRegisterDialog_FilterUtilized {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_FilterUtilized", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_Tools {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_Tools", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_Utilization {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_Utilization", resourceCulture);
            }
        }
        
        public static string ResourceRegisterDialog_View {
            get {
                return ResourceManager.GetString("ResourceRegisterDialog_View", resourceCulture);
            }
        }
        
        public static string ResourceUtilizationRegisterDialog_File {
            get {
                return ResourceManager.GetString("ResourceUtilizationRegisterDialog_File", resourceCulture);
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
        
        public static string ResourceUtilizationRegisterDialog_Tools {
            get {
                return ResourceManager.GetString("ResourceUtilizationRegisterDialog_Tools", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_CreateQuote {
            get {
                return ResourceManager.GetString("RFQRecordDialog_CreateQuote", resourceCulture);
            }
        }
        
        public static string RFQRecordDialog_Process {
            get {
                return ResourceManager.GetString("RFQRecordDialog_Process", resourceCulture);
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
        
        public static string RoleFactoryActionConsumer_AddUsersOrGroups {
            get {
                return ResourceManager.GetString("RoleFactoryActionConsumer_AddUsersOrGroups", resourceCulture);
            }
        }
        
        public static string RoleFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("RoleFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string RoleFactoryActionConsumer_View {
            get {
                return ResourceManager.GetString("RoleFactoryActionConsumer_View", resourceCulture);
            }
        }
        
        public static string RoleFactoryActionConsumer_ViewUsers {
            get {
                return ResourceManager.GetString("RoleFactoryActionConsumer_ViewUsers", resourceCulture);
            }
        }
        
        public static string SessionRecapDialog_File {
            get {
                return ResourceManager.GetString("SessionRecapDialog_File", resourceCulture);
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
        
        public static string SessionRecapDialog_View {
            get {
                return ResourceManager.GetString("SessionRecapDialog_View", resourceCulture);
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
        
        public static string ShiftRateCalculatorDialog_File {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorDialog_File", resourceCulture);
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
        
        public static string ShiftRateCalculatorDialog_Tools {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorDialog_Tools", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_Edit {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_Edit", resourceCulture);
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
        
        public static string TemplateJobRegisterDialog_File {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_File", resourceCulture);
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
        
        public static string TemplateJobRegisterDialog_Tools {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_Tools", resourceCulture);
            }
        }
        
        public static string TemplateJobRegisterDialog_ToolsCreateTemplateFromJob {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialog_ToolsCreateTemplateFromJob", resourceCulture);
            }
        }
        
        public static string TimesheetExpenseFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("TimesheetExpenseFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_ApproveAndPublish {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_ApproveAndPublish", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_CreateRevision {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_CreateRevision", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_Data {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_Data", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_DataPublishAllApproved {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_DataPublishAllApproved", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_DataPublishAllFlagged {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_DataPublishAllFlagged", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_DataPublishAllSelected {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_DataPublishAllSelected", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_DataPublishApproved {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_DataPublishApproved", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_DataPublishSelected {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_DataPublishSelected", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_Edit {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_Edit", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_File {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_File", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_NewFromAssignments {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_NewFromAssignments", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_PrintRecord {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_PrintRecord", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_PublishFromCurrentlyLoadedTimesheets {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_PublishFromCurrentlyLoadedTimesheets", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_PublishNow {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_PublishNow", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_SetStatusApprove {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_SetStatusApprove", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_SetStatusReject {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_SetStatusReject", resourceCulture);
            }
        }
        
        public static string TimesheetFactoryActionConsumer_SetStatusSubmit {
            get {
                return ResourceManager.GetString("TimesheetFactoryActionConsumer_SetStatusSubmit", resourceCulture);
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
        
        public static string TimesheetRecordDialog_Edit {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_Edit", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_File {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_File", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_PrintRecord {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_PrintRecord", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_RestoreDefaultLayout {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_RestoreDefaultLayout", resourceCulture);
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
        
        public static string TimesheetRecordDialog_View {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_View", resourceCulture);
            }
        }
        
        public static string TimesheetRecordDialog_ViewTimeGridColumns {
            get {
                return ResourceManager.GetString("TimesheetRecordDialog_ViewTimeGridColumns", resourceCulture);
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
        
        public static string TimesheetRegisterDialog_EmployeeTime {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_EmployeeTime", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_FilterTimesheets {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_FilterTimesheets", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_Refresh {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_Refresh", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_TimesheetExpenses {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_TimesheetExpenses", resourceCulture);
            }
        }
        
        public static string TimesheetRegisterDialog_View {
            get {
                return ResourceManager.GetString("TimesheetRegisterDialog_View", resourceCulture);
            }
        }
        
        public static string TreeCost_CollapseAll {
            get {
                return ResourceManager.GetString("TreeCost_CollapseAll", resourceCulture);
            }
        }
        
        public static string TreeCost_ExpandAll {
            get {
                return ResourceManager.GetString("TreeCost_ExpandAll", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_Tools {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_Tools", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_ToolsRestoreDefaultDependencies {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_ToolsRestoreDefaultDependencies", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_View {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_View", resourceCulture);
            }
        }
        
        public static string UtilizationDependentCostItemDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("UtilizationDependentCostItemDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_View {
            get {
                return ResourceManager.GetString("WbsRecordDialog_View", resourceCulture);
            }
        }
        
        public static string WbsRecordDialog_ViewDefaultDataBlocks {
            get {
                return ResourceManager.GetString("WbsRecordDialog_ViewDefaultDataBlocks", resourceCulture);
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
        
        public static string WbsViewRegisterDialog_HDSupportLayout {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_HDSupportLayout", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_View {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_View", resourceCulture);
            }
        }
    }
}
