/*
 * Defines output-side names as string constants, sorted into X2xPreCompileTime, X2xPostBuildTime,
 * X2xRFD and X2xCBK inside X2xOutput. X2xConstants holds fixed texts and per-device sector-count
 * bounds, and DeviceName holds part-number lists and variant labels. Most string values repeat
 * their identifier, but the lower-camel ones in X2xPostBuildTime do not. Nothing here has state or
 * behaviour, so correctness rests on each value matching the exact text other code compares
 * against. As consts, the values are copied into every caller at compile time.
 */
namespace Elmerex.Generator.FlsCommon.MapName
{
    public class X2xOutput
    {
        /// <summary>
        /// Each value here equals its identifier, so renaming the constant and changing its text
        /// have to happen together. Many entries share a stem with an X2xInput.X2xFlsMap key, such
        /// as FLS_DEV_ERROR_DETECT beside FlsDevErrorDetect, but nothing in this class links them.
        /// </summary>
        public class X2xPreCompileTime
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
            /// <summary>
            /// The count names have no X2xInput key of the same stem. X2xInput holds time keys such
            /// as FlsWriteTime and FlsEraseTime instead, so deriving an input key from one of these
            /// names by respelling would find nothing.
            /// </summary>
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

            /// <summary>
            /// These are six ICFLENDNM names, two numbered pairs and one unnumbered pair, each with
            /// L and H. They mirror the ELMEREX_ICFLENDNM..._ADDR keys in
            /// X2xInput.X2xTranslationFile one for one.
            /// </summary>
            public const string FLS_ICFLENDNM0L = "FLS_ICFLENDNM0L";
            public const string FLS_ICFLENDNM0H = "FLS_ICFLENDNM0H";
            public const string FLS_ICFLENDNM1L = "FLS_ICFLENDNM1L";
            public const string FLS_ICFLENDNM1H = "FLS_ICFLENDNM1H";

            public const string FLS_ICFLENDNML = "FLS_ICFLENDNML";
            public const string FLS_ICFLENDNMH = "FLS_ICFLENDNMH";
            public const string FLS_UL_DFID_S_OPBT4 = "FLS_UL_DFID_S_OPBT4";

            public const string FLS_INSTANCE_ID_VALUE = "FLS_INSTANCE_ID_VALUE";

            public const string FLS_DF_TOTAL_BLOCKS = "FLS_DF_TOTAL_BLOCKS";

            /// <summary>
            /// This holds the full macro name, while X2xConstants.CAT2 holds only the text "CAT2",
            /// so the two are not interchangeable.
            /// </summary>
            public const string FLS_ISR_CATEGORY_2 = "FLS_ISR_CATEGORY_2";

            public const string FLS_DF_BLANK_AREA_OFFSET = "FLS_DF_BLANK_AREA_OFFSET";

            /// <summary>
            /// FLS_SUSPEND_PRECHECK_ENABLED is the only one of these four with no matching
            /// ...Enabled key in X2xInput.X2xFlsMap.
            /// </summary>
            public const string FLS_ERASE_VERIFICATION_ENABLED = "FLS_ERASE_VERIFICATION_ENABLED";
            public const string FLS_WRITE_VERIFICATION_ENABLED = "FLS_WRITE_VERIFICATION_ENABLED";
            public const string FLS_TIMEOUT_SUPERVISION_ENABLED = "FLS_TIMEOUT_SUPERVISION_ENABLED";
            public const string FLS_SUSPEND_PRECHECK_ENABLED = "FLS_SUSPEND_PRECHECK_ENABLED";
        }
        /// <summary>
        /// The section names come in START and STOP pairs naming the same section, one pair for
        /// CONFIG_DATA_UNSPECIFIED and one for VAR_NO_INIT_32. Change both halves of a pair
        /// together.
        /// </summary>
        public class X2xPostBuildTime
        {
            public const string FLS_START_SEC_CONFIG_DATA_UNSPECIFIED = "FLS_START_SEC_CONFIG_DATA_UNSPECIFIED";
            public const string FLS_STOP_SEC_CONFIG_DATA_UNSPECIFIED = "FLS_STOP_SEC_CONFIG_DATA_UNSPECIFIED";
            public const string FLS_START_SEC_VAR_NO_INIT_32 = "FLS_START_SEC_VAR_NO_INIT_32";
            public const string FLS_STOP_SEC_VAR_NO_INIT_32 = "FLS_STOP_SEC_VAR_NO_INIT_32";

            /// <summary>
            /// From here on the identifiers start upper-case but the values keep their lower-case
            /// first letter; UlStartOfDbToc, for example, holds "ulStartOfDbToc". When searching
            /// for a use of one of these names, search by its value, not its identifier.
            /// </summary>
            public const string UlStartOfDbToc = "ulStartOfDbToc";

            /// <summary>
            /// The job notification values begin with Fee_. EccSedNotification and
            /// EccDedNotification lack the Fls that starts the input keys FlsEccSedNotification and
            /// FlsEccDedNotification.
            /// </summary>
            public const string Fee_JobEndNotification = "Fee_JobEndNotification";
            public const string Fee_JobErrorNotification = "Fee_JobErrorNotification";
            public const string EccSedNotification = "EccSedNotification";
            public const string EccDedNotification = "EccDedNotification";

            /// <summary>
            /// The read limits use Slow and Fast in their text, while the matching input keys use
            /// Normal and Fast, as in FlsMaxReadNormalMode.
            /// </summary>
            public const string UlFlsSlowModeMaxReadBytes = "ulFlsSlowModeMaxReadBytes";
            public const string UlFlsFastModeMaxReadBytes = "ulFlsFastModeMaxReadBytes";
            public const string PECCRegPtr = "pECCRegPtr";
            public const string DdDefaultMode = "ddDefaultMode";
            public const string AaFlsDFAuthID = "aaFlsDFAuthID";

            public const string PFlEndImrAddress = "pFlEndImrAddress";
            public const string AaFlEndImrMask = "aaFlEndImrMask";
            public const string Fls_ConfigSetStructure = "Fls_ConfigSetStructure";
            /// <summary>
            /// This value has no leading slash, while X2xConstants.FlsGaaTempBuffer holds
            /// "/FlsGaaTempBuffer". The two are different strings despite sharing an identifier, so
            /// pick the one whose form the receiving code expects.
            /// </summary>
            public const string FlsGaaTempBuffer = "FlsGaaTempBuffer";
            public const string CodingRule = "CodingRule";
        }
        /// <summary>
        /// Macro names for the flash self-programming library settings; they are emitted only when
        /// the translation key ELMEREX_RFD_SUPPORT applies.
        /// </summary>
        public class X2xRFD
        {
            /// <summary>
            /// The FACI-specific names come in FACI0 and FACI1 pairs for base address, command area
            /// and data-flash base, matching the FACI0 and FACI1 keys in
            /// X2xInput.X2xTranslationFile. R_RFD_DF_END has a single entry with no per-FACI form.
            /// </summary>
            public const string R_RFD_NUMBER_OF_FACI = "R_RFD_NUMBER_OF_FACI";
            public const string R_RFD_BASE_ADDRESS_FACI0 = "R_RFD_BASE_ADDRESS_FACI0";
            public const string R_RFD_BASE_ADDRESS_FACI1 = "R_RFD_BASE_ADDRESS_FACI1";
            
            public const string R_RFD_CMDAREA_FACI0 = "R_RFD_CMDAREA_FACI0";
            public const string R_RFD_CMDAREA_FACI1 = "R_RFD_CMDAREA_FACI1";

            public const string R_RFD_DF_BASE_FACI0 = "R_RFD_DF_BASE_FACI0";
            public const string R_RFD_DF_BASE_FACI1 = "R_RFD_DF_BASE_FACI1";
            public const string R_RFD_DF_END = "R_RFD_DF_END";
            public const string R_RFD_VALUE_FORCED_STOP_TIMEOUT = "R_RFD_VALUE_FORCED_STOP_TIMEOUT";
            public const string R_RFD_ERASURE_SUSPENDED_MODE = "R_RFD_ERASURE_SUSPENDED_MODE";
            public const string R_RFD_REG_FAEINT_CFAEIE = "R_RFD_REG_FAEINT_CFAEIE";
            public const string R_RFD_REG_FAEINT_CMDLKIE = "R_RFD_REG_FAEINT_CMDLKIE";
            public const string R_RFD_REG_FAEINT_DFAEIE = "R_RFD_REG_FAEINT_DFAEIE";
            public const string R_RFD_REG_FAEINT_ECRCTIE = "R_RFD_REG_FAEINT_ECRCTIE";

            public const string R_RFD_CONTROL_TARGET_DATAFLASH = "R_RFD_CONTROL_TARGET_DATAFLASH";
            public const string R_RFD_CONTROL_TARGET_CODEFLASH = "R_RFD_CONTROL_TARGET_CODEFLASH";
            /// <summary>
            /// Only _0 and _1 address names exist for FHVE3 and FHVE15. X2xInput.X2xTranslationFile
            /// also has unsuffixed ELMEREX_FHVE3 and ELMEREX_FHVE15 keys, and those have no name
            /// here.
            /// </summary>
            public const string R_RFD_REG_ADDRESS_FHVE3_0 = "R_RFD_REG_ADDRESS_FHVE3_0";
            public const string R_RFD_REG_ADDRESS_FHVE3_1 = "R_RFD_REG_ADDRESS_FHVE3_1";
            public const string R_RFD_REG_ADDRESS_FHVE15_0 = "R_RFD_REG_ADDRESS_FHVE15_0";
            public const string R_RFD_REG_ADDRESS_FHVE15_1 = "R_RFD_REG_ADDRESS_FHVE15_1";
            public const string R_RFD_DISABLE = "R_RFD_DISABLE";
            public const string R_RFD_ENABLE = "R_RFD_ENABLE";
            public const string R_RFD_SUSPENSION_PRIORITY_MODE = "R_RFD_SUSPENSION_PRIORITY_MODE";

        }
        /// <summary>
        /// STOP_SEC is declared before START_SEC, but const declaration order has no effect in C#,
        /// so the listing order says nothing about emission order.
        /// </summary>
        public class X2xCBK
        {
            public const string FLS_STOP_SEC_APPL_CODE = "FLS_STOP_SEC_APPL_CODE";
            public const string FLS_START_SEC_APPL_CODE = "FLS_START_SEC_APPL_CODE";

            public const string EndErrNotification = "EndErrNotification";
            public const string FlsEccNotification = "FlsEccNotification";
        }
    }

    /// <summary>
    /// FlsPreShortname, NULL_PTR and CAT2 are literal texts rather than keys. The remaining entries
    /// are per-device lower and upper bounds on the sector count.
    /// </summary>
    public class X2xConstants
    {
        public const string FlsPreShortname = "Fls_Config";
        /// <summary>
        /// The leading slash matches the "/" + name path that FlsX2xUtil.CreateBasicParam builds
        /// for its lookups. Passing this value as the name argument there would look up
        /// "//FlsGaaTempBuffer".
        /// </summary>
        public const string FlsGaaTempBuffer = "/FlsGaaTempBuffer";

        public const string NULL_PTR = "NULL_PTR";
        public const string CAT2 = "CAT2";

        /// <summary>
        /// Every MIN_NUMBER_OF_SECTORS_ is 1, and the maxima range from 32 for U2B6 to 128. U2AEVA
        /// has bounds here but no FlsTotalSize_ value in X2xInput.
        /// </summary>
        public const long MAX_NUMBER_OF_SECTORS_U2AEVA = 128;
        public const long MIN_NUMBER_OF_SECTORS_U2AEVA = 1;

        public const long MAX_NUMBER_OF_SECTORS_U2A16 = 128;
        public const long MIN_NUMBER_OF_SECTORS_U2A16 = 1;

        public const long MAX_NUMBER_OF_SECTORS_U2A8 = 64;
        public const long MIN_NUMBER_OF_SECTORS_U2A8 = 1;

        public const long MAX_NUMBER_OF_SECTORS_U2A6 = 48;
        public const long MIN_NUMBER_OF_SECTORS_U2A6 = 1;
        /// <summary>
        /// The two U2A6 area counts add up to its maximum: 32 + 16 = 48.
        /// </summary>
        public const long NUMBER_OF_SECTORS_AREA0_U2A6 = 32;
        public const long NUMBER_OF_SECTORS_AREA1_U2A6 = 16;

        public const long MAX_NUMBER_OF_SECTORS_U2B24 = 128;
        public const long MIN_NUMBER_OF_SECTORS_U2B24 = 1;

        public const long MAX_NUMBER_OF_SECTORS_U2B20 = 128;
        public const long MIN_NUMBER_OF_SECTORS_U2B20 = 1;

        public const long MAX_NUMBER_OF_SECTORS_U2B10 = 64;
        public const long MIN_NUMBER_OF_SECTORS_U2B10 = 1;

        public const long MAX_NUMBER_OF_SECTORS_U2B6 = 32;
        public const long MIN_NUMBER_OF_SECTORS_U2B6 = 1;
    }
    /// <summary>
    /// Each value is a list of part numbers separated by a comma and a space. A family constant
    /// lists the union of its suffixed constants: DEVICE_NAME_U2A16, for example, holds exactly
    /// nine parts, three each in _292, _373 and _516. A new part therefore belongs in both the
    /// family list and one suffixed list.
    /// </summary>
    public class DeviceName
    {
        /// <summary>
        /// This list is the two parts of DEVICE_NAME_E2M_E2xFCC1_373 followed by the single part of
        /// DEVICE_NAME_E2M_E2xFCC1_292.
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z04BEDBA, R7F702Z02CEDBG";

        public const string DEVICE_NAME_E2M = "R7F702002AEABA, R7F702002AEABG";

        public const string DEVICE_NAME_E2L = "R7F702001EABG, R7F702001EAFP";

        public const string DEVICE_NAME_E2GH = "R7F702013EABG, R7F702013EABA";
        public const string DEVICE_NAME_E2GH_E2xFCC2 = "R7F702Z16AEDBG, R7F702Z16AEDBA";

        public const string DEVICE_NAME_E2GUH = "R7F702014EABG";
        public const string DEVICE_NAME_E2GUH_E2xFCC2 = "R7F702Z17AEDBG";

        public const string DEVICE_NAME_E2H = "R7F702011EABG, R7F702011EABA";
        public const string DEVICE_NAME_E2H_E2xFCC2 = "R7F702Z11AEDBG, R7F702Z11AEDBA";

        public const string DEVICE_NAME_E2UH = "R7F702012AEABG, R7F702012AEABA";
        public const string DEVICE_NAME_E2UH_E2xFCC2 = "R7F702Z12AEDBG, R7F702Z12AEDBA";

        public const string DEVICE_NAME_E2H_E2xFCC2_468 = "R7F702Z11AEDBG";
        public const string DEVICE_NAME_E2H_E2xFCC2_373 = "R7F702Z11AEDBA";

        public const string DEVICE_NAME_E2M_373 = "R7F702002AEABA";
        public const string DEVICE_NAME_E2M_292 = "R7F702002AEABG";

        public const string DEVICE_NAME_E2M_E2xFCC1_373 = "R7F702Z04CEDBA, R7F702Z04BEDBA";
        public const string DEVICE_NAME_E2M_E2xFCC1_292 = "R7F702Z02CEDBG";

        public const string DEVICE_NAME_E2GH_468 = "R7F702013EABG";
        public const string DEVICE_NAME_E2GH_373 = "R7F702013EABA";
        public const string DEVICE_NAME_E2GH_E2xFCC2_468 = "R7F702Z16AEDBG";
        public const string DEVICE_NAME_E2GH_E2xFCC2_373 = "R7F702Z16AEDBA";

        public const string DEVICE_NAME_E2H_468 = "R7F702011EABG";
        public const string DEVICE_NAME_E2H_373 = "R7F702011EABA";

        /// <summary>
        /// This single part appears in none of the U2A16, U2A8 or U2A6 lists.
        /// </summary>
        public const string DEVICE_NAME_U2A_EVA = "R7F702Z19EDBG";

        public const string DEVICE_NAME_U2A16 = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA";
        public const string DEVICE_NAME_U2A16_292 = "R7F702300EABA, R7F702300AFABA, R7F702300BFABA";
        public const string DEVICE_NAME_U2A16_373 = "R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB";
        public const string DEVICE_NAME_U2A16_516 = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC";

        public const string DEVICE_NAME_U2A8 = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG";
        public const string DEVICE_NAME_U2A8_292 = "R7F702301EABG, R7F702301AFABG, R7F702301BFABG";
        public const string DEVICE_NAME_U2A8_373 = "R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA";

        /// <summary>
        /// Each of the four suffixed U2A6 constants below holds exactly one of these four parts.
        /// </summary>
        public const string DEVICE_NAME_U2A6 = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM";
        public const string DEVICE_NAME_U2A6_292 = "R7F702302FABB";
        public const string DEVICE_NAME_U2A6_176 = "R7F702302FAFK";
        public const string DEVICE_NAME_U2A6_156 = "R7F702302FABD";
        public const string DEVICE_NAME_U2A6_144 = "R7F702302FAFM";


        public const string DEVICE_NAME_E2UH_468 = "R7F702012AEABG";
        public const string DEVICE_NAME_E2UH_373 = "R7F702012AEABA";
        public const string DEVICE_NAME_E2UH_E2xFCC2_468 = "R7F702Z12AEDBG";
        public const string DEVICE_NAME_E2UH_E2xFCC2_373 = "R7F702Z12AEDBA";



        /* U2B */
        public const string DEVICE_NAME_U2B24 = "R7F70251xEABG, R7F70251xEABA";
        public const string DEVICE_NAME_U2B20 = "R7F70252xEABG, R7F70252xEABA";
        public const string DEVICE_NAME_U2B10 = "R7F70254xEABG, R7F70254xEABA, R7F70254xEABB";
        public const string DEVICE_NAME_U2B6 = "R7F70255xEABB";

        /// <summary>
        /// This is the U2B24, U2B20, U2B10 and U2B6 lists joined in that order, eight parts in all,
        /// so it must be updated whenever one of them changes. The lower-case x inside these part
        /// numbers is literal text.
        /// </summary>
        public const string DEVICE_NAME_U2BX = "R7F70251xEABG, R7F70251xEABA, R7F70252xEABG, R7F70252xEABA, R7F70254xEABG, R7F70254xEABA, R7F70254xEABB, R7F70255xEABB";

        /// <summary>
        /// These three short variant labels are kept apart from the part-number lists above.
        /// </summary>
        public const string DEVICE_VARIANT_E2x = "E2x";
        public const string DEVICE_VARIANT_U2x = "U2x";
        public const string DEVICE_VARIANT_U2Bx = "U2Bx";
    }


}
