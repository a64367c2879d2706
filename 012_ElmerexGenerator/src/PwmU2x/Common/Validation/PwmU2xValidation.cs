/*
 * Checks the PWM module configuration read from the repository and reports problems as validation
 * results. The class declares which containers and parameters are mandatory and which DEM events
 * to expect. Each rule method walks the channel configuration sets, the normal and diag channels,
 * and the timer units, parsing unit prefixes and channel numbers out of timer selection strings.
 * It then appends one formatted message per offending container and raises the result type to
 * Error, Warning or Information. The rules write no shared fields; each reads the repository
 * again, so none depends on another having run. One private helper maps the notification groups
 * used by diag channels to the parameter names they need, and both notification rules use it.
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
using Elmerex.Generator.PwmCommon.Properties;
using Elmerex.Generator.PwmU2x.Common.Util;
using Elmerex.Generator.PwmU2x.Properties;
using Elmerex.Generator.PwmX2x.Common.MapName;
using Elmerex.Generator.PwmX2x.Common.Validation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Elmerex.Generator.PwmU2x.Common.Validation
{
    /// <summary>
    /// validation function
    /// </summary>
    public class PwmU2xValidation : PwmX2xValidation
    {
        /// <summary>
        /// Resolves the logger, user interface, repository, basic configuration and intermediate
        /// data from ObjectFactory and passes them to the injecting constructor, so both
        /// constructors end in the same base initialization. When this one is used, the factory
        /// must be able to supply all five types.
        /// </summary>
        public PwmU2xValidation()
            : this(
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IUserInterface>(),
                ObjectFactory.GetInstance<IRepository>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        {
        }
        #region Property
        /// <summary>
        /// List of mandatory parameters grouped
        /// </summary>
        protected override Hashtable MandatoryParams { get; } = new Hashtable()
        {
            {
                PwmMap.PwmGeneral,
                new List<string>()
                {
                    PwmMap.PwmDevErrorDetect,
                    PwmMap.PwmIndex,
                    PwmMap.PwmNotificationSupported,
                    PwmMap.PwmClearPendingInterrupts,
                    PwmMap.PwmCriticalSectionProtection,
                    PwmMap.PwmVersionCheckExternalModules,
                    PwmMap.PwmAlreadyInitDetCheck,
                    PwmMap.PwmSyncStartSupport,
                    PwmMap.PwmInterruptConsistencyCheck,
                    PwmMap.PwmIsrCategory,
                    PwmMap.PwmTimerIP,
                    PwmMap.PwmPeNumber
                }
            },
            {
                PwmMap.PwmTaUnit,
                new List<string>()
                {
                    PwmMap.PwmTaUnitSelection,
                    PwmMap.PwmPrescalerCk0,
                    PwmMap.PwmPrescalerCk1,
                    PwmMap.PwmPrescalerCk2,
                    PwmMap.PwmPrescalerCk3Pre,
                    PwmMap.PwmPrescalerCk3BaudRate
                }
            },
            {
                PwmMap.PwmChannel,
                new List<string>()
                {
                    PwmMap.PwmChannelClass,
                    PwmMap.PwmChannelId,
                    PwmMap.PwmDutycycleDefault,
                    PwmMap.PwmIdleState,
                    PwmMap.PwmPeriodDefault,
                    PwmMap.PwmPolarity,
                    PwmMap.PwmTimerMode,
                    PwmMap.PwmTimerSelection,
                    PwmMap.PwmChannelClk,
                    PwmMap.PwmSyncStartReq,
                    PwmMap.PwmComplexDriverInit
                }
            },
            {
                PwmMap.PwmDiagChannel,
                new List<string>()
                {
                    PwmMap.PwmChannelClass,
                    PwmMap.PwmChannelId,
                    PwmMap.PwmAdcPhysicalChSelection,
                    PwmMap.PwmAdcSelection,
                    PwmMap.PwmChannelClk,
                    PwmMap.PwmCounterPeriodSelection,
                    PwmMap.PwmDutycycleDefault,
                    PwmMap.PwmNotifyGroupSelection,
                    PwmMap.PwmTimerSelection,
                    PwmMap.PwmIdleState,
                    PwmMap.PwmOffset,
                    PwmMap.PwmPolarity,
                    PwmMap.PwmTriggerDelayDefault,
                    PwmMap.PwmTriggerUpdateTiming,
                    PwmMap.PwmTriggerAdjustOffset
                }
            },
            {
                PwmMap.PwmConfigurationOfOptApiServices,
                new List<string>()
                {
                    PwmMap.PwmDeInitApi,
                    PwmMap.PwmGetOutputStateApi,
                    PwmMap.PwmSetDutyCycleApi,
                    PwmMap.PwmSetOutputToIdleApi,
                    PwmMap.PwmSetPeriodAndDutyApi,
                    PwmMap.PwmSelectChannelClkApi,
                    PwmMap.PwmSetChannelOutputApi,
                    PwmMap.PwmVersionInfoApi,
                    PwmMap.PwmSetTriggerDelayApi,
                    PwmMap.PwmDiagReadAdConvResultApi,
                    PwmMap.PwmDiagEnableDisableAdTriggerApi
                }
            }
        };
        /// <summary>
        /// List of mandatory containers
        /// </summary>
        protected override List<string> MandatoryContainers { get; } = new List<string>()
        {
            PwmMap.PwmGeneral,
            PwmMap.PwmChannelConfigSet,
            PwmMap.PwmTaUnit,
            PwmMap.PwmChannel,
            PwmMap.PwmDiagChannel,
            PwmMap.PwmConfigurationOfOptApiServices
        };
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public PwmU2xValidation(
            ILogger logger,
            IUserInterface userInterface,
            IRepository repository,
            IBasicConfiguration basicConfiguration,
            IIntermediateData intermediateData)
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
        }

        /// <summary>
        /// Get DEM list
        /// </summary> 
        /// <returns></returns>
        protected override Dictionary<string, string> GetDemsList()
        {
            // Maps each DEM event name the module is expected to report to the resource text that
            // describes it. The rewrite-failure entry is present in every case, so the result
            // never comes back empty.
            Dictionary<string, string> demsNameList = new Dictionary<string, string>()
            {
                { PwmMap.PWM_E_REWRITE_FAILED, PwmResources.ERR121066_2 }
            };

            // If PwmInterruptConsistencyCheck is checked then the dem related will be added
            if (Repository.GetParameterValue(PwmMap.Pwm, PwmMap.PwmInterruptConsistencyCheck).Value<bool>())
            {
                // Added only when PwmInterruptConsistencyCheck of the Pwm module reads true. With
                // the check off, the dictionary holds the single rewrite-failure entry.
                demsNameList.Add(PwmMap.PWM_E_INT_INCONSISTENT, PwmResources.ERR121066_1);
            }

            return demsNameList;
        }

        #region ErrorChecking
        #region Pre-Config Cross validation

        /// <summary>
        /// If same timer unit are selected in multiple channels then "ERR121005" is reported
        /// </summary>
        /// <returns>Result Type(Succeed, Error, Warning, Undefined</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 2)]
        protected override ValidationResult CheckError121005()
        {
            // Each rule starts from a result that carries the module id and its own code. Type is
            // changed only once a message exists, so a clean configuration returns a result with
            // no messages and its initial type.
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 5
            };

            // Channel configuration sets are checked one at a time, using the index 0 lookup found
            // throughout this class. Duplicates are looked for only among the timer units of one
            // set.
            foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                IList<Container> taUnitContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmTaUnit, 0);
                // Rebuilt for each set, so two sets that select the same unit produce no message;
                // only repeats inside one set count.
                List<string> processedElements = new List<string>();
                foreach (Container taUnitContainer in taUnitContainers)
                {
                    string taUnitSelection = taUnitContainer.GetParameterValue(PwmMap.PwmTaUnitSelection).Value<string>();
                    // The first unit with a given selection is recorded, and every later unit in
                    // the set with that selection is reported at its own path. Example: selections
                    // A, B, A, A in one set yield two messages, for the third and fourth units.
                    if (processedElements.Exists(x => x == taUnitSelection))
                    {
                        // Add error to return list
                        results.Message.Add(string.Format(Resources.ERR121005, taUnitSelection, PwmMap.PwmTaUnit,
                        PwmMap.PwmChannelConfigSet, taUnitContainer.Path, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm))));
                    }
                    else
                    {
                        processedElements.Add(taUnitSelection);
                    }
                }
            }

            // Unlike most rules here, the type is set once after all sets are scanned rather than
            // next to each message; the outcome is the same.
            if (0 < results.Message.Count)
            {
                // Set result type
                results.Type = ValidationResult.MessageType.Error;
            }

            return results;
        }

        /// <summary>
        /// If Master channel of 16bit mode is using the slave channels then "ERR121015" is reported
        /// </summary>
        /// <returns>Result Type(Succeed, Error, Warning, Undefined</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 7)]
        protected virtual ValidationResult CheckError121015()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 15
            };

            // 1. Loop for all pwm channel container
            foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                // 2. Loop for all Channel
                foreach (Container channelContainer in pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0))
                {
                    // 3. If "Master" channel of 16-bit mode is using slave channel
                    // Get channel timer mode and timer selection
                    string chTimerMode = channelContainer.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    // The timer selection is matched against the channel pattern from
                    // PwmResources, and the first capture group is then read as an unsigned
                    // number.
                    string channelTimerInput = channelContainer.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                    Regex chTimerInputPattern = new Regex(PwmResources.TauChannelPattern);
                    var chTimerInputMatch = chTimerInputPattern.Match(channelTimerInput);
                    // The mode test comes first, so the number is converted only for Slave
                    // channels. For those, a selection that does not match leaves the group empty
                    // and Convert.ToUInt32 throws FormatException. A Slave channel whose captured
                    // number is 0 is reported once, with its selection and path.
                    if (PwmMap.PwmSlaveChannel == chTimerMode && 0 == Convert.ToUInt32(chTimerInputMatch.Groups[1].Value))
                    {
                        results.Message.Add(string.Format(Resources.ERR121015, channelTimerInput,
                            Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channelContainer.Path));
                        results.Type = ValidationResult.MessageType.Error;
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// If there is a incorrect combination split input unit and its order in Master-Slave 16-bit mode then "ERR121012" is reported
        /// </summary>
        /// <returns>Result Type(Succeed, Error, Warning, Undefined</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 8)]
        protected virtual ValidationResult CheckError121012()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 12
            };

            // 1. Loop for all pwm channel container
            foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                // 2. Loop for all Channel
                IList<Container> channelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0);

                //Sort list channel by channel id
                channelContainers = channelContainers.OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
                // State for the walk over one set's channels in channel id order. masterUnit holds
                // the unit prefix of the latest Master, and ismasterchannelFound becomes 1 once
                // any Master is met. slaveChannelFound is -1 while the latest Master has no
                // channel after it and 0 once one follows; only -1 and 0 are ever assigned.
                string masterUnit = string.Empty;
                int slaveChannelFound = -1; // 1: Slave found,-1: is condition is not considered ,0: condition is considered
                int ismasterchannelFound = 0;
                // Group checking channel in 16-bit Master/Slave mode
                for (int iIndex = 0; iIndex < channelContainers.Count; iIndex++)
                {
                    // 3. If incorrect usage of "Master-Slave" channel in 16-bit mode (Not follow 2)
                    // and Slave channel follows Master channel of the same unit then report: ERR121012
                    string chTimerMode = channelContainers[iIndex].GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    // Keeps only the first five characters of the selection as the timer unit, so
                    // TAUD0O5 becomes TAUD0. A selection shorter than five characters makes
                    // Substring throw ArgumentOutOfRangeException.
                    string channelTimerInput = channelContainers[iIndex].GetParameterValue(PwmMap.PwmTimerSelection).Value<string>().Substring(0, 5);
                    if (PwmMap.PwmMasterChannel == chTimerMode)
                    {
                        // A new Master while the previous Master still has no following channel
                        // means that previous Master stands alone. It is reported at index iIndex
                        // - 1, which is that previous Master itself, because nothing came between
                        // them.
                        if (1 == ismasterchannelFound && -1 == slaveChannelFound)
                        {
                            results.Message.Add(string.Format(Resources.ERR121012, masterUnit,
                            Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channelContainers[iIndex - 1].Path));
                            results.Type = ValidationResult.MessageType.Error;
                        }
                        // The new Master opens a chain: its unit becomes the reference for the
                        // following channels and the follow-up flag returns to -1.
                        masterUnit = channelTimerInput;
                        slaveChannelFound = -1;
                        ismasterchannelFound = 1;
                    }
                    else
                    {
                        // Every non-Master channel must use the same unit as the latest Master.
                        // Example in id order: Master TAUD0, Slave TAUD0, Slave TAUD1 reports the
                        // third channel. A non-Master before any Master is compared with the empty
                        // string and so is always reported.
                        if (masterUnit != channelTimerInput)
                        {
                            results.Message.Add(string.Format(Resources.ERR121012, channelTimerInput,
                                Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channelContainers[iIndex].Path));
                            results.Type = ValidationResult.MessageType.Error;
                        }
                        slaveChannelFound = 0;
                    }
                }
                // After the loop, the last Master gets the same stand-alone check, reported at the
                // set's last channel, which is that Master. Example: Master TAUD0, Slave TAUD0,
                // Master TAUD1 reports the final Master here.
                if (1 == ismasterchannelFound && -1 == slaveChannelFound)
                {
                    results.Message.Add(string.Format(Resources.ERR121012, masterUnit,
                    Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channelContainers[channelContainers.Count - 1].Path));
                    results.Type = ValidationResult.MessageType.Error;
                }
            }
            return results;
        }

        /// <summary>
        /// If Fixed period shifted usser is selected on TAUJ then "ERR121018" is reported
        /// </summary>
        /// <returns>Result Type(Succeed, Error, Warning, Undefined</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 9)]
        protected virtual ValidationResult CheckError121018()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 18
            };

            foreach (Container pwmChannelConfigContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                foreach (Container pwmChannelContainer in pwmChannelConfigContainer.GetChildsByDefName(PwmMap.PwmChannel, 0))
                {
                    // check channelInput
                    string channelTimerInput = pwmChannelContainer.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                    string chClsType = pwmChannelContainer.GetParameterValue(PwmMap.PwmChannelClass).Value<string>();
                    // A channel is reported when its class is Fixed Period Shifted and its
                    // selection contains the PwmMap.Tauj text anywhere. Timer mode plays no part,
                    // so Master and Slave channels are treated alike, with one message per
                    // offending channel.
                    if (PwmMap.PwmFixedPeriodShifted == chClsType && channelTimerInput.Contains(PwmMap.Tauj))
                    {
                        results.Message.Add(string.Format(Resources.ERR121018,
                            PwmMap.PwmFixedPeriodShifted, channelTimerInput, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), pwmChannelContainer.Path));
                        results.Type = ValidationResult.MessageType.Error;
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// If Period Default of master channel of 16bit mode > 0xFFFF then report - "ERR121020"
        /// </summary>
        /// <returns>Result Type(Succeed, Error, Warning, Undefined</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 11)]
        protected virtual ValidationResult CheckError121020()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 20
            };

            foreach (Container pwmChannelConfigContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                foreach (Container pwmChannelContainer in pwmChannelConfigContainer.GetChildsByDefName(PwmMap.PwmChannel, 0))
                {
                    // The period is read as a double, so a fractional value such as 65535.5 also
                    // exceeds the limit checked below.
                    double period = pwmChannelContainer.GetParameterValue(PwmMap.PwmPeriodDefault).Value<double>();
                    string channelTimerInput = pwmChannelContainer.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                    // Captures the unit part before the letter O, so TAUD1O3 matches with group 1
                    // equal to TAUD1. Selections without a TAUD prefix do not match and are never
                    // reported by this rule.
                    var taudChannelPattern = new Regex(@"(TAUD\d+)O");
                    var taudChannelMatch = taudChannelPattern.Match(channelTimerInput);
                    string timerMode = pwmChannelContainer.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    // Reports channels on a matched unit whose period is above 65535 and whose
                    // mode is anything other than Slave. Example: period 70000 on TAUD1O3 is an
                    // error in Master mode but not in Slave mode, and 65535 itself passes.
                    if (period > 65535 &&
                        !timerMode.Equals(PwmMap.PwmSlaveChannel) &&
                        taudChannelMatch.Success)
                    {
                        results.Message.Add(string.Format(Resources.ERR121020,
                            PwmMap.PwmPeriodDefault, PwmMap.PwmChannel, 65535, PwmMap.PwmTimerSelection, PwmMap.PwmChannel,
                            taudChannelMatch.Groups[1].Value, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), pwmChannelContainer.Path));
                        results.Type = ValidationResult.MessageType.Error;
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// If the shifted offset cannot fit into the fixed period then "ERR121021" is reported.
        /// </summary>
        /// <returns>Result Type(Succeed, Error, Warning, Undefined</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 12)]
        protected virtual ValidationResult CheckError121021()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 21
            };

            // Loop for all pwm channel container
            foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                // Sort list channel by channel id
                List<Container> channelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

                // Both counters are used only while checking one Master's slaves.
                // taudChannelMaster holds the Master's channel number, and taudChannel holds the
                // number each slave is expected to have.
                int taudChannel = 0;
                int taudChannelMaster = 0;

                foreach (Container channelContainer in channelContainers)
                {
                    string chTimerMode = channelContainer.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    string chClsType = channelContainer.GetParameterValue(PwmMap.PwmChannelClass).Value<string>();
                    // The channel number is parsed from the seventh character onward of every
                    // channel's selection, before the mode test. Each selection in the set
                    // therefore needs digits there, or int.Parse throws; for example, TAUD0O12
                    // gives 12.
                    string chTimerInput = channelContainer.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                    // Channel number = 0,1,2,... 15
                    int chNumber = int.Parse(chTimerInput.Substring(6));
                    // If mode is Master and class is Fixed period shifted
                    if (PwmMap.PwmMasterChannel == chTimerMode && PwmMap.PwmFixedPeriodShifted == chClsType)
                    {
                        // Extend channel from master channel
                        List<Container> chSlaveContainerList = PwmU2xUtil.GetSlaveChannels(pwmChannelContainer, channelContainer);
                        // Only Fixed Period Shifted Masters reach this point. Their slave list
                        // comes from PwmU2xUtil.GetSlaveChannels for this set and this Master.
                        taudChannelMaster = chNumber;

                        // If list channel < 3 then have Offset - Shifted
                        if (3 > chSlaveContainerList.Count)
                        {
                            // Fewer than three slaves is reported once, at the Master's path, and
                            // the per-slave checks are skipped.
                            results.Message.Add(string.Format(Resources.ERR121021,
                                    Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channelContainer.Path));
                            results.Type = ValidationResult.MessageType.Error;
                        }
                        else
                        {
                            // Each slave must be Fixed Period Shifted and sit on the next
                            // consecutive channel number. Example: a Master on channel 4 with
                            // slaves on 5, 6 and 8 expects the third slave on 4 + 2 + 1 = 7, so
                            // that slave is reported. With four or more slaves, every one is
                            // checked the same way.
                            for (int chSlaveIndex = 0; chSlaveIndex < chSlaveContainerList.Count; chSlaveIndex++)
                            {
                                // chClsType is reused for the slave's class. The outer loop reads
                                // it again for the next channel, so the Master's value is not
                                // needed after this point.
                                chClsType = chSlaveContainerList[chSlaveIndex].GetParameterValue(PwmMap.PwmChannelClass).Value<string>();
                                string slaveTimerInput = chSlaveContainerList[chSlaveIndex].GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                                int slaveChannelNumber = int.Parse(slaveTimerInput.Substring(6));
                                taudChannel = taudChannelMaster + chSlaveIndex + 1;
                                // Compare channel follows constrain 3
                                if (PwmMap.PwmFixedPeriodShifted != chClsType || taudChannel != slaveChannelNumber)
                                {
                                    //"System will report error (ERR121021) if master channel - Fixed Period Shifted is selected" and slave channel whose order is not proper in master–slave 16-bit mode."
                                    results.Message.Add(string.Format(Resources.ERR121021,
                                        Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), chSlaveContainerList[chSlaveIndex].Path));
                                    results.Type = ValidationResult.MessageType.Error;
                                }
                            }
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// If the duty cycle of the fixed period shifted channel is > 0x7FFF then the error "ERR121022" is reported.
        /// </summary>
        /// <returns>Result Type(Succeed, Error, Warning, Undefined)</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 13)]
        protected virtual ValidationResult CheckError121022()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 22
            };

            // 1. Loop for all pwm channel container
            foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                // 2. Loop for all Channel
                IList<Container> channelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0);

                //Sort list channel by channel id
                channelContainers = channelContainers.OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

                // Group checking channel in 16-bit Master/Slave mode
                for (int iIndex = 0; iIndex < channelContainers.Count; iIndex++)
                {
                    // 3. If master connect with fixed period shifted follows constrain 5
                    string chTimerMode = channelContainers[iIndex].GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    string chClsType = channelContainers[iIndex].GetParameterValue(PwmMap.PwmChannelClass).Value<string>();

                    // Looks two places ahead in the id-sorted list, not in the slave list, so the
                    // checked channel is whichever channel sorts second after the Master. A Master
                    // in one of the last two positions is skipped by the bounds test. Example: a
                    // Fixed Period Shifted Master at position 3 checks the channel at position 5.
                    if (PwmMap.PwmMasterChannel == chTimerMode && PwmMap.PwmFixedPeriodShifted == chClsType
                        && iIndex + 2 < channelContainers.Count)
                    {
                        // 3.2 Check Dutycycle of next channel: follows constrain 6
                        long chDutyCycle = channelContainers[iIndex + 2].GetParameterValue(PwmMap.PwmDutycycleDefault).Value<long>();
                        // Duty cycles above 32767 are reported, and 32767 itself passes. The
                        // message carries the list position iIndex + 2, not a channel id.
                        if (32767L < chDutyCycle)
                        {
                            // If duty cycle of the fixed period shifted channel is > 0x7FFF then report: ERR121022.
                            results.Message.Add(string.Format(Resources.ERR121022,
                                iIndex + 2, PwmMap.PwmFixedPeriodShifted, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channelContainers[iIndex + 2].Path));
                            results.Type = ValidationResult.MessageType.Error;
                        }
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// If same channel clock is not selected for master-15 bit channels of each master slave chain
        /// </summary>
        /// <returns>Result Type(Succeed, Error, Warning, Undefined</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 14)]
        protected virtual ValidationResult CheckError121023()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 23
            };

            // 1. Loop for all pwm channel container
            foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                // 2. Loop for all Channel
                IList<Container> channelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0);

                // Sort list channel by channel id
                channelContainers = channelContainers.OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

                // Holds the clock of the latest Master in the id-sorted walk and is reset for each
                // set. Channels that come before the first Master are compared with the empty
                // string.
                string PwmMasterChannelClock = string.Empty;

                // Group checking channel in 16-bit Master/Slave mode
                foreach (Container channelContainer in channelContainers)
                {
                    string chTimerMode = channelContainer.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    string chClock = channelContainer.GetParameterValue(PwmMap.PwmChannelClk).Value<string>();

                    // 3. If Master16-bit channel has CLK0...5
                    if (chTimerMode.Equals(PwmMap.PwmMasterChannel))
                    {
                        PwmMasterChannelClock = chClock;
                    }
                    // 4. If Slave16-bit channel has CLK0...5 follows constrain 11
                    else if (PwmMasterChannelClock != chClock)
                    {
                        // Every non-Master channel, whatever its mode, must use the same clock as
                        // the nearest Master before it. Example: a Master on CLK0 followed by
                        // channels on CLK0 and CLK1 reports the second channel. The file path here
                        // comes from BasicConfiguration.ModuleName.
                        results.Message.Add(string.Format(Resources.ERR121023,
                            Path.GetFullPath(Repository.GetCdfFileName(BasicConfiguration.ModuleName)), channelContainer.Path));
                        results.Type = ValidationResult.MessageType.Error;
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// This error check should be independent from ERR121017. if the master slave chain is selected by user in incorrect order but as the user has provided Synch Start
        /// = true (to all channels) and complex driver init = true only to the master channel.
        /// </summary>
        /// <returns>Result Type(Succeed, Error, Warning, Undefined</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 15)]
        protected virtual ValidationResult CheckError121027()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 27
            };

            // Loop for all pwm channel container
            foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                // Loop for all Channel
                foreach (Container channelContainer in pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0))
                {
                    string channelTimerInput = channelContainer.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                    string chTimerMode = channelContainer.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    long channelNumber = channelContainer.GetParameterValue(PwmMap.PwmChannelId).Value<long>();

                    // taujOdd pattern / taudOdd pattern - check TauOdd
                    Regex timerInputPattern = new Regex(PwmResources.TauChannelPattern);
                    var timerInputMatch = timerInputPattern.Match(channelTimerInput);
                    // Only Master channels are examined, and the captured number is converted only
                    // for them. A Master whose number from the PwmResources pattern is odd is
                    // reported: 3 % 2 = 1 is reported, while 2 passes. A Master selection that
                    // does not match makes Convert.ToUInt32 throw FormatException.
                    if (chTimerMode == PwmMap.PwmMasterChannel && 1 == Convert.ToUInt32(timerInputMatch.Groups[1].Value) % 2)
                    {
                        results.Message.Add(string.Format(Resources.ERR121027,
                            channelNumber, Convert.ToUInt32(timerInputMatch.Groups[1].Value),
                            Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channelContainer.Path));
                        results.Type = ValidationResult.MessageType.Error;
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// If a configured timer unit is not used by any channel then the error "ERR121032" is reported
        /// </summary>
        /// <returns>Result Type(Succeed, Error, Warning, Undefined)</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 22)]
        protected virtual ValidationResult CheckError121032()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 32
            };

            // Loop for all pwm channel container
            foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                // Each timer unit of the set is looked for among the same set's channels, by
                // comparing it with the first five characters of each channel's selection.
                IList<Container> taUnitContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmTaUnit, 0);

                IList<Container> pwmChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0);
                // Starts true for each unit and is cleared when a matching channel is found. The
                // reset after each unit keeps one used unit from hiding an unused unit that
                // follows it.
                bool errorCheck = true;

                // Loop for all Channel
                foreach (Container taUnitContainer in taUnitContainers)
                {
                    string taUnitEnable = taUnitContainer.GetParameterValue(PwmMap.PwmTaUnitSelection).Value<string>();

                    foreach (Container channelContainer in pwmChannelContainers)
                    {
                        if (channelContainer.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>().Substring(0, 5) == taUnitEnable)
                        {
                            errorCheck = false;
                            // One matching channel is enough, so the search stops early.
                            break;
                        }
                    }
                    if (errorCheck)
                    {
                        // An unused unit is reported at its own path, and its selection fills two
                        // placeholders of the message.
                        results.Message.Add(string.Format(Resources.ERR121032, taUnitEnable, taUnitEnable,
                        Path.GetFullPath(Repository.GetCdfFileName(BasicConfiguration.ModuleName)), taUnitContainer.Path));
                        results.Type = ValidationResult.MessageType.Error;
                    }
                    errorCheck = true;
                }
            }
            return results;
        }

        /// <summary>
        /// If a slave channel is Fixed Period Shifted but its master channel is not then "ERR121035" is reported.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 23)]
        protected virtual ValidationResult CheckError121035()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 35
            };
            foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                // Channels are walked in channel id order and only Master channels are examined.
                // isInvalidpair collects the verdict for one Master and is cleared after it.
                List<Container> channelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
                bool isInvalidpair = false;
                foreach (Container channelContainer in channelContainers)
                {
                    string chTimerMode = channelContainer.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    string chClsType = channelContainer.GetParameterValue(PwmMap.PwmChannelClass).Value<string>();
                    if (chTimerMode.Equals(PwmMap.PwmMasterChannel))
                    {
                        List<Container> chSlaveContainerList = PwmU2xUtil.GetSlaveChannels(pwmChannelContainer, channelContainer);
                        foreach (Container slavePwmChannel in chSlaveContainerList)
                        {
                            string slaveChClsType = slavePwmChannel.GetParameterValue(PwmMap.PwmChannelClass).Value<string>();
                            // The Master's class does not change inside this loop. The flag
                            // therefore ends true exactly when the Master is not Fixed Period
                            // Shifted and at least one of its slaves is.
                            if ((PwmMap.PwmFixedPeriodShifted == slaveChClsType) && (PwmMap.PwmFixedPeriodShifted != chClsType))
                            {
                                isInvalidpair = true;
                            }
                        }
                        if (isInvalidpair)
                        {
                            // One message per Master, at the Master's path, however many of its
                            // slaves are Fixed Period Shifted.
                            results.Message.Add(string.Format(
                            Resources.ERR121035,
                            PwmMap.PwmFixedPeriodShifted,
                            PwmMap.PwmFixedPeriodShifted,
                            Path.GetFullPath(Repository.GetCdfFileName(BasicConfiguration.ModuleName)),
                            channelContainer.Path));
                            results.Type = ValidationResult.MessageType.Error;
                        }
                        isInvalidpair = false;
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// ERR121045
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 24)]
        protected virtual ValidationResult CheckError121045()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 45
            };

            // Loop for all pwm channel container
            foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                // Loop for all Channel
                List<Container> pwmChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
                // Master channels of the set, kept in channel id order. The rule needs at least
                // two of them, since it compares each Master with the others.
                List<Container> masterPwmChannels = pwmChannelContainers.Where(x => x.GetParameterValue(PwmMap.PwmTimerMode).Value<string>() == PwmMap.PwmMasterChannel).ToList();
                int masterSize = masterPwmChannels.Count;
                if (masterSize > 1)
                {
                    for (int i = 0; i < masterSize; i++)
                    {
                        string timerSelection = masterPwmChannels[i].GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                        string channelTimerInputselection = timerSelection.Substring(0, 5);
                        // The unit prefix is the first five characters, and the channel number
                        // comes from the seventh character on, so TAUD0O2 gives TAUD0 and 2.
                        int channelId = int.Parse(timerSelection.Substring(6));
                        for (int j = 0; j < masterSize; j++)
                        {
                            // ERR 121045 - remaining case #3
                            if (i != j)
                            {
                                long masterOthersChannelId = masterPwmChannels[j].GetParameterValue(PwmMap.PwmChannelId).Value<long>();
                                string otherTimerSelection = masterPwmChannels[j].GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                                int otherChannelId = int.Parse(otherTimerSelection.Substring(6));
                                string othersChannelTimerSelection = otherTimerSelection.Substring(0, 5);
                                // Looks for another Master on the same unit with a lower channel
                                // number. The chain that starts after that Master must not reach
                                // past the current Master's number.
                                if (otherChannelId < channelId && othersChannelTimerSelection == channelTimerInputselection)
                                {
                                    // Channels with a higher channel id than the other Master,
                                    // still in id order because Where keeps the sorted order. The
                                    // walk below treats the leading Slave channels of this list as
                                    // that Master's chain.
                                    List<Container> otherSlaves = pwmChannelContainers.Where(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>() > masterOthersChannelId).ToList();
                                    foreach (Container slave in otherSlaves.ToList())
                                    {
                                        string chTimerMode = slave.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                                        if (PwmMap.PwmSlaveChannel != chTimerMode)
                                        {
                                            // The chain ends at the first channel not in Slave
                                            // mode, which includes the next Master.
                                            break;
                                        }
                                        string slaveChTimerInput = slave.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                                        // A slave whose number exceeds the current Master's is
                                        // reported. Example on TAUD0: Master id 0 on channel 0,
                                        // Slave id 1 on 1, Slave id 2 on 3, Master id 3 on 2. For
                                        // the Master on channel 2, the walk reports Slave id 2
                                        // because 3 > 2, then stops at id 3. A slave can be
                                        // reported once for each higher Master it passes.
                                        if (int.Parse(slaveChTimerInput.Substring(6)) > channelId)
                                        {
                                            results.Message.Add(string.Format(
                                            Resources.ERR121045,
                                            channelTimerInputselection,
                                            slave.GetParameterValue(PwmMap.PwmChannelId).Value<long>(),
                                            slaveChTimerInput,
                                            masterPwmChannels[i].GetParameterValue(PwmMap.PwmChannelId).Value<long>(),
                                            timerSelection,
                                            masterOthersChannelId,
                                            otherTimerSelection,
                                            Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)),
                                            slave.Path));
                                            results.Type = ValidationResult.MessageType.Error;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// ERR121046
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 25)]
        protected virtual ValidationResult CheckError121046()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 46
            };

            // Loop for all pwm channel container
            foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                // Loop for all Channel
                List<Container> pwmChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
                List<Container> masterPwmChannels = pwmChannelContainers.Where(x => x.GetParameterValue(PwmMap.PwmTimerMode).Value<string>() == PwmMap.PwmMasterChannel).ToList();
                int masterSize = masterPwmChannels.Count;
                for (int i = 0; i < masterSize; i++)
                {
                    string chClsType = masterPwmChannels[i].GetParameterValue(PwmMap.PwmChannelClass).Value<string>();
                    // Each Master of the set is taken in channel id order, and only Fixed Period
                    // Shifted Masters go on to the slave count.
                    if (PwmMap.PwmMasterChannel == masterPwmChannels[i].GetParameterValue(PwmMap.PwmTimerMode).Value<string>())
                    {
                        string timerSelection = masterPwmChannels[i].GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();

                        if (PwmMap.PwmFixedPeriodShifted == chClsType)
                        {
                            List<Container> chSlaveContainerList = PwmU2xUtil.GetSlaveChannels(pwmChannelContainer, masterPwmChannels[i]);
                            // Error ERR121046
                            // A Fixed Period Shifted master channel is allowed to have at most 3 slave channels
                            if (4 <= chSlaveContainerList.Count)
                            {
                                // With four or more slaves, only the fourth one, at index 3, is
                                // named, so a Master gets at most one message. Example: five
                                // slaves yield one message, with the fourth slave's selection and
                                // path.
                                string slaveChTimerInput = chSlaveContainerList[3].GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                                results.Message.Add(string.Format(
                                    Resources.ERR121046,
                                    timerSelection,
                                    slaveChTimerInput,
                                    Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)),
                                    chSlaveContainerList[3].Path));
                                results.Type = ValidationResult.MessageType.Error;
                            }
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// This Rule should be valid for all PWM channel mode. Validation Status: Done
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 26)]
        protected virtual ValidationResult CheckError121047()
        {
            var results = new ValidationResult
            {
                Code = 47,
                ModuleId = BasicConfiguration.ModuleId
            };

            // The whole rule is skipped when PwmSyncStartSupport of the first general container is
            // false.
            bool isSyncStartRequired = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmGeneral, 0)
                                                .GetParameterValue(PwmMap.PwmSyncStartSupport).Value<bool>();
            // Declared outside the set loop. Within a set, channels before its first Master are
            // compared with the last Master's flag from the previous set, or with false in the
            // first set.
            bool isSyncStartGroupEnable = false;

            // If SyncStart is supported
            if (isSyncStartRequired)
            {
                // 1. Loop for all pwm channel container
                foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
                {
                    // 2. Loop for all Channel
                    List<Container> channelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
                    foreach (Container channelContainer in channelContainers)
                    {
                        bool chSyncStartReq = channelContainer.GetParameterValue(PwmMap.PwmSyncStartReq).Value<bool>();
                        string timerModule = channelContainer.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();

                        if (PwmMap.PwmMasterChannel == timerModule)
                        {
                            // Each Master sets the expected sync-start request for the non-Master
                            // channels that follow it in id order, and any of them with a
                            // different value is reported. Example: Master true, then channels
                            // true and false, reports the second of those channels.
                            isSyncStartGroupEnable = chSyncStartReq;
                        }
                        else if (chSyncStartReq != isSyncStartGroupEnable)
                        {
                            results.Message.Add(string.Format(Resources.ERR121047,
                                channelContainer.GetParameterValue(PwmMap.PwmChannelId).Value<long>(), isSyncStartGroupEnable,
                                Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channelContainer.Path));

                            results.Type = ValidationResult.MessageType.Error;
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// This Rule should be valid for all PWM channel mode. Validation Status: DONE
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 27)]
        protected virtual ValidationResult CheckError121048()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 48
            };

            // Loop for all pwm channel container
            foreach (Container pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                // Loop for all Channel
                List<Container> channelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
                int masterTimerSelection = 0;
                string masterTimerInput = string.Empty;
                int masterChannelID = 0;
                foreach (Container channelContainer in channelContainers)
                {
                    string chTimerInput = channelContainer.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                    Regex numberPattern = new Regex(@"^TAU(D|J)(\d)O(\d+)");
                    // Group 3 of this pattern is the digit run after the letter O, following TAU,
                    // D or J, and one digit. For example, TAUJ1O7 gives 7. A selection that does
                    // not match gives an empty string.
                    string strChNumber = numberPattern.Match(chTimerInput).Groups[3].Value;
                    string timerMode = channelContainer.GetParameterValue(PwmMap.PwmTimerMode).Value<string>();
                    long channelId = channelContainer.GetParameterValue(PwmMap.PwmChannelId).Value<long>();

                    if (PwmMap.PwmMasterChannel == timerMode)
                    {
                        // TryParse leaves 0 in masterTimerSelection when the Master's text does
                        // not parse. The Master's selection and id are kept for the message.
                        int.TryParse(strChNumber, out masterTimerSelection);
                        masterTimerInput = chTimerInput;
                        masterChannelID = (int)channelId;
                    }
                    else if (masterTimerSelection > int.Parse(strChNumber))
                    {
                        // A non-Master channel whose number is below the latest Master's number is
                        // reported; only numbers are compared, not units. Example: Master TAUD0O4
                        // then TAUD0O2 is reported since 4 > 2, while TAUD0O5 passes. Before any
                        // Master the threshold is 0, so nothing is reported. A non-matching
                        // non-Master selection makes int.Parse throw.
                        results.Message.Add(string.Format(Resources.ERR121048, chTimerInput, channelId, masterTimerInput, masterChannelID,
                            Path.GetFullPath(Repository.GetCdfFileName(BasicConfiguration.ModuleName)), channelContainer.Path));
                        results.Type = ValidationResult.MessageType.Error;
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// WARNING_1.1
        /// </summary>
        /// <returns>all warnings</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 35)]
        protected virtual ValidationResult CheckWarning121007()
        {
            var results = new ValidationResult
            {
                Code = 7,
                ModuleId = BasicConfiguration.ModuleId
            };

            foreach (var pwmChannelContainer in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
            {
                IList<Container> channelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0);
                IList<Container> taUnitContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmTaUnit, 0);
                foreach (Container channelContainer in channelContainers)
                {
                    string chTimerInput = channelContainer.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                    string timerInputSplit = chTimerInput.Substring(0, 5);
                    // A channel whose five-character unit prefix matches no timer unit selection
                    // in the same set gets a warning naming the set and the unit. Together with
                    // ERR121032, this checks the unit-to-channel link in both directions.
                    if (!taUnitContainers.Any(x => x.GetParameterValue(PwmMap.PwmTaUnitSelection).Value<string>() == timerInputSplit))
                    {
                        results.Message.Add(string.Format(Resources.WRN121007,
                        pwmChannelContainer.ShortName, timerInputSplit, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channelContainer.Path));
                        results.Type = ValidationResult.MessageType.Warning;
                    }
                }
            }
            return results;
        }
        #endregion

        #region Pre-Intermediate Information Type
        /// <summary>
        /// If that sync start supported user defined parameter is disabled
        /// and the user has enabled sync start or initialization of complex device driver for any of the  16-bit channel,
        /// then report the INF121005
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 32)]
        protected virtual ValidationResult CheckInformation121005()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 5
            };
            // Runs only when sync start support is off in the first general container. Then each
            // channel that asks for sync start or complex driver initialization yields one
            // information message at its path.
            bool isSyncStartSupported = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmGeneral, 0).GetParameterValue(PwmMap.PwmSyncStartSupport).Value<bool>();
            if (!isSyncStartSupported)
            {
                foreach (Container channelContainers in Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0))
                {
                    foreach (Container channelContainer in channelContainers.GetChildsByDefName(PwmMap.PwmChannel, 0))
                    {
                        bool isSyncStart = channelContainer.GetParameterValue(PwmMap.PwmSyncStartReq).Value<bool>();
                        if (channelContainer.GetParameterValue(PwmMap.PwmComplexDriverInit).Value<bool>() || isSyncStart)
                        {
                            // Add information to message list
                            results.Message.Add(string.Format(Resources.INF121005,
                                PwmMap.PwmSyncStartReq, PwmMap.PwmComplexDriverInit, PwmMap.PwmSyncStartSupport, PwmMap.PwmGeneral,
                                Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channelContainer.Path));
                            results.Type = ValidationResult.MessageType.Information;
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// If Notification Supported is not enabled and Diagnostic notification group is configured then the informatio121002 report is generated for each Channel configured notification
        /// </summary>
        /// <returns>Result Type(Succeed, Error, Warning, Undefined</returns>
        protected override ValidationResult CheckInformation121002()
        {
            // Starts from the base rule's result and appends the diag channel messages to it. The
            // base messages and type are kept unless a message here sets Information.
            ValidationResult results = base.CheckInformation121002();

            // Maps each notification group value a diag channel may select to the def name of that
            // group's container under the diag unit. A selected value outside these four makes the
            // lookup below throw KeyNotFoundException.
            Dictionary<string, string> diagNotifyList = new Dictionary<string, string>()
            { { PwmMap.PwmDiagNotifyGroup0, PwmMap.PwmDiagNotifyContainerGroup0 },
                { PwmMap.PwmDiagNotifyGroup1, PwmMap.PwmDiagNotifyContainerGroup1 },
                { PwmMap.PwmDiagNotifyGroup2, PwmMap.PwmDiagNotifyContainerGroup2 },
                { PwmMap.PwmDiagNotifyGroup3, PwmMap.PwmDiagNotifyContainerGroup3 } };

            // Get channel configuration container
            Container channelGroupContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);
            // Only the first channel configuration set and the first general container are read
            // here.
            Container generalContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmGeneral, 0);

            IList<Container> pwmDiagChannelContainers = channelGroupContainer.GetChildsByDefName(PwmMap.PwmDiagChannel, 0);
            Container pwmDiag = channelGroupContainer.GetChildByDefName(PwmMap.PwmDiagUnit, 0);

            //only PWM_ADCNotificationSupported is configured with false in the PWM_General container and at least one Channel configured notification
            if (!generalContainer.GetParameterValue(PwmMap.PwmNotificationSupported).Value<bool>()
                && Constant.INT_ZERO < pwmDiagChannelContainers.Count)
            {
                // For each notification group in use, the helper lists the group-notification
                // parameter names that its diag channels need.
                foreach (KeyValuePair<string, List<string>> keyVal in getNoticationChConfigured())
                {
                    // Get the container diagnostic with the configured notification
                    Container pwmDiagGroup = pwmDiag.GetChildByDefName(diagNotifyList[keyVal.Key], 0);
                    foreach (string pwmChDiagNotify in keyVal.Value)
                    {
                        // A needed parameter that exists and holds a value
                        // StringUtils.IsNullPointer does not flag is reported. A notification is
                        // then configured while NotificationSupported is false; parameters that
                        // are absent give nothing.
                        if (pwmDiagGroup.GetParameterValue(pwmChDiagNotify) != null
                            && !StringUtils.IsNullPointer(pwmDiagGroup.GetParameterValue(pwmChDiagNotify).Value<string>()))
                        {
                            // INF121002_2:
                            results.Message.Add(string.Format(Resources.INF121002_Diag,
                                pwmChDiagNotify, keyVal.Key, PwmMap.PwmNotificationSupported, PwmMap.PwmGeneral,
                                Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), pwmDiagGroup.Path));
                            results.Type = ValidationResult.MessageType.Information;
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// If Notification Supported is enabled and no channel or diagnostic notification is configured then the warning WRN121004 is reported
        /// </summary>
        /// <returns></returns>
        protected override ValidationResult CheckWarning121004()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 4
            };
            // The same group-to-container mapping as in the information rule, used for the diag
            // part of the warning.
            Dictionary<string, string> diagNotifyList = new Dictionary<string, string>()
            { { PwmMap.PwmDiagNotifyGroup0, PwmMap.PwmDiagNotifyContainerGroup0 },
                { PwmMap.PwmDiagNotifyGroup1, PwmMap.PwmDiagNotifyContainerGroup1 },
                { PwmMap.PwmDiagNotifyGroup2, PwmMap.PwmDiagNotifyContainerGroup2 },
                { PwmMap.PwmDiagNotifyGroup3, PwmMap.PwmDiagNotifyContainerGroup3 } };

            Container channelGroupContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);
            // Both parts of the warning run only when NotificationSupported is true in the first
            // general container.
            if (Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmGeneral, 0)
                                .GetParameterValue(PwmMap.PwmNotificationSupported).Value<bool>())
            {
                IList<Container> pwmChannelContainers = channelGroupContainer.GetChildsByDefName(PwmMap.PwmChannel, 0);
                IList<Container> pwmDiagChannelContainers = channelGroupContainer.GetChildsByDefName(PwmMap.PwmDiagChannel, 0);
                Container pwmDiag = channelGroupContainer.GetChildByDefName(PwmMap.PwmDiagUnit, 0);

                // Part one gives a single warning for the whole set, with no container path. It
                // fires when channels exist and none has a notification parameter that is present
                // and not flagged by StringUtils.IsNullPointer. With no normal channels, there is
                // no warning.
                if (!pwmChannelContainers.Any(x => x.GetParameterValue(PwmMap.PwmNotification) != null && !StringUtils.IsNullPointer(x.GetParameterValue(PwmMap.PwmNotification).Value<string>()))
                    && Constant.INT_ZERO < pwmChannelContainers.Count)
                {
                    // WRN121004_1:
                    results.Message.Add(string.Format(PwmResources.WRN121004,
                        PwmMap.PwmNotification, PwmMap.PwmChannel, PwmMap.PwmNotificationSupported, PwmMap.PwmGeneral,
                        Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm))));
                    results.Type = ValidationResult.MessageType.Warning;
                }

                if (Constant.INT_ZERO < pwmDiagChannelContainers.Count)
                {
                    foreach (KeyValuePair<string, List<string>> keyVal in getNoticationChConfigured())
                    {
                        Container pwmDiagGroup = pwmDiag.GetChildByDefName(diagNotifyList[keyVal.Key], 0);
                        foreach (string pwmChDiagNotify in keyVal.Value)
                        {
                            // Part two is the inverse of the information rule: a needed parameter
                            // that is present but flagged by StringUtils.IsNullPointer is warned
                            // about. A parameter that is absent gives nothing here.
                            if (pwmDiagGroup.GetParameterValue(pwmChDiagNotify) != null
                                && StringUtils.IsNullPointer(pwmDiagGroup.GetParameterValue(pwmChDiagNotify).Value<string>()))
                            {
                                // WRN121004_2:
                                results.Message.Add(string.Format(
                                    Resources.WRN121004_Diag,
                                    pwmChDiagNotify, keyVal.Key, PwmMap.PwmNotificationSupported, PwmMap.PwmGeneral,
                                    Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), pwmDiagGroup.Path));
                                results.Type = ValidationResult.MessageType.Warning;
                            }
                        }
                    }
                }
            }
            return results;
        }
        #endregion

        #region Intermediate Error Type
        /// <summary>
        /// E_1.9
        /// </summary>
        /// <returns>all errors</returns>
        protected override ValidationResult CheckError121019()
        {
            // Adds a name-syntax check of the diag notification parameters to the base result. The
            // check runs only when NotificationSupported is true and the first set has diag
            // channels.
            var results = base.CheckError121019();
            Container channelGroupContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);

            IList<Container> pwmDiagChannelContainers = channelGroupContainer.GetChildsByDefName(PwmMap.PwmDiagChannel, 0);
            Container pwmDiag = channelGroupContainer.GetChildByDefName(PwmMap.PwmDiagUnit, 0);

            if (Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmGeneral, 0).GetParameterValue(PwmMap.PwmNotificationSupported).Value<bool>()
                && Constant.INT_ZERO < pwmDiagChannelContainers.Count)
            {
                // Probes four group containers, indices 0 to 3, named PwmDiagNotifyGroupContainer
                // plus the index. In each it probes up to three parameters named PwmChGroup plus 0
                // to 2 plus Notification, so at most twelve values are checked. Example: group 2
                // and parameter 1 give a container name ending in 2 and the parameter PwmChGroup +
                // 1 + Notification.
                for (int pwmDiagGroupIndex = Constant.INT_ZERO; pwmDiagGroupIndex <= 3; pwmDiagGroupIndex++)
                {
                    string pwmDiagGroupName = string.Format("{0}{1}", PwmMap.PwmDiagNotifyGroupContainer, pwmDiagGroupIndex);
                    Container pwmNotifyGroupContainer = pwmDiag.GetChildByDefName(pwmDiagGroupName, 0);
                    for (int pwmCh = Constant.INT_ZERO; pwmCh <= 2; pwmCh++)
                    {
                        if (null != pwmNotifyGroupContainer)
                        {
                            string pwmCHGroupNotification = string.Format("{0}{1}{2}", PwmMap.PwmChGroup, pwmCh, PwmMap.Notification);
                            ItemValue pwmCHGroupNotificationVal = pwmNotifyGroupContainer.GetParameterValue(pwmCHGroupNotification);

                            if (null != pwmCHGroupNotificationVal)
                            {
                                // Containers and parameters that are absent are passed over. A
                                // present value that StringUtils.IsNameSyntaxAsC rejects is
                                // reported at the group container's path.
                                if (!StringUtils.IsNameSyntaxAsC(pwmCHGroupNotificationVal.Value<string>()))
                                {
                                    results.Message.Add(string.Format(PwmResources.ERR121019,
                                        pwmCHGroupNotification, pwmDiagGroupName, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), pwmNotifyGroupContainer.Path));
                                    results.Type = ValidationResult.MessageType.Error;
                                }
                            }
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// ERR121900
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 2)]
        protected virtual ValidationResult CheckError121900()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 900
            };
            IList<string> intAPIs = new List<string>()
                {
                    PwmMap.PwmSetTriggerDelayApi,
                    PwmMap.PwmDiagReadAdConvResultApi,
                    PwmMap.PwmDiagEnableDisableAdTriggerApi
                };

            // Reads only the first channel configuration set and the first optional API container.
            Container pwmChannelContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);
            Container pwmConfigContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmConfigurationOfOptApiServices, 0);

            //Containers about diag unit
            IList<Container> pwmDiagChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmDiagChannel, 0);
            Container pwmDiagContainer = pwmChannelContainer.GetChildByDefName(PwmMap.PwmDiagUnit, 0);

            // The checks apply only when the first set has no diag unit. Any diag channel then
            // gives one error, and each of the three listed APIs enabled in the optional API
            // container gives its own error. Example: no diag unit, two diag channels and one API
            // on give two messages.
            if (null == pwmDiagContainer)
            {
                if (pwmDiagChannelContainers.Count >= Constant.INT_ONE)
                {
                    results.Message.Add(string.Format(Resources.ERR121900_0, PwmMap.PwmDiagUnit, PwmMap.PwmDiagChannel,
                        Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), pwmChannelContainer.Path));
                    results.Type = ValidationResult.MessageType.Error;
                }

                foreach (string intAPI in intAPIs)
                {
                    if (pwmConfigContainer.GetParameterValue(intAPI).Value<bool>())
                    {
                        results.Message.Add(string.Format(Resources.ERR121900_1,
                            PwmMap.PwmDiagUnit, intAPI, PwmMap.PwmConfigurationOfOptApiServices,
                            Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), pwmChannelContainer.Path));
                        results.Type = ValidationResult.MessageType.Error;
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Diag channel timer selections must be unique across every instance returned by
        /// GetAllInstancesContainersByDefName, not only within one set. processedElements is shared
        /// over all keys and sets, so the first use is kept and each repeat is reported at its own
        /// path.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 5)]
        protected virtual ValidationResult CheckError121912()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 912
            };

            Dictionary<string, IList<Container>> pwmChannels = Repository.GetAllInstancesContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);
            List<string> processedElements = new List<string>();
            foreach (string fileExtension in pwmChannels.Keys)
            {
                foreach (Container pwmChannelContainer in pwmChannels[fileExtension])
                {
                    IList<Container> diagChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmDiagChannel, 0);
                    foreach (Container diagChannelContainer in diagChannelContainers)
                    {
                        string pwmChannelDiagSelection = diagChannelContainer.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                        if (processedElements.Exists(x => x == pwmChannelDiagSelection))
                        {
                            results.Message.Add(string.Format(Resources.ERR121912, pwmChannelDiagSelection, PwmMap.PwmTimerSelection,
                                PwmMap.PwmDiagChannel, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), diagChannelContainer.Path));
                            results.Type = ValidationResult.MessageType.Error;
                        }
                        else
                        {
                            processedElements.Add(pwmChannelDiagSelection);
                        }
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// ERR121904
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 5)]
        protected virtual ValidationResult CheckError121904()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 904
            };
            // Make list of mapping between ClkX and BaudRateClkX
            Dictionary<string, string> diagClkBaudRates = new Dictionary<string, string>()
            { { PwmMap.PwmClk0, PwmMap.PwmBaudRateClk0 },
            { PwmMap.PwmClk1, PwmMap.PwmBaudRateClk1 },
            { PwmMap.PwmClk2, PwmMap.PwmBaudRateClk2 },
            { PwmMap.PwmClk3, PwmMap.PwmBaudRateClk3 } };

            Container pwmChannelContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);

            //Containers about diag unit
            IList<Container> pwmDiagChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmDiagChannel, 0);
            Container pwmDiagContainer = pwmChannelContainer.GetChildByDefName(PwmMap.PwmDiagUnit, 0);

            // Distinct clocks used by the diag channels of the first set, in order of first use.
            List<string> pwmDiagClks = new List<string>();
            foreach (Container pwmDiagChannelContainer in pwmDiagChannelContainers)
            {
                string pwmDiagClk = pwmDiagChannelContainer.GetParameterValue(PwmMap.PwmChannelClk).Value<string>();

                //Check duplication
                if (!pwmDiagClks.Exists(clk => clk == pwmDiagClk))
                {
                    pwmDiagClks.Add(pwmDiagClk);
                }
            }

            // A clock used by any diag channel needs its baud rate parameter in the diag unit. If
            // no diag unit exists, the check is skipped: ERR121900 reports the missing unit.
            foreach (var clkDiagChannel in diagClkBaudRates)
            {
                //If one of channel use that clock and doesn't have baudRate it will report
                if (null != pwmDiagContainer && pwmDiagClks.Exists(clk => clk == clkDiagChannel.Key) &&
                    null == pwmDiagContainer.GetParameterValue(clkDiagChannel.Value))
                {
                    // One message per clock that is in use but lacks its baud-rate parameter,
                    // however many channels use it. Clocks other than the four mapped ones are not
                    // checked; for example, three channels on one such clock with no baud-rate
                    // parameter give a single message.
                    results.Message.Add(string.Format(Resources.ERR121904,
                        clkDiagChannel.Value, PwmMap.PwmDiagUnit, PwmMap.PwmChannelClk,
                        PwmMap.PwmDiagChannel, clkDiagChannel.Key, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)),
                        pwmDiagContainer.Path));
                    results.Type = ValidationResult.MessageType.Error;
                }
            }
            return results;
        }//End function CheckError121904

        /// <summary>
        /// ERR121905
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 5)]
        protected virtual ValidationResult CheckError121905()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 905
            };

            // Pairs each counter-period value a diag channel can select with the counter-period
            // parameter the diag unit must then hold.
            Dictionary<string, string> periodDiagList = new Dictionary<string, string>()
            { { PwmMap.PwmDiagCntPeriod0, PwmMap.PwmCounterPeriod0 },
            { PwmMap.PwmDiagCntPeriod1, PwmMap.PwmCounterPeriod1 },
            { PwmMap.PwmDiagCntPeriod2, PwmMap.PwmCounterPeriod2 },
            { PwmMap.PwmDiagCntPeriod3, PwmMap.PwmCounterPeriod3 } };

            Container pwmChannelContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);

            //Containers about diag unit
            IList<Container> pwmDiagChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmDiagChannel, 0);
            Container pwmDiagContainer = pwmChannelContainer.GetChildByDefName(PwmMap.PwmDiagUnit, 0);

            // Distinct selected periods. Each selected period whose parameter is absent from the
            // diag unit is reported once, and the check is skipped when there is no diag unit.
            List<string> pwmDiagPeriods = new List<string>();
            foreach (Container pwmDiagChannelContainer in pwmDiagChannelContainers)
            {
                string pwmDiagPeriod = pwmDiagChannelContainer.GetParameterValue(PwmMap.PwmCounterPeriodSelection).Value<string>();
                if (!pwmDiagPeriods.Exists(period => period == pwmDiagPeriod))
                {
                    pwmDiagPeriods.Add(pwmDiagPeriod);
                }
            }

            foreach (var periodDiagChannel in periodDiagList)
            {
                //If one of channel use that period and the diag unit doesn't have that counter period it will report
                if (null != pwmDiagContainer && pwmDiagPeriods.Exists(period => period == periodDiagChannel.Key) &&
                    null == pwmDiagContainer.GetParameterValue(periodDiagChannel.Value))
                {
                    results.Message.Add(string.Format(Resources.ERR121905,
                        periodDiagChannel.Value, PwmMap.PwmDiagUnit, PwmMap.PwmCounterPeriodSelection,
                        PwmMap.PwmDiagChannel, periodDiagChannel.Key, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)),
                        pwmDiagContainer.Path));
                    results.Type = ValidationResult.MessageType.Error;
                }
            }
            return results;
        }//End function CheckError121905
        /// <summary>
        /// ERR121906
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 5)]
        protected virtual ValidationResult CheckError121906()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 906
            };

            // Make list of mapping between PwmDiagNotifyGroup and PwmDiagNotifyContainerGroup
            Dictionary<string, string> diagNotifyList = new Dictionary<string, string>()
            { { PwmMap.PwmDiagNotifyGroup0, PwmMap.PwmDiagNotifyContainerGroup0 },
                { PwmMap.PwmDiagNotifyGroup1, PwmMap.PwmDiagNotifyContainerGroup1 },
                { PwmMap.PwmDiagNotifyGroup2, PwmMap.PwmDiagNotifyContainerGroup2 },
                { PwmMap.PwmDiagNotifyGroup3, PwmMap.PwmDiagNotifyContainerGroup3 } };

            Container pwmChannelContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);

            //Containers about diag unit
            IList<Container> pwmDiagChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmDiagChannel, 0);
            Container pwmDiagContainer = pwmChannelContainer.GetChildByDefName(PwmMap.PwmDiagUnit, 0);

            // Distinct notification groups selected by diag channels. Each selected group whose
            // container is absent under the diag unit is reported once; unlike the two rules
            // above, the lookup is for a child container, not a parameter.
            List<string> pwmDiagNotifyContainers = new List<string>();
            foreach (Container pwmDiagChannelContainer in pwmDiagChannelContainers)
            {
                string pwmDiagNotify = pwmDiagChannelContainer.GetParameterValue(PwmMap.PwmNotifyGroupSelection).Value<string>();

                //Check duplication
                if (!pwmDiagNotifyContainers.Exists(notify => notify == pwmDiagNotify))
                {
                    pwmDiagNotifyContainers.Add(pwmDiagNotify);
                }
            }

            foreach (var notifyDiagChannel in diagNotifyList)
            {
                //If one of channel use that notify group and the diag unit doesn't have its container it will report
                if (null != pwmDiagContainer && pwmDiagNotifyContainers.Exists(notify => notify == notifyDiagChannel.Key) &&
                    null == pwmDiagContainer.GetChildByDefName(notifyDiagChannel.Value, 0))
                {
                    results.Message.Add(string.Format(Resources.ERR121906,
                        notifyDiagChannel.Value, PwmMap.PwmNotifyGroupSelection, PwmMap.PwmDiagChannel, notifyDiagChannel.Key,
                        Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), pwmDiagContainer.Path));
                    results.Type = ValidationResult.MessageType.Error;
                }
            }
            return results;
        }//End function CheckError121906

        /// <summary>
        /// If diag channel of any group consists of Notification then the notification parameter of that notification channel in the container 
        /// PWM_DIAG_NTFY_GR can’t be empty and must be unique
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 6)]
        protected virtual ValidationResult CheckError121907()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 907
            };

            // Make list of mapping between PwmDiagNotifyGroup and PwmDiagNotifyContainerGroup
            Dictionary<string, string> diagNotifyList = new Dictionary<string, string>()
            { { PwmMap.PwmDiagNotifyGroup0, PwmMap.PwmDiagNotifyContainerGroup0 },
                { PwmMap.PwmDiagNotifyGroup1, PwmMap.PwmDiagNotifyContainerGroup1 },
                { PwmMap.PwmDiagNotifyGroup2, PwmMap.PwmDiagNotifyContainerGroup2 },
                { PwmMap.PwmDiagNotifyGroup3, PwmMap.PwmDiagNotifyContainerGroup3 } };

            // Uses the first set. Diag channels are taken in channel id order, so the messages
            // follow that order.
            Container pwmChannelContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);

            // Loop for all Channel
            List<Container> pwmDiagChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmDiagChannel, 0).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

            //Containers about diag unit
            Container pwmDiagContainer = pwmChannelContainer.GetChildByDefName(PwmMap.PwmDiagUnit, 0);

            // Without a diag unit there is nothing to check: ERR121900 reports the missing unit.
            if (null == pwmDiagContainer)
            {
                return results;
            }

            Container channelDiagPwmNotifyGroupContainer = new Container();
            Regex pwmTaujNumberPattern = new Regex(Resources.DiagNumberPattern);
            foreach (Container pwmDiagChannelContainer in pwmDiagChannelContainers)
            {
                string pwmDiagTimerSelection = pwmDiagChannelContainer.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                // Group 1 of the resource pattern is parsed as the diag channel's number. A
                // selection that does not match makes int.Parse throw FormatException.
                int pwmDiagTimerSelectionNumber = int.Parse(pwmTaujNumberPattern.Match(pwmDiagTimerSelection).Groups[1].Value);
                string pwmDiagNotifyGroupSelection = pwmDiagChannelContainer.GetParameterValue(PwmMap.PwmNotifyGroupSelection).Value<string>();
                // The selected group names the container. A value outside the four mapped groups
                // makes the indexer throw KeyNotFoundException.
                channelDiagPwmNotifyGroupContainer = pwmDiagContainer.GetChildByDefName(diagNotifyList[pwmDiagNotifyGroupSelection], 0);
                // Integer division by 32 picks the group-notification parameter. Example: number
                // 40 gives 40 / 32 = 1, so the name is PwmChGroup + 1 + Notification; numbers 0 to
                // 31 all map to index 0.
                string pwmCHGroupNotification = string.Format("{0}{1}{2}", PwmMap.PwmChGroup, (pwmDiagTimerSelectionNumber / 32), PwmMap.Notification);
                // An absent or empty parameter is reported once per diag channel, so two channels
                // that need the same empty parameter give two messages.
                if (null == channelDiagPwmNotifyGroupContainer.GetParameterValue(pwmCHGroupNotification) ||
                    string.IsNullOrEmpty(channelDiagPwmNotifyGroupContainer.GetParameterValue(pwmCHGroupNotification).Value<string>()))
                {
                    results.Message.Add(string.Format(Resources.ERR121907,
                    pwmCHGroupNotification, diagNotifyList[pwmDiagNotifyGroupSelection], PwmMap.PwmNotifyGroupSelection, pwmDiagNotifyGroupSelection,
                    PwmMap.PwmTimerSelection, pwmDiagTimerSelection, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)),
                    channelDiagPwmNotifyGroupContainer.Path));
                    results.Type = ValidationResult.MessageType.Error;
                }
            }
            return results;
        }

        /// <summary>
        /// The diagnostic channel Id’s must be unique across all the PWM_NormalChannel and “PWM_DiagChannel” and must be in a sequence.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 6)]
        protected virtual ValidationResult CheckError121908()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 908
            };

            Container pwmChannelContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);

            IList<Container> pwmChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmChannel, 0).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

            IList<Container> diagPwmChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmDiagChannel, 0).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

            int minPwmDiagChannelId = Constant.INT_ZERO;
            if (Constant.INT_ZERO < pwmChannelContainers.Count)
            {
                // Diag ids must start one past the highest normal channel id, or at 0 when there
                // are no normal channels. Example: normal ids 0 to 4 give a start of 5.
                minPwmDiagChannelId = Constant.INT_ONE + (int)pwmChannelContainers.Last().GetParameterValue(PwmMap.PwmChannelId).Value<long>();
            }

            foreach (Container pwmDiagChannelContainer in diagPwmChannelContainers)
            {
                int pwmDiagChannelId = (int)pwmDiagChannelContainer.GetParameterValue(PwmMap.PwmChannelId).Value<long>();
                // The expected id is that start plus the channel's position in the id-sorted diag
                // list. Example: start 5 and diag ids 5, 6, 8 expect the third at 7, so it is
                // reported under E_3.2. A diag channel can get both kinds of message.
                int expectedPwmDiagChannelId = minPwmDiagChannelId + diagPwmChannelContainers.IndexOf(pwmDiagChannelContainer);
                //E_3.1
                foreach (Container pwmChannel in pwmChannelContainers)
                {
                    // Each normal channel sharing the diag channel's id yields its own message.
                    int channelId = (int)pwmChannel.GetParameterValue(PwmMap.PwmChannelId).Value<long>();
                    if (pwmDiagChannelId == channelId)
                    {
                        results.Message.Add(string.Format(Resources.ERR121908,
                            pwmDiagChannelId, PwmMap.PwmChannelId, PwmMap.PwmChannel, pwmChannel.ShortName,
                            PwmMap.PwmDiagChannel, pwmDiagChannelContainer.ShortName, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), pwmDiagChannelContainer.Path));
                        results.Type = ValidationResult.MessageType.Error;
                    }
                }
                //E_3.2
                if (pwmDiagChannelId != expectedPwmDiagChannelId)
                {
                    results.Message.Add(string.Format(Resources.ERR121028_Diag,
                        PwmMap.PwmChannelId, PwmMap.PwmDiagChannel, pwmDiagChannelContainer.ShortName, expectedPwmDiagChannelId,
                        PwmMap.PwmChannelId, minPwmDiagChannelId,
                        Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), pwmDiagChannelContainer.Path));
                    results.Type = ValidationResult.MessageType.Error;
                }
            }

            return results;
        }//End function CheckError121908

        /// <summary>
        /// ERR121909
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 2)]
        protected virtual ValidationResult CheckError121909()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 909
            };

            IList<string> intAPIs = new List<string>()
                {
                    PwmMap.PwmSetTriggerDelayApi,
                    PwmMap.PwmDiagReadAdConvResultApi,
                    PwmMap.PwmDiagEnableDisableAdTriggerApi
                };

            Container pwmChannelContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);
            Container pwmConfigContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmConfigurationOfOptApiServices, 0);
            IList<Container> pwmDiagChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmDiagChannel, 0);

            // True when no diag channel uses a trigger update timing other than
            // PwmTriggerNoUpdate. This includes a set with no diag channels at all, because Any on
            // an empty list is false. Each of the three APIs that is then enabled is reported
            // once.
            if (!pwmDiagChannelContainers.Any(diagChannel => !diagChannel.GetParameterValue(PwmMap.PwmTriggerUpdateTiming).Value<string>().Equals(PwmMap.PwmTriggerNoUpdate)))
            {
                foreach (string intAPI in intAPIs)
                {
                    if (pwmConfigContainer.GetParameterValue(intAPI).Value<bool>())
                    {
                        results.Message.Add(string.Format(Resources.ERR121909,
                           PwmMap.PwmTriggerUpdateTiming, PwmMap.PwmDiagChannel, intAPI, PwmMap.PwmConfigurationOfOptApiServices,
                           Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), pwmChannelContainer.Path));
                        results.Type = ValidationResult.MessageType.Error;
                    }
                }
            }
            return results;
        }

        //Check error 121913
        [ValidationRule(0, PreIntermediationValidation = true, Order = 2)]
        protected virtual ValidationResult CheckError121913()
        {
            var results = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 913
            };

            Container pwmChannelContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);
            IList<Container> pwmDiagChannelContainers = pwmChannelContainer.GetChildsByDefName(PwmMap.PwmDiagChannel, 0);

            // Both patterns come from the resources. Their first groups are parsed as the unit
            // numbers of the physical channel selection and of the ADC hardware selection, and a
            // failed match makes int.Parse throw.
            Regex physicalUnitPattern = new Regex(Resources.UnitInPhysicalPattern);
            Regex hardwareUnitPattern = new Regex(Resources.HwUnitPattern);

            foreach (Container pwmDiagChannelContainer in pwmDiagChannelContainers)
            {
                string pwmAdcPhysicalUnit = pwmDiagChannelContainer.GetParameterValue(PwmMap.PwmAdcPhysicalChSelection).Value<string>();
                string pwmAdcHardwareUnit = pwmDiagChannelContainer.GetParameterValue(PwmMap.PwmAdcSelection).Value<string>();
                Match physicalNumberMatch = physicalUnitPattern.Match(pwmAdcPhysicalUnit);
                Match hardwareNumberMatch = hardwareUnitPattern.Match(pwmAdcHardwareUnit);

                int physicalNumber = int.Parse(physicalNumberMatch.Groups[1].Value);
                int hardwareNumber = int.Parse(hardwareNumberMatch.Groups[1].Value);

                // Mismatched numbers are reported with the expected hardware unit name built as
                // AdcHwUnit, an underscore and the physical number. Example: physical unit 1 with
                // hardware unit 0 names AdcHwUnit_1.
                if (physicalNumber != hardwareNumber)
                {
                    results.Message.Add(string.Format(Resources.ERR121913,
                        PwmMap.PwmAdcSelection, PwmMap.PwmDiagChannel, string.Format("{0}_{1}", PwmMap.AdcHwUnit, physicalNumber), PwmMap.PwmAdcPhysicalChSelection,
                        PwmMap.PwmDiagChannel, pwmAdcPhysicalUnit, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), pwmDiagChannelContainer.Path));

                    results.Type = ValidationResult.MessageType.Error;
                }
            }

            return results;
        }

        #endregion
        #endregion

        #region private function
        /// <summary>
        /// Get all containers NotificationChContainers and corresponding notification parameters
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, List<string>> getNoticationChConfigured()
        {
            // Builds, for each notification group selected by diag channels of the first set, the
            // distinct group-notification parameter names those channels need, in id order of
            // first use. Only selected groups become keys. Example: channels of one group with
            // numbers 3, 10 and 40 give that group the names for index 0 and index 1, each once.
            Dictionary<string, List<string>> diagNotifyGroupUsageList = new Dictionary<string, List<string>>();

            Container channelGroupContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);

            List<Container> pwmDiagChannelContainers = channelGroupContainer.GetChildsByDefName(
                PwmMap.PwmDiagChannel, 0).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

            Regex pwmTimerSelectionPattern = new Regex(Resources.DiagNumberPattern);

            foreach (Container pwmDiagChannelContainer in pwmDiagChannelContainers)
            {
                string pwmDiagTimerSelection = pwmDiagChannelContainer.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>();
                string pwmDiagNotifyGroupSelection = pwmDiagChannelContainer.GetParameterValue(PwmMap.PwmNotifyGroupSelection).Value<string>();

                int pwmDiagTimerSelectionNumber = int.Parse(pwmTimerSelectionPattern.Match(pwmDiagTimerSelection).Groups[1].Value);
                // Same number-to-parameter rule as ERR121907: number / 32 picks the index inside
                // the name.
                string pwmCHGroupNotification = string.Format("{0}{1}{2}", PwmMap.PwmChGroup, (pwmDiagTimerSelectionNumber / 32), PwmMap.Notification);

                // A new group gets a list holding this name. A known group adds the name only if
                // it is not there yet, so each list stays free of duplicates.
                if (!diagNotifyGroupUsageList.Keys.Contains(pwmDiagNotifyGroupSelection))
                {
                    diagNotifyGroupUsageList.Add(pwmDiagNotifyGroupSelection, new List<string>() { pwmCHGroupNotification });
                }
                else if (diagNotifyGroupUsageList.Keys.Contains(pwmDiagNotifyGroupSelection) &&
                    !diagNotifyGroupUsageList[pwmDiagNotifyGroupSelection].Contains(pwmCHGroupNotification))
                {
                    diagNotifyGroupUsageList[pwmDiagNotifyGroupSelection].Add(pwmCHGroupNotification);
                }
            }

            return diagNotifyGroupUsageList;
        }
        #endregion
    }
}
