/*
 * Overrides the base PbCfg generators so each emits one CONST array or struct for the PortU2x port
 * configuration, built from a node read out of IntermediateData by resource path. Five of the six
 * methods fill a StructGenerationItem with that node, BasicConfiguration, CommonData.QacMapping,
 * the PortU2x memory section table and the memory map include, then let GenStructure produce the
 * items. GenGblDNFConfig instead assembles a table-layout struct by hand from GenStruct items for
 * child nodes that have children and GenValue items for leaves. Every method is tagged for the
 * PbCfg section with SectionOrder 0 and returns its items as an array.
 */
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen;
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.PortCommon;
using Elmerex.Generator.PortCommon.Generation;
using Elmerex.Generator.PortCommon.Properties;

namespace Elmerex.Generator.PortU2x.Common.Generation
{
    public class PortU2xPbCfgFileGeneration : CommonPbCfgFileGeneration
    {
		/// <summary>
		/// Pin configuration array: the data comes from the Port_Pin_Config node, but the array is
		/// emitted as Port_GaaPinConfig, the name MemorySectionMapping lists under
		/// CONFIG_DATA_UNSPECIFIED.
		/// </summary>
		[NewLineAttribute(1)]
		[ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.PbCfg, SectionOrder = 0)]
		protected override BaseGenerationItem[] GenGaaPinConfig()
		{
			List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
			string comment = PortResources.PRE_Port_GaaPinConfig;
			string declaration = "CONST";
			BaseIntermediateItem rootItem = IntermediateData.GetItemByPath(PortResources.Port_Pin_Config);
            StructGenerationItem structGeneItem = new StructGenerationItem()
            {
                data = rootItem,
                basicConfig = BasicConfiguration,
                qacMapping = CommonData.QacMapping,
                memorySectionMapping = PortU2xCommonData.MemorySectionMapping,
                includeMemMap = PortResources.MEMORY_MAP,
            };
			// GenStructure receives the array name, the CONST qualifier and the PRE_ comment; its
			// items are appended in the order it returns them.
			generationItems.AddRange(structGeneItem.GenStructure(PortResources.Port_GaaPinConfig, declaration, comment));
			return generationItems.ToArray();
		}

		/// <summary>
		/// DNF configuration; unlike the other generators here this one carries no NewLineAttribute
		/// and passes no MemorySectionMapping, QacMapping or BasicConfiguration to its
		/// StructGenerationItem.
		/// </summary>
		[ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.PbCfg, SectionOrder = 0)]
        protected override BaseGenerationItem[] GenGblDNFConfig()
		{
			List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
			string declaration = "CONST";
			string comment = PortResources.PRE_Port_GstDNFConfig;
			BaseIntermediateItem rootItem = IntermediateData.GetItemByPath(PortResources.Port_DNF_Init);
			// Builds the initialiser text from two resources: with Port_DNF_Init as X and
			// PORT_CONFIG_DATA as Y the result is "CONST(X, Y)".
			string dataInitValue = string.Format("{0}({1}, ", declaration, PortResources.Port_DNF_Init)
									+ string.Format("{0})", PortResources.PORT_CONFIG_DATA);
			string dataName = string.Format("{0}", PortResources.Port_GblDNFConfig);
            // Passed unchanged to the StructGenerationItem constructor as its precondition
            // mapping; both keys map to the same value.
            Dictionary<string, string> preconditionMapping = new Dictionary<string, string>()
            {
                {"1504", "JV-01"},
                {"3408", "JV-01"}
            };
            // Counts only child nodes that have children, so nested structs get consecutive
            // indexes: for children leaf, group, leaf, group, GenStruct is called with 0 and then
            // 1.
            int index = 0;
            StructGenerationItem structGeneItem = 
                new StructGenerationItem("", "", preconditionMapping, dataName, dataInitValue, 0, isSTRUCTWithLEVEL4 : false, layout : AppendType.TABLE);
            // The comment item is added before the struct, so it comes out above it.
            generationItems.Add(new CommentGenerationItem(comment));
            foreach (BaseIntermediateItem ele in rootItem.Childs)
            {
                // A node with children becomes a nested struct and a leaf becomes a single value,
                // both kept in the order of rootItem.Childs.
                if (ele.Childs.Count > 0)
                {
                    structGeneItem.AddChild(GenStruct(ele, index));
                    index++;
                }
                else
                {
                    structGeneItem.AddChild(GenValue(ele));
                }
            }
            generationItems.Add(structGeneItem);
			return generationItems.ToArray();
		}

		[NewLineAttribute(1)]
		[ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.PbCfg, SectionOrder = 0)]
		protected override BaseGenerationItem[] GenGaaPortConfig()
		{
			List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
			string comment = PortResources.PRE_Port_GaaPortConfig;
			string declaration = "CONST";
            // The port arrays sit under the register init node; joining Port_Reg_Init and
            // Port_GaaPortConfig with a slash, as "A/B", gives the path handed to GetItemByPath.
            string path = string.Format("{0}/{1}", PortResources.Port_Reg_Init, PortResources.Port_GaaPortConfig);
            BaseIntermediateItem rootItem = IntermediateData.GetItemByPath(path);
            StructGenerationItem structGeneItem = new StructGenerationItem()
            {
                data = rootItem,
                basicConfig = BasicConfiguration,
                qacMapping = CommonData.QacMapping,
                memorySectionMapping = PortU2xCommonData.MemorySectionMapping,
                includeMemMap = PortResources.MEMORY_MAP,
            };
            generationItems.AddRange(structGeneItem.GenStructure(PortResources.Port_GaaPortConfig, declaration, comment));
			return generationItems.ToArray();
		}

		[NewLineAttribute(1)]
		[ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.PbCfg, SectionOrder = 0)]
		protected override BaseGenerationItem[] GenGaaJPortConfig()
		{
			List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
			string comment = PortResources.PRE_Port_GaaJPortConfig;
			string declaration = "CONST";
            // Same path rule as the port array, with the JPort array name as the second part.
            string path = string.Format("{0}/{1}", PortResources.Port_Reg_Init, PortResources.Port_GaaJPortConfig);
            BaseIntermediateItem rootItem = IntermediateData.GetItemByPath(path);
            StructGenerationItem structGeneItem = new StructGenerationItem()
            {
                data = rootItem,
                basicConfig = BasicConfiguration,
                qacMapping = CommonData.QacMapping,
                memorySectionMapping = PortU2xCommonData.MemorySectionMapping,
                includeMemMap = PortResources.MEMORY_MAP,
            };
			generationItems.AddRange(structGeneItem.GenStructure(PortResources.Port_GaaJPortConfig, declaration, comment));
			return generationItems.ToArray();
		}

		[NewLineAttribute(1)]
		[ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.PbCfg, SectionOrder = 0)]
		protected override BaseGenerationItem[] GenGaaAPortConfig()
		{
			List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
			string comment = PortResources.PRE_Port_GaaAPortConfig;
			string declaration = "CONST";
            // Same path rule again, with the APort array name.
            string path = string.Format("{0}/{1}", PortResources.Port_Reg_Init, PortResources.Port_GaaAPortConfig);
            BaseIntermediateItem rootItem = IntermediateData.GetItemByPath(path);
            StructGenerationItem structGeneItem = new StructGenerationItem()
            {
                data = rootItem,
                basicConfig = BasicConfiguration,
                qacMapping = CommonData.QacMapping,
                memorySectionMapping = PortU2xCommonData.MemorySectionMapping,
                includeMemMap = PortResources.MEMORY_MAP,
            };
			generationItems.AddRange(structGeneItem.GenStructure(PortResources.Port_GaaAPortConfig, declaration, comment));
			return generationItems.ToArray();
		}

		// GlobalData
		[NewLineAttribute(1)]
		[ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.PbCfg, SectionOrder = 0)]
		protected override BaseGenerationItem[] GenGLOBAL_DATA()
		{
			List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
			string comment = PortResources.PRE_Port_GaaConfiguration;
			string declaration = "CONST";
            // The global configuration struct reads the Port_ConfigType node but is emitted as
            // Port_GaaConfiguration, which MemorySectionMapping places under
            // DBTOC_DATA_UNSPECIFIED rather than the config data key.
            BaseIntermediateItem rootItem = IntermediateData.GetItemByPath(PortResources.Port_ConfigType);
            StructGenerationItem structGeneItem = new StructGenerationItem()
            {
                data = rootItem,
                basicConfig = BasicConfiguration,
                qacMapping = CommonData.QacMapping,
                memorySectionMapping = PortU2xCommonData.MemorySectionMapping,
                includeMemMap = PortResources.MEMORY_MAP,
            };
			generationItems.AddRange(structGeneItem.GenStructure(PortResources.Port_GaaConfiguration, declaration, comment));
			return generationItems.ToArray();
		}
    }
}
