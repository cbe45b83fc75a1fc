#pragma warning disable 1591

namespace TalvoNix.UserInterface
{
    public partial class DefaultRibbonCaptions
    {
        public static string CostItemRegisterDialog_FilterQuotes
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterQuotes", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_FilterRelations
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterRelations", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_FilterResource
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterResource", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_FilterResourceAccount
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterResourceAccount", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_FilterResourcesWithWastePercentage
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterResourcesWithWastePercentage", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_FilterResourceType
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_FilterResourceType", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_grpBatchOperations
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_grpBatchOperations", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_grpCostItemAssemblies
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_grpCostItemAssemblies", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_grpDataSource
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_grpDataSource", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_grpEdit
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_grpEdit", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_grpInsert
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_grpInsert", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_grpPrint
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_grpPrint", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_grpSchedule
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_grpSchedule", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_grpTools
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_grpTools", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_grpView
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_grpView", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_grpWorkbook
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_grpWorkbook", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_ImportUpdateCBS
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_ImportUpdateCBS", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_Indent
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_Indent", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_Insert
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_Insert", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_InsertAssembly
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_InsertAssembly", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_InsertCostItemAssembly
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_InsertCostItemAssembly", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_InsertCostItemAssemblySubordinate
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_InsertCostItemAssemblySubordinate", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_InsertDependentCostItem
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_InsertDependentCostItem", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_InsertResource
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_InsertResource", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_InsertSubordinate
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_InsertSubordinate", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_Integrations
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_Integrations", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_IsTreeFilterActive
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_IsTreeFilterActive", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_LinkToExcel
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_LinkToExcel", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_LinkToExcelMany
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_MC2
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_MC2", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_MergeCostItems
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_MergeCostItems", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_OnCenterDataSource
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_OnCenterDataSource", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_OpenHaulCalculator
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_OpenHaulCalculator", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_Outdent
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_Outdent", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_Placeholder
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_Placeholder", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_PreviewReport
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_PreviewReport", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_PrintReport
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_PrintReport", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_RefreshBenchmarks
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_RefreshBenchmarks", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_Remove
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_Remove", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_RemoveAssembly
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_RemoveAssembly", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_RemoveResource
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_RemoveResource", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_RollUpQuantities
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_RollUpQuantities", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_rpAction
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_rpAction", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_rpAction2
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_rpAction2", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_Schedule
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_Schedule", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_ShowSubtotalCalculator
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_ShowSubtotalCalculator", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_Split
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_Split", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_SplitByCostType
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_SplitByCostType", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_Swap
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_Swap", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_SwapAssembly
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_SwapAssembly", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_SwapResource
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_SwapResource", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_ToggleIsQuantityFlagActive
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_ToggleIsQuantityFlagActive", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_ToggleSuspended
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_ToggleSuspended", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_Unassign
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_Unassign", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_UnlinkFromExcel
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_Unschedule
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_Unschedule", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_Update
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_Update", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_UpdateAssemblies
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_UpdateAssemblies", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_UpdateUniqueAssemblies
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_UpdateUniqueAssemblies", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_ViewCloseAllLevels
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_ViewCloseAllLevels", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_ViewOpenAllLevels
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_ViewOpenAllLevels", resourceCulture);
            }
        }

        public static string CostItemRegisterDialog_ViewOpenClose
        {
            get
            {
                return ResourceManager.GetString("CostItemRegisterDialog_ViewOpenClose", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_AddQuote
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_AddQuote", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_BreakCostItemAssemblyLink
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_BreakCostItemAssemblyLink", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_CalculatePlugDays
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_CalculatePlugDays", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_EditCopy
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_EditCopy", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_EditCostItemAssemblyEmployment
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_EditCostItemAssemblyEmployment", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_EditCut
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_EditCut", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_EditDelete
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_EditDelete", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_EditFillDown
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_EditFillDown", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_EditNew
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_EditNew", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_EditOpen
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_EditOpen", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_EditPaste
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_EditPaste", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_grpEdit
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_grpEdit", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_grpTools
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_grpTools", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_grpView
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_grpView", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_grpWorkbook
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_grpWorkbook", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_Indent
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_Indent", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_Insert
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_Insert", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_InsertAssembly
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_InsertAssembly", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_InsertCostItemAssembly
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_InsertCostItemAssembly", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_InsertCostItemAssemblySubordinate
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_InsertCostItemAssemblySubordinate", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_InsertDependentCostItem
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_InsertDependentCostItem", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_InsertResource
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_InsertResource", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_InsertSubordinate
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_InsertSubordinate", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_LinkToExcel
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_LinkToExcel", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_LinkToExcelMany
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_LinkToExcelMany", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_Outdent
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_Outdent", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_RemoveAssembly
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_RemoveAssembly", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_RemoveResource
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_RemoveResource", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_rpActions
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_rpActions", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_Schedule
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_Schedule", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_ShowSubtotalCalculator
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_ShowSubtotalCalculator", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_Split
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_Split", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_SwapAssembly
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_SwapAssembly", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_SwapResource
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_SwapResource", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_ToggleSuspended
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_ToggleSuspended", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_ToolsBreakCostAllocationLink
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_ToolsBreakCostAllocationLink", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_ToolsRestoreDefaultDependencies
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_ToolsRestoreDefaultDependencies", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_Unassign
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_Unassign", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_UnlinkFromExcel
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_UnlinkFromExcel", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_Unschedule
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_Unschedule", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_UpdateAssemblies
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_UpdateAssemblies", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_UpdateUniqueAssemblies
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_UpdateUniqueAssemblies", resourceCulture);
            }
        }

        public static string DependentCostItemDialog_ViewDefaultDataBlocks
        {
            get
            {
                return ResourceManager.GetString("DependentCostItemDialog_ViewDefaultDataBlocks", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_EditCopy
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_EditCopy", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_EditCut
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_EditCut", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_EditDelete
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_EditDelete", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_EditFillDown
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_EditFillDown", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_EditNew
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_EditNew", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_EditOpen
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_EditOpen", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_EditPaste
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_EditPaste", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_ExportToExcel
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_ExportToExcel", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_grpEdit
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_grpEdit", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_grpPrint
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_grpPrint", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_PreviewReport
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_PreviewReport", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_PrintReport
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_PrintReport", resourceCulture);
            }
        }

        public static string EmployeeTimeRegisterDialog_rpActions
        {
            get
            {
                return ResourceManager.GetString("EmployeeTimeRegisterDialog_rpActions", resourceCulture);
            }
        }

        public static string ForecastHistoryDialog_ClearFilter
        {
            get
            {
                return ResourceManager.GetString("ForecastHistoryDialog_ClearFilter", resourceCulture);
            }
        }

        public static string ForecastHistoryDialog_EditCopy
        {
            get
            {
                return ResourceManager.GetString("ForecastHistoryDialog_EditCopy", resourceCulture);
            }
        }

        public static string ForecastHistoryDialog_EditCut
        {
            get
            {
                return ResourceManager.GetString("ForecastHistoryDialog_EditCut", resourceCulture);
            }
        }

        public static string ForecastHistoryDialog_EditDelete
        {
            get
            {
                return ResourceManager.GetString("ForecastHistoryDialog_EditDelete", resourceCulture);
            }
        }

        public static string ForecastHistoryDialog_EditFillDown
        {
            get
            {
                return ResourceManager.GetString("ForecastHistoryDialog_EditFillDown", resourceCulture);
            }
        }

        public static string ForecastHistoryDialog_EditNew
        {
            get
            {
                return ResourceManager.GetString("ForecastHistoryDialog_EditNew", resourceCulture);
            }
        }

        public static string ForecastHistoryDialog_EditOpen
        {
            get
            {
                return ResourceManager.GetString("ForecastHistoryDialog_EditOpen", resourceCulture);
            }
        }

        public static string ForecastHistoryDialog_EditPaste
        {
            get
            {
                return ResourceManager.GetString("ForecastHistoryDialog_EditPaste", resourceCulture);
            }
        }

        public static string ForecastHistoryDialog_grpEdit
        {
            get
            {
                return ResourceManager.GetString("ForecastHistoryDialog_grpEdit", resourceCulture);
            }
        }

        public static string ForecastHistoryDialog_grpView
        {
            get
            {
                return ResourceManager.GetString("ForecastHistoryDialog_grpView", resourceCulture);
            }
        }

        public static string ForecastHistoryDialog_rpActions
        {
            get
            {
                return ResourceManager.GetString("ForecastHistoryDialog_rpActions", resourceCulture);
            }
        }

        public static string FoundationDataDialog_CollapseAllSubordinates
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_CollapseAllSubordinates", resourceCulture);
            }
        }

        public static string FoundationDataDialog_CollapseSubordinates
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_CollapseSubordinates", resourceCulture);
            }
        }

        public static string FoundationDataDialog_ConfigurePriceCategories
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_ConfigurePriceCategories", resourceCulture);
            }
        }

        public static string FoundationDataDialog_CopyFromJob
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_CopyFromJob", resourceCulture);
            }
        }

        public static string FoundationDataDialog_CopyToLibrary
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_CopyToLibrary", resourceCulture);
            }
        }

        public static string FoundationDataDialog_EditCopy
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_EditCopy", resourceCulture);
            }
        }

        public static string FoundationDataDialog_EditCut
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_EditCut", resourceCulture);
            }
        }

        public static string FoundationDataDialog_EditDelete
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_EditDelete", resourceCulture);
            }
        }

        public static string FoundationDataDialog_EditFillDown
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_EditFillDown", resourceCulture);
            }
        }

        public static string FoundationDataDialog_EditNew
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_EditNew", resourceCulture);
            }
        }

        public static string FoundationDataDialog_EditOpen
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_EditOpen", resourceCulture);
            }
        }

        public static string FoundationDataDialog_EditPaste
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_EditPaste", resourceCulture);
            }
        }

        public static string FoundationDataDialog_ExpandAllSubordinates
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_ExpandAllSubordinates", resourceCulture);
            }
        }

        public static string FoundationDataDialog_ExpandSubordinates
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_ExpandSubordinates", resourceCulture);
            }
        }

        public static string FoundationDataDialog_ExportToExcel
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_ExportToExcel", resourceCulture);
            }
        }

        public static string FoundationDataDialog_grpEdit
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_grpEdit", resourceCulture);
            }
        }

        public static string FoundationDataDialog_grpPrint
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_grpPrint", resourceCulture);
            }
        }

        public static string FoundationDataDialog_grpTools
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_grpTools", resourceCulture);
            }
        }

        public static string FoundationDataDialog_grpView
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_grpView", resourceCulture);
            }
        }

        public static string FoundationDataDialog_grpWorkbook
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_grpWorkbook", resourceCulture);
            }
        }

        public static string FoundationDataDialog_LinkToExcel
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_LinkToExcel", resourceCulture);
            }
        }

        public static string FoundationDataDialog_LinkToExcelMany
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_LinkToExcelMany", resourceCulture);
            }
        }

        public static string FoundationDataDialog_PreviewReport
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_PreviewReport", resourceCulture);
            }
        }

        public static string FoundationDataDialog_PrintReport
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_PrintReport", resourceCulture);
            }
        }

        public static string FoundationDataDialog_rpActions
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_rpActions", resourceCulture);
            }
        }

        public static string FoundationDataDialog_UnlinkFromExcel
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_UnlinkFromExcel", resourceCulture);
            }
        }

        public static string FoundationDataDialog_ViewCloseAllLevels
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_ViewCloseAllLevels", resourceCulture);
            }
        }

        public static string FoundationDataDialog_ViewOpenAllLevels
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_ViewOpenAllLevels", resourceCulture);
            }
        }

        public static string FoundationDataDialog_ViewOpenClose
        {
            get
            {
                return ResourceManager.GetString("FoundationDataDialog_ViewOpenClose", resourceCulture);
            }
        }

        public static string frmMainDialog_AddCut
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_AddCut", resourceCulture);
            }
        }

        public static string frmMainDialog_AddCut1
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_AddCut1", resourceCulture);
            }
        }

        public static string frmMainDialog_BidWizard
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_BidWizard", resourceCulture);
            }
        }

        public static string frmMainDialog_BidWizard2
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_BidWizard2", resourceCulture);
            }
        }

        public static string frmMainDialog_btnJobs
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_btnJobs", resourceCulture);
            }
        }

        public static string frmMainDialog_CloseAllJobs
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_CloseAllJobs", resourceCulture);
            }
        }

        public static string frmMainDialog_CloseJob
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_CloseJob", resourceCulture);
            }
        }

        public static string frmMainDialog_Colors
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_Colors", resourceCulture);
            }
        }

        public static string frmMainDialog_ColorsLoad
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_ColorsLoad", resourceCulture);
            }
        }

        public static string frmMainDialog_ColorsSave
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_ColorsSave", resourceCulture);
            }
        }

        public static string frmMainDialog_CompareAwardCostItems
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_CompareAwardCostItems", resourceCulture);
            }
        }

        public static string frmMainDialog_CompareAwardResources
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_CompareAwardResources", resourceCulture);
            }
        }

        public static string frmMainDialog_CreateJobSnapshot
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_CreateJobSnapshot", resourceCulture);
            }
        }

        public static string frmMainDialog_Customize
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_Customize", resourceCulture);
            }
        }

        public static string frmMainDialog_DefineCostBasis
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_DefineCostBasis", resourceCulture);
            }
        }

        public static string frmMainDialog_DFAccountCodes
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_DFAccountCodes", resourceCulture);
            }
        }

        public static string frmMainDialog_DFCostCurves
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_DFCostCurves", resourceCulture);
            }
        }

        public static string frmMainDialog_DFCraftNames
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_DFCraftNames", resourceCulture);
            }
        }

        public static string frmMainDialog_DFCurrencies
        {
            get
            {
                return ResourceManager.GetString("frmMainDialog_DFCurrencies", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
