using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.GptU2x.U2A8.Generation
{
    /// <summary>
    /// This class output [PROJECT]_Gpt_Cbk.c
    /// file that contains interrupt routine.
    /// </summary>
    [ObjectFactoryAttribute(
        Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG",
        Variant = "U2x",
        AutoSarVersion = "4.3.1",
        Version = "1.0.0")]
    public class GptU2A8CbkFileGeneration : GptU2x.Common.Generation.GptCommonCbkFileGeneration
    {
        /// <summary>
        /// Instance field for ObjectFactory
        /// </summary>
        public static new readonly GptU2A8CbkFileGeneration Instance = new GptU2A8CbkFileGeneration();
    }
}
