/*
 * Emits the callback header's version defines and its notification prototype lines, all read from
 * the intermediate data tree. Each attributed method returns generation items for one section.
 * Neither method keeps state between calls; both only read IntermediateData and the GptResource
 * strings.
 */
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.GptCommonResource.Properties;
namespace Elmerex.Generator.GptX2x.GptCommon.Generation
{
    /// <summary>
    /// Gpt_Cbk.h file's generation
    /// </summary>
    public class GptX2xCbkFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// The header goes to runtimeConfiguration.IncOutputDirectory, passed to the base
        /// constructor.
        /// </summary>
        public GptX2xCbkFileGeneration(string fileName, string outputDirectory, ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(fileName, runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Details, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenGptVersionInfo()
        {
            List<BaseGenerationItem> listGenerationItems = new List<BaseGenerationItem>();
            // Each child under the CBK version node becomes one define, in child order, named and
            // valued by the child itself.
            var items = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_CBK").Childs;
            foreach (var item in items)
            {
                // The define's description comes from resource key "PRE_" plus the child name; a
                // child named X reads key "PRE_X".
                var description = GptResource.ResourceManager.GetString(string.Format("PRE_{0}", item.Name));
                listGenerationItems.Add(new DefineGenerationItem(description, string.Empty, null,
                                                                      item.Name, item.Value, 0, false, false, AppendType.NONE));
            }

            return listGenerationItems.ToArray();
        }
        
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Prototype, SectionOrder = 6)]
        protected virtual BaseGenerationItem[] GenerateFunctionPrototype()
        {
            List<BaseGenerationItem> listGenerationItems = new List<BaseGenerationItem>();
            var listNotifPrototypes = IntermediateData.GetItemByPath("NotificationPrototypes");
            // With no NotificationPrototypes node the method returns an empty array, so no
            // prototype lines are emitted.
            if (listNotifPrototypes != null)
            {
                foreach (var item in listNotifPrototypes.Childs)
                {
                    //e.g. void Gpt_Timer1_CompareMatchInterrupt(void);
                    listGenerationItems.Add(new StringGenerationItem(item.Name));
                }
            }

            return listGenerationItems.ToArray();
        }
    }
}
