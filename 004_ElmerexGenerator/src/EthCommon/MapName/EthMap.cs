/*
 * Gathers string names in one class so other code refers to a field rather than retyping the text,
 * and the compiler catches a misspelled field name where a mistyped literal would go unnoticed.
 * Every member is a public string with no behavior. Some are const and the rest static readonly,
 * and that choice decides where a field may be used. Most values spell their own field name, while
 * the error-event fields hold upper-case ETH_E_ texts, several of which appear under two fields.
 */
namespace Elmerex.Generator.EthCommon.MapName
{
    /// <summary>
    /// No member reads or writes instance state, so nothing depends on creating an EthMap; the
    /// fields are reached through the class name, as in EthMap.EthRamSize.
    /// </summary>
    public class EthMap
    {
        /// <summary>
        /// Static readonly fields such as this one are set once during type initialization and read
        /// at run time, so an assembly using them sees a changed value without being rebuilt; they
        /// cannot serve as switch case labels, attribute arguments or default parameter values.
        /// </summary>
        public readonly static string EthQosSupport = "EthQosSupport";
        public readonly static string EthSwitchManagementSupport = "EthSwitchManagementSupport";
        public readonly static string EthRmiiSelection = "EthRmiiSelection";
        public readonly static string EthSgmiiSelection = "EthSgmiiSelection";
        /// <summary>
        /// Being const, this value is copied into each call site at compile time, so a dependent
        /// assembly keeps the old text until it is rebuilt. Its text is the prefix that begins
        /// every value in the class apart from the ETH_E_ ones, and == on strings is ordinal and
        /// case-sensitive, so Eth does not match the ETH of those.
        /// </summary>
        public const string Eth = "Eth";
        public readonly static string EthGetDropCountApi = "EthGetDropCountApi";
        public readonly static string EthCtrlMacLayerSpeed = "EthCtrlMacLayerSpeed";
        public readonly static string EthCtrlMacLayerSubType = "EthCtrlMacLayerSubType";
        public readonly static string EthRamBaseAddress = "EthRamBaseAddress";
        public readonly static string EthRamSize = "EthRamSize";
        public readonly static string EthCtrlMacLayerType = "EthCtrlMacLayerType";
        public readonly static string EthEnableInputClockRefImmediateValue = "EthEnableInputClockRefImmediateValue";
        public readonly static string EthInputClockRefImmediateValue = "EthInputClockRefImmediateValue";
        public readonly static string EthInputClockRef = "EthInputClockRef";
        public readonly static string EthMiiTxClock = "EthMiiTxClock";
        /// <summary>
        /// From here to EthESingleCollision the field names are camel case but the values are upper
        /// case with underscores. Twelve of these texts are held a second time by const fields
        /// further down; for example, EthECrc and ETH_E_CRC both hold ETH_E_CRC and compare equal.
        /// </summary>
        public readonly static string EthEAccess = "ETH_E_ACCESS";
        public readonly static string EthERxFramesLost = "ETH_E_RX_FRAMES_LOST";
        public readonly static string EthECrc = "ETH_E_CRC";
        public readonly static string EthEUnderSizeFrame = "ETH_E_UNDERSIZEFRAME";
        public readonly static string EthEOverSizeFrame = "ETH_E_OVERSIZEFRAME";
        public readonly static string EthEAlignment = "ETH_E_ALIGNMENT";
        public readonly static string EthEMultipleCollision = "ETH_E_MULTIPLECOLLISION";
        public readonly static string EthELateCollision = "ETH_E_LATECOLLISION";
        public readonly static string EthERegisterCorruption = "ETH_E_REGISTER_CORRUPTION";
        public readonly static string EthEDmaError = "ETH_E_DMA_ERROR";
        /// <summary>
        /// ETH_E_ECC_ERROR here, and ETH_E_LINKVERIFICATION_FAILED, ETH_E_TIMEROFFSET_FAILED and
        /// ETH_E_TIMERINC_FAILED just below, exist only in this static readonly form, so unlike the
        /// duplicated error texts they have no const field to use in a case label.
        /// </summary>
        public readonly static string EthEEccError = "ETH_E_ECC_ERROR";
        public readonly static string EthELinkVerificationFailed = "ETH_E_LINKVERIFICATION_FAILED";
        public readonly static string EthETimerOffsetFailed = "ETH_E_TIMEROFFSET_FAILED";
        public readonly static string EthETimerIncFailed = "ETH_E_TIMERINC_FAILED";
        public readonly static string EthEIntInconsistent = "ETH_E_INT_INCONSISTENT";
        public readonly static string EthESingleCollision = "ETH_E_SINGLECOLLISION";
        /// <summary>
        /// Const, like the other Api names further down, and a different string from
        /// EthVersionInfoApiMacro; ordinal comparison treats the two as separate keys even though
        /// one is a prefix of the other.
        /// </summary>
        public const string EthVersionInfoApi = "EthVersionInfoApi";
        public readonly static string EthStreamFiltering = "EthStreamFiltering";
        public readonly static string EthMagicPacketDetect = "EthMagicPacketDetect";
        public readonly static string EthLinkSignalChange = "EthLinkSignalChange";
        /// <summary>
        /// EthTxQuePriority and EthTxQueuePriority, declared further down, differ by two letters
        /// and so never compare equal; the same holds for EthEnableCBS and EthTxQueueEnableCBS, so
        /// code must pick the exact field it means.
        /// </summary>
        public readonly static string EthTxQuePriority = "EthTxQuePriority";
        public readonly static string EthEnableCBS = "EthEnableCBS";
        public readonly static string EthGPTPClock = "EthGPTPClock";
        public readonly static string EthGACSupport = "EthGACSupport";
        public readonly static string EthFaultyFrameStore = "EthFaultyFrameStore";
        public readonly static string EthNwCntrlFiltering = "EthNwCntrlFiltering";
        public readonly static string EthBeTimeStampStore = "EthBeTimeStampStore";
        public readonly static string EthStreamTimeStampStore = "EthStreamTimeStampStore";
        /// <summary>
        /// EthGetCounterValuesApi and the Api names after it are const, while EthGetDropCountApi
        /// near the top is static readonly, so only the const ones can appear in constant
        /// expressions such as case labels.
        /// </summary>
        public const string EthGetCounterValuesApi = "EthGetCounterValuesApi";
        public readonly static string EthSRPTalkerFiltering = "EthSRPTalkerFiltering";
        public const string EthGetTxErrorCounterValuesApi = "EthGetTxErrorCounterValuesApi";
        public const string EthGetRxStatsApi = "EthGetRxStatsApi";
        public const string EthGetTxStatsApi = "EthGetTxStatsApi";
        public const string EthGetEtherStatsApi = "EthGetEtherStatsApi";
        
        public readonly static string EthTxQueueConfig = "EthTxQueueConfig";
        public readonly static string EthRxQueueConfig = "EthRxQueueConfig";
        public readonly static string EthCtrlPriority = "EthCtrlPriority";

        /// <summary>
        /// EthCtrlPriority, EthCtrlPriorityMapping and EthCtrlPriorityValue share the leading text
        /// EthCtrlPriority, so only an exact comparison, not a starts-with test, tells them apart.
        /// </summary>
        public readonly static string EthCtrlPriorityMapping = "EthCtrlPriorityMapping";
                
        public readonly static string EthCtrlTxQueueShaper = "EthCtrlTxQueueShaper";
        public readonly static string EthUnitSelection = "EthUnitSelection";
        public readonly static string EthOsCounterRef = "EthOsCounterRef";
        public readonly static string EthAutosarVersion = "EthAutosarVersion";
        public readonly static string EthNumberOfQciTable = "EthNumberOfQciTable";
        public readonly static string EthNumberOfMacRoutingTable = "EthNumberOfMacRoutingTable";
        public readonly static string EthNumberOfVlanRoutingTable = "EthNumberOfVlanRoutingTable";
        public readonly static string EthPortFwdVector = "EthPortFwdVector";
        public readonly static string EthBypassMode = "EthBypassMode";
        public readonly static string EthPhyConfig = "EthPhyConfig";
        public readonly static string EthMdioCaptureTime = "EthMdioCaptureTime";
        public readonly static string EthMdioHoldTime = "EthMdioHoldTime";
        public readonly static string EthMdcClockSelection = "EthMdcClockSelection";
        public readonly static string EthQciConfig = "EthQciConfig";
        public readonly static string EthQciGateFilterLatency = "EthQciGateFilterLatency";
        public readonly static string EthQciGateFilterJitter = "EthQciGateFilterJitter";
        public readonly static string EthRxCommonConfig = "EthRxCommonConfig";
        public readonly static string EthBroadcastStormFilter = "EthBroadcastStormFilter";
        public readonly static string EthBroadcastStormThreshold = "EthBroadcastStormThreshold";
        public readonly static string EthMulticastStormThreshold = "EthMulticastStormThreshold";
        public readonly static string EthMulticastStormFilter = "EthMulticastStormFilter";
        public readonly static string EthRxMaxFrameSize = "EthRxMaxFrameSize";
        public readonly static string EthPauseFrameReceive = "EthPauseFrameReceive";
        public readonly static string EthTxCommonConfig = "EthTxCommonConfig";
        public readonly static string EthFragmentSize = "EthFragmentSize";
        public readonly static string EthTasCommonConfig = "EthTasCommonConfig";
        public readonly static string EthTasEnable = "EthTasEnable";
        public readonly static string EthTasTransmissionJitter = "EthTasTransmissionJitter";
        public readonly static string EthTasTransmissionMinimumLatency = "EthTasTransmissionMinimumLatency";
        public readonly static string EthTxQueueIdx = "EthTxQueueIdx";
        public readonly static string EthTxQueueBufs = "EthTxQueueBufs";
        public readonly static string EthTxQueueFrameType = "EthTxQueueFrameType";
        public readonly static string EthTxQueueMaxFrameSize = "EthTxQueueMaxFrameSize";
        public readonly static string EthTxQueuePriority = "EthTxQueuePriority";
        public readonly static string EthTxQueueEnableCBS = "EthTxQueueEnableCBS";
        public readonly static string EthTxQueueBwFraction = "EthTxQueueBwFraction";
        public readonly static string EthTasConfig = "EthTasConfig";
        public readonly static string EthTasIdx = "EthTasIdx";
        public readonly static string EthTasGateState = "EthTasGateState";
        public readonly static string EthTasTimeInterval = "EthTasTimeInterval";
        public readonly static string EthTxQueuePolicy = "EthTxQueuePolicy";
        /// <summary>
        /// Not the same key as EthTxQueueBwFraction above; the Ctrl text sets the two strings
        /// apart.
        /// </summary>
        public readonly static string EthCtrlTxQueueBwFraction = "EthCtrlTxQueueBwFraction";
        public readonly static string EthRxQueueIdx = "EthRxQueueIdx";
        public readonly static string EthRxQueueBufs = "EthRxQueueBufs";
        public readonly static string EthMacFilterPattern = "EthMacFilterPattern"; 
        public readonly static string EthPatternStream = "EthPatternStream";
        public readonly static string EthCtrlTxDefaultQueueRef = "EthCtrlTxDefaultQueueRef";
        public readonly static string EthCtrlPriorityValue = "EthCtrlPriorityValue";
        public readonly static string EthCtrlTxQueueRef = "EthCtrlTxQueueRef";
        public readonly static string EthMacConfig = "EthMacConfig";
        public readonly static string EthLinkVerificationTime = "EthLinkVerificationTime";
        public readonly static string EthFlowControlConfig = "EthFlowControlConfig";
        public readonly static string EthPauseFrame = "EthPauseFrame";
        public readonly static string EthPauseFrameRetransmissionTime = "EthPauseFrameRetransmissionTime";
        public readonly static string EthPauseTime = "EthPauseTime";
        /// <summary>
        /// EthPauseTimeZero starts with the full text of EthPauseTime, so the two are separated
        /// only by full-length comparison.
        /// </summary>
        public readonly static string EthPauseTimeZero = "EthPauseTimeZero";

        /// <summary>
        /// Every field from here to the end of the class is const, mixing option names with the
        /// second copies of the ETH_E_ error texts.
        /// </summary>
        public const string EthDeInitApi = "EthDeInitApi";
        public const string EthVersionInfoApiMacro = "EthVersionInfoApiMacro";
        public const string EthMacAddressFilterMask = "EthMacAddressFilterMask";
        public const string EthDeviceName = "EthDeviceName";
        public const string EthDevErrorDetect = "EthDevErrorDetect";
        public const string EthPhyInterface = "EthPhyInterface";
        /// <summary>
        /// EthAddressFilter is a prefix of EthAddressFiltering and EthMacAddressFilter is a prefix
        /// of EthMacAddressFilterMask, so only exact comparison tells these four strings apart.
        /// </summary>
        public const string EthAddressFiltering = "EthAddressFiltering";
        public const string EthRecvBuffer4byteAlign = "EthRecvBuffer4byteAlign";
        public const string EthCriticalSectionProtection = "EthCriticalSectionProtection";
        public const string EthCtrlPhyAddress = "EthCtrlPhyAddress";
        public const string EthCtrlConfig = "EthCtrlConfig"; 
        public const string EthTxRxDescriptorAddress = "EthTxRxDescriptorAddress"; 
        /// <summary>
        /// Holds the same text as the static readonly EthEUnderSizeFrame above; both fields compare
        /// equal by ==, and this const one can also serve as a case label.
        /// </summary>
        public const string ETH_E_UNDERSIZEFRAME = "ETH_E_UNDERSIZEFRAME";
        public const string EthUpdatePhysAddrFilter = "EthUpdatePhysAddrFilter";
        public const string EthCtrlTxBufLenByte = "EthCtrlTxBufLenByte";
        public const string EthDuplexMode = "EthDuplexMode";
        public const string EthCtrlIdx = "EthCtrlIdx"; 
        public const string EthCtrlEnableRxInterrupt = "EthCtrlEnableRxInterrupt";
        public const string EthInternalLoopBack = "EthInternalLoopBack";
        public const string EthCtrlOffloading = "EthCtrlOffloading";
        public const string EthTxBufTotal = "EthTxBufTotal";
        public const string EthCtrlEnableOffloadChecksumIPv4 = "EthCtrlEnableOffloadChecksumIPv4";
        public const string EthAddressFilter = "EthAddressFilter";
        public const string EthCtrlRxBufLenByte = "EthCtrlRxBufLenByte";
        public const string EthRxBufTotal = "EthRxBufTotal";
        public const string ETH_E_CRC = "ETH_E_CRC";
        public const string EthMainFunctionPeriod = "EthMainFunctionPeriod";
        public const string EthCtrlEnableOffloadChecksumTCP = "EthCtrlEnableOffloadChecksumTCP";
        public const string EthCtrlEnableOffloadChecksumUDP = "EthCtrlEnableOffloadChecksumUDP";
        public const string EthRxBufferAddress = "EthRxBufferAddress";
        public const string ETH_E_ACCESS = "ETH_E_ACCESS";
        public const string ETH_E_OVERSIZEFRAME = "ETH_E_OVERSIZEFRAME";
        public const string EthGlobalTimeSupport = "EthGlobalTimeSupport";
        public const string EthTimeOutValue = "EthTimeOutValue";
        public const string EthMacAddressFilter = "EthMacAddressFilter";
        public const string EthCtrlEnableOffloadChecksumICMP = "EthCtrlEnableOffloadChecksumICMP";
        public const string ETH_E_RX_FRAMES_LOST = "ETH_E_RX_FRAMES_LOST";
        public const string ETH_E_MULTIPLECOLLISION = "ETH_E_MULTIPLECOLLISION";
        public const string ETH_E_REGISTER_CORRUPTION = "ETH_E_REGISTER_CORRUPTION";
        public const string ETH_E_DMA_ERROR = "ETH_E_DMA_ERROR";
        public const string ETH_E_INT_INCONSISTENT = "ETH_E_INT_INCONSISTENT";
        public const string EthMaxCtrlsSupported = "EthMaxCtrlsSupported";
        public const string EthIndex = "EthIndex";
        public const string EthInterruptConsistencyCheck = "EthInterruptConsistencyCheck";
        public const string EthIsrCategory = "EthIsrCategory";
        public const string EthRegisterCheckInitTime = "EthRegisterCheckInitTime";
        public const string EthRegisterCheckRunTime = "EthRegisterCheckRunTime";
        public const string EthTimeout = "EthTimeout";
        public const string EthConfigSet = "EthConfigSet";
        public const string EthDemEventParameterRefs = "EthDemEventParameterRefs";
        public const string EthGeneral = "EthGeneral";
        public const string EthTxBufferAddress = "EthTxBufferAddress";
        /// <summary>
        /// C# names are case-sensitive, so this field and EthESingleCollision above, which differ
        /// only in the case of one letter, are two separate members holding the same
        /// ETH_E_SINGLECOLLISION text, one const and one static readonly.
        /// </summary>
        public const string EthESinglecollision = "ETH_E_SINGLECOLLISION";
        public const string EthCtrlEnableMii = "EthCtrlEnableMii";
        public const string ETH_E_ALIGNMENT = "ETH_E_ALIGNMENT";
        public const string EthPromMode = "EthPromMode";
        public const string EthVersionCheckExternalModules = "EthVersionCheckExternalModules";
        public const string ETH_E_LATECOLLISION = "ETH_E_LATECOLLISION";
        public const string EthCtrlEnableTxInterrupt = "EthCtrlEnableTxInterrupt";
    }
}
