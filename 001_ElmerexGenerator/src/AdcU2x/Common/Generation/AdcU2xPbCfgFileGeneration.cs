using System.Collections.Generic;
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
    /// Generation class of Adc post-build file.
    /// Replacing @VARIANT to source family name.
    /// </summary>
    public class AdcU2xPbCfgFileGeneration : AdcX2xPbCfgFileGeneration
    {
        /// <summary>
        /// List memory section mapping.
        /// </summary>
        protected override List<string[]> MemorySectionMapping { get; } = new List<string[]>
        {
            new[] { "Adc_GaaPicTriggSelectReg", "STATIC CONST", "CONFIG_DATA_PTR" },
            new[] { "Adc_GaaPicTriggControlRegs", "STATIC CONST", "CONFIG_DATA_PTR" },
            new[] { "Adc{0}_GaaLimitCheckRange", "CONST", "CONFIG_DATA_32" },
            new[] { "Adc{0}_GaaChannelToGroup", "CONST", "CONFIG_DATA_32" },
            new[] { "Adc_GaaTriggConfig", "STATIC CONST", "CONFIG_DATA_UNSPECIFIED" },
            new[] { "Adc_GaaPicTriggControlValue", "STATIC CONST", "CONFIG_DATA_UNSPECIFIED" },
            new[] { "Adc_GaaPicTriggSelectValue", "STATIC CONST", "CONFIG_DATA_UNSPECIFIED" },
            new[] { "Adc_GaaHwTriggConfig", "STATIC CONST", "CONFIG_DATA_UNSPECIFIED" },
            new[] { "Adc{0}_GaaHWUnitConfig", "CONST", "CONFIG_DATA_UNSPECIFIED" },
            new[] { "Adc{0}_GaaSgUnitConfig", "CONST", "CONFIG_DATA_UNSPECIFIED" },
            new[] { "Adc{0}_GaaGroupConfig", "CONST", "CONFIG_DATA_UNSPECIFIED" },
            new[] { "Adc{0}_GaaDmaUnitConfig", "CONST", "CONFIG_DATA_UNSPECIFIED" },
            new[] { "Adc{0}_GaaWaitTimeConfig", "CONST", "CONFIG_DATA_16" },
            new[] { "Adc{0}_GaaHwUnitIndex", "CONST", "CONFIG_DATA_8" },
            new[] { "Adc{0}_GaaSgUnitIndex", "CONST", "CONFIG_DATA_8" },
            new[] { "Adc{0}_GaaHwUnit", "CONST", "CONFIG_DATA_8" },
            new[] { "Adc{0}_GaaSGUnit", "CONST", "CONFIG_DATA_8" },
            new[] { "Adc{0}_GaaConfiguration", "CONST", "DBTOC_DATA_UNSPECIFIED" }
        };

        /// <summary>
        /// Default constructor, use for generatorTool.
        /// </summary>
        protected AdcU2xPbCfgFileGeneration()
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
        protected AdcU2xPbCfgFileGeneration(
            ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData)
            : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }
    }
}
