/*
 * Checks an Ethernet driver configuration held in the repository against hardware and consistency
 * rules, with one rule per method. Each rule builds a ValidationResult tagged with the module id
 * and its own numeric code. Most rules fetch every EthConfigSet container of the module and treat
 * each direct child of a set as a controller configuration. From there they walk down to the Tx
 * and Rx queue, shaper, priority and priority-mapping children. A failing container adds one
 * formatted resource message that names the parameters, the configuration file and the container
 * path, and marks the result as an error or, for the WRN rules, a warning. The rules share no
 * state beyond the injected repository and basic configuration, so each runs on its own, and the
 * Order in its ValidationRule attribute gives its position.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.EthCommon.Properties;
using Elmerex.Generator.EthCommon.Utils;
using Elmerex.Generator.EthCommon.MapName;
using Elmerex.Generator.EthCommon.Validation;
using System.Linq;

namespace Elmerex.Generator.EthU2x.Common.Validation
{
    /// <summary>
    /// Rule set built on EthCommonValidation. It replaces the mandatory container list and adds the
    /// ERR0880xx and WRN0880xx checks below. Every check is protected virtual and returns a fresh
    /// result, so a derived class can override or disable a single rule without touching the
    /// others. The walk is the same in almost every rule: all EthConfigSet containers, then each of
    /// their direct children taken as a controller, then the controller's queues or priority
    /// containers.
    /// </summary>
    public class EthU2xValidation : EthCommonValidation
    {
        #region constructor
        /// <summary>
        /// Overrides the base class's mandatory container list with nine definition names, some as
        /// literals and some as EthMap constants. The checks below look up "EthGeneral",
        /// "EthConfigSet" and "EthCtrlConfig" with the same literal spellings, so renaming a
        /// definition means changing it here and in those lookups together. The property also has a
        /// setter, so the list can be replaced after construction.
        /// </summary>
        protected override IList<string> MandatoryContainer
        {
            get;
            set;
        } = new List<string>()
        {
            "EthGeneral",
            "EthCtrlOffloading",
            "EthConfigSet",
            "EthCtrlConfig",
            EthMap.EthTxQueueConfig,
            EthMap.EthCtrlTxQueueShaper,
            EthMap.EthRxQueueConfig,
            EthMap.EthCtrlPriority,
            EthMap.EthCtrlPriorityMapping
        };

        /// <summary>
        /// Protected, so only a derived class can create an instance. All five services go straight
        /// to the base class, which supplies the Repository and BasicConfiguration members that
        /// every check in this class reads.
        /// </summary>
        protected EthU2xValidation(ILogger logger, IUserInterface userInterface, IRepository repository, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData) 
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
        }

        #endregion

        #region Validation calculation process

        #region PreIntermediation

        /// <summary>
        /// -ERR088015: When QoS is supported, each Tx queue needs a shaper container to be configured
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 7)]
        protected virtual ValidationResult CheckERR088015()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 15
            };

            //get Top Level parameter
            ItemValue enableQosValue = Repository.GetParameterValue(BasicConfiguration.ModuleName, EthMap.EthQosSupport);
            // The list of sets may be empty. The loops then run zero times, no message is added,
            // and the result returns with only ModuleId and Code set.
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");
            // EthGeneral is used only for its ShortName in the message text, and that text is
            // built only when a Tx queue fails under QoS.
            Container ethGeneralCtnr = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "EthGeneral");
            
            // The QoS support flag gates the whole rule. With QoS off, no queue is inspected and
            // the result comes back without messages.
            if (enableQosValue.Value<bool>())
            {
                foreach (Container ethConfigsetCtnr in configSetCtnrs)
                {
                    // Each direct child of the set is treated as a controller configuration. No
                    // filtering by definition is done here, and the same holds in every later rule
                    // that walks ethConfigsetCtnr.Childs.
                    foreach (Container ethCtrlConfigCtnr in ethConfigsetCtnr.Childs)
                    {
                        // Only EthTxQueueConfig children are examined. Rx queues need no shaper
                        // under this rule.
                        IList<Container> txQueueCtnrs = ethCtrlConfigCtnr.GetChildsByDefName(EthMap.EthTxQueueConfig);
                        foreach (Container txQCtnr in txQueueCtnrs)
                        {
                            // Any child at all satisfies the rule, not just an
                            // EthCtrlTxQueueShaper. A Tx queue with zero children yields one
                            // message that names its own path, so three bare queues produce three
                            // messages.
                            if (!txQCtnr.Childs.Any())
                            {
                                //no shaper configured for this queue
                                result.Message.Add(string.Format(EthResources.ERR088015, EthMap.EthCtrlTxQueueShaper,
                                                                                          EthMap.EthTxQueueConfig,
                                                                                          EthMap.EthQosSupport,
                                                                                          "EthGeneral",
                                                                                          ethGeneralCtnr.ShortName,
                                                                                          Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                          txQCtnr.Path));
                                // Type is set to Err on each failure, but the loop keeps going, so
                                // one result can carry a line for every offending queue across all
                                // controllers and sets.
                                result.Type = ValidationResult.MessageType.Err;
                            }
                        }
                    }
                }
            }
            
            // If nothing failed, Type keeps whatever ValidationResult sets by default and no
            // message was added.
            return result;
        }

        /// <summary>
        /// -ERR088016: For priority queue,EthCtrlPriority container need to be configured
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 8)]
        protected virtual ValidationResult CheckERR088016()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 16
            };

            //get Top Level parameter
            ItemValue enableQosValue = Repository.GetParameterValue(BasicConfiguration.ModuleName, EthMap.EthQosSupport);
            // Same lookups as CheckERR088015. Here EthGeneral is again only used for its ShortName
            // in the message, and QoS support is read at module level.
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");
            Container ethGeneralCtnr = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "EthGeneral");

            // With QoS off, controllers are not required to have a priority container and the rule
            // adds nothing.
            if (enableQosValue.Value<bool>())
            {
                foreach (Container ethConfigsetCtnr in configSetCtnrs)
                {
                    // Controllers are judged one by one, so two controllers that lack a priority
                    // container give two messages, each carrying that controller's path.
                    foreach (Container ethCtrlConfigCtnr in ethConfigsetCtnr.Childs)
                    {
                        // All children of the controller are scanned, whatever their definition.
                        // Presence is then decided by DefinitionRef containing the EthCtrlPriority
                        // name as a substring, so any child whose definition path includes that
                        // text counts as present.
                        IList<Container> ethCtrlPriorityCtnrs = ethCtrlConfigCtnr.Childs;

                        //Priority Queue is zero
                        if (!ethCtrlPriorityCtnrs.Any(x => x.DefinitionRef.Contains(EthMap.EthCtrlPriority)))
                        {
                            result.Message.Add(string.Format(EthResources.ERR088016, EthMap.EthCtrlPriority,
                                                                                      "EthCtrlConfig",
                                                                                      EthMap.EthQosSupport,
                                                                                     "EthGeneral",
                                                                                      ethGeneralCtnr.ShortName,
                                                                                      Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                      ethCtrlConfigCtnr.Path));
                            // The message names the controller path rather than a child path,
                            // because the missing item is the controller's own child.
                            result.Type = ValidationResult.MessageType.Err;
                        }
                    }
                }
            }
            // The result may hold several messages. A controller that has a priority container
            // adds none, even if that container is empty.
            return result;
        }

        /// <summary>
        /// -ERR088017: EthCtrlPriority reference to TX queue only once from EthTxQueue container
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 9)]
        protected virtual ValidationResult CheckERR088017()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 17
            };

            //get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");
            
            // No QoS gate here: the index rules apply to every controller, whether or not QoS
            // support is enabled.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlConfigCtnr in ethConfigsetCtnr.Childs)
                {
                    // Tx and Rx queues are collected separately because each side is checked on
                    // its own, with its own message. One controller can therefore raise this code
                    // twice.
                    IList<Container> ethTxQueueCtnrs = ethCtrlConfigCtnr.GetChildsByDefName(EthMap.EthTxQueueConfig);
                    IList<Container> ethRxQueueCtnrs = ethCtrlConfigCtnr.GetChildsByDefName(EthMap.EthRxQueueConfig);

                    /* Check duplicated EthTxQueueIdx*/
                    List<long> txIndices = new List<long>();
                    foreach (Container ethTxCtnr in ethTxQueueCtnrs)
                    {
                        // The Tx queue index of every queue is gathered into a plain list so that
                        // both the zero test and the duplicate test below can work on it.
                        long txIdx = ethTxCtnr.GetParameterValue(EthMap.EthTxQueueIdx).Value<long>();
                        txIndices.Add(txIdx);
                    }
                    // Each side needs an index of zero and no repeated index. Worked example:
                    // {0,1,1} contains zero, but Distinct gives 2 against 3 queues, so it fails;
                    // {1,2} has no zero and fails; {0,1,2} passes. A controller with no Tx queues
                    // has an empty list, which holds no zero, and so also fails.
                    if (!txIndices.Contains(Constant.INT_ZERO) ||
                        (txIndices.Distinct().Count() != ethTxQueueCtnrs.Count))
                    {
                        //If priority zero is not found or duplicated occurs
                        result.Message.Add(string.Format(EthResources.ERR088017, EthMap.EthTxQueueIdx,
                                                                                  EthMap.EthTxQueueConfig,
                                                                                  Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                  ethCtrlConfigCtnr.Path));
                        // The message names EthTxQueueIdx and the controller path, not the
                        // individual queue, because the fault lies in the set of indices as a
                        // whole.
                        result.Type = ValidationResult.MessageType.Err;
                    }

                    /* Check duplicated EthRxQueueIdx*/
                    List<long> rxIndices = new List<long>();
                    foreach (Container ethRxCtnr in ethRxQueueCtnrs)
                    {
                        // The Rx side repeats the same gathering with EthRxQueueIdx from each Rx
                        // queue.
                        long rxIdx = ethRxCtnr.GetParameterValue(EthMap.EthRxQueueIdx).Value<long>();
                        rxIndices.Add(rxIdx);
                    }
                    // Same two conditions for Rx. For example, {0,0} fails on duplication and
                    // {2,3} fails for lacking zero. As on the Tx side, an empty Rx list also
                    // fails.
                    if (!rxIndices.Contains(Constant.INT_ZERO) ||
                        (rxIndices.Distinct().Count() != ethRxQueueCtnrs.Count))
                    {
                        //If priority zero is not found or duplicated occurs
                        result.Message.Add(string.Format(EthResources.ERR088017, EthMap.EthRxQueueIdx,
                                                                                 EthMap.EthRxQueueConfig,
                                                                                 Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                 ethCtrlConfigCtnr.Path));
                        result.Type = ValidationResult.MessageType.Err;
                    }
                }
            }

            // A controller that passes on both sides contributes nothing. Messages from several
            // controllers and sets accumulate in one result.
            return result;
        }

        /// <summary>
        /// -ERR088018: EthUnitSelection relational to the EthCtrlIdx should be primary key
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 10)]
        protected virtual ValidationResult CheckERR088018()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 18
            };

            //get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            // No QoS gate. The rule requires controller index and unit selection to be unique
            // within each EthConfigSet.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                // Seen indices and selections are collected per EthConfigSet, so the same pair may
                // appear again in a different set without error.
                List<long> ctrlIds = new List<long>();
                List<string> selectionIds = new List<string>();
                foreach (Container ethCtrlConfigCtnr in ethConfigsetCtnr.Childs)
                {
                    // The controller index is read by the literal parameter name "EthCtrlIdx",
                    // while the unit selection uses the EthMap constant.
                    long ethCtrlIdx = ethCtrlConfigCtnr.GetParameterValue("EthCtrlIdx").Value<long>();
                    string ethUnitSlector = ethCtrlConfigCtnr.GetParameterValue(EthMap.EthUnitSelection).Value<string>();
                    
                    // A controller fails if either its index or its unit selection has already
                    // been seen in this set. Each must be unique on its own, not merely as a pair.
                    // Example: (0, ETH_ETNB0) followed by (1, ETH_ETNB0) fails on the second
                    // because of the repeated selection.
                    if (ctrlIds.Contains(ethCtrlIdx) || 
                        selectionIds.Contains(ethUnitSlector))
                    {
                        //Error occurs when a pair of parameter is not primary
                        result.Message.Add(string.Format(EthResources.ERR088018,
                                                                "EthCtrlIdx",
                                                                EthMap.EthUnitSelection,
                                                                "EthCtrlConfig",
                                                                Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                ethCtrlConfigCtnr.Path));
                        // Every clashing controller adds its own message, naming both parameters
                        // and that controller's path.
                        result.Type = ValidationResult.MessageType.Err;
                    }
                    else
                    {
                        // Values are recorded only for controllers that passed. A clashing
                        // controller's values are not added, so later controllers are compared
                        // only against earlier accepted ones.
                        ctrlIds.Add(ethCtrlIdx);
                        selectionIds.Add(ethUnitSlector);
                    }
                }
            }

            // An empty set, or one with a single controller, can never fail this rule.
            return result;
        }

        /// <summary>
        /// -ERR088020: Check Duplicated Priority In Mapping containers
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 12)]
        protected virtual ValidationResult CheckERR088020()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 20
            };

            //get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            // No QoS gate. Every priority container under every controller is checked for repeated
            // mapping priorities.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlConfigCtnr in ethConfigsetCtnr.Childs)
                {
                    // Priority containers are taken per controller. Each is checked independently,
                    // so identical priority values in two different priority containers are
                    // allowed.
                    IList<Container> priorityCtnrs = ethCtrlConfigCtnr.GetChildsByDefName(EthMap.EthCtrlPriority);
                    foreach (Container priCtnr in priorityCtnrs)
                    {
                        // Only the EthCtrlPriorityMapping children of the current priority
                        // container take part in the comparison.
                        IList<Container> mappingCtnrs = priCtnr.GetChildsByDefName(EthMap.EthCtrlPriorityMapping);
                        //Create prio between this list and current prioiry mapping
                        List<long> prios = new List<long>();
                        foreach (Container mapCtnr in mappingCtnrs)
                        {
                            // Priority values are collected in order. Example: {3,5,3} gives Count
                            // 3 against Distinct 2, so that priority container gets exactly one
                            // message, however many repeats it holds. An empty mapping list
                            // passes.
                            long curPrio = mapCtnr.GetParameterValue(EthMap.EthCtrlPriorityValue).Value<long>();
                            prios.Add(curPrio);
                        }
                        //Check whether priority has been duplicated
                        if (prios.Count != prios.Distinct().Count())
                        {
                            //Duplicated Priority Found
                            result.Message.Add(string.Format(EthResources.ERR088020,   EthMap.EthCtrlPriorityValue,
                                                                                        EthMap.EthCtrlPriorityMapping,
                                                                                        Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                        priCtnr.Path));
                            // The message carries the priority container's path, not a mapping's,
                            // because the duplicate involves at least two mappings.
                            result.Type = ValidationResult.MessageType.Err;
                        }
                    }
                }
            }
            // One message per offending priority container is returned, gathered across all
            // controllers and sets.
            return result;
        }

        /// <summary>
        /// -ERR088021: Check missing reference to Tx Queue in EthCtrlTxQueueRef
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 13)]
        protected virtual ValidationResult CheckERR088021()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 21
            };

            //get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            // No QoS gate. Every priority container must resolve both its default queue reference
            // and each mapping's queue reference.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlConfigCtnr in ethConfigsetCtnr.Childs)
                {
                    IList<Container> priorityCtnrs = ethCtrlConfigCtnr.GetChildsByDefName(EthMap.EthCtrlPriority);
                    foreach (Container priCtnr in priorityCtnrs)
                    {
                        // The mappings are fetched before the default reference is checked, but
                        // they are only used in the loop below.
                        IList<Container> mappingCtnrs = priCtnr.GetChildsByDefName(EthMap.EthCtrlPriorityMapping);

                        //check the refering queue for Default queue
                        string queueRef = priCtnr.GetReferenceValue(EthMap.EthCtrlTxDefaultQueueRef).Value<string>();
                        //Search for specific txQueueCtnr
                        bool txQueueRefExist = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, queueRef) != null;
                        // The default queue reference is resolved by short-name path inside this
                        // module. When the lookup finds no container, the priority container gets
                        // a message naming EthCtrlTxDefaultQueueRef. Whether the target is
                        // actually a Tx queue is not checked here.
                        if (!txQueueRefExist)
                        {
                            result.Message.Add(string.Format(EthResources.ERR088021,    EthMap.EthCtrlTxDefaultQueueRef,
                                                                                        EthMap.EthCtrlPriority,
                                                                                        Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                        priCtnr.Path));
                            // Even if the default reference fails, the mappings below are still
                            // checked, so one priority container can produce several messages.
                            result.Type = ValidationResult.MessageType.Err;
                        }

                        // Each mapping's EthCtrlTxQueueRef is resolved the same way, and each
                        // unresolved one adds its own message with the mapping's path.
                        foreach (Container mapCtnr in mappingCtnrs)
                        {
                            string fileRef = mapCtnr.GetReferenceValue(EthMap.EthCtrlTxQueueRef).Value<string>();
                            // The flag is true when the reference resolves to a container, and the
                            // negated test below reports the unresolved case.
                            bool txQueueFileRefFail = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, fileRef) != null;
                            if (!txQueueFileRefFail)
                            {
                                result.Message.Add(string.Format(EthResources.ERR088021,    EthMap.EthCtrlTxQueueRef,
                                                                                            EthMap.EthCtrlPriorityMapping,
                                                                                            Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                            mapCtnr.Path));
                                // Mapping failures reuse code ERR088021 with different parameter
                                // names in the message, so both kinds end up in the same result.
                                result.Type = ValidationResult.MessageType.Err;
                            }
                        }
                    }
                }
            }
            // CheckERR088044 later relies on these same lookups and skips references that do not
            // resolve, leaving them to this rule.
            return result;
        }

        /// <summary>
        /// -ERR088022: Check SRP Priority String valid or not, 
        /// Check rule:
        ///     If SRP talker filtering is not enabled in EthSRPTalkerFiltering,no check
        ///     Else the bytes after the first 6 bytes of the pattern stream are compared to "00:00"
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 14)]
        protected virtual ValidationResult CheckERR088022()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 22
            };

            //zero array to be compared with derived Cstring
            List<string> zeroArray = new List<string>() { "00", "00" };

            //Get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            // Only controllers with SRP talker filtering enabled have their Rx pattern streams
            // checked. The zero list declared above is compared against the tail of each stream.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    IList<Container> rxQueueCtnrs = ethCtrlCfgCtnr.GetChildsByDefName(EthMap.EthRxQueueConfig);
                    // The flag is read per controller, so filtering on one controller does not
                    // affect the queues of another.
                    bool isSRPTalkerEnabled = ethCtrlCfgCtnr.GetParameterValue(EthMap.EthSRPTalkerFiltering).Value<bool>();
                    if (isSRPTalkerEnabled)
                    {
                        // Every Rx queue of the enabled controller is checked, and each failing
                        // queue yields one message with its own path.
                        foreach (Container rxQueueCtnr in rxQueueCtnrs)
                        {
                            // Defaults to valid, so an Rx queue with no EthPatternStream parameter
                            // passes.
                            bool isTalkerPriorityValid = true;
                            //If SRP enabled then check the bytes following the first 6 bytes
                            if (null != rxQueueCtnr.GetParameterValue(EthMap.EthPatternStream))
                            {
                                // The stream is split on ':' and the first six fields are dropped.
                                // What remains must be exactly the two fields "00" and "00",
                                // compared as text. Example: "01:02:03:04:05:06:00:00" passes; a
                                // stream with seven fields leaves one field and fails; ten fields
                                // leave four and fail; "0" in place of "00" fails.
                                isTalkerPriorityValid = (new List<string>(rxQueueCtnr.GetParameterValue(EthMap.EthPatternStream).Value<string>().Split(':')).Skip(6)).SequenceEqual(zeroArray);
                            }
                            
                            if (!isTalkerPriorityValid)
                            {
                                result.Message.Add(string.Format(EthResources.ERR088022, EthMap.EthSRPTalkerFiltering,
                                                                                         EthMap.EthPatternStream,
                                                                                         Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                         rxQueueCtnr.Path));
                                // The message names both the filtering flag and the pattern
                                // parameter, and points at the Rx queue.
                                result.Type = ValidationResult.MessageType.Err;
                            }
                        } //end rxQueueCtnr
                    }
                }//end ethCtrlCfg
            }//end ethConfigSet

            // No message is added for controllers with filtering disabled, whatever their streams
            // hold.
            return result;
        }

        /// <summary>
        /// -ERR088025 : The input clock must be provided
        /// If EthEnableInputClockRefImmediateValue is disabled, EthInputClockRef need to be connected to a valid clock \n
        /// If EthEnableInputClockRefImmediateValue is enabled, EthInputClockRefImmediateValue need to be filled by value \n
        /// -   Otherwise, the error will occurs \n
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 6)]
        protected virtual ValidationResult CheckERR088025()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 25
            };

            //Get Top Level parameter
            Container ethGeneralCtnr = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "EthGeneral");
            // The immediate value is fetched up front but is consulted only when immediate mode is
            // enabled.
            ItemValue inputClockValue = Repository.GetParameterValue(BasicConfiguration.ModuleName, EthMap.EthInputClockRefImmediateValue);
            // The enable flag decides which of the two clock inputs must be present.
            bool isEthInputClockRefImmediateValue = Repository.GetParameterValue(BasicConfiguration.ModuleName, EthMap.EthEnableInputClockRefImmediateValue).Value<bool>();
            // The clock reference is fetched at module level and may be null when no reference is
            // configured.
            ItemValue inputClockRefValue   = Repository.GetReferenceValue(BasicConfiguration.ModuleName, EthMap.EthInputClockRef);
            // Disabled immediate mode means the input clock has to come through EthInputClockRef.
            if (!isEthInputClockRefImmediateValue)
            {
                //If disabled then EthInputClockRef need to be valid
                if (null != inputClockRefValue)
                {
                    // The reference text is resolved by short-name path inside the Mcu module, so
                    // a reference that points to nothing there fails.
                    Container mcuCtnr = Repository.GetContainerByShortNamePath(McuMap.Mcu,inputClockRefValue.Value<string>());
                    // A dangling reference fails with the same message as a missing one, naming
                    // all three clock parameters so that either fix is suggested.
                    if (null == mcuCtnr)
                    {
                        result.Message.Add(string.Format(EthResources.ERR088025,     "EthGeneral",
                                                                                      ethGeneralCtnr.ShortName,
                                                                                      EthMap.EthEnableInputClockRefImmediateValue,
                                                                                      EthMap.EthInputClockRefImmediateValue,
                                                                                      EthMap.EthInputClockRef,
                                                                                      Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                      ethGeneralCtnr.Path));
                        result.Type = ValidationResult.MessageType.Err;
                    }
                }
                else
                {
                     // Disabled mode with no reference at all fails with the identical message.
                     result.Message.Add(string.Format(EthResources.ERR088025,      "EthGeneral",
                                                                                   ethGeneralCtnr.ShortName,
                                                                                   EthMap.EthEnableInputClockRefImmediateValue,
                                                                                   EthMap.EthInputClockRefImmediateValue,
                                                                                   EthMap.EthInputClockRef,
                                                                                   Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                   ethGeneralCtnr.Path));
                        // Each branch adds at most one message, so this rule never reports more
                        // than one line.
                        result.Type = ValidationResult.MessageType.Err;
                }

            }
            else
            {
                //If enabled then EthClockRefImmediateValue need to be valid
                if (null == inputClockValue)
                {
                    // Enabled mode only requires the immediate value to exist. Its content is not
                    // checked, and the clock reference is ignored in this mode.
                    result.Message.Add(string.Format(EthResources.ERR088025,     "EthGeneral",
                                                                                  ethGeneralCtnr.ShortName,
                                                                                  EthMap.EthEnableInputClockRefImmediateValue,
                                                                                  EthMap.EthInputClockRefImmediateValue,
                                                                                  EthMap.EthInputClockRef,
                                                                                  Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                  ethGeneralCtnr.Path));
                        // Same message as the other two failures. The location reported is always
                        // the EthGeneral container.
                        result.Type = ValidationResult.MessageType.Err;
                }
            }
            // At most one message, since the rule reads only module-level parameters.
            return result;
        }

        /// <summary>
        /// [Y002-071] -ERR088026: Check for wrong configuration of EthCtrlMacLayerType and EthCtrlMacLayerSubType against EthUnitSelection for ETH_ETNB1
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 16)]
        protected virtual ValidationResult CheckERR088026()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 26
            };

            //Get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            // Every controller of every set is checked for ETH_ETNB1 combined with the standard
            // xMII form.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    // The unit selection is read directly with Value<string>, while type and
                    // subtype go through Parse.ToValue. The subtype is also compared with null
                    // below and treated the same as STANDARD.
                    var ethUnitSelectionValue = ethCtrlCfgCtnr.GetParameterValue(EthMap.EthUnitSelection).Value<string>();
                    var ethUnitSubTypeValue = Parse.ToValue<string>(EthMap.EthCtrlMacLayerSubType, ethCtrlCfgCtnr);
                    var ethUnitType = Parse.ToValue<string>(EthMap.EthCtrlMacLayerType, ethCtrlCfgCtnr);

                    // Fails for ETH_ETNB1 with ETH_MAC_LAYER_TYPE_XMII and a STANDARD or null
                    // subtype. Together with CheckERR088027 and CheckERR088032, this leaves
                    // ETH_ETNB1 passing only with ETH_MAC_LAYER_TYPE_XGMII and SERIAL.
                    if (("ETH_ETNB1" == ethUnitSelectionValue) &&
                        ("ETH_MAC_LAYER_TYPE_XMII" == ethUnitType) &&
                        (("STANDARD" == ethUnitSubTypeValue) || (null == ethUnitSubTypeValue)))
                    {
                        //Error occurs when wrong configuration performed
                        result.Message.Add(string.Format(EthResources.ERR088026, EthMap.EthUnitSelection,
                                                                                   EthMap.EthCtrlMacLayerType,
                                                                                   EthMap.EthCtrlMacLayerSubType,
                                                                                   Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                   ethCtrlCfgCtnr.Path));
                        // One message per failing controller, naming all three parameters
                        // involved.
                        result.Type = ValidationResult.MessageType.Err;
                    }
                }
            } 

            // Order 16 places this rule after CheckERR088027, which has Order 15.
            return result;
        }

        /// <summary>
        /// [Y002-071] -ERR088027: Check for wrong combination of EthCtrlMacLayerType and EthCtrlMacLayerSubType
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 15)]
        protected virtual ValidationResult CheckERR088027()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 27
            };

            //Get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            // Whitelist check of the type and subtype pair on every controller, whatever its unit
            // selection.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    // Both values come from Parse.ToValue. A null subtype is accepted only in the
                    // first branch.
                    var ethUnitSubTypeValue = Parse.ToValue<string>(EthMap.EthCtrlMacLayerSubType, ethCtrlCfgCtnr);
                    var ethUnitType = Parse.ToValue<string>(EthMap.EthCtrlMacLayerType, ethCtrlCfgCtnr);

                    // Three allowed pairs are listed as branches that continue the loop. Every
                    // other pair reaches the error branch, including an unknown type, XMII with
                    // SERIAL, or XGMII with a null or REDUCED subtype.
                    if (("ETH_MAC_LAYER_TYPE_XMII" == ethUnitType) && (("STANDARD" == ethUnitSubTypeValue) || (null == ethUnitSubTypeValue)))
                    {
                        //ok case
                        continue;
                    }
                    else if (("ETH_MAC_LAYER_TYPE_XMII" == ethUnitType) && ("REDUCED" == ethUnitSubTypeValue))
                    {
                        //ok case
                        continue;
                    }
                    else if (("ETH_MAC_LAYER_TYPE_XGMII" == ethUnitType) && ("SERIAL" == ethUnitSubTypeValue))
                    {
                        //ok case
                        continue;
                    }
                    else
                    {
                        //nok case
                        result.Message.Add(string.Format(EthResources.ERR088027, EthMap.EthCtrlMacLayerType,
                                                                                 EthMap.EthCtrlMacLayerSubType,
                                                                                 Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                 ethCtrlCfgCtnr.Path));
                        // The message names both parameters and the controller path. The offending
                        // values themselves are not included.
                        result.Type = ValidationResult.MessageType.Err;
                    }
                }
            }

            // Unit-specific restrictions on these same pairs are checked separately by
            // CheckERR088026, CheckERR088031 and CheckERR088032.
            return result;
        }

        /// <summary>
        /// -ERR088028: The AVB alternative Tx queue priority mode is not allowed when CBS is disabled
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 19)]
        protected virtual ValidationResult CheckERR088028()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 28
            };

            //Get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            // Each controller is checked on its own for the AVB alternative Tx priority mode used
            // while CBS is off.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    // Both values come from the controller itself and not from EthGeneral.
                    var enableCbs = Parse.ToValue<bool>(EthMap.EthEnableCBS,ethCtrlCfgCtnr);
                    var priQueueConfig = Parse.ToValue<string>(EthMap.EthTxQuePriority, ethCtrlCfgCtnr);

                    // The rule fails only when CBS is off and the Tx priority mode is ETH_AVBALT.
                    // Any other mode, or CBS turned on, passes.
                    if ((!enableCbs) && ("ETH_AVBALT" == priQueueConfig))
                    {
                        //error case found
                        result.Message.Add(string.Format(EthResources.ERR088028, EthMap.EthEnableCBS,
                                                                                 EthMap.EthTxQuePriority,
                                                                                 Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                 ethCtrlCfgCtnr.Path));
                        // One message per failing controller, naming both parameters.
                        result.Type = ValidationResult.MessageType.Err;
                    }
                }
            }

            // Controllers in every set are covered, and each adds at most one message.
            return result;
        }

        /// <summary>
        /// -ERR088030:  Memory size should be allocated correctly for buffer and frame transmit/import
        /// An error is raised if the allocated memory size cannot cover all Tx Queue and Rx queue in each EthCtrl
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 20)]
        protected virtual ValidationResult CheckERR088030()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 30
            };
            //Get Top Level parameter
            long baseMem = 0;
            // baseMem is declared outside the loops and set back to zero at the end of each
            // controller, so each controller is judged only by its own queues.
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    var txQueueCtnrs = ethCtrlCfgCtnr.GetChildsByDefName(EthMap.EthTxQueueConfig);
                    var rxQueueCtnrs = ethCtrlCfgCtnr.GetChildsByDefName(EthMap.EthRxQueueConfig);
                    // The RAM size is the controller's own setting and is compared with its
                    // computed need.
                    var ramSize = Parse.ToValue<long>(EthMap.EthRamSize, ethCtrlCfgCtnr);
                    // The controller index is read as a number and turned into text only for the
                    // message.
                    var ethCtrlIdxName = Parse.ToValue<long>("EthCtrlIdx", ethCtrlCfgCtnr).ToString();

                    // Basering of memory calculation
                    var memSizeBaseOfDefaultQueue = 192;
                    // Each controller starts from a fixed 192 before its queue terms are added.
                    baseMem += memSizeBaseOfDefaultQueue;

                    //Calculate memory from TX Queue
                    foreach (Container txCtnr in txQueueCtnrs)
                    {
                        var ethTxQueueBufs = txCtnr.GetParameterValue(EthMap.EthTxQueueBufs).Value<long>();
                        // Tx descriptor term: 16 plus 8 per buffer, counting one buffer more than
                        // configured. Example: 4 buffers give 16 + 5*8 = 56. A queue with zero
                        // buffers still adds 24.
                        var memSizeByteTxFrmDsr = 16 + (ethTxQueueBufs + 1) * 8;
                        baseMem += memSizeByteTxFrmDsr;
                    }

                    //Calculate memory from RX Queue
                    foreach (Container rxCtnr in rxQueueCtnrs)
                    {
                        var ethRxQueueBufs = rxCtnr.GetParameterValue(EthMap.EthRxQueueBufs).Value<long>();
                        // Rx descriptor term: 16 plus 20 per buffer, again with one extra buffer.
                        // Example: 2 buffers give 16 + 3*20 = 76.
                        var memSizeByteRxFrmDsr = 16 + (ethRxQueueBufs + 1) * 20;
                        baseMem += memSizeByteRxFrmDsr;
                    }

                    //Calculate memory of the buffer
                    foreach (Container rxCtnr in rxQueueCtnrs)
                    {
                        long ethRxQueueBufs = rxCtnr.GetParameterValue(EthMap.EthRxQueueBufs).Value<long>();
                        // A second pass over the Rx queues adds 1540 for every Rx buffer, so 2
                        // buffers add 3080. Tx buffers add nothing here, and a zero or negative
                        // count adds nothing.
                        for (int indx = 0; indx < ethRxQueueBufs; indx++)
                        {
                            var memSizeByteBuffer = 1540;
                            baseMem += memSizeByteBuffer;
                        }
                    }

                    // Check memory allocation is enough
                    // If not yet enough then show error to adjust RAM size
                    if (ramSize < baseMem)
                    {
                        // Continuing the example, the total is 192 + 56 + 76 + 3080 = 3404. An
                        // EthRamSize of 3000 is reported with 3404 as the needed size, while 3404
                        // or more passes. The message carries the controller index and the
                        // computed need.
                        result.Message.Add(string.Format(EthResources.ERR088030,    EthMap.EthRamSize,
                                                                                    "EthCtrlConfig",
                                                                                    "EthCtrlIdx", ethCtrlIdxName,
                                                                                    baseMem.ToString(),
                                                                                    Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                    ethCtrlCfgCtnr.Path));
                        // One message per controller whose RAM size falls short of its computed
                        // need.
                        result.Type = ValidationResult.MessageType.Err;
                    }

                    //Reset for next EthCtrlConfig
                    baseMem = 0;
                }
            }
            // Because the total is reset per controller, one large controller does not affect the
            // result of the next.
            return result;
        }
        
        /// <summary>
        /// [EA41-151] - ERR088031: Check and raise error if EthCtrlMacLayerType == XGMII, EthCtrlMacLayerSubType == SERIAL and EthUnitSelection == ETNB0
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 17)]
        protected virtual ValidationResult CheckERR088031()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 31
            };

            //Get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            // Every controller is checked for ETH_ETNB0 combined with XGMII and SERIAL.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    // All three values come through Parse.ToValue, unlike CheckERR088026, which
                    // reads the unit selection directly.
                    var ethUnitSelectionValue = Parse.ToValue<string>(EthMap.EthUnitSelection, ethCtrlCfgCtnr);
                    var ethSubTypeValue = Parse.ToValue<string>(EthMap.EthCtrlMacLayerSubType, ethCtrlCfgCtnr);
                    var ethTypeValue = Parse.ToValue<string>(EthMap.EthCtrlMacLayerType, ethCtrlCfgCtnr);

                    // Fails only for ETH_ETNB0 with ETH_MAC_LAYER_TYPE_XGMII and SERIAL. Combined
                    // with CheckERR088027, this leaves ETH_ETNB0 only the xMII pairs, with a
                    // STANDARD, null or REDUCED subtype.
                    if (("ETH_ETNB0" == ethUnitSelectionValue) && ("ETH_MAC_LAYER_TYPE_XGMII" == ethTypeValue) && ("SERIAL" == ethSubTypeValue))
                    {
                        result.Message.Add(string.Format(EthResources.ERR088031,    EthMap.EthUnitSelection,
                                                                                    EthMap.EthCtrlMacLayerType,
                                                                                    EthMap.EthCtrlMacLayerSubType,
                                                                                    Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                    ethCtrlCfgCtnr.Path));
                        // One message per failing controller, with the same three parameter names
                        // as CheckERR088026.
                        result.Type = ValidationResult.MessageType.Err;
                    }
                }
            }

            // The ValidationRule Order is 17, after CheckERR088026 and before CheckERR088032.
            return result;
        }

        /// <summary>
        /// [EA40-329] -ERR088032: Check and raise error if EthCtrlMacLayerType==XMII and EthCtrlMacLayerSubType == REDUCED and EthUnitSelection == ETNB1
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 18)]
        protected virtual ValidationResult CheckERR088032()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 32
            };

            //Get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            // Every controller is checked for ETH_ETNB1 combined with the reduced xMII form.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    var ethUnitSelectionValue = Parse.ToValue<string>(EthMap.EthUnitSelection, ethCtrlCfgCtnr);
                    var ethSubTypeValue = Parse.ToValue<string>(EthMap.EthCtrlMacLayerSubType, ethCtrlCfgCtnr);
                    var ethTypeValue = Parse.ToValue<string>(EthMap.EthCtrlMacLayerType, ethCtrlCfgCtnr);

                    // Fails for ETH_ETNB1 with ETH_MAC_LAYER_TYPE_XMII and REDUCED. A null subtype
                    // is not matched here, because CheckERR088026 already reports it along with
                    // STANDARD.
                    if (("ETH_ETNB1" == ethUnitSelectionValue) && ("ETH_MAC_LAYER_TYPE_XMII" == ethTypeValue) && ("REDUCED" == ethSubTypeValue))
                    {
                        result.Message.Add(string.Format(EthResources.ERR088032, 
                                                                                EthMap.EthUnitSelection,
                                                                                EthMap.EthCtrlMacLayerType,
                                                                                EthMap.EthCtrlMacLayerSubType,
                                                                                Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                ethCtrlCfgCtnr.Path));
                        // One message per failing controller, naming the unit selection, type and
                        // subtype parameters.
                        result.Type = ValidationResult.MessageType.Err;
                    }
                }
            }

            // Taken with CheckERR088026, every xMII pair is reported for ETH_ETNB1.
            return result;
        }
        #endregion

        #region ComponentFunctionValidation

        /// <summary>
        /// [EA40-111] -ERR088033: Os Counter Reference must be available and correct
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 21)]
        protected virtual ValidationResult CheckERR088033()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 33
            };

            // Single module-level check, with no loop over controllers.
            var ethGeneralCtnr = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "EthGeneral");
            // Reads the OS counter reference from EthGeneral as its text path.
            var osRef = Parse.ToReferenceValue(EthMap.EthOsCounterRef, ethGeneralCtnr);
            // The path is resolved inside the Os module by short name, so a reference to a counter
            // that is not there finds no container.
            var osCtnr = Repository.GetContainerByShortNamePath(OsMap.Os, osRef);

            // An unresolved reference fails, and the message quotes the reference text itself
            // together with the parameter and container names.
            if (null == osCtnr)
            {
                result.Message.Add(string.Format(EthResources.ERR088033, osRef,
                                                                    EthMap.EthOsCounterRef,
                                                                    "EthGeneral",
                                                                    ethGeneralCtnr.ShortName,
                                                                    Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                    ethGeneralCtnr.Path));
                // At most one message, since only EthGeneral is inspected.
                result.Type = ValidationResult.MessageType.Err;
            }


            // Nothing is reported when the Os lookup returns a container; that container's type is
            // not checked.
            return result;
        }
        /// <summary>
        /// [EA12-1] -ERR088034: ETNB0 support only up to 100 MBits/sec link speed
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 22)]
        protected virtual ValidationResult CheckERR088034()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 34
            };

            //Get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            // Every controller is checked for a 1G speed on ETH_ETNB0.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    // Speed and unit selection are both read as enumeration text through
                    // Parse.ToValue.
                    var ethUnitSpeed = Parse.ToValue<string>(EthMap.EthCtrlMacLayerSpeed, ethCtrlCfgCtnr);
                    var ethUnitSelection = Parse.ToValue<string>(EthMap.EthUnitSelection, ethCtrlCfgCtnr);
                    // Only ETH_ETNB0 at ETH_MAC_LAYER_SPEED_1G fails. Every other speed, and every
                    // other unit, passes.
                    if (("ETH_ETNB0" == ethUnitSelection) && ("ETH_MAC_LAYER_SPEED_1G" == ethUnitSpeed))
                    {
                        // Unlike most messages, this one includes the offending values alongside
                        // the parameter names.
                        result.Message.Add(string.Format(EthResources.ERR088034, EthMap.EthUnitSelection, ethUnitSelection,
                                                                                EthMap.EthCtrlMacLayerSpeed, ethUnitSpeed,
                                                                                Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                ethCtrlCfgCtnr.Path));
                        // One message per failing controller.
                        result.Type = ValidationResult.MessageType.Err;
                    }
                }
            }

            // Controllers in all sets are covered.
            return result;
        }
        /// <summary>
        /// [EA12-45] -[EA41-94]- ERR088035: EthCtrlTxQueueBwFraction need to be configured for shaped and queue with priority more than 1
        /// Wrong configuration case is :
        /// CBS enabled + Shaping type == CBS + EthTxQueueIdx >= 2 + EthCtrlTxQueueBwFraction is not configured
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 23)]
        protected virtual ValidationResult CheckERR088035()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 35
            };

            //Get Top Level parameter valus 
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            // Checks each shaper of each Tx queue for a missing bandwidth fraction under CBS.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    var txQueueCtnrs = ethCtrlCfgCtnr.GetChildsByDefName(EthMap.EthTxQueueConfig);
                    // The CBS flag is read once per controller and applied to all of its queues.
                    var cbsStatus = Parse.ToValue<bool>(EthMap.EthEnableCBS, ethCtrlCfgCtnr);

                    //Check each queue in EthCtrl configuration
                    foreach (Container txQueCtnr in txQueueCtnrs)
                    {
                        var txShaperCtnrs = txQueCtnr.GetChildsByDefName(EthMap.EthCtrlTxQueueShaper);
                        // The queue index decides whether CBS shaping requires a fraction. The
                        // bound is 2 and above.
                        var idx = Parse.ToValue<long>(EthMap.EthTxQueueIdx, txQueCtnr);

                        //Check all shipping type in each queue
                        foreach (Container shaperCtnr in txShaperCtnrs)
                        {
                            // The policy is read per shaper, so a queue with several shapers is
                            // judged shaper by shaper.
                            var policy = Parse.ToValue<string>(EthMap.EthTxQueuePolicy, shaperCtnr);
                            // Only absence is tested. A fraction that is present passes with any
                            // value.
                            var fractionValue = shaperCtnr.GetParameterValue(EthMap.EthCtrlTxQueueBwFraction);

                            //Lost fraction value case
                            if ((cbsStatus) && (2 <= idx) && ("ETH_CBS" == policy) && (null == fractionValue))
                            {
                                // Example: CBS on, queue index 3, policy ETH_CBS and no fraction
                                // gives an error for that shaper. The same shaper at index 1
                                // passes here but triggers CheckWRN088002. With CBS off nothing is
                                // reported here, though CheckWRN088001 warns about the shaper.
                                result.Message.Add(string.Format(EthResources.ERR088035, EthMap.EthTxQueueIdx,
                                                                                        idx.ToString(),
                                                                                        EthMap.EthCtrlTxQueueBwFraction,
                                                                                        shaperCtnr.ShortName,
                                                                                        EthMap.EthTxQueuePolicy,
                                                                                        Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                        shaperCtnr.Path));
                                // The message includes the index value and the shaper's short name
                                // and path.
                                result.Type = ValidationResult.MessageType.Err;
                            }

                        }//shipping type
                    } //TX queue list
                } //CtrlCfg
            } //ConfigSet

            // Messages accumulate per shaper across all queues, controllers and sets.
            return result;
        }
        /// <summary>
        /// [R016-159] - ERR088036: Check for multi MII configuration
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 24)]
        protected virtual ValidationResult CheckERR088036()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 36
            };

            //Get Top Level parameter values 
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            // Every controller in a set must share the same EthCtrlEnableMii setting.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                // The list is per set, so different sets may differ. After the first controller it
                // only ever holds copies of the first value, because values that do not match are
                // never added.
                List<bool> enableMii = new List<bool>();
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    // The flag is read by its literal parameter name, "EthCtrlEnableMii".
                    var enableMiiValue = ethCtrlCfgCtnr.GetParameterValue("EthCtrlEnableMii").Value<bool>();
                    // The first controller of a set only seeds the list, and every later one is
                    // compared with it.
                    if (0 < enableMii.Count)
                    {
                        //Not first time for compare
                        if (!enableMii.Contains(enableMiiValue))
                        {
                            //Not equal : wrong configuration
                            result.Message.Add(string.Format(EthResources.ERR088036,    "EthCtrlEnableMii",
                                                                                        Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                        ethCtrlCfgCtnr.Path));
                            // Example: controllers with true, false, false raise two messages, one
                            // for each false, since each is compared with the first controller's
                            // true. A set whose first controller differs from all the others flags
                            // every other controller instead.
                            result.Type = ValidationResult.MessageType.Err;
                        }
                        else
                        {
                            //Equal OK => Put enableMii to list for the next compare
                            enableMii.Add(enableMiiValue);
                        }
                    }
                    else
                    {
                        //First time compare only put status to list
                        enableMii.Add(enableMiiValue);
                    }
                    
                }
            }
            // A set with zero or one controller cannot fail this rule.
            return result;
        }

        /// <summary>
        /// -ERR088044: In case QoS support = TRUE, the default queue reference and the queue references of the priority mappings
        /// of an Ethernet controller should refer to queues of that same controller
        /// Else error happen
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 25)]
        protected virtual ValidationResult CheckERR088044()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 44
            };

            //Get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");
            // EthGeneral is fetched directly here and its QoS flag is read from it.
            Container ethGeneralCtnr = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "EthGeneral");
            // QoS is read from the container, not through the module-level lookup used in
            // CheckERR088015 and CheckERR088016.
            bool enableQos = ethGeneralCtnr.GetParameterValue(EthMap.EthQosSupport).Value<bool>();

            // With QoS off, no reference is checked for ownership.
            if (enableQos) //Qos support True
            {
                //the multimap need to be failed if:
                //TX queue referred to is not corresponding its containers
                foreach (Container ethConfigsetCtnr in configSetCtnrs)
                {
                    foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                    {
                        // Holds the controller's short name. A referenced queue belongs to this
                        // controller when its parent's short name equals this value.
                        var txQueueCtnrName = ethCtrlCfgCtnr.ShortName;
                        //defalut Queue Ref of Prio Ctnr
                        var priCtnr = ethCtrlCfgCtnr.GetChildByDefName(EthMap.EthCtrlPriority);
                        // Controllers without a priority container are skipped. Under QoS,
                        // CheckERR088016 reports those.
                        if (null == priCtnr)
                        {
                            continue;
                        }
                        // The default queue reference is read as a path and resolved within the
                        // module.
                        var refName = Parse.ToReferenceValue(EthMap.EthCtrlTxDefaultQueueRef, priCtnr);
                        var refCtnr = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, refName);
                        // This is the parent short name of the resolved queue, or null when the
                        // reference does not resolve.
                        var refTxQueueCtnr = (null != refCtnr) ? refCtnr.Parent.ShortName : null;
                        // Unresolved default references are not reported here, because
                        // CheckERR088021 covers them.
                        if ((null != refCtnr) && !txQueueCtnrName.Equals(refTxQueueCtnr))
                        {
                            // The reported location is the reference parameter itself, built as
                            // the container path followed by the parameter name.
                            result.Message.Add(string.Format(EthResources.ERR088044,    EthMap.EthCtrlTxDefaultQueueRef,
                                                                                        EthMap.EthCtrlTxQueueRef,
                                                                                        EthMap.EthTxQueueConfig,
                                                                                        txQueueCtnrName,
                                                                                        Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                        string.Format("{0}/{1}", priCtnr.Path, EthMap.EthCtrlTxDefaultQueueRef)));
                            // A wrong default reference does not stop the mapping checks that
                            // follow.
                            result.Type = ValidationResult.MessageType.Err;
                        }

                        //Also check the queue ref of mapping ctnr
                        var mappingCtnrs = priCtnr.GetChildsByDefName(EthMap.EthCtrlPriorityMapping);
                        // Each mapping is checked independently and can add its own message.
                        foreach (Container mappingCtnr in mappingCtnrs)
                        {
                            var mappingRefName = Parse.ToReferenceValue(EthMap.EthCtrlTxQueueRef, mappingCtnr);
                            var mappingRefCtnr = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, mappingRefName);
                            // Mappings whose reference does not resolve are skipped, for the same
                            // reason as the default reference above.
                            if (null == mappingRefCtnr)
                            {
                                continue;
                            }
                            var mappingRefTxQueueCtnr = mappingRefCtnr.Parent.ShortName;
                            // Example: in controller CtrlA, a mapping that refers to a queue whose
                            // parent is CtrlB fails. A queue under CtrlA passes. Only short names
                            // are compared.
                            if (!txQueueCtnrName.Equals(mappingRefTxQueueCtnr))
                            {
                                result.Message.Add(string.Format(EthResources.ERR088044,    EthMap.EthCtrlTxDefaultQueueRef,
                                                                                            EthMap.EthCtrlTxQueueRef,
                                                                                            EthMap.EthTxQueueConfig,
                                                                                            txQueueCtnrName,
                                                                                            Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                            string.Format("{0}/{1}", mappingCtnr.Path, EthMap.EthCtrlTxQueueRef)));
                                // Default and mapping failures share the same message text and
                                // differ only in the location path.
                                result.Type = ValidationResult.MessageType.Err;
                            }

                        }
                    }
                }
            }
            // The rule reports only queues that resolve but belong to a different controller.
            return result;
        }
        #endregion

        #region PostIntermediation

        /// <summary>
        /// -[EA41-85]- WRN088001: Shaper is configured on a queue without CBS enabled
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 26)]
        protected virtual ValidationResult CheckWRN088001()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 1
            };

            //Get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");
            // Warning rule, run at Order 26 after all the error rules. It flags shapers left on
            // queues of controllers whose CBS is off.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    IList<Container> txQueueCtnrs = ethCtrlCfgCtnr.GetChildsByDefName(EthMap.EthTxQueueConfig);
                    // The CBS flag is read per controller and applied to all of its Tx queues.
                    bool cbsStatus = Parse.ToValue<bool>(EthMap.EthEnableCBS, ethCtrlCfgCtnr);
                    foreach (Container txQueCtnr in txQueueCtnrs)
                    {
                        // There is a single shaper lookup per queue, so at most one warning per
                        // queue.
                        Container ethCtrlTxQueueShaper = txQueCtnr.GetChildByDefName(EthMap.EthCtrlTxQueueShaper);
                        // Warns only when CBS is off and a shaper exists. With CBS on, shapers are
                        // left to the other shaper rules.
                        if ((cbsStatus == false) && (ethCtrlTxQueueShaper != null))
                        {
                            result.Message.Add(string.Format(EthResources.WRN088001,    ethCtrlTxQueueShaper.ShortName,
                                                                                        EthMap.EthEnableCBS,
                                                                                        ethCtrlCfgCtnr.ShortName,
                                                                                        Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                        ethCtrlTxQueueShaper.Path));
                            // Warnings set the type to War instead of Err, and the code is 1.
                            result.Type = ValidationResult.MessageType.War;
                        }
                    }
                }
            }

            // The result may hold warnings from several queues.
            return result;
        }
        /// <summary>
        /// -[EA41-89]- WRN088002: CBS policy is configured on a queue with EthTxQueueIdx less than 2
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 27)]
        protected virtual ValidationResult CheckWRN088002()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 2
            };

            //Get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");
            // Warns about CBS shaping on low-index queues when CBS is on.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    IList<Container> txQueueCtnrs = ethCtrlCfgCtnr.GetChildsByDefName(EthMap.EthTxQueueConfig);
                    bool cbsStatus = Parse.ToValue<bool>(EthMap.EthEnableCBS, ethCtrlCfgCtnr);
                    foreach (Container txQueCtnr in txQueueCtnrs)
                    {
                        IList<Container> txShaperCtnrs = txQueCtnr.GetChildsByDefName(EthMap.EthCtrlTxQueueShaper);
                        // The queue index is read once and applied to every shaper of that queue.
                        long txQueueCfgIdx = Parse.ToValue<long>(EthMap.EthTxQueueIdx, txQueCtnr);
                        foreach (Container shaperCtnr in txShaperCtnrs)
                        {
                            var policy = Parse.ToValue<string>(EthMap.EthTxQueuePolicy, shaperCtnr);
                            // This is the counterpart of the index bound in CheckERR088035. A CBS
                            // policy on queue index 0 or 1 warns instead of failing, and only when
                            // CBS is enabled.
                            if ((cbsStatus) && (2 > txQueueCfgIdx) && ("ETH_CBS" == policy))
                            {
                                result.Message.Add(string.Format(EthResources.WRN088002,    EthMap.EthTxQueuePolicy,
                                                                                            shaperCtnr.ShortName,
                                                                                            txQueueCfgIdx.ToString(),
                                                                                            Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                            shaperCtnr.Path));
                                // Warnings go out per shaper with the queue index in the text.
                                result.Type = ValidationResult.MessageType.War;
                            }
                        }//shipping type
                    } //TX queue list
                } //CtrlCfg
            } //ConfigSet
            // With CBS off, this rule never warns.
            return result;
        }
        /// <summary>
        /// -[EA41-95]- WRN088003: Shaper is configured as ETH_NONE, fraction will not be considered
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 28)]
        protected virtual ValidationResult CheckWRN088003()
        {
            //assigin the error common value
            ValidationResult result = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 3
            };

            //Get Top Level parameter
            IList<Container> configSetCtnrs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");
            // Warns when a fraction is set on a shaper whose policy is ETH_NONE.
            foreach (Container ethConfigsetCtnr in configSetCtnrs)
            {
                foreach (Container ethCtrlCfgCtnr in ethConfigsetCtnr.Childs)
                {
                    IList<Container> txQueueCtnrs = ethCtrlCfgCtnr.GetChildsByDefName(EthMap.EthTxQueueConfig);
                    bool cbsStatus = Parse.ToValue<bool>(EthMap.EthEnableCBS, ethCtrlCfgCtnr);
                    foreach (Container txQueCtnr in txQueueCtnrs)
                    {
                        IList<Container> txShaperCtnrs = txQueCtnr.GetChildsByDefName(EthMap.EthCtrlTxQueueShaper);
                        long txQueueCfgIdx = Parse.ToValue<long>(EthMap.EthTxQueueIdx, txQueCtnr);
                        foreach (Container shaperCtnr in txShaperCtnrs)
                        {
                            // The policy and fraction are read per shaper.
                            var policy = Parse.ToValue<string>(EthMap.EthTxQueuePolicy, shaperCtnr);
                            var fractionValue = shaperCtnr.GetParameterValue(EthMap.EthCtrlTxQueueBwFraction);
                            // Warns when CBS is on, the policy is ETH_NONE and a fraction is still
                            // configured. The fraction's value is not examined.
                            if ((cbsStatus) && ("ETH_NONE" == policy) && (null != fractionValue))
                            {
                                result.Message.Add(string.Format(EthResources.WRN088003, EthMap.EthCtrlTxQueueBwFraction,
                                                                                            EthMap.EthTxQueuePolicy,
                                                                                            Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                                                                            shaperCtnr.Path));
                                // One warning per matching shaper.
                                result.Type = ValidationResult.MessageType.War;
                            }
                        }//shipping type
                    } //TX queue list
                } //CtrlCfg
            } //ConfigSet

            // With CBS off, this rule never warns about the fraction, whatever the policy.
            return result;
        }

        /// <summary>
        /// Returns true only for six two-digit hexadecimal groups joined by colons, in any letter
        /// case, after trimming surrounding whitespace. Null or empty input returns false, and
        /// dash-separated or single-digit groups also fail.
        /// </summary>
        private bool isValidMacAddr(string macAddr)
        {
            bool isValid = false;

            // The emptiness test runs before Trim, so a string of only spaces reaches the regex
            // and fails there.
            if (!string.IsNullOrEmpty(macAddr))
            {
                // The anchors require the whole trimmed string to match, so any extra group or
                // trailing text fails.
                isValid = Regex.IsMatch(macAddr.Trim(), @"^([0-9a-f]{2}\:){5}[0-9a-f]{2}$", RegexOptions.IgnoreCase);
            }
            return isValid;
        }
            #endregion

            #endregion
        }
}
