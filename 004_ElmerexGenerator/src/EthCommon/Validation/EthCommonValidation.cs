/*
 * Runs the Eth module's pre-intermediation checks on the configuration repository. Each rule
 * method carries a ValidationRule attribute with its own Order value, builds a ValidationResult
 * tagged with the module id and a rule code, and appends messages formatted from EthResources,
 * marking the result ERROR whenever it adds one. The rules read containers and parameters through
 * Repository, so the configuration must be loaded before they run. The constructor is protected,
 * and subclasses supply the mandatory-parameter table and container list that CheckERR088004
 * checks by overriding GetMandatoryList and MandatoryContainer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.EthCommon.MapName;
using Elmerex.Generator.EthCommon.Properties;

namespace Elmerex.Generator.EthCommon.Validation
{
    /// <summary>
    /// validation of EthCommon
    /// </summary>
    public class EthCommonValidation: BaseValidation
    {
        /// <summary>
        /// Defaults to an empty list and is passed unchanged to CheckForMandatoryParameters in
        /// CheckERR088004.
        /// </summary>
        protected virtual IList<string> MandatoryContainer { set; get; } = new List<string>();

        protected EthCommonValidation(ILogger logger, IUserInterface userInterface, IRepository repository, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
        }

        /// <summary>
        /// -AUTOSAR003  : “EthRegisterCheckInitTime”/”EthRegisterCheckRunTime”/”EthInterruptConsistencyCheck” 
        ///                references are defined but the DEM configuration is not found.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 0f)]
        #region [Prevalidate-AUTOSAR003]
        protected virtual ValidationResult CheckERR088003()
        {
            // Type is not set here, so the result keeps ValidationResult's default type unless a
            // check below marks it ERROR.
            ValidationResult result = new ValidationResult() {ModuleId=BasicConfiguration.ModuleId,  Code = 3};
            bool isEmpty = false;
            string message = string.Empty;

            bool hasDemModule = false;

            // EthGeneral must exist, because its parameters are read below without a null check.
            // The DEM event references are looked up under the literal module name Eth rather than
            // BasicConfiguration.ModuleName.
            Container general = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "EthGeneral");
            IList<Container> containerListDemEventParameterRef = Repository.GetContainersByDefName("Eth", "EthDemEventParameterRefs");
            hasDemModule = Repository.IsExistModuleName(DemMap.Dem);
            bool hasMcuModule = Repository.IsExistModuleName(McuMap.Mcu);

            ItemValue iiConsistencyEnabledValue = general.GetParameterValue("EthInterruptConsistencyCheck");
            ItemValue initRegisterCheckTimeEnabledValue = general.GetParameterValue("EthRegisterCheckInitTime");
            ItemValue runtimeRegisterCheckTimeEnabledValue = general.GetParameterValue("EthRegisterCheckRunTime");
            ItemValue qsfpMdioSelectEnableValue = general.GetParameterValue(EthMap.EthEnableInputClockRefImmediateValue);

            // The DEM part applies only when no Dem module exists. If any of the three check flags
            // is on, having any EthDemEventParameterRefs container is an error; if all are off,
            // each reference must point to one of the two Eth event definitions.
            if (!hasDemModule)
            {
                if ((initRegisterCheckTimeEnabledValue != null && initRegisterCheckTimeEnabledValue.Value<bool>()) 
                    || (runtimeRegisterCheckTimeEnabledValue != null && runtimeRegisterCheckTimeEnabledValue.Value<bool>()) 
                    || (iiConsistencyEnabledValue != null && iiConsistencyEnabledValue.Value<bool>()))
                {
                    if (containerListDemEventParameterRef.Count != 0)
                    {
                        result.Type = ValidationResult.MessageType.ERROR;
                        // GetFullPath turns the CDF file name into an absolute path for the
                        // message.
                        message = string.Format(Properties.EthResources.ERR088003_1, Path.GetFullPath(Repository.GetCdfFileName("Eth")));
                        result.Message.Add(message);
                    }
                    else
                    {
                        // OK
                    }
                }
                else
                {
                    if (containerListDemEventParameterRef.Count != 0)
                    {
                        foreach (var item in containerListDemEventParameterRef)
                        {
                            foreach (ItemValue item1 in item.ReferenceValues)
                            {
                                string temp = item1.DefinitionRef().ToString();
                                // A reference whose definition path contains neither
                                // ETH_E_REGISTER_CORRUPTION nor ETH_E_INT_INCONSISTENT sets
                                // isEmpty and ends the inner loop, and the check below then ends
                                // the outer loop, so this branch reports at most one message.
                                if (!temp.Contains("ETH_E_REGISTER_CORRUPTION") && !temp.Contains("ETH_E_INT_INCONSISTENT"))
                                {
                                    isEmpty = true;
                                    break;                                
                                }
                            }
                            if (isEmpty)
                            {
                                result.Type = ValidationResult.MessageType.ERROR;
                                message = string.Format(Properties.EthResources.ERR088003_1, Path.GetFullPath(Repository.GetCdfFileName("Eth")));
                                result.Message.Add(message);
                                break;
                            }
                        }
                    }
                    else
                    {
                        // OK
                    }
                }
            }
            else
            {
                // OK
            }

            // The clock check runs whatever the DEM result: with no Mcu module,
            // EthEnableInputClockRefImmediateValue present and false is an error, while an absent
            // parameter passes.
            if (!hasMcuModule)
            {
                if (qsfpMdioSelectEnableValue != null && !qsfpMdioSelectEnableValue.Value<bool>())
                {
                    result.Type = ValidationResult.MessageType.ERROR;
                    message = string.Format(Properties.EthResources.ERR088003_2, Path.GetFullPath(Repository.GetCdfFileName("Eth")));
                    result.Message.Add(message);
                }
                else
                {
                    // OK
                }
            }
            else
            {
                // OK
            }

            return result;
        }
        #endregion

        /// <summary>
        /// -AUTOSAR004
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 1f)]
        protected virtual ValidationResult CheckERR088004()
        {
            ValidationResult result = new ValidationResult() {Code=4, ModuleId=BasicConfiguration.ModuleId };
            // Each message returned marks the result ERROR; an empty list leaves the result
            // unchanged.
            Hashtable mandatoryList = GetMandatoryList();
            List<string> messages = CheckForMandatoryParameters(BasicConfiguration.ModuleName, mandatoryList, MandatoryContainer);
            foreach (var message in messages)
            {
                result.Message.Add(message);
                result.Type = ValidationResult.MessageType.ERROR;
            }
            return result;
        }

        /// <summary>
        /// Subclasses override this to supply the mandatory-parameter table; the base returns null.
        /// </summary>
        protected virtual Hashtable GetMandatoryList()
        {
            return null;
        }

        /// <summary>
        /// -AUTOSAR006a
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 2f)]
        #region [Prevalidate-AUTOSAR006a]
        protected virtual ValidationResult CheckERR088006()
        {
            ValidationResult result = new ValidationResult() {ModuleId=BasicConfiguration.ModuleId, Code = 6 };
            IList<Container> lists = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthCtrlConfig");

            foreach (Container item in lists)
            {
                // EthCtrlPhyAddress format check
                string macAddr = (item.GetParameterValue("EthCtrlPhyAddress")).Value<string>();
                if (!isValidMacAddr(macAddr))
                {
                    result.Message.Add(string.Format(Properties.EthResources.ERR088006, "EthCtrlPhyAddress", "EthCtrlConfig", item.ShortName, Repository.GetCdfFileName(BasicConfiguration.ModuleName), item.Path));
                    result.Type = ValidationResult.MessageType.ERROR;
                }
                else
                {
                    // OK
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// -AUTOSAR007
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 4f)]
        #region [Prevalidate-AUTOSAR007]
        protected virtual ValidationResult CheckERR088007()
        {
            ValidationResult result = new ValidationResult() {Code = 7, ModuleId=BasicConfiguration.ModuleId };
            // Each reference value is taken as a short-name path inside the Dem module; when no
            // container resolves, the message names the reference by the text after the last '/'
            // of its definition path, for example C for /A/B/C.
            IList<Container> lists = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthDemEventParameterRefs");

            foreach (Container item in lists)
            {
                foreach (var item1 in item.ReferenceValues)
                {
                    // Check existence of "EthDemEventParameterRefs"
                    Container con = Repository.GetContainerByShortNamePath(Elmerex.Generator.EthCommon.MapName.DemMap.Dem, item1.Value<string>());
                    if ((con == null))
                    {
                        result.Message.Add(string.Format(Properties.EthResources.ERR088007, item1.DefinitionRef().Split('/').Last(), "EthDemEventParameterRefs", item.ShortName, Repository.GetCdfFileName(BasicConfiguration.ModuleName), item.Path));                        
                        result.Type = ValidationResult.MessageType.ERROR;
                    }
                    else
                    {
                        //OK
                    }
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// -AUTOSAR012
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 5f)]
        #region [Prevalidate-AUTOSAR012]
        protected virtual ValidationResult CheckERR088012()
        {
            // Starts as OPTIONAL and becomes ERROR only when InitTime or RunTime checking is on
            // and the ETH_E_REGISTER_CORRUPTION reference is missing or empty;
            // EthInterruptConsistencyCheck does not take part here. EthGeneral must exist, as in
            // CheckERR088003.
            ValidationResult result = new ValidationResult() { Type = ValidationResult.MessageType.OPTIONAL, ModuleId = BasicConfiguration.ModuleId, Code = 12 };
            Container general = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "EthGeneral");
            ItemValue initRegisterCheckTimeEnabledValue = general.GetParameterValue("EthRegisterCheckInitTime");
            ItemValue runtimeRegisterCheckTimeEnabledValue = general.GetParameterValue("EthRegisterCheckRunTime");

            if ((initRegisterCheckTimeEnabledValue != null && initRegisterCheckTimeEnabledValue.Value<bool>())// RangeCheck_Init_Time
                || (runtimeRegisterCheckTimeEnabledValue != null && runtimeRegisterCheckTimeEnabledValue.Value<bool>()))// RangeCheck_Run_Time
            {
                ItemValue eventNameValue = Repository.GetReferenceValue(BasicConfiguration.ModuleName, Properties.EthResources.ETH_E_REGISTER_CORRUPTION);
                if ((eventNameValue == null || string.IsNullOrEmpty(eventNameValue.Value<string>())))
                {
                    // The two branches build the same message and differ only in the last
                    // argument: the EthDemEventParameterRefs container path, or an empty string
                    // when that container does not exist.
                    Container containerTime = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "EthDemEventParameterRefs");
                    if (containerTime != null)
                    {
                        // The CDF file is looked up by the configuration's ShortName, so
                        // GetConfiguration must return a configuration for the module.
                        Configuration config = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                        result.Message.Add(string.Format(Properties.EthResources.ERR088012,
                                                    Properties.EthResources.ETH_E_REGISTER_CORRUPTION,
                                                    "EthDemEventParameterRefs",
                                                    "EthRegisterCheckInitTime",
                                                    "EthRegisterCheckRunTime",
                                                    "EthGeneral",
                                                    general.ShortName,
                                                    Repository.GetCdfFileName(config.ShortName),
                                                    containerTime.Path));
                        result.Type = ValidationResult.MessageType.ERROR;
                    }
                    else
                    {
                        Configuration config = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                        result.Message.Add(string.Format(Properties.EthResources.ERR088012,
                                                    Properties.EthResources.ETH_E_REGISTER_CORRUPTION,
                                                    "EthDemEventParameterRefs",
                                                    "EthRegisterCheckInitTime",
                                                    "EthRegisterCheckRunTime",
                                                    "EthGeneral",
                                                    general.ShortName,
                                                    Repository.GetCdfFileName(config.ShortName),
                                                    string.Empty));
                        result.Type = ValidationResult.MessageType.ERROR;
                    }
                }
                else
                {
                    // OK
                }
            }
            else
            {
                //OK
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Prevalidation for -AUTOSAR029 : EthCtrlIdx is not consecutive -> ERROR
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true, Order = 11f)]
        #region [Prevalidate-AUTOSAR029]
        protected virtual ValidationResult CheckERR088029()
        {
            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 29 };
            // Within each EthConfigSet, controllers sorted by EthCtrlIdx must read 0, 1, 2 and so
            // on, with expectedValue tracking the position. Indices {0, 2, 3} report the second
            // and third controllers, since 2 is compared to 1 and 3 to 2; duplicates {0, 0, 1}
            // report the last two likewise.
            IList<Container> configs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");
            string containerPath = string.Empty;
            foreach (Container config in configs)
            {
                int expectedValue = 0;
                // Every child of EthConfigSet is sorted and read by EthCtrlIdx, so each must carry
                // that parameter or Value is called on a null lookup result.
                foreach (Container container in config.Childs.OrderBy(x => x.GetParameterValue("EthCtrlIdx").Value<long>()))
                {

                    long idxValue = container.GetParameterValue("EthCtrlIdx").Value<long>();
                    containerPath = container.Path;
                    if (expectedValue != idxValue)
                    {
                        result.Message.Add(string.Format(Properties.EthResources.ERR088029, "EthCtrlIdx", Repository.GetCdfFileName(BasicConfiguration.ModuleName), containerPath));
                        result.Type = ValidationResult.MessageType.ERROR;
                    }
                    else
                    {
                        // OK
                    }

                    // expectedValue advances even after a mismatch, so each comparison stays tied
                    // to the sorted position rather than to the last index seen.
                    expectedValue++;
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Requires six two-digit hex groups separated by colons, in any letter case, after
        /// trimming surrounding white space; 02:00:00:ab:CD:01 matches, while dashes, five groups
        /// or a null or empty string give false.
        /// </summary>
        private bool isValidMacAddr(string macAddr)
        {
            bool result = false;
            if (!string.IsNullOrEmpty(macAddr))
            {
                result = System.Text.RegularExpressions.Regex.IsMatch(macAddr.Trim(), @"^([0-9a-f]{2}\:){5}[0-9a-f]{2}$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            else
            {
                // OK
            }
            return result;
        }
    }
}
