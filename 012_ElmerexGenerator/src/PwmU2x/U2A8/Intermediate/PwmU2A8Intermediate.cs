/*
 * Reuses PwmU2xIntermediate unchanged; the U2A8 subclass carries only the six-device attribute and
 * a shared instance.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PwmU2x.Common.Intermediate;
using System;

namespace Elmerex.Generator.PwmU2x.U2A8.Intermediate
{
    /// <summary>
    /// The device list matches the other U2A8 classes exactly, with Version 1.0.0 and
    /// AutoSarVersion 4.3.1.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA" +
        ", R7F702301AFABG, R7F702301AEBBA, R7F702301BFABG, R7F702301BEBBA", Variant = "U2x")]
    public class PwmU2A8Intermediate : PwmU2xIntermediate
    {
        public static readonly PwmU2A8Intermediate Instance = new PwmU2A8Intermediate();
    }
}
