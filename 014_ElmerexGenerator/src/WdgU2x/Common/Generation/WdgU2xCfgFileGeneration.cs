/*
 * Adapts the common watchdog configuration-file generation to the U2x family by overriding four
 * ECM-related item generators so that each returns null instead of building an item. Every other
 * member is inherited unchanged from WdgCommonCfgFileGeneration, and the U2A6, U2A8 and U2A16
 * generation classes derive from this class without adding any behavior.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.WdgCommon.Common.Generation;

namespace Elmerex.Generator.WdgU2x.Common.Generation
{
    public class WdgU2xCfgFileGeneration : WdgCommonCfgFileGeneration
    {
        /// <summary>
        /// Generate WDTB0/WDTB1/WDTBA_ECMNMIDTMCFG0_ENABLE_ECMNMITE
        /// </summary>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.Config, SectionOrder = 4.1f), NewLine(1)]
        protected override BaseGenerationItem GenWdg59Ecmnmidtmcfg0EnableEcmnmite()
        {
            // Returns null for the ECMNMIDTMCFG0 enable item, which keeps Config section order
            // 4.1.
            return null;
        }

        /// <summary>
        /// Generate WDTB0/WDTB1/WDTBA_ECMEMK0_MASK_ECMEMK
        /// </summary> 
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.Config, SectionOrder = 4.2f), NewLine(1)]
        protected override BaseGenerationItem GenWdg59Ecmemk0MaskEcmemk()
        {
            // Returns null for the ECMEMK0 mask item at order 4.2.
            return null;
        }

        /// <summary>
        /// Generate WDTB0/WDTB1/WDTBA_ECMNMIE_CHECK_VALUE
        /// </summary> 
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.Config, SectionOrder = 4.3f), NewLine(1)]
        protected override BaseGenerationItem GenWdg59EcmnmieCheckValue()
        {
            // Returns null for the ECMNMIE check value at order 4.3.
            return null;
        }

        /// <summary>
        /// Generate WDTB0/WDTB1/WDTBA_ECMMESS_CHECK_VALUE
        /// </summary> 
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.Config, SectionOrder = 4.4f), NewLine(1)]
        protected override BaseGenerationItem GenWdg59EcmmessCheckValue()
        {
            // Returns null for the ECMMESS check value at order 4.4.
            return null;
        }
    }
}
