/*
 * Supplies the U2x intermediate base class with fixed data for the U2A8 devices named in the
 * ObjectFactory attribute, and creates one shared Instance for them. The data covers processor
 * element ids, register info split from a resource string, RAM address ranges, clock monitor ids,
 * ECM error source names, reset reason names, ECM register groupings and reserved register bit
 * values. The only computed member is CalMonClk. It maps a clock monitor accuracy parameter name
 * to the clock source that monitor watches, then reads that source's frequency from the clock
 * settings container. It tries three places in turn: a child container holding McuPeripheralClock,
 * a direct parameter, and the main oscillator selection. Most overridden members are plain
 * initializers, so their values reach the base class only through these overrides.
 */
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.McuCommon.MapName;
using Elmerex.Generator.McuCommon.Utils;
using Elmerex.Generator.McuCommon.Validation;
using Elmerex.Generator.McuU2x.Common.Intermediate;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuU2x.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

namespace Elmerex.Generator.McuU2x.McuU2A8.Intermediate
{
    /// <summary>
    /// Intermediate Of U2A8 
    /// </summary>
    [ObjectFactory(
        AutoSarVersion = "4.3.1",
        Version = "1.0.0",
        Variant = "U2x",
        Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BFABG, R7F702301BEBBA")]
    public class McuU2A8Intermediate : McuU2xIntermediate
    {
        /// <summary>
        /// Gets instance of McuU2A8Intermediate.
        /// </summary>
        public static readonly McuU2A8Intermediate Instance = new McuU2A8Intermediate();

        /// <summary>
        /// Gives two processor element ids. This agrees with mcuPECount of 2, MCU_TOTAL_PE_NUM "2"
        /// in StatusOfRamEcm, and the PE0/PE1 pairs in the ECM lists, so a change to the processor
        /// element count should be checked against all of them.
        /// </summary>
        protected override string[] GetPeIds()
        {
            return new[] {"0", "1"};
        }

        /// <summary>
        /// Builds the register info list by splitting the RegisterU2A8 resource string on '|'.
        /// Entries keep the order of the resource text. Empty pieces are kept, so a leading,
        /// trailing or doubled '|' adds an empty string to the list.
        /// </summary>
        protected override List<string> GetRegisterInfos()
        {
            return
                Resources.RegisterU2A8.Split('|').ToList();
        }

        /// <summary>
        /// Calculate cmon
        /// </summary>
        protected override double CalMonClk(Container ClockSettingConfigCon, string mon)
        {
            // Starts at 0 and stays there when mon matches no key in the map below. An unknown
            // monitor name therefore yields a clock of 0 rather than an exception.
            double monClk = 0;
            //sel mon 
            var sels = new Dictionary<string, string>()
            {
                {
                    CommonMapName.CommonType.McuClm0MonitoringClockAccuracy,
                    CommonMapName.CommonType.McuMainOscSelect
                },
                {
                    CommonMapName.CommonType.McuClm1MonitoringClockAccuracy,
                    CommonMapName.CommonType.McuWDTClk
                },
                {
                    CommonMapName.CommonType.McuClm2MonitoringClockAccuracy,
                    CommonMapName.CommonType.CLK_LSIOSC
                },
                {
                    CommonMapName.CommonType.McuClm3MonitoringClockAccuracy,
                    CommonMapName.CommonType.McuLowSpeedPeriClk
                },
                {
                    CommonMapName.CommonType.McuClm4MonitoringClockAccuracy,
                    CommonMapName.CommonType.McuLowSpeedPeriClk
                },
                {
                    CommonMapName.CommonType.McuClm5MonitoringClockAccuracy,
                    CommonMapName.CommonType.McuUltraHighSpeedPeriClk
                },
                {
                    CommonMapName.CommonType.McuClm6MonitoringClockAccuracy,
                    CommonMapName.CommonType.McuCpuMainSysClk
                },
                {
                    CommonMapName.CommonType.McuClm7MonitoringClockAccuracy,
                    CommonMapName.CommonType.McuCpuMainSysClk
                }
            };
            // The map links each clock monitor accuracy parameter to the clock source it watches.
            // CLM3 and CLM4 both watch the low-speed peripheral clock, and CLM6 and CLM7 both
            // watch the CPU main system clock. Dictionary keys are unique, so this loop body runs
            // at most once and acts as a lookup of mon.
            foreach (var selName in sels.Keys.Where(x => x.Equals(mon)))
            {
                // If the mapped source name parsed as a number, that number would be used directly
                // as the frequency. When it does not parse, TryParse sets monClk to 0 and the
                // container lookups below compute the value instead.
                if (!double.TryParse(sels[selName], out monClk))
                {
                    // Looks for a child container of the clock settings whose definition name
                    // equals the mapped source name, passing 0 as the index argument. A null
                    // result sends control to the fallback branch below.
                    var mClById = ClockSettingConfigCon.GetChildByDefName(sels[selName], 0);
                    // When the source has its own container, its frequency is read from that
                    // container's McuPeripheralClock parameter.
                    if (mClById != null)
                    {
                        // The ultra-high-speed peripheral clock is monitored at half its
                        // configured value. For example, a McuPeripheralClock of 160e6 gives 80e6.
                        // A missing value becomes 0.0 before the division, so the result is 0.
                        if (sels[selName] == CommonMapName.CommonType.McuUltraHighSpeedPeriClk)
                        {
                            monClk = (McuCommonUtils
                                         .GetParamValue<double>(mClById,
                                             CommonMapName.CommonType.McuPeripheralClock) ??
                                     0.0) / 2;
                        }
                        else
                        {
                            // Every other source found as a child container uses its
                            // McuPeripheralClock value unchanged, or 0.0 when the parameter has no
                            // value.
                            monClk = McuCommonUtils
                                .GetParamValue<double>(mClById,
                                    CommonMapName.CommonType.McuPeripheralClock) ?? 0.0;
                        }
                    }
                    else
                    {
                        // With no child container, the CPU main system clock is read as a
                        // parameter stored directly on the clock settings container, under the
                        // source name itself.
                        if (sels[selName] == CommonMapName.CommonType.McuCpuMainSysClk)
                        {
                            // The value is read as long and divided by 4 in integer arithmetic
                            // before it becomes a double, so any remainder is dropped. For
                            // example, 320000000 gives 80000000 and 10 gives 2. A missing value
                            // gives 0.
                            monClk = (McuCommonUtils
                                         .GetParamValue<long>(ClockSettingConfigCon,
                                             sels[selName]) ??
                                     0) / 4;
                        }
                        else
                        {
                            // The remaining sources without a container of their own, such as the
                            // main oscillator select, WDT clock, LSIOSC and low-speed peripheral
                            // clock, take their frequency from the main oscillator selection
                            // parameter.
                            ItemValue selClock =
                                ClockSettingConfigCon.GetParameterValue(CommonMapName
                                    .CommonType
                                    .McuMainOscSelect);
                            // The selection is matched by exact, case-sensitive string comparison
                            // against the enumeration texts. For example, "MCU_MOSC_16MHZ" gives
                            // 16e6.
                            if (selClock.Value<string>().Equals("MCU_MOSC_16MHZ"))
                            {
                                monClk = 16e6;
                            }
                            else if (selClock.Value<string>().Equals("MCU_MOSC_20MHZ"))
                            {
                                // "MCU_MOSC_20MHZ" maps to 20e6 Hz.
                                monClk = 20e6;
                            }
                            else if (selClock.Value<string>().Equals("MCU_MOSC_24MHZ"))
                            {
                                // "MCU_MOSC_24MHZ" maps to 24e6 Hz.
                                monClk = 24e6;
                            }
                            else
                            {
                                // Any other selection text, including one that differs only in
                                // letter case, falls through to 40e6 Hz.
                                monClk = 40e6;
                            }
                        }
                    }
                }
            }

            // The result is in the same units as the configured parameters, or in hertz for the
            // oscillator fallback. It is 0 when mon is unknown or the needed parameter is empty.
            return monClk;
        }

        /// <summary>
        /// Gets or sets the RameSizeInfo
        /// </summary>
        protected override List<CommonValidation.RamSize> RameSizeInfo { get; set; } = new List<CommonValidation.RamSize>()
        {
            new CommonValidation.RamSize("LRAM0", 0xFDC00000, 0xFDC0FFFC, 4),
            new CommonValidation.RamSize("LRAM1", 0xFDA00000, 0xFDA0FFFC, 4),
            new CommonValidation.RamSize("LRAM_SELF", 0xFDE00000, 0xFDE0FFFC, 4),
            new CommonValidation.RamSize("CRAM0", 0xFE000000, 0xFE07FFFC, 4),
            new CommonValidation.RamSize("CRAM2", 0xFE400000, 0xFE4FFFFC, 4),
            new CommonValidation.RamSize("CRAM3", 0xFE800000, 0xFE81FFFC, 4),
        };

        /// <summary>
        /// Gets or sets the CLM ids
        /// </summary>
        protected override string[] GetClmIds { get; set; } = {"0", "1", "2", "3", "4", "5", "6", "7"};

        /// <summary>
        /// Gets or sets the EcmErrorSourceNames
        /// </summary>
        protected override List<string> GetEcmErrorSourceNames { get; set; } = new List<string>()
        {
            "MCU_DCLSCOMPAREERRORPE0_ID_224", "MCU_DCLSCOMPAREERRORPE1_ID_256",
            "McuEcmWDTCh0Error", "McuEcmWDTCh1Error",
            "MCU_LRAMADRANDECC2BITERRPE0_ID_232", "MCU_LRAMADRANDECC2BITERRPE1_ID_264",
            "MCU_LRAMECC1BITERRORPE0_ID_233", "MCU_LRAMECC1BITERRORPE1_ID_265",
            "MCU_LRAMERRADROVERFLOWPE0_ID_234", "MCU_LRAMERRADROVERFLOWPE1_ID_266",
            "McuEcmInstCacheRAMAdrErrorPE0", "McuEcmInstCacheRAMAdrErrorPE1",
            "McuEcmPEGuardPE0", "McuEcmPEGuardPE1",
            "MCU_CLOCKMONITORERRORPE0_ID_229", "MCU_CLOCKMONITORERRORPE1_ID_261",
            "McuEcmOSTM1Int",
            "McuEcmOSTM2Int",
            "McuEcmOSTM3Int",
            "McuEcmOSTM4Int",
            "McuEcmOSTM5Int",
            "McuEcmOSTM8Int",
            "McuEcmOSTM9Int",
            "McuEcmUnintendedDebugEnablePE0", "McuEcmUnintendedDebugEnablePE1",
            "MCU_PEGERROTHERLRAMREQPE0_ID_241", "MCU_PEGERROTHERLRAMREQPE1_ID_273",
            "MCU_CRAMADRANDECC2BITERROR_ID_104", "MCU_CRAMECC1BITERROR_ID_105", "MCU_CRAMERRADROVERFLOW_ID_106",
            "MCU_LRAMECC2BITERROR_ID_96",
            "MCU_LRAMECC1BITERROR_ID_97",
            "MCU_LRAMERRADROVERFLOW_ID_98",
            "MCU_SDMAC0RAMECC2BITERROR_ID_120", "MCU_SDMAC0RAMECC1BITERROR_ID_121",
            "MCU_SDMAC1RAMECC2BITERROR_ID_122", "MCU_SDMAC1RAMECC1BITERROR_ID_123",
            "MCU_DTSRAMECC2BITERROR_ID_112", "MCU_DTSRAMECC1BITERROR_ID_113", "MCU_DTSRAMERRADROVERFLOW_ID_114",
            "MCU_FRRAMECC2BITERROR_ID_128", "MCU_FRRAMECC1BITERROR_ID_129",
            "MCU_CANRAMECC2BITERROR_ID_130", "MCU_CANRAMECC1BITERROR_ID_131",
            "McuEcmMSPIECC2bitError", "McuEcmMSPIECC1bitError",
            "MCU_GTMRAMECC2BITERROR_ID_134", "MCU_GTMRAMECC1BITERROR_ID_135",
            "McuEcmETHRAMECC2bitError", "McuEcmETHRAMECC1bitError",
            "MCU_GIGAETHRAMECC2BITERROR_ID_138", "MCU_GIGAETHRAMECC1BITERROR_ID_139",
            "McuEcmMMCARAMECC2bitError", "McuEcmMMCARAMECC1bitError",
            "McuEcmPeriRAMECCAndsDMARAMECC",
            "McuEcmCflhErrAdrParityError",
            "McuEcmCflhECC2bitError", "McuEcmCflhECC1bitError",
            "McuEcmCflhErrAdrOverflow",
            "McuEcmDflhECC2bitError", "McuEcmDflhECC1bitError",
            "McuEcmDflhErrAdrOverflow",
            "McuEcmDataBusECC2bitError", "McuEcmDataBusECC1bitError",
            "McuEcmAddressBusECCError",
            "MCU_CRAMGUARDERROR_ID_168",
            "McuEcmPBUSGuardError", "McuEcmHBUSGuardError", "McuEcmIBUSGuardError",
            "MCU_CLMA0ERROR_ID_48", "MCU_CLMA1ERROR_ID_49", "MCU_CLMA2ERROR_ID_50", "MCU_CLMA3AND4ERROR_ID_51",
            "MCU_CLMA5ERROR_ID_52", "MCU_CLMASERROR_ID_53",
            "McuEcmADParityError",
            "McuEcmDTSCompareError",
            "McuEcmExternalErrorInput0", "McuEcmExternalErrorInput1",
            "McuEcmFlashAccessError",
            "MCU_FACIRESETTRANSERROR_ID_33",
            "MCU_FBISTPARAMTRANSERROR_ID_34",
            "McuEcmDMACompError",
            "McuEcmBUSBridgeCompError",
            "McuEcmInterProcElementBus", "McuEcmInterClusterBus", "McuEcmPheripheralBus",
            "MCU_CRAMBUS_ID_43",
            "McuEcmSystemBus",
            "McuEcmGlobalFLASHBus", "McuEcmLocalFLASHBus",
            "McuEcmModeError0", "McuEcmModeError1", "McuEcmModeError2", "McuEcmModeError3", "McuEcmModeError4",
            "McuEcmModeError5", "McuEcmModeError6",
            "McuEcmECMCompareError",
            "MCU_ECMDELAYTIMEROVERFLOW_ID_11", "MCU_MONITORERROROUTM_ID_0",
            "MCU_ERRORSETTRIGGERERROROUT_ID_2", "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3",
            "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4", "McuEcmTemperatureSensorError",
            "McuEcmDTSsDMACTransferError", "McuEcmHBusMasterTransferError",
            "McuEcmSWAlarm0", "McuEcmSWAlarm1",
            "MCU_DATAACCESSERRORPE0_ID_255", "MCU_DATAACCESSERRORPE1_ID_287"
        };

        /// <summary>
        /// Gets or sets the ResetReasonNames
        /// </summary>
        protected override List<string> GetResetReasonNames { get; set; } = new List<string>()
        {
            McuMap.McuRstRsnConfPowerOnReset, McuMap.McuRstRsnConfExtRst,
            McuMap.McuRstRsnConfVmonRst, McuMap.McuRstRsnConfSwSysRst, McuMap.McuRstRsnConfEcmSysRst,
            McuMap.McuRstRsnConfWdtbaSysRst, McuMap.McuRstRsnConfSwAppRst, McuMap.McuRstRsnConfEcmAppRst,
            McuMap.McuRstRsnConfDeepstopRst,
            McuMap.McuRstRsnConfIcumSwSysRst, McuMap.McuRstRsnConfIcumSwAppRst,
            McuMap.McuRstRsnConfEcmDlyTimerOflowRst, McuMap.McuRstRsnConfEcmCompErrRst,
            McuMap.McuRstRsnConfModeErr0Rst, McuMap.McuRstRsnConfModeErr1Rst,
            McuMap.McuRstRsnConfModeErr2Rst, McuMap.McuRstRsnConfModeErr3Rst,
            McuMap.McuRstRsnConfModeErr4Rst, McuMap.McuRstRsnConfModeErr5Rst,
            McuMap.McuRstRsnConfModeErr6Rst,
            McuMap.McuRstRsnConfFlashAccessErrRst, McuMap.McuRstRsnConfDtsCompErrRst,
            McuMap.McuRstRsnConfDmaCompErrRst, McuMap.McuRstRsnConfBusBridgecompErrorRst,
            McuMap.McuRstRsnConfInterProcElementBusRst,
            McuMap.McuRstRsnConfInterClusterBusRst,
            McuMap.McuRstRsnConfPheripheralBusRst, McuMap.McuRstRsnConfCramBusRst,
            McuMap.McuRstRsnConfSystemBusRst, McuMap.McuRstRsnConfGlobalFlashBusRst,
            McuMap.McuRstRsnConfLocalFlashBusRst,
            McuMap.McuRstRsnConfClmaMoscErrRst, McuMap.McuRstRsnConfClmaHoscErrRst,
            McuMap.McuRstRsnConfClmaLoscErrRst, McuMap.McuRstRsnConfClmaLsbErrRst,
            McuMap.McuRstRsnConfClmaUhsbErrRst, McuMap.McuRstRsnConfClmaHbusErrRst,
            McuMap.McuRstRsnConfOstm1IntRst,
            McuMap.McuRstRsnConfOstm2IntRst, McuMap.McuRstRsnConfOstm3IntRst,
            McuMap.McuRstRsnConfOstm4IntRst, McuMap.McuRstRsnConfOstm5IntRst,
            McuMap.McuRstRsnConfOstm8IntRst, McuMap.McuRstRsnConfOstm9IntRst,
            McuMap.McuRstRsnConfAdParityErrRst, McuMap.McuRstRsnConfTempSensorerrRst,
            McuMap.McuRstRsnConfCflhErrAdrPrtyErrRst,
            McuMap.McuRstRsnConfCflhEcc2bitErrRst, McuMap.McuRstRsnConfCflhEcc1bitErrRst,
            McuMap.McuRstRsnConfCflhErrAdrOflowRst,
            McuMap.McuRstRsnConfDflhEcc2bitErrRst, McuMap.McuRstRsnConfDflhEcc1bitErrRst,
            McuMap.McuRstRsnConfDflhErrAdrOflowRst,
            McuMap.McuRstRsnConfLramEcc2bitErrRst,
            McuMap.McuRstRsnConfLramEcc1bitErrRst, McuMap.McuRstRsnConfLramErrAdrOflowRst,
            McuMap.McuRstRsnConfCramAdrOrEcc2ErrRst,
            McuMap.McuRstRsnConfCramEcc1bitErrRst, McuMap.McuRstRsnConfCramErrAdrOflowRst,
            McuMap.McuRstRsnConfDtsramEcc2bitErrRst,
            McuMap.McuRstRsnConfDtsramEcc1bitErrRst, McuMap.McuRstRsnConfDtsramErrAdrOflowRst,
            McuMap.McuRstRsnConfSdmac0RamEcc2bitErrRst,
            McuMap.McuRstRsnConfSdmac0RamEcc1bitErrRst, McuMap.McuRstRsnConfSdmac1RamEcc2bitErrRst,
            McuMap.McuRstRsnConfSdmac1RamEcc1bitErrRst,
            McuMap.McuRstRsnConfFrramEcc2bitErrRst, McuMap.McuRstRsnConfFrramEcc1bitErrRst,
            McuMap.McuRstRsnConfCanramEcc2bitErrRst,
            McuMap.McuRstRsnConfCanramEcc1bitErrRst, McuMap.McuRstRsnConfMspiramEcc2bitErrRst,
            McuMap.McuRstRsnConfMspiramEcc1bitErrRst,
            McuMap.McuRstRsnConfGtmramEcc2bitErrRst, McuMap.McuRstRsnConfGtmramEcc1bitErrRst,
            McuMap.McuRstRsnConfMethramEcc2bitErrRst,
            McuMap.McuRstRsnConfMethramEcc1bitErrRst, McuMap.McuRstRsnConfGethramEcc2bitErrRst,
            McuMap.McuRstRsnConfGethramEcc1bitErrRst,
            McuMap.McuRstRsnConfMmcaRamEcc2bitErrRst, McuMap.McuRstRsnConfMmcaRamEcc1bitErrRst,
            McuMap.McuRstRsnConfPeriRamEccOflowErrRst,
            McuMap.McuRstRsnConfAdrbusEdcEccErrRst,
            McuMap.McuRstRsnConfDatabusEcc2bitErrRst, McuMap.McuRstRsnConfDatabusEcc1bitErrRst,
            McuMap.McuRstRsnConfCramGuardErrRst, McuMap.McuRstRsnConfIbusGuardErrRst,
            McuMap.McuRstRsnConfPbusGuardErrRst, McuMap.McuRstRsnConfHbusGuardErrRst,
            McuMap.McuRstRsnConfDataTransDmaOrDtsErrRst, McuMap.McuRstRsnConfDataTransHbusErrRst,
            McuMap.McuRstRsnConfExtErrin0Rst, McuMap.McuRstRsnConfExtErrin1Rst,
            McuMap.McuRstRsnConfSwAlarm0Rst, McuMap.McuRstRsnConfSwAlarm1Rst,
            McuMap.McuRstRsnConfDclsCompErrPe0Rst, McuMap.McuRstRsnConfModeUnintDebugEnablePe0Rst,
            McuMap.McuRstRsnConfWdtErrPe0Rst, McuMap.McuRstRsnConfClmaErrPe0Rst,
            McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe0Rst,
            McuMap.McuRstRsnConfLramEcc1ErrPe0Rst, McuMap.McuRstRsnConfLramErradrOflowPe0Rst,
            McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe0Rst,
            McuMap.McuRstRsnConfPeguardErrPe0Rst, McuMap.McuRstRsnConfPegOtherLramreqPe0Rst,
            McuMap.McuRstRsnConfDataAccessErrPe0Rst,
            McuMap.McuRstRsnConfDclsCompErrPe1Rst, McuMap.McuRstRsnConfModeUnintDebugEnablePe1Rst,
            McuMap.McuRstRsnConfWdtErrPe1Rst, McuMap.McuRstRsnConfClmaErrPe1Rst,
            McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe1Rst,
            McuMap.McuRstRsnConfLramEcc1ErrPe1Rst, McuMap.McuRstRsnConfLramErradrOflowPe1Rst,
            McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe1Rst,
            McuMap.McuRstRsnConfPeguardErrPe1Rst, McuMap.McuRstRsnConfPegOtherLramreqPe1Rst,
            McuMap.McuRstRsnConfDataAccessErrPe1Rst,
            McuMap.McuRstRsnConfMultiRst, McuMap.McuRstRsnConfResetUndefined, McuMap.McuRstRsnConfNonRst,
            McuMap.McuResetReasonConf
        };

        /// <summary>
        /// Gets or sets the StatusOfRamEcm
        /// </summary>
        protected override Dictionary<string, string> StatusOfRamEcm { get; set; } = new Dictionary<string, string>()
        {
            {CommonMapName.CDFDesign.MCU_PROCESSOR_ELEMENT_2, "STD_OFF"},
            {CommonMapName.CDFDesign.MCU_PROCESSOR_ELEMENT_3, "STD_OFF"},
            {CommonMapName.CDFDesign.MCU_PROCESSOR_ELEMENT_4, "STD_OFF"},
            {CommonMapName.CDFDesign.MCU_PROCESSOR_ELEMENT_5, "STD_OFF"},
            {CommonMapName.CDFDesign.MCU_TOTAL_PE_NUM, "2"}
        };

        /// <summary>
        /// Gets or sets the mcuEcmErrorOutZClearMaskCountList
        /// </summary>
        protected override List<string> mcuEcmErrorOutZClearMaskCountList { get; set; } = new List<string>()
        {
            McuECM.McuEcmErrorOutZClearMaskCount0,
            McuECM.McuEcmErrorOutZClearMaskCount1
        };

        /// <summary>
        /// Gets or sets the dicEcmParam
        /// </summary>
        protected override Dictionary<string, List<string>> dicEcmParam { get; set; } =
            new Dictionary<string, List<string>>()
            {
                {
                    "aaEcmIntTypeRegValue",
                    new List<string>()
                    {
                        McuECM.McuEcmErrorTypeSelect, McuECM.McuEcmErrorInterruptPE0,
                        McuECM.McuEcmErrorInterruptPE1
                    }
                },
                {"aaEcmInternalResetRegValue", new List<string>() {McuECM.McuEcmErrorInternalReset}},
                {
                    "aaEcmErrorMaskRegValue",
                    new List<string>()
                    {
                        McuECM.McuEcmErrorOutputMask
                    }
                }
            };

        /// <summary>
        /// Gets or sets the mcuEcmErrorInterruptPEList
        /// </summary>
        protected override List<string> mcuEcmErrorInterruptPEList { get; set; } = new List<string>()
        {
            McuECM.McuEcmErrorInterruptPE0, McuECM.McuEcmErrorInterruptPE1
        };

        /// <summary>
        /// Gets or sets the mcuPECount
        /// </summary>
        protected override int mcuPECount { get; set; } = 2;

        /// <summary>
        /// Gets or sets the numOfEcmReg
        /// </summary>
        protected override int numOfEcmReg { get; set; } = 9;

        /// <summary>
        /// Gets or sets the mcuEcmErrorOutputZMask
        /// </summary>
        protected override List<string> mcuEcmErrorOutputZMaskList { get; set; } = new List<string>()
        {
            McuECM.McuEcmErrorOutputZMask0, McuECM.McuEcmErrorOutputZMask1
        };

        /// <summary>
        /// reserved bit values
        /// </summary>
        protected override List<uint> reservedRegValue { get; set; } = new List<uint>
        {
            0x80EFFFFFU,
            0x60C08088U,
            0xF8F0EEFEU,
            0xF0F8F8F8U,
            0x7FFFC000U,
            0xFC3FF0F8U,
            0xFFFFFFFCU,
            0x7FFCE8C6U,
            0x7FFCE8C6U
        };
    }
}
