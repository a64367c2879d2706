/*
 * Four const names, one per timer kind, each Pwm_ plus the kind plus Func.
 */
namespace Elmerex.Generator.PwmX2x.Common.MapName
{
    public class FunctionTable
    {
        public const string Atu = "Pwm_AtuFunc";
        public const string Taud = "Pwm_TaudFunc";
        public const string Tauj = "Pwm_TaujFunc";
        public const string Diag = "Pwm_DiagFunc";


    }
}
