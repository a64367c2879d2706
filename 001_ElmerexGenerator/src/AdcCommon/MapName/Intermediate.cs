/*
 * Collects the string and numeric constants the ADC generator shares: C type names and P2VAR cast
 * texts, dictionary key names, register-name format patterns, regular expressions, per-unit
 * DMACSEL bit masks and conversion-type codes. Nothing here runs. Every member is a public const,
 * so its value is copied into each caller when that caller compiles, and a change takes effect
 * only after dependent assemblies are rebuilt. Several strings hold {0}-style composite-format
 * placeholders and need formatting before use. The members named REGEX_ hold regular-expression
 * source text rather than literal names.
 */
namespace Elmerex.Generator.AdcCommon.MapName
{
    public class Intermediate
    {
        public const string ELMEREX_INTC1CPU = "ELMEREX_INTC1CPU";
        public const string EIC8 = "EIC8";
        /// <summary>
        /// C type names held as text; the members boolean, uint8 and uint32 are string constants,
        /// unrelated to the C# types bool, byte and uint.
        /// </summary>
        public const string boolean = "boolean";
        public const string uint8 = "uint8";
        public const string uint32 = "uint32";
        /// <summary>
        /// These pointer texts keep the asterisk directly after the type, while later pointer
        /// constants such as Adc_ConfigRegistersPtr put a space before it.
        /// </summary>
        public const string voidPtr = "void*";
        public const string uint32Ptr = "uint32*";
        public const string uint16Ptr = "uint16*";
        public const string uint16 = "uint16";
        public const string Adc_ConfigType = "Adc_ConfigType";
        public const string Adc_LimitCheckConfigType = "Adc_LimitCheckConfigType";
        /// <summary>
        /// Each P2VAR text is a complete parenthesized cast with ADC_CONFIG_DATA and REGSPACE built
        /// in; only the pointee type differs between these constants.
        /// </summary>
        public const string uint32Register = "(P2VAR(uint32, ADC_CONFIG_DATA, REGSPACE))";
        public const string uint16Register = "(P2VAR(uint16, ADC_CONFIG_DATA, REGSPACE))";
        public const string Adc_ConfigRegistersType = "(P2VAR(Adc_ConfigRegisters, ADC_CONFIG_DATA, REGSPACE))";
        public const string Adc_DmaDescSetType = "(P2VAR(Adc_DmaDescSetType, ADC_CONFIG_DATA, REGSPACE))";
        public const string Adc_ChannelType = "Adc_ChannelType";
        public const string Adc_SelfDiagModeType = "Adc_SelfDiagModeType";
        public const string Adc_FunctionalityModeType = "Adc_FunctionalityModeType";
        public const string Adc_PicRegistersType = "(P2VAR(Adc_PicRegisters, ADC_CONFIG_DATA, REGSPACE))";
        public const string Adc_PIC2ADTEN4RegistersType = "(P2VAR(Adc_PIC2ADTEN4Registers, ADC_CONFIG_DATA, REGSPACE))";
        public const string Adc_HwTriggSpecRegistersType = "(P2VAR(Adc_HwTriggSpecRegisters, ADC_CONFIG_DATA, REGSPACE))";
        /// <summary>
        /// Holds the same text as Adc_PicTriggOutConfigRegistersType below, so either name yields
        /// an identical cast.
        /// </summary>
        public const string Adc_PicTriggOutConfigRegisters = "(P2VAR(Adc_PicTriggOutConfigRegisters, ADC_CONFIG_DATA, REGSPACE))";
        public const string Adc_GroupPriorityType = "Adc_GroupPriorityType";
        public const string Adc_PicTriggOutConfigRegistersType = "(P2VAR(Adc_PicTriggOutConfigRegisters, ADC_CONFIG_DATA, REGSPACE))";
        public const string Adc_HwSgUnitType = "Adc_HwSgUnitType";
        public const string Adc_HwUnitConfigType = "Adc_HwUnitConfigType";
        public const string Adc_GroupConfigType = "Adc_GroupConfigType";
        public const string Adc_PicConfigType = "Adc_PicConfigType";
        public const string Adc_PicTenRegistersType = "Adc_PicTenRegisters";
        public const string Adc_WaitTimeConfigType = "Adc_WaitTimeConfigType";
        /// <summary>
        /// The value, not the member name, is the text callers receive.
        /// </summary>
        public const string Adc_ConfigRegistersPtr = "Adc_ConfigRegisters *";
        public const string AdcVirChRegistersPtr = "AdcVirChRegisters *";
        public const string Adc_PicRegistersPtr = "Adc_PicRegisters *";
        public const string Adc_HwTriggSpecRegistersPtr = "Adc_HwTriggSpecRegistersPtr *";
        public const string Adc_PicTriggOutConfigRegistersPtr = "Adc_PicTriggOutConfigRegisters *";
        /// <summary>
        /// Unlike its neighbours, this pointer text carries a {0} placeholder, so it must be
        /// formatted first; for example, 0 gives "Adc0_GaaPicTenRegisters *".
        /// </summary>
        public const string Adc_PicTenRegistersPtr = "Adc{0}_GaaPicTenRegisters *";
        public const string Adc_GroupType = "Adc_GroupType";
        public const string Adc_GroupTypePTr = "Adc_GroupType *";
        public const string ConfFlag = "ConfFlag";
        public const string HighLimit = "HighLimit";
        public const string LimitTableSelect = "LimitTableSelect";
        public const string LowLimit = "LowLimit";
        public const string Range = "Range";
        public const string LimitChk = "LimitChk";
        /// <summary>
        /// ADC_SG is the common start of ADC_SG0 to ADC_SG4 below; those five names match the count
        /// in ADC_SCAN_GROUP_MAX.
        /// </summary>
        public const string ADC_SG = "ADC_SG";
        public const string Adc_DmaRegistersPtr = "Adc_DmaRegisters *";
        public const string ADC_SG0 = "ADC_SG0";
        public const string ADC_SG1 = "ADC_SG1";
        public const string ADC_SG2 = "ADC_SG2";
        public const string ADC_SG3 = "ADC_SG3";
        public const string ADC_SG4 = "ADC_SG4";
        public const string NumberOfChannels = "NumberOfChannels";
        public const string PICADTENxMask = "PICADTENxMask";
        public const string sumchn = "sumchn";
        /// <summary>
        /// The member is MaxChannelsEachSG, but the text is "maxChannelEachSG" with a lower-case m
        /// and singular Channel, so matching on text must use the value.
        /// </summary>
        public const string MaxChannelsEachSG = "maxChannelEachSG";
        public const string NoOfHwSnGroups = "NoOfHwSnGroups";
        public const string GrouptoHwTrigger = "GrouptoHwTrigger";
        public const string HwTriggerSelected = "HwTriggerSelected";
        public const string SgUnit = "SgUnit";
        public const string DmaDetail = "DmaDetail";
        public const string isDMAUsed = "isDMAUsed";
        /// <summary>
        /// Dma and DMA differ only in case and are distinct keys under case-sensitive comparison,
        /// such as the default string comparer of Dictionary.
        /// </summary>
        public const string SG = "SG";
        public const string Dma = "Dma";
        public const string DMA = "DMA";
        public const string Sg_conf = "Sg_conf";
        public const string Channel_Group = "Channel_Group";
        public const string TriggOutFlag = "TriggOutFlag";
        public const string GroupChannel = "GroupChannel";

        public const string ELMEREX_INTADCX = "ELMEREX_INTADCX";
        public const string ELMEREX_PIC2ADTCFG0 = "ELMEREX_PIC2ADTCFG0";
        public const string ELMEREX_PIC2BADCX = "ELMEREX_PIC2BADCX";
        /// <summary>
        /// {0} and {1} are filled by string.Format; the same pattern appears as
        /// RegisterName.ELMEREX_ADCXNSGTSELX, so both must stay in step.
        /// </summary>
        public const string ELMEREX_ADCX2SGTSELX = "ELMEREX_ADCX{0}SGTSEL{1}";
        public const string ELMEREX_IMR0CPU0 = "ELMEREX_IMR0CPU0";
        public const string ELMEREX_IMR = "ELMEREX_IMR";
        public const string Offset = "Offset";
        /// <summary>
        /// VCULLMTBR is the shared stem of the eight names VCULLMTBR0 to VCULLMTBR7; the
        /// ADCJ_VCULLMTBR_ codes further down run one higher than these suffixes.
        /// </summary>
        public const string VCULLMTBR = "VCULLMTBR";
        public const string VCULLMTBR0 = "VCULLMTBR0";
        public const string VCULLMTBR1 = "VCULLMTBR1";
        public const string VCULLMTBR2 = "VCULLMTBR2";
        public const string VCULLMTBR3 = "VCULLMTBR3";
        public const string VCULLMTBR4 = "VCULLMTBR4";
        public const string VCULLMTBR5 = "VCULLMTBR5";
        public const string VCULLMTBR6 = "VCULLMTBR6";
        public const string VCULLMTBR7 = "VCULLMTBR7";

        /// <summary>
        /// ADC_FALSE and ADC_TRUE are strings, not bool values, so a C# bool has to be mapped to
        /// one of them explicitly.
        /// </summary>
        public const string ADC_FALSE = "ADC_FALSE";
        public const string ADC_TRUE = "ADC_TRUE";
        public const string ELMEREX_ADCX = "ELMEREX_ADCX";
        public const string ELMEREX_ADC = "ELMEREX_ADC";
        /// <summary>
        /// The member names carry an s prefix that the values drop: sExternalSource holds
        /// "externalSource".
        /// </summary>
        public const string sExternalSource = "externalSource";
        public const string sInternalSource = "internalSource";
        public const string sTriggSource = "triggSource";
        public const string ELMEREX_DMACT = "ELMEREX_DMACT";
        public const string ELMEREX_DMA = "ELMEREX_DMA";
        public const string Adc_DmaRegistersType = "(P2VAR(Adc_DmaRegisters, ADC_CONFIG_DATA, REGSPACE))";
        public const string DMA0 = "DMA0";
        public const string DMA1 = "DMA1";
        public const string DmaMatch = "DmaMatch";
        public const string PIC2ADTCFGxMask = "PIC2ADTCFGxMask";
        public const string PIC2ADTCFGxAddress = "PIC2ADTCFGxAddress";
        public const string PIC2ADTCFGxValue = "PIC2ADTCFGxValue";
        public const string ADC_CONFIG_SET = "ADC_CONFIG_SET";
        public const string Index = "Index";
        /// <summary>
        /// Format pattern with one placeholder; formatting with "X" gives
        /// "DemConf_DemEventParameter_X".
        /// </summary>
        public const string DemConfFormat ="DemConf_DemEventParameter_{0}";

        /// <summary>
        /// DMACSEL masks per unit and scan group. Each sets exactly one bit, and within a unit SG0
        /// to SG4 step by a factor of four, or two bit positions; for example, ADCH0 uses bits 8,
        /// 10, 12, 14 and 16.
        /// </summary>
        public const int ADCH0_SG0_DMACSEL_REG = 0x00000100;
        public const int ADCH0_SG1_DMACSEL_REG = 0x00000400;
        public const int ADCH0_SG2_DMACSEL_REG = 0x00001000;
        public const int ADCH0_SG3_DMACSEL_REG = 0x00004000;
        public const int ADCH0_SG4_DMACSEL_REG = 0x00010000;
        /// <summary>
        /// For ADCH1 the sequence runs through bits 28 and 30 and then restarts at bits 0, 2 and 4,
        /// so SG2 to SG4 have smaller masks than SG0 and SG1; ADCJ2 follows the same pattern.
        /// </summary>
        public const int ADCH1_SG0_DMACSEL_REG = 0x10000000;
        public const int ADCH1_SG1_DMACSEL_REG = 0x40000000;
        public const int ADCH1_SG2_DMACSEL_REG = 0x00000001;
        public const int ADCH1_SG3_DMACSEL_REG = 0x00000004;
        public const int ADCH1_SG4_DMACSEL_REG = 0x00000010;
        public const int ADCH2_SG0_DMACSEL_REG = 0x00040000;
        public const int ADCH2_SG1_DMACSEL_REG = 0x00100000;
        public const int ADCH2_SG2_DMACSEL_REG = 0x00400000;
        public const int ADCH2_SG3_DMACSEL_REG = 0x01000000;
        public const int ADCH2_SG4_DMACSEL_REG = 0x04000000;
        /// <summary>
        /// Masks are not unique across units: 0x00000100 is ADCH0_SG0, ADCH3_SG1 and ADCJ0_SG4, and
        /// 0x00000001 is ADCH1_SG2, ADCJ0_SG0 and ADCJ2_SG2, so a value alone cannot tell which
        /// unit and group it belongs to.
        /// </summary>
        public const int ADCH3_SG0_DMACSEL_REG = 0x00000040;
        public const int ADCH3_SG1_DMACSEL_REG = 0x00000100;
        public const int ADCH3_SG2_DMACSEL_REG = 0x00000400;
        public const int ADCH3_SG3_DMACSEL_REG = 0x00001000;
        public const int ADCH3_SG4_DMACSEL_REG = 0x00004000;
        public const int ADCJ0_SG0_DMACSEL_REG = 0x00000001;
        public const int ADCJ0_SG1_DMACSEL_REG = 0x00000004;
        public const int ADCJ0_SG2_DMACSEL_REG = 0x00000010;
        public const int ADCJ0_SG3_DMACSEL_REG = 0x00000040;
        public const int ADCJ0_SG4_DMACSEL_REG = 0x00000100;
        public const int ADCJ1_SG0_DMACSEL_REG = 0x00004000;
        public const int ADCJ1_SG1_DMACSEL_REG = 0x00010000;
        public const int ADCJ1_SG2_DMACSEL_REG = 0x00040000;
        public const int ADCJ1_SG3_DMACSEL_REG = 0x00100000;
        public const int ADCJ1_SG4_DMACSEL_REG = 0x00400000;
        public const int ADCJ2_SG0_DMACSEL_REG = 0x10000000;
        public const int ADCJ2_SG1_DMACSEL_REG = 0x40000000;
        public const int ADCJ2_SG2_DMACSEL_REG = 0x00000001;
        public const int ADCJ2_SG3_DMACSEL_REG = 0x00000004;
        public const int ADCJ2_SG4_DMACSEL_REG = 0x00000010;

        /// <summary>
        /// Declared long because 0xFFFFFFFF (4294967295) exceeds int.MaxValue; an unchecked cast to
        /// int gives -1. WAIT_TIME_NOT_USED is 255, the largest 8-bit unsigned value.
        /// </summary>
        public const long LIMIT_TABLE_REG_NOT_SELECT = 0xFFFFFFFF;
        public const long WAIT_TIME_NOT_USED = 0xFF;

        /// <summary>
        /// Format patterns with one placeholder; for example, "G1" gives "AdcConf_AdcGroup_G1" and
        /// "Ch1" gives "AdcConf_AdcChannel_Ch1".
        /// </summary>
        public const string HandlerAdcGroupFormat ="AdcConf_AdcGroup_{0}";
        public const string HandlerAdcChannelFormat ="AdcConf_AdcChannel_{0}";

        /// <summary>
        /// DMA channel limit 16 and scan-group limit 5; the latter matches the five ADC_SG names
        /// and the five SG masks per unit above.
        /// </summary>
        public const int ADC_DMA_CHANNEL_MAX = 16;
        public const int ADC_SCAN_GROUP_MAX = 5;

        /// <summary>
        /// Reset values of 0 for ADCXnSFTCR and DMACSEL, followed by IDEIE, PEIE, OWEIE and TOCEIE
        /// holding 0, 1, 2 and 6, which leaves 3 to 5 without a name here.
        /// </summary>
        public const int ADCXnSFTCR_RESET = 0;
        public const int DMACSEL_RESET = 0;
        public const int IDEIE = 0;
        public const int PEIE = 1 ;
        public const int OWEIE = 2;
        public const int TOCEIE = 6;

        /// <summary>
        /// Thirty-two constants, each equal to its own suffix from 0 to 31; shifting an int 1 by
        /// ADC_REG_BIT_31 sets the sign bit and gives int.MinValue (-2147483648), so a mask built
        /// that way comes out negative.
        /// </summary>
        public const int ADC_REG_BIT_0 = 0;
        public const int ADC_REG_BIT_1  =1   ;
        public const int ADC_REG_BIT_2  =2   ;
        public const int ADC_REG_BIT_3  =3   ;
        public const int ADC_REG_BIT_4  =4   ;
        public const int ADC_REG_BIT_5  =5   ;
        public const int ADC_REG_BIT_6  =6   ;
        public const int ADC_REG_BIT_7  =7   ;
        public const int ADC_REG_BIT_8  =8   ;
        public const int ADC_REG_BIT_9  =9   ;
        public const int ADC_REG_BIT_10 =10  ;
        public const int ADC_REG_BIT_11 =11  ;
        public const int ADC_REG_BIT_12 =12  ;
        public const int ADC_REG_BIT_13 =13  ;
        public const int ADC_REG_BIT_14 =14  ;
        public const int ADC_REG_BIT_15 =15  ;
        public const int ADC_REG_BIT_16 =16  ;
        public const int ADC_REG_BIT_17 =17  ;
        public const int ADC_REG_BIT_18 =18  ;
        public const int ADC_REG_BIT_19 =19  ;
        public const int ADC_REG_BIT_20 =20  ;
        public const int ADC_REG_BIT_21 =21  ;
        public const int ADC_REG_BIT_22 =22  ;
        public const int ADC_REG_BIT_23 =23  ;
        public const int ADC_REG_BIT_24 =24  ;
        public const int ADC_REG_BIT_25 =25  ;
        public const int ADC_REG_BIT_26 =26  ;
        public const int ADC_REG_BIT_27 =27  ;
        public const int ADC_REG_BIT_28 =28  ;
        public const int ADC_REG_BIT_29 =29  ;
        public const int ADC_REG_BIT_30 =30  ;
        public const int ADC_REG_BIT_31 =31  ;

        public const string OnOffParams = "OnOffParams";
        public const string DemEventParams = "DemEventParams";

        public const string ADC_SWHW_COUNT = "ADC_SWHW_COUNT";
        public const string ADC_HW_COUNT = "ADC_HW_COUNT";
        public const string ADC_SW_COUNT = "ADC_SW_COUNT";
        public const string isQueueUsed = "isQueueUsed";
        public const string TAUD0 = "TAUD0";
        public const string TAUD1 = "TAUD1";
        /// <summary>
        /// Unanchored, so it matches inside longer text. "TAUD0_12" yields group 1 "TAUD0" and
        /// group 2 "12", and "TAUD10_3" also matches because \d+ accepts any digit count.
        /// </summary>
        public const string REGEX_TAUD = @"(TAUD\d+)_(\d+)";
        public const string TAUJ0 = "TAUJ0";
        public const string TAUJ1 = "TAUJ1";
        public const string GTMOUT = "GTMOUT";
        public const string ADCJnTRG = "ADCJnTRG";
        public const string TEN5 = "TEN5";
        public const string TEN6 = "TEN6";
        public const string TEN7 = "TEN7";
        public const string TEN8 = "TEN8";
        public const string PIC20 = "PIC20";
        public const string PIC21 = "PIC21";
        /// <summary>
        /// Also unanchored, with one capture group: "TSEL2_TEN5nj7_GTMOUT" captures "7". TEN takes
        /// exactly one digit, and nj is literal text.
        /// </summary>
        public const string REGEX_TSEL_GTMOUT = @"TSEL\d+_TEN\dnj(\d+)_GTMOUT";
        public const string Reserved = "Reserved";

        #region module public constant
        public const int     ADC_ALIGN_RIGHT_MASK_VALUE           = 16;
        /// <summary>
        /// ADC_CONV_TYPE_ codes use 0 to 4, 7 to 13 and 15 (reserved); 5, 6 and 14 have no name
        /// here, so a switch over these constants has no case for them.
        /// </summary>
        public const int     ADC_CONV_TYPE_NORMAL                 = 0;
        public const int     ADC_CONV_TYPE_HOLD                   = 1;
        public const int     ADC_CONV_TYPE_NORMAL_EXTENDED        = 2;
        public const int     ADC_CONV_TYPE_AD_CORE                = 3;
        public const int     ADC_CONV_TYPE_ADDITION_MODE          = 4;
        public const int     ADC_CONV_TYPE_PIN_LVL_SELF_DIAG      = 7;
        public const int     ADC_CONV_TYPE_WIRE_BRK_MODE1         = 8;
        public const int     ADC_CONV_TYPE_WIRE_BRK_MODE2_PULLDOWN= 9;
        public const int     ADC_CONV_TYPE_WIRE_BRK_MODE2_PULLUP  = 10;
        public const int     ADC_CONV_TYPE_SELF_DIAG_WIRE_BRK_MODE1          = 11;
        public const int     ADC_CONV_TYPE_SELF_DIAG_WIRE_BRK_MODE2_PULLDOWN = 12;
        public const int     ADC_CONV_TYPE_SELF_DIAG_WIRE_BRK_MODE2_PULLUP   = 13;
        public const int     ADC_VCULLMTBR_OFFSET                 = 1;
        public const int     ADC_VCULLMTBR_NO_OFFSET              = 0;
        /// <summary>
        /// ADCJ_VCULLMTBR_0 to _7 run from 1 to 8, one above the register number, so VCULLMTBR3
        /// maps to 4 and none of them equals ADC_VCULLMTBR_NO_OFFSET (0).
        /// </summary>
        public const int     ADCJ_VCULLMTBR_0                     = 1;
        public const int     ADCJ_VCULLMTBR_1                     = 2;
        public const int     ADCJ_VCULLMTBR_2                     = 3;
        public const int     ADCJ_VCULLMTBR_3                     = 4;
        public const int     ADCJ_VCULLMTBR_4                     = 5;
        public const int     ADCJ_VCULLMTBR_5                     = 6;
        public const int     ADCJ_VCULLMTBR_6                     = 7;
        public const int     ADCJ_VCULLMTBR_7                     = 8;
        /// <summary>
        /// Every enable/disable pair here uses 1 for enable and 0 for disable.
        /// </summary>
        public const int     ADIE_ENABLE                          = 1;
        public const int     ADIE_DISABLE                         = 0;
        public const int     VCULME_ENABLE                        = 1;
        public const int     VCULME_DISABLE                       = 0;
        public const int     VCLLME_ENABLE                        = 1;
        public const int     VCLLME_DISABLE                       = 0;
        public const int     ADC_CONV_TYPE_RESERVED               = 15;
        public const int     ADC_CONV_DEFAULT                     = 0;
        public const int     ADCXnVCRj_AFTER_RESET                = 0;
        public const int     FIRST_INDEX                          = 0;
        /// <summary>
        /// Eight ADCJnWAITTRy registers, the same count as the VCULLMTBR names, so zero-based
        /// indexes run 0 to 7.
        /// </summary>
        public const int     NUM_OF_ADCJnWAITTRy_REG              = 8;
        public const double  MINIMUM_WAIT_SAMPLING_PERIOD         = 0.45;
        public const double  NUM_OF_INSTRUCTOR_WHILE_DELAY        = 4.0;
        /// <summary>
        /// Repeats the 10.0 of AdcConst.ADC_TH_DELAY_US as a separate constant, so changing one
        /// leaves the other unchanged.
        /// </summary>
        public const double  ADC_TH_DELAY_TIME                    = 10.0;
        /// <summary>
        /// Declared long although 32 fits in int, so arithmetic mixing it with int operands is done
        /// in long.
        /// </summary>
        public const long    LIMIT_VIRTUAL_CHANNEL_REG1           = 32;
        public const double  ONE_POINT_FIVE_MICRO_SECOND          = 1.5;
        public const double  ADCHn_READ_CYCLE                     = 3.0;
        /// <summary>
        /// Also long, so 3 * DMA_DESCRIPTOR_SIZE is the long value 96.
        /// </summary>
        public const long    DMA_DESCRIPTOR_SIZE                  = 32;
        /// <summary>
        /// Two placeholders with SEL between them: "J" and "3" give "ELMEREX_DMAJSEL3".
        /// </summary>
        public const string  ELMEREX_DMACSELJ_M                   = "ELMEREX_DMA{0}SEL{1}";
        /// <summary>
        /// Three placeholders are concatenated with no separator, e.g. "J", "0", "SG1" give
        /// "ELMEREX_ADCJ0SG1DMA".
        /// </summary>
        public const string  ELMEREX_ADCNXGDMA                    = "ELMEREX_ADC{0}{1}{2}DMA";
        /// <summary>
        /// Unanchored pattern with three digit groups: "DMA1_2_3" yields "1", "2" and "3" as
        /// separate captures, which stay strings until parsed.
        /// </summary>
        public const string  REGEX_DMA_SEL                        = @"DMA(\d+)_(\d+)_(\d+)";
        /// <summary>
        /// Two single-bit masks, bit 4 (0x10) and bit 5 (0x20); because they are distinct, OR-ing
        /// both gives 0x30.
        /// </summary>
        public const int     ADCXnTHxCR_HLDTE                     = 0x00000010;
        public const int     ADCXnTHxCR_HLDCTE                    = 0x00000020;
        #endregion
    }
}
