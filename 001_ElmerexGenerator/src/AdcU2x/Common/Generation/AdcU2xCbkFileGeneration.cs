using Elmerex.Generator.AdcCommon.Generation;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.AdcU2x.Common.Generation
{
    /// <summary>
    /// Generation class of Adc callbacks file.
    /// Replacing @VARIANT to source family name.
    /// </summary>
    public class AdcU2xCbkFileGeneration : AdcX2xCbkFileGeneration
    {
        /// <summary>
        /// Default constructor, use for generatorTool.
        /// </summary>
        protected AdcU2xCbkFileGeneration()
            : this(
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Full parameter constructor, use for unit test.
        /// </summary>
        /// <param name="logger">Handle log.</param>
        /// <param name="basicConfiguration">Handle basic configuration.</param>
        /// <param name="runtimeConfiguration">Handle runtime configuration.</param>
        /// <param name="intermediateData">Handle intermediate data.</param>
        protected AdcU2xCbkFileGeneration(
            ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData)
            : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }
    }
}
