/*
 * Reuses the shared U2x register-file generator unchanged, tagged with the same ObjectFactory
 * metadata and device list as the other two generators.
 */
namespace Elmerex.Generator.McuU2x.McuU2A16.Generation
{
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using Elmerex.Generator.McuU2x.Common.Generation;

    [ObjectFactory(AutoSarVersion = "4.3.1", Version = "1.0.0", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, " +
            "R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BFABA, R7F702300BEBBC, R7F702300BEBBB", Variant = "U2x")]
    public class McuU2A16RegFileGeneration : McuU2xRegFileGeneration
    {
        /// <summary>
        /// The static initializer runs before Instance is first read, so callers never see null.
        /// </summary>
        public static readonly McuU2A16RegFileGeneration Instance = new McuU2A16RegFileGeneration();
    }
}
