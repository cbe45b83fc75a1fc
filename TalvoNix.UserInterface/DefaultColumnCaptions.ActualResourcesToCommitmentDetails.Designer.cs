namespace TalvoNix.UserInterface {
    public partial class DefaultColumnCaptions {
        
        public static string ActualResources_IdentificationNumber {
            get {
                return ResourceManager.GetString("ActualResources_IdentificationNumber", resourceCulture);
            }
        }
        
        public static string ActualResources_IsActive {
            get {
                return ResourceManager.GetString("ActualResources_IsActive", resourceCulture);
            }
        }
        
        public static string ActualResources_LastChanged {
            get {
                return ResourceManager.GetString("ActualResources_LastChanged", resourceCulture);
            }
        }
        
        public static string ActualResources_LastChangedBy {
            get {
                return ResourceManager.GetString("ActualResources_LastChangedBy", resourceCulture);
            }
        }
        
        public static string ActualResources_Name {
            get {
                return ResourceManager.GetString("ActualResources_Name", resourceCulture);
            }
        }
        
        public static string ActualResources_Note {
            get {
                return ResourceManager.GetString("ActualResources_Note", resourceCulture);
            }
        }
        
        public static string ActualResources_OrganizationalCategoryUID {
            get {
                return ResourceManager.GetString("ActualResources_OrganizationalCategoryUID", resourceCulture);
            }
        }
        
        public static string ActualResources_PayrollCodeUID {
            get {
                return ResourceManager.GetString("ActualResources_PayrollCodeUID", resourceCulture);
            }
        }
        
        public static string ActualResources_ResourceFileUID {
            get {
                return ResourceManager.GetString("ActualResources_ResourceFileUID", resourceCulture);
            }
        }
        
        public static string ActualResources_ResourceUID {
            get {
                return ResourceManager.GetString("ActualResources_ResourceUID", resourceCulture);
            }
        }
        
        public static string ActualResources_TimesheetAddOn1UID {
            get {
                return ResourceManager.GetString("ActualResources_TimesheetAddOn1UID", resourceCulture);
            }
        }
        
        public static string ActualResources_TimesheetAddOn2UID {
            get {
                return ResourceManager.GetString("ActualResources_TimesheetAddOn2UID", resourceCulture);
            }
        }
        
        public static string ActualResources_TimesheetAddOn3UID {
            get {
                return ResourceManager.GetString("ActualResources_TimesheetAddOn3UID", resourceCulture);
            }
        }
        
        public static string ActualResources_UserAccountUID {
            get {
                return ResourceManager.GetString("ActualResources_UserAccountUID", resourceCulture);
            }
        }
        
        public static string ActualResources_UserTag1UID {
            get {
                return ResourceManager.GetString("ActualResources_UserTag1UID", resourceCulture);
            }
        }
        
        public static string ActualResources_UserTag2UID {
            get {
                return ResourceManager.GetString("ActualResources_UserTag2UID", resourceCulture);
            }
        }
        
        public static string ActualResources_UserTag3UID {
            get {
                return ResourceManager.GetString("ActualResources_UserTag3UID", resourceCulture);
            }
        }
        
        public static string ActualResources_WageZoneUID {
            get {
                return ResourceManager.GetString("ActualResources_WageZoneUID", resourceCulture);
            }
        }
        
        public static string AddCutLogs_AnswerDate {
            get {
                return ResourceManager.GetString("AddCutLogs_AnswerDate", resourceCulture);
            }
        }
        
        public static string AddCutLogs_ApprovedAmount {
            get {
                return ResourceManager.GetString("AddCutLogs_ApprovedAmount", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined1 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined1", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined10 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined10", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined11 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined11", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined12 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined12", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined13 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined13", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined14 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined14", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined15 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined15", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined2 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined2", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined3 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined3", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined4 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined4", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined5 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined5", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined6 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined6", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined7 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined7", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined8 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined8", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserDefined9 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserDefined9", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag1 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag1", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag10 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag10", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag11 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag11", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag12 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag12", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag13 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag13", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag14 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag14", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag15 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag15", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag16 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag16", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag17 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag17", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag18 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag18", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag19 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag19", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag2 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag2", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag20 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag20", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag21 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag21", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag22 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag22", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag23 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag23", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag24 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag24", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag25 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag25", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag3 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag3", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag4 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag4", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag5 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag5", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag6 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag6", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag7 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag7", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag8 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag8", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CBSUserTag9 {
            get {
                return ResourceManager.GetString("AddCutLogs_CBSUserTag9", resourceCulture);
            }
        }
        
        public static string AddCutLogs_ChangeAssignmentUID {
            get {
                return ResourceManager.GetString("AddCutLogs_ChangeAssignmentUID", resourceCulture);
            }
        }
        
        public static string AddCutLogs_ChangedAt {
            get {
                return ResourceManager.GetString("AddCutLogs_ChangedAt", resourceCulture);
            }
        }
        
        public static string AddCutLogs_ChangeDate {
            get {
                return ResourceManager.GetString("AddCutLogs_ChangeDate", resourceCulture);
            }
        }
        
        public static string AddCutLogs_ChangedBy {
            get {
                return ResourceManager.GetString("AddCutLogs_ChangedBy", resourceCulture);
            }
        }
        
        public static string AddCutLogs_ChangeOrderNumber {
            get {
                return ResourceManager.GetString("AddCutLogs_ChangeOrderNumber", resourceCulture);
            }
        }
        
        public static string AddCutLogs_ChangeStatusUID {
            get {
                return ResourceManager.GetString("AddCutLogs_ChangeStatusUID", resourceCulture);
            }
        }
        
        public static string AddCutLogs_CurrencyUID {
            get {
                return ResourceManager.GetString("AddCutLogs_CurrencyUID", resourceCulture);
            }
        }
        
        public static string AddCutLogs_DiffDirectCostBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_DiffDirectCostBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_DiffEquipHours {
            get {
                return ResourceManager.GetString("AddCutLogs_DiffEquipHours", resourceCulture);
            }
        }
        
        public static string AddCutLogs_DiffIndirectCostBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_DiffIndirectCostBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_DiffManHours {
            get {
                return ResourceManager.GetString("AddCutLogs_DiffManHours", resourceCulture);
            }
        }
        
        public static string AddCutLogs_DiffManHoursMaintenance {
            get {
                return ResourceManager.GetString("AddCutLogs_DiffManHoursMaintenance", resourceCulture);
            }
        }
        
        public static string AddCutLogs_DiffProfitBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_DiffProfitBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_DiffTargetPriceBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_DiffTargetPriceBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_DiffTotalCostBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_DiffTotalCostBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_DiffTotalManHours {
            get {
                return ResourceManager.GetString("AddCutLogs_DiffTotalManHours", resourceCulture);
            }
        }
        
        public static string AddCutLogs_JobStatus {
            get {
                return ResourceManager.GetString("AddCutLogs_JobStatus", resourceCulture);
            }
        }
        
        public static string AddCutLogs_NewDirectCostBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_NewDirectCostBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_NewEquipHours {
            get {
                return ResourceManager.GetString("AddCutLogs_NewEquipHours", resourceCulture);
            }
        }
        
        public static string AddCutLogs_NewIndirectCostBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_NewIndirectCostBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_NewManHours {
            get {
                return ResourceManager.GetString("AddCutLogs_NewManHours", resourceCulture);
            }
        }
        
        public static string AddCutLogs_NewManHoursMaintenance {
            get {
                return ResourceManager.GetString("AddCutLogs_NewManHoursMaintenance", resourceCulture);
            }
        }
        
        public static string AddCutLogs_NewProfitBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_NewProfitBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_NewPropertyValue {
            get {
                return ResourceManager.GetString("AddCutLogs_NewPropertyValue", resourceCulture);
            }
        }
        
        public static string AddCutLogs_NewTargetPriceBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_NewTargetPriceBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_NewTotalCostBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_NewTotalCostBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_NewTotalManHours {
            get {
                return ResourceManager.GetString("AddCutLogs_NewTotalManHours", resourceCulture);
            }
        }
        
        public static string AddCutLogs_Notes {
            get {
                return ResourceManager.GetString("AddCutLogs_Notes", resourceCulture);
            }
        }
        
        public static string AddCutLogs_OldDirectCostBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_OldDirectCostBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_OldEquipHours {
            get {
                return ResourceManager.GetString("AddCutLogs_OldEquipHours", resourceCulture);
            }
        }
        
        public static string AddCutLogs_OldIndirectCostBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_OldIndirectCostBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_OldManHours {
            get {
                return ResourceManager.GetString("AddCutLogs_OldManHours", resourceCulture);
            }
        }
        
        public static string AddCutLogs_OldManHoursMaintenance {
            get {
                return ResourceManager.GetString("AddCutLogs_OldManHoursMaintenance", resourceCulture);
            }
        }
        
        public static string AddCutLogs_OldProfitBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_OldProfitBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_OldPropertyValue {
            get {
                return ResourceManager.GetString("AddCutLogs_OldPropertyValue", resourceCulture);
            }
        }
        
        public static string AddCutLogs_OldTargetPriceBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_OldTargetPriceBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_OldTotalCostBilling {
            get {
                return ResourceManager.GetString("AddCutLogs_OldTotalCostBilling", resourceCulture);
            }
        }
        
        public static string AddCutLogs_OldTotalManHours {
            get {
                return ResourceManager.GetString("AddCutLogs_OldTotalManHours", resourceCulture);
            }
        }
        
        public static string AddCutLogs_Property {
            get {
                return ResourceManager.GetString("AddCutLogs_Property", resourceCulture);
            }
        }
        
        public static string AddCutLogs_RequestDate {
            get {
                return ResourceManager.GetString("AddCutLogs_RequestDate", resourceCulture);
            }
        }
        
        public static string AddCutLogs_TableName {
            get {
                return ResourceManager.GetString("AddCutLogs_TableName", resourceCulture);
            }
        }
        
        public static string AddCutLogs_UniqueDescriptor {
            get {
                return ResourceManager.GetString("AddCutLogs_UniqueDescriptor", resourceCulture);
            }
        }
        
        public static string AddCutLogs_UserTag1UID {
            get {
                return ResourceManager.GetString("AddCutLogs_UserTag1UID", resourceCulture);
            }
        }
        
        public static string AddCutLogs_UserTag2UID {
            get {
                return ResourceManager.GetString("AddCutLogs_UserTag2UID", resourceCulture);
            }
        }
        
        public static string AddCutLogs_UserTag3UID {
            get {
                return ResourceManager.GetString("AddCutLogs_UserTag3UID", resourceCulture);
            }
        }
        
        public static string Alternates_AlternateTotalCost {
            get {
                return ResourceManager.GetString("Alternates_AlternateTotalCost", resourceCulture);
            }
        }
        
        public static string Alternates_Code {
            get {
                return ResourceManager.GetString("Alternates_Code", resourceCulture);
            }
        }
        
        public static string Alternates_Description {
            get {
                return ResourceManager.GetString("Alternates_Description", resourceCulture);
            }
        }
        
        public static string Alternates_IsActive {
            get {
                return ResourceManager.GetString("Alternates_IsActive", resourceCulture);
            }
        }
        
        public static string Alternates_NetChangeTotalCost {
            get {
                return ResourceManager.GetString("Alternates_NetChangeTotalCost", resourceCulture);
            }
        }
        
        public static string Alternates_OverrideTotalCost {
            get {
                return ResourceManager.GetString("Alternates_OverrideTotalCost", resourceCulture);
            }
        }
        
        public static string AttachedFiles_Directory {
            get {
                return ResourceManager.GetString("AttachedFiles_Directory", resourceCulture);
            }
        }
        
        public static string AttachedFiles_FileName {
            get {
                return ResourceManager.GetString("AttachedFiles_FileName", resourceCulture);
            }
        }
        
        public static string AttachedFiles_FileSize {
            get {
                return ResourceManager.GetString("AttachedFiles_FileSize", resourceCulture);
            }
        }
        
        public static string AttachedFiles_FileType {
            get {
                return ResourceManager.GetString("AttachedFiles_FileType", resourceCulture);
            }
        }
        
        public static string AttachedFiles_Path {
            get {
                return ResourceManager.GetString("AttachedFiles_Path", resourceCulture);
            }
        }
        
        public static string Attachments_AttachedBy {
            get {
                return ResourceManager.GetString("Attachments_AttachedBy", resourceCulture);
            }
        }
        
        public static string Attachments_BusinessObjectDescriptor {
            get {
                return ResourceManager.GetString("Attachments_BusinessObjectDescriptor", resourceCulture);
            }
        }
        
        public static string Attachments_DateAttached {
            get {
                return ResourceManager.GetString("Attachments_DateAttached", resourceCulture);
            }
        }
        
        public static string Attachments_Description {
            get {
                return ResourceManager.GetString("Attachments_Description", resourceCulture);
            }
        }
        
        public static string Attachments_Directory {
            get {
                return ResourceManager.GetString("Attachments_Directory", resourceCulture);
            }
        }
        
        public static string Attachments_FactoryUID {
            get {
                return ResourceManager.GetString("Attachments_FactoryUID", resourceCulture);
            }
        }
        
        public static string Attachments_FileName {
            get {
                return ResourceManager.GetString("Attachments_FileName", resourceCulture);
            }
        }
        
        public static string Attachments_FileSize {
            get {
                return ResourceManager.GetString("Attachments_FileSize", resourceCulture);
            }
        }
        
        public static string Attachments_FileType {
            get {
                return ResourceManager.GetString("Attachments_FileType", resourceCulture);
            }
        }
        
        public static string Attachments_Path {
            get {
                return ResourceManager.GetString("Attachments_Path", resourceCulture);
            }
        }
        
        public static string Attachments_UserTag1UID {
            get {
                return ResourceManager.GetString("Attachments_UserTag1UID", resourceCulture);
            }
        }
        
        public static string Attachments_UserTag2UID {
            get {
                return ResourceManager.GetString("Attachments_UserTag2UID", resourceCulture);
            }
        }
        
        public static string Attachments_UserTag3UID {
            get {
                return ResourceManager.GetString("Attachments_UserTag3UID", resourceCulture);
            }
        }
        
        public static string Attachments_UserTag4UID {
            get {
                return ResourceManager.GetString("Attachments_UserTag4UID", resourceCulture);
            }
        }
        
        public static string Attachments_UserTag5UID {
            get {
                return ResourceManager.GetString("Attachments_UserTag5UID", resourceCulture);
            }
        }
        
        public static string BareDescriptions_Description {
            get {
                return ResourceManager.GetString("BareDescriptions_Description", resourceCulture);
            }
        }
        
        public static string BidWizardCostItems_Code {
            get {
                return ResourceManager.GetString("BidWizardCostItems_Code", resourceCulture);
            }
        }
        
        public static string BidWizardCostItems_Description {
            get {
                return ResourceManager.GetString("BidWizardCostItems_Description", resourceCulture);
            }
        }
        
        public static string BidWizardCostItems_Quantity {
            get {
                return ResourceManager.GetString("BidWizardCostItems_Quantity", resourceCulture);
            }
        }
        
        public static string BidWizardCostItems_Selected {
            get {
                return ResourceManager.GetString("BidWizardCostItems_Selected", resourceCulture);
            }
        }
        
        public static string BidWizardCostItems_Tag1Description {
            get {
                return ResourceManager.GetString("BidWizardCostItems_Tag1Description", resourceCulture);
            }
        }
        
        public static string BidWizardCostItems_Tag2Description {
            get {
                return ResourceManager.GetString("BidWizardCostItems_Tag2Description", resourceCulture);
            }
        }
        
        public static string BidWizardCostItems_Tag3Description {
            get {
                return ResourceManager.GetString("BidWizardCostItems_Tag3Description", resourceCulture);
            }
        }
        
        public static string BidWizardCostItems_Tag4Description {
            get {
                return ResourceManager.GetString("BidWizardCostItems_Tag4Description", resourceCulture);
            }
        }
        
        public static string BidWizardCostItems_Tag5Description {
            get {
                return ResourceManager.GetString("BidWizardCostItems_Tag5Description", resourceCulture);
            }
        }
        
        public static string BidWizardCostItems_UMName {
            get {
                return ResourceManager.GetString("BidWizardCostItems_UMName", resourceCulture);
            }
        }
        
        public static string BidWizardCostItems_WbsCode {
            get {
                return ResourceManager.GetString("BidWizardCostItems_WbsCode", resourceCulture);
            }
        }
        
        public static string BidWizardPayItems_Description {
            get {
                return ResourceManager.GetString("BidWizardPayItems_Description", resourceCulture);
            }
        }
        
        public static string BidWizardPayItems_ForecastQuantity {
            get {
                return ResourceManager.GetString("BidWizardPayItems_ForecastQuantity", resourceCulture);
            }
        }
        
        public static string BidWizardPayItems_LineID {
            get {
                return ResourceManager.GetString("BidWizardPayItems_LineID", resourceCulture);
            }
        }
        
        public static string BidWizardPayItems_PayItemID {
            get {
                return ResourceManager.GetString("BidWizardPayItems_PayItemID", resourceCulture);
            }
        }
        
        public static string BidWizardPayItems_PayQuantity {
            get {
                return ResourceManager.GetString("BidWizardPayItems_PayQuantity", resourceCulture);
            }
        }
        
        public static string BidWizardPayItems_PositionCode {
            get {
                return ResourceManager.GetString("BidWizardPayItems_PositionCode", resourceCulture);
            }
        }
        
        public static string BidWizardPayItems_Selected {
            get {
                return ResourceManager.GetString("BidWizardPayItems_Selected", resourceCulture);
            }
        }
        
        public static string BidWizardPayItems_Tag1Description {
            get {
                return ResourceManager.GetString("BidWizardPayItems_Tag1Description", resourceCulture);
            }
        }
        
        public static string BidWizardPayItems_Tag2Description {
            get {
                return ResourceManager.GetString("BidWizardPayItems_Tag2Description", resourceCulture);
            }
        }
        
        public static string BidWizardPayItems_Tag3Description {
            get {
                return ResourceManager.GetString("BidWizardPayItems_Tag3Description", resourceCulture);
            }
        }
        
        public static string BidWizardPayItems_UMName {
            get {
                return ResourceManager.GetString("BidWizardPayItems_UMName", resourceCulture);
            }
        }
        
        public static string BidWizardSubItems_CurrentCode {
            get {
                return ResourceManager.GetString("BidWizardSubItems_CurrentCode", resourceCulture);
            }
        }
        
        public static string BidWizardSubItems_CurrentDescription {
            get {
                return ResourceManager.GetString("BidWizardSubItems_CurrentDescription", resourceCulture);
            }
        }
        
        public static string BidWizardSubItems_CurrentQuantity {
            get {
                return ResourceManager.GetString("BidWizardSubItems_CurrentQuantity", resourceCulture);
            }
        }
        
        public static string BidWizardSubItems_CurrentUMName {
            get {
                return ResourceManager.GetString("BidWizardSubItems_CurrentUMName", resourceCulture);
            }
        }
        
        public static string BidWizardSubItems_CurrentWbsCode {
            get {
                return ResourceManager.GetString("BidWizardSubItems_CurrentWbsCode", resourceCulture);
            }
        }
        
        public static string BidWizardSubItems_SourceCode {
            get {
                return ResourceManager.GetString("BidWizardSubItems_SourceCode", resourceCulture);
            }
        }
        
        public static string BidWizardSubItems_SourceDescription {
            get {
                return ResourceManager.GetString("BidWizardSubItems_SourceDescription", resourceCulture);
            }
        }
        
        public static string BidWizardSubItems_SourceJob {
            get {
                return ResourceManager.GetString("BidWizardSubItems_SourceJob", resourceCulture);
            }
        }
        
        public static string BidWizardSubItems_SourceQuantity {
            get {
                return ResourceManager.GetString("BidWizardSubItems_SourceQuantity", resourceCulture);
            }
        }
        
        public static string BidWizardSubItems_SourceUMName {
            get {
                return ResourceManager.GetString("BidWizardSubItems_SourceUMName", resourceCulture);
            }
        }
        
        public static string BidWizardSubItems_SourceWbsCode {
            get {
                return ResourceManager.GetString("BidWizardSubItems_SourceWbsCode", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetails_AccountUID {
            get {
                return ResourceManager.GetString("BudgetChangeDetails_AccountUID", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetails_CostItemUID {
            get {
                return ResourceManager.GetString("BudgetChangeDetails_CostItemUID", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetails_CurrencyUID {
            get {
                return ResourceManager.GetString("BudgetChangeDetails_CurrencyUID", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetails_Description {
            get {
                return ResourceManager.GetString("BudgetChangeDetails_Description", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetails_ManHourChange {
            get {
                return ResourceManager.GetString("BudgetChangeDetails_ManHourChange", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetails_PhaseCode {
            get {
                return ResourceManager.GetString("BudgetChangeDetails_PhaseCode", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetails_QuantityChange {
            get {
                return ResourceManager.GetString("BudgetChangeDetails_QuantityChange", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetails_TotalBudgetChange {
            get {
                return ResourceManager.GetString("BudgetChangeDetails_TotalBudgetChange", resourceCulture);
            }
        }
        
        public static string BudgetChangeDetails_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("BudgetChangeDetails_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string Changes_ApprovedBy {
            get {
                return ResourceManager.GetString("Changes_ApprovedBy", resourceCulture);
            }
        }
        
        public static string Changes_ApprovedDate {
            get {
                return ResourceManager.GetString("Changes_ApprovedDate", resourceCulture);
            }
        }
        
        public static string Changes_ChangeID {
            get {
                return ResourceManager.GetString("Changes_ChangeID", resourceCulture);
            }
        }
        
        public static string Changes_ChangeStatus {
            get {
                return ResourceManager.GetString("Changes_ChangeStatus", resourceCulture);
            }
        }
        
        public static string Changes_ChangeType {
            get {
                return ResourceManager.GetString("Changes_ChangeType", resourceCulture);
            }
        }
        
        public static string Changes_CreateDate {
            get {
                return ResourceManager.GetString("Changes_CreateDate", resourceCulture);
            }
        }
        
        public static string Changes_Description {
            get {
                return ResourceManager.GetString("Changes_Description", resourceCulture);
            }
        }
        
        public static string Changes_Note {
            get {
                return ResourceManager.GetString("Changes_Note", resourceCulture);
            }
        }
        
        public static string Changes_UserDefined1 {
            get {
                return ResourceManager.GetString("Changes_UserDefined1", resourceCulture);
            }
        }
        
        public static string Changes_UserDefined2 {
            get {
                return ResourceManager.GetString("Changes_UserDefined2", resourceCulture);
            }
        }
        
        public static string Changes_UserDefined3 {
            get {
                return ResourceManager.GetString("Changes_UserDefined3", resourceCulture);
            }
        }
        
        public static string Changes_UserTag1UID {
            get {
                return ResourceManager.GetString("Changes_UserTag1UID", resourceCulture);
            }
        }
        
        public static string Changes_UserTag2UID {
            get {
                return ResourceManager.GetString("Changes_UserTag2UID", resourceCulture);
            }
        }
        
        public static string Changes_UserTag3UID {
            get {
                return ResourceManager.GetString("Changes_UserTag3UID", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_AsBuiltCost {
            get {
                return ResourceManager.GetString("CommitmentDetails_AsBuiltCost", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_Awarded {
            get {
                return ResourceManager.GetString("CommitmentDetails_Awarded", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_Code {
            get {
                return ResourceManager.GetString("CommitmentDetails_Code", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_CommitmentForecastVariance {
            get {
                return ResourceManager.GetString("CommitmentDetails_CommitmentForecastVariance", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_CommitmentForecastVariancePercent {
            get {
                return ResourceManager.GetString("CommitmentDetails_CommitmentForecastVariancePercent", resourceCulture);
            }
        }
        
        public static string CommitmentDetails_CommitmentVariance {
            get {
                return ResourceManager.GetString("CommitmentDetails_CommitmentVariance", resourceCulture);
            }
        }
    }
}
