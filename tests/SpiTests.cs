/*
 * Runs the generator's Spi module on each family's example and checks Spi_Cfg.h, Spi_Lcfg.c,
 * Spi_PBcfg.c, the log and the exit code. Edits are text functions passed to Run. Replace swaps
 * exact snippets and asserts that each occurs once, Regex.Replace changes the first value after a
 * given name, and AddSecondDriver copies the U2A16 driver container into a second driver on other
 * hardware units. Tests cover counts, addresses, buffer offsets and queue sizing, and rules that
 * stop the run with exit code 1 and no output folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Elmerex.Generator.Tests
{
    public class SpiTests
    {
        private static readonly string Folder = Path.Combine(TestRun.Examples, "Spi");
        /// <summary>
        /// These two form one edit that raises a buffer count from 8 to 40. It is applied to the
        /// U2A6 example once against another device, where it is an error, and once against the
        /// U2A6 device, where it is accepted.
        /// </summary>
        private const string BufferCount8 = "SpiIbNBuffers</DEFINITION-REF><VALUE>8<";
        private const string BufferCount40 = "SpiIbNBuffers</DEFINITION-REF><VALUE>40<";

        /// <summary>Runs the family's example, after the edit when one is given.</summary>
        private static TestRun Run(string family, string device, Func<string, string> edit = null)
        {
            // The edited text goes to a new temporary file, and the device file is always the
            // family's own Spi_<family>.h.
            string config = Path.Combine(Folder, family, "Spi_" + family + ".arxml");
            if (edit != null)
            {
                string edited = TestRun.Written(edit(File.ReadAllText(config)));
                config = edited;
            }
            return TestRun.Start("Spi", device, Path.Combine(Folder, family, "Spi_" + family + ".h"), config);
        }

        /// <summary>Replaces each (from, to) pair; each from must occur once.</summary>
        private static Func<string, string> Replace(params string[] edits)
        {
            return text =>
            {
                // Pairs are taken two at a time and in order, so a later pair sees the text as
                // earlier pairs left it.
                for (int i = 0; i < edits.Length; i += 2)
                {
                    // Splitting on the from text gives one piece more than it has occurrences, and
                    // skipping the first leaves one per occurrence, so Single asserts exactly one:
                    // "aXb" split on "X" gives two pieces and passes, while "aXbXc" gives three
                    // and fails.
                    Assert.Single(text.Split(edits[i]).Skip(1));
                    text = text.Replace(edits[i], edits[i + 1]);
                }
                return text;
            };
        }

        /// <summary>
        /// The U2A16 example with a second driver, SpiDriver_1: a copy of SpiDriver_0 whose containers' names end in B,
        /// on the hardware units MSPI3 to MSPI5 and the DMA channels SDMA0_02 and SDMA0_03.
        /// </summary>
        private static string AddSecondDriver(string text)
        {
            // Singleline and lazy: matches from SpiDriver_0's short name to the first closing
            // container tag after a newline and exactly twelve spaces, so the match depends on the
            // example's indentation.
            Match driver = Regex.Match(text, "(?s)<ECUC-CONTAINER-VALUE>\\s*<SHORT-NAME>SpiDriver_0<.*?\n            </ECUC-CONTAINER-VALUE>");
            // After the driver is renamed, appends B to each short name or reference segment of
            // these container kinds, bounded by > or / before and < or / after. Because \w+ is
            // greedy, ">SpiJob_Sbc_List0<" becomes ">SpiJob_Sbc_List0B<".
            string copy = Regex.Replace(driver.Value.Replace("SpiDriver_0", "SpiDriver_1"),
                "(?<=[>/])Spi(ExtDev|Channel|MemoryMode|Job|Sequence|Dma)_\\w+(?=[</])", m => m.Value + "B");
            // Adds 3 to the digit right after MSPI, so in longer names only that digit changes:
            // "MSPI20" becomes "MSPI50" and "MSPI00_12_13" becomes "MSPI30_12_13".
            copy = Regex.Replace(copy, "MSPI([0-2])", m => "MSPI" + (int.Parse(m.Groups[1].Value) + 3));
            copy = copy.Replace(">SDMA0_00<", ">SDMA0_02<").Replace(">SDMA0_01<", ">SDMA0_03<");
            // The copy goes right after the original driver's closing tag, as a sibling in the
            // same parent.
            return text.Insert(driver.Index + driver.Length, "\n" + copy);
        }

        [Theory]
        [InlineData("U2A16", "R7F702300EBBB", 4)]
        [InlineData("U2A8", "R7F702301EBBA", 3)]
        [InlineData("U2A6", "R7F702302FABB", 3)]
        public void GeneratesCfgLcfgAndPbcfgForEachFamily(string family, string device, int channels)
        {
            TestRun run = Run(family, device);
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains("#define SPI_MAX_CHANNEL (Spi_ChannelType)" + channels + "U", run.Read("include", "Spi_Cfg.h"));
            Assert.Contains("Spi_GaaMSPIRegs[] =", run.Read("src", "Spi_Lcfg.c"));
            Assert.Contains("Spi_GaaConfiguration[] =", run.Read("src", "Spi_PBcfg.c"));
        }

        [Fact]
        public void ComputesHandlesRegistersBuffersAndCountsFromConfigurationAndDeviceFile()
        {
            TestRun run = Run("U2A16", "R7F702300EBBB");
            string cfg = run.Read("include", "Spi_Cfg.h");
            string lcfg = run.Read("src", "Spi_Lcfg.c");
            string pbcfg = run.Read("src", "Spi_PBcfg.c");
            Assert.Contains("INF083001: The baud rate of the job 'SpiJob_FlashRead' of the driver 'SpiDriver_0' is 2000000 Hz.", run.Log);
            Assert.Contains("#define SPI_MAX_HWUNIT 3U", cfg);
            Assert.Contains("#define SpiConf_SpiJob_SpiJob_Sbc (Spi_JobType)1U", cfg);
            Assert.Contains("#define SPI_E_DATA_TX_TIMEOUT_FAILURE DemConf_DemEventParameter_SpiTxTimeout", cfg);
            Assert.Contains("#define SPI_DMA0_01_ISR_API STD_ON", cfg);
            Assert.Contains("#define SPI_MSPI2_FE_ISR_API STD_ON", cfg);
            Assert.Contains("/* pRegs */ (Spi_MSPIRegType*)0xFFC74000UL,", lcfg);
            Assert.Contains("/* pPSRReg */ (P2VAR(volatile uint32, TYPEDEF, REGSPACE))0xFFD90084UL,", pbcfg);
            Assert.Contains("/* ulPortPinMask */ 0x00080008UL,", pbcfg);
            Assert.Contains("/* pTxBuffer */ (volatile Spi_DataBufferType*)0xFFC75000UL,", pbcfg);
            Assert.Contains("/* pRxBuffer */ (volatile Spi_DataBufferType*)Spi_GaaChannelBuffer + 16U,", pbcfg);
            Assert.Contains("/* ulRegAddress */ 0xFFC70204UL,", pbcfg);
            Assert.Contains("/* ulTimeoutCount */ 0x00013880UL,", pbcfg);
        }

        [Fact]
        public void SizesTheQueueForTheDriverWithTheMostHardwareUnits()
        {
            // SpiDriver_0 runs on MSPI0 and MSPI1 only; SpiDriver_1 on MSPI3 to MSPI5 needs its 3 queues plus queue 0.
            TestRun run = Run("U2A16", "R7F702300EBBB", text => Replace(
                "SpiSupportConcurrentAsyncTransmit</DEFINITION-REF><VALUE>false<", "SpiSupportConcurrentAsyncTransmit</DEFINITION-REF><VALUE>true<",
                "SpiHwUnit</DEFINITION-REF><VALUE>MSPI2<", "SpiHwUnit</DEFINITION-REF><VALUE>MSPI1<",
                ">MSPI20<", ">MSPI11<", ">MSPI2_CSS1<", ">MSPI1_CSS1<")(AddSecondDriver(text)));
            Assert.True(run.ExitCode == 0, run.Log);
            Assert.Contains("#define SPI_MAX_QUEUE 4U", run.Read("include", "Spi_Cfg.h"));
        }

        [Fact]
        public void StartsTheChannelBuffersOfEachDriverAtTheBufferStart()
        {
            TestRun run = Run("U2A16", "R7F702300EBBB", AddSecondDriver);
            Assert.True(run.ExitCode == 0, run.Log);
            // [^}]* keeps the search inside the CmdB channel's own braces, so its own pTxBuffer
            // must be the buffer start plus 0U.
            Assert.Matches("SpiChannel_CmdB \\*/\\s*\\{[^}]*pTxBuffer \\*/ \\(volatile Spi_DataBufferType\\*\\)Spi_GaaChannelBuffer \\+ 0U,", run.Read("src", "Spi_PBcfg.c"));
        }

        /// <summary>
        /// After the id come the from/to pairs for Replace; each from text must occur exactly once
        /// in the example.
        /// </summary>
        [Theory]
        [InlineData("U2A16", "ERR083003", "EcucDefs/Mcu<", "EcucDefs/Mcx<", "<SHORT-NAME>Mcu<", "<SHORT-NAME>Mcx<")]
        [InlineData("U2A16", "ERR083004", "SpiDriver/SpiMaxJob<", "SpiDriver/SpiMaxJobs<")]
        [InlineData("U2A16", "ERR083004", "SpiDma/SpiDmaHwUnit<", "SpiDma/SpiDmaUnit<")]
        [InlineData("U2A16", "ERR083013", "SpiMaxChannel</DEFINITION-REF><VALUE>4<", "SpiMaxChannel</DEFINITION-REF><VALUE>5<")]
        [InlineData("U2A16", "ERR083017", ">CLK_MSPI_DIVBY_16<", ">CLK_MSPI<")]
        [InlineData("U2A16", "ERR083018", "SpiDriver_0/SpiChannel_Adc</VALUE-REF>", "SpiDriver_0/SpiChannel_Sbc</VALUE-REF>")]
        [InlineData("U2A16", "ERR083020", "DemConfigSet/SpiTxTimeout<", "DemConfigSet/SpiTxTimeoutX<")]
        [InlineData("U2A16", "ERR083043", ">Spi_FlashReadDone<", ">Spi-FlashReadDone<")]
        [InlineData("U2A16", "ERR083092", ">Spi_FlashSeqStart<", ">1SpiStart<")]
        [InlineData("U2A16", "ERR083110", "WaitingTime</DEFINITION-REF><VALUE>0.001<", "WaitingTime</DEFINITION-REF><VALUE>100<")]
        [InlineData("U2A16", "ERR083183", ">MSPI00_12_13<", ">MSPI20_12_13<")]
        [InlineData("U2A16", "ERR083187", ">SpiUser_Cbk.h<", ">SpiUser_Cbk.c<")]
        [InlineData("U2A16", "ERR083190", ">PORTGROUP_2_PORTPIN_3<", ">PORTGROUP_1_PORTPIN_3<")]
        [InlineData("U2A6", "ERR083172", BufferCount8, BufferCount40)]
        public void ReportsEachRuleByItsIdAndWritesNoFile(string family, string id, params string[] edits)
        {
            // Every row uses the same device, so the U2A6 row runs the U2A6 example against that
            // device.
            TestRun run = Run(family, "R7F702300EBBB", Replace(edits));
            Assert.Equal(1, run.ExitCode);
            Assert.Contains(id + ": ", run.Log);
            Assert.False(Directory.Exists(run.Output));
        }

        [Fact]
        public void AllowsTheLargerMspiRamOfTheU2A6()
        {
            // Makes the same edit as the ERR083172 row, but runs it with the U2A6 device.
            TestRun run = Run("U2A6", "R7F702302FABB", Replace(BufferCount8, BufferCount40));
            Assert.True(run.ExitCode == 0, run.Log);
        }

        [Fact]
        public void LeavesTheFifoSizeUncheckedForADeviceOutsideTheFifoMode()
        {
            // SpiExtDev_Flash serves only SpiJob_FlashRead, in the direct memory mode, so its FIFO size may stay empty.
            TestRun run = Run("U2A16", "R7F702300EBBB", text => Regex.Replace(text,
                "(?s)(SpiExtDev_Flash</SHORT-NAME>.*?SpiFifoBufferSize</DEFINITION-REF><VALUE>)FIXED_BUFFER_SIZE_8<", "${1}<"));
            Assert.True(run.ExitCode == 0, run.Log);
        }

        [Fact]
        public void ReportsAGapInOneJobAfterADuplicateInAnother()
        {
            // SpiJob_FlashRead gets the channel index 0 twice; SpiJob_Sbc's only index becomes 1.
            TestRun run = Run("U2A16", "R7F702300EBBB", text => Regex.Replace(
                Replace("SpiChannelIndex</DEFINITION-REF><VALUE>1<", "SpiChannelIndex</DEFINITION-REF><VALUE>0<")(text),
                "(?s)(SpiJob_Sbc_List0</SHORT-NAME>.*?<VALUE>)0<", "${1}1<"));
            Assert.Equal(1, run.ExitCode);
            Assert.Contains("(SpiJob_FlashRead_List1) must be unique", run.Log);
            Assert.Contains("(SpiJob_Sbc_List0) must be unique", run.Log);
        }
    }
}
