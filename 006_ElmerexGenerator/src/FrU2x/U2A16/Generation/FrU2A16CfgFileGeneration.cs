using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.FrCommon.Common.Generation;

namespace Elmerex.Generator.FrU2x.U2A16.Generation
{
    /// <summary>
    /// This class defines the methods to generate the Cfg file content
    /// and writes into the file.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", Version = "1.0.0",
        Variant = "U2x")]
    public class FrU2A16CfgFileGeneration : FrU2xCfgFileGeneration
    {
        /// <summary>
        /// Adds no Cfg file logic. The attribute ties the shared FrU2xCfgFileGeneration output to
        /// all nine U2A16 parts, the AutoSar version and the U2x variant.
        /// </summary>
        public FrU2A16CfgFileGeneration()
            : base()
        {
        }
        /// <summary>
        /// Singleton instance of this class
        /// </summary>
        public static readonly FrU2A16CfgFileGeneration Instance = new FrU2A16CfgFileGeneration();
    }
}
