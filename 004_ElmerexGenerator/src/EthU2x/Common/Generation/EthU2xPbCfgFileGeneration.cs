/*
 * Builds the generation items for an ETH post-build configuration source file: a fixed text block,
 * arrays wrapped in memory-section defines, and structures grouped by memory section. All values
 * come from the intermediate data, looked up by struct or section/item path. Three tables drive
 * this: VariableName lists arrays per section, StructItems lists structures per section with their
 * qualifier and optional precompile condition, and StructMemClass gives each section its class
 * string. QacMapping goes with every generated item so names can be matched to code/tag pairs.
 * ItemGeneration attributes put the text in QacComment and both data methods in GlobalData, with
 * SectionOrder 0 and 1.
 */
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.EthU2x.Properties;
using Elmerex.Generator.EthCommon;
using MapName = Elmerex.Generator.EthCommon.MapName;
using Elmerex.Generator.EthCommon.Properties;
using Elmerex.Generator.EthCommon.Utils;
using System;
using Elmerex.Generator.EthCommon.Generation;

namespace Elmerex.Generator.EthU2x.Common.Generation
{
    public class EthU2xPbCfgFileGeneration : EthCommonPbCfgFileGeneration
    {
        /// <summary>
        /// Keys are either struct or variable names, indexed element names such as
        /// "&lt;name&gt;[0]", or a section key plus "StartSec"/"StopSec". Each value maps one code
        /// string to one tag string; combined entries keep both sides as comma-separated lists in
        /// matching order, e.g. "1531, 1533" with "JV-01, JV-01".
        /// </summary>
        protected override Dictionary<string, Dictionary<string, string>> QacMapping { get; set; } =
            new Dictionary<string, Dictionary<string, string>>()
            {
                { "pHwUnitConfig", new Dictionary<string, string>() { { "0315", "JV-01" } } },
                { MapName.PostBuild.EthGaaMemPoolBuffer0, new Dictionary<string, string>() { { "0612", "JV-01" } } },
                { "VAR_PORT_BUFFER_0StopSec", new Dictionary<string, string>() { { "5087", "JV-01" } } },
                { "VAR_PORT_BUFFER_1StartSec", new Dictionary<string, string>() { { "5087", "JV-01" } } },
                { MapName.PostBuild.EthGaaMemPoolBuffer1, new Dictionary<string, string>() { { "0612", "JV-01" } } },
                { "VAR_PORT_BUFFER_1StopSec", new Dictionary<string, string>() { { "5087", "JV-01" } } },
                { "CONFIG_DATA_UNSPECIFIEDStartSec", new Dictionary<string, string>() { { "5087", "JV-01" } } },
                { MapName.PostBuild.EthGaaRamSize, new Dictionary<string, string>() { { "1533", "JV-01" } } },
                { "CONFIG_DATA_UNSPECIFIEDStopSec", new Dictionary<string, string>() { { "5087", "JV-01" } } },
                { "DBTOC_DATA_UNSPECIFIEDStartSec", new Dictionary<string, string>() { { "5087", "JV-01" } } },
                { "DBTOC_DATA_UNSPECIFIEDStopSec", new Dictionary<string, string>() { { "5087", "JV-01" } } },
                { "VAR_INIT_PTRStartSec", new Dictionary<string, string>(){{"5087", "JV-01"}}},
                { MapName.PostBuild.EthGaaMemPoolBufferTable, new Dictionary<string, string>(){{"1533, 3432", "JV-01, JV-01"}}},
                { "VAR_INIT_PTRStopSec", new Dictionary<string, string>(){{"5087", "JV-01"}}},
                { "VAR_INIT_16StartSec", new Dictionary<string, string>(){{"5087", "JV-01"}}},
                { MapName.PostBuild.EthGaaDemEventAccess, new Dictionary<string, string>(){{"1531", "JV-01"}}},
                { MapName.PostBuild.EthGaaDemEventSinglecollision, new Dictionary<string, string>(){{"1533", "JV-01"}}},
                { MapName.PostBuild.EthGaaDemEventMultiplecollision, new Dictionary<string, string>(){{"1533", "JV-01"}}},
                { MapName.PostBuild.EthGaaDemEventLatecollision, new Dictionary<string, string>(){{"1533", "JV-01"}}},
                { MapName.PostBuild.EthGaaDemEventTimerincFailed, new Dictionary<string, string>(){{"1533", "JV-01"}}},
                { MapName.PostBuild.EthGaaDemEventTimeroffsetFailed, new Dictionary<string, string>(){{"1533", "JV-01"}}},
                { MapName.PostBuild.EthGaaDemEventIntInconsistent, new Dictionary<string, string>(){{"1531", "JV-01"}}},
                { MapName.PostBuild.EthGaaDemEventRegisterCorruption, new Dictionary<string, string>(){{"1531", "JV-01"}}},
                { MapName.PostBuild.EthGaaDemEventDmaError, new Dictionary<string, string>(){{"1531, 1533", "JV-01, JV-01"}}},
                { "VAR_INIT_16StopSec", new Dictionary<string, string>(){{"5087", "JV-01"}}},
                { "CONST_32StartSec", new Dictionary<string, string>(){{"5087", "JV-01"}}},
                { MapName.PostBuild.EthGaaETNBRegs + "[0]", new Dictionary<string, string>(){{"0306", "JV-01"}}},
                { MapName.PostBuild.EthGaaETNBRegs + "[1]", new Dictionary<string, string>(){{"0306", "JV-01"}}},
                { MapName.PostBuild.EthGaaETNBEICRegs, new Dictionary<string, string>(){{"1533", "JV-01"}}},
                { MapName.PostBuild.EthGaaETNBEICRegs + "[0]", new Dictionary<string, string>(){{"0306", "JV-01"}}},
                { MapName.PostBuild.EthGaaETNBEICRegs + "[1]", new Dictionary<string, string>(){{"0306", "JV-01"}}},
                { "CONST_32StopSec", new Dictionary<string, string>(){{"5087", "JV-01"}}},
            };

        /// <summary>
        /// Section key mapped to the item names read from the intermediate data at the path
        /// "&lt;section&gt;/&lt;item&gt;"; each section becomes one ETH_START_SEC_/ETH_STOP_SEC_
        /// pair around its arrays.
        /// </summary>
        protected virtual Dictionary<string, List<string>> VariableName { get; set; } = new Dictionary<string, List<string>>
        {
            { "VAR_PORT_BUFFER_0", new List<string> { MapName.PostBuild.EthGaaMemPoolBuffer0 } },
            { "VAR_PORT_BUFFER_1", new List<string> { MapName.PostBuild.EthGaaMemPoolBuffer1 } }
        };

        /// <summary>
        /// IsGeneral true means the struct is emitted once from its own node. False means one
        /// struct is emitted per child node that has children, with the child's trailing digit
        /// added to the name. Every key here must also exist in StructMemClass, which is indexed
        /// without a check.
        /// </summary>
        public virtual Dictionary<string, List<InitializedGlobalVariable>> StructItems { get; set; } =
            new Dictionary<string, List<InitializedGlobalVariable>>()
            {
                { "CONFIG_DATA_UNSPECIFIED", new List<InitializedGlobalVariable>()
                    {
                        // (name of struct, is general struct, qualifier, precompile directive)
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaEthConfig, true, "static CONST"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaTxQueueConfig, false, "static CONST"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaRxQueueConfig, false, "static CONST"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaCtrlPriorityTable, false, "static CONST"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaHwUnitConfig, true, "static CONST"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaCtrlConfig, true, "static CONST"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaRamSize, true, "CONST"),
                    }
                },
                { "DBTOC_DATA_UNSPECIFIED", new List<InitializedGlobalVariable>()
                    {
                        new InitializedGlobalVariable(MapName.PostBuild.Eth59GaaConfiguration, true, "CONST")
                    }
                },
                { "VAR_INIT_PTR" , new List<InitializedGlobalVariable>()
                    {
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaMemPoolBufferTable, true, "P2VAR")
                    }
                 },
                { "VAR_INIT_16",  new List<InitializedGlobalVariable>()
                    {
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventAccess, true, "VAR"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventRxFramesLost, true, "VAR"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventCRC, true, "VAR"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventUnderSizeFrame, true, "VAR"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventOverSizeFrame, true, "VAR"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventAlignment, true, "VAR"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventSinglecollision, true, "VAR"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventMultiplecollision, true, "VAR"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventLatecollision, true, "VAR"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventTimerincFailed, true, "VAR", 
                            "#if (ETH_GLOBAL_TIME_SUPPORT == STD_ON)"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventTimeroffsetFailed, true, "VAR",
                            "#if (ETH_GLOBAL_TIME_SUPPORT == STD_ON)"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventIntInconsistent, true, "VAR"
                            , "#if (ETH_INTERRUPT_CONSISTENCY_CHECK == STD_ON)"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventRegisterCorruption, true, "VAR"
                            , "#if ((ETH_REGISTER_CHECK_INITTIME == STD_ON) || (ETH_REGISTER_CHECK_RUNTIME == STD_ON))"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaDemEventDmaError, true, "VAR")
                    }
                 },
                { "CONST_32" , new List<InitializedGlobalVariable>()
                    {
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaETNBRegs, true, "CONSTP2VAR"),
                        new InitializedGlobalVariable(MapName.PostBuild.EthGaaETNBEICRegs, true, "CONSTP2VAR")
                    }
                },
            };

        /// <summary>
        /// Indexed by StructItems key while generating structures; the value is assigned as the
        /// struct class for every struct in that section.
        /// </summary>
        public virtual Dictionary<string, string> StructMemClass { get; set; } = new Dictionary<string, string>()
        {
            { "CONFIG_DATA_UNSPECIFIED", "CONFIG_DATA" },
            { "DBTOC_DATA_UNSPECIFIED", "CONFIG_DATA" },
            { "VAR_INIT_PTR", "VAR_INIT_PTR" },
            { "VAR_INIT_16", "VAR_INIT" },
            { "VAR_INIT_32", "VAR_INIT" },
            { "CONST_32", "CONST, REGSPACE" }
        };

        /// <summary>
        /// The output path is extended once at construction, so every file this generator writes
        /// lands under the source subfolder.
        /// </summary>
        protected EthU2xPbCfgFileGeneration(string fileName, string outputDirectory, ILogger logger,
            IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData) : base(fileName, outputDirectory, logger, basicConfiguration,
            runtimeConfiguration, intermediateData)
        {
            // Plain string concatenation, so no path separator is inserted between the two parts.
            OutputDirectory += runtimeConfiguration.SrcOutputDirectory;
        }

        /// <summary>
        /// SectionOrder 1 within the QacComment section; the text block comes verbatim from the
        /// project resources.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.QacComment, SectionOrder = 1)]
        protected override BaseGenerationItem GenQaCSection()
        {
            return new StringGenerationItem(Resources.CodingRule_PBcfg_U2x, null);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GlobalData, SectionOrder = 1)]
        protected override BaseGenerationItem[] GenEthPbFileGlobalData()
        {
            // One StructGenerationItem is reused for every struct; its fields are overwritten
            // before each GenStructure call, so the order of assignments below matters.
            var retList = new List<BaseGenerationItem>();
            var listStructGenerationItem = new StructGenerationItem(string.Empty, string.Empty, null, "", "", 0, false, 
                AppendType.DoNot);
            // Section key to the list of struct names, without index suffixes; the per-index
            // branch derives suffixed copies from this.
            var memSectionMapping = StructItems.ToDictionary(x => x.Key,
                x => x.Value.Select(y => y.StructName).ToList());
            var preCompileStr = string.Empty;
            // Upper-case module name while structures are generated, set back to "Eth" after the
            // loop ends.
            BasicConfiguration.ModuleName = "ETH";
            listStructGenerationItem.memorySectionMapping = memSectionMapping;
            listStructGenerationItem.basicConfig = BasicConfiguration;
            listStructGenerationItem.qacMapping = QacMapping;
            listStructGenerationItem.includeMemMap = EthResources.IncludeEthMemMap;
            foreach (var item in StructItems)
            {
                // A key missing from StructMemClass throws here before any struct of that section
                // is produced.
                listStructGenerationItem.structClass = StructMemClass[item.Key];
                foreach (var structItem in item.Value)
                {
                    // Lookup is by struct name alone, not by section path as for the arrays.
                    var structData = IntermediateData.GetItemByPath(structItem.StructName);
                    if (structItem.IsGeneral)
                    {
                        // ResourceManager.GetString returns null when no "<Name>_PRE_COMMENT"
                        // entry exists, so that null is passed on as the comment.
                        preCompileStr = EthResources.ResourceManager.GetString(
                            string.Format("{0}_PRE_COMMENT", structData.Name));
                        listStructGenerationItem.data = structData;
                        // Both branches make the same GenStructure call; the only difference is
                        // that a non-empty condition is first recorded under the struct name.
                        // Entries added to preCompileMapping stay on the shared item for all later
                        // structs.
                        if (string.IsNullOrEmpty(structItem.PreCompile))
                        {
                            retList.AddRange(listStructGenerationItem.GenStructure(structData.Name, structItem.Qualifier,
                                preCompileStr, "", true).ToList());
                        }
                        else
                        {
                            listStructGenerationItem.preCompileMapping.Add(structData.Name, structItem.PreCompile);
                            retList.AddRange(listStructGenerationItem.GenStructure(structData.Name, structItem.Qualifier,
                                preCompileStr, "", true).ToList());
                        }
                    }
                    else
                    {
                        // Only children that have children are generated; leaf children of the
                        // node are skipped.
                        var lstDataStructs = structData.Childs
                            .Where(x => x.Childs.Any()).ToList();
                        foreach (var commonData in lstDataStructs)
                        {
                            // Every key of this copy is replaced below, so the copy only keeps the
                            // key set of the original mapping.
                            var newMemSectionMapping = new Dictionary<string, List<string>>(memSectionMapping);
                            preCompileStr = EthResources.ResourceManager.GetString(
                                string.Format("{0}_PRE_COMMENT", commonData.Name));
                            // Only the last character is read: a child named "...Config1" gives 1,
                            // and "...Config12" gives 2. A name ending in a non-digit makes
                            // Convert.ToInt32 throw FormatException.
                            var indexData = Convert.ToInt32(commonData.Name.Substring(commonData.Name.Length - 1));
                            // Rebuilds each section list for this index: general names stay as
                            // they are, non-general names get the index appended. With index 1, a
                            // non-general struct "X" becomes "X1", so the struct names match the
                            // child nodes being generated.
                            foreach (var key in memSectionMapping.Keys.ToList())
                            {
                                newMemSectionMapping[key] = new List<string>();
                                foreach (var structName in memSectionMapping[key])
                                {
                                    // Names come from StructItems itself, so the search always
                                    // finds an entry; with duplicate names the first entry
                                    // decides.
                                    if (StructItems[key].FirstOrDefault(x => x.StructName == structName).IsGeneral)
                                    {
                                        newMemSectionMapping[key].Add(structName);
                                    }
                                    else
                                    {
                                        newMemSectionMapping[key].Add(structName + indexData);
                                    }
                                    
                                }
                            }

                            // The item keeps this index-specific mapping afterwards; later structs
                            // in the loop, general ones included, are generated with it unless
                            // another per-index pass replaces it.
                            listStructGenerationItem.memorySectionMapping = newMemSectionMapping;
                            listStructGenerationItem.data = commonData;

                            // The child's name, not the parent struct name, becomes the generated
                            // struct name, with the qualifier of the parent entry.
                            retList.AddRange(listStructGenerationItem.GenStructure(commonData.Name,
                                structItem.Qualifier, preCompileStr, "", true).ToList());
                        }
                    }
                }
            }
            // Restores the module name so code that runs later sees "Eth" again.
            BasicConfiguration.ModuleName = "Eth";
            return retList.ToArray();
        }

        /// <summary>
        /// SectionOrder 0.0 within GlobalData, against 1 for the structure method; overridable so
        /// derived generators can change the emitted arrays.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GlobalData, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] GenEthPbFileGlobalVariable()
        {
            var ret = new List<BaseGenerationItem>();
            // For each section this emits a START define with the memory-map include, the
            // section's arrays, then a STOP define. FirstOrDefault on a key-value pair yields a
            // default pair when "<key>StartSec" is absent, so a null mapping is passed in that
            // case.
            foreach (var sectionName in VariableName)
            {
                // Add define ETH_START_SEC_XXX_XX xxx.h to PbCfg file
                ret.Add(new StringGenerationItem("#define ETH_START_SEC_" + sectionName.Key + Environment.NewLine +
                    EthResources.IncludeEthMemMap, QacMapping.Where(x => x.Key.Equals(sectionName.Key + "StartSec"))
                    .FirstOrDefault().Value));
                foreach (var itemName in sectionName.Value)
                {
                    // Missing items are skipped silently, yet the START/STOP pair for the section
                    // is still emitted, even when it wraps nothing.
                    var intermediate = IntermediateData.GetItemByPath(sectionName.Key + "/" + itemName);
                    if (intermediate is null)
                    {
                        continue;
                    }
                    // The resource key is built from the node name, as for structures; null when
                    // no entry exists.
                    var preCompileStr = EthResources.ResourceManager.GetString(
                                string.Format("{0}_PRE_COMMENT", intermediate.Name));
                    // Get size of array (1; 2)
                    var size0 = intermediate.Childs
                                .Where(x => x.Name == "SizeOfArray0")
                                .FirstOrDefault();
                    // SizeOfArray0 is required: without it, size0.Value throws. SizeOfArray1 is
                    // optional and only adds a second dimension.
                    var size1 = intermediate.Childs
                                .Where(x => x.Name == "SizeOfArray1")
                                .FirstOrDefault();
                    // A node "B" with SizeOfArray0 = 4 and no SizeOfArray1 gives "B[4]"; adding
                    // SizeOfArray1 = 8 gives "B[4][8]".
                    var name = size1 == null ? string.Format("{0}[{1}]", intermediate.Name, size0.Value) :
                                string.Format("{0}[{1}][{2}]", intermediate.Name, size0.Value, size1.Value);
                    
                    // The node's own Value becomes the initializer, and its mapping is found by
                    // the bare node name, not by the name with dimensions.
                    var variableItem = new VariableGenerationItem(preCompileStr, string.Empty, 
                        QacMapping.Where(x => x.Key.Equals(intermediate.Name)).FirstOrDefault().Value,
                        intermediate.Value, name);
                    ret.Add(variableItem);
                }
                // Add define ETH_STOP_SEC_XXX_XX xxx.h to PbCfg file
                ret.Add(new StringGenerationItem("#define ETH_STOP_SEC_" + sectionName.Key + Environment.NewLine +
                    EthResources.IncludeEthMemMap, QacMapping.Where(x => x.Key.Equals(sectionName.Key + "StopSec"))
                    .FirstOrDefault().Value));
            }

            // Items stay in insertion order: START, the arrays, then STOP for each section in
            // turn.
            return ret.ToArray<BaseGenerationItem>();
        }
    }
}
