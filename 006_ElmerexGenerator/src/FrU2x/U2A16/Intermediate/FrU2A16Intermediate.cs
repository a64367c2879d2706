using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.FrCommon.Common.Intermediate;

namespace Elmerex.Generator.FrU2x.U2A16.Intermediate
{
    /// <summary>
    /// Contains methods to create the intermediate value from the parsed
    /// value and the default value.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", Version = "1.0.0",
        Variant = "U2x")]
    public class FrU2A16Intermediate : FrU2xIntermediate
    {
        /// <summary>
        /// Adds nothing to the base constructor. It binds FrU2xIntermediate to the U2A16 devices,
        /// so device-specific intermediate values for this family would be overridden here.
        /// </summary>
        public FrU2A16Intermediate()
            : base()
        {
        }

        /// <summary>
        /// Singleton instance of this class
        /// </summary>
        public static readonly FrU2A16Intermediate Instance = new FrU2A16Intermediate();
    }
}
