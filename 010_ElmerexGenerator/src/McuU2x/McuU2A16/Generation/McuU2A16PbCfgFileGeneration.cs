/*
 * Reuses the shared U2x post-build configuration generator unchanged, tagged with the same
 * ObjectFactory metadata and device list as its sibling generators.
 */
namespace Elmerex.Generator.McuU2x.McuU2A16.Generation
{
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using Elmerex.Generator.McuU2x.Common.Generation;
    [ObjectFactory(AutoSarVersion = "4.3.1", Version = "1.0.0", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, " +
            "R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BFABA, R7F702300BEBBC, R7F702300BEBBB", Variant = "U2x")]
    public class McuU2A16PbCfgFileGeneration : McuU2xPbCfgFileGeneration
    {
        /// <summary>
        /// Readonly, so the one object built by the static initializer is the one every caller of
        /// Instance shares.
        /// </summary>
        public static readonly McuU2A16PbCfgFileGeneration Instance = new McuU2A16PbCfgFileGeneration();
    }
}
