/*
 * Reuses the U2x base PbCfg file generation unchanged. It adds only a constructor and a shared
 * static instance, and only its attribute's device list sets it apart.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.FrCommon.Common.Generation;

namespace Elmerex.Generator.FrU2x.U2A16.Generation
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", Version = "1.0.0",
        Variant = "U2x")]
    public class FrU2A16PbCfgFileGeneration : FrU2xPbCfgFileGeneration
    {
        /// <summary>
        /// Public, so instances beyond Instance can be created; it only runs the base constructor.
        /// </summary>
        public FrU2A16PbCfgFileGeneration()
            : base()
        {
        }

        /// <summary>
        /// Singleton instance of this class
        /// </summary>
        public static readonly FrU2A16PbCfgFileGeneration Instance = new FrU2A16PbCfgFileGeneration();
    }
}
