/*
 * Holds the part-number strings that identify each supported device, grouped by family, plus three
 * family names. A combined constant lists several part numbers separated by a comma and a space.
 * The constants with a numeric suffix each hold a subset of a combined list. For example,
 * DEVICE_NAME_E2H is exactly DEVICE_NAME_E2H_468 and DEVICE_NAME_E2H_373 joined by ", ". All
 * values are fixed at compile time, and nothing here is computed.
 */
using System;

namespace Elmerex.Generator.EthCommon.MapName
{
    /// <summary>
    /// Every member is a public const, so the compiler copies each value into the code that
    /// references it. After editing a string here, every assembly that uses it must be rebuilt, or
    /// it keeps the old text.
    /// </summary>
    public class DeviceName
    {
        /// <summary>
        /// The E2 combined values keep the suffixed parts in declaration order. For example,
        /// "R7F702013EABG, R7F702013EABA" is DEVICE_NAME_E2GH_468 followed by DEVICE_NAME_E2GH_373.
        /// </summary>
        public const String DEVICE_NAME_E2GH = "R7F702013EABG, R7F702013EABA";
        public const String DEVICE_NAME_E2GH_E2xFCC2 = "R7F702Z16AEDBG, R7F702Z16AEDBA";
        public const String DEVICE_NAME_E2GUH = "R7F702014EABG";
        public const String DEVICE_NAME_E2GUH_E2xFCC2 = "R7F702Z17AEDBG";
        public const String DEVICE_NAME_E2H = "R7F702011EABG, R7F702011EABA";
        public const String DEVICE_NAME_E2H_E2xFCC2 = "R7F702Z11AEDBG, R7F702Z11AEDBA";
        public const String DEVICE_NAME_E2UH = "R7F702012AEABG, R7F702012AEABA";
        public const String DEVICE_NAME_E2UH_E2xFCC2 = "R7F702Z12AEDBG, R7F702Z12AEDBA";
        public const String DEVICE_NAME_E2H_E2xFCC2_468 = "R7F702Z11AEDBG";
        public const String DEVICE_NAME_E2H_E2xFCC2_373 = "R7F702Z11AEDBA";
        public const String DEVICE_NAME_E2M_373 = "R7F702002AEABA";
        public const String DEVICE_NAME_E2M_292 = "R7F702002AEABG";
        /// <summary>
        /// These two values put together give DEVICE_NAME_E2M_E2xFCC1: the two _373 parts first,
        /// then the single _292 part.
        /// </summary>
        public const String DEVICE_NAME_E2M_E2xFCC1_373 = "R7F702Z04CEDBA, R7F702Z04BEDBA";
        public const String DEVICE_NAME_E2M_E2xFCC1_292 = "R7F702Z02CEDBG";
        public const String DEVICE_NAME_E2GH_468 = "R7F702013EABG";
        public const String DEVICE_NAME_E2GH_373 = "R7F702013EABA";
        public const String DEVICE_NAME_E2GH_E2xFCC2_468 = "R7F702Z16AEDBG";
        public const String DEVICE_NAME_E2GH_E2xFCC2_373 = "R7F702Z16AEDBA";
        public const String DEVICE_NAME_E2H_468 = "R7F702011EABG";
        public const String DEVICE_NAME_E2H_373 = "R7F702011EABA";
        /// <summary>
        /// This holds three part numbers, where the _373 group holds two and the _292 group holds
        /// one.
        /// </summary>
        public const String DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z04BEDBA, R7F702Z02CEDBG";
        public const String DEVICE_NAME_E2M = "R7F702002AEABA, R7F702002AEABG";
        public const String DEVICE_NAME_E2L = "R7F702001EABG, R7F702001EAFP";
        /// <summary>
        /// These three family names are also the suffixes used on the keys in Table, such as
        /// API_STATE_U2x and DEM_EVENT_E2x.
        /// </summary>
        public const String DEVICE_VARIANT_E2x = "E2x";
        public const String DEVICE_VARIANT_U2x = "U2x";
        public const String DEVICE_VARIANT_U2Bx = "U2Bx";
        /// <summary>
        /// All nine part numbers of the three U2A16 subsets below appear here, but in a different
        /// order. Only an order-independent comparison treats this list as the union of those
        /// subsets.
        /// </summary>
        public const String DEVICE_NAME_U2A16 = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA";
        public const String DEVICE_NAME_U2A16_292 = "R7F702300EABA, R7F702300AFABA, R7F702300BFABA";
        public const String DEVICE_NAME_U2A16_373 = "R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB";
        public const String DEVICE_NAME_U2A16_516 = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC";
        /// <summary>
        /// This list contains the same six parts as the _292 and _373 lists below, in an
        /// interleaved order.
        /// </summary>
        public const String DEVICE_NAME_U2A8 = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG";
        public const String DEVICE_NAME_U2A8_292 = "R7F702301EABG, R7F702301AFABG, R7F702301BFABG";
        public const String DEVICE_NAME_U2A8_373 = "R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA";
        public const String DEVICE_NAME_U2A6 = "R7F702302FABB, R7F702302FAFK, R7F702302FAFM";
        public const String DEVICE_NAME_U2A6_292 = "R7F702302FABB";
        public const String DEVICE_NAME_U2A6_176 = "R7F702302FAFK";
        public const String DEVICE_NAME_U2A6_144 = "R7F702302FAFM";
        public const String DEVICE_NAME_E2UH_468 = "R7F702012AEABG";
        public const String DEVICE_NAME_E2UH_373 = "R7F702012AEABA";
        public const String DEVICE_NAME_E2UH_E2xFCC2_468 = "R7F702Z12AEDBG";
        public const String DEVICE_NAME_E2UH_E2xFCC2_373 = "R7F702Z12AEDBA";
        /// <summary>
        /// The U2B part numbers contain a literal lowercase x in the position where the other
        /// families have a digit. Plain string equality therefore never matches them against a part
        /// number that has a digit in that position.
        /// </summary>
        public const String DEVICE_NAME_U2B24 = "R7F70251xEABG, R7F70251xEABA";
        public const String DEVICE_NAME_U2B24_468 = "R7F70251xEABG";
        public const String DEVICE_NAME_U2B24_373 = "R7F70251xEABA";
        public const String DEVICE_NAME_U2B20 = "R7F70252xEABG, R7F70252xEABA";
        public const String DEVICE_NAME_U2B20_468 = "R7F70252xEABG";
        public const String DEVICE_NAME_U2B20_373 = "R7F70252xEABA";
        public const String DEVICE_NAME_U2B10 = "R7F70254xEABG, R7F70254xEABA, R7F70254xEABB";
        public const String DEVICE_NAME_U2B10_468 = "R7F70254xEABG";
        public const String DEVICE_NAME_U2B10_373 = "R7F70254xEABA";
        public const String DEVICE_NAME_U2B10_292 = "R7F70254xEABB";
        /// <summary>
        /// The combined and _292 constants for U2B6 hold the identical single part number.
        /// </summary>
        public const String DEVICE_NAME_U2B6 = "R7F70255xEABB";
        public const String DEVICE_NAME_U2B6_292 = "R7F70255xEABB";
    }
}
