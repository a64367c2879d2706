using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.FrCommon.Common.Generation;

namespace Elmerex.Generator.FrU2x.U2A6.Generation
{
    /// <summary>
    /// This class defines the methods to generate the Cfg file content
    /// and writes into the file.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Version = "1.0.0",
        Variant = "U2x")]
    public class FrU2A6CfgFileGeneration : FrU2xCfgFileGeneration
    {
        /// <summary>
        /// Adds no Cfg file logic. The attribute maps the shared FrU2xCfgFileGeneration output to
        /// the U2A6 parts, AutoSar version and U2x variant.
        /// </summary>
        public FrU2A6CfgFileGeneration()
            : base()
        {
        }
        /// <summary>
        /// Singleton instance of this class
        /// </summary>
        public static readonly FrU2A6CfgFileGeneration Instance = new FrU2A6CfgFileGeneration();
    }
}
