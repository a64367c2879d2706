/*
 * Runs the Fr generator on each family's example and checks the text of Fr_59_Elmerex_Cfg.h and
 * Fr_59_Elmerex_PBcfg.c, the INF lines in the log, and the rule ids reported for broken
 * configurations. Device maps a family to the device passed to TestRun.Start. Run applies zero or
 * more parameter edits through TestRun.SetParameters before starting. Passing cases require exit
 * code 0 and no ERR in the log. Each error case changes one parameter of U2A16 and expects exit
 * code 1, the rule id followed on the same line by a given message part, and no output directory.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class FrTests
    {
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Fr");

        private static string Device(string family)
        {
            // Any family other than U2A16 and U2A8 falls through to the last device, so an unknown
            // family name is not rejected here.
            return family == "U2A16" ? "R7F702300EABA" : family == "U2A8" ? "R7F702301EABG" : "R7F702302FABB";
        }

        /// <summary>
        /// Runs Fr on the family's example; each edit "Name=value" first sets the first value (or reference) of
        /// that parameter, "Name=" with nothing after it removes it.
        /// </summary>
        private static TestRun Run(string family, params string[] edits)
        {
            string config = Path.Combine(Folder, family, "Fr_" + family + ".arxml");
            // With no edits the example path is passed as is and TestRun.Written is not called.
            if (edits.Length > 0)
            {
                config = TestRun.Written(TestRun.SetParameters(File.ReadAllText(config), edits));
            }
            return TestRun.Start("Fr", Device(family), Path.Combine(Folder, family, "Fr_" + family + ".h"), config);
        }

        [Theory]
        [InlineData("U2A16", "/* pFROReg */ (P2VAR(volatile Fr_59_Elmerex_OperationRegType, FR_CONFIG_DATA, REGSPACE))0xFFE50000,")]
        [InlineData("U2A8", "/* pFLXAnFRT2C */ (P2VAR(volatile uint32, FR_CONFIG_DATA, REGSPACE))0xFFE6809C,")]
        [InlineData("U2A6", "/* pCCStatusReg */ (P2VAR(volatile Fr_59_Elmerex_CCStatusRegType, FR_CONFIG_DATA, REGSPACE))0xFFE78100,")]
        public void ChecksAndGeneratesCfgAndPbcfgForEachFamily(string family, string register)
        {
            TestRun run = Run(family);
            Assert.True(run.ExitCode == 0, run.Log);
            // Besides the exit code, no line of the log may carry ERR, while INF and WRN lines are
            // allowed.
            Assert.DoesNotContain("ERR", run.Log);
            // Every family's example is expected to configure two controllers.
            Assert.Contains("#define FR_59_ELMEREX_NUM_CTRL_SUPPORTED (uint8)0x02", run.Read("include", "Fr_59_Elmerex_Cfg.h"));
            // The expected register line differs per family: both the pointer type and the address
            // change with the family.
            Assert.Contains(register, run.Read("src", "Fr_59_Elmerex_PBcfg.c"));
        }

        [Fact]
        public void CfgHoldsVersionsDemEventsSwitchesTimingsAndHandles()
        {
            string cfg = Run("U2A16").Read("include", "Fr_59_Elmerex_Cfg.h");
            Assert.Contains("#define FR_59_ELMEREX_CFG_AR_RELEASE_MINOR_VERSION 3U", cfg);
            Assert.Contains("#define FR_59_ELMEREX_MODULE_ID_VALUE 81U", cfg);
            Assert.Contains("#define FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT01 6U", cfg);
            Assert.Contains("#define FR_59_ELMEREX_E_LPDU_SLOTSTATUS_1_0002 DemConf_DemEventParameter_FrSlotStatus1_2", cfg);
            Assert.Contains("#define FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE_01 DemConf_DemEventParameter_FrReadTimeout1", cfg);
            Assert.Contains("#define FR_59_ELMEREX_PREPARE_LPDU STD_ON", cfg);
            Assert.Contains("#define FR_59_ELMEREX_RUNTIME_ERROR_DETECT STD_OFF", cfg);
            Assert.Contains("#define FR_59_ELMEREX_GDMACRO_TICK 0.000001375F", cfg);
            Assert.Contains("#define Fr_59_ElmerexConf_FrAbsoluteTimer_FrAbsoluteTimer_1_1 1U", cfg);
        }

        [Fact]
        public void PbcfgHoldsRegisterWordsFifoFiltersFrameHeadersAndVersionCheck()
        {
            TestRun run = Run("U2A16");
            string pbcfg = run.Read("src", "Fr_59_Elmerex_PBcfg.c");
            // Message buffer and FIFO entry counts are checked in the log, since they are reported
            // there rather than in the files.
            Assert.Contains("INF081003: FrController 1: 6 message buffers are used", run.Log);
            Assert.Contains("INF081005: 5 entries of the FIFO '/Fr_U2A16/Fr/FrMultipleConfiguration/FrController_1/FrFifo'", run.Log);
            Assert.Contains("/* usFrPKeySlotId */ 0x0002U,", pbcfg);
            Assert.Contains("/* ulFrFRFMConfig */ 0x00001F00UL,", pbcfg);
            Assert.Contains("/* ulFrFCLConfig */ 0x00000006UL,", pbcfg);
            Assert.Contains("/* ulFrInpPtrTblBaseAddReg */ 0xFE000100UL,", pbcfg);
            Assert.Contains("/* usCtrlTestResult */ FR_59_ELMEREX_E_CTRL_TESTRESULT_01,", pbcfg);
            Assert.Contains("/*FR1*/ {31U, 52U, 0x41DU, FR_59_ELMEREX_E_LPDU_SLOTSTATUS_1_0001,", pbcfg);
            // The generated source carries its own preprocessor version check; only its error text
            // is looked for here.
            Assert.Contains("#error \"Fr_59_Elmerex_PBcfg.c : Mismatch in Release Major Version\"", pbcfg);
        }

        [Fact]
        public void KeySlotUsedForSyncOnlySetsTheSyncBitOfItsHeaderCrc()
        {
            // Controller 0's key slot 1 sends a sync frame that is no startup frame: the header CRC
            // covers sync bit 1, startup bit 0, frame id 1 and payload length 16.
            TestRun run = Run("U2A16", "FrPKeySlotUsedForStartup=false");
            Assert.True(run.ExitCode == 0, run.Log);
            // Only the start of the initializer is matched, so the fields after the header CRC are
            // not checked by this test.
            Assert.Contains("/*FR0*/ {1U, 32U, 0x213U,", run.Read("src", "Fr_59_Elmerex_PBcfg.c"));
        }

        [Theory]
        [InlineData("ERR081004", "The mandatory parameter 'FrPMicroPerCycle'", "FrPMicroPerCycle=")]
        [InlineData("ERR081004", "The mandatory parameter 'FrFifoDepth'", "FrFifoDepth=")]
        [InlineData("ERR081005", "FrNumCtrlSupported (3)", "FrNumCtrlSupported=3")]
        [InlineData("ERR081045", "FrController_0", "FrPSamplesPerMicrotick=N1SAMPLES")]
        [InlineData("ERR081056", "index 0 is missing", "FrCtrlIdx=2")]
        [InlineData("ERR081061", "FrController_0/FrFifo", "FrFifoDepth=128")]
        [InlineData("ERR081065", "FrInputPtrTableAddress (0xFE000002UL)", "FrInputPtrTableAddress=4261412866")]
        [InlineData("ERR081046", "FrOutputTableSize (0)", "FrOutputTableSize=0")]
        [InlineData("ERR081062", "FrController_0/FrFifo' is less than the number of frames received through it (2)", "FrFifoDepth=1")]
        public void OneMistakePrintsTheRuleIdExitsNonZeroAndWritesNoFile(string id, string text, string edit)
        {
            // Each row applies exactly one edit to U2A16's example, so the reported rule can be
            // tied to that edit.
            TestRun run = Run("U2A16", edit);
            Assert.Equal(1, run.ExitCode);
            // [^\n]* keeps the message part on the same line as the id. Regex.Escape keeps
            // parentheses, quotes and dots in the text literal, as in "FrNumCtrlSupported (3)".
            Assert.Matches(id + ": [^\n]*" + Regex.Escape(text), run.Log);
            // The log is the failure message, so a leftover output folder is shown together with
            // what the generator printed.
            Assert.False(Directory.Exists(run.Output), run.Log);
        }
    }
}
