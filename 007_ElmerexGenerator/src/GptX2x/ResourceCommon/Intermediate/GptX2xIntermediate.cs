/*
 * Turns the Gpt module configuration read from the repository into a tree of named
 * BaseIntermediateItem values. The values are feature switches (STD_ON/STD_OFF), counts with a U
 * suffix, and configuration tables whose children carry C initializer text such as casts, register
 * addresses and &array[index] pointers. Each tagged compute method queries the repository again
 * and builds its own item, so the methods share no mutable state and their call order does not
 * matter. A few helpers link them. checkTimerUnitUsed and computeHWIPList decide which timer IPs
 * are in use by matching GptChannelSelection values, and optionally the predefined timer's
 * selection, against patterns from GptResource. predefTypeUsed picks the predefined-timer
 * container or the NotUsedPredef sentinel, and both results feed the IP switches, the HWIP tables,
 * the top-level configuration table and the predefined-timer table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.GptX2x.ResourceCommon.Util;
using Elmerex.Generator.GptCommonResource.Properties;

namespace Elmerex.Generator.GptX2x.ResourceCommon.Intermediate
{
    /// <summary>
    /// Gpt Intermediate Layout Manager. Gets the data from business layer and computes the data to be written into the Resource Header and Source files.
    /// </summary>
    public class GptX2xIntermediate : BaseIntermediate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GptX2xIntermediate" /> class.
        /// </summary>
        public GptX2xIntermediate()
            : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IIntermediateData>(), ObjectFactory.GetInstance<IBasicConfiguration>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GptX2xIntermediate" /> class.
        /// </summary>
        /// <param name="logger">The ILogger instance.</param>
        /// <param name="repo">The CDD Repository instance.</param>
        /// <param name="interdata">The Intermediate Data instance to be populated.</param>
        /// <param name="basicConfig">The Basic Configuration instance .</param>
        public GptX2xIntermediate(ILogger logger, IRepository repo, IIntermediateData interdata, IBasicConfiguration basicConfig)
            : base(logger, repo, interdata, basicConfig)
        {
        }

        /// <summary>
        /// This method returns maxmium number unit and channel of  each HWIP used in Gpt driver.
        /// </summary>
        /// <returns>return maxmium number unit and channel of  each HWIP used in Gpt driver</returns>
        protected virtual Dictionary<string, List<int>> MaxNumberUnitsAndChannelOfHWIP()
        {
            // Each key is an IP name, and CalculateDefaultISRValueSpecific reads the list's
            // First() as the unit count and its Last() as the channel count. So { 10, 1 } for Ostm
            // yields 10 × 1 = 10 ISR keys, GPT_OSTM00_CH0_ISR_API through GPT_OSTM09_CH0_ISR_API.
            // Overriding this method adds or changes the IPs that get default ISR entries.
            return new Dictionary<string, List<int>>() {
                { "Ostm", new List<int>() { 10, 1 } }
            };
        }

        /// <summary>
        /// Computes the Gpt version information.
        /// </summary>
        /// <returns>returns the version infomation data of Gpt driver</returns>
        [IntermediateItemAttribute(256, DBPath = "VERSION_INFORMATION_DATA")]
        protected virtual BaseIntermediateItem ComputeGptVersionInformation()
        {
            // The version item comes straight from the repository and is not post-processed here.
            return Repo.GetVersionInformation();
        }

        /// <summary>
        /// Computes the Notification Prototype section.
        /// </summary>
        /// <returns>returns Notification Prototype corrresponding to the notification.</returns>
        [IntermediateItemAttribute(308, DBPath = "/NotificationPrototypes")]
        protected virtual BaseIntermediateItem ComputeNotificationPrototypes()
        {
            // Parent item whose children carry each complete prototype line as their name, with an
            // empty value.
            BaseIntermediateItem notificationPrototypes = new BaseIntermediateItem("NotificationPrototypes", string.Empty);
            IList<Container> channels = this.Repo.GetContainersByDefName("Gpt", "GptChannelConfiguration", 0);
            // functionNameCreateAdd keeps the prototype lines in first-seen order, and
            // functionNameChecked holds the names already emitted so each function is declared
            // once.
            List<String> functionNameCreateAdd = new List<String>();
            List<String> functionNameChecked = new List<String>();

            foreach (Container channel in channels)
            {
                // A channel without a GptNotification parameter returns null here and contributes
                // no prototype.
                ItemValue notificationItem = channel.GetParameterValue("GptNotification");

                if (notificationItem == null)
                {
                    continue;
                }

                // Get notification name
                string functionName = notificationItem.Value<string>();

                // Precompile notification creation requirement
                string prefixPrototype = String.Format(GptResource.GptNotifiPrototype_Format, BasicConfiguration.ToInstanceValue(AppendType.None));
                // If notification name is set, should create it
                if (!String.IsNullOrEmpty(functionName) &&
                    !"NULL".Equals(functionName, StringComparison.OrdinalIgnoreCase) &&
                    !"NULL_PTR".Equals(functionName, StringComparison.OrdinalIgnoreCase) &&
                    !functionNameChecked.Contains(functionName))
                {
                    functionNameChecked.Add(functionName);
                    // Each line is "<prefix> <name>(void);" followed by CR LF, so every prototype
                    // ends its own line when the children are written out.
                    functionNameCreateAdd.Add(string.Format("{0} {1}", prefixPrototype, functionName)
                                                + string.Format("(void);{0}", "\r\n"));
                }
            }

            foreach (string notificationline in functionNameCreateAdd)
            {
                // Children are added in the order in which the names were first met across the
                // channel containers.
                notificationPrototypes.AddChild(new BaseIntermediateItem(notificationline, string.Empty));
            }

            return notificationPrototypes;
        }

        /// <summary>
        /// Computes the definition GPT_TOTAL_CHANNELS_CONFIG
        /// </summary>
        /// <returns>number of channels connected</returns>
        [IntermediateItemAttribute(383)]
        protected virtual BaseIntermediateItem ComputeGptTotalChannelsConfig()
        {
            // The count of channel containers becomes the macro value with a U suffix; three
            // channels give "3U".
            long gptChannelNumber = this.Repo.GetContainersByDefName("Gpt", "GptChannelConfiguration", 0).Count;
            return new BaseIntermediateItem("GPT_TOTAL_CHANNELS_CONFIG", string.Format("{0}U", gptChannelNumber));
        }

        /// <summary>
        /// Computes the definition GPT_MAX_CHANNEL_ID_CONFIGURED
        /// </summary>
        /// <returns>number of channels connected</returns>
        [IntermediateItemAttribute(410)]
        protected virtual BaseIntermediateItem ComputeGptMaxChannelIDConfigured()
        {
            // One less than the channel count, so three channels give "2U" as the highest channel
            // index. With no channels at all the value is "-1U".
            long maxChannelNum = this.Repo.GetContainersByDefName("Gpt", "GptChannelConfiguration", 0).Count -1 ;
            return new BaseIntermediateItem("GPT_MAX_CHANNEL_ID_CONFIGURED", string.Format("{0}U", maxChannelNum));
        }

        /// <summary>
        /// Return Gpt_GaaChannelRamData of Gpt channel data
        /// </summary>
        /// <returns>return Gpt_GaaChannelRamData</returns>
        [IntermediateItemAttribute(441, DBPath = "/Gpt_GaaChannelRamData")]
        protected virtual BaseIntermediateItem ComputeGptGaaChannelRamData()
        {
            // The array size is written as the macro name GPT_TOTAL_CHANNELS_CONFIG rather than a
            // number, so it follows whatever that macro expands to.
            return new BaseIntermediateItem("Gpt_GaaChannelRamData", "GPT_TOTAL_CHANNELS_CONFIG");
        }

        /// <summary>
        /// Computes the Gpt Isr Category.
        /// </summary>
        /// <returns> Return GPT_ISR_CATEGORY_2.</returns>
        [IntermediateItemAttribute(473)]
        protected virtual BaseIntermediateItem ComputeGptIsrCategory()
        {
            string gptIsrCategory = this.Repo.GetParameterValue("Gpt", "GptIsrCategory").Value<string>();
            // Only the exact, case-sensitive text CAT2 turns the switch on; any other category
            // gives STD_OFF.
            return new BaseIntermediateItem("GPT_ISR_CATEGORY_2", gptIsrCategory.Equals("CAT2") ? "STD_ON" : "STD_OFF");
        }

        /// <summary>
        /// Return Parameters of Generation configuration
        /// </summary>
        /// <returns>return Parameters of Generation configuration</returns>
        [IntermediateItemAttribute(510)]
        protected virtual BaseIntermediateItem ComputeOnOffParameterCommon()
        {
            // Wrapper item whose children are copied from the item Repo.ComputeOnOffParams builds.
            // The returned item's own name and value are discarded.
            BaseIntermediateItem IntermediateItemParamGen = new BaseIntermediateItem("ENABLE_DISABLE_PARAM", string.Empty);
            // Maps each configuration parameter name to the macro name it is emitted under. The
            // keys must be distinct because a collection initializer on Dictionary throws on a
            // repeated key.
            Dictionary<string, string> CddParam = new Dictionary<string, string>()
                {
                    {"GptDeinitApi", "GPT_DE_INIT_API"},
                    {"GptTimeElapsedApi" , "GPT_TIME_ELAPSED_API" },
                    {"GptTimeRemainingApi","GPT_TIME_REMAINING_API" },
                    {"GptVersionInfoApi","GPT_VERSION_INFO_API" },
                    { "GptEnableDisableNotificationApi","GPT_ENABLE_DISABLE_NOTIFICATION_API" },
                    { "GptGetPredefTimerValueApi","GPT_GET_PREDEF_TIMER_VALUE_API"},
                    { "GptDevErrorDetect","GPT_DEV_ERROR_DETECT"},
                    { "GptReportWakeupSource","GPT_REPORT_WAKEUP_SOURCE"},
                    { "GptCriticalSectionProtection","GPT_CRITICAL_SECTION_PROTECTION"},
                    { "GptClearPendingInterrupts","GPT_CLEAR_PENDING_INTERRUPT"},
                    { "GptAlreadyInitDetCheck","GPT_ALREADY_INIT_DET_CHECK"},
                    { "GptVersionCheckExternalModules","GPT_VERSION_CHECK_EXT_MODULES"},
                    { "GptInterruptConsistencyCheck","GPT_INTERRUPT_CONSISTENCY_CHECK"}
                };
            BaseIntermediateItem parametGenGpt = Repo.ComputeOnOffParams(CddParam);
            // AddRange copies the child references, so the same child items end up under this
            // wrapper.
            IntermediateItemParamGen.Childs.AddRange(parametGenGpt.Childs);
            return IntermediateItemParamGen;
        }

        /// <summary>
        /// Computes the definition GPT_WAKEUP_FUNCTIONALITY_API
        /// </summary>
        /// <returns>Return GPT_WAKEUP_FUNCTIONALITY_API</returns>
        [IntermediateItemAttribute(563)]
        protected virtual BaseIntermediateItem ComputeGptWakeupFunctionalityApi()
        {
            // The boolean parameter maps directly to STD_ON or STD_OFF.
            // calculateISRValueSpecificDevice also calls this method and compares its Value with
            // STD_ON.
            return new BaseIntermediateItem("GPT_WAKEUP_FUNCTIONALITY_API",
                                            this.Repo.GetParameterValue("Gpt", "GptWakeupFunctionalityApi")
                                                     .Value<bool>() ? "STD_ON" : "STD_OFF");
        }

        /// <summary>
        /// Computes the definition GPT_INSTANCE_ID_VALUE
        /// </summary>
        /// <returns>Return GPT_INSTANCE_ID_VALUE</returns>
        [IntermediateItemAttribute(596)]
        protected virtual BaseIntermediateItem ComputeGptInstanceIDValue()
        {
            // The instance index is written as an unsigned literal, for example 1 becomes "1U".
            return new BaseIntermediateItem("GPT_INSTANCE_ID_VALUE", BasicConfiguration.InstanceIndex.ToString() + "U");
        }

        /// <summary>
        /// Builds the notification pointer entry of a channel's configuration table. A missing
        /// parameter gives a null name through the null-conditional read.
        /// </summary>
        private string computepGptNotificationPointer(Container channel)
        {
            ItemValue val = channel.GetParameterValue("GptNotification");

            string notify = val?.Value<string>();

            // NULL/NULL_PTR = NULL_PTR
            if (!notify.IsNullPointer())
            {
                // A real callback name is turned into its address, so Cb becomes "&Cb"; any name
                // IsNullPointer accepts as a null pointer becomes NULL_PTR instead.
                return string.Format("&{0}", notify);
            }
            else
            {
                return "NULL_PTR";
            }
        }

        /// <summary>
        /// Computes the definition GPT_E_INT_INCONSISTENT
        /// </summary>
        /// <returns>Return GPT_E_INT_INCONSISTENT</returns>
        [IntermediateItemAttribute(665)]
        protected virtual BaseIntermediateItem ComputeGptEIntInconsitent()
        {
            // The DEM reference is read before the check switch is consulted, so it is looked up
            // even when the check is off.
            var refValue = this.Repo.GetReferenceValue("Gpt", "GPT_E_INT_INCONSISTENT");
            // With the consistency check on, the last segment of the reference path is appended to
            // the DEM prefix; a path ending in /EvtA gives "DemConf_DemEventParameter_EvtA". With
            // the check off, the value is an empty string.
            return new BaseIntermediateItem("GPT_E_INT_INCONSISTENT",
                                            Repo.GetParameterValue("Gpt", "GptInterruptConsistencyCheck")
                                            .Value<bool>() ? string.Format("{0}_{1}", "DemConf_DemEventParameter", refValue.Value<string>().Split('/').Last()) : string.Empty);
        }

        /// <summary>
        /// Compute the maximum tick value for each Channel
        /// </summary>
        /// <param name="channel">Channel Container</param>
        /// <returns>Return the maximum tick value of the channel</returns>
        protected virtual string ComputeulMaxTickVal(Container channel)
        {
            // Reads the channel's maximum tick value as a 64-bit number.
            long gptChannelTickValueMax = channel.GetParameterValue("GptChannelTickValueMax").Value<long>();
            // Formats the value as eight upper-case hex digits with a uint32 cast. ToUpper also
            // upper-cases the cast, so the Replace restores "(uint32)0x"; 65535 becomes
            // "(uint32)0x0000FFFFUL".
            return string.Format("(uint32)0x{0:X8}UL", gptChannelTickValueMax).ToUpper().Replace("(UINT32)0X", "(uint32)0x");
        }

        /// <summary>
        /// Compute  GaaChannelConfig
        /// </summary>
        /// <returns>list GaaChannelConfigBase Item</returns>
        [IntermediateItemAttribute(775, DBPath = "/Gpt_GaaChannelConfig")]
        protected virtual BaseIntermediateItem ComputeGptGaaChannelConfig()
        {
            // Table item holding one child per channel, with the channel struct type from
            // GptResource as its value.
            BaseIntermediateItem gptGaaChannelConfig = new BaseIntermediateItem("Gpt_GaaChannelConfig", GptResource.Gpt_ChannelConfigType);
            // channelIndex numbers the table rows. ATUIndex and tauIndex are independent running
            // counters that give each channel its row in the ATU or TAU channel-data array.
            int channelIndex = 0;
            int hwipChannelIndex = 0;
            int ATUIndex = 0;
            int tauIndex = 0;
            // Channels are taken from the config set container fetched with index 0.
            Container configset = this.Repo.GetContainerByDefName("Gpt", "GptChannelConfigSet", 0);

            // Sorting by GptChannelId ties each row's position and running index to the channel
            // ID, not to the order in the configuration. ToArray takes a snapshot before the loop
            // runs.
            foreach (Container channel in configset.GetChildsByDefName("GptChannelConfiguration", 0).OrderBy(channel => channel.GetParameterValue("GptChannelId").Value<long>()).ToArray())
            {
                // The row name is the channel's short name and its value is the running row index
                // 0, 1, 2 and so on.
                BaseIntermediateItem channelConfigItem = new BaseIntermediateItem(channel.ShortName, string.Format("{0}", channelIndex++));

                // These five fields are added for every channel, and the children keep this order.
                channelConfigItem.AddChild(new BaseIntermediateItem("ucTimerUnitIndex", computeucTimerUnitIndex(configset, channel)));
                channelConfigItem.AddChild(new BaseIntermediateItem("ucTimerUnitType", this.ucTimerUnitType(channel)));
                channelConfigItem.AddChild(new BaseIntermediateItem("ucTimerType", this.computeucTimerType(channel)));
                channelConfigItem.AddChild(new BaseIntermediateItem("ucGptChannelMode", computeucGptChannelMode(channel)));
                channelConfigItem.AddChild(new BaseIntermediateItem("pEICReg", this.ComputepEICReg(channel)));

                // ulMaxTickValue is present only while development error detection is generated as
                // STD_ON, so the row shape depends on that switch.
                if ("STD_ON" == GptUtil.GenerationOnOffParameterValue("GptDriverConfiguration", "GptDevErrorDetect"))
                {
                    channelConfigItem.AddChild(new BaseIntermediateItem("ulMaxTickValue", this.ComputeulMaxTickVal(channel)));
                }
                // The notification pointer field exists only when the enable/disable notification
                // API is on.
                if (GptUtil.GenerationOnOffParameterValue("GptConfigurationOfOptApiServices", "GptEnableDisableNotificationApi") == "STD_ON")
                {
                    channelConfigItem.AddChild(new BaseIntermediateItem("pGptNotificationPointer", this.computepGptNotificationPointer(channel)));
                }
                // Both wakeup fields need the report-wakeup-source switch and the wakeup
                // functionality API to be STD_ON together.
                if (GptUtil.GenerationOnOffParameterValue("GptDriverConfiguration", "GptReportWakeupSource") == "STD_ON" && GptUtil.GenerationOnOffParameterValue("GptConfigurationOfOptApiServices", "GptWakeupFunctionalityApi") == "STD_ON")
                {
                    channelConfigItem.AddChild(new BaseIntermediateItem("blGptWakeupSupport", this.ComputeblGptWakeupSupport(channel)));
                    channelConfigItem.AddChild(new BaseIntermediateItem("ucWakeupSourceId", this.computeucWakeupSourceId(channel)));
                }

                // The per-IP index is the channel's position among channels of the same IP family
                // in ID order. For channels sorted as a TAU, an ATU and another TAU, the indices
                // are 0, 0 and 1. A selection matching neither family keeps the previous channel's
                // index, because hwipChannelIndex is declared outside the loop.
                if (channel.GetParameterValue("GptChannelSelection").Value<string>().Contains("ATU"))
                {
                    hwipChannelIndex = ATUIndex++;
                }
                else if (channel.GetParameterValue("GptChannelSelection").Value<string>().Contains("TAU"))
                {
                    hwipChannelIndex = tauIndex++;
                }

                // For an OSTM selection computepHWIPChannelConfig returns NULL_PTR whatever index
                // is passed, so the carried-over index has no effect there.
                channelConfigItem.AddChild(new BaseIntermediateItem("pHWIPChannelConfig", computepHWIPChannelConfig(channel, hwipChannelIndex)));
                gptGaaChannelConfig.AddChild(channelConfigItem);
            }
            return gptGaaChannelConfig;
        }

        /// <summary>
        /// Returns the (uint8) timer type constant for a channel's selection, checking TAU first,
        /// then ATU, then OSTM. A selection matching none of them gives an empty string.
        /// </summary>
        public string computeucTimerType(Container channel)
        {
            string ucTimerType = string.Empty;
            string gptChannelSelection = channel.GetParameterValue("GptChannelSelection").Value<string>();
            // The group captures TAU plus exactly one word character, so TAUD0I3 gives TAUD and
            // the result "(uint8)GPT_HW_TAUD".
            Regex r = new Regex("(TAU\\w)");
            Match m = r.Match(gptChannelSelection);
            if (m.Success)
            {
                ucTimerType = string.Format("(uint8)GPT_HW_{0}", m.Groups[1].Value);
            }
            else if (gptChannelSelection.Contains("ATU"))
            {
                // Keeps the first five characters and folds ATU5 or ATU6 into ATU, so a selection
                // starting ATU5C becomes "(uint8)GPT_HW_ATUC". Selections shorter than five
                // characters would make Substring throw.
                gptChannelSelection = gptChannelSelection.Substring(0, 5).Replace("ATU5", "ATU").Replace("ATU6", "ATU");
                ucTimerType = string.Format("(uint8)GPT_HW_{0}", gptChannelSelection);
            }
            else if (gptChannelSelection.Contains("OSTM"))
            {
                ucTimerType = string.Format("(uint8){0}", "GPT_HW_OSTM");
            }

            return ucTimerType;
        }

        /// <summary>
        /// Computes the Feature switch definition GPT_TIMER_IP_ATU
        /// </summary>
        /// <returns>STD_ON or STD_OFF</returns>
        [IntermediateItemAttribute(967)]
        protected virtual BaseIntermediateItem ComputeGptTimerIPAtu()
        {
            // The ATU switch is on if either the ATU5 or the ATU6 pattern matches a channel
            // selection or, because the flag is true, the predefined timer's selection.
            return new BaseIntermediateItem("GPT_TIMER_IP_ATU", "STD_ON".Equals(checkTimerUnitUsed(GptResource.RegexATU5, true)) || "STD_ON".Equals(checkTimerUnitUsed(GptResource.RegexATU6, true)) ? "STD_ON" : "STD_OFF");
        }


        /// <summary>
        /// Computes the Gpt Isr Function Name.
        /// </summary>
        /// <returns> Return the ISR macros with STD_ON or STD_OFF.</returns>
        [IntermediateItemAttribute(1007)]
        protected virtual BaseIntermediateItem ComputeISRMacros()
        {
            // Parent item whose children carry one ISR macro name each, with its STD_ON or STD_OFF
            // value.
            var result = new BaseIntermediateItem("ISRMacros", "ISRMacros");
            foreach (KeyValuePair<string, string> item in this.calculateISRValueSpecificDevice())
            {
                result.AddChild(new BaseIntermediateItem(item.Key, item.Value));
            }
            return result;
        }


        /// <summary>
        /// Starts from the default table with every ISR off, then turns on the entries of channels
        /// that need an interrupt. Only keys already in the default table can be changed.
        /// </summary>
        private Dictionary<string, string> calculateISRValueSpecificDevice()
        {
            IList<Container> channelConfigurationContainers = this.Repo.GetContainersByDefName("Gpt",
                                                                                                "GptChannelConfiguration",
                                                                                                0);
            // The notification API switch is global, so it applies to every channel in the loop
            // below.
            bool hasNotify = Repo.GetParameterValue("Gpt", "GptEnableDisableNotificationApi").Value<bool>();
            var pos = string.Empty;
            Dictionary<string, string> isrFunctionDictionary = this.CalculateDefaultISRValueSpecific();


            foreach (Container channelConfigurationContainer in channelConfigurationContainers)
            {
                string channelSelected = channelConfigurationContainer.GetParameterValue("GptChannelSelection").Value<string>();
                ItemValue notification = channelConfigurationContainer.GetParameterValue("GptNotification");

                ItemValue mode = channelConfigurationContainer.GetParameterValue("GptChannelMode");

                bool wakeup = channelConfigurationContainer.GetParameterValue("GptEnableWakeup").Value<bool>();

                // Splitting on 'I' separates unit and channel for TAU selections. For example,
                // TAUD0I12 gives TAUD0 and 12.
                string[] splitData = channelSelected.Split('I');
                if (channelSelected.Contains("TAU"))
                {
                    string tauUnit = splitData[0];
                    // The channel number is padded to two digits, so TAUJ1I3 gives
                    // "GPT_TAUJ1_CH03_ISR_API". This matches the TAU-style keys built in
                    // CalculateDefaultISRValueSpecific.
                    pos = string.Format("{0}_{1}_CH", "GPT", tauUnit) + string.Format("{0:D02}_{1}", Convert.ToInt32(splitData[1]), "ISR_API");
                }
                else if (channelSelected.Contains("OSTM"))
                {
                    // Takes the trailing digits of the OSTM selection.
                    string timeNo = Regex.Match(channelSelected, "\\d+$").Value;
                    // The d2 specifier has no effect on a string argument, so the leading zero
                    // comes from the literal OSTM0. OSTM3 gives "GPT_OSTM03_CH0_ISR_API", which
                    // equals the default key for unit 3.
                    pos = string.Format("{0}_{1}", "GPT", "OSTM0") + string.Format("{0:d2}_CH0_", timeNo) + string.Format("{0}", "ISR_API");
                }
                else
                {
                    // For ATU selections the last character is dropped and ATU5 or ATU6 becomes
                    // ATU. The channel part is always CH0.
                    string gptChannelSelection = channelSelected.Remove(channelSelected.Length - 1).Replace("ATU5", "ATU").Replace("ATU6", "ATU");
                    pos = string.Format("{0}_{1}_CH", "GPT", gptChannelSelection) + string.Format("{0:D01}_{1}", 0, "ISR_API");
                }

                // One-shot channels always need the ISR. Continuous channels need it only when the
                // notification API is on, or the channel wakes up with the wakeup API on, and the
                // channel also names a callback that is not a null pointer.
                if ("GPT_CH_MODE_ONESHOT".Equals(mode.Value<string>()) ||
                    ((hasNotify || (wakeup && this.ComputeGptWakeupFunctionalityApi().Value.Equals("STD_ON")))
                    && (notification != null && "GPT_CH_MODE_CONTINUOUS".Equals(mode.Value<string>()) && !notification.Value<string>().IsNullPointer())))
                {
                    // A key missing from the default table is ignored, so only selections of IPs
                    // listed in MaxNumberUnitsAndChannelOfHWIP can switch an ISR on.
                    if (isrFunctionDictionary.ContainsKey(pos))
                    {
                        isrFunctionDictionary[pos] = "STD_ON";
                    }
                }
            }

            return isrFunctionDictionary;
        }

        /// <summary>
        /// Builds one STD_OFF entry for every unit and channel combination of each IP returned by
        /// MaxNumberUnitsAndChannelOfHWIP.
        /// </summary>
        private Dictionary<string, string> CalculateDefaultISRValueSpecific()
        {
            Dictionary<string, string> IsrFunctionCreate = new Dictionary<string, string>();
            int numberUnit = 0;
            int numberChannel = 0;
            string pos = string.Empty;

            foreach (KeyValuePair<string, List<int>> nameIPAndMaxNumberUnitChannel in this.MaxNumberUnitsAndChannelOfHWIP())
            {
                for ( numberUnit = 0; numberUnit < nameIPAndMaxNumberUnitChannel.Value.First(); numberUnit++)
                {
                    for ( numberChannel = 0; numberChannel < nameIPAndMaxNumberUnitChannel.Value.Last(); numberChannel++)
                    {
                        // Ostm and Atu keys use a two-digit unit and a one-digit channel, and
                        // every other IP uses a one-digit unit and a two-digit channel. This
                        // mirrors how calculateISRValueSpecificDevice formats each selection.
                        if (nameIPAndMaxNumberUnitChannel.Key.Contains("Ostm") || nameIPAndMaxNumberUnitChannel.Key.Contains("Atu"))
                        {
                            // Ostm unit 3, channel 0 gives "GPT_OSTM03_CH0_ISR_API".
                            pos = string.Format("{0}_{1}", "GPT", nameIPAndMaxNumberUnitChannel.Key.ToUpper()) + string.Format("{0:D02}_CH{1:D01}_{2}", numberUnit, numberChannel, "ISR_API");
                        }
                        else
                        {
                            // A key such as Taud with unit 0 and channel 5 would give
                            // "GPT_TAUD0_CH05_ISR_API".
                            pos = string.Format("{0}_{1}", "GPT", nameIPAndMaxNumberUnitChannel.Key.ToUpper()) + string.Format("{0:D01}_CH{1:D02}_{2}", numberUnit, numberChannel, "ISR_API");
                        }

                        // Add throws on a repeated key, so the generated names must be unique
                        // across all listed IPs.
                        IsrFunctionCreate.Add(pos, "STD_OFF");
                    }
                }
            }
            return IsrFunctionCreate;
        }

        /// <summary>
        /// Computes the channel config
        /// </summary>
        /// <returns>Channel setting</returns>
        [IntermediateItemAttribute(1261)]
        protected virtual BaseIntermediateItem ComputeGptConfGptChannelConfiguration()
        {
            // One macro per channel short name maps to the channel ID, cast and written as two hex
            // digits.
            BaseIntermediateItem result = new BaseIntermediateItem("GptConf_GptChannelConfiguration", string.Empty);
            foreach (Container channelConfigurationContainer in this.Repo.GetContainersByDefName("Gpt", "GptChannelConfiguration", 0))
            {
                ItemValue gptChannelId = channelConfigurationContainer.GetParameterValue("GptChannelId");
                // When two channels share a short name, only the first one met gets a macro.
                if (result.Childs.Find(x => x.Name.Equals(string.Format("{0}_{1}", "GptConf_GptChannelConfiguration", channelConfigurationContainer.ShortName))) == null)
                {
                    // Channel ID 5 of a channel named Ch0 gives
                    // "GptConf_GptChannelConfiguration_Ch0" with the value "(Gpt_ChannelType)
                    // 0x05".
                    result.AddChild(new BaseIntermediateItem(string.Format("{0}_", "GptConf_GptChannelConfiguration") + string.Format("{0}", channelConfigurationContainer.ShortName), string.Format("({0}) 0x{1:X2}", "Gpt_ChannelType", gptChannelId.Value<long>())));
                }
            }
            return result;
        }

        /// <summary>
        /// GptConf_GptChannelConfigSet
        /// </summary>
        /// <returns>GptConf_GptChannelConfigSet</returns>
        [IntermediateItemAttribute(1320)]
        protected virtual BaseIntermediateItem ComputeGptConfGptChannelConfigSet()
        {
            BaseIntermediateItem result = new BaseIntermediateItem("GptConf_GptChannelConfigSet", string.Empty);
            string numberInstance = BasicConfiguration.ToInstanceValue(AppendType.Underscore);
            // A single child maps the per-instance Config name to the address of the first element
            // of the per-instance Gpt_GaaConfiguration array.
            result.AddChild(new BaseIntermediateItem(string.Format("{0}", "Gpt") + string.Format("{0}_Config", BasicConfiguration.ToInstanceValue(AppendType.Underscore)), string.Format("(&{0}[0])", string.Format("Gpt{0}_GaaConfiguration", numberInstance))));
            return result;
        }

        /// <summary>
        /// Compute GaaOSTMUnitConfig
        /// </summary>
        /// <returns>list GaaOSTMUnitConfigBase Item</returns>
        [IntermediateItemAttribute(1381, DBPath = "/Gpt_GaaOSTMUnitConfig")]
        protected virtual BaseIntermediateItem ComputeGptGaaOSTMUnitConfig()
        {
            // Table with one row per OSTM channel, each holding that channel's register-block
            // address.
            BaseIntermediateItem gptGaaOSTMUnitConfig = new BaseIntermediateItem("Gpt_GaaOSTMUnitConfig", "Gpt_OSTMUnitConfigType");
            Container configset = this.Repo.GetContainerByDefName("Gpt", "GptChannelConfigSet", 0);
            BaseIntermediateItem gptOSTMUnitConfigItem = null;
            string gptChannelSelection = string.Empty;
            string macroChannelAddress = string.Empty;
            string gptOSTMUnitConfigAdrress = string.Empty;

            // The check runs without the predefined-timer flag, so only channel selections decide
            // whether OSTM rows are produced; otherwise the table stays empty.
            if ("STD_ON".Equals(this.checkTimerUnitUsed(GptResource.RegexOSTM)))
            {
                // Rows follow the order of the OSTM channels among the config set's children.
                foreach (Container channel in this.getListChannelWithType(configset, "OSTM"))
                {
                    gptOSTMUnitConfigItem = new BaseIntermediateItem(channel.ShortName, string.Empty);
                    gptChannelSelection = channel.GetParameterValue("GptChannelSelection").Value<string>();
                    // The unit digit of the register macro comes from the last character of the
                    // OSTM selection. For example, "OSTM2" gives "ELMEREX_OSTM2CMP".
                    macroChannelAddress = string.Format("{0}", "ELMEREX_OSTM") + string.Format("{0}CMP", gptChannelSelection.Substring(gptChannelSelection.Length - 1));
                    // The looked-up address is upper-cased and its prefix restored to lower-case
                    // 0x, then prefixed with the pOSTMUnitRegs format text from GptResource.
                    gptOSTMUnitConfigAdrress = string.Format("{0} ", GptResource.pOSTMUnitRegs_Format) + this.Repo.GetAddressByMacroDefinition(macroChannelAddress).ToUpper().Replace("0X", "0x");
                    gptOSTMUnitConfigItem.AddChild(new BaseIntermediateItem("pOSTMUnitRegs", gptOSTMUnitConfigAdrress));
                    gptGaaOSTMUnitConfig.AddChild(gptOSTMUnitConfigItem);

                }
            }
            return gptGaaOSTMUnitConfig;
        }

        /// <summary>
        /// function to get list container by type
        /// </summary>
        /// <param name="configset">container containing channel</param>
        /// <param name="typeString">type of timer unit, such as TAUD , TAUJ, OSTM, ATU</param>
        /// <returns>list channel container</returns>
        private List<Container> getListChannelWithType(Container configset, string typeString)
        {
            // Filters the channels by substring, so a type string of TAU would match both TAUD and
            // TAUJ selections.
            return configset.GetChildsByDefName("GptChannelConfiguration", 0).Where(x =>
                                         x.GetParameterValue("GptChannelSelection").Value<string>().Contains(typeString)).ToList();
        }

        /// <summary>
        /// Compute data timer unit index of each HW IP
        /// </summary>
        /// <param name="configSet">Gpt channel confiuration set container</param>
        /// <param name="channel">channel container</param>
        /// <returns>timer unit of each channel inside the HW IP </returns>
        private string computeucTimerUnitIndex(Container configSet, Container channel)
        {
            // Returns the position of the unit that serves this channel, within the unit list of
            // its IP family, as a two-digit hex literal.
            string channelUnitIndex = string.Empty;
            int channelUnitIndexInt = 0;
            Container unitContainer = null;

            string channelSelection = channel.GetParameterValue("GptChannelSelection").Value<string>();
            if (channelSelection.Contains("ATU5"))
            {
                IList<Container> containerUnitChannel = configSet.GetChildsByDefName("GptAtu5Unit", 0);
                // The first ATU5 unit whose sub-block selection appears inside the channel's
                // selection is chosen. If none matches, IndexOf gets null and returns -1, which
                // formats as 0xFFFFFFFFU.
                unitContainer = containerUnitChannel.Where(x => channelSelection.Contains(x.GetParameterValue("GptAtu5SubBlockSelection").Value<string>())).FirstOrDefault();
                channelUnitIndexInt = containerUnitChannel.IndexOf(unitContainer);
                channelUnitIndex = string.Format("0x{0:X2}U", channelUnitIndexInt);
            }
            else if (channelSelection.Contains("ATU6"))
            {
                IList<Container> containerUnitChannel = configSet.GetChildsByDefName("GptAtu6Unit", 0);
                unitContainer = containerUnitChannel.Where(x => channelSelection.Contains(x.GetParameterValue("GptAtu6SubBlockSelection").Value<string>())).FirstOrDefault();
                channelUnitIndexInt = containerUnitChannel.IndexOf(unitContainer);
                channelUnitIndex = string.Format("0x{0:X2}U", channelUnitIndexInt);
            }
            else if (channelSelection.Contains("OSTM"))
            {
                // For OSTM the units are the OSTM channels themselves. The index is the position
                // of the first OSTM channel whose selection is contained in this channel's
                // selection; with OSTM0 and OSTM1 configured, OSTM1 gives 0x01U.
                var containerUnitChannel = getListChannelWithType(configSet, "OSTM");
                unitContainer = containerUnitChannel.Where(x => channelSelection.Contains(x.GetParameterValue("GptChannelSelection").Value<string>())).FirstOrDefault();
                channelUnitIndexInt = containerUnitChannel.IndexOf(unitContainer);
                channelUnitIndex = string.Format("0x{0:X2}U", channelUnitIndexInt);
            }
            else
            {
                // Any selection that is neither ATU nor OSTM is resolved against the TAU unit
                // containers.
                IList<Container> containerUnitChannel = configSet.GetChildsByDefName("GptTauUnit", 0);
                unitContainer = containerUnitChannel.Where(x => channelSelection.Contains(x.GetParameterValue("GptTauUnitSelection").Value<string>())).FirstOrDefault();
                channelUnitIndexInt = containerUnitChannel.IndexOf(unitContainer);
                channelUnitIndex = string.Format("0x{0:X2}U", channelUnitIndexInt);
            }

            // Keeps the lower-case 0x prefix, so index 2 gives "0x02U".
            return channelUnitIndex.ToUpper().Replace("0X", "0x");
        }

        /// <summary>
        /// Compute  GptChannelMode definiton of unit U Y for each Channel
        /// </summary>
        /// <param name="channel">Channel Container</param>
        /// <returns>Return define for definiton GptChannelMode</returns>
        private string computeucGptChannelMode(Container channel)
        {
            // The mode text is written with a uint8 cast, for example
            // "(uint8)GPT_CH_MODE_ONESHOT".
            return string.Format("(uint8){0}", channel.GetParameterValue("GptChannelMode").Value<string>());
        }

        /// <summary>
        /// Computes the feature switch GPT_TIMER_IP_OSTM
        /// </summary>
        /// <returns>STD_ON or STD_OFF</returns>
        [IntermediateItemAttribute(1632)]
        protected BaseIntermediateItem ComputeGptTimerIPOstm()
        {
            // OSTM is checked against channel selections only, because the predefined-timer flag
            // is left at false.
            return new BaseIntermediateItem("GPT_TIMER_IP_OSTM", checkTimerUnitUsed(GptResource.RegexOSTM));
        }

        /// <summary>
        /// Check timer unit used in Gpt driver
        /// </summary>
        /// <param name="timerUnitRegex">regex expression of timer unit</param>
        /// <param name="checkAtuTaujUnit">value used to check TAUJ and ATU regex</param>
        /// <returns>Status of Gpt_Atu_Unit_Config</returns>
        public string checkTimerUnitUsed(string timerUnitRegex, bool checkAtuTaujUnit = false)
        {
            // Gives STD_ON when any channel's selection matches the pattern.
            string status = "STD_OFF";
            if (Repo.GetParameterValues("Gpt", "GptChannelSelection").Any(channelSelection => Regex.IsMatch(channelSelection.Value<string>(), timerUnitRegex)))
            {
                status = "STD_ON";
            }

            string predefType = this.predefTypeUsed();
            // The non-short-circuit & joins the sentinel test and the flag, and && then skips the
            // container lookup unless both hold. So the predefined timer's selection is checked
            // only when it is in use and the caller asked for it.
            if (!"NotUsedPredef".Equals(predefType) & checkAtuTaujUnit && (Regex.IsMatch(Repo.GetContainerByDefName("Gpt", predefType, 0).GetParameterValue("GptPredefTimerChannelSelection").Value<string>(), timerUnitRegex)))
            {
                status = "STD_ON";
            }

            return status;
        }

        /// <summary>
        /// Computes the total number of predefined timer channels configured
        /// </summary>
        /// <returns>1U or 0U</returns>
        [IntermediateItemAttribute(1750)]
        protected virtual BaseIntermediateItem ComputeGptTotalPredefChannelConfigured()
        {
            // At most one predefined timer is chosen, so the count is 1U or 0U.
            return new BaseIntermediateItem("GPT_TOTAL_PREDEF_CHANNELS_CONFIG",
                                            !"NotUsedPredef".Equals(this.predefTypeUsed()) ? "1U" : "0U"
                                            );
        }

        /// <summary>
        /// Compute Gpt Timer Channel Id.
        /// </summary>
        /// <returns> Timer Channel Id.</returns>
        [IntermediateItemAttribute(1799)]
        protected virtual BaseIntermediateItem ComputeTimerChannelId()
        {
            // Emits one channel-ID macro per channel, named after its hardware channel, with the
            // ID as two hex digits.
            BaseIntermediateItem result = new BaseIntermediateItem("GptChannelId", string.Empty);
            foreach (Container channelContainer in this.Repo.GetContainersByDefName("Gpt", "GptChannelConfiguration", 0))
            {
                string chanelSelection = channelContainer.GetParameterValue("GptChannelSelection").Value<string>();
                long channelId = channelContainer.GetParameterValue("GptChannelId").Value<long>();
                if (chanelSelection.StartsWith("TAU"))
                {
                    string[] splitData = chanelSelection.Split('I');
                    // TAUJ1I3 with ID 7 gives "GPT_TAUJ1_CH03" = "0x07". The part after 'I' must
                    // be numeric, or Convert.ToInt32 throws.
                    result.AddChild(new BaseIntermediateItem(string.Format("GPT_{0}_CH", splitData[0]) + string.Format("{0:D02}", Convert.ToInt32(splitData[1])), string.Format("0x{0:X2}", channelId)));
                }
                else if (chanelSelection.StartsWith("OSTM"))
                {
                    string timeNo = chanelSelection.Remove(0, 4);
                    // Dropping the four letters of OSTM leaves the unit number, so OSTM2 gives
                    // "GPT_OSTM02_CH0".
                    result.AddChild(new BaseIntermediateItem(string.Format("GPT_OSTM{0:D02}_CH0", Convert.ToInt32(timeNo)), string.Format("0x{0:X2}", channelId)));
                }
                else
                {
                    // For ATU selections the character at index 7 is removed and ATU5 or ATU6
                    // becomes ATU. The selection must therefore be at least eight characters long.
                    string gptChannelSelection = chanelSelection.Remove(7, 1).Replace("ATU5", "ATU").Replace("ATU6", "ATU");
                    result.AddChild(new BaseIntermediateItem(string.Format("GPT_{0}_CH0", gptChannelSelection), string.Format("0x{0:X2}", channelId)));
                }
            }
            return result;
        }


        /// <summary>
        /// Computes the Feature switch definition GPT_PREDEF_TIMER_ENABLED
        /// </summary>
        /// <returns>STD_ON or STD_OFF</returns>
        [IntermediateItemAttribute(1868)]
        protected virtual BaseIntermediateItem ComputeGptPredefTimerEnable()
        {
            // The switch follows predefTypeUsed, like the predefined channel count above.
            return new BaseIntermediateItem("GPT_PREDEF_TIMER_ENABLED",
                                            !"NotUsedPredef".Equals(this.predefTypeUsed()) ? "STD_ON" : "STD_OFF"
                                            );
        }

        /// <summary>
        /// Computes the Feature switch definition GPT_TIMER_IP_TAUD
        /// </summary>
        /// <returns>STD_ON or STD_OFF</returns>
        [IntermediateItemAttribute(1900)]
        protected virtual BaseIntermediateItem ComputeGptTaudUnitConfig()
        {
            // TAUD is checked against channel selections only.
            return new BaseIntermediateItem("GPT_TIMER_IP_TAUD", checkTimerUnitUsed(GptResource.RegexTAUD));
        }

        /// <summary>
        /// Computes the Feature switch definition GPT_TIMER_IP_TAUJ
        /// </summary>
        /// <returns>STD_ON or STD_OFF</returns>
        [IntermediateItemAttribute(1932)]
        protected virtual BaseIntermediateItem ComputeGptTaujUnitConfig()
        {
            // TAUJ also counts when the predefined timer's selection matches, because the flag is
            // true.
            return new BaseIntermediateItem("GPT_TIMER_IP_TAUJ", checkTimerUnitUsed(GptResource.RegexTAUJ, true));
        }

        /// <summary>
        /// Computes the Feature switch definition GPT_TAUD_CONFIG_PRESCALER_SUPPORTED
        /// </summary>
        /// <returns>STD_ON or STD_OFF</returns>
        [IntermediateItemAttribute(1964)]
        protected virtual BaseIntermediateItem ComputeGptTaudConfigPrescalerSupported()
        {
            // Uses the same check as GPT_TIMER_IP_TAUD, so both macros always have the same value.
            return new BaseIntermediateItem("GPT_TAUD_CONFIG_PRESCALER_SUPPORTED", checkTimerUnitUsed(GptResource.RegexTAUD));
        }

        /// <summary>
        /// Computes the Feature switch definition GPT_TAUJ_CONFIG_PRESCALER_SUPPORTED
        /// </summary>
        /// <returns>STD_ON or STD_OFF</returns>
        [IntermediateItemAttribute(1997)]
        protected virtual BaseIntermediateItem ComputeGptTaujConfigPrescalerSupported()
        {
            // Uses the same check as GPT_TIMER_IP_TAUJ, including the predefined timer's
            // selection.
            return new BaseIntermediateItem("GPT_TAUJ_CONFIG_PRESCALER_SUPPORTED", checkTimerUnitUsed(GptResource.RegexTAUJ, true));
        }

        /// <summary>
        /// Computes the PDEF Timer Config
        /// </summary>
        /// <returns>Predefined Timer Configuration.</returns>
        [IntermediateItemAttribute(2050)]
        protected virtual BaseIntermediateItem ComputePredefTimerConfig()
        {
            // The table stays empty when no predefined timer is in use; otherwise it holds exactly
            // one row.
            BaseIntermediateItem gptPredefTimerConfig = new BaseIntermediateItem("Gpt_GaaPredefTimerConfig", GptResource.Gpt_PredefTimerConfigType);
            string predef = this.predefTypeUsed();

            string hwIp = string.Empty;
            if (!predef.Equals("NotUsedPredef"))
            {
                // The row name and the counter type both come from the resource string keyed by
                // the container def name plus _TYPE, for example
                // GptPredefTimer1Us32BitConfiguration_TYPE.
                var newItem = new BaseIntermediateItem(GptResource.ResourceManager.GetString(predef + "_TYPE"), string.Empty);
                newItem.AddChild(new BaseIntermediateItem("ucPredefTimerCounterType", GptResource.ResourceManager.GetString(predef + "_TYPE")));
                // The hardware IP is decided by the container of the predefined timer in use.
                // When that container does not exist, it falls back to TAUJ.
                Container container = this.Repo.GetContainerByDefName("Gpt", predef, 0);
                if (container != null)
                {
                    if (container.GetParameterValue("GptPredefTimerChannelSelection").Value<string>().Contains("ATU"))
                    {
                        hwIp = "GPT_HWIP_ATU";
                    }
                    else
                    {
                        hwIp = "GPT_HWIP_TAUJ";
                    }
                }
                else
                {
                    hwIp = "GPT_HWIP_TAUJ";
                }
            newItem.AddChild(new BaseIntermediateItem("ucPredefTimerType", hwIp));

                // An ATU predefined timer has no unit configuration, so it gets NULL_PTR. A TAUJ
                // one points at the first per-instance TAUJ unit entry.
                newItem.AddChild(new BaseIntermediateItem("pPT_UnitConfig", hwIp.Equals("GPT_HWIP_ATU") == true ? "NULL_PTR" : string.Format("&Gpt{0}_GaaPT_TAUJUnitConfig[0]", BasicConfiguration.ToInstanceValue(AppendType.Underscore))));
                // The channel configuration pointer picks the ATU or the TAUJ channel array by the
                // same test.
                newItem.AddChild(new BaseIntermediateItem("pPT_ChannelConfig", hwIp.Equals("GPT_HWIP_ATU") == true ? string.Format("&Gpt{0}_GaaPT_ATUChannelConfig[0]", BasicConfiguration.ToInstanceValue(AppendType.Underscore)) : string.Format("&Gpt{0}_GaaPT_TAUJChannelConfig[0]", BasicConfiguration.ToInstanceValue(AppendType.Underscore))));

                gptPredefTimerConfig.AddChild(newItem);
            }

            return gptPredefTimerConfig;
        }

        /// <summary>
        /// Function return name register of PE number support
        /// </summary>
        /// <returns>List Name of Pe</returns>
        private List<string> ListRegisterNameSupportPE()
        {
            // Exactly these selections get a PE-qualified interrupt-control macro in
            // ComputepEICReg.
            return new List<string>() { "TAUD0I0", "TAUD0I2", "TAUD0I4", "TAUD0I6", "TAUD0I8", "TAUD0I10", "TAUD0I12", "TAUD0I14" };
        }

        /// <summary>
        /// compute data EIhC register of each Channel of Timer IP
        /// </summary>
        /// <param name="channel"> Channel Container</param>
        /// <returns>return EIhC register of each Channel of Timer IP</returns>
        public string ComputepEICReg(Container channel)
        {
            // Returns the interrupt-control register address for a channel, prefixed by the P2VAR
            // type text, or an empty string when no address is found.
            string result = string.Empty;
            int interNum = 0;
            string macro = string.Empty;
            Regex r = new Regex("(TAUD3I)(\\d+)");
            string channelSelection = channel.GetParameterValue("GptChannelSelection").Value<string>();
            Container container = Repo.GetContainerByDefName("Gpt", "GptDriverConfiguration", 0);
            // The PE number is read for every channel but used only for the listed selections; 1
            // gives PE1.
            string numberPe = "PE" + container.GetParameterValue("GptPeNumber").Value<long>();
            Match m = r.Match(channelSelection);

            // Listed selections take the PE-qualified form, so TAUD0I0 on PE1 gives
            // "ELMEREX_ICPE1TAUD0I0".
            if (ListRegisterNameSupportPE().Contains(channelSelection))
            {
                macro = string.Format("{0}_IC{1}{2}", "ELMEREX", numberPe, channelSelection);
            }
            else if (m.Success)
            {
                // TAUD3 channels add the index of their interrupt number selection. TAUD3I5 with
                // index 2 gives "ELMEREX_ICTAUD3I5_2".
                interNum = int.Parse(GptUtil.GetParameterIndexValue(channel, "GptTaud3InterruptNumberSelection").ToString());
                macro = string.Format("{0}_IC{1}_{2}", "ELMEREX", channelSelection, interNum);
            }
            else
            {
                // Every other selection maps directly, for example "ELMEREX_ICOSTM0" for OSTM0.
                macro = string.Format("{0}_IC{1}", "ELMEREX", channelSelection);
            }

            // The address is upper-cased with a lower-case 0x prefix before the empty check.
            string address = Repo.GetAddressByMacroDefinition(macro).ToUpper().Replace("0X", "0x");

            if (!string.IsNullOrEmpty(address))
            {
                result = GptResource.P2VAR_TYPE16 + address;
            }
            return result;
        }


        private string ucTimerUnitType(Container channel)
        {
            // Returns the first orderHWIP entry whose text after its first nine characters appears
            // in the selection, so an entry like GPT_HWIP_TAUD matches by TAUD. Find returns null
            // when no entry matches.
            return (GptUtil.orderHWIP().Find(x => channel.GetParameterValue("GptChannelSelection").Value<string>().Contains(x.Remove(0, 9))));
        }

        private string computepHWIPChannelConfig(Container channel, int index)
        {
            // OSTM channels and selections matching no orderHWIP entry keep NULL_PTR.
            string pHWIPChannelConfig = "NULL_PTR";
            string gptChannelSelection = channel.GetParameterValue("GptChannelSelection").Value<string>();
            string name = BasicConfiguration.ToInstanceValue(AppendType.Underscore);
            foreach (string hWNameList in GptUtil.orderHWIP())
            {
                // The loop does not stop at a match, so the last matching entry decides the
                // pointer.
                if (gptChannelSelection.Contains(hWNameList.Remove(0, 9)) && !gptChannelSelection.Contains("OSTM"))
                {
                    string typeTimerUnit = hWNameList.Remove(0, 9).Contains("ATU") ? "ATU" : "TAU";
                    // ATU entries point into the ATU channel-data array, and all others into the
                    // TAU array, at the per-IP index from ComputeGptGaaChannelConfig. TAU index 1
                    // gives "&Gpt<instance>_GaaTAUChannelData[1]".
                    pHWIPChannelConfig = string.Format("&Gpt{2}_Gaa{0}ChannelData[{1}]", typeTimerUnit, index, name);
                }
            }
            return pHWIPChannelConfig;
        }

        private string ComputeblGptWakeupSupport(Container channel)
        {
            // Maps the channel's wakeup flag to the GPT_TRUE or GPT_FALSE constant.
            if (channel.GetParameterValue("GptEnableWakeup").Value<bool>() == false)
            {
                return "GPT_FALSE";
            }
            else
            {
                return string.Format("{0}", "GPT_TRUE");
            }
        }

        private string computeucWakeupSourceId(Container channel)
        {
            string wakeupSourceId = "GPT_NOWAKEUP";
            var channelSeleted = channel.GetParameterValue("GptChannelSelection").Value<string>();
            // Only selections starting with TAUJ2 or TAUJ3 can carry a wakeup source; all others
            // keep GPT_NOWAKEUP.
            if (channelSeleted.StartsWith("TAUJ2") || channelSeleted.StartsWith("TAUJ3"))
            {
                Container container = channel.GetChildByDefName("GptWakeupConfiguration", 0);
                if (container != null)
                {
                    ItemValue obj = container.GetReferenceValue("GptWakeupSourceRef");
                    if (obj != null)
                    {
                        // The reference value is a short-name path resolved inside the EcuM module
                        // to read the wakeup source ID.
                        ItemValue itemEcuMWakeupSourceId = Repo.GetContainerByShortNamePath("EcuM", obj.Value<string>()).GetParameterValue("EcuMWakeupSourceId");
                        if (itemEcuMWakeupSourceId != null)
                        {
                            // ID 5 gives "0x05U". A missing wakeup container, reference or ID
                            // keeps GPT_NOWAKEUP.
                            wakeupSourceId = string.Format("0x{0:X2}U", itemEcuMWakeupSourceId.Value<long>()).ToUpper().Replace("0X", "0x");
                        }
                    }
                }
            }
            return wakeupSourceId;
        }

        /// <summary>
        /// Computes the Gpt Gaa Configuration.
        /// </summary>
        /// <returns> Gpt Gaa Configuration.</returns>
        [IntermediateItemAttribute(2503, DBPath = "/Gpt_GaaConfiguration")]
        protected virtual BaseIntermediateItem ComputeGptGaaConfiguration()
        {
            // Builds one row per config set, unlike the channel table, which reads only the set at
            // index 0.
            BaseIntermediateItem gptGaaConfiguration = new BaseIntermediateItem("Gpt_GaaConfiguration", GptResource.Gpt_ConfigType);
            BaseIntermediateItem gptConfig = null;
            IList<Container> configSets = this.Repo.GetContainersByDefName("Gpt", "GptChannelConfigSet", 0);
            string numberInstance = BasicConfiguration.ToInstanceValue(AppendType.Underscore);
            foreach (Container configSet in configSets)
            {
                gptConfig = new BaseIntermediateItem(configSet.ShortName, string.Empty);
                // The start-of-DB-TOC value from the repository is written as hex digits between
                // 0x and UL.
                gptConfig.AddChild(new BaseIntermediateItem("ulStartOfDbToc", string.Format("0x{0}UL", Repo.GetStartOfDbToc())));
                // Each set points at the channel configuration and RAM data arrays at its own
                // position in the set list.
                gptConfig.AddChild(new BaseIntermediateItem("pChannelConfig", string.Format("&{0}", string.Format(GptResource.Gpt_GaaChannelConfigMulti, numberInstance)) + string.Format("[{0}]", configSets.IndexOf(configSet))));
                gptConfig.AddChild(new BaseIntermediateItem("pChannelRamData", string.Format("&{0}", string.Format(GptResource.Gpt_GaaChannelRamDataMulti, numberInstance)) + string.Format("[{0}]", configSets.IndexOf(configSet))));
        // The predefined-timer pointer is present only when predefTypeUsed returns a container
        // name.
        if (!"NotUsedPredef".Equals(this.predefTypeUsed()))
                {
                    gptConfig.AddChild(new BaseIntermediateItem("pPredefTimerConfig", string.Format("&{0}[0]", string.Format(GptResource.Gpt_GaaPredefTimerConfigMulti, numberInstance))));
                }
                // genaaTimerUnit is rebuilt for each set, so every row gets the same timer-unit
                // pointers.
                foreach (BaseIntermediateItem baseInter in this.genaaTimerUnit().Childs)
                {
                    gptConfig.AddChild(baseInter);
                }
                gptGaaConfiguration.AddChild(gptConfig);
            }
            return gptGaaConfiguration;
        }

        /// <summary>
        /// Compute the Total Name HWIP Configuration
        /// </summary>
        /// <returns>Total HWIP config</returns>
        [IntermediateItemAttribute(2576)]
        protected BaseIntermediateItem TotalHWIPConfig()
        {
            // The count is the number of entries in computeHWIPList, written without a U suffix.
            return new BaseIntermediateItem("GPT_TOTAL_HW_IP_CONFIG", string.Format("{0}", computeHWIPList().Count));
        }

        /// <summary>
        /// Generate HWIP list
        /// </summary>
        /// <returns> HWIP list post compute </returns>
        [IntermediateItemAttribute(2617)]
        protected BaseIntermediateItem GenHWIPList()
        {
            // Each row is an ucIndex item numbered from 0, with one child whose name and value
            // both equal the HWIP constant.
            BaseIntermediateItem result = new BaseIntermediateItem("Gpt_GaaHWIP", "Gpt_HWIPType");
            int index = 0;

            // Rows follow the order computeHWIPList produces, so the index matches the list's
            // positions.
            foreach (string gptHwIp in computeHWIPList())
            {
                BaseIntermediateItem newItem = new BaseIntermediateItem("ucIndex", index++.ToString());
                newItem.AddChild(new BaseIntermediateItem(gptHwIp, gptHwIp));
                result.AddChild(newItem);
            }

            return result;
        }

        /// <summary>
        /// Builds the timer-unit pointer entries of a configuration row, wrapped in two
        /// aaTimerUnitConfig levels.
        /// </summary>
        private BaseIntermediateItem genaaTimerUnit()
        {
            BaseIntermediateItem result = new BaseIntermediateItem("aaTimerUnitConfig", string.Empty);
            BaseIntermediateItem aaTimerUnitConfigItem = new BaseIntermediateItem("aaTimerUnitConfig", string.Empty);
            string numberInstance = BasicConfiguration.ToInstanceValue(AppendType.Underscore);

            // TAUD and TAUJ share the TAU unit configuration array name; OSTM and ATU have their
            // own.
            Hashtable identifyTimerIpType = new Hashtable()
                {
                    {"GPT_HWIP_OSTM" , GptResource.Gpt_GaaOSTMUnitConfigMulti},
                    {"GPT_HWIP_TAUD" , GptResource.Gpt_GaaTAUUnitConfigMulti},
                    {"GPT_HWIP_TAUJ" , GptResource.Gpt_GaaTAUUnitConfigMulti},
                    {"GPT_HWIP_ATU" , GptResource.Gpt_GaaATUUnitConfigMulti}
                };

            IList<ItemValue> channelSelectedValues = Repo.GetParameterValues("Gpt", "GptChannelSelection");

            foreach (string timerIPConfigName in computeHWIPList())
            {
                // ATU is left out when no channel matches RegexATU, even if computeHWIPList
                // included it only because of the predefined timer's selection.
                if ("GPT_HWIP_ATU" == timerIPConfigName && !channelSelectedValues.Any(channelSelection => Regex.IsMatch(channelSelection.Value<string>(), GptResource.RegexATU)))
                {
                    continue;
                }

                BaseIntermediateItem newItem = new BaseIntermediateItem(string.Empty, string.Empty);
                // The child name drops the GPT_HWIP_ prefix and appends Unit, so GPT_HWIP_OSTM
                // gives "OSTMUnit". The value points at element 0 of the per-instance array for
                // that IP.
                newItem.AddChild(new BaseIntermediateItem(timerIPConfigName.Replace("GPT_HWIP_", string.Empty) + "Unit", string.Format("&{0}[0]", string.Format(identifyTimerIpType[timerIPConfigName].ToString(), numberInstance))));

                aaTimerUnitConfigItem.AddChild(newItem);
            }

            result.AddChild(aaTimerUnitConfigItem);
            return result;
        }

        /// <summary>
        /// Compute the HWIP FUnction List
        /// </summary>
        /// <returns>HWIP Function List</returns>
        [IntermediateItemAttribute(2765)]
        protected virtual BaseIntermediateItem GenHWIPFunc()
        {
            // The table lists every orderHWIP entry, so its length and order are fixed regardless
            // of which IPs are used.
            BaseIntermediateItem result = new BaseIntermediateItem("Gpt_GaaHwFunc", "Gpt_HwFuncTableType, GPT_VAR_NO_INIT");
            foreach (string gptHwIp in GptUtil.orderHWIP())
            {
                // computeHWIPList is rebuilt for each entry because it is called inside the loop.
                if (computeHWIPList().Contains(gptHwIp))
                {
                    // In-use IPs get the function table text from the resource string named by the
                    // IP constant, formatted with the instance value. Unused IPs get NULL_PTR.
                    result.AddChild(new BaseIntermediateItem(gptHwIp, string.Format(GptResource.ResourceManager.GetString(gptHwIp), BasicConfiguration.ToInstanceValue(AppendType.Underscore))));
                }
                else
                {
                    result.AddChild(new BaseIntermediateItem(gptHwIp, "NULL_PTR"));
                }
            }

            return result;
        }


        private List<string> computeHWIPList()
        {
            List<string> result = new List<string>();

            // The keys are the regex patterns from GptResource, so those five patterns must be
            // distinct or Add throws.
            Dictionary<string, string> regex = new Dictionary<string, string>();
            regex.Add(GptResource.RegexOSTM, "GPT_HWIP_OSTM");
            regex.Add(GptResource.RegexTAUD, "GPT_HWIP_TAUD");
            regex.Add(GptResource.RegexTAUJ, "GPT_HWIP_TAUJ");
            regex.Add(GptResource.RegexATU5, "GPT_HWIP_ATU");
            regex.Add(GptResource.RegexATU6, "GPT_HWIP_ATU");

            foreach (KeyValuePair<string, string> reg in regex)
            {
                // ATU and TAUJ are checked together with the predefined timer's selection; OSTM
                // and TAUD are checked against channel selections only.
                if (this.checkTimerUnitUsed(reg.Key, reg.Value.Contains("ATU") || reg.Value.Contains("TAUJ")).Equals("STD_ON"))
                {
                    result.Add(reg.Value);
                }

            }


            return result;
        }

        /// <summary>
        /// Predef Hardware Use Setting
        /// </summary>
        /// <returns>Predef Hardware</returns>
        public string predefTypeUsed()
        {
            // Returns the def name of the predefined-timer container in use, or the NotUsedPredef
            // sentinel that callers compare against.
            string predefType = "NotUsedPredef";
            // Nothing is selected unless the predefined timer value API is enabled.
            if (Repo.GetParameterValue("Gpt", "GptGetPredefTimerValueApi").Value<bool>() == true)
            {
                // Any grade other than GPT_PREDEF_TIMER_1US_DISABLED selects the 1 µs container,
                // but only if that container exists.
                if (!Repo.GetParameterValue("Gpt", "GptPredefTimer1usEnablingGrade").Value<string>().Equals("GPT_PREDEF_TIMER_1US_DISABLED"))
                {
                    if ((Repo.GetContainerByDefName("Gpt", "GptPredefTimer1Us32BitConfiguration", 0) != null))
                    {
                        predefType = "GptPredefTimer1Us32BitConfiguration";
                    }
                }
                else
                {
                    // With the 1 µs grade disabled, the 100 µs container is used if present.
                    // Neither branch falls back to the other container, so a missing preferred
                    // container yields NotUsedPredef.
                    if ((Repo.GetContainerByDefName("Gpt", "GptPredefTimer100Us32BitConfiguration", 0) != null))
                    {
                        predefType = "GptPredefTimer100Us32BitConfiguration";
                    }
                }
            }
            return predefType;
        }
    }
}
