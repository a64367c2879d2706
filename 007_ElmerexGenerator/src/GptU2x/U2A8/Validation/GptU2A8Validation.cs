using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.GptU2x.U2A8.Validation
{
    /// <summary>
    /// Validation class
    /// </summary>
    [ObjectFactoryAttribute(
        Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG",
        Variant = "U2x",
        AutoSarVersion = "4.3.1",
        Version = "1.0.0")]
    public class GptU2A8Validation : GptU2x.Common.Validation.GptCommonValidation
    {
        /// <summary>
        /// Instance field for ObjectFactory
        /// </summary>
        public static new readonly GptU2A8Validation Instance = new GptU2A8Validation();
    }
}
