using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.WdgCommon.Common.Validation;
using Elmerex.Generator.WdgCommon.Properties;

namespace Elmerex.Generator.WdgU2x.Common.Validation
{
    /// <summary>
    /// Validation rules shared by every device family of this variant. Each rule returns a result
    /// with no type or code set when it passes, and an error with its own code when it fails.
    /// </summary>
    public class WdgU2xValidation : WdgCommonValidation
    {       
        /// <summary>
        /// Fills CdfFileName and WdgGeneralPath, which the error messages below pass as arguments.
        /// It must run before those rules add messages, or the messages carry stale or empty
        /// values.
        /// </summary>
        private void getCommonInformationForErrorMessage()
        {
            // With no configuration or an empty short name, the file name is set to empty rather
            // than left at an earlier value.
            Configuration config = Repository.GetConfiguration(BasicConfiguration.ModuleName);

            if (config != null && !string.IsNullOrEmpty(config.ShortName))
            {
                CdfFileName = Repository.GetCdfFileName(config.ShortName);
            }
            else
            {
                CdfFileName = string.Empty;
            }

            WdgGeneralPath = GetContainerPath("WdgGeneral");
        }

        /// <summary>
        /// [ERR102004]If parameters in Config do not exist, output error message to console.
        /// </summary>
        /// <returns>A failed ValidationResult</returns>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected override ValidationResult CheckERR102004()
        {
            // Create a result and add this rule into result
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            // Lists the mandatory parameters for each container. Adding a parameter to the
            // configuration schema without listing it here means its absence is never reported.
            Hashtable allWDGContainers = new Hashtable
            {
                { "WdgGeneral", new List<string>() {
                                            "WdgDevErrorDetect",
                                            "WdgDisableAllowed",
                                            "WdgIndex",
                                            "WdgSelectWDTBUnit",
                                            "WdgInitialTimeout",
                                            "WdgMaxTimeout",
                                            "WdgRunArea",
                                            "WdgTriggerLocation",
                                            "WdgVersionInfoApi",
                                            "WdgErrorModeSetting",
                                            "WdgArbitraryTimingInterruptMode",
                                            "WdgEnableClkImmediateValue",
                                            "WdgEnableDelayTimerStart",
                                            "WdgErrorOutputMask",
                                            "WdgInterruptConsistencyCheck",
                                            "WdgECMInterruptConsistencyCheck",
                                            "WdgIsrCategory",
                                            "WdgCriticalSectionProtection",
                                            "WdgDeviceName",
                                            "WdgVersionCheckExternalModules",
                                            "WdgActivationCodeMode",
                                            "WdgVACSupport",
                                            "WdgFEINTDisableAllowed"
                                            }
                },
                { "WdgSettingsConfig", new List<string>() { "WdgDefaultMode" }},
                { "WdgSettingsFast", new List<string>() { "WdgClkSettingsFast" }},
                { "WdgSettingsSlow", new List<string>() { "WdgClkSettingsSlow" }},
                { "WdgPublishedInformation", new List<string>() { "WdgTriggerMode" }},
            };

            // Each name must also be a key in allWDGContainers above, since these are the
            // containers that get checked.
            List<string> containers = new List<string>
            {
                "WdgGeneral",
                "WdgSettingsConfig",
                "WdgSettingsFast",
                "WdgSettingsSlow",
                "WdgPublishedInformation"
            };

            //Check for Mandatory/Extended Mandatory Parameters
            result.Message = CheckForMandatoryParameters(
                                                        BasicConfiguration.ModuleName,
                                                        allWDGContainers,
                                                        containers);
            // If result is not success, set code and type
            if (result.Message.Count > 0)
            {
                // The result becomes an error only when at least one missing parameter was
                // reported; an empty message list means the rule passed.
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 4;
            }

            return result;
        }

        /// <summary>
        /// [ERR102027]Check "Selection of WDTB unit" is differ from clock ref value for unit B0 or B1 or Unit A.
        /// </summary>
        /// <returns>A failed or success ValidationResult</returns>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected override ValidationResult CheckERR102027()
        {
            // Create a result and add this rule into result
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            // The options of "Clock Reference Immediate Value" parameter are differ from "WDTBB unit of clock ref value", if "WDTBB unit of clock ref value" is selected
            string clocksrcWdtb = Utils.GetParameterValue<string>("WdgGeneral", "WdgClockRefImmediateValue");
            // The clock reference is checked only when immediate-value clocking is enabled, which
            // matches GetWdgClock, where this flag decides whether the reference is used at all.
            bool enableImmediateValue = Utils.GetParameterValue<bool>("WdgGeneral", "WdgEnableClkImmediateValue");

            // An empty reference is not reported here.
            if (!string.IsNullOrEmpty(clocksrcWdtb) && enableImmediateValue)// Only validate if value is not empty
            {
                // The numbered units accept only the 10 MHz and 312.5 kHz references, and unit A
                // accepts only the 240 kHz and 1.875 kHz ones. Any other pairing, such as unit A
                // with 10 MHz, fails with code 27.
                bool isUnitB = (!Utils.IsUnitA() && ("WDTBTCKI_10MHZ" == clocksrcWdtb || "WDTBTCKI_312_5KHZ" == clocksrcWdtb));
                bool isUnitA = (Utils.IsUnitA() && ("WDTBTCKI_240KHZ" == clocksrcWdtb || "WDTBTCKI_1_875KHZ" == clocksrcWdtb));
                if (!(isUnitB || isUnitA))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 27;
                    result.AddMessage(
                        CommonResources.ERR102027,
                        new object[]
                        {
                            "WdgClockRefImmediateValue",
                            "WdgSelectWDTBUnit",
                            CdfFileName,
                            WdgGeneralPath
                        });
                }
            }
            return result;
        }

        /// <summary>
        /// [ERR102028]Check "Error Mode Setting" is invalid with Unit A
        /// </summary>
        /// <returns>A failed or success ValidationResult</returns>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected override ValidationResult CheckERR102028()
        {
            // Create a result and add this rule into result
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            // A missing value reads as null and never equals the level-interrupt name, so the rule
            // passes.
            string value = Utils.GetParameterValue<string>("WdgGeneral", "WdgErrorModeSetting");

            // Unit A may not use the level-interrupt error mode; every other unit and mode
            // combination passes.
            if (Utils.IsUnitA() && "WDG_FE_LEVEL_INTERRUPT_MODE" == value)
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 28;
                result.AddMessage(
                    CommonResources.ERR102028,
                    new object[] {
                                    CdfFileName,
                                    WdgGeneralPath
                                 });
            }
            return result;
        }

        /// <summary>
        /// [ERR102030]Check "Activation Code Mode" is variable while "VAC Support" is disabled.
        /// </summary>
        /// <returns>A failed or success ValidationResult</returns>
        [ValidationRule(0f, PreIntermediationValidation = true)]
        protected override ValidationResult CheckERR102030()
        {
            // Create a result and add this rule into result
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            // The variable activation code mode needs VAC support enabled; all other mode values
            // pass whatever the flag is.
            bool isVACSupport = Utils.GetParameterValue<bool>("WdgGeneral", "WdgVACSupport");

            string isActivationCodeMode = Utils.GetParameterValue<string>("WdgGeneral", "WdgActivationCodeMode");

            //The variable activation code mode requires "VAC Support"
            if ("WDG_VARIABLE_ACTIVATION_CODE_MODE" == isActivationCodeMode && !isVACSupport)
            {
                // The message points at the WdgSettingsConfig container, not at WdgGeneral where
                // both parameters are read.
                string path = GetContainerPath("WdgSettingsConfig");
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 30;
                result.AddMessage(
                    CommonResources.ERR102030,
                    new object[] {
                                    CdfFileName,
                                    path
                                 });
            }
            return result;
        }
    }
}
