namespace Elmerex.Generator.AdcCommon.Intermediate
{
    /// <summary>
    /// Keys of the AdcInfo parameters: the ECUC parameter names, and Range, which AdcGroup computes.
    /// </summary>
    public static class AdcParamNameID
    {
        public const string AdcChannelLimitCheck = "AdcChannelLimitCheck";
        public const string AdcChannelTrackHold = "AdcChannelTrackHold";
        public const string AdcEnableAdTimer = "AdcEnableAdTimer";
        public const string AdcEnableAdTimerTriggMode = "AdcEnableAdTimerTriggMode";
        public const string AdcEnableChSelfDiag = "AdcEnableChSelfDiag";
        public const string AdcEnableDmaTransfer = "AdcEnableDmaTransfer";
        public const string AdcEnableSelfDiag = "AdcEnableSelfDiag";
        public const string AdcEnableTrackHold = "AdcEnableTrackHold";
        public const string AdcGroupConversionMode = "AdcGroupConversionMode";
        public const string AdcScanGroup = "AdcScanGroup";
        public const string AdcScanGroupId = "AdcScanGroupId";
        public const string AdcSelfDiagMode = "AdcSelfDiagMode";
        public const string AdcStreamingBufferMode = "AdcStreamingBufferMode";
        public const string AdcStreamingNumSamples = "AdcStreamingNumSamples";
        public const string Range = "Range";
    }

    /// <summary>
    /// ECUC parameter values compared with the AdcInfo parameters.
    /// </summary>
    public static class AdcParamValueID
    {
        public const string ADC_RANGE_ALWAYS = "ADC_RANGE_ALWAYS";
        public const string ADC_SELF_DIAG_OFF = "ADC_SELF_DIAG_OFF";
        public const string ADC_SELF_DIAG_PIN_LVL = "ADC_SELF_DIAG_PIN_LVL";
        public const string ADC_STREAM_BUFFER_LINEAR = "ADC_STREAM_BUFFER_LINEAR";
        public const string ADC_TH_DISABLED = "ADC_TH_DISABLED";
    }

    /// <summary>
    /// Keys of the AdcInfo parameters that the intermediate classes compute.
    /// </summary>
    public static class CommonId
    {
        /// <summary>Scan group id to the first virtual channel of that scan group.</summary>
        public const string SUMCHN = "sumchn";
    }

    /// <summary>
    /// Conversion classes (the CNVCLS codes of GetCNVCLSBit): normal conversion (0), track and
    /// hold (1), self-diagnosis of the conversion circuit (3), pin-level self-diagnosis (7) and
    /// wiring-break detection (8 to 13). Only the self-diagnosis of the conversion circuit takes
    /// its GCTRL from the voltage level; every other class converts the physical channel.
    /// </summary>
    public enum Conversionmode
    {
        NONLSYNC_SINGLE_CHL_SINGLE_CONV = 0,
        NONLSYNC_SINGLE_CHL_CONTINU_CONV = 1,
        SELF_CONVERSION_MODE = 3,
        LSYNCSG_ATRG_SINGLE_CHL_SINGLE_CONV_INVALID = 7,
        LSYNCSG_ITRG_SINGLE_CHL_SINGLE_CONV_3 = 13,
    }
}
