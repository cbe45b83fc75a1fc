namespace TalvoNix.UserInterface
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class DefaultRibbonCaptions {
        
        /// <summary>
        /// Each property looks up its own key on every read and caches nothing, so a caption
        /// follows any later change to resourceCulture. The key string must match its entry in the
        /// resource file character for character. GetString returns null when no culture in the
        /// fallback chain has the key, so a renamed or deleted entry gives a null caption rather
        /// than an exception.
        /// </summary>
        public static string frmMainDialog_LibFoundationData {
            get {
                return ResourceManager.GetString("frmMainDialog_LibFoundationData", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibFuel {
            get {
                return ResourceManager.GetString("frmMainDialog_LibFuel", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibIndirectCostItems {
            get {
                return ResourceManager.GetString("frmMainDialog_LibIndirectCostItems", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibJobFinance {
            get {
                return ResourceManager.GetString("frmMainDialog_LibJobFinance", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibJobPricePercentAddon {
            get {
                return ResourceManager.GetString("frmMainDialog_LibJobPricePercentAddon", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibJobProperties {
            get {
                return ResourceManager.GetString("frmMainDialog_LibJobProperties", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibMinoritySetup {
            get {
                return ResourceManager.GetString("frmMainDialog_LibMinoritySetup", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibPayTerms {
            get {
                return ResourceManager.GetString("frmMainDialog_LibPayTerms", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibPrefs {
            get {
                return ResourceManager.GetString("frmMainDialog_LibPrefs", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibPricing {
            get {
                return ResourceManager.GetString("frmMainDialog_LibPricing", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "LibraryXxx" keys sit beside the shorter "LibXxx" keys above as separate entries.
        /// Changing the text of one leaves the other as it was.
        /// </summary>
        public static string frmMainDialog_LibraryActualResources {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryActualResources", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryACUR {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryACUR", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryAddressBook {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryAddressBook", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key from frmMainDialog_LibraryAddressBook, and the two can hold
        /// different text. Merging them would change whichever ribbon item reads this one.
        /// </summary>
        public static string frmMainDialog_LibraryAddressBook1 {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryAddressBook1", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryCostItemAssemblies {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryCostItemAssemblies", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryCostItemAssemblyTables {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryCostItemAssemblyTables", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryCostItemBidWizard {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryCostItemBidWizard", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryPublishedJobs {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryPublishedJobs", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryResourceAssembly {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryResourceAssembly", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryResourceRates {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryResourceRates", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryShiftRateCalculator {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryShiftRateCalculator", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryTimesheets {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryTimesheets", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryTrenchCalculator {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryTrenchCalculator", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibraryWBSView {
            get {
                return ResourceManager.GetString("frmMainDialog_LibraryWBSView", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbered variants (LibResChgLabor2, LibResEquipment2, LibResInstalledMat2) are keys
        /// in their own right, not fallbacks. If a numbered entry is missing, the lookup returns
        /// null instead of using the unnumbered caption.
        /// </summary>
        public static string frmMainDialog_LibResChgLabor {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResChgLabor", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResChgLabor2 {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResChgLabor2", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResConstSupplies {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResConstSupplies", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResEquipment {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResEquipment", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResEquipment2 {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResEquipment2", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResInstalledMach {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResInstalledMach", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResInstalledMat {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResInstalledMat", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResInstalledMat2 {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResInstalledMat2", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResRentalEq {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResRentalEq", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibResUnique {
            get {
                return ResourceManager.GetString("frmMainDialog_LibResUnique", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibSchedule {
            get {
                return ResourceManager.GetString("frmMainDialog_LibSchedule", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibSecurity {
            get {
                return ResourceManager.GetString("frmMainDialog_LibSecurity", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibSetupReports {
            get {
                return ResourceManager.GetString("frmMainDialog_LibSetupReports", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LibWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_LibWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LoadOutputSettings {
            get {
                return ResourceManager.GetString("frmMainDialog_LoadOutputSettings", resourceCulture);
            }
        }
        
        public static string frmMainDialog_LoadSavedViews {
            get {
                return ResourceManager.GetString("frmMainDialog_LoadSavedViews", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ManageSavedViews {
            get {
                return ResourceManager.GetString("frmMainDialog_ManageSavedViews", resourceCulture);
            }
        }
        
        public static string frmMainDialog_MinimizeAll {
            get {
                return ResourceManager.GetString("frmMainDialog_MinimizeAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MsProject* and Primavera* captions are plain strings for menu items. Nothing in this
        /// class links them to the external scheduling tools.
        /// </summary>
        public static string frmMainDialog_MsProjectMenuExportProjectFile {
            get {
                return ResourceManager.GetString("frmMainDialog_MsProjectMenuExportProjectFile", resourceCulture);
            }
        }
        
        public static string frmMainDialog_MsProjectMenuOpenProject {
            get {
                return ResourceManager.GetString("frmMainDialog_MsProjectMenuOpenProject", resourceCulture);
            }
        }
        
        public static string frmMainDialog_MsProjectMenuUpdateEstimate {
            get {
                return ResourceManager.GetString("frmMainDialog_MsProjectMenuUpdateEstimate", resourceCulture);
            }
        }
        
        public static string frmMainDialog_MsProjectMenuUpdateProject {
            get {
                return ResourceManager.GetString("frmMainDialog_MsProjectMenuUpdateProject", resourceCulture);
            }
        }
        
        public static string frmMainDialog_OpenJob {
            get {
                return ResourceManager.GetString("frmMainDialog_OpenJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_OpenJobWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_OpenJobWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_OpenLibrary {
            get {
                return ResourceManager.GetString("frmMainDialog_OpenLibrary", resourceCulture);
            }
        }
        
        public static string frmMainDialog_OpenLibraryWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_OpenLibraryWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_OutputSettings {
            get {
                return ResourceManager.GetString("frmMainDialog_OutputSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys here keep the casing they were stored with, for example "payItemReports" beside
        /// "PrintReports"-style names. Resource name lookup is case-sensitive by default, so
        /// changing the case of the key breaks the lookup.
        /// </summary>
        public static string frmMainDialog_payItemReports {
            get {
                return ResourceManager.GetString("frmMainDialog_payItemReports", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "PH" prefix is part of the stored key name and is used as it stands.
        /// </summary>
        public static string frmMainDialog_PHBlockSelect {
            get {
                return ResourceManager.GetString("frmMainDialog_PHBlockSelect", resourceCulture);
            }
        }
        
        public static string frmMainDialog_PHHelpContents {
            get {
                return ResourceManager.GetString("frmMainDialog_PHHelpContents", resourceCulture);
            }
        }
        
        public static string frmMainDialog_PHOpenLibrary {
            get {
                return ResourceManager.GetString("frmMainDialog_PHOpenLibrary", resourceCulture);
            }
        }
        
        public static string frmMainDialog_PrepareCoverSheet {
            get {
                return ResourceManager.GetString("frmMainDialog_PrepareCoverSheet", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Edit and Label captions for the alternate scenario are separate entries, so changing
        /// one leaves the other unchanged.
        /// </summary>
        public static string frmMainDialog_PricingAltScenarioEdit {
            get {
                return ResourceManager.GetString("frmMainDialog_PricingAltScenarioEdit", resourceCulture);
            }
        }
        
        public static string frmMainDialog_PricingAltScenarioLabel {
            get {
                return ResourceManager.GetString("frmMainDialog_PricingAltScenarioLabel", resourceCulture);
            }
        }
        
        public static string frmMainDialog_PrimaveraMenuUpdateEstimate {
            get {
                return ResourceManager.GetString("frmMainDialog_PrimaveraMenuUpdateEstimate", resourceCulture);
            }
        }
        
        public static string frmMainDialog_PrimaveraMenuUpdatePrimavera {
            get {
                return ResourceManager.GetString("frmMainDialog_PrimaveraMenuUpdatePrimavera", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ProcessEstimate* and ProcessJob* keys are separate from the Lib* captions of similar
        /// meaning. Editing one set of texts does not change the other.
        /// </summary>
        public static string frmMainDialog_ProcessEstimateIndirectCost {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessEstimateIndirectCost", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessEstimateIndirectCostItems {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessEstimateIndirectCostItems", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessEstimateJobFinance {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessEstimateJobFinance", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessEstimateJobPricePercentAddon {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessEstimateJobPricePercentAddon", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessEstimateJobPrimeBond {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessEstimateJobPrimeBond", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alternates, Alternates2 and Alternates3 are three independent entries, and each needs
        /// its own translation in every culture file.
        /// </summary>
        public static string frmMainDialog_ProcessJobAlternates {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobAlternates", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobAlternates2 {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobAlternates2", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobAlternates3 {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobAlternates3", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobBenchmarking {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobBenchmarking", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobCashFlow {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobCashFlow", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobEquipmentMaintenance {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobEquipmentMaintenance", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobFolderTags {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobFolderTags", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobFuel {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobFuel", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobMinoritySetup {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobMinoritySetup", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key from ProcessJobMinoritySetup. Only the suffix tells the two
        /// apart.
        /// </summary>
        public static string frmMainDialog_ProcessJobMinoritySetup1 {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobMinoritySetup1", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobPayTerms {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobPayTerms", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobPricing {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobPricing", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key from ProcessJobPricing. Only the suffix tells the two apart.
        /// </summary>
        public static string frmMainDialog_ProcessJobPricing1 {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobPricing1", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobSchedule {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobSchedule", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessJobSecurity {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessJobSecurity", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessPropertiesJobPrefs {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessPropertiesJobPrefs", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ProcessSetupFoundationSetupData {
            get {
                return ResourceManager.GetString("frmMainDialog_ProcessSetupFoundationSetupData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The QAT* keys hold their own captions. They do not fall back to the similarly named
        /// ribbon captions such as OpenJob or SaveJob.
        /// </summary>
        public static string frmMainDialog_QATBidWizard {
            get {
                return ResourceManager.GetString("frmMainDialog_QATBidWizard", resourceCulture);
            }
        }
        
        public static string frmMainDialog_QATCreateJobSnapshot {
            get {
                return ResourceManager.GetString("frmMainDialog_QATCreateJobSnapshot", resourceCulture);
            }
        }
        
        public static string frmMainDialog_QATHelpContents {
            get {
                return ResourceManager.GetString("frmMainDialog_QATHelpContents", resourceCulture);
            }
        }
        
        public static string frmMainDialog_QATNewJob {
            get {
                return ResourceManager.GetString("frmMainDialog_QATNewJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_QATOpenJob {
            get {
                return ResourceManager.GetString("frmMainDialog_QATOpenJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_QATSaveJob {
            get {
                return ResourceManager.GetString("frmMainDialog_QATSaveJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_QuoteRegister {
            get {
                return ResourceManager.GetString("frmMainDialog_QuoteRegister", resourceCulture);
            }
        }
        
        /// <summary>
        /// "quoteReports" and "QuoteRegister" differ in their leading case as well as in their
        /// words. The key must be kept exactly as written.
        /// </summary>
        public static string frmMainDialog_quoteReports {
            get {
                return ResourceManager.GetString("frmMainDialog_quoteReports", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportExternal {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportExternal", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ReportExternalCustomize {
            get {
                return ResourceManager.GetString("frmMainDialog_ReportExternalCustomize", resourceCulture);
            }
        }
        
        public static string frmMainDialog_RestoreAll {
            get {
                return ResourceManager.GetString("frmMainDialog_RestoreAll", resourceCulture);
            }
        }
        
        public static string frmMainDialog_RFQRegister {
            get {
                return ResourceManager.GetString("frmMainDialog_RFQRegister", resourceCulture);
            }
        }
        
        /// <summary>
        /// The rp* keys hold page-level captions, and grp* keys in the job progress dialogs hold
        /// group captions. A null from a missing entry leaves that page or group with no text.
        /// </summary>
        public static string frmMainDialog_rpEstimate {
            get {
                return ResourceManager.GetString("frmMainDialog_rpEstimate", resourceCulture);
            }
        }
        
        public static string frmMainDialog_rpExec {
            get {
                return ResourceManager.GetString("frmMainDialog_rpExec", resourceCulture);
            }
        }
        
        public static string frmMainDialog_rpFile {
            get {
                return ResourceManager.GetString("frmMainDialog_rpFile", resourceCulture);
            }
        }
        
        public static string frmMainDialog_rpIntegrations {
            get {
                return ResourceManager.GetString("frmMainDialog_rpIntegrations", resourceCulture);
            }
        }
        
        public static string frmMainDialog_rpLibraryEstimate {
            get {
                return ResourceManager.GetString("frmMainDialog_rpLibraryEstimate", resourceCulture);
            }
        }
        
        public static string frmMainDialog_rpLibraryExec {
            get {
                return ResourceManager.GetString("frmMainDialog_rpLibraryExec", resourceCulture);
            }
        }
        
        public static string frmMainDialog_rpLibrarySetup {
            get {
                return ResourceManager.GetString("frmMainDialog_rpLibrarySetup", resourceCulture);
            }
        }
        
        public static string frmMainDialog_rpPayItem {
            get {
                return ResourceManager.GetString("frmMainDialog_rpPayItem", resourceCulture);
            }
        }
        
        public static string frmMainDialog_rpQuote {
            get {
                return ResourceManager.GetString("frmMainDialog_rpQuote", resourceCulture);
            }
        }
        
        public static string frmMainDialog_rpSetup {
            get {
                return ResourceManager.GetString("frmMainDialog_rpSetup", resourceCulture);
            }
        }
        
        public static string frmMainDialog_rpTools {
            get {
                return ResourceManager.GetString("frmMainDialog_rpTools", resourceCulture);
            }
        }
        
        public static string frmMainDialog_SavedViews {
            get {
                return ResourceManager.GetString("frmMainDialog_SavedViews", resourceCulture);
            }
        }
        
        public static string frmMainDialog_SaveJob {
            get {
                return ResourceManager.GetString("frmMainDialog_SaveJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_SaveOutputSettings {
            get {
                return ResourceManager.GetString("frmMainDialog_SaveOutputSettings", resourceCulture);
            }
        }
        
        public static string frmMainDialog_SaveSavedViews {
            get {
                return ResourceManager.GetString("frmMainDialog_SaveSavedViews", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Settings {
            get {
                return ResourceManager.GetString("frmMainDialog_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        /// "setupReports" is a separate key from "LibSetupReports", and each must keep its own
        /// casing.
        /// </summary>
        public static string frmMainDialog_setupReports {
            get {
                return ResourceManager.GetString("frmMainDialog_setupReports", resourceCulture);
            }
        }
        
        public static string frmMainDialog_snapshotsManage {
            get {
                return ResourceManager.GetString("frmMainDialog_snapshotsManage", resourceCulture);
            }
        }
        
        public static string frmMainDialog_TemplateJobArchive {
            get {
                return ResourceManager.GetString("frmMainDialog_TemplateJobArchive", resourceCulture);
            }
        }
        
        public static string frmMainDialog_TemplateJobRestore {
            get {
                return ResourceManager.GetString("frmMainDialog_TemplateJobRestore", resourceCulture);
            }
        }
        
        public static string frmMainDialog_templatesManage {
            get {
                return ResourceManager.GetString("frmMainDialog_templatesManage", resourceCulture);
            }
        }
        
        public static string frmMainDialog_Titles {
            get {
                return ResourceManager.GetString("frmMainDialog_Titles", resourceCulture);
            }
        }
        
        public static string frmMainDialog_TitlesLoad {
            get {
                return ResourceManager.GetString("frmMainDialog_TitlesLoad", resourceCulture);
            }
        }
        
        public static string frmMainDialog_TitlesSave {
            get {
                return ResourceManager.GetString("frmMainDialog_TitlesSave", resourceCulture);
            }
        }
        
        public static string frmMainDialog_TogglePayItemLocked {
            get {
                return ResourceManager.GetString("frmMainDialog_TogglePayItemLocked", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToggleTrackingChanges {
            get {
                return ResourceManager.GetString("frmMainDialog_ToggleTrackingChanges", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsCreateOriginalBudget {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsCreateOriginalBudget", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsPublishToJobTracking {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsPublishToJobTracking", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsPublishToWarehouse {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsPublishToWarehouse", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsRefreshUsersGroups {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsRefreshUsersGroups", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsRemoveOriginalBudget {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsRemoveOriginalBudget", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsResetCache {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsResetCache", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsShowUsersInJob {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsShowUsersInJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsSystemBackup {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsSystemBackup", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsSystemRestore {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsSystemRestore", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsUnpublishToJobTracking {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsUnpublishToJobTracking", resourceCulture);
            }
        }
        
        public static string frmMainDialog_ToolsUnpublishToWarehouse {
            get {
                return ResourceManager.GetString("frmMainDialog_ToolsUnpublishToWarehouse", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateAllJobsFromWorkbooks {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateAllJobsFromWorkbooks", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateAllLinks {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateAllLinks", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateCurrentJobFromWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateCurrentJobFromWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateLibraryFromWorkbook {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateLibraryFromWorkbook", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateWorkbookFromCurrentJob {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateWorkbookFromCurrentJob", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateWorkbookFromLibrary {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateWorkbookFromLibrary", resourceCulture);
            }
        }
        
        public static string frmMainDialog_UpdateWorkbooksFromAllJobs {
            get {
                return ResourceManager.GetString("frmMainDialog_UpdateWorkbooksFromAllJobs", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowCascade {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowCascade", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowCloseAll {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowCloseAll", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowNavigator {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowNavigator", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowNewMainForm {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowNewMainForm", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled "Horizonal". The property name and the resource entry must both stay
        /// spelled this way, because correcting only one of them makes GetString return null.
        /// </summary>
        public static string frmMainDialog_WindowTileHorizonal {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowTileHorizonal", resourceCulture);
            }
        }
        
        public static string frmMainDialog_WindowTileVertical {
            get {
                return ResourceManager.GetString("frmMainDialog_WindowTileVertical", resourceCulture);
            }
        }
        
        /// <summary>
        /// The JobProgressDetailRecordDialog_* keys mirror the JobProgressRecordDialog_* keys
        /// further down but are stored separately. Each dialog needs its own entries in every
        /// culture file.
        /// </summary>
        public static string JobProgressDetailRecordDialog_EditCopy {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_EditCut {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_EditCut", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_EditDelete {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_EditFillDown {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_EditNew {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_EditNew", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_EditOpen {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_EditPaste {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_grpEdit {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_grpEdit", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        /// <summary>
        /// NewExpense exists only for the detail-record dialog. The record dialog uses
        /// NewDirectEntry instead.
        /// </summary>
        public static string JobProgressDetailRecordDialog_NewExpense {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_NewExpense", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_rpActions", resourceCulture);
            }
        }
        
        public static string JobProgressDetailRecordDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("JobProgressDetailRecordDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_EditCopy {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_EditCopy", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_EditCut {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_EditCut", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_EditDelete {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_EditDelete", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_EditFillDown {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_EditFillDown", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_EditNew {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_EditNew", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_EditOpen {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_EditOpen", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_EditPaste {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_EditPaste", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_grpEdit {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_grpEdit", resourceCulture);
            }
        }
        
        /// <summary>
        /// The grpView group and its View* captions exist only for the record dialog, not for the
        /// detail-record dialog.
        /// </summary>
        public static string JobProgressRecordDialog_grpView {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_grpView", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_grpWorkbook {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_grpWorkbook", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_NewDirectEntry {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_NewDirectEntry", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_rpActions {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_rpActions", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_ViewCurrentBudget {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_ViewCurrentBudget", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_ViewCurrentEstimate {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_ViewCurrentEstimate", resourceCulture);
            }
        }
        
        public static string JobProgressRecordDialog_ViewDB {
            get {
                return ResourceManager.GetString("JobProgressRecordDialog_ViewDB", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the only JobProgressRegisterDialog key in this class.
        /// </summary>
        public static string JobProgressRegisterDialog_CollapseAllSubordinates {
            get {
                return ResourceManager.GetString("JobProgressRegisterDialog_CollapseAllSubordinates", resourceCulture);
            }
        }
    }
}
