/*
 * One const string, equal to the start of PwmGeneration.NotificationDeclaration.
 */
namespace Elmerex.Generator.PwmX2x.Common.MapName
{
    public class CallBack
    {
        public const string PWM_EXTERN_FUNC = "extern FUNC";
    }
}
