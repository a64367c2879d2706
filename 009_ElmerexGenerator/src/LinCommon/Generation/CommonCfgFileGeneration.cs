/*
 * Assembles the generation items for a LIN configuration header file. The protected constructor
 * hands a resource file name and the runtime include output directory to the HeaderFileGeneration
 * base, so only a derived class can create it. Each protected virtual method carries an
 * ItemGeneration attribute naming a section and a SectionOrder, and returns one item or an array
 * built from values read out of IntermediateData. Many methods also carry NewLine(breakline: 1).
 * Because every generator is virtual, a derived generator can override any single entry and leave
 * the rest unchanged.
 */
using Elmerex.Generator.LinCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.LinCommon.Generation
{
    using System;
    using System.Collections.Generic;
    using static global::Elmerex.Generator.LinCommon.MapName.Output;
    using global::Elmerex.Generator.LinCommon.Utils;
    using global::Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

    public class CommonCfgFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Only derived classes can call this; the output file name and target folder are fixed
        /// here from CommonResources and the runtime configuration rather than passed in.
        /// </summary>
        protected CommonCfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData) :
            base(CommonResources.LinCfgCFileName, runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // Runs after the base constructor, so this assignment is the value Description holds
            // once construction finishes.
            Description = CommonResources.PurposeDescriptionCfgFile;
        }

        #region Misra Message

        /// <summary>
        /// The MISRA block has SectionOrder 7 and is emitted verbatim as one string item taken from
        /// resources.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Misra, SectionOrder = 7f)]
        protected virtual BaseGenerationItem GenerateMisraMessage()
        {
            return new StringGenerationItem(CommonResources.Misra);
        }

        #endregion

        #region Autosar Specification Version Information

        [ItemGeneration(Section =  ItemGenerationAttribute.SectionName.AutosarSwVersionHeader, SectionOrder = 9f)]
        protected virtual BaseGenerationItem[] GenLinCfgVersionInfo()
        {
            var baseGenerationItems = new List<BaseGenerationItem>();
            // Both version lists below share this base path,
            // "VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG", which is handed to
            // GenListOfParams alongside each list of names.
            var basePath = string.Format("{0}/{1}", "VERSION_INFORMATION_DATA", "VERSION_INFORMATION_CFG");
            // Three AUTOSAR release keys (major, minor, revision) form the first group.
            var arVerLst = new List<string>(new[]
            {
                "CFG_AR_RELEASE_MAJOR_VERSION",
                "CFG_AR_RELEASE_MINOR_VERSION",
                "CFG_AR_RELEASE_REVISION_VERSION"
            });
            // The software-version group holds only major and minor; no patch entry is requested
            // here, unlike the published-info list further down.
            var fileVerLst = new List<string>(new[]
            {
                "CFG_SW_MAJOR_VERSION",
                "CFG_SW_MINOR_VERSION"
            });

            // Each group gets its own heading comment from resources; a single break line
            // separates the two groups, and none follows the last one.
            baseGenerationItems.AddRange(LinUtils.GenListOfParams(CommonResources.AUTOSAR_RELEASE_VERSION_COMMENT, arVerLst, basePath));
            baseGenerationItems.Add(new BreakLineGenerationItem(1));

            baseGenerationItems.AddRange(LinUtils.GenListOfParams(CommonResources.FILE_VERSION_INFO_COMMENT, fileVerLst, basePath));

            return baseGenerationItems.ToArray();
        }

        /// <summary>
        /// The same base path is used as in the version section, but each of the three groups is
        /// generated with an empty comment.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PublishedInfo, SectionOrder = 10f)]
        protected virtual BaseGenerationItem[] GenLinCfgPublishedInfo()
        {
            var baseGenerationItems = new List<BaseGenerationItem>();
            var basePath = string.Format("{0}/{1}", "VERSION_INFORMATION_DATA", "VERSION_INFORMATION_CFG");
            var arVerLst = new List<string>(new[] { "AR_RELEASE_MAJOR_VERSION_VALUE", "AR_RELEASE_MINOR_VERSION_VALUE", "AR_RELEASE_REVISION_VERSION_VALUE" });
            var swVerLst = new List<string>(new[] { "SW_MAJOR_VERSION_VALUE", "SW_MINOR_VERSION_VALUE", "SW_PATCH_VERSION_VALUE" });
            var idLst = new List<string>(new[] { "VENDOR_ID_VALUE", "MODULE_ID_VALUE" });

            // Order of output is release version, then software version (major, minor, patch),
            // then vendor and module IDs, with one break line between consecutive groups: three
            // groups and two breaks.
            baseGenerationItems.AddRange(LinUtils.GenListOfParams(string.Empty, arVerLst, basePath));
            baseGenerationItems.Add(new BreakLineGenerationItem(1));

            baseGenerationItems.AddRange(LinUtils.GenListOfParams(string.Empty, swVerLst, basePath));
            baseGenerationItems.Add(new BreakLineGenerationItem(1));

            baseGenerationItems.AddRange(LinUtils.GenListOfParams(string.Empty, idLst, basePath));

            return baseGenerationItems.ToArray();
        }
        #endregion

        #region MCALConfig

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem GenAutosarVersion()
        {
            // The lookup path is the upper-cased module name joined to "AR_VERSION"; for example a
            // ModuleName of "Lin" gives "LIN_AR_VERSION".
            var param = IntermediateData.GetItemByPath(string.Format("{0}_{1}", BasicConfiguration.ModuleName.ToUpper(), "AR_VERSION"));
            // When no item exists at that path the method returns null instead of a define;
            // otherwise the item's own Name and Value become the macro name and value.
            return param == null ? null : new DefineGenerationItem(CommonResources.LIN_AUTOSAR_VERSION_CMT, string.Empty, null, param.Name, param.Value);
        }

        [NewLine(breakline: 1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem GenLinInstanceIdValue()
        {
            // The string read from this path becomes the last argument of CreateBasicParam, while
            // the same literal, upper-cased (it is already upper case, so unchanged), becomes the
            // parameter name.
            var param = IntermediateData.GetStringDataByPath("LIN_INSTANCE_ID_VALUE");
            return LinUtils.CreateBasicParam("LIN_INSTANCE_ID_VALUE".ToUpper(), string.Empty, "", null, param);
        }

        [NewLine(breakline: 1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem GenLinChannelMaxId()
        {
            // Follows the same pattern as the instance ID: one string looked up by a fixed key
            // that is also used as the emitted name.
            var param = IntermediateData.GetStringDataByPath("LIN_MAX_CHANNEL_ID");
            return LinUtils.CreateBasicParam("LIN_MAX_CHANNEL_ID".ToUpper(), string.Empty, "", null, param);
        }

        [NewLine(breakline: 1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem GenLinNoOfChannels()
        {
            var param = IntermediateData.GetStringDataByPath("LIN_NO_OF_CHANNELS");
            return LinUtils.CreateBasicParam("LIN_NO_OF_CHANNELS".ToUpper(), string.Empty, "", null, param);
        }

        [NewLine(breakline: 1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem GenLinTimeoutDuration()
        {
            var param = IntermediateData.GetStringDataByPath("LIN_TIMEOUT_DURATION");
            return LinUtils.CreateBasicParam("LIN_TIMEOUT_DURATION".ToUpper(), string.Empty, "", null, param);
        }

        [NewLine(breakline: 1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem[] GenLinParamsDemEvent()
        {
            // Delegates entirely to LinUtils.genCfgItems with the key "DemEventParams" and an
            // empty comment, returning however many items that helper yields.
            return LinUtils.genCfgItems("DemEventParams", "");
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem[] GenLinParamsOnOff()
        {
            // The same helper with the key "OnOffParams"; this method has no NewLine attribute,
            // unlike the Dem event method before it.
            return LinUtils.genCfgItems("OnOffParams", "");
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem GenLinWakeupSupport()
        {
            // Also carries no NewLine attribute; otherwise it is built exactly like the other
            // single-value parameters from the string stored under its key.
            var param = IntermediateData.GetStringDataByPath("LIN_WAKEUP_SUPPORT");
            return LinUtils.CreateBasicParam("LIN_WAKEUP_SUPPORT".ToUpper(), string.Empty, "", null, param);
        }

        [NewLine(breakline: 1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem GenLinRlin3Supported()
        {
            // Reads the string stored under "LIN_RLIN3_SUPPORTED" and emits it under the same
            // name.
            var param = IntermediateData.GetStringDataByPath("LIN_RLIN3_SUPPORTED");
            return LinUtils.CreateBasicParam("LIN_RLIN3_SUPPORTED".ToUpper(), string.Empty, "", null, param);
        }

        [NewLine(breakline: 1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem GenLinIsrCategory2()
        {
            // Reads the ISR category flag under "LIN_ISR_CATEGORY_2", again using that key as the
            // emitted name.
            var param = IntermediateData.GetStringDataByPath("LIN_ISR_CATEGORY_2");
            return LinUtils.CreateBasicParam("LIN_ISR_CATEGORY_2".ToUpper(), string.Empty, "", null, param);
        }

        [NewLine(breakline: 1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem GenLinInterruptMuxSupport()
        {
            // Emits the interrupt multiplexing setting read from "LIN_INTERRUPT_MUX_SUPPORT".
            var param = IntermediateData.GetStringDataByPath("LIN_INTERRUPT_MUX_SUPPORT");
            return LinUtils.CreateBasicParam("LIN_INTERRUPT_MUX_SUPPORT".ToUpper(), string.Empty, "", null, param);
        }

        [NewLine(breakline: 1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem[] GenLinChannelxConfigured()
        {
            // The heading comment comes from resources and travels with the key into genCfgItems,
            // unlike the Dem and on/off groups, which pass an empty comment.
            var comment = CommonResources.LIN_CHANNELx_CONFIGURED_CMT;
            return LinUtils.genCfgItems("LIN_CHANNELx_CONFIGURED", comment);
        }

        [NewLine(breakline: 1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem[] GenLinChannelx()
        {
            // Same shape as the configured-channel group, with its own key and resource comment.
            var comment = CommonResources.LIN_CHANNELx_CMT;
            return LinUtils.genCfgItems("LIN_CHANNELx", comment);
        }

        [NewLine(breakline: 1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem[] GenLinConfLinChannelLinChannelx()
        {
            var comment = CommonResources.LinConf_LinChannel_LinChannelx_CMT;
            // The key comes from the PreCompileTime constants brought in by the using static of
            // MapName.Output, not from a string literal as in the groups above.
            return LinUtils.genCfgItems(PreCompileTime.LinConf_LinChannel_LinChannelx, comment);
        }

        [NewLine(breakline: 1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.McalConfig, SectionOrder = 11f)]
        protected virtual BaseGenerationItem[] GenLinGlobalConfigx()
        {
            var comment = CommonResources.LinGlobalConfigx_CMT;
            // The last McalConfig entry; like every method in this region it uses SectionOrder 11,
            // sharing one order value with all of them.
            return LinUtils.genCfgItems(PreCompileTime.LinGlobalConfigx, comment);
        }

        #endregion
    }
}
