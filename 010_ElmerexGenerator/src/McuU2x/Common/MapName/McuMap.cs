/*
 * Supplies string constants, grouped under one class with four nested classes, so the generator
 * can refer to text by identifier instead of repeating literals. Most values repeat their
 * identifier exactly. A few differ from their identifier, two are composite-format templates with
 * a {0} slot, and several hold hexadecimal or decimal number text. There is no instance state and
 * no methods, so no call order applies, and every member is read statically. Members declared
 * const are copied into calling code at compile time, while static readonly members are read from
 * this class when the program runs.
 */
namespace Elmerex.Generator.McuU2x.Common.MapName
{
    /// <summary>
    /// The class is not static but has no instance members, so an instance adds nothing. Every
    /// member is reached as McuMap.Name, or as McuMap.Nested.Name for the nested classes.
    /// </summary>
    public class McuMap
    {
        /// <summary>
        /// Const strings such as this one are compile-time constants. They can serve as switch case
        /// labels and attribute arguments, and their text is copied into every assembly that
        /// references them. A changed value therefore reaches another assembly only after that
        /// assembly is rebuilt.
        /// </summary>
        public const string McuGeneralConfiguration = "McuGeneralConfiguration";
        /// <summary>
        /// Unlike its neighbours this member is static readonly rather than const. It cannot appear
        /// in a switch case label or an attribute argument, and callers read its value at run time
        /// instead of a copy fixed when they were compiled.
        /// </summary>
        public static readonly string Mcu = "Mcu";
        /// <summary>
        /// Both the identifier and the value begin with a lowercase letter, unlike most members
        /// here. String comparison with == is ordinal and case sensitive, so the exact casing of
        /// the value matters wherever it is matched.
        /// </summary>
        public const string pNotificationFuncPtr = "pNotificationFuncPtr";
        public const string Mcu_ErrorNotificationType = "Mcu_ErrorNotificationType";
        /// <summary>
        /// This is a composite-format template rather than a finished name, and the {0} slot must
        /// be filled. For example, string.Format(McuClmXMonitoringClockAccuracy, 2) yields
        /// McuClm2MonitoringClockAccuracy. If the template is used without formatting, the literal
        /// braces stay in the text.
        /// </summary>
        public const string McuClmXMonitoringClockAccuracy = "McuClm{0}MonitoringClockAccuracy";
        /// <summary>
        /// This follows the same template pattern as the previous member with a different suffix,
        /// so formatting with 0 gives McuClm0SamplingClockAccuracy. Any literal brace added to this
        /// template would need doubling as {{ or }}, otherwise string.Format throws a
        /// FormatException.
        /// </summary>
        public const string McuClmXSamplingClockAccuracy = "McuClm{0}SamplingClockAccuracy";
        public const string McuDivClockSel = "McuDivClockSel";
        public const string McuDmonDiagOperation = "McuDmonDiagOperation";
        public const string McuDmonWaitCnt = "McuDmonWaitCnt";
        /// <summary>
        /// In this value and the next, the digit zero and the capital letter O stand side by side.
        /// The text must be copied exactly, because ordinal comparison tells the two characters
        /// apart.
        /// </summary>
        public const string McuEXTCLK0OClk = "McuEXTCLK0OClk";
        public const string McuEXTCLK1OClk = "McuEXTCLK1OClk";
        public const string McuHBusClk = "McuHBusClk";
        public const string McuHighSpeedPeriClk = "McuHighSpeedPeriClk";
        public const string McuHsoscStopMask = "McuHsoscStopMask";
        public const string McuLowSpeedPeriClk = "McuLowSpeedPeriClk";
        public const string McuMainOscSelect = "McuMainOscSelect";
        public const string McuMode = "McuMode";
        public const string McuMoscStopMask = "McuMoscStopMask";
        public const string McuMSPIClk = "McuMSPIClk";
        public const string McuPeripheralClock = "McuPeripheralClock";
        public const string McuPllStopMask = "McuPllStopMask";
        public const string McuRamDefaultValue = "McuRamDefaultValue";
        public const string McuRamSectionBaseAddress = "McuRamSectionBaseAddress";
        public const string McuRamSectionSize = "McuRamSectionSize";
        public const string McuRCANClk = "McuRCANClk";
        public const string McuRLINClk = "McuRLINClk";
        public const string McuSrcClockSel = "McuSrcClockSel";
        public const string McuSystemBusClk = "McuSystemBusClk";
        public const string McuCpuMainSysClk = "McuCpuMainSysClk";
        public const string McuTAUJClk = "McuTAUJClk";
        public const string McuRTCClk = "McuRTCClk";
        public const string McuUltraHighSpeedPeriClk = "McuUltraHighSpeedPeriClk";
        public const string McuUnitName = "McuUnitName";
        public const string McuVmonAwovddfbistme = "McuVmonAwovddfbistme";
        public const string McuVmonAwovddflten = "McuVmonAwovddflten";
        public const string McuDmoncirren = "McuDmoncirren";
        public const string McuDmonflten = "McuDmonflten";
        public const string McuDmonFilterSelect = "McuDmonFilterSelect";
        /// <summary>
        /// This value is written in upper case with underscores, like the MCU_ members near the end
        /// of the class, not in the mixed-case style of the members around it.
        /// </summary>
        public const string MCU_VMON_DMONFLTW_NONE = "MCU_VMON_DMONFLTW_NONE";
        public const string McuDmonlde = "McuDmonlde";
        public const string McuVmonE0Vcccirren = "McuVmonE0Vcccirren";
        public const string McuVmonE0Vcclde = "McuVmonE0Vcclde";
        public const string McuVmonIsovddcirren = "McuVmonIsovddcirren";
        public const string McuVmonIsovddfbistme = "McuVmonIsovddfbistme";
        public const string McuVmonIsovddflten = "McuVmonIsovddflten";
        public const string McuVmonIsovddhde = "McuVmonIsovddhde";
        public const string McuVmonIsovddlde = "McuVmonIsovddlde";
        public const string McuVmonVcccirren = "McuVmonVcccirren";
        public const string McuVmonVccflten = "McuVmonVccflten";
        public const string McuVmonVcchde = "McuVmonVcchde";
        public const string McuVmonVcclde = "McuVmonVcclde";
        public const string McuVmonWaitCnt = "McuVmonWaitCnt";
        public const string McuWDTClk = "McuWDTClk";
        /// <summary>
        /// McuWDTClk and McuWDTClkA differ only in the final A, as McuADCClk and McuADCClkA do
        /// further down. An exact comparison with one of them never matches the other.
        /// </summary>
        public const string McuWDTClkA = "McuWDTClkA";

        // Common Mcu configurator cdd original
        public const string McuClockSrcFailureNotification = "McuClockSrcFailureNotification";
        /// <summary>
        /// Members from here to the nested class below keep the rule used above: each value repeats
        /// its identifier, except where a comment notes otherwise.
        /// </summary>
        public const string McuCriticalSectionProtection = "McuCriticalSectionProtection";
        public const string McuDemEventParameterRefs = "McuDemEventParameterRefs";
        public const string McuDeviceName = "McuDeviceName";
        /// <summary>
        /// The identifier spells Cheker but the value spells Checker. A text search for the value
        /// will not find this identifier, so code must use the identifier exactly as declared.
        /// </summary>
        public const string McuEcmErrorOutChekerClearVerify = "McuEcmErrorOutCheckerClearVerify";
        public const string McuEcmResetTriggerSelect = "McuEcmResetTriggerSelect";
        public const string McuGetRamStateApi = "McuGetRamStateApi";
        public const string McuEcmInterruptConsistencyCheck = "McuEcmInterruptConsistencyCheck";
        public const string McuIsrCategory = "McuIsrCategory";
        public const string McuClearAndSetWakeupFactorApi = "McuClearAndSetWakeupFactorApi";
        public const string McuGetWakeupFactorApi = "McuGetWakeupFactorApi";
        public const string McuReleaseIoBufferHoldApi = "McuReleaseIoBufferHoldApi";
        public const string McuModeSettingConf = "McuModeSettingConf";
        public const string McuNoPll = "McuNoPll";
        public const string McuNumberOfMcuModes = "McuNumberOfMcuModes";
        public const string McuPerformResetApi = "McuPerformResetApi";
        public const string McuProvideRAMStateISR = "McuProvideRAMStateISR";
        public const string McuRamEccEcmSettingSelect = "McuRamEccEcmSettingSelect";
        public const string McuRamSectors = "McuRamSectors";
        public const string McuRamSectorSettingConf = "McuRamSectorSettingConf";
        public const string McuResetSetting = "McuResetSetting";
        public const string McuSoftwareResetTriggerSelect = "McuSoftwareResetTriggerSelect";
        public const string McuSwResetCall = "McuSwResetCall";
        public const string McuVersionCheckExternalModules = "McuVersionCheckExternalModules";
        public const string McuVmonSettingConf = "McuVmonSettingConf";
        public const string McuVmonDiagOperation = "McuVmonDiagOperation";
        public const string McuPowerGoodCount = "McuPowerGoodCount";
        public const string McuWakeUpFactorDetails = "McuWakeUpFactorDetails";
        public const string McuWakeUpFactorName = "McuWakeUpFactorName";
        /// <summary>
        /// McuWakeUpFactorDetails, McuWakeUpFactorName and McuWakeUpFactor share a prefix. A
        /// StartsWith check for McuWakeUpFactor matches all three, and only an exact comparison
        /// picks out this one alone.
        /// </summary>
        public const string McuWakeUpFactor = "McuWakeUpFactor";

        /// <summary>
        /// Nesting only scopes the names, which are reached as McuMap.McuClockSettingStructure.X;
        /// the nested class holds no state and needs no McuMap instance. Most of its values use a
        /// lowercase ul or uc prefix or a Name_Clock form, unlike the Mcu-prefixed values of the
        /// outer class.
        /// </summary>
        public class McuClockSettingStructure
        {
            /// <summary>
            /// This value does not mirror its identifier. It reads ulCKSC0C_CKSCCPUCValue, with a
            /// CKSC0C_ part that the identifier does not contain.
            /// </summary>
            public const string UL_CKSCCPUC_VALUE = "ulCKSC0C_CKSCCPUCValue";
            public const string UL_PLLSTPM_VALUE = "ulPLLSTPMValue";
            public const string UL_MOSCSTPM_VALUE = "ulMOSCSTPMValue";
            public const string UL_HSOSCSTPM_VALUE = "ulHSOSCSTPMValue";
            /// <summary>
            /// From here to FOUT1_CLOCK the identifiers are all upper case, while the values keep a
            /// mixed-case _Clock suffix. Ordinal matching against a value needs that exact casing.
            /// </summary>
            public const string WDT_CLOCK = "WDT_Clock";
            public const string RLIN_CLOCK = "RLIN_Clock";
            public const string RCAN_CLOCK = "RCAN_Clock";
            public const string ADC_CLOCK = "ADC_Clock";
            public const string MSPI_CLOCK = "MSPI_Clock";
            public const string AWDT_CLOCK = "AWDT_Clock";
            public const string ATAUJ_CLOCK = "ATAUJ_Clock";
            public const string ARTCA_CLOCK = "ARTCA_Clock";
            public const string AADC_CLOCK = "AADC_Clock";
            public const string FOUT0_CLOCK = "FOUT0_Clock";
            public const string FOUT1_CLOCK = "FOUT1_Clock";
            public const string UL_CKSCC_ADDR = "ulCKSCCAddr";
            public const string UL_CKSCS_ADDR = "ulCKSCSAddr";
            public const string UL_CLKDC_ADDR = "ulCLKDCAddr";
            public const string UL_CLKDS_ADDR = "ulCLKDSAddr";
            public const string UL_CKSCC_VALUE = "ulCKSCCValue";
            public const string UL_CLKDC_VALUE = "ulCLKDCValue";
            /// <summary>
            /// Unlike the UL_ members, this one has a UC_ prefix, and its value expands CLKCTL into
            /// ClkControl. The value therefore cannot be rebuilt mechanically from the identifier.
            /// </summary>
            public const string UC_CLKCTL_VALUE = "ucClkControlValue";

            /// <summary>
            /// This value is an upper-case token, not a field-style name. It is the only member of
            /// this nested class whose value neither starts with a lowercase prefix nor ends in
            /// _Clock.
            /// </summary>
            public const string UL_ZERO_VAL = "MCU_LONG_WORD_ZERO";
        }

        /// <summary>
        /// Outer-class members resume here after the nested class. Declaration order inside a class
        /// has no effect on how these constants are read.
        /// </summary>
        public const string McuADCClk = "McuADCClk";
        public const string McuADCClkA = "McuADCClkA";
        public const string McuClkModeSelect = "McuClkModeSelect";
        public const string McuClockReferencePoint = "McuClockReferencePoint";
        public const string McuClockReferencePointFrequency = "McuClockReferencePointFrequency";
        public const string McuClockResponseWaitCount = "McuClockResponseWaitCount";
        public const string McuClockSettingId = "McuClockSettingId";
        public const string McuDivClockN = "McuDivClockN";
        public const string McuVmonDetailSettingConf = "McuVmonDetailSettingConf";
        public const string McuDmonDetailSettingConf = "McuDmonDetailSettingConf";
        /// <summary>
        /// Like Mcu above, this member is static readonly, so it behaves as a field read at run
        /// time rather than a compile-time constant, even though its value has the same form as the
        /// const members nearby.
        /// </summary>
        public static readonly string McuEcmGeneralSettingConf = "McuEcmGeneralSettingConf";

        /// <summary>
        /// This nested class holds a single constant and, like the other nested classes, only adds
        /// a name scope.
        /// </summary>
        public class McuModeSettingStructure
        {
            /// <summary>
            /// The aa prefix is part of both the identifier and the value, and it departs from the
            /// Mcu-prefixed style of the outer members.
            /// </summary>
            public const string aaWakeUpFactor = "aaWakeUpFactor";
        }

        /// <summary>
        /// Members are reached as McuMap.McuEcmSettingStructure.X, and each value repeats its
        /// identifier, so identifier and value read the same.
        /// </summary>
        public class McuEcmSettingStructure
        {
            public const string ucEcmErrorOutputMode = "ucEcmErrorOutputMode";
            public const string ucEcmDelayTimerCtrl = "ucEcmDelayTimerCtrl";
            public const string ulEcmDelayTimerOverflowValue = "ulEcmDelayTimerOverflowValue";
            /// <summary>
            /// Members with the aa prefix sit beside members with uc and ul prefixes. The prefixes
            /// are part of the text and must stay when a value is matched or emitted.
            /// </summary>
            public const string aaEcmErrorOutClrConfigRegValue = "aaEcmErrorOutClrConfigRegValue";
            public const string ulEcmErrorOutClrMaskCntValue = "ulEcmErrorOutClrMaskCntValue";
            public const string aaEcmIntTypeRegValue = "aaEcmIntTypeRegValue";
            public const string aaEcmIntNotificationValue = "aaEcmIntNotificationValue";
            public const string aaEcmInternalResetRegValue = "aaEcmInternalResetRegValue";
            public const string aaEcmErrorMaskRegValue = "aaEcmErrorMaskRegValue";
            public const string aaEcmErrorTriggerMaskRegValue = "aaEcmErrorTriggerMaskRegValue";
            public const string aaEcmDelayTimerRegValue = "aaEcmDelayTimerRegValue";
        }

        /// <summary>
        /// Each value repeats its identifier, with the uc or ul prefix kept as part of the text.
        /// </summary>
        public class McuVmonSettingStructure
        {
            public const string ucVmonISOVDDDEValue = "ucVmonISOVDDDEValue";
            public const string ucVmonAWOVDDDEValue = "ucVmonAWOVDDDEValue";
            public const string ucVmonVCCDEValue = "ucVmonVCCDEValue";
            public const string ucVmonE0VCCDEValue = "ucVmonE0VCCDEValue";
            public const string ulDmonDMONDEValue = "ulDmonDMONDEValue";
            public const string ulDmonDMONFCRValue = "ulDmonDMONFCRValue";
        }

        /// <summary>
        /// This static readonly member holds hexadecimal digits as text, not as a number, so
        /// arithmetic on it needs a parse first. The parse has to deal with the 0x prefix, since
        /// int.Parse with NumberStyles.HexNumber does not accept it.
        /// </summary>
        public static readonly string McuVmonWaitCntNumVal = "0x0FA0";
        /// <summary>
        /// This is also hexadecimal text, with two digits after the 0x prefix. Like the previous
        /// member it is a string, so it has to be parsed or else emitted verbatim.
        /// </summary>
        public static readonly string McuClockRefWaitCntVal = "0x43";
        /// <summary>
        /// From here through McuResetReason, every member holds its own identifier as text and is
        /// declared static readonly. Because of that, a switch over these names cannot use them as
        /// case labels, and needs if/else chains or when guards instead.
        /// </summary>
        public static readonly string McuResetReasonConf = "McuResetReasonConf";
        public static readonly string McuRstRsnConfPowerOnReset = "McuRstRsnConfPowerOnReset";
        public static readonly string McuRstRsnConfExtRst = "McuRstRsnConfExtRst";
        public static readonly string McuRstRsnConfVmonRst = "McuRstRsnConfVmonRst";
        public static readonly string McuRstRsnConfSwSysRst = "McuRstRsnConfSwSysRst";
        public static readonly string McuRstRsnConfEcmSysRst = "McuRstRsnConfEcmSysRst";
        public static readonly string McuRstRsnConfWdtbaSysRst = "McuRstRsnConfWdtbaSysRst";
        public static readonly string McuRstRsnConfSwAppRst = "McuRstRsnConfSwAppRst";
        public static readonly string McuRstRsnConfEcmAppRst = "McuRstRsnConfEcmAppRst";
        public static readonly string McuRstRsnConfDeepstopRst = "McuRstRsnConfDeepstopRst";
        public static readonly string McuRstRsnConfIcumSwSysRst = "McuRstRsnConfIcumSwSysRst";
        public static readonly string McuRstRsnConfIcumSwAppRst = "McuRstRsnConfIcumSwAppRst";
        public static readonly string McuRstRsnConfEcmDlyTimerOflowRst = "McuRstRsnConfEcmDlyTimerOflowRst";
        public static readonly string McuRstRsnConfEcmCompErrRst = "McuRstRsnConfEcmCompErrRst";
        /// <summary>
        /// Seven ModeErr names, numbered 0 through 6, share one pattern and differ only in the
        /// digit.
        /// </summary>
        public static readonly string McuRstRsnConfModeErr0Rst = "McuRstRsnConfModeErr0Rst";
        public static readonly string McuRstRsnConfModeErr1Rst = "McuRstRsnConfModeErr1Rst";
        public static readonly string McuRstRsnConfModeErr2Rst = "McuRstRsnConfModeErr2Rst";
        public static readonly string McuRstRsnConfModeErr3Rst = "McuRstRsnConfModeErr3Rst";
        public static readonly string McuRstRsnConfModeErr4Rst = "McuRstRsnConfModeErr4Rst";
        public static readonly string McuRstRsnConfModeErr5Rst = "McuRstRsnConfModeErr5Rst";
        public static readonly string McuRstRsnConfModeErr6Rst = "McuRstRsnConfModeErr6Rst";
        public static readonly string McuRstRsnConfFlashAccessErrRst = "McuRstRsnConfFlashAccessErrRst";
        public static readonly string McuRstRsnConfDtsCompErrRst = "McuRstRsnConfDtsCompErrRst";
        public static readonly string McuRstRsnConfDmaCompErrRst = "McuRstRsnConfDmaCompErrRst";
        public static readonly string McuRstRsnConfBusBridgecompErrorRst = "McuRstRsnConfBusBridgecompErrorRst";
        public static readonly string McuRstRsnConfInterProcElementBusRst = "McuRstRsnConfInterProcElementBusRst";
        public static readonly string McuRstRsnConfInterClusterBusRst = "McuRstRsnConfInterClusterBusRst";
        public static readonly string McuRstRsnConfPheripheralBusRst = "McuRstRsnConfPheripheralBusRst";
        public static readonly string McuRstRsnConfCramBusRst = "McuRstRsnConfCramBusRst";
        public static readonly string McuRstRsnConfSystemBusRst = "McuRstRsnConfSystemBusRst";
        public static readonly string McuRstRsnConfGlobalFlashBusRst = "McuRstRsnConfGlobalFlashBusRst";
        public static readonly string McuRstRsnConfLocalFlashBusRst = "McuRstRsnConfLocalFlashBusRst";
        public static readonly string McuRstRsnConfClmaMoscErrRst = "McuRstRsnConfClmaMoscErrRst";
        public static readonly string McuRstRsnConfClmaHoscErrRst = "McuRstRsnConfClmaHoscErrRst";
        public static readonly string McuRstRsnConfClmaLoscErrRst = "McuRstRsnConfClmaLoscErrRst";
        public static readonly string McuRstRsnConfClmaLsbErrRst = "McuRstRsnConfClmaLsbErrRst";
        public static readonly string McuRstRsnConfClmaUhsbErrRst = "McuRstRsnConfClmaUhsbErrRst";
        public static readonly string McuRstRsnConfClmaHbusErrRst = "McuRstRsnConfClmaHbusErrRst";
        /// <summary>
        /// The Ostm names are numbered 1 through 9 and differ only in that digit. Building the name
        /// with a loop index gives the same text; for example, $"McuRstRsnConfOstm{i}IntRst" with i
        /// equal to 4 gives McuRstRsnConfOstm4IntRst.
        /// </summary>
        public static readonly string McuRstRsnConfOstm1IntRst = "McuRstRsnConfOstm1IntRst";
        public static readonly string McuRstRsnConfOstm2IntRst = "McuRstRsnConfOstm2IntRst";
        public static readonly string McuRstRsnConfOstm3IntRst = "McuRstRsnConfOstm3IntRst";
        public static readonly string McuRstRsnConfOstm4IntRst = "McuRstRsnConfOstm4IntRst";
        public static readonly string McuRstRsnConfOstm5IntRst = "McuRstRsnConfOstm5IntRst";
        public static readonly string McuRstRsnConfOstm6IntRst = "McuRstRsnConfOstm6IntRst";
        public static readonly string McuRstRsnConfOstm7IntRst = "McuRstRsnConfOstm7IntRst";
        public static readonly string McuRstRsnConfOstm8IntRst = "McuRstRsnConfOstm8IntRst";
        public static readonly string McuRstRsnConfOstm9IntRst = "McuRstRsnConfOstm9IntRst";
        public static readonly string McuRstRsnConfAdParityErrRst = "McuRstRsnConfAdParityErrRst";
        public static readonly string McuRstRsnConfTempSensorerrRst = "McuRstRsnConfTempSensorerrRst";
        public static readonly string McuRstRsnConfCflhErrAdrPrtyErrRst = "McuRstRsnConfCflhErrAdrPrtyErrRst";
        public static readonly string McuRstRsnConfCflhEcc2bitErrRst = "McuRstRsnConfCflhEcc2bitErrRst";
        public static readonly string McuRstRsnConfCflhEcc1bitErrRst = "McuRstRsnConfCflhEcc1bitErrRst";
        public static readonly string McuRstRsnConfCflhErrAdrOflowRst = "McuRstRsnConfCflhErrAdrOflowRst";
        public static readonly string McuRstRsnConfDflhEcc2bitErrRst = "McuRstRsnConfDflhEcc2bitErrRst";
        public static readonly string McuRstRsnConfDflhEcc1bitErrRst = "McuRstRsnConfDflhEcc1bitErrRst";
        public static readonly string McuRstRsnConfDflhErrAdrOflowRst = "McuRstRsnConfDflhErrAdrOflowRst";
        public static readonly string McuRstRsnConfLramEcc2bitErrRst = "McuRstRsnConfLramEcc2bitErrRst";
        public static readonly string McuRstRsnConfLramEcc1bitErrRst = "McuRstRsnConfLramEcc1bitErrRst";
        public static readonly string McuRstRsnConfLramErrAdrOflowRst = "McuRstRsnConfLramErrAdrOflowRst";
        public static readonly string McuRstRsnConfCramAdrOrEcc2ErrRst = "McuRstRsnConfCramAdrOrEcc2ErrRst";
        public static readonly string McuRstRsnConfCramEcc1bitErrRst = "McuRstRsnConfCramEcc1bitErrRst";
        public static readonly string McuRstRsnConfCramErrAdrOflowRst = "McuRstRsnConfCramErrAdrOflowRst";
        public static readonly string McuRstRsnConfDtsramEcc2bitErrRst = "McuRstRsnConfDtsramEcc2bitErrRst";
        public static readonly string McuRstRsnConfDtsramEcc1bitErrRst = "McuRstRsnConfDtsramEcc1bitErrRst";
        public static readonly string McuRstRsnConfDtsramErrAdrOflowRst = "McuRstRsnConfDtsramErrAdrOflowRst";
        public static readonly string McuRstRsnConfSdmac0RamEcc2bitErrRst = "McuRstRsnConfSdmac0RamEcc2bitErrRst";
        public static readonly string McuRstRsnConfSdmac0RamEcc1bitErrRst = "McuRstRsnConfSdmac0RamEcc1bitErrRst";
        public static readonly string McuRstRsnConfSdmac1RamEcc2bitErrRst = "McuRstRsnConfSdmac1RamEcc2bitErrRst";
        public static readonly string McuRstRsnConfSdmac1RamEcc1bitErrRst = "McuRstRsnConfSdmac1RamEcc1bitErrRst";
        public static readonly string McuRstRsnConfFrramEcc2bitErrRst = "McuRstRsnConfFrramEcc2bitErrRst";
        public static readonly string McuRstRsnConfFrramEcc1bitErrRst = "McuRstRsnConfFrramEcc1bitErrRst";
        public static readonly string McuRstRsnConfCanramEcc2bitErrRst = "McuRstRsnConfCanramEcc2bitErrRst";
        public static readonly string McuRstRsnConfCanramEcc1bitErrRst = "McuRstRsnConfCanramEcc1bitErrRst";
        public static readonly string McuRstRsnConfMspiramEcc2bitErrRst = "McuRstRsnConfMspiramEcc2bitErrRst";
        public static readonly string McuRstRsnConfMspiramEcc1bitErrRst = "McuRstRsnConfMspiramEcc1bitErrRst";
        public static readonly string McuRstRsnConfGtmramEcc2bitErrRst = "McuRstRsnConfGtmramEcc2bitErrRst";
        public static readonly string McuRstRsnConfGtmramEcc1bitErrRst = "McuRstRsnConfGtmramEcc1bitErrRst";
        public static readonly string McuRstRsnConfMethramEcc2bitErrRst = "McuRstRsnConfMethramEcc2bitErrRst";
        public static readonly string McuRstRsnConfMethramEcc1bitErrRst = "McuRstRsnConfMethramEcc1bitErrRst";
        public static readonly string McuRstRsnConfGethramEcc2bitErrRst = "McuRstRsnConfGethramEcc2bitErrRst";
        public static readonly string McuRstRsnConfGethramEcc1bitErrRst = "McuRstRsnConfGethramEcc1bitErrRst";
        public static readonly string McuRstRsnConfMmcaRamEcc2bitErrRst = "McuRstRsnConfMmcaRamEcc2bitErrRst";
        public static readonly string McuRstRsnConfMmcaRamEcc1bitErrRst = "McuRstRsnConfMmcaRamEcc1bitErrRst";
        public static readonly string McuRstRsnConfPeriRamEccOflowErrRst = "McuRstRsnConfPeriRamEccOflowErrRst";
        public static readonly string McuRstRsnConfAdrbusEdcEccErrRst = "McuRstRsnConfAdrbusEdcEccErrRst";
        public static readonly string McuRstRsnConfDatabusEcc2bitErrRst = "McuRstRsnConfDatabusEcc2bitErrRst";
        public static readonly string McuRstRsnConfDatabusEcc1bitErrRst = "McuRstRsnConfDatabusEcc1bitErrRst";
        public static readonly string McuRstRsnConfCramGuardErrRst = "McuRstRsnConfCramGuardErrRst";
        public static readonly string McuRstRsnConfIbusGuardErrRst = "McuRstRsnConfIbusGuardErrRst";
        public static readonly string McuRstRsnConfPbusGuardErrRst = "McuRstRsnConfPbusGuardErrRst";
        public static readonly string McuRstRsnConfHbusGuardErrRst = "McuRstRsnConfHbusGuardErrRst";
        public static readonly string McuRstRsnConfDataTransDmaOrDtsErrRst = "McuRstRsnConfDataTransDmaOrDtsErrRst";
        public static readonly string McuRstRsnConfDataTransHbusErrRst = "McuRstRsnConfDataTransHbusErrRst";
        /// <summary>
        /// The ExtErrin names and the SwAlarm names each run from 0 through 3.
        /// </summary>
        public static readonly string McuRstRsnConfExtErrin0Rst = "McuRstRsnConfExtErrin0Rst";
        public static readonly string McuRstRsnConfExtErrin1Rst = "McuRstRsnConfExtErrin1Rst";
        public static readonly string McuRstRsnConfExtErrin2Rst = "McuRstRsnConfExtErrin2Rst";
        public static readonly string McuRstRsnConfExtErrin3Rst = "McuRstRsnConfExtErrin3Rst";
        public static readonly string McuRstRsnConfSwAlarm0Rst = "McuRstRsnConfSwAlarm0Rst";
        public static readonly string McuRstRsnConfSwAlarm1Rst = "McuRstRsnConfSwAlarm1Rst";
        public static readonly string McuRstRsnConfSwAlarm2Rst = "McuRstRsnConfSwAlarm2Rst";
        public static readonly string McuRstRsnConfSwAlarm3Rst = "McuRstRsnConfSwAlarm3Rst";
        /// <summary>
        /// Four groups follow, for Pe0, Pe1, Pe2 and Pe3, each with the same eleven suffixes in the
        /// same order. A name in one group maps to its partner in another by swapping the Pe digit;
        /// for example, McuRstRsnConfWdtErrPe0Rst becomes McuRstRsnConfWdtErrPe2Rst.
        /// </summary>
        public static readonly string McuRstRsnConfDclsCompErrPe0Rst = "McuRstRsnConfDclsCompErrPe0Rst";
        public static readonly string McuRstRsnConfModeUnintDebugEnablePe0Rst = "McuRstRsnConfModeUnintDebugEnablePe0Rst";
        public static readonly string McuRstRsnConfWdtErrPe0Rst = "McuRstRsnConfWdtErrPe0Rst";
        public static readonly string McuRstRsnConfClmaErrPe0Rst = "McuRstRsnConfClmaErrPe0Rst";
        public static readonly string McuRstRsnConfLramAdrOrEcc2ErrPe0Rst = "McuRstRsnConfLramAdrOrEcc2ErrPe0Rst";
        public static readonly string McuRstRsnConfLramEcc1ErrPe0Rst = "McuRstRsnConfLramEcc1ErrPe0Rst";
        public static readonly string McuRstRsnConfLramErradrOflowPe0Rst = "McuRstRsnConfLramErradrOflowPe0Rst";
        public static readonly string McuRstRsnConfIcacheAdrOrEdcErrPe0Rst = "McuRstRsnConfIcacheAdrOrEdcErrPe0Rst";
        public static readonly string McuRstRsnConfPeguardErrPe0Rst = "McuRstRsnConfPeguardErrPe0Rst";
        public static readonly string McuRstRsnConfPegOtherLramreqPe0Rst = "McuRstRsnConfPegOtherLramreqPe0Rst";
        public static readonly string McuRstRsnConfDataAccessErrPe0Rst = "McuRstRsnConfDataAccessErrPe0Rst";
        public static readonly string McuRstRsnConfDclsCompErrPe1Rst = "McuRstRsnConfDclsCompErrPe1Rst";
        public static readonly string McuRstRsnConfModeUnintDebugEnablePe1Rst = "McuRstRsnConfModeUnintDebugEnablePe1Rst";
        public static readonly string McuRstRsnConfWdtErrPe1Rst = "McuRstRsnConfWdtErrPe1Rst";
        public static readonly string McuRstRsnConfClmaErrPe1Rst = "McuRstRsnConfClmaErrPe1Rst";
        public static readonly string McuRstRsnConfLramAdrOrEcc2ErrPe1Rst = "McuRstRsnConfLramAdrOrEcc2ErrPe1Rst";
        public static readonly string McuRstRsnConfLramEcc1ErrPe1Rst = "McuRstRsnConfLramEcc1ErrPe1Rst";
        public static readonly string McuRstRsnConfLramErradrOflowPe1Rst = "McuRstRsnConfLramErradrOflowPe1Rst";
        public static readonly string McuRstRsnConfIcacheAdrOrEdcErrPe1Rst = "McuRstRsnConfIcacheAdrOrEdcErrPe1Rst";
        public static readonly string McuRstRsnConfPeguardErrPe1Rst = "McuRstRsnConfPeguardErrPe1Rst";
        public static readonly string McuRstRsnConfPegOtherLramreqPe1Rst = "McuRstRsnConfPegOtherLramreqPe1Rst";
        public static readonly string McuRstRsnConfDataAccessErrPe1Rst = "McuRstRsnConfDataAccessErrPe1Rst";
        public static readonly string McuRstRsnConfDclsCompErrPe2Rst = "McuRstRsnConfDclsCompErrPe2Rst";
        public static readonly string McuRstRsnConfModeUnintDebugEnablePe2Rst = "McuRstRsnConfModeUnintDebugEnablePe2Rst";
        public static readonly string McuRstRsnConfWdtErrPe2Rst = "McuRstRsnConfWdtErrPe2Rst";
        public static readonly string McuRstRsnConfClmaErrPe2Rst = "McuRstRsnConfClmaErrPe2Rst";
        public static readonly string McuRstRsnConfLramAdrOrEcc2ErrPe2Rst = "McuRstRsnConfLramAdrOrEcc2ErrPe2Rst";
        public static readonly string McuRstRsnConfLramEcc1ErrPe2Rst = "McuRstRsnConfLramEcc1ErrPe2Rst";
        public static readonly string McuRstRsnConfLramErradrOflowPe2Rst = "McuRstRsnConfLramErradrOflowPe2Rst";
        public static readonly string McuRstRsnConfIcacheAdrOrEdcErrPe2Rst = "McuRstRsnConfIcacheAdrOrEdcErrPe2Rst";
        public static readonly string McuRstRsnConfPeguardErrPe2Rst = "McuRstRsnConfPeguardErrPe2Rst";
        public static readonly string McuRstRsnConfPegOtherLramreqPe2Rst = "McuRstRsnConfPegOtherLramreqPe2Rst";
        public static readonly string McuRstRsnConfDataAccessErrPe2Rst = "McuRstRsnConfDataAccessErrPe2Rst";
        public static readonly string McuRstRsnConfDclsCompErrPe3Rst = "McuRstRsnConfDclsCompErrPe3Rst";
        public static readonly string McuRstRsnConfModeUnintDebugEnablePe3Rst = "McuRstRsnConfModeUnintDebugEnablePe3Rst";
        public static readonly string McuRstRsnConfWdtErrPe3Rst = "McuRstRsnConfWdtErrPe3Rst";
        public static readonly string McuRstRsnConfClmaErrPe3Rst = "McuRstRsnConfClmaErrPe3Rst";
        public static readonly string McuRstRsnConfLramAdrOrEcc2ErrPe3Rst = "McuRstRsnConfLramAdrOrEcc2ErrPe3Rst";
        public static readonly string McuRstRsnConfLramEcc1ErrPe3Rst = "McuRstRsnConfLramEcc1ErrPe3Rst";
        public static readonly string McuRstRsnConfLramErradrOflowPe3Rst = "McuRstRsnConfLramErradrOflowPe3Rst";
        public static readonly string McuRstRsnConfIcacheAdrOrEdcErrPe3Rst = "McuRstRsnConfIcacheAdrOrEdcErrPe3Rst";
        public static readonly string McuRstRsnConfPeguardErrPe3Rst = "McuRstRsnConfPeguardErrPe3Rst";
        public static readonly string McuRstRsnConfPegOtherLramreqPe3Rst = "McuRstRsnConfPegOtherLramreqPe3Rst";
        public static readonly string McuRstRsnConfDataAccessErrPe3Rst = "McuRstRsnConfDataAccessErrPe3Rst";

        /// <summary>
        /// These last three McuRstRsnConf names have no Pe or numeric part. McuResetReason after
        /// them drops Conf from the prefix, so a filter on the prefix McuRstRsnConf would include
        /// these three but not McuResetReason.
        /// </summary>
        public static readonly string McuRstRsnConfMultiRst = "McuRstRsnConfMultiRst";
        public static readonly string McuRstRsnConfResetUndefined = "McuRstRsnConfResetUndefined";
        public static readonly string McuRstRsnConfNonRst = "McuRstRsnConfNonRst";
        public static readonly string McuResetReason = "McuResetReason";
        /// <summary>
        /// This is hexadecimal text again, four digits after 0x, kept as a string like the
        /// wait-count values above.
        /// </summary>
        public static readonly string McuVmonWaitFilterCntVal = "0xABE0";
        /// <summary>
        /// This value and the two after it end in a UL suffix after the hexadecimal digits, the
        /// form of C unsigned long literals. A C# numeric parse would first have to strip both that
        /// suffix and the 0x prefix, while copying the text verbatim keeps it intact.
        /// </summary>
        public static readonly string McuClockOutStopVal = "0x00000001UL";
        public static readonly string McuClockOutDivStopVal = "0x00000000UL";
        public static readonly string McuClockOutDivSyncVal = "0x00000003UL";

        public static readonly string McuVmonEvccResetSelect = "McuVmonEvccResetSelect";

        /// <summary>
        /// These five members are LRAM_SELF and CRAM0 through CRAM3, and each value repeats its
        /// identifier in upper case.
        /// </summary>
        public const string LRAM_SELF = "LRAM_SELF";
        public const string CRAM0 = "CRAM0";
        public const string CRAM1 = "CRAM1";
        public const string CRAM2 = "CRAM2";
        public const string CRAM3 = "CRAM3";

        /// <summary>
        /// CLK_MODE_PLLO_VALUE holds the same text as MCU_CLK_PLLO below, and CLK_MODE_EMG_VALUE
        /// the same text as MCU_CLK_EMG. Equality checks therefore treat each pair as one value,
        /// and changing one member of a pair without the other would make them differ.
        /// </summary>
        public const string CLK_MODE_PLLO_VALUE = "MCU_CLK_PLLO";
        public const string CLK_MODE_EMG_VALUE = "MCU_CLK_EMG";
        /// <summary>
        /// This is decimal number text with a point as separator. Under a culture whose decimal
        /// separator is a comma, double.Parse with the current culture reads 0.24 as 24, while
        /// CultureInfo.InvariantCulture keeps the value as written.
        /// </summary>
        public static readonly string CLK_LSIOSC = "0.24";
        /// <summary>
        /// This is whole-number text with no separator, so culture does not change how it parses.
        /// Like the member above it is a string, and its text carries no unit.
        /// </summary>
        public static readonly string CLK_HSIOSC = "200";

        /// <summary>
        /// This member is static readonly while the next one is const, although both hold plain
        /// names.
        /// </summary>
        public static readonly string McuClockSettingConfig = "McuClockSettingConfig";
        public const string McuResetModuleApi = "McuResetModuleApi";

        /// <summary>
        /// From here to McuModeType the values are upper-case tokens that repeat their identifiers.
        /// They fall into prefix families: MCU_CLK_ names, MCU_*_STOP_MASK_ names ending in DIS or
        /// EN, and MCU_CLKA_ADC_DIVBY names ending in a digit.
        /// </summary>
        public const string MCU_CLK_PLLO = "MCU_CLK_PLLO";
        public const string MCU_CLK_EMG = "MCU_CLK_EMG";
        public const string MCU_CLK_MOSC = "MCU_CLK_MOSC";
        public const string MCU_CLK_LSOSC = "MCU_CLK_LSOSC";
        public const string MCU_CLK_HSB = "MCU_CLK_HSB";
        public const string MCU_CLK_LSB = "MCU_CLK_LSB";
        /// <summary>
        /// The _D suffixes carry a number inside the text: D2, D4, D8 and D16 here, and D20, D640
        /// and D128 below. These numbers are only characters, and no arithmetic links the members.
        /// </summary>
        public const string MCU_CLK_MOSC_D2 = "MCU_CLK_MOSC_D2";
        public const string MCU_CLK_MOSC_D4 = "MCU_CLK_MOSC_D4";
        public const string MCU_CLK_MOSC_D8 = "MCU_CLK_MOSC_D8";
        public const string MCU_CLK_MOSC_D16 = "MCU_CLK_MOSC_D16";
        public const string MCU_CLK_HSOSC_D20 = "MCU_CLK_HSOSC_D20";
        public const string MCU_CLK_HSOSC = "MCU_CLK_HSOSC";
        public const string MCU_CLK_HSOSC_D640 = "MCU_CLK_HSOSC_D640";
        public const string MCU_CLK_LSOSC_D128 = "MCU_CLK_LSOSC_D128";
        public const string MCU_CLK_LSB_D2 = "MCU_CLK_LSB_D2";
        /// <summary>
        /// The stop-mask tokens form DIS and EN pairs for PLL, MOSC and HSOSC, six members in all,
        /// and the two members of a pair differ only in the last part.
        /// </summary>
        public const string MCU_PLL_STOP_MASK_DIS = "MCU_PLL_STOP_MASK_DIS";
        public const string MCU_PLL_STOP_MASK_EN = "MCU_PLL_STOP_MASK_EN";
        public const string MCU_MOSC_STOP_MASK_DIS = "MCU_MOSC_STOP_MASK_DIS";
        public const string MCU_MOSC_STOP_MASK_EN = "MCU_MOSC_STOP_MASK_EN";
        public const string MCU_HSOSC_STOP_MASK_DIS = "MCU_HSOSC_STOP_MASK_DIS";
        public const string MCU_HSOSC_STOP_MASK_EN = "MCU_HSOSC_STOP_MASK_EN";
        /// <summary>
        /// These two tokens end in DIVBY1 and DIVBY2, and as with the other tokens the digit is
        /// only text.
        /// </summary>
        public const string MCU_CLKA_ADC_DIVBY1 = "MCU_CLKA_ADC_DIVBY1";
        public const string MCU_CLKA_ADC_DIVBY2 = "MCU_CLKA_ADC_DIVBY2";
        /// <summary>
        /// The last member returns to the mixed-case name style, with a value that repeats the
        /// identifier McuModeType. A StartsWith check for McuMode would also match
        /// McuModeSettingConf and this member, so only exact comparison separates them.
        /// </summary>
        public const string McuModeType = "McuModeType";
    }
}
