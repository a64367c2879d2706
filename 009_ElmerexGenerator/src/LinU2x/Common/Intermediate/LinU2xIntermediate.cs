/*
 * Passes a logger, repository, intermediate-data store and basic configuration to
 * CommonIntermediate and adds nothing else, so the U2x intermediate step behaves exactly like the
 * common one.
 */
using Elmerex.Generator.LinCommon.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.LinU2x.Common.Intermediate
{
    public class LinU2xIntermediate : Elmerex.Generator.LinCommon.Intermediate.CommonIntermediate
    {
        /// <summary>
        /// The order here (logger, repo, interdata, basicConfig) differs from the generation
        /// classes, and subclasses must supply arguments in this order.
        /// </summary>
        protected LinU2xIntermediate(Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger logger, Elmerex.Generator.MCALConfGen.Data.CDFData.IRepository repo, Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData interdata, Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration basicConfig) : base(logger, repo, interdata, basicConfig)
        {
        }
    }
}
