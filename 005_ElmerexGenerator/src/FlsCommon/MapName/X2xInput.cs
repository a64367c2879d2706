/*
 * Defines string keys for flash (Fls) and Mcu parameters and for translation-file entries. They
 * are grouped in the nested classes X2xFlsMap, X2xMcuMap and X2xTranslationFile, along with
 * per-device total sizes held as long constants. Every string constant holds text identical to its
 * own identifier except Fls_GstConfiguration, so the identifier can be read as the literal key.
 * The classes carry no state and no methods, and callers simply read the constants. Because they
 * are const, C# copies each value into every compiled caller, so a changed value takes effect
 * there only after that caller is rebuilt.
 */
namespace Elmerex.Generator.FlsCommon.MapName
{
    public class X2xInput
    {
        /// <summary>
        /// Keys here are declared in no particular order, so search the whole class before adding
        /// one. C# accepts two constants with the same value, and a duplicate key would go
        /// unnoticed.
        /// </summary>
        public class X2xFlsMap
        {
            public const string Fls = "Fls";
            /// <summary>
            /// FlsDFAuthID is the unnumbered key. The eight numbered ones, FlsDFAuthID0 through
            /// FlsDFAuthID7, are scattered through the class rather than declared together.
            /// </summary>
            public const string FlsDFAuthID = "FlsDFAuthID";
            public const string FlsDFAuthID1 = "FlsDFAuthID1";
            public const string FlsDFBlockSize = "FlsDFBlockSize";
            public const string FlsBaseAddress = "FlsBaseAddress";
            public const string FlsDataFlash = "FlsDataFlash";
            public const string FlsCompareApi = "FlsCompareApi";
            public const string FlsSetModeApi = "FlsSetModeApi";
            public const string FlsVersionInfoApi = "FlsVersionInfoApi";
            public const string FlsDFAuthID7 = "FlsDFAuthID7";
            public const string FlsEccDedNotification = "FlsEccDedNotification";
            public const string FlsDeviceName = "FlsDeviceName";
            public const string FlsEnableClkImmediateValue = "FlsEnableClkImmediateValue";
            public const string FlsResumeApi = "FlsResumeApi";
            /// <summary>
            /// FlsNumberOfSectors sits beside FlsSector, FlsSectorList, FlsSectorSize and
            /// FlsSectorStartaddress. The last one has a lower-case a in address; keep that
            /// spelling, since the value is the key text itself.
            /// </summary>
            public const string FlsNumberOfSectors = "FlsNumberOfSectors";
            public const string FlsShiftPEModeTime = "FlsShiftPEModeTime";
            public const string FlsSuspendApi = "FlsSuspendApi";
            public const string FlsEraseTime = "FlsEraseTime";
            public const string FlsJobEndNotification = "FlsJobEndNotification";
            public const string FlsOnePageBlankCheckTime = "FlsOnePageBlankCheckTime";
            public const string FlsDFAuthID3 = "FlsDFAuthID3";
            public const string FlsCancelApi = "FlsCancelApi";
            public const string FlsCpuFrequency = "FlsCpuFrequency";
            public const string FlsSuspendTime = "FlsSuspendTime";
            public const string FlsGetJobResultApi = "FlsGetJobResultApi";
            public const string FlsBlankCheckApi = "FlsBlankCheckApi";
            public const string FlsPublishedInformation = "FlsPublishedInformation";
            public const string FlsDFAuthID4 = "FlsDFAuthID4";
            public const string FlsJobErrorNotification = "FlsJobErrorNotification";
            public const string FlsMaxWriteFastMode = "FlsMaxWriteFastMode";
            public const string FlsDFOneEEPSize = "FlsDFOneEEPSize";
            public const string FlsDFAuthID2 = "FlsDFAuthID2";
            public const string FlsConfigSet = "FlsConfigSet";
            public const string FlsDFAuthID0 = "FlsDFAuthID0";
            public const string FlsEccCheck = "FlsEccCheck";
            public const string FlsDFAuthID6 = "FlsDFAuthID6";
            public const string FlsCallCycle = "FlsCallCycle";
            public const string FlsDFAuthID5 = "FlsDFAuthID5";
            public const string FlsPageSize = "FlsPageSize";
            public const string FlsWriteTime = "FlsWriteTime";
            public const string FlsBlankCheckTime = "FlsBlankCheckTime";
            public const string FlsDefaultMode = "FlsDefaultMode";
            public const string FlsGetStatusApi = "FlsGetStatusApi";
            public const string FlsVersionCheckExternalModules = "FlsVersionCheckExternalModules";
            public const string FlsCpuFrequencyImmediateValue = "FlsCpuFrequencyImmediateValue";
            public const string FlsSector = "FlsSector";
            public const string FlsDevErrorDetect = "FlsDevErrorDetect";
            public const string FlsTotalSize = "FlsTotalSize";
            /// <summary>
            /// Unlike the keys around them, the FlsTotalSize_ entries are long numbers, one per
            /// device group, and several repeat. The values are 262144 for E2x, U2A8 and U2B10,
            /// 196608 for E2M and U2A6, 524288 for U2A16, U2B24 and U2B20, and 131072 for U2B6. For
            /// each U2A and U2B group, dividing by the matching MAX_NUMBER_OF_SECTORS_ in
            /// X2xConstants gives 4096, e.g. 196608 / 48 for U2A6 and 131072 / 32 for U2B6. E2x and
            /// E2M have no sector bounds there to compare with.
            /// </summary>
            public const long FlsTotalSize_E2x = 262144;
            public const long FlsTotalSize_E2M = 196608;
            public const long FlsTotalSize_U2A16 = 524288;
            public const long FlsTotalSize_U2A8 = 262144;
            public const long FlsTotalSize_U2A6 = 196608;
            public const long FlsTotalSize_U2B24 = 524288;
            public const long FlsTotalSize_U2B20 = 524288;
            public const long FlsTotalSize_U2B10 = 262144;
            public const long FlsTotalSize_U2B6 = 131072;

            public const string FlsMaxWriteNormalMode = "FlsMaxWriteNormalMode";
            public const string FlsSectorList = "FlsSectorList";
            public const string FlsSectorSize = "FlsSectorSize";
            public const string FlsSectorStartaddress = "FlsSectorStartaddress";
            public const string FlsErasedValue = "FlsErasedValue";
            public const string FlsUseInterrupts = "FlsUseInterrupts";
            public const string FlsGeneral = "FlsGeneral";
            public const string FlsReadImmediateApi = "FlsReadImmediateApi";
            public const string FlsDFBaseAddress = "FlsDFBaseAddress";
            public const string FlsDeInitApi = "FlsDeInitApi";
            public const string FlsMaxReadNormalMode = "FlsMaxReadNormalMode";
            public const string FlsEccSedNotification = "FlsEccSedNotification";
            public const string FlsCriticalSectionProtection = "FlsCriticalSectionProtection";
            public const string FlsDFTotalBlocks = "FlsDFTotalBlocks";
            public const string FlsCancelTime = "FlsCancelTime";
            public const string FlsTimeOutCountValue = "FlsTimeOutCountValue";
            public const string FlsTimeoutMonitoringEnable = "FlsTimeoutMonitoringEnable";
            public const string FlsMaxReadFastMode = "FlsMaxReadFastMode";
            public const string FlsInterruptConsistencyCheck = "FlsInterruptConsistencyCheck";
            public const string FlsIsrCategory = "FlsIsrCategory";
            public const string FlsRuntimeErrorDetect = "FlsRuntimeErrorDetect";
            public const string FlsDFBCAreaBaseAddress = "FlsDFBCAreaBaseAddress";
            /// <summary>
            /// Its value ends in "[]" and so differs from the identifier, unlike every other string
            /// in this class. Code that builds the key from the identifier's text would not match
            /// it.
            /// </summary>
            public const string Fls_GstConfiguration = "Fls_GstConfiguration[]";

            /// <summary>
            /// These three keys line up by spelling with FLS_ERASE_VERIFICATION_ENABLED,
            /// FLS_WRITE_VERIFICATION_ENABLED and FLS_TIMEOUT_SUPERVISION_ENABLED in
            /// X2xOutput.X2xPreCompileTime.
            /// </summary>
            public const string FlsEraseVerificationEnabled = "FlsEraseVerificationEnabled";
            public const string FlsWriteVerificationEnabled = "FlsWriteVerificationEnabled";
            public const string FlsTimeoutSupervisionEnabled = "FlsTimeoutSupervisionEnabled";

            /// <summary>
            /// These are per-FACI forms of FlsDFBaseAddress, one for FACI0 and one for FACI1, kept
            /// alongside the unsuffixed key rather than replacing it.
            /// </summary>
            public const string FlsDFBaseAddress_FACI0 = "FlsDFBaseAddress_FACI0";
            public const string FlsDFBaseAddress_FACI1 = "FlsDFBaseAddress_FACI1";
        }
        /// <summary>
        /// McuCpuMainSysClk and McuCpuSscgSysClk are two separate entries next to McuTargetCpuClk,
        /// and nothing in the class chooses between them.
        /// </summary>
        public class X2xMcuMap
        {
            public const string Mcu = "Mcu";
            public const string McuClockSettingConfig = "McuClockSettingConfig";
            public const string McuTargetCpuClk = "McuTargetCpuClk";
                
            public const string McuCpuMainSysClk = "McuCpuMainSysClk";
            public const string McuCpuSscgSysClk = "McuCpuSscgSysClk";
        }
        /// <summary>
        /// Every key here starts with ELMEREX_ except FLS_SUPPORTED and FLS_NOT_SUPPORTED.
        /// </summary>
        public class X2xTranslationFile
        {
            public const string ELMEREX_FLS_MCUREF_PARAM = "ELMEREX_FLS_MCUREF_PARAM";
            /// <summary>
            /// FHVE3 and FHVE15 each have an unsuffixed key plus _0 and _1 forms. X2xOutput.X2xRFD
            /// has only the _0 and _1 address names for them.
            /// </summary>
            public const string ELMEREX_FHVE3_0 = "ELMEREX_FHVE3_0";
            public const string ELMEREX_FHVE3 = "ELMEREX_FHVE3";
            public const string ELMEREX_FHVE3_1 = "ELMEREX_FHVE3_1";
            public const string ELMEREX_FHVE15_0 = "ELMEREX_FHVE15_0";
            public const string ELMEREX_FHVE15 = "ELMEREX_FHVE15";
            public const string ELMEREX_FHVE15_1 = "ELMEREX_FHVE15_1";

            public const string ELMEREX_RFD_SUPPORT = "ELMEREX_RFD_SUPPORT";

            /// <summary>
            /// ICFLENDNM keys come as numbered pairs 0 and 1, each with L and H halves, plus the
            /// unnumbered L and H pair below. X2xOutput.X2xPreCompileTime has a FLS_ICFLENDNM name
            /// for each of the six.
            /// </summary>
            public const string ELMEREX_ICFLENDNM0L_ADDR = "ELMEREX_ICFLENDNM0L_ADDR";
            public const string ELMEREX_ICFLENDNM0H_ADDR = "ELMEREX_ICFLENDNM0H_ADDR";
            public const string ELMEREX_ICFLENDNM1L_ADDR = "ELMEREX_ICFLENDNM1L_ADDR";
            public const string ELMEREX_ICFLENDNM1H_ADDR = "ELMEREX_ICFLENDNM1H_ADDR";

            public const string ELMEREX_ICFLENDNML_ADDR = "ELMEREX_ICFLENDNML_ADDR";
            public const string ELMEREX_ICFLENDNMH_ADDR = "ELMEREX_ICFLENDNMH_ADDR";
            public const string ELMEREX_S_OPBT4 = "ELMEREX_S_OPBT4";

            public const string ELMEREX_ECC = "ELMEREX_ECC";                        
            /// <summary>
            /// The IMR keys follow the same split, with numbered 0 and 1 forms plus an unnumbered
            /// one.
            /// </summary>
            public const string ELMEREX_ICFLENDNM0_IMR = "ELMEREX_ICFLENDNM0_IMR";
            public const string ELMEREX_ICFLENDNM1_IMR = "ELMEREX_ICFLENDNM1_IMR";
            public const string ELMEREX_ICFLENDNM_IMR = "ELMEREX_ICFLENDNM_IMR";

            /// <summary>
            /// The FACI keys are an unsuffixed ELMEREX_FACI with FACI0 and FACI1, the latter
            /// declared last. The command-area keys come in unsuffixed, _FACI0, _FACI1 and
            /// trailing-1 forms.
            /// </summary>
            public const string ELMEREX_FACI = "ELMEREX_FACI";
            public const string ELMEREX_FACI0 = "ELMEREX_FACI0";
            public const string ELMEREX_CMDAREA = "ELMEREX_CMDAREA";
            public const string ELMEREX_CMDAREA_FACI0 = "ELMEREX_CMDAREA_FACI0";
            public const string ELMEREX_CMDAREA_FACI1 = "ELMEREX_CMDAREA_FACI1";            
            public const string ELMEREX_CMDAREA1 = "ELMEREX_CMDAREA1";
            public const string FLS_SUPPORTED = "FLS_SUPPORTED";
            public const string FLS_NOT_SUPPORTED = "FLS_NOT_SUPPORTED";
            public const string ELMEREX_FACI1 = "ELMEREX_FACI1";
        }
    }    
}
