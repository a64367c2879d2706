/*
 * Reuses the common U2x configuration-file generator unchanged and tags it with device, AUTOSAR
 * version, variant and version metadata.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.SpiU2x.U2A16.Generation
{
    /// <summary>
    /// This device list is the same as the one on the other U2A16 classes.
    /// </summary>
    [ObjectFactory(Device="R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", AutoSarVersion="4.3.1", Variant="U2x", Version="1.0.0")]
    public class SpiU2A16CfgFileGeneration : Common.Generation.SpiU2xCfgFileGeneration
    {
        public SpiU2A16CfgFileGeneration()
        {
        }

        /// <summary>
        /// Created once when the type is initialized; the empty constructor leaves all setup to the
        /// base class.
        /// </summary>
        public static readonly SpiU2A16CfgFileGeneration Instance = new SpiU2A16CfgFileGeneration(); 
    }
}
