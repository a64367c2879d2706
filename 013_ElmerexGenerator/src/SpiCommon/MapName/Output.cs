/*
 * Holds string constants in C identifier style, grouped under Output into PreCompileTime, LinkTime
 * and PostBuildTime. Each value repeats its identifier, with one exception in PreCompileTime, so
 * the identifier shows the exact text. Some names occur in two of the groups, and the four SPI_E_
 * base names equal the values of the matching Input.SpiMap constants; because these are const
 * strings, equal values compare equal wherever they are used. Editing a value changes the text
 * that every user of the constant sees, and dependent code has to be recompiled to pick it up.
 */
namespace Elmerex.Generator.SpiCommon.MapName
{
    public class Output
    {
        /// <summary>
        /// Mostly upper-case names: version values, feature switches, per-event and per-type
        /// CONFIGURED flags, chip-select and mode names, and maximum counts.
        /// </summary>
        public class PreCompileTime
        {          
            /// <summary>
            /// Two version families appear here, names ending in _VALUE and names with a CFG infix;
            /// the strings differ, so each must be used in its exact form.
            /// </summary>
            public const string SPI_AR_RELEASE_MAJOR_VERSION_VALUE = "SPI_AR_RELEASE_MAJOR_VERSION_VALUE";
            public const string SPI_AR_RELEASE_MINOR_VERSION_VALUE = "SPI_AR_RELEASE_MINOR_VERSION_VALUE";
            public const string SPI_AR_RELEASE_REVISION_VERSION_VALUE = "SPI_AR_RELEASE_REVISION_VERSION_VALUE";
            public const string SPI_CFG_AR_RELEASE_MAJOR_VERSION = "SPI_CFG_AR_RELEASE_MAJOR_VERSION";
            public const string SPI_CFG_AR_RELEASE_MINOR_VERSION = "SPI_CFG_AR_RELEASE_MINOR_VERSION";
            public const string SPI_CFG_AR_RELEASE_REVISION_VERSION = "SPI_CFG_AR_RELEASE_REVISION_VERSION";
            public const string SPI_CFG_SW_MAJOR_VERSION = "SPI_CFG_SW_MAJOR_VERSION";
            public const string SPI_CFG_SW_MINOR_VERSION = "SPI_CFG_SW_MINOR_VERSION";
            public const string SPI_SW_MAJOR_VERSION_VALUE = "SPI_SW_MAJOR_VERSION_VALUE";
            public const string SPI_SW_MINOR_VERSION_VALUE = "SPI_SW_MINOR_VERSION_VALUE";
            public const string SPI_SW_PATCH_VERSION_VALUE = "SPI_SW_PATCH_VERSION_VALUE";
            public const string SPI_VENDOR_ID_VALUE = "SPI_VENDOR_ID_VALUE";
            public const string SPI_MODULE_ID_VALUE = "SPI_MODULE_ID_VALUE";
            public const string SPI_INSTANCE_ID_VALUE = "SPI_INSTANCE_ID_VALUE";
            /// <summary>
            /// Several switch names here resemble an Input.SpiMap key, such as SPI_CANCEL_API next
            /// to SpiCancelApi, but the strings differ, so a value from one map cannot stand in for
            /// the other.
            /// </summary>
            public const string SPI_VERSION_INFO_API = "SPI_VERSION_INFO_API";
            public const string SPI_HW_STATUS_API = "SPI_HW_STATUS_API";
            public const string SPI_CANCEL_API = "SPI_CANCEL_API";
            public const string SPI_FORCE_CANCEL_API = "SPI_FORCE_CANCEL_API";
            public const string SPI_DEV_ERROR_DETECT = "SPI_DEV_ERROR_DETECT";
            public const string SPI_VERSION_CHECK_EXT_MODULES = "SPI_VERSION_CHECK_EXT_MODULES";
            public const string SPI_INTERRUPTIBLE_SEQ_ALLOWED = "SPI_INTERRUPTIBLE_SEQ_ALLOWED";
            public const string SPI_CRITICAL_SECTION_PROTECTION = "SPI_CRITICAL_SECTION_PROTECTION";
            public const string SPI_SUPPORT_CONCURRENT_SYNC_TRANSMIT = "SPI_SUPPORT_CONCURRENT_SYNC_TRANSMIT";
            public const string SPI_SUPPORT_CONCURRENT_ASYNC_TRANSMIT = "SPI_SUPPORT_CONCURRENT_ASYNC_TRANSMIT";
            public const string SPI_ALREADY_INIT_DET_CHECK = "SPI_ALREADY_INIT_DET_CHECK";
            public const string SPI_SEQ_STARTNOTIFICATION_ENABLED = "SPI_SEQ_STARTNOTIFICATION_ENABLED";
            public const string SPI_SYNC_SEQ_ENDNOTIFICATION_ENABLED = "SPI_SYNC_SEQ_ENDNOTIFICATION_ENABLED";
            public const string SPI_PERSISTENT_HW_CONFIGURATION_ENABLED = "SPI_PERSISTENT_HW_CONFIGURATION_ENABLED";
            public const string SPI_EXTENDED_DATA_LENGTH = "SPI_EXTENDED_DATA_LENGTH";
            public const string SPI_ISR_CATEGORY_2 = "SPI_ISR_CATEGORY_2";
            public const string SPI_DATA_CONSISTENCY_CHECK = "SPI_DATA_CONSISTENCY_CHECK";
            public const string SPI_INTERRUPT_CONSISTENCY_CHECK = "SPI_INTERRUPT_CONSISTENCY_CHECK";
            public const string SPI_DMA_CONFIGURED = "SPI_DMA_CONFIGURED";
            /// <summary>
            /// Each _CONFIGURED name here has a base form without the suffix further down, from
            /// SPI_E_HARDWARE_ERROR onward; the two sets are separate strings.
            /// </summary>
            public const string SPI_E_HARDWARE_ERROR_CONFIGURED = "SPI_E_HARDWARE_ERROR_CONFIGURED";
            public const string SPI_E_DATA_TX_TIMEOUT_FAILURE_CONFIGURED = "SPI_E_DATA_TX_TIMEOUT_FAILURE_CONFIGURED";
            public const string SPI_E_INT_INCONSISTENT_CONFIGURED = "SPI_E_INT_INCONSISTENT_CONFIGURED";
            public const string SPI_E_DMA_ERROR_CONFIGURED = "SPI_E_DMA_ERROR_CONFIGURED";
            /// <summary>
            /// The tokens CSIH, HSPI and MSPI recur in SPI_MACRO_*, in the LinkTime register array
            /// names and in the PostBuildTime device and mapping array names, so their spelling
            /// should be kept aligned across all of these when edited.
            /// </summary>
            public const string SPI_CSIH_CONFIGURED = "SPI_CSIH_CONFIGURED";
            public const string SPI_HSPI_CONFIGURED = "SPI_HSPI_CONFIGURED";
            public const string SPI_MSPI_CONFIGURED = "SPI_MSPI_CONFIGURED";
            public const string SPI_CS_VIA_GPIO_CONFIGURED = "SPI_CS_VIA_GPIO_CONFIGURED";
            public const string SPI_DISABLE_CS = "SPI_DISABLE_CS";
            public const string SPI_GPIO_CS = "SPI_GPIO_CS";
            public const string SPI_PERIPHERAL_ENGINE_CS = "SPI_PERIPHERAL_ENGINE_CS";
            public const string SPI_MSPI_NOT_SUPPORT_RX_BUFFER_FULL = "SPI_MSPI_NOT_SUPPORT_RX_BUFFER_FULL";
            public const string SPI_LEVEL_DELIVERED = "SPI_LEVEL_DELIVERED";
            public const string SPI_CHANNEL_BUFFERS_ALLOWED = "SPI_CHANNEL_BUFFERS_ALLOWED";
            public const string SPI_MAX_CHANNEL_BUFFER_SIZE = "SPI_MAX_CHANNEL_BUFFER_SIZE";
            public const string SPI_MAX_HSPI_CHANNEL_BUFFER_SIZE = "SPI_MAX_HSPI_CHANNEL_BUFFER_SIZE";
            public const string SPI_EBDATA_SIZE = "SPI_EBDATA_SIZE";
            public const string SPI_DIRECT_ACCESS_MODE = "SPI_DIRECT_ACCESS_MODE";
            public const string SPI_FIXED_BUFFER_MODE = "SPI_FIXED_BUFFER_MODE";
            public const string SPI_FIXED_FIFO_MODE = "SPI_FIXED_FIFO_MODE";
            /// <summary>
            /// Maximum-count names; SPI_MAX_QUEUE and SPI_MAX_MACRO have no Max key in
            /// Input.SpiMap, unlike channel, job, sequence and hardware unit, which pair with
            /// SpiMaxChannel, SpiMaxJob, SpiMaxSequence and SpiMaxHwUnit.
            /// </summary>
            public const string SPI_MAX_CHANNEL = "SPI_MAX_CHANNEL";
            public const string SPI_MAX_JOB = "SPI_MAX_JOB";
            public const string SPI_MAX_SEQUENCE = "SPI_MAX_SEQUENCE";
            public const string SPI_MAX_QUEUE = "SPI_MAX_QUEUE";
            public const string SPI_MAX_HWUNIT = "SPI_MAX_HWUNIT";
            public const string SPI_MAX_MACRO = "SPI_MAX_MACRO";
            public const string SPI_MACRO_CSIH = "SPI_MACRO_CSIH";
            public const string SPI_MACRO_HSPI = "SPI_MACRO_HSPI";
            public const string SPI_MACRO_MSPI = "SPI_MACRO_MSPI";
            /// <summary>
            /// The only constant in Output whose value differs from its identifier: the string
            /// lacks the SPI_ prefix, so text compared with it must be "CS_VIA_GPIO".
            /// SPI_CS_VIA_GPIO_CONFIGURED and SPI_GPIO_CS are separate strings.
            /// </summary>
            public const string SPI_CS_VIA_GPIO = "CS_VIA_GPIO";
            public const string SPI_MSPI_MAX_CHANNEL = "SPI_MSPI_MAX_CHANNEL";
            /// <summary>
            /// These four strings equal Input.SpiMap.SpiEHardwareError, SpiEDataTxTimeoutFailure,
            /// SpiEIntInconsistent and SpiEDmaError, so a constant from either class matches the
            /// same text.
            /// </summary>
            public const string SPI_E_HARDWARE_ERROR = "SPI_E_HARDWARE_ERROR";
            public const string SPI_E_DATA_TX_TIMEOUT_FAILURE = "SPI_E_DATA_TX_TIMEOUT_FAILURE";
            public const string SPI_E_INT_INCONSISTENT = "SPI_E_INT_INCONSISTENT";
            public const string SPI_E_DMA_ERROR = "SPI_E_DMA_ERROR";
            public const string SPI_CONFIGURED = "SPI_CONFIGURED";
        }

        /// <summary>
        /// Five LCFG version names, then names with short lower-case prefixes and three Spi_Gaa
        /// register array names.
        /// </summary>
        public class LinkTime
        {
            public const string SPI_LCFG_C_AR_RELEASE_MAJOR_VERSION = "SPI_LCFG_C_AR_RELEASE_MAJOR_VERSION";
            public const string SPI_LCFG_C_AR_RELEASE_MINOR_VERSION = "SPI_LCFG_C_AR_RELEASE_MINOR_VERSION";
            public const string SPI_LCFG_C_AR_RELEASE_REVISION_VERSION = "SPI_LCFG_C_AR_RELEASE_REVISION_VERSION";
            public const string SPI_LCFG_C_SW_MAJOR_VERSION = "SPI_LCFG_C_SW_MAJOR_VERSION";
            public const string SPI_LCFG_C_SW_MINOR_VERSION = "SPI_LCFG_C_SW_MINOR_VERSION";
            /// <summary>
            /// blSynchronous and ucNoOfCS are declared again in PostBuildTime with the same
            /// strings, so the two classes give identical text for them.
            /// </summary>
            public const string ucPhyUnitIndex = "ucPhyUnitIndex";
            public const string ucPhyChannelMax = "ucPhyChannelMax";
            public const string blSynchronous = "blSynchronous";
            /// <summary>
            /// One array name for each of the tokens MSPI, HSPI and CSIH.
            /// </summary>
            public const string Spi_GaaMSPIRegs = "Spi_GaaMSPIRegs";
            public const string Spi_GaaHSPIRegs = "Spi_GaaHSPIRegs";
            public const string Spi_GaaCSIHRegs = "Spi_GaaCSIHRegs";
            public const string ucMacroIndex = "ucMacroIndex";
            public const string pIntfRegs = "pIntfRegs";
            public const string pTrgGenRegs = "pTrgGenRegs";
            public const string pICTX = "pICTX";
            public const string pICRX = "pICRX";
            public const string pICERR = "pICERR";
            public const string pICFE = "pICFE";
            public const string pRegs = "pRegs";
            public const string pICTIC = "pICTIC";
            public const string pICTIR = "pICTIR";
            public const string pICTIRE = "pICTIRE";
            public const string pICTIJC = "pICTIJC";
            public const string ucNoOfCS = "ucNoOfCS";
            public const string pICCEND = "pICCEND";
            public const string pICBERR = "pICBERR";            
        }
        /// <summary>
        /// The largest set: PBCFG version names, then blank-line-separated groups, each led by one
        /// or more Spi_Gaa names and followed by names with lower-case prefixes.
        /// </summary>
        public class PostBuildTime
        {
            /// <summary>
            /// This PBCFG family matches the CFG names in PreCompileTime and the LCFG names in
            /// LinkTime in shape: AR major, minor and revision, and SW major and minor.
            /// </summary>
            public const string SPI_PBCFG_C_AR_RELEASE_MAJOR_VERSION = "SPI_PBCFG_C_AR_RELEASE_MAJOR_VERSION";
            public const string SPI_PBCFG_C_AR_RELEASE_MINOR_VERSION = "SPI_PBCFG_C_AR_RELEASE_MINOR_VERSION";
            public const string SPI_PBCFG_C_AR_RELEASE_REVISION_VERSION = "SPI_PBCFG_C_AR_RELEASE_REVISION_VERSION";
            public const string SPI_PBCFG_C_SW_MAJOR_VERSION = "SPI_PBCFG_C_SW_MAJOR_VERSION";
            public const string SPI_PBCFG_C_SW_MINOR_VERSION = "SPI_PBCFG_C_SW_MINOR_VERSION";
            public const string Spi_GaaConfiguration = "Spi_GaaConfiguration";
            public const string ulStartOfDbToc = "ulStartOfDbToc";
            public const string ucNoOfHWUnits = "ucNoOfHWUnits";
            public const string ucNoOfChannels = "ucNoOfChannels";
            public const string usNoOfJobs = "usNoOfJobs";
            public const string ucNoOfSequences = "ucNoOfSequences";
            public const string enTransferStart = "enTransferStart";
            public const string ucNoOfDMAChannels = "ucNoOfDMAChannels";
            public const string pHWUnitInfo = "pHWUnitInfo";
            public const string pChannelConfig = "pChannelConfig";
            public const string pHWDevConfig = "pHWDevConfig";
            public const string pJobConfig = "pJobConfig";
            public const string pSequenceConfig = "pSequenceConfig";
            public const string pDMAUnitInfo = "pDMAUnitInfo";
            public const string pPhyToHWUnit = "pPhyToHWUnit";
            public const string pHwDepFunc = "pHwDepFunc";
            public const string pHwConfig = "pHwConfig";
            public const string ulTimeoutCount = "ulTimeoutCount";
            public const string pDMAToHWUnit = "pDMAToHWUnit";
            public const string Spi_GaaHWUnitInfo = "Spi_GaaHWUnitInfo";
            public const string Spi_GaaDMAToHWUnit = "Spi_GaaDMAToHWUnit";
            public const string Spi_GaaChannelConfig = "Spi_GaaChannelConfig";
            public const string ucDataWidth = "ucDataWidth";
            public const string ucByteSize = "ucByteSize";
            public const string ulDefaultData = "ulDefaultData";
            public const string enChannelBufferType = "enChannelBufferType";
            public const string usNoOfBuffers = "usNoOfBuffers";
            public const string pTxBuffer = "pTxBuffer";
            public const string pRxBuffer = "pRxBuffer";
            public const string pEBData = "pEBData";
            /// <summary>
            /// The lower-case prefix is part of each string, so a lookup must use it exactly, for
            /// example usMSPICFG3 rather than ulMSPICFG3.
            /// </summary>
            public const string ulMSPICFG0 = "ulMSPICFG0";
            public const string ulMSPICFG1 = "ulMSPICFG1";
            public const string usMSPICFG3 = "usMSPICFG3";
            public const string ulMSPICFG4 = "ulMSPICFG4";
            public const string usMSPISEUP = "usMSPISEUP";
            public const string usMSPIHOLD = "usMSPIHOLD";
            public const string usMSPIIDLE = "usMSPIIDLE";
            public const string usMSPIINDA = "usMSPIINDA";
            public const string ulCSIXCFG = "ulCSIXCFG";
            public const string usMSPIRASTAD = "usMSPIRASTAD";

            public const string Spi_GaaJobConfig = "Spi_GaaJobConfig";
            public const string pChannelList = "pChannelList";
            public const string pJobEndNotification = "pJobEndNotification";
            public const string ucHWUnitIndex = "ucHWUnitIndex";
            public const string enCSType = "enCSType";
            public const string enMemoryMode = "enMemoryMode";
            public const string ucPhyChannelIndex = "ucPhyChannelIndex";
            public const string ucJobPriority = "ucJobPriority";
            public const string blChannelPropertySame = "blChannelPropertySame";
            public const string ulMSPICTL1 = "ulMSPICTL1";
            public const string ucMSPICTL2 = "ucMSPICTL2";
            public const string ucTxDmaIndex = "ucTxDmaIndex";
            public const string ucRxDmaIndex = "ucRxDmaIndex";
            public const string Spi_GaaChannelList = "Spi_GaaChannelList";

            /// <summary>
            /// Three mapping array names, one each for MSPI, CSIH and HSPI, alongside
            /// Spi_GaaDMAToHWUnit declared earlier.
            /// </summary>
            public const string Spi_GaaMSPIToHWUnit = "Spi_GaaMSPIToHWUnit";
            public const string Spi_GaaCSIHToHWUnit = "Spi_GaaCSIHToHWUnit";
            public const string Spi_GaaHSPIToHWUnit = "Spi_GaaHSPIToHWUnit";

            public const string Spi_GaaSeqConfig = "Spi_GaaSeqConfig";
            /// <summary>
            /// The n0 suffix is part of the string, so Spi_GaaSeqConfig and Spi_GaaSeqConfign0 are
            /// two distinct names, as are Spi_GaaJobList and Spi_GaaJobListn0 further down.
            /// </summary>
            public const string Spi_GaaSeqConfign0 = "Spi_GaaSeqConfign0";

            /// <summary>
            /// Device configuration array names, again one each for CSIH, HSPI and MSPI.
            /// </summary>
            public const string Spi_GaaCSIHDeviceConfig = "Spi_GaaCSIHDeviceConfig";
            public const string Spi_GaaHSPIDeviceConfig = "Spi_GaaHSPIDeviceConfig";
            public const string Spi_GaaMSPIDeviceConfig = "Spi_GaaMSPIDeviceConfig";

            public const string Spi_GaaHwConfig = "Spi_GaaHwConfig";

            public const string ulUsingHWUnits = "ulUsingHWUnits";
            public const string pSeqEndNotification = "pSeqEndNotification";
            public const string pSeqStartNotification = "pSeqStartNotification";
            /// <summary>
            /// Same text as LinkTime.blSynchronous, and the ucNoOfCS below matches
            /// LinkTime.ucNoOfCS; either class yields the same string.
            /// </summary>
            public const string blSynchronous = "blSynchronous";
            public const string ucNoOfCS = "ucNoOfCS";
            public const string usCSInfo = "usCSInfo";
            public const string ulCSIXCTL1 = "ulCSIXCTL1";
            public const string usCSIXCTL2 = "usCSIXCTL2";
            public const string usCSIXBRS = "usCSIXBRS";
            public const string ulHSPIMD = "ulHSPIMD";
            public const string ulHSPICTL = "ulHSPICTL";
            public const string ucHSPISSCTL = "ucHSPISSCTL";
            public const string ucHSPISCKDLY = "ucHSPISCKDLY";
            public const string ucHSPISSNDLY = "ucHSPISSNDLY";
            public const string ucHSPINFMDLY = "ucHSPINFMDLY";
            public const string usHSPISPLDLY = "usHSPISPLDLY";
            public const string ucHSPICDIV = "ucHSPICDIV";
            public const string blInterruptible = "blInterruptible";
            /// <summary>
            /// The only two aa-prefixed names in Output, kept as written.
            /// </summary>
            public const string aaJobSharedSequences = "aaJobSharedSequences";
            public const string aaSubSeqs = "aaSubSeqs";
            public const string ucUsingPriorities = "ucUsingPriorities";
            public const string pJobList = "pJobList";
            public const string Spi_GaaJobList = "Spi_GaaJobList";
            public const string Spi_GaaJobListn0 = "Spi_GaaJobListn0";

            /// <summary>
            /// Spi_GaaDmaConfig leads this final group, which runs to the end of the class without
            /// a further blank line.
            /// </summary>
            public const string Spi_GaaDmaConfig = "Spi_GaaDmaConfig";
            public const string pDmaRegs = "pDmaRegs";
            public const string pICDma = "pICDma";
            public const string pDMACSEL = "pDMACSEL";
            public const string ulRegAddress = "ulRegAddress";
            public const string ucTriggerGroup = "ucTriggerGroup";
            public const string ucTriggerNumber = "ucTriggerNumber";
            public const string ucSPIHWUnit = "ucSPIHWUnit";
            public const string blRxSide = "blRxSide";
            /// <summary>
            /// Their wording echoes the Input.SpiMap keys SpiPortPinSelect, SpiTimeClk2Cs and
            /// SpiCsPolarity, but the strings differ.
            /// </summary>
            public const string pPSRReg = "pPSRReg";
            public const string ulPortPinMask = "ulPortPinMask";
            public const string ulClk2CsCount = "ulClk2CsCount";
            public const string blCsPolarity = "blCsPolarity";
        }
    }
}
