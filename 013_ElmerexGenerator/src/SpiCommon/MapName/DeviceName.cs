/*
 * Holds device variant labels and part-number strings as compile-time constants, grouped by device
 * family and, for several families, by pin count. Family constants join several part numbers with
 * a comma and a space. The pin-count constants hold either one part number or a shorter list drawn
 * from the family list.
 */
namespace Elmerex.Generator.SpiCommon.MapName
{
    public class DeviceName
    {
        /// <summary>
        /// Nothing in this class links a family constant to one of these three variant labels.
        /// </summary>
        public const string DEVICE_VARIANT_E2x = "E2x";
        public const string DEVICE_VARIANT_U2x = "U2x";
        public const string DEVICE_VARIANT_U2Bx = "U2Bx";
        /// <summary>
        /// Neither part number here appears in DEVICE_NAME_E2M, so these two constants name
        /// disjoint sets.
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z02CEDBG";
        /// <summary>
        /// Equals DEVICE_NAME_E2M_373 and DEVICE_NAME_E2M_292 joined by a comma and a space, in
        /// that order. The combined string equals neither single part number, so an exact
        /// comparison with one part number fails against it.
        /// </summary>
        public const string DEVICE_NAME_E2M = "R7F702002AEABA, R7F702002AEABG";//part number 373, 292 pin         
        public const string DEVICE_NAME_E2M_373 = "R7F702002AEABA";//373 pin         
        public const string DEVICE_NAME_E2M_292 = "R7F702002AEABG";//292 pin 

        /// <summary>
        /// E2L, E2GH and E2GUH have no pin-count constants here; only their family lists exist.
        /// </summary>
        public const string DEVICE_NAME_E2L = "R7F702001EABG, R7F702001EAFP";         
        public const string DEVICE_NAME_E2GH = "R7F702013EABG, R7F702013EABA";  
        public const string DEVICE_NAME_E2GH_E2xFCC2 = "R7F702Z16AEDBG, R7F702Z16AEDBA"; 
        public const string DEVICE_NAME_E2GUH = "R7F702014EABG";        
        public const string DEVICE_NAME_E2GUH_E2xFCC2 = "R7F702Z17AEDBG";         
        public const string DEVICE_NAME_E2H = "R7F702011EABG, R7F702011EABA";//part number 468, 373 pin         
        public const string DEVICE_NAME_E2H_468 = "R7F702011EABG";//468 pin         
        public const string DEVICE_NAME_E2H_373 = "R7F702011EABA";//373 pin         
        public const string DEVICE_NAME_E2H_E2xFCC2 = "R7F702Z11AEDBG, R7F702Z11AEDBA";
        public const string DEVICE_NAME_E2UH = "R7F702012AEABG, R7F702012AEABA";//part number 468, 373 pin         
        public const string DEVICE_NAME_E2UH_468 = "R7F702012AEABG";//468 pin         
        public const string DEVICE_NAME_E2UH_373 = "R7F702012AEABA";//373 pin 
        public const string DEVICE_NAME_E2UH_E2xFCC2 = "R7F702Z12AEDBG, R7F702Z12AEDBA";
        /// <summary>
        /// The nine part numbers here are exactly those of the 292, 373 and 516 pin lists below,
        /// three in each list, but the family list holds them in another order.
        /// </summary>
        public const string DEVICE_NAME_U2A16 = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, " +
                                                "R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, " +
                                                "R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA";//part number 516, 373, 292 pin
        public const string DEVICE_NAME_U2A16_292 = "R7F702300EABA, R7F702300AFABA, R7F702300BFABA";
        public const string DEVICE_NAME_U2A16_373 = "R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB";
        public const string DEVICE_NAME_U2A16_516 = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC";

        public const string DEVICE_NAME_U2A8 = "R7F702301EABG, R7F702301EBBA, " +
                                               "R7F702301AFABG, R7F702301AEBBA, " +
                                               "R7F702301BEBBA, R7F702301BFABG";//part number 373, 292 pin
        public const string DEVICE_NAME_U2A8_292 = "R7F702301EABG, R7F702301AFABG, R7F702301BFABG";
        public const string DEVICE_NAME_U2A8_373 = "R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA";
        /// <summary>
        /// Each of the four part numbers here has its own constant below, in the same order.
        /// </summary>
        public const string DEVICE_NAME_U2A6 = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM";//part number 292 176, 157, 144 pin
        public const string DEVICE_NAME_U2A6_292 = "R7F702302FABB";
        public const string DEVICE_NAME_U2A6_176 = "R7F702302FAFK";
        public const string DEVICE_NAME_U2A6_156 = "R7F702302FABD";
        public const string DEVICE_NAME_U2A6_144 = "R7F702302FAFM";

        /// <summary>
        /// The lowercase x is part of the stored string, so exact string comparison treats it as an
        /// ordinary character, not a wildcard.
        /// </summary>
        public const string DEVICE_NAME_U2B24 = "R7F70251xEABG, R7F70251xEABA";//part number 468, 373 pin         
        public const string DEVICE_NAME_U2B24_373 = "R7F70251xEABA";//373 pin         
        public const string DEVICE_NAME_U2B24_468 = "R7F70251xEABG";//468 pin         

        public const string DEVICE_NAME_U2B20 = "R7F70252xEABG, R7F70252xEABA";//part number 468, 373 pin         
        public const string DEVICE_NAME_U2B20_373 = "R7F70252xEABA";//373 pin         
        public const string DEVICE_NAME_U2B20_468 = "R7F70252xEABG";//468 pin         

        /// <summary>
        /// Unlike U2B24 and U2B20, U2B10 also has a 292 pin part, and the family list orders them
        /// 468, 373, 292.
        /// </summary>
        public const string DEVICE_NAME_U2B10 = "R7F70254xEABG, R7F70254xEABA, R7F70254xEABB";//part number 468, 373, 292 pin         
        public const string DEVICE_NAME_U2B10_292 = "R7F70254xEABB";//292         
        public const string DEVICE_NAME_U2B10_373 = "R7F70254xEABA";//373         
        public const string DEVICE_NAME_U2B10_468 = "R7F70254xEABG";//468         

        /// <summary>
        /// U2B6 has a single part number and no pin-count constants.
        /// </summary>
        public const string DEVICE_NAME_U2B6 = "R7F70255xEABB";
    }
}
