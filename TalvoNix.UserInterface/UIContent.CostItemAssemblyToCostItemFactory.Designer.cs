namespace TalvoNix.UserInterface {
    public partial class UIContent {
        public static string CostItemAssemblyInputErrorInvalidTableReference {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputErrorInvalidTableReference", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputErrorInvalidTableRow {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputErrorInvalidTableRow", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputErrorTableCodeNotFound {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputErrorTableCodeNotFound", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputErrorTableReferenceColumnNotFound {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputErrorTableReferenceColumnNotFound", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputErrorTableReferenceInputNoDefault {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputErrorTableReferenceInputNoDefault", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputErrorTableReferenceInputNotFound {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputErrorTableReferenceInputNotFound", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputErrorTableReferenceNotFound {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputErrorTableReferenceNotFound", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputRangeCheckCriteriaBetween {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputRangeCheckCriteriaBetween", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputRangeCheckCriteriaEqual {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputRangeCheckCriteriaEqual", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputRangeCheckCriteriaGreaterThan {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputRangeCheckCriteriaGreaterThan", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputRangeCheckCriteriaGreaterThanOrEqual {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputRangeCheckCriteriaGreaterThanOrEqual", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputRangeCheckCriteriaLessThan {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputRangeCheckCriteriaLessThan", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputRangeCheckCriteriaLessThanOrEqual {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputRangeCheckCriteriaLessThanOrEqual", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputRangeCheckCriteriaNone {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputRangeCheckCriteriaNone", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputRangeCheckCriteriaNotBetween {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputRangeCheckCriteriaNotBetween", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputRangeCheckCriteriaNotEqual {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputRangeCheckCriteriaNotEqual", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputsValidationName {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputsValidationName", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputTypeTable {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputTypeTable", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputTypeValue {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputTypeValue", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputValueRangeCriteriaIsNotValid {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputValueRangeCriteriaIsNotValid", resourceCulture);
            }
        }
        public static string CostItemAssemblyInputValueRangeIsNotValid {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputValueRangeIsNotValid", resourceCulture);
            }
        }
        public static string CostItemAssemblyPromptDeleteEmployedAssembly {
            get {
                return ResourceManager.GetString("CostItemAssemblyPromptDeleteEmployedAssembly", resourceCulture);
            }
        }
        public static string CostItemAssemblyPromptDeleteEmployedAssemblyFixed {
            get {
                return ResourceManager.GetString("CostItemAssemblyPromptDeleteEmployedAssemblyFixed", resourceCulture);
            }
        }
        public static string CostItemAssemblyRecordBubbleHelpCannotUndoCostItems {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordBubbleHelpCannotUndoCostItems", resourceCulture);
            }
        }
        public static string CostItemAssemblyRecordTabTitleCalculations {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordTabTitleCalculations", resourceCulture);
            }
        }
        public static string CostItemAssemblyRecordTabTitleInputs {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordTabTitleInputs", resourceCulture);
            }
        }
        public static string CostItemAssemblyRecordTabTitleNotes {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordTabTitleNotes", resourceCulture);
            }
        }
        public static string CostItemAssemblyRecordTabTitleSetup {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordTabTitleSetup", resourceCulture);
            }
        }
        public static string CostItemAssemblyRecordTabTitleSubAssemblies {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordTabTitleSubAssemblies", resourceCulture);
            }
        }
        public static string CostItemAssemblyRecordTabTitleTables {
            get {
                return ResourceManager.GetString("CostItemAssemblyRecordTabTitleTables", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableColumnErrorCannotAssignKey {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumnErrorCannotAssignKey", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableColumnErrorCannotConvertNumeric {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumnErrorCannotConvertNumeric", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableColumnErrorCannotConvertUniqueNumeric {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumnErrorCannotConvertUniqueNumeric", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableColumnErrorCannotDeleteKey {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumnErrorCannotDeleteKey", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableColumnErrorCannotRestoreTableMissing {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumnErrorCannotRestoreTableMissing", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableColumnErrorMaximumColumns {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumnErrorMaximumColumns", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableColumnTypeNumeric {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumnTypeNumeric", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableColumnTypeText {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumnTypeText", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableRecordTabTitleColumns {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordTabTitleColumns", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableRecordTabTitleSetup {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordTabTitleSetup", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableRecordTabTitleTable {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRecordTabTitleTable", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableRowErrorCannotRestoreTableMissing {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableRowErrorCannotRestoreTableMissing", resourceCulture);
            }
        }
        public static string CostItemAssemblyTableStandardTable {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableStandardTable", resourceCulture);
            }
        }
        public static string CostItemAssemblyValueIsNotInRangeBetween {
            get {
                return ResourceManager.GetString("CostItemAssemblyValueIsNotInRangeBetween", resourceCulture);
            }
        }
        public static string CostItemAssemblyValueIsNotInRangeEqual {
            get {
                return ResourceManager.GetString("CostItemAssemblyValueIsNotInRangeEqual", resourceCulture);
            }
        }
        public static string CostItemAssemblyValueIsNotInRangeGreaterThan {
            get {
                return ResourceManager.GetString("CostItemAssemblyValueIsNotInRangeGreaterThan", resourceCulture);
            }
        }
        public static string CostItemAssemblyValueIsNotInRangeGreaterThanOrEqual {
            get {
                return ResourceManager.GetString("CostItemAssemblyValueIsNotInRangeGreaterThanOrEqual", resourceCulture);
            }
        }
        public static string CostItemAssemblyValueIsNotInRangeLessThan {
            get {
                return ResourceManager.GetString("CostItemAssemblyValueIsNotInRangeLessThan", resourceCulture);
            }
        }
        public static string CostItemAssemblyValueIsNotInRangeLessThanOrEqual {
            get {
                return ResourceManager.GetString("CostItemAssemblyValueIsNotInRangeLessThanOrEqual", resourceCulture);
            }
        }
        public static string CostItemAssemblyValueIsNotInRangeNotBetween {
            get {
                return ResourceManager.GetString("CostItemAssemblyValueIsNotInRangeNotBetween", resourceCulture);
            }
        }
        public static string CostItemAssemblyValueIsNotInRangeNotEqual {
            get {
                return ResourceManager.GetString("CostItemAssemblyValueIsNotInRangeNotEqual", resourceCulture);
            }
        }
        public static string CostItemAssemblyWarningOverwriteEmployed {
            get {
                return ResourceManager.GetString("CostItemAssemblyWarningOverwriteEmployed", resourceCulture);
            }
        }
        public static string CostItemAssignedToPayItemNotUsingDefaultEarningsRules {
            get {
                return ResourceManager.GetString("CostItemAssignedToPayItemNotUsingDefaultEarningsRules", resourceCulture);
            }
        }
        public static string CostItemBubbleHelpDependentAssignmentCreated {
            get {
                return ResourceManager.GetString("CostItemBubbleHelpDependentAssignmentCreated", resourceCulture);
            }
        }
        public static string CostItemBubbleHelpDependentAssignmentDeleted {
            get {
                return ResourceManager.GetString("CostItemBubbleHelpDependentAssignmentDeleted", resourceCulture);
            }
        }
        public static string CostItemBubbleHelpScheduleNegativeDuration {
            get {
                return ResourceManager.GetString("CostItemBubbleHelpScheduleNegativeDuration", resourceCulture);
            }
        }
        public static string CostItemCalculatePlugDaysForm_PluralOrZeroSelectedCostItems {
            get {
                return ResourceManager.GetString("CostItemCalculatePlugDaysForm_PluralOrZeroSelectedCostItems", resourceCulture);
            }
        }
        public static string CostItemCalculatePlugDaysForm_SingleSelectedCostItem {
            get {
                return ResourceManager.GetString("CostItemCalculatePlugDaysForm_SingleSelectedCostItem", resourceCulture);
            }
        }
        public static string CostItemChanged {
            get {
                return ResourceManager.GetString("CostItemChanged", resourceCulture);
            }
        }
        public static string CostItemColumnCaptionCostCategoryAdjustmentAmount {
            get {
                return ResourceManager.GetString("CostItemColumnCaptionCostCategoryAdjustmentAmount", resourceCulture);
            }
        }
        public static string CostItemColumnCaptionCostCategoryAdjustmentAmountBilling {
            get {
                return ResourceManager.GetString("CostItemColumnCaptionCostCategoryAdjustmentAmountBilling", resourceCulture);
            }
        }
        public static string CostItemColumnCaptionCostCategoryAdjustmentPercent {
            get {
                return ResourceManager.GetString("CostItemColumnCaptionCostCategoryAdjustmentPercent", resourceCulture);
            }
        }
        public static string CostItemColumnCaptionCostCategoryAdjustmentPercentBilling {
            get {
                return ResourceManager.GetString("CostItemColumnCaptionCostCategoryAdjustmentPercentBilling", resourceCulture);
            }
        }
        public static string CostItemColumnCaptionCostCategoryTotalCost {
            get {
                return ResourceManager.GetString("CostItemColumnCaptionCostCategoryTotalCost", resourceCulture);
            }
        }
        public static string CostItemColumnCaptionCostCategoryTotalRevenue {
            get {
                return ResourceManager.GetString("CostItemColumnCaptionCostCategoryTotalRevenue", resourceCulture);
            }
        }
        public static string CostItemColumnCaptionCostCategoryUnitCost {
            get {
                return ResourceManager.GetString("CostItemColumnCaptionCostCategoryUnitCost", resourceCulture);
            }
        }
        public static string CostItemColumnCaptionCostCategoryUnitRevenue {
            get {
                return ResourceManager.GetString("CostItemColumnCaptionCostCategoryUnitRevenue", resourceCulture);
            }
        }
        public static string CostItemColumnCaptionWbsDescription {
            get {
                return ResourceManager.GetString("CostItemColumnCaptionWbsDescription", resourceCulture);
            }
        }
        public static string CostItemColumnCaptionWbsDescriptionShort {
            get {
                return ResourceManager.GetString("CostItemColumnCaptionWbsDescriptionShort", resourceCulture);
            }
        }
        public static string CostItemColumnCaptionWbsUID {
            get {
                return ResourceManager.GetString("CostItemColumnCaptionWbsUID", resourceCulture);
            }
        }
        public static string CostItemColumnCaptionWbsUIDShort {
            get {
                return ResourceManager.GetString("CostItemColumnCaptionWbsUIDShort", resourceCulture);
            }
        }
        public static string CostItemCopyDependentAlreadyExists {
            get {
                return ResourceManager.GetString("CostItemCopyDependentAlreadyExists", resourceCulture);
            }
        }
        public static string CostItemCopyDependentCustom {
            get {
                return ResourceManager.GetString("CostItemCopyDependentCustom", resourceCulture);
            }
        }
        public static string CostItemCopyInformationDialogLabelBidWizardQuantity {
            get {
                return ResourceManager.GetString("CostItemCopyInformationDialogLabelBidWizardQuantity", resourceCulture);
            }
        }
        public static string CostItemCopyInformationDialogLabelEmploymentsQuantity {
            get {
                return ResourceManager.GetString("CostItemCopyInformationDialogLabelEmploymentsQuantity", resourceCulture);
            }
        }
        public static string CostItemCopyInformationDialogRadioButtonBidWizardQuantityAdjust {
            get {
                return ResourceManager.GetString("CostItemCopyInformationDialogRadioButtonBidWizardQuantityAdjust", resourceCulture);
            }
        }
        public static string CostItemCopyInformationDialogRadioButtonBidWizardQuantityKeep {
            get {
                return ResourceManager.GetString("CostItemCopyInformationDialogRadioButtonBidWizardQuantityKeep", resourceCulture);
            }
        }
        public static string CostItemCopyInformationDialogRadioButtonEmploymentsQuantityAdjust {
            get {
                return ResourceManager.GetString("CostItemCopyInformationDialogRadioButtonEmploymentsQuantityAdjust", resourceCulture);
            }
        }
        public static string CostItemCopyInformationDialogRadioButtonEmploymentsQuantityKeep {
            get {
                return ResourceManager.GetString("CostItemCopyInformationDialogRadioButtonEmploymentsQuantityKeep", resourceCulture);
            }
        }
        public static string CostItemDataPoints_Date {
            get {
                return ResourceManager.GetString("CostItemDataPoints_Date", resourceCulture);
            }
        }
        public static string CostItemDataPoints_JobCode {
            get {
                return ResourceManager.GetString("CostItemDataPoints_JobCode", resourceCulture);
            }
        }
        public static string CostItemDataPoints_Location {
            get {
                return ResourceManager.GetString("CostItemDataPoints_Location", resourceCulture);
            }
        }
        public static string CostItemDataPoints_ManHours {
            get {
                return ResourceManager.GetString("CostItemDataPoints_ManHours", resourceCulture);
            }
        }
        public static string CostItemDataPoints_ManHoursPerSecondaryUnit {
            get {
                return ResourceManager.GetString("CostItemDataPoints_ManHoursPerSecondaryUnit", resourceCulture);
            }
        }
        public static string CostItemDataPoints_ManHoursPerUnit {
            get {
                return ResourceManager.GetString("CostItemDataPoints_ManHoursPerUnit", resourceCulture);
            }
        }
        public static string CostItemDataPoints_PrimaryQuantity {
            get {
                return ResourceManager.GetString("CostItemDataPoints_PrimaryQuantity", resourceCulture);
            }
        }
        public static string CostItemDataPoints_PrimaryQuantityRatio {
            get {
                return ResourceManager.GetString("CostItemDataPoints_PrimaryQuantityRatio", resourceCulture);
            }
        }
        public static string CostItemDataPoints_SecondaryQuantity {
            get {
                return ResourceManager.GetString("CostItemDataPoints_SecondaryQuantity", resourceCulture);
            }
        }
        public static string CostItemDataPoints_SecondaryQuantityRatio {
            get {
                return ResourceManager.GetString("CostItemDataPoints_SecondaryQuantityRatio", resourceCulture);
            }
        }
        public static string CostItemDataPoints_SecondaryUnitCost {
            get {
                return ResourceManager.GetString("CostItemDataPoints_SecondaryUnitCost", resourceCulture);
            }
        }
        public static string CostItemDataPoints_SecondaryUnitOfMeasureUID {
            get {
                return ResourceManager.GetString("CostItemDataPoints_SecondaryUnitOfMeasureUID", resourceCulture);
            }
        }
        public static string CostItemDataPoints_SecondaryUnitsPerManHour {
            get {
                return ResourceManager.GetString("CostItemDataPoints_SecondaryUnitsPerManHour", resourceCulture);
            }
        }
        public static string CostItemDataPoints_TotalCost {
            get {
                return ResourceManager.GetString("CostItemDataPoints_TotalCost", resourceCulture);
            }
        }
        public static string CostItemDataPoints_UnitCost {
            get {
                return ResourceManager.GetString("CostItemDataPoints_UnitCost", resourceCulture);
            }
        }
        public static string CostItemDataPoints_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("CostItemDataPoints_UnitOfMeasureUID", resourceCulture);
            }
        }
        public static string CostItemDataPoints_UnitsPerManHour {
            get {
                return ResourceManager.GetString("CostItemDataPoints_UnitsPerManHour", resourceCulture);
            }
        }
        public static string CostItemDeleteAllocationDistribution {
            get {
                return ResourceManager.GetString("CostItemDeleteAllocationDistribution", resourceCulture);
            }
        }
        public static string CostItemDeleteAwarded {
            get {
                return ResourceManager.GetString("CostItemDeleteAwarded", resourceCulture);
            }
        }
        public static string CostItemDeleteCBSStructureLocked {
            get {
                return ResourceManager.GetString("CostItemDeleteCBSStructureLocked", resourceCulture);
            }
        }
        public static string CostItemDeleteCostItemAssemblyEmployment {
            get {
                return ResourceManager.GetString("CostItemDeleteCostItemAssemblyEmployment", resourceCulture);
            }
        }
        public static string CostItemDeleteCurrentBudgetExists {
            get {
                return ResourceManager.GetString("CostItemDeleteCurrentBudgetExists", resourceCulture);
            }
        }
        public static string CostItemDeleteJobPayItemLocked {
            get {
                return ResourceManager.GetString("CostItemDeleteJobPayItemLocked", resourceCulture);
            }
        }
        public static string CostItemDeleteJobTrackingDetailsExist {
            get {
                return ResourceManager.GetString("CostItemDeleteJobTrackingDetailsExist", resourceCulture);
            }
        }
        public static string CostItemDeleteOriginalBudgetExists {
            get {
                return ResourceManager.GetString("CostItemDeleteOriginalBudgetExists", resourceCulture);
            }
        }
        public static string CostItemDependentColumnInUseFooter {
            get {
                return ResourceManager.GetString("CostItemDependentColumnInUseFooter", resourceCulture);
            }
        }
        public static string CostItemDependentColumnInUseHeader {
            get {
                return ResourceManager.GetString("CostItemDependentColumnInUseHeader", resourceCulture);
            }
        }
        public static string CostItemDialogLabelEmploymentsMultiEdit {
            get {
                return ResourceManager.GetString("CostItemDialogLabelEmploymentsMultiEdit", resourceCulture);
            }
        }
        public static string CostItemDialogLabelEmploymentsOpenNext {
            get {
                return ResourceManager.GetString("CostItemDialogLabelEmploymentsOpenNext", resourceCulture);
            }
        }
        public static string CostItemDialogLabelEmploymentsOpenSubordinate {
            get {
                return ResourceManager.GetString("CostItemDialogLabelEmploymentsOpenSubordinate", resourceCulture);
            }
        }
        public static string CostItemDialogLabelEmploymentsSuperior {
            get {
                return ResourceManager.GetString("CostItemDialogLabelEmploymentsSuperior", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnAdjustmentAmount {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnAdjustmentAmount", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnAdjustmentAmountBilling {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnAdjustmentAmountBilling", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnAdjustmentRate {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnAdjustmentRate", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnAdjustmentRateBilling {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnAdjustmentRateBilling", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnBillingMarkup {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnBillingMarkup", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnBillingMarkupPercent {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnBillingMarkupPercent", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnCostCategory {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnCostCategory", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnPlugCostTotal {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnPlugCostTotal", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnQuoteCostTotal {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnQuoteCostTotal", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnTotalCost {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnTotalCost", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnTotalCostBilling {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnTotalCostBilling", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnUnadjustedCostTotal {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnUnadjustedCostTotal", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnUnadjustedTotalCostBilling {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnUnadjustedTotalCostBilling", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnUnitCost {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnUnitCost", resourceCulture);
            }
        }
        public static string CostItemDialogTreeColumnUnitCostBilling {
            get {
                return ResourceManager.GetString("CostItemDialogTreeColumnUnitCostBilling", resourceCulture);
            }
        }
        public static string CostItemDuplicatePhaseCode {
            get {
                return ResourceManager.GetString("CostItemDuplicatePhaseCode", resourceCulture);
            }
        }
        public static string CostItemFactoryActionConsumerMessageCostItemIsRolledUp {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumerMessageCostItemIsRolledUp", resourceCulture);
            }
        }
        public static string CostItemFactoryActionConsumerMessageNoRolledUpCostItems {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumerMessageNoRolledUpCostItems", resourceCulture);
            }
        }
        public static string CostItemFactoryActionConsumerMessageScheduleSuperior {
            get {
                return ResourceManager.GetString("CostItemFactoryActionConsumerMessageScheduleSuperior", resourceCulture);
            }
        }
        public static string CostItemFactoryBubbleHelpDoNotScheduleSuspended {
            get {
                return ResourceManager.GetString("CostItemFactoryBubbleHelpDoNotScheduleSuspended", resourceCulture);
            }
        }
        public static string CostItemFactoryBubbleHelpSuspendScheduled {
            get {
                return ResourceManager.GetString("CostItemFactoryBubbleHelpSuspendScheduled", resourceCulture);
            }
        }
        public static string CostItemFactoryCostItemLevel {
            get {
                return ResourceManager.GetString("CostItemFactoryCostItemLevel", resourceCulture);
            }
        }
        public static string CostItemFactoryErrorContainsLessThanTwoCostTypes {
            get {
                return ResourceManager.GetString("CostItemFactoryErrorContainsLessThanTwoCostTypes", resourceCulture);
            }
        }
        public static string CostItemFactoryExplodeResourceAssembly {
            get {
                return ResourceManager.GetString("CostItemFactoryExplodeResourceAssembly", resourceCulture);
            }
        }
        public static string CostItemFactoryMergeAttributesInNotes {
            get {
                return ResourceManager.GetString("CostItemFactoryMergeAttributesInNotes", resourceCulture);
            }
        }
        public static string CostItemFactoryMergeAwardeesinNotes {
            get {
                return ResourceManager.GetString("CostItemFactoryMergeAwardeesinNotes", resourceCulture);
            }
        }
        public static string CostItemFactoryMergeDeleteEmployments {
            get {
                return ResourceManager.GetString("CostItemFactoryMergeDeleteEmployments", resourceCulture);
            }
        }
        public static string CostItemFactoryMergeFixedCostDriver {
            get {
                return ResourceManager.GetString("CostItemFactoryMergeFixedCostDriver", resourceCulture);
            }
        }
        public static string CostItemFactoryMergePayItemImpacted {
            get {
                return ResourceManager.GetString("CostItemFactoryMergePayItemImpacted", resourceCulture);
            }
        }
        public static string CostItemFactoryMergeSubIsSubjectItem {
            get {
                return ResourceManager.GetString("CostItemFactoryMergeSubIsSubjectItem", resourceCulture);
            }
        }
        public static string CostItemFactoryMergeUnAwardQuotes {
            get {
                return ResourceManager.GetString("CostItemFactoryMergeUnAwardQuotes", resourceCulture);
            }
        }
        public static string CostItemFactoryProgressStepRecalculating {
            get {
                return ResourceManager.GetString("CostItemFactoryProgressStepRecalculating", resourceCulture);
            }
        }
        public static string CostItemFactoryProgressStepUpdatingAssemblies {
            get {
                return ResourceManager.GetString("CostItemFactoryProgressStepUpdatingAssemblies", resourceCulture);
            }
        }
        public static string CostItemFactoryProgressTitleUpdateHDFromSchedule {
            get {
                return ResourceManager.GetString("CostItemFactoryProgressTitleUpdateHDFromSchedule", resourceCulture);
            }
        }
        public static string CostItemFactoryProgressTitleUpdatingAssemblies {
            get {
                return ResourceManager.GetString("CostItemFactoryProgressTitleUpdatingAssemblies", resourceCulture);
            }
        }
        public static string CostItemFactoryPromptInsertAsSubordinateCostItem {
            get {
                return ResourceManager.GetString("CostItemFactoryPromptInsertAsSubordinateCostItem", resourceCulture);
            }
        }
        public static string CostItemFactoryPromptInsertBeforeCostItem {
            get {
                return ResourceManager.GetString("CostItemFactoryPromptInsertBeforeCostItem", resourceCulture);
            }
        }
        public static string CostItemFactoryPromptInsertOnCostItem {
            get {
                return ResourceManager.GetString("CostItemFactoryPromptInsertOnCostItem", resourceCulture);
            }
        }
        public static string CostItemFactoryPromptInsertOnJob {
            get {
                return ResourceManager.GetString("CostItemFactoryPromptInsertOnJob", resourceCulture);
            }
        }
        public static string CostItemFactoryPromptInsertResourceEmployment {
            get {
                return ResourceManager.GetString("CostItemFactoryPromptInsertResourceEmployment", resourceCulture);
            }
        }
        public static string CostItemFactoryPromptSplit {
            get {
                return ResourceManager.GetString("CostItemFactoryPromptSplit", resourceCulture);
            }
        }
        public static string CostItemFactoryWarnCalculatePlugDaysRolledUpSuperior {
            get {
                return ResourceManager.GetString("CostItemFactoryWarnCalculatePlugDaysRolledUpSuperior", resourceCulture);
            }
        }
        public static string CostItemFactoryWarnCalculatePlugDaysSelection {
            get {
                return ResourceManager.GetString("CostItemFactoryWarnCalculatePlugDaysSelection", resourceCulture);
            }
        }
        public static string CostItemFactoryWarnCalculatePlugDaysSuperiorNotRolledUp {
            get {
                return ResourceManager.GetString("CostItemFactoryWarnCalculatePlugDaysSuperiorNotRolledUp", resourceCulture);
            }
        }
        public static string CostItemFactoryWarningCopyAbortedTitle {
            get {
                return ResourceManager.GetString("CostItemFactoryWarningCopyAbortedTitle", resourceCulture);
            }
        }
        public static string CostItemFactoryWarningMergeAssignedAlternate {
            get {
                return ResourceManager.GetString("CostItemFactoryWarningMergeAssignedAlternate", resourceCulture);
            }
        }
        public static string CostItemFactoryWarningMergeCostItemAssemblyEmployment {
            get {
                return ResourceManager.GetString("CostItemFactoryWarningMergeCostItemAssemblyEmployment", resourceCulture);
            }
        }
        public static string CostItemFactoryWarningMergeJobTracking {
            get {
                return ResourceManager.GetString("CostItemFactoryWarningMergeJobTracking", resourceCulture);
            }
        }
        public static string CostItemFactoryWarningMergeNoSubordinates {
            get {
                return ResourceManager.GetString("CostItemFactoryWarningMergeNoSubordinates", resourceCulture);
            }
        }
    }
}
