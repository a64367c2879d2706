/*
 * Runs cross-parameter checks on the CAN module configuration that the definition file alone
 * cannot express. Gateway references must resolve, receive and gateway hardware objects need
 * filters, enabled FIFO, transmit-queue and transmit-history interrupts need their source and
 * ratio selections, and interrupt enables must agree with each controller's polling or interrupt
 * processing. Each check reads containers from Repository for BasicConfiguration.ModuleName, walks
 * them, reads parameters through ParseUtils and collects one formatted message per offending
 * container. The attributed rules return a ValidationResult carrying the module id and rule code,
 * and set its type to Error once a message is found. ERR080142 and ERR080106 are split into
 * helpers that return bare message lists for the rule methods to merge; the helpers share no
 * state, so their call order only decides message order.
 */
using System.Collections.Generic;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Container = Elmerex.Generator.MCALConfGen.Data.CDFData.Items.Container;
using DefinitionContainer = Elmerex.Generator.CanCommon.Common.MapName.Input.CanMap;
using ParamValueIdName = Elmerex.Generator.CanCommon.Common.MapName.Input.CanMap;

namespace Elmerex.Generator.CanCommon.Common.CommonValidation
{
    /// <summary>
    /// This class performs high level validation that cannot be contained in the CDF.
    /// </summary>
    public partial class CanCommonValidation : BaseValidation
    {
        /// <summary>
        /// This parameter depends on a list of references CanGatewayRef. 
        /// The reference canGatewayCopyObjectRef must reference a valid CanHardwareObject container.
        /// The reference canGatewaySourceControllerRef must reference a valid CanController container.
        /// </summary>
        protected virtual IList<string> CheckERR080013ForCanGatewayRefParams()
        {
            // Messages build up here, one per unresolved reference; the list comes back empty when
            // no gateway entries exist or every non-empty reference resolves. The method returns
            // bare strings, so it sets no rule code or message type of its own.
            var errors = new List<string>();

            // Starts from every CanHardwareObject in the module and descends through its filters
            // to their gateway entries, so a CanGatewayRef is examined only where it sits inside
            // that nesting.
            IList<Container> listCanHardwareObject = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanHardwareObject);
            foreach (Container eachCanHardwareObject in listCanHardwareObject)
            {
                // A hardware object with no CanHwFilter children contributes nothing here; whether
                // such an object is allowed is judged by ERR080054.
                IList<Container> listCanHwFilter = eachCanHardwareObject.GetChildsByDefName(DefinitionContainer.CanHwFilter);
                foreach (Container eachCanHwFilter in listCanHwFilter)
                {
                    IList<Container> listCanGatewayRef = eachCanHwFilter.GetChildsByDefName(DefinitionContainer.CanGatewayRef);
                    foreach (Container eachCanGatewayRef in listCanGatewayRef)
                    {
                        // Both references are read before either is checked, and the two checks
                        // below are independent, so one gateway entry can yield two messages.
                        var referenceCanGatewayCopyObjectRef = ParseUtils.ParseReferenceToString(eachCanGatewayRef, ParamValueIdName.CanGatewayCopyObjectRef);
                        var referenceCanGatewaySourceControllerRef = ParseUtils.ParseReferenceToString(eachCanGatewayRef, ParamValueIdName.CanGatewaySourceControllerRef);
                        // An empty or missing reference is not reported; only a reference that is
                        // filled in has to resolve.
                        if (!string.IsNullOrEmpty(referenceCanGatewayCopyObjectRef))
                        {
                            // Resolution is by short-name path within this module's containers. A
                            // null result means the path names nothing; the code does not check
                            // which kind of container a successful path leads to.
                            Container refContainerCanGatewayCopyObjectRef = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, referenceCanGatewayCopyObjectRef);
                            if (refContainerCanGatewayCopyObjectRef == null)
                            {
                                // The resource text holds literal backslash-n pairs (the C#
                                // literal "\\n"), which Replace turns into real line breaks. The
                                // arguments carry the unresolved path, the parameter and container
                                // names, the entry's short name, cdfFile and the entry's full
                                // path.
                                errors.Add(string.Format(Properties.CanResources.ERR080013, referenceCanGatewayCopyObjectRef, ParamValueIdName.CanGatewayCopyObjectRef,
                                        DefinitionContainer.CanGatewayRef, eachCanGatewayRef.ShortName, cdfFile, eachCanGatewayRef.Path).Replace("\\n", "\n"));
                            }
                            else
                            {
                                //Non-error
                            }
                        }
                        else
                        {
                            //Non-error
                        }
                        // This check runs even when the copy-object reference above failed,
                        // because the two branches do not depend on each other.
                        if (!string.IsNullOrEmpty(referenceCanGatewaySourceControllerRef))
                        {
                            // Resolved the same way as the copy-object reference, by short-name
                            // path within this module.
                            Container refContainerCanGatewaySourceControllerRef = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, referenceCanGatewaySourceControllerRef);
                            if (refContainerCanGatewaySourceControllerRef == null)
                            {
                                errors.Add(string.Format(Properties.CanResources.ERR080013, referenceCanGatewaySourceControllerRef, ParamValueIdName.CanGatewaySourceControllerRef,
                                        DefinitionContainer.CanGatewayRef, eachCanGatewayRef.ShortName, cdfFile, eachCanGatewayRef.Path).Replace("\\n", "\n"));
                            }
                            else
                            {
                                //Non-error
                            }
                        }
                        else
                        {
                            //Non-error
                        }
                    }
                }
            }
            return errors;
        }

        /// <summary>
        /// This parameter depends on a list of references CanHwFilter. 
        /// This container shall contain at least a reference to a CanHwFilter container.
        /// </summary>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080054()
        {
            // One result per rule. Code 54 and the module id identify it, and each offending
            // hardware object appends its own message to the same result instead of the loop
            // stopping at the first hit.
            var error = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 54 };
            IList<Container> listCanHardwareObject = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanHardwareObject);
            // Hardware objects are taken module-wide here, not per config set as in the ERR080142
            // and ERR080106 helpers.
            foreach (Container eachCanHardwareObject in listCanHardwareObject)
            {
                var paramCanObjectType = ParseUtils.ParseParamToString(eachCanHardwareObject, ParamValueIdName.CanObjectType);
                IList<Container> listCanHwFilter = eachCanHardwareObject.GetChildsByDefName(DefinitionContainer.CanHwFilter);
                // Only RECEIVE and GATEWAY objects must own a filter. A TRANSMIT object, or one of
                // any other type, with zero CanHwFilter children passes. Example: a RECEIVE object
                // with no filters yields a message, while the same object with one filter does
                // not.
                if (listCanHwFilter.Count == 0 && (paramCanObjectType.Equals("RECEIVE") || paramCanObjectType.Equals("GATEWAY")))
                {
                    // The type is set to Error on each hit. A clean pass leaves the type the
                    // result was created with.
                    error.Type=ValidationResult.MessageType.Error;
                    error.Message.Add(string.Format(Properties.CanResources.ERR080054, DefinitionContainer.CanHardwareObject, eachCanHardwareObject.ShortName, ParamValueIdName.CanObjectType, cdfFile, eachCanHardwareObject.Path).Replace("\\n", "\n"));
                }
                else
                {
                    //Non-error
                }
            }
            return error;
        }

        /// <summary>
        /// If enabled, atleast one interrupt source selection should be specified
        /// </summary>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080056()
        {
            var error = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 56 };
            // Reads every receive FIFO configuration in the module, whichever hardware object owns
            // it.
            IList<Container> listCanRxFIFOConfiguration = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanReceiveFIFOConfiguration);
            foreach (Container eachCanRxFIFOConfiguration in listCanRxFIFOConfiguration)
            {
                var paramRxFIFOInterrupt = ParseUtils.ParseParamToBool(eachCanRxFIFOConfiguration, ParamValueIdName.CanEnableReceiveFIFOInterrupt);
                var paramRxFIFOInterruptSrc = ParseUtils.ParseParamToString(eachCanRxFIFOConfiguration, ParamValueIdName.CanReceiveFIFOInterruptSrcSel);
                // Reports only an interrupt that is enabled while its source selection is null or
                // empty; a disabled interrupt with no source is accepted.
                if (paramRxFIFOInterrupt && string.IsNullOrEmpty(paramRxFIFOInterruptSrc))
                {
                    error.Type = ValidationResult.MessageType.Error;
                    // Unlike most messages in this class, the parsed enable flag value itself is
                    // passed as a format argument.
                    error.Message.Add(string.Format(Properties.CanResources.ERR080056, ParamValueIdName.CanReceiveFIFOInterruptSrcSel, DefinitionContainer.CanReceiveFIFOConfiguration, ParamValueIdName.CanEnableReceiveFIFOInterrupt, paramRxFIFOInterrupt, cdfFile, eachCanRxFIFOConfiguration.Path).Replace("\\n", "\n"));
                }
                else
                {
                    //Non-error
                }
            }
            return error;
        }

        /// <summary>
        /// If enabled, atleast one interrupt trigger selection should be specified
        /// </summary>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080057()
        {
            var error = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 57 };
            // Same module-wide set of receive FIFO configurations as ERR080056, so one
            // configuration can be reported by both rules.
            IList<Container> listCanRxFIFOConfiguration = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanReceiveFIFOConfiguration);
            foreach (Container eachCanRxFIFOConfiguration in listCanRxFIFOConfiguration)
            {
                var paramRxFIFOInterrupt = ParseUtils.ParseParamToBool(eachCanRxFIFOConfiguration, ParamValueIdName.CanEnableReceiveFIFOInterrupt);
                var paramRxFIFOInterruptSrc = ParseUtils.ParseParamToString(eachCanRxFIFOConfiguration, ParamValueIdName.CanReceiveFIFOInterruptSrcSel);
                var paramRxFIFOInterruptRatio = ParseUtils.ParseParamToString(eachCanRxFIFOConfiguration, ParamValueIdName.CanReceiveFIFOInterruptRatioSel);
                // The ratio is required only for the SPECIFIED_FIFO_RATIO source. Example:
                // enabled, SPECIFIED_FIFO_RATIO and an empty ratio give ERR080057, while a
                // filled-in ratio or any other source passes. An empty source string does not
                // match the literal, so that case is left to ERR080056.
                if (paramRxFIFOInterrupt && paramRxFIFOInterruptSrc.Equals("SPECIFIED_FIFO_RATIO") && string.IsNullOrEmpty(paramRxFIFOInterruptRatio))
                {
                    error.Type = ValidationResult.MessageType.Error;
                    error.Message.Add(string.Format(Properties.CanResources.ERR080057, ParamValueIdName.CanReceiveFIFOInterruptRatioSel, DefinitionContainer.CanReceiveFIFOConfiguration, ParamValueIdName.CanEnableReceiveFIFOInterrupt, ParamValueIdName.CanReceiveFIFOInterruptSrcSel, cdfFile, eachCanRxFIFOConfiguration.Path).Replace("\\n", "\n"));
                }
                else
                {
                    //Non-error
                }
            }
            return error;
        }

        /// <summary>
        /// If enabled, atleast one interrupt source selection should be specified
        /// </summary>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080141()
        {
            var error = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 141 };
            // Controllers are taken as children of each CanConfigSet rather than through a
            // module-wide lookup.
            IList<Container> listCanConfigSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanConfigSet);
            foreach (Container eachCanConfigSet in listCanConfigSet)
            {
                IList<Container> listCanController = eachCanConfigSet.GetChildsByDefName(DefinitionContainer.CanController);
                foreach (Container eachCanController in listCanController)
                {
                    var CanTransmitHistoryInterrupt = ParseUtils.ParseParamToBool(eachCanController, ParamValueIdName.CanEnableTransmitHistoryInterrupt);
                    var CanTransmitHistoryInterruptSrc = ParseUtils.ParseParamToString(eachCanController, ParamValueIdName.CanTransmitHistoryInterruptSrcSel);
                    // A transmit-history interrupt that is enabled with a null or empty source
                    // selection is an error. The message names the controller by its short name.
                    if (CanTransmitHistoryInterrupt && string.IsNullOrEmpty(CanTransmitHistoryInterruptSrc))
                    {
                        error.Type = ValidationResult.MessageType.Error;
                        // The message points at the controller's path, since the controller holds
                        // both the enable flag and the source selection.
                        error.Message.Add(string.Format(Properties.CanResources.ERR080141, ParamValueIdName.CanTransmitHistoryInterruptSrcSel, eachCanController.ShortName, ParamValueIdName.CanEnableTransmitHistoryInterrupt, cdfFile, eachCanController.Path).Replace("\\n", "\n"));
                    }
                    else
                    {
                        //Non-error
                    }
                }
            }
            return error;
        }

        /// <summary>
        /// If Polling processing and CanEnableTransmitHistoryInterrupt is true, CanTransmitHistoryInterruptSrc cannot be EACH_MESSAGE
        /// </summary>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080143()
        {
            var error = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 143 };
            IList<Container> listCanConfigSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanConfigSet);
            foreach (Container eachCanConfigSet in listCanConfigSet)
            {
                IList<Container> listCanController = eachCanConfigSet.GetChildsByDefName(DefinitionContainer.CanController);
                foreach (Container eachCanController in listCanController)
                {
                    // The processing mode, the enable flag and the source are all read from the
                    // same controller container.
                    var CanTxProcessingParam = ParseUtils.ParseParamToString(eachCanController, ParamValueIdName.CanTxProcessing);
                    var CanTransmitHistoryInterrupt = ParseUtils.ParseParamToBool(eachCanController, ParamValueIdName.CanEnableTransmitHistoryInterrupt);
                    var CanTransmitHistoryInterruptSrc = ParseUtils.ParseParamToString(eachCanController, ParamValueIdName.CanTransmitHistoryInterruptSrcSel);
                    // Reports only when all three conditions hold: Tx processing is POLLING, the
                    // history interrupt is enabled, and its source is EACH_MESSAGE. Example:
                    // POLLING, enabled and EACH_MESSAGE give ERR080143, while INTERRUPT
                    // processing, a disabled interrupt or any other source passes.
                    if (CanTxProcessingParam.Equals("POLLING") & CanTransmitHistoryInterrupt && CanTransmitHistoryInterruptSrc.Equals("EACH_MESSAGE"))
                    {
                        error.Type = ValidationResult.MessageType.Error;
                        error.Message.Add(string.Format(Properties.CanResources.ERR080143, ParamValueIdName.CanTransmitHistoryInterruptSrcSel, eachCanController.ShortName, ParamValueIdName.CanEnableTransmitHistoryInterrupt, ParamValueIdName.CanTxProcessing, cdfFile, eachCanController.Path).Replace("\\n", "\n"));
                    }
                    else
                    {
                        //Non-error
                    }
                }
            }
            return error;
        }

        /// <summary>
        /// If Interrupt enabled and not POLLING, then either TXQ/Tx_RxFIFO interrupt or Tx Histroy interrupt should be enabled
        /// </summary>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080142()
        {
            // Gather up all side of the validation errors 
            var error = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 142 };
            // Messages from both helpers go into one result under code 142. Each helper reads the
            // repository on its own, so swapping the two calls only changes the message order.
            error.Message.AddRange(CheckERR080142ForTxRxFIFOInterrupt());
            error.Message.AddRange(CheckERR080142ForTransmitQueueInterrupt());
            // The type becomes Error only when at least one helper produced a message.
            if(error.Message.Count > 0)
            {
                error.Type = ValidationResult.MessageType.Error;
            }
            else
            {
                // Non-error case
            }
            return error;
        }

        /// <summary>
        /// If CanEnableTxRxFIFOInterrupt is disabled, then CanTransmitHistoryInterrupt must be enabled(EACH_MESSAGE)
        /// </summary>
        protected virtual List<string> CheckERR080142ForTxRxFIFOInterrupt()
        {
            var errors = new List<string>();
            IList<Container> listCanConfigSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanConfigSet);
            foreach (Container eachCanConfigSet in listCanConfigSet)
            {
                // Hardware objects are gathered per CanConfigSet, and GetChildsByDefName is called
                // with the extra true argument.
                IList<Container> listCanHardwareObject = eachCanConfigSet.GetChildsByDefName(DefinitionContainer.CanHardwareObject, true);
                foreach (Container eachCanHardwareObject in listCanHardwareObject)
                {
                    var paramCanObjectType = ParseUtils.ParseParamToString(eachCanHardwareObject, ParamValueIdName.CanObjectType);
                    var paramCanMemoryMode = ParseUtils.ParseParamToString(eachCanHardwareObject, ParamValueIdName.CanMemoryMode);
                    var paramCanControllerRef = ParseUtils.ParseReferenceToString(eachCanHardwareObject, ParamValueIdName.CanControllerRef);
                    // The controller is found by resolving this object's CanControllerRef path.
                    // The Tx processing mode and the transmit-history settings below come from
                    // that controller, not from the hardware object.
                    Container refContainerCanController = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, paramCanControllerRef);
                    // The single TxRx FIFO configuration child, which may be null, as the check
                    // below expects.
                    Container eachCanTxRxFIFOConfiguration = eachCanHardwareObject.GetChildByDefName(DefinitionContainer.CanTxRxFIFOConfiguration);
                    // Only TRANSMIT objects in TRANSMIT_RECEIVE_FIFO_MODE that have both a
                    // resolvable controller and a FIFO configuration are judged. Every other
                    // object is skipped without a message.
                    if (paramCanMemoryMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE") && paramCanObjectType.Equals("TRANSMIT") && refContainerCanController!=null && eachCanTxRxFIFOConfiguration!=null)
                    {
                        var paramCanEnableTxRxFIFOInterrupt = ParseUtils.ParseParamToBool(eachCanTxRxFIFOConfiguration, ParamValueIdName.CanEnableTxRxFIFOInterrupt);
                        var paramCanTxProcessing = ParseUtils.ParseParamToString(refContainerCanController, ParamValueIdName.CanTxProcessing);
                        var paramCanTransmitHistoryInterrupt = ParseUtils.ParseParamToBool(refContainerCanController, ParamValueIdName.CanEnableTransmitHistoryInterrupt);
                        var paramCanTransmitHistoryInterruptSrc = ParseUtils.ParseParamToString(refContainerCanController, ParamValueIdName.CanTransmitHistoryInterruptSrcSel);
                        
                        // ERR080142_01: under INTERRUPT processing with the FIFO interrupt off,
                        // the controller's history interrupt must be enabled with source
                        // EACH_MESSAGE. Example: FIFO off, INTERRUPT, and history enabled with
                        // another source give _01, while FIFO off, INTERRUPT and history enabled
                        // at EACH_MESSAGE pass.
                        if (!paramCanEnableTxRxFIFOInterrupt && paramCanTxProcessing.Equals("INTERRUPT") && 
                                (!paramCanTransmitHistoryInterrupt || !paramCanTransmitHistoryInterruptSrc.Equals("EACH_MESSAGE")))
                        {
                            // The message points at the FIFO configuration's path, even though the
                            // controller's settings also decided the outcome.
                            errors.Add(string.Format(Properties.CanResources.ERR080142_01, 
                                ParamValueIdName.CanEnableTxRxFIFOInterrupt, DefinitionContainer.CanTxRxFIFOConfiguration, 
                                ParamValueIdName.CanEnableTransmitHistoryInterrupt, ParamValueIdName.CanTransmitHistoryInterruptSrcSel, 
                                ParamValueIdName.CanTxProcessing, cdfFile, eachCanTxRxFIFOConfiguration.Path).Replace("\\n", "\n"));
                         } else if (paramCanEnableTxRxFIFOInterrupt && paramCanTxProcessing.Equals("INTERRUPT") && paramCanTransmitHistoryInterrupt && paramCanTransmitHistoryInterruptSrc.Equals("EACH_MESSAGE")) {
                            // ERR080142_02 covers the opposite case: the FIFO interrupt on
                            // together with the history interrupt enabled at EACH_MESSAGE. Taken
                            // with _01, exactly one of the two must be active whenever Tx
                            // processing is INTERRUPT. With POLLING or any other processing value,
                            // neither message is produced.
                            errors.Add(string.Format(Properties.CanResources.ERR080142_02, 
                                ParamValueIdName.CanEnableTxRxFIFOInterrupt, DefinitionContainer.CanTxRxFIFOConfiguration, 
                                ParamValueIdName.CanEnableTransmitHistoryInterrupt, ParamValueIdName.CanTransmitHistoryInterruptSrcSel, 
                                ParamValueIdName.CanTxProcessing, cdfFile, eachCanTxRxFIFOConfiguration.Path).Replace("\\n", "\n"));
                         } else { /* Non-error case */ }
                    } else { /* Non-error case */ }
                }
            }
            return errors;
        }

        /// <summary>
        /// If CanEnableTransmitQueueInterrupt is disabled, then CanTransmitHistoryInterrupt must be enabled(EACH_MESSAGE)
        /// </summary>
        protected virtual List<string> CheckERR080142ForTransmitQueueInterrupt()
        {
            var errors = new List<string>();
            IList<Container> listCanConfigSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanConfigSet);
            foreach (Container eachCanConfigSet in listCanConfigSet)
            {
                IList<Container> listCanHardwareObject = eachCanConfigSet.GetChildsByDefName(DefinitionContainer.CanHardwareObject, true);
                foreach (Container eachCanHardwareObject in listCanHardwareObject)
                {
                    var paramCanObjectType = ParseUtils.ParseParamToString(eachCanHardwareObject, ParamValueIdName.CanObjectType);
                    var paramCanMemoryMode = ParseUtils.ParseParamToString(eachCanHardwareObject, ParamValueIdName.CanMemoryMode);
                    var paramCanControllerRef = ParseUtils.ParseReferenceToString(eachCanHardwareObject, ParamValueIdName.CanControllerRef);
                    // Resolved the same way as in the FIFO helper; an unresolved controller path
                    // leads to the object being skipped below.
                    Container refContainerCanController = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, paramCanControllerRef);
                    Container eachCanTransmitQueueConfiguration = eachCanHardwareObject.GetChildByDefName(DefinitionContainer.CanTransmitQueueConfiguration);
                    // This mirrors the TxRx FIFO helper for transmit queues. Only TRANSMIT objects
                    // in TRANSMIT_QUEUE_MODE with a resolvable controller and a
                    // CanTransmitQueueConfiguration child are judged.
                    if (paramCanObjectType.Equals("TRANSMIT") && refContainerCanController != null && eachCanTransmitQueueConfiguration != null && paramCanMemoryMode.Equals("TRANSMIT_QUEUE_MODE"))
                    {
                        var paramCanEnableTransmitQueueInterrupt = ParseUtils.ParseParamToBool(eachCanTransmitQueueConfiguration, ParamValueIdName.CanEnableTransmitQueueInterrupt);
                        var paramCanTxProcessing = ParseUtils.ParseParamToString(refContainerCanController, ParamValueIdName.CanTxProcessing);
                        var paramCanTransmitHistoryInterrupt = ParseUtils.ParseParamToBool(refContainerCanController, ParamValueIdName.CanEnableTransmitHistoryInterrupt);
                        var paramCanTransmitHistoryInterruptSrc = ParseUtils.ParseParamToString(refContainerCanController, ParamValueIdName.CanTransmitHistoryInterruptSrcSel);
                        
                        // The same exclusive rule applies, with the queue interrupt in place of
                        // the FIFO interrupt. Under INTERRUPT processing, a disabled queue
                        // interrupt requires the history interrupt at EACH_MESSAGE (_01), and an
                        // enabled queue interrupt must not be paired with it (_02).
                        if (!paramCanEnableTransmitQueueInterrupt && paramCanTxProcessing.Equals("INTERRUPT") && 
                                (!paramCanTransmitHistoryInterrupt || !paramCanTransmitHistoryInterruptSrc.Equals("EACH_MESSAGE")))
                        {
                            errors.Add(string.Format(Properties.CanResources.ERR080142_01, 
                               ParamValueIdName.CanEnableTransmitQueueInterrupt, DefinitionContainer.CanTransmitQueueConfiguration, 
                                ParamValueIdName.CanEnableTransmitHistoryInterrupt, ParamValueIdName.CanTransmitHistoryInterruptSrcSel, 
                                ParamValueIdName.CanTxProcessing, cdfFile, eachCanTransmitQueueConfiguration.Path).Replace("\\n", "\n"));
                         } else if (paramCanEnableTransmitQueueInterrupt && paramCanTxProcessing.Equals("INTERRUPT") && paramCanTransmitHistoryInterrupt && paramCanTransmitHistoryInterruptSrc.Equals("EACH_MESSAGE")) {
                            // Reuses the same two resource strings as the FIFO helper; only the
                            // parameter name, the container name and the path differ.
                            errors.Add(string.Format(Properties.CanResources.ERR080142_02, 
                                ParamValueIdName.CanEnableTransmitQueueInterrupt, DefinitionContainer.CanTransmitQueueConfiguration, 
                                ParamValueIdName.CanEnableTransmitHistoryInterrupt, ParamValueIdName.CanTransmitHistoryInterruptSrcSel, 
                                ParamValueIdName.CanTxProcessing, cdfFile, eachCanTransmitQueueConfiguration.Path).Replace("\\n", "\n"));
                         } else { /* Non-error case */ }
                    } else { /* Non-error case */ }
                }
            }
            return errors;
        }

        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080106()
        {
            // Gather up all side of the validation errors 
            var error = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 106 };
            // Three helpers cover receive FIFOs, TxRx FIFOs and transmit queues. Each reports an
            // interrupt that is enabled while the owning controller's matching processing mode is
            // POLLING.
            error.Message.AddRange(CheckERR080106ForReceiveFIFOInterrupt());
            error.Message.AddRange(CheckERR080106ForTxRxFIFOInterrupt());
            error.Message.AddRange(CheckERR080106ForTransmitQueueInterrupt());
            // As with ERR080142, the type changes to Error only when some helper reported a
            // message.
            if(error.Message.Count > 0)
            {
                error.Type = ValidationResult.MessageType.Error;
            }
            else
            {
                // Non-error case
            }
            return error;
        }

        /// <summary>
        /// Reports RECEIVE hardware objects whose receive FIFO configuration enables its interrupt
        /// while the referenced controller's Rx processing is POLLING.
        /// </summary>
        protected virtual List<string> CheckERR080106ForReceiveFIFOInterrupt()
        {
            var errors = new List<string>();
            IList<Container> listCanConfigSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanConfigSet);
            foreach (Container eachCanConfigSet in listCanConfigSet)
            {
                IList<Container> listCanHardwareObject = eachCanConfigSet.GetChildsByDefName(DefinitionContainer.CanHardwareObject, true);
                foreach (Container eachCanHardwareObject in listCanHardwareObject)
                {
                    var paramCanObjectType = ParseUtils.ParseParamToString(eachCanHardwareObject, ParamValueIdName.CanObjectType);
                    var paramCanMemoryMode = ParseUtils.ParseParamToString(eachCanHardwareObject, ParamValueIdName.CanMemoryMode);
                    var paramCanControllerRef = ParseUtils.ParseReferenceToString(eachCanHardwareObject, ParamValueIdName.CanControllerRef);
                    Container refContainerCanController = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, paramCanControllerRef);
                    Container eachCanReceivedFIFOConfiguration = eachCanHardwareObject.GetChildByDefName(DefinitionContainer.CanReceiveFIFOConfiguration);
                    // Objects that are not RECEIVE, whose controller reference does not resolve,
                    // or that have no receive FIFO configuration are skipped.
                    if (paramCanObjectType.Equals("RECEIVE") && refContainerCanController != null && eachCanReceivedFIFOConfiguration!=null)
                    {
                        var paramCanEnableReceiveFIFOInterrupt = ParseUtils.ParseParamToBool(eachCanReceivedFIFOConfiguration, ParamValueIdName.CanEnableReceiveFIFOInterrupt);
                        var paramCanRxProcessing = ParseUtils.ParseParamToString(refContainerCanController, ParamValueIdName.CanRxProcessing);
                        
                        // Example: an enabled interrupt with Rx POLLING gives ERR080106, while an
                        // enabled interrupt with any other Rx processing value, or a disabled one,
                        // passes.
                        if (paramCanEnableReceiveFIFOInterrupt && paramCanRxProcessing.Equals("POLLING"))
                        {
                            errors.Add(string.Format(Properties.CanResources.ERR080106, 
                                ParamValueIdName.CanEnableReceiveFIFOInterrupt, DefinitionContainer.CanReceiveFIFOConfiguration, 
                                ParamValueIdName.CanRxProcessing, cdfFile, eachCanReceivedFIFOConfiguration.Path).Replace("\\n", "\n"));
                         } else { /* Non-error case */ }
                    } else { /* Non-error case */ }
                }
            }
            return errors;
        }

        /// <summary>
        /// Reports TxRx FIFO interrupts that are enabled while the controller handles the FIFO's
        /// direction by polling: Tx processing for TRANSMIT objects, Rx processing for RECEIVE
        /// objects.
        /// </summary>
        protected virtual List<string> CheckERR080106ForTxRxFIFOInterrupt()
        {
            var errors = new List<string>();
            IList<Container> listCanConfigSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanConfigSet);
            foreach (Container eachCanConfigSet in listCanConfigSet)
            {
                IList<Container> listCanHardwareObject = eachCanConfigSet.GetChildsByDefName(DefinitionContainer.CanHardwareObject, true);
                foreach (Container eachCanHardwareObject in listCanHardwareObject)
                {
                    var paramCanObjectType = ParseUtils.ParseParamToString(eachCanHardwareObject, ParamValueIdName.CanObjectType);
                    var paramCanMemoryMode = ParseUtils.ParseParamToString(eachCanHardwareObject, ParamValueIdName.CanMemoryMode);
                    var paramCanControllerRef = ParseUtils.ParseReferenceToString(eachCanHardwareObject, ParamValueIdName.CanControllerRef);
                    Container refContainerCanController = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, paramCanControllerRef);
                    Container eachCanTxRxFIFOConfiguration = eachCanHardwareObject.GetChildByDefName(DefinitionContainer.CanTxRxFIFOConfiguration);
                    // Unlike the ERR080142 FIFO helper, this filter lets every object type
                    // through; the direction is decided by the object type further down.
                    if (paramCanMemoryMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE") && refContainerCanController != null && eachCanTxRxFIFOConfiguration!=null)
                    {
                        // Holds the processing parameter to name in the message. It stays empty
                        // for object types other than TRANSMIT and RECEIVE, but the condition
                        // below never reports those types, so an empty name never reaches a
                        // message.
                        string paramErrorParamName = string.Empty;
                        var paramCanEnableTxRxFIFOInterrupt = ParseUtils.ParseParamToBool(eachCanTxRxFIFOConfiguration, ParamValueIdName.CanEnableTxRxFIFOInterrupt);
                        var paramCanRxProcessing = ParseUtils.ParseParamToString(refContainerCanController, ParamValueIdName.CanRxProcessing);
                        // Both processing modes are read because the object type, not the memory
                        // mode, decides which one applies.
                        var paramCanTxProcessing = ParseUtils.ParseParamToString(refContainerCanController, ParamValueIdName.CanTxProcessing);
                        if (paramCanObjectType.Equals("TRANSMIT"))
                        {
                            paramErrorParamName = ParamValueIdName.CanTxProcessing;
                        }
                        else if(paramCanObjectType.Equals("RECEIVE"))
                        {
                            paramErrorParamName = ParamValueIdName.CanRxProcessing;
                        }
                        else
                        {
                            // Non-error case
                        }
                        // Example: a TRANSMIT object with the FIFO interrupt on, Tx POLLING and Rx
                        // INTERRUPT gives ERR080106 citing CanTxProcessing. The same object with
                        // Tx INTERRUPT passes even if Rx is POLLING.
                        if (paramCanEnableTxRxFIFOInterrupt && ((paramCanObjectType.Equals("RECEIVE") && paramCanRxProcessing.Equals("POLLING")) || (paramCanObjectType.Equals("TRANSMIT") && paramCanTxProcessing.Equals("POLLING"))))
                        {
                            errors.Add(string.Format(Properties.CanResources.ERR080106, 
                                ParamValueIdName.CanEnableTxRxFIFOInterrupt, DefinitionContainer.CanTxRxFIFOConfiguration, 
                                paramErrorParamName, cdfFile, eachCanTxRxFIFOConfiguration.Path).Replace("\\n", "\n"));
                        } else { /* Non-error case */ }
                    } else { /* Non-error case */ }
                }
            }
            return errors;
        }
        
        /// <summary>
        /// Reports TRANSMIT objects whose transmit-queue interrupt is enabled while the
        /// controller's Tx processing is POLLING.
        /// </summary>
        protected virtual List<string> CheckERR080106ForTransmitQueueInterrupt()
        {
            var errors = new List<string>();
            IList<Container> listCanConfigSet = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanConfigSet);
            foreach (Container eachCanConfigSet in listCanConfigSet)
            {
                IList<Container> listCanHardwareObject = eachCanConfigSet.GetChildsByDefName(DefinitionContainer.CanHardwareObject, true);
                foreach (Container eachCanHardwareObject in listCanHardwareObject)
                {
                    var paramCanObjectType = ParseUtils.ParseParamToString(eachCanHardwareObject, ParamValueIdName.CanObjectType);
                    var paramCanMemoryMode = ParseUtils.ParseParamToString(eachCanHardwareObject, ParamValueIdName.CanMemoryMode);
                    var paramCanControllerRef = ParseUtils.ParseReferenceToString(eachCanHardwareObject, ParamValueIdName.CanControllerRef);
                    Container refContainerCanController = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, paramCanControllerRef);
                    Container eachCanTransmitQueueConfiguration = eachCanHardwareObject.GetChildByDefName(DefinitionContainer.CanTransmitQueueConfiguration);
                    // Memory mode is not part of this filter. Any TRANSMIT object with a queue
                    // configuration and a resolvable controller is judged.
                    if (paramCanObjectType.Equals("TRANSMIT") && refContainerCanController != null && eachCanTransmitQueueConfiguration!=null)
                    {
                        var paramCanEnableTransmitQueueInterrupt = ParseUtils.ParseParamToBool(eachCanTransmitQueueConfiguration, ParamValueIdName.CanEnableTransmitQueueInterrupt);
                        var paramCanTxProcessing = ParseUtils.ParseParamToString(refContainerCanController, ParamValueIdName.CanTxProcessing);
                        // Example: queue interrupt enabled with Tx POLLING gives ERR080106, while
                        // Tx INTERRUPT or a disabled queue interrupt passes.
                        if (paramCanEnableTransmitQueueInterrupt && paramCanTxProcessing.Equals("POLLING"))
                        {
                            errors.Add(string.Format(Properties.CanResources.ERR080106, 
                                ParamValueIdName.CanEnableTransmitQueueInterrupt, DefinitionContainer.CanTransmitQueueConfiguration, 
                                ParamValueIdName.CanTxProcessing, cdfFile, eachCanTransmitQueueConfiguration.Path).Replace("\\n", "\n"));
                         } else { /* Non-error case */ }
                    } else { /* Non-error case */ }
                }
            }
            return errors;
        }
    
        /// <summary>
        /// If enabled, atleast one interrupt source selection should be specified
        /// </summary>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080058()
        {
            var error = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 58 };
            // Checks every TxRx FIFO configuration in the module directly, without regard to the
            // owner's memory mode or object type.
            IList<Container> listCanTxRxFIFOConfiguration = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanTxRxFIFOConfiguration);
            foreach (Container eachCanTxRxFIFOConfiguration in listCanTxRxFIFOConfiguration)
            {
                 var paramTxRxFIFOInterrupt = ParseUtils.ParseParamToBool(eachCanTxRxFIFOConfiguration, ParamValueIdName.CanEnableTxRxFIFOInterrupt);
                 var paramTxRxFIFOInterruptSrc = ParseUtils.ParseParamToString(eachCanTxRxFIFOConfiguration, ParamValueIdName.CanTxRxFIFOInterruptSrcSel);
                 // An enabled FIFO interrupt with a null or empty source selection is an error;
                 // this is the TxRx counterpart of ERR080056.
                 if (paramTxRxFIFOInterrupt && string.IsNullOrEmpty(paramTxRxFIFOInterruptSrc))
                 {
                     error.Type=ValidationResult.MessageType.Error;
                     error.Message.Add(string.Format(Properties.CanResources.ERR080058, ParamValueIdName.CanTxRxFIFOInterruptSrcSel, DefinitionContainer.CanTxRxFIFOConfiguration, ParamValueIdName.CanEnableTxRxFIFOInterrupt, cdfFile, eachCanTxRxFIFOConfiguration.Path).Replace("\\n", "\n"));
                 }
                 else
                 {
                     //Non-error
                 }
            }
            return error;
        }

        /// <summary>
        /// If enabled, atleast one interrupt trigger selection should be specified
        /// </summary>
        [ValidationRule(0.0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080059()
        {
            var error = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 59 };
            // Same module-wide set of configurations as ERR080058, so one configuration can be
            // reported by both rules.
            IList<Container> listCanTxRxFIFOConfiguration = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, DefinitionContainer.CanTxRxFIFOConfiguration);
            foreach (Container eachCanTxRxFIFOConfiguration in listCanTxRxFIFOConfiguration)
            {
                var paramTxRxFIFOInterrupt = ParseUtils.ParseParamToBool(eachCanTxRxFIFOConfiguration, ParamValueIdName.CanEnableTxRxFIFOInterrupt);
                var paramTxRxFIFOInterruptSrc = ParseUtils.ParseParamToString(eachCanTxRxFIFOConfiguration, ParamValueIdName.CanTxRxFIFOInterruptSrcSel);
                var paramTxRxFIFOInterruptRatio = ParseUtils.ParseParamToString(eachCanTxRxFIFOConfiguration, ParamValueIdName.CanTxRxFIFOInterruptRatioSel);
                // The ratio is required only for the SPECIFIED_FIFO_RATIO_OR_EMPTY source, a
                // different literal from the SPECIFIED_FIFO_RATIO checked in ERR080057. Example:
                // enabled, that source and an empty ratio give ERR080059, while a filled-in ratio
                // or any other source passes.
                if (paramTxRxFIFOInterrupt && paramTxRxFIFOInterruptSrc.Equals("SPECIFIED_FIFO_RATIO_OR_EMPTY") && string.IsNullOrEmpty(paramTxRxFIFOInterruptRatio))
                {
                    error.Type=ValidationResult.MessageType.Error;
                    error.Message.Add(string.Format(Properties.CanResources.ERR080059, ParamValueIdName.CanTxRxFIFOInterruptRatioSel, DefinitionContainer.CanTxRxFIFOConfiguration, ParamValueIdName.CanEnableTxRxFIFOInterrupt, ParamValueIdName.CanTxRxFIFOInterruptSrcSel, cdfFile, eachCanTxRxFIFOConfiguration.Path).Replace("\\n", "\n"));
                }
                else
                {
                    //Non-error
                }
            }
            return error;
        }
    }
}
