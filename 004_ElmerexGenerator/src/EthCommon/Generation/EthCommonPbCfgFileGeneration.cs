/*
 * Builds a generated post-build configuration source file for Eth. The file holds fixed include,
 * QAC and version-check text from resources, version entries from the VERSION_INFORMATION_PBCFG
 * node, and the configuration structures. The structure pass walks the intermediate paths listed
 * in StructName. A path also listed in GeneralStruct is emitted once; any other path is emitted
 * once per child that has children, with its memory section names given that child's numeric
 * suffix. The four mapping and name collections start empty, so with no entries the structure
 * section produces nothing.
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
    using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
    using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public class EthCommonPbCfgFileGeneration : SourceFileGeneration
    {
        /// <summary>
        /// Maps each memory section key to the structure names placed in it. The per-instance pass
        /// works on a copy and leaves this mapping unchanged.
        /// </summary>
        protected virtual Dictionary<string, List<string>> MemorySectionMapping { get; set; } = new Dictionary<string, List<string>>();
        /// <summary>
        /// Handed unchanged to the structure generator.
        /// </summary>
        protected virtual Dictionary<string, Dictionary<string, string>> QacMapping { get; set; } = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Intermediate-data paths to emit, processed in this order; each is also compared against
        /// MapName.PostBuild.Eth59GaaConfiguration.
        /// </summary>
        protected virtual List<string> StructName { get; set; } = new List<string>();
        /// <summary>
        /// Names generated once rather than per instance. It decides which pass a StructName path
        /// takes, and it keeps a memory-section name free of the index suffix.
        /// </summary>
        protected virtual List<string> GeneralStruct { get; set; } = new List<string>();

        protected EthCommonPbCfgFileGeneration(string fileName, string outputDirectory, ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(fileName, outputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // The base sets OutputDirectory first, and the source subdirectory is then appended by
            // plain string concatenation. Any separator must therefore already be in one of the
            // two parts.
            OutputDirectory += runtimeConfiguration.SrcOutputDirectory;
        }

        #region MemMap

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Input, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenInputSection()
        {
            return new StringGenerationItem(EthResources.IncludeSection);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.QAC, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenQaCSection()
        {
            return new StringGenerationItem(EthResources.QAC);
        }

        #endregion

        #region GenVersion

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionDescription, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenVersionInfo()
        {
            List<BaseGenerationItem> result = new List<BaseGenerationItem>();

            // This works like the header's version split, but only children whose name contains
            // "PBCFG" are kept for this file.
            var versionInfo = IntermediateData.GetItemByPath(string.Format("/{0}/{1}", "VERSION_INFORMATION_DATA", "VERSION_INFORMATION_PBCFG"));
            var childs = versionInfo.Childs.FindAll(x => x.Name.Contains("PBCFG")).ToList();
            foreach (var child in childs)
            {
                result.Add(GenerationHelper.CreateBasicParam(child.Name, child.Value));
            }

            return result.ToArray();
        }
        #endregion

        /// <summary>
        /// GenVersionCheck()
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VariableDef, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenVersionCheck()
        {
            // The resource format text is filled with the Eth post-build file name after
            // AppendInstanceToFileName adds the instance to it.
            return new StringGenerationItem(string.Format(EthResources.PbCfg_VersionCheck, BasicConfiguration.AppendInstanceToFileName(EthConstant.Eth_PBcfg)));
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GeneralStructure)]
        protected virtual BaseGenerationItem[] GenEthPbFileGlobalData()
        {
            List<BaseGenerationItem> result = new List<BaseGenerationItem>();
            StructGenerationItem structItem = new StructGenerationItem();
            // Structures are declared static CONST by default; only the Eth59GaaConfiguration
            // structure uses plain CONST with the postfix "1".
            string type = "static CONST";
            string typeRem = "CONST";
            string commentPre = string.Empty;
            string postFix = "1";

            // The module name is switched to "ETH" for the structures built here. At the end it is
            // set to the literal "Eth", not to whatever value it held before.
            BasicConfiguration.ModuleName = "ETH";
            structItem.memorySectionMapping = MemorySectionMapping;
            structItem.basicConfig = BasicConfiguration;
            structItem.qacMapping = QacMapping;
            structItem.includeMemMap = EthResources.IncludeEthMemMap;

            // A single StructGenerationItem is reused for every path, and its data is set before
            // each GenStructure call.
            foreach (var structName in StructName)
            {
                var data = IntermediateData.GetItemByPath(structName);
                if(GeneralStruct.Contains(structName))
                {
                    // The comment comes from the resource named after the node plus
                    // "_PRE_COMMENT". ResourceManager.GetString returns null when no such resource
                    // exists.
                    commentPre = EthResources.ResourceManager.GetString(string.Format("{0}_PRE_COMMENT", data.Name));
                    structItem.data = data;
                    if (structName == MapName.PostBuild.Eth59GaaConfiguration)
                        result.AddRange(structItem.GenStructure(data.Name, typeRem, commentPre, postFix));
                    else
                        result.AddRange(structItem.GenStructure(data.Name,type, commentPre));
                }
                else
                {
                    // Only children that have children of their own are treated as instances; leaf
                    // children are skipped.
                    var items = data.Childs.Where(x => x.Childs.Any()).ToList();
                    foreach (var item in items)
                    {
                        // The copy keeps the keys, and every list is replaced below by a new one.
                        // This leaves MemorySectionMapping as configured for the next instance.
                        var memSecMap = new Dictionary<string, List<string>>(MemorySectionMapping);
                        commentPre = EthResources.ResourceManager.GetString(string.Format("{0}_PRE_COMMENT", item.Name));
                        // The instance index is the last character of the child's name, so it
                        // covers 0 to 9. For example, a name ending in "2" gives 2, while a
                        // non-digit ending makes Convert.ToInt32 throw.
                        var index = Convert.ToInt32(item.Name.Substring(item.Name.Length - 1));

                        foreach (var mappingName in MemorySectionMapping.Keys.ToList())
                        {
                            memSecMap[mappingName] = new List<string>();
                            foreach (var name in MemorySectionMapping[mappingName])
                            {
                                if (GeneralStruct.Contains(name))
                                {
                                    memSecMap[mappingName].Add(name);
                                }
                                else
                                {
                                    // Per-instance names get the index appended; for example, a
                                    // name "X" becomes "X2" for index 2. General names stay as
                                    // they are.
                                    memSecMap[mappingName].Add(name + index);
                                }
                            }
                        }


                        structItem.memorySectionMapping = memSecMap;
                        structItem.data = item;
                        // Each instance is generated under its own child name with the default
                        // static CONST type.
                        result.AddRange(structItem.GenStructure(item.Name,type, commentPre));
                    }
                }
            }
            BasicConfiguration.ModuleName = "Eth";
            return result.ToArray();
        }
    }
}
