/*
 * Declares a U2A6 subclass of SpiU2xPbCfgFileGeneration whose behaviour is entirely inherited; it
 * only adds a parameterless constructor and a shared static instance.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.SpiU2x.Common.Generation;

namespace Elmerex.Generator.SpiU2x.U2A6.Generation
{
    [ObjectFactory(Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0", AutoSarVersion = "4.3.1")]
    public class SpiU2A6PbCfgFileGeneration : SpiU2xPbCfgFileGeneration
    {
        public SpiU2A6PbCfgFileGeneration() : base() { }

        /// <summary>
        /// Initialized once with the type, alongside any instances built through the public
        /// constructor.
        /// </summary>
        public static readonly SpiU2A6PbCfgFileGeneration Instance = new SpiU2A6PbCfgFileGeneration();
    }
}
