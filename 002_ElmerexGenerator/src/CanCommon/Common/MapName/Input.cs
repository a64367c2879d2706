
/*
 * Holds string names and integer limits for the CAN configuration generator, with no logic or
 * state. Input groups names by module (Dem, EcuM, Mcu, Can, Os) plus a translation group, Output
 * splits names into pre-compile, link-time and post-build groups, and Validation holds numeric
 * bounds. Every member is a const or a static readonly field. Code elsewhere reaches a value
 * through its nested path, such as Input.CanMap.CanController, so changing a string here changes
 * it at every use. In most groups each string equals its own identifier, but the LinkTime,
 * PostBuildTime and ISR-category entries do not.
 */
namespace Elmerex.Generator.CanCommon.Common.MapName
{
   /// <summary>
   /// Only nested classes live here, so the outer class is part of each access path and has no
   /// members of its own to set up.
   /// </summary>
   public class Input
    {
        /// <summary>
        /// Like EcuMMap and McuMap below, this group holds one name whose text matches its
        /// identifier exactly. A lookup that uses it is therefore case-sensitive to "Dem".
        /// </summary>
        public class DemMap
        {
            public const string Dem = "Dem";
        }

        public class EcuMMap
        {
            public const string EcuM = "EcuM";
        }

        public class McuMap
        {
            public const string Mcu = "Mcu";
        }

        /// <summary>
        /// Each string here matches its field name character for character. Renaming a field with a
        /// refactoring tool leaves the text unchanged, while editing the text changes the name
        /// matched everywhere the field is used.
        /// </summary>
        public class CanMap
        {
            public const string Can = "Can";
            public const string CanControllerSyncJumpWidth = "CanControllerSyncJumpWidth";
            public const string CanControllerSeg2 = "CanControllerSeg2";
            public const string CanControllerSeg1 = "CanControllerSeg1";
            public const string CanHwFilterCode = "CanHwFilterCode";
            public const string CanTransmitQueueConfiguration = "CanTransmitQueueConfiguration";
            public const string CanTransmitQueueInterruptSrcSel = "CanTransmitQueueInterruptSrcSel";
            public const string CanControllerId = "CanControllerId";
            public const string CanControllerActivation = "CanControllerActivation";
            public const string CanTimeoutDuration = "CanTimeoutDuration";
            /// <summary>
            /// This is static readonly, not const, so it cannot appear in a switch case label, an
            /// attribute argument or a default parameter value. Its value is also read at run time
            /// rather than copied into referencing assemblies at compile time.
            /// </summary>
            public readonly static string CanFDBufferMergeMode = "CanFDBufferMergeMode";
            public const string CanEnableTransmitHistoryInterrupt = "CanEnableTransmitHistoryInterrupt";
            public const string CanTransmitHistoryInterruptSrcSel = "CanTransmitHistoryInterruptSrcSel";
            public const string CanTxRxFIFOBufferDepth = "CanTxRxFIFOBufferDepth";
            public const string CanIcomWakeupCauses = "CanIcomWakeupCauses";
            public const string CanHwFilterDLCCheckValue = "CanHwFilterDLCCheckValue";
            public const string CanMirrorFunctionSupport = "CanMirrorFunctionSupport";
            public const string CanFdPaddingValue = "CanFdPaddingValue";
            public const string CanReceiveFIFOConfiguration = "CanReceiveFIFOConfiguration";
            public const string CanTxRxFIFOPayloadLength = "CanTxRxFIFOPayloadLength";
            public const string CanControllerPplClock = "CanControllerPplClock";
            public const string CanPublicIcomSupport = "CanPublicIcomSupport";
            public const string CanWakeUpFactorClearIsr = "CanWakeUpFactorClearIsr";

            /// <summary>
            /// Container-like names such as CanHardwareObject, CanConfigSet, CanController and
            /// CanGeneral sit in the same flat list as parameter names. A parameter name used under
            /// several containers therefore maps to a single constant here.
            /// </summary>
            public const string CanHardwareObject = "CanHardwareObject";
            public const string CanHardwareObjectUsesPolling = "CanHardwareObjectUsesPolling";
            public const string CanIcomConfig = "CanIcomConfig";
            public const string CanMainFunctionRWPeriodRef = "CanMainFunctionRWPeriodRef";
            public const string CanEnableTransmitQueueInterrupt = "CanEnableTransmitQueueInterrupt";
            public const string CanMainFunctionRWPeriods = "CanMainFunctionRWPeriods";
            public const string CanReceiveFIFOPayloadLength = "CanReceiveFIFOPayloadLength";
            public const string CanVersionInfoApi = "CanVersionInfoApi";
            public const string CanIntervalTimerPrescalerSet = "CanIntervalTimerPrescalerSet";
            public const string CanTxRxFIFOTransmissionInterval = "CanTxRxFIFOTransmissionInterval";
            public const string CanEnableReceiveFIFOInterrupt = "CanEnableReceiveFIFOInterrupt";
            public const string CanTriggerTransmitEnable = "CanTriggerTransmitEnable";
            public const string CanHardwareUnitSelect = "CanHardwareUnitSelect";
            public const string CanOsCounterRef = "CanOsCounterRef";
            public const string CanIcomRxMessage = "CanIcomRxMessage";
            public const string CanControllerDefaultBaudrate = "CanControllerDefaultBaudrate";
            public const string CanTxRxFIFOInterruptSrcSel = "CanTxRxFIFOInterruptSrcSel";
            public const string CanWakeupSupport = "CanWakeupSupport";
            public const string CanTransmitQueueBufferDepth = "CanTransmitQueueBufferDepth";
            public const string CanTransmitQueueSelection = "CanTransmitQueueSelection";
            public const string CanLPduReceiveCalloutFunction = "CanLPduReceiveCalloutFunction";
            public const string CanObjectId = "CanObjectId";
            public const string CanControllerBaudRate = "CanControllerBaudRate";
            public const string CanControllerPplClockImmediateValue = "CanControllerPplClockImmediateValue";
            public const string CanDevErrorDetection = "CanDevErrorDetection";
            public const string CanEnableCanCanFDGateway = "CanEnableCanCanFDGateway";
            public const string CanVersionCheckExternalModules = "CanVersionCheckExternalModules";
            public const string CanEnableTxRxFIFOInterrupt = "CanEnableTxRxFIFOInterrupt";

            public const string CanIdType = "CanIdType";
            public const string CanControllerFdBaudrateConfig = "CanControllerFdBaudrateConfig";

            public const string CanEnableClkImmediateValue = "CanEnableClkImmediateValue";
            public const string CanHwFilterMask = "CanHwFilterMask";
            public const string CanControllerBaudRateConfigID = "CanControllerBaudRateConfigID";
            public const string CanControllerFdBaudRate = "CanControllerFdBaudRate";
            public const string CanConfigSet = "CanConfigSet";
            public const string CanController = "CanController";
            public const string CanHwFilterReceiveIdType = "CanHwFilterReceiveIdType";
            public const string CanRxProcessing = "CanRxProcessing";
            public const string CanWakeupProcessing = "CanWakeupProcessing";
            public const string CanTxRxFIFOConfiguration = "CanTxRxFIFOConfiguration";
            public const string CanFDGatewayForwardingFormat = "CanFDGatewayForwardingFormat";

            public const string CanHandleType = "CanHandleType";
            public const string CanMainFunctionModePeriod = "CanMainFunctionModePeriod";
            public const string CanClockSourceSelect = "CanClockSourceSelect";
            public const string CanReceiveFIFOInterruptRatioSel = "CanReceiveFIFOInterruptRatioSel";

            public const string CanCriticalSectionProtection = "CanCriticalSectionProtection";

            public const string CanControllerRef = "CanControllerRef";
            public const string CanHwFilter = "CanHwFilter";
            public const string CanGatewayRef = "CanGatewayRef";
            public const string CanTxProcessing = "CanTxProcessing";
            public const string CanControllerPclkClockImmediateValue = "CanControllerPclkClockImmediateValue";
            public const string CanControllerTxBitRateSwitch = "CanControllerTxBitRateSwitch";
            public const string CanReceiveFIFOInterruptSrcSel = "CanReceiveFIFOInterruptSrcSel";
            public const string CanGatewaySourceControllerRef = "CanGatewaySourceControllerRef";
            public const string CanGeneral = "CanGeneral";
            public const string CanControllerTrcvDelayCompensationOffset = "CanControllerTrcvDelayCompensationOffset";
            public const string CanTxRxFIFOInterruptRatioSel = "CanTxRxFIFOInterruptRatioSel";
            public const string CanMemoryMode = "CanMemoryMode";
            public const string CanReceiveFIFOBufferDepth = "CanReceiveFIFOBufferDepth";
            public const string CanObjectType = "CanObjectType";
            public const string CanControllerSelection = "CanControllerSelection";
            public const string CanBusoffProcessing = "CanBusoffProcessing";
            public const string CanPayloadOverflowModeSelect = "CanPayloadOverflowModeSelect";
            public const string CanDemEventParameterRefs = "CanDemEventParameterRefs";
            public const string CanGlobalConfiguration = "CanGlobalConfiguration";
            public const string CanHwFilterSourceNode = "CanHwFilterSourceNode";
            public const string CanFDGatewayBRSBit = "CanFDGatewayBRSBit";
            public const string CanMainFunctionPeriod = "CanMainFunctionPeriod";
            public const string CanControllerPclkClock = "CanControllerPclkClock";
            public const string CanControllerBaudrateConfig = "CanControllerBaudrateConfig";
            public const string CanWakeupSourceRef = "CanWakeupSourceRef";
            public const string CanAlreadyInitDetCheck = "CanAlreadyInitDetCheck";
            public const string CanControllerIdOffset = "CanControllerIdOffset";
            public const string CanTransmitPrioritySelect = "CanTransmitPrioritySelect";
            public const string CanSetBaudrateApi = "CanSetBaudrateApi";
            public const string CanEnableDLCCheck = "CanEnableDLCCheck";
            public const string CanWakeupFunctionalityAPI = "CanWakeupFunctionalityAPI";
            public const string CanInterruptConsistencyCheck = "CanInterruptConsistencyCheck";
            public const string CanGatewayCopyObjectRef = "CanGatewayCopyObjectRef";
            public const string CanIsrCategory = "CanIsrCategory";
            /// <summary>
            /// These two CAN_E_ strings have the same text as the like-named constants in
            /// Output.PreCompileTime. They are separate fields, so an edit to one leaves the other
            /// unchanged, and the two would then stop comparing equal.
            /// </summary>
            public const string CAN_E_INT_INCONSISTENT = "CAN_E_INT_INCONSISTENT";
            public const string CAN_E_TIMEOUT_FAILURE = "CAN_E_TIMEOUT_FAILURE";
            public const string CanControllerInterfaceMode = "CanControllerInterfaceMode";
            public const string CanEnableTransmitQueueOverwriteMode = "CanEnableTransmitQueueOverwriteMode";
            public const string CanEnableTxRxFIFOOverwriteMode = "CanEnableTxRxFIFOOverwriteMode";
            public const string CanRxBufferPayloadLength = "CanRxBufferPayloadLength";
            public const string CanControllerMainClockImmediateValue = "CanControllerMainClockImmediateValue";
            public const string CanControllerMainClock = "CanControllerMainClock";
            public const string CanEnableReceiveFIFOFullInterrupt = "CanEnableReceiveFIFOFullInterrupt";
            public const string CanDeviceName = "CanDeviceName";
        }

        /// <summary>
        /// Holds the OS module name and two of its parameter names, each string equal to its
        /// identifier.
        /// </summary>
        public class OsMap
        {
            public const string Os = "Os";
            public const string OsCounterMaxAllowedValue = "OsCounterMaxAllowedValue";
            public const string OsSecondsPerTick = "OsSecondsPerTick";
        }

        /// <summary>
        /// This group mixes static readonly and const fields. Only the const ones can be used in
        /// switch case labels or attribute arguments, so moving a field between the two kinds can
        /// break callers that rely on compile-time constants.
        /// </summary>
        public class TranslationMap
        {
            public readonly static string ELMEREX_XINCANCLOCK = "ELMEREX_XINCANCLOCK";
            /// <summary>
            /// Unlike ELMEREX_XINCANCLOCK above, these three are const. A consuming assembly gets
            /// their text embedded at compile time, so after this file changes, that assembly must
            /// be rebuilt to see the new value.
            /// </summary>
            public const string ELMEREX_CANMCUPCLKCLOCK = "ELMEREX_CANMCUPCLKCLOCK";
            public const string ELMEREX_CANMCUPPLCLOCK = "ELMEREX_CANMCUPPLCLOCK";
            public const string ELMEREX_CANMCURCANCLOCK = "ELMEREX_CANMCURCANCLOCK";
            /// <summary>
            /// This field is static readonly, like ELMEREX_XINCANCLOCK, so it cannot be used where
            /// a compile-time constant is required.
            /// </summary>
            public readonly static string MAXTXRXFIFO = "MAXTXRXFIFO";
            public readonly static string MAXSHAREDBUFFER = "MAXSHAREDBUFFER";

        }

    }

    /// <summary>
    /// Static Output
    /// </summary>
    public class Output
    {
        /// <summary>
        /// Every string in this group equals its field name except CAN_ISR_CATEGORY_2, whose value
        /// contains a format placeholder.
        /// </summary>
        public class PreCompileTime
        {
            public const string CAN_INSTANCE_ID_VALUE = "CAN_INSTANCE_ID_VALUE";
            public const string CAN_CFG_AR_RELEASE_MAJOR_VERSION = "CAN_CFG_AR_RELEASE_MAJOR_VERSION";
            public const string CAN_CFG_AR_RELEASE_MINOR_VERSION = "CAN_CFG_AR_RELEASE_MINOR_VERSION";
            public const string CAN_CFG_AR_RELEASE_REVISION_VERSION = "CAN_CFG_AR_RELEASE_REVISION_VERSION";
            public const string CAN_CFG_SW_MAJOR_VERSION = "CAN_CFG_SW_MAJOR_VERSION";
            public const string CAN_CFG_SW_MINOR_VERSION = "CAN_CFG_SW_MINOR_VERSION";
            public const string CAN_NO_OF_UNITS = "CAN_NO_OF_UNITS";
            public const string CAN_MAX_NUMBER_OF_CONTROLLER = "CAN_MAX_NUMBER_OF_CONTROLLER";
            public const string CAN_OS_COUNTER_ID = "CAN_OS_COUNTER_ID";
            public const string CAN_NO_OF_HOHS = "CAN_NO_OF_HOHS";
            public const string CAN_CONTROLLER_OFFSET = "CAN_CONTROLLER_OFFSET";
            public const string CAN_E_TIMEOUT_FAILURE = "CAN_E_TIMEOUT_FAILURE";
            public const string CAN_E_INT_INCONSISTENT = "CAN_E_INT_INCONSISTENT";
            public const string CAN_SET_BAUDRATE_API = "CAN_SET_BAUDRATE_API";
            public const string CAN_CHANGE_BAUDRATE_API = "CAN_CHANGE_BAUDRATE_API";
            public const string CAN_CHECK_WAKEUP_API = "CAN_CHECK_WAKEUP_API";
            public const string CAN_VERSION_INFO_API = "CAN_VERSION_INFO_API";
            public const string CAN_DEV_ERROR_DETECT = "CAN_DEV_ERROR_DETECT";
            public const string CAN_ALREADY_INIT_DET_CHECK = "CAN_ALREADY_INIT_DET_CHECK";
            public const string CAN_CRITICAL_SECTION_PROTECTION = "CAN_CRITICAL_SECTION_PROTECTION";
            public const string CAN_WAKEUP_SUPPORT = "CAN_WAKEUP_SUPPORT";
            public const string CAN_LPDU_RECEIVE_CALLOUT_FUNCTION = "CAN_LPDU_RECEIVE_CALLOUT_FUNCTION";
            public const string CAN_VERSION_CHECK_EXT_MODULES = "CAN_VERSION_CHECK_EXT_MODULES";
            public const string CAN_WAKEUP_POLLING = "CAN_WAKEUP_POLLING";
            public const string CAN_BUSOFF_POLLING = "CAN_BUSOFF_POLLING";
            public const string CAN_RX_POLLING = "CAN_RX_POLLING";
            public const string CAN_RSCANn_RXFIFO_INTERRUPT = "CAN_RSCANn_RXFIFO_INTERRUPT";
            public const string CAN_TX_POLLING = "CAN_TX_POLLING";
            public const string CAN_RX_BUFFER = "CAN_RX_BUFFER";
            public const string CAN_TX_BUFFER = "CAN_TX_BUFFER";
            public const string CAN_RX_FIFO = "CAN_RX_FIFO";
            public const string CAN_RX_COMFIFO = "CAN_RX_COMFIFO";
            public const string CAN_TX_COMFIFO = "CAN_TX_COMFIFO";
            public const string CAN_GATEWAY_COMFIFO = "CAN_GATEWAY_COMFIFO";
            public const string CAN_TX_QUEUE = "CAN_TX_QUEUE";
            public const string CAN_GATEWAY_QUEUE = "CAN_GATEWAY_QUEUE";
            public const string CAN_RX_OBJECT = "CAN_RX_OBJECT";
            public const string CAN_NUMBER_OF_MAINFUNCTIONS = "CAN_NUMBER_OF_MAINFUNCTIONS";
            public const string CAN_TRIGGER_TRANSMIT_FUNCTION = "CAN_TRIGGER_TRANSMIT_FUNCTION";
            public const string CAN_INTERRUPT_CONSISTENCY_CHECK = "CAN_INTERRUPT_CONSISTENCY_CHECK";
            /// <summary>
            /// The text contains the composite-format item {0}, so it yields a usable name only
            /// after formatting. For example, string.Format(CAN_ISR_CATEGORY_2, 0) gives
            /// "CAN0_ISR_CATEGORY_2". Used unformatted, the literal braces remain in the text.
            /// </summary>
            public const string CAN_ISR_CATEGORY_2 = "CAN{0}_ISR_CATEGORY_2";
            public const string CAN_PRETENDED_NETWORKING = "CAN_PRETENDED_NETWORKING";
            public const string CAN_WAKE_UP_FACTOR_CLEAR_ISR = "CAN_WAKE_UP_FACTOR_CLEAR_ISR";

            /// <summary>
            /// The names ending in _VALUE are distinct from the CAN_CFG_ names above, for example
            /// CAN_AR_RELEASE_MAJOR_VERSION_VALUE versus CAN_CFG_AR_RELEASE_MAJOR_VERSION. Both
            /// kinds exist side by side, so the exact field must be chosen.
            /// </summary>
            public const string CAN_TIMEOUT_COUNT = "CAN_TIMEOUT_COUNT";
            public const string CAN_OS_COUNTER_MAX_VALUE = "CAN_OS_COUNTER_MAX_VALUE";
            public const string CAN_AR_RELEASE_MAJOR_VERSION_VALUE = "CAN_AR_RELEASE_MAJOR_VERSION_VALUE";
            public const string CAN_AR_RELEASE_MINOR_VERSION_VALUE = "CAN_AR_RELEASE_MINOR_VERSION_VALUE";
            public const string CAN_AR_RELEASE_REVISION_VERSION_VALUE = "CAN_AR_RELEASE_REVISION_VERSION_VALUE";
            public const string CAN_SW_MAJOR_VERSION_VALUE = "CAN_SW_MAJOR_VERSION_VALUE";
            public const string CAN_SW_MINOR_VERSION_VALUE = "CAN_SW_MINOR_VERSION_VALUE";
            public const string CAN_SW_PATCH_VERSION_VALUE = "CAN_SW_PATCH_VERSION_VALUE";
            public const string CAN_VENDOR_ID_VALUE = "CAN_VENDOR_ID_VALUE";
            public const string CAN_MODULE_ID_VALUE = "CAN_MODULE_ID_VALUE";
            public const string CAN_RSCAN_CONFIGURED = "CAN_RSCAN_CONFIGURED";
            public const string CAN_RSCANFD_CONFIGURED = "CAN_RSCANFD_CONFIGURED";

        }

        /// <summary>
        /// Here the field names drop the "_C_" that their values contain. For example,
        /// CAN_LCFG_AR_RELEASE_MAJOR_VERSION yields "CAN_LCFG_C_AR_RELEASE_MAJOR_VERSION", so
        /// searching generated text by the field name will not find it.
        /// </summary>
        public class LinkTime
        {
            public const string CAN_LCFG_AR_RELEASE_MAJOR_VERSION = "CAN_LCFG_C_AR_RELEASE_MAJOR_VERSION";
            public const string CAN_LCFG_AR_RELEASE_MINOR_VERSION = "CAN_LCFG_C_AR_RELEASE_MINOR_VERSION";
            public const string CAN_LCFG_AR_RELEASE_REVISION_VERSION = "CAN_LCFG_C_AR_RELEASE_REVISION_VERSION";
            public const string CAN_LCFG_SW_MAJOR_VERSION = "CAN_LCFG_C_SW_MAJOR_VERSION";
            public const string CAN_LCFG_SW_MINOR_VERSION = "CAN_LCFG_C_SW_MINOR_VERSION";
        }

        /// <summary>
        /// This group follows the same pattern as LinkTime. For example, CAN_PBCFG_SW_MINOR_VERSION
        /// holds "CAN_PBCFG_C_SW_MINOR_VERSION", so the emitted name differs from the field name by
        /// the inserted "_C_".
        /// </summary>
        public class PostBuildTime
        {
            public const string CAN_PBCFG_AR_RELEASE_MAJOR_VERSION = "CAN_PBCFG_C_AR_RELEASE_MAJOR_VERSION";
            public const string CAN_PBCFG_AR_RELEASE_MINOR_VERSION = "CAN_PBCFG_C_AR_RELEASE_MINOR_VERSION";
            public const string CAN_PBCFG_AR_RELEASE_REVISION_VERSION = "CAN_PBCFG_C_AR_RELEASE_REVISION_VERSION";
            public const string CAN_PBCFG_SW_MAJOR_VERSION = "CAN_PBCFG_C_SW_MAJOR_VERSION";
            public const string CAN_PBCFG_SW_MINOR_VERSION = "CAN_PBCFG_C_SW_MINOR_VERSION";
        }

    }

    /// <summary>
    /// Static validation variables 
    /// </summary>
    public class Validation
    {
        public const int NominalBitRateMinValue = 8;
        public const int NominalBitRateMaxValue = 385;
        /// <summary>
        /// 1023 equals 2^10 − 1 and 255 equals 2^8 − 1, the largest values of unsigned 10-bit and
        /// 8-bit numbers. A prescaler of 1024 or 256 would exceed the respective limit.
        /// </summary>
        public const int NominalBaudRatePrescalerMaxValue = 1023;
        public const int DataBaudRatePrescalerMaxValue = 255;
        /// <summary>
        /// Both frame formats share a lower bound of zero. Together with the maxima below, they
        /// give inclusive identifier ranges of 0 to 2047 for standard and 0 to 536870911 for
        /// extended.
        /// </summary>
        public const int Can_StandardFrameFormatMinValue = 0;
        public const int Can_ExtendedFrameFormatMinValue = 0;
        /// <summary>
        /// 2047 is 2^11 − 1 (0x7FF), the largest standard 11-bit CAN identifier. 536870911 is 2^29
        /// − 1 (0x1FFFFFFF), the largest extended 29-bit identifier, and it still fits in int.
        /// </summary>
        public const int Can_StandardFrameFormatMaxValue = 2047;
        public const int Can_ExtendedFrameFormatMaxValue = 536870911;
        /// <summary>
        /// In CAN bit timing the synchronization segment is fixed at one time quantum. For example,
        /// with Seg1 of 5 and Seg2 of 2, one bit spans 1 + 5 + 2 = 8 quanta.
        /// </summary>
        public const int SynchronizationSegment = 1;
        /// <summary>
        /// Declared long, so arithmetic that mixes it with int operands is done in 64 bits. For
        /// example, MAXCLKC * 100 gives 8,000,000,000 without overflowing, whereas the same product
        /// in int would exceed int.MaxValue (2,147,483,647).
        /// </summary>
        public const long MAXCLKC = 80000000;
    }
}
