namespace TalvoNix.UserInterface
{
    public partial class UIContent
    {
        public static string ErrorUnsuspendPayItemWithSuspendedCostItem
        {
            get
            {
                return ResourceManager.GetString("ErrorUnsuspendPayItemWithSuspendedCostItem", resourceCulture);
            }
        }

        public static string EstimateAPI
        {
            get
            {
                return ResourceManager.GetString("EstimateAPI", resourceCulture);
            }
        }

        public static string EstimateProtectionInfo
        {
            get
            {
                return ResourceManager.GetString("EstimateProtectionInfo", resourceCulture);
            }
        }

        public static string ExcelGuiHelperErrorLinkNotFound
        {
            get
            {
                return ResourceManager.GetString("ExcelGuiHelperErrorLinkNotFound", resourceCulture);
            }
        }

        public static string ExcelGuiHelperErrorPluginNotFound
        {
            get
            {
                return ResourceManager.GetString("ExcelGuiHelperErrorPluginNotFound", resourceCulture);
            }
        }

        public static string ExcelGuiHelperToolTipFollowLink
        {
            get
            {
                return ResourceManager.GetString("ExcelGuiHelperToolTipFollowLink", resourceCulture);
            }
        }

        public static string ExcelGuiHelperToolTipProrated
        {
            get
            {
                return ResourceManager.GetString("ExcelGuiHelperToolTipProrated", resourceCulture);
            }
        }

        public static string ExcelIntegratorErrorExcelNotInitialized
        {
            get
            {
                return ResourceManager.GetString("ExcelIntegratorErrorExcelNotInitialized", resourceCulture);
            }
        }

        public static string ExcelLinkDialogErrorCellNotNamed
        {
            get
            {
                return ResourceManager.GetString("ExcelLinkDialogErrorCellNotNamed", resourceCulture);
            }
        }

        public static string ExcelLinkedValueModified
        {
            get
            {
                return ResourceManager.GetString("ExcelLinkedValueModified", resourceCulture);
            }
        }

        public static string ExcelLinkFactoryBubbleHelpLinkNotCopied
        {
            get
            {
                return ResourceManager.GetString("ExcelLinkFactoryBubbleHelpLinkNotCopied", resourceCulture);
            }
        }

        public static string ExcelLinkFactoryErrorDuplicateLink
        {
            get
            {
                return ResourceManager.GetString("ExcelLinkFactoryErrorDuplicateLink", resourceCulture);
            }
        }

        public static string ExcelLinkFromExcelToHD
        {
            get
            {
                return ResourceManager.GetString("ExcelLinkFromExcelToHD", resourceCulture);
            }
        }

        public static string ExcelLinkFromHDToExcel
        {
            get
            {
                return ResourceManager.GetString("ExcelLinkFromHDToExcel", resourceCulture);
            }
        }

        public static string ExcelLinkLoadingNames
        {
            get
            {
                return ResourceManager.GetString("ExcelLinkLoadingNames", resourceCulture);
            }
        }

        public static string ExcelLinkWorksheetNode
        {
            get
            {
                return ResourceManager.GetString("ExcelLinkWorksheetNode", resourceCulture);
            }
        }

        public static string ExcelManagerErrorCannotLoadExcel
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerErrorCannotLoadExcel", resourceCulture);
            }
        }

        public static string ExcelManagerErrorCellNameNotFound
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerErrorCellNameNotFound", resourceCulture);
            }
        }

        public static string ExcelManagerErrorCellNotFound
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerErrorCellNotFound", resourceCulture);
            }
        }

        public static string ExcelManagerErrorCopyFileFailed
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerErrorCopyFileFailed", resourceCulture);
            }
        }

        public static string ExcelManagerErrorCopyFileFailedDetail
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerErrorCopyFileFailedDetail", resourceCulture);
            }
        }

        public static string ExcelManagerErrorFileAlreadyExists
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerErrorFileAlreadyExists", resourceCulture);
            }
        }

        public static string ExcelManagerErrorFileNotFound
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerErrorFileNotFound", resourceCulture);
            }
        }

        public static string ExcelManagerErrorUpdateExcel
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerErrorUpdateExcel", resourceCulture);
            }
        }

        public static string ExcelManagerErrorWorkbookAlreadyOpen
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerErrorWorkbookAlreadyOpen", resourceCulture);
            }
        }

        public static string ExcelManagerErrorWorkbookNotOpen
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerErrorWorkbookNotOpen", resourceCulture);
            }
        }

        public static string ExcelManagerErrorWorksheetNotFound
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerErrorWorksheetNotFound", resourceCulture);
            }
        }

        public static string ExcelManagerProgressUpdateExcelStepRefresh
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerProgressUpdateExcelStepRefresh", resourceCulture);
            }
        }

        public static string ExcelManagerProgressUpdateExcelTitle
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerProgressUpdateExcelTitle", resourceCulture);
            }
        }

        public static string ExcelManagerProgressUpdateHDStepRecalculatingJob
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerProgressUpdateHDStepRecalculatingJob", resourceCulture);
            }
        }

        public static string ExcelManagerProgressUpdateHDStepRecalculatingLibrary
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerProgressUpdateHDStepRecalculatingLibrary", resourceCulture);
            }
        }

        public static string ExcelManagerProgressUpdateHDStepRefresh
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerProgressUpdateHDStepRefresh", resourceCulture);
            }
        }

        public static string ExcelManagerProgressUpdateHDTitle
        {
            get
            {
                return ResourceManager.GetString("ExcelManagerProgressUpdateHDTitle", resourceCulture);
            }
        }

        public static string ExcelRegisterExportCount
        {
            get
            {
                return ResourceManager.GetString("ExcelRegisterExportCount", resourceCulture);
            }
        }

        public static string ExcelRegisterExportErrorFileIsOpen
        {
            get
            {
                return ResourceManager.GetString("ExcelRegisterExportErrorFileIsOpen", resourceCulture);
            }
        }

        public static string ExcelRegisterExportErrorNoData
        {
            get
            {
                return ResourceManager.GetString("ExcelRegisterExportErrorNoData", resourceCulture);
            }
        }

        public static string ExcelRegisterExportErrorUnexpected
        {
            get
            {
                return ResourceManager.GetString("ExcelRegisterExportErrorUnexpected", resourceCulture);
            }
        }

        public static string ExcelRegisterExportGrandCount
        {
            get
            {
                return ResourceManager.GetString("ExcelRegisterExportGrandCount", resourceCulture);
            }
        }

        public static string ExcelRegisterExportGrandTotal
        {
            get
            {
                return ResourceManager.GetString("ExcelRegisterExportGrandTotal", resourceCulture);
            }
        }

        public static string ExcelRegisterExportTotal
        {
            get
            {
                return ResourceManager.GetString("ExcelRegisterExportTotal", resourceCulture);
            }
        }

        public static string ExcelRegisterExportWorksheetFormattedData
        {
            get
            {
                return ResourceManager.GetString("ExcelRegisterExportWorksheetFormattedData", resourceCulture);
            }
        }

        public static string ExcelRegisterExportWorksheetRawData
        {
            get
            {
                return ResourceManager.GetString("ExcelRegisterExportWorksheetRawData", resourceCulture);
            }
        }

        public static string ExcelToolErrorCannotOpenExcel
        {
            get
            {
                return ResourceManager.GetString("ExcelToolErrorCannotOpenExcel", resourceCulture);
            }
        }

        public static string ExcelWorkbookNotUpdated
        {
            get
            {
                return ResourceManager.GetString("ExcelWorkbookNotUpdated", resourceCulture);
            }
        }

        public static string ExpandCollapseWarnMultipleDetails
        {
            get
            {
                return ResourceManager.GetString("ExpandCollapseWarnMultipleDetails", resourceCulture);
            }
        }

        public static string ExpenseTypeAdHoc
        {
            get
            {
                return ResourceManager.GetString("ExpenseTypeAdHoc", resourceCulture);
            }
        }

        public static string ExpenseTypeCostItemOrAccount
        {
            get
            {
                return ResourceManager.GetString("ExpenseTypeCostItemOrAccount", resourceCulture);
            }
        }

        public static string ExpenseTypeEmployeeMachine
        {
            get
            {
                return ResourceManager.GetString("ExpenseTypeEmployeeMachine", resourceCulture);
            }
        }

        public static string ExpenseTypeResource
        {
            get
            {
                return ResourceManager.GetString("ExpenseTypeResource", resourceCulture);
            }
        }

        public static string ExplodeResourceAssembly
        {
            get
            {
                return ResourceManager.GetString("ExplodeResourceAssembly", resourceCulture);
            }
        }

        public static string ExplodeResourceAssemblyBeforeMerge
        {
            get
            {
                return ResourceManager.GetString("ExplodeResourceAssemblyBeforeMerge", resourceCulture);
            }
        }

        public static string ExportMessageComplete
        {
            get
            {
                return ResourceManager.GetString("ExportMessageComplete", resourceCulture);
            }
        }

        public static string ExportSaveExportFileTitle
        {
            get
            {
                return ResourceManager.GetString("ExportSaveExportFileTitle", resourceCulture);
            }
        }

        public static string ExportSelectTargetFileTitle
        {
            get
            {
                return ResourceManager.GetString("ExportSelectTargetFileTitle", resourceCulture);
            }
        }

        public static string ExportSpreadsheet
        {
            get
            {
                return ResourceManager.GetString("ExportSpreadsheet", resourceCulture);
            }
        }

        public static string ExportTerminalLevel1
        {
            get
            {
                return ResourceManager.GetString("ExportTerminalLevel1", resourceCulture);
            }
        }

        public static string ExportTerminals
        {
            get
            {
                return ResourceManager.GetString("ExportTerminals", resourceCulture);
            }
        }

        public static string ExpressionCustomFunctionDescriptionLookup
        {
            get
            {
                return ResourceManager.GetString("ExpressionCustomFunctionDescriptionLookup", resourceCulture);
            }
        }

        public static string ExpressionCustomFunctionDescriptionPi
        {
            get
            {
                return ResourceManager.GetString("ExpressionCustomFunctionDescriptionPi", resourceCulture);
            }
        }

        public static string ExpressionEditorColumnCaption
        {
            get
            {
                return ResourceManager.GetString("ExpressionEditorColumnCaption", resourceCulture);
            }
        }

        public static string ExpressionEditorFieldInformation_1
        {
            get
            {
                return ResourceManager.GetString("ExpressionEditorFieldInformation_1", resourceCulture);
            }
        }

        public static string ExpressionEditorFieldInformation_2
        {
            get
            {
                return ResourceManager.GetString("ExpressionEditorFieldInformation_2", resourceCulture);
            }
        }

        public static string ExpressionEditorFieldInformation_3
        {
            get
            {
                return ResourceManager.GetString("ExpressionEditorFieldInformation_3", resourceCulture);
            }
        }

        public static string FileDescriptionAllFiles
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionAllFiles", resourceCulture);
            }
        }

        public static string FileDescriptionAllImages
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionAllImages", resourceCulture);
            }
        }

        public static string FileDescriptionArchivesBacpac
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionArchivesBacpac", resourceCulture);
            }
        }

        public static string FileDescriptionArchivesMdf
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionArchivesMdf", resourceCulture);
            }
        }

        public static string FileDescriptionExcelSpreadsheets
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionExcelSpreadsheets", resourceCulture);
            }
        }

        public static string FileDescriptionJobArchives
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionJobArchives", resourceCulture);
            }
        }

        public static string FileDescriptionJobArchivesBacpac
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionJobArchivesBacpac", resourceCulture);
            }
        }

        public static string FileDescriptionJobArchivesMdf
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionJobArchivesMdf", resourceCulture);
            }
        }

        public static string FileDescriptionLicenses
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionLicenses", resourceCulture);
            }
        }

        public static string FileDescriptionSystemBackup
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionSystemBackup", resourceCulture);
            }
        }

        public static string FileDescriptionTemplateJobArchives
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionTemplateJobArchives", resourceCulture);
            }
        }

        public static string FileDescriptionTemplateJobArchivesBacpac
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionTemplateJobArchivesBacpac", resourceCulture);
            }
        }

        public static string FileDescriptionTemplateJobArchivesMdf
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionTemplateJobArchivesMdf", resourceCulture);
            }
        }

        public static string FileDescriptionText
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionText", resourceCulture);
            }
        }

        public static string FileDescriptionXML
        {
            get
            {
                return ResourceManager.GetString("FileDescriptionXML", resourceCulture);
            }
        }

        public static string FilenameNotSpecified
        {
            get
            {
                return ResourceManager.GetString("FilenameNotSpecified", resourceCulture);
            }
        }

        public static string FileNotFoundTitle
        {
            get
            {
                return ResourceManager.GetString("FileNotFoundTitle", resourceCulture);
            }
        }

        public static string FileUtilsExportFilePathRequired
        {
            get
            {
                return ResourceManager.GetString("FileUtilsExportFilePathRequired", resourceCulture);
            }
        }

        public static string FileUtilsExportFolderDoesNotExist
        {
            get
            {
                return ResourceManager.GetString("FileUtilsExportFolderDoesNotExist", resourceCulture);
            }
        }

        public static string FileUtilsExportFolderPathRequired
        {
            get
            {
                return ResourceManager.GetString("FileUtilsExportFolderPathRequired", resourceCulture);
            }
        }

        public static string FilterAll
        {
            get
            {
                return ResourceManager.GetString("FilterAll", resourceCulture);
            }
        }

        public static string FilterBlanks
        {
            get
            {
                return ResourceManager.GetString("FilterBlanks", resourceCulture);
            }
        }

        public static string FilterByDateDialog_DateRangeError
        {
            get
            {
                return ResourceManager.GetString("FilterByDateDialog_DateRangeError", resourceCulture);
            }
        }

        public static string FilterListViewControl_ASC
        {
            get
            {
                return ResourceManager.GetString("FilterListViewControl_ASC", resourceCulture);
            }
        }

        public static string FilterListViewControl_AwardStatus
        {
            get
            {
                return ResourceManager.GetString("FilterListViewControl_AwardStatus", resourceCulture);
            }
        }

        public static string FilterListViewControl_Blanks
        {
            get
            {
                return ResourceManager.GetString("FilterListViewControl_Blanks", resourceCulture);
            }
        }

        public static string FilterListViewControl_Checked
        {
            get
            {
                return ResourceManager.GetString("FilterListViewControl_Checked", resourceCulture);
            }
        }

        public static string FilterListViewControl_DESC
        {
            get
            {
                return ResourceManager.GetString("FilterListViewControl_DESC", resourceCulture);
            }
        }

        public static string FilterListViewControl_Description
        {
            get
            {
                return ResourceManager.GetString("FilterListViewControl_Description", resourceCulture);
            }
        }

        public static string FilterListViewControl_LastReviewed
        {
            get
            {
                return ResourceManager.GetString("FilterListViewControl_LastReviewed", resourceCulture);
            }
        }

        public static string FilterListViewControl_QuoteLastChanged
        {
            get
            {
                return ResourceManager.GetString("FilterListViewControl_QuoteLastChanged", resourceCulture);
            }
        }

        public static string FilterListViewControl_Reviewed
        {
            get
            {
                return ResourceManager.GetString("FilterListViewControl_Reviewed", resourceCulture);
            }
        }

        public static string FilterListViewControl_SortedBy
        {
            get
            {
                return ResourceManager.GetString("FilterListViewControl_SortedBy", resourceCulture);
            }
        }

        public static string FilterListViewControl_UncheckAll
        {
            get
            {
                return ResourceManager.GetString("FilterListViewControl_UncheckAll", resourceCulture);
            }
        }

        public static string FilterNonBlanks
        {
            get
            {
                return ResourceManager.GetString("FilterNonBlanks", resourceCulture);
            }
        }

        public static string FilterNone
        {
            get
            {
                return ResourceManager.GetString("FilterNone", resourceCulture);
            }
        }

        public static string FilterUncheckAll
        {
            get
            {
                return ResourceManager.GetString("FilterUncheckAll", resourceCulture);
            }
        }

        public static string FindColumnFormCustomCaption
        {
            get
            {
                return ResourceManager.GetString("FindColumnFormCustomCaption", resourceCulture);
            }
        }

        public static string FindColumnFormDefaultCaption
        {
            get
            {
                return ResourceManager.GetString("FindColumnFormDefaultCaption", resourceCulture);
            }
        }

        public static string FindColumnFormVisible
        {
            get
            {
                return ResourceManager.GetString("FindColumnFormVisible", resourceCulture);
            }
        }

        public static string FindControl_AlwaysExpanded
        {
            get
            {
                return ResourceManager.GetString("FindControl_AlwaysExpanded", resourceCulture);
            }
        }

        public static string FindControl_SearchSelectedColumnOnly
        {
            get
            {
                return ResourceManager.GetString("FindControl_SearchSelectedColumnOnly", resourceCulture);
            }
        }

        public static string FolderPickerDefaultLabelText
        {
            get
            {
                return ResourceManager.GetString("FolderPickerDefaultLabelText", resourceCulture);
            }
        }

        public static string ForecastAverageRangeChangeMethodAll
        {
            get
            {
                return ResourceManager.GetString("ForecastAverageRangeChangeMethodAll", resourceCulture);
            }
        }

        public static string ForecastAverageRangeChangeMethodSelected
        {
            get
            {
                return ResourceManager.GetString("ForecastAverageRangeChangeMethodSelected", resourceCulture);
            }
        }

        public static string ForecastAverageRangeDateError
        {
            get
            {
                return ResourceManager.GetString("ForecastAverageRangeDateError", resourceCulture);
            }
        }

        public static string ForecastAverageRangeIntervalTypeDay
        {
            get
            {
                return ResourceManager.GetString("ForecastAverageRangeIntervalTypeDay", resourceCulture);
            }
        }

        public static string ForecastAverageRangeIntervalTypeEntry
        {
            get
            {
                return ResourceManager.GetString("ForecastAverageRangeIntervalTypeEntry", resourceCulture);
            }
        }

        public static string ForecastAverageRangeIntervalTypeMonth
        {
            get
            {
                return ResourceManager.GetString("ForecastAverageRangeIntervalTypeMonth", resourceCulture);
            }
        }

        public static string ForecastAverageRangeIntervalTypeWeek
        {
            get
            {
                return ResourceManager.GetString("ForecastAverageRangeIntervalTypeWeek", resourceCulture);
            }
        }

        public static string ForecastAverageRangeIntervalTypeYear
        {
            get
            {
                return ResourceManager.GetString("ForecastAverageRangeIntervalTypeYear", resourceCulture);
            }
        }

        public static string ForecastAverageRangeOptionDates
        {
            get
            {
                return ResourceManager.GetString("ForecastAverageRangeOptionDates", resourceCulture);
            }
        }

        public static string ForecastAverageRangeOptionInterval
        {
            get
            {
                return ResourceManager.GetString("ForecastAverageRangeOptionInterval", resourceCulture);
            }
        }

        public static string ForecastAverageRangeOptionNone
        {
            get
            {
                return ResourceManager.GetString("ForecastAverageRangeOptionNone", resourceCulture);
            }
        }

        public static string ForecastItemRecordTabTitleCostItemSetup
        {
            get
            {
                return ResourceManager.GetString("ForecastItemRecordTabTitleCostItemSetup", resourceCulture);
            }
        }

        public static string ForecastItemRecordTabTitleCostSummary
        {
            get
            {
                return ResourceManager.GetString("ForecastItemRecordTabTitleCostSummary", resourceCulture);
            }
        }

        public static string ForecastItemRecordTabTitleDetail
        {
            get
            {
                return ResourceManager.GetString("ForecastItemRecordTabTitleDetail", resourceCulture);
            }
        }

        public static string ForecastItemRecordTabTitleEmploymentSetup
        {
            get
            {
                return ResourceManager.GetString("ForecastItemRecordTabTitleEmploymentSetup", resourceCulture);
            }
        }

        public static string ForecastItemRecordTabTitleManHourFactors
        {
            get
            {
                return ResourceManager.GetString("ForecastItemRecordTabTitleManHourFactors", resourceCulture);
            }
        }

        public static string ForecastItemRecordTabTitleProduction
        {
            get
            {
                return ResourceManager.GetString("ForecastItemRecordTabTitleProduction", resourceCulture);
            }
        }

        public static string ForecastItemRecordTabTitleResourceCostBreakdown
        {
            get
            {
                return ResourceManager.GetString("ForecastItemRecordTabTitleResourceCostBreakdown", resourceCulture);
            }
        }

        public static string ForecastMethodAverage
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodAverage", resourceCulture);
            }
        }

        public static string ForecastMethodCurrentBudget
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodCurrentBudget", resourceCulture);
            }
        }

        public static string ForecastMethodDetailed
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodDetailed", resourceCulture);
            }
        }

        public static string ForecastMethodDoesNotExistSingleItem
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodDoesNotExistSingleItem", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidAverageItemBelowProgress
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidAverageItemBelowProgress", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidAverageNoCostsRecorded
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidAverageNoCostsRecorded", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidAverageNoEquipHoursRecorded
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidAverageNoEquipHoursRecorded", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidAverageNoManHoursRecorded
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidAverageNoManHoursRecorded", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidAverageNoProgressRecorded
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidAverageNoProgressRecorded", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidCurrentBudgetItemBelowProgress
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidCurrentBudgetItemBelowProgress", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidCurrentBudgetJobHasNoBudget
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidCurrentBudgetJobHasNoBudget", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidCurrentEstimateItemBelowProgress
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidCurrentEstimateItemBelowProgress", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidJobProperties
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidJobProperties", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidMostRecentNoCostsRecorded
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidMostRecentNoCostsRecorded", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidMostRecentNoEquipHoursRecorded
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidMostRecentNoEquipHoursRecorded", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidMostRecentNoManHoursRecorded
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidMostRecentNoManHoursRecorded", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidMostRecentNoProgressRecorded
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidMostRecentNoProgressRecorded", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidSubordinatesChildrenWithNone
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidSubordinatesChildrenWithNone", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidSubordinatesHasCostsRecorded
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidSubordinatesHasCostsRecorded", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidSubordinatesNoChildren
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidSubordinatesNoChildren", resourceCulture);
            }
        }

        public static string ForecastMethodInvalidSubordinatesSuspended
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodInvalidSubordinatesSuspended", resourceCulture);
            }
        }

        public static string ForecastMethodManualForecastDoesNotExistJob
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodManualForecastDoesNotExistJob", resourceCulture);
            }
        }

        public static string ForecastMethodManualForecastDoesNotExistSelectedItems
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodManualForecastDoesNotExistSelectedItems", resourceCulture);
            }
        }

        public static string ForecastMethodMostRecent
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodMostRecent", resourceCulture);
            }
        }

        public static string ForecastMethodNone
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodNone", resourceCulture);
            }
        }

        public static string ForecastMethodNotesKeepPrompt
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodNotesKeepPrompt", resourceCulture);
            }
        }

        public static string ForecastMethodPlanned
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodPlanned", resourceCulture);
            }
        }

        public static string ForecastMethodPlug
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodPlug", resourceCulture);
            }
        }

        public static string ForecastMethodSelectionFormTitleAllItems
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodSelectionFormTitleAllItems", resourceCulture);
            }
        }

        public static string ForecastMethodSelectionFormTitleSelectedItems
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodSelectionFormTitleSelectedItems", resourceCulture);
            }
        }

        public static string ForecastMethodSubordinates
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodSubordinates", resourceCulture);
            }
        }

        public static string ForecastMethodWillNotChange
        {
            get
            {
                return ResourceManager.GetString("ForecastMethodWillNotChange", resourceCulture);
            }
        }

        public static string ForecastNotesEntryDialogNotesMissing
        {
            get
            {
                return ResourceManager.GetString("ForecastNotesEntryDialogNotesMissing", resourceCulture);
            }
        }

        public static string FormatErrorFileNotFound
        {
            get
            {
                return ResourceManager.GetString("FormatErrorFileNotFound", resourceCulture);
            }
        }

        public static string FormulaEditorNavigationRemaining
        {
            get
            {
                return ResourceManager.GetString("FormulaEditorNavigationRemaining", resourceCulture);
            }
        }

        public static string FormulaEditorNavigationStatus2
        {
            get
            {
                return ResourceManager.GetString("FormulaEditorNavigationStatus2", resourceCulture);
            }
        }

        public static string FormulaEditorNavigationStatus3
        {
            get
            {
                return ResourceManager.GetString("FormulaEditorNavigationStatus3", resourceCulture);
            }
        }

        public static string FoundationDataDialogBubbleHelpCurrencies
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialogBubbleHelpCurrencies", resourceCulture);
            }
        }

        public static string FoundationDataDialogProgressTitle
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialogProgressTitle", resourceCulture);
            }
        }

        public static string FoundationDataDialogStepFinishing
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialogStepFinishing", resourceCulture);
            }
        }

        public static string FoundationDataDialogStepWorkersComp
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialogStepWorkersComp", resourceCulture);
            }
        }

        public static string GridControlLabelTextGroupingArea
        {
            get
            {
                return ResourceManager.GetString("GridControlLabelTextGroupingArea", resourceCulture);
            }
        }

        public static string GridMenuBestFit
        {
            get
            {
                return ResourceManager.GetString("GridMenuBestFit", resourceCulture);
            }
        }

        public static string GridMenuBestFitAll
        {
            get
            {
                return ResourceManager.GetString("GridMenuBestFitAll", resourceCulture);
            }
        }

        public static string GridMenuClearAllSorting
        {
            get
            {
                return ResourceManager.GetString("GridMenuClearAllSorting", resourceCulture);
            }
        }

        public static string GridMenuClearSorting
        {
            get
            {
                return ResourceManager.GetString("GridMenuClearSorting", resourceCulture);
            }
        }

        public static string GridMenuColumnChooser
        {
            get
            {
                return ResourceManager.GetString("GridMenuColumnChooser", resourceCulture);
            }
        }

        public static string GridMenuFindColumn
        {
            get
            {
                return ResourceManager.GetString("GridMenuFindColumn", resourceCulture);
            }
        }

        public static string GridMenuFixedLeft
        {
            get
            {
                return ResourceManager.GetString("GridMenuFixedLeft", resourceCulture);
            }
        }

        public static string GridMenuFixedNone
        {
            get
            {
                return ResourceManager.GetString("GridMenuFixedNone", resourceCulture);
            }
        }

        public static string GridMenuFixedRight
        {
            get
            {
                return ResourceManager.GetString("GridMenuFixedRight", resourceCulture);
            }
        }

        public static string GridMenuGroupBy
        {
            get
            {
                return ResourceManager.GetString("GridMenuGroupBy", resourceCulture);
            }
        }

        public static string GridMenuRemoveAllColumns
        {
            get
            {
                return ResourceManager.GetString("GridMenuRemoveAllColumns", resourceCulture);
            }
        }

        public static string GridMenuRemoveColumn
        {
            get
            {
                return ResourceManager.GetString("GridMenuRemoveColumn", resourceCulture);
            }
        }

        public static string GridMenuSortAscending
        {
            get
            {
                return ResourceManager.GetString("GridMenuSortAscending", resourceCulture);
            }
        }

        public static string GridMenuSortDescending
        {
            get
            {
                return ResourceManager.GetString("GridMenuSortDescending", resourceCulture);
            }
        }

        public static string GridMenuWordWrap
        {
            get
            {
                return ResourceManager.GetString("GridMenuWordWrap", resourceCulture);
            }
        }

        public static string GridMessageAfterResetAllCaptions
        {
            get
            {
                return ResourceManager.GetString("GridMessageAfterResetAllCaptions", resourceCulture);
            }
        }

        public static string GridPromptResetAllCaptions
        {
            get
            {
                return ResourceManager.GetString("GridPromptResetAllCaptions", resourceCulture);
            }
        }

        public static string GridPromptResetCaption
        {
            get
            {
                return ResourceManager.GetString("GridPromptResetCaption", resourceCulture);
            }
        }

        public static string HaulCalculatorErrorCostDriver
        {
            get
            {
                return ResourceManager.GetString("HaulCalculatorErrorCostDriver", resourceCulture);
            }
        }

        public static string HaulCalculatorFormatAveragePayload
        {
            get
            {
                return ResourceManager.GetString("HaulCalculatorFormatAveragePayload", resourceCulture);
            }
        }

        public static string HaulCalculatorFormatCycleTime
        {
            get
            {
                return ResourceManager.GetString("HaulCalculatorFormatCycleTime", resourceCulture);
            }
        }
    }
}
