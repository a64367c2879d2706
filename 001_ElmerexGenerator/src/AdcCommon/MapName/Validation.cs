/*
 * Gathers regular-expression patterns and numeric limits as constants. Nothing here runs, so the
 * behaviour depends entirely on the code that applies them.
 */
namespace Elmerex.Generator.AdcCommon.MapName
{
    public class Validation
    {
        public const string ADC_REGEX_NULL = "^NULL$";
        public const string ADC_REGEX_NULL_PTR = "^NULL_PTR$";
        public const string ADC_REGEX_EMPTY = "^\\s*$";
        public const string ADC_REGEX_C_SYNTAX = "^[a-zA-Z](\\w*)$";
        public const int ADC_MAX_CHANNEL = 255;
        public const long INVALID_NUM = -1;
        public const long ADC_CHANNEL_MAX_LIMIT = 4095;
        /// <summary>
        /// On "TSEL3_TAUD0I7" this captures "3", "TAUD0" and "7"; because it is unanchored, it also
        /// matches inside longer text.
        /// </summary>
        public const string ADC_REGEX_TAUD = "TSEL(\\d+)_(TAUD[01])I(\\d+)";
        public const string ADC_REGEX_ADCJnTRG = "TSEL\\d+_(ADCJ[n2]TRG\\d+)";
        public const string ADC_REGEX_ADTRGn = "^[a-z]+\\d+_ADTRGn$";
        public const string ADC_REGEX_TSEL = "TSEL(\\d+)";
        public const string ADC_REGEX_ATU_GTM = "^[a-z]+(\\d+)_(TEN[5678])nj(\\d+)";
        public const string ADC_REGEX_TEN8_GTMOUT = "^[a-z]+\\d+_TEN8nj(\\d+)_GTMOUT";
        public const int STREAMING_NUM_SAMPLES_SINGLE_ACCESS_MODE = 1;
        public const int QUEUE_SIZE_EMPTY = 0;
        public const int NUM_SINGLE_CHANNEL = 1;
        public const int SCAN_GROUP_FOR_PWM_DIAG = 4;
    }
}
