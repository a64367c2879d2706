/*
 * Builds the table of mandatory parameters that the MCU validation checks for four U2x part
 * numbers. Each key is a container definition name and each value lists the parameter names that
 * container must set. GetMandatoryParamsList first reads the device name from the general
 * configuration container in Repository, then picks one of three hard-coded tables by that name,
 * and returns an empty table when no branch matches. The three tables share the general, module,
 * mode, monitor and clock containers and a long run of reset-reason containers that each require
 * only the reset reason parameter. They differ only in a few reset-reason entries. The
 * ObjectFactory attribute names the same four part numbers that the branches test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuU2x.Common.Validation;
using PDFDesign = Elmerex.Generator.McuCommon.MapName.CommonMapName.PDFDesign;

namespace Elmerex.Generator.McuU2x.McuU2A6.Validation
{
    [ObjectFactory(Version = "1.0.0", Variant = "U2x", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", AutoSarVersion = "4.3.1")]
    public partial class McuU2A6Validation : McuU2xValidation
    {
        #region Validate Call Methods
        /// <summary>
        /// Return Mandatory Parameters List
        /// </summary>
        /// <returns>Dictionary<string, List<string>></returns>
        protected override Dictionary<string, List<string>> GetMandatoryParamsList()
        {
            // Keys are container definition names and values are the parameter names each
            // container must fill. Dictionary.Add throws ArgumentException on a repeated key, so
            // every container name in one branch must be distinct. That includes the names taken
            // from McuMap and PDFDesign.
            Dictionary<string, List<string>> mandatoryParamsDictionary = new Dictionary<string, List<string>>();
            // Receives the device name at the read below. Every branch is chosen from this one
            // value, so no other setting in the configuration affects which table is returned.
            string paramName = string.Empty;
            // Used only to reach the device name. None of the tables built below depends on any
            // other value inside this container.
            Container mcuGeneralContainer;
            // This lookup must succeed before any table can be chosen, because the device name
            // lives in this container. The call passes McuMap.Mcu, the PDFDesign name of the
            // general container and 0 as its three arguments.
            mcuGeneralContainer = Repository.GetContainerByDefName(McuMap.Mcu,
                                                                          PDFDesign.McuGeneralConfiguration, 0);
            // Value<string>() yields the stored name as a string, for example "R7F702302FABD", and
            // that string steers the if/else chain below. A null result would make the first
            // Contains call throw ArgumentNullException, since string.Contains rejects a null
            // argument.
            paramName = mcuGeneralContainer.GetParameterValue(McuMap.McuDeviceName).Value<string>();

            // The test is literal.Contains(name), not name.Contains(literal). It is true when the
            // configured name is the whole part number or any run of its characters. Tracing
            // "R7F702302FAFK": the first literal does not contain it and the second does, so the
            // FABB/FAFK table is built. The tests run in order, so a name that several literals
            // contain takes the first branch whose literal matches.
            if ("R7F702302FABB".Contains(paramName) || "R7F702302FAFK".Contains(paramName))
            {
                #region Device: R7F702302FABB, R7F702302FAFK
                #region Container: McuGeneralConfiguration
                // Holds eighteen parameters. Three names come from PDFDesign (McuDevErrorDetect,
                // McuInitClock, McuVersionInfoApi) and fifteen from McuMap, so renaming a member
                // in either map changes what is checked here. The same eighteen names, in the same
                // order, open the other two device tables.
                mandatoryParamsDictionary.Add(PDFDesign.McuGeneralConfiguration,
                    new List<string>() 
                    {
                        PDFDesign.McuDevErrorDetect,
                        McuMap.McuGetRamStateApi,
                        PDFDesign.McuInitClock,
                        McuMap.McuNoPll,
                        McuMap.McuPerformResetApi,
                        PDFDesign.McuVersionInfoApi,
                        McuMap.McuVersionCheckExternalModules,
                        McuMap.McuCriticalSectionProtection ,
                        McuMap.McuProvideRAMStateISR,
                        McuMap.McuSwResetCall,
                        McuMap.McuSoftwareResetTriggerSelect,
                        McuMap.McuEcmResetTriggerSelect,
                        McuMap.McuEcmInterruptConsistencyCheck,
                        McuMap.McuIsrCategory,
                        McuMap.McuRamEccEcmSettingSelect,
                        McuMap.McuClearAndSetWakeupFactorApi,
                        McuMap.McuGetWakeupFactorApi,
                        McuMap.McuReleaseIoBufferHoldApi
                    });
                #endregion Container: McuGeneralConfiguration

                #region Container: McuModuleConfiguration
                // Lists four required parameter names. Its key comes from PDFDesign, like the
                // general container above. Apart from these two, every key in the table is either
                // a string literal or a McuMap member.
                mandatoryParamsDictionary.Add(PDFDesign.McuModuleConfiguration,
                    new List<string>()
                    {
                        McuMap.McuClockSrcFailureNotification,
                        McuMap.McuNumberOfMcuModes,
                        McuMap.McuRamSectors,
                        McuMap.McuResetSetting
                    });
                #endregion Container: McuModuleConfiguration

                #region Container: McuModeSettingConf
                // Container names written as literals, like this one, do not come from
                // PDFDesign. They must match the definition names by hand, and a rename in
                // the map does not reach them.
                mandatoryParamsDictionary.Add("McuModeSettingConf",
                    new List<string>()
                    {
                        McuMap.McuMode,
                        McuMap.McuModeType,
                        McuMap.McuWakeUpFactor
                    });
                #endregion Container: McuModeSettingConf

                #region Container: McuVmonDetailSettingConf
                // Lists five parameters, all named through McuMap. The dictionary uses the default
                // string comparer, which is ordinal and case-sensitive, so a key written with
                // different letter case would count as a different container.
                mandatoryParamsDictionary.Add("McuVmonDetailSettingConf",
                    new List<string>()
                    {
                        McuMap.McuVmonIsovddcirren,
                        McuMap.McuVmonIsovddfbistme,
                        McuMap.McuVmonAwovddfbistme,
                        McuMap.McuVmonVcccirren,
                        McuMap.McuVmonE0Vcccirren
                    });
                #endregion Container: McuVmonDetailSettingConf

                #region Container: McuDmonDetailSettingConf
                // Two of the four parameter names, "McuDmonflten" and "McuDmonlde", are literals
                // placed between McuMap members. They are compared exactly as written, and the
                // other two tables repeat the same four names.
                mandatoryParamsDictionary.Add("McuDmonDetailSettingConf",
                    new List<string>()
                    {
                        McuMap.McuDmoncirren,
                        "McuDmonflten",
                        "McuDmonlde",
                        McuMap.McuDmonFilterSelect
                    });
                #endregion Container: McuDmonDetailSettingConf

                #region Container: McuClockSettingConfig
                // Calling ToString() on a string literal returns the same text, so the key is
                // plain "McuClockSettingConfig". Its last parameter, McuUnitName, also appears in
                // every bus and peripheral clock container below. Repeats are allowed because only
                // keys must be distinct, not the names inside the lists.
                mandatoryParamsDictionary.Add("McuClockSettingConfig".ToString(),
                    new List<string>()
                    {
                        McuMap.McuClockSettingId,
                        McuMap.McuMainOscSelect,
                        McuMap.McuPllStopMask,
                        McuMap.McuMoscStopMask,
                        McuMap.McuHsoscStopMask,
                        McuMap.McuClkModeSelect,
                        McuMap.McuCpuMainSysClk,
                        McuMap.McuClockResponseWaitCount,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuClockSettingConfig

                #region Container: McuClockMonitorSettingConf
                // The 24 names come from three patterns applied to units 0 to 7. For example,
                // string.Format("McuClm{0}Operation", 3) gives "McuClm3Operation". The list runs
                // McuClm0Operation, McuClm0MonitoringClockAccuracy, McuClm0SamplingClockAccuracy,
                // then the same three for unit 1, and so on through unit 7. The trailing comma
                // after the last element is accepted by the collection initializer and adds no
                // entry.
                mandatoryParamsDictionary.Add("McuClockMonitorSettingConf",
                    new List<string>()
                    {
                        string.Format("McuClm{0}Operation", 0),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 0),
                        string.Format("McuClm{0}SamplingClockAccuracy", 0),
                        string.Format("McuClm{0}Operation", 1),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 1),
                        string.Format("McuClm{0}SamplingClockAccuracy", 1),
                        string.Format("McuClm{0}Operation", 2),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 2),
                        string.Format("McuClm{0}SamplingClockAccuracy", 2),
                        string.Format("McuClm{0}Operation", 3),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 3),
                        string.Format("McuClm{0}SamplingClockAccuracy", 3),
                        string.Format("McuClm{0}Operation", 4),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 4),
                        string.Format("McuClm{0}SamplingClockAccuracy", 4),
                        string.Format("McuClm{0}Operation", 5),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 5),
                        string.Format("McuClm{0}SamplingClockAccuracy", 5),
                        string.Format("McuClm{0}Operation", 6),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 6),
                        string.Format("McuClm{0}SamplingClockAccuracy", 6),
                        string.Format("McuClm{0}Operation", 7),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 7),
                        string.Format("McuClm{0}SamplingClockAccuracy", 7),
                    });
                #endregion Container: McuClockMonitorSettingConf

                #region Container: McuVmonSettingConf
                // Requires both McuVmonDiagOperation and McuDmonDiagOperation in this one
                // container. No other container in this table lists either of these names.
                mandatoryParamsDictionary.Add("McuVmonSettingConf",
                    new List<string>()
                    {
                        McuMap.McuVmonDiagOperation,
                        McuMap.McuDmonDiagOperation
                    });
                #endregion Container: McuVmonSettingConf

                #region Container: McuSystemBusClk
                // The first of five containers that require only McuPeripheralClock and
                // McuUnitName. McuHBusClk, McuUltraHighSpeedPeriClk, McuHighSpeedPeriClk and
                // McuLowSpeedPeriClk below require the same pair.
                mandatoryParamsDictionary.Add("McuSystemBusClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuSystemBusClk

                #region Container: McuHBusClk
                // Needs the same two parameters as the system bus clock container. Each Add builds
                // its own List instance, so the lists share contents but not identity, and
                // changing one of them later leaves the others as they are.
                mandatoryParamsDictionary.Add("McuHBusClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuHBusClk

                #region Container: McuUltraHighSpeedPeriClk
                // Needs only the peripheral clock and unit name. Unlike the group that starts at
                // McuWDTClk, it has no McuSrcClockSel.
                mandatoryParamsDictionary.Add("McuUltraHighSpeedPeriClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuUltraHighSpeedPeriClk

                #region Container: McuHighSpeedPeriClk
                // Needs the same pair as the ultra high speed container. The table holds parameter
                // names only, with no values or ranges, so nothing here links the two containers'
                // settings to each other.
                mandatoryParamsDictionary.Add("McuHighSpeedPeriClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuHighSpeedPeriClk

                #region Container: McuLowSpeedPeriClk
                // The last of the five two-parameter clock containers. The containers that follow
                // add McuSrcClockSel in front of the same pair.
                mandatoryParamsDictionary.Add("McuLowSpeedPeriClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuLowSpeedPeriClk

                #region Container: McuWDTClk
                // The first container that needs McuSrcClockSel, McuPeripheralClock and
                // McuUnitName, in that order. McuWDTClkA, McuRLINClk, McuTAUJClk, McuADCClk,
                // McuRCANClk, McuMSPIClk and McuRTCClk repeat the same three names.
                mandatoryParamsDictionary.Add("McuWDTClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuWDTClk

                #region Container: McuWDTClkA
                // A separate key from McuWDTClk. The ordinal comparer treats the trailing "A" as
                // making a different string, so both entries coexist with identical requirement
                // lists.
                mandatoryParamsDictionary.Add("McuWDTClkA",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuWDTClkA

                #region Container: McuRLINClk
                // A three-parameter clock container with the same list as the two WDT entries
                // above.
                mandatoryParamsDictionary.Add("McuRLINClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuRLINClk

                #region Container: McuTAUJClk
                // Needs the same three names again; only the key changes between these clock
                // containers. Adding one more container of this kind means one more Add with a new
                // key and this list.
                mandatoryParamsDictionary.Add("McuTAUJClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuTAUJClk

                #region Container: McuADCClk
                // Needs three parameters, unlike McuADCClkA right after it, which also needs
                // McuDivClockSel. The two ADC keys are separate entries, each with its own list.
                mandatoryParamsDictionary.Add("McuADCClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuADCClk

                #region Container: McuADCClkA
                // The only container in the table that requires McuDivClockSel. It sits between
                // McuSrcClockSel and McuPeripheralClock in the list.
                mandatoryParamsDictionary.Add("McuADCClkA",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuDivClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuADCClkA

                #region Container: McuRCANClk
                // A three-parameter clock container, identical in content to McuRLINClk and
                // McuTAUJClk.
                mandatoryParamsDictionary.Add("McuRCANClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuRCANClk

                #region Container: McuMSPIClk
                // Needs the same three names. The literal key "McuMSPIClk" keeps the upper-case
                // MSPI, and a definition name must use that exact spelling to match.
                mandatoryParamsDictionary.Add("McuMSPIClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuMSPIClk

                #region Container: McuRTCClk
                // The last of the three-parameter clock containers; the next two entries need four
                // names each.
                mandatoryParamsDictionary.Add("McuRTCClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuRTCClk

                #region Container: McuEXTCLK0OClk
                // Needs McuDivClockN as well as the source selection, peripheral clock and unit
                // name. McuDivClockN appears only here and in McuEXTCLK1OClk, while McuADCClkA
                // uses McuDivClockSel instead.
                mandatoryParamsDictionary.Add("McuEXTCLK0OClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuDivClockN,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuEXTCLK0OClk

                #region Container: McuEXTCLK1OClk
                // Needs the same four names as McuEXTCLK0OClk. The two keys differ only in the
                // digit, 0 versus 1.
                mandatoryParamsDictionary.Add("McuEXTCLK1OClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuDivClockN,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuEXTCLK1OClk

                #region Container: McuClockReferencePoint
                // Has one required parameter, McuClockReferencePointFrequency. It is the last
                // clock container before the reset-reason entries begin.
                mandatoryParamsDictionary.Add("McuClockReferencePoint",
                    new List<string>()
                    {
                        McuMap.McuClockReferencePointFrequency
                    });
                #endregion Container: McuClockReferencePoint

                #region Container: McuResetReasonConfiguration
                // string.Format with a format string and no arguments returns that text with
                // escaped braces collapsed. For a value without braces, the result is the McuMap
                // value unchanged. A placeholder such as {0} inside the value would throw
                // FormatException, because no argument is supplied. The same wrapping is applied
                // to every reset-reason key below and to McuResetReason in each list.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuResetReasonConf),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuResetReasonConfiguration

                #region Container: McuRstRsnConfPowerOnReset
                // From here on, each reset-reason container requires exactly one parameter,
                // McuResetReason, in a fresh single-element list. The key is whatever text
                // McuMap.McuRstRsnConfPowerOnReset holds.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPowerOnReset),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPowerOnReset

                #region Container: McuRstRsnConfExtRst
                // Has the same one-name requirement. A Dictionary does not promise any enumeration
                // order by contract, so code that reads this table should not rely on these reset
                // entries coming back in the order they are added.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfExtRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfExtRst

                #region Container: McuRstRsnConfVmonRst
                // The space before the closing parenthesis is only layout and does not change the
                // key.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfVmonRst ),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfVmonRst
                #region Container: McuRstRsnConfSwSysRst
                // The first entry whose name ends in SysRst. EcmSysRst and WdtbaSysRst follow
                // directly, and IcumSwSysRst comes a few entries later.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSwSysRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSwSysRst

                #region Container: McuRstRsnConfEcmSysRst
                // Has the single McuResetReason requirement and is otherwise built exactly like
                // its neighbours; only the McuMap member used for the key differs.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfEcmSysRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfEcmSysRst

                #region Container: McuRstRsnConfWdtbaSysRst
                // Another one-parameter reset entry. Its list is a new instance, separate from the
                // list given to any other key.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfWdtbaSysRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfWdtbaSysRst

                #region Container: McuRstRsnConfSwAppRst
                // SwAppRst and EcmAppRst pair with SwSysRst and EcmSysRst above. The Icum pair
                // further down follows the same Sys and App split.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSwAppRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSwAppRst

                #region Container: McuRstRsnConfEcmAppRst
                // The second App-named entry, again requiring only McuResetReason.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfEcmAppRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfEcmAppRst

                #region Container: McuRstRsnConfDeepstopRst
                // A single-parameter entry like the rest; it differs from its neighbours only in
                // the key.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDeepstopRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDeepstopRst

                #region Container: McuRstRsnConfIcumSwSysRst
                // The Icum pair begins here with the Sys variant and continues with the App
                // variant.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIcumSwSysRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIcumSwSysRst

                #region Container: McuRstRsnConfIcumSwAppRst
                // Completes the Icum pair with one required parameter.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIcumSwAppRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIcumSwAppRst

                #region Container: McuRstRsnConfEcmDlyTimerOflowRst
                // EcmDlyTimerOflowRst and EcmCompErrRst close the Ecm-named reset entries, each
                // again with only McuResetReason.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfEcmDlyTimerOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfEcmDlyTimerOflowRst

                #region Container: McuRstRsnConfEcmCompErrRst
                // The last Ecm-named key in this run. The next entries switch to the numbered
                // ModeErr series.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfEcmCompErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfEcmCompErrRst

                #region Container: McuRstRsnConfModeErr0Rst
                // Opens a run of seven entries, ModeErr0Rst through ModeErr6Rst, one for each
                // digit from 0 to 6, all with the same single requirement.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr0Rst

                #region Container: McuRstRsnConfModeErr1Rst
                // The second ModeErr entry, digit 1.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr1Rst

                #region Container: McuRstRsnConfModeErr2Rst
                // ModeErr entry for digit 2.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr2Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr2Rst

                #region Container: McuRstRsnConfModeErr3Rst
                // ModeErr entry for digit 3.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr3Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr3Rst

                #region Container: McuRstRsnConfModeErr4Rst
                // ModeErr entry for digit 4.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr4Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr4Rst

                #region Container: McuRstRsnConfModeErr5Rst
                // ModeErr entry for digit 5.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr5Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr5Rst

                #region Container: McuRstRsnConfModeErr6Rst
                // The last of the seven ModeErr entries, digit 6.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr6Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr6Rst

                #region Container: McuRstRsnConfFlashAccessErrRst
                // Starts a group of four: FlashAccessErr, DtsCompErr, DmaCompErr and
                // BusBridgecompError, still with one parameter each.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfFlashAccessErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfFlashAccessErrRst

                #region Container: McuRstRsnConfDtsCompErrRst
                // The Dts entry of this group; its single requirement matches the rest.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDtsCompErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDtsCompErrRst

                #region Container: McuRstRsnConfDmaCompErrRst
                // The Dma entry of the same group.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDmaCompErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDmaCompErrRst

                #region Container: McuRstRsnConfBusBridgecompErrorRst
                // Closes the group of four. The key text is taken from McuMap exactly as that
                // member holds it.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfBusBridgecompErrorRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfBusBridgecompErrorRst

                #region Container: McuRstRsnConfInterProcElementBusRst
                // Opens seven bus-named entries: InterProcElementBus, InterClusterBus,
                // PheripheralBus, CramBus, SystemBus, GlobalFlashBus and LocalFlashBus.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfInterProcElementBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfInterProcElementBusRst

                #region Container: McuRstRsnConfInterClusterBusRst
                // The second bus-named entry.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfInterClusterBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container:  McuRstRsnConfInterClusterBusRst

                #region Container: McuRstRsnConfPheripheralBusRst
                // The McuMap member name is used exactly as it stands; the key string is whatever
                // that member holds.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPheripheralBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPheripheralBusRst

                #region Container: McuRstRsnConfCramBusRst
                // The CramBus entry. Cram keys also appear later in the ECC and guard groups, each
                // under its own McuMap member.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramBusRst

                #region Container: McuRstRsnConfSystemBusRst
                // The SystemBus entry, with only McuResetReason required.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSystemBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSystemBusRst

                #region Container: McuRstRsnConfGlobalFlashBusRst
                // The first of two flash-bus entries, GlobalFlashBus and then LocalFlashBus.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfGlobalFlashBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfGlobalFlashBusRst

                #region Container: McuRstRsnConfLocalFlashBusRst
                // The last of the seven bus-named entries.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLocalFlashBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLocalFlashBusRst

                #region Container: McuRstRsnConfClmaMoscErrRst
                // Opens six Clma entries (Mosc, Hosc, Losc, Lsb, Uhsb, Hbus), each again needing
                // only McuResetReason.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaMoscErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaMoscErrRst

                #region Container: McuRstRsnConfClmaHoscErrRst
                // The Hosc entry of the Clma group.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaHoscErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaHoscErrRst

                #region Container: McuRstRsnConfClmaLoscErrRst
                // The Losc entry of the Clma group.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaLoscErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaLoscErrRst

                #region Container: McuRstRsnConfClmaLsbErrRst
                // The Lsb entry of the Clma group.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaLsbErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaLsbErrRst

                #region Container: McuRstRsnConfClmaUhsbErrRst
                // The Uhsb entry of the Clma group.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaUhsbErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaUhsbErrRst

                #region Container: McuRstRsnConfClmaHbusErrRst
                // The last Clma entry before the Ostm series.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaHbusErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaHbusErrRst

                #region Container: McuRstRsnConfOstm1IntRst
                // The Ostm series in this table runs 1, 2, 3, 4, 5, 8, 9, each a separate key with
                // the single reset reason requirement. The other two tables use the same seven
                // digits.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm1IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm1IntRst

                #region Container: McuRstRsnConfOstm2IntRst
                // Ostm entry 2.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm2IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm2IntRst

                #region Container: McuRstRsnConfOstm3IntRst
                // Ostm entry 3.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm3IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm3IntRst

                #region Container: McuRstRsnConfOstm4IntRst
                // Ostm entry 4.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm4IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm4IntRst
                #region Container: McuRstRsnConfOstm5IntRst
                // Ostm entry 5. The next Ostm key in this table uses digit 8.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm5IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm5IntRst
                #region Container: McuRstRsnConfOstm8IntRst
                // Ostm entry 8.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm8IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm8IntRst
                #region Container: McuRstRsnConfOstm9IntRst
                // Ostm entry 9, the last of the series.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm9IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm9IntRst
                #region Container: McuRstRsnConfAdParityErrRst
                // AdParityErrRst and TempSensorerrRst sit between the Ostm series and the Cflh
                // entries.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfAdParityErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfAdParityErrRst
                #region Container: McuRstRsnConfTempSensorerrRst
                // Keeps the McuMap member name as written, with lower-case "err" inside it.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfTempSensorerrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfTempSensorerrRst
                #region Container: McuRstRsnConfCflhErrAdrPrtyErrRst
                // Four Cflh entries start here: ErrAdrPrtyErr, Ecc2bitErr, Ecc1bitErr and
                // ErrAdrOflow. The Dflh, Lram, Cram and Dtsram groups that follow have three
                // entries each.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCflhErrAdrPrtyErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCflhErrAdrPrtyErrRst
                #region Container: McuRstRsnConfCflhEcc2bitErrRst
                // Cflh Ecc2bit comes before Ecc1bit, and every ECC pair below keeps that order.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCflhEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCflhEcc2bitErrRst
                #region Container: McuRstRsnConfCflhEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCflhEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCflhEcc1bitErrRst
                #region Container: McuRstRsnConfCflhErrAdrOflowRst
                // Closes the Cflh group with the ErrAdrOflow entry.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCflhErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCflhErrAdrOflowRst
                #region Container: McuRstRsnConfDflhEcc2bitErrRst
                // The Dflh group has no address-parity entry and starts directly with Ecc2bit.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDflhEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDflhEcc2bitErrRst
                #region Container: McuRstRsnConfDflhEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDflhEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDflhEcc1bitErrRst
                #region Container: McuRstRsnConfDflhErrAdrOflowRst
                // Closes the Dflh group.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDflhErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDflhErrAdrOflowRst
                #region Container: McuRstRsnConfLramEcc2bitErrRst
                // The Lram group of three: Ecc2bit, Ecc1bit and ErrAdrOflow.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramEcc2bitErrRst
                #region Container: McuRstRsnConfLramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramEcc1bitErrRst
                #region Container: McuRstRsnConfLramErrAdrOflowRst
                // Closes the Lram group.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramErrAdrOflowRst
                #region Container: McuRstRsnConfCramAdrOrEcc2ErrRst
                // The Cram group names its first entry AdrOrEcc2Err rather than Ecc2bitErr. The
                // key is still taken as McuMap defines it.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramAdrOrEcc2ErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramAdrOrEcc2ErrRst
                #region Container: McuRstRsnConfCramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramEcc1bitErrRst
                #region Container: McuRstRsnConfCramErrAdrOflowRst
                // Closes the Cram group with ErrAdrOflow.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramErrAdrOflowRst
                #region Container: McuRstRsnConfDtsramEcc2bitErrRst
                // The Dtsram group of three, in the same order as Lram.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDtsramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDtsramEcc2bitErrRst
                #region Container: McuRstRsnConfDtsramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDtsramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDtsramEcc1bitErrRst
                #region Container: McuRstRsnConfDtsramErrAdrOflowRst
                // The last three-entry group. From here on, the RAM entries come in Ecc2bit and
                // Ecc1bit pairs only.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDtsramErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDtsramErrAdrOflowRst
                #region Container: McuRstRsnConfSdmac0RamEcc2bitErrRst
                // Sdmac0, Sdmac1, Frram, Canram, Mspiram and Gtmram each add an Ecc2bit entry and
                // an Ecc1bit entry, in that order, in all three tables.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSdmac0RamEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSdmac0RamEcc2bitErrRst
                #region Container: McuRstRsnConfSdmac0RamEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSdmac0RamEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSdmac0RamEcc1bitErrRst
                #region Container: McuRstRsnConfSdmac1RamEcc2bitErrRst
                // The Sdmac1 pair follows the Sdmac0 pair in the same form.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSdmac1RamEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSdmac1RamEcc2bitErrRst
                #region Container: McuRstRsnConfSdmac1RamEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSdmac1RamEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSdmac1RamEcc1bitErrRst
                #region Container: McuRstRsnConfFrramEcc2bitErrRst
                // The Frram pair.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfFrramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfFrramEcc2bitErrRst
                #region Container: McuRstRsnConfFrramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfFrramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfFrramEcc1bitErrRst
                #region Container: McuRstRsnConfCanramEcc2bitErrRst
                // The Canram pair.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCanramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCanramEcc2bitErrRst
                #region Container: McuRstRsnConfCanramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCanramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCanramEcc1bitErrRst
                #region Container: McuRstRsnConfMspiramEcc2bitErrRst
                // The Mspiram pair.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMspiramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMspiramEcc2bitErrRst
                #region Container: McuRstRsnConfMspiramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMspiramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMspiramEcc1bitErrRst
                #region Container: McuRstRsnConfGtmramEcc2bitErrRst
                // The Gtmram pair. After it, the tables start to differ from one another.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfGtmramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfGtmramEcc2bitErrRst
                #region Container: McuRstRsnConfGtmramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfGtmramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfGtmramEcc1bitErrRst
                #region Container: McuRstRsnConfMethramEcc2bitErrRst
                // MethramEcc2bit and MethramEcc1bit appear in this table and in the R7F702302FAFM
                // table. The R7F702302FABD branch goes straight from the Gtmram pair to
                // PeriRamEccOflowErr.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMethramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMethramEcc2bitErrRst
                #region Container: McuRstRsnConfMethramEcc1bitErrRst
                // The space before the closing parenthesis does not change the string passed to
                // string.Format.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMethramEcc1bitErrRst ),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMethramEcc1bitErrRst
                #region Container: McuRstRsnConfMmcaRamEcc2bitErrRst
                // The MmcaRam pair appears only in this R7F702302FABB/R7F702302FAFK table. Neither
                // of the other branches adds these two keys, so the dictionary returned for those
                // devices has no such entries.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMmcaRamEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMmcaRamEcc2bitErrRst
                #region Container: McuRstRsnConfMmcaRamEcc1bitErrRst
                // The second half of the MmcaRam pair, again requiring only McuResetReason.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMmcaRamEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMmcaRamEcc1bitErrRst
                #region Container: McuRstRsnConfPeriRamEccOflowErrRst
                // PeriRamEccOflowErr follows the RAM ECC pairs in every table. The FABD table
                // resumes here directly after its Gtmram pair.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPeriRamEccOflowErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPeriRamEccOflowErrRst
                #region Container: McuRstRsnConfAdrbusEdcEccErrRst
                // AdrbusEdcEccErr comes first, followed by the two Databus entries.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfAdrbusEdcEccErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfAdrbusEdcEccErrRst
                #region Container: McuRstRsnConfDatabusEcc2bitErrRst
                // The Databus entries use the same Ecc2bit-then-Ecc1bit order as the RAM pairs.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDatabusEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDatabusEcc2bitErrRst
                #region Container: McuRstRsnConfDatabusEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDatabusEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDatabusEcc1bitErrRst
                #region Container: McuRstRsnConfCramGuardErrRst
                // Four GuardErr entries follow, in the order Cram, Ibus, Pbus, Hbus.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramGuardErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramGuardErrRst
                #region Container: McuRstRsnConfIbusGuardErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIbusGuardErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIbusGuardErrRst
                #region Container: McuRstRsnConfPbusGuardErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPbusGuardErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPbusGuardErrRst
                #region Container: McuRstRsnConfHbusGuardErrRst
                // The last of the four GuardErr entries.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfHbusGuardErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfHbusGuardErrRst
                #region Container: McuRstRsnConfDataTransDmaOrDtsErrRst
                // DataTransDmaOrDtsErr and DataTransHbusErr form a pair. The ExtErrin0/1 and
                // SwAlarm0/1 pairs come after them.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDataTransDmaOrDtsErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDataTransDmaOrDtsErrRst
                #region Container: McuRstRsnConfDataTransHbusErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDataTransHbusErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDataTransHbusErrRst
                #region Container: McuRstRsnConfExtErrin0Rst
                // ExtErrin entry 0, followed by entry 1.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfExtErrin0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfExtErrin0Rst
                #region Container: McuRstRsnConfExtErrin1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfExtErrin1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfExtErrin1Rst
                #region Container: McuRstRsnConfSwAlarm0Rst
                // SwAlarm entry 0, followed by entry 1.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSwAlarm0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSwAlarm0Rst
                #region Container: McuRstRsnConfSwAlarm1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSwAlarm1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSwAlarm1Rst
                #region Container: McuRstRsnConfDclsCompErrPe0Rst
                // Eleven Pe0 entries begin here, running from DclsCompErrPe0 to DataAccessErrPe0.
                // The Pe1 entries after them repeat the same eleven names, with Pe1, in the same
                // order.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDclsCompErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDclsCompErrPe0Rst
                #region Container: McuRstRsnConfModeUnintDebugEnablePe0Rst
                // The second Pe0 entry; its McuMap member spells out ModeUnintDebugEnable.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeUnintDebugEnablePe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeUnintDebugEnablePe0Rst
                #region Container: McuRstRsnConfWdtErrPe0Rst
                // The WdtErr entry for the Pe0 suffix.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfWdtErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfWdtErrPe0Rst
                #region Container: McuRstRsnConfClmaErrPe0Rst
                // The ClmaErr entry for Pe0, separate from the six Clma keys above.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaErrPe0Rst
                #region Container: McuRstRsnConfLramAdrOrEcc2ErrPe0Rst
                // Three Lram entries for Pe0 follow: AdrOrEcc2Err, Ecc1Err and ErradrOflow.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramAdrOrEcc2ErrPe0Rst
                #region Container: McuRstRsnConfLramEcc1ErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramEcc1ErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramEcc1ErrPe0Rst
                #region Container: McuRstRsnConfLramErradrOflowPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramErradrOflowPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramErradrOflowPe0Rst
                #region Container: McuRstRsnConfIcacheAdrOrEdcErrPe0Rst
                // The Icache entry for Pe0.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIcacheAdrOrEdcErrPe0Rst
                #region Container: McuRstRsnConfPeguardErrPe0Rst
                // The Peguard entry, followed by PegOtherLramreq, for Pe0.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPeguardErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPeguardErrPe0Rst
                #region Container: McuRstRsnConfPegOtherLramreqPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPegOtherLramreqPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPegOtherLramreqPe0Rst
                #region Container: McuRstRsnConfDataAccessErrPe0Rst
                // The last Pe0 entry.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDataAccessErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDataAccessErrPe0Rst
                #region Container: McuRstRsnConfDclsCompErrPe1Rst
                // The Pe1 run mirrors the Pe0 run entry for entry. Adding a reason for one suffix
                // and not the other would make the two runs differ.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDclsCompErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDclsCompErrPe1Rst
                #region Container: McuRstRsnConfModeUnintDebugEnablePe1Rst
                // The Pe1 counterpart of the ModeUnintDebugEnable entry.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeUnintDebugEnablePe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeUnintDebugEnablePe1Rst
                #region Container: McuRstRsnConfWdtErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfWdtErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfWdtErrPe1Rst
                #region Container: McuRstRsnConfClmaErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaErrPe1Rst
                #region Container: McuRstRsnConfLramAdrOrEcc2ErrPe1Rst
                // The Pe1 Lram entries, in the same order as for Pe0.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramAdrOrEcc2ErrPe1Rst
                #region Container: McuRstRsnConfLramEcc1ErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramEcc1ErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramEcc1ErrPe1Rst
                #region Container: McuRstRsnConfLramErradrOflowPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramErradrOflowPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramErradrOflowPe1Rst
                #region Container: McuRstRsnConfIcacheAdrOrEdcErrPe1Rst
                // The Pe1 Icache entry.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIcacheAdrOrEdcErrPe1Rst
                #region Container: McuRstRsnConfPeguardErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPeguardErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPeguardErrPe1Rst
                #region Container: McuRstRsnConfPegOtherLramreqPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPegOtherLramreqPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPegOtherLramreqPe1Rst
                #region Container: McuRstRsnConfDataAccessErrPe1Rst
                // The last Pe1 entry.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDataAccessErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDataAccessErrPe1Rst
                #region Container: McuRstRsnConfMultiRst
                // MultiRst, ResetUndefined and NonRst close the reset-reason list in every table.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMultiRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMultiRst

                #region Container: McuRstRsnConfResetUndefined
                // ResetUndefined has its own key, with the same single requirement as every other
                // reset container.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfResetUndefined),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfResetUndefined

                #region Container: McuRstRsnConfNonRst
                // The last Add of the FABB/FAFK branch. Control then skips the other branches and
                // reaches the return.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfNonRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfNonRst

                #endregion Device: R7F702302FABB, R7F702302FAFK
            }
            else if ("R7F702302FABD".Contains(paramName))
            {
                #region Container: McuGeneralConfiguration
                // Taken only when the first test failed and "R7F702302FABD" contains the device
                // name. The table built here repeats the first one entry for entry, except that it
                // has no MethramEcc or MmcaRamEcc keys.
                mandatoryParamsDictionary.Add(PDFDesign.McuGeneralConfiguration,
                    new List<string>() 
                    {
                        PDFDesign.McuDevErrorDetect,
                        McuMap.McuGetRamStateApi,
                        PDFDesign.McuInitClock,
                        McuMap.McuNoPll,
                        McuMap.McuPerformResetApi,
                        PDFDesign.McuVersionInfoApi,
                        McuMap.McuVersionCheckExternalModules,
                        McuMap.McuCriticalSectionProtection ,
                        McuMap.McuProvideRAMStateISR,
                        McuMap.McuSwResetCall,
                        McuMap.McuSoftwareResetTriggerSelect,
                        McuMap.McuEcmResetTriggerSelect,
                        McuMap.McuEcmInterruptConsistencyCheck,
                        McuMap.McuIsrCategory,
                        McuMap.McuRamEccEcmSettingSelect,
                        McuMap.McuClearAndSetWakeupFactorApi,
                        McuMap.McuGetWakeupFactorApi,
                        McuMap.McuReleaseIoBufferHoldApi
                    });
                #endregion Container: McuGeneralConfiguration

                #region Container: McuModuleConfiguration
                // Holds the same four module parameters as in the first table, again under a
                // PDFDesign key.
                mandatoryParamsDictionary.Add(PDFDesign.McuModuleConfiguration,
                    new List<string>()
                    {
                        McuMap.McuClockSrcFailureNotification,
                        McuMap.McuNumberOfMcuModes,
                        McuMap.McuRamSectors,
                        McuMap.McuResetSetting
                    });
                #endregion Container: McuModuleConfiguration

                #region Container: McuModeSettingConf
                // Holds the same three mode parameters as in the other tables, under the same
                // literal key text.
                mandatoryParamsDictionary.Add("McuModeSettingConf",
                    new List<string>()
                    {
                        McuMap.McuMode,
                        McuMap.McuModeType,
                        McuMap.McuWakeUpFactor
                    });
                #endregion Container: McuModeSettingConf

                #region Container: McuVmonDetailSettingConf
                // Holds the same five parameters as in the first table.
                mandatoryParamsDictionary.Add("McuVmonDetailSettingConf",
                    new List<string>()
                    {
                        McuMap.McuVmonIsovddcirren,
                        McuMap.McuVmonIsovddfbistme,
                        McuMap.McuVmonAwovddfbistme,
                        McuMap.McuVmonVcccirren,
                        McuMap.McuVmonE0Vcccirren
                    });
                #endregion Container: McuVmonDetailSettingConf

                #region Container: McuDmonDetailSettingConf
                // Uses the same mix of two McuMap names and two literal names as the first table.
                mandatoryParamsDictionary.Add("McuDmonDetailSettingConf",
                    new List<string>()
                    {
                        McuMap.McuDmoncirren,
                        "McuDmonflten",
                        "McuDmonlde",
                        McuMap.McuDmonFilterSelect
                    });
                #endregion Container: McuDmonDetailSettingConf

                #region Container: McuClockSettingConfig
                // The key is again the literal text returned unchanged by ToString(), with the
                // same nine parameters.
                mandatoryParamsDictionary.Add("McuClockSettingConfig".ToString(),
                    new List<string>()
                    {
                        McuMap.McuClockSettingId,
                        McuMap.McuMainOscSelect,
                        McuMap.McuPllStopMask,
                        McuMap.McuMoscStopMask,
                        McuMap.McuHsoscStopMask,
                        McuMap.McuClkModeSelect,
                        McuMap.McuCpuMainSysClk,
                        McuMap.McuClockResponseWaitCount,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuClockSettingConfig

                #region Container: McuClockMonitorSettingConf
                // Built by the same format patterns, giving 24 names for units 0 to 7 in each
                // table.
                mandatoryParamsDictionary.Add("McuClockMonitorSettingConf",
                    new List<string>()
                    {
                        string.Format("McuClm{0}Operation", 0),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 0),
                        string.Format("McuClm{0}SamplingClockAccuracy", 0),
                        string.Format("McuClm{0}Operation", 1),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 1),
                        string.Format("McuClm{0}SamplingClockAccuracy", 1),
                        string.Format("McuClm{0}Operation", 2),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 2),
                        string.Format("McuClm{0}SamplingClockAccuracy", 2),
                        string.Format("McuClm{0}Operation", 3),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 3),
                        string.Format("McuClm{0}SamplingClockAccuracy", 3),
                        string.Format("McuClm{0}Operation", 4),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 4),
                        string.Format("McuClm{0}SamplingClockAccuracy", 4),
                        string.Format("McuClm{0}Operation", 5),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 5),
                        string.Format("McuClm{0}SamplingClockAccuracy", 5),
                        string.Format("McuClm{0}Operation", 6),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 6),
                        string.Format("McuClm{0}SamplingClockAccuracy", 6),
                        string.Format("McuClm{0}Operation", 7),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 7),
                        string.Format("McuClm{0}SamplingClockAccuracy", 7),
                    });
                #endregion Container: McuClockMonitorSettingConf

                #region Container: McuVmonSettingConf
                // The trailing spaces after the first element do not affect the list, which holds
                // the same two names.
                mandatoryParamsDictionary.Add("McuVmonSettingConf",
                    new List<string>()
                    {
                        McuMap.McuVmonDiagOperation,                        
                        McuMap.McuDmonDiagOperation
                    });
                #endregion Container: McuVmonSettingConf

                #region Container: McuSystemBusClk
                // The two-parameter clock group starts here in this branch too, unchanged from the
                // first table.
                mandatoryParamsDictionary.Add("McuSystemBusClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuSystemBusClk

                #region Container: McuHBusClk
                mandatoryParamsDictionary.Add("McuHBusClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuHBusClk

                #region Container: McuUltraHighSpeedPeriClk
                mandatoryParamsDictionary.Add("McuUltraHighSpeedPeriClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuUltraHighSpeedPeriClk

                #region Container: McuHighSpeedPeriClk
                mandatoryParamsDictionary.Add("McuHighSpeedPeriClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuHighSpeedPeriClk

                #region Container: McuLowSpeedPeriClk
                mandatoryParamsDictionary.Add("McuLowSpeedPeriClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuLowSpeedPeriClk

                #region Container: McuWDTClk
                // The three-parameter group starting with McuWDTClk is the same in this table.
                mandatoryParamsDictionary.Add("McuWDTClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuWDTClk

                #region Container: McuWDTClkA
                mandatoryParamsDictionary.Add("McuWDTClkA",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuWDTClkA

                #region Container: McuRLINClk
                mandatoryParamsDictionary.Add("McuRLINClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuRLINClk

                #region Container: McuTAUJClk
                mandatoryParamsDictionary.Add("McuTAUJClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuTAUJClk

                #region Container: McuADCClk
                mandatoryParamsDictionary.Add("McuADCClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuADCClk

                #region Container: McuADCClkA
                // McuADCClkA again needs the extra McuDivClockSel.
                mandatoryParamsDictionary.Add("McuADCClkA",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuDivClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuADCClkA

                #region Container: McuRCANClk
                mandatoryParamsDictionary.Add("McuRCANClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuRCANClk

                #region Container: McuMSPIClk
                mandatoryParamsDictionary.Add("McuMSPIClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuMSPIClk

                #region Container: McuRTCClk
                mandatoryParamsDictionary.Add("McuRTCClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuRTCClk

                #region Container: McuEXTCLK0OClk
                // The two EXTCLK entries need McuDivClockN here as well.
                mandatoryParamsDictionary.Add("McuEXTCLK0OClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuDivClockN,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuEXTCLK0OClk

                #region Container: McuEXTCLK1OClk
                mandatoryParamsDictionary.Add("McuEXTCLK1OClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuDivClockN,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuEXTCLK1OClk

                #region Container: McuClockReferencePoint
                // The clock reference point keeps its single frequency parameter.
                mandatoryParamsDictionary.Add("McuClockReferencePoint",
                    new List<string>()
                    {
                        McuMap.McuClockReferencePointFrequency
                    });
                #endregion Container: McuClockReferencePoint

                #region Container: McuResetReasonConfiguration
                // The reset-reason part of this table begins with the same McuResetReasonConf key,
                // wrapped in string.Format just as in the first branch.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuResetReasonConf),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuResetReasonConfiguration

                #region Container: McuRstRsnConfPowerOnReset
                // From here, each key again maps to a new list holding only McuResetReason.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPowerOnReset),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPowerOnReset

                #region Container: McuRstRsnConfExtRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfExtRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfExtRst

                #region Container: McuRstRsnConfVmonRst
                // The space before the closing parenthesis does not affect the key.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfVmonRst ),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfVmonRst
                #region Container: McuRstRsnConfSwSysRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSwSysRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSwSysRst

                #region Container: McuRstRsnConfEcmSysRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfEcmSysRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfEcmSysRst

                #region Container: McuRstRsnConfWdtbaSysRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfWdtbaSysRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfWdtbaSysRst

                #region Container: McuRstRsnConfSwAppRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSwAppRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSwAppRst

                #region Container: McuRstRsnConfEcmAppRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfEcmAppRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfEcmAppRst

                #region Container: McuRstRsnConfDeepstopRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDeepstopRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDeepstopRst

                #region Container: McuRstRsnConfIcumSwSysRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIcumSwSysRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIcumSwSysRst

                #region Container: McuRstRsnConfIcumSwAppRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIcumSwAppRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIcumSwAppRst

                #region Container: McuRstRsnConfEcmDlyTimerOflowRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfEcmDlyTimerOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfEcmDlyTimerOflowRst

                #region Container: McuRstRsnConfEcmCompErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfEcmCompErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfEcmCompErrRst

                #region Container: McuRstRsnConfModeErr0Rst
                // The seven ModeErr entries, digits 0 to 6, are present in this table as well.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr0Rst

                #region Container: McuRstRsnConfModeErr1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr1Rst

                #region Container: McuRstRsnConfModeErr2Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr2Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr2Rst

                #region Container: McuRstRsnConfModeErr3Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr3Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr3Rst

                #region Container: McuRstRsnConfModeErr4Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr4Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr4Rst

                #region Container: McuRstRsnConfModeErr5Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr5Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr5Rst

                #region Container: McuRstRsnConfModeErr6Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr6Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr6Rst

                #region Container: McuRstRsnConfFlashAccessErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfFlashAccessErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfFlashAccessErrRst

                #region Container: McuRstRsnConfDtsCompErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDtsCompErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDtsCompErrRst

                #region Container: McuRstRsnConfDmaCompErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDmaCompErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDmaCompErrRst

                #region Container: McuRstRsnConfBusBridgecompErrorRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfBusBridgecompErrorRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfBusBridgecompErrorRst

                #region Container: McuRstRsnConfInterProcElementBusRst
                // The seven bus-named entries follow in the same order as in the first table.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfInterProcElementBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfInterProcElementBusRst

                #region Container: McuRstRsnConfInterClusterBusRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfInterClusterBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container:  McuRstRsnConfInterClusterBusRst

                #region Container: McuRstRsnConfPheripheralBusRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPheripheralBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPheripheralBusRst

                #region Container: McuRstRsnConfCramBusRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramBusRst

                #region Container: McuRstRsnConfSystemBusRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSystemBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSystemBusRst

                #region Container: McuRstRsnConfGlobalFlashBusRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfGlobalFlashBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfGlobalFlashBusRst

                #region Container: McuRstRsnConfLocalFlashBusRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLocalFlashBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLocalFlashBusRst

                #region Container: McuRstRsnConfClmaMoscErrRst
                // The same six Clma entries as in the first table.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaMoscErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaMoscErrRst

                #region Container: McuRstRsnConfClmaHoscErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaHoscErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaHoscErrRst

                #region Container: McuRstRsnConfClmaLoscErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaLoscErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaLoscErrRst

                #region Container: McuRstRsnConfClmaLsbErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaLsbErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaLsbErrRst

                #region Container: McuRstRsnConfClmaUhsbErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaUhsbErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaUhsbErrRst

                #region Container: McuRstRsnConfClmaHbusErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaHbusErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaHbusErrRst

                #region Container: McuRstRsnConfOstm1IntRst
                // The Ostm series again runs 1 to 5, then 8 and 9.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm1IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm1IntRst

                #region Container: McuRstRsnConfOstm2IntRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm2IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm2IntRst

                #region Container: McuRstRsnConfOstm3IntRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm3IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm3IntRst
                
                #region Container: McuRstRsnConfOstm4IntRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm4IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm4IntRst
                #region Container: McuRstRsnConfOstm5IntRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm5IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm5IntRst
                #region Container: McuRstRsnConfOstm8IntRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm8IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm8IntRst
                #region Container: McuRstRsnConfOstm9IntRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm9IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm9IntRst
                #region Container: McuRstRsnConfAdParityErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfAdParityErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfAdParityErrRst
                #region Container: McuRstRsnConfTempSensorerrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfTempSensorerrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfTempSensorerrRst
                #region Container: McuRstRsnConfCflhErrAdrPrtyErrRst
                // The Cflh, Dflh, Lram, Cram and Dtsram groups follow with the same sizes as in
                // the first table.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCflhErrAdrPrtyErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCflhErrAdrPrtyErrRst
                #region Container: McuRstRsnConfCflhEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCflhEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCflhEcc2bitErrRst
                #region Container: McuRstRsnConfCflhEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCflhEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCflhEcc1bitErrRst
                #region Container: McuRstRsnConfCflhErrAdrOflowRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCflhErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCflhErrAdrOflowRst
                #region Container: McuRstRsnConfDflhEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDflhEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDflhEcc2bitErrRst
                #region Container: McuRstRsnConfDflhEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDflhEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDflhEcc1bitErrRst
                #region Container: McuRstRsnConfDflhErrAdrOflowRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDflhErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDflhErrAdrOflowRst
                #region Container: McuRstRsnConfLramEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramEcc2bitErrRst
                #region Container: McuRstRsnConfLramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramEcc1bitErrRst
                #region Container: McuRstRsnConfLramErrAdrOflowRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramErrAdrOflowRst
                #region Container: McuRstRsnConfCramAdrOrEcc2ErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramAdrOrEcc2ErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramAdrOrEcc2ErrRst
                #region Container: McuRstRsnConfCramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramEcc1bitErrRst
                #region Container: McuRstRsnConfCramErrAdrOflowRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramErrAdrOflowRst
                #region Container: McuRstRsnConfDtsramEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDtsramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDtsramEcc2bitErrRst
                #region Container: McuRstRsnConfDtsramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDtsramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDtsramEcc1bitErrRst
                #region Container: McuRstRsnConfDtsramErrAdrOflowRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDtsramErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDtsramErrAdrOflowRst
                #region Container: McuRstRsnConfSdmac0RamEcc2bitErrRst
                // The Sdmac, Frram, Canram and Mspiram pairs match the first table.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSdmac0RamEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSdmac0RamEcc2bitErrRst
                #region Container: McuRstRsnConfSdmac0RamEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSdmac0RamEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSdmac0RamEcc1bitErrRst
                #region Container: McuRstRsnConfSdmac1RamEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSdmac1RamEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSdmac1RamEcc2bitErrRst
                #region Container: McuRstRsnConfSdmac1RamEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSdmac1RamEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSdmac1RamEcc1bitErrRst
                #region Container: McuRstRsnConfFrramEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfFrramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfFrramEcc2bitErrRst
                #region Container: McuRstRsnConfFrramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfFrramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfFrramEcc1bitErrRst
                #region Container: McuRstRsnConfCanramEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCanramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCanramEcc2bitErrRst
                #region Container: McuRstRsnConfCanramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCanramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCanramEcc1bitErrRst
                #region Container: McuRstRsnConfMspiramEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMspiramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMspiramEcc2bitErrRst
                #region Container: McuRstRsnConfMspiramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMspiramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMspiramEcc1bitErrRst
                #region Container: McuRstRsnConfGtmramEcc2bitErrRst
                // The Gtmram pair is the last RAM ECC pair in this table.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfGtmramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfGtmramEcc2bitErrRst
                #region Container: McuRstRsnConfGtmramEcc1bitErrRst
                // After this entry the FABD table adds neither the Methram pair nor the MmcaRam
                // pair.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfGtmramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfGtmramEcc1bitErrRst
                #region Container: McuRstRsnConfPeriRamEccOflowErrRst
                // Follows Gtmram directly. From here to the end, the keys match the first table
                // again.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPeriRamEccOflowErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPeriRamEccOflowErrRst
                #region Container: McuRstRsnConfAdrbusEdcEccErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfAdrbusEdcEccErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfAdrbusEdcEccErrRst
                #region Container: McuRstRsnConfDatabusEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDatabusEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDatabusEcc2bitErrRst
                #region Container: McuRstRsnConfDatabusEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDatabusEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDatabusEcc1bitErrRst
                #region Container: McuRstRsnConfCramGuardErrRst
                // The four GuardErr entries, in the same order.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramGuardErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramGuardErrRst
                #region Container: McuRstRsnConfIbusGuardErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIbusGuardErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIbusGuardErrRst
                #region Container: McuRstRsnConfPbusGuardErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPbusGuardErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPbusGuardErrRst
                #region Container: McuRstRsnConfHbusGuardErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfHbusGuardErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfHbusGuardErrRst
                #region Container: McuRstRsnConfDataTransDmaOrDtsErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDataTransDmaOrDtsErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDataTransDmaOrDtsErrRst
                #region Container: McuRstRsnConfDataTransHbusErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDataTransHbusErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDataTransHbusErrRst
                #region Container: McuRstRsnConfExtErrin0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfExtErrin0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfExtErrin0Rst
                #region Container: McuRstRsnConfExtErrin1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfExtErrin1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfExtErrin1Rst
                #region Container: McuRstRsnConfSwAlarm0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSwAlarm0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSwAlarm0Rst
                #region Container: McuRstRsnConfSwAlarm1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSwAlarm1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSwAlarm1Rst
                #region Container: McuRstRsnConfDclsCompErrPe0Rst
                // The eleven Pe0 entries, followed by the eleven Pe1 entries, as in the other
                // tables.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDclsCompErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDclsCompErrPe0Rst
                #region Container: McuRstRsnConfModeUnintDebugEnablePe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeUnintDebugEnablePe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeUnintDebugEnablePe0Rst
                #region Container: McuRstRsnConfWdtErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfWdtErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfWdtErrPe0Rst
                #region Container: McuRstRsnConfClmaErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaErrPe0Rst
                #region Container: McuRstRsnConfLramAdrOrEcc2ErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramAdrOrEcc2ErrPe0Rst
                #region Container: McuRstRsnConfLramEcc1ErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramEcc1ErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramEcc1ErrPe0Rst
                #region Container: McuRstRsnConfLramErradrOflowPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramErradrOflowPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramErradrOflowPe0Rst
                #region Container: McuRstRsnConfIcacheAdrOrEdcErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIcacheAdrOrEdcErrPe0Rst
                #region Container: McuRstRsnConfPeguardErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPeguardErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPeguardErrPe0Rst
                #region Container: McuRstRsnConfPegOtherLramreqPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPegOtherLramreqPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPegOtherLramreqPe0Rst
                #region Container: McuRstRsnConfDataAccessErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDataAccessErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDataAccessErrPe0Rst
                #region Container: McuRstRsnConfDclsCompErrPe1Rst
                // The Pe1 run starts here and mirrors the Pe0 run above.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDclsCompErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDclsCompErrPe1Rst
                #region Container: McuRstRsnConfModeUnintDebugEnablePe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeUnintDebugEnablePe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeUnintDebugEnablePe1Rst
                #region Container: McuRstRsnConfWdtErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfWdtErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfWdtErrPe1Rst
                #region Container: McuRstRsnConfClmaErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaErrPe1Rst
                #region Container: McuRstRsnConfLramAdrOrEcc2ErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramAdrOrEcc2ErrPe1Rst
                #region Container: McuRstRsnConfLramEcc1ErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramEcc1ErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramEcc1ErrPe1Rst
                #region Container: McuRstRsnConfLramErradrOflowPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramErradrOflowPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramErradrOflowPe1Rst
                #region Container: McuRstRsnConfIcacheAdrOrEdcErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIcacheAdrOrEdcErrPe1Rst
                #region Container: McuRstRsnConfPeguardErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPeguardErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPeguardErrPe1Rst
                #region Container: McuRstRsnConfPegOtherLramreqPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPegOtherLramreqPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPegOtherLramreqPe1Rst
                #region Container: McuRstRsnConfDataAccessErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDataAccessErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDataAccessErrPe1Rst
                #region Container: McuRstRsnConfMultiRst
                // The closing trio of MultiRst, ResetUndefined and NonRst starts here.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMultiRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMultiRst

                #region Container: McuRstRsnConfResetUndefined
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfResetUndefined),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfResetUndefined

                #region Container: McuRstRsnConfNonRst
                // The last Add of the FABD branch.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfNonRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfNonRst
            }
            else if ("R7F702302FAFM".Contains(paramName))
            {
                #region Device: R7F702302FAFM
                #region Container: McuGeneralConfiguration
                // Taken only when neither earlier test matched and "R7F702302FAFM" contains the
                // name. For "R7F702302FAFM" itself, the first two literals do not contain it, so
                // this table is built. It matches the first table except that the MmcaRam pair is
                // absent, while the Methram pair is kept.
                mandatoryParamsDictionary.Add(PDFDesign.McuGeneralConfiguration,
                    new List<string>() 
                    {
                        PDFDesign.McuDevErrorDetect,
                        McuMap.McuGetRamStateApi,
                        PDFDesign.McuInitClock,
                        McuMap.McuNoPll,
                        McuMap.McuPerformResetApi,
                        PDFDesign.McuVersionInfoApi,
                        McuMap.McuVersionCheckExternalModules,
                        McuMap.McuCriticalSectionProtection ,
                        McuMap.McuProvideRAMStateISR,
                        McuMap.McuSwResetCall,
                        McuMap.McuSoftwareResetTriggerSelect,
                        McuMap.McuEcmResetTriggerSelect,
                        McuMap.McuEcmInterruptConsistencyCheck,
                        McuMap.McuIsrCategory,
                        McuMap.McuRamEccEcmSettingSelect,
                        McuMap.McuClearAndSetWakeupFactorApi,
                        McuMap.McuGetWakeupFactorApi,
                        McuMap.McuReleaseIoBufferHoldApi
                    });
                #endregion Container: McuGeneralConfiguration

                #region Container: McuModuleConfiguration
                // The module container keeps its four parameters in this table too.
                mandatoryParamsDictionary.Add(PDFDesign.McuModuleConfiguration,
                    new List<string>()
                    {
                        McuMap.McuClockSrcFailureNotification,
                        McuMap.McuNumberOfMcuModes,
                        McuMap.McuRamSectors,
                        McuMap.McuResetSetting
                    });
                #endregion Container: McuModuleConfiguration

                #region Container: McuModeSettingConf
                // The same mode container requirements as in the other two tables.
                mandatoryParamsDictionary.Add("McuModeSettingConf",
                    new List<string>()
                    {
                        McuMap.McuMode,
                        McuMap.McuModeType,
                        McuMap.McuWakeUpFactor
                    });
                #endregion Container: McuModeSettingConf

                #region Container: McuVmonDetailSettingConf
                mandatoryParamsDictionary.Add("McuVmonDetailSettingConf",
                    new List<string>()
                    {
                        McuMap.McuVmonIsovddcirren,
                        McuMap.McuVmonIsovddfbistme,
                        McuMap.McuVmonAwovddfbistme,
                        McuMap.McuVmonVcccirren,
                        McuMap.McuVmonE0Vcccirren
                    });
                #endregion Container: McuVmonDetailSettingConf

                #region Container: McuDmonDetailSettingConf
                // The same four Dmon detail names, including the two literals.
                mandatoryParamsDictionary.Add("McuDmonDetailSettingConf",
                    new List<string>()
                    {
                        McuMap.McuDmoncirren,
                        "McuDmonflten",
                        "McuDmonlde",
                        McuMap.McuDmonFilterSelect
                    });
                #endregion Container: McuDmonDetailSettingConf

                #region Container: McuClockSettingConfig
                // The same nine clock setting parameters under the literal key.
                mandatoryParamsDictionary.Add("McuClockSettingConfig".ToString(),
                    new List<string>()
                    {
                        McuMap.McuClockSettingId,
                        McuMap.McuMainOscSelect,
                        McuMap.McuPllStopMask,
                        McuMap.McuMoscStopMask,
                        McuMap.McuHsoscStopMask,
                        McuMap.McuClkModeSelect,
                        McuMap.McuCpuMainSysClk,
                        McuMap.McuClockResponseWaitCount,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuClockSettingConfig

                #region Container: McuClockMonitorSettingConf
                // The same 24 formatted clock monitor names, three for each unit from 0 to 7.
                mandatoryParamsDictionary.Add("McuClockMonitorSettingConf",
                    new List<string>()
                    {
                        string.Format("McuClm{0}Operation", 0),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 0),
                        string.Format("McuClm{0}SamplingClockAccuracy", 0),
                        string.Format("McuClm{0}Operation", 1),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 1),
                        string.Format("McuClm{0}SamplingClockAccuracy", 1),
                        string.Format("McuClm{0}Operation", 2),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 2),
                        string.Format("McuClm{0}SamplingClockAccuracy", 2),
                        string.Format("McuClm{0}Operation", 3),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 3),
                        string.Format("McuClm{0}SamplingClockAccuracy", 3),
                        string.Format("McuClm{0}Operation", 4),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 4),
                        string.Format("McuClm{0}SamplingClockAccuracy", 4),
                        string.Format("McuClm{0}Operation", 5),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 5),
                        string.Format("McuClm{0}SamplingClockAccuracy", 5),
                        string.Format("McuClm{0}Operation", 6),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 6),
                        string.Format("McuClm{0}SamplingClockAccuracy", 6),
                        string.Format("McuClm{0}Operation", 7),
                        string.Format("McuClm{0}MonitoringClockAccuracy", 7),
                        string.Format("McuClm{0}SamplingClockAccuracy", 7),
                    });
                #endregion Container: McuClockMonitorSettingConf

                #region Container: McuVmonSettingConf
                // Both diagnostic operation names are again required together in this container.
                mandatoryParamsDictionary.Add("McuVmonSettingConf",
                    new List<string>()
                    {
                        McuMap.McuVmonDiagOperation,                        
                        McuMap.McuDmonDiagOperation
                    });
                #endregion Container: McuVmonSettingConf

                #region Container: McuSystemBusClk
                // The five two-parameter clock containers start here, as in the other tables.
                mandatoryParamsDictionary.Add("McuSystemBusClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuSystemBusClk

                #region Container: McuHBusClk
                mandatoryParamsDictionary.Add("McuHBusClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuHBusClk

                #region Container: McuUltraHighSpeedPeriClk
                mandatoryParamsDictionary.Add("McuUltraHighSpeedPeriClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuUltraHighSpeedPeriClk

                #region Container: McuHighSpeedPeriClk
                mandatoryParamsDictionary.Add("McuHighSpeedPeriClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuHighSpeedPeriClk

                #region Container: McuLowSpeedPeriClk
                mandatoryParamsDictionary.Add("McuLowSpeedPeriClk",
                    new List<string>()
                    {
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuLowSpeedPeriClk

                #region Container: McuWDTClk
                mandatoryParamsDictionary.Add("McuWDTClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuWDTClk

                #region Container: McuWDTClkA
                // McuWDTClkA stays a separate key with the three-name list.
                mandatoryParamsDictionary.Add("McuWDTClkA",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuWDTClkA

                #region Container: McuRLINClk
                mandatoryParamsDictionary.Add("McuRLINClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuRLINClk

                #region Container: McuTAUJClk
                mandatoryParamsDictionary.Add("McuTAUJClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuTAUJClk

                #region Container: McuADCClk
                mandatoryParamsDictionary.Add("McuADCClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuADCClk

                #region Container: McuADCClkA
                // The only container in this table with McuDivClockSel.
                mandatoryParamsDictionary.Add("McuADCClkA",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuDivClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuADCClkA

                #region Container: McuRCANClk
                mandatoryParamsDictionary.Add("McuRCANClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuRCANClk

                #region Container: McuMSPIClk
                mandatoryParamsDictionary.Add("McuMSPIClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuMSPIClk

                #region Container: McuRTCClk
                mandatoryParamsDictionary.Add("McuRTCClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuRTCClk

                #region Container: McuEXTCLK0OClk
                // The EXTCLK0 entry with its four names.
                mandatoryParamsDictionary.Add("McuEXTCLK0OClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuDivClockN,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuEXTCLK0OClk

                #region Container: McuEXTCLK1OClk
                mandatoryParamsDictionary.Add("McuEXTCLK1OClk",
                    new List<string>()
                    {
                        McuMap.McuSrcClockSel,
                        McuMap.McuDivClockN,
                        McuMap.McuPeripheralClock,
                        McuMap.McuUnitName
                    });
                #endregion Container: McuEXTCLK1OClk

                #region Container: McuClockReferencePoint
                // The last clock container before the reset-reason entries.
                mandatoryParamsDictionary.Add("McuClockReferencePoint",
                    new List<string>()
                    {
                        McuMap.McuClockReferencePointFrequency
                    });
                #endregion Container: McuClockReferencePoint

                #region Container: McuResetReasonConfiguration
                // Reset-reason keys begin. Each key and McuResetReason pass through a no-argument
                // string.Format, as in the first table.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuResetReasonConf),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuResetReasonConfiguration

                #region Container: McuRstRsnConfPowerOnReset
                // Each reset container here needs only McuResetReason.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPowerOnReset),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPowerOnReset

                #region Container: McuRstRsnConfExtRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfExtRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfExtRst

                #region Container: McuRstRsnConfVmonRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfVmonRst ),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfVmonRst
                #region Container: McuRstRsnConfSwSysRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSwSysRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSwSysRst

                #region Container: McuRstRsnConfEcmSysRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfEcmSysRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfEcmSysRst

                #region Container: McuRstRsnConfWdtbaSysRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfWdtbaSysRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfWdtbaSysRst

                #region Container: McuRstRsnConfSwAppRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSwAppRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSwAppRst

                #region Container: McuRstRsnConfEcmAppRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfEcmAppRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfEcmAppRst

                #region Container: McuRstRsnConfDeepstopRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDeepstopRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDeepstopRst

                #region Container: McuRstRsnConfIcumSwSysRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIcumSwSysRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIcumSwSysRst

                #region Container: McuRstRsnConfIcumSwAppRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIcumSwAppRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIcumSwAppRst

                #region Container: McuRstRsnConfEcmDlyTimerOflowRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfEcmDlyTimerOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfEcmDlyTimerOflowRst

                #region Container: McuRstRsnConfEcmCompErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfEcmCompErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfEcmCompErrRst

                #region Container: McuRstRsnConfModeErr0Rst
                // The ModeErr series 0 to 6 again.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr0Rst

                #region Container: McuRstRsnConfModeErr1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr1Rst

                #region Container: McuRstRsnConfModeErr2Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr2Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr2Rst

                #region Container: McuRstRsnConfModeErr3Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr3Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr3Rst

                #region Container: McuRstRsnConfModeErr4Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr4Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr4Rst

                #region Container: McuRstRsnConfModeErr5Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr5Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr5Rst

                #region Container: McuRstRsnConfModeErr6Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeErr6Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeErr6Rst

                #region Container: McuRstRsnConfFlashAccessErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfFlashAccessErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfFlashAccessErrRst

                #region Container: McuRstRsnConfDtsCompErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDtsCompErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDtsCompErrRst

                #region Container: McuRstRsnConfDmaCompErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDmaCompErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDmaCompErrRst

                #region Container: McuRstRsnConfBusBridgecompErrorRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfBusBridgecompErrorRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfBusBridgecompErrorRst

                #region Container: McuRstRsnConfInterProcElementBusRst
                // The bus-named group of seven.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfInterProcElementBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfInterProcElementBusRst

                #region Container: McuRstRsnConfInterClusterBusRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfInterClusterBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container:  McuRstRsnConfInterClusterBusRst

                #region Container: McuRstRsnConfPheripheralBusRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPheripheralBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPheripheralBusRst

                #region Container: McuRstRsnConfCramBusRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramBusRst

                #region Container: McuRstRsnConfSystemBusRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSystemBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSystemBusRst

                #region Container: McuRstRsnConfGlobalFlashBusRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfGlobalFlashBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfGlobalFlashBusRst

                #region Container: McuRstRsnConfLocalFlashBusRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLocalFlashBusRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLocalFlashBusRst

                #region Container: McuRstRsnConfClmaMoscErrRst
                // The six Clma entries.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaMoscErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaMoscErrRst

                #region Container: McuRstRsnConfClmaHoscErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaHoscErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaHoscErrRst

                #region Container: McuRstRsnConfClmaLoscErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaLoscErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaLoscErrRst

                #region Container: McuRstRsnConfClmaLsbErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaLsbErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaLsbErrRst

                #region Container: McuRstRsnConfClmaUhsbErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaUhsbErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaUhsbErrRst

                #region Container: McuRstRsnConfClmaHbusErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaHbusErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaHbusErrRst

                #region Container: McuRstRsnConfOstm1IntRst
                // The Ostm series with digits 1 to 5, 8 and 9.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm1IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm1IntRst

                #region Container: McuRstRsnConfOstm2IntRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm2IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm2IntRst

                #region Container: McuRstRsnConfOstm3IntRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm3IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm3IntRst
                
                #region Container: McuRstRsnConfOstm4IntRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm4IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm4IntRst
                #region Container: McuRstRsnConfOstm5IntRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm5IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm5IntRst
                #region Container: McuRstRsnConfOstm8IntRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm8IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm8IntRst
                #region Container: McuRstRsnConfOstm9IntRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfOstm9IntRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfOstm9IntRst
                #region Container: McuRstRsnConfAdParityErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfAdParityErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfAdParityErrRst
                #region Container: McuRstRsnConfTempSensorerrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfTempSensorerrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfTempSensorerrRst
                #region Container: McuRstRsnConfCflhErrAdrPrtyErrRst
                // The Cflh group of four opens the ECC groups in this table.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCflhErrAdrPrtyErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCflhErrAdrPrtyErrRst
                #region Container: McuRstRsnConfCflhEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCflhEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCflhEcc2bitErrRst
                #region Container: McuRstRsnConfCflhEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCflhEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCflhEcc1bitErrRst
                #region Container: McuRstRsnConfCflhErrAdrOflowRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCflhErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCflhErrAdrOflowRst
                #region Container: McuRstRsnConfDflhEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDflhEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDflhEcc2bitErrRst
                #region Container: McuRstRsnConfDflhEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDflhEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDflhEcc1bitErrRst
                #region Container: McuRstRsnConfDflhErrAdrOflowRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDflhErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDflhErrAdrOflowRst
                #region Container: McuRstRsnConfLramEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramEcc2bitErrRst
                #region Container: McuRstRsnConfLramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramEcc1bitErrRst
                #region Container: McuRstRsnConfLramErrAdrOflowRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramErrAdrOflowRst
                #region Container: McuRstRsnConfCramAdrOrEcc2ErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramAdrOrEcc2ErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramAdrOrEcc2ErrRst
                #region Container: McuRstRsnConfCramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramEcc1bitErrRst
                #region Container: McuRstRsnConfCramErrAdrOflowRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramErrAdrOflowRst
                #region Container: McuRstRsnConfDtsramEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDtsramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDtsramEcc2bitErrRst
                #region Container: McuRstRsnConfDtsramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDtsramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDtsramEcc1bitErrRst
                #region Container: McuRstRsnConfDtsramErrAdrOflowRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDtsramErrAdrOflowRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDtsramErrAdrOflowRst
                #region Container: McuRstRsnConfSdmac0RamEcc2bitErrRst
                // The Sdmac0 pair begins the ECC pairs that all three tables share.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSdmac0RamEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSdmac0RamEcc2bitErrRst
                #region Container: McuRstRsnConfSdmac0RamEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSdmac0RamEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSdmac0RamEcc1bitErrRst
                #region Container: McuRstRsnConfSdmac1RamEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSdmac1RamEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSdmac1RamEcc2bitErrRst
                #region Container: McuRstRsnConfSdmac1RamEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSdmac1RamEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSdmac1RamEcc1bitErrRst
                #region Container: McuRstRsnConfFrramEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfFrramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfFrramEcc2bitErrRst
                #region Container: McuRstRsnConfFrramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfFrramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfFrramEcc1bitErrRst
                #region Container: McuRstRsnConfCanramEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCanramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCanramEcc2bitErrRst
                #region Container: McuRstRsnConfCanramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCanramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCanramEcc1bitErrRst
                #region Container: McuRstRsnConfMspiramEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMspiramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMspiramEcc2bitErrRst
                #region Container: McuRstRsnConfMspiramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMspiramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMspiramEcc1bitErrRst
                #region Container: McuRstRsnConfGtmramEcc2bitErrRst
                // The Gtmram pair, followed here by the Methram pair.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfGtmramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfGtmramEcc2bitErrRst
                #region Container: McuRstRsnConfGtmramEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfGtmramEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfGtmramEcc1bitErrRst
                #region Container: McuRstRsnConfMethramEcc2bitErrRst
                // The Methram pair is present here, as in the FABB/FAFK table; the FABD table does
                // not have it.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMethramEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMethramEcc2bitErrRst
                #region Container: McuRstRsnConfMethramEcc1bitErrRst
                // The space before the closing parenthesis is only layout.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMethramEcc1bitErrRst ),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMethramEcc1bitErrRst
                #region Container: McuRstRsnConfPeriRamEccOflowErrRst
                // Follows the Methram pair directly, because this branch adds no MmcaRam entries.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPeriRamEccOflowErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPeriRamEccOflowErrRst
                #region Container: McuRstRsnConfAdrbusEdcEccErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfAdrbusEdcEccErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfAdrbusEdcEccErrRst
                #region Container: McuRstRsnConfDatabusEcc2bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDatabusEcc2bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDatabusEcc2bitErrRst
                #region Container: McuRstRsnConfDatabusEcc1bitErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDatabusEcc1bitErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDatabusEcc1bitErrRst
                #region Container: McuRstRsnConfCramGuardErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfCramGuardErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfCramGuardErrRst
                #region Container: McuRstRsnConfIbusGuardErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIbusGuardErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIbusGuardErrRst
                #region Container: McuRstRsnConfPbusGuardErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPbusGuardErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPbusGuardErrRst
                #region Container: McuRstRsnConfHbusGuardErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfHbusGuardErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfHbusGuardErrRst
                #region Container: McuRstRsnConfDataTransDmaOrDtsErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDataTransDmaOrDtsErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDataTransDmaOrDtsErrRst
                #region Container: McuRstRsnConfDataTransHbusErrRst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDataTransHbusErrRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDataTransHbusErrRst
                #region Container: McuRstRsnConfExtErrin0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfExtErrin0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfExtErrin0Rst
                #region Container: McuRstRsnConfExtErrin1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfExtErrin1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfExtErrin1Rst
                #region Container: McuRstRsnConfSwAlarm0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSwAlarm0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSwAlarm0Rst
                #region Container: McuRstRsnConfSwAlarm1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfSwAlarm1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfSwAlarm1Rst
                #region Container: McuRstRsnConfDclsCompErrPe0Rst
                // The Pe0 run of eleven entries.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDclsCompErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDclsCompErrPe0Rst
                #region Container: McuRstRsnConfModeUnintDebugEnablePe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeUnintDebugEnablePe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeUnintDebugEnablePe0Rst
                #region Container: McuRstRsnConfWdtErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfWdtErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfWdtErrPe0Rst
                #region Container: McuRstRsnConfClmaErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaErrPe0Rst
                #region Container: McuRstRsnConfLramAdrOrEcc2ErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramAdrOrEcc2ErrPe0Rst
                #region Container: McuRstRsnConfLramEcc1ErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramEcc1ErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramEcc1ErrPe0Rst
                #region Container: McuRstRsnConfLramErradrOflowPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramErradrOflowPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramErradrOflowPe0Rst
                #region Container: McuRstRsnConfIcacheAdrOrEdcErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIcacheAdrOrEdcErrPe0Rst
                #region Container: McuRstRsnConfPeguardErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPeguardErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPeguardErrPe0Rst
                #region Container: McuRstRsnConfPegOtherLramreqPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPegOtherLramreqPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPegOtherLramreqPe0Rst
                #region Container: McuRstRsnConfDataAccessErrPe0Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDataAccessErrPe0Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDataAccessErrPe0Rst
                #region Container: McuRstRsnConfDclsCompErrPe1Rst
                // The Pe1 run, mirroring Pe0.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDclsCompErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDclsCompErrPe1Rst
                #region Container: McuRstRsnConfModeUnintDebugEnablePe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfModeUnintDebugEnablePe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfModeUnintDebugEnablePe1Rst
                #region Container: McuRstRsnConfWdtErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfWdtErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfWdtErrPe1Rst
                #region Container: McuRstRsnConfClmaErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfClmaErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfClmaErrPe1Rst
                #region Container: McuRstRsnConfLramAdrOrEcc2ErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramAdrOrEcc2ErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramAdrOrEcc2ErrPe1Rst
                #region Container: McuRstRsnConfLramEcc1ErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramEcc1ErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramEcc1ErrPe1Rst
                #region Container: McuRstRsnConfLramErradrOflowPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfLramErradrOflowPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfLramErradrOflowPe1Rst
                #region Container: McuRstRsnConfIcacheAdrOrEdcErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfIcacheAdrOrEdcErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfIcacheAdrOrEdcErrPe1Rst
                #region Container: McuRstRsnConfPeguardErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPeguardErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPeguardErrPe1Rst
                #region Container: McuRstRsnConfPegOtherLramreqPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfPegOtherLramreqPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfPegOtherLramreqPe1Rst
                #region Container: McuRstRsnConfDataAccessErrPe1Rst
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfDataAccessErrPe1Rst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfDataAccessErrPe1Rst
                #region Container: McuRstRsnConfMultiRst
                // The closing trio starts here.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfMultiRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfMultiRst

                #region Container: McuRstRsnConfResetUndefined
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfResetUndefined),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfResetUndefined

                #region Container: McuRstRsnConfNonRst
                // The last Add of the FAFM branch. Like the other branches, it ends with the
                // NonRst entry.
                mandatoryParamsDictionary.Add(string.Format(McuMap.McuRstRsnConfNonRst),
                    new List<string>() { string.Format(McuMap.McuResetReason) });
                #endregion Container: McuRstRsnConfNonRst

                #endregion Device: R7F702302FAFM
            }
            // Every path returns this same dictionary. A name that none of the three literals
            // contains leaves it empty, so the caller receives no mandatory containers at all. A
            // new dictionary is built on each call, so repeated calls never pile up entries or
            // fail on keys added by an earlier call.
            return mandatoryParamsDictionary;
        }
        #endregion Validate Call Methods
    }
}
