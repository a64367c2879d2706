namespace Elmerex.Generator.AdcU2x.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elmerex.Generator.AdcU2x.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ADC_ALIGN_LEFT_MASK_VALUE {
            get {
                return ResourceManager.GetString("ADC_ALIGN_LEFT_MASK_VALUE", resourceCulture);
            }
        }
        
        internal static string ERR123140 {
            get {
                return ResourceManager.GetString("ERR123140", resourceCulture);
            }
        }
        
        internal static string ERR123179 {
            get {
                return ResourceManager.GetString("ERR123179", resourceCulture);
            }
        }
        
        internal static string ERR123180 {
            get {
                return ResourceManager.GetString("ERR123180", resourceCulture);
            }
        }
        
        internal static string ERR123181 {
            get {
                return ResourceManager.GetString("ERR123181", resourceCulture);
            }
        }
        
        internal static string ERR123182 {
            get {
                return ResourceManager.GetString("ERR123182", resourceCulture);
            }
        }
        
        internal static string ERR123183 {
            get {
                return ResourceManager.GetString("ERR123183", resourceCulture);
            }
        }
        
        internal static string ERR123184 {
            get {
                return ResourceManager.GetString("ERR123184", resourceCulture);
            }
        }
        
        internal static string INF123005 {
            get {
                return ResourceManager.GetString("INF123005", resourceCulture);
            }
        }
        
        internal static string MICROFAMILY_NAME {
            get {
                return ResourceManager.GetString("MICROFAMILY_NAME", resourceCulture);
            }
        }
        
        internal static string MODULE_ID {
            get {
                return ResourceManager.GetString("MODULE_ID", resourceCulture);
            }
        }
        
        internal static string MODULE_NAME {
            get {
                return ResourceManager.GetString("MODULE_NAME", resourceCulture);
            }
        }
        
        internal static string MODULE_REQUIRED {
            get {
                return ResourceManager.GetString("MODULE_REQUIRED", resourceCulture);
            }
        }
        
        internal static string PROJECT_TITLE {
            get {
                return ResourceManager.GetString("PROJECT_TITLE", resourceCulture);
            }
        }
    }
}
