/*
 * Collects the literal texts, numbers and format templates used when building intermediate data
 * and C source text for the CAN configuration. Most string constants equal their identifier and
 * serve as fixed identifiers or enumerator texts. Members whose value contains {0} are templates
 * for string.Format. The numeric members are fixed sizes, indices and sets of allowed values. All
 * are const except the two static readonly macro names, so editing a const value requires
 * rebuilding every assembly that references it.
 */
namespace Elmerex.Generator.CanU2x.Common.MapName
{
    public class Intermediate
    {
        /// <summary>
        /// These two are static readonly rather than const, so they are read at run time and can't
        /// serve as switch case labels or attribute arguments.
        /// </summary>
        public readonly static string CAN_MACRO_RSCANFD = "CAN_MACRO_RSCANFD";
        public readonly static string CAN_MACRO_RSCAN = "CAN_MACRO_RSCAN";
        /// <summary>
        /// From here through the pointer names at 252, each value is an identifier written out
        /// verbatim, to be copied into generated text unchanged.
        /// </summary>
        public const string Can_GaaPhysicalUnitToIndex = "Can_GaaPhysicalUnitToIndex";
        public const string Can_GaaPhysicalControllerToIndex = "Can_GaaPhysicalControllerToIndex";
        public const string Can_GaaBaudrateConfig = "Can_GaaBaudrateConfig";
        public const string usBaudrateConfigID = "usBaudrateConfigID";
        public const string usBaudrateConfig = "usBaudrateConfig";
        public const string ulCFG = "ulCFG";
        public const string ulDCFG = "ulDCFG";
        public const string ulFDCFG = "ulFDCFG";
        public const string blBRS = "blBRS";
        public const string blFdConfigured = "blFdConfigured";
        public const string Can_GaaControllerPBConfig = "Can_GaaControllerPBConfig";
        /// <summary>
        /// Names ending in 0 (Can_GaaControllerPBConfig0, Can_GaaHohConfig0, Can_GaaHWUnitInfo0 and
        /// others) differ from their base names only by that trailing digit.
        /// </summary>
        public const string Can_GaaControllerPBConfig0 = "Can_GaaControllerPBConfig0";
        public const string ucMainFunctionWIndex = "ucMainFunctionWIndex";
        public const string usNoOfBaudrate = "usNoOfBaudrate";
        public const string pBaudrateConfig = "pBaudrateConfig";
        public const string Can_GaaHohConfig = "Can_GaaHohConfig";
        public const string Can_GaaHohConfig0 = "Can_GaaHohConfig0";
        public const string enHoh = "enHoh";
        public const string ucMainFunctionRIndex = "ucMainFunctionRIndex";
        public const string ucController = "ucController";
        public const string ucTMDLC = "ucTMDLC";
        public const string usHohId = "usHohId";
        public const string enBufferType = "enBufferType";
        public const string usBufferIndex = "usBufferIndex";
        public const string blTriggerTransmitEnable = "blTriggerTransmitEnable";
        public const string ucPaddingValue = "ucPaddingValue";
        public const string ulXXCCRegValue = "ulXXCCRegValue";
        public const string ulXXCCERegValue = "ulXXCCERegValue";
        public const string ulGAFLID = "ulGAFLID";
        public const string ulGAFLM = "ulGAFLM";
        public const string aaGAFLP = "aaGAFLP";
        public const string Can_GaaTMIEConfig = "Can_GaaTMIEConfig";
        public const string Can_GaaHWUnitInfo = "Can_GaaHWUnitInfo";
        public const string Can_GaaHWUnitInfo0 = "Can_GaaHWUnitInfo0";
        public const string ucNoOfTMIEC = "ucNoOfTMIEC";
        public const string ucNoOfGAFLCFG = "ucNoOfGAFLCFG";
        public const string usNoOfFilters = "usNoOfFilters";
        public const string ulRMNB = "ulRMNB";
        public const string ulGCFG = "ulGCFG";
        public const string aaGAFLCFG = "aaGAFLCFG";
        public const string pTMIEC = "pTMIEC";
        public const string pFilterConfig = "pFilterConfig";
        public const string ulRxFIFOWUFMask = "ulRxFIFOWUFMask";
        /// <summary>
        /// A template rather than a fixed name: string.Format with 0 gives
        /// "CAN_RSCAN_WUF_GLOBAL_0"; the channel form at 215 with 3 gives
        /// "CAN_RSCAN_WUF_CHANNEL_3".
        /// </summary>
        public const string CAN_RSCAN_WUF_GLOBAL = "CAN_RSCAN_WUF_GLOBAL_{0}";
        public const string CAN_RSCAN_WUF_CHANNEL = "CAN_RSCAN_WUF_CHANNEL_{0}";
        public const string Can_GaaConfig = "Can_GaaConfig";
        public const string ulStartOfDbToc = "ulStartOfDbToc";
        public const string ucNoOfUnits = "ucNoOfUnits";
        public const string ucNoOfControllers = "ucNoOfControllers";
        public const string usNoOfHohs = "usNoOfHohs";
        public const string pHWUnitInfo = "pHWUnitInfo";
        public const string pControllerPBConfig = "pControllerPBConfig";
        public const string pControllerPCConfig = "pControllerPCConfig";
        public const string pHohConfig = "pHohConfig";
        public const string pPhysicalToIndex = "pPhysicalToIndex";
        public const string Can_GaaPhysicalToIndex = "Can_GaaPhysicalToIndex";
        public const string Can_GaaControllerPCConfig = "Can_GaaControllerPCConfig";
        public const string Can_GaaControllerPCConfig0 = "Can_GaaControllerPCConfig0";
        public const string Can_GaaFilterConfig = "Can_GaaFilterConfig";
        public const string Can_GaaFilterConfig0 = "Can_GaaFilterConfig0";
        public const string blActivation = "blActivation";
        public const string ucIntEnable = "ucIntEnable";
        public const string ulCTR = "ulCTR";
        public const string ucCh = "ucCh";
        public const string ucUnit = "ucUnit";
        public const string ulTHLCC = "ulTHLCC";
        public const string ucWakeupSourceId = "ucWakeupSourceId";
        public const string pICRec = "pICRec";
        public const string pICTx = "pICTx";
        public const string pICErr = "pICErr";
        public const string pICWakeup = "pICWakeup";
        public const string pFCLAReg = "pFCLAReg";
        public const string ulWUFMask = "ulWUFMask";
        public const string Can_GaaRegs = "Can_GaaRegs";
        public const string enMacroType = "enMacroType";
        public const string pCmn = "pCmn";
        public const string pRR = "pRR";
        public const string pFD = "pFD";
        public const string pHth = "pHth";
        public const string pICRxFIFO = "pICRxFIFO";
        public const string pWUF0Reg = "pWUF0Reg";
        public const string pWUFC0Reg = "pWUFC0Reg";

        /// <summary>
        /// Upper-case words from here on are fixed enumerator texts, compared or emitted exactly as
        /// spelled.
        /// </summary>
        public const string RECEIVE = "RECEIVE";
        public const string TRANSMIT = "TRANSMIT";
        public const string GATEWAY = "GATEWAY";

        public const string BUFFER_MODE = "BUFFER_MODE";
        public const string RECEIVE_FIFO_MODE = "RECEIVE_FIFO_MODE";
        public const string TRANSMIT_RECEIVE_FIFO_MODE = "TRANSMIT_RECEIVE_FIFO_MODE";
        public const string BUFFER_MERGE_MODE = "BUFFER_MERGE_MODE";
        public const string TRANSMIT_QUEUE_MODE = "TRANSMIT_QUEUE_MODE";
        /// <summary>
        /// POLLING, INTERRUPT and MIXED form one set of alternatives; CAT2 follows them as a
        /// separate literal.
        /// </summary>
        public const string POLLING = "POLLING";
        public const string INTERRUPT = "INTERRUPT";
        public const string MIXED = "MIXED";
        public const string CAT2 = "CAT2";
        public const string CAN_RSCAN_GWEN = "CAN_RSCAN_GWEN";
        public const string CAN_FD_FORMAT = "CAN_FD_FORMAT";
        public const string CAN_RSCAN_GWFDF = "CAN_RSCAN_GWFDF";
        public const string CAN_RSCAN_GWBRS = "CAN_RSCAN_GWBRS";
        public const string CLASSICAL_CAN_ONLY = "CLASSICAL_CAN_ONLY";
        public const string CAN_FD_ONLY = "CAN_FD_ONLY";
        public const string CAN_RSCAN_CLOE = "CAN_RSCAN_CLOE";
        public const string CAN_RSCAN_FDOE = "CAN_RSCAN_FDOE";
        public const string CAN_RSCAN_TDCE = "CAN_RSCAN_TDCE";
        public const string CAN_RSCAN_TDCO = "CAN_RSCAN_TDCO";
        public const string CAN_RSCAN_TXQOWE = "CAN_RSCAN_TXQOWE";
        public const string CAN_RSCAN_TXQGWE = "CAN_RSCAN_TXQGWE";
        public const string CAN_RSCAN_CFMOWM = "CAN_RSCAN_CFMOWM";

        /// <summary>
        /// CAN_TRUE and CAN_FALSE are text, not C# bool values, so they end up in output as the
        /// words themselves.
        /// </summary>
        public const string CAN_TRUE = "CAN_TRUE";
        public const string CAN_FALSE = "CAN_FALSE";
        public const string CAN_HOH_HRH = "CAN_HOH_HRH";
        public const string CAN_HOH_HTH = "CAN_HOH_HTH";
        public const string CAN_BUFFERTYPE_TXRXFIFO = "CAN_BUFFERTYPE_TXRXFIFO";
        public const string CAN_BUFFERTYPE_RXFIFO = "CAN_BUFFERTYPE_RXFIFO";
        public const string CAN_BUFFERTYPE_BUFFER = "CAN_BUFFERTYPE_BUFFER";
        public const string CAN_BUFFERTYPE_GATEWAY = "CAN_BUFFERTYPE_GATEWAY";
        public const string CAN_BUFFERTYPE_TXQUEUE = "CAN_BUFFERTYPE_TXQUEUE";
        public const string CAN_RSCAN_CFIM = "CAN_RSCAN_CFIM";

        public const string EACH_MESSAGE = "EACH_MESSAGE";
        public const string CAN_RSCAN_RFIM = "CAN_RSCAN_RFIM";
        public const string FROM_OWN_NODE = "FROM_OWN_NODE";
        /// <summary>
        /// Numeric masks rather than text: FromOwnNodeSource has only bit 29 set and
        /// ExtendedReceiveIdType only bit 31. Together, 0x20000000 | 0x80000000 gives 0xA0000000.
        /// They are uint because 0x80000000 exceeds int.MaxValue.
        /// </summary>
        public const uint FromOwnNodeSource = 0x20000000u;
        public const uint ExtendedReceiveIdType = 0x80000000u;
        public const string EXTENDED = "EXTENDED";
        public const string RXBUFFER = "RXBUFFER";
        public const string RXFIFO = "RXFIFO";
        public const string TXRXFIFO = "TXRXFIFO";

        public const string STORE = "STORE";
        public const string CLK_XINCAN = "CLK_XINCAN";

        public const string DEPEND_ON_NUMBER_OF_BUFFER = "DEPEND_ON_NUMBER_OF_BUFFER";
        public const string SUPPORTED = "SUPPORTED";
        public const string NOT_SUPPORTED = "NOT_SUPPORTED";
        
        public const string CAN_INT_DISABLED = "CAN_INT_DISABLED";
        public const string CAN_CHECK_INT_WAKEUP = "CAN_CHECK_INT_WAKEUP";
        public const string CAN_CHECK_INT_BUSOFF = "CAN_CHECK_INT_BUSOFF";
        public const string CAN_CHECK_INT_TX = "CAN_CHECK_INT_TX";
        public const string CAN_CHECK_INT_RX = "CAN_CHECK_INT_RX";
        public const string CAN_CHECK_MIXED_RX = "CAN_CHECK_MIXED_RX";

        public const string CLKC = "CLKC";
        public const string SPECIFIED_FIFO_RATIO = "SPECIFIED_FIFO_RATIO";

        /// <summary>
        /// Fixed option texts; the numbers in BUFFER_4 and FIFO_n_BY_8 are part of each literal and
        /// are not parsed anywhere in this file.
        /// </summary>
        public const string BUFFER_4 = "BUFFER_4";
        public const string FIFO_2_BY_8 = "FIFO_2_BY_8";
        public const string FIFO_4_BY_8 = "FIFO_4_BY_8";
        public const string FIFO_6_BY_8 = "FIFO_6_BY_8";
        public const string FIFO_8_BY_8 = "FIFO_8_BY_8";

        /// <summary>
        /// Payload option texts; their numeric suffixes (8 to 64) match the upper DLC_*_DATA_BYTES
        /// values below.
        /// </summary>
        public const string PAYLOAD_8 = "PAYLOAD_8";
        public const string PAYLOAD_12 = "PAYLOAD_12";
        public const string PAYLOAD_16 = "PAYLOAD_16";
        public const string PAYLOAD_20 = "PAYLOAD_20";
        public const string PAYLOAD_24 = "PAYLOAD_24";
        public const string PAYLOAD_32 = "PAYLOAD_32";
        public const string PAYLOAD_48 = "PAYLOAD_48";
        public const string PAYLOAD_64 = "PAYLOAD_64";
        
        /// <summary>
        /// Each value equals the byte count in its name. The values rise by 1 from 0 to 8, then go
        /// 12, 16, 20, 24, 32, 48 and 64. They are long, so comparing against an int widens the
        /// int.
        /// </summary>
        public const long DLC_0_DATA_BYTES = 0;
        public const long DLC_1_DATA_BYTES = 1;
        public const long DLC_2_DATA_BYTES = 2;
        public const long DLC_3_DATA_BYTES = 3;
        public const long DLC_4_DATA_BYTES = 4;
        public const long DLC_5_DATA_BYTES = 5;
        public const long DLC_6_DATA_BYTES = 6;
        public const long DLC_7_DATA_BYTES = 7;
        public const long DLC_8_DATA_BYTES = 8;
        public const long DLC_12_DATA_BYTES = 12;
        public const long DLC_16_DATA_BYTES = 16;
        public const long DLC_20_DATA_BYTES = 20;
        public const long DLC_24_DATA_BYTES = 24;
        public const long DLC_32_DATA_BYTES = 32;
        public const long DLC_48_DATA_BYTES = 48;
        public const long DLC_64_DATA_BYTES = 64;

        public const string SPECIFIED_FIFO_RATIO_OR_EMPTY = "SPECIFIED_FIFO_RATIO_OR_EMPTY";
        public const string FULL = "FULL";

        public const string BASIC = "BASIC";
        public const string STANDARD = "STANDARD";

        /// <summary>
        /// The identifier is camel-case but the value is the upper snake-case text
        /// CAN_RSCAN_BOM_HALT_BUSOFF_ENTRY; use the constant rather than assuming the two match.
        /// </summary>
        public const string CanRscanBomHaltBusOffEntry = "CAN_RSCAN_BOM_HALT_BUSOFF_ENTRY";
        public const string CAN_RSCAN_BORIE = "CAN_RSCAN_BORIE";
        public const string CAN_RSCAN_THLDTE = "CAN_RSCAN_THLDTE";
        public const string CAN_RSCAN_THLIE = "CAN_RSCAN_THLIE";
        public const string CAN_RSCAN_CMPOC = "CAN_RSCAN_CMPOC";
        public const string CAN_RSCAN_DCS = "CAN_RSCAN_DCS";
        public const string CAN_RSCAN_MME = "CAN_RSCAN_MME";
        public const string CAN_RSCAN_DCE = "CAN_RSCAN_DCE";
        public const string CAN_RSCAN_TPRI = "CAN_RSCAN_TPRI";
        public const string CAN_RSCAN_CFM_RX = "CAN_RSCAN_CFM_RX";
        public const string CAN_RSCAN_CFRXIE = "CAN_RSCAN_CFRXIE";
        public const string CAN_RSCAN_RFIE = "CAN_RSCAN_RFIE";
        public const string CAN_RSCAN_CFM_GW = "CAN_RSCAN_CFM_GW";
        public const string CAN_RSCAN_CFM_TX = "CAN_RSCAN_CFM_TX";
        public const string CAN_RSCAN_CFTXIE = "CAN_RSCAN_CFTXIE";
        public const string CAN_RSCAN_TXQIM = "CAN_RSCAN_TXQIM";
        public const string CAN_RSCAN_TXQTXIE = "CAN_RSCAN_TXQTXIE";


        /// <summary>
        /// HRH and HTH are short literals separate from CAN_HOH_HRH and CAN_HOH_HTH above; NULL_PTR
        /// is the text NULL_PTR, not a C# null.
        /// </summary>
        public const string HRH = "HRH";
        public const string HTH = "HTH";
        public const string NULL_PTR = "NULL_PTR";

        /// <summary>
        /// Lower-case texts; their casing is part of the value.
        /// </summary>
        public const string pclk_clock = "pclk_clock";
        public const string fcan_clock = "fcan_clock";

        /// <summary>
        /// Plain words, mixed-case or with underscores, kept exactly as written.
        /// </summary>
        public const string SharedBuffer = "SharedBuffer";
        public const string Receive_Buffer = "Receive_Buffer";
        public const string Rx_Fifo = "Rx_Fifo";
        public const string Rule = "Rule";

        public const string Transmit = "Transmit";
        public const string Tx_Rx_Fifo = "Tx_Rx_Fifo";
        public const string Tx_Queue = "Tx_Queue";

        public const string RSCANFD = "RSCANFD";

        /// <summary>
        /// brp, btr and actual_brp are lower-case texts; SortOn is an int set to 1.
        /// </summary>
        public const string brp = "brp";
        public const string btr = "btr";
        public const int SortOn = 1;
        public const string actual_brp = "actual_brp";

        public const string newBaudrate = "newBaudrate";
        
        /// <summary>
        /// Two fixed int indices, 7 and 8, one after the other.
        /// </summary>
        public const int HwUnitNumIndex = 7;
        public const int ChannelNumIndex = 8;

        /// <summary>
        /// Each long equals the number in its name, rising from 33 to 8000.
        /// </summary>
        public const long BaudrateValueOf33 = 33;
        public const long BaudrateValueOf83 = 83;           
        public const long BaudrateValueOf125 = 125;           
        public const long BaudrateValueOf250 = 250;           
        public const long BaudrateValueOf500 = 500;           
        public const long BaudrateValueOf1000 = 1000;           
        public const long BaudrateValueOf2000 = 2000;           
        public const long BaudrateValueOf5000 = 5000;           
        public const long BaudrateValueOf8000 = 8000;           
        
        /// <summary>
        /// dbrp, delaycomp and actual_dbrp are lower-case texts in the same style as brp and
        /// actual_brp.
        /// </summary>
        public const string dbrp = "dbrp";
        public const string delaycomp = "delaycomp";
        public const string actual_dbrp = "actual_dbrp";

        public const string Tx = "Tx";
        public const string TxRxFIFO = "TxRxFIFO";
        public const string TxQueue = "TxQueue";
        /// <summary>
        /// These are templates: string.Format with 2 gives "CAN_CONTROLLER2_BUSOFF_INTERRUPT", and
        /// CanConf_CanController with 1 gives "CanConf_CanController_1". The {0} sits in a
        /// different place in each, so always format through the constant.
        /// </summary>
        public const string CAN_RSCANn_RXFIFO_INTERRUPT = "CAN_RSCAN{0}_RXFIFO_INTERRUPT";
        public const string CanConf_CanHardwareObject = "CanConf_CanHardwareObject_{0}";
        public const string CanConf_CanController = "CanConf_CanController_{0}";
        public const string CAN_CONTROLLERm_BUSOFF_INTERRUPT = "CAN_CONTROLLER{0}_BUSOFF_INTERRUPT";
        public const string CAN_CONTROLLERm_WAKEUP_INTERRUPT = "CAN_CONTROLLER{0}_WAKEUP_INTERRUPT";
        public const string CAN_CONTROLLERm_RX_INTERRUPT = "CAN_CONTROLLER{0}_RX_INTERRUPT";
        public const string CAN_CONTROLLERm_TX_INTERRUPT = "CAN_CONTROLLER{0}_TX_INTERRUPT";

        /// <summary>
        /// Per-unit and per-channel counts; multiplied, 8 channels × 64 gives 512 tx buffers, 8 × 3
        /// gives 24 TxRx FIFOs and 8 × 4 gives 32 queues.
        /// </summary>
        public const int NumberChannelPerHwUnit = 8;
        public const int NumberTxBufferPerChannel = 64;
        public const int NumberTxRxFifoPerChannel = 3;
        public const int NumberTxQueuePerChannel = 4;

        /// <summary>
        /// TMIEBitMaxOffsetPerRegister is NumberTMIEBitPerRegister minus 1; with these values, flat
        /// bit 70 falls in register 2 (70 / 32) at offset 6 (70 % 32).
        /// </summary>
        public const int NumberTMIEBitPerRegister = 32;
        public const int TMIEBitMaxOffsetPerRegister = 31;


        /// <summary>
        /// UnsignedLongHexFormat inserts its argument as given, so "1F" becomes "0x1FUL", but the
        /// integer 31 would become "0x31UL". The X forms convert numbers: X2 turns 10 into "0x0AU",
        /// X4 turns 300 into "0x012CU", and X8 turns 0x20000000 into "0x20000000UL". The width sets
        /// a minimum and doesn't truncate, so X2 turns 300 into "0x12CU".
        /// </summary>
        public const string UnsignedLongHexFormat = "0x{0}UL";
        public const string TwoCharUnsignedHexFormat = "0x{0:X2}U";
        public const string FourCharUnsignedHexFormat = "0x{0:X4}U";
        public const string EightCharUnsignedLongHexFormat = "0x{0:X8}UL";
        /// <summary>
        /// Three mixed-case texts, each equal to its identifier.
        /// </summary>
        public const string DemEventParams = "DemEventParams";
        public const string OnOffParams = "OnOffParams";
        public const string GlobalSymbols = "GlobalSymbols";
    }													 
}
