/*
 * Builds the Dio_Lcfg.c source file in these sections: the link-time coding-rule text, the
 * DIO_LCFG version values, the include lines, the version-check text and the constant
 * configuration structures. The set of structures depends on two flags under the
 * FunctionEnableDisable branch, which the Cfg header also emits. Every structure shares one
 * memory-section mapping and one QAC mapping, and each is expanded by its own
 * StructGenerationItem.
 */
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.DioCommon.Intermediate;
using Elmerex.Generator.DioCommon.Properties; 
using Elmerex.Generator.DioCommon.Utils;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.DioCommon.Generation
{
    public class DioX2xLcfgFileGeneration : SourceFileGeneration
    {
        /// <summary>
        /// Resolves the four dependencies from ObjectFactory and chains to the full constructor.
        /// </summary>
        protected DioX2xLcfgFileGeneration ()
            : this (ObjectFactory.GetInstance<ILogger> (), ObjectFactory.GetInstance<IBasicConfiguration> (),
                ObjectFactory.GetInstance<IRuntimeConfiguration> (),
                ObjectFactory.GetInstance<IIntermediateData> ())
        {
        }

        protected DioX2xLcfgFileGeneration (ILogger logger, IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData) : base ( "Dio_Lcfg.c",
            runtimeConfiguration.SrcOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            Description = DioResources.LCfgFileGenerationDescription;
        }

        #region ============ Generation Method ============

        [ItemGeneration( Section = ItemGenerationAttribute.SectionName.Section7, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenCodingRuleForLinkTime()
        {
            return new StringGenerationItem(DioResources.codingrule_Lcfg);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section8, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenVersionInformation ()
        {
            var generationItems = new List<BaseGenerationItem> ();
            // Reads the link-time version branch and keeps only children whose name contains
            // "DIO_LCFG".
            var intermediateItem = IntermediateData.GetItemByPath ("VERSION_INFORMATION_DATA/VERSION_INFORMATION_LT");
            foreach (var child in intermediateItem.Childs.Where (i => i.Name.Contains ("DIO_LCFG")))
            {
                generationItems.Add (DioX2xUtils.CreateBasicParam (child.Name, child.Value));
            }

            return generationItems.ToArray ();
        }

        [ItemGeneration( Section = ItemGenerationAttribute.SectionName.Section6)]
        protected virtual BaseGenerationItem[] GenDioIncludeSection()
        {
            var generationItems = new List<BaseGenerationItem> ();
            
            //Generation file header including section
            generationItems.Add (new StringGenerationItem (DioResources.Include_Section_1, new Dictionary<string, string> { { "0857", "JV-01" } }));

            generationItems.Add (new StringGenerationItem (DioResources.Include_Section_2));


            return generationItems.ToArray ();
        }

        [ItemGeneration( Section = ItemGenerationAttribute.SectionName.Section11)]
        protected virtual BaseGenerationItem GenVersionCheck()
        {
            return new StringGenerationItem(DioResources.VersionCheck);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section13, SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenDioGlobalData ()
        {
            var generationItems = new List<BaseGenerationItem> ();
            var paramList = new List<string> ();
            // Dio_GaaPortGroup is always generated first. The final order is PortGroup, then
            // PortChannel if enabled, then ChannelGroupData if enabled, then DIO_GaaPweData. For
            // example, with both flags STD_ON four structures are generated; with only the channel
            // flag, three.
            var paramDataType = new List<string> { "Dio_GaaPortGroup" };

            // Generate list of config data based on the channel  and channel group configured
            var dioChannelConfigured = IntermediateData.GetStringDataByPath(string.Format("/{0}/{1}", "FunctionEnableDisable", "DIO_CHANNEL_CONFIGURED"));
            // The match must be exact: any other value, including null from a missing item, leaves
            // the structure out.
            if ("STD_ON" == dioChannelConfigured)
            {
                paramDataType.Add("Dio_GaaPortChannel");
            }
            var dioChannelGroupConfigured = IntermediateData.GetStringDataByPath(string.Format("/{0}/{1}", "FunctionEnableDisable", "DIO_CHANNELGROUP_CONFIGURED"));
            if ("STD_ON" == dioChannelGroupConfigured)
            {
                paramDataType.Add("Dio_GaaChannelGroupData");
            }
            paramDataType.Add("DIO_GaaPweData");

            // Every structure is assigned to the CONFIG_DATA_UNSPECIFIED section. The mapping
            // holds the same list instance as paramDataType, so it must be filled before it is
            // used.
            var memorySectionMapping = new Dictionary<string, List<string>> { { DioResources.CONFIG_DATA_UNSPECIFIED, paramDataType } };
            paramList.AddRange(paramDataType);

            foreach (var param in paramList)
            {
                // A new item for each parameter, so the data and mappings set below never carry
                // over between structures.
                var structGenerationItem = new StructGenerationItem(string.Empty, string.Empty, null, string.Empty, string.Empty, 0, false, AppendType.Plus);
                var comment = DioResources.ResourceManager.GetString(string.Format("{0}{1}", param, DioResources.PreCommentSuffixPascal));
                var qualifier = "CONST";
                // The data is looked up by the bare parameter name, without the leading slash used
                // elsewhere.
                structGenerationItem.data = IntermediateData.GetItemByPath (param);
                structGenerationItem.basicConfig = BasicConfiguration;
                structGenerationItem.qacMapping = DioX2xUtils.QacMapping;
                structGenerationItem.memorySectionMapping = memorySectionMapping;
                structGenerationItem.includeMemMap = DioResources.IncludeDioMemMap;
                // The structure's items are appended in the same order as paramList.
                generationItems.AddRange (structGenerationItem.GenStructure (param, qualifier, comment, string.Empty, true));
            }

            return generationItems.ToArray ();
        }

        #endregion ============ Generation Method ============

    }
}
