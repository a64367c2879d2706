/*
 * Tests of the Can generator that run a family's example configuration and header
 * (Can_<family>.arxml and .h) for a given device, optionally after a text edit. They check the
 * exit code, the log and the text of Can_Cfg.h, Can_Lcfg.c and Can_PBcfg.c. Rule cases change the
 * U2A16 example and expect exit code 1, the rule id and no output folder.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class CanTests
    {
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Can");

        private static TestRun Run(string family, string device, Func<string, string> edit = null)
        {
            string config = Path.Combine(Folder, family, "Can_" + family + ".arxml");
            // Only an edit reads the example. The whole edited text goes through TestRun.Written,
            // and that result replaces the config path, while the header stays the example's.
            if (edit != null)
            {
                string edited = TestRun.Written(edit(File.ReadAllText(config)));
                config = edited;
            }
            return TestRun.Start("Can", device, Path.Combine(Folder, family, "Can_" + family + ".h"), config);
        }

        [Theory]
        [InlineData("U2A16", "R7F702300EABA", "4")]
        [InlineData("U2A8", "R7F702301EABG", "3")]
        [InlineData("U2A6", "R7F702302FABB", "3")]
        public void GeneratesCfgLcfgAndPbcfgForEachFamily(string family, string device, string controllers)
        {
            TestRun run = Run(family, device);
            Assert.True(run.ExitCode == 0, run.Log);
            // The INF080011 notice appears alongside exit code 0, so a notice does not count as a
            // failure.
            Assert.Contains("INF080011: ", run.Log);
            Assert.Contains("#define CAN_MAX_NUMBER_OF_CONTROLLER " + controllers, run.Read("include", "Can_Cfg.h"));
            Assert.Contains("Can_GaaControllerPCConfig0[] =", run.Read("src", "Can_Lcfg.c"));
            // The controller count is appended to "0x0", so "4" gives "0x04U"; this fits only
            // single-digit counts.
            Assert.Contains("/* ucNoOfControllers */ 0x0" + controllers + "U,", run.Read("src", "Can_PBcfg.c"));
        }

        [Fact]
        public void ComputesValuesFromConfigurationAndDeviceFile()
        {
            TestRun run = Run("U2A16", "R7F702300EABA");
            string cfg = run.Read("include", "Can_Cfg.h");
            string lcfg = run.Read("src", "Can_Lcfg.c");
            string pbcfg = run.Read("src", "Can_PBcfg.c");
            Assert.Contains("#define CAN_TIMEOUT_COUNT 1000U", cfg);
            Assert.Contains("#define CAN_E_TIMEOUT_FAILURE DemConf_DemEventParameter_CAN_E_TIMEOUT", cfg);
            Assert.Contains("#define CAN_CONTROLLER8_WAKEUP_INTERRUPT STD_ON", cfg);
            Assert.Contains("#define CanConf_CanHardwareObject_HRH_RxFifo (Can_HwHandleType)2", cfg);
            Assert.Contains("/*  Index 11  */ 0x03U,", lcfg);
            Assert.Contains("/* ucWakeupSourceId */ (uint8) EcuMConf_EcuMWakeupSource_CanWakeup2,", lcfg);
            Assert.Contains("/* pFCLAReg */ (P2VAR(volatile uint8, TYPEDEF, REGSPACE))0xFFBC2020UL,", lcfg);
            Assert.Contains("/* pCmn */ (P2VAR(volatile Can_CommonRegType, TYPEDEF, REGSPACE))0xFFD20000UL,", lcfg);
            Assert.Contains("CAN_RSCAN_NSJW(8) | CAN_RSCAN_NTSEG1(31) | CAN_RSCAN_NTSEG2(8)", pbcfg);
            Assert.Contains("/* ulGAFLID */ 0x92345678UL,", pbcfg);
            // The Hoh table gives the buffer indexes the filters use; GAFLCFG gives the filter counts of each unit.
            Assert.Matches(new Regex(@"HTH_Tx1 -> TXBUFFER\[64\] \*/\s+\{[^}]*usBufferIndex \*/ 0x0040U"), pbcfg);
            Assert.Contains("GAFLRMDP(1)", pbcfg);
            // [^}]* keeps the match inside one brace-enclosed entry, so the filter count 4 and the
            // pointer to filter 0 must belong to the same entry.
            Assert.Matches(new Regex(@"usNoOfFilters \*/ 0x0004U,[^}]*pFilterConfig \*/ &Can_GaaFilterConfig0\[0\]"), pbcfg);
            Assert.Contains("/* pFilterConfig */ &Can_GaaFilterConfig0[4],", pbcfg);
        }

        [Theory]
        [InlineData("R7F702302FABB", "0x08U", "0x02U")]
        [InlineData("R7F702302FAFM", "0x02U", "0x01U")]
        public void SizesTheU2A6UnitTablesByTheDeviceName(string name, string tmiec, string gaflcfg)
        {
            // The device name in the arxml is swapped to match the --device value, so both name
            // the same part; with "R7F702302FABB" as the name, the text stays unchanged.
            TestRun run = Run("U2A6", name, text => text.Replace(">R7F702302FABB<", ">" + name + "<"));
            Assert.True(run.ExitCode == 0, run.Log);
            // The pattern ties both counts to the entry commented "unit 1", and \s+ allows any
            // layout between the fields.
            Assert.Matches(new Regex(@"unit 1 \*/\s+\{\s+/\* ucNoOfTMIEC \*/ " + tmiec + @",\s+/\* ucNoOfGAFLCFG \*/ " + gaflcfg), run.Read("src", "Can_PBcfg.c"));
        }

        [Theory]
        [InlineData("ERR080004", "CanControllerActivation<", "CanControllerActive<")]
        [InlineData("ERR080004", "CanTransmitQueueSelection<", "CanTransmitQueueSelect<")]
        [InlineData("ERR080005", "CanControllerSeg2</DEFINITION-REF><VALUE>8<", "CanControllerSeg2</DEFINITION-REF><VALUE>40<")]
        [InlineData("ERR080007", ">RSCANFD01<", ">RSCANFD00<")]
        [InlineData("ERR080013", "CanWakeup2</VALUE-REF>", "CanWakeup9</VALUE-REF>")]
        [InlineData("ERR080036", "OsSecondsPerTick</DEFINITION-REF><VALUE>0.000001<", "OsSecondsPerTick</DEFINITION-REF><VALUE>0.01<")]
        [InlineData("ERR080079", ">CanIf_RxCallout<", ">1CanIf-RxCallout<")]
        [InlineData("ERR080089", "BaudRateConfigID</DEFINITION-REF><VALUE>1<", "BaudRateConfigID</DEFINITION-REF><VALUE>0<")]
        [InlineData("ERR080085", "CanControllerBaudRate</DEFINITION-REF><VALUE>250<", "CanControllerBaudRate</DEFINITION-REF><VALUE>1<")]
        public void ReportsEachRuleByItsIdAndWritesNoFile(string id, string from, string to)
        {
            // string.Replace changes every occurrence of from, unlike the Adc helper's first
            // match; for example, every ">RSCANFD01<" becomes ">RSCANFD00<".
            TestRun run = Run("U2A16", "R7F702300EABA", text => text.Replace(from, to));
            Assert.Equal(1, run.ExitCode);
            Assert.Contains(id + ": ", run.Log);
            // No output folder may exist, so a failed rule must end the run before any file is
            // written.
            Assert.False(Directory.Exists(run.Output));
        }
    }
}
