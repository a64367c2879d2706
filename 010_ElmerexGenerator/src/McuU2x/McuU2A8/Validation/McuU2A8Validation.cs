/*
 * Validation rules for one group of U2x devices. The class extends McuU2xValidation with its own
 * table of six RAM areas, its mandatory and optional parameter tables, and overrides of several
 * ERR and WRN checks on the module configuration. Each Validate method builds a ValidationResult
 * that starts as Info with its code and becomes Error, or Warning for WRN101005, with one
 * formatted message per violation. The two parameter tables feed only ValidateERR101004, which
 * merges them according to which optional containers exist. The ECM checks read
 * McuEcmErrorSourcesCfg and McuEcmDetailSetting children of McuConfig and resolve each source's
 * McuEcmErrorAssignment to a detail setting by short name. ValidateERR101015 sends a table of
 * unsupported source IDs to Sub methods that all write into one shared result.
 */
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.McuCommon.MapName;
using Elmerex.Generator.McuCommon.Utils;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuU2x.Common.Validation;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using McuU2ARes = Elmerex.Generator.McuU2x.Properties.Resources;
using Resources = Elmerex.Generator.McuCommon.Properties.CommonResource;

namespace Elmerex.Generator.McuU2x.McuU2A8.Validation
{
    /// <summary>
    /// The attribute puts six part numbers in one comma-separated Device literal, together with
    /// variant "U2x", AUTOSAR version "4.3.1" and version "1.0.0". Nothing in the class body reads
    /// these strings; they exist only as metadata on the type.
    /// </summary>
    [ObjectFactory(Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BFABG, R7F702301BEBBA", Variant = "U2x", AutoSarVersion = "4.3.1", Version = "1.0.0")]
    public class McuU2A8Validation : McuU2xValidation
    {
        #region Constructor

        /// <summary>
        /// Empty, so building an object runs only the McuU2xValidation constructor and the property
        /// initializer. That initializer fills RameSizeInfo with six RamSize entries, for LRAM0,
        /// LRAM1, LRAM_SELF, CRAM0, CRAM2 and CRAM3, each given a name and three hex values. The
        /// public static readonly Instance field creates one object through this constructor when
        /// the type is first used.
        /// </summary>
        public McuU2A8Validation()
        {
        }

        #endregion Constructor

        #region Singleton Instance of Object

        /// <summary>
        /// The singleton instance.
        /// </summary>
        public static readonly McuU2A8Validation Instance = new McuU2A8Validation();

        #endregion Singleton Instance of Object

        /// <summary>
        /// Ram size info
        /// </summary>
        protected override List<RamSize> RameSizeInfo { get; set; } = new List<RamSize>
        {
            new RamSize("LRAM0", 0xfdc00000, 0xfdc0fffc, 0x4),
            new RamSize("LRAM1", 0xfda00000, 0xfda0fffc, 0x4),
            new RamSize("LRAM_SELF", 0xfde00000, 0xfde0fffc, 0x4),
            new RamSize("CRAM0", 0xfe000000, 0xfe07fffc, 0x4),
            new RamSize("CRAM2", 0xfe400000, 0xfe4ffffc, 0x4),
            new RamSize("CRAM3", 0xfe800000, 0xfe81fffc, 0x4),
        };

        /// <summary>
        /// Returns the table of container definition names and their required parameter names that
        /// ValidateERR101004 checks. Every call builds a new dictionary. This matters because
        /// ValidateERR101004 adds optional groups into the returned object, so a shared instance
        /// would carry those additions into later runs. Each reset reason container key, from
        /// McuResetReasonConf through McuRstRsnConfNonRst, lists only McuResetReason as required.
        /// </summary>
        protected override Dictionary<string, List<string>> GetMandatoryParamsList()
        {
            // A collection initializer calls Dictionary.Add for each entry, so two keys with the
            // same string throw ArgumentException as soon as this method runs. That includes the
            // McuMap-based keys, whose strings come from McuMap members rather than literals.
            // Interpolations such as $"McuClm{0}Operation" produce plain names like
            // "McuClm0Operation". This gives three parameters for each of McuClm0 to McuClm7, 24
            // in all.
            var mandatoryParamsList = new Dictionary<string, List<string>>()
            {
                {
                    "McuGeneralConfiguration",
                    new List<string>()
                    {
                        "McuDevErrorDetect",
                        "McuGetRamStateApi",
                        "McuInitClock",
                        "McuNoPll",
                        "McuPerformResetApi",
                        "McuVersionInfoApi",
                        "McuVersionCheckExternalModules",
                        "McuCriticalSectionProtection",
                        "McuProvideRAMStateISR",
                        "McuSwResetCall",
                        "McuSoftwareResetTriggerSelect",
                        "McuEcmResetTriggerSelect",
                        "McuEcmInterruptConsistencyCheck",
                        "McuIsrCategory",
                        "McuRamEccEcmSettingSelect",
                        "McuClearAndSetWakeupFactorApi",
                        "McuGetWakeupFactorApi",
                        "McuReleaseIoBufferHoldApi",
                    }
                },

                {
                    "McuModuleConfiguration",
                    new List<string>()
                    {
                        "McuClockSrcFailureNotification",
                        "McuNumberOfMcuModes",
                        "McuRamSectors",
                        "McuResetSetting",
                    }
                },

                {
                    "McuModeSettingConf",
                    new List<string>()
                    {
                        "McuMode",
                        "McuModeType",
                        "McuWakeUpFactor"
                    }
                },

                {
                    "McuVmonDetailSettingConf",
                    new List<string>()
                    {
                        "McuVmonIsovddcirren",
                        "McuVmonIsovddfbistme",
                        "McuVmonAwovddfbistme",
                        "McuVmonVcccirren",
                        "McuVmonE0Vcccirren"
                    }
                },

                {
                    "McuDmonDetailSettingConf",
                    new List<string>()
                    {
                        "McuDmoncirren",
                        "McuDmonflten",
                        "McuDmonlde",
                        "McuDmonFilterSelect"
                    }
                },

                {
                    "McuClockSettingConfig",
                    new List<string>()
                    {
                        "McuClockSettingId",
                        "McuMainOscSelect",
                        "McuPllStopMask",
                        "McuMoscStopMask",
                        "McuHsoscStopMask",
                        "McuClkModeSelect",
                        "McuCpuMainSysClk",
                        "McuClockResponseWaitCount",
                        "McuUnitName",
                    }
                },

                {
                    "McuClockMonitorSettingConf",
                    new List<string>()
                    {
                        $"McuClm{0}Operation",
                        $"McuClm{0}MonitoringClockAccuracy",
                        $"McuClm{0}SamplingClockAccuracy",

                        $"McuClm{1}Operation",
                        $"McuClm{1}MonitoringClockAccuracy",
                        $"McuClm{1}SamplingClockAccuracy",

                        $"McuClm{2}Operation",
                        $"McuClm{2}MonitoringClockAccuracy",
                        $"McuClm{2}SamplingClockAccuracy",

                        $"McuClm{3}Operation",
                        $"McuClm{3}MonitoringClockAccuracy",
                        $"McuClm{3}SamplingClockAccuracy",

                        $"McuClm{4}Operation",
                        $"McuClm{4}MonitoringClockAccuracy",
                        $"McuClm{4}SamplingClockAccuracy",

                        $"McuClm{5}Operation",
                        $"McuClm{5}MonitoringClockAccuracy",
                        $"McuClm{5}SamplingClockAccuracy",

                        $"McuClm{6}Operation",
                        $"McuClm{6}MonitoringClockAccuracy",
                        $"McuClm{6}SamplingClockAccuracy",

                        $"McuClm{7}Operation",
                        $"McuClm{7}MonitoringClockAccuracy",
                        $"McuClm{7}SamplingClockAccuracy",
                    }
                },

                {
                    "McuVmonSettingConf",
                    new List<string>()
                    {
                        "McuVmonDiagOperation",
                        "McuDmonDiagOperation"
                    }
                },

                {
                    "McuSystemBusClk",
                    new List<string>()
                    {
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuHBusClk",
                    new List<string>()
                    {
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuUltraHighSpeedPeriClk",
                    new List<string>()
                    {
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuHighSpeedPeriClk",
                    new List<string>()
                    {
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuLowSpeedPeriClk",
                    new List<string>()
                    {
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuWDTClk",
                    new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuWDTClkA",
                    new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuRLINClk",
                    new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuTAUJClk",
                    new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuADCClk",
                    new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuADCClkA",
                    new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuDivClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuRCANClk",
                    new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {
                    "McuMSPIClk",
                    new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuRTCClk",
                    new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuEXTCLK0OClk",
                    new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuDivClockN",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuEXTCLK1OClk",
                    new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuDivClockN",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },

                {
                    "McuClockReferencePoint",
                    new List<string>()
                    {
                        "McuClockReferencePointFrequency"
                    }
                },

                {
                    $"{McuMap.McuResetReasonConf}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfPowerOnReset}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfExtRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfVmonRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfSwSysRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfEcmSysRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfWdtbaSysRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfSwAppRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfEcmAppRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDeepstopRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfIcumSwSysRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfIcumSwAppRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfEcmDlyTimerOflowRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfEcmCompErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfModeErr0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfModeErr1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfModeErr2Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfModeErr3Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfModeErr4Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfModeErr5Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfModeErr6Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfFlashAccessErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDtsCompErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDmaCompErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfBusBridgecompErrorRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfInterProcElementBusRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfInterClusterBusRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfPheripheralBusRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfCramBusRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfSystemBusRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfGlobalFlashBusRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfLocalFlashBusRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfClmaMoscErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfClmaHoscErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfClmaLoscErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfClmaLsbErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfClmaUhsbErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfClmaHbusErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfOstm1IntRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfOstm2IntRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfOstm3IntRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfOstm4IntRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfOstm5IntRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfOstm8IntRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfOstm9IntRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfAdParityErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfTempSensorerrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfCflhErrAdrPrtyErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfCflhEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfCflhEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfCflhErrAdrOflowRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDflhEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDflhEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDflhErrAdrOflowRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfLramEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfLramEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfLramErrAdrOflowRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfCramAdrOrEcc2ErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfCramEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfCramErrAdrOflowRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDtsramEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDtsramEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDtsramErrAdrOflowRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfSdmac0RamEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfSdmac0RamEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfSdmac1RamEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfSdmac1RamEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfFrramEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfFrramEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfCanramEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfCanramEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfMspiramEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfMspiramEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfGtmramEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfGtmramEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfMethramEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfMethramEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfGethramEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfGethramEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfMmcaRamEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfMmcaRamEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfPeriRamEccOflowErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfAdrbusEdcEccErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDatabusEcc2bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDatabusEcc1bitErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfCramGuardErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfIbusGuardErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfPbusGuardErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfHbusGuardErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDataTransDmaOrDtsErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDataTransHbusErrRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfExtErrin0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfExtErrin1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfSwAlarm0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfSwAlarm1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDclsCompErrPe0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfModeUnintDebugEnablePe0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfWdtErrPe0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfClmaErrPe0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfLramEcc1ErrPe0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfLramErradrOflowPe0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfPeguardErrPe0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfPegOtherLramreqPe0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDataAccessErrPe0Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDclsCompErrPe1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfModeUnintDebugEnablePe1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfWdtErrPe1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfClmaErrPe1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfLramEcc1ErrPe1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfLramErradrOflowPe1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfPeguardErrPe1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfPegOtherLramreqPe1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfDataAccessErrPe1Rst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfMultiRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfResetUndefined}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },

                {
                    $"{McuMap.McuRstRsnConfNonRst}",
                    new List<string>()
                    {
                        $"{McuMap.McuResetReason}"
                    }
                },
            };
            // The caller owns this new dictionary and may add to it. The five plain bus and
            // peripheral clock groups (system bus, H bus, ultra-high, high and low speed) require
            // only McuPeripheralClock and McuUnitName. The source-selectable clocks also require
            // McuSrcClockSel. McuADCClkA adds McuDivClockSel, and the two EXTCLK outputs add
            // McuDivClockN.
            return mandatoryParamsList;
        }

        /// <summary>
        /// Returns groups that become mandatory only when their container exists. The outer key is
        /// the container definition name that ValidateERR101004 looks up in the repository. The
        /// inner dictionary holds the entries merged into the mandatory table when that container
        /// is found. In all five groups the inner key equals the outer key. For example, a present
        /// McuRamSectorSettingConf requires McuRamDefaultValue, McuRamSectionBaseAddress,
        /// McuRamSectionSize and McuRamSectionWriteSize.
        /// </summary>
        protected override Dictionary<string, Dictionary<string, List<string>>> GetNonMandatoryParamsList()
        {
            // A new dictionary is built on every call, as with the mandatory table. The three ECM
            // groups use McuECM members for their keys and for most parameters, with
            // McuEcmErrorOutputMode as the single literal among them. Those member values must
            // stay distinct from each other and from the two literal keys, or the initializer
            // throws.
            var nonMandatoryParamsList = new Dictionary<string, Dictionary<string, List<string>>>
            {
                {
                    "McuRamSectorSettingConf",
                    new Dictionary<string, List<string>>
                    {
                        {
                            "McuRamSectorSettingConf",
                            new List<string>()
                            {
                                "McuRamDefaultValue",
                                "McuRamSectionBaseAddress",
                                "McuRamSectionSize",
                                "McuRamSectionWriteSize"
                            }
                        }
                    }
                },

                {
                    "McuWakeUpFactorDetails",
                    new Dictionary<string, List<string>>
                    {
                        {
                            "McuWakeUpFactorDetails",
                            new List<string>()
                            {
                                "McuWakeUpFactorName"
                            }
                        }
                    }
                },

                {
                    McuECM.McuEcmGeneralSettingConf,
                    new Dictionary<string, List<string>>
                    {
                        {
                            McuECM.McuEcmGeneralSettingConf,
                            new List<string>()
                            {
                                 "McuEcmErrorOutputMode",
                                 McuECM.McuEcmErrorOutChekerClearVerify,
                                 McuECM.McuEcmDelayTimerOverflowValue,
                                 McuECM.McuEcmErrorOutClearMaskCount,
                                 McuECM.McuEcmErrorOutZClearMaskCount0,
                                 McuECM.McuEcmErrorOutZClearMaskCount1,
                                 McuECM.McuFeintNotification,
                                 McuECM.McuEiintNotification,
                                 McuECM.McuEiintDCLSNotification
                            }
                        }
                    }
                },

                {
                    McuECM.McuEcmErrorSourcesCfg,
                    new Dictionary<string, List<string>>
                    {
                        {
                            McuECM.McuEcmErrorSourcesCfg,
                            new List<string>()
                            {
                                McuECM.McuEcmErrorSource,
                                McuECM.McuEcmErrorAssignment
                            }
                        }
                    }
                },

                {
                    McuECM.McuEcmDetailSetting,
                    new Dictionary<string, List<string>>
                    {
                        {
                            McuECM.McuEcmDetailSetting,
                            new List<string>()
                            {
                                McuECM.McuEcmErrorTypeSelect,
                                McuECM.McuEcmErrorInterruptPE0,
                                McuECM.McuEcmErrorInterruptPE1,
                                McuECM.McuEcmErrorInternalReset,
                                McuECM.McuEcmErrorOutputMask,
                                McuECM.McuEcmErrorOutputZMask0,
                                McuECM.McuEcmErrorOutputZMask1,
                                McuECM.McuEcmErrorDelayTimer
                            }
                        }
                    }
                }
            };
            return nonMandatoryParamsList;
        }

        /// <summary>
        /// Like every rule in this class it is marked PreIntermediationValidation = true and
        /// ContinueIfFailed = false. It is the only one here that also sets Order = 0 explicitly.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false, Order = 0)]
        protected override ValidationResult ValidateERR101004()
        {
            // Starts as Info with code 4 and stays so when every required parameter is present. It
            // becomes Error only when CheckForMandatoryParameters returns at least one message.
            ValidationResult result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Info,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 4
            };

            // Takes a fresh copy of the mandatory table, so the optional groups added below affect
            // only this run and not the next call.
            Dictionary<string, List<string>> mandatoryParamsList = GetMandatoryParamsList();
            // Optional groups; each one is merged only when its own container is found in the
            // configuration.
            Dictionary<string, Dictionary<string, List<string>>> nonMandatoryParamsList = GetNonMandatoryParamsList();
            // Visits each optional group once. The outer key is the name looked up; the inner
            // entries are what gets merged.
            foreach (KeyValuePair<string, Dictionary<string, List<string>>> param in nonMandatoryParamsList)
            {
                // Looks up the group's container by module name and definition name. A null return
                // means the configuration lacks that container, so its parameters are not
                // demanded. For example, with no McuWakeUpFactorDetails container,
                // McuWakeUpFactorName is never checked.
                var container = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, param.Key);
                // Only present containers add requirements; absent ones leave the mandatory table
                // as GetMandatoryParamsList built it.
                if (container != null)
                {
                    // Each inner entry pairs a container name with its parameter list. Here every
                    // group has exactly one entry, keyed like the group itself.
                    foreach (var item in param.Value)
                    {
                        // Dictionary.Add throws on an existing key. An entry whose container name
                        // is already in the mandatory table is therefore skipped, and the
                        // mandatory list for that name is kept as is rather than combined.
                        if (!mandatoryParamsList.Keys.Contains(item.Key))
                        {
                            // Stores the optional group's List<string> object itself in the merged
                            // table. That list belongs to the dictionary built for this call only.
                            mandatoryParamsList.Add(item.Key, item.Value);
                        }
                    }
                }
            }
            // paramKeys holds the container names as an ordered list next to the Hashtable, which
            // has no defined order. Both are filled in the same loop, so they hold the same set of
            // keys.
            List<string> paramKeys = new List<string>();
            // Keyed by container name, with the List<string> of required parameters as the value;
            // this is the form CheckForMandatoryParameters receives. Hashtable.Add throws on a
            // duplicate key, which cannot happen here because the keys come from a Dictionary.
            Hashtable parameters = new Hashtable();
            // Copies every merged entry, mandatory and present optional ones alike, into both
            // collections.
            foreach (KeyValuePair<string, List<string>> item in mandatoryParamsList)
            {
                paramKeys.Add(item.Key);
                parameters.Add(item.Key, item.Value);
            }
            // CheckForMandatoryParameters does the actual presence check for the module's
            // containers. Each string it returns is one message, and an empty list means nothing
            // required is missing.
            List<string> errorMessage = this.CheckForMandatoryParameters(BasicConfiguration.ModuleName, parameters, paramKeys);
            // Any message turns the result into an Error; code 4 stays as set above.
            if (errorMessage.Count > 0)
            {
                // Switching Type is what marks this rule as failed.
                result.Type = ValidationResult.MessageType.Error;
                // Assigns the returned list itself as the message list; no entries are copied.
                result.Message = errorMessage;
            }

            // Info when nothing was missing, otherwise Error carrying every message.
            return result;
        }

        /// <summary>
        /// Requires, when the RAM-state ISR is provided, that every configured ECM source named by
        /// GetEcmRamErrorSourceNames is assigned to a detail setting with an interrupt on PE0 or
        /// PE1.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected override ValidationResult ValidateERR101012()
        {
            // Info with code 12 until a violation is found. Code 12 is written again with each
            // error.
            ValidationResult result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Info,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 12,
            };

            // Reads McuProvideRAMStateISR from the McuGeneralConfiguration container. When it is
            // false, the method returns the Info result without reading any ECM setting.
            bool McuProvideRAMStateISR = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "McuGeneralConfiguration").GetParameterValue("McuProvideRAMStateISR").Value<bool>();

            // Only with the ISR flag on does a RAM error source need an interrupt-enabled
            // assignment.
            if (McuProvideRAMStateISR)
            {
                // Names of the ECM error sources this rule treats as RAM errors. A source whose
                // McuEcmErrorSource value is not in this list is ignored.
                List<string> listEcmRamErrorSourceNames = GetEcmRamErrorSourceNames();

                // McuEcmErrorSourcesCfg children of McuConfig. Each names an error source and
                // refers to a detail setting through McuEcmErrorAssignment.
                var ecmErrorSource = McuConfig.GetChildsByDefName(McuECM.McuEcmErrorSourcesCfg);
                // McuEcmDetailSetting children, searched by short name when a source's assignment
                // is resolved.
                var ecmDetailSetting = McuConfig.GetChildsByDefName(McuECM.McuEcmDetailSetting);

                // Reused for each matching source; it holds the offending detail setting or null.
                Container container = null;

                // With no error sources or no detail settings there is no assignment to check, so
                // the result stays Info.
                if (ecmErrorSource.Count != 0 && ecmDetailSetting.Count != 0)
                {
                    // Sources are checked one by one, so several offending sources give several
                    // messages.
                    foreach (var errorSource in ecmErrorSource)
                    {
                        // Exact, case-sensitive match of the source's McuEcmErrorSource value
                        // against the RAM error list.
                        if (listEcmRamErrorSourceNames.Contains(errorSource.GetStringValue(McuECM.McuEcmErrorSource)))
                        {
                            // Reads the assignment reference as a string. Its last '/'-separated
                            // element, taken by GetElementLastInArray, is what gets compared with
                            // each detail setting's ShortName.
                            string refPath = errorSource.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                            // Keeps the first detail setting whose ShortName matches and whose
                            // McuEcmErrorInterruptPE0 and McuEcmErrorInterruptPE1 are both false.
                            // A reference to a setting with PE0 true passes. A reference that
                            // matches no ShortName also yields null and adds no message.
                            container = ecmDetailSetting.Where(e => e.ShortName.Equals(refPath.GetElementLastInArray('/')))
                                .Where(x => x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE0) != true && x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE1) != true).FirstOrDefault();

                            // A non-null setting means this RAM error source has no interrupt on
                            // either PE.
                            if (container != null)
                            {
                                // Type and code are set on every hit; earlier messages stay in the
                                // list.
                                result.Type = ValidationResult.MessageType.Error;
                                result.Code = 12;

                                // Arguments, in order: the two interrupt parameter names, the
                                // detail setting short name, the error source short name, the
                                // McuProvideRAMStateISR name, the CDF file name and the detail
                                // setting path.
                                string mess = string.Format(McuU2ARes.ERR101012_U2A8, McuECM.McuEcmErrorInterruptPE0, McuECM.McuEcmErrorInterruptPE1, container.ShortName, errorSource.ShortName, "McuProvideRAMStateISR", GetCdfFileName(), container.Path);
                                result.Message.Add(mess);
                            }
                        }
                    }
                }
            }
            // Info when the flag is false, when either list is empty, or when every RAM error
            // source reaches an interrupt-enabled setting.
            return result;
        }

        /// <summary>
        /// Reports detail settings of type DCLS_EI_LEVEL with a PE interrupt enabled when they are
        /// assigned to any source other than the two DCLS compare errors. ValidateERR101037 covers
        /// those two sources.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected override ValidationResult ValidateERR101014()
        {
            // Info with code 14 and an empty message list, so Add can be called directly.
            ValidationResult result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Info,
                Code = 14,
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId,
            };

            // The two sources allowed to use DCLS_EI_LEVEL with an interrupt; this rule skips
            // them.
            List<string> ecmErrorsNotAssign = new List<string>()
            {
                "MCU_DCLSCOMPAREERRORPE0_ID_224",
                "MCU_DCLSCOMPAREERRORPE1_ID_256"
            };

            // Error source configurations, one per configured ECM source.
            var ecmErrorSource = McuConfig.GetChildsByDefName(McuECM.McuEcmErrorSourcesCfg);
            // Detail settings that the sources refer to by short name.
            var ecmDetailSetting = McuConfig.GetChildsByDefName(McuECM.McuEcmDetailSetting);

            // Both lists must be non-empty for any assignment to be checked; otherwise Info is
            // returned.
            if (ecmErrorSource.Count != 0 && ecmDetailSetting.Count != 0)
            {
                // Every configured source is tested unless it is one of the two excluded IDs.
                foreach (var errorSource in ecmErrorSource)
                {
                    // For example, MCU_CLMA0ERROR_ID_48 is tested, while
                    // MCU_DCLSCOMPAREERRORPE0_ID_224 is not.
                    if (!ecmErrorsNotAssign.Contains(errorSource.GetStringValue(McuECM.McuEcmErrorSource)))
                    {
                        // Null unless the assigned setting breaks the rule.
                        Container container = null;
                        // The last '/'-separated element of this reference must equal a detail
                        // setting's ShortName for that setting to be considered.
                        string refPath = errorSource.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                        // Three filters in sequence: the ShortName matches, at least one of PE0 or
                        // PE1 interrupts is true, and McuEcmErrorTypeSelect equals "DCLS_EI_LEVEL"
                        // exactly. A setting of type EI_LEVEL, or one with both interrupts false,
                        // passes.
                        container = ecmDetailSetting.Where(e => e.ShortName.Equals(refPath.GetElementLastInArray('/')))
                            .Where(e => e.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE0) == true || e.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE1) == true)
                            .Where(e => e.GetStringValue(McuECM.McuEcmErrorTypeSelect).Equals("DCLS_EI_LEVEL")).FirstOrDefault();

                        // A match means a source outside the DCLS pair uses the DCLS interrupt
                        // type.
                        if (container != null)
                        {
                            // Arguments: the source's McuEcmErrorSource value, the detail setting
                            // short name, the two interrupt parameter names, the CDF file name and
                            // the setting path.
                            string mess = string.Format(McuU2ARes.ERR101014_U2A8, errorSource.GetStringValue(McuECM.McuEcmErrorSource), container.ShortName,
                                McuECM.McuEcmErrorInterruptPE0, McuECM.McuEcmErrorInterruptPE1, GetCdfFileName(), container.Path);

                            // Error is set per violation; messages from earlier sources remain in
                            // the list.
                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 14;
                            result.Message.Add(mess);
                        }
                    }
                }
            }

            // Info when no assignment broke the rule.
            return result;
        }

        /// <summary>
        /// Checks six ECM features against source IDs that do not support them. The table below
        /// maps each feature to its unsupported IDs, and one Sub method per feature records each
        /// violation in the shared result.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected override ValidationResult ValidateERR101015()
        {
            // Shared by all Sub methods. Each one that finds a violation sets Type to Error and
            // appends a message, so the result gathers violations from every group.
            ValidationResult result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Info,
                Code = 15,
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId,
            };

            // Keys pick the Sub method in the switch below and must match its case labels exactly;
            // an unmatched key falls to default and checks nothing. EI_LEVEL and FE_LEVEL list the
            // same seven IDs. The internal reset list has six, dropping
            // MCU_ECMDELAYTIMEROVERFLOW_ID_11. The delay timer list has fifteen: the seven plus
            // the CLMA and PE clock monitor errors.
            Dictionary<string, List<string>> errorTypeSelectNotSupport = new Dictionary<string, List<string>>()
            {
                {
                    "EI_LEVEL",
                    new List<string>()
                    {
                        "MCU_MONITORERROROUTM_ID_0",
                        "MCU_ERRORSETTRIGGERERROROUT_ID_2",
                        "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3",
                        "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4",
                        "MCU_ECMDELAYTIMEROVERFLOW_ID_11",
                        "MCU_FACIRESETTRANSERROR_ID_33",
                        "MCU_FBISTPARAMTRANSERROR_ID_34"
                    }
                },

                {
                    "FE_LEVEL",
                    new List<string>()
                    {
                        "MCU_MONITORERROROUTM_ID_0",
                        "MCU_ERRORSETTRIGGERERROROUT_ID_2",
                        "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3",
                        "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4",
                        "MCU_ECMDELAYTIMEROVERFLOW_ID_11",
                        "MCU_FACIRESETTRANSERROR_ID_33",
                        "MCU_FBISTPARAMTRANSERROR_ID_34"
                    }
                },

                {
                    $"{McuECM.McuEcmErrorInternalReset}",
                    new List<string>()
                    {
                        "MCU_MONITORERROROUTM_ID_0",
                        "MCU_ERRORSETTRIGGERERROROUT_ID_2",
                        "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3",
                        "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4",
                        "MCU_FACIRESETTRANSERROR_ID_33",
                        "MCU_FBISTPARAMTRANSERROR_ID_34",
                    }
                },

                {
                    $"{McuECM.McuEcmErrorOutputMask}",
                    new List<string>()
                    {
                        "MCU_MONITORERROROUTM_ID_0",
                        "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3",
                        "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4",
                        "MCU_DATAACCESSERRORPE0_ID_255",
                        "MCU_DATAACCESSERRORPE1_ID_287",
                    }
                },

                {
                    "McuEcmErrorOutputZMask",
                    new List<string>()
                    {
                        "MCU_MONITORERROROUTM_ID_0",
                        "MCU_DATAACCESSERRORPE0_ID_255",
                        "MCU_DATAACCESSERRORPE1_ID_287",
                    }
                },

                {
                    $"{McuECM.McuEcmErrorDelayTimer}",
                    new List<string>()
                    {
                        "MCU_MONITORERROROUTM_ID_0",
                        "MCU_ERRORSETTRIGGERERROROUT_ID_2",
                        "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3",
                        "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4",
                        "MCU_ECMDELAYTIMEROVERFLOW_ID_11",
                        "MCU_FACIRESETTRANSERROR_ID_33",
                        "MCU_FBISTPARAMTRANSERROR_ID_34",
                        "MCU_CLMA0ERROR_ID_48",
                        "MCU_CLMA1ERROR_ID_49",
                        "MCU_CLMA2ERROR_ID_50",
                        "MCU_CLMA3AND4ERROR_ID_51",
                        "MCU_CLMA5ERROR_ID_52",
                        "MCU_CLMASERROR_ID_53",
                        "MCU_CLOCKMONITORERRORPE0_ID_229",
                        "MCU_CLOCKMONITORERRORPE1_ID_261"
                    }
                }
            };

            // Error source configurations passed into every Sub method.
            var ecmErrorSource = McuConfig.GetChildsByDefName(McuECM.McuEcmErrorSourcesCfg);
            // Detail settings searched by every Sub method.
            var ecmDetailSetting = McuConfig.GetChildsByDefName(McuECM.McuEcmDetailSetting);

            // With either list empty no Sub method runs and Info is returned.
            if (ecmErrorSource.Count != 0 && ecmDetailSetting.Count != 0)
            {
                // A group with no configured unsupported source adds nothing.
                foreach (var param in errorTypeSelectNotSupport)
                {
                    // C# case labels must be constants, so the McuECM members used below are const
                    // strings and must stay so.
                    switch (param.Key)
                    {
                        // EI level: reports unsupported sources routed to an interrupt-enabled
                        // EI_LEVEL setting.
                        case "EI_LEVEL":
                            // Sub methods write into the same result instance, not a copy.
                            ValidateERR101015Sub(ecmErrorSource, ecmDetailSetting, param.Value, result);
                            break;

                        // FE level: the same check with the FE_LEVEL type.
                        case "FE_LEVEL":
                            // Messages from this group are appended after those from earlier
                            // groups.
                            ValidateERR101015Sub1(ecmErrorSource, ecmDetailSetting, param.Value, result);
                            break;

                        // Internal reset group, handled by the inherited ValidateERR101015Sub2,
                        // which this class does not override.
                        case McuECM.McuEcmErrorInternalReset:
                            // Receives the six internal-reset IDs.
                            ValidateERR101015Sub2(ecmErrorSource, ecmDetailSetting, param.Value, result);
                            break;

                        // Error output mask group, handled by the inherited ValidateERR101015Sub3.
                        case McuECM.McuEcmErrorOutputMask:
                            // Receives the five error output mask IDs.
                            ValidateERR101015Sub3(ecmErrorSource, ecmDetailSetting, param.Value, result);
                            break;

                        // A literal key with no 0 or 1 suffix, because ValidateERR101015Sub4
                        // checks McuEcmErrorOutputZMask0 and McuEcmErrorOutputZMask1 together.
                        case "McuEcmErrorOutputZMask":
                            // Receives the three Z mask IDs.
                            ValidateERR101015Sub4(ecmErrorSource, ecmDetailSetting, param.Value, result);
                            break;

                        // Delay timer group, handled by the inherited ValidateERR101015Sub5.
                        case McuECM.McuEcmErrorDelayTimer:
                            // Receives the fifteen delay timer IDs.
                            ValidateERR101015Sub5(ecmErrorSource, ecmDetailSetting, param.Value, result);
                            break;

                        // Not reached for the six keys in the table above.
                        default:
                            break;
                    }
                }
            }

            // Error with code 15 if any group found a violation, otherwise Info.
            return result;
        }

        /// <summary>
        /// EI level check for ERR101015. For each unsupported ID it takes the first source
        /// configured with that McuEcmErrorSource value and resolves its assignment. It reports an
        /// error when the referenced setting has type EI_LEVEL and an interrupt on PE0 or PE1. Only
        /// the first source per ID is examined, so a second source with the same ID is not checked
        /// here.
        /// </summary>
        protected override void ValidateERR101015Sub(IList<Container> ecmErrorSource, IList<Container> ecmDetailSetting, List<string> listNotSupport, ValidationResult result)
        {
            // One lookup per unsupported ID passed in by ValidateERR101015.
            foreach (var para in listNotSupport)
            {
                // Exact string match on the configured source name; FirstOrDefault returns null
                // when the ID is not configured.
                Container errorSource = ecmErrorSource.Where(e => para.Equals(e.GetParameterValue(McuECM.McuEcmErrorSource).Value<string>())).FirstOrDefault();
                // An unsupported ID that is not configured at all is allowed.
                if (errorSource != null)
                {
                    // The last '/'-separated element of this reference selects the detail setting
                    // by ShortName.
                    string refPath = errorSource.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    // Filters by ShortName, then by type EI_LEVEL with either interrupt. For
                    // example, an EI_LEVEL setting with PE0 false and PE1 true is reported, while
                    // the same setting with both false is not.
                    Container container = ecmDetailSetting.Where(e => e.ShortName.Equals(refPath.GetElementLastInArray('/')))
                        .Where(e => e.GetParameterValue(McuECM.McuEcmErrorTypeSelect).Value<string>().Equals("EI_LEVEL") && (e.GetParameterValue(McuECM.McuEcmErrorInterruptPE0).Value<bool>() || e.GetParameterValue(McuECM.McuEcmErrorInterruptPE1).Value<bool>())
                    ).FirstOrDefault();

                    // A match means the unsupported source would raise an EI level interrupt.
                    if (container != null)
                    {
                        // The fixed text "Maskable Interrupt(EI level)" fills the feature slot of
                        // the shared ERR101015 text. The other arguments are the source parameter
                        // name, the unsupported ID, the source short name, the setting short name,
                        // the CDF file name and the setting path.
                        string mess = string.Format(McuU2ARes.ERR101015, McuECM.McuEcmErrorSource, para, errorSource.ShortName, "Maskable Interrupt(EI level)", container.ShortName, GetCdfFileName(), container.Path);
                        // Code 15 is rewritten on each hit; messages from other groups remain.
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 15;
                        result.Message.Add(mess);
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure as ValidateERR101015Sub with FE_LEVEL in place of EI_LEVEL. It likewise
        /// checks only the first source configured for each unsupported ID.
        /// </summary>
        protected override void ValidateERR101015Sub1(IList<Container> ecmErrorSource, IList<Container> ecmDetailSetting, List<string> listNotSupport, ValidationResult result)
        {
            foreach (var para in listNotSupport)
            {
                // Null when the unsupported ID is not configured, which is allowed.
                Container errorSource = ecmErrorSource.Where(e => para.Equals(e.GetParameterValue(McuECM.McuEcmErrorSource).Value<string>())).FirstOrDefault();
                if (errorSource != null)
                {
                    // Resolved by last '/'-separated element against detail setting short names.
                    string refPath = errorSource.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    // Reports only an FE_LEVEL setting with PE0 or PE1 interrupt true; an EI_LEVEL
                    // setting passes here and is handled by ValidateERR101015Sub.
                    Container container = ecmDetailSetting.Where(e => e.ShortName.Equals(refPath.GetElementLastInArray('/')))
                        .Where(e => e.GetParameterValue(McuECM.McuEcmErrorTypeSelect).Value<string>().Equals("FE_LEVEL") && (e.GetParameterValue(McuECM.McuEcmErrorInterruptPE0).Value<bool>() || e.GetParameterValue(McuECM.McuEcmErrorInterruptPE1).Value<bool>())
                    ).FirstOrDefault();

                    if (container != null)
                    {
                        // Uses "Maskable Interrupt(FE level)" as the feature text; the other
                        // arguments match ValidateERR101015Sub.
                        string mess = string.Format(McuU2ARes.ERR101015, McuECM.McuEcmErrorSource, para, errorSource.ShortName, "Maskable Interrupt(FE level)", container.ShortName, GetCdfFileName(), container.Path);
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 15;
                        result.Message.Add(mess);
                    }
                }
            }
        }

        /// <summary>
        /// ERR101015 check for the error output Z masks. An unsupported source whose assigned
        /// setting has McuEcmErrorOutputZMask0 or McuEcmErrorOutputZMask1 true is reported.
        /// McuEcmErrorTypeSelect and the interrupt flags play no part.
        /// </summary>
        protected override void ValidateERR101015Sub4(IList<Container> ecmErrorSource, IList<Container> ecmDetailSetting, List<string> listNotSupport, ValidationResult result)
        {
            foreach (var para in listNotSupport)
            {
                // First source configured with the unsupported ID, or null if there is none.
                Container errorSource = ecmErrorSource.Where(e => para.Equals(e.GetParameterValue(McuECM.McuEcmErrorSource).Value<string>())).FirstOrDefault();
                if (errorSource != null)
                {
                    // The reference's last '/'-separated element names the detail setting.
                    string refPath = errorSource.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    // No type filter, unlike Sub and Sub1. For example, MCU_MONITORERROROUTM_ID_0
                    // referring to a setting with ZMask1 true is an error even with both
                    // interrupts off.
                    Container container = ecmDetailSetting.Where(e => e.ShortName.Equals(refPath.GetElementLastInArray('/')))
                        .Where(e => e.GetParameterValue(McuECM.McuEcmErrorOutputZMask0).Value<bool>() || e.GetParameterValue(McuECM.McuEcmErrorOutputZMask1).Value<bool>()).FirstOrDefault();

                    if (container != null)
                    {
                        // Reports the feature as "Error trigger" in the shared ERR101015 text.
                        string mess = string.Format(McuU2ARes.ERR101015, McuECM.McuEcmErrorSource, para, errorSource.ShortName, "Error trigger", container.ShortName, GetCdfFileName(), container.Path);
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 15;
                        result.Message.Add(mess);
                    }
                }
            }
        }

        /// <summary>
        /// Requires an ECM error source for each enabled clock monitor. For every
        /// McuClockSettingConfig, each true McuClmNOperation in its McuClockMonitorSettingConf
        /// needs the matching CLMA or clock monitor ID configured as some McuEcmErrorSource.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected override ValidationResult ValidateERR101016()
        {
            // Info with code 16 and an empty message list.
            ValidationResult result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Info,
                Message = new List<string>(),
                Code = 16,
                ModuleId = BasicConfiguration.ModuleId,
            };

            // Maps each source ID to the operation parameter that requires it. McuClm4Operation is
            // absent because it shares MCU_CLMA3AND4ERROR_ID_51 with McuClm3Operation, and a
            // dictionary keyed by ID cannot hold 51 twice. It is checked before the loop instead.
            Dictionary<string, string> clmaAndErrorSourceList = new Dictionary<string, string>
            {
                { "MCU_CLMA0ERROR_ID_48", "McuClm0Operation" },
                { "MCU_CLMA1ERROR_ID_49", "McuClm1Operation" },
                { "MCU_CLMA2ERROR_ID_50", "McuClm2Operation" },
                { "MCU_CLMA3AND4ERROR_ID_51", "McuClm3Operation" },
                { "MCU_CLMA5ERROR_ID_52", "McuClm5Operation" },
                { "MCU_CLOCKMONITORERRORPE0_ID_229", "McuClm6Operation" },
                { "MCU_CLOCKMONITORERRORPE1_ID_261", "McuClm7Operation" },
            };

            // Each clock setting configuration is checked on its own, so the same gap is reported
            // once per configuration.
            var clockSettingConfigs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "McuClockSettingConfig");
            // Messages from every configuration accumulate in one result.
            foreach (var clockSettingConfig in clockSettingConfigs)
            {
                // The monitor settings child of this configuration; its McuClmNOperation flags
                // decide which sources are required.
                var mcuClockMonitorSettingConf = clockSettingConfig.GetChildByDefName("McuClockMonitorSettingConf");
                // This list does not depend on the clock configuration, so each pass reads the
                // same sources. It uses CommonMapName.CommonEcm names rather than McuECM.
                var ecmErrorSource = McuConfig.GetChildsByDefName(CommonMapName.CommonEcm.McuEcmErrorSourcesCfg);

                // Read directly because this parameter has no entry in the map.
                ItemValue McuClm4Operation = mcuClockMonitorSettingConf.GetParameterValue("McuClm4Operation");
                // With McuClm4Operation true, MCU_CLMA3AND4ERROR_ID_51 must be present among the
                // sources.
                if (McuClm4Operation.Value<bool>())
                {
                    // No error sources at all means the required one is missing.
                    if (ecmErrorSource.Count == 0)
                    {
                        // ERR101016 arguments: the required ID, the source parameter and container
                        // names, the operation parameter, the CDF file name and the monitor
                        // settings path.
                        string mes = string.Format(Resources.ERR101016, "MCU_CLMA3AND4ERROR_ID_51", CommonMapName.CommonEcm.McuEcmErrorSource, CommonMapName.CommonEcm.McuEcmErrorSourcesCfg, "McuClm4Operation", GetCdfFileName(), mcuClockMonitorSettingConf.Path);
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 16;
                        result.Message.Add(mes);
                    }
                    else
                    {
                        // True when any source's McuEcmErrorSource equals the required ID exactly.
                        var listSource = ecmErrorSource.Any(x => x.GetParameterValue(CommonMapName.CommonEcm.McuEcmErrorSource).Value<string>()
                                                                 .Equals("MCU_CLMA3AND4ERROR_ID_51"));
                        // Missing ID with the monitor enabled is an error.
                        if (!listSource)
                        {
                            string mes = string.Format(Resources.ERR101016, "MCU_CLMA3AND4ERROR_ID_51", CommonMapName.CommonEcm.McuEcmErrorSource, CommonMapName.CommonEcm.McuEcmErrorSourcesCfg, "McuClm4Operation", GetCdfFileName(), mcuClockMonitorSettingConf.Path);
                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 16;
                            result.Message.Add(mes);
                        }
                    }
                }

                // Checks the seven mapped operations. With McuClm3Operation and McuClm4Operation
                // both true and ID 51 not configured, the result gets two messages for that ID,
                // one naming each parameter.
                foreach (KeyValuePair<string, string> param in clmaAndErrorSourceList)
                {
                    // Operation flag named by the map value, e.g. McuClm6Operation for
                    // MCU_CLOCKMONITORERRORPE0_ID_229.
                    ItemValue clmaParam = mcuClockMonitorSettingConf.GetParameterValue(param.Value);
                    // A disabled monitor needs no source.
                    if (clmaParam.Value<bool>())
                    {
                        // With sources present, the required ID is searched for among them.
                        if (ecmErrorSource.Count != 0)
                        {
                            // Exact match of the map key against each configured source name.
                            var listSource = ecmErrorSource.Any(x => x.GetParameterValue(CommonMapName.CommonEcm.McuEcmErrorSource).Value<string>()
                                                                     .Equals(param.Key));
                            // Not found means the enabled monitor has no error source.
                            if (!listSource)
                            {
                                // Same argument layout as the McuClm4Operation message, with the
                                // map key and value substituted.
                                string mes = string.Format(Resources.ERR101016, param.Key, CommonMapName.CommonEcm.McuEcmErrorSource, CommonMapName.CommonEcm.McuEcmErrorSourcesCfg, param.Value, GetCdfFileName(), mcuClockMonitorSettingConf.Path);
                                result.Type = ValidationResult.MessageType.Error;
                                result.Code = 16;
                                result.Message.Add(mes);
                            }
                        }
                        else
                        {
                            // Same message as the branch above; with an empty source list, every
                            // enabled operation is reported.
                            string mes = string.Format(Resources.ERR101016, param.Key, CommonMapName.CommonEcm.McuEcmErrorSource, CommonMapName.CommonEcm.McuEcmErrorSourcesCfg, param.Value, GetCdfFileName(), mcuClockMonitorSettingConf.Path);
                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 16;
                            result.Message.Add(mes);
                        }
                    }
                }
            }

            // Info when each enabled monitor in each clock configuration has its error source.
            return result;
        }

        /// <summary>
        /// Checks the two DCLS compare error sources. A referenced detail setting of type EI_LEVEL
        /// with a PE0 or PE1 interrupt is an error. ValidateERR101014 checks every other source.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected override ValidationResult ValidateERR101037()
        {
            // Info with code 37 and an empty message list.
            ValidationResult result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Info,
                Code = 37,
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId,
            };

            // The only sources this rule examines.
            List<string> ecmErrorsNotAssign = new List<string>()
            {
                "MCU_DCLSCOMPAREERRORPE0_ID_224",
                "MCU_DCLSCOMPAREERRORPE1_ID_256"
            };

            // Error source configurations searched for the two DCLS IDs.
            var ecmErrorSource = McuConfig.GetChildsByDefName(McuECM.McuEcmErrorSourcesCfg);
            // Detail settings resolved by short name.
            var ecmDetailSetting = McuConfig.GetChildsByDefName(McuECM.McuEcmDetailSetting);

            // Both lists must be non-empty for a check to run.
            if (ecmErrorSource.Count != 0 && ecmDetailSetting.Count != 0)
            {
                // Each configured source is visited, and a source with one of the two IDs is
                // checked.
                foreach (var errorSource in ecmErrorSource)
                {
                    // Sources whose value is not in the list are skipped.
                    if (ecmErrorsNotAssign.Contains(errorSource.GetStringValue(McuECM.McuEcmErrorSource)))
                    {
                        // Null unless the assigned setting breaks the rule.
                        Container container = null;
                        // The last '/'-separated element of the reference is matched against
                        // ShortName.
                        string refPath = errorSource.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                        // Same filters as ValidateERR101014 except the type must be EI_LEVEL. A
                        // DCLS compare source routed to a DCLS_EI_LEVEL setting with PE1 on
                        // passes.
                        container = ecmDetailSetting.Where(e => e.ShortName.Equals(refPath.GetElementLastInArray('/')))
                            .Where(e => e.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE0) == true || e.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE1) == true)
                            .Where(e => e.GetStringValue(McuECM.McuEcmErrorTypeSelect).Equals("EI_LEVEL")).FirstOrDefault();

                        // A match means a DCLS compare source uses the plain EI level interrupt
                        // type.
                        if (container != null)
                        {
                            // Arguments: the source value, the setting short name, the two
                            // interrupt parameter names, the CDF file name and the setting path.
                            string mess = string.Format(McuU2ARes.ERR101037_U2A8, errorSource.GetStringValue(McuECM.McuEcmErrorSource), container.ShortName,
                                McuECM.McuEcmErrorInterruptPE0, McuECM.McuEcmErrorInterruptPE1, GetCdfFileName(), container.Path);

                            // Error with code 37; each offending source adds its own message.
                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 37;
                            result.Message.Add(mess);
                        }
                    }
                }
            }

            // Info when neither DCLS source is routed to an interrupt-enabled EI_LEVEL setting.
            return result;
        }

        #region Warning

        /// <summary>
        /// Warns when a detail setting enables internal reset together with an interrupt on PE0 or
        /// PE1.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected override ValidationResult ValidateWRN101005()
        {
            // Info with code 5 unless a matching setting is found.
            ValidationResult result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Info,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 5
            };
            // All detail settings are checked, whether or not any error source refers to them.
            var ecmDetailSetting = McuConfig.GetChildsByDefName(McuECM.McuEcmDetailSetting);
            // Holds the first offending setting, or null.
            Container container = null;
            // With no detail settings there is nothing to warn about.
            if (ecmDetailSetting.Count != 0)
            {
                // Takes only the first setting with McuEcmErrorInternalReset true and either
                // interrupt true, so at most one warning is added even when several settings
                // match.
                container = ecmDetailSetting.Where(x => x.GetParamValue<bool>(McuECM.McuEcmErrorInternalReset) == true)
                    .Where(x => x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE0) == true || x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE1) == true).FirstOrDefault();
                // A match triggers the warning.
                if (container != null)
                {
                    // Arguments: the setting short name, the two interrupt parameter names, the
                    // internal reset parameter name, the CDF file name and the setting path.
                    string mess = string.Format(McuU2ARes.WRN101005_Sub, container.ShortName,
                        McuECM.McuEcmErrorInterruptPE0, McuECM.McuEcmErrorInterruptPE1, McuECM.McuEcmErrorInternalReset,
                        GetCdfFileName(), container.Path
                        );
                    // Warning rather than Error, so this combination is reported without being
                    // treated as an error.
                    result.Type = ValidationResult.MessageType.Warning;
                    result.Code = 5;
                    result.Message.Add(mess);
                }
            }
            // Info when no setting combines internal reset with a PE interrupt.
            return result;
        }

        #endregion Warning
    }
}
