/*
 * Extends the common L_CFG generator with one extra structure, Spi_GaaMSPIRegs, plus the mapping
 * tables used for it. GenSpiGaaMspiRegs builds a StructGenerationItem that is given the basic
 * configuration and this class's two overridden dictionaries. It then takes a pre-comment from
 * SpiResources and the data node from IntermediateData, and returns the items produced by
 * GenStructure. The dictionaries place Spi_GaaMSPIRegs in CONST_UNSPECIFIED and pair it, its
 * pointer-named members and a StopSec key with code-to-"JV-01" entries.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.SpiCommon.Properties;

namespace Elmerex.Generator.SpiU2x.Common.Generation
{
    public class SpiU2xLCfgFileGeneration : Elmerex.Generator.SpiCommon.Generation.CommonLCfgFileGeneration
    {

        /// <summary>
        /// The ItemGeneration attribute, not a direct call, ties this method to the
        /// IncludeMemMapCode section at order 6. It is virtual, so a subclass can replace this
        /// output.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.IncludeMemMapCode, SectionOrder = 6)]
        protected virtual BaseGenerationItem[] GenSpiGaaMspiRegs()
        {
            // This empty list is overwritten by GenStructure's result below, so only that result
            // is returned.
            List<BaseGenerationItem> list = new List<BaseGenerationItem>();
            // Empty strings, null and 0 are passed by position. The initializer then attaches the
            // overridden U2x dictionaries rather than the base ones. includeMemMap fills the
            // SpiResources.MEMORY_MAP format with the L_CFG instance value.
            StructGenerationItem tmpItem = new StructGenerationItem(string.Empty, string.Empty, null, "", "", 0, true, AppendType.L_CFG)
            {
                basicConfig = BasicConfiguration,
                qacMapping = LcfgQacMappingDict,
                memorySectionMapping = LcfgMemSecMappingDict,
                includeMemMap = string.Format(SpiResources.MEMORY_MAP, BasicConfiguration.ToInstanceValue(AppendType.L_CFG)),
            };
            // The key is built as "Spi_GaaMSPIRegs_PRE_COMMENT" and upper-cased to
            // "SPI_GAAMSPIREGS_PRE_COMMENT". ResourceManager.GetString returns null when no
            // resource has that name.
            string commentText = SpiResources.ResourceManager.GetString(string.Format("{0}_{1}", "Spi_GaaMSPIRegs", "PRE_COMMENT").ToUpper());
            // The same "Spi_GaaMSPIRegs" name is used as a key in both dictionaries below.
            tmpItem.data = IntermediateData.GetItemByPath("Spi_GaaMSPIRegs");
            tmpItem.structClass = "CONFIG_DATA";
            list = tmpItem.GenStructure("Spi_GaaMSPIRegs", "CONST", commentText, "", true);
            return list.ToArray();
        }


        /// <summary>
        /// Only Spi_GaaMSPIRegs is listed, under CONST_UNSPECIFIED.
        /// </summary>
        protected override Dictionary<string, List<string>> LcfgMemSecMappingDict { get; set; } = new Dictionary<string, List<string>>
        {
                {
                    "CONST_UNSPECIFIED", new List<string>
                    {
                        "Spi_GaaMSPIRegs"
                    }
                },
        };
        /// <summary>
        /// Each key maps to a single code with the value "JV-01": "1531" for the structure, "0306"
        /// for the seven p-prefixed member names, and "5087" for the key formed from
        /// CONST_UNSPECIFIED plus StopSec.
        /// </summary>
        protected override Dictionary<string, Dictionary<string, string>> LcfgQacMappingDict { get; set; } = new Dictionary<string, Dictionary<string, string>>
        {
            {
                "Spi_GaaMSPIRegs",
                new Dictionary<string, string>
                {
                    { "1531", "JV-01" }
                }
            },
            {
                "pRegs",
                new Dictionary<string, string>
                {
                    { "0306", "JV-01" }
                }
            },
            {
                "pIntfRegs",
                new Dictionary<string, string>
                {
                    { "0306", "JV-01" }
                }
            },
            {
                "pTrgGenRegs",
                new Dictionary<string, string>
                {
                    { "0306", "JV-01" }
                }
            },
            {
                "pICTX",
                new Dictionary<string, string>
                {
                    { "0306", "JV-01" }
                }
            },
            {
                "pICRX",
                new Dictionary<string, string>
                {
                    { "0306", "JV-01" }
                }
            },
            {
                "pICFE",
                new Dictionary<string, string>
                {
                    { "0306", "JV-01" }
                }
            },
            {
                "pICERR",
                new Dictionary<string, string>
                {
                    { "0306", "JV-01" }
                }
            },
            {
                "CONST_UNSPECIFIEDStopSec",
                new Dictionary<string, string>
                {
                    { "5087", "JV-01" }
                }
            },
        };
    }

}
