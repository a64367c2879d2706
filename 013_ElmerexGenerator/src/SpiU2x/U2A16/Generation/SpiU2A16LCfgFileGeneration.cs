/*
 * Reuses the common U2x LCfg file generator as is, adding only the device and version tags and one
 * shared instance.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.SpiU2x.U2A16.Generation
{
    /// <summary>
    /// The metadata here is the same as on the sibling U2A16 generation classes.
    /// </summary>
    [ObjectFactory(Device="R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", AutoSarVersion="4.3.1", Variant="U2x", Version="1.0.0")]
    public class SpiU2A16LCfgFileGeneration : Common.Generation.SpiU2xLCfgFileGeneration
    {
        public SpiU2A16LCfgFileGeneration()
        {
        }

        /// <summary>
        /// A single instance is built during type initialization; the constructor adds nothing to
        /// the base constructor.
        /// </summary>
        public static readonly SpiU2A16LCfgFileGeneration Instance = new SpiU2A16LCfgFileGeneration(); 
    }
}
