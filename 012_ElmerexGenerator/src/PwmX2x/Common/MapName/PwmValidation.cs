/*
 * True matches the ToString() text of bool true, and PWM_MAXIMUM_PERIOD_TAUD equals
 * ushort.MaxValue, 65535.
 */
namespace Elmerex.Generator.PwmX2x.Common.MapName
{
    public class PwmValidation
    {
        public const int PWM_FIRST_CHANNEL_OF_UNIT = 0;
        public const int PWM_MAXIMUM_PERIOD_TAUD = 65535;
        public static readonly string True = "True";
        public static readonly string PWM_FIXED_PERIOD_SHIFTED= "PWM_FIXED_PERIOD_SHIFTED";
        public static readonly string Path = "Path";
        public static readonly string PwmSubChannelClassConfigList = "PwmSubChannelClassConfigList";
        
    }
}
