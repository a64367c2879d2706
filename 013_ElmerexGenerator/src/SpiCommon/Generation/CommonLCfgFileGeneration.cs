/*
 * Builds the generated source file Spi_Lcfg.c from intermediate data. Its items are the include
 * lines, the MISRA rule text, the version defines and a version-check block, each tagged with a
 * section and an order. The include and version-check texts are format strings stored in
 * intermediate data, and instance-specific values from BasicConfiguration are filled into them.
 * The two mapping dictionaries start out null for subclasses to provide.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.SpiCommon.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Elmerex.Generator.SpiCommon.Generation
{
    public class CommonLCfgFileGeneration : SourceFileGeneration
    {
        /// <summary>
        /// Default constructor that gets its collaborators from ObjectFactory. Both the file name
        /// and the folder it passes are then overridden by the other constructor.
        /// </summary>
        protected CommonLCfgFileGeneration() : this("Spi_Lcfg.c", "./",
                                                    ObjectFactory.GetInstance<ILogger>(),
                                                    ObjectFactory.GetInstance<IBasicConfiguration>(),
                                                    ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                                                    ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Both mapping properties are virtual and null by default, so a subclass supplies the
        /// contents it needs.
        /// </summary>
        protected virtual Dictionary<string, List<string>> LcfgMemSecMappingDict { get; set; } = null;
        protected virtual Dictionary<string, Dictionary<string, string>> LcfgQacMappingDict { get; set; } = null;

        /// <summary>
        /// The fileName and outputFolder arguments are ignored: the base always receives
        /// "Spi_Lcfg.c" and runtimeConfiguration.SrcOutputDirectory.
        /// </summary>
        protected CommonLCfgFileGeneration(string fileName,
                                           string outputFolder,
                                           ILogger logger,
                                           IBasicConfiguration basicConfiguration,
                                           IRuntimeConfiguration runtimeConfiguration,
                                           IIntermediateData intermediateData)
            : base("Spi_Lcfg.c",
                   runtimeConfiguration.SrcOutputDirectory,
                   logger,
                   basicConfiguration,
                   runtimeConfiguration,
                   intermediateData)
        {
            Description = SpiResources.LCFG_FILE_DESCRIPTION;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_OTHERS, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenSpiLcfgFileInclude()
        {
            // This mapping is attached only to the first include and to the PBCfgInclude_Dri1
            // include. The RAM include and the LCfg include get null.
            var QACJustify = new Dictionary<string, string>() { { "0857", "JV-01" } };
            // A PBCfgInclude_Dri1 value that differs from string.Empty selects the four-include
            // list, with the extra include placed third. Otherwise only three includes are
            // emitted.
            if (IntermediateData.GetStringDataByPath("PBCfgInclude_Dri1") != string.Empty)
            {
                return new BaseGenerationItem[] {
               new StringGenerationItem(String.Format(IntermediateData.GetStringDataByPath("PBCfgInclude_Spi"),BasicConfiguration.ToInstanceValue(AppendType.NO_APPEND)),QACJustify),
               new StringGenerationItem(IntermediateData.GetStringDataByPath("PBCfgInclude_Ram"),null),
               new StringGenerationItem(IntermediateData.GetStringDataByPath("PBCfgInclude_Dri1"), QACJustify),
               new StringGenerationItem(IntermediateData.GetStringDataByPath("LCfgInclude"),null)
            };
            }
            else
            {
                return new BaseGenerationItem[] {
               new StringGenerationItem(String.Format(IntermediateData.GetStringDataByPath("PBCfgInclude_Spi"),BasicConfiguration.ToInstanceValue(AppendType.NO_APPEND)),QACJustify),
               new StringGenerationItem(IntermediateData.GetStringDataByPath("PBCfgInclude_Ram"),null),
               new StringGenerationItem(IntermediateData.GetStringDataByPath("LCfgInclude"),null)
            };
            }
        }
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_MISRAC_RULE_VIOLATIONS,
                                 SectionOrder = 2)]
        protected virtual BaseGenerationItem GenSpiLcfgFileMisraRule()
        {
            StringGenerationItem stringGenerationItem = null;

            stringGenerationItem = new StringGenerationItem(SpiResources.SpiLcfgMISRACRule, null);
            return (BaseGenerationItem)stringGenerationItem;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_VERSION_INFO_ITEMS)]
        protected virtual BaseGenerationItem[] GenSpiLCfgFileVersionInfoItems()
        {
            var generationItems = new List<BaseGenerationItem>();
            // Reads the VERSION_INFORMATION_LT children, unlike the header, which uses
            // VERSION_INFORMATION_CFG. Each child becomes a define commented from
            // "<childName>_PRE_COMMENT".
            var versionInfoParam = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_LT");
            foreach (var item in versionInfoParam.Childs)
            {
                generationItems.Add(new DefineGenerationItem(SpiResources.ResourceManager.GetString(String.Format("{0}_PRE_COMMENT", item.Name)), string.Empty, null, item.Name, item.Value, 0,
                                                            false));
            }
            return generationItems.ToArray();
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_CONDITIONALS,
                                 SectionOrder = 4)]
        protected virtual BaseGenerationItem GenSpiLCfgFileVersionCheck()
        {
            string value = string.Empty;
            // The file name used in the check text includes the instance suffix that
            // AppendInstanceToFileName adds.
            string fileName = BasicConfiguration.AppendInstanceToFileName("Spi_Lcfg.c");

            value = IntermediateData.GetStringDataByPath("LcfgVersionCheck");

            // LcfgVersionCheck is a format string: {0} receives the instance value formatted with
            // AppendType.PRE, and {1} receives the instance-adjusted file name.
            BaseGenerationItem generationItem = new StringGenerationItem(String.Format(value, BasicConfiguration.ToInstanceValue(AppendType.PRE), fileName), null);

            return generationItem;
        }
    }
}
