/*
 * Validates an ICU module's configuration before intermediate data is built. Each rule method
 * returns a ValidationResult carrying its numeric code, an ERROR or WARNING type and messages that
 * point at the CDF file and the offending container path. The constructor resolves the module's
 * first configset container once, and every channel rule reads its IcuChannel children from that
 * container; rule 122016 instead walks every ICU configset instance. Subclasses supply the data
 * the rules consume by overriding the virtual properties: mandatory items, paired parameters,
 * allowed input prefixes per measurement mode, timer-unit container names and last channel
 * numbers. Two helpers translate an input selection into a timer unit and its last channel, and
 * test port pin syntax.
 */
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.IcuCommon.MapName;
using Elmerex.Generator.IcuCommon.Properties;
using Elmerex.Generator.IcuCommon.Utilities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Elmerex.Generator.IcuCommon.Validation
{
    /// <summary>
    /// Every rule is a protected virtual, argument-free method tagged with ValidationRule, so a
    /// device-specific subclass can replace one rule or only the tables and last-channel numbers it
    /// reads.
    /// </summary>
    public class IcuX2xValidation : BaseValidation
    {
        /// <summary>
        /// The configset container of the module
        /// </summary>
        protected Container ConfigsetContainer;

        /// <summary>
        /// The parameters which should be checked if they had been set.
        /// </summary>
        protected virtual Hashtable mandatoryParams { get; set; }
        /// <summary>
        /// The mandatory containers which used in this module
        /// </summary>
        protected virtual IList<string> mandatoryContainers { get; set; }

        /// <summary>
        /// List of pair parameter, that the value of a parameter can not be collapsed with value of the other.
        /// </summary>
        protected virtual Dictionary<string, string> pairConParams { get; set; }

        /// <summary>
        /// Dictionary of the set of valid prefix for the input selection, depend on measurement mode.
        /// </summary>
        protected virtual Dictionary<string, List<string>> measurementCheck { get; set; }

        /// <summary>
        /// The last channel number of a TAUD timer unit.
        /// </summary>
        protected virtual int LastChannelTAUD { get; }
        /// <summary>
        /// The last channel number of a TAUJ timer unit.
        /// </summary>
        protected virtual int LastChannelTAUJ { get; }
        /// <summary>
        /// The last channel number of an ATU5A timer unit.
        /// </summary>
        protected virtual int LastChannelATU5A { get; }
        /// <summary>
        /// The last channel number of an ATU5C timer unit.
        /// </summary>
        protected virtual int LastChannelATU5C { get; }

        /// <summary>
        /// Get the maximum range timer channel number per unit base on the channel input selection.
        /// </summary>
        /// <param name="channelInputSelection">The channel input selection</param>
        /// <param name="timerUnit">Output param returns the timer unit base on timer channel</param>
        /// <param name="timerChannel">Output param returns the timer channel base on channel input selection</param>
        /// <returns>The last channel number of the timer unit</returns>
        protected virtual int GetMaxRangeTimerChannelPerUnit(string channelInputSelection, out string timerUnit, out int timerChannel)
        {
            // Defaults returned when the input selection cannot be parsed: last channel 0, an
            // empty unit name and timer channel 0. Callers compare or format with these values
            // without checking for the failure.
            int result = 0;
            timerUnit = string.Empty;
            timerChannel = 0;
            string timerConstant = string.Empty;
            int timerUnitNumber = 0;
            int channel = 0;
            // ParsingTimer splits the selection into a unit-type letter, a unit number and a
            // channel number. Only the channel number is passed straight back to the caller.
            if (IcuX2xUtilities.ParsingTimer(channelInputSelection, out timerConstant, out timerUnitNumber, out channel))
            {
                timerChannel = channel;
                // The unit-type letter picks both the unit name and which last-channel property is
                // returned. "D" gives TAUD, "J" gives TAUJ and "A" gives ATU5A. Any other letter
                // falls through to ATU5C.
                if (timerConstant.Equals("D"))
                {
                    timerUnit = string.Format("TAUD{0}", timerUnitNumber);
                    result = this.LastChannelTAUD;
                }
                else if (timerConstant.Equals("J"))
                {
                    timerUnit = string.Format("TAUJ{0}", timerUnitNumber);
                    result = this.LastChannelTAUJ;
                }
                else if (timerConstant.Equals("A"))
                {
                    timerUnit = string.Format("ATU5A{0}", timerUnitNumber);
                    result = this.LastChannelATU5A;
                }
                else
                {
                    // The ATU5C name pads the unit number to at least two digits. Unit 3 becomes
                    // "ATU5C03", whereas the TAUD branch with unit 3 gives "TAUD3".
                    timerUnit = string.Format("ATU5C{0:d2}", timerUnitNumber);
                    result = this.LastChannelATU5C;
                }
            }
            // The return value is the last channel number of the unit type. The channel actually
            // parsed from the selection comes back through timerChannel instead, so callers must
            // not confuse the two.
            return result;
        }

        /// <summary>
        /// Determine if a port pin is invalid when it is not with format PORT[XXX]_[YY], or 
        /// when port pin number equal or greater than 16
        /// </summary>
        /// <param name="portPin">The string value of a port pin</param>
        /// <returns>True if the port pin is invalid</returns>
        protected virtual bool CheckNotValidPortPin(string portPin)
        {
            // Null or empty pins return false, so an unset pin is never reported by rule 122022.
            bool result = false;
            if (!string.IsNullOrEmpty(portPin))
            {
                // match port pin for every device: PORT[XXX]_[YY]
                Match portPinMatch = Regex.Match(portPin, "^PORT(\\d{2}|JP0)_(\\d{2})$");
                // The pattern requires "PORT", then two digits or "JP0", then "_" and exactly two
                // digits. "PORT10_05" and "PORTJP0_03" match; "PORT1_05" and "PORT10_5" do not and
                // are reported as invalid.
                if (!portPinMatch.Success)
                {
                    result = true;
                }
                else
                {
                    int pinNumber;
                    // The group always holds exactly two digits, so TryParse succeeds and
                    // pinNumber ranges from 0 to 99.
                    int.TryParse(portPinMatch.Groups[2].Value, out pinNumber);
                    // Pins 16 and above are rejected: "PORT10_15" passes, while "PORT10_16" is
                    // reported as invalid.
                    if (16 <= pinNumber)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The parameterless constructor resolves every dependency through ObjectFactory and chains
        /// to the injecting constructor. Both paths therefore run the same configset lookup.
        /// </summary>
        public IcuX2xValidation() : this( ObjectFactory.GetInstance<ILogger>(),
                                        ObjectFactory.GetInstance<IUserInterface>(),
                                        ObjectFactory.GetInstance<IRepository>(),
                                        ObjectFactory.GetInstance<IBasicConfiguration>(),
                                        ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// The combination of valid measurement mode and api has already checked by MCALConfGen. But there are another strict combination
        /// where must be checked.
        /// The dictionary maps each api to the measurement mode which requires it.
        /// </summary>
        protected virtual Dictionary<string, string> icuMeasurementModePairApi { get; set; } = new Dictionary<string, string>
        {
            {PDFDesign.IcuSignalMeasurementApi, PDFDesign.IcuModeSignalMeasurement},
            {PDFDesign.IcuTimestampApi, PDFDesign.IcuModeTimestamp},
            {PDFDesign.IcuEdgeCountApi, PDFDesign.IcuModeEdgeCounter},
            {PDFDesign.IcuEdgeDetectApi, PDFDesign.IcuModeSignalEdgeDetect}
        };

        /// <summary>
        /// CheckError122011 is the special case where MCALConfGen can not check, this dictionary contains the name of the measurement mode and the name of 
        /// container need to be checked
        /// </summary>
        protected virtual Dictionary<string, string> icuMeasurementModePairContainer { get; set; } = new Dictionary<string, string>
        {
            {PDFDesign.IcuModeSignalMeasurement, PDFDesign.IcuSignalMeasurement},
            {PDFDesign.IcuModeTimestamp, PDFDesign.IcuTimestampMeasurement}
        };
        /// <summary>
        /// The short name for timer unit specific container
        /// </summary>
        protected virtual string IcuTimerUnitSpecificContainerName { get; set; } = string.Empty;
        /// <summary>
        /// The parameter short name for timer unit specific container
        /// </summary>
        protected virtual string IcuTimerUnitSpecificParameterName { get; set; } = string.Empty;

        /// <summary>
        /// Dependencies are handed to BaseValidation first; only then can Repository and
        /// BasicConfiguration be used to locate the configset.
        /// </summary>
        public IcuX2xValidation(ILogger Logger,
                                    IUserInterface userInterface,
                                    IRepository Repository,
                                    IBasicConfiguration BasicConfiguration,
                                    IIntermediateData IntermediateData)
            : base(Logger, userInterface, Repository, BasicConfiguration, IntermediateData)
        {
            // Takes instance index 0 of the IcuConfigSet container for this module. Every rule
            // except 122016 inspects only this configset.
            this.ConfigsetContainer = Repository.GetContainerByDefName(
                                                    BasicConfiguration.ModuleName, 
                                                    PDFDesign.IcuConfigSet,
                                                    0);

            // Force all rules run even invalid rules has been raised by configator, this is meaning that we don't need to raise errors before the rule tells users that current configset is failed with MCALConfGen
            this.ForceAllContinueIfFailed = true;
        }

        /// <summary>
        /// CHECK-ERROR122004, Check if mandatory parameter, reference, containers are null or empty
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR122004()
        {
            // The message list comes entirely from the base mandatory-item check, driven by the
            // subclass's mandatoryParams and mandatoryContainers tables. The type becomes ERROR
            // only when that list is non-empty.
            ValidationResult result = new ValidationResult { Code = 4, ModuleId = BasicConfiguration.ModuleId };
            result.Message = base.CheckForMandatoryParameters(BasicConfiguration.ModuleName, mandatoryParams, mandatoryContainers);
            if (0 < result.Message.Count)
            {
                result.Type = ValidationResult.MessageType.ERROR;
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122005, Check if ICU_MAX_CHANNEL is not equal to the number of channel added 
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122005()
        {
            // Compares the configured maximum channel count with the number of IcuChannel
            // containers actually present in the configset.
            ValidationResult result = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 5 };
            string parameter = PDFDesign.IcuMaxChannel;
            // An unset maximum counts as 0, so a configset with no channels and no maximum passes.
            // A maximum of 4 with 3 channels fails.
            long icuMaxChannel = this.ConfigsetContainer.GetParamValue<long>(PDFDesign.IcuMaxChannel) ?? 0;
            // Only direct IcuChannel children of the first configset are counted.
            int icuChannel = this.ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel).Count;
            if (icuMaxChannel != icuChannel)
            {
                string message = string.Format(IcuResources.ERROR122005, parameter, this.ConfigsetContainer.ShortName, Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)), ConfigsetContainer.Path);
                result.Type = ValidationResult.MessageType.ERROR;
                result.Message.Add(message);
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122006, Check if value of the LLD_ICU_CHANNEL_INPUT is duplicated
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122006()
        {
            ValidationResult result = new ValidationResult { Code = 6, ModuleId = BasicConfiguration.ModuleId };
            // Each key of pairConParams is a container definition name and its value is the
            // parameter whose value must be unique among those containers. Each key gets its own
            // seen-list, so values are compared only within one container kind.
            foreach (var icuChannelInputSelection in pairConParams.Keys)
            {
                var icuChannels = ConfigsetContainer.GetChildsByDefName(icuChannelInputSelection);
                List<string> currentChannelInputSelection = new List<string>();
                foreach (var icuChannel in icuChannels)
                {
                    string currentSelection = icuChannel.GetParameterValue(pairConParams[icuChannelInputSelection]).Value<string>();
                    // Only the first occurrence of a value is stored. With values A, B, A, A, the
                    // third and fourth containers are each reported, while the first A is not.
                    if (currentChannelInputSelection.Exists(x => x == currentSelection))
                    {
                        string message = string.Format(IcuResources.ERROR122006, currentSelection, pairConParams[icuChannelInputSelection], icuChannelInputSelection, PDFDesign.IcuConfigSet, Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)), icuChannel.Path);
                        result.Type = ValidationResult.MessageType.ERROR;
                        result.Message.Add(message);
                    }
                    else
                    {
                        currentChannelInputSelection.Add(currentSelection);
                    }
                    
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122016, Check if value of the LLD_ICU_CHANNEL_INPUT is duplicated (If more than one configset exist)
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122016()
        {
            // Collects every ICU configset instance, not only the first one. This lets a value
            // reused across configsets be detected.
            ValidationResult result = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 16 };
            Dictionary<string, IList<Container>> icuAllConfigsetContainers =
                Repository.GetAllInstancesContainersByDefName(IcuMapCommon.Icu, 
                                                                PDFDesign.IcuConfigSet, 
                                                                0);
            // A single seen-list is shared by all configsets and channels. The first channel to
            // use a value is accepted, and every later use anywhere in the module is reported.
            var inputSelectionAllConfigsetChecked = new List<string>();
            foreach (string icuInputSelectionRef in icuAllConfigsetContainers.Keys)
            {
                foreach (Container configsetInstance in icuAllConfigsetContainers[icuInputSelectionRef])
                {
                    var channels = configsetInstance.GetChildsByDefName(PDFDesign.IcuChannel);
                    foreach (Container channel in channels)
                    {
                        // The duplicate message names the later channel's short name and path, in
                        // the iteration order of the returned dictionary and lists.
                        string timerInputSel = channel.GetParameterValue(PDFDesign.IcuChannelInputSelection).Value<string>();
                        if (inputSelectionAllConfigsetChecked.Exists(x => x == timerInputSel))
                        {
                            result.Message.Add(
                                string.Format(
                                    IcuResources.ERROR122016, 
                                    timerInputSel, 
                                    PDFDesign.IcuChannelInputSelection, 
                                    PDFDesign.IcuChannel, 
                                    channel.ShortName,
                                    Path.GetFullPath(Repository.GetCdfFileName(IcuMapCommon.Icu)),
                                    channel.Path));
                            result.Type = ValidationResult.MessageType.ERROR;
                        }
                        else
                        {
                            inputSelectionAllConfigsetChecked.Add(timerInputSel);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122012, Check if the Channel ID is set continuously for extra channel, and range from 0 to LLD_ICU_MAX_CHANNEL -1
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122012()
        {
            // extraChannelId holds at most one value: the ID reserved by the previous channel's
            // extra channel. This is that channel's ID plus one.
            ValidationResult result = new ValidationResult { Code = 12, ModuleId = BasicConfiguration.ModuleId };
            var extraChannelId = new List<long>();
            var channels = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel);
            foreach(var channel in channels)
            {
                string channelPath = channel.Path;
                // A missing channel ID is treated as 0 for both the comparison and the reserved
                // next ID.
                long? channelId = channel.GetParamValue<long>(PDFDesign.IcuChannelId);
                long currentChannelId = channelId ?? 0;
                long nextChannelId = currentChannelId+1;
                long previousChannelId = currentChannelId-1;
                // Because the list is cleared every iteration, the Contains test and the
                // last-element test check the same thing. The current channel is reported when its
                // ID equals the ID reserved by the channel just before it in container order.
                // Example: channel ID 2 with an extra channel reserves 3, so a following channel
                // with ID 3 is reported, and the message shows 2 as the previous ID.
                if(extraChannelId.Contains(currentChannelId) && extraChannelId[extraChannelId.Count - 1] == currentChannelId)
                { 
                    string icuChannelId = PDFDesign.IcuChannelId;
                    string icuMeasurementMode = PDFDesign.IcuMeasurementMode;
                    string icuSignalMeasurementProperty = PDFDesign.IcuSignalMeasurementProperty;
                    string icuChannel = PDFDesign.IcuChannel;
                    var message = string.Format(IcuResources.ERROR122012, icuChannelId, icuChannel, currentChannelId, previousChannelId, icuMeasurementMode, icuSignalMeasurementProperty, Path.GetFullPath(Repository.GetCdfFileName(BasicConfiguration.ModuleName)), channelPath);
                    result.Type = ValidationResult.MessageType.ERROR;
                    result.Message.Add(message);
                }

                // Clearing before the optional Add limits the reservation to the immediately
                // following channel. The order is container order, not sorted by ID.
                extraChannelId.Clear();
                if(IcuX2xUtilities.CheckHasExtraChannel(channel))
                { 
                    //add extra channel
                    extraChannelId.Add(nextChannelId);
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122037, Check if the Timer input select TAU is set without TAU clock source.
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122037()
        {
            // A single message variable is reused; each failing channel appends its own formatted
            // copy to the result.
            ValidationResult result = new ValidationResult { Code = 37, ModuleId = this.BasicConfiguration.ModuleId };
            string message = string.Empty;
            foreach (Container channel in this.ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel))
            {
                string channelInputSelection = channel.GetParameterValue(PDFDesign.IcuChannelInputSelection).Value<string>();
                ItemValue icuChannelClkSrc = channel.GetParameterValue(PDFDesign.IcuChannelClkSrc);
                // Any input selection containing "TAU" needs a clock source parameter; the
                // parameter's absence shows up as a null ItemValue. INTP, IRQ or ATU selections
                // are not checked here.
                if (channelInputSelection.Contains("TAU") && icuChannelClkSrc == null)
                {
                    // The CDF file name comes from the configuration's short name and is used as
                    // returned, without the full-path conversion the other rules apply.
                    string moduleName = this.Repository.GetConfiguration(this.BasicConfiguration.ModuleName).ShortName;
                    string cdfFile = this.Repository.GetCdfFileName(moduleName);
                    message = string.Format(IcuResources.ERROR122037, PDFDesign.IcuChannelClkSrc, channel.ShortName, PDFDesign.IcuChannelInputSelection, channelInputSelection, cdfFile, channel.Path);
                    result.Message.Add(message);
                    result.Type = ValidationResult.MessageType.ERROR;
                }
            }

            return result;
        }

        /// <summary>
        /// CHECK-ERROR122007, Check if channel ID is not set sequencially
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122007()
        {
            // Walks channels in ascending channel-ID order, tracking the ID each channel should
            // have once earlier extra channels have taken their slots.
            ValidationResult result = new ValidationResult { Code = 7, ModuleId = BasicConfiguration.ModuleId };
            string containerPath = this.ConfigsetContainer.Path;
            var channels = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel)
                .OrderBy(x => x.GetParamValue<long>(PDFDesign.IcuChannelId)).ToList();
            // subChannelId keeps the expected ID for the message; currentChannelIdWithExtra is the
            // running expected ID.
            int subChannelId = 0;
            int currentChannelIdWithExtra = 0;
            long channelId = 0;
            foreach (Container channel in channels)
            {
                string channelPath = channel.Path;
                // Channels outside the configset path keep the previous channelId. Channels inside
                // read their own ID, defaulting to 0.
                if (channelPath.Contains(containerPath))
                {
                    channelId = channel.GetParamValue<long>(PDFDesign.IcuChannelId) ?? 0;
                    // Check next if extrachannel is enabled
                    if (IcuX2xUtilities.CheckHasExtraChannel(channel))
                    {
                        currentChannelIdWithExtra++;
                        channelId++;
                    }
                }
                // A gap or overlap is reported. With IDs 0 and 2 and no extra channels, the second
                // channel compares expected 1 with 2 and fails.
                if (currentChannelIdWithExtra != channelId)
                {
                    var message = string.Format(IcuResources.ERROR122007, PDFDesign.IcuChannelId, PDFDesign.IcuChannel, subChannelId, PDFDesign.IcuChannelId, 0, Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)), channelPath);
                    result.Type = ValidationResult.MessageType.ERROR;
                    result.Message.Add(message);
                }
                // The expected counter advances even after a mismatch and never resynchronises.
                // With IDs 0, 2, 3, both the channel with ID 2 and the channel with ID 3 are
                // reported.
                currentChannelIdWithExtra++;
                subChannelId = currentChannelIdWithExtra;
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122008, Check if each toggle options in Channel have valid node name
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122008()
        {
            // This function uses declaratively function notation as it is succinct. 
            Func<Container, string, string, string, List<KeyValuePair<string, string>>, List<KeyValuePair<string, string>>> check = (channel, notification, macro, param, report) =>
            {
                // The local check looks up the notification name for the given measurement mode.
                // An empty name is skipped, since WRN122002 reports it; a non-empty name that is
                // not a valid C identifier adds a pair of notification parameter and container
                // name.
                string nameImplementation = IcuX2xUtilities.GetIcuNotification(channel, param);
                if (!string.IsNullOrEmpty(nameImplementation) && !StringUtils.IsNameSyntaxAsC(nameImplementation))
                {
                    report.Add(new KeyValuePair<string, string>(notification, macro));
                }
                return report;
            };

            // The report list is threaded through the three calls, so one channel can produce up
            // to three messages, one per notification type.
            ValidationResult result = new ValidationResult { Code = 8, ModuleId = BasicConfiguration.ModuleId };
            foreach (Container channel in ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel))
            {
                string path = channel.Path;
                var checkReport = new List<KeyValuePair<string, string>> { };

                // check if [Signal notification name] is not C valid name in Signal Edge Detection
                checkReport = check(channel, PDFDesign.IcuSignalNotification, PDFDesign.IcuSignalEdgeDetection, PDFDesign.IcuModeSignalEdgeDetect, checkReport);
                // check if [Timestamp notification name] is not C valid name in Timestamp Measurement
                checkReport = check(channel, PDFDesign.IcuTimestampNotification, PDFDesign.IcuTimestampMeasurement, PDFDesign.IcuModeTimestamp, checkReport);
                // check if [Edge counter notification name] is not C valid name in Edge Counter Measurement
                checkReport = check(channel, PDFDesign.IcuTimerOverflowNotification, PDFDesign.IcuEdgeCounterMeasurement, PDFDesign.IcuModeEdgeCounter, checkReport);

                // Each collected pair becomes its own ERROR message carrying the channel path.
                if (checkReport.Count != 0)
                {
                    foreach (var report in checkReport)
                    {
                        var message = string.Format(IcuResources.ERROR122008, report.Key, report.Value, Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)), path);
                        result.Type = ValidationResult.MessageType.ERROR;
                        result.Message.Add(message);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122009, Check if the Measurement mode and Timer input select has consistency
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122009()
        {
            ValidationResult result = new ValidationResult { Code = 9, ModuleId = this.BasicConfiguration.ModuleId };
            foreach (Container channel in this.ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel))
            {
                string channelPath = channel.Path;
                string inputSelection = channel.GetStringValue(PDFDesign.IcuChannelInputSelection);
                string optionalNameRef = string.Empty;
                // Extracts the leading peripheral prefix when the whole selection starts with a
                // known prefix and ends in digits. "TAUD0I5" yields "TAUD" and "INTP12" yields
                // "INTP". Anything else leaves an empty prefix, which is then looked up like any
                // other.
                Match matchPortSelect = Regex.Match(inputSelection, "^(IRQ|ATU5A|ATU5C|INTP|TAUD|TAUJ|ATU6A|ATU6C).*\\d+$");
                if (matchPortSelect.Success)
                {
                    optionalNameRef = matchPortSelect.Groups[1].Value;
                }

                string measurementMode = channel.GetStringValue(PDFDesign.IcuMeasurementMode);
                // measurementCheck must contain an entry for every measurement mode value a
                // channel can carry, because the dictionary indexer is used directly. The channel
                // fails when its prefix is not in that mode's allowed list.
                if (!this.measurementCheck[measurementMode].Contains(optionalNameRef))
                {
                    var message = string.Format(
                        IcuResources.ERROR122009,
                        PDFDesign.IcuChannelInputSelection,
                        PDFDesign.IcuChannel,
                        inputSelection,
                        PDFDesign.IcuMeasurementMode,
                        PDFDesign.IcuChannel, 
                        measurementMode,
                        Path.GetFullPath(this.Repository.GetCdfFileName(this.BasicConfiguration.ModuleName)),
                        channelPath);
                    result.Type = ValidationResult.MessageType.ERROR;
                    result.Message.Add(message);
                }
                
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122010, Check if ICU_SIGNAL_MEASUREMENT_API, ICU_TIMESTAMP_API, ICU_EDGE_COUNT_API, ICU_EDGE_DETECT_API are
        /// selected in the Icu general parameter they must be defined in the Channel, also for the Mode selection.
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122010()
        {
            ValidationResult result = new ValidationResult { Code = 10, ModuleId = this.BasicConfiguration.ModuleId };
            foreach (Container channel in this.ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel))
            {
                string channelPath = channel.Path;
                string measurementModeValue = channel.GetStringValue(PDFDesign.IcuMeasurementMode);
                // Keys of icuMeasurementModePairApi are API enable parameters and values are the
                // measurement modes that need them. Each channel is tested against every pair.
                foreach (string icuMeasurementMode in this.icuMeasurementModePairApi.Keys)
                {
                    // An API parameter that is unset counts as disabled. A channel using the
                    // matching mode while the API is off is reported, naming both the mode and the
                    // API parameter.
                    if (!(this.Repository.GetParamValue<bool>(icuMeasurementMode) ?? false) && measurementModeValue.Equals(icuMeasurementModePairApi[icuMeasurementMode]))
                    {
                        var message = string.Format(
                            IcuResources.ERROR122010,
                            icuMeasurementModePairApi[icuMeasurementMode],
                            icuMeasurementMode,
                            PDFDesign.IcuOptionalApis,
                            Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)),
                            channelPath);
                        result.Type = ValidationResult.MessageType.ERROR;
                        result.Message.Add(message);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122011, Check if the Measurement mode is set, the equivalent container must be selected.
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122011()
        {
            ValidationResult result = new ValidationResult { Code = 11, ModuleId = this.BasicConfiguration.ModuleId };
            foreach (Container channel in this.ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel))
            {
                string measurementModeValue = channel.GetStringValue(PDFDesign.IcuMeasurementMode);

                // Only modes listed in icuMeasurementModePairContainer are checked; by default
                // these are signal measurement and timestamp, each needing its own child
                // container. Channels in any other mode pass this rule.
                if (this.icuMeasurementModePairContainer.ContainsKey(measurementModeValue)
                    && channel.GetChildByDefName(this.icuMeasurementModePairContainer[measurementModeValue]) == null)
                {
                    string icuMeasurementMode = PDFDesign.IcuMeasurementMode;
                    var message = string.Format(
                            IcuResources.ERROR122011,
                            icuMeasurementMode,
                            icuMeasurementMode,
                            Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)),
                            channel.Path);
                    result.Type = ValidationResult.MessageType.ERROR;
                    result.Message.Add(message);
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122013, Check if extra channel is enabled and Timer input selection is set at maximum channel on timer
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122013()
        {
            ValidationResult result = new ValidationResult { Code = 13, ModuleId = BasicConfiguration.ModuleId };
            var channels = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel);
            // Snapshot of every channel's input selection, used to find a channel sitting on the
            // slot an extra channel would occupy.
            var inputSelections = channels.ToList().Select(x =>
            { return IcuX2xUtilities.GetStringValue(x, PDFDesign.IcuChannelInputSelection); }).ToList();
            foreach (Container channel in channels)
            {
                string channelPath = channel.Path;
                long channelId = channel.GetParamValue<long>(PDFDesign.IcuChannelId) ?? 0;
                string timerUnitOuput = string.Empty;
                int maxRange = 0;
                string inputChannel = IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuChannelInputSelection);
                // Called for its outputs only. Note that maxRange receives the parsed channel
                // number, not the unit's last channel.
                GetMaxRangeTimerChannelPerUnit(inputChannel, out timerUnitOuput, out maxRange);
                if (IcuX2xUtilities.CheckHasExtraChannel(channel))
                {
                    // For TAU units the next selection puts "I" between unit and channel; ATU
                    // names are concatenated directly. If ParsingTimer yields D, unit 0 and
                    // channel 5, the next slot is "TAUD0I6". A parse failure leaves an empty unit
                    // and channel 0, giving "1".
                    var nextTimerChannel = timerUnitOuput.Contains("TAU") ?
                        string.Format("{0}I{1}", timerUnitOuput, (maxRange + 1)) :
                        string.Format("{0}{1}", timerUnitOuput, (maxRange + 1));

                    // The extra channel's slot is already taken when another channel's selection
                    // equals the built string exactly.
                    if (inputSelections.Contains(nextTimerChannel))
                    {
                        var message = string.Format(
                            IcuResources.ERROR122013,
                            PDFDesign.IcuChannelInputSelection,
                            PDFDesign.IcuChannel,
                            nextTimerChannel,
                            channelId,
                            PDFDesign.IcuMeasurementMode,
                            PDFDesign.IcuSignalMeasurementProperty,
                            Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)),
                            channelPath);
                        result.Type = ValidationResult.MessageType.ERROR;
                        result.Message.Add(message);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122014, Check if extra channel is enabled and Signal measurement property has duty cycle
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122014()
        {
            ValidationResult result = new ValidationResult { Code = 14, ModuleId = BasicConfiguration.ModuleId };
            string paramDefaultStartEdge = PDFDesign.IcuDefaultStartEdge;
            string containerName = PDFDesign.IcuChannel;
            string paramProperty = PDFDesign.IcuSignalMeasurementProperty;
            string refContainerName = PDFDesign.IcuSignalMeasurement;
            // Flags signal measurement channels whose property is duty cycle while the default
            // start edge is both edges.
            var channels = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel);
            foreach (Container channel in channels)
            {
                string channelPath = channel.Path;
                string measurementMode = channel.GetStringValue(PDFDesign.IcuMeasurementMode);
                string propValue = string.Empty;
                // Without a signal measurement child the property stays empty, so the rule cannot
                // fire; rule 122011 reports the missing container instead.
                Container icuSignalMeasurement = channel.GetChildByDefName(refContainerName);
                if (icuSignalMeasurement != null)
                {
                    propValue = IcuX2xUtilities.GetStringValue(icuSignalMeasurement, paramProperty);
                }
                if (measurementMode.Equals(PDFDesign.IcuModeSignalMeasurement) &&
                    propValue.Equals(PDFDesign.IcuDutyCycle) &&
                    IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuDefaultStartEdge).Equals(ParamValueCommon.IcuBothEdges))
                {
                    var message = string.Format(IcuResources.ERROR122014, paramDefaultStartEdge, containerName, paramProperty, refContainerName, Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)), channelPath);
                    result.Type = ValidationResult.MessageType.ERROR;
                    result.Message.Add(message);
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122015, Check if Measurement mode (property) set Period time and Default start edge is both edge,
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122015()
        {
            ValidationResult result = new ValidationResult { Code = 15, ModuleId = this.BasicConfiguration.ModuleId };
            foreach (Container channel in this.ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel))
            {
                string channelPath = channel.Path;
                string measurementMode = channel.GetStringValue(PDFDesign.IcuMeasurementMode);
                string propValue = string.Empty;
                // The child container is matched on the last '/' segment of its definition
                // reference, with the same effect as a lookup by definition name.
                Container icuSignalMeasurement = channel.Childs.Find(x => x.DefinitionRef.GetElementLastInArray('/').Equals(PDFDesign.IcuSignalMeasurement));
                if (icuSignalMeasurement != null)
                {
                    propValue = IcuX2xUtilities.GetStringValue(icuSignalMeasurement, PDFDesign.IcuSignalMeasurementProperty);
                }
                
                // Same shape as rule 122014, but triggered by the period time property combined
                // with a both-edges default start edge.
                if (measurementMode.Equals(PDFDesign.IcuModeSignalMeasurement)
                    && propValue.Equals(ParamValueCommon.IcuPeriodTime)
                    && IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuDefaultStartEdge).Equals(ParamValueCommon.IcuBothEdges))
                {
                    var message = string.Format
                        (IcuResources.ERROR122015,
                        PDFDesign.IcuDefaultStartEdge,
                        PDFDesign.IcuChannel,
                        PDFDesign.IcuSignalMeasurementProperty,
                        PDFDesign.IcuSignalMeasurement,
                        Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)),
                        channelPath
                        );
                    result.Type = ValidationResult.MessageType.ERROR;
                    result.Message.Add(message);
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122018, Check if Extra channel is enabled, Timer input select is at the maximum channel of the Timer and the 
        /// Property LLD_ICU_SIGNAL_MEASUREMENT_PROPERTY is Duty cycle
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122018()
        {
            ValidationResult result = new ValidationResult { Code = 18, ModuleId = BasicConfiguration.ModuleId };
            var channels = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel);
            foreach (Container channel in channels)
            {
                string channelPath = channel.Path;
                string measurementMode = channel.GetStringValue(PDFDesign.IcuMeasurementMode);
                string chanelInputSelection = IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuChannelInputSelection);
                int timerChannelNumber = 0;
                int timerMaxRangeChannel;

                string timerUnitNumber = string.Empty;
                // The return value, the unit type's last channel, lands in timerChannelNumber; the
                // parsed channel lands in timerMaxRangeChannel. The names are reversed relative to
                // what they hold.
                timerChannelNumber = GetMaxRangeTimerChannelPerUnit(chanelInputSelection, out timerUnitNumber, out timerMaxRangeChannel);

                string signalProperty = IcuX2xUtilities.GetIcuMeasurementProperty(channel, measurementMode);
                // Reports a duty cycle channel whose parsed channel equals the unit's last
                // channel. For example, if LastChannelTAUD is 15 and a selection parses to TAUD
                // channel 15, the channel is reported. The unit name such as "TAUD0" is included
                // in the message.
                if (!string.IsNullOrEmpty(signalProperty) && signalProperty.Equals(ParamValueCommon.IcuDutyCycle)
                    && timerMaxRangeChannel == timerChannelNumber)
                {
                    var message = string.Format(
                            IcuResources.ERROR122018,
                            PDFDesign.IcuChannel,
                            PDFDesign.IcuChannelInputSelection,
                            chanelInputSelection,
                            timerUnitNumber,
                            Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)),
                            channelPath);
                    result.Type = ValidationResult.MessageType.ERROR;
                    result.Message.Add(message);
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122019, Check if measurement mode is set and there is no any channel input selection is set defined in the timer unit, 
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122019()
        {
            ValidationResult result = new ValidationResult { Code = 19, ModuleId = BasicConfiguration.ModuleId };
            var channels = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel);
            // Timer-unit containers are found by the subclass-supplied definition name; with the
            // empty default, the rule depends on what that lookup returns.
            var icuTimerUnits = ConfigsetContainer.GetChildsByDefName(IcuTimerUnitSpecificContainerName);
            var channelList = channels.ToList();
            foreach (Container icuTimerUnitInstance in icuTimerUnits.ToList())
            {
                var timerUnit = IcuX2xUtilities.GetStringValue(
                    icuTimerUnitInstance, 
                    IcuTimerUnitSpecificParameterName);
                var targetOfTimerUnitCheckedBySpecificLoop = new List<Container>();
                // A timer unit counts as used when some channel's input selection contains its
                // configured unit name as a substring. An empty unit name leaves the match list
                // empty.
                if (!string.IsNullOrEmpty(timerUnit))
                {
                    targetOfTimerUnitCheckedBySpecificLoop = channelList.FindAll(x => 
                        IcuX2xUtilities.GetStringValue(x, PDFDesign.IcuChannelInputSelection).Contains(timerUnit));
                }

                // An unused or unnamed timer-unit container is reported against the timer-unit
                // container's own path, not a channel path.
                if (targetOfTimerUnitCheckedBySpecificLoop.Count == 0)
                {
                    string icuInputSelection = PDFDesign.IcuChannelInputSelection;
                    string icuTimerUnitName = IcuTimerUnitSpecificParameterName;
                    string icuChannel = PDFDesign.IcuChannel;
                    string icuTimerUnit = IcuTimerUnitSpecificContainerName;
                    var message = string.Format(IcuResources.ERROR122019, icuInputSelection, timerUnit, icuChannel, icuTimerUnitName, timerUnit, icuTimerUnit, Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)), icuTimerUnitInstance.Path);
                    result.Type = ValidationResult.MessageType.ERROR;
                    result.Message.Add(message);
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122020, Check if Timer input selection defined with TAU and INTP on the same Channel
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122020()
        {
            ValidationResult result = new ValidationResult { Code = 20, ModuleId = BasicConfiguration.ModuleId };
            string path = ConfigsetContainer.Path;
           
            // Channels are ordered by ID, with a missing ID counted as 0, so "before" below means
            // a lower channel ID.
            var channels = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel)
                .OrderBy(x => x.GetParamValue<long>(PDFDesign.IcuChannelId) ?? 0).ToList();
            bool isIntpAppearBefore = false;
            foreach(Container channel in channels)
            {
                string channelInputSelection = IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuChannelInputSelection);
                // The flag latches once any INTP or IRQ channel is seen and is never reset.
                if (Regex.Match(channelInputSelection, "^(INTP|IRQ)(\\d+)").Success)
                {
                    isIntpAppearBefore = true;
                }
                // Every timer-based channel with a higher ID than the first INTP or IRQ channel is
                // reported. ID 0 INTP0 followed by ID 1 on TAU fails, while the reverse order
                // passes. The message uses the configset path rather than the channel path.
                if (isIntpAppearBefore && Regex.Match(channelInputSelection, "^(TAU|ATU5(A|C)|ATU6(A|C))").Success)
                {
                    var message = string.Format(IcuResources.ERROR122020, PDFDesign.IcuChannelInputSelection, channelInputSelection, channel.ShortName, Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)), path);
                    result.Type = ValidationResult.MessageType.ERROR;
                    result.Message.Add(message);
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122022, Check if the Get Input Level is set On, the port pin used parameter does not match with PORT[XXX]_[YY]
        /// where XXX is the port and YY is the port pin
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122022()
        {
            ValidationResult result = new ValidationResult { Code = 22, ModuleId = BasicConfiguration.ModuleId };
            foreach (Container channel in this.ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel))
            {
                string channelPath = channel.Path;
                string valueParameterIcuPortPinUsed = IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuPortPinUsed);
                // Port pins are checked only while the get-input-level API is enabled; an unset
                // API flag counts as off.
                if((this.Repository.GetParamValue<bool>(PDFDesign.IcuGetInputLevelApi) ?? false) && 
                    this.CheckNotValidPortPin(valueParameterIcuPortPinUsed))
                {
                    string param = PDFDesign.IcuPortPinUsed;
                    string containter = PDFDesign.IcuChannel;
                    var message = string.Format(IcuResources.ERROR122022, valueParameterIcuPortPinUsed, param, containter, Path.GetFullPath(this.Repository.GetCdfFileName(this.BasicConfiguration.ModuleName)), channelPath);
                    result.Type = ValidationResult.MessageType.ERROR;
                    result.Message.Add(message);
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122023, Check if Timer input selection is set with timer unit, but no any channel unit container exist.
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true )]
        protected virtual ValidationResult CheckError122023()
        {
            ValidationResult result = new ValidationResult { Code = 23, ModuleId = BasicConfiguration.ModuleId };
            var icuChannels = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel).ToList();
            var icuTimerUnits = ConfigsetContainer.GetChildsByDefName(IcuTimerUnitSpecificContainerName).ToList();
            foreach (Container channel in icuChannels)
            {
                string timerUnit = string.Empty;
                int maxRange = 0;
                string inputSelection = IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuChannelInputSelection);
                // Only the resolved unit name is used. On a parse failure it stays empty, and
                // since every string contains the empty string, any existing timer-unit container
                // then satisfies the search.
                GetMaxRangeTimerChannelPerUnit(inputSelection, out timerUnit, out maxRange);
                // Interrupt inputs (INTP or IRQ) do not need a timer-unit container and are
                // skipped.
                if (!Regex.Match(inputSelection, "^(INTP|IRQ).*$").Success)
                {
                    var targetOfTimerUnitCheckedBySpecificLoop = new List<Container>();
                    // A channel is satisfied when any timer-unit container's unit parameter
                    // contains the channel's unit name, e.g. "TAUD0".
                    targetOfTimerUnitCheckedBySpecificLoop = icuTimerUnits.FindAll(x =>
                        IcuX2xUtilities.GetStringValue(x, IcuTimerUnitSpecificParameterName).Contains(timerUnit));
                    if (targetOfTimerUnitCheckedBySpecificLoop.Count == 0)
                    {                        
                        string icuInputSelection = PDFDesign.IcuChannelInputSelection;
                        string icuTimerUnitName = IcuTimerUnitSpecificParameterName;
                        string icuChannel = PDFDesign.IcuChannel;
                        string icuTimerUnit = IcuTimerUnitSpecificContainerName;
                        var message = string.Format(IcuResources.ERROR122023, icuTimerUnitName, inputSelection, icuTimerUnit, icuInputSelection, inputSelection, icuChannel, Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)), channel.Path);
                        result.Type = ValidationResult.MessageType.ERROR;
                        result.Message.Add(message);
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// CHECK-ERROR122031, Check if the interrupt consistency check is enabled and the referenced EIntInconsistent DEM event does not exist.
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true, Order=1.0f)]
        protected virtual ValidationResult CheckERR122031()
        {
            // Order=1.0f sets this rule's order relative to the default-ordered rules; WRN122003
            // uses the same value.
            ValidationResult result = new ValidationResult { Code = 31, ModuleId = this.BasicConfiguration.ModuleId };
            ItemValue parameterIcuInterruptConsistencyCheck = this.Repository.GetParameterValue(this.BasicConfiguration.ModuleName, IcuMapCommon.IcuInterruptConsistencyCheck);
            Container containerIcuDemEventParameterRefs = this.Repository.GetContainerByDefName(IcuMapCommon.Icu, IcuMapCommon.IcuDemEventParameterRefs, 0);
            string referenceIcuEIntInconsistent = string.Empty;
            string icuEIntInconsistentDefinitionOnCdf = string.Empty;
            string pathEIntInconsistent = string.Empty;
            // Without the DEM event refs container, or without its EIntInconsistent reference, the
            // reference stays empty and the rule passes.
            if (containerIcuDemEventParameterRefs != null)
            {
                icuEIntInconsistentDefinitionOnCdf = containerIcuDemEventParameterRefs.ShortName;
                pathEIntInconsistent = containerIcuDemEventParameterRefs.Path;
                ItemValue logicalValueIcuEIntInconsistent = containerIcuDemEventParameterRefs.GetReferenceValue(IcuMapCommon.IcuEIntInconsistent);
                if (logicalValueIcuEIntInconsistent != null)
                {
                    referenceIcuEIntInconsistent = logicalValueIcuEIntInconsistent.Value<string>();
                }
            }
            // Only an enabled consistency check combined with a non-empty reference leads to a
            // lookup in the Dem module. WRN122003 handles the opposite case of a reference set
            // while the check is disabled.
            if (parameterIcuInterruptConsistencyCheck.Value<bool>() && !string.IsNullOrEmpty(referenceIcuEIntInconsistent))
            {
                // The reference value is used as a short-name path into the Dem configuration. A
                // null result means the referenced event container does not exist, and this is
                // reported as an error.
                Container containerDem = this.Repository.GetContainerByShortNamePath(IcuMapCommon.DemMap.Dem, referenceIcuEIntInconsistent);

                if (containerDem == null)
                {
                    Configuration projectConfig = this.Repository.GetConfiguration(this.BasicConfiguration.ModuleName);
                    result.Type = ValidationResult.MessageType.ERROR;
                    result.Message.Add(string.Format(IcuResources.ERR122031, 
                        CDFDesign.IcuEIntInconsistent, icuEIntInconsistentDefinitionOnCdf, 
                        Path.GetFullPath(this.Repository.GetCdfFileName(projectConfig.ShortName)), pathEIntInconsistent));
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-ERROR122034, Check if the Default start edge is Rising edge set with Signal measurement property high time,
        /// Check if the Default start edge is Falling edge set with Signal measurement property low time
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR122034()
        {
            ValidationResult result = new ValidationResult { Code = 34, ModuleId = this.BasicConfiguration.ModuleId };
            var channels = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel).ToList();
            foreach (Container channel in channels)
            {
                // Only signal measurement channels with their measurement container are checked
                // (ERR122011 reports a missing one); high time needs rising edge and low time
                // needs falling edge as the default start edge.
                if (channel.GetParameterValue(PDFDesign.IcuMeasurementMode).Value<string>().Equals(PDFDesign.IcuModeSignalMeasurement)
                    && channel.GetChildByDefName(PDFDesign.IcuSignalMeasurement) != null)
                {
                    // The property is read from the signal measurement child, while the start edge
                    // is read from the channel itself.
                    string icuSignalMeasurementProperty = channel.GetChildByDefName(PDFDesign.IcuSignalMeasurement).GetParameterValue(PDFDesign.IcuSignalMeasurementProperty).Value<string>();
                    string icuDefaultStartEdge = channel.GetParameterValue(PDFDesign.IcuDefaultStartEdge).Value<string>();
                    // Property values other than high time or low time are not checked, so any
                    // start edge is accepted for them.
                    if ((icuSignalMeasurementProperty.Equals(ParamValueCommon.IcuHighTime) && !icuDefaultStartEdge.Equals(ParamValueCommon.IcuRisingEdge))
                        || (icuSignalMeasurementProperty.Equals(ParamValueCommon.IcuLowTime) && !icuDefaultStartEdge.Equals(ParamValueCommon.IcuFallingEdge)))
                    {
                        // The expected edge is derived from the property: high time expects a
                        // rising edge, and otherwise, which means low time here, a falling edge is
                        // expected.
                        string valueExpected = icuSignalMeasurementProperty.Equals(ParamValueCommon.IcuHighTime) ? ParamValueCommon.IcuRisingEdge : ParamValueCommon.IcuFallingEdge;
                        result.Type = ValidationResult.MessageType.ERROR;
                        result.Message.Add(
                            string.Format(
                                IcuResources.ERR122034,
                                channel.ShortName, valueExpected, icuSignalMeasurementProperty,
                                Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)), channel.Path));
                    }
                }                    
            }
            return result;
        }

        /// <summary>
        /// CHECK-WRN122001, Check if the mode is used in measurement mode, but the container referenced with the mode is not existed
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN122001()
        {
            // Maps each mode to its configuration container name and its notification parameter
            // name. Signal measurement and timestamp are absent because rule 122011 reports those
            // as errors.
            var measurementModeRefTable = new Dictionary<string, KeyValuePair<string, string>>
            {
                {PDFDesign.IcuModeSignalEdgeDetect, new KeyValuePair <string, string>(PDFDesign.IcuSignalEdgeDetection, PDFDesign.IcuSignalNotification)},
                {PDFDesign.IcuModeEdgeCounter, new KeyValuePair <string, string>(PDFDesign.IcuEdgeCounterMeasurement, PDFDesign.IcuTimerOverflowNotification)}
            };

            ValidationResult result = new ValidationResult { Code = 1, ModuleId = this.BasicConfiguration.ModuleId };
            var channels = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel);
            foreach (Container channel in channels)
            {
                string measurementMode = IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuMeasurementMode);
                // Only edge-detect and edge-counter channels are checked, and a missing container
                // yields a WARNING, not an ERROR.
                if (measurementModeRefTable.Keys.Contains(measurementMode))
                {
                    // The child is matched on the last '/' segment of its definition reference
                    // against the container name from the table.
                    Container measurementConfig = channel.Childs.Find(x => x.DefinitionRef.GetElementLastInArray('/').Equals(measurementModeRefTable[measurementMode].Key));
                    if (measurementConfig == null)
                    {
                        string icuChannel = channel.ShortName;
                        string icuMeasurementMode = PDFDesign.IcuMeasurementMode;
                        string icuNotification = measurementModeRefTable[measurementMode].Value;
                        string icuConfig = measurementModeRefTable[measurementMode].Key;
                        string icuChannelNameOnXpath = PDFDesign.IcuChannel;
                        var message = string.Format(IcuResources.WRN122001, icuMeasurementMode, icuChannelNameOnXpath, icuChannel, measurementMode, icuConfig, icuChannelNameOnXpath, icuNotification, icuConfig, Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)), channel.Path);
                        result.Type = ValidationResult.MessageType.WARNING;
                        result.Message.Add(message);
                    }
                }
                    
            }
            return result;
        }

        /// <summary>
        /// CHECK-WRN122002, Check if defined, the container value must be set.
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN122002()
        {
            // Maps each notifying mode to the notification parameter named in the warning message.
            var measurementModeRefTableNotification = new Dictionary<string, string>
            {
                { PDFDesign.IcuModeSignalEdgeDetect, PDFDesign.IcuSignalNotification },
                { PDFDesign.IcuModeTimestamp, PDFDesign.IcuTimestampNotification },
                { PDFDesign.IcuModeEdgeCounter, PDFDesign.IcuTimerOverflowNotification } 
            };
            ValidationResult result = new ValidationResult { Code = 2, ModuleId = this.BasicConfiguration.ModuleId };
            var channels = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel);
            foreach (Container channel in channels)
            {
                string measurementMode = IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuMeasurementMode);
                // The notification is fetched for the channel's own mode. An empty or missing name
                // for a listed mode raises a WARNING, while other modes are ignored.
                if (measurementModeRefTableNotification.Keys.Contains(measurementMode) && string.IsNullOrEmpty(IcuX2xUtilities.GetIcuNotification(channel, measurementMode)))
                {
                    string moduleName = PDFDesign.IcuMeasurementMode;
                    string icuNotification = measurementModeRefTableNotification[measurementMode];
                    string icuChannel = PDFDesign.IcuChannel;
                    var message = string.Format(IcuResources.WRN122002, moduleName, measurementMode, icuNotification, icuChannel, icuNotification, Path.GetFullPath(this.Repository.GetCdfFileName(BasicConfiguration.ModuleName)), channel.Path);
                    result.Type = ValidationResult.MessageType.WARNING;
                    result.Message.Add(message);
                }
            }
            return result;
        }

        /// <summary>
        /// CHECK-WRN122003, Check if The EIntInconsistent is not empty and Parameter IcuInterruptConsistencyCheck is disable
        /// </summary>
        /// <returns>The result of validation</returns>
        [ValidationRule(0.0f, PreIntermediationValidation = true, Order=1.0f)]
        protected virtual ValidationResult CheckWRN122003()
        {
            ValidationResult result = new ValidationResult { Code = 3, ModuleId = this.BasicConfiguration.ModuleId };
            ItemValue parameterIcuInterruptConsistencyCheck = this.Repository.GetParameterValue(this.BasicConfiguration.ModuleName, IcuMapCommon.IcuInterruptConsistencyCheck);
            Container containerIcuDemEventParameterRefs = this.Repository.GetContainerByDefName(IcuMapCommon.Icu, IcuMapCommon.IcuDemEventParameterRefs, 0);
            string referenceIcuEIntInconsistent = string.Empty;
            // The reference is read only when both the refs container and its EIntInconsistent
            // reference exist; otherwise it stays empty and no warning is raised.
            if (containerIcuDemEventParameterRefs != null && containerIcuDemEventParameterRefs.GetReferenceValue(IcuMapCommon.IcuEIntInconsistent) != null)
            {
                referenceIcuEIntInconsistent = containerIcuDemEventParameterRefs.GetReferenceValue(IcuMapCommon.IcuEIntInconsistent).Value<string>();
            }
            // Warns when the reference is set while the consistency check is off. The message
            // points at the first IcuGeneral container, where the check parameter lives.
            if (!parameterIcuInterruptConsistencyCheck.Value<bool>() && !string.IsNullOrEmpty(referenceIcuEIntInconsistent))
            {
                Configuration projectConfig = this.Repository.GetConfiguration(this.BasicConfiguration.ModuleName);
                result.Type = ValidationResult.MessageType.WARNING;
                result.Message.Add(
                    string.Format(
                        IcuResources.WRN122003,
                        IcuMapCommon.IcuEIntInconsistent,
                        IcuMapCommon.IcuDemEventParameterRefs,
                        IcuMapCommon.IcuInterruptConsistencyCheck,
                        PDFDesign.IcuGeneral, 
                        Path.GetFullPath(this.Repository.GetCdfFileName(projectConfig.ShortName)),
                        this.Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, PDFDesign.IcuGeneral, 0).Path));
            }
            return result;
        }
    }
}
