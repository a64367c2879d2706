/*
 * Configures the callback header generator for the U2x families and inherits all item generation
 * from GptX2xCbkFileGeneration. The file name is GptResource.GPT_CBK_HEADER, the output goes to
 * the runtime configuration's include output directory, and the description comes from resources.
 * The parameterless constructor fetches the logger, basic configuration, runtime configuration and
 * intermediate data from the object factory, so these must be registered before it runs.
 */
using Elmerex.Generator.GptCommonResource.Properties;
using Elmerex.Generator.GptX2x.GptCommon.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.GptU2x.Common.Generation
{
    /// <summary>
    /// Gpt_Cbk.h generation shared by the U2x families.
    /// </summary>
    public class GptCommonCbkFileGeneration : GptX2xCbkFileGeneration
    {
        /// <summary>
        /// Default constructor, use for generatorTool.
        /// </summary>
        protected GptCommonCbkFileGeneration()
            : this(
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Full parameter constructor.
        /// </summary>
        protected GptCommonCbkFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(GptResource.GPT_CBK_HEADER, runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // The description is set here because the base constructor takes only the name, the
            // folder and the four services.
            Description = GptResource.CBK_DESCRIPTION;
        }
    }
}
