/*
 * Checks an ADC driver configuration for the U2x hardware variant before intermediate data is
 * built, with one rule per CheckERR method. Each rule creates a ValidationResult tagged with the
 * module ID and its error code. It reads AdcGeneral flags through AdcUtil.GetGeneralParam to
 * decide whether it applies, then walks the repository from AdcConfigSet down to AdcHwUnit and on
 * to AdcGroup, AdcHwScanGroup, AdcChannel or AdcHwTriggerConfig children. For each offending
 * container it adds a formatted resource message naming CdfFile and the container path, and ORs
 * the Error flag into Type. Several rules hand their work to helpers inherited from
 * AdcX2xValidation, and HwUnitDiff supplies the per-unit index and power domain that the
 * GetHwSupport lookups ask for. The remaining overrides return the mandatory container, parameter
 * and DEM tables and check the AdcGeneral clock references against the Mcu module.
 */
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.AdcU2x.Properties;
using Elmerex.Generator.AdcU2x.MapName;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using System.Collections;
using System.Collections.Generic;
using Elmerex.Generator.AdcCommon.Validation;
using Elmerex.Generator.AdcCommon.Properties;
using Elmerex.Generator.AdcCommon.MapName.BusinessName;
using System;
using System.Text.RegularExpressions;
using System.Linq;

namespace Elmerex.Generator.AdcU2x.Common.Validation
{
    /// <summary>
    /// U2x specialisation of AdcX2xValidation that overrides the base rule methods and table hooks.
    /// It also adds its own virtual rules CheckERR123175, CheckERR123176 and CheckERR123179 to
    /// CheckERR123184, which carry the same kind of ValidationRule attribute as the overrides.
    /// </summary>
    public class AdcU2xValidation : AdcX2xValidation
    {
        /// <summary>
        /// Parameterless constructor that resolves the logger, user interface, repository, basic
        /// configuration and intermediate data from ObjectFactory. It forwards them to the
        /// injecting constructor below, so both construction paths end in the same base
        /// initialisation.
        /// </summary>
        protected AdcU2xValidation() : this(ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IUserInterface>(),
            ObjectFactory.GetInstance<IRepository>(),
            ObjectFactory.GetInstance<IBasicConfiguration>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Per-unit hardware properties keyed by the AdcHwUnitId value. INDEX and POWER_DOMAIN are
        /// the keys this class passes to GetHwSupport. INDEX selects the field of
        /// AdcHwUnitVirtualChannel used in CheckERR123078. POWER_DOMAIN, either ISO or AWO, decides
        /// which clock reference and trigger checks apply to a unit. ADC_HWUNIT_2 has no TRACK_HOLD
        /// entry, unlike units 0 and 1.
        /// </summary>
        protected override Dictionary<string, Dictionary<string, string>> HwUnitDiff { get; } =
            new Dictionary<string, Dictionary<string, string>>
            {
                {
                    "ADC_HWUNIT_0", new Dictionary<string, string>
                    {
                        { "INDEX", "0" },
                        { "POWER_DOMAIN", "ISO" },
                        { "TRACK_HOLD", "0,1,2,3" }
                    }
                },
                {
                    "ADC_HWUNIT_1", new Dictionary<string, string>
                    {
                        { "INDEX", "1" },
                        { "POWER_DOMAIN", "ISO" },
                        { "TRACK_HOLD", "0,1,2,3" }
                    }
                },
                {
                    "ADC_HWUNIT_2", new Dictionary<string, string>
                    {
                        { "INDEX", "2" },
                        { "POWER_DOMAIN", "AWO" }
                    }
                }
            };

        /// <summary>
        /// Injecting constructor. It adds no state of its own and passes every dependency unchanged
        /// to AdcX2xValidation.
        /// </summary>
        protected AdcU2xValidation(
                ILogger logger, IUserInterface userInterface,
                IRepository Repository, IBasicConfiguration BasicConfiguration, IIntermediateData IntermediateData)
            : base(logger, userInterface, Repository, BasicConfiguration, IntermediateData)
        {
        }

        /// <summary>
        /// [ERR123037] The AdcNotification and AdcErrorNotification and AdcErrorNotificationScanGroup parameter name has to be a valid name for an AUTOSAR parameter and for an AUTOSAR C-typedef.
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected override ValidationResult CheckERR123037()
        {
            // One result collects the findings of all three notification checks below, so a single
            // call can report both group and hardware-unit containers.
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 37 };
            // These three names serve both as the parameter names read from the containers and as
            // the first format argument of the ERR123037 message, so the message names the
            // parameter that failed.
            var AdcNotification = "AdcNotification";
            var AdcErrorNotification = "AdcErrorNotification";
            var AdcErrorNotificationScanGroup = "AdcErrorNotificationScanGroup";
            // The config sets are fetched once and reused by all three blocks. Each block walks
            // them again only if its own enabling flag is set.
            IList<Container> AdcConfigSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName, "AdcConfigSet");
            //AdcNotification set
            if (AdcUtil.GetGeneralParam<bool>("AdcGrpNotifCapability"))
            {
                // Group notifications are checked only when AdcGrpNotifCapability is true.
                // Otherwise AdcNotification values are never inspected, whatever they contain.
                foreach (Container configSet in AdcConfigSetContainers)
                {
                    // The walk goes config set, then hardware unit, then group, so only groups
                    // nested under an AdcHwUnit are examined.
                    IList<Container> adcHwUnitContainers = configSet.GetChildsByDefName("AdcHwUnit");
                    foreach (Container AdcHwUnit in adcHwUnitContainers)
                    {
                        IList<Container> adcGroupContainers = AdcHwUnit.GetChildsByDefName("AdcGroup");
                        foreach (Container adcGroup in adcGroupContainers)
                        {
                            // An absent notification comes back as null or empty and is treated as
                            // not configured.
                            string AdcNotification_Val = GetParameterValue<string>(adcGroup, AdcNotification);
                            // Only a non-empty name that fails StringUtils.IsNameSyntaxAsC is
                            // reported, so leaving the parameter empty never raises ERR123037.
                            if (!String.IsNullOrEmpty(AdcNotification_Val) && !StringUtils.IsNameSyntaxAsC(AdcNotification_Val))
                            {
                                // The format arguments are the parameter name, the CDF file and
                                // the path of the container that holds the bad value.
                                string message = string.Format(AdcResources.ERR123037, AdcNotification, CdfFile, adcGroup.Path);
                                // Turns any literal backslash-n pair in the formatted resource
                                // text into a real line break. Most messages in this class go
                                // through the same step before they are stored.
                                message = message.Replace(@"\n", "\n");
                                result.Message.Add(message);
                                // Type is a flag set, so OR-ing keeps any flags already present,
                                // and repeated errors leave it unchanged.
                                result.Type |= ValidationResult.MessageType.Error;
                            }
                        }
                    }
                }
            }
            //AdcErrorNotification set
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableIdErr")
                || AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr")
                || AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck")
                || AdcUtil.GetGeneralParam<bool>("AdcEnableOverWriteErr"))
            {
                // Error notifications live on AdcHwUnit rather than AdcGroup. They are checked
                // when any of the four error-detection flags is enabled, and the || chain stops
                // reading flags at the first true one.
                foreach (Container configSet in AdcConfigSetContainers)
                {
                    IList<Container> adcHwUnitContainers = configSet.GetChildsByDefName("AdcHwUnit");
                    foreach (Container AdcHwUnit in adcHwUnitContainers)
                    {
                        // The same empty-means-unset rule applies: a unit without
                        // AdcErrorNotification is skipped.
                        string AdcErrorNotification_Val = GetParameterValue<string>(AdcHwUnit, AdcErrorNotification);
                        if (!String.IsNullOrEmpty(AdcErrorNotification_Val) && !StringUtils.IsNameSyntaxAsC(AdcErrorNotification_Val))
                        {
                            string message = string.Format(AdcResources.ERR123037, AdcErrorNotification, CdfFile, AdcHwUnit.Path);
                            message = message.Replace(@"\n", "\n");
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;
                        }
                    }
                }
            }
            //AdcErrorNotificationScanGroup
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableTriggerOverlapErr"))
            {
                // The scan-group error notification depends on AdcEnableTriggerOverlapErr alone.
                // Apart from that, the check matches the AdcErrorNotification check on each
                // hardware unit.
                foreach (Container configSet in AdcConfigSetContainers)
                {
                    IList<Container> adcHwUnitContainers = configSet.GetChildsByDefName("AdcHwUnit");
                    foreach (Container AdcHwUnit in adcHwUnitContainers)
                    {
                        // The value is read from the hardware unit, not from its AdcHwScanGroup
                        // children.
                        string AdcErrorNotificationScanGroup_Val = GetParameterValue<string>(
                            AdcHwUnit, AdcErrorNotificationScanGroup);
                        if (!String.IsNullOrEmpty(AdcErrorNotificationScanGroup_Val)
                            && !StringUtils.IsNameSyntaxAsC(AdcErrorNotificationScanGroup_Val))
                        {
                            string message = string.Format(AdcResources.ERR123037,
                                AdcErrorNotificationScanGroup, CdfFile, AdcHwUnit.Path);
                            message = message.Replace(@"\n", "\n");
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;
                        }
                    }
                }
            }
            // With no enabling flag set, or no invalid name found, the result carries no messages.
            return result;
        }

        /// <summary>
        /// [ERR123066] AdcGroupDefinition parameter value is to be different within AdcHwScanGroup container
        /// </summary>
        [ValidationRule(
        genResult: 0f, // 0-0 with 3-0 combination
        PreIntermediationValidation = true, Order = 2f)]
        protected override ValidationResult CheckERR123066()
        {
            // Only the ValidationRule attribute, with Order 2, is set here. The check itself runs
            // in the inherited CheckERR123066Sub.
            return CheckERR123066Sub();
        }

        /// <summary>
        /// [ERR123067] AdcSGProcessingMode value is to be the same for all the AdcGroup children of a given AdcHwScanGroup.
        /// </summary>
        [ValidationRule(
        genResult: 0f, // 0-0 with 3-0 combination
        PreIntermediationValidation = true, Order = 2f)]
        protected override ValidationResult CheckERR123067()
        {
            // Attribute-only override with Order 2. The inherited CheckERR123067Sub produces the
            // result.
            return CheckERR123067Sub();
        }

        /// <summary>
        /// [ERR123068] AdcScanGroupId parameter value is to be different within AdcHwUnit.
        /// </summary>
        [ValidationRule(
        genResult: 0f, // 0-0 with 3-0 combination
        PreIntermediationValidation = true, Order = 3f)]
        protected override ValidationResult CheckERR123068()
        {
            // Attribute-only override with Order 3. The inherited CheckERR123068Sub produces the
            // result.
            return CheckERR123068Sub();
        }

        /// <summary>
        /// [ERR123078] The total number of AdcGroup children must not exceed [AdcGroup references]
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 1f)]
        protected override ValidationResult CheckERR123078()
        {
            // Compares, per hardware unit, an accumulated count of group configuration slots
            // against a numeric field taken from AdcHwUnitVirtualChannel.
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 78 };
            // Read once for the whole rule, because the same general string holds the fields for
            // every unit.
            var virtualChannel = AdcUtil.GetGeneralParam<string>("AdcHwUnitVirtualChannel");
            // Splits the string at every underscore. The field at position INDEX + 1 belongs to a
            // unit, so field 0 is never read here. For a value shaped a_b_c_d, ADC_HWUNIT_2 (INDEX
            // 2) uses d.
            var virtualChannelSplits = Regex.Split(virtualChannel, "_");
            IList<Container> adcConfigSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName, "AdcConfigSet");
            foreach (Container configSet in adcConfigSetContainers)
            {
                IList<Container> adcHwUnitContainers = configSet.GetChildsByDefName("AdcHwUnit");
                foreach (Container AdcHwUnit in adcHwUnitContainers)
                {
                    // The counter restarts for each hardware unit, so the limit applies per unit
                    // and not across the config set.
                    int numberOfAdcGroupConfiguration = 0;
                    // Each scan group contributes separately to the unit's total.
                    IList<Container> adcHwScanGroupContainers = AdcHwUnit.GetChildsByDefName("AdcHwScanGroup");
                    foreach (Container AdcHwScanGroup in adcHwScanGroupContainers)
                    {
                        // A group belongs to this scan group when its AdcScanGroup value equals
                        // the scan group's AdcScanGroupId.
                        var AdcScanGroupIdVal = GetParameterValue<long>(AdcHwScanGroup, param.AdcScanGroupId);
                        // Groups are searched among all children of the hardware unit, not inside
                        // the scan group container. The filter is lazy and is evaluated again by
                        // each enumeration below.
                        var AdcGroupInScanGroup = AdcHwUnit.GetChildsByDefName(param.AdcGroup)
                            .Where(group => GetParameterValue<long>(group, param.AdcScanGroup) == AdcScanGroupIdVal);
                        // For each matching group, takes the number of AdcGroupDefinition
                        // references it holds.
                        var tmp = AdcGroupInScanGroup.Select(group => group.GetReferenceValues(param.AdcGroupDefinition).Count());
                        // A scan group with no matching groups contributes nothing. Without this
                        // guard, Max would throw InvalidOperationException on an empty sequence.
                        if(tmp.Count() > 0)
                        {
                            // Only the largest group of the scan group is counted. Groups with 2
                            // and 3 definitions add 3, not 5.
                            int tmpCount = tmp.Max();
                            // With DMA enabled, an odd count is rounded up to the next even
                            // number, because tmpCount & 1 is 1 only for odd values. So 3 becomes
                            // 4, while 4 stays 4.
                            if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
                                tmpCount += tmpCount&1;//Add 1 unit for streaming mode with DMA transfer to assign for Limit check
                            // Adds to the running total for the whole hardware unit.
                            numberOfAdcGroupConfiguration += tmpCount;
                        }
                    }
                    // The INDEX text from GetHwSupport is parsed with int.Parse, which throws
                    // FormatException on non-numeric text.
                    var adcHwUnitIndex = int.Parse(GetHwSupport(AdcHwUnit, "INDEX"));
                    // If the split string has fewer than INDEX + 2 fields, this indexing throws
                    // IndexOutOfRangeException. So the general string needs a field for every
                    // configured unit's index.
                    var virtualChannelNumber = int.Parse(virtualChannelSplits[adcHwUnitIndex + 1]);
                    // The allowed count is the field value plus one. A field of 15 allows 16, so
                    // an accumulated count of 17 raises ERR123078 for that unit.
                    if (numberOfAdcGroupConfiguration > (virtualChannelNumber + 1))
                    {
                        //[ERR123078] The total number of AdcGroup children must not exceed [AdcGroup references]
                        string message = string.Format(AdcResources.ERR123078, 
                            param.AdcGroup, virtualChannelNumber + 1, "AdcHwUnit",
                            AdcHwUnit.ShortName, CdfFile, AdcHwUnit.Path);
                        // The message names the group container kind, the allowed count, and the
                        // unit's short name and path.
                        message = message.Replace(@"\n", "\n");
                        result.Message.Add(message);
                        result.Type |= ValidationResult.MessageType.Error;
                    }
                }
            }
            // One message per hardware unit at most, whatever the number of scan groups that
            // pushed it over the limit.
            return result;
        }

        /// <summary>
        /// [ERR123089] AdcHwUnit parameter value from AdcHwScanGroup, which are referred from AdcGroup is to be the same.
        /// </summary>
        [ValidationRule(
        genResult: 0f, // 0-0 with 3-0 combination
        PreIntermediationValidation = true, Order = 3f)]
        protected override ValidationResult CheckERR123089()
        {
            // Attribute-only override with Order 3. The inherited CheckERR123089Sub produces the
            // result.
            return CheckERR123089Sub();
        }

        /// <summary>
        /// [ERR123120] The AdcHwUnitResolution parameter value is to be 12 bit, if the AdcHwUnitId parameter value is AdcHwUnit_2.
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected override ValidationResult CheckERR123120()
        {
            return null;
        }

        /// <summary>
        /// [ERR123140] The Interrupt Notification [AdcEnableInterruptErr] can be enabled only in the interrupt mode.
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected override ValidationResult CheckERR123140()
        {
            // Reports hardware units that enable AdcEnableInterruptErr while the driver is
            // configured for polling.
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 140 };
            // The AdcGeneral container only supplies its short name for the message text.
            Container adcGeneralContainer = Repository.GetContainerByDefName(
                BasicConfiguration.ModuleName, param.AdcGeneral);
            // Definition names here come from the param table, while neighbouring rules use string
            // literals for the same containers.
            IList<Container> adcConfigSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName, param.AdcConfigSet);
            foreach (Container adcConfigSetContainer in adcConfigSetContainers)
            {
                IList<Container> AdcHwUnits = adcConfigSetContainer.GetChildsByDefName(param.AdcHwUnit);
                foreach (Container AdcHwUnit in AdcHwUnits)
                {
                    // The error-detection flags are general settings, so this condition gives the
                    // same answer for every unit. When none of the five is set, no unit is
                    // reported whatever its AdcEnableInterruptErr holds.
                    if (AdcUtil.GetGeneralParam<bool>("AdcEnableOverWriteErr")
                        || AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck")
                        || AdcUtil.GetGeneralParam<bool>("AdcEnableIdErr")
                        || AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr")
                        || AdcUtil.GetGeneralParam<bool>("AdcEnableTriggerOverlapErr"))
                    {
                        // An error needs both the general AdcFunctionalityMode equal to
                        // param.ADC_POLLING_MODE and the unit's own AdcEnableInterruptErr true. In
                        // any other functionality mode the unit flag is accepted.
                        if (AdcUtil
                                .GetGeneralParam<string>("AdcFunctionalityMode")
                                .Equals(param.ADC_POLLING_MODE)
                            && GetParameterValue<bool>(AdcHwUnit, "AdcEnableInterruptErr"))
                        {
                            //[ERR123140] The Interrupt Notification [AdcEnableInterruptErr] can be enabled only in the interrupt mode.
                            string message = string.Format(AdcU2x.Properties.Resources.ERR123140,
                                "AdcEnableInterruptErr", "AdcHwUnit", AdcHwUnit.ShortName,
                                "AdcFunctionalityMode", "AdcGeneral", adcGeneralContainer.ShortName,
                                "AdcEnableLimitCheck", "AdcEnableOverWriteErr", "AdcEnableIdErr",
                                "AdcEnableParityErr", "AdcEnableTriggerOverlapErr",
                                CdfFile, AdcHwUnit.Path);
                            // The message lists all five enabling flags and both container names,
                            // so it reads the same whichever flag triggered the check.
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
        /// [ERR123141] The self diagnosis mode [AdcSelfDiagMode] should be able to the ADC_SELF_DIAG_OFF when the Wire Break diagnosis is enable [AdcEnableWiringBreakDetection].
        /// </summary>
        [ValidationRule(
        genResult: 0f, // 0-0 with 3-0 combination
        PreIntermediationValidation = true, Order = 0f)]
        protected override ValidationResult CheckERR123141()
        {
            // Collects one message per offending group across the whole module.
            ValidationResult result = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 141
            };
            // Groups are taken from the whole module rather than per config set. Only those whose
            // AdcEnableWiringBreakDetection differs from ADC_WIRE_BRK_DISABLE are kept, and the
            // filter runs lazily as the loop enumerates.
            var AdcGroupContainerList = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName, "AdcGroup")
            .Where(group => !GetParameterValue<string>(group, "AdcEnableWiringBreakDetection")
            .Equals("ADC_WIRE_BRK_DISABLE"));
            foreach (var group in AdcGroupContainerList)
            {
                // The wiring-break value is read again only so the message can show it.
                var AdcEnableWiringBreakDetection = GetParameterValue<string>(group, "AdcEnableWiringBreakDetection");
                var AdcSelfDiagMode = GetParameterValue<string>(group, "AdcSelfDiagMode");
                // Any of these three self-diagnosis modes combined with an active wiring-break
                // setting is reported. ADC_SELF_DIAG_OFF and every other mode pass. For example,
                // wiring break ADC_WIRE_BRK_MODE1 with self-diagnosis ADC_SELF_DIAG_PIN_LVL raises
                // ERR123141.
                if (AdcSelfDiagMode.Equals("ADC_SELF_DIAG_WIRE_BRK_MODE1")
                    || AdcSelfDiagMode.Equals("ADC_SELF_DIAG_WIRE_BRK_MODE2")
                    || AdcSelfDiagMode.Equals("ADC_SELF_DIAG_PIN_LVL")
                    )
                {
                    //[ERR123141] The self diagnosis mode [AdcSelfDiagMode] should be able to the ADC_SELF_DIAG_OFF when the Wire Break diagnosis is enable
                    string message = string.Format(AdcResources.ERR123141,
                        "AdcGroup", group.ShortName, AdcSelfDiagMode, AdcEnableWiringBreakDetection,
                        CdfFile, group.Path);
                    // The message carries both conflicting values so the user sees which pair
                    // clashed.
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
            }
            return result;
        }

        /// <summary>
        /// [ERR123143] The AdcGroupTriggSrc parameter value is to be the same value within a given AdcScanGroup.
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 3f)]
        protected override ValidationResult CheckERR123143()
        {
            return CheckERR123143Sub();
        }

        /// <summary>
        /// [ERR123146] The AdcGroupDefinition parameter must reference to the AdcChannel container with equal or less resolution for all the AdcHwScanGroup.
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 2f)]
        protected override ValidationResult CheckERR123146()
        {
            return CheckERR123146Sub();
        }

        /// <summary>
        /// [ERR123147] The AdcWiringBreakPulseWidth parameter value is not to be -1, when the AdcEnableWiringBreakDetection parameter value is ADC_WIRE_BRK_MODE1.
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected override ValidationResult CheckERR123147()
        {
            // Checks the pulse width against self-diagnosis mode 1 for wiring break.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 147 };
            // The whole rule is skipped when AdcEnableSelfDiag is false, even if groups hold the
            // wiring-break self-diagnosis mode.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableSelfDiag"))
            {
                var AdcConfigSetContainers = Repository.GetContainersByDefName(
                    BasicConfiguration.ModuleName, "AdcConfigSet");
                foreach (var AdcConfigSetContainer in AdcConfigSetContainers)
                {
                    var AdcHwUnitContainers = AdcConfigSetContainer.GetChildsByDefName("AdcHwUnit");
                    foreach (var AdcHwUnitContainer in AdcHwUnitContainers)
                    {
                        // Only groups nested under a hardware unit of a config set are visited.
                        var AdcGroupContainers = AdcHwUnitContainer.GetChildsByDefName("AdcGroup");
                        foreach (var AdcGroupContainer in AdcGroupContainers)
                        {
                            // The width is read as a long, so -1 is the value tested below.
                            long AdcWiringBreakPulseWidth = GetParameterValue<long>(AdcGroupContainer, "AdcWiringBreakPulseWidth");
                            string AdcSelfDiagMode = GetParameterValue<string>(AdcGroupContainer, "AdcSelfDiagMode");
                            // Both conditions must hold: mode ADC_SELF_DIAG_WIRE_BRK_MODE1 and a
                            // width of exactly -1. A width of 0 or any other value passes, as does
                            // -1 under any other mode.
                            if (AdcSelfDiagMode.Equals("ADC_SELF_DIAG_WIRE_BRK_MODE1") && (-1 == AdcWiringBreakPulseWidth))
                            {
                                //[ERR123147] The AdcWiringBreakPulseWidth parameter value is not to be -1, when the AdcEnableWiringBreakDetection parameter value is ADC_WIRE_BRK_MODE1.
                                string message = string.Format(AdcResources.ERR123147,
                                    "AdcWiringBreakPulseWidth", "AdcGroup", AdcGroupContainer.ShortName,
                                    "AdcSelfDiagMode", AdcSelfDiagMode, CdfFile, AdcGroupContainer.Path);
                                message = message.Replace(@"\n", "\n");
                                result.Message.Add(message);
                                result.Type |= ValidationResult.MessageType.Error;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// [ERR123148] The AdcSelfDiagPinLevel parameter value is to be ADC_SELF_DIAG_LEVEL0 or ADC_SELF_DIAG_LEVEL2, when the AdcEnableWiringBreakDetection parameter value is ADC_WIRE_BRK_MODE2.
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 3f)]
        protected override ValidationResult CheckERR123148()
        {
            // Attribute-only override with Order 3. The inherited CheckERR123148Sub produces the
            // result.
            return CheckERR123148Sub();
        }

        /// <summary>
        /// [ERR123154] The AdcGroupId parameter values are to be a continuous counter starting from zero for each AdcHwUnit
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected override ValidationResult CheckERR123154()
        {
            return null;
        }

        /// <summary>
        /// [ERR123166] The AdcWiringBreakPulseWidth parameter value is not to be -1, when the AdcEnableWiringBreakDetection parameter value is ADC_WIRE_BRK_MODE1.
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected override ValidationResult CheckERR123166()
        {
            // Applies the same -1 width test as ERR123147, but keyed on
            // AdcEnableWiringBreakDetection being ADC_WIRE_BRK_MODE1 and without any general flag
            // gating it.
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 166 };
            // dbgRes holds the AdcConfigSet containers.
            var dbgRes = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, param.AdcConfigSet);
            foreach (var dbg in dbgRes)
            {
                IList<Container> AdcHwUnitContainers = dbg.GetChildsByDefName (param.AdcHwUnit);
                foreach (var AdcHwUnitContainer in AdcHwUnitContainers)
                {
                    // Both conditions are evaluated per group inside the filter. A group with
                    // MODE1 and width -1 is kept; MODE1 with width 5, or width -1 with another
                    // mode, is dropped.
                    IEnumerable<Container> adcGroupContainers = AdcHwUnitContainer.GetChildsByDefName (param.AdcGroup)
                        .Where
                        (group => GetParameterValue<string>(group, "AdcEnableWiringBreakDetection").Equals ("ADC_WIRE_BRK_MODE1") 
                         && -1 == GetParameterValue<long> (group, "AdcWiringBreakPulseWidth"));
                    // Every kept group gets its own message.
                    foreach(var adcGroupContainer in adcGroupContainers)
                    {
                        //[ERR123166] The AdcWiringBreakPulseWidth parameter value is not to be -1, when the AdcEnableWiringBreakDetection parameter value is ADC_WIRE_BRK_MODE1.
                        string message = string.Format(AdcResources.ERR123166,
                            "AdcEnableWiringBreakDetection", "ADC_WIRE_BRK_MODE1",
                            "AdcWiringBreakPulseWidth",
                            "AdcGroup", adcGroupContainer.ShortName,
                            CdfFile, adcGroupContainer.Path);
                        message = message.Replace(@"\n", "\n");
                        result.Message.Add(message);
                        result.Type |= ValidationResult.MessageType.Error;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// [ERR123169] The AdcEnableWiringBreakDetection parameter value is to be ADC_WIRE_BRK_DISABLE, when the AdcSelfDiagMode is neither ADC_SELF_DIAG_WIRE_BRK_MODE1 nor ADC_SELF_DIAG_WIRE_BRK_MODE2.
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 1f)]
        protected override ValidationResult CheckERR123169()
        {
            return CheckERR123169Sub();
        }

        /// <summary>
        /// [ERR123171] If "AdcHwTriggerApi" parameter is enabled using AdcGeneral container, the value of "AdcHwTrigger" parameter of "AdcHwTriggerConfig" container could be from any HW Trigger Source available for the given HW  unit and the HW Trigger source could be part of only one AdcHwTriggerConfig" container.
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 1f)]
        protected override ValidationResult CheckERR123171()
        {
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 171 };
            // The trigger power-domain check runs only when AdcHwTriggerApi is true.
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                var AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, param.AdcConfigSet);
                // Hardware units of all config sets are flattened into one sequence and checked
                // one by one.
                var AdcHwUnits = AdcConfigSets.SelectMany(cs => cs.GetChildsByDefName(param.AdcHwUnit));
                foreach(var hwUnit in AdcHwUnits)
                {
                    // The unit's AdcHwUnitId value is only used in the message text.
                    var adcHwUnitId = this.GetParameterValue<string>(hwUnit, param.AdcHwUnitId);
                    // isAWO is true for units whose power domain is AWO. ISO units, or any other
                    // value, give false.
                    var isAWO = GetHwSupport(hwUnit, "POWER_DOMAIN").Equals("AWO");
                    // Only trigger configs that are children of this same unit can be matched
                    // below.
                    var trgCfgs = hwUnit.GetChildsByDefName(param.AdcHwTriggerConfig);
                    var groups = hwUnit.GetChildsByDefName(param.AdcGroup);
                    // Only groups with AdcGroupTriggSrc ADC_TRIGG_SRC_HW take part. Trigger
                    // references of software-triggered groups are not examined.
                    var trgsGrp = groups.Where(gr =>  GetParameterValue<string>(gr, "AdcGroupTriggSrc")
                    .Equals("ADC_TRIGG_SRC_HW"));
                    foreach (var group in trgsGrp)
                    {
                        // References are stored as path strings and compared with container paths
                        // below.
                        var trgSrc = group.GetReferenceValues("AdcGroupHwTriggerSource");
                        // A trigger config is matched when any AdcGroupHwTriggerSource reference
                        // string equals its full Path. Configs whose AdcHwTrigger is PWM_DIAG are
                        // excluded. A reference to a trigger config under another unit never
                        // matches here.
                        var trgCfgType = trgCfgs.Where(trg => trgSrc.Any(path => path.Value<string>().Equals(trg.Path)))
                            .Where(trg => !GetParameterValue<string>(trg, "AdcHwTrigger").Equals("PWM_DIAG"));
                        // A config referenced by several hardware-triggered groups is checked, and
                        // reported, once per group.
                        foreach (var trg in trgCfgType)
                        {
                            var hwTriggers = GetParameterValue<string>(trg, "AdcHwTrigger");
                            // True only when the trigger name is a key of
                            // IntermediateName.HwTrgRegMap mapped to AWO. The ContainsKey guard
                            // makes an unmapped name count as non-AWO instead of throwing.
                            var isTrgMapType = (IntermediateName.HwTrgRegMap.ContainsKey(hwTriggers)) 
                                && (IntermediateName.HwTrgRegMap[hwTriggers].Equals("AWO"));
                            // XOR flags a mismatch in either direction. An ISO unit with an
                            // AWO-mapped trigger is reported, and so is an AWO unit whose trigger
                            // is unmapped or mapped to anything else. Matching domains give false.
                            if(isAWO ^ isTrgMapType)
                            {
                                //[ERR123171]
                                string message = string.Format(AdcResources.ERR123171,
                                    "AdcHwTrigger", "AdcHwTriggerConfig", trg.ShortName, hwTriggers,
                                    param.AdcHwUnit, hwUnit.ShortName, param.AdcHwUnitId, adcHwUnitId,
                                    CdfFile, trg.Path);
                                message = message.Replace(@"\n", "\n");
                                result.Message.Add(message);
                                result.Type |= ValidationResult.MessageType.Error;
                            }
                        }
                    }
                }
            }
            return result;
        }

        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 3f)]
        protected override ValidationResult CheckERR123172()
        {
            // No documentation or own logic. The attribute sets Order 3 and the inherited
            // CheckERR123172Sub produces the result.
            return CheckERR123172Sub();
        }

        /// <summary>
        /// [ERR123175] If the AdcHwUnitId is ADC_HWUNIT_0, the AdcChannel of AdcSelfDiagLevel3/4 shall be set from AN20 to AN23
        /// </summary>
        [ValidationRuleAttribute(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected virtual ValidationResult CheckERR123175()
        {
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 175 };
            // Pin-level self-diagnosis channels are checked only when AdcEnableSelfDiag is true.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableSelfDiag"))
            {
                // GetContainerByDefName yields a single AdcConfigSet, unlike most rules here,
                // which loop over every config set.
                var AdcConfigSets = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                // Upper bounds of the allowed channel ID range for each unit. For ADC_HWUNIT_1,
                // IDs 20 through 33 pass while 19 or 34 is reported. Units 0 and 2 stop at 29.
                var virtChMap = new Dictionary<string, long>
                {
                    { "ADC_HWUNIT_0", 29 },
                    { "ADC_HWUNIT_1", 33 },
                    { "ADC_HWUNIT_2", 29 }
                };
                var AdcHwUnits = AdcConfigSets.GetChildsByDefName(param.AdcHwUnit);
                foreach (var hwUnit in AdcHwUnits)
                {
                    // Used as the lookup key into virtChMap for every channel of this unit.
                    var adcHwUnitID = GetParameterValue<string>(hwUnit, param.AdcHwUnitId);
                    // Only groups in ADC_SELF_DIAG_PIN_LVL mode are checked. ToList evaluates the
                    // filter once.
                    var AdcGroups = hwUnit.GetChildsByDefName(param.AdcGroup)
                        .Where(group => GetParameterValue<string>(group, param.AdcSelfDiagMode).Equals("ADC_SELF_DIAG_PIN_LVL")).ToList();
                    foreach (var group in AdcGroups)
                    {
                        var AdcSelfDiagPinLevel = GetParameterValue<string>(group, param.AdcSelfDiagPinLevel);
                        // Pin levels other than LEVEL_3 and LEVEL_4 skip the channel range check
                        // entirely.
                        if (AdcSelfDiagPinLevel.Equals("LEVEL_3") || AdcSelfDiagPinLevel.Equals("LEVEL_4"))
                        {
                            var defs = group.GetReferenceValues("AdcGroupDefinition");
                            foreach (var def in defs)
                            {
                                // Each reference string is resolved to its AdcChannel container by
                                // short-name path within the module. That channel's AdcChannelId
                                // is then compared with the range.
                                var channel = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, def.Value<string>());
                                var channelID = GetParameterValue<long>(channel, param.AdcChannelId);
                                // virtChMap gives the upper channel ID for each unit, and a
                                // channel ID outside 20 to that bound, inclusive, raises the error.
                                // An AdcHwUnitId that is not one of the three keys throws
                                // KeyNotFoundException.
                                if (!(20 <= channelID && channelID <= virtChMap[adcHwUnitID]))
                                {
                                    //[ERR123175] AdcSelfDiagPinLevel value of AdcGroup [AdcGroup.ShortName] with reference in AdcGroupDefinition is neither AN20 nor AN23.
                                    string message = string.Format(AdcResources.ERR123175, 
                                        param.AdcSelfDiagPinLevel, param.AdcGroup, group.ShortName,
                                        "AdcChannel", channel.ShortName, "AdcGroupDefinition", 
                                        "AdcGroup", group.ShortName,
                                        CdfFile, group.Path);
                                    // One message is added per out-of-range channel, so a group
                                    // with two bad channels yields two messages.
                                    result.Message.Add(message);
                                    result.Type |= ValidationResult.MessageType.Error;
                                }
                            }
                        }
                    }
                }
            }
            // Returns an empty result when self-diagnosis is disabled.
            return result;
        }

        /// <summary>
        /// [ERR123176] AdcGroupDefinition of AdcGroup with PWM Diagnosis enable mode not set to ADC_WIRE_BRK_DISABLE or ADC_SELF_DIAG_OFF
        /// </summary>
        [ValidationRuleAttribute(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected virtual ValidationResult CheckERR123176()
        {
            // Reports multi-channel groups that also select a wiring-break mode 1 setting.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 176 };
            var AdcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, param.AdcConfigSet);
            foreach (var AdcConfigSetContainer in AdcConfigSetContainers)
            {
                var AdcHwUnitContainers = AdcConfigSetContainer.GetChildsByDefName(param.AdcHwUnit);
                // Maps a group parameter to the value it must not hold, plus an optional
                // AdcGeneral flag that must also be true for the rule to apply. An empty flag name
                // means the rule always applies. The dictionary is rebuilt for each config set
                // with the same content.
                var ruleSet = new Dictionary<string, KeyValuePair<string, string>>
                {
                    { "AdcEnableWiringBreakDetection", new KeyValuePair<string, string>("ADC_WIRE_BRK_MODE1", string.Empty) },
                    { "AdcSelfDiagMode", new KeyValuePair<string, string>("ADC_SELF_DIAG_WIRE_BRK_MODE1", "AdcEnableSelfDiag") }
                };
                foreach (var hwUnit in AdcHwUnitContainers)
                {
                    // Only groups with more than Constant.INT_ONE AdcGroupDefinition references
                    // are examined. Single-channel groups may use either mode freely.
                    var adcGroupContainers = hwUnit.GetChildsByDefName(param.AdcGroup)
                        .Where(group => group.GetReferenceValues(param.AdcGroupDefinition).Count() > Constant.INT_ONE); // AdcGroupDefinition >= 2
                    foreach (var group in adcGroupContainers)
                    {
                        // Both rules are checked for every such group, so one group can produce
                        // two messages.
                        foreach (var key in ruleSet.Keys)
                        {
                            //if param.AdcSelfDiagMode (or param.AdcEnableWiringBreakDetection) of each AdcGroup is ADC_SELF_DIAG_WIRE_BRK_MODE1 (or ADC_WIRE_BRK_MODE1)
                            bool isWrongGroup = false;
                            var rule = ruleSet[key];
                            // The parameter value is compared with the forbidden value using exact
                            // string equality.
                            if (GetParameterValue<string>(group, key).Equals(ruleSet[key].Key))
                            {
                                // For example, a group with three channels and
                                // AdcEnableWiringBreakDetection ADC_WIRE_BRK_MODE1 is always
                                // reported. One with AdcSelfDiagMode ADC_SELF_DIAG_WIRE_BRK_MODE1
                                // is reported only when AdcEnableSelfDiag is true.
                                if (string.IsNullOrEmpty(rule.Value))
                                {
                                    isWrongGroup = true;
                                }
                                else // depend on other param
                                {
                                    if (AdcUtil.GetGeneralParam<bool>(rule.Value))
                                    {
                                        isWrongGroup = true;
                                    }
                                }
                            }
                            // The message names the offending parameter key and its forbidden
                            // value, so the two rules yield distinguishable texts.
                            if (isWrongGroup)
                            {
                                //[ERR123176] If `AdcGroupDefinition` param of `AdcGroup` container container has >=2 references, `AdcGroup` can not have `[AdcEnableWiringBreakDetection]` param value set to `[ADC_WIRE_BRK_MODE1]`.
                                string message = string.Format(AdcResources.ERR123176,
                                    param.AdcGroupDefinition, param.AdcGroup, group.ShortName, 
                                    "AdcChannel", key, param.AdcGroup, ruleSet[key].Key,
                                    CdfFile, group.Path);
                                result.Message.Add(message);
                                result.Type |= ValidationResult.MessageType.Error;
                            }
                        }
                    }
                }
            }
            // One result covers all config sets.
            return result;
        }

        /// <summary>
        /// [ERR123157] The AdcClkLsbRef and AdcClkAAdcRef and AdcClkAdcRef reference has to be set, if the AdcEnableClkImmediateValue parameter value is false and if instance is of type "AdcHwUnit_0" or "AdcHwUnit_1" or "AdcHwUnit_2" AdcGeneral/AdcClkAdcRef is set and if instance is only of type "AdcHwUnit_0" or "AdcHwUnit_1" AdcGeneral/AdcClkAAdcRef is set mandatory.
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 1f)]
        protected override ValidationResult CheckERR123157()
        {
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 157 };
            // Applies only when AdcEnableClkImmediateValue is false. The immediate-value variant
            // is handled by ERR123158.
            if ((!AdcUtil.GetGeneralParam<bool>("AdcEnableClkImmediateValue")))
            {
                var AdcGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");
                var AdcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                // Units of every config set are combined before searching for power domains.
                var AdcHwUnitContainers = AdcConfigSetContainers.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit"));
                // Finds the first unit whose power domain is AWO and the first ISO unit. Either is
                // null when no such unit exists, which switches off the matching reference check
                // below. Each message names only that first unit.
                var checkHwAwo = AdcHwUnitContainers.FirstOrDefault(hw => GetHwSupport(hw, "POWER_DOMAIN").Equals("AWO"));
                var checkHwIso = AdcHwUnitContainers.FirstOrDefault(hw => GetHwSupport(hw, "POWER_DOMAIN").Equals("ISO"));
                // Reference values are read directly from the AdcGeneral container, and each may
                // come back null when not configured.
                ItemValue AdcClkLsbRefParam = AdcGeneralContainer.GetReferenceValue("AdcClkLsbRef");
                ItemValue AdcClkAAdcRefParam = AdcGeneralContainer.GetReferenceValue("AdcClkAAdcRef");
                ItemValue AdcClkAdcRefParam = AdcGeneralContainer.GetReferenceValue("AdcClkAdcRef");
                // AdcClkLsbRef
                if (AdcClkLsbRefParam == null || (String.IsNullOrEmpty(AdcClkLsbRefParam.Value<string>())))
                {
                    // AdcClkLsbRef is required regardless of power domain. A reference that is
                    // missing or holds an empty string counts as unset. First throws
                    // InvalidOperationException when no hardware unit exists at all.
                    var AdcHwUnitContainer = AdcHwUnitContainers.First();
                    // Despite its name, this variable holds the first unit's AdcHwUnitId value,
                    // which is shown in the message.
                    var AdcHwUnitResolutionString = GetParameterValue<string>(AdcHwUnitContainer, param.AdcHwUnitId);
                    string message = string.Format(AdcResources.ERR123157, 
                        "AdcClkLsbRef", "AdcGeneral", AdcGeneralContainer.ShortName,
                        "AdcEnableClkImmediateValue", "AdcHwUnitId", "AdcHwUnit", AdcHwUnitContainer.ShortName, AdcHwUnitResolutionString,
                        CdfFile, AdcGeneralContainer.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
                // AdcClkAAdcRef
                if (checkHwAwo != null && (AdcClkAAdcRefParam == null || (String.IsNullOrEmpty(AdcClkAAdcRefParam.Value<string>()))))
                {
                    // AdcClkAAdcRef is required only when some unit is in the AWO domain. A
                    // configuration with only ISO units never reports it.
                    var hwResVal = GetParameterValue<string>(checkHwAwo, param.AdcHwUnitId);
                    string message = string.Format(AdcResources.ERR123157, 
                        "AdcClkAAdcRef", "AdcGeneral", AdcGeneralContainer.ShortName,
                        "AdcEnableClkImmediateValue", "AdcHwUnitId", "AdcHwUnit", checkHwAwo.ShortName, hwResVal,
                        CdfFile, AdcGeneralContainer.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
                // AdcClkAdcRef
                if (checkHwIso != null && (AdcClkAdcRefParam == null || (String.IsNullOrEmpty(AdcClkAdcRefParam.Value<string>()))))
                {
                    // AdcClkAdcRef is required only when some unit is in the ISO domain.
                    var hwResVal = GetParameterValue<string>(checkHwIso, param.AdcHwUnitId);
                    string message = string.Format(AdcResources.ERR123157, 
                        "AdcClkAdcRef", "AdcGeneral", AdcGeneralContainer.ShortName,
                        "AdcEnableClkImmediateValue", "AdcHwUnitId", "AdcHwUnit", checkHwIso.ShortName, hwResVal,
                        CdfFile, AdcGeneralContainer.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
            }
            // Up to three messages, one for each missing reference.
            return result;
        }

        /// <summary>
        /// [ERR123158] The AdcClkLsbRefImmediateValue parameter and AdcClkAAdcRefImmediateValue parameter and AdcClkAdcRefImmediateValue parameter have to be set, if the AdcEnableClkImmediateValue parameter value is true and if instance is of type "AdcHwUnit_0" or "AdcHwUnit_1" or "AdcHwUnit_2" AdcGeneral/AdcClkAdcRefImmediateValue parameter is set. and if instance is only of type "AdcHwUnit_0" or "AdcHwUnit_1" AdcGeneral/AdcClkAAdcRefImmediateValue parameter is set mandatory.
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 1f)]
        protected override ValidationResult CheckERR123158()
        {
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 158 };
            // Counterpart of ERR123157 that runs when AdcEnableClkImmediateValue is true.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableClkImmediateValue"))
            {
                var AdcGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");
                var AdcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                var AdcHwUnitContainers = AdcConfigSetContainers.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit"));
                var checkHwAwo = AdcHwUnitContainers.FirstOrDefault(hw => GetHwSupport(hw, "POWER_DOMAIN").Equals("AWO"));
                var checkHwIso = AdcHwUnitContainers.FirstOrDefault(hw => GetHwSupport(hw, "POWER_DOMAIN").Equals("ISO"));
                // Immediate values are read as parameters rather than references, and only null
                // counts as missing. Unlike ERR123157, an empty value is accepted here.
                ItemValue AdcClkLsbRefImmediateValueParam = AdcGeneralContainer.GetParameterValue("AdcClkLsbRefImmediateValue");
                ItemValue AdcClkAAdcRefImmediateValueParam = AdcGeneralContainer.GetParameterValue("AdcClkAAdcRefImmediateValue");
                ItemValue AdcClkAdcRefImmediateValueParam = AdcGeneralContainer.GetParameterValue("AdcClkAdcRefImmediateValue");
                // AdcClkLsbRefImmediateValue
                if (AdcClkLsbRefImmediateValueParam == null)
                {
                    // The LSB immediate value is required whatever the power domains. First throws
                    // InvalidOperationException if no hardware unit is configured.
                    var AdcHwUnitContainer = AdcHwUnitContainers.First();
                    var AdcHwUnitResolutionString = GetParameterValue<string>(AdcHwUnitContainer, param.AdcHwUnitId);
                    string message = string.Format(AdcResources.ERR123158, 
                        "AdcClkLsbRefImmediateValue", "AdcGeneral", AdcGeneralContainer.ShortName,
                        "AdcEnableClkImmediateValue", "AdcHwUnitId", "AdcHwUnit", AdcHwUnitContainer.ShortName, AdcHwUnitResolutionString,
                         CdfFile, AdcGeneralContainer.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
                // AdcClkAAdcRefImmediateValue
                if (checkHwAwo != null && AdcClkAAdcRefImmediateValueParam == null)
                {
                    // Required only when an AWO unit exists, and named after the first such unit.
                    var AdcHwUnitResolutionString = GetParameterValue<string>(checkHwAwo, param.AdcHwUnitId);
                    string message = string.Format(AdcResources.ERR123158, 
                        "AdcClkAAdcRefImmediateValue", "AdcGeneral", AdcGeneralContainer.ShortName, 
                        "AdcEnableClkImmediateValue", "AdcHwUnitId", "AdcHwUnit", checkHwAwo.ShortName, AdcHwUnitResolutionString,
                        CdfFile, AdcGeneralContainer.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
                // AdcClkAdcRefImmediateValue
                if (checkHwIso != null && AdcClkAdcRefImmediateValueParam == null)
                {
                    // Required only when an ISO unit exists, and named after the first such unit.
                    var AdcHwUnitResolutionString = GetParameterValue<string>(checkHwIso, param.AdcHwUnitId);
                    string message = string.Format(AdcResources.ERR123158, 
                        "AdcClkAdcRefImmediateValue", "AdcGeneral", AdcGeneralContainer.ShortName,
                        "AdcEnableClkImmediateValue", "AdcHwUnitId", "AdcHwUnit", checkHwIso.ShortName, AdcHwUnitResolutionString,
                        CdfFile, AdcGeneralContainer.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
            }
            return result;
        }

        /// <summary>
        /// [ERR123160] In AdcGeneral container, Reference clocks are to be specified within 260 character limit. For example /MICROSAR/Mcu/McuModuleConfiguration/McuClockSettingConfig_0/McuClockReferencePoint_ADCINPUT /MICROSAR/Mcu/McuModuleConfiguration/McuClockSettingConfig_0/McuClockReferencePoint_ADCINPUT. (260 character limit for a number creation is used from Gen Tool, see section 1.1 in Update_production_Numbers_Description)
        /// </summary>
        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 3f)]
        protected override ValidationResult CheckERR123160()
        {
            return CheckERR123160Sub();
        }

        /// <summary>
        /// [ERR123177] the AdcClkLsbRefImmediateValue value has to be set to the same value as AdcClkLsbRef, if the parameter AdcEnableClkImmediateValue is set to false
        /// </summary>
        [ValidationRuleAttribute(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 2f)]
        protected override ValidationResult CheckERR123177()
        {
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 177 };
            // The consistency check between references and immediate values runs only while
            // immediate values are enabled.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableClkImmediateValue"))
            {
                var AdcGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");
                var AdcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                var AdcHwUnitContainers = AdcConfigSetContainers.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit"));
                // Where keeps these lazy, so each Count() below runs GetHwSupport over the units
                // again.
                var checkHwAwos = AdcHwUnitContainers.Where(hw => GetHwSupport(hw, "POWER_DOMAIN").Equals("AWO"));
                var checkHwIsos = AdcHwUnitContainers.Where(hw => GetHwSupport(hw, "POWER_DOMAIN").Equals("ISO"));
                // Local wrapper that forwards the reference name and the immediate-value name to
                // the inherited CheckInconsistentClock. A true return triggers the message for
                // that pair.
                bool checkInconsistentClock(string clkLsb, string clkImmediate)
                {
                    return CheckInconsistentClock(clkLsb, clkImmediate);
                }
                // AdcClkLsbRef
                if (checkInconsistentClock("AdcClkLsbRef", "AdcClkLsbRefImmediateValue"))
                {
                    // The LSB pair is checked whatever power domains are configured.
                    string message = string.Format(AdcResources.ERR123177, 
                        "AdcClkLsbRefImmediateValue", "AdcGeneral", AdcGeneralContainer.ShortName,
                        "AdcClkLsbRef", "AdcEnableClkImmediateValue",
                        CdfFile, AdcGeneralContainer.Path);
                    // The message is formatted and its line breaks converted before it is added.
                    result.Message.Add(message.Replace(@"\n", "\n"));
                    result.Type |= ValidationResult.MessageType.Error;
                }
                // AdcClkAAdcRef
                if (checkHwAwos.Count() > 0 && checkInconsistentClock("AdcClkAAdcRef", "AdcClkAAdcRefImmediateValue"))
                {
                    // Reached only when at least one AWO unit exists. The && short-circuits, so
                    // CheckInconsistentClock is not called otherwise.
                    string message = string.Format(AdcResources.ERR123177,
                        "AdcClkAAdcRefImmediateValue", "AdcGeneral", AdcGeneralContainer.ShortName,
                        "AdcClkAAdcRef", "AdcEnableClkImmediateValue",
                        CdfFile, AdcGeneralContainer.Path);
                    result.Message.Add(message.Replace(@"\n", "\n"));
                    result.Type |= ValidationResult.MessageType.Error;
                }
                // AdcClkAdcRef
                if (checkHwIsos.Count() > 0 && checkInconsistentClock("AdcClkAdcRef", "AdcClkAdcRefImmediateValue"))
                {
                    // Reached only when at least one ISO unit exists, by the same short-circuit.
                    string message = string.Format(AdcResources.ERR123177,
                        "AdcClkAdcRefImmediateValue", "AdcGeneral", AdcGeneralContainer.ShortName,
                        "AdcClkAdcRef", "AdcEnableClkImmediateValue", 
                        CdfFile, AdcGeneralContainer.Path);
                    result.Message.Add(message.Replace(@"\n", "\n"));
                    result.Type |= ValidationResult.MessageType.Error;
                }
            }
            return result;
        }

        /// <summary>
        /// [ERR123179] If AdcEnablePwmDiag param value is ADC_PWM_DIAG_DISABLE, AdcGeneral param AdcChannelPwmDiag should not be referenced by any of the AdcChannel param.
        /// </summary>
        [ValidationRuleAttribute(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected virtual ValidationResult CheckERR123179()
        {
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 179 };
            // Runs only while AdcEnablePwmDiag is false.
            if(!AdcUtil.GetGeneralParam<bool>("AdcEnablePwmDiag"))
            {
                var AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                // Collects the channels of every hardware unit of every config set.
                var channels = AdcConfigSets.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit"))
                    .SelectMany(hw => hw.GetChildsByDefName("AdcChannel"));
                var pwmRefs = channels.Where(channel => GetParameterValue<bool>(channel, "AdcChannelPwmDiag"));
                // Each channel with AdcChannelPwmDiag true gets its own message, so three flagged
                // channels give three messages.
                foreach(var pwmRef in pwmRefs)
                {
                    //[ERR123179] `AdcGeneral` container `AdcEnablePwmDiag` param is set `ADC_PWM_DIAG_DISABLE` then, `AdcGeneral` container param `AdcChannelPwmDiag` should not be referenced by `AdcChannel` cotainers.
                    var message = string.Format(AdcU2x.Properties.Resources.ERR123179,
                        "AdcEnablePwmDiag", "AdcGeneral", "AdcChannelPwmDiag", param.AdcChannel, pwmRef.ShortName,
                        CdfFile, pwmRef.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
            }
            return result;
        }

        /// <summary>
        /// [ERR123180] If AdcEnablePwmDiag param value is ADC_PWM_DIAG_ENABLE, AdcGeneral param AdcChannelPwmDiag should be referenced by atleast one AdcChannel param value.
        /// </summary>
        [ValidationRuleAttribute(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected virtual ValidationResult CheckERR123180()
        {
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 180 };
            // The opposite case: requires at least one PWM-diagnosis channel once the feature is
            // on.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnablePwmDiag"))
            {
                var AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                var channels = AdcConfigSets.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit"))
                    .SelectMany(hw => hw.GetChildsByDefName("AdcChannel"));
                // All returns true on an empty sequence, so a configuration with no AdcChannel at
                // all is also reported once the feature is enabled. A single channel with
                // AdcChannelPwmDiag true clears the error.
                var pwmRefs = channels.All(channel => !GetParameterValue<bool>(channel, "AdcChannelPwmDiag"));
                if (pwmRefs)
                {
                    // Fetched only when an error is reported. Its path becomes the location in the
                    // message.
                    var AdcGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");
                    //[ERR123180] `AdcGeneral` container `AdcEnablePwmDiag` param is set `ADC_PWM_DIAG_ENABLE` then, `AdcGeneral` container param `AdcChannelPwmDiag` should be referenced by atleast one `AdcChannel` container.
                    var message = string.Format(AdcU2x.Properties.Resources.ERR123180,
                        "AdcEnablePwmDiag", "AdcGeneral", param.AdcChannel, "AdcChannelPwmDiag", CdfFile, AdcGeneralContainer.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
            }
            return result;
        }

        /// <summary>
        /// [ERR123181] If AdcChannelPwmDiag param value is TRUE, AdcGroupDefinition should contain only param which is not referenced by any other reference param.
        /// </summary>
        [ValidationRuleAttribute(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected virtual ValidationResult CheckERR123181()
        {
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 181 };
            // Runs only while AdcEnablePwmDiag is true.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnablePwmDiag"))
            {
                var AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                // A group is reported when it has more than Constant.INT_ONE AdcGroupDefinition
                // references and at least one referenced channel has AdcChannelPwmDiag true. Each
                // reference is resolved by short-name path, and Any stops at the first
                // PWM-diagnosis channel.
                var AdcGroups = AdcConfigSets.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit"))
                    .SelectMany(hw => hw.GetChildsByDefName("AdcGroup"))
                    .Where(group => group.GetReferenceValues("AdcGroupDefinition").Count() > Constant.INT_ONE)
                    .Where(group => group.GetReferenceValues("AdcGroupDefinition")
                    .Select(def => Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, def.Value<string>()))
                    .Any(ch => GetParameterValue<bool>(ch, "AdcChannelPwmDiag")));
                // One message per offending group, however many of its channels carry the flag.
                foreach(var group in AdcGroups)
                {
                    //[ERR123181] AdcChannel of AdcGroup [AdcGroup.ShortName] with PWM Diagnosis enable mode, AdcGroupDefinition param should contain only one AdcChannel param.
                    var message = string.Format(AdcU2x.Properties.Resources.ERR123181,
                        param.AdcGroupDefinition, param.AdcGroup, group.ShortName,
                        "AdcChannel", "AdcChannelPwmDiag", CdfFile, group.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
            }
            return result;
        }

        /// <summary>
        /// [ERR123182] The AdcHwTriggerConfig[AdcHwTrigger] parameter for AdcGroup [AdcGroup.ShortName] with PWM Trigger is to be "PWM_DIAG", if AdcChannelPwmDiag parameter is Enabled for the AdcGroup.
        /// </summary>
        [ValidationRuleAttribute(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected virtual ValidationResult CheckERR123182()
        {
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 182 };
            // Runs only while AdcEnablePwmDiag is true.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnablePwmDiag"))
            {
                var AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                // Selects groups with at least one PWM-diagnosis channel, regardless of how many
                // definitions they hold.
                var pwmDiagGroups = AdcConfigSets.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit"))
                    .SelectMany(hw => hw.GetChildsByDefName("AdcGroup"))
                    .Where(group => group.GetReferenceValues("AdcGroupDefinition")
                    .Select(def => Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, def.Value<string>()))
                    .Any(ch => GetParameterValue<bool>(ch, "AdcChannelPwmDiag")));
                foreach (var group in pwmDiagGroups)
                {
                    // Trigger references are resolved to their AdcHwTriggerConfig containers. The
                    // sequence is lazy and resolved again by Count and Any below.
                    var trgs = group.GetReferenceValues("AdcGroupHwTriggerSource").Select(trgger => Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, trgger.Value<string>()));
                    // Passes only when the reference count equals Constant.INT_ONE and every
                    // referenced trigger has AdcHwTrigger PWM_DIAG. Any other count, or any
                    // trigger with another value, raises ERR123182.
                    if (trgs.Count() != Constant.INT_ONE || trgs.Any(trg => !GetParameterValue<string>(trg, "AdcHwTrigger").Equals("PWM_DIAG")))
                    {
                        //[ERR123182]
                        //The AdcHwTriggerConfig/AdcHwTrigger parameter for AdcGroup `{0}` with PWM Trigger is to be "PWM_DIAG", if AdcChannelPwmDiag parameter is Enabled for the AdcGroup. 
                        var message = string.Format(AdcU2x.Properties.Resources.ERR123182,
                            "AdcGroupHwTriggerSource", param.AdcGroup, group.ShortName,
                            "AdcHwTriggerConfig", "AdcHwTrigger", "AdcGroupDefinition", "AdcChannel", "AdcChannelPwmDiag",
                            CdfFile, group.Path);
                        message = message.Replace(@"\n", "\n");
                        result.Message.Add(message);
                        result.Type |= ValidationResult.MessageType.Error;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// [ERR123183] The AdcGroupHwTriggerSource parameter for AdcGroup is to contain only one references to which ever ADC HW Trigger configuration has AdcHwTrigger parameter value is set to "PWM_DIAG", if AdcChannelPwmDiag parameter is Enabled for the AdcGroup.
        /// </summary>
        [ValidationRuleAttribute(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected virtual ValidationResult CheckERR123183()
        {
            // Not gated by AdcEnablePwmDiag: every group of every hardware unit is checked.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 183 };
            var AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            var Groups = AdcConfigSets.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit"))
                .SelectMany(hw => hw.GetChildsByDefName("AdcGroup"));
            // Reverse direction of ERR123182. A group whose trigger references include a PWM_DIAG
            // trigger must reference at least one channel with AdcChannelPwmDiag true. Groups that
            // have the trigger but no such channel are kept.
            var wrongInfoGroups = Groups.Where(group => group.GetReferenceValues("AdcGroupHwTriggerSource")
                .Select(trgCfg => Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, trgCfg.Value<string>()))
                .Any(trg => GetParameterValue<string>(trg, "AdcHwTrigger").Equals("PWM_DIAG")))
                .Where(group => !group.GetReferenceValues("AdcGroupDefinition")
                .Select(def => Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, def.Value<string>()))
                .Any(ch => GetParameterValue<bool>(ch, "AdcChannelPwmDiag")));
            // Each kept group gets exactly one message.
            foreach (var group in wrongInfoGroups)
            {
                //[ERR123183]
                //The AdcGroupHwTriggerSource parameter for AdcGroup is to contain only one references to which ever ADC HW Trigger configuration has AdcHwTrigger parameter value is set to "PWM_DIAG", if AdcChannelPwmDiag parameter is Enabled for the AdcGroup. 
                var message = string.Format(AdcU2x.Properties.Resources.ERR123183,
                    "AdcGroupHwTriggerSource", param.AdcGroup, group.ShortName,
                    "AdcHwTriggerConfig", "AdcHwTrigger", "AdcChannelPwmDiag",
                    "AdcChannel", "AdcGroupDefinition", CdfFile, group.Path);
                message = message.Replace(@"\n", "\n");
                result.Message.Add(message);
                result.Type |= ValidationResult.MessageType.Error;
            }
            return result;
        }

        /// <summary>
        /// [ERR123184] `AdcGroupTriggSrc` param should be `ADC_TRIGG_SRC_HW`, `AdcScanGroup` param should be `AdcHwScanGroup_4`, `AdcGroupAccessMode` param should be `ADC_ACCESS_MODE_SINGLE`, `AdcEnableWiringBreakDetection` param should be `ADC_WIRE_BRK_DISABLE`, `AdcEnableAdTimerTriggMode` param should be `FALSE` if `AdcEnableAdTimer` param is enable and `AdcEnableDmaTransfer` param should be `FALSE` if `AdcEnableDma` param is enable and `AdcSelfDiagMode` param should be `ADC_SELF_DIAG_OFF` if `AdcEnableSelfDiag` param is enable, `AdcChannelLimitCheck` param of referenced channel should be `FALSE` if `AdcEnableLimitCheck` param is enable, `AdcChannelTrackHold` param of referenced channel should be `ADC_TH_DISABLED` if `AdcEnableTrackHold` param is enable, `AdcSGProcessingMode` param of AdcHwScanGroup which has `AdcScanGroupId` param `AdcHwScanGroup_4` should be `ADC_POLLING_MODE`, as `AdcGroup` container has `AdcChannel` container with PWM Diag property `TRUE` reference.
        /// </summary>
        [ValidationRuleAttribute(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 0f)]
        protected virtual ValidationResult CheckERR123184()
        {
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 184 };
            // The PWM-diagnosis group constraints apply only while AdcEnablePwmDiag is true.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnablePwmDiag"))
            {
                var AdcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                var AdcHwUnits = AdcConfigSets.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit"));
                // Works per hardware unit, so the final scan-group step looks only at that unit's
                // AdcHwScanGroup children.
                foreach (var AdcHwUnit in AdcHwUnits)
                {
                    // Selects groups referencing at least one channel with AdcChannelPwmDiag true.
                    // Other groups are not constrained by this rule.
                    var PwmAdcGroups = AdcHwUnit.GetChildsByDefName("AdcGroup")
                        .Where(group => group.GetReferenceValues("AdcGroupDefinition")
                        .Select(def => Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, def.Value<string>()))
                        .Any(ch => GetParameterValue<bool>(ch, "AdcChannelPwmDiag")));
                    foreach (var group in PwmAdcGroups)
                    {
                        // Holds the parameter name, container kind and expected value of the first
                        // failing condition. It stays null when the group passes every step.
                        Tuple<string, string, string> rule = null;
                        // The chain is ordered and stops at the first failure, so each group
                        // yields at most one message. A group failing both trigger source and
                        // access mode reports only AdcGroupTriggSrc, and the access-mode error
                        // appears once that is corrected.
                        if (!GetParameterValue<string>(group, "AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"))
                        {
                            rule = new Tuple<string, string, string>("AdcGroupTriggSrc", "AdcGroup", "ADC_TRIGG_SRC_HW");
                        }
                        else if (4 != (int)GetParameterValue<long>(group, "AdcScanGroup"))
                        {
                            // AdcScanGroup is read as long and cast to int. Any value other than 4
                            // fails, and the message shows 4 as the expected value.
                            rule = new Tuple<string, string, string>("AdcScanGroup", "AdcGroup", "4");
                        }
                        else if (!GetParameterValue<string>(group, "AdcGroupAccessMode").Equals("ADC_ACCESS_MODE_SINGLE"))
                        {
                            rule = new Tuple<string, string, string>("AdcGroupAccessMode", "AdcGroup", "ADC_ACCESS_MODE_SINGLE");
                        }
                        else if (!GetParameterValue<string>(group, "AdcEnableWiringBreakDetection").Equals("ADC_WIRE_BRK_DISABLE"))
                        {
                            rule = new Tuple<string, string, string>("AdcEnableWiringBreakDetection", "AdcGroup", "ADC_WIRE_BRK_DISABLE");
                        }
                        else if (AdcUtil.GetGeneralParam<bool>("AdcEnableAdTimer")
                            && GetParameterValue<bool>(group, "AdcEnableAdTimerTriggMode"))
                        {
                            // These feature checks apply only when the general feature is enabled.
                            // With AdcEnableAdTimer false, a group's AdcEnableAdTimerTriggMode
                            // true is not reported. false.ToString() supplies the expected text.
                            rule = new Tuple<string, string, string>("AdcEnableAdTimerTriggMode", "AdcGroup", false.ToString());
                        }
                        else if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma")
                            && GetParameterValue<bool>(group, "AdcEnableDmaTransfer"))
                        {
                            rule = new Tuple<string, string, string>("AdcEnableDmaTransfer", "AdcGroup", false.ToString());
                        }
                        else if (AdcUtil.GetGeneralParam<bool>("AdcEnableSelfDiag")
                            && !GetParameterValue<string>(group, "AdcSelfDiagMode").Equals("ADC_SELF_DIAG_OFF"))
                        {
                            // Self-diagnosis must be ADC_SELF_DIAG_OFF only when AdcEnableSelfDiag
                            // is on.
                            rule = new Tuple<string, string, string>("AdcSelfDiagMode", "AdcGroup", "ADC_SELF_DIAG_OFF");
                        }
                        else
                        {
                            // The channel checks need resolved AdcChannel containers. channels is
                            // lazy and is resolved again by each Any below.
                            var channels = group.GetReferenceValues("AdcGroupDefinition").Select(def => Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, def.Value<string>()));
                            if (AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck")
                                && channels.Any(ch => GetParameterValue<bool>(ch, "AdcChannelLimitCheck")))
                            {
                                // Any referenced channel with limit check enabled fails the group,
                                // but only while AdcEnableLimitCheck is on.
                                rule = new Tuple<string, string, string>("AdcChannelLimitCheck", "AdcChannel", false.ToString());
                            }
                            else if (AdcUtil.GetGeneralParam<bool>("AdcEnableTrackHold")
                                && channels.Any(ch => !GetParameterValue<string>(ch, "AdcChannelTrackHold").Equals("ADC_TH_DISABLED")))
                            {
                                // Any referenced channel whose track-hold setting is not
                                // ADC_TH_DISABLED fails, but only while AdcEnableTrackHold is on.
                                rule = new Tuple<string, string, string>("AdcChannelTrackHold", "AdcChannel", "ADC_TH_DISABLED");
                            }
                            else
                            {
                                // Selects scan groups of this unit with AdcScanGroupId 4, the same
                                // number required of AdcScanGroup above. If there are none, this
                                // last step reports nothing.
                                var scanGroups = AdcHwUnit.GetChildsByDefName("AdcHwScanGroup")
                                .Where(sg => 4 == GetParameterValue<long>(sg, "AdcScanGroupId"));
                                if (scanGroups.Any(sg => !GetParameterValue<string>(sg, "AdcSGProcessingMode").Equals("ADC_POLLING_MODE")))
                                {
                                    rule = new Tuple<string, string, string>("AdcSGProcessingMode", "AdcHwScanGroup", "ADC_POLLING_MODE");
                                }
                            }
                        }
                        // A null rule means every condition held, and no message is produced for
                        // the group.
                        if (rule != null)
                        {
                            //[ERR123184] `{0}` param should be `{2}`, as `{1}` container has `AdcChannel` container with PWM Diag property `TRUE` reference.
                            var message = string.Format(AdcU2x.Properties.Resources.ERR123184,
                                rule.Item1, rule.Item2, rule.Item3,
                                "AdcGroupDefinition", "AdcGroup", group.ShortName, "AdcChannel", "AdcChannelPwmDiag",
                                CdfFile, group.Path);
                            message = message.Replace(@"\n", "\n");
                            result.Message.Add(message);
                            result.Type |= ValidationResult.MessageType.Error;
                        }
                    }
                }
            }
            return result;
        }

        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 4f)]
        protected override ValidationResult CheckERR123186()
        {
            // Attribute-only override. CheckERR123186Sub does the work, and Order 4 is the highest
            // Order value given in this class.
            return CheckERR123186Sub();
        }

        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 1f)]
        protected override ValidationResult CheckERR123189()
        {
            // Attribute-only override with Order 1. The inherited CheckERR123189Sub produces the
            // result.
            return CheckERR123189Sub();
        }

        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 3f)]
        protected override ValidationResult CheckERR123190()
        {
            // Attribute-only override with Order 3. The inherited CheckERR123190Sub produces the
            // result.
            return CheckERR123190Sub();
        }

        [ValidationRule(
          genResult: 0f, // 0-0 with 3-0 combination
          PreIntermediationValidation = true, Order = 2f)]
        protected override ValidationResult CheckERR123191()
        {
            // Attribute-only override with Order 2. The inherited CheckERR123191Sub produces the
            // result.
            return CheckERR123191Sub();
        }

        protected override Hashtable GetMandatoryParams()
        {
            // Keys are container definition names and values are lists of the parameter names
            // listed as mandatory for that container. Names come from the param table, except the
            // DEM event name ADC_E_TIMEOUT. AdcConfigSet has no entry here even though it appears
            // in GetMandatoryContainers.
            Hashtable mandatoryParams = new Hashtable()
            {
                {
                    "AdcGeneral", new List<string>()
                    {
                        param.AdcDeInitApi, param.AdcDevErrorDetect, param.AdcEnableLimitCheck,
                        param.AdcEnableQueuing, param.AdcEnableStartStopGroupApi, param.AdcGrpNotifCapability,
                        param.AdcHwTriggerApi, param.AdcPriorityImplementation, param.AdcReadGroupApi, param.AdcResultAlignment,
                        param.AdcVersionInfoApi, param.AdcAlreadyInitDetCheck, param.AdcCriticalSectionProtection,
                        param.AdcEnableAdTimer, param.AdcEnableDisableChSupport, param.AdcEnableDma, param.AdcEnableIdErr,
                        param.AdcEnableOverWriteErr, param.AdcEnableParityErr, param.AdcEnableTriggerOverlapErr,
                        param.AdcEnableStreaming, param.AdcEnableSelfDiag, param.AdcFunctionalityMode, param.AdcHwUnitVirtualChannel,
                        param.AdcInterruptConsistencyCheck, param.AdcEcmInterruptConsistencyCheck, param.AdcVersionCheckExternalModules,
                        param.AdcIsrCategory, param.AdcEnableTrackHold, param.AdcEnableClkImmediateValue,
                        param.AdcPeNumber, param.AdcEnablePwmDiag
                    }
                },
                {
                    "AdcHwUnit", new List<string>()
                    {
                        param.AdcHwUnitId, param.AdcHwUnitResolution
                    }
                },
                {
                    "AdcHwScanGroup", new List<string>()
                    {
                        param.AdcSGProcessingMode, param.AdcScanGroupId, param.AdcSoftwareWaitTimeSelect
                    }
                },
                {
                    "AdcChannel", new List<string>()
                    {
                        param.AdcChannelId
                    }
                },
                {
                    "AdcGroup", new List<string>()
                    {
                        param.AdcGroupAccessMode, param.AdcGroupConversionMode, param.AdcGroupId, param.AdcScanGroup,
                        param.AdcGroupTriggSrc, param.AdcStreamingBufferMode, param.AdcStreamingNumSamples, param.AdcEnableDmaTransfer,
                        param.AdcGroupDefinition, param.AdcEnableWiringBreakDetection
                    }
                },
                {
                    "AdcHwTriggerConfig", new List<string>()
                    {
                        param.AdcHwTrigger
                    }
                },
                {
                    "AdcPublishedInformation", new List<string>()
                    {
                        param.AdcChannelValueSigned, param.AdcGroupFirstChannelFixed, param.AdcMaxChannelResolution
                    }
                },
                {
                    "AdcDemEventParameterRefs", new List<string>()
                    {
                        "ADC_E_TIMEOUT"
                    }
                }
            };
            // A new Hashtable is built on every call, so changes made by a caller do not carry
            // over to later calls.
            return mandatoryParams;
        }

        /// <summary>
        /// Containers whose mandatory parameters are checked.
        /// </summary>
        protected override IList<string> GetMandatoryContainers()
        {
            // Lists nine container definition names. A new list is created on every call.
            IList<string> mandatoryContainers = new List<string>()
            {
                "AdcGeneral",
                "AdcConfigSet",
                "AdcHwUnit",
                "AdcHwScanGroup",
                "AdcChannel",
                "AdcGroup",
                "AdcPublishedInformation",
                "AdcHwTriggerConfig",
                "AdcDemEventParameterRefs"
            };
            return mandatoryContainers;
        }

        protected override Dictionary<string, string> GetEnabledDemParams()
        {
            // Maps each DEM event name to the AdcGeneral flag that enables it:
            // ADC_E_PARITY_FAILURE to AdcEnableParityErr and ADC_E_ID_FAILURE to AdcEnableIdErr.
            // Add would throw ArgumentException on a repeated key, which these two distinct keys
            // avoid.
            Dictionary<string, string> enabledDemParams = new Dictionary<string, string>();
            enabledDemParams.Add("ADC_E_PARITY_FAILURE", "AdcEnableParityErr");
            enabledDemParams.Add("ADC_E_ID_FAILURE", "AdcEnableIdErr");
            return enabledDemParams;
        }

        protected override void CheckAdcRefClock(ValidationResult result)
        {
            // Adds to the caller's result instead of creating one. It checks that every clock
            // reference that is set resolves to a container in the Mcu module; unset references
            // are skipped here, since ERR123157 reports those.
            var AdcGeneralContainer = Repository.GetContainerByDefName(
                BasicConfiguration.ModuleName, "AdcGeneral");
            var AdcConfigSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName, "AdcConfigSet");
            // Each reference may come back null, and each is tested for null before its value is
            // read.
            var AdcClkLsbRefParam = AdcGeneralContainer.GetReferenceValue("AdcClkLsbRef");
            var AdcClkAAdcRefParam = AdcGeneralContainer.GetReferenceValue("AdcClkAAdcRef");
            var AdcClkAdcRefParam = AdcGeneralContainer.GetReferenceValue("AdcClkAdcRef");

            // Units of all config sets, split lazily by power domain for the AWO and ISO checks.
            var listHwUnits = AdcConfigSetContainers.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit"));
            var hwIso = listHwUnits.Where(hw => GetHwSupport(hw, "POWER_DOMAIN").Equals("ISO"));
            var hwAwo = listHwUnits.Where(hw => GetHwSupport(hw, "POWER_DOMAIN").Equals("AWO"));


            // The LSB reference is examined whatever power domains are configured.
            if ((AdcClkLsbRefParam != null) && (!String.IsNullOrEmpty(AdcClkLsbRefParam.Value<string>())))
            {
                // Looked up in the Mcu module by the short-name path stored in the reference. A
                // null result means the path names no container, which raises ERR123136 quoting
                // the path text.
                Container container = Repository.GetContainerByShortNamePath("Mcu", AdcClkLsbRefParam.Value<string>());
                if (container == null)
                {
                    string message = string.Format(AdcResources.ERR123136,
                        AdcClkLsbRefParam.Value<string>(), "AdcClkLsbRef", "AdcGeneral", AdcGeneralContainer.ShortName,
                        CdfFile, AdcGeneralContainer.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
            }
            // The AAdc reference is resolved only when at least one AWO unit exists. Otherwise
            // even a dangling path is ignored.
            if ((hwAwo.Count() > 0) && (AdcClkAAdcRefParam != null) && (!String.IsNullOrEmpty(AdcClkAAdcRefParam.Value<string>())))
            {
                Container container = Repository.GetContainerByShortNamePath("Mcu", AdcClkAAdcRefParam.Value<string>());
                if (container == null)
                {
                    string message = string.Format(AdcResources.ERR123136, 
                        AdcClkAAdcRefParam.Value<string>(), "AdcClkAAdcRef", "AdcGeneral", AdcGeneralContainer.ShortName,
                        CdfFile, AdcGeneralContainer.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
            }
            // The Adc reference is resolved only when at least one ISO unit exists.
            if ((hwIso.Count() > 0) && (AdcClkAdcRefParam != null) && (!String.IsNullOrEmpty(AdcClkAdcRefParam.Value<string>())))
            {
                Container container = Repository.GetContainerByShortNamePath("Mcu", AdcClkAdcRefParam.Value<string>());
                if (container == null)
                {
                    string message = string.Format(AdcResources.ERR123136,
                        AdcClkAdcRefParam.Value<string>(), "AdcClkAdcRef", "AdcGeneral", AdcGeneralContainer.ShortName,
                        CdfFile, AdcGeneralContainer.Path);
                    message = message.Replace(@"\n", "\n");
                    result.Message.Add(message);
                    result.Type |= ValidationResult.MessageType.Error;
                }
            }
        }

        protected override bool CheckConfiguredClkSrc()
        {
            // Starts false and becomes true as soon as any relevant reference holds text.
            bool isClockRefSet = false;
            var AdcConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            var AdcHwUnitContainers = AdcConfigSetContainers.SelectMany(cs => cs.GetChildsByDefName("AdcHwUnit"));
            var checkHwIso = AdcHwUnitContainers.Where(hw => GetHwSupport(hw, "POWER_DOMAIN").Equals("ISO"));
            var checkHwAwo = AdcHwUnitContainers.Where(hw => GetHwSupport(hw, "POWER_DOMAIN").Equals("AWO"));
            // All three references are read as strings through AdcUtil, not through the AdcGeneral
            // container's reference items.
            var AdcClkLsbRef = AdcUtil.GetGeneralParam<string>("AdcClkLsbRef");
            var AdcClkAAdcRef = AdcUtil.GetGeneralParam<string>("AdcClkAAdcRef");
            var AdcClkAdcRef = AdcUtil.GetGeneralParam<string>("AdcClkAdcRef");
            // A reference counts only when its power domain is present. For example, with only ISO
            // units, an empty AdcClkLsbRef, a set AdcClkAAdcRef and an empty AdcClkAdcRef, the
            // result is false because AdcClkAAdcRef needs an AWO unit.
            if (!String.IsNullOrEmpty(AdcClkLsbRef)
                || (checkHwAwo.Count() > 0 && !string.IsNullOrEmpty(AdcClkAAdcRef))
                || (checkHwIso.Count() > 0 && !string.IsNullOrEmpty(AdcClkAdcRef)))
            {
                isClockRefSet = true;
            }
            // Returns whether at least one applicable clock source reference is configured.
            return isClockRefSet;
        }
    }
}
