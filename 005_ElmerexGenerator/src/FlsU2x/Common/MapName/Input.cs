/*
 * Groups the string names used on the input side of the Fls U2x generator into nested classes of
 * constants. FlsMap holds Fls container and parameter names, McuMap holds three Mcu names, and
 * TranslationFile holds ELMEREX_ keys plus the FLS_SUPPORTED and FLS_NOT_SUPPORTED tokens.
 * FlsU2xValidation reads FlsMap names to declare which containers are mandatory and which
 * parameters each must hold. All values but one equal their identifiers, so renaming an identifier
 * leaves the matched text alone, while editing a value changes what is looked up.
 */
namespace Elmerex.Generator.FlsU2x.Common.MapName
{
    /// <summary>
    /// Has no members of its own beyond an empty constructor. The constants sit in the nested
    /// classes and are reached as Input.FlsMap.X and so on, with no instance needed.
    /// </summary>
    public class Input
    {
        public Input()
        {
        }

        /// <summary>
        /// Names are listed flat, with no grouping by container. FlsU2xValidation decides where
        /// each belongs, for example FlsPageSize under FlsSector and FlsDriverIndex under
        /// FlsGeneral.
        /// </summary>
        public class FlsMap
        {
            public const string Fls = "Fls";
            public const string FlsDFAuthID = "FlsDFAuthID";
            public const string FlsDFAuthID1 = "FlsDFAuthID1";
            public const string FlsDFBlockSize = "FlsDFBlockSize";
            public const string FlsBaseAddress = "FlsBaseAddress";
            /// <summary>
            /// FlsU2xValidation requires these two FACI-suffixed base-address names under
            /// FlsDataFlash. The unsuffixed FlsDFBaseAddress further down is a separate name and is
            /// not in that list.
            /// </summary>
            public const string FlsDFBaseAddress_FACI0 = "FlsDFBaseAddress_FACI0";
            public const string FlsDFBaseAddress_FACI1 = "FlsDFBaseAddress_FACI1";
            public const string FlsDataFlash = "FlsDataFlash";
            public const string FlsCompareApi = "FlsCompareApi";
            public const string FlsSetModeApi = "FlsSetModeApi";
            public const string FlsVersionInfoApi = "FlsVersionInfoApi";
            public const string FlsRuntimeErrorDetect = "FlsRuntimeErrorDetect";
            public const string FlsDFAuthID7 = "FlsDFAuthID7";
            public const string FlsEccDedNotification = "FlsEccDedNotification";
            public const string FlsDeviceName = "FlsDeviceName";
            public const string FlsEnableClkImmediateValue = "FlsEnableClkImmediateValue";
            public const string FlsResumeApi = "FlsResumeApi";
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
            /// <summary>
            /// FlsConfigSet, FlsSector, FlsGeneral, FlsDataFlash, FlsPublishedInformation and
            /// FlsSectorList are the six names FlsU2xValidation treats as mandatory containers.
            /// Other entries appear there only as parameter names, if at all.
            /// </summary>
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
            public const string FlsAcLocationErase = "FlsAcLocationErase";
            public const string FlsAcLocationWrite = "FlsAcLocationWrite";
            public const string FlsAcSizeErase = "FlsAcSizeErase";
            public const string FlsAcSizeWrite = "FlsAcSizeWrite";
            public const string FlsExpectedHwId = "FlsExpectedHwId";
            public const string FlsSpecifiedEraseCycles = "FlsSpecifiedEraseCycles";
            public const string FlsDFBCAreaBaseAddress = "FlsDFBCAreaBaseAddress";
            /// <summary>
            /// This is the only entry whose value differs from its identifier: it ends in "[]",
            /// which a C# identifier cannot contain. Any comparison against this constant therefore
            /// matches the bracketed text.
            /// </summary>
            public const string Fls_GaaConfiguration = "Fls_GaaConfiguration[]";
            public const string FlsEraseVerificationEnabled = "FlsEraseVerificationEnabled";
            public const string FlsWriteVerificationEnabled = "FlsWriteVerificationEnabled";
            public const string FlsTimeoutSupervisionEnabled = "FlsTimeoutSupervisionEnabled";
            public const string FlsAcLoadOnJobStart = "FlsAcLoadOnJobStart";
            public const string FlsDriverIndex = "FlsDriverIndex";
            public const string FlsAcErase = "FlsAcErase";
            public const string FlsAcWrite = "FlsAcWrite";
            public const string FlsProtection = "FlsProtection";
        }
        
        /// <summary>
        /// Three names, each value equal to its identifier, kept in their own group apart from the
        /// Fls names in FlsMap.
        /// </summary>
        public class McuMap
        {
            public const string Mcu = "Mcu";
            public const string McuClockSettingConfig = "McuClockSettingConfig";
            public const string McuTargetCpuClk = "McuTargetCpuClk";
        }

        /// <summary>
        /// FLS_SUPPORTED and FLS_NOT_SUPPORTED are the only two entries here without the ELMEREX_
        /// prefix. Every value equals its identifier, so the same spelling is used whether a key is
        /// written as a constant or as text.
        /// </summary>
        public class TranslationFile
        {
            public const string ELMEREX_FLS_MCUREF_PARAM = "ELMEREX_FLS_MCUREF_PARAM";
            public const string ELMEREX_FHVE3_0 = "ELMEREX_FHVE3_0";
            public const string ELMEREX_FHVE15_0= "ELMEREX_FHVE15_0";
            public const string ELMEREX_RFD_SUPPORT= "ELMEREX_RFD_SUPPORT";
            public const string ELMEREX_ICFLENDNML_ADDR= "ELMEREX_ICFLENDNML_ADDR";
            public const string ELMEREX_ICFLENDNMH_ADDR = "ELMEREX_ICFLENDNMH_ADDR";
            public const string ELMEREX_S_OPBT4 = "ELMEREX_S_OPBT4";
            public const string ELMEREX_ECC = "ELMEREX_ECC";
            public const string ELMEREX_ICFLENDNM_IMR = "ELMEREX_ICFLENDNM_IMR";
            public const string ELMEREX_FACI = "ELMEREX_FACI";
            public const string ELMEREX_CMDAREA = "ELMEREX_CMDAREA";
            public const string FLS_SUPPORTED = "FLS_SUPPORTED";
            public const string FLS_NOT_SUPPORTED = "FLS_NOT_SUPPORTED";
        }


    }
}
