/*
 * Validates CAN driver configuration data held in the repository: sync-jump-width and total
 * bit-time limits on baudrate settings, forbidden pairings of hardware-object type and memory
 * mode, a required peripheral clock reference, and whether references into this and other modules
 * resolve. The rule methods that inspect data query containers by definition name, read parameters
 * through ParseUtils, and append one formatted resource message for each offending container to a
 * ValidationResult. That result carries the module id and a numeric code, and its Type is switched
 * to Error when a violation is found. CheckERR080013 works differently: it concatenates the string
 * lists returned by a chain of helper methods, each checking one kind of reference, and marks the
 * result as an error only when the combined list is non-empty.
 */
using System;
using System.Collections.Generic;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
namespace Elmerex.Generator.CanCommon.Common.CommonValidation
{
    public partial class CanCommonValidation : BaseValidation
    {
        /// <summary>
        /// /\DESIGNID\Can_GeneralDesign\Constraint\R_CAN_086\ERR080006\0.1\20180205_1504\<br/>/\REQUIREMENTID\Can_GeneralRequirement\Constraint\R_CAN_086\ERR080006\0.1\20180205_1504\
        /// </summary> 
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080006()
        {
            // The result starts with an empty message list and Code 6; Type is changed only inside
            // the loops below, so a configuration with no violations gets the result back as
            // created.
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 6 };
            // Every CanController found for this module is visited, and each of its baudrate
            // configurations is checked in turn.
            IList<Container> canControllerList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanController", 1);
            foreach (Container canController in canControllerList)
            {
                IList<Container> canControllerBaudrateConfigContainerList = canController.GetChildsByDefName("CanControllerBaudrateConfig");
                // The controller selection is read once per controller and reused in every message
                // raised for that controller's baudrate and FD configurations.
                string strControllerSelection = ParseUtils.ParseParamToString(canController, "CanControllerSelection");
                foreach (Container canControllerBaudrateConfig in canControllerBaudrateConfigContainerList)
                {
                    long seg1 = ParseUtils.ParseParamToNumber(canControllerBaudrateConfig, "CanControllerSeg1");
                    long swj = ParseUtils.ParseParamToNumber(canControllerBaudrateConfig, "CanControllerSyncJumpWidth");
                    // The sync jump width may equal Seg1 but not exceed it: with Seg1 at 3, a
                    // width of 3 passes and a width of 4 adds an error. The loop keeps going, so
                    // each offending configuration adds its own message.
                    if (swj > seg1)
                    {
                        validationResult.Type = ValidationResult.MessageType.Error;
                        // Replace turns each literal backslash-n sequence in the resource text
                        // into a real line break before the message is stored.
                        validationResult.Message.Add(string.Format(CanResources.ERR080006, "CanControllerSyncJumpWidth", canControllerBaudrateConfig.ShortName, "CanControllerSeg1", strControllerSelection, cdfFile, canControllerBaudrateConfig.Path).Replace(@"\n", "\n"));
                    }

                    IList<Container> canControllerFdBaudrateConfigContainerList = null;
                    canControllerFdBaudrateConfigContainerList = canControllerBaudrateConfig.GetChildsByDefName("CanControllerFdBaudrateConfig");
                    // FD data-phase settings nested under each nominal baudrate configuration are
                    // held to the same Seg1 rule and reported with the FD container's own short
                    // name and path.
                    foreach (Container canControllerFdBaudrateConfig in canControllerFdBaudrateConfigContainerList)
                    {
                        long fdSeg1 = ParseUtils.ParseParamToNumber(canControllerFdBaudrateConfig, "CanControllerSeg1");
                        long fdSwj = ParseUtils.ParseParamToNumber(canControllerFdBaudrateConfig, "CanControllerSyncJumpWidth");
                        if (fdSwj > fdSeg1)
                        {
                            validationResult.Type = ValidationResult.MessageType.Error;
                            validationResult.Message.Add(string.Format(CanResources.ERR080006, "CanControllerSyncJumpWidth", canControllerFdBaudrateConfig.ShortName, "CanControllerSeg1", strControllerSelection, cdfFile, canControllerFdBaudrateConfig.Path).Replace(@"\n", "\n"));
                        }
                    }
                }
            }
            // The same object is returned whether or not anything failed; only Type and Message
            // show the outcome.
            return validationResult;
        }
        /// <summary>
        /// /\DESIGNID\Can_GeneralDesign\Constraint\R_CAN_086\ERR080033\0.1\20180205_1504\<br/>/\REQUIREMENTID\Can_GeneralRequirement\Constraint\R_CAN_086\ERR080033\0.1\20180205_1504\
        /// </summary> 
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080033()
        {
            // Same structure as ERR080006, but the jump width is compared against Seg2 instead of
            // Seg1, and the result carries Code 33.
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 33 };
            IList<Container> canControllers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanController", 1);
            foreach (Container canController in canControllers)
            {
                IList<Container> canControllerBaudrateConfigs = canController.GetChildsByDefName("CanControllerBaudrateConfig");
                // As in the Seg1 rule, the selection string is read once per controller and shared
                // by all of its messages.
                string strCanControllerSelection = ParseUtils.ParseParamToString(canController, "CanControllerSelection");
                foreach (Container canControllerBaudrateConfig in canControllerBaudrateConfigs)
                {
                    long Seg2 = ParseUtils.ParseParamToNumber(canControllerBaudrateConfig, "CanControllerSeg2");
                    long Swj = ParseUtils.ParseParamToNumber(canControllerBaudrateConfig, "CanControllerSyncJumpWidth");

                    // With Seg2 at 2, a jump width of 2 passes and a width of 3 is reported,
                    // because only strictly greater values fail.
                    if (Swj > Seg2)
                    {
                        validationResult.Type = ValidationResult.MessageType.Error;
                        validationResult.Message.Add(string.Format(CanResources.ERR080033, "CanControllerSyncJumpWidth", canControllerBaudrateConfig.ShortName, "CanControllerSeg2", strCanControllerSelection, cdfFile, canControllerBaudrateConfig.Path).Replace(@"\n", "\n"));
                    }

                    IList<Container> canControllerFdBaudrateConfigs = null;
                    canControllerFdBaudrateConfigs = canControllerBaudrateConfig.GetChildsByDefName("CanControllerFdBaudrateConfig");
                    // FD children of each nominal configuration are held to the same Seg2 limit,
                    // each reported separately.
                    foreach (Container canControllerFdBaudrateConfig in canControllerFdBaudrateConfigs)
                    {
                        long fdSeg2 = ParseUtils.ParseParamToNumber(canControllerFdBaudrateConfig, "CanControllerSeg2");
                        long fdSwj = ParseUtils.ParseParamToNumber(canControllerFdBaudrateConfig, "CanControllerSyncJumpWidth");
                        if (fdSwj > fdSeg2)
                        {
                            validationResult.Type = ValidationResult.MessageType.Error;
                            validationResult.Message.Add(string.Format(CanResources.ERR080033, "CanControllerSyncJumpWidth", canControllerFdBaudrateConfig.ShortName, "CanControllerSeg2", strCanControllerSelection, cdfFile, canControllerFdBaudrateConfig.Path).Replace(@"\n", "\n"));
                        }
                    }

                }
            }
            return validationResult;
        }
        /// <summary>
        /// /\DESIGNID\Can_GeneralDesign\Constraint\R_CAN_086\ERR080034\0.1\20180205_1504\<br/>/\REQUIREMENTID\Can_GeneralRequirement\Constraint\R_CAN_086\ERR080034\0.1\20180205_1504\
        /// </summary> 
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080034()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 34 };
            IList<Container> canControllers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanController", 1);
            foreach (Container canController in canControllers)
            {
                // The selection is read here but is not included in this rule's message.
                string strCanControllerSelection = ParseUtils.ParseParamToString(canController, "CanControllerSelection");
                IList<Container> canControllerBaudrateConfigs = canController.GetChildsByDefName("CanControllerBaudrateConfig");
                foreach (Container canControllerBaudrateConfig in canControllerBaudrateConfigs)
                {
                    long Seg1 = ParseUtils.ParseParamToNumber(canControllerBaudrateConfig, "CanControllerSeg1");
                    long Seg2 = ParseUtils.ParseParamToNumber(canControllerBaudrateConfig, "CanControllerSeg2");
                    // The total bit time is Seg1 plus Seg2 plus one, checked against inclusive
                    // bounds. For example, Seg1 13 and Seg2 2 give 16, which passes only if it
                    // lies between NominalBitRateMinValue and NominalBitRateMaxValue. Only nominal
                    // baudrate configurations are checked here; FD children are not visited.
                    if (Seg1 + Seg2 + 1 < NominalBitRateMinValue ||
                        Seg1 + Seg2 + 1 > NominalBitRateMaxValue)
                    {
                        validationResult.Type = ValidationResult.MessageType.Error;
                        // The message gives the two bounds and the container path but not the
                        // computed total, so the offending sum has to be worked out from the
                        // configuration.
                        validationResult.Message.Add(string.Format(CanResources.ERR080034, NominalBitRateMinValue, NominalBitRateMaxValue, cdfFile, canControllerBaudrateConfig.Path).Replace(@"\n", "\n"));
                    }
                }
            }
            return validationResult;
        }
        /// <summary>
        /// /\DESIGNID\Can_GeneralDesign\Constraint\R_CAN_086\ERR080060\0.1\20180517_1117\<br/>/\REQUIREMENTID\Can_GeneralRequirement\Constraint\R_CAN_086\ERR080060\0.1\20180517_1117\
        /// </summary> 
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080060()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 60 };
            // Every CanHardwareObject in the module is checked; no controller or config-set
            // grouping is involved.
            IList<Container> canHardwareObjectList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanHardwareObject", 1);
            foreach (Container canHardwareObject in canHardwareObjectList)
            {
                string objectType = ParseUtils.ParseParamToString(canHardwareObject, "CanObjectType");
                string memoryMode = ParseUtils.ParseParamToString(canHardwareObject, "CanMemoryMode");
                // string.Equals here is ordinal and case sensitive, so only the exact upper-case
                // values match. A GATEWAY or TRANSMIT object set to RECEIVE_FIFO_MODE is reported,
                // while a RECEIVE object in that mode passes.
                if ((objectType.Equals("GATEWAY") || objectType.Equals("TRANSMIT")) && memoryMode.Equals("RECEIVE_FIFO_MODE"))
                {
                    validationResult.Type = ValidationResult.MessageType.Error;
                    validationResult.Message.Add(string.Format(CanResources.ERR080060, "CanMemoryMode", "CanHardwareObject", canHardwareObject.ShortName, "CanObjectType", objectType, cdfFile, canHardwareObject.Path).Replace(@"\n", "\n"));
                }
            }
            return validationResult;
        }

        /// <summary>
        /// /\DESIGNID\Can_GeneralDesign\Constraint\R_CAN_086\ERR080061\0.1\20180205_1504\<br/>/\REQUIREMENTID\Can_GeneralRequirement\Constraint\R_CAN_086\ERR080061\0.1\20180205_1504\
        /// </summary> 
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080061()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 61 };
            IList<Container> canHardwareObjectList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanHardwareObject", 1);
            foreach (Container canHardwareObject in canHardwareObjectList)
            {
                string objectType = ParseUtils.ParseParamToString(canHardwareObject, "CanObjectType");
                string memoryMode = ParseUtils.ParseParamToString(canHardwareObject, "CanMemoryMode");
                // Only the GATEWAY plus BUFFER_MODE pairing is rejected here; a TRANSMIT or
                // RECEIVE object in BUFFER_MODE passes this rule.
                if (objectType.Equals("GATEWAY") && memoryMode.Equals("BUFFER_MODE"))
                {
                    validationResult.Type = ValidationResult.MessageType.Error;
                    // Unlike the FIFO rule, this message includes the configured memory mode value
                    // rather than the object type value.
                    validationResult.Message.Add(string.Format(CanResources.ERR080061, "CanMemoryMode", canHardwareObject.ShortName, memoryMode, "CanObjectType", cdfFile, canHardwareObject.Path).Replace(@"\n", "\n"));
                }
            }
            return validationResult;
        }
        /// <summary>
        /// /\DESIGNID\Can_GeneralDesign\Constraint\R_CAN_086\ERR080066\0.1\20180517_1117\<br/>/\REQUIREMENTID\Can_GeneralRequirement\Constraint\R_CAN_086\ERR080066\0.1\20180517_1117\
        /// </summary> 
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080066()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 66 };
            IList<Container> canHardwareObjectList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanHardwareObject", 1);
            foreach (Container canHardwareObject in canHardwareObjectList)
            {
                string objectType = ParseUtils.ParseParamToString(canHardwareObject, "CanObjectType");
                string memoryMode = ParseUtils.ParseParamToString(canHardwareObject, "CanMemoryMode");
                // A RECEIVE object may not use TRANSMIT_QUEUE_MODE. Because RECEIVE is the only
                // type that reaches the message, it is passed as a literal.
                if (objectType.Equals("RECEIVE") && memoryMode.Equals("TRANSMIT_QUEUE_MODE"))
                {
                    validationResult.Type = ValidationResult.MessageType.Error;
                    validationResult.Message.Add(string.Format(CanResources.ERR080066, "CanMemoryMode", canHardwareObject.ShortName, "CanObjectType", "RECEIVE", cdfFile, canHardwareObject.Path).Replace(@"\n", "\n"));
                }
            }
            return validationResult;
        }
        /// <summary>
        /// /\DESIGNID\Can_GeneralDesign\Constraint\R_CAN_086\ERR080017\0.1\20180807_1730\<br/>/\REQUIREMENTID\Can_GeneralRequirement\Constraint\R_CAN_086\ERR080017\0.1\20180807_1730\
        /// </summary> 
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080017()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 17 };
            return null;
        }
        /// <summary>
        /// /\DESIGNID\Can_GeneralDesign\Constraint\R_CAN_086\ERR080052\0.1\20180808_1014\<br/>/\REQUIREMENTID\Can_GeneralRequirement\Constraint\R_CAN_086\ERR080052\0.1\20180808_1014\
        /// </summary> 
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080052()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 52 };
            return null;
        }
        /// <summary>
        /// /\DESIGNID\Can_GeneralDesign\Constraint\R_CAN_086\ERR080113\0.1\20180808_1014\<br/>/\REQUIREMENTID\Can_GeneralRequirement\Constraint\R_CAN_086\ERR080113\0.1\20180808_1014\
        /// </summary> 
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080113()
        {
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 113 };
            // CanGeneral is fetched as a single container, while config sets are fetched as a list
            // so that each set is checked separately.
            Container canGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "CanGeneral");
            IList<Container> canConfigSetList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet", 1);
            // When CanEnableClkImmediateValue is true the whole check is skipped and the result
            // comes back with no messages.
            bool canEnableClkImmediateValue = ParseUtils.ParseParamToBool(canGeneral, "CanEnableClkImmediateValue");
            if (!canEnableClkImmediateValue)
            {
                foreach (Container canConfigSet in canConfigSetList)
                {
                    string canPclkClockRef = ParseUtils.ParseReferenceToString(canConfigSet, "CanControllerPclkClock");
                    // A null or empty CanControllerPclkClock reference counts as missing. Each
                    // CanConfigSet without one adds a message naming both the set and the
                    // CanGeneral container that disabled immediate clock values.
                    if (string.IsNullOrEmpty(canPclkClockRef))
                    {
                        validationResult.Type = ValidationResult.MessageType.Error;
                        validationResult.Message.Add(string.Format(CanResources.ERR080113, "CanControllerPclkClock", canConfigSet.ShortName, "CanEnableClkImmediateValue", canGeneral.ShortName, cdfFile, canConfigSet.Path).Replace(@"\n", "\n"));
                    }
                }
            }
            return validationResult;
        }





        /// <summary>
        /// /\DESIGNID\Can_GeneralDesign\Constraint\R_CAN_086\ERR080013\0.1\20180518_1411\<br/>/\REQUIREMENTID\Can_GeneralRequirement\Constraint\R_CAN_086\ERR080113\0.1\20180808_1014\<br/>/\REQUIREMENTID\Can_GeneralRequirement\Constraint\R_CAN_086\ERR080017\0.1\20180807_1730\
        /// </summary> 
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR080013()
        {
            // Code 13 gathers every reference that fails to resolve, across the helper methods
            // below, into a single result.
            ValidationResult validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 13 };
            // All helpers run in this order whatever earlier ones found, so the message list
            // follows this sequence and can mix findings about several kinds of reference.
            validationResult.Message.AddRange(CheckERR080013ForCanOsCounterRef());
            validationResult.Message.AddRange(CheckERR080013ForCanClocks());
            validationResult.Message.AddRange(CheckERR080013ForCanWakeupSourceRef());
            validationResult.Message.AddRange(CheckERR080013ForCanControllerDefaultBaudrate());
            validationResult.Message.AddRange(CheckERR080013ForCanMainFunctionRWPeriodRef());
            validationResult.Message.AddRange(CheckERR080013ForCanControllerRef());
            validationResult.Message.AddRange(CheckERR080013ForCAN_E_TIMEOUT_FAILURE());
            validationResult.Message.AddRange(CheckERR080013ForCAN_E_INT_INCONSISTENT());
            validationResult.Message.AddRange(CheckERR080013ForCanGatewayRefParams());
            // Type is set once from the combined count, because the helpers return plain strings
            // rather than results of their own.
            if (validationResult.Message.Count > 0)
            {
                validationResult.Type = ValidationResult.MessageType.Error;
            }
            return validationResult;
        }

        /// <summary>
        /// Resolves the optional CanOsCounterRef of CanGeneral by short-name path inside the Os
        /// module. An empty reference is skipped, and a path that finds no container yields exactly
        /// one message.
        /// </summary>
        protected virtual List<string> CheckERR080013ForCanOsCounterRef()
        {
            List<string> message = new List<string>();
            Container canGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "CanGeneral");
            string canOsCounterRef = ParseUtils.ParseReferenceToString(canGeneral, "CanOsCounterRef");
            if (!string.IsNullOrEmpty(canOsCounterRef))
            {
                Container os = Repository.GetContainerByShortNamePath("Os", canOsCounterRef);
                if (os == null)
                {
                    message.Add(string.Format(CanResources.ERR080013, canOsCounterRef, "CanOsCounterRef", "CanGeneral", canGeneral.ShortName, cdfFile, canGeneral.Path).Replace(@"\n", "\n"));
                }
            }
            return message;
        }

        /// <summary>
        /// /\CREATEDID\Can_GeneralCreated\Constraint\R_CAN_086\ERR080013ForCanClocks\1.0.2\20190506_1230\
        /// </summary>
        protected virtual List<string> CheckERR080013ForCanClocks()
        {
            // Clock references are checked only when CanEnableClkImmediateValue is false; when it
            // is true, an empty list is returned.
            List<string> message = new List<string>();
            Container canGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "CanGeneral");
            bool canEnableClkImmediateValue = ParseUtils.ParseParamToBool(canGeneral, "CanEnableClkImmediateValue");
            if (!canEnableClkImmediateValue)
            {
                IList<Container> canConfigSetList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet", 1);
                IList<Container> canGlobalConfigurationList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanGlobalConfiguration", 1);
                // Maps each CanClockSourceSelect value to a pair: a macro label whose value names
                // the clock parameter to read, and the CanConfigSet reference parameter that
                // points at the Mcu clock container. For example, CLK_XINCAN selects
                // ELMEREX_CANMCURCANCLOCK and CanControllerMainClock. Only these two values are
                // mapped, and the indexer used below throws KeyNotFoundException for any other
                // value.
                Dictionary<string, List<string>> clkEnums = new Dictionary<string, List<string>>() {
                    { "CLKC",new List<string>(){"ELMEREX_CANMCUPPLCLOCK","CanControllerPplClock"}},
                    {"CLK_XINCAN",new List<string>(){"ELMEREX_CANMCURCANCLOCK","CanControllerMainClock"}}};
                foreach (Container canConfigSet in canConfigSetList)
                {
                    // This is fetched inside the loop because the inner loop overwrites
                    // macroLabelValue and canPclkClockRef. Without this reset, the next set's PCLK
                    // check would read the last source-specific label.
                    string macroLabelValue = Repository.GetMacroLabelValue("ELMEREX_CANMCUPCLKCLOCK");
                    string canPclkClockRef = ParseUtils.ParseReferenceToString(canConfigSet, "CanControllerPclkClock");
                    // The PCLK reference is resolved by short-name path inside the Mcu module, not
                    // inside this module.
                    Container mcuPclkClock = Repository.GetContainerByShortNamePath("Mcu", canPclkClockRef);
                    // The parameter named by the macro label's value is read from the resolved Mcu
                    // container as a double; a negative result adds a message naming the reference
                    // path.
                    if (ParseUtils.ParseParamToDouble(mcuPclkClock, macroLabelValue) < 0)
                    {
                        message.Add(string.Format(CanResources.ERR080013, canPclkClockRef, "CanControllerPclkClock", "CanConfigSet", canConfigSet.ShortName, cdfFile, canConfigSet.Path).Replace(@"\n", "\n"));
                    }
                    // Each global configuration adds one more source-clock check per config set,
                    // so two global configurations give two such checks for every set.
                    foreach (Container canGlobalConfiguration in canGlobalConfigurationList)
                    {
                        // The clock source selection is read separately for each global
                        // configuration and decides which entry of clkEnums applies.
                        string CanClockSourceSelect = ParseUtils.ParseParamToString(canGlobalConfiguration, "CanClockSourceSelect");
                        List<string> clkEnum = new List<string>();
                        clkEnum = clkEnums[CanClockSourceSelect];
                        // The label's value, not the label name, is the parameter looked up on the
                        // Mcu container, in the same way as the PCLK check above.
                        macroLabelValue = Repository.GetMacroLabelValue(clkEnum[0]);
                        canPclkClockRef = ParseUtils.ParseReferenceToString(canConfigSet, clkEnum[1]);
                        mcuPclkClock = Repository.GetContainerByShortNamePath("Mcu", canPclkClockRef);
                        if (ParseUtils.ParseParamToDouble(mcuPclkClock, macroLabelValue) < 0)
                        {
                            // The message names the source-specific reference parameter, such as
                            // CanControllerPplClock, instead of CanControllerPclkClock.
                            message.Add(string.Format(CanResources.ERR080013, canPclkClockRef, clkEnum[1], "CanConfigSet", canConfigSet.ShortName, cdfFile, canConfigSet.Path).Replace(@"\n", "\n"));
                        }
                    }
                    
                }
            }
            return message;
        }

        /// <summary>
        /// Walks each CanController under each CanConfigSet. The wakeup source reference is checked
        /// only when CanWakeupSupport is true and the reference is not null, empty or whitespace,
        /// and it must then resolve in EcuM.
        /// </summary>
        protected virtual List<string> CheckERR080013ForCanWakeupSourceRef()
        {
            List<string> message = new List<string>();
            IList<Container> canConfigSetList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet", 1);
            foreach (Container canConfigSet in canConfigSetList)
            {
                IList<Container> canControllerList = canConfigSet.GetChildsByDefName("CanController");
                foreach (Container canController in canControllerList)
                {
                    bool canWakeupSupport = ParseUtils.ParseParamToBool(canController, "CanWakeupSupport");
                    string canWakeupSourceRef = ParseUtils.ParseReferenceToString(canController, "CanWakeupSourceRef");
                    if (canWakeupSupport && !string.IsNullOrWhiteSpace(canWakeupSourceRef))
                    {
                        // A reference that finds no EcuM container adds one message per
                        // controller; a controller with wakeup support off is never reported, even
                        // if its reference is set.
                        Container ecuM = Repository.GetContainerByShortNamePath("EcuM", canWakeupSourceRef);
                        if (ecuM == null)
                        {
                            message.Add(string.Format(CanResources.ERR080013, canWakeupSourceRef, "CanWakeupSourceRef", "CanController", canController.ShortName, cdfFile, canController.Path).Replace(@"\n", "\n"));
                        }
                    }
                }
            }
            return message;
        }

        /// <summary>
        /// Each controller's CanControllerDefaultBaudrate reference, when non-empty, must resolve
        /// within this module's own tree; a controller without one is skipped.
        /// </summary>
        protected virtual List<string> CheckERR080013ForCanControllerDefaultBaudrate()
        {
            List<string> message = new List<string>();
            IList<Container> canConfigSetList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet", 1);
            foreach (Container canConfigSet in canConfigSetList)
            {
                IList<Container> canControllerList = canConfigSet.GetChildsByDefName("CanController");
                foreach (Container canController in canControllerList)
                {
                    string canControllerDefaultBaudrate = ParseUtils.ParseReferenceToString(canController, "CanControllerDefaultBaudrate");
                    if (!string.IsNullOrEmpty(canControllerDefaultBaudrate))
                    {
                        // The lookup uses this module's name rather than another module, so the
                        // path has to point at a container defined in the same configuration.
                        Container canConfigSet1 = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, canControllerDefaultBaudrate);
                        if (canConfigSet1 == null)
                        {
                            message.Add(string.Format(CanResources.ERR080013, canControllerDefaultBaudrate, "CanControllerDefaultBaudrate", "CanController", canController.ShortName, cdfFile, canController.Path).Replace(@"\n", "\n"));
                        }
                    }
                }
            }
            return message;
        }

        /// <summary>
        /// Resolves each CanHardwareObject's optional CanMainFunctionRWPeriodRef inside this
        /// module; an empty value is skipped, and an unresolved path adds a message naming the
        /// hardware object.
        /// </summary>
        protected virtual List<string> CheckERR080013ForCanMainFunctionRWPeriodRef()
        {
            List<string> message = new List<string>();
            IList<Container> canHardwareObjectList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanHardwareObject", 0);
            foreach (Container canHardwareObject in canHardwareObjectList)
            {
                string canMainFunctionRWPeriodRef = ParseUtils.ParseReferenceToString(canHardwareObject, "CanMainFunctionRWPeriodRef");
                if (!string.IsNullOrEmpty(canMainFunctionRWPeriodRef))
                {
                    Container mainFunction = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, canMainFunctionRWPeriodRef);
                    if (mainFunction == null)
                    {
                        message.Add(string.Format(CanResources.ERR080013, canMainFunctionRWPeriodRef, "CanMainFunctionRWPeriodRef", "CanHardwareObject", canHardwareObject.ShortName, cdfFile, canHardwareObject.Path).Replace(@"\n", "\n"));
                    }
                }
            }
            return message;
        }

        /// <summary>
        /// Same pattern for CanControllerRef: an empty value is skipped, and a non-empty one must
        /// name an existing container in this module.
        /// </summary>
        protected virtual List<string> CheckERR080013ForCanControllerRef()
        {
            List<string> message = new List<string>();
            IList<Container> canHardwareObjectList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanHardwareObject", 0);
            foreach (Container canHardwareObject in canHardwareObjectList)
            {
                string canControllerRef = ParseUtils.ParseReferenceToString(canHardwareObject, "CanControllerRef");
                if (!string.IsNullOrEmpty(canControllerRef))
                {
                    Container canController = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, canControllerRef);
                    if (canController == null)
                    {
                        message.Add(string.Format(CanResources.ERR080013, canControllerRef, "CanControllerRef", "CanHardwareObject", canHardwareObject.ShortName, cdfFile, canHardwareObject.Path).Replace(@"\n", "\n"));
                    }
                }
            }
            return message;
        }

        /// <summary>
        /// Resolves the CAN_E_TIMEOUT_FAILURE reference of each CanDemEventParameterRefs container
        /// inside the Dem module; empty references are skipped.
        /// </summary>
        protected virtual List<string> CheckERR080013ForCAN_E_TIMEOUT_FAILURE()
        {
            List<string> message = new List<string>();
            IList<Container> canDemEventParameterRefsList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanDemEventParameterRefs", 0);
            foreach (Container canDemEventParameterRefs in canDemEventParameterRefsList)
            {
                string canTimeoutFailureRef = ParseUtils.ParseReferenceToString(canDemEventParameterRefs, "CAN_E_TIMEOUT_FAILURE");
                if (!string.IsNullOrEmpty(canTimeoutFailureRef))
                {
                    Container dem = Repository.GetContainerByShortNamePath("Dem", canTimeoutFailureRef);
                    if (dem == null)
                    {
                        message.Add(string.Format(CanResources.ERR080013, canTimeoutFailureRef, "CAN_E_TIMEOUT_FAILURE", "CanDemEventParameterRefs", canDemEventParameterRefs.ShortName, cdfFile, canDemEventParameterRefs.Path).Replace(@"\n", "\n"));
                    }
                }
            }
            return message;
        }

        /// <summary>
        /// Works like the timeout check but for CAN_E_INT_INCONSISTENT, and only when
        /// CanInterruptConsistencyCheck in CanGeneral is true. It returns IList rather than List,
        /// which AddRange in the aggregating rule accepts all the same.
        /// </summary>
        protected virtual IList<string> CheckERR080013ForCAN_E_INT_INCONSISTENT()
        {
            List<string> message = new List<string>();
            IList<Container> canDemEventParameterRefsList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanDemEventParameterRefs", 0);
            Container canGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "CanGeneral");
            bool canInterruptConsistencyCheck = ParseUtils.ParseParamToBool(canGeneral, "CanInterruptConsistencyCheck");
            // With the consistency check disabled, nothing is inspected and an empty list is
            // returned, so an unresolved reference is not reported in that case.
            if (canInterruptConsistencyCheck)
            {
                foreach (Container canDemEventParameterRefs in canDemEventParameterRefsList)
                {
                    string canIntInconsistentRef = ParseUtils.ParseReferenceToString(canDemEventParameterRefs, "CAN_E_INT_INCONSISTENT");
                    if (!string.IsNullOrEmpty(canIntInconsistentRef))
                    {
                        // As in the timeout check, the reference is looked up in Dem, and each
                        // CanDemEventParameterRefs container whose path finds nothing adds its own
                        // message.
                        Container dem = Repository.GetContainerByShortNamePath("Dem", canIntInconsistentRef);
                        if (dem == null)
                        {
                            message.Add(string.Format(CanResources.ERR080013, canIntInconsistentRef, "CAN_E_INT_INCONSISTENT", "CanDemEventParameterRefs", canDemEventParameterRefs.ShortName, cdfFile, canDemEventParameterRefs.Path).Replace(@"\n", "\n"));
                        }
                    }
                }
            }
            return message;
        }
    }


}
