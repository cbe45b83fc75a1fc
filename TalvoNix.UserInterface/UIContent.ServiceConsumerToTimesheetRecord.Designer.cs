namespace TalvoNix.UserInterface {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIContent {
        
        /// <summary>
        ///   Looks up a localized string similar to Warnings occurred while consuming the Service Framework web services.
        /// </summary>
        public static string ServiceConsumerWarnings {
            get {
                return ResourceManager.GetString("ServiceConsumerWarnings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK to close all dialogs and view all items in the record?.
        /// </summary>
        public static string SessionRecapDialogMessageViewAllItems {
            get {
                return ResourceManager.GetString("SessionRecapDialogMessageViewAllItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK to close all dialogs and view the filtered items?.
        /// </summary>
        public static string SessionRecapDialogMessageViewFilteredItems {
            get {
                return ResourceManager.GetString("SessionRecapDialogMessageViewFilteredItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK to close all dialogs and view the quoted items?.
        /// </summary>
        public static string SessionRecapDialogMessageViewQuotedItems {
            get {
                return ResourceManager.GetString("SessionRecapDialogMessageViewQuotedItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TOTALS.
        /// </summary>
        public static string ShiftRateCalculatorColumnCaptionTotals {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorColumnCaptionTotals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By updating the Pay Hours, you will be overwriting the Work Hours. Is this okay?.
        /// </summary>
        public static string ShiftRateCalculatorDialogPromptOverwrite {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorDialogPromptOverwrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to-If you are entering Scale Hours by hand, System Settings requires the Pay Hours value to be entered. Would you like to continue entering Scale Hours by hand? &lt;br&gt;-If you would like to use the Shift Rate Calculator, Pay Hours will be calculated automatically. &lt;br&gt;This change will take effect for all applicable calculations.
        /// </summary>
        public static string ShiftRateCalculatorDialogPromptWorkHoursNoPayHours {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorDialogPromptWorkHoursNoPayHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours:.
        /// </summary>
        public static string ShiftRateCalculatorLabelScale1 {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorLabelScale1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to REG:.
        /// </summary>
        public static string ShiftRateCalculatorLabelScale2 {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorLabelScale2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OT:.
        /// </summary>
        public static string ShiftRateCalculatorLabelScale3 {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorLabelScale3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours:.
        /// </summary>
        public static string ShiftRateCalculatorLabelShift1 {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorLabelShift1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to REG:.
        /// </summary>
        public static string ShiftRateCalculatorLabelShift2 {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorLabelShift2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OT:.
        /// </summary>
        public static string ShiftRateCalculatorLabelShift3 {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorLabelShift3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TOTAL:.
        /// </summary>
        public static string ShiftRateCalculatorLabelTotal {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorLabelTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work Hours:.
        /// </summary>
        public static string ShiftRateCalculatorLabelWorkHours {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorLabelWorkHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Shift Rates Calculator cannot handle a multi-edit. It will abort.
        /// </summary>
        public static string ShiftRateCalculatorRegisterDialogErrorMultiEdit {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorRegisterDialogErrorMultiEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to-Work Hours is 0 &lt;b&gt;and&lt;/b&gt;-Pay Hours is 0 &lt;br&gt;&lt;b&gt;or&lt;/b&gt;-Work Hours is NOT 0 &lt;b&gt;and&lt;/b&gt;-Pay Hours is NOT 0 &lt;br&gt;This combination is not allowed as Pay Hours will not allocate.  &lt;br&gt;Shift Rate Calculator dialog will close and your manual entry will be saved.
        /// </summary>
        public static string ShiftRateCalculatorValidatePayHoursZero {
            get {
                return ResourceManager.GetString("ShiftRateCalculatorValidatePayHoursZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snaption Manager:.
        /// </summary>
        public static string SnaptionManagerRegisterTitle {
            get {
                return ResourceManager.GetString("SnaptionManagerRegisterTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified file does not exist: &quot;{0}&quot;.
        /// </summary>
        public static string SpecifiedFileDoesNotExist {
            get {
                return ResourceManager.GetString("SpecifiedFileDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Built-in Spreadsheet.
        /// </summary>
        public static string SpreadsheetApplicationBuiltinSpreadsheet {
            get {
                return ResourceManager.GetString("SpreadsheetApplicationBuiltinSpreadsheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ({0}ST) {1}.
        /// </summary>
        public static string SpreadsheetApplicationMSExcel {
            get {
                return ResourceManager.GetString("SpreadsheetApplicationMSExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not locate an appropriate Workbook for working with the currently-selected items..
        /// </summary>
        public static string SpreadsheetManagerWorkbookNotFoundError {
            get {
                return ResourceManager.GetString("SpreadsheetManagerWorkbookNotFoundError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error has occurred while trying to connect to the database..
        /// </summary>
        public static string StartDialogErrorCannotConnectToServer {
            get {
                return ResourceManager.GetString("StartDialogErrorCannotConnectToServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are more jobs that you do not have the rights to view..
        /// </summary>
        public static string StartDialogLabelMoreJobs {
            get {
                return ResourceManager.GetString("StartDialogLabelMoreJobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string StatusMessageFinished {
            get {
                return ResourceManager.GetString("StatusMessageFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating...
        /// </summary>
        public static string StatusMessageUpdating {
            get {
                return ResourceManager.GetString("StatusMessageUpdating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating benchmarks for job &quot;{0}&quot; from &quot;{1}&quot;....
        /// </summary>
        public static string StatusMessageUpdatingBenchmarksSingleSource {
            get {
                return ResourceManager.GetString("StatusMessageUpdatingBenchmarksSingleSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating benchmarks for job &quot;{0}&quot; from &quot;{1}&quot; and &quot;{2}&quot;....
        /// </summary>
        public static string StatusMessageUpdatingBenchmarksTwoSources {
            get {
                return ResourceManager.GetString("StatusMessageUpdatingBenchmarksTwoSources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Benchmarking.
        /// </summary>
        public static string StatusTitleBenchmarking {
            get {
                return ResourceManager.GetString("StatusTitleBenchmarking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Billing Rate.
        /// </summary>
        public static string SubjectCostTypeBillingRate {
            get {
                return ResourceManager.GetString("SubjectCostTypeBillingRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charge Rate.
        /// </summary>
        public static string SubjectCostTypeChargeRate {
            get {
                return ResourceManager.GetString("SubjectCostTypeChargeRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;unspecified&gt;.
        /// </summary>
        public static string SubjectCostTypeUnspecified {
            get {
                return ResourceManager.GetString("SubjectCostTypeUnspecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Awarded (Splittable).
        /// </summary>
        public static string SubstituteRankingDialogAwarded {
            get {
                return ResourceManager.GetString("SubstituteRankingDialogAwarded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lowest Quote (Splittable).
        /// </summary>
        public static string SubstituteRankingDialogLowestSplittableQuote {
            get {
                return ResourceManager.GetString("SubstituteRankingDialogLowestSplittableQuote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Awarded Splittable Quote.
        /// </summary>
        public static string SubstituteTypeAwardedSplittableQuote {
            get {
                return ResourceManager.GetString("SubstituteTypeAwardedSplittableQuote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lowest Splittable Quote.
        /// </summary>
        public static string SubstituteTypeLowestSplittableQuote {
            get {
                return ResourceManager.GetString("SubstituteTypeLowestSplittableQuote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success!.
        /// </summary>
        public static string SuccessExclamation {
            get {
                return ResourceManager.GetString("SuccessExclamation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is currently used by the current user. Do you want to use the assembly anyway? 
        ///Any resources added to invalid assemblies will not appear..
        /// </summary>
        public static string SwapResourceConfirmationDialogPromptAssembly {
            get {
                return ResourceManager.GetString("SwapResourceConfirmationDialogPromptAssembly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove {0} from Addon {1}?.
        /// </summary>
        public static string SwapResourceConfirmationDialogPromptRemoveAssembly {
            get {
                return ResourceManager.GetString("SwapResourceConfirmationDialogPromptRemoveAssembly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove {0} from Addon {1}?.
        /// </summary>
        public static string SwapResourceConfirmationDialogPromptRemoveResource {
            get {
                return ResourceManager.GetString("SwapResourceConfirmationDialogPromptRemoveResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is currently selected by the following {1} record(s): {2}.
        ///
        ///Replace it with {3}?.
        /// </summary>
        public static string SwapResourceConfirmationDialogPromptResource {
            get {
                return ResourceManager.GetString("SwapResourceConfirmationDialogPromptResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assemblies are in Use.
        /// </summary>
        public static string SwapResourceConfirmationDialogTitleAssembly {
            get {
                return ResourceManager.GetString("SwapResourceConfirmationDialogTitleAssembly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove Assembly Dependency.
        /// </summary>
        public static string SwapResourceConfirmationDialogTitleRemoveAssembly {
            get {
                return ResourceManager.GetString("SwapResourceConfirmationDialogTitleRemoveAssembly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove Resource Dependency.
        /// </summary>
        public static string SwapResourceConfirmationDialogTitleRemoveResource {
            get {
                return ResourceManager.GetString("SwapResourceConfirmationDialogTitleRemoveResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resource is in Use.
        /// </summary>
        public static string SwapResourceConfirmationDialogTitleResource {
            get {
                return ResourceManager.GetString("SwapResourceConfirmationDialogTitleResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to While this Job is in Manual Costing Mode, one or more of its breakdown areas have associated costs.  In order to take this Job out of Manual Costing Mode, all costs must be deleted first.
        ///
        ///Would you like TalvoNix to delete all costs allocated to this job?.
        /// </summary>
        public static string SwitchToAutoStatusConflictHasCosts {
            get {
                return ResourceManager.GetString("SwitchToAutoStatusConflictHasCosts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This job has progress values associated to it.  In order to take this Job out of Manual Costing Mode, all progress values must be reset to zero first.
        ///
        ///Would you like TalvoNix to reset all item progress values to zero?.
        /// </summary>
        public static string SwitchToAutoStatusConflictHasProgress {
            get {
                return ResourceManager.GetString("SwitchToAutoStatusConflictHasProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Takeoff Module was not activated!
        ///
        ///Contact your vendor and ask for &apos;The Takeoff Module&apos;. .
        /// </summary>
        public static string TakeoffModulePurchasePrompt {
            get {
                return ResourceManager.GetString("TakeoffModulePurchasePrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job modified by user.
        /// </summary>
        public static string TaskNamePBSChangesLogActivated {
            get {
                return ResourceManager.GetString("TaskNamePBSChangesLogActivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job activated by user.
        /// </summary>
        public static string TaskNamePBSChangesLogDeactivated {
            get {
                return ResourceManager.GetString("TaskNamePBSChangesLogDeactivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected error occurred while attempting to create a template from the existing job.  {0}.
        /// </summary>
        public static string TemplateJobRegisterDialogCreateNewTemplateFromExistingJobError {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialogCreateNewTemplateFromExistingJobError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the budget is under review or awarded.
        /// </summary>
        public static string TemplateJobRegisterDialogCreateNewTemplateFromJobReasonBudgetLocked {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialogCreateNewTemplateFromJobReasonBudgetLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the job is published for tracking.
        /// </summary>
        public static string TemplateJobRegisterDialogCreateNewTemplateFromJobReasonPublishedToTracking {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialogCreateNewTemplateFromJobReasonPublishedToTracking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template Job.
        /// </summary>
        public static string TemplateJobRegisterDialogTitle {
            get {
                return ResourceManager.GetString("TemplateJobRegisterDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to copy this template from {0}?.
        /// </summary>
        public static string TemplateRegisterDialogPromptCopyTemplateFromJob {
            get {
                return ResourceManager.GetString("TemplateRegisterDialogPromptCopyTemplateFromJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The entered time format is incorrect. Correct format is HH:MM.
        /// </summary>
        public static string TimeFormatError {
            get {
                return ResourceManager.GetString("TimeFormatError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following resources are not active and will not be copied: {0}.
        /// </summary>
        public static string TimesheetDetailErrorInactiveActualResourceNotCopied {
            get {
                return ResourceManager.GetString("TimesheetDetailErrorInactiveActualResourceNotCopied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot restore a deleted timesheet detail..
        /// </summary>
        public static string TimesheetDetailFactoryErrorCannotRestoreDeleted {
            get {
                return ResourceManager.GetString("TimesheetDetailFactoryErrorCannotRestoreDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee.
        /// </summary>
        public static string TimesheetDetailTypeEmployee {
            get {
                return ResourceManager.GetString("TimesheetDetailTypeEmployee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Machine/Equipment.
        /// </summary>
        public static string TimesheetDetailTypeMachine {
            get {
                return ResourceManager.GetString("TimesheetDetailTypeMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downloading data will cause all forms to close. Proceed anyway?.
        /// </summary>
        public static string TimesheetDownloadAllFormsWillBeClosed {
            get {
                return ResourceManager.GetString("TimesheetDownloadAllFormsWillBeClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency rates used by different timesheets must be the same if they are used in the same job - they cannot be modified..
        /// </summary>
        public static string TimesheetDownloadCurrencyRateWarning {
            get {
                return ResourceManager.GetString("TimesheetDownloadCurrencyRateWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data has been changed. Refresh and try again..
        /// </summary>
        public static string TimesheetDownloadDataMismatch {
            get {
                return ResourceManager.GetString("TimesheetDownloadDataMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter tracking data to proceed..
        /// </summary>
        public static string TimesheetDownloadDetailRulesViolated {
            get {
                return ResourceManager.GetString("TimesheetDownloadDetailRulesViolated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter tracking data to proceed. Alternatively, you may choose to not report progress for this timesheet - all report progress columns will then be invisible..
        /// </summary>
        public static string TimesheetDownloadDetailRulesViolatedAllowAsBuilt {
            get {
                return ResourceManager.GetString("TimesheetDownloadDetailRulesViolatedAllowAsBuilt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter tracking data to proceed. Note that there is no data to import from the original timesheet..
        /// </summary>
        public static string TimesheetDownloadDetailRulesViolatedNoData {
            get {
                return ResourceManager.GetString("TimesheetDownloadDetailRulesViolatedNoData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter tracking data to proceed. Note that there is no data to import from the original timesheet. Alternatively, you may choose to not report progress for this timesheet - all report progress columns will then be invisible..
        /// </summary>
        public static string TimesheetDownloadDetailRulesViolatedNoDataAllowAsBuilt {
            get {
                return ResourceManager.GetString("TimesheetDownloadDetailRulesViolatedNoDataAllowAsBuilt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timesheet download has failed..
        /// </summary>
        public static string TimesheetDownloadGenericError {
            get {
                return ResourceManager.GetString("TimesheetDownloadGenericError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timesheet is locked for editing since it is being edited in the Data Entry Forms..
        /// </summary>
        public static string TimesheetDownloadJobInUse {
            get {
                return ResourceManager.GetString("TimesheetDownloadJobInUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timesheet is locked for editing since it is being edited in {0} by the user {1}..
        /// </summary>
        public static string TimesheetDownloadJobInUseByUser {
            get {
                return ResourceManager.GetString("TimesheetDownloadJobInUseByUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timesheet Dialog is set to &apos;{0}&apos; mode, but the timesheet tracking method is &apos;{1}&apos;.
        ///Would you like to temporarily set the tracking method to &apos;{0}&apos;?.
        /// </summary>
        public static string TimesheetDownloadJobTrackingMethodMismatch {
            get {
                return ResourceManager.GetString("TimesheetDownloadJobTrackingMethodMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning - details found which do not belong to the download. Save and reload the timesheet to clear. Data loss can occur..
        /// </summary>
        public static string TimesheetDownloadOrphanDetailsFound {
            get {
                return ResourceManager.GetString("TimesheetDownloadOrphanDetailsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refreshes the timesheet with new data from the Resource and Progress Tracking Database..
        /// </summary>
        public static string TimesheetDownloadRefreshText {
            get {
                return ResourceManager.GetString("TimesheetDownloadRefreshText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must save this download before you can Refresh..
        /// </summary>
        public static string TimesheetDownloadTimesheetsExist {
            get {
                return ResourceManager.GetString("TimesheetDownloadTimesheetsExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account {0}.
        /// </summary>
        public static string TimesheetExpenseRecordTabPrefixAccount {
            get {
                return ResourceManager.GetString("TimesheetExpenseRecordTabPrefixAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost Item {0}.
        /// </summary>
        public static string TimesheetExpenseRecordTabPrefixCostItem {
            get {
                return ResourceManager.GetString("TimesheetExpenseRecordTabPrefixCostItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing Employee or Machine selection..
        /// </summary>
        public static string TimesheetExpenseValidateMissingResource {
            get {
                return ResourceManager.GetString("TimesheetExpenseValidateMissingResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid employee/machine selected for export..
        /// </summary>
        public static string TimesheetExportErrorActualResourceRange {
            get {
                return ResourceManager.GetString("TimesheetExportErrorActualResourceRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid date range has been entered. Nothing to export..
        /// </summary>
        public static string TimesheetExportErrorDateRange {
            get {
                return ResourceManager.GetString("TimesheetExportErrorDateRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export path is required - save your job before exporting..
        /// </summary>
        public static string TimesheetExportErrorExportPathRequired {
            get {
                return ResourceManager.GetString("TimesheetExportErrorExportPathRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export interval dates are out of sequence (&apos;To&apos; date earlier than &apos;From&apos; date).
        ///
        ///Preference: The export will proceed in this case. Set this preference to prevent/force the export..
        /// </summary>
        public static string TimesheetExportOutOfSequenceDateRange {
            get {
                return ResourceManager.GetString("TimesheetExportOutOfSequenceDateRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export employee/machine ID range is out of sequence (&apos;From&apos; employee ID bigger than &apos;To&apos; employee ID).
        ///
        ///Preference: The export will proceed in this case. Set this preference to prevent/force the export..
        /// </summary>
        public static string TimesheetExportOutOfSequenceEmployeeMachineID {
            get {
                return ResourceManager.GetString("TimesheetExportOutOfSequenceEmployeeMachineID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML Files ({0} Timesheets).
        /// </summary>
        public static string TimesheetExportXMLExportPlural {
            get {
                return ResourceManager.GetString("TimesheetExportXMLExportPlural", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML File (1 Timesheet).
        /// </summary>
        public static string TimesheetExportXMLExportSingular {
            get {
                return ResourceManager.GetString("TimesheetExportXMLExportSingular", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Successful..
        /// </summary>
        public static string TimesheetExportXMLMessageExportSuccessful {
            get {
                return ResourceManager.GetString("TimesheetExportXMLMessageExportSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Timesheets match the following search criteria:
        ///
        ///Timesheet dates: {0}
        ///Employee/Machine IDs: {1}.
        /// </summary>
        public static string TimesheetExportXMLMessageNoData {
            get {
                return ResourceManager.GetString("TimesheetExportXMLMessageNoData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Timesheets selected..
        /// </summary>
        public static string TimesheetExportXMLNoTimesheets {
            get {
                return ResourceManager.GetString("TimesheetExportXMLNoTimesheets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exported {0} Timesheets..
        /// </summary>
        public static string TimesheetExportXMLSuccessPlural {
            get {
                return ResourceManager.GetString("TimesheetExportXMLSuccessPlural", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exported 1 Timesheet..
        /// </summary>
        public static string TimesheetExportXMLSuccessSingular {
            get {
                return ResourceManager.GetString("TimesheetExportXMLSuccessSingular", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot revise this Timesheet..
        /// </summary>
        public static string TimesheetFactoryErrorCannotRevise {
            get {
                return ResourceManager.GetString("TimesheetFactoryErrorCannotRevise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trying to edit a deleted Timesheet!.
        /// </summary>
        public static string TimesheetFactoryErrorEditingDeletedTimesheet {
            get {
                return ResourceManager.GetString("TimesheetFactoryErrorEditingDeletedTimesheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reproducing Details...
        /// </summary>
        public static string TimesheetFactoryProgressInitReproducingDetails {
            get {
                return ResourceManager.GetString("TimesheetFactoryProgressInitReproducingDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switching timesheets will cause all forms to close. Proceed anyway?.
        /// </summary>
        public static string TimesheetFilterAllFormsWillBeClosed {
            get {
                return ResourceManager.GetString("TimesheetFilterAllFormsWillBeClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;{0}&gt; Details Selected.
        /// </summary>
        public static string TimesheetFilterControlDetailsSelectedPlural {
            get {
                return ResourceManager.GetString("TimesheetFilterControlDetailsSelectedPlural", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 Detail Selected.
        /// </summary>
        public static string TimesheetFilterControlDetailsSelectedSingular {
            get {
                return ResourceManager.GetString("TimesheetFilterControlDetailsSelectedSingular", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None Selected.
        /// </summary>
        public static string TimesheetFilterControlNoDetailsSelected {
            get {
                return ResourceManager.GetString("TimesheetFilterControlNoDetailsSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue entering quantities?.
        /// </summary>
        public static string TimesheetFormUnitOfMeasureIgnore {
            get {
                return ResourceManager.GetString("TimesheetFormUnitOfMeasureIgnore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some actual resources were not found or are not active..
        /// </summary>
        public static string TimesheetImportOriginalXMLActualResourceNotFound {
            get {
                return ResourceManager.GetString("TimesheetImportOriginalXMLActualResourceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some detail Add-Ons in the National Schedule of Rates were not found or are not active..
        /// </summary>
        public static string TimesheetImportOriginalXMLDetailAddOnNotFound {
            get {
                return ResourceManager.GetString("TimesheetImportOriginalXMLDetailAddOnNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some detail resources were not found or are not active..
        /// </summary>
        public static string TimesheetImportOriginalXMLDetailResourceNotFound {
            get {
                return ResourceManager.GetString("TimesheetImportOriginalXMLDetailResourceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some actual resources were not found or are not active..
        /// </summary>
        public static string TimesheetImportOriginalXMLErrorActualResourceAddOnNotFound {
            get {
                return ResourceManager.GetString("TimesheetImportOriginalXMLErrorActualResourceAddOnNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some actual resources in the National Schedule of Rates have no descriptions..
        /// </summary>
        public static string TimesheetImportOriginalXMLErrorAddOnMissingDescription {
            get {
                return ResourceManager.GetString("TimesheetImportOriginalXMLErrorAddOnMissingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some actual resources in the National Schedule of Rates have no billing rates or charge rates..
        /// </summary>
        public static string TimesheetImportOriginalXMLErrorAddOnMissingRates {
            get {
                return ResourceManager.GetString("TimesheetImportOriginalXMLErrorAddOnMissingRates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some total costs in the timesheet have invalid numbers..
        /// </summary>
        public static string TimesheetImportOriginalXMLErrorParseTotalCost {
            get {
                return ResourceManager.GetString("TimesheetImportOriginalXMLErrorParseTotalCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some unit costs in the timesheet have invalid numbers..
        /// </summary>
        public static string TimesheetImportOriginalXMLErrorParseUnitCost {
            get {
                return ResourceManager.GetString("TimesheetImportOriginalXMLErrorParseUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some actual resources were not found or are not active..
        /// </summary>
        public static string TimesheetImportOriginalXMLErrorResourceNotFound {
            get {
                return ResourceManager.GetString("TimesheetImportOriginalXMLErrorResourceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some expense resources were not found or are not active..
        /// </summary>
        public static string TimesheetImportOriginalXMLExpenseResourceNotFound {
            get {
                return ResourceManager.GetString("TimesheetImportOriginalXMLExpenseResourceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some units of measure were not found or are not active..
        /// </summary>
        public static string TimesheetImportOriginalXMLExpenseUnitOfMeasureNotFound {
            get {
                return ResourceManager.GetString("TimesheetImportOriginalXMLExpenseUnitOfMeasureNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some items that were published have been deleted. Please check the published items and republish if necessary..
        /// </summary>
        public static string TimesheetImportOriginalXMLPublishedItemNotFound {
            get {
                return ResourceManager.GetString("TimesheetImportOriginalXMLPublishedItemNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some foreman fields were left blank..
        /// </summary>
        public static string TimesheetImportXMLErrorForemanNotFound {
            get {
                return ResourceManager.GetString("TimesheetImportXMLErrorForemanNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some job codes are not found or not published for tracking..
        /// </summary>
        public static string TimesheetImportXMLErrorJobCode {
            get {
                return ResourceManager.GetString("TimesheetImportXMLErrorJobCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some jobs are not published for tracking..
        /// </summary>
        public static string TimesheetImportXMLErrorNotPublished {
            get {
                return ResourceManager.GetString("TimesheetImportXMLErrorNotPublished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some breakdown areas were not found or are not published for tracking..
        /// </summary>
        public static string TimesheetImportXMLErrorPublishedItemNotFound {
            get {
                return ResourceManager.GetString("TimesheetImportXMLErrorPublishedItemNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some sellers were not found or are not active..
        /// </summary>
        public static string TimesheetImportXMLErrorSellerNotFound {
            get {
                return ResourceManager.GetString("TimesheetImportXMLErrorSellerNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some tracking codes are not found or not active..
        /// </summary>
        public static string TimesheetImportXMLErrorTrackingCode {
            get {
                return ResourceManager.GetString("TimesheetImportXMLErrorTrackingCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All of the tracking code(s) for this job are either not existing or not active.  For tracking, please select another job associated with active tracking code(s)..
        /// </summary>
        public static string TimesheetImportXMLErrorTrackingCodeAll {
            get {
                return ResourceManager.GetString("TimesheetImportXMLErrorTrackingCodeAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some units of measure were not found or are not active..
        /// </summary>
        public static string TimesheetImportXMLErrorUnitOfMeasureNotFound {
            get {
                return ResourceManager.GetString("TimesheetImportXMLErrorUnitOfMeasureNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more jobs has an incorrect number of cost categories..
        /// </summary>
        public static string TimesheetImportXMLErrorWrongNumberOfCostCategories {
            get {
                return ResourceManager.GetString("TimesheetImportXMLErrorWrongNumberOfCostCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initializing...
        /// </summary>
        public static string TimesheetImportXMLProgressInit {
            get {
                return ResourceManager.GetString("TimesheetImportXMLProgressInit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing reference data...
        /// </summary>
        public static string TimesheetImportXMLProgressStepImportLibraryData {
            get {
                return ResourceManager.GetString("TimesheetImportXMLProgressStepImportLibraryData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing timesheets...
        /// </summary>
        public static string TimesheetImportXMLProgressStepImportTimesheets {
            get {
                return ResourceManager.GetString("TimesheetImportXMLProgressStepImportTimesheets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving...
        /// </summary>
        public static string TimesheetImportXMLProgressStepSaving {
            get {
                return ResourceManager.GetString("TimesheetImportXMLProgressStepSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALL.
        /// </summary>
        public static string TimesheetJobFilterDialogIncludeAll {
            get {
                return ResourceManager.GetString("TimesheetJobFilterDialogIncludeAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified date range is invalid..
        /// </summary>
        public static string TimesheetJobFilterDialogValidateDateRange {
            get {
                return ResourceManager.GetString("TimesheetJobFilterDialogValidateDateRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified number range is invalid..
        /// </summary>
        public static string TimesheetJobFilterDialogValidateNumber {
            get {
                return ResourceManager.GetString("TimesheetJobFilterDialogValidateNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timesheets.
        /// </summary>
        public static string TimesheetPlural {
            get {
                return ResourceManager.GetString("TimesheetPlural", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The chart of accounts is empty. Nothing to publish..
        /// </summary>
        public static string TimesheetPublisherNoAccounts {
            get {
                return ResourceManager.GetString("TimesheetPublisherNoAccounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no cost items. Nothing to publish..
        /// </summary>
        public static string TimesheetPublisherNoCostItems {
            get {
                return ResourceManager.GetString("TimesheetPublisherNoCostItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no jobs published for tracking..
        /// </summary>
        public static string TimesheetPublisherNoPublishedJobs {
            get {
                return ResourceManager.GetString("TimesheetPublisherNoPublishedJobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select job(s) to republish and number of periods to display..
        /// </summary>
        public static string TimesheetPublisherPromptSelectJob {
            get {
                return ResourceManager.GetString("TimesheetPublisherPromptSelectJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to track all the changes you made in this republished job?.
        /// </summary>
        public static string TimesheetPublisherPromptTrackChanges {
            get {
                return ResourceManager.GetString("TimesheetPublisherPromptTrackChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected error occurred while publishing to the warehouse:.
        /// </summary>
        public static string TimesheetPublishToWarehouseException {
            get {
                return ResourceManager.GetString("TimesheetPublishToWarehouseException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to in this job are not recognized. Please check your timesheets and republish.
        ///
        ///Power users may wish to import a Job (status = Not Ready) with the resources.
        ///Exercise caution as some data will NOT be imported..
        /// </summary>
        public static string TimesheetPublishToWarehouseExtraResourcesFooter {
            get {
                return ResourceManager.GetString("TimesheetPublishToWarehouseExtraResourcesFooter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some Employees or Machine/Equipment who are recorded on timesheet(s).
        /// </summary>
        public static string TimesheetPublishToWarehouseExtraResourcesHeader {
            get {
                return ResourceManager.GetString("TimesheetPublishToWarehouseExtraResourcesHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timesheets exist for job {0} but the job is not published for tracking. Saved timesheets may be lost!  
        ///
        ///Do you want to continue republishing anyway?.
        /// </summary>
        public static string TimesheetPublishToWarehouseJobDirty {
            get {
                return ResourceManager.GetString("TimesheetPublishToWarehouseJobDirty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job &quot;{0}&quot; has been published for tracking..
        /// </summary>
        public static string TimesheetPublishToWarehouseJobExists {
            get {
                return ResourceManager.GetString("TimesheetPublishToWarehouseJobExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Job is published but contains no breakdown areas..
        /// </summary>
        public static string TimesheetPublishToWarehouseJobNoItems {
            get {
                return ResourceManager.GetString("TimesheetPublishToWarehouseJobNoItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The job itself and all its breakdown areas have been published but are not being used currently. You will not be able to use this job. Delete the job and publish it again.
        /// </summary>
        public static string TimesheetPublishToWarehouseJobNoItemsError {
            get {
                return ResourceManager.GetString("TimesheetPublishToWarehouseJobNoItemsError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job &quot;{0}&quot; has been published before but stopped tracking changes. You might be notified of changes when you edit or enter timesheets for this job!  
        ///
        ///Do you want to continue republishing anyway?.
        /// </summary>
        public static string TimesheetPublishToWarehouseJobNotTrackingChanges {
            get {
                return ResourceManager.GetString("TimesheetPublishToWarehouseJobNotTrackingChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refreshes the Target timesheet with New account codes in the Target Job and Old account codes/item codes in the Source timesheet..
        /// </summary>
        public static string TimesheetPublishToWarehouseRefreshText {
            get {
                return ResourceManager.GetString("TimesheetPublishToWarehouseRefreshText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Republishing is not allowed for jobs that have timesheets..
        /// </summary>
        public static string TimesheetPublishToWarehouseTimesheetsExist {
            get {
                return ResourceManager.GetString("TimesheetPublishToWarehouseTimesheetsExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must select an item in Breakdown View before you can create an Expense..
        /// </summary>
        public static string TimesheetRecordBubbleHelpSelectItemToCreateExpense {
            get {
                return ResourceManager.GetString("TimesheetRecordBubbleHelpSelectItemToCreateExpense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add-On Total.
        /// </summary>
        public static string TimesheetRecordColumnAddOnTotal {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnAddOnTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string TimesheetRecordColumnDescription {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DT Hours.
        /// </summary>
        public static string TimesheetRecordColumnDTHours {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnDTHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee/Machine ID.
        /// </summary>
        public static string TimesheetRecordColumnEmployeeMachine {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnEmployeeMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual Cost.
        /// </summary>
        public static string TimesheetRecordColumnEmployeeMachineCostActual {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnEmployeeMachineCostActual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Planned Cost.
        /// </summary>
        public static string TimesheetRecordColumnEmployeeMachineCostPlanned {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnEmployeeMachineCostPlanned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        public static string TimesheetRecordColumnHours {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Billable?.
        /// </summary>
        public static string TimesheetRecordColumnIsBillable {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnIsBillable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Code.
        /// </summary>
        public static string TimesheetRecordColumnJobCode {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnJobCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OT Hours.
        /// </summary>
        public static string TimesheetRecordColumnOTHours {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnOTHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Planned Quantity.
        /// </summary>
        public static string TimesheetRecordColumnPlannedQuantity {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnPlannedQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Planned UM.
        /// </summary>
        public static string TimesheetRecordColumnPlannedUnitOfMeasure {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnPlannedUnitOfMeasure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity Used.
        /// </summary>
        public static string TimesheetRecordColumnQuantity {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity Completed.
        /// </summary>
        public static string TimesheetRecordColumnQuantityCompleted {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnQuantityCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ST Hours.
        /// </summary>
        public static string TimesheetRecordColumnSTHours {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnSTHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Expense.
        /// </summary>
        public static string TimesheetRecordColumnTotalExpense {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnTotalExpense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tracking Code.
        /// </summary>
        public static string TimesheetRecordColumnTrackingCode {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnTrackingCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tracking Code Notes.
        /// </summary>
        public static string TimesheetRecordColumnTrackingCodeNotes {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnTrackingCodeNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit Cost.
        /// </summary>
        public static string TimesheetRecordColumnUnitCost {
            get {
                return ResourceManager.GetString("TimesheetRecordColumnUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PERIOD TOTAL:.
        /// </summary>
        public static string TimesheetRecordLabelPeriodTotalCost {
            get {
                return ResourceManager.GetString("TimesheetRecordLabelPeriodTotalCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLANNED TOTAL:.
        /// </summary>
        public static string TimesheetRecordLabelPlannedTotalCost {
            get {
                return ResourceManager.GetString("TimesheetRecordLabelPlannedTotalCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TOTAL:.
        /// </summary>
        public static string TimesheetRecordLabelTotal {
            get {
                return ResourceManager.GetString("TimesheetRecordLabelTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UNIT:.
        /// </summary>
        public static string TimesheetRecordLabelUnit {
            get {
                return ResourceManager.GetString("TimesheetRecordLabelUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this column?.
        /// </summary>
        public static string TimesheetRecordMenuDeleteColumn {
            get {
                return ResourceManager.GetString("TimesheetRecordMenuDeleteColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ACCOUNT CD.
        /// </summary>
        public static string TimesheetRecordReportColumnAccountCode {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnAccountCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ACTUALTOTAL COST.
        /// </summary>
        public static string TimesheetRecordReportColumnActualTotalCost {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnActualTotalCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ACT UNIT COST.
        /// </summary>
        public static string TimesheetRecordReportColumnActualUnitCost {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnActualUnitCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BILLTOTAL COST.
        /// </summary>
        public static string TimesheetRecordReportColumnBillingTotalCost {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnBillingTotalCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BILL UNIT COST.
        /// </summary>
        public static string TimesheetRecordReportColumnBillingUnitCost {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnBillingUnitCost", resourceCulture);
            }
        }
    }
}
