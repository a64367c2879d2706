/*
 * Builds the LIN driver's intermediate data items, where each method marked with an
 * IntermediateItem attribute reads parameters or containers from the repository and returns a
 * named item (often with children) whose values are C literals such as "(uint8)0x03", "STD_ON" or
 * pointer expressions. The per-channel tables Lin_GaaChannelConfig and Lin_GaaRLIN3Properties are
 * built from the LinChannel containers sorted by LinChannelId, and each field comes from a virtual
 * helper that a derived class can replace. Every baud-related field (mode register, baud value,
 * prescaler select, baud error) calls CalculateClockBaudRateDetails with the same clock and
 * configured rate, so they all agree on one prescaler choice. The properties index written into
 * each channel entry relies on ComputeLinGaaRlin3Properties using the same sort order and the same
 * RLIN3 hardware-selection filter. Shared state is limited to the base class's Repo and
 * BasicConfiguration and the OnOffParams map.
 */
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.LinCommon.Utils;
using static Elmerex.Generator.LinCommon.MapName.Input;
using static Elmerex.Generator.LinCommon.MapName.Output;

using System.Linq;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using System.Text.RegularExpressions;
using System;
namespace Elmerex.Generator.LinCommon.Intermediate
{
    /// <summary>
    /// CommonIntermediate
    /// </summary>
    public class CommonIntermediate : BaseIntermediate
    {
        /// <summary>
        /// Gets or sets the on off parameters
        /// </summary>
        protected virtual Dictionary<string, string> OnOffParams { get; set; } =
            new Dictionary<string, string>()
            {
                { LinMap.LinVersionInfoApi,"LIN_VERSION_INFO_API"},
                {LinMap.LinVersionCheckExternalModules,"LIN_VERSION_CHECK_EXT_MODULES"},
                {LinMap.LinCriticalSectionProtection,"LIN_CRITICAL_SECTION_PROTECTION"},
                { LinMap.LinDevErrorDetect,"LIN_DEV_ERROR_DETECT"},
                { LinMap.LinAlreadyInitDetCheck,"LIN_ALREADY_INIT_DET_CHECK"},
                { LinMap.LinInterruptConsistencyCheck,"LIN_INTERRUPT_CONSISTENCY_CHECK"},
            };

        /// <summary>
        /// Initializes a new instance of the <see cref="CommonIntermediate" /> class
        /// </summary>
        /// <param name="logger"> logger </param>
        /// <param name="repo"> repo </param>
        /// <param name="interdata"> intermediate data </param>
        /// <param name="basicConfig"> basic configurations </param>
        protected CommonIntermediate(
            ILogger logger,
            IRepository repo,
            IIntermediateData interdata,
            IBasicConfiguration basicConfig)
            : base(logger, repo, interdata, basicConfig)
        {
        }

        /// <summary>
        /// Sets the number of LIN_CHANNELn_CONFIGURED slots in ComputeLinChannelxConfigured and the
        /// length of its array, so every RLIN3 hardware selection number must be below this value
        /// (0 to 23 by default) to land in a slot.
        /// </summary>
        protected virtual int GetMaxChannelSupport()
        {
            return 24;
        }

        /// <summary>
        /// Compute version information
        /// </summary>
        /// <returns>IIntermediateItem</returns>
        [IntermediateItem(245)]
        protected virtual BaseIntermediateItem ComputeVersionInformation()
        {
            // The repository builds the whole version item; this method only passes it on.
            return this.Repo.GetVersionInformation();
        }

        /// <summary>
        /// This function computes the LIN_INSTANCE_ID_VALUE of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(284)]
        protected virtual BaseIntermediateItem ComputeLinInstanceIdValue()
        {
            // The instance index comes from the object factory's IBasicConfiguration and gets an
            // unsigned suffix, e.g. an index of 1 gives "1U".
            var config = ObjectFactory.GetInstance<IBasicConfiguration>();
            return new BaseIntermediateItem("LIN_INSTANCE_ID_VALUE", string.Concat(config.InstanceIndex, "U"));
        }

        /// <summary>
        /// This function computes the LIN_MAX_CHANNEL_ID of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(323)]
        protected virtual BaseIntermediateItem ComputeLinMaxChannelId()
        {
            var ret = new BaseIntermediateItem("LIN_MAX_CHANNEL_ID", string.Empty);
            // Count minus one gives the highest zero-based channel index, e.g. three LinChannel
            // containers give "(uint8)0x02".
            var lengthOfLinChannel = this.Repo.GetContainersByDefName(LinMap.Lin, LinMap.LinChannel, 0).Count - 1;
            ret.Value = string.Format("{0}{1:X2}", "(uint8)0x", lengthOfLinChannel);
            return ret;
        }

        /// <summary>
        /// This function computes the LIN_NO_OF_CHANNELS of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(366)]
        protected virtual BaseIntermediateItem ComputeLinNoOfChannels()
        {
            var ret = new BaseIntermediateItem("LIN_NO_OF_CHANNELS", string.Empty);
            // Same container count as LIN_MAX_CHANNEL_ID but without the minus one, e.g. three
            // channels give "(uint8)0x03".
            var lengthOfLinChannel = this.Repo.GetContainersByDefName(LinMap.Lin, LinMap.LinChannel, 0).Count;
            ret.Value = string.Format("{0}{1:X2}", "(uint8)0x", lengthOfLinChannel);
            return ret;
        }

        /// <summary>
        /// This function computes the LIN_TIMEOUT_DURATION of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(409)]
        protected virtual BaseIntermediateItem ComputeLinTimeoutDuration()
        {
            var ret = new BaseIntermediateItem("LIN_TIMEOUT_DURATION", string.Empty);
            var linTimeOutDuration = this.Repo.GetParameterValue(LinMap.Lin, LinMap.LinTimeoutDuration);
            // X8 pads to eight hex digits, e.g. a timeout of 1000 becomes "(uint32)0x000003E8".
            ret.Value = string.Format("{0}{1:X8}", "(uint32)0x", linTimeOutDuration.Value<long>());
            return ret;
        }

        /// <summary>
        /// This function computes the DemEvent parameters of the LIN module
        /// </summary>
        /// <returns>
        /// Intermediate Node
        /// </returns>
        [IntermediateItem(457)]
        protected virtual BaseIntermediateItem ComputeLinParamsDemEvent()
        {
            // LinGeneral is looked up under BasicConfiguration.ModuleName, while the other methods
            // here look up under LinMap.Lin.
            var containerLinGeneral = this.Repo.GetContainerByDefName(this.BasicConfiguration.ModuleName, LinMap.LinGeneral, 0);
            var linInterruptConsistencyCheck = containerLinGeneral.GetParameterValue(LinMap.LinInterruptConsistencyCheck);
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { LinMap.LinETimeout,   "LIN_E_TIMEOUT"},
                { LinMap.LinETimeoutFailure , "LIN_E_TIMEOUT_FAILURE"},
            };
            // The two timeout events are always requested, and the interrupt-inconsistency event
            // is added only when LinInterruptConsistencyCheck is true.
            if (true.Equals(linInterruptConsistencyCheck.Value<bool>()))
            {
                parameters.Add(LinMap.LinEIntInconsistent,"LIN_E_INT_INCONSISTENT");
            }

            // The repository turns the map of configuration parameter name to macro name into the
            // returned item.
            return this.Repo.ComputeDemEventParams(parameters);
        }

        /// <summary>
        /// This function computes the on off parameters of the LIN module
        /// </summary>
        /// <returns>
        /// Intermediate Node
        /// </returns>
        [IntermediateItem(521)]
        protected virtual BaseIntermediateItem ComputeLinParamsOnOff()
        {
            // OnOffParams is virtual, so a derived class can change which switches are emitted
            // without overriding this method.
            return this.Repo.ComputeOnOffParams(this.OnOffParams);
        }

        /// <summary>
        /// This function computes the LIN_WAKEUP_SUPPORT of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(559)]
        protected virtual BaseIntermediateItem ComputeLinWakeupSupport()
        {
            // LinUtils decides support and only the STD_ON or STD_OFF text is chosen here.
            string wakeupSupported = LinUtils.CheckWakeupSupported() ? "STD_ON" : "STD_OFF";
            BaseIntermediateItem ret = new BaseIntermediateItem("LIN_WAKEUP_SUPPORT", wakeupSupported);
            return ret;
        }

        /// <summary>
        /// This function computes the LIN_RLIN3_SUPPORTED of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(599)]
        protected virtual BaseIntermediateItem ComputeLinRlin3Supported()
        {
            // As with wakeup support, the RLIN3 check also decides elsewhere whether the RLIN3
            // properties table and its pointer are generated.
            string rlin3Supported = LinUtils.CheckRlin3Supported() ? "STD_ON" : "STD_OFF";
            BaseIntermediateItem ret = new BaseIntermediateItem("LIN_RLIN3_SUPPORTED", rlin3Supported);
            return ret;
        }

        /// <summary>
        /// This function computes the LIN_ISR_CATEGORY_2 of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(643)]
        protected virtual BaseIntermediateItem ComputeLinIsrCategory2()
        {
            var ret = new BaseIntermediateItem("LIN_ISR_CATEGORY_2", string.Empty);
            var linIsrCategory = this.Repo.GetParameterValue(LinMap.Lin, LinMap.LinIsrCategory);
            // Exact, case-sensitive comparison, so any value other than "CAT2" (CAT1 included)
            // yields STD_OFF.
            ret.Value = (linIsrCategory.Value<string>().Equals("CAT2")) ? "STD_ON" : "STD_OFF";
            return ret;
        }

        /// <summary>
        /// This function computes the LIN_INTERRUPT_MUX_SUPPORT of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(685)]
        protected virtual BaseIntermediateItem ComputeLinInterruptMuxSupport()
        {
            // Fixed at STD_OFF here, and the item is created with its final value.
            var ret = new BaseIntermediateItem("LIN_INTERRUPT_MUX_SUPPORT", "STD_OFF");
            return ret;
        }

        /// <summary>
        /// This function computes the LIN_CHANNELx_CONFIGURED of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(740)]
        protected virtual BaseIntermediateItem ComputeLinChannelxConfigured()
        {
            // Every slot starts as STD_OFF, and only channels whose hardware selection parses to a
            // slot number are switched on.
            var maxChannelSupport = GetMaxChannelSupport();
            var values = new string[maxChannelSupport];
            var ret = new BaseIntermediateItem("LIN_CHANNELx_CONFIGURED", string.Empty);
            // Gets every LinChannelHardwareSelection value across all channels, not one per
            // container.
            var linChannelHardwareSelections = this.Repo.GetParameterValues(LinMap.Lin, LinMap.LinChannelHardwareSelection);
            for (var index = 0; index < maxChannelSupport; index++)
            {
                values[index] = "STD_OFF";
            }

            // The pattern accepts "RLIN3_CH_ID" followed by one or more underscores and then
            // digits, and any other selection is skipped.
            foreach (var selection in linChannelHardwareSelections.Where(x => Regex.IsMatch(x.Value<string>(), "^RLIN3_CH_ID_+\\d+$")))
            {
                // The trailing digits are the slot number, e.g. "RLIN3_CH_ID_5" sets values[5], so
                // LIN_CHANNEL5_CONFIGURED becomes STD_ON, and a repeated number simply sets the
                // same slot again.
                var matchStringFoundAtEndLine = Regex.Match(selection.Value<string>(), "\\d+$").Value;
                var indexOfListFound = int.Parse(matchStringFoundAtEndLine);
                values[indexOfListFound] = "STD_ON";
            }
            // One child is emitted for every slot, configured or not, named
            // LIN_CHANNEL0_CONFIGURED up to LIN_CHANNEL23_CONFIGURED with the default size.
            for (var index = 0; index < maxChannelSupport; index++)
            {
                ret.AddChild(new BaseIntermediateItem(string.Format("{0}{1}_CONFIGURED", "LIN_CHANNEL", index), values[index]));
            }

            return ret;
        }

        /// <summary>
        /// This function computes the LIN_CHANNELx of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(820)]
        protected virtual BaseIntermediateItem ComputeLinChannelx()
        {
            var ret = new BaseIntermediateItem("LIN_CHANNELx", string.Empty);
            var linChannels = this.Repo.GetContainersByDefName(LinMap.Lin, LinMap.LinChannel, 0);
            // index is overwritten for each matching channel and only supplies the number in the
            // child's name.
            int index = 0;

            foreach (var linChannelContainer in linChannels)
            {
                // The child's name comes from the hardware channel number and its value from
                // LinChannelId, so the two numbers can differ.
                var channelIdItemValue = linChannelContainer.GetParameterValue(LinMap.LinChannelId);
                var linChannelHardwareSelection = linChannelContainer.GetParameterValue(LinMap.LinChannelHardwareSelection);
                if (Regex.IsMatch(linChannelHardwareSelection.Value<string>(), "^RLIN3_CH_ID_+\\d+$"))
                {
                    var matchStringFoundAtEndLine = Regex.Match(linChannelHardwareSelection.Value<string>(), "\\d+$").Value;
                    // For example, selection "RLIN3_CH_ID_2" with LinChannelId 1 adds LIN_CHANNEL2
                    // = "(uint8)0x01".
                    index = int.Parse(matchStringFoundAtEndLine);

                    ret.AddChild(new BaseIntermediateItem(string.Format("{0}{1}", "LIN_CHANNEL", index), string.Format("{0}{1:X2}", "(uint8)0x", channelIdItemValue.Value<long>())));
                }
                else
                {
                    // Channels whose hardware selection is not an RLIN3 channel get no
                    // LIN_CHANNELn entry.
                    continue;
                }
            }

            return ret;
        }

        /// <summary>
        /// This function computes the LinConf_LinChannel_LinChannelx of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(888)]
        protected virtual BaseIntermediateItem ComputeLinConfLinChannelLinChannelx()
        {
            // Unlike LIN_CHANNELx, every LinChannel is listed whatever its hardware selection,
            // keyed by the container's short name.
            var ret = new BaseIntermediateItem(PreCompileTime.LinConf_LinChannel_LinChannelx, string.Empty);
            var linChannels = this.Repo.GetContainersByDefName(LinMap.Lin, LinMap.LinChannel, 0);

            foreach (var linChannelContainer in linChannels)
            {
                var channelIdItemValue = linChannelContainer.GetParameterValue(LinMap.LinChannelId);
                // The child name is the LinConf_LinChannel prefix joined directly to the short
                // name, and the value is LinChannelId as two hex digits.
                ret.AddChild(new BaseIntermediateItem(string.Format("{0}{1}", PreCompileTime.LinConf_LinChannel, linChannelContainer.ShortName), string.Format("{0}{1:X2}", "(uint8)0x", channelIdItemValue.Value<long>())));
            }

            return ret;
        }

        /// <summary>
        /// This function computes the LinGlobalConfigx of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(941)]
        protected virtual BaseIntermediateItem ComputeLinGlobalConfigx()
        {
            // i counts LinGlobalConfig containers, so the n-th container points at element n of
            // the configuration array.
            int i = 0;
            var ret = new BaseIntermediateItem(PreCompileTime.LinGlobalConfigx, string.Empty);
            var linGlobalConfigs = this.Repo.GetContainersByDefName(LinMap.Lin, LinMap.LinGlobalConfig, 0);

            foreach (var linGlobalConfigx in linGlobalConfigs)
            {
                // Every child is named "Lin_Config", and the value has the form "(&" + array name
                // + instance suffix + "[i])".
                ret.AddChild(new BaseIntermediateItem("Lin_Config", string.Format("(&{0}{1}[{2}])", PostBuildTime.Lin_GaaConfiguration, BasicConfiguration.ToInstanceValue(), i)));
                i++;
            }

            return ret;
        }

        /// <summary>
        /// This function computes the Lin_GaaConfiguration of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(1013)]
        protected virtual BaseIntermediateItem ComputeLinGaaConfiguration()
        {
            // The item's value is the C type name of the array, and only the first LinGlobalConfig
            // container (index 0) supplies the entry's short name.
            var ret = new BaseIntermediateItem(PostBuildTime.Lin_GaaConfiguration, LinMap.Lin_ConfigType);
            var linGlobalConfiguration = this.Repo.GetContainerByDefName(LinMap.Lin, LinMap.LinGlobalConfig, 0);
            var isRlin3Supported = LinUtils.CheckRlin3Supported();
            string instanceNumber = BasicConfiguration.ToInstanceValue();
            // Each pointer targets element 0 of an instance-suffixed array, so it matches the
            // array names produced for that same instance.
            var containers = new Dictionary<string, string>
            {
                { PostBuildTime.pFirstChannel, string.Format("&{0}{1}[0]", PostBuildTime.Lin_GaaChannelConfig, instanceNumber)},
                { PostBuildTime.pRLIN3Properties, string.Format("&{0}{1}[0]", PostBuildTime.Lin_GaaRLIN3Properties, instanceNumber)},
                {PostBuildTime.pFrameVariables,string.Format("&{0}{1}[0]",PostBuildTime.Lin_GaaChannelRamData,instanceNumber)}
            };

            var linConfigurationValue = new BaseIntermediateItem(linGlobalConfiguration.ShortName, string.Empty);
            // The repository's start value is wrapped as a hex literal with a UL suffix.
            var ulStartOfDbTocValue = string.Format("0x{0}UL", Repo.GetStartOfDbToc());
            // ulStartOfDbToc is added before the pointer fields, so it is always the entry's first
            // child.
            linConfigurationValue.AddChild(new BaseIntermediateItem(PostBuildTime.ulStartOfDbToc, ulStartOfDbTocValue));
            if (!isRlin3Supported)
            {
                // When RLIN3 is unsupported, the pRLIN3Properties pointer is dropped and the array
                // it would point to is left empty by ComputeLinGaaRlin3Properties.
                containers.Remove(PostBuildTime.pRLIN3Properties);
            }

            // LIN_GaaRLIN3Properties Container not to be created if LIN_RLIN3_SUPPORTED is OFF
            foreach (var container in containers)
            {
                linConfigurationValue.AddChild(new BaseIntermediateItem(container.Key, container.Value));
            }

            ret.AddChild(linConfigurationValue);
            return ret;
        }

        /// <summary>
        /// This function computes the Lin_GaaChannelConfig of the Intermediate Data
        /// </summary>
        /// <returns>
        /// IIntermediateItem
        /// </returns>
        [IntermediateItem(1122)]
        protected virtual BaseIntermediateItem[] ComputeLinGaaChannelConfig()
        {
            // The item's value is the C element type, and each child is one channel entry.
            var ret = new BaseIntermediateItem(PostBuildTime.Lin_GaaChannelConfig, LinMap.Lin_ChannelInfo);
            var channelContainers = this.Repo.GetContainersByDefName(LinMap.Lin, LinMap.LinChannel, 0);
            bool isWakeupSupported = LinUtils.CheckWakeupSupported();

            // Order needed to be according to LinChannelId
            channelContainers = channelContainers.OrderBy(x => x.GetParameterValue(LinMap.LinChannelId).Value<long>()).ToList();
            // Entries follow the LinChannelId order, not the order the repository returned.
            foreach (var linChannelContainer in channelContainers)
            {
                var linChannelItem = new BaseIntermediateItem(linChannelContainer.ShortName, string.Empty);

                // ucWakeupSourceId, and later blWakeupSupport, exist only when wakeup support is
                // enabled globally, so the field layout depends on that switch.
                if (isWakeupSupported)
                {
                    linChannelItem.AddChild(new BaseIntermediateItem(PostBuildTime.ucWakeupSourceId, ComputeWakeupSourceId(linChannelContainer)));
                }

                // The mode register value comes from the same prescaler calculation used for
                // ucBaudRate in the RLIN3 table.
                linChannelItem.AddChild(new BaseIntermediateItem(PostBuildTime.ucModReg, ComputeModReg(linChannelContainer)));
                // The position in the sorted list is passed, so the index counts RLIN3 channels
                // that come earlier in LinChannelId order, matching the row order of
                // Lin_GaaRLIN3Properties.
                linChannelItem.AddChild(new BaseIntermediateItem(PostBuildTime.ucPropertiesIndex, ComputePropertiesIndex(channelContainers, channelContainers.IndexOf(linChannelContainer))));

                if (isWakeupSupported)
                {
                    linChannelItem.AddChild(new BaseIntermediateItem(PostBuildTime.blWakeupSupport, ComputeWakeupSupport(linChannelContainer)));
                }

                // Both RLIN timing fields can be empty strings when their enum suffixes are not
                // numeric, and they are still added here.
                linChannelItem.AddChild(new BaseIntermediateItem(PostBuildTime.ucRLINBreakfieldwidth, ComputeRlinBreakFieldWidth(linChannelContainer)));
                linChannelItem.AddChild(new BaseIntermediateItem(PostBuildTime.ucRLINInterbytespace, ComputeRlinInterByteSpace(linChannelContainer)));

                ret.AddChild(linChannelItem);
            }

            // The single channel-config item is wrapped in a one-element array.
            return new BaseIntermediateItem[] { ret };
        }

        /// <summary>
        /// Compute the WakeupSource per channel
        /// </summary>
        /// <param name="linChannel">Linchannel container</param>
        /// <returns>WakeupSource Value</returns>
        protected virtual string ComputeWakeupSourceId(Container linChannel)
        {
            // Yields an EcuM wakeup source symbol only if this channel supports wakeup and has a
            // non-empty reference, and otherwise LIN_NOWAKEUP.
            string ret = string.Empty;
            var wakeupSupport = linChannel.GetParameterValue(LinMap.LinChannelWakeupSupport);
            var wakeupSourceRef = linChannel.GetReferenceValue(LinMap.LinChannelEcuMWakeupSource);
            // The null check on the reference comes before reading its value, so a channel without
            // a reference does not throw here.
            if (wakeupSupport.Value<bool>() && wakeupSourceRef != null && !string.IsNullOrEmpty(wakeupSourceRef.Value<string>()))
            {
                // Get Last element of path
                ret = "EcuMConf_EcuMWakeupSource_" + wakeupSourceRef.Value<string>().Split('/').Last();
            }
            else
            {
                ret = "LIN_NOWAKEUP";
            }

            return ret;
        }

        /// <summary>
        /// Compute the ModeReg
        /// </summary>
        /// <param name="linChannel">Linchannel container</param>
        /// <returns>ModeReg value</returns>
        protected virtual string ComputeModReg(Container linChannel)
        {
            // Maps BaudPreScalFx to a register value: 0 gives 0x00U, 1 gives 0x04U, and 3 gives
            // 0x08U.
            string ret = string.Empty;
            var clk = LinUtils.CalculateChannelClkValue(linChannel);
            var baudRate = linChannel.GetParameterValue(LinMap.LinChannelBaudRate);
            // Index 2 is empty because CalculateClockBaudRateDetails skips that prescaler and
            // never returns it.
            string[] modRegValue = new string[] { "0x00U", "0x04U", string.Empty, "0x08U" };
            var calcBaudDetails = this.CalculateClockBaudRateDetails(clk, baudRate.Value<long>());
            ret = modRegValue[calcBaudDetails.BaudPreScalFx];
            return ret;
        }

        /// <summary>
        /// Compute The properties Index in Lin_GaaRLIN3Properties
        /// </summary>
        /// <param name="channelContainers">List of all Lin Channel containers</param>
        /// <param name="containerIndex">Index of Lin Channel container to be computed</param>
        /// <returns>properties Index Value</returns>
        protected virtual string ComputePropertiesIndex(IList<Container> channelContainers, int containerIndex)
        {
            // Counts RLIN3 channels strictly before containerIndex, e.g. a sorted list of [RLIN3,
            // other, RLIN3] gives the third channel 0x01U.
            string ret = string.Empty;
            int index = 0;

            for (int i = 0; i < containerIndex; i++)
            {
                var item = channelContainers[i].GetParameterValue(LinMap.LinChannelHardwareSelection);
                // A missing hardware selection or a null value is not counted and does not throw.
                if (item != null && item.Value<string>() != null && Regex.IsMatch(item.Value<string>(), "^RLIN3_CH_ID_+\\d+$"))
                {
                    index++;
                }
            }

            // A non-RLIN3 channel still gets an index, equal to the number of RLIN3 channels
            // before it.
            ret = string.Format("0x{0:X2}U", index);
            return ret;
        }

        /// <summary>
        /// Compute Parrameter WakeupSupport - (LIN_TRUE, LIN_FALSE)
        /// </summary>
        /// <param name="linChannel">Linchannel container</param>
        /// <returns>WakeupSupport value</returns>
        protected virtual string ComputeWakeupSupport(Container linChannel)
        {
            // True maps to LIN_TRUE and false to LIN_FALSE, with no dependence on the wakeup
            // source reference.
            string ret = "LIN_FALSE";
            var item = linChannel.GetParameterValue(LinMap.LinChannelWakeupSupport);
            ret = item.Value<bool>() ? "LIN_TRUE" : "LIN_FALSE";
            return ret;
        }

        /// <summary>
        /// Compute the RLINBreakfieldwidth
        /// </summary>
        /// <param name="linChannel">Linchannel container</param>
        /// <returns>RLINBreakfieldwidth value</returns>
        protected virtual string ComputeRlinBreakFieldWidth(Container linChannel)
        {
            // Returns an empty string unless both enum values end in an integer after their last
            // underscore.
            string ret = string.Empty;
            int delimiterValue = 0;
            int transmitBreakWidth = 0;
            var delimiter = linChannel.GetParameterValue(LinMap.LinBreakDelimiterWidth);
            var transmitBreakWidthValue = linChannel.GetParameterValue(LinMap.LinTransmitBreakWidth);
            if (int.TryParse(delimiter.Value<string>().Split('_').Last(), out delimiterValue) &&
                int.TryParse(transmitBreakWidthValue.Value<string>().Split('_').Last(), out transmitBreakWidth))
            {
                // The delimiter width minus 1 goes in the upper nibble and the break width minus
                // 13 in the lower nibble, e.g. delimiter 2 and break 15 give 0x12U, and delimiter
                // 1 and break 13 give 0x00U.
                ret = string.Format("0x{0:X2}U", ((delimiterValue - 1) << 4) | (transmitBreakWidth - 13));
            }

            return ret;
        }

        /// <summary>
        /// Compute the ComputeRlinInterByteSpace
        /// </summary>
        /// <param name="linChannel">Linchannel container</param>
        /// <returns>ComputeRlinInterByteSpace value</returns>
        protected virtual string ComputeRlinInterByteSpace(Container linChannel)
        {
            // Returns an empty string unless both enum suffixes after the last underscore parse as
            // integers.
            string ret = string.Empty;
            int interByteSpaceValue = 0;
            int headerResponseSelectValue = 0;
            var interByteSpace = linChannel.GetParameterValue(LinMap.LinInterByteSpace);
            var headerResponseSelect = linChannel.GetParameterValue(LinMap.LinHeaderResponseSpaceSelect);
            if (int.TryParse(interByteSpace.Value<string>().Split('_').Last(), out interByteSpaceValue) &&
                int.TryParse(headerResponseSelect.Value<string>().Split('_').Last(), out headerResponseSelectValue))
            {
                // The inter-byte space goes in the upper nibble and the header/response space in
                // the lower nibble, e.g. 1 and 4 give 0x14U.
                ret = string.Format("0x{0:X2}U", (interByteSpaceValue << 4) | headerResponseSelectValue);
            }

            return ret;
        }

        /// <summary>
        /// Compute Lin_GaaRLIN3Properties
        /// </summary>
        /// <returns>IIntermediateItem</returns>
        [IntermediateItem(1611)]
        protected virtual BaseIntermediateItem ComputeLinGaaRlin3Properties()
        {
            // When RLIN3 is unsupported, the item is returned with its type but no channel rows.
            var ret = new BaseIntermediateItem(PostBuildTime.Lin_GaaRLIN3Properties, LinMap.Lin3_ChannelConfigType);
            var isRlin3Supported = LinUtils.CheckRlin3Supported();
            if (isRlin3Supported)
            {
                var channelContainers = this.Repo.GetContainersByDefName(LinMap.Lin, LinMap.LinChannel, 0);

                // Sorting by LinChannelId and then filtering on RLIN3 selections must stay in step
                // with ComputePropertiesIndex, or channel entries would point at the wrong row.
                channelContainers = channelContainers.OrderBy(x => x.GetParameterValue(LinMap.LinChannelId).Value<long>()).ToList();
                foreach (var linChannelContainer in channelContainers.Where(x => Regex.IsMatch(x.GetParameterValue(LinMap.LinChannelHardwareSelection).Value<string>(), "^RLIN3_CH_ID_+\\d+$")))
                {
                    var linChannelItem = new BaseIntermediateItem(linChannelContainer.ShortName, string.Empty);

                    // Each field goes through addChild, so helpers that return null or empty leave
                    // their field out of the row.
                    addChild(linChannelItem, PostBuildTime.pLn3ChanlBaseAddress, ComputeLn3ChanlBaseAddress(linChannelContainer));
                    addChild(linChannelItem, PostBuildTime.ucBaudRate, ComputeBaudRate(linChannelContainer));
                    addChild(linChannelItem, PostBuildTime.ucPrescalerClk_Select, ComputePrescalerClkSelect(linChannelContainer));
                    addChild(linChannelItem, PostBuildTime.ucBitSamples, ComputeBitSamples(linChannelContainer));
                    addChild(linChannelItem, PostBuildTime.blLinSpec_Select, ComputeLinSpecSelect(linChannelContainer));
                    addChild(linChannelItem, PostBuildTime.pLin3IntTxEicReg, ComputeLin3IntTxEicReg(linChannelContainer));
                    addChild(linChannelItem, PostBuildTime.pLin3IntRxEicReg, ComputeLin3IntRxEicReg(linChannelContainer));
                    addChild(linChannelItem, PostBuildTime.pLin3IntStEicReg, ComputeLin3IntStEicReg(linChannelContainer));
                    addChild(linChannelItem, PostBuildTime.pLin3IntMuxAddress, ComputeLin3IntMuxAddress(linChannelContainer));
                    addChild(linChannelItem, PostBuildTime.ucLin3IntMuxNumber, ComputeLin3IntMuxNumber(linChannelContainer));
                    addChild(linChannelItem, PostBuildTime.ucLin3IntMuxValue, ComputeLin3IntMuxValue(linChannelContainer));

                    ret.AddChild(linChannelItem);
                }
            }

            return ret;
        }

        /// <summary>
        /// Compute .LIN_Ln3ChanlBaseAddress
        /// </summary>
        /// <param name="linChannel">corresponding Lin channel container</param>
        /// <returns>gLIN_Ln3ChanlBaseAddress Value</returns>
        protected virtual string ComputeLn3ChanlBaseAddress(Container linChannel)
        {
            // LinUtils resolves the register for this channel from the resource name, and an empty
            // result drops the field.
            string register = LinUtils.GetRegisterAddress(Properties.CommonResources.ELMEREX_RLIN3xxLWBR, linChannel);

            // The pointer-type text from resources is joined to the address with a single space.
            string value = !string.IsNullOrEmpty(register) ?
                string.Format("{0} {1}", Properties.CommonResources.P2VAR_RLin3_UartRegs, register) :
                string.Empty;

            return value;
        }

        /// <summary>
        /// Compute .LIN_ucBaudRate
        /// </summary>
        /// <param name="linChannel">corresponding Lin channel container</param>
        /// <returns>LIN_ucBaudRate Value</returns>
        protected virtual string ComputeBaudRate(Container linChannel)
        {
            // Gives the baud register value as two hex digits, e.g. a BaudVal of 74 gives "0x4AU".
            string ret = string.Empty;
            var clk = LinUtils.CalculateChannelClkValue(linChannel);
            var baudRate = linChannel.GetParameterValue(LinMap.LinChannelBaudRate);
            var calcBaudDetails = this.CalculateClockBaudRateDetails(clk, baudRate.Value<long>());
            ret = string.Format("0x{0:X2}U", calcBaudDetails.BaudVal);
            return ret;
        }

        /// <summary>
        ///  Compute LIN_ucPrescalerClk_Select
        /// </summary>
        /// <param name="linChannel">corresponding Lin channel container</param>
        /// <returns>LIN_ucPrescalerClk_Select Value</returns>
        protected virtual string ComputePrescalerClkSelect(Container linChannel)
        {
            // 0x02U is chosen when the clock divider is 4, i.e. a channel clock from 60 MHz to 100
            // MHz inclusive, and 0x01U for every other clock.
            string ret = "0x01U";
            var clk = LinUtils.CalculateChannelClkValue(linChannel);
            var baudRate = linChannel.GetParameterValue(LinMap.LinChannelBaudRate);
            var calcBaudDetails = this.CalculateClockBaudRateDetails(clk, baudRate.Value<long>());
            if (4 == calcBaudDetails.BaudPreScalClk)
            {
                ret = "0x02U";
            }
            else
            {
                ret = "0x01U";
            }

            return ret;
        }

        /// <summary>
        ///  Compute LIN_ucBitSamples
        /// </summary>
        /// <param name="linChannel">corresponding Lin channel container</param>
        /// <returns>LIN_ucBitSamples Value</returns>
        protected virtual string ComputeBitSamples(Container linChannel)
        {
            // Always 0x00U here, whatever the channel.
            return string.Format("0x{0:X2}U", 0);
        }

        /// <summary>
        /// Picks a clock divider (4 for 60 MHz to 100 MHz inclusive, otherwise 2), then tries
        /// power-of-two prescalers 0, 1 and 3 until the rounded baud value fits below 256.
        /// </summary>
        protected virtual CalcBaudRateStruct CalculateClockBaudRateDetails(long clk, long baudRate)
        {
            CalcBaudRateStruct ret;
            ret = new CalcBaudRateStruct();
            uint baudPreScalClk = 0;
            // The bit sample count is a fixed constant and is returned unchanged in
            // BaudBitSamples.
            uint baudbitSamples = MapName.Constants.MAX_BIT_SAMPLES;
            uint baudPreScalfx = 0;

            if ((2000000L <= clk) && (60000000L > clk))
            {
                baudPreScalClk = 2;
            }
            else if ((60000000L <= clk) && (100000000L >= clk))
            {
                baudPreScalClk = 4;
            }
            else
            {
                baudPreScalClk = 2;
            }

            baudPreScalfx = 0;
            // Prescaler 2 is skipped, and the loop always stops at or before 3, so BaudPreScalFx
            // ends as 0, 1 or 3.
            for (; baudPreScalfx < 4; baudPreScalfx++)
            {
                if (2 == baudPreScalfx)
                {
                    continue;
                }

                // Computes round(clk / (baud * 2^fx * divider * samples)) - 1 in floating point,
                // e.g. if clk / (baud * divider * samples) is 600, fx 0 gives 599 and fx 1 gives
                // 299, so fx 3 is used with 74.
                ret.BaudVal = (long)((clk / (baudRate * Math.Pow(2, baudPreScalfx) * baudPreScalClk) / baudbitSamples) - 1 + 0.5);
                if (256 > ret.BaudVal)
                {
                    break;
                }

                // If even prescaler 3 leaves a value of 256 or more, BaudVal is clamped to 0xFF
                // with fx 3.
                if (3 == baudPreScalfx)
                {
                    ret.BaudVal = 0XFF;
                    break;
                }
            }

            // The result depends only on clk and baudRate, so each caller recomputing it for the
            // same channel gets the same choice.
            ret.BaudPreScalClk = baudPreScalClk;
            ret.BaudPreScalFx = baudPreScalfx;
            ret.BaudBitSamples = baudbitSamples;

            return ret;
        }

        /// <summary>
        /// Compute LIN_blLinSpec_Select
        /// </summary>
        /// <param name="linChannel">corresponding Lin channel container</param>
        /// <returns>LIN_blLinSpec_Select Value</returns>
        protected virtual string ComputeLinSpecSelect(Container linChannel)
        {
            // Only the exact protocol "LIN_1_3" selects LIN_FALSE, and every other protocol value
            // gives LIN_TRUE.
            string ret = "LIN_TRUE";
            var item = linChannel.GetParameterValue(LinMap.LinChannelProtocol);

            ret = "LIN_1_3".Equals(item.Value<string>()) ? "LIN_FALSE" : "LIN_TRUE";
            return ret;
        }

        /// <summary>
        /// Compute LIN_pLin3IntTxEicReg
        /// </summary>
        /// <param name="linChannel">corresponding Lin channel container</param>
        /// <returns>LIN_pLin3IntTxEicReg Value</returns>
        protected virtual string ComputeLin3IntTxEicReg(Container linChannel)
        {
            // Same pattern as the base address: resolve the channel's register, prefix it with the
            // pointer-type text, or leave the field out when empty.
            string register = LinUtils.GetRegisterAddress(Properties.CommonResources.ELMEREX_ICRLIN3xxUR0, linChannel);

            string value = !string.IsNullOrEmpty(register) ?
                string.Format("{0} {1}", Properties.CommonResources.P2VAR_UINT16, register) :
                string.Empty;

            return value;
        }

        /// <summary>
        /// Compute LIN_pLin3IntRxEicReg
        /// </summary>
        /// <param name="linChannel">corresponding Lin channel container</param>
        /// <returns>LIN_pLin3IntRxEicReg Value</returns>
        protected virtual string ComputeLin3IntRxEicReg(Container linChannel)
        {
            // Uses the UR1 resource key instead of UR0, with the same prefix and empty-value
            // handling.
            string register = LinUtils.GetRegisterAddress(Properties.CommonResources.ELMEREX_ICRLIN3xxUR1, linChannel);

            string value = !string.IsNullOrEmpty(register) ?
                string.Format("{0} {1}", Properties.CommonResources.P2VAR_UINT16, register) :
                string.Empty;

            return value;
        }

        /// <summary>
        /// Compute LIN_pLin3IntStEicReg
        /// </summary>
        /// <param name="linChannel">corresponding Lin channel container</param>
        /// <returns>LIN_pLin3IntStEicReg Value</returns>
        protected virtual string ComputeLin3IntStEicReg(Container linChannel)
        {
            // Uses the UR2 resource key, with the same prefix and empty-value handling as the Tx
            // and Rx registers.
            string register = LinUtils.GetRegisterAddress(Properties.CommonResources.ELMEREX_ICRLIN3xxUR2, linChannel);

            string value = !string.IsNullOrEmpty(register) ?
                string.Format("{0} {1}", Properties.CommonResources.P2VAR_UINT16, register) :
                string.Empty;

            return value;
        }

        /// <summary>
        /// Compute LIN_pLin3IntMuxAddress
        /// </summary>
        /// <param name="linChannel">corresponding Lin channel container</param>
        /// <returns>LIN_pLin3IntMuxAddress Value</returns>
        protected virtual string ComputeLin3IntMuxAddress(Container linChannel)
        {
            // Returns null here, so addChild leaves pLin3IntMuxAddress out of every row unless a
            // derived class overrides it.
            return null;
        }

        /// <summary>
        /// Compute LIN_ucLin3IntMuxNumber
        /// </summary>
        /// <param name="linChannel">corresponding Lin channel container</param>
        /// <returns>LIN_ucLin3IntMuxNumber Value</returns>
        protected virtual string ComputeLin3IntMuxNumber(Container linChannel)
        {
            // Returns null here, so ucLin3IntMuxNumber is left out of the RLIN3 rows.
            return null;
        }

        /// <summary>
        /// Compute LIN_ucLin3IntMuxValue
        /// </summary>
        /// <param name="linChannel">corresponding Lin channel container</param>
        /// <returns>LIN_ucLin3IntMuxValue Value</returns>
        protected virtual string ComputeLin3IntMuxValue(Container linChannel)
        {
            // Returns null here, so ucLin3IntMuxValue is left out of the RLIN3 rows.
            return null;
        }

        /// <summary>
        /// Adds a child only for non-null, non-empty values, so unresolved fields are left out
        /// rather than written as blanks.
        /// </summary>
        private void addChild(BaseIntermediateItem parent, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                parent.AddChild(new BaseIntermediateItem(name, value));
            }
        }

        /// <summary>
        /// Compute LIN_BAUDRATE_ERROR
        /// </summary>
        /// <returns>IIntermediateItem</returns>
        [IntermediateItem(2332)]
        protected virtual BaseIntermediateItem ComputeBaudRateError()
        {
            // Each child holds the per-mille deviation of the achievable baud rate from the
            // configured one, for every channel rather than only RLIN3 channels.
            var ret = new BaseIntermediateItem("LIN_BAUDRATE_ERROR", string.Empty);
            long actualBaudrate = 0;
            long errorBaudrate = 0;
            long tempError = 0;
            var linChannels = this.Repo.GetContainersByDefName(LinMap.Lin, LinMap.LinChannel, 0);

            foreach (var linChannelContainer in linChannels)
            {
                var baudRateContainer = linChannelContainer.GetParameterValue(LinMap.LinChannelBaudRate);
                actualBaudrate = this.computeActualBaudrate(linChannelContainer);
                tempError = baudRateContainer.Value<long>();
                // Integer arithmetic, e.g. configured 19200 and actual 19230 give 19230000 / 19200
                // = 1001, minus 1000 = 1, and an actual rate below the configured one gives a
                // negative value.
                errorBaudrate = ((actualBaudrate * 1000) / tempError) - 1000;
                ret.AddChild(new BaseIntermediateItem(string.Format("ErrorBaudrate_Channel_{0}", linChannelContainer.ShortName), errorBaudrate.ToString()));
            }

            return ret;
        }

        /// <summary>
        /// Reverses the baud calculation to get the achievable rate: clk / ((BaudVal + 1) * samples
        /// * 2^fx * divider), using integer division.
        /// </summary>
        private long computeActualBaudrate(Container linChannelContainer)
        {
            long ret = 0;
            var clk = LinUtils.CalculateChannelClkValue(linChannelContainer);
            var baudRate = linChannelContainer.GetParameterValue(LinMap.LinChannelBaudRate);
            var calcBaudDetails = this.CalculateClockBaudRateDetails(clk, baudRate.Value<long>());
            // Uses the same CalculateClockBaudRateDetails result as the generated registers, so
            // the error reflects the values actually written.
            ret = clk / (((calcBaudDetails.BaudVal + 1) * calcBaudDetails.BaudBitSamples) * (uint)System.Math.Pow(2, calcBaudDetails.BaudPreScalFx) * calcBaudDetails.BaudPreScalClk);
            return ret;
        }

        /// <summary>
        /// Holds one prescaler result: BaudPreScalClk is 2 or 4, BaudVal is at most 0xFF,
        /// BaudPreScalFx is 0, 1 or 3, and BaudBitSamples is the fixed sample count.
        /// </summary>
        public struct CalcBaudRateStruct
        {
            public uint BaudPreScalClk;
            public long BaudVal;
            public uint BaudPreScalFx;
            public uint BaudBitSamples;
        }
    }
}
