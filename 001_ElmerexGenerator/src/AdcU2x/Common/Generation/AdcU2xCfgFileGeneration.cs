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
    /// Generation class of Adc configuration file.
    /// Replacing @VARIANT to source family name.
    /// </summary> 
    public class AdcU2xCfgFileGeneration : AdcX2xCfgFileGeneration
    {
        /// <summary>
        /// Default constructor, use for generatorTool.
        /// </summary>
        protected AdcU2xCfgFileGeneration()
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
        protected AdcU2xCfgFileGeneration(
            ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData)
            : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }

        /// <summary>
        /// Get generation item of @VARIANT_ADC_ECMISCFG_REG.
        /// </summary>
        /// <returns>The generation item.</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GeneralConfigurationSection, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_ECMISCFG_REG()
        {
            // Both error-monitoring register parameters share SectionOrder 6 in the general
            // configuration section. The false argument goes to AdcUtil.CreateBasicParam, and its
            // effect is decided there.
            return AdcUtil.CreateBasicParam("ADC_ECMISCFG_REG", false);
        }

        /// <summary>
        /// Get generation item of @VARIANT_ADC_ECMINCFG_REG.
        /// </summary>
        /// <returns>The generation item.</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GeneralConfigurationSection, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_ECMINCFG_REG()
        {
            // This parameter has the same SectionOrder as ADC_ECMISCFG_REG. If the two items need
            // a fixed order in the generated file, give them distinct SectionOrder values instead
            // of relying on how ties are resolved.
            return AdcUtil.CreateBasicParam("ADC_ECMINCFG_REG", false);
        }
    }
}
