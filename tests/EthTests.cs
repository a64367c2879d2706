/*
 * End-to-end tests for the Eth module generator. Each test runs the generator on a per-family
 * example, sometimes after one regex edit of its Eth.arxml. It then checks the exit code, the log,
 * and the generated Eth_Cfg.h and Eth_PBcfg.c. Run gathers the input files, and TestRun starts the
 * generator and reads back its output.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class EthTests
    {
        /// <summary>
        /// Each family subfolder holds Eth.arxml, the device header named after the family, and
        /// McuOsDem.arxml.
        /// </summary>
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Eth");

        /// <summary>Runs a family's example; edit replaces the first match of a pattern in Eth.arxml.</summary>
        private static TestRun Run(string family, string device, string pattern = null, string replacement = null, bool withOthers = true)
        {
            string config = Path.Combine(Folder, family, "Eth.arxml");
            if (pattern != null)
            {
                // The count argument 1 makes only the first match change, and the replacement may
                // use $1 groups. The edited text goes through TestRun.Written, and its result
                // replaces the config path, so the example file itself is never changed.
                string edited = TestRun.Written(new Regex(pattern).Replace(File.ReadAllText(config), replacement, 1));
                config = edited;
            }
            string device_h = Path.Combine(Folder, family, family + ".h");
            // McuOsDem.arxml is passed only when withOthers is true. The test that drops it
            // expects ERR088003 for the missing Mcu, Os and Dem configurations.
            return withOthers ? TestRun.Start("Eth", device, device_h, config, Path.Combine(Folder, family, "McuOsDem.arxml"))
                : TestRun.Start("Eth", device, device_h, config);
        }

        [Theory]
        [InlineData("U2A16", "R7F702300EBBB", "#define ETH_TOTAL_CTRL_CONFIG (uint8)0x02U")]
        [InlineData("U2A8", "R7F702301EBBA", "#define ETH_PERI_CLOCK_HZ (uint32)120000000UL")]
        [InlineData("U2A6", "R7F702302FABB", "#define ETH_TOTAL_CTRL_CONFIG (uint8)0x01U")]
        public void GeneratesCfgAndPbcfgForEachFamily(string family, string device, string define)
        {
            TestRun run = Run(family, device);
            // run.Log is the failure message, so a failing assertion shows the generator's log.
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains(define, run.Read("include", "Eth_Cfg.h"));
            Assert.Contains("Eth_GaaCtrlConfiguration[", run.Read("src", "Eth_PBcfg.c"));
        }

        [Fact]
        public void ComputesValuesFromConfigurationAndDeviceFile()
        {
            TestRun run = Run("U2A16", "R7F702300AEBBB");
            string cfg = run.Read("include", "Eth_Cfg.h");
            string pb = run.Read("src", "Eth_PBcfg.c");
            Assert.Contains("#define ETH_PERI_CLOCK_HZ (uint32)100000000UL", cfg);
            Assert.Contains("#define ETH_TX_QUEUE_CONFIG_0 0x0000001EUL", cfg);
            Assert.Contains("#define ETH_RX_QUEUE_CONFIG_1 0x00000007UL", cfg);
            Assert.Contains("#define ETH_TIMEOUT_COUNT (uint32)5263", cfg);
            Assert.Contains("#define ETH_OS_COUNTER_ID OsCounter_Eth", cfg);
            Assert.Contains("extern VAR(uint16, ETH_VAR_INIT) Eth_GaaDemEventCRC[];", cfg);
            Assert.Contains("/* ulCiv */ (uint32)2500,", pb);
            Assert.Contains("/* slCdv */ (sint32)-7500,", pb);
            Assert.Contains("(Eth_ETNBRegType *)0xFFF89000,", pb);
            Assert.Contains("Eth_GaaMemPoolBuffer_1[0x00020000UL];", pb);
            Assert.Matches(new Regex(@"Eth_GaaDemEventAccess\[\w*\] =\s+\{\s+DemConf_DemEventParameter_Eth0_ACCESS,\s+DemConf_DemEventParameter_Eth1_ACCESS,"), pb);
        }

        /// <summary>
        /// Each row gives the expected message id, a pattern, and its replacement. The edit breaks
        /// exactly one rule in the otherwise valid U2A16 example.
        /// </summary>
        [Theory]
        [InlineData("ERR088004", "EthDuplexMode<", "EthDuplex<")]
        [InlineData("ERR088004", "EthCtrlPriorityValue<", "EthOther<")]
        [InlineData("ERR088006", "02:00:00:00:10:01", "02-00-00-00-10-01")]
        [InlineData("ERR088007", "DemConfigSet_0/Eth0_CRC<", "DemConfigSet_0/Eth0_None<")]
        [InlineData("ERR088017", "EthRxQueueIdx</DEFINITION-REF><VALUE>1<", "EthRxQueueIdx</DEFINITION-REF><VALUE>0<")]
        [InlineData("ERR088022", "01:00:00<", "01:00:01<")]
        [InlineData("ERR088025", "McuPeripheralClock_Eth<", "McuNone<")]
        [InlineData("ERR088028", @"true(</VALUE>\S*\s*\S*EthTxQuePriority</DEFINITION-REF><VALUE>ETH_AVBALT)", "false$1")]
        [InlineData("ERR088029", "EthCtrlIdx</DEFINITION-REF><VALUE>1<", "EthCtrlIdx</DEFINITION-REF><VALUE>2<")]
        [InlineData("ERR088030", "<VALUE>65536<", "<VALUE>4096<")]
        [InlineData("ERR088033", "OsCounter_Eth<", "OsCounter_None<")]
        [InlineData("ERR088034", "ETH_MAC_LAYER_SPEED_100M", "ETH_MAC_LAYER_SPEED_1G")]
        [InlineData("ERR088035", @"EthCtrlTxQueueBwFraction(</DEFINITION-REF><VALUE>50)", "EthOther$1")]
        [InlineData("ERR088036", "EthCtrlEnableMii</DEFINITION-REF><VALUE>true", "EthCtrlEnableMii</DEFINITION-REF><VALUE>false")]
        [InlineData("ERR088044", "EthCtrlConfig_1/EthTxQueueConfig_1<", "EthCtrlConfig_0/EthTxQueueConfig_1<")]
        public void ReportsRuleErrorAndWritesNoFile(string id, string pattern, string replacement)
        {
            TestRun run = Run("U2A16", "R7F702300EBBB", pattern, replacement);
            Assert.Equal(1, run.ExitCode);
            Assert.Contains(id + ": ", run.Log);
            // With a rule error, the output directory must not exist at all, not merely be empty.
            Assert.False(Directory.Exists(run.Output), run.Log);
        }

        [Fact]
        public void PriorityContainerOfOtherDefinitionDoesNotStopTheValidation()
        {
            // ERR088016 takes any definition holding "EthCtrlPriority"; ERR088044 then finds no EthCtrlPriority container.
            TestRun run = Run("U2A16", "R7F702300EBBB", "EthCtrlPriority</DEFINITION-REF>", "EthCtrlPriorityOld</DEFINITION-REF>");
            // Only the stop message is checked; the exit code and other messages are left open.
            Assert.DoesNotContain("The generation stopped", run.Log);
        }

        /// <summary>
        /// Both rows use the same configuration edit. Only the device differs, and that decides
        /// which of the two ids is reported and which must be absent.
        /// </summary>
        [Theory]
        [InlineData("R7F702300EBBB", "ERR088026", "ERR088037")]
        [InlineData("R7F702300EBBG", "ERR088037", "ERR088026")]
        public void StandardXmiiOnEtnb1DependsOnPackage(string device, string reported, string absent)
        {
            // The pattern captures the text between XGMII and the SERIAL sub-type value. The
            // replacement keeps it through $1, which turns the pair into XMII and STANDARD.
            string pattern = @"XGMII(</VALUE>\S*\s*\S*EthCtrlMacLayerSubType</DEFINITION-REF><VALUE>)SERIAL";
            TestRun run = Run("U2A16", device, pattern, "XMII$1STANDARD");
            Assert.NotEqual(0, run.ExitCode);
            Assert.Contains(reported + ": ", run.Log);
            Assert.DoesNotContain(absent, run.Log);
        }

        [Fact]
        public void GeneratesTwoConfigSetsWhoseControllersShareTheirIndices()
        {
            // The greedy [\s\S]* together with the lookahead takes the EthConfigSet_0 container up
            // to the last closing tag before </CONTAINERS>. The braces in ${1}0 keep the group
            // from being read as $10, and the copy is renamed EthConfigSet_1.
            string set = @"(<ECUC-CONTAINER-VALUE>\s*<SHORT-NAME>EthConfigSet_)0(<[\s\S]*</ECUC-CONTAINER-VALUE>)(?=\s*</CONTAINERS>)";
            TestRun run = Run("U2A16", "R7F702300EBBB", set, "${1}0${2}\n${1}1${2}");
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains("#define ETH_CTRL_RX_BUF_LEN_BYTE_1 (uint16)0x0000U", run.Read("include", "Eth_Cfg.h"));
        }

        [Fact]
        public void WarningStillWritesFiles()
        {
            // In the U2A6 example, the first ETH_NONE becomes ETH_CBS. This must raise WRN088002
            // yet still exit with 0 and write the files.
            TestRun run = Run("U2A6", "R7F702302FAFK", "ETH_NONE", "ETH_CBS");
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains("WRN088002: ", run.Log);
            Assert.NotNull(run.Read("src", "Eth_PBcfg.c"));
        }

        [Fact]
        public void MissingMcuOsAndDemConfigurationsAreReported()
        {
            TestRun run = Run("U2A16", "R7F702300EABA", withOthers: false);
            Assert.NotEqual(0, run.ExitCode);
            Assert.Contains("ERR088003: ", run.Log);
        }
    }
}
