/*
 * Gathers the Dem module name and Dem definition names as string constants, so callers share one
 * spelling instead of repeating literals. The class holds no state. Every member is a static
 * readonly string field whose value is the field's own identifier. The Eth validation reads Dem to
 * test whether a DEM module exists and to resolve the short-name paths given in
 * EthDemEventParameterRefs.
 */
namespace Elmerex.Generator.EthCommon.MapName
{
    /// <summary>
    /// All members are static, so the public constructor yields an instance with nothing in it;
    /// callers read the fields through the type name, as in DemMap.Dem.
    /// </summary>
    public class DemMap
    {
        public DemMap()
        {
        }

        #region PROPERTIES

        /// <summary>
        /// The module name itself: CheckERR088003 passes it to IsExistModuleName, and
        /// CheckERR088007 uses it as the module in which each event reference path must resolve to
        /// a container.
        /// </summary>
        public static readonly string Dem="Dem";
        /// <summary>
        /// These are static readonly rather than const, so assemblies that read them get the value
        /// at run time instead of a copy fixed when they were compiled. Each value must match the
        /// definition name spelled in the configuration data, so renaming a field is harmless but
        /// editing its text changes what is looked up.
        /// </summary>
        public static readonly string DemTaskTime = "DemTaskTime";
        public static readonly string DemEventDisplacementSupport = "DemEventDisplacementSupport";
        public static readonly string DemTypeOfDTCSupported = "DemTypeOfDTCSupported";
        public static readonly string DemDTCClassRef = "DemDTCClassRef";
        public static readonly string DemDTCSuppressionSupport = "DemDTCSuppressionSupport";
        public static readonly string DemEventKind = "DemEventKind";
        public static readonly string DemFreezeFrameCapture = "DemFreezeFrameCapture";
        public static readonly string DemConfigSet = "DemConfigSet";
        public static readonly string DemTriggerFiMReports = "DemTriggerFiMReports";
        public static readonly string DemStorageConditionSupport = "DemStorageConditionSupport";
        public static readonly string DemDebounceTimeBasedSupport = "DemDebounceTimeBasedSupport";
        public static readonly string DemDevErrorDetect = "DemDevErrorDetect";
        public static readonly string DemTypeOfFreezeFrameRecordNumeration = "DemTypeOfFreezeFrameRecordNumeration";
        public static readonly string DemHeaderFileInclusion = "DemHeaderFileInclusion";
        public static readonly string DemMaxNumberEventEntryPrimary = "DemMaxNumberEventEntryPrimary";
        public static readonly string DemMaxNumberEventEntryPermanent = "DemMaxNumberEventEntryPermanent";
        public static readonly string DemTriggerDcmReports = "DemTriggerDcmReports";
        public static readonly string DemExtendedDataClassRef = "DemExtendedDataClassRef";
        public static readonly string DemBswErrorBufferSize = "DemBswErrorBufferSize";
        public static readonly string DemPTOSupport = "DemPTOSupport";
        public static readonly string DemDtcStatusAvailabilityMask = "DemDtcStatusAvailabilityMask";
        public static readonly string DemOperationCycleStatusStorage = "DemOperationCycleStatusStorage";
        public static readonly string DemMILIndicatorRef = "DemMILIndicatorRef";
        public static readonly string DemEnableConditionSupport = "DemEnableConditionSupport";
        public static readonly string DemEventId = "DemEventId";
        public static readonly string DemOBDSupport = "DemOBDSupport";
        public static readonly string DemStatusBitStorageTestFailed = "DemStatusBitStorageTestFailed";
        public static readonly string DemFreezeFrameRecNumClassRef = "DemFreezeFrameRecNumClassRef";
        public static readonly string DemMaxNumberEventEntrySecondary = "DemMaxNumberEventEntrySecondary";
        public static readonly string DemEventParameter = "DemEventParameter";
        public static readonly string DemMaxNumberFreezeFrameRecords = "DemMaxNumberFreezeFrameRecords";
        public static readonly string DemTriggerMonitorInitBeforeClearOk = "DemTriggerMonitorInitBeforeClearOk";
        public static readonly string DemOccurrenceCounterProcessing = "DemOccurrenceCounterProcessing";
        public static readonly string DemClearDTCBehavior = "DemClearDTCBehavior";
        public static readonly string DemFreezeFrameClassRef = "DemFreezeFrameClassRef";
        public static readonly string DemImmediateNvStorageLimit = "DemImmediateNvStorageLimit";
        public static readonly string DemMaxNumberPrestoredFF = "DemMaxNumberPrestoredFF";
        public static readonly string DemEventCombinationSupport = "DemEventCombinationSupport";
        public static readonly string DemVersionInfoApi = "DemVersionInfoApi";
        public static readonly string DemExtendedDataCapture = "DemExtendedDataCapture";
        public static readonly string DemGeneral = "DemGeneral";
        public static readonly string DemMaxNumberEventEntryMirror = "DemMaxNumberEventEntryMirror";
        public static readonly string DemTriggerDltReports = "DemTriggerDltReports";
        public static readonly string DemDebounceCounterBasedSupport = "DemDebounceCounterBasedSupport";
        public static readonly string DemAgingCycleCounterProcessing = "DemAgingCycleCounterProcessing";

        /// <summary>
        /// Also equals its own identifier, but is upper case with an ETH prefix, spelled like the
        /// generated values ETH_ENABLE and STD_ON that Parse emits rather than like the Dem
        /// definition names above.
        /// </summary>
        public static readonly string ETH_DEM_NOT_CONFIGURED = "ETH_DEM_NOT_CONFIGURED";
        #endregion PROPERTIES
    }
}
