/*
 * Holds fixed integer limits: the maximum TAUD and TAUJ units, channels per unit, period selection
 * register index and duty value.
 */
namespace Elmerex.Generator.PwmU2x.Common.Constants
{
    public class PwmU2xConstant
    {
        public const int PWM_MAX_TAUD_UNIT_SUPPORT = 4;
        public const int PWM_MAX_TAUJ_UNIT_SUPPORT = 4;
        public const int PWM_MAX_CHANNEL_PER_TAUD = 16;
        public const int PWM_MAX_CHANNEL_PER_TAUJ = 4;
        public const int PWM_MAX_INDEX_PERIOD_SELECTION_REG = 5;
        public const int PWM_MAX_DUTY_CYCLE_VALUE = 32768;
    }
}
