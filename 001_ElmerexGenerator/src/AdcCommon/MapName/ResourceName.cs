/*
 * Holds a single resource key name as a compile-time string constant.
 */
namespace Elmerex.Generator.AdcCommon.MapName
{
    public class ResourceName
    {
        public const string HwTriggRegValue = "HwTriggRegValue";
    }
}
