/*
 * Runs the Gpt generator on each family's example, with McuEcuMDem.arxml as a second
 * configuration, and checks Gpt_Cbk.h, Gpt_Cfg.h and Gpt_PBcfg.c. Run takes an optional function
 * that rewrites the Gpt.arxml text before it goes to TestRun.Written; the rule test uses it to
 * assert and replace one snippet. Entries counts the top-level initializer rows of a named table
 * in Gpt_PBcfg.c. This lets the channel and unit counts in Gpt_Cfg.h be compared with the tables
 * actually written rather than with fixed numbers.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class GptTests
    {
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Gpt");

        /// <summary>
        /// edit receives the whole Gpt.arxml text and returns the text to use. McuEcuMDem.arxml is
        /// never edited.
        /// </summary>
        private static TestRun Run(string family, string device, Func<string, string> edit = null)
        {
            string config = Path.Combine(Folder, family, "Gpt.arxml");
            if (edit != null)
            {
                string edited = TestRun.Written(edit(File.ReadAllText(config)));
                config = edited;
            }
            // The header file is named after the family alone, and McuEcuMDem.arxml follows the
            // Gpt configuration as an extra configuration file.
            return TestRun.Start("Gpt", device, Path.Combine(Folder, family, family + ".h"), config, Path.Combine(Folder, family, "McuEcuMDem.arxml"));
        }

        private static int Entries(string pbcfg, string table)
        {
            // Takes the text between "table[] =", a "{" line and the first "\n};". Singleline lets
            // .*? span lines, and its laziness stops at the first closing brace line. If the table
            // is missing, the failed match gives an empty Value and the count is 0.
            string body = Regex.Match(pbcfg, table + @"\[\] =\n\{\n(.*?)\n\};", RegexOptions.Singleline).Groups[1].Value;
            // Counts lines starting with exactly two spaces and "{", so only top-level entries
            // count. For example, two entries "  {" give 2, while nested braces indented by four
            // spaces fail the match because their third character is a space.
            return Regex.Matches(body, @"^  \{", RegexOptions.Multiline).Count;
        }

        [Theory]
        [InlineData("U2A16", "R7F702300EABA", "#define GPT_TOTAL_PREDEF_CHANNELS_CONFIG 1U", "/* ucPredefTimerCounterType */ GPT_PREDEF_TIMER_1US_32BIT,")]
        [InlineData("U2A8", "R7F702301EABG", "#define GPT_TOTAL_PREDEF_CHANNELS_CONFIG 1U", "/* ucPredefTimerCounterType */ GPT_PREDEF_TIMER_100US_32BIT,")]
        [InlineData("U2A6", "R7F702302FABB", "#define GPT_TOTAL_PREDEF_CHANNELS_CONFIG 0U", "/* pHWIPChannelConfig */ &Gpt_GaaTAUChannelData[1],")]
        public void GeneratesCbkCfgAndPbCfgForEachFamily(string family, string device, string cfgLine, string pbcfgLine)
        {
            TestRun run = Run(family, device);
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains("(void);", run.Read("include", "Gpt_Cbk.h"));
            string cfg = run.Read("include", "Gpt_Cfg.h"), pbcfg = run.Read("src", "Gpt_PBcfg.c");
            Assert.Contains(cfgLine, cfg);
            Assert.Contains(pbcfgLine, pbcfg);
            // Tying the define to Entries means a change in the example's channel count needs no
            // change here.
            Assert.Contains("#define GPT_TOTAL_CHANNELS_CONFIG " + Entries(pbcfg, "Gpt_GaaChannelConfig") + "U", cfg);
            Assert.Contains("#define GPT_TOTAL_TAU_UNITS_CONFIGURED " + Entries(pbcfg, "Gpt_GaaTAUUnitConfig") + "U", cfg);
        }

        [Fact]
        public void ComputesTablesFromConfigurationAndDeviceFile()
        {
            // This U2A16 device differs from the one in the family test and is expected to draw
            // WRN100001 while still generating.
            TestRun run = Run("U2A16", "R7F702300BEBBC");
            string cfg = run.Read("include", "Gpt_Cfg.h");
            string pbcfg = run.Read("src", "Gpt_PBcfg.c");
            Assert.Contains("WRN100001: ", run.Log);
            Assert.Contains("#define GPT_TOTAL_CHANNELS_CONFIG 4U", cfg);
            Assert.Contains("#define GPT_TAUD0_CH04_ISR_API STD_ON", cfg);
            Assert.Contains("#define GPT_OSTM02_CH0_ISR_API STD_OFF", cfg);
            Assert.Contains("#define GPT_E_INT_INCONSISTENT DemConf_DemEventParameter_GPT_E_INT_INCONSISTENT", cfg);
            Assert.Contains("#define GptConf_GptChannelConfiguration_GptChannel_TAUD0_CH4 (Gpt_ChannelType) 0x03", cfg);
            Assert.Contains("/* pCDRorCMPReg */ (P2VAR(void, AUTOMATIC, REGSPACE))0xFFBF4004UL,", pbcfg);
            Assert.Contains("/* pEICReg */ (P2VAR(uint16, AUTOMATIC, REGSPACE))0xFFFC40CEUL,", pbcfg);
            Assert.Contains("/* usPrescaler */ 0x3210U,", pbcfg);
            Assert.Contains("/* usTAUConfiguredChannelsValue */ 0x0012U,", pbcfg);
            Assert.Contains("/* ucWakeupSourceId */ 0x05U,", pbcfg);
            Assert.Contains("/* ulMaxTickValue */ (uint32)0x0000FFFFUL,", pbcfg);
            Assert.Contains("/* GPT_HWIP_ATU */ NULL_PTR,", pbcfg);
            Assert.Contains("/* pChannelConfig */ &Gpt_GaaChannelConfig[0],", pbcfg);
            // The version defines stand before the check that reads them.
            Assert.Matches(new Regex(@"#define GPT_59_ELMEREX_PBCFG_C_SW_MINOR_VERSION .*#if \(GPT_AR_RELEASE_MAJOR_VERSION", RegexOptions.Singleline), pbcfg);
        }

        /// <summary>
        /// Rows with an empty to delete the snippet. The second ERR100060 row removes the whole
        /// GPT_E_INT_INCONSISTENT reference element, while the first points it at another event.
        /// </summary>
        [Theory]
        [InlineData("ERR100004", "GptPeNumber<", "GptPeNumberX<")]
        [InlineData("ERR100004", "GptTauPrescalerCk0<", "GptTauPrescalerCk0X<")]
        [InlineData("ERR100005", ">TAUD0I4<", ">TAUD0I1<")]
        [InlineData("ERR100006", ">Gpt_Notif_TAUD0_CH1<", ">1Notif<")]
        [InlineData("ERR100009", "GptChannelId</DEFINITION-REF><VALUE>3<", "GptChannelId</DEFINITION-REF><VALUE>5<")]
        [InlineData("ERR100021", "GptTaudClockReference</DEFINITION-REF><VALUE-REF>/McuPkg/Mcu/McuModuleConfiguration_0/McuClockSettingConfig_0/McuHighSpeedPeriClk_0", "GptTaudClockReference</DEFINITION-REF><VALUE-REF>/McuPkg/Mcu/McuModuleConfiguration_0/McuClockSettingConfig_0/McuTAUJClk_0")]
        [InlineData("ERR100022", ">40000000<", ">40000001<")]
        [InlineData("ERR100060", "DemConfigSet_0/GPT_E_INT_INCONSISTENT", "DemConfigSet_0/GPT_E_NONE")]
        [InlineData("ERR100060", "<ECUC-REFERENCE-VALUE><DEFINITION-REF>/Elmerex/EcucDefs/Gpt/GptDemEventParameterRefs/GPT_E_INT_INCONSISTENT</DEFINITION-REF><VALUE-REF>/DemPkg/Dem/DemConfigSet_0/GPT_E_INT_INCONSISTENT</VALUE-REF></ECUC-REFERENCE-VALUE>", "")]
        [InlineData("ERR100068", "GptChannelTickValueMax</DEFINITION-REF><VALUE>65535<", "GptChannelTickValueMax</DEFINITION-REF><VALUE>65536<")]
        [InlineData("ERR100071", "GptWakeupFunctionalityApi</DEFINITION-REF><VALUE>true<", "GptWakeupFunctionalityApi</DEFINITION-REF><VALUE>false<")]
        [InlineData("ERR100072", "EcuMWakeupSource_Gpt0<", "EcuMWakeupSource_Gpt9<")]
        [InlineData("ERR100073", ">TAUD0I4<", ">TAUD2I4<")]
        [InlineData("ERR100079", "GptPredefTimer100us32bitEnable</DEFINITION-REF><VALUE>false<", "GptPredefTimer100us32bitEnable</DEFINITION-REF><VALUE>true<")]
        [InlineData("ERR100089", ">CK0<", "><")]
        public void ReportsEachRuleByItsIdAndWritesNoFile(string id, string from, string to)
        {
            // Every row edits U2A16's example. A from missing from the text fails the assertion
            // inside the edit before the generator starts.
            TestRun run = Run("U2A16", "R7F702300EABA", text =>
            {
                Assert.Contains(from, text);
                // string.Replace changes every occurrence, so a snippet found at several places is
                // changed at each of them.
                return text.Replace(from, to);
            });
            Assert.Equal(1, run.ExitCode);
            Assert.Contains(id + ": ", run.Log);
            Assert.False(Directory.Exists(run.Output));
        }
    }
}
