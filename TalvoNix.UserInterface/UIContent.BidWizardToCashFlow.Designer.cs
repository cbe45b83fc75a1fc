namespace TalvoNix.UserInterface {
    public partial class UIContent {
        
        public static string BidWizardErrorSelectMatchingField {
            get {
                return ResourceManager.GetString("BidWizardErrorSelectMatchingField", resourceCulture);
            }
        }
        
        public static string BidWizardErrorSelectMergeOption {
            get {
                return ResourceManager.GetString("BidWizardErrorSelectMergeOption", resourceCulture);
            }
        }
        
        public static string BidWizardErrorSourceCostItemEqualsDestination {
            get {
                return ResourceManager.GetString("BidWizardErrorSourceCostItemEqualsDestination", resourceCulture);
            }
        }
        
        public static string BidWizardJobLockReasonCreateJob {
            get {
                return ResourceManager.GetString("BidWizardJobLockReasonCreateJob", resourceCulture);
            }
        }
        
        public static string BidWizardLabelTextCopyFromSourceJob {
            get {
                return ResourceManager.GetString("BidWizardLabelTextCopyFromSourceJob", resourceCulture);
            }
        }
        
        public static string BidWizardLabelTextCopyResourceFromJob {
            get {
                return ResourceManager.GetString("BidWizardLabelTextCopyResourceFromJob", resourceCulture);
            }
        }
        
        public static string BidWizardLabelTextCopyResources {
            get {
                return ResourceManager.GetString("BidWizardLabelTextCopyResources", resourceCulture);
            }
        }
        
        public static string BidWizardLabelTextCopyResourcesFromSourceJob {
            get {
                return ResourceManager.GetString("BidWizardLabelTextCopyResourcesFromSourceJob", resourceCulture);
            }
        }
        
        public static string BidWizardLabelTextImport {
            get {
                return ResourceManager.GetString("BidWizardLabelTextImport", resourceCulture);
            }
        }
        
        public static string BidWizardLabelTextSourceJob {
            get {
                return ResourceManager.GetString("BidWizardLabelTextSourceJob", resourceCulture);
            }
        }
        
        public static string BidWizardLabelTextSourceJobs {
            get {
                return ResourceManager.GetString("BidWizardLabelTextSourceJobs", resourceCulture);
            }
        }
        
        public static string BidWizardLookupTextSelectSourceJob {
            get {
                return ResourceManager.GetString("BidWizardLookupTextSelectSourceJob", resourceCulture);
            }
        }
        
        public static string BidWizardLumpSumUM {
            get {
                return ResourceManager.GetString("BidWizardLumpSumUM", resourceCulture);
            }
        }
        
        public static string BidWizardMessageCopyCostItems {
            get {
                return ResourceManager.GetString("BidWizardMessageCopyCostItems", resourceCulture);
            }
        }
        
        public static string BidWizardMessageCopyCostItemsOrDetails {
            get {
                return ResourceManager.GetString("BidWizardMessageCopyCostItemsOrDetails", resourceCulture);
            }
        }
        
        public static string BidWizardMessagePayItemsNotAddedCurrentBudget {
            get {
                return ResourceManager.GetString("BidWizardMessagePayItemsNotAddedCurrentBudget", resourceCulture);
            }
        }
        
        public static string BidWizardMessageSelectSourceJob {
            get {
                return ResourceManager.GetString("BidWizardMessageSelectSourceJob", resourceCulture);
            }
        }
        
        public static string BidWizardMessageWarnMultipleJobPerformance {
            get {
                return ResourceManager.GetString("BidWizardMessageWarnMultipleJobPerformance", resourceCulture);
            }
        }
        
        public static string BidWizardPayItemsSourceWbsColumn {
            get {
                return ResourceManager.GetString("BidWizardPayItemsSourceWbsColumn", resourceCulture);
            }
        }
        
        public static string BidWizardPayItemUnassigned {
            get {
                return ResourceManager.GetString("BidWizardPayItemUnassigned", resourceCulture);
            }
        }
        
        public static string BidWizardProgressStepAddSubordinates {
            get {
                return ResourceManager.GetString("BidWizardProgressStepAddSubordinates", resourceCulture);
            }
        }
        
        public static string BidWizardProgressStepSkipped {
            get {
                return ResourceManager.GetString("BidWizardProgressStepSkipped", resourceCulture);
            }
        }
        
        public static string BidWizardProgressTitleAddSubordinates {
            get {
                return ResourceManager.GetString("BidWizardProgressTitleAddSubordinates", resourceCulture);
            }
        }
        
        public static string BidWizardProgressTitleImportingPayItems {
            get {
                return ResourceManager.GetString("BidWizardProgressTitleImportingPayItems", resourceCulture);
            }
        }
        
        public static string BidWizardPromptMakeBranch {
            get {
                return ResourceManager.GetString("BidWizardPromptMakeBranch", resourceCulture);
            }
        }
        
        public static string BidWizardPromptOverwriteMatchingData {
            get {
                return ResourceManager.GetString("BidWizardPromptOverwriteMatchingData", resourceCulture);
            }
        }
        
        public static string BidWizardPromptRevertQuantities {
            get {
                return ResourceManager.GetString("BidWizardPromptRevertQuantities", resourceCulture);
            }
        }
        
        public static string BidWizardPromptRevertQuantitiesTitle {
            get {
                return ResourceManager.GetString("BidWizardPromptRevertQuantitiesTitle", resourceCulture);
            }
        }
        
        public static string BidWizardRadioButtonTextCopyFromJob {
            get {
                return ResourceManager.GetString("BidWizardRadioButtonTextCopyFromJob", resourceCulture);
            }
        }
        
        public static string BidWizardRadioButtonTextCopyFromSourceJob {
            get {
                return ResourceManager.GetString("BidWizardRadioButtonTextCopyFromSourceJob", resourceCulture);
            }
        }
        
        public static string BidWizardRadioButtonTextCopyFromSourceJobUnavailable {
            get {
                return ResourceManager.GetString("BidWizardRadioButtonTextCopyFromSourceJobUnavailable", resourceCulture);
            }
        }
        
        public static string BooleanFalse {
            get {
                return ResourceManager.GetString("BooleanFalse", resourceCulture);
            }
        }
        
        public static string BooleanTrue {
            get {
                return ResourceManager.GetString("BooleanTrue", resourceCulture);
            }
        }
        
        public static string BrowserDialogBubbleHelp {
            get {
                return ResourceManager.GetString("BrowserDialogBubbleHelp", resourceCulture);
            }
        }
        
        public static string BrowserDialogErrorBuildingSummary {
            get {
                return ResourceManager.GetString("BrowserDialogErrorBuildingSummary", resourceCulture);
            }
        }
        
        public static string BrowserDialogErrorJobPreviousVersion {
            get {
                return ResourceManager.GetString("BrowserDialogErrorJobPreviousVersion", resourceCulture);
            }
        }
        
        public static string BrowserDialogErrorPreviousVersion {
            get {
                return ResourceManager.GetString("BrowserDialogErrorPreviousVersion", resourceCulture);
            }
        }
        
        public static string BrowserDialogErrorPreviousVersionTitle {
            get {
                return ResourceManager.GetString("BrowserDialogErrorPreviousVersionTitle", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnAverageTotalCost {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnAverageTotalCost", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnAverageTotalHours {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnAverageTotalHours", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnAverageUnitCost {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnAverageUnitCost", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnCurrency {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnCurrency", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnHighTotalCost {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnHighTotalCost", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnHighTotalHours {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnHighTotalHours", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnHighUnitCost {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnHighUnitCost", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnHours {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnHours", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnLowTotalCost {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnLowTotalCost", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnLowTotalHours {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnLowTotalHours", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnLowUnitCost {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnLowUnitCost", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnQuantity {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnQuantity", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnSystemBaseCurrency {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnSystemBaseCurrency", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnTotalCost {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnTotalCost", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnUnitCost {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnUnitCost", resourceCulture);
            }
        }
        
        public static string BrowserDialogGridColumnUnitOfMeasure {
            get {
                return ResourceManager.GetString("BrowserDialogGridColumnUnitOfMeasure", resourceCulture);
            }
        }
        
        public static string BrowserDialogJobTypeArchive {
            get {
                return ResourceManager.GetString("BrowserDialogJobTypeArchive", resourceCulture);
            }
        }
        
        public static string BrowserDialogJobTypeSnapshot {
            get {
                return ResourceManager.GetString("BrowserDialogJobTypeSnapshot", resourceCulture);
            }
        }
        
        public static string BrowserDialogProgressStepCalculating {
            get {
                return ResourceManager.GetString("BrowserDialogProgressStepCalculating", resourceCulture);
            }
        }
        
        public static string BrowserDialogProgressStepCostItems {
            get {
                return ResourceManager.GetString("BrowserDialogProgressStepCostItems", resourceCulture);
            }
        }
        
        public static string BrowserDialogProgressStepCreatingGrid {
            get {
                return ResourceManager.GetString("BrowserDialogProgressStepCreatingGrid", resourceCulture);
            }
        }
        
        public static string BrowserDialogProgressStepMatching {
            get {
                return ResourceManager.GetString("BrowserDialogProgressStepMatching", resourceCulture);
            }
        }
        
        public static string BrowserDialogProgressSubtitleCostItems {
            get {
                return ResourceManager.GetString("BrowserDialogProgressSubtitleCostItems", resourceCulture);
            }
        }
        
        public static string BrowserDialogProgressTitlePreparing {
            get {
                return ResourceManager.GetString("BrowserDialogProgressTitlePreparing", resourceCulture);
            }
        }
        
        public static string BrowserDialogProgressTitleReading {
            get {
                return ResourceManager.GetString("BrowserDialogProgressTitleReading", resourceCulture);
            }
        }
        
        public static string BrowserDialogProgressTitleSummarizing {
            get {
                return ResourceManager.GetString("BrowserDialogProgressTitleSummarizing", resourceCulture);
            }
        }
        
        public static string BrowserDialogPromptUpgradeJobText {
            get {
                return ResourceManager.GetString("BrowserDialogPromptUpgradeJobText", resourceCulture);
            }
        }
        
        public static string BrowserDialogPromptUpgradeJobTitle {
            get {
                return ResourceManager.GetString("BrowserDialogPromptUpgradeJobTitle", resourceCulture);
            }
        }
        
        public static string BrowserDialogReportTitle {
            get {
                return ResourceManager.GetString("BrowserDialogReportTitle", resourceCulture);
            }
        }
        
        public static string BrowserDialogTreeNodeMasterCBS {
            get {
                return ResourceManager.GetString("BrowserDialogTreeNodeMasterCBS", resourceCulture);
            }
        }
        
        public static string BrowserMatchingCriteriaAllItems {
            get {
                return ResourceManager.GetString("BrowserMatchingCriteriaAllItems", resourceCulture);
            }
        }
        
        public static string BrowserMatchingCriteriaAllJobs {
            get {
                return ResourceManager.GetString("BrowserMatchingCriteriaAllJobs", resourceCulture);
            }
        }
        
        public static string BrowserMatchingCriteriaDialogErrorChooseField {
            get {
                return ResourceManager.GetString("BrowserMatchingCriteriaDialogErrorChooseField", resourceCulture);
            }
        }
        
        public static string BrowserMatchingCriteriaOneJob {
            get {
                return ResourceManager.GetString("BrowserMatchingCriteriaOneJob", resourceCulture);
            }
        }
        
        public static string BrowserMatchingResolutionDialogBubbleHelp {
            get {
                return ResourceManager.GetString("BrowserMatchingResolutionDialogBubbleHelp", resourceCulture);
            }
        }
        
        public static string BubbleHelpAccountHierarchyParentRuleViolated {
            get {
                return ResourceManager.GetString("BubbleHelpAccountHierarchyParentRuleViolated", resourceCulture);
            }
        }
        
        public static string BubbleHelpAssignPiToCiMessage {
            get {
                return ResourceManager.GetString("BubbleHelpAssignPiToCiMessage", resourceCulture);
            }
        }
        
        public static string BubbleHelpFindNext {
            get {
                return ResourceManager.GetString("BubbleHelpFindNext", resourceCulture);
            }
        }
        
        public static string BubbleHelpInfoMessage {
            get {
                return ResourceManager.GetString("BubbleHelpInfoMessage", resourceCulture);
            }
        }
        
        public static string BubbleHelpLabelClickHere {
            get {
                return ResourceManager.GetString("BubbleHelpLabelClickHere", resourceCulture);
            }
        }
        
        public static string BubbleHelpTrenchUMMessage {
            get {
                return ResourceManager.GetString("BubbleHelpTrenchUMMessage", resourceCulture);
            }
        }
        
        public static string BudgetAnotherUserCreatingOrDeleting {
            get {
                return ResourceManager.GetString("BudgetAnotherUserCreatingOrDeleting", resourceCulture);
            }
        }
        
        public static string BudgetAnotherUserCreatingOrDeletingDetails {
            get {
                return ResourceManager.GetString("BudgetAnotherUserCreatingOrDeletingDetails", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetailColumnCaptionCostCategoryCurrentTotalCost {
            get {
                return ResourceManager.GetString("BudgetChangeDetailColumnCaptionCostCategoryCurrentTotalCost", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetailColumnCaptionCostCategoryTotalCost {
            get {
                return ResourceManager.GetString("BudgetChangeDetailColumnCaptionCostCategoryTotalCost", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetailFactoryErrorCannotRestoreBecauseNoBudgetItem {
            get {
                return ResourceManager.GetString("BudgetChangeDetailFactoryErrorCannotRestoreBecauseNoBudgetItem", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetailFactoryErrorCannotRestoreBecauseNoChange {
            get {
                return ResourceManager.GetString("BudgetChangeDetailFactoryErrorCannotRestoreBecauseNoChange", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetailRecordDialog_CostTreeSubjectCostColumnCaption {
            get {
                return ResourceManager.GetString("BudgetChangeDetailRecordDialog_CostTreeSubjectCostColumnCaption", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetailRecordDialog_CostTreeTotalCostColumnCaption {
            get {
                return ResourceManager.GetString("BudgetChangeDetailRecordDialog_CostTreeTotalCostColumnCaption", resourceCulture);
            }
        }
        
        public static string BudgetTaskName {
            get {
                return ResourceManager.GetString("BudgetTaskName", resourceCulture);
            }
        }
        
        public static string BuildNumberPrefix {
            get {
                return ResourceManager.GetString("BuildNumberPrefix", resourceCulture);
            }
        }
        
        public static string BusinessObjectErrorCannotDelete {
            get {
                return ResourceManager.GetString("BusinessObjectErrorCannotDelete", resourceCulture);
            }
        }
        
        public static string BusinessObjectErrorCannotDeleteDependentObjects {
            get {
                return ResourceManager.GetString("BusinessObjectErrorCannotDeleteDependentObjects", resourceCulture);
            }
        }
        
        public static string BusinessObjectErrorCannotDeleteInUse {
            get {
                return ResourceManager.GetString("BusinessObjectErrorCannotDeleteInUse", resourceCulture);
            }
        }
        
        public static string BusinessObjectErrorMultiKeyUniqueConstraintViolated {
            get {
                return ResourceManager.GetString("BusinessObjectErrorMultiKeyUniqueConstraintViolated", resourceCulture);
            }
        }
        
        public static string BusinessObjectErrorUniqueConstraintViolated {
            get {
                return ResourceManager.GetString("BusinessObjectErrorUniqueConstraintViolated", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryActiveDirectoryGroupPlural {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryActiveDirectoryGroupPlural", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryActiveDirectoryGroupSingular {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryActiveDirectoryGroupSingular", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryCallClientServices {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryCallClientServices", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorAlreadyExists {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorAlreadyExists", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorAuthenticationFailed {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorAuthenticationFailed", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorBlockPasteForeignKeyMissing {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorBlockPasteForeignKeyMissing", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorBlockPasteObjectNotCreated {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorBlockPasteObjectNotCreated", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorBlockPasteReadOnlyColumn {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorBlockPasteReadOnlyColumn", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorBlockPasteReadOnlyColumnRow {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorBlockPasteReadOnlyColumnRow", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorBlockPasteText {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorBlockPasteText", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorBlockPasteTitle {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorBlockPasteTitle", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorCannotClearForDelete {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorCannotClearForDelete", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorCustomizeCaption {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorCustomizeCaption", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorDeleteLibraryDependency {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorDeleteLibraryDependency", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorDeleteObjectInUse {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorDeleteObjectInUse", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorEducationalLicense {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorEducationalLicense", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorEducationalLicenseWithoutCmdLineArgs {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorEducationalLicenseWithoutCmdLineArgs", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorFailedToConnectToServer {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorFailedToConnectToServer", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorLoginCancelled {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorLoginCancelled", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorNotAuthenticated {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorNotAuthenticated", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorOverwite {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorOverwite", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorOverwriteAlreadyExists {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorOverwriteAlreadyExists", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryErrorServerVersionMismatch {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryErrorServerVersionMismatch", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryProgressDeletingStep {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryProgressDeletingStep", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryProgressDeletingTitle {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryProgressDeletingTitle", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryPromptConfirmInsertBlock {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryPromptConfirmInsertBlock", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryPromptConfirmOverwrite {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryPromptConfirmOverwrite", resourceCulture);
            }
        }
        
        public static string BusinessObjectFactoryValidatePredefinedValue {
            get {
                return ResourceManager.GetString("BusinessObjectFactoryValidatePredefinedValue", resourceCulture);
            }
        }
        
        public static string BusinessObjectManagerProgressCalculating {
            get {
                return ResourceManager.GetString("BusinessObjectManagerProgressCalculating", resourceCulture);
            }
        }
        
        public static string BusinessObjectManagerProgressLoading {
            get {
                return ResourceManager.GetString("BusinessObjectManagerProgressLoading", resourceCulture);
            }
        }
        
        public static string BusinessObjectManagerProgressProcessing {
            get {
                return ResourceManager.GetString("BusinessObjectManagerProgressProcessing", resourceCulture);
            }
        }
        
        public static string BusinessObjectPromptConfirmDeleteExcelLinksExist {
            get {
                return ResourceManager.GetString("BusinessObjectPromptConfirmDeleteExcelLinksExist", resourceCulture);
            }
        }
        
        public static string BusinessObjectRecords {
            get {
                return ResourceManager.GetString("BusinessObjectRecords", resourceCulture);
            }
        }
        
        public static string BusinessObjectRequestProcessorErrorInvalidThreadState {
            get {
                return ResourceManager.GetString("BusinessObjectRequestProcessorErrorInvalidThreadState", resourceCulture);
            }
        }
        
        public static string BusinessObjectRequestProcessorErrorReconnectRejected {
            get {
                return ResourceManager.GetString("BusinessObjectRequestProcessorErrorReconnectRejected", resourceCulture);
            }
        }
        
        public static string BusinessObjectRequestProcessorErrorServerShutdown {
            get {
                return ResourceManager.GetString("BusinessObjectRequestProcessorErrorServerShutdown", resourceCulture);
            }
        }
        
        public static string BusinessObjectRequestProcessorRequestPlural {
            get {
                return ResourceManager.GetString("BusinessObjectRequestProcessorRequestPlural", resourceCulture);
            }
        }
        
        public static string BusinessObjectRequestProcessorRequestSingular {
            get {
                return ResourceManager.GetString("BusinessObjectRequestProcessorRequestSingular", resourceCulture);
            }
        }
        
        public static string BusinessObjectRequestProcessorWorking {
            get {
                return ResourceManager.GetString("BusinessObjectRequestProcessorWorking", resourceCulture);
            }
        }
        
        public static string BusinessObjectResourceAssemblyShort {
            get {
                return ResourceManager.GetString("BusinessObjectResourceAssemblyShort", resourceCulture);
            }
        }
        
        public static string BusinessTaxCostItemColumnTotalTaxRate {
            get {
                return ResourceManager.GetString("BusinessTaxCostItemColumnTotalTaxRate", resourceCulture);
            }
        }
        
        public static string BusinessTaxCostItemValidateTotalTaxRate {
            get {
                return ResourceManager.GetString("BusinessTaxCostItemValidateTotalTaxRate", resourceCulture);
            }
        }
        
        public static string ButtonCancelText {
            get {
                return ResourceManager.GetString("ButtonCancelText", resourceCulture);
            }
        }
        
        public static string ButtonErrorBoxHideDetails {
            get {
                return ResourceManager.GetString("ButtonErrorBoxHideDetails", resourceCulture);
            }
        }
        
        public static string ButtonErrorBoxShowDetails {
            get {
                return ResourceManager.GetString("ButtonErrorBoxShowDetails", resourceCulture);
            }
        }
        
        public static string ButtonLast {
            get {
                return ResourceManager.GetString("ButtonLast", resourceCulture);
            }
        }
        
        public static string ButtonNew {
            get {
                return ResourceManager.GetString("ButtonNew", resourceCulture);
            }
        }
        
        public static string ButtonNext {
            get {
                return ResourceManager.GetString("ButtonNext", resourceCulture);
            }
        }
        
        public static string ButtonOkText {
            get {
                return ResourceManager.GetString("ButtonOkText", resourceCulture);
            }
        }
        
        public static string ButtonPrev {
            get {
                return ResourceManager.GetString("ButtonPrev", resourceCulture);
            }
        }
        
        public static string ButtonSaveText {
            get {
                return ResourceManager.GetString("ButtonSaveText", resourceCulture);
            }
        }
        
        public static string CalculationLinkedValueInvalid {
            get {
                return ResourceManager.GetString("CalculationLinkedValueInvalid", resourceCulture);
            }
        }
        
        public static string CalculationLinkedValueInvalidDeleted {
            get {
                return ResourceManager.GetString("CalculationLinkedValueInvalidDeleted", resourceCulture);
            }
        }
        
        public static string CalculationLinkedValueModified {
            get {
                return ResourceManager.GetString("CalculationLinkedValueModified", resourceCulture);
            }
        }
        
        public static string CannotUndoPromptToContinue {
            get {
                return ResourceManager.GetString("CannotUndoPromptToContinue", resourceCulture);
            }
        }
        
        public static string CashFlowCaptionAsBuilt {
            get {
                return ResourceManager.GetString("CashFlowCaptionAsBuilt", resourceCulture);
            }
        }
        
        public static string CashFlowCaptionCashFlow {
            get {
                return ResourceManager.GetString("CashFlowCaptionCashFlow", resourceCulture);
            }
        }
        
        public static string CashFlowCaptionCashSuffix {
            get {
                return ResourceManager.GetString("CashFlowCaptionCashSuffix", resourceCulture);
            }
        }
        
        public static string CashFlowCaptionFinanceCost {
            get {
                return ResourceManager.GetString("CashFlowCaptionFinanceCost", resourceCulture);
            }
        }
        
        public static string CashFlowCaptionPlanned {
            get {
                return ResourceManager.GetString("CashFlowCaptionPlanned", resourceCulture);
            }
        }
        
        public static string CashFlowDateTypeEarly {
            get {
                return ResourceManager.GetString("CashFlowDateTypeEarly", resourceCulture);
            }
        }
        
        public static string CashFlowDateTypeLate {
            get {
                return ResourceManager.GetString("CashFlowDateTypeLate", resourceCulture);
            }
        }
        
        public static string CashFlowDateTypeRegular {
            get {
                return ResourceManager.GetString("CashFlowDateTypeRegular", resourceCulture);
            }
        }
        
        public static string CashFlowExcelCostItemRangeEnd {
            get {
                return ResourceManager.GetString("CashFlowExcelCostItemRangeEnd", resourceCulture);
            }
        }
        
        public static string CashFlowExcelCostItemRangeStart {
            get {
                return ResourceManager.GetString("CashFlowExcelCostItemRangeStart", resourceCulture);
            }
        }
        
        public static string CashFlowExcelDate {
            get {
                return ResourceManager.GetString("CashFlowExcelDate", resourceCulture);
            }
        }
        
        public static string CashFlowExcelDateGenerated {
            get {
                return ResourceManager.GetString("CashFlowExcelDateGenerated", resourceCulture);
            }
        }
        
        public static string CashFlowExcelDateRangeEnd {
            get {
                return ResourceManager.GetString("CashFlowExcelDateRangeEnd", resourceCulture);
            }
        }
        
        public static string CashFlowExcelDateRangeStart {
            get {
                return ResourceManager.GetString("CashFlowExcelDateRangeStart", resourceCulture);
            }
        }
        
        public static string CashFlowExcelJobCode {
            get {
                return ResourceManager.GetString("CashFlowExcelJobCode", resourceCulture);
            }
        }
        
        public static string CashFlowExcelProgressBarInit {
            get {
                return ResourceManager.GetString("CashFlowExcelProgressBarInit", resourceCulture);
            }
        }
        
        public static string CashFlowExportErrorFileIsOpen {
            get {
                return ResourceManager.GetString("CashFlowExportErrorFileIsOpen", resourceCulture);
            }
        }
        
        public static string CashFlowFinanceCost {
            get {
                return ResourceManager.GetString("CashFlowFinanceCost", resourceCulture);
            }
        }
        
        public static string CashFlowIncludeFinanceCost {
            get {
                return ResourceManager.GetString("CashFlowIncludeFinanceCost", resourceCulture);
            }
        }
        
        public static string CashFlowInitZoomChange {
            get {
                return ResourceManager.GetString("CashFlowInitZoomChange", resourceCulture);
            }
        }
        
        public static string CashFlowJobCostItemNotScheduled {
            get {
                return ResourceManager.GetString("CashFlowJobCostItemNotScheduled", resourceCulture);
            }
        }
        
        public static string CashFlowMaxNumberOfSeries {
            get {
                return ResourceManager.GetString("CashFlowMaxNumberOfSeries", resourceCulture);
            }
        }
        
        public static string CashFlowNotScheduled {
            get {
                return ResourceManager.GetString("CashFlowNotScheduled", resourceCulture);
            }
        }
        
        public static string CashFlowNotScheduledRegister {
            get {
                return ResourceManager.GetString("CashFlowNotScheduledRegister", resourceCulture);
            }
        }
        
        public static string CashFlowOptionsChartTypeColumn {
            get {
                return ResourceManager.GetString("CashFlowOptionsChartTypeColumn", resourceCulture);
            }
        }
        
        public static string CashFlowOptionsChartTypeLine {
            get {
                return ResourceManager.GetString("CashFlowOptionsChartTypeLine", resourceCulture);
            }
        }
        
        public static string CashFlowOptionsChartTypeNone {
            get {
                return ResourceManager.GetString("CashFlowOptionsChartTypeNone", resourceCulture);
            }
        }
    }
}
