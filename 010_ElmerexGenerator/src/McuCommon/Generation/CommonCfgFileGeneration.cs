/*
 * Builds the item list for the pre-compile header Mcu_Cfg.h, which is written to the runtime
 * include output directory. Each protected virtual generator method carries an ItemGeneration
 * attribute naming the header section it fills, and reads its values from the intermediate data
 * held by the base class. The version methods look up the VERSION_INFORMATION_CFG node and pass
 * fixed lists of parameter names to McuCommonUtils.GenParamInformation. The global symbol and data
 * methods hand a top-level container to McuCommonUtils.GenSymbols. A missing version node yields
 * an empty array, and a missing AR version node yields a null item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.McuCommon.Properties;
using Elmerex.Generator.McuCommon.Utils;

namespace Elmerex.Generator.McuCommon.Generation
{
    /// <summary>
    /// Common file generation class
    /// </summary>
    public class CommonCfgFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Common file generation
        /// </summary>
        protected CommonCfgFileGeneration() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IBasicConfiguration>(), 
                                            ObjectFactory.GetInstance<IRuntimeConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>()) { }

        /// <summary>
        /// Common file generation
        /// </summary>
        /// <param name="logger">Logger</param>
        /// <param name="basicConfiguration">Basic Configuration</param>
        /// <param name="runtimeConfiguration">RuntimeConfiguration</param>
        /// <param name="intermediateData">IntermediateData</param>
        protected CommonCfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration, 
                        IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData) :
            base("Mcu_Cfg.h", runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // The file name and include directory are fixed in the base call, so only the
            // description text is set here, from the pre-compile resource string.
            this.Description = CommonResource.DescriptionPreCompile;
        }

        /// <summary>
        /// Generate AUTOSAR release version
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionNumbersSection)]
        protected virtual BaseGenerationItem[] GenAutosarReleaseVersion()
        {
            // Stays empty when the version node is missing, so an empty array is returned.
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();

            // The CFG child of the version data node holds the header's version parameters; the
            // PbCfg generator reads the sibling VERSION_INFORMATION_PBCFG node instead.
            BaseIntermediateItem version = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA").GetItemByPath("VERSION_INFORMATION_CFG");

            // These are the parameter names looked up under the version node: three AUTOSAR
            // release parts here, and only major and minor for the software version below.
            List<string> autosarVersionPars = new List<string> { "MCU_CFG_AR_RELEASE_MAJOR_VERSION", "MCU_CFG_AR_RELEASE_MINOR_VERSION", 
                                                                    "MCU_CFG_AR_RELEASE_REVISION_VERSION" };
            List<string> softwareVersionPars = new List<string> { "MCU_CFG_SW_MAJOR_VERSION", "MCU_CFG_SW_MINOR_VERSION" };

            if (null != version)
            {
                // The two calls differ in their third argument: the Cmd_Autosar resource here, and
                // the FileVersion resource for the software group.
                List<BaseGenerationItem> autosarVersion = McuCommonUtils.GenParamInformation(version, autosarVersionPars, CommonResource.Cmd_Autosar);

                List<BaseGenerationItem> swVersion = McuCommonUtils.GenParamInformation(version, softwareVersionPars, CommonResource.FileVersion);

                items.AddRange(autosarVersion);
                // A single break line separates the AUTOSAR group from the software group, and
                // nothing follows the software group.
                items.Add(new BreakLineGenerationItem(1));
                items.AddRange(swVersion);
            }
            else
            {
                //do nothing
            }

            return items.ToArray();
        }

        /// <summary>
        /// Generate AUTOSAR version
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionNumbersSection)]
        protected virtual BaseGenerationItem GenAutosarVersion()
        {
            // The path is the upper-cased module name followed by _AR_VERSION, so a module name of
            // Mcu gives MCU_AR_VERSION.
            BaseIntermediateItem arVersion =
                        IntermediateData.GetItemByPath(string.Format("{0}_{1}", BasicConfiguration.ModuleName.ToUpper(), "AR_VERSION"));
            // Returns null when the node is absent; otherwise returns one define whose name and
            // value are taken from the node's Name and Value.
            return (null == arVersion) ? null : new DefineGenerationItem(string.Empty, string.Empty, null, arVersion.Name, arVersion.Value, 0);
        }

        /// <summary>
        /// Genereate MISRA rule
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.NoticeSection)]
        protected virtual BaseGenerationItem GenMisraRule()
        {
            // The output does not depend on configuration: it is always the CodingRule_Cfg
            // resource text.
            return new StringGenerationItem(CommonResource.CodingRule_Cfg, null);
        }

        /// <summary>
        /// Generate information published 
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PublishedInformationSection)]
        protected virtual BaseGenerationItem[] GenCommonPublishedInformation()
        {
            // Stays empty if the VERSION_INFORMATION_CFG node is missing.
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();

            // Reads the same node as GenAutosarReleaseVersion, but asks for the _VALUE parameters
            // that fill the published-information section.
            BaseIntermediateItem publishedInformationCfgArray =
                        IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA").GetItemByPath("VERSION_INFORMATION_CFG");

            List<string> arVersionPars = new List<string> { "MCU_AR_RELEASE_MAJOR_VERSION_VALUE", "MCU_AR_RELEASE_MINOR_VERSION_VALUE",
                                                                    "MCU_AR_RELEASE_REVISION_VERSION_VALUE" };
            // The software version here has three parts, including patch, unlike the two-part list
            // in GenAutosarReleaseVersion.
            List<string> swVersionPars = new List<string> { "MCU_SW_MAJOR_VERSION_VALUE", "MCU_SW_MINOR_VERSION_VALUE", "MCU_SW_PATCH_VERSION_VALUE" };
            List<string> vendorPars = new List<string> { "MCU_VENDOR_ID_VALUE", "MCU_MODULE_ID_VALUE" };

            if (null != publishedInformationCfgArray)
            {
                // All three groups pass an empty comment string, unlike the version-number groups.
                List<BaseGenerationItem> arVersion = McuCommonUtils.GenParamInformation(publishedInformationCfgArray, arVersionPars, string.Empty);

                List<BaseGenerationItem> swVersion = McuCommonUtils.GenParamInformation(publishedInformationCfgArray, swVersionPars, string.Empty);

                List<BaseGenerationItem> vendorVersion = McuCommonUtils.GenParamInformation(publishedInformationCfgArray, vendorPars, string.Empty);

                items.AddRange(arVersion);
                // Break lines go only between groups, giving the order AUTOSAR, break, software,
                // break, vendor.
                items.Add(new BreakLineGenerationItem(1));
                items.AddRange(swVersion);
                items.Add(new BreakLineGenerationItem(1));
                items.AddRange(vendorVersion);
            }
            else
            {
                //Do nothing 
            }

            return items.ToArray();
        }

        ///<summary>
        /// Generate MCU_CFG_GLOBAL_SYMBOLS_START
        /// Generate MCU_CFG_GLOBAL_SYMBOLS_END 
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.CfgGlobalSymbolsSection, SectionOrder = 5)]
        protected virtual BaseGenerationItem[] GenMcuCfgGlobalSymbol()
        {
            // The container path has a leading slash, giving /McuCfgGlobalSymbolsGen.
            BaseIntermediateItem containerItem = IntermediateData.GetItemByPath(string.Format("/{0}", "McuCfgGlobalSymbolsGen"));
            // This is the same call as in GenMcuCfgGlobalData except for the container and the
            // last flag, which is false here and true there.
            List<BaseGenerationItem> items = McuCommonUtils.GenSymbols(containerItem, string.Empty, CommonResource.FORMAT_CFG_CMD, false);
            return items.ToArray();
        }

        /// <summary>
        /// Generate MCU_CFG_GLOBAL_DATA_START
        /// Generate MCU_CFG_GLOBAL_DATA_END
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.CfgGlobalDataSection, SectionOrder = 5)]
        protected virtual BaseGenerationItem[] GenMcuCfgGlobalData()
        {
            BaseIntermediateItem containerItem = IntermediateData.GetItemByPath(string.Format("/{0}", "McuCfgGlobalDatasGen"));
            // Both global methods use SectionOrder 5 and the FORMAT_CFG_CMD format resource.
            List<BaseGenerationItem> items = McuCommonUtils.GenSymbols(containerItem, string.Empty, CommonResource.FORMAT_CFG_CMD, true);
            return items.ToArray();
        }
    }

}
