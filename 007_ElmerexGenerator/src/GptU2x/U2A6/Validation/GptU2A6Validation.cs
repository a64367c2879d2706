using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.GptU2x.U2A6.Validation
{
    /// <summary>
    /// Validation class
    /// </summary>
    [ObjectFactoryAttribute(
        Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM",
        Variant = "U2x",
        AutoSarVersion = "4.3.1",
        Version = "1.0.0")]
    public class GptU2A6Validation : GptU2x.Common.Validation.GptCommonValidation
    {
        /// <summary>
        /// Instance field for ObjectFactory
        /// </summary>
        public static new readonly GptU2A6Validation Instance = new GptU2A6Validation();
    }
}
