/*
 * Turns the ICU channel configuration read from the repository into BaseIntermediateItem values,
 * mostly STD_ON/STD_OFF flags, counts with a "U" suffix, register addresses and child tables. The
 * constructor fetches the ConfigSet, IcuGeneral and IcuOptionalApis containers once, and the
 * compute methods read them afterwards. Channels are sorted into TAU, ATU, IRQ and INTP families
 * by regular expressions on their input-selection string. A channel flagged by
 * IcuX2xUtilities.CheckHasExtraChannel gets a second entry, whose input name is rebuilt with its
 * channel index raised by one. The RamIndex counters are the only state that changes between
 * calls: buildParamStructureTimerChannelConfig advances them, and
 * ComputeIcuGaaChannelUserRegConfig resets them when it finishes its table.
 */
namespace Elmerex.Generator.IcuCommon.Intermediate
{
    using MCALConfGen.Business.Intermediate;
    using MCALConfGen.CrossCutting.ObjectFactory;
    using MCALConfGen.CrossCutting.Util;
    using MCALConfGen.Data.BasicConfiguration;
    using MCALConfGen.Data.CDFData;
    using MCALConfGen.Data.CDFData.Items;
    using MCALConfGen.Data.IntermediateData;
    using MCALConfGen.Data.IntermediateData.Items;
    using IcuCommon;
    using IcuCommon.Utilities;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Generator.MCALConfGen.CrossCutting.Logger;

    /// <summary>
    /// IcuX2xIntermediate class
    /// </summary>
    public class IcuX2xIntermediate : BaseIntermediate
    {
        /// <summary>
        /// Number of TAUD module
        /// </summary>
        protected virtual int TAUDsub => 4;

        /// <summary>
        /// Number of TAUD channel per each module
        /// </summary>
        protected virtual int TAUDchannelpersub => 16;

        /// <summary>
        /// Number of TAUJ module
        /// </summary>
        protected virtual int TAUJsub => 4;

        /// <summary>
        /// Number of TAUJ channel per each module
        /// </summary>
        protected virtual int TAUJchannelpersub => 4;

        /// <summary>
        /// Number of INTP channel
        /// </summary>
        protected virtual int INTPchannel => 44;

        /// <summary>
        /// Number of ATUA module
        /// </summary>
        protected virtual int ATUASub => 1;

        /// <summary>
        /// Number of ATUA channel per each module
        /// </summary>
        protected virtual int ATUAChannelPerSub => 8;

        /// <summary>
        /// Number of ATUC module
        /// </summary>
        protected virtual int ATUCSub => 15;

        /// <summary>
        /// Number of ATUC channel per each module
        /// </summary>
        protected virtual int ATUCChannelPerSub => 4;

        /// <summary>
        /// Number of IRQ channel
        /// </summary>
        protected virtual int IRQChannel => 12;

        /// <summary>
        /// Gets or sets the reference name of Icu Gaa Hw Ip Timer Channel Config.
        /// </summary>
        /// <value>
        /// The reference name of the timer channel user register configuration.
        /// </value>
        protected virtual string IcuGaaHwIpTimerChannelConfig { get; set; } = MapName.CDFDesign.IcuGaaTauChannelUserRegConfig;

        /// <summary>
        /// A dictionary of indexes info
        /// </summary>
        protected Dictionary<string, int> RamIndex = new Dictionary<string, int>()
        {
            { MapName.PDFDesign.IcuModeEdgeCounter, Constant.INT_ZERO },
            { MapName.PDFDesign.IcuModeSignalMeasurement, Constant.INT_ZERO },
            { MapName.PDFDesign.IcuModeSignalEdgeDetect, Constant.INT_ZERO },
            { MapName.PDFDesign.IcuModeTimestamp, Constant.INT_ZERO },
        };

        /// <summary>
        /// Gets or sets the reference name of the channel RAM data.
        /// </summary>
        protected virtual string IcuGaaHwIpChannelRamData { get; set; } = MapName.CDFDesign.IcuGaaChannelRamData;

        /// <summary>
        /// Gets or sets the reference name of the signal measurement RAM data.
        /// </summary>
        protected virtual string IcuGaaHwIpSignalMeasureRamData { get; set; } = MapName.CDFDesign.IcuGaaSignalMeasureRamData;

        /// <summary>
        /// The config set container in CDF file.
        /// </summary>
        protected Container ConfigSet;

        /// <summary>
        /// The general container in CDF file.
        /// </summary>
        protected Container IcuGeneral;

        /// <summary>
        /// The container of optional APIs.
        /// </summary>
        protected Container IcuOptionalApis;

        /// <summary>
        /// Initializes a new instance of the <see cref="IcuX2xIntermediate"/> class.
        /// </summary>
        public IcuX2xIntermediate()
            : this(MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<ILogger>(), MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>(), MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IRepository>(), MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcuX2xIntermediate"/> class.
        /// </summary>
        /// <param name="Logger">Responsible for the logging process </param>
        /// <param name="BasicConfiguration">Stores basic configuration info</param>
        /// <param name="Repo">Responsible for the reading/parsing operation of CDF, OIL and PDF/param def file.</param>
        /// <param name="interdata">The interdata.</param>
        public IcuX2xIntermediate(ILogger Logger, IBasicConfiguration BasicConfiguration, IRepository Repo, IIntermediateData interdata)
            : base(Logger, Repo, interdata, BasicConfiguration)
        {
            // Set before the three lookups below, because each of them reads ModuleName through
            // this property.
            this.BasicConfiguration = BasicConfiguration;
            // These containers are fetched once, here, and every later compute method reads the
            // stored references instead of querying the repository again.
            this.ConfigSet = Repo.GetContainerByDefName(this.BasicConfiguration.ModuleName, MapName.PDFDesign.IcuConfigSet);
            this.IcuGeneral = Repo.GetContainerByDefName(this.BasicConfiguration.ModuleName, MapName.PDFDesign.IcuGeneral);
            this.IcuOptionalApis = Repo.GetContainerByDefName(this.BasicConfiguration.ModuleName, MapName.PDFDesign.IcuOptionalApis);
        }

        /// <summary>
        /// Count how many timer channel in Icu ConfigSet configured by users according to CDF config.
        /// </summary>
        /// <param name="conConfigSet">The configset container</param>
        /// <returns>Number of timer channel configured.</returns>
        public int CountIcuTimerChannelsConfigured(Container conConfigSet)
        {
            // Only channels whose input selection starts with TAU or ATU are counted; IRQ and INTP
            // inputs fall outside this filter.
            IList<Container> conIcuChannels = conConfigSet
                .GetChildsByDefName(MapName.PDFDesign.IcuChannel).Where(x => Regex.IsMatch(x.GetStringValue(MapName.PDFDesign.IcuChannelInputSelection), "^(TAU|ATU).*$")).ToList();
            // Each channel that CheckHasExtraChannel flags adds one entry, matching the extra row
            // ComputeIcuGaaChannelUserRegConfig emits for it. Example: three TAU/ATU channels with
            // one flagged give 3 + 1 = 4.
            IList<Container> extraChannels = conIcuChannels.Where(c => IcuX2xUtilities.CheckHasExtraChannel(c)).ToList();
            return conIcuChannels.Count + extraChannels.Count;
        }

        /// <summary>
        /// Gets the ICU enable noise cancellation macro definition.
        /// </summary>
        /// <param name="channel">The channel name</param>
        /// <returns>Macro name: STD_ON/STD_OFF</returns>
        protected virtual string GetIcuEnableNoiseCancellationMacro(string channel)
        {
            // Stays STD_OFF when the ConfigSet has no channels or when no matching channel enables
            // noise cancellation.
            string re = "STD_OFF";
            IList<Container> allIcuChannelConfig = this.ConfigSet.GetChildsByDefName(MapName.PDFDesign.IcuChannel);
            // With channel "A" the pattern is ^ATU(5|6)A.*$, so both ATU5A and ATU6A inputs
            // qualify; channel "C" selects the C unit in the same way.
            string matchedMemValue = $"^ATU(5|6){channel}.*$";
            foreach (Container conIcuChannel in allIcuChannelConfig)
            {
                // Both conditions must hold on the same channel: the input selection names the
                // requested ATU unit, and that channel's own noise-cancellation parameter is true.
                if (Regex.IsMatch(conIcuChannel.GetStringValue(MapName.PDFDesign.IcuChannelInputSelection), matchedMemValue) && conIcuChannel.GetParameterValue(MapName.PDFDesign.IcuEnableNoiseCancellation).Value<bool>())
                {
                    re = "STD_ON";
                    // One enabled channel is enough to turn the macro on, so the scan stops at the
                    // first hit.
                    break;
                }
            }

            return re;
        }

        /// <summary>
        /// Gets the channel input selection name.
        /// </summary>
        /// <param name="conIcuChannel">The con icu channel.</param>
        /// <param name="isExtraChannel">if set to <c>true</c> [is extra channel].</param>
        /// <returns>The input selection name.</returns>
        public virtual string GetIcuChannelInputSelection(Container conIcuChannel, bool isExtraChannel)
        {
            // The stored value is returned unchanged when IcuX2xUtilities.ParsingTimer cannot
            // split it into a timer type, sub-unit and channel index.
            string re = conIcuChannel.GetStringValue(MapName.PDFDesign.IcuChannelInputSelection);
            string typeOsTimer = string.Empty;
            int intDimIndex, chIndex;
            if (IcuX2xUtilities.ParsingTimer(re, out typeOsTimer, out intDimIndex, out chIndex))
            {
                if (isExtraChannel)
                {
                    // An extra channel is addressed as the next channel index of the same unit.
                    // Example: a channel parsed as type D, sub-unit 1, channel 4 yields TAUD1I5
                    // for its extra entry.
                    chIndex += 1;
                }

                if (typeOsTimer.Equals("D") || typeOsTimer.Equals("J"))
                {
                    // TAUD and TAUJ names put the sub-unit, then "I", then the channel index: type
                    // J, sub-unit 0, channel 2 gives TAUJ0I2.
                    re = $"TAU{typeOsTimer}{intDimIndex}I{chIndex}";
                }
                else if (typeOsTimer.Equals("A"))
                {
                    // For type A the sub-unit is written without padding: sub-unit 0, channel 3
                    // gives ATU5A03.
                    re = $"ATU5{typeOsTimer}{intDimIndex}{chIndex}";
                }
                else
                {
                    // Every other type pads the sub-unit to two digits: type C, sub-unit 3,
                    // channel 2 gives ATU5C032. In all ATU branches the rebuilt prefix is ATU5.
                    re = $"ATU5{typeOsTimer}{intDimIndex:d2}{chIndex}";
                }
            }

            return re;
        }

        /// <summary>
        /// Count Icu Measurement Mode.
        /// </summary>
        /// <param name="icuMeasurementModeValue">The icu measurement mode param.</param>
        /// <returns>The count value.</returns>
        public int CountIcuMeasurementMode(string icuMeasurementModeValue)
        {
            // Counts configured channels only; extra channels are not added. An extra channel
            // shares its base channel's RAM slot (see getRamIndex), so no extra slot is needed for
            // it.
            return this.ConfigSet.GetChildsByDefName(MapName.PDFDesign.IcuChannel).Where(x => IcuX2xUtilities.GetStringValue(x, MapName.PDFDesign.IcuMeasurementMode).Equals(icuMeasurementModeValue)).ToList().Count;
        }

        /// <summary>
        /// Count icu channels in ConfigSet.
        /// </summary>
        /// <param name="conConfigSet">The container ConfigSet</param>
        /// <returns>The number of Icu_Channels were configured.</returns>
        public int CountIcuChannelsInConfigSet(Container conConfigSet)
        {
            // Unlike CountIcuTimerChannelsConfigured, every input family is counted here, and each
            // flagged channel adds one more.
            IList<Container> conIcuChannels = conConfigSet.GetChildsByDefName(MapName.PDFDesign.IcuChannel);
            List<Container> extraChannels = conIcuChannels.Where(x => IcuX2xUtilities.CheckHasExtraChannel(x)).ToList();
            return conIcuChannels.Count + extraChannels.Count;
        }

        /// <summary>
        /// Get Timer Register Address
        /// </summary>
        /// <param name="reg">Parameter name</param>
        /// <param name="isRaise">Raise error</param>
        /// <returns>Address of register given</returns>
        public string GetTimerRegisterAddress(string reg, bool isRaise = false)
        {
            // The null-pointer value is the result whenever no lookup is made.
            string re = MapName.ParamValueCommon.NullPtr;
            // With isRaise true the existence check is skipped and the address lookup is attempted
            // even for a register the repository does not list.
            if (isRaise || Repo.IsRegisterExist(reg))
            {
                // Upper-casing and then restoring the lowercase x gives hex digits in capitals
                // behind a "0x" prefix: "0xffe0a0" becomes "0XFFE0A0" and then "0xFFE0A0".
                re = Repo.GetAddressByMacroDefinition(reg).ToUpper().Replace('X', 'x');
            }

            return re;
        }

        /// <summary>
        /// Returns a register address in the same "0x" plus upper-case form as
        /// GetTimerRegisterAddress, but always checks existence first, so an unknown register
        /// yields the null-pointer value instead of a lookup.
        /// </summary>
        public string GetExtRegisterAddress(string reg)
        {
            string re = MapName.ParamValueCommon.NullPtr;
            if (Repo.IsRegisterExist(reg))
            {
                re = Repo.GetAddressByMacroDefinition(reg).ToUpper().Replace('X', 'x');
            }

            return re;
        }

        /// <summary>
        /// Gets the icu notification configuration macro.
        /// </summary>
        /// <returns>Macro STD_ON or STD_OFF</returns>
        protected virtual string GetIcuNotificationMacro()
        {
            // Channels are read through Repo.GetContainersByDefName for the module, not from the
            // stored ConfigSet.
            string re = "STD_OFF";
            // IcuX2xUtilities.GetIcuNotification picks the notification name from the channel
            // according to its measurement mode.
            IList<string> names = Repo.GetContainersByDefName(this.BasicConfiguration.ModuleName, MapName.PDFDesign.IcuChannel).Select(x => IcuX2xUtilities.GetIcuNotification(x, x.GetStringValue(MapName.PDFDesign.IcuMeasurementMode))).ToList();
            // An empty channel list or a list holding only null-pointer notification names leaves
            // the macro at STD_OFF.
            if (names.Count != 0 && names.Any(x => !StringUtils.IsNullPointer(x)))
            {
                re = "STD_ON";
            }

            return re;
        }

        protected virtual List<string> GetIcuChannelInputSelectionList()
        {
            List<string> lInputSelection = new List<string>();
            // Like GetIcuNotificationMacro, this reads channels through the repository rather than
            // from the stored ConfigSet.
            IList<Container> icuChannelContainers = this.Repo.GetContainersByDefName(this.BasicConfiguration.ModuleName, MapName.PDFDesign.IcuChannel);
            List<Container> extraDutyCycle = icuChannelContainers.Where(x => IcuX2xUtilities.CheckHasExtraChannel(x)).ToList();

            // Base channels contribute their stored selection string unchanged, while extra
            // channels below contribute the rebuilt name with the channel index plus one.
            lInputSelection.AddRange(icuChannelContainers.Select(x => x.GetStringValue(MapName.PDFDesign.IcuChannelInputSelection)).ToList());
            lInputSelection.AddRange(extraDutyCycle.Select(x => this.GetIcuChannelInputSelection(x, true)).ToList());
            // Distinct removes a duplicate, for example two channels sharing one input, and keeps
            // the first occurrence in order.
            return lInputSelection.Distinct().ToList();
        }

        protected virtual string GetPrescalerConfMacro()
        {
            // A single TA unit container is enough for STD_ON; ComputeIcuPrescalerConfigured
            // reaches the same result through CountTauUnit.
            if (this.ConfigSet.GetChildsByDefName(MapName.PDFDesign.IcuTaUnit).Count <= 0)
            {
                return "STD_OFF";
            }

            return "STD_ON";
        }

        protected virtual string GetStatusApi(string parameter)
        {
            // A parameter that is missing or has no value reads as false through
            // GetValueOrDefault, so the result is STD_OFF.
            if (!IcuX2xUtilities.GetParamValue<bool>(this.Repo, parameter).GetValueOrDefault())
            {
                return "STD_OFF";
            }

            return "STD_ON";
        }

        protected string GetStatusIsrCategory()
        {
            // STD_ON only when the general container's ISR category equals the CAT2 value; any
            // other category gives STD_OFF.
            if (!this.IcuGeneral.GetStringValue(MapName.PDFDesign.IcuIsrCategory).Equals(MapName.ParamValueCommon.CAT2))
            {
                return "STD_OFF";
            }

            return "STD_ON";
        }

        public int CountTauUnit()
        {
            // Counts TA unit containers in the ConfigSet. ComputeIcuPrescalerConfigured compares
            // this count with zero.
            return this.ConfigSet.GetChildsByDefName(MapName.PDFDesign.IcuTaUnit).Count;
        }

        /// <summary>
        /// Gets or sets the paramValueMap for this module
        /// </summary>
        protected virtual Dictionary<string, string> paramValueMacro { get; set; }

        /// <summary>
        /// Gets version information (vendorID, Major version, Minor version, Patch version, AR version).
        /// </summary>
        /// <returns>macros</returns>
        [IntermediateItem(145)]
        protected virtual BaseIntermediateItem GetVersionInformation()
        {
            // Delegates entirely to the repository; nothing from the ICU containers is added.
            return this.Repo.GetVersionInformation();
        }

        /// <summary>
        /// Computes the ICU instance identifier.
        /// </summary>
        /// <returns>Macro value </returns>
        [IntermediateItem(182)]
        protected virtual BaseIntermediateItem ComputeIcuInstanceIdValue()
        {
            // The instance index gets an unsigned suffix, so index 0 becomes "0U".
            var instanceIndex = this.BasicConfiguration.InstanceIndex;
            return new BaseIntermediateItem(MapName.CDFDesign.IcuInstanceIdValue, $"{instanceIndex}U");
        }

        /// <summary>
        /// Computes the icu atu timera unit used.
        /// </summary>
        /// <returns>Macro value </returns>
        [IntermediateItem(221)]
        protected virtual BaseIntermediateItem ComputeIcuAtuTimeraUnitUsed()
        {
            // Requires ATU5A or ATU6A followed by one or two digits; ATU5A alone without a digit
            // does not set the flag.
            string pattern = @"^ATU(5|6)A(\d{1,2}).*$";
            return this.computeIcuHwIpConfig(MapName.CDFDesign.IcuAtuTimeraUnitUsed, MapName.PDFDesign.IcuChannel, MapName.PDFDesign.IcuChannelInputSelection, new Regex(pattern));
        }

        /// <summary>
        /// Computes the icu atu timerc unit used.
        /// </summary>
        /// <returns>Macro value </returns>
        [IntermediateItem(259)]
        protected virtual BaseIntermediateItem ComputeIcuAtuTimercUnitUsed()
        {
            // After C the pattern needs one or two digits and then one more digit, so at least two
            // digits in all: ATU5C032 matches, ATU5C3 does not.
            string pattern = @"^ATU(5|6){1}C(\d{1,2})(\d{1}).*$";
            return this.computeIcuHwIpConfig(MapName.CDFDesign.IcuAtuTimercUnitUsed, MapName.PDFDesign.IcuChannel, MapName.PDFDesign.IcuChannelInputSelection, new Regex(pattern));
        }

        /// <summary>
        /// Computes the icu atua noise cancellation enable.
        /// </summary>
        /// <returns>Macro value </returns>
        [IntermediateItem(297)]
        protected virtual BaseIntermediateItem ComputeIcuAtuaNoiseCancellationEnable()
        {
            // The value is filled from the ATU noise-cancellation scan for unit A: STD_ON if any
            // ATU5A/ATU6A channel enables it.
            return new BaseIntermediateItem(MapName.CDFDesign.IcuAtuaNoiseCancellationEnable, string.Empty)
            {
                Value = GetIcuEnableNoiseCancellationMacro("A")
            };
        }

        /// <summary>
        /// Computes the icu atuc noise cancellation enable.
        /// </summary>
        /// <returns>Macro value </returns>
        [IntermediateItem(336)]
        protected virtual BaseIntermediateItem ComputeIcuAtucNoiseCancellationEnable()
        {
            // Same scan as the A variant, but for channels on ATU5C or ATU6C inputs.
            return new BaseIntermediateItem(MapName.CDFDesign.IcuAtucNoiseCancellationEnable, string.Empty)
            {
                Value = GetIcuEnableNoiseCancellationMacro("C")
            };
        }

        /// <summary>
        /// Computes the icu timer ch configured.
        /// </summary>
        /// <returns>Macro value </returns>
        [IntermediateItem(376)]
        protected virtual BaseIntermediateItem ComputeIcuTimerChConfigured()
        {
            // True when any channel selects either TAUD or TAUJ, so this single flag covers both
            // timer array kinds.
            string pattern = @"^TAU(D|J).*$";
            return this.computeIcuHwIpConfig(MapName.CDFDesign.IcuTauUnitUsed, MapName.PDFDesign.IcuChannel, MapName.PDFDesign.IcuChannelInputSelection, new Regex(pattern));
        }

        /// <summary>
        /// Computes the icu taud unit used.
        /// </summary>
        /// <returns>Macro value </returns>
        [IntermediateItem(413)]
        protected virtual BaseIntermediateItem ComputeIcuTaudUnitUsed()
        {
            string pattern = @"^TAUD.*$";
            return this.computeIcuHwIpConfig(MapName.CDFDesign.IcuTaudUnitUsed, MapName.PDFDesign.IcuChannel, MapName.PDFDesign.IcuChannelInputSelection, new Regex(pattern));
        }

        /// <summary>
        /// Computes the icu tauj unit used.
        /// </summary>
        /// <returns>Macro value </returns>
        [IntermediateItem(450)]
        protected virtual BaseIntermediateItem ComputeIcuTaujUnitUsed()
        {
            string pattern = @"^TAUJ.*$";
            return this.computeIcuHwIpConfig(MapName.CDFDesign.IcuTaujUnitUsed, MapName.PDFDesign.IcuChannel, MapName.PDFDesign.IcuChannelInputSelection, new Regex(pattern));
        }

        /// <summary>
        /// Computes the icu prescaler configured.
        /// </summary>
        /// <returns>Macro value </returns>
        [IntermediateItem(491)]
        protected virtual BaseIntermediateItem ComputeIcuPrescalerConfigured()
        {
            // Turns on as soon as one TA unit container exists, independent of which channels use
            // TAU inputs.
            return new BaseIntermediateItem(MapName.CDFDesign.IcuPrescalerConfigured, string.Empty)
            {
                Value = (this.CountTauUnit() > 0) ? "STD_ON" : "STD_OFF"
            };
        }

        /// <summary>
        /// Computes the icu taud unit config.
        /// </summary>
        /// <returns>Macro value </returns>
        [IntermediateItem(528)]
        protected virtual BaseIntermediateItem ComputeIcuTaudUnitConfig()
        {
            // This one tests the TA unit containers' own selection parameter instead of channel
            // input selections, so it reflects configured units, not channels that use them.
            string pattern = @"^TAUD.*";
            return this.computeIcuHwIpConfig(MapName.CDFDesign.IcuTaudUnitConfig, MapName.PDFDesign.IcuTaUnit, MapName.PDFDesign.IcuTaUnitSelection, new Regex(pattern));
        }

        /// <summary>
        /// Computes the icu tauj unit config.
        /// </summary>
        /// <returns>Macro value </returns>
        [IntermediateItem(565)]
        protected virtual BaseIntermediateItem ComputeIcuTaujUnitConfig()
        {
            string pattern = @"^TAUJ.*";
            return this.computeIcuHwIpConfig(MapName.CDFDesign.IcuTaujUnitConfig, MapName.PDFDesign.IcuTaUnit, MapName.PDFDesign.IcuTaUnitSelection, new Regex(pattern));
        }

        /// <summary>
        /// Computes the icu total tau units configured.
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(621)]
        protected virtual BaseIntermediateItem ComputeIcuTotalTauUnitsConfigured()
        {
            // Collects distinct TAU unit keys such as "TAUD0" or "TAUJ1"; the list size is the
            // result.
            List<string> configuredTauUnits = new List<string>();
            BaseIntermediateItem result = new BaseIntermediateItem(MapName.CDFDesign.IcuTotalTauUnitsConfigured, string.Empty);
            foreach (Container conChannel in this.ConfigSet.GetChildsByDefName(MapName.PDFDesign.IcuChannel))
            {
                string type;
                int subId, isConfiguredChannelTau;
                // A channel counts only when IcuX2xUtilities.ParsingTimer succeeds and reports
                // type D or J; ATU, IRQ and INTP channels set the flag to zero.
                if (IcuX2xUtilities.ParsingTimer(conChannel.GetStringValue(MapName.PDFDesign.IcuChannelInputSelection), out type, out subId, out _) && (type.Equals("D") || type.Equals("J")))
                {
                    isConfiguredChannelTau = Constant.INT_ONE;
                }
                else
                {
                    isConfiguredChannelTau = Constant.INT_ZERO;
                }

                // The key is built for every channel but only stored when the flag is set, so keys
                // from non-TAU channels never reach the list.
                type = string.Format("TAU{0}{1}", type, subId);
                // Contains guards against duplicates. Example: two channels parsed as D/0 and one
                // as J/1 give the keys TAUD0 and TAUJ1, so the value is "2U".
                if ((isConfiguredChannelTau != Constant.INT_ZERO) && (!configuredTauUnits.Contains(type)))
                {
                    configuredTauUnits.Add(type);
                }
            }

            // No TAU channels produce "0U", not an empty value.
            result.Value = string.Concat(configuredTauUnits.Count, "U");

            return result;
        }

        /// <summary>
        /// Computes the icu atu timer unit used.
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(685)]
        protected virtual BaseIntermediateItem ComputeIcuAtuTimerUnitUsed()
        {
            // Covers both ATU kinds (A and C) on either ATU5 or ATU6, with at least one digit
            // required after the unit letter.
            string pattern = @"^ATU(5|6)(A|C)(\d+).*$";
            return this.computeIcuHwIpConfig(MapName.CDFDesign.IcuAtuTimerUnitUsed, MapName.PDFDesign.IcuChannel, MapName.PDFDesign.IcuChannelInputSelection, new Regex(pattern));
        }

        /// <summary>
        /// Calculate for macro IcuMaxChannel
        /// </summary>
        /// <returns>Result calculation</returns>
        [IntermediateItem(726)]
        protected virtual BaseIntermediateItem ComputeIcuMaxChannel()
        {
            BaseIntermediateItem re = new BaseIntermediateItem(MapName.CDFDesign.IcuMaxChannel, string.Empty);
            // The configured maximum is read from the repository; a missing value counts as 0
            // before the extra channels are added.
            long maxIcuChannelIdValue = IcuX2xUtilities.GetParamValue<long>(this.Repo, MapName.PDFDesign.IcuMaxChannel).GetValueOrDefault();
            List<Container> extraChannels = this.ConfigSet.GetChildsByDefName(MapName.PDFDesign.IcuChannel).Where(y => IcuX2xUtilities.CheckHasExtraChannel(y)).ToList();
            // Extra channels take table slots of their own. Example: a configured maximum of 5
            // with two flagged channels gives 7.
            maxIcuChannelIdValue += extraChannels.Count;
            // The result is the number with a "U" suffix behind a parenthesised channel-type cast,
            // for example "(<channel type>)7U".
            re.Value = $"({this.BasicConfiguration.AppendInstanceToMacro(MapName.IcuTypeCommon.IcuChannelType, AppendType.VALUEDEFINE)})" + maxIcuChannelIdValue + "U";
            return re;
        }

        /// <summary>
        /// Calculate for macro Icu memmap file.
        /// </summary>
        /// <returns>Result calculation</returns>
        [IntermediateItem(771)]
        protected virtual BaseIntermediateItem ComputeIcuMemMapFile()
        {
            // Both name and value are fixed constants; no configuration is read.
            return new BaseIntermediateItem(MapName.CDFDesign.IcuMemmapFile, MapName.CDFDesign.MemmapFileName);
        }

        /// <summary>
        /// Calculate for macro Icu eint inconsistent
        /// </summary>
        /// <returns>Result calculation</returns>
        [IntermediateItem(811)]
        protected virtual BaseIntermediateItem ComputeIcuEIntInconsistentConfigured()
        {
            string re = "STD_OFF";
            var container = this.Repo.GetContainerByDefName(this.BasicConfiguration.ModuleName, MapName.IcuMapCommon.IcuDemEventParameterRefs);
            // The consistency-check parameter must be true and the DEM event reference container
            // must exist before the reference itself is looked at.
            if (this.Repo.GetParameterValue(this.BasicConfiguration.ModuleName, MapName.IcuMapCommon.IcuInterruptConsistencyCheck).Value<bool>() && container != null)
            {
                var item = container.GetReferenceValue(MapName.IcuMapCommon.IcuEIntInconsistent);
                // Without the inconsistency reference the macro stays STD_OFF, even when the check
                // is enabled.
                if (item != null)
                {
                    re = "STD_ON";
                }
            }

            return new BaseIntermediateItem(MapName.CDFDesign.IcuEIntInconsistentConfigured, re);
        }

        /// <summary>
        /// Calculate for macro Icu max channel id configured
        /// </summary>
        /// <returns>Result calculation</returns>
        [IntermediateItem(876)]
        protected virtual BaseIntermediateItem ComputeIcuMaxChannelIdConfigured()
        {
            BaseIntermediateItem re = new BaseIntermediateItem(MapName.CDFDesign.IcuMaxChannelIdConfigured, string.Empty);
            long maxIcuChannelIdValue = Constant.INT_ZERO;

            IList<Container> conIcuChannels = this.ConfigSet.GetChildsByDefName(MapName.PDFDesign.IcuChannel);
            // Channels without an ID value count as 0 through GetValueOrDefault.
            List<long> icuChannelIdValues = conIcuChannels.Select(x => IcuX2xUtilities.GetParamValue<long>(x, MapName.PDFDesign.IcuChannelId).GetValueOrDefault()).ToList();
            // An extra channel takes the ID after its base channel, so it is added as ID + 1.
            List<long> extraChannelIdValues = conIcuChannels.Where(c => IcuX2xUtilities.CheckHasExtraChannel(c)).Select(x => IcuX2xUtilities.GetParamValue<long>(x, MapName.PDFDesign.IcuChannelId).GetValueOrDefault() + 1).ToList();
            icuChannelIdValues.AddRange(extraChannelIdValues);
            // Needs at least one channel, since Max throws InvalidOperationException on an empty
            // list. Example: IDs 0 and 3, with 3 flagged, give the candidates 0, 3 and 4 and the
            // value "4U".
            maxIcuChannelIdValue = icuChannelIdValues.Max();

            re.Value = $"{maxIcuChannelIdValue}U";
            return re;
        }

        /// <summary>
        /// Calculate for macro Icu api status configured
        /// </summary>
        /// <returns>Result calculation</returns>
        [IntermediateItem(940)]
        protected virtual BaseIntermediateItem ComputeApiMacro()
        {
            BaseIntermediateItem re = new BaseIntermediateItem(MapName.IcuMapCommon.ApiMacroEnableDisable, string.Empty);
            Dictionary<string, string> apisParamMap = new Dictionary<string, string>
            {
                { MapName.CDFDesign.IcuNotificationConfig, this.GetIcuNotificationMacro() },
                { MapName.CDFDesign.IcuIsrCategory2, this.GetStatusIsrCategory() },
            };
            // The module's on/off parameters named in paramValueMacro come first; the two computed
            // macros below are added after them.
            BaseIntermediateItem apis = this.Repo.ComputeOnOffParams(this.paramValueMacro);
            re.Childs.AddRange(apis.Childs);
            foreach (var apiMacroParam in apisParamMap.Keys)
            {
                BaseIntermediateItem macroConfigItem = new BaseIntermediateItem(apiMacroParam, apisParamMap[apiMacroParam]);
                re.AddChild(macroConfigItem);
            }

            return re;
        }

        /// <summary>
        /// Computes the icu ei int inconsistent.
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(990)]
        protected virtual BaseIntermediateItem ComputeIcuEIntInconsistent()
        {
            // Key and value are the same name, so the DEM event is emitted under its own parameter
            // name.
            Dictionary<string, string> enableDemEventParamMap = new Dictionary<string, string>
            {
                { MapName.CDFDesign.IcuEIntInconsistent, MapName.CDFDesign.IcuEIntInconsistent },
            };
            return this.Repo.ComputeDemEventParams(enableDemEventParamMap);
        }

        /// <summary>
        /// Computes the icu channel handles.
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(1037)]
        protected virtual BaseIntermediateItem ComputeIcuChannelHandles()
        {
            BaseIntermediateItem channelHandles = new BaseIntermediateItem(MapName.IcuMapCommon.IcuChannelHandles, string.Empty);
            // Channels are emitted in ConfigSet order, not sorted by channel ID.
            foreach (Container child in this.ConfigSet.GetChildsByDefName(MapName.PDFDesign.IcuChannel))
            {
                long icuChannelIdValue = IcuX2xUtilities.GetParamValue<long>(child, MapName.PDFDesign.IcuChannelId).GetValueOrDefault();
                // The ID is formatted as at least two upper-case hex digits behind the
                // channel-type cast: ID 5 gives "0x05U" and ID 26 gives "0x1AU".
                channelHandles.AddChild(new BaseIntermediateItem($"{MapName.CDFDesign.IcuConfIcuChannel}{child.ShortName}", $"({this.BasicConfiguration.AppendInstanceToMacro(MapName.IcuTypeCommon.IcuChannelType, AppendType.VALUEDEFINE)})" + $"0x{icuChannelIdValue:X2}U"));
            }

            return channelHandles;
        }

        /// <summary>
        /// Computes the icu configset handles.
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(1087)]
        protected virtual BaseIntermediateItem ComputeIcuConfigsetHandles()
        {
            BaseIntermediateItem configsetHandles = new BaseIntermediateItem(MapName.IcuMapCommon.IcuConfigsetHandles, string.Empty);
            // Exactly one handle is produced, pointing at element 0 of the configuration array,
            // for example "(&<configuration name>[0])".
            configsetHandles.AddChild(new BaseIntermediateItem(MapName.CDFDesign.IcuConfig, $"(&{MapName.CDFDesign.IcuGaaConfiguration}[{Constant.INT_ZERO}])"));
            return configsetHandles;
        }

        /// <summary>
        /// Computes the icu function prototype.
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(1133)]
        protected virtual BaseIntermediateItem ComputeIcuFunctionPrototype()
        {
            BaseIntermediateItem functionPrototypes = new BaseIntermediateItem(MapName.IcuMapCommon.IcuFunctionPrototype, string.Empty);
            // One prototype per distinct notification name, so two channels sharing a callback
            // produce a single declaration.
            IList<string> icuChannelNotificationFuncs = this.Repo
                .GetContainersByDefName(this.BasicConfiguration.ModuleName, MapName.PDFDesign.IcuChannel)
                .Select(x => IcuX2xUtilities.GetIcuNotification(x, x.GetStringValue(MapName.PDFDesign.IcuMeasurementMode)))
                .ToList().Distinct().ToList();
            string apiCodeMacroName = this.BasicConfiguration.AppendInstanceToMacro(MapName.IcuTypeCommon.ICU_APPL_CODE);
            foreach (string func in icuChannelNotificationFuncs)
            {
                // Channels without a notification yield a null-pointer name and are skipped, so no
                // prototype is declared for them.
                if (!StringUtils.IsNullPointer(func))
                {
                    // Each entry carries the whole declaration in its name, formatted with the
                    // instance-specific application code macro, and its value is empty.
                    functionPrototypes.AddChild(new BaseIntermediateItem(string.Format(MapName.IcuTypeCommon.IcuExternType, apiCodeMacroName) + $" {func} (void);", string.Empty));
                }
            }

            return functionPrototypes;
        }

        /// <summary>
        /// Build IcuHwIpConfig macro
        /// </summary>
        /// <param name="returnName">The returnName.</param>
        /// <param name="containerName">The containerName.</param>
        /// <param name="matchParam">The matchParam.</param>
        /// <param name="regex">The regex.</param>
        /// <returns> Macro value </returns>
        public virtual BaseIntermediateItem computeIcuHwIpConfig(string returnName, string containerName, string matchParam, Regex regex)
        {
            // Shared helper for the many "unit used" flags: it scans the children of the given
            // definition in the ConfigSet.
            BaseIntermediateItem hwIpConfig = new BaseIntermediateItem(returnName, string.Empty);
            // Regex.Match is not anchored by itself, so each caller's pattern supplies its own ^
            // and $. No matching children, including none at all, gives STD_OFF.
            bool check = this.ConfigSet.GetChildsByDefName(containerName).Any(y => regex.Match(y.GetStringValue(matchParam)).Success);

            hwIpConfig.Value = check ? "STD_ON" : "STD_OFF";
            return hwIpConfig;
        }

        protected virtual List<string> ComputeIcuListHwIpConfig()
        {
            // Returns each hardware family key once, in the order it is first found across
            // channels. ATU5 and ATU6, A and C, all fall under the one ATU key.
            List<Container> icuChannelContainers = this.Repo.GetContainersByDefName(this.BasicConfiguration.ModuleName, MapName.PDFDesign.IcuChannel).ToList();
            List<string> types = new List<string>();
            string inputSelection = string.Empty;
            Dictionary<string, Regex> pattern = new Dictionary<string, Regex>()
            {
                { MapName.IcuMapCommon.IcuChannelAtuInput, new Regex("^ATU.*$") },
                { MapName.IcuMapCommon.IcuChannelTauDInput, new Regex("^TAUD.*$") },
                { MapName.IcuMapCommon.IcuChannelTauJInput, new Regex("^TAUJ.*$") },
                { MapName.IcuMapCommon.IcuChannelIrqInput, new Regex("^IRQ.*$") },
                { MapName.IcuMapCommon.IcuChannelIntpInput, new Regex("^INTP.*$") },
            };
            foreach (Container conChannel in icuChannelContainers)
            {
                inputSelection = conChannel.GetStringValue(MapName.PDFDesign.IcuChannelInputSelection);
                foreach (KeyValuePair<string, Regex> regex in pattern)
                {
                    // A channel is checked against every pattern, but these prefixes do not
                    // overlap, so each channel adds at most one key.
                    if ((regex.Value.Match(inputSelection).Success) && (!types.Contains(regex.Key.ToString())))
                    {
                        types.Add(regex.Key.ToString());
                    }
                }
            }

            return types;
        }

        /// <summary>
        /// Build IcuIrqEdgeDetect
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(1318)]
        protected virtual BaseIntermediateItem ComputeIcuIrqEdgeDetect()
        {
            // Requires at least one digit after IRQ, so a bare "IRQ" selection does not count.
            string pattern = @"^IRQ(\d+).*$";
            return this.computeIcuHwIpConfig(MapName.CDFDesign.IcuIrqEdgeDetect, MapName.PDFDesign.IcuChannel, MapName.PDFDesign.IcuChannelInputSelection, new Regex(pattern));
        }

        /// <summary>
        /// Build IcuIntpEdgeDetect
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(1355)]
        protected virtual BaseIntermediateItem ComputeIcuIntpEdgeDetect()
        {
            // Same test as the IRQ flag, applied to INTP inputs.
            string pattern = @"^INTP(\d+).*$";
            return this.computeIcuHwIpConfig(MapName.CDFDesign.IcuIntpEdgeDetect, MapName.PDFDesign.IcuChannel, MapName.PDFDesign.IcuChannelInputSelection, new Regex(pattern));
        }

        protected virtual List<string> ComputeIcuListHwTimerConfig()
        {
            // A finer split than ComputeIcuListHwIpConfig: ATU inputs are keyed separately by 5 or
            // 6 and by A or C, and a family appears only when some channel uses it.
            List<Container> icuChannelContainers = this.Repo.GetContainersByDefName(this.BasicConfiguration.ModuleName, MapName.PDFDesign.IcuChannel).ToList();
            List<string> types = new List<string>();
            string inputSelection = string.Empty;
            Dictionary<string, Regex> pattern = new Dictionary<string, Regex>()
            {
                { MapName.IcuMapCommon.IcuChannelIntpInput, new Regex("^INTP.*$") },
                { MapName.IcuMapCommon.IcuChannelIrqInput, new Regex("^IRQ.*$") },
                { MapName.IcuMapCommon.IcuChannelTauDInput, new Regex("^TAUD.*$") },
                { MapName.IcuMapCommon.IcuChannelTauJInput, new Regex("^TAUJ.*$") },
                { MapName.IcuMapCommon.IcuChannelAtu5AInput, new Regex("^ATU5A.*$") },
                { MapName.IcuMapCommon.IcuChannelAtu5CInput, new Regex("^ATU5C.*$") },
                { MapName.IcuMapCommon.IcuChannelAtu6AInput, new Regex("^ATU6A.*$") },
                { MapName.IcuMapCommon.IcuChannelAtu6CInput, new Regex("^ATU6C.*$") },
            };
            foreach (Container conChannel in icuChannelContainers)
            {
                inputSelection = conChannel.GetStringValue(MapName.PDFDesign.IcuChannelInputSelection);
                foreach (KeyValuePair<string, Regex> regex in pattern)
                {
                    if ((regex.Value.Match(inputSelection).Success) && (!types.Contains(regex.Key.ToString())))
                    {
                        types.Add(regex.Key.ToString());
                    }
                }
            }

            // The list is used as a set of present families; ComputeIcuGaaHwDepFunc and
            // ComputeIcuGaaHwIpConfig look keys up in it.
            return types;
        }

        /// <summary>
        /// Build IcuTotalHwIpConfig
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(1469)]
        protected virtual BaseIntermediateItem ComputeIcuTotalHwIpConfig()
        {
            BaseIntermediateItem totalHwIpConfig = new BaseIntermediateItem(
                MapName.CDFDesign.IcuTotalHwIpConfig,
                string.Empty);
            // Uses the coarse list, so ATU5A and ATU6C channels together still count as one.
            // Example: ATU, TAUD and IRQ inputs give "3U".
            List<string> types = this.ComputeIcuListHwIpConfig();

            totalHwIpConfig.Value = $"{types.Count.ToString()}U";
            return totalHwIpConfig;
        }

        /// <summary>
        /// Computes the icu taud3 unit used.
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(1509)]
        protected virtual BaseIntermediateItem ComputeIcuTaud3UnitUsed()
        {
            // Specific to sub-unit 3 of TAUD, with the "I" and a channel digit required after it.
            string pattern = @"^TAUD3I(\d+).*$";
            return this.computeIcuHwIpConfig(MapName.CDFDesign.IcuTaud3UnitUsed, MapName.PDFDesign.IcuChannel, MapName.PDFDesign.IcuChannelInputSelection, new Regex(pattern));
        }

        /// <summary>
        /// Computes the icu gaa hw dep func.
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(107)]
        protected virtual BaseIntermediateItem ComputeIcuGaaHwDepFunc()
        {
            BaseIntermediateItem hwDepFunc = new BaseIntermediateItem(
                MapName.CDFDesign.IcuGaaHwDepFunc,
                MapName.CDFDesign.IcuHwFuncTableType);
            // The function table always has its six entries; families that are not configured get
            // the null-pointer value instead of a function.
            List<string> types = this.ComputeIcuListHwTimerConfig();
            List<BaseIntermediateItem> hwDepFuncItems = new List<BaseIntermediateItem>();
            Dictionary<string, string> icuCorrespondHwIpConfig = new Dictionary<string, string>
            {
                { MapName.IcuMapCommon.IcuChannelIntpInput, MapName.ParamValueCommon.IcuExtIntFunc },
                { MapName.IcuMapCommon.IcuChannelIrqInput, MapName.ParamValueCommon.IcuExtIntFunc },
                { MapName.IcuMapCommon.IcuChannelTauDInput, MapName.ParamValueCommon.IcuTauDFunc },
                { MapName.IcuMapCommon.IcuChannelTauJInput, MapName.ParamValueCommon.IcuTauJFunc },
                { MapName.IcuMapCommon.IcuChannelAtu5AInput, MapName.ParamValueCommon.IcuAtuFunc },
                { MapName.IcuMapCommon.IcuChannelAtu5CInput, MapName.ParamValueCommon.IcuAtuFunc },
            };
            // The keys are copied to a list first, so the values can be overwritten during the
            // loop without enumerating the dictionary being changed.
            foreach (string key in icuCorrespondHwIpConfig.Keys.ToList())
            {
                if (!types.Contains(key))
                {
                    icuCorrespondHwIpConfig[key] = MapName.ParamValueCommon.NullPtr;
                }
            }

            foreach (KeyValuePair<string, string> param in icuCorrespondHwIpConfig)
            {
                hwDepFuncItems.Add(new BaseIntermediateItem(param.Key, param.Value));
                // Childs is set to the same growing list on every pass, so after the loop it holds
                // all six entries.
                hwDepFunc.Childs = hwDepFuncItems;
            }

            return hwDepFunc;
        }

        /// <summary>
        /// Build param structure for a hwIp configuration.
        /// </summary>
        /// <param name="hWIpConfig">HW_IP configuration.</param>
        /// <returns> hwIP param structure. </returns>
        protected virtual List<BaseIntermediateItem> BuildParamStructureHwIpConfig(string hWIpConfig)
        {
            // The one-element list holds only the index value passed in.
            return new List<BaseIntermediateItem>
            {
                new BaseIntermediateItem(MapName.CDFDesign.IcuUcIndex, hWIpConfig),
            };
        }

        /// <summary>
        /// Computes the icu gaa hw ip configuration.
        /// </summary>
        /// <returns>The GAA_HW_IP configuration item.</returns>
        [IntermediateItem(154)]
        protected virtual BaseIntermediateItem ComputeIcuGaaHwIpConfig()
        {
            BaseIntermediateItem hwIpConfig = new BaseIntermediateItem(
                MapName.CDFDesign.IcuHwIpType,
                MapName.CDFDesign.IcuHwIpType);
            // Unlike the function table, only families present in the channel list get an entry
            // here, and entries follow the dictionary's order rather than detection order.
            List<string> types = this.ComputeIcuListHwTimerConfig();
            string item = string.Empty;
            Dictionary<string, string> icuCorrespondHwIpConfig = new Dictionary<string, string>
            {
                { MapName.IcuMapCommon.IcuChannelIntpInput, MapName.ParamValueCommon.IcuHwExtIntp },
                { MapName.IcuMapCommon.IcuChannelIrqInput, MapName.ParamValueCommon.IcuHwExtIrq },
                { MapName.IcuMapCommon.IcuChannelTauDInput, MapName.ParamValueCommon.IcuHwTauD },
                { MapName.IcuMapCommon.IcuChannelTauJInput, MapName.ParamValueCommon.IcuHwTauJ },
                { MapName.IcuMapCommon.IcuChannelAtu5AInput, MapName.ParamValueCommon.IcuHwAtuA },
                { MapName.IcuMapCommon.IcuChannelAtu5CInput, MapName.ParamValueCommon.IcuHwAtuC },
            };
            foreach (string key in icuCorrespondHwIpConfig.Keys.ToList())
            {
                if (types.Contains(key))
                {
                    item = icuCorrespondHwIpConfig[key];
                    // Each present family becomes a child whose own single child carries its
                    // hardware IP value from BuildParamStructureHwIpConfig.
                    BaseIntermediateItem hwIpItem = new BaseIntermediateItem(key, string.Empty)
                    {
                        Childs = this.BuildParamStructureHwIpConfig(item)
                    };

                    hwIpConfig.AddChild(hwIpItem);
                }
            }

            return hwIpConfig;
        }

        private string computePEXINSTCRegsAddress(Container conIcuChannel)
        {
            string re = string.Empty;
            // Callers pass only channels whose selection is IRQ followed by digits; any other
            // selection leaves the group empty and Convert.ToInt32 throws FormatException.
            var pattern = new System.Text.RegularExpressions.Regex(@"^(IRQ)(\d+$)");
            var match = pattern.Match(conIcuChannel.GetStringValue(MapName.PDFDesign.IcuChannelInputSelection));
            // IRQ0 to IRQ7 use the register name without a suffix.
            if (8 > System.Convert.ToInt32(match.Groups[2].Value))
            {
                re = GetExtRegisterAddress("ELMEREX_EINTEXINTSTC");
            }
            else
            {
                // From IRQ8 up the suffix is the IRQ number divided by 8 with integer division:
                // IRQ8 to IRQ15 use suffix 1, and IRQ20 uses suffix 2.
                re = GetExtRegisterAddress($"ELMEREX_EINTEXINTSTC{System.Convert.ToInt32(match.Groups[2].Value) / 8}");
            }

            return re;
        }

        protected virtual List<BaseIntermediateItem> BuildParamStructurePinChannelConfig(Container conIcuChannelInput)
        {
            // The address is prefixed with a register-space pointer cast; when the register is
            // missing, that cast is put in front of the null-pointer value.
            return new List<BaseIntermediateItem>
            {
                new BaseIntermediateItem(MapName.CDFDesign.IcuPEXINSTCRegsAddress, $"{"(P2VAR(void, ICU_CONFIG_DATA, REGSPACE)) "}" + $"{this.computePEXINSTCRegsAddress(conIcuChannelInput)}"),
            };
        }

        /// <summary>
        /// Lists IRQ channels only, sorted by channel ID. The running index counts IRQ entries
        /// alone, so they are numbered 0, 1, 2 and so on without gaps, whatever other channels lie
        /// between them.
        /// </summary>
        [IntermediateItem(250)]
        protected virtual BaseIntermediateItem ComputeIcuGaaPinChannelConfig()
        {
            BaseIntermediateItem pinChannelConfig = new BaseIntermediateItem(
                MapName.CDFDesign.IcuGaaPinChannelConfig,
                MapName.IcuTypeCommon.IcuPinChannelConfigType);
            int i = 0;

            {
                // Children are matched on the last "/"-separated segment of their definition
                // reference, and Value<long> is read directly, so every channel must have an ID.
                foreach (Container conIcuChannel in this.ConfigSet.Childs
                    .FindAll(x => StringUtils.GetElementLastInArray(x.DefinitionRef, '/').Equals(MapName.PDFDesign.IcuChannel))
                    .OrderBy(x => x.GetParameterValue(MapName.PDFDesign.IcuChannelId).Value<long>())
                    .ToList())
                {
                    // INTP channels and IRQ selections with a suffix after the digits are left out
                    // by this anchored pattern.
                    if (Regex.IsMatch(conIcuChannel.GetStringValue(MapName.PDFDesign.IcuChannelInputSelection), "^(IRQ)(\\d+)$"))
                    {
                        BaseIntermediateItem channelItem = new BaseIntermediateItem(
                        conIcuChannel.ShortName,
                        $"{i++}")
                        { Childs = this.BuildParamStructurePinChannelConfig(conIcuChannel) };
                        pinChannelConfig.AddChild(channelItem);
                    }
                }
            }

            return pinChannelConfig;
        }

        /// <summary>
        /// Gets the channel properties.
        /// </summary>
        /// <param name="conIcuChannel">The con icu channel.</param>
        /// <param name="isExtraChannel">if set to <c>true</c> [is extra channel].</param>
        /// <returns>The uchannelproperties value macro.</returns>
        protected virtual string GetChannelProperties(Container conIcuChannel, bool isExtraChannel)
        {
            string re = string.Empty;
            int channelProperties = Constant.INT_ZERO;
            // A timestamp channel maps circular buffering to 8 and linear buffering to 0.
            Dictionary<string, int> timestampBufferProperties = new Dictionary<string, int>()
            {
                { MapName.ParamValueCommon.IcuCircularBuffer, 8 },
                { MapName.ParamValueCommon.IcuLinearBuffer, 0 },
            };
            // Signal measurement maps period time to 2, high time to 1, low time to 0 and duty
            // cycle to 6. A property not listed throws KeyNotFoundException.
            Dictionary<string, int> signalMeasureDutyModeProperties = new Dictionary<string, int>()
            {
                { MapName.ParamValueCommon.IcuPeriodTime, 2 },
                { MapName.ParamValueCommon.IcuHighTime, 1 },
                { MapName.ParamValueCommon.IcuLowTime, 0 },
                { MapName.ParamValueCommon.IcuDutyCycle, 6 },
            };

            string measurementMode = conIcuChannel.GetStringValue(MapName.PDFDesign.IcuMeasurementMode);
            string paramValue = IcuX2xUtilities.GetIcuMeasurementProperty(conIcuChannel, measurementMode);
            // Modes other than timestamp and signal measurement leave the value at 0.
            if (measurementMode.Equals(MapName.PDFDesign.IcuModeTimestamp))
            {
                channelProperties = timestampBufferProperties[paramValue];
            }
            else if (measurementMode.Equals(MapName.PDFDesign.IcuModeSignalMeasurement))
            {
                // An extra channel always gets 5, whatever the base channel's measurement property
                // is.
                channelProperties = isExtraChannel ? Constant.INT_FIVE : signalMeasureDutyModeProperties[paramValue];
            }

            // Written as two upper-case hex digits, so 8 becomes "0x08U".
            re = $"0x{channelProperties:X2}U";
            return re;
        }

        private int getRamIndex(string icuMeasurementModeValue, bool isExtraChannel)
        {
            // Base channels take the current counter for their mode and then advance it.
            if (!isExtraChannel)
            {
                return this.RamIndex[icuMeasurementModeValue]++;
            }
            else
            {
                // An extra channel reuses the slot its base channel just took, so the base channel
                // must be processed first. Example: if the first signal-measurement channel is
                // flagged, it and its extra entry both get 0, and the next such channel gets 1.
                return this.RamIndex[icuMeasurementModeValue] - 1;
            }
        }

        /// <summary>
        /// Resets every mode counter so the next table build numbers RAM slots from 0 again.
        /// </summary>
        protected virtual void ClearRamIndex()
        {
            this.RamIndex[MapName.PDFDesign.IcuModeEdgeCounter] = Constant.INT_ZERO;
            this.RamIndex[MapName.PDFDesign.IcuModeSignalMeasurement] = Constant.INT_ZERO;
            this.RamIndex[MapName.PDFDesign.IcuModeSignalEdgeDetect] = Constant.INT_ZERO;
            this.RamIndex[MapName.PDFDesign.IcuModeTimestamp] = Constant.INT_ZERO;
        }

        /// <summary>
        /// Gets the channel mode user reg settings.
        /// </summary>
        /// <param name="conIcuChannel">The con icu channel.</param>
        /// <param name="isExtraChannel">if set to <c>true</c> [is extra channel].</param>
        /// <returns>The uchannelmodeuserregsettings value macro.</returns>
        protected virtual string GetChannelModeUserRegSettings(Container conIcuChannel, bool isExtraChannel)
        {
            string measurementModeValue = conIcuChannel.GetStringValue(MapName.PDFDesign.IcuMeasurementMode);
            string defaultStartEdge = conIcuChannel.GetStringValue(MapName.PDFDesign.IcuDefaultStartEdge);
            Dictionary<string, int> defaultEdgeSettings = new Dictionary<string, int>
            {
                { MapName.ParamValueCommon.IcuFallingEdge, Constant.INT_ZERO },
                { MapName.ParamValueCommon.IcuRisingEdge, Constant.INT_ONE },
                { MapName.ParamValueCommon.IcuBothEdges, Constant.INT_TWO },
            };
            Dictionary<string, int> extraChannelSettings = new Dictionary<string, int>
            {
                { MapName.ParamValueCommon.IcuFallingEdge, 0x02 },
                { MapName.ParamValueCommon.IcuRisingEdge, 0x03 },
            };
            Dictionary<string, int> signalMeasurementDutyModeSettings = new Dictionary<string, int>
            {
                { MapName.ParamValueCommon.IcuFallingEdge, 0 },
                { MapName.ParamValueCommon.IcuRisingEdge, 0x01 },
            };
            Dictionary<string, int> nonDutyModeSettings = new Dictionary<string, int>
            {
                { MapName.ParamValueCommon.IcuHighTime, 0x03 },
                { MapName.ParamValueCommon.IcuLowTime, 0x02 },
            };
            {
                // Default edges map falling to 0, rising to 1 and both to 2; any mode other than
                // signal measurement returns this value.
                int settingValue = defaultEdgeSettings[defaultStartEdge];
                if (measurementModeValue.Equals(MapName.PDFDesign.IcuModeSignalMeasurement))
                {
                    if (isExtraChannel)
                    {
                        // Extra channels map falling to 0x02 and rising to 0x03; a both-edges
                        // start edge has no entry here and throws KeyNotFoundException.
                        settingValue = extraChannelSettings[defaultStartEdge];
                    }
                    else
                    {
                        // Period time keeps the default-edge value, and duty cycle with both edges
                        // keeps 2.
                        string paramValue = IcuX2xUtilities.GetIcuMeasurementProperty(conIcuChannel, MapName.PDFDesign.IcuModeSignalMeasurement);
                        // Duty cycle with a single start edge encodes only that edge. Duty cycle
                        // with both edges keeps the start-edge value.
                        if (paramValue.Equals(MapName.ParamValueCommon.IcuDutyCycle) && !defaultStartEdge.Equals(MapName.ParamValueCommon.IcuBothEdges))
                        {
                            settingValue = signalMeasurementDutyModeSettings[defaultStartEdge];
                        }
                        else if (!paramValue.Equals(MapName.ParamValueCommon.IcuPeriodTime) && !paramValue.Equals(MapName.ParamValueCommon.IcuDutyCycle))
                        {
                            // High and low time ignore the start edge: high time gives 0x03 and
                            // low time gives 0x02.
                            settingValue = nonDutyModeSettings[paramValue];
                        }
                    }
                }

                return $"0x{settingValue:X2}U";
            }
        }

        private List<BaseIntermediateItem> buildParamStructureTimerChannelConfig(Container conIcuChannel, bool isExtraChannel)
        {
            string icuChannelInputSelection = string.Empty;
            string hWIpConfigStrValue = string.Empty;
            // Both branches pass the flag straight through; the extra form yields the channel
            // index plus one for timer inputs.
            icuChannelInputSelection = isExtraChannel ? this.GetIcuChannelInputSelection(conIcuChannel, true) : this.GetIcuChannelInputSelection(conIcuChannel, false);
            // This call must run once per entry and in table order, because it advances or reads
            // the shared RamIndex counters.
            int ramIdex = this.getRamIndex(conIcuChannel.GetStringValue(MapName.PDFDesign.IcuMeasurementMode), isExtraChannel);
            // Children are added in a fixed order: RAM data index, then channel properties, then
            // the hardware register config pointer.
            List<BaseIntermediateItem> icuRamDataIndex = new List<BaseIntermediateItem>
            {
                new BaseIntermediateItem(
                    MapName.CDFDesign.RamDataIndex,
                    $"0x{ramIdex:X2}U"),
            };
            icuRamDataIndex.Add(new BaseIntermediateItem(
                    MapName.CDFDesign.ChannelProperties,
                    this.GetChannelProperties(conIcuChannel, isExtraChannel)));

            // TAU and ATU inputs point into their own timer register tables; every other input,
            // IRQ or INTP, points into the pin table in the else branch.
            if (Regex.IsMatch(icuChannelInputSelection, "^(TAU|ATU).*$"))
            {
                if (Regex.IsMatch(icuChannelInputSelection, "^TAU.*$"))
                {
                    hWIpConfigStrValue = MapName.CDFDesign.IcuGaaTauChannelUserRegConfig;
                }
                else
                {
                    hWIpConfigStrValue = MapName.CDFDesign.IcuGaaAtuChannelUserRegConfig;
                }

                // The pointer has the form "&<table>[n]", where n is the position of this input
                // among channels of the same family.
                icuRamDataIndex.Add(new BaseIntermediateItem(
                        MapName.CDFDesign.IcuHwIpChannelUserRegConfig,
                        $"&{this.BasicConfiguration.AppendInstanceToMacro(hWIpConfigStrValue, AppendType.VALUEDEFINE)}" + $"[{this.ComputepHWIPChannelUserRegConfig(icuChannelInputSelection)}]"));
            }
            else
            {
                icuRamDataIndex.Add(new BaseIntermediateItem(
                        MapName.CDFDesign.IcuHwIpChannelUserRegConfig,
                        $"&{this.BasicConfiguration.AppendInstanceToMacro(MapName.CDFDesign.IcuGaaPinChannelUserRegConfig, AppendType.VALUEDEFINE)}" + $"[{this.ComputepHWIPChannelUserRegConfig(icuChannelInputSelection)}]"));
            }

            return icuRamDataIndex;
        }

        /// <summary>
        /// Computes the icu gaa channel user reg config.
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(531)]
        protected virtual BaseIntermediateItem ComputeIcuGaaChannelUserRegConfig()
        {
            {
                BaseIntermediateItem channelUserRegConfig = new BaseIntermediateItem(
                    MapName.CDFDesign.IcuGaaChannelUserRegConfig,
                    MapName.IcuTypeCommon.IcuChannelUserRegConfigType);
                int i = Constant.INT_ZERO;
                // Sorting by channel ID fixes the row order, and with it the RAM indices and the
                // running index i.
                foreach (Container conIcuChannel in this.ConfigSet.GetChildsByDefName(MapName.PDFDesign.IcuChannel).OrderBy(x => IcuX2xUtilities.GetParamValue<long>(x, MapName.PDFDesign.IcuChannelId).GetValueOrDefault()).ToList())
                {
                    string icuChannelInputSelectionStrValue = conIcuChannel.GetStringValue(MapName.PDFDesign.IcuChannelInputSelection);

                    BaseIntermediateItem channelItem = new BaseIntermediateItem(
                        conIcuChannel.ShortName,
                        $"{i++}")
                    { Childs = this.buildParamStructureTimerChannelConfig(conIcuChannel, false) };
                    channelUserRegConfig.AddChild(channelItem);
                    if (IcuX2xUtilities.CheckHasExtraChannel(conIcuChannel))
                    {
                        // The extra entry is added directly after its base channel, with the next
                        // index and a fixed name instead of a short name.
                        channelItem = new BaseIntermediateItem(
                        MapName.ParamValueCommon.ExtraDutyCycleChannel,
                        $"{i++}")
                        { Childs = this.buildParamStructureTimerChannelConfig(conIcuChannel, true) };
                        channelUserRegConfig.AddChild(channelItem);
                    }
                }

                // Resetting here keeps later builds from continuing where this build's counters
                // stopped.
                this.ClearRamIndex();
                return channelUserRegConfig;
            }
        }

        /// <summary>
        /// Computes the ram allocation.
        /// </summary>
        /// <returns> Macro value </returns>
        [IntermediateItem(133)]
        protected virtual BaseIntermediateItem ComputeRamAllocation()
        {
            BaseIntermediateItem ramAllocation = new BaseIntermediateItem(MapName.IcuMapCommon.RamAllocation, string.Empty);
            // With no mode name the lambda counts all channels, extra ones included; with a mode
            // it counts channels of that mode.
            Func<string, string, BaseIntermediateItem> getCount = (macroName, paramName) =>
            {
                BaseIntermediateItem result = new BaseIntermediateItem(macroName, string.Empty);
                int count = string.IsNullOrEmpty(paramName) ? this.CountIcuChannelsInConfigSet(this.ConfigSet) : this.CountIcuMeasurementMode(paramName);
                // A zero count becomes an empty value rather than "0".
                result.Value = count > Constant.INT_ZERO ? count.ToString() : string.Empty;
                return result;
            };
            List<BaseIntermediateItem> list = new List<BaseIntermediateItem>
            {
                getCount.Invoke(this.IcuGaaHwIpChannelRamData, string.Empty),
                getCount.Invoke(MapName.CDFDesign.IcuGaaTimestampRamData, MapName.PDFDesign.IcuModeTimestamp),
                getCount.Invoke(this.IcuGaaHwIpSignalMeasureRamData, MapName.PDFDesign.IcuModeSignalMeasurement),
                getCount.Invoke(MapName.CDFDesign.IcuGaaEdgeCountRamData, MapName.PDFDesign.IcuModeEdgeCounter),
            };

            ramAllocation.Childs = list;
            return ramAllocation;
        }

        /// <summary>
        /// Compute address of PPR registers.
        /// </summary>
        /// <param name="conIcuChannel">Container Icu_Channel.</param>
        /// <returns>represent value</returns>
        protected virtual string ComputepPPRAddress(Container conIcuChannel)
        {
            string address = string.Empty;
            string pins = conIcuChannel.GetStringValue(MapName.PDFDesign.IcuPortPinUsed);
            // Pins named PORT<n>_<m> use the register for port n; Convert.ToInt32 drops leading
            // zeros, so PORT01_2 selects port 1.
            Regex ppr = new Regex(@"^PORT(\d+)_(\d+)$");
            Match match = ppr.Match(pins);
            if (match.Success)
            {
                address = this.GetTimerRegisterAddress($"{MapName.ParamValueCommon.Ppr}{Convert.ToInt32(match.Groups[1].Value)}", true);
            }
            else
            {
                // When the pin is not a numbered port, a name starting with PORTJP0 selects the
                // JPPR0 register; anything else returns an empty string.
                Regex jppr = new Regex(@"^PORTJP0");
                match = jppr.Match(pins);
                if (match.Success)
                {
                    address = this.GetTimerRegisterAddress(MapName.ParamValueCommon.Jppr0, true);
                }
            }

            return address;
        }

        /// <summary>
        /// Computes the pintrcntl reg address.
        /// </summary>
        /// <param name="conIcuChannel">The con icu channel.</param>
        /// <param name="isExtraChannel">if set to <c>true</c> [is extra channel].</param>
        /// <returns>The intrcntl register address.</returns>
        protected virtual string ComputePIntrCntlAddress(Container conIcuChannel, bool isExtraChannel)
        {
            string address = string.Empty;
            // Value<long> is read directly, so the PE number parameter must exist.
            string icuPeNumberStrValue = this.Repo.GetParameterValue(MapName.IcuMapCommon.Icu, MapName.PDFDesign.IcuPeNumber).Value<long>().ToString();
            // The rebuilt name is used, so for an extra channel the register of the next channel
            // index is looked up.
            string icuChannelInputSelectionStrValue = this.GetIcuChannelInputSelection(conIcuChannel, isExtraChannel);
            // TAUD/TAUJ, INTP and rebuilt ATU names ending in digits take the interrupt-controller
            // forms below; everything else, IRQ for example, falls to the plain prefix.
            if (Regex.IsMatch(icuChannelInputSelectionStrValue, "^TAU(D|J)") || Regex.IsMatch(icuChannelInputSelectionStrValue, "^INTP") || Regex.IsMatch(icuChannelInputSelectionStrValue, "^(ATU[5|6][A|C])(\\d+)$"))
            {
                if (MapName.IcuMapCommon.IcuChannelIntc1.Contains(icuChannelInputSelectionStrValue))
                {
                    // Names listed in IcuChannelIntc1 get a core-specific register name that
                    // includes the PE number.
                    address = $"{MapName.ParamValueCommon.ElmerexIc}{MapName.IcuMapCommon.IcuCorePe}{icuPeNumberStrValue}{icuChannelInputSelectionStrValue}";
                }
                else if (Regex.IsMatch(icuChannelInputSelectionStrValue, "^TAUD3") && conIcuChannel.GetStringValue(MapName.PDFDesign.IcuTaud3InterruptNumberSelection).Equals("ICU_TAUD3_INTERRUPT_SELECT_SOURCE_1"))
                {
                    // For TAUD3 the interrupt source selection picks a suffix. Example: TAUD3I4
                    // with source 2 gives the controller prefix, then TAUD3I4, then "_2".
                    address = string.Format("{0}{1}_1", MapName.ParamValueCommon.ElmerexIc, icuChannelInputSelectionStrValue);
                }
                else if (Regex.IsMatch(icuChannelInputSelectionStrValue, "^TAUD3") && conIcuChannel.GetStringValue(MapName.PDFDesign.IcuTaud3InterruptNumberSelection).Equals("ICU_TAUD3_INTERRUPT_SELECT_SOURCE_2"))
                {
                    address = string.Format("{0}{1}_2", MapName.ParamValueCommon.ElmerexIc, icuChannelInputSelectionStrValue);
                }
                else if (Regex.IsMatch(icuChannelInputSelectionStrValue, "^TAUD3") && conIcuChannel.GetStringValue(MapName.PDFDesign.IcuTaud3InterruptNumberSelection).Equals("ICU_TAUD3_INTERRUPT_SELECT_SOURCE_3"))
                {
                    address = string.Format("{0}{1}_3", MapName.ParamValueCommon.ElmerexIc, icuChannelInputSelectionStrValue);
                }
                else
                {
                    address = $"{MapName.ParamValueCommon.ElmerexIc}{icuChannelInputSelectionStrValue}";
                }
            }
            else
            {
                address = $"{MapName.ParamValueCommon.Elmerex}{icuChannelInputSelectionStrValue}";
            }

            // isRaise is true, so the address is looked up even if the register is not listed.
            return this.GetTimerRegisterAddress(address, true);
        }

        /// <summary>
        /// Compute WakeupSourceId of ECUM module.
        /// </summary>
        /// <param name="conIcuChannel">Container Icu_Channel.</param>
        /// <param name="isExtraChannel">if set to <c>true</c> [is extra channel].</param>
        /// <returns> string represent wakeup source value. </returns>
        protected virtual string ComputeucEcuMChannelWakeupInfo(Container conIcuChannel, bool isExtraChannel)
        {
            string re = string.Empty;
            bool icuWakeupCapability = IcuX2xUtilities.GetParamValue<bool>(conIcuChannel, MapName.PDFDesign.IcuWakeupCapability).GetValueOrDefault();
            bool icuReportWakeupSource = IcuX2xUtilities.GetParamValue<bool>(this.IcuGeneral, MapName.PDFDesign.IcuReportWakeupSource).GetValueOrDefault();
            // Reporting of wakeup sources is switched on globally here, but this channel is not
            // wakeup capable, so it reports no wakeup.
            if (!icuWakeupCapability && icuReportWakeupSource)
            {
                re = $"{MapName.IcuTypeCommon.Uint8}{MapName.ParamValueCommon.IcuNowakeup}";
            }
            else if (icuReportWakeupSource)
            {
                // The channel's wakeup reference gives a short-name path that is resolved inside
                // the EcuM module to find the wakeup source ID.
                string channelWakeupInfo = conIcuChannel.GetChildByDefName(MapName.PDFDesign.IcuWakeup).GetReferenceValue(MapName.PDFDesign.IcuChannelWakeupInfo).Value<string>();
                Container conEcuMWakeSoureParam = this.Repo.GetContainerByShortNamePath(MapName.IcuMapCommon.ECUM, channelWakeupInfo);

                // An extra channel never reports a wakeup source of its own. When reporting is
                // off, neither branch runs and the result stays empty.
                re = isExtraChannel ? $"{MapName.IcuTypeCommon.Uint8}{MapName.ParamValueCommon.IcuNowakeup}" : $"{MapName.IcuTypeCommon.Uint8}" + $"{IcuX2xUtilities.GetParamValue<long>(conEcuMWakeSoureParam, MapName.IcuMapCommon.EcuMWakeupSourceId)}";
            }

            return re;
        }

        protected virtual string ComputepHWIPChannelConfig(string icuChannelInputSelection)
        {
            List<string> inputSelections = new List<string>();
            string inputSelection = string.Empty;
            string extraInputSelection = string.Empty;
            // Channels are ordered by ID, and a missing ID sorts before every present one.
            List<Container> icuChannelConfigs = this.ConfigSet.GetChildsByDefName(MapName.PDFDesign.IcuChannel).OrderBy(x =>
                IcuX2xUtilities.GetParamValue<long>(x, MapName.PDFDesign.IcuChannelId)).ToList();
            string matchPattern = @"^TAU.*$";
            // The family is picked from the requested name: rebuilt ATU names, then IRQ/INTP, and
            // otherwise the TAU pattern.
            if (Regex.IsMatch(icuChannelInputSelection, "^(ATU[5|6][A|C])(\\d+)$"))
            {
                matchPattern = @"^(ATU[5|6][A|C])(\d+)$";
            }

            if (Regex.IsMatch(icuChannelInputSelection, "^(IRQ|INTP)(\\d+)$"))
            {
                matchPattern = @"^(IRQ|INTP)(\d+)$";
            }
            {
                foreach (Container conIcuChannel in icuChannelConfigs)
                {
                    inputSelection = this.GetIcuChannelInputSelection(conIcuChannel, false);
                    // Each channel is tested by its rebuilt base name. IRQ and INTP share one
                    // list, and so do ATU A and C units.
                    if (Regex.IsMatch(inputSelection, matchPattern))
                    {
                        inputSelections.Add(inputSelection);
                        // The extra channel's rebuilt name goes directly after its base channel,
                        // matching the row order in the user-register table.
                        if (IcuX2xUtilities.CheckHasExtraChannel(conIcuChannel))
                        {
                            extraInputSelection = this.GetIcuChannelInputSelection(conIcuChannel, true);
                            inputSelections.Add(extraInputSelection);
                        }
                    }
                }

                // The result is the position as a string. A name not in its family's list gives
                // "-1".
                return inputSelections.IndexOf(icuChannelInputSelection).ToString();
            }
        }

        /// <summary>
        /// Same lookup as ComputepHWIPChannelConfig; buildParamStructureTimerChannelConfig uses it
        /// to index the TAU, ATU or pin user-register table.
        /// </summary>
        protected virtual string ComputepHWIPChannelUserRegConfig(string icuChannelInputSelection)
        {
            List<string> inputSelections = new List<string>();
            string inputSelection = string.Empty;
            string extraInputSelection = string.Empty;
            string matchPattern = @"^TAU.*$";
            List<Container> icuChannelConfigs = this.ConfigSet.GetChildsByDefName(MapName.PDFDesign.IcuChannel).OrderBy(x =>
                IcuX2xUtilities.GetParamValue<long>(x, MapName.PDFDesign.IcuChannelId)).ToList();
            if (Regex.IsMatch(icuChannelInputSelection, "^(ATU[5|6][A|C])(\\d+)$"))
            {
                matchPattern = @"^(ATU[5|6][A|C])(\d+)$";
            }

            if (Regex.IsMatch(icuChannelInputSelection, "^(IRQ|INTP)(\\d+)$"))
            {
                matchPattern = @"^(IRQ|INTP)(\d+)$";
            }

            {
                foreach (Container conIcuChannel in icuChannelConfigs)
                {
                    inputSelection = this.GetIcuChannelInputSelection(conIcuChannel, false);
                    if (Regex.IsMatch(inputSelection, matchPattern))
                    {
                        inputSelections.Add(inputSelection);
                        if (IcuX2xUtilities.CheckHasExtraChannel(conIcuChannel))
                        {
                            extraInputSelection = this.GetIcuChannelInputSelection(conIcuChannel, true);
                            inputSelections.Add(extraInputSelection);
                        }
                    }
                }

                // Example in ID order: TAUD0I1 (flagged), then TAUJ0I2, gives the list TAUD0I1,
                // TAUD0I2, TAUJ0I2, so TAUJ0I2 maps to "2".
                return inputSelections.IndexOf(icuChannelInputSelection).ToString();
            }
        }

        [IntermediateItem(667)]
        protected virtual BaseIntermediateItem ComputeIcuIncludeHeaderSpecific()
        {
            {
                BaseIntermediateItem includeHeader = new BaseIntermediateItem(
                    MapName.IcuMapCommon.IcuIncludeHeaderSpecific,
                    string.Empty);
                // Uses the coarse family list, so one header line set is written per family in the
                // order the families were first found.
                List<string> icuHwIpChannelConfigItems = this.ComputeIcuListHwIpConfig();
                string includeLines = string.Empty;

                // This first include is always written, padded with 96 spaces and followed by the
                // PRQA annotation; lines end with CRLF.
                includeLines += $"#include \"Icu_PBTypes.h\"{new string(' ', 96)}" + "/* PRQA S 0857 # JV-01 */\r\n";
                foreach (string hwIpConfigStrValue in icuHwIpChannelConfigItems)
                {
                    // INTP and IRQ both map to the two PIN headers. When both families are
                    // configured, those two lines appear twice.
                    if (hwIpConfigStrValue.Equals(MapName.IcuMapCommon.IcuChannelIntpInput) || hwIpConfigStrValue.Equals(MapName.IcuMapCommon.IcuChannelIrqInput))
                    {
                        includeLines += $"#include \"Icu_PIN_PBTypes.h\"\r\n";
                        includeLines += $"#include \"Icu_PIN_Ram.h\"\r\n";
                    }
                    else
                    {
                        // Every other family includes a RAM header named after its family key.
                        includeLines += "#include " + $"\"Icu_{hwIpConfigStrValue}_Ram.h\"\r\n";
                    }
                }

                includeHeader.Value = includeLines;
                return includeHeader;
            }
        }
    }
}
