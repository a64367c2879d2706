/*
 * Reuses the U2x base PbCfg file generation unchanged for the four devices named in its attribute,
 * adding only a constructor and a shared static instance.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.FrCommon.Common.Generation;

namespace Elmerex.Generator.FrU2x.U2A6.Generation
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Version = "1.0.0",
        Variant = "U2x")]
    public class FrU2A6PbCfgFileGeneration : FrU2xPbCfgFileGeneration
    {
        /// <summary>
        /// Instance is built through this constructor when the type is initialized.
        /// </summary>
        public FrU2A6PbCfgFileGeneration()
            : base()
        {
        }
        /// <summary>
        /// Singleton instance of this class
        /// </summary>
        public static readonly FrU2A6PbCfgFileGeneration Instance = new FrU2A6PbCfgFileGeneration();
    }
}
