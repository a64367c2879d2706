namespace Elmerex.Generator.GptX2x.ResourceCommon.MapName
{
    /// <summary>
    /// This class holds the constant value which is being used across the module
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// OSTM0
        /// </summary>
        public const string OSTM0 = "OSTM0";

        /// <summary>
        /// CPU
        /// </summary>
        public const string CPU = "CPU";

        /// <summary>
        /// COMMON_PRESCALER_
        /// </summary>
        public const string COMMON_PRESCALER = "COMMON_PRESCALER_";

        /// <summary>
        /// CLOCK_BUS_LINE_
        /// </summary>
        public const string CLOCK_BUS_LINE = "CLOCK_BUS_LINE_";

        /// <summary>
        /// ICOSTM
        /// </summary>
        public const string ICOSTM = "ICOSTM";

        /// <summary>
        /// ELMEREX_IMR
        /// </summary>
        public const string ELMEREX_IMR = "ELMEREX_IMR";

        /// <summary>
        /// IMR
        /// </summary>
        public const string IMR = "IMR";

        /// <summary>
        /// DIV_RATIO_VALUE
        /// </summary>
        public const int DIV_RATIO_VALUE = 39;

        /// <summary>
        /// CLK_LSB_VALUE
        /// </summary>
        public const double CLK_LSB_VALUE = 40000000;

        /// <summary>
        /// GPT_LONG_INVALID
        /// </summary>
        public const long GPT_LONG_INVALID = -1;

        /// <summary>
        /// GPT_LONG_ZERO
        /// </summary>
        public const long GPT_LONG_ZERO = 0;

        /// <summary>
        /// GPT_LONG_ONE
        /// </summary>
        public const long GPT_LONG_ONE = 1;

        /// <summary>
        /// GPT_LONG_THREE
        /// </summary>
        public const long GPT_LONG_THREE = 3;

        /// <summary>
        /// GPT_INVALID
        /// </summary>
        public const int GPT_INVALID = -1;

        /// <summary>
        /// GPT_THREE
        /// </summary>
        public const int GPT_THREE = 3;

        /// <summary>
        /// GPT_FOUR
        /// </summary>
        public const int GPT_FOUR = 4;

        /// <summary>
        /// ELMEREX_ATU5CTRLATUENR
        /// </summary>
        public const string ELMEREX_ATU5CTRLATUENR = "ELMEREX_ATU5CTRLATUENR";

        /// <summary>
        /// ELMEREX_ATU6CTRLATUENR
        /// </summary>
        public const string ELMEREX_ATU6CTRLATUENR = "ELMEREX_ATU6CTRLATUENR";

        /// <summary>
        /// INTC1CPU
        /// </summary>
        public const string INTC1CPU = "INTC1CPU";

        /// <summary>
        /// EIC18
        /// </summary>
        public const string EIC18 = "EIC18";

        /// <summary>
        /// EIC19
        /// </summary>
        public const string EIC19 = "EIC19";

        /// <summary>
        /// "0U"
        /// </summary>
        public const string ZERO_STRING = "0U";
    }
}
