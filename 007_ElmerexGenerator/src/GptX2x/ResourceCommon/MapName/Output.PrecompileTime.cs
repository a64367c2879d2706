using System;

namespace Elmerex.Generator.GptX2x.ResourceCommon.MapName
{
    public partial class Output
    {
        /// <summary>
        /// class name: PrecompileTime  
        /// </summary>
        public class PrecompileTime
        {
            /// <summary>
            /// GptChannelId
            /// </summary>
            public const string GptChannelId = "GptChannelId";

            /// <summary>
            /// GPT_TOTAL_HW_IP_CONFIG 
            /// </summary>
            public const string GPT_TOTAL_HW_IP_CONFIG = "GPT_TOTAL_HW_IP_CONFIG";

            /// <summary>
            /// GPT_INSTANCE_ID_VALUE 
            /// </summary>
            public const string GPT_INSTANCE_ID_VALUE = "GPT_INSTANCE_ID_VALUE";

            /// <summary>
            /// GPT_TOTAL_CHANNELS_CONFIG 
            /// </summary>
            public const string GPT_TOTAL_CHANNELS_CONFIG = "GPT_TOTAL_CHANNELS_CONFIG";

            /// <summary>
            /// GPT_MAX_CHANNEL_ID_CONFIGURED 
            /// </summary>
            public const string GPT_MAX_CHANNEL_ID_CONFIGURED = "GPT_MAX_CHANNEL_ID_CONFIGURED";

            /// <summary>
            /// GPT_DE_INIT_API 
            /// </summary>
            public const string GPT_DE_INIT_API = "GPT_DE_INIT_API";

            /// <summary>
            /// GPT_TIME_ELAPSED_API 
            /// </summary>
            public const string GPT_TIME_ELAPSED_API = "GPT_TIME_ELAPSED_API";

            /// <summary>
            /// GPT_TIME_REMAINING_API 
            /// </summary>
            public const string GPT_TIME_REMAINING_API = "GPT_TIME_REMAINING_API";

            /// <summary>
            /// GPT_VERSION_INFO_API 
            /// </summary>
            public const string GPT_VERSION_INFO_API = "GPT_VERSION_INFO_API";

            /// <summary>
            /// GPT_ENABLE_DISABLE_NOTIFICATION_API 
            /// </summary>
            public const string GPT_ENABLE_DISABLE_NOTIFICATION_API = "GPT_ENABLE_DISABLE_NOTIFICATION_API";

            /// <summary>
            /// GPT_WAKEUP_FUNCTIONALITY_API 
            /// </summary>
            public const string GPT_WAKEUP_FUNCTIONALITY_API = "GPT_WAKEUP_FUNCTIONALITY_API";

            /// <summary>
            /// GPT_GET_PREDEF_TIMER_VALUE_API 
            /// </summary>
            public const string GPT_GET_PREDEF_TIMER_VALUE_API = "GPT_GET_PREDEF_TIMER_VALUE_API";

            /// <summary>
            /// GPT_DEV_ERROR_DETECT 
            /// </summary>
            public const string GPT_DEV_ERROR_DETECT = "GPT_DEV_ERROR_DETECT";

            /// <summary>
            /// GPT_INTERRUPT_CONSISTENCY_CHECK 
            /// </summary>
            public const string GPT_INTERRUPT_CONSISTENCY_CHECK = "GPT_INTERRUPT_CONSISTENCY_CHECK";

            /// <summary>
            /// GPT_REPORT_WAKEUP_SOURCE 
            /// </summary>
            public const string GPT_REPORT_WAKEUP_SOURCE = "GPT_REPORT_WAKEUP_SOURCE";

            /// <summary>
            /// GPT_CRITICAL_SECTION_PROTECTION 
            /// </summary>
            public const string GPT_CRITICAL_SECTION_PROTECTION = "GPT_CRITICAL_SECTION_PROTECTION";

            /// <summary>
            /// GPT_CLEAR_PENDING_INTERRUPT 
            /// </summary>
            public const string GPT_CLEAR_PENDING_INTERRUPT = "GPT_CLEAR_PENDING_INTERRUPT";

            /// <summary>
            /// GPT_ALREADY_INIT_DET_CHECK 
            /// </summary>
            public const string GPT_ALREADY_INIT_DET_CHECK = "GPT_ALREADY_INIT_DET_CHECK";

            /// <summary>
            /// GPT_VERSION_CHECK_EXT_MODULES 
            /// </summary>
            public const string GPT_VERSION_CHECK_EXT_MODULES = "GPT_VERSION_CHECK_EXT_MODULES";

            /// <summary>
            /// ISRMacros 
            /// </summary>
            public const string ISRMacros = "ISRMacros";

            /// <summary>
            /// GPT_OSTM_UNIT_USED 
            /// </summary>
            public const string GPT_OSTM_UNIT_USED = "GPT_OSTM_UNIT_USED";

            /// <summary>
            /// GPT_ISR_CATEGORY_2 
            /// </summary>
            public const string GPT_ISR_CATEGORY_2 = "GPT_ISR_CATEGORY_2";

            /// <summary>
            /// GPT_E_INT_INCONSISTENT_CONFIGURED 
            /// </summary>
            public const string GPT_E_INT_INCONSISTENT_CONFIGURED = "GPT_E_INT_INCONSISTENT_CONFIGURED";

            /// <summary>
            /// GPT_E_INT_INCONSISTENT 
            /// </summary>
            public const string GPT_E_INT_INCONSISTENT = "GPT_E_INT_INCONSISTENT";

            /// <summary>
            /// GptConf_GptChannelConfiguration 
            /// </summary>
            public const string GptConf_GptChannelConfiguration = "GptConf_GptChannelConfiguration";

            /// <summary>
            /// Gpt_ChannelType 
            /// </summary>
            public const string Gpt_ChannelType = "Gpt_ChannelType";

            /// <summary>
            /// GptConf_GptChannelConfigSet 
            /// </summary>
            public const string GptConf_GptChannelConfigSet = "GptConf_GptChannelConfigSet";

            /// <summary>
            /// Gpt_GaaConfiguration 
            /// </summary>
            public const string Gpt_GaaConfiguration = "Gpt_GaaConfiguration";

            /// <summary>
            /// Gpt_GaaConfiguration 
            /// </summary>
            public const string Gpt_GaaConfigurationMulti = "Gpt{0}_GaaConfiguration";

            //Version check MAcros
            /// <summary>
            /// GPT_CBK_AR_RELEASE_MAJOR_VERSION 
            /// </summary>
            public const string GPT_CBK_AR_RELEASE_MAJOR_VERSION = "GPT_CBK_AR_RELEASE_MAJOR_VERSION";

            /// <summary>
            /// GPT_CBK_AR_RELEASE_MINOR_VERSION 
            /// </summary>
            public const string GPT_CBK_AR_RELEASE_MINOR_VERSION = "GPT_CBK_AR_RELEASE_MINOR_VERSION";

            /// <summary>
            /// GPT_CBK_AR_RELEASE_REVISION_VERSION 
            /// </summary>
            public const string GPT_CBK_AR_RELEASE_REVISION_VERSION = "GPT_CBK_AR_RELEASE_REVISION_VERSION";

            /// <summary>
            /// GPT_CBK_SW_MAJOR_VERSION 
            /// </summary>
            public const string GPT_CBK_SW_MAJOR_VERSION = "GPT_CBK_SW_MAJOR_VERSION";

            /// <summary>
            /// GPT_CBK_SW_MINOR_VERSION 
            /// </summary>
            public const string GPT_CBK_SW_MINOR_VERSION = "GPT_CBK_SW_MINOR_VERSION";

            /// <summary>
            /// GPT_CFG_AR_RELEASE_MAJOR_VERSION 
            /// </summary>
            public const string GPT_CFG_AR_RELEASE_MAJOR_VERSION = "GPT_CFG_AR_RELEASE_MAJOR_VERSION";

            /// <summary>
            /// GPT_CFG_AR_RELEASE_MINOR_VERSION 
            /// </summary>
            public const string GPT_CFG_AR_RELEASE_MINOR_VERSION = "GPT_CFG_AR_RELEASE_MINOR_VERSION";

            /// <summary>
            /// GPT_CFG_AR_RELEASE_REVISION_VERSION 
            /// </summary>
            public const string GPT_CFG_AR_RELEASE_REVISION_VERSION = "GPT_CFG_AR_RELEASE_REVISION_VERSION";

            /// <summary>
            /// GPT_CFG_SW_MAJOR_VERSION 
            /// </summary>
            public const string GPT_CFG_SW_MAJOR_VERSION = "GPT_CFG_SW_MAJOR_VERSION";

            /// <summary>
            /// GPT_CFG_SW_MINOR_VERSION 
            /// </summary>
            public const string GPT_CFG_SW_MINOR_VERSION = "GPT_CFG_SW_MINOR_VERSION";

            /// <summary>
            /// GPT_AR_RELEASE_MAJOR_VERSION_VALUE 
            /// </summary>
            public const string GPT_AR_RELEASE_MAJOR_VERSION_VALUE = "GPT_AR_RELEASE_MAJOR_VERSION_VALUE";

            /// <summary>
            /// GPT_AR_RELEASE_MINOR_VERSION_VALUE 
            /// </summary>
            public const string GPT_AR_RELEASE_MINOR_VERSION_VALUE = "GPT_AR_RELEASE_MINOR_VERSION_VALUE";

            /// <summary>
            /// GPT_AR_RELEASE_REVISION_VERSION_VALUE 
            /// </summary>
            public const string GPT_AR_RELEASE_REVISION_VERSION_VALUE = "GPT_AR_RELEASE_REVISION_VERSION_VALUE";

            /// <summary>
            /// GPT_SW_MAJOR_VERSION_VALUE 
            /// </summary>
            public const string GPT_SW_MAJOR_VERSION_VALUE = "GPT_SW_MAJOR_VERSION_VALUE";

            /// <summary>
            /// GPT_SW_MINOR_VERSION_VALUE 
            /// </summary>
            public const string GPT_SW_MINOR_VERSION_VALUE = "GPT_SW_MINOR_VERSION_VALUE";

            /// <summary>
            /// GPT_SW_PATCH_VERSION_VALUE 
            /// </summary>
            public const string GPT_SW_PATCH_VERSION_VALUE = "GPT_SW_PATCH_VERSION_VALUE";

            /// <summary>
            /// GPT_VENDOR_ID_VALUE 
            /// </summary>
            public const string GPT_VENDOR_ID_VALUE = "GPT_VENDOR_ID_VALUE";

            /// <summary>
            /// GPT_MODULE_ID_VALUE 
            /// </summary>
            public const string GPT_MODULE_ID_VALUE = "GPT_MODULE_ID_VALUE";

            //TimerIP Macros
            /// <summary>
            /// GPT_TIMER_IP_ATU 
            /// </summary>
            public const string GPT_TIMER_IP_ATU = "GPT_TIMER_IP_ATU";

            /// <summary>
            /// GPT_TIMER_IP_GTM 
            /// </summary>
            public const string GPT_TIMER_IP_GTM = "GPT_TIMER_IP_GTM";

            /// <summary>
            /// GPT_TIMER_IP_OSTM 
            /// </summary>
            public const string GPT_TIMER_IP_OSTM = "GPT_TIMER_IP_OSTM";

            /// <summary>
            /// GPT_ATOM_UNIT_USED 
            /// </summary>
            public const string GPT_ATOM_UNIT_USED = "GPT_ATOM_UNIT_USED";

            /// <summary>
            /// GPT_TOM_UNIT_USED 
            /// </summary>
            public const string GPT_TOM_UNIT_USED = "GPT_TOM_UNIT_USED";

            /// <summary>
            /// GPT_ATUA_UNIT_USED 
            /// </summary>
            public const string GPT_ATUA_UNIT_USED = "GPT_ATUA_UNIT_USED";

            /// <summary>
            /// GPT_ATUC_UNIT_USED 
            /// </summary>
            public const string GPT_ATUC_UNIT_USED = "GPT_ATUC_UNIT_USED";

            /// <summary>
            /// GPT_ATUD_UNIT_USED 
            /// </summary>
            public const string GPT_ATUD_UNIT_USED = "GPT_ATUD_UNIT_USED";

            /// <summary>
            /// GPT_ATUG_UNIT_USED 
            /// </summary>
            public const string GPT_ATUG_UNIT_USED = "GPT_ATUG_UNIT_USED";

            /// <summary>
            /// GPT_HWIP_LLDRIVER_H_FILE 
            /// </summary>
            public const string GPT_HWIP_LLDRIVER_H_FILE = "GPT_HWIP_LLDRIVER_H_FILE";

            /// <summary>
            /// GPT_HWIP_PBTYPES_H_FILE 
            /// </summary>
            public const string GPT_HWIP_PBTYPES_H_FILE = "GPT_HWIP_PBTYPES_H_FILE";

            /// <summary>
            /// GPT_HWIP_RAM_H_FILE 
            /// </summary>
            public const string GPT_HWIP_RAM_H_FILE = "GPT_HWIP_RAM_H_FILE";

            /// <summary>
            /// GPT_TOTAL_COMMON_PRESCALER_CONFIGURED 
            /// </summary>
            public const string GPT_TOTAL_COMMON_PRESCALER_CONFIGURED = "GPT_TOTAL_COMMON_PRESCALER_CONFIGURED";

            /// <summary>
            /// GPT_ATU_ATUENR 
            /// </summary>
            public const string GPT_ATU_ATUENR = "GPT_ATU_ATUENR";

            /// <summary>
            /// DemConf_DemEventParameter 
            /// </summary>
            public const string DemConf_DemEventParameter = "DemConf_DemEventParameter";

            /// <summary>
            /// TimerUnitMap 
            /// </summary>
            public const string TimerUnitMap = "TimerUnitMap";

            /// <summary>
            /// ENABLE_DISABLE_PARAM 
            /// </summary>
            public const string ENABLE_DISABLE_PARAM = "ENABLE_DISABLE_PARAM";

            /// <summary>
            /// DEM_ON_OFF 
            /// </summary>
            public const string DEM_ON_OFF = "DEM_ON_OFF";

            /// <summary>
            /// GPT_TOTAL_TAU_UNITS_CONFIGURED 
            /// </summary>
            public const string GPT_TOTAL_TAU_UNITS_CONFIGURED = "GPT_TOTAL_TAU_UNITS_CONFIGURED";

            /// <summary>
            /// GPT_TOTAL_PREDEF_CHANNELS_CONFIG 
            /// </summary>
            public const string GPT_TOTAL_PREDEF_CHANNELS_CONFIG = "GPT_TOTAL_PREDEF_CHANNELS_CONFIG";

            /// <summary>
            /// GPT_ENABLE_CLOCK_IMMEDIATE_VALUE 
            /// </summary>
            public const string GPT_ENABLE_CLOCK_IMMEDIATE_VALUE = "GPT_ENABLE_CLOCK_IMMEDIATE_VALUE";

            /// <summary>
            /// GPT_ENABLE_TAUJ_CLOCK_IMMEDIATE_VALUE 
            /// </summary>
            public const string GPT_ENABLE_TAUJ_CLOCK_IMMEDIATE_VALUE = "GPT_ENABLE_TAUJ_CLOCK_IMMEDIATE_VALUE";

            /// <summary>
            /// GPT_CLOCK_IMMEDIATE_VALUE 
            /// </summary>
            public const string GPT_CLOCK_IMMEDIATE_VALUE = "GPT_CLOCK_IMMEDIATE_VALUE";

            /// <summary>
            /// GPT_TAUJ_CLOCK_IMMEDIATE_VALUE 
            /// </summary>
            public const string GPT_TAUJ_CLOCK_IMMEDIATE_VALUE = "GPT_TAUJ_CLOCK_IMMEDIATE_VALUE";

            /// <summary>
            /// GPT_TAUD_UNIT_USED 
            /// </summary>
            public const string GPT_TAUD_UNIT_USED = "GPT_TAUD_UNIT_USED";

            /// <summary>
            /// GPT_TIMER_IP_TAUJ 
            /// </summary>
            public const string GPT_TIMER_IP_TAUJ = "GPT_TIMER_IP_TAUJ";

            /// <summary>
            /// GPT_TIMER_IP_TAUD 
            /// </summary>
            public const string GPT_TIMER_IP_TAUD = "GPT_TIMER_IP_TAUD";

            /// <summary>
            /// GPT_TAUJ_UNIT_CONFIG 
            /// </summary>
            public const string GPT_TAUJ_UNIT_CONFIG = "GPT_TAUJ_UNIT_CONFIG";

            /// <summary>
            /// GPT_TAUD_CONFIG_PRESCALER_SUPPORTED 
            /// </summary>
            public const string GPT_TAUD_CONFIG_PRESCALER_SUPPORTED = "GPT_TAUD_CONFIG_PRESCALER_SUPPORTED";

            /// <summary>
            /// GPT_TAUJ_CONFIG_PRESCALER_SUPPORTED 
            /// </summary>
            public const string GPT_TAUJ_CONFIG_PRESCALER_SUPPORTED = "GPT_TAUJ_CONFIG_PRESCALER_SUPPORTED";

            /// <summary>
            /// GPT_PREDEF_TIMER_1US_ENABLING_GRADE 
            /// </summary>
            public const string GPT_PREDEF_TIMER_1US_ENABLING_GRADE = "GPT_PREDEF_TIMER_1US_ENABLING_GRADE";

            /// <summary>
            /// GPT_PREDEF_TIMER_100US_32BIT 
            /// </summary>
            public const string GPT_PREDEF_TIMER_100US_32BIT = "GPT_PREDEF_TIMER_100US_32BIT";

            /// <summary>
            /// GPT_PREDEF_TIMER_1US_32BIT 
            /// </summary>
            public const string GPT_PREDEF_TIMER_1US_32BIT = "GPT_PREDEF_TIMER_1US_32BIT";

            /// <summary>
            /// GPT_PREDEF_TIMER_ENABLED 
            /// </summary>
            public const string GPT_PREDEF_TIMER_ENABLED = "GPT_PREDEF_TIMER_ENABLED";

            /// <summary>
            /// GPT_PREDEF_TIMER_OSTM_HW_UNIT_INDEX 
            /// </summary>
            public const string GPT_PREDEF_TIMER_OSTM_HW_UNIT_INDEX = "GPT_PREDEF_TIMER_OSTM_HW_UNIT_INDEX";

            /// <summary>
            /// GPT_PREDEF_TIMER_DIVISION_FACTOR 
            /// </summary>
            public const string GPT_PREDEF_TIMER_DIVISION_FACTOR = "GPT_PREDEF_TIMER_DIVISION_FACTOR";

            /// <summary>
            /// GPT_PREDEF_TIMER_OSTM_HW_UNIT_1US 
            /// </summary>
            public const string GPT_PREDEF_TIMER_OSTM_HW_UNIT_1US = "GPT_PREDEF_TIMER_OSTM_HW_UNIT_1US";

            /// <summary>
            /// GPT_PREDEF_TIMER_OSTM_HW_UNIT_100US 
            /// </summary>
            public const string GPT_PREDEF_TIMER_OSTM_HW_UNIT_100US = "GPT_PREDEF_TIMER_OSTM_HW_UNIT_100US";

            /// <summary>
            /// GPT_TAUD3_UNIT_USED 
            /// </summary>
            public const string GPT_TAUD3_UNIT_USED = "GPT_TAUD3_UNIT_USED";
        }
    }
}
