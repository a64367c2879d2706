/*
 * Holds only constants: string keys, small integers and text templates, grouped into nested
 * classes by role, with no methods and no state beyond static fields fixed at type initialization.
 * Some strings are names matched exactly against configuration containers and parameters. Others
 * are fragments and format templates for C source text, with {0} and {1} placeholders filled by
 * string.Format. Several templates produce strings equal to constants declared elsewhere in the
 * file, so a formatted name and a named constant can be compared directly. Nothing needs to be
 * called in any order.
 */
namespace Elmerex.Generator.McuCommon.MapName
{
    /// <summary>
    /// Declares no members of its own and serves only as a container. Callers reach every value
    /// through a nested class, for example CommonMapName.CDFDesign.STD_ON. The nested classes are
    /// not static, so they can be instantiated, but an instance carries no data.
    /// </summary>
    public class CommonMapName
    {
        /// <summary>
        /// Mixes three kinds of name: upper-case MCU_ symbols, the small integers INT_ZERO to
        /// INT_FIFTEEN, and C identifiers from Mcu_GaaConfiguration onward. Every string value here
        /// equals its member name except MCU_SBMDSUPPORT, so a string value can also be found by
        /// its member name.
        /// </summary>
        public class CDFDesign
        {
			/// <summary>
			/// This is the first static readonly member in a class that mostly uses const. A static
			/// readonly string cannot be used as a switch case label or an attribute argument. A
			/// const can be used in both, but code in another assembly keeps the old value of a
			/// const until it is rebuilt.
			/// </summary>
			public readonly static string MCU_VMON_VDDDE_ENABLE = "MCU_VMON_VDDDE_ENABLE";

            /// <summary>
            /// Const keys like this one can be case labels in a switch over key strings, which the
            /// static readonly keys around them cannot.
            /// </summary>
            public const string MCU_INSTANCE_ID_VALUE = "MCU_INSTANCE_ID_VALUE";
            /// <summary>
            /// Hold the text of the AUTOSAR STD_ON and STD_OFF symbols as strings, not as boolean
            /// values. A caller therefore compares text and never gets a bool from them.
            /// </summary>
            public const string STD_ON = "STD_ON";
            public const string STD_OFF = "STD_OFF";
			/// <summary>
			/// Most enable and support switches in this class, such as this one and the reset
			/// enables below, are static readonly rather than const. That matters wherever a switch
			/// statement needs a constant.
			/// </summary>
			public readonly static string MCU_NUMBER_WAKEUP_FACTOR = "MCU_NUMBER_WAKEUP_FACTOR";

			public readonly static string MCU_NUMBER_PLL = "MCU_NUMBER_PLL";
			public readonly static string MCU_SBMD_SUPPORT = "MCU_SBMD_SUPPORT";

			public readonly static string MCU_SSCG_ENABLE = "MCU_SSCG_ENABLE";
			public readonly static string MCU_SSCG1_ENABLE = "MCU_SSCG1_ENABLE";
			public const string MCU_CLMA_OPERATION = "MCU_CLMA_OPERATION";

			public const string MCU_FEINT_ISR_API = "MCU_FEINT_ISR_API";
			public const string MCU_EIINT_EIC8_ISR_API = "MCU_EIINT_EIC8_ISR_API";
			public const string MCU_EIINT_EIC9_ISR_API = "MCU_EIINT_EIC9_ISR_API";

			public const string MCU_ECM_OPERATION = "MCU_ECM_OPERATION";

            public const string MCU_ISR_CATEGORY_2 = "MCU_ISR_CATEGORY_2";

            public const string MCU_VMON_DIAG_OPERATION = "MCU_VMON_DIAG_OPERATION";

            public const string MCU_DMON_DIAG_OPERATION = "MCU_DMON_DIAG_OPERATION";
            public const string MCU_DMON_DIAG_FILTER_OPERATION = "MCU_DMON_DIAG_FILTER_OPERATION";

			public readonly static string MCU_CLK_STOP_DETECTION_SUPPORT = "MCU_CLK_STOP_DETECTION_SUPPORT";
			/// <summary>
			/// Only the name links this key to PDFDesign.McuRamEccEcmSettingSelect and
			/// CommonMap.InitRamSection. Their string values differ.
			/// </summary>
			public const string MCU_RAM_ECCECM_SETTING_INITRAMSECTION = "MCU_RAM_ECCECM_SETTING_INITRAMSECTION";

            public const string MCU_MAX_RAMSETTING = "MCU_MAX_RAMSETTING";

            /// <summary>
            /// The keys ending in _NUM name counts or counted settings. The integer constants
            /// further down are separate from them.
            /// </summary>
            public const string MCU_CONFIGURED_CLOCK_SETTING_NUM = "MCU_CONFIGURED_CLOCK_SETTING_NUM";

            public const string MCU_CLOCK_RESPONSE_WAIT_CNT_NUM = "MCU_CLOCK_RESPONSE_WAIT_CNT_NUM";
            public const string MCU_CLOCK_REFLECT_WAIT_CNT_NUM = "MCU_CLOCK_REFLECT_WAIT_CNT_NUM";

            public const string MCU_VMON_WAIT_CNT_NUM = "MCU_VMON_WAIT_CNT_NUM";
            public const string MCU_VMON_FILTER_WAIT_CNT_NUM = "MCU_VMON_FILTER_WAIT_CNT_NUM";

            /// <summary>
            /// The three clock-out keys share a prefix. No template in this file builds them, so
            /// each is spelled out in full.
            /// </summary>
            public const string MCU_CLOCK_OUT_STOP = "MCU_CLOCK_OUT_STOP";
            public const string MCU_CLOCK_OUT_DIV_SYNC = "MCU_CLOCK_OUT_DIV_SYNC";
            public const string MCU_CLOCK_OUT_DIV_STOP = "MCU_CLOCK_OUT_DIV_STOP";

            /// <summary>
            /// The six frequency-suffixed keys that follow differ only in their numeric suffix.
            /// They are spelled out one by one because nothing in this file formats them from a
            /// base name.
            /// </summary>
            public const string MCU_DMON_WAIT_CNT_NUM = "MCU_DMON_WAIT_CNT_NUM";
            public const string MCU_DMON_WAIT_CNT_NUM_PLL_240MHZ = "MCU_DMON_WAIT_CNT_NUM_PLL_240MHZ";
            public const string MCU_DMON_WAIT_CNT_NUM_PLL_320MHZ = "MCU_DMON_WAIT_CNT_NUM_PLL_320MHZ";
            public const string MCU_DMON_WAIT_CNT_NUM_PLL_400MHZ = "MCU_DMON_WAIT_CNT_NUM_PLL_400MHZ";
            public const string MCU_DMON_WAIT_CNT_NUM_PLL_120MHZ = "MCU_DMON_WAIT_CNT_NUM_PLL_120MHZ";
            public const string MCU_DMON_WAIT_CNT_NUM_PLL_160MHZ = "MCU_DMON_WAIT_CNT_NUM_PLL_160MHZ";
            public const string MCU_DMON_WAIT_CNT_NUM_PLL_200MHZ = "MCU_DMON_WAIT_CNT_NUM_PLL_200MHZ";

            public const string MCU_CPU_SYS_PLL_CLK_NUM = "MCU_CPU_SYS_PLL_CLK_NUM";
            /// <summary>
            /// Declares sixteen static readonly integers, 0 through 15, each equal to the number
            /// its name spells. Because they are not const, they cannot serve as case labels,
            /// default parameter values or array sizes in attributes.
            /// </summary>
            public readonly static int INT_ZERO = 0;
            public readonly static int INT_ONE = 1;
            public readonly static int INT_TWO = 2;
            public readonly static int INT_THREE = 3;
            public readonly static int INT_FOUR = 4;
            public readonly static int INT_FIVE = 5;
            public readonly static int INT_SIX = 6;
            public readonly static int INT_SEVEN = 7;
            public readonly static int INT_EIGHT = 8;
            public readonly static int INT_NINE = 9;
            public readonly static int INT_TEN = 10;
            public readonly static int INT_ELEVEN = 11;
            public readonly static int INT_TWELVE = 12;
            public readonly static int INT_THIRTEEN = 13;
            public readonly static int INT_FOURTEEN = 14;
            public readonly static int INT_FIFTEEN = 15;

            public readonly static string MCU_EXTERNAL_CLOCKOUT_FOUT = "MCU_EXTERNAL_CLOCKOUT_FOUT";
            public const string MCU_MAIN_OSC_ENABLE = "MCU_MAIN_OSC_ENABLE";
            public const string MCU_PLL_ENABLE = "MCU_PLL_ENABLE";
            public const string MCU_HSOSC_ENABLE = "MCU_HSOSC_ENABLE";
            public const string MCU_PLL_CLK_DIV_NUM = "MCU_PLL_CLK_DIV_NUM";
            public const string MCU_MCU_MODE_NUM = "MCU_MCU_MODE_NUM";

            /// <summary>
            /// Unlike the nearby keys, this one writes DMONDIAG as a single word. Matching is
            /// exact, so the underscore-free spelling must be used.
            /// </summary>
            public const string MCU_DMONDIAG_CLEARRETRY_MAX = "MCU_DMONDIAG_CLEARRETRY_MAX";
			/// <summary>
			/// The source text has two spaces before the equals sign. This does not change the
			/// value, which equals the member name.
			/// </summary>
			public readonly static string MCU_VMON_VDD2DE_ENABLE  = "MCU_VMON_VDD2DE_ENABLE";

			public readonly static string MCU_VMON_EVCCDE_ENABLE = "MCU_VMON_EVCCDE_ENABLE";

			public readonly static string MCU_SWDTRESET_ENABLE = "MCU_SWDTRESET_ENABLE";
			public readonly static string MCU_STANDBY_RST_ENABLE = "MCU_STANDBY_RST_ENABLE";
			public readonly static string MCU_SWDT_SYS_RST_ENABLE = "MCU_SWDT_SYS_RST_ENABLE";
			public readonly static string MCU_WDTBA_SYS_RST_ENABLE = "MCU_WDTBA_SYS_RST_ENABLE";
			public readonly static string MCU_SWDT_APP_RST_ENABLE = "MCU_SWDT_APP_RST_ENABLE";
			public readonly static string MCU_DEEPSTOP_RST_ENABLE = "MCU_DEEPSTOP_RST_ENABLE";
			public readonly static string MCU_ICUM_SW_SYS_RST_ENABLE = "MCU_ICUM_SW_SYS_RST_ENABLE";
			public readonly static string MCU_ICUM_SW_APP_RST_ENABLE = "MCU_ICUM_SW_APP_RST_ENABLE";
			public readonly static string MCU_POWER_OFF_STANDBY_RST_ENABLE = "MCU_POWER_OFF_STANDBY_RST_ENABLE";
			
			public readonly static string MCU_VMON_ISOVDDDE_ENABLE = "MCU_VMON_ISOVDDDE_ENABLE";

			public readonly static string MCU_BACKUP_CLOCK_ENABLE = "MCU_BACKUP_CLOCK_ENABLE";
			/// <summary>
			/// The CDFDesign error symbols from here to MCU_E_MODE_TRANSITION_FAILURE reappear in
			/// PDFDesign with identical values. Either copy compares equal to the other.
			/// </summary>
			public const string MCU_E_CLOCK_FAILURE = "MCU_E_CLOCK_FAILURE";
            public const string MCU_E_ECM_INT_INCONSISTENT = "MCU_E_ECM_INT_INCONSISTENT";
            public const string MCU_E_ECM_INIT_FAILURE = "MCU_E_ECM_INIT_FAILURE";
            public const string MCU_E_VMON_DIAG_FAILURE = "MCU_E_VMON_DIAG_FAILURE";
            public const string MCU_E_DMON_DIAG_FAILURE = "MCU_E_DMON_DIAG_FAILURE";
            public const string MCU_E_MODE_TRANSITION_FAILURE = "MCU_E_MODE_TRANSITION_FAILURE";
            public const string MCU_POWER_GOOD_COUNTER_VALUE = "MCU_POWER_GOOD_COUNTER_VALUE";
			public readonly static string MCU_DISTRIBUTE_PLL_CLOCK_API = "MCU_DISTRIBUTE_PLL_CLOCK_API";
			public readonly static string MCU_PLLCLKS_USED = "MCU_PLLCLKS_USED";
			public readonly static string MCU_RESKCPROT_USED = "MCU_RESKCPROT_USED";
			public readonly static string MCU_CONFIGURED_MODE_SETTING_NUM = "MCU_CONFIGURED_MODE_SETTING_NUM";

			public readonly static string MCU_CLOCK_GENERATOR_TRIGGER = "MCU_CLOCK_GENERATOR_TRIGGER";

			public readonly static string MCU_CLOCK_SELECTOR_ENABLE = "MCU_CLOCK_SELECTOR_ENABLE";
			public const string MCU_CLMA_ECMERR_CLEAR = "MCU_CLMA_ECMERR_CLEAR";
            public const string MCU_PRESTART_CLMA_ADDRESS = "MCU_PRESTART_CLMA_ADDRESS";
            public const string MCU_PLL_ADDRESS = "MCU_PLL_ADDRESS";
			/// <summary>
			/// MCU_PLL_ADDRESS and MCU_PLLS_ADDRESS are exactly what
			/// CommonMap.FormatLabelRegisterAddress yields for "PLL" and "PLLS".
			/// </summary>
			public const string MCU_PLLS_ADDRESS = "MCU_PLLS_ADDRESS";
			public const string MCU_PLLCLKS_ADDRESS = "MCU_PLLCLKS_ADDRESS";
			/// <summary>
			/// Processor element keys exist only for 2 through 5. Nothing here formats them from a
			/// number.
			/// </summary>
			public readonly static string MCU_PROCESSOR_ELEMENT_2 = "MCU_PROCESSOR_ELEMENT_2";
			public readonly static string MCU_PROCESSOR_ELEMENT_3 = "MCU_PROCESSOR_ELEMENT_3";
			public readonly static string MCU_PROCESSOR_ELEMENT_4 = "MCU_PROCESSOR_ELEMENT_4";
			public readonly static string MCU_PROCESSOR_ELEMENT_5 = "MCU_PROCESSOR_ELEMENT_5";

			public readonly static string MCU_RAM_ADDRESS_PARITY_ERR_SUPPORT = "MCU_RAM_ADDRESS_PARITY_ERR_SUPPORT";
			public readonly static string MCU_ECM_ALL_ERR_SUPPORT = "MCU_ECM_ALL_ERR_SUPPORT";
			public readonly static string MCU_CLEARANDSETWAKEUPFACTOR_API = "MCU_CLEARANDSETWAKEUPFACTOR_API";
			public readonly static string MCU_GETWAKEUPFACTOR_API = "MCU_GETWAKEUPFACTOR_API";
			/// <summary>
			/// Holds the same string as MCU_SBMD_SUPPORT declared earlier, "MCU_SBMD_SUPPORT".
			/// Either member finds the same entry.
			/// </summary>
			public readonly static string MCU_SBMDSUPPORT = "MCU_SBMD_SUPPORT";
			public readonly static string MCU_RELEASEIOBUFFERHOLD_API = "MCU_RELEASEIOBUFFERHOLD_API";

			public readonly static string MCU_MODE_TRANSITION_SUPPORT = "MCU_MODE_TRANSITION_SUPPORT";
			public readonly static string MCU_STANDBY_MODE_SUPPORT = "MCU_STANDBY_MODE_SUPPORT";

			/// <summary>
			/// These two are the strings that CommonMap.FormatClmaAddress produces, after its
			/// prefix, for channel numbers 0 and 1.
			/// </summary>
			public const string MCU_CLMA0CTL_ADDRESS = "MCU_CLMA0CTL_ADDRESS";
            public const string MCU_CLMA1CTL_ADDRESS = "MCU_CLMA1CTL_ADDRESS";
            public readonly static string MCU_TOTAL_PE_NUM = "MCU_TOTAL_PE_NUM";
            /// <summary>
            /// The four device keys are not the same text as DeviceName.DEVICE_VARIANT_x. For
            /// example, "MCU_DEVICE_E2X" differs from "E2x", so a variant string must be mapped to
            /// one of these keys before comparison, not compared directly.
            /// </summary>
            public const string MCU_DEVICE_E2X = "MCU_DEVICE_E2X";
            public const string MCU_DEVICE_U2X = "MCU_DEVICE_U2X";
            public const string MCU_DEVICE_U2AX = "MCU_DEVICE_U2AX";
            public const string MCU_DEVICE_U2BX = "MCU_DEVICE_U2BX";
            /// <summary>
            /// Its PDFDesign counterpart is McuEcmInterruptConsistencyCheck, a different string.
            /// The two cannot be used interchangeably.
            /// </summary>
            public const string MCU_ECM_INTERRUPT_CONSISTENCY_CHECK = "MCU_ECM_INTERRUPT_CONSISTENCY_CHECK";

            /// <summary>
            /// From here to the end of the class, values are C identifiers: an array name and
            /// structure member names, spelled exactly as the C side uses them. Case and prefix
            /// letters are significant. CommonType.McuConfigurationHandles indexes the array named
            /// by this first one.
            /// </summary>
            public const string Mcu_GaaConfiguration = "Mcu_GaaConfiguration";
            public const string ulStartOfDbToc = "ulStartOfDbToc";
            public const string pClockSetting = "pClockSetting";
            public const string pEcmSetting = "pEcmSetting";
            public const string pRamSetting = "pRamSetting";
            public const string pVmonSetting = "pVmonSetting";
            public const string pClmSetting = "pClmSetting";
            public const string pClockDomainSetting = "pClockDomainSetting";
            public const string pClockSourceSetting = "pClockSourceSetting";
            public const string pModeSetting = "pModeSetting";
            public const string ucNoOfClm = "ucNoOfClm";
            public const string ucNoOfClockDomain = "ucNoOfClockDomain";
            public const string ucNoOfPll = "ucNoOfPll";
            public const string ucSelectedSrcClock = "ucSelectedSrcClock";
            public const string pClmCntrlRegs = "pClmCntrlRegs";
            public const string usClmCmpLvalue = "usClmCmpLvalue";
            public const string usClmCmpHvalue = "usClmCmpHvalue";
            public const string blClmStopInStandby = "blClmStopInStandby";
            public const string ulClmTestEnableBit = "ulClmTestEnableBit";
            /// <summary>
            /// Names the notification array, alongside Mcu_GaaConfiguration. The members after it
            /// belong to RAM section and mode structures.
            /// </summary>
            public const string Mcu_GaaNotification = "Mcu_GaaNotification";
            public const string ulRamSectionSize = "ulRamSectionSize";
            public const string ucRamDefaultValue = "ucRamDefaultValue";
            public const string ucRamSectionType = "ucRamSectionType";
            public const string ulRamSectionWriteSize = "ulRamSectionWriteSize";
            public const string enModeType = "enModeType";
            public const string pRamSectionBaseAddress = "pRamSectionBaseAddress";
        }
        /// <summary>
        /// Holds configuration container and parameter names in CamelCase, plus a few MCU_E_ error
        /// symbols. Lookups are exact, so the value text, not the member name, decides whether a
        /// node is found.
        /// </summary>
        public class PDFDesign
        {
            public const string McuVmonSettingConf = "McuVmonSettingConf";
            public const string McuVmonDetailSettingConf = "McuVmonDetailSettingConf";
            public const string McuDmonDetailSettingConf = "McuDmonDetailSettingConf";
            public const string McuEcmGeneralSettingConf = "McuEcmGeneralSettingConf";
            public const string McuIsrCategory = "McuIsrCategory";
            public const string McuEcmErrorSourcesCfg = "McuEcmErrorSourcesCfg";
            /// <summary>
            /// Carries the same value as CDFDesign.MCU_E_ECM_INIT_FAILURE. The other MCU_E_
            /// duplicates in this class follow the same pattern.
            /// </summary>
            public const string MCU_E_ECM_INIT_FAILURE = "MCU_E_ECM_INIT_FAILURE";
            /// <summary>
            /// Two static readonly members sit among consts here. They cannot be switch case
            /// labels, unlike their neighbours.
            /// </summary>
            public static readonly string McuClockRefWaitCnt = "McuClockRefWaitCnt";
            public static readonly string McuDmonFilterSelect = "McuDmonFilterSelect";
            public const string McuPublishedInformation = "McuPublishedInformation";
            public const string McuDmonWaitCnt = "McuDmonWaitCnt";
            public const string McuEcmPheripheralBus = "McuEcmPheripheralBus";
            public const string McuEcmDCLSCompareErrorPE2 = "McuEcmDCLSCompareErrorPE2";
            public const string McuEcmDataAccessErrorPE2 = "McuEcmDataAccessErrorPE2";
            public const string McuEcmPEGuardPE1 = "McuEcmPEGuardPE1";
            public const string McuDeviceName = "McuDeviceName";
            public const string McuClockResponseWaitCount = "McuClockResponseWaitCount";
            public const string McuEcmModeError1 = "McuEcmModeError1";
            public const string McuEcmModeError5 = "McuEcmModeError5";
            public const string McuEcmOSTM6Int = "McuEcmOSTM6Int";
            public const string McuEcmDMACompError = "McuEcmDMACompError";
            public const string McuEcmInstCacheRAMAdrErrorPE1 = "McuEcmInstCacheRAMAdrErrorPE1";
            public const string McuEcmModeError4 = "McuEcmModeError4";
            /// <summary>
            /// Names the mode count parameter. The C side's CommonType.McuModeType and
            /// CDFDesign.enModeType are different strings.
            /// </summary>
            public const string McuNumberOfMcuModes = "McuNumberOfMcuModes";

            public const string McuEcmDflhErrAdrOverflow = "McuEcmDflhErrAdrOverflow";
            public const string McuCpuMainSysClk = "McuCpuMainSysClk";
            public const string McuClm2Operation = "McuClm2Operation";

            public const string McuEcmFlashAccessError = "McuEcmFlashAccessError";
            public const string McuEcmModeError6 = "McuEcmModeError6";
            public const string McuEcmMMCARAMECC1bitError = "McuEcmMMCARAMECC1bitError";
            public const string McuEcmInterProcElementBus = "McuEcmInterProcElementBus";
            public const string McuVmonWaitCnt = "McuVmonWaitCnt";
            public const string McuEcmGigaETHRAMECC1bitError = "McuEcmGigaETHRAMECC1bitError";
            public const string McuEcmWDTCh3Error = "McuEcmWDTCh3Error";
            public const string McuClm4LowerClockFrequency = "McuClm4LowerClockFrequency";
            public const string McuEcmAddressBusECCError = "McuEcmAddressBusECCError";
            public const string McuClm4UpperClockFrequency = "McuClm4UpperClockFrequency";
            public const string McuEcmDflhECC2bitError = "McuEcmDflhECC2bitError";
            public const string McuEcmErrorSetTriggerERROROUTZ1 = "McuEcmErrorSetTriggerERROROUTZ1";
            public const string McuClm1LowerClockFrequency = "McuClm1LowerClockFrequency";
            public const string McuEcmUnintendedDebugEnablePE3 = "McuEcmUnintendedDebugEnablePE3";
            public const string McuEcmCRAMBus = "McuEcmCRAMBus";
            /// <summary>
            /// The member name and its value are spelled differently. Any match uses the value
            /// "McuEcmErrorOutCheckerClearVerify".
            /// </summary>
            public const string McuEcmErrorOutChekerClearVerify = "McuEcmErrorOutCheckerClearVerify";
            /// <summary>
            /// Shares its member name with CommonType.McuModeType, which is a cast template
            /// instead. The enclosing class must be written out to pick the right one.
            /// </summary>
            public const string McuModeType = "McuModeType";
            public const string MCU_E_ECM_INT_INCONSISTENT = "MCU_E_ECM_INT_INCONSISTENT";
            public const string McuEcmDelayTimerOverflowValue = "McuEcmDelayTimerOverflowValue";
            public const string MCU_E_VMON_DIAG_FAILURE = "MCU_E_VMON_DIAG_FAILURE";
            public const string MCU_E_CLOCK_FAILURE = "MCU_E_CLOCK_FAILURE";
            public const string MCU_E_DMON_DIAG_FAILURE = "MCU_E_DMON_DIAG_FAILURE";
            public const string MCU_E_MODE_TRANSITION_FAILURE = "MCU_E_MODE_TRANSITION_FAILURE";
            public const string McuEcmInterruptConsistencyCheck = "McuEcmInterruptConsistencyCheck";
            public const string McuEcmErrorOutputMode = "McuEcmErrorOutputMode";
            public const string McuVersionCheckExternalModules = "McuVersionCheckExternalModules";
            public const string McuVersionInfoApi = "McuVersionInfoApi";
            public const string McuInitClock = "McuInitClock";
            public const string McuNoPll = "McuNoPll";
            public const string McuGetRamStateApi = "McuGetRamStateApi";
            public const string McuMode = "McuMode";
            /// <summary>
            /// Both RAM size parameters map to CDFDesign.ulRamSectionSize and ulRamSectionWriteSize
            /// only by name. The strings differ.
            /// </summary>
            public const string McuRamSectionSize = "McuRamSectionSize";
            public const string McuRamSectionWriteSize = "McuRamSectionWriteSize";
            public const string McuResetReason = "McuResetReason";
            public const string McuResetReasonConf = "McuResetReasonConf";
            public const string McuDevErrorDetect = "McuDevErrorDetect";
            public const string McuEcmResetTriggerSelect = "McuEcmResetTriggerSelect";
            public const string McuPerformResetApi = "McuPerformResetApi";
            public const string McuCriticalSectionProtection = "McuCriticalSectionProtection";
            public const string McuSoftwareResetTriggerSelect = "McuSoftwareResetTriggerSelect";
            public const string McuModeSettingConf = "McuModeSettingConf";
            public const string McuEcmErrorSourceNumber = "McuEcmErrorSourceNumber";
            public const string McuClockSettingConfig = "McuClockSettingConfig";
            public const string McuClockSettingId = "McuClockSettingId";
            public const string McuRamDefaultValue = "McuRamDefaultValue";
            public const string McuRamEccEcmSettingSelect = "McuRamEccEcmSettingSelect";
            public const string McuRamSectionBaseAddress = "McuRamSectionBaseAddress";
            public const string McuModuleConfiguration = "McuModuleConfiguration";
            public const string McuSwResetCall = "McuSwResetCall";
            /// <summary>
            /// The member name says RAM but the value says "Ram". Ordinal string comparison is
            /// case-sensitive, so only the value text matches.
            /// </summary>
            public const string McuProvideRAMStateISR = "McuProvideRamStateISR";
            public const string McuGeneralConfiguration = "McuGeneralConfiguration";
            public const string McuRamSectorSettingConf = "McuRamSectorSettingConf";
            public const string McuSWDTResetTriggerSelect = "McuSWDTResetTriggerSelect";
            public const string McuVmonDiagOperation = "McuVmonDiagOperation";
            public const string McuDmonDiagOperation = "McuDmonDiagOperation";
            public const string McuDmonEnable = "McuDmonEnable";
            public const string McuClockMonitorSettingConf = "McuClockMonitorSettingConf";
            /// <summary>
            /// The VMON detail names that follow pair by name with the CommonMap VMON value sets,
            /// for example McuVmonIsovddcirren with the MCU_VMON_ISOVDDCIRREN_ values. That pairing
            /// rests only on names.
            /// </summary>
            public const string McuVmonVddResetSelect = "McuVmonVddResetSelect";
            public const string McuVmonVddBistErroutMask = "McuVmonVddBistErroutMask";
            public const string McuVmonIsovddcirren = "McuVmonIsovddcirren";
            public const string McuVmonIsovddfbistme = "McuVmonIsovddfbistme";
            public const string McuVmonAwovddcirren = "McuVmonAwovddcirren";
            public const string McuVmonAwovddfbistme = "McuVmonAwovddfbistme";
            public const string McuVmonIsovdd2cirren = "McuVmonIsovdd2cirren";
            public const string McuVmonIsovdd2fbistme = "McuVmonIsovdd2fbistme";
            public const string McuVmonVcccirren = "McuVmonVcccirren";
            /// <summary>
            /// McuWDTClk and McuGTMClk repeat, with identical values, the static readonly members
            /// of the same name in CommonType.
            /// </summary>
            public const string McuWDTClk = "McuWDTClk";
            public const string McuSscgSetting = "McuSscgSetting";
            public const string McuSscg1Setting = "McuSscg1Setting";
            public const string McuGTMClk = "McuGTMClk";
        }

        /// <summary>
        /// Names the ECM error source container and its per-source fields. McuEcmErrorSourcesCfg
        /// has the same value as PDFDesign.McuEcmErrorSourcesCfg, but here it is static readonly,
        /// not const.
        /// </summary>
        public class CommonEcm
        {
            public static readonly string McuEcmErrorSourcesCfg = "McuEcmErrorSourcesCfg";
            public static readonly string McuEcmErrorSource = "McuEcmErrorSource";
            public static readonly string McuEcmErrorAssignment = "McuEcmErrorAssignment";
            public static readonly string McuEcmErrorTypeSelect = "McuEcmErrorTypeSelect";
            public static readonly string McuEcmErrorInternalReset = "McuEcmErrorInternalReset";
            public static readonly string McuEcmErrorOutputMask = "McuEcmErrorOutputMask";
            public static readonly string McuEcmErrorDelayTimer = "McuEcmErrorDelayTimer";

            /// <summary>
            /// Only these last two ECM names are const. The seven above are static readonly.
            /// </summary>
            public const string McuEcmDetailSetting = "McuEcmDetailSetting";
            public const string McuEcmErrorInterrupt = "McuEcmErrorInterrupt";
        }
        /// <summary>
        /// Gathers memory area tags, structure tags, C array names, value names and string.Format
        /// templates. The templates are the entries with {0} and {1} placeholders.
        /// </summary>
        public class CommonMap
        {
            /// <summary>
            /// Holds eight LRAM tags: a bare one, numbered 0 through 5, and LRAM_SELF. CRAM below
            /// stands alone. Matching is exact, so "LRAM0" does not match "LRAM".
            /// </summary>
            public const string LRAM = "LRAM";
            public const string LRAM0 = "LRAM0";
            public const string LRAM1 = "LRAM1";
            public const string LRAM2 = "LRAM2";
            public const string LRAM3 = "LRAM3";
            public const string LRAM4 = "LRAM4";            
            public const string LRAM5 = "LRAM5";
            public const string LRAM_SELF = "LRAM_SELF";

            public const string CRAM = "CRAM";

            public const string McuEcmSettingStructure = "McuEcmSettingStructure";

            public const string McuClockSettingStructure = "McuClockSettingStructure";

            public const string McuClockDomainSettingStructure = "McuClockDomainSettingStructure";

            /// <summary>
            /// The member name has no underscore after Mcu, but the value does:
            /// "Mcu_GaaClockSourceSetting". The McuGaa consts below follow the same pattern.
            /// McuGaaClockSourceSettingStructure is the exception and keeps the name without the
            /// underscore.
            /// </summary>
            public static readonly string McuGaaClockSourceSetting = "Mcu_GaaClockSourceSetting";

            public const string McuGaaClockSourceSettingStructure = "McuGaaClockSourceSettingStructure";

            public const string McuVmonSettingStructure = "McuVmonSettingStructure";

            public const string McuGaaClockSetting = "Mcu_GaaClockSetting";

            public const string McuGaaClockDomainSetting = "Mcu_GaaClockDomainSetting";

            public const string McuGaaEcmSetting = "Mcu_GaaEcmSetting";

            public const string McuGaaRamSetting = "Mcu_GaaRamSetting";

            public const string McuGaaModeSetting = "Mcu_GaaModeSetting";

            public const string McuGaaVmonSetting = "Mcu_GaaVmonSetting";

            public const string McuGaaClmSetting = "Mcu_GaaClmSetting";

            /// <summary>
            /// string.Format(McuClmXOperation, 2) yields "McuClm2Operation". That equals
            /// CommonType.McuClm2Operation and PDFDesign.McuClm2Operation, so the formatted name
            /// and the constants compare equal.
            /// </summary>
            public const string McuClmXOperation = "McuClm{0}Operation";

            public const string McuModeSettingStructure = "McuModeSettingStructure";

            public const string InitRamSection = "InitRamSection";

            public const string CAT2 = "CAT2";

            public const string NON_DYNAMIC_MODE = "NON_DYNAMIC_MODE";

            /// <summary>
            /// Takes two arguments. For example, formatting with "McuModeSettingConf" and "Normal"
            /// yields "McuConf_McuModeSettingConf_Normal". Passing only one argument makes
            /// string.Format throw a FormatException.
            /// </summary>
            public const string McuHandles = "McuConf_{0}_{1}";

            public const string Mcu_Config = "Mcu_Config";

            /// <summary>
            /// Formatting with "MyNotify" gives "extern FUNC(void, MCU_APPL_CODE) MyNotify
            /// (void);". FUNC is the AUTOSAR compiler abstraction macro. Note the space before
            /// "(void)", which the callback template below does not have.
            /// </summary>
            public const string FormatExternFunction = "extern FUNC(void, MCU_APPL_CODE) {0} (void);";

            /// <summary>
            /// The parameter type uint16 and the parameter name McuErrorNumber are fixed in the
            /// text. Only the function name is substituted, for example "extern FUNC(void,
            /// MCU_APPL_CODE) Cb(uint16 McuErrorNumber);".
            /// </summary>
            public const string FormatExternCallbackFunction = "extern FUNC(void, MCU_APPL_CODE) {0}(uint16 McuErrorNumber);";

            public const string McuCfgGlobalSymbolsGen = "McuCfgGlobalSymbolsGen";

            public const string McuCfgGlobalDatasGen = "McuCfgGlobalDatasGen";

            public const string McuErrorSourceSetting = "McuErrorSourceSetting";

            public const string McuRegHdrGlobalSymbols = "McuRegHdrGlobalSymbols";

            /// <summary>
            /// For example, "PLL" gives "ELMEREX_PLL".
            /// </summary>
            public const string FormatElmerexReg = "ELMEREX_{0}";

            /// <summary>
            /// Formatting with "uint32" and "MCU_PLL_ADDRESS" gives "(*((volatile uint32
            /// *)MCU_PLL_ADDRESS))", a C expression that accesses the object at that address
            /// through a volatile pointer. {0} must be a bare type name. CommonType.UINT32 already
            /// has parentheses and does not fit.
            /// </summary>
            public const string FormatRegisterValue = "(*((volatile {0} *){1}))";

            /// <summary>
            /// Formatting with "PLL" yields "MCU_PLL_ADDRESS", the same as
            /// CDFDesign.MCU_PLL_ADDRESS. With "PLLCLKS" it matches CDFDesign.MCU_PLLCLKS_ADDRESS.
            /// </summary>
            public const string FormatLabelRegisterAddress = "MCU_{0}_ADDRESS";

            /// <summary>
            /// With the same argument as FormatLabelRegisterAddress this gives the matching name.
            /// "PLL" yields "MCU_PLL" beside "MCU_PLL_ADDRESS".
            /// </summary>
            public const string FormatRegisterName = "MCU_{0}";

            public const string McuResetHandlesParam = "McuResetHandlesParam";

            public const string McuRamSettingStructure = "McuRamSettingStructure";

            public const string McuVersionCheck = "McuVersionCheck";

            public const string McuClmSettingStructure = "McuClmSettingStructure";

            /// <summary>
            /// The three function pointer names below are not their member names. For example,
            /// pMcuFeintNotificationFuncPtr holds "pFeintNotificationPtr", so generated text uses
            /// the shorter value.
            /// </summary>
            public const string McuNotificationStructure = "McuNotificationStructure";
            public static readonly string McuNotification = "McuNotification";
            public static readonly string McuFeintNotification = "McuFeintNotification";
            public static readonly string pMcuFeintNotificationFuncPtr = "pFeintNotificationPtr";
            public static readonly string McuEiintNotification = "McuEiintNotification";
            public static readonly string pMcuEiintNotificationFuncPtr = "pEiintNotificationPtr";
            public static readonly string McuEiintDCLSNotification = "McuEiintDCLSNotification";
            public static readonly string pMcuEiintDCLSNotificationFuncPtr = "pEiintDCLSNotificationPtr";

            /// <summary>
            /// Formatting with "#define " and 1 gives "#define MCU_CLMA1CTL_ADDRESS". Everything
            /// after the prefix equals CDFDesign.MCU_CLMA1CTL_ADDRESS. {0} is pasted directly
            /// before MCU, so any separator it needs must be part of the argument.
            /// </summary>
            public const string FormatClmaAddress = "{0}MCU_CLMA{1}CTL_ADDRESS";

            public const string McuConfigSetStructure = "McuConfigSetStructure";

            /// <summary>
            /// With 1, the sampling template gives "McuClm1SamplingClockAccuracy", the only
            /// sampling name CommonType declares. The monitoring template gives names matching
            /// CommonType for 0 to 10 and 12 to 17.
            /// </summary>
            public static readonly string McuClmXSamplingClockAccuracy = "McuClm{0}SamplingClockAccuracy";
            public static readonly string McuClmXMonitoringClockAccuracy = "McuClm{0}MonitoringClockAccuracy";

            /// <summary>
            /// Four reset value names: not permitted, high, low and both.
            /// </summary>
            public const string VMON_RESET_NOT_PERMIT = "VMON_RESET_NOT_PERMIT";

            public const string VMON_RESET_HIGH_VOLTAGE = "VMON_RESET_HIGH_VOLTAGE";

            public const string VMON_RESET_LOW_VOLTAGE = "VMON_RESET_LOW_VOLTAGE";

            public const string VMON_RESET_BOTH_VOLTAGE = "VMON_RESET_BOTH_VOLTAGE";

            /// <summary>
            /// Both value sets below use the same four suffixes, DIS, HV, LV and HVLV. A name for
            /// one set can be built by swapping the middle part.
            /// </summary>
            public const string MCU_VMON_ISOVDDCIRREN_DIS = "MCU_VMON_ISOVDDCIRREN_DIS";

            public const string MCU_VMON_ISOVDDCIRREN_HV = "MCU_VMON_ISOVDDCIRREN_HV";

            public const string MCU_VMON_ISOVDDCIRREN_LV = "MCU_VMON_ISOVDDCIRREN_LV";

            public const string MCU_VMON_ISOVDDCIRREN_HVLV = "MCU_VMON_ISOVDDCIRREN_HVLV";

            public const string MCU_VMON_VCCCIRREN_DIS = "MCU_VMON_VCCCIRREN_DIS";

            public const string MCU_VMON_VCCCIRREN_HV = "MCU_VMON_VCCCIRREN_HV";

            public const string MCU_VMON_VCCCIRREN_LV = "MCU_VMON_VCCCIRREN_LV";

            public const string MCU_VMON_VCCCIRREN_HVLV = "MCU_VMON_VCCCIRREN_HVLV";

            /// <summary>
            /// Holds seven mode names. CommonType declares six of them again with identical text,
            /// all but MCU_POWEROFF_STANDBY_MODE.
            /// </summary>
            public const string MCU_RUN_MODE = "MCU_RUN_MODE";

            public const string MCU_HALT_MODE = "MCU_HALT_MODE";

            public const string MCU_STOP_MODE = "MCU_STOP_MODE";

            public const string MCU_CYCLICSTOP_MODE = "MCU_CYCLICSTOP_MODE";

            public const string MCU_DEEPSTOP_MODE = "MCU_DEEPSTOP_MODE";

            public const string MCU_CYCLICRUN_MODE = "MCU_CYCLICRUN_MODE";

            public const string MCU_POWEROFF_STANDBY_MODE = "MCU_POWEROFF_STANDBY_MODE";
        }

        /// <summary>
        /// Holds parameter names, clock value strings, C cast fragments, C type names and mode and
        /// level tags. Several entries are templates taking {0}.
        /// </summary>
        public class CommonType
        {
            /// <summary>
            /// Only CLM numbers 0 to 5 and 15 get a bare name here. Other numbers have only the
            /// longer accuracy or operation names.
            /// </summary>
            public static readonly string McuClm1 = "McuClm1";

            public static readonly string McuClm1SamplingClockAccuracy = "McuClm1SamplingClockAccuracy";

            public static readonly string McuClm2 = "McuClm2";
            public static readonly string McuClm3 = "McuClm3";
            public static readonly string McuClm4 = "McuClm4";
            public static readonly string McuClm5 = "McuClm5";
            public static readonly string McuClm15 = "McuClm15";
            public static readonly string McuClm0 = "McuClm0";

            /// <summary>
            /// Monitoring accuracy names run from 0 to 10 and then 12 to 17. No member exists for
            /// 11.
            /// </summary>
            public static readonly string McuClm0MonitoringClockAccuracy = "McuClm0MonitoringClockAccuracy";
            public static readonly string McuClm1MonitoringClockAccuracy = "McuClm1MonitoringClockAccuracy";

            public static readonly string McuClm2MonitoringClockAccuracy = "McuClm2MonitoringClockAccuracy";

            public static readonly string McuClm3MonitoringClockAccuracy = "McuClm3MonitoringClockAccuracy";

            public static readonly string McuClm4MonitoringClockAccuracy = "McuClm4MonitoringClockAccuracy";

            public static readonly string McuClm5MonitoringClockAccuracy = "McuClm5MonitoringClockAccuracy";

            public static readonly string McuClm6MonitoringClockAccuracy = "McuClm6MonitoringClockAccuracy";

            public static readonly string McuClm7MonitoringClockAccuracy = "McuClm7MonitoringClockAccuracy";

            public static readonly string McuClm8MonitoringClockAccuracy = "McuClm8MonitoringClockAccuracy";

            public static readonly string McuClm9MonitoringClockAccuracy = "McuClm9MonitoringClockAccuracy";
            public static readonly string McuClm10MonitoringClockAccuracy = "McuClm10MonitoringClockAccuracy";
            public static readonly string McuClm12MonitoringClockAccuracy = "McuClm12MonitoringClockAccuracy";
            public static readonly string McuClm13MonitoringClockAccuracy = "McuClm13MonitoringClockAccuracy";
            public static readonly string McuClm14MonitoringClockAccuracy = "McuClm14MonitoringClockAccuracy";
            public static readonly string McuClm15MonitoringClockAccuracy = "McuClm15MonitoringClockAccuracy";
            public static readonly string McuClm16MonitoringClockAccuracy = "McuClm16MonitoringClockAccuracy";
            public static readonly string McuClm17MonitoringClockAccuracy = "McuClm17MonitoringClockAccuracy";

            /// <summary>
            /// These values are strings of decimal digits, not numbers. Arithmetic on them needs a
            /// parse first, for example long.Parse(CLK_IOSC).
            /// </summary>
            public static readonly string CLK_IOSC = "100000000";
            public static readonly string CLK_MOSC = "20000000";
            public static readonly string CLK_LSIOSC = "240000";

            public static readonly string McuLowSpeedPeriClk = "McuLowSpeedPeriClk";
            public static readonly string McuMainOscSelect = "McuMainOscSelect";
        
            public static readonly string McuUltraHighSpeedPeriClk = "McuUltraHighSpeedPeriClk";
            public static readonly string McuCpuMainSysClk = "McuCpuMainSysClk";
            public static readonly string McuPeripheralClock = "McuPeripheralClock";
            public static readonly string McuCLMA1Select = "McuCLMA1Select";
            public static readonly string McuWDTClk = "McuWDTClk";
            public static readonly string McuGTMClk = "McuGTMClk";
            public static readonly string McuDFPClk = "McuDFPClk";
            public static readonly string McuLowSpeedPeriClkC = "McuLowSpeedPeriClkC";

            /// <summary>
            /// Cast prefixes that are prepended to a value. For example, UINT8 + "5" gives
            /// "(uint8)5". They include their own parentheses.
            /// </summary>
            public const string UINT8 = "(uint8)";
            public const string UINT16 = "(uint16)";
            public const string UINT32 = "(uint32)";

            public const string McuClockSettingType = "Mcu_ClockSettingType";

            public const string McuClockDomainSettingType = "Mcu_ClockDomainSettingType";

            public const string McuClockSourceSettingType = "Mcu_ClockSourceSettingType";

            /// <summary>
            /// Holds only the cast. The Handles form below adds the operand:
            /// string.Format(McuRamSectionTypeHandles, 3) gives "(Mcu_RamSectionType)3".
            /// </summary>
            public const string McuRamSectionType = "(Mcu_RamSectionType)";

            public const string McuRamSectionTypeHandles = "(Mcu_RamSectionType){0}";

            /// <summary>
            /// Formatting with 0 gives "(&amp;Mcu_GaaConfiguration[0])", the address of the first
            /// element of the array named by CDFDesign.Mcu_GaaConfiguration.
            /// </summary>
            public const string McuConfigurationHandles = "(&Mcu_GaaConfiguration[{0}])";

            public const string McuClockTypeHandles = "(Mcu_ClockType){0}";

            /// <summary>
            /// A cast template, unlike PDFDesign.McuModeType, which is a parameter name. For
            /// example, formatting with 2 gives "(Mcu_ModeType)2".
            /// </summary>
            public const string McuModeType = "(Mcu_ModeType){0}";

            public const string McuResetType = "(Mcu_ResetType){0}";

            public const string McuRamSettingType = "Mcu_RamSettingType";

            public const string Mcu_ConfigType = "Mcu_ConfigType";

            public const string McuClmSettingType = "Mcu_ClmSettingType";

            public const string McuModeSettingType = "Mcu_ModeSettingType";

            public const string McuVmonSettingType = "Mcu_VmonSettingType";

            public const string Mcu_EcmSettingType = "Mcu_EcmSettingType";

            public const string Mcu_StandbyModeType = "Mcu_StandbyModeType";

            /// <summary>
            /// Uses the AUTOSAR P2VAR pointer macro. Prepending this to an address expression casts
            /// it to a pointer to uint32. ClmRegsType does the same for Mcu_ClmRegsType.
            /// </summary>
            public const string RamSettingType = "(P2VAR(uint32, AUTOMATIC, MCU_CONFIG_DATA))";

            public const string ClmRegsType = "(P2VAR(Mcu_ClmRegsType, AUTOMATIC, MCU_CONFIG_DATA))";

            /// <summary>
            /// These six strings equal their CommonMap counterparts. For example, RUN_MODE equals
            /// CommonMap.MCU_RUN_MODE, so values from either class compare equal.
            /// </summary>
            public const string RUN_MODE = "MCU_RUN_MODE";

            public const string STOP_MODE = "MCU_STOP_MODE";

            public const string DeepSTOP_MODE = "MCU_DEEPSTOP_MODE";

            public const string CyclicSTOP_MODE = "MCU_CYCLICSTOP_MODE";

            public const string CyclicRUN_MODE = "MCU_CYCLICRUN_MODE";

            public const string HALT_MODE = "MCU_HALT_MODE";

            /// <summary>
            /// Three level tags. DCLS_EI_LEVEL is a separate string, not EI_LEVEL with a prefix
            /// added at run time.
            /// </summary>
            public const string FE_LEVEL = "FE_LEVEL";

            public const string EI_LEVEL = "EI_LEVEL";
            public const string DCLS_EI_LEVEL = "DCLS_EI_LEVEL";
            /// <summary>
            /// Each value equals string.Format(CommonMap.McuClmXOperation, n) for n from 0 to 10
            /// and 12 to 17. McuClm2Operation also equals PDFDesign.McuClm2Operation.
            /// </summary>
            public const string McuClm0Operation = "McuClm0Operation";

            public const string McuClm1Operation = "McuClm1Operation";

            public const string McuClm2Operation = "McuClm2Operation";

            public const string McuClm3Operation = "McuClm3Operation";

            public const string McuClm4Operation = "McuClm4Operation";

            public const string McuClm5Operation = "McuClm5Operation";

            public const string McuClm6Operation = "McuClm6Operation";

            public const string McuClm7Operation = "McuClm7Operation";

            public const string McuClm8Operation = "McuClm8Operation";

            public const string McuClm9Operation = "McuClm9Operation";

            public const string McuClm10Operation = "McuClm10Operation";
            public const string McuClm12Operation = "McuClm12Operation";
            public const string McuClm13Operation = "McuClm13Operation";
            public const string McuClm14Operation = "McuClm14Operation";
            public const string McuClm15Operation = "McuClm15Operation";
            public const string McuClm16Operation = "McuClm16Operation";
            public const string McuClm17Operation = "McuClm17Operation";
        }

        /// <summary>
        /// Holds two command and parameter names and one comment template.
        /// </summary>
        public class CommonMapNameResource
        {
            public const string CMD_MCU_VERSION_CHECK  = "CMD_MCU_VERSION_CHECK";
            public const string MCU_PARAM_VALUE = "MCU_PARAM_VALUE";
            /// <summary>
            /// Formatting with CDFDesign.MCU_ECM_OPERATION gives "Pre-compile option for
            /// MCU_ECM_OPERATION".
            /// </summary>
            public const string Comment = "Pre-compile option for {0}";
        }

        /// <summary>
        /// Each value is its member name with "MCU_" in front. For example, CFG_SW_MAJOR_VERSION
        /// holds "MCU_CFG_SW_MAJOR_VERSION". The CFG, CBK and PBCFG_C groups each have five names:
        /// three AR release parts and two SW parts.
        /// </summary>
        public class VersionInformation
        {
            public const string CFG_AR_RELEASE_MAJOR_VERSION = "MCU_CFG_AR_RELEASE_MAJOR_VERSION";

            public const string CFG_AR_RELEASE_MINOR_VERSION = "MCU_CFG_AR_RELEASE_MINOR_VERSION";

            public const string CFG_AR_RELEASE_REVISION_VERSION = "MCU_CFG_AR_RELEASE_REVISION_VERSION";

            public const string CFG_SW_MAJOR_VERSION = "MCU_CFG_SW_MAJOR_VERSION";

            public const string CFG_SW_MINOR_VERSION = "MCU_CFG_SW_MINOR_VERSION";

            /// <summary>
            /// The VALUE group has eight names. It adds a SW patch part, a vendor id and a module
            /// id, which none of the other three groups has.
            /// </summary>
            public const string AR_RELEASE_MAJOR_VERSION_VALUE = "MCU_AR_RELEASE_MAJOR_VERSION_VALUE";

            public const string AR_RELEASE_MINOR_VERSION_VALUE = "MCU_AR_RELEASE_MINOR_VERSION_VALUE";

            public const string AR_RELEASE_REVISION_VERSION_VALUE = "MCU_AR_RELEASE_REVISION_VERSION_VALUE";

            public const string SW_MAJOR_VERSION_VALUE = "MCU_SW_MAJOR_VERSION_VALUE";

            public const string SW_MINOR_VERSION_VALUE = "MCU_SW_MINOR_VERSION_VALUE";

            public const string SW_PATCH_VERSION_VALUE = "MCU_SW_PATCH_VERSION_VALUE";

            public const string VENDOR_ID_VALUE = "MCU_VENDOR_ID_VALUE";

            public const string MODULE_ID_VALUE = "MCU_MODULE_ID_VALUE";

            public const string CBK_AR_RELEASE_MAJOR_VERSION = "MCU_CBK_AR_RELEASE_MAJOR_VERSION";

            public const string CBK_AR_RELEASE_MINOR_VERSION = "MCU_CBK_AR_RELEASE_MINOR_VERSION";

            public const string CBK_AR_RELEASE_REVISION_VERSION = "MCU_CBK_AR_RELEASE_REVISION_VERSION";

            public const string CBK_SW_MAJOR_VERSION = "MCU_CBK_SW_MAJOR_VERSION";

            public const string CBK_SW_MINOR_VERSION = "MCU_CBK_SW_MINOR_VERSION";

            public const string PBCFG_C_AR_RELEASE_MAJOR_VERSION = "MCU_PBCFG_C_AR_RELEASE_MAJOR_VERSION";

            public const string PBCFG_C_AR_RELEASE_MINOR_VERSION = "MCU_PBCFG_C_AR_RELEASE_MINOR_VERSION";

            public const string PBCFG_C_AR_RELEASE_REVISION_VERSION = "MCU_PBCFG_C_AR_RELEASE_REVISION_VERSION";

            public const string PBCFG_C_SW_MAJOR_VERSION = "MCU_PBCFG_C_SW_MAJOR_VERSION";

            public const string PBCFG_C_SW_MINOR_VERSION = "MCU_PBCFG_C_SW_MINOR_VERSION";
        }

        /// <summary>
        /// Three names used for DEM event references. Dem and DemEventParameter are plain names
        /// with no prefix.
        /// </summary>
        public class DemMap
        {
            public const string McuDemEventParameterRefs = "McuDemEventParameterRefs";
            public const string Dem = "Dem";
            public const string DemEventParameter = "DemEventParameter";
        }

        /// <summary>
        /// Each DEVICE_NAME value is one string listing part numbers separated by a comma and a
        /// space. Splitting on ", " yields the individual entries. The DEVICE_VARIANT values are
        /// short family tags.
        /// </summary>
        public class DeviceName
        {
            public const string DEVICE_NAME_E2H = "R7F702011EABG, R7F702011EABA";

            public const string DEVICE_NAME_E2H_E2xFCC2 = "R7F702Z11AEDBG, R7F702Z11AEDBA";

            public const string DEVICE_NAME_E2UH = "R7F702012AEABG, R7F702012AEABA";

            public const string DEVICE_NAME_E2UH_E2xFCC2 = "R7F702Z12AEDBG, R7F702Z12AEDBA";

            public const string DEVICE_NAME_E2M = "R7F702002AEABA, R7F702002AEABG";

            /// <summary>
            /// The two entries in this list differ in their digits as well as in their last letter,
            /// unlike the pairs above.
            /// </summary>
            public const string DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z02CEDBG";

            /// <summary>
            /// The three variant tags have no U2Ax entry, while CDFDesign has a MCU_DEVICE_U2AX
            /// key. They are also spelled differently from those keys.
            /// </summary>
            public const string DEVICE_VARIANT_E2x = "E2x";

            public const string DEVICE_VARIANT_U2x = "U2x";

            public const string DEVICE_VARIANT_U2Bx = "U2Bx";

            /// <summary>
            /// This list has nine entries and DEVICE_NAME_U2A8 has six. Entries vary in length, so
            /// code must split the string, not rely on fixed positions.
            /// </summary>
            public const string DEVICE_NAME_U2A16 = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BFABA, R7F702300BEBBC, R7F702300BEBBB";

            public const string DEVICE_NAME_U2A8 = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BFABG, R7F702301BEBBA";

            /// <summary>
            /// Lists four entries, the same four that appear singly in the _292, _176, _156 and
            /// _144 constants. DEVICE_NAME_U2A6_292_176 holds the first two.
            /// </summary>
            public const string DEVICE_NAME_U2A6 = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM";

            public const string DEVICE_NAME_U2A6_292_176 = "R7F702302FABB, R7F702302FAFK";

            public const string DEVICE_NAME_U2A6_292 = "R7F702302FABB";

            public const string DEVICE_NAME_U2A6_176 = "R7F702302FAFK";

            public const string DEVICE_NAME_U2A6_156 = "R7F702302FABD";

            public const string DEVICE_NAME_U2A6_144 = "R7F702302FAFM";

            /// <summary>
            /// These entries contain a literal lowercase x. An exact string comparison treats it as
            /// that character only.
            /// </summary>
            public const string DEVICE_NAME_U2B24 = "R7F70251xEABG, R7F70251xEABA";

            public const string DEVICE_NAME_U2B20 = "R7F70252xEABG, R7F70252xEABA";

            public const string DEVICE_NAME_U2B10 = "R7F70254xEABG, R7F70254xEABA, R7F70254xEABB";

            public const string DEVICE_NAME_U2B6 = "R7F70255xEABB";
            /// <summary>
            /// Equals the U2B24, U2B20, U2B10 and U2B6 lists joined with ", " in that order, eight
            /// entries in all.
            /// </summary>
            public const string DEVICE_NAME_U2BX = "R7F70251xEABG, R7F70251xEABA, R7F70252xEABG, R7F70252xEABA, R7F70254xEABG, R7F70254xEABA, R7F70254xEABB, R7F70255xEABB";
        }
    }
}
