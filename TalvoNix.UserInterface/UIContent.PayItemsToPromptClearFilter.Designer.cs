namespace TalvoNix.UserInterface
{
    public partial class UIContent
    {
        /// <summary>
        /// Each accessor below passes its own name as the lookup key, so renaming a property
        /// without also changing the quoted key leaves the two out of step. The key is what must
        /// match the entry in the resource file exactly, including case.
        /// </summary>
        public static string PayItems_TopLevelCategoryCurrent {
            get {
                // ResourceManager.GetString reads the value each time the property is read. It
                // returns null when the key exists in no culture's resources, so callers that
                // format or measure the text see null rather than an exception.
                return ResourceManager.GetString("PayItems_TopLevelCategoryCurrent", resourceCulture);
            }
        }

        /// <summary>
        /// Values are resolved for resourceCulture. Where a culture-specific file lacks a key,
        /// ResourceManager falls back through the parent cultures to the neutral resources before
        /// giving up.
        /// </summary>
        public static string PayItems_TopLevelCategoryDistributed {
            get {
                return ResourceManager.GetString("PayItems_TopLevelCategoryDistributed", resourceCulture);
            }
        }

        public static string PayItems_TopLevelCategoryMarkup {
            get {
                return ResourceManager.GetString("PayItems_TopLevelCategoryMarkup", resourceCulture);
            }
        }

        public static string PayItems_TopLevelCategoryMarkupPercent {
            get {
                return ResourceManager.GetString("PayItems_TopLevelCategoryMarkupPercent", resourceCulture);
            }
        }

        public static string PayItemUnlocked {
            get {
                return ResourceManager.GetString("PayItemUnlocked", resourceCulture);
            }
        }

        /// <summary>
        /// Validation message text. The limit it refers to is enforced wherever the message is
        /// raised, not here, so changing the wording does not change the check.
        /// </summary>
        public static string PayItemValidateMarginMax {
            get {
                return ResourceManager.GetString("PayItemValidateMarginMax", resourceCulture);
            }
        }

        /// <summary>
        /// Wording only. The precision rule this message describes lives with the pay item
        /// validation that uses it.
        /// </summary>
        public static string PayItemValidatePricePrecisionJobMax {
            get {
                return ResourceManager.GetString("PayItemValidatePricePrecisionJobMax", resourceCulture);
            }
        }

        /// <summary>
        /// The key name suggests this text backs an object's display string. Any placeholders in
        /// the resource value must match the arguments its caller supplies to string formatting.
        /// </summary>
        public static string PaymentApprovalDetailFactoryToString {
            get {
                return ResourceManager.GetString("PaymentApprovalDetailFactoryToString", resourceCulture);
            }
        }

        public static string PaymentMethodTypeFixedFinalPrice {
            get {
                return ResourceManager.GetString("PaymentMethodTypeFixedFinalPrice", resourceCulture);
            }
        }

        public static string PaymentMethodTypeTimeAndExpenses {
            get {
                return ResourceManager.GetString("PaymentMethodTypeTimeAndExpenses", resourceCulture);
            }
        }

        public static string PaymentMethodTypeUnitPrice {
            get {
                return ResourceManager.GetString("PaymentMethodTypeUnitPrice", resourceCulture);
            }
        }

        public static string PaymentStatusConfirmDelete {
            get {
                return ResourceManager.GetString("PaymentStatusConfirmDelete", resourceCulture);
            }
        }

        public static string PaymentStatusNewDialogEditModeCaption {
            get {
                return ResourceManager.GetString("PaymentStatusNewDialogEditModeCaption", resourceCulture);
            }
        }

        /// <summary>
        /// This property and its key are spelled identically and deliberately kept in step.
        /// Correcting the spelling in one place only would make GetString return null for this
        /// message.
        /// </summary>
        public static string PaymentStatusNewOverbiled {
            get {
                return ResourceManager.GetString("PaymentStatusNewOverbiled", resourceCulture);
            }
        }

        /// <summary>
        /// A validation message for the new payment status dialog. The minimum itself is checked by
        /// the dialog's code, not by this accessor.
        /// </summary>
        public static string PaymentStatusNewPeriodEndMinimum {
            get {
                return ResourceManager.GetString("PaymentStatusNewPeriodEndMinimum", resourceCulture);
            }
        }

        public static string PaymentStatusNewUnderbilled {
            get {
                return ResourceManager.GetString("PaymentStatusNewUnderbilled", resourceCulture);
            }
        }

        /// <summary>
        /// The PBSCaption entries are captions for rows of the price breakdown. Each one is fetched
        /// separately, so a missing entry blanks only that row's caption.
        /// </summary>
        public static string PBSCaption_Business_Overhead {
            get {
                return ResourceManager.GetString("PBSCaption_Business_Overhead", resourceCulture);
            }
        }

        public static string PBSCaption_Business_Overhead_Items {
            get {
                return ResourceManager.GetString("PBSCaption_Business_Overhead_Items", resourceCulture);
            }
        }

        public static string PBSCaption_Direct_Cost {
            get {
                return ResourceManager.GetString("PBSCaption_Direct_Cost", resourceCulture);
            }
        }

        public static string PBSCaption_Direct_Cost_Items {
            get {
                return ResourceManager.GetString("PBSCaption_Direct_Cost_Items", resourceCulture);
            }
        }

        public static string PBSCaption_Direct_Cost_Markup {
            get {
                return ResourceManager.GetString("PBSCaption_Direct_Cost_Markup", resourceCulture);
            }
        }

        public static string PBSCaption_Indirect_Cost {
            get {
                return ResourceManager.GetString("PBSCaption_Indirect_Cost", resourceCulture);
            }
        }

        public static string PBSCaption_Indirect_Cost_Markup {
            get {
                return ResourceManager.GetString("PBSCaption_Indirect_Cost_Markup", resourceCulture);
            }
        }

        public static string PBSCaption_Job_Overhead {
            get {
                return ResourceManager.GetString("PBSCaption_Job_Overhead", resourceCulture);
            }
        }

        public static string PBSCaption_Job_Overhead_Items {
            get {
                return ResourceManager.GetString("PBSCaption_Job_Overhead_Items", resourceCulture);
            }
        }

        public static string PBSCaption_Markup {
            get {
                return ResourceManager.GetString("PBSCaption_Markup", resourceCulture);
            }
        }

        public static string PBSCaption_Target_Price {
            get {
                return ResourceManager.GetString("PBSCaption_Target_Price", resourceCulture);
            }
        }

        public static string PBSCaption_Target_Profit {
            get {
                return ResourceManager.GetString("PBSCaption_Target_Profit", resourceCulture);
            }
        }

        public static string PBSCaption_Total_Cost {
            get {
                return ResourceManager.GetString("PBSCaption_Total_Cost", resourceCulture);
            }
        }

        /// <summary>
        /// Captions for the billing, cost and combined view choices of the price breakdown dialog.
        /// Each is looked up independently of the others.
        /// </summary>
        public static string PBSDialog_ViewBilling {
            get {
                return ResourceManager.GetString("PBSDialog_ViewBilling", resourceCulture);
            }
        }

        public static string PBSDialog_ViewBoth {
            get {
                return ResourceManager.GetString("PBSDialog_ViewBoth", resourceCulture);
            }
        }

        public static string PBSDialog_ViewCost {
            get {
                return ResourceManager.GetString("PBSDialog_ViewCost", resourceCulture);
            }
        }

        public static string PBSDialogContextMenuOpen {
            get {
                return ResourceManager.GetString("PBSDialogContextMenuOpen", resourceCulture);
            }
        }

        public static string PBSDialogLabelTextAllCategory1And2Costs {
            get {
                return ResourceManager.GetString("PBSDialogLabelTextAllCategory1And2Costs", resourceCulture);
            }
        }

        public static string PBSDialogLabelTextAllCategoryCosts {
            get {
                return ResourceManager.GetString("PBSDialogLabelTextAllCategoryCosts", resourceCulture);
            }
        }

        public static string PBSDialogLabelTextAllDirectCategoryCosts {
            get {
                return ResourceManager.GetString("PBSDialogLabelTextAllDirectCategoryCosts", resourceCulture);
            }
        }

        public static string PBSDialogLabelTextAllIndirectCategoryCosts {
            get {
                return ResourceManager.GetString("PBSDialogLabelTextAllIndirectCategoryCosts", resourceCulture);
            }
        }

        public static string PBSDialogLabelTextAllMarkupCosts {
            get {
                return ResourceManager.GetString("PBSDialogLabelTextAllMarkupCosts", resourceCulture);
            }
        }

        /// <summary>
        /// If this resource value contains composite format placeholders, callers must pass as many
        /// arguments as it references. Otherwise string.Format throws a FormatException at display
        /// time.
        /// </summary>
        public static string PBSDialogLabelTextPercentOf {
            get {
                return ResourceManager.GetString("PBSDialogLabelTextPercentOf", resourceCulture);
            }
        }

        /// <summary>
        /// Column captions come in plain and Billing-suffixed pairs. Each member of a pair is a
        /// separate key, so both need an entry in every culture that translates either one.
        /// </summary>
        public static string PBSDialogTreeColumnAssigned {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnAssigned", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnAssignedBilling {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnAssignedBilling", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnCost {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnCost", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnCostBilling {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnCostBilling", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnDescription {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnDescription", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnDetail {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnDetail", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnDetailPercentOfTotal {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnDetailPercentOfTotal", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnPercentOfSubject {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnPercentOfSubject", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnPercentOfSubjectBilling {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnPercentOfSubjectBilling", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnPercentOfTarget {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnPercentOfTarget", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnPercentOfTargetBilling {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnPercentOfTargetBilling", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnPlug {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnPlug", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnPlugPercentOfTotal {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnPlugPercentOfTotal", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnQuote {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnQuote", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnQuotePercentOfTotal {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnQuotePercentOfTotal", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnUnassigned {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnUnassigned", resourceCulture);
            }
        }

        public static string PBSDialogTreeColumnUnassignedBilling {
            get {
                return ResourceManager.GetString("PBSDialogTreeColumnUnassignedBilling", resourceCulture);
            }
        }

        /// <summary>
        /// A range message. Any bounds shown in the text are supplied by the caller or written into
        /// the resource, never derived here.
        /// </summary>
        public static string PBSPercentOfTargetRange {
            get {
                return ResourceManager.GetString("PBSPercentOfTargetRange", resourceCulture);
            }
        }

        /// <summary>
        /// The Job and Library texts, and the Client and Server log texts, are separate keys. A
        /// translation has to supply all four for the messages to be consistently localized.
        /// </summary>
        public static string PendingSaveStateManagerJobText {
            get {
                return ResourceManager.GetString("PendingSaveStateManagerJobText", resourceCulture);
            }
        }

        public static string PendingSaveStateManagerLibraryText {
            get {
                return ResourceManager.GetString("PendingSaveStateManagerLibraryText", resourceCulture);
            }
        }

        public static string PendingSaveStateManagerLogClient {
            get {
                return ResourceManager.GetString("PendingSaveStateManagerLogClient", resourceCulture);
            }
        }

        public static string PendingSaveStateManagerLogServer {
            get {
                return ResourceManager.GetString("PendingSaveStateManagerLogServer", resourceCulture);
            }
        }

        public static string PeriodQuantityDialogQuantity {
            get {
                return ResourceManager.GetString("PeriodQuantityDialogQuantity", resourceCulture);
            }
        }

        public static string PeriodQuantityDialogRowNumber {
            get {
                return ResourceManager.GetString("PeriodQuantityDialogRowNumber", resourceCulture);
            }
        }

        public static string PeriodQuantityDialogSchedule {
            get {
                return ResourceManager.GetString("PeriodQuantityDialogSchedule", resourceCulture);
            }
        }

        /// <summary>
        /// A validation message for period quantity totals. Changing its wording cannot loosen or
        /// tighten the validation itself.
        /// </summary>
        public static string PeriodQuantityDialogValidationTotal {
            get {
                return ResourceManager.GetString("PeriodQuantityDialogValidationTotal", resourceCulture);
            }
        }

        public static string PeriodQuantityDialogValuePercent {
            get {
                return ResourceManager.GetString("PeriodQuantityDialogValuePercent", resourceCulture);
            }
        }

        public static string PeriodResourceQuantityDialogColumnExtraTotal {
            get {
                return ResourceManager.GetString("PeriodResourceQuantityDialogColumnExtraTotal", resourceCulture);
            }
        }

        public static string PeriodResourceQuantityDialogColumnIncludedTotal {
            get {
                return ResourceManager.GetString("PeriodResourceQuantityDialogColumnIncludedTotal", resourceCulture);
            }
        }

        public static string PeriodResourceQuantityDialogColumnOption {
            get {
                return ResourceManager.GetString("PeriodResourceQuantityDialogColumnOption", resourceCulture);
            }
        }

        public static string PeriodResourceQuantityDialogHours {
            get {
                return ResourceManager.GetString("PeriodResourceQuantityDialogHours", resourceCulture);
            }
        }

        public static string PeriodResourceQuantityDialogMenuHelp {
            get {
                return ResourceManager.GetString("PeriodResourceQuantityDialogMenuHelp", resourceCulture);
            }
        }

        public static string PeriodResourceQuantityDialogRemoveColumnsWithValues {
            get {
                return ResourceManager.GetString("PeriodResourceQuantityDialogRemoveColumnsWithValues", resourceCulture);
            }
        }

        /// <summary>
        /// Warning text only. Whether a re-spread happens is decided by the dialog that shows the
        /// message.
        /// </summary>
        public static string PeriodResourceQuantityDialogReSpreadWarning {
            get {
                return ResourceManager.GetString("PeriodResourceQuantityDialogReSpreadWarning", resourceCulture);
            }
        }

        public static string PeriodResourceQuantitySetPlugDays {
            get {
                return ResourceManager.GetString("PeriodResourceQuantitySetPlugDays", resourceCulture);
            }
        }

        public static string Planned {
            get {
                return ResourceManager.GetString("Planned", resourceCulture);
            }
        }

        public static string Plug {
            get {
                return ResourceManager.GetString("Plug", resourceCulture);
            }
        }

        /// <summary>
        /// Messages for registry failures in the plug-in. The registry access and its error
        /// handling happen in the code that raises these texts.
        /// </summary>
        public static string PluginInformineErrorCanNotFindRegistryKey {
            get {
                return ResourceManager.GetString("PluginInformineErrorCanNotFindRegistryKey", resourceCulture);
            }
        }

        public static string PluginInformineErrorCanNotSetRegistryKey {
            get {
                return ResourceManager.GetString("PluginInformineErrorCanNotSetRegistryKey", resourceCulture);
            }
        }

        /// <summary>
        /// Shown when a plug-in assembly is rejected. The rejection logic is not part of this
        /// accessor.
        /// </summary>
        public static string PluginLoaderInvalidAssembly {
            get {
                return ResourceManager.GetString("PluginLoaderInvalidAssembly", resourceCulture);
            }
        }

        public static string PluralCostItems {
            get {
                return ResourceManager.GetString("PluralCostItems", resourceCulture);
            }
        }

        public static string PluralResources {
            get {
                return ResourceManager.GetString("PluralResources", resourceCulture);
            }
        }

        public static string PreparingForDownload {
            get {
                return ResourceManager.GetString("PreparingForDownload", resourceCulture);
            }
        }

        public static string PriceCategoryAssignmentToString {
            get {
                return ResourceManager.GetString("PriceCategoryAssignmentToString", resourceCulture);
            }
        }

        public static string PriceCategoryDialog_LookUpColumnCaption {
            get {
                return ResourceManager.GetString("PriceCategoryDialog_LookUpColumnCaption", resourceCulture);
            }
        }

        public static string PricePercentAddOnRateRange {
            get {
                return ResourceManager.GetString("PricePercentAddOnRateRange", resourceCulture);
            }
        }

        public static string PricePercentAddOnRateTotal {
            get {
                return ResourceManager.GetString("PricePercentAddOnRateTotal", resourceCulture);
            }
        }

        /// <summary>
        /// The Primavera entries hold exception and status message texts for the scheduling export.
        /// Exceptions built from them carry a null message if the key is absent.
        /// </summary>
        public static string PrimaveraActivityCodeNotFoundException {
            get {
                return ResourceManager.GetString("PrimaveraActivityCodeNotFoundException", resourceCulture);
            }
        }

        public static string PrimaveraActivityCodeValueNotFoundException {
            get {
                return ResourceManager.GetString("PrimaveraActivityCodeValueNotFoundException", resourceCulture);
            }
        }

        /// <summary>
        /// A length-limit message. The actual maximum is checked by the export code, so the text
        /// must be kept consistent with that check by hand.
        /// </summary>
        public static string PrimaveraActivityIdLengthExceededException {
            get {
                return ResourceManager.GetString("PrimaveraActivityIdLengthExceededException", resourceCulture);
            }
        }

        public static string PrimaveraDatabaseNotFoundException {
            get {
                return ResourceManager.GetString("PrimaveraDatabaseNotFoundException", resourceCulture);
            }
        }

        public static string PrimaveraEpsActivityCodeNotFoundException {
            get {
                return ResourceManager.GetString("PrimaveraEpsActivityCodeNotFoundException", resourceCulture);
            }
        }

        public static string PrimaveraExpenseCategoryNotChosen {
            get {
                return ResourceManager.GetString("PrimaveraExpenseCategoryNotChosen", resourceCulture);
            }
        }

        public static string PrimaveraInstanceDefaultName {
            get {
                return ResourceManager.GetString("PrimaveraInstanceDefaultName", resourceCulture);
            }
        }

        public static string PrimaveraInvalidSchedulerException {
            get {
                return ResourceManager.GetString("PrimaveraInvalidSchedulerException", resourceCulture);
            }
        }

        public static string PrimaveraJobNotFoundException {
            get {
                return ResourceManager.GetString("PrimaveraJobNotFoundException", resourceCulture);
            }
        }

        public static string PrimaveraJobNotLoadedException {
            get {
                return ResourceManager.GetString("PrimaveraJobNotLoadedException", resourceCulture);
            }
        }

        public static string PrimaveraLoginNotSpecifiedException {
            get {
                return ResourceManager.GetString("PrimaveraLoginNotSpecifiedException", resourceCulture);
            }
        }

        public static string PrimaveraProjectActivityCodeNotFoundException {
            get {
                return ResourceManager.GetString("PrimaveraProjectActivityCodeNotFoundException", resourceCulture);
            }
        }

        public static string PrimaveraProjectIdLengthExceededException {
            get {
                return ResourceManager.GetString("PrimaveraProjectIdLengthExceededException", resourceCulture);
            }
        }

        public static string PrimaveraProjectLockedException {
            get {
                return ResourceManager.GetString("PrimaveraProjectLockedException", resourceCulture);
            }
        }

        /// <summary>
        /// The key is used verbatim, including the abbreviation it contains. It must be left
        /// unchanged for the lookup to succeed.
        /// </summary>
        public static string PrimaveraProjectNotCreatedByHDException {
            get {
                return ResourceManager.GetString("PrimaveraProjectNotCreatedByHDException", resourceCulture);
            }
        }

        public static string PrimaveraProjectNotFoundException {
            get {
                return ResourceManager.GetString("PrimaveraProjectNotFoundException", resourceCulture);
            }
        }

        public static string PrimaveraProjectSyncInProgressException {
            get {
                return ResourceManager.GetString("PrimaveraProjectSyncInProgressException", resourceCulture);
            }
        }

        public static string PrimaveraRelationMissingActivityException {
            get {
                return ResourceManager.GetString("PrimaveraRelationMissingActivityException", resourceCulture);
            }
        }

        public static string PrimaveraServerTerminatedException {
            get {
                return ResourceManager.GetString("PrimaveraServerTerminatedException", resourceCulture);
            }
        }

        public static string PrimaveraTagFieldActivityCodeHeader {
            get {
                return ResourceManager.GetString("PrimaveraTagFieldActivityCodeHeader", resourceCulture);
            }
        }

        public static string PrimaveraTagFieldEPSHeader {
            get {
                return ResourceManager.GetString("PrimaveraTagFieldEPSHeader", resourceCulture);
            }
        }

        /// <summary>
        /// The key name indicates a format string. Its placeholders and the caller's arguments must
        /// agree, or formatting fails at run time.
        /// </summary>
        public static string PrimaveraTagFieldFormatString {
            get {
                return ResourceManager.GetString("PrimaveraTagFieldFormatString", resourceCulture);
            }
        }

        public static string PrimaveraTagFieldGlobalHeader {
            get {
                return ResourceManager.GetString("PrimaveraTagFieldGlobalHeader", resourceCulture);
            }
        }

        public static string PrimaveraTagFieldNotMapped {
            get {
                return ResourceManager.GetString("PrimaveraTagFieldNotMapped", resourceCulture);
            }
        }

        public static string PrimaveraTagFieldProjectHeader {
            get {
                return ResourceManager.GetString("PrimaveraTagFieldProjectHeader", resourceCulture);
            }
        }

        public static string PrimaveraTagFieldUDFHeader {
            get {
                return ResourceManager.GetString("PrimaveraTagFieldUDFHeader", resourceCulture);
            }
        }

        public static string PrimaveraUdfNotFoundException {
            get {
                return ResourceManager.GetString("PrimaveraUdfNotFoundException", resourceCulture);
            }
        }

        public static string PrimaveraUpdateFailedException {
            get {
                return ResourceManager.GetString("PrimaveraUpdateFailedException", resourceCulture);
            }
        }

        public static string PrimaveraVersionNotSupportedException {
            get {
                return ResourceManager.GetString("PrimaveraVersionNotSupportedException", resourceCulture);
            }
        }

        public static string PrimaveraWbsCodeLengthExceededException {
            get {
                return ResourceManager.GetString("PrimaveraWbsCodeLengthExceededException", resourceCulture);
            }
        }

        /// <summary>
        /// A tree depth message. The level limit is enforced by the export code, not by this text.
        /// </summary>
        public static string PrimaveraWbsTreeLevelsExceededException {
            get {
                return ResourceManager.GetString("PrimaveraWbsTreeLevelsExceededException", resourceCulture);
            }
        }

        public static string PrintPreviewHeaderFooterDefaultsButton {
            get {
                return ResourceManager.GetString("PrintPreviewHeaderFooterDefaultsButton", resourceCulture);
            }
        }

        public static string ProductionColumnCostItemSummary {
            get {
                return ResourceManager.GetString("ProductionColumnCostItemSummary", resourceCulture);
            }
        }

        public static string ProductionColumnDurationDrivenResources {
            get {
                return ResourceManager.GetString("ProductionColumnDurationDrivenResources", resourceCulture);
            }
        }

        public static string ProductionColumnFactoredDurationDrivenResources {
            get {
                return ResourceManager.GetString("ProductionColumnFactoredDurationDrivenResources", resourceCulture);
            }
        }

        public static string ProductionColumnQtyDrivenHourlyResources {
            get {
                return ResourceManager.GetString("ProductionColumnQtyDrivenHourlyResources", resourceCulture);
            }
        }

        public static string ProductionControlLabelProductivityFactorExplanation {
            get {
                return ResourceManager.GetString("ProductionControlLabelProductivityFactorExplanation", resourceCulture);
            }
        }

        public static string ProductionControlMenuShowAll {
            get {
                return ResourceManager.GetString("ProductionControlMenuShowAll", resourceCulture);
            }
        }

        public static string ProductionDays {
            get {
                return ResourceManager.GetString("ProductionDays", resourceCulture);
            }
        }

        /// <summary>
        /// The ProductionXPerUM and ProductionUMPerX keys form inverse pairs of rate captions, such
        /// as hours per unit against units per hour. Each direction is a distinct key that needs
        /// its own translation.
        /// </summary>
        public static string ProductionDaysPerUM {
            get {
                return ResourceManager.GetString("ProductionDaysPerUM", resourceCulture);
            }
        }

        /// <summary>
        /// The ProductionDriver-prefixed keys parallel the plain Production keys but are separate
        /// entries. Editing one does not change the other.
        /// </summary>
        public static string ProductionDriver {
            get {
                return ResourceManager.GetString("ProductionDriver", resourceCulture);
            }
        }

        public static string ProductionDriverDaysPerUM {
            get {
                return ResourceManager.GetString("ProductionDriverDaysPerUM", resourceCulture);
            }
        }

        public static string ProductionDriverEquipHoursPerUM {
            get {
                return ResourceManager.GetString("ProductionDriverEquipHoursPerUM", resourceCulture);
            }
        }

        public static string ProductionDriverHoursPerUM {
            get {
                return ResourceManager.GetString("ProductionDriverHoursPerUM", resourceCulture);
            }
        }

        public static string ProductionDriverManHoursPerUM {
            get {
                return ResourceManager.GetString("ProductionDriverManHoursPerUM", resourceCulture);
            }
        }

        public static string ProductionDriverSelectionFormTitleAllItems {
            get {
                return ResourceManager.GetString("ProductionDriverSelectionFormTitleAllItems", resourceCulture);
            }
        }

        public static string ProductionDriverSelectionFormTitleSelectedItems {
            get {
                return ResourceManager.GetString("ProductionDriverSelectionFormTitleSelectedItems", resourceCulture);
            }
        }

        public static string ProductionDriverShiftsPerUM {
            get {
                return ResourceManager.GetString("ProductionDriverShiftsPerUM", resourceCulture);
            }
        }

        public static string ProductionDriverUMPerDay {
            get {
                return ResourceManager.GetString("ProductionDriverUMPerDay", resourceCulture);
            }
        }

        public static string ProductionDriverUMPerEquipHour {
            get {
                return ResourceManager.GetString("ProductionDriverUMPerEquipHour", resourceCulture);
            }
        }

        public static string ProductionDriverUMPerHour {
            get {
                return ResourceManager.GetString("ProductionDriverUMPerHour", resourceCulture);
            }
        }

        public static string ProductionDriverUMPerManHour {
            get {
                return ResourceManager.GetString("ProductionDriverUMPerManHour", resourceCulture);
            }
        }

        public static string ProductionDriverUMPerShift {
            get {
                return ResourceManager.GetString("ProductionDriverUMPerShift", resourceCulture);
            }
        }

        public static string ProductionDriverValue {
            get {
                return ResourceManager.GetString("ProductionDriverValue", resourceCulture);
            }
        }

        public static string ProductionEquipCount {
            get {
                return ResourceManager.GetString("ProductionEquipCount", resourceCulture);
            }
        }

        public static string ProductionEquipHours {
            get {
                return ResourceManager.GetString("ProductionEquipHours", resourceCulture);
            }
        }

        public static string ProductionEquipHoursPerUM {
            get {
                return ResourceManager.GetString("ProductionEquipHoursPerUM", resourceCulture);
            }
        }

        public static string ProductionHours {
            get {
                return ResourceManager.GetString("ProductionHours", resourceCulture);
            }
        }

        public static string ProductionHoursPerUM {
            get {
                return ResourceManager.GetString("ProductionHoursPerUM", resourceCulture);
            }
        }

        public static string ProductionManCount {
            get {
                return ResourceManager.GetString("ProductionManCount", resourceCulture);
            }
        }

        public static string ProductionManHours {
            get {
                return ResourceManager.GetString("ProductionManHours", resourceCulture);
            }
        }

        public static string ProductionManHoursPerUM {
            get {
                return ResourceManager.GetString("ProductionManHoursPerUM", resourceCulture);
            }
        }

        public static string ProductionShifts {
            get {
                return ResourceManager.GetString("ProductionShifts", resourceCulture);
            }
        }

        public static string ProductionShiftsPerUM {
            get {
                return ResourceManager.GetString("ProductionShiftsPerUM", resourceCulture);
            }
        }

        public static string ProductionUMPerDay {
            get {
                return ResourceManager.GetString("ProductionUMPerDay", resourceCulture);
            }
        }

        public static string ProductionUMPerEquipHour {
            get {
                return ResourceManager.GetString("ProductionUMPerEquipHour", resourceCulture);
            }
        }

        public static string ProductionUMPerHour {
            get {
                return ResourceManager.GetString("ProductionUMPerHour", resourceCulture);
            }
        }

        public static string ProductionUMPerManHour {
            get {
                return ResourceManager.GetString("ProductionUMPerManHour", resourceCulture);
            }
        }

        public static string ProductionUMPerShift {
            get {
                return ResourceManager.GetString("ProductionUMPerShift", resourceCulture);
            }
        }

        public static string ProgressBarCalculating {
            get {
                return ResourceManager.GetString("ProgressBarCalculating", resourceCulture);
            }
        }

        /// <summary>
        /// A long key that must match the resource entry character for character. Property and key
        /// length have no limit that matters here.
        /// </summary>
        public static string ProgressItemColumnCaptionCostCategoryTopLevelCategoryCurrentBudgetTotalCost {
            get {
                return ResourceManager.GetString("ProgressItemColumnCaptionCostCategoryTopLevelCategoryCurrentBudgetTotalCost", resourceCulture);
            }
        }

        public static string ProgressItemColumnCaptionCostCategoryTopLevelCategoryOriginalBudgetTotalCost {
            get {
                return ResourceManager.GetString("ProgressItemColumnCaptionCostCategoryTopLevelCategoryOriginalBudgetTotalCost", resourceCulture);
            }
        }

        public static string ProgressItemColumnCaptionCostCategoryTopLevelCategoryTotalCostActual {
            get {
                return ResourceManager.GetString("ProgressItemColumnCaptionCostCategoryTopLevelCategoryTotalCostActual", resourceCulture);
            }
        }

        public static string ProgressItemColumnCaptionCostCategoryTopLevelCategoryTotalCostForecast {
            get {
                return ResourceManager.GetString("ProgressItemColumnCaptionCostCategoryTopLevelCategoryTotalCostForecast", resourceCulture);
            }
        }

        public static string ProgressItemColumnCaptionCostCategoryTopLevelCategoryTotalCostPlanned {
            get {
                return ResourceManager.GetString("ProgressItemColumnCaptionCostCategoryTopLevelCategoryTotalCostPlanned", resourceCulture);
            }
        }

        public static string ProgressItemDetailEntryDirect {
            get {
                return ResourceManager.GetString("ProgressItemDetailEntryDirect", resourceCulture);
            }
        }

        public static string ProgressItemDetailEntryTimesheet {
            get {
                return ResourceManager.GetString("ProgressItemDetailEntryTimesheet", resourceCulture);
            }
        }

        public static string ProgressItemDetailExpenseFactoryToString {
            get {
                return ResourceManager.GetString("ProgressItemDetailExpenseFactoryToString", resourceCulture);
            }
        }

        public static string ProgressItemDetailFactoryToString {
            get {
                return ResourceManager.GetString("ProgressItemDetailFactoryToString", resourceCulture);
            }
        }

        /// <summary>
        /// Validation message texts for progress item details. The date and period checks are
        /// performed by the validating code that displays them.
        /// </summary>
        public static string ProgressItemDetailValidateEmptyDate {
            get {
                return ResourceManager.GetString("ProgressItemDetailValidateEmptyDate", resourceCulture);
            }
        }

        public static string ProgressItemDetailValidatePeriodEnd {
            get {
                return ResourceManager.GetString("ProgressItemDetailValidatePeriodEnd", resourceCulture);
            }
        }

        public static string ProgressItemDetailValidatePeriodStart {
            get {
                return ResourceManager.GetString("ProgressItemDetailValidatePeriodStart", resourceCulture);
            }
        }

        public static string ProgressItemFactoryAccounts {
            get {
                return ResourceManager.GetString("ProgressItemFactoryAccounts", resourceCulture);
            }
        }

        public static string ProgressItemFactoryByAccounts {
            get {
                return ResourceManager.GetString("ProgressItemFactoryByAccounts", resourceCulture);
            }
        }

        public static string ProgressItemFactoryByCostItems {
            get {
                return ResourceManager.GetString("ProgressItemFactoryByCostItems", resourceCulture);
            }
        }

        public static string ProgressItemFactoryCbsCodes {
            get {
                return ResourceManager.GetString("ProgressItemFactoryCbsCodes", resourceCulture);
            }
        }

        public static string ProgressItemFactoryCostItems {
            get {
                return ResourceManager.GetString("ProgressItemFactoryCostItems", resourceCulture);
            }
        }

        /// <summary>
        /// The step and title texts for a progress display are fetched separately. Either one can
        /// be changed without affecting the other.
        /// </summary>
        public static string ProgressItemFactoryCreateDetailsProgressStep {
            get {
                return ResourceManager.GetString("ProgressItemFactoryCreateDetailsProgressStep", resourceCulture);
            }
        }

        public static string ProgressItemFactoryCreateDetailsProgressTitle {
            get {
                return ResourceManager.GetString("ProgressItemFactoryCreateDetailsProgressTitle", resourceCulture);
            }
        }

        public static string ProgressItemFactoryMissingAccounts {
            get {
                return ResourceManager.GetString("ProgressItemFactoryMissingAccounts", resourceCulture);
            }
        }

        public static string ProgressItemFactoryMissingCostItems {
            get {
                return ResourceManager.GetString("ProgressItemFactoryMissingCostItems", resourceCulture);
            }
        }

        public static string ProgressItemFactoryPhaseCodes {
            get {
                return ResourceManager.GetString("ProgressItemFactoryPhaseCodes", resourceCulture);
            }
        }

        public static string ProgressItemFactoryToString {
            get {
                return ResourceManager.GetString("ProgressItemFactoryToString", resourceCulture);
            }
        }

        public static string ProgressItemPlugForecastDriverStatusText {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastDriverStatusText", resourceCulture);
            }
        }

        public static string ProgressItemPlugForecastRegisterDialogSaveChanges {
            get {
                return ResourceManager.GetString("ProgressItemPlugForecastRegisterDialogSaveChanges", resourceCulture);
            }
        }

        public static string PromptActivateAlternateScenario {
            get {
                return ResourceManager.GetString("PromptActivateAlternateScenario", resourceCulture);
            }
        }

        /// <summary>
        /// A full prompt and a Short variant exist as two keys. Callers choose between them, and
        /// each needs its own translated value.
        /// </summary>
        public static string PromptActivatePBSChangesLog {
            get {
                return ResourceManager.GetString("PromptActivatePBSChangesLog", resourceCulture);
            }
        }

        public static string PromptActivatePBSChangesLogShort {
            get {
                return ResourceManager.GetString("PromptActivatePBSChangesLogShort", resourceCulture);
            }
        }

        public static string PromptClearFilter {
            get {
                return ResourceManager.GetString("PromptClearFilter", resourceCulture);
            }
        }
    }
}
