using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.FrCommon.Common.Validation;

namespace Elmerex.Generator.FrU2x.U2A6.Validation
{
    /// <summary>
    /// Contains methods to validate the parsed values.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Version = "1.0.0",
        Variant = "U2x")]
    public class FrU2A6Validation : FrU2xValidation
    {
        /// <summary>
        /// Empty constructor; validation is inherited from FrU2xValidation. The class only
        /// registers the four U2A6 part numbers with the object factory.
        /// </summary>
        public FrU2A6Validation()
        {
        }

        /// <summary>
        /// Singleton instance of this class
        /// </summary>
        public static readonly FrU2A6Validation Instance = new FrU2A6Validation();
    }
}
