/*
 * Checks the ADC module configuration held in Repository against cross-parameter rules, before
 * intermediation as the ValidationRule attributes state. Most checks walk AdcConfigSet containers
 * down to their AdcHwUnit children, then to the AdcGroup, AdcHwScanGroup or AdcChannel containers
 * of each unit, and are often gated by a general switch read through AdcUtil.GetGeneralParam. Each
 * such check builds its own ValidationResult tagged with the module id and its rule code, adds one
 * formatted AdcResources message per violation, and ORs ERROR into its Type. The checks only read
 * the configuration and share no fields, so their results do not depend on the order in which they
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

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
        /// Requires that, when AdcHwTriggerApi is on, every hardware-triggered group names at least
        /// one AdcGroupHwTriggerSource reference; with the switch off nothing is checked and an
        /// empty result is returned.
        /// </summary>
        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123023()
        {
            // The result is returned even when no message is added, so a passing configuration
            // yields an empty Message list and a Type that was never ORed.
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 23 };
            IList<Container> adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName,
                                                                                        "AdcConfigSet");
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                foreach (Container adcConfigSetcontainer in adcConfigSetContainers)
                {
                    IList<Container> adcHwContainers = adcConfigSetcontainer.GetChildsByDefName("AdcHwUnit");
                    foreach (Container adcHwContainer in adcHwContainers)
                    {
                        // Only groups whose AdcGroupTriggSrc equals ADC_TRIGG_SRC_HW exactly
                        // survive this filter; string Equals is case-sensitive, so any other
                        // spelling counts as not hardware-triggered.
                        IEnumerable<Container> adcGroupContainers =
                            adcHwContainer.GetChildsByDefName("AdcGroup").Where(
                                group => GetParameterValue<string>(group, "AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"));
                        foreach (Container adcGroupContainer in adcGroupContainers)
                        {
                            // Any() on an empty reference list is false, so a group with zero
                            // trigger sources produces one message, while one or more sources
                            // pass.
                            if (!adcGroupContainer.GetReferenceValues("AdcGroupHwTriggerSource").Any())
                            {
                                string msg = string.Format(Elmerex.Generator.AdcCommon.Properties.AdcResources.ERR123023, "AdcGroupHwTriggerSource", "AdcGroupTriggSrc", "AdcGroup", adcGroupContainer.ShortName, CdfFile, adcGroupContainer.Path);
                                // The resource text holds the two characters backslash and n where
                                // a line break is wanted; this turns each such pair into a real
                                // newline before the message is stored.
                                msg = msg.Replace("\\n", "\n");
                                validationResult.Message.Add(msg);
                                // OR-ing keeps any bits already set in Type, so repeating it for
                                // many groups still leaves a single ERROR flag.
                                validationResult.Type |= ValidationResult.MessageType.ERROR;
                            }
                            else
                            {
                                // do nothing
                            }
                        }
                    }
                }
            }
            else
            {
                // do nothing
            }
            return validationResult;
        }


        /// <summary>
        /// Reports every DMA-enabled group that is assigned to a scan group whose AdcSGDmaChannel
        /// is empty, pairing groups and scan groups within one hardware unit only.
        /// </summary>
        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123028()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 28 };
            string adcEnableDmaTransfer = "AdcEnableDmaTransfer";
            string adcScnGp = "AdcScanGroup";
            IList<Container> adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            foreach (Container adcConfigSetcontainer in adcConfigSetContainers)
            {
                IList<Container> adcHwContainers = adcConfigSetcontainer.GetChildsByDefName("AdcHwUnit");
                foreach (Container adcHwContainer in adcHwContainers)
                {
                    IList<Container> adcScanGroupContainers =
                        adcHwContainer.GetChildsByDefName("AdcHwScanGroup");
                    foreach (Container adcHwScanGroupContainer in adcScanGroupContainers)
                    {
                        // The scan group's AdcScanGroupId is matched against each group's
                        // AdcScanGroup value to find the groups that belong to it.
                        long scanGroupId = GetParameterValue<long>(adcHwScanGroupContainer, "AdcScanGroupId");
                        // This query is lazy and is evaluated only when the scan group lacks a DMA
                        // channel; a group needs both AdcEnableDmaTransfer true and AdcScanGroup
                        // equal to scanGroupId. Example: for scan group id 2, groups {DMA on, 2},
                        // {DMA off, 2} and {DMA on, 1} yield only the first.
                        IEnumerable<Container> adcGroupContainers =
                            adcHwContainer.GetChildsByDefName("AdcGroup").Where(
                                group =>
                                GetParameterValue<bool>(group, adcEnableDmaTransfer) &&
                                GetParameterValue<long>(group, adcScnGp) == scanGroupId);
                        // A null or empty channel string counts as unset; one message is then
                        // added per matching group, so a scan group with no DMA groups gives no
                        // message even without a channel.
                        if (string.IsNullOrEmpty(GetParameterValue<string>(adcHwScanGroupContainer, "AdcSGDmaChannel")))
                        {
                            foreach (Container adcGroupContainer in adcGroupContainers)
                            {
                                // scanGroupId fills two placeholders here, once as a string and
                                // once as a long.
                                string msg = string.Format(Elmerex.Generator.AdcCommon.Properties.AdcResources.ERR123028, scanGroupId.ToString(), "AdcHwScanGroup", adcEnableDmaTransfer, "AdcGroup", adcGroupContainer.ShortName, adcScnGp, scanGroupId, CdfFile, adcGroupContainer.Path);
                                msg = msg.Replace("\\n", "\n");
                                validationResult.Message.Add(msg);
                                validationResult.Type |= ValidationResult.MessageType.ERROR;
                            }
                        }
                        else
                        {
                            // do nothing
                        }

                    }
                }
            }
            return validationResult;
        }


        /// <summary>
        /// Under the ADC_PRIORITY_HW_SW priority setting, a scan group that has at least one
        /// software-triggered group assigned to it must have an AdcSGQueueSize other than -1 or 0.
        /// </summary>
        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123032()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 32 };
            IList<Container> adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName,
                                                                                        "AdcConfigSet");
            // The AdcGeneral container is fetched only so that its ShortName can appear in the
            // message.
            Container adcGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                                                                             "AdcGeneral");
            if (AdcUtil.GetGeneralParam<string>("AdcPriorityImplementation").Equals("ADC_PRIORITY_HW_SW"))
            {
                foreach (Container adcConfigSetcontainer in adcConfigSetContainers)
                {
                    IList<Container> adcHwContainers = adcConfigSetcontainer.GetChildsByDefName("AdcHwUnit");
                    foreach (Container adcHwContainer in adcHwContainers)
                    {
                        IList<Container> adcScanGroupContainers =
                            adcHwContainer.GetChildsByDefName("AdcHwScanGroup");
                        foreach (Container adcScanGroupContainer in adcScanGroupContainers)
                        {
                            long scanGroupId = GetParameterValue<long>(adcScanGroupContainer, "AdcScanGroupId");

                            // Any stops at the first group of this hardware unit that both belongs
                            // to the scan group and is triggered by ADC_TRIGG_SRC_SW; groups in
                            // other hardware units are not considered.
                            bool isSwGroupTrigPresent =
                                adcHwContainer.GetChildsByDefName("AdcGroup").Any(
                                    group =>
                                    (scanGroupId == GetParameterValue<long>(group, "AdcScanGroup") &&
                                     GetParameterValue<string>(group, "AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_SW")));
                            long AdcSGQueueSize = GetParameterValue<long>(adcScanGroupContainer, "AdcSGQueueSize");
                            // Both -1 and 0 are rejected as queue sizes, so a size of 1 passes
                            // while 0 fails; at most one message is added per scan group, however
                            // many software groups it has.
                            if (isSwGroupTrigPresent && (-1 == AdcSGQueueSize || 0 == AdcSGQueueSize))
                            {
                                string msg = string.Format(Elmerex.Generator.AdcCommon.Properties.AdcResources.ERR123032, "AdcSGQueueSize", "AdcHwScanGroup", adcScanGroupContainer.ShortName, "AdcGroupTriggSrc", "AdcGroup", "AdcPriorityImplementation", "AdcGeneral", adcGeneralContainer.ShortName, CdfFile, adcScanGroupContainer.Path);
                                msg = msg.Replace("\\n", "\n");
                                validationResult.Message.Add(msg);
                                validationResult.Type |= ValidationResult.MessageType.ERROR;
                            }
                            else
                            {
                                // do nothing
                            }
                        }
                    }
                }
            }
            else
            {
                // do nothing
            }
            return validationResult;
        }


        /// <summary>
        /// When no priority scheme is used but queuing is enabled, every scan group in every
        /// hardware unit must have an AdcSGQueueSize other than -1 or 0, whatever its groups'
        /// trigger sources.
        /// </summary>
        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123033()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 33 };
            Container adcGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                                                                             "AdcGeneral");
            IList<Container> adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName,
                                                                                        "AdcConfigSet");
            // Both general settings must hold: ADC_PRIORITY_NONE alone or queuing alone skips the
            // check entirely.
            if (AdcUtil.GetGeneralParam<string>("AdcPriorityImplementation").Equals("ADC_PRIORITY_NONE")
                && AdcUtil.GetGeneralParam<bool>("AdcEnableQueuing"))
            {
                foreach (Container adcConfigSetcontainer in adcConfigSetContainers)
                {
                    IList<Container> adcHwContainers = adcConfigSetcontainer.GetChildsByDefName("AdcHwUnit");
                    foreach (Container adcHwContainer in adcHwContainers)
                    {
                        IList<Container> adcScanGroupContainers =
                            adcHwContainer.GetChildsByDefName("AdcHwScanGroup");
                        foreach (Container adcScanGroupContainer in adcScanGroupContainers)
                        {
                            long QueueSize = GetParameterValue<long>(adcScanGroupContainer, "AdcSGQueueSize");
                            // One message is added per failing scan group, and the scan group's
                            // own path is reported rather than a group path.
                            if (-1 == QueueSize || 0 == QueueSize)
                            {
                                string msg = string.Format(Elmerex.Generator.AdcCommon.Properties.AdcResources.ERR123033, "AdcSGQueueSize", "AdcHwScanGroup", adcScanGroupContainer.ShortName, "AdcEnableQueuing", "AdcGeneral", adcGeneralContainer.ShortName, "AdcPriorityImplementation", CdfFile, adcScanGroupContainer.Path);
                                msg = msg.Replace("\\n", "\n");
                                validationResult.Message.Add(msg);
                                validationResult.Type |= ValidationResult.MessageType.ERROR;
                            }
                            else
                            {
                                // do nothing
                            }
                        }
                    }
                }
            }
            else
            {
                // do nothing
            }
            return validationResult;
        }


        /// <summary>
        /// Rejects every hardware-triggered group when AdcHwTriggerApi is off; it is the
        /// counterpart of CheckERR123023, which checks only when that switch is on.
        /// </summary>
        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123034()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 34 };
            Container adcGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                                                                             "AdcGeneral");
            IList<Container> adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName,
                                                                                        "AdcConfigSet");
            if (!AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                foreach (Container adcConfigSetcontainer in adcConfigSetContainers)
                {
                    IList<Container> adcHwContainers = adcConfigSetcontainer.GetChildsByDefName("AdcHwUnit");
                    foreach (Container adcHwContainer in adcHwContainers)
                    {
                        IEnumerable<Container> adcGroupContainers =
                            adcHwContainer.GetChildsByDefName("AdcGroup").Where(
                                group => GetParameterValue<string>(group, "AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"));
                        // No further condition applies inside the loop: each group left by the
                        // filter is a violation and gets its own message.
                        foreach (Container adcGroupContainer in adcGroupContainers)
                        {
                            string msg = string.Format(Elmerex.Generator.AdcCommon.Properties.AdcResources.ERR123034, "AdcGroupTriggSrc", "AdcGroup", adcGroupContainer.ShortName, "AdcHwTriggerApi", "AdcGeneral", adcGeneralContainer.ShortName, CdfFile, adcGroupContainer.Path);
                            msg = msg.Replace("\\n", "\n");
                            validationResult.Message.Add(msg);
                            validationResult.Type |= ValidationResult.MessageType.ERROR;
                        }
                    }
                }
            }
            else
            {
                // do nothing
            }
            return validationResult;
        }


        /// <summary>
        /// Rejects every group that asks for DMA transfer while AdcEnableDma is false; with the
        /// switch on nothing is checked here.
        /// </summary>
        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123035()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 35 };
            Container adcGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                                                                             "AdcGeneral");
            IList<Container> adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName,
                                                                                        "AdcConfigSet");
            if (!AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
            {
                foreach (Container adcConfigSetcontainer in adcConfigSetContainers)
                {
                    IList<Container> adcHwContainers = adcConfigSetcontainer.GetChildsByDefName("AdcHwUnit");
                    foreach (Container adcHwContainer in adcHwContainers)
                    {
                        // Only AdcEnableDmaTransfer is read, so a group's scan group or DMA
                        // channel plays no part in this rule, unlike in CheckERR123028.
                        IEnumerable<Container> adcGroupContainers =
                            adcHwContainer.GetChildsByDefName("AdcGroup").Where(
                                group => GetParameterValue<bool>(group, "AdcEnableDmaTransfer"));
                        foreach (Container adcGroupContainer in adcGroupContainers)
                        {
                            string msg = string.Format(Elmerex.Generator.AdcCommon.Properties.AdcResources.ERR123035, "AdcEnableDmaTransfer", "AdcGroup", adcGroupContainer.ShortName, "AdcEnableDma", "AdcGeneral", adcGeneralContainer.ShortName, CdfFile, adcGroupContainer.Path);
                            msg = msg.Replace("\\n", "\n");
                            validationResult.Message.Add(msg);
                            validationResult.Type |= ValidationResult.MessageType.ERROR;
                        }
                    }
                }
            }
            else
            {
                // do nothing
            }
            return validationResult;
        }


        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123037()
        {
            return null;
        }


        /// <summary>
        /// With ADC_PRIORITY_HW_SW selected, each group's AdcGroupPriority must be something other
        /// than -1.
        /// </summary>
        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123038()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 38 };
            Container adcGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                                                                             "AdcGeneral");
            IList<Container> adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName,
                                                                                        "AdcConfigSet");
            // The == operator on strings compares their contents, so this test matches the same
            // setting value that the Equals calls in the other checks match.
            if ("ADC_PRIORITY_HW_SW" == AdcUtil.GetGeneralParam<string>("AdcPriorityImplementation"))
            {
                foreach (Container adcConfigSetcontainer in adcConfigSetContainers)
                {
                    IList<Container> adcHwContainers = adcConfigSetcontainer.GetChildsByDefName("AdcHwUnit");
                    foreach (Container adcHwContainer in adcHwContainers)
                    {
                        IList<Container> adcGroupContainers = adcHwContainer.GetChildsByDefName("AdcGroup");
                        foreach (Container adcGroupContainer in adcGroupContainers)
                        {
                            // Only -1 is rejected; 0 and every other value, including other
                            // negative numbers, pass.
                            if (-1 == GetParameterValue<long>(adcGroupContainer, "AdcGroupPriority"))
                            {
                                string msg = string.Format(Elmerex.Generator.AdcCommon.Properties.AdcResources.ERR123038, "AdcGroupPriority", "AdcGroup", adcGroupContainer.ShortName, "AdcPriorityImplementation", "AdcGeneral", adcGeneralContainer.ShortName, CdfFile, adcGroupContainer.Path);
                                msg = msg.Replace("\\n", "\n");
                                validationResult.Message.Add(msg);
                                validationResult.Type |= ValidationResult.MessageType.ERROR;
                            }
                            else
                            {
                                // do nothing
                            }
                        }
                    }
                }
            }
            else
            {
                // do nothing
            }
            return validationResult;
        }


        /// <summary>
        /// Reports a single error when some software-triggered group's key is larger than the
        /// smallest hardware-triggered key, so all software-triggered keys must lie below all
        /// hardware-triggered ones.
        /// </summary>
        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123045()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 45 };

            // A SortedDictionary orders its keys ascending, so FirstOrDefault below yields the
            // entry with the smallest hardware key.
            SortedDictionary<long, Container> hardwareTriggeringGroups = getGroupsByTriggerType("ADC_TRIGG_SRC_HW");
            SortedDictionary<long, Container> softwareTriggeringGroups = getGroupsByTriggerType("ADC_TRIGG_SRC_SW");
            // If either trigger type has no groups, there is nothing to order and the result stays
            // empty.
            if (hardwareTriggeringGroups.Count != 0 && softwareTriggeringGroups.Count != 0)
            {
                bool result = false;
                // The loop exits at the first software key above the smallest hardware key.
                // Example: with hardware keys {3, 5} and software keys {0, 4}, 3 < 4 sets result;
                // with software keys {0, 1, 2} it stays false.
                foreach (KeyValuePair<long, Container> swGroup in softwareTriggeringGroups)
                {
                    if (hardwareTriggeringGroups.FirstOrDefault().Key < swGroup.Key)
                    {
                        result = true;
                        break;
                    }
                }
                if (result)
                {
                    // The message names only the hardware group with the smallest key, however
                    // many software groups are out of order.
                    string msg = string.Format(Elmerex.Generator.AdcCommon.Properties.AdcResources.ERR123045, "AdcGroupId", "AdcGroup", hardwareTriggeringGroups.FirstOrDefault().Value.ShortName, "AdcGroupId", CdfFile, hardwareTriggeringGroups.FirstOrDefault().Value.Path);
                    msg = msg.Replace("\\n", "\n");
                    validationResult.Message.Add(msg);
                    validationResult.Type |= ValidationResult.MessageType.ERROR;
                }
                else
                {
                    // do nothing
                }
            }
            return validationResult;
        }


        /// <summary>
        /// Flags repeated entries in one group's AdcGroupDefinition references; the same value
        /// appearing in two different groups is not checked here.
        /// </summary>
        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123050()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 50 };
            IList<Container> adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName,
                                                                                        "AdcConfigSet");
            foreach (Container adcConfigSetcontainer in adcConfigSetContainers)
            {
                IList<Container> adcHwContainers = adcConfigSetcontainer.GetChildsByDefName("AdcHwUnit");
                foreach (Container adcHwContainer in adcHwContainers)
                {
                    IList<Container> adcGroupContainers = adcHwContainer.GetChildsByDefName("AdcGroup");
                    foreach (Container adcGroupContainer in adcGroupContainers)
                    {
                        // The seen-list is rebuilt for each group, which keeps duplicate detection
                        // scoped to a single group.
                        List<string> referenceGroup = new List<string>();
                        IList<ItemValue> refValues = adcGroupContainer.GetReferenceValues("AdcGroupDefinition");
                        // An empty reference list skips the loop, with the same outcome as
                        // iterating zero items.
                        if (refValues.Count != 0)
                        {
                            foreach (ItemValue value in refValues)
                            {
                                // Every occurrence after the first raises its own message.
                                // Example: references [A, B, A, A] give two messages for A and
                                // none for B.
                                if (referenceGroup.Contains(value.Value<string>()))
                                {
                                    string msg = string.Format(Elmerex.Generator.AdcCommon.Properties.AdcResources.ERR123050, value.Value<string>(), "AdcGroupDefinition", "AdcGroup", adcGroupContainer.ShortName, CdfFile, adcGroupContainer.Path);
                                    msg = msg.Replace("\\n", "\n");
                                    validationResult.Message.Add(msg);
                                    validationResult.Type |= ValidationResult.MessageType.ERROR;
                                }
                                else
                                {
                                    referenceGroup.Add(value.Value<string>());
                                }
                            }
                        }
                        else
                        {
                            // do nothing
                        }
                    }
                }
            }
            return validationResult;
        }


        /// <summary>
        /// When AdcEnableStartStopGroupApi is off, every software-triggered group is an error; with
        /// the switch on, the result stays empty.
        /// </summary>
        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123058()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 58 };
            Container adcGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                                                                             "AdcGeneral");
            IList<Container> adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName,
                                                                                        "AdcConfigSet");
            if (!AdcUtil.GetGeneralParam<bool>("AdcEnableStartStopGroupApi"))
            {
                foreach (Container adcConfigSetcontainer in adcConfigSetContainers)
                {
                    IList<Container> adcHwContainers = adcConfigSetcontainer.GetChildsByDefName("AdcHwUnit");
                    foreach (Container adcHwContainer in adcHwContainers)
                    {
                        IList<Container> adcGroupContainers =
                            adcHwContainer.GetChildsByDefName("AdcGroup");
                        foreach (Container adcGroupContainer in adcGroupContainers)
                        {
                            // The trigger source is tested for each group inside the loop instead
                            // of with a Where filter, with the same effect as in the
                            // hardware-trigger checks.
                            if (GetParameterValue<string>(adcGroupContainer, "AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_SW"))
                            {
                                string msg = string.Format(Elmerex.Generator.AdcCommon.Properties.AdcResources.ERR123058, "AdcGroupTriggSrc", "AdcGroup", adcGroupContainer.ShortName, "AdcEnableStartStopGroupApi", "AdcGeneral", adcGeneralContainer.ShortName, CdfFile, adcGroupContainer.Path);
                                msg = msg.Replace("\\n", "\n");
                                validationResult.Message.Add(msg);
                                validationResult.Type |= ValidationResult.MessageType.ERROR;
                            }
                            else
                            {
                                // do nothing
                            }
                        }
                    }
                }
            }
            else
            {
                // do nothing
            }
            return validationResult;
        }


        /// <summary>
        /// Reports each AdcChannel of a hardware unit that no AdcGroup of that same unit lists in
        /// its AdcGroupDefinition references.
        /// </summary>
        [ValidationRule(PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR123074()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 74 };

            IList<Container> adcConfigSetContainers =
                Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");

            foreach (Container adcConfigSetcontainer in adcConfigSetContainers)
            {
                IList<Container> adcHwContainers =
                    adcConfigSetcontainer.GetChildsByDefName("AdcHwUnit");

                foreach (Container adcHwContainer in adcHwContainers)
                {
                    // Channels are keyed by Path, so the references read below must hold channel
                    // paths for the removal to match; both collections are rebuilt for each
                    // hardware unit.
                    var sortchannelContainerDic = new Dictionary<string, Container>();
                    var refChannels = new List<string>();

                    IList<Container> adcChannelContainers = adcHwContainer.GetChildsByDefName("AdcChannel");
                    IList<Container> adcGroupContainers =
                        adcHwContainer.GetChildsByDefName("AdcGroup");

                    foreach (var channelContainer in adcChannelContainers)
                    {
                        // The indexer overwrites instead of throwing, so two channels with one
                        // path leave only the later one in the dictionary.
                        sortchannelContainerDic[channelContainer.Path] = channelContainer;
                    }

                    foreach (var adcGroupContainer in adcGroupContainers)
                    {
                        IList<ItemValue> adcValues =  adcGroupContainer.GetReferenceValues("AdcGroupDefinition");
                        foreach (var adcValue in adcValues)
                        {
                            // A channel referenced by several groups is added several times, which
                            // is harmless because removing an absent key does nothing.
                            refChannels.Add(adcValue.Value<string>());
                        }
                    }

                    foreach (string sgroup in refChannels)
                    {
                        // Dictionary.Remove returns false for a missing key instead of throwing,
                        // so references to channels of other hardware units or to unknown paths
                        // are ignored.
                        sortchannelContainerDic.Remove(sgroup);
                    }

                    // Whatever remains was referenced by no group of this unit; one message is
                    // added per channel, with the dictionary key supplying the reported path.
                    // Example: channels P1, P2 and P3 with references P1, P3 and P1 leave P2 as
                    // the only message.
                    foreach (var channelContainer in sortchannelContainerDic)
                    {
                        string msg = string.Format(Elmerex.Generator.AdcCommon.Properties.AdcResources.ERR123074, channelContainer.Value.ShortName, adcHwContainer.ShortName, adcConfigSetcontainer.ShortName, CdfFile, channelContainer.Key);
                        msg = msg.Replace("\\n", "\n");
                        validationResult.Message.Add(msg);
                        validationResult.Type |= ValidationResult.MessageType.ERROR;
                    }
                }
            }

            return validationResult;
        }
    }
}
