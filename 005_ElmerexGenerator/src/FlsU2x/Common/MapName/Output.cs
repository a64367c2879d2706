/*
 * Names used on the output side of the Fls U2x generator, grouped into nested constant classes.
 * PreCompileTime holds FLS_-prefixed names, PostBuildTime holds section-marker pairs and
 * field-style names, RFD holds R_RFD_ names, and CBK holds another marker pair and two
 * notification names. Output's own constructor is empty, and no group needs an instance. The
 * values are literal text, so changing one changes the emitted name, while renaming an identifier
 * changes only the C# references.
 */
namespace Elmerex.Generator.FlsU2x.Common.MapName
{
    public class Output
    {
        public Output()
        {
        }

        /// <summary>
        /// Every value here equals its identifier, in upper case with the FLS_ prefix; for example,
        /// FLS_PAGE_SIZE holds "FLS_PAGE_SIZE".
        /// </summary>
        public class PreCompileTime
        {
            public const string FLS_VERSION_INFO_API = "FLS_VERSION_INFO_API";
            public const string FLS_CANCEL_API = "FLS_CANCEL_API";
            public const string FLS_COMPARE_API = "FLS_COMPARE_API";
            public const string FLS_SET_MODE_API = "FLS_SET_MODE_API";
            public const string FLS_GET_STATUS_API = "FLS_GET_STATUS_API";
            public const string FLS_GET_JOB_RESULT_API = "FLS_GET_JOB_RESULT_API";
            public const string FLS_VERSION_CHECK_EXT_MODULES = "FLS_VERSION_CHECK_EXT_MODULES";
            public const string FLS_CRITICAL_SECTION_PROTECTION = "FLS_CRITICAL_SECTION_PROTECTION";
            public const string FLS_BLANKCHECK_API = "FLS_BLANKCHECK_API";
            public const string FLS_READIMMEDIATE_API = "FLS_READIMMEDIATE_API";
            public const string FLS_SUSPEND_API = "FLS_SUSPEND_API";
            public const string FLS_RESUME_API = "FLS_RESUME_API";
            public const string FLS_ECC_CHECK = "FLS_ECC_CHECK";
            public const string FLS_DEV_ERROR_DETECT = "FLS_DEV_ERROR_DETECT";
            public const string FLS_INTERRUPT_MODE = "FLS_INTERRUPT_MODE";
            public const string FLS_TIMEOUT_MONITORING_ENABLE = "FLS_TIMEOUT_MONITORING_ENABLE";
            public const string FLS_JOB_NOTIF_CONFIG = "FLS_JOB_NOTIF_CONFIG";
            public const string FLS_ISR_TIMEOUT_COUNT = "FLS_ISR_TIMEOUT_COUNT";
            public const string FLS_WRITE_TIMEOUT_COUNT = "FLS_WRITE_TIMEOUT_COUNT";
            public const string FLS_ERASE_TIMEOUT_COUNT = "FLS_ERASE_TIMEOUT_COUNT";
            public const string FLS_BLANKCHECK_TIMEOUT_COUNT = "FLS_BLANKCHECK_TIMEOUT_COUNT";
            public const string FLS_SHIFT_PE_MODE_LOOP_COUNT = "FLS_SHIFT_PE_MODE_LOOP_COUNT";
            public const string FLS_CPU_FREQUENCY_MHZ = "FLS_CPU_FREQUENCY_MHZ";
            public const string FLS_DF_BLOCK_SIZE = "FLS_DF_BLOCK_SIZE";
            public const string FLS_DF_BASE_ADDRESS = "FLS_DF_BASE_ADDRESS";
            public const string FLS_DF_TOTAL_SIZE = "FLS_DF_TOTAL_SIZE";
            public const string FLS_DF_SECTOR_START_ADDRESS = "FLS_DF_SECTOR_START_ADDRESS";
            public const string FLS_ERASED_VALUE = "FLS_ERASED_VALUE";
            public const string FLS_PAGE_SIZE = "FLS_PAGE_SIZE";
            public const string FLS_FHVE_REGS = "FLS_FHVE_REGS";
            public const string FLS_INTERRUPT_CONSISTENCY_CHECK = "FLS_INTERRUPT_CONSISTENCY_CHECK";
            public const string FLS_RUNTIME_ERROR_DETECT = "FLS_RUNTIME_ERROR_DETECT";
            public const string FLS_DEINIT_API = "FLS_DEINIT_API";
            public const string FLS_CANCEL_LOOP_COUNT = "FLS_CANCEL_LOOP_COUNT";
            public const string FLS_DF_ONE_EEP_SIZE = "FLS_DF_ONE_EEP_SIZE";
            public const string FLS_ICFLENDNML = "FLS_ICFLENDNML";
            public const string FLS_ICFLENDNMH = "FLS_ICFLENDNMH";
            public const string FLS_UL_DFID_S_OPBT4 = "FLS_UL_DFID_S_OPBT4";
            public const string FLS_INSTANCE_ID_VALUE = "FLS_INSTANCE_ID_VALUE";
            public const string FLS_DF_TOTAL_BLOCKS = "FLS_DF_TOTAL_BLOCKS";
            public const string FLS_ISR_CATEGORY_2 = "FLS_ISR_CATEGORY_2";
            public const string FLS_DF_BLANK_AREA_OFFSET = "FLS_DF_BLANK_AREA_OFFSET";
        }
     
        /// <summary>
        /// Opens with two START/STOP pairs of section-marker names, CONFIG_DATA_UNSPECIFIED and
        /// VAR_NO_INIT_32. Field-style and structure names follow.
        /// </summary>
        public class PostBuildTime
        {
            public const string FLS_START_SEC_CONFIG_DATA_UNSPECIFIED = "FLS_START_SEC_CONFIG_DATA_UNSPECIFIED";
            public const string FLS_STOP_SEC_CONFIG_DATA_UNSPECIFIED = "FLS_STOP_SEC_CONFIG_DATA_UNSPECIFIED";
            public const string FLS_START_SEC_VAR_NO_INIT_32 = "FLS_START_SEC_VAR_NO_INIT_32";
            public const string FLS_STOP_SEC_VAR_NO_INIT_32 = "FLS_STOP_SEC_VAR_NO_INIT_32";
            /// <summary>
            /// From here the identifier capitalises its first letter, but the value keeps it lower
            /// case: UlStartOfDbToc yields "ulStartOfDbToc". The same holds for the Ul, PECC, Dd,
            /// Aa, PFl and UsFl entries, so search generated text by the value, not the identifier.
            /// </summary>
            public const string UlStartOfDbToc = "ulStartOfDbToc";
            public const string Fee_JobEndNotification = "Fee_JobEndNotification";
            public const string Fee_JobErrorNotification = "Fee_JobErrorNotification";
            public const string EccSedNotification = "EccSedNotification";
            public const string EccDedNotification = "EccDedNotification";
            public const string UlFlsSlowModeMaxReadBytes = "ulFlsSlowModeMaxReadBytes";
            public const string UlFlsFastModeMaxReadBytes = "ulFlsFastModeMaxReadBytes";
            public const string PECCRegPtr = "pECCRegPtr";
            public const string DdDefaultMode = "ddDefaultMode";
            public const string AaFlsDFAuthID = "aaFlsDFAuthID";
            public const string PFlEndImrAddress = "pFlEndImrAddress";
            public const string UsFlEndImrMask = "usFlEndImrMask";
            public const string Fls_ConfigSetStructure = "Fls_ConfigSetStructure";
            /// <summary>
            /// Has no leading slash, unlike Constants.FlsGaaTempBuffer ("/FlsGaaTempBuffer"). The
            /// two constants therefore produce different text and cannot replace one another.
            /// </summary>
            public const string FlsGaaTempBuffer = "FlsGaaTempBuffer";
            public const string MisraRuleSection = "MisraRuleSection";
        }

        /// <summary>
        /// Each value equals its identifier. R_RFD_ENABLE and R_RFD_DISABLE form a pair, and the
        /// four REG_FAEINT_ names share one register prefix, differing only in their last segment.
        /// </summary>
        public class RFD
        {
            public const string R_RFD_NUMBER_OF_FACI = "R_RFD_NUMBER_OF_FACI";
            public const string R_RFD_BASE_ADDRESS_FACI0 = "R_RFD_BASE_ADDRESS_FACI0";
            public const string R_RFD_CMDAREA_FACI0 = "R_RFD_CMDAREA_FACI0";
            public const string R_RFD_DF_BASE_FACI0 = "R_RFD_DF_BASE_FACI0";
            public const string R_RFD_DF_END = "R_RFD_DF_END";
            public const string R_RFD_VALUE_FORCED_STOP_TIMEOUT = "R_RFD_VALUE_FORCED_STOP_TIMEOUT";
            public const string R_RFD_ERASURE_SUSPENDED_MODE = "R_RFD_ERASURE_SUSPENDED_MODE";
            public const string R_RFD_REG_FAEINT_CFAEIE = "R_RFD_REG_FAEINT_CFAEIE";
            public const string R_RFD_REG_FAEINT_CMDLKIE = "R_RFD_REG_FAEINT_CMDLKIE";
            public const string R_RFD_REG_FAEINT_DFAEIE = "R_RFD_REG_FAEINT_DFAEIE";
            public const string R_RFD_REG_FAEINT_ECRCTIE = "R_RFD_REG_FAEINT_ECRCTIE";
            public const string R_RFD_CONTROL_TARGET_DATAFLASH = "R_RFD_CONTROL_TARGET_DATAFLASH";
            public const string R_RFD_CONTROL_TARGET_CODEFLASH = "R_RFD_CONTROL_TARGET_CODEFLASH";
            public const string R_RFD_REG_ADDRESS_FHVE3_0 = "R_RFD_REG_ADDRESS_FHVE3_0";
            public const string R_RFD_REG_ADDRESS_FHVE15_0 = "R_RFD_REG_ADDRESS_FHVE15_0";
            public const string R_RFD_DISABLE = "R_RFD_DISABLE";
            public const string R_RFD_ENABLE = "R_RFD_ENABLE";
            public const string R_RFD_SUSPENSION_PRIORITY_MODE = "R_RFD_SUSPENSION_PRIORITY_MODE";
        }

        /// <summary>
        /// The STOP marker is declared before its START partner. The order of const declarations
        /// has no effect in C#, so this is layout only.
        /// </summary>
        public class CBK
        {
            public const string FLS_STOP_SEC_APPL_CODE = "FLS_STOP_SEC_APPL_CODE";
            public const string FLS_START_SEC_APPL_CODE = "FLS_START_SEC_APPL_CODE";
            public const string EndErrNotification = "EndErrNotification";
            public const string FlsEccNotification = "FlsEccNotification";
        }


    }
}
