/*
 * Runs the Fls generator on each family's example configuration and header through TestRun, then
 * checks the written files and the log. Run builds the example paths from the family name. When
 * given a from/to pair, Run first asserts that the text holds from, replaces it, and hands the
 * edited text on as the configuration. Value builds the tail of a parameter definition reference
 * plus its value, so the range tests can swap one value for another. Passing cases expect exit
 * code 0 and read named files from include or src. Failing cases expect exit code 1, the rule id
 * in the log and no output directory.
 */
using System;
using System.IO;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class FlsTests
    {
        /// <summary>
        /// Each family has a subfolder here, which Run expects to hold Fls_&lt;family&gt;.arxml and
        /// Fls_&lt;family&gt;.h.
        /// </summary>
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Fls");
        /// <summary>
        /// Prefix of the Fls parameter definition references; Value appends a path below it.
        /// </summary>
        private const string Def = "/Elmerex/EcucDefs/Fls/";

        private static TestRun Run(string family, string device, string from = null, string to = null)
        {
            string config = Path.Combine(Folder, family, "Fls_" + family + ".arxml");
            // Without from, the example file is used unchanged and to is never read.
            if (from != null)
            {
                string text = File.ReadAllText(config);
                // A mistyped search text fails here, instead of letting the unedited example run
                // and the error test fail for the wrong reason.
                Assert.Contains(from, text);
                // string.Replace changes every occurrence of from, not only the first.
                config = TestRun.Written(text.Replace(from, to));
            }
            // The header stays the family's example even when the configuration has been edited.
            return TestRun.Start("Fls", device, Path.Combine(Folder, family, "Fls_" + family + ".h"), config);
        }

        private static string Value(string path, object value)
        {
            // For example, Value("FlsConfigSet/FlsCallCycle", "0.005") gives
            // /Elmerex/EcucDefs/Fls/FlsConfigSet/FlsCallCycle</DEFINITION-REF><VALUE>0.005</VALUE>;
            // the value is concatenated through its ToString.
            return Def + path + "</DEFINITION-REF><VALUE>" + value + "</VALUE>";
        }

        [Theory]
        [InlineData("U2A16", "R7F702300EABA", "0xFF20FFFFU", "400U")]
        [InlineData("U2A8", "R7F702301BFABG", "0xFF609FFFU", "320U")]
        [InlineData("U2A6", "R7F702302FAFM", "0xFF213FFFU", "240U")]
        public void GeneratesTheFourFilesForEachFamily(string family, string device, string dfEnd, string mhz)
        {
            TestRun run = Run(family, device);
            // Passing the log as the message shows the generator's output when the run fails.
            Assert.True(run.ExitCode == 0, run.Log);
            // Each family expects its own R_RFD_DF_END value and CPU frequency define, taken from
            // the InlineData row.
            Assert.Contains("#define R_RFD_DF_END " + dfEnd, run.Read("include", "r_rfd_config.h"));
            Assert.Contains("#define FLS_CPU_FREQUENCY_MHZ " + mhz, run.Read("include", "Fls_Cfg.h"));
            Assert.Contains("#define FLS_CBK_AR_RELEASE_MAJOR_VERSION 4U", run.Read("include", "Fls_Cbk.h"));
            Assert.Contains("Fls_GstConfiguration[", run.Read("src", "Fls_PBcfg.c"));
        }

        [Theory]
        [InlineData("U2A16", "R7F702300EABA", "(volatile uint16 *)0xFFFC0000UL,", "0xFBFFU,")]
        [InlineData("U2A8", "R7F702301EABG", "(volatile uint16 *)0xFFFC0006UL,", "0xFFFBU,")]
        public void ComputesTheInterruptMaskAddressFromTheDeviceFile(string family, string device, string address, string mask)
        {
            string pbcfg = Run(family, device).Read("src", "Fls_PBcfg.c");
            Assert.Contains(address, pbcfg);
            Assert.Contains(mask, pbcfg);
        }

        [Fact]
        public void WritesPollingCountsAndPrototypesAndLeavesOutTheMaskWithoutInterrupts()
        {
            // This U2A6 device is expected to run without interrupts, so no aaFlEndImrMask entry
            // may appear in Fls_PBcfg.c.
            TestRun run = Run("U2A6", "R7F702302FABB");
            string cfg = run.Read("include", "Fls_Cfg.h");
            string pbcfg = run.Read("src", "Fls_PBcfg.c");
            Assert.Contains("#define FLS_ERASE_TIMEOUT_COUNT 60UL", cfg);
            Assert.Contains("#define FLS_SHIFT_PE_MODE_LOOP_COUNT 1200UL", cfg);
            Assert.Contains("#define FLS_INTERRUPT_MODE STD_OFF", cfg);
            Assert.Contains("#define Fls_Config1 (&Fls_GstConfiguration[1])", cfg);
            Assert.DoesNotContain("aaFlEndImrMask", pbcfg);
            Assert.Contains("Fls_GaaTempBuffer[64];", pbcfg);
            // The two prototypes must be separated by exactly the platform newline, which fixes
            // their order and adjacency in Fls_Cbk.h.
            Assert.Contains("Fee_JobErrorNotification(void);" + Environment.NewLine + "extern FUNC(void, FLS_APPL_CODE) Fls_JobEndNotification1(void);", run.Read("include", "Fls_Cbk.h"));
            Assert.Contains("INF092001: ", run.Log);
            Assert.Contains("INF092003: ", run.Log);
        }

        [Theory]
        [InlineData("ERR092004", "U2A16", "FlsGeneral/FlsCancelApi<", "FlsGeneral/FlsCancel<")]
        [InlineData("ERR092007", "U2A16", ">Fee_JobEndNotification<", ">1Fee_JobEnd<")]
        [InlineData("ERR092018", "U2A16", ">Fee_JobErrorNotification<", ">Fee_JobEndNotification<")]
        [InlineData("ERR092023", "U2A16", "ReferencePoint_CPU</VALUE-REF>", "ReferencePoint_X</VALUE-REF>")]
        [InlineData("ERR092041", "U2A16", "FlsGeneral/FlsCpuFrequency<", "FlsGeneral/FlsCpuFreq<")]
        [InlineData("ERR092042", "U2A8", "FlsCpuFrequencyImmediateValue</DEFINITION-REF><VALUE>320", "FlsCpuFrequencyImmediateValue</DEFINITION-REF><VALUE>300")]
        [InlineData("ERR092043", "U2A8", "FlsGeneral/FlsCpuFrequencyImmediateValue<", "FlsGeneral/FlsCpuFreqImmediate<")]
        [InlineData("ERR092003", "U2A6", "FlsEnableClkImmediateValue</DEFINITION-REF><VALUE>true", "FlsEnableClkImmediateValue</DEFINITION-REF><VALUE>false")]
        public void ReportsEachRuleByItsIdAndWritesNoFile(string id, string family, string from, string to)
        {
            // Picks one device per family so that the InlineData rows only need to name the
            // family.
            string device = family == "U2A16" ? "R7F702300EABA" : family == "U2A8" ? "R7F702301EABG" : "R7F702302FABB";
            TestRun run = Run(family, device, from, to);
            Assert.Equal(1, run.ExitCode);
            Assert.Contains(id + ": ", run.Log);
            // A missing output directory shows that a failed rule stops the run before any file is
            // written.
            Assert.False(Directory.Exists(run.Output));
        }

        [Theory]
        [InlineData("ERR092015", "U2A16", "FlsNumberOfSectors", 32, 200)]
        [InlineData("ERR092028", "U2A16", "FlsSectorStartaddress", 65536, 65600)]
        [InlineData("ERR092028", "U2A8", "FlsSectorStartaddress", 139264, 262144)]
        [InlineData("ERR092028", "U2A6", "FlsSectorStartaddress", 131072, 196608)]
        [InlineData("ERR092032", "U2A16", "FlsMaxReadNormalMode", 64, 256)]
        [InlineData("ERR092033", "U2A16", "FlsCallCycle", "0.005", "0.0")]
        [InlineData("ERR092038", "U2A16", "FlsTimeOutCountValue", 10000, "")]
        public void ReportsOutOfRangeValuesByTheRuleId(string id, string family, string parameter, object from, object to)
        {
            // Sector parameters and FlsNumberOfSectors sit under FlsSectorList/FlsSector; the rest
            // sit directly under FlsConfigSet. For example, FlsMaxReadNormalMode gives
            // FlsConfigSet/FlsMaxReadNormalMode.
            string path = parameter.StartsWith("FlsSector") || parameter == "FlsNumberOfSectors" ? "FlsConfigSet/FlsSectorList/FlsSector/" : "FlsConfigSet/";
            // Reuses the rule test as a helper, with both values wrapped by Value so that only the
            // VALUE text differs. The empty to for FlsTimeOutCountValue leaves an empty VALUE
            // element.
            ReportsEachRuleByItsIdAndWritesNoFile(id, family, Value(path + parameter, from), Value(path + parameter, to));
        }

        [Fact]
        public void WarnsOfAnUnresolvedClockReferenceAndStillGenerates()
        {
            // The same clock reference edit that makes U2A16 fail with ERR092023 only draws a
            // warning for U2A8.
            TestRun run = Run("U2A8", "R7F702301EABG", "ReferencePoint_CPU</VALUE-REF>", "ReferencePoint_X</VALUE-REF>");
            Assert.Equal(0, run.ExitCode);
            Assert.Contains("WRN092001: ", run.Log);
            Assert.NotNull(run.Read("include", "Fls_Cfg.h"));
        }
    }
}
