/*
 * Runs the generator for the Icu module against example configurations for three device families,
 * then checks the exit code, the log and the generated files. Run finds the example files under
 * examples/Icu/<family>. If an edit is given, Run passes the Icu configuration text through it and
 * uses a temporary copy instead. It then hands the device header, the Icu configuration and the
 * EcuMDem configuration to TestRun.Start. Each failure test puts exactly one mistake into a
 * working example and expects a nonzero exit, the rule id in the log and no output folder.
 */
using System;
using System.IO;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class IcuTests
    {
        /// <summary>
        /// Resolved once; TestRun.Examples walks up from the test binary folder until it finds an
        /// "examples" directory.
        /// </summary>
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Icu");

        /// <summary>
        /// With a null edit the example configuration is used unchanged; otherwise edit receives
        /// its full text and returns the text to generate from.
        /// </summary>
        private static TestRun Run(string family, string device, Func<string, string> edit = null)
        {
            string config = Path.Combine(Folder, family, "Icu.arxml");
            if (edit != null)
            {
                // The edited text goes to a new GUID-named file in the temp folder, so the example
                // on disk is never changed.
                string edited = TestRun.Written(edit(File.ReadAllText(config)));
                config = edited;
            }
            // Each configuration after the device header becomes its own --config argument, the
            // Icu file first and then EcuMDem.arxml.
            return TestRun.Start("Icu", device, Path.Combine(Folder, family, family + ".h"), config,
                Path.Combine(Folder, family, "EcuMDem.arxml"));
        }

        private static Func<string, string> Replace(string from, string to)
        {
            return text =>
            {
                // String.Replace returns the text unchanged when from is absent, so without this
                // check an outdated example would quietly run a test against a correct
                // configuration.
                Assert.Contains(from, text);
                return text.Replace(from, to);
            };
        }

        /// <summary>
        /// maxChannel is the exact cast literal expected in Icu_Cfg.h for each family, e.g. 11U for
        /// U2A16.
        /// </summary>
        [Theory]
        [InlineData("U2A16", "R7F702300EBBB", "(Icu_ChannelType)11U")]
        [InlineData("U2A8", "R7F702301EBBA", "(Icu_ChannelType)10U")]
        [InlineData("U2A6", "R7F702302FABB", "(Icu_ChannelType)9U")]
        public void ChecksAndGeneratesTheThreeFilesForEachFamily(string family, string device, string maxChannel)
        {
            TestRun run = Run(family, device);
            // The log is the failure message, so a nonzero exit shows what the generator printed.
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.DoesNotContain("ERR", run.Log);
            Assert.Contains("#define ICU_MAX_CHANNEL " + maxChannel, run.Read("include", "Icu_Cfg.h"));
            Assert.Contains("#define ICU_CBK_AR_RELEASE_MAJOR_VERSION 4U", run.Read("include", "Icu_Cbk.h"));
            Assert.Contains("Icu_GaaChannelConfig[]", run.Read("src", "Icu_PBcfg.c"));
        }

        [Fact]
        public void CallbackHeaderDeclaresEachNotificationOnce()
        {
            string cbk = Run("U2A16", "R7F702300EBBB").Read("include", "Icu_Cbk.h");
            Assert.Contains("extern FUNC(void, ICU_APPL_CODE) Icu_TimestampNotification_4 (void);", cbk);
            Assert.Contains("extern FUNC(void, ICU_APPL_CODE) Icu_EdgeNotification_10 (void);", cbk);
            // Splitting on a marker yields one more piece than there are occurrences; 8 pieces
            // means exactly 7 extern declarations.
            Assert.Equal(7, cbk.Split("extern FUNC").Length - 1);
        }

        [Fact]
        public void ConfigHeaderComputesHandlesSwitchesAndTimerMap()
        {
            string cfg = Run("U2A16", "R7F702300EBBB").Read("include", "Icu_Cfg.h");
            Assert.Contains("#define IcuConf_IcuChannel_IcuChannel_SigHigh (Icu_ChannelType)0x03U", cfg);
            Assert.Contains("#define ICU_TOTAL_TAU_UNITS_CONFIGURED 5U", cfg);
            Assert.Contains("#define ICU_TAUD3_UNIT_USED STD_ON", cfg);
            Assert.Contains("#define ICU_TAUD0_CH05_ISR_API STD_ON", cfg);
            Assert.Contains("#define ICU_TAUD0_CH05 0x02U", cfg);
            Assert.Contains("#define ICU_EXT_INTP_CH12 0x0AU", cfg);
            Assert.Contains("#define ICU_E_INT_INCONSISTENT DemConf_DemEventParameter_ICU_E_INT_INCONSISTENT", cfg);
        }

        [Fact]
        public void PostBuildSourceTakesRegistersFromDeviceFileAndWakeupIdsFromEcuM()
        {
            string pb = Run("U2A16", "R7F702300EBBB").Read("src", "Icu_PBcfg.c");
            Assert.Contains("/* pCntlRegs */ (P2VAR(void, TYPEDEF, REGSPACE))0xFFBF4014UL", pb);
            Assert.Contains("(P2VAR(volatile uint16, TYPEDEF, REGSPACE))0xFFD9008CUL", pb);
            Assert.Contains("(P2VAR(volatile uint16, TYPEDEF, REGSPACE))0xFFFB900EUL", pb);
            Assert.Contains("/* ucEcuMChannelWakeupInfo */ (uint8)6,", pb);
            Assert.Contains("/* usChannelModeOSRegSettings */ 0x424CU,", pb);
            Assert.Contains("/* usPrescaler */ 0x6420U,", pb);
            Assert.Contains("Icu_GaaTimestampRamData[2];", pb);
        }

        [Fact]
        public void PostBuildSourcePlacesEveryRamBufferInTheNoInitSection()
        {
            string pb = Run("U2A16", "R7F702300EBBB").Read("src", "Icu_PBcfg.c");
            // IndexOf returns -1 when text is missing, so the lower bound of 0 in each InRange
            // also requires the marker to be present.
            int start = pb.IndexOf("#define ICU_START_SEC_VAR_NO_INIT_UNSPECIFIED");
            Assert.InRange(start, 0, pb.IndexOf("Icu_GaaChannelRamData[11];"));
            Assert.InRange(pb.IndexOf("Icu_GaaSignalMeasureRamData[3];"), 0, pb.IndexOf("#define ICU_STOP_SEC_VAR_NO_INIT_UNSPECIFIED"));
            // No configuration-data section may open anywhere before the edge-count RAM array
            // begins.
            Assert.DoesNotContain("CONFIG_DATA_UNSPECIFIED", pb.Substring(0, pb.IndexOf("Icu_GaaEdgeCountRamData[")));
        }

        [Theory]
        [InlineData("U2A16", "ERR122004", "IcuPrescalerCk0</DEFINITION-REF>", "IcuPrescalerCk0X</DEFINITION-REF>")]
        [InlineData("U2A16", "ERR122005", "IcuMaxChannel</DEFINITION-REF><VALUE>10<", "IcuMaxChannel</DEFINITION-REF><VALUE>9<")]
        [InlineData("U2A16", "ERR122007", "IcuChannelId</DEFINITION-REF><VALUE>3<", "IcuChannelId</DEFINITION-REF><VALUE>2<")]
        [InlineData("U2A16", "ERR122008", "Icu_EdgeNotification_8", "8Icu_EdgeNotification")]
        [InlineData("U2A16", "ERR122009", "<VALUE>TAUD1I6</VALUE>", "<VALUE>TAUJ1I3</VALUE>")]
        [InlineData("U2A8", "ERR122010", "IcuEdgeCountApi</DEFINITION-REF><VALUE>true", "IcuEdgeCountApi</DEFINITION-REF><VALUE>false")]
        [InlineData("U2A16", "ERR122013", "<VALUE>TAUD1I4</VALUE>", "<VALUE>TAUD0I5</VALUE>")]
        [InlineData("U2A16", "ERR122016", "<VALUE>TAUD1I4</VALUE>", "<VALUE>TAUD0I8</VALUE>")]
        [InlineData("U2A8", "ERR122018", "<VALUE>TAUJ0I0</VALUE>", "<VALUE>TAUJ0I3</VALUE>")]
        [InlineData("U2A6", "ERR122018", "<VALUE>TAUD1I6</VALUE>", "<VALUE>TAUD1I15</VALUE>")]
        [InlineData("U2A8", "ERR122022", "<VALUE>PORT02_00</VALUE>", "<VALUE>PORT02_16</VALUE>")]
        [InlineData("U2A16", "ERR122031", "/DemConfigSet0/ICU_E_INT", "/DemConfigSet9/ICU_E_INT")]
        [InlineData("U2A16", "ERR122032", "IcuChannelWakeupInfo</DEFINITION-REF>", "IcuOtherRef</DEFINITION-REF>")]
        [InlineData("U2A16", "ERR122033", "EcuMWakeupSource_Icu0<", "EcuMWakeupSource_Icu7<")]
        [InlineData("U2A16", "ERR122034", "ICU_HIGH_TIME", "ICU_LOW_TIME")]
        [InlineData("U2A16", "ERR122037", "IcuChannelClkSrc</DEFINITION-REF><VALUE>0<", "IcuOtherParam</DEFINITION-REF><VALUE>0<")]
        public void ConfigurationWithOneMistakeReportsTheRuleAndWritesNothing(string family, string id, string from, string to)
        {
            // Any family other than U2A16 or U2A8 falls through to the U2A6 device.
            string device = family == "U2A16" ? "R7F702300EBBB" : family == "U2A8" ? "R7F702301EBBA" : "R7F702302FABB";
            TestRun run = Run(family, device, Replace(from, to));
            Assert.NotEqual(0, run.ExitCode);
            Assert.Contains(id + ":", run.Log);
            // Output is only a reserved path; a rule failure must leave it uncreated.
            Assert.False(Directory.Exists(run.Output), run.Log);
        }

        [Fact]
        public void SignalMeasurementChannelWithoutItsContainerReportsTheRule()
        {
            // The high-time channel loses its IcuSignalMeasurement container; every rule still runs.
            TestRun run = Run("U2A16", "R7F702300EBBB", text =>
            {
                // Finds the SigHigh channel name, then the first IcuSignalMeasurement name after
                // it, then the last container opening before that name, which is the start of that
                // subcontainer.
                int container = text.LastIndexOf("<ECUC-CONTAINER-VALUE>", text.IndexOf("<SHORT-NAME>IcuSignalMeasurement<", text.IndexOf("<SHORT-NAME>IcuChannel_SigHigh<")));
                // Removal runs through the first closing container tag after that opening,
                // including the tag itself.
                int end = text.IndexOf("</ECUC-CONTAINER-VALUE>", container) + "</ECUC-CONTAINER-VALUE>".Length;
                return text.Remove(container, end - container);
            });
            // This case expects exactly 1, where the single-mistake theory only requires a nonzero
            // code.
            Assert.Equal(1, run.ExitCode);
            Assert.Contains("ERR122011:", run.Log);
        }

        [Fact]
        public void DemReferenceWithConsistencyCheckOffWarnsAndStillGenerates()
        {
            TestRun run = Run("U2A16", "R7F702300EBBB",
                Replace("IcuInterruptConsistencyCheck</DEFINITION-REF><VALUE>true", "IcuInterruptConsistencyCheck</DEFINITION-REF><VALUE>false"));
            Assert.Equal(0, run.ExitCode);
            Assert.Contains("WRN122003:", run.Log);
            // The warning does not stop generation, and the consistency-check switch in the header
            // follows the edited parameter.
            Assert.Contains("#define ICU_E_INT_INCONSISTENT_CONFIGURED STD_OFF", run.Read("include", "Icu_Cfg.h"));
        }
    }
}
