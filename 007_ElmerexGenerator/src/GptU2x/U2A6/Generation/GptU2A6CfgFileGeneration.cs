using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.GptU2x.U2A6.Generation
{
    /// <summary>
    /// This class output [PROJECT]_Gpt_Cfg.h
    /// file that contains declaration of post build configurations.
    /// </summary>
    [ObjectFactoryAttribute(
        Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM",
        Variant = "U2x",
        AutoSarVersion = "4.3.1",
        Version = "1.0.0")]
    public class GptU2A6CfgFileGeneration : GptU2x.Common.Generation.GptCommonCfgFileGeneration
    {
        /// <summary>
        /// Instance field for ObjectFactory
        /// </summary>
        public static new readonly GptU2A6CfgFileGeneration Instance = new GptU2A6CfgFileGeneration();
    }
}
