namespace TalvoNix.UserInterface
{
    public partial class UIContent
    {
        
        public static string NavigationDesignerDialogTreeNodeForms
        {
            get
            {
                return ResourceManager.GetString("NavigationDesignerDialogTreeNodeForms", resourceCulture);
            }
        }
        
        
        public static string NavigationDesignerDialogTreeNodeLibrary
        {
            get
            {
                return ResourceManager.GetString("NavigationDesignerDialogTreeNodeLibrary", resourceCulture);
            }
        }
        
        
        public static string NavigationDesignerDialogTreeNodeMain
        {
            get
            {
                return ResourceManager.GetString("NavigationDesignerDialogTreeNodeMain", resourceCulture);
            }
        }
        
        
        public static string NavigationDesignerDialogTreeNodeReports
        {
            get
            {
                return ResourceManager.GetString("NavigationDesignerDialogTreeNodeReports", resourceCulture);
            }
        }
        
        
        public static string NavigatorCaptionForms
        {
            get
            {
                return ResourceManager.GetString("NavigatorCaptionForms", resourceCulture);
            }
        }
        
        
        public static string NavigatorCaptionLibrary
        {
            get
            {
                return ResourceManager.GetString("NavigatorCaptionLibrary", resourceCulture);
            }
        }
        
        
        public static string NavigatorCaptionMain
        {
            get
            {
                return ResourceManager.GetString("NavigatorCaptionMain", resourceCulture);
            }
        }
        
        
        public static string NavigatorCaptionReports
        {
            get
            {
                return ResourceManager.GetString("NavigatorCaptionReports", resourceCulture);
            }
        }
        
        
        public static string NetworkConfigurationChangedRestartClientOnly
        {
            get
            {
                return ResourceManager.GetString("NetworkConfigurationChangedRestartClientOnly", resourceCulture);
            }
        }
        
        
        public static string NetworkConfigurationChangedRestartClientServer
        {
            get
            {
                return ResourceManager.GetString("NetworkConfigurationChangedRestartClientServer", resourceCulture);
            }
        }
        
        
        public static string NetworkInterruptionWarning
        {
            get
            {
                return ResourceManager.GetString("NetworkInterruptionWarning", resourceCulture);
            }
        }
        
        
        public static string NeverTellMeThisAgain
        {
            get
            {
                return ResourceManager.GetString("NeverTellMeThisAgain", resourceCulture);
            }
        }
        
        
        public static string NewTimesheetDialogLabelError
        {
            get
            {
                return ResourceManager.GetString("NewTimesheetDialogLabelError", resourceCulture);
            }
        }
        
        
        public static string NewTimesheetDialogValidateDateRange
        {
            get
            {
                return ResourceManager.GetString("NewTimesheetDialogValidateDateRange", resourceCulture);
            }
        }
        
        
        public static string NewTimesheetDialogValidateEmployees
        {
            get
            {
                return ResourceManager.GetString("NewTimesheetDialogValidateEmployees", resourceCulture);
            }
        }
        
        
        public static string NoPrintersInstalled
        {
            get
            {
                return ResourceManager.GetString("NoPrintersInstalled", resourceCulture);
            }
        }
        
        
        public static string NoShowRecDialog
        {
            get
            {
                return ResourceManager.GetString("NoShowRecDialog", resourceCulture);
            }
        }
        
        
        public static string NotApplicableAbbreviated
        {
            get
            {
                return ResourceManager.GetString("NotApplicableAbbreviated", resourceCulture);
            }
        }
        
        
        public static string OpeningDialogImportDOTJobText
        {
            get
            {
                return ResourceManager.GetString("OpeningDialogImportDOTJobText", resourceCulture);
            }
        }
        
        
        public static string OpeningDialogImportEOSJobText
        {
            get
            {
                return ResourceManager.GetString("OpeningDialogImportEOSJobText", resourceCulture);
            }
        }
        
        
        public static string OpeningDialogNewJobFromAnotherJobContentText
        {
            get
            {
                return ResourceManager.GetString("OpeningDialogNewJobFromAnotherJobContentText", resourceCulture);
            }
        }
        
        
        public static string OpeningDialogNewJobFromArchiveContentText
        {
            get
            {
                return ResourceManager.GetString("OpeningDialogNewJobFromArchiveContentText", resourceCulture);
            }
        }
        
        
        public static string OpeningDialogNewJobFromBidWizardText
        {
            get
            {
                return ResourceManager.GetString("OpeningDialogNewJobFromBidWizardText", resourceCulture);
            }
        }
        
        
        public static string OpeningDialogNewJobText
        {
            get
            {
                return ResourceManager.GetString("OpeningDialogNewJobText", resourceCulture);
            }
        }
        
        
        public static string OpeningDialogOtherJobText
        {
            get
            {
                return ResourceManager.GetString("OpeningDialogOtherJobText", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenChangeManagement
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenChangeManagement", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenCompetitorPriceAnalysis
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenCompetitorPriceAnalysis", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenContractAdministration
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenContractAdministration", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenCostTracking
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenCostTracking", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenDispatching
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenDispatching", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenDocumentAdministration
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenDocumentAdministration", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenEmploymentTracking
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenEmploymentTracking", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenEquipmentRateEstimating
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenEquipmentRateEstimating", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenHistoricalAnalysis
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenHistoricalAnalysis", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenMarketTracking
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenMarketTracking", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenPayRequestsAndApprovals
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenPayRequestsAndApprovals", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenProposalDevelopment
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenProposalDevelopment", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenQuoteManagement
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenQuoteManagement", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenResourceCoordination
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenResourceCoordination", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenScheduling
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenScheduling", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenTakeOffAndAnalysis
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenTakeOffAndAnalysis", resourceCulture);
            }
        }
        
        
        public static string OpeningScreenWorkPlanningAndEstimating
        {
            get
            {
                return ResourceManager.GetString("OpeningScreenWorkPlanningAndEstimating", resourceCulture);
            }
        }
        
        
        public static string OperationAborted
        {
            get
            {
                return ResourceManager.GetString("OperationAborted", resourceCulture);
            }
        }
        
        
        public static string OperationProhibited
        {
            get
            {
                return ResourceManager.GetString("OperationProhibited", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExBorrowedLicensesNotAvailableInNetworkMode
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExBorrowedLicensesNotAvailableInNetworkMode", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExBrowseDataPath
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExBrowseDataPath", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExBrowseLogPath
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExBrowseLogPath", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorAccountHierarchySeparatorCloseAllJobs
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorAccountHierarchySeparatorCloseAllJobs", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorAttachmentsCopy
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorAttachmentsCopy", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorAttachmentSettingsUnavailable
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorAttachmentSettingsUnavailable", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorAttachmentsMove
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorAttachmentsMove", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorBaseCurrencyCloseAllJobs
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorBaseCurrencyCloseAllJobs", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorLicenseBorrow
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorLicenseBorrow", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorLicenseBorrowInNetworkMode
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorLicenseBorrowInNetworkMode", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorLicenseReturn
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorLicenseReturn", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorNoAccess
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorNoAccess", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorRoleBasedSecurityRequiresAuthentication
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorRoleBasedSecurityRequiresAuthentication", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorSecurityGroupMembershipPlural
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorSecurityGroupMembershipPlural", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorSecurityGroupMembershipSingular
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorSecurityGroupMembershipSingular", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorSecurityGroupMembershipText
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorSecurityGroupMembershipText", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExErrorSecurityGroupMembershipTitle
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExErrorSecurityGroupMembershipTitle", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseBorrowLimit
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseBorrowLimit", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseEnterprise
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseEnterprise", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseInUseBubbleHelp
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseInUseBubbleHelp", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseListTitle
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseListTitle", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseNotInUsePlural
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseNotInUsePlural", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseNotInUseSingular
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseNotInUseSingular", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseReactivatePromptText
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseReactivatePromptText", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseReactivatePromptTitle
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseReactivatePromptTitle", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseReactivateReturnBorrowed
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseReactivateReturnBorrowed", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseStandaloneOnly
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseStandaloneOnly", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseUsersDetailPlural
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseUsersDetailPlural", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseUsersDetailSingular
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseUsersDetailSingular", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseUsersEnterpriseShowDetails
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseUsersEnterpriseShowDetails", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseUsersTitle
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseUsersTitle", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseViewUsers
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseViewUsers", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExLicenseWorkgroup
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExLicenseWorkgroup", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExPromptAttachmentsMove
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExPromptAttachmentsMove", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeAccounts
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeAccounts", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeAdvancedDbSettings
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeAdvancedDbSettings", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeAttachments
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeAttachments", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeCurrency
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeCurrency", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeDecimalPrecision
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeDecimalPrecision", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeDeploymentMode
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeDeploymentMode", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeFaxMail
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeFaxMail", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeGeneral
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeGeneral", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeLicenses
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeLicenses", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeNetwork
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeNetwork", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeOptions
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeOptions", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeSecurityRoles
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeSecurityRoles", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeSqlSecurity
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeSqlSecurity", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExTreeNodeTimesheetWarehouse
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExTreeNodeTimesheetWarehouse", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateAttachmentPathNotBlank
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateAttachmentPathNotBlank", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateAttachmentPathNotDatabase
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateAttachmentPathNotDatabase", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateAttachmentPathNotInstall
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateAttachmentPathNotInstall", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateAttachmentPathNotLog
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateAttachmentPathNotLog", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateAttachmentPathNotQualified
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateAttachmentPathNotQualified", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateAttachmentPathNotShared
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateAttachmentPathNotShared", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateAttachmentPathNotUNC
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateAttachmentPathNotUNC", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateAutoSaveIntervalMinutes
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateAutoSaveIntervalMinutes", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateDecimalPrecisionCostSummary
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateDecimalPrecisionCostSummary", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateDecimalPrecisionCurrency
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateDecimalPrecisionCurrency", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateDecimalPrecisionLongPercent
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateDecimalPrecisionLongPercent", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateDecimalPrecisionQuantity
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateDecimalPrecisionQuantity", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateDecimalPrecisionShortPercent
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateDecimalPrecisionShortPercent", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateDecimalPrecisionUnitCost
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateDecimalPrecisionUnitCost", resourceCulture);
            }
        }
        
        
        public static string OptionsDialogExValidateDetailViewRowCount
        {
            get
            {
                return ResourceManager.GetString("OptionsDialogExValidateDetailViewRowCount", resourceCulture);
            }
        }
        
        
        public static string OriginalBudget
        {
            get
            {
                return ResourceManager.GetString("OriginalBudget", resourceCulture);
            }
        }
        
        
        public static string OriginalBudgetAbbreviated
        {
            get
            {
                return ResourceManager.GetString("OriginalBudgetAbbreviated", resourceCulture);
            }
        }
        
        
        public static string OriginalBudgetEstablishErrorAllocatedCostItems
        {
            get
            {
                return ResourceManager.GetString("OriginalBudgetEstablishErrorAllocatedCostItems", resourceCulture);
            }
        }
        
        
        public static string OriginalBudgetEstablishErrorSubordinatePayItems
        {
            get
            {
                return ResourceManager.GetString("OriginalBudgetEstablishErrorSubordinatePayItems", resourceCulture);
            }
        }
        
        
        public static string OriginalBudgetEstablishErrorSuspendedCostItems
        {
            get
            {
                return ResourceManager.GetString("OriginalBudgetEstablishErrorSuspendedCostItems", resourceCulture);
            }
        }
        
        
        public static string OriginalBudgetEstablishErrorSuspendedPayItems
        {
            get
            {
                return ResourceManager.GetString("OriginalBudgetEstablishErrorSuspendedPayItems", resourceCulture);
            }
        }
        
        
        public static string OriginalBudgetEstablishPrompt
        {
            get
            {
                return ResourceManager.GetString("OriginalBudgetEstablishPrompt", resourceCulture);
            }
        }
        
        
        public static string OriginalBudgetPrefixed
        {
            get
            {
                return ResourceManager.GetString("OriginalBudgetPrefixed", resourceCulture);
            }
        }
        
        
        public static string OutlookErrorUnexpected
        {
            get
            {
                return ResourceManager.GetString("OutlookErrorUnexpected", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsErrorInvalidSavedViews
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsErrorInvalidSavedViews", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsErrorLoadingPredefined
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsErrorLoadingPredefined", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsErrorRetrieving
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsErrorRetrieving", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsErrorSaveNoneExist
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsErrorSaveNoneExist", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsErrorSaveNoneSelected
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsErrorSaveNoneSelected", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsErrorSaving
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsErrorSaving", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsErrorViewNamesExist
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsErrorViewNamesExist", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsManagerCustom
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsManagerCustom", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsManagerDefault
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsManagerDefault", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsManagerPrevious
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsManagerPrevious", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsTitleLoad
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsTitleLoad", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsTitleSave
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsTitleSave", resourceCulture);
            }
        }
        
        
        public static string OutputSettingsUtilsErrorSaving
        {
            get
            {
                return ResourceManager.GetString("OutputSettingsUtilsErrorSaving", resourceCulture);
            }
        }
        
        
        public static string OverheadBusiness
        {
            get
            {
                return ResourceManager.GetString("OverheadBusiness", resourceCulture);
            }
        }
        
        
        public static string OverheadJob
        {
            get
            {
                return ResourceManager.GetString("OverheadJob", resourceCulture);
            }
        }
        
        
        public static string PageXofY
        {
            get
            {
                return ResourceManager.GetString("PageXofY", resourceCulture);
            }
        }
        
        
        public static string PayItemCopyConfirmationDialogLabelTextHeader
        {
            get
            {
                return ResourceManager.GetString("PayItemCopyConfirmationDialogLabelTextHeader", resourceCulture);
            }
        }
        
        
        public static string PayItemCopyConfirmationDialogRadioButtonTextDelete
        {
            get
            {
                return ResourceManager.GetString("PayItemCopyConfirmationDialogRadioButtonTextDelete", resourceCulture);
            }
        }
        
        
        public static string PayItemCopyConfirmationDialogRadioButtonTextFullCopy
        {
            get
            {
                return ResourceManager.GetString("PayItemCopyConfirmationDialogRadioButtonTextFullCopy", resourceCulture);
            }
        }
        
        
        public static string PayItemCopyConfirmationDialogRadioButtonTextSetupOnly
        {
            get
            {
                return ResourceManager.GetString("PayItemCopyConfirmationDialogRadioButtonTextSetupOnly", resourceCulture);
            }
        }
        
        
        public static string PayItemDeleteCurrentBudgetExists
        {
            get
            {
                return ResourceManager.GetString("PayItemDeleteCurrentBudgetExists", resourceCulture);
            }
        }
        
        
        public static string PayItemDeleteJobLockedCostItemQuoted
        {
            get
            {
                return ResourceManager.GetString("PayItemDeleteJobLockedCostItemQuoted", resourceCulture);
            }
        }
        
        
        public static string PayItemDeleteOriginalBudgetExists
        {
            get
            {
                return ResourceManager.GetString("PayItemDeleteOriginalBudgetExists", resourceCulture);
            }
        }
        
        
        public static string PayItemDeletePaymentStatusDetailsExist
        {
            get
            {
                return ResourceManager.GetString("PayItemDeletePaymentStatusDetailsExist", resourceCulture);
            }
        }
        
        
        public static string PayItemDialogBubbleHelpQuantityLock
        {
            get
            {
                return ResourceManager.GetString("PayItemDialogBubbleHelpQuantityLock", resourceCulture);
            }
        }
        
        
        public static string PayItemDialogLabelTextAdd
        {
            get
            {
                return ResourceManager.GetString("PayItemDialogLabelTextAdd", resourceCulture);
            }
        }
        
        
        public static string PayItemDialogLabelTextCut
        {
            get
            {
                return ResourceManager.GetString("PayItemDialogLabelTextCut", resourceCulture);
            }
        }
        
        
        public static string PayItemDialogMessageNoAlternatesToCompare
        {
            get
            {
                return ResourceManager.GetString("PayItemDialogMessageNoAlternatesToCompare", resourceCulture);
            }
        }
        
        
        public static string PayItemDialogPromptOverwriteLockedPrices
        {
            get
            {
                return ResourceManager.GetString("PayItemDialogPromptOverwriteLockedPrices", resourceCulture);
            }
        }
        
        
        public static string PayItemErrorCostItemAlreadyAttached
        {
            get
            {
                return ResourceManager.GetString("PayItemErrorCostItemAlreadyAttached", resourceCulture);
            }
        }
        
        
        public static string PayItemExportPromptContinueZeroUnitPrices
        {
            get
            {
                return ResourceManager.GetString("PayItemExportPromptContinueZeroUnitPrices", resourceCulture);
            }
        }
        
        
        public static string PayItemFactoryActionConsumerPromptResetQuantityDriver
        {
            get
            {
                return ResourceManager.GetString("PayItemFactoryActionConsumerPromptResetQuantityDriver", resourceCulture);
            }
        }
        
        
        public static string PayItemFactoryErrorInsertSubordinate
        {
            get
            {
                return ResourceManager.GetString("PayItemFactoryErrorInsertSubordinate", resourceCulture);
            }
        }
        
        
        public static string PayItemFactoryErrorUnlockedCostItemsNotCopied
        {
            get
            {
                return ResourceManager.GetString("PayItemFactoryErrorUnlockedCostItemsNotCopied", resourceCulture);
            }
        }
        
        
        public static string PayItemFactoryErrorUnlockedCostItemsNotMoved
        {
            get
            {
                return ResourceManager.GetString("PayItemFactoryErrorUnlockedCostItemsNotMoved", resourceCulture);
            }
        }
        
        
        public static string PayItemImportErrorOtherUserImporting
        {
            get
            {
                return ResourceManager.GetString("PayItemImportErrorOtherUserImporting", resourceCulture);
            }
        }
        
        
        public static string PayItemImportErrorOtherUserImportingDetail
        {
            get
            {
                return ResourceManager.GetString("PayItemImportErrorOtherUserImportingDetail", resourceCulture);
            }
        }
        
        
        public static string PayItemImportErrorReadingFile
        {
            get
            {
                return ResourceManager.GetString("PayItemImportErrorReadingFile", resourceCulture);
            }
        }
        
        
        public static string PayItemImportMessageAddedMissingUnitOfMeasure
        {
            get
            {
                return ResourceManager.GetString("PayItemImportMessageAddedMissingUnitOfMeasure", resourceCulture);
            }
        }
        
        
        public static string PayItemImportMessageMergeResultsHeader
        {
            get
            {
                return ResourceManager.GetString("PayItemImportMessageMergeResultsHeader", resourceCulture);
            }
        }
        
        
        public static string PayItemImportMessageMergeResultsModifiedPayItems
        {
            get
            {
                return ResourceManager.GetString("PayItemImportMessageMergeResultsModifiedPayItems", resourceCulture);
            }
        }
        
        
        public static string PayItemImportMessageMergeResultsNewPayItems
        {
            get
            {
                return ResourceManager.GetString("PayItemImportMessageMergeResultsNewPayItems", resourceCulture);
            }
        }
        
        
        public static string PayItemImportMessageMergeResultsRemovedPayItems
        {
            get
            {
                return ResourceManager.GetString("PayItemImportMessageMergeResultsRemovedPayItems", resourceCulture);
            }
        }
        
        
        public static string PayItemImportMessageMergeResultsUnchangedPayItems
        {
            get
            {
                return ResourceManager.GetString("PayItemImportMessageMergeResultsUnchangedPayItems", resourceCulture);
            }
        }
        
        
        public static string PayItemImportProgressTitle
        {
            get
            {
                return ResourceManager.GetString("PayItemImportProgressTitle", resourceCulture);
            }
        }
        
        
        public static string PayItemLocked
        {
            get
            {
                return ResourceManager.GetString("PayItemLocked", resourceCulture);
            }
        }
        
        
        public static string PayItemLockedMultipleCostItemAssigned
        {
            get
            {
                return ResourceManager.GetString("PayItemLockedMultipleCostItemAssigned", resourceCulture);
            }
        }
        
        
        public static string PayItemQuantityVarianceEven
        {
            get
            {
                return ResourceManager.GetString("PayItemQuantityVarianceEven", resourceCulture);
            }
        }
        
        
        public static string PayItemQuantityVarianceOver
        {
            get
            {
                return ResourceManager.GetString("PayItemQuantityVarianceOver", resourceCulture);
            }
        }
        
        
        public static string PayItemQuantityVarianceUnder
        {
            get
            {
                return ResourceManager.GetString("PayItemQuantityVarianceUnder", resourceCulture);
            }
        }
        
        
        public static string PayItemRecapTreeRow_Assigned
        {
            get
            {
                return ResourceManager.GetString("PayItemRecapTreeRow_Assigned", resourceCulture);
            }
        }
        
        
        public static string PayItemRecapTreeRow_AssignedMarkup
        {
            get
            {
                return ResourceManager.GetString("PayItemRecapTreeRow_AssignedMarkup", resourceCulture);
            }
        }
        
        
        public static string PayItemRecapTreeRow_Cost
        {
            get
            {
                return ResourceManager.GetString("PayItemRecapTreeRow_Cost", resourceCulture);
            }
        }
        
        
        public static string PayItemRecapTreeRow_Distribution
        {
            get
            {
                return ResourceManager.GetString("PayItemRecapTreeRow_Distribution", resourceCulture);
            }
        }
        
        
        public static string PayItemRecapTreeRow_Price
        {
            get
            {
                return ResourceManager.GetString("PayItemRecapTreeRow_Price", resourceCulture);
            }
        }
        
        
        public static string PayItemRecapTreeRow_Profit
        {
            get
            {
                return ResourceManager.GetString("PayItemRecapTreeRow_Profit", resourceCulture);
            }
        }
        
        
        public static string PayItemRecapTreeRow_Unassigned
        {
            get
            {
                return ResourceManager.GetString("PayItemRecapTreeRow_Unassigned", resourceCulture);
            }
        }
        
        
        public static string PayItems_TopLevelCategoryAssigned
        {
            get
            {
                return ResourceManager.GetString("PayItems_TopLevelCategoryAssigned", resourceCulture);
            }
        }
        
        
        public static string PayItems_TopLevelCategoryBalancedTotalPrice
        {
            get
            {
                return ResourceManager.GetString("PayItems_TopLevelCategoryBalancedTotalPrice", resourceCulture);
            }
        }
    }
}
