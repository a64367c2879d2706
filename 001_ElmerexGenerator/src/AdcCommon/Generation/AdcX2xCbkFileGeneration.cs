/*
 * Produces the Adc_Cbk.h callback header. Each protected virtual method returns generation items
 * for one header section and is tagged with ItemGenerationAttribute, which names that section and
 * the item's order within it. The items take instance-specific names from BasicConfiguration and
 * the callback function name from IntermediateData.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using System;
using Elmerex.Generator.AdcCommon.Intermediate;
using Elmerex.Generator.AdcCommon.Util;

namespace Elmerex.Generator.AdcCommon.Generation
{
    /// <summary>
    /// Code generation of Adc_Cbk.h cs file
    /// </summary>
    public class AdcX2xCbkFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Resolves the logger and the three data sources from ObjectFactory, then chains to the
        /// explicit constructor, so both constructors share one setup.
        /// </summary>
        protected AdcX2xCbkFileGeneration()
            : this(ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IBasicConfiguration>(),
            ObjectFactory.GetInstance<IRuntimeConfiguration>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Passes the fixed file name and the include output directory from the runtime
        /// configuration to the base header generator.
        /// </summary>
        protected AdcX2xCbkFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base("Adc_Cbk.h", runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)

        {
            Description = Properties.AdcResources.DESCRIPTION_CBK;
        }

        /// <summary>
        /// Generate Input section in Adc_Cbk.h file.
        /// </summary>
        /// <returns>A generation items of GenInputSection's generation.</returns>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.ReservedSection2, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenInputSection()
        {
            // The include line names the configuration header through AppendInstanceToFileName, so
            // it points at this instance's variant of Adc_Cfg.h.
            BaseGenerationItem generationItem = new StringGenerationItem(String.Format(Properties.AdcResources.INCLUDE_SECTION_CBK, BasicConfiguration.AppendInstanceToFileName("Adc_Cfg.h")));

            return generationItem;
        }

        /// <summary>
        /// Generate version macro items in Adc_Cbk.h file.
        /// </summary>
        /// <returns>A generation items of ADC_CBK_VERSION's generation.</returns>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroSection, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenADC_CBK_VERSION()
        {
            // Version macros come from the shared helper, keyed by "VERSION_INFORMATION_CBK".
            return AdcUtil.GenVersionMacro("VERSION_INFORMATION_CBK");
        }

        /// <summary>
        /// Generate Adc_Cbk_Function item in Adc_Cbk.h file.
        /// </summary>
        /// <returns>A generation items of ADC_CBK_FUNCTION's generation.</returns>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.ReservedSection1, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenADC_CBK_FUNCTION()
        {
            BaseGenerationItem generationItem = null;
            string strFunctionName = IntermediateData.GetStringDataByPath("/ADC_CBK_FUNCTION");
            // If no callback name is stored at /ADC_CBK_FUNCTION, or the stored name is empty, the
            // method returns null instead of an item.
            if (!string.IsNullOrEmpty(strFunctionName))
            {
                // The template is filled by position with the function name, then the upper-case
                // instance value, then the lower-case instance value.
                generationItem = new StringGenerationItem(String.Format(Properties.AdcResources.CbkFile, strFunctionName, BasicConfiguration.ToInstanceValue(AppendType.Upper), BasicConfiguration.ToInstanceValue(AppendType.Lower)));
            }

            return generationItem;
        }

    }
}
