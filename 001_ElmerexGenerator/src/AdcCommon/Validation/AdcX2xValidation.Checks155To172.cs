using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.AdcCommon.Properties;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

namespace Elmerex.Generator.AdcCommon.Validation
{
    public partial class AdcX2xValidation : BaseValidation
    {
        /// <summary>
        /// ERR123155: Value_of_AdcSelfDiagMode shall be configured for each group if Value_of_AdcEnableSelfDiag is TRUE.
        /// </summary>
        /// <returns>Return validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123155()
        {
            // The code plus the module id identify this rule. Every message found below is added
            // to this single result, and an empty message list means the check passed.
            var result = new ValidationResult {ModuleId = BasicConfiguration.ModuleId, Code = 155};
            var configSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            // Self-diagnosis mode is required only when self-diagnosis is enabled globally.
            // Otherwise no group is checked, even if its mode is empty.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableSelfDiag") == true)
            {
                foreach (Container configSet in configSets)
                {
                    var hwUnits = configSet.GetChildsByDefName("AdcHwUnit");
                    foreach (Container hw in hwUnits)
                    {
                        var groups = hw.GetChildsByDefName("AdcGroup")
                                       .Where(group => string.Empty == GetParameterValue<string>(group, "AdcSelfDiagMode"));
                        foreach (Container group in groups)
                        {
                            var msg = string.Format(AdcResources.ERR123155, "AdcGroup", group.ShortName, CdfFile, group.Path);
                            // Resource strings hold a literal backslash followed by n. It is
                            // turned into a real line break so the message prints on several
                            // lines.
                            msg = msg.Replace("\\n", "\n");
                            result.Message.Add(msg);
                            // The error flag is ORed into the type so that it stays set no matter
                            // how many messages are added, and so any other flags already on the
                            // result are kept.
                            result.Type |= ValidationResult.MessageType.ERROR;
                        }
                    }
                }
            }
            else
            {
                // Not need to check
            }
            // The result is returned even when nothing was found. Callers then see a result with
            // no messages and no error flag.
            return result;
        }

        /// <summary>
        /// ERR123153: Channel Limit Check shall not be enabled for a channel referred by a group that has more than one group definition.
        /// </summary>
        /// <returns>Return validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123153()
        {
            var result = new ValidationResult {ModuleId = BasicConfiguration.ModuleId, Code = 153};
            var configSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") == true)
            {
                foreach (Container configSet in configSets)
                {
                    var hwUnits = configSet.GetChildsByDefName("AdcHwUnit");
                    foreach (Container hw in hwUnits)
                    {
                        // Only groups with more than one group definition are checked. A group
                        // with a single definition may use a channel that has limit check enabled.
                        var groups = hw.GetChildsByDefName("AdcGroup")
                                       .Where(group => group.GetReferenceValues("AdcGroupDefinition").Count > 1);
                        foreach (Container group in groups)
                        {
                            // References are read again here to walk the individual channels. Each
                            // channel with limit check enabled gives its own message, so one group
                            // can report several errors.
                            var groupDefs = group.GetReferenceValues("AdcGroupDefinition");
                            foreach (ItemValue groupDef in groupDefs)
                            {
                                // The reference value is a short-name path that is resolved
                                // against the whole module rather than inside this hardware unit.
                                var channel = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, groupDef.Value<string>());
                                if (GetParameterValue<bool>(channel, "AdcChannelLimitCheck") == true)
                                {
                                    var msg = string.Format(AdcResources.ERR123153,
                                                            "AdcGroupDefinition",
                                                            "AdcGroup",
                                                            group.ShortName,
                                                            channel.ShortName,
                                                            "AdcEnableLimitCheck", "AdcGeneral",
                                                            "AdcChannelLimitCheck", "AdcChannel",
                                                            CdfFile, group.Path);
                                    msg = msg.Replace("\\n", "\n");
                                    result.Message.Add(msg);
                                    result.Type |= ValidationResult.MessageType.ERROR;
                                }
                                else
                                {
                                    // No Action Required
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Not need to check
            }
            return result;
        }


        /// <summary>
        /// ERR123145: Channel Limit Check should be disabled when Value_of_AdcEnableLimitCheck is False in Configuration Set.
        /// </summary>
        /// <returns>Return validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123145()
        {
            var result = new ValidationResult {ModuleId = BasicConfiguration.ModuleId, Code = 145};
            var configSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            // This rule is the opposite of ERR123075 and ERR123170. It runs only when limit
            // checking is off globally, and then any channel that still enables its own limit
            // check is reported.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") != true)
            {
                foreach (Container configSet in configSets)
                {
                    var hwUnits = configSet.GetChildsByDefName("AdcHwUnit");
                    foreach (Container hw in hwUnits)
                    {
                        var channels = hw.GetChildsByDefName("AdcChannel")
                                         .Where(channel => GetParameterValue<bool>(channel, "AdcChannelLimitCheck"));
                        foreach (Container channel in channels)
                        {
                            var msg = string.Format(AdcResources.ERR123145, "AdcChannelLimitCheck", "AdcChannel", channel.ShortName, "AdcEnableLimitCheck", CdfFile,
                                                    channel.Path);
                            msg = msg.Replace("\\n", "\n");
                            result.Message.Add(msg);
                            result.Type |= ValidationResult.MessageType.ERROR;
                        }
                    }
                }
            }
            else
            {
                // Not need to check
            }
            return result;
        }

        /// <summary>
        /// ERR123075: Limit check parameters shall be configured with valid values when Channel Limit Check is enabled in Configuration Set.
        /// </summary>
        /// <returns>Return validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123075()
        {
            var result = new ValidationResult {ModuleId = BasicConfiguration.ModuleId, Code = 75};
            // A value of -1 on a numeric limit parameter counts as not configured, and an empty
            // string does the same for the range selection.
            const long noThreshold = -1;
            const string noRange = "";
            var configSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            // Limit parameters are checked only when limit checking is enabled globally and on the
            // channel itself.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") == true)
            {
                foreach (Container configSet in configSets)
                {
                    var hwUnits = configSet.GetChildsByDefName("AdcHwUnit");
                    foreach (Container hw in hwUnits)
                    {
                        var channels = hw.GetChildsByDefName("AdcChannel")
                                         .Where(channel => GetParameterValue<bool>(channel, "AdcChannelLimitCheck") == true);

                        foreach (Container channel in channels)
                        {
                            // Any one unset item among the four raises the error. The message
                            // always lists all four parameter names, so it does not say which one
                            // is missing.
                            if (noThreshold == GetParameterValue<long>(channel, "AdcChannelHighLimit") ||
                                noThreshold == GetParameterValue<long>(channel, "AdcChannelLowLimit") ||
                                noRange == GetParameterValue<string>(channel, "AdcChannelRangeSelect") ||
                                noThreshold == GetParameterValue<long>(channel, "AdcLimitCheckTableSelect"))
                            {
                                var msg = string.Format(AdcResources.ERR123075, "AdcChannelHighLimit", "AdcChannelLowLimit", "AdcChannelRangeSelect", "AdcLimitCheckTableSelect",
                                                        "AdcChannel", channel.ShortName, "AdcChannelLimitCheck", CdfFile, channel.Path);
                                msg = msg.Replace("\\n", "\n");
                                result.Message.Add(msg);
                                result.Type |= ValidationResult.MessageType.ERROR;
                            }
                            else
                            {
                                // No action required
                            }
                        }
                    }
                }
            }
            else
            {
                // Not need to check
            }
            return result;
        }

        /// <summary>
        /// ERR123170: Lower boundary value need to be less than or equal to higher boundary.
        /// </summary>
        /// <returns>Boundary check validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123170()
        {
            var result = new ValidationResult {ModuleId = BasicConfiguration.ModuleId, Code = 170};
            var configSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            // This ordering check runs only for channels that have limit check enabled while limit
            // checking is enabled globally.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") == true)
            {
                foreach (Container configSet in configSets)
                {
                    var hwUnits = configSet.GetChildsByDefName("AdcHwUnit");
                    foreach (Container hw in hwUnits)
                    {
                        var channels = hw.GetChildsByDefName("AdcChannel")
                                         .Where(channel => GetParameterValue<bool>(channel, "AdcChannelLimitCheck") == true);
                        foreach (Container channel in channels)
                        {
                            // Equal low and high limits are accepted. Only a low limit strictly
                            // greater than the high limit is reported.
                            if (GetParameterValue<long>(channel, "AdcChannelLowLimit") > GetParameterValue<long>(channel, "AdcChannelHighLimit"))
                            {
                                var msg = string.Format(AdcResources.ERR123170, "AdcChannelLowLimit", "AdcChannelHighLimit", "AdcChannel", channel.ShortName, "AdcChannelLimitCheck",
                                                        CdfFile, channel.Path);
                                msg = msg.Replace("\\n", "\n");
                                result.Message.Add(msg);
                                result.Type |= ValidationResult.MessageType.ERROR;
                            }
                            else
                            {
                                // No action required
                            }


                        }
                    }
                }
            }
            else
            {
                // Not need to check
            }
            return result;
        }
        /// <summary>
        /// ERR123081: Value_of_AdcChannelHighLimit and Value_of_AdcChannelLowLimit shall not be bigger than 4095 when Value_of_AdcHwUnitResolution is ADC_12_BIT.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123081()
        {
            var result = new ValidationResult {ModuleId = BasicConfiguration.ModuleId, Code = 81};
            const string highLimit = "AdcChannelHighLimit";
            const string lowLimit = "AdcChannelLowLimit";
            const string adcRes = "AdcHwUnitResolution";
            var configSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") == true)
            {
                foreach (Container configSet in configSets)
                {
                    // The resolution filter is applied per hardware unit. Every channel of a
                    // matching unit that enables limit check is then range checked.
                    var hwunits = configSet.GetChildsByDefName("AdcHwUnit").Where(unit => "ADC_12_BIT" == GetParameterValue<string>(unit, adcRes));
                    foreach (Container hw in hwunits)
                    {
                        var channels = hw.GetChildsByDefName("AdcChannel").Where(channel => GetParameterValue<bool>(channel, "AdcChannelLimitCheck"));
                        foreach (Container channel in channels)
                        {
                            var lower = GetParameterValue<long>(channel, lowLimit);
                            var upper = GetParameterValue<long>(channel, highLimit);
                            // A limit of -1 counts as not configured. That case is reported by
                            // ERR123075, so this rule only checks the range of limits that are
                            // actually set. If either limit is -1, neither limit is checked here.
                            if ((-1 != lower) && (-1 != upper))
                            {
                                // 4095 is the largest value a 12-bit result can hold (2^12 - 1).
                                // For example, a high limit of 4096 on an ADC_12_BIT unit is
                                // reported. Units with any other resolution are filtered out above
                                // and are never range checked here.
                                if ((4095 < lower) || (4095 < upper))
                                {
                                    // The message names the hardware unit whose resolution sets
                                    // the bound, while the reported path is the channel's path. A
                                    // unit with several out-of-range channels therefore gives one
                                    // message per channel.
                                    var msg = string.Format(AdcResources.ERR123081, highLimit, lowLimit, adcRes, "AdcHwUnit",
                                                            hw.ShortName, CdfFile, channel.Path);
                                    msg = msg.Replace("\\n", "\n");
                                    result.Message.Add(msg);
                                    result.Type |= ValidationResult.MessageType.ERROR;
                                }
                                else
                                {
                                    // No error reported
                                }
                            }
                            else
                            {
                                // No error reported
                            }
                        }
                    }
                }
            }
            else
            {
                // Not need to check
            }
            return result;
        }

        /// <summary>
        /// ERR123125: Value_of_AdcHwTrigSignal shall be not None if Value_of_AdcHwTriggerApi  is TRUE.
        /// </summary>
        /// <returns>Return validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123125()
        {
            var result = new ValidationResult {ModuleId = BasicConfiguration.ModuleId, Code = 125};
            // The general container is read only for its short name in the message. It is fetched
            // before the global flag is tested, so it is read even when the rule is skipped.
            var general = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");
            var configSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi") == true)
            {
                foreach (Container configSet in configSets)
                {
                    var hwUnits = configSet.GetChildsByDefName("AdcHwUnit");
                    foreach (Container hw in hwUnits)
                    {
                        // Only groups triggered by hardware need a trigger signal. Groups with any
                        // other trigger source pass even when the signal is empty.
                        var groups = hw.GetChildsByDefName("AdcGroup")
                                       .Where(group => "ADC_TRIGG_SRC_HW" == GetParameterValue<string>(group, "AdcGroupTriggSrc") &&
                                                       string.IsNullOrEmpty(GetParameterValue<string>(group, "AdcHwTrigSignal")));
                        foreach (Container group in groups)
                        {
                            var msg = string.Format(AdcResources.ERR123125, "AdcHwTrigSignal", "AdcGroup", group.ShortName, "AdcHwTriggerApi", "AdcGeneral", general.ShortName,
                                                    CdfFile, group.Path);
                            msg = msg.Replace("\\n", "\n");
                            result.Message.Add(msg);
                            result.Type |= ValidationResult.MessageType.ERROR;
                        }
                    }
                }
            }
            else
            {
                // Not need to check
            }
            return result;
        }

        /// <summary>
        /// ERR123138: Value_of_AdcScanGroup should be default or best priority if Value_of_AdcEnableAdTimerTriggMode is equals to TRUE. 
        /// </summary>
        /// <returns>Return validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123138()
        {
            var result = new ValidationResult {ModuleId = BasicConfiguration.ModuleId, Code = 138};
            const string messageArg1 = "AdcScanGroup";
            const long highestPri = 3;
            const long secondHighestPri = 4;
            var configSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            // Unlike the other rules, this check has no global switch. Every group with timer
            // trigger mode enabled is checked in every configuration set.
            foreach (Container configSet in configSets)
            {
                var hwUnits = configSet.GetChildsByDefName("AdcHwUnit");
                foreach (Container hw in hwUnits)
                {
                    // The timer trigger flag is read as a bool. A group without that parameter set
                    // is treated as not using the timer trigger and is skipped.
                    var groups = hw.GetChildsByDefName("AdcGroup").Where(group => GetParameterValue<bool>(group, "AdcEnableAdTimerTriggMode"));
                    foreach (Container group in groups)
                    {
                        var priority = GetParameterValue<long>(group, "AdcScanGroup");
                        // Only the two priority values named by these constants are accepted for
                        // timer-triggered groups. Any other scan group value is reported.
                        if ((highestPri != priority) && (secondHighestPri != priority))
                        {
                            var msg = string.Format(AdcResources.ERR123138, "AdcEnableAdTimerTriggMode", messageArg1, group.ShortName, CdfFile, group.Path);
                            msg = msg.Replace("\\n", "\n");
                            result.Message.Add(msg);
                            result.Type |= ValidationResult.MessageType.ERROR;
                        }
                        else
                        {
                        }
                    }
                }  
            }
            return result;
        }

        /// <summary>
        /// ERR123140: Value_of_AdcSleepRequirement should be selected at least one if the HW group used in H/W sequence mode with trigger from other HW group.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123140()
        {
            return null;
        }

        /// <summary>
        /// Value_of_AdcSleepRequirementTimeLimit_<x> should be selected if Value_of_AdcSleepRequirement of Configuration  with reference to channel is selected.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123141()
        {
            return null;
        }

        /// <summary>
        /// ERR123166: Single scan operation has to be used if HW unit parameter AdcTriggerEdgeLevelSel of referred hw unit is enable.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123166()
        {
            return null;
        }

        /// <summary>
        /// ERR123167: AdcSGSoftwareWaitTime_<x>_AdcHwUnit should not be None in configuration set if value_of_AdcSoftwareWaitTimeSelect_<x>_AdcHwScanGroup is used in HW scan group(s).
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123167()
        {
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 167 };
            var configSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            // This rule has no global switch and runs for every hardware unit in every
            // configuration set.
            foreach (Container configSet in configSets)
            {
                var hwUnits = configSet.GetChildsByDefName("AdcHwUnit");
                foreach (Container hw in hwUnits)
                {
                    var hwScanGroups = hw.GetChildsByDefName("AdcHwScanGroup")
                                         .Where(group => GetParameterValue<long>(group, "AdcSoftwareWaitTimeSelect") != 0);
                    // This projection re-reads the same parameter that the filter above used. Both
                    // are lazy, so each pass over the select values walks the scan groups again.
                    var hwWaitTimeSelects = hwScanGroups.Select(group => GetParameterValue<long>(group, "AdcSoftwareWaitTimeSelect"));
                    var container = hw.GetChildByDefName("AdcSGSoftwareWaitTimeInformation");
                    foreach (var index in hwWaitTimeSelects)
                    {
                        // The selected value is one-based and the parameter suffix is zero-based,
                        // so a select value of 3 is checked against AdcSGSoftwareWaitTime_2. A
                        // select value of 0 never reaches this point because the filter above
                        // drops it.
                        var param = string.Format("AdcSGSoftwareWaitTime_{0}", index - 1);
                        // A missing AdcSGSoftwareWaitTimeInformation container reports every
                        // non-zero select in the unit. An entry holding -1 counts as not
                        // configured and is reported as well.
                        if ((null == container) || (-1 == GetParameterValue<long>(container, param)))
                        {
                            // The error points at the hardware unit when the wait time container
                            // is absent, because there is no container path to name.
                            var path = (container == null) ? hw.Path : container.Path;
                            var msg = string.Format(AdcResources.ERR123167, index, param, CdfFile, path);
                            msg = msg.Replace("\\n", "\n");
                            result.Message.Add(msg);
                            result.Type |= ValidationResult.MessageType.ERROR;
                        }
                        else
                        {
                            // No error reported
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// ERR123067: This parameter (Value_of_AdcChannelResultAlignment) setting shall be shared for all of Channel Result Registers For Feature
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 2)]
        protected virtual ValidationResult CheckERR123067()
        {
            return null;
        }

        /// <summary>
        /// ERR123066: This parameter (Value_of_AdcResultBits) setting shall be shared for all of Channel Result Registers For Feature (which has same alignment)
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 2)]
        protected virtual ValidationResult CheckERR123066()
        {
            return null;
        }

        /// <summary>
        /// ERR123068: In MPU, ch.0, Channel x (platform-dependent) Result Register need to be assigned as left alignment if priority conversion(s) were used.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 3)]
        protected virtual ValidationResult CheckERR123068()
        {
            return null;
        }

        /// <summary>
        /// ERR123089: In amulti-chip environment, Unit #2 need to be used as an ADC or can be used as a master or a slave in synchched parallel mode with single scan operation.
        /// </summary>
        /// <returns>Return validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 3)]
        protected virtual ValidationResult CheckERR123089()
        {
            return null;
        }

        /// <summary>
        /// ERR123143: Value_of_AdcDelayTimeAD_TimerTrigger need to be non-zero value and need to be less than or equal to Precompile constant value if the parameter of Value_of_AdcConversionTimeAD_TimerTrigger is non-zero value.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 3)]
        protected virtual ValidationResult CheckERR123143()
        {
            return null;
        }

        /// <summary>
        /// ERR123146: Same setting of groups operation mode (continuous mode or scan mode) in the same HW unit is required.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 2)]
        protected virtual ValidationResult CheckERR123146()
        {
            return null;
        }

        /// <summary>
        /// ERR123148: Precompile time constant value cannot be used in HW trigger mode.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 3)]
        protected virtual ValidationResult CheckERR123148()
        {
            return null;
        }

        /// <summary>
        /// ERR123157: Variable Delay feature should not be used if ECC feature was used. 
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123157()
        {
            return null;
        }

        /// <summary>
        /// ERR123158: Precompile time constant value cannot be used in HW trigger mode.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123158()
        {
            return null;
        }

        /// <summary>
        /// ERR123160: Using trigger from timer N with variable delay feature is not allowed if HW unit M is disabled, where the timer N is from HW unit M or HW unit K.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 3)]
        protected virtual ValidationResult CheckERR123160()
        {
            return null;
        }

        /// <summary>
        /// ERR123169: Using software stop in HW scan group P will stop all operation belong to HW unit which this HW scan group P belong. 
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckERR123169()
        {
            return null;
        }

        /// <summary>
        /// ERR123171: All HW units which is enabled in the configuration would be configured as the channels that can be used in the software or hardware trigger without definition in HW scan group by user.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckERR123171()
        {
            return null;
        }

        /// <summary>
        /// ERR123172: Using software wait time in single hardware scan group will stop all scan operation in that HW unit trough out software wait time period.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 3)]
        protected virtual ValidationResult CheckERR123172()
        {
            return null;
        }
    }
}
