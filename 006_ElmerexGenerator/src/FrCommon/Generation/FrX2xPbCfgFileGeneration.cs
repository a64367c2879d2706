/*
 * Assembles the post-build configuration source for the FlexRay driver as lists of generation
 * items, one producer method per section slot. Version macros are read from the
 * VERSION_INFORMATION_PBCFG node under /VERSION_INFORMATION_DATA. Global arrays are read from
 * intermediate nodes named after the generated C arrays. Frame header tables are built from
 * per-controller children of one node. QACMapping and MemorySectionMapping, both keyed by names
 * that appear in the generated C, are handed to each StructGenerationItem. Within the global data
 * section the slots run in order: reconfiguration status at 1, structures at 3, frame headers at
 * 7, then the closing memory-map lines at 8. GenModulePbFileGlobalData temporarily rewrites
 * ModuleName on the shared BasicConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elmerex.Generator.FrCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using static Elmerex.Generator.MCALConfGen.Business.Generation.ItemGenerationAttribute;
using BasicConfiguration = Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration;
namespace Elmerex.Generator.FrCommon.Generation
{

    /// <summary>
    /// Builds the post-build configuration C file "Fr_59_Elmerex_PBcfg.c". Each method tagged with
    /// ItemGeneration supplies the items for one section, ordered within that section by
    /// SectionOrder.
    /// </summary>
    public class FrX2xPbCfgFileGeneration : SourceFileGeneration
    {
        /// <summary>
        ///     Default constructor of FrX2xPbCfgFileGeneration class
        /// </summary>
        protected FrX2xPbCfgFileGeneration() : this(ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<BasicConfiguration>(),
            ObjectFactory.GetInstance<IRuntimeConfiguration>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        {
        }
        /// <summary>
        /// Entry 0 holds the release version macros and entry 1 the software version macros.
        /// VersionInfo emits them in that order, with a blank line after each group. Each key must
        /// have a matching "FR_59_ELMEREX_" + key child under VERSION_INFORMATION_PBCFG, or
        /// VersionInfo fails on a null item.
        /// </summary>
        protected readonly List<Dictionary<string, string>> ListOfPostBuildMac = new List<Dictionary<string, string>>()
        {
            new Dictionary<string, string>()
            {
                {"PBCFG_C_AR_RELEASE_MAJOR_VERSION", string.Empty},
                {"PBCFG_C_AR_RELEASE_MINOR_VERSION",string.Empty},
                {"PBCFG_C_AR_RELEASE_REVISION_VERSION", string.Empty},
            },
            new Dictionary<string, string>()
            {
                {"PBCFG_C_SW_MAJOR_VERSION", string.Empty},
                {"PBCFG_C_SW_MINOR_VERSION", string.Empty},
            }
        };

        /// <summary>
        ///     QAC Sign character
        /// </summary>

        public virtual Dictionary<string, Dictionary<string, string>> QACMapping { get; set; } = new Dictionary<string, Dictionary<string, string>>()
        {
            //001_UINT8
            {"pFROReg", new Dictionary<string, string>() { { "0303", "JV-01" } }},
            {"pFLXAnFRLCK", new Dictionary<string, string>() { { "0303", "JV-01" } }},

            //002_UINT8
            {"pIntReg", new Dictionary<string, string>() { { "0303", "JV-01" } }},
            {"pTimerReg", new Dictionary<string, string>() { { "0303", "JV-01" } }},
            {"pCCCtrlReg", new Dictionary<string, string>() { { "0303", "JV-01" } }},
            {"pCCStatusReg", new Dictionary<string, string>() { { "0303", "JV-01" } }},
            {"pMBCtrlReg", new Dictionary<string, string>() { { "0303", "JV-01" } }},
            {"pMBStatusReg", new Dictionary<string, string>() { { "0303", "JV-01" } }},
            {"pInputBuffReg", new Dictionary<string, string>() { { "0303", "JV-01" } }},
            {"pOutputBuffReg", new Dictionary<string, string>() { { "0303", "JV-01" } }},
            {"pDataTransferCtrlReg", new Dictionary<string, string>() { { "0303", "JV-01" } }},
            {"pDataTransferStatusReg", new Dictionary<string, string>() { { "0303", "JV-01" } }},
            {"pFLXAnFRT2C", new Dictionary<string, string>() { { "0303", "JV-01" } }},

            //004_UINT8
            {"Fr_59_Elmerex_GaaControllerConfig", new Dictionary<string, string>() { { "1504", "JV-01" } }},
            {"Fr_59_Elmerex_GaaCtrlTableConfig", new Dictionary<string, string>() { { "1504", "JV-01" } }},
            {"Fr_59_Elmerex_GaaLowLevelConfig", new Dictionary<string, string>() { { "1504", "JV-01" } }},
            {"Fr_59_Elmerex_GaaCtrlRegSet", new Dictionary<string, string>() { { "1504", "JV-01" } }},
            {"Fr_59_Elmerex_GaaDemEventId", new Dictionary<string, string>() { { "1504", "JV-01" } }},
            {"Fr_59_Elmerex_GaaCtrl_00_AbsTimerConfig", new Dictionary<string, string>() { { "1504", "JV-01" } }},
            {"Fr_59_Elmerex_GaaCtrl_01_AbsTimerConfig", new Dictionary<string, string>() { { "1504", "JV-01" } }},

            //005_UINT8
            {"VAR_NO_INIT_16StartSec", new Dictionary<string, string>() { { "5087", "JV-01" } }},
            {"VAR_NO_INIT_16StopSec", new Dictionary<string, string>() { { "5087", "JV-01" } }},
            {"DBTOC_DATA_UNSPECIFIEDStartSec", new Dictionary<string, string>() { { "5087", "JV-01" } }},
            {"DBTOC_DATA_UNSPECIFIEDStopSec", new Dictionary<string, string>() { { "5087", "JV-01" } }},
            {"CONFIG_DATA_UNSPECIFIEDStartSec",  new Dictionary<string, string>() { {"5087", "JV-01" } }},
            {"CONFIG_DATA_UNSPECIFIEDStopSec", new Dictionary<string, string>() { { "5087", "JV-01" } }},

        };

        /// <summary>
        ///     Constructor of FrX2xPbCfgFileGeneration class
        /// </summary>
        /// <param name="logger">Define the ILogger instance</param>
        /// <param name="basicConfiguration">Define the IBasicConfiguration instance</param>
        /// <param name="runtimeConfiguration">Define the IRuntimeConfiguration instance</param>
        /// <param name="intermediateData">Define the IIntermediateData instance</param>
        protected FrX2xPbCfgFileGeneration(ILogger logger, BasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData) : base("Fr_59_Elmerex_PBcfg.c", runtimeConfiguration.SrcOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // The file name and the source output directory are fixed by the base call above; the
            // runtime configuration must not be null, since its SrcOutputDirectory is read there.
            // Only the header description is taken from resources.
            Description = FrResources.FrPBFile_Desccription;
        }

        /// <summary>
        /// Define the include section
        /// </summary>
        [ItemGeneration(Section = SectionName.IncludeSection, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] IncludeSection()
        {
            //We don't have any StringGenerationItem that we can loop through, so we will define an array manually
            //[cover parentID = DS_NAS_FrCommon_C_P_03]
            BaseGenerationItem[] includeSectionBIs = new BaseGenerationItem[]
            {
                new StringGenerationItem("#include \"Fr_59_Elmerex.h\"", new Dictionary<string, string>() { { "0857", "JV-01" } }),
                new StringGenerationItem("#include \"Dem.h\"", new Dictionary<string, string>() { { "0857", "JV-01" } }),
            };
            return includeSectionBIs;
        }

        /// <summary>
        /// Emits one #define per key in ListOfPostBuildMac. Each macro's name and value come from
        /// the matching child of the VERSION_INFORMATION_PBCFG node.
        /// </summary>
        [ItemGeneration(Section = SectionName.VersionInformation, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] VersionInfo()
        {
            // If no child is named VERSION_INFORMATION_PBCFG, Find returns null and the first
            // access to its Childs below throws.
            var versionInfoDataPBcfg = IntermediateData.GetItemByPath("/VERSION_INFORMATION_DATA").Childs.Find(x => x.Name.Equals("VERSION_INFORMATION_PBCFG"));
            List<BaseGenerationItem> _returnList = new List<BaseGenerationItem>();
            // Index 0 selects the release-version group and index 1 the software-version group, so
            // release macros are written first.
            List<int> listItemToAdd = new List<int>() { 0, 1 };
            foreach (var item in listItemToAdd)
            {
                foreach (var itemPreCompileMac in ListOfPostBuildMac[item])
                {
                    // The child-name list and the 0791 tag map are the same on every pass. The
                    // result of GetQacSignChar is read by child name when the item is added below.
                    var itemSign = versionInfoDataPBcfg.Childs.Select(x => x.Name).ToList();
                    Dictionary<string, string> itemToSign = new Dictionary<string, string>() { { "0791", "JV-01" } };
                    var GetQacSignInteger = StringUtils.GetQacSignChar(itemSign, itemToSign);
                    // For example, key PBCFG_C_SW_MAJOR_VERSION looks up the child
                    // FR_59_ELMEREX_PBCFG_C_SW_MAJOR_VERSION.
                    var getItem = versionInfoDataPBcfg.Childs.Find(x => x.Name.Equals($"FR_59_ELMEREX_{itemPreCompileMac.Key}"));
                    // The dictionary value, empty for every entry, fills the first argument. The
                    // macro name and value are copied from the intermediate child, and its QAC
                    // value is taken from the map by that same name.
                    _returnList.Add(new DefineGenerationItem(itemPreCompileMac.Value, string.Empty, GetQacSignInteger[getItem.Name], getItem.Name, getItem.Value));
                }
                // One blank line closes each group, including the last.
                _returnList.Add(new BreakLineGenerationItem(1));
            }

            return _returnList.ToArray();
        }

        /// <summary>
        /// Define the version check of Maincode
        /// </summary>
        [ItemGeneration(Section = SectionName.VersionCheck, SectionOrder = 1)]
        protected override BaseGenerationItem[] GenVERSION_CHECK()
        {
            //[cover parentID = LLR_FR_PB_C_V1R2_01_0001_01]
            BaseGenerationItem[] baseGenerationItems = new BaseGenerationItem[1]
            {
                new StringGenerationItem(FrResources.VersionCheck, null)
            };
            //[/cover]
            return baseGenerationItems;
        }


        /// <summary>
        /// Define the global data section
        /// </summary>
        [ItemGeneration(Section = SectionName.GlobalData, SectionOrder = 3)]
        protected virtual BaseGenerationItem[] GenModulePbFileGlobalData()
        {
            // Each entry is both the intermediate path, once prefixed with "/", and the suffix of
            // a PRE_ resource key. For example, Fr_59_Elmerex_GaaControllerConfig reads
            // /Fr_59_Elmerex_GaaControllerConfig and the resource
            // PRE_Fr_59_Elmerex_GaaControllerConfig. ResourceManager.GetString returns null for a
            // missing key, and that null is passed on as the symbol. The list order is the output
            // order.
            List<string> globalDataPath = new List<string> { "Fr_59_Elmerex_GaaConfiguration", "Fr_59_Elmerex_GaaControllerConfig", "Fr_59_Elmerex_GaaCtrlTableConfig", "Fr_59_Elmerex_GaaLowLevelConfig", "Fr_59_Elmerex_GaaCtrlRegSet", "Fr_59_Elmerex_GaaDemEventId", "Fr_59_Elmerex_GaaCtrl_00_AbsTimerConfig", "Fr_59_Elmerex_GaaCtrl_01_AbsTimerConfig" };
            List<BaseGenerationItem> myList = new List<BaseGenerationItem>();
            // ModuleName is switched to "FR_59_ELMEREX" for the structure generation and set back
            // to "FR" after the loop. An exception inside the loop leaves it switched, because the
            // reset is not in a finally block.
            foreach (var item in globalDataPath)
            {
                //case for prebuild
                BasicConfiguration.ModuleName = "FR_59_ELMEREX";

                //define the pre-compile symbol
                var PreCompileSymbol = FrResources.ResourceManager.GetString($"PRE_{item}");

                //init CONST
                var CONST = "CONST";

                var data = IntermediateData.GetItemByPath("/" + item);

                // A name with no intermediate node produces no items and raises no error.
                if (data != null)
                {

                    // The item gets the same BasicConfiguration whose ModuleName was just
                    // switched, and GenStructure runs before the reset. The node name becomes the
                    // array name, CONST the qualifier, and the PRE_ resource text the guarding
                    // symbol.
                    StructGenerationItem preCompile = new StructGenerationItem(indentLevel: AppendType.NotAppend)
                    {
                        data = data,
                        basicConfig = BasicConfiguration,
                        qacMapping = QACMapping,
                        memorySectionMapping = MemorySectionMapping,
                        includeMemMap = FrResources.MEMORY_MAP
                    };
                    //PreBuild data
                    myList.AddRange(preCompile.GenStructure($"{data.Name}", CONST, PreCompileSymbol));
                }
            }

            //reset ModuleName
            BasicConfiguration.ModuleName = "FR";
            // Items come back in globalDataPath order, with each array's items kept together.
            // ModuleName has been set to "FR" rather than to the value it held on entry.
            return myList.ToArray();
        }

        /// <summary>
        /// Define the frame header configuration section
        /// </summary>
        [ItemGeneration(Section = SectionName.GlobalData, SectionOrder = 7)]
        protected virtual BaseGenerationItem[] Fr59ElmerexGaaCtrlFrameHeaderConfig()
        {
            // The node's children are controllers, each controller's children are frame headers,
            // and each header's children carry the field values. If GetItemByPath returns null
            // here, result.Childs throws, because there is no null check as in the global data
            // loop.
            BaseIntermediateItem result = IntermediateData.GetItemByPath("Fr_59_Elmerex_GaaCtrl_FrameHeaderConfig");
            List<BaseGenerationItem> returnList = new List<BaseGenerationItem>();
            // The controller index j drives the comment, the array name, the count macro suffix
            // and the description text.
            for (int j = 0; j < result.Childs.Count; j++)
            {
                // A fresh tag map per controller carries the same 1504 tag that QACMapping gives
                // the other global arrays.
                Dictionary<string, string> GAQACConfiguration = new Dictionary<string, string>() { { "1504", "JV-01" } };

                BaseIntermediateItem ctrl = result.Childs[j];
                returnList.Add(new CommentGenerationItem($"FlexRay Controller {j}"));
                // The array is named and sized per controller with a two-digit index. For example,
                // j = 1 gives
                // Fr_59_Elmerex_GaaCtrl_01_FrameHeaderConfig[FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT01].
                StructGenerationItem structGenerationItem = new StructGenerationItem(FrResources.PRE_Fr_59_Elmerex_GaaFrameHeaderConfig, string.Empty, qacData: GAQACConfiguration, name: $"Fr_59_Elmerex_GaaCtrl_{j:D2}_FrameHeaderConfig" + $"[FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT{j:D2}]",
                    type: $"CONST(Fr_59_Elmerex_FrameHeaderType, FR_CONFIG_DATA)", indentLevel: AppendType.NotAppend);
                // The resource text is formatted with the controller index j as argument 0.
                structGenerationItem.AddChild(new CommentGenerationItem(string.Format(FrResources.GaaFrameHeaderConfig_Description, j)));
                foreach (var value in ctrl.Childs)
                {
                    // IndexOf gives the first equal element, which matches the loop position as
                    // long as no header appears twice in the list.
                    int index = ctrl.Childs.IndexOf(value);
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append($"/*FR{index}*/ ");
                    stringBuilder.Append("{");
                    foreach (BaseIntermediateItem item in value.Childs)
                    {
                        stringBuilder.Append(item.Value + ", ");
                    }
                    stringBuilder.Remove(stringBuilder.Length - 2, 2);
                    stringBuilder.Append("}");

                    structGenerationItem.AddChild(new StructMemberGenerationItem(value: $"{stringBuilder}", indentLevel: AppendType.NotAppend));
                }
                returnList.Add(structGenerationItem);
                // A blank line separates consecutive controllers but is not written after the last
                // one. With zero controllers the method returns an empty array.
                if (j < result.Childs.Count - 1)
                {
                    returnList.Add(new BreakLineGenerationItem(1));
                }
            }
            return returnList.ToArray();
        }

        /// <summary>
        /// Define the End of PragMa section
        /// </summary>
        [ItemGeneration(Section = SectionName.GlobalData, SectionOrder = 8)]
        protected virtual BaseGenerationItem[] GenEndMacro()
        {
            //[cover parentID = DS_NAS_FrCommon_C_P_14]
            return new BaseGenerationItem[]
            {
                new DefineGenerationItem(string.Empty, string.Empty, null, "FR_59_ELMEREX_STOP_SEC_CONFIG_DATA_UNSPECIFIED", string.Empty),
                new StringGenerationItem("#include \"" + "Fr_59_Elmerex_Memmap.h\"", new Dictionary<string, string>() { { "5087", "JV-01" } })
            };
        }

        /// <summary>
        ///     Generate the Coding rule comment section
        /// </summary>
        [ItemGeneration(Section = SectionName.CodingRule, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenCodingRule()
        {
            //[cover parentID = DS_NAS_FrCommon_C_P_15]
            return new StringGenerationItem(FrResources.CodingRule, null);
        }



        /// <summary>
        /// Copies one string from the intermediate data verbatim as the first global data item,
        /// ahead of the structures at order 3, with no QAC tags attached.
        /// </summary>
        [ItemGeneration(Section = SectionName.GlobalData, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] Fr59ElmerexGaaCtrlBufReconfigStatus()
        {
            string Fr_59_Elmerex_GaaCtrlBufReconfigStatus = IntermediateData.GetStringDataByPath("/Fr_59_Elmerex_GaaCtrl_BufReconfigStatus");
            return new BaseGenerationItem[] { new StringGenerationItem(Fr_59_Elmerex_GaaCtrlBufReconfigStatus, null) };
        }

        /// <summary>
        /// Each key is a memory section name whose StartSec and StopSec forms appear in QACMapping,
        /// and its list names the arrays placed in that section. The field is static and publicly
        /// assignable, so a change made through any instance or derived class is seen by all of
        /// them.
        /// </summary>
        public static Dictionary<string, List<string>> MemorySectionMapping = new Dictionary<string, List<string>>()
        {
            { "VAR_NO_INIT_16", new List<string>(){"Fr_59_Elmerex_GaaCtrl_BufReconfigStatus"} },
            { "DBTOC_DATA_UNSPECIFIED", new List<string>(){"Fr_59_Elmerex_GaaConfiguration"} },
            { "CONFIG_DATA_UNSPECIFIED", new List<string>(){"Fr_59_Elmerex_GaaControllerConfig",  "Fr_59_Elmerex_GaaCtrlTableConfig",
                                                          "Fr_59_Elmerex_GaaLowLevelConfig", "Fr_59_Elmerex_GaaCtrlRegSet", "Fr_59_Elmerex_GaaCtrl_FrameHeaderConfig"} },
        };
    }
}
