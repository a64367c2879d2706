/*
 * Supplies the device-specific data that the shared McuU2xIntermediate base asks for through its
 * overrides. There are two processor-element ids, a register-info list cut from an embedded
 * resource, and a monitor-clock frequency worked out from the clock-setting container. The rest is
 * fixed tables: RAM address ranges, eight CLM ids, ECM error source names, reset-reason names, PE
 * on/off flags, ECM parameter groupings and nine reserved register words. Several tables describe
 * the same two-element layout, so they have to change together. These are the PE ids, mcuPECount,
 * the PE0/PE1 lists and the total-PE entry in StatusOfRamEcm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Container = Elmerex.Generator.MCALConfGen.Data.CDFData.Items.Container;
using McuCommonUtils = Elmerex.Generator.McuCommon.Utils.McuCommonUtils;
using CommonType = Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonType;
using CDFDesign = Elmerex.Generator.McuCommon.MapName.CommonMapName.CDFDesign;
using CommonValidation = Elmerex.Generator.McuCommon.Validation.CommonValidation;

using Elmerex.Generator.McuU2x.Common.Intermediate;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuU2x.Properties;

namespace Elmerex.Generator.McuU2x.McuU2A6.Intermediate
{
    /// <summary>
    /// Every member here is an override, so the base class decides when each one is read. The
    /// property tables are set by initializers and can still be replaced through their setters.
    /// Each RAM range ends 4 bytes below a boundary. For example, LRAM0 runs from 0xfdc00000 to
    /// 0xfdc0fffc, so start through end+4 spans 0x10000 bytes. CRAM0 spans 0x80000 bytes and CRAM3
    /// spans 0x20000. The nine reservedRegValue words match numOfEcmReg = 9, and the last two words
    /// are identical.
    /// </summary>
    public class McuU2A6Intermediate : McuU2xIntermediate
    {
        /// <summary>
        /// Get PE Id List of Processor
        /// </summary>
        /// <returns>PE ID list of Processor</returns>
        protected override string[] GetPeIds()
        {
            // Returns exactly two ids, "0" and "1". This matches mcuPECount = 2, the "2" stored
            // under MCU_TOTAL_PE_NUM, and the two-entry PE0/PE1 interrupt, ZMask and
            // clear-mask-count lists. Adding a PE here without updating those tables leaves the
            // data inconsistent. A new array is built on each call, so callers may modify it.
            string[] lstPeIds = new string[] { "0", "1" };
            return lstPeIds;
        }

        /// <summary>
        /// Get Register Info.
        /// </summary>
        /// <returns>List Register Info</returns>
        protected override List<string> GetRegisterInfos()
        {
            // Splits the RegisterU2A6 resource string on '|', and each segment becomes one list
            // entry, in resource order. Empty segments are kept because no RemoveEmptyEntries
            // option is passed. For example, "a|b|" yields ["a", "b", ""], and a resource with no
            // '|' yields a single entry. A fresh list is created on every call.
            var registerOffsetInfo = Resources.RegisterU2A6.Split(new char[] { '|' }).ToList();
            return registerOffsetInfo;
        }

        /// <summary>
        /// Calculate frequency of monitor clock
        /// </summary>
        /// <param name="ClockSettingConfigCon"></param>
        /// <param name="mon"></param>
        /// <returns>double</returns>
        protected override double CalMonClk(Container ClockSettingConfigCon, string mon)
        {
            // Stays 0.0 and is returned unchanged when mon matches none of the eight CLM keys
            // below. Callers therefore see 0 for an unknown monitor name rather than an exception.
            double monClk = 0.0;

            // Maps each CLM accuracy parameter to the clock source it monitors. CLM3 and CLM4
            // share the low-speed peripheral clock, and CLM6 and CLM7 share the CPU main system
            // clock. The keys line up with the eight ids in GetClmIds. A mapped value can be a
            // plain number or a name. Names are resolved either as a child container definition
            // or, failing that, through the special cases below.
            Dictionary<string, string> dicMon2PeriClk = new Dictionary<string, string>
            {
                {CommonType.McuClm0MonitoringClockAccuracy, CommonType.McuMainOscSelect},
                {CommonType.McuClm1MonitoringClockAccuracy, CommonType.McuWDTClk},
                {CommonType.McuClm2MonitoringClockAccuracy, CommonType.CLK_LSIOSC},
                {CommonType.McuClm3MonitoringClockAccuracy, CommonType.McuLowSpeedPeriClk},
                {CommonType.McuClm4MonitoringClockAccuracy, CommonType.McuLowSpeedPeriClk},
                {CommonType.McuClm5MonitoringClockAccuracy, CommonType.McuUltraHighSpeedPeriClk},
                {CommonType.McuClm6MonitoringClockAccuracy, CommonType.McuCpuMainSysClk},
                {CommonType.McuClm7MonitoringClockAccuracy, CommonType.McuCpuMainSysClk}
            };
            // Dictionary keys are unique, so the filter yields at most one match. The loop below
            // therefore runs once for a known mon and not at all for an unknown one. Equals here
            // is an exact, case-sensitive string match.
            IEnumerable<string> hashList = dicMon2PeriClk.Keys.Where(x => x.Equals(mon));
            // When TryParse succeeds, the parsed number becomes the result directly and no lookup
            // happens. When it fails, TryParse sets monClk to 0 before the container branch runs.
            // Any branch that does not assign a new value therefore still returns 0.
            foreach (string monItem in hashList)
            {
                // Check value belong mon is a parameter or container definition.
                if (!double.TryParse(dicMon2PeriClk[monItem], out monClk))
                {
                    // if be a container definition.
                    Container container = ClockSettingConfigCon.GetChildByDefName(dicMon2PeriClk[monItem], 0);

                    // Only the first child with that definition name (index 0) is consulted. In
                    // this case the frequency comes from that container's McuPeripheralClock
                    // parameter, not from the clock-setting container itself.
                    if (container != null) // Got container
                    {
                        // Only CLM5, the ultra-high-speed entry, takes this halving path. For
                        // example, a McuPeripheralClock of 160000000 gives 80000000. If the
                        // parameter is absent, GetValueOrDefault supplies 0, so the result is 0 /
                        // 2 = 0.
                        if (dicMon2PeriClk[monItem] == CommonType.McuUltraHighSpeedPeriClk)
                        {
                            // With mcuClm5, clock is half of peripheral.
                            monClk = McuCommonUtils.GetParamValue<double>(container, CommonType.McuPeripheralClock).GetValueOrDefault() / 2;
                        }
                        else
                        {
                            // This covers CLM1 through CLM4 whenever their mapped container
                            // exists. The peripheral clock is used unchanged, and a missing
                            // parameter yields 0.
                            monClk = McuCommonUtils.GetParamValue<double>(container, CommonType.McuPeripheralClock).GetValueOrDefault();
                        }
                    }
                    else
                    {
                        // With mon6 and mon7, clock is 1/4  a system.
                        if (dicMon2PeriClk[monItem] == CommonType.McuCpuMainSysClk)
                        {
                            // The parameter is read as a long, and the division by 4 is integer
                            // division done before conversion to double, so any remainder is
                            // dropped. For example, 400000000 gives 100000000, while 10 would give
                            // 2, not 2.5. This branch is reached only for CLM6 and CLM7, and only
                            // when no child container named after the system clock exists.
                            monClk = McuCommonUtils.GetParamValue<long>(ClockSettingConfigCon, dicMon2PeriClk[monItem]).GetValueOrDefault() / 4;
                        }
                        else
                        {
                            // if be a parameter MCU_MAIN_OSC_SELECT
                            ItemValue mainOscSelect = ClockSettingConfigCon.GetParameterValue(CommonType.McuMainOscSelect);

                            // if MCU_MAIN_OSC_SELECT = MCU_MOSC_16MHZ ==> MCU_CLM0_MONITORING_CLOCK_ACCURACY = 16000000
                            if (mainOscSelect.Value<string>().Equals("MCU_MOSC_16MHZ"))
                            {
                                // Every entry that finds no container and is not the system clock
                                // lands in this oscillator branch. That includes CLM1 to CLM5 when
                                // their container is missing, not only CLM0. The selector
                                // comparisons are exact and case-sensitive.
                                monClk = 16000000;
                            }
                            // if MCU_MAIN_OSC_SELECT = MCU_MOSC_20MHZ ==> MCU_CLM0_MONITORING_CLOCK_ACCURACY = 20000000
                            else if (mainOscSelect.Value<string>().Equals("MCU_MOSC_20MHZ"))
                            {
                                monClk = 20000000;
                            }
                            // if MCU_MAIN_OSC_SELECT = MCU_MOSC_24MHZ ==> MCU_CLM0_MONITORING_CLOCK_ACCURACY = 24000000
                            else if (mainOscSelect.Value<string>().Equals("MCU_MOSC_24MHZ"))
                            {
                                monClk = 24000000;
                            }
                            // else ==> MCU_CLM0_MONITORING_CLOCK_ACCURACY = 40000000
                            else
                            {
                                // Any selector value other than the three listed, including an
                                // unexpected spelling or case, falls through to 40000000. That is
                                // the largest of the four frequencies.
                                monClk = 40000000;
                            }
                        }

                    }
                }
            }
            // The result is 0.0 for an unknown mon, the parsed number for a numeric mapping, or
            // the value chosen by whichever branch above ran. No range check is applied, so a zero
            // or missing parameter passes through as 0.
            return monClk;
        }

        /// <summary>
        /// Set for variable  rameSizeInfo.
        /// </summary>
        protected override List<CommonValidation.RamSize> RameSizeInfo { get; set; } = new List<CommonValidation.RamSize>()
        {
            new CommonValidation.RamSize("LRAM0", 0xfdc00000, 0xfdc0fffc, 4),
            new CommonValidation.RamSize("LRAM1", 0xfda00000, 0xfda0fffc, 4),
            new CommonValidation.RamSize("LRAM_SELF", 0xfde00000, 0xfde0fffc, 4),
            new CommonValidation.RamSize("CRAM0", 0xfe000000, 0xfe07fffc, 4),
            new CommonValidation.RamSize("CRAM3", 0xfe800000, 0xfe81fffc, 4)
        };

        /// <summary>
        /// Set for variable  GetClmIds.
        /// </summary>
        protected override string[] GetClmIds { get; set; } = new string[] { "0", "1", "2", "3", "4", "5", "6", "7" };

        /// <summary>
        /// Set for variable  GetEcmErrorSourceNames.
        /// </summary>
        protected override List<string> GetEcmErrorSourceNames { get; set; } = new List<string>()
        {
            "MCU_DCLSCOMPAREERRORPE0_ID_224",
            "MCU_DCLSCOMPAREERRORPE1_ID_256",
            "McuEcmWDTCh0Error",
            "McuEcmWDTCh1Error",
            "MCU_LRAMADRANDECC2BITERRPE0_ID_232",
            "MCU_LRAMADRANDECC2BITERRPE1_ID_264",
            "MCU_LRAMECC1BITERRORPE0_ID_233",
            "MCU_LRAMECC1BITERRORPE1_ID_265",
            "MCU_LRAMERRADROVERFLOWPE0_ID_234",
            "MCU_LRAMERRADROVERFLOWPE1_ID_266",
            "McuEcmInstCacheRAMAdrErrorPE0",
            "McuEcmInstCacheRAMAdrErrorPE1",
            "McuEcmPEGuardPE0",
            "McuEcmPEGuardPE1",
            "MCU_CLOCKMONITORERRORPE0_ID_229",
            "MCU_CLOCKMONITORERRORPE1_ID_261",
            "McuEcmOSTM1Int",
            "McuEcmOSTM2Int",
            "McuEcmOSTM3Int",
            "McuEcmOSTM4Int",
            "McuEcmOSTM5Int",
            "McuEcmOSTM8Int",
            "McuEcmOSTM9Int",
            "McuEcmUnintendedDebugEnablePE0",
            "McuEcmUnintendedDebugEnablePE1",
            "MCU_PEGERROTHERLRAMREQPE0_ID_241",
            "MCU_PEGERROTHERLRAMREQPE1_ID_273",
            "MCU_CRAMADRANDECC2BITERROR_ID_104",
            "MCU_CRAMECC1BITERROR_ID_105",
            "MCU_CRAMERRADROVERFLOW_ID_106",
            "MCU_LRAMECC2BITERROR_ID_96",
            "MCU_LRAMECC1BITERROR_ID_97",
            "MCU_LRAMERRADROVERFLOW_ID_98",
            "MCU_SDMAC0RAMECC2BITERROR_ID_120",
            "MCU_SDMAC0RAMECC1BITERROR_ID_121",
            "MCU_SDMAC1RAMECC2BITERROR_ID_122",
            "MCU_SDMAC1RAMECC1BITERROR_ID_123",
            "MCU_DTSRAMECC2BITERROR_ID_112",
            "MCU_DTSRAMECC1BITERROR_ID_113",
            "MCU_DTSRAMERRADROVERFLOW_ID_114",
            "MCU_FRRAMECC2BITERROR_ID_128",
            "MCU_FRRAMECC1BITERROR_ID_129",
            "MCU_CANRAMECC2BITERROR_ID_130",
            "MCU_CANRAMECC1BITERROR_ID_131",
            "McuEcmMSPIECC2bitError",
            "McuEcmMSPIECC1bitError",
            "MCU_GTMRAMECC2BITERROR_ID_134",
            "MCU_GTMRAMECC1BITERROR_ID_135",
            "McuEcmETHRAMECC2bitError",
            "McuEcmETHRAMECC1bitError",
            "McuEcmMMCARAMECC2bitError",
            "McuEcmMMCARAMECC1bitError",
            "McuEcmPeriRAMECCAndsDMARAMECC",
            "McuEcmCflhErrAdrParityError",
            "McuEcmCflhECC2bitError",
            "McuEcmCflhECC1bitError",
            "McuEcmCflhErrAdrOverflow",
            "McuEcmDflhECC2bitError",
            "McuEcmDflhECC1bitError",
            "McuEcmDflhErrAdrOverflow",
            "McuEcmDataBusECC2bitError",
            "McuEcmDataBusECC1bitError",
            "McuEcmAddressBusECCError",
            "MCU_CRAMGUARDERROR_ID_168",
            "McuEcmPBUSGuardError",
            "McuEcmHBUSGuardError",
            "McuEcmIBUSGuardError",
            "MCU_CLMA0ERROR_ID_48",
            "MCU_CLMA1ERROR_ID_49",
            "MCU_CLMA2ERROR_ID_50",
            "MCU_CLMA3AND4ERROR_ID_51",
            "MCU_CLMA5ERROR_ID_52",
            "MCU_CLMASERROR_ID_53",
            "McuEcmADParityError",
            "McuEcmDTSCompareError",
            "McuEcmExternalErrorInput0",
            "McuEcmExternalErrorInput1",
            "McuEcmFlashAccessError",
            "MCU_FACIRESETTRANSERROR_ID_33",
            "MCU_FBISTPARAMTRANSERROR_ID_34",
            "McuEcmDMACompError",
            "McuEcmBUSBridgeCompError",
            "McuEcmInterProcElementBus",
            "McuEcmInterClusterBus",
            "McuEcmPheripheralBus",
            "MCU_CRAMBUS_ID_43",
            "McuEcmSystemBus",
            "McuEcmGlobalFLASHBus",
            "McuEcmLocalFLASHBus",
            "McuEcmModeError0",
            "McuEcmModeError1",
            "McuEcmModeError2",
            "McuEcmModeError3",
            "McuEcmModeError4",
            "McuEcmModeError5",
            "McuEcmModeError6",
            "McuEcmECMCompareError",
            "MCU_ECMDELAYTIMEROVERFLOW_ID_11",
            "MCU_MONITORERROROUTM_ID_0",
            "MCU_ERRORSETTRIGGERERROROUT_ID_2",
            "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3",
            "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4",
            "McuEcmTemperatureSensorError",
            "McuEcmDTSsDMACTransferError",
            "McuEcmHBusMasterTransferError",
            "McuEcmSWAlarm0",
            "McuEcmSWAlarm1",
            "MCU_DATAACCESSERRORPE0_ID_255",
            "MCU_DATAACCESSERRORPE1_ID_287"
        };

        /// <summary>
        /// Set for variable  GetResetReasonNames.
        /// </summary>
        protected override List<string> GetResetReasonNames { get; set; } = new List<string>()
        {
            McuMap.McuRstRsnConfPowerOnReset,
            McuMap.McuRstRsnConfExtRst,
            McuMap.McuRstRsnConfVmonRst,
            McuMap.McuRstRsnConfSwSysRst,
            McuMap.McuRstRsnConfEcmSysRst,
            McuMap.McuRstRsnConfWdtbaSysRst,
            McuMap.McuRstRsnConfSwAppRst,
            McuMap.McuRstRsnConfEcmAppRst,
            McuMap.McuRstRsnConfDeepstopRst,
            McuMap.McuRstRsnConfIcumSwSysRst,
            McuMap.McuRstRsnConfIcumSwAppRst,
            McuMap.McuRstRsnConfEcmDlyTimerOflowRst,
            McuMap.McuRstRsnConfEcmCompErrRst,
            McuMap.McuRstRsnConfModeErr0Rst,
            McuMap.McuRstRsnConfModeErr1Rst,
            McuMap.McuRstRsnConfModeErr2Rst,
            McuMap.McuRstRsnConfModeErr3Rst,
            McuMap.McuRstRsnConfModeErr4Rst,
            McuMap.McuRstRsnConfModeErr5Rst,
            McuMap.McuRstRsnConfModeErr6Rst,
            McuMap.McuRstRsnConfFlashAccessErrRst,
            McuMap.McuRstRsnConfDtsCompErrRst,
            McuMap.McuRstRsnConfDmaCompErrRst,
            McuMap.McuRstRsnConfBusBridgecompErrorRst,
            McuMap.McuRstRsnConfInterProcElementBusRst,
            McuMap.McuRstRsnConfInterClusterBusRst,
            McuMap.McuRstRsnConfPheripheralBusRst,
            McuMap.McuRstRsnConfCramBusRst,
            McuMap.McuRstRsnConfSystemBusRst,
            McuMap.McuRstRsnConfGlobalFlashBusRst,
            McuMap.McuRstRsnConfLocalFlashBusRst,
            McuMap.McuRstRsnConfClmaMoscErrRst,
            McuMap.McuRstRsnConfClmaHoscErrRst,
            McuMap.McuRstRsnConfClmaLoscErrRst,
            McuMap.McuRstRsnConfClmaLsbErrRst,
            McuMap.McuRstRsnConfClmaUhsbErrRst,
            McuMap.McuRstRsnConfClmaHbusErrRst,
            McuMap.McuRstRsnConfOstm1IntRst,
            McuMap.McuRstRsnConfOstm2IntRst,
            McuMap.McuRstRsnConfOstm3IntRst,
            McuMap.McuRstRsnConfOstm4IntRst,
            McuMap.McuRstRsnConfOstm5IntRst,
            McuMap.McuRstRsnConfOstm8IntRst,
            McuMap.McuRstRsnConfOstm9IntRst,
            McuMap.McuRstRsnConfAdParityErrRst,
            McuMap.McuRstRsnConfTempSensorerrRst,
            McuMap.McuRstRsnConfCflhErrAdrPrtyErrRst,
            McuMap.McuRstRsnConfCflhEcc2bitErrRst,
            McuMap.McuRstRsnConfCflhEcc1bitErrRst,
            McuMap.McuRstRsnConfCflhErrAdrOflowRst,
            McuMap.McuRstRsnConfDflhEcc2bitErrRst,
            McuMap.McuRstRsnConfDflhEcc1bitErrRst,
            McuMap.McuRstRsnConfDflhErrAdrOflowRst,
            McuMap.McuRstRsnConfLramEcc2bitErrRst,
            McuMap.McuRstRsnConfLramEcc1bitErrRst,
            McuMap.McuRstRsnConfLramErrAdrOflowRst,
            McuMap.McuRstRsnConfCramAdrOrEcc2ErrRst,
            McuMap.McuRstRsnConfCramEcc1bitErrRst,
            McuMap.McuRstRsnConfCramErrAdrOflowRst,
            McuMap.McuRstRsnConfDtsramEcc2bitErrRst,
            McuMap.McuRstRsnConfDtsramEcc1bitErrRst,
            McuMap.McuRstRsnConfDtsramErrAdrOflowRst,
            McuMap.McuRstRsnConfSdmac0RamEcc2bitErrRst,
            McuMap.McuRstRsnConfSdmac0RamEcc1bitErrRst,
            McuMap.McuRstRsnConfSdmac1RamEcc2bitErrRst,
            McuMap.McuRstRsnConfSdmac1RamEcc1bitErrRst,
            McuMap.McuRstRsnConfFrramEcc2bitErrRst,
            McuMap.McuRstRsnConfFrramEcc1bitErrRst,
            McuMap.McuRstRsnConfCanramEcc2bitErrRst,
            McuMap.McuRstRsnConfCanramEcc1bitErrRst,
            McuMap.McuRstRsnConfMspiramEcc2bitErrRst,
            McuMap.McuRstRsnConfMspiramEcc1bitErrRst,
            McuMap.McuRstRsnConfGtmramEcc2bitErrRst,
            McuMap.McuRstRsnConfGtmramEcc1bitErrRst,
            McuMap.McuRstRsnConfMethramEcc2bitErrRst,
            McuMap.McuRstRsnConfMethramEcc1bitErrRst,
            McuMap.McuRstRsnConfMmcaRamEcc2bitErrRst,
            McuMap.McuRstRsnConfMmcaRamEcc1bitErrRst,
            McuMap.McuRstRsnConfPeriRamEccOflowErrRst,
            McuMap.McuRstRsnConfAdrbusEdcEccErrRst,
            McuMap.McuRstRsnConfDatabusEcc2bitErrRst,
            McuMap.McuRstRsnConfDatabusEcc1bitErrRst,
            McuMap.McuRstRsnConfCramGuardErrRst,
            McuMap.McuRstRsnConfIbusGuardErrRst,
            McuMap.McuRstRsnConfPbusGuardErrRst,
            McuMap.McuRstRsnConfHbusGuardErrRst,
            McuMap.McuRstRsnConfDataTransDmaOrDtsErrRst,
            McuMap.McuRstRsnConfDataTransHbusErrRst,
            McuMap.McuRstRsnConfExtErrin0Rst,
            McuMap.McuRstRsnConfExtErrin1Rst,
            McuMap.McuRstRsnConfSwAlarm0Rst,
            McuMap.McuRstRsnConfSwAlarm1Rst,
            McuMap.McuRstRsnConfDclsCompErrPe0Rst,
            McuMap.McuRstRsnConfModeUnintDebugEnablePe0Rst,
            McuMap.McuRstRsnConfWdtErrPe0Rst,
            McuMap.McuRstRsnConfClmaErrPe0Rst,
            McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe0Rst,
            McuMap.McuRstRsnConfLramEcc1ErrPe0Rst,
            McuMap.McuRstRsnConfLramErradrOflowPe0Rst,
            McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe0Rst,
            McuMap.McuRstRsnConfPeguardErrPe0Rst,
            McuMap.McuRstRsnConfPegOtherLramreqPe0Rst,
            McuMap.McuRstRsnConfDataAccessErrPe0Rst,
            McuMap.McuRstRsnConfDclsCompErrPe1Rst,
            McuMap.McuRstRsnConfModeUnintDebugEnablePe1Rst,
            McuMap.McuRstRsnConfWdtErrPe1Rst,
            McuMap.McuRstRsnConfClmaErrPe1Rst,
            McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe1Rst,
            McuMap.McuRstRsnConfLramEcc1ErrPe1Rst,
            McuMap.McuRstRsnConfLramErradrOflowPe1Rst,
            McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe1Rst,
            McuMap.McuRstRsnConfPeguardErrPe1Rst,
            McuMap.McuRstRsnConfPegOtherLramreqPe1Rst,
            McuMap.McuRstRsnConfDataAccessErrPe1Rst,
            McuMap.McuRstRsnConfMultiRst,
            McuMap.McuRstRsnConfResetUndefined,
            McuMap.McuRstRsnConfNonRst,
            McuMap.McuResetReasonConf
        };

        /// <summary>
        /// Set for variable  StatusOfRamEcm.
        /// </summary>
        protected override Dictionary<string, string> StatusOfRamEcm { get; set; } = new Dictionary<string, string>()
        {
            { CDFDesign.MCU_PROCESSOR_ELEMENT_2, "STD_OFF" },
            { CDFDesign.MCU_PROCESSOR_ELEMENT_3, "STD_OFF" },
            { CDFDesign.MCU_PROCESSOR_ELEMENT_4, "STD_OFF" },
            { CDFDesign.MCU_PROCESSOR_ELEMENT_5, "STD_OFF" },
            { CDFDesign.MCU_TOTAL_PE_NUM, "2" }
        };

        /// <summary>
        /// Set for variable  mcuEcmErrorOutZClearMaskCountList.
        /// </summary>
        protected override List<string> mcuEcmErrorOutZClearMaskCountList { get; set; } = new List<string>()
        {
            McuECM.McuEcmErrorOutZClearMaskCount0,
            McuECM.McuEcmErrorOutZClearMaskCount1
        };

        /// <summary>
        /// Set for variable  dicEcmParam.
        /// </summary>
        protected override Dictionary<string, List<string>> dicEcmParam { get; set; } = new Dictionary<string, List<string>>()
        {
            {"aaEcmIntTypeRegValue", new List<string> { McuECM.McuEcmErrorTypeSelect, McuECM.McuEcmErrorInterruptPE0, McuECM.McuEcmErrorInterruptPE1 }},
            {"aaEcmInternalResetRegValue", new List<string>{ McuECM.McuEcmErrorInternalReset }},
            {"aaEcmErrorMaskRegValue", new List<string>{ McuECM.McuEcmErrorOutputMask }}
        };

        /// <summary>
        /// Set for variable  mcuEcmErrorInterruptPEList.
        /// </summary>
        protected override List<string> mcuEcmErrorInterruptPEList { get; set; } = new List<string>() { McuECM.McuEcmErrorInterruptPE0, McuECM.McuEcmErrorInterruptPE1 };

        /// <summary>
        /// Set for variable  mcuPECount.
        /// </summary>
        protected override int mcuPECount { get; set; } = 2;

        /// <summary>
        /// Set for variable  numOfEcmReg.
        /// </summary>
        protected override int numOfEcmReg { get; set; } = 9;

        /// <summary>
        /// Set for variable  mcuEcmErrorOutputZMaskList.
        /// </summary>
        protected override List<string> mcuEcmErrorOutputZMaskList { get; set; } = new List<string>() { McuECM.McuEcmErrorOutputZMask0, McuECM.McuEcmErrorOutputZMask1 };

        /// <summary>
        /// Set for variable  reservedRegValue.
        /// </summary>
        protected override List<uint> reservedRegValue { get; set; } = new List<uint>()
        {
            0x80EFFFFF, 0x60C08088, 0xF8F0EEFE, 0xF0F8F8F8, 0x7FFFCC00, 0xFC3FF0F8, 0xFFFFFFFC, 0x7FFCE8C6, 0x7FFCE8C6
        };
    }
}
