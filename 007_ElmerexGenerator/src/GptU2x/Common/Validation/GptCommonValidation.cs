/*
 * Adds Gpt-specific configuration checks for the U2x family on top of the shared GptX2xValidation
 * base. Each Check method reads containers and parameter values from the repository and compares
 * them. It returns one ValidationResult carrying the module id, an error code and one formatted
 * message per violation, and it sets Type to Error when anything is found. The ValidationRule
 * attribute on each check sets a phase flag and an Order value. Two overrides give the base class
 * fixed data: a list of MCU clock container paths and a map from option containers to parameter
 * names. The U2A6, U2A8 and U2A16 validation subclasses inherit all of this without adding
 * anything.
 */
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.GptCommonResource.Properties;
using Elmerex.Generator.GptX2x.ResourceCommon.Util;
using Elmerex.Generator.GptX2x.ResourceCommon.Validation;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;


namespace Elmerex.Generator.GptU2x.Common.Validation
{
    public class GptCommonValidation : GptX2xValidation
    {
        /// <summary>
        /// Resolves each dependency from ObjectFactory and passes it to the injecting constructor.
        /// This is how the parameterless construction done by the static Instance fields of the
        /// device subclasses receives the registered services.
        /// </summary>
        public GptCommonValidation()
            : this(
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IUserInterface>(),
                ObjectFactory.GetInstance<IRepository>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        { }

        /// <summary>
        /// Passes every dependency unchanged to the base class and keeps no state of its own, so
        /// the checks reach the configuration only through the inherited Repository and
        /// BasicConfiguration members.
        /// </summary>
        public GptCommonValidation(
                ILogger logger,
                IUserInterface userInterface,
                IRepository repository,
                IBasicConfiguration basicConfiguration,
                IIntermediateData intermediateData)
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {

        }

        /// <summary>
        /// Overrides a base-class hook with definition paths of MCU clock setting containers; the
        /// list is rebuilt on every call.
        /// </summary>
        protected override List<string> ClockContainerofMCU()
        {
            var result = new List<string>
                         {
                             "/Elmerex/EcucDefs_Mcu/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuHighSpeedPeriClk",
                             "/Elmerex/EcucDefs_Mcu/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuHighSpeedPeriClk",
                             "/Elmerex/EcucDefs_Mcu/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuTAUJClk"
                         };
            return result;
        }

        /// <summary>
        /// Overrides a base-class hook with a map from an option container's definition name to the
        /// parameter names grouped under it. For example, GptTauUnit lists GptTauUnitSelection and
        /// five GptTauPrescaler parameters.
        /// </summary>
        protected override Dictionary<string, List<string>> ParacheckofOptionContainer()
        {
            var result = new Dictionary<string, List<string>>
                         {
                             {
                                 "GptTaudClockReferencePoint",
                                 new List<string>
                                 {
                                     "GptEnableTaudClockImmediateValue"
                                 }
                             },
                             {
                                 "GptTaujClockReferencePoint",
                                 new List<string>
                                 {
                                     "GptEnableTauj01ClockImmediateValue",
                                     "GptEnableTauj23ClockImmediateValue"
                                 }
                             },
                             {
                                 "GptTauUnit",
                                 new List<string>
                                 {
                                     "GptTauUnitSelection",
                                     "GptTauPrescalerCk0",
                                     "GptTauPrescalerCk1",
                                     "GptTauPrescalerCk2",
                                     "GptTauPrescalerCk3Pre",
                                     "GptTauPrescalerCk3BaudRate"
                                 }
                             },
                             {
                                 "GptPredefTimer100Us32BitConfiguration",
                                 new List<string>
                                 {
                                     "GptPredefTimerClockSelection",
                                     "GptPredefTimerChannelSelection"
                                 }
                             }
                         };

            return result;
        }

        /// <summary>
        /// ERR100073
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 8)]
        protected virtual ValidationResult CheckERR100073()
        {
            // ERR100073: every channel that selects a TAU timer must belong to a TAU unit that is
            // also chosen in some GptTauUnit container. One message is produced per offending
            // channel.
            var vResult = new ValidationResult
                          {
                              ModuleId = BasicConfiguration.ModuleId,
                              Code = 73,
                          };
            string errMsg = string.Empty;
            // The two selection lists come from GptUtil. The index lookup in the loop assumes the
            // channel selection list lines up position for position with channelContainers.
            IList<Container> channelContainers = Repository.GetContainersByDefName("Gpt",
                "GptChannelConfiguration");
            IList<Container> taudContainers = Repository.GetContainersByDefName("Gpt",
                "GptTauUnit");
            IList<string> channelSelection =
                GptUtil.GetBlockChannelSelectionValue(channelContainers, "GptChannelSelection");
            IList<string> gptTauUnitSelections =
                GptUtil.GetBlockChannelSelectionValue(taudContainers, "GptTauUnitSelection");
            // Only selections starting with "TAU" are checked, and only their first five
            // characters are compared. For example, a channel value "TAUJ1xx" is cut to "TAUJ1",
            // and an error follows unless "TAUJ1" is exactly one of the unit selections.
            foreach (var item in channelSelection.Where(x => x.StartsWith("TAU") && !gptTauUnitSelections.Contains(x.Substring(0, 5))))
            {
                // IndexOf returns the first match, so two channels with the same selection value
                // both report the path of the first such container.
                var index = channelSelection.IndexOf(item);
                var tauItem = item.Substring(0, 5);
                errMsg = string.Format(
                    GptResource.ERR100073,
                    "GptTauUnitSelection",
                    tauItem,
                    "GptChannelSelection",
                    item,
                    "GptChannelConfigSet",
                    getFileName(),
                    channelContainers[index].Path);
                vResult.Message.Add(errMsg);
                // Setting Type again on each further hit does no harm; one hit is enough to mark
                // the whole result as an error.
                vResult.Type = ValidationResult.MessageType.Error;

            }

            return vResult;

        }
        /// <summary>
        /// ERR100074
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 74)]
        protected virtual ValidationResult CheckERR100074()
        {
            // ERR100074, the reverse of ERR100073: every selected TAU unit must be used by at
            // least one channel. One message is produced per unused unit, pointing at its
            // GptTauUnit container.
            var vResult = new ValidationResult
                          {
                              ModuleId = BasicConfiguration.ModuleId,
                              Code = 74,
                          };
            string errMsg = string.Empty;
            IList<Container> channelContainers = Repository.GetContainersByDefName("Gpt",
                "GptChannelConfiguration");
            IList<Container> taudContainers = Repository.GetContainersByDefName("Gpt",
                "GptTauUnit");
            IList<string> channelSelection =
                GptUtil.GetBlockChannelSelectionValue(channelContainers, "GptChannelSelection");
            IList<string> gptTauUnitSelections =
                GptUtil.GetBlockChannelSelectionValue(taudContainers, "GptTauUnitSelection");

            // With no channel containers, Any is always false, so every configured unit is
            // reported.
            foreach (var gptTauUnitSelection in gptTauUnitSelections)
            {
                // IndexOf finds the first occurrence, so a unit value repeated in two containers
                // is reported with the first container's path both times.
                var index = gptTauUnitSelections.IndexOf(gptTauUnitSelection);
                // Every channel selection is cut to five characters whatever its prefix, so each
                // is expected to be at least five characters long. The test asks whether the unit
                // value contains that prefix rather than equals it.
                if (!channelSelection.Any(s => gptTauUnitSelection.Contains(s.Substring(0, 5))))
                {
                    errMsg = string.Format(
                        GptResource.ERR100074,
                        "GptChannelSelection",
                        gptTauUnitSelection,
                        "GptChannelConfiguration",
                        "GptTauUnitSelection",
                        gptTauUnitSelection,
                        "GptTauUnit",
                        getFileName(),
                        taudContainers[index].Path);
                    vResult.Message.Add(errMsg);
                    vResult.Type = ValidationResult.MessageType.Error;

                }
            }

            return vResult;
        }

        /// <summary>
        /// ERR100079
        /// ERR100086
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PostIntermediationValidation = true, Order = 79)]
        protected virtual ValidationResult CheckERR100079ERR100086()
        {
            // Code is left unset here; the branch that finds a problem fills in 79 or 86. A result
            // with no error therefore carries no code.
            var vResult = new ValidationResult
                          {
                              ModuleId = BasicConfiguration.ModuleId,
                          };
            var errMsg = string.Empty;

            var configSet = Repository.GetContainerByDefName("Gpt",
                "GptConfigurationOfOptApiServices");
            var driver = Repository.GetContainerByDefName("Gpt",
                "GptDriverConfiguration");
            // When GptGetPredefTimerValueApi is false, nothing below runs and an empty result is
            // returned.
            var predefTimerEnable = configSet.GetParameterValue("GptGetPredefTimerValueApi").Value<bool>();
            if (predefTimerEnable)
            {
                // Exactly one predefined timer source must be active: the 100 µs 32-bit timer, or
                // a 1 µs grade other than GPT_PREDEF_TIMER_1US_DISABLED. Both off (false and
                // DISABLED) or both on (true and any other grade) gives ERR100079, and the
                // container checks below are then skipped.
                if ((!driver.GetParameterValue("GptPredefTimer100us32bitEnable").Value<bool>() &&
                     "GPT_PREDEF_TIMER_1US_DISABLED".Equals(driver
                         .GetParameterValue("GptPredefTimer1usEnablingGrade").Value<string>())) ||
                    (driver.GetParameterValue("GptPredefTimer100us32bitEnable").Value<bool>() &&
                     !"GPT_PREDEF_TIMER_1US_DISABLED".Equals(driver
                         .GetParameterValue("GptPredefTimer1usEnablingGrade").Value<string>())))
                {
                    errMsg = string.Format(GptResource.ERR100079,
                        "true",
                        "GptGetPredefTimerValueApi",
                        "GptPredefTimer1usEnablingGrade",
                        "GptPredefTimer100us32bitEnable",
                        getFileName(),
                        driver.Path);
                    vResult.Code = 79;
                    vResult.Message.Add(errMsg);
                    vResult.Type = ValidationResult.MessageType.Error;
                }
                else
                {
                    // Reached only when exactly one source is active, so this flag alone tells
                    // which container layout is required.
                    if (driver.GetParameterValue("GptPredefTimer100us32bitEnable").Value<bool>())
                    {
                        // With the 100 µs timer active, its configuration container must exist and
                        // the 1 µs configuration container must not.
                        if (Repository.GetContainerByDefName("Gpt",
                                "GptPredefTimer100Us32BitConfiguration") == null ||
                            Repository.GetContainerByDefName("Gpt",
                                "GptPredefTimer1Us32BitConfiguration") != null)
                        {
                            // The ERR100086 message names only the parameter and the two
                            // containers, with no file name or path.
                            errMsg = string.Format(GptResource.ERR100086,
                                "GptPredefTimer100us32bitEnable",
                                "GptPredefTimer100Us32BitConfiguration",
                                "GptPredefTimer1Us32BitConfiguration");
                            vResult.Message.Add(errMsg);
                            vResult.Code = 86;
                            vResult.Type = ValidationResult.MessageType.Error;
                        }
                    }
                    else
                    {
                        // With the 1 µs grade active, the conditions are mirrored: the 1 µs
                        // container must exist and the 100 µs container must not.
                        if (Repository.GetContainerByDefName("Gpt",
                                "GptPredefTimer100Us32BitConfiguration") != null ||
                            Repository.GetContainerByDefName("Gpt",
                                "GptPredefTimer1Us32BitConfiguration") == null)
                        {
                            errMsg = string.Format(GptResource.ERR100086,
                                "GptPredefTimer1usEnablingGrade",
                                "GptPredefTimer1Us32BitConfiguration",
                                "GptPredefTimer100Us32BitConfiguration");
                            vResult.Message.Add(errMsg);
                            vResult.Code = 86;
                            vResult.Type = ValidationResult.MessageType.Error;
                        }
                    }
                }
            }
            return vResult;
        }

        /// <summary>
        /// ERR100068: a TAUD channel cannot count beyond 16 bits, so its GptChannelTickValueMax
        /// must not exceed 65535. Every channel is checked, and one message is produced per
        /// offender.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 68)]
        protected virtual ValidationResult CheckERR100068()
        {
            var vResult = new ValidationResult
                          {
                              ModuleId = BasicConfiguration.ModuleId,
                              Code = 68,
                          };
            var errMsg = string.Empty;
            var iterator = Repository.GetContainersByDefName("Gpt", "GptChannelConfiguration");
            foreach (var container in iterator)
            {
                var channelSelection = container.GetParameterValue("GptChannelSelection").Value<string>();
                var gptChannelTickValueMax = container.GetParameterValue("GptChannelTickValueMax").Value<long>();
                // The value is read as long, so larger settings compare correctly. A TAUD channel
                // with 65536 is reported, 65535 passes, and non-TAUD channels are never reported
                // here.
                if (channelSelection.StartsWith("TAUD") && gptChannelTickValueMax > 65535L)
                {
                    errMsg = string.Format(GptResource.ERR100068,
                        "GptChannelTickValueMax", "GptChannelConfiguration",
                        "GptChannelSelection", "GptChannelConfiguration",
                        channelSelection, getFileName(), container.Path);
                    vResult.Message.Add(errMsg);
                    vResult.Type = ValidationResult.MessageType.Error;
                }
            }

            return vResult;
        }
        /// <summary>
        /// ERR100069: when the driver reports wakeup sources, each wakeup-enabled channel needs a
        /// GptWakeupConfiguration with a non-empty GptWakeupSourceRef. Both failures below use the
        /// same message text.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 69)]
        protected virtual ValidationResult CheckERR100069()
        {
            var vResult = new ValidationResult
                          {
                              ModuleId = BasicConfiguration.ModuleId,
                              Code = 69,
                          };
            var errMsg = string.Empty;
            var channelConfigContainers = Repository.GetContainersByDefName("Gpt", "GptChannelConfiguration");
            var driverContainer = Repository.GetContainerByDefName("Gpt", "GptDriverConfiguration");
            // With GptReportWakeupSource false, no channel is inspected and the result stays
            // empty.
            if (driverContainer.GetParameterValue("GptReportWakeupSource").Value<bool>())
            {

                foreach (var channelContainer in channelConfigContainers)
                {
                    var channelSelection = channelContainer.GetParameterValue("GptChannelSelection").Value<string>();
                    var gptEnableWakeup = channelContainer.GetParameterValue("GptEnableWakeup").Value<bool>();
                    var wakeupConfigContainer = channelContainer.GetChildByDefName("GptWakeupConfiguration");

                    // Only TAUJ2 and TAUJ3 channels must have the wakeup child. The
                    // non-short-circuit & evaluates all three operands, which are already-read
                    // local values.
                    if ((channelSelection.StartsWith("TAUJ2") ||
                         channelSelection.StartsWith("TAUJ3"))
                        & gptEnableWakeup && wakeupConfigContainer == null)
                    {

                        errMsg = string.Format(GptResource.ERR100069,
                            "GptWakeupSourceRef", "GptWakeupConfiguration",
                            "GptEnableWakeup", "GptChannelConfiguration",
                            "GptReportWakeupSource", "GptDriverConfiguration",
                            getFileName(), channelContainer.Path);
                        vResult.Message.Add(errMsg);
                        vResult.Type = ValidationResult.MessageType.Error;
                    }

                    // This part applies to any channel that has the child, not only TAUJ2 and
                    // TAUJ3. It cannot fire together with the check above, which needs the child
                    // to be absent, so a channel yields at most one message.
                    if (wakeupConfigContainer != null)
                    {
                        // The null-conditional call gives null when the reference is absent, and
                        // IsNullOrEmpty treats that the same as an empty value.
                        if (string.IsNullOrEmpty(wakeupConfigContainer
                                                     .GetReferenceValue("GptWakeupSourceRef")
                                                     ?.Value<string>()) &
                            gptEnableWakeup)
                        {
                            errMsg = string.Format(GptResource.ERR100069,
                                "GptWakeupSourceRef", "GptWakeupConfiguration",
                                "GptEnableWakeup", "GptChannelConfiguration",
                                "GptReportWakeupSource", "GptDriverConfiguration",
                                getFileName(), channelContainer.Path);
                            vResult.Message.Add(errMsg);
                            vResult.Type = ValidationResult.MessageType.Error;
                        }

                    }



                }
            }
            return vResult;
        }
        /// <summary>
        /// ERR100071: a TAUJ2 or TAUJ3 channel may enable wakeup only if both GptReportWakeupSource
        /// and GptWakeupFunctionalityApi are true.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 71)]
        protected virtual ValidationResult CheckERR100071()
        {
            var vResult = new ValidationResult
                          {
                              ModuleId = BasicConfiguration.ModuleId,
                              Code = 71,
                          };
            string errMsg;
            var configurationOfOptApiServices = Repository.GetContainerByDefName("Gpt",
                "GptConfigurationOfOptApiServices");
            var driver = Repository.GetContainerByDefName("Gpt",
                "GptDriverConfiguration");

            // Both global switches are read once before the loop and shared by every channel.
            bool GptWakeupFunctionalityApi =
                configurationOfOptApiServices.GetParameterValue("GptWakeupFunctionalityApi").Value<bool>();
            bool GptReportWakeupSource =
                driver.GetParameterValue("GptReportWakeupSource").Value<bool>();
            var channelConfigConts = Repository.GetContainersByDefName("Gpt",
                "GptChannelConfiguration");

            foreach (Container channelContainer in channelConfigConts)
            {
                var channelSelection = channelContainer.GetParameterValue("GptChannelSelection")
                    .Value<string>();
                if (channelSelection.StartsWith("TAUJ2") ||
                    channelSelection.StartsWith("TAUJ3"))
                {
                    var GptEnableWakeup =
                        channelContainer.GetParameterValue("GptEnableWakeup").Value<bool>(); 
                    // Example: report-source true, API false and wakeup enabled gives (false or
                    // true) and true, which is an error. With both switches true, no channel is
                    // reported.
                    if (((!GptReportWakeupSource) || (!GptWakeupFunctionalityApi)) & GptEnableWakeup)
                    {
                        // The message points at the API services container rather than the
                        // channel, so each offending channel adds identical text.
                        errMsg = string.Format(GptResource.ERR100071, getFileName(), configurationOfOptApiServices.Path);
                        vResult.Message.Add(errMsg);
                        vResult.Type = ValidationResult.MessageType.Error;
                    }
                }
            }
            return vResult;
        }
        /// <summary>
        /// ERR100072: for a wakeup-enabled TAUJ2 or TAUJ3 channel with a wakeup configuration,
        /// GptWakeupSourceRef must resolve to an existing EcuM container.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 72)]
        protected virtual ValidationResult CheckERR100072()
        {
            var vResult = new ValidationResult
                          {
                              ModuleId = BasicConfiguration.ModuleId,
                              Code = 72,
                          };
            var errMsg = string.Empty;
            var channelConfigConts = Repository.GetContainersByDefName("Gpt",
                "GptChannelConfiguration");
            // Whether an EcuM module exists is checked once and reused for every channel.
            var IsExistModuleName = Repository.IsExistModuleName("EcuM");
            foreach (Container channelContainer in channelConfigConts)
            {
                Container wakeUpConfigCont = channelContainer.GetChildByDefName("GptWakeupConfiguration");
                var GptEnableWakeup = channelContainer.GetParameterValue("GptEnableWakeup").Value<bool>();
                var channelSelection = channelContainer.GetParameterValue("GptChannelSelection").Value<string>();
                // A channel without the wakeup child is skipped here; CheckERR100069 reports that
                // case when GptReportWakeupSource is true.
                if (GptEnableWakeup && wakeUpConfigCont != null)
                {
                    if (channelSelection.StartsWith("TAUJ2") ||
                        channelSelection.StartsWith("TAUJ3"))
                    {
                        var gptWakeupSourceRef = wakeUpConfigCont
                            .GetReferenceValue("GptWakeupSourceRef")?.Value<string>();
                        // If no EcuM module exists or the reference is missing, the short-circuit
                        // skips the lookup and reports the error straight away. Otherwise the
                        // reference must resolve to an EcuM container by short-name path.
                        if (!IsExistModuleName || gptWakeupSourceRef == null ||
                            Repository.GetContainerByShortNamePath("EcuM",
                                gptWakeupSourceRef) == null)
                        {
                            // The reported path is that of the wakeup configuration container
                            // holding the reference, not the channel.
                            errMsg = string.Format(GptResource.ERR100072, getFileName(), wakeUpConfigCont.Path);
                            vResult.Message.Add(errMsg);
                            vResult.Type = ValidationResult.MessageType.Error;
                        }
                    }
                }
            }
            return vResult;
        }
    }
}
