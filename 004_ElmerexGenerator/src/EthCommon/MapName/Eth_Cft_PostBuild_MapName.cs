/*
 * Holds the name strings the Ethernet generator works with when producing post-build
 * configuration. PostBuild names version macros, top-level array symbols and structure member
 * identifiers. Table names resource and table keys, several of which have a per-family variant for
 * each family in DeviceName. Register names hardware register blocks, McuMap and OsMap name
 * parameters from other modules, and GenerationMap names storage section keywords. Every class is
 * a flat bag of string fields with no behaviour, so correctness depends on the exact text,
 * including case.
 */
using System;

namespace Elmerex.Generator.EthCommon.MapName
{
    /// <summary>
    /// Fields are a mix of const and static readonly. Const values are copied into callers at
    /// compile time and can appear in switch case labels and attribute arguments, while static
    /// readonly values are read at run time and cannot. Converting a field from one kind to the
    /// other can break callers that rely on either property.
    /// </summary>
    public class PostBuild
    {
        /// <summary>
        /// There are five version macro names: release major, minor and revision, and software
        /// major and minor only.
        /// </summary>
        public const String ETH_PBCFG_C_AR_RELEASE_MAJOR_VERSION = "ETH_PBCFG_C_AR_RELEASE_MAJOR_VERSION";
        public const String ETH_PBCFG_C_AR_RELEASE_MINOR_VERSION = "ETH_PBCFG_C_AR_RELEASE_MINOR_VERSION";
        public const String ETH_PBCFG_C_AR_RELEASE_REVISION_VERSION = "ETH_PBCFG_C_AR_RELEASE_REVISION_VERSION";
        public const String ETH_PBCFG_C_SW_MAJOR_VERSION = "ETH_PBCFG_C_SW_MAJOR_VERSION";
        public const String ETH_PBCFG_C_SW_MINOR_VERSION = "ETH_PBCFG_C_SW_MINOR_VERSION";

        public const String Eth_GaaConfiguration = "Eth_GaaConfiguration";
        /// <summary>
        /// This field is initialised from the const above when the type is set up, so both always
        /// hold "Eth_GaaConfiguration". Changing the const changes this one too.
        /// </summary>
        public static readonly String Eth59GaaConfiguration = Eth_GaaConfiguration;

        /// <summary>
        /// In this block each value is identical to its field name, so the field name shows the
        /// exact emitted text.
        /// </summary>
        public const String ulStartOfDbToc = "ulStartOfDbToc";
        public const String aaEthMACAddr = "aaEthMACAddr";
        public const String pEthConfig = "pEthConfig";
        public const String pHwUnitConfig = "pHwUnitConfig";
        public const String ucEthCtrlMacLayerSpeed = "ucEthCtrlMacLayerSpeed";
        public static readonly String pCtrlConfig = "pCtrlConfig";
        public static readonly String pRegConfig = "pRegConfig";
        public const String ucEthDuplex = "ucEthDuplex";
        public const String blEthInternalLoopBackMode = "blEthInternalLoopBackMode";
        public const String ucEthPhyInterface = "ucEthPhyInterface";
        /// <summary>
        /// From here the field names and values differ. For example, EthGaaCtrlConfig holds
        /// "Eth_GaaCtrlConfiguration". When tracing generated output back to this code, search for
        /// the string value, not for the field name.
        /// </summary>
        public static readonly String EthGaaCtrlConfig = "Eth_GaaCtrlConfiguration";
        public static readonly String EthGaaEthConfig = "Eth_GaaEthConfiguration";
        public static readonly String EthGaaHwUnitConfig = "Eth_GaaHwUnitConfiguration";
        public static readonly String EthGaaTxQueueConfig = "Eth_GaaTxQueueConfig";
        public static readonly String EthGaaRxQueueConfig = "Eth_GaaRxQueueConfig";
        public static readonly String EthGaaCtrlPriorityTable = "Eth_GaaCtrlPriorityTable";
        public static readonly String EthGaaMemPoolBuffer = "Eth_GaaMemPoolBuffer";
        /// <summary>
        /// GenerationMap declares a separate constant with the same name and text. Editing one does
        /// not update the other, so both must be kept identical by hand.
        /// </summary>
        public const String CONFIG_DATA_UNSPECIFIED = "CONFIG_DATA_UNSPECIFIED";
        /// <summary>
        /// There are numbered variants for indices 0 and 1 only. The index is part of the fixed
        /// text, not computed, so a third instance would need a new field.
        /// </summary>
        public static readonly String EthGaaMemPoolBuffer0 = "Eth_GaaMemPoolBuffer_0";
        public static readonly String EthGaaMemPoolBuffer1 = "Eth_GaaMemPoolBuffer_1";
        public const String DBTOC_DATA_UNSPECIFIED = "DBTOC_DATA_UNSPECIFIED";
        public static readonly String EthGaaMemPoolBufferTable = "Eth_GaaMemPoolBufferTable";
        public static readonly String EthGaaTxRamInitState = "Eth_GaaTxRamInitState";
        public static readonly String EthGaaTxBufferMgr = "Eth_GaaTxBufferMgr";
        public static readonly String EthGaaTxBufferMgrTable = "Eth_GaaTxBufferMgrTable";
        /// <summary>
        /// The numbered chain names carry "_0" and "_1" in both field and value. The TxBufferMgr
        /// pair below drops the underscore from the field name, but its values still end in "_0"
        /// and "_1".
        /// </summary>
        public static readonly String EthGaaDescTsChain = "Eth_GaaDescTsChain";
        public static readonly String EthGaaDescTsChain_0 = "Eth_GaaDescTsChain_0";
        public static readonly String EthGaaDescTsChain_1 = "Eth_GaaDescTsChain_1";
        public static readonly String EthGaaTxBufferMgr0 = "Eth_GaaTxBufferMgr_0";
        public static readonly String EthGaaTxBufferMgr1 = "Eth_GaaTxBufferMgr_1";
        /// <summary>
        /// There are sixteen event array names. Each value is "Eth_Gaa" followed by the part of the
        /// field name after "EthGaa", with its case kept. For example, "Singlecollision" keeps the
        /// lowercase c.
        /// </summary>
        public static readonly String EthGaaDemEventAccess = "Eth_GaaDemEventAccess";
        public static readonly String EthGaaDemEventRxFramesLost = "Eth_GaaDemEventRxFramesLost";
        public static readonly String EthGaaDemEventCRC = "Eth_GaaDemEventCRC";
        public static readonly String EthGaaDemEventUnderSizeFrame = "Eth_GaaDemEventUnderSizeFrame";
        public static readonly String EthGaaDemEventOverSizeFrame = "Eth_GaaDemEventOverSizeFrame";
        public static readonly String EthGaaDemEventAlignment = "Eth_GaaDemEventAlignment";
        public static readonly String EthGaaDemEventSinglecollision = "Eth_GaaDemEventSinglecollision";
        public static readonly String EthGaaDemEventMultiplecollision = "Eth_GaaDemEventMultiplecollision";
        public static readonly String EthGaaDemEventLatecollision = "Eth_GaaDemEventLatecollision";
        public static readonly String EthGaaDemEventTimerincFailed = "Eth_GaaDemEventTimerincFailed";
        public static readonly String EthGaaDemEventTimeroffsetFailed = "Eth_GaaDemEventTimeroffsetFailed";
        public static readonly String EthGaaDemEventIntInconsistent = "Eth_GaaDemEventIntInconsistent";
        public static readonly String EthGaaDemEventRegisterCorruption = "Eth_GaaDemEventRegisterCorruption";
        public static readonly String EthGaaDemEventDmaError = "Eth_GaaDemEventDmaError";
        public static readonly String EthGaaDemEventEccError = "Eth_GaaDemEventEccError";
        public static readonly String EthGaaDemEventLinkVerificationFailed = "Eth_GaaDemEventLinkVerificationFailed";
        public static readonly String EthGaaTxBufferTotal = "Eth_GaaTxBufferTotal";
        public static readonly String EthGaaTsDescTotal = "Eth_GaaTsDescTotal";
        public static readonly String EthGaaTsDescOffset = "Eth_GaaTsDescOffset";
        public static readonly String EthGaaRamSize = "Eth_GaaRamSize";
        public static readonly String EthGaaTxAllocCnt = "Eth_GaaTxAllocCnt";
        public static readonly String EthGaaTxBufferRing = "Eth_GaaTxBufferRing";
        /// <summary>
        /// The underscores in these register pointer names cannot be recovered from the field
        /// names. EthGaaETNDESGMIIRegs holds "Eth_GaaETNDE_SGMIIRegs", while EthGaaETNDEICRegs
        /// holds "Eth_GaaETND_EICRegs". Fields that look alike therefore split at different places
        /// in their values.
        /// </summary>
        public static readonly String EthGaaETNBRegs = "Eth_GaaETNBRegs";
        public static readonly String EthGaaETNBEICRegs = "Eth_GaaETNBEICRegs";
        public static readonly String EthGpETNEMFWDRegs = "Eth_GpETNE_MFWDRegs";
        public static readonly String EthGaaETNEETHARegs = "Eth_GaaETNE_ETHARegs";
        public static readonly String EthGaaETNDESGMIIRegs = "Eth_GaaETNDE_SGMIIRegs";
        public static readonly String EthGaaETNDEICRegs = "Eth_GaaETND_EICRegs";
        public static readonly String EthGpETNEEICRegs = "Eth_GpETNE_EICRegs";
        public static readonly String EthGaaDescTsChainTable = "Eth_GaaDescTsChainTable";
        public static readonly String pUnitConfig = "pUnitConfig";
        public static readonly String EthGpETNDGPTMARegs = "Eth_GpETND_GPTMARegs";
        public static readonly String EthGstETNDRegs = "Eth_GstETND_Regs";
        public static readonly String EthGstETNERegs = "Eth_GstETNE_Regs";
        /// <summary>
        /// This is a composite format string with two adjacent placeholders. For example,
        /// String.Format(EthGaaTasCtrlListnm, 0, 1) yields "Eth_GaaTasCtrlList01". The two
        /// arguments are joined with no separator between them.
        /// </summary>
        public static readonly String EthGaaTasCtrlListnm = "Eth_GaaTasCtrlList{0}{1}";
        /// <summary>
        /// From here to the end of the class, each value is identical to its field name.
        /// </summary>
        public static readonly String stQueueConfig = "stQueueConfig";
        public static readonly String stRxConfig = "stRxConfig";
        public static readonly String stCtrlPriority = "stCtrlPriority";
        public static readonly String stTASConfig = "stTASConfig";
        public static readonly String stTimeConfig = "stTimeConfig";
        public static readonly String stCBSConfig = "stCBSConfig";
        public static readonly String stHeader = "stHeader";
        public static readonly String stTimestamp = "stTimestamp";
        public static readonly String enEthSpeed = "enEthSpeed";
        public static readonly String enEthDuplex = "enEthDuplex";
        public static readonly String enInternalLoopBackMode = "enInternalLoopBackMode";
        public static readonly String enEthMagicDection = "enEthMagicDection";
        public static readonly String enEthLinkSignalChange = "enEthLinkSignalChange";
        public static readonly String enEthPHYInterface = "enEthPHYInterface";
        public static readonly String enTxInterruptMode = "enTxInterruptMode";
        public static readonly String enRxInterruptMode = "enRxInterruptMode";
        public static readonly String enTxConfig = "enTxConfig";
        public static readonly String enEcbs = "enEcbs";
        public static readonly String pTxQueueConfig = "pTxQueueConfig";
        public static readonly String pRxQueueConfig = "pRxQueueConfig";
        public static readonly String ucNumberOfTxQueue = "ucNumberOfTxQueue";
        public static readonly String ucNumberOfRxQueue = "ucNumberOfRxQueue";
        public static readonly String ulTxIntConfig = "ulTxIntConfig";
        public static readonly String ulRxIntConfig = "ulRxIntConfig";
        public static readonly String enLbme = "enLbme";
        public static readonly String enCsel = "enCsel";
        public static readonly String enGac = "enGac";
        public static readonly String enEffs = "enEffs";
        public static readonly String enEncf = "enEncf";
        public static readonly String enEsf = "enEsf";
        public static readonly String enEts0 = "enEts0";
        public static readonly String enEts2 = "enEts2";
        public static readonly String ulRfcl = "ulRfcl";
        public static readonly String ulEthPortId = "ulEthPortId";
        public static readonly String ulFwdVectorId = "ulFwdVectorId";
        public static readonly String ulGateLatency = "ulGateLatency";
        public static readonly String ulGateJitter = "ulGateJitter";
        public static readonly String ulBcastThreshold = "ulBcastThreshold";
        public static readonly String ulMcastThreshold = "ulMcastThreshold";
        public static readonly String enBcastStormFilter = "enBcastStormFilter";
        public static readonly String enMcastStormFilter = "enMcastStormFilter";
        public static readonly String enTxFragment = "enTxFragment";
        public static readonly String enBypassMode = "enBypassMode";
        public static readonly String enTasEnable = "enTasEnable";
        public static readonly String ulTxMiniLatency = "ulTxMiniLatency";
        public static readonly String ulTxJitter = "ulTxJitter";
        public static readonly String aaTasAdminTable = "aaTasAdminTable";
        public static readonly String aaNumberOfTasTable = "aaNumberOfTasTable";
        public static readonly String aaEntryNumber = "aaEntryNumber";
        public static readonly String enPSMCaptureTime = "enPSMCaptureTime";
        public static readonly String enPSMHoldTime = "enPSMHoldTime";
        public static readonly String ulPSMClockSelection = "ulPSMClockSelection";
        public static readonly String enSRPTalkerFiltering = "enSRPTalkerFiltering";
        public static readonly String pPriorityTable = "pPriorityTable";
        public static readonly String ucNumberOfPriorities = "ucNumberOfPriorities";
        public static readonly String ucDflTxQueue = "ucDflTxQueue";
        public static readonly string ETH_RX_FIFO_CRIT_LVL = "ETH_RX_FIFO_CRIT_LVL";
        public static readonly String stTxQueueShaper = "stTxQueueShaper";
        public static readonly String enTxQPolicy = "enTxQPolicy";
        /// <summary>
        /// ulCiv here and ulCIV further down are two different strings. Default string equality is
        /// case-sensitive, so they stay apart. A case-insensitive dictionary or comparison would
        /// treat them as one key.
        /// </summary>
        public static readonly String ulCiv = "ulCiv";
        public static readonly String slCdv = "slCdv";
        public static readonly String ucEthTxQueueId = "ucEthTxQueueId";
        public static readonly String usEthTxQueueBufs = "usEthTxQueueBufs";
        public static readonly String ucEthRxQueueId = "ucEthRxQueueId";
        public static readonly String usEthRxQueueBufs = "usEthRxQueueBufs";
        public static readonly String aaEthPatternStream = "aaEthPatternStream";
        public static readonly String ucEthCtrlPriorityValue = "ucEthCtrlPriorityValue";
        public static readonly String ucEthCtrlTxQueueId = "ucEthCtrlTxQueueId";
        public static readonly String ulEthBaseAddress = "ulEthBaseAddress";
        public static readonly String ulEthEicBaseAddress = "ulEthEicBaseAddress";
        public static readonly String ulEthErr = "ulEthErr";
        public static readonly String ulEthMng = "ulEthMng";
        public static readonly String ulEthMac = "ulEthMac";
        public static readonly String ulEthData = "ulEthData";
        public static readonly String enUnitSelection = "enUnitSelection";
        public static readonly String ulEthSgmiiBaseAddress = "ulEthSgmiiBaseAddress";
        public static readonly String ulEthSta = "ulEthSta";
        public static readonly String ulQueueBufs = "ulQueueBufs";
        public static readonly String ulQueueId = "ulQueueId";
        public static readonly String ulFrameType = "ulFrameType";
        public static readonly String ulEFrameDepth = "ulEFrameDepth";
        public static readonly String ulPFrameDepth = "ulPFrameDepth";
        public static readonly String enFrameType = "enFrameType";
        public static readonly String ulMaxFrameSize = "ulMaxFrameSize";
        public static readonly String enCE = "enCE";
        public static readonly String ulCIV = "ulCIV";
        public static readonly String ulCUL = "ulCUL";
        public static readonly String aaMacFilterPattern = "aaMacFilterPattern";
        public static readonly String enGateState = "enGateState";
        public static readonly String ulTimeInterval = "ulTimeInterval";
        public static readonly String ulRes = "ulRes";
        public static readonly String ulDie = "ulDie";
        public static readonly String ulDt = "ulDt";
        public static readonly String ulTimestamp0 = "ulTimestamp0";
        public static readonly String ulTimestamp1 = "ulTimestamp1";
        public static readonly String usTimestamp2 = "usTimestamp2";
        public static readonly String usDummy = "usDummy";
        public static readonly String ulDptr = "ulDptr";
        public static readonly String stMACConfig = "stMACConfig";
        public static readonly String enPauseFrame = "enPauseFrame";
        public static readonly String ulRetransmissionTime = "ulRetransmissionTime";
        public static readonly String ulPauseTime = "ulPauseTime";
        public static readonly String enPauseTimeZero = "enPauseTimeZero";
        public static readonly String ulLVTimer = "ulLVTimer";
        public static readonly String pES = "pES";
        public static readonly String pSGMII = "pSGMII";
        public static readonly String pGPTMA = "pGPTMA";
        public static readonly String pMFWD = "pMFWD";
        public static readonly String pGWCA = "pGWCA";
        public static readonly String pAXIBMI = "pAXIBMI";
        public static readonly String pEA = "pEA";
    }
    /// <summary>
    /// Most of these keys come as a base plus one per-family variant. The variant value is the base
    /// value, then "_", then a family name from DeviceName. For example, "API_STATE" + "_" + "U2x"
    /// gives "API_STATE_U2x".
    /// </summary>
    public class Table
    {
        /// <summary>
        /// The ID_ keys differ from their field names. ID_CONFIG holds "ID_RESOURCE_CONFIG" and
        /// ID_ADDRESS holds "ID_ADDRESS_CONFIG". From API_STATE onward, each value matches its
        /// field name.
        /// </summary>
        public const string ID_CONFIG = "ID_RESOURCE_CONFIG";
        public const string ID_ADDRESS = "ID_ADDRESS_CONFIG";
        public const string ID_UnitIdx = "ID_UnitIdx";
        public const string ID_CONFIG_U2Bx = "ID_RESOURCE_CONFIG_U2Bx";
        public const string ID_CONFIG_U2x = "ID_RESOURCE_CONFIG_U2x";
        public const string ID_CONFIG_E2x = "ID_RESOURCE_CONFIG_E2x";
        public const string API_STATE = "API_STATE";
        public const string API_STATE_U2Bx = "API_STATE_U2Bx";
        public const string API_STATE_U2x = "API_STATE_U2x";
        public const string API_STATE_E2x = "API_STATE_E2x";
        public const string FUNCTION_STATE = "FUNCTION_STATE";
        public const string FUNCTION_STATE_U2x = "FUNCTION_STATE_U2x";
        public const string FUNCTION_STATE_U2Bx = "FUNCTION_STATE_U2Bx";
        public const string FUNCTION_STATE_E2x = "FUNCTION_STATE_E2x";
        public const string ISR_CATEGORY_2 = "ISR_CATEGORY_2";
        public const string PUBLIC_API_MACROS = "PUBLIC_API_MACROS";
        public const string PUBLIC_API_MACROS_E2x = "PUBLIC_API_MACROS_E2x";
        public const string PUBLIC_API_MACROS_U2x = "PUBLIC_API_MACROS_U2x";
        public const string PUBLIC_API_MACROS_U2Bx = "PUBLIC_API_MACROS_U2Bx";
        public const string CHANNEL_HANDLE = "CHANNEL_HANDLE";
        public const string DEM_EVENT = "DEM_EVENT";
        public const string DEM_EVENT_U2x = "DEM_EVENT_U2x";
        public const string DEM_EVENT_U2Bx = "DEM_EVENT_U2Bx";
        public const string DEM_EVENT_E2x = "DEM_EVENT_E2x";
        /// <summary>
        /// From here on, the keys have no per-family variants.
        /// </summary>
        public const string FUNCTION_OS = "FUNCTION_OS";
        public const string CTRL_CONFIG = "CTRL_CONFIG";
        public const string ETH_CONFIGURATION = "ETH_CONFIGURATION";
        public const string CONFIGURATION = "CONFIGURATION";
        public const string CTRL_CONFIGURATION = "CTRL_CONFIGURATION";
        public const string TX_QUEUE_CONFIG = "TX_QUEUE_CONFIG";
        public const string RX_QUEUE_CONFIG = "RX_QUEUE_CONFIG";
        public const string CTRL_PRIORITY_CONFIG = "CTRL_PRIORITY_CONFIG";
        public const string UNIT_CONFIG = "UNIT_CONFIG";
        public const string HW_COMMON = "HW_COMMON";
        public const string HW_NOT_LEGACY_MDIO = "HW_NOT_LEGACY_MDIO";
        public const string PORT_AVAILABLE_VECTOR = "PORT_AVAILABLE_VECTOR";
        public const string MAX_TIME_STAMP_DESCRIPTOR = "MAX_TIME_STAMP_DESCRIPTOR";
        public const string TAS_ENTRY_CONFIG = "TAS_ENTRY_CONFIG";
        public const string TX_BUFFER_MANAGE = "TX_BUFFER_MANAGE";
        public const string MEM_POOL_BUFFER_TABLE = "MEM_POOL_BUFFER_TABLE";
        public const string TX_BUFFER_MANAGE_TABLE = "TX_BUFFER_MANAGE_TABLE";
        /// <summary>
        /// GenerationMap declares a separate constant with this same text. The two are not linked.
        /// </summary>
        public const string VAR_NO_INIT_UNSPECIFIED = "VAR_NO_INIT_UNSPECIFIED";
    }
    /// <summary>
    /// Each value is identical to its field name. Several names form numbered series, such as
    /// RMACS0 to RMACS3 and AXIBMI0 to AXIBMI2. The number is part of the fixed text, so each
    /// instance needs its own constant.
    /// </summary>
    public class Register
    {
        public const string CCC = "CCC";
        public const string ICDATA = "ICDATA";
        public const string ICERR = "ICERR";
        public const string ICMNG = "ICMNG";
        public const string ICMACA = "ICMACA";
        public const string ICSTA = "ICSTA";
        public const string SGOPMC = "SGOPMC";
        public const string STA = "STA";
        public const string EDMR = "EDMR";
        public const string EIC = "EIC";
        public const string TSNES0 = "TSNES0";
        public const string TSNES1 = "TSNES1";
        public const string GPTMA0 = "GPTMA0";
        public const string AXIBMI0 = "AXIBMI0";
        public const string AXIBMI1 = "AXIBMI1";
        public const string RMACS0 = "RMACS0";
        public const string RMACA0 = "RMACA0";
        public const string RMACS1 = "RMACS1";
        public const string RMACA1 = "RMACA1";
        public const string SGMII0 = "SGMII0";
        public const string PWRCTL0 = "PWRCTL0";
        public const string GPTMA1 = "GPTMA1";
        public const string MFWDA0 = "MFWDA0";
        public const string AXIBMI2 = "AXIBMI2";
        public const string GWCAA0 = "GWCAA0";
        public const string ETHAA0 = "ETHAA0";
        public const string ETHAA1 = "ETHAA1";
        public const string RMACS2 = "RMACS2";
        public const string RMACA2 = "RMACA2";
        public const string RMACS3 = "RMACS3";
        public const string RMACA3 = "RMACA3";
        public const string SGMII1 = "SGMII1";
        public const string PWRCTL1 = "PWRCTL1";
    }
    /// <summary>
    /// McuMap and OsMap each hold a short name and one longer name that begins with it. Because
    /// both fields are static readonly, they cannot be used as switch case labels.
    /// </summary>
    public class McuMap
    {
        public static readonly string Mcu = "Mcu";
        public static readonly string McuPeripheralClock = "McuPeripheralClock";
    }
    public class OsMap
    {
        public static readonly string Os = "Os";
        public static readonly string OsCounterMaxAllowedValue = "OsCounterMaxAllowedValue";
    }
    /// <summary>
    /// Each value is identical to its field name. Some keywords have sized or numbered forms, such
    /// as VAR_INIT with _16 and _32, or VAR_PORT_BUFFER with _0 and _1. DBTOC_DATA_UNSPECIFIED,
    /// CONFIG_DATA_UNSPECIFIED and VAR_NO_INIT_UNSPECIFIED repeat constants declared in PostBuild
    /// and Table.
    /// </summary>
    public class GenerationMap
    {
        public const String DBTOC_DATA_UNSPECIFIED = "DBTOC_DATA_UNSPECIFIED";
        public const String CONFIG_DATA_UNSPECIFIED = "CONFIG_DATA_UNSPECIFIED";
        public const String VAR_NO_INIT_UNSPECIFIED = "VAR_NO_INIT_UNSPECIFIED";
        public const String VAR_INIT_UNSPECIFIED = "VAR_INIT_UNSPECIFIED";
        public const String VAR_INIT_PTR = "VAR_INIT_PTR";
        public const String VAR_INIT = "VAR_INIT";
        public const String VAR_INIT_16 = "VAR_INIT_16";
        public const String VAR_INIT_32 = "VAR_INIT_32";
        public const String VAR_NO_INIT_32 = "VAR_NO_INIT_32";
        public const String VAR_NO_INIT_PTR = "VAR_NO_INIT_PTR";
        public const String VAR_PORT_BUFFER = "VAR_PORT_BUFFER";
        public const String VAR_PORT_BUFFER_0 = "VAR_PORT_BUFFER_0";
        public const String VAR_PORT_BUFFER_1 = "VAR_PORT_BUFFER_1";
        public const String CONST_32 = "CONST_32";
        public const String CONST = "CONST";
    }
}
