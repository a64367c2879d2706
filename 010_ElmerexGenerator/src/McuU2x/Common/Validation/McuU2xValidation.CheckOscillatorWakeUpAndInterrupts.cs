/*
 * Checks MCU configuration rules for ECM error interrupts, the PLL, wake-up factors in Stop and
 * DeepStop modes, main-oscillator dependencies and ECM consistency reporting. Each method builds a
 * ValidationResult of type None that carries its own code, then reads containers from McuConfig or
 * Repository. When a rule is broken, the method raises the type to Error or Warning and adds a
 * message formatted from Resources, which names the offending setting, the CDF file and the
 * container path. The methods share no state with one another and can be called in any order; each
 * returns its result even when nothing was found.
 */
using System;
using System.Collections.Generic;
using Elmerex.Generator.McuCommon.Utils;
using Elmerex.Generator.McuCommon.Validation;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.McuU2x.Properties;
using System.Linq;

namespace Elmerex.Generator.McuU2x.Common.Validation
{
    /// <summary>
    ///  class McuU2xValidation
    /// </summary>
    public partial class McuU2xValidation : CommonValidation
    {
        #region Validation can be use reference path

        /// <summary>
        /// Set INTECMn only when corresponding error factor is set to the event 
        /// </summary>
        /// <returns></returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101037()
        {
            // Message is created here because the loop below appends to it with Message.Add; the
            // result stays of type None unless an offending error source is found.
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.None,
                Code = 37,
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId
            };
            // Only error sources whose McuEcmErrorSource value equals one of these strings exactly
            // are checked; every other source is ignored by this rule.
            var listErr = new List<string>
                              {
                                  "MCU_DCLSCOMPAREERRORPE0_ID_224",
                                  "MCU_DCLSCOMPAREERRORPE1_ID_256",
                                  "MCU_DCLSCOMPAREERRORPE2_ID_288",
                                  "MCU_DCLSCOMPAREERRORPE3_ID_320"
                              };
            var lstErrorSourceCfg = McuConfig.GetChildsByDefName(McuECM.McuEcmErrorSourcesCfg);
            var lstEcmDetails = McuConfig.GetChildsByDefName(McuECM.McuEcmDetailSetting);
            // When either list is empty there is nothing to match, so the rule returns the
            // untouched None result.
            if (lstErrorSourceCfg.Count != NumberConstants.Zero && lstEcmDetails.Count != NumberConstants.Zero)
            {
                foreach (var errorSourceCfg in lstErrorSourceCfg)
                {
                    // Get all error sources in list default
                    if (listErr.Contains(errorSourceCfg.GetStringValue(McuECM.McuEcmErrorSource)))
                    {
                        Container existInContainer = null;
                        // The error source points at its ECM detail container by a reference path;
                        // only the last segment of that path, split on '/', is compared with the
                        // ShortName of each detail container below.
                        var refPath = errorSourceCfg.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                        // A detail container counts only if its ShortName matches, at least one
                        // PE0 to PE3 interrupt flag is true and its error type is "EI_LEVEL".
                        // GetParamValue returns a nullable bool, so "true ==" treats an unset flag
                        // as false. FirstOrDefault keeps at most one match, which gives at most
                        // one message per error source.
                        existInContainer = lstEcmDetails.
                           Where(e => e.ShortName.Equals(refPath.GetElementLastInArray('/'))).
                           Where(e => true == e.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE0)
                               || true == e.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE1)
                               || true == e.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE2)
                               || true == e.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE3)).
                           Where(e => e.GetStringValue(McuECM.McuEcmErrorTypeSelect).Equals("EI_LEVEL")).FirstOrDefault();
                        if (existInContainer != null)
                        {
                            // The message names the error source, the matched detail container,
                            // all four interrupt parameter names and that container's path, so the
                            // user can find the level-type setting involved.
                            var msg = string.Format(Resources.ERR101037,
                                                  errorSourceCfg.GetStringValue(McuECM.McuEcmErrorSource), existInContainer.ShortName,
                                                  McuECM.McuEcmErrorInterruptPE0, McuECM.McuEcmErrorInterruptPE1, McuECM.McuEcmErrorInterruptPE2, McuECM.McuEcmErrorInterruptPE3,
                                                  GetCdfFileName(), existInContainer.Path);
                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 37;
                            result.Message.Add(msg);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// System interpolation PLL clock operation is disabled
        /// </summary>
        /// <returns></returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101038()
        {
            var result = new ValidationResult { Type = ValidationResult.MessageType.None, ModuleId = BasicConfiguration.ModuleId, Code = 38 };
            // The general configuration container is looked up by definition name within this
            // module and is dereferenced without a null check.
            var containerGeneralCfg = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                                                                     "McuGeneralConfiguration");
            // A missing McuNoPll value becomes false through GetValueOrDefault, so only an
            // explicit true produces the error.
            var value = containerGeneralCfg.GetParamValue<bool>("McuNoPll").GetValueOrDefault();
            if (value)
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 38;
                result.AddMessage(Resources.ERR101038, GetCdfFileName(), containerGeneralCfg.Path);
            }
            return result;
        }

        /// <summary>
        /// WUF1 wake-up factors are not allowed in Stop mode
        /// </summary>
        /// <returns></returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101039()
        {
            var result = new ValidationResult { Type = ValidationResult.MessageType.None, ModuleId = BasicConfiguration.ModuleId, Code = 39 };
            // Each mode setting container is checked on its own, and any of them can add a message
            // to the shared result.
            var listContainerMode = McuConfig.GetChildsByDefName("McuModeSettingConf");
            foreach (var item in listContainerMode)
            {
                var mcuModeType = item.GetParameterValue("McuModeType");
                var mcuWupFactor = item.GetParameterValue("McuWakeUpFactor");
                // Only Stop-mode entries whose wake-up factor flag is true are checked.
                // Value<bool>() is read directly here, so this path expects both parameters to be
                // present.
                if (mcuModeType.Value<string>().Equals("MCU_STOP_MODE")
                    && mcuWupFactor.Value<bool>())
                {
                    // Without a McuWakeUpFactorDetails child there are no factor names to inspect,
                    // and the mode passes.
                    var containerDetails = item.GetChildByDefName("McuWakeUpFactorDetails");
                    if (containerDetails != null)
                    {
                        var mcuWupFactorList = containerDetails.GetParameterValues("McuWakeUpFactorName");
                        foreach (var mcuWupFactorItem in mcuWupFactorList)
                        {
                            // The test looks for the substring "WUF1" anywhere in the name, not
                            // for an exact match. The message does not include the factor name, so
                            // two WUF1 names in the same mode add two identical messages.
                            if (mcuWupFactorItem.Value<string>().Contains("WUF1"))
                            { 
                                result.Type = ValidationResult.MessageType.Error;
                                result.Code = 39;
                                string message = string.Format(Resources.ERR101039,
                                    "McuModeType",
                                    item.ShortName,
                                    "McuWakeUpFactor",
                                    GetCdfFileName(),
                                    item.Path);
                                result.Message.Add(message);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Wake-up factors sharing the same source must not be selected together in DeepStop mode
        /// </summary>
        /// <returns></returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101040()
        {
            var result = new ValidationResult { Type = ValidationResult.MessageType.None, ModuleId = BasicConfiguration.ModuleId, Code = 40 };
            // DeepStop mode entries are checked for pairs of wake-up factor names that have the
            // same second '_'-separated segment.
            var listContainerMode = McuConfig.GetChildsByDefName("McuModeSettingConf");
            foreach (var item in listContainerMode)
            {
                var mcuModeType = item.GetParameterValue("McuModeType");
                var mcuWupFactor = item.GetParameterValue("McuWakeUpFactor");

                if (mcuModeType.Value<string>().Equals("MCU_DEEPSTOP_MODE")
                    && mcuWupFactor.Value<bool>())
                {
                    var containerDetails = item.GetChildByDefName("McuWakeUpFactorDetails");
                    if (containerDetails != null)
                    {
                        // mcuWupFactorNames holds the raw factor names.
                        // mcuWupFactorNamesInConflict collects, without duplicates, every name
                        // that shares its second segment with some other distinct name, in the
                        // order they are first found.
                        List<string> mcuWupFactorNames = new List<string>();
                        List<string> mcuWupFactorNamesInConflict = new List<string>();

                        var mcuWupFactorNameValues = containerDetails.GetParameterValues("McuWakeUpFactorName");
                        foreach (var item1 in mcuWupFactorNameValues)
                        {
                            string variantName = item1.Value<string>();
                            mcuWupFactorNames.Add(variantName);
                        }

                        // This is an all-pairs comparison with a cost that grows with the square
                        // of the name count. Each name is split once in the outer loop and
                        // compared with every other name.
                        foreach (var wupFactorName in mcuWupFactorNames)
                        {
                           // Index 1 of the split is used below, so each name is expected to
                           // contain at least one underscore.
                           string[] splitPoint = wupFactorName.Split('_');                                         
                            foreach (var wupFactorName1 in mcuWupFactorNames)
                            {                                
                                // Identical strings are skipped, so a name is never in conflict
                                // with itself, and a name listed twice does not conflict with its
                                // copy.
                                if (string.Compare(wupFactorName, wupFactorName1) != 0)
                                {
                                    string[] splitPoint1 = wupFactorName1.Split('_');                                                                         
                                    // Worked example: "P_K_1" and "Q_K_2" both have "K" at index
                                    // 1, so both go into the conflict list. "R_M_3" matches
                                    // neither of them.
                                    if (string.Compare(splitPoint1[1], splitPoint[1]) == 0)
                                    {                                        
                                        if (!mcuWupFactorNamesInConflict.Contains(wupFactorName))
                                        {                                            
                                            mcuWupFactorNamesInConflict.Add(wupFactorName);
                                        }
                                        if (!mcuWupFactorNamesInConflict.Contains(wupFactorName1))
                                        {
                                            mcuWupFactorNamesInConflict.Add(wupFactorName1);
                                        }
                                    }
                                }
                            }
                        }
                        // The conflict list is read in consecutive pairs: (0,1), (2,3) and so on.
                        // For the names P_K_1, Q_K_2, R_M_3 and S_M_4 this gives two messages, one
                        // for K and one for M.
                        if (mcuWupFactorNamesInConflict.Count != NumberConstants.Zero)
                        {
                            // The condition i + 1 < Count stops before a trailing unpaired entry.
                            // For example, with three names that share K, only the first two are
                            // reported.
                            for (var i = NumberConstants.Zero; i + NumberConstants.One < mcuWupFactorNamesInConflict.Count; i = i + NumberConstants.Two)
                            {                                
                                // The shared segment placed in the message comes from the first
                                // name of the pair.
                                string[] splitPoint = mcuWupFactorNamesInConflict[i].Split('_');
                                result.Type = ValidationResult.MessageType.Error;
                                result.Code = 40;
                                string message = string.Format(Resources.ERR101040,
                                    "McuModeType",
                                    item.ShortName,
                                    "McuWakeUpFactor",
                                    mcuWupFactorNamesInConflict[i],
                                    mcuWupFactorNamesInConflict[i+ NumberConstants.One],
                                    splitPoint[NumberConstants.One],
                                    GetCdfFileName(),
                                    item.Path);
                                result.Message.Add(message);                                
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Validate ERROR from vendor specification
        /// Not select a MOSC clock source for the modules when MOSC operation is disabled.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(Order = 0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101043()
        {
            var result = new ValidationResult { Type = ValidationResult.MessageType.None, ModuleId = BasicConfiguration.ModuleId, Code = 43 };
            // Every McuClockSettingConfig container in the module is checked independently.
            IList<Container> lstClkSettingCfgList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "McuClockSettingConfig");
            foreach (Container clkSettingCfg in lstClkSettingCfgList)
            {
                string mainOscSel = clkSettingCfg.GetStringValue("McuMainOscSelect");
                // The per-module clock sources matter only when the main oscillator is switched
                // off for this clock setting.
                if (mainOscSel.Equals("MCU_MOSC_DISABLE"))
                {
                    // This fixed list names the child containers whose McuSrcClockSel values are
                    // checked; other module clocks are not covered by this rule.
                    string[] moduleList = new String[] { "McuRLINClk", "McuMSPIClk", "McuTAUJClk", "McuRTCClk", "McuADCClkA", "McuEXTCLK0OClk", "McuEXTCLK1OClk" };
                    foreach (string module in moduleList)
                    {
                        uint count = 0;
                        // Each listed child is expected to exist, because its source selection is
                        // read without a null check.
                        Container moduleClkCfg = clkSettingCfg.GetChildByDefName(module);
                        string clockSel = moduleClkCfg.GetStringValue("McuSrcClockSel");
                        // Any source value that contains "MOSC" counts as a main-oscillator
                        // source. count serves only as a 0/1 flag for the check that follows.
                        if (clockSel.Contains("MOSC"))
                        {
                            count = 1;
                        }
                        if (1 == count)
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 43;
                            // The message points at the module's own clock container path, not the
                            // parent setting, and names both the offending source and the disabled
                            // oscillator value.
                            result.AddMessage(string.Format
                                (Resources.ERR101043,
                                "McuSrcClockSel",
                                module,
                                clockSel,
                                "McuMainOscSelect",
                                clkSettingCfg.ShortName,
                                mainOscSel,
                                GetCdfFileName(),
                                clkSettingCfg.GetChildByDefName(module).Path));
                        }
                    }
                }
            }
            return result;

        }
        /// <summary>
        /// Validate ERROR from vendor specification
        /// Not selecting the Modules which can not be used when MOSC operation is not performed
        /// </summary>
        /// <returns></returns>
        [ValidationRule(Order = 0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101044()
        {
            var result = new ValidationResult { Type = ValidationResult.MessageType.None, ModuleId = BasicConfiguration.ModuleId, Code = 44 };
            IList<Container> lstClkSettingCfgList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "McuClockSettingConfig");
            foreach (Container clkSettingCfg in lstClkSettingCfgList)
            {
                string mainOscSel = clkSettingCfg.GetStringValue("McuMainOscSelect");
                // Clock monitors are examined only when the main oscillator is disabled in this
                // clock setting.
                if (mainOscSel.Equals("MCU_MOSC_DISABLE"))
                {
                    // The clock monitor child is expected to exist, because its flags are read in
                    // the filter below.
                    Container clockMonitorSettingConf = clkSettingCfg.GetChildByDefName("McuClockMonitorSettingConf");
                    string[] moduleList = new String[] { "McuClm0Operation", "McuClm3Operation" };

                    // Only the CLM0 and CLM3 operation flags are checked. A flag that is unset
                    // compares unequal to true and is not reported.
                    IEnumerable<string> query = moduleList
                        .Where(x => clockMonitorSettingConf.GetParamValue<bool>(x) == true);
                    // The filter is materialized once, so each enabled monitor flag gives exactly
                    // one message.
                    var enumerable = query.ToList();
                    foreach (string module in enumerable)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 44;
                        result.AddMessage(string.Format(
                            Resources.ERR101044,
                            module,
                            clockMonitorSettingConf.ShortName,
                            "McuMainOscSelect",
                            clkSettingCfg.ShortName,
                            mainOscSel,
                            GetCdfFileName(),
                            clockMonitorSettingConf.Path));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Validate ERROR from vendor specification
        /// Not select the MOSCOPLL as the source clock when the main clock operation is not performed
        /// </summary>
        /// <returns></returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101045()
        {
            var result = new ValidationResult { Type = ValidationResult.MessageType.None, ModuleId = BasicConfiguration.ModuleId, Code = 45 };
            IList<Container> lstClkSettingCfgList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "McuClockSettingConfig");
            foreach (Container clkSettingCfg in lstClkSettingCfgList)
            {
                string mainOscSel = clkSettingCfg.GetStringValue("McuMainOscSelect");
                string McuClksrSelect = clkSettingCfg.GetStringValue("McuClkModeSelect");

                // Both conditions must hold: the oscillator is disabled and the clock mode is set
                // to "MCU_CLK_PLLO". Other mode values pass even when the oscillator is off.
                if (mainOscSel.Equals("MCU_MOSC_DISABLE") && McuClksrSelect.Equals("MCU_CLK_PLLO"))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 45;
                    // The setting's ShortName is passed twice, because both parameters in the
                    // message belong to the same container.
                    result.AddMessage
                    (string.Format(Resources.ERR101045,
                    "McuClkModeSelect",
                    clkSettingCfg.ShortName,
                    McuClksrSelect,
                    "McuMainOscSelect",
                    clkSettingCfg.ShortName,
                    mainOscSel,
                    GetCdfFileName(),
                    clkSettingCfg.Path));
                }
            }
            return result;
        }

        /// <summary>
        /// Validate ERROR from vendor specification
        /// Not select the DMON diagnosis operation when MOSC operation disable.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(Order = 0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101046()
        {
            var result = new ValidationResult { Type = ValidationResult.MessageType.None, ModuleId = BasicConfiguration.ModuleId, Code = 46 };
            // The VMON settings container is dereferenced without a null check. A missing
            // McuDmonDiagOperation value becomes false, which skips the whole check.
            var containerMonitorCfg = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "McuVmonSettingConf");
            bool enaDmonDiag = containerMonitorCfg.GetParamValue<bool>("McuDmonDiagOperation").GetValueOrDefault();
            if (enaDmonDiag == true)
            {
                // With DMON diagnosis enabled, every clock setting that disables the main
                // oscillator adds its own message.
                IList<Container> lstClkSettingCfgList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "McuClockSettingConfig");
                foreach (Container clkSettingCfg in lstClkSettingCfgList)
                {
                    string mainOscSel = clkSettingCfg.GetStringValue("McuMainOscSelect");
                    if (mainOscSel.Equals("MCU_MOSC_DISABLE"))
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 46;
                        result.AddMessage(string.Format(
                            Resources.ERR101046,
                            "McuDmonDiagOperation",
                            containerMonitorCfg.ShortName,
                            mainOscSel,
                            "McuMainOscSelect",
                            clkSettingCfg.ShortName,
                            GetCdfFileName(),
                            clkSettingCfg.Path));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Validate ERROR from vendor specification
        /// </summary>
        /// <returns></returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101047()
        {
            var result = new ValidationResult { Type = ValidationResult.MessageType.None, ModuleId = BasicConfiguration.ModuleId, Code = 47 };
            IList<Container> lstClkSettingCfgList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "McuClockSettingConfig");
            // This list collects the distinct main-oscillator selections other than
            // "MCU_MOSC_DISABLE" across all clock settings.
            IList<string> lstmainOscSel = new List<string>();
            foreach (Container clkSettingCfg in lstClkSettingCfgList)
            {
                string mainOscSel = clkSettingCfg.GetStringValue("McuMainOscSelect");
                // Disabled settings are left out, so any number of clock settings may turn the
                // oscillator off without conflict.
                if (!mainOscSel.Equals("MCU_MOSC_DISABLE"))
                {
                    if (!lstmainOscSel.Contains(mainOscSel))
                    {
                        lstmainOscSel.Add(mainOscSel);
                    }
                }
            }
            // Worked example: settings with X, X and MCU_MOSC_DISABLE leave [X], which passes.
            // Settings with X and Y leave two entries and produce a single error for the whole
            // module; no container path is included.
            if (lstmainOscSel.Count() > NumberConstants.One)
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 47;
                result.AddMessage(string.Format(
                    Resources.ERR101047,
                    "McuMainOscSelect",
                    "MCU_MOSC_DISABLE",
                    GetCdfFileName()));
            }
            return result;
        }

        /// <summary>
        /// Set INTECMn only when corresponding error factor is set to the event 
        /// </summary>
        /// <returns></returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateWRN101005()
        {
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.None,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 5
            };

            // ECM detail settings are searched for one that enables both an internal reset and at
            // least one PE interrupt.
            var lstEcmDetails = McuConfig.GetChildsByDefName(McuECM.McuEcmDetailSetting);
            Container existInContainer = null;
            if (lstEcmDetails.Count != NumberConstants.Zero)
            {
                // Unset flags count as false. Only the first matching container is reported, so
                // later containers with the same combination do not produce extra messages.
                existInContainer = lstEcmDetails
                          .Where(x => true == x.GetParamValue<bool>(McuECM.McuEcmErrorInternalReset))
                          .Where(x => true == x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE0) ||
                              true == x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE1) ||
                              true == x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE2) ||
                              true == x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE3))
                          .FirstOrDefault();

                if (existInContainer != null)
                {
                    var msg = string.Format(Resources.WRN101005,
                                            existInContainer.ShortName,
                                            McuECM.McuEcmErrorInterruptPE0, McuECM.McuEcmErrorInterruptPE1, McuECM.McuEcmErrorInterruptPE2, McuECM.McuEcmErrorInterruptPE3,
                                            McuECM.McuEcmErrorInternalReset,
                                            GetCdfFileName(), existInContainer.Path);
                    // This combination is reported as a Warning, not an Error.
                    result.Type = ValidationResult.MessageType.Warning;
                    result.Code = 5;
                    result.Message.Add(msg);
                }
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Validate that the INTECMn event will be registered to the corresponding relation table.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateWRN101006()
        {
            var result = new ValidationResult { Type = ValidationResult.MessageType.None, ModuleId = BasicConfiguration.ModuleId, Code = 6 };
            // The DEM event reference container is optional in this rule, and its absence selects
            // a different message below. The general configuration container, by contrast, is
            // dereferenced directly.
            var containerMemRefCfg = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                                                                     "McuDemEventParameterRefs");
            var containerGeneralCfg = Repository.GetContainerByDefName(BasicConfiguration.ModuleName,
                                                                     "McuGeneralConfiguration");
            // An unset McuEcmInterruptConsistencyCheck value is read as false, and then neither
            // branch produces a warning.
            var value = containerGeneralCfg.GetParamValue<bool>("McuEcmInterruptConsistencyCheck").GetValueOrDefault();
            if (containerMemRefCfg != null)
            {
                // A missing reference becomes an empty string, so an absent reference and an empty
                // reference value lead to the same warning.
                var refPath = containerMemRefCfg.GetReferenceValue("MCU_E_ECM_INT_INCONSISTENT") != null ? containerMemRefCfg.GetReferenceValue("MCU_E_ECM_INT_INCONSISTENT").Value<string>() : string.Empty;
                // The warning fires only when the consistency check is on and no event is
                // referenced for MCU_E_ECM_INT_INCONSISTENT.
                if (value && string.IsNullOrEmpty(refPath))
                {
                    result.Type = ValidationResult.MessageType.Warning;
                    result.Code = 6;
                    result.AddMessage(Resources.WRN101006, containerMemRefCfg.ShortName, GetCdfFileName(), containerMemRefCfg.Path);
                }
            }
            else
            {
                // When the reference container is missing altogether and the check is on, the Sub1
                // message is used. It carries only the file name, because there is no container
                // path to report.
                if (value)
                {
                    result.Type = ValidationResult.MessageType.Warning;
                    result.Code = 6;
                    result.AddMessage(Resources.WRN101006_Sub1, GetCdfFileName());
                }
            }
            return result;
        }
    }
}
