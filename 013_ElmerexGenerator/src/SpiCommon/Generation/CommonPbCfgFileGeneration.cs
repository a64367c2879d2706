/*
 * Builds the generated "Spi_PBcfg.c" source file from intermediate data by supplying items to the
 * SourceFileGeneration base through methods tagged with ItemGeneration sections and orders:
 * includes, QAC/MISRA text, version defines, a version check, and the global configuration
 * structures. The structure output depends on two overridable properties, StructList and
 * PbCfgMemSecMappingDict, which default to null here and must be supplied by a derived class.
 * PrepareMappingItems changes the memory-section mapping in place before the structures are
 * generated, and all structures share one StructGenerationItem whose data is swapped per
 * structure.
 */
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.SpiCommon.Properties;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using System;

namespace Elmerex.Generator.SpiCommon.Generation
{
    public class CommonPbCfgFileGeneration : SourceFileGeneration
    {
        /// <summary>
        /// Each dependency is resolved through ObjectFactory, and the file name is fixed to
        /// "Spi_PBcfg.c".
        /// </summary>
        protected CommonPbCfgFileGeneration()
            : this(
                "Spi_PBcfg.c",
                "./",
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Maps a memory-section class name to the names of the structures placed in it.
        /// GenSpiPbCfgFileGlobalData indexes it with "CONFIG_DATA_UNSPECIFIED" and "CONFIG_DATA_8",
        /// so an override must contain both keys, or indexing the null default throws.
        /// </summary>
        protected virtual Dictionary<string, List<string>> PbCfgMemSecMappingDict
        {
            get; set;
        } = null;

        /// <summary>
        /// Keyed by structure member or section-marker name; each inner dictionary pairs a message
        /// code with its tag, and the whole map is handed to the StructGenerationItem as its
        /// qacMapping.
        /// </summary>
        protected virtual Dictionary<string, Dictionary<string, string>> PbCfgQacMappingDict
        {
            get; set;
        } = new Dictionary<string, Dictionary<string, string>>()
        {
            {"pTxBuffer", new Dictionary<string, string>() {{"0303","JV-01"},{"0751","JV-01"},{"0488","JV-01"}}},
            {"pRxBuffer", new Dictionary<string, string>() {{"0303","JV-01"},{"0751","JV-01"},{"0488","JV-01"}}},
            {"pDmaRegs", new Dictionary<string, string>() {{"0306","JV-01"}}},
            {"pICDma", new Dictionary<string, string>() {{"0306","JV-01"}}},
            {"pDMACSEL", new Dictionary<string, string>() {{"0306","JV-01"}}},
            {"pHWUnitInfo", new Dictionary<string, string>() {{"0315","JV-01"}}},
            {"pChannelConfig", new Dictionary<string, string>() {{"0315","JV-01"}}},
            {"pJobConfig", new Dictionary<string, string>() {{"0315","JV-01"}}},
            {"pSequenceConfig", new Dictionary<string, string>() {{"0315","JV-01"}}},
            {"pDMAUnitInfo", new Dictionary<string, string>() {{"0315","JV-01"}}},
            {"pHwConfig", new Dictionary<string, string>() {{"0315","JV-01"}}},
            {"pHWDevConfig", new Dictionary<string, string>() {{"0315","JV-01"}}},
            {"DBTOC_DATA_UNSPECIFIEDStartSec", new Dictionary<string, string>() {{"5087","JV-01"}}},
            {"DBTOC_DATA_UNSPECIFIEDStopSec", new Dictionary<string, string>() {{"5087","JV-01"}}},
            {"CONFIG_DATA_8StopSec", new Dictionary<string, string>() {{"5087","JV-01"}}},
            {"CONFIG_DATA_UNSPECIFIEDStartSec", new Dictionary<string, string>() {{"5087","JV-01"}}},
            {"CONFIG_DATA_UNSPECIFIEDStopSec", new Dictionary<string, string>() {{"5087","JV-01"}}},
           {"pPSRReg", new Dictionary<string, string>() {{"0303","JV-01"}}},
        };


        /// <summary>
        /// Names of the intermediate items to emit as structures, in output order; it has to be
        /// overridden, because a foreach over the null default throws.
        /// </summary>
        protected virtual List<string> StructList { get; } = null;

        /// <summary>
        /// The output directory given to the base comes from
        /// runtimeConfiguration.SrcOutputDirectory.
        /// </summary>
        protected CommonPbCfgFileGeneration(
            string fileName,
            string outputFolder,
            ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData)
            : base(
                fileName,
                runtimeConfiguration.SrcOutputDirectory,
                logger,
                basicConfiguration,
                runtimeConfiguration,
                intermediateData)
        {
            this.Description = SpiResources.PBCFG_FILE_DESCRIPTION;
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Includes, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenSpiPbCfgFileInclude()
        {
            var mstrQACMessageSpi_PBcfg_c_3 = new Dictionary<string, string>() {{"0857", "JV-01"}};

            // When the "PBCfgInclude_Dri1" entry is empty, that include is left out, giving three
            // lines instead of four; the order Spi, Ram, [Dri1], Dri2 is the same in both
            // branches.
            if (this.IntermediateData.GetStringDataByPath("PBCfgInclude_Dri1").Equals(string.Empty))
            {
                return new[]
                {
                    new StringGenerationItem(string.Format(this.IntermediateData.GetStringDataByPath("PBCfgInclude_Spi"), BasicConfiguration.ToInstanceValue(AppendType.RELATIVE)), mstrQACMessageSpi_PBcfg_c_3),
                    new StringGenerationItem(this.IntermediateData.GetStringDataByPath("PBCfgInclude_Ram"), null),
                    new StringGenerationItem(this.IntermediateData.GetStringDataByPath("PBCfgInclude_Dri2"), null),
                };
            }
            else
            {
                return new[]
                {
                    new StringGenerationItem(string.Format(this.IntermediateData.GetStringDataByPath("PBCfgInclude_Spi"), BasicConfiguration.ToInstanceValue(AppendType.RELATIVE)), mstrQACMessageSpi_PBcfg_c_3),
                    new StringGenerationItem(this.IntermediateData.GetStringDataByPath("PBCfgInclude_Ram"), null),
                    new StringGenerationItem(this.IntermediateData.GetStringDataByPath("PBCfgInclude_Dri1"), mstrQACMessageSpi_PBcfg_c_3),
                    new StringGenerationItem(this.IntermediateData.GetStringDataByPath("PBCfgInclude_Dri2"), null),
                };
            }
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.QACFalseWarning, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenSpiPbCfgFileMisraRule()
        {
            StringGenerationItem mclsSpiPbCfgFileMisraRule = null;

            // The whole MISRA block is one resource string emitted unchanged.
            mclsSpiPbCfgFileMisraRule = new StringGenerationItem(SpiResources.SpiPBcfgMISRARule, null);

            return mclsSpiPbCfgFileMisraRule;
        }
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.QACFalseWarning, SectionOrder = 2)]
        protected virtual BaseGenerationItem GenSpiPbCfgFileQacWarnings()
        {
            StringGenerationItem mclsSpiPbCfgFileMisraRule = null;
            return mclsSpiPbCfgFileMisraRule;
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionInfo)]
        protected virtual BaseGenerationItem[] GenSpiPbCfgFileVersionInfoItems()
        {
            var mclsAllGenerationItems = new List<BaseGenerationItem>();

            // Each child of this node becomes one #define, in child order, with the child's name
            // and value.
            var mclsFuncVerInfoData = this.IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_PBCFG");

            foreach (var mclsItem in mclsFuncVerInfoData.Childs)
            {
                mclsAllGenerationItems.Add(
                    new DefineGenerationItem(
                        SpiResources.ResourceManager.GetString(string.Format("{0}_PRE_COMMENT", mclsItem.Name)),
                        string.Empty,
                        null,
                        mclsItem.Name, mclsItem.Value, 0, false, false, AppendType.NONE));
            }

            return mclsAllGenerationItems.ToArray();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Implementation, SectionOrder = 4)]
        protected virtual BaseGenerationItem GenSpiPbCfgFileVersionCheck()
        {
            string mstrFormat = string.Empty;
            // The instance suffix is added to the file name, and the result fills placeholder {1}
            // of the version-check format, while {0} receives the bare instance value.
            var mstrH = BasicConfiguration.AppendInstanceToFileName("Spi_PBcfg.c");

            mstrFormat = this.IntermediateData.GetStringDataByPath("PBcfgVersionCheck");

            var mclsDefResult = new StringGenerationItem(string.Format(mstrFormat,
               BasicConfiguration.ToInstanceValue(AppendType.NONE), mstrH), null);
            return mclsDefResult;
        }


        /// <summary>
        /// Adds exactly one structure name to the "CONFIG_DATA_UNSPECIFIED" list: Spi_GaaDmaConfig
        /// when that item exists, otherwise Spi_GaaSeqConfig. The list is changed in place, so each
        /// call appends one more entry.
        /// </summary>
        protected void PrepareMappingItems()
        {
            BaseIntermediateItem mclsGaaDmaConfig = this.IntermediateData.GetItemByPath("Spi_GaaDmaConfig");

            if (mclsGaaDmaConfig != null)
            {
                this.PbCfgMemSecMappingDict["CONFIG_DATA_UNSPECIFIED"].Add("Spi_GaaDmaConfig");
            }
            else
            {
                this.PbCfgMemSecMappingDict["CONFIG_DATA_UNSPECIFIED"].Add("Spi_GaaSeqConfig");
            }
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Implementation)]
        protected virtual BaseGenerationItem[] GenSpiPbCfgFileGlobalData()
        {
            var mclsAllGenerationItems = new List<BaseGenerationItem>();

            // The mapping has to be completed before the struct item takes it as
            // memorySectionMapping below.
            PrepareMappingItems();

            // One item is reused for every structure; only its data is replaced before each
            // GenStructure call.
            var GenStructItem = new StructGenerationItem(string.Empty, string.Empty, null,
               string.Empty, string.Empty, 0, true, AppendType.ADD) { basicConfig = this.BasicConfiguration, qacMapping = this.PbCfgQacMappingDict, memorySectionMapping = this.PbCfgMemSecMappingDict, includeMemMap = string.Format(SpiResources.MEMORY_MAP, this.BasicConfiguration.ToInstanceValue(AppendType.ADD)) };

            GenStructItem.structClass = "CONFIG_DATA";

            BaseIntermediateItem[] mclsHWConf = new BaseIntermediateItem[2];
            // Index 0 holds the CSIH unit item and index 1 the HSPI unit item; the loop uses the
            // same index i as a position in the "CONFIG_DATA_8" list.
            mclsHWConf[0] = this.IntermediateData.GetItemByPath("Spi_GaaCSIHToHWUnit");
            mclsHWConf[1] = this.IntermediateData.GetItemByPath("Spi_GaaHSPIToHWUnit");
            for (int i=0; i < 2; i++)
            {
                if (mclsHWConf[i] != null)
                {
                    // An item that exists with no children has the entry at position i removed
                    // from "CONFIG_DATA_8"; a missing item removes nothing.
                    if (mclsHWConf[i].Childs.Count == 0)
                    {
                        GenStructItem.memorySectionMapping["CONFIG_DATA_8"].RemoveAt(i);
                    }
                }
            }
            foreach (var mstrItem in this.StructList)
            {
                // The whole key, suffix included, is upper-cased, so "Spi_GaaJobList" looks up
                // "SPI_GAAJOBLIST_PRE_COMMENT".
                string mstrQAC = SpiResources.ResourceManager.GetString(string.Format("{0}_PRE_COMMENT", mstrItem).ToUpper());
                // The top-level configuration is emitted as a single non-static "CONST" structure
                // built from the item itself, and it is not checked for null like the others.
                if (mstrItem.Equals("Spi_GaaConfiguration"))
                {
                    var mclsSource = this.IntermediateData.GetItemByPath(mstrItem);
                    GenStructItem.data = mclsSource;
                    mclsAllGenerationItems.AddRange(GenStructItem.GenStructure("Spi_GaaConfiguration", "CONST", mstrQAC, string.Empty, true));
                }
                else
                {
                    var mclsSource = this.IntermediateData.GetItemByPath(mstrItem);
                    // Items missing from the intermediate data are skipped without output.
                    if (mclsSource != null)
                    {
                        foreach (var mclsOuterChild in mclsSource.Childs)
                        {
                            // These three lists are nested two levels deep, so every grandchild
                            // becomes its own "STATIC CONST" structure named after that
                            // grandchild.
                            if (mstrItem.Equals("Spi_GaaChannelList") || mstrItem.Equals("Spi_GaaJobList") || mstrItem.Equals("Spi_GaaJobListn0"))
                            {
                                foreach (var mclsInnerChild in mclsOuterChild.Childs)
                                {
                                    GenStructItem.data = mclsInnerChild;
                                    mclsAllGenerationItems.AddRange(GenStructItem.GenStructure(mclsInnerChild.Name, "STATIC CONST", mstrQAC, string.Empty, true));
                                }
                            }
                            else
                            {
                                // For every other item, each direct child becomes one "STATIC
                                // CONST" structure named after the child.
                                GenStructItem.data = mclsOuterChild;
                                mclsAllGenerationItems.AddRange(GenStructItem.GenStructure(mclsOuterChild.Name, "STATIC CONST", mstrQAC, string.Empty, true));
                            }
                        }
                    }

                }
            }
            // Structures come out in StructList order and then in child order within each item.
            return mclsAllGenerationItems.ToArray();
        }
    }
}
