/*
 * Validates the ADC track-and-hold and hardware-trigger settings in the configuration repository
 * and returns one ValidationResult per check, each carrying its error code and the module id.
 * Every check first reads a general switch and does nothing when it is false, then walks each
 * AdcConfigSet down to its AdcHwUnit containers, and for track-and-hold further down to groups and
 * channels. Each rule break adds one formatted message and sets the Error flag, so an empty
 * message list means the check passed. GetHwSupport is the shared lookup that decides which
 * hardware units a check looks at at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

namespace Elmerex.Generator.AdcCommon.Validation
{
    public partial class AdcX2xValidation : BaseValidation
    {
        /// <summary>
        /// Reports each group that has track-and-hold channels while its scan-group unit selects a
        /// software wait time, since a non-zero AdcSoftwareWaitTimeSelect is treated as
        /// incompatible with track-and-hold.
        /// </summary>
        protected virtual ValidationResult CheckERR123172Sub()
        {
            var result = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 172
            };

            // With the switch off the result keeps no messages and no Error flag, so callers see a
            // pass.
            if (AdcUtil.GetGeneralParam<Boolean>("AdcEnableTrackHold"))
            {
                var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                var adcHwUnits = from cs in adcConfigSets from hw in cs.GetChildsByDefName("AdcHwUnit") select hw;

                // GetHwSupport returns an empty string for units without a TRACK_HOLD entry, so
                // only units listed in HwUnitDiff with that feature are checked.
                var adcTrackHoldUnits = from hw in adcHwUnits where !String.IsNullOrEmpty(GetHwSupport(hw, "TRACK_HOLD")) select hw;

                foreach (var hw in adcTrackHoldUnits)
                {
                    var adcHwScanGroups = hw.GetChildsByDefName("AdcGroup");

                    // Only groups for which GetThChannels yields at least one channel pass, which
                    // is what makes the later First() call on the same lookup have an element.
                    var adcThScanGroups = from gr in adcHwScanGroups where GetThChannels(hw, gr).Count > 0 select gr;

                    // A value of 0 is the only wait-time selection accepted; any other value
                    // produces one message per group.
                    var adcHwSgUnitScanGroups = from gr in adcThScanGroups where GetParameterValue<long>(GetSgUnit(hw, gr), "AdcSoftwareWaitTimeSelect") != 0 select gr;

                    foreach (var gr in adcHwSgUnitScanGroups)
                    {
                        var sgUnit = GetSgUnit(hw,gr);
                        // Only the first track-and-hold channel of the group is named in the
                        // message, even when the group holds several.
                        var adcChannel = GetThChannels(hw, gr).First();
                        var adcChannelTrackHold =
                            GetParameterValue<string>(adcChannel, "AdcChannelTrackHold");
                        var message = String.Format(
                            Properties.AdcResources.ERR123172, "AdcSoftwareWaitTimeSelect", "AdcHwScanGroup",
                            sgUnit.ShortName, "AdcGroup", gr.ShortName, "AdcChannel", adcChannel.ShortName, "AdcChannelTrackHold",
                            adcChannelTrackHold, CdfFile, gr.Path);
                        // Resource texts hold a literal backslash-n pair, which is turned into a
                        // real line break before the message is stored.
                        message = message.Replace(@"\n", "\n");
                        result.Message.Add(message);
                        // The flag is OR-ed in, so it stays set once any message is added and
                        // other type bits already present are kept.
                        result.Type |= ValidationResult.MessageType.Error;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Reports, per group, every channel id that belongs to the same track-and-hold setting on
        /// the unit but is missing from the group. Example: channels A (id 0, TH0), B (id 1, TH0),
        /// C (id 2, TH1) give the map TH0 to [0, 1] and TH1 to [2]; a group whose track-and-hold
        /// channels are only A takes TH0 from A, has ids [0], and gets one message for id 1.
        /// </summary>
        protected virtual ValidationResult CheckERR123186Sub()
        {
            var result = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 186
            };

            if (AdcUtil.GetGeneralParam<Boolean>("AdcEnableTrackHold"))
            {
                var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                var adcHwUnits = from cs in adcConfigSets from hw in cs.GetChildsByDefName("AdcHwUnit") select hw;

                var adcTrackHoldUnits = from hw in adcHwUnits where !String.IsNullOrEmpty(GetHwSupport(hw, "TRACK_HOLD")) select hw;

                foreach (var hw in adcTrackHoldUnits)
                {
                    var adcHwChannels = hw.GetChildsByDefName("AdcChannel");

                    // Collects each distinct track-and-hold setting used by the unit's channels,
                    // leaving out ADC_TH_DISABLED, so disabled channels never form a set that
                    // groups must cover.
                    var thGrps = (from chan in adcHwChannels select GetParameterValue<string>(chan, "AdcChannelTrackHold")).Where(thg => !thg.Equals("ADC_TH_DISABLED")).Distinct().ToList();
                    // Sorting before Distinct keeps the ids ascending, because Distinct keeps the
                    // first occurrence order.
                    var thGrpThChs = thGrps.ToDictionary(thGrp => thGrp, thGrp => 
                        (from ch in adcHwChannels where GetParameterValue<string>(ch,"AdcChannelTrackHold").Equals(thGrp) orderby GetParameterValue<long>(ch,"AdcChannelId") select GetParameterValue<long>(ch,"AdcChannelId")).Distinct().ToList());

                    var adcHwScanGroups = hw.GetChildsByDefName("AdcGroup");

                    var adcHwScanGroupsHwTrigSelSw = from gr in adcHwScanGroups where GetThChannels(hw, gr).Count > 0 select gr;

                    foreach (var gr in adcHwScanGroupsHwTrigSelSw)
                    {

                        var grpThChs = GetThChannels(hw, gr);
                        // The group's setting is taken from its first track-and-hold channel only,
                        // and that value must be a key of thGrpThChs for the lookup below to
                        // succeed.
                        var th = GetParameterValue<string>(grpThChs.First(), "AdcChannelTrackHold");
                        var grpThChIds = (from ch in grpThChs orderby GetParameterValue<long>(ch, "AdcChannelId") select GetParameterValue<long>(ch, "AdcChannelId")).Distinct();
                        // Except yields the ids of the whole set that the group lacks, in
                        // ascending order, so each missing id becomes its own message.
                        var missChns = thGrpThChs[th].Except(grpThChIds);

                        foreach (var chId in missChns)
                        {
                            var message = String.Format(Properties.AdcResources.ERR123186, "AdcGroupDefinition", "AdcGroup",
                                                        gr.ShortName, "AdcChannel", "AdcChannelId", chId, "AdcChannelTrackHold", th,
                                                        grpThChs.First().ShortName, CdfFile, gr.Path);
                            message = message.Replace(@"\n", "\n");
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Requires every channel to name a track-and-hold setting once the general switch is on; a
        /// null or empty AdcChannelTrackHold is reported, and channels set to ADC_TH_DISABLED pass.
        /// </summary>
        protected virtual ValidationResult CheckERR123189Sub()
        {
            var result = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 189
            };
            if (AdcUtil.GetGeneralParam<Boolean>("AdcEnableTrackHold"))
            {
                var adcGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");

                var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                var adcHwUnits = from cs in adcConfigSets from hw in cs.GetChildsByDefName("AdcHwUnit") select hw;
                // Unlike the other track-and-hold checks, channels from all hardware units are
                // collected here, not only units with TRACK_HOLD support.
                var adcHwChannels =
                    from hw in adcHwUnits from ch in hw.GetChildsByDefName("AdcChannel") select ch;

                var adcHwChannelsTrackHoldDisabled = from ch in adcHwChannels where String.IsNullOrEmpty(this.GetParameterValue<String>(ch, "AdcChannelTrackHold")) select ch;

                foreach (var ch in adcHwChannelsTrackHoldDisabled)
                {
                    var message = String.Format(Properties.AdcResources.ERR123189, "AdcChannelTrackHold", "AdcChannel",
                                        ch.ShortName, "AdcEnableTrackHold", "AdcGeneral", adcGeneral.ShortName, CdfFile, ch.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
            }
            return result;
        }

        /// <summary>
        /// Reports a channel that a group references through AdcGroupDefinition but that is not one
        /// of the group's track-and-hold channels while sharing an AdcChannelId with one of them.
        /// </summary>
        protected virtual ValidationResult CheckERR123190Sub()
        {
            var result = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 190
            };
            if (AdcUtil.GetGeneralParam<Boolean>("AdcEnableTrackHold"))
            {
                var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                var adcHwUnits = from cs in adcConfigSets from hw in cs.GetChildsByDefName("AdcHwUnit") select hw;

                var adcTrackHoldUnits = from hw in adcHwUnits where !String.IsNullOrEmpty(GetHwSupport(hw, "TRACK_HOLD")) select hw;

                foreach (var hw in adcTrackHoldUnits)
                {
                    var adcHwChannels = hw.GetChildsByDefName("AdcChannel");
                    var adcHwScanGroups = hw.GetChildsByDefName("AdcGroup");

                    var adcHwScanGroupsHwTrigSel = from gr in adcHwScanGroups where GetThChannels(hw, gr).Count > 0 select gr;

                    foreach (var gr in adcHwScanGroupsHwTrigSel)
                    {
                        var grpThChs = GetThChannels(hw, gr);
                        // Ids may repeat here; the list is only used for Contains tests.
                        var grpThChIds = (from ch in grpThChs select GetParameterValue<long>(ch, "AdcChannelId")).ToList();
                        var chRefsInGrp = gr.GetReferenceValues("AdcGroupDefinition");
                        // Group references hold channel paths, so channels of this unit are
                        // matched to them by Path rather than by name.
                        var chPaths = (from chPath in chRefsInGrp select chPath.Value<String>()).ToList();
                        var chRefs =
                            from ch in adcHwChannels where chPaths.Contains(ch.Path) select ch;
                        // Channels are compared by Path, so a referenced channel counts as outside
                        // the track-and-hold set even when it carries the same id.
                        var chRefsNotInGrp = from ch in chRefs where !grpThChs.Any(thCh => thCh.Path.Equals(ch.Path)) select ch;
                        // Example: a group references T (id 3, track-and-hold) and N (id 3, not
                        // returned by GetThChannels); N passes both filters and is reported
                        // against T.
                        var missChTrHoldChns = from ch in chRefsNotInGrp where grpThChIds.Contains(GetParameterValue<long>(ch, "AdcChannelId")) select ch;

                        foreach (var ch in missChTrHoldChns)
                        {
                            var th = GetParameterValue<string>(ch, "AdcChannelTrackHold");
                            var chId = GetParameterValue<long>(ch,"AdcChannelId");
                            // A match always exists, since chId was taken from this same list of
                            // ids by the filter above.
                            var grpThCh = grpThChs.First(ch0 => GetParameterValue<long>(ch0, "AdcChannelId") == chId);
                            var message = String.Format(Properties.AdcResources.ERR123190, "AdcGroupDefinition", "AdcGroup",
                                                        gr.ShortName, "AdcChannel", ch.ShortName, "AdcChannelTrackHold",
                                                        th, "AdcChannelId", chId, grpThCh.ShortName, CdfFile, gr.Path);
                            message = message.Replace(@"\n", "\n");
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// For units in the AWO power domain, requires all hardware-triggered groups that share one
        /// AdcScanGroup value to use the same AdcHwTrigger.
        /// </summary>
        protected virtual ValidationResult CheckERR123191Sub()
        {
            var result = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 191
            };

            if (AdcUtil.GetGeneralParam<Boolean>("AdcHwTriggerApi"))
            {
                var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                var adcHwUnits = from cs in adcConfigSets from hw in cs.GetChildsByDefName("AdcHwUnit") select hw;
                // GetHwSupport returns an empty string rather than null when POWER_DOMAIN is
                // absent, so Equals is safe to call and such units are skipped.
                var adcHwUnitsAwo = from hw in adcHwUnits where GetHwSupport(hw, "POWER_DOMAIN").Equals("AWO") select hw;

                foreach (var unit in adcHwUnitsAwo)
                {
                    // Maps each AdcScanGroup value to the first group seen with it and that
                    // group's trigger config; it is rebuilt per unit, so values are only compared
                    // within one unit.
                    var scanGroupAwoCfgPairs = new Dictionary<long, Dictionary<String, Container>>();
                    var adcHwTriggerConfigs = unit.GetChildsByDefName("AdcHwTriggerConfig");
                    var adcHwScanGroups = unit.GetChildsByDefName("AdcGroup");

                    var adcHwScanGroupsHwTrigSelHw = from gr in adcHwScanGroups where this.GetParameterValue<String>(gr, "AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW") select gr;

                    foreach (var scanGroup in adcHwScanGroupsHwTrigSelHw)
                    {
                        var scanGroupAwoCfgId = this.GetParameterValue<long>(scanGroup, "AdcScanGroup");

                        var scanGroupTriggCfgSrcPaths = scanGroup.GetReferenceValues("AdcGroupHwTriggerSource");
                        var scanGroupTriggCfgPaths = from cfgPath in scanGroupTriggCfgSrcPaths select cfgPath.Value<String>();

                        // The first trigger config of this unit whose Path is among the group's
                        // trigger-source references is used; First throws
                        // InvalidOperationException when none matches.
                        var scanGroupTriggCfg =
                            adcHwTriggerConfigs.First(
                                cfg => scanGroupTriggCfgPaths.Contains(cfg.Path));

                        // Example: G0 and G1 both have AdcScanGroup 1; G0 is recorded first, then
                        // G1 is compared to G0. A third group G2 is also compared to G0, not to
                        // G1.
                        if (scanGroupAwoCfgPairs.ContainsKey(scanGroupAwoCfgId))
                        {
                            var scanGroupAwoCfg = scanGroupAwoCfgPairs[scanGroupAwoCfgId]["AdcHwTriggerConfig"];
                            var triggerSel = this.GetParameterValue<String>(scanGroupAwoCfg, "AdcHwTrigger");
                            var triggerSelReal = this.GetParameterValue<String>(scanGroupTriggCfg, "AdcHwTrigger");
                            // Only the AdcHwTrigger values are compared, so two different configs
                            // with the same trigger value pass.
                            if (!triggerSelReal.Equals(triggerSel))
                            {
                                var scanGroupAwoCfgOld = scanGroupAwoCfgPairs[scanGroupAwoCfgId]["AdcGroup"];
                                var adcUnitId = this.GetParameterValue<String>(unit, "AdcHwUnitId");
                                var message = String.Format(Properties.AdcResources.ERR123191, "AdcGroupHwTriggerSource", "AdcGroup",
                                                        scanGroup.ShortName, "AdcHwTriggerConfig", scanGroupTriggCfg.ShortName,
                                                        "AdcHwTrigger", triggerSelReal, scanGroupAwoCfgOld.ShortName,
                                                        "AdcScanGroup", scanGroupAwoCfgId, scanGroupAwoCfg.ShortName, triggerSel,
                                                        "AdcHwUnit", unit.ShortName, "AdcHwUnitId", adcUnitId, CdfFile, scanGroup.Path);
                                message = message.Replace(@"\n", "\n");
                                result.Message.Add(message);
                                result.Type |= ValidationResult.MessageType.Error;
                            }
                        }
                        else
                        {
                            // The first group for a value becomes the reference; later groups
                            // never replace it, even when they are reported.
                            scanGroupAwoCfgPairs[scanGroupAwoCfgId] = new Dictionary<string, Container>
                                {
                                    {"AdcGroup", scanGroup},
                                    {"AdcHwTriggerConfig", scanGroupTriggCfg}
                                };
                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Looks up a per-unit feature string in HwUnitDiff keyed first by the unit's AdcHwUnitId,
        /// then by the feature name.
        /// </summary>
        protected virtual String GetHwSupport(Container hw, string feature)
        {
            var hwUnitId = GetParameterValue<String>(hw, "AdcHwUnitId");
            // Both keys are tested before indexing, so a missing unit or feature gives an empty
            // string instead of KeyNotFoundException; callers treat empty as not supported.
            if (HwUnitDiff.ContainsKey(hwUnitId) && HwUnitDiff[hwUnitId].ContainsKey(feature))
            {
                return HwUnitDiff[hwUnitId][feature];
            }
            return string.Empty;
        }

    }
}
