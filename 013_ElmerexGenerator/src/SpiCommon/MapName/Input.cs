/*
 * Holds the string keys used to look up configuration modules, containers, parameters and
 * references, grouped by module into classes nested in Input. SpiX2xUtils imports SpiMap under an
 * alias and passes its constants to the repository and to container lookups, so each value must
 * match the definition name in the input data character for character. Every value equals its
 * constant's identifier except the four error entries at the end of SpiMap, which map mixed-case
 * identifiers to upper-case strings. These are const strings, so their values are copied into
 * calling code when it is compiled, and changing one needs dependent code rebuilt.
 */
namespace Elmerex.Generator.SpiCommon.MapName
{
    public class Input
    {
        /// <summary>
        /// Only the module name is kept here; no parameter or reference keys are defined for this
        /// module.
        /// </summary>
        public class DemMap
        {
            public const string Dem = "Dem";  
        }
        
        /// <summary>
        /// Key set for the Mcu module; ELMEREX_MCUREF keeps an upper-case identifier that is
        /// identical to its value, unlike the SpiMap error constants, whose identifiers and values
        /// differ.
        /// </summary>
        public class McuMap
        {
            public const string Mcu = "Mcu";
            public const string ELMEREX_MCUREF = "ELMEREX_MCUREF";
            public const string McuPeripheralClock = "McuPeripheralClock";           
        }
        
        /// <summary>
        /// Keys for the Spi module. When a key matches nothing, the SpiX2xUtils helpers fall back
        /// to default(T) or an empty string instead of throwing, so a misspelt value shows up as a
        /// missing setting rather than as an error.
        /// </summary>
        public class SpiMap
        {
            /// <summary>
            /// Module name passed as the first argument of every repository call in SpiX2xUtils,
            /// scoping parameter and container searches to this module.
            /// </summary>
            public const string Spi = "Spi";
            /// <summary>
            /// Definition name of the container that GetHwUnitConfigSynchronous fetches first; only
            /// the first match is used as the parent of the job containers.
            /// </summary>
            public const string SpiDriver = "SpiDriver";
            public const string SpiPublishedInformation = "SpiPublishedInformation";
            public const string SpiGeneral = "SpiGeneral";
            public const string SpiHwUnitSelection = "SpiHwUnitSelection";
            /// <summary>
            /// Read from the device container that a job's SpiDeviceAssignment reference leads to;
            /// this string is what GetHwUnitConfigSynchronous collects.
            /// </summary>
            public const string SpiHwUnit = "SpiHwUnit";
            public const string SpiChannel = "SpiChannel";
            /// <summary>
            /// Child definition name enumerated under the driver container to visit each job.
            /// </summary>
            public const string SpiJob = "SpiJob";
            public const string SpiSequence = "SpiSequence";
            public const string SpiExternalDevice = "SpiExternalDevice";
            /// <summary>
            /// Child definition name under the configuration set passed to GetHwUnitUsedDmaList;
            /// each such child contributes at most one hardware-unit prefix.
            /// </summary>
            public const string SpiDma = "SpiDma";
            public const string SpiDataWidth = "SpiDataWidth";
            public const string SpiChannelType = "SpiChannelType";
            public const string SpiChannelBuffersAllowed = "SpiChannelBuffersAllowed";
            public const string SpiIbNBuffers = "SpiIbNBuffers";
            public const string SpiDeviceName = "SpiDeviceName";
            public const string SpiMasterMode = "SpiMasterMode";
            public const string SpiBaudrateConfiguration = "SpiBaudrateConfiguration";
            public const string SpiEnableClkImmediateValue = "SpiEnableClkImmediateValue";
            public const string SpiClockFrequencyRef = "SpiClockFrequencyRef";
            public const string SpiClockFrequencyRefImmediateValue = "SpiClockFrequencyRefImmediateValue";
            public const string SpiInputClockSelect = "SpiInputClockSelect";
            public const string SpiBaudrateRegisterSelect = "SpiBaudrateRegisterSelect";
            public const string SpiHsInputClockSelect = "SpiHsInputClockSelect";
            public const string SpiDataShiftEdge = "SpiDataShiftEdge";
            public const string SpiShiftClockIdleLevel = "SpiShiftClockIdleLevel";
            public const string SpiDefaultData = "SpiDefaultData";
            public const string SpiMemoryModeSelection = "SpiMemoryModeSelection";
            public const string SpiJobPriority = "SpiJobPriority";
            public const string SpiJobEndNotification = "SpiJobEndNotification";
            public const string SpiCsSelection = "SpiCsSelection";
            /// <summary>
            /// Read as a bool through ParseParameterValue, so an absent value becomes false and
            /// GetHwUnitUsedDmaList returns an empty list.
            /// </summary>
            public const string SpiDmaMode = "SpiDmaMode";
            public const string SpiOutputControlSelect = "SpiOutputControlSelect";
            public const string SpiEnableCs = "SpiEnableCs";
            public const string SpiCsPolarity = "SpiCsPolarity";
            public const string SpiCsIdleLevel = "SpiCsIdleLevel";
            public const string SpiCsSetupTime = "SpiCsSetupTime";
            public const string SpiCsHoldTiming = "SpiCsHoldTiming";
            public const string SpiTimeClk2Cs = "SpiTimeClk2Cs";
            public const string SpiCsInterDataDelay = "SpiCsInterDataDelay";
            public const string SpiCsIdleTiming = "SpiCsIdleTiming";
            public const string SpiEnableHandshake = "SpiEnableHandshake";
            public const string SpiHsSpckDelay = "SpiHsSpckDelay";
            public const string SpiHsCsNegateDelay = "SpiHsCsNegateDelay";
            public const string SpiHsNextFrameDelay = "SpiHsNextFrameDelay";
            public const string SpiHsSamplingDelay = "SpiHsSamplingDelay";
            public const string SpiHwTriggerSource = "SpiHwTriggerSource";
            public const string SpiEnableSafeProtocol = "SpiEnableSafeProtocol";
            public const string SpiSafeProtocolSelection = "SpiSafeProtocolSelection";
            public const string SpiCrcErrorMask = "SpiCrcErrorMask";
            public const string SpiTimeoutWaitingTime = "SpiTimeoutWaitingTime";
            public const string SpiLevelDelivered = "SpiLevelDelivered";
            public const string SpiSequenceId = "SpiSequenceId";
            public const string SpiInterruptibleSequence = "SpiInterruptibleSequence";
            public const string SpiSeqEndNotification = "SpiSeqEndNotification";
            public const string SpiSeqStartNotification = "SpiSeqStartNotification";
            public const string SpiJobAssignment = "SpiJobAssignment";
            public const string SpiInternalSamplingTiming = "SpiInternalSamplingTiming";
            /// <summary>
            /// Reference name whose value is used as a short-name path to find a job's device
            /// container.
            /// </summary>
            public const string SpiDeviceAssignment = "SpiDeviceAssignment";
            public const string SpiParitySelection = "SpiParitySelection";
            public const string SpiCsInactiveAfterLastData = "SpiCsInactiveAfterLastData";
            public const string SpiChannelId = "SpiChannelId";
            /// <summary>
            /// Its value is split at underscores and only the part before the first underscore is
            /// kept.
            /// </summary>
            public const string SpiDmaHwUnit = "SpiDmaHwUnit";
            public const string SpiRxDmaChannel = "SpiRxDmaChannel";
            public const string SpiTxDmaChannel = "SpiTxDmaChannel";
            public const string SpiInterruptibleSeqAllowed = "SpiInterruptibleSeqAllowed";
            public const string SpiMaxSequence = "SpiMaxSequence";
            public const string SpiMaxJob = "SpiMaxJob";
            public const string SpiMaxChannel = "SpiMaxChannel";
            public const string SpiMaxHwUnit = "SpiMaxHwUnit";
            public const string SpiChannelAssignment = "SpiChannelAssignment";
            /// <summary>
            /// Compared against the exact string "SYNCHRONOUS"; GetSpiHwSynchronousValue turns an
            /// empty value into "ASYNCHRONOUS".
            /// </summary>
            public const string SpiHwUnitSynchronous = "SpiHwUnitSynchronous";
            public const string SpiPortPinSelect = "SpiPortPinSelect";
            public const string SpiMemoryMode = "SpiMemoryMode";
            public const string SpiMemoryModeAssignment = "SpiMemoryModeAssignment";
            public const string SpiEbMaxLength = "SpiEbMaxLength";
            public const string SpiFifoBufferSize = "SpiFifoBufferSize";
            public const string SpiEnableSyncSeqEndNotification = "SpiEnableSyncSeqEndNotification";
            public const string SpiEnableSeqStartNotification = "SpiEnableSeqStartNotification";
            public const string SpiSupportConcurrentSyncTransmit = "SpiSupportConcurrentSyncTransmit";
            public const string SpiSupportConcurrentAsyncTransmit = "SpiSupportConcurrentAsyncTransmit";
            public const string SpiEnableDataConsistencyCheck = "SpiEnableDataConsistencyCheck";
            public const string SpiInterruptConsistencyCheck = "SpiInterruptConsistencyCheck";
            public const string SpiIsrCategory = "SpiIsrCategory";
            public const string SpiEnableExtendedDataLength = "SpiEnableExtendedDataLength";
            public const string SpiDemEventParameterRefs = "SpiDemEventParameterRefs";
            public const string SpiCriticalSectionProtection = "SpiCriticalSectionProtection";
            public const string SpiUserCallbackHeaderFile = "SpiUserCallbackHeaderFile";
            public const string SpiCancelApi = "SpiCancelApi";
            public const string SpiHwStatusApi = "SpiHwStatusApi";
            public const string SpiForceCancelApi = "SpiForceCancelApi";
            public const string SpiVersionInfoApi = "SpiVersionInfoApi";
            public const string SpiVersionCheckExternalModules = "SpiVersionCheckExternalModules";
            public const string SpiDevErrorDetect = "SpiDevErrorDetect";
            public const string SpiAlreadyInitDetCheck = "SpiAlreadyInitDetCheck";
            public const string SpiEnablePersistentHwConfiguration = "SpiEnablePersistentHwConfiguration";
            public const string SpiCsIdleEnforcement = "SpiCsIdleEnforcement";
            public const string SpiChannelList = "SpiChannelList";
            public const string SpiChannelIndex = "SpiChannelIndex";
            public const string SpiTransferStart = "SpiTransferStart";
            public const string SpiJobId = "SpiJobId";
            /// <summary>
            /// These four values are upper-case event names rather than copies of their
            /// identifiers, and they equal the strings of
            /// Output.PreCompileTime.SPI_E_HARDWARE_ERROR and its three siblings.
            /// </summary>
            public const string SpiEHardwareError = "SPI_E_HARDWARE_ERROR";
            public const string SpiEDataTxTimeoutFailure = "SPI_E_DATA_TX_TIMEOUT_FAILURE";
            public const string SpiEIntInconsistent = "SPI_E_INT_INCONSISTENT";
            public const string SpiEDmaError = "SPI_E_DMA_ERROR";
        }
        
    }
}
