/*
 * Runs the generator's Pwm module on each family's example and checks the generated Pwm_Cfg.h,
 * Pwm_Cbk.h and Pwm_PBcfg.c, the log and the exit code. Run edits the example through LINQ to XML:
 * it finds one container by short name and sets or removes one of its parameter values, or removes
 * the whole container, then writes the document to a temporary file. Error rows expect exit code
 * 1, the rule id in the log and no output folder. Warning and information rows expect exit code 0
 * and a written Pwm_PBcfg.c.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class PwmTests
    {
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Pwm");

        private static string Device(string family)
        {
            // U2A16 and U2A8 get their own device; any other family string gets the third one.
            return family == "U2A16" ? "R7F702300EBBB" : family == "U2A8" ? "R7F702301EBBA" : "R7F702302FABB";
        }

        /// <summary>
        /// Runs Pwm on the family's example; with a container short name, first sets that container's parameter
        /// to the value (removes the parameter when the value is null, the container when the parameter is null).
        /// </summary>
        private static TestRun Run(string family, string container = null, string parameter = null, string value = null)
        {
            string config = Path.Combine(Folder, family, "Pwm_" + family + ".arxml");
            if (container != null)
            {
                XDocument document = XDocument.Load(config);
                // Names are compared by LocalName, so the AUTOSAR namespace needs no prefix.
                // Single throws unless exactly one container's first SHORT-NAME equals the name,
                // so a misspelt or duplicated name fails the test instead of editing some other
                // container.
                XElement target = document.Descendants().Single(e => e.Name.LocalName == "ECUC-CONTAINER-VALUE"
                    && e.Elements().First(c => c.Name.LocalName == "SHORT-NAME").Value == container);
                // Evaluated only when a parameter is given: the container must have exactly one
                // PARAMETER-VALUES element holding exactly one value whose DEFINITION-REF ends in
                // "/" plus the name; the slash stops PwmIndex from matching a reference ending in
                // /XPwmIndex.
                XElement param = parameter == null ? null : target.Elements().Single(e => e.Name.LocalName == "PARAMETER-VALUES").Elements()
                    .Single(p => p.Elements().First(c => c.Name.LocalName == "DEFINITION-REF").Value.EndsWith("/" + parameter));
                if (parameter == null)
                {
                    // With no parameter the whole container goes, as PwmTaUnit_TAUJ2 does for the
                    // warning row.
                    target.Remove();
                }
                else if (value == null)
                {
                    param.Remove();
                }
                else
                {
                    param.Elements().Single(c => c.Name.LocalName == "VALUE").Value = value;
                }
                // The edited document goes to a new file; the example on disk is left as it was.
                config = TestRun.Written(document.ToString());
            }
            // The device file is named <family>_Pwm.h, unlike the configuration's
            // Pwm_<family>.arxml.
            return TestRun.Start("Pwm", Device(family), Path.Combine(Folder, family, family + "_Pwm.h"), config);
        }

        [Theory]
        [InlineData("U2A16")]
        [InlineData("U2A8")]
        [InlineData("U2A6")]
        public void GeneratesCfgCbkAndPbCfgForEachFamily(string family)
        {
            TestRun run = Run(family);
            Assert.True(run.ExitCode == 0, run.Log);
            // Any "ERR" anywhere in the log fails the row, whatever module or rule it belongs to.
            Assert.DoesNotContain("ERR", run.Log);
            // 121 is the module id that also starts every rule id in these tests.
            Assert.Contains("#define PWM_MODULE_ID_VALUE 121U", run.Read("include", "Pwm_Cfg.h"));
            Assert.Contains("extern FUNC(void, PWM_APPL_CODE) Pwm_DiagNotif_", run.Read("include", "Pwm_Cbk.h"));
            Assert.Contains("Pwm_GaaChannelConfig[", run.Read("src", "Pwm_PBcfg.c"));
        }

        [Fact]
        public void ReportsAConfigurationMistakeByItsIdAndWritesNoFile()
        {
            // Sets PwmChannel_HornOut's timer selection to TAUJ0O1; the run must end with exit
            // code exactly 1, and its message must quote both the value and the parameter.
            TestRun run = Run("U2A16", "PwmChannel_HornOut", "PwmTimerSelection", "TAUJ0O1");
            Assert.Equal(1, run.ExitCode);
            Assert.Contains("ERR121011: The value 'TAUJ0O1' of parameter 'PwmTimerSelection'", run.Log);
            Assert.False(Directory.Exists(run.Output));
        }

        [Theory]
        [InlineData("U2A16", "include", "Pwm_Cfg.h", "PWM_TOTAL_CHANNELS_CONFIG", "16U")]
        [InlineData("U2A16", "include", "Pwm_Cfg.h", "PWM_TAUJ1_CH02_ISR_API", "STD_ON")]
        [InlineData("U2A16", "include", "Pwm_Cfg.h", "PWGCG02_ISR_API", "STD_ON")]
        [InlineData("U2A16", "include", "Pwm_Cfg.h", "PWM_DIAG_TOTAL_PERIOD_SELECT", "3U")]
        [InlineData("U2A16", "include", "Pwm_Cfg.h", "PWM_E_INT_INCONSISTENT", "DemConf_DemEventParameter_PWM_E_INT_INCONSISTENT")]
        [InlineData("U2A6", "include", "Pwm_Cfg.h", "PWM_ISR_CATEGORY_2", "STD_OFF")]
        [InlineData("U2A8", "include", "Pwm_Cfg.h", "PwmConf_PwmDiagChannel_PwmDiag_Horn", "(Pwm_ChannelType)0x0C")]
        [InlineData("U2A16", "src", "Pwm_PBcfg.c", "usTOEMask */", "0x00A6U")]
        [InlineData("U2A16", "src", "Pwm_PBcfg.c", "usCMORRegSettingsMask */", "0x4515U")]
        [InlineData("U2A16", "src", "Pwm_PBcfg.c", "ulDefaultPWGCnCRDR */", "0x00010000UL")]
        [InlineData("U2A16", "src", "Pwm_PBcfg.c", "ulPWSDnPVCRxValue */", "0x0000004BUL")]
        [InlineData("U2A16", "src", "Pwm_PBcfg.c", "pPwmEdgeNotifPtr */", "(void (*)(void))&Pwm_DiagNotif_G0C2")]
        [InlineData("U2A8", "src", "Pwm_PBcfg.c", "usTOLMask */", "0x0808U")]
        [InlineData("U2A8", "src", "Pwm_PBcfg.c", "pEICReg */", "0xFFFC4194")]
        [InlineData("U2A8", "src", "Pwm_PBcfg.c", "ulPWGCPRDSLqValue */", "0x0000000CUL")]
        [InlineData("U2A8", "src", "Pwm_PBcfg.c", "usDefaultPWGCnCSDR */", "0x08CAU")]
        [InlineData("U2A6", "src", "Pwm_PBcfg.c", "ucTimerUnitIndex */", "0x01U")]
        public void ComputesValuesFromConfigurationAndDeviceFile(string family, string folder, string file, string name, string value)
        {
            TestRun run = Run(family);
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains(run.Read(folder, file).Split('\n'), line => line.Contains(name) && line.Contains(value));
        }

        /// <summary>
        /// Rows follow Run's pattern: a null value removes the parameter, a null parameter removes
        /// the container, as for PWM_E_REWRITE_FAILED.
        /// </summary>
        [Theory]
        [InlineData("U2A16", "PwmGeneral", "PwmIndex", null, "ERR121004")]
        [InlineData("U2A16", "PwmChannel_Lamp", "PwmIdleState", null, "ERR121004")]
        [InlineData("U2A16", "PwmTaUnit_TAUJ1", "PwmTaUnitSelection", "TAUJ0", "ERR121005")]
        [InlineData("U2A8", "PwmChannel_PumpOut", "PwmTimerMode", "PWM_MASTER_CHANNEL", "ERR121012")]
        [InlineData("U2A8", "PwmChannel_SeatA", "PwmTimerSelection", "TAUD2O0", "ERR121015")]
        [InlineData("U2A16", "PwmChannel_Lamp", "PwmChannelClass", "PWM_FIXED_PERIOD_SHIFTED", "ERR121018")]
        [InlineData("U2A16", "PwmChannel_MotorB", "PwmNotification", "1Bad", "ERR121019")]
        [InlineData("U2A16", "PwmChannel_Motor", "PwmPeriodDefault", "70000", "ERR121020")]
        [InlineData("U2A16", "PwmChannel_ShiftC", "PwmTimerSelection", "TAUD0O9", "ERR121021")]
        [InlineData("U2A16", "PwmChannel_ShiftB", "PwmDutycycleDefault", "32768", "ERR121022")]
        [InlineData("U2A8", "PwmChannel_LedOut", "PwmChannelClk", "CK0", "ERR121023")]
        [InlineData("U2A6", "PwmChannel_Dimmer", "PwmTimerSelection", "TAUJ1O3", "ERR121027")]
        [InlineData("U2A16", "PwmTaUnit_TAUJ1", "PwmTaUnitSelection", "TAUJ3", "ERR121032")]
        [InlineData("U2A6", "PwmChannel_MirrorOut", "PwmChannelClass", "PWM_FIXED_PERIOD_SHIFTED", "ERR121035")]
        [InlineData("U2A6", "PwmChannel_BlowerB", "PwmTimerSelection", "TAUD0O14", "ERR121045")]
        [InlineData("U2A16", "PwmChannel_MotorA", "PwmSyncStartReq", "false", "ERR121047")]
        [InlineData("U2A8", "PwmChannel_SeatA", "PwmTimerSelection", "TAUD2O1", "ERR121048")]
        [InlineData("U2A16", "PWM_E_REWRITE_FAILED", null, null, "ERR121066")]
        [InlineData("U2A8", "PwmDiag_Horn", "PwmChannelClk", "PWMCLK3", "ERR121904")]
        [InlineData("U2A8", "PwmDiag_Horn", "PwmCounterPeriodSelection", "PWM_DIAG_CNT_PERIOD1", "ERR121905")]
        [InlineData("U2A16", "PwmDiag_Heater", "PwmTimerSelection", "DIAG_PWGC80", "ERR121907")]
        [InlineData("U2A6", "PwmDiag_Fuel", "PwmChannelId", "3", "ERR121908")]
        [InlineData("U2A6", "PwmConfigurationOfOptApiServices", "PwmSetTriggerDelayApi", "true", "ERR121909")]
        [InlineData("U2A16", "PwmDiag_Pump", "PwmTimerSelection", "DIAG_PWGC3", "ERR121912")]
        [InlineData("U2A16", "PwmDiag_Heater", "PwmADCSelection", "ADC_HWUNIT_2", "ERR121913")]
        public void ARuleStopsTheRunOnAMistake(string family, string container, string parameter, string value, string id)
        {
            TestRun run = Run(family, container, parameter, value);
            // A rule that stops the run must give exit code exactly 1, with its id followed by ":
            // " in the log.
            Assert.Equal(1, run.ExitCode);
            Assert.Contains(id + ": ", run.Log);
            Assert.False(Directory.Exists(run.Output));
        }

        [Theory]
        [InlineData("U2A16", "PwmGeneral", "PwmInterruptConsistencyCheck", "false", "WRN121006")]
        [InlineData("U2A8", "PwmTaUnit_TAUJ2", null, null, "WRN121007")]
        [InlineData("U2A8", "PwmChannel_Pump", "PwmSyncStartReq", "true", "INF121005")]
        [InlineData("U2A6", "PwmGeneral", "PwmNotificationSupported", "false", "INF121002")]
        public void AWarningOrInformationStillGenerates(string family, string container, string parameter, string value, string id)
        {
            TestRun run = Run(family, container, parameter, value);
            // Warnings (WRN) and information (INF) must leave the exit code at 0 and the output
            // written.
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains(id + ": ", run.Log);
            Assert.NotNull(run.Read("src", "Pwm_PBcfg.c"));
        }
    }
}
