namespace TalvoNix.UserInterface
{
    public partial class UIContent
    {
        public static string JobProgressRecordForecastItemUnitCost
        {
            get
            {
                return ResourceManager.GetString("JobProgressRecordForecastItemUnitCost", resourceCulture);
            }
        }

        public static string JobProgressRecordPlugForecastUpdated
        {
            get
            {
                return ResourceManager.GetString("JobProgressRecordPlugForecastUpdated", resourceCulture);
            }
        }

        public static string JobProgressRecordTreeColumnPercentOfPlanned
        {
            get
            {
                return ResourceManager.GetString("JobProgressRecordTreeColumnPercentOfPlanned", resourceCulture);
            }
        }

        public static string JobProgressRegisterDateFilterText
        {
            get
            {
                return ResourceManager.GetString("JobProgressRegisterDateFilterText", resourceCulture);
            }
        }

        public static string JobProgressRegisterDialogPromptFilterByActualResources
        {
            get
            {
                return ResourceManager.GetString("JobProgressRegisterDialogPromptFilterByActualResources", resourceCulture);
            }
        }

        public static string JobProgressRegisterDialogPromptFilterByExpenseTag
        {
            get
            {
                return ResourceManager.GetString("JobProgressRegisterDialogPromptFilterByExpenseTag", resourceCulture);
            }
        }

        public static string JobProgressRegisterDialogPromptFilterByResources
        {
            get
            {
                return ResourceManager.GetString("JobProgressRegisterDialogPromptFilterByResources", resourceCulture);
            }
        }

        public static string JobProgressRegisterDialogPromptFilterByTimesheetTag
        {
            get
            {
                return ResourceManager.GetString("JobProgressRegisterDialogPromptFilterByTimesheetTag", resourceCulture);
            }
        }

        public static string JobProgressRegisterEarliestAsBuilt
        {
            get
            {
                return ResourceManager.GetString("JobProgressRegisterEarliestAsBuilt", resourceCulture);
            }
        }

        public static string JobProgressRegisterLatestAsBuilt
        {
            get
            {
                return ResourceManager.GetString("JobProgressRegisterLatestAsBuilt", resourceCulture);
            }
        }

        public static string JobProgressRegisterProgressBarAccounts
        {
            get
            {
                return ResourceManager.GetString("JobProgressRegisterProgressBarAccounts", resourceCulture);
            }
        }

        public static string JobProgressRegisterProgressBarCostItems
        {
            get
            {
                return ResourceManager.GetString("JobProgressRegisterProgressBarCostItems", resourceCulture);
            }
        }

        public static string JobProgressRegisterTitle
        {
            get
            {
                return ResourceManager.GetString("JobProgressRegisterTitle", resourceCulture);
            }
        }

        public static string JobProgressStatusControl_lblPercentCompleteColumn
        {
            get
            {
                return ResourceManager.GetString("JobProgressStatusControl_lblPercentCompleteColumn", resourceCulture);
            }
        }

        public static string JobProgressStatusControl_lblPercentCompleteLegend
        {
            get
            {
                return ResourceManager.GetString("JobProgressStatusControl_lblPercentCompleteLegend", resourceCulture);
            }
        }

        public static string JobProgressStatusControl_lblPlanned2Column
        {
            get
            {
                return ResourceManager.GetString("JobProgressStatusControl_lblPlanned2Column", resourceCulture);
            }
        }

        public static string JobProgressStatusControl_lblPlannedColumn
        {
            get
            {
                return ResourceManager.GetString("JobProgressStatusControl_lblPlannedColumn", resourceCulture);
            }
        }

        public static string JobPromptChangeBenchmarkDataSource
        {
            get
            {
                return ResourceManager.GetString("JobPromptChangeBenchmarkDataSource", resourceCulture);
            }
        }

        public static string JobPromptConfirmRegeneratePhaseCodes
        {
            get
            {
                return ResourceManager.GetString("JobPromptConfirmRegeneratePhaseCodes", resourceCulture);
            }
        }

        public static string JobPromptOriginalEstimateProtectionPassword
        {
            get
            {
                return ResourceManager.GetString("JobPromptOriginalEstimateProtectionPassword", resourceCulture);
            }
        }

        public static string JobPropertiesDialogAutoSaveBubbleHelp
        {
            get
            {
                return ResourceManager.GetString("JobPropertiesDialogAutoSaveBubbleHelp", resourceCulture);
            }
        }

        public static string JobPropertiesDialogAutoSaveCheckBoxText
        {
            get
            {
                return ResourceManager.GetString("JobPropertiesDialogAutoSaveCheckBoxText", resourceCulture);
            }
        }

        public static string JobPropertiesDialogErrorRefreshScheduleTagsDifferentDatabase
        {
            get
            {
                return ResourceManager.GetString("JobPropertiesDialogErrorRefreshScheduleTagsDifferentDatabase", resourceCulture);
            }
        }

        public static string JobPropertiesDialogErrorRefreshScheduleTagsNullDatabase
        {
            get
            {
                return ResourceManager.GetString("JobPropertiesDialogErrorRefreshScheduleTagsNullDatabase", resourceCulture);
            }
        }

        public static string JobPropertiesDialogLabelBillingMarkup
        {
            get
            {
                return ResourceManager.GetString("JobPropertiesDialogLabelBillingMarkup", resourceCulture);
            }
        }

        public static string JobPropertiesDialogLabelBillingSubcontract
        {
            get
            {
                return ResourceManager.GetString("JobPropertiesDialogLabelBillingSubcontract", resourceCulture);
            }
        }

        public static string JobPropertiesDialogPercentCompleteAsPercentageOfQuantity
        {
            get
            {
                return ResourceManager.GetString("JobPropertiesDialogPercentCompleteAsPercentageOfQuantity", resourceCulture);
            }
        }

        public static string JobPropertiesDialogPromptRefreshActivityCodes
        {
            get
            {
                return ResourceManager.GetString("JobPropertiesDialogPromptRefreshActivityCodes", resourceCulture);
            }
        }

        public static string JobPropertiesDialogResourceAssemblyFilterColumnCaption
        {
            get
            {
                return ResourceManager.GetString("JobPropertiesDialogResourceAssemblyFilterColumnCaption", resourceCulture);
            }
        }

        public static string JobPropertiesDialogTitleMultiEdit
        {
            get
            {
                return ResourceManager.GetString("JobPropertiesDialogTitleMultiEdit", resourceCulture);
            }
        }

        public static string JobPropertiesValidation
        {
            get
            {
                return ResourceManager.GetString("JobPropertiesValidation", resourceCulture);
            }
        }

        public static string JobReadableLibraryCode
        {
            get
            {
                return ResourceManager.GetString("JobReadableLibraryCode", resourceCulture);
            }
        }

        public static string JobRecordDialogAutoArchiveHide
        {
            get
            {
                return ResourceManager.GetString("JobRecordDialogAutoArchiveHide", resourceCulture);
            }
        }

        public static string JobRecordDialogAutoArchiveShow
        {
            get
            {
                return ResourceManager.GetString("JobRecordDialogAutoArchiveShow", resourceCulture);
            }
        }

        public static string JobRecordDialogError
        {
            get
            {
                return ResourceManager.GetString("JobRecordDialogError", resourceCulture);
            }
        }

        public static string JobRegisterDialogButtonOkCloseText
        {
            get
            {
                return ResourceManager.GetString("JobRegisterDialogButtonOkCloseText", resourceCulture);
            }
        }

        public static string JobRegisterDialogButtonOkSaveCloseText
        {
            get
            {
                return ResourceManager.GetString("JobRegisterDialogButtonOkSaveCloseText", resourceCulture);
            }
        }

        public static string JobRegisterDialogPromptSaveText
        {
            get
            {
                return ResourceManager.GetString("JobRegisterDialogPromptSaveText", resourceCulture);
            }
        }

        public static string JobRegisterDialogTitle
        {
            get
            {
                return ResourceManager.GetString("JobRegisterDialogTitle", resourceCulture);
            }
        }

        public static string JobRestoreAsDialogInvalidFileNameText
        {
            get
            {
                return ResourceManager.GetString("JobRestoreAsDialogInvalidFileNameText", resourceCulture);
            }
        }

        public static string JobRestoreCreateJob
        {
            get
            {
                return ResourceManager.GetString("JobRestoreCreateJob", resourceCulture);
            }
        }

        public static string JobRestoreMessage
        {
            get
            {
                return ResourceManager.GetString("JobRestoreMessage", resourceCulture);
            }
        }

        public static string JobRestoreZipTransfer
        {
            get
            {
                return ResourceManager.GetString("JobRestoreZipTransfer", resourceCulture);
            }
        }

        public static string JobSaveFailure
        {
            get
            {
                return ResourceManager.GetString("JobSaveFailure", resourceCulture);
            }
        }

        public static string JobSingular
        {
            get
            {
                return ResourceManager.GetString("JobSingular", resourceCulture);
            }
        }

        public static string JobSnapshotDialogTitleCreate
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotDialogTitleCreate", resourceCulture);
            }
        }

        public static string JobSnapshotDialogTitleEdit
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotDialogTitleEdit", resourceCulture);
            }
        }

        public static string JobSnapshotManagerConfirmJobSnapshotCreatedFormat
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerConfirmJobSnapshotCreatedFormat", resourceCulture);
            }
        }

        public static string JobSnapshotManagerCreateJobFromSnapshotDialogText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerCreateJobFromSnapshotDialogText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerCreateNewSnapshotErrorUnauthorizedJobText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerCreateNewSnapshotErrorUnauthorizedJobText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerCreateNewSnapshotFromSnapshotErrorDetails
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerCreateNewSnapshotFromSnapshotErrorDetails", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDeleteSnapshotErrorDetails
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDeleteSnapshotErrorDetails", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDeleteSnapshotErrorText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDeleteSnapshotErrorText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialog_HandleDeleteSnapshotForJobSuccessPluralTextFormat
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialog_HandleDeleteSnapshotForJobSuccessPluralTextFormat", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialog_HandleDeleteSnapshotForJobSuccessSingleTextFormat
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialog_HandleDeleteSnapshotForJobSuccessSingleTextFormat", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialog_HandleDeleteSnapshotJobNullErrorDetailsText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialog_HandleDeleteSnapshotJobNullErrorDetailsText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialog_HandleDeleteSnapshotJobNullErrorTextFormat
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialog_HandleDeleteSnapshotJobNullErrorTextFormat", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialog_HandleDeleteSnapshotNoSnapshotsFoundErrorDetailsText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialog_HandleDeleteSnapshotNoSnapshotsFoundErrorDetailsText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialog_HandleDeleteSnapshotNoSnapshotsFoundErrorTextFormat
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialog_HandleDeleteSnapshotNoSnapshotsFoundErrorTextFormat", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialog_HandleDeleteSnapshotNothingDeletedText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialog_HandleDeleteSnapshotNothingDeletedText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialog_HandleDeleteSnapshotSuccessPluralTextFormat
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialog_HandleDeleteSnapshotSuccessPluralTextFormat", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialog_HandleDeleteSnapshotSuccessSingleTextFormat
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialog_HandleDeleteSnapshotSuccessSingleTextFormat", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialog_HandleDeleteSnapshotSuccessText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialog_HandleDeleteSnapshotSuccessText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialog_HandleNewSnapshotErrorDetailsText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialog_HandleNewSnapshotErrorDetailsText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogCreateJobText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogCreateJobText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogCreateNewSnapshotErrorDetails
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogCreateNewSnapshotErrorDetails", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogCreateNewSnapshotErrorText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogCreateNewSnapshotErrorText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogCreateNewSnapshotErrorUnauthorizedJobDetails
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogCreateNewSnapshotErrorUnauthorizedJobDetails", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogCreateNewSnapshotFromTemplateError
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogCreateNewSnapshotFromTemplateError", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogDetailGridAppVersionCaption
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogDetailGridAppVersionCaption", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogDetailGridCommentCaption
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogDetailGridCommentCaption", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogDetailGridCreateDateCaption
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogDetailGridCreateDateCaption", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogDetailGridJobDescriptionCaption
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogDetailGridJobDescriptionCaption", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogDetailGridSnapshotIDCaption
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogDetailGridSnapshotIDCaption", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogHandleNewSnapshotErrorTextFormat
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogHandleNewSnapshotErrorTextFormat", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogHasSnapshotsCaption
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogHasSnapshotsCaption", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogTitle
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogTitle", resourceCulture);
            }
        }

        public static string JobSnapshotManagerDialogTitleText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerDialogTitleText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerLoadAndOpenSnapshotFileNotFoundErrorDetailsFormat
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerLoadAndOpenSnapshotFileNotFoundErrorDetailsFormat", resourceCulture);
            }
        }

        public static string JobSnapshotManagerLoadAndOpenSnapshotFileNotFoundErrorText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerLoadAndOpenSnapshotFileNotFoundErrorText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerPromptDeleteSnapshotText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerPromptDeleteSnapshotText", resourceCulture);
            }
        }

        public static string JobSnapshotManagerPromptDeleteSnapshotTitle
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerPromptDeleteSnapshotTitle", resourceCulture);
            }
        }

        public static string JobSnapshotManagerPromptSaveBeforeSnapshot
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerPromptSaveBeforeSnapshot", resourceCulture);
            }
        }

        public static string JobSnapshotManagerUpgradeSnapshotQuestion
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotManagerUpgradeSnapshotQuestion", resourceCulture);
            }
        }

        public static string JobSnapshotRegisterDialogButtonOkCloseText
        {
            get
            {
                return ResourceManager.GetString("JobSnapshotRegisterDialogButtonOkCloseText", resourceCulture);
            }
        }

        public static string JobStatusRecordDialogTitle
        {
            get
            {
                return ResourceManager.GetString("JobStatusRecordDialogTitle", resourceCulture);
            }
        }

        public static string JobStatusRegisterDialogTitle
        {
            get
            {
                return ResourceManager.GetString("JobStatusRegisterDialogTitle", resourceCulture);
            }
        }

        public static string JobStatusTypeLost
        {
            get
            {
                return ResourceManager.GetString("JobStatusTypeLost", resourceCulture);
            }
        }

        public static string JobStatusTypeNone
        {
            get
            {
                return ResourceManager.GetString("JobStatusTypeNone", resourceCulture);
            }
        }

        public static string JobStatusTypeWon
        {
            get
            {
                return ResourceManager.GetString("JobStatusTypeWon", resourceCulture);
            }
        }

        public static string JobTrackingAnotherUserCreatingOrDeleting
        {
            get
            {
                return ResourceManager.GetString("JobTrackingAnotherUserCreatingOrDeleting", resourceCulture);
            }
        }

        public static string JobTrackingAnotherUserCreatingOrDeletingDetails
        {
            get
            {
                return ResourceManager.GetString("JobTrackingAnotherUserCreatingOrDeletingDetails", resourceCulture);
            }
        }

        public static string JobTrackingMethodChangeFailed
        {
            get
            {
                return ResourceManager.GetString("JobTrackingMethodChangeFailed", resourceCulture);
            }
        }

        public static string JobTrackingMethodChangeInfo
        {
            get
            {
                return ResourceManager.GetString("JobTrackingMethodChangeInfo", resourceCulture);
            }
        }

        public static string JobTrackingNoResourceSelected
        {
            get
            {
                return ResourceManager.GetString("JobTrackingNoResourceSelected", resourceCulture);
            }
        }

        public static string JobTrackingTaskName
        {
            get
            {
                return ResourceManager.GetString("JobTrackingTaskName", resourceCulture);
            }
        }

        public static string JobTruncateMergeMessage
        {
            get
            {
                return ResourceManager.GetString("JobTruncateMergeMessage", resourceCulture);
            }
        }

        public static string JobTruncateMergeRestoreStepOne
        {
            get
            {
                return ResourceManager.GetString("JobTruncateMergeRestoreStepOne", resourceCulture);
            }
        }

        public static string JobTruncateMergeRestoreStepThree
        {
            get
            {
                return ResourceManager.GetString("JobTruncateMergeRestoreStepThree", resourceCulture);
            }
        }

        public static string JobTruncateMergeRestoreStepTwo
        {
            get
            {
                return ResourceManager.GetString("JobTruncateMergeRestoreStepTwo", resourceCulture);
            }
        }

        public static string JobTruncateMergeZipTransfer
        {
            get
            {
                return ResourceManager.GetString("JobTruncateMergeZipTransfer", resourceCulture);
            }
        }

        public static string JobUpgradeConfirmationFormat
        {
            get
            {
                return ResourceManager.GetString("JobUpgradeConfirmationFormat", resourceCulture);
            }
        }

        public static string JobUpgradeConfirmationNoteUpgrade
        {
            get
            {
                return ResourceManager.GetString("JobUpgradeConfirmationNoteUpgrade", resourceCulture);
            }
        }

        public static string JobUpgradeConfirmationNoteUpgradeAll
        {
            get
            {
                return ResourceManager.GetString("JobUpgradeConfirmationNoteUpgradeAll", resourceCulture);
            }
        }

        public static string JobUpgradeConfirmationQuestion
        {
            get
            {
                return ResourceManager.GetString("JobUpgradeConfirmationQuestion", resourceCulture);
            }
        }

        public static string JobUpgradeConfirmationTitle
        {
            get
            {
                return ResourceManager.GetString("JobUpgradeConfirmationTitle", resourceCulture);
            }
        }

        public static string JobUpgradeRequired
        {
            get
            {
                return ResourceManager.GetString("JobUpgradeRequired", resourceCulture);
            }
        }

        public static string JobUpgradeRequiredTitle
        {
            get
            {
                return ResourceManager.GetString("JobUpgradeRequiredTitle", resourceCulture);
            }
        }

        public static string JobUsedByOther
        {
            get
            {
                return ResourceManager.GetString("JobUsedByOther", resourceCulture);
            }
        }

        public static string LabelCustomMenuItemsExplanation
        {
            get
            {
                return ResourceManager.GetString("LabelCustomMenuItemsExplanation", resourceCulture);
            }
        }

        public static string LabelCustomReportMenuItemsExplanation
        {
            get
            {
                return ResourceManager.GetString("LabelCustomReportMenuItemsExplanation", resourceCulture);
            }
        }

        public static string LabelTextBidWizardCurrentStep
        {
            get
            {
                return ResourceManager.GetString("LabelTextBidWizardCurrentStep", resourceCulture);
            }
        }

        public static string LabelTextBidWizardStepXofY
        {
            get
            {
                return ResourceManager.GetString("LabelTextBidWizardStepXofY", resourceCulture);
            }
        }

        public static string LabelTextInstructionBidWizardCopyCostItemForm
        {
            get
            {
                return ResourceManager.GetString("LabelTextInstructionBidWizardCopyCostItemForm", resourceCulture);
            }
        }

        public static string LabelTextInstructionBidWizardCostItemForm
        {
            get
            {
                return ResourceManager.GetString("LabelTextInstructionBidWizardCostItemForm", resourceCulture);
            }
        }

        public static string LabelTextInstructionBidWizardForm
        {
            get
            {
                return ResourceManager.GetString("LabelTextInstructionBidWizardForm", resourceCulture);
            }
        }

        public static string LabelTextInstructionBidWizardFoundationDataForm
        {
            get
            {
                return ResourceManager.GetString("LabelTextInstructionBidWizardFoundationDataForm", resourceCulture);
            }
        }

        public static string LabelTextInstructionBidWizardPayAndCostItemForm
        {
            get
            {
                return ResourceManager.GetString("LabelTextInstructionBidWizardPayAndCostItemForm", resourceCulture);
            }
        }

        public static string LabelTextInstructionBidWizardPayItemForm
        {
            get
            {
                return ResourceManager.GetString("LabelTextInstructionBidWizardPayItemForm", resourceCulture);
            }
        }

        public static string LabelTextInstructionBidWizardStartNextForm
        {
            get
            {
                return ResourceManager.GetString("LabelTextInstructionBidWizardStartNextForm", resourceCulture);
            }
        }

        public static string LanguageConfigurationChangedRestartClient
        {
            get
            {
                return ResourceManager.GetString("LanguageConfigurationChangedRestartClient", resourceCulture);
            }
        }

        public static string LibraryDescription
        {
            get
            {
                return ResourceManager.GetString("LibraryDescription", resourceCulture);
            }
        }

        public static string LibraryInUse
        {
            get
            {
                return ResourceManager.GetString("LibraryInUse", resourceCulture);
            }
        }

        public static string LibraryRestoreMessage
        {
            get
            {
                return ResourceManager.GetString("LibraryRestoreMessage", resourceCulture);
            }
        }

        public static string LibraryRestoreStepOne
        {
            get
            {
                return ResourceManager.GetString("LibraryRestoreStepOne", resourceCulture);
            }
        }

        public static string LibraryRestoreStepThree
        {
            get
            {
                return ResourceManager.GetString("LibraryRestoreStepThree", resourceCulture);
            }
        }

        public static string LibraryRestoreStepTwo
        {
            get
            {
                return ResourceManager.GetString("LibraryRestoreStepTwo", resourceCulture);
            }
        }

        public static string LibraryRestoreZipTransfer
        {
            get
            {
                return ResourceManager.GetString("LibraryRestoreZipTransfer", resourceCulture);
            }
        }

        public static string LibraryUsedByOther
        {
            get
            {
                return ResourceManager.GetString("LibraryUsedByOther", resourceCulture);
            }
        }

        public static string LicenseIndividualHelp
        {
            get
            {
                return ResourceManager.GetString("LicenseIndividualHelp", resourceCulture);
            }
        }

        public static string LicenseNetworkHelp
        {
            get
            {
                return ResourceManager.GetString("LicenseNetworkHelp", resourceCulture);
            }
        }

        public static string LicenseNotAvailable
        {
            get
            {
                return ResourceManager.GetString("LicenseNotAvailable", resourceCulture);
            }
        }

        public static string LicenseNotAvailableForm
        {
            get
            {
                return ResourceManager.GetString("LicenseNotAvailableForm", resourceCulture);
            }
        }

        public static string LookupContactAdHoc
        {
            get
            {
                return ResourceManager.GetString("LookupContactAdHoc", resourceCulture);
            }
        }

        public static string LookupGuidCustomFilterNotSupportedLong
        {
            get
            {
                return ResourceManager.GetString("LookupGuidCustomFilterNotSupportedLong", resourceCulture);
            }
        }

        public static string LookupGuidCustomFilterNotSupportedShort
        {
            get
            {
                return ResourceManager.GetString("LookupGuidCustomFilterNotSupportedShort", resourceCulture);
            }
        }

        public static string LookupResourceFuelPlugged
        {
            get
            {
                return ResourceManager.GetString("LookupResourceFuelPlugged", resourceCulture);
            }
        }

        public static string MagicDockingMenuHideAll
        {
            get
            {
                return ResourceManager.GetString("MagicDockingMenuHideAll", resourceCulture);
            }
        }

        public static string MagicDockingMenuShowAll
        {
            get
            {
                return ResourceManager.GetString("MagicDockingMenuShowAll", resourceCulture);
            }
        }

        public static string MainDialogAccruedCosts
        {
            get
            {
                return ResourceManager.GetString("MainDialogAccruedCosts", resourceCulture);
            }
        }

        public static string MainDialogAccruedCostsOff
        {
            get
            {
                return ResourceManager.GetString("MainDialogAccruedCostsOff", resourceCulture);
            }
        }

        public static string MainDialogAccruedCostsOn
        {
            get
            {
                return ResourceManager.GetString("MainDialogAccruedCostsOn", resourceCulture);
            }
        }

        public static string MainDialogAsEnteredCurrency
        {
            get
            {
                return ResourceManager.GetString("MainDialogAsEnteredCurrency", resourceCulture);
            }
        }

        public static string MainDialogBubbleHelpAutoSave
        {
            get
            {
                return ResourceManager.GetString("MainDialogBubbleHelpAutoSave", resourceCulture);
            }
        }

        public static string MainDialogBubbleHelpCustomizeTitles
        {
            get
            {
                return ResourceManager.GetString("MainDialogBubbleHelpCustomizeTitles", resourceCulture);
            }
        }

        public static string MainDialogBubbleHelpResourceAssembly
        {
            get
            {
                return ResourceManager.GetString("MainDialogBubbleHelpResourceAssembly", resourceCulture);
            }
        }

        public static string MainDialogBubbleHelpResourceCBS
        {
            get
            {
                return ResourceManager.GetString("MainDialogBubbleHelpResourceCBS", resourceCulture);
            }
        }

        public static string MainDialogErrorBusinessObjectThreadTerminatedText
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorBusinessObjectThreadTerminatedText", resourceCulture);
            }
        }

        public static string MainDialogErrorBusinessObjectThreadTerminatedTitle
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorBusinessObjectThreadTerminatedTitle", resourceCulture);
            }
        }

        public static string MainDialogErrorCheckNetworkSettings
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorCheckNetworkSettings", resourceCulture);
            }
        }

        public static string MainDialogErrorCloseNoOpenJobs
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorCloseNoOpenJobs", resourceCulture);
            }
        }

        public static string MainDialogErrorFailedLoadBidMaster
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorFailedLoadBidMaster", resourceCulture);
            }
        }

        public static string MainDialogErrorInvalidColorsFile
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorInvalidColorsFile", resourceCulture);
            }
        }

        public static string MainDialogErrorInvalidLicenseText
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorInvalidLicenseText", resourceCulture);
            }
        }

        public static string MainDialogErrorInvalidLicenseTitle
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorInvalidLicenseTitle", resourceCulture);
            }
        }

        public static string MainDialogErrorInvalidTitlesFile
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorInvalidTitlesFile", resourceCulture);
            }
        }

        public static string MainDialogErrorJobTrackingAlreadyActive
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorJobTrackingAlreadyActive", resourceCulture);
            }
        }

        public static string MainDialogErrorJobTrackingNotActive
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorJobTrackingNotActive", resourceCulture);
            }
        }

        public static string MainDialogErrorJobTrackingNotActiveWithPrompt
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorJobTrackingNotActiveWithPrompt", resourceCulture);
            }
        }

        public static string MainDialogErrorLauncherRunning
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorLauncherRunning", resourceCulture);
            }
        }

        public static string MainDialogErrorLauncherRunningTitle
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorLauncherRunningTitle", resourceCulture);
            }
        }

        public static string MainDialogErrorLicenseExpired
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorLicenseExpired", resourceCulture);
            }
        }

        public static string MainDialogErrorLicenseExpiringText
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorLicenseExpiringText", resourceCulture);
            }
        }

        public static string MainDialogErrorLicenseExpiringTitle
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorLicenseExpiringTitle", resourceCulture);
            }
        }

        public static string MainDialogErrorLicenseServerConnectionLostText
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorLicenseServerConnectionLostText", resourceCulture);
            }
        }

        public static string MainDialogErrorLicenseServerConnectionLostTitle
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorLicenseServerConnectionLostTitle", resourceCulture);
            }
        }

        public static string MainDialogErrorModulesInUseCouldNotBeCheckedOut
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorModulesInUseCouldNotBeCheckedOut", resourceCulture);
            }
        }

        public static string MainDialogErrorMultipleInstancesStandaloneText
        {
            get
            {
                return ResourceManager.GetString("MainDialogErrorMultipleInstancesStandaloneText", resourceCulture);
            }
        }
    }
}
