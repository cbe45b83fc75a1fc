namespace TalvoNix.UserInterface
{
    public partial class UIContent
    {

        public static string CostItemFactoryWarningMergePayItemAssignment {
            get {
                return ResourceManager.GetString("CostItemFactoryWarningMergePayItemAssignment", resourceCulture);
            }
        }

        public static string CostItemFactoryWarningMergeSuspended {
            get {
                return ResourceManager.GetString("CostItemFactoryWarningMergeSuspended", resourceCulture);
            }
        }

        public static string CostItemFactoryWarningSplitAwarded {
            get {
                return ResourceManager.GetString("CostItemFactoryWarningSplitAwarded", resourceCulture);
            }
        }

        public static string CostItemFactoryWarningSplitCostItemAssemblyEmployment {
            get {
                return ResourceManager.GetString("CostItemFactoryWarningSplitCostItemAssemblyEmployment", resourceCulture);
            }
        }

        public static string CostItemFactoryWarningSplitJobTracking {
            get {
                return ResourceManager.GetString("CostItemFactoryWarningSplitJobTracking", resourceCulture);
            }
        }

        public static string CostItemFactoryWarningSplitMultiple {
            get {
                return ResourceManager.GetString("CostItemFactoryWarningSplitMultiple", resourceCulture);
            }
        }

        public static string CostItemFactoryWarningSplitPredefined {
            get {
                return ResourceManager.GetString("CostItemFactoryWarningSplitPredefined", resourceCulture);
            }
        }

        public static string CostItemJobTotalCbsCode {
            get {
                return ResourceManager.GetString("CostItemJobTotalCbsCode", resourceCulture);
            }
        }

        public static string CostItemManualScheduleParentFinishValidationErrorFormat {
            get {
                return ResourceManager.GetString("CostItemManualScheduleParentFinishValidationErrorFormat", resourceCulture);
            }
        }

        public static string CostItemManualScheduleParentStartValidationErrorFormat {
            get {
                return ResourceManager.GetString("CostItemManualScheduleParentStartValidationErrorFormat", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemCanHaveCostsParentCannotHaveChildrenWithCosts {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemCanHaveCostsParentCannotHaveChildrenWithCosts" +
                        "", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemCanHaveProgressParentCannotHaveChildrenWithProgress {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemCanHaveProgressParentCannotHaveChildrenWithPro" +
                        "gress", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemHasChildrenWithCostsParentHasChildrenWithCosts {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemHasChildrenWithCostsParentHasChildrenWithCosts" +
                        "", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemHasChildrenWithCostsParentHasCosts {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemHasChildrenWithCostsParentHasCosts", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemHasChildrenWithCostsParentHasParentWithCosts {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemHasChildrenWithCostsParentHasParentWithCosts", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemHasChildrenWithProgressParentHasChildrenWithProgress {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemHasChildrenWithProgressParentHasChildrenWithPro" +
                        "gress", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemHasChildrenWithProgressParentHasParentWithProgress {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemHasChildrenWithProgressParentHasParentWithProg" +
                        "ress", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemHasChildrenWithProgressParentHasProgress {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemHasChildrenWithProgressParentHasProgress", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemHasCostsParentHasChildrenWithCosts {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemHasCostsParentHasChildrenWithCosts", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemHasCostsParentHasCosts {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemHasCostsParentHasCosts", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemHasCostsParentHasParentWithCosts {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemHasCostsParentHasParentWithCosts", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemHasProgressParentHasChildrenWithProgress {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemHasProgressParentHasChildrenWithProgress", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemHasProgressParentHasParentWithProgress {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemHasProgressParentHasParentWithProgress", resourceCulture);
            }
        }

        public static string CostItemMoveErrorJobTrackingItemHasProgressParentHasProgress {
            get {
                return ResourceManager.GetString("CostItemMoveErrorJobTrackingItemHasProgressParentHasProgress", resourceCulture);
            }
        }

        public static string CostItemPayItemLockedJobCopyOrMoveBeforeAssignedLevelOne {
            get {
                return ResourceManager.GetString("CostItemPayItemLockedJobCopyOrMoveBeforeAssignedLevelOne", resourceCulture);
            }
        }

        public static string CostItemPayItemLockedJobCopyOrMoveToSubordinateOfAssigned {
            get {
                return ResourceManager.GetString("CostItemPayItemLockedJobCopyOrMoveToSubordinateOfAssigned", resourceCulture);
            }
        }

        public static string CostItemPayItemLockedJobMoveCreatedByPayItem {
            get {
                return ResourceManager.GetString("CostItemPayItemLockedJobMoveCreatedByPayItem", resourceCulture);
            }
        }

        public static string CostItemPhaseCodeChanged {
            get {
                return ResourceManager.GetString("CostItemPhaseCodeChanged", resourceCulture);
            }
        }

        public static string CostItemPlugQuoteSuperiorPayItem {
            get {
                return ResourceManager.GetString("CostItemPlugQuoteSuperiorPayItem", resourceCulture);
            }
        }

        public static string CostItemPlugValueColumnCaption {
            get {
                return ResourceManager.GetString("CostItemPlugValueColumnCaption", resourceCulture);
            }
        }

        public static string CostItemPredefinedDoesNotExist {
            get {
                return ResourceManager.GetString("CostItemPredefinedDoesNotExist", resourceCulture);
            }
        }

        public static string CostItemPredefinedDoesNotExistCopy {
            get {
                return ResourceManager.GetString("CostItemPredefinedDoesNotExistCopy", resourceCulture);
            }
        }

        public static string CostItemProgressStepReproduceSubordinate {
            get {
                return ResourceManager.GetString("CostItemProgressStepReproduceSubordinate", resourceCulture);
            }
        }

        public static string CostItemProgressTitleReproduceSubordinate {
            get {
                return ResourceManager.GetString("CostItemProgressTitleReproduceSubordinate", resourceCulture);
            }
        }

        public static string CostItemPromptAssignPayItemToAllocationItem {
            get {
                return ResourceManager.GetString("CostItemPromptAssignPayItemToAllocationItem", resourceCulture);
            }
        }

        public static string CostItemPromptBreakAssemblyLink {
            get {
                return ResourceManager.GetString("CostItemPromptBreakAssemblyLink", resourceCulture);
            }
        }

        public static string CostItemPromptDeleteAllocationItem {
            get {
                return ResourceManager.GetString("CostItemPromptDeleteAllocationItem", resourceCulture);
            }
        }

        public static string CostItemPromptSuspendAllocationDistributions {
            get {
                return ResourceManager.GetString("CostItemPromptSuspendAllocationDistributions", resourceCulture);
            }
        }

        public static string CostItemPromptSuspendAllocationTarget {
            get {
                return ResourceManager.GetString("CostItemPromptSuspendAllocationTarget", resourceCulture);
            }
        }

        public static string CostItemQuantityFlagToolTip {
            get {
                return ResourceManager.GetString("CostItemQuantityFlagToolTip", resourceCulture);
            }
        }

        public static string CostItemQuotedChangeQuantity {
            get {
                return ResourceManager.GetString("CostItemQuotedChangeQuantity", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleAllocation {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleAllocation", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleBenchmarking {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleBenchmarking", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleCostItemSetup {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleCostItemSetup", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleCostSummary {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleCostSummary", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleDetail {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleDetail", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleEmploymentSetup {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleEmploymentSetup", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleManHourFactors {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleManHourFactors", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleNotes {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleNotes", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitlePlug {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitlePlug", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitlePreviewItem {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitlePreviewItem", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleProduction {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleProduction", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleQuote {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleQuote", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleResourceCostBreakdown {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleResourceCostBreakdown", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleSchedule {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleSchedule", resourceCulture);
            }
        }

        public static string CostItemRecordTabTitleUserDefined {
            get {
                return ResourceManager.GetString("CostItemRecordTabTitleUserDefined", resourceCulture);
            }
        }

        public static string CostItemRegisterDialogErrorInvalidCBSLevel {
            get {
                return ResourceManager.GetString("CostItemRegisterDialogErrorInvalidCBSLevel", resourceCulture);
            }
        }

        public static string CostItemRegisterDialogMessageNonUniqueResourceAssemblyEmploymentNotFound {
            get {
                return ResourceManager.GetString("CostItemRegisterDialogMessageNonUniqueResourceAssemblyEmploymentNotFound", resourceCulture);
            }
        }

        public static string CostItemRegisterDialogMessageNonUniqueResourceEmploymentNotFound {
            get {
                return ResourceManager.GetString("CostItemRegisterDialogMessageNonUniqueResourceEmploymentNotFound", resourceCulture);
            }
        }

        public static string CostItemRegisterDialogMessageResourceAssemblyEmploymentNotFound {
            get {
                return ResourceManager.GetString("CostItemRegisterDialogMessageResourceAssemblyEmploymentNotFound", resourceCulture);
            }
        }

        public static string CostItemRegisterDialogMessageResourceAssemblyNotFound {
            get {
                return ResourceManager.GetString("CostItemRegisterDialogMessageResourceAssemblyNotFound", resourceCulture);
            }
        }

        public static string CostItemRegisterDialogMessageResourceEmploymentNotFound {
            get {
                return ResourceManager.GetString("CostItemRegisterDialogMessageResourceEmploymentNotFound", resourceCulture);
            }
        }

        public static string CostItemRegisterDialogMessageResourceNotFound {
            get {
                return ResourceManager.GetString("CostItemRegisterDialogMessageResourceNotFound", resourceCulture);
            }
        }

        public static string CostItemScheduleConfirmationForm_Instructions {
            get {
                return ResourceManager.GetString("CostItemScheduleConfirmationForm_Instructions", resourceCulture);
            }
        }

        public static string CostItemSplitByCostTypeModifedBillingDriveBubbleHelpText {
            get {
                return ResourceManager.GetString("CostItemSplitByCostTypeModifedBillingDriveBubbleHelpText", resourceCulture);
            }
        }

        public static string CostItemsServiceContextManagerAddLevelOneCostItemsCaption {
            get {
                return ResourceManager.GetString("CostItemsServiceContextManagerAddLevelOneCostItemsCaption", resourceCulture);
            }
        }

        public static string CostItemsServiceContextManagerAddSubordinateCostItemsCaption {
            get {
                return ResourceManager.GetString("CostItemsServiceContextManagerAddSubordinateCostItemsCaption", resourceCulture);
            }
        }

        public static string CostItemsServiceContextManagerDataSourceCaption {
            get {
                return ResourceManager.GetString("CostItemsServiceContextManagerDataSourceCaption", resourceCulture);
            }
        }

        public static string CostItemSuspendBudgetExists {
            get {
                return ResourceManager.GetString("CostItemSuspendBudgetExists", resourceCulture);
            }
        }

        public static string CostItemSuspendChildrenWithBudgetExist {
            get {
                return ResourceManager.GetString("CostItemSuspendChildrenWithBudgetExist", resourceCulture);
            }
        }

        public static string CostItemSuspendedReasonAlternateNotActive {
            get {
                return ResourceManager.GetString("CostItemSuspendedReasonAlternateNotActive", resourceCulture);
            }
        }

        public static string CostItemSuspendedReasonIsAllocated {
            get {
                return ResourceManager.GetString("CostItemSuspendedReasonIsAllocated", resourceCulture);
            }
        }

        public static string CostItemSuspendedReasonManual {
            get {
                return ResourceManager.GetString("CostItemSuspendedReasonManual", resourceCulture);
            }
        }

        public static string CostItemSuspendedReasonOverriddenByOtherAlternate {
            get {
                return ResourceManager.GetString("CostItemSuspendedReasonOverriddenByOtherAlternate", resourceCulture);
            }
        }

        public static string CostItemSuspendedReasonParentNotDetail {
            get {
                return ResourceManager.GetString("CostItemSuspendedReasonParentNotDetail", resourceCulture);
            }
        }

        public static string CostItemSuspendedReasonParentSuspended {
            get {
                return ResourceManager.GetString("CostItemSuspendedReasonParentSuspended", resourceCulture);
            }
        }

        public static string CostItemSuspendedReasonParentZeroQuantity {
            get {
                return ResourceManager.GetString("CostItemSuspendedReasonParentZeroQuantity", resourceCulture);
            }
        }

        public static string CostItemSuspendedReasonPayItemSuspended {
            get {
                return ResourceManager.GetString("CostItemSuspendedReasonPayItemSuspended", resourceCulture);
            }
        }

        public static string CostItemSuspendedTotalCostEntered {
            get {
                return ResourceManager.GetString("CostItemSuspendedTotalCostEntered", resourceCulture);
            }
        }

        public static string CostItemSuspendJobTrackingDetailsExist {
            get {
                return ResourceManager.GetString("CostItemSuspendJobTrackingDetailsExist", resourceCulture);
            }
        }

        public static string CostItemSuspendJobTrackingDetailsExistDetail {
            get {
                return ResourceManager.GetString("CostItemSuspendJobTrackingDetailsExistDetail", resourceCulture);
            }
        }

        public static string CostItemSuspendProhibitedGeneric {
            get {
                return ResourceManager.GetString("CostItemSuspendProhibitedGeneric", resourceCulture);
            }
        }

        public static string CostItemTrackingRecordCbsCode {
            get {
                return ResourceManager.GetString("CostItemTrackingRecordCbsCode", resourceCulture);
            }
        }

        public static string CostItemTrackingRecordForecastQuantity {
            get {
                return ResourceManager.GetString("CostItemTrackingRecordForecastQuantity", resourceCulture);
            }
        }

        public static string CostItemTrackingRecordForecastTotalCost {
            get {
                return ResourceManager.GetString("CostItemTrackingRecordForecastTotalCost", resourceCulture);
            }
        }

        public static string CostItemTrackingRecordForecastUnitCost {
            get {
                return ResourceManager.GetString("CostItemTrackingRecordForecastUnitCost", resourceCulture);
            }
        }

        public static string CostItemValidateRevenuePercentAssigned {
            get {
                return ResourceManager.GetString("CostItemValidateRevenuePercentAssigned", resourceCulture);
            }
        }

        public static string CostItemValidateRevenuePercentMax {
            get {
                return ResourceManager.GetString("CostItemValidateRevenuePercentMax", resourceCulture);
            }
        }

        public static string CostItemWithBudgetBecomesNonTerminal {
            get {
                return ResourceManager.GetString("CostItemWithBudgetBecomesNonTerminal", resourceCulture);
            }
        }

        public static string CostItemWithBudgetBecomesSuspended {
            get {
                return ResourceManager.GetString("CostItemWithBudgetBecomesSuspended", resourceCulture);
            }
        }

        public static string CostItemZeroQuantity {
            get {
                return ResourceManager.GetString("CostItemZeroQuantity", resourceCulture);
            }
        }

        public static string CostSourceDetail {
            get {
                return ResourceManager.GetString("CostSourceDetail", resourceCulture);
            }
        }

        public static string CostSourcePlug {
            get {
                return ResourceManager.GetString("CostSourcePlug", resourceCulture);
            }
        }

        public static string CostSourceQuote {
            get {
                return ResourceManager.GetString("CostSourceQuote", resourceCulture);
            }
        }

        public static string CurrencySelectionControlAsEntered {
            get {
                return ResourceManager.GetString("CurrencySelectionControlAsEntered", resourceCulture);
            }
        }

        public static string CurrencySelectionControlJobDefault {
            get {
                return ResourceManager.GetString("CurrencySelectionControlJobDefault", resourceCulture);
            }
        }

        public static string CurrentBudget {
            get {
                return ResourceManager.GetString("CurrentBudget", resourceCulture);
            }
        }

        public static string CurrentBudgetAbbreviated {
            get {
                return ResourceManager.GetString("CurrentBudgetAbbreviated", resourceCulture);
            }
        }

        public static string CurrentBudgetPrefixed {
            get {
                return ResourceManager.GetString("CurrentBudgetPrefixed", resourceCulture);
            }
        }

        public static string CurrentEstimate {
            get {
                return ResourceManager.GetString("CurrentEstimate", resourceCulture);
            }
        }

        public static string CurrentEstimateAbbreviated {
            get {
                return ResourceManager.GetString("CurrentEstimateAbbreviated", resourceCulture);
            }
        }

        public static string CurrentEstimatePrefixed {
            get {
                return ResourceManager.GetString("CurrentEstimatePrefixed", resourceCulture);
            }
        }

        public static string CurrentPrice {
            get {
                return ResourceManager.GetString("CurrentPrice", resourceCulture);
            }
        }

        public static string CustomFilterButtonLoad {
            get {
                return ResourceManager.GetString("CustomFilterButtonLoad", resourceCulture);
            }
        }

        public static string CustomFilterButtonSave {
            get {
                return ResourceManager.GetString("CustomFilterButtonSave", resourceCulture);
            }
        }

        public static string CustomFilterButtonText {
            get {
                return ResourceManager.GetString("CustomFilterButtonText", resourceCulture);
            }
        }

        public static string CustomFilterDialogColumnCombine {
            get {
                return ResourceManager.GetString("CustomFilterDialogColumnCombine", resourceCulture);
            }
        }

        public static string CustomFilterDialogColumnOperator {
            get {
                return ResourceManager.GetString("CustomFilterDialogColumnOperator", resourceCulture);
            }
        }

        public static string CustomFilterDialogColumnValue {
            get {
                return ResourceManager.GetString("CustomFilterDialogColumnValue", resourceCulture);
            }
        }

        public static string CustomFilterDialogErrorSaveInvalidFilter {
            get {
                return ResourceManager.GetString("CustomFilterDialogErrorSaveInvalidFilter", resourceCulture);
            }
        }

        public static string CustomFilterDialogInvalidCondition {
            get {
                return ResourceManager.GetString("CustomFilterDialogInvalidCondition", resourceCulture);
            }
        }

        public static string CustomFilterDialogInvalidFilter {
            get {
                return ResourceManager.GetString("CustomFilterDialogInvalidFilter", resourceCulture);
            }
        }

        public static string CustomiseColumnsMoreThanTwoLines {
            get {
                return ResourceManager.GetString("CustomiseColumnsMoreThanTwoLines", resourceCulture);
            }
        }

        public static string CustomiseColumnsMultiLineHelp {
            get {
                return ResourceManager.GetString("CustomiseColumnsMultiLineHelp", resourceCulture);
            }
        }

        public static string CustomizeColumns {
            get {
                return ResourceManager.GetString("CustomizeColumns", resourceCulture);
            }
        }

        public static string CustomizeColumnsCannotDirectlyCustomize {
            get {
                return ResourceManager.GetString("CustomizeColumnsCannotDirectlyCustomize", resourceCulture);
            }
        }

        public static string CustomizeColumnsCaptionInUse {
            get {
                return ResourceManager.GetString("CustomizeColumnsCaptionInUse", resourceCulture);
            }
        }

        public static string CustomizeColumnsFailedToSave {
            get {
                return ResourceManager.GetString("CustomizeColumnsFailedToSave", resourceCulture);
            }
        }

        public static string CustomizeColumnsFormShowDefaultCaption {
            get {
                return ResourceManager.GetString("CustomizeColumnsFormShowDefaultCaption", resourceCulture);
            }
        }

        public static string CustomizeColumnsFormSortByCustom {
            get {
                return ResourceManager.GetString("CustomizeColumnsFormSortByCustom", resourceCulture);
            }
        }

        public static string CustomizeColumnsFormSortByDefault {
            get {
                return ResourceManager.GetString("CustomizeColumnsFormSortByDefault", resourceCulture);
            }
        }

        public static string CustomizeColumnsFormText {
            get {
                return ResourceManager.GetString("CustomizeColumnsFormText", resourceCulture);
            }
        }

        public static string CustomizeColumnsUnableToChange {
            get {
                return ResourceManager.GetString("CustomizeColumnsUnableToChange", resourceCulture);
            }
        }

        public static string CustomizeDialogColorPanelSampleTextMenuNegativeValues {
            get {
                return ResourceManager.GetString("CustomizeDialogColorPanelSampleTextMenuNegativeValues", resourceCulture);
            }
        }

        public static string CustomizeDialogColorPanelSampleTextMenuPositiveValues {
            get {
                return ResourceManager.GetString("CustomizeDialogColorPanelSampleTextMenuPositiveValues", resourceCulture);
            }
        }

        public static string CustomizeDialogColorPanelSampleTextMenuSelected {
            get {
                return ResourceManager.GetString("CustomizeDialogColorPanelSampleTextMenuSelected", resourceCulture);
            }
        }

        public static string CustomizeDialogColorPanelShowSampleTextMenuLabel {
            get {
                return ResourceManager.GetString("CustomizeDialogColorPanelShowSampleTextMenuLabel", resourceCulture);
            }
        }

        public static string CustomizeDialogErrorNoAccess {
            get {
                return ResourceManager.GetString("CustomizeDialogErrorNoAccess", resourceCulture);
            }
        }

        public static string CustomizeDialogPromptRestoreAllPanelsText {
            get {
                return ResourceManager.GetString("CustomizeDialogPromptRestoreAllPanelsText", resourceCulture);
            }
        }

        public static string CustomizeDialogPromptRestoreAllPanelsTitle {
            get {
                return ResourceManager.GetString("CustomizeDialogPromptRestoreAllPanelsTitle", resourceCulture);
            }
        }

        public static string CustomizeDialogPromptRestoreColorPanelTextDataEntryIndicators {
            get {
                return ResourceManager.GetString("CustomizeDialogPromptRestoreColorPanelTextDataEntryIndicators", resourceCulture);
            }
        }

        public static string CustomizeDialogPromptRestoreColorPanelTextHierarchyLevels {
            get {
                return ResourceManager.GetString("CustomizeDialogPromptRestoreColorPanelTextHierarchyLevels", resourceCulture);
            }
        }

        public static string CustomizeDialogPromptRestoreColorPanelTextMinoritySetup {
            get {
                return ResourceManager.GetString("CustomizeDialogPromptRestoreColorPanelTextMinoritySetup", resourceCulture);
            }
        }

        public static string CustomizeDialogPromptRestoreColorPanelTextSubstituteQuoteRanking {
            get {
                return ResourceManager.GetString("CustomizeDialogPromptRestoreColorPanelTextSubstituteQuoteRanking", resourceCulture);
            }
        }

        public static string CustomizeDialogPromptRestoreColorPanelTitle {
            get {
                return ResourceManager.GetString("CustomizeDialogPromptRestoreColorPanelTitle", resourceCulture);
            }
        }

        public static string CustomizeDialogPromptRestoreTitlePanelTitle {
            get {
                return ResourceManager.GetString("CustomizeDialogPromptRestoreTitlePanelTitle", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreAllButtonText {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreAllButtonText", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreColorPanelButtonText {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreColorPanelButtonText", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreColorPanelButtonTextDataEntryIndicators {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreColorPanelButtonTextDataEntryIndicators", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreColorPanelButtonTextHierarchyLevels {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreColorPanelButtonTextHierarchyLevels", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreColorPanelButtonTextMinoritySetup {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreColorPanelButtonTextMinoritySetup", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreColorPanelButtonTextSubstituteQuoteRanking {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreColorPanelButtonTextSubstituteQuoteRanking", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreTextPanelButtonTextControlBudgets {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreTextPanelButtonTextControlBudgets", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreTextPanelButtonTextCostCategory {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreTextPanelButtonTextCostCategory", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreTextPanelButtonTextJobFolderUserTags {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreTextPanelButtonTextJobFolderUserTags", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreTextPanelButtonTextManHourFactors {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreTextPanelButtonTextManHourFactors", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreTextPanelButtonTextMinoritySetup {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreTextPanelButtonTextMinoritySetup", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreTextPanelButtonTextPBS {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreTextPanelButtonTextPBS", resourceCulture);
            }
        }

        public static string CustomizeDialogRestoreTitlePanelButtonText {
            get {
                return ResourceManager.GetString("CustomizeDialogRestoreTitlePanelButtonText", resourceCulture);
            }
        }

        public static string CustomizeDialogTreeNodeColors {
            get {
                return ResourceManager.GetString("CustomizeDialogTreeNodeColors", resourceCulture);
            }
        }

        public static string CustomizeDialogTreeNodeControlBudgets {
            get {
                return ResourceManager.GetString("CustomizeDialogTreeNodeControlBudgets", resourceCulture);
            }
        }

        public static string CustomizeDialogTreeNodeCostCategories {
            get {
                return ResourceManager.GetString("CustomizeDialogTreeNodeCostCategories", resourceCulture);
            }
        }

        public static string CustomizeDialogTreeNodeDataEntryIndicators {
            get {
                return ResourceManager.GetString("CustomizeDialogTreeNodeDataEntryIndicators", resourceCulture);
            }
        }

        public static string CustomizeDialogTreeNodeHierarchyLevels {
            get {
                return ResourceManager.GetString("CustomizeDialogTreeNodeHierarchyLevels", resourceCulture);
            }
        }

        public static string CustomizeDialogTreeNodeJobTags {
            get {
                return ResourceManager.GetString("CustomizeDialogTreeNodeJobTags", resourceCulture);
            }
        }

        public static string CustomizeDialogTreeNodeManHourFactors {
            get {
                return ResourceManager.GetString("CustomizeDialogTreeNodeManHourFactors", resourceCulture);
            }
        }

        public static string CustomizeDialogTreeNodeMinoritySetupColors {
            get {
                return ResourceManager.GetString("CustomizeDialogTreeNodeMinoritySetupColors", resourceCulture);
            }
        }

        public static string CustomizeDialogTreeNodeMinoritySetupTitles {
            get {
                return ResourceManager.GetString("CustomizeDialogTreeNodeMinoritySetupTitles", resourceCulture);
            }
        }

        public static string CustomizeDialogTreeNodePBS {
            get {
                return ResourceManager.GetString("CustomizeDialogTreeNodePBS", resourceCulture);
            }
        }

        public static string CustomizeDialogTreeNodeSubstituteQuoteRanking {
            get {
                return ResourceManager.GetString("CustomizeDialogTreeNodeSubstituteQuoteRanking", resourceCulture);
            }
        }

        public static string CustomizeDialogTreeNodeTitles {
            get {
                return ResourceManager.GetString("CustomizeDialogTreeNodeTitles", resourceCulture);
            }
        }

        public static string CustomizeRegisterColumnsNetworkDeployment {
            get {
                return ResourceManager.GetString("CustomizeRegisterColumnsNetworkDeployment", resourceCulture);
            }
        }

        public static string CustomizeTitleMinorityContactNumberFormat {
            get {
                return ResourceManager.GetString("CustomizeTitleMinorityContactNumberFormat", resourceCulture);
            }
        }
    }
}
