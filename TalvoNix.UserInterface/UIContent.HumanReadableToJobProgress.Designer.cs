namespace TalvoNix.UserInterface {
    public partial class UIContent {

        public static string HumanReadableNameTaxAddOnFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameTaxAddOnFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameTimesheetAddOnFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameTimesheetAddOnFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameTimesheetDetailFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameTimesheetDetailFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameTimesheetExpenseDetailFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameTimesheetExpenseDetailFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameTimesheetExpenseFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameTimesheetExpenseFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameTimesheetFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameTimesheetFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameTimesheetItemCurrencyFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameTimesheetItemCurrencyFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameTimesheetStatusFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameTimesheetStatusFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameTrenchCalcFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameTrenchCalcFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameUnitOfMeasureFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameUnitOfMeasureFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameUserAccountFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameUserAccountFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameUserAccountRoleAssignmentFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameUserAccountRoleAssignmentFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameUserFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameUserFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameUserTagFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameUserTagFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameWageZoneFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameWageZoneFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameWbsDetailAssignmentFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameWbsDetailAssignmentFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameWbsDetailFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameWbsDetailFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameWbsFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameWbsFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameWeatherTagFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameWeatherTagFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameWorkersCompOverrideFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameWorkersCompOverrideFactory", resourceCulture);
            }
        }
        
        public static string HumanReadableNameWorkersCompValueFactory {
            get {
                return ResourceManager.GetString("HumanReadableNameWorkersCompValueFactory", resourceCulture);
            }
        }
        
        public static string HyperlinkError {
            get {
                return ResourceManager.GetString("HyperlinkError", resourceCulture);
            }
        }
        
        public static string ImportErrorFailedToImportFile {
            get {
                return ResourceManager.GetString("ImportErrorFailedToImportFile", resourceCulture);
            }
        }
        
        public static string ImportExcelAtLeastOneMappedField {
            get {
                return ResourceManager.GetString("ImportExcelAtLeastOneMappedField", resourceCulture);
            }
        }
        
        public static string ImportExcelSelectFileTitle {
            get {
                return ResourceManager.GetString("ImportExcelSelectFileTitle", resourceCulture);
            }
        }
        
        public static string ImportFromXML {
            get {
                return ResourceManager.GetString("ImportFromXML", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelDialogGridColumnCrafts {
            get {
                return ResourceManager.GetString("ImportLaborExcelDialogGridColumnCrafts", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelDialogGridColumnEndDate {
            get {
                return ResourceManager.GetString("ImportLaborExcelDialogGridColumnEndDate", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelDialogGridColumnLabel {
            get {
                return ResourceManager.GetString("ImportLaborExcelDialogGridColumnLabel", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelDialogGridColumnLocation {
            get {
                return ResourceManager.GetString("ImportLaborExcelDialogGridColumnLocation", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelDialogGridColumnOwners {
            get {
                return ResourceManager.GetString("ImportLaborExcelDialogGridColumnOwners", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelDialogGridColumnPlants {
            get {
                return ResourceManager.GetString("ImportLaborExcelDialogGridColumnPlants", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelDialogGridColumnStartDate {
            get {
                return ResourceManager.GetString("ImportLaborExcelDialogGridColumnStartDate", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelDialogTableNameCrafts {
            get {
                return ResourceManager.GetString("ImportLaborExcelDialogTableNameCrafts", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelDialogTableNameOwners {
            get {
                return ResourceManager.GetString("ImportLaborExcelDialogTableNameOwners", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelDialogTableNamePlants {
            get {
                return ResourceManager.GetString("ImportLaborExcelDialogTableNamePlants", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelDialogTableNameRegions {
            get {
                return ResourceManager.GetString("ImportLaborExcelDialogTableNameRegions", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelErrorNoSheetsSelected {
            get {
                return ResourceManager.GetString("ImportLaborExcelErrorNoSheetsSelected", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelMessageFinished {
            get {
                return ResourceManager.GetString("ImportLaborExcelMessageFinished", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelMessageNotModified {
            get {
                return ResourceManager.GetString("ImportLaborExcelMessageNotModified", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelProgressInitImporting {
            get {
                return ResourceManager.GetString("ImportLaborExcelProgressInitImporting", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelProgressStepOpeningFile {
            get {
                return ResourceManager.GetString("ImportLaborExcelProgressStepOpeningFile", resourceCulture);
            }
        }
        
        public static string ImportLaborExcelProgressStepWeights {
            get {
                return ResourceManager.GetString("ImportLaborExcelProgressStepWeights", resourceCulture);
            }
        }
        
        public static string ImportLaborMergeDialogLabelHelp {
            get {
                return ResourceManager.GetString("ImportLaborMergeDialogLabelHelp", resourceCulture);
            }
        }
        
        public static string IncludeControlLabelSourceJob {
            get {
                return ResourceManager.GetString("IncludeControlLabelSourceJob", resourceCulture);
            }
        }
        
        public static string IncludeControllerSelectSourceJob {
            get {
                return ResourceManager.GetString("IncludeControllerSelectSourceJob", resourceCulture);
            }
        }
        
        public static string InformationMessage {
            get {
                return ResourceManager.GetString("InformationMessage", resourceCulture);
            }
        }
        
        public static string InputControllerDoNotAskAgain {
            get {
                return ResourceManager.GetString("InputControllerDoNotAskAgain", resourceCulture);
            }
        }
        
        public static string InputControllerErrorFieldProtectionNotEnabled {
            get {
                return ResourceManager.GetString("InputControllerErrorFieldProtectionNotEnabled", resourceCulture);
            }
        }
        
        public static string InputControllerErrorIncorrectPassword {
            get {
                return ResourceManager.GetString("InputControllerErrorIncorrectPassword", resourceCulture);
            }
        }
        
        public static string InputControllerErrorPasswordRequired {
            get {
                return ResourceManager.GetString("InputControllerErrorPasswordRequired", resourceCulture);
            }
        }
        
        public static string InputControllerMasterJobPropertiesPrefix {
            get {
                return ResourceManager.GetString("InputControllerMasterJobPropertiesPrefix", resourceCulture);
            }
        }
        
        public static string InputControllerMenuLock {
            get {
                return ResourceManager.GetString("InputControllerMenuLock", resourceCulture);
            }
        }
        
        public static string InputControllerMenuUnlock {
            get {
                return ResourceManager.GetString("InputControllerMenuUnlock", resourceCulture);
            }
        }
        
        public static string InputControllerPromptEnterPasswordText {
            get {
                return ResourceManager.GetString("InputControllerPromptEnterPasswordText", resourceCulture);
            }
        }
        
        public static string InputControllerPromptEnterPasswordTitle {
            get {
                return ResourceManager.GetString("InputControllerPromptEnterPasswordTitle", resourceCulture);
            }
        }
        
        public static string InvalidaArchiveErrorText {
            get {
                return ResourceManager.GetString("InvalidaArchiveErrorText", resourceCulture);
            }
        }
        
        public static string InvalidBackupFile {
            get {
                return ResourceManager.GetString("InvalidBackupFile", resourceCulture);
            }
        }
        
        public static string InvalidBackupFileEx {
            get {
                return ResourceManager.GetString("InvalidBackupFileEx", resourceCulture);
            }
        }
        
        public static string InvalidColumnValue {
            get {
                return ResourceManager.GetString("InvalidColumnValue", resourceCulture);
            }
        }
        
        public static string InvalidDataEntered {
            get {
                return ResourceManager.GetString("InvalidDataEntered", resourceCulture);
            }
        }
        
        public static string InvalidFileName {
            get {
                return ResourceManager.GetString("InvalidFileName", resourceCulture);
            }
        }
        
        public static string InvalidFileNameLong {
            get {
                return ResourceManager.GetString("InvalidFileNameLong", resourceCulture);
            }
        }
        
        public static string InvalidHost {
            get {
                return ResourceManager.GetString("InvalidHost", resourceCulture);
            }
        }
        
        public static string InvalidHostLong {
            get {
                return ResourceManager.GetString("InvalidHostLong", resourceCulture);
            }
        }
        
        public static string InvalidJobCodeEntered {
            get {
                return ResourceManager.GetString("InvalidJobCodeEntered", resourceCulture);
            }
        }
        
        public static string InvalidMatchBackupFile {
            get {
                return ResourceManager.GetString("InvalidMatchBackupFile", resourceCulture);
            }
        }
        
        public static string InvalidNetworkCredentials {
            get {
                return ResourceManager.GetString("InvalidNetworkCredentials", resourceCulture);
            }
        }
        
        public static string InvalidPort {
            get {
                return ResourceManager.GetString("InvalidPort", resourceCulture);
            }
        }
        
        public static string InvalidPortLong {
            get {
                return ResourceManager.GetString("InvalidPortLong", resourceCulture);
            }
        }
        
        public static string IsContinue {
            get {
                return ResourceManager.GetString("IsContinue", resourceCulture);
            }
        }
        
        public static string JobAlreadyExist {
            get {
                return ResourceManager.GetString("JobAlreadyExist", resourceCulture);
            }
        }
        
        public static string JobAlreadyExistEx {
            get {
                return ResourceManager.GetString("JobAlreadyExistEx", resourceCulture);
            }
        }
        
        public static string JobChangeCashFlowPeriodWarning {
            get {
                return ResourceManager.GetString("JobChangeCashFlowPeriodWarning", resourceCulture);
            }
        }
        
        public static string JobColumnCaptionEstimateProtectionPassword {
            get {
                return ResourceManager.GetString("JobColumnCaptionEstimateProtectionPassword", resourceCulture);
            }
        }
        
        public static string JobColumnCaptionSchedulePassword {
            get {
                return ResourceManager.GetString("JobColumnCaptionSchedulePassword", resourceCulture);
            }
        }
        
        public static string JobCommitFailure {
            get {
                return ResourceManager.GetString("JobCommitFailure", resourceCulture);
            }
        }
        
        public static string JobCopyMessage {
            get {
                return ResourceManager.GetString("JobCopyMessage", resourceCulture);
            }
        }
        
        public static string JobCopySelectJobCodeMissing {
            get {
                return ResourceManager.GetString("JobCopySelectJobCodeMissing", resourceCulture);
            }
        }
        
        public static string JobDefaultCurrencySelectionDialogSummaryJob {
            get {
                return ResourceManager.GetString("JobDefaultCurrencySelectionDialogSummaryJob", resourceCulture);
            }
        }
        
        public static string JobDefaultCurrencySelectionDialogSummaryLibrary {
            get {
                return ResourceManager.GetString("JobDefaultCurrencySelectionDialogSummaryLibrary", resourceCulture);
            }
        }
        
        public static string JobDefaultCurrencyValidateCurrencyName {
            get {
                return ResourceManager.GetString("JobDefaultCurrencyValidateCurrencyName", resourceCulture);
            }
        }
        
        public static string JobDefaultCurrencyValidateCurrencySymbol {
            get {
                return ResourceManager.GetString("JobDefaultCurrencyValidateCurrencySymbol", resourceCulture);
            }
        }
        
        public static string JobDefaultCurrencyValidateDecimalSymbol {
            get {
                return ResourceManager.GetString("JobDefaultCurrencyValidateDecimalSymbol", resourceCulture);
            }
        }
        
        public static string JobDefaultCurrencyValidateExchangeRate {
            get {
                return ResourceManager.GetString("JobDefaultCurrencyValidateExchangeRate", resourceCulture);
            }
        }
        
        public static string JobDefaultCurrencyValidateGroupSeparator {
            get {
                return ResourceManager.GetString("JobDefaultCurrencyValidateGroupSeparator", resourceCulture);
            }
        }
        
        public static string JobDefaultCurrencyValidateInvalidData {
            get {
                return ResourceManager.GetString("JobDefaultCurrencyValidateInvalidData", resourceCulture);
            }
        }
        
        public static string JobDefaultCurrencyValidateLibraryCurrencyNotSelected {
            get {
                return ResourceManager.GetString("JobDefaultCurrencyValidateLibraryCurrencyNotSelected", resourceCulture);
            }
        }
        
        public static string JobDeleteAcceptedByServer {
            get {
                return ResourceManager.GetString("JobDeleteAcceptedByServer", resourceCulture);
            }
        }
        
        public static string JobDeletedMsg {
            get {
                return ResourceManager.GetString("JobDeletedMsg", resourceCulture);
            }
        }
        
        public static string JobDeleteFailureUsedByHimself {
            get {
                return ResourceManager.GetString("JobDeleteFailureUsedByHimself", resourceCulture);
            }
        }
        
        public static string JobDeleteFailureUsedByOthers {
            get {
                return ResourceManager.GetString("JobDeleteFailureUsedByOthers", resourceCulture);
            }
        }
        
        public static string JobErrorAttachFailed {
            get {
                return ResourceManager.GetString("JobErrorAttachFailed", resourceCulture);
            }
        }
        
        public static string JobErrorCannotLoad {
            get {
                return ResourceManager.GetString("JobErrorCannotLoad", resourceCulture);
            }
        }
        
        public static string JobErrorCannotOpenLockedJobText {
            get {
                return ResourceManager.GetString("JobErrorCannotOpenLockedJobText", resourceCulture);
            }
        }
        
        public static string JobErrorCannotOpenLockedJobTitle {
            get {
                return ResourceManager.GetString("JobErrorCannotOpenLockedJobTitle", resourceCulture);
            }
        }
        
        public static string JobErrorDeletedByAnotherUser {
            get {
                return ResourceManager.GetString("JobErrorDeletedByAnotherUser", resourceCulture);
            }
        }
        
        public static string JobErrorDetachFailed {
            get {
                return ResourceManager.GetString("JobErrorDetachFailed", resourceCulture);
            }
        }
        
        public static string JobErrorDetachFailedInUse {
            get {
                return ResourceManager.GetString("JobErrorDetachFailedInUse", resourceCulture);
            }
        }
        
        public static string JobErrorValidateScheduleTagDuplicate {
            get {
                return ResourceManager.GetString("JobErrorValidateScheduleTagDuplicate", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumerPromptCloseRemainingText {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumerPromptCloseRemainingText", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumerPromptCloseRemainingTitle {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumerPromptCloseRemainingTitle", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumerPromptDeleteTemplateJobsText {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumerPromptDeleteTemplateJobsText", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumerPromptDeleteTemplatesTitle {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumerPromptDeleteTemplatesTitle", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumerPromptDeleteText {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumerPromptDeleteText", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumerPromptDeleteTitle {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumerPromptDeleteTitle", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumerPromptDeleteWithSnapshotsText {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumerPromptDeleteWithSnapshotsText", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumerPromptLoadMultipleJobsText {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumerPromptLoadMultipleJobsText", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumerPromptLoadMultipleJobsTitle {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumerPromptLoadMultipleJobsTitle", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumerPromptLoadRemainingText {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumerPromptLoadRemainingText", resourceCulture);
            }
        }
        
        public static string JobFactoryActionConsumerPromptLoadRemainingTitle {
            get {
                return ResourceManager.GetString("JobFactoryActionConsumerPromptLoadRemainingTitle", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorCreateJobSourceNotLoaded {
            get {
                return ResourceManager.GetString("JobFactoryErrorCreateJobSourceNotLoaded", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorCreateJobSourceNotLoadedDetail {
            get {
                return ResourceManager.GetString("JobFactoryErrorCreateJobSourceNotLoadedDetail", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorCreateJobUnexpected {
            get {
                return ResourceManager.GetString("JobFactoryErrorCreateJobUnexpected", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorJobAlreadyExists {
            get {
                return ResourceManager.GetString("JobFactoryErrorJobAlreadyExists", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorRestoreAbortedFormsNotClosed {
            get {
                return ResourceManager.GetString("JobFactoryErrorRestoreAbortedFormsNotClosed", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorSavingJobsInUse {
            get {
                return ResourceManager.GetString("JobFactoryErrorSavingJobsInUse", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorSavingJobsInUseDetail {
            get {
                return ResourceManager.GetString("JobFactoryErrorSavingJobsInUseDetail", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorUpdateAccountCodeHierarchyUsersInSystem {
            get {
                return ResourceManager.GetString("JobFactoryErrorUpdateAccountCodeHierarchyUsersInSystem", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorUpdateSystemBaseCurrencyCompletedWithErrors {
            get {
                return ResourceManager.GetString("JobFactoryErrorUpdateSystemBaseCurrencyCompletedWithErrors", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorUpdateSystemBaseCurrencyUsersInSystem {
            get {
                return ResourceManager.GetString("JobFactoryErrorUpdateSystemBaseCurrencyUsersInSystem", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorUpgrade {
            get {
                return ResourceManager.GetString("JobFactoryErrorUpgrade", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorUpgradeViewLog {
            get {
                return ResourceManager.GetString("JobFactoryErrorUpgradeViewLog", resourceCulture);
            }
        }
        
        public static string JobFactoryErrorVersionTooNew {
            get {
                return ResourceManager.GetString("JobFactoryErrorVersionTooNew", resourceCulture);
            }
        }
        
        public static string JobFactoryLockReasonCreating {
            get {
                return ResourceManager.GetString("JobFactoryLockReasonCreating", resourceCulture);
            }
        }
        
        public static string JobFactoryLockReasonUpdateAccountHierarchySeparator {
            get {
                return ResourceManager.GetString("JobFactoryLockReasonUpdateAccountHierarchySeparator", resourceCulture);
            }
        }
        
        public static string JobFactoryLockReasonUpdateSystemBaseCurrency {
            get {
                return ResourceManager.GetString("JobFactoryLockReasonUpdateSystemBaseCurrency", resourceCulture);
            }
        }
        
        public static string JobFactoryProgressSavingMultipleJobsStep {
            get {
                return ResourceManager.GetString("JobFactoryProgressSavingMultipleJobsStep", resourceCulture);
            }
        }
        
        public static string JobFactoryProgressSavingMultipleJobsTitle {
            get {
                return ResourceManager.GetString("JobFactoryProgressSavingMultipleJobsTitle", resourceCulture);
            }
        }
        
        public static string JobFactoryProgressUpdateSystemBaseCurrencyStep {
            get {
                return ResourceManager.GetString("JobFactoryProgressUpdateSystemBaseCurrencyStep", resourceCulture);
            }
        }
        
        public static string JobFactoryProgressUpdateSystemBaseCurrencyTitle {
            get {
                return ResourceManager.GetString("JobFactoryProgressUpdateSystemBaseCurrencyTitle", resourceCulture);
            }
        }
        
        public static string JobFactoryProgressUpgradeAllJobs {
            get {
                return ResourceManager.GetString("JobFactoryProgressUpgradeAllJobs", resourceCulture);
            }
        }
        
        public static string JobFactoryProgressUpgradeJobsStep {
            get {
                return ResourceManager.GetString("JobFactoryProgressUpgradeJobsStep", resourceCulture);
            }
        }
        
        public static string JobFactoryProgressUpgradeJobsTitle {
            get {
                return ResourceManager.GetString("JobFactoryProgressUpgradeJobsTitle", resourceCulture);
            }
        }
        
        public static string JobFactoryPromptMaxJobsToUpgradeExceeded {
            get {
                return ResourceManager.GetString("JobFactoryPromptMaxJobsToUpgradeExceeded", resourceCulture);
            }
        }
        
        public static string JobFactoryPromptUpgradeJobs {
            get {
                return ResourceManager.GetString("JobFactoryPromptUpgradeJobs", resourceCulture);
            }
        }
        
        public static string JobFactoryTimeMeasureCalendarDays {
            get {
                return ResourceManager.GetString("JobFactoryTimeMeasureCalendarDays", resourceCulture);
            }
        }
        
        public static string JobFactoryTimeMeasureContractDays {
            get {
                return ResourceManager.GetString("JobFactoryTimeMeasureContractDays", resourceCulture);
            }
        }
        
        public static string JobFactoryTimeMeasureWorkDays {
            get {
                return ResourceManager.GetString("JobFactoryTimeMeasureWorkDays", resourceCulture);
            }
        }
        
        public static string JobFactoryUpdateSystemBaseCurrencyComplete {
            get {
                return ResourceManager.GetString("JobFactoryUpdateSystemBaseCurrencyComplete", resourceCulture);
            }
        }
        
        public static string JobFactoryUpgradeJobsCompleteText {
            get {
                return ResourceManager.GetString("JobFactoryUpgradeJobsCompleteText", resourceCulture);
            }
        }
        
        public static string JobFactoryUpgradeJobsCompleteTitle {
            get {
                return ResourceManager.GetString("JobFactoryUpgradeJobsCompleteTitle", resourceCulture);
            }
        }
        
        public static string JobFactoryUpgradeSelectedJobs {
            get {
                return ResourceManager.GetString("JobFactoryUpgradeSelectedJobs", resourceCulture);
            }
        }
        
        public static string JobFactoryValidatePasswordNotChanged {
            get {
                return ResourceManager.GetString("JobFactoryValidatePasswordNotChanged", resourceCulture);
            }
        }
        
        public static string JobFactoryValidatePasswordNotChangeIncorrectPassword {
            get {
                return ResourceManager.GetString("JobFactoryValidatePasswordNotChangeIncorrectPassword", resourceCulture);
            }
        }
        
        public static string JobImportSuccess {
            get {
                return ResourceManager.GetString("JobImportSuccess", resourceCulture);
            }
        }
        
        public static string JobInUse {
            get {
                return ResourceManager.GetString("JobInUse", resourceCulture);
            }
        }
        
        public static string JobLockReasonDelete {
            get {
                return ResourceManager.GetString("JobLockReasonDelete", resourceCulture);
            }
        }
        
        public static string JobLockReasonDeleteOriginalBudget {
            get {
                return ResourceManager.GetString("JobLockReasonDeleteOriginalBudget", resourceCulture);
            }
        }
        
        public static string JobLockReasonEstablishOriginalBudget {
            get {
                return ResourceManager.GetString("JobLockReasonEstablishOriginalBudget", resourceCulture);
            }
        }
        
        public static string JobLockReasonUpgrade {
            get {
                return ResourceManager.GetString("JobLockReasonUpgrade", resourceCulture);
            }
        }
        
        public static string JobMainatinCBSStructureCopyPayItems {
            get {
                return ResourceManager.GetString("JobMainatinCBSStructureCopyPayItems", resourceCulture);
            }
        }
        
        public static string JobMaintainCBSStructureBidWizardMultiple {
            get {
                return ResourceManager.GetString("JobMaintainCBSStructureBidWizardMultiple", resourceCulture);
            }
        }
        
        public static string JobMaintainCBSStructureBidWizardSingle {
            get {
                return ResourceManager.GetString("JobMaintainCBSStructureBidWizardSingle", resourceCulture);
            }
        }
        
        public static string JobMaintainCBSStructureCopyCostItemsAbove {
            get {
                return ResourceManager.GetString("JobMaintainCBSStructureCopyCostItemsAbove", resourceCulture);
            }
        }
        
        public static string JobMaintainCBSStructureCopyCostItemsIdentical {
            get {
                return ResourceManager.GetString("JobMaintainCBSStructureCopyCostItemsIdentical", resourceCulture);
            }
        }
        
        public static string JobMaintainCBSStructureCopyPayItemsLevelOne {
            get {
                return ResourceManager.GetString("JobMaintainCBSStructureCopyPayItemsLevelOne", resourceCulture);
            }
        }
        
        public static string JobMaintainCBSStructureDelete {
            get {
                return ResourceManager.GetString("JobMaintainCBSStructureDelete", resourceCulture);
            }
        }
        
        public static string JobMaintainCBSStructureOffWarning {
            get {
                return ResourceManager.GetString("JobMaintainCBSStructureOffWarning", resourceCulture);
            }
        }
        
        public static string JobObjectCreationFailure {
            get {
                return ResourceManager.GetString("JobObjectCreationFailure", resourceCulture);
            }
        }
        
        public static string JobOperationStatusHandlerLoading {
            get {
                return ResourceManager.GetString("JobOperationStatusHandlerLoading", resourceCulture);
            }
        }
        
        public static string JobOperationStatusHandlerSaving {
            get {
                return ResourceManager.GetString("JobOperationStatusHandlerSaving", resourceCulture);
            }
        }
        
        public static string JobOperationStatusHandlerStepComplete {
            get {
                return ResourceManager.GetString("JobOperationStatusHandlerStepComplete", resourceCulture);
            }
        }
        
        public static string JobOperationStatusHandlerUpgrading {
            get {
                return ResourceManager.GetString("JobOperationStatusHandlerUpgrading", resourceCulture);
            }
        }
        
        public static string JobPayItemLockedDetails {
            get {
                return ResourceManager.GetString("JobPayItemLockedDetails", resourceCulture);
            }
        }
        
        public static string JobPayItemLockedMessage1 {
            get {
                return ResourceManager.GetString("JobPayItemLockedMessage1", resourceCulture);
            }
        }
        
        public static string JobPayItemLockedMessage2 {
            get {
                return ResourceManager.GetString("JobPayItemLockedMessage2", resourceCulture);
            }
        }
        
        public static string JobPlural {
            get {
                return ResourceManager.GetString("JobPlural", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordTreeColumnTotalCost {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordTreeColumnTotalCost", resourceCulture);
            }
        }
        
        public static string JobProgressForecastAverage {
            get {
                return ResourceManager.GetString("JobProgressForecastAverage", resourceCulture);
            }
        }
        
        public static string JobProgressForecastItemTabTitleCostItemSetup {
            get {
                return ResourceManager.GetString("JobProgressForecastItemTabTitleCostItemSetup", resourceCulture);
            }
        }
        
        public static string JobProgressForecastMostRecent {
            get {
                return ResourceManager.GetString("JobProgressForecastMostRecent", resourceCulture);
            }
        }
        
        public static string JobProgressForecastPlanned {
            get {
                return ResourceManager.GetString("JobProgressForecastPlanned", resourceCulture);
            }
        }
        
        public static string JobProgressMergingStep {
            get {
                return ResourceManager.GetString("JobProgressMergingStep", resourceCulture);
            }
        }
        
        public static string JobProgressMergingTitle {
            get {
                return ResourceManager.GetString("JobProgressMergingTitle", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialogActionViewCaption {
            get {
                return ResourceManager.GetString("JobProgressRecordDialogActionViewCaption", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialogClosingInEditForecastMode {
            get {
                return ResourceManager.GetString("JobProgressRecordDialogClosingInEditForecastMode", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialogForecastDetailsRootNodeCaption {
            get {
                return ResourceManager.GetString("JobProgressRecordDialogForecastDetailsRootNodeCaption", resourceCulture);
            }
        }
        
        public static string JobProgressRecordForecastItemQuantity {
            get {
                return ResourceManager.GetString("JobProgressRecordForecastItemQuantity", resourceCulture);
            }
        }
        
        public static string JobProgressRecordForecastItemTotalCost {
            get {
                return ResourceManager.GetString("JobProgressRecordForecastItemTotalCost", resourceCulture);
            }
        }
    }
}
