using System;

namespace Elmerex.Generator.WdgCommon.Common.MapName
{
    /// <summary>
    /// This class describes about the name of WDG parameter map in Output.xml file.
    /// </summary>
    public class Output
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Output()
        {
        }

        /// <summary>
        /// This class describes about the name of WDG pre-compile time  parameter map in Output.xml file.
        /// </summary>
        public class PreCompileTime
        {
            /// <summary>
            /// Map name of Header file
            /// </summary>
            public const string WDG_HEADER_FILE_NAME = "WDG_HEADER_FILE_NAME";

            /// <summary>
            /// Map name of WDG_CFG_SW_MAJOR_VERSION
            /// </summary>
            public const string WDG_CFG_SW_MAJOR_VERSION = "WDG_CFG_SW_MAJOR_VERSION";

            /// <summary>
            /// Map name of WDG_CFG_SW_MINOR_VERSION
            /// </summary>
            public const string WDG_CFG_SW_MINOR_VERSION = "WDG_CFG_SW_MINOR_VERSION";

            /// <summary>
            /// Map name of WDG_CFG_AR_RELEASE_MAJOR_VERSION
            /// </summary>
            public const string WDG_CFG_AR_RELEASE_MAJOR_VERSION = "WDG_CFG_AR_RELEASE_MAJOR_VERSION";

            /// <summary>
            /// Map name of WDG_CFG_AR_RELEASE_MINOR_VERSION
            /// </summary>
            public const string WDG_CFG_AR_RELEASE_MINOR_VERSION = "WDG_CFG_AR_RELEASE_MINOR_VERSION";

            /// <summary>
            /// Map name of WDG_CFG_AR_RELEASE_REVISION_VERSION
            /// </summary>
            public const string WDG_CFG_AR_RELEASE_REVISION_VERSION = "WDG_CFG_AR_RELEASE_REVISION_VERSION";

            /// <summary>
            /// Map name of WDG_AR_RELEASE_MAJOR_VERSION_VALUE
            /// </summary>
            public const string WDG_AR_RELEASE_MAJOR_VERSION_VALUE = "WDG_AR_RELEASE_MAJOR_VERSION_VALUE";

            /// <summary>
            /// Map name of WDG_AR_RELEASE_MINOR_VERSION_VALUE
            /// </summary>
            public const string WDG_AR_RELEASE_MINOR_VERSION_VALUE = "WDG_AR_RELEASE_MINOR_VERSION_VALUE";

            /// <summary>
            /// Map name of WDG_AR_RELEASE_REVISION_VERSION_VALUE
            /// </summary>
            public const string WDG_AR_RELEASE_REVISION_VERSION_VALUE = "WDG_AR_RELEASE_REVISION_VERSION_VALUE";
            
            /// <summary>
            /// Map name of WDG_SW_MAJOR_VERSION_VALUE
            /// </summary>
            public const string WDG_SW_MAJOR_VERSION_VALUE = "WDG_SW_MAJOR_VERSION_VALUE";

            /// <summary>
            /// Map name of WDG_SW_MINOR_VERSION_VALUE
            /// </summary>
            public const string WDG_SW_MINOR_VERSION_VALUE = "WDG_SW_MINOR_VERSION_VALUE";

            /// <summary>
            /// Map name of WDG_SW_PATCH_VERSION_VALUE
            /// </summary>
            public const string WDG_SW_PATCH_VERSION_VALUE = "WDG_SW_PATCH_VERSION_VALUE";

            /// <summary>
            /// Map name of Vendor ID
            /// </summary>
            public const string WDG_VENDOR_ID_VALUE = "WDG_VENDOR_ID_VALUE";
            
            /// <summary>
            /// Map name of Module ID
            /// </summary>
            public const string WDG_MODULE_ID_VALUE = "WDG_MODULE_ID_VALUE";

            /// <summary>
            /// Map name of Instance ID
            /// </summary>
            public const string WDG_INSTANCE_ID_VALUE = "WDG_INSTANCE_ID_VALUE";

            /// <summary>
            /// Map name of Development Error Detect
            /// </summary>
            public const string WDG_DEV_ERROR_DETECT = "WDG_DEV_ERROR_DETECT";

            /// <summary>
            /// Map name of Disable Allowed
            /// </summary>
            public const string WDG_DISABLE_ALLOWED = "WDG_DISABLE_ALLOWED";

            /// <summary>
            /// Map name of Version Info Api
            /// </summary>
            public const string WDG_VERSION_INFO_API = "WDG_VERSION_INFO_API";

            /// <summary>
            /// Map name of Version extention
            /// </summary>
            public const string WDG_VER_CHECK_EXT = "WDG_VER_CHECK_EXT";

            /// <summary>
            /// Map name of Critical section protection
            /// </summary>
            public const string WDG_CRITICAL_SECTION_PROTECTION = "WDG_CRITICAL_SECTION_PROTECTION";

            /// <summary>
            /// Map name of Arbitrary timing interrupt
            /// </summary>
            public const string WDG_ARBITRARY_TIMING_INTERRUPT_MODE = "WDG_ARBITRARY_TIMING_INTERRUPT_MODE";

            /// <summary>
            /// Map name of Enable clock immediate value
            /// </summary>
            public const string WDG_ENABLE_CLOCK_IMMEDIATE_VALUE = "WDG_ENABLE_CLOCK_IMMEDIATE_VALUE";

            /// <summary>
            ///  Map name of Enable delay timer start
            /// </summary>
            public const string WDG_ENABLE_DELAY_TIMER_START = "WDG_ENABLE_DELAY_TIMER_START";
            
            /// <summary>
            /// Map name of Error<br/>
            /// output masking enable
            /// </summary>
            public const string WDG_ERROR_OUTPUT_MASK = "WDG_ERROR_OUTPUT_MASK";

            /// <summary>
            /// Map name of ECM interrupt<br/>
            /// consistency check
            /// </summary>
            public const string WDG_ECM_INT_CONSISTENCY_CHECK = "WDG_ECM_INT_CONSISTENCY_CHECK";

            /// <summary>
            /// Map name of Interrupt<br/>
            /// consistency check enable
            /// </summary>
            public const string WDG_INT_CONSISTENCY_CHECK = "WDG_INT_CONSISTENCY_CHECK";

            /// <summary>
            /// Map name of Unsecured Run-away<br/>
            /// Detection Interrupt
            /// </summary>
            public const string WDG_ISR_CATEGORY_2 = "WDG_ISR_CATEGORY_2";

            /// <summary>
            /// Map name of Initial timeout
            /// </summary>
            public const string WDG_INITIAL_TIMEOUT = "WDG_INITIAL_TIMEOUT";

            /// <summary>
            /// Map name of Maximum timeout
            /// </summary>
            public const string WDG_MAXIMUM_TIMEOUT = "WDG_MAXIMUM_TIMEOUT";

            /// <summary>
            /// Map name of Run Area
            /// </summary>
            public const string WDG_RUN_AREA = "WDG_RUN_AREA";

            /// <summary>
            /// Map name of Watch Dog Index
            /// </summary>
            public const string WDG_INDEX = "WDG_INDEX";

            /// <summary>
            /// Map name of Interrupt output<br/>
            /// timing setting
            /// </summary>
            public const string WDG_INTERRUPT_OUTPUT_TIMING_SETTING = "WDG_INTERRUPT_OUTPUT_TIMING_SETTING";
            
            /// <summary>
            /// Map name of Window open <br/>
            /// period setting
            /// </summary>
            public const string WDG_WINDOW_OPEN_PERIOD_SETTING = "WDG_WINDOW_OPEN_PERIOD_SETTING";

            /// <summary>
            /// Map name of Clock reference<br/>
            /// immediate value
            /// </summary>
            public const string WDG_CLOCK_REFERENCE_IMMEDIATE_VALUE = "WDG_CLOCK_REFERENCE_IMMEDIATE_VALUE";

            /// <summary>
            /// Map name of ERR mode set
            /// </summary>
            public const string WDG_ERR_MODE_SET = "WDG_ERR_MODE_SET";

            /// <summary>
            /// Map name of Trigger mode
            /// </summary>
            public const string WDG_TRIGGER_MODE = "WDG_TRIGGER_MODE";

            /// <summary>
            /// Map name of VAC function support
            /// </summary>
            public const string WDG_VAC_SUPPORT = "WDG_VAC_SUPPORT";

            /// <summary>
            /// Map name of Operation enable
            /// </summary>
            public const string WDG_WDTBWDTE = "WDG_WDTBWDTE";

            /// <summary>
            /// Map name of VAC function enable
            /// </summary>
            public const string WDG_WDTBEVAC = "WDG_WDTBEVAC";

            /// <summary>
            /// Map name of Onfly mode selection
            /// </summary>
            public const string WDG_WDTBMD = "WDG_WDTBMD";

            /// <summary>
            /// Map name of Output setting of<br/>
            /// window open/close
            /// </summary>
            public const string WDG_WDTBWOST = "WDG_WDTBWOST";

            /// <summary>
            /// Map name of Window Interrupt Setting
            /// </summary>
            public const string WDG_WDTBWIS = "WDG_WDTBWIS";

            /// <summary>
            /// Map name of Protection control for ECMKCPROT
            /// </summary>
            public const string WDG_ECMKCPROT = "WDG_ECMKCPROT";

            /// <summary>
            /// Map name of Error control<br/>
            /// enable mask
            /// </summary>
            public const string WDG_ECMEMK = "WDG_ECMEMK";

            /// <summary>
            ///  Map name of Interrupt / reset selection
            /// </summary>
            public const string WDG_ECMIRCFG = "WDG_ECMIRCFG";

            /// <summary>
            /// Map name of Interrupt  mask <br/>
            /// setting register
            /// </summary>
            public const string WDG_IMR = "WDG_IMR";

            /// <summary>
            /// Map name of FEINT Interval Setting
            /// </summary>
            public const string WDG_FEINTF = "WDG_FEINTF";

            /// <summary>
            /// Map name of FEINT Mask Setting
            /// </summary>
            public const string WDG_FEINTMSK = "WDG_FEINTMSK";
            
            /// <summary>
            /// Map name of FEINT Control
            /// </summary>
            public const string WDG_FEINTC = "WDG_FEINTC";
            
            /// <summary>
            /// Map name of WDG_FEINT_MASK
            /// </summary>
            public const string WDG_FEINT_MASK = "WDG_FEINT_MASK";

            /// <summary>
            /// Map name of WDG_IMR_MASK
            /// </summary>
            public const string WDG_IMR_MASK = "WDG_IMR_MASK";

            /// <summary>
            /// Map name of Arbitrary Timing Delay Destination
            /// </summary>
            public const string WDG_EIC = "WDG_EIC";

            /// <summary>
            /// Map name of Watchdog Timer B Reference Immediate Value
            /// </summary>
            public const string WDG_WDTBREF = "WDG_WDTBREF";

            /// <summary>
            /// Map name of ECMISCFG
            /// </summary>
            public const string WDG_ECMISCFG="WDG_ECMISCFG";

            /// <summary>
            /// Map name of ECMDTMCFG
            /// </summary>
            public const string WDG_ECMDTMCFG="WDG_ECMDTMCFG";

            /// <summary>
            /// Map name of ECMINCFG
            /// </summary>
            public const string WDG_ECMINCFG="WDG_ECMINCFG";

            /// <summary>
            ///  Map name of ECMMESSTR
            /// </summary>
            public const string WDG_ECMMESSTR="WDG_ECMMESSTR";

            /// <summary>
            /// Map name of E_DISABLE_REJECTED
            /// </summary>
            public const string WDG_E_DISABLE_REJECTED = "WDG_E_DISABLE_REJECTED";

            /// <summary>
            /// Map name of E_MODE_FAILED
            /// </summary>
            public const string WDG_E_MODE_FAILED = "WDG_E_MODE_FAILED";

            /// <summary>
            /// Map name of E_TRIGGER_TIMEOUT
            /// </summary>
            public const string WDG_E_TRIGGER_TIMEOUT = "WDG_E_TRIGGER_TIMEOUT";

            /// <summary>
            /// Map name of E_ECM_INT_INCONSISTENT
            /// </summary>
            public const string WDG_E_ECM_INT_INCONSISTENT = "WDG_E_ECM_INT_INCONSISTENT";

            /// <summary>
            /// Map name of E_ILLEGAL_UPDATE_REGISTER
            /// </summary>
            public const string WDG_E_ILLEGAL_UPDATE_REGISTER = "WDG_E_ILLEGAL_UPDATE_REGISTER";

            /// <summary>
            /// Map name of E_INT_INCONSISTENT
            /// </summary>
            public const string WDG_E_INT_INCONSISTENT = "WDG_E_INT_INCONSISTENT";

            /// <summary>
            /// Map name of E_DISABLE_REJECTED_CONFIGURED
            /// </summary>
            public const string WDG_E_DISABLE_REJECTED_CONFIGURED = "WDG_E_DISABLE_REJECTED_CONFIGURED";

            /// <summary>
            /// Map name of E_MODE_FAILED_CONFIGURED
            /// </summary>
            public const string WDG_E_MODE_FAILED_CONFIGURED = "WDG_E_MODE_FAILED_CONFIGURED";

            /// <summary>
            /// Map name of E_TRIGGER_TIMEOUT_CONFIGURED
            /// </summary>
            public const string WDG_E_TRIGGER_TIMEOUT_CONFIGURED = "WDG_E_TRIGGER_TIMEOUT_CONFIGURED";

            /// <summary>
            /// Map name of E_ECM_INT_INCONSISTENT_CONFIGURED
            /// </summary>
            public const string WDG_E_ECM_INT_INCONSISTENT_CONFIGURED = "WDG_E_ECM_INT_INCONSISTENT_CONFIGURED";

            /// <summary>
            /// Map name of E_ILLEGAL_UPDATE_REGISTER_CONFIGURED
            /// </summary>
            public const string WDG_E_ILLEGAL_UPDATE_REGISTER_CONFIGURED = "WDG_E_ILLEGAL_UPDATE_REGISTER_CONFIGURED";

            /// <summary>
            /// Map name of E_INT_INCONSISTENT_CONFIGURED
            /// </summary>
            public const string WDG_E_INT_INCONSISTENT_CONFIGURED = "WDG_E_INT_INCONSISTENT_CONFIGURED";
            
            /// <summary>
            /// Map name of Wdg_Gst_Configuration
            /// </summary>
            public const string Wdg_GstConfiguration = "(\u0026" + "Wdg{0}_GstConfiguration)";
            
            /// <summary>
            /// Map name of Configuration
            /// </summary>
            public const string Wdg_Config = "Wdg{0}_Config";

            /// <summary>
            /// Map name of WdgSettingsConfig
            /// </summary>
            public const string WdgSettingsConfig = "WdgSettingsConfig";
            
            /// <summary>
            /// Map name of WdgConf_WdgSettingsConfig_
            /// </summary>
            public const string WdgConf_WdgSettingsConfig = "WdgConf_WdgSettingsConfig_";

            /// <summary>
            /// Map name of WDG_ECMNMICFG0 
            /// </summary>
            public const string WDG_ECMNMICFG0 = "WDG_ECMNMICFG0";

            /// <summary>
            /// Map name of WDG_ECMNMIDTMCFG0
            /// </summary>
            public const string WDG_ECMNMIDTMCFG0 = "WDG_ECMNMIDTMCFG0";
            
            /// <summary>
            /// Map name of WDG_ECMNMICFG0_E_INT
            /// </summary>
            public const string WDG_ECMNMICFG0_E_INT = "WDG_ECMNMICFG0_E_INT";

            /// <summary>
            /// Map name of WDG_WDTB_UNIT_NUMBER
            /// </summary>
            public const string WDG_WDTB_UNIT_NUMBER = "WDG_WDTB_UNIT_NUMBER";
            
            /// <summary>
            /// Map name of WDG_FEINT_DISABLE_ALLOWED
            /// </summary>
            public const string WDG_FEINT_DISABLE_ALLOWED = "WDG_FEINT_DISABLE_ALLOWED";

            /// <summary>
            /// Map name of WDG_ENABLE_RESET_MODE
            /// </summary>
            public const string WDG_ENABLE_RESET_MODE = "WDG_ENABLE_RESET_MODE";

            /// <summary>
            /// Map name of WDG_DISABLE_RESET_MODE
            /// </summary>
            public const string WDG_DISABLE_RESET_MODE = "WDG_DISABLE_RESET_MODE";

            /// <summary>
            /// Map name of WDG_ECMNMIDTMCFG0_ENABLE_ECMNMITE
            /// </summary>
            public const string WDG_ECMNMIDTMCFG0_ENABLE_ECMNMITE = "WDG_ECMNMIDTMCFG0_ENABLE_ECMNMITE";

            /// <summary>
            /// Map name of WDG_ECMEMK0_MASK_ECMEMK
            /// </summary>
            public const string WDG_ECMEMK0_MASK_ECMEMK = "WDG_ECMEMK0_MASK_ECMEMK";

            /// <summary>
            /// Map name of WDG_ECMNMIE_CHECK_VALUE
            /// </summary>
            public const string WDG_ECMNMIE_CHECK_VALUE = "WDG_ECMNMIE_CHECK_VALUE";

            /// <summary>
            /// Map name of WDG_ECMMESS_CHECK_VALUE
            /// </summary>
            public const string WDG_ECMMESS_CHECK_VALUE = "WDG_ECMMESS_CHECK_VALUE";

            /// <summary>
            /// Map name of WDG_ECMISCFG_E_INT
            /// </summary>
            public const string WDG_ECMISCFG_E_INT = "WDG_ECMISCFG_E_INT";
            
            /// <summary>
            /// Map name of WDG_ECMINCFG_E_INT
            /// </summary>
            public const string WDG_ECMINCFG_E_INT = "WDG_ECMINCFG_E_INT";

            /// <summary>
            /// Map name of WDG_ECMDTMCFG_E_DELAY_TIMER
            /// </summary>
            public const string WDG_ECMDTMCFG_E_DELAY_TIMER = "WDG_ECMDTMCFG_E_DELAY_TIMER";

            /// <summary>
            /// Map name of WDG_ECMEMK_MASK
            /// </summary>
            public const string WDG_ECMEMK_MASK = "WDG_ECMEMK_MASK";

            /// <summary>
            /// Map name of WDG_ECMIS_CHECK_VALUE
            /// </summary>
            public const string WDG_ECMIS_CHECK_VALUE = "WDG_ECMIS_CHECK_VALUE";

            /// <summary>
            /// Map name of WDG_ECMIE_CHECK_VALUE
            /// </summary>
            public const string WDG_ECMIE_CHECK_VALUE = "WDG_ECMIE_CHECK_VALUE";

            /// <summary>
            /// Map name of ECMMSSE_CHECK_VALUE
            /// </summary>
            public const string WDG_ECMMSSE_CHECK_VALUE = "WDG_ECMMSSE_CHECK_VALUE";

            /// <summary>
            ///Map name of WDG_EIC_EIMK_CHECK_VALUE
            /// </summary>
            public const string WDG_EIC_EIMK_CHECK_VALUE = "WDG_EIC_EIMK_CHECK_VALUE";
            
            /// <summary>
            /// Map name of WDG_CONFIGURED
            /// </summary>
            public const string WDG_CONFIGURED = "WDG_CONFIGURED";
        }

        /// <summary>
        /// This class describes about the name of WDG post-build time  parameter map in Output.xml file.
        /// </summary>
        public class PostBuildTime
        {
            /// <summary>
            /// Map name of WDG_PBCFG_C_AR_RELEASE_MAJOR_VERSION
            /// </summary>
            public const string WDG_PBCFG_C_AR_RELEASE_MAJOR_VERSION = "WDG_PBCFG_C_AR_RELEASE_MAJOR_VERSION";

            /// <summary>
            /// Map name of WDG_PBCFG_C_AR_RELEASE_MINOR_VERSION
            /// </summary>
            public const string WDG_PBCFG_C_AR_RELEASE_MINOR_VERSION = "WDG_PBCFG_C_AR_RELEASE_MINOR_VERSION";

            /// <summary>
            /// Map name of WDG_PBCFG_C_AR_RELEASE_REVISION_VERSION
            /// </summary>
            public const string WDG_PBCFG_C_AR_RELEASE_REVISION_VERSION = "WDG_PBCFG_C_AR_RELEASE_REVISION_VERSION";

            /// <summary>
            /// Map name of WDG_PBCFG_C_SW_MAJOR_VERSION
            /// </summary>
            public const string WDG_PBCFG_C_SW_MAJOR_VERSION = "WDG_PBCFG_C_SW_MAJOR_VERSION";

            /// <summary>
            /// Map name of WDG_PBCFG_C_SW_MINOR_VERSION
            /// </summary>
            public const string WDG_PBCFG_C_SW_MINOR_VERSION = "WDG_PBCFG_C_SW_MINOR_VERSION";

            /// <summary>
            /// Map name of Source file name
            /// </summary>
            public const string WDG_SOURCE_FILE_NAME = "WDG_SOURCE_FILE_NAME";
            
            /// <summary>
            /// Map name of StartOfDbToc
            /// </summary>
            public const string StartOfDbToc = "StartOfDbToc";
            
            /// <summary>
            /// Map name of Slow Value
            /// </summary>
            public const string WdtbmdSlowValue = "WdtbmdSlowValue";

            /// <summary>
            /// Map name of Fast Value
            /// </summary>
            public const string WdtbmdFastValue = "WdtbmdFastValue";

            /// <summary>
            /// Map name of Default Value
            /// </summary>
            public const string WdtbmdDefaultValue = "WdtbmdDefaultValue";

            /// <summary>
            /// Map name of Default operation mode
            /// </summary>
            public const string WdtbmdDefaultMode = "WdtbmdDefaultMode";

            /// <summary>
            /// Map name of the configuration array
            /// </summary>
            public const string Wdg_GstConfiguration = "Wdg_GstConfiguration";

            /// <summary>
            /// Map name of the ulStartOfDbToc
            /// </summary>
            public const string UlStartOfDbToc = "ulStartOfDbToc";

            /// <summary>
            /// Map name of the ulInitTimerCountValue
            /// </summary>
            public const string UlInitTimerCountValue = "ulInitTimerCountValue";

            /// <summary>
            /// Map name of the ulSlowTimeValue
            /// </summary>
            public const string UlSlowTimeValue = "ulSlowTimeValue";
            /// <summary>
            /// Map name of the ulFastTimeValue
            /// </summary>
            public const string UlFastTimeValue = "ulFastTimeValue";

            /// <summary>
            /// Map name of SettingTimeValue
            /// </summary>
            public const string UlSettingTimeValue = "ulSettingTimeValue";

            /// <summary>
            /// Map name of the ucWdtbmdSlowValue
            /// </summary>
            public const string UcWdtbmdSlowValue = "ucWdtbmdSlowValue";

            /// <summary>
            /// Map name of the ucWdtbmdFastValue
            /// </summary>
            public const string UcWdtbmdFastValue = "ucWdtbmdFastValue";

            /// <summary>
            /// Map name of DefaultTimeValue
            /// </summary>
            public const string UlDefaultTimeValue = "ulDefaultTimeValue";

            /// <summary>
            /// Map name of the ucWdtbmdDefaultValue
            /// </summary>
            public const string UcWdtbmdDefaultValue = "ucWdtbmdDefaultValue";
            
            /// <summary>
            /// Map name of the ddWdtbmdDefaultMode
            /// </summary>
            public const string DdWdtbmdDefaultMode = "ddWdtbmdDefaultMode";

            /// <summary>
            /// Map name of the ddActivationCodeMode
            /// </summary>
            public const string DdActivationCodeMode = "ddActivationCodeMode";

        }

    }
}
