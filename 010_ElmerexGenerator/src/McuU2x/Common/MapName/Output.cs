/*
 * Splits output symbol strings between two nested classes, reached as Output.PreCompileTime and
 * Output.PostBuildTime; the outer class adds only a constructor. PreCompileTime holds const
 * strings alone, so its values are copied into calling assemblies at compile time. PostBuildTime
 * has four const strings followed by static readonly ones that are read at run time. No state is
 * kept and no call order matters.
 */
namespace Elmerex.Generator.McuU2x.Common.MapName
{
    public class Output
    {
        /// <summary>
        /// An instance carries nothing, since the nested classes and their fields are reached
        /// through the type name.
        /// </summary>
        public Output()
        { 
        }

        public class PreCompileTime
        {
            /// <summary>
            /// Most values are the field name with MCU_ in front, as INSTANCE_ID_VALUE gives
            /// MCU_INSTANCE_ID_VALUE. Fields already starting with MCU_ keep their name unchanged,
            /// except MCU_MODE_NUM, which becomes MCU_MCU_MODE_NUM, so copy a value rather than
            /// derive it.
            /// </summary>
            public const string INSTANCE_ID_VALUE = "MCU_INSTANCE_ID_VALUE";
            public const string MCU_E_VMON_DIAG_FAILURE = "MCU_E_VMON_DIAG_FAILURE";
            public const string MCU_E_DMON_DIAG_FAILURE = "MCU_E_DMON_DIAG_FAILURE";
            public const string VERSION_INFO_API = "MCU_VERSION_INFO_API";
            public const string PERFORM_RESET_API = "MCU_PERFORM_RESET_API";
            public const string GET_RAM_STATE_API = "MCU_GET_RAM_STATE_API";
            public const string INIT_CLOCK = "MCU_INIT_CLOCK";
            public const string NO_PLL = "MCU_NO_PLL";
            public const string SW_RESET_CALL_API = "MCU_SW_RESET_CALL_API";
            public const string DEV_ERROR_DETECT = "MCU_DEV_ERROR_DETECT";
            public const string VERSION_CHECK_EXT_MODULES = "MCU_VERSION_CHECK_EXT_MODULES";
            public const string CRITICAL_SECTION_PROTECTION = "MCU_CRITICAL_SECTION_PROTECTION";
            public const string CLMA_OPERATION = "MCU_CLMA_OPERATION";
            public const string PROVIDE_RAM_STATE_ISR = "MCU_PROVIDE_RAM_STATE_ISR";
            public const string ECM_ERROROUTC_CLEAR_VERIFY = "MCU_ECM_ERROROUTC_CLEAR_VERIFY";
            public const string SWRESET_APPLICATION_RESET = "MCU_SWRESET_APPLICATION_RESET";
            public const string ECMRESET_APPLICATION_RESET = "MCU_ECMRESET_APPLICATION_RESET";
            public const string ISR_CATEGORY_2 = "MCU_ISR_CATEGORY_2";
            public const string MCU_DMON_DIAG_OPERATION = "MCU_DMON_DIAG_OPERATION";
            public const string MCU_VMON_DIAG_OPERATION = "MCU_VMON_DIAG_OPERATION";
            public const string MCU_DMON_DIAG_FILTER_OPERATION = "MCU_DMON_DIAG_FILTER_OPERATION";
            public const string RAM_ECCECM_SETTING_INITRAMSECTION = "MCU_RAM_ECCECM_SETTING_INITRAMSECTION";
            public const string MAX_RAMSETTING = "MCU_MAX_RAMSETTING";
            public const string CONFIGURED_CLOCK_SETTING_NUM = "MCU_CONFIGURED_CLOCK_SETTING_NUM";
            public const string CLOCK_RESPONSE_WAIT_CNT_NUM = "MCU_CLOCK_RESPONSE_WAIT_CNT_NUM";
            public const string VMON_WAIT_CNT_NUM = "MCU_VMON_WAIT_CNT_NUM";
            public const string DMON_WAIT_CNT_NUM = "MCU_DMON_WAIT_CNT_NUM";
            /// <summary>
            /// The six PLL wait-count names are listed as 240, 320, 400, then 120, 160, 200, so the
            /// block is not sorted; check all six before adding one.
            /// </summary>
            public const string MCU_DMON_WAIT_CNT_NUM_PLL_240MHZ = "MCU_DMON_WAIT_CNT_NUM_PLL_240MHZ";
            public const string MCU_DMON_WAIT_CNT_NUM_PLL_320MHZ = "MCU_DMON_WAIT_CNT_NUM_PLL_320MHZ";
            public const string MCU_DMON_WAIT_CNT_NUM_PLL_400MHZ = "MCU_DMON_WAIT_CNT_NUM_PLL_400MHZ";
            public const string MCU_DMON_WAIT_CNT_NUM_PLL_120MHZ = "MCU_DMON_WAIT_CNT_NUM_PLL_120MHZ";
            public const string MCU_DMON_WAIT_CNT_NUM_PLL_160MHZ = "MCU_DMON_WAIT_CNT_NUM_PLL_160MHZ";
            public const string MCU_DMON_WAIT_CNT_NUM_PLL_200MHZ = "MCU_DMON_WAIT_CNT_NUM_PLL_200MHZ";
            public const string MCU_MODE_NUM = "MCU_MCU_MODE_NUM";
            public const string MCU_DMONDIAG_CLEARRETRY_MAX = "MCU_DMONDIAG_CLEARRETRY_MAX";
            /// <summary>
            /// The value drops the underscore the field name has after WDTB4, so a search for one
            /// spelling misses the other.
            /// </summary>
            public const string WDTB4_RESET_APPLICATION_RESET = "MCU_WDTB4RESET_APPLICATION_RESET";
            /// <summary>
            /// Eleven SWMRES_UNIT names follow, each value the field name with MCU_ in front.
            /// </summary>
            public const string SWMRES_UNIT_RSCFD = "MCU_SWMRES_UNIT_RSCFD";
            public const string SWMRES_UNIT_FLXA = "MCU_SWMRES_UNIT_FLXA";
            public const string SWMRES_UNIT_ETNB = "MCU_SWMRES_UNIT_ETNB";
            public const string SWMRES_UNIT_MSPI = "MCU_SWMRES_UNIT_MSPI";
            public const string SWMRES_UNIT_RLIN3 = "MCU_SWMRES_UNIT_RLIN3";
            public const string SWMRES_UNIT_ADCJ_ISO = "MCU_SWMRES_UNIT_ADCJ_ISO";
            public const string SWMRES_UNIT_ADCJ_AWO = "MCU_SWMRES_UNIT_ADCJ_AWO";
            public const string SWMRES_UNIT_TAUD = "MCU_SWMRES_UNIT_TAUD";
            public const string SWMRES_UNIT_TAUJ_ISO = "MCU_SWMRES_UNIT_TAUJ_ISO";
            public const string SWMRES_UNIT_TAUJ_AWO = "MCU_SWMRES_UNIT_TAUJ_AWO";
            public const string SWMRES_UNIT_OSTM = "MCU_SWMRES_UNIT_OSTM";
        }

        /// <summary>
        /// Const names come first and static readonly ones after; the split matters because only
        /// the const ones work as switch case labels.
        /// </summary>
        public class PostBuildTime
        {
            /// <summary>
            /// These four const values repeat their field names except McuGaaNotification, whose
            /// value has an underscore after Mcu; being const, they are fixed into callers at
            /// compile time.
            /// </summary>
            public const string VAR_NO_INIT_UNSPECIFIED = "VAR_NO_INIT_UNSPECIFIED";
            public const string McuGaaNotification = "Mcu_GaaNotification";
            public const string DBTOC_DATA_UNSPECIFIED = "DBTOC_DATA_UNSPECIFIED";
            public const string CONFIG_DATA_UNSPECIFIED = "CONFIG_DATA_UNSPECIFIED";

            /// <summary>
            /// From here every field is static readonly with a value equal to its name; read at run
            /// time, these can't be case labels or attribute arguments.
            /// </summary>
            public static readonly string pClockSetting = "pClockSetting";
            public static readonly string pClockDomainSetting = "pClockDomainSetting";
            public static readonly string pEcmSetting = "pEcmSetting";
            public static readonly string pRamSetting = "pRamSetting";
            public static readonly string pMINotification = "pMINotification";
            public static readonly string pNMINotification = "pNMINotification";
            public static readonly string pVmonSetting = "pVmonSetting";
            public static readonly string pClmSetting = "pClmSetting";
            public static readonly string ucNoOfClm = "ucNoOfClm";
            public static readonly string pModeSetting = "pModeSetting";
            public static readonly string ucVmonVDDDEValue = "ucVmonVDDDEValue";
            public static readonly string ucVmonEVCCDEValue = "ucVmonEVCCDEValue";
            public static readonly string pRamSectionBaseAddress = "pRamSectionBaseAddress";
            public static readonly string pClmCntrlRegs = "pClmCntrlRegs";

        }
    }
}
