/*
 * Groups named string keys by the source they come from: Dem, EcuM, Mcu, Can and Os each get a
 * nested class, and TranslationMap holds three upper-case ELMEREX_ names. Every value is spelled
 * exactly like its identifier, so the identifier shows the exact text a lookup uses. Editing a
 * value changes the text that callers search for, while renaming only the identifier leaves the
 * text alone. The members are C# const, so their values are compiled into any referencing
 * assembly, which must be rebuilt after a value changes. The classes carry no state and no
 * methods, so there is no order of use.
 */
namespace Elmerex.Generator.CanU2x.Common.MapName
{
    /// <summary>
    /// The outer class has no members of its own; it only scopes the nested per-source classes, so
    /// callers write Input.CanMap.CanController and similar.
    /// </summary>
    public class Input
    {
        /// <summary>
        /// Holds a single name, the module name itself; EcuMMap and McuMap below follow the same
        /// one-member pattern.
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
        /// The largest group, listed in no evident order, so related keys such as the CanHwFilter*
        /// names are scattered; search by name rather than by position when adding or changing one.
        /// </summary>
        public class CanMap
        {
            /// <summary>
            /// Top-level module name, the same text as the prefix that almost every other key in
            /// this class begins with.
            /// </summary>
            public const string Can = "Can";
            /// <summary>
            /// Three bit-timing names; each value copies the identifier exactly, including the
            /// casing of Seg1, Seg2 and SyncJumpWidth.
            /// </summary>
            public const string CanControllerSyncJumpWidth = "CanControllerSyncJumpWidth";
            public const string CanControllerSeg2 = "CanControllerSeg2";
            public const string CanControllerSeg1 = "CanControllerSeg1";
            /// <summary>
            /// CanHwFilterCode pairs with CanHwFilterMask, CanHwFilterReceiveIdType,
            /// CanHwFilterSourceNode and CanHwFilterDLCCheckValue further down; all share the
            /// CanHwFilter prefix, so a prefix match on it hits all of them, while CanHwFilter
            /// alone is a separate key.
            /// </summary>
            public const string CanHwFilterCode = "CanHwFilterCode";
            public const string CanTransmitQueueConfiguration = "CanTransmitQueueConfiguration";
            public const string CanTransmitQueueInterruptSrcSel = "CanTransmitQueueInterruptSrcSel";
            public const string CanControllerId = "CanControllerId";
            public const string CanControllerActivation = "CanControllerActivation";
            public const string CanTimeoutDuration = "CanTimeoutDuration";
            public const string CanEnableTransmitHistoryInterrupt = "CanEnableTransmitHistoryInterrupt";
            public const string CanTransmitHistoryInterruptSrcSel = "CanTransmitHistoryInterruptSrcSel";
            public const string CanTxRxFIFOBufferDepth = "CanTxRxFIFOBufferDepth";
            public const string CanIcomWakeupCauses = "CanIcomWakeupCauses";
            public const string CanHwFilterDLCCheckValue = "CanHwFilterDLCCheckValue";
            public const string CanMirrorFunctionSupport = "CanMirrorFunctionSupport";
            public const string CanFdPaddingValue = "CanFdPaddingValue";
            public const string CanReceiveFIFOConfiguration = "CanReceiveFIFOConfiguration";
            public const string CanTxRxFIFOPayloadLength = "CanTxRxFIFOPayloadLength";
            /// <summary>
            /// CanControllerPplClock, CanControllerPclkClock and CanControllerMainClock each have
            /// an ...ImmediateValue counterpart; the names differ by only a few letters, so pick
            /// the exact constant rather than retyping the text.
            /// </summary>
            public const string CanControllerPplClock = "CanControllerPplClock";
            public const string CanPublicIcomSupport = "CanPublicIcomSupport";
            public const string CanWakeUpFactorClearIsr = "CanWakeUpFactorClearIsr";
            /// <summary>
            /// CanHardwareObject is a prefix of CanHardwareObjectUsesPolling, so a StartsWith test
            /// on the first also matches the second; exact equality keeps them apart.
            /// </summary>
            public const string CanHardwareObject = "CanHardwareObject";
            public const string CanHardwareObjectUsesPolling = "CanHardwareObjectUsesPolling";
            public const string CanIcomConfig = "CanIcomConfig";
            /// <summary>
            /// CanMainFunctionRWPeriodRef and CanMainFunctionRWPeriods (65) share a stem but are
            /// distinct keys, as are CanMainFunctionModePeriod and CanMainFunctionPeriod.
            /// </summary>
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
            /// <summary>
            /// Casing varies among these keys: this one and CanControllerFdBaudrateConfig write
            /// "Baudrate", whereas CanControllerBaudRate and CanControllerFdBaudRate write
            /// "BaudRate". Values keep each form exactly, so normalising the case would change the
            /// text matched.
            /// </summary>
            public const string CanControllerDefaultBaudrate = "CanControllerDefaultBaudrate";
            public const string CanTxRxFIFOInterruptSrcSel = "CanTxRxFIFOInterruptSrcSel";
            public const string CanWakeupSupport = "CanWakeupSupport";
            public const string CanTransmitQueueBufferDepth = "CanTransmitQueueBufferDepth";
            public const string CanTransmitQueueSelection = "CanTransmitQueueSelection";
            public const string CanLPduReceiveCalloutFunction = "CanLPduReceiveCalloutFunction";
            public const string CanObjectId = "CanObjectId";
            public const string CanControllerBaudRate = "CanControllerBaudRate";
            public const string CanControllerPplClockImmediateValue = "CanControllerPplClockImmediateValue";
            public const string CanDevErrorDetect = "CanDevErrorDetect";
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
            /// <summary>
            /// CanDemEventParameterRefs appears alongside the two upper snake-case names
            /// CAN_E_INT_INCONSISTENT and CAN_E_TIMEOUT_FAILURE, whose values keep their
            /// underscores and capitals.
            /// </summary>
            public const string CanDemEventParameterRefs = "CanDemEventParameterRefs";
            public const string CanGlobalConfiguration = "CanGlobalConfiguration";
            public const string CanHwFilterSourceNode = "CanHwFilterSourceNode";
            public const string CanFDGatewayBRSBit = "CanFDGatewayBRSBit";
            public const string CanMainFunctionPeriod = "CanMainFunctionPeriod";
            public const string CanControllerPclkClock = "CanControllerPclkClock";
            public const string CanControllerBaudrateConfig = "CanControllerBaudrateConfig";
            public const string CanWakeupSourceRef = "CanWakeupSourceRef";
            public const string CanAlreadyInitDetCheck = "CanAlreadyInitDetCheck";
            public const string CanTransmitPrioritySelect = "CanTransmitPrioritySelect";
            public const string CanSetBaudrateApi = "CanSetBaudrateApi";
            public const string CanEnableDLCCheck = "CanEnableDLCCheck";
            public const string CanWakeupFunctionalityAPI = "CanWakeupFunctionalityAPI";
            public const string CanInterruptConsistencyCheck = "CanInterruptConsistencyCheck";
            public const string CanGatewayCopyObjectRef = "CanGatewayCopyObjectRef";
            public const string CanIsrCategory = "CanIsrCategory";
            /// <summary>
            /// These two names break the camel-case pattern of the rest of this class; their values
            /// are the upper snake-case text exactly as written.
            /// </summary>
            public const string CAN_E_INT_INCONSISTENT = "CAN_E_INT_INCONSISTENT";
            public const string CAN_E_TIMEOUT_FAILURE = "CAN_E_TIMEOUT_FAILURE";
            public const string CanControllerInterfaceMode = "CanControllerInterfaceMode";
            public const string CanEnableTransmitQueueOverwriteMode = "CanEnableTransmitQueueOverwriteMode";
            public const string CanEnableTxRxFIFOOverwriteMode = "CanEnableTxRxFIFOOverwriteMode";
            public const string CanRxBufferPayloadLength = "CanRxBufferPayloadLength";
            public const string CanControllerMainClockImmediateValue = "CanControllerMainClockImmediateValue";
            public const string CanControllerMainClock = "CanControllerMainClock";
        }

        /// <summary>
        /// Os names: the module name and two counter-related keys, each value equal to its
        /// identifier.
        /// </summary>
        public class OsMap
        {
            public const string Os = "Os";
            public const string OsCounterMaxAllowedValue = "OsCounterMaxAllowedValue";
            public const string OsSecondsPerTick = "OsSecondsPerTick";
        }

        /// <summary>
        /// Three upper-case names that start with ELMEREX_, a prefix no other key in this file
        /// uses.
        /// </summary>
        public class TranslationMap
        {
            /// <summary>
            /// The three values differ only in the middle segment (PCLK, PPL, RCAN); each is a
            /// complete literal, not a template with a placeholder.
            /// </summary>
            public const string ELMEREX_CANMCUPCLKCLOCK = "ELMEREX_CANMCUPCLKCLOCK";
            public const string ELMEREX_CANMCUPPLCLOCK = "ELMEREX_CANMCUPPLCLOCK";
            public const string ELMEREX_CANMCURCANCLOCK = "ELMEREX_CANMCURCANCLOCK";
        }
    }
}
