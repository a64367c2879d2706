/*
 * Holds warning and info validation rules for the CAN module configuration, and the helpers that
 * compute payload lengths and check clock references. Each rule builds a ValidationResult stamped
 * with the module id and its own code. It walks containers fetched from Repository by definition
 * name and reads parameters through ParseUtils. For every offending container it sets the type to
 * Warning or Info and adds a formatted resource message. The ValidationRule attribute marks a rule
 * as pre- or post-intermediation. The post-intermediation baud rate rule reads values that
 * CanCommonIntermediate stored, so it needs intermediation to have run first.
 */
using System;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanCommon.Common.CommonIntermediate;
using Elmerex.Generator.CanCommon.Properties;
using System.Linq;
using ContainerName = Elmerex.Generator.CanCommon.Common.MapName.Input.CanMap;
using ContainerParameterName = Elmerex.Generator.CanCommon.Common.MapName.Input.CanMap;

namespace Elmerex.Generator.CanCommon.Common.CommonValidation
{
    public partial class CanCommonValidation : BaseValidation
    {
        #region Pro-Intermediation Validation Constraint

        /// <summary>
        /// Checks for value of CanHwFilterMask configured based on CanHwFilterReceiveIdType  
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN080001()
        {
            // The result starts with no messages and becomes a Warning only when at least one
            // filter fails the test below; code 1 together with the module id identifies this
            // warning.
            ValidationResult objResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 1 };
            var canHardwareObject = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ContainerName.CanHardwareObject, 1);
            foreach (var item in canHardwareObject)
            {
                string canObjectType = ParseUtils.ParseParamToString(item, ContainerParameterName.CanObjectType);
                // string.Equals is an ordinal, case-sensitive comparison, so only the exact text
                // "RECEIVE" selects an object; transmit and gateway objects are skipped.
                if (canObjectType.Equals("RECEIVE"))
                {
                    // The handle type belongs to the hardware object, so it is read once and
                    // applied to every filter beneath it.
                    string canHandleType = ParseUtils.ParseParamToString(item, ContainerParameterName.CanHandleType);
                    // Filters are found by substring match on the definition reference, so any
                    // child whose reference contains the CanHwFilter name is treated as a filter.
                    var canHwFilterItem = item.Childs.ToList().FindAll(x => x.DefinitionRef.Contains(ContainerName.CanHwFilter));
                    foreach (var itemFilter in canHwFilterItem)
                    {
                        long canHwFilterMask = ParseUtils.ParseParamToNumber(itemFilter, ContainerParameterName.CanHwFilterMask);
                        string receiveIdType = ParseUtils.ParseParamToString(itemFilter, ContainerParameterName.CanHwFilterReceiveIdType);
                        // Only FULL handle objects are checked, and they warn when the mask is not
                        // all ones for the ID width: 536870911 is 0x1FFFFFFF (all 29 bits) and
                        // 2047 is 0x7FF (all 11 bits). For example, FULL, STANDARD and mask 2047
                        // gives no warning, while mask 2032 warns. A receive ID type that is
                        // neither EXTENDED nor STANDARD never warns.
                        if (canHandleType.Equals("FULL")
                            && (((canHwFilterMask != 536870911L && receiveIdType.Equals("EXTENDED"))
                            || (canHwFilterMask != 2047L && receiveIdType.Equals("STANDARD")))))
                        {
                            objResult.Type = ValidationResult.MessageType.Warning;
                            // Each offending filter adds its own message, and the argument order
                            // must match the placeholders in the resource text. Replace turns the
                            // two-character sequence backslash-n in that text into real line
                            // breaks.
                            objResult.Message.Add(string.Format(CanResources.WRN080001,
                                canHwFilterMask, ContainerParameterName.CanHwFilterMask,
                                ContainerName.CanHwFilter, itemFilter.ShortName,
                                ContainerParameterName.CanHwFilterReceiveIdType, receiveIdType,
                                ContainerParameterName.CanHandleType, ContainerName.CanHardwareObject, cdfFile, itemFilter.Path).Replace("\\n", "\n"));
                        }
                    }
                }
            }
            // When no filter matched, the returned result carries no message and its type is left
            // unset by this method.
            return objResult;
        }

        /// <summary>
        /// Checks DLC filter. Which can be mis-configured for the Full mode CAN
        /// if the filter receives messages of different length.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN080007()
        {
            // Code 7 identifies the DLC warning.
            ValidationResult objResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 7 };
            var canHardwareObject = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ContainerName.CanHardwareObject, 1);
            foreach (var itemObject in canHardwareObject)
            {
                string canObjectType = ParseUtils.ParseParamToString(itemObject, ContainerParameterName.CanObjectType);
                if (canObjectType.Equals("RECEIVE"))
                {
                    // The global configuration is looked up for each receive object; when none is
                    // found, the object is skipped without a message.
                    Container globalConfigContainer = GetGlobalConfig(itemObject);
                    if (globalConfigContainer != null)
                    {
                        bool canEnableDLCCheck = ParseUtils.ParseParamToBool(globalConfigContainer, ContainerParameterName.CanEnableDLCCheck);
                        // Filters are compared only when DLC checking is enabled in that object's
                        // global configuration.
                        if (canEnableDLCCheck)
                        {
                            string canControllerRef = ParseUtils.ParseReferenceToString(itemObject, ContainerParameterName.CanControllerRef);
                            var canHwFilterItem = itemObject.Childs.ToList().FindAll(x => x.DefinitionRef.Contains(ContainerName.CanHwFilter));
                            // The controller is resolved by its short-name path. If it cannot be
                            // resolved, payloadLength stays 0, so every filter with a positive DLC
                            // check value warns.
                            var canConRef = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, canControllerRef);
                            int payloadLength = 0;
                            if (canConRef != null)
                            {
                                // The payload length is computed once per hardware object and
                                // reused for all of its filters.
                                payloadLength = GetPayloadLength(itemObject, canConRef);
                            }
                            foreach (var itemFilter in canHwFilterItem)
                            {
                                long dlCValue = ParseUtils.ParseParamToNumber(itemFilter, ContainerParameterName.CanHwFilterDLCCheckValue);
                                // Warns when the filter's DLC check value is larger than the
                                // payload length. For example, payload 8 with DLC value 12 warns,
                                // while payload 8 with DLC value 8 does not.
                                if (payloadLength < dlCValue)
                                {
                                    objResult.Type = ValidationResult.MessageType.Warning;
                                    objResult.Message.Add(string.Format(CanResources.WRN080007,
                                        ContainerParameterName.CanEnableDLCCheck, ContainerName.CanGlobalConfiguration,
                                        globalConfigContainer.ShortName, ContainerParameterName.CanHwFilterDLCCheckValue,
                                        ContainerName.CanHwFilter, itemFilter.ShortName, cdfFile, globalConfigContainer.Path, itemFilter.Path).Replace("\\n", "\n"));
                                }
                            }
                        }
                    }
                }
            }
            return objResult;
        }

        /// <summary>
        /// Checks for the configuring of clock values to the param CanControllerPclkClockImmediateValue when CanEnableClkImmediateValue is true.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN080009()
        {
            // Code 9 identifies the immediate-clock warning.
            ValidationResult objResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 9 };
            var containerGen = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, ContainerName.CanGeneral);
            var globalConfigContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ContainerName.CanGlobalConfiguration, 1);
            // The whole check is gated on the enable flag in CanGeneral; when it is false, the
            // result is returned without messages.
            var canEnableClkImmediateValue = ParseUtils.ParseParamToBool(containerGen, ContainerParameterName.CanEnableClkImmediateValue);
            if (canEnableClkImmediateValue)
            {
                //Catching the clock selected & comparing with the clock values
                var configSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ContainerName.CanConfigSet, 1);
                // For each config set, the Pclk clock is checked unconditionally, and then the Ppl
                // or Main clock is checked depending on each global configuration's clock source.
                foreach (var item in configSet)
                {
                    // CheckClockConfigured is true only when the reference parameter holds text,
                    // so an unset Pclk reference never produces this warning.
                    if (CheckClockConfigured(item, ContainerParameterName.CanControllerPclkClock))
                    {
                        // if clock is not configured with right value, CANEnableCLKImmediateValue set to true results in build error
                        if(!CheckClockCorrect(item, ContainerParameterName.CanControllerPclkClock, "ELMEREX_CANMCUPCLKCLOCK"))
                        {
                            // The message names the immediate-value parameter, the enable flag and
                            // the clock reference, and it points at the config set's path.
                            objResult.Type = ValidationResult.MessageType.Warning;
                            objResult.Message.Add(string.Format(CanResources.WRN080009,
                                ContainerParameterName.CanControllerPclkClockImmediateValue, ContainerParameterName.CanEnableClkImmediateValue,
                                ContainerParameterName.CanControllerPclkClock, cdfFile, item.Path).Replace("\\n", "\n"));
                        }
                    }
                    //check for CanClockSourceSelect parameter to determine the expected Pll clock
                    foreach (var itemConfig in globalConfigContainers)
                    {
                        // Every global configuration is compared against the same config set, so a
                        // config set can collect one message per global configuration whose clock
                        // source leads to a failing clock.
                        var canClockSource = ParseUtils.ParseParamToString(itemConfig, ContainerParameterName.CanClockSourceSelect);
                        // The clock source is compared exactly; any value other than CLKC or
                        // CLK_XINCAN adds no further check for that global configuration.
                        if (canClockSource.Equals("CLKC")) //CLKC is used
                        {
                            // if clock is not configured with right value, CANEnableCLKImmediateValue set to true results in build error
                            if (CheckClockConfigured(item, ContainerParameterName.CanControllerPplClock) && !CheckClockCorrect(item, ContainerParameterName.CanControllerPplClock, "ELMEREX_CANMCUPPLCLOCK"))
                            {
                                // Same message layout as the Pclk case, but for the Ppl clock,
                                // which is checked only when the source is CLKC.
                                objResult.Type = ValidationResult.MessageType.Warning;
                                objResult.Message.Add(string.Format(CanResources.WRN080009,
                                    ContainerParameterName.CanControllerPplClockImmediateValue, ContainerParameterName.CanEnableClkImmediateValue,
                                    ContainerParameterName.CanControllerPplClock, cdfFile, item.Path).Replace("\\n", "\n"));
                            }
                        }
                        else if (canClockSource.Equals("CLK_XINCAN")) //CLK_XINCAN is used
                        {
                            // if clock is not configured with right value, CANEnableCLKImmediateValue set to true results in build error
                            if (CheckClockConfigured(item, ContainerParameterName.CanControllerMainClock) && !CheckClockCorrect(item, ContainerParameterName.CanControllerMainClock, "ELMEREX_CANMCURCANCLOCK"))
                            {
                                // Main clock variant, checked only when the source is CLK_XINCAN.
                                objResult.Type = ValidationResult.MessageType.Warning;
                                objResult.Message.Add(string.Format(CanResources.WRN080009,
                                    ContainerParameterName.CanControllerMainClockImmediateValue, ContainerParameterName.CanEnableClkImmediateValue,
                                    ContainerParameterName.CanControllerMainClock, cdfFile, item.Path).Replace("\\n", "\n"));
                            }
                        }
                    }
                }
            }
            return objResult;
        }

        /// <summary>
        /// Check for the GATEWAY hardware object containers has reference with itself or not configured
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN080013()
        {
            // Code 13 identifies the gateway self-reference warning.
            ValidationResult objResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 13 };
            var canConfigSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ContainerName.CanConfigSet, 1);
            foreach (var item in canConfigSet)
            {
                // Hardware objects are gathered per config set rather than module-wide, so the
                // message can report the path of the config set that contains the object.
                var canHardwareObject = item.GetChildsByDefName(ContainerName.CanHardwareObject, 1);
                foreach (var itemObject in canHardwareObject)
                {

                    string canObjectType = ParseUtils.ParseParamToString(itemObject, ContainerParameterName.CanObjectType);
                    // Only GATEWAY objects carry gateway references that need this check.
                    if (canObjectType.Equals("GATEWAY"))
                    {
                        var canHwFilterItem = itemObject.Childs.FindAll(x => x.DefinitionRef.Contains(ContainerName.CanHwFilter));
                        foreach (var filterItem in canHwFilterItem)
                        {
                            // Each CanGatewayRef child of a filter is inspected separately, so one
                            // filter can produce several messages.
                            var canGatewayRefItem = filterItem.GetChildsByDefName(ContainerName.CanGatewayRef, 0);
                            foreach (var gatewayRefItem in canGatewayRefItem)
                            {
                                string canHardObjRef = ParseUtils.ParseReferenceToString(gatewayRefItem, ContainerParameterName.CanGatewayCopyObjectRef);
                                // An empty copy-object reference is ignored rather than reported.
                                if (!string.IsNullOrEmpty(canHardObjRef))
                                {
                                    //Show Warning
                                    var canHardObjItem = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, canHardObjRef);
                                    // The target counts as the object itself when its ShortName
                                    // equals the gateway object's ShortName; paths are not
                                    // compared, and a reference that does not resolve is not
                                    // reported.
                                    if (canHardObjItem != null && canHardObjItem.ShortName == itemObject.ShortName)
                                    {
                                        objResult.Type = ValidationResult.MessageType.Warning;
                                        objResult.Message.Add(string.Format(CanResources.WRN080013,
                                            ContainerParameterName.CanGatewayCopyObjectRef, ContainerName.CanGatewayRef,
                                            ContainerName.CanHardwareObject, itemObject.ShortName, cdfFile, item.Path).Replace("\\n", "\n"));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return objResult;
        }

        /// <summary>
        /// Retrieve payload length. 
        /// Payload length can be configured in different parameter depending on the MemoryMode selected.
        /// </summary>
        /// <param name="hwObjCon">Takes hwObjectCon as input</param>
        /// <param name="conRef">Takes conRef as input</param>
        /// <returns></returns>
        protected virtual int GetPayloadLength(Container hwObjCon, Container conRef)
        {
            // "8" is the fallback, used when the memory mode matches none of the three handled
            // modes, or when buffer mode finds no matching global configuration.
            string payload = "8";
            int checkPayLoad = 0;
            string memoryMode = ParseUtils.ParseParamToString(hwObjCon, ContainerParameterName.CanMemoryMode);
            // The controller selection is read from the controller container, not from the
            // hardware object.
            string conSelect = ParseUtils.ParseParamToString(conRef, ContainerParameterName.CanControllerSelection);
            var cgcContainer = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ContainerName.CanGlobalConfiguration, 1);
            // In buffer mode, the payload comes from the global configuration whose hardware unit
            // select equals the controller selection minus its last character; a selection "ABC1"
            // is compared as "ABC".
            if (memoryMode.Equals("BUFFER_MODE"))
            {
                foreach (var itemGConfig in cgcContainer)
                {
                    string hwUnitSelect = ParseUtils.ParseParamToString(itemGConfig, ContainerParameterName.CanHardwareUnitSelect);
                    if (hwUnitSelect.Equals(conSelect.Substring(0, (conSelect.Length - 1))))
                    {
                        payload = ParseUtils.ParseParamToString(itemGConfig, ContainerParameterName.CanRxBufferPayloadLength);
                        // Only the text after the last underscore is kept, so a value ending in
                        // "_64" yields "64"; a value without any underscore is kept whole.
                        payload = payload.Split(Util.Constants.UnderScore).Last();
                        // The first matching global configuration wins.
                        break;
                    }
                }
            }
            else if (memoryMode.Equals("RECEIVE_FIFO_MODE"))
            {
                // FIFO modes read the payload from the object's own FIFO configuration child
                // instead of from a global configuration.
                var receiveFifoConfig = hwObjCon.Childs.Find(x => x.DefinitionRef.Contains(ContainerName.CanReceiveFIFOConfiguration));
                payload = ParseUtils.ParseParamToString(receiveFifoConfig, ContainerParameterName.CanReceiveFIFOPayloadLength);
                payload = payload.Split(Util.Constants.UnderScore).Last();
            }
            else if (memoryMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
            {
                var txrxFifoConfig = hwObjCon.Childs.Find(x => x.DefinitionRef.Contains(ContainerName.CanTxRxFIFOConfiguration));
                payload = ParseUtils.ParseParamToString(txrxFifoConfig, ContainerParameterName.CanTxRxFIFOPayloadLength);
                payload = payload.Split(Util.Constants.UnderScore).Last();
            }

            // int.TryParse leaves checkPayLoad at 0 when the text is not a number, so an
            // unparsable payload is reported to callers as length 0.
            int.TryParse(payload, out checkPayLoad);
            return checkPayLoad;
        }

        /// <summary>
        /// Check clock is configured with correct value 
        /// </summary>
        protected virtual bool CheckClockCorrect(Container configSet, string clockParam, string transMacroName)
        {
            // The result stays false unless the reference is set, resolves to an Mcu container,
            // and the clock value parses.
            var clockRef = String.Empty;
            string paramValue = string.Empty;
            bool bResult = false;
            clockRef = ParseUtils.ParseReferenceToString(configSet, clockParam);
            if (!string.IsNullOrWhiteSpace(clockRef))
            {
                // The macro label's value is used as the name of the parameter to read in the
                // referenced Mcu container.
                paramValue = Repository.GetMacroLabelValue(transMacroName);
                // Clock references point into the Mcu module, not into the CAN module.
                var refCon = Repository.GetContainerByShortNamePath("Mcu", clockRef);
                if (refCon != null)
                {
                    var clockRefVal = ParseUtils.ParseParamToDouble(refCon, paramValue); //Finding clock value in Mcu reference container
                    // -1 is treated as a failed parse, and any other value, including 0, counts as
                    // correct; for example 80.0 gives true and -1 gives false.
                    var paramRef = (clockRefVal).Equals(-1d) ? 0 : 1; //Setting for wrong value, when conversion fails
                    bResult = Convert.ToBoolean(paramRef);
                }
            }
            return bResult;
        }
        /// <summary>
        /// Returns true when the clock reference parameter holds non-whitespace text; it does not
        /// check that the reference resolves.
        /// </summary>
        protected virtual bool CheckClockConfigured(Container configSet, string clockParam)
        {

            var clockRef = ParseUtils.ParseReferenceToString(configSet, clockParam);
            bool bResult = (!string.IsNullOrWhiteSpace(clockRef));
            return bResult;
        }
        #endregion

        #region Post-Intermediation Validation Constraint
        /// <summary>
        /// Prepare Validation Result message to display 
        /// Which Checks the CanTimeoutDuration configured value 
        /// is is not a multiple of the Os Timer
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF080001()
        {
            // Code 1 identifies this Info message.
            ValidationResult objResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 1 };
            // The quotient stays 0 when the Os counter cannot be resolved or its seconds per tick
            // is absent or zero, and a quotient of 0 produces no message.
            double quotient = 0;
            var canGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, ContainerName.CanGeneral);
            
            string osCounterRef = ParseUtils.ParseReferenceToString(canGeneralContainer,ContainerParameterName.CanOsCounterRef);
            // The counter reference is resolved within the Os module.
            var osContainer = Repository.GetContainerByShortNamePath(Util.Constants.Os, osCounterRef);
            if (osContainer != null)
            {
                double osTimer = 0;
                double canTimoutDuration = 0;

                var canOsSecondsPerTick = osContainer.GetParameterValue(Util.Constants.OsContainer.OsSecondsPerTick);
                if (canOsSecondsPerTick != null)
                {
                    // If the OsSecondsPerTick parameter is absent, osTimer stays 0 and no division
                    // happens.
                    osTimer = canOsSecondsPerTick.Value<double>();
                }
                canTimoutDuration = canGeneralContainer.GetParameterValue(ContainerParameterName.CanTimeoutDuration).Value<double>();
                if (!osTimer.Equals(0))
                {
                    // Rounding to 10 decimals removes binary floating-point noise, so a ratio such
                    // as 2.99999999999999996 becomes 3 and is not reported.
                    quotient = Math.Round((canTimoutDuration / osTimer),10);
                }
            }
            // A positive fractional part means the timeout is not a whole number of ticks; for
            // example, 0.005 / 0.002 = 2.5 gives a fraction of 0.5 and a message. Because the cast
            // truncates toward zero, a negative quotient never reports.
            if (quotient - (int)quotient > 0)
            {
                objResult.Type = ValidationResult.MessageType.Info;
                // (int)(quotient + 0.5) rounds half up for positive values, so 2.5 suggests 3
                // ticks and 2.4 suggests 2.
                objResult.Message.Add(string.Format(CanResources.INF080001, ContainerParameterName.CanTimeoutDuration, (int)(quotient + 0.5), cdfFile, canGeneralContainer.Path).Replace("\\n", "\n"));
            }
            return objResult;
        }


        /// <summary>
        /// Checks the Wakeup Validation between the CanController -> CanWakeupSourceRef 
        /// and CanWakeupSupport in a container
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF080002()
        {
            // Code 2 identifies this wakeup Info message.
            ValidationResult objResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 2 };
            var canControllerContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ContainerName.CanController, 1);

            foreach (var item in canControllerContainers)
            {                
                var canWakeUpSupport = item.GetParameterValue(ContainerParameterName.CanWakeupSupport);
                string canWakeupSourceRef = ParseUtils.ParseReferenceToString(item, ContainerParameterName.CanWakeupSourceRef);

                // Reports a controller that has a wakeup source reference while wakeup support is
                // false; support true, or an empty reference, gives no message.
                if(!canWakeUpSupport.Value<bool>() && !string.IsNullOrWhiteSpace(canWakeupSourceRef))
                {
                    objResult.Type = ValidationResult.MessageType.Info;
                    objResult.Message.Add(string.Format(CanResources.INF080002,
                        ContainerParameterName.CanWakeupSourceRef,ContainerName.CanController, item.ShortName, 
                        ContainerParameterName.CanWakeupSupport, ContainerName.CanController, canWakeUpSupport.Value<bool>().ToString(),
                        cdfFile,item.Path));
                }
            }
            return objResult;
        }

        /// <summary>
        /// Prepare the result of the baudrate values actual and intermedidation changes evaluated
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF080006()
        {
            // Code 6 identifies this baud rate Info message.
            ValidationResult objResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 6 };
            var configContainer = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ContainerName.CanController, 1);

            // These are overwritten for each baudrate container and only carry values into that
            // container's message.
            double brp, newBaudrate;
            long controllerBaudrate;

            double dbrp, newFBaudrate;
            long fControllerBaudrate;

            foreach (var item in configContainer)
            {
                var baudrateContainer = item.Childs.ToList().FindAll(x => x.DefinitionRef.Contains(ContainerName.CanControllerBaudrateConfig));

                // The controller id is read once per controller and appears in every message for
                // its baudrate configs.
                long controllerID = ParseUtils.ParseParamToNumber(item, ContainerParameterName.CanControllerId);

                foreach (var baudrateitem in baudrateContainer)
                {
                    //Baudrate for classical can
                    brp = CanCommonIntermediate.BaudrateVal[baudrateitem.Path]["brp"];
                    // Both lookups are keyed by the container's path, so this rule relies on
                    // intermediation having stored an entry for every baudrate config path.
                    newBaudrate = CanCommonIntermediate.BaudrateVal[baudrateitem.Path]["newBaudrate"];
                    controllerBaudrate = ParseUtils.ParseParamToNumber(baudrateitem, ContainerParameterName.CanControllerBaudRate);

                    var fdBaudrateContainer = baudrateitem.Childs.ToList().FindAll(x => x.DefinitionRef.Contains(ContainerName.CanControllerFdBaudrateConfig));
                    //Baudrate for classical can
                    if (!(CanCommonIntermediate.BaudrateVal[baudrateitem.Path]["actual_brp"].Equals(brp)))
                    {
                        // Info is added when the stored actual_brp differs from brp. The message
                        // reports brp, the recalculated baudrate and the configured baudrate for
                        // that path.
                        objResult.Type = ValidationResult.MessageType.Info;
                        objResult.Message.Add(string.Format(CanResources.INF080006,
                            controllerID, brp, newBaudrate, controllerBaudrate, cdfFile,
                            baudrateitem.Path).Replace("\\n", "\n"));
                    }

                    // Each FD baudrate config under this classic config is checked the same way,
                    // using its own dictionary entry.
                    foreach (var fBaudrateItem in fdBaudrateContainer)
                    {
                        //Baudrate for FD-can
                        dbrp = CanCommonIntermediate.FBaudrateVal[fBaudrateItem.Path]["dbrp"];
                        newFBaudrate = CanCommonIntermediate.FBaudrateVal[fBaudrateItem.Path]["newBaudrate"];
                        fControllerBaudrate = ParseUtils.ParseParamToNumber(fBaudrateItem, ContainerParameterName.CanControllerFdBaudRate);

                        // Doubles are compared with exact equality, so any difference between
                        // actual_dbrp and dbrp, however small, adds a message.
                        if (!(CanCommonIntermediate.FBaudrateVal[fBaudrateItem.Path]["actual_dbrp"].Equals(dbrp)))
                        {
                            objResult.Type = ValidationResult.MessageType.Info;
                            objResult.Message.Add(string.Format(CanResources.INF080006,
                                controllerID, dbrp, newFBaudrate, fControllerBaudrate, cdfFile,
                                fBaudrateItem.Path).Replace("\\n", "\n"));
                        }
                    }
                }
            }
            return objResult;
        }
        /// <summary>
        /// Checks the INF080009 -> Gateways does not have mask for Transmission message objects
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF080009()
        {
            // Code 9 identifies this transmit-filter Info message.
            ValidationResult objResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 9 };
            var hwObjectContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ContainerName.CanHardwareObject, 1);

            foreach (var item in hwObjectContainers)
            {
                string canObjectType = ParseUtils.ParseParamToString(item, ContainerParameterName.CanObjectType);
                // Filters are collected for every object, but only TRANSMIT objects report, with
                // one message per filter; a TRANSMIT object without filters adds nothing.
                var canHwFilterItem = item.Childs.ToList().FindAll(x => x.DefinitionRef.Contains(ContainerName.CanHwFilter));

                foreach (var hwFilter in canHwFilterItem)
                {
                    if (canObjectType.Equals("TRANSMIT"))
                    {
                        objResult.Type = ValidationResult.MessageType.Info;
                        objResult.Message.Add(string.Format(CanResources.INF080009,
                                                            hwFilter.ShortName, item.ShortName, cdfFile, hwFilter.Path).Replace("\\n", "\n"));
                    }
                }
            }
            return objResult;
        }

        /// <summary>
        /// Check whether node mirroring support is enabled in the HRH,
        /// if enabled again show warning that the node mirroring
        /// feature is enabled in HRH
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF080010()
        {
            // Code 10 identifies the node-mirroring Info message.
            ValidationResult objResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 10 };
            var hwObjectContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ContainerName.CanHardwareObject, 1);
            foreach (var itemObj in hwObjectContainers)
            {

                string canObjectType = ParseUtils.ParseParamToString(itemObj, ContainerParameterName.CanObjectType);
                if (canObjectType.Equals("RECEIVE"))
                {
                    // Receive objects with no global configuration are skipped.
                    Container globalConfigContainer = GetGlobalConfig(itemObj);
                    if (globalConfigContainer != null)
                    {
                        bool canMirrorFunction = ParseUtils.ParseParamToBool(globalConfigContainer, ContainerParameterName.CanMirrorFunctionSupport);

                        // Filters are inspected only when mirror function support is disabled in
                        // the global configuration.
                        if (!canMirrorFunction)
                        {

                            var canHwFilterItem = itemObj.Childs.ToList().FindAll(x => x.DefinitionRef.Contains(ContainerName.CanHwFilter));
                            foreach (var filterItem in canHwFilterItem)
                            {
                                string canNodeMirrorStatus = ParseUtils.ParseParamToString(filterItem, ContainerParameterName.CanHwFilterSourceNode);
                                // Each filter whose source node is FROM_OWN_NODE adds one message,
                                // which names both the filter and the global configuration.
                                if (canNodeMirrorStatus.Equals("FROM_OWN_NODE"))
                                {
                                    objResult.Type = ValidationResult.MessageType.Info;
                                    objResult.Message.Add(string.Format(CanResources.INF080010,
                                        ContainerParameterName.CanHwFilterSourceNode, ContainerName.CanHwFilter, filterItem.ShortName,
                                        ContainerParameterName.CanMirrorFunctionSupport, ContainerName.CanGlobalConfiguration, globalConfigContainer.ShortName,
                                        ContainerParameterName.CanHwFilterSourceNode, ContainerParameterName.CanMirrorFunctionSupport, cdfFile, filterItem.Path).Replace("\\n", "\n"));
                                }
                            }
                        }
                    }
                }
            }
            return objResult;
        }
        #endregion
    }
}
