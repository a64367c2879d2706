/*
 * Four const labels, one per timer kind, each PWM_HWIP_ plus the kind in capitals.
 */
namespace Elmerex.Generator.PwmX2x.Common.MapName
{
    public class TimerIP
    {
        public const string PwmHwIpAtu = "PWM_HWIP_ATU";
        public const string PwmHwIpTaud = "PWM_HWIP_TAUD";
        public const string PwmHwIpTauj = "PWM_HWIP_TAUJ";
        public const string PwmHwIpDiag = "PWM_HWIP_DIAG";
                

    }
}
