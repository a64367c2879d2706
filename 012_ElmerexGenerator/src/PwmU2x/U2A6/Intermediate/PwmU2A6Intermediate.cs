/*
 * Reuses PwmU2xIntermediate without overrides, adding only the four-device U2A6 attribute and a
 * shared instance.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PwmU2x.Common.Intermediate;
using System;

namespace Elmerex.Generator.PwmU2x.U2A6.Intermediate
{
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK" +
        ", R7F702302FABD, R7F702302FAFM", Variant = "U2x")]
    public class PwmU2A6Intermediate : PwmU2xIntermediate
    {
        /// <summary>
        /// Initialised once with the type and never reassigned, since the field is readonly.
        /// </summary>
        public static readonly PwmU2A6Intermediate Instance = new PwmU2A6Intermediate();
    }
}
