namespace Elmerex.Generator.SpiU2x.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Elmerex.Generator.SpiU2x.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string AUTOSAR_VERSION
        {
            get
            {
                return ResourceManager.GetString("AUTOSAR_VERSION", resourceCulture);
            }
        }

        internal static string COPY_RIGHT
        {
            get
            {
                return ResourceManager.GetString("COPY_RIGHT", resourceCulture);
            }
        }

        internal static string END_QAC
        {
            get
            {
                return ResourceManager.GetString("END_QAC", resourceCulture);
            }
        }

        internal static string LOG_OPTION
        {
            get
            {
                return ResourceManager.GetString("LOG_OPTION", resourceCulture);
            }
        }

        internal static string MICROFAMILY_NAME
        {
            get
            {
                return ResourceManager.GetString("MICROFAMILY_NAME", resourceCulture);
            }
        }

        internal static string MISRA_BEGIN
        {
            get
            {
                return ResourceManager.GetString("MISRA_BEGIN", resourceCulture);
            }
        }

        internal static string MISRA_END
        {
            get
            {
                return ResourceManager.GetString("MISRA_END", resourceCulture);
            }
        }

        internal static string MISRA_PREFIX
        {
            get
            {
                return ResourceManager.GetString("MISRA_PREFIX", resourceCulture);
            }
        }

        internal static string MISRACRule {
            get {
                return ResourceManager.GetString("MISRACRule", resourceCulture);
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
        
        internal static string QAC_BEGIN {
            get {
                return ResourceManager.GetString("QAC_BEGIN", resourceCulture);
            }
        }
        
        internal static string QAC_END {
            get {
                return ResourceManager.GetString("QAC_END", resourceCulture);
            }
        }
        
        internal static string QAC_PREFIX {
            get {
                return ResourceManager.GetString("QAC_PREFIX", resourceCulture);
            }
        }
        
        internal static string QACWarnings {
            get {
                return ResourceManager.GetString("QACWarnings", resourceCulture);
            }
        }

        internal static string SpiLcfgMISRACRule {
            get {
                return ResourceManager.GetString("SpiLcfgMISRACRule", resourceCulture);
            }
        }
        
        internal static string SpiLcfgQACWarns {
            get {
                return ResourceManager.GetString("SpiLcfgQACWarns", resourceCulture);
            }
        }
        
        internal static string SpiLcfgVerCheck {
            get {
                return ResourceManager.GetString("SpiLcfgVerCheck", resourceCulture);
            }
        }
        
        internal static string SpiPBcfgMISRARule {
            get {
                return ResourceManager.GetString("SpiPBcfgMISRARule", resourceCulture);
            }
        }
        
        internal static string SpiPBcfgQACWarns {
            get {
                return ResourceManager.GetString("SpiPBcfgQACWarns", resourceCulture);
            }
        }
        
        internal static string SpiPBcfgVerCheck {
            get {
                return ResourceManager.GetString("SpiPBcfgVerCheck", resourceCulture);
            }
        }
        
        internal static string START_QAC {
            get {
                return ResourceManager.GetString("START_QAC", resourceCulture);
            }
        }
        
        internal static string TOOL_VERSION {
            get {
                return ResourceManager.GetString("TOOL_VERSION", resourceCulture);
            }
        }
    }
}
