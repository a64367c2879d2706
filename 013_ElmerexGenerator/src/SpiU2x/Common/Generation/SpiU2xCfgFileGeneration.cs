/*
 * Overrides two list properties of CommonCfgFileGeneration with U2x-specific names: DemEventItems
 * holds three event identifiers and GlobalSymbolItems holds the configuration symbol names. No
 * methods are defined here, so these values are all the class adds to its base.
 */
using System.Collections.Generic;

namespace Elmerex.Generator.SpiU2x.Common.Generation
{
    public class SpiU2xCfgFileGeneration : Elmerex.Generator.SpiCommon.Generation.CommonCfgFileGeneration
    {
        /// <summary>
        /// Get-only auto-property with an initializer, so a new list is built for each instance;
        /// the List itself stays mutable, so code holding the reference can still add or remove
        /// entries for that instance.
        /// </summary>
        protected override List<string> DemEventItems { get; } = new List<string> {
            "SPI_E_HARDWARE_ERROR",
            "SPI_E_DATA_TX_TIMEOUT_FAILURE",
            "SPI_E_INT_INCONSISTENT"
        };
        /// <summary>
        /// Entries are kept exactly as written, so names carrying the "OnOffParams/" prefix and
        /// bare names are different strings. List&lt;string&gt; keeps this insertion order and
        /// would not reject a duplicate entry.
        /// </summary>
        protected override List<string> GlobalSymbolItems { get; } = new List<string>
        {
            "SPI_INSTANCE_ID_VALUE",
            "OnOffParams/SPI_VERSION_INFO_API",
            "OnOffParams/SPI_HW_STATUS_API",
            "OnOffParams/SPI_CANCEL_API",
            "OnOffParams/SPI_FORCE_CANCEL_API",
            "OnOffParams/SPI_DEV_ERROR_DETECT",
            "OnOffParams/SPI_VERSION_CHECK_EXT_MODULES",
            "OnOffParams/SPI_INTERRUPTIBLE_SEQ_ALLOWED",
            "SPI_DIRECT_ACCESS_MODE",
            "SPI_FIXED_BUFFER_MODE",
            "SPI_FIXED_FIFO_MODE",
            "OnOffParams/SPI_CRITICAL_SECTION_PROTECTION",
            "OnOffParams/SPI_SUPPORT_CONCURRENT_SYNC_TRANSMIT",
            "OnOffParams/SPI_SUPPORT_CONCURRENT_ASYNC_TRANSMIT",
            "OnOffParams/SPI_ALREADY_INIT_DET_CHECK",
            "OnOffParams/SPI_SEQ_STARTNOTIFICATION_ENABLED",
            "OnOffParams/SPI_SYNC_SEQ_ENDNOTIFICATION_ENABLED",
            "OnOffParams/SPI_PERSISTENT_HW_CONFIGURATION_ENABLED",
            "OnOffParams/SPI_DATA_CONSISTENCY_CHECK",
            "OnOffParams/SPI_INTERRUPT_CONSISTENCY_CHECK",
            "OnOffParams/SPI_DMA_CONFIGURED",
            "SPI_CSIH_CONFIGURED",
            "SPI_HSPI_CONFIGURED",
            "SPI_MSPI_CONFIGURED",
            "SPI_CS_VIA_GPIO_CONFIGURED",
            "SPI_MSPI_NOT_SUPPORT_RX_BUFFER_FULL",
            "SPI_MAX_MACRO",
            "SPI_MACRO_MSPI",
            "SPI_MSPI_MAX_CHANNEL",
            "SPI_LEVEL_DELIVERED",
            "SPI_CHANNEL_BUFFERS_ALLOWED",
            "SPI_MAX_CHANNEL_BUFFER_SIZE",
            "SPI_MAX_HSPI_CHANNEL_BUFFER_SIZE",
            "SPI_EBDATA_SIZE",
            "SPI_MAX_CHANNEL",
            "SPI_MAX_JOB",
            "SPI_MAX_SEQUENCE",
            "SPI_MAX_QUEUE",
            "SPI_MAX_HWUNIT"
        };
    }
}
