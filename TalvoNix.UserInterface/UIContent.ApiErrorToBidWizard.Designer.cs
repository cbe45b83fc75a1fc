namespace TalvoNix.UserInterface {
    public partial class UIContent {
        
        public static string ApiErrorSettingBothIsQuantityContributorPrimaryToSecondaryAndIsQuantityContributorSecondaryNotAllowed {
            get {
                return ResourceManager.GetString("ApiErrorSettingBothIsQuantityContributorPrimaryToSecondaryAndIsQuantityContributorSecondaryNotAllowed", resourceCulture);
            }
        }
        
        public static string ApiErrorSourceJobDoesNotExist {
            get {
                return ResourceManager.GetString("ApiErrorSourceJobDoesNotExist", resourceCulture);
            }
        }
        
        public static string ApiErrorTableMappingNotFound {
            get {
                return ResourceManager.GetString("ApiErrorTableMappingNotFound", resourceCulture);
            }
        }
        
        public static string ApiErrorTaxAddOnCostItemNotFound {
            get {
                return ResourceManager.GetString("ApiErrorTaxAddOnCostItemNotFound", resourceCulture);
            }
        }
        
        public static string ApiErrorTaxAddOnNotFound {
            get {
                return ResourceManager.GetString("ApiErrorTaxAddOnNotFound", resourceCulture);
            }
        }
        
        public static string ApiErrorTimesheetCanNotInsertTimesheetRefUnResolved {
            get {
                return ResourceManager.GetString("ApiErrorTimesheetCanNotInsertTimesheetRefUnResolved", resourceCulture);
            }
        }
        
        public static string ApiErrorTimesheetRevisionSourceIDDifferentFromOriginal {
            get {
                return ResourceManager.GetString("ApiErrorTimesheetRevisionSourceIDDifferentFromOriginal", resourceCulture);
            }
        }
        
        public static string ApiErrorTotalPriceUnitPriceAttemptedToBeUpdatedWhenTheBudgetIsEstablished {
            get {
                return ResourceManager.GetString("ApiErrorTotalPriceUnitPriceAttemptedToBeUpdatedWhenTheBudgetIsEstablished", resourceCulture);
            }
        }
        
        public static string ApiErrorUnableToCreateRequestResponseFileGroup {
            get {
                return ResourceManager.GetString("ApiErrorUnableToCreateRequestResponseFileGroup", resourceCulture);
            }
        }
        
        public static string ApiErrorUnableToDetermineUsernameOrPassword {
            get {
                return ResourceManager.GetString("ApiErrorUnableToDetermineUsernameOrPassword", resourceCulture);
            }
        }
        
        public static string ApiErrorUnrecognizedObjectReference {
            get {
                return ResourceManager.GetString("ApiErrorUnrecognizedObjectReference", resourceCulture);
            }
        }
        
        public static string ApiErrorUnrecognizedOperationElement {
            get {
                return ResourceManager.GetString("ApiErrorUnrecognizedOperationElement", resourceCulture);
            }
        }
        
        public static string ApiErrorUnresolvedRef {
            get {
                return ResourceManager.GetString("ApiErrorUnresolvedRef", resourceCulture);
            }
        }
        
        public static string ApiErrorUnresolvedReference {
            get {
                return ResourceManager.GetString("ApiErrorUnresolvedReference", resourceCulture);
            }
        }
        
        public static string ApiErrorWastePercentNotValidForThisResourceType {
            get {
                return ResourceManager.GetString("ApiErrorWastePercentNotValidForThisResourceType", resourceCulture);
            }
        }
        
        public static string ApiJobDatabaseCouldNotBeAttached {
            get {
                return ResourceManager.GetString("ApiJobDatabaseCouldNotBeAttached", resourceCulture);
            }
        }
        
        public static string ApiJobLockReasonCreateJob {
            get {
                return ResourceManager.GetString("ApiJobLockReasonCreateJob", resourceCulture);
            }
        }
        
        public static string ApiNewRequestIDCreated {
            get {
                return ResourceManager.GetString("ApiNewRequestIDCreated", resourceCulture);
            }
        }
        
        public static string ApiProgressItemDetailExpenseRecordNotFound {
            get {
                return ResourceManager.GetString("ApiProgressItemDetailExpenseRecordNotFound", resourceCulture);
            }
        }
        
        public static string ApiRequestAddedToProcessQueueAndSavedToDatabase {
            get {
                return ResourceManager.GetString("ApiRequestAddedToProcessQueueAndSavedToDatabase", resourceCulture);
            }
        }
        
        public static string ApiRequestResponseFileGroupNotInConfig {
            get {
                return ResourceManager.GetString("ApiRequestResponseFileGroupNotInConfig", resourceCulture);
            }
        }
        
        public static string ApiValidateEnumeration {
            get {
                return ResourceManager.GetString("ApiValidateEnumeration", resourceCulture);
            }
        }
        
        public static string ApiValidateInvalidElementForActionType {
            get {
                return ResourceManager.GetString("ApiValidateInvalidElementForActionType", resourceCulture);
            }
        }
        
        public static string ApiValidateInvalidElementForJob {
            get {
                return ResourceManager.GetString("ApiValidateInvalidElementForJob", resourceCulture);
            }
        }
        
        public static string ApiValidateInvalidElementForNotJob {
            get {
                return ResourceManager.GetString("ApiValidateInvalidElementForNotJob", resourceCulture);
            }
        }
        
        public static string ApiValidateKeyName {
            get {
                return ResourceManager.GetString("ApiValidateKeyName", resourceCulture);
            }
        }
        
        public static string ApiValidateNumericMax {
            get {
                return ResourceManager.GetString("ApiValidateNumericMax", resourceCulture);
            }
        }
        
        public static string ApiValidateNumericRange {
            get {
                return ResourceManager.GetString("ApiValidateNumericRange", resourceCulture);
            }
        }
        
        public static string ApiValidatePeriodStart {
            get {
                return ResourceManager.GetString("ApiValidatePeriodStart", resourceCulture);
            }
        }
        
        public static string ApiValidatePredefinedValue {
            get {
                return ResourceManager.GetString("ApiValidatePredefinedValue", resourceCulture);
            }
        }
        
        public static string ApiValidateStringMaxLength {
            get {
                return ResourceManager.GetString("ApiValidateStringMaxLength", resourceCulture);
            }
        }
        
        public static string ApiValidateStringMinLength {
            get {
                return ResourceManager.GetString("ApiValidateStringMinLength", resourceCulture);
            }
        }
        
        public static string ApiValidateXmlMissingRootElement {
            get {
                return ResourceManager.GetString("ApiValidateXmlMissingRootElement", resourceCulture);
            }
        }
        
        public static string ApiValidateXmlSchema {
            get {
                return ResourceManager.GetString("ApiValidateXmlSchema", resourceCulture);
            }
        }
        
        public static string ApiValidateXmlSchemaMissingFile {
            get {
                return ResourceManager.GetString("ApiValidateXmlSchemaMissingFile", resourceCulture);
            }
        }
        
        public static string ApiValidateXmlSchemaString {
            get {
                return ResourceManager.GetString("ApiValidateXmlSchemaString", resourceCulture);
            }
        }
        
        public static string ApiWarningAccountIsAutoQuantityNoLongerInUse {
            get {
                return ResourceManager.GetString("ApiWarningAccountIsAutoQuantityNoLongerInUse", resourceCulture);
            }
        }
        
        public static string ApiWarningAlreadyExists {
            get {
                return ResourceManager.GetString("ApiWarningAlreadyExists", resourceCulture);
            }
        }
        
        public static string ApiWarningDoesNotExist {
            get {
                return ResourceManager.GetString("ApiWarningDoesNotExist", resourceCulture);
            }
        }
        
        public static string ApiWarningEmploymentProductivityFactorNotValidForThisResourceType {
            get {
                return ResourceManager.GetString("ApiWarningEmploymentProductivityFactorNotValidForThisResourceType", resourceCulture);
            }
        }
        
        public static string ApiWarningEmploymentQuantityLessWasteOrWastePercentResourceEmployment {
            get {
                return ResourceManager.GetString("ApiWarningEmploymentQuantityLessWasteOrWastePercentResourceEmployment", resourceCulture);
            }
        }
        
        public static string ApiWarningEquipmentResourceFuelTypeSetToPlug {
            get {
                return ResourceManager.GetString("ApiWarningEquipmentResourceFuelTypeSetToPlug", resourceCulture);
            }
        }
        
        public static string ApiWarningFormat {
            get {
                return ResourceManager.GetString("ApiWarningFormat", resourceCulture);
            }
        }
        
        public static string ApiWarningMultipleResolveObjects {
            get {
                return ResourceManager.GetString("ApiWarningMultipleResolveObjects", resourceCulture);
            }
        }
        
        public static string ApiWarningNotDeleted {
            get {
                return ResourceManager.GetString("ApiWarningNotDeleted", resourceCulture);
            }
        }
        
        public static string ApiWarningObjectRefOnInsert {
            get {
                return ResourceManager.GetString("ApiWarningObjectRefOnInsert", resourceCulture);
            }
        }
        
        public static string ApiWarningQuantityLessWasteOrWastePercentQuantitySetResourceEmployment {
            get {
                return ResourceManager.GetString("ApiWarningQuantityLessWasteOrWastePercentQuantitySetResourceEmployment", resourceCulture);
            }
        }
        
        public static string ApiWarningUnitOfMeasureNotSupported {
            get {
                return ResourceManager.GetString("ApiWarningUnitOfMeasureNotSupported", resourceCulture);
            }
        }
        
        public static string APIXmlSchemaValidationError {
            get {
                return ResourceManager.GetString("APIXmlSchemaValidationError", resourceCulture);
            }
        }
        
        public static string AppLicationShutDownMessage {
            get {
                return ResourceManager.GetString("AppLicationShutDownMessage", resourceCulture);
            }
        }
        
        public static string AssemblyConfirmDefault {
            get {
                return ResourceManager.GetString("AssemblyConfirmDefault", resourceCulture);
            }
        }
        
        public static string AssemblyConfirmRefresh {
            get {
                return ResourceManager.GetString("AssemblyConfirmRefresh", resourceCulture);
            }
        }
        
        public static string AssemblyEmploymentAdjustMemberQuantities {
            get {
                return ResourceManager.GetString("AssemblyEmploymentAdjustMemberQuantities", resourceCulture);
            }
        }
        
        public static string AssemblyEmploymentReplaceAssemblyTop {
            get {
                return ResourceManager.GetString("AssemblyEmploymentReplaceAssemblyTop", resourceCulture);
            }
        }
        
        public static string AssemblyEmploymentReplaceAssemblyUseDefaultQuantity {
            get {
                return ResourceManager.GetString("AssemblyEmploymentReplaceAssemblyUseDefaultQuantity", resourceCulture);
            }
        }
        
        public static string AssemblyNeedsRefresh {
            get {
                return ResourceManager.GetString("AssemblyNeedsRefresh", resourceCulture);
            }
        }
        
        public static string AssemblyUpdateDialogMessageCircularRelationships {
            get {
                return ResourceManager.GetString("AssemblyUpdateDialogMessageCircularRelationships", resourceCulture);
            }
        }
        
        public static string AssemblyUpdateDialogMessageNothingAffected {
            get {
                return ResourceManager.GetString("AssemblyUpdateDialogMessageNothingAffected", resourceCulture);
            }
        }
        
        public static string AssemblyUpdateDialogTreeColumnAssemblies {
            get {
                return ResourceManager.GetString("AssemblyUpdateDialogTreeColumnAssemblies", resourceCulture);
            }
        }
        
        public static string AssemblyUpdateDialogTreeColumnCostItems {
            get {
                return ResourceManager.GetString("AssemblyUpdateDialogTreeColumnCostItems", resourceCulture);
            }
        }
        
        public static string AssemblyUpdateResourcePeriodsNote {
            get {
                return ResourceManager.GetString("AssemblyUpdateResourcePeriodsNote", resourceCulture);
            }
        }
        
        public static string AssignmentUtilCodeUnknown {
            get {
                return ResourceManager.GetString("AssignmentUtilCodeUnknown", resourceCulture);
            }
        }
        
        public static string AssignmentUtilErrorCannotConnectToServer {
            get {
                return ResourceManager.GetString("AssignmentUtilErrorCannotConnectToServer", resourceCulture);
            }
        }
        
        public static string AssignmentUtilErrorNoAssignmentsExist {
            get {
                return ResourceManager.GetString("AssignmentUtilErrorNoAssignmentsExist", resourceCulture);
            }
        }
        
        public static string AttachedFileDirectoryJobFolder {
            get {
                return ResourceManager.GetString("AttachedFileDirectoryJobFolder", resourceCulture);
            }
        }
        
        public static string AttachedFileErrorDoesNotExist {
            get {
                return ResourceManager.GetString("AttachedFileErrorDoesNotExist", resourceCulture);
            }
        }
        
        public static string AttachedFileErrorNotAccessible {
            get {
                return ResourceManager.GetString("AttachedFileErrorNotAccessible", resourceCulture);
            }
        }
        
        public static string AttachedFileFactoryErrorFileNameInUse {
            get {
                return ResourceManager.GetString("AttachedFileFactoryErrorFileNameInUse", resourceCulture);
            }
        }
        
        public static string AttachedFileFactoryProgressMovingTitle {
            get {
                return ResourceManager.GetString("AttachedFileFactoryProgressMovingTitle", resourceCulture);
            }
        }
        
        public static string AttachmentFactoryErrorAuthenticationRequired {
            get {
                return ResourceManager.GetString("AttachmentFactoryErrorAuthenticationRequired", resourceCulture);
            }
        }
        
        public static string AttachmentFactoryErrorCopy {
            get {
                return ResourceManager.GetString("AttachmentFactoryErrorCopy", resourceCulture);
            }
        }
        
        public static string AttachmentFactoryErrorCreatingFolder {
            get {
                return ResourceManager.GetString("AttachmentFactoryErrorCreatingFolder", resourceCulture);
            }
        }
        
        public static string AttachmentFactoryErrorFileNotFound {
            get {
                return ResourceManager.GetString("AttachmentFactoryErrorFileNotFound", resourceCulture);
            }
        }
        
        public static string AttachmentFactoryErrorMove {
            get {
                return ResourceManager.GetString("AttachmentFactoryErrorMove", resourceCulture);
            }
        }
        
        public static string AttachmentFactoryPromptConfirmDelete {
            get {
                return ResourceManager.GetString("AttachmentFactoryPromptConfirmDelete", resourceCulture);
            }
        }
        
        public static string AttachmentFactoryPromptConfirmDeletePart2 {
            get {
                return ResourceManager.GetString("AttachmentFactoryPromptConfirmDeletePart2", resourceCulture);
            }
        }
        
        public static string AttachmentFactoryPromptConfirmDeletePart3 {
            get {
                return ResourceManager.GetString("AttachmentFactoryPromptConfirmDeletePart3", resourceCulture);
            }
        }
        
        public static string AttachmentFactoryPromptCopyFiles {
            get {
                return ResourceManager.GetString("AttachmentFactoryPromptCopyFiles", resourceCulture);
            }
        }
        
        public static string AttachmentJobFileExists {
            get {
                return ResourceManager.GetString("AttachmentJobFileExists", resourceCulture);
            }
        }
        
        public static string AttachmentPromptDeleteRfqAttachment {
            get {
                return ResourceManager.GetString("AttachmentPromptDeleteRfqAttachment", resourceCulture);
            }
        }
        
        public static string AttachmentRegisterButtonClose {
            get {
                return ResourceManager.GetString("AttachmentRegisterButtonClose", resourceCulture);
            }
        }
        
        public static string AttachmentShareFailedFormat {
            get {
                return ResourceManager.GetString("AttachmentShareFailedFormat", resourceCulture);
            }
        }
        
        public static string AttachmentsPromptIncludeInArchive {
            get {
                return ResourceManager.GetString("AttachmentsPromptIncludeInArchive", resourceCulture);
            }
        }
        
        public static string Attention {
            get {
                return ResourceManager.GetString("Attention", resourceCulture);
            }
        }
        
        public static string AutoChangeCreateChangesCreated {
            get {
                return ResourceManager.GetString("AutoChangeCreateChangesCreated", resourceCulture);
            }
        }
        
        public static string AutoChangeCreateNoChangesCreated {
            get {
                return ResourceManager.GetString("AutoChangeCreateNoChangesCreated", resourceCulture);
            }
        }
        
        public static string AutoChangeCreateNoOptionsSelected {
            get {
                return ResourceManager.GetString("AutoChangeCreateNoOptionsSelected", resourceCulture);
            }
        }
        
        public static string AutoPriceCustomDialogTreeColumnCost {
            get {
                return ResourceManager.GetString("AutoPriceCustomDialogTreeColumnCost", resourceCulture);
            }
        }
        
        public static string AutoPriceCustomDialogTreeColumnDescription {
            get {
                return ResourceManager.GetString("AutoPriceCustomDialogTreeColumnDescription", resourceCulture);
            }
        }
        
        public static string AutoPricePreferencesErrorNothingToDo {
            get {
                return ResourceManager.GetString("AutoPricePreferencesErrorNothingToDo", resourceCulture);
            }
        }
        
        public static string AutoPricePreferencesErrorSelectPBS {
            get {
                return ResourceManager.GetString("AutoPricePreferencesErrorSelectPBS", resourceCulture);
            }
        }
        
        public static string AutoPricePreferencesErrorSelectRun {
            get {
                return ResourceManager.GetString("AutoPricePreferencesErrorSelectRun", resourceCulture);
            }
        }
        
        public static string AutoPriceWarningDialogLabelTextIrregularPrices {
            get {
                return ResourceManager.GetString("AutoPriceWarningDialogLabelTextIrregularPrices", resourceCulture);
            }
        }
        
        public static string AutoupdateJobInConnectedAnalytics {
            get {
                return ResourceManager.GetString("AutoupdateJobInConnectedAnalytics", resourceCulture);
            }
        }
        
        public static string AutoUpdateJobToConnectedAnalyticsFailed {
            get {
                return ResourceManager.GetString("AutoUpdateJobToConnectedAnalyticsFailed", resourceCulture);
            }
        }
        
        public static string BackupFailureNotice {
            get {
                return ResourceManager.GetString("BackupFailureNotice", resourceCulture);
            }
        }
        
        public static string BackupFileNotAvailable {
            get {
                return ResourceManager.GetString("BackupFileNotAvailable", resourceCulture);
            }
        }
        
        public static string BackupFileNotAvailableEx {
            get {
                return ResourceManager.GetString("BackupFileNotAvailableEx", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerAttachmentPromptIncludeInArchive {
            get {
                return ResourceManager.GetString("BackupRestoreManagerAttachmentPromptIncludeInArchive", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerErrorArchive {
            get {
                return ResourceManager.GetString("BackupRestoreManagerErrorArchive", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerFileSuffixAttachmentsExcluded {
            get {
                return ResourceManager.GetString("BackupRestoreManagerFileSuffixAttachmentsExcluded", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerFileSuffixTimesheetsExcluded {
            get {
                return ResourceManager.GetString("BackupRestoreManagerFileSuffixTimesheetsExcluded", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerJobLockMergeReason {
            get {
                return ResourceManager.GetString("BackupRestoreManagerJobLockMergeReason", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerMessageArchiveSuccess {
            get {
                return ResourceManager.GetString("BackupRestoreManagerMessageArchiveSuccess", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerMessageArchiveSuccessPlural {
            get {
                return ResourceManager.GetString("BackupRestoreManagerMessageArchiveSuccessPlural", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptArchiveJobs {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptArchiveJobs", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptArchiveTemplateJobs {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptArchiveTemplateJobs", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptCopyFromTemplate {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptCopyFromTemplate", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptCopyJob {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptCopyJob", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptCopyJobTitle {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptCopyJobTitle", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptCopyTemplate {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptCopyTemplate", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptCopyTemplateJobTitle {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptCopyTemplateJobTitle", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptDeleteJobSnapshotsTextFormat {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptDeleteJobSnapshotsTextFormat", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptJobExistsText {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptJobExistsText", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptMergeDestinationJob {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptMergeDestinationJob", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptMergeJob {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptMergeJob", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptMergeLibrary {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptMergeLibrary", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptMergeTitle {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptMergeTitle", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptOverwriteArchive {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptOverwriteArchive", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptOverwriteJobText {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptOverwriteJobText", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptOverwriteJobTitle {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptOverwriteJobTitle", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptOverwriteLibraryText1 {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptOverwriteLibraryText1", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptOverwriteLibraryText2 {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptOverwriteLibraryText2", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptOverwriteLibraryTitle {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptOverwriteLibraryTitle", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptOverwriteTemplateError {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptOverwriteTemplateError", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptOverwriteTemplateText {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptOverwriteTemplateText", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptOverwriteTemplateTitle {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptOverwriteTemplateTitle", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptProceedMergeJob {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptProceedMergeJob", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptRestoreJobs {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptRestoreJobs", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptRestoreLibrary {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptRestoreLibrary", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptSaveBeforeArchive {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptSaveBeforeArchive", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptSaveSourceBeforeCopy {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptSaveSourceBeforeCopy", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptSaveTitle {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptSaveTitle", resourceCulture);
            }
        }
        
        public static string BackupRestoreManagerPromptTemplateExistsText {
            get {
                return ResourceManager.GetString("BackupRestoreManagerPromptTemplateExistsText", resourceCulture);
            }
        }
        
        public static string BaseCurrencyConversionFactorForm_AllJobsMessageFormat {
            get {
                return ResourceManager.GetString("BaseCurrencyConversionFactorForm_AllJobsMessageFormat", resourceCulture);
            }
        }
        
        public static string BaseCurrencyConversionFactorForm_DestinationCurrencyFormat {
            get {
                return ResourceManager.GetString("BaseCurrencyConversionFactorForm_DestinationCurrencyFormat", resourceCulture);
            }
        }
        
        public static string BaseCurrencyConversionFactorForm_SingleJobMessageFormat {
            get {
                return ResourceManager.GetString("BaseCurrencyConversionFactorForm_SingleJobMessageFormat", resourceCulture);
            }
        }
        
        public static string BaseCurrencyConversionFactorForm_SourceCurrencyFormat {
            get {
                return ResourceManager.GetString("BaseCurrencyConversionFactorForm_SourceCurrencyFormat", resourceCulture);
            }
        }
        
        public static string Benchmark_DataPointType_Actual {
            get {
                return ResourceManager.GetString("Benchmark_DataPointType_Actual", resourceCulture);
            }
        }
        
        public static string Benchmark_DataPointType_Average {
            get {
                return ResourceManager.GetString("Benchmark_DataPointType_Average", resourceCulture);
            }
        }
        
        public static string Benchmark_DataPointType_Current {
            get {
                return ResourceManager.GetString("Benchmark_DataPointType_Current", resourceCulture);
            }
        }
        
        public static string Benchmark_DataPointType_Estimate {
            get {
                return ResourceManager.GetString("Benchmark_DataPointType_Estimate", resourceCulture);
            }
        }
        
        public static string BenchmarkChartAxisPrimaryQuantity {
            get {
                return ResourceManager.GetString("BenchmarkChartAxisPrimaryQuantity", resourceCulture);
            }
        }
        
        public static string BenchmarkChartAxisSecondaryQuantity {
            get {
                return ResourceManager.GetString("BenchmarkChartAxisSecondaryQuantity", resourceCulture);
            }
        }
        
        public static string BenchmarkDataOutOfRange {
            get {
                return ResourceManager.GetString("BenchmarkDataOutOfRange", resourceCulture);
            }
        }
        
        public static string BenchmarkDataSourceTypeConnetecdAnalytics {
            get {
                return ResourceManager.GetString("BenchmarkDataSourceTypeConnetecdAnalytics", resourceCulture);
            }
        }
        
        public static string BenchmarkDataSourceTypeNone {
            get {
                return ResourceManager.GetString("BenchmarkDataSourceTypeNone", resourceCulture);
            }
        }
        
        public static string BenchmarkFilterTextAllJobs {
            get {
                return ResourceManager.GetString("BenchmarkFilterTextAllJobs", resourceCulture);
            }
        }
        
        public static string BenchmarkFilterTextNoOverride {
            get {
                return ResourceManager.GetString("BenchmarkFilterTextNoOverride", resourceCulture);
            }
        }
        
        public static string BenchmarkLoading {
            get {
                return ResourceManager.GetString("BenchmarkLoading", resourceCulture);
            }
        }
        
        public static string BenchmarkPromptEnableBenchmarking {
            get {
                return ResourceManager.GetString("BenchmarkPromptEnableBenchmarking", resourceCulture);
            }
        }
        
        public static string BenchmarkSettingsDialogCaptionFormat {
            get {
                return ResourceManager.GetString("BenchmarkSettingsDialogCaptionFormat", resourceCulture);
            }
        }
        
        public static string BenchmarkSettingsDialogLabelTextInheritedFilter {
            get {
                return ResourceManager.GetString("BenchmarkSettingsDialogLabelTextInheritedFilter", resourceCulture);
            }
        }
        
        public static string BidBuildServerErrorLaunchingServerWhenClientIsRunning {
            get {
                return ResourceManager.GetString("BidBuildServerErrorLaunchingServerWhenClientIsRunning", resourceCulture);
            }
        }
        
        public static string BidWizardBubbleHelpDuplicatePayItemID {
            get {
                return ResourceManager.GetString("BidWizardBubbleHelpDuplicatePayItemID", resourceCulture);
            }
        }
        
        public static string BidWizardBubbleHelpNewJobFinished {
            get {
                return ResourceManager.GetString("BidWizardBubbleHelpNewJobFinished", resourceCulture);
            }
        }
        
        public static string BidWizardButtonTextAutoArchive {
            get {
                return ResourceManager.GetString("BidWizardButtonTextAutoArchive", resourceCulture);
            }
        }
        
        public static string BidWizardButtonTextDoNotAutoArchive {
            get {
                return ResourceManager.GetString("BidWizardButtonTextDoNotAutoArchive", resourceCulture);
            }
        }
        
        public static string BidWizardButtonTextFinish {
            get {
                return ResourceManager.GetString("BidWizardButtonTextFinish", resourceCulture);
            }
        }
        
        public static string BidWizardButtonTextNext {
            get {
                return ResourceManager.GetString("BidWizardButtonTextNext", resourceCulture);
            }
        }
        
        public static string BidWizardColumnCaptionJobCode {
            get {
                return ResourceManager.GetString("BidWizardColumnCaptionJobCode", resourceCulture);
            }
        }
        
        public static string BidWizardColumnCaptionJobDescription {
            get {
                return ResourceManager.GetString("BidWizardColumnCaptionJobDescription", resourceCulture);
            }
        }
        
        public static string BidWizardCopyCostItemDialogIncludeColumnCaption {
            get {
                return ResourceManager.GetString("BidWizardCopyCostItemDialogIncludeColumnCaption", resourceCulture);
            }
        }
        
        public static string BidWizardCostItemsSourceCodeColumn {
            get {
                return ResourceManager.GetString("BidWizardCostItemsSourceCodeColumn", resourceCulture);
            }
        }
        
        public static string BidWizardCostItemsSourceDescriptionColumn {
            get {
                return ResourceManager.GetString("BidWizardCostItemsSourceDescriptionColumn", resourceCulture);
            }
        }
        
        public static string BidWizardCostItemsSourceJobColumn {
            get {
                return ResourceManager.GetString("BidWizardCostItemsSourceJobColumn", resourceCulture);
            }
        }
        
        public static string BidWizardCostItemsSourceQuantityColumn {
            get {
                return ResourceManager.GetString("BidWizardCostItemsSourceQuantityColumn", resourceCulture);
            }
        }
        
        public static string BidWizardCostItemsSourceUnitOfMeasureColumn {
            get {
                return ResourceManager.GetString("BidWizardCostItemsSourceUnitOfMeasureColumn", resourceCulture);
            }
        }
        
        public static string BidWizardCostItemsSourceWbsColumn {
            get {
                return ResourceManager.GetString("BidWizardCostItemsSourceWbsColumn", resourceCulture);
            }
        }
        
        public static string BidWizardErrorInvalidAutoArchiveFileName {
            get {
                return ResourceManager.GetString("BidWizardErrorInvalidAutoArchiveFileName", resourceCulture);
            }
        }
        
        public static string BidWizardErrorPayItemImportFileNotFound {
            get {
                return ResourceManager.GetString("BidWizardErrorPayItemImportFileNotFound", resourceCulture);
            }
        }
    }
}
