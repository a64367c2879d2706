namespace Elmerex.Generator.LinCommon.Properties
{
    using System.Reflection;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CommonResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommonResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elmerex.Generator.LinU2x.CommonResources", typeof(CommonResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AUTOSAR_RELEASE_VERSION_COMMENT {
            get {
                return ResourceManager.GetString("AUTOSAR_RELEASE_VERSION_COMMENT", resourceCulture);
            }
        }
        
        internal static string DefStaConDataUnspec {
            get {
                return ResourceManager.GetString("DefStaConDataUnspec", resourceCulture);
            }
        }
        
        internal static string DefStaDbtocDataUnspec {
            get {
                return ResourceManager.GetString("DefStaDbtocDataUnspec", resourceCulture);
            }
        }
        
        internal static string DefStaNoInitUnspec {
            get {
                return ResourceManager.GetString("DefStaNoInitUnspec", resourceCulture);
            }
        }
        
        internal static string DefStoConDataUnspec {
            get {
                return ResourceManager.GetString("DefStoConDataUnspec", resourceCulture);
            }
        }
        
        internal static string DefStoDbtocDataUnspec {
            get {
                return ResourceManager.GetString("DefStoDbtocDataUnspec", resourceCulture);
            }
        }
        
        internal static string DefStoNoInitUnspec {
            get {
                return ResourceManager.GetString("DefStoNoInitUnspec", resourceCulture);
            }
        }
        
        internal static string EndQac {
            get {
                return ResourceManager.GetString("EndQac", resourceCulture);
            }
        }
        
        internal static string ERR082005 {
            get {
                return ResourceManager.GetString("ERR082005", resourceCulture);
            }
        }
        
        internal static string ERR082006 {
            get {
                return ResourceManager.GetString("ERR082006", resourceCulture);
            }
        }
        
        internal static string ERR082007 {
            get {
                return ResourceManager.GetString("ERR082007", resourceCulture);
            }
        }
        
        internal static string ERR082008 {
            get {
                return ResourceManager.GetString("ERR082008", resourceCulture);
            }
        }
        
        internal static string ERR082009 {
            get {
                return ResourceManager.GetString("ERR082009", resourceCulture);
            }
        }
        
        internal static string ERR082012 {
            get {
                return ResourceManager.GetString("ERR082012", resourceCulture);
            }
        }
        
        internal static string ERR082013_Disable_ConsistencyCheck {
            get {
                return ResourceManager.GetString("ERR082013_Disable_ConsistencyCheck", resourceCulture);
            }
        }
        
        internal static string ERR082013_Enable_ConsistencyCheck {
            get {
                return ResourceManager.GetString("ERR082013_Enable_ConsistencyCheck", resourceCulture);
            }
        }
        
        internal static string ERR082014 {
            get {
                return ResourceManager.GetString("ERR082014", resourceCulture);
            }
        }
        
        internal static string ERR082015 {
            get {
                return ResourceManager.GetString("ERR082015", resourceCulture);
            }
        }
        
        internal static string ERR082016 {
            get {
                return ResourceManager.GetString("ERR082016", resourceCulture);
            }
        }
        
        internal static string ERR082018 {
            get {
                return ResourceManager.GetString("ERR082018", resourceCulture);
            }
        }
        
        internal static string ERR082019 {
            get {
                return ResourceManager.GetString("ERR082019", resourceCulture);
            }
        }
        
        internal static string ERR082030 {
            get {
                return ResourceManager.GetString("ERR082030", resourceCulture);
            }
        }
        
        internal static string ERR082032 {
            get {
                return ResourceManager.GetString("ERR082032", resourceCulture);
            }
        }
        
        internal static string ERR082033 {
            get {
                return ResourceManager.GetString("ERR082033", resourceCulture);
            }
        }
        
        internal static string ERR082034 {
            get {
                return ResourceManager.GetString("ERR082034", resourceCulture);
            }
        }
        
        internal static string ERR082035 {
            get {
                return ResourceManager.GetString("ERR082035", resourceCulture);
            }
        }
        
        internal static string ERR082036 {
            get {
                return ResourceManager.GetString("ERR082036", resourceCulture);
            }
        }
        
        internal static string FILE_VERSION_INFO_COMMENT {
            get {
                return ResourceManager.GetString("FILE_VERSION_INFO_COMMENT", resourceCulture);
            }
        }
        
        internal static string INCLUDE_MEMMAP {
            get {
                return ResourceManager.GetString("INCLUDE_MEMMAP", resourceCulture);
            }
        }
        
        internal static string INCLUDE_SECTION {
            get {
                return ResourceManager.GetString("INCLUDE_SECTION", resourceCulture);
            }
        }
        
        internal static string INF082001 {
            get {
                return ResourceManager.GetString("INF082001", resourceCulture);
            }
        }
        
        internal static string INF082002 {
            get {
                return ResourceManager.GetString("INF082002", resourceCulture);
            }
        }
        
        internal static string LIN_ALREADY_INIT_DET_CHECK_CMT {
            get {
                return ResourceManager.GetString("LIN_ALREADY_INIT_DET_CHECK_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_AUTOSAR_VERSION_CMT {
            get {
                return ResourceManager.GetString("LIN_AUTOSAR_VERSION_CMT", resourceCulture);
            }
        }
        
        internal static string Lin_ChannelInfoReturn {
            get {
                return ResourceManager.GetString("Lin_ChannelInfoReturn", resourceCulture);
            }
        }
        
        internal static string LIN_CHANNELn_MUXm_CMT {
            get {
                return ResourceManager.GetString("LIN_CHANNELn_MUXm_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_CHANNELx_CMT {
            get {
                return ResourceManager.GetString("LIN_CHANNELx_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_CHANNELx_CONFIGURED_CMT {
            get {
                return ResourceManager.GetString("LIN_CHANNELx_CONFIGURED_CMT", resourceCulture);
            }
        }
        
        internal static string Lin_ConfigTypeReturn {
            get {
                return ResourceManager.GetString("Lin_ConfigTypeReturn", resourceCulture);
            }
        }
        
        internal static string LIN_CRITICAL_SECTION_PROTECTION_CMT {
            get {
                return ResourceManager.GetString("LIN_CRITICAL_SECTION_PROTECTION_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_DEV_ERROR_DETECT_CMT {
            get {
                return ResourceManager.GetString("LIN_DEV_ERROR_DETECT_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_E_INT_INCONSISTENT_CMT {
            get {
                return ResourceManager.GetString("LIN_E_INT_INCONSISTENT_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_E_TIMEOUT_CMT {
            get {
                return ResourceManager.GetString("LIN_E_TIMEOUT_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_E_TIMEOUT_FAILURE_CMT {
            get {
                return ResourceManager.GetString("LIN_E_TIMEOUT_FAILURE_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_EndMsg0306 {
            get {
                return ResourceManager.GetString("LIN_EndMsg0306", resourceCulture);
            }
        }
        
        internal static string LIN_EndMsg0315 {
            get {
                return ResourceManager.GetString("LIN_EndMsg0315", resourceCulture);
            }
        }
        
        internal static string LIN_GAACHANNEL_RAM_DATA_PROTOTYPE {
            get {
                return ResourceManager.GetString("LIN_GAACHANNEL_RAM_DATA_PROTOTYPE", resourceCulture);
            }
        }
        
        internal static string Lin_GaaChannelConfig_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Lin_GaaChannelConfig_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string Lin_GaaChannelRamData_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Lin_GaaChannelRamData_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string Lin_GaaConfiguration_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Lin_GaaConfiguration_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string Lin_GaaRLIN3Properties_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Lin_GaaRLIN3Properties_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string Lin_GaaRLIN3PropertiesArray {
            get {
                return ResourceManager.GetString("Lin_GaaRLIN3PropertiesArray", resourceCulture);
            }
        }
        
        internal static string LIN_INSTANCE_ID_VALUE_CMT {
            get {
                return ResourceManager.GetString("LIN_INSTANCE_ID_VALUE_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_INTERRUPT_CONSISTENCY_CHECK_CMT {
            get {
                return ResourceManager.GetString("LIN_INTERRUPT_CONSISTENCY_CHECK_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_INTERRUPT_MUX_SUPPORT_CMT {
            get {
                return ResourceManager.GetString("LIN_INTERRUPT_MUX_SUPPORT_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_ISR_CATEGORY_2_CMT {
            get {
                return ResourceManager.GetString("LIN_ISR_CATEGORY_2_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_MAX_CHANNEL_ID_CMT {
            get {
                return ResourceManager.GetString("LIN_MAX_CHANNEL_ID_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_NO_OF_CHANNELS_CMT {
            get {
                return ResourceManager.GetString("LIN_NO_OF_CHANNELS_CMT", resourceCulture);
            }
        }
        
        internal static string Lin_QacMsg0306 {
            get {
                return ResourceManager.GetString("Lin_QacMsg0306", resourceCulture);
            }
        }
        
        internal static string Lin_QacMsg0315 {
            get {
                return ResourceManager.GetString("Lin_QacMsg0315", resourceCulture);
            }
        }
        
        internal static string Lin_QualifierConst {
            get {
                return ResourceManager.GetString("Lin_QualifierConst", resourceCulture);
            }
        }
        
        internal static string LIN_RLIN3_SUPPORTED_CMT {
            get {
                return ResourceManager.GetString("LIN_RLIN3_SUPPORTED_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_StartMsg0306 {
            get {
                return ResourceManager.GetString("LIN_StartMsg0306", resourceCulture);
            }
        }
        
        internal static string LIN_StartMsg0315 {
            get {
                return ResourceManager.GetString("LIN_StartMsg0315", resourceCulture);
            }
        }
        
        internal static string LIN_TIMEOUT_DURATION_CMT {
            get {
                return ResourceManager.GetString("LIN_TIMEOUT_DURATION_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_VERSION_CHECK_EXT_MODULES_CMT {
            get {
                return ResourceManager.GetString("LIN_VERSION_CHECK_EXT_MODULES_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_VERSION_INFO_API_CMT {
            get {
                return ResourceManager.GetString("LIN_VERSION_INFO_API_CMT", resourceCulture);
            }
        }
        
        internal static string LIN_WAKEUP_SUPPORT_CMT {
            get {
                return ResourceManager.GetString("LIN_WAKEUP_SUPPORT_CMT", resourceCulture);
            }
        }
        
        internal static string Lin3_ChannelConfigTypeReturn {
            get {
                return ResourceManager.GetString("Lin3_ChannelConfigTypeReturn", resourceCulture);
            }
        }
        
        internal static string LinCfgCFileName {
            get {
                return ResourceManager.GetString("LinCfgCFileName", resourceCulture);
            }
        }
        
        internal static string LinConf_LinChannel_LinChannelx_CMT {
            get {
                return ResourceManager.GetString("LinConf_LinChannel_LinChannelx_CMT", resourceCulture);
            }
        }
        
        internal static string LinGlobalConfigx_CMT {
            get {
                return ResourceManager.GetString("LinGlobalConfigx_CMT", resourceCulture);
            }
        }
        
        internal static string LinPbCfgCFileName {
            get {
                return ResourceManager.GetString("LinPbCfgCFileName", resourceCulture);
            }
        }
        
        internal static string MICROFAMILY_NAME {
            get {
                return ResourceManager.GetString("MICROFAMILY_NAME", resourceCulture);
            }
        }
        
        internal static string Misra {
            get {
                return ResourceManager.GetString("Misra", resourceCulture);
            }
        }
        
        internal static string MisraPrefix {
            get {
                return ResourceManager.GetString("MisraPrefix", resourceCulture);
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
        
        internal static string P2VAR_RLin3_UartRegs {
            get {
                return ResourceManager.GetString("P2VAR_RLin3_UartRegs", resourceCulture);
            }
        }
        
        internal static string P2VAR_UINT16 {
            get {
                return ResourceManager.GetString("P2VAR_UINT16", resourceCulture);
            }
        }
        
        internal static string PbcfgVersionCheck {
            get {
                return ResourceManager.GetString("PbcfgVersionCheck", resourceCulture);
            }
        }
        
        internal static string PROJECT_TITLE {
            get {
                return ResourceManager.GetString("PROJECT_TITLE", resourceCulture);
            }
        }
        
        internal static string PurposeDescriptionCfgFile {
            get {
                return ResourceManager.GetString("PurposeDescriptionCfgFile", resourceCulture);
            }
        }
        
        internal static string PurposeDescriptionPbCfgFile {
            get {
                return ResourceManager.GetString("PurposeDescriptionPbCfgFile", resourceCulture);
            }
        }
        
        internal static string QacPrefix {
            get {
                return ResourceManager.GetString("QacPrefix", resourceCulture);
            }
        }
        
        internal static string QACWarning {
            get {
                return ResourceManager.GetString("QACWarning", resourceCulture);
            }
        }
        
        internal static string ELMEREX_ICRLIN3INTSELm {
            get {
                return ResourceManager.GetString("ELMEREX_ICRLIN3INTSELm", resourceCulture);
            }
        }
        
        internal static string ELMEREX_ICRLIN3INTSELn {
            get {
                return ResourceManager.GetString("ELMEREX_ICRLIN3INTSELn", resourceCulture);
            }
        }
        
        internal static string ELMEREX_ICRLIN3nUR0_m {
            get {
                return ResourceManager.GetString("ELMEREX_ICRLIN3nUR0_m", resourceCulture);
            }
        }
        
        internal static string ELMEREX_ICRLIN3nUR1_m {
            get {
                return ResourceManager.GetString("ELMEREX_ICRLIN3nUR1_m", resourceCulture);
            }
        }
        
        internal static string ELMEREX_ICRLIN3nUR2_m {
            get {
                return ResourceManager.GetString("ELMEREX_ICRLIN3nUR2_m", resourceCulture);
            }
        }
        
        internal static string ELMEREX_ICRLIN3xxUR0 {
            get {
                return ResourceManager.GetString("ELMEREX_ICRLIN3xxUR0", resourceCulture);
            }
        }
        
        internal static string ELMEREX_ICRLIN3xxUR1 {
            get {
                return ResourceManager.GetString("ELMEREX_ICRLIN3xxUR1", resourceCulture);
            }
        }
        
        internal static string ELMEREX_ICRLIN3xxUR2 {
            get {
                return ResourceManager.GetString("ELMEREX_ICRLIN3xxUR2", resourceCulture);
            }
        }
        
        internal static string ELMEREX_RLIN3xxLWBR {
            get {
                return ResourceManager.GetString("ELMEREX_RLIN3xxLWBR", resourceCulture);
            }
        }
        
        internal static string StartQac {
            get {
                return ResourceManager.GetString("StartQac", resourceCulture);
            }
        }
        
        internal static string WRN082002 {
            get {
                return ResourceManager.GetString("WRN082002", resourceCulture);
            }
        }
        
        internal static string WRN082003 {
            get {
                return ResourceManager.GetString("WRN082003", resourceCulture);
            }
        }
        
        internal static string WRN082004 {
            get {
                return ResourceManager.GetString("WRN082004", resourceCulture);
            }
        }
    }
}
