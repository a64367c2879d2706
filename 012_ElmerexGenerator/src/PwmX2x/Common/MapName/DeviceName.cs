/*
 * Holds string constants: three device family labels and, for each device, one string listing its
 * part numbers.
 */
namespace Elmerex.Generator.PwmX2x.Common.MapName {
    /// <summary>
    /// DeviceName
    /// </summary>
    public class DeviceName {
        public const string DEVICE_VARIANT_E2X = "E2x";
        public const string DEVICE_VARIANT_U2X = "U2x";
        public const string DEVICE_VARIANT_U2BX = "U2Bx";
        /// <summary>
        /// Each DEVICE_NAME value packs several part numbers into one string separated by a comma
        /// and a space, so matching a single part number means splitting or searching within it.
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z02CEDBG";
        public const string DEVICE_NAME_E2M = "R7F702002AEABA, R7F702002AEABG";
        /// <summary>
        /// Suffixed names hold a different part-number set from the plain name of the same device,
        /// for example Z11 versus 011 for E2H.
        /// </summary>
        public const string DEVICE_NAME_E2H_E2xFCC2 = "R7F702Z11AEDBG, R7F702Z11AEDBA";
        public const string DEVICE_NAME_E2H = "R7F702011EABG, R7F702011EABA";
        public const string DEVICE_NAME_E2UH_E2xFCC2 = "R7F702Z12AEDBG, R7F702Z12AEDBA";
        public const string DEVICE_NAME_E2UH = "R7F702012AEABG, R7F702012AEABA";
        public const string DEVICE_NAME_U2A16 = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC";
        public const string DEVICE_NAME_U2A8 = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BFABG, R7F702301BEBBA";
        public const string DEVICE_NAME_U2A6 = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM";
        /// <summary>
        /// In the U2B lists the letter x is stored literally inside each part number.
        /// </summary>
        public const string DEVICE_NAME_U2B24 = "R7F70251xEABG, R7F70251xEABA";
        public const string DEVICE_NAME_U2B20 = "R7F70252xEABG, R7F70252xEABA";
        public const string DEVICE_NAME_U2B10 = "R7F70254xEABG, R7F70254xEABA, R7F70254xEABB";
        /// <summary>
        /// Holds only one part number with no separator, so splitting it yields a single entry.
        /// </summary>
        public const string DEVICE_NAME_U2B6 = "R7F70255xEABB";
    }
}
