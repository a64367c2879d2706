/*
 * Gathers mostly upper-case, underscore-separated names as public strings so other code refers to
 * fields instead of retyping the text, including several templates that take a unit number through
 * string.Format. The class has no methods or state beyond these values. The first block is static
 * readonly and the second const, which decides whether a field can appear in constant expressions.
 * Most values spell their own field name, and some texts also appear in EthMap.
 */
namespace Elmerex.Generator.EthCommon.MapName
{
    public class PreCompile
    {
        /// <summary>
        /// These static readonly fields are read at run time, so they cannot be used as switch case
        /// labels or attribute arguments; code needing that must use the const fields further down.
        /// </summary>
        public readonly static string ETH_TIMEOUT_COUNT = "ETH_TIMEOUT_COUNT";
        public readonly static string ETH_TOTAL_CTRL_CONFIG = "ETH_TOTAL_CTRL_CONFIG";
        public readonly static string ETH_RAM_START_ADDRESS = "ETH_RAM_START_ADDRESS";
        public readonly static string ETH_CTRLIDX_CONFIGSET = "ETH_CTRLIDX_CONFIGSET";
        public readonly static string ETH_PERI_CLOCK_HZ = "ETH_PERI_CLOCK_HZ";
        public readonly static string ETH_TX_DESC_MAX = "ETH_TX_DESC_MAX";
        public readonly static string ETH_TXQ_MAXNUM = "ETH_TXQ_MAXNUM";
        public readonly static string ETH_RXQ_MAXNUM = "ETH_RXQ_MAXNUM";
        public readonly static string ETH_RXSTREAMQ_MAXNUM = "ETH_RXSTREAMQ_MAXNUM";
        public readonly static string ETH_MAINFUNCTION_PERIOD = "ETH_MAINFUNCTION_PERIOD";
        public readonly static string ETH_STREAM_FILTERING = "ETH_STREAM_FILTERING";
        /// <summary>
        /// The AVB names for units 0 and 1 are written out in full, with no {0} template like the
        /// TSN ones below, so a further unit number would need its own fields.
        /// </summary>
        public readonly static string ETH_AVB0_DATA_ISR = "ETH_AVB0_DATA_ISR";
        public readonly static string ETH_AVB1_DATA_ISR = "ETH_AVB1_DATA_ISR";
        public readonly static string ETH_AVB0_ERR_ISR = "ETH_AVB0_ERR_ISR";
        public readonly static string ETH_AVB1_ERR_ISR = "ETH_AVB1_ERR_ISR";
        public readonly static string ETH_AVB0_MNG_ISR = "ETH_AVB0_MNG_ISR";
        public readonly static string ETH_AVB1_MNG_ISR = "ETH_AVB1_MNG_ISR";
        public readonly static string ETH_AVB0_MAC_ISR = "ETH_AVB0_MAC_ISR";
        public readonly static string ETH_AVB1_MAC_ISR = "ETH_AVB1_MAC_ISR";
        public readonly static string ETH_AVB0_STA_ISR = "ETH_AVB0_STA_ISR";
        public readonly static string ETH_AVB1_STA_ISR = "ETH_AVB1_STA_ISR";
        /// <summary>
        /// The {0} is a composite-format placeholder: string.Format(PreCompile.ETH_TSNn_DATA0_ISR,
        /// 1) yields ETH_TSN1_DATA0_ISR, the same text as the fixed field below. Used without
        /// formatting, the braces stay in the text, and string.Format with no argument throws
        /// FormatException because index 0 has nothing to refer to.
        /// </summary>
        public readonly static string ETH_TSNn_DATA0_ISR = "ETH_TSN{0}_DATA0_ISR";
        public readonly static string ETH_TSNn_DATA1_ISR = "ETH_TSN{0}_DATA1_ISR";
        public readonly static string ETH_TSNn_DATA2_ISR = "ETH_TSN{0}_DATA2_ISR";
        public readonly static string ETH_TSNn_DATA3_ISR = "ETH_TSN{0}_DATA3_ISR";
        public readonly static string ETH_TSNn_GENERAL_ISR = "ETH_TSN{0}_GENERAL_ISR";
        /// <summary>
        /// Fixed forms of the templates for units 0 and 1; because string equality compares
        /// contents, a name built from the template with 0 or 1 equals the matching field here.
        /// </summary>
        public readonly static string ETH_TSN0_DATA0_ISR = "ETH_TSN0_DATA0_ISR";
        public readonly static string ETH_TSN0_DATA1_ISR = "ETH_TSN0_DATA1_ISR";
        public readonly static string ETH_TSN0_DATA2_ISR = "ETH_TSN0_DATA2_ISR";
        public readonly static string ETH_TSN0_DATA3_ISR = "ETH_TSN0_DATA3_ISR";
        public readonly static string ETH_TSN0_GENERAL_ISR = "ETH_TSN0_GENERAL_ISR";
        public readonly static string ETH_TSN1_DATA0_ISR = "ETH_TSN1_DATA0_ISR";
        public readonly static string ETH_TSN1_DATA1_ISR = "ETH_TSN1_DATA1_ISR";
        public readonly static string ETH_TSN1_DATA2_ISR = "ETH_TSN1_DATA2_ISR";
        public readonly static string ETH_TSN1_DATA3_ISR = "ETH_TSN1_DATA3_ISR";
        public readonly static string ETH_TSN1_GENERAL_ISR = "ETH_TSN1_GENERAL_ISR";
        /// <summary>
        /// The SGMII names exist only in fixed form for units 0 and 1; there is no {0} template for
        /// them.
        /// </summary>
        public readonly static string ETH_TSN0_SGMII_ISR = "ETH_TSN0_SGMII_ISR";
        public readonly static string ETH_TSN1_SGMII_ISR = "ETH_TSN1_SGMII_ISR";
        public readonly static string ETH_GET_COUNTER_VALUES_API = "ETH_GET_COUNTER_VALUES_API";
        public readonly static string ETH_GET_TX_ERROR_COUNTER_VALUES_API = "ETH_GET_TX_ERROR_COUNTER_VALUES_API";
        public readonly static string ETH_GET_RX_STATS_API = "ETH_GET_RX_STATS_API";
        public readonly static string ETH_GET_TX_STATS_API = "ETH_GET_TX_STATS_API";
        public readonly static string ETH_DEINIT_API = "ETH_DEINIT_API";
        public readonly static string ETH_GLOBAL_TIME_SUPPORT = "ETH_GLOBAL_TIME_SUPPORT";
        public readonly static string ETH_QOS_SUPPORT = "ETH_QOS_SUPPORT";
        public readonly static string ETH_ETHSWITCH_MANAGEMENT_SUPPORT = "ETH_ETHSWITCH_MANAGEMENT_SUPPORT";
        public readonly static string ETH_BYPASS_MODE = "ETH_BYPASS_MODE";
        /// <summary>
        /// ETHTSN1 shares its letters with the ETH_TSN1_ prefix of the names above but, lacking the
        /// underscore, is a different string; the same holds for the other three.
        /// </summary>
        public readonly static string ETHAVB0 = "ETHAVB0";
        public readonly static string ETHAVB1 = "ETHAVB1";
        public readonly static string ETHTSN0 = "ETHTSN0";
        public readonly static string ETHTSN1 = "ETHTSN1";
        /// <summary>
        /// The only ETH_E_ text in the static readonly block; the other ETH_E_ names are const
        /// further down, so this one alone cannot serve as a case label.
        /// </summary>
        public readonly static string ETH_E_TIMERINC_FAILED = "ETH_E_TIMERINC_FAILED";
        /// <summary>
        /// Holds the same text as the const EthMap.EthConfigSet, so the two compare equal even
        /// though they are declared in different classes with different modifiers.
        /// </summary>
        public readonly static string EthConfigSet = "EthConfigSet";
        public readonly static string ETH_OS_COUNTER_MAX_VALUE = "ETH_OS_COUNTER_MAX_VALUE";
        public readonly static string ETH_OS_COUNTER_ID = "ETH_OS_COUNTER_ID";
        public readonly static string ETH_HW_COMMON_INIT = "ETH_HW_COMMON_INIT";
        public readonly static string ETH_HW_COMMON_DEINIT = "ETH_HW_COMMON_DEINIT";
        public readonly static string ETH_HW_NOT_LEGACY_MDIO = "ETH_HW_NOT_LEGACY_MDIO";
        public readonly static string ETH_PORT_AVAILABLE_VECTOR = "ETH_PORT_AVAILABLE_VECTOR";
        public readonly static string ETH_MAX_TS_DESCRIPTOR = "ETH_MAX_TS_DESCRIPTOR";

        /// <summary>
        /// From here to the end every field is const, so each value is copied into call sites at
        /// compile time and a dependent assembly keeps the old text until it is rebuilt.
        /// </summary>
        public const string ETH_AR_VERSION = "ETH_AR_VERSION";
        public const string ETH_CFG_AR_RELEASE_MAJOR_VERSION = "ETH_CFG_AR_RELEASE_MAJOR_VERSION";
        public const string ETH_CFG_AR_RELEASE_MINOR_VERSION = "ETH_CFG_AR_RELEASE_MINOR_VERSION";
        public const string ETH_CFG_AR_RELEASE_REVISION_VERSION = "ETH_CFG_AR_RELEASE_REVISION_VERSION";
        public const string ETH_CFG_SW_MAJOR_VERSION = "ETH_CFG_SW_MAJOR_VERSION";
        public const string ETH_CFG_SW_MINOR_VERSION = "ETH_CFG_SW_MINOR_VERSION";
        public const string ETH_AR_RELEASE_MAJOR_VERSION_VALUE = "ETH_AR_RELEASE_MAJOR_VERSION_VALUE";
        public const string ETH_AR_RELEASE_MINOR_VERSION_VALUE = "ETH_AR_RELEASE_MINOR_VERSION_VALUE ";
        public const string ETH_AR_RELEASE_REVISION_VERSION_VALUE = "ETH_AR_RELEASE_REVISION_VERSION_VALUE";
        public const string ETH_SW_MAJOR_VERSION_VALUE = "ETH_SW_MAJOR_VERSION_VALUE";
        public const string ETH_SW_MINOR_VERSION_VALUE = "ETH_SW_MINOR_VERSION_VALUE";
        public const string ETH_SW_PATCH_VERSION_VALUE = "ETH_SW_PATCH_VERSION_VALUE";
        public const string ETH_VENDOR_ID_VALUE = "ETH_VENDOR_ID_VALUE";
        public const string ETH_MODULE_ID_VALUE = "ETH_MODULE_ID_VALUE";
        public const string ETH_MEMMAP_FILE = "ETH_MEMMAP_FILE";
        public const string ETH_INSTANCE_ID_VALUE = "ETH_INSTANCE_ID_VALUE";
        public const string ETH_CTRL_RX_BUF_LEN_BYTE = "ETH_CTRL_RX_BUF_LEN_BYTE";
        public const string ETH_CTRL_TX_BUF_LEN_BYTE = "ETH_CTRL_TX_BUF_LEN_BYTE";
        /// <summary>
        /// ETH_RX_BUF_TOTAL and ETH_CTRL_RX_BUF_TOTAL, and likewise the TX pair, are distinct
        /// strings, so code must name the exact field it wants.
        /// </summary>
        public const string ETH_RX_BUF_TOTAL = "ETH_RX_BUF_TOTAL";
        public const string ETH_CTRL_RX_BUF_TOTAL = "ETH_CTRL_RX_BUF_TOTAL";
        public const string ETH_CTRL_TX_BUF_TOTAL = "ETH_CTRL_TX_BUF_TOTAL";
        public const string ETH_TX_BUF_TOTAL = "ETH_TX_BUF_TOTAL";
        public const string ETH_TS_DESC_TOTAL = "ETH_TS_DESC_TOTAL";
        public const string ETH_MAX_CTRLS_SUPPORTED = "ETH_MAX_CTRLS_SUPPORTED";
        public const string ETH_TOTAL_CONFIG = "ETH_TOTAL_CONFIG";
        public const string ETH_TX_TIMEOUT_COUNT = "ETH_TX_TIMEOUT_COUNT";
        public const string ETH_UPDATE_PHYS_ADDR_FILTER = "ETH_UPDATE_PHYS_ADDR_FILTER";
        public const string ETH_VERSION_INFO_API = "ETH_VERSION_INFO_API";
        /// <summary>
        /// ETH_GET_COUNTER_VALUES differs from the static readonly ETH_GET_COUNTER_VALUES_API
        /// above, as ETH_GET_RX_STATS differs from ETH_GET_RX_STATS_API; each short form is a
        /// prefix of its longer one, so only exact comparison separates them.
        /// </summary>
        public const string ETH_GET_COUNTER_VALUES = "ETH_GET_COUNTER_VALUES";
        public const string ETH_GET_DROP_COUNT_API = "ETH_GET_DROP_COUNT_API";
        public const string ETH_GET_RX_STATS = "ETH_GET_RX_STATS";
        public const string ETH_GET_ETHER_STATS_API = "ETH_GET_ETHER_STATS_API";
        public const string ETH_DEV_ERROR_DETECT = "ETH_DEV_ERROR_DETECT";
        public const string ETH_CTRL_ENABLE_MII = "ETH_CTRL_ENABLE_MII";
        public const string ETH_CTRL_ENABLE_RX_INTERRUPT = "ETH_CTRL_ENABLE_RX_INTERRUPT";
        public const string ETH_CTRL_ENABLE_TX_INTERRUPT = "ETH_CTRL_ENABLE_TX_INTERRUPT";
        public const string ETH_CTRL_ENABLE_RX_POLLING = "ETH_CTRL_ENABLE_RX_POLLING";
        public const string ETH_CTRL_ENABLE_TX_POLLING = "ETH_CTRL_ENABLE_TX_POLLING";
        public const string ETH_CRITICAL_SECTION_PROTECTION = "ETH_CRITICAL_SECTION_PROTECTION";
        public const string ETH_VERSION_CHECK_EXT_MODULES = "ETH_VERSION_CHECK_EXT_MODULES";
        public const string ETH_USING_MACRO = "ETH_USING_MACRO";
        public const string ETH_INTERRUPT_CONSISTENCY_CHECK = "ETH_INTERRUPT_CONSISTENCY_CHECK";
        public const string ETH_ISR_CATEGORY_2 = "ETH_ISR_CATEGORY_2";
        public const string ETH_REGISTER_CHECK_INITTIME = "ETH_REGISTER_CHECK_INITTIME";
        public const string ETH_REGISTER_CHECK_RUNTIME = "ETH_REGISTER_CHECK_RUNTIME";
        /// <summary>
        /// These error texts equal EthMap's ETH_E_ fields of the same names. This class has no
        /// field for ETH_E_ECC_ERROR or ETH_E_LINKVERIFICATION_FAILED, and holds
        /// ETH_E_TIMERINC_FAILED only in the static readonly block above.
        /// </summary>
        public const string ETH_E_ACCESS = "ETH_E_ACCESS";
        public const string ETH_E_RX_FRAMES_LOST = "ETH_E_RX_FRAMES_LOST";
        public const string ETH_E_CRC = "ETH_E_CRC";
        public const string ETH_E_UNDERSIZEFRAME = "ETH_E_UNDERSIZEFRAME";
        public const string ETH_E_OVERSIZEFRAME = "ETH_E_OVERSIZEFRAME";
        public const string ETH_E_ALIGNMENT = "ETH_E_ALIGNMENT";
        public const string ETH_E_SINGLECOLLISION = "ETH_E_SINGLECOLLISION";
        public const string ETH_E_MULTIPLECOLLISION = "ETH_E_MULTIPLECOLLISION";
        public const string ETH_E_LATECOLLISION = "ETH_E_LATECOLLISION";
        public const string ETH_E_INT_INCONSISTENT = "ETH_E_INT_INCONSISTENT";
        public const string ETH_E_REGISTER_CORRUPTION = "ETH_E_REGISTER_CORRUPTION";
        public const string ETH_E_DMA_ERROR = "ETH_E_DMA_ERROR";
        public const string ETH_E_TIMEROFFSET_FAILED = "ETH_E_TIMEROFFSET_FAILED";


    }
}
