/*
 * Runs the Wdg generator end to end on each family's example configuration and header, sometimes
 * rewritten by parameter edits, and checks the exit code, the log and the generated Wdg_Cfg.h and
 * Wdg_PBcfg.c. A run with no problems must exit with 0 and produce both files. A configuration
 * mistake must exit with a nonzero code, log its rule id and produce neither file. A warning must
 * still let the files be written. Every test builds its run through Run, which picks the device
 * through Device.
 */
using System.IO;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class WdgTests
    {
        /// <summary>
        /// Each family has its own subfolder holding Wdg_&lt;family&gt;.arxml and
        /// &lt;family&gt;_Wdg.h.
        /// </summary>
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Wdg");

        private static string Device(string family)
        {
            // Only "U2A16" and "U2A8" are matched exactly; any other family, including "U2A6",
            // gets the last device.
            return family == "U2A16" ? "R7F702300EBBB" : family == "U2A8" ? "R7F702301EBBA" : "R7F702302FABB";
        }

        /// <summary>
        /// Runs Wdg on the family's example; each edit "Name=value" first sets the value (or reference) of that
        /// parameter, "Name=" with nothing after it removes the parameter.
        /// </summary>
        private static TestRun Run(string family, params string[] edits)
        {
            string config = Path.Combine(Folder, family, "Wdg_" + family + ".arxml");
            // With no edits the example file's path goes straight to Start; with edits, the
            // rewritten text is passed to TestRun.Written, and its result becomes the config path
            // instead.
            if (edits.Length > 0)
            {
                config = TestRun.Written(TestRun.SetParameters(File.ReadAllText(config), edits));
            }
            return TestRun.Start("Wdg", Device(family), Path.Combine(Folder, family, family + "_Wdg.h"), config);
        }

        [Theory]
        [InlineData("U2A16", "#define WDG_WDTB_UNIT_NUMBER 0x02", "/* ulSlowTimeValue */ 0x00000266UL,")]
        [InlineData("U2A8", "#define WDG_WDTBWOST (*((volatile uint16*)0xFFED1010))", "/* ulSettingTimeValue */ 0x00003200UL,")]
        [InlineData("U2A6", "#define WDG_WDTB_UNIT_NUMBER 0xAA", "/* ulDefaultTimeValue */ 0x00006400UL,")]
        public void ChecksAndGeneratesCfgAndPbcfgForEachFamily(string family, string cfgLine, string pbcfgLine)
        {
            TestRun run = Run(family);
            // The log is the failure message, so a failing run shows what the generator reported.
            Assert.True(run.ExitCode == 0, run.Log);
            // This fails on any "ERR" text in the log, even when the exit code is 0.
            Assert.DoesNotContain("ERR", run.Log);
            Assert.Contains(cfgLine, run.Read("include", "Wdg_Cfg.h"));
            Assert.Contains(pbcfgLine, run.Read("src", "Wdg_PBcfg.c"));
        }

        [Fact]
        public void ComputesRegistersMasksAndTimesFromConfigurationAndDeviceFile()
        {
            TestRun run = Run("U2A16");
            string cfg = run.Read("include", "Wdg_Cfg.h");
            string pbcfg = run.Read("src", "Wdg_PBcfg.c");
            // 614 is the slow-mode value that the U2A16 case in the first theory finds in
            // Wdg_PBcfg.c as 0x00000266UL (2*256 + 6*16 + 6 = 614).
            Assert.Contains("INF102001: Chosen used timer of Slow Mode sets WDT to the 614 value", run.Log);
            Assert.Contains("#define WDG_INITIAL_TIMEOUT 150U", cfg);
            Assert.Contains("#define WDG_EIC (*((volatile uint16*)0xFFFC41CC))", cfg);
            Assert.Contains("#define WDG_IMR (*((volatile uint32*)0xFFFC521C))", cfg);
            // Only bit 6 is clear in this mask (0xBF is 1011 1111).
            Assert.Contains("#define WDG_IMR_MASK (uint32)0xFFFFFFBFUL", cfg);
            Assert.Contains("#define WDG_ECMEMK (*((volatile uint32*)0xFFD38124))", cfg);
            Assert.Contains("#define WDG_ECMINCFG (*((volatile uint32*)0xFFD385A4))", cfg);
            Assert.Contains("#define WDG_E_MODE_FAILED DemConf_DemEventParameter_WDG_E_MODE_FAILED", cfg);
            Assert.Contains("#define WDG_ECMEMK_MASK (uint32)0x00000010UL", cfg);
            Assert.Contains("#define Wdg_Config (&Wdg_GstConfiguration)", cfg);
            Assert.Contains("/* ulInitTimerCountValue */ 0x000000F4UL,", pbcfg);
            Assert.Contains("/* ucWdtbmdSlowValue */ 0x7CU,", pbcfg);
            Assert.Contains("/* ucWdtbmdFastValue */ 0x3CU,", pbcfg);
            Assert.Contains("#error \"Wdg_PBcfg.c : Mismatch in Release Major Version\"", pbcfg);
        }

        [Fact]
        public void UnitAHasNoFeintOrEcmRegistersAndUsesTheSharedImr()
        {
            string cfg = Run("U2A6").Read("include", "Wdg_Cfg.h");
            Assert.Contains("#define WDG_IMR (*((volatile uint32*)0xFFFC5804))", cfg);
            // Unlike the U2A16 mask, only bit 8 is clear here, at a different IMR address.
            Assert.Contains("#define WDG_IMR_MASK (uint32)0xFFFFFEFFUL", cfg);
            // The allowed macro name is cut out first, so the assertion fails only on some other
            // name that contains WDG_FEINT.
            Assert.DoesNotContain("WDG_FEINT", cfg.Replace("WDG_FEINT_DISABLE_ALLOWED", string.Empty));
            // The same removal applies to the ECM consistency-check macro, which may remain.
            Assert.DoesNotContain("WDG_ECM", cfg.Replace("WDG_ECM_INT_CONSISTENCY_CHECK", string.Empty));
        }

        /// <summary>
        /// The trailing values form the params edits, so ERR102025 gets two edits. An edit with
        /// nothing after "=" removes the parameter, as in the WdgIndex, WdgClockRef and
        /// WdgClockRefImmediateValue cases.
        /// </summary>
        [Theory]
        [InlineData("ERR102004", "U2A16", "WdgIndex=")]
        [InlineData("ERR102005", "U2A16", "WdgClockRef=/Ecuc/Mcu/McuModuleConfiguration/McuClockSettingConfig/NoClock")]
        [InlineData("ERR102006", "U2A16", "WdgClkSettingsFast=WDTB_CLK_2_16")]
        [InlineData("ERR102007", "U2A16", "WdgClkSettingsSlow=WDTB_CLK_2_10")]
        [InlineData("ERR102008", "U2A16", "WdgInitialTimeout=0.6")]
        [InlineData("ERR102009", "U2A8", "WdgDisableAllowed=false")]
        [InlineData("ERR102013", "U2A8", "WdgWindowOpenPeriodSetting=4001")]
        [InlineData("ERR102020", "U2A16", "WdgClockRef=")]
        [InlineData("ERR102022", "U2A6", "WdgClockRefImmediateValue=WDTBTCKI_1_875KHZ")]
        [InlineData("ERR102023", "U2A8", "WdgInterruptOutputTimingSetting=70000")]
        [InlineData("ERR102024", "U2A8", "WdgDefaultMode=WDGIF_FAST_MODE")]
        [InlineData("ERR102025", "U2A8", "WdgDefaultMode=WDGIF_SLOW_MODE", "WdgInterruptOutputTimingSetting=70000")]
        [InlineData("ERR102028", "U2A6", "WdgErrorModeSetting=WDG_FE_LEVEL_INTERRUPT_MODE")]
        [InlineData("ERR102030", "U2A8", "WdgVACSupport=false")]
        [InlineData("ERR102031", "U2A16", "WDG_E_MODE_FAILED=/Ecuc/Dem/DemConfigSet/NoEvent")]
        [InlineData("ERR102033", "U2A8", "WdgClockRefImmediateValue=")]
        [InlineData("ERR102034", "U2A8", "WdgWindowOpenPeriodSetting=0")]
        public void AMistakeReportsItsRuleAndWritesNoFile(string id, string family, params string[] edits)
        {
            TestRun run = Run(family, edits);
            Assert.NotEqual(0, run.ExitCode);
            // The id followed by ": " matches the start of the log message for that rule.
            Assert.Contains(id + ": ", run.Log);
            // A file that was not produced must come back as null from Read.
            Assert.Null(run.Read("include", "Wdg_Cfg.h"));
            Assert.Null(run.Read("src", "Wdg_PBcfg.c"));
        }

        /// <summary>
        /// Only the start of each message is matched. The first case shows that an initial timeout
        /// of 0 falls back to the slow-mode value 614.
        /// </summary>
        [Theory]
        [InlineData("WRN102001: 'WdgInitialTimeout' is 0, so the watchdog starts with the time value 614", "U2A16", "WdgInitialTimeout=0")]
        [InlineData("WRN102002: ", "U2A6", "WdgClockRef=/Ecuc/Mcu/McuModuleConfiguration/McuClockSettingConfig/NoClock")]
        [InlineData("WRN102003: 'WdgInterruptOutputTimingSetting' lies between", "U2A8", "WdgInterruptOutputTimingSetting=5000")]
        public void AWarningStillWritesTheFiles(string message, string family, params string[] edits)
        {
            TestRun run = Run(family, edits);
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains(message, run.Log);
            // Only Wdg_PBcfg.c is checked, which is enough to show that the warning did not stop
            // generation.
            Assert.NotNull(run.Read("src", "Wdg_PBcfg.c"));
        }
    }
}
