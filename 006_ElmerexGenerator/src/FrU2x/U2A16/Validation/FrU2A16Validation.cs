using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.FrCommon.Common.Validation;

namespace Elmerex.Generator.FrU2x.U2A16.Validation
{
    /// <summary>
    /// Contains methods to validate the parsed values.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", Version = "1.0.0",
        Variant = "U2x")]
    public class FrU2A16Validation : FrU2xValidation
    {
        /// <summary>
        /// Empty constructor; validation is inherited from FrU2xValidation. The class only maps the
        /// nine U2A16 part numbers in the attribute to the shared U2x validation.
        /// </summary>
        public FrU2A16Validation()
        {
        }

        /// <summary>
        /// Singleton instance of this class
        /// </summary>
        public static readonly FrU2A16Validation Instance = new FrU2A16Validation();
    }
}
