/*
 * Holds compile-time string constants that list microcontroller part numbers for each device
 * group, plus three short family variant names and the "*" entry. Each group constant is a single
 * part or a ", "-separated list, and many have single-suffix siblings whose entries are subsets of
 * that list. Because these are const fields, their values are copied into any code compiled
 * against them, so a change here takes effect only after that code is rebuilt.
 */
namespace Elmerex.Generator.CanCommon.Common.MapName
{
    public class DeviceName
    {
        #region Constant declaration for Device specific detail to support more than one device to CAN and CGC driver

        /// <summary>
        /// Equals the _468 entry followed by the _373 entry from further down, so a part added here
        /// must also go into the matching suffix constant or the two drift apart.
        /// </summary>
        public const string DEVICE_NAME_E2GH = "R7F702013EABG, R7F702013EABA";
        public const string DEVICE_NAME_E2GH_E2xFCC2 = "R7F702Z16AEDBG, R7F702Z16AEDBA";
        public const string DEVICE_NAME_E2GUH = "R7F702014EABG";
        public const string DEVICE_NAME_E2GUH_E2xFCC2 = "R7F702Z17AEDBG";
        public const string DEVICE_NAME_E2H = "R7F702011EABG, R7F702011EABA";
        public const string DEVICE_NAME_E2H_E2xFCC2 = "R7F702Z11AEDBG, R7F702Z11AEDBA";
        public const string DEVICE_NAME_E2UH = "R7F702012AEABG, R7F702012AEABA";
        public const string DEVICE_NAME_E2UH_E2xFCC2 = "R7F702Z12AEDBG, R7F702Z12AEDBA";
        /// <summary>
        /// Holds no part number, only the single character "*".
        /// </summary>
        public const string DEVICE_NAME_ALL = "*";
        public const string DEVICE_NAME_E2H_E2xFCC2_468 = "R7F702Z11AEDBG";
        public const string DEVICE_NAME_E2H_E2xFCC2_373 = "R7F702Z11AEDBA";
        public const string DEVICE_NAME_E2M_373 = "R7F702002AEABA";
        public const string DEVICE_NAME_E2M_292="R7F702002AEABG";
        /// <summary>
        /// Holds two parts; the E2M_E2xFCC1 list below is this value followed by the _292 entry.
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1_373 = "R7F702Z04CEDBA, R7F702Z04BEDBA";
        public const string DEVICE_NAME_E2M_E2xFCC1_292 = "R7F702Z02CEDBG";
        public const string DEVICE_NAME_E2GH_468 = "R7F702013EABG";
        public const string DEVICE_NAME_E2GH_373 = "R7F702013EABA";
        public const string DEVICE_NAME_E2GH_E2xFCC2_468 = "R7F702Z16AEDBG";
        public const string DEVICE_NAME_E2GH_E2xFCC2_373 = "R7F702Z16AEDBA";
        public const string DEVICE_NAME_E2H_468 = "R7F702011EABG";
        public const string DEVICE_NAME_E2H_373 = "R7F702011EABA";
        public const string DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z04BEDBA, R7F702Z02CEDBG";
        public const string DEVICE_NAME_E2M = "R7F702002AEABA, R7F702002AEABG";
        /// <summary>
        /// Has no single-part suffix siblings in this class, unlike most other groups.
        /// </summary>
        public const string DEVICE_NAME_E2L = "R7F702001EABG, R7F702001EAFP";
        public const string DEVICE_VARIANT_E2x = "E2x";
        public const string DEVICE_VARIANT_U2x = "U2x";
        /// <summary>
        /// Holds the same nine parts as the _292, _373 and _516 lists together, but in a different
        /// order, so it is not their plain concatenation.
        /// </summary>
        public const string DEVICE_NAME_U2A16 = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA";
        public const string DEVICE_NAME_U2A16_292 = "R7F702300EABA, R7F702300AFABA, R7F702300BFABA";
        public const string DEVICE_NAME_U2A16_373 = "R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB";
        public const string DEVICE_NAME_U2A16_516 = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC";
        /// <summary>
        /// Holds the six parts of the _292 and _373 lists, mixed in order; no other suffix list
        /// exists for this group.
        /// </summary>
        public const string DEVICE_NAME_U2A8 = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG";
        public const string DEVICE_NAME_U2A8_292 = "R7F702301EABG, R7F702301AFABG, R7F702301BFABG";
        public const string DEVICE_NAME_U2A8_373 = "R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA";
        /// <summary>
        /// Equals the four single-part suffix constants below joined in the order 292, 176, 156,
        /// 144.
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

        /// <summary>
        /// The U2B part strings that follow contain a literal 'x' character and are kept exactly as
        /// written.
        /// </summary>
        public const string DEVICE_VARIANT_U2Bx = "U2Bx";
        public const string DEVICE_NAME_U2B24 = "R7F70251xEABG, R7F70251xEABA";
        public const string DEVICE_NAME_U2B24_468 = "R7F70251xEABG";
        public const string DEVICE_NAME_U2B24_373 = "R7F70251xEABA";
        public const string DEVICE_NAME_U2B20 = "R7F70252xEABG, R7F70252xEABA";
        public const string DEVICE_NAME_U2B20_468 = "R7F70252xEABG";
        public const string DEVICE_NAME_U2B20_373 = "R7F70252xEABA";
        /// <summary>
        /// The only U2B group with three entries, matching the _468, _373 and _292 constants in
        /// that order.
        /// </summary>
        public const string DEVICE_NAME_U2B10 = "R7F70254xEABG, R7F70254xEABA, R7F70254xEABB";
        public const string DEVICE_NAME_U2B10_468 = "R7F70254xEABG";
        public const string DEVICE_NAME_U2B10_373 = "R7F70254xEABA";
        public const string DEVICE_NAME_U2B10_292 = "R7F70254xEABB";
        /// <summary>
        /// Holds a single part and has no suffix siblings.
        /// </summary>
        public const string DEVICE_NAME_U2B6 = "R7F70255xEABB";

        #endregion
    }
}
