/*
 * Supplies device-specific tables to the shared McuU2xIntermediate logic for nine devices:
 * processor element IDs, clock monitor IDs, ECM error source names, reset reason names and a RAM
 * ECM status map. Every table is an override of a base member, so any base-class code that reads
 * them through virtual dispatch gets these values; the class adds no processing of its own. The
 * tables are instance state, filled by property initializers when the single static Instance is
 * constructed. Nothing in this class checks that the four PE IDs, the per-PE runs in the name
 * lists and the PE count of "4" in StatusOfRamEcm agree, so they must be edited together.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.McuU2x.Common.Intermediate;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuCommon.MapName;

using System;
using System.Collections.Generic;

namespace Elmerex.Generator.McuU2x.McuU2A16.Intermediate
{
    /// <summary>
    /// Tags the class for the object factory with the U2x variant, AUTOSAR 4.3.1 and version 1.0.0.
    /// The Device argument is one string joined at compile time by concatenation, each entry
    /// followed by a comma and a space except the last. Adding a device therefore means appending
    /// the separator to the line before it; without it, two names would run together into one
    /// entry.
    /// </summary>
    [ObjectFactory (Variant="U2x", AutoSarVersion="4.3.1", Version="1.0.0", Device=
    "R7F702300EABA, " +
    "R7F702300EBBB, " +
    "R7F702300EBBG, " +
    "R7F702300AEBBC, " +
    "R7F702300AEBBB, " +
    "R7F702300AFABA, " +
    "R7F702300BFABA, " +
    "R7F702300BEBBC, " +
    "R7F702300BEBBB")]
    public class McuU2A16Intermediate : McuU2xIntermediate
    {
        /// <summary>
        /// The new modifier hides the base Instance, so McuU2A16Intermediate.Instance yields this
        /// subclass while McuU2xIntermediate.Instance still yields the base object. Because the
        /// property initializers below run during this construction, an exception there, such as a
        /// duplicate dictionary key, surfaces as a TypeInitializationException the first time the
        /// type is used.
        /// </summary>
        public new static readonly McuU2A16Intermediate Instance = new McuU2A16Intermediate();
        /// <summary>
        /// Returns the processor element IDs as the decimal strings "0" through "3", one per PE.
        /// These are the same four PEs that appear as PE0 to PE3 in the name lists and that the "4"
        /// for MCU_TOTAL_PE_NUM counts.
        /// </summary>
        protected override string[] GetPeIds()
        {
            // A new array is built on every call, so a caller that changes an element cannot alter
            // the IDs that later callers receive.
            string[] PEIds = new string[]
            {
                "0",
                "1",
                "2",
                "3"
            };
            // The freshly built array is returned without copying. Ownership passes to the caller,
            // which may keep or modify it freely.
            return PEIds;
        }
        /// <summary>
        /// Clock monitor IDs "0" through "9", ten entries. Unlike GetPeIds, this is a property with
        /// a setter. The array is created once per instance and shared by every read, so a caller
        /// that changes an element, or replaces the array through the setter, changes what every
        /// later user of the single Instance sees.
        /// </summary>
        protected override string[] GetClmIds { get; set; } = new string[]
        {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"
        };
        /// <summary>
        /// ECM error source names held as plain string literals, in two naming styles: upper-case
        /// names with an _ID_ suffix and mixed-case names beginning with McuEcm. Because these are
        /// literals and not constants, the compiler will not catch a misspelt entry. A List also
        /// keeps duplicates, so a repeated name would appear twice. Many entries come in runs of
        /// four for PE0 to PE3, for example the DCLSCOMPAREERROR, WDTCh, LRAM, PEGuard,
        /// CLOCKMONITORERROR, UnintendedDebugEnable, PEGERROTHERLRAMREQ and DATAACCESSERROR
        /// entries. Each run lists PE0 first, and the list keeps the order as written.
        /// </summary>
        protected override List<string> GetEcmErrorSourceNames { get; set; } = new List<string>()
        {
                "MCU_DCLSCOMPAREERRORPE0_ID_224",
                "MCU_DCLSCOMPAREERRORPE1_ID_256",
                "MCU_DCLSCOMPAREERRORPE2_ID_288",
                "MCU_DCLSCOMPAREERRORPE3_ID_320",
                "McuEcmWDTCh0Error",
                "McuEcmWDTCh1Error",
                "McuEcmWDTCh2Error",
                "McuEcmWDTCh3Error",
                "MCU_LRAMADRANDECC2BITERRPE0_ID_232",
                "MCU_LRAMADRANDECC2BITERRPE1_ID_264",
                "MCU_LRAMADRANDECC2BITERRPE2_ID_296",
                "MCU_LRAMADRANDECC2BITERRPE3_ID_328",
                "MCU_LRAMECC1BITERRORPE0_ID_233",
                "MCU_LRAMECC1BITERRORPE1_ID_265",
                "MCU_LRAMECC1BITERRORPE2_ID_297",
                "MCU_LRAMECC1BITERRORPE3_ID_329",
                "MCU_LRAMERRADROVERFLOWPE0_ID_234",
                "MCU_LRAMERRADROVERFLOWPE1_ID_266",
                "MCU_LRAMERRADROVERFLOWPE2_ID_298",
                "MCU_LRAMERRADROVERFLOWPE3_ID_330",
                "McuEcmInstCacheRAMAdrErrorPE0",
                "McuEcmInstCacheRAMAdrErrorPE1",
                "McuEcmInstCacheRAMAdrErrorPE2",
                "McuEcmInstCacheRAMAdrErrorPE3",
                "McuEcmPEGuardPE0",
                "McuEcmPEGuardPE1",
                "McuEcmPEGuardPE2",
                "McuEcmPEGuardPE3",
                "MCU_CLOCKMONITORERRORPE0_ID_229",
                "MCU_CLOCKMONITORERRORPE1_ID_261",
                "MCU_CLOCKMONITORERRORPE2_ID_293",
                "MCU_CLOCKMONITORERRORPE3_ID_325",
                "McuEcmOSTM1Int",
                "McuEcmOSTM2Int",
                "McuEcmOSTM3Int",
                "McuEcmOSTM4Int",
                "McuEcmOSTM5Int",
                "McuEcmOSTM6Int",
                "McuEcmOSTM7Int",
                "McuEcmOSTM8Int",
                "McuEcmOSTM9Int",
                "McuEcmUnintendedDebugEnablePE0",
                "McuEcmUnintendedDebugEnablePE1",
                "McuEcmUnintendedDebugEnablePE2",
                "McuEcmUnintendedDebugEnablePE3",
                "MCU_PEGERROTHERLRAMREQPE0_ID_241",
                "MCU_PEGERROTHERLRAMREQPE1_ID_273",
                "MCU_PEGERROTHERLRAMREQPE2_ID_305",
                "MCU_PEGERROTHERLRAMREQPE3_ID_337",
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
                "MCU_GIGAETHRAMECC2BITERROR_ID_138",
                "MCU_GIGAETHRAMECC1BITERROR_ID_139",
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
                "McuEcmExternalErrorInput2",
                "McuEcmExternalErrorInput3",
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
                "MCU_ERRORSETTRIGGERERROROUTZ2_ID_5",
                "MCU_ERRORSETTRIGGERERROROUTZ3_ID_6",
                "McuEcmTemperatureSensorError",
                "McuEcmDTSsDMACTransferError",
                "McuEcmHBusMasterTransferError",
                "McuEcmSWAlarm0",
                "McuEcmSWAlarm1",
                "McuEcmSWAlarm2",
                "McuEcmSWAlarm3",
                "MCU_DATAACCESSERRORPE0_ID_255",
                "MCU_DATAACCESSERRORPE1_ID_287",
                "MCU_DATAACCESSERRORPE2_ID_319",
                "MCU_DATAACCESSERRORPE3_ID_351"
        };
        /// <summary>
        /// Reset reason names taken from McuMap constants, so a misspelt name fails to compile,
        /// though a constant listed twice would still appear twice. The list starts with reasons
        /// that name no PE. It then holds eleven per-PE reasons for PE0, from DclsCompErr to
        /// DataAccessErr, repeated in the same order for PE1, PE2 and PE3. It ends with
        /// McuRstRsnConfMultiRst, McuRstRsnConfResetUndefined, McuRstRsnConfNonRst and
        /// McuResetReasonConf. A new per-PE reason must be added to all four blocks in the same
        /// position to keep the blocks parallel.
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
                McuMap.McuRstRsnConfOstm6IntRst,
                McuMap.McuRstRsnConfOstm7IntRst,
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
                McuMap.McuRstRsnConfGethramEcc2bitErrRst,
                McuMap.McuRstRsnConfGethramEcc1bitErrRst,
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
                McuMap.McuRstRsnConfExtErrin2Rst,
                McuMap.McuRstRsnConfExtErrin3Rst,
                McuMap.McuRstRsnConfSwAlarm0Rst,
                McuMap.McuRstRsnConfSwAlarm1Rst,
                McuMap.McuRstRsnConfSwAlarm2Rst,
                McuMap.McuRstRsnConfSwAlarm3Rst,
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
                McuMap.McuRstRsnConfDclsCompErrPe2Rst,
                McuMap.McuRstRsnConfModeUnintDebugEnablePe2Rst,
                McuMap.McuRstRsnConfWdtErrPe2Rst,
                McuMap.McuRstRsnConfClmaErrPe2Rst,
                McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe2Rst,
                McuMap.McuRstRsnConfLramEcc1ErrPe2Rst,
                McuMap.McuRstRsnConfLramErradrOflowPe2Rst,
                McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe2Rst,
                McuMap.McuRstRsnConfPeguardErrPe2Rst,
                McuMap.McuRstRsnConfPegOtherLramreqPe2Rst,
                McuMap.McuRstRsnConfDataAccessErrPe2Rst,
                McuMap.McuRstRsnConfDclsCompErrPe3Rst,
                McuMap.McuRstRsnConfModeUnintDebugEnablePe3Rst,
                McuMap.McuRstRsnConfWdtErrPe3Rst,
                McuMap.McuRstRsnConfClmaErrPe3Rst,
                McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe3Rst,
                McuMap.McuRstRsnConfLramEcc1ErrPe3Rst,
                McuMap.McuRstRsnConfLramErradrOflowPe3Rst,
                McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe3Rst,
                McuMap.McuRstRsnConfPeguardErrPe3Rst,
                McuMap.McuRstRsnConfPegOtherLramreqPe3Rst,
                McuMap.McuRstRsnConfDataAccessErrPe3Rst,
                McuMap.McuRstRsnConfMultiRst,
                McuMap.McuRstRsnConfResetUndefined,
                McuMap.McuRstRsnConfNonRst,
                McuMap.McuResetReasonConf
        };
        /// <summary>
        /// Maps CDF design keys to string values. MCU_PROCESSOR_ELEMENT_2 and _3 are "STD_ON", _4
        /// and _5 are "STD_OFF", and MCU_TOTAL_PE_NUM is "4"; all are stored as text, the count
        /// included. The collection initializer calls Add for each pair, so a repeated key throws
        /// ArgumentException while Instance is built. Keys compare case-sensitively with the
        /// default string comparer. None of these values is derived from GetPeIds, so a change in
        /// PE count has to be made here by hand as well.
        /// </summary>
        protected override Dictionary<string, string> StatusOfRamEcm { get; set; } = new Dictionary<string, string>
        {
            {CommonMapName.CDFDesign.MCU_PROCESSOR_ELEMENT_2, "STD_ON"},
            {CommonMapName.CDFDesign.MCU_PROCESSOR_ELEMENT_3, "STD_ON"},
            {CommonMapName.CDFDesign.MCU_PROCESSOR_ELEMENT_4, "STD_OFF"},
            {CommonMapName.CDFDesign.MCU_PROCESSOR_ELEMENT_5, "STD_OFF"},
            {CommonMapName.CDFDesign.MCU_TOTAL_PE_NUM,"4"}

        };
    }
}
