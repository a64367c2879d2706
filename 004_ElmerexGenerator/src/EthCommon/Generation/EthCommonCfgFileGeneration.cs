/*
 * Builds the items of a generated configuration header for the Eth common module. Each item comes
 * from a method whose ItemGeneration attribute ties it to a header section and to an order within
 * that section. Version entries come from the VERSION_INFORMATION_CFG node of the intermediate
 * data, split by name between the version description and the published information sections. Each
 * pre-compile section turns one named intermediate node into items through
 * GenerationHelper.CreateItems. Every method is virtual, so a derived generator can replace any
 * single section.
 */
namespace Elmerex.Generator.EthCommon.Generation
{
    using MapName;
    using Properties;
    using Elmerex.Generator.EthCommon.Utils;
    using Elmerex.Generator.MCALConfGen.Business.Generation;
    using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
    using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
    using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
    using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
    using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class EthCommonCfgFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Protected, so only a derived generator can create it. The base receives the runtime
        /// configuration's include output directory, so the header is written there.
        /// </summary>
        protected EthCommonCfgFileGeneration(string fileName, string outputDirectory, ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(fileName, runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }

        #region GenVersion
        /// <summary>
        /// SectionOrder 1 places this after GenAutosarVersion, which has order 0 in the same
        /// version description section.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionDescription, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenVersionInfo()
        {
            List<BaseGenerationItem> result = new List<BaseGenerationItem>();

            // The path is absolute, "/VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG". The node
            // must exist, because a null result would throw when its children are read.
            var versionInfo = IntermediateData.GetItemByPath(string.Format("/{0}/{1}", "VERSION_INFORMATION_DATA", "VERSION_INFORMATION_CFG"));
            // Only children whose name contains "CFG" belong here; GenCommonPulishedInfo takes the
            // rest of the same node. Each child therefore lands in exactly one of the two
            // sections, and no match gives an empty array.
            var childs = versionInfo.Childs.FindAll(x => x.Name.Contains("CFG")).ToList();
            foreach (var child in childs)
            {
                // Each child becomes one basic parameter that pairs its name with its value, kept
                // in the node's child order.
                result.Add(GenerationHelper.CreateBasicParam(child.Name, child.Value));
            }

            return result.ToArray();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.CommonPublishedInfo, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenCommonPulishedInfo()
        {
            List<BaseGenerationItem> result = new List<BaseGenerationItem>();
            var versionInfo = IntermediateData.GetItemByPath(string.Format("/{0}/{1}", "VERSION_INFORMATION_DATA", "VERSION_INFORMATION_CFG"));
            // This is the exact complement of the filter in GenVersionInfo, applied to the same
            // node, so the two sections never repeat an entry.
            var childs = versionInfo.Childs.FindAll(x => !x.Name.Contains("CFG")).ToList();
            foreach (var child in childs)
            {
                result.Add(GenerationHelper.CreateBasicParam(child.Name, child.Value));
            }
            return result.ToArray();
        }
        #endregion

        #region GenPreCompileDef
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PreCompileDefinition, SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenApiEnableDisable()
        {
            // Each pre-compile method passes one node name to CreateItems with true. These nodes
            // are looked up by bare name, without the leading slash used for the version data.
            var item = IntermediateData.GetItemByPath("API_STATE");
            return GenerationHelper.CreateItems(item, true);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PreCompileDefinition, SectionOrder = 3)]
        protected virtual BaseGenerationItem[] GenFunctionEnableDisable()
        {
            var item = IntermediateData.GetItemByPath("FUNCTION_STATE");
            return GenerationHelper.CreateItems(item, true);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PreCompileDefinition, SectionOrder = 4)]
        protected virtual BaseGenerationItem[] GenIdResourceConfig()
        {
            var item = IntermediateData.GetItemByPath("ID_RESOURCE_CONFIG");
            return GenerationHelper.CreateItems(item, true);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PreCompileDefinition, SectionOrder = 5)]
        protected virtual BaseGenerationItem[] GenConfigAddress()
        {
            var item = IntermediateData.GetItemByPath("ID_ADDRESS_CONFIG");
            return GenerationHelper.CreateItems(item, true);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PreCompileDefinition, SectionOrder = 5)]
        protected virtual BaseGenerationItem[] GenDemEvent()
        {
            var item = IntermediateData.GetItemByPath("DEM_EVENT");
            return GenerationHelper.CreateItems(item, true);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PreCompileDefinition, SectionOrder = 6)]
        protected virtual BaseGenerationItem[] GenChannelHandle()
        {
            var item = IntermediateData.GetItemByPath("CHANNEL_HANDLE");
            return GenerationHelper.CreateItems(item, true);
        }

        #endregion

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionDescription, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenAutosarVersion()
        {
            // The key is the upper-cased module name plus "_AR_VERSION"; with ModuleName "Eth" the
            // lookup is "ETH_AR_VERSION".
            var item = IntermediateData.GetItemByPath(string.Format("{0}_{1}", BasicConfiguration.ModuleName.ToUpper(), "AR_VERSION"));
            // A missing node yields null instead of an item. Otherwise one normal define is
            // emitted, whose name and value are the node's own and whose remaining constructor
            // arguments are empty, null, zero or false.
            return item == null ? null : new DefineGenerationItem(string.Empty, string.Empty, null, item.Name, item.Value, 0, false, false, AppendType.NormalDefine);
        }
    }
}
