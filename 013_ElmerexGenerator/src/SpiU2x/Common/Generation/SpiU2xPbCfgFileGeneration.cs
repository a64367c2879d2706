/*
 * Supplies U2x-specific names to the common post-build generator: an ordered list of structure
 * names and a memory-section mapping that covers three of them.
 */
using System.Collections.Generic;

namespace Elmerex.Generator.SpiU2x.Common.Generation
{
    public class SpiU2xPbCfgFileGeneration : Elmerex.Generator.SpiCommon.Generation.CommonPbCfgFileGeneration
    {

        /// <summary>
        /// Thirteen names, kept in this order and ending with Spi_GaaConfiguration; the trailing
        /// comma in the initializer adds no entry.
        /// </summary>
        protected override List<string> StructList { get; } = new List<string> 
        { 
            "Spi_GaaMSPIToHWUnit", "Spi_GaaHWUnitInfo", "Spi_GaaDMAToHWUnit", "Spi_GaaJobList", "Spi_GaaJobListn0", "Spi_GaaChannelList", "Spi_GaaMSPIDeviceConfig", "Spi_GaaHwConfig", "Spi_GaaChannelConfig", "Spi_GaaJobConfig", "Spi_GaaSeqConfig", "Spi_GaaDmaConfig", "Spi_GaaConfiguration", 
        };

        /// <summary>
        /// Each of the three section keys maps to exactly one structure, and the other ten
        /// StructList names have no entry here.
        /// </summary>
        protected override Dictionary<string, List<string>> PbCfgMemSecMappingDict { get; set; } = new Dictionary<string, List<string>> 
        { 
            {
                "DBTOC_DATA_UNSPECIFIED",
                new List<string> { "Spi_GaaConfiguration" }
            },
            {
                "CONFIG_DATA_8",
                new List<string> { "Spi_GaaMSPIToHWUnit" }
            },
            {
                "CONFIG_DATA_UNSPECIFIED",
                new List<string> { "Spi_GaaHWUnitInfo" }
            },
        };
    }
}
