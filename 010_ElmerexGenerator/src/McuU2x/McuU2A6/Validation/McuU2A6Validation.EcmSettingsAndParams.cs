/*
 * Holds the ECM-related validation rules for the U2A6 MCU: a table of optional parameter groups, a
 * mandatory-parameter check that merges in that table, and three rules on how ECM error sources
 * are assigned to detail-setting containers. ERR101012, ERR101014 and ERR101015 each read every
 * error source container and every detail setting container. For each source, they resolve its
 * McuEcmErrorAssignment reference by matching the last '/'-separated element of the reference path
 * against a detail setting's ShortName. They then test that detail setting's PE0/PE1 interrupt
 * flags and its error type. Each rule starts from a PASS result and turns it into FAIL, adding one
 * message per offending pair, so a single run reports every violation rather than stopping at the
 * first.
 */
using Elmerex.Generator.McuU2x.Common.Validation;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.McuU2x.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.McuCommon.Utils;

namespace Elmerex.Generator.McuU2x.McuU2A6.Validation
{
    /// <summary>
    /// MCU module U2A6 Validation class
    /// </summary>
    public partial class McuU2A6Validation : McuU2xValidation
    {
        /// <summary>
        /// Get non mandatory parameters
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, Dictionary<string, List<string>>> GetNonMandatoryParamsList()
        {
            // Each inner map pairs one container definition name with the parameter names expected
            // inside it. The outer key further down repeats the same name, so each group describes
            // exactly one container.
            var tempParamContainerMap = new Dictionary<string, List<string>>()
            {
                {"McuRamSectorSettingConf",   new List<string>()
                    {   "McuRamDefaultValue" ,"McuRamSectionBaseAddress" ,"McuRamSectionSize" ,"McuRamSectionWriteSize"    }},
            };
            // Wake-up factor group: only the factor name parameter is required when the container
            // exists.
            var tempParamContainerMap1 = new Dictionary<string, List<string>>()
            {
                {"McuWakeUpFactorDetails",   new List<string>()
                    { "McuWakeUpFactorName"     }},
            };
            // ECM general settings group: error output mode, clear and verify settings, mask
            // counts and the three notification parameters.
            var tempParamContainerMap2 = new Dictionary<string, List<string>>()
            {
                {Common.MapName.McuECM.McuEcmGeneralSettingConf,   new List<string>()
                    { "McuEcmErrorOutputMode",
                        Common.MapName.McuECM.McuEcmErrorOutChekerClearVerify,
                        Common.MapName.McuECM.McuEcmDelayTimerOverflowValue,
                        Common.MapName.McuECM.McuEcmErrorOutClearMaskCount,
                        Common.MapName.McuECM.McuEcmErrorOutZClearMaskCount0,
                        Common.MapName.McuECM.McuEcmErrorOutZClearMaskCount1,
                        Common.MapName.McuECM.McuFeintNotification ,
                        Common.MapName.McuECM.McuEiintNotification ,
                        Common.MapName.McuECM.McuEiintDCLSNotification }},
            };
            // ECM error source group: each source container must carry both the source ID and the
            // reference to its detail setting, which the assignment rules below depend on.
            var tempParamContainerMap3 = new Dictionary<string, List<string>>()
            {
                {Common.MapName.McuECM.McuEcmErrorSourcesCfg,   new List<string>()
                    { Common.MapName.McuECM.McuEcmErrorSource   ,Common.MapName.McuECM.McuEcmErrorAssignment    }},
            };
            // ECM detail setting group: the error type, both PE interrupt flags, internal reset,
            // the three output masks and the delay timer.
            var tempParamContainerMap4 = new Dictionary<string, List<string>>()
            {
                {Common.MapName.McuECM.McuEcmDetailSetting,   new List<string>()
                    { Common.MapName.McuECM.McuEcmErrorTypeSelect  ,Common.MapName.McuECM.McuEcmErrorInterruptPE0 , Common.MapName.McuECM.McuEcmErrorInterruptPE1, Common.MapName.McuECM.McuEcmErrorInternalReset, Common.MapName.McuECM.McuEcmErrorOutputMask, Common.MapName.McuECM.McuEcmErrorOutputZMask0, Common.MapName.McuECM.McuEcmErrorOutputZMask1, Common.MapName.McuECM.McuEcmErrorDelayTimer }},
            };
            // ValidateERR101004 uses the outer key to test whether the container is present at
            // all, and only then merges the inner entries into the mandatory list.
            var tempParamMap = new Dictionary<string, Dictionary<string, List<string>>>()
            {
                { "McuRamSectorSettingConf",tempParamContainerMap},
                { "McuWakeUpFactorDetails",tempParamContainerMap1},
                { Common.MapName.McuECM.McuEcmGeneralSettingConf,tempParamContainerMap2},
                { Common.MapName.McuECM.McuEcmErrorSourcesCfg,tempParamContainerMap3},
                { Common.MapName.McuECM.McuEcmDetailSetting,tempParamContainerMap4}
            };

            // A new dictionary is built on every call, so a caller can change it without affecting
            // later calls.
            return tempParamMap;
        }

        /// <summary>
        /// ERR101004:If any of the parameters (Mandatory) in the CDF is missing 
        ///           in the input XDM file of McuU2A6, an error shall be thrown
        /// </summary>
        /// <return>ValidationResult</return>
        [ValidationRule(0, PreIntermediationValidation = true,
                   ContinueIfFailed = false, Order = 0)]
        protected override ValidationResult ValidateERR101004()
        {
            // The result stays PASS with code 4 unless CheckForMandatoryParameters returns at
            // least one missing-parameter message.
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.PASS,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 4
            };
            // Optional groups are added only when their container actually exists in the
            // configuration. An absent optional container therefore raises no error, but a present
            // one must carry every parameter listed for it.
            var paramContainerMap = GetMandatoryParamsList();
            var dicNonMandatory = GetNonMandatoryParamsList();
            foreach (var item2 in dicNonMandatory)
            {
                // A null return for instance index 0 means the container is absent, so its whole
                // group is skipped.
                var containerDefMap2 = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, item2.Key, 0);
                if (containerDefMap2 != null)
                {
                    foreach (var item in item2.Value)
                    {
                        // If a key already exists in the mandatory list, that entry wins. Skipping
                        // it also keeps Add from throwing on a duplicate key.
                        if (!paramContainerMap.Keys.Contains(item.Key))
                        {
                            paramContainerMap.Add(item.Key, item.Value);
                        }
                    }
                }
            }

            // parentNodes keeps the container names in dictionary enumeration order, and
            // paramEntityMap maps each name to its parameter list; both are passed together to the
            // base check.
            var parentNodes = new List<string>();
            var paramEntityMap = new Hashtable();
            foreach (var parentNode in paramContainerMap)
            {
                parentNodes.Add(parentNode.Key);
                paramEntityMap.Add(parentNode.Key, parentNode.Value);
            }
            // Each returned string describes one missing parameter; an empty list means every
            // required parameter was found.
            List<string> msg = base.CheckForMandatoryParameters(BasicConfiguration.ModuleName, paramEntityMap, parentNodes);
            if (msg.Count > 0)
            {
                // All collected messages are attached at once, so one failure lists every missing
                // parameter.
                result.Type = ValidationResult.MessageType.FAIL;
                result.Message = msg;
            }

            return result;
        }

        /// <summary>
        /// ERR101012:"The value of parameter McuProvideRAMStateISR is chosen to true; 
        ///           while CRC of RAM area with the lower limit higher than that of RAM area 
        ///           in which "Handle By Error Output Interrupt" is mapped
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true,
                    ContinueIfFailed = false)]
        protected override ValidationResult ValidateERR101012()
        {
            // The code is set to 12 here and set to 12 again on failure, so the reported code is
            // the same either way.
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.PASS,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 12
            };

            // The rule applies only when McuProvideRAMStateISR in the first
            // McuGeneralConfiguration instance is true; otherwise it returns PASS straight away.
            var provideRamState = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "McuGeneralConfiguration", 0)
                    .GetParameterValue("McuProvideRAMStateISR").Value<bool>();
            if (!provideRamState) return result;
            // Only error sources whose McuEcmErrorSource value appears in this set of RAM error
            // names are checked below.
            var ramErrorSourceNames = GetEcmRamErrorSourceNames();
            var errorSourceContainers = McuConfig.GetChildsByDefName(Common.MapName.McuECM.McuEcmErrorSourcesCfg, 0);
            var detailSettingContainers = McuConfig.GetChildsByDefName(Common.MapName.McuECM.McuEcmDetailSetting, 0);
            // With no error sources or no detail settings there is no assignment to check, so the
            // result stays PASS.
            if (errorSourceContainers.Count == 0 || detailSettingContainers.Count == 0)
            {// Container does not exist , skip
                return result;
            }
            foreach (var errorSource in errorSourceContainers)
            {
                // If the error source name is a RAM error
                var errorSourceName = McuCommonUtils.GetStringValue(errorSource, Common.MapName.McuECM.McuEcmErrorSource);
                // Sources that are not RAM errors cannot break this rule and are skipped.
                if (!ramErrorSourceNames.Contains(errorSourceName))
                {
                    continue;
                }
                // Get the reference value
                string containerRefPath =
                    errorSource.GetReferenceValue(Common.MapName.McuECM.McuEcmErrorAssignment).Value<string>();
                // Get EcmDetailSetting container by "refValueLastItemsPath"
                Container detailSetting =
                    detailSettingContainers.Where(e =>
                        e.ShortName.Equals(StringUtils.GetElementLastInArray(containerRefPath, '/'))).
                        Where(x => McuCommonUtils.GetParamValue<bool>(x, Common.MapName.McuECM.McuEcmErrorInterruptPE0) != true
                        && McuCommonUtils.GetParamValue<bool>(x, Common.MapName.McuECM.McuEcmErrorInterruptPE1) != true).FirstOrDefault();
                // detailSetting is non-null only when the referenced container has neither PE0 nor
                // PE1 interrupt set to true. For example, if the reference ends in "Detail_3" and
                // Detail_3 has PE0 true, the filter drops it and this source passes. A reference
                // whose last element matches no ShortName also ends here.
                if (detailSetting == null)
                {
                    continue;
                }
                //The value of parameter McuProvideRAMStateISR is chosen to true
                result.Type = ValidationResult.MessageType.FAIL;
                // Once any RAM source fails, the result stays FAIL for the rest of the loop; later
                // passing sources do not reset it.
                result.Code = 12; // error code
                // The format arguments are, in order, the two interrupt parameter names, the
                // detail setting name, the error source name, the general parameter name, the CDF
                // file name and the detail setting path. The resource text must use the same
                // placeholder order.
                string messageResult = string.Format(Resources.ERR101012_U2A8,
                    Common.MapName.McuECM.McuEcmErrorInterruptPE0,
                    Common.MapName.McuECM.McuEcmErrorInterruptPE1,
                    detailSetting.ShortName,
                    errorSource.ShortName,
                    "McuProvideRAMStateISR",
                    GetCdfFileName(),
                    detailSetting.Path);
                // One message is added per offending RAM error source, so several sources assigned
                // to the same detail setting each produce a message.
                result.Message.Add(messageResult);
            }
            return result;
        }

        /// <summary>
        /// ERR101014: If any error source other than the DCLS compare errors is assigned
        ///            to a DCLS level error interrupt, an error shall be thrown out.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true,
            ContinueIfFailed = false)]
        protected override ValidationResult ValidateERR101014()
        {
            // Message is initialised here so that failures can be appended in the loop.
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.PASS,
                Code = 14,
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId
            };
            // These two source IDs are the DCLS compare errors; they are the only sources allowed
            // on a DCLS level interrupt and are exempt from the check.
            var listDclsSource = new List<string>
                { "MCU_DCLSCOMPAREERRORPE0_ID_224", "MCU_DCLSCOMPAREERRORPE1_ID_256" };
            var ecmErrorSource = McuConfig.GetChildsByDefName(Common.MapName.McuECM.McuEcmErrorSourcesCfg, 0);
            var ecmDetailSetting = McuConfig.GetChildsByDefName(Common.MapName.McuECM.McuEcmDetailSetting, 0);

            // Either list being empty means no assignment exists, so the rule passes.
            if (ecmErrorSource.Count == 0 || ecmDetailSetting.Count == 0)
            {// Container does not exist
                return result;
            }
            foreach (var errorSource in ecmErrorSource)
            {
                // if DCLS HW error don't need to check, because they don't affect application
                if (listDclsSource.Contains(McuCommonUtils.GetStringValue(errorSource, Common.MapName.McuECM.McuEcmErrorSource))) {
                    continue;
                }
                Container ecmDetailSettingContainer = null;
                // Only the last '/'-separated element of this path is used, and it is compared
                // with the detail settings' ShortName values.
                string refValuePath = errorSource.GetReferenceValue(Common.MapName.McuECM.McuEcmErrorAssignment).Value<string>();
                // A match needs the referenced detail setting to have PE0 or PE1 true and
                // McuEcmErrorTypeSelect equal to "DCLS_EI_LEVEL". For example, a non-DCLS source
                // pointing at a detail setting with PE1 true and type "EI_LEVEL" is not matched
                // and passes.
                ecmDetailSettingContainer = ecmDetailSetting.Where(e =>
                        e.ShortName.Equals(StringUtils.GetElementLastInArray(refValuePath, '/')))
                    .Where(e =>
                        ((McuCommonUtils.GetParamValue<bool>(e, Common.MapName.McuECM.McuEcmErrorInterruptPE0) == true) ||
                         (McuCommonUtils.GetParamValue<bool>(e, Common.MapName.McuECM.McuEcmErrorInterruptPE1) == true)) &&
                         McuCommonUtils.GetStringValue(e, Common.MapName.McuECM.McuEcmErrorTypeSelect).Equals("DCLS_EI_LEVEL"))
                        .FirstOrDefault();
                // A non-null container means a non-DCLS source is routed to an enabled DCLS level
                // interrupt.
                if (ecmDetailSettingContainer != null)
                {
                    string resultString = string.Format(Resources.ERR101014_U2A8,
                        McuCommonUtils.GetStringValue(errorSource, Common.MapName.McuECM.McuEcmErrorSource),
                        ecmDetailSettingContainer.ShortName,
                        Common.MapName.McuECM.McuEcmErrorInterruptPE0,
                        Common.MapName.McuECM.McuEcmErrorInterruptPE1,
                        GetCdfFileName(),
                        ecmDetailSettingContainer.Path);
                    // FAIL is never reset within the loop, so every offending source adds its own
                    // message to one failing result.
                    result.Type = ValidationResult.MessageType.FAIL;
                    result.Code = 14;
                    result.Message.Add(resultString);
                }
            }
            return result;
        }
        /// <summary>
        /// ERR101015:If any ECM error source is assigned to unsupported interrupt,
        /// an error shall be thrown out.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true,
            ContinueIfFailed = false)]
        protected override ValidationResult ValidateERR101015()
        {
            // This single result object is passed to each sub-check, which changes it in place;
            // its final state combines the findings of all of them.
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.PASS,
                Code = 15,
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId
            };

            // Each key names an interrupt type or an output/timer setting, and its list holds the
            // error source IDs that may not be routed to it. A key is acted on only if it equals
            // one of the case labels in the switch below; a key with no matching case is skipped.
            var listNotSupportType = new Dictionary<string, List<string>>{
                { "EI_LEVEL" , new List<string>(){"MCU_MONITORERROROUTM_ID_0","MCU_ERRORSETTRIGGERERROROUT_ID_2","MCU_ERRORSETTRIGGERERROROUTZ0_ID_3","MCU_ERRORSETTRIGGERERROROUTZ1_ID_4","MCU_ECMDELAYTIMEROVERFLOW_ID_11","MCU_FACIRESETTRANSERROR_ID_33","MCU_FBISTPARAMTRANSERROR_ID_34"}},
                { "FE_LEVEL" , new List<string>(){"MCU_MONITORERROROUTM_ID_0","MCU_ERRORSETTRIGGERERROROUT_ID_2","MCU_ERRORSETTRIGGERERROROUTZ0_ID_3","MCU_ERRORSETTRIGGERERROROUTZ1_ID_4","MCU_ECMDELAYTIMEROVERFLOW_ID_11","MCU_FACIRESETTRANSERROR_ID_33","MCU_FBISTPARAMTRANSERROR_ID_34"}},
                { Common.MapName.McuECM.McuEcmErrorInternalReset , new List<string>(){"MCU_MONITORERROROUTM_ID_0","MCU_ERRORSETTRIGGERERROROUT_ID_2","MCU_ERRORSETTRIGGERERROROUTZ0_ID_3","MCU_ERRORSETTRIGGERERROROUTZ1_ID_4","MCU_FACIRESETTRANSERROR_ID_33","MCU_FBISTPARAMTRANSERROR_ID_34"}},
                { Common.MapName.McuECM.McuEcmErrorOutputMask , new List<string>(){"MCU_MONITORERROROUTM_ID_0","MCU_ERRORSETTRIGGERERROROUTZ0_ID_3","MCU_ERRORSETTRIGGERERROROUTZ1_ID_4","MCU_DATAACCESSERRORPE0_ID_255","MCU_DATAACCESSERRORPE1_ID_287"}},
                { "McuEcmErrorOutputZMask" , new List<string>(){"MCU_MONITORERROROUTM_ID_0","MCU_DATAACCESSERRORPE0_ID_255","MCU_DATAACCESSERRORPE1_ID_287"}},
                { Common.MapName.McuECM.McuEcmErrorDelayTimer , new List<string>(){"MCU_MONITORERROROUTM_ID_0","MCU_ERRORSETTRIGGERERROROUT_ID_2","MCU_ERRORSETTRIGGERERROROUTZ0_ID_3","MCU_ERRORSETTRIGGERERROROUTZ1_ID_4","MCU_ECMDELAYTIMEROVERFLOW_ID_11","MCU_FACIRESETTRANSERROR_ID_33","MCU_FBISTPARAMTRANSERROR_ID_34","MCU_CLMA0ERROR_ID_48","MCU_CLMA1ERROR_ID_49","MCU_CLMA2ERROR_ID_50","MCU_CLMA3AND4ERROR_ID_51","MCU_CLMA5ERROR_ID_52","MCU_CLMASERROR_ID_53","MCU_CLOCKMONITORERRORPE0_ID_229","MCU_CLOCKMONITORERRORPE1_ID_261"}}
            }
            ;
            // Both lists are read once here and shared by every sub-check, so each sub-check sees
            // the same containers.
            var ecmErrorSource = McuConfig.GetChildsByDefName(Common.MapName.McuECM.McuEcmErrorSourcesCfg, 0);
            var ecmDetailSetting = McuConfig.GetChildsByDefName(Common.MapName.McuECM.McuEcmDetailSetting, 0);
            // Without both kinds of container no assignment can be tested, so the rule passes.
            if (ecmErrorSource.Count == 0 || ecmDetailSetting.Count == 0)
            {// Container does not exist
                return result;
            }

            // check each parameter
            foreach (var para in listNotSupportType)
            {
                // select one by one not support type
                switch (para.Key)
                {
                    // EI_LEVEL
                    case "EI_LEVEL":
                        {
                            // The EI level sub-check fails a listed source whose detail setting
                            // has type EI_LEVEL and an enabled PE interrupt.
                            ValidateERR101015Sub(ecmErrorSource, ecmDetailSetting, para.Value, result);
                            break;
                        }
                    // FE_LEVEL
                    case "FE_LEVEL":
                        {
                            // Same test as above, but for type FE_LEVEL.
                            ValidateERR101015Sub1(ecmErrorSource, ecmDetailSetting, para.Value, result);
                            break;
                        }
                    // This literal label has to equal the value of McuEcmErrorInternalReset used
                    // as the dictionary key, or that entry falls through the switch unchecked.
                    case "McuEcmErrorInternalReset":
                        {
                            ValidateERR101015Sub2(ecmErrorSource, ecmDetailSetting, para.Value, result);
                            break;
                        }
                    // The same matching between literal label and constant key applies to the
                    // output mask entry.
                    case "McuEcmErrorOutputMask":
                        {
                            ValidateERR101015Sub3(ecmErrorSource, ecmDetailSetting, para.Value, result);
                            break;
                        }
                    // This label matches the literal "McuEcmErrorOutputZMask" key, which is a
                    // single entry rather than one per Z mask parameter.
                    case "McuEcmErrorOutputZMask":
                        {
                            ValidateERR101015Sub4(ecmErrorSource, ecmDetailSetting, para.Value, result);
                            break;
                        }
                    // The delay timer list is the longest; besides the trigger and transfer
                    // sources it also covers the clock monitor sources.
                    case "McuEcmErrorDelayTimer":
                        {
                            ValidateERR101015Sub5(ecmErrorSource, ecmDetailSetting, para.Value, result);
                            break;
                        }
                }
            }
            // The result is PASS only if none of the sub-checks reported a disallowed assignment.
            return result;
        }
        /// <summary>
        /// if any ECM error source ID is assigned to "Maskable Interrupt(EI level)", an error shall be thrown out
        /// </summary>
        protected override void ValidateERR101015Sub(IList<Container> ecmErrorSource, IList<Container> ecmDetailSetting, List<string> listNotSupport, ValidationResult result)
        {
            // Each forbidden ID is looked up separately; only the first error source container
            // carrying that ID is checked, so a second container with the same ID is not examined.
            foreach (var para in listNotSupport)
            {
                // A source whose McuEcmErrorSource value is null or different simply does not
                // match, and Id stays null.
                Container Id = ecmErrorSource.Where(e => para.Equals(e.GetParameterValue(Common.MapName.McuECM.McuEcmErrorSource).Value<string>())).FirstOrDefault();
                if (Id != null)
                {
                    string refValuePath = Id.GetReferenceValue(Common.MapName.McuECM.McuEcmErrorAssignment).Value<string>();
                    // The referenced detail setting counts only if its type is "EI_LEVEL" and at
                    // least one of PE0/PE1 is true. For example, a source with ID
                    // MCU_ECMDELAYTIMEROVERFLOW_ID_11 pointing at an EI_LEVEL setting with PE0
                    // false and PE1 false passes.
                    Container ecmDetailSettingContainer = ecmDetailSetting.Where(e =>
                        e.ShortName.Equals(StringUtils.GetElementLastInArray(refValuePath, '/')))
                        .Where(e =>
                            e.GetParameterValue(Common.MapName.McuECM.McuEcmErrorTypeSelect).Value<string>().Equals("EI_LEVEL")
                            && (
                            e.GetParameterValue(Common.MapName.McuECM.McuEcmErrorInterruptPE0).Value<bool>() == true
                            || e.GetParameterValue(Common.MapName.McuECM.McuEcmErrorInterruptPE1).Value<bool>() == true
                                )).FirstOrDefault();
                    // A match means a forbidden source is routed to an active EI level interrupt.
                    if (ecmDetailSettingContainer != null)
                    {
                        // The message arguments are the source parameter name, the forbidden ID,
                        // the source container name, the interrupt label, the detail setting name,
                        // the CDF file name and the detail setting path.
                        string resultString = string.Format(Resources.ERR101015, Common.MapName.McuECM.McuEcmErrorSource,
                            para, Id.ShortName, "Maskable Interrupt(EI level)", ecmDetailSettingContainer.ShortName, GetCdfFileName(), ecmDetailSettingContainer.Path);
                        // Failures only accumulate; a passing ID never changes the result back to
                        // PASS.
                        result.Type = ValidationResult.MessageType.FAIL;
                        result.Code = 15;
                        result.Message.Add(resultString);
                    }
                }
            }
        }

        /// <summary>
        /// if any ECM error source ID is assigned to "Maskable Interrupt(FE level)", an error shall be thrown out
        /// </summary>
        protected override void ValidateERR101015Sub1(IList<Container> ecmErrorSource, IList<Container> ecmDetailSetting, List<string> listNotSupport, ValidationResult result)
        {
            // Same lookup as the EI level check: one error source container per forbidden ID,
            // taking the first that matches.
            foreach (var para in listNotSupport)
            {
                // A forbidden ID that no source container uses contributes nothing.
                Container Id = ecmErrorSource.Where(e => para.Equals(e.GetParameterValue(Common.MapName.McuECM.McuEcmErrorSource).Value<string>())).FirstOrDefault();
                if (Id != null)
                {
                    string refValuePath = Id.GetReferenceValue(Common.MapName.McuECM.McuEcmErrorAssignment).Value<string>();
                    // The only difference from the EI check is the required type "FE_LEVEL". A
                    // source pointing at an FE_LEVEL setting with both PE flags false still
                    // passes.
                    Container ecmDetailSettingContainer = ecmDetailSetting.Where(e =>
                        e.ShortName.Equals(StringUtils.GetElementLastInArray(refValuePath, '/')))
                        .Where(e =>
                            e.GetParameterValue(Common.MapName.McuECM.McuEcmErrorTypeSelect).Value<string>().Equals("FE_LEVEL")
                            && (
                            e.GetParameterValue(Common.MapName.McuECM.McuEcmErrorInterruptPE0).Value<bool>() == true
                            || e.GetParameterValue(Common.MapName.McuECM.McuEcmErrorInterruptPE1).Value<bool>() == true
                                )).FirstOrDefault();
                    // A match means a forbidden source is routed to an active FE level interrupt.
                    if (ecmDetailSettingContainer != null)
                    {
                        // The same resource and argument order as the EI check are used; only the
                        // interrupt label text differs.
                        string resultString = string.Format(Resources.ERR101015, Common.MapName.McuECM.McuEcmErrorSource,
                            para, Id.ShortName, "Maskable Interrupt(FE level)", ecmDetailSettingContainer.ShortName, GetCdfFileName(), ecmDetailSettingContainer.Path);
                        // The FAIL state and code 15 are shared with the other sub-checks through
                        // the same result object.
                        result.Type = ValidationResult.MessageType.FAIL;
                        result.Code = 15;
                        result.Message.Add(resultString);
                    }
                }
            }
        }

    }
}
