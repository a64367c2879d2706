/*
 * Builds a lookup table for the Mcu U2x validation partial class: each key is a configuration
 * container short name and each value lists the parameter short names recorded for that container,
 * which the type's own summary calls mandatory. Keys are written either as string literals or as
 * McuMap constants, while every list holds parameter names only. The table is produced by one
 * protected virtual method with no shared fields, so derived validation classes can substitute or
 * extend the set without touching this file.
 */
using System.Collections.Generic;
using Elmerex.Generator.McuCommon.Validation;
using Elmerex.Generator.McuU2x.Common.MapName;

namespace Elmerex.Generator.McuU2x.Common.Validation
{
    /// <summary>
    /// This class contains validations of Mcu Configuration UI
    /// </summary>
    public partial class McuU2xValidation : CommonValidation
    {
        /// <summary>
        /// Dictionary of mandatory parameters
        /// Key: <Container Short Name>
        /// Value: <Parameters Short Names>
        /// </summary>

        protected virtual Dictionary<string, List<string>> GetMandatoryParamsList()
        {
            // A new dictionary and new lists are built on every call, so a caller that edits the
            // result leaves later calls unchanged. The collection initializer adds keys one by
            // one, so any repeated key, including two McuMap constants with the same value, makes
            // Dictionary.Add throw ArgumentException when the method runs. Parameter names may
            // repeat across containers, such as McuPeripheralClock and McuUnitName in the clock
            // containers, because each list belongs to its own key. Clock monitor names are joined
            // at run time: "McuClm" + 3 + "Operation" gives "McuClm3Operation", and indices 0 to 9
            // with three suffixes each give 30 names.
            var mandatoryParam = new Dictionary<string, List<string>>()
            {
                {"McuGeneralConfiguration", new List<string>()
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
                        "McuReleaseIoBufferHoldApi"
                    }
                },
                {"McuModuleConfiguration", new List<string>()
                    {
                        "McuClockSrcFailureNotification",
                        "McuNumberOfMcuModes",
                        "McuRamSectors",
                        "McuResetSetting"
                    }
                },
                {"McuModeSettingConf", new List<string>()
                    {
                        "McuMode",
                        "McuModeType",
                        "McuWakeUpFactor"
                    }
                },
                {"McuClockSettingConfig", new List<string>()
                    {
                        "McuClockSettingId",
                        "McuMainOscSelect",
                        "McuPllStopMask",
                        "McuMoscStopMask",
                        "McuHsoscStopMask",
                        "McuClkModeSelect",
                        "McuCpuMainSysClk",
                        "McuClockResponseWaitCount",
                        "McuUnitName"
                    }
                },
                {"McuVmonSettingConf", new List<string>()
                    {
                        "McuVmonDiagOperation",
                        "McuDmonDiagOperation"
                    }
                },
                {"McuVmonDetailSettingConf", new List<string>()
                    {
                        "McuVmonIsovddcirren",
                        "McuVmonIsovddfbistme",
                        "McuVmonAwovddfbistme",
                        "McuVmonVcccirren",
                        "McuVmonE0Vcccirren"
                    }
                },
                {"McuDmonDetailSettingConf", new List<string>()
                    {
                        "McuDmoncirren",
                        "McuDmonflten",
                        "McuDmonlde",
                        "McuDmonFilterSelect"
                    }
                },
                {"McuSystemBusClk", new List<string>()
                    {
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuHBusClk", new List<string>()
                    {
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuUltraHighSpeedPeriClk", new List<string>()
                    {
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuHighSpeedPeriClk", new List<string>()
                    {
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuLowSpeedPeriClk", new List<string>()
                    {
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuWDTClk", new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuWDTClkA", new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuRLINClk", new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuTAUJClk", new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuADCClk", new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuADCClkA", new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuDivClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuRCANClk", new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuMSPIClk", new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuRTCClk", new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuEXTCLK0OClk", new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuDivClockN",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuEXTCLK1OClk", new List<string>()
                    {
                        "McuSrcClockSel",
                        "McuDivClockN",
                        "McuPeripheralClock",
                        "McuUnitName"
                    }
                },
                {"McuClockReferencePoint", new List<string>()
                    {
                        "McuClockReferencePointFrequency"
                    }
                },
                {"McuClockMonitorSettingConf", new List<string>()
                    {
                        "McuClm" + 0 + "Operation",
                        "McuClm" + 0 + "MonitoringClockAccuracy",
                        "McuClm" + 0 + "SamplingClockAccuracy",
                        "McuClm" + 1 + "Operation",
                        "McuClm" + 1 + "MonitoringClockAccuracy",
                        "McuClm" + 1 + "SamplingClockAccuracy",
                        "McuClm" + 2 + "Operation",
                        "McuClm" + 2 + "MonitoringClockAccuracy",
                        "McuClm" + 2 + "SamplingClockAccuracy",
                        "McuClm" + 3 + "Operation",
                        "McuClm" + 3 + "MonitoringClockAccuracy",
                        "McuClm" + 3 + "SamplingClockAccuracy",
                        "McuClm" + 4 + "Operation",
                        "McuClm" + 4 + "MonitoringClockAccuracy",
                        "McuClm" + 4 + "SamplingClockAccuracy",
                        "McuClm" + 5 + "Operation",
                        "McuClm" + 5 + "MonitoringClockAccuracy",
                        "McuClm" + 5 + "SamplingClockAccuracy",
                        "McuClm" + 6 + "Operation",
                        "McuClm" + 6 + "MonitoringClockAccuracy",
                        "McuClm" + 6 + "SamplingClockAccuracy",
                        "McuClm" + 7 + "Operation",
                        "McuClm" + 7 + "MonitoringClockAccuracy",
                        "McuClm" + 7 + "SamplingClockAccuracy",
                        "McuClm" + 8 + "Operation",
                        "McuClm" + 8 + "MonitoringClockAccuracy",
                        "McuClm" + 8 + "SamplingClockAccuracy",
                        "McuClm" + 9 + "Operation",
                        "McuClm" + 9 + "MonitoringClockAccuracy",
                        "McuClm" + 9 + "SamplingClockAccuracy",
                    }
                },
                 {McuMap.McuResetReasonConf, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfPowerOnReset, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfExtRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfVmonRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                { McuMap.McuRstRsnConfSwSysRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfEcmSysRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfWdtbaSysRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfSwAppRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfEcmAppRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDeepstopRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfIcumSwSysRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfIcumSwAppRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfEcmDlyTimerOflowRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfEcmCompErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfModeErr0Rst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfModeErr1Rst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfModeErr2Rst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfModeErr3Rst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfModeErr4Rst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfModeErr5Rst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfModeErr6Rst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfFlashAccessErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDtsCompErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDmaCompErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfBusBridgecompErrorRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfInterProcElementBusRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfInterClusterBusRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfPheripheralBusRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfCramBusRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfSystemBusRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfGlobalFlashBusRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfLocalFlashBusRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfClmaMoscErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfClmaHoscErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfClmaLoscErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfClmaLsbErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfClmaUhsbErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfClmaHbusErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfOstm1IntRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfOstm2IntRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfOstm3IntRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfOstm4IntRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfOstm5IntRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfOstm6IntRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfOstm7IntRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfOstm8IntRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfOstm9IntRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfAdParityErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfTempSensorerrRst, new List<string>()
                    { McuMap.McuResetReason }
               },
                {McuMap.McuRstRsnConfCflhErrAdrPrtyErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfCflhEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfCflhEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfCflhErrAdrOflowRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDflhEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDflhEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDflhErrAdrOflowRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfLramEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfLramEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfLramErrAdrOflowRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfCramAdrOrEcc2ErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfCramEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfCramErrAdrOflowRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDtsramEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDtsramEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDtsramErrAdrOflowRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfSdmac0RamEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfSdmac0RamEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfSdmac1RamEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfSdmac1RamEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfFrramEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfFrramEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfCanramEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfCanramEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfMspiramEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfMspiramEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfGtmramEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfGtmramEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfMethramEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfMethramEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfGethramEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfGethramEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfMmcaRamEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfMmcaRamEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfPeriRamEccOflowErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfAdrbusEdcEccErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDatabusEcc2bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDatabusEcc1bitErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfCramGuardErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfIbusGuardErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfPbusGuardErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfHbusGuardErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDataTransDmaOrDtsErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDataTransHbusErrRst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfExtErrin0Rst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfExtErrin1Rst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfExtErrin2Rst, new List<string>()
                    { McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfExtErrin3Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfSwAlarm0Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfSwAlarm1Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfSwAlarm2Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfSwAlarm3Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDclsCompErrPe0Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfModeUnintDebugEnablePe0Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfWdtErrPe0Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfClmaErrPe0Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe0Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfLramEcc1ErrPe0Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfLramErradrOflowPe0Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe0Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfPeguardErrPe0Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfPegOtherLramreqPe0Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDataAccessErrPe0Rst, new List<string>()
                    {
                        McuMap.McuResetReason }
                },
                {McuMap.McuRstRsnConfDclsCompErrPe1Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfModeUnintDebugEnablePe1Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfWdtErrPe1Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfClmaErrPe1Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe1Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfLramEcc1ErrPe1Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfLramErradrOflowPe1Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe1Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfPeguardErrPe1Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfPegOtherLramreqPe1Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfDataAccessErrPe1Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfDclsCompErrPe2Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfModeUnintDebugEnablePe2Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfWdtErrPe2Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfClmaErrPe2Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe2Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfLramEcc1ErrPe2Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfLramErradrOflowPe2Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe2Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfPeguardErrPe2Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfPegOtherLramreqPe2Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfDataAccessErrPe2Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfDclsCompErrPe3Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfModeUnintDebugEnablePe3Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfWdtErrPe3Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfClmaErrPe3Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe3Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfLramEcc1ErrPe3Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfLramErradrOflowPe3Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe3Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfPeguardErrPe3Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfPegOtherLramreqPe3Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfDataAccessErrPe3Rst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfMultiRst, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfResetUndefined, new List<string>()
                { McuMap.McuResetReason }
               },
               {McuMap.McuRstRsnConfNonRst, new List<string>()
                { McuMap.McuResetReason }
               },
            };

            // The whole table is returned as built. An override in a derived class replaces it
            // entirely, so one that only adds containers can call the base method and then add to
            // the dictionary it receives. Every McuMap reset-reason key above maps to a
            // one-element list holding McuMap.McuResetReason.
            return mandatoryParam;
        }
    }
}
