/*
 * Builds the items of the C source that holds the post-build data, all in one section ordered by
 * SectionOrder: includes (-1), version information (0), coding rule (1), the config-set array (2)
 * and the temporary buffer (3). The config-set array is assembled as text in a StringBuilder, one
 * element per set and one line per member. That array and the temporary buffer are each wrapped by
 * a memory-section start define and a stop define, each followed by the MemMap include. Missing
 * data makes a method return an empty array or null, so its part is not written.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.FlsCommon.MapName;
using Elmerex.Generator.FlsCommon.Properties;
using Elmerex.Generator.FlsCommon.Utils;

namespace Elmerex.Generator.FlsCommon.Generation
{
    /// <summary>
    /// Generates the Fls_PBcfg.c source file: version information, the config-set structures and
    /// the temporary read buffer.
    /// </summary>
    public class FlsX2xPbCfgFileGeneration : SourceFileGeneration
    {
        /// <summary>
        /// Default constructor. It uses the implementations provided by the object factory.
        /// </summary>
        protected FlsX2xPbCfgFileGeneration()
            : this(
                "Fls_PBcfg.c",
                "./",
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        { }

        /// <summary>
        /// Custom constructor; the file always goes to the source output directory.
        /// </summary>
        protected FlsX2xPbCfgFileGeneration(string fileName, string outputFolder, ILogger logger, IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(fileName, runtimeConfiguration.SrcOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // The outputFolder argument is ignored; the base always gets the source output
            // directory.
            this.Description = FlsResources.ContainsPostBuildParam;
        }

        /// <summary>
        /// Order -1 puts the include block ahead of the version information at order 0 in the same
        /// section.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_PbCfg_SaveRestoreOrVersionInfo, SectionOrder = -1.0f)]
        protected virtual BaseGenerationItem GenFlsIncludes()
        {
            return new StringGenerationItem(FlsResources.INCLUDE_SECTION_FLS);
        }

        /// <summary>
        /// Writes every child of the version node as a define with no comment.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_PbCfg_SaveRestoreOrVersionInfo, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] GenFlsVersionInfo()
        {
            // The node must exist, because its Childs is read directly. Unlike the header, there
            // is no "_VALUE" split here, so every child of this node is written.
            BaseIntermediateItem item = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_PBCFG");
            return item.Childs.Select(x => FlsX2xUtil.CreateBasicParam(x.Name, string.Empty, string.Empty, x.Value, true)).ToArray();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_PbCfg_SaveRestoreOrVersionInfo, SectionOrder = 1.0f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem GenFlsCodingRule()
        {
            string codingRule = IntermediateData.GetStringDataByPath(X2xOutput.X2xPostBuildTime.CodingRule);
            // An empty or missing coding-rule string gives null instead of an item.
            return string.IsNullOrEmpty(codingRule) ? null : new StringGenerationItem(codingRule);
        }

        /// <summary>
        /// Writes the array of config-set structures, one element per config set, each member in
        /// the order the intermediate data holds it.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_PbCfg_SaveRestoreOrVersionInfo, SectionOrder = 2.0f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenFlsConfigSetStructure()
        {
            List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
            BaseIntermediateItem configSets = IntermediateData.GetItemByPath(X2xOutput.X2xPostBuildTime.Fls_ConfigSetStructure);
            // A missing node and a node with no sets both give an empty array, so neither the
            // memory-section defines nor the array are written.
            if (null == configSets || 0 == configSets.Childs.Count)
            {
                return generationItems.ToArray();
            }
            StringBuilder sb = new StringBuilder();
            // The element count is the number of sets; with two sets, the declaration ends in "[2]
            // =". The array name gets whatever ToInstanceValue returns for AppendType.POST, and
            // the type name from resources is trimmed of surrounding whitespace.
            sb.AppendLine(string.Format("CONST({0}, FLS_CONFIG_DATA) Fls_GstConfiguration{1}[{2}] =", FlsResources.FLS_CONFIGTYPE.Trim(), BasicConfiguration.ToInstanceValue(AppendType.POST), configSets.Childs.Count));
            sb.AppendLine("{");
            // Every element except the last closes with "},", so the initializer has no trailing
            // comma. With three sets, elements 0 and 1 get the comma and element 2 does not.
            for (int i = 0; i < configSets.Childs.Count; i++)
            {
                BaseIntermediateItem configSet = configSets.Childs[i];
                sb.AppendLine(string.Format("  /* Index: {0} */", configSet.Name));
                sb.AppendLine("  {");
                // A member without a value (the IMR mask with interrupts off) is left out.
                List<BaseIntermediateItem> members = configSet.Childs.Where(x => null != x.Value).ToList();
                // Commas are decided from the filtered list. For members A, null and B, the null
                // one is dropped, A gets a comma and B ends the element without one.
                for (int j = 0; j < members.Count; j++)
                {
                    sb.AppendLine(string.Format("    /* {0} */", members[j].Name));
                    sb.AppendLine("    " + members[j].Value + (j < members.Count - 1 ? "," : string.Empty));
                }
                sb.AppendLine(i < configSets.Childs.Count - 1 ? "  }," : "  }");
            }
            sb.Append("};");

            // The order is start define, MemMap include, comment, array, stop define, and MemMap
            // include again. The array must sit between the start and stop defines to be placed in
            // that memory section.
            generationItems.Add(new StringGenerationItem("#define " + X2xOutput.X2xPostBuildTime.FLS_START_SEC_CONFIG_DATA_UNSPECIFIED));
            generationItems.Add(new StringGenerationItem(FlsResources.INCLUDE_MEMMAP));
            generationItems.Add(new CommentGenerationItem(FlsResources.CONFIG_SET_STRUCTURE_PRE_COMMENT));
            // AppendLine already ends lines with Environment.NewLine. The Replace also converts
            // any "\r\n" carried in the values or resource text, so the block uses one line ending
            // throughout.
            generationItems.Add(new StringGenerationItem(sb.ToString().Replace("\r\n", System.Environment.NewLine)));
            generationItems.Add(new StringGenerationItem("#define " + X2xOutput.X2xPostBuildTime.FLS_STOP_SEC_CONFIG_DATA_UNSPECIFIED));
            generationItems.Add(new StringGenerationItem(FlsResources.INCLUDE_MEMMAP));
            return generationItems.ToArray();
        }

        /// <summary>
        /// Writes the temporary buffer, sized in 32-bit words for the largest fast-mode read.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_PbCfg_SaveRestoreOrVersionInfo, SectionOrder = 3.0f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenFlsGaaTempBuffer()
        {
            string size = IntermediateData.GetStringDataByPath(X2xConstants.FlsGaaTempBuffer);
            // A missing or empty size leaves the buffer and its memory-section defines out
            // entirely.
            if (string.IsNullOrEmpty(size))
            {
                return new BaseGenerationItem[0];
            }
            // The size text is inserted into the GAA_TEMP_BUFFER format as it stands; its count of
            // 32-bit words is computed elsewhere and not checked here.
            return new BaseGenerationItem[]
            {
                new StringGenerationItem("#define " + X2xOutput.X2xPostBuildTime.FLS_START_SEC_VAR_NO_INIT_32),
                new StringGenerationItem(FlsResources.INCLUDE_MEMMAP),
                new CommentGenerationItem(FlsResources.GAA_TEMP_BUFFER_PRE_COMMENT),
                new StringGenerationItem(string.Format(FlsResources.GAA_TEMP_BUFFER, size)),
                new StringGenerationItem("#define " + X2xOutput.X2xPostBuildTime.FLS_STOP_SEC_VAR_NO_INIT_32),
                new StringGenerationItem(FlsResources.INCLUDE_MEMMAP)
            };
        }
    }
}
