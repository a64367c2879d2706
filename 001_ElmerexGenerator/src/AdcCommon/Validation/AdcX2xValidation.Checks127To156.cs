/*
 * Runs a set of pre-intermediation validation rules over the Adc module's configuration
 * repository. Each rule returns a ValidationResult tagged with the module id and its own rule
 * code. Most rules walk the same tree: every AdcConfigSet, its AdcHwUnit children, and then the
 * AdcHwScanGroup, AdcGroup, AdcChannel or AdcHwTriggerConfig containers below them. They read
 * per-container parameters with GetParameterValue and module-wide switches with
 * AdcUtil.GetGeneralParam. Each violation formats a resource message with the container names, the
 * CDF file and the offending path, appends it to the result and ORs the Error flag into its type,
 * so one result can carry many messages. The rules share no state; every ValidationRule attribute
 * here gives the same priority and order.
 */
using Elmerex.Generator.AdcCommon.Properties;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.MCALConfGen;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace Elmerex.Generator.AdcCommon.Validation
{
    public partial class AdcX2xValidation : BaseValidation
    {
        #region Method


        /// <summary>
        /// This Validation function checks that in case of AdcFunctionalityMode is ADC_INTERRUPT_MODE, 
        /// AdcSGProcessingMode under all AdcHwScanGroup should not be ADC_POLLING_MODE correspondingly
        /// </summary>
        [ValidationRule(0.0f,
        PreIntermediationValidation = true,
        Order = 0.0f)]
        protected virtual ValidationResult CheckERR123127()
        {
            // The Code on the result ties each reported message to rule 127. A configuration with
            // no violations returns this result with an empty message list and an unchanged Type.
            var ret = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 127 };

            //AdcGeneral container
            var adcGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");
            // Collect AdcConfigSet containers
            var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");

            //AdcFunctionalityMode Parameter
            if (AdcUtil.GetGeneralParam<string>("AdcFunctionalityMode").Equals("ADC_INTERRUPT_MODE"))
            {
                // The whole scan is skipped unless the module-wide mode is interrupt mode. In that
                // case an empty result comes back, even if scan groups are set to polling.
                // AdcGeneral is fetched only so its ShortName can appear in the message.
                foreach (var adccs in adcConfigSets)
                {
                    //1. Get AdcHwUnit containters
                    IList<Container> adcHwUnits = adccs.GetChildsByDefName("AdcHwUnit");
                    // Scan groups are nested two levels down, under AdcConfigSet and then
                    // AdcHwUnit. Every hardware unit of every configuration set is visited, so
                    // each offending scan group gets its own message.
                    foreach (var adcHw in adcHwUnits)
                    {
                        //2. Get AdcHwScanGroup containers
                        IList<Container> adcHwscangroups = adcHw.GetChildsByDefName("AdcHwScanGroup");
                        // Each scan group is compared on its own. For example, with three polling
                        // scan groups under one hardware unit, three messages are added, but the
                        // Error flag is set only once in effect.
                        foreach (var scangroup in adcHwscangroups)
                        {
                            //3. Check AdcSGProcessingMode as ADC_POLLING_MODE
                            if (GetParameterValue<string>(scangroup, "AdcSGProcessingMode").Equals("ADC_POLLING_MODE"))
                            {
                                // The argument order must match the placeholders in the ERR123127
                                // resource: parameter name, container kind, scan group name,
                                // general parameter, its container kind and name, the CDF file,
                                // then the scan group path.
                                string MessageD = string.Format(AdcResources.ERR123127, "AdcSGProcessingMode", "AdcHwScanGroup" ,scangroup.ShortName, "AdcFunctionalityMode", "AdcGeneral", adcGeneral.ShortName, this.CdfFile, scangroup.Path);
                                // The resource text holds the two characters backslash and n, not
                                // real line breaks. This Replace turns them into actual newlines
                                // before the message is stored. Every rule in this class repeats
                                // the same step.
                                MessageD = MessageD.Replace("\\n", "\n");
                                ret.Message.Add(MessageD);
                                // Type is combined with |= so that repeated errors, or other
                                // message types already set on the result, are kept rather than
                                // overwritten.
                                ret.Type |= ValidationResult.MessageType.Error;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// This Validation function checks that in case of AdcFunctionalityMode as ADC_POLLING_MODE, AdcSGProcessingMode should not be ADC_INTERRUPT_MODE
        /// </summary>
        [ValidationRule(0.0f,
        PreIntermediationValidation = true,
        Order = 0.0f)]
        protected virtual ValidationResult CheckERR123128()
        {
            // Mirror of rule 127: here the module-wide mode must be polling, and the scan groups
            // that are flagged are the interrupt-mode ones.
            var ret = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 128 };

            //AdcGeneral container
            var adcGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");
            // Collect AdcConfigSet containers
            var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");

            //AdcFunctionalityMode Parameter
            if (AdcUtil.GetGeneralParam<string>("AdcFunctionalityMode").Equals("ADC_POLLING_MODE"))
            {
                // The loop only runs when AdcFunctionalityMode equals ADC_POLLING_MODE. Any other
                // mode, including the mixed one, produces an empty result here.
                foreach (var adccs in adcConfigSets)
                {
                    //1. Get AdcHwUnit containters
                    IList<Container> adcHwUnits = adccs.GetChildsByDefName("AdcHwUnit");
                    foreach (var adcHw in adcHwUnits)
                    {
                        //2. Get AdcHwScanGroup containers
                        IList<Container> adcHwscangroups = adcHw.GetChildsByDefName("AdcHwScanGroup");
                        // Every scan group under every hardware unit of every configuration set is
                        // checked individually.
                        foreach (var scangroup in adcHwscangroups)
                        {
                            //3. Check AdcSGProcessingMode as ADC_INTERRUPT_MODE
                            if (GetParameterValue<string>(scangroup, "AdcSGProcessingMode").Equals("ADC_INTERRUPT_MODE"))
                            {
                                // The formatting arguments follow the same order as rule 127, so
                                // the ERR123128 resource is expected to use the same placeholder
                                // layout.
                                string MessageD = string.Format(AdcResources.ERR123128, "AdcSGProcessingMode", "AdcHwScanGroup", scangroup.ShortName, "AdcFunctionalityMode", "AdcGeneral", adcGeneral.ShortName, this.CdfFile, scangroup.Path);
                                MessageD = MessageD.Replace("\\n", "\n");
                                ret.Message.Add(MessageD);
                                ret.Type |= ValidationResult.MessageType.Error;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// This Validation function checks that in case of AdcFunctionalityMode is ADC_POLLING_INTERRUPT_MODE, each AdcConfigSet has both
        /// ADC_POLLING_MODE and ADC_INTERRUPT_MODE scan groups
        /// </summary>
        [ValidationRule(0.0f,
        PreIntermediationValidation = true,
        Order = 0.0f)]
        protected virtual ValidationResult CheckERR123156()
        {
            // Unlike rules 127 and 128, this rule works per configuration set rather than per scan
            // group. At most one message is added for each AdcConfigSet.
            var ret = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 156 };

            //AdcGeneral container
            var adcGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");
            // Collect AdcConfigSet containers
            var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            // The mode is read again on every iteration, and both flags below are computed before
            // the mode is tested. As a result, the scans run even when the mode is not the mixed
            // one.
            foreach (var adccs in adcConfigSets)
            {
                //1. Get AdcHwUnit containters
                IList<Container> adcHwUnits = adccs.GetChildsByDefName("AdcHwUnit");

                //AdcFunctionalityMode Parameter
                var adcFunctionalityMode = AdcUtil.GetGeneralParam<string>("AdcFunctionalityMode");

                // Any over the hardware units and then over their scan groups stops at the first
                // polling scan group it finds. The flag is true if at least one scan group
                // anywhere in this set is in polling mode, whichever hardware unit it belongs to.
                bool adcHwHasPollingScanGroup = adcHwUnits.Any(x => x.GetChildsByDefName("AdcHwScanGroup").Any(scangroup => GetParameterValue<string>(scangroup, "AdcSGProcessingMode").Equals("ADC_POLLING_MODE")));
                // Same search for an interrupt-mode scan group. A set with no hardware units or no
                // scan groups leaves both flags false.
                bool adcHwHasInterruptScanGroup = adcHwUnits.Any(x => x.GetChildsByDefName("AdcHwScanGroup").Any(scangroup => GetParameterValue<string>(scangroup, "AdcSGProcessingMode").Equals("ADC_INTERRUPT_MODE")));

                // Only the mixed polling-interrupt mode requires both kinds of scan group to exist
                // in each set.
                if (adcFunctionalityMode.Equals("ADC_POLLING_INTERRUPT_MODE"))
                {
                    //3. Check AdcSGProcessingMode as both ADC_POLLING_MODE and ADC_INTERRUPT_MODE
                    if (!(adcHwHasInterruptScanGroup & adcHwHasPollingScanGroup))
                    {
                        // Example: if a set has two polling scan groups and no interrupt one, the
                        // interrupt flag is false, the conjunction is false, and one message
                        // naming this set is added. A set with no scan groups at all is reported
                        // the same way. The message passes the AdcGeneral Path in the slot where
                        // rules 127 and 128 pass its ShortName.
                        string MessageD = string.Format(AdcResources.ERR123156, "AdcSGProcessingMode", "AdcConfigSet", adccs.ShortName, "AdcFunctionalityMode", "AdcGeneral", adcGeneral.Path, this.CdfFile, adccs.Path);
                        MessageD = MessageD.Replace("\\n", "\n");
                        ret.Message.Add(MessageD);
                        ret.Type |= ValidationResult.MessageType.Error;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// This Validation function checks that AdcGroupAccessMode is not ADC_ACCESS_MODE_STREAMING if AdcGroupTriggSrc is set to
        /// ADC_TRIGG_SRC_SW and AdcGroupConversionMode is set to ADC_CONV_MODE_ONESHOT.
        /// In this case resulting values are undefined and will be incorrectly assigned to result buffers. 
        /// </summary>
        [ValidationRule(0.0f,
        PreIntermediationValidation = true,
        Order = 0.0f)]
        protected virtual ValidationResult CheckERR123133()
        {
            // Flags AdcGroups that combine a software trigger, one-shot conversion and streaming
            // access. No general switch gates this rule, so every group is checked.
            var ret = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 133 };

            // Collect AdcConfigSet containers
            var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            foreach (var adccs in adcConfigSets)
            {
                //1. Get AdcHwUnit containters
                IList<Container> adcHwUnits = adccs.GetChildsByDefName("AdcHwUnit");
                foreach (var adcHw in adcHwUnits)
                {
                    //2. Get AdcGroup containers
                    IList<Container> adcGroups = adcHw.GetChildsByDefName("AdcGroup");
                    // Groups are children of hardware units, not of scan groups. The loop
                    // therefore visits every AdcGroup of every hardware unit in every
                    // configuration set.
                    foreach (var group in adcGroups)
                    {
                        //3. Check AdcGroupTriggSrc set to ADC_TRIGG_SRC_SW, AdcGroupConversionMode set to ADC_CONV_MODE_ONESHOT, and AdcGroupAccessMode is ADC_ACCESS_MODE_STREAMING
                        if (GetParameterValue<string>(group, "AdcGroupConversionMode").Equals("ADC_CONV_MODE_ONESHOT") && GetParameterValue<string>(group, "AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_SW") && GetParameterValue<string>(group, "AdcGroupAccessMode").Equals("ADC_ACCESS_MODE_STREAMING"))
                        {
                            // The ERR123133 arguments name the two conditioning parameters but not
                            // their values. Placeholder order: access mode parameter, container
                            // kind, group name, trigger source, conversion mode, CDF file, group
                            // path.
                            string MessageD = string.Format(AdcResources.ERR123133, "AdcGroupAccessMode", "AdcGroup", group.ShortName, "AdcGroupTriggSrc", "AdcGroupConversionMode", this.CdfFile, group.Path);
                            MessageD = MessageD.Replace("\\n", "\n");
                            ret.Message.Add(MessageD);
                            ret.Type |= ValidationResult.MessageType.Error;
                        }

                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// This Validation function checks that the total number of all AdcGroupDefinition items is smaller or equal to the Adc group limit 255
        /// </summary>
        [ValidationRule(0.0f,
        PreIntermediationValidation = true,
        Order = 0.0f)]
        protected virtual ValidationResult CheckERR123134()
        {
            // Counts group-definition references per configuration set and compares that count
            // with a fixed limit of 255.
            var ret = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 134 };

            // Collect AdcConfigSet containers
            var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            // The running total starts again at zero for each AdcConfigSet. The limit therefore
            // applies to each set separately, not to the sum over all sets.
            foreach (var adccs in adcConfigSets)
            {
                //1. Get AdcHwUnit containters
                var adcGroupDefinitionTotal = 0;
                IList<Container> adcHwUnits = adccs.GetChildsByDefName("AdcHwUnit");
                foreach (var adcHw in adcHwUnits)
                {
                    //2. Get AdcGroup containers
                    IList<Container> adcGroups = adcHw.GetChildsByDefName("AdcGroup");
                    // Each group adds the number of AdcGroupDefinition references it holds. A
                    // group with no references adds zero.
                    foreach (var group in adcGroups)
                    {
                        //Get the refrenced AdcGroupDefinition
                        var adcGroupDefinition = group.GetReferenceValues("AdcGroupDefinition").Count;
                        // Example: two hardware units whose groups hold 100 and 156 references
                        // give a total of 256 for that set.
                        adcGroupDefinitionTotal = adcGroupDefinitionTotal + adcGroupDefinition;
                    }
                }
                // The comparison is strict, so a total of exactly 255 passes and 256 is the first
                // value that fails. The check runs once per set, after all of that set's groups
                // have been summed.
                if (255 < adcGroupDefinitionTotal)
                {
                    // The ERR123134 message receives only the CDF file, so it names neither the
                    // set nor the count.
                    string MessageD = string.Format(AdcResources.ERR123134, this.CdfFile);

                    // The verbatim string @"\n" is the same two characters that the other rules
                    // write as "\\n", so the newline conversion is the same.
                    MessageD = MessageD.Replace(@"\n", "\n");
                    ret.Message.Add(MessageD);
                    ret.Type |= ValidationResult.MessageType.Error;
                }
            }
            return ret;
        }

        /// <summary>
        /// This Validation function checks that, when AdcHwTriggerApi is enabled, AdcGroupConversionMode is not ADC_CONV_MODE_CONTINUOUS
        /// for a group whose AdcGroupTriggSrc is ADC_TRIGG_SRC_HW
        /// </summary>
        [ValidationRule(0.0f,
        PreIntermediationValidation = true,
        Order = 0.0f)]
        protected virtual ValidationResult CheckERR123135()
        {
            // Forbids continuous conversion for hardware-triggered groups, but only while the
            // module-wide AdcHwTriggerApi switch is on.
            var ret = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 135 };

            // Collect AdcConfigSet containers
            var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");

            //AdcHwTriggerApi Parameter
            var adcHwTriggerApi = AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi");
            // With the hardware trigger API disabled, the group scan is skipped entirely and an
            // empty result is returned.
            if (adcHwTriggerApi)
            {
                foreach (var adccs in adcConfigSets)
                {
                    //1. Get AdcHwUnit containters
                    IList<Container> adcHwUnits = adccs.GetChildsByDefName("AdcHwUnit");
                    foreach (var adcHw in adcHwUnits)
                    {
                        //2. Get AdcGroup containers
                        IList<Container> adcGroups = adcHw.GetChildsByDefName("AdcGroup");
                        // A group is flagged only when both conditions hold. A continuous group
                        // with a software trigger, or a one-shot group with a hardware trigger,
                        // passes.
                        foreach (var group in adcGroups)
                        {
                            //3. Check AdcGroupConversionMode and AdcGroupTriggSrc
                            if (GetParameterValue<string>(group, "AdcGroupConversionMode").Equals("ADC_CONV_MODE_CONTINUOUS") && GetParameterValue<string>(group, "AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"))
                            {
                                // The ERR123135 placeholders are: conversion mode parameter,
                                // container kind, group name, trigger source parameter, CDF file,
                                // group path.
                                string MessageD = string.Format(AdcResources.ERR123135, "AdcGroupConversionMode", "AdcGroup", group.ShortName, "AdcGroupTriggSrc", this.CdfFile, group.Path);
                                MessageD = MessageD.Replace("\\n", "\n");
                                ret.Message.Add(MessageD);
                                ret.Type |= ValidationResult.MessageType.Error;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// This Validation function checks that the error "AdcEnableIdErr", "AdcEnableParityErr", "AdcEcmInterruptConsistencyCheck", "AdcEnableTimeoutErr" and "AdcInterruptConsistencyCheck" are not configured to be reported towards Dem
        /// </summary>
        [ValidationRule(0.0f,
        PreIntermediationValidation = true,
        Order = 0.0f)]
        protected virtual ValidationResult CheckERR123136()
        {
            // Checks five Dem event references under one AdcDemEventParameterRefs container. Each
            // check that getDemErrIdFlag accepts adds one message built from the same ERR123136
            // resource. The rule ends by handing the same result to CheckAdcRefClock.
            var ret = new ValidationResult() {ModuleId = BasicConfiguration.ModuleId, Code = 136 };
            
            //parameters
            string id_Parameter = "ADC_E_ID_FAILURE";
            string parity_Parameter = "ADC_E_PARITY_FAILURE";
            string interrupt_Consistency_Check_Parameter = "ADC_E_INT_INCONSISTENT";
            string ecm_Interrupt_Consistency_Check_Parameter = "ADC_E_ECM_INT_INCONSISTENT";
            string timeout_Parameter = "ADC_E_TIMEOUT";

            // The container definition name is used both for the repository lookup and as an
            // argument in every message of this rule.
            string errorEventElement = "AdcDemEventParameterRefs";

            Container errorMapping = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, errorEventElement);
            // When the module has no AdcDemEventParameterRefs container, all five event checks are
            // skipped. CheckAdcRefClock below still runs on the same result.
            if (errorMapping != null)
            {
                // The three-argument form pairs a general enable switch with the event parameter.
                // When it returns true, the name of the referenced Dem event is read and placed
                // first in the message.
                if (getDemErrIdFlag("AdcEnableIdErr", id_Parameter, errorMapping))
                {
                    // The reference value is read only inside the branch, after getDemErrIdFlag
                    // has returned true for this parameter.
                    string referenceName = errorMapping.GetReferenceValue(id_Parameter).Value<string>();
                    string MessageA = string.Format(AdcResources.ERR123136, referenceName, id_Parameter, errorEventElement, errorMapping.ShortName, this.CdfFile, errorMapping.Path);
                    MessageA = MessageA.Replace("\\n", "\n");
                    ret.Message.Add(MessageA);
                    ret.Type |= ValidationResult.MessageType.Error;
                }
                
                // The parity event check uses the same pattern with the AdcEnableParityErr switch.
                if (getDemErrIdFlag("AdcEnableParityErr", parity_Parameter, errorMapping))
                {
                    string referenceName = errorMapping.GetReferenceValue(parity_Parameter).Value<string>();
                    string MessageB = string.Format(AdcResources.ERR123136, referenceName, parity_Parameter, errorEventElement, errorMapping.ShortName, this.CdfFile, errorMapping.Path);
                    MessageB = MessageB.Replace("\\n", "\n");
                    ret.Message.Add(MessageB);
                    ret.Type |= ValidationResult.MessageType.Error;
                }

                // The ECM interrupt consistency event is checked only when the module-wide
                // AdcEnableParityErr switch is true. Otherwise this event is never looked at,
                // whatever getDemErrIdFlag would return.
                if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr"))
                {
                    if (getDemErrIdFlag("AdcEcmInterruptConsistencyCheck", ecm_Interrupt_Consistency_Check_Parameter, errorMapping))
                    {
                        string referenceName = errorMapping.GetReferenceValue(ecm_Interrupt_Consistency_Check_Parameter).Value<string>();
                        string MessageC = string.Format(AdcResources.ERR123136, referenceName, ecm_Interrupt_Consistency_Check_Parameter, errorEventElement, errorMapping.ShortName, this.CdfFile, errorMapping.Path);
                        MessageC = MessageC.Replace("\\n", "\n");
                        ret.Message.Add(MessageC);
                        ret.Type |= ValidationResult.MessageType.Error;
                    }
                }
                
                // The interrupt consistency event is checked unconditionally, with its own switch
                // name passed to getDemErrIdFlag.
                if (getDemErrIdFlag("AdcInterruptConsistencyCheck", interrupt_Consistency_Check_Parameter, errorMapping))
                {
                    string referenceName = errorMapping.GetReferenceValue(interrupt_Consistency_Check_Parameter).Value<string>();
                    string MessageD = string.Format(AdcResources.ERR123136, referenceName, interrupt_Consistency_Check_Parameter, errorEventElement, errorMapping.ShortName, this.CdfFile, errorMapping.Path);
                    MessageD = MessageD.Replace("\\n", "\n");
                    ret.Message.Add(MessageD);
                    ret.Type |= ValidationResult.MessageType.Error;
                }
                
                // The timeout event uses the two-argument overload of getDemErrIdFlag, which takes
                // no switch name.
                if (getDemErrIdFlag(timeout_Parameter, errorMapping))
                {
                    string referenceName = errorMapping.GetReferenceValue(timeout_Parameter).Value<string>();
                    // All five messages share one resource and differ only in the referenced event
                    // name and the event parameter name, so a maintainer tells them apart by those
                    // two values.
                    string MessageE = string.Format(AdcResources.ERR123136, referenceName, timeout_Parameter, errorEventElement, errorMapping.ShortName, this.CdfFile, errorMapping.Path);
                    MessageE = MessageE.Replace("\\n", "\n");
                    ret.Message.Add(MessageE);
                    ret.Type |= ValidationResult.MessageType.Error;
                }

            }
            // CheckAdcRefClock receives the result object itself, so any messages or flags it adds
            // are returned together with this rule's Dem findings under code 136.
            CheckAdcRefClock(ret);
            return ret; 
        }

        /// <summary>
        /// This Validation function checks that AdcChannel names are not repeated
        /// </summary>
        [ValidationRule(0.0f,
        PreIntermediationValidation = true,
        Order = 0.0f)]
        protected virtual ValidationResult CheckERR123151()
        {
            // Reports AdcChannel containers whose ShortName has already appeared earlier in the
            // walk.
            var ret = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 151 };

            // The dictionary is created once, outside every loop. Names are therefore tracked
            // across all hardware units and all configuration sets, not just within one unit. Only
            // the presence of a key matters; the stored value is always 1.
            Dictionary<string, int> channelsDictionary = new Dictionary<string, int>();

            // Collect AdcConfigSet containers
            var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            foreach (var adccs in adcConfigSets)
            {
                //1. Get AdcHwUnit containters
                IList<Container> adcHwUnits = adccs.GetChildsByDefName("AdcHwUnit");
                foreach (var adcHw in adcHwUnits)
                {
                    // Get AdcChannel containers
                    IList<Container> adcChannels = adcHw.GetChildsByDefName("AdcChannel");
                    // Channels are visited in repository order. The first channel with a given
                    // name is recorded and every later one with that name is reported.
                    foreach (var channel in adcChannels)
                    {
                        //3. Check AdcChannel container names for duplicates
                        if (channelsDictionary.ContainsKey(channel.ShortName))
                        {
                            string MessageA = string.Format(AdcResources.ERR123151, "AdcChannel", "AdcConfigSet", adccs.ShortName, this.CdfFile, channel.Path);
                            MessageA = MessageA.Replace("\\n", "\n");
                            ret.Message.Add(MessageA);
                            ret.Type |= ValidationResult.MessageType.Error;
                        }
                        else
                        {
                            // The indexer assignment adds the name only on its first sight, since
                            // the else branch runs only for names not yet present.
                            channelsDictionary[channel.ShortName] = 1;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// This Validation function checks that the AdcSelfDiagMode Value is not set to anything other than ADC_SELF_DIAG_OFF if AdcEnableSelfDiag is not true
        /// </summary>
        [ValidationRule(0.0f,
        PreIntermediationValidation = true,
        Order = 0.0f)]
        protected virtual ValidationResult CheckERR123144()
        {
            // Flags groups that set a self-diagnosis mode while the module-wide self-diagnosis
            // switch is off.
            var ret = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 144 };

            // Collect AdcConfigSet containers
            var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            foreach (var adccs in adcConfigSets)
            {
                //1. Get AdcHwUnit containters
                IList<Container> adcHwUnits = adccs.GetChildsByDefName("AdcHwUnit");
                foreach (var adcHw in adcHwUnits)
                {
                    //2. Get AdcGroup containers
                    IList<Container> adcGroups = adcHw.GetChildsByDefName("AdcGroup");
                    foreach(var group in adcGroups)
                    {
                        //3. Check AdcSelfDiagMode value
                        if (!(AdcUtil.GetGeneralParam<bool>("AdcEnableSelfDiag")) && !string.IsNullOrEmpty(GetParameterValue<string>(group, "AdcSelfDiagMode")) && !(GetParameterValue<string>(group, "AdcSelfDiagMode").Equals("ADC_SELF_DIAG_OFF")))
                        {
                            // The ERR123144 message takes only the container kind, group name, CDF
                            // file and group path; the offending mode value is not included.
                            string MessageA = string.Format(AdcResources.ERR123144, "AdcGroup", group.ShortName, this.CdfFile, group.Path);
                            MessageA = MessageA.Replace("\\n", "\n");
                            ret.Message.Add(MessageA);
                            ret.Type |= ValidationResult.MessageType.Error;
                        }

                    }
                }
            }
            return ret;
        }

        [ValidationRule(0.0f,
        PreIntermediationValidation = true,
        Order = 0.0f)]
        protected virtual ValidationResult CheckERR123147()
        {
            return null;
        }

        /// <summary>
        /// This Validation function checks that an AdcGroup with AdcGroupReplacement set to ADC_GROUP_REPL_SUSPEND_RESUME does not enable AdcEnableDmaTransfer.
        /// </summary>
        [ValidationRule(0.0f,
        PreIntermediationValidation = true,
        Order = 0.0f)]
        protected virtual ValidationResult CheckERR123010()
        {
            // This rule reports under code 10, which must match what the ERR123010 resource
            // describes.
            var ret = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 10 };

            // Collect AdcConfigSet containers
            var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            foreach (var adccs in adcConfigSets)
            {
                //1. Get AdcHwUnit containters
                IList<Container> adcHwUnits = adccs.GetChildsByDefName("AdcHwUnit");
                foreach (var adcHw in adcHwUnits)
                {
                    //2. Get AdcGroup containers
                    IList<Container> adcGroups = adcHw.GetChildsByDefName("AdcGroup");
                    foreach (var group in adcGroups)
                    {
                        //3. Check AdcGroupReplacement and AdcEnableDmaTransfer
                        if (GetParameterValue<string>(group, "AdcGroupReplacement").Equals("ADC_GROUP_REPL_SUSPEND_RESUME") && GetParameterValue<bool>(group, "AdcEnableDmaTransfer"))
                        {
                            // The ERR123010 placeholders are: replacement parameter, container
                            // kind, group name, DMA parameter, CDF file, group path.
                            string MessageA = string.Format(AdcResources.ERR123010, "AdcGroupReplacement", "AdcGroup", group.ShortName,"AdcEnableDmaTransfer", this.CdfFile, group.Path);
                            MessageA = MessageA.Replace("\\n", "\n");
                            ret.Message.Add(MessageA);
                            ret.Type |= ValidationResult.MessageType.Error;
                        }

                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// This Validation function checks that AdcEnableAdTimerTriggMode of an AdcGroup cannot be enabled if AdcEnableAdTimer is disabled
        /// </summary>
        [ValidationRule(0.0f,
        PreIntermediationValidation = true,
        Order = 0.0f)]
        protected virtual ValidationResult CheckERR123142()
        {
            // Ties a per-group timer trigger setting to the module-wide AdcEnableAdTimer switch.
            var ret = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 142 };

            // Collect AdcConfigSet containers
            var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            foreach (var adccs in adcConfigSets)
            {
                //1. Get AdcHwUnit containters
                IList<Container> adcHwUnits = adccs.GetChildsByDefName("AdcHwUnit");
                foreach (var adcHw in adcHwUnits)
                {
                    //2. Get AdcGroup containers
                    IList<Container> adcGroups = adcHw.GetChildsByDefName("AdcGroup");
                    foreach (var group in adcGroups)
                    {
                        //3. Check AdcEnableAdTimer and AdcEnableAdTimerTriggMode
                        if (!AdcUtil.GetGeneralParam<bool>("AdcEnableAdTimer")&& GetParameterValue<bool>(group, "AdcEnableAdTimerTriggMode"))
                        {
                            // The ERR123142 placeholders are: trigger mode parameter, container
                            // kind, group name, general timer parameter, CDF file, group path.
                            string MessageA = string.Format(AdcResources.ERR123142, "AdcEnableAdTimerTriggMode", "AdcGroup", group.ShortName, "AdcEnableAdTimer", this.CdfFile, group.Path);
                            MessageA = MessageA.Replace("\\n", "\n");
                            ret.Message.Add(MessageA);
                            ret.Type |= ValidationResult.MessageType.Error;
                        }

                    }
                }
            }
            return ret;
        }


        #region [CheckERR123154]

        /// <summary>
        /// This Validation function checks that AdcGTMSubUnitChannel is configured for an AdcHwTriggerConfig with a GTM output trigger
        /// referenced by a hardware triggered AdcGroup
        /// </summary>
        [ValidationRule(0.0f,
        PreIntermediationValidation = true, Order = 0.0f)]
        protected virtual ValidationResult CheckERR123154()
        {
            // For hardware-triggered groups, finds the AdcHwTriggerConfig containers of the same
            // hardware unit that the group references. It reports those whose AdcHwTrigger value
            // matches the pattern below but which leave AdcGTMSubUnitChannel empty.
            var ret = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 154 };

            // Collect AdcConfigSet containers
            var adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            foreach (var adccs in adcConfigSets)
            {
                //1. Get AdcHwUnit containters
                IList<Container> adcHwUnits = adccs.GetChildsByDefName("AdcHwUnit");
                foreach (var adcHw in adcHwUnits)
                {

                    //2. Get AdcGroup containers
                    foreach (var group in adcHw.GetChildsByDefName("AdcGroup"))
                    {
                            // The group's trigger-source references are collected for every group,
                            // before the gating checks. They are used only if the group passes
                            // both of them.
                            IList<ItemValue> referencedHWTriggers = group.GetReferenceValues("AdcGroupHwTriggerSource");
                            //3. Check whether AdcHwTriggerApi is set to true and group is ADC_TRIGG_SRC_HW
                            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi") && GetParameterValue<string>(group, "AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"))
                            {
                                //4. Check whether AdcHwTrigSignal is configured
                                if (!string.IsNullOrEmpty(GetParameterValue<string>(group, "AdcHwTrigSignal")))
                                {
                                    // Only trigger configurations under the same hardware unit as
                                    // the group are considered. A reference pointing to a trigger
                                    // in another unit never matches here.
                                    IList<Container> hwTriggerList = adcHw.GetChildsByDefName("AdcHwTriggerConfig");
                                    foreach (Container hwtrigger in hwTriggerList)
                                    {
                                        String hwTriggerPath = hwtrigger.Path;
                                        foreach (ItemValue value in referencedHWTriggers)
                                        {
                                            // A reference matches a trigger configuration when its
                                            // string value equals that container's full Path
                                            // exactly.
                                            if (value.Value<string>().Equals(hwTriggerPath))
                                            {
                                                //5. Check Whether it matches gGTM subunit channels (XXX_TENN_GTMOUT)
                                                if (System.Text.RegularExpressions.Regex.IsMatch(GetParameterValue<string>(hwtrigger, "AdcHwTrigger"), "^[a-z]+\\d+_TEN8nj(\\d+)_GTMOUT", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                                {
                                                    //6. Check whether AdcGTMSubUnitChannel is not set
                                                    if (string.IsNullOrEmpty(GetParameterValue<string>(hwtrigger, "AdcGTMSubUnitChannel")))
                                                    {
                                                        // The message names the trigger configuration, not
                                                        // the group. Two groups that reference the same
                                                        // faulty trigger each add their own copy of this
                                                        // message.
                                                        string MessageA = string.Format(AdcResources.ERR123154, "AdcGTMSubUnitChannel", "AdcHwTriggerConfig", hwtrigger.ShortName, this.CdfFile, hwtrigger.Path);
                                                        MessageA = MessageA.Replace("\\n", "\n");
                                                        ret.Message.Add(MessageA);
                                                        ret.Type |= ValidationResult.MessageType.Error;
                                                        // This break leaves only the loop over the group's
                                                        // references. The walk continues with the next
                                                        // trigger configuration of the unit, so each trigger
                                                        // is reported at most once per group.
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                    }

                                }

                            }

                        }
                    }
                }
            
            // The result comes back with an empty message list when no hardware-triggered group
            // references a matching trigger that lacks its sub-unit channel.
            return ret;
        }

        #endregion

        #endregion
    }
}
