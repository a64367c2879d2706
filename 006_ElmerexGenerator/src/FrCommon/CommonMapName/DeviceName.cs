/*
 * Holds fixed part-number strings for a set of microcontroller devices as public constants, with
 * no methods or state. Family constants pack several part numbers into one string, separated by a
 * comma and a space. The suffixed detail constants split those same numbers into smaller groups.
 * Code reading a family constant must split on that separator before comparing single names. The
 * last three constants are short variant labels rather than part numbers.
 */
namespace Elmerex.Generator.FrCommon.CommonMapName
{
    /// <summary>
    /// Only const members, so their values are compiled into every assembly that uses them, and
    /// changing one means rebuilding those callers too.
    /// </summary>
    public class DeviceName
    {
        #region Device name constant
        /*
         * Detail name of a device name is writted as follow that
         *  R7F702Z04C EDBA
         *    |     ||  ||
         *    |     ||  |\-------- Package character 
         *    |     ||  \--------- Pin count character
         *    |     |\------------ Device classification letter 
         *    |     \------------- Variation number (2 digits) 
         *    \------------------- Hardware Manual / Product type character
         */
        public const string DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z04BEDBA, R7F702Z02CEDBG";
        /// <summary>
        /// E2M_373 and E2M_292 below each hold exactly one of these two names.
        /// </summary>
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
        //Detail device name
        public const string DEVICE_NAME_E2H_E2xFCC2_468 = "R7F702Z11AEDBG";
        public const string DEVICE_NAME_E2H_E2xFCC2_373 = "R7F702Z11AEDBA";
        public const string DEVICE_NAME_E2M_373 = "R7F702002AEABA";
        public const string DEVICE_NAME_E2M_292 = "R7F702002AEABG";
        /// <summary>
        /// These two names plus the one in the 292 constant make up all three names of
        /// DEVICE_NAME_E2M_E2xFCC1.
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1_373 = "R7F702Z04CEDBA, R7F702Z04BEDBA";
        public const string DEVICE_NAME_E2M_E2xFCC1_292 = "R7F702Z02CEDBG";
        public const string DEVICE_NAME_E2GH_468 = "R7F702013EABG";
        public const string DEVICE_NAME_E2GH_373 = "R7F702013EABA";
        public const string DEVICE_NAME_E2GH_E2xFCC2_468 = "R7F702Z16AEDBG";
        public const string DEVICE_NAME_E2GH_E2xFCC2_373 = "R7F702Z16AEDBA";
        public const string DEVICE_NAME_E2H_468 = "R7F702011EABG";
        public const string DEVICE_NAME_E2H_373 = "R7F702011EABA";
        public const string DEVICE_NAME_U2A_EVA = "R7F702Z19EDBG";
        /// <summary>
        /// The 292, 373 and 516 constants below hold three names each and together cover all nine.
        /// Adding a part here means adding it to one of them as well.
        /// </summary>
        public const string DEVICE_NAME_U2A16 = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA";
        public const string DEVICE_NAME_U2A16_292 = "R7F702300EABA, R7F702300AFABA, R7F702300BFABA";
        public const string DEVICE_NAME_U2A16_373 = "R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB";
        public const string DEVICE_NAME_U2A16_516 = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC";
        /// <summary>
        /// The 292 and 373 constants below split these six names three and three.
        /// </summary>
        public const string DEVICE_NAME_U2A8 = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG";
        public const string DEVICE_NAME_U2A8_292 = "R7F702301EABG, R7F702301AFABG, R7F702301BFABG";
        public const string DEVICE_NAME_U2A8_373 = "R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA";
        /// <summary>
        /// Each of these four names also has its own detail constant below.
        /// </summary>
        public const string DEVICE_NAME_U2A6 = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM";
        public const string DEVICE_NAME_U2A6_292 = "R7F702302FABB";
        public const string DEVICE_NAME_U2A6_176 = "R7F702302FAFK";
        public const string DEVICE_NAME_U2A6_156 = "R7F702302FABD";
        public const string DEVICE_NAME_U2A6_144 = "R7F702302FAFM";
        /// <summary>
        /// These U2B strings keep a literal lowercase x inside the number, so none of them equals a
        /// full part number under plain string comparison.
        /// </summary>
        public const string DEVICE_NAME_U2B24 = "R7F70251xEABG, R7F70251xEABA";
        public const string DEVICE_NAME_U2B20 = "R7F70252xEABG, R7F70252xEABA";
        public const string DEVICE_NAME_U2B10 = "R7F70254xEABG, R7F70254xEABA, R7F70254xEABB";
        public const string DEVICE_NAME_U2B6 = "R7F70255xEABB";
        public const string DEVICE_NAME_E2UH_468 = "R7F702012AEABG";
        public const string DEVICE_NAME_E2UH_373 = "R7F702012AEABA";
        public const string DEVICE_NAME_E2UH_E2xFCC2_468 = "R7F702Z12AEDBG";
        public const string DEVICE_NAME_E2UH_E2xFCC2_373 = "R7F702Z12AEDBA";

        /// <summary>
        /// Variant labels, not part numbers. "U2x" is not a prefix of "U2Bx", so a test for one
        /// label does not match the other.
        /// </summary>
        public const string DEVICE_VARIANT_U2x = "U2x";
        public const string DEVICE_VARIANT_U2Bx = "U2Bx";
        public const string DEVICE_VARIANT_E2x = "E2x";
        #endregion Device name constant
    }
}
