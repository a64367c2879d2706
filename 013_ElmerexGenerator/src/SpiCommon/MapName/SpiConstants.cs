/*
 * Collects numeric limits, data widths and string tokens for SPI configuration values as
 * compile-time constants. Being public const, these values are copied into each compiled caller,
 * so changing one requires rebuilding those callers.
 */
namespace Elmerex.Generator.SpiCommon.MapName
{
    public class SpiConstants
    {
        public const int MAX_HSPI_UNIT = 1;
        /// <summary>
        /// 4294967295 is 2^32 - 1, the largest 32-bit unsigned value; it exceeds int.MaxValue
        /// (2147483647), so the field is long.
        /// </summary>
        public const long UINT_MAX_VALUE = 4294967295;
        public const int MAX_PRIORITIES = 4;
        public const int MAX_SPI_DMA_UNIT = 2;
        public const int MAX_SPI_DMA_CHANNEL = 16;
        /// <summary>
        /// The default of 128 and the 512 for U2A6 and U2Bx are separate constants, and nothing in
        /// this class picks between them.
        /// </summary>
        public const long UINT_MSPI_RAME_SIZE = 128;
        public const long UINT_MSPI_RAME_SIZE_U2A6 = 512;
        public const long UINT_MSPI_RAME_SIZE_U2BX = 512;

        /// <summary>
        /// Widths step by 8, from 8 to 32 bits.
        /// </summary>
        public const int SpiDataWidth8 = 8;
        public const int SpiDataWidth16 = 16;
        public const int SpiDataWidth24 = 24;
        public const int SpiDataWidth32 = 32;

        public const string SpiTrueString = "SPI_TRUE";
        public const string SpiFalseString = "SPI_FALSE";
        public const string SpiHighString = "HIGH";
        public const string SpiLowString = "LOW";
        /// <summary>
        /// Deliver levels are plain integers from 0 to 2, not strings like the tokens around them.
        /// </summary>
        public const int SpiDeliverLevel0 = 0;
        public const int SpiDeliverLevel1 = 1;
        public const int SpiDeliverLevel2 = 2;
        public const string SpiHwUnitSynchronous = "SYNCHRONOUS";
        public const string SpiHwUnitAsynchronous = "ASYNCHRONOUS";
        public const string SpiCsTypeSSLI = "SSLI";
        public const string SpiCsTypeSSI = "SSI";
        public const string SpiCsTypeCSS = "CSS";
        public const string SpiCsTypeSSL = "SSL";
        public const string CAT1 = "CAT1";
        public const string CAT2 = "CAT2";
        public const string SpiHwUnitTypeMSPI = "MSPI";
        public const string SpiHwUnitTypeHSPI = "HSPI";
        public const string SpiHwUnitTypeCSIH = "CSIH";
        public const string SpiTransferStartTypeLSB = "LSB";
        public const string SpiTransferStartTypeMSB = "MSB";
        public const string SpiInFrameFormat = "IN_FRAME_FORMAT";
        public const string SpiOutOfFrameFormat = "OUT_OF_FRAME_FORMAT";
        public const string SpiOddParity = "ODD_PARITY";
        public const string SpiEvenParity = "EVEN_PARITY";
        public const string SpiNoParity = "NO_PARITY";
        public const string SpiParitySelAtZero = "PARITY_AT_ZERO";
        public const string SpiCsSelViaGPIO = "CS_VIA_GPIO";
        public const string SpiNullPointerString = "NULL_PTR";
        public const string SpiNullString = "NULL";
        public const string SpiChannelTypeEB = "EB";
        public const string SpiChannelTypeIB = "IB";
        public const string DirectMemoryMode = "DIRECT_MEMORY_MODE";
        public const string FixedBufferMemoryMode = "FIXED_BUFFER_MEMORY_MODE";
        public const string FixedFifoMemoryMode = "FIXED_FIFO_MEMORY_MODE";
        public const string SpiDataShiftEdgeLeading = "LEADING";
        public const string SpiDataShiftEdgeTrailing = "TRAILING";
        public const string SpiEnableCsViaPerEngine = "CS_VIA_PERIPHERAL_ENGINE";
        /// <summary>
        /// DIRECT_ACCESS_MODE differs from DirectMemoryMode's DIRECT_MEMORY_MODE and from
        /// IntermediateMap's SPI_MEMMODE_DIRECT_ACCESS, so a string comparison succeeds only
        /// against the matching one.
        /// </summary>
        public const string SpiMemModeDirectAccess = "DIRECT_ACCESS_MODE";
        public const string SpiQueueType1 = "CONCURRENTASYNC_HWUNITASYNCHRONOUS";
        public const string SpiQueueType2 = "CONCURRENTASYNC_HWUNITSYNCHRONOUS";
        public const string SpiQueueType3 = "NON_CONCURRENTASYNC_MEMORYMODE";
        public const string Slash = "/";
        /// <summary>
        /// CS_VIA_GPIO, CS_VIA_PERIPHERAL_ENGINE, CSS and LOW each appear under two names in this
        /// class. The pairs are separate constants, so editing one leaves its twin unchanged.
        /// </summary>
        public const string SPI_CS_SEL_VIA_GPIO = "CS_VIA_GPIO";
        public const string SPI_CS_SEL_VIA_PER_ENGINE = "CS_VIA_PERIPHERAL_ENGINE";
        /// <summary>
        /// The GPIO chip-select type value is PORTGROUP, not GPIO.
        /// </summary>
        public const string SPI_CS_TYPE_GPIO = "PORTGROUP";
        public const string SPI_CS_TYPE_CSS = "CSS";
        public const string SPI_LOW = "LOW";
        /// <summary>
        /// Unlike SPI_LOW, these values carry the SPI_CS_ prefix.
        /// </summary>
        public const string SPI_CS_LOW = "SPI_CS_LOW";
        public const string SPI_CS_HIGH = "SPI_CS_HIGH";
    }
}
