/*
 * Builds the items of a C header from the intermediate data tree: each method tagged
 * ItemGeneration yields items for a named section, and its SectionOrder places it among the other
 * methods of that section. The version node is read twice, once for the children whose names do
 * not end in "_VALUE" and once for those that do, so each child falls into exactly one of the two
 * sections. PreCompileParams gives the macro names with their comments, and GenFlsPreCompileParams
 * looks each name up first at the root and then under OnOffParams. Config-set handles come from
 * the FlsConfigSet node and are named by position when there is more than one set.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// Generates the Fls_Cfg.h header file: version information, published information and the
    /// pre-compile macros computed by the intermediate items.
    /// </summary>
    public class FlsX2xCfgFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Default constructor. It uses the implementations provided by the object factory.
        /// </summary>
        protected FlsX2xCfgFileGeneration()
            : this(
                "Fls_Cfg.h",
                "./",
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        { }

        /// <summary>
        /// Custom constructor; the header always goes to the include output directory.
        /// </summary>
        protected FlsX2xCfgFileGeneration(string fileName, string outputFolder, ILogger logger, IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(fileName, runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // The outputFolder argument is not passed on; the base always gets the include output
            // directory, and the description text comes from the resources.
            this.Description = FlsResources.ContainsPreCompileParam;
        }

        /// <summary>
        /// Pre-compile macros in output order, each with its comment.
        /// </summary>
        protected virtual Dictionary<string, string> PreCompileParams()
        {
            // A new dictionary is built on each call, and the loop in GenFlsPreCompileParams
            // writes the defines in the order it enumerates them. Keys must be distinct, because a
            // repeated macro name makes the collection initializer throw ArgumentException. An
            // override can return its own dictionary to add, drop or reorder macros, and the loop
            // picks up that change without further edits.
            return new Dictionary<string, string>
            {
                { X2xOutput.X2xPreCompileTime.FLS_VERSION_INFO_API, FlsResources.FLS_VERSION_INFO_API_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_CANCEL_API, FlsResources.FLS_CANCEL_API_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_COMPARE_API, FlsResources.FLS_COMPARE_API_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_SET_MODE_API, FlsResources.FLS_SET_MODE_API_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_GET_STATUS_API, FlsResources.FLS_GET_STATUS_API_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_GET_JOB_RESULT_API, FlsResources.FLS_GET_JOB_RESULT_API_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_BLANKCHECK_API, FlsResources.FLS_BLANKCHECK_API_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_READIMMEDIATE_API, FlsResources.FLS_READIMMEDIATE_API_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_SUSPEND_API, FlsResources.FLS_SUSPEND_API_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_RESUME_API, FlsResources.FLS_RESUME_API_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_DEINIT_API, FlsResources.FLS_DEINIT_API_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_VERSION_CHECK_EXT_MODULES, FlsResources.FLS_VERSION_CHECK_EXT_MODULES_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_CRITICAL_SECTION_PROTECTION, FlsResources.FLS_CRITICAL_SECTION_PROTECTION_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_DEV_ERROR_DETECT, FlsResources.FLS_DEV_ERROR_DETECT_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_RUNTIME_ERROR_DETECT, FlsResources.FLS_RUNTIME_ERROR_DETECT_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_ECC_CHECK, FlsResources.FLS_ECC_CHECK_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_INTERRUPT_MODE, FlsResources.FLS_INTERRUPT_MODE_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_INTERRUPT_CONSISTENCY_CHECK, FlsResources.FLS_INTERRUPT_CONSISTENCY_CHECK_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_TIMEOUT_MONITORING_ENABLE, FlsResources.FLS_TIMEOUT_MONITORING_ENABLE_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_ERASE_VERIFICATION_ENABLED, FlsResources.FLS_ERASE_VERIFICATION_ENABLED_PRE_COMMENT1 },
                { X2xOutput.X2xPreCompileTime.FLS_WRITE_VERIFICATION_ENABLED, FlsResources.FLS_WRITE_VERIFICATION_ENABLED_PRE_COMMENT11 },
                { X2xOutput.X2xPreCompileTime.FLS_TIMEOUT_SUPERVISION_ENABLED, FlsResources.FLS_TIMEOUT_SUPERVISION_ENABLED_PRE_COMMENT12 },
                { X2xOutput.X2xPreCompileTime.FLS_SUSPEND_PRECHECK_ENABLED, FlsResources.FLS_SUSPEND_PRECHECK_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_JOB_NOTIF_CONFIG, FlsResources.JOB_NOTIF_CONFIG_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_ISR_CATEGORY_2, FlsResources.ISR_CATEGORY_2_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_ISR_TIMEOUT_COUNT, FlsResources.ISR_TIMEOUT_COUNT_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_WRITE_TIMEOUT_COUNT, FlsResources.WRITE_TIMEOUT_COUNT_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_ERASE_TIMEOUT_COUNT, FlsResources.ERASE_TIMEOUT_COUNT_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_BLANKCHECK_TIMEOUT_COUNT, FlsResources.BLANKCHECK_TIMEOUT_COUNT_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_SHIFT_PE_MODE_LOOP_COUNT, FlsResources.SHIFT_PE_MODE_LOOP_COUNT_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_CANCEL_LOOP_COUNT, FlsResources.CANCEL_LOOP_COUNT_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_CPU_FREQUENCY_MHZ, FlsResources.CPU_FREQUENCY_MHZ_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_DF_BLOCK_SIZE, FlsResources.DF_BLOCK_SIZE_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_DF_BASE_ADDRESS, FlsResources.DF_BASE_ADDRESS_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_DF_ONE_EEP_SIZE, FlsResources.DF_ONE_EEP_SIZE_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_DF_TOTAL_SIZE, FlsResources.DF_TOTAL_SIZE_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_DF_SECTOR_START_ADDRESS, FlsResources.DF_SECTOR_START_ADDRESS_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_DF_TOTAL_BLOCKS, FlsResources.FLS_DF_TOTAL_BLOCKS_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_DF_BLANK_AREA_OFFSET, FlsResources.DF_BLANK_AREA_OFFSET_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_ERASED_VALUE, FlsResources.ERASED_VALUE_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_PAGE_SIZE, FlsResources.PAGE_SIZE_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_FHVE_REGS, FlsResources.FHVE_REGS_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_UL_DFID_S_OPBT4, FlsResources.UL_DFID_S_OPBT4_PRE_COMMENT },
                { X2xOutput.X2xPreCompileTime.FLS_INSTANCE_ID_VALUE, FlsResources.INSTANCE_ID_VALUE_PRE_COMMENT }
            };
        }

        /// <summary>
        /// Writes every child of the version node as a define with no comment.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cfg_SaveRestoreOrVersionInfo, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] GenFlsVersionInfo()
        {
            // The node must exist, because its Childs is read with no null check; a missing node
            // throws here.
            BaseIntermediateItem item = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG");
            // Children ending in "_VALUE" are skipped and left for GenFlsCommonPublishedInfo. A
            // child named FOO is written here, and one named FOO_VALUE is written there instead.
            // Each define goes out with an empty comment.
            return item.Childs.Where(x => !x.Name.EndsWith("_VALUE"))
                .Select(x => FlsX2xUtil.CreateBasicParam(x.Name, string.Empty, string.Empty, x.Value, true)).ToArray();
        }

        /// <summary>
        /// Writes the published information (the *_VALUE children of the version node).
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cfg_CommonPublishedInfo, SectionOrder = 7.0f)]
        protected virtual BaseGenerationItem[] GenFlsCommonPublishedInfo()
        {
            // This does a second, independent lookup of the same node, with the same need for the
            // node to exist.
            BaseIntermediateItem item = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG");
            // This is the exact complement of the filter in GenFlsVersionInfo, so no child is
            // written twice or lost.
            return item.Childs.Where(x => x.Name.EndsWith("_VALUE"))
                .Select(x => FlsX2xUtil.CreateBasicParam(x.Name, string.Empty, string.Empty, x.Value, true)).ToArray();
        }

        /// <summary>
        /// This shares section order 0 with GenFlsICFLENDNMH, and the pre-compile macros at order 1
        /// come after both. NewLine(1) requests one blank line with it.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cfg_Constants, SectionOrder = 0.0f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem GenFlsICFLENDNML()
        {
            // This is written with an empty value, so only the name from X2xOutput and the
            // resource comment are given.
            return FlsX2xUtil.CreateBasicParam(X2xOutput.X2xPreCompileTime.FLS_ICFLENDNM0L, FlsResources.ICFLENDNML_PRE_COMMENT, string.Empty, string.Empty, true);
        }

        /// <summary>
        /// This is at the same section and order as GenFlsICFLENDNML, with its own blank line.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cfg_Constants, SectionOrder = 0.0f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem GenFlsICFLENDNMH()
        {
            // Like its pair, this passes an empty value; only the macro name and the comment
            // differ.
            return FlsX2xUtil.CreateBasicParam(X2xOutput.X2xPreCompileTime.FLS_ICFLENDNM0H, FlsResources.ICFLENDNMH_PRE_COMMENT, string.Empty, string.Empty, true);
        }

        /// <summary>
        /// Writes the pre-compile macros; the on/off switches are read from the OnOffParams node.
        /// A macro the intermediate data does not hold is left out.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cfg_Constants, SectionOrder = 1.0f)]
        protected virtual BaseGenerationItem[] GenFlsPreCompileParams()
        {
            // Each define that is produced is followed by a one-line break item, so the list holds
            // define and break pairs.
            List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
            // PreCompileParams is virtual, so a derived class's list decides which macros this
            // loop writes and in what order.
            foreach (KeyValuePair<string, string> param in PreCompileParams())
            {
                // The root path is tried first, and OnOffParams is read only when the root gives
                // null. A value at the root therefore wins over an on/off switch of the same name,
                // and a macro found in neither place reaches CreateBasicParam with a null value.
                string value = IntermediateData.GetStringDataByPath("/" + param.Key) ?? IntermediateData.GetStringDataByPath("/OnOffParams/" + param.Key);
                BaseGenerationItem item = FlsX2xUtil.CreateBasicParam(param.Key, param.Value, string.Empty, value, true);
                // When CreateBasicParam returns null, the macro and its break line are both left
                // out, so no blank line is left behind.
                if (null != item)
                {
                    generationItems.Add(item);
                    generationItems.Add(new BreakLineGenerationItem(1));
                }
            }
            // With no macro produced, this returns an empty array, not null.
            return generationItems.ToArray();
        }

        /// <summary>
        /// Writes one handle per config set, pointing at its element of the configuration array.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cfg_Constants, SectionOrder = 2.0f)]
        protected virtual BaseGenerationItem[] GenFlsConfigSetHandles()
        {
            // FlsConfigSet is an optional node here, unlike the version node.
            BaseIntermediateItem item = IntermediateData.GetItemByPath("FlsConfigSet");
            if (null == item)
            {
                // With no config sets, the header gets no handle defines at all.
                return new BaseGenerationItem[0];
            }
            // With one config set the handle is Fls_Config; with several each gets its index.
            return item.Childs.Select((x, i) => FlsX2xUtil.CreateBasicParam(1 < item.Childs.Count ? x.Name + i : x.Name, FlsResources.CONFIG_SET_PRE_COMMENT, string.Empty, x.Value, true)).ToArray();
        }
    }
}
