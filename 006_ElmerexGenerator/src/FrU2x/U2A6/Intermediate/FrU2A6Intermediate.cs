using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.FrCommon.Common.Intermediate;

namespace Elmerex.Generator.FrU2x.U2A6.Intermediate
{
    /// <summary>
    /// Contains methods to create the intermediate value from the parsed
    /// value and the default value.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Version = "1.0.0",
        Variant = "U2x")]
    public class FrU2A6Intermediate : FrU2xIntermediate
    {
        /// <summary>
        /// Adds nothing to the base constructor. It binds FrU2xIntermediate to the U2A6 devices, so
        /// a U2A6-only intermediate rule would be overridden here.
        /// </summary>
        public FrU2A6Intermediate()
            : base()
        {
        }

        /// <summary>
        /// Singleton instance of this class
        /// </summary>
        public static readonly FrU2A6Intermediate Instance = new FrU2A6Intermediate();
    }
}
