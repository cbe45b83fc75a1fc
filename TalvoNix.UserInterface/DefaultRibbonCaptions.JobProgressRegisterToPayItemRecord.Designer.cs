namespace TalvoNix.UserInterface
{
	public partial class DefaultRibbonCaptions
	{

		public static string JobProgressRegisterDialog_CollapseSubordinates
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_CollapseSubordinates", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_DownloadTimesheets
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_DownloadTimesheets", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_EditCopy
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_EditCopy", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_EditCut
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_EditCut", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_EditDelete
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_EditDelete", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_EditFillDown
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_EditFillDown", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_EditNew
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_EditNew", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_EditOpen
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_EditOpen", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_EditPaste
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_EditPaste", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_EditPlugForecastSelected
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_EditPlugForecastSelected", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_Excel
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_Excel", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_ExpandAllSubordinates
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_ExpandAllSubordinates", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_ExpandSubordinates
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_ExpandSubordinates", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_ExportToExcel
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_ExportToExcel", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTracking
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTracking", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingAsBuiltActualResource
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAsBuiltActualResource", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingAsBuiltCostRange
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAsBuiltCostRange", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingAsBuiltDateRange
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAsBuiltDateRange", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingAsBuiltExpenseTag
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAsBuiltExpenseTag", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingAsBuiltResource
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAsBuiltResource", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingAsBuiltTimesheetTag
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAsBuiltTimesheetTag", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingAssembly
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingAssembly", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingByUtilizedHasAsBuiltEntries
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingByUtilizedHasAsBuiltEntries", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingCBSLevel
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingCBSLevel", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingClear
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingClear", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingLeaves
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingLeaves", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingNonLeaves
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingNonLeaves", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_FilterJobTrackingResource
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_FilterJobTrackingResource", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_grpDataSource
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_grpDataSource", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_grpEdit
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_grpEdit", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_grpPrint
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_grpPrint", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_grpTools
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_grpTools", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_grpView
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_grpView", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_grpWorkbook
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_grpWorkbook", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_ImportJT
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_ImportJT", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_ImportJT_XML
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_ImportJT_XML", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_LinkToExcel
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_LinkToExcel", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_LinkToExcelMany
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_LinkToExcelMany", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_PreviewReport
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_PreviewReport", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_PrintReport
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_PrintReport", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_rpAction
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_rpAction", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_SetAsBuiltDates
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_SetAsBuiltDates", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_SetForecastMethod
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_SetForecastMethod", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_SetForecastMethodSelected
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_SetForecastMethodSelected", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_SetProductionDriver
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_SetProductionDriver", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_SetProductionDriverSelected
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_SetProductionDriverSelected", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_SetRangeOption
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_SetRangeOption", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_SetRangeOptionSelected
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_SetRangeOptionSelected", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_UnlinkFromExcel
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_UnlinkFromExcel", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_ViewCloseAllLevels
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_ViewCloseAllLevels", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_ViewOpenAllLevels
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_ViewOpenAllLevels", resourceCulture);
			}
		}

		public static string JobProgressRegisterDialog_ViewOpenClose
		{
			get
			{
				return ResourceManager.GetString("JobProgressRegisterDialog_ViewOpenClose", resourceCulture);
			}
		}

		public static string JobRegisterDialog_EditCopy
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_EditCopy", resourceCulture);
			}
		}

		public static string JobRegisterDialog_EditCut
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_EditCut", resourceCulture);
			}
		}

		public static string JobRegisterDialog_EditDelete
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_EditDelete", resourceCulture);
			}
		}

		public static string JobRegisterDialog_EditFillDown
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_EditFillDown", resourceCulture);
			}
		}

		public static string JobRegisterDialog_EditNew
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_EditNew", resourceCulture);
			}
		}

		public static string JobRegisterDialog_EditOpen
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_EditOpen", resourceCulture);
			}
		}

		public static string JobRegisterDialog_EditPaste
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_EditPaste", resourceCulture);
			}
		}

		public static string JobRegisterDialog_ExportToExcel
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_ExportToExcel", resourceCulture);
			}
		}

		public static string JobRegisterDialog_FileClose
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_FileClose", resourceCulture);
			}
		}

		public static string JobRegisterDialog_FileLoad
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_FileLoad", resourceCulture);
			}
		}

		public static string JobRegisterDialog_grpEdit
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_grpEdit", resourceCulture);
			}
		}

		public static string JobRegisterDialog_grpFile
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_grpFile", resourceCulture);
			}
		}

		public static string JobRegisterDialog_grpPrint
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_grpPrint", resourceCulture);
			}
		}

		public static string JobRegisterDialog_grpTools
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_grpTools", resourceCulture);
			}
		}

		public static string JobRegisterDialog_JobStatus
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_JobStatus", resourceCulture);
			}
		}

		public static string JobRegisterDialog_PreviewReport
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_PreviewReport", resourceCulture);
			}
		}

		public static string JobRegisterDialog_PrintReport
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_PrintReport", resourceCulture);
			}
		}

		public static string JobRegisterDialog_rpActions
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_rpActions", resourceCulture);
			}
		}

		public static string JobRegisterDialog_UpgradeAllJobs
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_UpgradeAllJobs", resourceCulture);
			}
		}

		public static string JobRegisterDialog_UpgradeJobs
		{
			get
			{
				return ResourceManager.GetString("JobRegisterDialog_UpgradeJobs", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_FileCreate
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_FileCreate", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_FileDelete
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_FileDelete", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_FileDeleteAll
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_FileDeleteAll", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_FileEdit
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_FileEdit", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_FileLoad
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_FileLoad", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_FilePrint
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_FilePrint", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_FilePrintPreview
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_FilePrintPreview", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_FilterClear
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_FilterClear", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_FilterJobsWithSnapshots
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_FilterJobsWithSnapshots", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_grpFile
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_grpFile", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_grpPrint
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_grpPrint", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_grpTools
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_grpTools", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_grpView
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_grpView", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_rpActions
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_rpActions", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_ToolsCreateNewJobFromSnapshot
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_ToolsCreateNewJobFromSnapshot", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_ViewCloseAllLevels
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_ViewCloseAllLevels", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_ViewOpenAllLevels
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_ViewOpenAllLevels", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_ViewOpenClose
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_ViewOpenClose", resourceCulture);
			}
		}

		public static string JobSnapshotManagerDialog_ViewRefresh
		{
			get
			{
				return ResourceManager.GetString("JobSnapshotManagerDialog_ViewRefresh", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_EditCopy
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_EditCopy", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_EditCut
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_EditCut", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_EditDelete
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_EditDelete", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_EditFillDown
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_EditFillDown", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_EditNew
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_EditNew", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_EditOpen
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_EditOpen", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_EditPaste
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_EditPaste", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_ExportToExcel
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_ExportToExcel", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_grpEdit
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_grpEdit", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_grpPrint
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_grpPrint", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_PreviewReport
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_PreviewReport", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_PrintReport
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_PrintReport", resourceCulture);
			}
		}

		public static string JobStatusRegisterDialog_rpActions
		{
			get
			{
				return ResourceManager.GetString("JobStatusRegisterDialog_rpActions", resourceCulture);
			}
		}

		public static string PayItemDialog_BalancedBid
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_BalancedBid", resourceCulture);
			}
		}

		public static string PayItemDialog_BalancedHitTarget
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_BalancedHitTarget", resourceCulture);
			}
		}

		public static string PayItemDialog_BalancedUnitPrice
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_BalancedUnitPrice", resourceCulture);
			}
		}

		public static string PayItemDialog_BidWizard
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_BidWizard", resourceCulture);
			}
		}

		public static string PayItemDialog_CollapseAllSubordinates
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_CollapseAllSubordinates", resourceCulture);
			}
		}

		public static string PayItemDialog_CollapseSubordinates
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_CollapseSubordinates", resourceCulture);
			}
		}

		public static string PayItemDialog_ConfigurePriceCategories
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_ConfigurePriceCategories", resourceCulture);
			}
		}

		public static string PayItemDialog_Custom
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_Custom", resourceCulture);
			}
		}

		public static string PayItemDialog_DataImportDotPayItem
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_DataImportDotPayItem", resourceCulture);
			}
		}

		public static string PayItemDialog_DirectCost
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_DirectCost", resourceCulture);
			}
		}

		public static string PayItemDialog_EditCopy
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_EditCopy", resourceCulture);
			}
		}

		public static string PayItemDialog_EditCut
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_EditCut", resourceCulture);
			}
		}

		public static string PayItemDialog_EditDelete
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_EditDelete", resourceCulture);
			}
		}

		public static string PayItemDialog_EditFillDown
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_EditFillDown", resourceCulture);
			}
		}

		public static string PayItemDialog_EditNew
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_EditNew", resourceCulture);
			}
		}

		public static string PayItemDialog_EditOpen
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_EditOpen", resourceCulture);
			}
		}

		public static string PayItemDialog_EditPaste
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_EditPaste", resourceCulture);
			}
		}

		public static string PayItemDialog_ExpandAllSubordinates
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_ExpandAllSubordinates", resourceCulture);
			}
		}

		public static string PayItemDialog_ExpandSubordinates
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_ExpandSubordinates", resourceCulture);
			}
		}

		public static string PayItemDialog_ExportToExcel
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_ExportToExcel", resourceCulture);
			}
		}

		public static string PayItemDialog_grpAutoPrice
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_grpAutoPrice", resourceCulture);
			}
		}

		public static string PayItemDialog_grpEdit
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_grpEdit", resourceCulture);
			}
		}

		public static string PayItemDialog_grpInsert
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_grpInsert", resourceCulture);
			}
		}

		public static string PayItemDialog_grpPrint
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_grpPrint", resourceCulture);
			}
		}

		public static string PayItemDialog_grpTools
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_grpTools", resourceCulture);
			}
		}

		public static string PayItemDialog_grpView
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_grpView", resourceCulture);
			}
		}

		public static string PayItemDialog_grpWorkbook
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_grpWorkbook", resourceCulture);
			}
		}

		public static string PayItemDialog_Insert
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_Insert", resourceCulture);
			}
		}

		public static string PayItemDialog_InsertSubordinate
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_InsertSubordinate", resourceCulture);
			}
		}

		public static string PayItemDialog_LinkToExcel
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_LinkToExcel", resourceCulture);
			}
		}

		public static string PayItemDialog_LinkToExcelMany
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_LinkToExcelMany", resourceCulture);
			}
		}

		public static string PayItemDialog_OverwriteLockedPrices
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_OverwriteLockedPrices", resourceCulture);
			}
		}

		public static string PayItemDialog_PreviewReport
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_PreviewReport", resourceCulture);
			}
		}

		public static string PayItemDialog_PrintReport
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_PrintReport", resourceCulture);
			}
		}

		public static string PayItemDialog_ResetRoundingPrecision
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_ResetRoundingPrecision", resourceCulture);
			}
		}

		public static string PayItemDialog_rpAction
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_rpAction", resourceCulture);
			}
		}

		public static string PayItemDialog_TogglePriceLocks
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_TogglePriceLocks", resourceCulture);
			}
		}

		public static string PayItemDialog_ToggleQuantityLocks
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_ToggleQuantityLocks", resourceCulture);
			}
		}

		public static string PayItemDialog_ToggleSuspended
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_ToggleSuspended", resourceCulture);
			}
		}

		public static string PayItemDialog_ToggleViewAlternateScenarios
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_ToggleViewAlternateScenarios", resourceCulture);
			}
		}

		public static string PayItemDialog_UnBalancedHitTarget
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_UnBalancedHitTarget", resourceCulture);
			}
		}

		public static string PayItemDialog_UnlinkFromExcel
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_UnlinkFromExcel", resourceCulture);
			}
		}

		public static string PayItemDialog_ViewCloseAllLevels
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_ViewCloseAllLevels", resourceCulture);
			}
		}

		public static string PayItemDialog_ViewDefaultDataBlocks
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_ViewDefaultDataBlocks", resourceCulture);
			}
		}

		public static string PayItemDialog_ViewOpenAllLevels
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_ViewOpenAllLevels", resourceCulture);
			}
		}

		public static string PayItemDialog_ViewOpenClose
		{
			get
			{
				return ResourceManager.GetString("PayItemDialog_ViewOpenClose", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_AddQuote
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_AddQuote", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_BreakCostItemAssemblyLink
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_BreakCostItemAssemblyLink", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_CalculatePlugDays
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_CalculatePlugDays", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_EditCopy
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_EditCopy", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_EditCostItemAssemblyEmployment
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_EditCostItemAssemblyEmployment", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_EditCut
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_EditCut", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_EditDelete
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_EditDelete", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_EditFillDown
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_EditFillDown", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_EditNew
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_EditNew", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_EditOpen
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_EditOpen", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_EditPaste
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_EditPaste", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_grpEdit
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_grpEdit", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_grpTools
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_grpTools", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_grpWorkbook
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_grpWorkbook", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_Indent
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_Indent", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_Insert
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_Insert", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_InsertAssembly
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_InsertAssembly", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_InsertCostItemAssembly
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_InsertCostItemAssembly", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_InsertCostItemAssemblySubordinate
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_InsertCostItemAssemblySubordinate", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_InsertDependentCostItem
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_InsertDependentCostItem", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_InsertResource
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_InsertResource", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_InsertSubordinate
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_InsertSubordinate", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_LinkToExcel
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_LinkToExcel", resourceCulture);
			}
		}

		public static string PayItemRecordDialog_LinkToExcelMany
		{
			get
			{
				return ResourceManager.GetString("PayItemRecordDialog_LinkToExcelMany", resourceCulture);
			}
		}
	}
}
