/*
 * Builds the item list for the post-build source Mcu_PBcfg.c, which is written to the runtime
 * source output directory. Version numbers come from the VERSION_INFORMATION_PBCFG node, while the
 * include lines, version check and pre-structure defines are fixed resource text.
 * GenMcuConfigStructure records each clock setting structure in ItemConfigStructure and in the
 * CONFIG_DATA_UNSPECIFIED memory-section list. It then turns every entry of ItemConfigStructure
 * into a StructGenerationItem that shares the QAC and memory-section mappings. Those three
 * properties start as null, so they must be assigned before that method runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

using Elmerex.Generator.McuCommon.Properties;
using Elmerex.Generator.McuCommon.Utils;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.McuCommon.Generation
{
    /// <summary>
    /// common file generation
    /// </summary>
    public class CommonPbCfgFileGeneration : SourceFileGeneration
    {
        /// <summary>
        /// Resolves the four dependencies from ObjectFactory and passes them to the full
        /// constructor below.
        /// </summary>
        protected CommonPbCfgFileGeneration() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IBasicConfiguration>(), 
                                            ObjectFactory.GetInstance<IRuntimeConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>()) { }

        protected CommonPbCfgFileGeneration(ILogger logger, IBasicConfiguration BasicConfiguration, IRuntimeConfiguration runtimeConfiguration, 
                                                IIntermediateData IntermediateData) :
            base("Mcu_PBcfg.c", runtimeConfiguration.SrcOutputDirectory, logger, BasicConfiguration, runtimeConfiguration, IntermediateData)
        {
            // The file name and source directory are fixed in the base call, and the description
            // comes from the post-build resource string.
            this.Description = CommonResource.DescriptionPostBuild;
        }

        /// <summary>
        /// Generate AUTOSAR release version
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionNumbersSection)]
        protected virtual BaseGenerationItem[] GenAutosarReleaseVersion()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();

            // Reads the PBCFG child of the version data node, the post-build counterpart of the
            // CFG node that the header generator reads.
            BaseIntermediateItem version = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA").GetItemByPath("VERSION_INFORMATION_PBCFG");

            // These names carry the PBCFG_C prefix: three AUTOSAR parts here, and two software
            // parts below.
            List<string> autosarVersionPars = new List<string> { "MCU_PBCFG_C_AR_RELEASE_MAJOR_VERSION", "MCU_PBCFG_C_AR_RELEASE_MINOR_VERSION", 
                                                                    "MCU_PBCFG_C_AR_RELEASE_REVISION_VERSION" };
            List<string> softwareVersionPars = new List<string> { "MCU_PBCFG_C_SW_MAJOR_VERSION", "MCU_PBCFG_C_SW_MINOR_VERSION" };

            // A missing node leaves the list empty, so an empty array is returned.
            if (null != version)
            {
                List<BaseGenerationItem> autosarVersion = McuCommonUtils.GenParamInformation(version, autosarVersionPars, CommonResource.Cmd_Autosar);

                List<BaseGenerationItem> swVersion = McuCommonUtils.GenParamInformation(version, softwareVersionPars, CommonResource.FileVersion);

                items.AddRange(autosarVersion);
                items.Add(new BreakLineGenerationItem(1));
                items.AddRange(swVersion);
            }
            else
            {
                //do nothing
            }

            return items.ToArray();
        }

        /// <summary>
        /// Genereate MCU version check
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.CheckVersionSection)]
        protected virtual BaseGenerationItem GenVersionCheck()
        {
            // Fixed PBcfgVersionCheck text; nothing here reads the configuration.
            return new StringGenerationItem(CommonResource.PBcfgVersionCheck, null);
        }

        /// <summary>
        /// Genereate MCU include section
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.IncludeSection)]
        protected virtual BaseGenerationItem[] GenMcuIncludeSection()
        {
            // Emits eight include lines, IncludeSec0 to IncludeSec7, each with its own one-entry
            // dictionary holding the same key and value.
            return new BaseGenerationItem[]
            {
                 new StringGenerationItem(CommonResource.IncludeSec0, new Dictionary<string, string>{ { "0857", "JV-01" } }),
                 new StringGenerationItem(CommonResource.IncludeSec1, new Dictionary<string, string>{ { "0857", "JV-01" } }),
                 new StringGenerationItem(CommonResource.IncludeSec2, new Dictionary<string, string>{ { "0857", "JV-01" } }),
                 new StringGenerationItem(CommonResource.IncludeSec3, new Dictionary<string, string>{ { "0857", "JV-01" } }),
                 new StringGenerationItem(CommonResource.IncludeSec4, new Dictionary<string, string>{ { "0857", "JV-01" } }),
                 new StringGenerationItem(CommonResource.IncludeSec5, new Dictionary<string, string>{ { "0857", "JV-01" } }),
                 new StringGenerationItem(CommonResource.IncludeSec6, new Dictionary<string, string>{ { "0857", "JV-01" } }),
                 new StringGenerationItem(CommonResource.IncludeSec7, new Dictionary<string, string>{ { "0857", "JV-01" } }),
            };
        }

        /// <summary>
        /// Genereate MCU postbuild structure
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.CfgGlobalDataSection, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenMcuPreStruct()
        {
            // Emits two define items with empty values, each followed by the memory-map include
            // resource.
            return new BaseGenerationItem[]
            {
                 new DefineGenerationItem(string.Empty, string.Empty, null, CommonResource.McuPreStruct1, ""),
                 new StringGenerationItem(CommonResource.IncludeMemMap, null),
                 new DefineGenerationItem(string.Empty, string.Empty, null, CommonResource.McuPreStruct3, ""),
                 new StringGenerationItem(CommonResource.IncludeMemMap, null)
            };
        }

        /// <summary>
        /// Maps a memory section name to symbol names. GenMcuConfigStructure appends to the
        /// CONFIG_DATA_UNSPECIFIED list, so that key must exist before the call, or the indexer
        /// throws KeyNotFoundException.
        /// </summary>
        public virtual Dictionary<string, List<string>> MemorySectionMapping { set; get; } = null;

        /// <summary>
        /// Handed to each StructGenerationItem built in GenMcuConfigStructure; it stays null unless
        /// assigned.
        /// </summary>
        public virtual Dictionary<string, Dictionary<string, string>> QACMapping { set; get; } = null;

        /// <summary>
        /// Maps an intermediate-data path to the array name generated for it. It must be non-null
        /// and must not already hold the paths added in GenMcuConfigStructure, because
        /// Dictionary.Add throws ArgumentException on a duplicate key.
        /// </summary>
        protected virtual Dictionary<string, string> ItemConfigStructure { set; get; } = null;

        /// <summary>
        /// Genereate MCU postbuild structure
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.CfgGlobalDataSection, SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenMcuConfigStructure()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            // Each child becomes one entry. For example, a child named Mcu_GaaClmSetting0 gives
            // the key McuClmSettingStructure/Mcu_GaaClmSetting0 with the child name as value, and
            // that name is also listed under CONFIG_DATA_UNSPECIFIED.
            BaseIntermediateItem tmpClockSettingList = IntermediateData.GetItemByPath("McuClmSettingStructure");
            foreach (BaseIntermediateItem clockSetting in tmpClockSettingList.Childs)
            {
                ItemConfigStructure.Add(string.Format("{0}/{1}", "McuClmSettingStructure", clockSetting.Name), clockSetting.Name);
                MemorySectionMapping["CONFIG_DATA_UNSPECIFIED"].Add(clockSetting.Name);
            }

            // The clock domain settings are registered the same way, under the
            // McuClockDomainSettingStructure path.
            tmpClockSettingList = IntermediateData.GetItemByPath("McuClockDomainSettingStructure");
            foreach (BaseIntermediateItem clockSetting in tmpClockSettingList.Childs)
            {
                ItemConfigStructure.Add(string.Format("{0}/{1}", "McuClockDomainSettingStructure", clockSetting.Name), clockSetting.Name);
                MemorySectionMapping["CONFIG_DATA_UNSPECIFIED"].Add(clockSetting.Name);
            }

            // The overall clock setting array has the fixed name Mcu_GaaClockSetting and is keyed
            // by the node path alone.
            ItemConfigStructure.Add("McuClockSettingStructure", "Mcu_GaaClockSetting");
            MemorySectionMapping["CONFIG_DATA_UNSPECIFIED"].Add("Mcu_GaaClockSetting");
 
            // Emits every entry in ItemConfigStructure, including any placed there before this
            // method ran.
            foreach (KeyValuePair<string, string> configStructure in ItemConfigStructure)
            {
                StructGenerationItem gpioStructureItems = new StructGenerationItem(string.Empty, string.Empty, null, "", "", 0,
                                                                                    false, AppendType.NoSpace);

                // The resource key is PRE_ plus the array name, for example
                // PRE_Mcu_GaaClockSetting; ResourceManager.GetString returns null when no such
                // resource exists.
                string preName = CommonResource.ResourceManager.GetString(string.Format("PRE_{0}", configStructure.Value));
                BaseIntermediateItem structItem = IntermediateData.GetItemByPath(configStructure.Key);

                string type = "CONST";
                // This is a substring test on the array name. Names containing Mcu_GaaClmSetting
                // or Mcu_GaaClockDomainSetting get STATIC CONST, while Mcu_GaaClockSetting
                // contains neither and stays CONST.
                if (configStructure.Value.Contains("Mcu_GaaClmSetting") ||
                    configStructure.Value.Contains("Mcu_GaaClockDomainSetting"))
                {
                    type = "STATIC CONST";
                }

                // The struct is built from the intermediate node at the entry's path, plus the
                // shared configuration, mappings and memory-map include text.
                gpioStructureItems.data = structItem;
                gpioStructureItems.basicConfig = BasicConfiguration;
                gpioStructureItems.qacMapping = QACMapping;
                gpioStructureItems.memorySectionMapping = MemorySectionMapping;
                gpioStructureItems.includeMemMap = CommonResource.INCLUDE_MEMMAP;
                items.AddRange(gpioStructureItems.GenStructure(configStructure.Value, type, preName, "", true));
            }

            return items.ToArray();
        }
    }
}
