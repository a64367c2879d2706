namespace Elmerex.Generator.IcuCommon.MapName
{
    /// <summary>
    /// define PDF Design string
    /// </summary>
    public class PDFDesign
    {
        /// <summary>
        /// The Atu5 constant
        /// </summary>
        public static readonly string ATU5 = "ATU5";

        /// <summary>
        /// Enables the level stability check.
        /// </summary>
        public static readonly string IcuEnableNoiseCancellation = "IcuEnableNoiseCancellation";

        /// <summary>
        /// Noise Cancellation Base clock clk_c .
        /// </summary>
        public static readonly string IcuNoiseCancellationClk = "IcuNoiseCancellationClk";

        /// <summary>
        /// Noise Cancellation Mode clk_c .
        /// </summary>
        public static readonly string IcuNoiseCancellationMode = "IcuNoiseCancellationMode";

        /// <summary>
        /// Noise Cancellation Period.
        /// </summary>
        public static readonly string IcuNoiseCancellationPeriod = "IcuNoiseCancellationPeriod";

        /// <summary>
        /// the parameter control from PDF
        /// </summary>
        public static readonly string IcuAtu5ClkBusSelect = "IcuAtu5ClkBusSelect";

        /// <summary>
        /// ATU5 timer base 
        /// </summary>
        public static readonly string IcuAtu5TimerBlockSelect = "IcuAtu5TimerBlockSelect";

        /// <summary>
        /// Wakeup Capability
        /// </summary>
        public static readonly string IcuChannelWakeupInfo = "IcuChannelWakeupInfo";

        /// <summary>
        /// Select the input clock (used ONLY for TAUD and TAUJ, ATU counter clock is non configurable)
        /// </summary>
        public static readonly string IcuChannelClkSrc = "IcuChannelClkSrc";

        /// <summary>
        /// Selection of channel input
        /// </summary>
        public static readonly string IcuChannelInputSelection = "IcuChannelInputSelection";

        /// <summary>
        /// Icu Channel Id
        /// </summary>
        public static readonly string IcuChannelId = "IcuChannelId";

        /// <summary>
        /// PDF design for Maximum Channel
        /// </summary>
        public static readonly string IcuMaxChannel = "IcuMaxChannel";

        /// <summary>
        /// PDF design for Icu Channel
        /// </summary>
        public static readonly string IcuChannel = "IcuChannel";

        /// <summary>
        /// PDF design for IcuGeneral
        /// </summary>
        public static readonly string IcuGeneral = "IcuGeneral";

        /// <summary>
        /// PDF design for IcuOptionalApis
        /// </summary>
        public static readonly string IcuOptionalApis = "IcuOptionalApis";

        /// <summary>
        /// the icu config set
        /// </summary>
        public static readonly string IcuConfigSet = "IcuConfigSet";

        /// <summary>
        /// the icu channel measurement mode property: measurement mode
        /// </summary>
        public static readonly string IcuMeasurementMode = "IcuMeasurementMode";

        /// <summary>
        /// the icu channel Signal Measuremen properties: Signal Measurement
        /// </summary>
        public static readonly string IcuSignalMeasurement = "IcuSignalMeasurement";

        /// <summary>
        /// the icu channel Signal Measuremen properties: Signal Measurement Property
        /// </summary>
        public static readonly string IcuSignalMeasurementProperty = "IcuSignalMeasurementProperty";

        /// <summary>
        /// the icu channel Signal Measuremen properties: TimestampMeasurement
        /// </summary>
        public static readonly string IcuTimestampMeasurement = "IcuTimestampMeasurement";

        /// <summary>
        /// the icu channel Signal Measuremen properties: TimestampMeasurementProperty
        /// </summary>
        public static readonly string IcuTimestampMeasurementProperty = "IcuTimestampMeasurementProperty";

        /// <summary>
        /// the icu channel Signal Measuremen properties: EdgeCounterMeasurement
        /// </summary>
        public static readonly string IcuEdgeCounterMeasurement = "IcuEdgeCounterMeasurement";

        /// <summary>
        /// the icu channel Signal Measuremen properties: TimestampNotification
        /// </summary>
        public static readonly string IcuTimestampNotification = "IcuTimestampNotification";

        /// <summary>
        /// the icu channel Signal Measuremen properties: TimerOverflowNotification
        /// </summary>
        public static readonly string IcuTimerOverflowNotification = "IcuTimerOverflowNotification";
        /// <summary>
        /// the icu measurement mode: "ICU_MODE_SIGNAL_EDGE_DETECT"
        /// </summary>
        public static readonly string IcuModeSignalEdgeDetect = "ICU_MODE_SIGNAL_EDGE_DETECT";

        /// <summary>
        /// the icu measurement mode: "ICU_MODE_TIMESTAMP"
        /// </summary>
        public static readonly string IcuModeTimestamp = "ICU_MODE_TIMESTAMP";

        /// <summary>
        /// the icu measurement mode: "ICU_MODE_EDGE_COUNTER"
        /// </summary>
        public static readonly string IcuModeEdgeCounter = "ICU_MODE_EDGE_COUNTER";

        /// <summary>
        /// the icu measurement mode: "ICU_MODE_SIGNAL_MEASUREMENT"
        /// </summary>
        public static readonly string IcuModeSignalMeasurement = "ICU_MODE_SIGNAL_MEASUREMENT";

        /// <summary>
        /// the icu signal measurement property: "ICU_DUTY_CYCLE"
        /// </summary>
        public static readonly string IcuDutyCycle = "ICU_DUTY_CYCLE";

        /// <summary>
        /// icu notification: the trigger edge
        /// </summary>
        public static readonly string IcuSignalEdgeDetection = "IcuSignalEdgeDetection";

        /// <summary>
        /// icu notification
        /// </summary>
        public static readonly string IcuSignalNotification = "IcuSignalNotification";

        /// <summary>
        /// Icu TA unit use for atu
        /// </summary>
        public static readonly string IcuTaUnit = "IcuTaUnit";

        /// <summary>
        /// Icu unit selection
        /// </summary>
        public static readonly string IcuTaUnitSelection = "IcuTaUnitSelection";

        /// <summary>
        /// The property ISR cagegory
        /// </summary>
        public static readonly string IcuIsrCategory = "IcuIsrCategory";

        /// <summary>
        /// The DEV Error detect
        /// </summary>
        public static readonly string IcuDevErrorDetect = "IcuDevErrorDetect";

        /// <summary>
        /// IcuTimer index : A
        /// </summary>
        public static readonly string IcuIndex = "IcuIndex";

        /// <summary>
        /// the icu timer deviec nam for TAU and ATU
        /// </summary>
        public static readonly string IcuDeviceName = "IcuDeviceName";

        /// <summary>
        /// the icu timer IP
        /// </summary>
        public static readonly string IcuTimerIp = "IcuTimerIP";

        /// <summary>
        /// Icu PeNumber
        /// </summary>
        public static readonly string IcuPeNumber = "IcuPeNumber";

        #region Api
        /// <summary>
        /// API De-init 
        /// </summary>
        public static readonly string IcuDeInitApi = "IcuDeInitApi";

        /// <summary>
        /// API : Get version info
        /// </summary>
        public static readonly string IcuGetVersionInfoApi = "IcuGetVersionInfoApi";

        /// <summary>
        /// API : Set mode
        /// </summary>
        public static readonly string IcuSetModeApi = "IcuSetModeApi";

        /// <summary>
        /// Disable Wake Up
        /// </summary>
        public static readonly string IcuDisableWakeupApi = "IcuDisableWakeupApi";

        /// <summary>
        /// Enable Wake Up
        /// </summary>
        public static readonly string IcuEnableWakeupApi = "IcuEnableWakeupApi";

        /// <summary>
        /// GetInput State Api
        /// </summary>
        public static readonly string IcuGetInputStateApi = "IcuGetInputStateApi";

        /// <summary>
        /// Icu Timestamp access Api
        /// </summary>
        public static readonly string IcuTimestampApi = "IcuTimestampApi";

        /// <summary>
        /// The Count Edge Api.
        /// </summary>
        public static readonly string IcuEdgeCountApi = "IcuEdgeCountApi";

        /// <summary>
        /// the Api Icu get time eslapse
        /// </summary>
        public static readonly string IcuGetTimeElapsedApi = "IcuGetTimeElapsedApi";

        /// <summary>
        /// the Api Icu get duty cycle value
        /// </summary>
        public static readonly string IcuGetDutyCycleValuesApi = "IcuGetDutyCycleValuesApi";

        /// <summary>
        /// The Api Signal Measurement
        /// </summary>
        public static readonly string IcuSignalMeasurementApi = "IcuSignalMeasurementApi";

        /// <summary>
        /// the Api Icu wakeup functionality
        /// </summary>
        public static readonly string IcuWakeupFunctionalityApi = "IcuWakeupFunctionalityApi";

        /// <summary>
        /// the API Icu edge detect
        /// </summary>
        public static readonly string IcuEdgeDetectApi = "IcuEdgeDetectApi";
        #endregion

        #region Icu General
        /// <summary>
        /// Icu Critical Selection
        /// </summary>
        public static readonly string IcuCriticalSectionProtection = "IcuCriticalSectionProtection";

        /// <summary>
        ///  icu notify the wake up
        /// </summary>
        public static readonly string IcuNotifyWakeupInterrupt = "IcuNotifyWakeupInterrupt";

        /// <summary>
        ///  icu version check external module
        /// </summary>
        public static readonly string IcuVersionCheckExternalModules = "IcuVersionCheckExternalModules";

        /// <summary>
        /// Icu clear pending interrupts
        /// </summary>
        public static readonly string IcuClearPendingInterrupts = "IcuClearPendingInterrupts";

        /// <summary>
        /// Icu Already Init DEt Check
        /// </summary>
        public static readonly string IcuAlreadyInitDetCheck = "IcuAlreadyInitDetCheck";

        /// <summary>
        /// Property define for icu busy operate 
        /// </summary>
        public static readonly string IcuBusyOperationDetCheck = "IcuBusyOperationDETCheck";

        /// <summary>
        /// This tag used to generate icu interrupt consistence check
        /// </summary>
        public static readonly string IcuInterruptConsistencyCheck = "IcuInterruptConsistencyCheck";

        /// <summary>
        /// Icu Get Input Level API
        /// </summary>
        public static readonly string IcuGetInputLevelApi = "IcuGetInputLevelApi";

        /// <summary>
        /// Icu Report Wakeup Source
        /// </summary>
        public static readonly string IcuReportWakeupSource = "IcuReportWakeupSource";

        /// <summary>
        /// Icu GetCount value Api
        /// </summary>
        public static readonly string IcuGetCountValueApi = "IcuGetCountValueApi";

        /// <summary>
        ///  Icu Already Enable Disable Detcheck
        /// </summary>
        public static readonly string IcuAlreadyEnableDisableDetCheck = "IcuAlreadyEnableDisableDetCheck";

        /// <summary>
        ///  Used for TAU/ATU (type=hardware), The the input pin for the tamer is enabled automatically.
        /// </summary>
        public static readonly string IcuPortPinUsed = "IcuPortPinUsed";

        /// <summary>
        /// the particular Icu ChannelParam IcuWakeup
        /// </summary>
        public static readonly string IcuWakeup = "IcuWakeup";

        /// <summary>
        /// Wake up capa
        /// </summary>
        public static readonly string IcuWakeupCapability = "IcuWakeupCapability";

        /// <summary>
        /// Icu default start edge
        /// </summary>
        public static readonly string IcuDefaultStartEdge = "IcuDefaultStartEdge";

        /// <summary>
        /// only for generation ecum type we use
        /// </summary>
        public static readonly string IcuDisableEcumWakeupNotification = "IcuDisableEcumWakeupNotification";

        /// <summary>
        /// defien the table for isrs interrupt 
        /// </summary>
        public static readonly string IcuTaud3InterruptNumberSelection = "IcuTaud3InterruptNumberSelection";

        #endregion
    }
}
