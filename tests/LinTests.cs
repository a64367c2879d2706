/*
 * Runs the Lin generator on each family's Lin.arxml and McuEcuMDem.arxml with the family's header,
 * then checks Lin_Cfg.h, Lin_PBcfg.c and the log. Run can rewrite one of the two configurations,
 * replacing only the first occurrence of a literal text. The rule tests use this to break one
 * value or, with an empty replacement, to delete a whole element. Ch and Clk hold the channel
 * definition prefix and the clock reference value those edits are built from. Error cases expect
 * exit code 1, the rule id and no output directory; warning and information cases expect
 * generation to go on.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class LinTests
    {
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Lin");
        /// <summary>
        /// Definition reference prefix of LinChannel parameters, joined with a parameter name in
        /// the test data.
        /// </summary>
        private const string Ch = "/Elmerex/EcucDefs/Lin/LinGlobalConfig/LinChannel/";
        /// <summary>
        /// Clock reference value that the rule tests replace or remove; Run asserts that it occurs
        /// before editing.
        /// </summary>
        private const string Clk = "/McuPkg/Mcu/McuModuleConfiguration_0/McuClockSettingConfig_0/McuRLIN3Clk_0";

        private static string Device(string family)
        {
            return family == "U2A16" ? "R7F702300EABA" : family == "U2A8" ? "R7F702301EABG" : "R7F702302FABB";
        }

        /// <summary>Runs a family's example; with from/to, the first "from" in the file (Lin or McuEcuMDem) becomes "to".</summary>
        private static TestRun Run(string family, string file = null, string from = null, string to = null)
        {
            string[] configs = { Path.Combine(Folder, family, "Lin.arxml"), Path.Combine(Folder, family, "McuEcuMDem.arxml") };
            if (file != null)
            {
                // Any file name other than "Lin" selects McuEcuMDem.arxml, which is how the "Mcu"
                // row edits the second configuration.
                int i = file == "Lin" ? 0 : 1;
                string text = File.ReadAllText(configs[i]);
                Assert.Contains(from, text);
                // Escaping makes from a literal pattern, and the count 1 limits the change to its
                // first occurrence, unlike the string.Replace used by the Fls and Gpt tests.
                configs[i] = TestRun.Written(new Regex(Regex.Escape(from)).Replace(text, to, 1));
            }
            // Both configurations go to the generator, the edited one in its original position.
            return TestRun.Start("Lin", Device(family), Path.Combine(Folder, family, family + ".h"), configs);
        }

        [Theory]
        [InlineData("U2A16", "0x04", "Lin_GaaRLIN3Properties[4]")]
        [InlineData("U2A8", "0x03", "Lin_GaaRLIN3Properties[3]")]
        [InlineData("U2A6", "0x02", "Lin_GaaRLIN3Properties[2]")]
        public void ChecksAndGeneratesCfgHeaderAndPbcfgSourceForEachFamily(string family, string channels, string properties)
        {
            TestRun run = Run(family);
            Assert.True(run.ExitCode == 0, run.Log);
            // A passing run must not log any ERR id, even with exit code 0.
            Assert.DoesNotContain("ERR", run.Log);
            // The channel count per family matches the length of the RLIN3 property array checked
            // on the next line.
            Assert.Contains("#define LIN_NO_OF_CHANNELS (uint8)" + channels, run.Read("include", "Lin_Cfg.h"));
            Assert.Contains(properties, run.Read("src", "Lin_PBcfg.c"));
        }

        [Fact]
        public void ComputesValuesFromMcuClockReferenceAndDeviceFile()
        {
            TestRun run = Run("U2A16");
            string cfg = run.Read("include", "Lin_Cfg.h");
            string pb = run.Read("src", "Lin_PBcfg.c");
            Assert.Contains("INF082001: ", run.Log);
            Assert.Contains("#define LIN_MAX_CHANNEL_ID (uint8)0x03", cfg);
            // Hardware channel 5 gets the highest id, 0x03, so the configured ids are not the
            // hardware channel numbers.
            Assert.Contains("#define LIN_CHANNEL5 (uint8)0x03", cfg);
            Assert.Contains("#define LIN_CHANNEL3_CONFIGURED STD_ON", cfg);
            Assert.Contains("#define LIN_CHANNEL2_CONFIGURED STD_OFF", cfg);
            Assert.Contains("#define LIN_E_INT_INCONSISTENT DemConf_DemEventParameter_LinIntInconsistent", cfg);
            Assert.Contains("#define LinConf_LinChannel_LinChannel_2 (uint8)0x02", cfg);
            Assert.Contains("#define Lin_Config (&Lin_GaaConfiguration[0])", cfg);
            // 80 MHz: prescaler 4 (0x02U); 2400 baud needs the divider 2^3 (ucModReg 0x08U).
            Assert.Matches(new Regex(@"LinWakeup3,\s+/\* ucModReg \*/ 0x08U,\s+/\* ucPropertiesIndex \*/ 0x02U,\s+/\* blWakeupSupport \*/ LIN_TRUE,\s+"
                + @"/\* ucRLINBreakfieldwidth \*/ 0x00U,\s+/\* ucRLINInterbytespace \*/ 0x24U"), pb);
            // \s+ lets the fields be split over lines and indented in any way; only their order
            // and values are fixed.
            Assert.Matches(new Regex(@"0xFFD28041UL,\s+/\* ucBaudRate \*/ 0x81U,\s+/\* ucPrescalerClk_Select \*/ 0x02U,"), pb);
            Assert.Contains("/* ucRLINBreakfieldwidth */ 0x11U,", pb);
            Assert.Contains("/* pLin3IntStEicReg */ (P2VAR(volatile uint16, AUTOMATIC, REGSPACE)) 0xFFF80262UL,", pb);
        }

        [Fact]
        public void TakesImmediateClockValuesWhenEnabled()
        {
            TestRun run = Run("U2A8");
            string pb = run.Read("src", "Lin_PBcfg.c");
            // 40 MHz given in the channels: prescaler 2 (0x01U), 19200 baud gives 0x40.
            Assert.Matches(new Regex(@"0xFFD28081UL,\s+/\* ucBaudRate \*/ 0x40U,\s+/\* ucPrescalerClk_Select \*/ 0x01U,"), pb);
            // U2A8's example is expected to switch the interrupt consistency check off.
            Assert.Contains("#define LIN_INTERRUPT_CONSISTENCY_CHECK STD_OFF", run.Read("include", "Lin_Cfg.h"));
        }

        /// <summary>
        /// Rows with an empty to remove the matched element: the whole LinChannelClockRef reference
        /// for ERR082004 and the immediate clock value for ERR082030. The other rows change one
        /// value.
        /// </summary>
        [Theory]
        [InlineData("U2A16", "ERR082004", "Lin", "<ECUC-REFERENCE-VALUE><DEFINITION-REF>" + Ch + "LinChannelClockRef</DEFINITION-REF><VALUE-REF>" + Clk + "</VALUE-REF></ECUC-REFERENCE-VALUE>", "")]
        [InlineData("U2A16", "ERR082005", "Lin", Clk + "<", "/McuPkg/Mcu/None<")]
        [InlineData("U2A16", "ERR082006", "Lin", "LinChannelId</DEFINITION-REF><VALUE>3<", "LinChannelId</DEFINITION-REF><VALUE>4<")]
        [InlineData("U2A16", "ERR082007", "Lin", ">/EcuMPkg/EcuM/EcuMConfiguration_0/EcuMCommonConfiguration_0/LinWakeup0<", "><")]
        [InlineData("U2A16", "ERR082008", "Lin", "LinWakeup0<", "LinWakeup9<")]
        [InlineData("U2A16", "ERR082009", "Lin", "RLIN3_CH_ID_5", "RLIN3_CH_ID_3")]
        [InlineData("U2A16", "ERR082012", "Lin", "LinTimeout<", "LinTimeoutX<")]
        [InlineData("U2A16", "ERR082013", "Lin", "LinTimeoutFailure<", "LinTimeout<")]
        [InlineData("U2A16", "ERR082014", "Lin", "LinChannelBaudRate</DEFINITION-REF><VALUE>19200<", "LinChannelBaudRate</DEFINITION-REF><VALUE>1000000<")]
        [InlineData("U2A16", "ERR082019", "Lin", "McuRLIN3Clk_0<", "McuRLIN3Clk_1<")]
        [InlineData("U2A16", "ERR082032", "Mcu", "/Elmerex/EcucDefs_Mcu/Mcu<", "/Elmerex/EcucDefs_Mcu/McuX<")]
        [InlineData("U2A16", "ERR082033", "Lin", "LIN_TRANSMIT_BREAK_13", "LIN_TRANSMIT_BREAK_28")]
        [InlineData("U2A8", "ERR082018", "Lin", "ImmediateValue</DEFINITION-REF><VALUE>40000000<", "ImmediateValue</DEFINITION-REF><VALUE>32000000<")]
        [InlineData("U2A8", "ERR082030", "Lin", "<ECUC-NUMERICAL-PARAM-VALUE><DEFINITION-REF>" + Ch + "LinChannelClockRefImmediateValue</DEFINITION-REF><VALUE>40000000</VALUE></ECUC-NUMERICAL-PARAM-VALUE>", "")]
        public void ReportsEachRuleByItsIdAndWritesNoFile(string family, string id, string file, string from, string to)
        {
            TestRun run = Run(family, file, from, to);
            Assert.Equal(1, run.ExitCode);
            Assert.Contains(id + ": ", run.Log);
            Assert.False(Directory.Exists(run.Output));
        }

        /// <summary>
        /// For U2A8, which takes its clock from immediate values, the same reference edits that
        /// U2A16 rejects only draw a note. A reference to a missing path warns, and an empty one
        /// gives information.
        /// </summary>
        [Theory]
        [InlineData("WRN082002", Clk + "<", "/McuPkg/Mcu/None<")]
        [InlineData("INF082002", Clk + "<", "<")]
        public void ImmediateModeOnlyNotesAnUnusableClockReference(string id, string from, string to)
        {
            TestRun run = Run("U2A8", "Lin", from, to);
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains(id + ": ", run.Log);
            Assert.NotNull(run.Read("src", "Lin_PBcfg.c"));
        }
    }
}
