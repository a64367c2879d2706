/*
 * Validation rules for the CAN module configuration. Each rule is a method marked with
 * ValidationRule, flagged as pre- or post-intermediation and sometimes ordered. A rule reads
 * containers from Repository by definition name and parameter values through ParseUtils, then
 * collects formatted resource messages in a ValidationResult that carries the module id and the
 * rule's numeric code. The result's Type becomes Error only when at least one message is added.
 * The 134 and 114 rules each join the message lists of two helpers, one for the PCLK clock and one
 * for the CLKC and CLK_XINCAN clock sources; all four helpers do nothing unless
 * CanEnableClkImmediateValue in CanGeneral is true.
 */
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elmerex.Generator.CanCommon.Common.CommonValidation
{
    public partial class CanCommonValidation : BaseValidation
    {
        // ERR080112
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080112()
        {
            //ERR080112 = No element found for parameter '%1%' in container '%2%' of object '%3%' of type '%4%' in '%5%'. Hardware Object '%3%' of type '%4%' requires at least one element for parameter '%1%' to be present within this container.(%6%)

            ValidationResult result = new ValidationResult();
            // Module id and code identify which rule produced the result; Type is left at its
            // default unless a violation is found below.
            result.ModuleId = BasicConfiguration.ModuleId;
            result.Code = 112;

            // Get all CanConfigSet containers
            IList<Container> lstCanConfigSetContainer = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, CanCommon.Properties.CanDefContainer.CAN_CONFIG_SET);
            // For each found CanConfigSet container
            foreach (Container containerCanConfigSet in lstCanConfigSetContainer)
            {
                // Get all CanHardwareObject containers
                var lstContainersCanHardwareObject = containerCanConfigSet.GetChildsByDefName(CanDefContainer.CAN_HARDWARE_OBJECT);
                // Only hardware objects inside the current CanConfigSet are visited, so each
                // object is checked in the context of its own set.
                foreach (Container containerCanHardwareObject in lstContainersCanHardwareObject)
                {
                    var objectType = ParseUtils.ParseParamToString(containerCanHardwareObject, CanDefParameters.CAN_OBJECT_TYPE);
                    // Only GATEWAY hardware objects need gateway references; objects of any other
                    // type are skipped entirely.
                    if (objectType.Equals(CanDefValues.GATEWAY))
                    {
                        // Filters are matched by a substring test on DefinitionRef rather than
                        // through GetChildsByDefName, so any child whose definition reference
                        // contains the filter name counts.
                        var lstContainersCanHwFilter = containerCanHardwareObject.Childs.ToList().FindAll(x => x.DefinitionRef.Contains(CanDefContainer.CAN_HW_FILTER));
                        foreach (var containerCanHwFilter in lstContainersCanHwFilter)
                        {
                            var lstContainersCanGatewayRef = containerCanHwFilter.GetChildsByDefName(CanDefContainer.CAN_GATEWAY_REF);
                            // A filter with no gateway reference children at all is reported at
                            // once, and the source controller test below is never reached for it.
                            if (lstContainersCanGatewayRef.Count == 0)
                            {
                                result.Type = Generator.MCALConfGen.Business.Validation.ValidationResult.MessageType.Error;

                                // The resource text holds the two characters backslash and n;
                                // Replace turns them into real line breaks in the final message.
                                // The filter's Path is passed last so the message points at the
                                // offending filter.
                                result.Message.Add(string.Format(CanResources.ERR080112, CanDefParameters.CAN_GATEWAY_REF, CanDefParameters.CAN_GATEWAY_SOURCE_CONTROLLERREF, CanDefParameters.CAN_OBJECT_TYPE, containerCanHardwareObject.ShortName, objectType, this.cdfFile, containerCanHwFilter.Path).Replace("\\n", "\n"));
                            }
                            else
                            {
                                // The flag records whether at least one gateway reference carries
                                // a source controller reference. For example, with two references
                                // where one is blank and one is set, the flag ends true and no
                                // message is added.
                                bool check = false;
                                // For each found CanGatewayRef container
                                foreach (var containerCanGatewayRef in lstContainersCanGatewayRef)
                                {
                                    string canGatewaySourceControllerRef = ParseUtils.ParseReferenceToString(containerCanGatewayRef, CanDefParameters.CAN_GATEWAY_SOURCE_CONTROLLERREF);

                                    // Null, empty and whitespace-only references all count as
                                    // missing.
                                    if (!String.IsNullOrWhiteSpace(canGatewaySourceControllerRef))
                                    {
                                        check = true;
                                    }
                                }
                                // One message per filter is added, no matter how many of its
                                // gateway references are blank.
                                if (!check)
                                {
                                    result.Type = Generator.MCALConfGen.Business.Validation.ValidationResult.MessageType.Error;

                                    result.Message.Add(string.Format(CanResources.ERR080112, CanDefParameters.CAN_GATEWAY_REF, CanDefParameters.CAN_GATEWAY_SOURCE_CONTROLLERREF, CanDefParameters.CAN_OBJECT_TYPE, containerCanHardwareObject.ShortName, objectType, this.cdfFile, containerCanHwFilter.Path).Replace("\\n", "\n"));
                                }
                            }
                        }
                    }
                }
            }
            // The same result object collects every message across all config sets, so one call
            // can report many filters.
            return result;
        }

        // ERR080134
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        protected virtual ValidationResult CheckERR080134()
        {
            //ERR080134 = No value defined for parameter '%1%' in container '%2%'. Parameter '%1%' must have a value for CAN module generation to succeed. Please set a positive value for parameter '%1%' in container  '%2%' in '%3%'. (Run-time Error Check 'Common' Error No.: 134)
            var result = new ValidationResult();
            result.ModuleId = BasicConfiguration.ModuleId;
            result.Code = 134;
            // PCLK messages come first, then those for the CLKC and CLK_XINCAN clock sources; the
            // order of the list follows the call order here.
            result.Message.AddRange(CheckERR080134ForPCLK());
            result.Message.AddRange(CheckERR080134ForCLKCAndCLK_XINCAN());
            // Type is raised to Error only when either helper produced a message; otherwise the
            // result keeps its default type with an empty message list.
            if (result.Message.Count > 0)
            {
                result.Type = Generator.MCALConfGen.Business.Validation.ValidationResult.MessageType.Error;
            }
            return result;
        }
        /// <summary>
        /// Returns one message for each CanConfigSet whose PCLK immediate value is unset, and an
        /// empty list when the immediate-value option is off.
        /// </summary>
        protected virtual List<string> CheckERR080134ForPCLK()
        {
            var lstMessage = new List<string>();
            //Get all CanConfigSet container
            IList<Container> lstCanConfigSetContainer = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_CONFIG_SET);

            //Get container CanGeneral
            Container containerCanGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                CanDefContainer.CAN_GENERAL);
            //Get value CanEnableClkImmediateValue
            bool canEnableClockParameterValue = ParseUtils.ParseParamToBool(containerCanGeneral, CanDefParameters.CAN_ENABLE_CLK_IMMEDIATE_VALUE);
            // When CanEnableClkImmediateValue is false, no immediate value is required and the
            // list stays empty.
            if (canEnableClockParameterValue)
            {
                foreach (var containerCanConfigSet in lstCanConfigSetContainer)
                {
                    //Check CanControllerPclkClock and CanControllerPclkClockImmediateValue
                    if (ParseUtils.ParseParamToNumber(containerCanConfigSet, CanDefParameters.CAN_CONTROLLER_PCLK_CLOCK_IMMEDIATE_VALUE).Equals(-1))
                    {
                        // A stored value of -1 is treated as "no value defined", which is the
                        // condition this message reports.
                        lstMessage.Add(string.Format(CanResources.ERR080134, CanDefParameters.CAN_CONTROLLER_PCLK_CLOCK_IMMEDIATE_VALUE, containerCanConfigSet.ShortName, CanDefParameters.CAN_ENABLE_CLK_IMMEDIATE_VALUE, containerCanGeneral.ShortName, this.cdfFile, containerCanConfigSet.Path).Replace("\\n", "\n"));
                    }
                }
            }
            return lstMessage;
        }
        /// <summary>
        /// Returns missing immediate-value messages for the PPL and main clocks, each checked only
        /// if some global configuration selects the matching clock source.
        /// </summary>
        protected virtual List<string> CheckERR080134ForCLKCAndCLK_XINCAN()
        {
            var lstMessage = new List<string>();
            //Get all CanConfigSet container
            IList<Container> lstCanConfigSetContainer = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_CONFIG_SET);

            //Get all CanGlobalConfiguration container
            IList<Container> lstContainersCanGlobalConfiguration = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_GLOBAL_CONFIGURATION);

            //Get container CanGeneral
            Container containerCanGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                CanDefContainer.CAN_GENERAL);
            //Get value CanEnableClkImmediateValue
            bool canEnableClockParameterValue = ParseUtils.ParseParamToBool(containerCanGeneral, CanDefParameters.CAN_ENABLE_CLK_IMMEDIATE_VALUE);

            //Get value CanClockSourceSelect
            bool enableClkc = lstContainersCanGlobalConfiguration.Select(globalConfig => ParseUtils.ParseParamToString(globalConfig, CanDefParameters.CAN_CLOCK_SOURCE_SELECT))
                    .Any(clock => clock.Equals(CanDefValues.CLKC));
            // Both flags are computed across all global configurations and then applied to every
            // config set. For example, with one global configuration selecting CLKC and another
            // selecting CLK_XINCAN, both the PPL and the main immediate values are required in
            // each set.
            bool enableClk_Xincan = lstContainersCanGlobalConfiguration
            .Select(globalConfig => ParseUtils.ParseParamToString(globalConfig, CanDefParameters.CAN_CLOCK_SOURCE_SELECT))
            .Any(clock => clock.Equals(CanDefValues.CLK_XINCAN));
            if (canEnableClockParameterValue)
            {
                // A single config set can add up to two messages here, one for the PPL value and
                // one for the main clock value.
                foreach (var containerCanConfigSet in lstCanConfigSetContainer)
                {
                    //Check CanControllerPplClock and CanControllerPplClockImmediateValue
                    if (enableClkc)
                    {
                        // As in the PCLK helper, -1 marks the immediate value as not set.
                        if (ParseUtils.ParseParamToNumber(containerCanConfigSet, CanDefParameters.CAN_CONTROLLER_PPL_CLOCK_IMMEDIATE_VALUE).Equals(-1))
                        {
                            lstMessage.Add(string.Format(CanResources.ERR080134, CanDefParameters.CAN_CONTROLLER_PPL_CLOCK_IMMEDIATE_VALUE, containerCanConfigSet.ShortName, CanDefParameters.CAN_ENABLE_CLK_IMMEDIATE_VALUE, containerCanGeneral.ShortName, this.cdfFile, containerCanConfigSet.Path).Replace("\\n", "\n"));
                        }
                    }
                    //Check CanControllerMainClock and CanControllerMainClockImmediateValue
                    if (enableClk_Xincan)
                    {
                        // The main clock immediate value is checked on its own condition, so it is
                        // not exclusive with the PPL check above.
                        if (ParseUtils.ParseParamToNumber(containerCanConfigSet, CanDefParameters.CAN_CONTROLLER_MAIN_CLOCK_IMMEDIATE_VALUE).Equals(-1))
                        {
                            lstMessage.Add(string.Format(CanResources.ERR080134, CanDefParameters.CAN_CONTROLLER_MAIN_CLOCK_IMMEDIATE_VALUE, containerCanConfigSet.ShortName, CanDefParameters.CAN_ENABLE_CLK_IMMEDIATE_VALUE, containerCanGeneral.ShortName, this.cdfFile, containerCanConfigSet.Path).Replace("\\n", "\n"));
                        }
                    }
                }
            }
            return lstMessage;
        }
        // ERR080114
        [ValidationRule(0, PreIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckERR080114()
        {
            //ERR080114 = Parameter mismatch: '%1%' in container '%2%' references clock '%3%' with frequency %4% [MHz] which is lower than the clock rate to source '%5%' in container '%6%' of file '%7%'. (Run-time Error Check 'Common' Error No.: 114)
            var result = new ValidationResult();
            result.ModuleId = BasicConfiguration.ModuleId;
            result.Code = 114;
            // Helper messages are joined in PCLK-then-CLKC/CLK_XINCAN order, as in the 134 rule.
            result.Message.AddRange(CheckERR080114ForPCLK());
            result.Message.AddRange(CheckERR080114ForCLKCAndCLK_XINCAN());
            // Error is set only when some helper found a mismatch.
            if (result.Message.Count > 0)
            {
                result.Type = Generator.MCALConfGen.Business.Validation.ValidationResult.MessageType.Error;
            }
            return result;
        }
        /// <summary>
        /// For each config set that references a PCLK clock, compares its immediate value with the
        /// frequency read from the referenced MCU container and reports any difference.
        /// </summary>
        protected virtual List<string> CheckERR080114ForPCLK()
        {
            var lstMessage = new List<string>();
            IList<Container> lstCanConfigSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName,
                CanDefContainer.CAN_CONFIG_SET);
            
            Container containerCanGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                CanDefContainer.CAN_GENERAL);

            var canEnableClockParamValue = ParseUtils.ParseParamToBool(containerCanGeneral, CanDefParameters.CAN_ENABLE_CLK_IMMEDIATE_VALUE);
            // With the immediate-value option off, the immediate values are not compared and
            // nothing is reported.
            if (canEnableClockParamValue)
            {
                foreach (var searchedContainer in lstCanConfigSetContainers)
                {
                    // The clock reference and the immediate value are read together per config
                    // set; the value is only used when the reference is not blank.
                    var canControllerPCLKClockRef = ParseUtils.ParseReferenceToString(searchedContainer, CanDefParameters.CAN_CONTROLLER_PCLK_CLOCK);
                    var canControllerPCLKClockImmediateValue = ParseUtils.ParseParamToNumber(searchedContainer, CanDefParameters.CAN_CONTROLLER_PCLK_CLOCK_IMMEDIATE_VALUE);
                    if (!String.IsNullOrWhiteSpace(canControllerPCLKClockRef))
                    {
                        // The reference is resolved as a short-name path inside the MCU module; an
                        // unresolved path gives null and the set is skipped below.
                        Container mcuContainer = Repository.GetContainerByShortNamePath(CanDefContainer.MCU, canControllerPCLKClockRef);

                        // The macro label yields the name of the parameter in the MCU container
                        // that holds the clock frequency.
                        string clockShortName = Repository.GetMacroLabelValue(CanDefMacro.MACRO_CAN_MCU_PCLK_CLOCK);
                        if (mcuContainer != null)
                        {
                            // The frequency is read as a nullable double.
                            double? frequenceClockField =
                                ParseUtils.ParseParamToDouble(mcuContainer, clockShortName);

                            // The long immediate value is lifted to double? for this comparison,
                            // so a null frequency always counts as different. For example, an
                            // immediate value of 80 against a frequency of 80.0 is equal and adds
                            // nothing, while 80 against null adds a message.
                            if (canControllerPCLKClockImmediateValue != frequenceClockField)
                            {
                                lstMessage.Add(string.Format(CanResources.ERR080114, CanDefParameters.CAN_CONTROLLER_PCLK_CLOCK_IMMEDIATE_VALUE, searchedContainer.ShortName, CanDefParameters.CAN_CONTROLLER_PCLK_CLOCK, CanDefParameters.CAN_ENABLE_CLK_IMMEDIATE_VALUE, containerCanGeneral.ShortName, this.cdfFile, searchedContainer.Path).Replace("\\n", "\n"));
                            }
                        }
                    }
                }
            }
            return lstMessage;
        }

        /// <summary>
        /// Same comparison as the PCLK helper, but for the clock sources chosen in each global
        /// configuration, using a table that maps each source to its parameters.
        /// </summary>
        protected virtual List<string> CheckERR080114ForCLKCAndCLK_XINCAN()
        {
            var lstMessage = new List<string>();
            //Get all CanConfigSet container
            IList<Container> lstContainersCanConfigSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_CONFIG_SET);

            //Get all CanGlobalConfiguration container
            IList<Container> lstContainersCanGlobalConfiguration = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_GLOBAL_CONFIGURATION);

            //Prepare for CLKC and CLK_XINCAN parameters
            Dictionary<string, List<string>> DicParamCheck = new Dictionary<string, List<string>>()
            {
                { CanDefValues.CLKC,new List<string>{CanDefParameters.CAN_CONTROLLER_PPL_CLOCK, CanDefParameters.CAN_CONTROLLER_PPL_CLOCK_IMMEDIATE_VALUE, CanDefMacro.MACRO_CAN_MCU_PPL_CLOCK } },
                { CanDefValues.CLK_XINCAN,new List<string>{CanDefParameters.CAN_CONTROLLER_MAIN_CLOCK, CanDefParameters.CAN_CONTROLLER_MAIN_CLOCK_IMMEDIATE_VALUE, CanDefMacro.MACRO_CAN_MCU_RCAN_CLOCK } },
            };

            //Get container CanGeneral
            Container containerCanGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                CanDefContainer.CAN_GENERAL);
            //Get value CanEnableClkImmediateValue
            bool canEnableClockParameterValue = ParseUtils.ParseParamToBool(containerCanGeneral, CanDefParameters.CAN_ENABLE_CLK_IMMEDIATE_VALUE);
            if (canEnableClockParameterValue)
            {
                // The outer loop runs over global configurations and the inner over all config
                // sets, so each config set is checked once for every global configuration, with
                // the parameters of that configuration's clock source.
                foreach (var searchedContainer in lstContainersCanGlobalConfiguration)
                {
                    var canClockSourceValue = ParseUtils.ParseParamToString(searchedContainer, CanDefParameters.CAN_CLOCK_SOURCE_SELECT);
                    List<string> paramCheck = new List<string>();
                    // The lookup expects the clock source to be CLKC or CLK_XINCAN; for any other
                    // value, including an empty one, the dictionary indexer throws
                    // KeyNotFoundException.
                    paramCheck = DicParamCheck[canClockSourceValue];
                    foreach (var containerCanConfigSet in lstContainersCanConfigSet)
                    {
                        // The first table entry names the reference parameter, the second the
                        // immediate value to compare.
                        var Ref = ParseUtils.ParseReferenceToString(containerCanConfigSet, paramCheck[0]);
                        var ImmediateValue = ParseUtils.ParseParamToNumber(containerCanConfigSet, paramCheck[1]);
                        if (!String.IsNullOrWhiteSpace(Ref))
                        {
                            // As for PCLK, the reference is resolved inside the MCU module, and an
                            // unresolved path skips the comparison.
                            Container mcuContainer = Repository.GetContainerByShortNamePath(CanDefContainer.MCU, Ref);

                            // The third table entry selects the macro whose label names the
                            // frequency parameter for this clock source.
                            string clockShortName = Repository.GetMacroLabelValue(paramCheck[2]);
                            if (mcuContainer != null)
                            {
                                double? frequenceClockField =
                                    ParseUtils.ParseParamToDouble(mcuContainer, clockShortName);

                                // A null frequency always compares unequal here, as in the PCLK
                                // helper.
                                if (ImmediateValue != frequenceClockField)
                                {
                                    // The message names the parameters taken from the table, so it
                                    // fits whichever clock source was selected.
                                    lstMessage.Add(string.Format(CanResources.ERR080114, paramCheck[1], containerCanConfigSet.ShortName, paramCheck[0], CanDefParameters.CAN_ENABLE_CLK_IMMEDIATE_VALUE, containerCanGeneral.ShortName, this.cdfFile, containerCanConfigSet.Path).Replace("\\n", "\n"));
                                }
                            }
                        }
                    }
                }
            }
            List<string> result = lstMessage;
            return result;
        }

        // ERR080115
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080115()
        {
            //ERR080115 = Invalid reference value for parameter '%1%' in container '%2%', referenced container '%3%' cannot be of type TRANSMIT in '%4%'. Please select a container of the referenced type RECEIVE in '%4%'.(Run-time Error Check 'Common' Error No.: 115)

            var result = new ValidationResult();
            // Code 115 marks gateway copy objects that point at TRANSMIT hardware objects.
            result.ModuleId = BasicConfiguration.ModuleId;
            result.Code = 115;

            // Get all CanHardwareObject containers
            var lstCanHardwareObject = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, CanCommon.Properties.CanDefContainer.CAN_HARDWARE_OBJECT);

            // For each found CanHardwareObject container
            foreach (var containerCanHardwareObject in lstCanHardwareObject)
            {
                // Hardware objects are taken from the whole module, not per config set, so every
                // filter in every set is visited.
                var lstContainersCanHwFilter = containerCanHardwareObject.GetChildsByDefName(CanDefContainer.CAN_HW_FILTER);
                foreach (var containerCanHwFilter in lstContainersCanHwFilter)
                {
                    var lstContainersCanGatewayRef = containerCanHwFilter.GetChildsByDefName(CanDefContainer.CAN_GATEWAY_REF);
                    foreach (var containerCanGatewayRef in lstContainersCanGatewayRef)
                    {
                        // An empty reference means no copy object is configured, and the reference
                        // is then skipped.
                        var containerCanGatewayCopyObjectRef = ParseUtils.ParseReferenceToString(containerCanGatewayRef, CanDefParameters.CAN_GATEWAY_COPY_OBJECT_REF);
                        // Check if value is null or empty
                        if (!String.IsNullOrEmpty(containerCanGatewayCopyObjectRef))
                        {
                            // The copy object is resolved as a short-name path inside this module,
                            // and its CanObjectType is read from it.
                            var rxContainer = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, containerCanGatewayCopyObjectRef);
                            // Find the element of the CanHardwareObject and check if parameter CanObjectType has a valid value
                            var objectType = ParseUtils.ParseParamToString(rxContainer, CanDefParameters.CAN_OBJECT_TYPE);

                            // Only TRANSMIT is reported; any other object type passes.
                            if (objectType.Equals(CanDefValues.TRANSMIT))
                            {
                                result.Type = Generator.MCALConfGen.Business.Validation.ValidationResult.MessageType.Error;
                                // The gateway reference container's name and path locate the bad
                                // reference in the message.
                                result.Message.Add(string.Format(CanResources.ERR080115, CanDefParameters.CAN_GATEWAY_COPY_OBJECT_REF, containerCanGatewayRef.ShortName, this.cdfFile, containerCanGatewayRef.Path).Replace("\\n", "\n"));
                            }
                        }
                    }
                }
            }
            // An empty message list with the default Type means no violation was found.
            return result;
        }

        // ERR080116
        [ValidationRule(0, PostIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckERR080116()
        {
            //ERR080116 = The CanHardwareObject controlled by Controller does not support reception/store transmission request using PollingOnlyMode.
            //                     Verify that the Controller CanModeWakeUpPolling parameter is set to PollingOnlyMode.
            return null;
        }

        // ERR080117
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080117()
        {
            // Code 117 marks TRANSMIT hardware objects that lack a main function period reference
            // while their controller uses polling transmission.
            var result = new ValidationResult();
            result.ModuleId = BasicConfiguration.ModuleId;
            result.Code = 117;

            // Get all CanConfigSet containers
            IList<Container> lstCanConfigSetContainer = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_CONFIG_SET);

            // Verify each container of CanConfigSet container
            foreach (var containerCanConfigSet in lstCanConfigSetContainer)
            {
                // Get all CanHardwareObject container of the containerCanConfigSet
                IList<Container> lstContainersCanConfigSet = containerCanConfigSet.GetChildsByDefName(CanDefContainer.CAN_HARDWARE_OBJECT);
                
                // For each found CanHardwareObject container
                foreach (var canHardwareObjectContainer in lstContainersCanConfigSet)
                {
                    // Get CanObjectType parameter of CanHardwareObject container
                    string CanObjectTypeParameter = ParseUtils.ParseParamToString(canHardwareObjectContainer, CanDefParameters.CAN_OBJECT_TYPE);
                    // Get CanMainFunctionRWPeriod parameter of CanHardwareObject container
                    string CanMainFunctionRWPeriodRef = ParseUtils.ParseReferenceToString(canHardwareObjectContainer, CanDefParameters.CAN_MAIN_FUNCTION_RW_PERIOD_REF);
                    // Get CanController of CanHardwareObject container
                    string canControllerRef = ParseUtils.ParseReferenceToString(canHardwareObjectContainer, CanDefParameters.CAN_CONTROLLER_REF);
                    // The controller reference is resolved inside this module; if it does not
                    // resolve, the object is skipped without a message.
                    Container controllerContainer = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, canControllerRef);
                    if (controllerContainer != null)
                    {
                        // GetValue of CanTxProcessing parameter
                        var canTxProcessingValue = ParseUtils.ParseParamToString(controllerContainer, CanDefParameters.CAN_TX_PROCESSING);

                        // All three conditions must hold together. A TRANSMIT object with an empty
                        // period reference on a controller whose CanTxProcessing is POLLING is
                        // reported, while the same object with a period reference set, or on a
                        // non-polling controller, passes.
                        if (CanObjectTypeParameter.Equals(CanDefValues.TRANSMIT) && string.IsNullOrEmpty(CanMainFunctionRWPeriodRef) && canTxProcessingValue.Equals(CanDefValues.POLLING))
                        {
                            result.Type = Generator.MCALConfGen.Business.Validation.ValidationResult.MessageType.Error;
                            // The message points at the hardware object's path, not at the
                            // controller.
                            result.Message.Add(string.Format(CanResources.ERR080117, CanDefParameters.CAN_MAIN_FUNCTION_RW_PERIOD_REF, canHardwareObjectContainer.ShortName, CanDefParameters.CAN_TX_PROCESSING, this.cdfFile, canHardwareObjectContainer.Path).Replace("\\n", "\n"));
                        }
                    }
                }
            }
            return result;
        }

        // ERR080118
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080118()
        {
            //ERR080118 = Invalid parameter value for parameter '%1%'. All hardware objects of type TRANSMIT which are controlled by the same Controller with CanTxProcessing parameter set to POLLING must have a reference to the same CanMainFunctionRWPeriod Parameter. Please set '%1%' settings all within containers of hardware objects of type TRANSMIT in container '%2%' of file '%3%' to value  '%4%'. (Run-time Error Check 'Common' Error No.: 118)
            var result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.None,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 118,
                Message = new List<string>()
            };
            //Get all CanConfigSet container
            IList<Container> lstContainersCanConfigSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_CONFIG_SET);
            // Controllers and hardware objects are matched only within the same CanConfigSet.
            foreach (var containerCanConfigSet in lstContainersCanConfigSet)
            {
                //Get all CanController Child container
                IList<Container> containerCanControllerChild = containerCanConfigSet.GetChildsByDefName(CanDefContainer.CAN_CONTROLLER);
                //Get all CanHardwareObject container
                IList<Container> lstContainersCanHardwareObject = containerCanConfigSet.GetChildsByDefName(CanDefContainer.CAN_HARDWARE_OBJECT);

                foreach (var containerCanControllerChilds in containerCanControllerChild)
                {
                    // Only controllers whose CanTxProcessing is POLLING take part in this rule;
                    // the rest are ignored.
                    var canTxProcessingParameterValue = ParseUtils.ParseParamToString(containerCanControllerChilds, CanDefParameters.CAN_TX_PROCESSING);
                    // The first period reference seen for this controller is kept here, and it
                    // starts empty again for every controller.
                    string valueResult = string.Empty;
                    if ("POLLING" == canTxProcessingParameterValue)
                    {
                        // Every hardware object in the set is scanned, and the filter below keeps
                        // those that belong to this controller.
                        foreach (var containerCanHardwareObject in lstContainersCanHardwareObject)
                        {
                            var canObjectTypeParameterValue = ParseUtils.ParseParamToString(containerCanHardwareObject, CanDefParameters.CAN_OBJECT_TYPE);
                            var canControllerRefValue = ParseUtils.ParseReferenceToString(containerCanHardwareObject, CanDefParameters.CAN_CONTROLLER_REF);
                            var canMainFuncRWPeriodRefValue = ParseUtils.ParseReferenceToString(containerCanHardwareObject, CanDefParameters.CAN_MAIN_FUNCTION_RW_PERIOD_REF);

                            // The object's controller reference must equal the controller's Path
                            // exactly as a string; only TRANSMIT objects that have a non-empty
                            // period reference are compared.
                            if (canControllerRefValue == containerCanControllerChilds.Path && canObjectTypeParameterValue.Equals("TRANSMIT") && !string.IsNullOrEmpty(canMainFuncRWPeriodRefValue))
                            {
                                // A reference that differs from the first one kept is reported,
                                // and the kept value does not change. For example, references A,
                                // B, B on one controller give two messages, one for each B, and
                                // references A, A, B give one message, for the third object.
                                if (!string.IsNullOrEmpty(valueResult) && canMainFuncRWPeriodRefValue != valueResult)
                                {
                                    result.Type = ValidationResult.MessageType.Error;
                                    // Unlike the other rules, this message is not passed through
                                    // Replace, so the resource text is used as formatted.
                                    result.Message.Add(string.Format(CanResources.ERR080118, CanDefParameters.CAN_MAIN_FUNCTION_RW_PERIOD_REF, containerCanControllerChilds.ShortName, CanDefParameters.CAN_TX_PROCESSING, this.cdfFile, containerCanHardwareObject.Path));
                                }
                                else
                                {
                                    // Runs for the first matching object and again for each later
                                    // one with the same reference, which leaves the kept value
                                    // unchanged.
                                    valueResult = canMainFuncRWPeriodRefValue;
                                }
                            }
                        }
                    }
                }
            }
            // One result holds the messages for every polling controller in every config set.
            return result;
        }

        // ERR080119
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080119()
        {
            //ERR080119 = Invalid reference value for parameter '%1%' in container '%2%' in the same controller container. Referenced hardware objects controlled by the same CAN controller container must have equally configured CAN_ID_TYPE values. Container '%3%' and others make use of different CAN_ID_TYPE values. Please change the parameter value to EXTENDED in container '%3%',or to STANDARD in container '%4%.(Run-time Error Check 'Common' Error No.: 119)
            return null;
        }

        // ERR080120
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080120()
        {
            //ERR080120 = >Invalid parameter value %1% for parameter '%2%' in container '%3%' of file '%4%'. The value of %1% is not allowed twice due to the internal HW/SW mapping. >Please select another value for parameter '%2%' in container '%3%' of file '%4%'. (Run-time Error Check 'Common' Error No.: 120)

            var result = new ValidationResult();
            result.ModuleId = BasicConfiguration.ModuleId;
            result.Code = 120;

            //Get all container CanGlobalConfiguration
            Dictionary<string, IList<Container>> mapAllContainersGlobalConfiguration = Repository.GetAllInstancesContainersByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_GLOBAL_CONFIGURATION);
            // Hardware unit values already seen are shared across all instances, so a duplicate is
            // caught even when the two containers belong to different instances.
            List<string> lstValue = new List<string>();
            foreach (var keyInstance in mapAllContainersGlobalConfiguration.Keys)
            {
                IList<Container> containersGlobalConfiguration = mapAllContainersGlobalConfiguration[keyInstance];
                foreach (var containerCanGlobalConfiguration in containersGlobalConfiguration)
                {
                    // The hardware unit selection is read straight from the parameter by name
                    // rather than through ParseUtils.
                    var hardUnitValue = containerCanGlobalConfiguration.GetParameterValue("CanHardwareUnitSelect");
                    // The first occurrence of a value is recorded and accepted, and each later
                    // occurrence is reported. For example, the values U, V, U add a single
                    // message, for the third container.
                    if (!lstValue.Contains(hardUnitValue.Value<string>()))
                    {
                        lstValue.Add(hardUnitValue.Value<string>());
                    }
                    else
                    {
                        result.Type = Generator.MCALConfGen.Business.Validation.ValidationResult.MessageType.Error;
                        // The message carries the duplicated value and the path of the container
                        // where the repeat was found.
                        result.Message.Add(string.Format(CanResources.ERR080120, hardUnitValue.Value<string>(), "CanHardwareUnitSelect", CanDefContainer.CAN_GLOBAL_CONFIGURATION, this.cdfFile, containerCanGlobalConfiguration.Path).Replace("\\n", "\n"));
                    }
                }
            }
            // Error is set only if a duplicate was found; otherwise the message list is empty.
            return result;
        }

        // ERR080121
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080121()
        {
            //ERR080121 = Invalid reference value for parameter '%1%' in container '%2%'. Required confiquration for CanHardwareUnitRef referenced container '%3%' parameter '%4%' cannot be found in container '%5%' of file '%6%'s.Please correct the value for parameter '%4%' in container '%5%' of file '%6%'. (Run-time Error Check 'Common' Error No.: 121)

            var result = new ValidationResult();
            // Code 121 marks controllers whose selection does not match any configured hardware
            // unit.
            result.ModuleId = BasicConfiguration.ModuleId;
            result.Code = 121;

            //Get all container CanGlobalConfiguration
            IList<Container> lstContainersCanGlobalConfiguration = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_GLOBAL_CONFIGURATION);

            //Get all container CanConfigSet
            IList<Container> lstContainersCanConfigSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_CONFIG_SET);
            
            // Collects the hardware unit selected in each global configuration of the module;
            // these are the values that controller selections must match.
            List<string> list = new List<string>();
            foreach (Container containerCanGlobalConfiguration in lstContainersCanGlobalConfiguration)
            {
                list.Add(ParseUtils.ParseParamToString(containerCanGlobalConfiguration,"CanHardwareUnitSelect"));
            }
            //ERR080121 = Invalid reference value for parameter '%1%' in container '%2%'. Required confiquration for CanHardwareUnitRef referenced container '%3%' parameter '%4%' cannot be found in container '%5%' of file '%6%'s.Please correct the value for parameter '%4%' in container '%5%' of file '%6%'. (Run-time Error Check 'Common' Error No.: 121)
            foreach (Container containerCanConfigSet in lstContainersCanConfigSet)
            {
                // Get all Child of container CanConfigSet
                IList<Container> lstContainersCanController = containerCanConfigSet.GetChildsByDefName(CanDefContainer.CAN_CONTROLLER);

                // Validate selectedValue
                foreach (Container containerCanController in lstContainersCanController)
                {
                    // The controller selection is read straight from the parameter by name, as in
                    // the hardware unit rule.
                    var controllerValue = containerCanController.GetParameterValue("CanControllerSelection");
                    // The last character of the selection is dropped before matching. For example,
                    // a five-character value is compared by its first four characters; an empty
                    // value makes Substring throw ArgumentOutOfRangeException.
                    string convertedValue = controllerValue.Value<string>().Substring(0, controllerValue.Value<string>().Length - 1);
                    // A controller passes when its shortened selection equals any collected
                    // hardware unit; the list holds repeats as they occur.
                    if (!list.Contains(convertedValue))
                    {
                        result.Type = Generator.MCALConfGen.Business.Validation.ValidationResult.MessageType.Error;
                        // The message arguments include the shortened value, the full selection
                        // and the controller path.
                        result.Message.Add(string.Format(CanResources.ERR080121, "CanHardwareUnitSelect", CanDefContainer.CAN_GLOBAL_CONFIGURATION, convertedValue, "CanControllerSelection", CanDefContainer.CAN_CONTROLLER, containerCanController.ShortName, controllerValue.Value<string>(), this.cdfFile, containerCanController.Path).Replace("\\n", "\n"));
                    }
                }
            }
            // Messages from all controllers in all config sets collect in this one result.
            return result;
        }

        // ERR080133
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080133()
        {
            var result = new ValidationResult();
            result.ModuleId = BasicConfiguration.ModuleId;
            // Code 133 marks a controller id offset that pushes the highest controller id past
            // 255.
            result.Code = 133;

            // Get all container CanConfigSet
            IList<Container> lstContainersCanConfigSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_CONFIG_SET);
            // The offset and the controller count below do not depend on the current config set,
            // so the same test runs, and may add the same message, once for each CanConfigSet.
            foreach (Container containerCanConfigSet in lstContainersCanConfigSet)
            {
                // The offset comes from the module's single CanGeneral container.
                Container containerCanGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_GENERAL);
                //Get the value of CanControllerIdOffset parameter
                long canControllerIdOffsetValue = ParseUtils.ParseParamToNumber(containerCanGeneral, CanDefParameters.CAN_CONTROLLER_ID_OFFSET);

                // Get all controller
                IList<Container> lstCanController = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, CanDefContainer.CAN_CONTROLLER);
                // Controller ids run from the offset to offset plus count minus 1, and the last
                // one must stay at or below 255. For example, an offset of 250 with 7 controllers
                // gives 250 + 7 - 1 = 256, which is reported, while an offset of 249 gives 255 and
                // passes.
                if (canControllerIdOffsetValue + lstCanController.Count - 1 > 255)
                {
                    result.Type = Generator.MCALConfGen.Business.Validation.ValidationResult.MessageType.Error;
                    // The message states the largest allowed offset, 255 - count + 1; with 7
                    // controllers that is 249.
                    result.Message.Add(string.Format(CanResources.ERR080133, string.Format("{0}", 255 - lstCanController.Count + 1), this.cdfFile, containerCanGeneral.Path).Replace("\\n", "\n"));
                }
            }
            // Controllers are counted across the whole module, not per config set.
            return result;
        }
    }
}
