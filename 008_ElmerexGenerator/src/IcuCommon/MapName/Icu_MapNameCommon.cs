/*
 * Holds fixed text and numbers for the ICU configuration output: C-style macro and symbol
 * spellings, C type and cast text, parameter values, numeric mode and mask constants, and device
 * part-number lists. Every member is static, so callers read it through the class name, and the
 * public empty constructors make objects with no state. No member reads or changes another, and
 * nothing here runs logic beyond C# static field initialisation, which finishes before first use.
 * The static readonly strings are read at run time and cannot be switch case labels or attribute
 * arguments, while the const members of the last two classes are copied into any assembly compiled
 * against them.
 */
namespace Elmerex.Generator.IcuCommon.MapName
{
    /// <summary>
    /// Class defines the map name of CDF common elements 
    /// </summary> 
    public class CDFDesign
    {
        /// <summary>
        /// Constructor definition for class CdfDesign
        /// </summary>
        public CDFDesign()
        {
        }
        /// <summary>
        /// These two hold identifier text, not a file path; the only value in this class that is
        /// itself a quoted file name is MemmapFileName.
        /// </summary>
        public static readonly string IcuHwIpPBTypesHFile = "ICU_HWIP_PBTYPES_H_FILE";
        public static readonly string IcuHwIpRamHFile = "ICU_HWIP_RAM_H_FILE";
        /// <summary>
        /// Mixed-case values like this one are kept character for character, leading lowercase
        /// letters included, because any matching or emitting of them is case-sensitive.
        /// </summary>
        public static readonly string IcuUcIndex = "ucIndex";
        public static readonly string IcuHwIpType = "Icu_HWIPType";
        public static readonly string IcuGaaHwIpConfig = "Icu_GaaHWIPConfig";
        public static readonly string IcuHwIpFunc = "aaHwIPFunc";
        public static readonly string IcuHwFuncTableType = "Icu_HwFuncTableType";
        public static readonly string IcuGaaHwDepFunc = "Icu_GaaHwDepFunc";
        /// <summary>
        /// Along with the following flags, these are uppercase keys; ICU_PRESCALER_CONFIGURED
        /// further down is a trailing part of this value, so a Contains search for the shorter key
        /// also hits this one.
        /// </summary>
        public static readonly string IcuAtuCommonPrescalerConfigured = "ICU_ATU_COMMON_PRESCALER_CONFIGURED";
        public static readonly string IcuTimerClkBusSelectionConfigured = "ICU_TIMER_CLK_BUS_SELECTION_CONFIGURED";
        public static readonly string IcuIrqEdgeDetect = "ICU_IRQ_EDGE_DETECT";
        public static readonly string IcuIntpEdgeDetect = "ICU_INTP_EDGE_DETECT";
        /// <summary>
        /// Both ICU_DISABLE_WAKEUP_API and ICU_ENABLE_WAKEUP_API exist as separate keys; neither
        /// value is derived from the other.
        /// </summary>
        public static readonly string IcuDisableWakeupApi = "ICU_DISABLE_WAKEUP_API";
        /// <summary>
        /// The CFG group has five keys: AR release major, minor and revision plus SW major and
        /// minor. The CBK, PBCFG_C and PBTYPES groups below repeat exactly that five-key shape.
        /// </summary>
        public static readonly string IcuCfgArReleaseMajorVersion = "ICU_CFG_AR_RELEASE_MAJOR_VERSION";
        public static readonly string IcuCfgArReleaseMinorVersion = "ICU_CFG_AR_RELEASE_MINOR_VERSION";
        public static readonly string IcuCfgArReleaseRevisionVersion = "ICU_CFG_AR_RELEASE_REVISION_VERSION";
        public static readonly string IcuCfgSwMajorVersion = "ICU_CFG_SW_MAJOR_VERSION";
        public static readonly string IcuCfgSwMinorVersion = "ICU_CFG_SW_MINOR_VERSION";
        /// <summary>
        /// The *_VALUE group has eight entries. It adds vendor id, module id and SW patch, which
        /// none of the per-file version groups carry.
        /// </summary>
        public static readonly string IcuArReleaseMajorVersionValue = "ICU_AR_RELEASE_MAJOR_VERSION_VALUE";
        public static readonly string IcuArReleaseMinorVersionValue = "ICU_AR_RELEASE_MINOR_VERSION_VALUE";
        public static readonly string IcuArReleaseRevisionVersionValue = "ICU_AR_RELEASE_REVISION_VERSION_VALUE";
        public static readonly string IcuSwMajorVersionValue = "ICU_SW_MAJOR_VERSION_VALUE";
        public static readonly string IcuSwMinorVersionValue = "ICU_SW_MINOR_VERSION_VALUE";
        public static readonly string IcuVendorIdValue = "ICU_VENDOR_ID_VALUE";
        public static readonly string IcuModuleIdValue = "ICU_MODULE_ID_VALUE";
        public static readonly string IcuSwPatchVersionValue = "ICU_SW_PATCH_VERSION_VALUE";
        public static readonly string IcuCbkArReleaseMajorVersion = "ICU_CBK_AR_RELEASE_MAJOR_VERSION";
        public static readonly string IcuCbkArReleaseMinorVersion = "ICU_CBK_AR_RELEASE_MINOR_VERSION";
        public static readonly string IcuCbkArReleaseRevisionVersion = "ICU_CBK_AR_RELEASE_REVISION_VERSION";
        public static readonly string IcuCbkSwMajorVersion = "ICU_CBK_SW_MAJOR_VERSION";
        public static readonly string IcuCbkSwMinorVersion = "ICU_CBK_SW_MINOR_VERSION";
        public static readonly string IcuPbcfgCArReleaseMajorVersion = "ICU_PBCFG_C_AR_RELEASE_MAJOR_VERSION";
        public static readonly string IcuPbcfgCArReleaseMinorVersion = "ICU_PBCFG_C_AR_RELEASE_MINOR_VERSION";
        public static readonly string IcuPbcfgCArReleaseRevisionVersion = "ICU_PBCFG_C_AR_RELEASE_REVISION_VERSION";
        public static readonly string IcuPbcfgCSwMajorVersion = "ICU_PBCFG_C_SW_MAJOR_VERSION";
        public static readonly string IcuPbcfgCSwMinorVersion = "ICU_PBCFG_C_SW_MINOR_VERSION";
        public static readonly string IcuPbTypesArReleaseMajorVersion = "ICU_PBTYPES_AR_RELEASE_MAJOR_VERSION";
        public static readonly string IcuPbTypesArReleaseMinorVersion = "ICU_PBTYPES_AR_RELEASE_MINOR_VERSION";
        public static readonly string IcuPbTypesArReleaseRevisionVersion = "ICU_PBTYPES_AR_RELEASE_REVISION_VERSION";
        public static readonly string IcuPbTypesSwMajorVersion = "ICU_PBTYPES_SW_MAJOR_VERSION";
        public static readonly string IcuPbTypesSwMinorVersion = "ICU_PBTYPES_SW_MINOR_VERSION";
        /// <summary>
        /// The TAUJ and TAUD keys come in matching config and used pairs. ICU_TAU_UNIT_USED and
        /// ICU_TOTAL_TAU_UNITS_CONFIGURED have no J/D split, and ICU_TAUD3_UNIT_USED at the end of
        /// the class names a single unit.
        /// </summary>
        public static readonly string IcuTaujUnitConfig = "ICU_TAUJ_UNIT_CONFIG";
        public static readonly string IcuTaudUnitConfig = "ICU_TAUD_UNIT_CONFIG";
        public static readonly string IcuPrescalerConfigured = "ICU_PRESCALER_CONFIGURED";
        public static readonly string IcuTaujUnitUsed = "ICU_TAUJ_UNIT_USED";
        public static readonly string IcuTaudUnitUsed = "ICU_TAUD_UNIT_USED";
        public static readonly string IcuTotalTauUnitsConfigured = "ICU_TOTAL_TAU_UNITS_CONFIGURED";
        public static readonly string IcuTauUnitUsed = "ICU_TAU_UNIT_USED";
        public static readonly string IcuGaaConfiguration = "Icu_GaaConfiguration";
        /// <summary>
        /// The trailing underscore makes this a prefix to be completed by concatenation:
        /// "IcuConf_IcuChannel_" + "Ch0" gives "IcuConf_IcuChannel_Ch0".
        /// </summary>
        public static readonly string IcuConfIcuChannel = "IcuConf_IcuChannel_";
        /// <summary>
        /// The API and DET-check switch keys run from here to ICU_ALREADY_ENABLEDISABLE_DET_CHECK.
        /// That last value has no underscore between ENABLE and DISABLE, although its field name
        /// reads as two words, so search by the value.
        /// </summary>
        public static readonly string IcuDevErrorDetect = "ICU_DEV_ERROR_DETECT";
        public static readonly string IcuDeInitApi = "ICU_DE_INIT_API";
        public static readonly string IcuGetVersionInfoApi = "ICU_GET_VERSION_INFO_API";
        public static readonly string IcuSetModeApi = "ICU_SET_MODE_API";
        public static readonly string IcuEnableWakeupApi = "ICU_ENABLE_WAKEUP_API";
        public static readonly string IcuGetInputStateApi = "ICU_GET_INPUT_STATE_API";
        public static readonly string IcuTimestampApi = "ICU_TIMESTAMP_API";
        public static readonly string IcuEdgeCountApi = "ICU_EDGE_COUNT_API";
        public static readonly string IcuGetTimeElapsedApi = "ICU_GET_TIME_ELAPSED_API";
        public static readonly string IcuGetDutyCycleValuesApi = "ICU_GET_DUTY_CYCLE_VALUES_API";
        public static readonly string IcuSignalMeasurementApi = "ICU_SIGNAL_MEASUREMENT_API";
        public static readonly string IcuWakeupFunctionalityApi = "ICU_WAKEUP_FUNCTIONALITY_API";
        public static readonly string IcuEdgeDetectApi = "ICU_EDGE_DETECT_API";
        public static readonly string IcuNotifyWakeupInterrupt = "ICU_NOTIFY_WAKEUP_INTERRUPT";
        public static readonly string IcuCriticalSectionProtection = "ICU_CRITICAL_SECTION_PROTECTION";
        public static readonly string IcuVersionCheckExtModules = "ICU_VERSION_CHECK_EXT_MODULES";
        public static readonly string IcuClearPendingInterrupt = "ICU_CLEAR_PENDING_INTERRUPT";
        public static readonly string IcuAlreadyInitDetCheck = "ICU_ALREADY_INIT_DET_CHECK";
        public static readonly string IcuBusyOperationDetCheck = "ICU_BUSY_OPERATION_DET_CHECK";
        public static readonly string IcuInterruptConsistencyCheck = "ICU_INTERRUPT_CONSISTENCY_CHECK";
        public static readonly string IcuGetInputLevelApi = "ICU_GET_INPUT_LEVEL_API";
        public static readonly string IcuReportWakeupSource = "ICU_REPORT_WAKEUP_SOURCE";
        public static readonly string IcuGetTauCountValueApi = "ICU_GET_TAU_COUNT_VALUE_API";
        public static readonly string IcuAlreadyEnableDisableDetCheck = "ICU_ALREADY_ENABLEDISABLE_DET_CHECK";
        public static readonly string IcuNotificationConfig = "ICU_NOTIFICATION_CONFIG";
        public static readonly string IcuIsrCategory2 = "ICU_ISR_CATEGORY_2";
        public static readonly string IcuMaxChannelIdConfigured = "ICU_MAX_CHANNEL_ID_CONFIGURED";
        /// <summary>
        /// ICU_E_INT_INCONSISTENT is a leading part of ICU_E_INT_INCONSISTENT_CONFIGURED at the end
        /// of the class, so StartsWith or Contains on this value also matches the longer key.
        /// </summary>
        public static readonly string IcuEIntInconsistent = "ICU_E_INT_INCONSISTENT";
        public static readonly string IcuInstanceIdValue = "ICU_INSTANCE_ID_VALUE";      
        public static readonly string IcuAtuTimeraUnitUsed = "ICU_ATU_TIMERA_UNIT_USED";
        public static readonly string IcuAtuTimercUnitUsed = "ICU_ATU_TIMERC_UNIT_USED";        
        public static readonly string IcuAtuaNoiseCancellationEnable = "ICU_ATUA_NOISE_CANCELLATION_ENABLE";
        public static readonly string IcuAtucNoiseCancellationEnable = "ICU_ATUC_NOISE_CANCELLATION_ENABLE";
        public static readonly string IcuAtuTimerUnitUsed = "ICU_ATU_TIMER_UNIT_USED";
        public static readonly string IcuTotalHwIpConfig = "ICU_TOTAL_HW_IP_CONFIG";        
        /// <summary>
        /// ICU_MAX_CHANNEL is a leading part of ICU_MAX_CHANNEL_ID_CONFIGURED, so prefix or
        /// substring matching on it hits both; compare whole strings to tell them apart.
        /// </summary>
        public static readonly string IcuMaxChannel = "ICU_MAX_CHANNEL";      
        /// <summary>
        /// The key name here is unquoted, while the next value contains the double-quote characters
        /// themselves. Written out verbatim it is already a quoted name, so wrapping it in quotes
        /// again would double them.
        /// </summary>
        public static readonly string IcuMemmapFile = "ICU_MEMMAP_FILE";
        public static readonly string MemmapFileName = "\"Icu_MemMap.h\"";
        /// <summary>
        /// From here the mixed-case values are member and variable spellings with leading lowercase
        /// letters, used as they stand.
        /// </summary>
        public static readonly string IcuNotificationPointer = "pIcuNotificationPointer";
        public static readonly string CntlRegs = "pCntlRegs";
        public static readonly string CntAddress = "pCNTAddress";
        public static readonly string TAUJCNTAddress = "pTAUJCNTAddress";
        public static readonly string PprAddress = "pPPRAddress";
        public static readonly string IcuPIntrCntlAddress = "pIntrCntlAddress";
        public static readonly string EcuMChannelWakeupInfo = "ucEcuMChannelWakeupInfo";
        public static readonly string ChannelMaskValue = "usChannelMaskValue";
        public static readonly string IcuHwIpChannelConfig = "pHWIPChannelConfig";
        public static readonly string PortMaskValue = "usPortMaskValue";
        public static readonly string IcuPortType = "ucIcuPortType";
        public static readonly string IcuMeasurementMode = "ucIcuMeasurementMode";
        public static readonly string IcuDefaultStartEdge = "ucIcuDefaultStartEdge";
        public static readonly string IcuChannelType = "ucIcuChannelType";
        public static readonly string IcuWakeupCapability = "ucIcuWakeupCapability";
        public static readonly string IcuDisableEcumWakeupNotification = "ucIcuDisableEcumWakeupNotification";
        /// <summary>
        /// The three RAM data array names for signal measurement, timestamp and edge count sit
        /// beside the ...Address member names further down.
        /// </summary>
        public static readonly string IcuGaaSignalMeasureRamData = "Icu_GaaSignalMeasureRamData";
        public static readonly string IcuGaaTimestampRamData = "Icu_GaaTimestampRamData";
        public static readonly string IcuGaaEdgeCountRamData = "Icu_GaaEdgeCountRamData";
        /// <summary>
        /// Kept exactly as spelled; nothing in this class depends on its meaning.
        /// </summary>
        public static readonly string StartOfDbToc = "ulStartOfDbToc";
        public static readonly string ChannelConfig = "pChannelConfig";
        public static readonly string IcuGaaChannelConfig = "Icu_GaaChannelConfig";
        public static readonly string IcuGaaTauChannelConfig = "Icu_GaaTAUChannelConfig";
        public static readonly string IcuGaaPinChannelConfig = "Icu_GaaPINChannelConfig";
        public static readonly string ChannelUserRegConfig = "pChannelUserRegConfig";
        public static readonly string IcuGaaChannelUserRegConfig = "Icu_GaaChannelUserRegConfig";
        public static readonly string IcuGaaPinChannelUserRegConfig = "Icu_GaaPINChannelUserRegConfig";
        public static readonly string IcuGaaTauChannelUserRegConfig = "Icu_GaaTAUChannelUserRegConfig";
        public static readonly string IcuGaaAtuChannelUserRegConfig = "Icu_GaaATUChannelUserRegConfig";
        public static readonly string HwUnitConfig = "pHWUnitConfig";
        public static readonly string PTAUUnitConfig = "pTAUUnitConfig";
        public static readonly string PATUConfig = "pATUConfig";
        public static readonly string IcuGaaTauUnitConfig = "Icu_GaaTAUUnitConfig";
        public static readonly string IcuGaaAtuConfig = "Icu_GaaATUConfig";
        public static readonly string RamAddress = "pRamAddress";
        public static readonly string IcuGaaChannelRamData = "Icu_GaaChannelRamData";
        public static readonly string IcuGaaAtuEdgeCountRamData = "Icu_GaaATUEdgeCountRamData";
        /// <summary>
        /// Despite the Gaa in the field name, this value is a type name. Its TAU counterpart,
        /// Icu_TAUEdgeCountModeRamDataType, lives in IcuTypeCommon instead.
        /// </summary>
        public static readonly string IcuGaaAtuEdgeCountRamDataType = "Icu_ATUEdgeCountModeRamDataType";
        public static readonly string IcuGaaTauEdgeCountRamData = "Icu_GaaTAUEdgeCountRamData";        
        public static readonly string SignalMeasureAddress = "pSignalMeasureAddress";
        public static readonly string TimeStampAddress = "pTimeStampAddress";
        public static readonly string EdgeCountRamAddress = "pEdgeCountRamAddress";        
        public static readonly string CmorReg = "pCMORReg";
        /// <summary>
        /// The OS and user register-setting names differ only in the middle word, so choose by
        /// value rather than by a similar-looking field.
        /// </summary>
        public static readonly string ChannelModeOsRegSettings = "usChannelModeOSRegSettings";
        /// <summary>
        /// The three ChannelModeUserRegSettings values differ only in their leading letters: the
        /// PIN field starts with dd, the TAU field with uc and the ATU field with us. The ATU one
        /// also shares its us prefix with the OS name above.
        /// </summary>
        public static readonly string PINChannelModeUserRegSettings = "ddChannelModeUserRegSettings";
        public static readonly string IcuHwIpChannelUserRegConfig = "pHWChannelUserRegConfig";
        public static readonly string TAUChannelModeUserRegSettings = "ucChannelModeUserRegSettings";
        public static readonly string ATUChannelModeUserRegSettings = "usChannelModeUserRegSettings";
        public static readonly string TimerUnitIndex = "ucTimerUnitIndex";
        public static readonly string RamDataIndex = "ucRamDataIndex";
        public static readonly string ChannelProperties = "ucChannelProperties";
        public static readonly string TaUnitUserCntlRegs = "pTAUnitUserCntlRegs";
        public static readonly string TaUnitOsCntlRegs = "pTAUnitOsCntlRegs";
        /// <summary>
        /// "Icu_Config" is a leading part of "Icu_ConfigType" in IcuTypeCommon, so prefix or
        /// substring searches for it also hit the type name.
        /// </summary>
        public static readonly string IcuConfig = "Icu_Config";
        public static readonly string IcuPEXINSTCRegsAddress = "pEXINSTCRegsAddress";
        /// <summary>
        /// GLOBL is the spelling in both the field name and the value. The numeric mask constants
        /// in ParamValueCommon spell GLOBAL, so a search across both classes needs each spelling.
        /// </summary>
        public static readonly string IcuAtuTimerGloblMask = "ICU_ATU_TIMER_GLOBL_MASK";
        public static readonly string IcuEIntInconsistentConfigured = "ICU_E_INT_INCONSISTENT_CONFIGURED";
        public static readonly string IcuTaud3UnitUsed = "ICU_TAUD3_UNIT_USED";
    }

    /// <summary>
    /// Class defines the map name of CDF element type definitions
    /// </summary> 
    public class IcuTypeCommon
    {
        /// <summary>
        /// Constructor definition for class IcuTypeCommon
        /// </summary>
        public IcuTypeCommon()
        {
        }
        /// <summary>
        /// The type-name strings are compared case-sensitively. This one ends in "Datatype" with a
        /// lowercase t, while its neighbours end in "DataType".
        /// </summary>
        public static readonly string IcuEdgeCountModeRamDatatype = "Icu_EdgeCountModeRamDatatype";
        public static readonly string IcuSignalMeasurementModeRamDatatype = "Icu_SignalMeasurementModeRamDataType";
        public static readonly string IcuTimeStampChannelRamDataType = "Icu_TimeStampChannelRamDataType";
        public static readonly string IcuChannelRamDataType = "Icu_ChannelRamDataType";
        public static readonly string IcuChannelConfigType = "Icu_ChannelConfigType";
        public static readonly string IcuTauChannelConfigType = "Icu_TAUChannelConfigType";
        public static readonly string IcuChannelType = "Icu_ChannelType";
        /// <summary>
        /// This is a composite format string with one placeholder: string.Format(IcuExternType,
        /// "X") yields "extern FUNC(void, X)". Any literal brace added to it would have to be
        /// doubled.
        /// </summary>
        public static readonly string IcuExternType = "extern FUNC(void, {0})";
        /// <summary>
        /// These are cast prefixes including the parentheses: "(uint8)" + "5" gives "(uint8)5".
        /// </summary>
        public static readonly string Uint8 = "(uint8)";
        public static readonly string Uint16 = "(uint16)";
        /// <summary>
        /// These wrap AUTOSAR P2VAR or P2CONST pointer macros in parentheses so they work as cast
        /// prefixes. The register-space 8, 16 and 32 variants point to volatile data, and the void
        /// variant does not.
        /// </summary>
        public static readonly string IcuP2VarVoid = "(P2VAR(void, TYPEDEF, REGSPACE))";
        public static readonly string IcuP2Var8 = "(P2VAR(volatile uint8, TYPEDEF, REGSPACE))";
        public static readonly string IcuP2Var32 = "(P2VAR(volatile uint32, TYPEDEF, REGSPACE))";
        public static readonly string IcuP2Var16 = "(P2VAR(volatile uint16, TYPEDEF, REGSPACE))";
        /// <summary>
        /// The config8 variant uses the ICU_CONFIG_CONST memory class. Its config16 counterpart
        /// below uses REGSPACE and non-volatile uint16, so pick by value and not by the similar
        /// field names.
        /// </summary>
        public static readonly string IcuP2Varconfig8 = "(P2VAR(uint8, TYPEDEF, ICU_CONFIG_CONST))";
        public static readonly string IcuConfigType = "Icu_ConfigType";
        public static readonly string IcuP2Const8 = "(P2CONST(uint8, TYPEDEF, ICU_CONFIG_CONST))";
        public static readonly string IcuP2ConstVoid = "(P2CONST(void, TYPEDEF, ICU_CONFIG_CONST))";
        public static readonly string IcuChannelUserRegConfigType = "Icu_ChannelUserRegConfigType";
        public static readonly string IcuTauChannelUserRegConfigType = "Icu_TAUChannelUserRegConfigType";
        public static readonly string IcuPinChannelUserRegConfigType = "Icu_PINChannelUserRegConfigType";
        public static readonly string IcuTauUnitConfigType = "Icu_TAUUnitConfigType";
        public static readonly string IcuP2Varconfig16 = "(P2VAR(uint16, TYPEDEF, REGSPACE))";
        public static readonly string IcuGaaTauEdgeCountRamDataType = "Icu_TAUEdgeCountModeRamDataType";
        public static readonly string IcuPinChannelConfigType = "Icu_PINChannelConfigType";
        /// <summary>
        /// These bare keyword and memory-class names carry no parentheses and are meant for
        /// building text piece by piece.
        /// </summary>
        public static readonly string P2CONST = "P2CONST";
        public static readonly string CONST = "CONST";
        public static readonly string ICU_VAR_INIT = "ICU_VAR_INIT";
        public static readonly string ICU_VAR_NO_INIT = "ICU_VAR_NO_INIT";
        public static readonly string ICU_APPL_CODE = "ICU_APPL_CODE";
        public static readonly string VAR_INIT_PTR = "VAR_INIT_PTR";
        public static readonly string ICU_CONFIG_DATA = "ICU_CONFIG_DATA";
        public static readonly string ICU_CONFIG_CONST = "ICU_CONFIG_CONST";
    }

    /// <summary>
    /// Class defines the value of CDF parameter value 
    /// </summary> 
    public class ParamValueCommon
    {
        /// <summary>
        /// Constructor definition for class ParamValueCommon
        /// </summary>
        public ParamValueCommon()
        {
        }
        /// <summary>
        /// Each value begins with &amp; and is written as an address-of expression. There is one
        /// entry each for external interrupt, TAUD, TAUJ and ATU.
        /// </summary>
        public static readonly string IcuExtIntFunc = "&Icu_ExtIntFunc";
        public static readonly string IcuTauDFunc = "&Icu_TaudFunc";
        public static readonly string IcuTauJFunc = "&Icu_TaujFunc";
        public static readonly string IcuAtuFunc = "&Icu_AtuFunc";
        
        /// <summary>
        /// The seven mode numbers form three shared pairs: edge counter and signal edge detect are
        /// both 4102, high and low time are 588, and period time and duty cycle are 324. Mapping a
        /// number back to a mode name is therefore ambiguous.
        /// </summary>
        public static readonly int TIME_STAMP_VALUE = 342;
        public static readonly int EDGE_COUNTER_VALUE = 4102;
        public static readonly int SIGNAL_EDGE_DETECT_VALUE = 4102;
        public static readonly int PERIOD_TIME_VALUE = 324;
        public static readonly int HIGH_TIME_VALUE = 588;
        public static readonly int LOW_TIME_VALUE = 588;
        public static readonly int DUTY_CYCLE_VALUE = 324;
        /// <summary>
        /// Each mask is a run of low set bits: 2047 = 0x7FF (11 bits), 16383 = 0x3FFF (14), 32767 =
        /// 0x7FFF (15) and 31 = 0x1F (5). Two of the masks share 2047.
        /// </summary>
        public static readonly int ATU_TIMER_GLOBAL_MASK_E2M = 2047;
        public static readonly int ATU_TIMER_GLOBAL_MASK_E2HUH = 16383;
        public static readonly int ATU_TIMER_GLOBAL_MASK_U2B24_U2B20 = 32767;
        public static readonly int ATU_TIMER_GLOBAL_MASK_U2B10 = 2047;
        public static readonly int ATU_TIMER_GLOBAL_MASK_U2B6 = 31;
        /// <summary>
        /// Measurement-mode and buffer names are held as text, separate from the numeric constants
        /// above.
        /// </summary>
        public static readonly string IcuPeriodTime = "ICU_PERIOD_TIME";
        public static readonly string IcuHighTime = "ICU_HIGH_TIME";
        public static readonly string IcuLowTime = "ICU_LOW_TIME";
        public static readonly string IcuDutyCycle = "ICU_DUTY_CYCLE";
        public static readonly string IcuLinearBuffer = "ICU_LINEAR_BUFFER";
        public static readonly string IcuCircularBuffer = "ICU_CIRCULAR_BUFFER";
        public static readonly string ExtraDutyCycleChannel = "ExtraDutyCycleChannel";
        public static readonly string NullPtr = "NULL_PTR";
        public static readonly string CAT2 = "CAT2";
        /// <summary>
        /// The bare-prefix value "ELMEREX_" is a leading part of the register values around it and
        /// of TauRegister, so a StartsWith test on it matches all of them.
        /// </summary>
        public static readonly string Fclactl = "ELMEREX_FCLACTL";
        public static readonly string Ppr = "ELMEREX_PPR";
        public static readonly string Jppr0 = "ELMEREX_JPPR0";
        public static readonly string ElmerexIc = "ELMEREX_IC";
        public static readonly string Elmerex = "ELMEREX_";        
        public static readonly string IcuJtagPort = "ICU_JTAG_PORT";
        public static readonly string IcuNormalPort = "ICU_NORMAL_PORT";
        /// <summary>
        /// "ICU_HW_TAU" is a leading part of "ICU_HW_TAUD" and "ICU_HW_TAUJ", so compare whole
        /// strings when telling the TAU kinds apart.
        /// </summary>
        public static readonly string IcuHwTau = "ICU_HW_TAU";
        public static readonly string IcuHwExtIntp = "ICU_HW_EXT_INTP";
        public static readonly string IcuHwExtIrq = "ICU_HW_EXT_IRQ";
        public static readonly string IcuHwTauD = "ICU_HW_TAUD";
        public static readonly string IcuHwTauJ = "ICU_HW_TAUJ";
        public static readonly string IcuHwAtuA = "ICU_HW_ATU_TIMERA";
        public static readonly string IcuHwAtuC = "ICU_HW_ATU_TIMERC";
        public static readonly string TauRegister = "ELMEREX_TAU";
        /// <summary>
        /// The wakeup and edge values are whole-token texts. None of them is a prefix of another.
        /// </summary>
        public static readonly string IcuNowakeup = "ICU_NOWAKEUP";
        public static readonly string IcuRisingEdge = "ICU_RISING_EDGE";
        public static readonly string IcuFallingEdge = "ICU_FALLING_EDGE";
        public static readonly string IcuBothEdges = "ICU_BOTH_EDGES";
    }

    /// <summary>
    /// Class defines the multi instance value of Device  
    /// </summary> 
    public class HasInstanceNumber
    {
        /// <summary>
        /// ON and OFF are const aliases for true and false, copied into callers at compile time. A
        /// test such as x == ON is the same as testing x.
        /// </summary>
        public const bool ON = true;
        public const bool OFF = false;
        /// <summary>
        /// Constructor definition for class HasInstanceNumber
        /// </summary>
        public HasInstanceNumber() 
        { 
        }        
    }

    /// <summary>
    /// Class defines the Device Information 
    /// </summary> 
    public class DeviceName
    {
        /// <summary>
        /// Each value is one part number, or several joined by a comma and a space, so splitting on
        /// ", " recovers the entries. The combined lists equal the union of the suffixed ones that
        /// follow: this three-entry list is the two-entry list ending 373 plus the single entry
        /// ending 292.
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z04BEDBA, R7F702Z02CEDBG";
        public const string DEVICE_NAME_E2M = "R7F702002AEABA, R7F702002AEABG";
        public const string DEVICE_NAME_E2L = "R7F702001EABG, R7F702001EAFP";
        public const string DEVICE_NAME_E2GH = "R7F702013EABG, R7F702013EABA";
        public const string DEVICE_NAME_E2GH_E2xFCC2 = "R7F702Z16AEDBG, R7F702Z16AEDBA";
        public const string DEVICE_NAME_E2GUH = "R7F702014EABG";
        public const string DEVICE_NAME_E2GUH_E2xFCC2 = "R7F702Z17AEDBG";
        public const string DEVICE_NAME_E2H = "R7F702011EABG, R7F702011EABA";
        public const string DEVICE_NAME_E2H_E2xFCC2 = "R7F702Z11AEDBG, R7F702Z11AEDBA";
        public const string DEVICE_NAME_E2UH = "R7F702012AEABG, R7F702012AEABA";
        public const string DEVICE_NAME_E2UH_E2xFCC2 = "R7F702Z12AEDBG, R7F702Z12AEDBA";
        public const string DEVICE_NAME_E2H_E2xFCC2_468 = "R7F702Z11AEDBG";
        public const string DEVICE_NAME_E2H_E2xFCC2_373 = "R7F702Z11AEDBA";
        public const string DEVICE_NAME_E2M_373 = "R7F702002AEABA";
        public const string DEVICE_NAME_E2M_292 = "R7F702002AEABG";
        public const string DEVICE_NAME_E2M_E2xFCC1_373 = "R7F702Z04CEDBA, R7F702Z04BEDBA";
        public const string DEVICE_NAME_E2M_E2xFCC1_292 = "R7F702Z02CEDBG";
        public const string DEVICE_NAME_E2GH_468 = "R7F702013EABG";
        public const string DEVICE_NAME_E2GH_373 = "R7F702013EABA";
        public const string DEVICE_NAME_E2GH_E2xFCC2_468 ="R7F702Z16AEDBG";
        public const string DEVICE_NAME_E2GH_E2xFCC2_373 = "R7F702Z16AEDBA";
        public const string DEVICE_NAME_E2H_468 = "R7F702011EABG";
        public const string DEVICE_NAME_E2H_373 = "R7F702011EABA";
        public const string DEVICE_NAME_U2A_EVA = "R7F702Z19EDBG";
        /// <summary>
        /// This nine-entry list is exactly the union of the three three-entry lists that follow.
        /// Calling Contains on the whole list tests substring containment, not entry membership.
        /// </summary>
        public const string DEVICE_NAME_U2A16 = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA";
        public const string DEVICE_NAME_U2A16_292 = "R7F702300EABA, R7F702300AFABA, R7F702300BFABA";
        public const string DEVICE_NAME_U2A16_373 = "R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB";
        public const string DEVICE_NAME_U2A16_516 = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC";
        public const string DEVICE_NAME_U2A8 = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG";
        public const string DEVICE_NAME_U2A8_292 = "R7F702301EABG, R7F702301AFABG, R7F702301BFABG";
        public const string DEVICE_NAME_U2A8_373 = "R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA";
        /// <summary>
        /// These four entries are the four single-entry constants below, one per suffix.
        /// </summary>
        public const string DEVICE_NAME_U2A6 = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM";
        public const string DEVICE_NAME_U2A6_292 = "R7F702302FABB";
        public const string DEVICE_NAME_U2A6_176 = "R7F702302FAFK";
        public const string DEVICE_NAME_U2A6_156 = "R7F702302FABD";
        public const string DEVICE_NAME_U2A6_144 = "R7F702302FAFM";
        public const string DEVICE_NAME_E2UH_468 = "R7F702012AEABG";
        public const string DEVICE_NAME_E2UH_373 = "R7F702012AEABA";
        public const string DEVICE_NAME_E2UH_E2xFCC2_468 = "R7F702Z12AEDBG";
        public const string DEVICE_NAME_E2UH_E2xFCC2_373 = "R7F702Z12AEDBA";
        /// <summary>
        /// These entries are stored with the x character as written, and exact comparisons see that
        /// character.
        /// </summary>
        public const string DEVICE_NAME_U2B24 = "R7F70251xEABG, R7F70251xEABA";
        public const string DEVICE_NAME_U2B20 = "R7F70252xEABG, R7F70252xEABA";
        public const string DEVICE_NAME_U2B10 = "R7F70254xEABG, R7F70254xEABA, R7F70254xEABB";
        public const string DEVICE_NAME_U2B6 = "R7F70255xEABB";
        //Device variant
        public const string DEVICE_VARIANT_U2x = "U2x";
        /// <summary>
        /// These short variant tags are not part numbers. Because they are const, a switch can use
        /// them directly as case labels.
        /// </summary>
        public const string DEVICE_VARIANT_E2x="E2x";
        public const string DEVICE_VARIANT_U2Bx = "U2Bx";
    }
}
