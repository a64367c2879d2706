namespace Elmerex.Generator.LinCommon.MapName
{
    /// <summary>
    /// Collection of Validation Constants used by the Cal File Generator.
    /// </summary>
    public class ValidationConstants
    {
        /// <summary>
        /// NULL value.
        /// </summary>
        public const string NULL = "null";

        /// <summary>
        /// Min Baudrate value.
        /// </summary>
        public const long MINIMUM_BAUDRATE = 1000;

        /// <summary>
        /// Max Baudrate value.
        /// </summary>
        public const long MAXIMUM_BAUDRATE = 20000;

        /// <summary>
        /// Min Baudrate value Error.
        /// </summary>
        public const long MINIMUM_BAUDRATE_ERROR = -100;

        /// <summary>
        /// Max Baudrate value Error.
        /// </summary>
        public const long MAXIMUM_BAUDRATE_ERROR = 100;
    }
}
