/*
 * Supplies output file names, memory-section marker names, storage qualifiers and C type names as
 * string constants for generated SPI configuration sources.
 */
namespace Elmerex.Generator.SpiCommon.MapName
{
    public class GenerationMap
    {
        public const string SPI_LCFG_HEADER_FILE = "Spi_Lcfg.c";
        public const string SPI_PBCFG_SRC_FILE = "Spi_PBcfg.c";
        /// <summary>
        /// Section markers come in START/STOP pairs here for CONFIG_DATA_UNSPECIFIED,
        /// DBTOC_DATA_UNSPECIFIED and CONST_UNSPECIFIED, and each marker's value equals its
        /// constant name.
        /// </summary>
        public const string SPI_START_SEC_CONFIG_DATA_UNSPECIFIED = "SPI_START_SEC_CONFIG_DATA_UNSPECIFIED";
        /// <summary>
        /// These four bare class names carry neither the SPI_ prefix nor a START/STOP part.
        /// </summary>
        public const string CONST_UNSPECIFIED = "CONST_UNSPECIFIED";
        public const string DBTOC_DATA_UNSPECIFIED = "DBTOC_DATA_UNSPECIFIED";
        public const string CONFIG_DATA_UNSPECIFIED = "CONFIG_DATA_UNSPECIFIED";
        public const string CONFIG_DATA_8 = "CONFIG_DATA_8";
        public const string CONFIG_DATA = "CONFIG_DATA";
        /// <summary>
        /// The two qualifiers differ only by the leading STATIC word.
        /// </summary>
        public const string qualifier = "STATIC CONST";
        public const string qualifierNonStatic = "CONST";
        public const string SPI_STOP_SEC_DBTOC_DATA_UNSPECIFIED = "SPI_STOP_SEC_DBTOC_DATA_UNSPECIFIED";
        public const string SPI_STOP_SEC_CONFIG_DATA_UNSPECIFIED = "SPI_STOP_SEC_CONFIG_DATA_UNSPECIFIED";
        public const string SPI_START_SEC_DBTOC_DATA_UNSPECIFIED = "SPI_START_SEC_DBTOC_DATA_UNSPECIFIED";
        public const string SPI_START_SEC_CONST_UNSPECIFIED = "SPI_START_SEC_CONST_UNSPECIFIED";
        public const string SPI_STOP_SEC_CONST_UNSPECIFIED = "SPI_STOP_SEC_CONST_UNSPECIFIED";
        /// <summary>
        /// Each value keeps the Spi_ prefix and underscore that the field name drops, for example
        /// Spi_HWUnitInfoType for SpiHWUnitInfoType.
        /// </summary>
        public const string SpiHWUnitInfoType = "Spi_HWUnitInfoType";
        public const string SpiMSPIRegisterSetType = "Spi_MSPIRegisterSetType";
        public const string SpiCSIHRegisterSetType = "Spi_CSIHRegisterSetType";
        public const string SpiHSPIRegisterSetType = "Spi_HSPIRegisterSetType";
        public const string SpiCSIXDeviceConfigType = "Spi_CSIXDeviceConfigType";
        public const string SpiHSPIDeviceConfigType = "Spi_HSPIDeviceConfigType";
        public const string SpiMSPIDeviceConfigType = "Spi_MSPIDeviceConfigType";
        public const string SpiChannelType = "Spi_ChannelType";
        public const string SpiChannelConfigType = "Spi_ChannelConfigType";
        public const string SpiJobType = "Spi_JobType";
        public const string SpiJobConfigType = "Spi_JobConfigType";
        public const string SpiSeqConfigType = "Spi_SeqConfigType";
        public const string SpiDmaConfigType = "Spi_DmaConfigType";
        public const string SpiHwConfigType = "Spi_HwConfigType";
        public const string SpiConfigType = "Spi_ConfigType";
        /// <summary>
        /// Despite the name, the value is only the bare type uint8; the STATIC CONST text is held
        /// separately in qualifier.
        /// </summary>
        public const string StaticConstUint8Type = "uint8";
        public const string SpiHwFuncTableType = "Spi_HwFuncTableType";
    }

}
