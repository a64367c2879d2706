/*
 * Implements a set of pre-intermediation consistency checks for an ADC module configuration, each
 * returning a ValidationResult tagged with its own numeric code. Every check reads containers from
 * Repository, walks config sets down to hardware units, scan groups and groups, and compares
 * parameter and reference values between them. Problems are collected as formatted resource
 * messages, and each one adds the Error flag to the result's Type. The checks share no state with
 * each other; each one builds fresh lists or dictionaries per hardware unit, per group or per
 * instance. Some checks also depend on general switches read through AdcUtil.GetGeneralParam.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.AdcCommon.Properties;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

namespace Elmerex.Generator.AdcCommon.Validation
{
    public partial class AdcX2xValidation : BaseValidation
    {
        /// <summary>
        /// This check is marked with Order = 1, while the other checks here use Order = 0. It
        /// compares the summed group-definition demand of a hardware unit's scan groups against a
        /// per-unit limit taken from the AdcHwUnitVirtualChannel text.
        /// </summary>
        [ValidationRule(PreIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckERR123078()
        {
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 78 };
            string hwUnitVCs = AdcUtil.GetGeneralParam<string>("AdcHwUnitVirtualChannel");
            // The general parameter is split on underscores, and the element at the hardware
            // unit's INDEX plus one is later read as that unit's count. The leading element is
            // therefore skipped.
            string[] vcWidArr = Regex.Split(hwUnitVCs, "_");

            // This one exact value is swapped for a longer literal before indexing, so the same
            // hwIndex + 1 lookup lands on the intended element for every index that value has to
            // cover.
            if (hwUnitVCs == "ADC_39_39")
            {
                vcWidArr = Regex.Split("ADC_39_0_39_0", "_");
            }
            else
            {

            }

            IList<Container> AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, AdcDef.AdcConfigSet);
            foreach (var configSet in AdcConfigSets)
            {
                IList<Container> AdcHwUnits = configSet.GetChildsByDefName(AdcDef.AdcHwUnit);
                foreach (var hwUnit in AdcHwUnits)
                {
                    // maxIndex is reset for each hardware unit. It adds up, over all of the unit's
                    // scan groups, the largest number of group-definition references found on any
                    // group in that scan group.
                    int maxIndex = 0;
                    IList<Container> scanGroups = hwUnit.GetChildsByDefName(AdcDef.AdcHwScanGroup);
                    foreach (var scanGroup in scanGroups)
                    {
                        long scanGroupId = GetParameterValue<long>(scanGroup, AdcDef.AdcScanGroupId);
                        // The query is deferred, so Count() and Max() below each enumerate it
                        // again. It yields one definition-reference count per group whose
                        // AdcScanGroup equals this scan group's ID.
                        var defNos = from @group in hwUnit.GetChildsByDefName(AdcDef.AdcGroup)
                                         where
                                             GetParameterValue<long>(@group, AdcDef.AdcScanGroup) ==
                                             scanGroupId
                                         select
                                             @group.GetReferenceValues(AdcDef.AdcGroupDefinition).Count();
                        // Max() throws on an empty sequence, so a scan group that no group refers
                        // to adds nothing. For example, groups with 3 and 5 definitions in one
                        // scan group and 4 in another give 5 + 4 = 9.
                        if (defNos.Count() != 0)
                            maxIndex += defNos.Max();
                        else
                        {

                        }
                    }

                    // GetHwSupport returns the unit's INDEX as text, and int.Parse throws if that
                    // text isn't numeric. If hwIndex + 1 is past the end of the split array, the
                    // indexer throws.
                    int hwIndex = int.Parse(GetHwSupport(hwUnit, "INDEX"));
                    int count = int.Parse(vcWidArr[hwIndex + 1]);
                    // The allowed total is count + 1. With count 7 the limit is 8, so the total of
                    // 9 from the example above is reported, and the message shows that limit of 8.
                    if (maxIndex > count + 1)
                    {
                        string message = string.Format(AdcResources.ERR123078, AdcDef.AdcGroup,
                            count + 1, AdcDef.AdcHwUnit, hwUnit.ShortName, CdfFile, hwUnit.Path);
                        // The resource text carries literal backslash-n sequences, and replacing
                        // them turns those sequences into real line breaks. Every check in this
                        // file applies the same replacement.
                        message = message.Replace("\\n", "\n");
                        result.Message.Add(message);
                        result.Type |= ValidationResult.MessageType.Error;
                    }
                    else
                    {

                    }
                }
            }

            return result;
        }

        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123080()
        {
            // Detects two kinds of trigger conflict inside each group. The same trigger source can
            // be referenced twice, or two different sources can resolve to the same AdcHwTrigger
            // value.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 80 };
            IList<Container> AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, AdcDef.AdcConfigSet);
            foreach (var configSet in AdcConfigSets)
            {
                IList<Container> AdcHwUnits = configSet.GetChildsByDefName(AdcDef.AdcHwUnit);
                foreach (var hwUnit in AdcHwUnits)
                {
                    IList<Container> AdcGroups = hwUnit.GetChildsByDefName(AdcDef.AdcGroup);
                    foreach (var adcGroup in AdcGroups)
                    {
                        // Both lists are created fresh for each group, so the same source or
                        // hardware trigger can be used by different groups without an error.
                        List<string> refDefs = new List<string>();
                        List<string> hwTriggers = new List<string>();
                        IList<ItemValue> tiggerSources = adcGroup.GetReferenceValues(AdcDef.AdcGroupHwTriggerSource);
                        foreach (var triggerSource in tiggerSources)
                        {
                            // A repeated source path is reported once for each extra occurrence.
                            // continue skips the hardware-trigger comparison, so the same pair
                            // doesn't raise a second message.
                            if (refDefs.Contains(triggerSource.Value<string>()))
                            {
                                string message = string.Format(AdcResources.ERR123080,
                                    triggerSource.Value<string>(), AdcDef.AdcGroupHwTriggerSource, AdcDef.AdcGroup, adcGroup.ShortName, CdfFile, adcGroup.Path);
                                message = message.Replace("\\n", "\n");
                                result.Message.Add(message);
                                result.Type |= ValidationResult.MessageType.Error;
                                continue;
                            }

                            // The path is recorded before it is resolved, so a source whose
                            // container can't be found still counts toward duplicate detection.
                            refDefs.Add(triggerSource.Value<string>());

                            // The reference value is used as a short-name path. A source that
                            // doesn't resolve to a container is left out of the hardware-trigger
                            // comparison.
                            Container triggerCon = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, triggerSource.Value<string>());
                            if (triggerCon != null)
                            {
                                string trigger = triggerCon.GetParameterValue(AdcDef.AdcHwTrigger).Value<string>();

                                // Two different sources whose containers hold the same
                                // AdcHwTrigger value are reported against the later source. The
                                // first occurrence stays in hwTriggers.
                                if (hwTriggers.Contains(trigger))
                                {
                                    string message = string.Format(AdcResources.ERR123080,
                                        triggerSource.Value<string>(), AdcDef.AdcGroupHwTriggerSource, AdcDef.AdcGroup, adcGroup.ShortName, CdfFile, adcGroup.Path);
                                    message = message.Replace("\\n", "\n");
                                    result.Message.Add(message);
                                    result.Type |= ValidationResult.MessageType.Error;
                                }
                                else
                                {
                                    hwTriggers.Add(trigger);
                                }
                            }
                            else
                            {

                            }
                        }

                    }
                }
            }

            return result;

        }

        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123097()
        {
            // Reports every group whose access mode is streaming while the general
            // AdcEnableStreaming switch is off. When the switch is on, the result stays empty.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 97 };
            // The general container is read only to put its short name into the message.
            var adcGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, AdcDef.AdcGeneral);
            IList<Container> AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, AdcDef.AdcConfigSet);

            if (!AdcUtil.GetGeneralParam<bool>("AdcEnableStreaming"))
            {
                foreach (var configSet in AdcConfigSets)
                {
                    IList<Container> AdcHwUnits = configSet.GetChildsByDefName(AdcDef.AdcHwUnit);
                    foreach (var hwUnit in AdcHwUnits)
                    {
                        // The filter compares the access-mode string exactly, calling Equals on
                        // the value that was read.
                        var streamingGroups = hwUnit.GetChildsByDefName(AdcDef.AdcGroup).
                            Where(group => GetParameterValue<string>(group, AdcDef.AdcGroupAccessMode).Equals("ADC_ACCESS_MODE_STREAMING"));

                        foreach (var group in streamingGroups)
                        {
                            string message = string.Format(AdcResources.ERR123097,
                                AdcDef.AdcGroupAccessMode, AdcDef.AdcGroup, group.ShortName, "AdcEnableStreaming", AdcDef.AdcGeneral, adcGeneral.ShortName, CdfFile, group.Path);
                            message = message.Replace("\\n", "\n");
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;

                        }
                    }
                }
            }
            else
            {

            }

            return result;
        }

        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123107()
        {
            // Detects repeated AdcScanGroupId values among the scan groups of one hardware unit.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 107 };
            IList<Container> AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, AdcDef.AdcConfigSet);
            foreach (var configSet in AdcConfigSets)
            {
                IList<Container> AdcHwUnits = configSet.GetChildsByDefName(AdcDef.AdcHwUnit);
                foreach (var hwUnit in AdcHwUnits)
                {
                    // ids is reset for each hardware unit, so the same ID in two different units
                    // is accepted. Only the first occurrence is stored, so the second and third
                    // occurrences of an ID each produce a message.
                    List<long> ids = new List<long>();
                    var scanGroups = hwUnit.GetChildsByDefName(AdcDef.AdcHwScanGroup);
                    foreach (var scanGroup in scanGroups)
                    {
                        long scanGroupId = GetParameterValue<long>(scanGroup, AdcDef.AdcScanGroupId);
                        if (ids.Contains(scanGroupId))
                        {
                            string message = string.Format(AdcResources.ERR123107,
                                scanGroupId, AdcDef.AdcScanGroupId, AdcDef.AdcHwScanGroup, scanGroup.ShortName, AdcDef.AdcHwUnit, hwUnit.ShortName, AdcDef.AdcConfigSet, CdfFile, scanGroup.Path);
                            message = message.Replace("\\n", "\n");
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;
                        }
                        else
                        {
                            ids.Add(scanGroupId);
                        }

                    }
                }
            }

            return result;
        }

        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123108()
        {
            // Reports groups whose AdcScanGroup value doesn't match the ID of any scan group in
            // the same hardware unit.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 108 };
            IList<Container> AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, AdcDef.AdcConfigSet);
            foreach (var configSet in AdcConfigSets)
            {
                IList<Container> AdcHwUnits = configSet.GetChildsByDefName(AdcDef.AdcHwUnit);
                foreach (var hwUnit in AdcHwUnits)
                {
                    // The dictionary works as a set of the unit's scan group IDs, and its values
                    // aren't read. Assigning through the indexer, rather than calling Add, lets
                    // duplicate IDs pass here without an exception, because CheckERR123107 reports
                    // those.
                    Dictionary<long, int> sgIds = new Dictionary<long, int>();
                    IList<Container> AdcGroups = hwUnit.GetChildsByDefName(AdcDef.AdcGroup);
                    IList<Container> scanGroups = hwUnit.GetChildsByDefName(AdcDef.AdcHwScanGroup);
                    foreach (var scanGroup in scanGroups)
                    {
                        long scanGroupId = GetParameterValue<long>(scanGroup, AdcDef.AdcScanGroupId);
                        sgIds[scanGroupId] = 1;
                    }

                    foreach (var adcGroup in AdcGroups)
                    {
                        // The lookup is limited to this hardware unit, so a group that points at a
                        // scan group ID defined only in another unit is still reported.
                        long id = GetParameterValue<long>(adcGroup, AdcDef.AdcScanGroup);
                        if (!sgIds.ContainsKey(id))
                        {
                            string message = string.Format(AdcResources.ERR123108,
                                id.ToString(), AdcDef.AdcScanGroup, AdcDef.AdcHwScanGroup, CdfFile, adcGroup.Path);
                            message = message.Replace("\\n", "\n");
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;
                        }
                    }
                }
            }

            return result;
        }

        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123109()
        {
            // This is the reverse of CheckERR123108. It reports every scan group that no group in
            // the same hardware unit refers to through AdcScanGroup.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 109 };
            IList<Container> AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, AdcDef.AdcConfigSet);
            foreach (var configSet in AdcConfigSets)
            {
                IList<Container> AdcHwUnits = configSet.GetChildsByDefName(AdcDef.AdcHwUnit);
                foreach (var hwUnit in AdcHwUnits)
                {
                    IList<Container> scanGroups = hwUnit.GetChildsByDefName(AdcDef.AdcHwScanGroup);
                    foreach (var scanGroup in scanGroups)
                    {
                        long sgId = GetParameterValue<long>(scanGroup, AdcDef.AdcScanGroupId);
                        // The unit's group list is fetched again for each scan group. Any() stops
                        // at the first group that matches.
                        bool anyGroupReference = hwUnit.GetChildsByDefName(AdcDef.AdcGroup).
                            Any(group => GetParameterValue<long>(group, AdcDef.AdcScanGroup) == sgId);

                        if (!anyGroupReference)
                        {
                            string message = string.Format(AdcResources.ERR123109,
                                sgId.ToString(), AdcDef.AdcHwScanGroup, scanGroup.ShortName, AdcDef.AdcGroup, CdfFile, scanGroup.Path);
                            message = message.Replace("\\n", "\n");
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;
                        }
                    }
                }
            }

            return result;
        }

        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123117()
        {
            // Finds DMA channel conflicts between scan groups that actually use DMA, both inside
            // one instance and across instances. Containers are grouped per instance key.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 117 };
            Dictionary<string, IList<Container>> configSets = Repository.GetAllInstancesContainersByDefName(BasicConfiguration.ModuleName, AdcDef.AdcConfigSet);
            Dictionary<string, IList<Container>> generals = Repository.GetAllInstancesContainersByDefName(BasicConfiguration.ModuleName, AdcDef.AdcGeneral);
            // dmaChannels persists across all instances, while tmpDictDmaChannels is rebuilt for
            // each instance. A channel key claimed in an earlier instance therefore conflicts with
            // the same key in a later one.
            List<string> dmaChannels = new List<string>();
            foreach (var instance in generals.Keys)
            {
                // Only the first general container of each instance is consulted.
                // configSets[instance] then assumes that the config-set dictionary has the same
                // instance key.
                var adcGeneral = generals[instance].FirstOrDefault();
                if (adcGeneral.GetParameterValue("AdcEnableDma").Value<bool>())
                {
                    IList<Container> AdcHwUnits = configSets[instance].FirstOrDefault().GetChildsByDefName(AdcDef.AdcHwUnit);
                    Dictionary<string, Container> tmpDictDmaChannels = new Dictionary<string, Container>();
                    foreach (var hwUnit in AdcHwUnits)
                    {
                        IList<Container> scanGroups = hwUnit.GetChildsByDefName(AdcDef.AdcHwScanGroup);
                        foreach (var scanGroup in scanGroups)
                        {
                            long sgId = GetParameterValue<long>(scanGroup, AdcDef.AdcScanGroupId);
                            // A scan group counts as using DMA only when at least one group
                            // assigned to its ID has AdcEnableDmaTransfer set.
                            var anyDmaGroup = hwUnit.GetChildsByDefName(AdcDef.AdcGroup).
                                Any(group => sgId == GetParameterValue<long>(group, AdcDef.AdcScanGroup) && GetParameterValue<bool>(group, AdcDef.AdcEnableDmaTransfer));
                            if (anyDmaGroup)
                            {
                                string dmaChannel = GetParameterValue<string>(scanGroup, AdcDef.AdcSGDmaChannel);
                                // The key is the first seven characters of the DMA channel value,
                                // the length of the pattern text "DMAj_mm". For example,
                                // "DMA0_12_X" and "DMA0_12_Y" share the key "DMA0_12" and
                                // conflict. Substring throws on a value shorter than seven
                                // characters.
                                string channelKey = dmaChannel.Substring(0, "DMAj_mm".Length);
                                // Within one instance the first scan group that uses a key keeps
                                // it, and each later scan group with the same key is reported.
                                if (tmpDictDmaChannels.ContainsKey(channelKey))
                                {
                                    string message = string.Format(AdcResources.ERR123117,
                                        dmaChannel, AdcDef.AdcSGDmaChannel, AdcDef.AdcHwScanGroup, scanGroup.ShortName, scanGroup.Path, CdfFile);
                                    message = message.Replace("\\n", "\n");
                                    result.Message.Add(message);
                                    result.Type |= ValidationResult.MessageType.Error;
                                }
                                else
                                {
                                    tmpDictDmaChannels[channelKey] = scanGroup;
                                }
                            }
                            else
                            {

                            }
                        }
                    }

                    // Once an instance has been processed, each of its keys is compared with the
                    // keys of earlier instances. A collision is reported against the scan group
                    // that holds the key in the current instance, not the earlier one.
                    foreach (var key in tmpDictDmaChannels.Keys)
                    {
                        if (dmaChannels.Contains(key))
                        {
                            var tmpSg = tmpDictDmaChannels[key];
                            string dmaChannel = GetParameterValue<string>(tmpSg, AdcDef.AdcSGDmaChannel);
                            string message = string.Format(AdcResources.ERR123117,
                                        dmaChannel, AdcDef.AdcSGDmaChannel, AdcDef.AdcHwScanGroup, tmpSg.ShortName, tmpSg.Path, CdfFile);
                            message = message.Replace("\\n", "\n");
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;
                        }
                        else
                        {
                            dmaChannels.Add(key);
                        }
                    }
                }
            }
            return result;
        }

        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123120()
        {
            // When AdcEnableIdErr is on, this check requires a DEM event reference for
            // ADC_E_ID_FAILURE. A missing AdcDemEventParameterRefs container and a missing
            // reference inside it both give the same message.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 120 };
            // The general container only supplies a short name for the message text.
            var general = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, AdcDef.AdcGeneral);
            Container parameterRefs = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, AdcDef.AdcDemEventParameterRefs);
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableIdErr"))
            {
                if (parameterRefs == null)
                {
                    string message = string.Format(AdcResources.ERR123120, AdcDef.ADC_E_ID_FAILURE,
                        AdcDef.AdcDemEventParameterRefs, "AdcEnableIdErr", AdcDef.AdcGeneral, general.ShortName, CdfFile);
                    message = message.Replace("\\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
                else
                {
                    // This point is reached only when the container exists. A null return means
                    // the reference isn't configured.
                    var valueIdErr = parameterRefs.GetReferenceValue(AdcDef.ADC_E_ID_FAILURE);
                    if (valueIdErr == null)
                    {
                        string message = string.Format(AdcResources.ERR123120, AdcDef.ADC_E_ID_FAILURE,
                        AdcDef.AdcDemEventParameterRefs, "AdcEnableIdErr", AdcDef.AdcGeneral, general.ShortName, CdfFile);
                        message = message.Replace("\\n", "\n");
                        result.Message.Add(message);
                        result.Type |= ValidationResult.MessageType.Error;
                    }
                    else
                    {

                    }
                }
            }
            else
            {

            }
            return result;
        }

        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123121()
        {
            // Does the same kind of check as CheckERR123120, but for a table of DEM event keys.
            // Each key is paired with the name of the general switch that makes it required.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 121 };
            // enableParams is used as key/value pairs. Key is the DEM event reference name that is
            // looked up, and Value is the general parameter name whose boolean value decides
            // whether that reference is required.
            var enableParams = GetEnabledDemParams();
            var general = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, AdcDef.AdcGeneral);
            Container parameterRefs = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, AdcDef.AdcDemEventParameterRefs);
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr"))
            {
                // The ECM-interrupt consistency event is added to the table only when parity error
                // reporting is on. It is then required only if AdcEcmInterruptConsistencyCheck is
                // also true.
                enableParams.Add(AdcDef.ADC_E_ECM_INT_INCONSISTENT, "AdcEcmInterruptConsistencyCheck");
            }
            else
            {

            }
            foreach (var node in enableParams)
            {
                // Each enabled entry is tested on its own, so with the container missing there is
                // one message for every enabled switch.
                if (AdcUtil.GetGeneralParam<bool>(node.Value))
                {
                    if (parameterRefs == null)
                    {
                        string message = string.Format(AdcResources.ERR123121, node.Key,
                            AdcDef.AdcDemEventParameterRefs, node.Value, AdcDef.AdcGeneral, general.ShortName, CdfFile);
                        message = message.Replace("\\n", "\n");
                        result.Message.Add(message);
                        result.Type |= ValidationResult.MessageType.Error;
                    }
                    else
                    {
                        var value = parameterRefs.GetReferenceValue(node.Key);
                        if (value == null)
                        {
                            string message = string.Format(AdcResources.ERR123121, node.Key,
                            AdcDef.AdcDemEventParameterRefs, node.Value, AdcDef.AdcGeneral, general.ShortName, CdfFile);
                            message = message.Replace("\\n", "\n");
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;
                        }
                        else
                        {

                        }
                    }
                }
                else
                {

                }
            }
            return result;
        }

        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123122()
        {
            // Makes sure no two active DEM event references point to the same event. It produces
            // at most one message, because the loop stops at the first duplicate.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 122 };

            // usedKeys lists the reference names that are active under the current general
            // switches, in a fixed order. That order decides which duplicate is found first.
            List<string> usedKeys = new List<string>();

            if (AdcUtil.GetGeneralParam<bool>("AdcEnableIdErr"))
            {
                usedKeys.Add(AdcDef.ADC_E_ID_FAILURE);
            }

            if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr"))
            {
                usedKeys.Add(AdcDef.ADC_E_PARITY_FAILURE);
                // The ECM consistency key is added only when both parity error reporting and
                // AdcEcmInterruptConsistencyCheck are on, which matches the rule in
                // CheckERR123121.
                if (AdcUtil.GetGeneralParam<bool>("AdcEcmInterruptConsistencyCheck"))
                {
                    usedKeys.Add(AdcDef.ADC_E_ECM_INT_INCONSISTENT);
                }

            }


            if (AdcUtil.GetGeneralParam<bool>("AdcInterruptConsistencyCheck"))
            {
                usedKeys.Add(AdcDef.ADC_E_INT_INCONSISTENT);
            }

            // The timeout event is always included, whatever the switches are set to.
            usedKeys.Add(AdcDef.ADC_E_TIMEOUT);

            // Like sgIds in CheckERR123108, this dictionary is used as a set of event values
            // already seen, and its stored values aren't read.
            Dictionary<string, int> usedDefs = new Dictionary<string, int>();
            var parameterRefs = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, AdcDef.AdcDemEventParameterRefs);

            // Without the reference container there is nothing to compare, so the result stays
            // empty. CheckERR123120 and CheckERR123121 report the missing container.
            if (parameterRefs != null)
            {
                foreach (var key in usedKeys)
                {
                    var valueError = parameterRefs.GetReferenceValue(key);
                    // References that are unset or empty are skipped, so several unconfigured
                    // events never count as sharing a target.
                    if (valueError != null && !string.IsNullOrEmpty(valueError.Value<string>()))
                    {

                        // For example, if ID failure and timeout both reference the same event
                        // path, the timeout entry finds that path already recorded and triggers
                        // the message.
                        if (usedDefs.ContainsKey(valueError.Value<string>()))
                        {
                            string message = string.Format(AdcResources.ERR123122, AdcDef.AdcDemEventParameterRefs, CdfFile, parameterRefs.Path);
                            message = message.Replace("\\n", "\n");
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;
                            // break leaves the key loop after the first conflict, so a
                            // configuration with several shared targets still gets a single
                            // message that names the container path.
                            break;
                        }
                        else
                        {
                            usedDefs[valueError.Value<string>()] = 1;
                        }

                    }
                    else
                    {

                    }
                }
            }
            else
            {

            }

            return result;
        }

    }
}
