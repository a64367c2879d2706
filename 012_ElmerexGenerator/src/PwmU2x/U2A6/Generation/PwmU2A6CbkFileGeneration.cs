/*
 * Inherits PwmU2xCbkFileGeneration unchanged and tags it with the four U2A6 devices; nothing is
 * overridden.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PwmU2x.Properties;
using Elmerex.Generator.PwmU2x.Common.Generation;

namespace Elmerex.Generator.PwmU2x.U2A6.Generation
{
    /// <summary>
    /// Concatenation yields one constant holding four comma-separated codes, and the second literal
    /// opens with ", " so the separators stay even.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK" +
         ", R7F702302FABD, R7F702302FAFM", Variant = "U2x")]
    public class PwmU2A6CbkFileGeneration : PwmU2xCbkFileGeneration
    {
        public static readonly PwmU2A6CbkFileGeneration Instance = new PwmU2A6CbkFileGeneration();
    }
}
