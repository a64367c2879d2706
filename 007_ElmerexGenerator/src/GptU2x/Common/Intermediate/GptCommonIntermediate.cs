/*
 * Builds the TAU timer part of the GPT configuration as trees of BaseIntermediateItem name/value
 * nodes. Each attributed Compute method produces one top-level item from containers read through
 * Repo. Register pointer values are formed by building a macro name from a channel or unit
 * selection string, looking up its address with Repo.GetAddressByMacroDefinition and prefixing
 * GptResource.GPT_CONFIG_DATA_TYPE. The inherited predefTypeUsed() result either equals
 * "NotUsedPredef", meaning no predefined timer, or names the container holding it. When a
 * predefined timer is present, several methods re-query it and merge its channel, CK3 prescaler
 * and baud rate into the unit data, or add a separate unit entry. Channel bit masks come from the
 * number after the 'I' in selections such as TAUD0I3, and most values are emitted as hex literals
 * such as 0x0008U.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.GptCommonResource.Properties;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.GptX2x.ResourceCommon.Intermediate;

namespace Elmerex.Generator.GptU2x.Common.Intermediate
{
    /// <summary>
    /// Adds to the GptX2xIntermediate base the TAUD/TAUJ unit and channel tables and the
    /// predefined-timer tables. The helpers it calls without defining them, such as predefTypeUsed
    /// and checkTimerUnitUsed, come from the base class.
    /// </summary>
    public class GptCommonIntermediate : GptX2xIntermediate
    {
        #region Constructor

        /// <summary>
        /// Resolves each of the four dependencies from ObjectFactory and chains to the injecting
        /// constructor, so both constructors end in the same base initialisation.
        /// </summary>
        public GptCommonIntermediate()
            : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IRepository>(),
                                    ObjectFactory.GetInstance<IIntermediateData>(), ObjectFactory.GetInstance<IBasicConfiguration>())
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GptCommonIntermediate"/> class.
        /// </summary>
        /// <param name="logger">The logger.</param>
        /// <param name="Repo">The repo.</param>
        /// <param name="interdata">The interdata.</param>
        /// <param name="basicConfig">The basic config.</param>
        public GptCommonIntermediate(ILogger logger, IRepository Repo, IIntermediateData interdata,
                                    IBasicConfiguration basicConfig)
            : base(logger, Repo, interdata, basicConfig)
        {

        }
        #endregion

        /// <summary>
        /// Extends the base table with entries for the "Taud" and "Tauj" keys, two values each.
        /// Dictionary.Add throws ArgumentException if the base result already holds either key.
        /// </summary>
        protected override Dictionary<string, List<int>> MaxNumberUnitsAndChannelOfHWIP()
        {
            Dictionary<string, List<int>> res = base.MaxNumberUnitsAndChannelOfHWIP();
            res.Add("Taud", new List<int>() { 4, 16 });
            res.Add("Tauj", new List<int>() { 4, 4 });
            return res;
        }
                
        /// <summary>
        /// Get Total number of Tau units configured.
        /// </summary>
        /// <returns>Configured Timer Units</returns>
        [IntermediateItem(221)]
        protected virtual BaseIntermediateItem ComputeGptTotalTauUnitsConfigured()
        {
            // The value is a decimal count with a U suffix, not hex. When a predefined timer is
            // set, one is added unless its channel selection contains some configured unit's
            // selection. With units TAUD0 and TAUJ1, a predefined timer on TAUJ1I3 gives "2U",
            // while one on TAUJ2I0 gives "3U".
            BaseIntermediateItem tempUnitsCount = new BaseIntermediateItem("GPT_TOTAL_TAU_UNITS_CONFIGURED", string.Empty);
            // The units come from Repo.GetContainersByDefName, a different lookup from the one
            // ComputeGptGaaTAUUnitConfig uses, and that method compares its own unit count against
            // this result.
            IList<Container> gptElementList = Repo.GetContainersByDefName("Gpt", "GptTauUnit", 0);
            string predefResult = predefTypeUsed();
            if (!"NotUsedPredef".Equals(predefResult))
            {
                Container predef = Repo.GetContainerByDefName("Gpt", predefResult, 0);
                string predefchannel = predef.GetParameterValue("GptPredefTimerChannelSelection").Value<string>();
                // This is a plain substring test, so "TAUJ1I3" matches unit "TAUJ1". A match means
                // the predefined timer runs on a unit that is already counted.
                if (gptElementList.Any(value => predefchannel.Contains(value.GetParameterValue("GptTauUnitSelection").Value<string>())))
                {
                    tempUnitsCount.Value = string.Format("{0}U", gptElementList.Count());
                }
                else
                {
                    tempUnitsCount.Value = string.Format("{0}U", gptElementList.Count() + 1);
                }
            }
            else
            {
                tempUnitsCount.Value = string.Format("{0}U", gptElementList.Count());
            }

            return tempUnitsCount;
        }


        /// <summary>
        /// Gets the Gpt_GaaTAUChannelData gpt variable.
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem(298, DBPath = "/Gpt_GaaTAUChannelData")]
        protected virtual BaseIntermediateItem ComputeGptGaaTAUChannelData()
        {
            // Node values are consecutive indices across all config sets, counted only for
            // non-OSTM channels. Channels with ids 0 (TAUD0I1), 1 (OSTM0) and 2 (TAUJ1I2) give
            // nodes valued "0" and "1", so the index is not the channel id.
            BaseIntermediateItem gptGaaTAUChannelData = new BaseIntermediateItem("Gpt_GaaTAUChannelData", "Gpt_TAUChannelConfigType");
            int channelCounter = 0;
            foreach (Container gptConfigData in Repo.GetContainersByDefName("Gpt", "GptChannelConfigSet", 0))
            {
                // Sorting by GptChannelId fixes the array order in the output whatever order the
                // repository returns the containers in.
                foreach (Container gptChannelCfg in gptConfigData.GetChildsByDefName("GptChannelConfiguration", 0).OrderBy(channel => channel.GetParameterValue("GptChannelId").Value<long>()).ToArray())
                {
                    //osTimer will be handled separately
                    if (!gptChannelCfg.GetParameterValue("GptChannelSelection").Value<string>().Contains("OSTM"))
                    {
                        BaseIntermediateItem channelNode = new BaseIntermediateItem(gptChannelCfg.ShortName, string.Format("{0}", channelCounter++));
                        channelNode.AddChild(new BaseIntermediateItem("pCDRorCMPReg", computepCDRorCMPReg(gptChannelCfg)));
                        channelNode.AddChild(new BaseIntermediateItem("pCMORorCTLReg", computepCMORorCTLReg(gptChannelCfg)));
                        channelNode.AddChild(new BaseIntermediateItem("usChannelBitValue", computeusChannelBitValue(gptChannelCfg)));
                        channelNode.AddChild(new BaseIntermediateItem("usModeSettingValue", computeusModeSettingValue(gptChannelCfg)));
                        gptGaaTAUChannelData.AddChild(channelNode);
                    }
                }
            }

            return gptGaaTAUChannelData;
        }

        /// <summary>
        /// Returns the data pointer to the channel's CDR register for TAU selections or to its CMP
        /// register for OSTM selections, or an empty string when neither pattern matches. isPredef
        /// only changes which parameter holds the selection, which lets the predefined timer
        /// container reuse this method.
        /// </summary>
        private string computepCDRorCMPReg(Container channel, bool isPredef = false)
        {
            string computeResult = string.Empty;
            string tauChannelSelection = string.Empty;
            if (!isPredef)
            {
                tauChannelSelection = channel.GetParameterValue("GptChannelSelection").Value<string>();
            }
            else
            {
                tauChannelSelection = channel.GetParameterValue("GptPredefTimerChannelSelection").Value<string>();
            }

            string macroDefintion = string.Empty;
            // Group 1 is the unit and group 2 the channel number, so TAUJ1I2 gives the macro
            // ELMEREX_TAUJ1CDR2. The TAU pattern is tried before the OSTM one.
            Regex expressionForTAU = new Regex(@"(TAU\w\d)I(\d+)");
            Match matchForTAU = expressionForTAU.Match(tauChannelSelection);
            Regex expressionForOSTM = new Regex(@"(OSTM\d)");
            Match matchForOSTM = expressionForOSTM.Match(tauChannelSelection);
            if (matchForTAU.Success)
            {
                macroDefintion = string.Format("{0}_{1}CDR{2}", "ELMEREX", matchForTAU.Groups[1].Value, matchForTAU.Groups[2].Value);
                // The address is upper-cased for the hex digits and the prefix is then turned back
                // to lower case, so "0x1a2b" becomes "0x1A2B".
                computeResult = GptResource.GPT_CONFIG_DATA_TYPE + Repo.GetAddressByMacroDefinition(macroDefintion).ToUpper().Replace("0X", "0x");
            }
            else if (matchForOSTM.Success)
            {
                // The OSTM macro uses the whole selection string rather than a regex group, so
                // OSTM0 gives a macro ending in _OSTM0CMP.
                macroDefintion = string.Format("{0}_{1}CMP", "ELMEREX", tauChannelSelection);
                computeResult = GptResource.GPT_CONFIG_DATA_TYPE + Repo.GetAddressByMacroDefinition(macroDefintion).ToUpper().Replace("0X", "0x");
            }

            return computeResult;
        }

        /// <summary>
        /// Uses the same selection and matching as computepCDRorCMPReg, producing the CMOR register
        /// pointer for TAU selections and the CTL register pointer for OSTM ones. Both methods use
        /// the same patterns, so a channel's two pointers refer to the same timer.
        /// </summary>
        private string computepCMORorCTLReg(Container channel, bool isPredef = false)
        {
            string computeResult = string.Empty;
            string tauChannelSelection = string.Empty;
            if (!isPredef)
            {
                tauChannelSelection = channel.GetParameterValue("GptChannelSelection").Value<string>();
            }
            else
            {
                tauChannelSelection = channel.GetParameterValue("GptPredefTimerChannelSelection").Value<string>();
            }

            string macroDefintion = string.Empty;
            Regex expressionForTAU = new Regex(@"(TAU\w\d)I(\d+)");
            Match matchForTAU = expressionForTAU.Match(tauChannelSelection);
            Regex expressionForOSTM = new Regex(@"(OSTM\d)");
            Match matchForOSTM = expressionForOSTM.Match(tauChannelSelection);
            if (matchForTAU.Success)
            {
                macroDefintion = string.Format("{0}_{1}CMOR{2}", "ELMEREX", matchForTAU.Groups[1].Value, matchForTAU.Groups[2].Value);
                computeResult = GptResource.GPT_CONFIG_DATA_TYPE + Repo.GetAddressByMacroDefinition(macroDefintion).ToUpper().Replace("0X", "0x");
            }
            else if (matchForOSTM.Success)
            {
                macroDefintion = string.Format("{0}_{1}CTL", "ELMEREX", tauChannelSelection);
                computeResult = GptResource.GPT_CONFIG_DATA_TYPE + Repo.GetAddressByMacroDefinition(macroDefintion).ToUpper().Replace("0X", "0x");
            }

            return computeResult;
        }

        /// <summary>
        /// Gets the Gpt_GaaTAUUnitConfig gpt variable.
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem(599)]
        protected virtual BaseIntermediateItem ComputeGptGaaTAUUnitConfig()
        {
            // Emits one node per GptTauUnit of the GptChannelConfigSet, named by its unit
            // selection and valued with a running index. It may then append a node for the
            // predefined timer's unit, which takes the next index.
            BaseIntermediateItem gptGaaTAUUnitConfig = new BaseIntermediateItem("Gpt_GaaTAUUnitConfig", GptResource.Gpt_TAUUnitConfigType);
            int unitCounter = 0;
            // Only the container returned by GetContainerByDefName for GptChannelConfigSet is read
            // here, whereas the channel data loop walks every config set.
            IList<Container> gptTauUnitConfig = Repo.GetContainerByDefName("Gpt", "GptChannelConfigSet", 0).GetChildsByDefName("GptTauUnit", 0);
            foreach (Container gptTauUnit in gptTauUnitConfig)
            {
                BaseIntermediateItem tauUnitNode = new BaseIntermediateItem(gptTauUnit.ShortName, string.Empty);
                //Timer Unit selected for this unit
                string timerUnitSelection = gptTauUnit.GetParameterValue("GptTauUnitSelection").Value<string>();
                tauUnitNode = new BaseIntermediateItem(timerUnitSelection, string.Format("{0}", unitCounter++));
                tauUnitNode.AddChild(new BaseIntermediateItem("pTAUUnitUserCntlRegs", computepTAUUnitUserCntlRegs(timerUnitSelection)));
                // The OS control register pointer is added only when checkTimerUnitUsed reports
                // STD_ON for the TAUD or the TAUJ pattern. The same test gates
                // blConfigurePrescaler below, so the two members are present or absent together.
                if ("STD_ON".Equals(checkTimerUnitUsed(GptResource.RegexTAUD, false)) || "STD_ON".Equals(checkTimerUnitUsed(GptResource.RegexTAUJ, true)))
                {
                    tauUnitNode.AddChild(new BaseIntermediateItem("pTAUUnitOsCntlRegs", computepTauUnitOsCntlRegs(timerUnitSelection)));
                }

                tauUnitNode.AddChild(new BaseIntermediateItem("ucTimerType", computeucTimerTypeValue(timerUnitSelection)));
                tauUnitNode.AddChild(new BaseIntermediateItem("usTAUConfiguredChannelsValue", computeusTAUConfiguredChannelsValue(timerUnitSelection)));
                tauUnitNode.AddChild(new BaseIntermediateItem("usPrescaler", computeusPrescaler(gptTauUnit, timerUnitSelection)));
                // The baud rate comes from the predefined timer's clock only when the predefined
                // selection contains this unit's name. Otherwise it comes from the unit's own
                // GptTauPrescalerCk3BaudRate, matching how computeusPrescaler picks the CK3 field.
                if (predefTypeUsed().Equals("NotUsedPredef"))
                {
                    tauUnitNode.AddChild(new BaseIntermediateItem("ucBaudRate", computeucBaudRate(gptTauUnit, timerUnitSelection)));
                }
                else
                {
                    Container predef = Repo.GetContainerByDefName("Gpt", predefTypeUsed(), 0);
                    if (predef.GetParameterValue("GptPredefTimerChannelSelection").Value<String>().Contains(timerUnitSelection))
                    {
                        tauUnitNode.AddChild(new BaseIntermediateItem("ucBaudRate", computeucBaudRatePredef(predef)));
                    }
                    else
                    {
                        tauUnitNode.AddChild(new BaseIntermediateItem("ucBaudRate", computeucBaudRate(gptTauUnit, timerUnitSelection)));
                    }
                }

                if ("STD_ON".Equals(checkTimerUnitUsed(GptResource.RegexTAUD, false)) || "STD_ON".Equals(checkTimerUnitUsed(GptResource.RegexTAUJ, true)))
                {
                    tauUnitNode.AddChild(new BaseIntermediateItem("blConfigurePrescaler", computeblConfigurePrescaler()));
                }

                gptGaaTAUUnitConfig.AddChild(tauUnitNode);
            }

            // The predefined timer gets its own unit node when the total from
            // ComputeGptTotalTauUnitsConfigured differs from the unit count, which is tested as a
            // substring. With two units and a predefined timer on an unlisted unit, the total is
            // "3U", which lacks "2", so the node is added with index 2.
            if (!predefTypeUsed().Equals("NotUsedPredef"))
            {
                if ((gptTauUnitConfig.Count == 0) || (!(ComputeGptTotalTauUnitsConfigured().Value.Contains(gptTauUnitConfig.Count.ToString()))))
                {
                    BaseIntermediateItem predefTauNode = new BaseIntermediateItem(predefTypeUsed(), string.Empty);
                    Container predef = Repo.GetContainerByDefName("Gpt", predefTypeUsed(), 0);
                    // The text before the first 'I' is the unit name, so TAUJ2I0 gives TAUJ2.
                    string predefTimerUnitSelection = predef.GetParameterValue("GptPredefTimerChannelSelection").Value<string>().Split('I')[0];
                    predefTauNode = new BaseIntermediateItem(predefTimerUnitSelection, string.Format("{0}", unitCounter++));
                    predefTauNode.AddChild(new BaseIntermediateItem("pTAUUnitUserCntlRegs", computepTAUUnitUserCntlRegs(predefTimerUnitSelection)));
                    if ("STD_ON".Equals(checkTimerUnitUsed(GptResource.RegexTAUD, false)) || "STD_ON".Equals(checkTimerUnitUsed(GptResource.RegexTAUJ, true)))
                    {
                        predefTauNode.AddChild(new BaseIntermediateItem("pTAUUnitOsCntlRegs", computepTauUnitOsCntlRegs(predefTimerUnitSelection)));
                    }

                    predefTauNode.AddChild(new BaseIntermediateItem("ucTimerType", computeucTimerTypeValue(predefTimerUnitSelection)));
                    // The channel mask, prescaler and baud rate come only from the predefined
                    // timer's own selection and clock, because this unit has no GptTauUnit
                    // container.
                    predefTauNode.AddChild(new BaseIntermediateItem("usTAUConfiguredChannelsValue", computeusTAUConfiguredChannelsPredef()));
                    predefTauNode.AddChild(new BaseIntermediateItem("usPrescaler", computeusPrescalerPredef(predef)));
                    predefTauNode.AddChild(new BaseIntermediateItem("ucBaudRate", computeucBaudRatePredef(predef)));

                    if ("STD_ON".Equals(checkTimerUnitUsed(GptResource.RegexTAUD, false)) || "STD_ON".Equals(checkTimerUnitUsed(GptResource.RegexTAUJ, true)))
                    {
                        predefTauNode.AddChild(new BaseIntermediateItem("blConfigurePrescaler", computeblConfigurePrescaler()));
                    }
                    gptGaaTAUUnitConfig.AddChild(predefTauNode);
                }
            }

            return gptGaaTAUUnitConfig;
        }

        /// <summary>
        /// TAUD units point at the TOL register and anything else points at the TE register. TAUD0
        /// gives a macro ending in _TAUD0TOL, and TAUJ1 gives one ending in _TAUJ1TE.
        /// </summary>
        private string computepTAUUnitUserCntlRegs(string timerSelection)
        {
            string macroDefintion = string.Empty;
            if (timerSelection.Contains("TAUD"))
            {
                macroDefintion = string.Format("ELMEREX_{0}{1}", timerSelection, "TOL");
            }
            else
            {
                macroDefintion = string.Format("ELMEREX_{0}{1}", timerSelection, "TE");
            }

            string addr = Repo.GetAddressByMacroDefinition(macroDefintion);
            return string.Format("{0}{1}", GptResource.GPT_CONFIG_DATA_TYPE, addr.ToUpper().Replace("0X", "0x"));
        }

        /// <summary>
        /// Builds the TPS register pointer for the unit, with the same address formatting as the
        /// user control pointer.
        /// </summary>
        private string computepTauUnitOsCntlRegs(string timerSelection)
        {
            string macroDefintion = string.Format("ELMEREX_{0}{1}", timerSelection, "TPS");
            string addr = Repo.GetAddressByMacroDefinition(macroDefintion);
            return string.Format("{0}{1}", GptResource.GPT_CONFIG_DATA_TYPE, addr.ToUpper().Replace("0X", "0x"));
        }

        /// <summary>
        /// computes the timer hardware type from the selected Timer Unit
        /// </summary>
        /// <param name="gptTauUnitSelection">The gpt tau unit selection.</param>
        /// <returns>Returns the timer hardware type</returns>
        private string computeucTimerTypeValue(string gptTauUnitSelection)
        {
            // Any selection without TAUD, including an unexpected one, is treated as TAUJ.
            string computeResult = string.Empty;
            if (gptTauUnitSelection.Contains("TAUD"))
            {
                computeResult = "GPT_HW_TAUD";
            }
            else
            {
                computeResult = "GPT_HW_TAUJ";
            }

            return computeResult;
        }

        /// <summary>
        /// Sets the single bit for the predefined channel number: TAUJ1I3 splits into TAUJ1 and 3,
        /// giving 1 &lt;&lt; 3 = 8 and "0x0008U". A selection with no 'I' throws
        /// IndexOutOfRangeException at the index, and a non-numeric tail throws FormatException.
        /// </summary>
        private string computeusTAUConfiguredChannelsPredef()
        {
            int result = 0;
            Container predef = Repo.GetContainerByDefName("Gpt", predefTypeUsed(), 0);
            string tauChannelSelection = predef.GetParameterValue("GptPredefTimerChannelSelection").Value<string>();
            string[] tauChannelSplit = tauChannelSelection.Split('I');
            result |= 1 << Convert.ToInt16(tauChannelSplit[1]);
            return string.Format("0x{0:X4}U", result);
        }

        /// <summary>
        /// Computeuses the prescaler.
        /// </summary>
        /// <returns>Tau Prescaler Configured for channel mapped to this unit</returns>
        private string computeusPrescalerPredef(Container predef)
        {
            // Only the CK3 field, bits 12 to 15, is set, from the number after the last underscore
            // of the clock selection. A selection ending _02 gives 2 * 4096 = 0x2000, emitted as
            // "0x2000U", and the CK0 to CK2 fields stay zero.
            string predefClk = predef.GetParameterValue("GptPredefTimerClockSelection").Value<string>();
            int result = 0;
            result |= 4096 * Convert.ToUInt16(predefClk.Split('_').Last());
            return string.Format("0x{0:X4}U", result);
        }

        /// <summary>
        /// Computeucs the baud rate predef.
        /// </summary>
        /// <param name="predef">predef container</param>
        /// <returns>pre-calculated baud rate data</returns>
        private string computeucBaudRatePredef(Container predef)
        {
            // Maps the predefined timer's clock selection to its baud-rate byte. A clock selection
            // that is not in the table yields an empty string rather than an error.
            Dictionary<string, int> baudRateValues = new Dictionary<string, int>
            {
                {"CK3_PCLK_DIVBY_2_POWOF_00", 79},
                {"CK3_PCLK_DIVBY_2_POWOF_01", 39},
                {"CK3_PCLK_DIVBY_2_POWOF_02", 19},
                {"CK3_PCLK_DIVBY_2_POWOF_03", 9},
                {"CK3_PCLK_DIVBY_2_POWOF_04", 4},
                {"CK3_PCLK_DIVBY_2_POWOF_05", 249},
                {"CK3_PCLK_DIVBY_2_POWOF_06", 124}
            };
            string result = string.Empty;
            string predefClk = predef.GetParameterValue("GptPredefTimerClockSelection").Value<string>();
            int baudRateClk = 0;

            if (baudRateValues.TryGetValue(predefClk, out baudRateClk))
            {
                // A clock ending _03 maps to 9 and is emitted as "0x09U".
                result = string.Format("0x{0:X2}U", baudRateClk);
            }

            return result;
        }

        /// <summary>
        /// Yields GPT_TRUE whenever checkTimerUnitUsed gives STD_ON for the TAUD or TAUJ pattern.
        /// Its callers add the member only under that same condition.
        /// </summary>
        private string computeblConfigurePrescaler()
        {
            if ("STD_ON".Equals(checkTimerUnitUsed(GptResource.RegexTAUD, false)) || "STD_ON".Equals(checkTimerUnitUsed(GptResource.RegexTAUJ, true)))
            {
                return "GPT_TRUE";
            }
            return "GPT_FALSE";
        }

        /// <summary>
        /// Computeus the tau configured channels value.
        /// </summary>
        /// <param name="timerSelection">The tau channel selection.</param>
        /// <returns>returns data for channels mapped to this unit</returns>
        private string computeusTAUConfiguredChannelsValue(string timerSelection)
        {
            // ORs in a bit for every channel of the GptChannelConfigSet whose selection contains
            // the unit name. For TAUD0 with channels TAUD0I1 and TAUD0I4, the mask is 2 | 16 = 18,
            // giving "0x0012U". If no channel matches, the result stays an empty string rather
            // than "0x0000U".
            Container[] channelConfig = Repo.GetContainerByDefName("Gpt", "GptChannelConfigSet", 0).GetChildsByDefName("GptChannelConfiguration", 0).OrderBy(x => x.GetParameterValue("GptChannelId").Value<long>()).ToArray();
            string computeResult = string.Empty;
            int result = 0;
            foreach (Container c in channelConfig)
            {
                string tauChannelSelection = string.Empty;
                tauChannelSelection = c.GetParameterValue("GptChannelSelection").Value<string>();
                // This is a substring match, so a channel counts for a unit whenever that unit's
                // name appears anywhere in its selection.
                if (tauChannelSelection.Contains(timerSelection))
                {
                    string[] tauChannelSplit = tauChannelSelection.Split('I');
                    result |= 1 << Convert.ToInt16(tauChannelSplit[1]);
                    computeResult = string.Format("0x{0:X4}U", result);
                }
            }

            return computeResult;
        }

        /// <summary>
        /// Computeuses the prescaler.
        /// </summary>
        /// <param name="gptTauUnit">The gpt tau unit.</param>
        /// <param name="tauUnitName">Name of the tau unit.</param>
        /// <returns>Tau Prescaler Configured for channel mapped to this unit</returns>
        private string computeusPrescaler(Container gptTauUnit, string tauUnitName)
        {
            // Packs four 4-bit clock prescaler fields into one word: CK0 in bits 0 to 3, CK1 in 4
            // to 7, CK2 in 8 to 11 and CK3 in 12 to 15. Each field is the number after the last
            // underscore of its parameter, so suffixes 1, 2, 3 and 4 give 0x4321, emitted as
            // "0x4321U".
            string computeResult = string.Empty;
            int result = 0;
            string tauChannelSelection = gptTauUnit.GetParameterValue("GptTauUnitSelection").Value<string>();
            string psck0Value = gptTauUnit.GetParameterValue("GptTauPrescalerCk0").Value<string>();
            result |= Convert.ToUInt16(psck0Value.Split('_').Last());
            string psck1Value = gptTauUnit.GetParameterValue("GptTauPrescalerCk1").Value<string>();
            result |= 16 * Convert.ToUInt16(psck1Value.Split('_').Last());
            string psck2Value = gptTauUnit.GetParameterValue("GptTauPrescalerCk2").Value<string>();
            result |= 256 * Convert.ToUInt16(psck2Value.Split('_').Last());
            string psck3Value = string.Empty;
            // CK3 is taken from the predefined timer's clock when that timer's selection contains
            // this unit's selection, so a unit shared with the predefined timer gets the
            // predefined clock in that field. Otherwise the unit's GptTauPrescalerCk3Pre is used.
            if (predefTypeUsed().Equals("NotUsedPredef"))
            {
                psck3Value = gptTauUnit.GetParameterValue("GptTauPrescalerCk3Pre").Value<string>();
                result |= 4096 * Convert.ToUInt16(psck3Value.Split('_').Last());
            }
            else
            {
                Container predef = Repo.GetContainerByDefName("Gpt", predefTypeUsed(), 0);
                if (predef.GetParameterValue("GptPredefTimerChannelSelection").Value<string>().Contains(tauChannelSelection))
                {
                    psck3Value = predef.GetParameterValue("GptPredefTimerClockSelection").Value<string>();
                    result |= 4096 * Convert.ToUInt16(psck3Value.Split('_').Last());
                }
                else
                {
                    psck3Value = gptTauUnit.GetParameterValue("GptTauPrescalerCk3Pre").Value<string>();
                    result |= 4096 * Convert.ToUInt16(psck3Value.Split('_').Last());
                }
            }

            computeResult = string.Format("0x{0:X4}U", result);
            return computeResult;
        }

        /// <summary>
        /// Compute Baud rate if Predef is not used.
        /// </summary>
        /// <param name="gptTauUnit">The gptTauUnit Container</param>
        /// <param name="gptTauUnitSelection">Selected Tau Unit</param>
        /// <returns>Computed Baud rate value for given Tau Unit</returns>
        private string computeucBaudRate(Container gptTauUnit, string gptTauUnitSelection)
        {
            // X2 sets a minimum width, so 79 gives "0x4FU", and a value above 255 would print more
            // than two digits.
            return string.Format("0x{0:X2}U", gptTauUnit.GetParameterValue("GptTauPrescalerCk3BaudRate").Value<long>());
        }

        /// <summary>
        /// Computes Predfined counter channel information
        /// </summary>
        /// <remarks>
        /// Support for Predfined Timer.
        /// </remarks>
        /// <returns>Generated Variable.</returns>
        [IntermediateItemAttribute(1288)]
        protected virtual BaseIntermediateItem ComputePredefTimerTAUJUnit()
        {
            // With no predefined timer, the item is returned with no children. Otherwise it gets
            // one child named by the predefined unit, which holds that unit's user control
            // register pointer.
            BaseIntermediateItem gptGaaPredefTauJUnit = new BaseIntermediateItem("Gpt_GaaPT_TAUJUnitConfig", "Gpt_PredefTimerTAUJUnitConfigType");
            if (predefTypeUsed().Equals("NotUsedPredef"))
            {
                return gptGaaPredefTauJUnit;
            }

            string tauUnit = Repo.GetContainerByDefName("Gpt", predefTypeUsed(), 0).GetParameterValue("GptPredefTimerChannelSelection").Value<string>().Split('I')[0];
            BaseIntermediateItem predefTimerUnitNode = new BaseIntermediateItem(tauUnit, string.Empty);
            predefTimerUnitNode.AddChild(new BaseIntermediateItem("pPT_TAUJUnitUserCntlRegs", computePredefTimerControlReg(tauUnit)));
            gptGaaPredefTauJUnit.AddChild(predefTimerUnitNode);
            return gptGaaPredefTauJUnit;
        }

        private string computePredefTimerControlReg(string timerUnit)
        {
            // Always targets the TE register of the unit, whether it is TAUD or TAUJ.
            string predefTimerRegValue = string.Format("ELMEREX_{0}{1}", timerUnit, "TE");

            return string.Format("{0} ", GptResource.GPT_CONFIG_DATA_TYPE) +
                Repo.GetAddressByMacroDefinition(predefTimerRegValue).ToUpper().Replace("0X", "0x");
        }

        [IntermediateItem(1375, DBPath = "/Gpt_GaaPredefTimerRamData")]
        protected virtual BaseIntermediateItem ComputeGptGaaPredefTimerRamData()
        {
            // The flag value is "1" when a predefined timer is set and "0" when it is not.
            BaseIntermediateItem gptGaaPredefTimerRamData = new BaseIntermediateItem("Gpt_GaaPredefTimerRamData", string.Empty);
            if (!predefTypeUsed().Equals("NotUsedPredef"))
            {
                gptGaaPredefTimerRamData.Value = "1";
            }
            else
            {
                gptGaaPredefTimerRamData.Value = "0";
            }

            return gptGaaPredefTimerRamData;
        }

        [IntermediateItem(1439)]
        protected virtual BaseIntermediateItem ComputeGaaPTTAUJChannelConfig()
        {
            // Reuses the per-channel helpers with isPredef set to true, so they read
            // GptPredefTimerChannelSelection from the predefined timer container instead of
            // GptChannelSelection. The node is named by the predefined type itself.
            BaseIntermediateItem gptGaaPredefChannelConfig = new BaseIntermediateItem("Gpt_GaaPT_TAUJChannelConfig", "Gpt_PredefTimerTAUJChannelConfigType");
            string predefType = predefTypeUsed();
            if (!(predefType.Equals("NotUsedPredef")))
            {
                BaseIntermediateItem predefTimerChannelNode = new BaseIntermediateItem(predefType, string.Empty);
                Container predef = Repo.GetContainerByDefName("Gpt", predefType, 0);

                //Add this Channel to Predefined Node
                predefTimerChannelNode.AddChild(new BaseIntermediateItem("pPT_CDRReg", computepCDRorCMPReg(predef, true)));
                predefTimerChannelNode.AddChild(new BaseIntermediateItem("pPT_CMORReg", computepCMORorCTLReg(predef, true)));
                predefTimerChannelNode.AddChild(new BaseIntermediateItem("ucPT_ChannelBitValue", computeusChannelBitValue(predef, true)));
                predefTimerChannelNode.AddChild(new BaseIntermediateItem("usPT_ModeSettingValue", computeusModeSettingValue(predef, true)));
                gptGaaPredefChannelConfig.AddChild(predefTimerChannelNode);
            }
            return gptGaaPredefChannelConfig;
        }

        /// <summary>
        /// Sets the bit for the channel number after the 'I', so TAUD0I15 gives 1 &lt;&lt; 15 =
        /// 0x8000, emitted as "0x8000U". A selection that does not match the TAU pattern, such as
        /// an OSTM one, gives "0x0000U".
        /// </summary>
        private string computeusChannelBitValue(Container channel, bool isPredef = false)
        {
            int computeResult = 0;
            string tauChannelSelection = string.Empty;
            if (!isPredef)
            {
                tauChannelSelection = channel.GetParameterValue("GptChannelSelection").Value<string>();
            }
            else
            {
                tauChannelSelection = channel.GetParameterValue("GptPredefTimerChannelSelection").Value<string>();
            }

            Regex expressionForTAU = new Regex(@"TAU\w\dI(\d+)");
            Match matchForTAU = expressionForTAU.Match(tauChannelSelection);
            if (matchForTAU.Success)
            {
                computeResult |= 1 << Convert.ToUInt16(matchForTAU.Groups[1].Value);
            }

            return string.Format("0x{0:X4}U", computeResult).ToUpper().Replace("0X", "0x");
        }

        /// <summary>
        /// Places the channel's clock number in bits 14 and 15: CK1 gives 1 &lt;&lt; 14 = 0x4000,
        /// and the predefined timer, fixed to CK3, gives 0xC000, emitted as "0xC000U". OSTM
        /// selections give "0x0000U", and a selection starting with neither prefix keeps
        /// GPT_NULL_WORD.
        /// </summary>
        private string computeusModeSettingValue(Container channel, bool isPredef = false)
        {
            int computeResult = 0;
            string computedValue = "GPT_NULL_WORD";
            string tauChannelClk = string.Empty;
            string tauChannelSelection = string.Empty;
            if (!isPredef)
            {
                tauChannelClk = channel.GetParameterValue("GptChannelClk").Value<string>();
                tauChannelSelection = channel.GetParameterValue("GptChannelSelection").Value<string>();
            }
            else
            {
                tauChannelClk = "CK3";
                tauChannelSelection = channel.GetParameterValue("GptPredefTimerChannelSelection").Value<string>();
            }

            Regex expressionForClk = new Regex(@"^CK(\d)");
            Match matchForCLk = expressionForClk.Match(tauChannelClk);
            // For a TAU selection, the clock must match ^CK followed by a digit. Otherwise the
            // group is empty and Convert.ToUInt16 throws FormatException.
            if (tauChannelSelection.StartsWith("TAU"))
            {
                computeResult = Convert.ToUInt16(matchForCLk.Groups[1].Value) << 14;
                computedValue = string.Format("0x{0:X4}U", computeResult);
            }
            else if (tauChannelSelection.StartsWith("OSTM"))
            {
                computeResult = Convert.ToUInt16("0") << 14;
                computedValue = string.Format("0x{0:X4}U", computeResult);
            }

            return computedValue;
        }

        /// <summary>
        /// Gets the GptTAUD3UnitUsed.
        /// </summary>
        /// <remarks>Variable Information for Used for Gpt_TAUD3 API signalling.</remarks>
        /// <returns>Generated Variable.</returns>
        [IntermediateItem(1649)]
        protected virtual BaseIntermediateItem ComputeGptTAUD3UnitUsed()
        {
            // Always returns STD_OFF; the value does not depend on any configuration read here.
            BaseIntermediateItem gptTauUnitCount = new BaseIntermediateItem("GPT_TAUD3_UNIT_USED", "STD_OFF");
            return gptTauUnitCount;
        }
    }
}
