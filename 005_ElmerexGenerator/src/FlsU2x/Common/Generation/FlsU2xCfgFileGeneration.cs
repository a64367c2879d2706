/*
 * Produces the U2x configuration-header items: version-check macros, published module version
 * values and four ICFLENDNM constant macros. The version data comes from the
 * VERSION_INFORMATION_CFG node of the intermediate data, which both version methods read. Each
 * method carries an ItemGeneration attribute giving the header section and order in which its
 * items are placed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.FlsCommon.Properties;
using Elmerex.Generator.FlsCommon.Utils;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.FlsU2x.Common.Generation
{
    public class FlsU2xCfgFileGeneration : FlsCommon.Generation.FlsX2xCfgFileGeneration
    {
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cfg_SaveRestoreOrVersionInfo, SectionOrder = 0.0f)]
        protected override BaseGenerationItem[] GenFlsVersionInfo()
        {
            List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
            // The loop below reads item.Childs directly, so this node is expected to exist in the
            // intermediate data.
            BaseIntermediateItem item = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG");
            string moduleName = BasicConfiguration.ModuleName.ToUpper();
            // Works as a whitelist plus pre-comment table. Only the two major-version macros get a
            // pre-comment; the other three are emitted with an empty one.
            Dictionary<string, string> param = new Dictionary<string, string>
            {
                { moduleName + "_CFG_AR_RELEASE_MAJOR_VERSION", FlsResources.CFG_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT },
                { moduleName + "_CFG_AR_RELEASE_MINOR_VERSION" , string.Empty},
                { moduleName + "_CFG_AR_RELEASE_REVISION_VERSION" , string.Empty},
                { moduleName + "_CFG_SW_MAJOR_VERSION" , FlsResources.CFG_SW_MAJOR_VERSION_PRE_COMMENT},
                { moduleName + "_CFG_SW_MINOR_VERSION", string.Empty }
            };

            // Output order follows item.Childs. Children not named in the table are ignored, and
            // missing children simply produce no item.
            foreach (BaseIntermediateItem childItem in item.Childs.Where(x => param.Keys.Contains(x.Name)))
            {
                generationItems.Add(FlsX2xUtil.CreateBasicParam(childItem.Name, param[childItem.Name], string.Empty, childItem.Value, true));
            }
            return generationItems.ToArray();
        }

        /// <summary>
        /// SectionOrder 7 places these values after earlier items of the common published-info
        /// section.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cfg_CommonPublishedInfo, SectionOrder = 7.0f)]
        protected override BaseGenerationItem[] GenFlsCommonPublishedInfo()
        {
            List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
            // Reads the same CFG version node as GenFlsVersionInfo but picks the *_VALUE children,
            // all without a pre-comment. This covers eight names, including patch, vendor and
            // module ID.
            BaseIntermediateItem item = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG");
            string moduleName = BasicConfiguration.ModuleName.ToUpper();
            Dictionary<string, string> param = new Dictionary<string, string>
            {
                { moduleName + "_AR_RELEASE_MAJOR_VERSION_VALUE", string.Empty },
                { moduleName + "_AR_RELEASE_MINOR_VERSION_VALUE" , string.Empty},
                { moduleName + "_AR_RELEASE_REVISION_VERSION_VALUE" , string.Empty},
                { moduleName + "_SW_MAJOR_VERSION_VALUE" , string.Empty},
                { moduleName + "_SW_MINOR_VERSION_VALUE", string.Empty },
                { moduleName + "_SW_PATCH_VERSION_VALUE" , string.Empty},
                { moduleName + "_VENDOR_ID_VALUE", string.Empty },
                { moduleName + "_MODULE_ID_VALUE", string.Empty }
            };

            foreach (BaseIntermediateItem childItem in item.Childs.Where(x => param.Keys.Contains(x.Name)))
            {
                generationItems.Add(FlsX2xUtil.CreateBasicParam(childItem.Name, param[childItem.Name], string.Empty, childItem.Value, true));
            }

            return generationItems.ToArray();
        }

        /// <summary>
        /// The value argument is empty here. The name matches the item that
        /// FlsU2xIntermediate.ComputeFlsICFLENDNML builds from the ELMEREX_ICFLENDNM0L_ADDR
        /// address.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cfg_Constants, SectionOrder = 0.0f)]
        [NewLine(1)]
        protected override BaseGenerationItem GenFlsICFLENDNML()
        {
            return FlsX2xUtil.CreateBasicParam("FLS_ICFLENDNM0L", FlsResources.ICFLENDNM0L_PRE_COMMENT, string.Empty, string.Empty, true);
        }

        /// <summary>
        /// Same pattern as the 0L constant, for the high half of channel 0. Its name matches the
        /// FLS_ICFLENDNM0H intermediate item.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cfg_Constants, SectionOrder = 0.0f)]
        [NewLine(1)]
        protected override BaseGenerationItem GenFlsICFLENDNMH()
        {
            return FlsX2xUtil.CreateBasicParam("FLS_ICFLENDNM0H", FlsResources.ICFLENDNM0H_PRE_COMMENT, string.Empty, string.Empty, true);
        }

        /// <summary>
        /// Declared virtual rather than override, so this channel-1 constant is new at this level
        /// and further subclasses can replace it. The attribute puts it in the same constants
        /// section at order 0.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cfg_Constants, SectionOrder = 0.0f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem GenFlsICFLENDNM1L()
        {
            return FlsX2xUtil.CreateBasicParam("FLS_ICFLENDNM1L", FlsResources.ICFLENDNM1L_PRE_COMMENT, string.Empty, string.Empty, true);
        }

        /// <summary>
        /// Channel-1 high counterpart of GenFlsICFLENDNM1L, also new and virtual. Its name matches
        /// the FLS_ICFLENDNM1H intermediate item.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cfg_Constants, SectionOrder = 0.0f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem GenFlsICFLENDNM1H()
        {
            return FlsX2xUtil.CreateBasicParam("FLS_ICFLENDNM1H", FlsResources.ICFLENDNM1H_PRE_COMMENT, string.Empty, string.Empty, true);
        }
    }
}
