namespace Elmerex.Generator.PwmCommon.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PwmResources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PwmResources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elmerex.Generator.PwmU2x.PwmResources", typeof(PwmResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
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

        internal static string AtuFunctionTable
        {
            get
            {
                return ResourceManager.GetString("AtuFunctionTable", resourceCulture);
            }
        }

        internal static string AtuSubblockPattern
        {
            get
            {
                return ResourceManager.GetString("AtuSubblockPattern", resourceCulture);
            }
        }
        
        internal static string CbkDescription
        {
            get
            {
                return ResourceManager.GetString("CbkDescription", resourceCulture);
            }
        }

        internal static string CbkFileName
        {
            get
            {
                return ResourceManager.GetString("CbkFileName", resourceCulture);
            }
        }
        internal static string CfgDescription
        {
            get
            {
                return ResourceManager.GetString("CfgDescription", resourceCulture);
            }
        }

        internal static string CfgFileName
        {
            get
            {
                return ResourceManager.GetString("CfgFileName", resourceCulture);
            }
        }

        internal static string CodingRuleViolation
        {
            get
            {
                return ResourceManager.GetString("CodingRuleViolation", resourceCulture);
            }
        }

        internal static string CONFIG_DATA_UNSPECIFIED
        {
            get
            {
                return ResourceManager.GetString("CONFIG_DATA_UNSPECIFIED", resourceCulture);
            }
        }

        internal static string DBTOC_DATA_UNSPECIFIED
        {
            get
            {
                return ResourceManager.GetString("DBTOC_DATA_UNSPECIFIED", resourceCulture);
            }
        }

        internal static string DiagFunctionTable
        {
            get
            {
                return ResourceManager.GetString("DiagFunctionTable", resourceCulture);
            }
        }

        internal static string EndNumberPattern
        {
            get
            {
                return ResourceManager.GetString("EndNumberPattern", resourceCulture);
            }
        }

        internal static string ERR121005
        {
            get
            {
                return ResourceManager.GetString("ERR121005", resourceCulture);
            }
        }

        internal static string ERR121011
        {
            get
            {
                return ResourceManager.GetString("ERR121011", resourceCulture);
            }
        }

        internal static string ERR121019
        {
            get
            {
                return ResourceManager.GetString("ERR121019", resourceCulture);
            }
        }

        internal static string ERR121028
        {
            get
            {
                return ResourceManager.GetString("ERR121028", resourceCulture);
            }
        }

        internal static string ERR121066_1
        {
            get
            {
                return ResourceManager.GetString("ERR121066_1", resourceCulture);
            }
        }

        internal static string ERR121066_2
        {
            get
            {
                return ResourceManager.GetString("ERR121066_2", resourceCulture);
            }
        }

        internal static string INCLUDE_PWM_MEMMAP
        {
            get
            {
                return ResourceManager.GetString("INCLUDE_PWM_MEMMAP", resourceCulture);
            }
        }

        internal static string IncludeCfgFile
        {
            get
            {
                return ResourceManager.GetString("IncludeCfgFile", resourceCulture);
            }
        }

        internal static string INF121002
        {
            get
            {
                return ResourceManager.GetString("INF121002", resourceCulture);
            }
        }

        internal static string MICROFAMILY_NAME
        {
            get
            {
                return ResourceManager.GetString("MICROFAMILY_NAME", resourceCulture);
            }
        }

        internal static string MODULE_ID
        {
            get
            {
                return ResourceManager.GetString("MODULE_ID", resourceCulture);
            }
        }

        internal static string MODULE_NAME
        {
            get
            {
                return ResourceManager.GetString("MODULE_NAME", resourceCulture);
            }
        }

        internal static string PBCFG_VERSION_CHECK
        {
            get
            {
                return ResourceManager.GetString("PBCFG_VERSION_CHECK", resourceCulture);
            }
        }

        internal static string PbCfgDescription
        {
            get
            {
                return ResourceManager.GetString("PbCfgDescription", resourceCulture);
            }
        }

        internal static string PbCfgFileName
        {
            get
            {
                return ResourceManager.GetString("PbCfgFileName", resourceCulture);
            }
        }

        internal static string PRECOMMENT_CHANNEL_HANDLES
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_CHANNEL_HANDLES", resourceCulture);
            }
        }

        internal static string PRECOMMENT_CONFIGSET_HANDLES
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_CONFIGSET_HANDLES", resourceCulture);
            }
        }

        internal static string PRECOMMENT_DIAG_CHANNEL_HANDLES
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_DIAG_CHANNEL_HANDLES", resourceCulture);
            }
        }

        internal static string PRECOMMENT_INCLUDE_PWM_HEADER_FILES
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_INCLUDE_PWM_HEADER_FILES", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_ALREADY_INIT_DET_CHECK
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_ALREADY_INIT_DET_CHECK", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_AR_VERSION
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_AR_VERSION", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_ATU_CHANNEL_ISR_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_ATU_CHANNEL_ISR_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_ATU_UNIT_USED
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_ATU_UNIT_USED", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_ATUn_CHm
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_ATUn_CHm", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_CBK_AR_RELEASE_MAJOR_VERSION
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_CBK_AR_RELEASE_MAJOR_VERSION", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_CBK_SW_MAJOR_VERSION
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_CBK_SW_MAJOR_VERSION", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_CFG_AR_RELEASE_MAJOR_VERSION
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_CFG_AR_RELEASE_MAJOR_VERSION", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_CFG_SW_MAJOR_VERSION
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_CFG_SW_MAJOR_VERSION", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_CLEAR_PENDING_INTERRUPT
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_CLEAR_PENDING_INTERRUPT", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_CLOCK_SETTING
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_CLOCK_SETTING", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_CRITICAL_SECTION_PROTECTION
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_CRITICAL_SECTION_PROTECTION", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_DE_INIT_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_DE_INIT_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_DEV_ERROR_DETECT
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_DEV_ERROR_DETECT", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_DIAG_CH_GROUP
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_DIAG_CH_GROUP", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_DIAG_CLK_SETTING
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_DIAG_CLK_SETTING", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_DIAG_NOTI_GROUP
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_DIAG_NOTI_GROUP", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_DIAG_TOTAL_PERIOD
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_DIAG_TOTAL_PERIOD", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_DIAG_TOTAL_PERIOD_SELECT
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_DIAG_TOTAL_PERIOD_SELECT", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_DIAG_TOTAL_PRESCALER
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_DIAG_TOTAL_PRESCALER", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_DIAG_UNIT_USED
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_DIAG_UNIT_USED", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_E_INT_INCONSISTENT
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_E_INT_INCONSISTENT", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_E_REWRITE_FAILED
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_E_REWRITE_FAILED", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_ENABLE_DISABLE_AD_TRG_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_ENABLE_DISABLE_AD_TRG_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaATUChannelConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaATUChannelConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaATUChannelProp
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaATUChannelProp", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaChannelConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaChannelConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaClockConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaClockConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaConfiguration
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaConfiguration", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaDiagChConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaDiagChConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaDiagNotifyConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaDiagNotifyConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaDiagNotiGrConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaDiagNotiGrConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaDiagUnitConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaDiagUnitConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaHwFunc
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaHwFunc", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaHWIP_Used
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaHWIP_Used", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaPeriodConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaPeriodConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaPeriodSelectConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaPeriodSelectConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaPrescalerConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaPrescalerConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaTAUChannelConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaTAUChannelConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaTAUDChannelProp
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaTAUDChannelProp", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaTAUDUnitConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaTAUDUnitConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaTAUJChannelProp
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaTAUJChannelProp", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaTAUJUnitConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaTAUJUnitConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_Pwm_GaaTimerUnitConfig
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_Pwm_GaaTimerUnitConfig", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_GET_OUTPUT_STATE_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_GET_OUTPUT_STATE_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_INSTANCE_ID_VALUE
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_INSTANCE_ID_VALUE", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_INTERRUPT_CONSISTENCY_CHECK
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_INTERRUPT_CONSISTENCY_CHECK", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_ISR_CATEGORY_2
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_ISR_CATEGORY_2", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_LOW_POWER_STATE_SUPPORT
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_LOW_POWER_STATE_SUPPORT", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_MAX_CHANNEL_ID_CONFIGURED
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_MAX_CHANNEL_ID_CONFIGURED", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_MEMMAP_FILE
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_MEMMAP_FILE", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_NOTIFICATION_SUPPORTED
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_NOTIFICATION_SUPPORTED", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_PWGCG_ISR_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_PWGCG_ISR_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_READ_CONV_RESLUT_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_READ_CONV_RESLUT_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_SELECT_CHANNEL_CLK_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_SELECT_CHANNEL_CLK_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_SET_CHANNEL_OUTPUT_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_SET_CHANNEL_OUTPUT_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_SET_DUTY_CYCLE_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_SET_DUTY_CYCLE_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_SET_OUTPUT_TO_IDLE_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_SET_OUTPUT_TO_IDLE_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_SET_PERIOD_AND_DUTY_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_SET_PERIOD_AND_DUTY_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_SET_TRIGGER_DELAY_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_SET_TRIGGER_DELAY_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_SYNC_START_SUPPORT
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_SYNC_START_SUPPORT", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TAU_CHANNEL_ISR_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TAU_CHANNEL_ISR_API", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TAU_UNIT_USED
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TAU_UNIT_USED", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TAUD_PRESCALER
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TAUD_PRESCALER", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TAUD_UNIT_USED
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TAUD_UNIT_USED", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TAUD3_UNIT_USED
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TAUD3_UNIT_USED", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TAUJ_PRESCALER
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TAUJ_PRESCALER", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TAUJ_UNIT_USED
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TAUJ_UNIT_USED", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TAUn_CHm
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TAUn_CHm", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TIMER_IP_ATU
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TIMER_IP_ATU", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TIMER_IP_GTM
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TIMER_IP_GTM", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TIMER_IP_TAUDJ
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TIMER_IP_TAUDJ", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TOTAL_CHANNELS_CONFIG
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TOTAL_CHANNELS_CONFIG", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TOTAL_COMMON_PRESCALER_CONFIGURED
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TOTAL_COMMON_PRESCALER_CONFIGURED", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TOTAL_HW_IP_CONFIG
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TOTAL_HW_IP_CONFIG", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TOTAL_HW_IP_SUPPORTED
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TOTAL_HW_IP_SUPPORTED", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TOTAL_TAUD_UNITS_CONFIG
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TOTAL_TAUD_UNITS_CONFIG", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TOTAL_TAUJ_UNITS_CONFIG
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TOTAL_TAUJ_UNITS_CONFIG", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_TOTAL_TIMER_E_SUBBLOCK_CONFIG
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_TOTAL_TIMER_E_SUBBLOCK_CONFIG", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_VERSION_CHECK_EXT_MODULES
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_VERSION_CHECK_EXT_MODULES", resourceCulture);
            }
        }

        internal static string PRECOMMENT_PWM_VERSION_INFO_API
        {
            get
            {
                return ResourceManager.GetString("PRECOMMENT_PWM_VERSION_INFO_API", resourceCulture);
            }
        }

        internal static string PreCommentPwmArVersion
        {
            get
            {
                return ResourceManager.GetString("PreCommentPwmArVersion", resourceCulture);
            }
        }

        internal static string PROJECT_TITLE
        {
            get
            {
                return ResourceManager.GetString("PROJECT_TITLE", resourceCulture);
            }
        }

        internal static string PwmPbCfgIncludeSection
        {
            get
            {
                return ResourceManager.GetString("PwmPbCfgIncludeSection", resourceCulture);
            }
        }

        internal static string TauChannelPattern
        {
            get
            {
                return ResourceManager.GetString("TauChannelPattern", resourceCulture);
            }
        }

        internal static string Taud3InterruptNumberSelectionPattern
        {
            get
            {
                return ResourceManager.GetString("Taud3InterruptNumberSelectionPattern", resourceCulture);
            }
        }

        internal static string TaudFunctionTable
        {
            get
            {
                return ResourceManager.GetString("TaudFunctionTable", resourceCulture);
            }
        }

        internal static string TaujFunctionTable
        {
            get
            {
                return ResourceManager.GetString("TaujFunctionTable", resourceCulture);
            }
        }

        internal static string TauTimerSelectionPattern
        {
            get
            {
                return ResourceManager.GetString("TauTimerSelectionPattern", resourceCulture);
            }
        }

        internal static string TYPE_Pwm_GaaChannelConfig
        {
            get
            {
                return ResourceManager.GetString("TYPE_Pwm_GaaChannelConfig", resourceCulture);
            }
        }

        internal static string TYPE_Pwm_GaaConfiguration
        {
            get 
            {
                return ResourceManager.GetString("TYPE_Pwm_GaaConfiguration", resourceCulture);
            }
        }

        internal static string TYPE_Pwm_HwFuncTableType
        {
            get 
            {
                return ResourceManager.GetString("TYPE_Pwm_HwFuncTableType", resourceCulture);
            }
        }

        internal static string TYPE_Pwm_HWIP_ConfigType
        {
            get
            {
                return ResourceManager.GetString("TYPE_Pwm_HWIP_ConfigType", resourceCulture);
            }
        }

        internal static string WRN121004
        {
            get
            {
                return ResourceManager.GetString("WRN121004", resourceCulture);
            }
        }

        internal static string WRN121006
        {
            get
            {
                return ResourceManager.GetString("WRN121006", resourceCulture);
            }
        }
    }
}
