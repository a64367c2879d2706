/*
 * Tests of the Adc generator that run a family's example configuration (U2A16, U2A8 or U2A6),
 * optionally edited, through TestRun.Start together with McuDem.arxml and the family's header.
 * They then check the exit code, the log and the text of the files under include and src. Edits
 * use Run's first-match replacement, ReplaceAfter's marker-anchored replacement or
 * WithSecondConfigSet's copy of the first config set, and they can be chained because each takes
 * and returns the whole text. Cases where a rule fails expect exit code 1, the rule id in the log
 * and no output folder.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class AdcTests
    {
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Adc");

        /// <summary>
        /// Any family other than U2A16 and U2A8 falls through to the U2A6 device, so an unknown
        /// family name still gets R7F702302FABB instead of failing here.
        /// </summary>
        private static string Device(string family)
        {
            return family == "U2A16" ? "R7F702300EABA" : family == "U2A8" ? "R7F702301EABG" : "R7F702302FABB";
        }

        /// <summary>
        /// Runs a family's example; "from" (first match in Adc.arxml) becomes "to", then "edit" changes the text;
        /// without Mcu and Dem when mcuDem is false.
        /// </summary>
        private static TestRun Run(string family, string from = null, string to = null, bool mcuDem = true, Func<string, string> edit = null)
        {
            string adc = Path.Combine(Folder, family, "Adc.arxml");
            // With neither from nor edit, the example file is passed as it is, and nothing is read
            // or written.
            if (from != null || edit != null)
            {
                string text = File.ReadAllText(adc);
                if (from != null)
                {
                    // Failing here when from is absent keeps a stale search text from producing an
                    // unedited run that might pass by accident.
                    Assert.Contains(from, text);
                    // Regex.Escape makes from literal, and the count 1 changes only its first
                    // occurrence, whereas the Can and Dio helpers replace every occurrence with
                    // string.Replace.
                    text = new Regex(Regex.Escape(from)).Replace(text, to, 1);
                }
                // edit sees the text after the from/to replacement, and the changed text goes to
                // TestRun.Written, whose result is used in place of the example path.
                adc = TestRun.Written(edit == null ? text : edit(text));
            }
            // With mcuDem false, McuDem.arxml is left out, so the run gets only the Adc
            // configuration.
            string[] configs = mcuDem ? new[] { adc, Path.Combine(Folder, family, "McuDem.arxml") } : new[] { adc };
            return TestRun.Start("Adc", Device(family), Path.Combine(Folder, family, family + ".h"), configs);
        }

        /// <summary>The text with the first "from" after the first "marker" made "to".</summary>
        private static string ReplaceAfter(string text, string marker, string from, string to)
        {
            Assert.Contains(marker, text);
            // The search starts at the first marker, so an earlier occurrence of from is skipped;
            // with marker "<SHORT-NAME>AdcCh0_3<", for example, only the AdcChannelId after that
            // name changes.
            int at = text.IndexOf(from, text.IndexOf(marker));
            // The assert message is the missing text, so a changed example fails here, naming what
            // was not found, rather than in a later check.
            Assert.True(at >= 0, from);
            return text.Substring(0, at) + to + text.Substring(at + from.Length);
        }

        /// <summary>The text with a second config set after AdcConfigSet_0: a copy of it whose container names end in "B".</summary>
        private static string WithSecondConfigSet(string text)
        {
            // Singleline lets .*? span lines, and because it is lazy it stops at the first closing
            // container tag on a line indented by exactly twelve spaces, which the pattern takes
            // as the end of AdcConfigSet_0.
            Match set = Regex.Match(text, @"<ECUC-CONTAINER-VALUE>\s*<SHORT-NAME>AdcConfigSet_0<.*?\n {12}</ECUC-CONTAINER-VALUE>", RegexOptions.Singleline);
            Assert.True(set.Success);
            string copy = set.Value;
            // Each short name in the set is renamed in the copy wherever it stands between > or /
            // and / or <, so references such as ".../AdcHwUnit_0/AdcGroup_0_1<" follow the renamed
            // containers. The lookarounds keep AdcGroup_0 from matching inside AdcGroup_0_1,
            // because the next character must be / or <.
            foreach (Match name in Regex.Matches(set.Value, "<SHORT-NAME>(\\w+)</SHORT-NAME>"))
            {
                copy = Regex.Replace(copy, "(?<=[>/])" + name.Groups[1].Value + "(?=[/<])", name.Groups[1].Value + "B");
            }
            // The copy goes right after the original set, on a new line with the same twelve-space
            // indent.
            return text.Insert(set.Index + set.Length, "\n            " + copy);
        }

        [Theory]
        [InlineData("U2A16", "3U", "Adc_GaaGroupConfig[9]")]
        [InlineData("U2A8", "2U", "Adc_GaaGroupConfig[6]")]
        [InlineData("U2A6", "2U", "Adc_GaaGroupConfig[6]")]
        public void ChecksAndGeneratesCfgCbkAndPbcfgForEachFamily(string family, string units, string groups)
        {
            TestRun run = Run(family);
            Assert.True(run.ExitCode == 0, run.Log);
            // An error id anywhere in the log fails the test even when the exit code is 0.
            Assert.DoesNotContain("ERR", run.Log);
            // Every group gets its notice; a notice does not stop the generation.
            Assert.Contains("INF123001: ", run.Log);
            Assert.Contains("#define ADC_MAX_HW_UNITS " + units, run.Read("include", "Adc_Cfg.h"));
            Assert.Contains("extern FUNC(void, ADC_APPL_CODE) Adc_Hw0_ErrorNotification(void);", run.Read("include", "Adc_Cbk.h"));
            Assert.Contains(groups, run.Read("src", "Adc_PBcfg.c"));
        }

        [Fact]
        public void ComputesValuesFromConfigurationAndDeviceFile()
        {
            TestRun run = Run("U2A16");
            string cfg = run.Read("include", "Adc_Cfg.h");
            string pb = run.Read("src", "Adc_PBcfg.c");
            // Assert.Single requires the patch version define exactly once, so a duplicated define
            // fails even though Contains would pass.
            Assert.Single(Regex.Matches(cfg, "#define ADC_CFG_SW_PATCH_VERSION "));
            Assert.Contains("#define ADC_MODULE_ID_VALUE 123U", cfg);
            Assert.Contains("#define ADC_E_INT_INCONSISTENT DemConf_DemEventParameter_AdcIntInconsistent", cfg);
            Assert.Contains("#define ADC_EIC_ADC1_BASEADDR (volatile uint16 *)0xFFFB9208UL", cfg);
            Assert.Contains("#define AdcConf_AdcGroup_AdcGroup_0_2 (Adc_GroupType)0x06", cfg);
            // Channel 3 alone with limit check table 0: VCULLMTBS 1, GCTRL the physical channel 3.
            Assert.Matches(new Regex(@"Adc_GaaChannelToGroup\[\] =\s+\{\s+0x00000000UL, 0x00000001UL,\s+0x10000003UL,"), pb);
            Assert.Contains("/* ucChannelToGroupIndex */ 0x09U,", pb);
            Assert.Contains("/* ulDmaResourceValue */ 0x00000015UL,", pb);
            Assert.Contains("/* pEicRegAddress */ (P2VAR(uint16, ADC_CONFIG_DATA, REGSPACE))0xFFFB9210UL,", pb);
            Assert.Contains("VAR(Adc_GroupRamDataType, ADC_VAR_NO_INIT) Adc_GaaGroupRamData[9];", pb);
            Assert.Contains("#if (ADC_PBCFG_C_SW_MAJOR_VERSION != ADC_SW_MAJOR_VERSION)", pb);
        }

        [Theory]
        [InlineData("U2A8", "#define ADC_ECMKCPROT_REG (*((volatile uint32 *)0xFFD38000UL))")]
        [InlineData("U2A8", "/* usTrackHoldGroupSelect */ 0x0010U,")]
        [InlineData("U2A8", "0x00000802UL,")]
        [InlineData("U2A6", "#define ADC_ALIGN_LEFT_MASK (uint8)0x00")]
        public void WritesFamilyOptions(string family, string text)
        {
            TestRun run = Run(family);
            // The two files are joined so that each expected text may come from either Adc_Cfg.h
            // or Adc_PBcfg.c.
            Assert.Contains(text, run.Read("include", "Adc_Cfg.h") + run.Read("src", "Adc_PBcfg.c"));
        }

        [Fact]
        public void SelectsTrackHoldGroupOfChannelWithSelfDiagnosisInGroupWithoutIt()
        {
            // Self-diagnosis is on, but not in the groups of AdcCh0_2: the channel keeps track and hold, in group B (bit 4).
            TestRun run = Run("U2A8", edit: text => ReplaceAfter(TestRun.SetParameters(text, "AdcEnableSelfDiag=true"), "ADC_TH_GROUPB",
                "AdcEnableChSelfDiag</DEFINITION-REF><VALUE>false", "AdcEnableChSelfDiag</DEFINITION-REF><VALUE>true"));
            // The edit first sets AdcEnableSelfDiag through TestRun.SetParameters. It then turns
            // on channel self-diagnosis only at the first AdcEnableChSelfDiag after ADC_TH_GROUPB.
            Assert.True(run.ExitCode == 0, run.Log);
            string pb = run.Read("src", "Adc_PBcfg.c");
            Assert.Contains("/* ucTrackHoldEnable */ 0x04U,", pb);
            Assert.Contains("/* usTrackHoldGroupSelect */ 0x0010U,", pb);
        }

        [Fact]
        public void AcceptsGroupIdsFromZeroInEachConfigSet()
        {
            TestRun run = Run("U2A16", edit: WithSecondConfigSet);
            // WithSecondConfigSet copies the AdcGroupId values unchanged, so the second set's
            // groups repeat the first set's ids from 0. ERR123017 must not be reported for that;
            // the exit code is not checked here.
            Assert.DoesNotContain("ERR123017", run.Log);
        }

        [Fact]
        public void GeneratesTwoConfigSetsWhoseScanGroupsShareADmaChannel()
        {
            // AdcHwScanGroup_1 of AdcHwUnit_0 and its copy in the second set use the same DMA channel.
            TestRun run = Run("U2A16", edit: WithSecondConfigSet);
            // The second set is an unchanged copy, so its scan group keeps the same DMA channel;
            // generation must still succeed and give Adc_GaaSGUnit a length of 1.
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains("CONST(uint8, ADC_CONFIG_DATA) Adc_GaaSGUnit[1] =", run.Read("src", "Adc_PBcfg.c"));
        }

        [Fact]
        public void EnablesWireBreakUsedOnlyInTheSecondConfigSet()
        {
            TestRun run = Run("U2A16", edit: text => ReplaceAfter(WithSecondConfigSet(text), "<SHORT-NAME>AdcGroup_0_1B<",
                "ADC_WIRE_BRK_DISABLE</VALUE></ECUC-TEXTUAL-PARAM-VALUE>", "ADC_WIRE_BRK_MODE1</VALUE></ECUC-TEXTUAL-PARAM-VALUE><ECUC-NUMERICAL-PARAM-VALUE>"
                + "<DEFINITION-REF>/Elmerex/EcucDefs/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcWiringBreakPulseWidth</DEFINITION-REF><VALUE>1</VALUE></ECUC-NUMERICAL-PARAM-VALUE>"));
            // The marker is the renamed copy of AdcGroup_0_1 made by WithSecondConfigSet. Only
            // that group in the second set switches from ADC_WIRE_BRK_DISABLE to
            // ADC_WIRE_BRK_MODE1 and gains an AdcWiringBreakPulseWidth of 1, while the first set
            // keeps wire break off.
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains("#define ADC_ENABLE_WIRE_BRK STD_ON", run.Read("include", "Adc_Cfg.h"));
        }

        [Theory]
        [InlineData("ERR123004", "AdcHwTriggerConfig/AdcHwTrigger<", "AdcHwTriggerConfig/AdcHwTrig<")]
        [InlineData("ERR123035", "AdcEnableDma</DEFINITION-REF><VALUE>true", "AdcEnableDma</DEFINITION-REF><VALUE>false")]
        [InlineData("ERR123171", "TSEL0_TAUD2I7", "TSEL0_TAUD0I7")]
        [InlineData("ERR123136", "DemConfigSet_0/AdcTimeout", "DemConfigSet_0/Missing")]
        [InlineData("ERR123037", ">Adc_Grp0_Notification<", ">Adc Grp0<")]
        [InlineData("ERR123153", "AdcChannelLimitCheck</DEFINITION-REF><VALUE>false", "AdcChannelLimitCheck</DEFINITION-REF><VALUE>true")]
        [InlineData("ERR123008", "ADC_HWUNIT_1", "ADC_HWUNIT_0")]
        [InlineData("ERR123017", "AdcGroupId</DEFINITION-REF><VALUE>6", "AdcGroupId</DEFINITION-REF><VALUE>0")]
        public void ReportsRuleAndWritesNoFile(string id, string from, string to)
        {
            // Each row swaps the first match of from for to in Adc.arxml; for example, an
            // AdcGroupId of 6 becomes 0, so that row expects ERR123017.
            TestRun run = Run("U2A16", from, to);
            Assert.Contains(id + ": ", run.Log);
            Assert.Equal(1, run.ExitCode);
            // The output folder must not exist, so the failed rule has to stop the run before any
            // file is written.
            Assert.False(Directory.Exists(run.Output));
        }

        [Fact]
        public void AcceptsSelfDiagnosisPinLevel3OnChannel20()
        {
            // AdcGroup_0_1 converts AdcCh0_3 alone, here with the channel id 20.
            TestRun run = Run("U2A16", edit: text => ReplaceAfter(ReplaceAfter(TestRun.SetParameters(text, "AdcEnableSelfDiag=true"),
                "<SHORT-NAME>AdcCh0_3<", "AdcChannelId</DEFINITION-REF><VALUE>3<", "AdcChannelId</DEFINITION-REF><VALUE>20<"),
                "<SHORT-NAME>AdcGroup_0_1<", "ADC_SELF_DIAG_OFF</VALUE></ECUC-TEXTUAL-PARAM-VALUE>", "ADC_SELF_DIAG_PIN_LVL</VALUE></ECUC-TEXTUAL-PARAM-VALUE>"
                + "<ECUC-TEXTUAL-PARAM-VALUE><DEFINITION-REF>/Elmerex/EcucDefs/Adc/AdcConfigSet/AdcHwUnit/AdcGroup/AdcSelfDiagPinLevel</DEFINITION-REF><VALUE>LEVEL_3</VALUE></ECUC-TEXTUAL-PARAM-VALUE>"));
            // Two ReplaceAfter calls are chained. The first changes AdcCh0_3's channel id from 3
            // to 20, and the second sets AdcGroup_0_1's self-diagnosis to pin level with
            // AdcSelfDiagPinLevel LEVEL_3; neither ERR123175 nor a nonzero exit code may follow.
            Assert.DoesNotContain("ERR123175", run.Log);
            Assert.Equal(0, run.ExitCode);
        }

        [Fact]
        public void RequiresMcuAndDemWhileReferencedWithImmediateClockValues()
        {
            // The clock references are still set, so immediate clock values do not free the configuration from Mcu.
            TestRun run = Run("U2A16", "AdcEnableClkImmediateValue</DEFINITION-REF><VALUE>false",
                "AdcEnableClkImmediateValue</DEFINITION-REF><VALUE>true", mcuDem: false);
            // Each missing module gets its own ERR123003 line, so both Mcu and Dem must be named.
            Assert.Contains("ERR123003: The module 'Mcu'", run.Log);
            Assert.Contains("ERR123003: The module 'Dem'", run.Log);
            Assert.Equal(1, run.ExitCode);
        }
    }
}
