/*
 * Validates the LIN driver configuration held in the Repository and reports problems as
 * ValidationResult objects, one per rule method. Each rule is a virtual method tagged with
 * ValidationRule. It reads the LIN containers of BasicConfiguration.ModuleName, checks one
 * condition, and collects one message per offending container. Many rules branch on LinGeneral's
 * LinEnableClockRefImmediateValue flag. In immediate mode, each channel carries a numeric clock
 * value. In reference mode, each channel points at an Mcu container, and GetChannelClockRef
 * supplies the names of both parameters. Every rule except CheckERR082014 is flagged for
 * pre-intermediation; CheckERR082014 reads values from IntermediateData instead of the raw
 * configuration.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static Elmerex.Generator.LinCommon.MapName.Input;
using Elmerex.Generator.LinCommon.Properties;
using Elmerex.Generator.LinCommon.Utils;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using System;
using System.IO;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;

namespace Elmerex.Generator.LinCommon.Validation
{
    /// <summary>
    /// 1. Mandatory parameter validation
    /// </summary>
    public class LinCommonValidation : BaseValidation
    {
        /// <summary>
        /// Mandatory parameter list
        /// Key: definition name of container, Value: parameter name of parameter which is mandatory
        /// </summary>
        protected virtual Hashtable MandatoryParams { get; set; }

        /// <summary>
        /// Mandatory container list
        /// </summary>
        protected virtual List<string> MandatoryContainers { get; set; } = new List<string>();

        /// <summary>
        /// Protected, so only a derived validator can create this class. Every dependency is passed
        /// unchanged to BaseValidation, and the rules read them through the inherited Repository,
        /// BasicConfiguration and IntermediateData members.
        /// </summary>
        protected LinCommonValidation(ILogger logger, IUserInterface userInterface, IRepository repository, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
        }

        #region ERR082004
        /// <summary>
        /// Mandatory-parameter rule. It declares which parameters each container definition must
        /// carry and which containers must exist, then hands the lookup to the inherited
        /// CheckForMandatoryParameters.
        /// </summary>
        [ValidationRule(0F, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082004()
        {
            // Every rule builds its own result. Code matches the last digits of the rule's id
            // (ERR082004 gives 4), ModuleId comes from the basic configuration, and Type is
            // changed only when a message is added.
            var result = new ValidationResult();
            result.Code = 4;
            result.ModuleId = BasicConfiguration.ModuleId;

            // Keys are container definition names; values are the parameters required in those
            // containers. LinGlobalConfig appears only in containerNames below, not as a key here.
            var dict = new Hashtable()
            {
                {
                    LinMap.LinChannel, new List<string>()
                    {
                        LinMap.LinChannelBaudRate,
                        LinMap.LinChannelId,
                        LinMap.LinChannelHardwareSelection,
                        LinMap.LinChannelWakeupSupport,
                        LinMap.LinChannelProtocol,
                        LinMap.LinInterByteSpace,
                        LinMap.LinHeaderResponseSpaceSelect,
                        LinMap.LinBreakDelimiterWidth,
                        LinMap.LinTransmitBreakWidth,
                        LinMap.LinChannelClockRef
                    }
                },
                {
                    LinMap.LinGeneral, new List<string>()
                    {
                        LinMap.LinVersionCheckExternalModules,
                        LinMap.LinCriticalSectionProtection,
                        LinMap.LinDevErrorDetect,
                        LinMap.LinIndex,
                        LinMap.LinTimeoutDuration,
                        LinMap.LinVersionInfoApi,
                        LinMap.LinAlreadyInitDetCheck,
                        LinMap.LinInterruptConsistencyCheck,
                        LinMap.LinEnableClockRefImmediateValue,
                        LinMap.LinIsrCategory
                    }
                }
            };

            // Container definitions that must be present in the module, passed alongside the
            // parameter table.
            List<string> containerNames = new List<string>()
            {
                LinMap.LinGeneral,
                LinMap.LinGlobalConfig,
                LinMap.LinChannel
            };

            // Each returned string is one message. An empty list leaves Type as the constructor
            // set it.
            result.Message = CheckForMandatoryParameters(BasicConfiguration.ModuleName, dict, containerNames);
            if (0 < result.Message.Count)
            {
                result.Type = ValidationResult.MessageType.Error;
            }

            return result;
        }
        #endregion ERR082004

        #region ERR082005
        /// <summary>
        /// Reference-mode clock rule: when immediate clock values are disabled, every channel must
        /// reference a container that exists in the Mcu module through its clock reference.
        /// </summary>
        [ValidationRule(0F, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082005()
        {
            var result = new ValidationResult();
            result.Code = 5;
            result.ModuleId = BasicConfiguration.ModuleId;

            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel);
            var gen = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, LinMap.LinGeneral);
            // The flag is read through LinUtils here, whereas the other clock rules read it from
            // the Repository directly.
            var enableClockRefImmediateValue = LinUtils.GetLinEnableClockRefImmediateValue();
            // check MCU reference
            if (!enableClockRefImmediateValue.Value<bool>())
            {
                foreach (var channel in channels)
                {
                    var hardwareUnit = channel.GetParameterValue(LinMap.LinChannelHardwareSelection).Value<string>();
                    // GetChannelClockRef returns the same names for any hardware unit, so
                    // clockSource is LinChannelClockRef unless a derived class overrides that
                    // helper.
                    var clockSource = GetChannelClockRef(hardwareUnit)[LinMap.ClockRef];
                    var clock = channel.GetReferenceValue(clockSource);
                    // A missing or empty reference is reported with the literal text "null" in
                    // place of a path, so it uses the same message format as an unresolved path.
                    if (clock == null || string.IsNullOrEmpty(clock.Value<string>()))
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CommonResources.ERR082005, "null", channel.ShortName, gen.ShortName, clockSource));
                    }
                    else
                    {
                        // A non-empty reference is resolved as a short-name path inside the Mcu
                        // module. A path that names no container there gets the same error, with
                        // the path itself in the message.
                        var container = Repository.GetContainerByShortNamePath(McuMap.Mcu, clock.Value<string>());
                        if (container == null)
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            result.Message.Add(string.Format(CommonResources.ERR082005, clock.Value<string>(), channel.ShortName, gen.ShortName, clockSource));
                        }
                    }
                }
            }

            return result;
        }
        #endregion ERR082005

        #region ERR082006
        /// <summary>
        /// Channel ids, once sorted, must form the sequence 0, 1, 2 and so on, with no gaps or
        /// repeats. Order = 1F is passed to the rule attribute alongside the pre-intermediation
        /// flag.
        /// </summary>
        [ValidationRule(0F, Order = 1F, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082006()
        {
            var result = new ValidationResult();
            result.Code = 6;
            result.ModuleId = BasicConfiguration.ModuleId;

            // Materialised as a List so that List.Find can map an id back to its container below.
            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel).ToList();
            var channelIds = channels.Select(e => e.GetParameterValue(LinMap.LinChannelId).Value<long>()).ToList();
            // Sorting puts any gap or repeat between neighbours, so one pass over adjacent pairs
            // finds them all.
            channelIds = channelIds.OrderBy(idx => idx).ToList();
            var conf = Repository.GetConfiguration(BasicConfiguration.ModuleName);
            // The full path of the configuration's CDF file is used only to name the file in the
            // messages.
            var cdfFileName = Path.GetFullPath(Repository.GetCdfFileName(conf.ShortName));

            // check on the first index
            if (0 != channelIds.First())
            {
                // When the lowest id is not 0, only this error is raised and the gap check is
                // skipped. For example, ids {2, 3} report that id 0 is missing, pointing at the
                // container with id 2. First needs at least one channel and throws on an empty
                // sequence.
                var container = channels.Find(x => x.GetParameterValue(LinMap.LinChannelId).Value<long>().Equals(channelIds.First()));
                result.Type = ValidationResult.MessageType.Error;
                result.Message.Add(string.Format(CommonResources.ERR082006, 0, cdfFileName, container.Path));
            }
            else
            {
                // Each neighbour pair whose difference is not 1 yields one message naming the id
                // that should have followed. Ids {0, 1, 4} give 4 - 1 = 3, so id 2 is reported
                // against the id-4 container. Ids {0, 1, 1} give a difference of 0, so id 2 is
                // reported against the first container with id 1, because Find returns the first
                // match.
                for (var idx = 1; idx < channelIds.Count; idx++)
                {
                    if (channelIds[idx] - channelIds[idx - 1] != 1)
                    {
                        var container = channels.Find(x => x.GetParameterValue(LinMap.LinChannelId).Value<long>().Equals(channelIds[idx]));
                        // Only the first missing id of a gap is named: ids {0, 5} produce a single
                        // message for id 1, not one each for 1 to 4.
                        var id = channelIds[idx - 1] + 1;
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CommonResources.ERR082006, id, cdfFileName, container.Path));
                    }
                }
            }

            return result;
        }
        #endregion ERR082006

        #region ERR082007
        /// <summary>
        /// Channels with wakeup support must name an EcuM wakeup source. Channels without it are
        /// filtered out before any reference is read.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082007()
        {
            var result = new ValidationResult();
            result.Code = 7;
            result.ModuleId = BasicConfiguration.ModuleId;

            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel);
            // The Where filter reads LinChannelWakeupSupport on every channel; CheckERR082004
            // lists it as mandatory.
            foreach (var channel in channels.Where(x => x.GetParameterValue(LinMap.LinChannelWakeupSupport).Value<bool>()))
            {
                var ecumRef = channel.GetReferenceValue(LinMap.LinChannelEcuMWakeupSource);
                if (ecumRef == null || string.IsNullOrEmpty(ecumRef.Value<string>()))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(CommonResources.ERR082007, channel.ShortName));
                }
            }

            return result;
        }
        #endregion ERR082007
        #region ERR082008
        /// <summary>
        /// Complement of CheckERR082007: only references that are set are checked here. A missing
        /// reference therefore raises ERR082007 alone, not both errors.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082008()
        {
            var result = new ValidationResult();
            result.Code = 8;
            result.ModuleId = BasicConfiguration.ModuleId;

            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel);
            foreach (var channel in channels.Where(x => x.GetParameterValue(LinMap.LinChannelWakeupSupport).Value<bool>()))
            {
                var ecumRef = channel.GetReferenceValue(LinMap.LinChannelEcuMWakeupSource);
                if (ecumRef != null && !string.IsNullOrEmpty(ecumRef.Value<string>()))
                {
                    // The reference text is resolved as a short-name path within the EcuM module.
                    // No match means the referenced wakeup source container does not exist.
                    var ecu = Repository.GetContainerByShortNamePath(EcuMMap.EcuM, ecumRef.Value<string>());
                    if (ecu == null)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CommonResources.ERR082008, ecumRef.Value<string>(), channel.ShortName));
                    }
                }
            }

            return result;
        }
        #endregion ERR082008

        #region ERR082009
        /// <summary>
        /// No two channels may select the same hardware unit.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082009()
        {
            var result = new ValidationResult();
            result.Code = 9;
            result.ModuleId = BasicConfiguration.ModuleId;

            // Holds the hardware units seen so far. The first channel to use a unit claims it, and
            // every later channel on the same unit is reported, so three channels sharing one unit
            // give two messages.
            var set = new List<string>();
            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel);
            foreach (var channel in channels)
            {
                // LinChannelHardwareSelection is one of the parameters CheckERR082004 lists as
                // mandatory for every channel.
                var hardwareUnit = channel.GetParameterValue(LinMap.LinChannelHardwareSelection);

                if (set.Contains(hardwareUnit.Value<string>()))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(CommonResources.ERR082009, hardwareUnit.Value<string>(), channel.ShortName));
                }
                else
                {
                    set.Add(hardwareUnit.Value<string>());
                }
            }

            return result;
        }
        #endregion ERR082009

        #region ERR082012
        /// <summary>
        /// Each DEM event reference in every LinDemEventParameterRefs container must resolve to a
        /// container in the Dem module. References that are unset or empty are skipped.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082012()
        {
            var result = new ValidationResult();
            result.Code = 12;
            result.ModuleId = BasicConfiguration.ModuleId;

            var demEvents = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinDemEventParameterRefs);
            var gen = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, LinMap.LinGeneral);
            // LinGeneral is expected to exist and to hold LinInterruptConsistencyCheck; both are
            // named in CheckERR082004's lists.
            var interruptConsistencyCheck = gen.GetParameterValue(LinMap.LinInterruptConsistencyCheck);
            var demEventRefs = new List<string>()
            {
                LinMap.LinETimeout,
                LinMap.LinETimeoutFailure
            };
            // LinEIntInconsistent is checked only when LinInterruptConsistencyCheck is true;
            // otherwise anything it references is ignored.
            if (true.Equals(interruptConsistencyCheck.Value<bool>()))
            {
                demEventRefs.Add(LinMap.LinEIntInconsistent);
            }
            foreach (var demEvent in demEvents)
            {
                foreach (var demEventRef in demEventRefs)
                {
                    var eventRef = demEvent.GetReferenceValue(demEventRef);
                    if (eventRef != null && !string.IsNullOrEmpty(eventRef.Value<string>()))
                    {
                        var event_ref = Repository.GetContainerByShortNamePath(DemMap.Dem, eventRef.Value<string>());
                        if (event_ref == null)
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            // The message names the unresolved path, the reference parameter that
                            // held it, and the container it sits in.
                            result.Message.Add(string.Format(CommonResources.ERR082012, eventRef.Value<string>(), demEventRef, demEvent.ShortName));
                        }
                    }
                }
            }

            return result;
        }
        #endregion ERR082012

        #region ERR082013
        /// <summary>
        /// A DEM event may be referenced only once across all checked references of all
        /// LinDemEventParameterRefs containers. The same consistency-check flag as in
        /// CheckERR082012 decides which references take part.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082013()
        {
            var result = new ValidationResult();
            result.Code = 13;
            result.ModuleId = BasicConfiguration.ModuleId;

            // Paths seen so far; it spans every container, so a duplicate is found even when the
            // two references sit in different containers.
            var set = new List<string>();
            var demEventRefs = new List<string>()
            {
                LinMap.LinETimeout,
                LinMap.LinETimeoutFailure
            };
            var gen = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, LinMap.LinGeneral);
            var interruptConsistencyCheck = gen.GetParameterValue(LinMap.LinInterruptConsistencyCheck);
            if (true.Equals(interruptConsistencyCheck.Value<bool>()))
            {
                demEventRefs.Add(LinMap.LinEIntInconsistent);
            }
            var demEvents = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinDemEventParameterRefs);
            foreach (var demEvent in demEvents)
            {
                foreach (var demEventRef in demEventRefs)
                {
                    var eventRef = demEvent.GetReferenceValue(demEventRef);
                    if (eventRef != null && !string.IsNullOrEmpty(eventRef.Value<string>()))
                    {
                        // The first occurrence of a path is recorded and each repeat is reported.
                        // For example, LinETimeout and LinETimeoutFailure naming the same event
                        // give one message.
                        if (set.Contains(eventRef.Value<string>()))
                        {
                            // The error code is the same either way; only the message text depends
                            // on whether the consistency-check reference took part.
                            if (true.Equals(interruptConsistencyCheck.Value<bool>()))
                            {
                                result.Type = ValidationResult.MessageType.Error;
                                result.Message.Add(string.Format(CommonResources.ERR082013_Enable_ConsistencyCheck, eventRef.Value<string>()));
                            }
                            else
                            {

                                result.Type = ValidationResult.MessageType.Error;
                                result.Message.Add(string.Format(CommonResources.ERR082013_Disable_ConsistencyCheck, eventRef.Value<string>()));
                            }
                        }
                        else
                        {
                            set.Add(eventRef.Value<string>());
                        }
                    }
                }
            }

            return result;
        }
        #endregion ERR082013

        #region ERR082014
        /// <summary>
        /// The only rule flagged for post-intermediation, because it reads values from
        /// IntermediateData rather than from the Repository.
        /// </summary>
        [ValidationRule(0f, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082014()
        {
            var result = new ValidationResult();
            result.Code = 14;
            result.ModuleId = BasicConfiguration.ModuleId;

            // LIN_BAUDRATE_ERROR is a node whose children are keyed by channel short name. A
            // channel named LinChannel_0 is looked up as ErrorBaudrate_Channel_LinChannel_0.
            var linBaudrateError = this.IntermediateData.GetItemByPath("LIN_BAUDRATE_ERROR");
            // Channels are looked up under LinMap.Lin here, not under
            // BasicConfiguration.ModuleName as in the other rules.
            var channels = this.Repository.GetContainersByDefName(LinMap.Lin, LinMap.LinChannel);
            long error = 0;
            foreach (var channel in channels)
            {
                var item = linBaudrateError.GetItemByPath($"ErrorBaudrate_Channel_{channel.ShortName}");
                // Channels with no matching intermediate item produce no message.
                if (item != null)
                {
                    // Items whose text is not a whole number are skipped without a message.
                    if (long.TryParse(item.Value, out error))
                    {
                        // The allowed range is -100 to 100 inclusive: 100 and -100 pass, while 101
                        // and -150 fail.
                        if (error < -100 || error > 100)
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            // Parent.ShortName names the container that holds the failing channel.
                            result.Message.Add(string.Format(CommonResources.ERR082014, channel.ShortName, channel.Parent.ShortName));
                        }
                    }
                }
            }

            return result;
        }
        #endregion ERR082014

        #region ERR082016
        /// <summary>
        /// In immediate mode, a channel whose clock reference still resolves to an Mcu container
        /// must carry an immediate value equal to the clock LinUtils derives for that channel.
        /// </summary>
        [ValidationRule(0f, Order = 1F, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082016()
        {
            var result = new ValidationResult();
            result.Code = 16;
            result.ModuleId = BasicConfiguration.ModuleId;

            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel);
            var enableClockRefImmediateValue = Repository.GetParameterValue(BasicConfiguration.ModuleName, LinMap.LinEnableClockRefImmediateValue);
            if (enableClockRefImmediateValue.Value<bool>())
            {
                foreach (var channel in channels)
                {
                    var hwUnit = channel.GetParameterValue(LinMap.LinChannelHardwareSelection).Value<string>();
                    var refName = GetChannelClockRef(hwUnit)[LinMap.ClockRef];
                    var paramName = GetChannelClockRef(hwUnit)[LinMap.ClockImmediate];
                    var valueEcuC = channel.GetReferenceValue(refName);
                    var valueDriver = channel.GetParameterValue(paramName);
                    // Only gen.ShortName is used, for the message; the lookup runs again for every
                    // channel.
                    var gen = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, LinMap.LinGeneral);
                    if (valueEcuC != null && !string.IsNullOrEmpty(valueEcuC.Value<string>()))
                    {
                        var container = Repository.GetContainerByShortNamePath(McuMap.Mcu, valueEcuC.Value<string>());
                        // References that are empty or unresolved are not compared. CheckWRN082002
                        // warns about unresolved ones, and CheckINF082002 reports empty ones.
                        if (container != null)
                        {
                            var expected = LinUtils.GetMcuLinClockValue(channel);
                            // A missing immediate parameter is not reported here; CheckERR082030
                            // raises that case.
                            if (valueDriver != null && valueDriver.Value<long>() != expected)
                            {
                                result.Type = ValidationResult.MessageType.Error;
                                result.Message.Add(string.Format(CommonResources.ERR082016, valueEcuC.Value<string>(), channel.ShortName, gen.ShortName, paramName, refName));
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion ERR082016

        #region ERR082018
        /// <summary>
        /// In immediate mode, all channels must share one immediate clock value.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082018()
        {
            var result = new ValidationResult();
            result.Code = 18;
            result.ModuleId = BasicConfiguration.ModuleId;

            var enableClockRefImmediateValue = this.Repository.GetParameterValue(LinMap.Lin, LinMap.LinEnableClockRefImmediateValue).Value<bool>();
            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel);
            var channelClockRefImmediateValues = new List<long>();
            var channels1 = new List<string>();
            if (enableClockRefImmediateValue)
            {
                foreach (var channel in channels)
                {
                    // Channels lacking the parameter are left out of both lists. The lists stay
                    // index-aligned, so channels1[i] names the channel that supplied value i.
                    var clockRefImmediateMode = channel.GetParameterValue(LinMap.LinChannelClockRefImmediateValue);
                    if (clockRefImmediateMode != null)
                    {
                        channelClockRefImmediateValues.Add(clockRefImmediateMode.Value<long>());
                        channels1.Add(channel.ShortName);
                    }
                }

                // Each value is compared with its predecessor in list order, so the first channel
                // is never reported and every change point is. Values [8, 8, 16, 8] report the
                // third and fourth channels; [8, 16, 16] reports only the second.
                if (channelClockRefImmediateValues.Distinct().Count() > 1)
                {
                    for (var i = 1; i < channelClockRefImmediateValues.Count; ++i)
                    {
                        if (channelClockRefImmediateValues[i] != channelClockRefImmediateValues[i - 1])
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            result.Message.Add(string.Format(CommonResources.ERR082018, channels1[i]));
                        }
                    }
                }
            }

            return result;
        }
        #endregion ERR082018

        #region ERR082019
        /// <summary>
        /// Reference-mode counterpart of CheckERR082018: all channels with a set clock reference
        /// must point at the same clock.
        /// </summary>
        [ValidationRule(0F, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082019()
        {
            var result = new ValidationResult();
            result.Code = 19;
            result.ModuleId = BasicConfiguration.ModuleId;

            var enableClockRefImmediateValue = this.Repository.GetParameterValue(LinMap.Lin, LinMap.LinEnableClockRefImmediateValue).Value<bool>();
            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel);
            var ecuCReference = new List<string>();
            var channels1 = new List<string>();
            if (!enableClockRefImmediateValue)
            {
                foreach (var channel in channels)
                {
                    // LinChannelClockRef is read directly; it is the same name GetChannelClockRef
                    // returns for the reference.
                    var clockRefValue = channel.GetReferenceValue(LinMap.LinChannelClockRef);
                    if (clockRefValue != null && !string.IsNullOrEmpty(clockRefValue.Value<string>()))
                    {
                        ecuCReference.Add(clockRefValue.Value<string>());
                        channels1.Add(channel.ShortName);
                    }
                }

                if (ecuCReference.Distinct().Count() > 1)
                {
                    for (var i = 1; i < ecuCReference.Count; ++i)
                    {
                        // String != compares contents exactly, so paths differing only in letter
                        // case count as different. Reporting follows the same predecessor rule as
                        // in CheckERR082018.
                        if (ecuCReference[i] != ecuCReference[i - 1])
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            result.Message.Add(string.Format(CommonResources.ERR082019, channels1[i]));
                        }
                    }
                }
            }

            return result;
        }
        #endregion ERR082019

        #region ERR082030
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082030()
        {
            // The result starts as Notice and is raised to Error when a channel is found without
            // its immediate parameter.
            var result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Notice,
                Code = 30,
                ModuleId = BasicConfiguration.ModuleId
            };

            // In immediate mode, every channel must carry the immediate clock parameter named by
            // GetChannelClockRef.
            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel);
            var enableClockRefImmediateValue = Repository.GetParameterValue(LinMap.Lin, LinMap.LinEnableClockRefImmediateValue).Value<bool>();
            if (enableClockRefImmediateValue)
            {
                foreach (var channel in channels)
                {
                    var hwUnit = channel.GetParameterValue(LinMap.LinChannelHardwareSelection).Value<string>();
                    var clockFactorImmediate = GetChannelClockRef(hwUnit)[LinMap.ClockImmediate];
                    var config = channel.GetParameterValue(clockFactorImmediate);
                    if (config == null)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        // AddMessage receives text that is already formatted, plus an empty
                        // argument array.
                        result.AddMessage(string.Format(CommonResources.ERR082030, channel.ShortName, channel.Parent.ShortName, channel.Path, clockFactorImmediate), new object[0]);
                    }
                }
            }

            return result;
        }
        #endregion ERR082030

        #region ERR082032
        /// <summary>
        /// Order = -1 is passed to the rule attribute. In reference mode, channels point into the
        /// Mcu module, so this rule requires an Mcu configuration to be present.
        /// </summary>
        [ValidationRule(0F,PreIntermediationValidation = true, Order = -1)]
        protected virtual ValidationResult CheckERR082032()
        {
            var result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Notice,
                Code = 32,
                ModuleId = BasicConfiguration.ModuleId
            };

            var enableClockRefImmediateValue = Repository.GetParameterValue(LinMap.Lin, LinMap.LinEnableClockRefImmediateValue);
            // If LinEnableClockRefImmediateValue is absent, nothing is checked.
            if (enableClockRefImmediateValue != null)
            {
                if (!enableClockRefImmediateValue.Value<bool>())
                {
                    var mcu = Repository.GetConfiguration(McuMap.Mcu);
                    // Fails when no Mcu configuration is found, when it has no definition
                    // reference, or when the last '/'-separated element of that reference differs
                    // from McuMap.Mcu.
                    if (mcu == null || mcu.DefinitionRef == null || McuMap.Mcu != StringUtils.GetElementLastInArray(mcu.DefinitionRef, '/'))
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        // The resource text is formatted with no arguments.
                        result.AddMessage(string.Format(CommonResources.ERR082032, new object[0]), new object[0]);
                    }
                }
            }

            return result;
        }
        #endregion ERR082032

        #region ERR082033
        /// <summary>
        /// For each channel, the header time built from three width enums must stay within the
        /// limit for its protocol. Channels whose protocol is neither LIN_1_3 nor LIN_2_x are not
        /// limited.
        /// </summary>
        [ValidationRule(0F,PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR082033()
        {
            var result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Notice,
                Code = 33,
                ModuleId = BasicConfiguration.ModuleId
            };

            // These locals are reassigned for every channel; no value carries over from one
            // channel to the next.
            double num = 0;
            int transmitBreakWidth = 0, headerResponse = 0, delimiter = 0;
            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel);
            foreach (var channel in channels)
            {
                var paramTransmitBreakWidth = channel.GetParameterValue(LinMap.LinTransmitBreakWidth);
                var paramHeaderResponse = channel.GetParameterValue(LinMap.LinHeaderResponseSpaceSelect);
                var paramBreakDelimiterWidth = channel.GetParameterValue(LinMap.LinBreakDelimiterWidth);
                var paramProtocol = channel.GetParameterValue(LinMap.LinChannelProtocol);
                // Only the text after the last underscore is used; int.Parse throws
                // FormatException if that part is not a whole number.
                delimiter = int.Parse(paramBreakDelimiterWidth.Value<string>().Split('_').Last());
                transmitBreakWidth = int.Parse(paramTransmitBreakWidth.Value<string>().Split('_').Last());
                headerResponse = int.Parse(paramHeaderResponse.Value<string>().Split('_').Last());
                // The budget is the sum of the trailing numbers of the three width enums plus a
                // fixed 20, e.g. widths ending in _1, _13 and _9 give 1 + 13 + 20 + 9 = 43, which
                // passes both limits; a sum of 48 passes LIN_1_3 (limit 49) but fails LIN_2_x
                // (limit 47).
                num = delimiter + transmitBreakWidth + 20 + headerResponse;
                // The limits come from MapName.Constants. The two branches are exclusive, so each
                // channel produces at most one message.
                if (num > MapName.Constants.MAX_HEADER_TIMEROUT_LIN_1_3 && "LIN_1_3".Equals(paramProtocol.Value<string>()))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    // The last '/' segment of the protocol parameter's definition reference
                    // supplies the parameter name shown in the message.
                    result.AddMessage(string.Format(CommonResources.ERR082033, MapName.Constants.MAX_HEADER_TIMEROUT_LIN_1_3, paramProtocol.DefinitionRef().Split('/').Last(), paramProtocol.Value<string>(), channel.ShortName, channel.Path), new object[0]);
                }
                else if (num > MapName.Constants.MAX_HEADER_TIMEROUT_LIN_2_x && "LIN_2_x".Equals(paramProtocol.Value<string>()))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.AddMessage(string.Format(CommonResources.ERR082033, MapName.Constants.MAX_HEADER_TIMEROUT_LIN_2_x, paramProtocol.DefinitionRef().Split('/').Last(), paramProtocol.Value<string>(), channel.ShortName, channel.Path), new object[0]);
                }
            }

            return result;
        }
        #endregion ERR082033

        #region WRN 082002
        /// <summary>
        /// The Immediate configuration does not match the Reference mode.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN082002()
        {
            // In immediate mode, a clock reference that is set but does not resolve in Mcu only
            // warns. A reference that does resolve is compared with the immediate value by
            // CheckERR082016 instead.
            var result = new ValidationResult();
            result.Code = 2;
            result.ModuleId = BasicConfiguration.ModuleId;

            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel);
            var enableClockRefImmediateValue = Repository.GetParameterValue(BasicConfiguration.ModuleName, LinMap.LinEnableClockRefImmediateValue);
            // An absent flag parameter means no check.
            if (enableClockRefImmediateValue != null)
            {
                if (enableClockRefImmediateValue.Value<bool>())
                {
                    foreach (var channel in channels)
                    {
                        var channelhwSelect = channel.GetParameterValue(LinMap.LinChannelHardwareSelection).Value<string>();
                        var refName = GetChannelClockRef(channelhwSelect)[LinMap.ClockRef];
                        var paramName = GetChannelClockRef(channelhwSelect)[LinMap.ClockImmediate];
                        var refValue = channel.GetReferenceValue(refName);
                        if (refValue != null && !string.IsNullOrEmpty(refValue.Value<string>()))
                        {
                            var container = Repository.GetContainerByShortNamePath(McuMap.Mcu, refValue.Value<string>());
                            if (container == null)
                            {
                                // Only this rule sets the Warning type.
                                result.Type = ValidationResult.MessageType.Warning;
                                result.Message.Add(string.Format(CommonResources.WRN082002, channel.ShortName, channel.Parent.ShortName, paramName, refName));
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion WRN 082002

        #region INF082001
        /// <summary>
        /// The value of LIN.LinGeneral.LinEnableClockRefImmediateValue is disable.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF082001()
        {
            // In reference mode, each channel whose clock reference resolves in Mcu produces one
            // information message naming both the reference and the immediate parameter.
            var result = new ValidationResult();
            result.Code = 1;
            result.ModuleId = BasicConfiguration.ModuleId;

            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel);
            var enableClockRefImmediateValue = Repository.GetParameterValue(BasicConfiguration.ModuleName, LinMap.LinEnableClockRefImmediateValue);
            if (enableClockRefImmediateValue != null)
            {
                if (!enableClockRefImmediateValue.Value<bool>())
                {
                    foreach (var channel in channels)
                    {
                        var hwUnit = channel.GetParameterValue(LinMap.LinChannelHardwareSelection).Value<string>();
                        var refName = GetChannelClockRef(hwUnit)[LinMap.ClockRef];
                        var paramName = GetChannelClockRef(hwUnit)[LinMap.ClockImmediate];
                        var refValue = channel.GetReferenceValue(refName);
                        if (refValue != null && !string.IsNullOrEmpty(refValue.Value<string>()))
                        {
                            // Unresolved references are left to CheckERR082005, which reports them
                            // as errors.
                            var container = Repository.GetContainerByShortNamePath(McuMap.Mcu, refValue.Value<string>());
                            if (container != null)
                            {
                                result.Type = ValidationResult.MessageType.Information;
                                result.Message.Add(string.Format(CommonResources.INF082001, channel.ShortName, channel.Parent.ShortName, refName, paramName));
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion INF082001

        #region INF082002
        /// <summary>
        /// The value of LIN.LinGeneral.LinEnableClockRefImmediateValue is enabled.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF082002()
        {
            // Code 2 is shared with CheckWRN082002; the two are told apart by Type. In immediate
            // mode, each channel with no clock reference gets an information message.
            var result = new ValidationResult();
            result.Code = 2;
            result.ModuleId = BasicConfiguration.ModuleId;

            // check MCU reference
            var channels = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, LinMap.LinChannel);
            var enableClockRefImmediateValue = Repository.GetParameterValue(BasicConfiguration.ModuleName, LinMap.LinEnableClockRefImmediateValue);
            if (enableClockRefImmediateValue.Value<bool>())
            {
                foreach (var channel in channels)
                {
                    var hwUnit = channel.GetParameterValue(LinMap.LinChannelHardwareSelection).Value<string>();
                    var refName = GetChannelClockRef(hwUnit)[LinMap.ClockRef];
                    var paramName = GetChannelClockRef(hwUnit)[LinMap.ClockImmediate];
                    var valueEcuC = channel.GetReferenceValue(refName);
                    // Covers both an absent reference and one whose value is an empty string.
                    if (valueEcuC == null || string.IsNullOrEmpty(valueEcuC.Value<string>()))
                    {
                        result.Type = ValidationResult.MessageType.Information;
                        result.Message.Add(string.Format(CommonResources.INF082002, channel.ShortName, channel.Parent.ShortName, refName, paramName));
                    }
                }
            }

            return result;
        }
        #endregion INF082002

        #region Helper methods 

        /// <summary>
        /// Whatever hardware unit is passed, this maps ClockRef to LinChannelClockRef and
        /// ClockImmediate to LinChannelClockRefImmediateValue. It is virtual, so a derived
        /// validator can supply names per unit. CheckERR082018 and CheckERR082019 read these
        /// parameter names directly and do not go through it.
        /// </summary>
        public virtual Dictionary<string, string> GetChannelClockRef(string channelNumber)
        {
            // A new dictionary is built on every call, so rules that call it twice per channel
            // share no state between calls.
            var d = new Dictionary<string, string>()
            {
                {
                    LinMap.ClockRef, LinMap.LinChannelClockRef
                },
                {
                    LinMap.ClockImmediate, LinMap.LinChannelClockRefImmediateValue
                }
            };
            return d;
        }
        #endregion Helper methods
    }
}
