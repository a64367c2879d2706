/*
 * Holds the fixed text keys and literal values used by the port configuration generator: one
 * nested group of pre-compile setting names, one post-build header file name, and a set of device
 * part-number lists. The classes have no methods or state and depend on no other code. Each
 * pre-compile field's value is the same text as the field's name. Each device family has an
 * aggregate comma-and-space separated list and smaller lists split by a numeric suffix. Together
 * the split lists contain exactly the aggregate's part numbers.
 */
namespace Elmerex.Generator.PortCommon.MapName
{
    /// <summary>
    /// Has no members of its own, only the two nested classes, so callers reach the keys as
    /// Output.PreCompileTime.X or Output.PostBuildTime.X.
    /// </summary>
    public class Output
    {
        /** Pre-Compile time name definition */
        public class PreCompileTime
        {
            /// <summary>
            /// Every field in this class is static readonly, not const, so its value is read at run
            /// time rather than copied into callers at compile time. That also means these fields
            /// cannot be used as switch case labels or attribute arguments. Each value equals its
            /// own field name, so a key written out from here matches its identifier letter for
            /// letter.
            /// </summary>
            public static readonly string PORT_CFG_AR_RELEASE_MAJOR_VERSION = "PORT_CFG_AR_RELEASE_MAJOR_VERSION";
            public static readonly string PORT_CFG_AR_RELEASE_MINOR_VERSION = "PORT_CFG_AR_RELEASE_MINOR_VERSION";
            public static readonly string PORT_CFG_AR_RELEASE_REVISION_VERSION = "PORT_CFG_AR_RELEASE_REVISION_VERSION";
            public static readonly string PORT_CFG_SW_MAJOR_VERSION = "PORT_CFG_SW_MAJOR_VERSION";
            public static readonly string PORT_CFG_SW_MINOR_VERSION = "PORT_CFG_SW_MINOR_VERSION";
            /// <summary>
            /// The *_VALUE keys are separate strings from the PORT_CFG_* keys above, for example
            /// PORT_CFG_SW_MAJOR_VERSION versus PORT_SW_MAJOR_VERSION_VALUE. Renaming one does not
            /// change the other.
            /// </summary>
            public static readonly string PORT_AR_RELEASE_MAJOR_VERSION_VALUE = "PORT_AR_RELEASE_MAJOR_VERSION_VALUE";
            public static readonly string PORT_AR_RELEASE_MINOR_VERSION_VALUE = "PORT_AR_RELEASE_MINOR_VERSION_VALUE";
            public static readonly string PORT_AR_RELEASE_REVISION_VERSION_VALUE = "PORT_AR_RELEASE_REVISION_VERSION_VALUE"; 
            public static readonly string PORT_SW_MAJOR_VERSION_VALUE = "PORT_SW_MAJOR_VERSION_VALUE";
            public static readonly string PORT_SW_MINOR_VERSION_VALUE = "PORT_SW_MINOR_VERSION_VALUE";
            public static readonly string PORT_SW_PATCH_VERSION_VALUE = "PORT_SW_PATCH_VERSION_VALUE";
            public static readonly string PORT_VENDOR_ID_VALUE = "PORT_VENDOR_ID_VALUE";
            public static readonly string PORT_MODULE_ID_VALUE = "PORT_MODULE_ID_VALUE";
            public static readonly string PORT_INSTANCE_ID_VALUE = "PORT_INSTANCE_ID_VALUE";
            /// <summary>
            /// Both are independent keys, like every other field here, and nothing in this class
            /// relates them.
            /// </summary>
            public static readonly string PORT_REG_CHK_CNT = "PORT_REG_CHK_CNT";
            public static readonly string PORT_MAX_MODE = "PORT_MAX_MODE";
            
            public static readonly string DNFP02EDC16_AVAILABLE = "DNFP02EDC16_AVAILABLE";
            public static readonly string DNFP03_AVAILABLE = "DNFP03_AVAILABLE";

            // API & Service
            public static readonly string PORT_E_WRITE_TIMEOUT_FAILURE = "PORT_E_WRITE_TIMEOUT_FAILURE";
            /// <summary>
            /// Each API key is a separate string, and this class does not group them in any
            /// collection, so adding a key here does nothing until code reads it by name.
            /// </summary>
            public static readonly string PORT_SET_PIN_DIRECTION_API = "PORT_SET_PIN_DIRECTION_API";
            public static readonly string PORT_SET_PIN_MODE_API = "PORT_SET_PIN_MODE_API";
            public static readonly string PORT_VERSION_INFO_API = "PORT_VERSION_INFO_API";
            public static readonly string PORT_SET_SAFE_STATE_MODE_API = "PORT_SET_SAFE_STATE_MODE_API";
            public static readonly string PORT_SET_TO_DIO_ALT_MODE_API = "PORT_SET_TO_DIO_ALT_MODE_API";
            public static readonly string PORT_ECM_ERRORIN_API = "PORT_ECM_ERRORIN_API";
            public static readonly string JTAG_PORT_DEBUGGING = "JTAG_PORT_DEBUGGING";

            public static readonly string PORT_DEV_ERROR_DETECT = "PORT_DEV_ERROR_DETECT";

            /// <summary>
            /// This is a different key from PORT_E_WRITE_TIMEOUT_FAILURE just above, because the
            /// two strings differ by the _CONFIGURED suffix.
            /// </summary>
            public static readonly string PORT_E_WRITE_TIMEOUT_FAILURE_CONFIGURED = "PORT_E_WRITE_TIMEOUT_FAILURE_CONFIGURED";
            public static readonly string PORT_CRITICAL_SECTION_PROTECTION = "PORT_CRITICAL_SECTION_PROTECTION";
            public static readonly string PORT_VERSION_CHECK_EXT_MODULES = "PORT_VERSION_CHECK_EXT_MODULES";
            public static readonly string PORT_REG_CHK = "PORT_REG_CHK";
            public static readonly string PORT_SET_PIN_DEFAULT_DIRECTION_API = "PORT_SET_PIN_DEFAULT_DIRECTION_API";
            public static readonly string PORT_SET_PIN_DEFAULT_MODE_API = "PORT_SET_PIN_DEFAULT_MODE_API";            

            // General port register
            public static readonly string PORT_NUM_PIS_REGS = "PORT_NUM_PIS_REGS";
            /// <summary>
            /// The register suffixes in this block reappear later with PORT_JTAG_ and PORT_ANALOG_
            /// prefixes, but not every suffix appears in every block. The JTAG block covers more of
            /// them than the analog block does.
            /// </summary>
            public static readonly string PORT_NUM_PISA_REGS = "PORT_NUM_PISA_REGS";
            public static readonly string PORT_NUM_PIBC_REGS = "PORT_NUM_PIBC_REGS";
            public static readonly string PORT_NUM_PIPC_REGS = "PORT_NUM_PIPC_REGS";
            public static readonly string PORT_NUM_PU_REGS = "PORT_NUM_PU_REGS";
            public static readonly string PORT_NUM_PD_REGS = "PORT_NUM_PD_REGS";
            public static readonly string PORT_NUM_PBDC_REGS = "PORT_NUM_PBDC_REGS";
            public static readonly string PORT_NUM_PFCE_REGS = "PORT_NUM_PFCE_REGS";
            public static readonly string PORT_NUM_PFC_REGS = "PORT_NUM_PFC_REGS";
            public static readonly string PORT_NUM_PFCAE_REGS = "PORT_NUM_PFCAE_REGS";
            public static readonly string PORT_NUM_PFCEAE_REGS = "PORT_NUM_PFCEAE_REGS";
            public static readonly string PORT_NUM_PMSR_REGS = "PORT_NUM_PMSR_REGS";
            public static readonly string PORT_NUM_PMCSR_REGS = "PORT_NUM_PMCSR_REGS";
            public static readonly string PORT_NUM_PODC_REGS = "PORT_NUM_PODC_REGS";
            public static readonly string PORT_NUM_PODCE_REGS = "PORT_NUM_PODCE_REGS";
            public static readonly string PORT_NUM_PINV_REGS = "PORT_NUM_PINV_REGS";
            public static readonly string PORT_NUM_PDSC_REGS = "PORT_NUM_PDSC_REGS";
            public static readonly string PORT_NUM_PUCC_REGS = "PORT_NUM_PUCC_REGS";
            public static readonly string PORT_NUM_PSFC_REGS = "PORT_NUM_PSFC_REGS";
            public static readonly string PORT_NUM_PSFTS_REGS = "PORT_NUM_PSFTS_REGS";
            public static readonly string PORT_NUM_PSFSC_REGS = "PORT_NUM_PSFSC_REGS";
            public static readonly string PORT_NUM_PSFTSAE_REGS = "PORT_NUM_PSFTSAE_REGS";
            public static readonly string PORT_NUM_PSFSD_REGS = "PORT_NUM_PSFSD_REGS";
            public static readonly string PORT_NUM_PSFSOE_REGS = "PORT_NUM_PSFSOE_REGS";
           

            /// <summary>
            /// PMC, PM and P keep the PORT_NUM_ prefix here and have JTAG and analog counterparts
            /// further down.
            /// </summary>
            public static readonly string PORT_NUM_PMC_REGS = "PORT_NUM_PMC_REGS";
            public static readonly string PORT_NUM_PM_REGS = "PORT_NUM_PM_REGS";
            public static readonly string PORT_NUM_P_REGS = "PORT_NUM_P_REGS";
          
            /// <summary>
            /// PEIODC has no JTAG or analog counterpart anywhere in this class.
            /// </summary>
            public static readonly string PORT_NUM_PEIODC_REGS = "PORT_NUM_PEIODC_REGS";

            // JTAG port register
            public static readonly string PORT_JTAG_PMC_REGS = "PORT_JTAG_PMC_REGS";
            /// <summary>
            /// The JTAG register keys start on the line above and continue in the block after the
            /// blank line. A search limited to one block will miss some of them.
            /// </summary>
            public static readonly string PORT_JTAG_PM_REGS = "PORT_JTAG_PM_REGS";
            public static readonly string PORT_JTAG_P_REGS = "PORT_JTAG_P_REGS";
            public static readonly string PORT_JTAG_PSFSOE_REGS = "PORT_JTAG_PSFSOE_REGS";
            public static readonly string PORT_JTAG_PSFSD_REGS = "PORT_JTAG_PSFSD_REGS";
            public static readonly string PORT_JTAG_PSFSC_REGS = "PORT_JTAG_PSFSC_REGS";
            public static readonly string PORT_NUM_PSFTSE_REGS = "PORT_NUM_PSFTSE_REGS";
            /// <summary>
            /// These analog keys (PSFC, PSFTS, PSFTSE) sit above the analog heading, so a search
            /// confined to the later analog block will not find them.
            /// </summary>
            public static readonly string PORT_ANALOG_PSFC_REGS = "PORT_ANALOG_PSFC_REGS";
            public static readonly string PORT_ANALOG_PSFTS_REGS = "PORT_ANALOG_PSFTS_REGS";
            public static readonly string PORT_ANALOG_PSFTSE_REGS = "PORT_ANALOG_PSFTSE_REGS";
            public static readonly string PORT_JTAG_PSR_REGS = "PORT_JTAG_PSR_REGS";

            // add possibility for disabling configurtion for some I/O
            public static readonly string PORT_JTAG_PIS_REGS = "PORT_JTAG_PIS_REGS";
            /// <summary>
            /// This block repeats the general-register suffixes with the PORT_JTAG_ prefix, running
            /// from PIS through PUCC in the same order as the PORT_NUM_ block.
            /// </summary>
            public static readonly string PORT_JTAG_PISA_REGS = "PORT_JTAG_PISA_REGS";
            public static readonly string PORT_JTAG_PIBC_REGS = "PORT_JTAG_PIBC_REGS";
            public static readonly string PORT_JTAG_PIPC_REGS = "PORT_JTAG_PIPC_REGS";
            public static readonly string PORT_JTAG_PU_REGS = "PORT_JTAG_PU_REGS";
            public static readonly string PORT_JTAG_PD_REGS = "PORT_JTAG_PD_REGS";
            public static readonly string PORT_JTAG_PBDC_REGS = "PORT_JTAG_PBDC_REGS";
            public static readonly string PORT_JTAG_PFCE_REGS = "PORT_JTAG_PFCE_REGS";
            public static readonly string PORT_JTAG_PFC_REGS = "PORT_JTAG_PFC_REGS";
            public static readonly string PORT_JTAG_PFCAE_REGS = "PORT_JTAG_PFCAE_REGS";
            public static readonly string PORT_JTAG_PFCEAE_REGS = "PORT_JTAG_PFCEAE_REGS";
            public static readonly string PORT_JTAG_PMSR_REGS = "PORT_JTAG_PMSR_REGS";
            public static readonly string PORT_JTAG_PMCSR_REGS = "PORT_JTAG_PMCSR_REGS";
            public static readonly string PORT_JTAG_PODC_REGS = "PORT_JTAG_PODC_REGS";
            public static readonly string PORT_JTAG_PODCE_REGS = "PORT_JTAG_PODCE_REGS";
            public static readonly string PORT_JTAG_PINV_REGS = "PORT_JTAG_PINV_REGS";
            public static readonly string PORT_JTAG_PDSC_REGS = "PORT_JTAG_PDSC_REGS";
            public static readonly string PORT_JTAG_PUCC_REGS = "PORT_JTAG_PUCC_REGS";

            //General port analog register
            public static readonly string PORT_ANALOG_PSR_REGS = "PORT_ANALOG_PSR_REGS";
            /// <summary>
            /// The analog keys reuse the suffix spelling of the general keys. Only the PORT_ANALOG_
            /// prefix tells them apart, so a typo in the prefix yields a different key silently.
            /// </summary>
            public static readonly string PORT_ANALOG_PIBC_REGS = "PORT_ANALOG_PIBC_REGS";
            public static readonly string PORT_ANALOG_PM_REGS = "PORT_ANALOG_PM_REGS";
            public static readonly string PORT_ANALOG_PODCE_REGS = "PORT_ANALOG_PODCE_REGS";
            public static readonly string PORT_ANALOG_P_REGS = "PORT_ANALOG_P_REGS";
            public static readonly string PORT_ANALOG_PBDC_REGS = "PORT_ANALOG_PBDC_REGS";
            public static readonly string PORT_ANALOG_PMSR_REGS = "PORT_ANALOG_PMSR_REGS";
            public static readonly string PORT_ANALOG_PODC_REGS = "PORT_ANALOG_PODC_REGS";
            public static readonly string PORT_ANALOG_PDSC_REGS = "PORT_ANALOG_PDSC_REGS";
            public static readonly string PORT_ANALOG_PINV_REGS = "PORT_ANALOG_PINV_REGS";
            public static readonly string PORT_ANALOG_PSFSC_REGS = "PORT_ANALOG_PSFSC_REGS";

            /// <summary>
            /// Like every field in this class, these two values are just their own names.
            /// </summary>
            public static readonly string PORT_PU_PD_VOLTAGE = "PORT_PU_PD_VOLTAGE";
            public static readonly string PORT_VOLTAGE_SETTING_AVAILABLE = "PORT_VOLTAGE_SETTING_AVAILABLE";
        }

        /** Post build time */
        public class PostBuildTime
        {
            /** Post Build time definition */
            public const string Port_MemMap_HeaderFile = "Port_MemMap.h";
        }
    }
    /// <summary>
    /// Every member here is const, so the compiler copies its value into any calling assembly, and
    /// changing a value requires rebuilding those callers. Each family constant is a single string
    /// of part numbers separated by a comma and a space, not an array. The suffixed constants each
    /// hold a subset of that list.
    /// </summary>
    public class DeviceName
    {
        /**  Device name: E2H */
        public const string DEVICE_NAME_E2H = "R7F702011EABG, R7F702011EABA" ;
        /// <summary>
        /// Joining the 468 entry, then ", ", then the 373 entry gives the DEVICE_NAME_E2H text
        /// above exactly.
        /// </summary>
        public const string DEVICE_NAME_E2H_468 = "R7F702011EABG";
        public const string DEVICE_NAME_E2H_373 = "R7F702011EABA";

        /** Device name: E2H_E2xFCC2 */
        public const string DEVICE_NAME_E2H_E2xFCC2 = "R7F702Z11AEDBG, R7F702Z11AEDBA";
        /// <summary>
        /// These follow the same pattern: 468 then 373 joined with ", " equals
        /// DEVICE_NAME_E2H_E2xFCC2.
        /// </summary>
        public const string DEVICE_NAME_E2H_E2xFCC2_468 = "R7F702Z11AEDBG";
        public const string DEVICE_NAME_E2H_E2xFCC2_373 = "R7F702Z11AEDBA";
       
        /** Device name: E2UH */
        public const string DEVICE_NAME_E2UH = "R7F702012AEABG, R7F702012AEABA";
        /** Device name: E2UH_E2xFCC2 */
        public const string DEVICE_NAME_E2UH_E2xFCC2 = "R7F702Z12AEDBG, R7F702Z12AEDBA";
        /// <summary>
        /// Both E2UH aggregates above list the 468 part before the 373 part. The four constants
        /// here split them into single part numbers.
        /// </summary>
        public const string DEVICE_NAME_E2UH_468 = "R7F702012AEABG";
        public const string DEVICE_NAME_E2UH_373 = "R7F702012AEABA";
        public const string DEVICE_NAME_E2UH_E2xFCC2_468 = "R7F702Z12AEDBG";
        public const string DEVICE_NAME_E2UH_E2xFCC2_373 = "R7F702Z12AEDBA";

        /** Always available with Device packages  */
        public const string DEVICE_NAME_ALL = "*";

        /**  Device name: E2M */
        public const string DEVICE_NAME_E2M = "R7F702002AEABA, R7F702002AEABG";
        /// <summary>
        /// Here the aggregate lists 373 before 292, the reverse of the E2H order.
        /// </summary>
        public const string DEVICE_NAME_E2M_373 = "R7F702002AEABA";
        public const string DEVICE_NAME_E2M_292 = "R7F702002AEABG";

        /** Device name: E2M_E2xFCC1 */
        public const string DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z04BEDBA, R7F702Z02CEDBG";
        /// <summary>
        /// The 373 subset holds two part numbers, so the suffixed constants are not always single
        /// entries.
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1_373 = "R7F702Z04CEDBA, R7F702Z04BEDBA";
        public const string DEVICE_NAME_E2M_E2xFCC1_292 = "R7F702Z02CEDBG";
       
        /** Device name: U2A16 */
        public const string DEVICE_NAME_U2A16 = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC";
        /// <summary>
        /// Together the three subsets contain all nine part numbers of DEVICE_NAME_U2A16, three
        /// each, but in a different order from the aggregate. Code that compares whole strings will
        /// see them as unequal.
        /// </summary>
        public const string DEVICE_NAME_U2A16_292 = "R7F702300EABA, R7F702300AFABA, R7F702300BFABA";
        public const string DEVICE_NAME_U2A16_373 = "R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB";
        public const string DEVICE_NAME_U2A16_516 = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC";

        /** Device name: U2A8 */
        public const string DEVICE_NAME_U2A8 = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG";
        /// <summary>
        /// The two subsets together contain the six part numbers of DEVICE_NAME_U2A8, again in a
        /// different order than the aggregate.
        /// </summary>
        public const string DEVICE_NAME_U2A8_292 = "R7F702301EABG, R7F702301AFABG, R7F702301BFABG";
        public const string DEVICE_NAME_U2A8_373 = "R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA";

        /** Device name: U2A6 */
        public const string DEVICE_NAME_U2A6 = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM";
        /// <summary>
        /// These four single entries, in this order, joined with ", " equal DEVICE_NAME_U2A6.
        /// </summary>
        public const string DEVICE_NAME_U2A6_292 = "R7F702302FABB";
        public const string DEVICE_NAME_U2A6_176 = "R7F702302FAFK";
        public const string DEVICE_NAME_U2A6_156 = "R7F702302FABD";
        public const string DEVICE_NAME_U2A6_144 = "R7F702302FAFM";
       

        /** Device variants. Each device in DEVICE_NAME_LIST will have one of these variants depending on it's attributes. */
        public const string DEVICE_VARIANT_E2x = "E2x";
        /// <summary>
        /// These are short variant labels, not part numbers, so they never match any entry of the
        /// part-number lists.
        /// </summary>
        public const string DEVICE_VARIANT_U2x = "U2x";

        /** Device variant - 28.06.2021 */
        public const string DEVICE_VARIANT_U2Bx = "U2Bx"; // Add for check device name!

        /* Device name */
        public const string DEVICE_NAME_U2B24 = "R7F70251xEABA, R7F70251xEABG";
        /// <summary>
        /// The x inside these part numbers is stored as an ordinary character, and nothing in this
        /// class expands it. The 373 and 468 entries, joined in that order, give DEVICE_NAME_U2B24.
        /// </summary>
        public const string DEVICE_NAME_U2B24_373 = "R7F70251xEABA";
        public const string DEVICE_NAME_U2B24_468 = "R7F70251xEABG";

        public const string DEVICE_NAME_U2B20 = "R7F70252xEABA, R7F70252xEABG";
        public const string DEVICE_NAME_U2B20_373 = "R7F70252xEABA";
        public const string DEVICE_NAME_U2B20_468 = "R7F70252xEABG";

        /// <summary>
        /// This aggregate has three entries: 292, 373 and 468, in that order.
        /// </summary>
        public const string DEVICE_NAME_U2B10 = "R7F70254xEABB, R7F70254xEABA, R7F70254xEABG";
        public const string DEVICE_NAME_U2B10_292 = "R7F70254xEABB";
        public const string DEVICE_NAME_U2B10_373 = "R7F70254xEABA";
        public const string DEVICE_NAME_U2B10_468 = "R7F70254xEABG";

        /// <summary>
        /// This family has a single part number, so the aggregate and the 292 constant hold the
        /// same text.
        /// </summary>
        public const string DEVICE_NAME_U2B6 = "R7F70255xEABB";
        public const string DEVICE_NAME_U2B6_292 = "R7F70255xEABB";
    }
}
