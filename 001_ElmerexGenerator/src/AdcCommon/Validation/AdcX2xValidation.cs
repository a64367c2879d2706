/*
 * Runs ADC configuration checks over the repository's AdcConfigSet, AdcHwUnit, AdcGroup,
 * AdcChannel and AdcHwScanGroup containers and reports what it finds as formatted resource
 * messages. Each rule method builds its own ValidationResult, walks config sets, then hardware
 * units, then their children, and appends one message per finding. Every message ends with the
 * configuration file name, which the constructor resolves once into CdfFile. Most rules are gated
 * by flags read from AdcGeneral through AdcUtil.GetGeneralParam. CheckINF123010 is the only rule
 * here marked post-intermediation, and it alone reads IntermediateData.
 */
using System;
using Elmerex.Generator.AdcCommon.Properties;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using System.Text.RegularExpressions;

namespace Elmerex.Generator.AdcCommon.Validation
{
    public partial class AdcX2xValidation : BaseValidation
    {
        /// <summary>
        /// Configuration file name shared by every rule's message text; it is set once in the
        /// constructor and never null after construction.
        /// </summary>
        protected string CdfFile;
        /// <summary>
        /// Resolves all five dependencies from ObjectFactory and chains to the main constructor, so
        /// CdfFile is resolved the same way on either path.
        /// </summary>
        protected AdcX2xValidation()
          : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IUserInterface>(),
            ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IBasicConfiguration>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        {

        }
        /// <summary>
        /// current Initialize.
        /// </summary>
        protected virtual int AdcLimitCheckTableSelectMax { get; } = 7;

        /// <summary>
        /// Get HW Unit Difference
        /// </summary>
        protected virtual Dictionary<string, Dictionary<string, string>> HwUnitDiff { get; } = new Dictionary<string, Dictionary<string, string>>
        {
            { "ADC_HWUNIT_0", new Dictionary<string, string> { { "INDEX", "0" } } },
            { "ADC_HWUNIT_1", new Dictionary<string, string> { { "INDEX", "1" } } },
            { "ADC_HWUNIT_2", new Dictionary<string, string> { { "INDEX", "2" } } },
            { "ADC_HWUNIT_3", new Dictionary<string, string> { { "INDEX", "3" } } },
        };

        /// <summary>
        /// Lets the base class store the injected services before CdfFile is looked up from the
        /// repository.
        /// </summary>
        protected AdcX2xValidation(ILogger logger, IUserInterface userInterface,
         IRepository repository, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
            // The configuration is found by the module name from basicConfiguration, and its
            // ShortName is the key for the file name lookup.
            var Currentconfiguration = repository.GetConfiguration(basicConfiguration.ModuleName);
            if (Currentconfiguration != null && !string.IsNullOrEmpty(Currentconfiguration.ShortName))
            {
                CdfFile = repository.GetCdfFileName(Currentconfiguration.ShortName);
            }
            else
            {
                // Falls back to an empty string when there is no configuration or its ShortName is
                // empty, so string.Format later inserts nothing rather than failing on null.
                CdfFile = string.Empty;
            }
        }

        /// <summary>
        /// Emits one message for every AdcGroup under every hardware unit, with no condition on the
        /// group's values; an empty configuration returns a result with no messages.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 9)]
        protected virtual ValidationResult CheckINF123001()
        {
            // Code is the rule's numeric suffix; INF and WRN rules reuse the same numbers (5 and
            // 6), so Code alone does not tell those rules apart.
            var validationResult = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 1 };

            // check config
            var adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet", 0);

            foreach (var configSet in adcConfigSetContainers)
            {
                // Groups are collected per hardware unit, so the unit's id extracted below applies
                // to every group in this inner loop.
                var adcHwUnitContainers = configSet.GetChildsByDefName("AdcHwUnit", 0);

                foreach (var hwUnit in adcHwUnitContainers)
                {
                    var adcGroupContainers = hwUnit.GetChildsByDefName("AdcGroup", 0);


                    string HwUnitId = hwUnit.GetParameterValue("AdcHwUnitId").Value<string>();
                    // Keeps only the trailing digits of the id; for "UNIT12" the match is "12",
                    // and an id with no trailing digits gives an empty string.
                    string HwUnitIdStr = Regex.Match(HwUnitId, @"\d*$").Value;

                    foreach (var group in adcGroupContainers)
                    {


                        // The group's scan group number is shown as-is in the message; nothing
                        // here checks its range.
                        long hwAdcScanGroup = group.GetParameterValue("AdcScanGroup").Value<long>();

                        // Arguments fill the resource's placeholders in order: definition name,
                        // group name, unit digits, scan group, file name, then the group's path.
                        var meaasge = string.Format(Properties.AdcResources.INF123001, "AdcGroup", group.ShortName, HwUnitIdStr, hwAdcScanGroup, CdfFile, group.Path);

                        // The resource texts hold the two characters backslash and n; this turns
                        // them into real line breaks before the message is stored.
                        meaasge = meaasge.Replace("\\n", "\n");
                        validationResult.Message.Add(meaasge);
                        // Type is combined with |=, so many findings still set the flag only once
                        // while Message keeps one entry each.
                        validationResult.Type |= ValidationResult.MessageType.ErrorOrWarning;
                    }


                }
            }

            // Returned even when empty; a result with no messages and no Type flag means the rule
            // found nothing.
            return validationResult;
        }

        /// <summary>
        /// Reports each group that names a notification while the general notification capability
        /// is switched off.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 9)]
        protected virtual ValidationResult CheckINF123004()
        {
            var validationResult = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 4 };

            // The AdcGeneral container is read only for its Path, which is inserted into each
            // message.
            var generalContainer = Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, "AdcGeneral", 0);
            var adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet", 0);


            var AdcGrpNotifCapability = AdcUtil.GetGeneralParam<bool>("AdcGrpNotifCapability");
            // With the capability on, the loops are skipped and the result stays empty.
            if (AdcGrpNotifCapability == false)
            {
                // check config
                foreach (var configSet in adcConfigSetContainers)
                {
                    var adcHwUnitContainers = configSet.GetChildsByDefName("AdcHwUnit", 0);

                    foreach (var hwUnit in adcHwUnitContainers)
                    {
                        var adcGroupContainers = hwUnit.GetChildsByDefName("AdcGroup", 0);
                        foreach (var group in adcGroupContainers)
                        {
                            string adcGrpNotif = GetParameterValue<string>(group, "AdcNotification");

                            // A notification counts as configured when IsNullPointer reports false
                            // for the parameter's value.
                            if (!StringUtils.IsNullPointer(adcGrpNotif))
                            {
                                // Arguments name the offending parameter and group, then the
                                // capability flag and the AdcGeneral path that must change, then
                                // the file and the group path.
                                var message = string.Format(Properties.AdcResources.INF123004, "AdcNotification", "AdcGroup", group.ShortName, "AdcGrpNotifCapability", "AdcGeneral", generalContainer.Path, CdfFile, group.Path);

                                message = message.Replace("\\n", "\n");
                                validationResult.Message.Add(message);
                                validationResult.Type |= ValidationResult.MessageType.ErrorOrWarning;
                            }
                            else
                            {
                            }
                        }
                    }
                }

            }
            else
            {

            }

            return validationResult;
        }

        /// <summary>
        /// Reports hardware units that set an error notification while all four error detection
        /// flags are off; if any one flag is on, nothing is checked.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 9)]
        protected virtual ValidationResult CheckINF123005()
        {

            var validationResult = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 5 };



            // All four flags must be false; for example, AdcEnableParityErr true alone skips the
            // whole check.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableOverWriteErr") == false &&
               AdcUtil.GetGeneralParam<bool>("AdcEnableIdErr") == false &&
               AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr") == false &&
               AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") == false)
            {
                #region Check off Error Notification(Others)

                var generalContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral", 0);
                var adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet", 0);

                // check config
                foreach (var configSet in adcConfigSetContainers)
                {
                    var adcHwUnitContainers = configSet.GetChildsByDefName("AdcHwUnit", 0);

                    foreach (var hwUnit in adcHwUnitContainers)
                    {
                        // The error notification is read from the hardware unit itself, so at most
                        // one message is produced per unit.
                        string adcErrNotif = GetParameterValue<string>(hwUnit, "AdcErrorNotification");

                        if (!StringUtils.IsNullPointer(adcErrNotif))
                        {
                            // Unlike CheckINF123004, this message uses the AdcGeneral ShortName
                            // rather than its Path, and lists all four flags.
                            var message = string.Format(Properties.AdcResources.INF123005, "AdcErrorNotification", "AdcHwUnit", hwUnit.ShortName, "AdcEnableIdErr", "AdcEnableParityErr", "AdcEnableOverWriteErr", "AdcEnableLimitCheck", "AdcGeneral", generalContainer.ShortName, CdfFile, hwUnit.Path);

                            message = message.Replace("\\n", "\n");
                            validationResult.Message.Add(message);
                            validationResult.Type |= ValidationResult.MessageType.ErrorOrWarning;
                        }
                        else
                        {
                        }
                    }
                }

                #endregion
            }
            else
            {

            }

            return validationResult;
        }

        /// <summary>
        /// Same pattern as CheckINF123005 but for the scan-group error notification, gated only by
        /// AdcEnableTriggerOverlapErr.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 9)]
        protected virtual ValidationResult CheckINF123006()
        {
            var validationResult = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 6 };

            if (AdcUtil.GetGeneralParam<bool>("AdcEnableTriggerOverlapErr") == false)
            {
                var generalContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral", 0);
                var adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet", 0);

                // check config
                foreach (var configSet in adcConfigSetContainers)
                {
                    var adcHwUnitContainers = configSet.GetChildsByDefName("AdcHwUnit", 0);

                    foreach (var hwUnit in adcHwUnitContainers)
                    {
                        // Read from each hardware unit; a non-null value while the trigger overlap
                        // flag is off yields one message for that unit.
                        string adcErrNotif = GetParameterValue<string>(hwUnit, "AdcErrorNotificationScanGroup");

                        if (!StringUtils.IsNullPointer(adcErrNotif))
                        {
                            var message = string.Format(Properties.AdcResources.INF123006, "AdcErrorNotificationScanGroup", "AdcHwUnit", hwUnit.ShortName, "AdcEnableTriggerOverlapErr", "AdcGeneral", generalContainer.ShortName, CdfFile, hwUnit.Path);

                            message = message.Replace("\\n", "\n");
                            validationResult.Message.Add(message);
                            validationResult.Type |= ValidationResult.MessageType.ErrorOrWarning;
                        }
                        else
                        {
                        }
                    }
                }


            }
            else
            {

            }

            return validationResult;
        }
        /// <summary>
        /// Reports channels whose high and low limits are both zero.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 9)]
        protected virtual ValidationResult CheckINF123009()
        {
            var validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 9 };

            var adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet", 0);
            foreach (var configSet in adcConfigSetContainers)
            {
                var adcHwUnitContainers = configSet.GetChildsByDefName("AdcHwUnit", 0);

                foreach (var hwUnit in adcHwUnitContainers)
                {
                    var adcChannelContainers = hwUnit.GetChildsByDefName("AdcChannel", 0);
                    foreach (var channel in adcChannelContainers)
                    {
                        // Both limits are read as long; the check below treats -1 in either one as
                        // a reason to skip the channel.
                        var highLimit = GetParameterValue<long>(channel, "AdcChannelHighLimit");
                        var lowLimit = GetParameterValue<long>(channel, "AdcChannelLowLimit");

                        // Example: high 0 and low -1 is skipped here; high 5 and low 0 passes this
                        // test but fails the next one, so only both limits equal to 0 gives a
                        // message.
                        if (highLimit != -1 && lowLimit != -1)
                        {
                            if (highLimit == 0 && lowLimit == 0)
                            {
                                var message = string.Format(Properties.AdcResources.INF123009, "AdcChannel", channel.ShortName, CdfFile, channel.Path);
                                message = message.Replace("\\n", "\n");
                                validationResult.Message.Add(message);
                                validationResult.Type |= ValidationResult.MessageType.ErrorOrWarning;
                            }
                            else
                            {

                            }
                        }
                        else
                        {

                        }
                    }
                }
            }

            return validationResult;
        }

        /// <summary>
        /// Runs after intermediation because it reads generated DMA unit configuration from
        /// IntermediateData rather than the repository.
        /// </summary>
        [ValidationRule(0, PostIntermediationValidation = true, Order = 9)]
        protected virtual ValidationResult CheckINF123010()
        {
            var validationResult = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 10 };

            // Formatting "/{0}" with the second string as its argument inserts that string
            // unchanged, so the lookup path is "/Adc{0}_GaaDmaUnitConfig" with the braces kept.
            var unitConfigs = IntermediateData.GetItemByPath(string.Format(@"/{0}", "Adc{0}_GaaDmaUnitConfig"));

            // Without AdcEnableDma, no DMA data is inspected and the result stays empty.
            var isDma = Elmerex.Generator.AdcCommon.Util.AdcUtil.GetGeneralParam<bool>("AdcEnableDma");
            if (isDma)
            {
                // Only the first entry of this result is examined; its value is indexed by "DMA0"
                // and "DMA1", and the counts of those two collections pick which message to build.
                var validateDma = getScanGroupUsingDma();
                // Branches: only DMA0 used, only DMA1 used, or both used; when neither has
                // entries, no message is added.
                if ((validateDma.ToList().FirstOrDefault().Value["DMA0"].Count() > Constant.INT_ZERO)
                    && (validateDma.ToList().FirstOrDefault().Value["DMA1"].Count() == Constant.INT_ZERO))
                {
                    var startAddress = getDmaDescriptorAddress(unitConfigs, "DMA0", Constant.INT_ZERO);
                    // The end address is the descriptor address at index 1 plus 32 minus 1, the
                    // last byte of a 32-byte span; for example, 0x00001000 at index 1 gives
                    // 0x0000101F.
                    var endAddress = getDmaDescriptorAddress(unitConfigs, "DMA0", (Constant.INT_ONE)) + 32 - Constant.INT_ONE;

                    // Addresses are printed as eight uppercase hex digits with a 0x prefix, for
                    // example 0x2000A000.
                    string message = string.Format(AdcResources.INF123010_DMA0, string.Format("0x{0:X8}", startAddress), string.Format("0x{0:X8}", endAddress), CdfFile);

                    message = message.Replace("\\n", "\n");
                    validationResult.Message.Add(message);
                    validationResult.Type |= ValidationResult.MessageType.ErrorOrWarning;
                }
                else if ((validateDma.ToList().FirstOrDefault().Value["DMA1"].Count() > Constant.INT_ZERO)
                  && (validateDma.ToList().FirstOrDefault().Value["DMA0"].Count() == Constant.INT_ZERO))
                {
                    // Mirror of the DMA0 branch using the DMA1 descriptors and the DMA1 resource
                    // text.
                    var startAddress = getDmaDescriptorAddress(unitConfigs, "DMA1", Constant.INT_ZERO);
                    var endAddress = getDmaDescriptorAddress(unitConfigs, "DMA1", (Constant.INT_ONE)) + 32 - Constant.INT_ONE;

                    string message = string.Format(AdcResources.INF123010_DMA1, string.Format("0x{0:X8}", startAddress), string.Format("0x{0:X8}", endAddress), CdfFile);

                    message = message.Replace("\\n", "\n");
                    validationResult.Message.Add(message);
                    validationResult.Type |= ValidationResult.MessageType.ErrorOrWarning;
                }
                else if ((validateDma.ToList().FirstOrDefault().Value["DMA1"].Count() > Constant.INT_ZERO)
                  && (validateDma.ToList().FirstOrDefault().Value["DMA0"].Count() > Constant.INT_ZERO))
                {
                    // When both channels carry scan groups, both ranges are computed the same way
                    // and reported together in one message.
                    var startAddress0 = getDmaDescriptorAddress(unitConfigs, "DMA0", Constant.INT_ZERO);
                    var endAddress0 = getDmaDescriptorAddress(unitConfigs, "DMA0", (Constant.INT_ONE)) + 32 - Constant.INT_ONE;
                    var startAddress1 = getDmaDescriptorAddress(unitConfigs, "DMA1", Constant.INT_ZERO);
                    var endAddress1 = getDmaDescriptorAddress(unitConfigs, "DMA1", (Constant.INT_ONE)) + 32 - Constant.INT_ONE;

                    // Five arguments in order: DMA0 start and end, DMA1 start and end, then the
                    // file name.
                    string message = string.Format(AdcResources.INF123010, string.Format("0x{0:X8}", startAddress0), string.Format("0x{0:X8}", endAddress0), string.Format("0x{0:X8}", startAddress1), string.Format("0x{0:X8}", endAddress1), CdfFile);

                    message = message.Replace("\\n", "\n");
                    validationResult.Message.Add(message);
                    validationResult.Type |= ValidationResult.MessageType.ErrorOrWarning;
                }
                else
                {
                    // no error
                }
            }
            else
            {
                // skip this rule
            }
            return validationResult;
        }

        /// <summary>
        /// Order 8 places these warning rules ahead of the Order 9 rules, if the framework sorts
        /// rules by Order.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 8)]
        protected virtual ValidationResult CheckWRN123005()
        {
            // Code 5 here matches CheckINF123005; the separate Warning type is what tells the two
            // results apart.
            var validationResult = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 5 };

            var adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet", 0);

            var isDma = Elmerex.Generator.AdcCommon.Util.AdcUtil.GetGeneralParam<bool>("AdcEnableDma");

            if (isDma)
            {
                // check config
                foreach (var configSet in adcConfigSetContainers)
                {
                    var adcHwUnitContainers = configSet.GetChildsByDefName("AdcHwUnit", 0);

                    foreach (var hwUnit in adcHwUnitContainers)
                    {
                        // Only scan groups that have an AdcSGDmaChannel parameter are checked; the
                        // filter runs lazily as the loop below enumerates it.
                        var adcScanGroupContainers = hwUnit.GetChildsByDefName("AdcHwScanGroup", 0).Where(scangroup => scangroup.GetParameterValue("AdcSGDmaChannel") != null);
                        foreach (var hwScanGroups in adcScanGroupContainers)
                        {
                            // The scan group id is the value groups must match through their
                            // AdcScanGroup parameter.
                            long sgId = this.GetParameterValue<long>(hwScanGroups, "AdcScanGroupId");

                            // Searches only the groups of the same hardware unit; a group counts
                            // when DMA transfer is enabled and its scan group equals sgId, so a
                            // match on another unit does not count.
                            var isEnableDmaInGroup = hwUnit.GetChildsByDefName("AdcGroup", 0).Any(group => this.GetParameterValue<bool>(group, "AdcEnableDmaTransfer") && this.GetParameterValue<long>(group, "AdcScanGroup") == sgId);

                            // Example: scan group 2 has a DMA channel, but its only group has
                            // AdcEnableDmaTransfer false, so a warning is added for scan group 2.
                            if (isEnableDmaInGroup == false)
                            {
                                string message = string.Format(AdcResources.WRN123005, sgId, "AdcScanGroupId", "AdcHwScanGroup", hwScanGroups.ShortName, "AdcEnableDmaTransfer",
                                    sgId, CdfFile, hwScanGroups.Path);

                                message = message.Replace("\\n", "\n");
                                validationResult.Message.Add(message);
                                // Sets Warning rather than ErrorOrWarning, the only type these WRN
                                // rules use.
                                validationResult.Type |= ValidationResult.MessageType.Warning;
                            }
                            else
                            {
                                //no warning
                            }
                        }
                    }

                }

            }
            else
            {
                //Nothing to ckeck
            }

            return validationResult;
        }
        [ValidationRule(0, PreIntermediationValidation = true, Order = 8)]
        protected virtual ValidationResult CheckWRN123006()
        {
            var validationResult = new ValidationResult { ModuleId = this.BasicConfiguration.ModuleId, Code = 6 };

            // When group notification capability is on, warns once if no group anywhere names a
            // notification.
            if (AdcUtil.GetGeneralParam<bool>("AdcGrpNotifCapability"))
            {
                // Starts false and becomes true at the first group with a notification; it is
                // never reset.
                bool isWarning = false;
                var generalContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral", 0);
                var adcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet", 0);

                // check config
                foreach (var configSet in adcConfigSetContainers)
                {
                    var adcHwUnitContainers = configSet.GetChildsByDefName("AdcHwUnit", 0);

                    foreach (var hwUnit in adcHwUnitContainers)
                    {
                        var adcGroupContainers = hwUnit.GetChildsByDefName("AdcGroup", 0);

                        foreach (var group in adcGroupContainers)
                        {
                            string adcGrpNotif = GetParameterValue<string>(group, "AdcNotification");

                            if (!StringUtils.IsNullPointer(adcGrpNotif))
                            {
                                isWarning = true;
                                // Leaves only the group loop; the unit and config set loops keep
                                // running, but isWarning stays true, so the outcome is unchanged.
                                break;
                            }
                        }
                    }
                }

                // At most one warning per call, and none when no config sets exist and... no group
                // was found with a notification only yields the warning; an empty configuration
                // also produces it.
                if (!isWarning)
                {
                    // No group or path is named, since the finding concerns the whole
                    // configuration; the AdcGeneral short name and file locate the flag.
                    var messageWarning = string.Format(Properties.AdcResources.WRN123006, "AdcNotification", "AdcGroup", "AdcGrpNotifCapability", "AdcGeneral", generalContainer.ShortName, CdfFile);

                    messageWarning = messageWarning.Replace("\\n", "\n");
                    validationResult.Message.Add(messageWarning);
                    validationResult.Type |= ValidationResult.MessageType.Warning;
                }
            }

            // Empty when the capability is off or some group sets a notification.
            return validationResult;
        }
    }
}
