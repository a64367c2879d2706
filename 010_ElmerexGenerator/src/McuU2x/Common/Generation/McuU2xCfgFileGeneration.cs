/*
 * Extends the common Cfg file generation with one extra item: a pre-compile define for the
 * power-good counter value, read from the intermediate data. Both constructors hand a logger and
 * the basic, runtime and intermediate data sources to the base class. The parameterless one
 * resolves those four from the object factory first. The generator method is tagged for the Config
 * section at order 6 and returns null when the intermediate data has no matching entry.
 */
#region Using Directives
using System.Collections.Generic;
using Elmerex.Generator.McuCommon.Generation;
using Elmerex.Generator.McuU2x.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
#endregion Using Directives

namespace Elmerex.Generator.McuU2x.Common.Generation
{
    /// <summary>
    /// McuU2x Cfg File Generation class.
    /// </summary>
    public class McuU2xCfgFileGeneration : CommonCfgFileGeneration
    {
        /// <summary>
        /// Initializes a new instance of the McuU2xCfgFileGeneration class.
        /// </summary>
        protected McuU2xCfgFileGeneration()
            : this(ObjectFactory.GetInstance<ILogger>(),
                  ObjectFactory.GetInstance<IBasicConfiguration>(),
                  ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                  ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the McuU2xCfgFileGeneration class.
        /// </summary>
        protected McuU2xCfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration
                                , IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }

        /// <summary>
        /// Generation an item
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Config, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenMcuPowerGoodCount()
        {
            // The interpolation only puts a slash before the literal name, so the lookup path is
            // "/MCU_POWER_GOOD_COUNTER_VALUE".
            var item = IntermediateData.GetItemByPath($"/{"MCU_POWER_GOOD_COUNTER_VALUE"}");
            // A configuration without this parameter makes the lookup return null, which is
            // checked before Name or Value are read.
            if (item == null)
            {
                // Null is returned in place of an item, so nothing is built for this parameter.
                return null;
            }

            // The macro name and value come from the found item's Name and Value, not from the
            // lookup string, so the emitted name is whatever the intermediate data stores. The
            // description text is fixed as "Pre-compile option for MCU_POWER_GOOD_COUNTER_VALUE",
            // with an empty window and no custom attributes.
            return new DefineGenerationItem(
                $"Pre-compile option for {"MCU_POWER_GOOD_COUNTER_VALUE"}",
                window: string.Empty,
                customAttribute: (Dictionary<string, string>)null,
                macroName: item.Name,
                macroValue: item.Value
            );
        }
    }
}
