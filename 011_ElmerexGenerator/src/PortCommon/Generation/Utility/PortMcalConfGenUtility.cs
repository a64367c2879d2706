using Elmerex.Generator.MCALConfGen.Source.Utility;
namespace Elmerex.Generator.PortCommon.Generation.Utility
{
    /// <summary>
    /// Port Utility
    /// inherit the mcal utility , override util function appropriately
    /// </summary>
    public class PortMcalConfGenUtility : McalConfGenUtility
    {
        //Override any function if required for the specific module port
    }
}
