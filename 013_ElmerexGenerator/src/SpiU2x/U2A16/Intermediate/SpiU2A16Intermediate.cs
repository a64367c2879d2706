/*
 * Reuses the common U2x intermediate model unchanged, tags it with the same U2A16 device metadata
 * and exposes one static instance.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.SpiU2x.U2A16.Intermediate
{
    /// <summary>
    /// The device list and version fields are the same as on the three U2A16 generation classes.
    /// </summary>
    [ObjectFactory(Device="R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", AutoSarVersion="4.3.1", Variant="U2x", Version="1.0.0")]
    public class SpiU2A16Intermediate : Common.Intermediate.SpiU2xIntermediate
    {
        public SpiU2A16Intermediate()
        {
        }

        /// <summary>
        /// Created once at type initialization; setup is left to the base constructor.
        /// </summary>
        public static readonly SpiU2A16Intermediate Instance = new SpiU2A16Intermediate(); 
    }
}
