
/*
 * Supplies fixed names and numbers for the generator. Three nested classes under Input group
 * string keys for Dem, Adc and Mcu configuration items. They also hold option values, register and
 * interrupt identifiers, C text fragments, and small integer counts, indexes and offsets. There
 * are no methods and no state, and every member is a const: other code reads them through the type
 * path, such as MapName.Input.AdcMap.AdcGroup, and the compiler copies each value into that code.
 * Most strings repeat their identifier letter for letter, but a few differ in spelling or hold
 * format placeholders, so matching always relies on the value, not the identifier.
 */
namespace Elmerex.Generator.AdcCommon
{
    namespace MapName
    {
        /// <summary>
        /// Contains 
        /// - map names for values configured in DemAll.arxml, which is requested in input xml files of ADC 
        /// - Constant used in ADC Module
        /// </summary>
        public class Input
        {
            /// <summary>
            /// Keys for Dem configuration items, each value repeating its identifier exactly.
            /// Renaming an identifier with a refactoring tool leaves the key text unchanged, while
            /// editing a literal changes which configuration entry matches. Because every member is
            /// const, an edited value reaches other assemblies only after they are rebuilt.
            /// </summary>
            public class DemMap
            {
                /// <summary>
                /// Dem sits in the same flat list as the parameter names below. The class records
                /// no nesting between keys, and declaration order has no effect on any value.
                /// </summary>
                public const string Dem = "Dem";
                public const string DemTaskTime = "DemTaskTime";
                public const string DemEventDisplacementSupport = "DemEventDisplacementSupport";
                public const string DemTypeOfDTCSupported = "DemTypeOfDTCSupported";
                public const string DemDTCClassRef = "DemDTCClassRef";
                public const string DemDTCSuppressionSupport = "DemDTCSuppressionSupport";
                public const string DemEventKind = "DemEventKind";
                public const string DemFreezeFrameCapture = "DemFreezeFrameCapture";
                /// <summary>
                /// DemConfigSet and the Adc-side AdcConfigSet are different strings. A lookup
                /// written with one never finds an item stored under the other, because string
                /// equality with == in C# is ordinal and case-sensitive.
                /// </summary>
                public const string DemConfigSet = "DemConfigSet";
                public const string DemTriggerFiMReports = "DemTriggerFiMReports";
                public const string DemStorageConditionSupport = "DemStorageConditionSupport";
                public const string DemDebounceTimeBasedSupport = "DemDebounceTimeBasedSupport";
                public const string DemDevErrorDetect = "DemDevErrorDetect";
                public const string DemTypeOfFreezeFrameRecordNumeration = "DemTypeOfFreezeFrameRecordNumeration";
                public const string DemHeaderFileInclusion = "DemHeaderFileInclusion";
                public const string DemMaxNumberEventEntryPrimary = "DemMaxNumberEventEntryPrimary";
                public const string DemMaxNumberEventEntryPermanent = "DemMaxNumberEventEntryPermanent";
                public const string DemTriggerDcmReports = "DemTriggerDcmReports";
                public const string DemExtendedDataClassRef = "DemExtendedDataClassRef";
                public const string DemBswErrorBufferSize = "DemBswErrorBufferSize";
                public const string DemPTOSupport = "DemPTOSupport";
                public const string DemDtcStatusAvailabilityMask = "DemDtcStatusAvailabilityMask";
                public const string DemOperationCycleStatusStorage = "DemOperationCycleStatusStorage";
                public const string DemMILIndicatorRef = "DemMILIndicatorRef";
                public const string DemEnableConditionSupport = "DemEnableConditionSupport";
                /// <summary>
                /// DemEventId and DemEventKind differ only in their last word. A typo in a caller's
                /// own literal is not caught here, whereas a misspelled reference to one of these
                /// constants is rejected by the compiler.
                /// </summary>
                public const string DemEventId = "DemEventId";
                public const string DemOBDSupport = "DemOBDSupport";
                public const string DemStatusBitStorageTestFailed = "DemStatusBitStorageTestFailed";
                public const string DemFreezeFrameRecNumClassRef = "DemFreezeFrameRecNumClassRef";
                public const string DemMaxNumberEventEntrySecondary = "DemMaxNumberEventEntrySecondary";
                public const string DemEventParameter = "DemEventParameter";
                public const string DemMaxNumberFreezeFrameRecords = "DemMaxNumberFreezeFrameRecords";
                public const string DemTriggerMonitorInitBeforeClearOk = "DemTriggerMonitorInitBeforeClearOk";
                public const string DemOccurrenceCounterProcessing = "DemOccurrenceCounterProcessing";
                public const string DemClearDTCBehavior = "DemClearDTCBehavior";
                public const string DemFreezeFrameClassRef = "DemFreezeFrameClassRef";
                public const string DemImmediateNvStorageLimit = "DemImmediateNvStorageLimit";
                public const string DemMaxNumberPrestoredFF = "DemMaxNumberPrestoredFF";
                public const string DemEventCombinationSupport = "DemEventCombinationSupport";
                public const string DemVersionInfoApi = "DemVersionInfoApi";
                public const string DemExtendedDataCapture = "DemExtendedDataCapture";
                public const string DemGeneral = "DemGeneral";
                public const string DemMaxNumberEventEntryMirror = "DemMaxNumberEventEntryMirror";
                public const string DemTriggerDltReports = "DemTriggerDltReports";
                public const string DemDebounceCounterBasedSupport = "DemDebounceCounterBasedSupport";
                public const string DemAgingCycleCounterProcessing = "DemAgingCycleCounterProcessing";
            }
            /// <summary>
            /// Holds keys, literal option values, pieces of generated C text and numeric constants
            /// side by side. The blank lines between blocks are the only grouping, and the class
            /// ties no key to its allowed values.
            /// </summary>
            public class AdcMap
            {
                // Config Items
                public const string PWM_DIAG                                  = "PWM_DIAG";
                /// <summary>
                /// PIC2ADTCFG is a string, while PIC2ADTCFG0 to PIC2ADTCFG4 further down are ints
                /// and the prefixed PIC2ADTCFG0 name is another string. Similar names here do not
                /// mean the same type or value, so check the declared type before comparing.
                /// </summary>
                public const string PIC2ADTCFG                                = "PIC2ADTCFG";
                /// <summary>
                /// Adc is the module key and is distinct from ADC0, ADCX0 and the other upper-case
                /// names. Since matching is case-sensitive, "Adc" and "ADC" never equal each other.
                /// </summary>
                public const string Adc                                       = "Adc";

                /// <summary>
                /// These are the only two names with the ADC_IP prefix. Further down, ADCH0 to
                /// ADCH3 and ADCJ0 to ADCJ2 hold bare digit strings instead of prefixed text.
                /// </summary>
                public const string ADC_IP_ADCJ = "ADC_IP_ADCJ";
                public const string ADC_IP_ADCH = "ADC_IP_ADCH";
                /// <summary>
                /// AdcGeneral opens a long run of Adc* keys. Each value is only the item's name and
                /// carries no default or allowed-value list, and none is kept anywhere in this
                /// class.
                /// </summary>
                public const string AdcGeneral                                = "AdcGeneral";
                public const string AdcDeInitApi                              = "AdcDeInitApi";
                public const string AdcDevErrorDetect                         = "AdcDevErrorDetect";
                public const string AdcEnableLimitCheck                       = "AdcEnableLimitCheck";
                public const string AdcEnableQueuing                          = "AdcEnableQueuing";
                public const string AdcEnableStartStopGroupApi                = "AdcEnableStartStopGroupApi";
                public const string AdcGrpNotifCapability                     = "AdcGrpNotifCapability";
                public const string AdcHwTriggerApi                           = "AdcHwTriggerApi";
                public const string AdcLowPowerStatesSupport                  = "AdcLowPowerStatesSupport";
                public const string AdcPowerStateAsynchTransitionMode         = "AdcPowerStateAsynchTransitionMode";
                public const string AdcPriorityImplementation                 = "AdcPriorityImplementation";
                public const string AdcReadGroupApi                           = "AdcReadGroupApi";
                public const string AdcResultAlignment                        = "AdcResultAlignment";
                public const string AdcVersionInfoApi                         = "AdcVersionInfoApi";
                public const string AdcAlreadyInitDetCheck                    = "AdcAlreadyInitDetCheck";
                public const string AdcCriticalSectionProtection              = "AdcCriticalSectionProtection";
                public const string AdcDeviceName                             = "AdcDeviceName";
                public const string AdcEnableAdTimer                          = "AdcEnableAdTimer";
                public const string AdcEnableDisableChSupport                 = "AdcEnableDisableChSupport";
                public const string AdcEnableDma                              = "AdcEnableDma";
                /// <summary>
                /// AdcEnableIdErr and AdcIdErrIntEnable two lines below use the same words in a
                /// different order. They are distinct keys, so swapping one for the other silently
                /// reads a different item.
                /// </summary>
                public const string AdcEnableIdErr                            = "AdcEnableIdErr";
                public const string AdcEnableOverWriteErr                     = "AdcEnableOverWriteErr";
                public const string AdcIdErrIntEnable                      = "AdcIdErrIntEnable";
                public const string AdcEnableParityErr                        = "AdcEnableParityErr";

                /// <summary>
                /// The prefixed upper-case names from here hold only their own text. No address or
                /// number is stored with them, not even for the one whose name ends in ADDRESS.
                /// </summary>
                public const string ELMEREX_ECMKCPROT                         = "ELMEREX_ECMKCPROT";
                public const string ELMEREX_ECMMICFG7_ADDRESS                 = "ELMEREX_ECMMICFG7_ADDRESS";

                public const string ELMEREX_ECMMESSTR                         = "ELMEREX_ECMMESSTR";
                public const string ELMEREX_ECMISCFG2                         = "ELMEREX_ECMISCFG2";
                public const string ELMEREX_ECMINCFG                          = "ELMEREX_ECMINCFG";
                /// <summary>
                /// The _ADPE variants add a suffix to the three ECM names just above. Each is its
                /// own string, so code that handles one form has to name the other explicitly.
                /// </summary>
                public const string ELMEREX_ECMMESSTR_ADPE                    = "ELMEREX_ECMMESSTR_ADPE";
                public const string ELMEREX_ECMISCFG_ADPE                     = "ELMEREX_ECMISCFG_ADPE";
                public const string ELMEREX_ECMINCFG_ADPE                     = "ELMEREX_ECMINCFG_ADPE";
                public const string AdcEnableTriggerOverlapErr                = "AdcEnableTriggerOverlapErr";
                public const string AdcEnableStreaming                        = "AdcEnableStreaming";
                public const string AdcEnableSelfDiag                         = "AdcEnableSelfDiag";
                public const string AdcFunctionalityMode                      = "AdcFunctionalityMode";
                public const string AdcHwUnitVirtualChannel                   = "AdcHwUnitVirtualChannel";
                /// <summary>
                /// AdcInterruptConsistencyCheck and the next key differ by Ecm in the middle.
                /// ADC_E_INT_INCONSISTENT and ADC_E_ECM_INT_INCONSISTENT below follow the same
                /// split, so each pair must be checked separately.
                /// </summary>
                public const string AdcInterruptConsistencyCheck              = "AdcInterruptConsistencyCheck";
                public const string AdcEcmInterruptConsistencyCheck           = "AdcEcmInterruptConsistencyCheck";
                public const string AdcIsrCategory                            = "AdcIsrCategory";
                public const string AdcVersionCheckExternalModules            = "AdcVersionCheckExternalModules";
                /// <summary>
                /// These three keys share a prefix but are unrelated strings. A prefix test such as
                /// StartsWith("AdcPowerState") would accept all three, while equality picks exactly
                /// one.
                /// </summary>
                public const string AdcPowerStateConfig                       = "AdcPowerStateConfig";
                public const string AdcPowerState                             = "AdcPowerState";
                public const string AdcPowerStateReadyCbkRef                  = "AdcPowerStateReadyCbkRef";
                /// <summary>
                /// AdcConfigSet and Adc_Config are two separate keys, and Adc_Config is the only
                /// mixed-case value in this block that contains an underscore.
                /// </summary>
                public const string AdcConfigSet                              = "AdcConfigSet";
                public const string Adc_Config                                = "Adc_Config";

                /// <summary>
                /// AdcHwUnit starts the hardware-unit keys, followed directly by the channel keys.
                /// AdcHwUnitId is a key name, whereas ADC_HWUNIT_0 and the like further down are
                /// value strings.
                /// </summary>
                public const string AdcHwUnit                                 = "AdcHwUnit";
                public const string AdcClockSource                            = "AdcClockSource";
                public const string AdcHwUnitId                               = "AdcHwUnitId";
                public const string AdcPrescale                               = "AdcPrescale";
                public const string AdcEnableInterruptErr                     = "AdcEnableInterruptErr";
                public const string AdcErrorNotification                      = "AdcErrorNotification";
                public const string AdcHwUnitResolution                       = "AdcHwUnitResolution";
                /// <summary>
                /// AdcChannelResolution below and AdcHwUnitResolution above are distinct keys, so
                /// reading one never yields the other.
                /// </summary>
                public const string AdcChannel                                = "AdcChannel"; // container
                public const string AdcChannelConvTime                        = "AdcChannelConvTime";
                /// <summary>
                /// These are only the key names for the limits. The numeric bounds
                /// ADC_HIGH_LIMIT_MAX and its siblings sit much lower in the class, and the
                /// compiler does not link the two.
                /// </summary>
                public const string AdcChannelHighLimit                       = "AdcChannelHighLimit";
                public const string AdcChannelId                              = "AdcChannelId";
                public const string AdcChannelLimitCheck                      = "AdcChannelLimitCheck";
                public const string AdcChannelLowLimit                        = "AdcChannelLowLimit";
                public const string AdcChannelRangeSelect                     = "AdcChannelRangeSelect";
                public const string AdcLimitCheckTableSelect                  = "AdcLimitCheckTableSelect";
                public const string AdcChannelRefVoltsrcHigh                  = "AdcChannelRefVoltsrcHigh";
                public const string AdcChannelRefVoltsrcLow                   = "AdcChannelRefVoltsrcLow";
                public const string AdcChannelResolution                      = "AdcChannelResolution";
                public const string AdcChannelSampTime                        = "AdcChannelSampTime";
                public const string AdcEnableChSelfDiag                       = "AdcEnableChSelfDiag";
                public const string AdcSelfDiagConvCktRef                     = "AdcSelfDiagConvCktRef";

                /// <summary>
                /// AdcGroupId, AdcScanGroupId and AdcHwScanGroup further down are three different
                /// strings. Group, scan group and hardware scan group entries are therefore read
                /// through separate keys.
                /// </summary>
                public const string AdcGroup                                  = "AdcGroup"; // container
                public const string AdcGroupAccessMode                        = "AdcGroupAccessMode";
                public const string AdcGroupConversionMode                    = "AdcGroupConversionMode";
                public const string AdcGroupId                                = "AdcGroupId";
                public const string AdcGroupPriority                          = "AdcGroupPriority";
                public const string AdcGroupReplacement                       = "AdcGroupReplacement";
                public const string AdcGroupTriggSrc                          = "AdcGroupTriggSrc";
                public const string AdcHwTrigSignal                           = "AdcHwTrigSignal";
                public const string AdcHwTrigTimer                            = "AdcHwTrigTimer";
                public const string AdcNotification                           = "AdcNotification";
                public const string AdcStreamingBufferMode                    = "AdcStreamingBufferMode";
                public const string AdcStreamingNumSamples                    = "AdcStreamingNumSamples";
                public const string AdcGroupDefinition                        = "AdcGroupDefinition";
                public const string AdcEnableAdTimerTriggMode                 = "AdcEnableAdTimerTriggMode";
                public const string AdcEnableDmaTransfer                      = "AdcEnableDmaTransfer";
                public const string AdcEnableWiringBreakDetection             = "AdcEnableWiringBreakDetection";
                public const string AdcGroupHwTriggerSource                   = "AdcGroupHwTriggerSource";
                public const string AdcGTMSubUnitChannel                      = "AdcGTMSubUnitChannel";
                public const string AdcScanGroup                              = "AdcScanGroup";
                public const string AdcSelfDiagMode                           = "AdcSelfDiagMode";
                public const string AdcSelfDiagPinLevel                       = "AdcSelfDiagPinLevel";
                public const string AdcTimerPeriod                            = "AdcTimerPeriod";
                public const string AdcTimerPhaseDelay                        = "AdcTimerPhaseDelay";
                public const string AdcWiringBreakPulseWidth                  = "AdcWiringBreakPulseWidth";
                public const string AdcHwScanGroup                            = "AdcHwScanGroup";

                public const string AdcScanGroupId                            = "AdcScanGroupId";
                /// <summary>
                /// AdcSGDmaChannel is a key. The DMA0_00-style strings below are values, and
                /// DMA0SEL0 further on is yet another spelling.
                /// </summary>
                public const string AdcSGDmaChannel                           = "AdcSGDmaChannel";
                public const string AdcSGProcessingMode                       = "AdcSGProcessingMode";
                public const string AdcSGQueueSize                            = "AdcSGQueueSize";
                public const string AdcHwTriggerConfig                        = "AdcHwTriggerConfig";
                public const string AdcHwTrigger                              = "AdcHwTrigger";
                /// <summary>
                /// Keys such as AdcChannelValueSigned and AdcMaxChannelResolution follow this one,
                /// then upper-case option and error names. A blank line is the only separation
                /// between them.
                /// </summary>
                public const string AdcPublishedInformation                   = "AdcPublishedInformation";

                public const string AdcChannelValueSigned                     = "AdcChannelValueSigned";
                public const string AdcGroupFirstChannelFixed                 = "AdcGroupFirstChannelFixed";
                public const string AdcMaxChannelResolution                   = "AdcMaxChannelResolution";
                public const string AdcDemEventParameterRefs                  = "AdcDemEventParameterRefs";
                public const string AdcErrorNotificationScanGroup             = "AdcErrorNotificationScanGroup";
                /// <summary>
                /// Error names kept as text, each equal to its identifier. Comparing a read value
                /// with ADC_E_TIMEOUT is the same as comparing it with the literal "ADC_E_TIMEOUT".
                /// </summary>
                public const string ADC_E_ID_FAILURE                          = "ADC_E_ID_FAILURE";
                public const string ADC_E_INT_INCONSISTENT                    = "ADC_E_INT_INCONSISTENT";
                public const string ADC_E_ECM_INT_INCONSISTENT                = "ADC_E_ECM_INT_INCONSISTENT";
                public const string ADC_E_PARITY_FAILURE                      = "ADC_E_PARITY_FAILURE";
                public const string ADC_E_TIMEOUT                             = "ADC_E_TIMEOUT";
                public const string ADC_E_WIRE_BREAK_DETECT                   = "ADC_E_WIRE_BREAK_DETECT";
                public const string ADC_E_WRITE_TIMEOUT_FAILURE               = "ADC_E_WRITE_TIMEOUT_FAILURE";
                /// <summary>
                /// Two priority option strings. A value other than these two matches neither, and
                /// nothing here supplies a default.
                /// </summary>
                public const string ADC_PRIORITY_HW_SW                        = "ADC_PRIORITY_HW_SW";
                public const string ADC_PRIORITY_NONE                         = "ADC_PRIORITY_NONE";
                /// <summary>
                /// The only long in the class, holding zero written in hexadecimal. Comparing it
                /// with an int promotes the int, so 0 == ADC_WAITING_TIME_DISABLE is true.
                /// </summary>
                public const long ADC_WAITING_TIME_DISABLE                  = 0x00;
                /// <summary>
                /// Plain words compared ordinally, so "enable" or "ENABLE" matches neither. A value
                /// that is neither word falls through any check written only against these two.
                /// </summary>
                public const string Enable                                    = "Enable";
                public const string Disable                                   = "Disable";
                /// <summary>
                /// A check written only against ADC_ALIGN_LEFT treats every other value, including
                /// a misspelling, as not left.
                /// </summary>
                public const string ADC_ALIGN_LEFT                            = "ADC_ALIGN_LEFT";
                public const string ADC_ALIGN_RIGHT                           = "ADC_ALIGN_RIGHT";
                public const string ADC_39_39_39_39                           = "ADC_39_39_39_39";
                /// <summary>
                /// Category values stored as text. An integer category has to be turned into this
                /// form before comparing, e.g. "CAT" + 2 gives "CAT2".
                /// </summary>
                public const string CAT1                                      = "CAT1";
                public const string CAT2                                      = "CAT2";
                /// <summary>
                /// 255 is the largest value of an unsigned byte and lies well outside the 0 to 4
                /// range of PIC2ADTCFG0 to PIC2ADTCFG4, so it cannot collide with those. It is an
                /// int, unlike the NOT_USED string further down.
                /// </summary>
                public const int DEFAULT_PIC_NOT_USED                         = 255;
                /// <summary>
                /// Bare strings where "ATOM".Contains(TOM) is true. A substring test would confuse
                /// the two, while equality does not.
                /// </summary>
                public const string TOM                                       = "TOM";
                public const string ATOM                                      = "ATOM";
                /// <summary>
                /// Five ints 0 to 4, each equal to the digit ending its name. The count matches
                /// NUMBER_OF_REG_IN_PIC2ADTEN, which is 5.
                /// </summary>
                public const int PIC2ADTCFG0                                  = 0;
                public const int PIC2ADTCFG1                                  = 1;
                public const int PIC2ADTCFG2                                  = 2;
                public const int PIC2ADTCFG3                                  = 3;
                public const int PIC2ADTCFG4                                  = 4;
                /// <summary>
                /// Four numbered units and one lettered unit A. ADCA_SG*_ISR_API and INTADCXAI0
                /// below use the same letter.
                /// </summary>
                public const string ADC_HWUNIT_0                              = "ADC_HWUNIT_0";
                public const string ADC_HWUNIT_1                              = "ADC_HWUNIT_1";
                public const string ADC_HWUNIT_2                              = "ADC_HWUNIT_2";
                public const string ADC_HWUNIT_3                              = "ADC_HWUNIT_3";
                public const string ADC_HWUNIT_A                              = "ADC_HWUNIT_A";
                /// <summary>
                /// The only resolution string in the class, so a value such as ADC_10_BIT has no
                /// constant here to compare against.
                /// </summary>
                public const string ADC_12_BIT                                = "ADC_12_BIT";
                /// <summary>
                /// Six range options. ADC_RANGE_NOT_OVER_HIGH and ADC_RANGE_OVER_HIGH share the
                /// suffix OVER_HIGH, so an EndsWith or Contains test on that suffix accepts both;
                /// the same holds for UNDER_LOW.
                /// </summary>
                public const string ADC_RANGE_ALWAYS                          = "ADC_RANGE_ALWAYS";
                public const string ADC_RANGE_BETWEEN                         = "ADC_RANGE_BETWEEN";
                public const string ADC_RANGE_NOT_OVER_HIGH                   = "ADC_RANGE_NOT_OVER_HIGH";
                public const string ADC_RANGE_NOT_UNDER_LOW                   = "ADC_RANGE_NOT_UNDER_LOW";
                public const string ADC_RANGE_OVER_HIGH                       = "ADC_RANGE_OVER_HIGH";
                public const string ADC_RANGE_UNDER_LOW                       = "ADC_RANGE_UNDER_LOW";
                /// <summary>
                /// NOT_USED is a string, while DEFAULT_PIC_NOT_USED above is the int 255. Code
                /// checking one form does not catch the other.
                /// </summary>
                public const string NOT_USED                                  = "NOT_USED";
                /// <summary>
                /// Five option strings stored as text only. No numeric factor is kept, so code that
                /// needs a number must map each string itself.
                /// </summary>
                public const string AVREFH_MUL_BY_0                           = "AVREFH_MUL_BY_0";
                public const string AVREFH_MUL_3_DIV_BY_4                     = "AVREFH_MUL_3_DIV_BY_4";
                public const string AVREFH_DIV_BY_2                           = "AVREFH_DIV_BY_2";
                public const string AVREFH_DIV_BY_4                           = "AVREFH_DIV_BY_4";
                public const string AVREFH_MUL_BY_1                           = "AVREFH_MUL_BY_1";
                /// <summary>
                /// Access, conversion and replacement options come in pairs with a shared prefix
                /// per pair. A value from one pair therefore never equals a value from another.
                /// </summary>
                public const string ADC_ACCESS_MODE_SINGLE                    = "ADC_ACCESS_MODE_SINGLE";
                public const string ADC_ACCESS_MODE_STREAMING                 = "ADC_ACCESS_MODE_STREAMING";
                public const string ADC_CONV_MODE_CONTINUOUS                  = "ADC_CONV_MODE_CONTINUOUS";
                public const string ADC_CONV_MODE_ONESHOT                     = "ADC_CONV_MODE_ONESHOT";
                public const string ADC_GROUP_REPL_ABORT_RESTART              = "ADC_GROUP_REPL_ABORT_RESTART";
                public const string ADC_GROUP_REPL_SUSPEND_RESUME             = "ADC_GROUP_REPL_SUSPEND_RESUME";
                /// <summary>
                /// ADC_TRIGG_SRC_* spells TRIGG with a double G, while the edge options
                /// ADC_HW_TRIG_* below use a single G. A prefix test written for one family will
                /// not match the other.
                /// </summary>
                public const string ADC_TRIGG_SRC_HW                          = "ADC_TRIGG_SRC_HW";
                public const string ADC_TRIGG_SRC_SW                          = "ADC_TRIGG_SRC_SW";
                public const string ADC_HW_TRIG_BOTH_EDGES                    = "ADC_HW_TRIG_BOTH_EDGES";
                public const string ADC_HW_TRIG_FALLING_EDGE                  = "ADC_HW_TRIG_FALLING_EDGE";
                public const string ADC_HW_TRIG_RISING_EDGE                   = "ADC_HW_TRIG_RISING_EDGE";
                /// <summary>
                /// Two buffer modes, circular and linear, with no third value defined here.
                /// </summary>
                public const string ADC_STREAM_BUFFER_CIRCULAR                = "ADC_STREAM_BUFFER_CIRCULAR";
                public const string ADC_STREAM_BUFFER_LINEAR                  = "ADC_STREAM_BUFFER_LINEAR";
                /// <summary>
                /// ADC_SELF_DIAG_WIRE_BRK is a prefix of both _MODE1 and _MODE2.
                /// StartsWith(ADC_SELF_DIAG_WIRE_BRK) is therefore true for all three, while
                /// equality picks exactly one.
                /// </summary>
                public const string ADC_SELF_DIAG_OFF                         = "ADC_SELF_DIAG_OFF";
                public const string ADC_SELF_DIAG_PIN_LVL                     = "ADC_SELF_DIAG_PIN_LVL";
                public const string ADC_SELF_DIAG_CONV_CKT                    = "ADC_SELF_DIAG_CONV_CKT";
                public const string ADC_SELF_DIAG_WIRE_BRK                    = "ADC_SELF_DIAG_WIRE_BRK";
                public const string ADC_SELF_DIAG_WIRE_BRK_MODE1              = "ADC_SELF_DIAG_WIRE_BRK_MODE1";
                public const string ADC_SELF_DIAG_WIRE_BRK_MODE2              = "ADC_SELF_DIAG_WIRE_BRK_MODE2";
                /// <summary>
                /// PULL_UP is a prefix of PULL_UP_DOWN_OFF, so StartsWith(PULL_UP) also accepts the
                /// off value. Use equality to tell them apart.
                /// </summary>
                public const string PULL_UP_DOWN_OFF                          = "PULL_UP_DOWN_OFF";
                public const string PULL_UP                                   = "PULL_UP";
                public const string PULL_DOWN                                 = "PULL_DOWN";
                /// <summary>
                /// The digit is part of the text, so getting a number needs parsing; for example,
                /// the last character of "LEVEL_3" is '3'.
                /// </summary>
                public const string LEVEL_1                                   = "LEVEL_1";
                public const string LEVEL_2                                   = "LEVEL_2";
                public const string LEVEL_3                                   = "LEVEL_3";
                public const string LEVEL_4                                   = "LEVEL_4";
                /// <summary>
                /// DMA0_00 to DMA1_15 give 32 channel names, each channel padded to two digits.
                /// This is the same padding the D2 template below produces.
                /// </summary>
                public const string DMA0_00                                   = "DMA0_00";
                public const string DMA0_01                                   = "DMA0_01";
                public const string DMA0_02                                   = "DMA0_02";
                public const string DMA0_03                                   = "DMA0_03";
                public const string DMA0_04                                   = "DMA0_04";
                public const string DMA0_05                                   = "DMA0_05";
                public const string DMA0_06                                   = "DMA0_06";
                public const string DMA0_07                                   = "DMA0_07";
                public const string DMA0_08                                   = "DMA0_08";
                public const string DMA0_09                                   = "DMA0_09";
                public const string DMA0_10                                   = "DMA0_10";
                public const string DMA0_11                                   = "DMA0_11";
                public const string DMA0_12                                   = "DMA0_12";
                public const string DMA0_13                                   = "DMA0_13";
                public const string DMA0_14                                   = "DMA0_14";
                public const string DMA0_15                                   = "DMA0_15";
                public const string DMA1_00                                   = "DMA1_00";
                public const string DMA1_01                                   = "DMA1_01";
                public const string DMA1_02                                   = "DMA1_02";
                public const string DMA1_03                                   = "DMA1_03";
                public const string DMA1_04                                   = "DMA1_04";
                public const string DMA1_05                                   = "DMA1_05";
                public const string DMA1_06                                   = "DMA1_06";
                public const string DMA1_07                                   = "DMA1_07";
                public const string DMA1_08                                   = "DMA1_08";
                public const string DMA1_09                                   = "DMA1_09";
                public const string DMA1_10                                   = "DMA1_10";
                public const string DMA1_11                                   = "DMA1_11";
                public const string DMA1_12                                   = "DMA1_12";
                public const string DMA1_13                                   = "DMA1_13";
                public const string DMA1_14                                   = "DMA1_14";
                public const string DMA1_15                                   = "DMA1_15";

                /// <summary>
                /// ADC_POLLING_INTERRUPT_MODE contains both POLLING and INTERRUPT, so Contains
                /// tests on either word also accept it.
                /// </summary>
                public const string ADC_INTERRUPT_MODE                        = "ADC_INTERRUPT_MODE";
                public const string ADC_POLLING_MODE                          = "ADC_POLLING_MODE";
                public const string ADC_POLLING_INTERRUPT_MODE                = "ADC_POLLING_INTERRUPT_MODE";
                public const string ADC_39_39                                 = "ADC_39_39";
                public const string ADC_39_0_39_0                             = "ADC_39_0_39_0";
                public const string TSEL_TAUn                                 = "TSEL_TAUn";
                /// <summary>
                /// These are text, not C# null. A null reference compared with NULL or NULL_PTR
                /// gives false, so either form must be tested for on its own.
                /// </summary>
                public const string NULL_PTR                                  = "NULL_PTR";
                public const string NULL                                      = "NULL";
                /// <summary>
                /// The values use hyphens while the identifiers use underscores; AR_RELEASE_VERSION
                /// yields "AR-RELEASE-VERSION". A key built from nameof(AR_RELEASE_VERSION) would
                /// not match.
                /// </summary>
                public const string AR_RELEASE_VERSION               = "AR-RELEASE-VERSION";
                public const string SW_VERSION                       = "SW-VERSION";
                public const string VENDOR_ID                        = "VENDOR-ID";
                public const string MODULE_ID                        = "MODULE-ID";
                /// <summary>
                /// ADI alone, then four runs of two-digit names: 00–04, 20–24, 10–14 and 30–34.
                /// Their declaration order does not affect any value.
                /// </summary>
                public const string ADI                              = "ADI";
                public const string ADI00                            = "ADI00";
                public const string ADI01                            = "ADI01";
                public const string ADI02                            = "ADI02";
                public const string ADI03                            = "ADI03";
                public const string ADI04                            = "ADI04";
                public const string ADI20                            = "ADI20";
                public const string ADI21                            = "ADI21";
                public const string ADI22                            = "ADI22";
                public const string ADI23                            = "ADI23";
                public const string ADI24                            = "ADI24";
                public const string ADI10                            = "ADI10";
                public const string ADI11                            = "ADI11";
                public const string ADI12                            = "ADI12";
                public const string ADI13                            = "ADI13";
                public const string ADI14                            = "ADI14";
                public const string ADI30                            = "ADI30";
                public const string ADI31                            = "ADI31";
                public const string ADI32                            = "ADI32";
                public const string ADI33                            = "ADI33";
                public const string ADI34                            = "ADI34";
                /// <summary>
                /// ADE is a prefix of ADE0 to ADE3, just as ADI prefixes every ADI name.
                /// StartsWith(ADE) accepts all five, while equality picks one.
                /// </summary>
                public const string ADE                              = "ADE";
                public const string ADE0                             = "ADE0";
                public const string ADE1                             = "ADE1";
                public const string ADE2                             = "ADE2";
                public const string ADE3                             = "ADE3";

                /// <summary>
                /// Unit 0 to 3 or A combined with scan group 0 to 4 gives 25 names. They are
                /// spelled out, since no template like the DMA one exists for them.
                /// </summary>
                public const string ADC0_SG0_ISR_API                 = "ADC0_SG0_ISR_API";
                public const string ADC0_SG1_ISR_API                 = "ADC0_SG1_ISR_API";
                public const string ADC0_SG2_ISR_API                 = "ADC0_SG2_ISR_API";
                public const string ADC0_SG3_ISR_API                 = "ADC0_SG3_ISR_API";
                public const string ADC0_SG4_ISR_API                 = "ADC0_SG4_ISR_API";
                public const string ADC1_SG0_ISR_API                 = "ADC1_SG0_ISR_API";
                public const string ADC1_SG1_ISR_API                 = "ADC1_SG1_ISR_API";
                public const string ADC1_SG2_ISR_API                 = "ADC1_SG2_ISR_API";
                public const string ADC1_SG3_ISR_API                 = "ADC1_SG3_ISR_API";
                public const string ADC1_SG4_ISR_API                 = "ADC1_SG4_ISR_API";
                public const string ADC2_SG0_ISR_API                 = "ADC2_SG0_ISR_API";
                public const string ADC2_SG1_ISR_API                 = "ADC2_SG1_ISR_API";
                public const string ADC2_SG2_ISR_API                 = "ADC2_SG2_ISR_API";
                public const string ADC2_SG3_ISR_API                 = "ADC2_SG3_ISR_API";
                public const string ADC2_SG4_ISR_API                 = "ADC2_SG4_ISR_API";
                public const string ADC3_SG0_ISR_API                 = "ADC3_SG0_ISR_API";
                public const string ADC3_SG1_ISR_API                 = "ADC3_SG1_ISR_API";
                public const string ADC3_SG2_ISR_API                 = "ADC3_SG2_ISR_API";
                public const string ADC3_SG3_ISR_API                 = "ADC3_SG3_ISR_API";
                public const string ADC3_SG4_ISR_API                 = "ADC3_SG4_ISR_API";
                public const string ADCA_SG0_ISR_API                 = "ADCA_SG0_ISR_API";
                public const string ADCA_SG1_ISR_API                 = "ADCA_SG1_ISR_API";
                public const string ADCA_SG2_ISR_API                 = "ADCA_SG2_ISR_API";
                public const string ADCA_SG3_ISR_API                 = "ADCA_SG3_ISR_API";
                public const string ADCA_SG4_ISR_API                 = "ADCA_SG4_ISR_API";

                /// <summary>
                /// string.Format(ADC_DMAn_ISR_CHm_API, 1, 5) gives "ADC_DMA1_ISR_CH05_API" because
                /// D2 pads an integer to two digits. Passing "5" as a string ignores D2 and gives
                /// CH5 instead.
                /// </summary>
                public const string ADC_DMAn_ISR_CHm_API             = "ADC_DMA{0}_ISR_CH{1:D2}_API";/* ADC_DMAn_ISR_CHm_API; n = {{0,1}}; m = {{0,1,...,15}} */
                /// <summary>
                /// The 32 literals below equal what the template above produces for every pairing
                /// it allows. If the template changes, these literals do not follow it.
                /// </summary>
                public const string ADC_DMA0_ISR_CH00_API            = "ADC_DMA0_ISR_CH00_API";
                public const string ADC_DMA0_ISR_CH01_API            = "ADC_DMA0_ISR_CH01_API";
                public const string ADC_DMA0_ISR_CH02_API            = "ADC_DMA0_ISR_CH02_API";
                public const string ADC_DMA0_ISR_CH03_API            = "ADC_DMA0_ISR_CH03_API";
                public const string ADC_DMA0_ISR_CH04_API            = "ADC_DMA0_ISR_CH04_API";
                public const string ADC_DMA0_ISR_CH05_API            = "ADC_DMA0_ISR_CH05_API";
                public const string ADC_DMA0_ISR_CH06_API            = "ADC_DMA0_ISR_CH06_API";
                public const string ADC_DMA0_ISR_CH07_API            = "ADC_DMA0_ISR_CH07_API";
                public const string ADC_DMA0_ISR_CH08_API            = "ADC_DMA0_ISR_CH08_API";
                public const string ADC_DMA0_ISR_CH09_API            = "ADC_DMA0_ISR_CH09_API";
                public const string ADC_DMA0_ISR_CH10_API            = "ADC_DMA0_ISR_CH10_API";
                public const string ADC_DMA0_ISR_CH11_API            = "ADC_DMA0_ISR_CH11_API";
                public const string ADC_DMA0_ISR_CH12_API            = "ADC_DMA0_ISR_CH12_API";
                public const string ADC_DMA0_ISR_CH13_API            = "ADC_DMA0_ISR_CH13_API";
                public const string ADC_DMA0_ISR_CH14_API            = "ADC_DMA0_ISR_CH14_API";
                public const string ADC_DMA0_ISR_CH15_API            = "ADC_DMA0_ISR_CH15_API";
                public const string ADC_DMA1_ISR_CH00_API            = "ADC_DMA1_ISR_CH00_API";
                public const string ADC_DMA1_ISR_CH01_API            = "ADC_DMA1_ISR_CH01_API";
                public const string ADC_DMA1_ISR_CH02_API            = "ADC_DMA1_ISR_CH02_API";
                public const string ADC_DMA1_ISR_CH03_API            = "ADC_DMA1_ISR_CH03_API";
                public const string ADC_DMA1_ISR_CH04_API            = "ADC_DMA1_ISR_CH04_API";
                public const string ADC_DMA1_ISR_CH05_API            = "ADC_DMA1_ISR_CH05_API";
                public const string ADC_DMA1_ISR_CH06_API            = "ADC_DMA1_ISR_CH06_API";
                public const string ADC_DMA1_ISR_CH07_API            = "ADC_DMA1_ISR_CH07_API";
                public const string ADC_DMA1_ISR_CH08_API            = "ADC_DMA1_ISR_CH08_API";
                public const string ADC_DMA1_ISR_CH09_API            = "ADC_DMA1_ISR_CH09_API";
                public const string ADC_DMA1_ISR_CH10_API            = "ADC_DMA1_ISR_CH10_API";
                public const string ADC_DMA1_ISR_CH11_API            = "ADC_DMA1_ISR_CH11_API";
                public const string ADC_DMA1_ISR_CH12_API            = "ADC_DMA1_ISR_CH12_API";
                public const string ADC_DMA1_ISR_CH13_API            = "ADC_DMA1_ISR_CH13_API";
                public const string ADC_DMA1_ISR_CH14_API            = "ADC_DMA1_ISR_CH14_API";
                public const string ADC_DMA1_ISR_CH15_API            = "ADC_DMA1_ISR_CH15_API";

                /// <summary>
                /// The two AIR ..._ADDRESS names are text only. The volatileUint32Ptr string
                /// between them is a C fragment, not a key.
                /// </summary>
                public const string ELMEREX_AIR_ISELR0_ADDRESS                = "ELMEREX_AIR_ISELR0_ADDRESS";
                /// <summary>
                /// A C cast prefix with three opening parentheses and one closing. Whatever follows
                /// must supply an operand and two closing parentheses: appending X and "))" gives
                /// "(*((volatile uint32 *)X))", which dereferences X as a volatile 32-bit location.
                /// </summary>
                public const string volatileUint32Ptr                         = "(*((volatile uint32 *)";
                public const string ELMEREX_AIR_DSELR0_ADDRESS                = "ELMEREX_AIR_DSELR0_ADDRESS";
                public const string ELMEREX_PIC2ADTEN500                      = "ELMEREX_PIC2ADTEN500";
                /// <summary>
                /// OFFSET_PIC2ADTCFG and OFFSET_INDIVIDUAL_PIC2ADTEN are both 4, and 128 is four
                /// times 32. They are separate consts, so changing one leaves an equal-valued
                /// sibling as it was.
                /// </summary>
                public const int OFFSET_PIC2ADTCFG                          = 4;
                public const int OFFSET_OTHER_PIC2ADTEN_SAMEHW             = 128;/*Offset for other PIC2ADTEN same HW*/
                public const int OFFSET_INDIVIDUAL_PIC2ADTEN               = 4; /*Offset for Individual PIC2ADTEN*/
                public const int OFFSET_SAME_PIC2ADTEN_DIFFERENTHW         = 32;/*Offset for Same PIC2ADTEN different HW*/
                /// <summary>
                /// Two counts, 5 and 2. Counted from zero, the indexes run 0 to 4 and 0 to 1.
                /// </summary>
                public const int NUMBER_OF_REG_IN_PIC2ADTEN                = 5;
                public const int NUMBER_OF_REG_IN_PIC2ADCKTSEL             = 2;
                /// <summary>
                /// Both this value and START_INDEX_LOW_ACCURACY are 20, one above ADC_CHANNEL_19,
                /// the last ADC_CHANNEL_n value.
                /// </summary>
                public const int CHANNEL_GAP_IN_HWUNIT0                    = 20;
                public const int MOVE_CHANNEL_GAP_IN_HWUNIT0               = 4;
                public const int START_INDEX_LOW_ACCURACY                  = 20;
                /// <summary>
                /// Units 0 and 2 share 29 and unit 1 has 33. Read as inclusive maxima from zero,
                /// that gives 30 and 34 ids.
                /// </summary>
                public const int MAX_CHANNEL_ID_UNIT_0                     = 29;
                public const int MAX_CHANNEL_ID_UNIT_1                     = 33;
                public const int MAX_CHANNEL_ID_UNIT_2                     = 29;

                /// <summary>
                /// SG, ADCH, ADCJ and PE names reuse the same digit strings, so SG2, ADCH2, ADCJ2
                /// and PE2 are all "2". A switch cannot list two of them as case labels, because C#
                /// rejects duplicate constant cases.
                /// </summary>
                public const string SG0                                       = "0";
                public const string SG1                                       = "1";
                public const string SG2                                       = "2";
                public const string SG3                                       = "3";
                public const string SG4                                       = "4";
                /// <summary>
                /// ADC0 to ADC2 have no lettered form, unlike ADC_HWUNIT_A. ADCX0 to ADCX3 below
                /// are a separate family that differ from these by the X.
                /// </summary>
                public const string ADC0                                      = "ADC0";
                public const string ADC1                                      = "ADC1";
                public const string ADC2                                      = "ADC2";
                /// <summary>
                /// ADCH has four digits, 0 to 3, and ADCJ three, 0 to 2. An int id must be
                /// converted first; for example, 3.ToString() gives "3", equal to ADCH3.
                /// </summary>
                public const string ADCH0                                     = "0";
                public const string ADCH1                                     = "1";
                public const string ADCH2                                     = "2";
                public const string ADCH3                                     = "3";
                public const string ADCJ0                                     = "0";
                public const string ADCJ1                                     = "1";
                public const string ADCJ2                                     = "2";
                public const string ADCX0                                     = "ADCX0";
                public const string ADCX1                                     = "ADCX1";
                public const string ADCX2                                     = "ADCX2";
                public const string ADCX3                                     = "ADCX3";
                /// <summary>
                /// The DMAnSELm names come in a plain form and a prefixed form. The plain ones are
                /// listed together, the prefixed ones are split around them, and none hold a
                /// number.
                /// </summary>
                public const string ELMEREX_DMA0SEL0                          = "ELMEREX_DMA0SEL0";
                public const string DMA0SEL0                                  = "DMA0SEL0";
                public const string DMA0SEL1                                  = "DMA0SEL1";
                public const string DMA1SEL0                                  = "DMA1SEL0";
                public const string DMA1SEL1                                  = "DMA1SEL1";
                public const string ELMEREX_DMA1SEL0                          = "ELMEREX_DMA1SEL0";
                public const string ELMEREX_DMA0SEL1                          = "ELMEREX_DMA0SEL1";
                public const string ELMEREX_DMA1SEL1                          = "ELMEREX_DMA1SEL1";

                /// <summary>
                /// INTADCX names for units 0 to 3 and A all end in I0. One further name ends in
                /// ERR, and it exists only for unit 0.
                /// </summary>
                public const string ELMEREX_INTADCX0I0                        = "ELMEREX_INTADCX0I0";
                public const string ELMEREX_INTADCX1I0                        = "ELMEREX_INTADCX1I0";
                public const string ELMEREX_INTADCX2I0                        = "ELMEREX_INTADCX2I0";
                public const string ELMEREX_INTADCX3I0                        = "ELMEREX_INTADCX3I0";
                public const string ELMEREX_INTADCXAI0                        = "ELMEREX_INTADCXAI0";
                public const string ELMEREX_INTADCX0ERR                       = "ELMEREX_INTADCX0ERR";

                public const string ELMEREX_DMACT0IC0                         = "ELMEREX_DMACT0IC0";
                public const string ELMEREX_DMACT1IC0                         = "ELMEREX_DMACT1IC0";
                public const string ELMEREX_IMR0CPU0                          = "ELMEREX_IMR0CPU0";
                public const string ELMEREX_PIC2ADTEN400                      = "ELMEREX_PIC2ADTEN400";
                public const string ELMEREX_PIC2ADTCFG0                       = "ELMEREX_PIC2ADTCFG0";
                /// <summary>
                /// Unlike volatileUint32Ptr, this is a balanced cast with no dereference. Appending
                /// an address X gives "(volatile uint16 *)X", a pointer value rather than the value
                /// it points to.
                /// </summary>
                public const string volatileUint16Ptr                         = "(volatile uint16 *)";

                /// <summary>
                /// Six digit strings, one more than SG0 to SG4. AdcPeNumber follows them as a key,
                /// but nothing here ties the key to these values.
                /// </summary>
                public const string PE0                                       = "0";
                public const string PE1                                       = "1";
                public const string PE2                                       = "2";
                public const string PE3                                       = "3";
                public const string PE4                                       = "4";
                public const string PE5                                       = "5";
                public const string AdcPeNumber                               = "AdcPeNumber";

                /// <summary>
                /// AdcSGSoftwareWaitTimeInformation begins with the same text, so
                /// StartsWith(AdcSGSoftwareWaitTime) accepts it and the numbered template forms as
                /// well. Only equality picks the bare key.
                /// </summary>
                public const string AdcSGSoftwareWaitTime                     = "AdcSGSoftwareWaitTime";
                public const string AdcSGSoftwareWaitTimeInformation          = "AdcSGSoftwareWaitTimeInformation";

                /// <summary>
                /// 24 ints whose value equals the number in their name. A value below 4 or above 27
                /// has no named constant here.
                /// </summary>
                public const int INTAIRINTREQ4                                 = 4;
                public const int INTAIRINTREQ5                                 = 5;
                public const int INTAIRINTREQ6                                 = 6;
                public const int INTAIRINTREQ7                                 = 7;
                public const int INTAIRINTREQ8                                 = 8;
                public const int INTAIRINTREQ9                                 = 9;
                public const int INTAIRINTREQ10                                = 10;
                public const int INTAIRINTREQ11                                = 11;
                public const int INTAIRINTREQ12                                = 12;
                public const int INTAIRINTREQ13                                = 13;
                public const int INTAIRINTREQ14                                = 14;
                public const int INTAIRINTREQ15                                = 15;
                public const int INTAIRINTREQ16                                = 16;
                public const int INTAIRINTREQ17                                = 17;
                public const int INTAIRINTREQ18                                = 18;
                public const int INTAIRINTREQ19                                = 19;
                public const int INTAIRINTREQ20                                = 20;
                public const int INTAIRINTREQ21                                = 21;
                public const int INTAIRINTREQ22                                = 22;
                public const int INTAIRINTREQ23                                = 23;
                public const int INTAIRINTREQ24                                = 24;
                public const int INTAIRINTREQ25                                = 25;
                public const int INTAIRINTREQ26                                = 26;
                public const int INTAIRINTREQ27                                = 27;

                /// <summary>
                /// The int forms of SG0 to SG4. SG_ID_3.ToString() is "3", equal to SG3, but
                /// SG_ID_3 == SG3 does not compile, because int and string cannot be compared.
                /// </summary>
                public const int SG_ID_0                                      = 0;
                public const int SG_ID_1                                      = 1;
                public const int SG_ID_2                                      = 2;
                public const int SG_ID_3                                      = 3;
                public const int SG_ID_4                                      = 4;
                /// <summary>
                /// 4095 is 2^12 − 1, the largest unsigned 12-bit number. High and low limits share
                /// the same 0 to 4095 bounds, so these constants alone do not enforce low ≤ high.
                /// </summary>
                public const int ADC_HIGH_LIMIT_MAX                         = 4095;
                public const int ADC_HIGH_LIMIT_MIN                         = 0;
                public const int ADC_LOW_LIMIT_MAX                          = 4095;
                public const int ADC_LOW_LIMIT_MIN                          = 0;
                /// <summary>
                /// An int, so dividing another int by it truncates toward zero: 10 / 4 gives 2, not
                /// 2.5.
                /// </summary>
                public const int ADC_WAIT_TIME_DIVIDE_VALUE                 = 4;
                /// <summary>
                /// Filled by string.Format, index 3 gives "AdcSGSoftwareWaitTime_3". The
                /// placeholder has no width, so 10 gives "_10" without padding, unlike the D2 DMA
                /// template.
                /// </summary>
                public const string AdcSGSoftwareWaitTime_x = "AdcSGSoftwareWaitTime_{0}";
                /// <summary>
                /// Counted from zero, 8 spans indexes 0 to 7, which give names ending _0 to _7 when
                /// fed into the template above.
                /// </summary>
                public const int MAX_NUMBER_OF_WAIT_TIME_CONFIGURED        = 8;
                public const string AdcSoftwareWaitTimeSelect                 = "AdcSoftwareWaitTimeSelect";
                /// <summary>
                /// AdcEnableTrackHold and AdcChannelTrackHold are distinct keys, as are
                /// AdcEnablePwmDiag and AdcChannelPwmDiag. The PWM_DIAG string at the top of the
                /// class is yet another spelling.
                /// </summary>
                public const string AdcEnableTrackHold                        = "AdcEnableTrackHold";
                public const string AdcChannelTrackHold                       = "AdcChannelTrackHold";
                public const string AdcChannelPwmDiag                         = "AdcChannelPwmDiag";
                public const string AdcEnablePwmDiag                          = "AdcEnablePwmDiag";

                /// <summary>
                /// ADC_TH_GROUPA and ADC_TH_GROUPB differ only in their last letter, and a third
                /// value marks the disabled case.
                /// </summary>
                public const string ADC_TH_GROUPA                             = "ADC_TH_GROUPA";
                public const string ADC_TH_GROUPB                             = "ADC_TH_GROUPB";
                public const string ADC_TH_DISABLED                           = "ADC_TH_DISABLED";

                /// <summary>
                /// Each ImmediateValue key below is its reference key with that suffix added; for
                /// example, AdcClkLsbRef + "ImmediateValue" equals AdcClkLsbRefImmediateValue.
                /// </summary>
                public const string AdcClkAAdcRef                             = "AdcClkAAdcRef";
                public const string AdcClkAdcRef                              = "AdcClkAdcRef";
                public const string AdcClkLsbRef                              = "AdcClkLsbRef";
                public const string AdcEnableClkImmediateValue                = "AdcEnableClkImmediateValue";
                public const string AdcClkAAdcRefImmediateValue               = "AdcClkAAdcRefImmediateValue";
                public const string AdcClkAdcRefImmediateValue                = "AdcClkAdcRefImmediateValue";
                public const string AdcClkLsbRefImmediateValue                = "AdcClkLsbRefImmediateValue";

                /// <summary>
                /// Twenty ints, each equal to the number in its name, ending at 19. Ids from 20 up,
                /// such as START_INDEX_LOW_ACCURACY, have no ADC_CHANNEL_n name here.
                /// </summary>
                public const int ADC_CHANNEL_0                              = 0;
                public const int ADC_CHANNEL_1                              = 1;
                public const int ADC_CHANNEL_2                              = 2;
                public const int ADC_CHANNEL_3                              = 3;
                public const int ADC_CHANNEL_4                              = 4;
                public const int ADC_CHANNEL_5                              = 5;
                public const int ADC_CHANNEL_6                              = 6;
                public const int ADC_CHANNEL_7                              = 7;
                public const int ADC_CHANNEL_8                              = 8;
                public const int ADC_CHANNEL_9                              = 9;
                public const int ADC_CHANNEL_10                             = 10;
                public const int ADC_CHANNEL_11                             = 11;
                public const int ADC_CHANNEL_12                             = 12;
                public const int ADC_CHANNEL_13                             = 13;
                public const int ADC_CHANNEL_14                             = 14;
                public const int ADC_CHANNEL_15                             = 15;
                public const int ADC_CHANNEL_16                             = 16;
                public const int ADC_CHANNEL_17                             = 17;
                public const int ADC_CHANNEL_18                             = 18;
                public const int ADC_CHANNEL_19                             = 19;

                public const string AdcEnablePullUpPullDown                   = "AdcEnablePullUpPullDown";

                /// <summary>
                /// ADC_WIRE_BRK_MODE1 and ADC_SELF_DIAG_WIRE_BRK_MODE1 are different strings, and
                /// neither equals ADC_SELF_DIAG_WIRE_BRK. A value written in one family never
                /// matches the other.
                /// </summary>
                public const string ADC_WIRE_BRK_DISABLE                      = "ADC_WIRE_BRK_DISABLE";
                public const string ADC_WIRE_BRK_MODE1                        = "ADC_WIRE_BRK_MODE1";
                public const string ADC_WIRE_BRK_MODE2                        = "ADC_WIRE_BRK_MODE2";
            }
            /// <summary>
            /// Mcu clock keys held as item names only, with no frequency or unit stored.
            /// </summary>
            public class McuMap
            {
                // Config Items
                public const string Mcu = "Mcu";
                public const string McuCpuMainSysClk    = "McuCpuMainSysClk";
                public const string McuPeripheralClock  = "McuPeripheralClock";
                public const string McuLowSpeedPeriClk  = "McuLowSpeedPeriClk";
                /// <summary>
                /// McuADCClk is a prefix of McuADCClkA, so StartsWith(McuADCClk) accepts both. Only
                /// equality tells them apart.
                /// </summary>
                public const string McuADCClk           = "McuADCClk";
                public const string McuADCClkA          = "McuADCClkA";
            }

        }
    }
}
