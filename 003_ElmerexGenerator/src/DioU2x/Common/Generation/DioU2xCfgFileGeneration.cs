/*
 * Adds a U2x layer between the shared DioX2xCfgFileGeneration base and the per-device cfg
 * generators. It adds no members and only forwards four dependencies to the base.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.DioCommon.Generation;

namespace Elmerex.Generator.DioU2x.Common.Generation
{
    public class DioU2xCfgFileGeneration : DioX2xCfgFileGeneration
    {
        /// <summary>
        /// Protected, so it is reached only through a derived constructor such as
        /// DioU2A6CfgFileGeneration's. The arguments go to the base in the same order.
        /// </summary>
        protected DioU2xCfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }

    }
}
