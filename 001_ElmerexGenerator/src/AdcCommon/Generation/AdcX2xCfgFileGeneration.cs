/*
 * Builds the generation items for the Adc_Cfg.h header. Each protected virtual method either reads
 * a node from the intermediate data or asks AdcUtil.CreateBasicParam for one named parameter. It
 * then wraps the result as define, comment or string generation items, and an attribute tags each
 * method with a section and a SectionOrder. Most list builders walk a node's children in order and
 * look up pre and post comments in AdcResources under the child name plus a fixed suffix. The
 * VERSION_INFORMATION_CFG node is split between two methods by a shared count of eight, so those
 * two must change together. Several methods return null as written, and because every generator is
 * virtual, a subclass can replace any single one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.AdcCommon.Util;
using System.Text.RegularExpressions;
using Elmerex.Generator.AdcCommon.Properties;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;

namespace Elmerex.Generator.AdcCommon.Generation
{
    /// <summary>
    /// Header generator for Adc_Cfg.h; all content comes from the tagged Gen methods below, and the
    /// class holds no state of its own besides what the constructor passes to the base.
    /// </summary>
    public class AdcX2xCfgFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Resolves the logger, basic configuration, runtime configuration and intermediate data
        /// through ObjectFactory.GetInstance and forwards them to the full constructor, so the
        /// factory must already hold all four registrations when a subclass uses this path.
        /// </summary>
        protected AdcX2xCfgFileGeneration() :
            this(Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger>(),
                 Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>(),
                 Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration>(),
                 Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData>()) { }

        /// <summary>
        /// Fixes the output file name to Adc_Cfg.h and places it in the runtime configuration's
        /// IncOutputDirectory. runtimeConfiguration is read here, before the base constructor runs,
        /// so a null value fails at once.
        /// </summary>
        protected AdcX2xCfgFileGeneration(ILogger logger,
                                                            Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration basicConfiguration,
                                                            Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration runtimeConfiguration,
                                                            Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData intermediateData)
            : base("Adc_Cfg.h",
            runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // The header description text comes from the resource file rather than being built, so
            // changing it needs no code change.
            Description = AdcResources.DESCRIPTION_CFG;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionInformation, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenADC_CFG_VERSION()
        {
            // Both version methods build the same path,
            // VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG, with no leading slash, unlike the
            // "/Name" paths used further down. The result is used without a null check, so the
            // node must exist.
            BaseIntermediateItem vIntermediateItem
                = IntermediateData.GetItemByPath(String.Format("{0}/", "VERSION_INFORMATION_DATA") + String.Format("{0}", "VERSION_INFORMATION_CFG"));

            // Keeps every child except the last eight, which GenADC_CFG_VERSION_PUBLISHED takes.
            // For example, twelve children give an array of four covering indices 0 to 3. With
            // fewer than eight children the size is negative and the array creation throws
            // OverflowException.
            BaseGenerationItem[] vGenerationItem
                = new BaseGenerationItem[vIntermediateItem.Childs.Count - 8];

            for (int i = 0; i < vIntermediateItem.Childs.Count - 8; ++i)
            {
                String vName = vIntermediateItem.Childs[i].Name;
                String vValue = vIntermediateItem.Childs[i].Value;
                // The pre-comment key is the child name with "_PRE_COMMENT" appended.
                // ResourceManager.GetString returns null when no such key exists, so a missing
                // resource yields a null comment rather than an error.
                String vPreComment = AdcResources.ResourceManager.GetString(String.Format("{0}_{1}", vName, "PRE_COMMENT"));
                // The post-comment is empty and the third argument is null for every version
                // define; the child's name and value become the macro name and body unchanged.
                vGenerationItem[i] = new DefineGenerationItem(vPreComment, String.Empty, null, vName, vValue);
            }

            return vGenerationItem;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroPublishedVendor, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenADC_CFG_PUBLISHED_VERSION()
        {
            // Reads the same node as GenADC_CFG_VERSION; the two methods together cover every
            // child exactly once, as long as the node has at least eight children.
            BaseIntermediateItem vIntermediateItem
                = IntermediateData.GetItemByPath(String.Format("{0}/{1}", "VERSION_INFORMATION_DATA", "VERSION_INFORMATION_CFG"));

            // The size is fixed at eight regardless of the node, matching the loop below, which
            // always runs exactly eight times when the node holds eight or more children.
            BaseGenerationItem[] vGenerationItem
                = new BaseGenerationItem[8];

            // Separate write index because the loop variable starts at Count - 8 rather than 0.
            // With twelve children, i runs 4 to 11 while vCountArray fills slots 0 to 7.
            int vCountArray = 0;
            // Takes the last 8 children, the ones GenADC_CFG_VERSION leaves out.
            for (int i = vIntermediateItem.Childs.Count - 8; i < vIntermediateItem.Childs.Count; ++i)
            {
                String vName = vIntermediateItem.Childs[i].Name;
                String vValue = vIntermediateItem.Childs[i].Value;

                String vPreComment = AdcResources.ResourceManager.GetString(String.Format("{0}_{1}", vName, "PRE_COMMENT"));
                vGenerationItem[vCountArray++] = new DefineGenerationItem(vPreComment, String.Empty, null, vName, vValue);
            }

            return vGenerationItem;
        }

        /// <summary>
        /// Single defines such as this one delegate entirely to AdcUtil.CreateBasicParam with the
        /// parameter name and false; what the item contains is decided there, not in this class.
        /// </summary>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenADC_INSTANCE_ID_VALUE()
        {
            return AdcUtil.CreateBasicParam("ADC_INSTANCE_ID_VALUE", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenAutosarVersion()
        {
            // The path is the module name in upper case followed by "_AR_VERSION", with no leading
            // slash; a module named "Adc" looks up "ADC_AR_VERSION".
            BaseIntermediateItem vIntermediateItem
               = IntermediateData.GetItemByPath(String.Format("{0}_{1}", BasicConfiguration.ModuleName.ToUpper(), "AR_VERSION"));

            // This is the only node lookup here, apart from the channel short-name list, that
            // tolerates a missing node; it emits nothing instead of throwing.
            if (vIntermediateItem == null)
            {
                return null;
            }

            // Uses the shared "AR_VERSION_PRE_COMMENT" resource rather than one keyed by the item
            // name, and takes the macro name from the found node, so it follows whatever name that
            // node carries. Unlike the plain version defines, it passes the extra arguments 0 and
            // true.
            return new DefineGenerationItem(
                 AdcResources.ResourceManager.GetString(String.Format("{0}_{1}", "AR_VERSION", "PRE_COMMENT")),
                 String.Empty,
                 null,
                 vIntermediateItem.Name,
                 vIntermediateItem.Value, 0, true);

        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenADC_IP_ADCK()
        {
            return AdcUtil.CreateBasicParam("ADC_IP_ADCK", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenADC_IP_ADCJ()
        {
            return AdcUtil.CreateBasicParam("ADC_IP_ADCJ", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenADC_IP_ADCH()
        {
            return AdcUtil.CreateBasicParam("ADC_IP_ADCH", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenADC_HWIP_PBTYPES_H_FILE()
        {
            return AdcUtil.CreateBasicParam("ADC_HWIP_PBTYPES_H_FILE", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenADC_HWIP_LLDRIVER_H_FILE()
        {
            return AdcUtil.CreateBasicParam("ADC_HWIP_LLDRIVER_H_FILE", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenADC_NUM_OF_TEN_GROUP()
        {
            return AdcUtil.CreateBasicParam("ADC_NUM_OF_TEN_GROUP", false);
        }

        /// <summary>
        /// Declared with SectionOrder 3 in the same section as the order 1 parameter defines above;
        /// the SectionOrder value, not the position in this class, is what differs between them.
        /// </summary>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem[] GenMacroOnOff()
        {
            // Every child of /OnOffParams becomes one define in child order. The node is used
            // without a null check, so it must be present.
            BaseIntermediateItem vIntermediateItem = IntermediateData.GetItemByPath(String.Format("/{0}", "OnOffParams"));

            // One slot per child, so an empty node yields an empty array rather than null.
            BaseGenerationItem[] vGenerationItem = new BaseGenerationItem[vIntermediateItem.Childs.Count];

            for (int i = 0; i < vIntermediateItem.Childs.Count; ++i)
            {
                String vName = vIntermediateItem.Childs[i].Name;
                // Both the pre-comment and the post-comment are keyed by the child name, with the
                // "_PRE_COMMENT" and "_POST_COMMENT" suffixes; either may come back null if its
                // resource key is absent.
                String vPreComment = AdcResources.ResourceManager.GetString(String.Format("{0}_{1}", vName, "PRE_COMMENT"));
                String vPostComment = AdcResources.ResourceManager.GetString(String.Format("{0}_{1}", vName, "POST_COMMENT"));

                vGenerationItem[i] = new DefineGenerationItem(vPreComment, vPostComment, null, vName, vIntermediateItem.Childs[i].Value);
            }

            return vGenerationItem;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 4)]
        protected virtual BaseGenerationItem GenADC_PRIORITY_IMPLEMENTATION()
        {
            return AdcUtil.CreateBasicParam("ADC_PRIORITY_IMPLEMENTATION", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 2)]
        protected virtual BaseGenerationItem GenADC_MAX_HW_UNITS()
        {
            return AdcUtil.CreateBasicParam("ADC_MAX_HW_UNITS", false);
        }

        /// <summary>
        /// Builds one define per child of /ADCn_SGx_ISR_API, adding a generated pre-comment when
        /// the child name fits the expected pattern.
        /// </summary>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem[] GenADCn_SGx_ISR_API()
        {
            const string SECTION = "ADCn_SGx_ISR_API";
            List<BaseGenerationItem> vResult = new List<BaseGenerationItem>();
            BaseIntermediateItem vIntermediateItem
                = IntermediateData.GetItemByPath("/" + SECTION);

            // Child order is kept in the output; the node is not null-checked, so it must exist.
            foreach (BaseIntermediateItem x in vIntermediateItem.Childs)
            {
                string stPreComment = String.Empty;
                // The pattern is not anchored, so a name that merely contains such a fragment also
                // matches. Group 1 accepts digits and the letter A, so "ADC0_SG2_ISR_API" gives
                // "0" and "2", and "ADCA_SG1_ISR_API" gives "A" and "1".
                Match m = Regex.Match(x.Name, @"ADC([0-9A]+)_SG(\d+)_ISR_API");
                if (m.Success)
                {
                    string sAdcNum = m.Groups[1].ToString();
                    string sScanNum = m.Groups[2].ToString();
                    // The scan number is passed as argument {0} and the ADC number as {1}, so the
                    // resource text must use the placeholders in that order. For
                    // "ADC0_SG2_ISR_API" the call receives "2" then "0".
                    stPreComment = String.Format(AdcResources.ADCn_SGx_ISR_API_PRE_COMMENT, sScanNum, sAdcNum);
                }
                else
                {
                }

                // A child whose name does not match still produces a define, but with an empty
                // pre-comment.
                vResult.Add(new DefineGenerationItem(stPreComment,
                    String.Empty,
                    null,
                    x.Name,
                    x.Value));
            }
            return vResult.ToArray();
        }

        /// <summary>
        /// Same scheme as GenADCn_SGx_ISR_API, applied to the children of /ADC_DMAn_ISR_CHm_API.
        /// </summary>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem[] GenADC_DMAn_ISR_CHm_API()
        {
            const string SECTION = "ADC_DMAn_ISR_CHm_API";
            List<BaseGenerationItem> vResult = new List<BaseGenerationItem>();
            BaseIntermediateItem vIntermediateItem
                = IntermediateData.GetItemByPath("/" + SECTION);

            foreach (BaseIntermediateItem x in vIntermediateItem.Childs)
            {
                string stPreComment = String.Empty;
                // For "ADC_DMA1_ISR_CH3_API", group 1 is "1" and group 2 is "3"; like the ISR
                // pattern it is unanchored, and both groups accept digits only.
                Match m = Regex.Match(x.Name, @"ADC_DMA(\d+)_ISR_CH(\d+)_API");
                if (m.Success)
                {
                    // sAdcNum receives the number after DMA, and sScanNum receives the number
                    // after CH.
                    string sAdcNum = m.Groups[1].ToString();
                    string sScanNum = m.Groups[2].ToString();
                    // As above, the second captured number goes first: "ADC_DMA1_ISR_CH3_API"
                    // formats the resource with "3" then "1".
                    stPreComment = String.Format(AdcResources.ADC_DMAx_ISR_CHy_API_PRE_COMMENT, sScanNum, sAdcNum);
                }
                else
                {
                }

                vResult.Add(new DefineGenerationItem(stPreComment,
                    String.Empty,
                    null,
                    x.Name,
                    x.Value));
            }

            return vResult.ToArray();
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 4)]
        protected virtual BaseGenerationItem GenADC_FUNCTIONALITY_MODE()
        {
            return AdcUtil.CreateBasicParam("ADC_FUNCTIONALITY_MODE", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem GenADC_ENABLE_ERR()
        {
            return AdcUtil.CreateBasicParam("ADC_ENABLE_ERR", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem GenADC_ENABLE_ERR_INT()
        {
            return AdcUtil.CreateBasicParam("ADC_ENABLE_ERR_INT", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem GenADC_ENABLE_PARITY_ERR_INT()
        {
            return AdcUtil.CreateBasicParam("ADC_ENABLE_PARITY_ERR_INT", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem GenADC_ENABLE_SELF_DIAG_PIN_LVL()
        {
            return AdcUtil.CreateBasicParam("ADC_ENABLE_SELF_DIAG_PIN_LVL", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem GenADC_ENABLE_SELF_DIAG_WIRE_BRK()
        {
            return AdcUtil.CreateBasicParam("ADC_ENABLE_SELF_DIAG_WIRE_BRK", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem GenADC_ENABLE_WIRE_BRK()
        {
            return AdcUtil.CreateBasicParam("ADC_ENABLE_WIRE_BRK", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 5)]
        protected virtual BaseGenerationItem GenADC_ERR_INT_MASK()
        {
            return AdcUtil.CreateBasicParam("ADC_ERR_INT_MASK", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_EIC_ADC0_BASEADDR()
        {
            return AdcUtil.CreateBasicParam("ADC_EIC_ADC0_BASEADDR", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_EIC_ADC1_BASEADDR()
        {
            return AdcUtil.CreateBasicParam("ADC_EIC_ADC1_BASEADDR", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_EIC_ADC2_BASEADDR()
        {
            return AdcUtil.CreateBasicParam("ADC_EIC_ADC2_BASEADDR", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_EIC_ADC3_BASEADDR()
        {
            return AdcUtil.CreateBasicParam("ADC_EIC_ADC3_BASEADDR", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_EIC_ADCA_BASEADDR()
        {
            return AdcUtil.CreateBasicParam("ADC_EIC_ADCA_BASEADDR", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_EIC_ADE_BASEADDR()
        {
            return AdcUtil.CreateBasicParam("ADC_EIC_ADE_BASEADDR", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_EIC_DMA0_BASEADDR()
        {
            return AdcUtil.CreateBasicParam("ADC_EIC_DMA0_BASEADDR", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_EIC_DMA1_BASEADDR()
        {
            return AdcUtil.CreateBasicParam("ADC_EIC_DMA1_BASEADDR", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 7)]
        protected virtual BaseGenerationItem[] GenDemParams()
        {
            // One define per child of /DemEventParams, each with a pre and post comment keyed by
            // the child name. There is no null check on the node.
            BaseIntermediateItem vIntermediateItem = IntermediateData.GetItemByPath(String.Format("/{0}", "DemEventParams"));
            List<BaseGenerationItem> vGenerationItem = new List<BaseGenerationItem>();

            foreach (BaseIntermediateItem item in vIntermediateItem.Childs)
            {
                string vName = item.Name;
                string vPreComment = AdcResources.ResourceManager.GetString(String.Format("{0}_{1}", vName, "PRE_COMMENT"));
                string vPostComment = AdcResources.ResourceManager.GetString(String.Format("{0}_{1}", vName, "POST_COMMENT"));

                vGenerationItem.Add(new DefineGenerationItem(vPreComment, vPostComment, null, vName, item.Value));
            }

            return vGenerationItem.ToArray();
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 4)]
        protected virtual BaseGenerationItem GenADC_RESULT_ALIGNMENT()
        {
            return AdcUtil.CreateBasicParam("ADC_RESULT_ALIGNMENT", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 5)]
        protected virtual BaseGenerationItem GenADC_ALIGN_LEFT_MASK()
        {
            return AdcUtil.CreateBasicParam("ADC_ALIGN_LEFT_MASK", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 5)]
        protected virtual BaseGenerationItem GenADC_ALIGN_RIGHT_MASK()
        {
            return AdcUtil.CreateBasicParam("ADC_ALIGN_RIGHT_MASK", false);
        }

        /// <summary>
        /// Returns null here and has no other logic. Being virtual, it can be overridden to supply
        /// the item; the same holds for the other methods that return null below.
        /// </summary>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_AIR_ISELR0()
        {
            return null;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_AIR_DSELR0()
        {
            return null;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 5)]
        protected virtual BaseGenerationItem GenADC_INTERRUPT_REQUEST()
        {
            return null;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 5)]
        protected virtual BaseGenerationItem GenADC_DMATRANSFER_REQUEST()
        {
            return null;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_DMACSEL0_0()
        {
            return AdcUtil.CreateBasicParam("ADC_DMACSEL0_0", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 5)]
        protected virtual BaseGenerationItem GenADC_REQUESTGROUP00_MASK()
        {
            return AdcUtil.CreateBasicParam("ADC_REQUESTGROUP00_MASK", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_DMACSEL0_1()
        {
            return AdcUtil.CreateBasicParam("ADC_DMACSEL0_1", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 5)]
        protected virtual BaseGenerationItem GenADC_REQUESTGROUP01_MASK()
        {
            return AdcUtil.CreateBasicParam("ADC_REQUESTGROUP01_MASK", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_DMACSEL1_0()
        {
            return AdcUtil.CreateBasicParam("ADC_DMACSEL1_0", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 5)]
        protected virtual BaseGenerationItem GenADC_REQUESTGROUP10_MASK()
        {
            return AdcUtil.CreateBasicParam("ADC_REQUESTGROUP10_MASK", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_DMACSEL1_1()
        {
            return AdcUtil.CreateBasicParam("ADC_DMACSEL1_1", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 5)]
        protected virtual BaseGenerationItem GenADC_REQUESTGROUP11_MASK()
        {
            return AdcUtil.CreateBasicParam("ADC_REQUESTGROUP11_MASK", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_ECMKCPROT_REG()
        {
            return AdcUtil.CreateBasicParam("ADC_ECMKCPROT_REG", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_ECMMICFG_REG()
        {
            return null;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_ECM_EIC8()
        {
            return AdcUtil.CreateBasicParam("ADC_ECM_EIC8", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_ECM_INTERRUPT_CONSISTENCY_CHECK()
        {
            return AdcUtil.CreateBasicParam("ADC_ECM_INTERRUPT_CONSISTENCY_CHECK", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenADC_ECMMESSTR_REG()
        {
            return AdcUtil.CreateBasicParam("ADC_ECMMESSTR_REG", false);
        }

        /// <summary>
        /// Emits one define per child of /AdcConfig, with the section's pre-comment attached to the
        /// first define only.
        /// </summary>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 8)]
        protected virtual BaseGenerationItem[] GenAdc_Config()
        {
            List<BaseGenerationItem> vResult = new List<BaseGenerationItem>();
            // The node is dereferenced without a null check, so it must exist.
            BaseIntermediateItem vIntermedItem = IntermediateData.GetItemByPath("/AdcConfig");

            // The pre-comment starts as the resource text and is cleared after the first define,
            // so for three children only the first carries it; with no children the comment is
            // never emitted at all.
            String vPreCmtBegin = AdcResources.AdcConfig_PRE_COMMENT;
            foreach (var x in vIntermedItem.Childs)
            {
                // Unlike the other list builders, these defines pass 0, true, false and
                // AppendType.APPEND_ONLY as extra arguments; their effect is decided by
                // DefineGenerationItem.
                vResult.Add(new DefineGenerationItem(vPreCmtBegin,
                    String.Empty,
                    null,
                    x.Name,
                    x.Value, 0, true, false, AppendType.APPEND_ONLY));
                vPreCmtBegin = String.Empty;
            }

            return vResult.ToArray();
        }

        /// <summary>
        /// Same first-item-only comment pattern as GenAdc_Config, over /AdcConf_AdcGroup_ShortName,
        /// but with the plain five-argument define.
        /// </summary>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 8)]
        protected virtual BaseGenerationItem[] GenAdcConf_AdcGroup_ShortName()
        {
            List<BaseGenerationItem> vResult = new List<BaseGenerationItem>();
            BaseIntermediateItem vIntermedItem = IntermediateData.GetItemByPath("/AdcConf_AdcGroup_ShortName");

            String vPreCmtBegin = AdcResources.AdcConf_AdcGroup_ShortName_PRE_COMMENT;
            foreach (var x in vIntermedItem.Childs)
            {
                vResult.Add(new DefineGenerationItem(vPreCmtBegin,
                    String.Empty,
                    null,
                    x.Name,
                    x.Value));
                // Cleared after use so that later group defines get an empty pre-comment.
                vPreCmtBegin = String.Empty;
            }

            return vResult.ToArray();
        }

        /// <summary>
        /// Writes the channel section's comment as a standalone comment item, then one define per
        /// channel short name, each carrying the per-name mapping that StringUtils.GetQacSignChar
        /// returns.
        /// </summary>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 8)]
        protected virtual BaseGenerationItem[] GenAdcConf_AdcChannel_Shortname()
        {
            List<BaseGenerationItem> vResult = new List<BaseGenerationItem>();
            BaseIntermediateItem vIntermedItem = IntermediateData.GetItemByPath("/AdcConf_AdcChannel_Shortname");

            String vPreCmtBegin = AdcResources.AdcConf_AdcChannel_Shortname_PRE_COMMENT;
            // Added before the null check, so the comment appears even when the
            // /AdcConf_AdcChannel_Shortname node is absent and no defines follow.
            vResult.Add(new CommentGenerationItem(AdcResources.AdcConf_AdcChannel_Shortname_PRE_COMMENT));

            // A missing node is allowed here and leaves only the comment in the result.
            if (vIntermedItem != null)
            {
                // The single pair passed on to GetQacSignChar as the list it checks the names
                // against.
                Dictionary<String, String> qacSignCharList = new Dictionary<string, string>()
                {
                    {"0791", "JV-01"}
                };
                // All child names are collected first so that GetQacSignChar sees the whole set at
                // once, and not one name at a time.
                List<string> vNamelist = vIntermedItem.Childs.Select(x => x.Name).ToList<string>();
                // The returned outer dictionary is keyed by child name; it must hold an entry for
                // every child, since the loop below indexes it directly and a missing key throws
                // KeyNotFoundException.
                Dictionary<string, Dictionary<string, string>> vQacSignElement = StringUtils.GetQacSignChar(vNamelist, qacSignCharList);

                foreach (var x in vIntermedItem.Childs)
                {
                    // This define has empty pre and post comments; the third argument is the
                    // mapping found for this name, where the other defines in this class pass
                    // null.
                    vResult.Add(new DefineGenerationItem(String.Empty,
                        String.Empty,
                        vQacSignElement[x.Name],
                        x.Name,
                        x.Value));
                }
            }
            else
            {
            }
            // Returns at least one item, the leading comment, whatever the node holds.
            return vResult.ToArray();
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem GenADC_ISR_CATEGORY_2()
        {
            return AdcUtil.CreateBasicParam("ADC_ISR_CATEGORY_2", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem GenADC_ENABLE_PIC_TSEL()
        {
            return AdcUtil.CreateBasicParam("ADC_ENABLE_PIC_TSEL", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem GenADC_ENABLE_PIC_COMMON()
        {
            return AdcUtil.CreateBasicParam("ADC_ENABLE_PIC_COMMON", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.MacroVersionCommon, SectionOrder = 3)]
        protected virtual BaseGenerationItem GenADC_ENABLE_ADC_TSEL()
        {
            return AdcUtil.CreateBasicParam("ADC_ENABLE_ADC_TSEL", false);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.CodingRuleViolation, SectionOrder = 3)]
        protected virtual BaseGenerationItem GenCodingRuleViolation()
        {
            // Emits the resource text CodingRule_Cfg as a raw string item in the
            // CodingRuleViolation section, with null as the second argument.
            return new StringGenerationItem(AdcResources.CodingRule_Cfg, null);
        }
    }
}
