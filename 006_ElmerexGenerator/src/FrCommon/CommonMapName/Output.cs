/*
 * Groups the names the generator emits or looks up, by stage. DBPath takes intermediate paths from
 * Intermediate, and Dem ties the Dem module name to Input.DemMap.Dem. PreCompileTime holds macro
 * names, unprefixed macro stems and matching description texts. PostBuildTime holds the
 * identifiers of post-build configuration arrays, structure fields, registers, enumerator texts,
 * memory-section macros and version macros. Every member except one is a const string, so callers
 * get the values fixed in at compile time.
 */
using System;

namespace Elmerex.Generator.FrCommon.CommonMapName
{
    public class Output
    {
        /// <summary>Paths under which intermediate items are stored.</summary>
        public class DBPath
        {
            /// <summary>
            /// A constant built from another constant takes that value at compile time, so a change
            /// in Intermediate reaches these on the next build.
            /// </summary>
            public const String FR_E_LPDU_SLOTSTATUS = Intermediate.FR_E_LPDU_SLOTSTATUSDB;
            public const String RECEIVED_FIFO = Intermediate.ReceivedFIFODB;
        }

        public class Dem
        {
            /// <summary>
            /// Takes its value from Input.DemMap.Dem rather than a literal, so the two names cannot
            /// drift apart.
            /// </summary>
            public const String ModuleName = Input.DemMap.Dem;
        }

        public class PreCompileTime
        {
            /// <summary>
            /// Throughout this class a *_Description member holds the text for the name formed by
            /// dropping _Description, so Fr_Config pairs with Fr_Config_Description.
            /// </summary>
            public const String Fr_Config = "Fr_Config";
            /// <summary>
            /// Unlike the constants around it, this is static readonly. It is read at run time
            /// rather than copied into callers at compile time, and it cannot appear in a const
            /// expression, a switch case label or an attribute argument.
            /// </summary>
            public readonly static String FR_E_LPDU_SLOTSTATUS = "FR_59_ELMEREX_E_LPDU_SLOTSTATUS";

            /// <summary>
            /// Each unnumbered name in this block equals an Intermediate *DB path without its
            /// slash, for example "/FR_59_ELMEREX_INSTANCE_ID_VALUE".
            /// </summary>
            public const String FR_59_ELMEREX_NUM_CTRL_SUPPORTED = "FR_59_ELMEREX_NUM_CTRL_SUPPORTED";
            public const String FR_59_ELMEREX_INSTANCE_ID_VALUE = "FR_59_ELMEREX_INSTANCE_ID_VALUE";
            public const String FR_59_ELMEREX_E_CTRL_TESTRESULT = "FR_59_ELMEREX_E_CTRL_TESTRESULT";
            public const String FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE = "FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE";
            public const String FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT = "FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT";
            /// <summary>
            /// The 00 and 01 forms are the count name with a two-digit suffix appended, in the same
            /// way as COUNT00 and COUNT01 for the frame header count.
            /// </summary>
            public const String FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT00 = "FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT00";
            public const String FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT01 = "FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT01";
            public const String FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT = "FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT";
            public const String FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT00 = "FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT00";
            public const String FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT01 = "FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT01";
            /// <summary>
            /// From here to the runtime error entry the values drop the FR_59_ELMEREX_ prefix the
            /// member names carry; code that writes a full macro name has to add the prefix itself.
            /// </summary>
            public const String FR_59_ELMEREX_SET_CYCLE_COUNTER_FILTERING_API = "SET_CYCLE_COUNTER_FILTERING_API";
            public const String FR_59_ELMEREX_VERSION_INFO_API = "VERSION_INFO_API";
            public const String FR_59_ELMEREX_PREPARE_LPDU = "PREPARE_LPDU";
            /// <summary>
            /// This holds the same text as FR_59_ELMEREX_PREPARE_LPDU, so either member yields
            /// "PREPARE_LPDU".
            /// </summary>
            public const String PREPARE_LPDU = "PREPARE_LPDU";
            public const String FR_59_ELMEREX_RECONFIG_LPDU = "RECONFIG_LPDU";
            public const String FR_59_ELMEREX_DISABLE_LPDU = "DISABLE_LPDU";
            public const String FR_59_ELMEREX_DEV_ERROR_DETECT = "DEV_ERROR_DETECT";
            public const String FR_59_ELMEREX_RX_STRINGENT_CHECK = "RX_STRINGENT_CHECK";
            public const String FR_59_ELMEREX_RX_STRINGENT_LENGTH_CHECK = "RX_STRINGENT_LENGTH_CHECK";
            public const String FR_59_ELMEREX_VERSION_CHECK_EXT_MODULES = "VERSION_CHECK_EXT_MODULES";
            public const String FR_59_ELMEREX_CRITICAL_SECTION_PROTECTION = "CRITICAL_SECTION_PROTECTION";
            public const String FR_59_ELMEREX_ENABLE_INPUT_TX_HANDLER = "ENABLE_INPUT_TX_HANDLER";
            public const String FR_59_ELMEREX_ENABLE_USER_REQUEST_INPUT_TRANSFER = "ENABLE_USER_REQUEST_INPUT_TRANSFER";
            public const String FR_59_ELMEREX_ENABLE_OUTPUT_RX_FIFO_HANDLER = "ENABLE_OUTPUT_RX_FIFO_HANDLER";
            public const String FR_59_ELMEREX_ENABLE_OUTPUT_RX_HANDLER = "ENABLE_OUTPUT_RX_HANDLER";
            public const String FR_59_ELMEREX_ENABLE_USER_REQUEST_OUTPUT_TRANSFER = "ENABLE_USER_REQUEST_OUTPUT_TRANSFER";
            public const String FR_59_ELMEREX_RUNTIME_ERROR_DETECT = "RUNTIME_ERROR_DETECT";

            /// <summary>
            /// The timing stems also omit the prefix: Generation.FR_59_ELMEREX + "GDNIT" gives
            /// "FR_59_ELMEREX_GDNIT", which is the Intermediate path text without its slash.
            /// </summary>
            public const String FR_59_ELMEREX_GDNIT = "GDNIT";
            public const String FR_59_ELMEREX_GDBIT = "GDBIT";
            public const String FR_59_ELMEREX_GDCYCLE = "GDCYCLE";
            public const String FR_59_ELMEREX_GDSYMBOL_WINDOW = "GDSYMBOL_WINDOW";
            public const String FR_59_ELMEREX_GDMACRO_TICK = "GDMACRO_TICK";
            /// <summary>
            /// Unlike the stems above, this value keeps the full prefix. Adding
            /// Generation.FR_59_ELMEREX to it would give
            /// "FR_59_ELMEREX_FR_59_ELMEREX_CTRL_TEST_COUNT".
            /// </summary>
            public const String FR_59_ELMEREX_CTRL_TEST_COUNT = "FR_59_ELMEREX_CTRL_TEST_COUNT";
            /// <summary>
            /// The value is shorter than the member name and ends in an underscore, so text joined
            /// after it needs no separator: + "X" gives "DemConf_DemEventParameter_X".
            /// </summary>
            public const String DemConf_DemEventParameter_DemEventParameter = "DemConf_DemEventParameter_";

            /// <summary>
            /// Some descriptions end in a trailing space and others do not, so any code that
            /// appends to them or compares them sees both forms.
            /// </summary>
            public const String FR_59_ELMEREX_NUM_CTRL_SUPPORTED_Description = "Macro to indicate the number of CCs supported";
            public const String FR_59_ELMEREX_DEV_ERROR_DETECT_Description = "Macro to enable/disable development error detection ";
            public const String FR_59_ELMEREX_SET_CYCLE_COUNTER_FILTERING_API_Description = "Macro to enable/disable Fr_59_Elmerex_SetCycleCounterFiltering ";
            public const String FR_59_ELMEREX_VERSION_INFO_API_Description = "Macro to enable/disable, the Get Version Information API service ";
            public const String FR_59_ELMEREX_DISABLE_LPDU_Description = "Enables or disables API function Fr_59_Elmerex_DisableLPdu ";
            public const String FR_59_ELMEREX_PREPARE_LPDU_Description = "Enables or disables API function Fr_59_Elmerex_PrepareLPdu ";
            public const String FR_59_ELMEREX_RECONFIG_LPDU_Description = "Enables or disables API function Fr_59_Elmerex_ReconfigLPdu ";
            public const String FR_59_ELMEREX_RX_STRINGENT_CHECK_Description = "Macro to enable/disable the stringent check ";
            public const String FR_59_ELMEREX_RX_STRINGENT_LENGTH_CHECK_Description = "Macro to enable/disable the stringent length check ";
            public const String FR_59_ELMEREX_CTRL_TEST_COUNT_Description = "Macro to indicate the maxmimum number of iterations the FlexRay controller hardware test is performed during controller initialization";
            public const String FR_59_ELMEREX_INSTANCE_ID_VALUE_Description = "Macro specifies the InstanceId of this module instance";
            public const String FR_59_ELMEREX_VERSION_CHECK_EXT_MODULES_Description = "Pre-compile option for enable or disable inter-module dependencies";
            public const String FR_59_ELMEREX_CRITICAL_SECTION_PROTECTION_Description = "Pre-compile option for critical section protection";
            public const String FR_59_ELMEREX_ENABLE_INPUT_TX_HANDLER_Description = "Pre-compile option for input transmit handler";
            public const String FR_59_ELMEREX_ENABLE_USER_REQUEST_INPUT_TRANSFER_Description = "Pre-compile option for User input transfer request";
            public const String FR_59_ELMEREX_ENABLE_OUTPUT_RX_HANDLER_Description = "Pre-compile option for output receive handler";
            public const String FR_59_ELMEREX_ENABLE_USER_REQUEST_OUTPUT_TRANSFER_Description = "Pre-compile option for User output transfer request";
            public const String FR_59_ELMEREX_RUNTIME_ERROR_DETECT_Description = "Pre-compile option for User runtime error detect";
            public const String FR_59_ELMEREX_ENABLE_OUTPUT_RX_FIFO_HANDLER_Description = "Pre-compile option for output receive FIFO handler";

            public const String FR_59_ELMEREX_GDNIT_Description = "Duration of the Network Idle Time";
            public const String FR_59_ELMEREX_GDBIT_Description = "Number of bits in the Transmission Start Sequence";
            public const String FR_59_ELMEREX_GDCYCLE_Description = "Length of the cycle, expressed in seconds";
            public const String FR_59_ELMEREX_GDSYMBOL_WINDOW_Description = "Duration of the symbol window";
            public const String FR_59_ELMEREX_GDMACRO_TICK_Description = "Duration of the cluster wide nominal macrotick, expressed in seconds";
            /// <summary>
            /// These describe the two event macros above, which, unlike the API stems, keep their
            /// FR_59_ELMEREX_ prefix.
            /// </summary>
            public const String FR_59_ELMEREX_E_CTRL_TESTRESULT_Description = "If access to FlexRay CC event id failed, the following error is reported to DEM";
            public const String FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE_Description = "If FlexRay hardware register has timed out while reading the following error is reported to DEM";

            public const String FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT_Description = "Buffer reconfig count";
            public const String FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT_Description = "Frame header config count";
            public const String Fr_59_ElmerexConf_FrController_FrController_Description = "Handles for Controller";
            public const String Fr_59_ElmerexConf_FrAbsoluteTimer_FrAbsoluteTimer_Description = "Handles for Absolute Timer";
            public const String SW_VERSION_Description = "File version information";
            public const String AR_RELEASE_VERSION_Description = "AUTOSAR release version information";
            public const String Fr_Config_Description = "Configuration Set Handles";
            /// <summary>
            /// The text quotes the three slot-status bits with their exclamation marks. It needs no
            /// escaping if written inside a C comment.
            /// </summary>
            public const String FR_E_LPDU_SLOTSTATUS_Description = "If a single slot status error bit (vSS!SyntaxError, vSS!ContentError, vSS!Bviolation) is set, then the slot status information shall be reported to DEM ";
            /// <summary>
            /// A full macro name, prefix included, like the count macros above.
            /// </summary>
            public const String FR_59_ELMEREX_DEM_NOT_CONFIGURED = "FR_59_ELMEREX_DEM_NOT_CONFIGURED";
        }

        public class PostBuildTime
        {
            /// <summary>
            /// Identifiers for the post-build configuration: array names, element field names,
            /// register and register-pointer names, enumerator texts, and memory-section and
            /// version macros. Every value here equals its member name except Fr_MemMap_HeaderFile.
            /// </summary>
            public const String Fr_59_Elmerex_GaaConfiguration = "Fr_59_Elmerex_GaaConfiguration";
            /// <summary>
            /// Four of these field names, ulStartOfDbToc, pLowLevelConfig, pFrameConfig and
            /// pBufferReConfigStatus, also appear in Intermediate as paths behind a slash.
            /// </summary>
            public const String ulStartOfDbToc = "ulStartOfDbToc";
            public const String pControllerConfig = "pControllerConfig";
            public const String pCtrlTableConfig = "pCtrlTableConfig";
            public const String Fr_59_Elmerex_GaaControllerConfig = "Fr_59_Elmerex_GaaControllerConfig";
            public const String pCtrlTable = "pCtrlTable";
            public const String pLowLevelConfig = "pLowLevelConfig";
            public const String pFrameConfig = "pFrameConfig";
            public const String pBufferReConfigStatus = "pBufferReConfigStatus";
            public const String pCtrlRegSet = "pCtrlRegSet";
            public const String pDemEventId = "pDemEventId";
            public const String pAbsTimerConfig = "pAbsTimerConfig";
            public const String Fr_59_Elmerex_GaaCtrlTableConfig = "Fr_59_Elmerex_GaaCtrlTableConfig";
            public const String ddChannels = "ddChannels";
            public const String usMaxMacroPerCycle = "usMaxMacroPerCycle";
            public const String usInitialMaxFrames = "usInitialMaxFrames";
            public const String usMaxFrames = "usMaxFrames";
            public const String ucFrPPayloadLengthDynMax = "ucFrPPayloadLengthDynMax";
            public const String usFrPKeySlotId = "usFrPKeySlotId";
            public const String usFlagClearMaxWait = "usFlagClearMaxWait";
            public const String blAllowColdStart = "blAllowColdStart";
            public const String ucAbsTimerCount = "ucAbsTimerCount";
            /// <summary>
            /// These are composite names: Fr_59_Elmerex_GaaCtrl + "_" + BufReconfigStatus gives
            /// this value. Fr_59_Elmerex_GaaCtrl_FrameHeaderConfig joins FrameHeaderConfig the same
            /// way, so both the whole names and their parts are available.
            /// </summary>
            public const String Fr_59_Elmerex_GaaCtrl_BufReconfigStatus = "Fr_59_Elmerex_GaaCtrl_BufReconfigStatus";
            public const String Fr_59_Elmerex_GaaCtrl = "Fr_59_Elmerex_GaaCtrl";
            public const String BufReconfigStatus = "BufReconfigStatus";
            public const String Fr_59_Elmerex_GaaCtrlRegSet = "Fr_59_Elmerex_GaaCtrlRegSet";
            public const String Fr_59_Elmerex_GaaDemEventId = "Fr_59_Elmerex_GaaDemEventId";
            /// <summary>
            /// These follow Fr_59_Elmerex_GaaCtrl + "_00_" or "_01_" + AbsTimerConfig, with two
            /// indices spelled out, in the same way as the COUNT00 and COUNT01 pairs in
            /// PreCompileTime.
            /// </summary>
            public const String Fr_59_Elmerex_GaaCtrl_00_AbsTimerConfig = "Fr_59_Elmerex_GaaCtrl_00_AbsTimerConfig";
            public const String Fr_59_Elmerex_GaaCtrl_01_AbsTimerConfig = "Fr_59_Elmerex_GaaCtrl_01_AbsTimerConfig";
            public const String pFROReg = "pFROReg";
            public const String enTimerModeSelect = "enTimerModeSelect";
            public const String enTimerSelection = "enTimerSelection";
            public const String pFLXAnFRLCK = "pFLXAnFRLCK";
            public const String pIntReg = "pIntReg";
            public const String pTimerReg = "pTimerReg";
            public const String pCCCtrlReg = "pCCCtrlReg";
            public const String pCCStatusReg = "pCCStatusReg";
            public const String pMBCtrlReg = "pMBCtrlReg";
            public const String pMBStatusReg = "pMBStatusReg";
            public const String pInputBuffReg = "pInputBuffReg";
            public const String pOutputBuffReg = "pOutputBuffReg";
            public const String pDataTransferCtrlReg = "pDataTransferCtrlReg";
            public const String pDataTransferStatusReg = "pDataTransferStatusReg";
            public const String pFLXAnFRT2C = "pFLXAnFRT2C";
            public const String Fr_59_Elmerex_GaaLowLevelConfig = "Fr_59_Elmerex_GaaLowLevelConfig";
            /// <summary>
            /// Register configuration field names. The GTUC series runs from 1 to 11 and the SUCC
            /// series from 1 to 3, each without gaps.
            /// </summary>
            public const String ulFrErrorIntpLineSelect = "ulFrErrorIntpLineSelect";
            public const String ulFrStatusIntpLineSelect = "ulFrStatusIntpLineSelect";
            public const String ulFrErrorIntpEnable = "ulFrErrorIntpEnable";
            public const String ulFrStatusIntpEnable = "ulFrStatusIntpEnable";
            public const String ulFrIntpLineEnable = "ulFrIntpLineEnable";
            public const String ulFrStopWatchConfig = "ulFrStopWatchConfig";
            public const String ulFrSUCC1Config = "ulFrSUCC1Config";
            public const String ulFrSUCC2Config = "ulFrSUCC2Config";
            public const String ulFrSUCC3Config = "ulFrSUCC3Config";
            public const String ulFrNEMConfig = "ulFrNEMConfig";
            public const String ulFrPRTC1Config = "ulFrPRTC1Config";
            public const String ulFrPRTC2Config = "ulFrPRTC2Config";
            public const String ulFrMHDCConfig = "ulFrMHDCConfig";
            public const String ulFrGTUC1Config = "ulFrGTUC1Config";
            public const String ulFrGTUC2Config = "ulFrGTUC2Config";
            public const String ulFrGTUC3Config = "ulFrGTUC3Config";
            public const String ulFrGTUC4Config = "ulFrGTUC4Config";
            public const String ulFrGTUC5Config = "ulFrGTUC5Config";
            public const String ulFrGTUC6Config = "ulFrGTUC6Config";
            public const String ulFrGTUC7Config = "ulFrGTUC7Config";
            public const String ulFrGTUC8Config = "ulFrGTUC8Config";
            public const String ulFrGTUC9Config = "ulFrGTUC9Config";
            public const String ulFrGTUC10Config = "ulFrGTUC10Config";
            public const String ulFrGTUC11Config = "ulFrGTUC11Config";
            public const String ulFrMRCConfig = "ulFrMRCConfig";
            public const String ulFrFRFConfig = "ulFrFRFConfig";
            public const String ulFrFRFMConfig = "ulFrFRFMConfig";
            public const String ulFrFCLConfig = "ulFrFCLConfig";
            public const String ulFrInputTxConfReg = "ulFrInputTxConfReg";
            public const String ulFrInpPtrTblBaseAddReg = "ulFrInpPtrTblBaseAddReg";
            public const String ulFrOptPtrTblBaseAddReg = "ulFrOptPtrTblBaseAddReg";
            public const String ulFrOutputTxConfReg = "ulFrOutputTxConfReg";
            public const String ulFrFIFOPtrTblBaseAddReg = "ulFrFIFOPtrTblBaseAddReg";
            public const String Fr_59_Elmerex_GaaCtrl_FrameHeaderConfig = "Fr_59_Elmerex_GaaCtrl_FrameHeaderConfig";
            public const String FrameHeaderConfig = "FrameHeaderConfig";
            public const String AbsTimerConfig = "AbsTimerConfig";
            /// <summary>
            /// FR_CHANNEL_A, FR_CHANNEL_B and FR_CHANNEL_AB differ from the FRIF_CHANNEL_* and
            /// CHANNEL_AB texts in Generation, so the two sets are not interchangeable as strings.
            /// </summary>
            public const String NO_RECEPTION = "NO_RECEPTION";
            public const String FR_CHANNEL_A = "FR_CHANNEL_A";
            public const String FR_CHANNEL_B = "FR_CHANNEL_B";
            public const String FR_CHANNEL_AB = "FR_CHANNEL_AB";
            public const String RISING = "RISING";
            public const String CONTINUOUS = "CONTINUOUS";

            /// <summary>
            /// Register names; some reappear inside the field names above, as FRLCK does in
            /// pFLXAnFRLCK and FRT2C in pFLXAnFRT2C.
            /// </summary>
            public const String FROC = "FROC";
            public const String FRLCK = "FRLCK";
            public const String FREIR = "FREIR";
            public const String FRT0C = "FRT0C";
            public const String FRSUCC1 = "FRSUCC1";
            public const String FRCCSV = "FRCCSV";
            public const String FRMRC = "FRMRC";
            public const String FRMHDS = "FRMHDS";
            public const String FRWRDS1 = "FRWRDS1";
            public const String FRRDDS1 = "FRRDDS1";
            public const String FRITC = "FRITC";
            public const String FRITS = "FRITS";
            public const String FRT2C = "FRT2C";
            /// <summary>
            /// Each is FR_59_ELMEREX_, then START_SEC_ or STOP_SEC_, then a section kind. For
            /// example, "FR_59_ELMEREX_STOP_SEC_" + Generation.VAR_NO_INIT_16 gives the stop name
            /// here.
            /// </summary>
            public const String FR_59_ELMEREX_START_SEC_VAR_NO_INIT_16 = "FR_59_ELMEREX_START_SEC_VAR_NO_INIT_16";
            public const String FR_59_ELMEREX_STOP_SEC_VAR_NO_INIT_16 = "FR_59_ELMEREX_STOP_SEC_VAR_NO_INIT_16";
            public const String FR_59_ELMEREX_STOP_SEC_CONFIG_DATA_UNSPECIFIED = "FR_59_ELMEREX_STOP_SEC_CONFIG_DATA_UNSPECIFIED";
            /// <summary>
            /// This is the one value in this class that differs from its member name; it spells the
            /// header file Fr_59_Elmerex_Memmap.h.
            /// </summary>
            public const String Fr_MemMap_HeaderFile = "Fr_59_Elmerex_Memmap.h";

            /// <summary>
            /// Two parallel sets of version macro names, differing only in PBTYPES or PBCFG_C. Each
            /// set has three AUTOSAR release parts and two software parts.
            /// </summary>
            public const String FR_59_ELMEREX_PBTYPES_AR_RELEASE_MAJOR_VERSION = "FR_59_ELMEREX_PBTYPES_AR_RELEASE_MAJOR_VERSION";
            public const String FR_59_ELMEREX_PBTYPES_AR_RELEASE_MINOR_VERSION = "FR_59_ELMEREX_PBTYPES_AR_RELEASE_MINOR_VERSION";
            public const String FR_59_ELMEREX_PBTYPES_AR_RELEASE_REVISION_VERSION = "FR_59_ELMEREX_PBTYPES_AR_RELEASE_REVISION_VERSION";
            public const String FR_59_ELMEREX_PBTYPES_SW_MAJOR_VERSION = "FR_59_ELMEREX_PBTYPES_SW_MAJOR_VERSION";
            public const String FR_59_ELMEREX_PBTYPES_SW_MINOR_VERSION = "FR_59_ELMEREX_PBTYPES_SW_MINOR_VERSION";
            public const String FR_59_ELMEREX_PBCFG_C_AR_RELEASE_MAJOR_VERSION = "FR_59_ELMEREX_PBCFG_C_AR_RELEASE_MAJOR_VERSION";
            public const String FR_59_ELMEREX_PBCFG_C_AR_RELEASE_MINOR_VERSION = "FR_59_ELMEREX_PBCFG_C_AR_RELEASE_MINOR_VERSION";
            public const String FR_59_ELMEREX_PBCFG_C_AR_RELEASE_REVISION_VERSION = "FR_59_ELMEREX_PBCFG_C_AR_RELEASE_REVISION_VERSION";
            public const String FR_59_ELMEREX_PBCFG_C_SW_MAJOR_VERSION = "FR_59_ELMEREX_PBCFG_C_SW_MAJOR_VERSION";
            public const String FR_59_ELMEREX_PBCFG_C_SW_MINOR_VERSION = "FR_59_ELMEREX_PBCFG_C_SW_MINOR_VERSION";
        }

    }
}
