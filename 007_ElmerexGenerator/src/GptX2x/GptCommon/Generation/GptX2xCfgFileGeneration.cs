/*
 * Builds the configuration header from several attributed section methods. These add the include
 * of the instance-named callback header, the coding-rule text, version and AUTOSAR-version
 * defines, and the shareable parameter block. GenParametersSameMethod assembles that block in a
 * fixed order: the common parameter names, then the names from SpecificDevice, then the
 * ENABLE_DISABLE_PARAM defines, then the four list parameters. Descriptions and comments are
 * looked up in GptResource by keys built from each item's name. Values come from IntermediateData
 * paths.
 */
using System;
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.GptCommonResource.Properties;
using System.Linq;
using Elmerex.Generator.GptX2x.ResourceCommon.Util;

namespace Elmerex.Generator.GptX2x.GptCommon.Generation
{
    /// <summary>
    /// Gpt_Cfg.h file's generation
    /// </summary>
    public class GptX2xCfgFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// The header goes to runtimeConfiguration.IncOutputDirectory, passed to the base
        /// constructor.
        /// </summary>
        public GptX2xCfgFileGeneration(string fileName, string outputDirectory, ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(fileName, runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Include)] //#include header section
        protected virtual BaseGenerationItem[] GenCfgIncludeSection()
        {
            List<BaseGenerationItem> listGenerationItems = new List<BaseGenerationItem>();
            // Produces a single line of the form #include "name", where name is "Gpt_Cbk.h" after
            // BasicConfiguration.AppendInstanceToFileName has adjusted it.
            listGenerationItems.Add(new StringGenerationItem(string.Format("{0}{1}", "#include \"",
                                                             BasicConfiguration.AppendInstanceToFileName("Gpt_Cbk.h") + "\"")));
            return listGenerationItems.ToArray();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Private)] //General Pre-processor Section
        protected virtual BaseGenerationItem GenGptCodingRuleCfgSection()
        {
            // The coding-rule text is taken from the resource as one block and emitted unchanged.
            return new StringGenerationItem(GptResource.CodingRuleCfg);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Details, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenGptInformation()
        {
            List<BaseGenerationItem> listGenerationItems = new List<BaseGenerationItem>();
            // Same pattern as the callback header's version info, but it reads the CFG version
            // node, with descriptions from "PRE_" plus each child name.
            var items = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG").Childs;
            foreach (var item in items)
            {
                var description = GptResource.ResourceManager.GetString(string.Format("PRE_{0}", item.Name));
                listGenerationItems.Add(new DefineGenerationItem(description, string.Empty, null,
                                                                      item.Name, item.Value, 0, false, false, AppendType.NONE));
            }

            return listGenerationItems.ToArray();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Details, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenAutosarVersion()
        {
            // The path is the upper-cased module name plus "_AR_VERSION"; a module named "Gpt"
            // looks up "GPT_AR_VERSION".
            var item = IntermediateData.GetItemByPath(string.Format("{0}_{1}", BasicConfiguration.ModuleName.ToUpper(),
                                                                       "AR_VERSION"));

            if (item != null)
                return new DefineGenerationItem(string.Empty, string.Empty, null,
                                                      item.Name, item.Value, 0, true, false, AppendType.NONE);
            // When that item is absent this returns null instead of a define.
            return null;
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.ShariableExternalData, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenParametersSameMethod()
        {
            List<BaseGenerationItem> listGenerationItems = new List<BaseGenerationItem>();
            
            // Note: Need to be defined as unknown macros in a QAC's file. If not, QAC may cause a C0245 error    
            List<string> listCommonParams = new List<string>
                                                {
                                                    "GPT_INSTANCE_ID_VALUE",
                                                    "GPT_TIMER_IP_ATU",
                                                    "GPT_TIMER_IP_OSTM",
                                                    "GPT_TIMER_IP_TAUD",
                                                    "GPT_TIMER_IP_TAUJ",
                                                    "GPT_TOTAL_HW_IP_CONFIG",
                                                    "GPT_TOTAL_CHANNELS_CONFIG",
                                                    "GPT_MAX_CHANNEL_ID_CONFIGURED",
                                                    "GPT_WAKEUP_FUNCTIONALITY_API",
                                                    "GPT_ISR_CATEGORY_2",
                                                    "GPT_E_INT_INCONSISTENT",
                                                    "GPT_TOTAL_PREDEF_CHANNELS_CONFIG"
                                                };
            // The device-specific names are appended after the common ones. Because SpecificDevice
            // is virtual, a subclass can change only this tail of the list.
            foreach (var item in SpecificDevice()) {
                listCommonParams.Add(item);
            }

            foreach (string item in listCommonParams)
            {
                // Each name's comment comes from resource key name plus "_COMMENT", e.g.
                // "GPT_ISR_CATEGORY_2_COMMENT". Every parameter is built by
                // GptUtil.CreateBasicParam with empty strings as its last two arguments, then
                // followed by one blank line.
                var var_Information = GptResource.ResourceManager.GetString(string.Format("{0}_COMMENT", item));
                listGenerationItems.Add(GptUtil.CreateBasicParam(var_Information, string.Empty, null, item, "", ""));
                listGenerationItems.Add(new BreakLineGenerationItem(1));
            }
            // The ENABLE_DISABLE_PARAM defines follow the named parameters, and the list
            // parameters come last, which fixes their order in the section.
            listGenerationItems.AddRange(GenerateGptParam());
            listGenerationItems.AddRange(GenListParameter());
            return listGenerationItems.ToArray();
        }

        /// <summary>
        /// Returns a new list of four names on each call, so callers may add to it freely.
        /// </summary>
        protected virtual List<String> SpecificDevice() {
            List<String> lstSpecific = new List<String>();
            lstSpecific.Add("GPT_TOTAL_TAU_UNITS_CONFIGURED");
            lstSpecific.Add("GPT_TAUD_CONFIG_PRESCALER_SUPPORTED");
            lstSpecific.Add("GPT_TAUJ_CONFIG_PRESCALER_SUPPORTED");
            lstSpecific.Add("GPT_TAUD3_UNIT_USED");
            return lstSpecific;
        }
        private BaseGenerationItem[] GenerateGptParam()
        {
            List<BaseGenerationItem> listGenerationItems = new List<BaseGenerationItem>();
            IList<BaseIntermediateItem> paramItems = IntermediateData.GetItemByPath("ENABLE_DISABLE_PARAM").Childs;
            foreach (var item in paramItems)
            {
                // Comments here use the "PRECOMMENT_" prefix, e.g. "PRECOMMENT_X" for a child
                // named X, and each define is followed by one blank line.
                string var_Comment = GptResource.ResourceManager.GetString(string.Format("PRECOMMENT_{0}", item.Name));

                listGenerationItems.Add(new DefineGenerationItem(var_Comment, string.Empty, null, item.Name, item.Value));
                listGenerationItems.Add(new BreakLineGenerationItem(1));
            }
            return listGenerationItems.ToArray();
        }

        //Processes list of parameters of Gpt_Cfg.h
        private BaseGenerationItem[] GenListParameter()
        {
            // Each entry is both an intermediate-data path and the stem of its comment key, e.g.
            // "ISRMacros" reads the comment from "ISRMacros_COMMENT".
            List<BaseGenerationItem> listGenerationItems = new List<BaseGenerationItem>();
            List<string> listParam = new List<string>();
            listParam.Add("ISRMacros");
            listParam.Add("GptConf_GptChannelConfiguration");
            listParam.Add("GptConf_GptChannelConfigSet");
            listParam.Add("GptChannelId");

            foreach (string item in listParam)
            {
                string comment = GptResource.ResourceManager.GetString(string.Format("{0}_COMMENT", item));
                listGenerationItems.AddRange(genListOfParamsIsMultiInstance(item, comment));
            }
            return listGenerationItems.ToArray();
        }

        private List<BaseGenerationItem> genListOfParamsIsMultiInstance(string dbPath, string comment)
        {
            List<BaseGenerationItem> lstGenerationItem = new List<BaseGenerationItem>();
            // Per path, output is one comment line followed by one define per child, with no blank
            // lines between them.
            IList<BaseIntermediateItem> items = IntermediateData.GetItemByPath(dbPath).Childs;
            lstGenerationItem.Add(new CommentGenerationItem(comment));
            // Text message of 0791 message is wrong
            Dictionary<string, string> qacMsg = new Dictionary<string, string>();
            // This one-entry map is passed to StringUtils.GetQacSignChar along with the child
            // names.
            qacMsg["0791"] = "JV-01";
            var dictQACSignChar = StringUtils.GetQacSignChar(items.Select(x => x.Name).ToList(), qacMsg);
            foreach (var childItem in items)
            {
                // The indexer needs GetQacSignChar to return an entry for every child name; a
                // missing name would throw KeyNotFoundException from the Dictionary.
                lstGenerationItem.Add(new DefineGenerationItem(string.Empty, string.Empty,
                                                           dictQACSignChar[childItem.Name],
                                                           childItem.Name, childItem.Value));
            }
            return lstGenerationItem;
        }
    }
}
