/*
 * Defines fixed strings that other code reads through McuECM fields, so every reader shares one
 * spelling. Values take two forms: some repeat the field name exactly, others are upper-case MCU_
 * strings ending in _ID_ and a number the field name does not carry. Const fields are copied into
 * calling assemblies at compile time, so changing one means rebuilding every reader; static
 * readonly fields are read at run time. No state is kept and no call order matters.
 */
namespace Elmerex.Generator.McuU2x.Common.MapName
{
    /// <summary>
    /// Only string fields and no methods; the implicit public constructor still allows instances,
    /// but every field is static, so read them through the type.
    /// </summary>
    public class McuECM
    {
        /// <summary>
        /// Name-form value: the text repeats the field name, so McuEcmAddressBusECCError maps to
        /// "McuEcmAddressBusECCError"; renaming the field alone leaves the stored text as it was.
        /// </summary>
        public const string McuEcmAddressBusECCError = "McuEcmAddressBusECCError";
        public const string McuEcmADParityError = "McuEcmADParityError";
        public const string McuEcmBUSBridgeCompError = "McuEcmBUSBridgeCompError";
        /// <summary>
        /// ID-form value: upper case with an _ID_ suffix absent from the field name, so a string
        /// built from the field name would not match; go through this constant. In such pairs the
        /// 2-bit name holds the lower suffix, here 130 against 131 for 1-bit.
        /// </summary>
        public const string McuEcmCANRAMECC1bitError = "MCU_CANRAMECC1BITERROR_ID_131";
        public const string McuEcmCANRAMECC2bitError = "MCU_CANRAMECC2BITERROR_ID_130";
        public const string McuEcmCflhECC1bitError = "McuEcmCflhECC1bitError";
        public const string McuEcmCflhECC2bitError = "McuEcmCflhECC2bitError";
        public const string McuEcmCflhErrAdrOverflow = "McuEcmCflhErrAdrOverflow";
        public const string McuEcmCflhErrAdrParityError = "McuEcmCflhErrAdrParityError";
        /// <summary>
        /// In each PE0 to PE3 group of ID-form values here, the suffix rises by 32 from one PE to
        /// the next, as in 229, 261, 293, 325; nothing computes these, so a new entry must spell
        /// its suffix out.
        /// </summary>
        public const string McuEcmClockMonitorErrorPE0 = "MCU_CLOCKMONITORERRORPE0_ID_229";
        public const string McuEcmClockMonitorErrorPE1 = "MCU_CLOCKMONITORERRORPE1_ID_261";
        public const string McuEcmClockMonitorErrorPE2 = "MCU_CLOCKMONITORERRORPE2_ID_293";
        public const string McuEcmClockMonitorErrorPE3 = "MCU_CLOCKMONITORERRORPE3_ID_325";
        /// <summary>
        /// CRAM entries run 104, 105 and 106 for the combined address-and-2-bit, 1-bit and overflow
        /// names, while the bus and guard entries carry 43 and 168.
        /// </summary>
        public const string McuEcmCRAMAdrAndECC2bitError = "MCU_CRAMADRANDECC2BITERROR_ID_104";
        public const string McuEcmCRAMBus = "MCU_CRAMBUS_ID_43";
        public const string McuEcmCRAMECC1bitError = "MCU_CRAMECC1BITERROR_ID_105";
        public const string McuEcmCRAMErrAdrOverflow = "MCU_CRAMERRADROVERFLOW_ID_106";
        public const string McuEcmCRAMGuardError = "MCU_CRAMGUARDERROR_ID_168";
        public const string McuEcmDataAccessErrorPE0 = "MCU_DATAACCESSERRORPE0_ID_255";
        public const string McuEcmDataAccessErrorPE1 = "MCU_DATAACCESSERRORPE1_ID_287";
        public const string McuEcmDataAccessErrorPE2 = "MCU_DATAACCESSERRORPE2_ID_319";
        public const string McuEcmDataAccessErrorPE3 = "MCU_DATAACCESSERRORPE3_ID_351";
        public const string McuEcmDataBusECC1bitError = "McuEcmDataBusECC1bitError";
        public const string McuEcmDataBusECC2bitError = "McuEcmDataBusECC2bitError";
        /// <summary>
        /// The DCLS compare group starts at 224, the lowest suffix of the per-PE groups here, so
        /// the order of the listing does not follow suffix order.
        /// </summary>
        public const string McuEcmDCLSCompareErrorPE0 = "MCU_DCLSCOMPAREERRORPE0_ID_224";
        public const string McuEcmDCLSCompareErrorPE1 = "MCU_DCLSCOMPAREERRORPE1_ID_256";
        public const string McuEcmDCLSCompareErrorPE2 = "MCU_DCLSCOMPAREERRORPE2_ID_288";
        public const string McuEcmDCLSCompareErrorPE3 = "MCU_DCLSCOMPAREERRORPE3_ID_320";
        public const string McuEcmDflhECC1bitError = "McuEcmDflhECC1bitError";
        public const string McuEcmDflhECC2bitError = "McuEcmDflhECC2bitError";
        public const string McuEcmDflhErrAdrOverflow = "McuEcmDflhErrAdrOverflow";
        public const string McuEcmDMACompError = "McuEcmDMACompError";
        public const string McuEcmDTSCompareError = "McuEcmDTSCompareError";
        /// <summary>
        /// DTS RAM trio: 2-bit at 112, 1-bit at 113, overflow at 114.
        /// </summary>
        public const string McuEcmDTSRAMECC1bitError = "MCU_DTSRAMECC1BITERROR_ID_113";
        public const string McuEcmDTSRAMECC2bitError = "MCU_DTSRAMECC2BITERROR_ID_112";
        public const string McuEcmDTSRAMErrAdrOverflow = "MCU_DTSRAMERRADROVERFLOW_ID_114";
        public const string McuEcmECMCompareError = "McuEcmECMCompareError";
        /// <summary>
        /// Not the same as McuEcmDelayTimerOverflowValue further down, which is a different field
        /// with a name-form value; this one is ID form with suffix 11.
        /// </summary>
        public const string McuEcmECMDelayTimerOverflow = "MCU_ECMDELAYTIMEROVERFLOW_ID_11";
        /// <summary>
        /// This entry and the five trigger entries after it carry the smallest suffixes, 0 and then
        /// 2 to 6, with the Z0 to Z3 names mapping to 3 to 6.
        /// </summary>
        public const string McuEcmMonitorERROROUTM = "MCU_MONITORERROROUTM_ID_0";
        public const string McuEcmErrorSetTriggerERROROUT = "MCU_ERRORSETTRIGGERERROROUT_ID_2";
        public const string McuEcmErrorSetTriggerERROROUTZ0 = "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3";
        public const string McuEcmErrorSetTriggerERROROUTZ1 = "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4";
        public const string McuEcmErrorSetTriggerERROROUTZ2 = "MCU_ERRORSETTRIGGERERROROUTZ2_ID_5";
        public const string McuEcmErrorSetTriggerERROROUTZ3 = "MCU_ERRORSETTRIGGERERROROUTZ3_ID_6";
        public const string McuEcmDTSsDMACTransferError = "McuEcmDTSsDMACTransferError";
        /// <summary>
        /// A separate string from the four PE-numbered interrupt names declared later, so an
        /// exact-match lookup on one never returns the others, though a prefix match on this value
        /// would.
        /// </summary>
        public const string McuEcmErrorInterrupt = "McuEcmErrorInterrupt";
        /// <summary>
        /// The value lacks the McuEcm prefix, so a filter on that prefix skips this entry and the
        /// McuFeint and McuEiint names further down.
        /// </summary>
        public const string McuNotification = "McuNotification";
        public const string McuEcmErrorOutputMode = "McuEcmErrorOutputMode";
        /// <summary>
        /// Static readonly, not const, so it is read at run time and can't be a case label; its
        /// value text is spelled unlike the field name, so each spelling must be searched for
        /// separately.
        /// </summary>
        public static readonly string McuEcmErrorOutChekerClearVerify = "McuEcmErrorOutCheckerClearVerify";
        /// <summary>
        /// The unnumbered Z mask and Z clear-count names are separate from their 0 to 3 forms
        /// further down; a prefix match on either unnumbered value also hits the numbered ones.
        /// </summary>
        public const string McuEcmErrorOutputZMask = "McuEcmErrorOutputZMask";
        public const string McuEcmErrorOutZClearMaskCount = "McuEcmErrorOutZClearMaskCount";
        public const string McuEcmErrorSourceNumber = "McuEcmErrorSourceNumber";
        /// <summary>
        /// Four external inputs, numbered 0 to 3 in both name and value.
        /// </summary>
        public const string McuEcmExternalErrorInput0 = "McuEcmExternalErrorInput0";
        public const string McuEcmExternalErrorInput1 = "McuEcmExternalErrorInput1";
        public const string McuEcmExternalErrorInput2 = "McuEcmExternalErrorInput2";
        public const string McuEcmExternalErrorInput3 = "McuEcmExternalErrorInput3";
        public const string McuEcmFACIResetTransError = "MCU_FACIRESETTRANSERROR_ID_33";
        public const string McuEcmFBISTParamTransError = "MCU_FBISTPARAMTRANSERROR_ID_34";
        public const string McuEcmFlashAccessError = "McuEcmFlashAccessError";
        public const string McuEcmFRRAMECC1bitError = "MCU_FRRAMECC1BITERROR_ID_129";
        public const string McuEcmFRRAMECC2bitError = "MCU_FRRAMECC2BITERROR_ID_128";
        public const string McuEcmGigaETHRAMECC1bitError = "MCU_GIGAETHRAMECC1BITERROR_ID_139";
        /// <summary>
        /// The MMCA and plain ETH pairs sit between ID-form Giga ETH and GTM entries but stay in
        /// name form, and list 2-bit before 1-bit.
        /// </summary>
        public const string McuEcmMMCARAMECC2bitError = "McuEcmMMCARAMECC2bitError";
        public const string McuEcmMMCARAMECC1bitError = "McuEcmMMCARAMECC1bitError";
        public const string McuEcmGigaETHRAMECC2bitError = "MCU_GIGAETHRAMECC2BITERROR_ID_138";
        public const string McuEcmGlobalFLASHBus = "McuEcmGlobalFLASHBus";
        public const string McuEcmGTMRAMECC1bitError = "MCU_GTMRAMECC1BITERROR_ID_135";
        public const string McuEcmETHRAMECC2bitError = "McuEcmETHRAMECC2bitError";
        public const string McuEcmETHRAMECC1bitError = "McuEcmETHRAMECC1bitError";
        public const string McuEcmGTMRAMECC2bitError = "MCU_GTMRAMECC2BITERROR_ID_134";
        public const string McuEcmHBUSGuardError = "McuEcmHBUSGuardError";
        public const string McuEcmHBusMasterTransferError = "McuEcmHBusMasterTransferError";
        public const string McuEcmIBUSGuardError = "McuEcmIBUSGuardError";
        /// <summary>
        /// CLMA entries run 48 to 53; a single entry covers the 3And4 name, so there is no separate
        /// CLMA3 or CLMA4 field.
        /// </summary>
        public const string McuEcmCLMA0Error = "MCU_CLMA0ERROR_ID_48";
        public const string McuEcmCLMA1Error = "MCU_CLMA1ERROR_ID_49";
        public const string McuEcmCLMA2Error = "MCU_CLMA2ERROR_ID_50";
        public const string McuEcmCLMA3And4Error = "MCU_CLMA3AND4ERROR_ID_51";
        public const string McuEcmCLMA5Error = "MCU_CLMA5ERROR_ID_52";
        public const string McuEcmCLMASError = "MCU_CLMASERROR_ID_53";
        /// <summary>
        /// Instruction-cache names come in two PE0 to PE3 sets, address-and-ECC here and
        /// address-only below, both in name form without a numeric suffix.
        /// </summary>
        public const string McuEcmInstCacheRAMAdrAndECCErrPE0 = "McuEcmInstCacheRAMAdrAndECCErrPE0";
        public const string McuEcmInstCacheRAMAdrAndECCErrPE1 = "McuEcmInstCacheRAMAdrAndECCErrPE1";
        public const string McuEcmInstCacheRAMAdrAndECCErrPE2 = "McuEcmInstCacheRAMAdrAndECCErrPE2";
        public const string McuEcmInstCacheRAMAdrAndECCErrPE3 = "McuEcmInstCacheRAMAdrAndECCErrPE3";
        public const string McuEcmInterClusterBus = "McuEcmInterClusterBus";
        public const string McuEcmInterProcElementBus = "McuEcmInterProcElementBus";
        public const string McuEcmLocalFLASHBus = "McuEcmLocalFLASHBus";
        public const string McuEcmLRAMAdrAndECC2bitErrPE0 = "MCU_LRAMADRANDECC2BITERRPE0_ID_232";
        public const string McuEcmLRAMAdrAndECC2bitErrPE1 = "MCU_LRAMADRANDECC2BITERRPE1_ID_264";
        public const string McuEcmLRAMAdrAndECC2bitErrPE2 = "MCU_LRAMADRANDECC2BITERRPE2_ID_296";
        public const string McuEcmLRAMAdrAndECC2bitErrPE3 = "MCU_LRAMADRANDECC2BITERRPE3_ID_328";
        /// <summary>
        /// The unnumbered LRAM entries, 96 to 98, are names separate from the per-PE LRAM ones,
        /// which start at 232, and the two kinds are interleaved in the listing.
        /// </summary>
        public const string McuEcmLRAMECC1bitError = "MCU_LRAMECC1BITERROR_ID_97";
        public const string McuEcmLRAMECC1bitErrorPE0 = "MCU_LRAMECC1BITERRORPE0_ID_233";
        public const string McuEcmLRAMECC1bitErrorPE1 = "MCU_LRAMECC1BITERRORPE1_ID_265";
        public const string McuEcmLRAMECC1bitErrorPE2 = "MCU_LRAMECC1BITERRORPE2_ID_297";
        public const string McuEcmLRAMECC1bitErrorPE3 = "MCU_LRAMECC1BITERRORPE3_ID_329";
        public const string McuEcmLRAMECC2bitError = "MCU_LRAMECC2BITERROR_ID_96";
        public const string McuEcmLRAMErrAdrOverflow = "MCU_LRAMERRADROVERFLOW_ID_98";
        public const string McuEcmLRAMErrAdrOverflowPE0 = "MCU_LRAMERRADROVERFLOWPE0_ID_234";
        public const string McuEcmLRAMErrAdrOverflowPE1 = "MCU_LRAMERRADROVERFLOWPE1_ID_266";
        public const string McuEcmLRAMErrAdrOverflowPE2 = "MCU_LRAMERRADROVERFLOWPE2_ID_298";
        public const string McuEcmLRAMErrAdrOverflowPE3 = "MCU_LRAMERRADROVERFLOWPE3_ID_330";
        public const string McuEcmInstCacheRAMAdrErrorPE0 = "McuEcmInstCacheRAMAdrErrorPE0";
        public const string McuEcmInstCacheRAMAdrErrorPE1 = "McuEcmInstCacheRAMAdrErrorPE1";
        public const string McuEcmInstCacheRAMAdrErrorPE2 = "McuEcmInstCacheRAMAdrErrorPE2";
        public const string McuEcmInstCacheRAMAdrErrorPE3 = "McuEcmInstCacheRAMAdrErrorPE3";
        public const string McuEcmMegaETHRAMECC1bitError = "McuEcmMegaETHRAMECC1bitError";
        public const string McuEcmMegaETHRAMECC2bitError = "McuEcmMegaETHRAMECC2bitError";
        public const string McuEcmMMCRAMECC1bitError = "McuEcmMMCRAMECC1bitError";
        public const string McuEcmMMCRAMECC2bitError = "McuEcmMMCRAMECC2bitError";
        /// <summary>
        /// Seven mode-error names, 0 to 6, all in name form.
        /// </summary>
        public const string McuEcmModeError0 = "McuEcmModeError0";
        public const string McuEcmModeError1 = "McuEcmModeError1";
        public const string McuEcmModeError2 = "McuEcmModeError2";
        public const string McuEcmModeError3 = "McuEcmModeError3";
        public const string McuEcmModeError4 = "McuEcmModeError4";
        public const string McuEcmModeError5 = "McuEcmModeError5";
        public const string McuEcmModeError6 = "McuEcmModeError6";
        public const string McuEcmMSPIECC1bitError = "McuEcmMSPIECC1bitError";
        public const string McuEcmMSPIECC2bitError = "McuEcmMSPIECC2bitError";
        /// <summary>
        /// OSTM interrupt names run 1 to 9; this class has no OSTM0 entry.
        /// </summary>
        public const string McuEcmOSTM1Int = "McuEcmOSTM1Int";
        public const string McuEcmOSTM2Int = "McuEcmOSTM2Int";
        public const string McuEcmOSTM3Int = "McuEcmOSTM3Int";
        public const string McuEcmOSTM4Int = "McuEcmOSTM4Int";
        public const string McuEcmOSTM5Int = "McuEcmOSTM5Int";
        public const string McuEcmOSTM6Int = "McuEcmOSTM6Int";
        public const string McuEcmOSTM7Int = "McuEcmOSTM7Int";
        public const string McuEcmOSTM8Int = "McuEcmOSTM8Int";
        public const string McuEcmOSTM9Int = "McuEcmOSTM9Int";
        public const string McuEcmUnintendedDebugEnablePE0 = "McuEcmUnintendedDebugEnablePE0";
        public const string McuEcmUnintendedDebugEnablePE1 = "McuEcmUnintendedDebugEnablePE1";
        public const string McuEcmUnintendedDebugEnablePE2 = "McuEcmUnintendedDebugEnablePE2";
        public const string McuEcmUnintendedDebugEnablePE3 = "McuEcmUnintendedDebugEnablePE3";
        public const string McuEcmPBUSGuardError = "McuEcmPBUSGuardError";
        public const string McuEcmPEGErrOtherLRAMReqPE0 = "MCU_PEGERROTHERLRAMREQPE0_ID_241";
        public const string McuEcmPEGErrOtherLRAMReqPE1 = "MCU_PEGERROTHERLRAMREQPE1_ID_273";
        public const string McuEcmPEGErrOtherLRAMReqPE2 = "MCU_PEGERROTHERLRAMREQPE2_ID_305";
        public const string McuEcmPEGErrOtherLRAMReqPE3 = "MCU_PEGERROTHERLRAMREQPE3_ID_337";
        public const string McuEcmPeriRAMECCAndsDMARAMECC = "McuEcmPeriRAMECCAndsDMARAMECC";
        public const string McuEcmPEGuardPE0 = "McuEcmPEGuardPE0";
        public const string McuEcmPEGuardPE1 = "McuEcmPEGuardPE1";
        public const string McuEcmPEGuardPE2 = "McuEcmPEGuardPE2";
        public const string McuEcmPEGuardPE3 = "McuEcmPEGuardPE3";
        public const string McuEcmPheripheralBus = "McuEcmPheripheralBus";
        /// <summary>
        /// sDMAC pairs put 2-bit below 1-bit: 120 and 121 for unit 0, 122 and 123 for unit 1.
        /// </summary>
        public const string McuEcmsDMAC0RAMECC1bitError = "MCU_SDMAC0RAMECC1BITERROR_ID_121";
        public const string McuEcmsDMAC0RAMECC2bitError = "MCU_SDMAC0RAMECC2BITERROR_ID_120";
        public const string McuEcmsDMAC1RAMECC1bitError = "MCU_SDMAC1RAMECC1BITERROR_ID_123";
        public const string McuEcmsDMAC1RAMECC2bitError = "MCU_SDMAC1RAMECC2BITERROR_ID_122";
        public const string McuEcmSWAlarm0 = "McuEcmSWAlarm0";
        public const string McuEcmSWAlarm1 = "McuEcmSWAlarm1";
        public const string McuEcmSWAlarm2 = "McuEcmSWAlarm2";
        public const string McuEcmSWAlarm3 = "McuEcmSWAlarm3";
        public const string McuEcmSystemBus = "McuEcmSystemBus";
        public const string McuEcmTemperatureSensorError = "McuEcmTemperatureSensorError";
        public const string McuEcmWDTCh0Error = "McuEcmWDTCh0Error";
        public const string McuEcmWDTCh1Error = "McuEcmWDTCh1Error";
        public const string McuEcmWDTCh2Error = "McuEcmWDTCh2Error";
        public const string McuEcmWDTCh3Error = "McuEcmWDTCh3Error";


        /// <summary>
        /// Most fields from here on are static readonly: read at run time, they can't be case
        /// labels or attribute arguments, and callers see a changed value without rebuilding.
        /// </summary>
        public static readonly string McuEcmDelayTimerOverflowValue = "McuEcmDelayTimerOverflowValue";
        public static readonly string McuEcmErrorOutClearMaskCount = "McuEcmErrorOutClearMaskCount";
        /// <summary>
        /// These four numbered clear-count names differ from the unnumbered const
        /// McuEcmErrorOutZClearMaskCount above only by the trailing digit.
        /// </summary>
        public static readonly string McuEcmErrorOutZClearMaskCount0 = "McuEcmErrorOutZClearMaskCount0";
        public static readonly string McuEcmErrorOutZClearMaskCount1 = "McuEcmErrorOutZClearMaskCount1";
        public static readonly string McuEcmErrorOutZClearMaskCount2 = "McuEcmErrorOutZClearMaskCount2";
        public static readonly string McuEcmErrorOutZClearMaskCount3 = "McuEcmErrorOutZClearMaskCount3";

        public static readonly string McuFeintNotification = "McuFeintNotification";
        public static readonly string McuEiintNotification = "McuEiintNotification";
        public static readonly string McuEiintDCLSNotification = "McuEiintDCLSNotification";

        /// <summary>
        /// A prefix lookup on the McuEcmErrorSource value also matches McuEcmErrorSourcesCfg and
        /// McuEcmErrorSourceNumber, since both begin with that text.
        /// </summary>
        public static readonly string McuEcmErrorSourcesCfg = "McuEcmErrorSourcesCfg";
        public static readonly string McuEcmErrorSource = "McuEcmErrorSource";
        public static readonly string McuEcmErrorAssignment = "McuEcmErrorAssignment";
        public static readonly string McuEcmDetailSetting = "McuEcmDetailSetting";
        public static readonly string McuEcmErrorTypeSelect = "McuEcmErrorTypeSelect";
        /// <summary>
        /// The per-PE interrupt names are static readonly while the unnumbered McuEcmErrorInterrupt
        /// above is const, so only that one can appear in a case label.
        /// </summary>
        public static readonly string McuEcmErrorInterruptPE0 = "McuEcmErrorInterruptPE0";
        public static readonly string McuEcmErrorInterruptPE1 = "McuEcmErrorInterruptPE1";
        public static readonly string McuEcmErrorInterruptPE2 = "McuEcmErrorInterruptPE2";
        public static readonly string McuEcmErrorInterruptPE3 = "McuEcmErrorInterruptPE3";
        /// <summary>
        /// Internal reset, output mask and delay timer are const among static readonly fields, so
        /// their values are fixed into callers at compile time.
        /// </summary>
        public const string McuEcmErrorInternalReset = "McuEcmErrorInternalReset";
        public const string McuEcmErrorOutputMask = "McuEcmErrorOutputMask";
        /// <summary>
        /// Z mask names 0 to 3 extend the unnumbered const McuEcmErrorOutputZMask; the
        /// McuEcmErrorOutputMask value is not a prefix of these, because Z follows Output in them.
        /// </summary>
        public static readonly string McuEcmErrorOutputZMask0 = "McuEcmErrorOutputZMask0";
        public static readonly string McuEcmErrorOutputZMask1 = "McuEcmErrorOutputZMask1";
        public static readonly string McuEcmErrorOutputZMask2 = "McuEcmErrorOutputZMask2";
        public static readonly string McuEcmErrorOutputZMask3 = "McuEcmErrorOutputZMask3";
        public const string McuEcmErrorDelayTimer = "McuEcmErrorDelayTimer";
        public static readonly string McuEcmGeneralSettingConf = "McuEcmGeneralSettingConf";
    }
}
