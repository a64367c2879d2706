/*
 * Rules of CanCommonValidation that check whether clock settings and hardware-unit selections in
 * the configuration agree. Each rule returns one ValidationResult tagged with the module id and
 * its own code. CheckINF080011 and CheckINF080012 read the CanEnableClkImmediateValue flag from
 * CanGeneral and run in opposite cases: the first when the flag is false, the second when it is
 * true. For each CanConfigSet, both check the Pclk clock and then, for each
 * CanGlobalConfiguration, the Ppl or Main clock chosen by CanClockSourceSelect. CheckINF080013
 * gathers every CanControllerSelection value and notes each global configuration whose
 * CanHardwareUnitSelect matches none; all three only add Info messages, formatted from resource
 * templates with the cdfFile field and the container path.
 */
using System;
using System.Collections.Generic;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;


namespace Elmerex.Generator.CanCommon.Common.CommonValidation
{
    public partial class CanCommonValidation : BaseValidation
    {
        #region Common checking

        /// <summary>
        /// Reports when clock immediate values are disabled and a controller clock is judged
        /// incorrect by CheckClockCorrect. Every offending config set adds a message to one result,
        /// so a single run can list several notes.
        /// </summary>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF080011()
        {
            // Code 11 is combined with the module id to identify this rule; Type stays at its
            // default unless a note is added.
            ValidationResult result = new ValidationResult
                                          {
                                              ModuleId = BasicConfiguration.ModuleId,
                                              Code = 11
                                          };

            // GetContainerByDefName gives one CanGeneral container, while the global
            // configurations are read as a list because each one is visited again inside every
            // config set below.
            Container containerGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "CanGeneral");
            IList<Container> containerGlobalConfigLst = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanGlobalConfiguration");
            // ParseParamToBool yields false when CanGeneral or its flag is missing, so an absent
            // flag runs this check the same as an explicit false.
            bool canEnableClkImm = ParseUtils.ParseParamToBool(containerGeneral, "CanEnableClkImmediateValue");

            // Enable this check only if Immediate Value is not used
            if (!canEnableClkImm)
            {       
                // Fetched only inside the branch, so no config sets are read when immediate values
                // are enabled.
                IList<Container> containerConfigLst = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet");

                foreach (Container containerConfig in containerConfigLst)
                {
                    // The Pclk clock is tested for every config set whatever the clock source is;
                    // a true result from CheckClockCorrect is what adds the note.
                    if (CheckClockCorrect(containerConfig, "CanControllerPclkClock", "ELMEREX_CANMCUPCLKCLOCK"))
                    {
                        result.Type = ValidationResult.MessageType.Info;
                        // The template receives the clock parameter name, its immediate-value
                        // counterpart, the cdfFile field and the container path; Replace turns
                        // each two-character backslash-n sequence in the formatted text into a
                        // real line break.
                        result.Message.Add(string.Format(CanResources.INF080011, 
                            "CanControllerPclkClock", "CanControllerPclkClockImmediateValue", cdfFile, containerConfig.Path).Replace("\\n", "\n"));
                    }
                    else
                    {}

                    // Nested inside the config-set loop, so notes multiply: with 2 config sets and
                    // 3 global configurations, up to 2 Pclk notes plus 2 x 3 source-dependent
                    // notes can be added to the same result.
                    foreach (Container containerGlobalConfig in containerGlobalConfigLst)
                    {
                        // A clock source other than CLKC or CLK_XINCAN falls to the empty else and
                        // adds nothing for that global configuration.
                        string clkSource = ParseUtils.ParseParamToString(containerGlobalConfig, "CanClockSourceSelect");

                        // The source test comes first and && short-circuits, so CheckClockCorrect
                        // is only called for the clock that this source selects.
                        if (clkSource.Equals("CLKC") && CheckClockCorrect(containerConfig, "CanControllerPplClock", "ELMEREX_CANMCUPPLCLOCK"))
                        {
                            result.Type = ValidationResult.MessageType.Info;
                            result.Message.Add(string.Format(CanResources.INF080011,
                                "CanControllerPplClock", "CanControllerPplClockImmediateValue", cdfFile, containerConfig.Path).Replace("\\n", "\n"));
                        }
                        else if (clkSource.Equals("CLK_XINCAN") && CheckClockCorrect(containerConfig, "CanControllerMainClock", "ELMEREX_CANMCURCANCLOCK"))
                        {
                            result.Type = ValidationResult.MessageType.Info;
                            result.Message.Add(string.Format(CanResources.INF080011,
                                "CanControllerMainClock", "CanControllerMainClockImmediateValue", cdfFile, containerConfig.Path).Replace("\\n", "\n"));
                        }
                        else
                        {}
                    }
                }               
            }
            else
            {}

            // Returned even when nothing matched; in that case no message is added here and Type
            // is left as constructed.
            return result;
        }

        /// <summary>
        /// Counterpart of CheckINF080011 under code 12: runs only when CanEnableClkImmediateValue
        /// is true and notes, for each config set, every clock whose reference CheckClockConfigured
        /// reports false, naming the immediate-value parameter first and adding the config set's
        /// short name to the message.
        /// </summary>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF080012()
        {
            ValidationResult result = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 12
            };

            Container containerGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "CanGeneral");
            IList<Container> containerGlobalConfigLst = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanGlobalConfiguration");
            // As in CheckINF080011, a missing CanGeneral or flag reads as false, which here skips
            // the whole check.
            bool canEnableClkImm = ParseUtils.ParseParamToBool(containerGeneral, "CanEnableClkImmediateValue");

            // Enable this check only if Immediate Value is used
            if (canEnableClkImm)
            {
                IList<Container> containerConfigLst = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet");

                foreach (Container containerConfig in containerConfigLst)
                {
                    // CheckClockConfigured returning false means the immediate value is used with
                    // no clock reference beside it, which is noted.
                    if (!CheckClockConfigured(containerConfig, "CanControllerPclkClock"))
                    {
                        result.Type = ValidationResult.MessageType.Info;
                        result.Message.Add(string.Format(CanResources.INF080012,
                            "CanControllerPclkClockImmediateValue", "CanControllerPclkClock", containerConfig.ShortName, cdfFile, containerConfig.Path).Replace("\\n", "\n"));
                    }
                    else
                    {}

                    // Same nesting as in CheckINF080011: the Ppl or Main reference is checked once
                    // per global configuration, chosen by that configuration's
                    // CanClockSourceSelect value.
                    foreach (Container containerGlobalConfig in containerGlobalConfigLst)
                    {
                        string clkSource = ParseUtils.ParseParamToString(containerGlobalConfig, "CanClockSourceSelect");

                        // Because of &&, CheckClockConfigured is called for the Ppl clock only
                        // when the source is CLKC, and for the Main clock only when it is
                        // CLK_XINCAN.
                        if (clkSource.Equals("CLKC") && !CheckClockConfigured(containerConfig, "CanControllerPplClock"))
                        {
                            result.Type = ValidationResult.MessageType.Info;
                            result.Message.Add(string.Format(CanResources.INF080012,
                                "CanControllerPplClockImmediateValue", "CanControllerPplClock", containerConfig.ShortName, cdfFile, containerConfig.Path).Replace("\\n", "\n"));
                        }
                        else if (clkSource.Equals("CLK_XINCAN") && !CheckClockConfigured(containerConfig, "CanControllerMainClock"))
                        {
                            result.Type = ValidationResult.MessageType.Info;
                            result.Message.Add(string.Format(CanResources.INF080012,
                                "CanControllerMainClockImmediateValue", "CanControllerMainClock", containerConfig.ShortName, cdfFile, containerConfig.Path).Replace("\\n", "\n"));
                        }
                        else
                        {}
                    }
                }
            }            
            else
            {}

            // Type becomes Info only if at least one note was added above.
            return result;
        }
        
        /// <summary>
        /// Code 13 rule: notes each CanGlobalConfiguration whose CanHardwareUnitSelect value is
        /// found in no CanControllerSelection of any CanController under any CanConfigSet.
        /// </summary>
        [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF080013()
        {
            ValidationResult result = new ValidationResult
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 13
            };

            // get all 'CanGlobalConfiguration' containers
            IList<Container> lstGlbContainer = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanGlobalConfiguration");
            // get all 'CanConfigSet' containers
            IList<Container> lstCanConfigSetContainer = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet");

            // get all the 'CanControllerSelection' values under the 'CanController' container.
            List<string> lstCanCntlSel = new List<string>();
            // Selections from all config sets are pooled into one list, so a hardware unit counts
            // as used if any config set selects it.
            foreach (Container cfgSetContainer in lstCanConfigSetContainer)
            {
                IList<Container> lstCanCntlContainer = cfgSetContainer.GetChildsByDefName("CanController");
                
                foreach (Container canCntlContainer in lstCanCntlContainer)
                {
                    // Read with GetParameterValue directly rather than through ParseUtils, and the
                    // string value is added as is.
                    ItemValue cntlSelValue = canCntlContainer.GetParameterValue("CanControllerSelection");
                    lstCanCntlSel.Add(cntlSelValue.Value<string>());
                }
            }

            // Check the 'CanHardwareUnitSelect' value where container is 'CanGlobalConfiguration'.
            foreach (Container glbContainer in lstGlbContainer)
            {
                string hwUnitSelect = ParseUtils.ParseParamToString(glbContainer, "CanHardwareUnitSelect");
                // Matching is by substring, not equality: a selection passes if it contains the
                // hardware-unit text, e.g. a selection 'AB_1' counts as a match for a hardware
                // unit value 'AB'.
                if (!lstCanCntlSel.Exists(cntlSel => cntlSel.Contains(hwUnitSelect)))
                {
                    result.Type = ValidationResult.MessageType.Info;
                    result.Message.Add(string.Format(CanResources.INF080013,
                        "CanGlobalConfiguration", glbContainer.ShortName, hwUnitSelect, cdfFile, glbContainer.Path).Replace("\\n", "\n"));
                }
            }

            return result;
        }

        #endregion
    }
}
