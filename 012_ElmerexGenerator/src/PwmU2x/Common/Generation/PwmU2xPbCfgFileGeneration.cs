/*
 * Generates the post-build configuration data section for this PWM variant by supplying tables to
 * the shared PwmX2x generator base class. Three maps set the output: MemorySectionMapping places
 * arrays into memory sections, QacMapping attaches QAC message numbers with justification labels
 * per item name, and DataBase lists the tables to emit. GenPwmGlobalData first extends the
 * config-data section with the diagnostic tables when the diagnostic unit is on. It then walks
 * DataBase and hands each non-empty table to StructGenerationItem.GenStructure. The notify-group
 * table is the exception: genDiagNotiGrConfig builds it through genSingleStruct and
 * genFieldInStructure, using the same QacMapping.
 */
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.PwmCommon.Properties;
using Elmerex.Generator.PwmU2x.Properties;
using MapName = Elmerex.Generator.PwmX2x.Common.MapName;
using Elmerex.Generator.PwmX2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;

namespace Elmerex.Generator.PwmU2x.Common.Generation
{
    public class PwmU2xPbCfgFileGeneration : PwmX2xPbCfgFileGeneration
    {
        /// <summary>
        /// Resolves each dependency from ObjectFactory and chains to the injecting constructor, so
        /// both creation paths end with the same output directory and description.
        /// </summary>
        protected PwmU2xPbCfgFileGeneration()
            : this(ObjectFactory.GetInstance<ILogger>(),
              ObjectFactory.GetInstance<IBasicConfiguration>(),
              ObjectFactory.GetInstance<IRuntimeConfiguration>(),
              ObjectFactory.GetInstance<IIntermediateData>())
        {
        }
        public override string CodingRuleViolationSpecific { get; } = Resources.CodingRuleViolation;
        /// <summary>
        /// Maps each memory-section resource name to the array names placed in it. The config-data
        /// list is an instance list that GenPwmGlobalData may grow, so its contents depend on
        /// whether that method has run.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, List<string>> MemorySectionMapping { get; } = new Dictionary<string, List<string>>()
        {
            {
                Resources.CONFIG_DATA_UNSPECIFIED, new List<string>() {
                    MapName.PostBuildTime.PwmGaaHwIpUsed,
                    MapName.PostBuildTime.PwmGaaTaudChannelProp,
                    MapName.PostBuildTime.PwmGaaTaujChannelProp,

                    MapName.PostBuildTime.PwmGaaTAUChannelConfig,
                    MapName.PostBuildTime.PwmGaaTaudUnitConfig,
                    MapName.PostBuildTime.PwmGaaTaujUnitConfig,
                    MapName.PostBuildTime.PwmGaaChannelConfig,
                }
            },
            {
                Resources.DBTOC_DATA_UNSPECIFIED, new List<string>() {
                    MapName.PostBuildTime.PwmGaaConfiguration,
                }
            },
            {
                Resources.VAR_INIT_UNSPECIFIED, new List<string>() {
                    "Pwm_GaaHwFunc"
                }
            },
        };

        /// <summary>
        /// Keys are generated item names or section start/stop markers. Each inner entry pairs a
        /// comma-separated list of message numbers with a same-length list of justification labels.
        /// For example, "0303, 3432" goes with "JV-01, JV-01", one label per number. Items whose
        /// names are absent get no QAC annotation.
        /// </summary>
        public override Dictionary<string, Dictionary<string, string>> QacMapping { get; set; } = new Dictionary<string, Dictionary<string, string>>()
        {
            { MapName.PostBuildTime.aaTimerUnitConfig0, new Dictionary<string, string>() {{"0315","JV-01"} } },
            { MapName.PostBuildTime.aaTimerUnitConfig1, new Dictionary<string, string>() {{"0315","JV-01"} } },
            { MapName.PostBuildTime.aaTimerUnitConfig2, new Dictionary<string, string>() {{"0315","JV-01"} } },
            { MapName.PostBuildTime.aaTimerUnitConfig3, new Dictionary<string, string>() {{"0315","JV-01"} } },
            { MapName.PostBuildTime.PTaudUnitConfig, new Dictionary<string, string>() {{"0315","JV-01"} } },
            { MapName.PostBuildTime.PTaujUnitConfig, new Dictionary<string, string>() {{"0315","JV-01"} } },
            { MapName.PostBuildTime.PChannelConfig, new Dictionary<string, string>() {{"0315","JV-01"} } },
            { MapName.PostBuildTime.PChannelProp, new Dictionary<string, string>() {{"0315","JV-01"} } },

            { MapName.PostBuildTime.PHWIPChannelConfig, new Dictionary<string, string>() {{"0315","JV-01"} } },
            { MapName.PostBuildTime.PUserCntlRegs, new Dictionary<string, string>() {{"0303","JV-01"} } },
            { MapName.PostBuildTime.POsCntlRegs, new Dictionary<string, string>() {{"0303","JV-01"} } },
            { MapName.PostBuildTime.PCntlRegs, new Dictionary<string, string>() {{"0303","JV-01"} } },
            { MapName.PostBuildTime.PCmorReg, new Dictionary<string, string>() {{"0303","JV-01"} } },
            { MapName.PostBuildTime.PEicReg, new Dictionary<string, string>() {{"0303","JV-01"} } },
            { MapName.PostBuildTime.PeICn, new Dictionary<string, string>() {{"0303","JV-01"} } },

            { MapName.PostBuildTime.Ppwgc, new Dictionary<string, string>() {{"0303, 3432","JV-01, JV-01"} } },
            { MapName.PostBuildTime.Peicx, new Dictionary<string, string>() {{"0303, 3432","JV-01, JV-01"} } },
            { MapName.PostBuildTime.Ppwba, new Dictionary<string, string>() {{"0303, 3432","JV-01, JV-01"} } },
            { MapName.PostBuildTime.Pslpwg, new Dictionary<string, string>() {{"0303, 3432","JV-01, JV-01"} } },
            { MapName.PostBuildTime.Ppwsd, new Dictionary<string, string>() {{"0303, 3432","JV-01, JV-01"} } },
            { MapName.PostBuildTime.PpwgcIntf, new Dictionary<string, string>() {{"0303, 3432","JV-01, JV-01"} } },
            { MapName.PostBuildTime.PprescalerConfig, new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { MapName.PostBuildTime.PperiodConfig, new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { MapName.PostBuildTime.PdiagNotiGrConfig, new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { MapName.PostBuildTime.PperiodSelectConfig, new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { MapName.PostBuildTime.PPwmEdgeNotifPtr, new Dictionary<string, string>() {{"0313","JV-01"} } },

            { MapName.PostBuildTime.PwmGaaDiagChConfig, new Dictionary<string, string>() {{"1504, 3408","JV-01, JV-01"} } },
            { MapName.PostBuildTime.PwmGaaPrescalerConfig, new Dictionary<string, string>() {{"1504, 3408","JV-01, JV-01"} } },
            { MapName.PostBuildTime.PwmGaaPeriodConfig, new Dictionary<string, string>() {{"1504, 3408","JV-01, JV-01"} } },
            { MapName.PostBuildTime.PwmGaaDiagNotifyConfig, new Dictionary<string, string>() {{"1504, 3408","JV-01, JV-01"} } },
            { MapName.PostBuildTime.PwmGaaPeriodSelectConfig, new Dictionary<string, string>() {{"1504, 3408","JV-01, JV-01"} } },
            { MapName.PostBuildTime.PwmGaaDiagUnitConfig, new Dictionary<string, string>() {{"1504, 3408","JV-01, JV-01"} } },
            { MapName.PostBuildTime.PwmGaaTAUChannelConfig, new Dictionary<string, string>() {{"1504","JV-01"} } },
            { MapName.PostBuildTime.PwmGaaTaudChannelProp, new Dictionary<string, string>() {{"1504","JV-01"} } },
            { MapName.PostBuildTime.PwmGaaTaujChannelProp, new Dictionary<string, string>() {{"1504","JV-01"} } },
            { MapName.PostBuildTime.PwmGaaTaudUnitConfig, new Dictionary<string, string>() {{"1504","JV-01"} } },
            { MapName.PostBuildTime.PwmGaaTaujUnitConfig, new Dictionary<string, string>() {{"1504","JV-01"} } },
            { MapName.PostBuildTime.PwmGaaChannelConfig, new Dictionary<string, string>() {{"1504","JV-01"} } },

            { MapName.PostBuildTime.PwmGaaHwIpUsed, new Dictionary<string, string>() {{"1531","JV-01"} } },
            { "Pwm_GaaHwFunc", new Dictionary<string, string>() {{"1531","JV-01"} } },
            { "DBTOC_DATA_UNSPECIFIEDStartSec", new Dictionary<string, string>() {{"5087","JV-01"} } },
            { "DBTOC_DATA_UNSPECIFIEDStopSec", new Dictionary<string, string>() {{"5087","JV-01"} } },
            { "CONFIG_DATA_UNSPECIFIEDStartSec", new Dictionary<string, string>() {{"5087","JV-01"} } },
            { "CONFIG_DATA_UNSPECIFIEDStopSec", new Dictionary<string, string>() {{"5087","JV-01"} } },
            { "VAR_INIT_UNSPECIFIEDStopSec", new Dictionary<string, string>() {{"5087","JV-01"} } },
            { MapName.PostBuildTime.PwmGaaDiagNotiGrConfig, new Dictionary<string, string>() {{"1504, 3408","JV-01, JV-01"} } },

            { "aaDiagNotifyConfig[0][0]", new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { "aaDiagNotifyConfig[0][1]", new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { "aaDiagNotifyConfig[0][2]", new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { "aaDiagNotifyConfig[1][0]", new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { "aaDiagNotifyConfig[1][1]", new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { "aaDiagNotifyConfig[1][2]", new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { "aaDiagNotifyConfig[2][0]", new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { "aaDiagNotifyConfig[2][1]", new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { "aaDiagNotifyConfig[2][2]", new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { "aaDiagNotifyConfig[3][0]", new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { "aaDiagNotifyConfig[3][1]", new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
            { "aaDiagNotifyConfig[3][2]", new Dictionary<string, string>() {{"0311, 3432","JV-01, JV-01"} } },
        };
        /// <summary>
        /// Each key is the intermediate-data path looked up in GenPwmGlobalData, and each value is
        /// the array name generated and used to find the PRECOMMENT_ resource. The two are
        /// identical for all 15 entries. The diagnostic tables are always listed here; whether they
        /// produce output depends on their intermediate data having children.
        /// </summary>
        public override Dictionary<string, string> DataBase { get; } = new Dictionary<string, string>()
        {
            { MapName.PostBuildTime.PwmGaaHwIpUsed, MapName.PostBuildTime.PwmGaaHwIpUsed},
            { MapName.PostBuildTime.PwmGaaTaudChannelProp, MapName.PostBuildTime.PwmGaaTaudChannelProp},
            { MapName.PostBuildTime.PwmGaaTaujChannelProp, MapName.PostBuildTime.PwmGaaTaujChannelProp},
            { MapName.PostBuildTime.PwmGaaTAUChannelConfig, MapName.PostBuildTime.PwmGaaTAUChannelConfig},
            { MapName.PostBuildTime.PwmGaaDiagChConfig, MapName.PostBuildTime.PwmGaaDiagChConfig},
            { MapName.PostBuildTime.PwmGaaTaudUnitConfig, MapName.PostBuildTime.PwmGaaTaudUnitConfig},
            { MapName.PostBuildTime.PwmGaaTaujUnitConfig, MapName.PostBuildTime.PwmGaaTaujUnitConfig},
            { MapName.PostBuildTime.PwmGaaChannelConfig, MapName.PostBuildTime.PwmGaaChannelConfig},
            { MapName.PostBuildTime.PwmGaaPrescalerConfig, MapName.PostBuildTime.PwmGaaPrescalerConfig},
            { MapName.PostBuildTime.PwmGaaPeriodConfig, MapName.PostBuildTime.PwmGaaPeriodConfig},
            { MapName.PostBuildTime.PwmGaaDiagNotifyConfig, MapName.PostBuildTime.PwmGaaDiagNotifyConfig},
            { MapName.PostBuildTime.PwmGaaDiagNotiGrConfig, MapName.PostBuildTime.PwmGaaDiagNotiGrConfig},
            { MapName.PostBuildTime.PwmGaaPeriodSelectConfig, MapName.PostBuildTime.PwmGaaPeriodSelectConfig},
            { MapName.PostBuildTime.PwmGaaDiagUnitConfig, MapName.PostBuildTime.PwmGaaDiagUnitConfig},
            { MapName.PostBuildTime.PwmGaaConfiguration, MapName.PostBuildTime.PwmGaaConfiguration},
        };

        protected PwmU2xPbCfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // Generated sources go to the runtime source output directory.
            OutputDirectory = RuntimeConfiguration.SrcOutputDirectory;
            Description = Resources.PbCfgDescription;
        }

        /// <summary>
        /// Returns the shared inner dictionary itself when present, or null when the name has no
        /// entry. Generation items accept null as "no QAC annotation".
        /// </summary>
        private Dictionary<string, string> getQacMessage(string param, Dictionary<string, Dictionary<string, string>> qacMapping)
        {
            // Null stays the result when the key is missing, which avoids throwing on the indexer.
            Dictionary<string, string> messages = null;
            if (qacMapping.ContainsKey(param))
            {
                messages = qacMapping[param];
            }
            return messages;
        }
        /// <summary>
        /// Builds one line of a struct body from a leaf item. A non-empty value becomes a member
        /// line. An empty or null value becomes a single blank line, so the position still takes up
        /// space in the output.
        /// </summary>
        private BaseGenerationItem genFieldInStructure(BaseIntermediateItem item, Dictionary<string, Dictionary<string, string>> qacMapping)
        {
            BaseGenerationItem lineItem = null;
            var value = item.Value;
            if (!string.IsNullOrEmpty(value))
            {
                Dictionary<string, string> qacMessages = null;
                // Formatting with "{0}" turns a null name into an empty string rather than passing
                // null on.
                var memberName = string.Format("{0}", item.Name);
                // When StringUtils.IsNullPointer reports the value, the member is emitted without
                // QAC messages even if its name has an entry in the mapping.
                if (!StringUtils.IsNullPointer(value))
                {
                    qacMessages = getQacMessage(item.Name, qacMapping);
                }
                lineItem = new StructMemberGenerationItem(memberName, string.Empty, qacMessages, value, false, AppendType.VariableAndPostBuild);
            }
            else
            {
                lineItem = new BreakLineGenerationItem(1);
            }
            return lineItem;
        }
        /// <summary>
        /// Recursively turns an intermediate item into a struct titled "Index: n - name".
        /// Grandchildren that have their own children become nested structs, numbered by their
        /// position among all siblings. Leaf grandchildren become member lines.
        /// </summary>
        private StructGenerationItem genSingleStruct(BaseIntermediateItem child, int index, Dictionary<string, Dictionary<string, string>> qacMapping)
        {
            var childItem = new StructGenerationItem(string.Format("Index: {0} - {1}", index, child.Name), string.Empty, null, string.Empty, string.Empty, 0, false, AppendType.VariableAndPostBuild);
            int indexOfChild = 0;
            foreach (var grandChild in child.Childs)
            {
                // Presence of children, not the value, decides nesting, so a node with children is
                // never emitted as a plain member.
                if (grandChild.Childs.Count > 0)
                {
                    childItem.AddChild(genSingleStruct(grandChild, indexOfChild, qacMapping));
                }
                else
                {
                    childItem.AddChild(genFieldInStructure(grandChild, qacMapping));

                    // A blank line follows each leaf except the last sibling. For three leaves the
                    // body is field, break, field, break, field. If the last sibling is a nested
                    // struct, the leaf before it still gets its break.
                    if (indexOfChild != child.Childs.Count - 1)
                    {
                        childItem.AddChild(new BreakLineGenerationItem(1));
                    }
                }
                // The counter advances for nested and leaf siblings alike, so a nested struct's
                // index is its position among all siblings.
                indexOfChild++;
            }
            return childItem;
        }
        /// <summary>
        /// Builds the notify-group configuration array by hand rather than through GenStructure.
        /// The outer struct carries the storage-class comment and QAC messages, and each child
        /// becomes an indexed nested struct.
        /// </summary>
        private List<BaseGenerationItem> genDiagNotiGrConfig(string structComment,
            string arrayName,
            string qualifier,
            string arrayItemNum = "")
        {
            var listItemResult = new List<BaseGenerationItem>();
            var contentVar = string.Format("{0}", arrayName);
            // A missing path or an item with no children yields only the trailing blank line.
            var intermediateData = IntermediateData.GetItemByPath(MapName.PostBuildTime.PwmGaaDiagNotiGrConfig);
            if (intermediateData != null)
            {
                if (0 < intermediateData.Childs.Count)
                {
                    // The item's value is the macro name; the instance suffix is appended the same
                    // way as for other post-build variables.
                    var macro = BasicConfiguration.AppendInstanceToMacro(intermediateData.Value, AppendType.VariableAndPostBuild);
                    // The comment takes the form qualifier(macro, config-data macro). For
                    // qualifier "CONST" this gives CONST(<instance macro>, <instance
                    // PWM_CONFIG_DATA>).
                    var comment = string.Format("{0}({1}, ", qualifier, macro)
                                + string.Format("{0})", BasicConfiguration.AppendInstanceToMacro("PWM_CONFIG_DATA", AppendType.VariableOnly));

                    // These messages come from the instance's QacMapping, so its
                    // PwmGaaDiagNotiGrConfig entry ("1504, 3408") annotates the array declaration.
                    Dictionary<string, string> qacMessages = getQacMessage(MapName.PostBuildTime.PwmGaaDiagNotiGrConfig, QacMapping);
                    var item = new StructGenerationItem(structComment, string.Empty, qacMessages, contentVar, comment, 0, true, AppendType.VariableAndPostBuild);
                    var index = 0;
                    // Children are numbered from 0 in enumeration order. Two children give nested
                    // structs titled "Index: 0 - ..." and "Index: 1 - ...".
                    foreach (var child in intermediateData.Childs)
                    {
                        item.AddChild(genSingleStruct(child, index, QacMapping));
                        index++;
                    }
                    listItemResult.Add(item);
                }
            }
            // Added on every path, so the caller always receives at least one item.
            listItemResult.Add(new BreakLineGenerationItem(1));
            return listItemResult;
        }
        /// <summary>
        /// The attribute puts this method's output in the global data definition section at order
        /// 2.
        /// </summary>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.GlobalDataDefinition, SectionOrder = 2)]
        protected override BaseGenerationItem[] GenPwmGlobalData()
        {
            var generatedItems = new List<BaseGenerationItem>();
            // The diagnostic tables are appended to the config-data section only when the
            // diagnostic unit is enabled, once per run, and each name only if not yet listed.
            if (IntermediateData.GetStringDataByPath("/" + MapName.PreCompileTime.PwmDiagUnitUsed).Equals("STD_ON"))
            {
                // These seven names are the diagnostic tables that also appear in DataBase. They
                // are added to the mapping before the loop below, so every GenStructure call sees
                // them already placed in the config-data section.
                var memorySections = new List<string>() {
                    MapName.PostBuildTime.PwmGaaDiagChConfig,
                    MapName.PostBuildTime.PwmGaaPrescalerConfig,
                    MapName.PostBuildTime.PwmGaaPeriodConfig,
                    MapName.PostBuildTime.PwmGaaDiagNotifyConfig,
                    MapName.PostBuildTime.PwmGaaDiagNotiGrConfig,
                    MapName.PostBuildTime.PwmGaaPeriodSelectConfig,
                    MapName.PostBuildTime.PwmGaaDiagUnitConfig,
                };
                // The dictionary returns the list instance itself, so AddRange changes
                // MemorySectionMapping directly and the struct items below receive the extended
                // list.
                List<string> configDataSection = MemorySectionMapping[Properties.Resources.CONFIG_DATA_UNSPECIFIED];
                configDataSection.AddRange(memorySections.Where(name => !configDataSection.Contains(name)));
            }
            foreach (var item in DataBase)
            {
                // ResourceManager.GetString returns null when no PRECOMMENT_ resource exists for
                // the array name, and that null is passed on as the pre-comment.
                var precomment = PwmResources.ResourceManager.GetString(string.Format("PRECOMMENT_{0}", item.Value));
                // Every table is emitted with the CONST qualifier.
                var qualifier = "CONST";
                var intermediateData = IntermediateData.GetItemByPath(item.Key);
                // Each table gets its own generation item; the fields set below give it the data,
                // QAC and memory-section context that GenStructure uses.
                var structGeneration = new StructGenerationItem(string.Empty, string.Empty, null, string.Empty, string.Empty, 0, true, AppendType.VariableAndPostBuild);
                // A table with no children produces no output at all, not even a blank line.
                if (intermediateData.Childs.Count > 0)
                {
                    structGeneration.data = intermediateData;
                    structGeneration.basicConfig = BasicConfiguration;
                    structGeneration.qacMapping = QacMapping;
                    structGeneration.memorySectionMapping = MemorySectionMapping;
                    // The memory-map include line is formatted with the instance value of this
                    // configuration.
                    structGeneration.includeMemMap = string.Format(PwmResources.INCLUDE_PWM_MEMMAP,
                        BasicConfiguration.ToInstanceValue(AppendType.VariableAndPostBuild));
                    // Only the notify configuration passes a range name to GenStructure. The
                    // notify-group table uses its own builder, and every other table passes an
                    // empty range.
                    if (item.Key.Equals(MapName.PostBuildTime.PwmGaaDiagNotifyConfig))
                    {
                        generatedItems.AddRange(structGeneration.GenStructure(item.Value,
                                                                          qualifier,
                                                                          precomment,
                                                                          MapName.PostBuildTime.PwmGaaDiagNotifyConfigRange,
                                                                          true));
                    }
                    else if (item.Key.Equals(MapName.PostBuildTime.PwmGaaDiagNotiGrConfig))
                    {
                        generatedItems.AddRange(genDiagNotiGrConfig(precomment, item.Value, qualifier));
                    }
                    else
                    {
                        generatedItems.AddRange(structGeneration.GenStructure(item.Value,
                                                                            qualifier,
                                                                            precomment,
                                                                            string.Empty,
                                                                            true));
                    }

                }
            }

            // Items appear in the order DataBase is enumerated, with each table's items kept
            // together.
            return generatedItems.ToArray();
        }
    }
}
