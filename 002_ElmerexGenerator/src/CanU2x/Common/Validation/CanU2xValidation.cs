/*
 * Implements the CAN U2x validation rules on top of CanCommonValidation, checking a CAN
 * configuration held in Repository before and after intermediation. Each rule method carries
 * ValidationRuleAttribute, marked either PreIntermediationValidation or
 * PostIntermediationValidation. Each rule reads containers by definition name, parses their
 * parameters through ParseUtils and fills a ValidationResult with the module id and its own code.
 * Every finding appends a message formatted from the Resources string for that code and sets the
 * result type to Error, Warning or Notification. The post-intermediation rules also read the
 * CanCommonIntermediate tables ControllerModMemory and BufferIndex. Helper methods supply the
 * mandatory tables, the receive and TX/RX FIFO sub-checks, and the resolved clock values.
 */
using Elmerex.Generator.CanCommon.Common.CommonValidation;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanU2x.Properties;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.CanCommon.Common.CommonIntermediate;


namespace Elmerex.Generator.CanU2x.Common.Validation
{
    /// <summary>
    /// CanValidation returns for validation a validation result.
    /// </summary>
    public class CanU2xValidation : CanCommonValidation
    {

        #region Error

        #region ERR080004 Check mandatory parameter
        /// <summary>
        /// ERR080004 Check mandatory parameter.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080004()
        {
            // The result starts as Information with an empty message list. It becomes Error only
            // when the mandatory check below returns at least one message, so a complete
            // configuration still yields an Information result for code 4.
            ValidationResult validationResult = new ValidationResult
            {
                Type = ValidationResult.MessageType.Information,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 0x4,
                Message = new List<string>()
            };

            // Both lookups are virtual. A derived generator can change which containers are
            // checked and which parameters each must hold without touching this rule.
            Hashtable mandatories = GetMandatoryList();
            List<string> containers = GetMandatoryContainerList();
            // The helper's returned list replaces the empty list set in the initializer. The
            // result therefore holds exactly the helper's messages, one string per finding.
            validationResult.Message = CheckForMandatoryParameters(
                BasicConfiguration.ModuleName, mandatories, containers);

            // Only a non-empty list raises the type. An empty list, meaning nothing is missing,
            // leaves the Information type set above.
            if (validationResult.Message.Count > 0)
            {
                validationResult.Type = ValidationResult.MessageType.Error;
            }

            return validationResult;
        }

        /// <summary>
        /// Create the mandatory list of CANU2X.
        /// </summary>
        /// <returns>Mandatory list</returns>
        protected virtual Hashtable GetMandatoryList()
        {
            // The Hashtable maps a container definition name to the list of parameter names that
            // container must contain. A parameter may appear under several keys and is then
            // required in each of them. For example, CanControllerSeg1, CanControllerSeg2 and
            // CanControllerSyncJumpWidth are required in both the normal and the FD baudrate
            // configuration.
            Hashtable mandatories = new Hashtable
            {
                {
                    "CanGeneral",
                    new List<string>
                    {
                        "CanDevErrorDetect",
                        "CanMainFunctionModePeriod",
                        "CanPublicIcomSupport",
                        "CanTimeoutDuration",
                        "CanVersionInfoApi",
                        "CanOsCounterRef",
                        "CanCriticalSectionProtection",
                        "CanVersionCheckExternalModules",
                        "CanAlreadyInitDetCheck",
                        "CanEnableClkImmediateValue",
                        "CanInterruptConsistencyCheck",
                        "CanIsrCategory",
                        "CanWakeUpFactorClearIsr"
                    }
                },
                {
                    "CanMainFunctionRWPeriods",
                    new List<string>
                    {
                        "CanMainFunctionPeriod"
                    }
                },
                {
                    "CanGlobalConfiguration",
                    new List<string>
                    {
                        "CanHardwareUnitSelect",
                        "CanClockSourceSelect",
                        "CanIntervalTimerPrescalerSet",
                        "CanMirrorFunctionSupport",
                        "CanEnableDLCCheck",
                        "CanTransmitPrioritySelect",
                        "CanPayloadOverflowModeSelect",
                        "CanRxBufferPayloadLength"
                    }
                },
                {
                    "CanDemEventParameterRefs",
                    new List<string>
                    {
                        "CAN_E_TIMEOUT_FAILURE"
                    }
                },
                {
                    "CanController",
                    new List<string>
                    {
                        "CanBusoffProcessing",
                        "CanControllerActivation",
                        "CanControllerId",
                        "CanRxProcessing",
                        "CanTxProcessing",
                        "CanWakeupFunctionalityAPI",
                        "CanWakeupProcessing",
                        "CanWakeupSupport",
                        "CanControllerDefaultBaudrate",
                        "CanEnableTransmitHistoryInterrupt",
                        "CanControllerSelection",
                        "CanControllerInterfaceMode",
                        "CanEnableCanCanFDGateway",
                        "CanFDGatewayForwardingFormat",
                        "CanFDGatewayBRSBit"
                    }
                },
                {
                    "CanControllerBaudrateConfig",
                    new List<string>
                    {
                        "CanControllerBaudRate",
                        "CanControllerBaudRateConfigID",
                        "CanControllerSeg1",
                        "CanControllerSeg2",
                        "CanControllerSyncJumpWidth"
                    }
                },
                {
                    "CanControllerFdBaudrateConfig",
                    new List<string>
                    {
                        "CanControllerFdBaudRate",
                        "CanControllerSeg1",
                        "CanControllerSeg2",
                        "CanControllerSyncJumpWidth",
                        "CanControllerTxBitRateSwitch"
                    }
                },
                {
                    "CanHardwareObject",
                    new List<string>
                    {
                        "CanHandleType",
                        "CanObjectId",
                        "CanIdType",
                        "CanObjectType",
                        "CanControllerRef",
                        "CanMemoryMode"
                    }
                },
                {
                    "CanHwFilter",
                    new List<string>
                    {
                        "CanHwFilterCode",
                        "CanHwFilterMask",
                        "CanHwFilterReceiveIdType",
                        "CanHwFilterSourceNode",
                        "CanHwFilterDLCCheckValue"
                    }
                },
                {
                    "CanReceiveFIFOConfiguration",
                    new List<string>
                    {
                        "CanEnableReceiveFIFOInterrupt",
                        "CanReceiveFIFOBufferDepth",
                        "CanReceiveFIFOPayloadLength"
                    }
                },
                {
                    "CanTxRxFIFOConfiguration",
                    new List<string>
                    {
                        "CanEnableTxRxFIFOInterrupt",
                        "CanTxRxFIFOBufferDepth",
                        "CanTxRxFIFOPayloadLength"
                    }
                },
                {
                    "CanTransmitQueueConfiguration",
                    new List<string>
                    {
                        "CanEnableTransmitQueueInterrupt",
                        "CanTransmitQueueBufferDepth",
                        "CanTransmitQueueSelection"
                    }
                }
            };
            // A new table is built on every call, so a caller that edits the returned Hashtable
            // does not change what later calls return.
            return mandatories;
        }

        /// <summary>
        /// Get mandatory container list.
        /// </summary>
        /// <returns>List of mandatory parameters.</returns>
        protected virtual List<string> GetMandatoryContainerList()
        {
            // Each container of these definitions is checked for the parameters the table gives it.
            List<string> containers = new List<string>
            {
                "CanConfigSet",
                "CanController",
                "CanControllerBaudrateConfig",
                "CanHardwareObject",
                "CanGeneral",
                "CanGlobalConfiguration",
                "CanMainFunctionRWPeriods",
                "CanDemEventParameterRefs",
                "CanControllerFdBaudrateConfig",
                "CanHwFilter",
                "CanReceiveFIFOConfiguration",
                "CanTxRxFIFOConfiguration",
                "CanTransmitQueueConfiguration"
            };

            // Like the table above, this list is rebuilt on each call. ERR080004 passes it
            // together with the table to the mandatory-parameter helper.
            return containers;
        }
        #endregion

        #region ERR080017 Hardware filter mask, hardware filter code checking
        /// <summary>
        /// ERR080017: Check hardware filter code and hardware filter mask values.
        /// </summary>
        /// <returns>Validation result.</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected override ValidationResult CheckERR080017()
        {
            // No type is set here; it changes to Error only when a filter value falls outside its
            // range.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 17
            };

            // This dictionary holds the mask and code of the filter being checked. Both entries
            // are overwritten for every filter, so the inner loop always tests the current
            // filter's pair against the same ID-type range.
            Dictionary<string, long> paramValues = new Dictionary<string, long>
            {
                { "CanHwFilterMask", 0 },
                { "CanHwFilterCode", 0 }
            };

            // All CanHwFilter containers of the module are collected, whichever hardware object
            // they belong to.
            IList<Container> hwFilterContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanHwFilter", 1);

            foreach (Container hwFilter in hwFilterContainers)
            {
                paramValues["CanHwFilterMask"] =
                    ParseUtils.ParseParamToNumber(hwFilter,
                        "CanHwFilterMask");
                paramValues["CanHwFilterCode"] =
                    ParseUtils.ParseParamToNumber(hwFilter,
                        "CanHwFilterCode");
                // The receive ID type chooses the allowed range for both the mask and the code of
                // this filter.
                string filterIdType = ParseUtils.ParseParamToString(hwFilter,
                    "CanHwFilterReceiveIdType");

                // Mask and code are tested one after the other. A filter with both values out of
                // range produces two messages, each naming the offending parameter through
                // value.Key.
                foreach (KeyValuePair<string, long> value in paramValues)
                {
                    // STANDARD uses the 11-bit CAN identifier range 0..2047 (0x7FF). Any other ID
                    // type string uses the 29-bit range 0..536870911 (0x1FFFFFFF). For example, a
                    // code of 2048 is an error with STANDARD but accepted otherwise.
                    if (filterIdType.Equals(
                        "STANDARD"))
                    {
                        if (value.Value < 0 ||
                            value.Value > 2047)
                        {
                            validationResult.Type = ValidationResult.MessageType.Error;
                            // The message gets the parameter name, filter short name, cdfFile and
                            // container path. The Replace call turns the two-character sequence
                            // backslash-n in the resource text into a real line break, and every
                            // rule in this class formats its messages this way.
                            validationResult.Message.Add(string.Format(
                                Resources.ERR080017,
                                value.Key,
                                hwFilter.ShortName,
                                cdfFile,
                                hwFilter.Path)
                                .Replace("\\n", "\n"));
                        }
                    }
                    else
                    {
                        // Negative values are also rejected. A mask of 0x1FFFFFFF passes here,
                        // while 0x20000000 (536870912) is reported.
                        if (value.Value < 0 ||
                            value.Value > 536870911)
                        {
                            validationResult.Type = ValidationResult.MessageType.Error;
                            validationResult.Message.Add(string.Format(
                                Resources.ERR080017,
                                value.Key,
                                hwFilter.ShortName,
                                cdfFile,
                                hwFilter.Path)
                                .Replace("\\n", "\n"));
                        }
                    }
                }
            }

            return validationResult;
        }
        #endregion

        #region ERR080042 Check sum of CanControllerMailboxNum of CanController
        /// <summary>
        /// ERR080042: Check sum of CanControllerMailboxNum of CanController.
        /// </summary>
        /// <returns>Validation result.</returns>
        [ValidationRuleAttribute(0, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080042()
        {
            // This rule is marked PostIntermediationValidation because it reads the per-controller
            // memory table that CanCommonIntermediate exposes.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 42
            };

            // Config sets are visited in the order this call returns them, and that order
            // determines the index used in the lookup key below.
            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            // configSet counts config sets from 0. It forms the first part of the
            // ControllerModMemory key, so the first set's controllers are looked up as
            // "0/<selection>".
            int configSet = 0; // value of index
            foreach (Container configSetContainer in configSetContainers)
            {
                // Only the controllers nested in the current config set are checked here.
                IList<Container> canControllers = configSetContainer.GetChildsByDefName(
                    "CanController",
                    0);

                foreach (Container canController in canControllers)
                {
                    string controllerSelection = ParseUtils.ParseParamToString(
                        canController,
                        "CanControllerSelection");
                    // The key is the config set index and the CanControllerSelection value joined
                    // by a slash. It must match a key in ControllerModMemory for the lookup below
                    // to find this controller.
                    string controllerKey = string.Format(
                        "{0}/{1}",
                        configSet,
                        controllerSelection);

                    int mirrorChannel = 0;
                    // The character at index 7 of the selection value is read as the mirror
                    // channel. The selection must therefore be at least eight characters long. If
                    // that character is not a digit, TryParse leaves mirrorChannel at 0 and the
                    // limit for channel 0 is used.
                    int.TryParse(controllerSelection[7].ToString(), out mirrorChannel);
                    // The "Transmit" count stored for this controller is compared with the
                    // transmit buffer limit of its channel. For example, a stored count of 70
                    // against a limit of 64 gives an error, while a count equal to the limit
                    // passes.
                    if (CanCommonIntermediate.ControllerModMemory[controllerKey]
                        ["Transmit"] > MaxTransBuffer[mirrorChannel])
                    {
                        validationResult.Type = ValidationResult.MessageType.Error;
                        validationResult.Message.Add(string.Format(
                            Resources.ERR080042,
                            controllerSelection,
                            MaxTransBuffer[mirrorChannel],
                            cdfFile,
                            canController.Path)
                            .Replace("\\n", "\n"));
                    }
                }

                // The index grows once per config set, after all of that set's controllers are
                // checked, so it stays aligned with the key format above.
                configSet++;
            }

            return validationResult;
        }
        #endregion


        #region ERR080052 Checks for CanControilerPllClock/ CanControilerMainClock
        /// <summary>
        /// ERR080052: Checks for CanControilerPllClock and CanControilerMainClock.
        /// </summary>
        /// <returns>Validation result.</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected override ValidationResult CheckERR080052()
        {
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 52
            };

            // A single CanGeneral container supplies the CanEnableClkImmediateValue switch that
            // decides whether this rule applies at all.
            Container generalContainer = Repository.GetContainerByDefName(
                BasicConfiguration.ModuleName,
                "CanGeneral", 0);

            IList<Container> globalConfigContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanGlobalConfiguration", 1);

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            // When immediate clock values are enabled, clocks are taken as numbers from the config
            // set (see GetActualClockValue), so the clock references are not needed and nothing is
            // reported.
            bool enableClockCalVal = ParseUtils.ParseParamToBool(generalContainer,
                "CanEnableClkImmediateValue");

            if (!enableClockCalVal)
            {
                foreach (Container globalConfig in globalConfigContainers)
                {
                    string canClockSourceSel = ParseUtils.ParseParamToString(globalConfig,
                        "CanClockSourceSelect");

                    // The clock source decides which reference must be present: CLKC needs
                    // CanControllerPplClock and CLK_XINCAN needs CanControllerMainClock. Any other
                    // source value is not checked.
                    if (canClockSourceSel.Equals("CLKC"))
                    {
                        // Every config set is tested against each global configuration. With two
                        // global configurations selecting CLKC and one config set lacking the
                        // reference, two messages result.
                        foreach (Container configSetContainer in configSetContainers)
                        {
                            string pllClockRef = ParseUtils.ParseReferenceToString(
                                configSetContainer,
                                "CanControllerPplClock");

                            // A null or empty reference string counts as a missing reference.
                            if (string.IsNullOrEmpty(pllClockRef))
                            {
                                validationResult.Type = ValidationResult.MessageType.Error;
                                // The message lists the missing reference, the config set, the
                                // clock source that requires it, and the immediate-value switch
                                // with its value "false".
                                validationResult.Message.Add(string.Format(
                                    Resources.ERR080052,
                                    "CanControllerPplClock",
                                    configSetContainer.ShortName,
                                    "CanClockSourceSelect",
                                    "CanGlobalConfiguration",
                                    globalConfig.ShortName,
                                    "CLKC",
                                    "CanEnableClkImmediateValue",
                                    generalContainer.ShortName,
                                    "false",
                                    cdfFile,
                                    globalConfig.Path)
                                    .Replace("\\n", "\n"));
                            }
                        }
                    }
                    else if (canClockSourceSel.Equals("CLK_XINCAN"))
                    {
                        // This mirrors the CLKC branch but checks the main clock reference, and
                        // its message points at the config set path.
                        foreach (Container configSetContainer in configSetContainers)
                        {
                            string mainClockRef = ParseUtils.ParseReferenceToString(
                                configSetContainer,
                                "CanControllerMainClock");

                            if (string.IsNullOrEmpty(mainClockRef))
                            {
                                validationResult.Type = ValidationResult.MessageType.Error;
                                validationResult.Message.Add(string.Format(
                                    Resources.ERR080052,
                                    "CanControllerMainClock",
                                    configSetContainer.ShortName,
                                    "CanClockSourceSelect",
                                    "CanGlobalConfiguration",
                                    globalConfig.ShortName,
                                    "CLK_XINCAN",
                                    "CanEnableClkImmediateValue",
                                    generalContainer.ShortName,
                                    "false",
                                    cdfFile,
                                    configSetContainer.Path)
                                    .Replace("\\n", "\n"));
                            }
                        }
                    }
                }
            }
            return validationResult;
        }
        #endregion

        #region ERR080123/ERR080124 Checks for TRANSMIT_RECEIVE_FIFO_MODE & TRANSMIT_QUEUE_MODE & RECEIVE_FIFO mode of fixed hardware obj
        /// <summary>
        /// ERR080123: Check the transmit mode is suitable with the object type
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckERR080123()
        {
            // Order = 1 is passed to the attribute together with the pre-intermediation flag. This
            // rule checks that CanHardwareObjectUsesPolling is present where a MIXED controller
            // needs it.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 123
            };

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            foreach (Container configSetContainer in configSetContainers)
            {
                // Each hardware object of the config set is checked against the controller it
                // references.
                IList<Container> hohContainers = configSetContainer.GetChildsByDefName(
                    "CanHardwareObject",
                    0);

                foreach (Container hohContainer in hohContainers)
                {
                    string controllerRef = ParseUtils.ParseReferenceToString(
                        hohContainer,
                        "CanControllerRef");
                    // The controller is resolved from the reference path inside this module, and
                    // its CanRxProcessing value decides whether the rule applies.
                    Container controllerContainer = Repository.GetContainerByShortNamePath(
                            BasicConfiguration.ModuleName, controllerRef);
                    string rxProcessing = ParseUtils.ParseParamToString(
                        controllerContainer, "CanRxProcessing");
                    // GetParameterValue is used instead of a parsed bool so that an absent
                    // parameter (null) can be told apart from one set to false.
                    ItemValue pollingValue = hohContainer.GetParameterValue(
                        "CanHardwareObjectUsesPolling");
                    string objType = ParseUtils.ParseParamToString(
                        hohContainer, "CanObjectType");
                    string memoryMode = ParseUtils.ParseParamToString(
                        hohContainer, "CanMemoryMode");

                    // The rule covers only RECEIVE objects on controllers with MIXED RX processing
                    // whose memory mode is anything other than BUFFER_MODE. Such objects must
                    // carry the polling parameter.
                    if (rxProcessing.Equals("MIXED") &&
                        objType.Equals("RECEIVE") &&
                        !memoryMode.Equals("BUFFER_MODE"))
                    {
                        // The cast to object makes this a plain reference comparison with null,
                        // bypassing any == operator that ItemValue may define.
                        if ((object)pollingValue == null)
                        {
                            validationResult.Type = ValidationResult.MessageType.Error;
                            validationResult.Message.Add(string.Format(
                                Resources.ERR080123,
                                "CanHardwareObjectUsesPolling",
                                "CanHardwareObject",
                                hohContainer.ShortName,
                                "CanController",
                                controllerContainer.ShortName,
                                "CanRxProcessing",
                                "MIXED",
                                cdfFile,
                                hohContainer.Path)
                                .Replace("\\n", "\n"));
                        }
                    }
                }
            }

            return validationResult;
        }

        /// <summary>
        /// ERR080124: Check the interrupt processing must be RX interrupt processing
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080124()
        {
            // The result collects the messages from two sub-checks and is marked Error only if
            // either of them finds something.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 124
            };

            // Receive FIFO findings are added first, then TX/RX FIFO findings, so messages keep
            // that order in the result.
            validationResult.Message.AddRange(CheckERR080124ForReceiveFIFOInterrupt());
            validationResult.Message.AddRange(CheckERR080124ForTxRxFIFOInterrupt());

            // The type is raised only for a non-empty list, just as in ERR080004.
            if (validationResult.Message.Count > 0)
            {
                validationResult.Type = ValidationResult.MessageType.Error;
            }

            return validationResult;
        }

        /// <summary>
        /// ERR080124: Check the interrupt processing must be RX interrupt processing
        /// for RECEIVE_FIFO_MODE
        /// </summary>
        /// <returns>Validation result</returns>
        protected virtual List<string> CheckERR080124ForReceiveFIFOInterrupt()
        {
            // Messages are collected in a local list and returned. The caller CheckERR080124
            // decides the result type.
            List<string> messageList = new List<string>();

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> hohContainers = configSetContainer.GetChildsByDefName(
                    "CanHardwareObject",
                    1);

                foreach (Container hohContainer in hohContainers)
                {
                    string objectType = ParseUtils.ParseParamToString(
                        hohContainer, "CanObjectType");
                    string controllerRef = ParseUtils.ParseReferenceToString(
                        hohContainer, "CanControllerRef");
                    Container controllerContainer = Repository.GetContainerByShortNamePath(
                        BasicConfiguration.ModuleName, controllerRef);
                    // This is the hardware object's receive FIFO configuration child. It is null
                    // when the object has none, in which case the object is skipped by the check
                    // below.
                    Container recvFifoContainer = hohContainer.GetChildByDefName(
                        "CanReceiveFIFOConfiguration",
                        0);
                    string rxProcessing = ParseUtils.ParseParamToString(
                        controllerContainer, "CanRxProcessing");

                    // A message is only possible when both the referenced controller and the
                    // receive FIFO configuration exist.
                    if (controllerContainer != null && recvFifoContainer != null)
                    {
                        // Only RECEIVE objects on MIXED controllers are examined. This condition
                        // does not test the memory mode; the FIFO child's presence is what selects
                        // the object.
                        if (rxProcessing.Equals("MIXED") &&
                            objectType.Equals("RECEIVE"))
                        {
                            bool RecvFifoIntrEnabled = ParseUtils.ParseParamToBool(recvFifoContainer,
                                "CanEnableReceiveFIFOInterrupt");
                            bool RecvFifoHOHUserPolling = ParseUtils.ParseParamToBool(hohContainer,
                                "CanHardwareObjectUsesPolling");
                            // The reported combination is the FIFO interrupt enabled while the
                            // object also uses polling. Any other pair of flags passes this check.
                            if (RecvFifoIntrEnabled && RecvFifoHOHUserPolling)
                            {
                                messageList.Add(string.Format(
                                    Resources.ERR080124,
                                    "CanEnableReceiveFIFOInterrupt",
                                    "CanReceiveFIFOConfiguration",
                                    "CanRxProcessing",
                                    cdfFile,
                                    recvFifoContainer.Path)
                                    .Replace("\\n", "\n"));
                            }
                        }
                    }
                }
            }

            return messageList;
        }

        /// <summary>
        /// ERR080124: Check the interrupt processing must be RX interrupt processing
        /// for TRANSMIT_RECEIVE_FIFO_MODE
        /// </summary>
        /// <returns>Validation result</returns>
        protected virtual List<string> CheckERR080124ForTxRxFIFOInterrupt()
        {
            // This works the same way as the receive FIFO variant, but for the TX/RX FIFO
            // configuration child.
            List<string> messageList = new List<string>();

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> hohContainers = configSetContainer.GetChildsByDefName(
                    "CanHardwareObject",
                    1);

                foreach (Container hohContainer in hohContainers)
                {
                    string objectType = ParseUtils.ParseParamToString(
                        hohContainer, "CanObjectType");
                    string controllerRef = ParseUtils.ParseReferenceToString(
                        hohContainer, "CanControllerRef");
                    Container controllerContainer = Repository.GetContainerByShortNamePath(
                        BasicConfiguration.ModuleName, controllerRef);
                    // The TX/RX FIFO child may be null, and the guard below skips the object in
                    // that case.
                    Container txRxFifoContainer = hohContainer.GetChildByDefName(
                        "CanTxRxFIFOConfiguration",
                        0);
                    string memoryMode = ParseUtils.ParseParamToString(
                        hohContainer, "CanMemoryMode");

                    // Only objects in TRANSMIT_RECEIVE_FIFO_MODE with both a resolved controller
                    // and a TX/RX FIFO child continue. The flags are read only after this guard.
                    if (memoryMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE") &&
                        controllerContainer != null && txRxFifoContainer != null)
                    {
                        bool txrxFifoIntrEnabled = ParseUtils.ParseParamToBool(txRxFifoContainer,
                            "CanEnableTxRxFIFOInterrupt");
                        bool TRxFifoHOHUserPolling = ParseUtils.ParseParamToBool(hohContainer,
                                "CanHardwareObjectUsesPolling");
                        string rxProcessing = ParseUtils.ParseParamToString(
                            controllerContainer, "CanRxProcessing");
                        // The flag test comes before the type and processing test. Together they
                        // report exactly one case: interrupt on, polling on, a RECEIVE object and
                        // a MIXED controller.
                        if (txrxFifoIntrEnabled && TRxFifoHOHUserPolling)
                        {
                            if (objectType.Equals("RECEIVE") &&
                            rxProcessing.Equals("MIXED"))
                            {
                                messageList.Add(string.Format(
                                    Resources.ERR080124,
                                    "CanEnableTxRxFIFOInterrupt",
                                    "CanTxRxFIFOConfiguration",
                                    "CanRxProcessing",
                                    cdfFile,
                                    txRxFifoContainer.Path)
                                    .Replace("\\n", "\n"));
                            }
                        }
                    }
                }
            }

            return messageList;
        }

        /// <summary>
        /// ERR080125: These values can not be set yet in the current version of this design specification
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080125()
        {
            // Overwrite mode on a TX/RX FIFO or a transmit queue is reported for every hardware
            // object whose type is not GATEWAY.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 125
            };
            IList<Container> cconfigSetContainers = Repository.GetContainersByDefName(
              BasicConfiguration.ModuleName,
              "CanConfigSet", 1);

            foreach (Container configSetContainer in cconfigSetContainers)
            {
                IList<Container> hohContaners = configSetContainer.GetChildsByDefName(
                    "CanHardwareObject",
                    1);

                foreach (Container hohContainer in hohContaners)
                {
                    // The object type is read once and decides whether either overwrite check
                    // runs.
                    string objectType = ParseUtils.ParseParamToString(hohContainer, "CanObjectType");
                    Container txRxFifoContainer = hohContainer.GetChildByDefName(
                        "CanTxRxFIFOConfiguration",
                        0);
                    Container transQueueContainer = hohContainer.GetChildByDefName(
                        "CanTransmitQueueConfiguration",
                        0);

                    // GATEWAY objects are exempt from both overwrite checks.
                    if (!objectType.Equals("GATEWAY"))
                    {
                        if (txRxFifoContainer != null)
                        {
                            // The TX/RX FIFO overwrite flag is checked only when that child
                            // container exists.
                            bool txRxFifoOverWrite = ParseUtils.ParseParamToBool(txRxFifoContainer,
                                "CanEnableTxRxFIFOOverwriteMode");

                            if (txRxFifoOverWrite)
                            {
                                validationResult.Message.Add(string.Format(
                                Resources.ERR080125,
                                "CanEnableTxRxFIFOOverwriteMode",
                                "CanTxRxFIFOConfiguration",
                                hohContainer.ShortName,
                                cdfFile,
                                txRxFifoContainer.Path)
                                .Replace("\\n", "\n"));
                            }
                        }

                        // The transmit queue check is independent of the FIFO check above. An
                        // object with both overwrite flags set gets two messages.
                        if (transQueueContainer != null)
                        {
                            bool transQueueOverWrite = ParseUtils.ParseParamToBool(transQueueContainer,
                                "CanEnableTransmitQueueOverwriteMode");

                            if (transQueueOverWrite)
                            {
                                validationResult.Message.Add(string.Format(
                                Resources.ERR080125,
                                "CanEnableTransmitQueueOverwriteMode",
                                "CanTransmitQueueConfiguration",
                                hohContainer.ShortName,
                                cdfFile,
                                transQueueContainer.Path)
                                .Replace("\\n", "\n"));
                            }
                        }
                    }
                }
            }

            // Messages are added without setting the type, so Error is set here once if any were
            // added.
            if (validationResult.Message.Count > 0)
            {
                validationResult.Type = ValidationResult.MessageType.Error;
            }

            return validationResult;
        }
        #endregion

        #region ERR080116 Verify CanControllerPclkClockImmediateValue not in legal range
        /// <summary>
        /// ERR080116: Check the "CanControllerPclkClockImmediateValue" is a smaller
        /// value than the "CanControllerPplClockImmediateValue" or "CanControllerMainClockImmediateValue"
        /// </summary>
        /// <returns>Validation result.</returns>
        [ValidationRuleAttribute(0, PostIntermediationValidation = true, Order = 1)]
        protected override ValidationResult CheckERR080116()
        {
            // This rule is marked PostIntermediationValidation with Order = 1. It compares the
            // peripheral clock with the clock chosen by the source selection.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 116
            };

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            IList<Container> globalConfigs = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanGlobalConfiguration", 1);

            foreach (Container configSetConatiner in configSetContainers)
            {
                // The peripheral clock is resolved per config set. If neither the immediate value
                // nor the reference resolves, the pair is the default: a null key and 0.
                KeyValuePair<string, double> pClkValue = GetActualClockValue(
                    "CanControllerPclkClock",
                    "CanControllerPclkClockImmediateValue",
                    configSetConatiner);

                // Get pClock target value
                double pClock = pClkValue.Value;

                // Each global configuration's clock source is compared against the same peripheral
                // clock of this config set.
                foreach (Container globalConfig in globalConfigs)
                {
                    string clockSource = ParseUtils.ParseParamToString(globalConfig,
                        "CanClockSourceSelect");
                    // CLKC selects the PLL clock. Every other source value selects the main clock.
                    double clockCompared = 0;

                    if (clockSource.Equals("CLKC"))
                    {
                        clockCompared = GetActualClockValue(
                            "CanControllerPplClock",
                            "CanControllerPplClockImmediateValue",
                            configSetConatiner).Value;
                    }
                    else
                    {
                        clockCompared = GetActualClockValue(
                            "CanControllerMainClock",
                            "CanControllerMainClockImmediateValue",
                            configSetConatiner).Value;
                    }

                    // An error is reported when the peripheral clock is strictly lower. For
                    // example, 40 against 80 is reported and 80 against 80 passes. When neither
                    // clock resolves, both are 0, the comparison is false and nothing is reported.
                    if (pClock < clockCompared)
                    {
                        validationResult.Type = ValidationResult.MessageType.Error;
                        // The message shows the key of the peripheral clock pair (the reference or
                        // immediate parameter name) and the compared clock value, and points at
                        // the global configuration path.
                        validationResult.Message.Add(string.Format(
                            Resources.ERR080116,
                            pClkValue.Key,
                            clockCompared,
                            cdfFile,
                            globalConfig.Path)
                            .Replace("\\n", "\n"));
                    }
                }
            }

            return validationResult;
        }
        #endregion

        #region ERR080119 Check CANInterruptConsistencyCheck & Mainfunction period of HOH
        /// <summary>
        /// RR080119: Check CANInterruptConsistencyCheck & MainFunction period of HOH
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected override ValidationResult CheckERR080119()
        {
            // Receive objects that are polled must refer to a main function read/write period;
            // this rule reports those that do not.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 119
            };

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> hohContaners = configSetContainer.GetChildsByDefName(
                    "CanHardwareObject",
                    0);
                foreach (Container hohContainer in hohContaners)
                {
                    string objType = ParseUtils.ParseParamToString(hohContainer,
                        "CanObjectType");
                    string memoryMode = ParseUtils.ParseParamToString(hohContainer,
                        "CanMemoryMode");
                    string controllerRef = ParseUtils.ParseReferenceToString(hohContainer,
                        "CanControllerRef");

                    // The controller is resolved from the object's reference to read
                    // CanRxProcessing.
                    Container controller = Repository.GetContainerByShortNamePath(
                        BasicConfiguration.ModuleName, controllerRef);
                    string rxProcessing = ParseUtils.ParseParamToString(controller,
                        "CanRxProcessing");

                    // An empty or null period reference counts as missing.
                    string mainRWPeriodRef = ParseUtils.ParseReferenceToString(
                        hohContainer,
                        "CanMainFunctionRWPeriodRef");
                    // The parsed bool is used here, so an absent polling parameter is treated the
                    // same as false.
                    bool polling = ParseUtils.ParseParamToBool(hohContainer,
                        "CanHardwareObjectUsesPolling");

                    // Only RECEIVE objects without a period reference go on to the processing
                    // test.
                    if (string.IsNullOrEmpty(mainRWPeriodRef) &&
                        "RECEIVE".Equals(objType))
                    {
                        // && binds tighter than ||, so the test is POLLING, or MIXED together with
                        // polling true. For example, MIXED with polling false passes, while
                        // POLLING is reported whatever the flag says.
                        if (rxProcessing == "POLLING" ||
                            rxProcessing == "MIXED" &&
                            polling)
                        {
                            validationResult.Type = ValidationResult.MessageType.Error;
                            validationResult.Message.Add(string.Format(
                                Resources.ERR080119,
                                hohContainer.ShortName,
                                cdfFile,
                                hohContainer.Path)
                                .Replace("\\n", "\n"));
                        }
                    }
                }
            }

            return validationResult;
        }
        #endregion

        #region ERR080122 Verify that a transmit queue buffer is used by only one Hardware Object
        /// <summary>
        /// ERR080122: Verify that a transmit queue buffer is used by only one Hardware Object.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckERR080122()
        {
            // Within each controller, a transmit queue selection may be used by only one
            // TRANSMIT_QUEUE_MODE hardware object.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 122
            };

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            int configSet = 0; // Value of index
            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> hohContainers = configSetContainer.GetChildsByDefName(
                    "CanHardwareObject",
                    1);

                IList<Container> canControllers = configSetContainer.GetChildsByDefName(
                    "CanController",
                    0);

                // The transmit-queue objects are filtered once per config set and then matched
                // against each controller.
                List<Container> transQueueHohs = hohContainers.Where(x =>
                        ParseUtils.ParseParamToString(x,
                            "CanMemoryMode").Equals(
                            "TRANSMIT_QUEUE_MODE")
                    ).ToList();

                foreach (Container canController in canControllers)
                {
                    // The controller id is read only for the message text.
                    long ctrlerIndex = ParseUtils.ParseParamToNumber(
                        canController, "CanControllerId");

                    // The list of used selections is reset for each controller, so the same
                    // selection on two different controllers is allowed.
                    List<string> handlers = new List<string>(); //list of queue number
                    foreach (Container transqueueHoh in transQueueHohs)
                    {
                        string ctrlRef = ParseUtils.ParseReferenceToString(
                            transqueueHoh,
                            "CanControllerRef");

                        Container controller = Repository.GetContainerByShortNamePath(
                            BasicConfiguration.ModuleName, ctrlRef);

                        // TRANSMIT_QUEUE_MODE objects are expected to have a
                        // CanTransmitQueueConfiguration child, because its parameter is read
                        // before the controller match.
                        Container transQueue = transqueueHoh.GetChildByDefName(
                            "CanTransmitQueueConfiguration",
                            0);

                        ItemValue tqSel = transQueue.GetParameterValue(
                            "CanTransmitQueueSelection");

                        // Objects are tied to the current controller by comparing the resolved
                        // controller's short name with this controller's short name.
                        if (controller != null && controller.ShortName == canController.ShortName)
                        {
                            // The first object using a selection records it, and each later one is
                            // reported. Three objects sharing one selection on the same controller
                            // give two messages.
                            if (!handlers.Contains(tqSel.Value<string>()))
                            {
                                handlers.Add(tqSel.Value<string>());
                            }
                            else
                            {
                                validationResult.Type = ValidationResult.MessageType.Error;
                                validationResult.Message.Add(string.Format(
                                    Resources.ERR080122,
                                    tqSel.Value<string>(),
                                    "CanTransmitQueueSelection",
                                    "CanTransmitQueueConfiguration",
                                    ctrlerIndex,
                                    cdfFile,
                                    transqueueHoh.Path)
                                    .Replace("\\n", "\n"));
                            }
                        }
                    }
                }
                configSet++;
            }

            return validationResult;
        }
        #endregion
        
        #region ERR080135: Check if transmit queue selection is 3
        /// <summary>
        /// ERR080135: Check if transmit queue selection is 3
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckERR080135()
        {
            // Transmit queue 3 may not be selected by a GATEWAY object in TRANSMIT_QUEUE_MODE.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 135
            };

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            int configSet = 0; // Value of index
            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> hohContainers = configSetContainer.GetChildsByDefName(
                    "CanHardwareObject",
                    1);


                // Only objects that are both in TRANSMIT_QUEUE_MODE and of type GATEWAY are
                // checked.
                List<Container> transQueueHohs = hohContainers.Where(x =>
                        ParseUtils.ParseParamToString(x,
                            "CanMemoryMode").Equals(
                            "TRANSMIT_QUEUE_MODE") &&
                        ParseUtils.ParseParamToString(x,
                            "CanObjectType").Equals(
                            "GATEWAY")
                    ).ToList();

                foreach (Container transqueueHoh in transQueueHohs)
                {
                    Container transQueue = transqueueHoh.GetChildByDefName(
                        "CanTransmitQueueConfiguration",
                        0);

                    string tqSel = ParseUtils.ParseParamToString(transQueue,
                        "CanTransmitQueueSelection");

                    // The queue index is the last character of the selection value converted to a
                    // number. The value is expected to end in a digit, since Convert.ToInt32
                    // throws a FormatException on any other character.
                    int indexTQ = Convert.ToInt32(tqSel.Last().ToString());

                    // Only index 3 is reported; indexes 0 to 2 pass.
                    if (indexTQ.Equals(3))
                    {
                        validationResult.Type = ValidationResult.MessageType.Error;
                        validationResult.Message.Add(string.Format(
                            Resources.ERR080135,
                            "CanTransmitQueueSelection",
                            transQueue.ShortName,
                            tqSel,
                            "GATEWAY",
                            cdfFile,
                            transqueueHoh.Path)
                            .Replace("\\n", "\n"));
                    }
                }
                configSet++;
            }

            return validationResult;
        }
        #endregion

        #region ERR080136: Check if TransmitQueueBufferDepth is less than 5
        /// <summary>
        /// ERR080136: Check if TransmitQueueBufferDepth is less than 5
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckERR080136()
        {
            // This rule limits the transmit queue buffer depth of GATEWAY objects in
            // TRANSMIT_QUEUE_MODE.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 136
            };

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            int configSet = 0; // Value of index
            int MinQueueDepth = 0;
            // The limit is element 0 of MaxTransQueueDepth minus 4, computed once for all config
            // sets. If that element were 32, the limit would be 28.
            MinQueueDepth = MaxTransQueueDepth[0] - 4;
            
            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> hohContainers = configSetContainer.GetChildsByDefName(
                    "CanHardwareObject",
                    1);


                // The selection is the same as in ERR080135: gateway objects in transmit queue
                // mode.
                List<Container> transQueueHohs = hohContainers.Where(x =>
                        ParseUtils.ParseParamToString(x,
                            "CanMemoryMode").Equals(
                            "TRANSMIT_QUEUE_MODE") &&
                        ParseUtils.ParseParamToString(x,
                            "CanObjectType").Equals(
                            "GATEWAY")
                    ).ToList();

                foreach (Container transqueueHoh in transQueueHohs)
                {
                    Container transQueue = transqueueHoh.GetChildByDefName(
                        "CanTransmitQueueConfiguration",
                        0);

                    // The depth is read as a long and narrowed to int before the comparison.
                    int tqValues = (int)ParseUtils.ParseParamToNumber(transQueue,
                        "CanTransmitQueueBufferDepth");
                    // A depth strictly greater than the limit is reported. With a limit of 28, a
                    // depth of 28 passes and 29 is reported.
                    if (MinQueueDepth < tqValues)
                    {
                        validationResult.Type = ValidationResult.MessageType.Error;
                        validationResult.Message.Add(string.Format(
                            Resources.ERR080136,
                            "CanTransmitQueueBufferDepth",
                            MinQueueDepth,
                            transQueue.ShortName,
                            "GATEWAY",
                            cdfFile,
                            transqueueHoh.Path)
                            .Replace("\\n", "\n"));
                    }
                }
                configSet++;
            }

            return validationResult;
        }
        #endregion

        #region ERR080137 Check if the total number of TRANSMIT_RECEIVE_FIFO_MODE and TRANSMIT_QUEUE_MODE exceed the maximum transmit queue depth
        /// <summary>
        /// ERR080137: Check if the total number of TRANSMIT_RECEIVE_FIFO_MODE
        /// and TRANSMIT_QUEUE_MODE exceed the maximum
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckERR080137()
        {
            // This rule checks, per controller, how much of the two transmit pools is taken up by
            // transmit queues and TX/RX FIFOs.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 137
            };

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            int configSet = 0; // value of index
            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> hohContainers = configSetContainer.GetChildsByDefName(
                    "CanHardwareObject",
                    1);

                IList<Container> canControllers = configSetContainer.GetChildsByDefName(
                    "CanController",
                    0);

                // The candidates are objects in TX/RX FIFO or transmit queue mode whose type is
                // not RECEIVE. Receive-only TX/RX FIFOs do not count toward either pool.
                List<Container> otherHohs = hohContainers.Where(x =>
                    (ParseUtils.ParseParamToString(x,
                        "CanMemoryMode").Equals(
                        "TRANSMIT_RECEIVE_FIFO_MODE") ||
                    ParseUtils.ParseParamToString(x,
                    "CanMemoryMode").Equals(
                    "TRANSMIT_QUEUE_MODE")) &&
                    !ParseUtils.ParseParamToString(x,
                        "CanObjectType").Equals(
                        "RECEIVE")
                    ).ToList();

                foreach (Container canController in canControllers)
                {
                    long ctrlerIndex = ParseUtils.ParseParamToNumber(
                        canController, "CanControllerId");

                    // All counters are reset for each controller, so totals never carry over from
                    // one controller to the next.
                    int hohCount = 0;
                    int queue0Count = 0;
                    int queue1Count = 0;
                    int queue2Count = 0;
                    int queue3Count = 0;
                    foreach (Container otherHoh in otherHohs)
                    {
                        string ctrlRef = ParseUtils.ParseReferenceToString(
                            otherHoh,
                            "CanControllerRef");

                        Container controller = Repository.GetContainerByShortNamePath(
                            BasicConfiguration.ModuleName, ctrlRef);

                        string memoryMode = ParseUtils.ParseParamToString(otherHoh,
                            "CanMemoryMode");

                        // Only objects whose referenced controller has this controller's short
                        // name are counted.
                        if (controller != null && controller.ShortName == canController.ShortName)
                        {
                            if (memoryMode.Equals("TRANSMIT_QUEUE_MODE"))
                            {
                                Container transQueue = otherHoh.GetChildByDefName(
                                    "CanTransmitQueueConfiguration",
                                    0);

                                string tqSel = ParseUtils.ParseParamToString(transQueue,
                                    "CanTransmitQueueSelection");

                                // As in ERR080135, the queue index is the last digit of the
                                // selection value.
                                int indexTQ = Convert.ToInt32(tqSel.Last().ToString());

                                int tqValue = (int)ParseUtils.ParseParamToNumber(transQueue,
                                    "CanTransmitQueueBufferDepth");

                                // Each queue counts its depth plus one. The count is assigned, not
                                // added, so a later object selecting the same queue replaces the
                                // earlier count. Any index other than 0, 1 or 2 falls into the
                                // queue 3 branch.
                                if (indexTQ.Equals(0))
                                {
                                    queue0Count = tqValue + 1;
                                }
                                else if (indexTQ.Equals(1))
                                {
                                    queue1Count = tqValue + 1;
                                }
                                else if (indexTQ.Equals(2))
                                {
                                    queue2Count = tqValue + 1;
                                }
                                else
                                {
                                    queue3Count = tqValue + 1;
                                }

                            }
                            else
                            {
                                // Each TX/RX FIFO object takes one slot in the second pool.
                                hohCount += 1;
                            }
                        }
                    }

                    // Queues 0 and 1 share the first pool, and queues 2 and 3 share the second
                    // pool with the FIFO slots. For example, depths of 15 on queues 0 and 1 give
                    // 16 + 16 = 32, which is an error if MaxTransQueueDepth[0] is below 32.
                    if ((queue0Count + queue1Count) > MaxTransQueueDepth[0]
                        || (queue2Count + queue3Count + hohCount) > MaxTransQueueDepth[1])
                    {
                        validationResult.Type = ValidationResult.MessageType.Error;
                        // One message is produced per controller that exceeds either pool, naming
                        // TRANSMIT_RECEIVE_FIFO_MODE and the controller id.
                        validationResult.Message.Add(string.Format(
                        Resources.ERR080137,
                        "TRANSMIT_RECEIVE_FIFO_MODE",
                        ctrlerIndex,
                        cdfFile,
                        canController.Path
                        ).Replace("\\n", "\n"));
                    }
                }
                configSet++;
            }

            return validationResult;
        }

        /// <summary>
        /// Access actual clock value
        /// </summary>
        /// <param name="clockRefParam">clock reference parameter</param>
        /// <param name="clockImmediateParam">clock immediate parameter</param>
        /// <param name="configSet">CAN configuration</param>
        /// <returns>actual clock</returns>
        protected virtual KeyValuePair<string, double> GetActualClockValue(
            string clockRefParam, string clockImmediateParam, Container configSet)
        {
            // The default pair has a null key and 0.0. It is returned unchanged when no clock
            // value can be resolved.
            KeyValuePair<string, double> actualClockValue = new KeyValuePair<string, double>();
            string clock = string.Empty;

            // CanGeneral is read on every call to get the immediate-value switch, so this method
            // needs no state from its callers.
            Container commonContainer = Repository.GetContainerByDefName(
                BasicConfiguration.ModuleName,
                "CanGeneral", 0);

            bool enableClockCalVal = ParseUtils.ParseParamToBool(commonContainer,
                "CanEnableClkImmediateValue");

            // With immediate values on, the key is the immediate parameter name and the value is
            // that parameter's number from the config set, converted to double.
            if (enableClockCalVal)
            {
                actualClockValue = new KeyValuePair<string, double>(clockImmediateParam,
                    ParseUtils.ParseParamToNumber(configSet, clockImmediateParam));
            }
            else
            {
                // With immediate values off, an empty reference leaves the default pair, and
                // callers then compare against 0.
                if (!string.IsNullOrEmpty(
                    ParseUtils.ParseReferenceToString(configSet, clockRefParam)))
                {
                    // The reference path is resolved in the "Mcu" module, not in the CAN module.
                    Container mcuContainer = Repository.GetContainerByShortNamePath(
                        "Mcu",
                        ParseUtils.ParseReferenceToString(configSet, clockRefParam));

                    // The macro label depends on the reference parameter: CanControllerPclkClock
                    // and CanControllerPplClock each have their own label, and any other name
                    // falls back to the third label. The label's value is then used as the name of
                    // the parameter read from the MCU container.
                    if (clockRefParam.Equals(
                        "CanControllerPclkClock"))
                    {
                        clock = Repository.GetMacroLabelValue(
                            "ELMEREX_CANMCUPCLKCLOCK");
                    }
                    else if (clockRefParam.Equals(
                        "CanControllerPplClock"))
                    {
                        clock = Repository.GetMacroLabelValue(
                            "ELMEREX_CANMCUPPLCLOCK");
                    }
                    else
                    {
                        clock = Repository.GetMacroLabelValue(
                            "ELMEREX_CANMCURCANCLOCK");
                    }

                    // If the referenced MCU container cannot be found, the default pair is kept.
                    if (mcuContainer != null)
                    {
                        actualClockValue = new KeyValuePair<string, double>(clockRefParam,
                            ParseUtils.ParseParamToDouble(mcuContainer, clock));
                    }
                }
            }

            return actualClockValue;
        }
        #endregion

        #region ERR080138 Check if no receive/transmit/transmit receive buffer is used by HOH type gateway after the transmit receive/transmit fifo buffer whose global TX buffer number is over 2.
        /// <summary>
        /// ERR080138: Check if no receive/transmit/transmit receive buffer is used by 
        /// HOH type gateway after the transmit receive/transmit fifo buffer whose global 
        /// TX buffer number is over 2.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRuleAttribute(0, PostIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckERR080138()
        {
            // This rule is marked PostIntermediationValidation with Order = 1. It reads buffer
            // indexes that CanCommonIntermediate assigns by container path.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 138
            };

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> hohContainers = configSetContainer.GetChildsByDefName(
                   "CanHardwareObject",
                   1);

                // Only GATEWAY objects in TRANSMIT_QUEUE_MODE are examined, as in ERR080135 and
                // ERR080136.
                List<Container> transQueueHohs = hohContainers.Where(x =>
                    ParseUtils.ParseParamToString(x,
                        "CanMemoryMode").Equals(
                        "TRANSMIT_QUEUE_MODE") &&
                    ParseUtils.ParseParamToString(x,
                        "CanObjectType").Equals(
                        "GATEWAY")
                ).ToList();

                foreach (Container transqueueHoh in transQueueHohs)
                {
                    Container transQueue = transqueueHoh.GetChildByDefName(
                        "CanTransmitQueueConfiguration",
                        0);

                    string tqSel = ParseUtils.ParseParamToString(transQueue,
                        "CanTransmitQueueSelection");

                    // As elsewhere, the queue index is the last digit of the selection value.
                    int indexTQ = Convert.ToInt32(tqSel.Last().ToString());

                    // The check follows each hardware filter of the gateway object to its gateway
                    // references, and from there to the copied objects.
                    IList<Container> filters = transqueueHoh.GetChildsByDefName(
                        "CanHwFilter",
                        0);

                    foreach (Container filter in filters)
                    {
                        IList<Container> gatewayLists = filter.GetChildsByDefName(
                        "CanGatewayRef",
                        0);
                        foreach (Container gatewayList in gatewayLists)
                        {
                            string hobRef = ParseUtils.ParseReferenceToString(
                            gatewayList,
                            "CanGatewayCopyObjectRef");
                            // References with no copy object are skipped.
                            if (!string.IsNullOrEmpty(hobRef))
                            {
                                Container hobContainer = Repository.GetContainerByShortNamePath(
                                    BasicConfiguration.ModuleName, hobRef);
                                string memoryMode = ParseUtils.ParseParamToString(hobContainer,
                                    "CanMemoryMode");

                                // Only copy targets in TRANSMIT_RECEIVE_FIFO_MODE are compared
                                // with the queue index.
                                if (memoryMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
                                {
                                    string ctrlRef = ParseUtils.ParseReferenceToString(
                                    hobContainer,
                                    "CanControllerRef");

                                    Container controller = Repository.GetContainerByShortNamePath(
                                        BasicConfiguration.ModuleName, ctrlRef);

                                    string ctrlerSelVal = ParseUtils.ParseParamToString(controller,
                                        "CanControllerSelection");

                                    int mirrorChannel = 0;
                                    int.TryParse(ctrlerSelVal[8].ToString(), out mirrorChannel);

                                    // BufferIndex is keyed by the copied object's container path
                                    // and holds the index that intermediation gave that buffer.
                                    int objIndex = CanCommonIntermediate.BufferIndex[hobContainer.Path];
                                    // diffInd is the absolute distance between the buffer index
                                    // and the queue index, whichever of the two is larger.
                                    int diffInd = objIndex > indexTQ ?
                                        objIndex - indexTQ : indexTQ - objIndex;

                                    // gblIndex is the buffer index modulo 3, and 0 when the index
                                    // is 0. It is used only in the message.
                                    int gblIndex = objIndex > 0 ? objIndex % 3 : 0;

                                    // A distance that is a multiple of 3, including 0, is
                                    // reported. For example, buffer index 4 with queue 1 gives a
                                    // distance of 3, an error and gblIndex 1, while buffer index 5
                                    // with queue 1 gives 4 and passes.
                                    if (diffInd % 3 == 0)
                                    {
                                        validationResult.Type = ValidationResult.MessageType.Error;
                                        validationResult.Message.Add(string.Format(
                                            Resources.ERR080138,
                                            "CanTransmitQueueSelection",
                                            "CanTransmitQueueConfiguration",
                                            tqSel,
                                            "CanGatewayCopyObjectRef",
                                            "CanHardwareObject",
                                            "TRANSMIT_RECEIVE_FIFO_MODE",
                                            gblIndex,
                                            controller.ShortName,
                                            cdfFile,
                                            transQueue.Path)
                                            .Replace("\\n", "\n"));
                                    }
                                }
                            }
                        }
                    }
                }

            }

            return validationResult;
        }

        /// <summary>
        /// ERR080140: Check the interrupt processing must be TX interrupt processing
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080140()
        {
            // This is the counterpart of ERR080124: it collects the receive FIFO and TX/RX FIFO
            // findings and marks the result Error if there are any.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 140
            };

            validationResult.Message.AddRange(CheckERR080140ForReceiveFIFOInterrupt());
            validationResult.Message.AddRange(CheckERR080140ForTxRxFIFOInterrupt());

            if (validationResult.Message.Count > 0)
            {
                validationResult.Type = ValidationResult.MessageType.Error;
            }

            return validationResult;
        }

        /// <summary>
        /// ERR080140: Check the interrupt processing must be TX interrupt processing
        /// for RECEIVE_FIFO_MODE
        /// </summary>
        /// <returns>Validation result</returns>
        protected virtual List<string> CheckERR080140ForReceiveFIFOInterrupt()
        {
            // This works like the ERR080124 receive FIFO check but reports the opposite flag
            // combination.
            List<string> messageList = new List<string>();

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> hohContainers = configSetContainer.GetChildsByDefName(
                    "CanHardwareObject",
                    1);

                foreach (Container hohContainer in hohContainers)
                {
                    string objectType = ParseUtils.ParseParamToString(
                        hohContainer, "CanObjectType");
                    string controllerRef = ParseUtils.ParseReferenceToString(
                        hohContainer, "CanControllerRef");
                    Container controllerContainer = Repository.GetContainerByShortNamePath(
                        BasicConfiguration.ModuleName, controllerRef);
                    Container recvFifoContainer = hohContainer.GetChildByDefName(
                        "CanReceiveFIFOConfiguration",
                        0);
                    string rxProcessing = ParseUtils.ParseParamToString(
                        controllerContainer, "CanRxProcessing");
                    string memoryMode = ParseUtils.ParseParamToString(
                        hohContainer, "CanMemoryMode");

                    // Both the referenced controller and the receive FIFO child must exist before
                    // any flag is read.
                    if (controllerContainer != null && recvFifoContainer != null)
                    {
                        // Unlike the ERR080124 variant, this one also requires the memory mode to
                        // be RECEIVE_FIFO_MODE, besides a RECEIVE object on a MIXED controller.
                        if (rxProcessing.Equals("MIXED") &&
                            objectType.Equals("RECEIVE") &&
                            memoryMode.Equals("RECEIVE_FIFO_MODE"))
                        {
                            bool RecvFifoIntrEnabled = ParseUtils.ParseParamToBool(recvFifoContainer,
                                "CanEnableReceiveFIFOInterrupt");
                            bool RecvFifoHOHUserPolling = ParseUtils.ParseParamToBool(hohContainer,
                                "CanHardwareObjectUsesPolling");
                            // Reported when the FIFO interrupt is off and polling is also off.
                            // With either flag on, the object passes.
                            if (!RecvFifoIntrEnabled && !RecvFifoHOHUserPolling)
                            {
                                messageList.Add(string.Format(
                                    Resources.ERR080140,
                                    "CanEnableReceiveFIFOInterrupt",
                                    "CanReceiveFIFOConfiguration",
                                    "CanRxProcessing",
                                    cdfFile,
                                    recvFifoContainer.Path)
                                    .Replace("\\n", "\n"));
                            }
                        }
                    }
                }
            }

            return messageList;
        }

        /// <summary>
        /// ERR080140: Check the interrupt processing must be TX interrupt processing
        /// for TRANSMIT_RECEIVE_FIFO_MODE
        /// </summary>
        /// <returns>Validation result</returns>
        protected virtual List<string> CheckERR080140ForTxRxFIFOInterrupt()
        {
            // This works like the ERR080124 TX/RX FIFO check, with the flag test inverted.
            List<string> messageList = new List<string>();

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> hohContainers = configSetContainer.GetChildsByDefName(
                    "CanHardwareObject",
                    1);

                foreach (Container hohContainer in hohContainers)
                {
                    string objectType = ParseUtils.ParseParamToString(
                        hohContainer, "CanObjectType");
                    string memoryMode = ParseUtils.ParseParamToString(
                        hohContainer, "CanMemoryMode");
                    string controllerRef = ParseUtils.ParseReferenceToString(
                        hohContainer, "CanControllerRef");
                    Container controllerContainer = Repository.GetContainerByShortNamePath(
                        BasicConfiguration.ModuleName, controllerRef);
                    Container txRxFifoContainer = hohContainer.GetChildByDefName(
                        "CanTxRxFIFOConfiguration",
                        0);


                    // Only TRANSMIT_RECEIVE_FIFO_MODE objects with a resolved controller and a
                    // TX/RX FIFO child are examined.
                    if (memoryMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE") &&
                        controllerContainer != null && txRxFifoContainer != null)
                    {
                        bool txrxFifoIntrEnabled = ParseUtils.ParseParamToBool(txRxFifoContainer,
                            "CanEnableTxRxFIFOInterrupt");
                        bool TRxFifoHOHUserPolling = ParseUtils.ParseParamToBool(hohContainer,
                                "CanHardwareObjectUsesPolling");

                        string rxProcessing = ParseUtils.ParseParamToString(
                            controllerContainer, "CanRxProcessing");

                        // Reported only when both the interrupt and polling are off, and only for
                        // a RECEIVE object on a MIXED controller.
                        if (!txrxFifoIntrEnabled && !TRxFifoHOHUserPolling)
                        {
                            if (objectType.Equals("RECEIVE") &&
                            rxProcessing.Equals("MIXED"))
                            {
                                messageList.Add(string.Format(
                                    Resources.ERR080140,
                                    "CanEnableTxRxFIFOInterrupt",
                                    "CanTxRxFIFOConfiguration",
                                    "CanRxProcessing",
                                    cdfFile,
                                    txRxFifoContainer.Path)
                                    .Replace("\\n", "\n"));
                            }
                        }
                    }
                }
            }

            return messageList;
        }
        #endregion
        #endregion

        #region WARNING WRN080006 
        /// <summary>
        /// WRN080006: Secure the baud rate of CAN communication which can necessary be satisfied 
        /// in the line construction.
        /// </summary>
        /// <returns>Validation result.</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN080006()
        {
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 6
            };

            // The standard baudrates accepted without a warning. Any other value, such as 100, is
            // reported, and the check does not stop the generation.
            List<long> baudrates = new List<long>()
            {
                33,
                83,
                125,
                250,
                500,
                1000
            };

            // Controllers are gathered module-wide, not per config set.
            IList<Container> canControllers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanController", 1);

            foreach (Container canController in canControllers)
            {
                // Children are selected when their DefinitionRef contains
                // "CanControllerBaudrateConfig" as a substring.
                List<Container> baudrateConfig = canController.Childs.ToList().FindAll(
                    x => x.DefinitionRef.Contains(
                        "CanControllerBaudrateConfig")
                );

                string controllerSelection = ParseUtils.ParseParamToString(
                    canController,
                        "CanControllerSelection");

                foreach (Container config in baudrateConfig)
                {
                    // Each baudrate configuration of the controller is checked on its own, so one
                    // controller can produce several warnings.
                    long baudrateVal = ParseUtils.ParseParamToNumber(config,
                        "CanControllerBaudRate");

                    // Check if baudrate range is suitable
                    if (!baudrates.Contains(baudrateVal))
                    {
                        // Warning is the highest type this rule ever sets.
                        validationResult.Type = ValidationResult.MessageType.Warning;
                        validationResult.Message.Add(string.Format(
                            Resources.WRN080006,
                                "CanControllerBaudRate",
                                config.ShortName,
                                controllerSelection,
                                cdfFile,
                                config.Path
                        ).Replace("\\n", "\n"));
                    }
                }
            }

            return validationResult;
        }

        /// <summary>
        /// WRN080008: Secure the baud rate of CAN communication which can necessary be satisfied 
        /// in the line construction.
        /// </summary>
        /// <returns>Validation result.</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN080008()
        {
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 8
            };

            // FD data baudrates may also be 2000, 5000 or 8000 besides the nominal set. Any other
            // value is reported.
            List<long> fdBaudrates = new List<long>()
            {
                33,
                83,
                125,
                250,
                500,
                1000,
                2000,
                5000,
                8000
            };

            IList<Container> canControllers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanController", 1);

            foreach (Container canController in canControllers)
            {
                // The FD baudrate configurations are nested one level below each nominal baudrate
                // configuration, so they are reached through two child filters.
                List<Container> baudrateConfigs = canController.Childs.ToList().FindAll(
                    x => x.DefinitionRef.Contains(
                        "CanControllerBaudrateConfig")
                );

                string controllerSelection = ParseUtils.ParseParamToString(
                    canController,
                        "CanControllerSelection");

                foreach (Container configBaud in baudrateConfigs)
                {
                    List<Container> fdBaudrateConfigs = configBaud.Childs.ToList().FindAll(
                    x => x.DefinitionRef.Contains(
                        "CanControllerFdBaudrateConfig")
                    );

                    foreach (Container config in fdBaudrateConfigs)
                    {
                        // Each FD configuration is checked on its own and reported with the name
                        // of its parent controller's selection.
                        long fdBaudrateVal = ParseUtils.ParseParamToNumber(
                            config,
                            "CanControllerFdBaudRate");

                        // Check if baudrate range is suitable
                        if (!fdBaudrates.Contains(fdBaudrateVal))
                        {
                            validationResult.Type = ValidationResult.MessageType.Warning;
                            validationResult.Message.Add(string.Format(
                                Resources.WRN080008,
                                    "CanControllerFdBaudRate",
                                    config.ShortName,
                                    controllerSelection,
                                    cdfFile,
                                    config.Path
                                    ).Replace("\\n", "\n"));
                        }
                    }
                }
            }

            return validationResult;
        }

        /// <summary>
        /// WRN080011: If clock source setting is 20MHz or faster, FDBaudrate 
        /// should use 4Mbaud or less.
        /// </summary>
        /// <returns>Validation result.</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN080011()
        {
            // The result starts as Information and becomes Warning on the first finding.
            ValidationResult validationResult = new ValidationResult
            {
                Type = ValidationResult.MessageType.Information,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 11,
                Message = new List<string>()
            };

            IList<Container> globalConfigContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanGlobalConfiguration", 1);

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            // Each global configuration's clock source is paired with every FD baudrate in the
            // module.
            foreach (Container globalConfig in globalConfigContainers)
            {
                string clockSource = ParseUtils.ParseParamToString(globalConfig,
                    "CanClockSourceSelect");

                foreach (Container configSetContainer in configSetContainers)
                {
                    // The controller list is fetched module-wide inside the config-set loop, so
                    // each controller is visited once per config set and per global configuration.
                    IList<Container> canControllers = 
                        Repository.GetContainersByDefName(
                        BasicConfiguration.ModuleName,
                        "CanController", 1);

                    foreach (Container ctrler in canControllers)
                    {
                        List<Container> baudrateConfigs = 
                            ctrler.Childs.ToList().FindAll(
                                x => x.DefinitionRef.Contains(
                                    "CanControllerBaudrateConfig")
                                    );
                        string controllerSelection = 
                            ParseUtils.ParseParamToString(
                                ctrler,
                                "CanControllerSelection");

                        foreach (Container config in baudrateConfigs)
                        {
                            List<Container> fdBaudrateConfigs = config.Childs.ToList().FindAll(
                                x => x.DefinitionRef.Contains(
                                    "CanControllerFdBaudrateConfig")
                                    );

                            foreach (Container fdConfig in fdBaudrateConfigs)
                            {
                                long fdBaudrateVal = 
                                    ParseUtils.ParseParamToNumber(
                                    fdConfig,
                                    "CanControllerFdBaudRate");

                                // The limit is strictly greater than 2000. An FD rate of 2000
                                // passes, while 5000 is reported when the clock source is
                                // CLK_XINCAN.
                                if(2000 < fdBaudrateVal)
                                {
                                    // Only the CLK_XINCAN source leads to a warning; other sources
                                    // accept any FD rate.
                                    if (clockSource.Equals("CLK_XINCAN"))
                                    {
                                        validationResult.Type = ValidationResult.MessageType.Warning;
                                        validationResult.Message.Add(string.Format(
                                            Resources.WRN080011,
                                            "CanClockSourceSelect",
                                            "CanGlobalConfiguration",
                                            globalConfig.ShortName,
                                            "CanControllerFdBaudRate",
                                            fdConfig.ShortName,
                                            controllerSelection,
                                            cdfFile,
                                            fdConfig.Path)
                                            .Replace("\\n", "\n"));
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return validationResult;
        }

        /// <summary>
        /// WRN080012: It checks that no more than 6 controllers have a CanControllerFdBaudRate
        ///  higher than 5000 under one Global Controller.
        /// </summary>
        /// <returns>Validation result.</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN080012()
        {
            // The result starts as Information and becomes Warning when one unit has too many fast
            // FD controllers.
            ValidationResult validationResult = new ValidationResult
            {
                Type = ValidationResult.MessageType.Information,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 12,
                Message = new List<string>()
            };

            IList<Container> globalConfigContainers =
                Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanGlobalConfiguration", 1);

            IList<Container> configSetContainers =
                Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);

            foreach (Container globalConfig in globalConfigContainers)
            {
                // The hardware unit value is matched as a substring of each controller's selection
                // to decide which controllers belong to this unit.
                string HardUnit = ParseUtils.ParseParamToString(globalConfig,
                    "CanHardwareUnitSelect");

                foreach (Container configSetContainer in configSetContainers)
                {
                    IList<Container> canControllers =
                        Repository.GetContainersByDefName(
                        BasicConfiguration.ModuleName,
                        "CanController", 1);

                    // A new list is built for each config set and global configuration pair.
                    IList<string> controllers = new List<string>();

                    foreach (Container ctrler in canControllers)
                    {
                        List<Container> baudrateConfigs = 
                            ctrler.Childs.ToList().FindAll(
                            x => x.DefinitionRef.Contains(
                                "CanControllerBaudrateConfig")
                                );

                        string controllerSelection = 
                            ParseUtils.ParseParamToString(ctrler,
                                "CanControllerSelection");

                        foreach (Container config in baudrateConfigs)
                        {
                            List<Container> fdBaudrateConfigs = config.
                                Childs.ToList().FindAll(
                                x => x.DefinitionRef.Contains(
                                    "CanControllerFdBaudrateConfig")
                                    );

                            foreach (Container fdConfig in fdBaudrateConfigs)
                            {
                                long fdBaudrateVal = ParseUtils.ParseParamToNumber(
                                    fdConfig,
                                    "CanControllerFdBaudRate");
                                // A controller qualifies when an FD rate is strictly above 5000
                                // and its selection contains the unit value.
                                if (5000 < fdBaudrateVal)
                                {
                                    if (controllerSelection.Contains(HardUnit))
                                    {
                                        controllers.Add(controllerSelection);
                                        // The controller is added once, and the loop over its FD
                                        // configurations stops there.
                                        break;
                                    }
                                }
                            }
                            // This break ends the baudrate loop after the first baudrate
                            // configuration, so only that configuration's FD settings of each
                            // controller are examined.
                            break;
                        }
                    }
                    // More than six qualifying controllers give a warning. Exactly six pass.
                    if(6 < controllers.Count())
                    {
                        validationResult.Type = ValidationResult.MessageType.Warning;
                        validationResult.Message.Add(string.Format(
                            Resources.WRN080012,
                            HardUnit,
                            "CanControllerFdBaudRate",
                            cdfFile,
                            configSetContainer.Path)
                            .Replace("\\n", "\n")
                            );
                    }
                    else
                    {
                        controllers = null;
                    }
                }
            }

            return validationResult;
        }
        #endregion

        #region INFORMATION INF080014
        /// <summary>
        ///  CheckINF080014 TRANSMIT_RECEIVE_FIFO_MODE and RECEIVE_FIFO_MODE.
        /// </summary>
        /// <returns>Validation result.</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF080014()
        {
            // Notifications are raised for hardware objects whose FIFO or queue child does not
            // match their memory mode.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 14,
            };

            // Each child definition name is mapped to the memory mode it belongs to.
            Dictionary<string, string> recvFifo =
                new Dictionary<string, string>
            {
                { "CanReceiveFIFOConfiguration", "RECEIVE_FIFO_MODE" },
                { "CanTxRxFIFOConfiguration", "TRANSMIT_RECEIVE_FIFO_MODE" },
                { "CanTransmitQueueConfiguration", "TRANSMIT_QUEUE_MODE" }
            };

            IList<Container> hohContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanHardwareObject", 1);

            foreach (Container hohContainer in hohContainers)
            {
                // The memory mode is compared with the expected mode of each child the object
                // contains.
                string mode = ParseUtils.ParseParamToString(hohContainer,
                    "CanMemoryMode");// Value of Param

                foreach (KeyValuePair<string, string> item in recvFifo)
                {
                    Container container = hohContainer.GetChildByDefName(item.Key, 0);

                    // Check if HOH container is not empty and its mode is inconsistent with CDF
                    if (container != null && mode != item.Value)
                    {
                        // For example, an object in TRANSMIT_QUEUE_MODE with a
                        // CanReceiveFIFOConfiguration child gets one notification. The same object
                        // with a CanTransmitQueueConfiguration child gets none for that child.
                        validationResult.Type = ValidationResult.MessageType.Notification;
                        validationResult.Message.Add(string.Format(
                            Resources.INF080014,
                            item.Key,
                            hohContainer.ShortName,
                            item.Value,
                            cdfFile,
                            hohContainer.Path)
                            .Replace("\\n", "\n"));
                    }
                }
            }

            return validationResult;
        }

        /// <summary>
        /// INF080015: Check if GatewayRef exists while not HOH type Gateway
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF080015()
        {
            // Hardware objects that are not GATEWAY should not fill in gateway references; this
            // rule notifies when they do.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 15
            };

            IList<Container> hohContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanHardwareObject", 1);

            foreach (Container hohContainer in hohContainers)
            {
                // Any type other than exactly "GATEWAY" is checked, including an unset value.
                string objType = ParseUtils.ParseParamToString(hohContainer,
                    "CanObjectType");

                // If not a gateway HOH
                if (objType != "GATEWAY")
                {
                    IList<Container> hwFilters = hohContainer.GetChildsByDefName(
                        "CanHwFilter",
                        0);

                    foreach (Container hwFilter in hwFilters)
                    {
                        IList<Container> gatewayRefs = hwFilter.GetChildsByDefName(
                            "CanGatewayRef",
                            0);

                        foreach (Container gatewayRef in gatewayRefs)
                        {
                            string gatewayCopyObjRef = ParseUtils.ParseReferenceToString(
                                gatewayRef,
                                "CanGatewayCopyObjectRef");

                            string gatewaySrcCtrlerRef = ParseUtils.ParseReferenceToString(
                                gatewayRef,
                                "CanGatewaySourceControllerRef");

                            // Either reference being set is enough. One notification is added per
                            // gateway reference, not per hardware object.
                            if (!string.IsNullOrEmpty(gatewayCopyObjRef) ||
                                !string.IsNullOrEmpty(gatewaySrcCtrlerRef))
                            {
                                validationResult.Type = ValidationResult.MessageType.Notification;
                                validationResult.Message.Add(string.Format(
                                    Resources.INF080015,
                                    "CanGatewayCopyObjectRef",
                                    "CanGatewaySourceControllerRef",
                                    gatewayRef.ShortName,
                                    "CanMemoryMode",
                                    hohContainer.ShortName,
                                    "GATEWAY",
                                    cdfFile,
                                    gatewayRef.Path)
                                    .Replace("\\n", "\n"));
                            }
                        }
                    }
                }
            }

            return validationResult;
        }

        /// <summary>
        /// INF080016: When handling this (CanHardwareObjectUsesPolling), the corresponding HOH should be set.
        /// </summary>
        /// <returns>Validation result.</returns>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true, Order = 1)]
        protected virtual ValidationResult CheckINF080016()
        {
            // The polling parameter should only be set on objects of MIXED controllers; this rule
            // notifies when it appears elsewhere.
            ValidationResult validationResult = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 16,
            };

            IList<Container> configSetContainers = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet", 1);
            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> hohContaners = configSetContainer.GetChildsByDefName(
                    "CanHardwareObject",
                    0);

                foreach (Container hohContainer in hohContaners)
                {
                    string controllerRef = ParseUtils.ParseReferenceToString(
                        hohContainer,
                        "CanControllerRef");
                    Container controller = Repository.GetContainerByShortNamePath(
                        BasicConfiguration.ModuleName, controllerRef);
                    // As in ERR080123, the raw ItemValue is read so that the presence of the
                    // parameter, not its value, is what counts.
                    ItemValue polling = hohContainer.GetParameterValue(
                        "CanHardwareObjectUsesPolling");

                    string rxProcessing = ParseUtils.ParseParamToString(
                        controller, "CanRxProcessing");
                    string objType = ParseUtils.ParseParamToString(
                        hohContainer, "CanObjectType");
                    // A RECEIVE object on a controller whose processing is not MIXED is reported
                    // whenever the polling parameter exists, even if it is false. This complements
                    // ERR080123, which requires the parameter on MIXED controllers.
                    if (!rxProcessing.Equals("MIXED") &&
                        (object)polling != null && objType.Equals("RECEIVE"))
                    {
                        validationResult.Type = ValidationResult.MessageType.Notification;
                        validationResult.Message.Add(string.Format(
                            Resources.INF080016,
                            hohContainer.ShortName,
                            cdfFile,
                            hohContainer.Path)
                            .Replace("\\n", "\n"));
                    }
                }
            }

            // The type stays at its initial value unless at least one notification was added.
            return validationResult;
        }
        #endregion
    }
}
