/*
 * Checks MCU clock and ECM settings read from the repository and reports the outcome as
 * ValidationResult objects. Two rule methods run on their own: one warns when the ECM interrupt
 * inconsistency event is referenced while its consistency check is off, and the other reports
 * external clock outputs whose divider is zero. The private helpers recompute a clock from its
 * source selection, the main oscillator setting and a divider, then compare it with the stated
 * peripheral clock or test clock monitor bounds. They write errors into a ValidationResult passed
 * in by the caller, so findings from several containers collect in one result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.McuCommon;
using Elmerex.Generator.McuCommon.Utils;
using Elmerex.Generator.McuCommon.Validation;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuU2x.Properties;

namespace Elmerex.Generator.McuU2x.Common.Validation
{
    /// <summary>
    ///  Class validate all rules which are common for MCU U2X series for multi modules.
    /// </summary>
    public partial class McuU2xValidation : CommonValidation
    {
        /// <summary>
        /// Check McuEcmInterruptConsistencyCheck parameter with MCU_E_ECM_INT_INCONSISTENT
        /// </summary>
        /// <returns></returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateWRN101007()
        {
            // The result starts as Ok with code 7, and only its type changes when the warning
            // fires, so the code is 7 either way.
            ValidationResult result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Ok,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 7
            };

            var mcuDemEventParameterRefs = this.Repository.GetContainerByDefName(
                BasicConfiguration.ModuleName,
                "McuDemEventParameterRefs");
            var mcuGeneralConfiguration = this.Repository.GetContainerByDefName(
                BasicConfiguration.ModuleName,
                "McuGeneralConfiguration");
            // If either container is absent, the rule does nothing and returns the Ok result.
            if (mcuDemEventParameterRefs != null && mcuGeneralConfiguration != null)
            {
                // A missing reference becomes an empty string, so the warning needs a reference
                // that has a non-empty value. The reference is looked up twice: once for the null
                // test and once to read its value.
                var mcuEventParameterRefMCU_E_ECM_INT_INCONSISTENT = mcuDemEventParameterRefs
                            .GetReferenceValue(
                            "MCU_E_ECM_INT_INCONSISTENT") != null
                    ? mcuDemEventParameterRefs
                            .GetReferenceValue(
                        "MCU_E_ECM_INT_INCONSISTENT").Value<string>()
                    : string.Empty;
                // GetValueOrDefault turns an unset McuEcmInterruptConsistencyCheck into false, so
                // an absent parameter counts as a disabled check.
                var mcuEcmInterruptConsistencyCheck = mcuGeneralConfiguration.GetParamValue<bool>(
                    "McuEcmInterruptConsistencyCheck");
                // Example: parameter unset and reference set gives a warning; parameter true gives
                // Ok whatever the reference holds.
                if (!mcuEcmInterruptConsistencyCheck.GetValueOrDefault() && !string.IsNullOrEmpty(
                    mcuEventParameterRefMCU_E_ECM_INT_INCONSISTENT))
                {
                    result.Type = ValidationResult.MessageType.Warning;
                    result.Code = 7;
                    // The message names the CDF file and the path of the event reference
                    // container, not the general configuration container.
                    result.AddMessage(
                        Resources.WRN101007,
                        this.GetCdfFileName(),
                        mcuDemEventParameterRefs.Path);
                }
            }

            return result;
        }

        /// <summary>
        /// Validate assigned Clock valid.
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateINF101002()
        {
            // Message is created here because the loop adds to it directly. Each clock setting can
            // add up to two messages, all under one Information result.
            ValidationResult result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Ok,
                Code = 2,
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId
            };
            // Every McuClockSettingConfig container is checked. If none exist, the result stays Ok
            // with an empty message list.
            var mcuClockSettingConfigcontaints = this.Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "McuClockSettingConfig");

            foreach (var mcuClockSettingConfig in mcuClockSettingConfigcontaints)
            {
                var mcuEXTCLK0OClkContainer = mcuClockSettingConfig.GetChildByDefName(
                    "McuEXTCLK0OClk");
                var mcuEXTCLK1OClkContainer = mcuClockSettingConfig.GetChildByDefName(
                    "McuEXTCLK1OClk");
                // An unset McuDivClockN reads as 0, so it is reported the same way as an explicit
                // zero divider.
                long mcuEXTCLK0OClkDIVClockN = mcuEXTCLK0OClkContainer.GetParamValue<long>(
                    "McuDivClockN").GetValueOrDefault();
                long mcuEXTCLK1OClkDIVClockN = mcuEXTCLK1OClkContainer.GetParamValue<long>(
                    "McuDivClockN").GetValueOrDefault();
                // For a zero divider, the message shows that output's stated McuPeripheralClock (0
                // if unset), the CDF file of the module configuration and the output container's
                // path.
                if (mcuEXTCLK0OClkDIVClockN == 0)
                {
                    var configuration = this.Repository.GetConfiguration(BasicConfiguration.ModuleName);
                    var mcuEXTCLK0OClkDiv = mcuEXTCLK0OClkContainer.GetParamValue<double>(
                        "McuPeripheralClock").GetValueOrDefault();
                    var message = string.Format(
                        Resources.INF101002,
                        mcuEXTCLK0OClkDiv.DoubleToString(),
                        "McuPeripheralClock",
                        "McuEXTCLK0OClk",
                        "McuDivClockN",
                        this.Repository.GetCdfFileName(configuration.ShortName),
                        mcuEXTCLK0OClkContainer.Path);
                    result.Type = ValidationResult.MessageType.Information;
                    result.Code = 2;
                    result.Message.Add(message);
                }

                // The second external clock output is checked independently of the first, so one
                // clock setting can produce two messages.
                if (mcuEXTCLK1OClkDIVClockN == 0)
                {
                    var configuration = this.Repository.GetConfiguration(BasicConfiguration.ModuleName);
                    var mcuEXTCLK1OClkDiv = mcuEXTCLK1OClkContainer.GetParamValue<double>(
                        "McuPeripheralClock").GetValueOrDefault();
                    var message = string.Format(
                        Resources.INF101002,
                        mcuEXTCLK1OClkDiv.DoubleToString(),
                        "McuPeripheralClock",
                        "McuEXTCLK1OClk",
                        "McuDivClockN",
                        this.Repository.GetCdfFileName(
                            configuration.ShortName),
                        mcuEXTCLK1OClkContainer.Path);
                    result.Type = ValidationResult.MessageType.Information;
                    result.Code = 2;
                    result.Message.Add(message);
                }
            }

            return result;
        }

        /// <summary>
        /// Gives checkSelectableClocks the stated value to compare against, read from the named
        /// child of the clock setting.
        /// </summary>
        private double getPeripheralClock(Container con, string subcon)
        {
            double peripheralClock = 0;
            Container mcuModesConfig = con.GetChildByDefName(subcon);
            peripheralClock = mcuModesConfig.GetParameterValue("McuPeripheralClock").Value<double>();
            return peripheralClock;
        }

        /// <summary>
        /// Returns the frequency in Hz for a source clock name. A name found in the table maps
        /// straight to its value; a name of the form base_D&lt;n&gt; gives the base value divided
        /// by n. actualClkSet supplies HSB at index 4 and LSB at index 5.
        /// </summary>
        private double clkCompute(Container clockContainer, string clockSel, double[] actualClkSet)
        {
            // Get Main Oscillation Frequency
            string moduleClock = clockContainer.GetStringValue("McuMainOscSelect");
            // Only the text after the last underscore is used, with "MHZ" removed, and it is then
            // scaled to Hz. For example, a value ending in "_20MHZ" gives "20" and then 20000000.
            // A suffix that does not parse, such as "DISABLE", leaves 0, so MCU_CLK_MOSC and its
            // divided forms compute to 0.
            moduleClock = moduleClock.Split('_').Last().Replace("MHZ", string.Empty);
            double moduleClockConst;
            double.TryParse(moduleClock, out moduleClockConst);
            moduleClockConst *= 1000000d;

            Dictionary<string, double> clkPeriDict = new Dictionary<string, double>();
            clkPeriDict.Add("MCU_CLK_MOSC", moduleClockConst);
            clkPeriDict.Add("MCU_CLK_HSB", actualClkSet[4]);
            clkPeriDict.Add("MCU_CLK_LSB", actualClkSet[5]);
            // The LSOSC and HSOSC entries are fixed constants, not values read from the
            // configuration.
            clkPeriDict.Add("MCU_CLK_LSOSC", 240000d);
            clkPeriDict.Add("MCU_CLK_HSOSC", 200000000d);
            double clkSelectValue = 0;
            if (clkPeriDict.ContainsKey(clockSel))
            {
                clkSelectValue = clkPeriDict[clockSel];
            }
            else
            {
                // The regex is not anchored, and \w+ backtracks to the last "_D" followed by
                // digits. So "MCU_CLK_HSB_D2" splits into "MCU_CLK_HSB" and "2", giving HSB/2. An
                // unknown base leaves 0 after TryGetValue, and a name of neither form returns 0.
                Regex myRegex = new Regex("(\\w+)_D(\\d+)");
                Match match = myRegex.Match(clockSel);
                if (match.Success)
                {
                    clkPeriDict.TryGetValue(match.Groups[1].Value, out clkSelectValue);
                    double tmpdouble = 1;
                    double.TryParse(match.Groups[2].Value, out tmpdouble);
                    clkSelectValue /= tmpdouble;
                }
            }

            return clkSelectValue;
        }

        /// <summary>
        /// Checks each listed clock child of one clock setting against the frequency its source and
        /// divider produce. clkModeSelect is used only in message text.
        /// </summary>
        private void checkSelectableClocks(
            Container clockContainer, double[] actualClkSet, string clkModeSelect, ValidationResult result)
        {
            List<string> subcons = new List<string>
            {
                "McuRLINClk",
                "McuRCANClk",
                "McuADCClk",
                "McuMSPIClk",
                "McuWDTClk",
                "McuWDTClkA",
                "McuTAUJClk",
                "McuRTCClk",
                "McuADCClkA",
                "McuEXTCLK0OClk",
                "McuEXTCLK1OClk"
            };
            // Pairs the source selection with the divider item. McuADCClkA uses McuDivClockSel,
            // which is read later as a string; every other clock uses McuDivClockN, read as a
            // long. A null divider item means the computed value is used undivided.
            Func<Container, string, KeyValuePair<string, ItemValue>> getClkSelectDivClockN = (
                con,
                subcon) =>
                {
                    Container moduleClockConfig = con.GetChildByDefName(subcon);
                    string mcuSrcClockSel = moduleClockConfig.GetStringValue("McuSrcClockSel");
                    string paramName = subcon.Equals("McuADCClkA")
                                           ? "McuDivClockSel"
                                           : "McuDivClockN";
                    ItemValue mcuDivClockN = moduleClockConfig.GetParameterValue(paramName);
                    return new KeyValuePair<string, ItemValue>(mcuSrcClockSel, mcuDivClockN);
                };
            foreach (string subcon in subcons)
            {
                KeyValuePair<string, ItemValue> kvp = getClkSelectDivClockN(clockContainer, subcon);
                // Both values are rounded to two decimals before the exact comparison below. For
                // example, 20000000/3 becomes 6666666.67 and matches a stated 6666666.67.
                double peripheralClock = Math.Round(this.getPeripheralClock(clockContainer, subcon), 2);
                double clkSelectValue = Math.Round(this.clkCompute(clockContainer, kvp.Key, actualClkSet), 2);

                if (kvp.Value != null)
                {
                    // For McuADCClkA, only the last character of the McuDivClockSel string is
                    // parsed as the divisor, so a value ending in "4" divides by 4.
                    if (subcon.Equals("McuADCClkA"))
                    {
                        string divClockN = kvp.Value.Value<string>();
                        double divClockNValue = 1;
                        double.TryParse(divClockN.Last().ToString(), out divClockNValue);
                        clkSelectValue = Math.Round(clkSelectValue / divClockNValue, 2);
                    }
                    else
                    {
                        long divClockN = kvp.Value.Value<long>();
                        // A zero McuDivClockN skips the rest of the loop body for this clock,
                        // including the RLIN check below. ValidateINF101002 reports that case for
                        // the external outputs.
                        if (divClockN != 0)
                        {
                            clkSelectValue = Math.Round(clkSelectValue / divClockN, 2);
                        }
                        else
                        {
                            continue;
                        }
                    }
                }

                // External clock outputs above 24 MHz are an error regardless of the stated
                // peripheral clock. This branch names the divider in the message only when the
                // divider value is present.
                if (clkSelectValue > 24000000d &&
                    (subcon.Equals("McuEXTCLK0OClk") ||
                     subcon.Equals("McuEXTCLK1OClk")))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 6;
                    string clockSelect = kvp.Key;
                    if (kvp.Value != null)
                    {
                        clockSelect += " and " + kvp.Value.Value<long>().ToString();
                    }
                    result.AddMessage(
                        string.Format(
                            Resources.ERR101006_Sub5,
                            subcon,
                            clockContainer.ShortName,
                            clkModeSelect,
                            subcon,
                            clockSelect,
                            this.GetCdfFileName(),
                            clockContainer.GetChildByDefName(subcon).Path));
                }
                else
                {
                    // This covers every other clock, plus external outputs at or below 24 MHz. Any
                    // difference between the rounded values is error code 6, and the message
                    // template is chosen by clock name.
                    if (clkSelectValue != peripheralClock)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 6;
                        string clockSelect = kvp.Key;
                        if (kvp.Value != null)
                        {
                            clockSelect += " and ";
                            // The McuADCClkA divider text is shown as it stands; every other clock
                            // shows its numeric divider.
                            clockSelect += subcon.Equals("McuADCClkA")
                                               ? kvp.Value.Value<string>()
                                               : kvp.Value.Value<long>().ToString();
                        }

                        if (subcon.Equals("McuADCClkA"))
                        {
                            result.AddMessage(
                                string.Format(
                                    Resources.ERR101006,
                                    subcon,
                                    clkSelectValue.DoubleToString(),
                                    clockContainer.ShortName,
                                    clkModeSelect,
                                    subcon,
                                    clockSelect,
                                    this.GetCdfFileName(),
                                    clockContainer.GetChildByDefName(subcon).Path));
                        }
                        else if (subcon.Equals("McuEXTCLK0OClk") ||
                                 subcon.Equals("McuEXTCLK1OClk"))
                        {
                            result.AddMessage(
                                string.Format(
                                    Resources.ERR101006_Sub4,
                                    subcon,
                                    clkSelectValue.DoubleToString(),
                                    clockContainer.ShortName,
                                    clkModeSelect,
                                    subcon,
                                    clockSelect,
                                    this.GetCdfFileName(),
                                    clockContainer.GetChildByDefName(subcon).Path));
                        }
                        else if (subcon.Equals("McuRCANClk"))
                        {
                            string mcuMainOscSelect = clockContainer.GetStringValue("McuMainOscSelect");

                            // With the main oscillator disabled, any MOSC-based source computes to
                            // 0 in clkCompute. The McuRCANClk message then uses a template that
                            // also names McuMainOscSelect and its value.
                            if (mcuMainOscSelect.Equals("MCU_MOSC_DISABLE"))
                            {
                                result.AddMessage(
                                    string.Format(
                                        Resources.ERR101006_Sub8,
                                        "McuPeripheralClock",
                                        subcon,
                                        clkSelectValue.DoubleToString(),
                                        "McuMainOscSelect",
                                        clockContainer.ShortName,
                                        mcuMainOscSelect,
                                        "McuSrcClockSel",
                                        clockSelect,
                                        this.GetCdfFileName(),
                                        clockContainer.GetChildByDefName(subcon).Path));
                            }
                            else
                            {
                                result.AddMessage(
                                    string.Format(
                                        Resources.ERR101006_Sub3,
                                        subcon,
                                        clkSelectValue.DoubleToString(),
                                        clockContainer.ShortName,
                                        clkModeSelect,
                                        subcon,
                                        clockSelect,
                                        this.GetCdfFileName(),
                                        clockContainer.GetChildByDefName(subcon).Path));
                            }
                        }
                        else
                        {
                            result.AddMessage(
                                string.Format(
                                    Resources.ERR101006_Sub3,
                                    subcon,
                                    clkSelectValue.DoubleToString(),
                                    clockContainer.ShortName,
                                    clkModeSelect,
                                    subcon,
                                    clockSelect,
                                    this.GetCdfFileName(),
                                    clockContainer.GetChildByDefName(subcon).Path));
                        }
                    }
                }

                // result is shared by every clock in the list and by every call that passes it in,
                // so any earlier error skips this check. McuRLINClk is first in the list, so
                // within one setting only its own mismatch or an error from an earlier call can
                // suppress it.
                if (result.Type != ValidationResult.MessageType.Error)
                {
                    // An RLIN clock not sourced from HSB must not exceed half of HSB, and the test
                    // uses the stated peripheral clock. For example, HSB 80000000 and a stated
                    // 50000000 give 100000000 > 80000000, which is an error quoting the limit
                    // 40000000.
                    if (subcon.Equals("McuRLINClk") &&
                        !kvp.Key.Equals("MCU_CLK_HSB") &&
                        peripheralClock * 2d > actualClkSet[4])
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 6;
                        string tmpDouble = (actualClkSet[4] / 2d).DoubleToString();
                        string clockSelect = "MCU_CLK_MOSC or MCU_CLK_MOSC_D4 or MCU_CLK_MOSC_D8";
                        result.AddMessage(
                            string.Format(
                                Resources.ERR101006_Sub1,
                                subcon,
                                tmpDouble,
                                clockContainer.ShortName,
                                clkModeSelect,
                                subcon,
                                clockSelect,
                                this.GetCdfFileName(),
                                clockContainer.GetChildByDefName(subcon).Path));
                    }
                }
            }
        }

        /// <summary>
        /// Reports error 28 when the monitor window computed from two clocks and their tolerances
        /// is too narrow. clm[0] is the name used in the message. clm[1] and clm[2] name the
        /// tolerance percentages for the monitored and sampling clocks in clockSet; an unset
        /// tolerance reads as 0.
        /// </summary>
        private void getClmValue(
            ValidationResult result,
            double monitoredClock,
            double samplingClock,
            Container clockSet,
            List<string> clm)
        {
            double tmpValueA = clockSet.GetParamValue<double>(clm[1]).GetValueOrDefault();
            double tmpValueB = clockSet.GetParamValue<double>(clm[2]).GetValueOrDefault();
            // Each clock is widened by its tolerance. The lower bound is floor(16·lowest monitored
            // / highest sampling − 1) and the upper bound is ceil(16·highest monitored / lowest
            // sampling + 1).
            double tmpValueC = monitoredClock - (monitoredClock * (tmpValueA / 100d));
            double tmpValueD = monitoredClock + (monitoredClock * (tmpValueA / 100d));
            double tmpValueE = samplingClock - (samplingClock * (tmpValueB / 100d));
            double tmpValueF = samplingClock + (samplingClock * (tmpValueB / 100d));
            double tmpMinClmI = Math.Floor((tmpValueC / tmpValueF) * 16d - 1d);
            double tmpMaxClmI = Math.Ceiling((tmpValueD / tmpValueE) * 16d + 1d);
            // Example: both clocks at 80 MHz with 1% each give bounds 14 and 18, a difference of
            // 4, which passes. With 0% tolerance the bounds are 15 and 17, a difference of 2,
            // which is an error.
            double tmpClmDef = tmpMaxClmI - tmpMinClmI;
            Configuration configData = this.Repository.GetConfiguration(BasicConfiguration.ModuleName);
            // The error is only raised when the module configuration is found with a non-empty
            // ShortName; otherwise the call leaves result unchanged.
            if ((configData != null) && !string.IsNullOrEmpty(configData.ShortName))
            {
                if (tmpClmDef < 3d)
                {
                    // The CDF file name is made absolute with Path.GetFullPath before it goes into
                    // the message.
                    string stringMessage = string.Format(
                        Resources.ERR101028,
                        clm[0],
                        McuMap.McuClockSettingConfig,
                        clockSet.ShortName,
                        System.IO.Path.GetFullPath(this.Repository.GetCdfFileName(configData.ShortName)),
                        clockSet.Path);
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 28;
                    result.Message.Add(stringMessage);
                }
            }
        }

        /// <summary>
        /// This is virtual so a derived validation can supply its own names. It builds a new list
        /// on each call, so a caller may change the returned list without affecting later calls.
        /// </summary>
        protected virtual List<string> GetEcmRamErrorSourceNames()
        {
            List<string> lstEcmRamErrSourceName = new List<string>
            {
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
                "McuEcmInstCacheRAMAdrAndECCErrPE0",
                "McuEcmInstCacheRAMAdrAndECCErrPE1",
                "McuEcmInstCacheRAMAdrAndECCErrPE2",
                "McuEcmInstCacheRAMAdrAndECCErrPE3",
                "MCU_CRAMECC1BITERROR_ID_105",
                "MCU_CRAMERRADROVERFLOW_ID_106",
                "MCU_LRAMECC2BITERROR_ID_96",
                "MCU_LRAMECC1BITERROR_ID_97",
                "MCU_LRAMERRADROVERFLOW_ID_98",
                "MCU_PEGERROTHERLRAMREQPE0_ID_241",
                "MCU_PEGERROTHERLRAMREQPE1_ID_273",
                "MCU_PEGERROTHERLRAMREQPE2_ID_305",
                "MCU_PEGERROTHERLRAMREQPE3_ID_337",
                "MCU_CRAMADRANDECC2BITERROR_ID_104",
                "MCU_SDMAC0RAMECC2BITERROR_ID_120",
                "MCU_SDMAC1RAMECC2BITERROR_ID_122",
                "MCU_SDMAC0RAMECC1BITERROR_ID_121",
                "MCU_SDMAC1RAMECC1BITERROR_ID_123",
                "MCU_DTSRAMECC2BITERROR_ID_112",
                "MCU_DTSRAMECC1BITERROR_ID_113",
                "MCU_DTSRAMERRADROVERFLOW_ID_114",
                "MCU_FRRAMECC2BITERROR_ID_128",
                "MCU_FRRAMECC1BITERROR_ID_129",
                "MCU_CANRAMECC2BITERROR_ID_130",
                "MCU_CANRAMECC1BITERROR_ID_131",
                "MCU_GTMRAMECC2BITERROR_ID_134",
                "MCU_GTMRAMECC1BITERROR_ID_135",
                "McuEcmMegaETHRAMECC2bitError",
                "McuEcmMegaETHRAMECC1bitError",
                "MCU_GIGAETHRAMECC2BITERROR_ID_138",
                "MCU_GIGAETHRAMECC1BITERROR_ID_139",
                "McuEcmMMCRAMECC2bitError",
                "McuEcmMMCRAMECC1bitError",
                "MCU_CRAMGUARDERROR_ID_168",
                "MCU_CRAMBUS_ID_43"
            };
            return lstEcmRamErrSourceName;
        }
    }
}
