namespace Elmerex.Generator.AdcCommon.MapName
{
    /// <summary>
    /// Device Name information.
    /// </summary>
    public class DeviceName
    {
        /// <summary>
        /// Device Name E2M.2xFCC1
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z04BEDBA, R7F702Z02CEDBG";

        /// <summary>
        /// Device Name E2M
        /// </summary>
        public const string DEVICE_NAME_E2M = "R7F702002AEABA, R7F702002AEABG";

        /// <summary>
        /// Device Name E2L
        /// </summary>
        public const string DEVICE_NAME_E2L = "R7F702001EABG, R7F702001EAFP";

        /// <summary>
        /// Device Name E2GH
        /// </summary>
        public const string DEVICE_NAME_E2GH = "R7F702013EABG, R7F702013EABA";

        /// <summary>
        /// Device Name E2GH.2xFCC2
        /// </summary>
        public const string DEVICE_NAME_E2GH_E2xFCC2 = "R7F702Z16AEDBG, R7F702Z16AEDBA";

        /// <summary>
        /// Device Name E2GUH
        /// </summary>
        public const string DEVICE_NAME_E2GUH = "R7F702014EABG";

        /// <summary>
        /// Device Name E2GUH.2xFCC2
        /// </summary>
        public const string DEVICE_NAME_E2GUH_E2xFCC2 = "R7F702Z17AEDBG";

        /// <summary>
        /// Device Name E2H
        /// </summary>
        public const string DEVICE_NAME_E2H = "R7F702011EABG, R7F702011EABA";

        /// <summary>
        /// Device Name E2H.2xFCC2
        /// </summary>
        public const string DEVICE_NAME_E2H_E2xFCC2 = "R7F702Z11AEDBG, R7F702Z11AEDBA";

        /// <summary>
        /// Device Name E2UH
        /// </summary>
        public const string DEVICE_NAME_E2UH = "R7F702012AEABG, R7F702012AEABA";

        /// <summary>
        /// Device Name E2UH.2xFCC2
        /// </summary>
        public const string DEVICE_NAME_E2UH_E2xFCC2 = "R7F702Z12AEDBG, R7F702Z12AEDBA";

        /// <summary>
        /// Device Name E2H.2xFCC2(468)
        /// </summary>
        public const string DEVICE_NAME_E2H_E2xFCC2_468 = "R7F702Z11AEDBG";

        /// <summary>
        /// Device Name E2H.2xFCC2(373)
        /// </summary>
        public const string DEVICE_NAME_E2H_E2xFCC2_373 = "R7F702Z11AEDBA";

        /// <summary>
        /// Device Name E2M(373)
        /// </summary>
        public const string DEVICE_NAME_E2M_373 = "R7F702002AEABA";

        /// <summary>
        /// Device Name E2M(292)
        /// </summary>
        public const string DEVICE_NAME_E2M_292 = "R7F702002AEABG";

        /// <summary>
        /// Device Name E2M.2xFCC1(373)
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1_373 = "R7F702Z04CEDBA, R7F702Z04BEDBA";

        /// <summary>
        /// Device Name E2M.2xFCC1(292)
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1_292 = "R7F702Z02CEDBG";

        /// <summary>
        /// Device Name E2GH(468)
        /// </summary>
        public const string DEVICE_NAME_E2GH_468 = "R7F702013EABG";

        /// <summary>
        /// Device Name E2GH(373)
        /// </summary>
        public const string DEVICE_NAME_E2GH_373 = "R7F702013EABA";

        /// <summary>
        /// Device Name E2GH.2xFCC2(468)
        /// </summary>
        public const string DEVICE_NAME_E2GH_E2xFCC2_468 = "R7F702Z16AEDBG";

        /// <summary>
        /// Device Name E2GH.2xFCC2(373)
        /// </summary>
        public const string DEVICE_NAME_E2GH_E2xFCC2_373 = "R7F702Z16AEDBA";

        /// <summary>
        /// Device Name E2H(468)
        /// </summary>
        public const string DEVICE_NAME_E2H_468 = "R7F702011EABG";

        /// <summary>
        /// Device Name E2H(373)
        /// </summary>
        public const string DEVICE_NAME_E2H_373 = "R7F702011EABA";

        /// <summary>
        /// Device Name U2A16(292)
        /// </summary>
        public const string DEVICE_NAME_U2A16_292 = "R7F702300EABA, R7F702300AFABA, R7F702300BFABA";

        /// <summary>
        /// Device Name U2A16(373)
        /// </summary>
        public const string DEVICE_NAME_U2A16_373 = "R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB";

        /// <summary>
        /// Device Name U2A16(516)
        /// </summary>
        public const string DEVICE_NAME_U2A16_516 = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC";

        /// <summary>
        /// Device Name U2A16
        /// </summary>
        public const string DEVICE_NAME_U2A16 = 
            "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC, " +
            "R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB, " +
            "R7F702300EABA, R7F702300AFABA, R7F702300BFABA";

        /// <summary>
        /// Device Name U2A8(292)
        /// </summary>
        public const string DEVICE_NAME_U2A8_292 = "R7F702301EABG, R7F702301AFABG, R7F702301BFABG";

        /// <summary>
        /// Device Name U2A8(373)
        /// </summary>
        public const string DEVICE_NAME_U2A8_373 = "R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA";

        /// <summary>
        /// Device Name U2A8
        /// </summary>
        public const string DEVICE_NAME_U2A8 = "R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA, R7F702301EABG, R7F702301AFABG, R7F702301BFABG";
        
        /// <summary>
        /// Device Name U2A6(292)
        /// </summary>
        public const string DEVICE_NAME_U2A6_292 = "R7F702302FABB";

        /// <summary>
        /// Device Name U2A6(176)
        /// </summary>
        public const string DEVICE_NAME_U2A6_176 = "R7F702302FAFK";

        /// <summary>
        /// Device Name U2A6(156)
        /// </summary>
        public const string DEVICE_NAME_U2A6_156 = "R7F702302FABD";

        /// <summary>
        /// Device Name U2A6(144)
        /// </summary>
        public const string DEVICE_NAME_U2A6_144 = "R7F702302FAFM";

        /// <summary>
        /// Device Name U2A6
        /// </summary>
        public const string DEVICE_NAME_U2A6 = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM";

        /// <summary>
        /// Device Name E2UH(468)
        /// </summary>
        public const string DEVICE_NAME_E2UH_468 = "R7F702012AEABG";

        /// <summary>
        /// Device Name E2UH(373)
        /// </summary>
        public const string DEVICE_NAME_E2UH_373 = "R7F702012AEABA";

        /// <summary>
        /// Device Name E2UH.2xFCC2(468)
        /// </summary>
        public const string DEVICE_NAME_E2UH_E2xFCC2_468 = "R7F702Z12AEDBG";

        /// <summary>
        /// Device Name E2UH.2xFCC2(373)
        /// </summary>
        public const string DEVICE_NAME_E2UH_E2xFCC2_373 = "R7F702Z12AEDBA";

        /// <summary>
        /// Device Name U2B24
        /// </summary>
        public const string DEVICE_NAME_U2B24 = "R7F70251xEABG, R7F70251xEABA";

        /// <summary>
        /// Device Name U2B24(468)
        /// </summary>
        public const string DEVICE_NAME_U2B24_468 = "R7F70251xEABG";

        /// <summary>
        /// Device Name U2B24(373)
        /// </summary>
        public const string DEVICE_NAME_U2B24_373 = "R7F70251xEABA";

        /// <summary>
        /// Device Name U2B20
        /// </summary>
        public const string DEVICE_NAME_U2B20 = "R7F70252xEABG, R7F70252xEABA";

        /// <summary>
        /// Device Name U2B20(468)
        /// </summary>
        public const string DEVICE_NAME_U2B20_468 = "R7F70252xEABG";

        /// <summary>
        /// Device Name U2B20(373)
        /// </summary>
        public const string DEVICE_NAME_U2B20_373 = "R7F70252xEABA";

        /// <summary>
        /// Device Name U2B10
        /// </summary>
        public const string DEVICE_NAME_U2B10 = "R7F70254xEABG, R7F70254xEABA, R7F70254xEABB";

        /// <summary>
        /// Device Name U2B10(468)
        /// </summary>
        public const string DEVICE_NAME_U2B10_468 = "R7F70254xEABG";

        /// <summary>
        /// Device Name U2B10(373)
        /// </summary>
        public const string DEVICE_NAME_U2B10_373 = "R7F70254xEABA";

        /// <summary>
        /// Device Name U2B10(292)
        /// </summary>
        public const string DEVICE_NAME_U2B10_292 = "R7F70254xEABB";

        /// <summary>
        /// Device Name U2B6
        /// </summary>
        public const string DEVICE_NAME_U2B6 = "R7F70255xEABB";

        /// <summary>
        /// Device Name U2B6(292)
        /// </summary>
        public const string DEVICE_NAME_U2B6_292 = "R7F70255xEABB";

        /// <summary>
        /// Device variant Name U2Bx
        /// </summary>
        public const string DEVICE_VARIANT_U2Bx = "U2Bx";

        /// <summary>
        /// Device variant Name U2x
        /// </summary>
        public const string DEVICE_VARIANT_U2x = "U2x";

        /// <summary>
        /// Device variant Name E2x
        /// </summary>
        public const string DEVICE_VARIANT_E2x = "E2x";

    }
}
