namespace Elmerex.Generator.WdgCommon.Common.MapName
{
    /// <summary>
    /// This class describes about the constant of Device Name.
    /// </summary>
    public class DeviceName
    {
        /// <summary>
        /// DEVICE_VARIANT_E2X
        /// </summary>
        public const string DEVICE_VARIANT_E2X = "E2x";

        /// <summary>
        /// DEVICE_VARIANT_U2X
        /// </summary>
        public const string DEVICE_VARIANT_U2X = "U2x";

        /// <summary>
        /// R7F702Z04CEDBA, R7F702Z02CEDBG
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z04BEDBA, R7F702Z02CEDBG";

        /// <summary>
        /// R7F702002AEABA, R7F702002AEABG
        /// </summary>
        public const string DEVICE_NAME_E2M = "R7F702002AEABA, R7F702002AEABG";

        /// <summary>
        /// R7F702001EABG, R7F702001EAFP
        /// </summary>
        public const string DEVICE_NAME_E2L = "R7F702001EABG, R7F702001EAFP";

        /// <summary>
        /// R7F702013EABG, R7F702013EABA
        /// </summary>
        public const string DEVICE_NAME_E2GH = "R7F702013EABG, R7F702013EABA";

        /// <summary>
        /// R7F702Z16AEDBG, R7F702Z16AEDBA
        /// </summary>
        public const string DEVICE_NAME_E2GH_E2xFCC2 = "R7F702Z16AEDBG, R7F702Z16AEDBA";

        /// <summary>
        /// R7F702014EABG
        /// </summary>
        public const string DEVICE_NAME_E2GUH = "R7F702014EABG";

        /// <summary>
        /// R7F702Z17AEDBG
        /// </summary>
        public const string DEVICE_NAME_E2GUH_E2xFCC2 = "R7F702Z17AEDBG";

        /// <summary>
        /// R7F702011EABG, R7F702011EABA
        /// </summary>
        public const string DEVICE_NAME_E2H = "R7F702011EABG, R7F702011EABA";

        /// <summary>
        /// R7F702Z11AEDBG, R7F702Z11AEDBA
        /// </summary>
        public const string DEVICE_NAME_E2H_E2xFCC2 = "R7F702Z11AEDBG, R7F702Z11AEDBA";

        /// <summary>
        /// R7F702012AEABG, R7F702012AEABA
        /// </summary>
        public const string DEVICE_NAME_E2UH = "R7F702012AEABG, R7F702012AEABA";

        /// <summary>
        /// R7F702Z12AEDBG, R7F702Z12AEDBA
        /// </summary>
        public const string DEVICE_NAME_E2UH_E2xFCC2 = "R7F702Z12AEDBG, R7F702Z12AEDBA";

        /// <summary>
        /// All
        /// </summary>
        public const string DEVICE_NAME_ALL = "*";

        /// <summary>
        /// R7F702Z11AEDBG
        /// </summary>
        public const string DEVICE_NAME_E2H_E2xFCC2_468 = "R7F702Z11AEDBG";

        /// <summary>
        /// R7F702Z11AEDBA
        /// </summary>
        public const string DEVICE_NAME_E2H_E2xFCC2_373 = "R7F702Z11AEDBA";
        
        /// <summary>
        /// R7F702002AEABA
        /// </summary>
        public const string DEVICE_NAME_E2M_373 = "R7F702002AEABA";

        /// <summary>
        /// R7F702002AEABG
        /// </summary>
        public const string DEVICE_NAME_E2M_292 = "R7F702002AEABG";

        /// <summary>
        /// R7F702Z04CEDBA, R7F702Z04BEDBA
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1_373 = "R7F702Z04CEDBA, R7F702Z04BEDBA";

        /// <summary>
        /// R7F702Z02CEDBG
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1_292 = "R7F702Z02CEDBG";

        /// <summary>
        /// R7F702013EABG
        /// </summary>
        public const string DEVICE_NAME_E2GH_468 = "R7F702013EABG";

        /// <summary>
        /// R7F702013EABA
        /// </summary>
        public const string DEVICE_NAME_E2GH_373 = "R7F702013EABA";

        /// <summary>
        /// R7F702Z16AEDBG
        /// </summary>
        public const string DEVICE_NAME_E2GH_E2xFCC2_468 = "R7F702Z16AEDBG";

        /// <summary>
        /// R7F702Z16AEDBA
        /// </summary>
        public const string DEVICE_NAME_E2GH_E2xFCC2_373 = "R7F702Z16AEDBA";

        /// <summary>
        /// R7F702011EABG
        /// </summary>
        public const string DEVICE_NAME_E2H_468 = "R7F702011EABG";

        /// <summary>
        /// R7F702011EABA
        /// </summary>
        public const string DEVICE_NAME_E2H_373 = "R7F702011EABA";

        /// <summary>
        /// R7F702Z19EDBG
        /// </summary>
        public const string DEVICE_NAME_U2A_EVA = "R7F702Z19EDBG";

        /// <summary>
        /// R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA
        /// </summary>
        public const string DEVICE_NAME_U2A16 = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA";

        /// <summary>
        /// R7F702300EABA, R7F702300AFABA, R7F702300BFABA
        /// </summary>
        public const string DEVICE_NAME_U2A16_292 = "R7F702300EABA, R7F702300AFABA, R7F702300BFABA";

        /// <summary>
        /// R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB
        /// </summary>
        public const string DEVICE_NAME_U2A16_373 = "R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB";

        /// <summary>
        /// R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC
        /// </summary>
        public const string DEVICE_NAME_U2A16_516 = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC";

        /// <summary>
        /// R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG
        /// </summary>
        public const string DEVICE_NAME_U2A8 = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG";

        /// <summary>
        /// R7F702301EABG, R7F702301AFABG, R7F702301BFABG
        /// </summary>
        public const string DEVICE_NAME_U2A8_292 = "R7F702301EABG, R7F702301AFABG, R7F702301BFABG";

        /// <summary>
        /// R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA
        /// </summary>
        public const string DEVICE_NAME_U2A8_373 = "R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA";

        /// <summary>
        /// R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM
        /// </summary>
        public const string DEVICE_NAME_U2A6 = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM";

        /// <summary>
        /// R7F702302FABB 
        /// </summary>
        public const string DEVICE_NAME_U2A6_292 = "R7F702302FABB ";

        /// <summary>
        /// R7F702302FAFK 
        /// </summary>
        public const string DEVICE_NAME_U2A6_176 = "R7F702302FAFK ";

        /// <summary>
        /// R7F702302FABD
        /// </summary>
        public const string DEVICE_NAME_U2A6_156 = "R7F702302FABD";

        /// <summary>
        /// R7F702302FAFM
        /// </summary>
        public const string DEVICE_NAME_U2A6_144 = "R7F702302FAFM";

        /// <summary>
        /// R7F702012AEABG
        /// </summary>
        public const string DEVICE_NAME_E2UH_468 = "R7F702012AEABG";

        /// <summary>
        /// R7F702012AEABA
        /// </summary>
        public const string DEVICE_NAME_E2UH_373 = "R7F702012AEABA";

        /// <summary>
        /// R7F702Z12AEDBG
        /// </summary>
        public const string DEVICE_NAME_E2UH_E2xFCC2_468 = "R7F702Z12AEDBG";

        /// <summary>
        /// R7F702Z12AEDBA
        /// </summary>
        public const string DEVICE_NAME_E2UH_E2xFCC2_373 = "R7F702Z12AEDBA";

        /// <summary>
        /// U2Bx
        /// </summary>
        public const string DEVICE_VARIANT_U2BX = "U2Bx";

        /// <summary>
        /// R7F70251xEABG, R7F70251xEABA
        /// </summary>
        public const string DEVICE_NAME_U2B24 = "R7F70251xEABG, R7F70251xEABA";

        /// <summary>
        /// R7F70252xEABG, R7F70252xEABA
        /// </summary>
        public const string DEVICE_NAME_U2B20 = "R7F70252xEABG, R7F70252xEABA";

        /// <summary>
        /// R7F70254xEABG, R7F70254xEABA, R7F70254xEABB
        /// </summary>
        public const string DEVICE_NAME_U2B10 = "R7F70254xEABG, R7F70254xEABA, R7F70254xEABB";

        /// <summary>
        /// R7F70255xEABB
        /// </summary>
        public const string DEVICE_NAME_U2B6 = "R7F70255xEABB";

        /// <summary>
        /// R7F70251xEABG
        /// </summary>
        public const string DEVICE_NAME_U2B24_468 = "R7F70251xEABG";

        /// <summary>
        /// R7F70251xEABA
        /// </summary>
        public const string DEVICE_NAME_U2B24_373 = "R7F70251xEABA";

        /// <summary>
        /// R7F70252xEABG
        /// </summary>
        public const string DEVICE_NAME_U2B20_468 = "R7F70252xEABG";

        /// <summary>
        /// R7F70252xEABA
        /// </summary>
        public const string DEVICE_NAME_U2B20_373 = "R7F70252xEABA";

        /// <summary>
        /// R7F70254xEABG
        /// </summary>
        public const string DEVICE_NAME_U2B10_468 = "R7F70254xEABG";

        /// <summary>
        /// R7F70254xEABA
        /// </summary>
        public const string DEVICE_NAME_U2B10_373 = "R7F70254xEABA";

        /// <summary>
        /// R7F70254xEABB
        /// </summary>
        public const string DEVICE_NAME_U2B10_292 = "R7F70254xEABB";

        /// <summary>
        /// R7F70255xEABB
        /// </summary>
        public const string DEVICE_NAME_U2B6_292 = "R7F70255xEABB";
    }
}
