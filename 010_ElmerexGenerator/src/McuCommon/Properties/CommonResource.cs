namespace Elmerex.Generator.McuCommon.Properties {
    /// <summary>
    ///   The resources that the McuCommon code reads. They share the module's resource file
    ///   (Elmerex.Generator.McuU2x.Properties.Resources), which also holds the keys composed at run time.
    /// </summary>
    internal class CommonResource {
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal CommonResource() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                return global::Elmerex.Generator.McuU2x.Properties.Resources.ResourceManager;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string Cmd_Autosar {
            get {
                return ResourceManager.GetString("Cmd_Autosar", resourceCulture);
            }
        }

        internal static string CodingRule_Cbk {
            get {
                return ResourceManager.GetString("CodingRule_Cbk", resourceCulture);
            }
        }

        internal static string CodingRule_Cfg {
            get {
                return ResourceManager.GetString("CodingRule_Cfg", resourceCulture);
            }
        }

        internal static string DescriptionCallBack {
            get {
                return ResourceManager.GetString("DescriptionCallBack", resourceCulture);
            }
        }

        internal static string DescriptionPostBuild {
            get {
                return ResourceManager.GetString("DescriptionPostBuild", resourceCulture);
            }
        }

        internal static string DescriptionPreCompile {
            get {
                return ResourceManager.GetString("DescriptionPreCompile", resourceCulture);
            }
        }

        internal static string DescriptionReg {
            get {
                return ResourceManager.GetString("DescriptionReg", resourceCulture);
            }
        }

        internal static string ERR101010 {
            get {
                return ResourceManager.GetString("ERR101010", resourceCulture);
            }
        }

        internal static string ERR101011 {
            get {
                return ResourceManager.GetString("ERR101011", resourceCulture);
            }
        }

        internal static string ERR101016 {
            get {
                return ResourceManager.GetString("ERR101016", resourceCulture);
            }
        }

        internal static string ERR101017 {
            get {
                return ResourceManager.GetString("ERR101017", resourceCulture);
            }
        }

        internal static string ERR101018 {
            get {
                return ResourceManager.GetString("ERR101018", resourceCulture);
            }
        }

        internal static string ERR101019 {
            get {
                return ResourceManager.GetString("ERR101019", resourceCulture);
            }
        }

        internal static string ERR101020 {
            get {
                return ResourceManager.GetString("ERR101020", resourceCulture);
            }
        }

        internal static string ERR101021 {
            get {
                return ResourceManager.GetString("ERR101021", resourceCulture);
            }
        }

        internal static string ERR101022 {
            get {
                return ResourceManager.GetString("ERR101022", resourceCulture);
            }
        }

        internal static string ERR101024 {
            get {
                return ResourceManager.GetString("ERR101024", resourceCulture);
            }
        }

        internal static string ERR101026 {
            get {
                return ResourceManager.GetString("ERR101026", resourceCulture);
            }
        }

        internal static string ERR101027 {
            get {
                return ResourceManager.GetString("ERR101027", resourceCulture);
            }
        }

        internal static string ERR101029 {
            get {
                return ResourceManager.GetString("ERR101029", resourceCulture);
            }
        }

        internal static string ERR101030 {
            get {
                return ResourceManager.GetString("ERR101030", resourceCulture);
            }
        }

        internal static string ERR101042 {
            get {
                return ResourceManager.GetString("ERR101042", resourceCulture);
            }
        }

        internal static string FORMAT_CFG_CMD {
            get {
                return ResourceManager.GetString("FORMAT_CFG_CMD", resourceCulture);
            }
        }

        internal static string FORMAT_REG_CMD {
            get {
                return ResourceManager.GetString("FORMAT_REG_CMD", resourceCulture);
            }
        }

        internal static string FileVersion {
            get {
                return ResourceManager.GetString("FileVersion", resourceCulture);
            }
        }

        internal static string INCLUDE_MEMMAP {
            get {
                return ResourceManager.GetString("INCLUDE_MEMMAP", resourceCulture);
            }
        }

        internal static string IncludeMemMap {
            get {
                return ResourceManager.GetString("IncludeMemMap", resourceCulture);
            }
        }

        internal static string IncludeSec0 {
            get {
                return ResourceManager.GetString("IncludeSec0", resourceCulture);
            }
        }

        internal static string IncludeSec1 {
            get {
                return ResourceManager.GetString("IncludeSec1", resourceCulture);
            }
        }

        internal static string IncludeSec2 {
            get {
                return ResourceManager.GetString("IncludeSec2", resourceCulture);
            }
        }

        internal static string IncludeSec3 {
            get {
                return ResourceManager.GetString("IncludeSec3", resourceCulture);
            }
        }

        internal static string IncludeSec4 {
            get {
                return ResourceManager.GetString("IncludeSec4", resourceCulture);
            }
        }

        internal static string IncludeSec5 {
            get {
                return ResourceManager.GetString("IncludeSec5", resourceCulture);
            }
        }

        internal static string IncludeSec6 {
            get {
                return ResourceManager.GetString("IncludeSec6", resourceCulture);
            }
        }

        internal static string IncludeSec7 {
            get {
                return ResourceManager.GetString("IncludeSec7", resourceCulture);
            }
        }

        internal static string IncludeSections {
            get {
                return ResourceManager.GetString("IncludeSections", resourceCulture);
            }
        }

        internal static string McuPreStruct1 {
            get {
                return ResourceManager.GetString("McuPreStruct1", resourceCulture);
            }
        }

        internal static string McuPreStruct3 {
            get {
                return ResourceManager.GetString("McuPreStruct3", resourceCulture);
            }
        }

        internal static string McuPreStruct5 {
            get {
                return ResourceManager.GetString("McuPreStruct5", resourceCulture);
            }
        }

        internal static string McuPreStruct6 {
            get {
                return ResourceManager.GetString("McuPreStruct6", resourceCulture);
            }
        }

        internal static string PBcfgVersionCheck {
            get {
                return ResourceManager.GetString("PBcfgVersionCheck", resourceCulture);
            }
        }

        internal static string QACMapping_3449 {
            get {
                return ResourceManager.GetString("QACMapping_3449", resourceCulture);
            }
        }

        internal static string getStart {
            get {
                return ResourceManager.GetString("getStart", resourceCulture);
            }
        }

        internal static string getStop {
            get {
                return ResourceManager.GetString("getStop", resourceCulture);
            }
        }
    }
}
