/*
 * Supplies text pieces for building output files: file names, section macro names, banner
 * comments, C type texts and format templates with {0} and {1} placeholders in composite-format
 * style. Only the five texts at the top are const; the rest are static readonly. Templates must be
 * filled before use, and some comment texts already contain the C delimiters while others are
 * bare, so a caller decides per field whether to wrap it.
 */
using System;

namespace Elmerex.Generator.PwmX2x.Common.MapName
{
    public class PwmGeneration
    {
        /// <summary>
        /// The constructor body is empty and every value is static, so an instance carries no
        /// state.
        /// </summary>
        public PwmGeneration()
        {
        }

        /// <summary>
        /// These five const texts are inlined into callers at compile time and may be used as
        /// switch case labels.
        /// </summary>
        public const string VAR_INIT = "VAR_INIT";
        public const string PWM_APPL_CODE = "PWM_APPL_CODE";
        public const string VAR_INIT_UNSPECIFIED = "VAR_INIT_UNSPECIFIED";
        public const string CONFIG_DATA_UNSPECIFIED = "CONFIG_DATA_UNSPECIFIED";
        public const string DBTOC_DATA_UNSPECIFIED = "DBTOC_DATA_UNSPECIFIED";

        public static readonly string PrecommentPwmCbkArReleaseMajorVersion = "AUTOSAR release version information";
        public static readonly string PrecommentPwmCbkSwMajorVersion = "File version information";
        public static readonly string PwmApplCode = "APPL_CODE";
        public static readonly string PrecommentPwmCfgArReleaseMajorVersion= "AUTOSAR release version information";
        public static readonly string PrecommentPwmCfgSwMajorVersion = "File version information";
        public static readonly string PrecommentPwmPbcfgCArReleaseMajorVersion = "AUTOSAR release version information";
        public static readonly string PrecommentPwmPbcfgCSwMajorVersion = "File version information";
        /// <summary>
        /// Two-slot templates: string.Format(QacWarningStart, 3, 7) gives text ending START
        /// Msg(2:3)-7, and string.Format with fewer than two arguments throws FormatException;
        /// QacWarningEnd uses the same two slots.
        /// </summary>
        public static readonly string QacWarningStart = "QAC Warning: START Msg(2:{0})-{1}" ;
        public static readonly string QacWarningEnd = "END Msg(2:{0})-{1}";
	    /// <summary>
	    /// string.Format(IncludeHeaderPwmCfg, PWM_CFG) yields #include "Pwm_Cfg.h"; the escaped
	    /// quotes are part of the value, so the argument must be a bare file name.
	    /// </summary>
	    public static readonly string IncludeHeaderPwmCfg = "#include \"{0}\"" ;
        
        /// <summary>
        /// START and STOP macro names pair up by their shared suffix: application code, DBTOC data,
        /// config data and variable-init data.
        /// </summary>
        public static readonly string PWM_START_SEC_APPL_CODE = "PWM_START_SEC_APPL_CODE" ;
        public static readonly string PWM_STOP_SEC_APPL_CODE = "PWM_STOP_SEC_APPL_CODE" ;
        public static readonly string INCLUDE_PWM_HEADER_FILES = "INCLUDE_PWM_HEADER_FILES" ;
        public static readonly string PWM_START_SEC_DBTOC_DATA_UNSPECIFIED = "PWM_START_SEC_DBTOC_DATA_UNSPECIFIED" ;
        public static readonly string PWM_STOP_SEC_DBTOC_DATA_UNSPECIFIED = "PWM_STOP_SEC_DBTOC_DATA_UNSPECIFIED" ;
        public static readonly string PWM_START_SEC_CONFIG_DATA_UNSPECIFIED = "PWM_START_SEC_CONFIG_DATA_UNSPECIFIED" ;
        public static readonly string PWM_STOP_SEC_CONFIG_DATA_UNSPECIFIED = "PWM_STOP_SEC_CONFIG_DATA_UNSPECIFIED" ;
        public static readonly string PWM_START_SEC_VAR_INIT_UNSPECIFIED = "PWM_START_SEC_VAR_INIT_UNSPECIFIED" ;
        public static readonly string PWM_STOP_SEC_VAR_INIT_UNSPECIFIED = "PWM_STOP_SEC_VAR_INIT_UNSPECIFIED" ;
        /// <summary>
        /// Same text as the const VAR_INIT_UNSPECIFIED above, but static readonly, so it is read at
        /// run time rather than copied into callers.
        /// </summary>
        public static readonly string PwmVarInitUnspecified = "VAR_INIT_UNSPECIFIED";
        /// <summary>
        /// Same texts as PwmIntermediate.PwmTrue and PwmIntermediate.PwmFalse.
        /// </summary>
        public static readonly string PWM_TRUE = "PWM_TRUE";  
        public static readonly string PWM_FALSE = "PWM_FALSE";
        public static readonly string COMMENT_CHANNEL_CONFIGURATION  = "PWM Channel Handles";
        public static readonly string COMMENT_CONFIGURATION = "/* Configuration Set Handles */";
        public static readonly string COMMENT_DEFINE_CHANNEL = "Channel Mapping for Timer Unit Channels";
        public static readonly string COMMENT_HEADER_FILES = "Include header files support for timer";
        public static readonly string COMMENT_ISR_API = "Macros for enabling/disabling ISRS";
        public static readonly string PRECOMMENT_PWM_ALREADY_INIT_DET_CHECK = "/* Enables/Disables the PWM_E_ALREADY_INITIALIZED Det check in Pwm_Init API */";
        public static readonly string PRECOMMENT_PWM_CBK_AR_RELEASE_MAJOR_VERSION = "/* AUTOSAR release version information  */";
        public static readonly string PRECOMMENT_PWM_CBK_SW_MAJOR_VERSION = "/* File version information  */";
        public static readonly string PRECOMMENT_PWM_CFG_AR_RELEASE_MAJOR_VERSION = "/* File version information */";
        public static readonly string PRECOMMENT_PWM_CFG_SW_MAJOR_VERSION = "/* AUTOSAR release version information */";
        public static readonly string PRECOMMENT_PWM_CLEAR_PENDING_INTERRUPT = "/* Enables/Disables Clearing Pending Interrupts */";
        public static readonly string PRECOMMENT_PWM_CLOCK_SETTING = "/* Enables/Disables PWM_CLOCK_SETTING */";
        public static readonly string PRECOMMENT_PWM_CRITICAL_SECTION_PROTECTION = "/* Enables/Disables the Critical section protection */";
        public static readonly string PRECOMMENT_PWM_DE_INIT_API = "/* Enables/Disables the Pwm_DeInit API */";
        public static readonly string PRECOMMENT_PWM_DEV_ERROR_DETECT = "/* Enables/Disables Development error detection */";		
        public static readonly string PRECOMMENT_Pwm_GaaCCMUnitConfig = "/* Structure for CCM configuration */";
        public static readonly string PRECOMMENT_Pwm_GaaChannelConfig = "/* Structure for channel Configuration set */";
        public static readonly string PRECOMMENT_Pwm_GaaATUChannelProp = "/* Structure for Channel */";
        public static readonly string PRECOMMENT_Pwm_GaaClockConfig = "/* Configuration of Common Prescaler Division Ratio */";
        public static readonly string PRECOMMENT_Pwm_GaaConfiguration = "/* Structure for Configuration */";
        public static readonly string PRECOMMENT_Pwm_GaaTimerUnitConfig = "/* Structure for Unit Configuration set */";
        public static readonly string PRECOMMENT_PWM_GET_OUTPUT_STATE_API = "/* Enables/Disables the Pwm_GetOutputState API */";
        public static readonly string PRECOMMENT_PWM_INSTANCE_ID_VALUE = "/* Instance ID of the PWM Driver */";
        public static readonly string PRECOMMENT_PWM_INTERRUPT_CONSISTENCY_CHECK = "/* Enables/Disables the interrupt consistency check */";
        public static readonly string PRECOMMENT_PWM_ISR_CATEGORY_2 = "/* Interrupt category */";
        public static readonly string PRECOMMENT_PWM_LOW_POWER_STATE_SUPPORT = "/* Adds/Removes all power state management related APIs */";
        public static readonly string PRECOMMENT_PWM_MAX_CHANNEL_ID_CONFIGURED = "/* Maximum channel ID configured of PWM ATU unit */";
        public static readonly string PRECOMMENT_PWM_NOTIFICATION_SUPPORTED = "/* Enables/Disables Pwm Notification */" ;
        public static readonly string PRECOMMENT_PWM_SELECT_CHANNEL_CLK_API = "/* Enables/Disables the Pwm_SetChannelClk API */";
        public static readonly string PRECOMMENT_PWM_SET_DUTY_CYCLE_API = "/* Enables/Disables the Pwm_SetDutyCycle API */";
        public static readonly string PRECOMMENT_PWM_SET_OUTPUT_TO_IDLE_API = "/* Enables/Disables the Pwm_SetOutputToIdle API */";
        public static readonly string PRECOMMENT_PWM_SET_PERIOD_AND_DUTY_API = "/* Enables/Disables the Pwm_SetPeriodAndDuty API */";
        public static readonly string PRECOMMENT_PWM_SYNC_START_SUPPORT = "/* Enables/Disables Synchronous start/stop of timer functionality */";
        public static readonly string PRECOMMENT_PWM_TIMER_IP_ATU = "/* PWM_TIMER_IP_ATU */";
        public static readonly string PRECOMMENT_PWM_TIMER_IP_GTM = "/* PWM_TIMER_IP_GTM */";

        public static readonly string PRECOMMENT_PWM_TOTAL_CHANNELS_CONFIG = "/* Total number of PWM Channels configured */";
        public static readonly string PRECOMMENT_PWM_TOTAL_COMMON_PRESCALER_CONFIGURED = "/* Total number of common prescaler configured */";
        public static readonly string PRECOMMENT_PWM_TOTAL_TIMER_E_SUBBLOCK_CONFIG = "/* Total number of PWM ATU sublocks configured */";
        public static readonly string PRECOMMENT_PWM_VERSION_CHECK_EXT_MODULES = "/* Pre-compile option for enable or disable version check of inter-module dependencies */" ;
        public static readonly string PRECOMMENT_PWM_VERSION_INFO_API = "/* Enables/Disables GetVersionInfo API */";
        /// <summary>
        /// C declaration prefixes written with the CONST macro, pairing a type name with PWM_CONST;
        /// each names a type, not a variable.
        /// </summary>
        public static readonly string TYPE_Pwm_GaaChannelConfig = "CONST(Pwm_ChannelConfigType, PWM_CONST)";
        public static readonly string TYPE_Pwm_GaaATUChannelProp = "CONST(Pwm_ATUChannelProp, PWM_CONST)";
        public static readonly string TYPE_Pwm_GaaClockConfig = "CONST(Pwm_ClockConfigType, PWM_CONST)";
        public static readonly string TYPE_Pwm_GaaConfiguration = "CONST(Pwm_ConfigType, PWM_CONST)";
        public static readonly string TYPE_Pwm_GaaTimerUnitConfig = "CONST(Pwm_TimerUnitConfigType, PWM_CONST)";
        public static readonly string PwmCbkFileDescription = "This file contains call back function declarations.";
        public static readonly string PwmCfgFileDescription = "This file contains pre-compile time parameters.";
        public static readonly string PwmPbCfgFileDescription = "This file contains post-build time parameters.";
        /// <summary>
        /// One-slot template: string.Format(NotificationDeclaration, "Foo") gives extern FUNC(void,
        /// PWM_APPL_CODE) Foo (void); with a space before the parameter list.
        /// </summary>
        public static readonly string NotificationDeclaration = "extern FUNC(void, PWM_APPL_CODE) {0} (void);";
        /// <summary>
        /// Two header names and one C source name; PWM_PBCFG's name matches the PWM_PBCFG_C_ prefix
        /// of the macro names in PostBuildTime.
        /// </summary>
        public static readonly string PWM_CBK = "Pwm_Cbk.h";
        public static readonly string PWM_CFG = "Pwm_Cfg.h";
        public static readonly string PWM_PBCFG = "Pwm_PBcfg.c";
        public static readonly string COMMENT_OUT= "/* {0} */";
        public static readonly string INDEX_COMMENT= "/* Index: {0} - {1} */";
        /// <summary>
        /// Unlike IncludeHeaderPwmCfg, this include line is complete and needs no formatting.
        /// </summary>
        public static readonly string IncludeMemmap = "#include \"Pwm_MemMap.h\"";
        



    }
}
