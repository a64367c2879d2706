/*
 * Builds the intermediate items that drive PWM code generation for TAUD, TAUJ and diag timer
 * hardware, extending PwmX2xIntermediate. Most methods read the PwmChannelConfigSet containers
 * from Repo and pull unit, channel and id numbers out of PwmTimerSelection and similar strings
 * with regular expressions. They turn these into C hex literals, bit masks, cast register pointers
 * or STD_ON/STD_OFF flags. Several outputs index into arrays built by sibling methods, so their
 * filters and PwmChannelId sorts must stay aligned. Diag tables read PwmDiagUnitUsed back from
 * Interdata, and ComputeCallbackFunctionPrototype only sees callbacks that
 * ComputePwmGaaDiagNotifyConfig has already stored in ListDiagChNotification.
 */
namespace Elmerex.Generator.PwmU2x.Common.Intermediate
{
    #region using directive

    using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
    using Elmerex.Generator.MCALConfGen.Data;
    using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
    using Elmerex.Generator.MCALConfGen.Data.CDFData;
    using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
    using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
    using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
    using Elmerex.Generator.PwmCommon.Properties;
    using Elmerex.Generator.PwmU2x.Properties;
    using Elmerex.Generator.PwmU2x.Common.Util;
    using Elmerex.Generator.PwmX2x.Common.Intermediate;
    using Elmerex.Generator.PwmX2x.Common.MapName;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    #endregion

    /// <summary>
    /// Normal Pwm Intermediate Class related to the operation with the normal file
    /// </summary>
    public class PwmU2xIntermediate : PwmX2xIntermediate
    {
        #region Fields || Properties

        /// <summary>
        /// Callback names gathered by ComputePwmGaaDiagNotifyConfig, each added at most once.
        /// ComputeCallbackFunctionPrototype emits one extern prototype per entry. Nothing here
        /// clears it, so it accumulates over the instance's lifetime, and it stays empty if the
        /// notify table has not been computed before the prototypes.
        /// </summary>
        public virtual List<string> ListDiagChNotification { get; } = new List<string>();

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of the PwmU2xIntermediate class
        /// Using the following 4 arguments including logger, IBasicConfiguration, IRepository and IIntermediateData
        /// </summary>
        public PwmU2xIntermediate()
            : this(ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IBasicConfiguration>(),
            ObjectFactory.GetInstance<IRepository>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Constructor of the PwmU2xIntermediate class.
        /// Overload for more flexibility to test
        /// </summary>
        /// <param name="logger">log handle</param>
        /// <param name="basicConfiguration">data about basic configuration</param>
        /// <param name="repo">related data about microcontroller type</param>
        /// <param name="interdata">data about intermediate data</param>
        public PwmU2xIntermediate(
            ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRepository repo,
            IIntermediateData interdata)
            : base(logger, basicConfiguration, repo, interdata)
        {
        }
        #endregion

        #region Private functions

        /// <summary>
        /// This method is used to get list of TimerUnit
        /// </summary>
        /// <param name="tauType">TAUD or TAUJ unit</param>
        private List<string> getListTauxUnit(Container configset, string tauType)
        {
            // Lists the distinct timer units (type plus first digit) selected by the channels of
            // one config set, in first-seen order. Callers sort the result, and
            // computeucTimerUnitIndex relies on that sorted order matching the entries of
            // ComputePwmGaaTaudUnitConfig and ComputePwmGaaTaujUnitConfig.
            IList<Container> channels = configset.GetChildsByDefName(PwmMap.PwmChannel);
            List<string> listTauUnit = new List<string>();

            // get List Timer Unit used
            foreach (var channel in channels)
            {
                string timerUseVal = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                // Anchored at the start and capturing the type plus exactly one digit. With
                // tauType "TAUD", "TAUD1O3" yields "TAUD1", while a selection of another type does
                // not match and is skipped.
                Regex regex = new Regex("^(" + tauType + "\\d)");
                Match match = regex.Match(timerUseVal);
                // The Contains check keeps the list free of duplicates, so two channels on TAUD1
                // add TAUD1 only once.
                if (match.Success && !listTauUnit.Contains(match.Groups[1].Value))
                {
                    listTauUnit.Add(match.Groups[1].Value);
                }
            }

            // Empty when no channel in the set selects this timer type.
            return listTauUnit;
        }

        /// <summary>
        /// Counts how many positions back the nearest channel that is not a slave lies, in the
        /// config set's channels sorted by PwmChannelId; a master returns 0. Example: sorted modes
        /// [master, slave, slave, slave] make the last slave check indexes 3, 2 and 1 (all slaves)
        /// and stop at 0, giving 3. The channel must equal one in the list because IndexOf is used.
        /// Otherwise, or when slaves run back past index 0, the List indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private int getMasterOffset(Container configSet, Container channel)
        {
            int value = 0;
            // The walk treats the channel just below in PwmChannelId order as the preceding one,
            // so a slave's master is found by id order, not by container order.
            IList<Container> channels = configSet.GetChildsByDefName(PwmMap.PwmChannel).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
            while (channels[channels.IndexOf(channel) - value].GetParameterValue(PwmMap.PwmTimerMode).Value<string>().Equals(PwmMap.PwmSlaveChannel))
            {
                value++;
            }

            return value;
        }

        /// <summary>
        /// Counts the distinct units of one timer type among the channels of the config set that
        /// Repo returns, and formats the count as a C unsigned literal such as "2U".
        /// </summary>
        private string computePwmTotalUnitsConfig(string tauType)
        {
            string value = string.Empty;

            // access to configuration container of PWM and counts the number of channels used
            IList<Container> channels = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildsByDefName(PwmMap.PwmChannel);
            List<string> unitConfig = new List<string>();

            foreach (var chan in channels)
            {
                string timeUse = chan.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                // Keeps the first five characters, so "TAUJ2O1" becomes "TAUJ2". A selection
                // shorter than five characters makes Substring throw ArgumentOutOfRangeException.
                string timerUnitUse = timeUse.Substring(0, 5);
                bool checkPattern = false;

                // Any tauType other than PwmMap.Taud is checked against the TAUJ pattern.
                if (tauType.Equals(PwmMap.Taud))
                {
                    // The pattern requires the type plus one digit and nothing more, so only
                    // five-character prefixes of the form TAUDn or TAUJn are counted.
                    checkPattern = Regex.IsMatch(timerUnitUse, "^TAUD(\\d)$");
                }
                else
                {
                    checkPattern = Regex.IsMatch(timerUnitUse, "^TAUJ(\\d)$");
                }

                // Deduplicates, so three channels on TAUD0 and one on TAUD3 give a count of 2.
                if (checkPattern && !unitConfig.Exists(x => x == timerUnitUse))
                {
                    unitConfig.Add(timerUnitUse);
                }
            }
            // No matching channel gives "0U".
            value = string.Format("{0}U", unitConfig.Count);
            return value;
        }

        /// <summary>
        /// This method is used to get max number of Unit supported
        /// </summary>
        /// <param name="tauType">TAUD or TAUJ unit</param>
        private int maxUnitSupport(string tauType)
        {
            // Both branches give 4, so TAUD and TAUJ alike are scanned for units 0 to 3 by
            // computePwmTauxChIsrApi.
            int maxUnit = 4;
            if (tauType.Contains(PwmMap.Taud))
            {
                maxUnit = 4;
            }

            return maxUnit;
        }

        /// <summary>
        /// This method is used to get max number of Channel supported, the max number of channels is 16 for TAUD and 4 for TAUJ
        /// </summary>
        /// <param name="tauType">TAUD or TAUJ unit</param>
        private int maxChannelSupportPerUnit(string tauType)
        {
            // Uses Contains, so any string holding the TAUD name gets 16 channels per unit and
            // everything else gets 4.
            int maxChannel = 4;
            if (tauType.Contains(PwmMap.Taud))
            {
                maxChannel = 16;
            }

            return maxChannel;
        }

        #endregion

        /// <summary>
        /// This method is used to compute macro enable or disable of functions
        /// </summary>
        [IntermediateItem(667)]
        protected override BaseIntermediateItem ComputeMacroOnOffApi()
        {
            // Collects the API enable/disable macros. Each entry pairs a PwmMap configuration
            // parameter with a PreCompileTime macro name, Repo.ComputeOnOffParams resolves them,
            // and each resulting child is attached under the ApiMacroEnableDisable item. The
            // channel property methods rebuild this item for every channel to read
            // PwmSetChannelOutputApi.
            BaseIntermediateItem onOffApi = new BaseIntermediateItem(PwmMap.ApiMacroEnableDisable, string.Empty);
            // Keys must be distinct, because the collection initializer calls Add, which throws
            // ArgumentException on a repeated key.
            Dictionary<string, string> apiParams = new Dictionary<string, string>
            {
                { PwmMap.PwmDeInitApi, PreCompileTime.PwmDeInitApi },
                { PwmMap.PwmVersionInfoApi, PreCompileTime.PwmVersionInfoApi },
                { PwmMap.PwmGetOutputStateApi, PreCompileTime.PwmGetOutputStateApi },
                { PwmMap.PwmSetDutyCycleApi, PreCompileTime.PwmSetDutyCycleApi },
                { PwmMap.PwmSetOutputToIdleApi, PreCompileTime.PwmSetOutputToIdleApi },
                { PwmMap.PwmSetPeriodAndDutyApi, PreCompileTime.PwmSetPeriodAndDutyApi },
                { PwmMap.PwmSelectChannelClkApi, PreCompileTime.PwmSelectChannelClkApi },
                { PwmMap.PwmSetChannelOutputApi, PreCompileTime.PwmSetChannelOutputApi },
                { PwmMap.PwmSetTriggerDelayApi, PreCompileTime.PwmSetTriggerDlayApi },
                { PwmMap.PwmDiagReadAdConvResultApi, PreCompileTime.PwmReadConvResultApi },
                { PwmMap.PwmDiagEnableDisableAdTriggerApi, PreCompileTime.PwmEnableDisableAdTrgApi }
                      };

            // Only the children of the returned item are kept; the returned parent itself is
            // discarded.
            foreach (BaseIntermediateItem onoff in Repo.ComputeOnOffParams(apiParams).Childs)
            {
                onOffApi.AddChild(onoff);
            }

            return onOffApi;
        }

        /// <summary>
        /// This method is used to compute the total TAUD HW unit used
        /// </summary>
        [IntermediateItem(728)]
        protected virtual BaseIntermediateItem ComputePwmTotalTauDUnitsConfig()
        {
            // The value is the distinct TAUD unit count from computePwmTotalUnitsConfig, for
            // example "1U" when all TAUD channels use TAUD0.
            return new BaseIntermediateItem(PreCompileTime.PwmTotalTaudUnitsConfig, string.Empty)
            {
                Value = computePwmTotalUnitsConfig(PwmMap.Taud)
            };
        }

        /// <summary>
        /// This method is used to compute the total TAUJ HW unit used
        /// </summary>
        [IntermediateItem(770)]
        protected virtual BaseIntermediateItem ComputePwmTotalTauJUnitsConfig()
        {
            // Same count for TAUJ units; channels on other timer types do not contribute.
            return new BaseIntermediateItem(PreCompileTime.PwmTotalTaujUnitsConfig, string.Empty)
            {
                Value = computePwmTotalUnitsConfig(PwmMap.Tauj)
            };
        }

        #region Diag channel resources

        /// <summary>
        /// This method is used to compute diag total period counters configured
        /// </summary>
        [IntermediateItem(817)]
        protected virtual BaseIntermediateItem ComputePwmDiagTotalPeriod()
        {
            // Counts the configured diag counter periods rather than reading their values.
            BaseIntermediateItem intermediate = new BaseIntermediateItem(PreCompileTime.PwmDiagTotalPeriod, string.Empty);
            // Exactly four candidate period parameters are checked, so the result lies between 0
            // and 4.
            List<string> targetPeriodResources = new List<string> { PwmMap.PwmCounterPeriod0, PwmMap.PwmCounterPeriod1, PwmMap.PwmCounterPeriod2, PwmMap.PwmCounterPeriod3 };

            // For example, periods 0 and 2 present in the diag unit give "2U".
            intermediate.Value = string.Format("{0}U", GetTotalDiagResource(targetPeriodResources));

            return intermediate;
        }

        /// <summary>
        /// This method is used to compute the total Diag prescaler used
        /// </summary>
        [IntermediateItem(869)]
        protected virtual BaseIntermediateItem ComputePwmDiagTotalPrescaler()
        {
            BaseIntermediateItem intermediate = new BaseIntermediateItem(PreCompileTime.PwmDiagTotalPrescaler, string.Empty);
            // Same presence count over the four baud rate clock parameters.
            List<string> targetPrescalerResources = new List<string> { PwmMap.PwmBaudRateClk0, PwmMap.PwmBaudRateClk1, PwmMap.PwmBaudRateClk2, PwmMap.PwmBaudRateClk3 };

            // For example, only clock 0 set gives "1U".
            intermediate.Value = string.Format("{0}U", GetTotalDiagResource(targetPrescalerResources));

            return intermediate;
        }

        /// <summary>
        /// Counts how many of the given parameter names have a value in the PwmDiagUnit child of
        /// the config set. Only presence is tested; the content is not inspected.
        /// </summary>
        protected int GetTotalDiagResource(List<string> targetResources)
        {
            int totalCount = Constant.INT_ZERO;
            // access to configuration container of Diag channel
            Container srcDiagChannelContainer = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildByDefName(PwmMap.PwmDiagUnit);
            // Without a diag unit the count is 0, so both diag totals become "0U".
            if (srcDiagChannelContainer is null)
            {
                return totalCount;
            }

            foreach (string resource in targetResources)
            {
                // A non-null ItemValue is taken to mean the parameter exists in the configuration.
                if (srcDiagChannelContainer.GetParameterValue(resource) is not null)
                {
                    totalCount++;
                }
            }

            return totalCount;
        }

        /// <summary>
        /// This method is used to compute the total diag unit used
        /// </summary>
        [IntermediateItem(999)]
        protected virtual BaseIntermediateItem ComputePwmDiagTotalPeriodSelect()
        {
            // Counts the distinct period select registers needed by diag channels. Each diag
            // channel number is divided by 16, which is the register index used in
            // ComputePwmGaaPeriodSelectConfig. Example: channel numbers 3, 17 and 20 give
            // quotients 0, 1 and 1, so the value is "2U".
            BaseIntermediateItem diagSelect = new BaseIntermediateItem(PreCompileTime.PwmDiagTotalPeriodSelect, string.Empty);
            // diag channels
            IList<Container> diagChs = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildsByDefName(PwmMap.PwmDiagChannel);
            // diagUnit list
            List<int> diagUnits = new List<int>();
            int value = Constant.INT_ZERO;

            // regex to find diag number in the PwmTimerSelection string
            Regex regexDiagChannel = new Regex(Resources.DiagNumberPattern);

            foreach (var ch in diagChs)
            {
                // TimerSelection value
                string timerSelect = ch.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();

                // get match string
                Match matchString = regexDiagChannel.Match(timerSelect);
                // Group 1 of DiagNumberPattern must hold digits. A selection the pattern does not
                // match leaves it empty, and int.Parse throws FormatException.
                int chNumber = int.Parse(matchString.Groups[1].Value);

                // Integer division groups channels 0 to 15 into register 0, channels 16 to 31 into
                // register 1, and so on.
                if (!diagUnits.Exists(x => x == (chNumber / 16)))
                {
                    diagUnits.Add(chNumber / 16);
                }
            }

            // sum the total diag unit
            if (diagUnits.Count() > Constant.INT_ZERO)
            {
                value = diagUnits.Count();
            }

            // An empty diag channel list leaves value at 0 and gives "0U".
            diagSelect.Value = string.Format("{0}U", value);

            return diagSelect;
        }

        /// <summary>
        /// This method is used to compute diag clock setting
        /// </summary>
        [IntermediateItem(1088)]
        protected virtual BaseIntermediateItem ComputePwmDiagClkSetting()
        {
            // Builds a bit set of the clocks used by diag channels, with Clk0 to Clk3 mapped to
            // bits 0 to 3. Example: channels on Clk0 and Clk2 give 1 | 4 = 5, written "0x05U".
            BaseIntermediateItem clockSetting = new BaseIntermediateItem(PreCompileTime.PwmDiagClkSetting, string.Empty);
            IList<Container> diagChs = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildsByDefName(PwmMap.PwmDiagChannel);
            Dictionary<string, int> clkDictionary = new Dictionary<string, int>
            { { PwmMap.PwmClk0, 1 },
              { PwmMap.PwmClk1, 2 },
              { PwmMap.PwmClk2, 4 },
              { PwmMap.PwmClk3, 8 }
            };

            List<string> channelSource = new List<string>();

            int value = Constant.INT_ZERO;

            foreach (var ch in diagChs)
            {
                string pwmDiagClkSelection = ch.GetParameterValue(PwmMap.PwmChannelClk).Value<string>();
                // Duplicates are dropped, so each clock is tested once.
                if (!channelSource.Exists(x => x == pwmDiagClkSelection))
                {
                    channelSource.Add(pwmDiagClkSelection);
                }
            }

            if (channelSource.Count() > Constant.INT_ZERO)
            {
                foreach (var clkSelect in clkDictionary)
                {
                    // Clock values outside the four dictionary keys add no bit.
                    if (channelSource.Exists(clk => clk == clkSelect.Key))
                    {
                        value |= clkSelect.Value;
                    }
                }
            }

            // X2 gives at least two hex digits; ORing 1, 2, 4 and 8 cannot exceed 0x0F.
            clockSetting.Value = string.Format("0x{0:X2}U", value);

            return clockSetting;
        }

        /// <summary>
        /// This method is used to compute Notification Group supported
        /// </summary>
        [IntermediateItem(1168)]
        protected virtual BaseIntermediateItem ComputePwmDiagNotifyGroup()
        {
            // Constant 4, matching the notify group loops 0 to 3 in ComputePwGcgIsrApi,
            // ComputePwmGaaDiagNotifyConfig and ComputePwmGaaDiagNotiGrConfig.
            return new BaseIntermediateItem(PreCompileTime.PwmDiagNotiGroup, string.Empty)
            {
                Value = string.Format("{0}U", 4)
            };
        }

        /// <summary>
        /// This method is used to compute diag channel group
        /// </summary>
        [IntermediateItem(1206)]
        protected virtual BaseIntermediateItem ComputePwmDiagChGroup()
        {
            // Constant 3, matching the channel group loops 0 to 2 in the same methods; each group
            // covers 32 diag channel numbers.
            return new BaseIntermediateItem(PreCompileTime.PwmDiagChGroup, string.Empty)
            {
                Value = string.Format("{0}U", 3)
            };
        }

        #endregion

        /// <summary>
        /// This method is used to compute configured Tau interupt group
        /// </summary>
        [IntermediateItem(1250)]
        protected virtual BaseIntermediateItem ComputePwmTauChannelIsrApi()
        {
            // Emits one ISR enable flag per possible channel slot: first 4 units × 16 channels for
            // TAUD, then 4 × 4 for TAUJ, giving 80 children in that order.
            BaseIntermediateItem channelIsrApi = new BaseIntermediateItem(PreCompileTime.PwmTauChannelIsrApi, string.Empty);
            channelIsrApi.Childs.AddRange(computePwmTauxChIsrApi(PwmMap.Taud));
            channelIsrApi.Childs.AddRange(computePwmTauxChIsrApi(PwmMap.Tauj));
            return channelIsrApi;
        }

        #region Private functions
        /// <summary>
        /// This method is used to compute Configured Pwm Gcg Isr Api
        /// </summary>
        [IntermediateItem(1313)]
        protected virtual BaseIntermediateItem ComputePwGcgIsrApi()
        {
            // Produces 12 flags, one for each pair of notify group (0 to 3) and channel group (0
            // to 2). A flag is STD_ON when a diag channel in that notify group has a diag number
            // whose quotient by 32 equals the channel group. For example, diag number 40 in notify
            // group 2 turns on the flag for groups 2 and 1. Diag numbers of 96 or more match no
            // channel group here.
            BaseIntermediateItem pwGcgIsrApi = new BaseIntermediateItem(PreCompileTime.PwmPwGcgIsrApi, string.Empty);
            List<BaseIntermediateItem> pwGcgs = new List<BaseIntermediateItem>();

            // Sorting by PwmChannelId does not change the result, because only Any is applied to
            // each group.
            List<Container> diagChs = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildsByDefName(PwmMap.PwmDiagChannel).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
            Regex regexDiagChannel = new Regex(Resources.DiagNumberPattern);

            for (int notifyGroup = Constant.INT_ZERO; notifyGroup <= 3; notifyGroup++)
            {
                // Channels are matched to a notify group by exact string equality with
                // PwmDiagNotifyGroup followed by the group index.
                List<Container> diagChsInNotifyGr = diagChs.Where(diagChannel => diagChannel.GetParameterValue(PwmMap.PwmNotifyGroupSelection).Value<string>().Equals($"{PwmMap.PwmDiagNotifyGroup}{notifyGroup}")).ToList();

                for (int notifyChGroup = Constant.INT_ZERO; notifyChGroup <= 2; notifyChGroup++)
                {
                    if (diagChsInNotifyGr.Count() > Constant.INT_ZERO && diagChsInNotifyGr.Any(diagChannel =>
                        (int.Parse(regexDiagChannel.Match(diagChannel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>()).Groups[1].Value) / 32) == notifyChGroup))
                    {
                        // The name concatenates PwGcg, the notify group digit, the channel group
                        // digit and IsrApi.
                        pwGcgs.Add(new BaseIntermediateItem($"{PreCompileTime.PwGcg}{notifyGroup}{notifyChGroup}" + $"{PreCompileTime.IsrApi}", "STD_ON"));
                    }
                    else
                    {
                        pwGcgs.Add(new BaseIntermediateItem($"{PreCompileTime.PwGcg}{notifyGroup}{notifyChGroup}" + $"{PreCompileTime.IsrApi}", "STD_OFF"));
                    }
                }
            }

            pwGcgIsrApi.Childs.AddRange(pwGcgs);
            return pwGcgIsrApi;
        }

        /// <summary>
        /// This method is used to compute configured Tau interupt group
        /// </summary>
        /// <param name="tauType">TAUD or TAUJ unit</param>
        [IntermediateItem(1408)]
        private List<BaseIntermediateItem> computePwmTauxChIsrApi(string tauType)
        {
            // Walks every unit and channel slot of the type and reports whether some
            // PwmTimerSelection value equals that slot, such as "TAUD1O5" for unit 1 channel 5.
            int maxUnit = maxUnitSupport(tauType);
            int maxChannel = maxChannelSupportPerUnit(tauType);

            List<BaseIntermediateItem> channelIsrApi = new List<BaseIntermediateItem>();

            // Unlike most methods here, this reads the parameter across the whole module through
            // Repo.GetParameterValues rather than from one config set.
            IList<ItemValue> timerUseValues = Repo.GetParameterValues(PwmMap.Pwm, PwmMap.PwmTimerSelection);

            for (int unit = Constant.INT_ZERO; unit < maxUnit; unit++)
            {
                for (int channel = Constant.INT_ZERO; channel < maxChannel; channel++)
                {
                    // compare string in order to include which channel is in use or not
                    if (timerUseValues.Any(x => x.Value<string>().Equals($"{tauType}{unit}O{channel}")))
                    {
                        // The macro name pads the channel to two digits ("05"), while the compared
                        // selection uses the plain number ("5").
                        channelIsrApi.Add(new BaseIntermediateItem($"{PreCompileTime.PwmIsr}{tauType}{unit}{PreCompileTime.Channel}" + $"{channel:D2}{PreCompileTime.IsrApi}", "STD_ON"));
                    }
                    else
                    {
                        channelIsrApi.Add(new BaseIntermediateItem($"{PreCompileTime.PwmIsr}{tauType}{unit}{PreCompileTime.Channel}" + $"{channel:D2}{PreCompileTime.IsrApi}", "STD_OFF"));
                    }
                }
            }

            return channelIsrApi;
        }

        /// <summary>
        /// This method is used to get the Unit Config or prescaler approriately
        /// </summary>
        /// <param name="prescalerCheck">Prescaler can be checked or not</param>
        /// <param name="unitCheck">Unit can be checked or not</param>
        /// <param name="tauType">TAUD or TAUJ unit</param>
        private string computeUnitOrPrescalerConfig(bool prescalerCheck, bool unitCheck, string tauType)
        {
            // Returns the CheckUsedOrConfigured result for one of two sources. Prescaler mode
            // inspects PwmTaUnitSelection of the PwmTaUnit containers. Unit mode inspects
            // PwmTimerSelection of the PwmChannel containers.
            string value = string.Empty;

            // access to configuration container of PWM and counts the number of channels used
            Container configPWMContainer = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet);

            // Exactly one flag must be set. With both flags true or both false, neither branch
            // runs and string.Empty is returned.
            if (prescalerCheck && !unitCheck)
            {
                IList<Container> taUs = configPWMContainer.GetChildsByDefName(PwmMap.PwmTaUnit);

                // check that prescaler is used or not
                value = CheckUsedOrConfigured(taUs, PwmMap.PwmTaUnitSelection, tauType);
            }
            else if (!prescalerCheck && unitCheck)
            {
                // check that unit is used or not?
                IList<Container> channels = configPWMContainer.GetChildsByDefName(PwmMap.PwmChannel);
                // Callers compare this value with "STD_ON" to decide whether unit, prescaler and
                // function table entries are generated.
                value = CheckUsedOrConfigured(channels, PwmMap.PwmTimerSelection, tauType);
            }

            return value;
        }

        #endregion

        /// <summary>
        /// This method is used to compute TAUD HW unit is used?
        /// </summary>
        [IntermediateItem(1548)]
        protected override BaseIntermediateItem ComputePwmTauDUnitUsed()
        {
            // Unit mode for TAUD. ComputePwmHwIpConfigTypeItems and ComputeFunctionPointerTable
            // call this again and compare its value with "STD_ON".
            return new BaseIntermediateItem(PreCompileTime.PwmTaudUnitUsed, string.Empty)
            {
                Value = computeUnitOrPrescalerConfig(false, true, PwmMap.Taud)
            };
        }

        /// <summary>
        /// This method is used to compute TAUJ HW unit is used?
        /// </summary>
        [IntermediateItem(1585)]
        protected override BaseIntermediateItem ComputePwmTauJUnitUsed()
        {
            // Unit mode for TAUJ, read back in the same way by the HW IP and function table items.
            return new BaseIntermediateItem(PreCompileTime.PwmTaujUnitUsed, string.Empty)
            {
                Value = computeUnitOrPrescalerConfig(false, true, PwmMap.Tauj)
            };
        }

        /// <summary>
        /// This method is used to compute Pwm configured Taud Prescaler?
        /// </summary>
        [IntermediateItem(1625)]
        protected override BaseIntermediateItem ComputePwmTauDPrescaler()
        {
            // Prescaler mode for TAUD. ComputePwmGaaTaudUnitConfig calls it for each unit to
            // decide whether the prescaler fields are added.
            return new BaseIntermediateItem(PreCompileTime.PwmTaudPrescaler, string.Empty)
            {
                Value = computeUnitOrPrescalerConfig(true, false, PwmMap.Taud)
            };
        }

        /// <summary>
        /// This method is used to compute Pwm configured Tauj Prescaler?
        /// </summary>
        [IntermediateItem(1665)]
        protected override BaseIntermediateItem ComputePwmTauJPrescaler()
        {
            // Prescaler mode for TAUJ, used in the same way by ComputePwmGaaTaujUnitConfig.
            return new BaseIntermediateItem(PreCompileTime.PwmTaujPrescaler, string.Empty)
            {
                Value = computeUnitOrPrescalerConfig(true, false, PwmMap.Tauj)
            };
        }

        #region Diag channel resources

        /// <summary>
        /// This method is used to get the Unit Config Diag channel appropriately
        /// </summary>
        [IntermediateItem(1706)]
        protected override BaseIntermediateItem ComputePwmDiagUnitUsed()
        {
            // The diag table methods read a value under the same PwmDiagUnitUsed name from
            // Interdata and produce entries only when it is "STD_ON".
            BaseIntermediateItem diagUnit = new BaseIntermediateItem(PreCompileTime.PwmDiagUnitUsed, string.Empty);

            // Get configured diag channels of pwm
            IList<Container> diagChannels = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildsByDefName(PwmMap.PwmDiagChannel);

            // PwmMap.Diag is passed as the type, so CheckUsedOrConfigured is applied to the diag
            // channel selections.
            diagUnit.Value = CheckUsedOrConfigured(diagChannels, PwmMap.PwmTimerSelection, PwmMap.Diag);

            return diagUnit;
        }

        /// <summary>
        /// This method is used to get macro name of Pwm diag channel handles
        /// </summary>
        [IntermediateItem(1758)]
        protected virtual BaseIntermediateItem ComputeDiagChannelHandles()
        {
            // Adds one child per diag channel in container order. The name is PwmConfigDiagChannel
            // plus the ShortName, and the value is PwmChannelType followed by the id in hex.
            BaseIntermediateItem diagChannelHandler = new BaseIntermediateItem(PreCompileTime.DiagChannelHandles, string.Empty);

            // Get configured diag channels of pwm
            IList<Container> diagChannels = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildsByDefName(PwmMap.PwmDiagChannel);

            foreach (Container channel in diagChannels)
            {
                long channelNumber = channel.GetParameterValue(PwmMap.PwmChannelId).Value<long>();
                // X2 pads to two digits, so id 10 gives "0x0A"; ids above 255 print more digits.
                diagChannelHandler.AddChild(new BaseIntermediateItem($"{PreCompileTime.PwmConfigDiagChannel}{channel.ShortName}", $"{PwmIntermediate.PwmChannelType}0x{channelNumber:X2}"));
            }

            return diagChannelHandler;
        }

        /// <summary>
        /// This method is used to compute macro name of PWM HW unit and channel
        /// </summary>
        [IntermediateItem(1821)]
        protected virtual BaseIntermediateItem ComputePwmTaunChm()
        {
            // Builds one handle macro per PwmChannel from its TAU unit and channel number.
            BaseIntermediateItem timerChannelHandle = new BaseIntermediateItem(PreCompileTime.PwmTaUnCHm, string.Empty);
            IList<Container> channels = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildsByDefName(PwmMap.PwmChannel);

            foreach (Container channel in channels)
            {
                long channelNumber = channel.GetParameterValue(PwmMap.PwmChannelId).Value<long>();
                string timerUseConfig = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();

                // Group 1 is the type letter and unit digit, and group 2 is the channel. "TAUJ1O3"
                // gives "J1" and "3", so the name ends in "J1", Channel and "03".
                Regex regexTimerSelect = new Regex(@"^TAU(\w\d)O(\d+)");
                Match regexMatch = regexTimerSelect.Match(timerUseConfig);

                // A selection the pattern does not match leaves group 2 empty, and Convert.ToInt32
                // throws FormatException.
                timerChannelHandle.AddChild(new BaseIntermediateItem($"{PreCompileTime.PwmTau}{regexMatch.Groups[1].Value}{PreCompileTime.Channel}" + $"{Convert.ToInt32(regexMatch.Groups[2].Value):D2}", $"{PwmIntermediate.PwmType8Bit}0x{channelNumber:X2}"));
            }

            return timerChannelHandle;
        }

        #endregion

        #region PwmDem configuration macro

        /// <summary>
        /// This method is used to compute Erewrite Failed
        /// </summary>
        [IntermediateItem(1880)]
        protected virtual BaseIntermediateItem ComputePwmERewriteFailed()
        {
            // The value stays empty unless the PWM_E_REWRITE_FAILED reference is set.
            BaseIntermediateItem ERewriteFail = new BaseIntermediateItem(PreCompileTime.PwmERewriteFailed, string.Empty);

            ItemValue eventRefData = Repo.GetReferenceValue(PwmMap.Pwm, PwmMap.PWM_E_REWRITE_FAILED);

            if (eventRefData != null && !string.IsNullOrEmpty(eventRefData.Value<string>()))
            {
                // Only the last '/'-separated segment of the reference path is kept, so a path
                // ending in "/EvtA" yields DemConfDemEventParameter followed by "EvtA".
                string eventParamName = StringUtils.GetElementLastInArray(eventRefData.Value<string>(), '/');

                ERewriteFail.Value = $"{PwmMap.DemConfDemEventParameter}{eventParamName}";
            }

            return ERewriteFail;
        }

        /// <summary>
        /// This method is used to verify E_Rewrite_Failed ref value
        /// </summary>
        [IntermediateItem(1929)]
        protected virtual BaseIntermediateItem ComputePwmERewriteFailedConfigured()
        {
            // Defaults to STD_OFF and switches to ON only if a non-empty value is found under
            // PwmERewriteFailed in Interdata. It therefore depends on ComputePwmERewriteFailed's
            // result being available there first.
            BaseIntermediateItem eRewriteConfigured = new BaseIntermediateItem(PreCompileTime.PwmERewriteFailedConfigured, "STD_OFF");

            if (!string.IsNullOrEmpty(this.Interdata.GetStringDataByPath("/" + PreCompileTime.PwmERewriteFailed)))
            {
                eRewriteConfigured.Value = "STD_ON";
            }

            return eRewriteConfigured;
        }

        #endregion

        /// <summary>
        /// This method is used to compute Pwm Timer Unit configuration of hardware
        /// </summary>
        protected override List<string> ComputeaaTimerUnitConfig()
        {
            // Returns four unnamed entries whose positions carry their meaning. Index 0 is
            // NULL_PTR, then come the addresses of the first TAUD, TAUJ and diag unit config
            // elements. Each address is replaced by NULL_PTR when that IP is not configured.
            List<string> timerUnitInfor = new List<string>();

            // add NULL_PTR for unit 0
            timerUnitInfor.Add("NULL_PTR");

            // IP TAUD
            if (this.GetAllPwmHwIpConfigured().Contains(PwmMap.Taud))
            {
                // GetAllPwmHwIpConfigured is evaluated again for each IP; the override in this
                // class adds Diag when any diag channel exists.
                timerUnitInfor.Add("&" + $"{BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaTaudUnitConfig, AppendType.App)}" + "[0]");
            }
            else
            {
                timerUnitInfor.Add("NULL_PTR");
            }

            // IP TAUJ
            if (this.GetAllPwmHwIpConfigured().Contains(PwmMap.Tauj))
            {
                timerUnitInfor.Add("&" + $"{BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaTaujUnitConfig, AppendType.App)}" + "[0]");
            }
            else
            {
                timerUnitInfor.Add("NULL_PTR");
            }

            if (this.GetAllPwmHwIpConfigured().Contains(PwmMap.Diag))
            {
                timerUnitInfor.Add("&" + $"{BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaDiagUnitConfig, AppendType.App)}" + "[0]");
            }
            else
            {
                timerUnitInfor.Add("NULL_PTR");
            }

            return timerUnitInfor;
        }

        /// <summary>
        /// This method is used to compute the Pwm Timer Unit configuration of hardware
        /// </summary>
        [IntermediateItem(2122)]
        protected virtual BaseIntermediateItem ComputePwmGaaTaudUnitConfig()
        {
            // Builds one entry per used TAUD unit for each config set. Units come only from the
            // first config set and are sorted, which gives the same order that
            // computeucTimerUnitIndex counts against.
            BaseIntermediateItem gaaTaudUnitConfig = new BaseIntermediateItem(PostBuildTime.PwmGaaTaudUnitConfig, Resources.TYPE_Pwm_GaaTAUDUnitConfig);
            IList<Container> generalConfSet = Repo.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet);
            // Sorted with the default string comparer, so TAUD2 and TAUD0 become TAUD0, TAUD2.
            List<string> taudUnits = getListTauxUnit(generalConfSet.FirstOrDefault(), PwmMap.Taud).OrderBy(o => o).ToList();

            // Read once for all units; when true, each unit also gets a sync init mask.
            bool hasSyncStartSup = Repo.GetParameterValue(PwmMap.Pwm, PwmMap.PwmSyncStartSupport).Value<bool>();

            // foreach GENERAL_CONFIG_OF_PWM
            foreach (Container genConSet in generalConfSet)
            {
                // compute for each
                foreach (string generalConfigOfPwmContainerName in taudUnits)
                {
                    // general config container
                    BaseIntermediateItem generalConfigOfPwm = new BaseIntermediateItem(generalConfigOfPwmContainerName, string.Empty);

                    // Register pointers come first, followed by the TAU channel, TOM, TOC, TOL, TO
                    // and TOE masks. The TOC mask appears only in TAUD entries.
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.PUserCntlRegs, computepUserCntlRegs(generalConfigOfPwmContainerName)));
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.POsCntlRegs, computepOsCntlRegs(generalConfigOfPwmContainerName)));
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UsTauChannelMask, computeTauChannelMask(genConSet, generalConfigOfPwmContainerName)));
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UsTomMask, computeTomMask(genConSet, generalConfigOfPwmContainerName)));
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UsTocMask, computeusTocMask(genConSet, generalConfigOfPwmContainerName)));
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UsTolMask, computeTolMask(genConSet, generalConfigOfPwmContainerName)));
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UsToMask, computeToMask(genConSet, generalConfigOfPwmContainerName)));
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UsToeMask, computeToeMask(genConSet, generalConfigOfPwmContainerName)));

                    // Prescaler fields are added only when ComputePwmTauDPrescaler reports STD_ON,
                    // and it is recomputed for every unit.
                    if (ComputePwmTauDPrescaler().Value.Equals("STD_ON"))
                    {
                        generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UsPrescaler, computeusPrescaler(genConSet, generalConfigOfPwmContainerName)));
                        generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UcBaudRate, computeucBaudRate(genConSet, generalConfigOfPwmContainerName)));
                        generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.BlConfigurePrescaler, computeblConfigurePrescaler(genConSet, generalConfigOfPwmContainerName)));
                    }

                    if (hasSyncStartSup)
                    {
                        generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UsSyncInitMask, computeSyncInitMask(genConSet, generalConfigOfPwmContainerName)));
                    }

                    gaaTaudUnitConfig.AddChild(generalConfigOfPwm);
                }
            }

            return gaaTaudUnitConfig;
        }

        #region PWM TAUD & TAUJ Unit Support

        /// <summary>
        /// Builds the TOC bit mask for one unit. For each fixed-period-shifted master on that unit,
        /// it sets the bit three above the master's channel number. Example: such a master on
        /// channel 4 sets bit 7, giving "0x0080U". Unit membership is tested with Contains on the
        /// selection string.
        /// </summary>
        private string computeusTocMask(Container configSet, string tauDUnit)
        {
            string value = string.Empty;
            int value1 = 0x0;
            var channels = configSet.GetChildsByDefName(PwmMap.PwmChannel);
            foreach (var channel in channels)
            {
                string pwmTimerId = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                if (pwmTimerId.Contains(tauDUnit))
                {
                    string timerClassValue = channel.GetParameterValue(PwmMap.PwmChannelClass).Value<string>();
                    string timerModeValue = channel.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    // Group 1 of TauChannelPattern is read as the channel number used for the
                    // shift.
                    Regex regex = new Regex(PwmResources.TauChannelPattern);
                    Match match = regex.Match(pwmTimerId);

                    if (timerClassValue.Equals(PwmMap.PwmFixedPeriodShifted) && timerModeValue.Equals(PwmMap.PwmMasterChannel))
                    {
                        value1 |= 0x1 << (Convert.ToUInt16(match.Groups[1].Value) + 3);
                    }
                }
            }

            // Formatted with at least four hex digits; within this class it is called only for
            // TAUD units.
            value = string.Format("0x{0:X4}U", value1);

            return value;
        }

        /// <summary>
        /// This method is used to compute the Pwm TAUJ Unit configuration of hardware
        /// </summary>
        [IntermediateItem(2385)]
        protected virtual BaseIntermediateItem ComputePwmGaaTaujUnitConfig()
        {
            // TAUJ counterpart of ComputePwmGaaTaudUnitConfig, with the same unit ordering and
            // per-config-set loop. The prescaler fields come before the masks, the masks use the
            // Uc names, and no TOC mask is added.
            BaseIntermediateItem gaaTaujUnitConfig = new BaseIntermediateItem(PostBuildTime.PwmGaaTaujUnitConfig, Resources.TYPE_Pwm_GaaTAUJUnitConfig);
            IList<Container> generalConfSet = Repo.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet);
            List<string> taujUnits = getListTauxUnit(generalConfSet.FirstOrDefault(), PwmMap.Tauj).OrderBy(o => o).ToList();

            foreach (Container genConSet in generalConfSet)
            {
                // compute for each
                foreach (string generalConfigOfPwmContainerName in taujUnits)
                {
                    // general config container
                    BaseIntermediateItem generalConfigOfPwm = new BaseIntermediateItem(generalConfigOfPwmContainerName, string.Empty);
                    // Sync support is read again for each unit here, rather than once.
                    bool hasSyncStartSup = Repo.GetParameterValue(PwmMap.Pwm, PwmMap.PwmSyncStartSupport).Value<bool>();

                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.PUserCntlRegs, computepUserCntlRegs(generalConfigOfPwmContainerName)));
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.POsCntlRegs, computepOsCntlRegs(generalConfigOfPwmContainerName)));

                    // The prescaler fields depend on ComputePwmTauJPrescaler being STD_ON, which
                    // is recomputed for each unit.
                    if (ComputePwmTauJPrescaler().Value.Equals("STD_ON"))
                    {
                        generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UsPrescaler, computeusPrescaler(genConSet, generalConfigOfPwmContainerName)));
                        generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UcBaudRate, computeucBaudRate(genConSet, generalConfigOfPwmContainerName)));
                        generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.BlConfigurePrescaler, computeblConfigurePrescaler(genConSet, generalConfigOfPwmContainerName)));
                    }

                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UcTauChannelMask, computeTauChannelMask(genConSet, generalConfigOfPwmContainerName)));
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UcTomMask, computeTomMask(genConSet, generalConfigOfPwmContainerName)));
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UcTolMask, computeTolMask(genConSet, generalConfigOfPwmContainerName)));
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UcToMask, computeToMask(genConSet, generalConfigOfPwmContainerName)));
                    generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UcToeMask, computeToeMask(genConSet, generalConfigOfPwmContainerName)));

                    if (hasSyncStartSup)
                    {
                        generalConfigOfPwm.AddChild(new BaseIntermediateItem(PostBuildTime.UcSyncInitMask, computeSyncInitMask(genConSet, generalConfigOfPwmContainerName)));
                    }

                    gaaTaujUnitConfig.AddChild(generalConfigOfPwm);
                }
            }

            return gaaTaujUnitConfig;
        }

        /// <summary>
        /// Builds the cast pointer to a unit's user control registers. TAUD uses the register named
        /// Elmerex + unit + Tol, and anything else uses the one named with Te. GetRegisterAddress
        /// supplies the address text.
        /// </summary>
        private string computepUserCntlRegs(string tauUnit)
        {
            string value = string.Empty;
            string regName = string.Empty;
            if (tauUnit.Contains(PwmMap.Taud))
            {
                regName = $"{PwmIntermediate.Elmerex}{tauUnit}{PwmIntermediate.Tol}";
                value = "(P2VAR(volatile Pwm_TAUDUnitUserRegs, TYPEDEF, REGSPACE))" + $" {GetRegisterAddress(regName)}";
            }
            else
            {
                regName = $"{PwmIntermediate.Elmerex}{tauUnit}{PwmIntermediate.Te}";
                value = "(P2VAR(volatile Pwm_TAUJUnitUserRegs, TYPEDEF, REGSPACE))" + $" {GetRegisterAddress(regName)}";
            }

            return value;
        }

        /// <summary>
        /// Builds the cast pointer to a unit's OS control registers from the register named with
        /// Tps. The pointer type depends on whether the unit name contains TAUD.
        /// </summary>
        private string computepOsCntlRegs(string tauUnit)
        {
            string regName = $"{PwmIntermediate.Elmerex}{tauUnit}{PwmIntermediate.Tps}";

            if (!tauUnit.Contains(PwmMap.Taud))
            {
                return "(P2VAR(volatile Pwm_TAUJUnitOsRegs, TYPEDEF, REGSPACE))" + $" {GetRegisterAddress(regName)}";
            }

            return "(P2VAR(volatile Pwm_TAUDUnitOsRegs, TYPEDEF, REGSPACE))" + $" {GetRegisterAddress(regName)}";
        }

        /// <summary>
        /// Packs the four prescaler exponents of the PwmTaUnit whose selection equals the unit into
        /// one 16-bit value, one nibble each: CK0 in bits 0 to 3, CK1 in 4 to 7, CK2 in 8 to 11 and
        /// CK3 in 12 to 15. Example: exponents 0, 2, 4 and 15 give 0x0000 | 0x0020 | 0x0400 |
        /// 0xF000 = "0xF420U". Without a matching unit the result is "0x0000U".
        /// </summary>
        private string computeusPrescaler(Container configSet, string tauUnit)
        {
            string value = string.Empty;
            int value1 = 0x0;
            IList<Container> taUnits = configSet.GetChildsByDefName(PwmMap.PwmTaUnit);
            foreach (var taUnit in taUnits)
            {
                string pwmTimerUnit = taUnit.GetParameterValue(PwmMap.PwmTaUnitSelection).Value<string>();

                if (pwmTimerUnit.Equals(tauUnit))
                {
                    string pwmPrescaler0 = taUnit.GetParameterValue(PwmMap.PwmPrescalerCk0).Value<string>();
                    string pwmPrescaler1 = taUnit.GetParameterValue(PwmMap.PwmPrescalerCk1).Value<string>();
                    string pwmPrescaler2 = taUnit.GetParameterValue(PwmMap.PwmPrescalerCk2).Value<string>();
                    // CK3 is read from PwmPrescalerCk3Pre rather than from a parameter named like
                    // the other three.
                    string pwmPrescaler3 = taUnit.GetParameterValue(PwmMap.PwmPrescalerCk3Pre).Value<string>();

                    // Captures the trailing exponent n of a PCLK_DIVBY_2_POWOF_n value.
                    Regex regularExpressionPrescalex = new Regex(@"PCLK_DIVBY_2_POWOF_(\d+)$");
                    Match pwmPrescalex0 = regularExpressionPrescalex.Match(pwmPrescaler0);
                    Match pwmPrescalex1 = regularExpressionPrescalex.Match(pwmPrescaler1);
                    Match pwmPrescalex2 = regularExpressionPrescalex.Match(pwmPrescaler2);
                    Match pwmPrescalex3 = regularExpressionPrescalex.Match(pwmPrescaler3);

                    // A value the pattern does not match leaves the group empty, and
                    // Convert.ToUInt16 throws FormatException. Exponents above 15 are not masked,
                    // so they spill into the next nibble.
                    value1 |= Convert.ToUInt16(pwmPrescalex0.Groups[1].Value);
                    value1 |= 0x10 * Convert.ToUInt16(pwmPrescalex1.Groups[1].Value);
                    value1 |= 0x100 * Convert.ToUInt16(pwmPrescalex2.Groups[1].Value);
                    value1 |= 0x1000 * Convert.ToUInt16(pwmPrescalex3.Groups[1].Value);
                    // Stops at the first matching unit, so later duplicates are ignored.
                    break;
                }
            }

            value = string.Format("0x{0:X4}U", value1);

            return value;
        }

        /// <summary>
        /// Returns the CK3 baud rate of the PwmTaUnit whose selection equals the unit exactly, or
        /// 0xFF when none matches. X2 sets only a minimum width, so a rate above 0xFF prints more
        /// digits.
        /// </summary>
        private string computeucBaudRate(Container configSet, string tauUnit)
        {
            string value = string.Empty;
            long value1 = 0xFFU;
            IList<Container> taUnits = configSet.GetChildsByDefName(PwmMap.PwmTaUnit);
            foreach (var taUnit in taUnits)
            {
                string pwmTimerUnit = taUnit.GetParameterValue(PwmMap.PwmTaUnitSelection).Value<string>();

                if (pwmTimerUnit.Equals(tauUnit))
                {
                    value1 = taUnit.GetParameterValue(PwmMap.PwmPrescalerCk3BaudRate).Value<long>();

                    break;
                }
            }

            value = string.Format("0x{0:X2}U", value1);

            return value;
        }

        /// <summary>
        /// Returns PwmTrue when some PwmTaUnit selection contains the unit name, and PwmFalse
        /// otherwise. This uses Contains, whereas computeusPrescaler and computeucBaudRate use
        /// exact equality.
        /// </summary>
        private string computeblConfigurePrescaler(Container configSet, string tauUnit)
        {
            string value = PwmIntermediate.PwmFalse;
            IList<Container> taUnits = configSet.GetChildsByDefName(PwmMap.PwmTaUnit);
            if (taUnits.Any(x => x.GetParameterValue(PwmMap.PwmTaUnitSelection).Value<string>().Contains(tauUnit)))
            {
                value = PwmIntermediate.PwmTrue;
            }

            return value;
        }

        /// <summary>
        /// Sets one bit per channel on the unit, at the channel number from TauChannelPattern.
        /// Example: channels 0, 1 and 5 on TAUD0 give 0x0023, written "0x0023U"; a TAUJ unit uses
        /// two digits, as in "0x03U".
        /// </summary>
        private string computeTauChannelMask(Container configSet, string tauUnit)
        {
            string value = string.Empty;
            int value1 = 0x0;
            var channels = configSet.GetChildsByDefName(PwmMap.PwmChannel);
            foreach (var channel in channels)
            {
                string pwmTimerId = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                // Matching runs for every channel, but the groups are used only for channels of
                // this unit.
                Regex regex = new Regex(PwmResources.TauChannelPattern);
                Match match = regex.Match(pwmTimerId);

                if (pwmTimerId.Contains(tauUnit))
                {
                    value1 |= 0x1 << Convert.ToUInt16(match.Groups[1].Value);
                }
            }

            // Any unit whose name lacks TAUD is formatted as a TAUJ byte.
            if (!tauUnit.Contains(PwmMap.Taud))
            {
                value = string.Format("0x{0:X2}U", value1);
            }
            else
            {
                value = string.Format("0x{0:X4}U", value1);
            }

            return value;
        }

        /// <summary>
        /// TOM mask. A fixed-period-shifted master sets the bit one above its channel, a slave of
        /// any other class sets its own channel bit, and other channels add nothing. Example: a
        /// shifted master on channel 0 plus a plain slave on channel 3 give 0x0002 | 0x0008 =
        /// 0x000A.
        /// </summary>
        private string computeTomMask(Container configSet, string tauUnit)
        {
            string value = string.Empty;
            int value1 = 0x0;
            var channels = configSet.GetChildsByDefName(PwmMap.PwmChannel);
            foreach (var channel in channels)
            {
                string pwmTimerId = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                if (pwmTimerId.Contains(tauUnit))
                {
                    string timerClassValue = channel.GetParameterValue(PwmMap.PwmChannelClass).Value<string>();
                    string timerModeValue = channel.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    Regex regex = new Regex(PwmResources.TauChannelPattern);
                    Match match = regex.Match(pwmTimerId);

                    if (timerClassValue.Equals(PwmMap.PwmFixedPeriodShifted) && timerModeValue.Equals(PwmMap.PwmMasterChannel))
                    {
                        value1 |= 0x1 << (Convert.ToUInt16(match.Groups[1].Value) + 1);
                    }
                    else if (!timerClassValue.Equals(PwmMap.PwmFixedPeriodShifted) && timerModeValue.Equals(PwmMap.PwmSlaveChannel))
                    {
                        value1 |= 0x1 << Convert.ToUInt16(match.Groups[1].Value);
                    }
                }
            }

            if (!tauUnit.Contains(PwmMap.Taud))
            {
                value = string.Format("0x{0:X2}U", value1);
            }
            else
            {
                value = string.Format("0x{0:X4}U", value1);
            }

            return value;
        }

        /// <summary>
        /// TOL mask: sets the channel bit for each slave on the unit whose polarity is PwmLow;
        /// masters and high-polarity slaves add nothing. For example, low slaves on channels 1 and
        /// 2 give 0x0006.
        /// </summary>
        private string computeTolMask(Container configSet, string tauUnit)
        {
            string value = string.Empty;
            int value1 = 0x0;
            var channels = configSet.GetChildsByDefName(PwmMap.PwmChannel);
            foreach (var channel in channels)
            {
                string pwmTimerId = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                if (pwmTimerId.Contains(tauUnit))
                {
                    string timerPolarityValue = channel.GetParameterValue(PwmMap.PwmPolarity).Value<string>();
                    string timerModeValue = channel.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    Regex regex = new Regex(PwmResources.TauChannelPattern);
                    Match match = regex.Match(pwmTimerId);

                    if (timerModeValue.Equals(PwmMap.PwmSlaveChannel) && timerPolarityValue.Equals(PwmMap.PwmLow))
                    {
                        value1 |= 0x1 << Convert.ToUInt16(match.Groups[1].Value);
                    }
                }
            }

            if (!tauUnit.Contains(PwmMap.Taud))
            {
                value = string.Format("0x{0:X2}U", value1);
            }
            else
            {
                value = string.Format("0x{0:X4}U", value1);
            }

            return value;
        }

        /// <summary>
        /// TO mask: sets the channel bit for each slave on the unit whose idle state is PwmHigh, so
        /// a high-idle slave on channel 2 gives 0x0004.
        /// </summary>
        private string computeToMask(Container configSet, string tauUnit)
        {
            string value = string.Empty;
            int value1 = 0x0;
            var channels = configSet.GetChildsByDefName(PwmMap.PwmChannel);
            foreach (var channel in channels)
            {
                string pwmTimerId = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                if (pwmTimerId.Contains(tauUnit))
                {
                    string timerIdleStateValue = channel.GetParameterValue(PwmMap.PwmIdleState).Value<string>();
                    string timerModeValue = channel.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    Regex regex = new Regex(PwmResources.TauChannelPattern);
                    Match match = regex.Match(pwmTimerId);

                    if (timerModeValue.Equals(PwmMap.PwmSlaveChannel) && timerIdleStateValue.Equals(PwmMap.PwmHigh))
                    {
                        value1 |= 0x1 << Convert.ToUInt16(match.Groups[1].Value);
                    }
                }
            }

            if (!tauUnit.Contains(PwmMap.Taud))
            {
                value = string.Format("0x{0:X2}U", value1);
            }
            else
            {
                value = string.Format("0x{0:X4}U", value1);
            }

            return value;
        }

        /// <summary>
        /// TOE mask. A fixed-period-shifted master enables the bits one and three above its
        /// channel, and a slave of any other class enables its own bit. Example: a shifted master
        /// on channel 0 gives 0x0002 | 0x0008 = 0x000A; the bit three above matches the one set by
        /// computeusTocMask.
        /// </summary>
        private string computeToeMask(Container configSet, string tauUnit)
        {
            string value = string.Empty;
            int value1 = 0x0;
            var channels = configSet.GetChildsByDefName(PwmMap.PwmChannel);
            foreach (var channel in channels)
            {
                string pwmTimerId = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                if (pwmTimerId.Contains(tauUnit))
                {
                    string timerClassValue = channel.GetParameterValue(PwmMap.PwmChannelClass).Value<string>();
                    string timerModeValue = channel.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    Regex regex = new Regex(PwmResources.TauChannelPattern);
                    Match match = regex.Match(pwmTimerId);

                    if (timerClassValue.Equals(PwmMap.PwmFixedPeriodShifted) && timerModeValue.Equals(PwmMap.PwmMasterChannel))
                    {
                        value1 |= 0x1 << (Convert.ToUInt16(match.Groups[1].Value) + 1);
                        value1 |= 0x1 << (Convert.ToUInt16(match.Groups[1].Value) + 3);
                    }
                    else if (!timerClassValue.Equals(PwmMap.PwmFixedPeriodShifted) && timerModeValue.Equals(PwmMap.PwmSlaveChannel))
                    {
                        value1 |= 0x1 << Convert.ToUInt16(match.Groups[1].Value);
                    }
                }
            }

            if (!tauUnit.Contains(PwmMap.Taud))
            {
                value = string.Format("0x{0:X2}U", value1);
            }
            else
            {
                value = string.Format("0x{0:X4}U", value1);
            }

            return value;
        }

        /// <summary>
        /// Sync init mask: sets the channel bit of each channel on the unit whose PwmSyncStartReq
        /// is true, so channels 0 and 4 give 0x0011. It is called only when PwmSyncStartSupport is
        /// enabled.
        /// </summary>
        private string computeSyncInitMask(Container configSet, string tauUnit)
        {
            string value = string.Empty;
            int value1 = 0x0;
            var channels = configSet.GetChildsByDefName(PwmMap.PwmChannel);
            foreach (var channel in channels)
            {
                string timerUseConfig = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();

                if (timerUseConfig.Contains(tauUnit))
                {
                    bool timerSyncStartReq = channel.GetParameterValue(PwmMap.PwmSyncStartReq).Value<bool>();
                    Regex regex = new Regex(PwmResources.TauChannelPattern);
                    Match match = regex.Match(timerUseConfig);

                    if (timerSyncStartReq)
                    {
                        value1 |= 0x1 << Convert.ToUInt16(match.Groups[1].Value);
                    }
                }
            }

            if (!tauUnit.Contains(PwmMap.Taud))
            {
                value = string.Format("0x{0:X2}U", value1);
            }
            else
            {
                value = string.Format("0x{0:X4}U", value1);
            }

            return value;
        }

        /// <summary>
        /// This method is used to compute Pwm TAUD channel prop structure
        /// </summary>
        [IntermediateItem(3576)]
        protected virtual BaseIntermediateItem ComputePwmGaaTaudChannelProp()
        {
            // Builds one property entry per TAUD channel, for each config set, in PwmChannelId
            // order. ComputepChannelProp derives its array index from the same filter and sort, so
            // both must change together.
            BaseIntermediateItem gaaTaudChannelProp = new BaseIntermediateItem(PostBuildTime.PwmGaaTaudChannelProp, Resources.TYPE_Pwm_GaaTAUDChannelProp);
            IList<Container> generalConfSet = Repo.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet);

            // for each configSet
            foreach (Container genConSet in generalConfSet)
            {
                // compute for each channel
                IList<Container> pwmChannels = genConSet.GetChildsByDefName(PwmMap.PwmChannel).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

                foreach (Container configPwmChannel in pwmChannels)
                {
                    // compute for TAUD unit
                    string tauUnit = configPwmChannel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                    
                    // Only selections beginning with TAUD are taken here; other channels are
                    // handled by their own tables.
                    Regex creg = new Regex("^TAUD");

                    Match cmatch = creg.Match(tauUnit);
                    if (cmatch.Success)
                    {
                        BaseIntermediateItem pwmChannelConfigProp = new BaseIntermediateItem(configPwmChannel.ShortName, string.Empty);

                        // Both macro items are rebuilt for every channel just to read the
                        // notification and set-channel-output switches.
                        string notifSupportedValue = this.ComputeMacroOnOffFunction().GetStringDataByPath(PreCompileTime.PwmNotificationSupported);
                        string PwmSetChannelOutputApiValue = this.ComputeMacroOnOffApi().GetStringDataByPath(PreCompileTime.PwmSetChannelOutputApi);

                            pwmChannelConfigProp.AddChild(new BaseIntermediateItem(PostBuildTime.DdDefaultPeriodOrDuty, computeddDefaultPeriodOrDuty(configPwmChannel)));
                        pwmChannelConfigProp.AddChild(new BaseIntermediateItem(PostBuildTime.UsChannelMask, computeChannelMask(genConSet, configPwmChannel)));
                        pwmChannelConfigProp.AddChild(new BaseIntermediateItem(PostBuildTime.PCntlRegs, computepCntlRegs(configPwmChannel)));
                        pwmChannelConfigProp.AddChild(new BaseIntermediateItem(PostBuildTime.PCmorReg, computepCmorReg(configPwmChannel)));

                        // The EIC pointer is added only when notification support or the
                        // set-channel-output API is STD_ON.
                        if (notifSupportedValue.Equals("STD_ON") || PwmSetChannelOutputApiValue.Equals("STD_ON"))
                        {
                            pwmChannelConfigProp.AddChild(new BaseIntermediateItem(PostBuildTime.PEicReg, computepEicReg(configPwmChannel)));
                        }

                        pwmChannelConfigProp.AddChild(new BaseIntermediateItem(PostBuildTime.UsCmorRegSettingsMask, computeusCmorRegSettingsMask(genConSet, configPwmChannel)));

                        gaaTaudChannelProp.AddChild(pwmChannelConfigProp);
                    }
                }
            }

            return gaaTaudChannelProp;
        }

        /// <summary>
        /// This method is used to compute Pwm TAUJ channel prop structure
        /// </summary>
        [IntermediateItem(3724)]
        protected virtual BaseIntermediateItem ComputePwmGaaTaujChannelProp()
        {
            // TAUJ twin of ComputePwmGaaTaudChannelProp, selecting channels that begin with TAUJ.
            // It uses the UcChannelMask name but keeps UsCmorRegSettingsMask.
            BaseIntermediateItem gaaTaujChannelProp = new BaseIntermediateItem(PostBuildTime.PwmGaaTaujChannelProp, Resources.TYPE_Pwm_GaaTAUJChannelProp);
            IList<Container> generalConfSet = Repo.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet);

            // for each configSet
            foreach (Container genConSet in generalConfSet)
            {
                // compute for each channel
                IList<Container> pwmChannels = genConSet.GetChildsByDefName(PwmMap.PwmChannel).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
                foreach (Container configPwmChannel in pwmChannels)
                {
                    // compute for TAUJ unit
                    string tauUnit = configPwmChannel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                    
                    Regex creg = new Regex("^TAUJ");

                    Match cmatch = creg.Match(tauUnit);
                    if (cmatch.Success)
                    {
                        BaseIntermediateItem pwmChannelConfigProp = new BaseIntermediateItem(configPwmChannel.ShortName, string.Empty);

                        string notifSupportedValue = this.ComputeMacroOnOffFunction().GetStringDataByPath(PreCompileTime.PwmNotificationSupported);
                        string PwmSetChannelOutputApiValue = this.ComputeMacroOnOffApi().GetStringDataByPath(PreCompileTime.PwmSetChannelOutputApi);

                        pwmChannelConfigProp.AddChild(new BaseIntermediateItem(PostBuildTime.DdDefaultPeriodOrDuty, computeddDefaultPeriodOrDuty(configPwmChannel)));
                        pwmChannelConfigProp.AddChild(new BaseIntermediateItem(PostBuildTime.UcChannelMask, computeChannelMask(genConSet, configPwmChannel)));
                        pwmChannelConfigProp.AddChild(new BaseIntermediateItem(PostBuildTime.PCntlRegs, computepCntlRegs(configPwmChannel)));
                        pwmChannelConfigProp.AddChild(new BaseIntermediateItem(PostBuildTime.PCmorReg, computepCmorReg(configPwmChannel)));

                        if (notifSupportedValue.Equals("STD_ON") || PwmSetChannelOutputApiValue.Equals("STD_ON"))
                        {
                            pwmChannelConfigProp.AddChild(new BaseIntermediateItem(PostBuildTime.PEicReg, computepEicReg(configPwmChannel)));
                        }

                        pwmChannelConfigProp.AddChild(new BaseIntermediateItem(PostBuildTime.UsCmorRegSettingsMask, computeusCmorRegSettingsMask(genConSet, configPwmChannel)));

                        gaaTaujChannelProp.AddChild(pwmChannelConfigProp);
                    }
                }
            }

            return gaaTaujChannelProp;
        }

        #region PWM Tau channel support

        /// <summary>
        /// Masters get their default period and slaves their default duty. The period is a double
        /// converted by Convert.ToUInt32, which rounds to the nearest integer with ties to even and
        /// throws OverflowException when the rounded value is negative. TAUD values print with at
        /// least four hex digits and others with eight, so duty 0x4000 on TAUD gives "0x4000U".
        /// </summary>
        private string computeddDefaultPeriodOrDuty(Container channel)
        {
            string value = string.Empty;
            long value1 = 0x0U;
            string timerMode = channel.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
            string timerUnit = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
            if (timerMode.Equals(PwmMap.PwmMasterChannel))
            {
                value1 = Convert.ToUInt32(channel.GetParameterValue(PwmMap.PwmPeriodDefault).Value<double>());
            }
            else
            {
                value1 = channel.GetParameterValue(PwmMap.PwmDutycycleDefault).Value<long>();
            }

            if (GetTimerUnitType(timerUnit).Equals("PWM_HWIP_TAUD"))
            {
                value = string.Format("0x{0:X4}U", value1);
            }
            else
            {
                value = string.Format("0x{0:X8}U", value1);
            }

            return value;
        }

        /// <summary>
        /// Returns the channel's own bit and, for a master, the bits of the slaves that
        /// PwmU2xUtil.GetSlaveChannels returns. Example: a master on channel 0 with slaves on 1 and
        /// 2 gives 0x0007, written "0x0007U" for TAUD or "0x07U" for TAUJ.
        /// </summary>
        private string computeChannelMask(Container configSet, Container channel)
        {
            string value = string.Empty;
            int value1 = 0x0;

            string timerMode = channel.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
            string timerUnit = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();

            Regex regex = new Regex(PwmResources.TauChannelPattern);
            Match match = regex.Match(timerUnit);
            value1 |= 0x1 << Convert.ToUInt16(match.Groups[1].Value);

            // if this is master channel then compute master mask
            if (timerMode.Equals(PwmMap.PwmMasterChannel))
            {
                var slaveChannels = PwmU2xUtil.GetSlaveChannels(configSet, channel);

                foreach (var slaveChannel in slaveChannels)
                {
                    // timerUnit is reassigned here, so when slaves exist the width choice below
                    // uses the last slave's selection.
                    timerUnit = slaveChannel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                    match = regex.Match(timerUnit);
                    value1 |= 0x1 << Convert.ToUInt16(match.Groups[1].Value);
                }
            }

            if (GetTimerUnitType(timerUnit).Equals("PWM_HWIP_TAUD"))
            {
                value = string.Format("0x{0:X4}U", value1);
            }
            else
            {
                value = string.Format("0x{0:X2}U", value1);
            }

            return value;
        }

        /// <summary>
        /// Builds the cast pointer to a channel's data register. Group 1 of
        /// TauTimerSelectionPattern gives the unit part and group 2 the channel, joined around Cdr.
        /// The TAUJ pointer type is used unless GetTimerUnitType reports PWM_HWIP_TAUD.
        /// </summary>
        private string computepCntlRegs(Container channel)
        {
            string value = string.Empty;
            string regName = string.Empty;
            string tauUnitName = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();

            Regex regularExpressionTauUnitName = new Regex(PwmResources.TauTimerSelectionPattern);
            Match pwmtimerSelectionMatch = regularExpressionTauUnitName.Match(tauUnitName);

            // take tauname without Ox channel: eg: TAUD0K1
            regName = $"{PwmIntermediate.Elmerex}{pwmtimerSelectionMatch.Groups[1].Value}" + $"{PwmIntermediate.Cdr}{pwmtimerSelectionMatch.Groups[2].Value}";

            if (!GetTimerUnitType(tauUnitName).Equals("PWM_HWIP_TAUD"))
            {
                value = "(P2VAR(volatile Pwm_TAUJChannelUserRegs, TYPEDEF, REGSPACE))" + $" {GetRegisterAddress(regName)}";
            }
            else
            {
                value = "(P2VAR(volatile Pwm_TAUDChannelUserRegs, TYPEDEF, REGSPACE))" + $" {GetRegisterAddress(regName)}";
            }

            return value;
        }

        /// <summary>
        /// Same lookup with Cmor for the channel mode register; the cast is to a uint16 pointer for
        /// both timer types.
        /// </summary>
        private string computepCmorReg(Container channel)
        {
            string value = string.Empty;
            string regName = string.Empty;
            string tauUnitName = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();

            Regex regularExpressionTauUnitName = new Regex(PwmResources.TauTimerSelectionPattern);
            Match pwmtimerSelectionMatch = regularExpressionTauUnitName.Match(tauUnitName);

            // take tauname without Ox channel: eg: TAUD0K1
            regName = $"{PwmIntermediate.Elmerex}{pwmtimerSelectionMatch.Groups[1].Value}" + $"{PwmIntermediate.Cmor}{pwmtimerSelectionMatch.Groups[2].Value}";

            return "(P2VAR(volatile uint16, TYPEDEF, REGSPACE))" + $" {GetRegisterAddress(regName)}";
        }

        /// <summary>
        /// Returns the cast pointer to the channel's interrupt control register, or NullPtr when
        /// Repo has no register of that name.
        /// </summary>
        private string computepEicReg(Container channel)
        {
            string value = PwmIntermediate.NullPtr;
            string regName = string.Empty;
            string tauUnitName = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
            // The PE number comes from the module-level PwmPeNumber parameter, not from the
            // channel.
            string pwmChId = Repo.GetParameterValue(PwmMap.Pwm, PwmMap.PwmPeNumber).Value<long>().ToString();

            Regex regularExpressionTauUnitName = new Regex(PwmResources.TauTimerSelectionPattern);
            Match pwmtimerSelectionMatch = regularExpressionTauUnitName.Match(tauUnitName);
            var unitNo = pwmtimerSelectionMatch.Groups[1].Value;
            // int.Parse drops leading zeros, so channel "05" yields "I5". A selection the pattern
            // does not match leaves the group empty, and int.Parse throws FormatException.
            int chNumber = int.Parse(pwmtimerSelectionMatch.Groups[2].Value);

            // take tauname without Ox channel: eg: TAUD0K1
            // Register PEicReg = TnICx
            regName = $"{PwmIntermediate.ElmerexIc}{unitNo}I{chNumber}";

            // But For Dcu 1 special case, we need to do it as below.
            if (("TAUD0" == unitNo) && ((chNumber % 2) == 0))
            {
                // Register PEicReg = TnPEupIy
                regName = $"{PwmIntermediate.ElmerexIc}PE{pwmChId}{unitNo}I{chNumber}";
            }

            // Even channels of TAUD0 use the name with PE and the PE number inserted, so PE number
            // 1 and channel 4 give ElmerexIc followed by "PE1TAUD0I4". Odd channels keep ElmerexIc
            // + unit + "I" + channel. The existence check applies to whichever form was chosen.
            if (Repo.IsRegisterExist(regName))
            {
                value = "(P2VAR(volatile uint16, TYPEDEF, REGSPACE))" + $" {GetRegisterAddress(regName)}";
            }

            return value;
        }

        /// <summary>
        /// Builds the CMOR settings. Bits 14 and 15 come from the clock: CK1 gives 0x4000, CK2
        /// 0x8000, CK3 0xC000, and any other value 0. These are ORed with a mode pattern: 0x515 for
        /// a fixed-period-shifted channel whose master offset is 3, otherwise 0x801 for a master,
        /// otherwise 0x409. Example: a master on CK2 gives 0x8801, and a shifted channel three
        /// after its master on CK0 gives 0x0515.
        /// </summary>
        private string computeusCmorRegSettingsMask(Container configSet, Container channel)
        {
            string value = string.Empty;
            int value1 = 0x0;
            // getMasterOffset is evaluated for every channel, masters included, and throws if the
            // offset walk leaves the list.
            int offset = getMasterOffset(configSet, channel);
            string channelClass = channel.GetParameterValue(PwmMap.PwmChannelClass).Value<string>();
            string timerMode = channel.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
            string channelClock = channel.GetParameterValue(PwmMap.PwmChannelClk).Value<string>();

            if (channelClock.Equals(PwmMap.Ck1))
            {
                value1 |= 0x4000;
            }
            else if (channelClock.Equals(PwmMap.Ck2))
            {
                value1 |= 0x8000;
            }
            else if (channelClock.Equals(PwmMap.Ck3))
            {
                value1 |= 0xC000;
            }

            if (channelClass.Equals(PwmMap.PwmFixedPeriodShifted) && offset == 3)
            {
                value1 |= 0x515;
            }
            else if (timerMode.Equals(PwmMap.PwmMasterChannel))
            {
                value1 |= 0x801;
            }
            else
            {
                value1 |= 0x409;
            }

            value = string.Format("0x{0:X4}U", value1);

            return value;
        }

        #endregion

        /// <summary>
        /// This method is used to compute PWM TAUD or TAUJ unit config that has a pointer points to TAUD or TAUJ array respectively
        /// </summary>
        [IntermediateItem(4325)]
        protected virtual BaseIntermediateItem ComputePwmGaaTAUChannelConfig()
        {
            // Lists every PwmChannel of each config set in PwmChannelId order, with no timer type
            // filter. Each entry gives the master offset, the timer unit index, the upper-cased
            // timer mode and, with sync start support, the complex driver init flag.
            BaseIntermediateItem gaaTAUChannelConfig = new BaseIntermediateItem(PostBuildTime.PwmGaaTAUChannelConfig, Resources.TYPE_Pwm_GaaTAUChannelConfig);
            IList<Container> generalConfSet = Repo.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet);

            // for each configSet
            foreach (Container genConSet in generalConfSet)
            {
                // compute for each channel
                IList<Container> pwmChannels = genConSet.GetChildsByDefName(PwmMap.PwmChannel).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

                foreach (Container configPwmChannel in pwmChannels)
                {
                    BaseIntermediateItem pwmChannelConfig = new BaseIntermediateItem(configPwmChannel.ShortName, string.Empty);

                    bool hasSyncStartSup = Repo.GetParameterValue(PwmMap.Pwm, PwmMap.PwmSyncStartSupport).Value<bool>();

                    // For example, a slave two ids after its master gets "0x02U".
                    pwmChannelConfig.AddChild(new BaseIntermediateItem(PostBuildTime.UcMasterOffset, string.Format("0x{0:X2}U", getMasterOffset(genConSet, configPwmChannel))));
                    pwmChannelConfig.AddChild(new BaseIntermediateItem(PostBuildTime.UcTimerUnitIndex, computeucTimerUnitIndex(configPwmChannel)));

                    // The configured mode is upper-cased and written verbatim.
                    string timerMode = configPwmChannel.GetParameterValue(PwmMap.PwmTimerMode).Value<string>().ToUpper();
                    pwmChannelConfig.AddChild(new BaseIntermediateItem(PostBuildTime.UcTimerMode, $"{timerMode}"));

                    if (hasSyncStartSup)
                    {
                        pwmChannelConfig.AddChild(new BaseIntermediateItem(PostBuildTime.BlComplexDriverInit, ChangeParamBoolToString(configPwmChannel, PwmMap.PwmComplexDriverInit)));
                    }

                    gaaTAUChannelConfig.AddChild(pwmChannelConfig);
                }
            }

            return gaaTAUChannelConfig;
        }

        /// <summary>
        /// This method is used to compute configured TAUD or TAUJ Channel Config structure
        /// </summary>
        /// <param name="configSet">configuration container of PWM</param>
        /// <param name="channel">configuration container of channel TAUD or TAUJ</param>
        protected override string ComputeHWIPChannelConfig(Container configSet, Container channel)
        {
            // Returns the address of the channel's element in the TAU channel config array, or,
            // for a diag selection, in the diag channel config array.
            string value = string.Empty;
            string tauUnit = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();

            // Captures only "TAU", so the filter keeps TAUD and TAUJ channels together. The index
            // therefore points into the combined array that ComputePwmGaaTAUChannelConfig lists in
            // PwmChannelId order. A channel missing from the filtered list gives "[-1]".
            Regex regexTAU = new Regex("^(TAU)");
            Match regexMatch = regexTAU.Match(tauUnit);

            // TauD/TauJ
            string timerType = regexMatch.Groups[1].Value;

            // compute configured Channel Config by filter TAUD or TAUJ unit order by ChannelID
            IList<Container> pwmChannels = configSet.GetChildsByDefName(PwmMap.PwmChannel).Where(o => o.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>().Contains(timerType)).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

            // return Address of channel configured in Gaa_TAUDChannelConfig/Gaa_TAUJ ChannelConfig
            value = "&" + $"{BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaTAUChannelConfig, AppendType.App)}" + $"[{pwmChannels.IndexOf(channel)}]";

            // For a selection containing PwmMap.Diag, the TAU address computed above is discarded.
            // It is replaced by the index among diag channels sorted by PwmChannelId, the order
            // ComputePwmGaaDiagChConfig uses.
            if (tauUnit.Contains(PwmMap.Diag))
            {
                IList<Container> configuredDiagChannels = configSet.GetChildsByDefName(PwmMap.PwmDiagChannel).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

                // return Address of channel configured in PwmGaaDiagChConfig
                value = "&" + $"{BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaDiagChConfig, AppendType.App)}" + $"[{configuredDiagChannels.IndexOf(channel)}]";
            }

            return value;
        }

        /// <summary>
        /// This method is used to compute Property of PWM Timer Unit Array structure
        /// </summary>
        /// <param name="configSet">configuration container of PWM</param>
        /// <param name="channel">configuration container of channel TAUD/TAUJ/Diag</param>
        protected override string ComputepChannelProp(Container configSet, Container channel)
        {
            // Returns the address of the channel's entry in the TAUD or TAUJ channel property
            // array, or NULL_PTR for diag channels.
            string value = string.Empty;
            string tauUnit = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();

            // Captures the type, such as "TAUJ" from "TAUJ0O2", so the filter and PwmChannelId
            // sort reproduce the order of ComputePwmGaaTaujChannelProp or
            // ComputePwmGaaTaudChannelProp.
            Regex regexTAU = new Regex(@"^(TAU\w)");
            Match regexMatch = regexTAU.Match(tauUnit);

            // TauD/TauJ
            string tauType = regexMatch.Groups[1].Value;

            // compute configured Channel Config by filter Taud or Tauj unit order by ChannelID
            IList<Container> pwmChannels = configSet.GetChildsByDefName(PwmMap.PwmChannel).Where(o => o.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>().Contains(tauType)).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

            // diag case : Pointer is NULLL_PTR
            if (tauUnit.Contains(PwmMap.Diag))
            {
                value = "NULL_PTR";
            }
            else
            {
                // return Address of channel configured in GaaChannelProp
                value = tauType.Equals(PwmMap.Tauj) ? "&" + $"{BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaTaujChannelProp, AppendType.App)}" + $"[{pwmChannels.IndexOf(channel)}]" : "&" + $"{BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaTaudChannelProp, AppendType.App)}" + $"[{pwmChannels.IndexOf(channel)}]";
            }

            // Any type other than Tauj, including an empty failed match, points into the TAUD
            // array; a channel missing from the list gives "[-1]".
            return value;
        }

        #endregion

        /// <summary>
        /// Gives the position of the channel's unit among the sorted used units of its type in the
        /// first config set. Example: with used units TAUD0 and TAUD2, a channel on TAUD2 gives
        /// "0x01U". Returns string.Empty if the unit is not found.
        /// </summary>
        private string computeucTimerUnitIndex(Container channel)
        {
            IList<Container> configSets = Repo.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet);
            string timerUseConfig = channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
            string value = string.Empty;
            int value1 = 0;

            // The whole match is the type plus one digit, such as "TAUD2" from "TAUD2O7", which is
            // comparable with the entries of getListTauxUnit.
            Regex regularExpression = new Regex(@"^(TAU\w)(\d)");
            Match regularMatch = regularExpression.Match(timerUseConfig);

            // Anything that is not TAUD, including no match at all, is looked up among the TAUJ
            // units.
            if (regularMatch.Groups[1].Value.Equals("TAUD"))
            {
                foreach (string unit in getListTauxUnit(configSets.FirstOrDefault(), PwmMap.Taud).OrderBy(o => o).ToList())
                {
                    if (regularMatch.Value.Equals(unit))
                    {
                        value = string.Format("0x{0:X2}U", value1);
                    }

                    // Counting continues past a match; the units are distinct, so at most one
                    // position is written.
                    value1 += 0x1;
                }
            }
            else
            {
                foreach (string unit in getListTauxUnit(configSets.FirstOrDefault(), PwmMap.Tauj).OrderBy(o => o).ToList())
                {
                    if (regularMatch.Value.Equals(unit))
                    {
                        value = string.Format("0x{0:X2}U", value1);
                    }

                    value1 += 0x1;
                }
            }

            return value;
        }

        /// <summary>
        /// This method is used to compute configured Taud timer IP
        /// </summary>
        protected override BaseIntermediateItem ComputeConfiguredTaudjTimerIP()
        {
            // Reports STD_ON regardless of the configuration.
            return new BaseIntermediateItem(PreCompileTime.PwmTimerIpTaudj, "STD_ON");
        }

        /// <summary>
        /// This method is used to compute TOTAL_HWIP_SUPPORTED
        /// </summary>
        [IntermediateItem(4677)]
        protected override BaseIntermediateItem ComputePwmTotalHwIpSupported()
        {
            // Fixed at "3U" regardless of which IPs are used.
            return new BaseIntermediateItem(PreCompileTime.PwmTotalHwIpSupported, "3U");
        }

        /// <summary>
        /// This method is used to compute hw ip config structure
        /// </summary>
        [IntermediateItem(4712)]
        protected override BaseIntermediateItem ComputePwmHwIpConfigTypeItems()
        {
            // Adds a UcIndex child for each used IP in the order TAUD, TAUJ, DIAG. All children
            // share one name, and their count ranges from 0 to 3.
            BaseIntermediateItem hwIpConfig = new BaseIntermediateItem("HWIP", string.Empty);

            if ("STD_ON" == ComputePwmTauDUnitUsed().Value)
            {
                hwIpConfig.AddChild(new BaseIntermediateItem(PostBuildTime.UcIndex, "PWM_HWIP_TAUD"));
            }

            if ("STD_ON" == ComputePwmTauJUnitUsed().Value)
            {
                hwIpConfig.AddChild(new BaseIntermediateItem(PostBuildTime.UcIndex, "PWM_HWIP_TAUJ"));
            }

            if ("STD_ON" == ComputePwmDiagUnitUsed().Value)
            {
                hwIpConfig.AddChild(new BaseIntermediateItem(PostBuildTime.UcIndex, "PWM_HWIP_DIAG"));
            }

            return hwIpConfig;
        }

        /// <summary>
        /// This method is used to compute address of Pwm timer Unit Function table
        /// </summary>
        [IntermediateItem(4785)]
        protected override BaseIntermediateItem ComputeFunctionPointerTable()
        {
            // Adds four entries in fixed order: ATU, TAUD, TAUJ, DIAG. The ATU entry is NULL_PTR
            // in every case here. The others point to their function tables only when the matching
            // unit-used item reads STD_ON.
            BaseIntermediateItem pwmHwFuncInst = new BaseIntermediateItem("Pwm_GaaHwFunc", PwmResources.TYPE_Pwm_HwFuncTableType);
            
            pwmHwFuncInst.AddChild(new BaseIntermediateItem(PwmResources.AtuFunctionTable, PwmIntermediate.NULL_PTR));

            if ("STD_ON" == ComputePwmTauDUnitUsed().Value)
            {
                pwmHwFuncInst.AddChild(new BaseIntermediateItem(PwmResources.TaudFunctionTable, "&Pwm_TaudFunc"));
            }
            else
            {
                pwmHwFuncInst.AddChild(new BaseIntermediateItem(PwmResources.TaudFunctionTable, PwmIntermediate.NULL_PTR));
            }

            if ("STD_ON" == ComputePwmTauJUnitUsed().Value)
            {
                pwmHwFuncInst.AddChild(new BaseIntermediateItem(PwmResources.TaujFunctionTable, "&Pwm_TaujFunc"));
            }
            else
            {
                pwmHwFuncInst.AddChild(new BaseIntermediateItem(PwmResources.TaujFunctionTable, PwmIntermediate.NULL_PTR));
            }

            if ("STD_ON" == ComputePwmDiagUnitUsed().Value)
            {
                pwmHwFuncInst.AddChild(new BaseIntermediateItem(PwmResources.DiagFunctionTable, "&Pwm_DiagFunc"));
            }
            else
            {
                pwmHwFuncInst.AddChild(new BaseIntermediateItem(PwmResources.DiagFunctionTable, PwmIntermediate.NULL_PTR));
            }

            return pwmHwFuncInst;
        }

        #region PWM Diag

        /// <summary>
        /// This method is used to compute Pwm Diag Unit structure
        /// </summary>
        [IntermediateItem(4892)]
        protected virtual BaseIntermediateItem ComputePwmGaaDiagUnitConfig()
        {
            // Emits the diag unit entry only when Interdata holds "STD_ON" under PwmDiagUnitUsed.
            // The entry holds four register block pointers and pointers to the prescaler, period,
            // notify group and period select tables built by sibling methods. The diag unit
            // container's ShortName is read directly, so an ON flag presumes that container
            // exists.
            BaseIntermediateItem gaaDiagUnitConfig = new BaseIntermediateItem(PostBuildTime.PwmGaaDiagUnitConfig, Resources.TYPE_Pwm_GaaDiagUnitConfig);

            // get contain diag unit configuration
            Container configDiagUnitContainer = this.Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildByDefName(PwmMap.PwmDiagUnit);
            if (this.Interdata.GetStringDataByPath("/" + PreCompileTime.PwmDiagUnitUsed).Equals("STD_ON"))
            {
                AppendType appInstance = AppendType.App;
                AppendType configInstance = AppendType.Config;

                BaseIntermediateItem diagUnitContainer = new BaseIntermediateItem(configDiagUnitContainer.ShortName, string.Empty);
                diagUnitContainer.AddChild(new BaseIntermediateItem(PostBuildTime.Ppwba, "(P2VAR(Pwm_PWBA_RegsType, TYPEDEF, REGSPACE)) " + $"{this.GetRegisterAddress($"{PwmIntermediate.Elmerex}{PwmMap.Pwba}")}"));
                diagUnitContainer.AddChild(new BaseIntermediateItem(PostBuildTime.Pslpwg, "(P2VAR(Pwm_SLPWG_RegsType, TYPEDEF, REGSPACE)) " + $"{this.GetRegisterAddress($"{PwmIntermediate.Elmerex}{PwmMap.Slpwg}")}"));
                diagUnitContainer.AddChild(new BaseIntermediateItem(PostBuildTime.Ppwsd, "(P2VAR(Pwm_PWSD_RegsType, TYPEDEF, REGSPACE)) " + $"{this.GetRegisterAddress($"{PwmIntermediate.Elmerex}{PwmMap.Pwsd}")}"));
                diagUnitContainer.AddChild(new BaseIntermediateItem(PostBuildTime.PpwgcIntf, "(P2VAR(Pwm_PWGC_INTF_RegsType, TYPEDEF, REGSPACE)) " + $"{this.GetRegisterAddress($"{PwmIntermediate.Elmerex}{PwmMap.PwgcIntf}")}"));
                // Points at element [0] of the prescaler table, as the period and period select
                // pointers below do; the notify group pointer takes the array without an index.
                diagUnitContainer.AddChild(new BaseIntermediateItem(PostBuildTime.PprescalerConfig, "(P2VAR(" + $"{BasicConfiguration.AppendInstanceToMacro(Resources.TYPE_Pwm_GaaPrescalerConfig, appInstance)}, " + $"{BasicConfiguration.AppendInstanceToMacro("PWM_VAR_NO_INIT", configInstance)}, " + $"{BasicConfiguration.AppendInstanceToMacro("PWM_CONFIG_DATA", configInstance)})) " + $"&{BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaPrescalerConfig, appInstance)}" + $"[{Constant.INT_ZERO}]"));
                diagUnitContainer.AddChild(new BaseIntermediateItem(PostBuildTime.PperiodConfig, "(P2VAR(" + $"{BasicConfiguration.AppendInstanceToMacro(Resources.TYPE_Pwm_GaaPeriodConfig, appInstance)}, " + $"{BasicConfiguration.AppendInstanceToMacro("PWM_VAR_NO_INIT", configInstance)}, " + $"{BasicConfiguration.AppendInstanceToMacro("PWM_CONFIG_DATA", configInstance)})) " + $"&{BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaPeriodConfig, appInstance)}" + $"[{Constant.INT_ZERO}]"));
                diagUnitContainer.AddChild(new BaseIntermediateItem(PostBuildTime.PdiagNotiGrConfig, "(P2VAR(" + $"{BasicConfiguration.AppendInstanceToMacro(Resources.TYPE_Pwm_GaaDiagNotiGrConfig, appInstance)}, " + $"{BasicConfiguration.AppendInstanceToMacro("PWM_VAR_NO_INIT", configInstance)}, " + $"{BasicConfiguration.AppendInstanceToMacro("PWM_CONFIG_DATA", configInstance)})) " + $"&{BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaDiagNotiGrConfig, appInstance)}"));
                diagUnitContainer.AddChild(new BaseIntermediateItem(PostBuildTime.PperiodSelectConfig, "(P2VAR(" + $"{BasicConfiguration.AppendInstanceToMacro(Resources.TYPE_Pwm_GaaPeriodSelectConfig, appInstance)}, " + $"{BasicConfiguration.AppendInstanceToMacro("PWM_VAR_NO_INIT", configInstance)}, " + $"{BasicConfiguration.AppendInstanceToMacro("PWM_CONFIG_DATA", configInstance)})) " + $"&{BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaPeriodSelectConfig, appInstance)}" + $"[{Constant.INT_ZERO}]"));

                gaaDiagUnitConfig.AddChild(diagUnitContainer);
            }

            return gaaDiagUnitConfig;
        }

        /// <summary>
        /// This method is used to compute Configured Pwm Counter Period
        /// </summary>
        [IntermediateItem(5012)]
        protected virtual BaseIntermediateItem ComputePwmGaaPeriodConfig()
        {
            // For each counter period 0 to 3 present in the diag unit, adds its index and value.
            // Missing periods are skipped, so an array position can differ from the index it
            // carries: periods 0 and 2 give two entries holding 0x00U and 0x02U.
            BaseIntermediateItem gaaPeriodConfig = new BaseIntermediateItem(PostBuildTime.PwmGaaPeriodConfig, Resources.TYPE_Pwm_GaaPeriodConfig);

            // get contain diag unit configuration
            Container configDiagUnitContainer = this.Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildByDefName(PwmMap.PwmDiagUnit);
            int value = Constant.INT_ZERO;
            if (this.Interdata.GetStringDataByPath("/" + PreCompileTime.PwmDiagUnitUsed).Equals("STD_ON"))
            {
                for (int i = Constant.INT_ZERO; i <= 3; i++)
                {
                    if (configDiagUnitContainer.GetParameterValue($"{PwmMap.PwmCounterPeriod}{i}") is not null)
                    {
                        BaseIntermediateItem diagCounterPeriod = new BaseIntermediateItem($"{PwmMap.PwmCounterPeriod}{i}", string.Empty);

                        // The long is cast to int before being formatted with at least four hex
                        // digits.
                        value = (int)configDiagUnitContainer.GetParameterValue($"{PwmMap.PwmCounterPeriod}{i}").Value<long>();

                        diagCounterPeriod.AddChild(new BaseIntermediateItem(PostBuildTime.UcPRDmIndex, $"0x{i:X2}U"));
                        diagCounterPeriod.AddChild(new BaseIntermediateItem(PostBuildTime.UsPRDmValue, $"0x{value:X4}U"));

                        gaaPeriodConfig.AddChild(diagCounterPeriod);
                    }
                }
            }

            return gaaPeriodConfig;
        }

        /// <summary>
        /// This method is used to compute Configured Pwm Baud Rate
        /// </summary>
        [IntermediateItem(5105)]
        protected virtual BaseIntermediateItem ComputePwmGaaPrescalerConfig()
        {
            // Same layout for the four baud rate clock settings, keeping the clock index alongside
            // the value; only clock 1 set gives one entry with index 0x01U.
            BaseIntermediateItem gaaPrescalerConfig = new BaseIntermediateItem(PostBuildTime.PwmGaaPrescalerConfig, Resources.TYPE_Pwm_GaaPrescalerConfig);

            // get contain diag unit configuration
            Container configDiagUnitContainer = this.Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildByDefName(PwmMap.PwmDiagUnit);
            int value = Constant.INT_ZERO;
            if (this.Interdata.GetStringDataByPath("/" + PreCompileTime.PwmDiagUnitUsed).Equals("STD_ON"))
            {
                for (int i = Constant.INT_ZERO; i <= 3; i++)
                {
                    if (configDiagUnitContainer.GetParameterValue($"{PwmMap.PwmBaudRateClk}{i}") is not null)
                    {
                        BaseIntermediateItem diagBRSetting = new BaseIntermediateItem($"{PwmMap.PwmBaudRateClk}{i}", string.Empty);

                        value = (int)configDiagUnitContainer.GetParameterValue($"{PwmMap.PwmBaudRateClk}{i}").Value<long>();

                        diagBRSetting.AddChild(new BaseIntermediateItem(PostBuildTime.UcBRSmIndex, $"0x{i:X2}U"));
                        diagBRSetting.AddChild(new BaseIntermediateItem(PostBuildTime.UsBSRmValue, $"0x{value:X4}U"));

                        gaaPrescalerConfig.AddChild(diagBRSetting);
                    }
                }
            }

            return gaaPrescalerConfig;
        }

        /// <summary>
        /// This method is used to compute Configured Pwm Diag Notification Structure
        /// </summary>
        [IntermediateItem(5210)]
        protected virtual BaseIntermediateItem ComputePwmGaaDiagNotifyConfig()
        {
            // When diag is used, builds a fixed 4 × 3 grid of notify groups 0 to 3, each with
            // channel groups 0 to 2. Each cell holds the callback address or NULL_PTR, plus the
            // interrupt register pointer from ComputeIntPwgc for that group pair.
            BaseIntermediateItem gaaDiagNotifyConfig = new BaseIntermediateItem(PostBuildTime.PwmGaaDiagNotifyConfig, Resources.TYPE_Pwm_GaaDiagNotifyConfig);

            // get contain diag unit configuration
            Container configDiagUnitContainer = this.Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildByDefName(PwmMap.PwmDiagUnit);
            string notifyFunc = string.Empty;
            if (this.Interdata.GetStringDataByPath("/" + PreCompileTime.PwmDiagUnitUsed).Equals("STD_ON"))
            {
                for (int notifyGr = Constant.INT_ZERO; notifyGr <= 3; notifyGr++)
                {
                    // Configured Pwm Diag Notification
                    BaseIntermediateItem gaaDiagNotifyContainer = new BaseIntermediateItem($"{PwmMap.PwmDiagNotifyGroupContainer}{notifyGr}", string.Empty);

                    // configured Pwm Diag Notification
                    for (int chGroupNo = Constant.INT_ZERO; chGroupNo <= 2; chGroupNo++)
                    {
                        // Reset for each cell, so a missing group container, a missing parameter,
                        // or a value StringUtils.IsNullPointer treats as a null pointer yields
                        // NULL_PTR.
                        notifyFunc = "NULL_PTR";
                        BaseIntermediateItem diagNotifyChannel = new BaseIntermediateItem($"{PwmMap.PwmChGroup}{chGroupNo}{PwmMap.Notification}", string.Empty);
                        Container diagNotifyGrContainer = configDiagUnitContainer.GetChildByDefName($"{PwmMap.PwmDiagNotifyGroupContainer}{notifyGr}");
                        if (diagNotifyGrContainer is not null)
                        {
                            ItemValue notifyFunctionParam = diagNotifyGrContainer.GetParameterValue($"{PwmMap.PwmChGroup}{chGroupNo}{PwmMap.Notification}");
                            if (notifyFunctionParam is not null && !StringUtils.IsNullPointer(notifyFunctionParam.Value<string>()))
                            {
                                notifyFunc = $"&{notifyFunctionParam.Value<string>()}";
                                // Records the callback name once in ListDiagChNotification for
                                // ComputeCallbackFunctionPrototype; repeated calls do not
                                // duplicate it.
                                if (!ListDiagChNotification.Contains(notifyFunctionParam.Value<string>()))
                                {
                                    ListDiagChNotification.Add(notifyFunctionParam.Value<string>());
                                }
                            }
                        }

                        diagNotifyChannel.AddChild(new BaseIntermediateItem(PostBuildTime.PnotifyFunc, notifyFunc));
                        diagNotifyChannel.AddChild(new BaseIntermediateItem(PostBuildTime.PeICn, this.ComputeIntPwgc(notifyGr, chGroupNo)));
                        gaaDiagNotifyContainer.AddChild(diagNotifyChannel);
                    }

                    gaaDiagNotifyConfig.AddChild(gaaDiagNotifyContainer);
                }
            }

            return gaaDiagNotifyConfig;
        }

        /// <summary>
        /// This method is used to compute Configured Pwm Diag Notification Group structure
        /// </summary>
        [IntermediateItem(5325)]
        protected virtual BaseIntermediateItem ComputePwmGaaDiagNotiGrConfig()
        {
            // Builds the same 4 × 3 grid of pointers to PwmGaaDiagNotifyConfig[group][channel
            // group], matching the cells produced by ComputePwmGaaDiagNotifyConfig.
            BaseIntermediateItem gaaDiagNotiGrConfig = new BaseIntermediateItem(PostBuildTime.PwmGaaDiagNotiGrConfig, Resources.TYPE_Pwm_GaaDiagNotiGrConfig);
            BaseIntermediateItem channelData = new BaseIntermediateItem(PostBuildTime.AaDiagNotifyConfig, string.Empty);

            if (this.Interdata.GetStringDataByPath("/" + PreCompileTime.PwmDiagUnitUsed).Equals("STD_ON"))
            {
                AppendType appInstance = AppendType.App;
                AppendType configInstance = AppendType.Config;

                for (int notifyGroup = Constant.INT_ZERO; notifyGroup <= 3; notifyGroup++)
                {
                    BaseIntermediateItem diagNotifyGrContainer = new BaseIntermediateItem($"{PwmMap.PwmDiagNotifyGroupContainer}{notifyGroup}", string.Empty);
                    for (int chGroupNo = Constant.INT_ZERO; chGroupNo <= 2; chGroupNo++)
                    {
                        diagNotifyGrContainer.AddChild(new BaseIntermediateItem($"{PostBuildTime.AaDiagNotifyConfig}" + $"[{notifyGroup}][{chGroupNo}]", "(P2VAR(" + $"{BasicConfiguration.AppendInstanceToMacro(Resources.TYPE_Pwm_GaaDiagNotifyConfig, appInstance)}, " + $"{BasicConfiguration.AppendInstanceToMacro("PWM_VAR_NO_INIT", configInstance)}, " + $"{BasicConfiguration.AppendInstanceToMacro("PWM_CONFIG_DATA", configInstance)})) " + $"&{BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaDiagNotifyConfig, appInstance)}" + $"[{notifyGroup}][{chGroupNo}]"));
                    }

                    channelData.AddChild(diagNotifyGrContainer);
                }

                // When diag is not used, the item has no children.
                gaaDiagNotiGrConfig.AddChild(channelData);
            }

            return gaaDiagNotiGrConfig;
        }

        /// <summary>
        /// This method is used to compute Configured Pwm Period Select value
        ///  D15 | D14 | D13 | D12 | D11 | D10 | D09 | D08 | D07 | D06 | D05 | D04 | D03 | D02 | D01 | D00
        ///   Sel7   Sel6   Sel5   Sel4   Sel3   Sel2   Sel1   Sel0   Sel7   Sel6   Sel5   Sel4   Sel3   Sel2   Sel1   Sel0
        /// LqCh1  LqCh1  LqCh1  LqCh1  LqCh1  LqCh1  LqCh1  LqCh1  LqCh0  LqCh0  LqCh0  LqCh0  LqCh0  LqCh0  LqCh0  LqCh0
        ///
        ///  D31 | D30 | D29 | D28 | D27 | D26 | D25 | D24 | D23 | D22 | D21 | D20 | D19 | D18 | D17 | D16
        ///   Sel7   Sel6   Sel5   Sel4   Sel3   Sel2   Sel1   Sel0   Sel7   Sel6   Sel5   Sel4   Sel3   Sel2   Sel1   Sel0
        /// LqCh3  LqCh3  LqCh3  LqCh3  LqCh3  LqCh3  LqCh3  LqCh3  LqCh2  LqCh2  LqCh2  LqCh2  LqCh2  LqCh2  LqCh2  LqCh2
        /// </summary>
        [IntermediateItem(5417)]
        protected virtual BaseIntermediateItem ComputePwmGaaPeriodSelectConfig()
        {
            // IntermediateItem
            BaseIntermediateItem gaaPeriodSelectConfig = new BaseIntermediateItem(PostBuildTime.PwmGaaPeriodSelectConfig, Resources.TYPE_Pwm_GaaPeriodSelectConfig);

            // For six period select registers (0 to 5), each diag channel with number n
            // contributes its period id to register n / 16. The shift count n × PwmMap.Two is not
            // reduced, and C# masks an int shift count to its low five bits, so if PwmMap.Two is 2
            // the effect equals (n % 16) × 2. Example: channel 18 with period 3 lands in register
            // 1 at shift 36 & 31 = 4, giving 0x00000030UL. Numbers of 96 or more land in no
            // register.
            IList<Container> diagChannels = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildsByDefName(PwmMap.PwmDiagChannel).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
            if (this.Interdata.GetStringDataByPath("/" + PreCompileTime.PwmDiagUnitUsed).Equals("STD_ON"))
            {
                for (int i = 0; i <= 5; i++)
                {
                    int value = Constant.INT_ZERO;
                    BaseIntermediateItem periodSelectReg = new BaseIntermediateItem($"{PwmMap.PeriodSelectionRegister}{i}", string.Empty);

                    // index register
                    periodSelectReg.AddChild(new BaseIntermediateItem(PostBuildTime.UcPWGCPRDSLqIndex, $"0x{i:X2}U"));
                    foreach (Container diagChannel in diagChannels)
                    {
                        int timerSelectId = GetIdBySpecificPattern(diagChannel, PwmMap.PwmTimerSelection);
                        int periodSelectId = GetIdBySpecificPattern(diagChannel, PwmMap.PwmCounterPeriodSelection);
                        if (i == (timerSelectId / 16))
                        {
                            value |= periodSelectId << (timerSelectId * PwmMap.Two);
                        }
                    }

                    periodSelectReg.AddChild(new BaseIntermediateItem(PostBuildTime.UlPWGCPRDSLqValue, $"0x{value:X8}UL"));
                    gaaPeriodSelectConfig.AddChild(periodSelectReg);
                }
            }

            return gaaPeriodSelectConfig;
        }

        /// <summary>
        /// This method is used to compute Configured Pwm Diag Channel
        /// </summary>
        [IntermediateItem(5547)]
        protected virtual BaseIntermediateItem ComputePwmGaaDiagChConfig()
        {
            // Builds one entry per diag channel in PwmChannelId order, the same order
            // ComputeHWIPChannelConfig indexes. Each entry gets the PWGC register pointer, the
            // group (n / 32), the channel number, the period and notify group ids, the interrupt
            // register pointer, and the values from the helper methods below.
            BaseIntermediateItem gaaDiagChConfig = new BaseIntermediateItem(PostBuildTime.PwmGaaDiagChConfig, Resources.TYPE_Pwm_GaaDiagChConfig);
            IList<Container> diagChannels = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildsByDefName(PwmMap.PwmDiagChannel).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

            if (this.Interdata.GetStringDataByPath("/" + PreCompileTime.PwmDiagUnitUsed).Equals("STD_ON"))
            {
                foreach (Container diagChannel in diagChannels)
                {
                    int timerSelectId = GetIdBySpecificPattern(diagChannel, PwmMap.PwmTimerSelection);
                    int periodSelectId = GetIdBySpecificPattern(diagChannel, PwmMap.PwmCounterPeriodSelection);
                    int notifySelectId = GetIdBySpecificPattern(diagChannel, PwmMap.PwmNotifyGroupSelection);

                    // The entry name is the ShortName, " - ", Pwgc and the diag number.
                    BaseIntermediateItem diagChannelContainer = new BaseIntermediateItem($"{diagChannel.ShortName}" + $" - {PwmIntermediate.Pwgc}{timerSelectId}", string.Empty);

                    // PWGCn
                    string regName = $"{PwmIntermediate.Elmerex}{PwmIntermediate.Pwgc}{timerSelectId}{PwmIntermediate.Csdr}";

                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.Ppwgc, $"(P2VAR(Pwm_PWGC_RegsType, TYPEDEF, REGSPACE)) {this.GetRegisterAddress($"{regName}")}"));
                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.UcGroupId, $"0x{timerSelectId / 32:X2}U"));
                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.UcChNo, $"0x{timerSelectId:X2}U"));
                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.UcPeriodId, $"0x{periodSelectId:X2}U"));
                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.UcNotifyGrId, $"0x{notifySelectId:X2}U"));
                    // Uses the same (notify group, n / 32) pair as the notify grid, so the channel
                    // and its notification cell share an interrupt register.
                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.Peicx, this.ComputeIntPwgc(notifySelectId, timerSelectId / 32)));
                    // ComputeUsPwgcnCtlValue is given PwmChannelClk, so its low bits hold the
                    // clock id.
                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.UsPwgcnCtlValue, this.ComputeUsPwgcnCtlValue(diagChannel, PwmMap.PwmChannelClk)));
                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.UsDefaultPwgcnCsdr, $"0x{this.ComputeUsDefaultPwgcnCsdr(diagChannel):X4}U"));
                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.UlDefaultPwgcnCrdr, this.ComputeUlDefaultPwgcnCrdr(diagChannel)));
                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.UsDefaultPwgcnCtdr, this.ComputeUsDefaultPwgcnCtdr(diagChannel)));
                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.UsOffset, this.ConputeUsOffset(diagChannel)));
                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.BlTriggerAdjustOffset, this.ConputeBlTriggerAdjustOffset(diagChannel)));
                    diagChannelContainer.AddChild(new BaseIntermediateItem(PostBuildTime.UlPWSDnPVCRxValue, this.ConputeUlPwsdnPvcrxValue(diagChannel)));

                    gaaDiagChConfig.AddChild(diagChannelContainer);
                }
            }

            return gaaDiagChConfig;
        }

        /// <summary>
        /// Parses the first group of the regex registered for paramName from that parameter's
        /// string value. Returns 0 for a paramName outside the five registered keys, although the
        /// parameter value is still read first. A value the regex does not match leaves the group
        /// empty, and int.Parse throws FormatException.
        /// </summary>
        protected virtual int GetIdBySpecificPattern(Container diagContainer, string paramName)
        {
            int value = Constant.INT_ZERO;
            // Rebuilt on every call; Add throws ArgumentException if two of the PwmMap keys are
            // equal.
            Dictionary<string, Regex> regexParams = new Dictionary<string, Regex>();

            regexParams.Add(PwmMap.PwmTimerSelection, new Regex(Resources.DiagNumberPattern));
            regexParams.Add(PwmMap.PwmCounterPeriodSelection, new Regex(Resources.PeriodNumberPattern));
            regexParams.Add(PwmMap.PwmNotifyGroupSelection, new Regex(Resources.NotifyGroupPattern));
            regexParams.Add(PwmMap.PwmChannelClk, new Regex(Resources.DiagChannelClockPattern));
            regexParams.Add(PwmMap.PwmAdcSelection, new Regex(Resources.HwUnitPattern));

            string currentValue = diagContainer.GetParameterValue(paramName).Value<string>();

            foreach (KeyValuePair<string, Regex> parameterEntry in regexParams)
            {
                if (parameterEntry.Key.Equals(paramName))
                {
                    value = int.Parse(parameterEntry.Value.Match(currentValue).Groups[1].Value);
                }
            }

            return value;
        }

        /// <summary>
        /// Builds the register name from ElmerexPwgc, the notify group and the channel group, so
        /// (2, 1) gives ElmerexPwgc followed by "21". Returns that register's cast uint16 pointer,
        /// or NullPtr when Repo does not know the register.
        /// </summary>
        protected virtual string ComputeIntPwgc(int notifyGr, int channelNumber)
        {
            string addressName = PwmIntermediate.NullPtr;

            string regName = $"{PwmIntermediate.ElmerexPwgc}{notifyGr}{channelNumber}";

            if (this.Repo.IsRegisterExist(regName))
            {
                addressName = "(P2VAR(volatile uint16, TYPEDEF, REGSPACE))" + $" {this.GetRegisterAddress(regName)}";
            }

            return addressName;
        }

        /// <summary>
        /// Combines the id from paramName's pattern with the trigger update timing code shifted by
        /// PwmMap.Four. Shift binds tighter than |, so the result is id | (code &lt;&lt;
        /// PwmMap.Four).
        /// </summary>
        protected virtual string ComputeUsPwgcnCtlValue(Container diagContainer, string paramName)
        {
            string valueHex = string.Empty;
            int value = Constant.INT_ZERO;
            // Codes are 0, 1, PwmMap.Two and PwmMap.Three for no update, rising, falling and
            // immediate.
            Dictionary<string, int> triggerUpdateTimingDictionaryValue = new Dictionary<string, int>
            { { PwmMap.PwmTriggerNoUpdate, Constant.INT_ZERO },
              { PwmMap.PwmTriggerRising, Constant.INT_ONE },
              { PwmMap.PwmTriggerFalling, PwmMap.Two },
              { PwmMap.PwmTriggerImmediate, PwmMap.Three }
            };

            // An unlisted timing value makes FirstOrDefault return the default pair, whose Value
            // is 0, so it is treated like no update.
            string triggerUpdate = diagContainer.GetParameterValue(PwmMap.PwmTriggerUpdateTiming).Value<string>();

            // get pattern timer selection
            value = GetIdBySpecificPattern(diagContainer, paramName) | triggerUpdateTimingDictionaryValue.Where(trigger => trigger.Key.Equals(triggerUpdate)).FirstOrDefault().Value << PwmMap.Four;

            return string.Format("0x{0:X4}U", value);
        }

        /// <summary>
        /// Looks up the counter period value chosen by the diag channel: its period selection id
        /// picks PwmCounterPeriod followed by that id in the diag unit, so an id of 2 reads
        /// PwmCounterPeriod2.
        /// </summary>
        protected virtual int GetPeriodValueFromDiagUnit(Container diagContainer)
        {
            int diagPeriod = Constant.INT_ZERO;

            Container diagChannel = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildByDefName(PwmMap.PwmDiagUnit);
            int timerSelectId = GetIdBySpecificPattern(diagContainer, PwmMap.PwmCounterPeriodSelection);

            return (int)diagChannel.GetParameterValue($"{PwmMap.PwmCounterPeriod}" + $"{timerSelectId}").Value<long>();
        }

        /// <summary>
        /// Default compare value for low-polarity channels: period × duty shifted right by
        /// PwmMap.Fifthteen. Duty 0 and duty 32768 both leave 0, and high polarity always gives 0.
        /// Example, with a shift of 15: period 1000 and duty 16384 give 16384000 &gt;&gt; 15 = 500.
        /// </summary>
        protected virtual int ComputeUsDefaultPwgcnCsdr(Container diagContainer)
        {
            int usDefaultPwgcnCsdr = Constant.INT_ZERO;
            int diagPeriod = Constant.INT_ZERO;
            string channelPolarity = diagContainer.GetParameterValue(PwmMap.PwmPolarity).Value<string>();

            if (channelPolarity.Equals(PwmMap.PwmLow))
            {
                int defaultDuty = (int)diagContainer.GetParameterValue(PwmMap.PwmDutycycleDefault).Value<long>();

                diagPeriod = GetPeriodValueFromDiagUnit(diagContainer);

                if (defaultDuty is not 32768 && defaultDuty is not 0)
                {
                    usDefaultPwgcnCsdr = diagPeriod * defaultDuty >> PwmMap.Fifthteen;
                }
            }

            return usDefaultPwgcnCsdr;
        }

        /// <summary>
        /// Default reload value, complementary to ComputeUsDefaultPwgcnCsdr. For high polarity,
        /// duty 32768 gives 1 &lt;&lt; PwmMap.Sixteen, duty 0 gives 0, and other duties give period
        /// × duty &gt;&gt; PwmMap.Fifthteen. For other polarities, duty 0 gives 1 &lt;&lt;
        /// PwmMap.Sixteen and everything else gives 0. The result prints with at least eight hex
        /// digits and a UL suffix.
        /// </summary>
        protected virtual string ComputeUlDefaultPwgcnCrdr(Container diagContainer)
        {
            int value = Constant.INT_ZERO;
            int defaultDuty = (int)diagContainer.GetParameterValue(PwmMap.PwmDutycycleDefault).Value<long>();
            string channelPolarity = diagContainer.GetParameterValue(PwmMap.PwmPolarity).Value<string>();

            if (channelPolarity.Equals(PwmMap.PwmHigh))
            {
                int diagPeriod = GetPeriodValueFromDiagUnit(diagContainer);

                if (defaultDuty is 32768)
                {
                    value = Constant.INT_ONE << PwmMap.Sixteen;
                }
                else if (defaultDuty is not 0)
                {
                    value = diagPeriod * defaultDuty >> PwmMap.Fifthteen;
                }
            }
            else if (defaultDuty is not 32768 && defaultDuty is 0)
            {
                value = Constant.INT_ONE << PwmMap.Sixteen;
            }

            return string.Format("0x{0:X8}UL", value);
        }

        /// <summary>
        /// Default trigger delay scaled by the selected period as delay × period &gt;&gt;
        /// PwmMap.Fifthteen. With a shift of 15, delay 8192 and period 1000 give 250.
        /// </summary>
        protected virtual string ComputeUsDefaultPwgcnCtdr(Container diagContainer)
        {
            int value = Constant.INT_ZERO;
            value = (int)diagContainer.GetParameterValue(PwmMap.PwmTriggerDelayDefault).Value<long>() * GetPeriodValueFromDiagUnit(diagContainer) >> PwmMap.Fifthteen;
            return string.Format("0x{0:X4}U", value);
        }

        /// <summary>
        /// Offset scaled the same way, as offset × period &gt;&gt; PwmMap.Fifthteen, then printed
        /// with at least four hex digits.
        /// </summary>
        protected virtual string ConputeUsOffset(Container diagContainer)
        {
            int value = Constant.INT_ZERO;

            value = (int)diagContainer.GetParameterValue(PwmMap.PwmOffset).Value<long>() * GetPeriodValueFromDiagUnit(diagContainer) >> PwmMap.Fifthteen;

            return string.Format("0x{0:X4}U", value);
        }

        /// <summary>
        /// Maps PwmTriggerAdjustOffset to PwmTrue or PwmFalse.
        /// </summary>
        protected virtual string ConputeBlTriggerAdjustOffset(Container diagContainer)
        {
            string value = string.Empty;

            if (!diagContainer.GetParameterValue(PwmMap.PwmTriggerAdjustOffset).Value<bool>())
            {
                return PwmIntermediate.PwmFalse;
            }

            return PwmIntermediate.PwmTrue;
        }

        /// <summary>
        /// Packs the ADC selection id shifted by PwmMap.Six with groups 2 and 3 of
        /// UnitInPhysicalPattern, the first of those shifted by PwmMap.Two. A physical channel
        /// value the pattern does not match makes int.Parse throw FormatException.
        /// </summary>
        protected virtual string ConputeUlPwsdnPvcrxValue(Container diagContainer)
        {
            int value = Constant.INT_ZERO;
            Regex regularExpressionADCChannel = new Regex(Resources.UnitInPhysicalPattern);
            string pwmAdcPhysicalChSelection = diagContainer.GetParameterValue(PwmMap.PwmAdcPhysicalChSelection).Value<string>();

            Match pwmtimerSelectionMatch = regularExpressionADCChannel.Match(pwmAdcPhysicalChSelection);
            value = GetIdBySpecificPattern(diagContainer, PwmMap.PwmAdcSelection) << PwmMap.Six | int.Parse(pwmtimerSelectionMatch.Groups[2].Value) << PwmMap.Two | int.Parse(pwmtimerSelectionMatch.Groups[3].Value);

            return string.Format("0x{0:X8}UL", value);
        }

        #endregion

        #region Callback_Function_Prototype

        /// <inheritdoc />
        [IntermediateItem(6289)]
        protected override BaseIntermediateItem ComputeCallbackFunctionPrototype()
        {
            // Starts from the base prototypes and appends one extern declaration, taking uint32
            // LulIntFactor, per name in ListDiagChNotification. Names appear only if
            // ComputePwmGaaDiagNotifyConfig ran earlier on this instance.
            BaseIntermediateItem diagChNotification = base.ComputeCallbackFunctionPrototype();
            foreach (string diagCh in ListDiagChNotification)
            {
                diagChNotification.AddChild(new BaseIntermediateItem("extern FUNC(void, " + $"{BasicConfiguration.AppendInstanceToMacro("PWM_APPL_CODE", AppendType.Config)}) " + $"{diagCh} (uint32 LulIntFactor);", string.Empty));
            }

            return diagChNotification;
        }

        #endregion

        #region PWM channel notification support

        /// <inheritdoc />
        protected override List<string> GetAllPwmHwIpConfigured()
        {
            // Extends the base list with Diag when Repo finds at least one PwmDiagChannel
            // container in the module; ComputeaaTimerUnitConfig relies on this to fill its diag
            // slot.
            List<string> pwmHwIp = base.GetAllPwmHwIpConfigured();
            List<Container> listDiagCh = new List<Container>();
            listDiagCh = Repo.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmDiagChannel).ToList();
            if (Constant.INT_ZERO < listDiagCh.Count())
            {
                pwmHwIp.Add(PwmMap.Diag);
            }

            return pwmHwIp;
        }

        /// <summary>
        /// For diag selections, replaces the base result with a function pointer cast to the
        /// callback configured for the channel's notify group and channel group (n / 32), or
        /// NULL_PTR when none is set. Other channels keep the base value.
        /// </summary>
        protected override string ComputepPwmEdgeNotifPtr(Container channel)
        {
            var value = base.ComputepPwmEdgeNotifPtr(channel);

            if (channel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>().Contains(PwmMap.Diag))
            {
                string notifyFunc = "NULL_PTR";
                Container configDiagUnitContainer = this.Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet).GetChildByDefName(PwmMap.PwmDiagUnit);
                int timerSelectId = GetIdBySpecificPattern(channel, PwmMap.PwmTimerSelection);
                int notifySelectId = GetIdBySpecificPattern(channel, PwmMap.PwmNotifyGroupSelection);
                // Reads the notify group container chosen by the channel's notify id, then its
                // parameter PwmChGroup + (n / 32) + Notification, the same cell
                // ComputePwmGaaDiagNotifyConfig fills. For example, diag number 40 in notify group
                // 1 reads channel group 1 of group 1.
                ItemValue notifyFunctionParam = configDiagUnitContainer.GetChildByDefName($"{PwmMap.PwmDiagNotifyGroupContainer}" + $"{notifySelectId}").GetParameterValue($"{PwmMap.PwmChGroup}" + $"{timerSelectId / 32}" + $"{PwmMap.Notification}");
                if (notifyFunctionParam is not null && !StringUtils.IsNullPointer(notifyFunctionParam.Value<string>()))
                {
                    notifyFunc = $"(void (*)(void))&{notifyFunctionParam.Value<string>()}";
                }

                value = notifyFunc;
            }

            return value;
        }
        #endregion
    }
}
