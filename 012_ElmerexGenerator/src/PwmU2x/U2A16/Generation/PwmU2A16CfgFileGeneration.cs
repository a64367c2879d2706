/*
 * Inherits every behaviour of PwmU2xCfgFileGeneration unchanged, adding only the device attribute
 * and a single shared instance.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PwmU2x.Properties;
using Elmerex.Generator.PwmU2x.Common.Generation;

namespace Elmerex.Generator.PwmU2x.U2A16.Generation
{
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG" +
         ", R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC", Variant = "U2x")]
    public class PwmU2A16CfgFileGeneration : PwmU2xCfgFileGeneration
    {
        /// <summary>
        /// Created once when the type initialises and never reassigned because it is readonly,
        /// though the implicit public constructor still allows more instances.
        /// </summary>
        public static readonly PwmU2A16CfgFileGeneration Instance = new PwmU2A16CfgFileGeneration();
    }
}
