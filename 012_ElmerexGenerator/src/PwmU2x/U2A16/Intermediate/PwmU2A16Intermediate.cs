/*
 * Reuses PwmU2xIntermediate as it is; the subclass carries only the U2A16 device attribute and
 * exposes one shared instance.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PwmU2x.Common.Intermediate;
using System;

namespace Elmerex.Generator.PwmU2x.U2A16.Intermediate
{
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG" +
        ", R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC", Variant = "U2x")]
    public class PwmU2A16Intermediate : PwmU2xIntermediate
    {
        /// <summary>
        /// Because the field is static and readonly, every caller reading Instance gets the same
        /// object, created during type initialisation.
        /// </summary>
        public static readonly PwmU2A16Intermediate Instance = new PwmU2A16Intermediate();
    }
}
