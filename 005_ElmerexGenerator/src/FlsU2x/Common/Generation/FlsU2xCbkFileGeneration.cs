/*
 * Builds the version-check macro items for the callback header by reading the
 * VERSION_INFORMATION_CBK node of the intermediate data and turning its children into parameter
 * items. It overrides GenFlsVersionInfo of the shared X2x callback generator. The attribute places
 * the items at order 0 of the callback save/restore-or-version section.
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
    public class FlsU2xCbkFileGeneration : FlsCommon.Generation.FlsX2xCbkFileGeneration
    {
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cbk_SaveRestoreOrVersionInfo, SectionOrder = 0.0f)]
        protected override BaseGenerationItem[] GenFlsVersionInfo()
        {
            List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
            BaseIntermediateItem item = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_CBK");
            string moduleName = BasicConfiguration.ModuleName.ToUpper();
            // The keys list the only child names that are emitted, built from the upper-cased
            // module name, so module "Fls" gives "FLS_CBK_AR_RELEASE_MAJOR_VERSION". Each value is
            // the pre-comment written before that macro, and it is empty for the minor and
            // revision entries.
            Dictionary<string, string> param = new Dictionary<string, string>
            {
                { moduleName + "_CBK_AR_RELEASE_MAJOR_VERSION", FlsResources.CBK_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT },
                { moduleName + "_CBK_AR_RELEASE_MINOR_VERSION" , string.Empty},
                { moduleName + "_CBK_AR_RELEASE_REVISION_VERSION" , string.Empty},
                { moduleName + "_CBK_SW_MAJOR_VERSION" , FlsResources.CBK_SW_MAJOR_VERSION_PRE_COMMENT},
                { moduleName + "_CBK_SW_MINOR_VERSION", string.Empty }
            };

            // Items come out in the order of item.Childs, not dictionary order. A key with no
            // matching child produces nothing, and a child whose name is not a key is skipped.
            foreach (BaseIntermediateItem childItem in item.Childs.Where(x => param.Keys.Contains(x.Name)))
            {
                generationItems.Add(FlsX2xUtil.CreateBasicParam(childItem.Name, param[childItem.Name], string.Empty, childItem.Value, true));
            }
            return generationItems.ToArray();
        }
    }
}
