/*
 * Runs configuration checks over the ADC module's configuration repository and reports each
 * finding as a formatted resource message. Every check creates one ValidationResult carrying the
 * module id and the numeric code from its method name. It then walks AdcConfigSet containers down
 * to their AdcHwUnit children and from there to AdcGroup or AdcChannel children, reading
 * parameters through GetParameterValue and module-wide switches through AdcUtil.GetGeneralParam. A
 * check that finds nothing returns its result with no message added. The warning checks are marked
 * with Order 8 and the error checks with Order 0, and no check reads another check's result.
 */
#region include

using System;
using System.IO;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.AdcCommon.Properties;
using Container = Elmerex.Generator.MCALConfGen.Data.CDFData.Items.Container;
#endregion

namespace Elmerex.Generator.AdcCommon.Validation
{
    public partial class AdcX2xValidation : BaseValidation
    {
        /// <summary>
        /// Order 8 is shared by every warning check here, while the error checks below use Order 0.
        /// </summary>
        [ValidationRule(0, Order = 8 /*After Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN123009()
        {
            // The result is created before any test, so a passing check still returns an object,
            // just with no message in it.
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 9 };
            // Becomes true once any hardware unit in any config set has a group with DMA transfer
            // enabled.
            bool flag = false;

            // Only the general container's ShortName is used, and only inside the warning text.
            Container genContainer = this.Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");
            IList<Container> adcConfigSets = this.Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            // With the general DMA switch off, the check does nothing and no warning can be
            // raised.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
            {
                foreach (Container configSetCtr in adcConfigSets)
                {
                    IList<Container> hwUnitCtrs = configSetCtr.GetChildsByDefName("AdcHwUnit");
                    foreach (Container hwUnitCtr in hwUnitCtrs)
                    {
                        // Any stops at the first group of this hardware unit whose
                        // AdcEnableDmaTransfer is true.
                        bool hasUseDMAGrp = hwUnitCtr.GetChildsByDefName("AdcGroup").Any(group => GetParameterValue<bool>(group, "AdcEnableDmaTransfer"));
                        if (hasUseDMAGrp)
                        {
                            flag = true;
                            // This break leaves only the hardware-unit loop of the current config
                            // set; later config sets are still walked, but flag stays true, so the
                            // outcome does not change.
                            break;
                        }
                    }
                }
                // One match anywhere is enough: with two config sets where set A has no DMA group
                // and set B has one, no warning is raised.
                if (!flag)
                {
                    string message = string.Format(AdcResources.WRN123009                  //Warning is: DMA is enabled in general but no DMA transfer can be used in groups.
                        , "AdcEnableDmaTransfer"            //{0} = Parameter "Enable"
                        , "AdcGroup"                        //{1} = ContainerAdcGroup
                        , "AdcEnableDma"                    //{2} = ParameterAdcEnableDma
                        , "AdcGeneral"                      //{3} = "AdcGeneral"
                        , genContainer.ShortName            //{4} = AdcGeneral ShortName
                        , CdfFile);                         //{5} = CDF file name

                    // The resource text holds two-character backslash-n sequences; they are turned
                    // into real line breaks before the message is stored.
                    message = message.Replace("\\n", "\n");
                    validationResult.Message.Add(message);
                    // WARNING is OR-ed into Type, so any bits already set on the result are kept.
                    validationResult.Type |= ValidationResult.MessageType.WARNING;
                }
            }
            return validationResult;
        }

        [ValidationRule(0, Order = 8 /*After Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN123016()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 16 };

            // True when at least one of the overwrite, ID or parity error switches is on.
            bool condition1 = AdcUtil.GetGeneralParam<bool>("AdcEnableOverWriteErr")
                || AdcUtil.GetGeneralParam<bool>("AdcEnableIdErr")
                || AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr");
            bool condition2 = AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck");
            // Example: all three error switches off but limit checking on still makes the check
            // run.
            if (condition1 || condition2)
            {
                bool isUseErrNotice = false;
                Container GeneralContainerNode = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");
                IList<Container> adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                foreach (Container configSetCtr in adcConfigSets)
                {
                    IList<Container> hwUnitCtrs = configSetCtr.GetChildsByDefName("AdcHwUnit");
                    // The |= keeps isUseErrNotice true once set, so a later config set with no
                    // notification cannot clear it; Any returns false for a config set with no
                    // hardware units.
                    isUseErrNotice |= hwUnitCtrs.Any(hw => !StringUtils.IsNullPointer(GetParameterValue<string>(hw, "AdcErrorNotification")));
                }
                // At most one warning is added per call, however many config sets lack a
                // notification.
                if (!isUseErrNotice)
                {
                    string message = string.Format(AdcResources.WRN123016             //The warning message is as following:
                        , "AdcErrorNotification"            //{0} = ParameterAdcErrorNotification
                        , "AdcHwUnit"                       //{1} = ContainerAdcHwUnit
                        , "AdcEnableIdErr"                  //{2} = ParameterAdcEnableIdErr
                        , "AdcEnableParityErr"              //{3} = ParameterAdcEnableParityErr
                        , "AdcEnableOverWriteErr"           //{4} = ParameterAdcEnableOverWriteErr 
                        , "AdcEnableLimitCheck"             //{5} = ParameterAdcEnableLimitCheck
                        , "AdcGeneral"                      //{6} = "AdcGeneral"
                        , GeneralContainerNode.ShortName    //{7} = AdcGeneral ShortName
                        , CdfFile);                         //{8} = CDF file name

                    // Same line-break conversion as in the other checks, applied inline.
                    validationResult.Message.Add(message.Replace("\\n", "\n"));
                    validationResult.Type |= ValidationResult.MessageType.WARNING;
                }
            }
            return validationResult;
        }

        [ValidationRule(0, Order = 8 /*After Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN123007()
        {
            // Code 7 is carried on the result so the message can be tied to this warning.
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 7 };
            bool flag = false;

            Container genContainer = this.Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");
            IList<Container> adcConfigSets = this.Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            // Comparing to true has the same effect as the plain bool test; with general limit
            // checking off, nothing is checked.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") == true)
            {
                foreach (Container configSetCtr in adcConfigSets)
                {
                    IList<Container> hwUnitCtrs = configSetCtr.GetChildsByDefName("AdcHwUnit");
                    foreach (Container hwUnitCtr in hwUnitCtrs)
                    {
                        // True for this hardware unit when any of its AdcChannel children has
                        // AdcChannelLimitCheck set.
                        bool hasUseLimitChkChl = hwUnitCtr.GetChildsByDefName("AdcChannel")
                            .Any(channel => GetParameterValue<bool>(channel, "AdcChannelLimitCheck"));
                        if (hasUseLimitChkChl)
                        {
                            flag = true;
                            // continue only moves on to the next hardware unit, so every unit of
                            // every set is still visited after a match; flag stays true.
                            continue;
                        }
                    }
                }
                // Raised only when no channel under any hardware unit of any config set has limit
                // checking enabled.
                if (!flag)
                {
                    string message = string.Format(AdcResources.WRN123007                  //Warning is: Limit check is enabled in general but no limit check can be used in channels.
                        , "AdcChannelLimitCheck"            //{0} = Parameter "Limit check" in AdcChannel
                        , "AdcChannel"                      //{1} = ContainerAdcChannel
                        , "AdcEnableLimitCheck"             //{2} = ParameterAdcEnableLimitCheck
                        , "AdcGeneral"                      //{3} = "AdcGeneral"
                        , genContainer.ShortName            //{4} = AdcGeneral ShortName
                        , CdfFile);                         //{5} = CDF file name

                    message = message.Replace("\\n", "\n");
                    validationResult.Message.Add(message);
                    validationResult.Type |= ValidationResult.MessageType.WARNING;
                }
            }
            return validationResult;
        }

        [ValidationRule(0, Order = 8 /*After Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN123017()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 17 };
            // The check applies only when the general trigger-overlap error switch is on.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableTriggerOverlapErr"))
            {
                bool condition = false;
                Container generalCtr = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcGeneral");
                IList<Container> adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
                foreach (Container configSetCtr in adcConfigSets)
                {
                    IList<Container> hwUnitCtrs = configSetCtr.GetChildsByDefName("AdcHwUnit");
                    foreach (Container hwUnitCtr in hwUnitCtrs)
                    {
                        // Each hardware unit's scan-group notification is read as a string; any
                        // value that StringUtils.IsNullPointer does not flag counts as configured.
                        string value = GetParameterValue<string>(hwUnitCtr, "AdcErrorNotificationScanGroup");
                        if (!(StringUtils.IsNullPointer(value)))
                        {
                            condition = true;
                            // The break leaves only this config set's hardware-unit loop; the
                            // remaining sets are still walked, but condition stays true.
                            break;
                        }
                    }
                }
                // Example: overlap errors enabled while no hardware unit in any set names a
                // scan-group notification gives one warning.
                if (!condition)
                {
                    string message = string.Format(AdcResources.WRN123017            //The warning message is as following:
                        , "AdcErrorNotificationScanGroup"   //{0} = Parameter "AdcErrorNotificationScanGroup"
                        , "AdcHwUnit"                       //{1} = ContainerAdcHwUnit
                        , "AdcEnableTriggerOverlapErr"      //{2} = ParameterAdcEnableTriggerOverlapErr
                        , "AdcGeneral"                      //{3} = "AdcGeneral"
                        , generalCtr.ShortName              //{4} = AdcGeneral ShortName
                        , CdfFile);                         //{5} = CDF file name
                    message = message.Replace("\\n", "\n");
                    validationResult.Message.Add(message);
                    validationResult.Type |= ValidationResult.MessageType.WARNING;
                }
            }
            return validationResult;
        }
        
        [ValidationRule(0, Order = 8 /*After Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN123020()
        {
            return null;
        }
        #region Error

        /* This function check dependency on other modules: Dem and Mcu*/
        [ValidationRule(0, Order = 0 /*Before Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR123003()
        {
            // Both dependency tests below write into this single result, so one call can report
            // both Dem and Mcu.
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 3 };

            // Dem module uses DemEventParameterRefs container for notification functions
            Container demEventParam = Repository.GetContainerByDefName("Adc", "AdcDemEventParameterRefs");
            // Dem is only required when the Adc configuration contains an AdcDemEventParameterRefs
            // container.
            bool isExistDem = Repository.IsExistModuleName("Dem");
            // Example: the refs container exists and no Dem module is present, so an error naming
            // Dem is added.
            if (demEventParam != null && (!isExistDem))
            {
                // Type is assigned, not OR-ed; both branches assign ERROR, so the result ends as
                // ERROR if either module is missing.
                result.Type = ValidationResult.MessageType.ERROR;
                string message = string.Format(AdcResources.ERR123003, "Dem", CdfFile);
                result.Message.Add(message);
            }

            bool isExistMcu = Repository.IsExistModuleName("Mcu");
            // CheckConfiguredClkSrc is called every time, even when its value cannot affect the
            // test below.
            bool condition1 = this.CheckConfiguredClkSrc();
            bool condition2 = AdcUtil.GetGeneralParam<bool>("AdcEnableClkImmediateValue");
            // The test reduces to "immediate clock value off, or CheckConfiguredClkSrc true". The
            // only configuration that does not need Mcu is immediate value on with
            // CheckConfiguredClkSrc false.
            if ((!condition2 || (condition1 && condition2)) && !isExistMcu)
            {
                result.Type = ValidationResult.MessageType.ERROR;
                string message = string.Format(AdcResources.ERR123003, "Mcu", CdfFile);
                result.Message.Add(message);
            }
            return result;
        }

        /* This function checks the mandatory parameters and containers */
        [ValidationRule(0, Order = 0 /*Before Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR123004()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 4 };
            // The mandatory parameter table and container list come from these helpers and are
            // handed together to CheckForMandatoryParameters.
            Hashtable mandParams = GetMandatoryParams();
            IList<string> mandContainers = GetMandatoryContainers();
            List<string> lstMessage = CheckForMandatoryParameters(BasicConfiguration.ModuleName, mandParams, mandContainers);
            // Any message returned is copied into the result and marks it ERROR; an empty list
            // leaves the result with no messages.
            if (lstMessage.Count != 0)
            {
                validationResult.Type = ValidationResult.MessageType.ERROR;
                validationResult.Message.AddRange(lstMessage);
            }
            return validationResult;
        }

        [ValidationRule(0, Order = 0 /*Before Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR123006()
        {
            // Checks that every group reference points to an existing container inside the group's
            // own hardware unit.
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 6 };
            IList<Container> adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            foreach (Container adcConfigSet in adcConfigSets)
            {
                IList<Container> hwUnitCtrs = adcConfigSet.GetChildsByDefName("AdcHwUnit");
                foreach (Container hwUnitCtr in hwUnitCtrs)
                {
                    // ERR123006 check
                    IList<Container> groupCtrs = hwUnitCtr.GetChildsByDefName("AdcGroup");
                    foreach (Container groupCtr in groupCtrs)
                    {
                        // A group may hold several AdcGroupDefinition references; each one is
                        // resolved and checked separately.
                        IList<ItemValue> idRefs = groupCtr.GetReferenceValues("AdcGroupDefinition");
                        foreach (ItemValue idRef in idRefs)
                        {
                            // The reference string is looked up as a short-name path within this
                            // module.
                            Container idRefValunCtr = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, idRef.Value<string>());
                            // Fails when the target is not found, or when the reference string
                            // does not contain this hardware unit's path followed by a slash.
                            // Example: unit path /Adc/Set/Hw0 accepts /Adc/Set/Hw0/Def1 but
                            // rejects /Adc/Set/Hw1/Def1, even if that target exists.
                            if (idRefValunCtr == null
                                || (!(idRef.Value<string>().Contains(string.Format("{0}/", hwUnitCtr.Path)))))
                            {
                                // One error is added per failing reference, naming the reference
                                // value and the group's short name and path.
                                string info = string.Format(AdcResources.ERR123006       //ERR123006 The error message is as following:
                                    , idRef.Value<string>()            //AdcGroupDefinition...
                                    , "AdcGroupDefinition"            //AdcGroupDefinition
                                    , "AdcGroup"                        //ContainerAdcGroup
                                    , groupCtr.ShortName              //AdcGroup_0
                                    , CdfFile
                                    , groupCtr.Path);
                                info = info.Replace("\\n", "\n");
                                validationResult.Message.Add(info);
                                validationResult.Type |= ValidationResult.MessageType.ERROR;
                            }
                        }

                        // The hardware trigger source references follow the same two rules as the
                        // group definition references.
                        IList<ItemValue> sgRefs = groupCtr.GetReferenceValues("AdcGroupHwTriggerSource");
                        foreach (ItemValue sgRef in sgRefs)
                        {
                            Container sgRefValunCtr = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, sgRef.Value<string>());
                            if (sgRefValunCtr == null
                                || (!(sgRef.Value<string>().Contains(string.Format("{0}/", hwUnitCtr.Path)))))
                            {
                                string info = string.Format(AdcResources.ERR123006       //ERR123006 The error message is as following:
                                    , sgRef.Value<string>()
                                    , "AdcGroupHwTriggerSource"            //AdcGroupHwTriggerSource
                                    , "AdcGroup"                        //ContainerAdcGroup
                                    , groupCtr.ShortName              //AdcGroup_0
                                    , CdfFile
                                    , groupCtr.Path);
                                info = info.Replace("\\n", "\n");
                                validationResult.Message.Add(info);
                                validationResult.Type |= ValidationResult.MessageType.ERROR;
                            }
                        }
                    }
                }
            }
            return validationResult;
        }

        [ValidationRule(0, Order = 0 /*Before Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR123008()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 8 };
            // Each dictionary entry is one instance keyed by its entity id; the first container in
            // its list is treated as that instance's config set.
            Dictionary<string, IList<Container>> adcConfigSets = Repository.GetAllInstancesContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            // Collects the distinct hardware unit ids of every instance processed so far, so
            // repeats across instances can be found.
            List<string> hwUnitIdList = new List<string>();

            foreach (string entityId in adcConfigSets.Keys)
            {
                IList<Container> curHwUnitCtrs = adcConfigSets[entityId].FirstOrDefault().GetChildsByDefName("AdcHwUnit");
                // Rebuilt per instance; for each id it keeps the first hardware unit that used it.
                Dictionary<string, Container> hwUnitCtrDict = new Dictionary<string, Container>();
                foreach (Container hwUnitCtr in curHwUnitCtrs)
                {
                    string curHWId = GetParameterValue<string>(hwUnitCtr, "AdcHwUnitId");
                    // A repeat inside one instance is reported with the second, or later, unit's
                    // own short name and path.
                    if (hwUnitCtrDict.ContainsKey(curHWId))
                    {
                        // ERR123008 check
                        string info = string.Format(AdcResources.ERR123008         //ERR123008 The error message is as following:
                            , curHWId            //0
                            , "AdcHwUnitId"                    //AdcHwUnitId
                            , "AdcHwUnit"                       //AdcHwUnit
                            , hwUnitCtr.ShortName                 //ShortName
                            , CdfFile
                            , hwUnitCtr.Path);                 //Path
                        info = info.Replace("\\n", "\n");
                        validationResult.Message.Add(info);
                        validationResult.Type |= ValidationResult.MessageType.ERROR;
                    }
                    else
                    {
                        hwUnitCtrDict[curHWId] = hwUnitCtr;
                    }
                }

                // Only the distinct ids of this instance are compared against earlier instances,
                // so a repeat inside one instance is not reported a second time here.
                foreach (string curHWId in hwUnitCtrDict.Keys)
                {
                    // Example: instance A has ids 0,1,1, so the third unit is reported above and 0
                    // and 1 are recorded; instance B has ids 1,2, so id 1 is reported against B's
                    // unit.
                    if (hwUnitIdList.Contains(curHWId))
                    {
                        // ERR123008 check
                        string info = string.Format(AdcResources.ERR123008         //ERR123008 The error message is as following:
                            , curHWId            //0
                            , "AdcHwUnitId"                    //AdcHwUnitId
                            , "AdcHwUnit"                       //AdcHwUnit
                            , hwUnitCtrDict[curHWId].ShortName                  //ShortName
                            , CdfFile
                            , hwUnitCtrDict[curHWId].Path);                 //Path
                        info = info.Replace("\\n", "\n");
                        validationResult.Message.Add(info);
                        validationResult.Type |= ValidationResult.MessageType.ERROR;
                    }
                    else
                    {
                        hwUnitIdList.Add(curHWId);
                    }
                }
            }
            return validationResult;
        }
        
        [ValidationRule(0, Order = 0 /*Before Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR123072()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 72 };
            IList<Container> adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");

            foreach (Container adcConfigSet in adcConfigSets)
            {
                // The list is reset for every config set, so the same group short name may appear
                // in different sets but must be unique across all hardware units of one set.
                List<string> adcGroupIdList = new List<string>();
                IList<Container> adcHwUnitCtrs = adcConfigSet.GetChildsByDefName("AdcHwUnit");
                foreach (Container adcHwUnitCtr in adcHwUnitCtrs)
                {
                    IList<Container> adcGroupCtrs = adcHwUnitCtr.GetChildsByDefName("AdcGroup");
                    foreach (Container adcGroupCtr in adcGroupCtrs)
                    {
                        // ERR123072 check
                        if (adcGroupIdList.Contains(adcGroupCtr.ShortName))
                        {
                            string info = string.Format(AdcResources.ERR123072       //ERR123072 The error message is as following:
                                , "AdcGroup"           //Container 
                                , "AdcConfigSet"       //Container parent
                                , CdfFile
                                , adcGroupCtr.Path);              //Path
                            info = info.Replace("\\n", "\n");
                            validationResult.Message.Add(info);
                            validationResult.Type |= ValidationResult.MessageType.ERROR;
                        }
                        else
                        {
                            adcGroupIdList.Add(adcGroupCtr.ShortName);
                        }
                    }
                }
            }
            return validationResult;
        }
        
        [ValidationRule(0, Order = 0 /*Before Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR123017()
        {
            // Group ids in each config set must form the sequence 0, 1, 2, … with no gap and no
            // repeat, counted across all its hardware units.
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 17 };

            int groupCount = 0;
            // This dictionary is created once, outside the config-set loop, and cleared at the start
            // of each config set. Each set's check therefore sorts and checks only its own groups.
            Dictionary<Container, long> groupIdDic = new Dictionary<Container, long>();
            IList<Container> adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            foreach (Container adcConfigSet in adcConfigSets)
            {
                groupIdDic.Clear();
                IList<Container> adcHwUnitCtrs = adcConfigSet.GetChildsByDefName("AdcHwUnit");
                foreach (Container adcHwUnitCtr in adcHwUnitCtrs)
                {
                    IList<Container> adcGroupCtrs = adcHwUnitCtr.GetChildsByDefName("AdcGroup");
                    foreach (Container adcGroupCtr in adcGroupCtrs)
                    {
                        // Keyed by container, so two groups with the same AdcGroupId each keep
                        // their own entry and both take part in the ordering.
                        groupIdDic[adcGroupCtr] = GetParameterValue<long>(adcGroupCtr, "AdcGroupId");
                        groupCount++;
                    }
                }

                int index = 0;
                // Groups are sorted by id, and each is then compared with its position in the
                // sorted order.
                var orderbyAscending = from x in groupIdDic orderby x.Value ascending select x;
                foreach (KeyValuePair<Container, long> pair in orderbyAscending)
                {
                    // Example: ids 0,2,3 sort the same way; position 1 holds 2 and position 2
                    // holds 3, so both groups are reported with expected ids 1 and 2.
                    if (index != pair.Value)
                    {
                        // ERR123017 check
                        string info = string.Format(AdcResources.ERR123017       //ERR123017 The error message is as following:
                            , "AdcGroupId"           //{0} = ParameterAdcGroupId
                            , "AdcGroup"             //{1} = ContainerAdcGroup
                            , pair.Key.ShortName     //{2} = AdcGroup shortname
                            , index                  //{3} = Expected AdcGroupId
                            , CdfFile                //{4} = AUTOSAR_Adc.cdf
                            , pair.Key.Path);        //{5} = Path

                        info = info.Replace("\\n", "\n");
                        validationResult.Message.Add(info);
                        validationResult.Type |= ValidationResult.MessageType.ERROR;
                    }
                    // The index advances for every group, reported or not, so a single gap or
                    // repeat flags every group after it; ids 0,0,1 report the second 0 and the 1.
                    index++;
                }
            }
            return validationResult;
        }
        
        [ValidationRule(0, Order = 0 /*Before Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR123021()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 21 };
            IList<Container> adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            foreach (Container configSetCtr in adcConfigSets)
            {
                IList<Container> hwUnitCtrs = configSetCtr.GetChildsByDefName("AdcHwUnit");
                foreach (Container hwUnitCtr in hwUnitCtrs)
                {
                    // Only groups whose access mode equals the exact streaming string are checked;
                    // any other mode is ignored here.
                    IEnumerable<Container> grpCtrs = hwUnitCtr.GetChildsByDefName("AdcGroup")
                        .Where(group => "ADC_ACCESS_MODE_STREAMING" == GetParameterValue<string>(group, "AdcGroupAccessMode"));
                    foreach (Container grpCtr in grpCtrs)
                    {
                        long streamingNumSamples = GetParameterValue<long>(grpCtr, "AdcStreamingNumSamples");
                        // A sample count of -1 is skipped entirely; of all other values only 1 is
                        // reported, so 0 or 5 pass this check.
                        if (-1 != streamingNumSamples)
                        {
                            if (1 == streamingNumSamples)
                            {
                                string message = string.Format(AdcResources.ERR123021          //Ex: The invalid parameter of AdcStreamingNumSamples is 1 in Container AdcGroup (short name "HW_Adc_Group2_1") when AdcGroupAccessMode is "ADC_ACCESS_MODE_STREAMING"
                                    , "AdcStreamingNumSamples"          //{0} = Parameter "AdcStreamingNumSamples"
                                    , streamingNumSamples               //{1} = Value of parameter "AdcStreamingNumSamples"
                                    , "AdcGroupAccessMode"              //{2} = Parameter "AdcGroupAccessMode"
                                    , "AdcGroup"                        //{3} = ContainerAdcGroup
                                    , grpCtr.ShortName                  //{4} = AdcGroup short name
                                    , CdfFile                           //{5} = AUTOSAR_Adc.cdf
                                    , grpCtr.Path);                  //{6} = Group path

                                message = message.Replace("\\n", "\n");
                                validationResult.Message.Add(message);
                                validationResult.Type |= ValidationResult.MessageType.ERROR;
                            }
                        }
                    }
                }
            }
            return validationResult;
        }
        
        [ValidationRule(0, Order = 0 /*Before Call Back Notification validation check*/, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR123022()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 22 };
            IList<Container> adcConfigSets = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet");
            foreach (Container configSetCtr in adcConfigSets)
            {
                IList<Container> hwUnitCtrs = configSetCtr.GetChildsByDefName("AdcHwUnit");
                foreach (Container hwUnitCtr in hwUnitCtrs)
                {
                    // Selects groups in single access mode; the string comparison is exact and
                    // case-sensitive.
                    IEnumerable<Container> grpCtrs = hwUnitCtr.GetChildsByDefName("AdcGroup")
					.Where(group => GetParameterValue<string>(group, "AdcGroupAccessMode").Equals("ADC_ACCESS_MODE_SINGLE"));
                    
                    foreach (Container grpCtr in grpCtrs)
                    {
						long streamingNumSamples = GetParameterValue<long>(grpCtr, "AdcStreamingNumSamples");
                        // Single-mode groups must have exactly one sample; any other value,
                        // including 2 or -1, gives an error naming that value and the group.
                        if (1 != streamingNumSamples)
                        {
                            string message = string.Format(AdcResources.ERR123022          //Ex: The invalid parameter of AdcStreamingNumSamples is 2 in Container AdcGroup (short name "HW_Adc_Group0_0") when AdcGroupAccessMode is "Single"
                                , "AdcStreamingNumSamples"          //{0} = Parameter "AdcStreamingNumSamples"
                                , streamingNumSamples                      //{1} = Number of streaming sample
                                , "AdcGroupAccessMode"              //{2} = Parameter "AdcGroupAccessMode"
                                , "AdcGroup"                        //{3} = ContainerAdcGroup
                                , grpCtr.ShortName                  //{4} = AdcGroup short name
                                , CdfFile                           //{5} = AUTOSAR_Adc.cdf
                                , grpCtr.Path);                  //{6} = Path

                            message = message.Replace("\\n", "\n");
                            validationResult.Message.Add(message);
                            validationResult.Type |= ValidationResult.MessageType.ERROR;
                        }
                    }
                }
            }
            return validationResult;
        }
        #endregion
    }
}
