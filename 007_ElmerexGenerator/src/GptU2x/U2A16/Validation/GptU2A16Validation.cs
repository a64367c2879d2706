using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.GptU2x.U2A16.Validation
{
    /// <summary>
    /// Validation class
    /// </summary>
    [ObjectFactoryAttribute(
        Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA",
        Variant = "U2x",
        AutoSarVersion = "4.3.1",
        Version = "1.0.0")]
    public class GptU2A16Validation : GptU2x.Common.Validation.GptCommonValidation
    {
        /// <summary>
        /// Instance field for ObjectFactory
        /// </summary>
        public static new readonly GptU2A16Validation Instance = new GptU2A16Validation();
    }
}
