/*
 * Names the keys, values and path segments of the generator's intermediate data: the boolean macro
 * words, PDU and frame attributes, timing and sampling enumerator texts, and set and reset
 * markers. Many attributes come in pairs: a bare name, and a *DB form that is the same text behind
 * a leading slash. A second block of *DB paths names precompile macros, configuration arrays and
 * structure fields. Output.DBPath reuses two of these paths directly.
 */
using System;

namespace Elmerex.Generator.FrCommon.CommonMapName
{
    public class Intermediate
    {
        /// <summary>
        /// These are the prefixed macro texts, not C# bool values, so they are compared and written
        /// as strings.
        /// </summary>
        public const String FR_59_ELMEREX_FALSE = "FR_59_ELMEREX_FALSE";
        public const String FR_59_ELMEREX_TRUE = "FR_59_ELMEREX_TRUE";
        public const String ConfigFrame = "ConfigFrame";
        public const String Parameter = "Parameter";
        /// <summary>
        /// A *DB value is Slash followed by its bare value: PduTypeDB is "/" + "PduType".
        /// DataPointerDB follows the value DP, giving "/DP", rather than the member name.
        /// </summary>
        public const String PduTypeDB = "/PduType";
        public const String PduType = "PduType";
        public const String Transmit = "Transmit";
        public const String Receive = "Receive";
        public const String FrameIsReject = "FrameIsReject";

        public const String Nchar = "N";

        public const String REJECT = "REJECT";
        public const String MSB = "MSB";
        public const String Dynamic = "Dynamic";
        public const String Static = "Static";
        public const String DataPointer = "DP";

        public const String T12_5NS = "T12_5NS";
        public const String T25NS = "T25NS";
        public const String T50NS = "T50NS";
        public const String N2SAMPLES = "N2SAMPLES";
        public const String N1SAMPLES = "N1SAMPLES";
        public const String SINGLESHOT = "SINGLESHOT";

        public const String HeaderSection = "HeaderSection";
        public const String ReceivedNotFIFO = "ReceivedNotFIFO";
        public const String MsbAllocationErr = "MsbAllocationErr";
        public const String MaxFifoLength = "MaxFifoLength";
        public const String FrSlotId = "FrSlotId";

        public const String SET = "SET";
        public const String RESET = "RESET";

        /// <summary>
        /// These values are hyphenated while their member names use underscores, so text matching
        /// has to use the value: the member REFERENCE_VALUES holds "REFERENCE-VALUES".
        /// </summary>
        public const String REFERENCE_VALUES = "REFERENCE-VALUES";
        public const String SUB_CONTAINERS = "SUB-CONTAINERS";

        public const String VERSIONINFO = "VERSIONINFO";
        public const String FrameIsRejectDB = "/FrameIsReject";
        public const String FrSlotIdDB = "/FrSlotId";
        public const String MSBDB = "/MSB";
        public const String DataPointerDB = "/DP";

        /// <summary>
        /// These paths keep the full FR_59_ELMEREX_ prefix, but Output.PreCompileTime gives several
        /// of the same macros without it. For example, FR_59_ELMEREX_GDNITDB is
        /// "/FR_59_ELMEREX_GDNIT", while the stem is "GDNIT". Generation.FR_59_ELMEREX + "GDNIT"
        /// restores the matching text.
        /// </summary>
        public const String FR_59_ELMEREX_NUM_CTRL_SUPPORTEDDB = "/FR_59_ELMEREX_NUM_CTRL_SUPPORTED";
        public const String FR_59_ELMEREX_CTRL_TEST_COUNTDB = "/FR_59_ELMEREX_CTRL_TEST_COUNT";
        public const String FR_59_ELMEREX_INSTANCE_ID_VALUEDB = "/FR_59_ELMEREX_INSTANCE_ID_VALUE";
        public const String FR_59_ELMEREX_GDNITDB = "/FR_59_ELMEREX_GDNIT";
        public const String FR_59_ELMEREX_GDBITDB = "/FR_59_ELMEREX_GDBIT";
        public const String FR_59_ELMEREX_GDCYCLEDB = "/FR_59_ELMEREX_GDCYCLE";
        public const String FR_59_ELMEREX_GDSYMBOL_WINDOWDB = "/FR_59_ELMEREX_GDSYMBOL_WINDOW";
        public const String FR_59_ELMEREX_GDMACRO_TICKDB = "/FR_59_ELMEREX_GDMACRO_TICK";
        public const String FR_59_ELMEREX_E_CTRL_TESTRESULTDB = "/FR_59_ELMEREX_E_CTRL_TESTRESULT";
        public const String FR_59_ELMEREX_E_READ_TIMEOUT_FAILUREDB = "/FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE";
        /// <summary>
        /// This path has no ELMEREX segment, whereas Output.PreCompileTime.FR_E_LPDU_SLOTSTATUS is
        /// "FR_59_ELMEREX_E_LPDU_SLOTSTATUS", so the path text and that macro text differ.
        /// </summary>
        public const String FR_E_LPDU_SLOTSTATUSDB = "/FR_E_LPDU_SLOTSTATUS";
        
        public const String FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNTDB = "/FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT";
        public const String FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNTDB = "/FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT";
    
        public const String Fr_59_Elmerex_GaaCtrl_BufReconfigStatusDB = "/Fr_59_Elmerex_GaaCtrl_BufReconfigStatus";
        public const String Fr_FrMultipleConfigurationDB = "/Fr_FrMultipleConfiguration";
        public const String FrMultipleConfigurationDB = "/FrMultipleConfiguration";
        public const String Fr_59_ElmerexConf_FrAbsoluteTimer_FrAbsoluteTimerDB = "/Fr_59_ElmerexConf_FrAbsoluteTimer_FrAbsoluteTimer";

        public const String Fr_59_ElmerexConf_FrController_FrControllerDB = "/Fr_59_ElmerexConf_FrController_FrController";

        public const String Fr_59_Elmerex_GaaConfigurationDB = "/Fr_59_Elmerex_GaaConfiguration";
        public const String Fr_59_Elmerex_GaaCtrlTableConfigDB = "/Fr_59_Elmerex_GaaCtrlTableConfig";
        public const String Fr_59_Elmerex_GaaLowLevelConfigDB = "/Fr_59_Elmerex_GaaLowLevelConfig";
        public const String Fr_59_Elmerex_GaaFrameHeaderConfigDB = "/Fr_59_Elmerex_GaaFrameHeaderConfig";
        public const String Fr_59_Elmerex_GaaCtrlRegSetDB = "/Fr_59_Elmerex_GaaCtrlRegSet";

        public const String HeaderSectionDB = "/HeaderSection";
        public const String ReceivedNotFIFODB = "/ReceivedNotFIFO";
        public const String MsbAllocationErrDB = "/MsbAllocationErr";
        public const String MaxFifoLengthDB = "/MaxFifoLength";
        /// <summary>
        /// These four paths are Slash plus field names listed in Output.PostBuildTime.
        /// </summary>
        public const String ulStartOfDbTocDB = "/ulStartOfDbToc";
        public const String pLowLevelConfigDB = "/pLowLevelConfig";
        public const String pFrameConfigDB = "/pFrameConfig";
        public const String pBufferReConfigStatusDB = "/pBufferReConfigStatus";
        public const String FrAbsoluteTimerDB = "/FrAbsoluteTimer";
        public const String API_ENABLE_DISABLEDB = "/API_ENABLE_DISABLE";
        public const String DEM_EVENTDB = "/DEM_EVENT";

        public const String SPLMBitCheck = "SPLMBitCheck";
        public const String FrifPayloadLength = "FrifPayloadLength";
        public const String IsStaticFrame = "IsStaticFrame";
        /// <summary>
        /// Every *DB value begins with this separator, so Slash + ReceivedFIFO gives the same text
        /// as ReceivedFIFODB.
        /// </summary>
        public const String Slash = "/";
        public const String dynList = "dynList";
        public const String sttList = "sttList";
        public const String ReceivedFIFODB = "/ReceivedFIFO";
        public const String ReceivedFIFO = "ReceivedFIFO";
    }
}
