/*
 * Declares a U2A6 subclass of SpiU2xCfgFileGeneration that adds only a constructor and a shared
 * instance, so all behaviour comes from the base class.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.SpiU2x.Common.Generation;

namespace Elmerex.Generator.SpiU2x.U2A6.Generation
{
    [ObjectFactory(Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0", AutoSarVersion = "4.3.1")]
    public class SpiU2A6CfgFileGeneration : SpiU2xCfgFileGeneration
    {
        public SpiU2A6CfgFileGeneration() : base() { }

        /// <summary>
        /// Created once at type initialization, but the public constructor still allows more
        /// instances.
        /// </summary>
        public static readonly SpiU2A6CfgFileGeneration Instance = new SpiU2A6CfgFileGeneration();
    }
}
