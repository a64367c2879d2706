/*
 * Adds six configuration checks for the ADC module, each returning a ValidationResult tagged with
 * the module id and its own code. Every check first reads one or two general switches through
 * AdcUtil.GetGeneralParam and does nothing more if they are off. Otherwise it gathers the
 * AdcHwUnit children of all AdcConfigSet containers, keeps the units with a given hardware-support
 * property, and filters their AdcGroup children by a rule. For each group that breaks the rule it
 * formats a resource message and adds the Error flag. The checks share no state with each other;
 * they read only the inherited Repository, BasicConfiguration, CdfFile and helper methods.
 */
using System;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.AdcCommon.Properties;

namespace Elmerex.Generator.AdcCommon.Validation
{
    public partial class AdcX2xValidation : BaseValidation
    {
        /// <summary>
        /// Flags continuous-conversion groups that contain track-and-hold channels on
        /// TRACK_HOLD-capable units. The message offers ADC_CONV_MODE_ONESHOT as the other mode. It
        /// adds one message per offending group, so two such groups in one unit give two messages
        /// under code 89.
        /// </summary>
        protected virtual ValidationResult CheckERR123089Sub()
        {
            // Only the loop below sets the Error flag, so a result with no messages keeps its
            // initial type.
            var message = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 89 };
            // When the general switch is false, the result is returned with code 89 and no
            // messages.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableTrackHold"))
            {
                var adcConfigSets = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "AdcConfigSet");
                // Units for which GetHwSupport gives a null or empty TRACK_HOLD value are skipped.
                // SelectMany merges the units of every config set, so all units are checked in one
                // pass.
                var adcHws = adcConfigSets.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit")).Where(hw => !string.IsNullOrEmpty(GetHwSupport(hw, "TRACK_HOLD")));
                foreach (var adcHw in adcHws)
                {
                    var adcGrs = adcHw.GetChildsByDefName("AdcGroup");

                    // A group passes only if GetThChannels finds at least one channel for it, so
                    // the First call in the loop always has an element.
                    var thAdcGrs = adcGrs.Where(gr => this.GetThChannels(adcHw, gr).Count > 0);
                    // The match with ADC_CONV_MODE_CONTINUOUS is an exact, case-sensitive string
                    // comparison.
                    var adcGrsCont = thAdcGrs.Where(gr => this.GetParameterValue<string>(gr, "AdcGroupConversionMode").Equals("ADC_CONV_MODE_CONTINUOUS"));


                    foreach (var adcGr in adcGrsCont)
                    {
                        // All AdcChannelTrackHold should be the same for the same 
                        // group, check only 1st
                        var adcCh = this.GetThChannels(adcHw, adcGr).First();
                        var th = this.GetParameterValue<string>(adcCh, "AdcChannelTrackHold");
                        var text = string.Format(AdcResources.ERR123089, "AdcGroupConversionMode", "AdcGroup", adcGr.ShortName, "ADC_CONV_MODE_ONESHOT", "AdcChannel", adcCh.ShortName,
                            "AdcChannelTrackHold", th, CdfFile, adcGr.Path);
                        // The resource text holds line breaks as the two characters backslash and
                        // n; this turns them into real newlines before the message is stored.
                        text = text.Replace(@"\n", "\n");
                        message.Message.Add(text);
                        // The OR-assignment keeps any flags already set and adds Error, so later
                        // offenders leave the type as it is.
                        message.Type |= ValidationResult.MessageType.Error;
                    }
                }
            }
           
            return message;
        }

        /// <summary>
        /// Runs only when both the track-hold and AD-timer general switches are true. It flags
        /// track-and-hold groups that have AdcEnableAdTimerTriggMode set, with one message per
        /// group under code 143.
        /// </summary>
        protected virtual ValidationResult CheckERR123143Sub()
        {
            var message = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 143 };
            var th = AdcUtil.GetGeneralParam<bool>("AdcEnableTrackHold");
            var at = AdcUtil.GetGeneralParam<bool>("AdcEnableAdTimer");
            if (th && at)
            {

                var adcConfigSets = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "AdcConfigSet");
                var adcHws = adcConfigSets.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit")).Where(hw => !string.IsNullOrEmpty(GetHwSupport(hw, "TRACK_HOLD")));

                foreach (var adcHw in adcHws)
                {
                    var adcGrs = adcHw.GetChildsByDefName("AdcGroup");

                    var thAdcGrs = adcGrs.Where(gr => this.GetThChannels(adcHw, gr).Count > 0);
                    // The group parameter is read as a bool, so only groups set to true are
                    // reported.
                    var adcGrsTriggEn = thAdcGrs.Where(gr => this.GetParameterValue<bool>(gr, "AdcEnableAdTimerTriggMode"));

                    foreach (var adcGr in adcGrsTriggEn)
                    {
                        // All AdcChannelTrackHold should be the same for the same 
                        // group, check only 1st
                        var adcCh = this.GetThChannels(adcHw, adcGr).First();
                        var chTrackHoldVal = this.GetParameterValue<string>(adcCh, "AdcChannelTrackHold");
                        var text = string.Format(AdcResources.ERR123143, "AdcEnableAdTimerTriggMode", "AdcGroup", adcGr.ShortName,
                            "AdcChannel", adcCh.ShortName, "AdcChannelTrackHold", chTrackHoldVal, CdfFile, adcGr.Path);
                        text = text.Replace(@"\n", "\n");
                        message.Message.Add(text);
                        message.Type |= ValidationResult.MessageType.Error;
                    }
                }

            }
            return message;
        }

        /// <summary>
        /// Flags track-and-hold groups whose AdcScanGroup is 0, one message per group under code
        /// 146.
        /// </summary>
        protected virtual ValidationResult CheckERR123146Sub()
        {
            var message = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 146};
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableTrackHold"))
            {
                var adcConfigSets = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "AdcConfigSet");
                var adcHws = adcConfigSets.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit")).Where(hw => !string.IsNullOrEmpty(GetHwSupport(hw, "TRACK_HOLD")));
                foreach (var adcHw in adcHws)
                {
                    var adcGrs = adcHw.GetChildsByDefName("AdcGroup");

                    // Any() applies the same non-empty rule as the Count > 0 tests in the other
                    // checks, so First below still always has an element.
                    var thAdcGrs = adcGrs.Where(gr => this.GetThChannels(adcHw, gr).Any());
                    // The value is read as a long and only 0 is reported; 1 or any other value
                    // passes.
                    var adcGrsWithNoScan = thAdcGrs.Where(gr => this.GetParameterValue<long>(gr, "AdcScanGroup") == 0);

                    foreach (var adcGr in adcGrsWithNoScan)
                    {
                        // All AdcChannelTrackHold should be the same for the same 
                        // group, check only 1st
                        var adcCh = this.GetThChannels(adcHw, adcGr).First();
                        var th = this.GetParameterValue<string>(adcCh, "AdcChannelTrackHold");
                        var text = string.Format(AdcResources.ERR123146, "AdcScanGroup", "AdcGroup", adcGr.ShortName, "AdcChannel", adcCh.ShortName,
                            "AdcChannelTrackHold", th, CdfFile, adcGr.Path);
                        text = text.Replace(@"\n", "\n");
                        message.Message.Add(text);
                        message.Type |= ValidationResult.MessageType.Error;
                    }
                }
            }
            
            return message;
        }

        /// <summary>
        /// Decides track-and-hold membership itself instead of calling GetThChannels. A channel
        /// counts when its AdcChannelTrackHold is anything other than ADC_TH_DISABLED. A group
        /// counts when any path in its AdcGroupDefinition references equals such a channel's Path.
        /// Only those groups whose AdcEnableWiringBreakDetection is not ADC_WIRE_BRK_DISABLE are
        /// reported, under code 148.
        /// </summary>
        protected virtual ValidationResult CheckERR123148Sub()
        {
            var message = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 148};
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableTrackHold"))
            {
                var adcConfigSets = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "AdcConfigSet");
                var adcHws = adcConfigSets.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit")).Where(hw => !string.IsNullOrEmpty(GetHwSupport(hw, "TRACK_HOLD")));
                foreach (var adcHw in adcHws)
                {
                    var adcChs = adcHw.GetChildsByDefName("AdcChannel");
                    // thChs is a deferred query, so it is run again each time it is enumerated on
                    // the later lines.
                    var thChs = adcChs.Where(ch => !this.GetParameterValue<string>(ch, "AdcChannelTrackHold").Equals("ADC_TH_DISABLED"));

                    var adcGrs = adcHw.GetChildsByDefName("AdcGroup");

                    // Paths are compared as exact strings. A group that references only disabled
                    // channels, or channels of other units, is left out.
                    var thAdcGrs = adcGrs.Where(gr => gr.GetReferenceValues("AdcGroupDefinition").Any(chPath => thChs.Any(ch => chPath.Value<string>().Equals(ch.Path))));
                    var adcGrsEn = thAdcGrs.Where(gr => !this.GetParameterValue<string>(gr, "AdcEnableWiringBreakDetection").Equals("ADC_WIRE_BRK_DISABLE"));

                    foreach (var adcGr in adcGrsEn)
                    {
                        // All AdcChannelTrackHold should be the same for the same 
                        // group, check only 1st
                        var adcCh = thChs.First(ch => adcGr.GetReferenceValues("AdcGroupDefinition").Any(chPath => chPath.Value<string>().Equals(ch.Path)));
                        var th = this.GetParameterValue<string>(adcCh, "AdcChannelTrackHold");
                        var text = string.Format(AdcResources.ERR123148, "AdcEnableWiringBreakDetection", "AdcGroup", adcGr.ShortName, "AdcChannel", adcCh.ShortName,
                            "AdcChannelTrackHold", th, CdfFile, adcGr.Path);
                        text = text.Replace(@"\n", "\n");
                        message.Message.Add(text);
                        message.Type |= ValidationResult.MessageType.Error;
                    }
                }
            }
            
            return message;
        }

        /// <summary>
        /// Flags track-and-hold groups whose AdcGroupReplacement is anything other than
        /// ADC_GROUP_REPL_ABORT_RESTART. It applies only when hardware-software priority is
        /// configured, with one message per group under code 160.
        /// </summary>
        protected virtual ValidationResult CheckERR123160Sub()
        {
            var message = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 160 };
            var th = AdcUtil.GetGeneralParam<bool>("AdcEnableTrackHold");
            var implType = AdcUtil.GetGeneralParam<string>("AdcPriorityImplementation");
            // Both conditions must hold. With track hold on but any other
            // AdcPriorityImplementation string, the method returns an empty result.
            if (th && implType.Equals("ADC_PRIORITY_HW_SW"))
            {
                var adcConfigSets = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "AdcConfigSet");
                var adcHws = adcConfigSets.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit")).Where(hw => !string.IsNullOrEmpty(GetHwSupport(hw, "TRACK_HOLD")));

                foreach (var adcHw in adcHws)
                {
                    var adcGrs = adcHw.GetChildsByDefName("AdcGroup");

                    var thAdcGrs = adcGrs.Where(gr => this.GetThChannels(adcHw, gr).Count > 0);
                    var adcGrsBrk = thAdcGrs.Where(gr => !this.GetParameterValue<string>(gr, "AdcGroupReplacement").Equals("ADC_GROUP_REPL_ABORT_RESTART"));

                    foreach (var adcGr in adcGrsBrk)
                    {
                        // All AdcChannelTrackHold should be the same for the same 
                        // group, check only 1st
                        var adcCh = this.GetThChannels(adcHw, adcGr).First();
                        var chTrackHoldVal = this.GetParameterValue<string>(adcCh, "AdcChannelTrackHold");
                        var text = string.Format(AdcResources.ERR123160, "AdcGroupReplacement", "AdcGroup", adcGr.ShortName, "AdcChannel", adcCh.ShortName,
                            "AdcChannelTrackHold", chTrackHoldVal, CdfFile, adcGr.Path);
                        text = text.Replace(@"\n", "\n");
                        message.Message.Add(text);
                        message.Type |= ValidationResult.MessageType.Error;
                    }
                }
            }
            
            return message;
        }

        /// <summary>
        /// Independent of track hold and gated by AdcHwTriggerApi. On units whose POWER_DOMAIN
        /// support value is AWO, it flags hardware-triggered groups with more than one
        /// AdcGroupHwTriggerSource reference. For example, two references give an error and one
        /// does not, under code 169.
        /// </summary>
        protected virtual ValidationResult CheckERR123169Sub()
        {
            var message = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 169};
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                var adcConfigSets = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "AdcConfigSet");
                // Only the exact string AWO selects a unit; any other power-domain value skips it.
                var adcHws = adcConfigSets.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit")).Where(hw => GetHwSupport(hw, "POWER_DOMAIN").Equals("AWO"));
                foreach (var adcHw in adcHws)
                {
                    var adcGrs = adcHw.GetChildsByDefName("AdcGroup");

                    var hwAdcGrs = adcGrs.Where(gr => this.GetParameterValue<string>(gr, "AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"));
                    // The count of references is checked, not their targets, so two references to
                    // the same source still count as two.
                    var adcGrsManySrcs = hwAdcGrs.Where(gr => gr.GetReferenceValues("AdcGroupHwTriggerSource").Count > 1);

                    foreach (var adcGr in adcGrsManySrcs)
                    {
                        // The unit id is read as a string and placed in the message after the
                        // unit's short name, so the user can find the hardware unit that owns the
                        // group.
                        var dIdx = this.GetParameterValue<string>(adcHw, "AdcHwUnitId");
                        var text = string.Format(AdcResources.ERR123169, "AdcGroupHwTriggerSource", "AdcGroup", adcGr.ShortName,
                            "AdcHwTriggerConfig", "AdcGroupTriggSrc", "AdcHwUnitId", "AdcHwUnit", adcHw.ShortName, dIdx, CdfFile, adcGr.Path);
                        text = text.Replace(@"\n", "\n");
                        message.Message.Add(text);
                        message.Type |= ValidationResult.MessageType.Error;
                    }
                }
            }
            
            // One result is returned whether or not groups were found; callers tell them apart by
            // its messages and Type.
            return message;
        }
    }
}
