/*
 * Part of the Adc module's validation. Each check reads containers from the configuration
 * Repository, walks the HwUnits with their channels, groups or scan groups, and adds one formatted
 * error message per offending element to a ValidationResult that carries the rule's code. Check
 * 173 compares limit settings among channels that share a limit-check table, and check 174 looks
 * at the processing mode of scan groups. Checks 66, 67 and 68 run only when AdcEnableTrackHold is
 * set, and they depend on each HwUnit's TRACK_HOLD support string. Nine rule methods return null.
 * CheckInconsistentClock compares a general clock value with the clock of the referenced Mcu
 * container.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.AdcCommon.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.AdcCommon.Util;

namespace Elmerex.Generator.AdcCommon.Validation
{
    public partial class AdcX2xValidation : BaseValidation
    {
        #region AdcU2x Validations
        ///<summary>
        ///Note: check feature
        ///[FUNC-123112], AdcChannelHighLimit, AdcChannelLowLimit must be the same hw channels in AdcHwUnit
        ///</summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123173()
        {
            // Code 173 identifies this rule in the result. Messages are appended, and Type gains
            // the Error flag only when a mismatch is found, so a clean configuration returns a
            // result with no messages.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 173 };

            // Get Config container
            var container = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, ValidationConstants.AdcConfigSetContName, 0);

            // List of HwUnit container
            IList<Container> listOfHw = container.GetChildsByDefName(ValidationConstants.AdcHwUnitContName);

            #region "Check AdcChannelHighLimit, AdcChannelLowLimit and AdcChannelRangeSelect in the same hw"
            // Only perform when AdcEnableLimitCheck is enable in AdcGeneral
            if (AdcUtil.GetGeneralParam<bool>(GeneralParamDef.AdcGeneral.AdcEnableLimitCheck))
            {
                // Channels are grouped within each HwUnit separately, so channels in different
                // HwUnits are never compared with each other.
                foreach (var hw in listOfHw)
                {
                    // Only check channels which have "AdcChannelLimitCheck" is enable 
                    var listOfChannel = hw.GetChildsByDefName(ValidationConstants.AdcChannelContName).Where(channel => GetParameterValue<bool>(channel, ValidationConstants.AdcChannelLimitCheckParam)).ToList();

                    // Buckets the limit-checked channels by their AdcLimitCheckTableSelect value.
                    // Keys run from 0 up to AdcLimitCheckTableSelectMax inclusive, so a channel
                    // whose table value lies outside that range lands in no bucket and is not
                    // checked. Each key is added once, so Add cannot throw on a duplicate.
                    Dictionary<long, List<Container>> channelList = new Dictionary<long, List<Container>>();
                    for (int adcLimitCheckTableSelecttion = 0;
                         adcLimitCheckTableSelecttion <= AdcLimitCheckTableSelectMax; adcLimitCheckTableSelecttion++)
                    {
                        // The lambda reads the loop variable when Where runs, and ToList runs it
                        // within the same iteration. Each bucket therefore holds only the channels
                        // for its own table value.
                        channelList.Add(adcLimitCheckTableSelecttion, listOfChannel.Where(x => adcLimitCheckTableSelecttion == GetParameterValue<long>(x, ValidationConstants.AdcLimitCheckTableSelectParam)).ToList());
                    }

                    // Extraction 
                    foreach (var items in channelList.Values.Where(x => x.Count > Constant.INT_ONE))
                    {
                        // The first channel in a bucket is the reference. Every other channel that
                        // uses the same table must match its high limit, low limit and range
                        // selection.
                        var channelRef = items.FirstOrDefault();
                        var channelHighLimitRef = GetParameterValue<long>(channelRef, ValidationConstants.AdcChannelHighLimitParam);
                        var channelLowLimitRef = GetParameterValue<long>(channelRef, ValidationConstants.AdcChannelLowLimitParam);
                        var channelRangeSelectRef = GetParameterValue<string>(channelRef, ValidationConstants.AdcChannelRangeSelect);

                        // items.IndexOf of the first item is 0, so Skip(0) visits every channel in
                        // the bucket, including the reference. The reference equals itself and is
                        // passed over by the continue below.
                        foreach (var channel in items.Skip(items.IndexOf(items.FirstOrDefault())))
                        {
                            // All three values must be equal. For example, if A and B both have
                            // high 100, low 10 and range X and C has high 200, then with A as the
                            // reference only C is reported.
                            if ((channelHighLimitRef == GetParameterValue<long>(channel, ValidationConstants.AdcChannelHighLimitParam)
                                && channelLowLimitRef == GetParameterValue<long>(channel, ValidationConstants.AdcChannelLowLimitParam))
                                && channelRangeSelectRef == GetParameterValue<string>(channel, ValidationConstants.AdcChannelRangeSelect))
                            {
                                continue;
                            }

                            // The message names the offending channel and the reference channel,
                            // and its location is the offending channel's path in CdfFile.
                            var message = string.Format(AdcResources.ERR123173, 
                                                        ValidationConstants.AdcChannelHighLimitParam, 
                                                        ValidationConstants.AdcChannelLowLimitParam, 
                                                        ValidationConstants.AdcChannelRangeSelectParam,
                                                        channel.ShortName, channelRef.ShortName, CdfFile, channel.Path);

                            result.Message.Add(message);
                            // Type is a flag set, so OR-ing in Error keeps any flags already
                            // present, and repeated errors leave it unchanged.
                            result.Type |= ValidationResult.MessageType.Error;
                        }
                    }
                }
            }
            #endregion "Check AdcChannelHighLimit, AdcChannelLowLimit and AdcChannelRangeSelect in the same hw"

            return result;
        }

        ///<summary>
        ///Note: check feature
        ///[FUNC-123123], the parameter AdcSGProcessingMode must not use ADC_INTERRUPT_MODE when AdcGroupReplacement is ADC_GROUP_REPL_SUSPEND_RESUME
        ///</summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123174()
        {
            // Code 174 identifies this rule. Only groups whose AdcGroupReplacement is
            // ADC_GROUP_REPL_SUSPEND_RESUME are examined.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 174 };

            // Get Config container
            var container = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, ValidationConstants.AdcConfigSetContName, 0);

            // List of HwUnit container
            IList<Container> listOfHw = container.GetChildsByDefName(ValidationConstants.AdcHwUnitContName);

            #region "Check ScanGroup wwith AdcGroupReplacement is ADC_GROUP_REPL_SUSPEND_RESUME"
            // Groups are matched only against hardware scan groups of the same HwUnit, because
            // both lists come from the current hw.
            foreach (var hw in listOfHw)
            {
                var listOfGroup = hw.GetChildsByDefName(ValidationConstants.AdcGroupContName);
                var listOfHwScanGroup = hw.GetChildsByDefName(ValidationConstants.AdcHwScanGroupContName);

                foreach (var group in listOfGroup)
                {
                    // A string comparison against the suspend/resume constant. Groups with any
                    // other replacement mode raise nothing here.
                    if (GetParameterValue<string>(group, ValidationConstants.AdcGroupReplacementParam).Equals(ValidationConstants.AdcGroupReplacement.ADC_GROUP_REPL_SUSPEND_RESUME))
                    {
                        // The first hardware scan group in this HwUnit whose AdcScanGroupId
                        // equals the group's AdcScanGroup is checked. With no match the group is
                        // skipped.
                        var hwScanGroup = listOfHwScanGroup.FirstOrDefault(sg => GetParameterValue<long>(group, ValidationConstants.AdcScanGroupParam) == GetParameterValue<long>(sg, ValidationConstants.AdcScanGroupIdParam));
                        if (hwScanGroup == null)
                        {
                            continue;
                        }
                        // One error is raised per offending group. If two suspend/resume groups
                        // map to the same hardware scan group in interrupt mode, that scan group
                        // is reported twice, once naming each group.
                        if(GetParameterValue<string>(hwScanGroup, ValidationConstants.AdcSGProcessingModeParam).Equals(ValidationConstants.AdcSGProcessingMode.ADC_INTERRUPT_MODE))
                        {
                            var message = string.Format(AdcResources.ERR123174, 
                                                            ValidationConstants.AdcSGProcessingModeParam,
                                                            ValidationConstants.AdcHwScanGroupContName, 
                                                            hwScanGroup.ShortName, 
                                                            ValidationConstants.AdcGroupReplacementParam,
                                                            ValidationConstants.AdcGroupContName,
                                                            group.ShortName, 
                                                            CdfFile, 
                                                            hwScanGroup.Path);
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;
                        }
                    }
                }
            }
            #endregion "Check ScanGroup wwith AdcGroupReplacement is ADC_GROUP_REPL_SUSPEND_RESUME"

            return result;
        }

        /// <summary>
        /// [FUNC-123118]
        /// [BR-ADC-297]
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123177()
        {
            // The body returns null and so yields no ValidationResult. The same holds for the
            // following rule methods, which differ only in their ValidationRule Order values.
            // Being virtual, they can be overridden with a real check.
            return null;
        }

        /// <summary>
        /// [FUNC-123119]
        /// [BR-ADC-298]
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 2)]
        protected virtual ValidationResult CheckERR123178()
        {
            return null;
        }

        /// <summary>
        /// [FUNC-123128]
        /// [BR-ADC-309]
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 2)]
        protected virtual ValidationResult CheckERR123185()
        {
            return null;
        }

        /// <summary>
        /// [FUNC-123129]
        /// [BR-ADC-310]
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 4)]
        protected virtual ValidationResult CheckERR123186()
        {
            return null;
        }

        /// <summary>
        /// [FUNC-123130]
        /// [BR-ADC-311]
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 3)]
        protected virtual ValidationResult CheckERR123187()
        {
            return null;
        }

        /// <summary>
        /// [FUNC-123131]
        /// [BR-ADC-312]
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 3)]
        protected virtual ValidationResult CheckERR123188()
        {
            return null;
        }

        /// <summary>
        /// [FUNC-123132]
        /// [BR-ADC-313]
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckERR123189()
        {
            return null;
        }

        /// <summary>
        /// [FUNC-123133]
        /// [BR-ADC-314]
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 3)]
        protected virtual ValidationResult CheckERR123190()
        {
            return null;
        }

        /// <summary>
        /// [FUNC-123134]
        /// [BR-ADC-315]
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 2)]
        protected virtual ValidationResult CheckERR123191()
        {
            return null;
        }

        /// <summary>
        /// Returns true only when the AdcGeneral reference named by clockSourceRef points to an Mcu
        /// container whose McuPeripheralClock parameter exists, and the AdcGeneral parameter named
        /// by clockSourceRefImmediateValue holds a different value. In every other case it returns
        /// false.
        /// </summary>
        public bool CheckInconsistentClock(string clockSourceRef, string clockSourceRefImmediateValue)
        {
            bool result = false;
            ItemValue valueMcu = null;
            long mcuClock = 0;

            Container generalContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, ValidationConstants.AdcGeneralContName, 0);
            ItemValue sourceRef = generalContainer.GetReferenceValue(clockSourceRef);
            // An absent or empty reference ends the check early with false, because there is no
            // clock to compare against.
            if (sourceRef != null && !string.IsNullOrEmpty(sourceRef.Value<string>()))
            {
                // The reference value serves as a short-name path inside the Mcu module. If no
                // container is found, the null-conditional yields a null valueMcu, and the result
                // stays false.
                Container containerMcu = Repository.GetContainerByShortNamePath(ValidationConstants.Mcu, sourceRef.Value<string>());
                valueMcu = containerMcu?.GetParameterValue(ValidationConstants.McuPeripheralClock);
                // The clock is stored as a double and truncated toward zero by the cast to long.
                // For example, 40.9 becomes 40, so an immediate value of 40 counts as consistent.
                mcuClock = valueMcu != null ? (long)valueMcu.Value<double>() : 0;

                if (valueMcu != null)
                {
                    long valueClock = generalContainer.GetParameterValue(clockSourceRefImmediateValue).Value<long>();
                    if (valueClock != mcuClock)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        ///<summary>
        ///Note: check feature
        ///[FUNC-123066], For HwUnits where TRACK_HOLD is not supported, parameter AdcChannelTrackHold for each channel must be disabled
        ///</summary>
        protected virtual ValidationResult CheckERR123066Sub()
        {
            // Code 66. This check covers HwUnits with no TRACK_HOLD support, and checks 67 and 68
            // cover HwUnits that have it.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 66 };

            #region "AdcTrackHold is not supported on HW"
            // Only perform when Track hold is enable
            if (AdcUtil.GetGeneralParam<bool>(GeneralParamDef.AdcGeneral.AdcEnableTrackHold))
            {
                // Unlike checks 173 and 174, which fetch a single config set container, this
                // gathers every config set and flattens all their HwUnits into one sequence.
                var configSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ValidationConstants.AdcConfigSetContName);

                var allHws = configSets.SelectMany(cs => cs.GetChildsByDefName(ValidationConstants.AdcHwUnitContName));

                // A null or empty TRACK_HOLD support string marks a HwUnit as lacking track-hold
                // support, which selects it for this check.
                var listOfHw = allHws.Where(hw => string.IsNullOrEmpty(GetHwSupport(hw, ValidationConstants.TRACK_HOLD)));
                foreach (var hw in listOfHw)
                {
                    var hwUnitId = GetParameterValue<string>(hw, ValidationConstants.AdcHwUnitId);
                    var listOfCh = hw.GetChildsByDefName(ValidationConstants.AdcChannelContName);
                    // On such hardware, any channel whose AdcChannelTrackHold is anything other
                    // than ADC_TH_DISABLED is an error, with one message per channel.
                    var listOfCheckedCh = listOfCh.Where(ch => GetParameterValue<string>(ch, ValidationConstants.AdcChannelTrackHoldParam).Equals(ValidationConstants.AdcChannelTrackHold.ADC_TH_DISABLED) == false);

                    foreach (var ch in listOfCheckedCh)
                    {
                        var message = string.Format(AdcResources.ERR123066,
                                                    ValidationConstants.AdcChannelTrackHoldParam,
                                                    ValidationConstants.AdcChannelContName,
                                                    ch.ShortName,
                                                    ValidationConstants.AdcChannelTrackHold.ADC_TH_DISABLED,
                                                    ValidationConstants.AdcHwUnitId,
                                                    ValidationConstants.AdcHwUnitContName,
                                                    hw.ShortName,
                                                    hwUnitId,
                                                    CdfFile,
                                                    ch.Path);
                        // Turns the two-character sequence backslash-n in the formatted resource
                        // text into real line breaks, so the message prints on several lines.
                        // Checks 67 and 68 do the same.
                        message = message.Replace("\\n", "\n");
                        result.Message.Add(message);
                        result.Type |= ValidationResult.MessageType.Error;
                    }
                }
            }
            #endregion "AdcTrackHold is not supported on HW"

            return result;
        }

        ///<summary>
        ///Note: check feature
        ///[FUNC-123067], All channels which are in trackHold configuration must be configured track hold
        ///</summary>
        protected virtual ValidationResult CheckERR123067Sub()
        {
            // Code 67. It applies to HwUnits that do support track hold and checks that every
            // channel with track hold enabled is one of the hardware's track-hold channels.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 67 };

            #region "TrackHold configuration"
            // Only perform when Track hold is enable
            if (AdcUtil.GetGeneralParam<bool>(GeneralParamDef.AdcGeneral.AdcEnableTrackHold))
            {
                var configSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ValidationConstants.AdcConfigSetContName);

                var allHws = configSets.SelectMany(cs => cs.GetChildsByDefName(ValidationConstants.AdcHwUnitContName));

                var listOfHw = allHws.Where(hw => !string.IsNullOrEmpty(GetHwSupport(hw, ValidationConstants.TRACK_HOLD)));
                foreach (var hw in listOfHw)
                {
                    var hwUnitId = GetParameterValue<string>(hw, ValidationConstants.AdcHwUnitId);
                    var strTrackHold = GetHwSupport(hw, ValidationConstants.TRACK_HOLD);
                    // The support string is a comma-separated list of channel IDs, so "0,3,5"
                    // becomes [0, 3, 5]. long.Parse accepts surrounding whitespace, but an entry
                    // that is not a number throws FormatException.
                    List<long> thChIds = strTrackHold.Split(',').Select(ch => long.Parse(ch)).ToList();
                    var listOfCh = hw.GetChildsByDefName(ValidationConstants.AdcChannelContName);
                    var listOfCheckedCh = listOfCh.Where(ch => GetParameterValue<string>(ch, ValidationConstants.AdcChannelTrackHoldParam).Equals(ValidationConstants.AdcChannelTrackHold.ADC_TH_DISABLED) == false);
                    // A channel with track hold enabled is reported when its AdcChannelId is not
                    // in that list. With the list [0, 3], an enabled channel with ID 4 is
                    // reported, and an enabled channel with ID 3 passes.
                    var listOfNotConfiguredTHCh = listOfCheckedCh.Where(ch => !thChIds.Contains(GetParameterValue<long>(ch, ValidationConstants.AdcChannelIdParam)));

                    foreach (var ch in listOfNotConfiguredTHCh)
                    {
                        var channelId = GetParameterValue<long>(ch, ValidationConstants.AdcChannelIdParam);
                        var message = string.Format(AdcResources.ERR123067,
                                                    ValidationConstants.AdcChannelTrackHoldParam,
                                                    ValidationConstants.AdcChannelContName,
                                                    ch.ShortName,
                                                    ValidationConstants.AdcChannelTrackHold.ADC_TH_DISABLED,
                                                    ValidationConstants.AdcChannelIdParam,
                                                    channelId,
                                                    ValidationConstants.AdcHwUnitContName,
                                                    hw.ShortName,
                                                    ValidationConstants.AdcHwUnitId,
                                                    hwUnitId,
                                                    CdfFile,
                                                    ch.Path);
                        message = message.Replace("\\n", "\n");
                        result.Message.Add(message);
                        result.Type |= ValidationResult.MessageType.Error;
                    }
                }
            }
            #endregion "TrackHold configuration"

            return result;
        }

        ///<summary>
        ///Note: check feature
        ///[FUNC-123068], All channels used in configuration of trackHold have the same AdcScanGroupId 
        ///</summary>
        protected virtual ValidationResult CheckERR123068Sub()
        {
            // Code 68. Within one HwUnit, all groups whose track-hold channels use the same
            // AdcChannelTrackHold value must share one AdcScanGroup.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 68 };

            #region "TrackHold configuration"
            // Only perform when Track hold is enable
            if (AdcUtil.GetGeneralParam<bool>(GeneralParamDef.AdcGeneral.AdcEnableTrackHold))
            {
                var configSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ValidationConstants.AdcConfigSetContName);

                var allHws = configSets.SelectMany(cs => cs.GetChildsByDefName(ValidationConstants.AdcHwUnitContName));

                var listOfHw = allHws.Where(hw => !string.IsNullOrEmpty(GetHwSupport(hw, ValidationConstants.TRACK_HOLD)));
                foreach (var hw in listOfHw)
                {
                    // stored configured TrackHold and its container reference
                    Dictionary<string, Dictionary<string, Container>> trackHoldUsedMap = new Dictionary<string, Dictionary<string, Container>>();

                    var listOfGroup = hw.GetChildsByDefName(ValidationConstants.AdcGroupContName);
                    // Keeps only groups for which GetThChannels yields at least one channel.
                    // GetThChannels is called again below for each remaining group.
                    var validGroups = listOfGroup.Where(gr => GetThChannels(hw, gr).Count() > 0);
                    foreach (var gr in validGroups)
                    {
                        // Only the first track-hold channel of a group decides which track-hold
                        // value the group is filed under. Any further track-hold channels in the
                        // group do not affect this check.
                        var thChannel = GetThChannels(hw, gr).First();
                        var trackHoldVal = GetParameterValue<string>(thChannel, ValidationConstants.AdcChannelTrackHoldParam);
                        // Every later group is compared with the group that first used the value,
                        // not with the group just before it. If G1 uses value V with scan group 0,
                        // G2 uses V with scan group 1, and G3 uses V with scan group 0, only G2 is
                        // reported, against G1.
                        if (trackHoldUsedMap.ContainsKey(trackHoldVal))
                        {
                            var grUsed = trackHoldUsedMap[trackHoldVal][ValidationConstants.AdcGroupContName];
                            var scanGroupVal = GetParameterValue<long>(gr, ValidationConstants.AdcScanGroupParam);
                            var scanGroupUsed = GetParameterValue<long>(grUsed, ValidationConstants.AdcScanGroupParam);
                            if (scanGroupUsed != scanGroupVal)
                            {
                                var chUsed = trackHoldUsedMap[trackHoldVal][ValidationConstants.AdcChannelContName];
                                var message = string.Format(AdcResources.ERR123068,
                                                            ValidationConstants.AdcGroupDefinition,
                                                            ValidationConstants.AdcGroupContName,
                                                            gr.ShortName,
                                                            ValidationConstants.AdcScanGroupParam,
                                                            scanGroupVal,
                                                            ValidationConstants.AdcChannelContName,
                                                            thChannel.ShortName,
                                                            ValidationConstants.AdcChannelTrackHoldParam,
                                                            trackHoldVal, 
                                                            grUsed.ShortName,
                                                            scanGroupUsed, 
                                                            chUsed.ShortName,
                                                            CdfFile,
                                                            gr.Path);
                                message = message.Replace("\\n", "\n");
                                result.Message.Add(message);
                                result.Type |= ValidationResult.MessageType.Error;
                            }
                        }
                        else
                        {
                            // The first group seen for a value becomes the reference, so the order
                            // in which groups are listed decides which group is blamed when their
                            // scan groups differ.
                            trackHoldUsedMap[trackHoldVal] = new Dictionary<string, Container>() { { ValidationConstants.AdcGroupContName, gr }, { ValidationConstants.AdcChannelContName, thChannel} };
                            
                        }
                    }
                }
            }
            #endregion "TrackHold configuration"

            return result;
        }

        #endregion AdcU2x Validations
    }
}
