/*
 * Builds the version-check macro items for the post-build configuration source from the
 * VERSION_INFORMATION_PBCFG node of the intermediate data. It overrides GenFlsVersionInfo of the
 * shared X2x post-build generator. The attribute puts the items at order 0 of the PbCfg
 * save/restore-or-version section.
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
    public class FlsU2xPbCfgFileGeneration : FlsCommon.Generation.FlsX2xPbCfgFileGeneration
    {
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_PbCfg_SaveRestoreOrVersionInfo, SectionOrder = 0.0f)]
        protected override BaseGenerationItem[] GenFlsVersionInfo()
        {
            List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
            // The node must resolve, since its Childs collection is read without checking.
            BaseIntermediateItem item = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_PBCFG");
            string moduleName = BasicConfiguration.ModuleName.ToUpper();
            // The keys are the only child names turned into items; the upper-cased module name
            // "Fls" gives "FLS_PBCFG_C_SW_MAJOR_VERSION". Only the two major-version entries carry
            // a pre-comment.
            Dictionary<string, string> param = new Dictionary<string, string>
            {
                { moduleName + "_PBCFG_C_AR_RELEASE_MAJOR_VERSION", FlsResources.PBCFG_C_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT },
                { moduleName + "_PBCFG_C_AR_RELEASE_MINOR_VERSION" , string.Empty},
                { moduleName + "_PBCFG_C_AR_RELEASE_REVISION_VERSION" , string.Empty},
                { moduleName + "_PBCFG_C_SW_MAJOR_VERSION" , FlsResources.PBCFG_C_SW_MAJOR_VERSION_PRE_COMMENT},
                { moduleName + "_PBCFG_C_SW_MINOR_VERSION", string.Empty }
            };

            // Item order follows item.Childs. A key without a matching child yields no item, and a
            // child that is not a key is skipped.
            foreach (BaseIntermediateItem childItem in item.Childs.Where(x => param.Keys.Contains(x.Name)))
            {
                generationItems.Add(FlsX2xUtil.CreateBasicParam(childItem.Name, param[childItem.Name], string.Empty, childItem.Value, true));
            }
            return generationItems.ToArray();
        }
    }
}
