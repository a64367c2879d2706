/*
 * Compile-time ADC timing values and lookup key names; as public consts they are copied into
 * callers at build time, so a changed value reaches dependent assemblies only after they are
 * rebuilt.
 */
namespace Elmerex.Generator.AdcCommon.MapName
{
    public class AdcConst
    {
        public const int ADC_INVALID_INDEX = 0xFF;
        public const double ADC_CONV_CYCLE = 60.0;
        public const double ADC_TH_DELAY_US =  10.0;
        public const double CONVERT_MHZ_TO_HZ = 1000000.0;
        public const string INDEX = "INDEX";
        public const string POWER_DOMAIN = "POWER_DOMAIN";
        public const string AWO = "AWO";
        public const string ISO = "ISO";
        public const string TRACK_HOLD = "TRACK_HOLD";
        public const string ADC_READ_CYCLE = "ADC_READ_CYCLE";
        public const string LSB_READ_CYCLE = "LSB_READ_CYCLE";
    }
}
