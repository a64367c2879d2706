namespace Elmerex.Generator.IcuCommon.Properties {
    /// <summary>
    ///   的强类型资源类，用于查找本地化字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class IcuResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal IcuResources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elmerex.Generator.IcuU2x.IcuResources", typeof(IcuResources).Assembly);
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

        internal static string AR_DISTINGUDE_COMMENT {
            get {
                return ResourceManager.GetString("AR_DISTINGUDE_COMMENT", resourceCulture);
            }
        }
        
        internal static string AUTOSAR_RELEASE_VERSION_COMMENT {
            get {
                return ResourceManager.GetString("AUTOSAR_RELEASE_VERSION_COMMENT", resourceCulture);
            }
        }
        
        internal static string Cfg_Description {
            get {
                return ResourceManager.GetString("Cfg_Description", resourceCulture);
            }
        }
        
        internal static string DemEventParams_COMMENT {
            get {
                return ResourceManager.GetString("DemEventParams_COMMENT", resourceCulture);
            }
        }
        
        internal static string ERR122031 {
            get {
                return ResourceManager.GetString("ERR122031", resourceCulture);
            }
        }
        
        internal static string ERR122034 {
            get {
                return ResourceManager.GetString("ERR122034", resourceCulture);
            }
        }
        
        internal static string ERROR122005 {
            get {
                return ResourceManager.GetString("ERROR122005", resourceCulture);
            }
        }
        
        internal static string ERROR122006 {
            get {
                return ResourceManager.GetString("ERROR122006", resourceCulture);
            }
        }
        
        internal static string ERROR122007 {
            get {
                return ResourceManager.GetString("ERROR122007", resourceCulture);
            }
        }
        
        internal static string ERROR122008 {
            get {
                return ResourceManager.GetString("ERROR122008", resourceCulture);
            }
        }
        
        internal static string ERROR122009 {
            get {
                return ResourceManager.GetString("ERROR122009", resourceCulture);
            }
        }
        
        internal static string ERROR122010 {
            get {
                return ResourceManager.GetString("ERROR122010", resourceCulture);
            }
        }
        
        internal static string ERROR122011 {
            get {
                return ResourceManager.GetString("ERROR122011", resourceCulture);
            }
        }
        
        internal static string ERROR122012 {
            get {
                return ResourceManager.GetString("ERROR122012", resourceCulture);
            }
        }
        
        internal static string ERROR122013 {
            get {
                return ResourceManager.GetString("ERROR122013", resourceCulture);
            }
        }
        
        internal static string ERROR122014 {
            get {
                return ResourceManager.GetString("ERROR122014", resourceCulture);
            }
        }
        
        internal static string ERROR122015 {
            get {
                return ResourceManager.GetString("ERROR122015", resourceCulture);
            }
        }
        
        internal static string ERROR122016 {
            get {
                return ResourceManager.GetString("ERROR122016", resourceCulture);
            }
        }
        
        internal static string ERROR122018 {
            get {
                return ResourceManager.GetString("ERROR122018", resourceCulture);
            }
        }
        
        internal static string ERROR122019 {
            get {
                return ResourceManager.GetString("ERROR122019", resourceCulture);
            }
        }
        
        internal static string ERROR122020 {
            get {
                return ResourceManager.GetString("ERROR122020", resourceCulture);
            }
        }
        
        internal static string ERROR122022 {
            get {
                return ResourceManager.GetString("ERROR122022", resourceCulture);
            }
        }
        
        internal static string ERROR122023 {
            get {
                return ResourceManager.GetString("ERROR122023", resourceCulture);
            }
        }
        
        internal static string ERROR122037 {
            get {
                return ResourceManager.GetString("ERROR122037", resourceCulture);
            }
        }
        
        internal static string FILE_VERSION_INFO_COMMENT {
            get {
                return ResourceManager.GetString("FILE_VERSION_INFO_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_ALREADY_ENABLEDISABLE_DET_CHECK_COMMENT {
            get {
                return ResourceManager.GetString("ICU_ALREADY_ENABLEDISABLE_DET_CHECK_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_ALREADY_INIT_DET_CHECK_COMMENT {
            get {
                return ResourceManager.GetString("ICU_ALREADY_INIT_DET_CHECK_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_ATU_COMMON_PRESCALER_CONFIGURED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_ATU_COMMON_PRESCALER_CONFIGURED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_ATU_TIMER_GLOBL_MASK_COMMENT {
            get {
                return ResourceManager.GetString("ICU_ATU_TIMER_GLOBL_MASK_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_ATU_TIMER_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_ATU_TIMER_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_ATU_TIMERA_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_ATU_TIMERA_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_ATU_TIMERC_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_ATU_TIMERC_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_ATUA_NOISE_CANCELLATION_ENABLE_COMMENT {
            get {
                return ResourceManager.GetString("ICU_ATUA_NOISE_CANCELLATION_ENABLE_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_ATUC_NOISE_CANCELLATION_ENABLE_COMMENT {
            get {
                return ResourceManager.GetString("ICU_ATUC_NOISE_CANCELLATION_ENABLE_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_BUSY_OPERATION_DET_CHECK_COMMENT {
            get {
                return ResourceManager.GetString("ICU_BUSY_OPERATION_DET_CHECK_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_Cbk {
            get {
                return ResourceManager.GetString("Icu_Cbk", resourceCulture);
            }
        }
        
        internal static string ICU_CBK_AR_RELEASE_MAJOR_VERSION_COMMENT {
            get {
                return ResourceManager.GetString("ICU_CBK_AR_RELEASE_MAJOR_VERSION_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_CBK_SW_MAJOR_VERSION_COMMENT {
            get {
                return ResourceManager.GetString("ICU_CBK_SW_MAJOR_VERSION_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_Cfg {
            get {
                return ResourceManager.GetString("Icu_Cfg", resourceCulture);
            }
        }
        
        internal static string ICU_CFG_AR_RELEASE_MAJOR_VERSION_COMMENT {
            get {
                return ResourceManager.GetString("ICU_CFG_AR_RELEASE_MAJOR_VERSION_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_CFG_SW_MAJOR_VERSION_COMMENT {
            get {
                return ResourceManager.GetString("ICU_CFG_SW_MAJOR_VERSION_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_CHANNEL_HANDLES_COMMENT {
            get {
                return ResourceManager.GetString("ICU_CHANNEL_HANDLES_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_CLEAR_PENDING_INTERRUPT_COMMENT {
            get {
                return ResourceManager.GetString("ICU_CLEAR_PENDING_INTERRUPT_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_CONFIGSET_HANDLES_COMMENT {
            get {
                return ResourceManager.GetString("ICU_CONFIGSET_HANDLES_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_CRITICAL_SECTION_PROTECTION_COMMENT {
            get {
                return ResourceManager.GetString("ICU_CRITICAL_SECTION_PROTECTION_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_DE_INIT_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_DE_INIT_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_DEV_ERROR_DETECT_COMMENT {
            get {
                return ResourceManager.GetString("ICU_DEV_ERROR_DETECT_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_DISABLE_WAKEUP_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_DISABLE_WAKEUP_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_E_INT_INCONSISTENT_CONFIGURED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_E_INT_INCONSISTENT_CONFIGURED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_EDGE_COUNT_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_EDGE_COUNT_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_EDGE_DETECT_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_EDGE_DETECT_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_ENABLE_WAKEUP_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_ENABLE_WAKEUP_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaATUChannelConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaATUChannelConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaAtuCommonPrescalerConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaAtuCommonPrescalerConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaATUConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaATUConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaATUTimerChannelConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaATUTimerChannelConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaAtuTimerClkBusConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaAtuTimerClkBusConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaChannelConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaChannelConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaChannelInfo_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaChannelInfo_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaChannelRamData_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaChannelRamData_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaChannelUserRegConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaChannelUserRegConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaConfiguration_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaConfiguration_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaEdgeCountRamData_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaEdgeCountRamData_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaHwDepFunc_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaHwDepFunc_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaHWIPConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaHWIPConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaNCCRCCntrlRegConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaNCCRCCntrlRegConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaNoiseCancellationConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaNoiseCancellationConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaSignalMeasureRamData_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaSignalMeasureRamData_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaTAUChannelConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaTAUChannelConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaTAUTimerChannelConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaTAUTimerChannelConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaTAUUnitConfig_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaTAUUnitConfig_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_GaaTimestampRamData_COMMENT {
            get {
                return ResourceManager.GetString("Icu_GaaTimestampRamData_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_GET_DUTY_CYCLE_VALUES_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_GET_DUTY_CYCLE_VALUES_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_GET_INPUT_LEVEL_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_GET_INPUT_LEVEL_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_GET_INPUT_STATE_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_GET_INPUT_STATE_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_GET_TAU_COUNT_VALUE_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_GET_TAU_COUNT_VALUE_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_GET_TIME_ELAPSED_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_GET_TIME_ELAPSED_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_GET_VERSION_INFO_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_GET_VERSION_INFO_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_GTM_TIM_IP_USED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_GTM_TIM_IP_USED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_GTM_TIM_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_GTM_TIM_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_INSTANCE_ID_VALUE_COMMENT {
            get {
                return ResourceManager.GetString("ICU_INSTANCE_ID_VALUE_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_INTERRUPT_CONSISTENCY_CHECK_COMMENT {
            get {
                return ResourceManager.GetString("ICU_INTERRUPT_CONSISTENCY_CHECK_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_INTP_EDGE_DETECT_COMMENT {
            get {
                return ResourceManager.GetString("ICU_INTP_EDGE_DETECT_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_IRQ_EDGE_DETECT_COMMENT {
            get {
                return ResourceManager.GetString("ICU_IRQ_EDGE_DETECT_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_ISR_CATEGORY_2_COMMENT {
            get {
                return ResourceManager.GetString("ICU_ISR_CATEGORY_2_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_MAX_CHANNEL_COMMENT {
            get {
                return ResourceManager.GetString("ICU_MAX_CHANNEL_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_MAX_CHANNEL_ID_CONFIGURED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_MAX_CHANNEL_ID_CONFIGURED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_MEMMAP_FILE_COMMENT {
            get {
                return ResourceManager.GetString("ICU_MEMMAP_FILE_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_NOTIFICATION_CONFIG_COMMENT {
            get {
                return ResourceManager.GetString("ICU_NOTIFICATION_CONFIG_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_NOTIFY_WAKEUP_INTERRUPT_COMMENT {
            get {
                return ResourceManager.GetString("ICU_NOTIFY_WAKEUP_INTERRUPT_COMMENT", resourceCulture);
            }
        }
        
        internal static string Icu_PBCfg {
            get {
                return ResourceManager.GetString("Icu_PBCfg", resourceCulture);
            }
        }
        
        internal static string ICU_PBCFG_C_AR_RELEASE_MAJOR_VERSION_COMMENT {
            get {
                return ResourceManager.GetString("ICU_PBCFG_C_AR_RELEASE_MAJOR_VERSION_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_PBCFG_C_SW_MAJOR_VERSION_COMMENT {
            get {
                return ResourceManager.GetString("ICU_PBCFG_C_SW_MAJOR_VERSION_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_PRESCALER_CONFIGURED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_PRESCALER_CONFIGURED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_REPORT_WAKEUP_SOURCE_COMMENT {
            get {
                return ResourceManager.GetString("ICU_REPORT_WAKEUP_SOURCE_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_SET_MODE_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_SET_MODE_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_SIGNAL_MEASUREMENT_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_SIGNAL_MEASUREMENT_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TAU_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TAU_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TAUD_UNIT_CONFIG_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TAUD_UNIT_CONFIG_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TAUD_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TAUD_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TAUD3_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TAUD3_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TAUJ_UNIT_CONFIG_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TAUJ_UNIT_CONFIG_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TAUJ_UNIT_USED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TAUJ_UNIT_USED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TIMER_CLK_BUS_SELECTION_CONFIGURED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TIMER_CLK_BUS_SELECTION_CONFIGURED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TIMER_ISRS_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TIMER_ISRS_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TIMER_ISRS_E2x_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TIMER_ISRS_E2x_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TIMER_UNIT_MAP_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TIMER_UNIT_MAP_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TIMER_UNIT_MAP_E2x_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TIMER_UNIT_MAP_E2x_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TIMESTAMP_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TIMESTAMP_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TOTAL_HW_IP_CONFIG_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TOTAL_HW_IP_CONFIG_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_TOTAL_TAU_UNITS_CONFIGURED_COMMENT {
            get {
                return ResourceManager.GetString("ICU_TOTAL_TAU_UNITS_CONFIGURED_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_VERSION_CHECK_EXT_MODULES_COMMENT {
            get {
                return ResourceManager.GetString("ICU_VERSION_CHECK_EXT_MODULES_COMMENT", resourceCulture);
            }
        }
        
        internal static string ICU_WAKEUP_FUNCTIONALITY_API_COMMENT {
            get {
                return ResourceManager.GetString("ICU_WAKEUP_FUNCTIONALITY_API_COMMENT", resourceCulture);
            }
        }
        
        internal static string IcuMemMap {
            get {
                return ResourceManager.GetString("IcuMemMap", resourceCulture);
            }
        }
        
        internal static string IcuPbCfgDescription {
            get {
                return ResourceManager.GetString("IcuPbCfgDescription", resourceCulture);
            }
        }
        
        internal static string INCLUDE_PBCFG {
            get {
                return ResourceManager.GetString("INCLUDE_PBCFG", resourceCulture);
            }
        }
        
        internal static string JustQac1504 {
            get {
                return ResourceManager.GetString("JustQac1504", resourceCulture);
            }
        }
        
        internal static string JustQac1531 {
            get {
                return ResourceManager.GetString("JustQac1531", resourceCulture);
            }
        }
        
        internal static string JustQac3408 {
            get {
                return ResourceManager.GetString("JustQac3408", resourceCulture);
            }
        }
        
        internal static string Qac1504 {
            get {
                return ResourceManager.GetString("Qac1504", resourceCulture);
            }
        }
        
        internal static string Qac1531 {
            get {
                return ResourceManager.GetString("Qac1531", resourceCulture);
            }
        }
        
        internal static string Qac3408 {
            get {
                return ResourceManager.GetString("Qac3408", resourceCulture);
            }
        }
        
        internal static string VERSION_CHECK {
            get {
                return ResourceManager.GetString("VERSION_CHECK", resourceCulture);
            }
        }
        
        internal static string WRN122001 {
            get {
                return ResourceManager.GetString("WRN122001", resourceCulture);
            }
        }
        
        internal static string WRN122002 {
            get {
                return ResourceManager.GetString("WRN122002", resourceCulture);
            }
        }
        
        internal static string WRN122003 {
            get {
                return ResourceManager.GetString("WRN122003", resourceCulture);
            }
        }
    }
}
