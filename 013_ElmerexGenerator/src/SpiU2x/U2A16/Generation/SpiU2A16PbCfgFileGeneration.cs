/*
 * Reuses the common U2x PbCfg file generator with no overrides, adding only attribute metadata and
 * a shared static instance.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.SpiU2x.U2A16.Generation
{
    /// <summary>
    /// The device, AUTOSAR version, variant and version values are the same as on the other U2A16
    /// classes.
    /// </summary>
    [ObjectFactory(Device="R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", AutoSarVersion="4.3.1", Variant="U2x", Version="1.0.0")]
    public class SpiU2A16PbCfgFileGeneration : Common.Generation.SpiU2xPbCfgFileGeneration
    {
        public SpiU2A16PbCfgFileGeneration()
        {
        }

        /// <summary>
        /// Created once, eagerly, at type initialization.
        /// </summary>
        public static readonly SpiU2A16PbCfgFileGeneration Instance = new SpiU2A16PbCfgFileGeneration(); 
    }
}
