using System;

namespace Elmerex.Generator.CanCommon.Common.MapName
{
    /// <summary>
    /// This class contains all the parameters to be used in Generator
    /// </summary>
    public class Intermediate
    {
        /// <summary>
        /// Constant declaration for Baudrate structure array
        /// </summary>
        public const string Can_GaaBaudrateConfig = "Can_GaaBaudrateConfig";

        /// <summary>
        /// Constant declaration for Baudrate config ID
        /// </summary>
        public const string usBaudrateConfigID = "usBaudrateConfigID";

        /// <summary>
        /// Constant declaration for BaudrateConfig pointer
        /// </summary>
        public const string usBaudrateConfig = "usBaudrateConfig";

        /// <summary>
        /// Constant declaration for CFG ulRegValue
        /// </summary>
        public const string ulCFG = "ulCFG";

        /// <summary>
        /// Constant declaration for DCFG ulRegValue
        /// </summary>
        public const string ulDCFG = "ulDCFG";

        /// <summary>
        /// Constant declaration for FDCFG ulRegValue
        /// </summary>
        public const string ulFDCFG = "ulFDCFG";

        /// <summary>
        /// Constant declaration for BRS
        /// </summary>
        public const string blBRS = "blBRS";

        /// <summary>
        /// Constant declaration for FdConfigured
        /// </summary>
        public const string blFdConfigured = "blFdConfigured";

        /// <summary>
        /// Constant declaration for ControllerPBConfig structure
        /// </summary>
        public const string Can_GaaControllerPBConfig = "Can_GaaControllerPBConfig";

        /// <summary>
        /// Constant declaration for ControllerPBConfig structure member
        /// </summary>
        public const string Can_GaaControllerPBConfig0 = "Can_GaaControllerPBConfig0";

        /// <summary>
        /// Constant declaration for WIndex
        /// </summary>
        public const string ucMainFunctionWIndex = "ucMainFunctionWIndex";

        /// <summary>
        /// Constant declaration for NoOfBaudrate
        /// </summary>
        public const string usNoOfBaudrate = "usNoOfBaudrate";

        /// <summary>
        /// Constant declaration for BaudrateConfig pointer
        /// </summary>
        public const string pBaudrateConfig = "pBaudrateConfig";

        /// <summary>
        /// Constant declaration for HOH configuration Structure
        /// </summary>
        public const string Can_GaaHohConfig = "Can_GaaHohConfig";

        /// <summary>
        /// Constant declaration for HOH configuration Structure member
        /// </summary>
        public const string Can_GaaHohConfig0 = "Can_GaaHohConfig0";

        /// <summary>
        /// Constant declaration for HOH
        /// </summary>
        public const string enHoh = "enHoh";

        /// <summary>
        /// Constant declaration for RIndex
        /// </summary>
        public const string ucMainFunctionRIndex = "ucMainFunctionRIndex";

        /// <summary>
        /// Constant declaration for Controller
        /// </summary>
        public const string ucController = "ucController";

        /// <summary>
        /// Constant declaration for DLC
        /// </summary>
        public const string ucTMDLC = "ucTMDLC";

        /// <summary>
        /// Constant declaration for HOH ID
        /// </summary>
        public const string usHohId = "usHohId";

        /// <summary>
        /// Constant declaration for BufferType
        /// </summary>
        public const string enBufferType = "enBufferType";

        /// <summary>
        /// Constant declaration for BufferIndex
        /// </summary>
        public const string usBufferIndex = "usBufferIndex";

        /// <summary>
        /// Constant declaration for DTRTRenable
        /// </summary>
        public const string blTriggerTransmitEnable = "blTriggerTransmitEnable";

        /// <summary>
        /// Constant declaration for NIdPaddingValue
        /// </summary>
        public const string ucPaddingValue = "ucPaddingValue";

        /// <summary>
        /// Constant declaration for XXCCRegValue
        /// </summary>
        public const string ulXXCCRegValue = "ulXXCCRegValue";

        /// <summary>
        /// Constant declaration for XXCCERegValue
        /// </summary>
        public const string ulXXCCERegValue = "ulXXCCERegValue";

        /// <summary>
        /// Constant declaration for GAFLID
        /// </summary>
        public const string ulGAFLID = "ulGAFLID";

        /// <summary>
        /// Constant declaration for GAFLM
        /// </summary>
        public const string ulGAFLM = "ulGAFLM";

        /// <summary>
        /// Constant declaration for GAFLP
        /// </summary>
        public const string aaGAFLP = "aaGAFLP";

        /// <summary>
        /// Constant declaration for TMIE Configuration Structure
        /// </summary>
        public const string Can_GaaTMIEConfig = "Can_GaaTMIEConfig";

        /// <summary>
        /// Constant declaration for HardwareUnit Info Configuration Structure
        /// </summary>
        public const string Can_GaaHWUnitInfo = "Can_GaaHWUnitInfo";

        /// <summary>
        /// Constant declaration for HardwareUnit Info Configuration Structure member
        /// </summary>
        public const string Can_GaaHWUnitInfo0 = "Can_GaaHWUnitInfo0";

        /// <summary>
        /// Constant declaration for GAFLCFG Configuration Structure
        /// </summary>
        public const string Can_GaaGAFLCFGConfig = "Can_GaaGAFLCFGConfig";

        /// <summary>
        /// Constant declaration for No of TMIEC
        /// </summary>
        public const string ucNoOfTMIEC = "ucNoOfTMIEC";

        /// <summary>
        /// Constant declaration for No of GAFLCFG
        /// </summary>
        public const string ucNoOfGAFLCFG = "ucNoOfGAFLCFG";

        /// <summary>
        /// Constant declaration for No of Filters
        /// </summary>
        public const string usNoOfFilters = "usNoOfFilters";

        /// <summary>
        /// Constant declaration for RMNB
        /// </summary>
        public const string ulRMNB = "ulRMNB";

        /// <summary>
        /// Constant declaration for GCFG
        /// </summary>
        public const string ulGCFG = "ulGCFG";

        /// <summary>
        /// Constant declaration for GAFLCFG pointer
        /// </summary>
        public const string pGAFLCFG = "pGAFLCFG";

        /// <summary>
        /// Constant declaration for TMIEC Pointer
        /// </summary>
        public const string pTMIEC = "pTMIEC";

        /// <summary>
        /// Constant declaration for FilterConfig pointer
        /// </summary>
        public const string pFilterConfig = "pFilterConfig";

        /// <summary>
        /// Constant declaration for RxFIFOWUFMask
        /// </summary>
        public const string ulRxFIFOWUFMask = "ulRxFIFOWUFMask";

        /// <summary>
        /// Constant declaration for WUF pointer
        /// </summary>
        public const string CAN_RSCAN_WUF_GLOBAL = "CAN_RSCAN_WUF_GLOBAL_{0}";

        /// <summary>
        /// Constant declaration for WUF pointer
        /// </summary>
        public const string CAN_RSCAN_WUF_CHANNEL = "CAN_RSCAN_WUF_CHANNEL_{0}";

        /// <summary>
        /// Constant declaration for Config structure
        /// </summary>
        public const string Can_GaaConfig = "Can_GaaConfig";

        /// <summary>
        /// Constant declaration for StartOfDbToc
        /// </summary>
        public const string ulStartOfDbToc = "ulStartOfDbToc";

        /// <summary>
        /// Constant declaration for NoOfUnits
        /// </summary>
        public const string ucNoOfUnits = "ucNoOfUnits";

        /// <summary>
        /// Constant declaration for Uses Polling
        /// </summary>
        public const string blObjectUsesPolling = "blObjectUsesPolling";

        /// <summary>
        /// Constant declaration for NoOfControllers
        /// </summary>
        public const string ucNoOfControllers = "ucNoOfControllers";

        /// <summary>
        /// Constant declaration for NoOfHOHs
        /// </summary>
        public const string usNoOfHohs = "usNoOfHohs";

        /// <summary>
        /// Constant declaration for HardwareUnitInfo pointer
        /// </summary>
        public const string pHWUnitInfo = "pHWUnitInfo";

        /// <summary>
        /// Constant declaration for ControllerPBConfig pointer
        /// </summary>
        public const string pControllerPBConfig = "pControllerPBConfig";

        /// <summary>
        /// Constant declaration for pControllerPCConfig pointer
        /// </summary>
        public const string pControllerPCConfig = "pControllerPCConfig";

        /// <summary>
        /// Constant declaration for HohConfig pointer
        /// </summary>
        public const string pHohConfig = "pHohConfig";

        /// <summary>
        /// Constant declaration for PhysicalToIndex pointer
        /// </summary>
        public const string pPhysicalToIndex = "pPhysicalToIndex";

        /// <summary>
        /// Constant declaration for PhysicalControllerToIndex pointer
        /// </summary>
        public const string pPhysicalControllerToIndex = "pPhysicalControllerToIndex";

        /// <summary>
        /// Constant declaration for PhysicalToIndex structure
        /// </summary>
        public const string Can_GaaPhysicalToIndex = "Can_GaaPhysicalToIndex";

        /// <summary>
        /// Constant declaration for PhysicalControllerToIndex structure
        /// </summary>
        public const string Can_GaaPhysicalControllerToIndex = "Can_GaaPhysicalControllerToIndex";

        /// <summary> 
        /// Constant declaration for PhysicalControllerToIndex member
        /// </summary>
        public const string Can_GaaPhysicalControllerToIndex0 = "Can_GaaPhysicalControllerToIndex0";

        /// <summary>
        /// Constant declaration for Controller_PC structure 
        /// </summary>
        public const string Can_GaaControllerPCConfig = "Can_GaaControllerPCConfig";

        /// <summary>
        /// Constant declaration for Controller_PC structure member
        /// </summary>
        public const string Can_GaaControllerPCConfig0 = "Can_GaaControllerPCConfig0";

        /// <summary>
        /// Constant declaration for FilterConfig structure
        /// </summary>
        public const string Can_GaaFilterConfig = "Can_GaaFilterConfig";

        /// <summary>
        /// Constant declaration for FilterConfig structure member
        /// </summary>
        public const string Can_GaaFilterConfig0 = "Can_GaaFilterConfig0";

        /// <summary>
        /// Constant declaration for Activation
        /// </summary>
        public const string blActivation = "blActivation";

        /// <summary>
        /// Constant declaration for CanIntEnable
        /// </summary>
        public const string ucIntEnable = "ucIntEnable";

        /// <summary>
        /// Constant declaration for CTR RegValue
        /// </summary>
        public const string ulCTR = "ulCTR";

        /// <summary>
        /// Constant declaration for ChannelNo
        /// </summary>
        public const string ucCh = "ucCh";

        /// <summary>
        /// Constant declaration for UnitID
        /// </summary>
        public const string ucUnit = "ucUnit";

        /// <summary>
        /// Constant declaration for THLCC RegValue
        /// </summary>
        public const string ulTHLCC = "ulTHLCC";

        /// <summary>
        /// Constant declaration for Wakeup Source Id
        /// </summary>
        public const string ucWakeupSourceId = "ucWakeupSourceId";

        /// <summary>
        /// Constant declaration for pICRec
        /// </summary>
        public const string pICRec = "pICRec";

        /// <summary>
        /// Constant declaration for pICTx
        /// </summary>
        public const string pICTx = "pICTx";

        /// <summary>
        /// Constant declaration for pICErr
        /// </summary>
        public const string pICErr = "pICErr";

        /// <summary>
        /// Constant declaration for pICWakeup
        /// </summary>
        public const string pICWakeup = "pICWakeup";

        /// <summary>
        /// Constant declaration for WUFMask
        /// </summary>
        public const string ulWUFMask = "ulWUFMask";

        /// <summary>
        /// Constant declaration for FCLA RegValue
        /// </summary>
        public const string pFCLAReg = "pFCLAReg";

        /// <summary>
        /// Constant declaration for CanRegs
        /// </summary>
        public const string Can_GaaRegs = "Can_GaaRegs";

        /// <summary>
        /// Constant declaration for CmnRegs
        /// </summary>
        public const string pCmn = "pCmn";

        /// <summary>
        /// Constant declaration for RuleRegs
        /// </summary>
        public const string pRR = "pRR";

        /// <summary>
        /// Constant declaration for HthRegs
        /// </summary>
        public const string pHth = "pHth";

        /// <summary>
        /// Constant declaration for ICRxFIFO pointer
        /// </summary>
        public const string pICRxFIFO = "pICRxFIFO";

        /// <summary>
        /// Constant declaration for WUF0Reg pointer
        /// </summary>
        public const string pWUF0Reg = "pWUF0Reg";

        /// <summary>
        /// Constant declaration for WUFC0Reg pointer
        /// </summary>
        public const string pWUFC0Reg = "pWUFC0Reg";

        /// <summary>
        /// Constant declaration for Message type 'Receive'
        /// </summary>
        public const string RECEIVE = "RECEIVE";

        /// <summary>
        /// Constant declaration for Message type 'Transmit'
        /// </summary>
        public const string TRANSMIT = "TRANSMIT";

        /// <summary>
        /// Constant declaration for Message type 'Gateway'
        /// </summary>
        public const string GATEWAY = "GATEWAY";

        /// <summary>
        /// Constant declaration for Message type 'Mixed'
        /// </summary>
        public const string MIXED = "MIXED";

        /// <summary>
        /// @code:IGNORE:COMMENT
        /// Constant declaration for HRH Type - Buffer
        /// </summary>
        public const string BUFFER_MODE = "BUFFER_MODE";

        /// <summary>
        /// Constant declaration for HRH Type - Receive_Fifo
        /// </summary>
        public const string RECEIVE_FIFO_MODE = "RECEIVE_FIFO_MODE";

        /// <summary>
        /// Constant declaration for HRH Type - Transmit_Fifo
        /// </summary>
        public const string TRANSMIT_RECEIVE_FIFO_MODE = "TRANSMIT_RECEIVE_FIFO_MODE";

        /// <summary>
        /// Constant declaration for HRH Type - Buffer Merge
        /// </summary>
        public const string BUFFER_MERGE_MODE = "BUFFER_MERGE_MODE";

        /// <summary>
        /// Constant declaration for HRH Type - Transmit_Queue
        /// </summary>
        public const string TRANSMIT_QUEUE_MODE = "TRANSMIT_QUEUE_MODE";

        /// <summary>
        /// @code:IGNORE:COMMENT
        /// Constant declaration for RX and TX type of messages Polling
        /// </summary>
        public const string POLLING = "POLLING";

        /// <summary>
        /// Constant declaration for RX and TX type of messages Interrupt
        /// </summary>
        public const string INTERRUPT = "INTERRUPT";

        /// <summary>
        /// Constant declaration for Range 2
        /// </summary>
        public const string CAT2 = "CAT2";

        /// <summary>
        /// Constant declaration for Gateway
        /// </summary>
        public const string CAN_RSCAN_GWEN = "CAN_RSCAN_GWEN";

        /// <summary>
        /// Constant declaration for FD_FORMAT
        /// </summary>
        public const string CAN_FD_FORMAT = "CAN_FD_FORMAT";

        /// <summary>
        /// Constant declaration for GWFDF
        /// </summary>
        public const string CAN_RSCAN_GWFDF = "CAN_RSCAN_GWFDF";

        /// <summary>
        /// Constant declaration for GWBRS
        /// </summary>
        public const string CAN_RSCAN_GWBRS = "CAN_RSCAN_GWBRS";

        /// <summary>
        /// @code:IGNORE:COMMENT
        /// Constant declaration for Classical 
        /// </summary>
        public const string CLASSICAL_CAN_ONLY = "CLASSICAL_CAN_ONLY";

        /// <summary>
        /// Constant declaration for FDCAN
        /// </summary>
        public const string CAN_FD_ONLY = "CAN_FD_ONLY";

        /// <summary>
        /// Constant declaration for CLOE
        /// </summary>
        public const string CAN_RSCAN_CLOE = "CAN_RSCAN_CLOE";

        /// <summary>
        /// Constant declaration for FDOE
        /// </summary>
        public const string CAN_RSCAN_FDOE = "CAN_RSCAN_FDOE";

        /// <summary>
        /// Constant declaration for TDCE
        /// </summary>
        public const string CAN_RSCAN_TDCE = "CAN_RSCAN_TDCE";

        /// <summary>
        /// Constant declaration for TDCO
        /// </summary>
        public const string CAN_RSCAN_TDCO = "CAN_RSCAN_TDCO";

        /// <summary>
        /// Constant declaration for TXQOWE
        /// </summary>
        public const string CAN_RSCAN_TXQOWE = "CAN_RSCAN_TXQOWE";

        /// <summary>
        /// Constant declaration for TXQGWE
        /// </summary>
        public const string CAN_RSCAN_TXQGWE = "CAN_RSCAN_TXQGWE";

        /// <summary>
        /// Constant declaration for CFMOWM
        /// </summary>
        public const string CAN_RSCAN_CFMOWM = "CAN_RSCAN_CFMOWM";

        /// <summary>
        /// Constant declaration for CAN_TRUE
        /// </summary>
        public const string CAN_TRUE = "CAN_TRUE";

        /// <summary>
        /// Constant declaration for CAN_FALSE
        /// </summary>
        public const string CAN_FALSE = "CAN_FALSE";

        /// <summary>
        /// @code:IGNORE:COMMENT
        /// Constant declaration for Message object type 'HRH'
        /// </summary>
        public const string CAN_HOH_HRH = "CAN_HOH_HRH";

        /// <summary>
        /// Constant declaration for Message object type 'HTH'
        /// </summary>
        public const string CAN_HOH_HTH = "CAN_HOH_HTH";

        /// <summary>
        /// @code:IGNORE:COMMENT
        /// Constant declaration for Buffer type
        /// </summary>
        public const string CAN_BUFFERTYPE_TXRXFIFO = "CAN_BUFFERTYPE_TXRXFIFO";

        /// <summary>
        /// Constant declaration for Buffer type is RxFIFO
        /// </summary>
        public const string CAN_BUFFERTYPE_RXFIFO = "CAN_BUFFERTYPE_RXFIFO";

        /// <summary>
        /// Constant declaration for Buffer type is Buffer
        /// </summary>
        public const string CAN_BUFFERTYPE_BUFFER = "CAN_BUFFERTYPE_BUFFER";

        /// <summary>
        /// Constant declaration for Buffer type is Gateway
        /// </summary>
        public const string CAN_BUFFERTYPE_GATEWAY = "CAN_BUFFERTYPE_GATEWAY";

        /// <summary>
        /// Constant declaration for Buffer type is TxQueue
        /// </summary>
        public const string CAN_BUFFERTYPE_TXQUEUE = "CAN_BUFFERTYPE_TXQUEUE";

        /// <summary>
        /// Constant declaration for CFIM
        /// </summary>
        public const string CAN_RSCAN_CFIM = "CAN_RSCAN_CFIM";

        /// <summary>
        /// Constant declaration for Message ID type is eachmessage
        /// </summary>
        public const string EACH_MESSAGE = "EACH_MESSAGE";

        /// <summary>
        /// Constant declaration for RFIM
        /// </summary>
        public const string CAN_RSCAN_RFIM = "CAN_RSCAN_RFIM";

        /// <summary>
        /// Constant declaration for GAFLRMV
        /// </summary>
        public const string FROM_OWN_NODE = "FROM_OWN_NODE";

        /// <summary>
        /// Constant declaration for HoH ID type is Extended
        /// </summary>
        public const string EXTENDED = "EXTENDED";

        /// <summary>
        /// Constant declaration for RXBUFFER
        /// </summary>
        public const string RXBUFFER = "RXBUFFER";

        /// <summary>
        /// Constant declaration for RXFIFO
        /// </summary>
        public const string RXFIFO = "RXFIFO";

        /// <summary>
        /// Constant declaration for TXRXFIFO
        /// </summary>
        public const string TXRXFIFO = "TXRXFIFO";

        /// <summary>
        /// Constant declaration for TXQUEUE
        /// </summary>
        public const string TXQUEUE = "TXQUEUE";

        /// <summary>
        /// Constant declaration for STORE
        /// </summary>
        public const string STORE = "STORE";

        /// <summary>
        /// Constant declaration for CLK_XINCAN
        /// </summary>
        public const string CLK_XINCAN = "CLK_XINCAN";

        /// <summary>
        /// Constant declaration for UsingBothManyHrhType
        /// </summary>
        public const string DEPEND_ON_NUMBER_OF_BUFFER = "DEPEND_ON_NUMBER_OF_BUFFER";

        /// <summary>
        /// Constant declaration for ActiveSupported
        /// </summary>
        public const string SUPPORTED = "SUPPORTED";

        /// <summary>
        /// Constant declaration for ActiveNotSupported
        /// </summary>
        public const string NOT_SUPPORTED = "NOT_SUPPORTED";

        /// <summary>
        /// Constant declaration for INT_DISABLED
        /// </summary>
        public const string CAN_INT_DISABLED = "CAN_INT_DISABLED";

        /// <summary>
        /// Constant declaration for CAN_CHECK_INT_WAKEUP
        /// </summary>
        public const string CAN_CHECK_INT_WAKEUP = "CAN_CHECK_INT_WAKEUP";

        /// <summary>
        /// Constant declaration for CAN_CHECK_INT_BUSOFF
        /// </summary>
        public const string CAN_CHECK_INT_BUSOFF = "CAN_CHECK_INT_BUSOFF";

        /// <summary>
        /// Constant declaration for CAN_CHECK_INT_TX
        /// </summary>
        public const string CAN_CHECK_INT_TX = "CAN_CHECK_INT_TX";

        /// <summary>
        /// Constant declaration for CAN_CHECK_INT_RX
        /// </summary>
        public const string CAN_CHECK_INT_RX = "CAN_CHECK_INT_RX";

        /// <summary>
        /// Constant declaration for CLKC
        /// </summary>
        public const string CLKC = "CLKC";

        /// <summary>
        /// Constant declaration for SpecifiedRatio
        /// </summary>
        public const string SPECIFIED_FIFO_RATIO = "SPECIFIED_FIFO_RATIO";

        /// <summary>
        /// Constant declaration for Buffer = 4
        /// </summary>
        public const string BUFFER_4 = "BUFFER_4";

        /// <summary>
        /// Constant declaration for 2_By_8
        /// </summary>
        public const string FIFO_2_BY_8 = "FIFO_2_BY_8";

        /// <summary>
        /// Constant declaration for 4_By_8
        /// </summary>
        public const string FIFO_4_BY_8 = "FIFO_4_BY_8";

        /// <summary>
        /// Constant declaration for 6_By_8
        /// </summary>
        public const string FIFO_6_BY_8 = "FIFO_6_BY_8";

        /// <summary>
        /// Constant declaration for 8_By_8
        /// </summary>
        public const string FIFO_8_BY_8 = "FIFO_8_BY_8";

        /// <summary>
        /// Constant declaration for PAYLOAD_8
        /// </summary>
        public const string PAYLOAD_8 = "PAYLOAD_8";

        /// <summary>
        /// Constant declaration for PAYLOAD_12
        /// </summary>
        public const string PAYLOAD_12 = "PAYLOAD_12";

        /// <summary>
        /// Constant declaration for PAYLOAD_16
        /// </summary>
        public const string PAYLOAD_16 = "PAYLOAD_16";

        /// <summary>
        /// Constant declaration for PAYLOAD_20
        /// </summary>
        public const string PAYLOAD_20 = "PAYLOAD_20";

        /// <summary>
        /// Constant declaration for PAYLOAD_24
        /// </summary>
        public const string PAYLOAD_24 = "PAYLOAD_24";

        /// <summary>
        /// Constant declaration for PAYLOAD_32
        /// </summary>
        public const string PAYLOAD_32 = "PAYLOAD_32";

        /// <summary>
        /// Constant declaration for PAYLOAD_48
        /// </summary>
        public const string PAYLOAD_48 = "PAYLOAD_48";

        /// <summary>
        /// Constant declaration for PAYLOAD_64
        /// </summary>
        public const string PAYLOAD_64 = "PAYLOAD_64";

        /// <summary>
        /// Constant declaration for 0 data frame
        /// </summary>
        public const long DLC_0_DATA_BYTES = 0;

        /// <summary>
        /// Constant declaration for 1 data frame
        /// </summary>
        public const long DLC_1_DATA_BYTES = 1;

        /// <summary>
        /// Constant declaration for 2 data frame
        /// </summary>
        public const long DLC_2_DATA_BYTES = 2;

        /// <summary>
        /// Constant declaration for 3 data frame
        /// </summary>
        public const long DLC_3_DATA_BYTES = 3;

        /// <summary>
        /// Constant declaration for 4 data frame
        /// </summary>
        public const long DLC_4_DATA_BYTES = 4;

        /// <summary>
        /// Constant declaration for 5 data frame
        /// </summary>
        public const long DLC_5_DATA_BYTES = 5;

        /// <summary>
        /// Constant declaration for 6 data frame
        /// </summary>
        public const long DLC_6_DATA_BYTES = 6;

        /// <summary>
        /// Constant declaration for 7 data frame
        /// </summary>
        public const long DLC_7_DATA_BYTES = 7;

        /// <summary>
        /// Constant declaration for 8 data frame
        /// </summary>
        public const long DLC_8_DATA_BYTES = 8;

        /// <summary>
        /// Constant declaration for 12 data frame
        /// </summary>
        public const long DLC_12_DATA_BYTES = 12;

        /// <summary>
        /// Constant declaration for 16 data frame
        /// </summary>
        public const long DLC_16_DATA_BYTES = 16;

        /// <summary>
        /// Constant declaration for 20 data frame
        /// </summary>
        public const long DLC_20_DATA_BYTES = 20;

        /// <summary>
        /// Constant declaration for 24 data frame
        /// </summary>
        public const long DLC_24_DATA_BYTES = 24;

        /// <summary>
        /// Constant declaration for 32 data frame
        /// </summary>
        public const long DLC_32_DATA_BYTES = 32;

        /// <summary>
        /// Constant declaration for 48 data frame
        /// </summary>
        public const long DLC_48_DATA_BYTES = 48;

        /// <summary>
        /// Constant declaration for 64 data frame
        /// </summary>
        public const long DLC_64_DATA_BYTES = 64;

        /// <summary>
        /// Constant declaration for SpecifiedRatioOrEmpty
        /// </summary>
        public const string SPECIFIED_FIFO_RATIO_OR_EMPTY = "SPECIFIED_FIFO_RATIO_OR_EMPTY";

        /// <summary>
        /// Constant declaration for Full mode
        /// </summary>
        public const string FULL = "FULL";

        /// <summary>
        /// Constant declaration for Basic mode
        /// </summary>
        public const string BASIC = "BASIC";

        /// <summary>
        /// Constant declaration for Standard mode
        /// </summary>
        public const string STANDARD = "STANDARD";

        /// <summary>
        /// Constant declaration for Can_RscanBomHaltBusOffEntry 
        /// </summary>
        public const string CanRscanBomHaltBusOffEntry = "CAN_RSCAN_BOM_HALT_BUSOFF_ENTRY";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_BORIE 
        /// </summary>
        public const string CAN_RSCAN_BORIE = "CAN_RSCAN_BORIE";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_BOEIE 
        /// </summary>
        public const string CAN_RSCAN_BOEIE = "CAN_RSCAN_BOEIE";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_THLDTE 
        /// </summary>
        public const string CAN_RSCAN_THLDTE = "CAN_RSCAN_THLDTE";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_THLIM 
        /// </summary>
        public const string CAN_RSCAN_THLIM = "CAN_RSCAN_THLIM";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_THLIE 
        /// </summary>
        public const string CAN_RSCAN_THLIE = "CAN_RSCAN_THLIE";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_CMPOC 
        /// </summary>
        public const string CAN_RSCAN_CMPOC = "CAN_RSCAN_CMPOC";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_DCS 
        /// </summary>
        public const string CAN_RSCAN_DCS = "CAN_RSCAN_DCS";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_MME 
        /// </summary>
        public const string CAN_RSCAN_MME = "CAN_RSCAN_MME";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_DCE 
        /// </summary>
        public const string CAN_RSCAN_DCE = "CAN_RSCAN_DCE";

        /// <summary>
        /// Constant declaration for CanTransmitPriority
        /// </summary>
        public const string CAN_RSCAN_TPRI = "CAN_RSCAN_TPRI";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_CFM_RX
        /// </summary>
        public const string CAN_RSCAN_CFM_RX = "CAN_RSCAN_CFM_RX";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_CFRXIE
        /// </summary>
        public const string CAN_RSCAN_CFRXIE = "CAN_RSCAN_CFRXIE";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_RFIE
        /// </summary>
        public const string CAN_RSCAN_RFIE = "CAN_RSCAN_RFIE";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_CFM_GW
        /// </summary>
        public const string CAN_RSCAN_CFM_GW = "CAN_RSCAN_CFM_GW";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_CFM_TX
        /// </summary>
        public const string CAN_RSCAN_CFM_TX = "CAN_RSCAN_CFM_TX";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_CFTXIE
        /// </summary>
        public const string CAN_RSCAN_CFTXIE = "CAN_RSCAN_CFTXIE";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_TXQIM
        /// </summary>
        public const string CAN_RSCAN_TXQIM = "CAN_RSCAN_TXQIM";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_TXQTXIE
        /// </summary>
        public const string CAN_RSCAN_TXQTXIE = "CAN_RSCAN_TXQTXIE";

        /// <summary>
        /// Constant declaration for HRH
        /// </summary>
        public const string HRH = "HRH";

        /// <summary>
        /// Constant declaration for HTH
        /// </summary>
        public const string HTH = "HTH";

        /// <summary>
        /// Constant declaration for NULL
        /// </summary>
        public const string NULL_PTR = "NULL_PTR";

        /// <summary>
        /// Constant declaration for CAN_macro_RSCANFD
        /// </summary>
        public static readonly string CAN_MACRO_RSCANFD = "CAN_MACRO_RSCANFD";

        /// <summary>
        /// Constant declaration for CAN_macro_RSCAN
        /// </summary>
        public static readonly string CAN_MACRO_RSCAN = "CAN_MACRO_RSCAN";

        /// <summary>
        /// Constant declaration for enMacroType
        /// </summary>
        public static readonly string enMacroType = "enMacroType";

        /// <summary>
        /// Constant declaration for PFD
        /// </summary>
        public static readonly string pFD = "pFD";

        /// <summary>
        /// Constant declaration for pclk_clock
        /// </summary>
        public const string pclk_clock = "pclk_clock";

        /// <summary>
        /// Constant declaration for fcan_clock
        /// </summary>
        public const string fcan_clock = "fcan_clock";

        /// <summary>
        /// Constant declaration for SharedBuffer
        /// </summary>
        public const string SharedBuffer = "SharedBuffer";

        /// <summary>
        /// Constant declaration for Receive Buffer
        /// </summary>
        public const string Receive_Buffer = "Receive_Buffer";

        /// <summary>
        /// Constant declaration for Rx_Fifo
        /// </summary>
        public const string Rx_Fifo = "Rx_Fifo";

        /// <summary>
        /// Constant declaration for Rule
        /// </summary>
        public const string Rule = "Rule";

        /// <summary>
        /// Constant declaration for Transmit Buffer
        /// </summary>
        public const string Transmit = "Transmit";

        /// <summary>
        /// Constant declaration for Tx_Rx_Fifo
        /// </summary>
        public const string Tx_Rx_Fifo = "Tx_Rx_Fifo";

        /// <summary>
        /// Constant declaration for Tx_Queue
        /// </summary>
        public const string Tx_Queue = "Tx_Queue";

        /// <summary>
        /// Constant declaration for RSCANFD
        /// </summary>
        public const string RSCANFD = "RSCANFD";

        /// <summary>
        /// Constrant declaration for brp
        /// </summary>
        public const string brp = "brp";

        /// <summary>
        /// Constrant declaration for btr
        /// </summary>
        public const string btr = "btr";

        /// <summary>
        /// Constrant declaration for actual_brp
        /// </summary>
        public const string actual_brp = "actual_brp";

        /// <summary>
        /// Constrant declaration for newBaudrate
        /// </summary>
        public const string newBaudrate = "newBaudrate";

        /// <summary>
        /// Constrant declaration for dbrp
        /// </summary>
        public const string dbrp = "dbrp";

        /// <summary>
        /// Constrant declaration for delaycomp
        /// </summary>
        public const string delaycomp = "delaycomp";

        /// <summary>
        /// Constrant declaration for actual_dbrp
        /// </summary>
        public const string actual_dbrp = "actual_dbrp";

        /// <summary>
        /// Constant declaration for Tx
        /// </summary>
        public const string Tx = "Tx";

        /// <summary>
        /// Constant declaration for TxRxFIFO
        /// </summary>
        public const string TxRxFIFO = "TxRxFIFO";

        /// <summary>
        /// Constant declaration for TxQueue
        /// </summary>
        public const string TxQueue = "TxQueue";

        /// <summary>
        /// Constant declaration for DemEventParams
        /// </summary>
        public const string DemEventParams = "DemEventParams";

        /// <summary>
        /// Constant declaration for OnOffParams
        /// </summary>
        public const string OnOffParams = "OnOffParams";

        /// <summary>
        /// Constant declaration for GlobalSymbols
        /// </summary>
        public const string GlobalSymbols = "GlobalSymbols";

        /// <summary>
        /// Constant declaration for BaudrateValueOf33
        /// </summary>
        public const long BaudrateValueOf33 = 33;

        /// <summary>
        /// Constant declaration for BaudrateValueOf83
        /// </summary>
        public const long BaudrateValueOf83 = 83;

        /// <summary>
        /// Constant declaration for BaudrateValueOf125
        /// </summary>
        public const long BaudrateValueOf125 = 125;

        /// <summary>
        /// Constant declaration for BaudrateValueOf250
        /// </summary>
        public const long BaudrateValueOf250 = 250;

        /// <summary>
        /// Constant declaration for BaudrateValueOf500
        /// </summary>
        public const long BaudrateValueOf500 = 500;

        /// <summary>
        /// Constant declaration for BaudrateValueOf1000
        /// </summary>
        public const long BaudrateValueOf1000 = 1000;

        /// <summary>
        /// Constant declaration for BaudrateValueOf2000
        /// </summary>
        public const long BaudrateValueOf2000 = 2000;

        /// <summary>
        /// Constant declaration for BaudrateValueOf5000
        /// </summary>
        public const long BaudrateValueOf5000 = 5000;

        /// <summary>
        /// Constant declaration for BaudrateValueOf8000
        /// </summary>
        public const long BaudrateValueOf8000 = 8000;

        /// <summary>
        /// Constant declaration for Unit Id
        /// </summary>
        public const string CAN_PHYIDX_UNIT = "CAN_PHYIDX_UNIT{0}";

        /// <summary>
        /// Constant declaration for MPU_RXFIFO_INTERRUPT
        /// </summary>
        public const string CAN_RSCANn_RXFIFO_INTERRUPT = "CAN_RSCAN{0}_RXFIFO_INTERRUPT";

        /// <summary>
        /// Constant declaration for CanConf_CanHardwareObject_
        /// </summary>
        public const string CanConf_CanHardwareObject = "CanConf_CanHardwareObject_{0}";

        /// <summary>
        /// Constant declaration for CanConf_CanController_
        /// </summary>
        public const string CanConf_CanController = "CanConf_CanController_{0}";

        /// <summary>
        /// Constant declaration for CAN_CONTROLLERm_BUSOFF_INTERRUPT
        /// </summary>
        public const string CAN_CONTROLLERm_BUSOFF_INTERRUPT = "CAN_CONTROLLER{0}_BUSOFF_INTERRUPT";

        /// <summary>
        /// Constant declaration for CAN_CONTROLLERm_WAKEUP_INTERRUPT
        /// </summary>
        public const string CAN_CONTROLLERm_WAKEUP_INTERRUPT = "CAN_CONTROLLER{0}_WAKEUP_INTERRUPT";

        /// <summary>
        /// Constant declaration for CAN_CONTROLLERm_RX_INTERRUPT
        /// </summary>
        public const string CAN_CONTROLLERm_RX_INTERRUPT = "CAN_CONTROLLER{0}_RX_INTERRUPT";

        /// <summary>
        /// Constant declaration for CAN_CONTROLLERm_TX_INTERRUPT
        /// </summary>
        public const string CAN_CONTROLLERm_TX_INTERRUPT = "CAN_CONTROLLER{0}_TX_INTERRUPT";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_GAFLSRD
        /// </summary>
        public const string CAN_RSCAN_GAFLSRD = "CAN_RSCAN_GAFLSRD_{0}";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_GAFLRMV
        /// </summary>
        public const string CAN_RSCAN_GAFLRMV = "CAN_RSCAN_GAFLRMV";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_GAFLDLC
        /// </summary>
        public const string CAN_RSCAN_GAFLDLC = "CAN_RSCAN_GAFLDLC_{0}";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_GAFLRMDP
        /// </summary>
        public const string CAN_RSCAN_GAFLRMDP = "CAN_RSCAN_GAFLRMDP({0})";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_GAFLFDP_RXFIFO
        /// </summary>
        public const string CAN_RSCAN_GAFLFDP_RXFIFO = "CAN_RSCAN_GAFLFDP_RXFIFO({0})";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_GAFLFDP_TXRXFIFO
        /// </summary>
        public const string CAN_RSCAN_GAFLFDP_TXRXFIFO = "CAN_RSCAN_GAFLFDP_TXRXFIFO({0})";

        /// <summary>
        /// Constant declaration for CAN_RSCAN_GAFLFDP_TXQUEUE
        /// </summary>
        public const string CAN_RSCAN_GAFLFDP_TXQUEUE = "CAN_RSCAN_GAFLFDP_TXQUEUE({0})";

        /// <summary>
        /// Constant declaration for UnsignedLongHexFormat
        /// </summary>
        public const string UnsignedLongHexFormat = "0x{0}UL";

        /// <summary>
        /// Constant declaration for TwoCharUnsignedHexFormat
        /// </summary>
        public const string TwoCharUnsignedHexFormat = "0x{0:X2}U";

        /// <summary>
        /// Constant declaration for FourCharUnsignedHexFormat
        /// </summary>
        public const string FourCharUnsignedHexFormat = "0x{0:X4}U";

        /// <summary>
        /// Constant declaration for EightCharUnsignedLongHexFormat
        /// </summary>
        public const string EightCharUnsignedLongHexFormat = "0x{0:X8}UL";

        /// <summary>
        /// Constant declaration for SortOn
        /// </summary>
        public const int SortOn = 1;

        /// <summary>
        /// Constant declaration for HwUnitNumIndex
        /// </summary>
        public const int HwUnitNumIndex = 7;

        /// <summary>
        /// Constant declaration for ChannelNumIndex
        /// </summary>
        public const int ChannelNumIndex = 8;

        /// <summary>
        /// Constant declaration for NumberTxBufferPerChannel
        /// </summary>
        public const int NumberTxBufferPerChannel = 64;

        /// <summary>
        /// Constant declaration for NumberTxRxFifoPerChannel
        /// </summary>
        public const int NumberTxRxFifoPerChannel = 3;

        /// <summary>
        /// Constant declaration for NumberTxQueuePerChannel
        /// </summary>
        public const int NumberTxQueuePerChannel = 4;

        /// <summary>For receive ID</summary>
        /// <summary>Constant declaration for Own node</summary>
        public const uint FromOwnNodeSource = 0x20000000;

        /// <summary>Constant declaration for ExendedReceiveId</summary>
        public const uint ExtendedReceiveIdType = 0x80000000;

        /// <summary>
        /// Get number of Tmie to check
        /// </summary>
        public const int NumberTMIEBitPerRegister = 32;

        /// <summary>
        /// Get bit offset of Tmie to check
        /// </summary>
        public const int TMIEBitMaxOffsetPerRegister = 31;

        /// <summary>
        /// Constant declaration for MergedBuffer
        /// </summary>
        public static readonly string MergedBuffer = "MergedBuffer";
    }
}
