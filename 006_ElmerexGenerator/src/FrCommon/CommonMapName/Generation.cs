/*
 * Gathers the text pieces the generator joins into C output: channel names, integer-literal
 * suffixes, macro prefixes, generated and included file names, preprocessor keywords and the MISRA
 * and QAC note prefixes. All are const strings, so their values are fixed into calling code at
 * compile time.
 */
using System;

namespace Elmerex.Generator.FrCommon.CommonMapName
{
    public class Generation
    {
        public const String CHANNEL_AB = "CHANNEL_AB";
        public const String FRIF_CHANNEL_AB = "FRIF_CHANNEL_AB";
        public const String FRIF_CHANNEL_A = "FRIF_CHANNEL_A";
        public const String FRIF_CHANNEL_B = "FRIF_CHANNEL_B";

        /// <summary>
        /// These are C integer-literal suffixes, which make a number unsigned or unsigned long when
        /// appended, as in 5U or 5UL.
        /// </summary>
        public const String UnsignChar = "U";
        public const String UnsignLongChar = "UL";
        public const String FR_ = "FR_";
        /// <summary>
        /// Ends in an underscore, so it is joined directly to a macro suffix, for example with
        /// "DEV_ERROR_DETECT" to give "FR_59_ELMEREX_DEV_ERROR_DETECT".
        /// </summary>
        public const String FR_59_ELMEREX = "FR_59_ELMEREX_";
        public const String ELMEREX_FLXA = "ELMEREX_FLXA";
        public const String FLXA = "FLXA";
        public const String Config_Filename = "Fr_59_Elmerex_Cfg.h";
        public const String PbConfig_Filename = "Fr_59_Elmerex_PBcfg.c";
        public const String TWO = "2";
        public const String THREE = "3";
        /// <summary>
        /// These hold only the directive word, with no trailing space, so the separator before a
        /// file or macro name has to come from elsewhere.
        /// </summary>
        public const String include = "#include";
        public const String define = "#define";
        public const String DBTOC_DATA_UNSPECIFIED = "DBTOC_DATA_UNSPECIFIED";

        public const String MisraPrefix = "MISRA Violation";
        public const String QacPrefix = "QAC Warning";

        public const String VAR_NO_INIT_16 = "VAR_NO_INIT_16";
        public const String CONFIG_DATA_UNSPECIFIED = "CONFIG_DATA_UNSPECIFIED";

        public const String FrheaderFile = "Fr_59_Elmerex.h";
        public const String DemHeaderFile = "Dem.h";
        public const String FR_59_ELMEREX_ONE = "FR_59_ELMEREX_ONE";
    }
}
