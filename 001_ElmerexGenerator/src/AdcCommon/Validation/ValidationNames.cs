/*
 * Gathers the name strings that the Adc validation rules use. AdcDef holds container, parameter
 * and Dem event names, ValidationConstants holds container, parameter and value names, and
 * GeneralParamDef holds general parameter names. Value names sit in nested classes named after
 * their parameter. The containers repeat in AdcDef and ValidationConstants with equal strings, so
 * either class finds the same container.
 */
namespace Elmerex.Generator.AdcCommon.Validation
{
    /// <summary>
    /// Container, parameter and Dem event names read by the validation rules.
    /// </summary>
    public static class AdcDef
    {
        public const string AdcGeneral = "AdcGeneral";
        public const string AdcConfigSet = "AdcConfigSet";
        public const string AdcHwUnit = "AdcHwUnit";
        public const string AdcGroup = "AdcGroup";
        public const string AdcHwScanGroup = "AdcHwScanGroup";
        public const string AdcDemEventParameterRefs = "AdcDemEventParameterRefs";
        public const string AdcEnableDmaTransfer = "AdcEnableDmaTransfer";
        public const string AdcGroupAccessMode = "AdcGroupAccessMode";
        public const string AdcGroupDefinition = "AdcGroupDefinition";
        public const string AdcGroupHwTriggerSource = "AdcGroupHwTriggerSource";
        public const string AdcHwTrigger = "AdcHwTrigger";
        public const string AdcSGDmaChannel = "AdcSGDmaChannel";
        public const string AdcScanGroup = "AdcScanGroup";
        public const string AdcScanGroupId = "AdcScanGroupId";
        /// <summary>
        /// The ADC_E_ members name Dem events, and each of their strings matches its identifier.
        /// </summary>
        public const string ADC_E_ECM_INT_INCONSISTENT = "ADC_E_ECM_INT_INCONSISTENT";
        public const string ADC_E_ID_FAILURE = "ADC_E_ID_FAILURE";
        public const string ADC_E_INT_INCONSISTENT = "ADC_E_INT_INCONSISTENT";
        public const string ADC_E_PARITY_FAILURE = "ADC_E_PARITY_FAILURE";
        public const string ADC_E_TIMEOUT = "ADC_E_TIMEOUT";
    }

    /// <summary>
    /// Container (*ContName), parameter (*Param) and value names read by the validation rules.
    /// </summary>
    public static class ValidationConstants
    {
        /// <summary>
        /// Members ending in ContName drop that suffix in their value. For example,
        /// AdcGeneralContName is "AdcGeneral", the same string as AdcDef.AdcGeneral.
        /// </summary>
        public const string AdcGeneralContName = "AdcGeneral";
        public const string AdcConfigSetContName = "AdcConfigSet";
        public const string AdcHwUnitContName = "AdcHwUnit";
        public const string AdcHwScanGroupContName = "AdcHwScanGroup";
        public const string AdcGroupContName = "AdcGroup";
        public const string AdcChannelContName = "AdcChannel";
        public const string AdcHwUnitId = "AdcHwUnitId";
        public const string AdcGroupDefinition = "AdcGroupDefinition";
        /// <summary>
        /// This member holds the same string as AdcChannelRangeSelectParam, so either one reads the
        /// same parameter.
        /// </summary>
        public const string AdcChannelRangeSelect = "AdcChannelRangeSelect";
        public const string AdcChannelRangeSelectParam = "AdcChannelRangeSelect";
        public const string AdcChannelHighLimitParam = "AdcChannelHighLimit";
        public const string AdcChannelLowLimitParam = "AdcChannelLowLimit";
        public const string AdcChannelIdParam = "AdcChannelId";
        public const string AdcChannelLimitCheckParam = "AdcChannelLimitCheck";
        /// <summary>
        /// The Param suffix keeps this constant apart from the nested class AdcChannelTrackHold,
        /// since C# does not let a field and a nested type share a name in one class. The same
        /// holds for AdcSGProcessingModeParam and AdcGroupReplacementParam.
        /// </summary>
        public const string AdcChannelTrackHoldParam = "AdcChannelTrackHold";
        public const string AdcLimitCheckTableSelectParam = "AdcLimitCheckTableSelect";
        public const string AdcGroupReplacementParam = "AdcGroupReplacement";
        public const string AdcSGProcessingModeParam = "AdcSGProcessingMode";
        public const string AdcScanGroupIdParam = "AdcScanGroupId";
        public const string AdcScanGroupParam = "AdcScanGroup";
        /// <summary>
        /// Mcu and McuPeripheralClock name the Mcu module and a name within it, which lie outside
        /// the Adc configuration.
        /// </summary>
        public const string Mcu = "Mcu";
        public const string McuPeripheralClock = "McuPeripheralClock";
        /// <summary>Key of the HwUnitDiff table: the scan groups of a unit that have track and hold.</summary>
        public const string TRACK_HOLD = "TRACK_HOLD";

        public static class AdcChannelTrackHold
        {
            /// <summary>
            /// This is the same string as AdcParamValueID.ADC_TH_DISABLED and
            /// Constant.ADC_TH_DISABLED.
            /// </summary>
            public const string ADC_TH_DISABLED = "ADC_TH_DISABLED";
        }

        public static class AdcSGProcessingMode
        {
            public const string ADC_INTERRUPT_MODE = "ADC_INTERRUPT_MODE";
        }

        public static class AdcGroupReplacement
        {
            public const string ADC_GROUP_REPL_SUSPEND_RESUME = "ADC_GROUP_REPL_SUSPEND_RESUME";
        }
    }

    /// <summary>
    /// Parameter names of the general containers.
    /// </summary>
    public static class GeneralParamDef
    {
        /// <summary>
        /// These parameter names are grouped under their container. The two members equal
        /// Constant.ADC_ENB_CHK and Constant.ADC_ENB_TRKHLD.
        /// </summary>
        public static class AdcGeneral
        {
            public const string AdcEnableLimitCheck = "AdcEnableLimitCheck";
            public const string AdcEnableTrackHold = "AdcEnableTrackHold";
        }
    }
}
