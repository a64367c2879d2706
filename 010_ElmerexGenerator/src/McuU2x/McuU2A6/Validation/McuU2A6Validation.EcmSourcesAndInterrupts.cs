/*
 * Adds device-specific ECM and clock-monitor checks to the shared U2x validation, plus this
 * device's RAM table. Each rule starts a ValidationResult as Info with its own code. When a
 * configuration breaks the rule, the result switches to Error or Warning and gets a formatted
 * message naming the CDF file and the offending container path. Error-source containers are tied
 * to detail-setting containers by comparing each detail setting's ShortName with the last
 * '/'-separated element of the source's McuEcmErrorAssignment reference.
 */
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.McuCommon;
using Elmerex.Generator.McuCommon.Utils;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuU2x.Common.Validation;
using Elmerex.Generator.McuU2x.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using CommonEcm = Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm;
using CommonResource = Elmerex.Generator.McuCommon.Properties.CommonResource;


namespace Elmerex.Generator.McuU2x.McuU2A6.Validation
{
    /// <summary>
    /// U2A6 validation, continued (the class is registered in McuU2A6Validation.cs).
    /// </summary>
    public partial class McuU2A6Validation : McuU2xValidation
    {
    /// <summary>
    /// Single shared instance of this validation class, created once when the type is initialised.
    /// </summary>
    public static readonly McuU2A6Validation Instance = new McuU2A6Validation();

        /// <summary>
        /// Writes into the caller's result rather than building its own, so a clean pass leaves the
        /// result's type and code unchanged. Each name in listNotSupport is an error-source ID. The
        /// check fails when that source is assigned to a detail setting that enables either Z mask
        /// output.
        /// </summary>
        protected override void ValidateERR101015Sub4(IList<Container> ecmErrorSource, IList<Container> ecmDetailSetting, List<string> listNotSupport, ValidationResult result)
        {
            foreach (var para in listNotSupport)
            {
                // FirstOrDefault means only the first error-source container naming this ID is
                // checked. Duplicate entries for the same ID are ignored, and an ID with no
                // container is skipped.
                var item = ecmErrorSource.Where(e => para.Equals(e.GetParameterValue(McuECM.McuEcmErrorSource).Value<string>())).FirstOrDefault();
                if(item != null)
                {
                    var refPath = item.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>(); 
                    // Keeps only the assigned detail setting, and only if McuEcmErrorOutputZMask0
                    // or ZMask1 is true. A setting with both masks false yields null, so no
                    // message is added.
                    var referContainer = ecmDetailSetting.Where(e => e.ShortName.Equals(StringUtils.GetElementLastInArray(refPath, '/')))
                                                         .Where(e => e.GetParameterValue(McuECM.McuEcmErrorOutputZMask0).Value<bool>()
                                                             || e.GetParameterValue(McuECM.McuEcmErrorOutputZMask1).Value<bool>())
                                                         .FirstOrDefault();
                    
                    if (referContainer != null)
                    {
                        // Message arguments in order: the parameter name, the unsupported ID, the
                        // error-source ShortName, the fixed text "Error trigger", the
                        // detail-setting ShortName, the CDF file name and the detail-setting path.
                        var message = string.Format(Resources.ERR101015, McuECM.McuEcmErrorSource, para, item.ShortName, "Error trigger", referContainer.ShortName, GetCdfFileName(), referContainer.Path);
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 15;
                        result.Message.Add(message);
                    }
                }

            }
        }


        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected override ValidationResult ValidateERR101016()
        {
            // Starts as Info with an empty message list. Any missing error source below turns it
            // into Error 16, and every violation adds its own message.
            ValidationResult result = new ValidationResult() { Type = ValidationResult.MessageType.Info, Message = new List<string>(), Code = 16, ModuleId = BasicConfiguration.ModuleId };
            string mcuClockSettingConfigDef = "McuClockSettingConfig";
            string mcuErrorCfg = CommonEcm.McuEcmErrorSourcesCfg;
            string mcuClockMonitoringDef = "McuClockMonitorSettingConf";

            // Maps each ECM error-source ID to the clock-monitor operation parameter that needs
            // it. McuClm4Operation is not listed because it is checked separately above. It shares
            // ID_51 with McuClm3Operation.
            Dictionary<string, string> mapClockIdToParam = new Dictionary<string, string>()
            {
                { "MCU_CLMA0ERROR_ID_48", "McuClm0Operation"},
                { "MCU_CLMA1ERROR_ID_49", "McuClm1Operation"},
                { "MCU_CLMA2ERROR_ID_50", "McuClm2Operation"},
                { "MCU_CLMA3AND4ERROR_ID_51", "McuClm3Operation"},
                { "MCU_CLMA5ERROR_ID_52", "McuClm5Operation"},
                { "MCU_CLOCKMONITORERRORPE0_ID_229", "McuClm6Operation"},
                { "MCU_CLOCKMONITORERRORPE1_ID_261", "McuClm7Operation"},
            };

            // Each clock setting container is checked separately, so several configs can each add
            // messages for the same missing ID.
            var clockSettings = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, mcuClockSettingConfigDef);
            foreach (var setting in clockSettings)
            {
                var clockMonitorSetting = setting.GetChildByDefName(mcuClockMonitoringDef);
                // The error-source list comes from McuConfig and does not depend on the current
                // clock setting. It is fetched again on each pass with the same contents.
                var errorSource = McuConfig.GetChildsByDefName(mcuErrorCfg);
                
                var parClm4 = clockMonitorSetting.GetParameterValue("McuClm4Operation");
                // Example: McuClm3Operation and McuClm4Operation both true with no ID_51 source.
                // This block adds one message for McuClm4Operation, and the loop below adds a
                // second for McuClm3Operation.
                if (parClm4.Value<bool>())
                {
                    // With no error sources at all, the same message is produced as when sources
                    // exist but none carries the ID.
                    if(errorSource.Count == 0)
                    {
                        var message = string.Format(CommonResource.ERR101016, "MCU_CLMA3AND4ERROR_ID_51", CommonEcm.McuEcmErrorSource, CommonEcm.McuEcmErrorSourcesCfg, "McuClm4Operation", GetCdfFileName(), clockMonitorSetting.Path);
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 16;
                        result.Message.Add(message);
                    }
                    else
                    {
                        var check = errorSource.Any(x => x.GetParameterValue(CommonEcm.McuEcmErrorSource).Value<string>().Equals("MCU_CLMA3AND4ERROR_ID_51"));
                        if(!check)
                        {
                            var message = string.Format(CommonResource.ERR101016, "MCU_CLMA3AND4ERROR_ID_51", CommonEcm.McuEcmErrorSource, CommonEcm.McuEcmErrorSourcesCfg, "McuClm4Operation", GetCdfFileName(), clockMonitorSetting.Path);
                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 16;
                            result.Message.Add(message);
                        }
                    }
                }

                // Only enabled monitors (parameter true) need a matching source. Disabled ones are
                // never reported.
                foreach (var param in mapClockIdToParam)
                {
                    var parValue = clockMonitorSetting.GetParameterValue(param.Value);
                    if (parValue.Value<bool>())
                    {
                        if(errorSource.Count != 0)
                        {
                            var check = errorSource.Any(x => x.GetParameterValue(CommonEcm.McuEcmErrorSource).Value<string>().Equals(param.Key));
                            if(!check)
                            {
                                var message = string.Format(CommonResource.ERR101016, param.Key, CommonEcm.McuEcmErrorSource, CommonEcm.McuEcmErrorSourcesCfg, param.Value, GetCdfFileName(), clockMonitorSetting.Path);
                                result.Type = ValidationResult.MessageType.Error;
                                result.Code = 16;
                                result.Message.Add(message);
                            }
                        }
                        else
                        {
                            var message = string.Format(CommonResource.ERR101016, param.Key, CommonEcm.McuEcmErrorSource, CommonEcm.McuEcmErrorSourcesCfg, param.Value, GetCdfFileName(), clockMonitorSetting.Path);
                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 16;
                            result.Message.Add(message);
                        }
                    }
                }
            }
            return result;
        }

        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected override ValidationResult ValidateERR101037()
        {
            // Code 37 is kept when nothing fails. Only the type distinguishes a pass (Info) from a
            // failure (Error).
            ValidationResult result = new ValidationResult() { Type = ValidationResult.MessageType.Info, Code = 37, Message = new List<string>(), ModuleId = BasicConfiguration.ModuleId };
            // The two error-source IDs this rule restricts. All other sources are ignored.
            List<string> listConstaints = new List<string>() { "MCU_DCLSCOMPAREERRORPE0_ID_224", "MCU_DCLSCOMPAREERRORPE1_ID_256" };
            var ecmErrorSources = McuConfig.GetChildsByDefName(McuECM.McuEcmErrorSourcesCfg);
            var ecmDetailSettings = McuConfig.GetChildsByDefName(McuECM.McuEcmDetailSetting);

            Container errorMask = null;
            // If either list is empty, no source can link to a detail setting, so the rule passes
            // with no messages.
            if (ecmErrorSources.Count != 0 && ecmDetailSettings.Count != 0)
            {
                foreach (var errorSource in ecmErrorSources)
                {
                    errorMask = null;
                    if (listConstaints.Contains(McuCommonUtils.GetStringValue(errorSource, McuECM.McuEcmErrorSource)))
                    {
                        var refPath = errorSource.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                        // A failure needs all three: the assigned detail setting matches by
                        // ShortName, has interrupt PE0 or PE1 enabled, and has
                        // McuEcmErrorTypeSelect equal to "EI_LEVEL". Any other type selection
                        // passes.
                        errorMask = ecmDetailSettings.Where(e => e.ShortName.Equals(StringUtils.GetElementLastInArray(refPath, '/')))
                                                            .Where(e => (true == McuCommonUtils.GetParamValue<bool>(e,  McuECM.McuEcmErrorInterruptPE0)
                                                             || true == McuCommonUtils.GetParamValue<bool>(e, McuECM.McuEcmErrorInterruptPE1))
                                                            ).Where(e => McuCommonUtils.GetStringValue(e, McuECM.McuEcmErrorTypeSelect).Equals("EI_LEVEL"))
                                                            .FirstOrDefault();
                        if (errorMask != null)
                        {
                            // Each offending error source adds its own message, so both restricted
                            // IDs can be reported in one run.
                            var message = string.Format(Resources.ERR101037_U2A8
                                                         , McuCommonUtils.GetStringValue(errorSource, McuECM.McuEcmErrorSource)
                                                         , errorMask.ShortName
                                                         , McuECM.McuEcmErrorInterruptPE0
                                                         , McuECM.McuEcmErrorInterruptPE1
                                                         , GetCdfFileName(), errorMask.Path);
                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 37;
                            result.Message.Add(message);
                        }
                    }
                }
            }
            return result;
        }

        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected override ValidationResult ValidateWRN101005()
        {
            ValidationResult result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Info,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 5,
            };

            // Detail settings are checked directly here, with no link to error sources.
            var ecmDetailSettings = McuConfig.GetChildsByDefName(McuECM.McuEcmDetailSetting);

            Container errorMask = null;

            if(ecmDetailSettings.Count != 0)
            {
            // A detail setting violates the rule when it enables internal reset together with
            // interrupt PE0 or PE1. FirstOrDefault reports only the first such setting, even if
            // several match.
            errorMask = ecmDetailSettings.Where(x => true == McuCommonUtils.GetParamValue<bool>(x, McuECM.McuEcmErrorInternalReset))
                                            .Where(x => (true == McuCommonUtils.GetParamValue<bool>(x, McuECM.McuEcmErrorInterruptPE0))
                                            || (true == McuCommonUtils.GetParamValue<bool>(x, McuECM.McuEcmErrorInterruptPE1)))
                                            .FirstOrDefault();
            if (errorMask != null)
            {
                var message = string.Format(Resources.WRN101005_Sub, errorMask.ShortName, McuECM.McuEcmErrorInterruptPE0, McuECM.McuEcmErrorInterruptPE1, McuECM.McuEcmErrorInternalReset, GetCdfFileName(), errorMask.Path);
                // A violation raises only a Warning, not an Error.
                result.Type = ValidationResult.MessageType.Warning;
                result.Code = 5;
                result.Message.Add(message);
            }
            }
            return result;
        }

        /// <summary>
        /// Overrides the base RAM table with five named entries for this device. Each entry's three
        /// numbers go to the RamSize constructor in the order shown.
        /// </summary>
        protected override List<RamSize> RameSizeInfo { get; set; } = new List<RamSize>
        {
            new RamSize("LRAM0", 4257218560, 4257284092, 4),
            new RamSize("LRAM1", 4255121408, 4255186940, 4),
            new RamSize("LRAM_SELF", 4259315712, 4259381244, 4),
            new RamSize("CRAM0", 4261412864, 4261937148, 4),
            new RamSize("CRAM3", 4269801472, 4269932540, 4)
        };
    }
}
