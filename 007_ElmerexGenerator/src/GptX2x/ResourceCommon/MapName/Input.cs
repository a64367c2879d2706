/*
 * Holds the literal strings and numbers used by the GPT generator, grouped into nested classes
 * inside an otherwise empty Input class. GptMap holds Gpt container and parameter definition
 * names, plus a few names from other modules. IntermediateConstant holds the literals grouped
 * under that name. McuMap, DemMap and BswMap hold names and paths from the Mcu, Dem and basic
 * software descriptions. There is no state and no method logic. Every member is a constant or a
 * static readonly field, so callers read them through the nested class, as Input.GptMap.Gpt,
 * without creating an Input.
 */
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.GptX2x.ResourceCommon.MapName
{
    // <summary>
    // 配置文件映射类
    // </summary>
    public class Input
    {
        // <summary>
        // 映射类构造函数
        // </summary>
        public Input()
        {
        }
        /// <summary>
        /// Most values repeat their identifier exactly, so lookups match on the value's spelling
        /// and letter case, not on the C# name. The exceptions are Demprefix, MODULE_ID, VENDOR_ID,
        /// CONFIG_DATA_UNSPECIFIED_E2 and GptPredefTimer1us32BitConfiguration, whose values differ
        /// from their identifiers.
        /// </summary>
        public  class GptMap
        {
            /// <summary>
            /// Same text as the module name that GptUtil writes out as its own literal in every
            /// GetContainerByDefName call. Changing only this value would leave those lookups
            /// unchanged.
            /// </summary>
            public const string Gpt = "Gpt";

            public const string Dem = "Dem";

            /// <summary>
            /// Also the middle segment that IntermediateConstant.DemPath places after this class's
            /// Demprefix.
            /// </summary>
            public const string DemConfigSet = "DemConfigSet";

            /// <summary>
            /// IntermediateConstant.DemPath equals this value followed by
            /// "/DemConfigSet/DemEventParameter", that is, Demprefix, DemConfigSet and
            /// DemMap.DemEventParameter joined by slashes. DemPath is written out in full, so a
            /// change here does not carry over to it.
            /// </summary>
            public const string Demprefix = "/AUTOSAR/EcucDefs/Dem";

            public const string DemNotUsed = "DemNotUsed";

            public const string GptTimerIP = "GptTimerIP";

            /// <summary>
            /// The identifier spells "1us" in lower case, but the value uses "1Us" and is identical
            /// to GptPredefTimer1Us32BitConfiguration below. Both names therefore match the same
            /// definition name.
            /// </summary>
            public const string GptPredefTimer1us32BitConfiguration = "GptPredefTimer1Us32BitConfiguration";

            public const string GptChannelSelection = "GptChannelSelection";

            public const string GptTaud3InterruptNumberSelection = "GptTaud3InterruptNumberSelection";

            public const string EcuM = "EcuM";

            public const string EcuMWakeupSourceId = "EcuMWakeupSourceId";

            public const string EcuMWakeupSource = "EcuMWakeupSource";

            public const string TAUJ2 = "TAUJ2";

            public const string TAUJ3 = "TAUJ3";

            public const string GptChannelTickFrequency = "GptChannelTickFrequency";

            public const string GptNotification = "GptNotification";

            public const string GptChannelId = "GptChannelId";

            public const string GptIsrCategory = "GptIsrCategory";

            public const string GptPeNumber = "GptPeNumber";

            public const string GptClockReferencePoint = "GptClockReferencePoint";

            /// <summary>
            /// The same text GptUtil.GetSubDriverConfigurationContainer hardcodes as the parent
            /// whose children it searches.
            /// </summary>
            public const string GptDriverConfiguration = "GptDriverConfiguration";

            public const string GptDeinitApi = "GptDeinitApi";

            public const string GptTimeElapsedApi = "GptTimeElapsedApi";

            public const string GptTimeRemainingApi = "GptTimeRemainingApi";

            public const string GptVersionInfoApi = "GptVersionInfoApi";

            public const string GptEnableDisableNotificationApi = "GptEnableDisableNotificationApi";

            public const string GptWakeupFunctionalityApi = "GptWakeupFunctionalityApi";

            public const string GptGetPredefTimerValueApi = "GptGetPredefTimerValueApi";

            public const string GptInterruptConsistencyCheck = "GptInterruptConsistencyCheck";

            public const string GptDevErrorDetect = "GptDevErrorDetect";

            public const string GptReportWakeupSource = "GptReportWakeupSource";

            public const string GptCriticalSectionProtection = "GptCriticalSectionProtection";

            public const string GptClearPendingInterrupts = "GptClearPendingInterrupts";

            public const string GptAlreadyInitDetCheck = "GptAlreadyInitDetCheck";

            /// <summary>
            /// GptUtil.CreateBasicParam compares an item name with this exact text, written there
            /// as its own literal, and forces the name instance setting on when they match.
            /// </summary>
            public const string GPT_E_INT_INCONSISTENT = "GPT_E_INT_INCONSISTENT";

            public const string GptDemEventParameterRefs = "GptDemEventParameterRefs";

            public const string GptVersionCheckExternalModules = "GptVersionCheckExternalModules";

            public const string GptChannelConfigSet = "GptChannelConfigSet";

            public const string Gpt_ATUUnitConfigType = "Gpt_ATUUnitConfigType";

            public const string GptPredefTimer1usEnablingGrade = "GptPredefTimer1usEnablingGrade";

            public const string GptPredefTimer1Us32BitConfiguration = "GptPredefTimer1Us32BitConfiguration";

            public const string GptPredefTimer100Us32BitConfiguration = "GptPredefTimer100Us32BitConfiguration";

            public const string GptPredefTimer100us32bitEnable = "GptPredefTimer100us32bitEnable";

            public const string NotUsedPredef = "NotUsedPredef";

            public const string GptChannelTickValueMax = "GptChannelTickValueMax";

            public const string GptEnableWakeup = "GptEnableWakeup";

            public const string GptChannelMode = "GptChannelMode";

            public const string GptChannelStatus = "GptChannelStatus";

            public const string GptWakeupConfiguration = "GptWakeupConfiguration";

            public const string GptWakeupSourceRef = "GptWakeupSourceRef";

            public const string GptConfigurationOfOptApiServices = "GptConfigurationOfOptApiServices";

            public const string GptChannelConfiguration = "GptChannelConfiguration";

            public const string GptClockReference = "GptClockReference";

            /// <summary>
            /// C# identifiers cannot hold a hyphen, so the name uses an underscore while the value
            /// keeps "MODULE-ID". VENDOR_ID and both BswMap members follow the same pattern.
            /// </summary>
            public const string MODULE_ID = "MODULE-ID";

            /// <summary>
            /// Holds the same text as CONFIG_DATA_UNSPECIFIED, which is also the key
            /// GptUtil.MemorySectionMapping uses for its three array names. Either constant
            /// therefore finds that entry.
            /// </summary>
            public const string CONFIG_DATA_UNSPECIFIED_E2 = "CONFIG_DATA_UNSPECIFIED";

            public const string VENDOR_ID = "VENDOR-ID";

            public const string GptClockSourceSelect = "GptClockSourceSelect";

            public const string GptChannelClkSrcRef = "GptChannelClkSrcRef";

            public const string GptDeviceName = "GptDeviceName";

            public const string GptPredefTimerConfiguration = "GptPredefTimerConfiguration";

            public const string GptPredefTimer1Us16BitConfiguration = "GptPredefTimer1Us16BitConfiguration";

            public const string GptPeripheralClock = "GptPeripheralClock";

            public const string GptClockDividerSelect = "GptClockDividerSelect";

            public const string GptPredefTimerChannelSelection = "GptPredefTimerChannelSelection";

            public const string GptPredefTimer1Us24BitConfiguration = "GptPredefTimer1Us24BitConfiguration";

            public const string GptPredefTimerClockSelection = "GptPredefTimerClockSelection";

            public const string GptAtu5CommonPrescalerConfig = "GptAtu5CommonPrescalerConfig";

            public const string GptAtu6CommonPrescalerConfig = "GptAtu6CommonPrescalerConfig";

            public const string GptAtu5ClkBusLine = "GptAtu5ClkBusLine";

            public const string GptAtu6ClkBusLine = "GptAtu6ClkBusLine";

            public const string GptAtu5CommonPrescalerChannelDivRatio = "GptAtu5CommonPrescalerChannelDivRatio";

            public const string GptAtu6CommonPrescalerChannelDivRatio = "GptAtu6CommonPrescalerChannelDivRatio";

            public const string GptAtu5Unit = "GptAtu5Unit";

            public const string GptAtu6Unit = "GptAtu6Unit";

            public const string GptAtu5SubBlockSelection = "GptAtu5SubBlockSelection";

            public const string GptAtu6SubBlockSelection = "GptAtu6SubBlockSelection";

            public const string GptAtu5CommonPrescalerChannelSelect = "GptAtu5CommonPrescalerChannelSelect";

            public const string GptAtu6CommonPrescalerChannelSelect = "GptAtu6CommonPrescalerChannelSelect";

            public const string GptAtuClockReferencePoint = "GptAtuClockReferencePoint";

            public const string GptAtuClockReference = "GptAtuClockReference";

            public const string GptAtuClockImmediateValue = "GptAtuClockImmediateValue";

            public const string GptEnableAtuClockImmediateValue = "GptEnableAtuClockImmediateValue";

            public const string GptOstmClockReferencePoint = "GptOstmClockReferencePoint";

            public const string GptOstmClockReference = "GptOstmClockReference";

            public const string GptTaudClockReference = "GptTaudClockReference";

            public const string GptTauj01ClockReference = "GptTauj01ClockReference";

            public const string GptTauj23ClockReference = "GptTauj23ClockReference";

            public const string Atu = "Atu";

            public const string Atu5 = "Atu5";

            public const string AtuC = "AtuC";

            public const string AtuD = "AtuD";

            public const string AtuG = "AtuG";

            public const string Ostm = "Ostm";

            public const string Tauj = "Tauj";

            public const string Tauj01 = "Tauj01";

            public const string Tauj23 = "Tauj23";

            public const string Taud = "Taud";

            public const string GptEnableOstmClockImmediateValue = "GptEnableOstmClockImmediateValue";

            public const string GptOstmClockImmediateValue = "GptOstmClockImmediateValue";

            public const string GptEnableTauj01ClockImmediateValue = "GptEnableTauj01ClockImmediateValue";

            public const string GptEnableTauj23ClockImmediateValue = "GptEnableTauj23ClockImmediateValue";

            public const string GptTauj01ClockImmediateValue = "GptTauj01ClockImmediateValue";

            public const string GptTauj23ClockImmediateValue = "GptTauj23ClockImmediateValue";

            public const string GptEnableTaudClockImmediateValue = "GptEnableTaudClockImmediateValue";

            public const string GptTaudClockImmediateValue = "GptTaudClockImmediateValue";

            /// <summary>
            /// Starts with "GPT_HW_", not "GPT_HWIP_". It and GPT_HW_TAUJ are therefore not equal
            /// to any entry GptUtil.orderHWIP returns.
            /// </summary>
            public const string GPT_HW_TAUD = "GPT_HW_TAUD";

            /// <summary>
            /// Same text as the first key of GptUtil.MemorySectionMapping. It is also the start of
            /// the QACMapping keys that append "StopSec" or "StartSec", as
            /// "DBTOC_DATA_UNSPECIFIEDStopSec".
            /// </summary>
            public const string DBTOC_DATA_UNSPECIFIED = "DBTOC_DATA_UNSPECIFIED";

            /// <summary>
            /// Matches the second MemorySectionMapping key and the start of the QACMapping key
            /// "CONFIG_DATA_UNSPECIFIEDStopSec".
            /// </summary>
            public const string CONFIG_DATA_UNSPECIFIED = "CONFIG_DATA_UNSPECIFIED";

            public const string CONFIG_VAR_NOINIT_UNSPECIFIED = "CONFIG_VAR_NOINIT_UNSPECIFIED";

            public const string GPT_HW_TAUJ = "GPT_HW_TAUJ";

            public const string GptPredefTimer100usHarwareUnitSelection = "GptPredefTimer100usHarwareUnitSelection";

            public const string GptEnableTaujClockImmediateValue = "GptEnableTaujClockImmediateValue";

            public const string GptTaujClockImmediateValue = "GptTaujClockImmediateValue";

            public const string GptTauPrescalerCk0 = "GptTauPrescalerCk0";

            public const string GptTauPrescalerCk1 = "GptTauPrescalerCk1";

            public const string GptTauPrescalerCk2 = "GptTauPrescalerCk2";

            public const string GptTauUnitSelection = "GptTauUnitSelection";

            public const string GptTauPrescalerCk3Pre = "GptTauPrescalerCk3Pre";

            public const string GptTauPrescalerCk3BaudRate = "GptTauPrescalerCk3BaudRate";

            public const string GptClockImmediateValue = "GptClockImmediateValue";

            public const string GptEnableClockImmediateValue = "GptEnableClockImmediateValue";

            public const string GptPredefTimerHarwareUnitSelection = "GptPredefTimerHarwareUnitSelection";

            public const string GptTaujClockReferencePoint = "GptTaujClockReferencePoint";

            public const string GptTaudClockReferencePoint = "GptTaudClockReferencePoint";

            public const string GptTaujClockReference = "GptTaujClockReference";

            public const string GptTauUnit = "GptTauUnit";

            public const string GptTimerSelection = "GptTimerSelection";

            public const string GptChannelClk = "GptChannelClk";

        }
        /// <summary>
        /// 中间文件定义
        /// </summary>
        public class IntermediateConstant
        {
            /// <summary>
            /// CT_GPT_QUANTITY_AR_VERSION
            /// </summary>
            public static readonly int GPT_QUANTITY_AR_VERSION = 3;

            /// <summary>
            /// CT_GPT_QUANTITY_SW_VERSION
            /// </summary>
            public static readonly int GPT_QUANTITY_SW_VERSION = 3;

            /// <summary>
            /// The const ints from here on are compile-time constants copied into each referencing
            /// assembly when it is built. The two static readonly version numbers above are read at
            /// run time and cannot serve as switch case labels or attribute arguments.
            /// </summary>
            public const int GPT_ZERO = 0;

            /// <summary>
            /// Also the leading word of ELMEREX_OSTM, ELMEREX_ATU5ATCNTA and the other ELMEREX_
            /// values below. Each of those is written out whole, not built from this constant.
            /// </summary>
            public const string ELMEREX = "ELMEREX";

            public const int GPT_ONE = 1;

            public const int GPT_TWO = 2;

            public const int GPT_THREE = 3;

            public const int GPT_FOUR = 4;

            public const int GPT_FIVE = 5;

            public const int GPT_TEN = 10;

            public const int GPT_FIFTEEN = 15;

            public const int GPT_SIXTEEN = 16;

            public const string GPT_PREDEF_TIMER_1US_DISABLED = "GPT_PREDEF_TIMER_1US_DISABLED";

            /// <summary>
            /// Plain text, not the C# null. Comparing a string with NULL or NULL_PTR matches only
            /// the literal words "NULL" and "NULL_PTR".
            /// </summary>
            public const string NULL = "NULL";

            public const string NULL_PTR = "NULL_PTR";

            public const string CAT2 = "CAT2";

            public const string NotificationPrototypes = "NotificationPrototypes";

            public const string ISR_API = "ISR_API";

            public const string OSTM = "OSTM";

            public const string TAUD3 = "TAUD3";

            public const string GPT = "GPT";

            public const string ISRMacros = "ISRMacros";

            public const string GPT_CH_MODE_ONESHOT = "GPT_CH_MODE_ONESHOT";

            public const string GPT_CH_MODE_CONTINUOUS = "GPT_CH_MODE_CONTINUOUS";

            /// <summary>
            /// The eight ATU5x and ATU6x values pair each of ATU5 and ATU6 with the letters A, C, D
            /// and G. GptMap spells related names in mixed case, such as Atu5 and AtuC, so the two
            /// sets never compare equal.
            /// </summary>
            public const string ATU5A = "ATU5A";

            public const string ATU5C = "ATU5C";

            public const string ATU5D = "ATU5D";

            public const string ATU5G = "ATU5G";

            public const string ATU6A = "ATU6A";

            public const string ATU6C = "ATU6C";

            public const string ATU6D = "ATU6D";

            public const string ATU6G = "ATU6G";

            public const string OSTM0 = "OSTM0";

            public const string GPT_PREDEF_TIMER_1US_16_24_32BIT_ENABLED = "GPT_PREDEF_TIMER_1US_16_24_32BIT_ENABLED";

            public const string GPT_DEM_NOT_USED = "GPT_DEM_NOT_USED";

            public const string ATU5 = "ATU5";

            public const string ATU6 = "ATU6";

            public const string GTM = "GTM";

            public const string TimerUnitMap = "TimerUnitMap";

            public const string ELMEREX_OSTM = "ELMEREX_OSTM";

            public const string PostBuildVersion = "PostBuildVersion";

            public const string ELMEREX_ATU5ATCNTA = "ELMEREX_ATU5ATCNTA";

            public const string ELMEREX_ATU6ATCNTA = "ELMEREX_ATU6ATCNTA";

            public const string ELMEREX_ATU5ATCR1A = "ELMEREX_ATU5ATCR1A";

            public const string ELMEREX_ATU6ATCR1A = "ELMEREX_ATU6ATCR1A";

            /// <summary>
            /// 65535 is 0xFFFF, the largest unsigned 16-bit value, and 255 below is 0xFF, the
            /// largest 8-bit one. Both are stored as int.
            /// </summary>
            public const int ATUGlockBusSelectValue = 65535;

            public const int ATUCDlockBusSelectValue = 255;

            /// <summary>
            /// The full Dem path, matching GptMap.Demprefix followed by
            /// "/DemConfigSet/DemEventParameter". Its last segment is DemMap.DemEventParameter.
            /// </summary>
            public const string DemPath = "/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter";

            /// <summary>
            /// Ends with an underscore. GPT_PREDEF_TIMER_CHANNEL_NOT_SELECTED below begins with
            /// this same text.
            /// </summary>
            public const string GPT_PREDEF_TIMER_CHANNEL = "GPT_PREDEF_TIMER_CHANNEL_";

            public const string GPT_PREDEF_TIMER_CHANNEL_NOT_SELECTED = "GPT_PREDEF_TIMER_CHANNEL_NOT_SELECTED";

            /// <summary>
            /// Equals the last of the four entries GptUtil.orderHWIP returns. The other three
            /// entries there, for OSTM, TAUD and TAUJ, have no constant in this class.
            /// </summary>
            public const string GPT_HWIP_ATU = "GPT_HWIP_ATU";

            public const string GPT_NOWAKEUP = "GPT_NOWAKEUP";

            public const string CK3_PCLK_DIVBY_2 = "CK3_PCLK_DIVBY_2";

            public const string CLOCK_BUS_LINE = "CLOCK_BUS_LINE";

            public const string TAUD = "TAUD";

            public const string TAUJ = "TAUJ";

            /// <summary>
            /// GPT_TRUE and GPT_FALSE are text values. GptUtil.GenerationOnOffParameterValue writes
            /// STD_ON or STD_OFF instead, so the two sets are not interchangeable.
            /// </summary>
            public const string GPT_TRUE = "GPT_TRUE";

            public const string GPT_FALSE = "GPT_FALSE";

            public const string TAU = "TAU";

            public const string ATU = "ATU";

            public const string GPT_NULL_WORD = "GPT_NULL_WORD";

            /// <summary>
            /// Same text as McuMap.Mcu and McuMap.Mcu's first path segment after the definition
            /// root.
            /// </summary>
            public const string Mcu = "Mcu";

            public const string GPT_PREDEF_TIMER_OSTM_HW_UNIT_1US = "GPT_PREDEF_TIMER_OSTM_HW_UNIT_1US ";

            public const string GPT_PREDEF_TIMER_OSTM_HW_UNIT_100US = "GPT_PREDEF_TIMER_OSTM_HW_UNIT_100US ";

            /// <summary>
            /// This value and the one below differ only in the final digit, 0 or 1. The two ints
            /// after them are separate constants holding 0 and 1.
            /// </summary>
            public const string ELMEREX_TAUD3INTNOSEL0 = "ELMEREX_TAUD3INTNOSEL0";

            public const string ELMEREX_TAUD3INTNOSEL1 = "ELMEREX_TAUD3INTNOSEL1";

            public const int ELMEREX_TAUD3INTNOSEL_RESET_VAL = 0;

            public const int ELMEREX_TAUD3INTSEL_BIT = 1;
        }

        /// <summary>
        /// Mcu
        /// </summary>
        public class McuMap
        {
            /// <summary>
            /// Declared static readonly, unlike the const McuModuleConfiguration below, so it
            /// cannot appear where C# requires a constant expression.
            /// </summary>
            public static readonly string Mcu = "Mcu";

            public const string McuModuleConfiguration = "McuModuleConfiguration";

            public const string McuRamSectorSettingConf = "McuRamSectorSettingConf";

            public const string McuClockSettingConfig = "McuClockSettingConfig";

            /// <summary>
            /// The segments after "/Elmerex/EcucDefs_Mcu" repeat Mcu, McuModuleConfiguration and
            /// McuClockSettingConfig from this class. The three clock paths share that prefix and
            /// differ only in the final segment.
            /// </summary>
            public static readonly string McuLowSpeedPeriClk = "/Elmerex/EcucDefs_Mcu/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuLowSpeedPeriClk";

            /// <summary>
            /// A const, while the path above is static readonly, so only this and McuTAUJClk are
            /// inlined into callers at build time.
            /// </summary>
            public const string McuHighSpeedPeriClk = "/Elmerex/EcucDefs_Mcu/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuHighSpeedPeriClk";

            public const string McuTAUJClk = "/Elmerex/EcucDefs_Mcu/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuTAUJClk";

            public static readonly string McuPeripheralClock = "McuPeripheralClock";
        }

        /// <summary>
        /// Dem
        /// </summary>
        public class DemMap
        {
            /// <summary>
            /// Holds the same text as GptMap.Dem.
            /// </summary>
            public static readonly string Dem = "Dem";

            /// <summary>
            /// Also the last segment of IntermediateConstant.DemPath.
            /// </summary>
            public static readonly string DemEventParameter = "DemEventParameter";
        }

        /// <summary>
        /// Bsw
        /// </summary>
        public class BswMap
        {
            /// <summary>
            /// Hyphenated values behind underscore identifiers, as with GptMap.MODULE_ID.
            /// </summary>
            public static readonly string AR_RELEASE_VERSION = "AR-RELEASE-VERSION";

            public static readonly string SW_VERSION = "SW-VERSION";
        }
    }
}
