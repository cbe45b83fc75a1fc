namespace TalvoNix.UserInterface {
    public partial class DefaultColumnCaptions {
        
        public static string CostItemAddOns_LastChanged {
            get {
                return ResourceManager.GetString("CostItemAddOns_LastChanged", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_LastChangedBy {
            get {
                return ResourceManager.GetString("CostItemAddOns_LastChangedBy", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_RangeFrom {
            get {
                return ResourceManager.GetString("CostItemAddOns_RangeFrom", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_RangeTo {
            get {
                return ResourceManager.GetString("CostItemAddOns_RangeTo", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_TotalCost {
            get {
                return ResourceManager.GetString("CostItemAddOns_TotalCost", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_TotalCostBilling {
            get {
                return ResourceManager.GetString("CostItemAddOns_TotalCostBilling", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_TotalEquipHours {
            get {
                return ResourceManager.GetString("CostItemAddOns_TotalEquipHours", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_TotalManHours {
            get {
                return ResourceManager.GetString("CostItemAddOns_TotalManHours", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_UserTag1UID {
            get {
                return ResourceManager.GetString("CostItemAddOns_UserTag1UID", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_UserTag2UID {
            get {
                return ResourceManager.GetString("CostItemAddOns_UserTag2UID", resourceCulture);
            }
        }
        
        public static string CostItemAddOns_UserTag3UID {
            get {
                return ResourceManager.GetString("CostItemAddOns_UserTag3UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_Code {
            get {
                return ResourceManager.GetString("CostItemAssemblies_Code", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_CurrencyUID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_CurrencyUID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_DataSource {
            get {
                return ResourceManager.GetString("CostItemAssemblies_DataSource", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_DefaultQuantity {
            get {
                return ResourceManager.GetString("CostItemAssemblies_DefaultQuantity", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_DefaultTotalCost {
            get {
                return ResourceManager.GetString("CostItemAssemblies_DefaultTotalCost", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_DefaultUnitCost {
            get {
                return ResourceManager.GetString("CostItemAssemblies_DefaultUnitCost", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_Description {
            get {
                return ResourceManager.GetString("CostItemAssemblies_Description", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_GeographicAreaUID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_GeographicAreaUID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_LastChanged {
            get {
                return ResourceManager.GetString("CostItemAssemblies_LastChanged", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_LastChangedBy {
            get {
                return ResourceManager.GetString("CostItemAssemblies_LastChangedBy", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_Notes {
            get {
                return ResourceManager.GetString("CostItemAssemblies_Notes", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_OrganizationalCategoryUID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_OrganizationalCategoryUID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_ResourceFileUID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_ResourceFileUID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UnitOfMeasureUID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UnitOfMeasureUID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserDefined1 {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserDefined1", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserDefined10 {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserDefined10", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserDefined2 {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserDefined2", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserDefined3 {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserDefined3", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserDefined4 {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserDefined4", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserDefined5 {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserDefined5", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserDefined6 {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserDefined6", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserDefined7 {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserDefined7", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserDefined8 {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserDefined8", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserDefined9 {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserDefined9", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserTag10UID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserTag10UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserTag1UID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserTag1UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserTag2UID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserTag2UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserTag3UID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserTag3UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserTag4UID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserTag4UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserTag5UID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserTag5UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserTag6UID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserTag6UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserTag7UID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserTag7UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserTag8UID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserTag8UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_UserTag9UID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_UserTag9UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblies_WageZoneUID {
            get {
                return ResourceManager.GetString("CostItemAssemblies_WageZoneUID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculations_DefaultResultDataTypeText {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculations_DefaultResultDataTypeText", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculations_DefaultResultText {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculations_DefaultResultText", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculations_Description {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculations_Description", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculations_Formula {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculations_Formula", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculations_Name {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculations_Name", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculations_UserDefined1 {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculations_UserDefined1", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculations_UserDefined2 {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculations_UserDefined2", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculations_UserDefined3 {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculations_UserDefined3", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculations_UserTag1UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculations_UserTag1UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculations_UserTag2UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculations_UserTag2UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyCalculations_UserTag3UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyCalculations_UserTag3UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentCalculations_CostItemSubAssemblyCode {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentCalculations_CostItemSubAssemblyCode", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentCalculations_Description {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentCalculations_Description", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentCalculations_Formula {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentCalculations_Formula", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentCalculations_IsVisible {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentCalculations_IsVisible", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentCalculations_Name {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentCalculations_Name", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentCalculations_ResultText {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentCalculations_ResultText", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentCalculations_UserDefined1 {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentCalculations_UserDefined1", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentCalculations_UserDefined2 {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentCalculations_UserDefined2", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentCalculations_UserDefined3 {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentCalculations_UserDefined3", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentCalculations_UserTag1UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentCalculations_UserTag1UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentCalculations_UserTag2UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentCalculations_UserTag2UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentCalculations_UserTag3UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentCalculations_UserTag3UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_CostItemSubAssemblyCode {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_CostItemSubAssemblyCode", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_Description {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_Description", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_DisplayOrder {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_DisplayOrder", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_Formula {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_Formula", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_IsVisible {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_IsVisible", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_Name {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_Name", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_UserDefined1 {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_UserDefined1", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_UserDefined2 {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_UserDefined2", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_UserDefined3 {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_UserDefined3", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_UserTag1UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_UserTag1UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_UserTag2UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_UserTag2UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_UserTag3UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_UserTag3UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_Value {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_Value", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmploymentInputs_VisibilityCondition {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmploymentInputs_VisibilityCondition", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyEmployments_CostItemAssemblyCode {
            get {
                return ResourceManager.GetString("CostItemAssemblyEmployments_CostItemAssemblyCode", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_DefaultDataTypeText {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_DefaultDataTypeText", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_DefaultIsVisible {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_DefaultIsVisible", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_DefaultValue {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_DefaultValue", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_Description {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_Description", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_DisplayOrder {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_DisplayOrder", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_InputTypeText {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_InputTypeText", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_MaximumValue {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_MaximumValue", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_MinimumValue {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_MinimumValue", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_Name {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_Name", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_TableReference {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_TableReference", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_UserDefined1 {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_UserDefined1", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_UserDefined2 {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_UserDefined2", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_UserDefined3 {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_UserDefined3", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_UserTag1UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_UserTag1UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_UserTag2UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_UserTag2UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_UserTag3UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_UserTag3UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_ValidationText {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_ValidationText", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_ValidationTypeText {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_ValidationTypeText", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyInputs_VisibilityCondition {
            get {
                return ResourceManager.GetString("CostItemAssemblyInputs_VisibilityCondition", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableColumns_ColumnTypeText {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumns_ColumnTypeText", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableColumns_CostItemAssemblyTableUID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumns_CostItemAssemblyTableUID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableColumns_Description {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumns_Description", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableColumns_DisplayOrder {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumns_DisplayOrder", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableColumns_IsSort {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumns_IsSort", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableColumns_IsUniqueKey {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumns_IsUniqueKey", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableColumns_IsVisible {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumns_IsVisible", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTableColumns_Name {
            get {
                return ResourceManager.GetString("CostItemAssemblyTableColumns_Name", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_Code {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_Code", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_Description {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_Description", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_GeographicAreaUID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_GeographicAreaUID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_LastChanged {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_LastChanged", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_LastChangedBy {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_LastChangedBy", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_Notes {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_Notes", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_OrganizationalCategoryUID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_OrganizationalCategoryUID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_ResourceFileUID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_ResourceFileUID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserDefined1 {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserDefined1", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserDefined10 {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserDefined10", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserDefined2 {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserDefined2", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserDefined3 {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserDefined3", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserDefined4 {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserDefined4", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserDefined5 {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserDefined5", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserDefined6 {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserDefined6", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserDefined7 {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserDefined7", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserDefined8 {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserDefined8", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserDefined9 {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserDefined9", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserTag10UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserTag10UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserTag1UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserTag1UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserTag2UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserTag2UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserTag3UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserTag3UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserTag4UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserTag4UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserTag5UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserTag5UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserTag6UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserTag6UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserTag7UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserTag7UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserTag8UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserTag8UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_UserTag9UID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_UserTag9UID", resourceCulture);
            }
        }
        
        public static string CostItemAssemblyTables_WageZoneUID {
            get {
                return ResourceManager.GetString("CostItemAssemblyTables_WageZoneUID", resourceCulture);
            }
        }
        
        public static string CostItemDataPoints_DataPointTypeText {
            get {
                return ResourceManager.GetString("CostItemDataPoints_DataPointTypeText", resourceCulture);
            }
        }
        
        public static string CostItemDataPoints_Date {
            get {
                return ResourceManager.GetString("CostItemDataPoints_Date", resourceCulture);
            }
        }
        
        public static string CostItemDataPoints_IsIncluded {
            get {
                return ResourceManager.GetString("CostItemDataPoints_IsIncluded", resourceCulture);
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
        
        public static string CostItemNotes_Text {
            get {
                return ResourceManager.GetString("CostItemNotes_Text", resourceCulture);
            }
        }
        
        public static string CostItemProgress_PeriodStart {
            get {
                return ResourceManager.GetString("CostItemProgress_PeriodStart", resourceCulture);
            }
        }
        
        public static string CostItemProgress_TimesheetNumber {
            get {
                return ResourceManager.GetString("CostItemProgress_TimesheetNumber", resourceCulture);
            }
        }
        
        public static string CostItemProgress_Week {
            get {
                return ResourceManager.GetString("CostItemProgress_Week", resourceCulture);
            }
        }
        
        public static string CostItems_ActualFinish {
            get {
                return ResourceManager.GetString("CostItems_ActualFinish", resourceCulture);
            }
        }
        
        public static string CostItems_ActualStart {
            get {
                return ResourceManager.GetString("CostItems_ActualStart", resourceCulture);
            }
        }
        
        public static string CostItems_AllocationQuantity {
            get {
                return ResourceManager.GetString("CostItems_AllocationQuantity", resourceCulture);
            }
        }
        
        public static string CostItems_AllocationSourceCostItemText {
            get {
                return ResourceManager.GetString("CostItems_AllocationSourceCostItemText", resourceCulture);
            }
        }
        
        public static string CostItems_AllocationTotalCost {
            get {
                return ResourceManager.GetString("CostItems_AllocationTotalCost", resourceCulture);
            }
        }
        
        public static string CostItems_AllowAsBuiltChoice {
            get {
                return ResourceManager.GetString("CostItems_AllowAsBuiltChoice", resourceCulture);
            }
        }
        
        public static string CostItems_AlternateDescription {
            get {
                return ResourceManager.GetString("CostItems_AlternateDescription", resourceCulture);
            }
        }
        
        public static string CostItems_AlternateUID {
            get {
                return ResourceManager.GetString("CostItems_AlternateUID", resourceCulture);
            }
        }
        
        public static string CostItems_AttachmentsCount {
            get {
                return ResourceManager.GetString("CostItems_AttachmentsCount", resourceCulture);
            }
        }
        
        public static string CostItems_Awardee {
            get {
                return ResourceManager.GetString("CostItems_Awardee", resourceCulture);
            }
        }
        
        public static string CostItems_BenchmarkLastUpdated {
            get {
                return ResourceManager.GetString("CostItems_BenchmarkLastUpdated", resourceCulture);
            }
        }
    }
}
