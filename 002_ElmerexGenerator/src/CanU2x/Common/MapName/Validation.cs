/*
 * Fixed numeric limits for checking configuration values; all are const.
 */
namespace Elmerex.Generator.CanU2x.Common.MapName
{
    public class Validation
    {
        public const int NominalBitRateMinValue = 8;
        public const int NominalBitRateMaxValue = 385;
        public const int NominalBaudRatePrescalerMaxValue = 1023;
        public const int DataBaudRatePrescalerMaxValue = 255;
        public const int Can_StandardFrameFormatMinValue = 0x000;
        public const int Can_ExtendedFrameFormatMinValue = 0x000;
        /// <summary>
        /// 0x7FF is 2047 (11 bits set), and 0x1FFFFFFF is 536870911 (29 bits set).
        /// </summary>
        public const int Can_StandardFrameFormatMaxValue = 0x000007FF;
        public const int Can_ExtendedFrameFormatMaxValue = 0x1FFFFFFF;
        public const int SynchronizationSegment = 0x1;
        public const long MAXCLKC = 80000000;
    }
}
