namespace Elmerex.Generator.AdcCommon
{
    /// <summary>
    /// Names and values of the Adc module: ECUC parameter names as keys, configuration values to
    /// compare with, and the fixed texts and masks that the intermediate items write.
    /// </summary>
    public class Constant : MCALConfGen.CrossCutting.Util.Constant
    {
        /// <summary>Type of a ParamStruct whose value is written as it stands.</summary>
        public const string DEFINE = "define";
        public const string ADC_TRUE = "ADC_TRUE";
        public const string ADC_FALSE = "ADC_FALSE";
        public const string NULL_PTR = "NULL_PTR";
        public const string STD_ON = "STD_ON";
        public const string DMA = "DMA";
        public const string DMA0 = "DMA0";
        public const string DMA1 = "DMA1";
        public const string STR_X = "X";
        public const string STR_x = "x";
        public const string TSEL = "TSEL";
        public const string LEVEL = "LEVEL";
        /// <summary>Pin-level self-diagnosis enable bit of ucAdcSelfdiagpinlevelMask.</summary>
        public const int VALUE_80 = 0x80;
        /// <summary>Hardware trigger bit (bit 5) of ucTrackHoldControl.</summary>
        public const int TRIGG_SRC_BIT_5 = 0x20;
        /// <summary>Intermediate item of the channel to group table.</summary>
        public const string ADC_GAA_CTOG = "Adc{0}_GaaChannelToGroup";
        /// <summary>Reads the table index (group 1) and the group id (group 2) from an element name
        /// of ADC_GAA_CTOG, written by the AdcGaaChannelToGroupMem_PRE_COMMENT resource.</summary>
        public const string ADC_INDEX_GROUPIDMATCH = @"^Index (\d+): AdcGroupId (\d+)$";
        /// <summary>Group parameter holding the number of channels of the group.</summary>
        public const string NUM_OF_CHANNELS = "NumberOfChannels";

        // ECUC parameter names.
        public const string ADC_ENB_CHK = "AdcEnableLimitCheck";
        public const string ADC_ENB_IDERR = "AdcEnableIdErr";
        public const string ADC_ENB_OVRWERR = "AdcEnableOverWriteErr";
        public const string ADC_ENB_PARITYERR = "AdcEnableParityErr";
        public const string ADC_ENB_STRM = "AdcEnableStreaming";
        public const string ADC_ENB_SELFDG = "AdcEnableSelfDiag";
        public const string ADC_ENB_ADTMR = "AdcEnableAdTimer";
        public const string ADC_ENB_ADTMRTGM = "AdcEnableAdTimerTriggMode";
        public const string ADC_ENB_TRKHLD = "AdcEnableTrackHold";
        public const string ADC_ENB_HW_TRIGG_API = "AdcHwTriggerApi";
        public const string ADC_GROUP_NOTIF_CAPABILITY = "AdcGrpNotifCapability";
        public const string ADC_PRIIMP = "AdcPriorityImplementation";
        public const string ADC_GRPACCESMOD = "AdcGroupAccessMode";
        public const string ADC_BUFMOD = "AdcStreamingBufferMode";
        public const string ADC_GRPTRGSRC = "AdcGroupTriggSrc";
        public const string ADC_MDCONV = "AdcGroupConversionMode";
        public const string ADC_GRPPRI = "AdcGroupPriority";
        public const string ADC_SELFDG_MD = "AdcSelfDiagMode";
        public const string ADC_REPL_MODE = "AdcGroupReplacement";
        public const string ADC_NOTIF = "AdcNotification";
        public const string ADC_PIN_LVL = "AdcSelfDiagPinLevel";
        public const string ADC_PER = "AdcTimerPeriod";
        public const string ADC_PHS_DLA = "AdcTimerPhaseDelay";
        public const string ADC_CH_TRKHLD = "AdcChannelTrackHold";
        public const string ADC_SCANGROUP = "AdcScanGroup";

        // ECUC parameter values.
        public const string ADC_ACCESMOD_STRM = "ADC_ACCESS_MODE_STREAMING";
        public const string ADC_STRM_BUFMOD_LINEAR = "ADC_STREAM_BUFFER_LINEAR";
        public const string ADC_TRGSRC_SW = "ADC_TRIGG_SRC_SW";
        public const string ADC_TRGSRC_HW = "ADC_TRIGG_SRC_HW";
        public const string ADC_CONV_MODE_ONESHOT = "ADC_CONV_MODE_ONESHOT";
        public const string ADC_PRI_HWSW = "ADC_PRIORITY_HW_SW";
        public const string ADC_REPL_ABORT_RESTART = "ADC_GROUP_REPL_ABORT_RESTART";
        public const string ADC_TH_DISABLED = "ADC_TH_DISABLED";
    }
}
