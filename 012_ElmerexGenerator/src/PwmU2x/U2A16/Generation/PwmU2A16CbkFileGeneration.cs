/*
 * Subclasses PwmU2xCbkFileGeneration without overrides, so all behaviour is inherited; only device
 * metadata and a shared instance are added.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PwmU2x.Properties;
using Elmerex.Generator.PwmU2x.Common.Generation;

namespace Elmerex.Generator.PwmU2x.U2A16.Generation
{
    /// <summary>
    /// The two literals joined by + still form one constant, as attribute arguments require, and
    /// together they list nine device codes.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG" +
         ", R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC", Variant = "U2x")]
    public class PwmU2A16CbkFileGeneration : PwmU2xCbkFileGeneration
    {
        public static readonly PwmU2A16CbkFileGeneration Instance = new PwmU2A16CbkFileGeneration();
    }
}
