/*
 * Gives ON and OFF as const bool aliases for true and false.
 */
namespace Elmerex.Generator.PwmX2x.Common.MapName
{
    public class HasInstanceNumber
    {
        public const bool ON = true;
        public const bool OFF = false;
    }
}
