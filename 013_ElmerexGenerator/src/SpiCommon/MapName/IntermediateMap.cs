/*
 * Names keys, tokens and C expression fragments as strings for the intermediate data used in SPI
 * code generation. Several values carry a {0} placeholder that string.Format fills, and a few are
 * static readonly fields rather than const.
 */
namespace Elmerex.Generator.SpiCommon.MapName
{
    public class IntermediateMap
    {
        /// <summary>
        /// UL is the C suffix for an unsigned long literal.
        /// </summary>
        public const string UnsignLongChar = "UL";
        public const string Tx = "Tx";
        public const string Rx = "Rx";
        /// <summary>
        /// Most values from here to SpiSequenceHandles equal their own field names.
        /// SpiTransferStartLSB and SpiTransferStartMSB are the exceptions, with upper-case SPI_
        /// values.
        /// </summary>
        public const string HwUnitDbMap = "HwUnitDbMap";
        public const string MaxCSIHIdx = "MaxCSIHIdx";
        public const string MaxHSPIIdx = "MaxHSPIIdx";
        public const string Globaldata = "Globaldata";
        public const string DmaDbMap = "DmaDbMap";
        public const string DmaType = "DmaType";
        public const string HwUnit = "HwUnit";
        public const string DMATriggerNumber = "DMATriggerNumber";
        public const string DMATriggerGroup = "DMATriggerGroup";
        public const string DMAUnitNumber = "DMAUnitNumber";
        public const string SpiTransferStartLSB = "SPI_TRANSFER_START_LSB";
        public const string SpiTransferStartMSB = "SPI_TRANSFER_START_MSB";
        public const string DMAChannelNumber = "DMAChannelNumber";
        public const string HwUnitNumber = "HwUnitNumber";
        public const string HwChannelNumber = "HwChannelNumber";
        public const string Index = "Index";
        public const string SpiChannelHandles = "SpiChannelHandles";
        public const string SpiJobHandles = "SpiJobHandles";
        public const string SpiSequenceHandles = "SpiSequenceHandles";
        public const string SpiCsixPrsSlave = "SPI_CSIX_PRS_SLAVE";
        /// <summary>
        /// string.Format with argument X gives (SpiX_ChannelType), and an empty argument gives
        /// (Spi_ChannelType). A literal brace added to these strings would have to be doubled.
        /// </summary>
        public const string Spi_ChannelType = "(Spi{0}_ChannelType)";
        public const string Spi_JobType = "(Spi{0}_JobType)";
        public const string Spi_SequenceType = "(Spi{0}_SequenceType)";
        /// <summary>
        /// Every value from PBcfgVersionCheck through IsrOnOffConfig equals its field name.
        /// </summary>
        public const string PBcfgVersionCheck = "PBcfgVersionCheck";
        public const string LcfgVersionCheck = "LcfgVersionCheck";
        public const string UserHeaderCbkFile = "UserHeaderCbkFile";
        public const string LCfgInclude = "LCfgInclude";
        public const string PBCfgInclude_Spi = "PBCfgInclude_Spi";
        public const string PBCfgInclude_Ram = "PBCfgInclude_Ram";
        public const string PBCfgInclude_Dri1 = "PBCfgInclude_Dri1";
        public const string PBCfgInclude_Dri2 = "PBCfgInclude_Dri2";
        public const string SpiConfiguredHWUnitMap = "SpiConfiguredHWUnitMap";
        public const string SpiConfigurationSetHandles = "SpiConfigurationSetHandles";
        public const string DmaIsrOnOffConfig = "DmaIsrOnOffConfig";
        public const string MspiIsrOnOffConfig = "MspiIsrOnOffConfig";
        public const string HspiIsrOnOffConfig = "HspiIsrOnOffConfig";
        public const string CsihIsrOnOffConfig = "CsihIsrOnOffConfig";
        public const string IsrOnOffConfig = "IsrOnOffConfig";
        public const string SpiBufferTypeHWIB = "SPI_BUFFER_TYPE_HWIB";
        public const string SpiBufferTypeIB = "SPI_BUFFER_TYPE_IB";
        public const string SpiBufferTypeEB = "SPI_BUFFER_TYPE_EB";
        public const string SpiInvalidDmaUnit = "SPI_INVALID_DMAUNIT";
        public const string SpiMacroMspi = "SPI_MACRO_MSPI";
        /// <summary>
        /// Formatting with argument X yields &amp;SpiX_GstCSIXFunc, an address-of expression in C;
        /// the HSPI and MSPI forms follow the same pattern.
        /// </summary>
        public const string SpiGstCSIXFunc = "&Spi{0}_GstCSIXFunc";
        public const string SpiGstHSPIFunc = "&Spi{0}_GstHSPIFunc";
        public const string SpiGstMSPIFunc = "&Spi{0}_GstMSPIFunc";
        /// <summary>
        /// This field is static readonly, unlike its const neighbours, so it cannot be a case label
        /// or attribute argument, and its value is read at run time rather than copied into callers
        /// at compile time.
        /// </summary>
        public static readonly string SpiMemmodeDirectAccess = "SPI_MEMMODE_DIRECT_ACCESS";
        public const string SpiMacroHspi = "SPI_MACRO_HSPI";
        public const string SpiMacroCsih = "SPI_MACRO_CSIH";
        /// <summary>
        /// These are pointer-cast templates; the CSIH form with argument X becomes
        /// (SpiX_CSIHRegType*).
        /// </summary>
        public static readonly string SpiCsihRegType = "(Spi{0}_CSIHRegType*)";
        public static readonly string SpiHspiRegType = "(Spi{0}_HSPIRegType*)";
        public const string SpiMspiRegType = "(Spi{0}_MSPIRegType*)";
        public const string SpiMspiIntfRegType = "(Spi{0}_MSPIIntfRegType*)";
        public const string SpiMspiTrgGenRegType = "(Spi{0}_MSPITrgGenRegType*)";
        /// <summary>
        /// These two casts have no placeholder, so string.Format would return them unchanged.
        /// </summary>
        public const string SpiUint16ConfigType = "(uint16*)";
        public const string SpiUint32ConfigType = "(uint32*)";
        public static readonly string HspiLsbenLSB = "SPI_HSPI_LSBEN_LSB";
        public static readonly string SpiHspiSsopLow = "SPI_HSPI_SS0P_LOW";
        public static readonly string SpiHspiSsopHigh = "SPI_HSPI_SS0P_HIGH";
        public const string SpiDmaChRegType = "(Spi{0}_SDMAChRegType*)";
        /// <summary>
        /// This cast also has no placeholder, and as static readonly it follows the same rules as
        /// SpiMemmodeDirectAccess.
        /// </summary>
        public static readonly string SpiPSRRegister = "(P2VAR(volatile uint32, TYPEDEF, REGSPACE))";
    }
    
}
