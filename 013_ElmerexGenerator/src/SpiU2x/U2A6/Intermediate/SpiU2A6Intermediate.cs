/*
 * Declares a U2A6 subclass of SpiU2xIntermediate that inherits everything and adds only a
 * parameterless constructor and a static Instance field.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.SpiU2x.Common.Intermediate;

namespace Elmerex.Generator.SpiU2x.U2A6.Intermediate
{
    /// <summary>
    /// Same attribute values as the U2A6 generation classes: four devices, variant U2x, AUTOSAR
    /// 4.3.1.
    /// </summary>
    [ObjectFactory(Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0", AutoSarVersion = "4.3.1")]
    public class SpiU2A6Intermediate : SpiU2xIntermediate
    {
        public SpiU2A6Intermediate() : base() {}

        public static readonly SpiU2A6Intermediate Instance = new SpiU2A6Intermediate();
    }
}
