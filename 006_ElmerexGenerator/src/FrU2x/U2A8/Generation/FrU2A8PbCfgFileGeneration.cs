/*
 * Reuses the U2x base PbCfg file generation unchanged for the six devices named in its attribute,
 * adding only a constructor and a shared static instance.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.FrCommon.Common.Generation;

namespace Elmerex.Generator.FrU2x.U2A8.Generation
{
    /// <summary>
    /// Only the device names differ from the U2A16 and U2A6 attributes.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Version = "1.0.0",
        Variant = "U2x")]
    public class FrU2A8PbCfgFileGeneration : FrU2xPbCfgFileGeneration
    {
        public FrU2A8PbCfgFileGeneration()
            : base()
        {
        }

        /// <summary>
        /// Singleton instance of this class
        /// </summary>
        public static readonly FrU2A8PbCfgFileGeneration Instance = new FrU2A8PbCfgFileGeneration();
    }
}
