/*
 * Tests of the Dio generator: each runs Dio_<family>.arxml, optionally edited, with the family's
 * header for one device. A successful run is checked for exact text in Dio_Cfg.h and Dio_Lcfg.c. A
 * failing rule must give exit code 1, its id in the log and no output folder.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class DioTests
    {
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Dio");

        private static TestRun Run(string family, string device, Func<string, string> edit = null)
        {
            string config = Path.Combine(Folder, family, "Dio_" + family + ".arxml");
            if (edit != null)
            {
                string edited = TestRun.Written(edit(File.ReadAllText(config)));
                config = edited;
            }
            return TestRun.Start("Dio", device, Path.Combine(Folder, family, "Dio_" + family + ".h"), config);
        }

        [Theory]
        [InlineData("U2A16", "R7F702300EABA", "(Dio_PortType)4")]
        [InlineData("U2A8", "R7F702301EABG", "(Dio_PortType)3")]
        [InlineData("U2A6", "R7F702302FABB", "(Dio_PortType)3")]
        public void GeneratesCfgAndLcfgForEachFamily(string family, string device, string portCount)
        {
            TestRun run = Run(family, device);
            Assert.True(run.ExitCode == 0, run.Log);
            // The port count arrives already formatted, for example "(Dio_PortType)4", so the cast
            // is part of the expected text.
            Assert.Contains("#define DIO_MAXNOOFPORT " + portCount, run.Read("include", "Dio_Cfg.h"));
            Assert.Contains("Dio_GaaPortGroup[", run.Read("src", "Dio_Lcfg.c"));
        }

        [Fact]
        public void ComputesHandlesMasksOffsetsAndAddressesFromConfigurationAndDeviceFile()
        {
            // This test runs the U2A16 example for R7F702300BEBBC rather than R7F702300EABA, which
            // the other U2A16 cases use.
            TestRun run = Run("U2A16", "R7F702300BEBBC");
            string cfg = run.Read("include", "Dio_Cfg.h");
            string lcfg = run.Read("src", "Dio_Lcfg.c");
            Assert.Contains("#define DIO_PPR_OFFSET_NONJTAG (uint8)0x02", cfg);
            Assert.Contains("#define DIO_PMSR_OFFSET_JTAG (uint8)0x04", cfg);
            Assert.Contains("#define DIO_PKCPROT (uint32)0xFFD92F40UL", cfg);
            Assert.Contains("#define DioConf_DioPort_DioPort_P2 (Dio_PortType)3", cfg);
            Assert.Contains("#define DioConf_DioChannelGroup_DioPort_P2_Grp0x000C (&Dio_GaaChannelGroupData[4])", cfg);
            Assert.Contains("#define DioConfig_DioPort_P0_Ch12_BIT (uint8)0x0C", cfg);
            Assert.Contains("#define DIO_MASKED_WRITE_PORT_API STD_OFF", cfg);
            Assert.Contains("/* pPortAddress */ (P2VAR(volatile uint32, AUTOMATIC, REGSPACE))0xFFD90084UL,", lcfg);
            Assert.Contains("/* ulModeMask */ 0xFFFFFFC0UL,", lcfg);
            Assert.Contains("/* ulPortGroupNum */ 26UL,", lcfg);
            Assert.Contains("/* usMask */ 0x1000U,", lcfg);
            // \s+ between the fields lets the layout vary, while usMask, ucOffset and ucPortIndex
            // must still follow one another in a single entry.
            Assert.Matches(new Regex(@"usMask \*/ 0x00F0U,\s+/\* ucOffset \*/ 0x04U,\s+/\* ucPortIndex \*/ 0x02U"), lcfg);
            Assert.Matches(new Regex(@"GaaPweData\[\] =\s+\{\s+0x00000000UL,\s+0x00000000UL,\s+0x00000008UL"), lcfg);
        }

        /// <summary>
        /// The first row replaces the whole DioDevErrorDetect parameter element with nothing,
        /// dropping it. The next two rename a definition reference and expect the message to name
        /// that parameter as well as the id.
        /// </summary>
        [Theory]
        [InlineData("ERR120004", "<ECUC-NUMERICAL-PARAM-VALUE><DEFINITION-REF DEST=\"ECUC-INTEGER-PARAM-DEF\">/Elmerex/EcucDefs/Dio/DioGeneral/DioDevErrorDetect</DEFINITION-REF><VALUE>true</VALUE></ECUC-NUMERICAL-PARAM-VALUE>", "")]
        [InlineData("ERR120004: The mandatory parameter 'DioChannelBitPosition'", "DioChannelBitPosition<", "DioChannelBitPos<")]
        [InlineData("ERR120004: The mandatory parameter 'DioPortMask'", "DioPortMask<", "DioPortMsk<")]
        [InlineData("ERR120005", ">PORT2_0TO7<", ">PORT0_0TO15<")]
        [InlineData("ERR120006", "<VALUE>7</VALUE>", "<VALUE>9</VALUE>")]
        [InlineData("ERR120006", ">PORT2_0TO7<", ">PORT2<")]
        [InlineData("ERR120007", "<VALUE>12</VALUE>", "<VALUE>3</VALUE>")]
        [InlineData("ERR120008", "0x000C", "0x0300")]
        [InlineData("ERR120009", "0x00F0", "0x00B0")]
        [InlineData("ERR120010", "0x003C", "0x0038")]
        [InlineData("ERR120011", ">DioPort_JP0<", ">DioPort_P0<")]
        [InlineData("ERR120012", ">DioPort_JP0_Ch0<", ">DioPort_P0_Ch0<")]
        [InlineData("ERR120013", ">DioPort_P2_Grp0x0003<", ">DioPort_P2_Grp0x000C<")]
        public void ReportsEachRuleByItsIdAndWritesNoFile(string id, string from, string to)
        {
            // string.Replace changes every occurrence, so a row such as "<VALUE>7</VALUE>" to
            // "<VALUE>9</VALUE>" edits each such value in the file.
            TestRun run = Run("U2A16", "R7F702300EABA", text => text.Replace(from, to));
            Assert.Equal(1, run.ExitCode);
            // Contains(id) without ": " lets the rows with longer message text match too, while a
            // bare id such as ERR120006 may stand anywhere in the log.
            Assert.Contains(id, run.Log);
            Assert.False(Directory.Exists(run.Output));
        }
    }
}
