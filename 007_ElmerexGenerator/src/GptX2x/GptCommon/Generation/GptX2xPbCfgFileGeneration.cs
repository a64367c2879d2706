/*
 * Builds the items for the GPT post-build configuration C source file, one method per section:
 * includes, version check, coding rule, version defines and global data. Each method carrying an
 * ItemGeneration attribute returns the items for the section that attribute names. Text comes from
 * GptResource strings and values come from IntermediateData paths. For global data, a fixed common
 * table list is merged with a device list, and genCommonGlobalData turns each entry into a const
 * structure before it declares the channel RAM array inside its own memory section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.GptCommonResource.Properties;
using Elmerex.Generator.GptX2x.ResourceCommon.Util;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.GptX2x.GptCommon.Generation
{
    public class GptX2xPbCfgFileGeneration : SourceFileGeneration
    {
        #region Constructor
        /// <summary>
        /// The base receives runtimeConfiguration.SrcOutputDirectory as the output directory, not
        /// the outputDirectory argument.
        /// </summary>
        public GptX2xPbCfgFileGeneration(string fileName, string outputDirectory, ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(fileName, runtimeConfiguration.SrcOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }
        #endregion Constructor

        #region 'Include' Section
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Includes)]
        protected virtual BaseGenerationItem[] PbCfgGenerateIncludeSection()
        {
            List<BaseGenerationItem> includeItemList = new List<BaseGenerationItem>();

            //Add needed includes
            includeItemList.Add(new StringGenerationItem(string.Format("#include \"Gpt{0}.h\"", BasicConfiguration.ToInstanceValue(AppendType.OriginFileName)), null));
            // The instance-specific Gpt header comes first, followed by the shared post-build
            // types header.
            includeItemList.Add(new StringGenerationItem(string.Format("#include \"{0}\"", "Gpt_PBTypes.h"), null));

            // Gpt_GaaHWIP is read as a two-level tree: its children are hardware units and their
            // children are masters, each matched by name.
            BaseIntermediateItem hwip = IntermediateData.GetItemByPath("Gpt_GaaHWIP");
            // The TAU types header is added at most once, if any master under any hardware unit
            // has a name containing "TAU".
            if (hwip.Childs
                .Any(x => x.Childs
                .Any(y => y.Name.Contains("TAU"))))
            {
                includeItemList.Add(new StringGenerationItem(string.Format("#include \"{0}\"", "Gpt_TAU_PBTypes.h"), null));
            }
            // Per-master includes follow in tree order, so the include order matches the order of
            // units and masters in the intermediate data.
            foreach (BaseIntermediateItem hwunit in hwip.Childs)
            {
                foreach (BaseIntermediateItem master in hwunit.Childs)
                {
                    // Masters whose names lack "TAU" always get their PBTypes include. TAUJ
                    // masters get it only when GPT_PREDEF_TIMER_ENABLED is "STD_ON", and other TAU
                    // masters never get it. For example, a TAUJ master with the flag at "STD_OFF"
                    // gets only its Ram include.
                    if (!master.Name.Contains("TAU") || (
                        master.Name.Contains("TAUJ") && IntermediateData.GetItemByPath("GPT_PREDEF_TIMER_ENABLED").Value.Equals("STD_ON")))
                    {
                        // The resource key is "<master>_PBTypes", and ResourceManager.GetString
                        // gives null when no such key exists.
                        includeItemList.Add(new StringGenerationItem(GptResource.ResourceManager.GetString(string.Format("{0}_{1}", master.Name, "PBTypes")), null));
                    }
                    // Every master gets its "<master>_Ram" include, whether or not it is TAU.
                    includeItemList.Add(new StringGenerationItem(GptResource.ResourceManager.GetString(string.Format("{0}_{1}", master.Name, "Ram")), null));
                }
            }
            return includeItemList.ToArray();
        }

        #endregion

        #region '%Module%_PBCFG_VERSION_CHECK' Section
        /// <summary>
        ///  Generates the version check macro.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionCheck)]
        protected virtual BaseGenerationItem PbCfgGenerateVersionCheck()
        {
            // The resource format is filled with the source file name, which has the instance
            // appended, and with the upper-case channel ID.
            return new StringGenerationItem(
                string.Format(
                    GptResource.PBCFG_VERSION_CHECK,
                    BasicConfiguration.AppendInstanceToFileName(GptResource.GPT_PBCFG_SOURCE),
                    BasicConfiguration.ToInstanceValue(AppendType.UpperCaseChannelID)
                ));
        }
        #endregion

        #region 'CODING_RULE' Section
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.CodingRule)]
        protected virtual BaseGenerationItem GenGptCodingRuleSection()
        {
            return new StringGenerationItem(GptResource.CodingRule);
        }
        #endregion CODING_RULE Section

        #region 'Version information' Section
        /// <summary>
        /// Generates Version information of Driver.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VendorSpecific_Version)]
        protected virtual BaseGenerationItem[] GenGptVersionInfo()
        {
            List<BaseGenerationItem> retGenItems = new List<BaseGenerationItem>();
            // Each child of this node becomes one define, named by the child and carrying the
            // child's value.
            BaseIntermediateItem VersionItem = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_PBCFG");
            foreach (BaseIntermediateItem child in VersionItem.Childs)
            {
                // The define's prefix comes from the resource key "PRE_<child name>".
                string prePath = GptResource.ResourceManager.GetString(string.Format("PRE_{0}", child.Name));
                retGenItems.Add(new DefineGenerationItem(prePath, String.Empty, null, child.Name, child.Value));
            }
            return retGenItems.ToArray();
        }
        #endregion

        #region 'Global data' Section
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GlobalData, SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenGptGlobalData()
        {
            List<BaseGenerationItem> ret = new List<BaseGenerationItem>();
            // Common tables come first, so they are emitted before the device-specific ones.
            Dictionary<string, string> database = commonGenGptGlobalData();
            List<string> dataList = new List<string>();
            // Entries in dataList become non-initialised RAM arrays instead of const structures.
            dataList.Add("Gpt_GaaChannelRamData");

            Dictionary<string, string> deviceDatabase = GlobalDataSpecificDevice();
            // A null device dictionary counts as empty. ToDictionary throws on a duplicate key, so
            // a device override must not repeat a common table name.
            database = database.Concat(deviceDatabase ?? new Dictionary<string, string>()).ToDictionary(x => x.Key, x => x.Value);
            
            return genCommonGlobalData(database, ret, GptUtil.MemorySectionMapping, dataList);
        }

        /// <summary>
        /// Override point for device variants. The TAU unit and channel tables are always listed,
        /// while the three predefined-timer tables appear only when GPT_PREDEF_TIMER_ENABLED is
        /// "STD_ON". The channel configuration and the top-level configuration are added last, so
        /// they follow every table listed before them.
        /// </summary>
        protected virtual Dictionary<string, string> GlobalDataSpecificDevice()
        {
            Dictionary<string, string> ret = new Dictionary<string, string> {
                { "Gpt_GaaTAUUnitConfig", "Gpt_GaaTAUUnitConfig" },
                { "Gpt_GaaTAUChannelData", "Gpt_GaaTAUChannelData" },
            };
            if (IntermediateData.GetStringDataByPath("GPT_PREDEF_TIMER_ENABLED") == "STD_ON")
            {
                ret.Add("Gpt_GaaPT_TAUJUnitConfig", "Gpt_GaaPT_TAUJUnitConfig");
                ret.Add("Gpt_GaaPT_TAUJChannelConfig", "Gpt_GaaPT_TAUJChannelConfig");
                ret.Add("Gpt_GaaPredefTimerConfig", "Gpt_GaaPredefTimerConfig");
            }
            ret.Add("Gpt_GaaChannelConfig", "Gpt_GaaChannelConfig");
            ret.Add("Gpt_GaaConfiguration", "Gpt_GaaConfiguration");
            return ret;
        }

        /// <summary>
        /// Tables listed here are generated for every device, whatever GlobalDataSpecificDevice
        /// returns.
        /// </summary>
        private Dictionary<string, string> commonGenGptGlobalData()
        {
            return new Dictionary<string, string>
            {
                { "Gpt_GaaHWIP", "Gpt_GaaHWIP" },
                { "Gpt_GaaHwFunc", "Gpt_GaaHwFunc" },
                { "Gpt_GaaOSTMUnitConfig", "Gpt_GaaOSTMUnitConfig" },
            };
        }

        /// <summary>
        /// Walks database in its enumeration order and appends each table's items to ret. It then
        /// declares the dataList arrays and returns everything as one array. Keys are
        /// intermediate-data paths and values are the names passed to GenStructure.
        /// </summary>
        private BaseGenerationItem[] genCommonGlobalData(Dictionary<string, string> database, List<BaseGenerationItem> ret, Dictionary<string, List<string>> memorySection, List<string> dataList)
        {
            foreach (var item in database)
            {
                StructGenerationItem structMem = new StructGenerationItem();

                // The check uses Contains, so any key that includes "Gpt_GaaHwFunc" takes this
                // branch.
                if (item.Key.Contains("Gpt_GaaHwFunc"))
                {
                    // The table's type text is HwFuncTableType formatted with the file name and
                    // the upper-case channel ID, the ID given twice.
                    StructGenerationItem hwFuncStruct = new StructGenerationItem("",
                        "",
                        new Dictionary<string, string>
                        {
                            { "3408", "JV-01" },
                            { "1531", "JV-01" },
                        },
                        "Gpt_GaaHwFunc[]",
                        string.Format(GptResource.HwFuncTableType, BasicConfiguration.ToInstanceValue(AppendType.OriginFileName), BasicConfiguration.ToInstanceValue(AppendType.UpperCaseChannelID), BasicConfiguration.ToInstanceValue(AppendType.UpperCaseChannelID))
                    );

                    BaseIntermediateItem hwFuncItem = IntermediateData.GetItemByPath("Gpt_GaaHwFunc");
                    // If the node is missing or has no children, the table is still emitted, with
                    // no members.
                    if (hwFuncItem != null && hwFuncItem.Childs.Count > 0)
                    {
                        // Null children are skipped, and each remaining child becomes a member
                        // holding its name and value.
                        foreach (BaseIntermediateItem itemHwFuncChild in hwFuncItem.Childs.Where(child => child != null))
                        {
                            StructMemberGenerationItem hwFuncMem = new StructMemberGenerationItem(itemHwFuncChild.Name, "", null, itemHwFuncChild.Value);
                            hwFuncStruct.AddChild(hwFuncMem);
                        }
                    }
                    ret.Add(hwFuncStruct);
                    // A blank line separates this table from whatever is generated next.
                    ret.Add(new BreakLineGenerationItem(1));

                }
                else
                {
                    // The resource key is "PRE_<value>". In the shown dictionaries the value
                    // always equals the key.
                    string dataPath = GptResource.ResourceManager.GetString(string.Format("PRE_{0}", item.Value));
                    string constNamespace = "CONST";
                    // The structure's contents come from the intermediate node at the key's path.
                    BaseIntermediateItem data = IntermediateData.GetItemByPath(item.Key);

                    structMem.data = data;
                    structMem.basicConfig = this.BasicConfiguration;
                    // StructGenerationItem has its dependencies set through fields, so each must
                    // be set before GenStructure runs.
                    structMem.qacMapping = GptUtil.QACMapping;
                    structMem.memorySectionMapping = memorySection;
                    structMem.includeMemMap = string.Format(GptResource.INCLUDE_MEMMAP, BasicConfiguration.ToInstanceValue(AppendType.OriginFileName));
                    // The structure is generated under the "CONST" namespace.
                    ret.AddRange(structMem.GenStructure(item.Value, constNamespace, dataPath, "", true));
                }
            }

            // From GenGptGlobalData this block runs once, for Gpt_GaaChannelRamData. An empty list
            // would emit no RAM section.
            if (0 < dataList.Count)
            {
                // The start-section string and the memmap include open the RAM section. The
                // matching stop string and include after the loop close it, so every array is
                // declared between them.
                ret.Add(new StringGenerationItem(string.Format(GptResource.GPT_START_SEC, BasicConfiguration.ToInstanceValue(AppendType.UpperCaseChannelID))));
                ret.Add(new StringGenerationItem(string.Format(GptResource.INCLUDE_MEMMAP, BasicConfiguration.ToInstanceValue(AppendType.OriginFileName)),
                    new Dictionary<string, string> { { "5087", "JV-01" } }));
                foreach (string dataIndex in dataList)
                {
                    // The array size is the string stored under the same path. For example, "4"
                    // produces Gpt_GaaChannelRamData[4].
                    string size = IntermediateData.GetStringDataByPath(dataIndex);
                    // The variable's prefix comes from the resource key "PRE_<path>", in the same
                    // way as for the structures.
                    string dataVar = GptResource.ResourceManager.GetString(string.Format("PRE_{0}", dataIndex));
                    ret.Add(new VariableGenerationItem(dataVar, "",
                        new Dictionary<string, string> { { "1504", "JV-01" } },
                        string.Format("VAR(Gpt{0}_ChannelRamDataType, GPT{1}_VAR_NO_INIT)", BasicConfiguration.ToInstanceValue(AppendType.OriginFileName), BasicConfiguration.ToInstanceValue(AppendType.UpperCaseChannelID)),
                        dataIndex + string.Format("[{0}]", size),
                        null, true, false, AppendType.OriginFileName)
                        );
                    ret.Add(new BreakLineGenerationItem(1));
                }
                ret.Add(new StringGenerationItem(string.Format(GptResource.GPT_STOP_SEC, BasicConfiguration.ToInstanceValue(AppendType.UpperCaseChannelID))));
                ret.Add(new StringGenerationItem(string.Format(GptResource.INCLUDE_MEMMAP, BasicConfiguration.ToInstanceValue(AppendType.OriginFileName)),
                    new Dictionary<string, string> { { "5087", "JV-01" } }));
                ret.Add(new BreakLineGenerationItem(1));
            }

            // Items come out in the order they were added, and this order is the order of the
            // generated output.
            return ret.ToArray();
        }
        #endregion

    }
}
