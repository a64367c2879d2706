/*
 * Reuses the shared U2x configuration-file generator unchanged, attaching ObjectFactory metadata
 * that ties it to AUTOSAR 4.3.1, the U2x variant and a listed device set.
 */
namespace Elmerex.Generator.McuU2x.McuU2A16.Generation
{
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using Elmerex.Generator.McuU2x.Common.Generation;
    /// <summary>
    /// Device is one comma-separated string joined from two literals, and it matches the list on
    /// the sibling generators.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Version = "1.0.0", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, " +
            "R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BFABA, R7F702300BEBBC, R7F702300BEBBB", Variant = "U2x")]
    public class McuU2A16CfgFileGeneration : McuU2xCfgFileGeneration
    {
        public static readonly McuU2A16CfgFileGeneration Instance = new McuU2A16CfgFileGeneration();
    }
}
