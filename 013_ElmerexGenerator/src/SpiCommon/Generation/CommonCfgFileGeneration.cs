/*
 * Builds the generated configuration header (Spi_Cfg.h by default) as a list of generation items
 * read from intermediate data. Each attributed method returns one item or an array of items, and
 * the attribute tags it with a section and an order within that section. Most defines take their
 * leading comment from the SpiResources entry named "<symbol>_PRE_COMMENT". The items come from
 * fixed paths, from the overridable GlobalSymbolItems and DemEventItems lists, and from the child
 * nodes found under those paths. Values that are empty are skipped, and break-line items separate
 * the groups.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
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
    public class CommonCfgFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Default constructor that gets its collaborators from ObjectFactory. The "./" folder it
        /// passes is not used, because the other constructor writes to the runtime include
        /// directory instead.
        /// </summary>
        protected CommonCfgFileGeneration() : this("Spi_Cfg.h",
                "./",
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Names of the DEM event parameters that are read under DemEventParams. It is null by
        /// default, so a subclass that exposes GenSpiCfgFileDemEventItemValues has to supply a
        /// list.
        /// </summary>
        protected virtual List<string> DemEventItems { get; } = null;

        /// <summary>
        /// Intermediate-data paths of global symbols, each of which becomes one define. It is null
        /// by default and is meant for a subclass to override.
        /// </summary>
        protected virtual List<string> GlobalSymbolItems { get; } = null;

        /// <summary>
        /// The outputFolder argument is ignored: the base class receives
        /// runtimeConfiguration.IncOutputDirectory as the output location.
        /// </summary>
        protected CommonCfgFileGeneration(string fileName,
          string outputFolder,
          ILogger logger,
          IBasicConfiguration basicConfiguration,
          IRuntimeConfiguration runtimeConfiguration,
          IIntermediateData intermediateData)
            : base(fileName, runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            Description = SpiResources.CFG_FILE_DESCRIPTION;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_OTHERS, SectionOrder = 36)]
        protected virtual BaseGenerationItem GenSpiCfgFileUserHeaderCbkFile()
        {
            StringGenerationItem stringGenerationItem = null;
            // string.Format("{0}", "UserHeaderCbkFile") yields just "UserHeaderCbkFile", so the
            // text stored at that path is emitted verbatim, with no QAC mapping.
            stringGenerationItem = new StringGenerationItem(
              IntermediateData.GetStringDataByPath(string.Format("{0}", "UserHeaderCbkFile")), (Dictionary<string, string>)null);
            return (BaseGenerationItem)stringGenerationItem;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_MISRAC_RULE_VIOLATIONS)]
        protected virtual BaseGenerationItem GenSpiCfgFileMisracRuleViolations()
        {
            BaseGenerationItem baseGenerationItem = null;

            baseGenerationItem = new StringGenerationItem(SpiResources.MISRACRule, null);
            return baseGenerationItem;
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_VERSION_INFO_ITEMS, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenAutosarVersion()
        {
            // The lookup key comes from the upper-cased module name, so a ModuleName of "Spi"
            // looks up "SPI_AR_VERSION".
            var arVersion = IntermediateData.GetItemByPath(BasicConfiguration.ModuleName.ToUpper() + "_" + "AR_VERSION");

            // If the version node is missing, the method returns null instead of a define.
            if (arVersion == null)
            {
                return null;
            }

            // Uses the node's own name and value. The final argument is true here, while the
            // version info defines below pass false.
            return new DefineGenerationItem(SpiResources.SPI_AR_VERSION_PRE_COMMENT, string.Empty, null, arVersion.Name, arVersion.Value, 0, true);
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_VERSION_INFO_ITEMS)]
        protected virtual BaseGenerationItem[] GenSpiCfgFileVersionInfoItems()
        {
            var generationItems = new List<BaseGenerationItem>();
            // Each child of VERSION_INFORMATION_CFG becomes one define, named and valued as the
            // child, with its comment looked up as "<childName>_PRE_COMMENT".
            // ResourceManager.GetString returns null when no such entry exists.
            var versionInfoParam = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG");

            foreach (var item in versionInfoParam.Childs)
            {
                generationItems.Add(new DefineGenerationItem(SpiResources.ResourceManager.GetString(String.Format("{0}_PRE_COMMENT", item.Name)), string.Empty, null, item.Name, item.Value, 0,
                                                            false));
            }
            return generationItems.ToArray();
        }
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_GLOBAL_SYMBOL_ITEMS, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenSpiCfgFileGlobalSymbolItemValues()
        {
            var generationItems = new List<BaseGenerationItem>();
            // Every configured path adds a one-line break, even when its value is empty. Only a
            // non-empty value produces a define, whose name is the element that
            // StringUtils.GetElementLastInArray takes from the path using '/'.
            foreach (string item in GlobalSymbolItems)
            {
                string strVal = IntermediateData.GetStringDataByPath(item);
                string prename = StringUtils.GetElementLastInArray(item, '/');
                generationItems.Add(new BreakLineGenerationItem(1));
                if (!String.IsNullOrEmpty(strVal))
                {
                    generationItems.Add(new DefineGenerationItem(SpiResources.ResourceManager.GetString(String.Format("{0}_PRE_COMMENT", prename)), string.Empty, null, prename, strVal, 0, false));
                }
            }
            return generationItems.ToArray();
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_GLOBAL_SYMBOL_ITEMS, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenSpiIsrCategory2()
        {
            var generationItems = new List<BaseGenerationItem>();
            // Same pattern as the global symbol items, but for the single fixed path
            // SPI_ISR_CATEGORY_2 and with the final define flag set to true.
            var strItem = IntermediateData.GetStringDataByPath("SPI_ISR_CATEGORY_2");
            var prename = StringUtils.GetElementLastInArray("SPI_ISR_CATEGORY_2", '/');
            generationItems.Add(new BreakLineGenerationItem(1));
            if (!String.IsNullOrEmpty(strItem))
            {
                generationItems.Add(new DefineGenerationItem(SpiResources.ResourceManager.GetString(String.Format("{0}_PRE_COMMENT", prename)), string.Empty, null, prename, strItem, 0, true));
            }
            return generationItems.ToArray();
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_GLOBAL_SYMBOL_ITEMS, SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenSpiCfgFileDemEventItemValues()
        {
            var generationItems = new List<BaseGenerationItem>();
            // There is one break line for the whole DEM group, not one per event. Each event is
            // read from "/DemEventParams/<name>" and is skipped when empty.
            generationItems.Add(new BreakLineGenerationItem(1));
            foreach (string item in DemEventItems)
            {
                var itemPath = "DemEventParams/" + item;
                string strVal = IntermediateData.GetStringDataByPath("/" + itemPath);
                if (!String.IsNullOrEmpty(strVal))
                {
                    generationItems.Add(new DefineGenerationItem(SpiResources.ResourceManager.GetString(String.Format("{0}_PRE_COMMENT", item)), string.Empty, null, item, strVal, 0, true));
                }
            }
            return generationItems.ToArray();
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_GLOBAL_SYMBOL_ITEMS, SectionOrder = 3)]
        protected virtual BaseGenerationItem[] GenSpiCfgFileHandlerItemValues()
        {
            // Maps each handle group's node name to the resource prefix of the comment that heads
            // that group. For example, the SpiJobHandles group takes its comment from
            // SPI_JOB_HANDLE_PRE_COMMENT.
            Dictionary<string, string> handleGroupComments = new Dictionary<string, string>()
            {
                { "SpiChannelHandles", "SPI_CHANNEL_HANDLE" },
                { "SpiJobHandles", "SPI_JOB_HANDLE" },
                { "SpiSequenceHandles", "SPI_SEQUENCE_HANDLE" },
                { "SpiConfiguredHWUnitMap", "SPI_HW_UNIT_HANDLES" },
                { "SpiConfigurationSetHandles", "SPI_CONFIGURATION_SET_HANDLE" },
            };
            var generationItems = new List<BaseGenerationItem>();
            foreach (var item in handleGroupComments)
            {
                // The defines come from the children of the key path, while the names for the QAC
                // signs come from the children of the "/"-prefixed path. Every define name must be
                // present in dicQacSign, or the indexer throws KeyNotFoundException.
                var handlerItems = IntermediateData.GetItemByPath(item.Key).Childs;
                var strParamItem = IntermediateData.GetItemByPath("/" + item.Key);
                var lstSetNames = strParamItem.Childs.Select(x => x.Name).ToList();
                Dictionary<string, string> dicMisracRule = new Dictionary<string, string>
                {
                    { "0791", "JV-01" }
                };
                // Builds a per-name dictionary from the set names and the fixed "0791" → "JV-01"
                // mapping. That dictionary is attached to each define in this group.
                Dictionary<string, Dictionary<string, string>> dicQacSign = StringUtils.GetQacSignChar(lstSetNames, dicMisracRule);
                generationItems.Add(new BreakLineGenerationItem(1));
                int idx = 0;
                foreach (var hdItem in handlerItems)
                {
                    // Only the first handle of each group carries the group comment. For children
                    // A, B and C of SpiJobHandles, A gets the resource text and B and C get an
                    // empty comment.
                    if (idx == 0)
                    {
                        generationItems.Add(new DefineGenerationItem(SpiResources.ResourceManager.GetString(String.Format("{0}_PRE_COMMENT", item.Value)), string.Empty, dicQacSign[hdItem.Name], hdItem.Name, hdItem.Value, 0,
                                                                    false));
                    }
                    else
                    {
                        generationItems.Add(new DefineGenerationItem(string.Empty, string.Empty, dicQacSign[hdItem.Name], hdItem.Name, hdItem.Value, 0,
                                                                    false));
                    }
                    ++idx;
                }
            }
            return generationItems.ToArray();
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_GLOBAL_SYMBOL_ITEMS, SectionOrder = 4)]
        protected virtual BaseGenerationItem[] GenSpiCfgFileIsrOnOffConfig()
        {
            var generationItems = new List<BaseGenerationItem>();
            var isrParams = IntermediateData.GetItemByPath("IsrOnOffConfig").Childs;
            // This counter is shared across all ISR groups, so only the very first define in the
            // whole section gets SPI_ISRS_MACROS_PRE_COMMENT. Every later define, in any group,
            // gets an empty comment.
            int IsrOnOff = 0;
            foreach (var item in isrParams)
            {
                foreach (var isrOnOffList in item.Childs)
                {
                    if (IsrOnOff++ == 0)
                    {
                        generationItems.Add(new DefineGenerationItem(SpiResources.SPI_ISRS_MACROS_PRE_COMMENT, string.Empty, null, isrOnOffList.Name, isrOnOffList.Value, 0,
                                                                    true));
                    }
                    else
                    {
                        generationItems.Add(new DefineGenerationItem(string.Empty, string.Empty, null, isrOnOffList.Name, isrOnOffList.Value, 0,
                                                                    true));
                    }
                }
            }
            return generationItems.ToArray();
        }

        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.FILE_GLOBAL_SYMBOL_ITEMS, SectionOrder = 5)]
        protected virtual BaseGenerationItem[] GenSpiConfigured()
        {
            var generationItems = new List<BaseGenerationItem>();
            var strParentItem = IntermediateData.GetItemByPath("SPI_CONFIGURED");
            var childs = strParentItem.Childs;
            // When SPI_CONFIGURED has no child list, the method returns an empty array and adds no
            // break line.
            if (childs != null)
            {
                generationItems.Add(new BreakLineGenerationItem(1));
                foreach (var item in childs)
                {
                    // Each child's value is read again through the absolute path
                    // "/SPI_CONFIGURED/<childName>" instead of being taken from item.Value. Empty
                    // results are skipped.
                    string strVal = IntermediateData.GetStringDataByPath("/SPI_CONFIGURED/" + item.Name);
                    if (!String.IsNullOrEmpty(strVal))
                    {
                        generationItems.Add(new DefineGenerationItem(SpiResources.ResourceManager.GetString(String.Format("{0}_PRE_COMMENT", item.Name)), string.Empty, null, item.Name, strVal, 0, false));
                    }
                }
            }
            return generationItems.ToArray();
        }
    }
}
