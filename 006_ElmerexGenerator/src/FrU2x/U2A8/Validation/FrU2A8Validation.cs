using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.FrCommon.Common.Validation;

namespace Elmerex.Generator.FrU2x.U2A8.Validation
{
    /// <summary>
    /// Contains methods to validate the parsed values.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Version = "1.0.0",
        Variant = "U2x")]
    public class FrU2A8Validation : FrU2xValidation
    {
        /// <summary>
        /// Empty constructor: all validation behaviour comes from FrU2xValidation. This class
        /// exists so the object factory can match the U2A8 device list in the attribute above.
        /// </summary>
        public FrU2A8Validation()
        {
        }

        /// <summary>
        /// Singleton instance of this class
        /// </summary>
        public static readonly FrU2A8Validation Instance = new FrU2A8Validation();
    }
}
