/*
 * Runs the generator's Port module on each family's example configuration and checks what it wrote
 * and logged. Run can pass the example's ARXML text through an edit function and write the result
 * to a new temporary file, so the example on disk stays unchanged. Set and Drop build such edits
 * by plain string search, starting from a container's short name. Passing runs are checked by text
 * in Port_Cfg.h and Port_PBcfg.c; failing runs by a rule id in the log, a non-zero exit code and
 * the absence of the output folder.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class PortTests
    {
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Port");

        /// <summary>
        /// Both paths come from the family: examples/Port/&lt;family&gt;/Port_&lt;family&gt;.arxml
        /// and the matching .h device file. Only the configuration is ever edited; the device file
        /// is always the family's own.
        /// </summary>
        private static TestRun Run(string family, string device, Func<string, string> edit = null)
        {
            string config = Path.Combine(Folder, family, "Port_" + family + ".arxml");
            if (edit != null)
            {
                // The edit gets the whole file text, and TestRun.Written stores its result in a
                // new file whose path then replaces the configuration path.
                string edited = TestRun.Written(edit(File.ReadAllText(config)));
                config = edited;
            }
            return TestRun.Start("Port", device, Path.Combine(Folder, family, "Port_" + family + ".h"), config);
        }

        /// <summary>Sets the first value of the parameter after the container of that short name.</summary>
        private static Func<string, string> Set(string container, string parameter, string value)
        {
            return text =>
            {
                // The inner search starts at the container's short name, so it finds that
                // container's parameter, or a later container's if this one lacks it. The '<'
                // after the name stops P2_1_In from matching a longer name with that prefix. A
                // short name absent from the text gives -1 as the start index, and the inner
                // IndexOf then throws.
                int at = text.IndexOf("/" + parameter + "</DEFINITION-REF>", text.IndexOf("<SHORT-NAME>" + container + "<"), StringComparison.Ordinal);
                // 7 is the length of "<VALUE>", so start is the first character of the value that
                // follows the definition reference.
                int start = text.IndexOf("<VALUE>", at) + 7;
                // Only the text between that <VALUE> and the next </VALUE> changes:
                // <VALUE>x</VALUE> with value y becomes <VALUE>y</VALUE>.
                return text.Substring(0, start) + value + text.Substring(text.IndexOf("</VALUE>", start));
            };
        }

        [Theory]
        [InlineData("U2A16", "R7F702300EBBG")]
        [InlineData("U2A8", "R7F702301EBBA")]
        [InlineData("U2A6", "R7F702302FABB")]
        public void ChecksTheExampleOfEachFamilyWithoutMessages(string family, string device)
        {
            TestRun run = Run(family, device);
            Assert.True(run.ExitCode == 0, run.Log);
            // Any message id starting with ERR124 or WRN124 fails the row, not only a particular
            // rule.
            Assert.DoesNotContain("ERR124", run.Log);
            Assert.DoesNotContain("WRN124", run.Log);
        }

        [Fact]
        public void GeneratesCfgAndPbCfgFromConfigurationAndDeviceFile()
        {
            TestRun run = Run("U2A8", "R7F702301EBBA");
            string cfg = run.Read("include", "Port_Cfg.h");
            // Removing empty comments and all whitespace makes the check independent of layout,
            // which is why the expected strings below have no spaces.
            string pbcfg = Regex.Replace(run.Read("src", "Port_PBcfg.c"), @"/\*\s*\*/|\s+", string.Empty);
            Assert.Contains("#define PORT_E_WRITE_TIMEOUT_FAILURE DemConf_DemEventParameter_PortWriteTimeout", cfg);
            Assert.Contains("#define PORT_NUM_PMC_REGS 2U", cfg);
            Assert.Contains("#define PORT_NUM_PODC_REGS 0U", cfg);
            Assert.Contains("#define PortConf_PortPin_P8_12_Can ((Port_PinType)6U)", cfg);
            Assert.Contains("PortGroup3*/{/*usRegValue*/{/*PMC*/0x000C,/*PM*/0xFFFA,/*PIPC*/0x0000,/*PIBC*/0x0002,/*PFC*/0x000C,", pbcfg);
            Assert.Contains("PortGroup8*/{/*usRegValue*/{/*PMC*/0x1400,/*PM*/0xF3FF,/*PIPC*/0x0400,/*PIBC*/0x0000,/*PFC*/0x0000,/*PFCE*/0x0400,/*PFCAE*/0x1000,", pbcfg);
            Assert.Contains("/*usModeAvailable*/0x0004,/*usModeDirIn*/0x0004,/*usModeDirOut*/0x0004,", pbcfg);
            Assert.Contains("PortFilterTAPA*/{0x02,0x05,", pbcfg);
            Assert.Contains("PortFilterRSENT*/{0x00FF", pbcfg);
            Assert.Contains("ucDNFP02_CTL_Init*/{0x23,0x00,0x00,0x41,", pbcfg);
            Assert.Contains("/*ucDNFP02_CTL_Init2*/0x24,", pbcfg);
        }

        [Fact]
        public void APinWithoutDirectionAfterAnOutputDioPinTakesItsOwnInputBufferControl()
        {
            // P2_0_Out (DIO, output) comes first; P2_1_In then has no direction, so its PIBC bit
            // comes from its own PortInputBufferControl (true), not from P2_0's switched parameter.
            TestRun run = Run("U2A16", "R7F702300EBBG", Drop("P2_1_In", "PortPinDirection"));
            // Drop renames the definition reference of P2_1_In's PortPinDirection, so the
            // generator finds no direction for that pin.
            Assert.True(run.ExitCode == 0, run.Log);
            string pbcfg = Regex.Replace(run.Read("src", "Port_PBcfg.c"), @"/\*\s*\*/|\s+", string.Empty);
            Assert.Contains("PortGroup2*/{/*usRegValue*/{/*PMC*/0x000C,/*PM*/0xFFFA,/*PIPC*/0x0000,/*PIBC*/0x0002,", pbcfg);
        }

        [Fact]
        public void TakesTheStartOfTheDatabaseFromTheHost()
        {
            // The host's start word for the module id 124 of the example.
            TestRun run = Run("U2A8", "R7F702301EBBA");
            // Read without stripping here, so the spacing inside the expected line must match the
            // file exactly.
            Assert.Contains("/* ulStartOfDbToc */ 0x0EF07C00UL,", run.Read("src", "Port_PBcfg.c"));
        }

        /// <summary>Gives the parameter after the container of that short name another definition.</summary>
        private static Func<string, string> Drop(string container, string parameter)
        {
            return text =>
            {
                // Finds the parameter the same way as Set; at is the index of the '/' before the
                // parameter name.
                int at = text.IndexOf("/" + parameter + "</DEFINITION-REF>", text.IndexOf("<SHORT-NAME>" + container + "<"), StringComparison.Ordinal);
                // Replaces "/" plus the name, parameter.Length + 1 characters, with "/Unknown": a
                // reference ending in /PortPinDirection</DEFINITION-REF> then ends in
                // /Unknown</DEFINITION-REF>, while its value stays.
                return text.Substring(0, at) + "/Unknown" + text.Substring(at + parameter.Length + 1);
            };
        }

        [Theory]
        [InlineData("U2A16", "ERR124005", "P2_1_In", "PortPullDownOption", "true")]
        [InlineData("U2A16", "ERR124006", "PortGeneral", "PortSetPinDirectionApi", "false")]
        [InlineData("U2A16", "ERR124007", "PortGeneral", "PortSetPinModeApi", "false")]
        [InlineData("U2A16", "ERR124008", "PortGeneral", "PortSetToDioAltModeApi", "false")]
        [InlineData("U2A16", "ERR124015", "P10_10_Taud", "PortIpControl", "false")]
        [InlineData("U2A16", "ERR124020", "P10_11_Dio", "PortIpControl", "true")]
        [InlineData("U2A16", "ERR124018", "P2_3_Rx", "PortPinInitialMode", "RLIN30TX_ALT1_OUT")]
        [InlineData("U2A16", "ERR124017", "Filter_ExtInt_NMI", "PortRegSelection", "FCLACTL0_INTP_0")]
        [InlineData("U2A16", "ERR124019", "JP0_1", "PortPullUpOption", "true")]
        [InlineData("U2A16", "ERR124016", null, "DemConfigSet/PortWriteTimeout<", "DemConfigSet/Missing<")]
        [InlineData("U2A8", "ERR124004", "Filter_RLIN3", "PortDetectionMode1", null)]
        [InlineData("U2A6", "ERR124004", "Filter_TAPA", "PortIntDetectionMode1", null)]
        public void ReportsTheRuleAndWritesNoFile(string family, string id, string container, string parameter, string value)
        {
            // A null container replaces every occurrence of the parameter text with the value, as
            // the Dem row does to point its event reference elsewhere; a null value drops the
            // parameter; otherwise Set changes its first value.
            Func<string, string> edit = container == null ? text => text.Replace(parameter, value)
                : value == null ? Drop(container, parameter) : Set(container, parameter, value);
            TestRun run = Run(family, family == "U2A16" ? "R7F702300EBBG" : family == "U2A8" ? "R7F702301EBBA" : "R7F702302FABB", edit);
            // The colon after the id must follow it in the log.
            Assert.Contains(id + ":", run.Log);
            Assert.NotEqual(0, run.ExitCode);
            // No output folder means the rule stopped the run before any file was written.
            Assert.False(Directory.Exists(run.Output), run.Log);
        }

        [Fact]
        public void ReportsAMissingDemModule()
        {
            // Both the module's short name and its definition reference are renamed, so neither
            // still names Dem.
            TestRun run = Run("U2A16", "R7F702300EBBG", text => text.Replace("<SHORT-NAME>Dem</SHORT-NAME>", "<SHORT-NAME>NoDem</SHORT-NAME>")
                .Replace("/AUTOSAR/EcucDefs/Dem<", "/AUTOSAR/EcucDefs/NoDem<"));
            Assert.Contains("ERR124003:", run.Log);
            Assert.NotEqual(0, run.ExitCode);
        }

        [Fact]
        public void WarnsOfAnInputModeOnAnOutputPinAndStillGenerates()
        {
            // Only the direction of P2_3_Rx changes; its other parameters stay as in the example.
            TestRun run = Run("U2A16", "R7F702300EBBG", Set("P2_3_Rx", "PortPinDirection", "PORT_PIN_OUT"));
            Assert.Contains("WRN124001:", run.Log);
            Assert.Equal(0, run.ExitCode);
            Assert.NotNull(run.Read("src", "Port_PBcfg.c"));
        }
    }
}
