/*
 * Builds the item list for a FlexRay configuration C header, mostly #define entries with optional
 * comments, separated by blank-line items. Each method tagged with ItemGeneration supplies the
 * items for one section and order slot. The methods do not call each other and share only the
 * injected IntermediateData tree and the read-only ListOfPreCompileMac table. A method picks one
 * group of that table by a fixed index, resolves each key to an intermediate-data node, and turns
 * the node's name and value into a define. Several methods also pass macro names to
 * StringUtils.GetQacSignChar and attach the entry returned for each name.
 */
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.FrCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.FrCommon.Generation
{
    public class FrX2xCfgFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Eleven groups mapping a macro key to its header comment, addressed only by position.
        /// GenVersionInfo reads groups 0 and 1, GenPublishInf 2 to 4, GenIDResource 5,
        /// GenDemHandler 6, GenApiEnableDisable 7, GenFunctionEnableDisable 8, GenHandles 9 and
        /// GenPeriodTimeoutCount 10. Inserting or moving a group therefore changes what every later
        /// index emits. Within a group, defines follow the dictionary's enumeration order. An empty
        /// value gives that define no comment text.
        /// </summary>
        protected readonly List<Dictionary<string, string>> ListOfPreCompileMac = new List<Dictionary<string, string>>
        {
            new Dictionary<string, string>
                {
                    {"CFG_AR_RELEASE_MAJOR_VERSION", "AUTOSAR release version information"},
                    {"CFG_AR_RELEASE_MINOR_VERSION", string.Empty},
                    {"CFG_AR_RELEASE_REVISION_VERSION", string.Empty}
                },

            new Dictionary<string, string>
                {
                    {"CFG_SW_MAJOR_VERSION", "File version information"}, {"CFG_SW_MINOR_VERSION", string.Empty}
                },
            new Dictionary<string, string>
                {
                    {"AR_RELEASE_MAJOR_VERSION_VALUE", string.Empty},
                    {"AR_RELEASE_MINOR_VERSION_VALUE", string.Empty},
                    {"AR_RELEASE_REVISION_VERSION_VALUE", string.Empty}
                },

            new Dictionary<string, string>
                {
                    {"SW_MAJOR_VERSION_VALUE", string.Empty},
                    {"SW_MINOR_VERSION_VALUE", string.Empty},
                    {"SW_PATCH_VERSION_VALUE", string.Empty}
                },

            new Dictionary<string, string>
                {
                    {"VENDOR_ID_VALUE", string.Empty},
                    {"MODULE_ID_VALUE", string.Empty}
                },

            new Dictionary<string, string>
                {
                    {"FR_59_ELMEREX_NUM_CTRL_SUPPORTED", "Macro to indicate the number of CCs supported"},
                    {"FR_59_ELMEREX_INSTANCE_ID_VALUE", "Macro specifies the InstanceId of this module instance"},
                    {"FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT00", "Buffer reconfig count"},
                    {"FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT01", string.Empty},
                    {"FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT00", "Frame header config count"},
                    {"FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT01", string.Empty},
                    {"FR_59_ELMEREX_CTRL_TEST_COUNT", "Macro to indicate the maxmimum number of iterations the FlexRay controller hardware test is performed during controller initialization"},
                    {
                        CommonMapName.Output.PreCompileTime.FR_E_LPDU_SLOTSTATUS,
                        "If a single slot status error bit (vSS!SyntaxError, vSS!ContentError, vSS!Bviolation) is set, then the slot status information shall be reported to DEM "
                    }
                },

            new Dictionary<string, string>
                {
                    {
                        "FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE",
                        "If FlexRay hardware register has timed out while reading the following error is reported to DEM"
                    },

                    {
                        "FR_59_ELMEREX_E_CTRL_TESTRESULT",
                        "If access to FlexRay CC event id failed, the following error is reported to DEM"
                    }
                },

            new Dictionary<string, string>
                {
                    {"VERSION_INFO_API", "Macro to enable/disable, the Get Version Information API service "},
                    {"PREPARE_LPDU", "Enables or disables API function Fr_59_Elmerex_PrepareLPdu "},
                    {"RECONFIG_LPDU", "Enables or disables API function Fr_59_Elmerex_ReconfigLPdu "},
                    {"DISABLE_LPDU", "Enables or disables API function Fr_59_Elmerex_DisableLPdu "},
                    {"SET_CYCLE_COUNTER_FILTERING_API", "Macro to enable/disable Fr_59_Elmerex_SetCycleCounterFiltering "}
                },

            new Dictionary<string, string>
                {
                    {"DEV_ERROR_DETECT", "Macro to enable/disable development error detection "},
                    {"RX_STRINGENT_CHECK", "Macro to enable/disable the stringent check "},
                    {"RX_STRINGENT_LENGTH_CHECK", "Macro to enable/disable the stringent length check "},
                    {"VERSION_CHECK_EXT_MODULES", "Pre-compile option for enable or disable inter-module dependencies"},
                    {"CRITICAL_SECTION_PROTECTION", "Pre-compile option for critical section protection"},
                    {"ENABLE_INPUT_TX_HANDLER", "Pre-compile option for input transmit handler"},
                    {
                        "ENABLE_USER_REQUEST_INPUT_TRANSFER",
                        "Pre-compile option for User input transfer request"
                    },
                    {"ENABLE_OUTPUT_RX_FIFO_HANDLER", "Pre-compile option for output receive FIFO handler"},
                    {"ENABLE_OUTPUT_RX_HANDLER", "Pre-compile option for output receive handler"},
                    {
                        "ENABLE_USER_REQUEST_OUTPUT_TRANSFER",
                        "Pre-compile option for User output transfer request"
                    },
                    {"RUNTIME_ERROR_DETECT", "Pre-compile option for User runtime error detect"}
                },

            new Dictionary<string, string>
                {
                    {"Fr_Config", "Configuration Set Handles"},
                    {"Fr_59_ElmerexConf_FrController_FrController", "Handles for Controller"},
                    {"Fr_59_ElmerexConf_FrAbsoluteTimer_FrAbsoluteTimer", "Handles for Absolute Timer"}
                },
            new Dictionary<string, string>
                {
                    {"GDNIT", "Duration of the Network Idle Time"},
                    {"GDBIT", "Number of bits in the Transmission Start Sequence"},
                    {"GDCYCLE", "Length of the cycle, expressed in seconds"},
                    {"GDSYMBOL_WINDOW", "Duration of the symbol window"},
                    {"GDMACRO_TICK", "Duration of the cluster wide nominal macrotick, expressed in seconds"}
                }
        };

        /// <summary>
        /// Resolves the logger, both configurations and the intermediate data from ObjectFactory
        /// and forwards whatever it returns to the full constructor.
        /// </summary>
        protected FrX2xCfgFileGeneration()
            : this(
                ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// The header is always named "Fr_59_Elmerex_Cfg.h" and written to the include output
        /// directory of the runtime configuration.
        /// </summary>
        protected FrX2xCfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration,
                                         IRuntimeConfiguration runtimeConfiguration,
                                         IIntermediateData intermediateData)
            : base("Fr_59_Elmerex_Cfg.h", runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration,
                   runtimeConfiguration, intermediateData)
        {
            Description = FrResources.FrX2xCfgFileGeneration_Description;
        }

        /// <summary>
        /// StartOfFile section: emits the resource text FrResources.MISRACRule unchanged as a
        /// single string item. The initial null is always replaced, so a non-null item is returned.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.StartOfFile)]
        protected virtual BaseGenerationItem GenFrCfgFileMisracRuleViolations()
        {
            BaseGenerationItem result = null;

            result = new StringGenerationItem(FrResources.MISRACRule, null);

            return result;
        }

        /// <summary>
        /// Misc section, slot 0: writes the release and file version defines, each valued from a
        /// child of the "VERSION_INFORMATION_CFG" node under "/VERSION_INFORMATION_DATA".
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Misc, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenVersionInfo()
        {
            // Find returns null when no child has the name, so both nodes must exist for the
            // Childs access below.
            var vi = IntermediateData.GetItemByPath("/VERSION_INFORMATION_DATA").Childs.Find(x => (x.Name.Equals("VERSION_INFORMATION_CFG")));

            var result = new List<BaseGenerationItem>();

            // Groups 0 and 1 hold the release and file version macros. A key such as
            // "CFG_SW_MAJOR_VERSION" is looked up as child "FR_59_ELMEREX_CFG_SW_MAJOR_VERSION";
            // if that child is absent, Find returns null and tempItem.Name throws.
            foreach (var index in new List<int> { 0, 1 })
            {
                foreach (var itemPreCompileMac in ListOfPreCompileMac[index])
                {
                    var tempItem = vi.Childs.Find(x => x.Name.Equals("FR_59_ELMEREX_" + itemPreCompileMac.Key));
                    // The define takes the found node's own Name, which equals the prefixed key,
                    // and its Value unchanged. In group 0 only "CFG_AR_RELEASE_MAJOR_VERSION"
                    // carries the heading "AUTOSAR release version information".
                    result.Add(new DefineGenerationItem(itemPreCompileMac.Value, string.Empty, null, tempItem.Name, tempItem.Value));
                }

                // One blank line follows each group, so the two groups give 3 + 1 and 2 + 1, seven
                // items in all.
                result.Add(new BreakLineGenerationItem());
            }

            return result.ToArray();
        }

        /// <summary>
        /// Misc section, slot 1: the path is the upper-cased module name plus "_AR_VERSION", with
        /// no leading slash. For a module name "Fr" that gives "FR_AR_VERSION". When no node is
        /// found the method returns null instead of an item.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Misc, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenAutosarVersion()
        {
            var arVersionItem = IntermediateData.GetItemByPath(string.Format("{0}_{1}", BasicConfiguration.ModuleName.ToUpper(), "AR_VERSION"));

            // The "FR_" prefix is rewritten in both name and value so the macro carries the
            // instance-specific prefix, e.g. "FR_AR_VERSION" becomes "FR_59_ELMEREX_AR_VERSION".
            return arVersionItem == null
                ? null
                : new DefineGenerationItem(FrResources.AR_DISTINGUDE_COMMENT, string.Empty, null, arVersionItem.Name.Replace("FR_", "FR_59_ELMEREX_"), arVersionItem.Value.Replace("FR_", "FR_59_ELMEREX_"));
        }

        /// <summary>
        /// Published information section, slot 2: uses the same lookup as GenVersionInfo, but over
        /// groups 2, 3 and 4, none of which has comment text. For example "VENDOR_ID_VALUE"
        /// resolves to the child "FR_59_ELMEREX_VENDOR_ID_VALUE". The result holds 3 + 1, 3 + 1 and
        /// 2 + 1 items, eleven in all.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Published_Information, SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenPublishInf()
        {
            var vi = IntermediateData.GetItemByPath("/VERSION_INFORMATION_DATA").Childs.Find(x => (x.Name.Equals("VERSION_INFORMATION_CFG")));

            var result = new List<BaseGenerationItem>();

            foreach (var index in new List<int> { 2, 3, 4 })
            {
                foreach (var itemPreCompileMac in ListOfPreCompileMac[index])
                {
                    var tempItem = vi.Childs.Find(x => x.Name.Equals("FR_59_ELMEREX_" + itemPreCompileMac.Key));
                    result.Add(new DefineGenerationItem(itemPreCompileMac.Value, string.Empty, null, tempItem.Name, tempItem.Value));
                }

                result.Add(new BreakLineGenerationItem());
            }

            return result.ToArray();
        }

        /// <summary>
        /// Compatibilities section, slot 3: group 5 keys are used directly as intermediate-data
        /// paths, without a leading slash. A key is written only if its node exists and has either
        /// a non-empty value or at least one child. Other keys add nothing.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Compatibilities, SectionOrder = 3)]
        protected virtual BaseGenerationItem[] GenIDResource()
        {
            var result = new List<BaseGenerationItem>();

            var preCompileCount = 5;
            var comment = string.Empty;

            foreach (var item in ListOfPreCompileMac[preCompileCount])
            {
                var itemData = IntermediateData.GetItemByPath(item.Key);
                if (itemData != null && (!string.IsNullOrEmpty(itemData.Value) || itemData.Childs.Count != 0))
                {
                    // The heading is reset for each qualifying key. A key with children shows it
                    // once, on its first child's define. Every value-only key shows its own text,
                    // e.g. "Buffer reconfig count" for the COUNT00 entry and nothing for COUNT01.
                    comment = item.Value;

                    if (itemData.Childs.Count > 0)
                    {
                        // Each child becomes its own define named and valued from the child, and
                        // no GetQacSignChar entry is attached.
                        foreach (var childInfo in itemData.Childs)
                        {
                            result.Add(new DefineGenerationItem(comment, string.Empty, null, childInfo.Name, childInfo.Value, 0, true));
                            result.Add(new BreakLineGenerationItem());
                            comment = string.Empty;
                        }
                    }
                    else
                    {
                        // A value-only key rescans the whole group and collects the names of every
                        // qualifying node, whether it has a value or children. These names go with
                        // a single rule pair to GetQacSignChar.
                        var misraRules = new Dictionary<string, string> { { "0791", "JV-01" } };

                        var includeDefines = new List<string>();
                        foreach (var preItem in ListOfPreCompileMac[preCompileCount])
                        {
                            var preItemData = IntermediateData.GetItemByPath(preItem.Key);
                            if (preItemData != null && (!string.IsNullOrEmpty(preItemData.Value) || preItemData.Childs.Count != 0))
                            {
                                includeDefines.Add(preItemData.Name);
                            }
                        }

                        var calledInMacros = StringUtils.GetQacSignChar(includeDefines, misraRules);

                        // The returned map is indexed by item.Key, although it was built from node
                        // names. Each qualifying node's Name must therefore equal its path key for
                        // this lookup to find its entry.
                        result.Add(new DefineGenerationItem(comment, string.Empty, calledInMacros[item.Key], item.Key, itemData.Value, 0, true));
                        result.Add(new BreakLineGenerationItem());
                    }
                }
                else
                {
                    // do nothing
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Compatibilities section, slot 4: each group 6 key names a node at "/" plus the key, e.g.
        /// "/FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE", and that node's children become defines. Both
        /// nodes must exist, since their Childs are read directly.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Compatibilities, SectionOrder = 4)]
        protected virtual BaseGenerationItem[] GenDemHandler()
        {
            var result = new List<BaseGenerationItem>();

            var preCompileCount = 6;

            foreach (var item in ListOfPreCompileMac[preCompileCount])
            {
                var itemData = IntermediateData.GetItemByPath("/" + item.Key);

                var comment = item.Value;

                foreach (var childItem in itemData.Childs)
                {
                    // Children still set to "FR_59_ELMEREX_DEM_NOT_CONFIGURED" produce no define.
                    // The group comment stays for the first child that is actually written.
                    if (!childItem.Value.Equals("FR_59_ELMEREX_DEM_NOT_CONFIGURED"))
                    {
                        var misraRules = new Dictionary<string, string> { { "0791", "JV-01" } };

                        // The list covers every child, including ones left at the not-configured
                        // value. Each written child's entry is therefore computed against the full
                        // set of sibling names.
                        var includeDefines = itemData.Childs.Select(x => x.Name).ToList();

                        var calledInMacros = StringUtils.GetQacSignChar(includeDefines, misraRules);

                        result.Add(new DefineGenerationItem(comment, string.Empty, calledInMacros[childItem.Name], childItem.Name, childItem.Value, 0, true));
                        result.Add(new BreakLineGenerationItem());
                        comment = string.Empty;
                    }
                    else
                    {
                        // do nothing
                    }
                }
            }

            return result.ToArray();
        }


        /// <summary>
        /// Uses the same section and slot 4 as GenDemHandler. Reads group 7 from the children of
        /// "/OnOffParams". Every key needs a matching child there, because itemData.Value is read
        /// directly. No GetQacSignChar entry is attached.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Compatibilities, SectionOrder = 4)]
        protected virtual BaseGenerationItem[] GenApiEnableDisable()
        {
            var apiCompileOptions = IntermediateData.GetItemByPath("/OnOffParams");

            var result = new List<BaseGenerationItem>();

            var preCompileCount = 7;

            foreach (var item in ListOfPreCompileMac[preCompileCount])
            {
                var itemData = apiCompileOptions.Childs.Find(x => x.Name.Equals(item.Key));

                // The stored parameter name has no prefix; the emitted macro is "FR_59_ELMEREX_"
                // plus the key, e.g. "FR_59_ELMEREX_PREPARE_LPDU".
                result.Add(new DefineGenerationItem(item.Value, string.Empty, null, "FR_59_ELMEREX_" + item.Key, itemData.Value, 0, true));
                result.Add(new BreakLineGenerationItem());
            }

            return result.ToArray();
        }

        /// <summary>
        /// Compatibilities section, slot 16: group 8 keys are looked up under "/OnOffParams" like
        /// group 7. The name list given to GetQacSignChar holds every OnOffParams child with
        /// "FR_59_ELMEREX_" prepended, so it also includes the group 7 switches. This call omits
        /// the two trailing arguments that most other define methods pass.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Compatibilities, SectionOrder = 16)]
        protected virtual BaseGenerationItem[] GenFunctionEnableDisable()
        {
            var funcCompileOptions = IntermediateData.GetItemByPath("/OnOffParams");

            var result = new List<BaseGenerationItem>();

            var preCompileCount = 8;

            foreach (var item in ListOfPreCompileMac[preCompileCount])
            {
                var itemData = funcCompileOptions.Childs.Find(x => x.Name.Equals(item.Key));

                var misraRules = new Dictionary<string, string> { { "0791", "JV-01" } };

                var includeDefines = funcCompileOptions.Childs.Select(x => "FR_59_ELMEREX_" + x.Name).ToList();

                var calledInMacros = StringUtils.GetQacSignChar(includeDefines, misraRules);

                // The lookup key is prefixed the same way as the list entries, e.g.
                // "DEV_ERROR_DETECT" is found as "FR_59_ELMEREX_DEV_ERROR_DETECT".
                result.Add(new DefineGenerationItem(item.Value, string.Empty, calledInMacros["FR_59_ELMEREX_" + item.Key], "FR_59_ELMEREX_" + item.Key, itemData.Value));
                result.Add(new BreakLineGenerationItem());
            }

            return result.ToArray();
        }

        /// <summary>
        /// Compatibilities section, slot 45: each group 9 key, such as "Fr_Config", is a path whose
        /// node's children become handle defines. Unlike GenIDResource, the comment is never
        /// cleared. Every child of a node repeats the heading, e.g. "Handles for Controller" above
        /// each controller handle.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Compatibilities, SectionOrder = 45)]
        protected virtual BaseGenerationItem[] GenHandles()
        {
            var result = new List<BaseGenerationItem>();

            var preCompileCount = 9;

            foreach (var item in ListOfPreCompileMac[preCompileCount])
            {
                var configData = IntermediateData.GetItemByPath(item.Key).Childs;

                foreach (var itemData in configData)
                {
                    var misraRules = new Dictionary<string, string> { { "0791", "JV-01" } };

                    // Names come only from the children of the current node. GetQacSignChar sees
                    // each handle alongside its siblings, but not the handles of the other keys.
                    var includeDefines = configData.Select(x => x.Name).ToList();

                    var calledInMacros = StringUtils.GetQacSignChar(includeDefines, misraRules);

                    result.Add(new DefineGenerationItem(item.Value, string.Empty, calledInMacros[itemData.Name], itemData.Name, itemData.Value, 0, true));
                    result.Add(new BreakLineGenerationItem());
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Compatibilities section, slot 31: group 10 keys are looked up as bare paths such as
        /// "GDNIT" and emitted with the prefix, giving "FR_59_ELMEREX_GDNIT". Keys with no node are
        /// skipped, so a partial set yields fewer defines rather than an error.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Compatibilities, SectionOrder = 31)]
        protected virtual BaseGenerationItem[] GenPeriodTimeoutCount()
        {
            var result = new List<BaseGenerationItem>();

            var preCompileCount = 10;

            foreach (var item in ListOfPreCompileMac[preCompileCount])
            {
                var itemData = IntermediateData.GetItemByPath(item.Key);

                if (itemData != null)
                {
                    result.Add(new DefineGenerationItem(item.Value, string.Empty, null, "FR_59_ELMEREX_" + item.Key, itemData.Value, 0, true));
                    result.Add(new BreakLineGenerationItem());
                }
                else
                {
                    // do nothing
                }

            }

            return result.ToArray();
        }
    }
}
