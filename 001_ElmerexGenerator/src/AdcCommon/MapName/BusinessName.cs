/*
 * Holds, as string constants, the container, parameter and value names that the Adc validation
 * rules look up in the configuration, each member spelled the same as its value. Several of these
 * strings also stand in AdcParamNameID, Constant and AdcDef under other member names. A name that
 * changes in the configuration therefore has to change in each of those copies, not only here.
 */
namespace Elmerex.Generator.AdcCommon.MapName.BusinessName
{
    /// <summary>
    /// ECUC container, parameter and value names read by the validation rules; each value is the
    /// name as it stands in the configuration.
    /// </summary>
    public static class param
    {
        /// <summary>
        /// This is the one member written in the upper-case form of a value rather than a container
        /// or parameter name, like ADC_INTERRUPT_MODE of ValidationConstants.AdcSGProcessingMode.
        /// Members run in ordinal, case-sensitive order, and since 'D' sorts before 'd' this member
        /// comes first.
        /// </summary>
        public const string ADC_POLLING_MODE = "ADC_POLLING_MODE";
        public const string AdcAlreadyInitDetCheck = "AdcAlreadyInitDetCheck";
        public const string AdcChannel = "AdcChannel";
        public const string AdcChannelId = "AdcChannelId";
        public const string AdcChannelValueSigned = "AdcChannelValueSigned";
        /// <summary>
        /// AdcGeneral, AdcConfigSet, AdcHwUnit, AdcGroup and AdcChannel are the names of containers
        /// of the AUTOSAR Adc configuration.
        /// </summary>
        public const string AdcConfigSet = "AdcConfigSet";
        public const string AdcCriticalSectionProtection = "AdcCriticalSectionProtection";
        /// <summary>
        /// AdcDeInitApi, AdcDevErrorDetect, AdcVersionInfoApi, AdcReadGroupApi and AdcHwTriggerApi
        /// are switches of the AUTOSAR AdcGeneral container.
        /// </summary>
        public const string AdcDeInitApi = "AdcDeInitApi";
        public const string AdcDevErrorDetect = "AdcDevErrorDetect";
        public const string AdcEcmInterruptConsistencyCheck = "AdcEcmInterruptConsistencyCheck";
        public const string AdcEnableAdTimer = "AdcEnableAdTimer";
        public const string AdcEnableClkImmediateValue = "AdcEnableClkImmediateValue";
        public const string AdcEnableDisableChSupport = "AdcEnableDisableChSupport";
        public const string AdcEnableDma = "AdcEnableDma";
        /// <summary>
        /// The same string is also held as AdcParamNameID.AdcEnableDmaTransfer and
        /// AdcDef.AdcEnableDmaTransfer.
        /// </summary>
        public const string AdcEnableDmaTransfer = "AdcEnableDmaTransfer";
        public const string AdcEnableIdErr = "AdcEnableIdErr";
        public const string AdcEnableLimitCheck = "AdcEnableLimitCheck";
        public const string AdcEnableOverWriteErr = "AdcEnableOverWriteErr";
        public const string AdcEnableParityErr = "AdcEnableParityErr";
        public const string AdcEnablePwmDiag = "AdcEnablePwmDiag";
        public const string AdcEnableQueuing = "AdcEnableQueuing";
        public const string AdcEnableSelfDiag = "AdcEnableSelfDiag";
        public const string AdcEnableStartStopGroupApi = "AdcEnableStartStopGroupApi";
        public const string AdcEnableStreaming = "AdcEnableStreaming";
        /// <summary>
        /// This string is also held as AdcParamNameID.AdcEnableTrackHold, Constant.ADC_ENB_TRKHLD
        /// and GeneralParamDef.AdcGeneral.AdcEnableTrackHold.
        /// </summary>
        public const string AdcEnableTrackHold = "AdcEnableTrackHold";
        public const string AdcEnableTriggerOverlapErr = "AdcEnableTriggerOverlapErr";
        public const string AdcEnableWiringBreakDetection = "AdcEnableWiringBreakDetection";
        public const string AdcFunctionalityMode = "AdcFunctionalityMode";
        public const string AdcGeneral = "AdcGeneral";
        public const string AdcGroup = "AdcGroup";
        public const string AdcGroupAccessMode = "AdcGroupAccessMode";
        public const string AdcGroupConversionMode = "AdcGroupConversionMode";
        /// <summary>
        /// In AUTOSAR this parameter holds a group's references to its channels.
        /// </summary>
        public const string AdcGroupDefinition = "AdcGroupDefinition";
        public const string AdcGroupFirstChannelFixed = "AdcGroupFirstChannelFixed";
        public const string AdcGroupId = "AdcGroupId";
        public const string AdcGroupTriggSrc = "AdcGroupTriggSrc";
        public const string AdcGrpNotifCapability = "AdcGrpNotifCapability";
        public const string AdcHwTrigger = "AdcHwTrigger";
        public const string AdcHwTriggerApi = "AdcHwTriggerApi";
        public const string AdcHwTriggerConfig = "AdcHwTriggerConfig";
        public const string AdcHwUnit = "AdcHwUnit";
        public const string AdcHwUnitId = "AdcHwUnitId";
        public const string AdcHwUnitResolution = "AdcHwUnitResolution";
        public const string AdcHwUnitVirtualChannel = "AdcHwUnitVirtualChannel";
        public const string AdcInterruptConsistencyCheck = "AdcInterruptConsistencyCheck";
        public const string AdcIsrCategory = "AdcIsrCategory";
        public const string AdcMaxChannelResolution = "AdcMaxChannelResolution";
        public const string AdcPeNumber = "AdcPeNumber";
        public const string AdcPriorityImplementation = "AdcPriorityImplementation";
        public const string AdcReadGroupApi = "AdcReadGroupApi";
        public const string AdcResultAlignment = "AdcResultAlignment";
        /// <summary>
        /// Ordinal order puts this member before AdcScanGroup, since 'G' sorts before 'c'. A new
        /// member keeps its place by the same comparison.
        /// </summary>
        public const string AdcSGProcessingMode = "AdcSGProcessingMode";
        public const string AdcScanGroup = "AdcScanGroup";
        public const string AdcScanGroupId = "AdcScanGroupId";
        /// <summary>
        /// Constant.ADC_SELFDG_MD and AdcParamNameID.AdcSelfDiagMode hold this string as well.
        /// </summary>
        public const string AdcSelfDiagMode = "AdcSelfDiagMode";
        public const string AdcSelfDiagPinLevel = "AdcSelfDiagPinLevel";
        public const string AdcSoftwareWaitTimeSelect = "AdcSoftwareWaitTimeSelect";
        public const string AdcStreamingBufferMode = "AdcStreamingBufferMode";
        public const string AdcStreamingNumSamples = "AdcStreamingNumSamples";
        public const string AdcVersionCheckExternalModules = "AdcVersionCheckExternalModules";
        public const string AdcVersionInfoApi = "AdcVersionInfoApi";
    }
}
