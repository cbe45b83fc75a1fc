namespace TalvoNix.UserInterface {

    public partial class UIContent {

        public static string TimesheetRecordReportColumnComment {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnComment", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnDescription {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnDescription", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnHours {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnHours", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnHours2 {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnHours2", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnHours3 {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnHours3", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnIsBillable {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnIsBillable", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnJobCode {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnJobCode", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnPeriodQuantity {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnPeriodQuantity", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnPhaseCode {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnPhaseCode", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnPlannedQuantity {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnPlannedQuantity", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnPlannedToDateTotalCost {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnPlannedToDateTotalCost", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnPlannedUM {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnPlannedUM", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnPlannedUnitCost {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnPlannedUnitCost", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnQuantity {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnQuantity", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnRowNumber {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnRowNumber", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnTotalCost {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnTotalCost", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnTotalCostBilling {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnTotalCostBilling", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnTotalHours {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnTotalHours", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnUnitCost {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnUnitCost", resourceCulture);
            }
        }

        public static string TimesheetRecordReportColumnUnitCostBilling {
            get {
                return ResourceManager.GetString("TimesheetRecordReportColumnUnitCostBilling", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelApprovedByName {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelApprovedByName", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelApprovedBySignature {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelApprovedBySignature", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelEmployeeAndMachineTotal {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelEmployeeAndMachineTotal", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelEmployeeAndMachineTotals {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelEmployeeAndMachineTotals", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelEmployeeTotal {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelEmployeeTotal", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelExpenseTotal {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelExpenseTotal", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelForeman {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelForeman", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelMachineTotal {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelMachineTotal", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelNotes {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelNotes", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelPeriod {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelPeriod", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelPreparedBy {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelPreparedBy", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelPreparedByName {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelPreparedByName", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelPreparedBySignature {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelPreparedBySignature", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelPublishedOn {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelPublishedOn", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelShift {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelShift", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelStatus {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelStatus", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelStatusNotes {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelStatusNotes", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelTimesheetNumber {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelTimesheetNumber", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelTotal {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelTotal", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelTotalCostActual {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelTotalCostActual", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelTotalCostBilling {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelTotalCostBilling", resourceCulture);
            }
        }

        public static string TimesheetRecordReportLabelTotalCostPlanned {
            get {
                return ResourceManager.GetString("TimesheetRecordReportLabelTotalCostPlanned", resourceCulture);
            }
        }

        public static string TimesheetRevisionStatusApproved {
            get {
                return ResourceManager.GetString("TimesheetRevisionStatusApproved", resourceCulture);
            }
        }

        public static string TimesheetRevisionStatusPending {
            get {
                return ResourceManager.GetString("TimesheetRevisionStatusPending", resourceCulture);
            }
        }

        public static string TimesheetRevisionStatusRejected {
            get {
                return ResourceManager.GetString("TimesheetRevisionStatusRejected", resourceCulture);
            }
        }

        public static string TimesheetRevisionStatusSubmitted {
            get {
                return ResourceManager.GetString("TimesheetRevisionStatusSubmitted", resourceCulture);
            }
        }

        public static string TimesheetSingular {
            get {
                return ResourceManager.GetString("TimesheetSingular", resourceCulture);
            }
        }

        public static string TimesheetsPromptIncludeInArchive {
            get {
                return ResourceManager.GetString("TimesheetsPromptIncludeInArchive", resourceCulture);
            }
        }

        public static string TimesheetStatusApproved {
            get {
                return ResourceManager.GetString("TimesheetStatusApproved", resourceCulture);
            }
        }

        public static string TimesheetStatusPending {
            get {
                return ResourceManager.GetString("TimesheetStatusPending", resourceCulture);
            }
        }

        public static string TimesheetStatusRejected {
            get {
                return ResourceManager.GetString("TimesheetStatusRejected", resourceCulture);
            }
        }

        public static string TimesheetStatusSubmitted {
            get {
                return ResourceManager.GetString("TimesheetStatusSubmitted", resourceCulture);
            }
        }

        public static string TimesheetViewErrorMatchNotSupported {
            get {
                return ResourceManager.GetString("TimesheetViewErrorMatchNotSupported", resourceCulture);
            }
        }

        public static string TimesheetWarehouseAddressHowToEnter {
            get {
                return ResourceManager.GetString("TimesheetWarehouseAddressHowToEnter", resourceCulture);
            }
        }

        public static string TimesheetWarehouseAddressNotSpecified {
            get {
                return ResourceManager.GetString("TimesheetWarehouseAddressNotSpecified", resourceCulture);
            }
        }

        public static string TimesheetWarehouseAnotherComputer {
            get {
                return ResourceManager.GetString("TimesheetWarehouseAnotherComputer", resourceCulture);
            }
        }

        public static string TimesheetWarehouseCloseWarehouseOtherFormsOpen {
            get {
                return ResourceManager.GetString("TimesheetWarehouseCloseWarehouseOtherFormsOpen", resourceCulture);
            }
        }

        public static string TimesheetWarehouseHistoricRecordsExist {
            get {
                return ResourceManager.GetString("TimesheetWarehouseHistoricRecordsExist", resourceCulture);
            }
        }

        public static string TimesheetWarehouseLastUpdatedLabel {
            get {
                return ResourceManager.GetString("TimesheetWarehouseLastUpdatedLabel", resourceCulture);
            }
        }

        public static string TimesheetWarehouseMaxNumberExceeded {
            get {
                return ResourceManager.GetString("TimesheetWarehouseMaxNumberExceeded", resourceCulture);
            }
        }

        public static string TimesheetWarehouseMaxNumberExceededShort {
            get {
                return ResourceManager.GetString("TimesheetWarehouseMaxNumberExceededShort", resourceCulture);
            }
        }

        public static string TimesheetWarehouseRemoveJobCodes {
            get {
                return ResourceManager.GetString("TimesheetWarehouseRemoveJobCodes", resourceCulture);
            }
        }

        public static string TimesheetWarehouseRemoveJobsPrompt {
            get {
                return ResourceManager.GetString("TimesheetWarehouseRemoveJobsPrompt", resourceCulture);
            }
        }

        public static string TimesheetWarehouseRemoveJobsTimesheetsExist {
            get {
                return ResourceManager.GetString("TimesheetWarehouseRemoveJobsTimesheetsExist", resourceCulture);
            }
        }

        public static string TimesheetWarehouseRemoveJobsWarning {
            get {
                return ResourceManager.GetString("TimesheetWarehouseRemoveJobsWarning", resourceCulture);
            }
        }

        public static string ToolTipIsPercentTreeListColumn {
            get {
                return ResourceManager.GetString("ToolTipIsPercentTreeListColumn", resourceCulture);
            }
        }

        public static string TotalCost {
            get {
                return ResourceManager.GetString("TotalCost", resourceCulture);
            }
        }

        public static string TotalCostDecisionForm_CostItemAlreadyContainsCosts {
            get {
                return ResourceManager.GetString("TotalCostDecisionForm_CostItemAlreadyContainsCosts", resourceCulture);
            }
        }

        public static string TotalCostDecisionForm_CostItemQuantityChangedForCostItemWithSubordinates {
            get {
                return ResourceManager.GetString("TotalCostDecisionForm_CostItemQuantityChangedForCostItemWithSubordinates", resourceCulture);
            }
        }

        public static string TotalCostDecisionForm_CostItemQuantityWithSubordinates_DontChangeSubordinatesQuantites {
            get {
                return ResourceManager.GetString("TotalCostDecisionForm_CostItemQuantityWithSubordinates_DontChangeSubordinatesQuantit" +
                        "es", resourceCulture);
            }
        }

        public static string TotalCostDecisionForm_KeepSubordinateQuantities {
            get {
                return ResourceManager.GetString("TotalCostDecisionForm_KeepSubordinateQuantities", resourceCulture);
            }
        }

        public static string TrenchCalcCodePreviousTrench {
            get {
                return ResourceManager.GetString("TrenchCalcCodePreviousTrench", resourceCulture);
            }
        }

        public static string TrenchCalcResourcesNotAssignedSubordinates {
            get {
                return ResourceManager.GetString("TrenchCalcResourcesNotAssignedSubordinates", resourceCulture);
            }
        }

        public static string TrenchCalcResourcesNotAssignedSubordinatesTitle {
            get {
                return ResourceManager.GetString("TrenchCalcResourcesNotAssignedSubordinatesTitle", resourceCulture);
            }
        }

        public static string TrenchCalculatorDialogPromptOverwrite {
            get {
                return ResourceManager.GetString("TrenchCalculatorDialogPromptOverwrite", resourceCulture);
            }
        }

        public static string TrenchCalculatorLabelConversionFactorEnglish {
            get {
                return ResourceManager.GetString("TrenchCalculatorLabelConversionFactorEnglish", resourceCulture);
            }
        }

        public static string TrenchCalculatorLabelConversionFactorMetric {
            get {
                return ResourceManager.GetString("TrenchCalculatorLabelConversionFactorMetric", resourceCulture);
            }
        }

        public static string TrenchCalculatorLiftElevation1 {
            get {
                return ResourceManager.GetString("TrenchCalculatorLiftElevation1", resourceCulture);
            }
        }

        public static string TrenchCalculatorLiftElevation2 {
            get {
                return ResourceManager.GetString("TrenchCalculatorLiftElevation2", resourceCulture);
            }
        }

        public static string TrenchCalculatorLiftElevation3 {
            get {
                return ResourceManager.GetString("TrenchCalculatorLiftElevation3", resourceCulture);
            }
        }

        public static string TrenchCalculatorLiftElevation4 {
            get {
                return ResourceManager.GetString("TrenchCalculatorLiftElevation4", resourceCulture);
            }
        }

        public static string TrenchCalculatorRegisterDialogErrorMultiEdit {
            get {
                return ResourceManager.GetString("TrenchCalculatorRegisterDialogErrorMultiEdit", resourceCulture);
            }
        }

        public static string TrenchCalculatorUnitInputCentimeters {
            get {
                return ResourceManager.GetString("TrenchCalculatorUnitInputCentimeters", resourceCulture);
            }
        }

        public static string TrenchCalculatorUnitInputFeet {
            get {
                return ResourceManager.GetString("TrenchCalculatorUnitInputFeet", resourceCulture);
            }
        }

        public static string TrenchCalculatorUnitInputInches {
            get {
                return ResourceManager.GetString("TrenchCalculatorUnitInputInches", resourceCulture);
            }
        }

        public static string TrenchCalculatorUnitInputMeters {
            get {
                return ResourceManager.GetString("TrenchCalculatorUnitInputMeters", resourceCulture);
            }
        }

        public static string TrenchCalculatorUnitResultCubicMeters {
            get {
                return ResourceManager.GetString("TrenchCalculatorUnitResultCubicMeters", resourceCulture);
            }
        }

        public static string TrenchCalculatorUnitResultCubicYards {
            get {
                return ResourceManager.GetString("TrenchCalculatorUnitResultCubicYards", resourceCulture);
            }
        }

        public static string TrenchCalculatorUnitResultEnglishTons {
            get {
                return ResourceManager.GetString("TrenchCalculatorUnitResultEnglishTons", resourceCulture);
            }
        }

        public static string TrenchCalculatorUnitResultLinearFeet {
            get {
                return ResourceManager.GetString("TrenchCalculatorUnitResultLinearFeet", resourceCulture);
            }
        }

        public static string TrenchCalculatorUnitResultMeters {
            get {
                return ResourceManager.GetString("TrenchCalculatorUnitResultMeters", resourceCulture);
            }
        }

        public static string TrenchCalculatorUnitResultMetricTons {
            get {
                return ResourceManager.GetString("TrenchCalculatorUnitResultMetricTons", resourceCulture);
            }
        }

        public static string UnableToContactLicenseActivationServer {
            get {
                return ResourceManager.GetString("UnableToContactLicenseActivationServer", resourceCulture);
            }
        }

        public static string UnableToCreateJob {
            get {
                return ResourceManager.GetString("UnableToCreateJob", resourceCulture);
            }
        }

        public static string UnableToLockJob {
            get {
                return ResourceManager.GetString("UnableToLockJob", resourceCulture);
            }
        }

        public static string UnableToLockJob_Hierarchy {
            get {
                return ResourceManager.GetString("UnableToLockJob_Hierarchy", resourceCulture);
            }
        }

        public static string UnableToLockJob_PlugQuote {
            get {
                return ResourceManager.GetString("UnableToLockJob_PlugQuote", resourceCulture);
            }
        }

        public static string UnableToLockJob2 {
            get {
                return ResourceManager.GetString("UnableToLockJob2", resourceCulture);
            }
        }

        public static string UnassignErrorDetails {
            get {
                return ResourceManager.GetString("UnassignErrorDetails", resourceCulture);
            }
        }

        public static string UnassignErrorMessage {
            get {
                return ResourceManager.GetString("UnassignErrorMessage", resourceCulture);
            }
        }

        public static string UnitOfMeasure {
            get {
                return ResourceManager.GetString("UnitOfMeasure", resourceCulture);
            }
        }

        public static string UnitOfMeasureAddedMissing {
            get {
                return ResourceManager.GetString("UnitOfMeasureAddedMissing", resourceCulture);
            }
        }

        public static string UnitOfMeasureAsEnteredOnly {
            get {
                return ResourceManager.GetString("UnitOfMeasureAsEnteredOnly", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameAcre {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameAcre", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameCubicMeter {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameCubicMeter", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameCubicYard {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameCubicYard", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameEach {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameEach", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameGallon {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameGallon", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameGram {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameGram", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameHectares {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameHectares", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameHorsepower {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameHorsepower", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameHour {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameHour", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameInchFeet {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameInchFeet", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameKilogram {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameKilogram", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameKiloliter {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameKiloliter", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameKilometer {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameKilometer", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameKilowatt {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameKilowatt", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameLinearFeet {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameLinearFeet", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameLumpSum {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameLumpSum", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameMeter {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameMeter", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameMile {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameMile", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameMillimeterMeter {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameMillimeterMeter", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameMonth {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameMonth", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameNotAvailable {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameNotAvailable", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameOunce {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameOunce", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNamePound {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNamePound", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameSquareFeet {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameSquareFeet", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameSquareMeter {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameSquareMeter", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameSquareYard {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameSquareYard", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameTon {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameTon", resourceCulture);
            }
        }

        public static string UnitOfMeasureBaseNameYard {
            get {
                return ResourceManager.GetString("UnitOfMeasureBaseNameYard", resourceCulture);
            }
        }

        public static string UnitOfMeasureChangeCloseWorkbooks {
            get {
                return ResourceManager.GetString("UnitOfMeasureChangeCloseWorkbooks", resourceCulture);
            }
        }

        public static string UnitOfMeasureChangeNotAllowedPayRequestsApprovalsRegister {
            get {
                return ResourceManager.GetString("UnitOfMeasureChangeNotAllowedPayRequestsApprovalsRegister", resourceCulture);
            }
        }

        public static string UnitOfMeasureChangeNotAllowedTimesheetForms {
            get {
                return ResourceManager.GetString("UnitOfMeasureChangeNotAllowedTimesheetForms", resourceCulture);
            }
        }

        public static string UnitOfMeasureChangeNotAllowedTimesheetServer {
            get {
                return ResourceManager.GetString("UnitOfMeasureChangeNotAllowedTimesheetServer", resourceCulture);
            }
        }

        public static string UnitOfMeasureFuelTypePlugged {
            get {
                return ResourceManager.GetString("UnitOfMeasureFuelTypePlugged", resourceCulture);
            }
        }

        public static string UnitOfMeasureHaulCalculator {
            get {
                return ResourceManager.GetString("UnitOfMeasureHaulCalculator", resourceCulture);
            }
        }

        public static string UnitOfMeasurePayRequestsApprovalsRegisterNotAllowed {
            get {
                return ResourceManager.GetString("UnitOfMeasurePayRequestsApprovalsRegisterNotAllowed", resourceCulture);
            }
        }

        public static string UnitOfMeasureRequestConversionFactorDialogLabel {
            get {
                return ResourceManager.GetString("UnitOfMeasureRequestConversionFactorDialogLabel", resourceCulture);
            }
        }

        public static string UnitOfMeasureValidateDefaultAlternate {
            get {
                return ResourceManager.GetString("UnitOfMeasureValidateDefaultAlternate", resourceCulture);
            }
        }

        public static string UnitOfMeasureWorkbook {
            get {
                return ResourceManager.GetString("UnitOfMeasureWorkbook", resourceCulture);
            }
        }

        public static string UnspecifiedErrorOccurred {
            get {
                return ResourceManager.GetString("UnspecifiedErrorOccurred", resourceCulture);
            }
        }

        public static string UpgradeAllJobs {
            get {
                return ResourceManager.GetString("UpgradeAllJobs", resourceCulture);
            }
        }

        public static string UpgradeJobs {
            get {
                return ResourceManager.GetString("UpgradeJobs", resourceCulture);
            }
        }

        public static string UserAccountRoleAssignmentErrorDeleteInUse {
            get {
                return ResourceManager.GetString("UserAccountRoleAssignmentErrorDeleteInUse", resourceCulture);
            }
        }

        public static string UserAccountRoleAssignmentErrorDeleteInUseDetail {
            get {
                return ResourceManager.GetString("UserAccountRoleAssignmentErrorDeleteInUseDetail", resourceCulture);
            }
        }

        public static string UserFactoryErrorDomainNotValid {
            get {
                return ResourceManager.GetString("UserFactoryErrorDomainNotValid", resourceCulture);
            }
        }

        public static string UserFactoryErrorUpgradeUserNotFound {
            get {
                return ResourceManager.GetString("UserFactoryErrorUpgradeUserNotFound", resourceCulture);
            }
        }

        public static string UserFactoryNoUsersRefreshed {
            get {
                return ResourceManager.GetString("UserFactoryNoUsersRefreshed", resourceCulture);
            }
        }

        public static string UserFactoryProgressRefreshUsersStep {
            get {
                return ResourceManager.GetString("UserFactoryProgressRefreshUsersStep", resourceCulture);
            }
        }

        public static string UserFactoryProgressRefreshUsersTitle {
            get {
                return ResourceManager.GetString("UserFactoryProgressRefreshUsersTitle", resourceCulture);
            }
        }

        public static string UserFactoryPromptActiveDirectoryDomain {
            get {
                return ResourceManager.GetString("UserFactoryPromptActiveDirectoryDomain", resourceCulture);
            }
        }

        public static string UserFactoryUsersRefreshed {
            get {
                return ResourceManager.GetString("UserFactoryUsersRefreshed", resourceCulture);
            }
        }

        public static string UserTagValidateLibraryRegisterTag {
            get {
                return ResourceManager.GetString("UserTagValidateLibraryRegisterTag", resourceCulture);
            }
        }

        public static string UtilityCaptionAutoArchivePath {
            get {
                return ResourceManager.GetString("UtilityCaptionAutoArchivePath", resourceCulture);
            }
        }

        public static string UtilityErrorCannotDeletePredefinedView {
            get {
                return ResourceManager.GetString("UtilityErrorCannotDeletePredefinedView", resourceCulture);
            }
        }

        public static string UtilityErrorClearingGridLayouts {
            get {
                return ResourceManager.GetString("UtilityErrorClearingGridLayouts", resourceCulture);
            }
        }

        public static string UtilityErrorClearingLastTimesheetDownloadTime {
            get {
                return ResourceManager.GetString("UtilityErrorClearingLastTimesheetDownloadTime", resourceCulture);
            }
        }

        public static string UtilityErrorCreateAutoArchivePath {
            get {
                return ResourceManager.GetString("UtilityErrorCreateAutoArchivePath", resourceCulture);
            }
        }

        public static string UtilityErrorDeletingView {
            get {
                return ResourceManager.GetString("UtilityErrorDeletingView", resourceCulture);
            }
        }

        public static string UtilityErrorEstimateProtectionPasswordRequiredForLockedView {
            get {
                return ResourceManager.GetString("UtilityErrorEstimateProtectionPasswordRequiredForLockedView", resourceCulture);
            }
        }

        public static string UtilityErrorIncorrectEstimateProtectionPassword {
            get {
                return ResourceManager.GetString("UtilityErrorIncorrectEstimateProtectionPassword", resourceCulture);
            }
        }

        public static string UtilityErrorInvalidSavedViewFile {
            get {
                return ResourceManager.GetString("UtilityErrorInvalidSavedViewFile", resourceCulture);
            }
        }

        public static string UtilityErrorLoadingPredefinedViews {
            get {
                return ResourceManager.GetString("UtilityErrorLoadingPredefinedViews", resourceCulture);
            }
        }

        public static string UtilityErrorLoadingSavedLayout {
            get {
                return ResourceManager.GetString("UtilityErrorLoadingSavedLayout", resourceCulture);
            }
        }

        public static string UtilityErrorNothingToWrite {
            get {
                return ResourceManager.GetString("UtilityErrorNothingToWrite", resourceCulture);
            }
        }

        public static string UtilityErrorPredefinedViewsFound {
            get {
                return ResourceManager.GetString("UtilityErrorPredefinedViewsFound", resourceCulture);
            }
        }

        public static string UtilityErrorRetrievingLastTimesheetDownloadTime {
            get {
                return ResourceManager.GetString("UtilityErrorRetrievingLastTimesheetDownloadTime", resourceCulture);
            }
        }

        public static string UtilityErrorRetrievingViews {
            get {
                return ResourceManager.GetString("UtilityErrorRetrievingViews", resourceCulture);
            }
        }

        public static string UtilityErrorSavedViewsAlreadyExist {
            get {
                return ResourceManager.GetString("UtilityErrorSavedViewsAlreadyExist", resourceCulture);
            }
        }

        public static string UtilityErrorSavingApplicationSettings {
            get {
                return ResourceManager.GetString("UtilityErrorSavingApplicationSettings", resourceCulture);
            }
        }

        public static string UtilityErrorSavingLastTimesheetDownloadTime {
            get {
                return ResourceManager.GetString("UtilityErrorSavingLastTimesheetDownloadTime", resourceCulture);
            }
        }

        public static string UtilityErrorSavingTitles {
            get {
                return ResourceManager.GetString("UtilityErrorSavingTitles", resourceCulture);
            }
        }

        public static string UtilityErrorSavingView {
            get {
                return ResourceManager.GetString("UtilityErrorSavingView", resourceCulture);
            }
        }

        public static string UtilityErrorSavingViews {
            get {
                return ResourceManager.GetString("UtilityErrorSavingViews", resourceCulture);
            }
        }

        public static string UtilityPromptAutoArchivePath {
            get {
                return ResourceManager.GetString("UtilityPromptAutoArchivePath", resourceCulture);
            }
        }
    }
}
