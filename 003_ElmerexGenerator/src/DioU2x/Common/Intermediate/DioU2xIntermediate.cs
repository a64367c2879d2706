/*
 * Adds a U2x layer over DioX2xIntermediate with no members of its own. It only forwards the
 * logger, repository, intermediate data and basic configuration to the base.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;

using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.DioCommon.Intermediate;

namespace Elmerex.Generator.DioU2x.Common.Intermediate
{
    public class DioU2xIntermediate : DioX2xIntermediate
    {
        /// <summary>
        /// The argument order here is logger, repository, intermediate data, basic configuration,
        /// which differs from the generation classes. Derived constructors must pass them in this
        /// order.
        /// </summary>
        protected DioU2xIntermediate(ILogger logger, IRepository repo, IIntermediateData intermediateData, IBasicConfiguration basicConfig)
            : base(logger, repo, intermediateData, basicConfig)
        {
        }
      
    }
}
