/*
 * Validation rules for a CAN module configuration. Each rule method builds a ValidationResult
 * tagged with the module id and its own code, walks containers fetched from the repository, and on
 * each failed check sets the type to Error and appends a formatted message that ends with the CDF
 * file name and the offending container's path. The ValidationRule attribute marks each rule as
 * running before or after intermediation. Rules run after intermediation read memory totals that
 * CanCommonIntermediate stored, keyed by config set position and hardware unit. They compare those
 * totals with the per-unit limit arrays, which are null in this class, so those rules need a
 * subclass that overrides the arrays with an entry for every unit index in use.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Elmerex.Generator.CanCommon.Common.CommonIntermediate;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.CanCommon.Common.CommonValidation
{
    public partial class CanCommonValidation : BaseValidation
    {

        #region MACRO VALUE

        /// <summary>
        /// Value of ELMEREX_RCAN0_SHARED_BUF_MAX_MEM_SIZE - ELMEREX_RCAN0_RECV_SHARED_BUF_MAX_MEM_SIZE
        /// </summary>
        protected virtual int[] MaxSharedBuffer => null;

        /// <summary>
        /// Value of ELMEREX_RCAN0_SHARED_RULE_MAX_MEM_SIZE
        /// </summary>
        protected virtual int[] MaxSharedRecvRule => null;

        /// <summary>
        /// Value of ELMEREX_RCAN0_RECV_BUF_MAX_MEM_SIZE
        /// </summary>
        protected virtual int[] MaxRecvBuffer => null;

        /// <summary>
        /// Value of ELMEREX_RCAN0_RX_FIFO_MAX_MEM_SIZE
        /// </summary>
        protected virtual int[] MaxRxFifo => null;

        /// <summary>
        /// Value of ELMEREX_RCAN0_TRANS_BUF_MAX_MEM_SIZE * ELMEREX_RCAN0_TRANS_BUF_MAX_ELEMENTS
        /// </summary>
        protected virtual int[] MaxTransBuffer => null;

        /// <summary>
        /// Value of ELMEREX_RCAN0_TRANS_FIFO_MAX_MEM_SIZE + ELMEREX_RCAN0_RX_FIFO_MAX_MEM_SIZE
        /// </summary>
        protected virtual int[] MaxTxRxFifo => null;

        /// <summary>
        /// Value of ELMEREX_RCAN0_TRANS_QUEUE_MAX_MEM_SIZE * ELMEREX_RCAN0_TRANS_QUEUE_MAX_ELEMENTS
        /// </summary>
        protected virtual int[] MaxTransQueue => null;

        /// <summary>
        /// Value of ELMEREX_RCAN0_TRANS_QUEUE_MAX_MEM_SIZE
        /// </summary>
        protected virtual int[] MaxTransQueueDepth => null;

        /// <summary>
        /// Value of ELMEREX_RCAN0_RULE_MAX_MEM_SIZE
        /// </summary>
        protected virtual int[] MaxRecvRule => null;

        /// <summary>
        /// Value of ELMEREX_RCAN0_TRANS_MERGE_MAX_ELEMENTS
        /// </summary>
        protected virtual int[] MaxMergeBuffer => null;

        /// <summary>
        /// Value of ELMEREX_RCAN0_NOMINAL_BITRATE_MIN
        /// </summary>
        protected virtual int NominalBitRateMinValue => 0;

        /// <summary>
        /// Value of ELMEREX_RCAN0_NOMINAL_BITRATE_MAX
        /// </summary>
        protected virtual int NominalBitRateMaxValue => 0;

        #endregion

        #region SetupValidationRule

        /// <summary>
        /// Name of the CDF file for this module's configuration, or an empty string when none could
        /// be resolved. It is filled once in the constructor and inserted into every error message.
        /// </summary>
        protected string cdfFile;

        /// <summary>
        /// Dependencies come from ObjectFactory and go to the base class. Repository and
        /// BasicConfiguration are therefore usable in the body that follows.
        /// </summary>
        public CanCommonValidation() : base(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IUserInterface>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
            // The CDF lookup needs the configuration's short name. A missing configuration or an
            // empty short name falls through to an empty file name instead of calling
            // GetCdfFileName.
            Configuration container = Repository.GetConfiguration(BasicConfiguration.ModuleName);
            if ((container != null) && (!string.IsNullOrEmpty(container.ShortName)))
            {
                this.cdfFile = Repository.GetCdfFileName(container.ShortName);
            }
            else
            {
                this.cdfFile = string.Empty;
            }
        }

        #endregion

        #region Common function
        /// <summary>
        /// Reads the macro ELMEREX_RCAN{hwUnit}{suffix} from the repository. A missing or
        /// non-numeric value yields 0 because TryParse leaves size at 0 on failure.
        /// </summary>
        protected virtual int GetMacroValueMemory(char hwUnit, string transMacroSuffix)
        {
            int size = 0;
            // With hwUnit '0' and suffix "_RULE_MAX_MEM_SIZE", the label looked up is
            // "ELMEREX_RCAN0_RULE_MAX_MEM_SIZE".
            int.TryParse(Repository.GetMacroLabelValue($"ELMEREX_RCAN{hwUnit}{transMacroSuffix}"), out size);
            return size;
        }

        /// <summary>
        /// Follows a hardware object's CanControllerRef to its controller, then returns the first
        /// CanGlobalConfiguration whose CanHardwareUnitSelect ends with the same character as index
        /// 7 of the controller's CanControllerSelection. It returns null when the reference does
        /// not resolve or when no global configuration matches.
        /// </summary>
        protected virtual Container GetGlobalConfig(Container hwObjContainer)
        {
            Container globalConfigContainer = null;

            IList<Container> globalConfigContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanGlobalConfiguration", 1);
            // The reference is resolved by short-name path within this module only, so a reference
            // that points anywhere else yields null here.
            string controllerRefStr = ParseUtils.ParseReferenceToString(hwObjContainer, "CanControllerRef");
            Container controllerRefContainer = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerRefStr);

            if (controllerRefContainer != null)
            {
                string controllerSelection = ParseUtils.ParseParamToString(controllerRefContainer, "CanControllerSelection");
                foreach (Container globalConfig in globalConfigContainers)
                {
                    string hwUnitSelect = ParseUtils.ParseParamToString(globalConfig, "CanHardwareUnitSelect");
                    // Unit matching compares single characters. A CanHardwareUnitSelect ending in
                    // '1' pairs with a controller whose selection has '1' at index 7. The
                    // selection string must therefore be at least eight characters long.
                    if (Enumerable.Last<char>(hwUnitSelect) == controllerSelection[7])
                    {
                        globalConfigContainer = globalConfig;
                        // Only the first match is kept, so a second global configuration for the
                        // same unit is never returned.
                        break;
                    }
                }
            }

            return globalConfigContainer;
        }
        #endregion

        #region Validation Rule

        #region PreIntermediationValidation
        /// <summary>
        /// Rejects two controllers in the same config set that select the same hardware unit
        /// through CanControllerSelection.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080007()
        {
            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 7 };
            IList<Container> configSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet", 1);
            foreach (Container configSetContainer in configSetContainers)
            {
                // The seen list is rebuilt for each config set, so the same selection may appear
                // once in every set without error.
                List<string> hwUnitsName = new List<string>();
                IList<Container> controllerContainers = configSetContainer.GetChildsByDefName("CanController", 0);
                foreach (Container controllerContainer in controllerContainers)
                {
                    ItemValue canHwUnitSelect = controllerContainer.GetParameterValue("CanControllerSelection");
                    // The first controller with a given selection is accepted. Each later
                    // controller with that selection adds its own message, naming itself and the
                    // config set.
                    if (!hwUnitsName.Contains(canHwUnitSelect.Value<string>()))
                    {
                        hwUnitsName.Add(canHwUnitSelect.Value<string>());
                    }
                    else
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CanResources.ERR080007, canHwUnitSelect.Value<string>(), "CanControllerSelection", controllerContainer.ShortName, configSetContainer.ShortName, this.cdfFile, configSetContainer.Path).Replace("\\n", "\n"));
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Checks that, inside each config set, CanControllerId values of controllers and
        /// CanObjectId values of hardware objects run 0, 1, 2 and so on without a gap. A gap
        /// produces one message per set and per id kind.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080038()
        {

            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 38 };

            // Maps each id parameter to the container definition that carries it. The outer loop
            // runs the same gap check once for each pair.
            Dictionary<string, string> dicValErrs = new Dictionary<string, string>()
            {
                {"CanControllerId","CanController" },{"CanObjectId","CanHardwareObject" }
            };

            IList<Container> configSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet", 1);
            int maxNumberOfController = 0;
            // These three values are shared across all sets and both id kinds. hasIdGap is cleared
            // after each report so that the next set starts clean.
            bool hasIdGap = false;
            string entContainerPath = string.Empty;

            foreach (KeyValuePair<string, string> item in dicValErrs)
            {

                foreach (Container configSetContainer in configSetContainers)
                {
                    int countElm = 0;
                    // Containers are sorted by id so that a walk in order can compare each id with
                    // its expected position.
                    IList<Container> conts = configSetContainer.GetChildsByDefName(item.Value, 0).OrderBy(container => ParseUtils.ParseParamToNumber(container, item.Key)).ToList();
                    // get id config
                    long[] conId = conts.Select(x => ParseUtils.ParseParamToNumber(x, item.Key)).ToArray();
                    foreach (Container container in conts)
                    {
                        long tempId=ParseUtils.ParseParamToNumber(container, item.Key);
                        // For ids 0, 1, 3, the walk reaches position 2 at the container with id 3.
                        // It records 2 and that container's path, then stops.
                        if (countElm!= tempId)
                        {
                            maxNumberOfController = countElm;
                            hasIdGap = true;
                            entContainerPath = container.Path;
                            break;
                        }
                        else
                        {
                            countElm++;
                        }
                        
                    }
                    // After a gap, the recorded count rises by one for each sorted id equal to its
                    // current value. For ids 0, 1, 3 it stays 2. For ids 0, 0, 1 the walk stops at
                    // position 1 on the second 0, then the trailing 1 raises the value to 2.
                    foreach (long id in conId)
                    {
                        if(maxNumberOfController == id)
                        {
                            maxNumberOfController++;
                            continue;
                        }
                        else
                        {
                            continue;
                        }
                    }

                    // The message uses the value from the previous loop and the path of the first
                    // container found out of sequence.
                    if (hasIdGap)
                    {
                        hasIdGap = false;
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CanResources.ERR080038, item.Key, item.Value, maxNumberOfController, 0, this.cdfFile, entContainerPath).Replace("\\n", "\n"));
                    }
                    else
                    {
                        continue;
                    }
                }

            }

            return result;
        }


        /// <summary>
        /// Within each controller, no two CanControllerBaudrateConfig children may share a
        /// CanControllerBaudRateConfigID.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080089()
        {
            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 89 };
            IList<Container> controllerContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanController", 1);

            foreach (Container controllerContainer in controllerContainers)
            {
                IList<Container> baudrateConfigContainers = controllerContainer.GetChildsByDefName("CanControllerBaudrateConfig", 0);
                // The seen ids are kept per controller, so equal ids under different controllers
                // are accepted.
                List<long> configIds = new List<long>();
                foreach (Container baudrateConfig in baudrateConfigContainers)
                {
                    ItemValue configId = baudrateConfig.GetParameterValue("CanControllerBaudRateConfigID");
                    if (!configIds.Contains(configId.Value<long>()))
                    {
                        configIds.Add(configId.Value<long>());
                    }
                    else
                    {
                        // The first holder of an id passes. Every later duplicate is reported at
                        // its own path.
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CanResources.ERR080089, "CanControllerBaudRateConfigID", this.cdfFile, baudrateConfig.Path).Replace("\\n", "\n"));
                    }
                }
            }

            return result;
        }
        #endregion

        #region PostIntermediationValidation
        /// <summary>
        /// After intermediation, compares each controller's receive buffer total with the limit for
        /// its hardware unit.
        /// </summary>
        [ValidationRule(0f, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080044()
        {
            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 44 };
            IList<Container> configSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet", 1);
            // The position of the config set in this list forms part of the lookup key. It matches
            // the intermediate data only if both were produced in the same set order.
            int index_configSet = 0;
            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> controllerContainers = configSetContainer.GetChildsByDefName("CanController", 0);
                foreach (Container controllerContainer in controllerContainers)
                {
                    string controllerSelection = ParseUtils.ParseParamToString(controllerContainer, "CanControllerSelection");

                    // For the second config set, the key is "1/" followed by the full
                    // CanControllerSelection string.
                    string macroLabel = $"{index_configSet}/{controllerSelection}";
                    int tempRcanMacro = 0;

                    // The unit index is the digit at position 7 of the selection. A non-digit
                    // leaves the index at 0, so unit 0's limit is used.
                    int.TryParse(controllerSelection[7].ToString(), out tempRcanMacro);

                    // The check relies on the intermediation step having stored an entry for this
                    // key with a "Receive_Buffer" value. The selected unit index must also be
                    // within the bounds of MaxRecvBuffer.
                    if (CanCommonIntermediate.ControllerModMemory[macroLabel]["Receive_Buffer"] > this.MaxRecvBuffer[tempRcanMacro])
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CanResources.ERR080044, controllerSelection, this.MaxRecvBuffer[tempRcanMacro], this.cdfFile, controllerContainer.Path).Replace("\\n", "\n"));
                    }

                }
                index_configSet++;
            }

            return result;
        }

        /// <summary>
        /// Same procedure as the receive buffer check, applied to the "Rule" total of each
        /// controller against MaxRecvRule for its unit.
        /// </summary>
        [ValidationRule(0f, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080045()
        {
            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 45 };
            IList<Container> configSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet", 1);
            int index_configSet = 0;
            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> controllerContainers = configSetContainer.GetChildsByDefName("CanController", 0);
                foreach (Container controllerContainer in controllerContainers)
                {
                    string controllerSelection = ParseUtils.ParseParamToString(controllerContainer, "CanControllerSelection");

                    string macroLabel = $"{index_configSet}/{controllerSelection}";
                    int tempRcanMacro = 0;

                    int.TryParse(controllerSelection[7].ToString(), out tempRcanMacro);

                    // A total equal to the limit passes. Only a strictly larger total is reported.
                    if (CanCommonIntermediate.ControllerModMemory[macroLabel]["Rule"] > this.MaxRecvRule[tempRcanMacro])
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CanResources.ERR080045, controllerSelection, this.MaxRecvRule[tempRcanMacro], this.cdfFile, controllerContainer.Path).Replace("\\n", "\n"));
                    }

                }
                index_configSet++;
            }

            return result;
        }

        /// <summary>
        /// After intermediation, compares the shared receive rule total of each hardware unit, per
        /// config set, with MaxSharedRecvRule.
        /// </summary>
        [ValidationRule(0f, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080111()
        {
            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 111 };

            IList<Container> globalConfigContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanGlobalConfiguration", 1);
            IList<Container> configSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet", 1);

            int countSet = 0;

            foreach (Container configSetContainer in configSetContainers)
            {
                // Global configurations are fetched from the whole module, not from the current
                // set. Each one is therefore checked once per config set and can be reported once
                // per set at the same path.
                foreach (Container globalConfig in globalConfigContainers)
                {
                    string hwUnitSelect = ParseUtils.ParseParamToString(globalConfig, "CanHardwareUnitSelect");
                    int tempRcanMacro = 0;

                    // The unit index is the last character of CanHardwareUnitSelect. A non-digit
                    // leaves it at 0.
                    int.TryParse(Enumerable.Last<char>(hwUnitSelect).ToString(), out tempRcanMacro);

                    // For set 0 and a unit select ending in '1', the key is "0/1/Rule". The
                    // intermediate ModMemory must hold that exact key.
                    string macroLabel = $"{countSet}/{tempRcanMacro}/{"Rule"}";

                    if (CanCommonIntermediate.ModMemory[macroLabel] > this.MaxSharedRecvRule[tempRcanMacro])
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CanResources.ERR080111, tempRcanMacro, this.MaxSharedRecvRule[tempRcanMacro], this.cdfFile, globalConfig.Path).Replace("\\n", "\n"));
                    }

                }
                countSet++;
            }

            return result;
        }

        /// <summary>
        /// Same structure as the shared rule check. It compares the "Rx_Fifo" total per config set
        /// and unit with MaxRxFifo.
        /// </summary>
        [ValidationRule(0f, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080064()
        {
            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 64 };
            IList<Container> configSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet", 1);
            IList<Container> globalConfigContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanGlobalConfiguration", 1);

            int countSet = 0;

            foreach (Container configSetContainer in configSetContainers)
            {
                foreach (Container globalConfig in globalConfigContainers)
                {
                    string hwUnitSelect = ParseUtils.ParseParamToString(globalConfig, "CanHardwareUnitSelect");
                    int tempRcanMacro = 0;

                    int.TryParse(Enumerable.Last<char>(hwUnitSelect).ToString(), out tempRcanMacro);

                    // The key has the form "{set position}/{unit}/Rx_Fifo", for example
                    // "1/0/Rx_Fifo" for the second set on unit 0.
                    string macroLabel = $"{countSet}/{tempRcanMacro}/{"Rx_Fifo"}";

                    if (CanCommonIntermediate.ModMemory[macroLabel] > this.MaxRxFifo[tempRcanMacro])
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CanResources.ERR080064, tempRcanMacro, this.MaxRxFifo[tempRcanMacro], this.cdfFile, globalConfig.Path).Replace("\\n", "\n"));
                    }

                }
                countSet++;
            }

            return result;
        }

        /// <summary>
        /// Per controller, compares the combined transmit/receive FIFO total stored by
        /// intermediation with MaxTxRxFifo for the controller's unit.
        /// </summary>
        [ValidationRule(0f, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080065()
        {
            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 65 };

            IList<Container> configSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet", 1);

            int index_configSet = 0;
            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> controllerContainers = configSetContainer.GetChildsByDefName("CanController", 0);
                foreach (Container controllerContainer in controllerContainers)
                {
                    string controllerSelection = ParseUtils.ParseParamToString(controllerContainer, "CanControllerSelection");

                    string macroLabel = $"{index_configSet}/{controllerSelection}";
                    int tempRcanMacro = 0;

                    // As in the other per-controller checks, the unit index comes from character 7
                    // of CanControllerSelection and falls back to 0 on a non-digit.
                    int.TryParse(controllerSelection[7].ToString(), out tempRcanMacro);

                    if (CanCommonIntermediate.ControllerModMemory[macroLabel]["Tx_Rx_Fifo"] > this.MaxTxRxFifo[tempRcanMacro])
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CanResources.ERR080065, controllerSelection, this.MaxTxRxFifo[tempRcanMacro], this.cdfFile, controllerContainer.Path).Replace("\\n", "\n"));
                    }

                }
                index_configSet++;
            }

            return result;
        }

        /// <summary>
        /// Each hardware object whose CanMemoryMode names a FIFO or queue mode must carry the
        /// matching configuration sub-container.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080055()
        {
            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 55 };
            IList<Container> hwObjContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanHardwareObject", 1);

            foreach (Container hwObj in hwObjContainers)
            {
                string canMemoryMode = ParseUtils.ParseParamToString(hwObj, "CanMemoryMode");
                // The else-if chain yields at most one message per hardware object. Modes other
                // than these three are not checked.
                if (canMemoryMode.Equals("RECEIVE_FIFO_MODE") && hwObj.GetChildByDefName("CanReceiveFIFOConfiguration", 0) == null)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(CanResources.ERR080055, "CanReceiveFIFOConfiguration", "CanMemoryMode", hwObj.ShortName, canMemoryMode, this.cdfFile, hwObj.Path).Replace("\\n", "\n"));
                }
                else if (canMemoryMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE") && hwObj.GetChildByDefName("CanTxRxFIFOConfiguration", 0) == null)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(CanResources.ERR080055, "CanTxRxFIFOConfiguration", "CanMemoryMode", hwObj.ShortName, canMemoryMode, this.cdfFile, hwObj.Path).Replace("\\n", "\n"));
                }
                else if (canMemoryMode.Equals("TRANSMIT_QUEUE_MODE") && hwObj.GetChildByDefName("CanTransmitQueueConfiguration", 0) == null)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(CanResources.ERR080055, "CanTransmitQueueConfiguration", "CanMemoryMode", hwObj.ShortName, canMemoryMode, this.cdfFile, hwObj.Path).Replace("\\n", "\n"));
                }
            }

            return result;
        }

        /// <summary>
        /// Before intermediation, counts hardware objects in TRANSMIT_QUEUE_MODE that reference
        /// each controller. The count must not exceed MaxTransQueue for that controller's unit.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080068()
        {
            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 68 };
            IList<Container> configSetContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet", 1);

            int index_configSet = 0;
            foreach (Container configSetContainer in configSetContainers)
            {
                IList<Container> hwObjContainers = configSetContainer.GetChildsByDefName("CanHardwareObject", 1);
                IList<Container> controllerContainers = configSetContainer.GetChildsByDefName("CanController", 0);

                // Only transmit queue objects are kept. The count is taken per config set, since
                // the objects come from this set's children.
                List<Container> hwContainers = hwObjContainers.Where(x => ParseUtils.ParseParamToString(x, "CanMemoryMode").Equals("TRANSMIT_QUEUE_MODE")).ToList();

                foreach (Container controllerContainer in controllerContainers)
                {
                    string controllerSelection = ParseUtils.ParseParamToString(controllerContainer, "CanControllerSelection");

                    int tempRcanMacro = 0;

                    int.TryParse(controllerSelection[7].ToString(), out tempRcanMacro);

                    int hwCountQueue = 0;
                    foreach (Container hwObjContainer in hwContainers)
                    {
                        string controllerRef = ParseUtils.ParseReferenceToString(hwObjContainer, "CanControllerRef");
                        // A reference that does not resolve is skipped rather than counted.
                        Container controllerContainerRef = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerRef);

                        // Ownership is decided by short name, so a resolved controller with the
                        // same short name as the current one is counted toward it.
                        if (controllerContainerRef != null && controllerContainerRef.ShortName == controllerContainer.ShortName)
                        {
                            hwCountQueue++;
                        }
                    }

                    // For example, three queue-mode objects against a limit of 2 produce an error,
                    // while exactly 2 passes.
                    if (hwCountQueue > this.MaxTransQueue[tempRcanMacro])
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CanResources.ERR080068, controllerSelection, this.MaxTransQueue[tempRcanMacro], this.cdfFile, controllerContainer.Path).Replace("\\n", "\n"));
                    }

                }
                index_configSet++;
            }

            return result;
        }
        #endregion

        #region PreIntermediationValidation
        /// <summary>
        /// Checks the bit segment order of every baud rate configuration and of its FD
        /// sub-configurations.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080005()
        {
            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 5 };

            IList<Container> controllerContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanController", 1);

            foreach (Container controllerContainer in controllerContainers)
            {
                IList<Container> baudrateConfigContainers = controllerContainer.GetChildsByDefName("CanControllerBaudrateConfig", 0);

                foreach (Container baudrateConfig in baudrateConfigContainers)
                {
                    long seg1 = ParseUtils.ParseParamToNumber(baudrateConfig, "CanControllerSeg1");
                    long seg2 = ParseUtils.ParseParamToNumber(baudrateConfig, "CanControllerSeg2");
                    // The controller's hardware unit selection is read only to name the unit in
                    // the messages.
                    string hwUnitSelection = ParseUtils.ParseParamToString(controllerContainer, "CanControllerSelection");
                    IList<Container> fdBaudrateConfigContainers = null;

                    // For nominal timing, Seg1 must be strictly greater than Seg2. Seg1 = 5 with
                    // Seg2 = 5 is reported.
                    if (seg1 < seg2 || seg1 == seg2)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(CanResources.ERR080005, "CanControllerSeg1", baudrateConfig.ShortName, "CanControllerSeg2", hwUnitSelection, this.cdfFile, baudrateConfig.Path).Replace("\\n", "\n"));
                    }

                    fdBaudrateConfigContainers = baudrateConfig.GetChildsByDefName("CanControllerFdBaudrateConfig", 0);
                    foreach (Container fdBaudrateConfig in fdBaudrateConfigContainers)
                    {
                        long seg1Fd = ParseUtils.ParseParamToNumber(fdBaudrateConfig, "CanControllerSeg1");
                        long seg2Fd = ParseUtils.ParseParamToNumber(fdBaudrateConfig, "CanControllerSeg2");

                        // For FD timing, only Seg1 strictly below Seg2 is reported. Seg1 = 5 with
                        // Seg2 = 5 passes here, while it fails the nominal check.
                        if (seg1Fd < seg2Fd)
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            result.Message.Add(string.Format(CanResources.ERR080005, "CanControllerSeg1", fdBaudrateConfig.ShortName, "CanControllerSeg2", hwUnitSelection, this.cdfFile, fdBaudrateConfig.Path).Replace("\\n", "\n"));
                        }
                    }
                }
            }

            return result;
        }
        #endregion

        #endregion
    }
}
