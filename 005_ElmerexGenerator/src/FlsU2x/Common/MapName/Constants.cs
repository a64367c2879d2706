/*
 * Shared literals for the Fls U2x generator: a short-name prefix, a slash-led buffer path, the
 * NULL_PTR and CAT2 tokens, and sector-count bounds 1 to 128.
 */
namespace Elmerex.Generator.FlsU2x.Common.MapName
{
    public class Constants
    {
        public const string FlsPreShortname = "FlsConf_FlsConfigSet_";
        public const string FlsGaaTempBuffer = "/FlsGaaTempBuffer";
        public const string NULL_PTR = "NULL_PTR";
        public const string CAT2 = "CAT2";
        public const long MAX_NUMBER_OF_SECTORS_U2AEVA = 128;
        public const long MIN_NUMBER_OF_SECTORS_U2AEVA = 1;
    }
}
