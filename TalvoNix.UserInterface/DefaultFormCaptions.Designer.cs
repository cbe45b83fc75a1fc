namespace TalvoNix.UserInterface
{
    /// <summary>
    /// The captions of the forms by form type name (resource file DefaultFormCaptions).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DefaultFormCaptions {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal DefaultFormCaptions() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalvoNix.UserInterface.DefaultFormCaptions", typeof(DefaultFormCaptions).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ColumnCustomizationForm {
            get {
                return ResourceManager.GetString("ColumnCustomizationForm", resourceCulture);
            }
        }
        
        public static string CompareAwardCostItemDialog {
            get {
                return ResourceManager.GetString("CompareAwardCostItemDialog", resourceCulture);
            }
        }
        
        public static string CompareAwardResourceDialog {
            get {
                return ResourceManager.GetString("CompareAwardResourceDialog", resourceCulture);
            }
        }
        
        public static string CostItemRegisterDialog {
            get {
                return ResourceManager.GetString("CostItemRegisterDialog", resourceCulture);
            }
        }
        
        public static string PayItemDialog {
            get {
                return ResourceManager.GetString("PayItemDialog", resourceCulture);
            }
        }
        
        public static string PBSDialog {
            get {
                return ResourceManager.GetString("PBSDialog", resourceCulture);
            }
        }
        
        public static string QuoteDialog {
            get {
                return ResourceManager.GetString("QuoteDialog", resourceCulture);
            }
        }
    }
}
