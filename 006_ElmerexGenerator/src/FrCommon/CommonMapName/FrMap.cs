/*
 * Holds string names used as keys for configuration containers and parameters, grouped in classes
 * nested under Input, one class per module name (Dem, FrIf, Fr). In most cases a constant's value
 * is the same text as its identifier, so callers can write a member such as FrIfMap.FrIfLPdu
 * instead of a bare literal when looking items up by name. Every member is a const or a static
 * readonly string, and none of the classes has methods, so there is no shared mutable state and no
 * call order to keep. FrX2xUtils still passes several of the same names as literals ("FrIf",
 * "FrIfController", "FrIfFrCtrlRef", "FrIfLPdu", "FrCtrlIdx", "FrPKeySlotId"), so changing a value
 * here does not change those lookups.
 */
namespace Elmerex.Generator.FrCommon.CommonMapName
{

    /// <summary>
    /// Only a grouping scope: it declares no members of its own, so each name is reached through
    /// the nested class, as in Input.FrMap.FrController. The classes are not static, so they can be
    /// instantiated, but an instance carries no data.
    /// </summary>
    public class Input
    {
        /// <summary>
        /// Holds a single name and no parameter names.
        /// </summary>
        public class DemMap
        {
            public const string Dem = "Dem";
        }

        /// <summary>
        /// Names read from the FrIf side of the configuration, such as controllers, L-PDUs, frame
        /// triggerings and cluster timing values. Most members are const, but a few are static
        /// readonly, which changes how they can be used (see below).
        /// </summary>
        public class FrIfMap
        {
            public const string FrIf = "FrIf";
            /// <summary>
            /// Defined in terms of FrIf rather than repeating the literal, so both members hold
            /// "FrIf" and editing FrIf changes ModuleName with it.
            /// </summary>
            public const string ModuleName = FrIf;
            /// <summary>Controller index, read on the Fr controller.</summary>
            public const string FrCtrlIdx = "FrCtrlIdx";
            public const string FrIfGdCasRxLowMax = "FrIfGdCasRxLowMax";
            /// <summary>
            /// FrX2xUtils.CheckSPLMbit counts the children of an FrIf controller that have this
            /// definition name, and uses that count as its loop bound.
            /// </summary>
            public const string FrIfLPdu = "FrIfLPdu";
            public const string FrIfCommunicationAction = "FrIfCommunicationAction";
            public const string FrIfGdNit = "FrIfGdNit";
            public const string FrIfLPduIdx = "FrIfLPduIdx";
            public const string FrIfRxPdu = "FrIfRxPdu";
            /// <summary>
            /// GetFrIfControllerReference reads the reference parameter with this name from each
            /// FrIf controller and compares its value with the FrController's Path to find the
            /// matching FrIf controller.
            /// </summary>
            public const string FrIfFrCtrlRef = "FrIfFrCtrlRef";
            public const string FrIfPayloadPreamble = "FrIfPayloadPreamble";
            public const string FrIfGdWakeupTxActive = "FrIfGdWakeupTxActive";
            public const string FrIfGdSymbolWindow = "FrIfGdSymbolWindow";
            public const string FrIfPdusInFrame = "FrIfPdusInFrame";
            public const string FrIfMacrotick = "FrIfMacrotick";
            /// <summary>
            /// Same text as the definition name GetFrIfControllerReference passes to the
            /// repository, together with "FrIf", when it lists FrIf controllers.
            /// </summary>
            public const string FrIfController = "FrIfController";
            public const string FrIfGdStaticSlot = "FrIfGdStaticSlot";
            public const string FrIfCycleRepetition = "FrIfCycleRepetition";
            public const string FrIfFrameStructureRef = "FrIfFrameStructureRef";
            public const string FrIfGdDynamicSlotIdlePhase = "FrIfGdDynamicSlotIdlePhase";
            public const string FrIfChannel = "FrIfChannel";
            public const string FrIfGdMinislot = "FrIfGdMinislot";
            public const string FrIfGSyncFrameIDCountMax = "FrIfGSyncFrameIDCountMax";
            public const string FrIfBaseCycle = "FrIfBaseCycle";
            public const string FrIfCommunicationOperation = "FrIfCommunicationOperation";
            public const string FrIfGdCycle = "FrIfGdCycle";
            public const string FrIfGdTSSTransmitter = "FrIfGdTSSTransmitter";
            public const string FrIfGNumberOfStaticSlots = "FrIfGNumberOfStaticSlots";
            public const string FrIfGMaxWithoutClockCorrectPassive = "FrIfGMaxWithoutClockCorrectPassive";
            public const string FrIfPduRef = "FrIfPduRef";
            public const string FrIfConfig = "FrIfConfig";
            public const string FrIfGdWakeupRxLow = "FrIfGdWakeupRxLow";
            public const string FrIfGdWakeupRxIdle = "FrIfGdWakeupRxIdle";
            public const string FrIfFrameTriggering = "FrIfFrameTriggering";
            public const string FrIfVBTriggeringRef = "FrIfVBTriggeringRef";
            public const string FrIfGdMacrotick = "FrIfGdMacrotick";
            public const string FrIfGColdStartAttempts = "FrIfGColdStartAttempts";
            public const string FrIfGdWakeupRxWindow = "FrIfGdWakeupRxWindow";
            public const string FrIfGListenNoise = "FrIfGListenNoise";
            public const string FrIfLPduIdxRef = "FrIfLPduIdxRef";
            public const string FrIfGMacroPerCycle = "FrIfGMacroPerCycle";
            public const string FrIfGNetworkManagementVectorLength = "FrIfGNetworkManagementVectorLength";
            public const string FrIfGdWakeupTxIdle = "FrIfGdWakeupTxIdle";
            public const string FrIfCycle = "FrIfCycle";
            public const string FrIfGdActionPointOffset = "FrIfGdActionPointOffset";
            public const string FrIfGMaxWithoutClockCorrectFatal = "FrIfGMaxWithoutClockCorrectFatal";
            public const string FrIfGdMiniSlotActionPointOffset = "FrIfGdMiniSlotActionPointOffset";
            public const string FrIfPdu = "FrIfPdu";
            public const string FrIfAllowDynamicLSduLength = "FrIfAllowDynamicLSduLength";
            public const string FrIfReconfigurable = "FrIfReconfigurable";
            public const string FrIfPduDirection = "FrIfPduDirection";
            public const string FrIfGPayloadLengthStatic = "FrIfGPayloadLengthStatic";
            public const string FrIfTxPdu = "FrIfTxPdu";
            public const string FrIfGdBit = "FrIfGdBit";
            public const string FrIfGNumberOfMinislots = "FrIfGNumberOfMinislots";
            public const string FrIfLSduLength = "FrIfLSduLength";
            public const string FrIfSlotId = "FrIfSlotId";
            public const string FrIfTransmissionMode = "FrIfTransmissionMode";
            public const string FrIfMessageBufferInterrupt = "FrIfMessageBufferInterrupt";
            /// <summary>
            /// The next three are static readonly rather than const, so they are read at run time
            /// and are not compile-time constants. Unlike the const members, they cannot appear in
            /// switch case labels, attribute arguments or other const initializers. Callers in
            /// other assemblies see a changed value without being recompiled, whereas const values
            /// are copied into callers when they are compiled.
            /// </summary>
            public static readonly string FrIfFrameTriggeringDemEventParameterRefs = "FrIfFrameTriggeringDemEventParameterRefs";
            public static readonly string FrIfCtrlIdx = "FrIfCtrlIdx";
            public static readonly string FrIfAlwaysTransmit = "FrIfAlwaysTransmit";
            public const string FrIfFrameTriggeringDemEventParam = "FrIfFrameTriggeringDemEventParam";
            /// <summary>
            /// This is one of the few members whose value differs from its identifier: it holds
            /// "FRIF_E_LPDU_SLOTSTATUS", the same text as the static readonly field below it. Code
            /// that needs that text as a compile-time constant, for example in a case label, has to
            /// use this member.
            /// </summary>
            public const string FrIfDemFTSlotStatusRef = "FRIF_E_LPDU_SLOTSTATUS";
            public static readonly string FRIF_E_LPDU_SLOTSTATUS = "FRIF_E_LPDU_SLOTSTATUS";
        }


        /// <summary>
        /// Names read from the Fr side of the configuration: general switches, controller
        /// parameters, absolute timers, error and status interrupt flags, FIFO filters, transfer
        /// handlers and stop-watch settings. Every member here is const.
        /// </summary>
        public class FrMap
        {
            /// <summary>
            /// Module name for Fr containers, as "FrIf" is for FrIfMap.
            /// </summary>
            public const string Fr = "Fr";
            public const string FrGeneral = "FrGeneral";
            public const string FrCriticalSectionProtection = "FrCriticalSectionProtection";
            public const string FrCtrlTestCount = "FrCtrlTestCount";
            public const string FrDevErrorDetect = "FrDevErrorDetect";
            public const string FrDeviceName = "FrDeviceName";
            public const string FrDisableLPduSupport = "FrDisableLPduSupport";
            public const string FrEnableInputTxHandler = "FrEnableInputTxHandler";
            public const string FrEnableOutputRxFifoHandler = "FrEnableOutputRxFifoHandler";
            public const string FrEnableOutputRxHandler = "FrEnableOutputRxHandler";
            public const string FrEnableUserRequestInputTransfer = "FrEnableUserRequestInputTransfer";
            public const string FrEnableUserRequestOutputTransfer = "FrEnableUserRequestOutputTransfer";
            public const string FrRuntimeErrorDetect = "FrRuntimeErrorDetect";
            public const string FrAllowColdStartEnable = "FrAllowColdStartEnable";
            public const string FrIndex = "FrIndex";
            public const string FrNumCtrlSupported = "FrNumCtrlSupported";
            public const string FrPrepareLPduSupport = "FrPrepareLPduSupport";
            public const string FrReconfigLPduSupport = "FrReconfigLPduSupport";
            public const string FrRxStringentCheck = "FrRxStringentCheck";
            public const string FrRxStringentLengthCheck = "FrRxStringentLengthCheck";
            public const string FrSetCycleCounterFilteringApi = "FrSetCycleCounterFilteringApi";
            public const string FrVersionCheckExternalModules = "FrVersionCheckExternalModules";
            public const string FrVersionInfoApi = "FrVersionInfoApi";
            public const string FrMultipleConfiguration = "FrMultipleConfiguration";
            public const string FrController = "FrController";
            /// <summary>
            /// Same text as FrIfMap.FrCtrlIdx, so either member finds the same parameter.
            /// CheckSPLMbit reads "FrCtrlIdx" from an FrController as a long and appends the number
            /// to the item paths it builds.
            /// </summary>
            public const string FrCtrlIdx = "FrCtrlIdx";
            /// <summary>
            /// Unlike its neighbours, this value comes from Output.PreCompileTime.PREPARE_LPDU.
            /// That member must be a compile-time string constant for this declaration to compile,
            /// and editing it changes this value as well.
            /// </summary>
            public const string PREPARE_LPDU = Output.PreCompileTime.PREPARE_LPDU;
            public const string FrEnableMessageBufferInterrupt = "FrEnableMessageBufferInterrupt";
            public const string FrMaxWaitTime = "FrMaxWaitTime";
            public const string FrPAllowHaltDueToClock = "FrPAllowHaltDueToClock";
            public const string FrPAllowPassiveToActive = "FrPAllowPassiveToActive";
            public const string FrPChannels = "FrPChannels";
            public const string FrPClusterDriftDamping = "FrPClusterDriftDamping";
            public const string FrPdAcceptedStartupRange = "FrPdAcceptedStartupRange";
            public const string FrPDecodingCorrection = "FrPDecodingCorrection";
            public const string FrPDelayCompensationA = "FrPDelayCompensationA";
            public const string FrPDelayCompensationB = "FrPDelayCompensationB";
            public const string FrPdListenTimeout = "FrPdListenTimeout";
            public const string FrPdMicrotick = "FrPdMicrotick";
            public const string FrPExternalSync = "FrPExternalSync";
            public const string FrPFallBackInternal = "FrPFallBackInternal";
            /// <summary>
            /// CheckSPLMbit reads this parameter as a long and turns it into decimal text, for
            /// example 5 becomes "5", before comparing it with slot values from the intermediate
            /// data.
            /// </summary>
            public const string FrPKeySlotId = "FrPKeySlotId";
            public const string FrPKeySlotOnlyEnabled = "FrPKeySlotOnlyEnabled";
            /// <summary>
            /// This parameter and the one after it are both read as bools by CheckSPLMbit, which
            /// only does its slot lookup when both are true.
            /// </summary>
            public const string FrPKeySlotUsedForStartup = "FrPKeySlotUsedForStartup";
            public const string FrPKeySlotUsedForSync = "FrPKeySlotUsedForSync";
            public const string FrPLatestTx = "FrPLatestTx";
            public const string FrPMacroInitialOffsetA = "FrPMacroInitialOffsetA";
            public const string FrPMacroInitialOffsetB = "FrPMacroInitialOffsetB";
            public const string FrPMicroInitialOffsetA = "FrPMicroInitialOffsetA";
            public const string FrPMicroInitialOffsetB = "FrPMicroInitialOffsetB";
            public const string FrPMicroPerCycle = "FrPMicroPerCycle";
            public const string FrPNmVectorEarlyUpdate = "FrPNmVectorEarlyUpdate";
            public const string FrPOffsetCorrectionOut = "FrPOffsetCorrectionOut";
            public const string FrPOffsetCorrectionStart = "FrPOffsetCorrectionStart";
            public const string FrPPayloadLengthDynMax = "FrPPayloadLengthDynMax";
            public const string FrPRateCorrectionOut = "FrPRateCorrectionOut";
            public const string FrPSamplesPerMicrotick = "FrPSamplesPerMicrotick";
            public const string FrPWakeupChannel = "FrPWakeupChannel";
            public const string FrPWakeupPattern = "FrPWakeupPattern";
            public const string FrTransmissionMode = "FrTransmissionMode";
            public const string FrAbsoluteTimer = "FrAbsoluteTimer";
            /// <summary>
            /// Long composite names whose values repeat the identifier exactly, as most entries
            /// here do, so they can be used wherever the full name is needed as text.
            /// </summary>
            public const string Fr_59_ElmerexConf_FrAbsoluteTimer_FrAbsoluteTimer = "Fr_59_ElmerexConf_FrAbsoluteTimer_FrAbsoluteTimer";
            public const string Fr_59_ElmerexConf_FrController_FrController = "Fr_59_ElmerexConf_FrController_FrController";
            public const string FrAbsTimerIdx = "FrAbsTimerIdx";
            public const string FrTimerModeSelect = "FrTimerModeSelect";
            public const string FrTimerSelection = "FrTimerSelection";
            public const string FrControllerDemEventParameterRefs = "FrControllerDemEventParameterRefs";
            /// <summary>
            /// This constant and FR_E_CTRL_TESTRESULT below both hold "FR_E_CTRL_TESTRESULT". Both
            /// are const, so they can be swapped anywhere, including in case labels.
            /// </summary>
            public const string FrECtrlTestresult = "FR_E_CTRL_TESTRESULT";
            public const string FrDemReadTimeoutFailure = "FrDemReadTimeoutFailure";
            public const string FR_E_CTRL_TESTRESULT = "FR_E_CTRL_TESTRESULT";
            public const string FrErrorInterrupts = "FrErrorInterrupts";
            public const string FrAccessError = "FrAccessError";
            public const string FrEnableInterrupt = "FrEnableInterrupt";
            public const string FrInterruptLine = "FrInterruptLine";
            public const string FrCHICommandLocked = "FrCHICommandLocked";
            public const string FrClockCorrectionFailure = "FrClockCorrectionFailure";
            public const string FrCommandNotAccepted = "FrCommandNotAccepted";
            public const string FrEmptyFIFOAccess = "FrEmptyFIFOAccess";
            public const string FrErrorDetectedonChannelA = "FrErrorDetectedonChannelA";
            public const string FrErrorDetectedonChannelB = "FrErrorDetectedonChannelB";
            public const string FrIllegalInputBufferAccess = "FrIllegalInputBufferAccess";
            public const string FrIllegalOutputBufferAccess = "FrIllegalOutputBufferAccess";
            public const string FrLatestTxViolationChannelA = "FrLatestTxViolationChannelA";
            public const string FrLatestTxViolationChannelB = "FrLatestTxViolationChannelB";
            public const string FrMsgHandlerConstraintsFlag = "FrMsgHandlerConstraintsFlag";
            public const string FrPOCErrorMode = "FrPOCErrorMode";
            public const string FrReceiveFIFOOverrun = "FrReceiveFIFOOverrun";
            public const string FrSyncFrameOverflow = "FrSyncFrameOverflow";
            public const string FrSyncFramesBelowMinimum = "FrSyncFramesBelowMinimum";
            public const string FrTxAcrossBoundaryChannelA = "FrTxAcrossBoundaryChannelA";
            public const string FrTxAcrossBoundaryChannelB = "FrTxAcrossBoundaryChannelB";
            public const string FrFifo = "FrFifo";
            public const string FrBaseCycle = "FrBaseCycle";
            public const string FrChannels = "FrChannels";
            public const string FrCycleRepetition = "FrCycleRepetition";
            public const string FrFifoDepth = "FrFifoDepth";
            public const string FrRange = "FrRange";
            public const string FrRangeMax = "FrRangeMax";
            public const string FrRangeMin = "FrRangeMin";
            public const string FrFIFORejectionFilter = "FrFIFORejectionFilter";
            public const string FrFrameIDFilter = "FrFrameIDFilter";
            public const string FrRejectInStaticSegment = "FrRejectInStaticSegment";
            public const string FrRejectNullFrames = "FrRejectNullFrames";
            public const string FrFIFORejectionFilterMask = "FrFIFORejectionFilterMask";
            public const string FrFIFORejectFiltMaskValue = "FrFIFORejectFiltMaskValue";
            public const string FrInputTransferHandler = "FrInputTransferHandler";
            public const string FrInputPointerTableSize = "FrInputPointerTableSize";
            public const string FrInputPtrTableAddress = "FrInputPtrTableAddress";
            public const string FrInterruptControl = "FrInterruptControl";
            public const string FrEnableInterruptLine0 = "FrEnableInterruptLine0";
            public const string FrEnableInterruptLine1 = "FrEnableInterruptLine1";
            public const string FrOperationControlRegister = "FrOperationControlRegister";
            public const string FrEnableIntTimer0 = "FrEnableIntTimer0";
            public const string FrEnableIntTimer2 = "FrEnableIntTimer2";
            /// <summary>
            /// Upper-case literals whose values match their identifiers, unlike the Fr-prefixed
            /// parameter names around them.
            /// </summary>
            public const string TIMER2 = "TIMER2";
            public const string TIMER0 = "TIMER0";
            public const string TIMER = "TIMER";
            public const string FLXA_INT0 = "FLXA_INT0";
            public const string FLXA_INT1 = "FLXA_INT1";
            public const string FrOutputTransferHandler = "FrOutputTransferHandler";
            public const string FrFifoPtrTableAddress = "FrFifoPtrTableAddress";
            public const string FrOutputFifoTableSize = "FrOutputFifoTableSize";
            public const string FrOutputPtrTableAddress = "FrOutputPtrTableAddress";
            public const string FrOutputTableSize = "FrOutputTableSize";
            public const string FrStatusInterrupts = "FrStatusInterrupts";
            public const string FrCollisionAvoidanceSymbol = "FrCollisionAvoidanceSymbol";
            public const string FrCycleStart = "FrCycleStart";
            public const string FrMediaAccessTestSymbolChA = "FrMediaAccessTestSymbolChA";
            public const string FrMediaAccessTestSymbolChB = "FrMediaAccessTestSymbolChB";
            public const string FrMessageBufferStatus = "FrMessageBufferStatus";
            public const string FrNetwManagementVecChange = "FrNetwManagementVecChange";
            public const string FrReceive = "FrReceive";
            public const string FrReceiveFIFOCriticalLevel = "FrReceiveFIFOCriticalLevel";
            public const string FrReceiveFIFONotEmpty = "FrReceiveFIFONotEmpty";
            public const string FrStartofDynamicSegment = "FrStartofDynamicSegment";
            public const string FrStartupCompSuccessfully = "FrStartupCompSuccessfully";
            public const string FrStopWatchEvent = "FrStopWatchEvent";
            public const string FrTransferInpBuffCompleted = "FrTransferInpBuffCompleted";
            public const string FrTransferOutBuffCompleted = "FrTransferOutBuffCompleted";
            public const string FrTransmit = "FrTransmit";
            public const string FrWakeupPatternChannelA = "FrWakeupPatternChannelA";
            public const string FrWakeupPatternChannelB = "FrWakeupPatternChannelB";
            public const string FrWakeupStatus = "FrWakeupStatus";
            public const string FrStopWatchRegister1 = "FrStopWatchRegister1";
            public const string FrEnableExternalStopWatchTrigger = "FrEnableExternalStopWatchTrigger";
            public const string FrEnableExternalTriggerPin = "FrEnableExternalTriggerPin";
            public const string FrEnableInterrupt0Trigger = "FrEnableInterrupt0Trigger";
            public const string FrEnableInterrupt1Trigger = "FrEnableInterrupt1Trigger";
            public const string FrEnableSoftwareStopWatchTrigger = "FrEnableSoftwareStopWatchTrigger";
            public const string FrStopWatchMode = "FrStopWatchMode";
            public const string FrStopWatchTriggerEdge = "FrStopWatchTriggerEdge";
            public const string FrPExternOffsetCorrection = "FrPExternOffsetCorrection";
            public const string FrPExternRateCorrection = "FrPExternRateCorrection";
            public const string FrControllerSelect = "FrControllerSelect";
            /// <summary>
            /// Like the literals above, its value is the same text as its identifier.
            /// </summary>
            public const string FR_FLXA1 = "FR_FLXA1";
        }
    }

}
