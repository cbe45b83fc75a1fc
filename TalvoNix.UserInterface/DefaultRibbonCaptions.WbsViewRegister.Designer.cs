namespace TalvoNix.UserInterface {
    public partial class DefaultRibbonCaptions {

        public static string WbsViewRegisterDialog_HDSupportLayout {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_HDSupportLayout", resourceCulture);
            }
        }

        public static string WbsViewRegisterDialog_Indent {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_Indent", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_Insert {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_Insert", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_InsertAssembly {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_InsertAssembly", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_InsertCostItemAssembly {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_InsertCostItemAssembly", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_InsertCostItemAssemblySubordinate {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_InsertCostItemAssemblySubordinate", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_InsertDependentCostItem {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_InsertDependentCostItem", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_InsertResource {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_InsertResource", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_InsertSubordinate {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_InsertSubordinate", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_LinkToExcel {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_LinkToExcel", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_LinkToExcelMany {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_LinkToExcelMany", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_OpenHaulCalculator {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_OpenHaulCalculator", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_Outdent {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_Outdent", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_PreviewReport {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_PreviewReport", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_PrintReport {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_PrintReport", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_RemoveAssembly {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_RemoveAssembly", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_RemoveResource {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_RemoveResource", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_rpActions {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_rpActions", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_Schedule {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_Schedule", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_ShowSubtotalCalculator {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_ShowSubtotalCalculator", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_Split {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_Split", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_SwapAssembly {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_SwapAssembly", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_SwapResource {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_SwapResource", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_ToggleSuspended {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_ToggleSuspended", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_Unassign {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_Unassign", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_UnlinkFromExcel {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_UnlinkFromExcel", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_Unschedule {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_Unschedule", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_UpdateAssemblies {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_UpdateAssemblies", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_UpdateUniqueAssemblies {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_UpdateUniqueAssemblies", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_ViewCloseAllLevels {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_ViewCloseAllLevels", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_ViewOpenAllLevels {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_ViewOpenAllLevels", resourceCulture);
            }
        }
        
        public static string WbsViewRegisterDialog_ViewOpenClose {
            get {
                return ResourceManager.GetString("WbsViewRegisterDialog_ViewOpenClose", resourceCulture);
            }
        }
    }
}
