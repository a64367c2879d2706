using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.FrCommon.Common.Generation;

namespace Elmerex.Generator.FrU2x.U2A8.Generation
{
    /// <summary>
    /// This class defines the methods to generate the Cfg file content
    /// and writes into the file.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Version = "1.0.0",
        Variant = "U2x")]
    public class FrU2A8CfgFileGeneration : FrU2xCfgFileGeneration
    {
        /// <summary>
        /// Adds no Cfg file logic of its own. The ObjectFactory attribute ties the shared
        /// FrU2xCfgFileGeneration output to the U2A8 parts, AutoSar version and U2x variant.
        /// </summary>
        public FrU2A8CfgFileGeneration()
            : base()
        {
        }
        /// <summary>
        /// Singleton instance of this class
        /// </summary>
        public static readonly FrU2A8CfgFileGeneration Instance = new FrU2A8CfgFileGeneration();
    }
}
