namespace Elmerex.Generator.GptCommonResource.Properties {
    /// <summary>
    ///   Strongly-typed resource class, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class GptResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal GptResource() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager, etc.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elmerex.Generator.GptU2x.GptResource", typeof(GptResource).Assembly);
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

        internal static string CBK_DESCRIPTION {
            get {
                return ResourceManager.GetString("CBK_DESCRIPTION", resourceCulture);
            }
        }
        internal static string CFG_DESCRIPTION {
            get {
                return ResourceManager.GetString("CFG_DESCRIPTION", resourceCulture);
            }
        }
        internal static string CodingRule {
            get {
                return ResourceManager.GetString("CodingRule", resourceCulture);
            }
        }
        internal static string CodingRuleCfg {
            get {
                return ResourceManager.GetString("CodingRuleCfg", resourceCulture);
            }
        }
        internal static string CONFIG_DATA_UNSPECIFIED {
            get {
                return ResourceManager.GetString("CONFIG_DATA_UNSPECIFIED", resourceCulture);
            }
        }
        internal static string CONFIG_VAR_NOINIT_UNSPECIFIED {
            get {
                return ResourceManager.GetString("CONFIG_VAR_NOINIT_UNSPECIFIED", resourceCulture);
            }
        }
        internal static string DBTOC_DATA_UNSPECIFIED {
            get {
                return ResourceManager.GetString("DBTOC_DATA_UNSPECIFIED", resourceCulture);
            }
        }
        internal static string EIGHT_BITS_ONE {
            get {
                return ResourceManager.GetString("EIGHT_BITS_ONE", resourceCulture);
            }
        }
        internal static string EndMisra0303 {
            get {
                return ResourceManager.GetString("EndMisra0303", resourceCulture);
            }
        }
        internal static string EndMisra0315 {
            get {
                return ResourceManager.GetString("EndMisra0315", resourceCulture);
            }
        }
        internal static string EndMsg0306 {
            get {
                return ResourceManager.GetString("EndMsg0306", resourceCulture);
            }
        }
        internal static string EndQac {
            get {
                return ResourceManager.GetString("EndQac", resourceCulture);
            }
        }
        internal static string EndWarn0315 {
            get {
                return ResourceManager.GetString("EndWarn0315", resourceCulture);
            }
        }
        internal static string endWarning3132_Comment {
            get {
                return ResourceManager.GetString("endWarning3132_Comment", resourceCulture);
            }
        }
        internal static string ERR100005 {
            get {
                return ResourceManager.GetString("ERR100005", resourceCulture);
            }
        }
        internal static string ERR100006 {
            get {
                return ResourceManager.GetString("ERR100006", resourceCulture);
            }
        }
        internal static string ERR100008 {
            get {
                return ResourceManager.GetString("ERR100008", resourceCulture);
            }
        }
        internal static string ERR100009 {
            get {
                return ResourceManager.GetString("ERR100009", resourceCulture);
            }
        }
        internal static string ERR100013 {
            get {
                return ResourceManager.GetString("ERR100013", resourceCulture);
            }
        }
        internal static string ERR100014 {
            get {
                return ResourceManager.GetString("ERR100014", resourceCulture);
            }
        }
        internal static string ERR100015 {
            get {
                return ResourceManager.GetString("ERR100015", resourceCulture);
            }
        }
        internal static string ERR100016 {
            get {
                return ResourceManager.GetString("ERR100016", resourceCulture);
            }
        }
        internal static string ERR100017 {
            get {
                return ResourceManager.GetString("ERR100017", resourceCulture);
            }
        }
        internal static string ERR100019 {
            get {
                return ResourceManager.GetString("ERR100019", resourceCulture);
            }
        }
        internal static string ERR100020 {
            get {
                return ResourceManager.GetString("ERR100020", resourceCulture);
            }
        }
        internal static string ERR100021 {
            get {
                return ResourceManager.GetString("ERR100021", resourceCulture);
            }
        }
        internal static string ERR100022 {
            get {
                return ResourceManager.GetString("ERR100022", resourceCulture);
            }
        }
        internal static string ERR100023 {
            get {
                return ResourceManager.GetString("ERR100023", resourceCulture);
            }
        }
        internal static string ERR100024 {
            get {
                return ResourceManager.GetString("ERR100024", resourceCulture);
            }
        }
        internal static string ERR100055 {
            get {
                return ResourceManager.GetString("ERR100055", resourceCulture);
            }
        }
        internal static string ERR100056 {
            get {
                return ResourceManager.GetString("ERR100056", resourceCulture);
            }
        }
        internal static string ERR100057 {
            get {
                return ResourceManager.GetString("ERR100057", resourceCulture);
            }
        }
        internal static string ERR100058 {
            get {
                return ResourceManager.GetString("ERR100058", resourceCulture);
            }
        }
        internal static string ERR100059 {
            get {
                return ResourceManager.GetString("ERR100059", resourceCulture);
            }
        }
        internal static string ERR100060 {
            get {
                return ResourceManager.GetString("ERR100060", resourceCulture);
            }
        }
        internal static string ERR100061 {
            get {
                return ResourceManager.GetString("ERR100061", resourceCulture);
            }
        }
        internal static string ERR100062 {
            get {
                return ResourceManager.GetString("ERR100062", resourceCulture);
            }
        }
        internal static string ERR100063 {
            get {
                return ResourceManager.GetString("ERR100063", resourceCulture);
            }
        }
        internal static string ERR100064 {
            get {
                return ResourceManager.GetString("ERR100064", resourceCulture);
            }
        }
        internal static string ERR100065 {
            get {
                return ResourceManager.GetString("ERR100065", resourceCulture);
            }
        }
        internal static string ERR100067 {
            get {
                return ResourceManager.GetString("ERR100067", resourceCulture);
            }
        }
        internal static string ERR100068 {
            get {
                return ResourceManager.GetString("ERR100068", resourceCulture);
            }
        }
        internal static string ERR100069 {
            get {
                return ResourceManager.GetString("ERR100069", resourceCulture);
            }
        }
        internal static string ERR100070 {
            get {
                return ResourceManager.GetString("ERR100070", resourceCulture);
            }
        }
        internal static string ERR100071 {
            get {
                return ResourceManager.GetString("ERR100071", resourceCulture);
            }
        }
        internal static string ERR100072 {
            get {
                return ResourceManager.GetString("ERR100072", resourceCulture);
            }
        }
        internal static string ERR100073 {
            get {
                return ResourceManager.GetString("ERR100073", resourceCulture);
            }
        }
        internal static string ERR100074 {
            get {
                return ResourceManager.GetString("ERR100074", resourceCulture);
            }
        }
        internal static string ERR100075 {
            get {
                return ResourceManager.GetString("ERR100075", resourceCulture);
            }
        }
        internal static string ERR100076 {
            get {
                return ResourceManager.GetString("ERR100076", resourceCulture);
            }
        }
        internal static string ERR100077 {
            get {
                return ResourceManager.GetString("ERR100077", resourceCulture);
            }
        }
        internal static string ERR100078 {
            get {
                return ResourceManager.GetString("ERR100078", resourceCulture);
            }
        }
        internal static string ERR100079 {
            get {
                return ResourceManager.GetString("ERR100079", resourceCulture);
            }
        }
        internal static string ERR100085 {
            get {
                return ResourceManager.GetString("ERR100085", resourceCulture);
            }
        }
        internal static string ERR100086 {
            get {
                return ResourceManager.GetString("ERR100086", resourceCulture);
            }
        }
        internal static string ERR100087 {
            get {
                return ResourceManager.GetString("ERR100087", resourceCulture);
            }
        }
        internal static string ERR100088 {
            get {
                return ResourceManager.GetString("ERR100088", resourceCulture);
            }
        }
        internal static string ERR100089 {
            get {
                return ResourceManager.GetString("ERR100089", resourceCulture);
            }
        }
        internal static string FILE_VERSION_INFORMATION_COMMENT {
            get {
                return ResourceManager.GetString("FILE_VERSION_INFORMATION_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_59_ELMEREX_CFG_HEADER {
            get {
                return ResourceManager.GetString("GPT_59_ELMEREX_CFG_HEADER", resourceCulture);
            }
        }
        internal static string GPT_ALREADY_INIT_DET_CHECK_COMMENT {
            get {
                return ResourceManager.GetString("GPT_ALREADY_INIT_DET_CHECK_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_ATOM_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_ATOM_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_ATU_ATUENR_COMMENT {
            get {
                return ResourceManager.GetString("GPT_ATU_ATUENR_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_ATU_LLDRIVER_HEADER {
            get {
                return ResourceManager.GetString("GPT_ATU_LLDRIVER_HEADER", resourceCulture);
            }
        }
        internal static string GPT_ATU_PBTYPES_HEADER {
            get {
                return ResourceManager.GetString("GPT_ATU_PBTYPES_HEADER", resourceCulture);
            }
        }
        internal static string GPT_ATU_RAM_HEADER {
            get {
                return ResourceManager.GetString("GPT_ATU_RAM_HEADER", resourceCulture);
            }
        }
        internal static string GPT_ATU5_ISR_API_COMMENT {
            get {
                return ResourceManager.GetString("GPT_ATU5_ISR_API_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_ATUA_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_ATUA_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_ATUC_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_ATUC_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_ATUD_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_ATUD_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_ATUG_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_ATUG_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_CBK_HEADER {
            get {
                return ResourceManager.GetString("GPT_CBK_HEADER", resourceCulture);
            }
        }
        internal static string GPT_CFG_HEADER {
            get {
                return ResourceManager.GetString("GPT_CFG_HEADER", resourceCulture);
            }
        }
        internal static string GPT_CHANNEL_HANDLES_COMMENT {
            get {
                return ResourceManager.GetString("GPT_CHANNEL_HANDLES_COMMENT", resourceCulture);
            }
        }
        internal static string Gpt_ChannelConfigType {
            get {
                return ResourceManager.GetString("Gpt_ChannelConfigType", resourceCulture);
            }
        }
        internal static string Gpt_ChannelRamData {
            get {
                return ResourceManager.GetString("Gpt_ChannelRamData", resourceCulture);
            }
        }
        internal static string Gpt_ChannelRamData_Comment {
            get {
                return ResourceManager.GetString("Gpt_ChannelRamData_Comment", resourceCulture);
            }
        }
        internal static string GPT_CLEAR_PENDING_INTERRUPT_COMMENT {
            get {
                return ResourceManager.GetString("GPT_CLEAR_PENDING_INTERRUPT_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_CLOCK_IMMEDIATE_VALUE_COMMENT {
            get {
                return ResourceManager.GetString("GPT_CLOCK_IMMEDIATE_VALUE_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_CONFIG_DATA_TYPE {
            get {
                return ResourceManager.GetString("GPT_CONFIG_DATA_TYPE", resourceCulture);
            }
        }
        internal static string GPT_CONFIGSET_HANDLES_COMMENT {
            get {
                return ResourceManager.GetString("GPT_CONFIGSET_HANDLES_COMMENT", resourceCulture);
            }
        }
        internal static string Gpt_ConfigType {
            get {
                return ResourceManager.GetString("Gpt_ConfigType", resourceCulture);
            }
        }
        internal static string GPT_CRITICAL_SECTION_PROTECTION_COMMENT {
            get {
                return ResourceManager.GetString("GPT_CRITICAL_SECTION_PROTECTION_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_DE_INIT_API_COMMENT {
            get {
                return ResourceManager.GetString("GPT_DE_INIT_API_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_DEV_ERROR_DETECT_COMMENT {
            get {
                return ResourceManager.GetString("GPT_DEV_ERROR_DETECT_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_E_INT_INCONSISTENT_COMMENT {
            get {
                return ResourceManager.GetString("GPT_E_INT_INCONSISTENT_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_E_INT_INCONSISTENT_COMMENT1 {
            get {
                return ResourceManager.GetString("GPT_E_INT_INCONSISTENT_COMMENT1", resourceCulture);
            }
        }
        internal static string GPT_ENABLE_DISABLE_NOTIFICATION_API_COMMENT {
            get {
                return ResourceManager.GetString("GPT_ENABLE_DISABLE_NOTIFICATION_API_COMMENT", resourceCulture);
            }
        }
        internal static string Gpt_GaaATU5CommonPrescalerConfig_Comment {
            get {
                return ResourceManager.GetString("Gpt_GaaATU5CommonPrescalerConfig_Comment", resourceCulture);
            }
        }
        internal static string Gpt_GaaATU5CommonPrescalerConfig_DataType {
            get {
                return ResourceManager.GetString("Gpt_GaaATU5CommonPrescalerConfig_DataType", resourceCulture);
            }
        }
        internal static string Gpt_GaaATU5UnitConfig_Comment {
            get {
                return ResourceManager.GetString("Gpt_GaaATU5UnitConfig_Comment", resourceCulture);
            }
        }
        internal static string Gpt_GaaATU5UnitConfig_DataType {
            get {
                return ResourceManager.GetString("Gpt_GaaATU5UnitConfig_DataType", resourceCulture);
            }
        }
        internal static string Gpt_GaaATUUnitConfigMulti {
            get {
                return ResourceManager.GetString("Gpt_GaaATUUnitConfigMulti", resourceCulture);
            }
        }
        internal static string Gpt_GaaChannelConfig {
            get {
                return ResourceManager.GetString("Gpt_GaaChannelConfig", resourceCulture);
            }
        }
        internal static string Gpt_GaaChannelConfig_Comment {
            get {
                return ResourceManager.GetString("Gpt_GaaChannelConfig_Comment", resourceCulture);
            }
        }
        internal static string Gpt_GaaChannelConfig_DataType {
            get {
                return ResourceManager.GetString("Gpt_GaaChannelConfig_DataType", resourceCulture);
            }
        }
        internal static string Gpt_GaaChannelConfigMulti {
            get {
                return ResourceManager.GetString("Gpt_GaaChannelConfigMulti", resourceCulture);
            }
        }
        internal static string Gpt_GaaChannelRamData {
            get {
                return ResourceManager.GetString("Gpt_GaaChannelRamData", resourceCulture);
            }
        }
        internal static string Gpt_GaaChannelRamData_Comment {
            get {
                return ResourceManager.GetString("Gpt_GaaChannelRamData_Comment", resourceCulture);
            }
        }
        internal static string Gpt_GaaChannelRamData_Format {
            get {
                return ResourceManager.GetString("Gpt_GaaChannelRamData_Format", resourceCulture);
            }
        }
        internal static string Gpt_GaaChannelRamDataMulti {
            get {
                return ResourceManager.GetString("Gpt_GaaChannelRamDataMulti", resourceCulture);
            }
        }
        internal static string Gpt_GaaConfiguration {
            get {
                return ResourceManager.GetString("Gpt_GaaConfiguration", resourceCulture);
            }
        }
        internal static string Gpt_GaaConfiguration_Comment {
            get {
                return ResourceManager.GetString("Gpt_GaaConfiguration_Comment", resourceCulture);
            }
        }
        internal static string Gpt_GaaConfiguration_DataType {
            get {
                return ResourceManager.GetString("Gpt_GaaConfiguration_DataType", resourceCulture);
            }
        }
        internal static string Gpt_GaaOSTMUnitConfig_Comment {
            get {
                return ResourceManager.GetString("Gpt_GaaOSTMUnitConfig_Comment", resourceCulture);
            }
        }
        internal static string Gpt_GaaOSTMUnitConfig_DataType {
            get {
                return ResourceManager.GetString("Gpt_GaaOSTMUnitConfig_DataType", resourceCulture);
            }
        }
        internal static string Gpt_GaaOSTMUnitConfigMulti {
            get {
                return ResourceManager.GetString("Gpt_GaaOSTMUnitConfigMulti", resourceCulture);
            }
        }
        internal static string Gpt_GaaPredefTimerConfig {
            get {
                return ResourceManager.GetString("Gpt_GaaPredefTimerConfig", resourceCulture);
            }
        }
        internal static string Gpt_GaaPredefTimerConfig_Comment {
            get {
                return ResourceManager.GetString("Gpt_GaaPredefTimerConfig_Comment", resourceCulture);
            }
        }
        internal static string Gpt_GaaPredefTimerConfig_DataType {
            get {
                return ResourceManager.GetString("Gpt_GaaPredefTimerConfig_DataType", resourceCulture);
            }
        }
        internal static string Gpt_GaaPredefTimerConfigMulti {
            get {
                return ResourceManager.GetString("Gpt_GaaPredefTimerConfigMulti", resourceCulture);
            }
        }
        internal static string Gpt_GaaPredefTimerRamData {
            get {
                return ResourceManager.GetString("Gpt_GaaPredefTimerRamData", resourceCulture);
            }
        }
        internal static string Gpt_GaaTAUUnitConfig {
            get {
                return ResourceManager.GetString("Gpt_GaaTAUUnitConfig", resourceCulture);
            }
        }
        internal static string Gpt_GaaTAUUnitConfigMulti {
            get {
                return ResourceManager.GetString("Gpt_GaaTAUUnitConfigMulti", resourceCulture);
            }
        }
        internal static string GPT_GET_PREDEF_TIMER_VALUE_API_COMMENT {
            get {
                return ResourceManager.GetString("GPT_GET_PREDEF_TIMER_VALUE_API_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_HWIP_ATU {
            get {
                return ResourceManager.GetString("GPT_HWIP_ATU", resourceCulture);
            }
        }
        internal static string GPT_HWIP_ATU_PBTypes {
            get {
                return ResourceManager.GetString("GPT_HWIP_ATU_PBTypes", resourceCulture);
            }
        }
        internal static string GPT_HWIP_ATU_Ram {
            get {
                return ResourceManager.GetString("GPT_HWIP_ATU_Ram", resourceCulture);
            }
        }
        internal static string GPT_HWIP_LLDRIVER_H_FILE_COMMENT {
            get {
                return ResourceManager.GetString("GPT_HWIP_LLDRIVER_H_FILE_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_HWIP_OSTM {
            get {
                return ResourceManager.GetString("GPT_HWIP_OSTM", resourceCulture);
            }
        }
        internal static string GPT_HWIP_OSTM_PBTypes {
            get {
                return ResourceManager.GetString("GPT_HWIP_OSTM_PBTypes", resourceCulture);
            }
        }
        internal static string GPT_HWIP_OSTM_Ram {
            get {
                return ResourceManager.GetString("GPT_HWIP_OSTM_Ram", resourceCulture);
            }
        }
        internal static string GPT_HWIP_PBTYPES_H_FILE_COMMENT {
            get {
                return ResourceManager.GetString("GPT_HWIP_PBTYPES_H_FILE_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_HWIP_RAM_H_FILE_COMMENT {
            get {
                return ResourceManager.GetString("GPT_HWIP_RAM_H_FILE_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_HWIP_TAUD {
            get {
                return ResourceManager.GetString("GPT_HWIP_TAUD", resourceCulture);
            }
        }
        internal static string GPT_HWIP_TAUD_PBTypes {
            get {
                return ResourceManager.GetString("GPT_HWIP_TAUD_PBTypes", resourceCulture);
            }
        }
        internal static string GPT_HWIP_TAUD_Ram {
            get {
                return ResourceManager.GetString("GPT_HWIP_TAUD_Ram", resourceCulture);
            }
        }
        internal static string GPT_HWIP_TAUJ {
            get {
                return ResourceManager.GetString("GPT_HWIP_TAUJ", resourceCulture);
            }
        }
        internal static string GPT_HWIP_TAUJ_PBTypes {
            get {
                return ResourceManager.GetString("GPT_HWIP_TAUJ_PBTypes", resourceCulture);
            }
        }
        internal static string GPT_HWIP_TAUJ_Ram {
            get {
                return ResourceManager.GetString("GPT_HWIP_TAUJ_Ram", resourceCulture);
            }
        }
        internal static string GPT_INSTANCE_ID_VALUE {
            get {
                return ResourceManager.GetString("GPT_INSTANCE_ID_VALUE", resourceCulture);
            }
        }
        internal static string GPT_INSTANCE_ID_VALUE_COMMENT {
            get {
                return ResourceManager.GetString("GPT_INSTANCE_ID_VALUE_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_INTERRUPT_CONSISTENCY_CHECK_COMMENT {
            get {
                return ResourceManager.GetString("GPT_INTERRUPT_CONSISTENCY_CHECK_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_ISR_CATEGORY_2_COMMENT {
            get {
                return ResourceManager.GetString("GPT_ISR_CATEGORY_2_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_MAX_CHANNEL_ID_CONFIGURED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_MAX_CHANNEL_ID_CONFIGURED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_OSTM_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_OSTM_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_PBCFG_SOURCE {
            get {
                return ResourceManager.GetString("GPT_PBCFG_SOURCE", resourceCulture);
            }
        }
        internal static string GPT_PREDEF_TIMER_1US_32BIT_COMMENT {
            get {
                return ResourceManager.GetString("GPT_PREDEF_TIMER_1US_32BIT_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_PREDEF_TIMER_1US_ENABLING_GRADE_COMMENT {
            get {
                return ResourceManager.GetString("GPT_PREDEF_TIMER_1US_ENABLING_GRADE_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_PREDEF_TIMER_DIVISION_FACTOR_COMMENT {
            get {
                return ResourceManager.GetString("GPT_PREDEF_TIMER_DIVISION_FACTOR_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_PREDEF_TIMER_ENABLED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_PREDEF_TIMER_ENABLED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_PREDEF_TIMER_OSTM_HW_UNIT_100US_COMMENT {
            get {
                return ResourceManager.GetString("GPT_PREDEF_TIMER_OSTM_HW_UNIT_100US_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_PREDEF_TIMER_OSTM_HW_UNIT_1US_COMMENT {
            get {
                return ResourceManager.GetString("GPT_PREDEF_TIMER_OSTM_HW_UNIT_1US_COMMENT", resourceCulture);
            }
        }
        internal static string Gpt_PredefTimerConfigType {
            get {
                return ResourceManager.GetString("Gpt_PredefTimerConfigType", resourceCulture);
            }
        }
        internal static string GPT_REPORT_WAKEUP_SOURCE_COMMENT {
            get {
                return ResourceManager.GetString("GPT_REPORT_WAKEUP_SOURCE_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_START_SEC {
            get {
                return ResourceManager.GetString("GPT_START_SEC", resourceCulture);
            }
        }
        internal static string GPT_STOP_SEC {
            get {
                return ResourceManager.GetString("GPT_STOP_SEC", resourceCulture);
            }
        }
        internal static string GPT_TAUD_CONFIG_PRESCALER_SUPPORTED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TAUD_CONFIG_PRESCALER_SUPPORTED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TAUD_UNIT_CONFIG_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TAUD_UNIT_CONFIG_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TAUD_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TAUD_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TAUD3_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TAUD3_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TAUJ_CLOCK_IMMEDIATE_VALUE_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TAUJ_CLOCK_IMMEDIATE_VALUE_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TAUJ_CONFIG_PRESCALER_SUPPORTED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TAUJ_CONFIG_PRESCALER_SUPPORTED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TAUJ_UNIT_CONFIG_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TAUJ_UNIT_CONFIG_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TAUJ_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TAUJ_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TAUJ23_CLOCK_IMMEDIATE_VALUE_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TAUJ23_CLOCK_IMMEDIATE_VALUE_COMMENT", resourceCulture);
            }
        }
        internal static string Gpt_TAUUnitConfigType {
            get {
                return ResourceManager.GetString("Gpt_TAUUnitConfigType", resourceCulture);
            }
        }
        internal static string GPT_TIME_ELAPSED_API_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TIME_ELAPSED_API_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TIME_REMAINING_API_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TIME_REMAINING_API_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TIMER_IP_ATU_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TIMER_IP_ATU_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TIMER_IP_GTM_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TIMER_IP_GTM_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TIMER_IP_OSTM_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TIMER_IP_OSTM_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TIMER_IP_TAUD_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TIMER_IP_TAUD_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TIMER_IP_TAUJ_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TIMER_IP_TAUJ_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TOM_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TOM_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TOTAL_CHANNELS_CONFIG_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TOTAL_CHANNELS_CONFIG_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TOTAL_COMMON_PRESCALER_CONFIGURED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TOTAL_COMMON_PRESCALER_CONFIGURED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TOTAL_HW_IP_CONFIG_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TOTAL_HW_IP_CONFIG_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TOTAL_PREDEF_CHANNELS_CONFIG_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TOTAL_PREDEF_CHANNELS_CONFIG_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_TOTAL_TAU_UNITS_CONFIGURED_COMMENT {
            get {
                return ResourceManager.GetString("GPT_TOTAL_TAU_UNITS_CONFIGURED_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_VERSION_CHECK_EXT_MODULES_COMMENT {
            get {
                return ResourceManager.GetString("GPT_VERSION_CHECK_EXT_MODULES_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_VERSION_INFO_API_COMMENT {
            get {
                return ResourceManager.GetString("GPT_VERSION_INFO_API_COMMENT", resourceCulture);
            }
        }
        internal static string GPT_WAKEUP_FUNCTIONALITY_API_COMMENT {
            get {
                return ResourceManager.GetString("GPT_WAKEUP_FUNCTIONALITY_API_COMMENT", resourceCulture);
            }
        }
        internal static string GptChannelId_COMMENT {
            get {
                return ResourceManager.GetString("GptChannelId_COMMENT", resourceCulture);
            }
        }
        internal static string GptConf_GptChannelConfigSet_COMMENT {
            get {
                return ResourceManager.GetString("GptConf_GptChannelConfigSet_COMMENT", resourceCulture);
            }
        }
        internal static string GptConf_GptChannelConfiguration_COMMENT {
            get {
                return ResourceManager.GetString("GptConf_GptChannelConfiguration_COMMENT", resourceCulture);
            }
        }
        internal static string GptNotifiPrototype_Format {
            get {
                return ResourceManager.GetString("GptNotifiPrototype_Format", resourceCulture);
            }
        }
        internal static string GptPredefTimer100Us32BitConfiguration_TYPE {
            get {
                return ResourceManager.GetString("GptPredefTimer100Us32BitConfiguration_TYPE", resourceCulture);
            }
        }
        internal static string GptPredefTimer100us32bitEnable_TYPE {
            get {
                return ResourceManager.GetString("GptPredefTimer100us32bitEnable_TYPE", resourceCulture);
            }
        }
        internal static string GptPredefTimer1Us32BitConfiguration_TYPE {
            get {
                return ResourceManager.GetString("GptPredefTimer1Us32BitConfiguration_TYPE", resourceCulture);
            }
        }
        internal static string GptPredefTimer1usEnablingGrade_TYPE {
            get {
                return ResourceManager.GetString("GptPredefTimer1usEnablingGrade_TYPE", resourceCulture);
            }
        }
        internal static string HwFuncTable_Type {
            get {
                return ResourceManager.GetString("HwFuncTable_Type", resourceCulture);
            }
        }
        internal static string HwFuncTableType {
            get {
                return ResourceManager.GetString("HwFuncTableType", resourceCulture);
            }
        }
        internal static string INCLUDE_GPT {
            get {
                return ResourceManager.GetString("INCLUDE_GPT", resourceCulture);
            }
        }
        internal static string INCLUDE_GPT_ATU_PBTYPES {
            get {
                return ResourceManager.GetString("INCLUDE_GPT_ATU_PBTYPES", resourceCulture);
            }
        }
        internal static string INCLUDE_GPT_PBTYPES {
            get {
                return ResourceManager.GetString("INCLUDE_GPT_PBTYPES", resourceCulture);
            }
        }
        internal static string INCLUDE_MEMMAP {
            get {
                return ResourceManager.GetString("INCLUDE_MEMMAP", resourceCulture);
            }
        }
        internal static string IncludeSectionGpt {
            get {
                return ResourceManager.GetString("IncludeSectionGpt", resourceCulture);
            }
        }
        internal static string IncludeSectionGptMemMap {
            get {
                return ResourceManager.GetString("IncludeSectionGptMemMap", resourceCulture);
            }
        }
        internal static string IncludeSectionGptPBTypes {
            get {
                return ResourceManager.GetString("IncludeSectionGptPBTypes", resourceCulture);
            }
        }
        internal static string INF100001 {
            get {
                return ResourceManager.GetString("INF100001", resourceCulture);
            }
        }
        internal static string INF100002 {
            get {
                return ResourceManager.GetString("INF100002", resourceCulture);
            }
        }
        internal static string INF100003 {
            get {
                return ResourceManager.GetString("INF100003", resourceCulture);
            }
        }
        internal static string INF100004 {
            get {
                return ResourceManager.GetString("INF100004", resourceCulture);
            }
        }
        internal static string INF100005 {
            get {
                return ResourceManager.GetString("INF100005", resourceCulture);
            }
        }
        internal static string INF100006 {
            get {
                return ResourceManager.GetString("INF100006", resourceCulture);
            }
        }
        internal static string INF100007 {
            get {
                return ResourceManager.GetString("INF100007", resourceCulture);
            }
        }
        internal static string INF100008 {
            get {
                return ResourceManager.GetString("INF100008", resourceCulture);
            }
        }
        internal static string INF100009 {
            get {
                return ResourceManager.GetString("INF100009", resourceCulture);
            }
        }
        internal static string INF100010 {
            get {
                return ResourceManager.GetString("INF100010", resourceCulture);
            }
        }
        internal static string INF100011 {
            get {
                return ResourceManager.GetString("INF100011", resourceCulture);
            }
        }
        internal static string INF100012 {
            get {
                return ResourceManager.GetString("INF100012", resourceCulture);
            }
        }
        internal static string ISRMacros_COMMENT {
            get {
                return ResourceManager.GetString("ISRMacros_COMMENT", resourceCulture);
            }
        }
        internal static string MAPPING_TIMER_UNIT_CHANNELS_COMMENT {
            get {
                return ResourceManager.GetString("MAPPING_TIMER_UNIT_CHANNELS_COMMENT", resourceCulture);
            }
        }
        internal static string MICROFAMILY_NAME {
            get {
                return ResourceManager.GetString("MICROFAMILY_NAME", resourceCulture);
            }
        }
        internal static string MISRAC {
            get {
                return ResourceManager.GetString("MISRAC", resourceCulture);
            }
        }
        internal static string MISRAC_0303 {
            get {
                return ResourceManager.GetString("MISRAC_0303", resourceCulture);
            }
        }
        internal static string MISRAC_0306 {
            get {
                return ResourceManager.GetString("MISRAC_0306", resourceCulture);
            }
        }
        internal static string MISRAC_LEVEL_1 {
            get {
                return ResourceManager.GetString("MISRAC_LEVEL_1", resourceCulture);
            }
        }
        internal static string MISRAC_LEVEL_2 {
            get {
                return ResourceManager.GetString("MISRAC_LEVEL_2", resourceCulture);
            }
        }
        internal static string MISRAC_VIOLATION_START {
            get {
                return ResourceManager.GetString("MISRAC_VIOLATION_START", resourceCulture);
            }
        }
        internal static string MISRAC_WRN_START {
            get {
                return ResourceManager.GetString("MISRAC_WRN_START", resourceCulture);
            }
        }
        internal static string MISRAC_WRN_START_CHANNEL_RAM {
            get {
                return ResourceManager.GetString("MISRAC_WRN_START_CHANNEL_RAM", resourceCulture);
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
        internal static string P2VAR_TYPE16 {
            get {
                return ResourceManager.GetString("P2VAR_TYPE16", resourceCulture);
            }
        }
        internal static string P2VAR_TYPE32 {
            get {
                return ResourceManager.GetString("P2VAR_TYPE32", resourceCulture);
            }
        }
        internal static string P2VAR_TYPE8 {
            get {
                return ResourceManager.GetString("P2VAR_TYPE8", resourceCulture);
            }
        }
        internal static string pATU5GTIERG_Format {
            get {
                return ResourceManager.GetString("pATU5GTIERG_Format", resourceCulture);
            }
        }
        internal static string pATU5nTSTRnm_Format {
            get {
                return ResourceManager.GetString("pATU5nTSTRnm_Format", resourceCulture);
            }
        }
        internal static string pATU5UnitRegsAddress_Format {
            get {
                return ResourceManager.GetString("pATU5UnitRegsAddress_Format", resourceCulture);
            }
        }
        internal static string pATUGTIERG_Format {
            get {
                return ResourceManager.GetString("pATUGTIERG_Format", resourceCulture);
            }
        }
        internal static string pATUnTSTRnm_Format {
            get {
                return ResourceManager.GetString("pATUnTSTRnm_Format", resourceCulture);
            }
        }
        internal static string pATUUnitRegsAddress_Format {
            get {
                return ResourceManager.GetString("pATUUnitRegsAddress_Format", resourceCulture);
            }
        }
        internal static string PBCFG_DESCRIPTION {
            get {
                return ResourceManager.GetString("PBCFG_DESCRIPTION", resourceCulture);
            }
        }
        internal static string PBCFG_VERSION_CHECK {
            get {
                return ResourceManager.GetString("PBCFG_VERSION_CHECK", resourceCulture);
            }
        }
        internal static string pEICnml_Format {
            get {
                return ResourceManager.GetString("pEICnml_Format", resourceCulture);
            }
        }
        internal static string pEICnml_FormatTypes {
            get {
                return ResourceManager.GetString("pEICnml_FormatTypes", resourceCulture);
            }
        }
        internal static string pOSTMUnitConfig_Format {
            get {
                return ResourceManager.GetString("pOSTMUnitConfig_Format", resourceCulture);
            }
        }
        internal static string pOSTMUnitRegs_Format {
            get {
                return ResourceManager.GetString("pOSTMUnitRegs_Format", resourceCulture);
            }
        }
        internal static string pPredefTimerConfig_Format {
            get {
                return ResourceManager.GetString("pPredefTimerConfig_Format", resourceCulture);
            }
        }
        internal static string pPredefTimerControlReg_Format {
            get {
                return ResourceManager.GetString("pPredefTimerControlReg_Format", resourceCulture);
            }
        }
        internal static string pPredefTimerCounterReg_Format {
            get {
                return ResourceManager.GetString("pPredefTimerCounterReg_Format", resourceCulture);
            }
        }
        internal static string pPSCRn_Format {
            get {
                return ResourceManager.GetString("pPSCRn_Format", resourceCulture);
            }
        }
        internal static string PRE_GPT_59_ELMEREX_CBK_AR_RELEASE_MAJOR_VERSION {
            get {
                return ResourceManager.GetString("PRE_GPT_59_ELMEREX_CBK_AR_RELEASE_MAJOR_VERSION", resourceCulture);
            }
        }
        internal static string PRE_GPT_59_ELMEREX_CBK_SW_MAJOR_VERSION {
            get {
                return ResourceManager.GetString("PRE_GPT_59_ELMEREX_CBK_SW_MAJOR_VERSION", resourceCulture);
            }
        }
        internal static string PRE_GPT_59_ELMEREX_CFG_AR_RELEASE_MAJOR_VERSION {
            get {
                return ResourceManager.GetString("PRE_GPT_59_ELMEREX_CFG_AR_RELEASE_MAJOR_VERSION", resourceCulture);
            }
        }
        internal static string PRE_GPT_59_ELMEREX_CFG_SW_MAJOR_VERSION {
            get {
                return ResourceManager.GetString("PRE_GPT_59_ELMEREX_CFG_SW_MAJOR_VERSION", resourceCulture);
            }
        }
        internal static string PRE_GPT_59_ELMEREX_PBCFG_C_AR_RELEASE_MAJOR_VERSION {
            get {
                return ResourceManager.GetString("PRE_GPT_59_ELMEREX_PBCFG_C_AR_RELEASE_MAJOR_VERSION", resourceCulture);
            }
        }
        internal static string PRE_GPT_59_ELMEREX_PBCFG_C_SW_MAJOR_VERSION {
            get {
                return ResourceManager.GetString("PRE_GPT_59_ELMEREX_PBCFG_C_SW_MAJOR_VERSION", resourceCulture);
            }
        }
        internal static string PRE_Gpt_GaaChannelConfig {
            get {
                return ResourceManager.GetString("PRE_Gpt_GaaChannelConfig", resourceCulture);
            }
        }
        internal static string PRE_Gpt_GaaChannelRamData {
            get {
                return ResourceManager.GetString("PRE_Gpt_GaaChannelRamData", resourceCulture);
            }
        }
        internal static string PRE_Gpt_GaaConfiguration {
            get {
                return ResourceManager.GetString("PRE_Gpt_GaaConfiguration", resourceCulture);
            }
        }
        internal static string PRE_Gpt_GaaPredefTimerConfig {
            get {
                return ResourceManager.GetString("PRE_Gpt_GaaPredefTimerConfig", resourceCulture);
            }
        }
        internal static string PRE_Gpt_GaaPredefTimerRamData {
            get {
                return ResourceManager.GetString("PRE_Gpt_GaaPredefTimerRamData", resourceCulture);
            }
        }
        internal static string PRE_Gpt_GaaTAUUnitConfig {
            get {
                return ResourceManager.GetString("PRE_Gpt_GaaTAUUnitConfig", resourceCulture);
            }
        }
        internal static string PRE_GptConf_GptChannelConfiguration {
            get {
                return ResourceManager.GetString("PRE_GptConf_GptChannelConfiguration", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_ALREADY_INIT_DET_CHECK {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_ALREADY_INIT_DET_CHECK", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_CLEAR_PENDING_INTERRUPT {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_CLEAR_PENDING_INTERRUPT", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_CRITICAL_SECTION_PROTECTION {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_CRITICAL_SECTION_PROTECTION", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_DE_INIT_API {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_DE_INIT_API", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_DEV_ERROR_DETECT {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_DEV_ERROR_DETECT", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_E_INT_INCONSISTENT_CONFIGURED {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_E_INT_INCONSISTENT_CONFIGURED", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_ENABLE_CLOCK_IMMEDIATE_VALUE {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_ENABLE_CLOCK_IMMEDIATE_VALUE", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_ENABLE_DISABLE_NOTIFICATION_API {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_ENABLE_DISABLE_NOTIFICATION_API", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_ENABLE_TAUJ_CLOCK_IMMEDIATE_VALUE {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_ENABLE_TAUJ_CLOCK_IMMEDIATE_VALUE", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_GET_PREDEF_TIMER_VALUE_API {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_GET_PREDEF_TIMER_VALUE_API", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_INTERRUPT_CONSISTENCY_CHECK {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_INTERRUPT_CONSISTENCY_CHECK", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_PREDEF_TIMER_100US_32BIT {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_PREDEF_TIMER_100US_32BIT", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_PREDEF_TIMER_100US_32BIT_ENABLE {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_PREDEF_TIMER_100US_32BIT_ENABLE", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_PREDEF_TIMER_100US_32BIT_ENABLED {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_PREDEF_TIMER_100US_32BIT_ENABLED", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_REPORT_WAKEUP_SOURCE {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_REPORT_WAKEUP_SOURCE", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_TIME_ELAPSED_API {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_TIME_ELAPSED_API", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_TIME_REMAINING_API {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_TIME_REMAINING_API", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_VERSION_CHECK_EXT_MODULES {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_VERSION_CHECK_EXT_MODULES", resourceCulture);
            }
        }
        internal static string PRECOMMENT_GPT_VERSION_INFO_API {
            get {
                return ResourceManager.GetString("PRECOMMENT_GPT_VERSION_INFO_API", resourceCulture);
            }
        }
        internal static string PredefTimer_Comment {
            get {
                return ResourceManager.GetString("PredefTimer_Comment", resourceCulture);
            }
        }
        internal static string PROJECT_TITLE {
            get {
                return ResourceManager.GetString("PROJECT_TITLE", resourceCulture);
            }
        }
        internal static string PROJECT_TITLE_AUTOSAR {
            get {
                return ResourceManager.GetString("PROJECT_TITLE_AUTOSAR", resourceCulture);
            }
        }
        internal static string QAC_0315 {
            get {
                return ResourceManager.GetString("QAC_0315", resourceCulture);
            }
        }
        internal static string QAC_3132 {
            get {
                return ResourceManager.GetString("QAC_3132", resourceCulture);
            }
        }
        internal static string QAC_END {
            get {
                return ResourceManager.GetString("QAC_END", resourceCulture);
            }
        }
        internal static string QAC_LEVEL_1 {
            get {
                return ResourceManager.GetString("QAC_LEVEL_1", resourceCulture);
            }
        }
        internal static string QAC_LEVEL_2 {
            get {
                return ResourceManager.GetString("QAC_LEVEL_2", resourceCulture);
            }
        }
        internal static string QacPrefix {
            get {
                return ResourceManager.GetString("QacPrefix", resourceCulture);
            }
        }
        internal static string REGEX_C_IDENTIFIER {
            get {
                return ResourceManager.GetString("REGEX_C_IDENTIFIER", resourceCulture);
            }
        }
        internal static string RegexATU {
            get {
                return ResourceManager.GetString("RegexATU", resourceCulture);
            }
        }
        internal static string RegexATU5 {
            get {
                return ResourceManager.GetString("RegexATU5", resourceCulture);
            }
        }
        internal static string RegexATU5C {
            get {
                return ResourceManager.GetString("RegexATU5C", resourceCulture);
            }
        }
        internal static string RegexATU5D {
            get {
                return ResourceManager.GetString("RegexATU5D", resourceCulture);
            }
        }
        internal static string RegexATU5G {
            get {
                return ResourceManager.GetString("RegexATU5G", resourceCulture);
            }
        }
        internal static string RegexATU6 {
            get {
                return ResourceManager.GetString("RegexATU6", resourceCulture);
            }
        }
        internal static string RegexATU6C {
            get {
                return ResourceManager.GetString("RegexATU6C", resourceCulture);
            }
        }
        internal static string RegexATU6D {
            get {
                return ResourceManager.GetString("RegexATU6D", resourceCulture);
            }
        }
        internal static string RegexATU6G {
            get {
                return ResourceManager.GetString("RegexATU6G", resourceCulture);
            }
        }
        internal static string RegexOSTM {
            get {
                return ResourceManager.GetString("RegexOSTM", resourceCulture);
            }
        }
        internal static string RegexTAUD {
            get {
                return ResourceManager.GetString("RegexTAUD", resourceCulture);
            }
        }
        internal static string RegexTAUD3 {
            get {
                return ResourceManager.GetString("RegexTAUD3", resourceCulture);
            }
        }
        internal static string RegexTAUJ {
            get {
                return ResourceManager.GetString("RegexTAUJ", resourceCulture);
            }
        }
        internal static string RELEASE_VERSION_INFORMATION_COMMENT {
            get {
                return ResourceManager.GetString("RELEASE_VERSION_INFORMATION_COMMENT", resourceCulture);
            }
        }
        internal static string ELMEREX_ATU5ATCNTA {
            get {
                return ResourceManager.GetString("ELMEREX_ATU5ATCNTA", resourceCulture);
            }
        }
        internal static string ELMEREX_ATU5ATCR1A {
            get {
                return ResourceManager.GetString("ELMEREX_ATU5ATCR1A", resourceCulture);
            }
        }
        internal static string ELMEREX_ATU5CTRLATUENR_FORMAT {
            get {
                return ResourceManager.GetString("ELMEREX_ATU5CTRLATUENR_FORMAT", resourceCulture);
            }
        }
        internal static string ELMEREX_ATU5PSCR {
            get {
                return ResourceManager.GetString("ELMEREX_ATU5PSCR", resourceCulture);
            }
        }
        internal static string ELMEREX_ATUCTRLATUENR_FORMAT {
            get {
                return ResourceManager.GetString("ELMEREX_ATUCTRLATUENR_FORMAT", resourceCulture);
            }
        }
        internal static string SetPreDef_100us {
            get {
                return ResourceManager.GetString("SetPreDef_100us", resourceCulture);
            }
        }
        internal static string START_SECTION {
            get {
                return ResourceManager.GetString("START_SECTION", resourceCulture);
            }
        }
        internal static string StartMisra0303 {
            get {
                return ResourceManager.GetString("StartMisra0303", resourceCulture);
            }
        }
        internal static string StartMisra0315 {
            get {
                return ResourceManager.GetString("StartMisra0315", resourceCulture);
            }
        }
        internal static string StartMsg0306 {
            get {
                return ResourceManager.GetString("StartMsg0306", resourceCulture);
            }
        }
        internal static string StartQac {
            get {
                return ResourceManager.GetString("StartQac", resourceCulture);
            }
        }
        internal static string StartWarn0315 {
            get {
                return ResourceManager.GetString("StartWarn0315", resourceCulture);
            }
        }
        internal static string startWarning3132_Comment {
            get {
                return ResourceManager.GetString("startWarning3132_Comment", resourceCulture);
            }
        }
        internal static string STOP_SECTION {
            get {
                return ResourceManager.GetString("STOP_SECTION", resourceCulture);
            }
        }
        internal static string test {
            get {
                return ResourceManager.GetString("test", resourceCulture);
            }
        }
        internal static string THIRTYTWO_BITS_ONE {
            get {
                return ResourceManager.GetString("THIRTYTWO_BITS_ONE", resourceCulture);
            }
        }
        internal static string THIRTYTWO_BITS_ZERO {
            get {
                return ResourceManager.GetString("THIRTYTWO_BITS_ZERO", resourceCulture);
            }
        }
        internal static string TimerUnitMap_COMMENT {
            get {
                return ResourceManager.GetString("TimerUnitMap_COMMENT", resourceCulture);
            }
        }
        internal static string UINT8_POINTER {
            get {
                return ResourceManager.GetString("UINT8_POINTER", resourceCulture);
            }
        }
        internal static string VENDOR_ID {
            get {
                return ResourceManager.GetString("VENDOR_ID", resourceCulture);
            }
        }
        internal static string WRN100001 {
            get {
                return ResourceManager.GetString("WRN100001", resourceCulture);
            }
        }
        internal static string WRN100002 {
            get {
                return ResourceManager.GetString("WRN100002", resourceCulture);
            }
        }
        internal static string WRN100003 {
            get {
                return ResourceManager.GetString("WRN100003", resourceCulture);
            }
        }
        internal static string WRN100004 {
            get {
                return ResourceManager.GetString("WRN100004", resourceCulture);
            }
        }
        internal static string WRN100005 {
            get {
                return ResourceManager.GetString("WRN100005", resourceCulture);
            }
        }
        internal static string WRN100014 {
            get {
                return ResourceManager.GetString("WRN100014", resourceCulture);
            }
        }
        internal static string WRN100015 {
            get {
                return ResourceManager.GetString("WRN100015", resourceCulture);
            }
        }
        internal static string WRN100016 {
            get {
                return ResourceManager.GetString("WRN100016", resourceCulture);
            }
        }
        internal static string WRN100017 {
            get {
                return ResourceManager.GetString("WRN100017", resourceCulture);
            }
        }
        internal static string WRN100018 {
            get {
                return ResourceManager.GetString("WRN100018", resourceCulture);
            }
        }
    }
}
