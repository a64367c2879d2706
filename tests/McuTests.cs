/*
 * Runs the Mcu generator on each family's example and checks Mcu_Cfg.h, Mcu_Reg.h, Mcu_PBcfg.c,
 * Mcu_Cbk.h, the log and the exit code. Most cases go through Run, which applies Name=value edits
 * with TestRun.SetParameters. Two cases build the configuration themselves by regex: one adds
 * copies of the run mode container, the other deletes every container of a given definition. Both
 * then call TestRun.Start directly with the same device and header. Error cases expect exit code
 * 1, the rule id and no output directory, while warning and information ids must still leave the
 * files written.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class McuTests
    {
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Mcu");

        private static string Device(string family)
        {
            // For U2A16 and U2A8 these devices differ from those used by the Fr, Gpt and Lin
            // tests.
            return family == "U2A16" ? "R7F702300EBBB" : family == "U2A8" ? "R7F702301EBBA" : "R7F702302FABB";
        }

        /// <summary>
        /// Runs Mcu on the family's example; each edit "Name=value" first sets the first value (or reference) of that
        /// parameter, "Name=" with nothing after it removes it.
        /// </summary>
        private static TestRun Run(string family, params string[] edits)
        {
            string config = Path.Combine(Folder, family, "Mcu_" + family + ".arxml");
            if (edits.Length > 0)
            {
                config = TestRun.Written(TestRun.SetParameters(File.ReadAllText(config), edits));
            }
            return TestRun.Start("Mcu", Device(family), Path.Combine(Folder, family, "Mcu_" + family + ".h"), config);
        }

        [Theory]
        [InlineData("U2A16", "#define MCU_TOTAL_PE_NUM 4", "#define MCU_LR0_DERSTR_PE3_ADDRESS (uint32)0xFF98024CUL")]
        [InlineData("U2A8", "#define MCU_TOTAL_PE_NUM 2", "#define MCU_LR1_DERSTR_ADDRESS (uint32)0xFF980248UL")]
        [InlineData("U2A6", "#define MCU_TOTAL_PE_NUM 2", "#define MCU_LR1_DERSTR_ADDRESS (uint32)0xFF980248UL")]
        public void ChecksAndGeneratesTheFourFilesForEachFamily(string family, string cfgLine, string regLine)
        {
            TestRun run = Run(family);
            Assert.True(run.ExitCode == 0, run.Log);
            // No ERR may appear even though the exit code is already 0.
            Assert.DoesNotContain("ERR", run.Log);
            Assert.Contains(cfgLine, run.Read("include", "Mcu_Cfg.h"));
            Assert.Contains(regLine, run.Read("include", "Mcu_Reg.h"));
            // The clock setting table is checked the same way for every family, while the PE count
            // and register address come from the row.
            Assert.Contains("CONST(Mcu_ClockSettingType, MCU_CONFIG_DATA) Mcu_GaaClockSetting[] =", run.Read("src", "Mcu_PBcfg.c"));
            Assert.Contains("extern FUNC(void, MCU_APPL_CODE) Mcu_EcmFeintNotification(uint16 McuErrorNumber);", run.Read("include", "Mcu_Cbk.h"));
        }

        [Fact]
        public void ComputesStructuresAndSymbolsFromConfigurationAndDeviceFile()
        {
            TestRun run = Run("U2A16");
            string cfg = run.Read("include", "Mcu_Cfg.h");
            string pbcfg = run.Read("src", "Mcu_PBcfg.c");
            string reg = run.Read("include", "Mcu_Reg.h");
            Assert.Contains("#define McuConf_McuClockSettingConfig_McuClockSetting_EMG (Mcu_ClockType)2", cfg);
            Assert.Contains("#define MCU_E_CLOCK_FAILURE DemConf_DemEventParameter_MCU_E_CLOCK_FAILURE", cfg);
            Assert.Contains("#define MCU_POWER_GOOD_COUNTER_VALUE (uint32)0x0000001FUL", cfg);
            Assert.Contains("/* pRamSectionBaseAddress */ (P2VAR(uint32, AUTOMATIC, MCU_CONFIG_DATA))0xFDC00100UL,", pbcfg);
            // CLMA0 and CLMA1 errors (ids 48, 49) raise EI interrupts on PE0: bits 16 and 17 of the second word.
            Assert.Contains("/*  */ 0x00030000UL,", pbcfg);
            // INTP0 and INTP1 wake up the Stop mode: bits 6 and 7 cleared.
            Assert.Contains("/*  */ 0xFFFFFF3FUL,", pbcfg);
            Assert.Contains("STATIC CONST(Mcu_ClmSettingType, MCU_CONFIG_DATA) Mcu_GaaClmSetting0[] =", pbcfg);
            // Clock setting 2 enables no monitor: no empty array, a NULL_PTR instead.
            Assert.DoesNotContain("Mcu_GaaClmSetting2[]", pbcfg);
            Assert.Contains("/* pClmSetting */ NULL_PTR,", pbcfg);
            Assert.Contains("/* ucEcmErrorOutputMode */ 0x00U,", pbcfg);
            Assert.Contains("#define MCU_CLMA0CTL (*((volatile uint8 *)0xFF980098UL))", reg);
            Assert.Contains("#define MCU_EIC8 (*((volatile uint16 *)0xFF9803BCUL))", reg);
        }

        [Fact]
        public void ModeSettingsAreTabledInTheNumericOrderOfTheirModes()
        {
            // Modes 3 to 10 are copies of the run mode (mode 0), so mode 10 follows the deep stop mode 2.
            string text = File.ReadAllText(Path.Combine(Folder, "U2A16", "Mcu_U2A16.arxml"));
            // The lazy .*? ends the match at the first closing container tag after McuModeRun. The
            // match's Index and Length later place the copies directly behind it.
            Match runMode = Regex.Match(text, "<ECUC-CONTAINER-VALUE>\\s*<SHORT-NAME>McuModeRun</SHORT-NAME>.*?</ECUC-CONTAINER-VALUE>", RegexOptions.Singleline);
            string modes = string.Empty;
            // Each pass renames a copy to McuModeRun<mode> and changes its McuMode value from 0 to
            // mode. For example, mode 3 gives McuModeRun3 with value 3, and the loop yields eight
            // copies.
            for (int mode = 3; mode <= 10; mode++)
            {
                modes += runMode.Value.Replace("McuModeRun<", "McuModeRun" + mode + "<")
                    .Replace("McuMode</DEFINITION-REF><VALUE>0<", "McuMode</DEFINITION-REF><VALUE>" + mode + "<");
            }
            // Insert keeps the original run mode and puts the copies after it in the order 3 to
            // 10.
            string config = TestRun.Written(text.Insert(runMode.Index + runMode.Length, modes));
            TestRun run = TestRun.Start("Mcu", Device("U2A16"), Path.Combine(Folder, "U2A16", "Mcu_U2A16.h"), config);
            Assert.True(run.ExitCode == 0, run.Log);
            // The symbol carries the mode value, 10 here, not the container's position in the
            // file.
            Assert.Contains("#define McuConf_McuModeSettingConf_McuModeRun10 (Mcu_ModeType)10", run.Read("include", "Mcu_Cfg.h"));
            string pbcfg = run.Read("src", "Mcu_PBcfg.c");
            Assert.True(pbcfg.IndexOf("/* McuModeDeepStop */") < pbcfg.IndexOf("/* McuModeRun3 */"), pbcfg);
            // Run10 after Run9 shows numeric order, whereas text order would put "10" before "3".
            Assert.True(pbcfg.IndexOf("/* McuModeRun9 */") < pbcfg.IndexOf("/* McuModeRun10 */"), pbcfg);
        }

        [Theory]
        [InlineData("ERR101004", "McuNoPll=")]
        [InlineData("ERR101005", "McuCpuMainSysClk=300000000")]
        [InlineData("ERR101010", "MCZ_H_GFQKQ_VXTYHPP=/Gvo/Ipx/ObyLgxqljMgv_8/Hofkghr")]
        [InlineData("ERR101011", "McuInitClock=false")]
        [InlineData("ERR101015", "McuEcmErrorSource=MCU_ERRORSETTRIGGERERROROUT_ID_2")]
        [InlineData("ERR101017", "McuFeintNotification=1bad")]
        [InlineData("ERR101018", "McuRamSectionBaseAddress=4096")]
        [InlineData("ERR101021", "McuRamSectionBaseAddress=4261412866")]
        [InlineData("ERR101024", "McuEcmErrorSource=MCU_CLMA1ERROR_ID_49")]
        [InlineData("ERR101027", "McuEcmErrorAssignment=/Mcu/Mcu/McuModuleConfiguration/Nowhere")]
        [InlineData("ERR101029", "McuMode=5")]
        [InlineData("ERR101030", "McuClockSettingId=7")]
        [InlineData("ERR101039", "McuWakeUpFactorName=MCU_INTP0_WUF1_A0_ID_6")]
        public void AConfigurationWithOneMistakeReportsTheRuleAndWritesNoFile(string id, string edit)
        {
            // Each edit changes the first matching parameter of U2A16's example. The two
            // McuRamSectionBaseAddress rows give different ids: 4096 draws ERR101018, while
            // 4261412866, that is 0xFE000002, draws ERR101021.
            TestRun run = Run("U2A16", edit);
            Assert.Equal(1, run.ExitCode);
            Assert.Contains(id + ": ", run.Log);
            Assert.False(Directory.Exists(run.Output), run.Log);
        }

        [Theory]
        [InlineData("ERR101029", "McuModeSettingConf")]
        [InlineData("ERR101030", "McuClockSettingConfig")]
        public void AConfigurationWithoutModeOrClockSettingsReportsTheRule(string id, string container)
        {
            // The replacement below matches a container whose DEFINITION-REF ends in /container,
            // then walks forward with a balancing group. Each nested opening tag pushes open and
            // each closing tag pops it, and (?(open)(?!)) refuses to finish while one is still
            // open. The lazy match therefore stops at the closing tag that pairs with the first
            // opening one.
            string text = File.ReadAllText(Path.Combine(Folder, "U2A16", "Mcu_U2A16.arxml"));
            // Each container of that definition is taken out with all its sub-containers.
            text = Regex.Replace(text, "<ECUC-CONTAINER-VALUE>\\s*<SHORT-NAME>[^<]*</SHORT-NAME>\\s*<DEFINITION-REF[^>]*>[^<]*/" + container
                + "</DEFINITION-REF>(?:<ECUC-CONTAINER-VALUE>(?<open>)|</ECUC-CONTAINER-VALUE>(?<-open>)|(?!</?ECUC-CONTAINER-VALUE>).)*?(?(open)(?!))</ECUC-CONTAINER-VALUE>",
                string.Empty, RegexOptions.Singleline);
            // Checks that no reference to the definition is left, so the run really lacks every
            // such container.
            Assert.DoesNotContain("/" + container + "<", text);
            // Starts the run like Run does, but without SetParameters, since removing whole
            // containers is not a Name=value edit.
            TestRun run = TestRun.Start("Mcu", Device("U2A16"), Path.Combine(Folder, "U2A16", "Mcu_U2A16.h"), TestRun.Written(text));
            Assert.Equal(1, run.ExitCode);
            Assert.Contains(id + ": ", run.Log);
            Assert.False(Directory.Exists(run.Output), run.Log);
        }

        [Theory]
        [InlineData("U2A16", "One of 'McuEcmErrorInterruptPE0', 'McuEcmErrorInterruptPE1', 'McuEcmErrorInterruptPE2' or 'McuEcmErrorInterruptPE3'")]
        [InlineData("U2A8", "One of 'McuEcmErrorInterruptPE0' or 'McuEcmErrorInterruptPE1' must")]
        [InlineData("U2A6", "One of 'McuEcmErrorInterruptPE0' or 'McuEcmErrorInterruptPE1' must")]
        public void RamStateIsrNeedsAnInterruptOnTheFamilysProcessorElements(string family, string text)
        {
            // The same edit is applied to every family; the expected message lists that family's
            // processor elements, four for U2A16 and two for U2A8 and U2A6.
            TestRun run = Run(family, "McuProvideRAMStateISR=true");
            Assert.Equal(1, run.ExitCode);
            Assert.Contains("ERR101012: " + text, run.Log);
        }

        [Theory]
        [InlineData("WRN101007", "McuEcmInterruptConsistencyCheck=false")]
        [InlineData("INF101002", "McuDivClockN=0")]
        public void WarningsAndInformationStillWriteTheFiles(string id, string edit)
        {
            // Each id comes from a single edit to U2A16 that must leave the exit code at 0.
            TestRun run = Run("U2A16", edit);
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains(id + ": ", run.Log);
            Assert.NotNull(run.Read("src", "Mcu_PBcfg.c"));
        }
    }
}
