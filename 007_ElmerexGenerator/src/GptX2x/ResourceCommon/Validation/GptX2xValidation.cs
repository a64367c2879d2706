/*
 * Custom validation rules for the Gpt module's configuration, each a rule method that reads
 * containers and parameters through the base class's Repository and returns a ValidationResult
 * carrying a code, a message type and messages. Each rule starts from a result with no findings
 * and adds formatted resource messages as it finds problems; the error file name comes from
 * getFileName. Several clock rules share the helpers checkCorrectedReferencePath,
 * checkConfiguredReferencePath and getEnableNameFromRefer, driven by the parallel maps
 * clockReference and enableImmediateClock, which must share keys. CheckERR100005 and
 * CheckERR100004 share three static lists of used channel and hardware unit selections, so their
 * results depend on which of them has already run and on earlier runs in the same process.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.GptX2x.ResourceCommon.Util;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;


namespace Elmerex.Generator.GptX2x.ResourceCommon.Validation
{
    using Properties = Elmerex.Generator.GptCommonResource.Properties;

    /// <summary>
    /// Contains custom validation rules
    /// </summary>
    public class GptX2xValidation : BaseValidation
    {
        /// <summary>
        /// Resolves every dependency from ObjectFactory and hands them to the injecting
        /// constructor, so the factory must have all five interfaces registered before this is
        /// called.
        /// </summary>
        public GptX2xValidation()
            : this(
            ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IUserInterface>(),
            ObjectFactory.GetInstance<IRepository>(),
            ObjectFactory.GetInstance<IBasicConfiguration>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Takes every dependency explicitly and passes them unchanged to BaseValidation, which
        /// exposes them as Repository, BasicConfiguration and the rest used by the rules.
        /// </summary>
        public GptX2xValidation(ILogger logger,
                                IUserInterface userInterface,
                                IRepository repository,
                                IBasicConfiguration basicConfiguration,
                                IIntermediateData intermediateData)
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
        }

        #region Custom Validation Rules
        /// <summary>
        /// Check that the configured notification names are valid C names
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 6)]
        protected virtual ValidationResult CheckERR100006()
        {
            // The result starts with code 6 and only becomes an error once an invalid name is
            // found; without findings it keeps the default message type.
            ValidationResult monitor = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 6 };
            string errorMSG = string.Empty;
            // Walks every channel configuration set and, inside each, every channel configuration,
            // so a name is checked once per channel.
            foreach (var container in Repository.GetContainersByDefName("Gpt", "GptChannelConfigSet", 0))
            {
                foreach (var subcontainer in container.GetChildsByDefName("GptChannelConfiguration", 0))
                {
                    // GetParameterValue can return null when the channel has no notification
                    // parameter; the null-conditional keeps parValue null in that case, and the
                    // next test then skips the channel.
                    var channelNotiValue = subcontainer.GetParameterValue("GptNotification");
                    string parValue = channelNotiValue?.Value<string>();

                    //Check empty name
                    if (!string.IsNullOrEmpty(parValue) && !StringUtils.IsNullPointer(parValue))
                    {
                        //Check if name  is not valid C
                        if (!StringUtils.IsNameSyntaxAsC(parValue))
                        {
                            // One message per offending channel, each naming the channel's path,
                            // so two bad names give two messages under the same code.
                            errorMSG = string.Format(Properties.GptResource.ERR100006, "GptNotification", this.getFileName(), subcontainer.Path);
                            monitor.Message.Add(errorMSG);
                            monitor.Type = ValidationResult.MessageType.Error;
                        }
                    }
                }
            }
            // Returned even when nothing was found; callers see an empty message list in that
            // case.
            return monitor;
        }

        /// <summary>
        /// Check that the channel ids are consecutive, starting from zero
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 9)]
        protected virtual ValidationResult CheckErr100009()
        {
            
            // Starts as NoMessage with code 9, and only becomes an error when a gap or repeat is
            // found.
            ValidationResult monitor = new ValidationResult
            {
                Type = ValidationResult.MessageType.NoMessage,
                Code = 9,
                ModuleId = BasicConfiguration.ModuleId
            };
            // Takes the first channel configuration set only; channels in any other set are not
            // part of this check.
            IList<Container> lisChannel = Repository.GetContainerByDefName("Gpt","GptChannelConfigSet", 0).GetChildsByDefName("GptChannelConfiguration", 0);
            int count = lisChannel.Count;
            // Sorting by id lets the loop compare each position with the id it must hold: position
            // i must carry id i.
            IList<Container> list = lisChannel.OrderBy(x => x.GetParameterValue("GptChannelId").Value<long>()).ToList();

            // tmpId is the id expected at the current sorted position; it rises by one per channel
            // whether or not the position matched.
            long tmpId = 0;
            for (int i = 0; count > i; i++)
            {
                // For ids 0, 1, 3 the third channel expects 2 and finds 3, giving one error naming
                // 2. For ids 0, 0, 1 positions 1 and 2 expect 1 and 2 but find 0 and 1, giving two
                // errors, so a repeated id also fails.
                if (list[i].GetParameterValue("GptChannelId").Value<long>() != tmpId)
                {
                    // The file name is resolved here per error in the same way getFileName does
                    // it.
                    var vModuleName = Repository.GetConfiguration(BasicConfiguration.ModuleName).ShortName;

                    string cdfName = Repository.GetCdfFileName(vModuleName);

                    monitor.Type = ValidationResult.MessageType.Error;
                    // The message reports the expected id tmpId and the path of the channel found
                    // at that position.
                    monitor.Message.Add(string.Format(Properties.GptResource.ERR100009, "GptChannelId", "GptChannelConfiguration", tmpId, cdfName, list[i].Path));
                }
                tmpId++;
            }
            return monitor;
        }

        /// <summary>
        ///  Check for both configuration in GptDemEventParameterRefs and Event value in  Dem file
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 60)]
        protected virtual ValidationResult CheckERR100060()
        {
            // Code 60 applies to the DEM event reference for interrupt inconsistency.
            ValidationResult monitor = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 60 };
            string errorMSG = string.Empty;
            // Reads the consistency-check switch from the first driver configuration; the
            // reference is checked only when this switch is on.
            bool interruptConsistencyCheck = Repository.GetContainerByDefName("Gpt", "GptDriverConfiguration", 0).GetParameterValue("GptInterruptConsistencyCheck").Value<bool>();
            if (interruptConsistencyCheck)
            {
                // Each step uses the null-conditional operator, so a missing references container
                // or missing reference leaves avalue null and the following test treats it as not
                // set.
                var avalue = Repository.GetContainerByDefName("Gpt","GptDemEventParameterRefs", 0)?.GetReferenceValue("GPT_E_INT_INCONSISTENT")?.Value<string>();
                // Checks are short-circuited in order: the reference must be set, the DEM module
                // must exist, the path must exist in it, the container must resolve, and its
                // definition must be a DemEventParameter.
                if (string.IsNullOrEmpty(avalue) || !Repository.IsExistModuleName("Dem") || !Repository.IsExistedPath(avalue, "Dem") || Repository.GetContainerByShortNamePath("Dem", avalue) == null
                    || !Repository.GetContainerByShortNamePath("Dem", avalue).DefinitionRef.Contains("DemEventParameter"))
                {
                    // avalue may be null or empty here; it is passed to the message as it is.
                    errorMSG = string.Format(Properties.GptResource.ERR100060, avalue, "GPT_E_INT_INCONSISTENT", "GptDemEventParameterRefs", this.getFileName());
                    monitor.Message.Add(errorMSG);
                    monitor.Type = ValidationResult.MessageType.Error;
                }
            }
            return monitor;
        }

        /// <summary>
        /// Check for both configuration in GptGenalConfiguration and Notification function from cfg file
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 101)]
        protected virtual ValidationResult CheckWRN100001()
        {
            // Code 1 is shared with CheckINF100001; the two differ in message type and in which
            // side of the notification API switch they act on.
            ValidationResult monitor = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 1 };
            string errorMSG = string.Empty;
            // Collects channel configurations across all channel sets of the module.
            IList<Container> channelContainers = Repository.GetContainersByDefName("Gpt","GptChannelConfiguration", 0);
            Container gptOptionCon = Repository.GetContainerByDefName("Gpt","GptConfigurationOfOptApiServices", 0);
            // Only with the enable/disable notification API switched on does a missing
            // notification matter.
            if ((gptOptionCon.GetParameterValue("GptEnableDisableNotificationApi").Value<bool>()))
            {
                foreach (var channelContainer in channelContainers)
                {
                    var channelNotiValue = channelContainer.GetParameterValue("GptNotification");
                    // A channel counts as lacking a notification when the parameter is absent, its
                    // value is empty, or StringUtils.IsNullPointer flags it.
                    if (channelNotiValue == null || string.IsNullOrEmpty(channelNotiValue.Value<string>()) || StringUtils.IsNullPointer(channelNotiValue.Value<string>()))
                    {
                        // The message carries only the file name, so several channels without a
                        // notification produce identical messages.
                        errorMSG = string.Format(Properties.GptResource.WRN100001, this.getFileName());
                        monitor.Message.Add(errorMSG);
                        monitor.Type = ValidationResult.MessageType.Warning;
                    }
                }
            }
            return monitor;
        }

        /// <summary>
        /// Check for both configuration in GptGenalConfiguration and notification value
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 201)]
        protected virtual ValidationResult CheckINF100001()
        {
            // Uses code 1 like CheckWRN100001 but reports as Information.
            ValidationResult monitor = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 1 };
            string errorMSG = string.Empty;
            IList<Container> channelContainers = Repository.GetContainersByDefName("Gpt","GptChannelConfiguration", 0);
            Container gptOptionCon = Repository.GetContainerByDefName("Gpt","GptConfigurationOfOptApiServices", 0);
            // Acts only with the notification API switched off, the opposite case from
            // CheckWRN100001.
            if (!(gptOptionCon.GetParameterValue("GptEnableDisableNotificationApi").Value<bool>()))
            {
                foreach (var channelContainer in channelContainers)
                {
                    // A channel is reported when its notification value is not flagged by
                    // StringUtils.IsNullPointer; the null-conditional passes null when the
                    // parameter is missing.
                    if (!StringUtils.IsNullPointer(channelContainer.GetParameterValue("GptNotification")?.Value<string>()))
                    {
                        // Inside this branch the switch is false, so the negated value passed into
                        // the message is always true.
                        errorMSG = string.Format(Properties.GptResource.INF100001, "GptNotification", "GptChannelConfiguration", "GptEnableDisableNotificationApi", !gptOptionCon.GetParameterValue("GptEnableDisableNotificationApi").Value<bool>(), this.getFileName());
                        monitor.Message.Add(errorMSG);
                        monitor.Type = ValidationResult.MessageType.Information;
                    }
                }
            }
            return monitor;
        }

        /// <summary>
        /// Maps the current module's configuration to its short name, then asks the repository for
        /// the configuration file name registered under it; used in messages throughout this class.
        /// </summary>
        public string getFileName()
        {
            var vModuleName = Repository.GetConfiguration(BasicConfiguration.ModuleName).ShortName;
            return Repository.GetCdfFileName(vModuleName);
        }

        /// <summary>
        /// Checks mandatory parameters first; only when all are present does it go on to check the
        /// predefined timer channel selections against already used TAU channels and units.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 4)]
        protected virtual ValidationResult CheckERR100004()
        {
            // No code is set at construction; code 4 or 5 is assigned only when a finding is made.
            ValidationResult monitor = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId };

            // MandatoryParams returns a fresh Hashtable on each call, so the optional containers
            // added below do not leak into later calls.
            Hashtable checkParams = MandatoryParams();
            IList<string> containersList = new List<string>() {
                "GptDriverConfiguration", "GptClockReferencePoint", "GptConfigurationOfOptApiServices",
                "GptChannelConfigSet", "GptChannelConfiguration"
            };
            //Option containers
            Dictionary<string, List<string>> optParams = new Dictionary<string, List<string>>() {
                 { "GptOstmClockReferencePoint",new List<string>(){"GptEnableOstmClockImmediateValue" } },
                 { "GptPredefTimer1Us32BitConfiguration",new List<string>(){"GptPredefTimerClockSelection","GptPredefTimerChannelSelection" } }
            };
            // The base version returns null, which the next line replaces with an empty
            // dictionary; an override can add hardware-specific optional containers.
            Dictionary<string, List<string>> optHardwareParams = ParacheckofOptionContainer();
            // ToDictionary throws if an override returns a key that is already one of the two
            // optional containers listed above.
            optParams = optParams.Concat(optHardwareParams ?? new Dictionary<string, List<string>>()).ToDictionary(x => x.Key, x => x.Value);

            //concat with specific initialized value in old C.
            foreach (var contain in optParams.Keys)
            {
                // Optional containers join the mandatory check only when the module actually has
                // them.
                if (Repository.GetContainerByDefName("Gpt", contain, 0) != null)
                {
                    // Hashtable.Add throws if an optional container name is already a key in
                    // MandatoryParams, so overrides must keep the two sets distinct.
                    checkParams.Add(contain, optParams[contain]);
                    containersList.Add(contain);
                }
            }

            // The base helper returns one message per missing parameter; an empty list means
            // everything required is present.
            List<string> list = CheckForMandatoryParameters(BasicConfiguration.ModuleName, checkParams, containersList);
            if (list.Count > 0)
            {
                // The list of missing-parameter messages replaces the message list wholesale.
                monitor.Message = list;
                monitor.Code = 4;
                monitor.Type = ValidationResult.MessageType.Error;
            }
            else
            {
                // Either predef container may be null; each is dereferenced below only when its
                // key is in checkParams, which requires that the container exists.
                Container corControlGpiSel1Us32 = Repository.GetContainerByDefName("Gpt", "GptPredefTimer1Us32BitConfiguration", 0);
                Container corControlGpiSel100Us32 = Repository.GetContainerByDefName("Gpt", "GptPredefTimer100Us32BitConfiguration", 0);
                // "Tauj".ToUpper() is "TAUJ", so only selections containing that upper-case text
                // are checked. The 1 µs timer is tested first, and the 100 µs timer is only
                // checked when the 1 µs branch does not apply.
                if (checkParams.ContainsKey("GptPredefTimer1Us32BitConfiguration") && corControlGpiSel1Us32.GetParameterValue("GptPredefTimerChannelSelection").Value<string>().Contains("Tauj".ToUpper()))
                {
                    var corValue = corControlGpiSel1Us32.GetParameterValue("GptPredefTimerChannelSelection").Value<string>();
                    // Capacity of a new List stays 0 until something is added, so the first half
                    // is true only while Collect_ChannelPredef has never received an item;
                    // otherwise the selection must not already be in Collect_Channel.
                    if (Collect_ChannelPredef.Capacity == 0 || !Collect_Channel.Contains(corValue))
                    {
                        //by-pass check for each predef parameter with tau, just checking regard to HW unit
                        if (Collect_HWUnit.Capacity == 0 || !Collect_HWUnit.Contains(corValue.Split('I')[0]))
                        {
                            // Records the selection in both static lists, so CheckERR100005 and
                            // later calls see it as taken.
                            Collect_ChannelPredef.Add(corValue);
                            Collect_Channel.Add(corValue);
                        }
                        else
                        {
                            // Reached when the hardware unit part, the text before the first 'I'
                            // of the selection (the whole value if it has none), is already in
                            // Collect_HWUnit.
                            monitor.Message.Add(string.Format(Properties.GptResource.ERR100005, "GptTauUnit" + corValue.Split('I')[0], "GptPredefTimerChannelSelection", "GptPredefTimer1Us32BitConfiguration"));
                            monitor.Code = 5;
                            monitor.Type = ValidationResult.MessageType.Error;
                        }
                    }
                    else
                    {
                        // Reached when the same selection is already recorded in Collect_Channel.
                        monitor.Message.Add(string.Format(Properties.GptResource.ERR100005, "GptTauUnit" + corValue.Split('I')[0], "GptPredefTimerChannelSelection", "GptPredefTimer1Us32BitConfiguration"));
                        monitor.Code = 5;
                        monitor.Type = ValidationResult.MessageType.Error;
                    }
                }
                else if (checkParams.ContainsKey("GptPredefTimer100Us32BitConfiguration") && corControlGpiSel100Us32.GetParameterValue("GptPredefTimerChannelSelection").Value<string>().Contains("Tauj".ToUpper()))
                {
                    // Same rules as the 1 µs branch above, applied to the 100 µs predefined timer.
                    var corValue = corControlGpiSel100Us32.GetParameterValue("GptPredefTimerChannelSelection").Value<string>();
                    if (Collect_ChannelPredef.Capacity == 0 || !Collect_Channel.Contains(corValue))
                    {
                        if (Collect_HWUnit.Capacity == 0 || !Collect_HWUnit.Contains(corValue.Split('I')[0]))
                        {
                            Collect_ChannelPredef.Add(corValue);
                            Collect_Channel.Add(corValue);
                        }
                        else
                        {
                            monitor.Message.Add(string.Format(Properties.GptResource.ERR100005, "GptTauUnit" + corValue.Split('I')[0], "GptPredefTimerChannelSelection", "GptPredefTimer100Us32BitConfiguration"));
                            monitor.Code = 5;
                            monitor.Type = ValidationResult.MessageType.Error;
                        }
                    }
                    else
                    {
                        monitor.Message.Add(string.Format(Properties.GptResource.ERR100005, "GptTauUnit" + corValue.Split('I')[0], "GptPredefTimerChannelSelection", "GptPredefTimer100Us32BitConfiguration"));
                        monitor.Code = 5;
                        monitor.Type = ValidationResult.MessageType.Error;
                    }
                }
            }
            return monitor;
        }

        /// <summary>
        /// Lists, per container definition name, the parameters that must be present; virtual so
        /// derivatives can change the set. Each call builds a new table, and callers may add to it.
        /// </summary>
        protected virtual Hashtable MandatoryParams()
        {
            Hashtable re = new Hashtable
            {
                {
                    "GptDriverConfiguration", new List<string>()
                    {
                        "GptDevErrorDetect",
                        "GptPredefTimer100us32bitEnable",
                        "GptPredefTimer1usEnablingGrade",
                        "GptReportWakeupSource",
                        "GptAlreadyInitDetCheck",
                        "GptClearPendingInterrupts",
                        "GptCriticalSectionProtection",
                        "GptInterruptConsistencyCheck",
                        "GptPeNumber",
                        "GptIsrCategory",
                        "GptVersionCheckExternalModules",
                    }
                },
                {
                    "GptClockReferencePoint", new List<string>()
                    {
                        "GptClockReference"
                    }
                },
                {
                    "GptConfigurationOfOptApiServices", new List<string>()
                    {
                        "GptDeinitApi",
                        "GptEnableDisableNotificationApi",
                        "GptTimeElapsedApi",
                        "GptTimeRemainingApi",
                        "GptVersionInfoApi",
                        "GptWakeupFunctionalityApi",
                        "GptGetPredefTimerValueApi",
                    }
                },
                {
                    "GptChannelConfiguration", new List<string>()
                    {
                        "GptChannelId",
                        "GptChannelSelection",
                        "GptChannelMode",
                        "GptChannelTickFrequency",
                        "GptChannelTickValueMax",
                        "GptEnableWakeup",
                        "GptChannelClkSrcRef",
                    }
                }
            };
            // Keys here must not clash with optional container names added by CheckERR100004,
            // because Hashtable.Add rejects duplicates.
            return re;
        }

        /// <summary>
        /// Hook for derived classes to name extra optional containers and their mandatory
        /// parameters; returning null means none.
        /// </summary>
        protected virtual Dictionary<string, List<string>> ParacheckofOptionContainer()
        {
            return null;
        }


        /// <summary>
        /// Check that hardware unit and channel selections are not used more than once, raise error
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 5)]
        protected virtual ValidationResult CheckERR100005()
        {
            // Code 5 is also used by CheckERR100004 for predefined timer selections that clash
            // with the values collected here.
            ValidationResult monitor = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 5 };
            string errorMSG = string.Empty;
            Container corChannelConfigSet = Repository.GetContainerByDefName("Gpt","GptChannelConfigSet", 0);
            // Maps each container definition to the parameter whose value must be unique: the
            // three hardware unit kinds and the channel configuration.
            Dictionary<string, string> LUTOfParaForContainer = new Dictionary<string, string>() {
                { "GptTauUnit", "GptTauUnitSelection" }
                ,{ "GptAtu5Unit", "GptAtu5SubBlockSelection" }
                ,{ "GptAtu6Unit", "GptAtu6SubBlockSelection" }
                ,{ "GptChannelConfiguration", "GptChannelSelection" }
            };
            foreach (KeyValuePair<string, string> item in LUTOfParaForContainer)
            {
                // The new list is discarded at once; Collect_List ends up referring to one of the
                // static lists, so every Add below goes straight into that static list.
                List<string> Collect_List = new List<string>();
                if (item.Key.Equals("GptTauUnit") || item.Key.Equals("GptAtu5Unit") || item.Key.Equals("GptAtu6Unit"))
                {
                    // All three hardware unit kinds share Collect_HWUnit, so the same value under
                    // two different unit kinds is also reported as a repeat.
                    Collect_List = Collect_HWUnit;
                }
                else
                {
                    Collect_List = Collect_Channel;
                }

                // Iterates only the first channel configuration set's children of the current
                // definition.
                foreach (var subContainer in corChannelConfigSet.GetChildsByDefName(item.Key, 0))
                {
                    string vValue = subContainer.GetParameterValue(item.Value)?.Value<string>();
                    // A non-empty value already in the list is a repeat. Empty or missing values
                    // are never reported and are added to the list like any other value.
                    if (!string.IsNullOrEmpty(vValue) && Collect_List.Contains(vValue))
                    {
                        // Reports the repeated value, the parameter and container definition, the
                        // set's short name, the file and the path of the second and later
                        // occurrences.
                        errorMSG = string.Format(Properties.GptResource.ERR100005, vValue, item.Value, item.Key, corChannelConfigSet.ShortName, this.getFileName(), subContainer.Path);
                        monitor.Message.Add(errorMSG);
                        monitor.Type = ValidationResult.MessageType.Error;
                    }
                    else
                    {
                        Collect_List.Add(vValue);
                    }
                }

                if (item.Key.Equals("GptTauUnit") || item.Key.Equals("GptAtu5Unit") || item.Key.Equals("GptAtu6Unit"))
                {
                    // Collect_List is the same list object, so setting the field to null and back
                    // leaves it where it was.
                    Collect_HWUnit = null;
                    Collect_HWUnit = Collect_List;
                }
                else
                {
                    Collect_Channel = null;
                    Collect_Channel = Collect_List;
                }
            }
            // After the scan, each TAUJ predefined timer selection recorded by CheckERR100004 also
            // marks its hardware unit prefix as used, so a later unit check sees it as taken.
            foreach (var corValue in Collect_ChannelPredef)
            {
                if (corValue.Contains("Tauj".ToUpper()))
                {
                    if (!Collect_HWUnit.Contains(corValue.Split('I')[0]))
                    {
                        // Only the text before the first 'I' is stored, which matches the form
                        // CheckERR100004 compares against.
                        Collect_HWUnit.Add(corValue.Split('I')[0]);
                    }
                }
            }
            return monitor;
        }

        /// <summary>
        /// Check the configured clock frequency against the peripheral clock of the referenced MCU clock reference point
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 22)]
        protected virtual ValidationResult CheckERR100022ERR100023Warning004()
        {
            // Code and type are left unset here and are set by whichever finding comes last, so
            // after a mix of findings the result carries the last one's code and type.
            ValidationResult monitor = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            string errorMSG = string.Empty;
            // clockReference builds a new Hashtable on each call; Hashtable enumeration order is
            // not defined, so the order of messages is not fixed.
            foreach (string containerName in clockReference().Keys)
            {
                foreach (string param in (List<string>)clockReference()[containerName])
                {
                    // Looks the container up by definition name; when it is missing, none of its
                    // parameters are checked.
                    Container subContainer = Repository.GetContainerByDefName("Gpt",containerName, 0);
                    if (subContainer != null)
                    {
                        // For example "GptTauj01ClockReference" gives
                        // "GptEnableTauj01ClockImmediateValue" as the enable switch and
                        // "GptTauj01ClockImmediateValue" as the immediate clock parameter.
                        var enableParam = getEnableNameFromRefer(containerName, param);
                        var paramClock = this.swapReferToImmediateName(param);
                        // With checkedCondition true the helper returns "true" only when the
                        // enable switch is on and the reference resolves to the expected MCU clock
                        // container; otherwise "false", "NULL" or empty.
                        bool isTheSameFrequency = checkCorrectedReferencePath(containerName, enableParam, param, true).Equals("true");
                        // Everything below applies only when the immediate clock value is switched
                        // on.
                        if (subContainer.GetParameterValue(enableParam).Value<bool>())
                        {
                            var choiceElement1 = subContainer.GetParameterValue(paramClock);
                            if (choiceElement1 == null)
                            {
                                // Code 23: the immediate value is enabled but has no value
                                // configured.
                                monitor.Code = 23;
                                errorMSG = string.Format(Properties.GptResource.ERR100023, paramClock, enableParam, this.getFileName(), GptUtil.GetSubDriverConfigurationContainer(containerName).Path);
                                monitor.Message.Add(errorMSG);
                                monitor.Type = ValidationResult.MessageType.Error;
                            }
                            else
                            {
                                // A reference is only compared when one is present; without it no
                                // message is produced here.
                                var valueExist = subContainer.GetReferenceValue(param);
                                if (valueExist != null)
                                {
                                    if (isTheSameFrequency)
                                    {


                                        // Reads the peripheral clock of the referenced MCU clock
                                        // container as a double.
                                        double ExpectedFrequency = Repository.GetContainerByShortNamePath(Elmerex.Generator.GptX2x.ResourceCommon.MapName.Input.McuMap.Mcu, valueExist.Value<string>()).GetParameterValue(MapName.Input.McuMap.McuPeripheralClock).Value<double>();
                                        // The configured long is compared with the double exactly:
                                        // 80000000 against 80000000.0 passes, while 80000000
                                        // against 79999999.5 gives code 22.
                                        if (choiceElement1.Value<long>() != ExpectedFrequency)
                                        {
                                            monitor.Code = 22;
                                            errorMSG = string.Format(Properties.GptResource.ERR100022, valueExist.Value<string>(), MapName.Input.McuMap.McuPeripheralClock, paramClock, enableParam, this.getFileName(), GptUtil.GetSubDriverConfigurationContainer(containerName).Path);
                                            monitor.Message.Add(errorMSG);
                                            monitor.Type = ValidationResult.MessageType.Error;
                                        }
                                    }
                                    else if (checkCorrectedReferencePath(containerName, enableParam, param, true).Equals("false") || checkCorrectedReferencePath(containerName, enableParam, param, true).Equals("NULL") )
                                    {
                                        var vModuleName = Repository.GetConfiguration(BasicConfiguration.ModuleName).ShortName;

                                        string cdfName = Repository.GetCdfFileName(vModuleName);
                                        monitor.Type = ValidationResult.MessageType.Warning;
                                        // Sets code 4 with a warning type, which replaces any
                                        // error code and type set earlier in this call.
                                        monitor.Code = 4; 
                                        monitor.Message.Add(string.Format(Properties.GptResource.WRN100004, param, choiceElement1.Value<long>(), paramClock, enableParam, cdfName, GptUtil.GetSubDriverConfigurationContainer(containerName).Path));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return monitor;
        }

        /// <summary>
        /// Check choosing from enable to reference. 
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 20)]
        protected virtual ValidationResult CheckErr100020()
        {
            // Starts as NoMessage with code 20 and stops at the first finding.
            ValidationResult monitor = new ValidationResult
            {
                Type = ValidationResult.MessageType.NoMessage,
                Code = 20,
                ModuleId = BasicConfiguration.ModuleId
            };
            // enableImmediateClock lists the enable switches per clock reference container.
            Hashtable checkList = enableImmediateClock();
            foreach (string containerName in checkList.Keys)
            {
                foreach (string param in (List<string>)checkList[containerName])
                {
                    // checkExistedMCU returns false only when the container exists, the switch is
                    // off and there is no MCU module to take the clock from.
                    if (!checkExistedMCU(containerName, param))
                    {
                        var vModuleName = Repository.GetConfiguration(BasicConfiguration.ModuleName).ShortName;

                        string cdfName = Repository.GetCdfFileName(vModuleName);
                        monitor.Type = ValidationResult.MessageType.Error;
                        monitor.Message.Add(string.Format(
                            Properties.GptResource.ERR100020,
                            param, containerName, cdfName, GptUtil.GetSubDriverConfigurationContainer(containerName).Path));
                        // Returns right after the first failure, so at most one message is ever
                        // reported by this rule.
                        return monitor;
                    }
                }
            }
            return monitor;
        }


        /// <summary>
        /// Check both configuration and existed MCU file. 
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 21)]
        protected virtual ValidationResult CheckErr100021()
        {
            // No code until a finding; code 21 is set with the first error.
            ValidationResult monitor = new ValidationResult
            {
                Type = ValidationResult.MessageType.NoMessage,
                ModuleId = BasicConfiguration.ModuleId
            };
            string errorMSG = string.Empty;
            Hashtable checkList = clockReference();
            foreach (string containerName in checkList.Keys)
            {
                foreach (string param in (List<string>)checkList[containerName])
                {
                    // With checkedCondition false the helper examines references only where the
                    // immediate value is switched off, that is where the clock must come from the
                    // MCU reference.
                    errorMSG = checkCorrectedReferencePath(containerName, getEnableNameFromRefer(containerName, param), param, false);
                    if (!string.IsNullOrEmpty(errorMSG))
                    {
                        // An empty result means the enable switch was on or the container was
                        // missing, and nothing is reported; "true" means the reference is valid.
                        if ("false".Equals(errorMSG) || "NULL".Equals(errorMSG))
                        {
                            string invalue = string.Empty;
                            // The raw reference text is put in the message, or "NULL" when there
                            // is no reference at all.
                            var valueExist = GptUtil.GetSubDriverConfigurationContainer(containerName).GetReferenceValue(param);
                            if (valueExist != null)
                            {
                                invalue = valueExist.Value<string>();
                            }
                            else
                            {
                                invalue = "NULL";
                            }
                            var vModuleName = Repository.GetConfiguration(BasicConfiguration.ModuleName).ShortName;

                            string cdfName = Repository.GetCdfFileName(vModuleName);

                            monitor.Type = ValidationResult.MessageType.Error;
                            monitor.Code = 21;

                            // The enable switch name is recomputed from the reference parameter
                            // for the message.
                            monitor.Message.Add(string.Format(Properties.GptResource.ERR100021, getEnableNameFromRefer(containerName, param), invalue, param, containerName, cdfName, GptUtil.GetSubDriverConfigurationContainer(containerName).Path));
                        }
                    }
                }
            }
            return monitor;
        }


        /// <summary>
        /// Check that a channel clock is configured for each channel using a TAU channel
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 24)]
        protected virtual ValidationResult CheckErr100089()
        {
            // Code 89 is set up front and again on each finding.
            ValidationResult monitor = new ValidationResult
            {
                Type = ValidationResult.MessageType.NoMessage,
                Code = 89,
                ModuleId = BasicConfiguration.ModuleId
            };
            string errorMSG = string.Empty;
            foreach (var item in Repository.GetContainersByDefName("Gpt","GptChannelConfiguration", 0))
            {
                // Reads GptChannelSelection without a null check, so every channel configuration
                // must carry that parameter.
                string channelSelection = item.GetParameterValue("GptChannelSelection").Value<string>();
                var GptChannelClk = item.GetParameterValue("GptChannelClk");
                // The test is case-sensitive, so only selections containing upper-case "TAU"
                // require a channel clock.
                if (channelSelection.Contains("TAU"))
                {
                    // An absent parameter and an empty value are treated the same.
                    if (GptChannelClk == null || string.IsNullOrEmpty(GptChannelClk.Value<string>()))
                    {
                        var vModuleName = Repository.GetConfiguration(BasicConfiguration.ModuleName).ShortName;

                        string cdfName = Repository.GetCdfFileName(vModuleName);
                        // Names the missing parameter, the channel's short name and its selection
                        // so the message points at one channel.
                        errorMSG = string.Format(Properties.GptResource.ERR100089, "GptChannelClk", item.ShortName, "GptChannelSelection", channelSelection, cdfName, item.Path);
                        monitor.Message.Add(errorMSG);
                        monitor.Code = 89;
                        monitor.Type = ValidationResult.MessageType.Error;
                    }
                }
            }
            return monitor;
        }

        /// <summary>
        /// Warns when the interrupt consistency check is off yet a DEM event reference for it is
        /// still configured, the converse of CheckERR100060.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 115)]
        protected virtual ValidationResult CheckWrn100015()
        {
            ValidationResult monitor = new ValidationResult
            {
                Type = ValidationResult.MessageType.NoMessage,
                Code = 15,
                ModuleId = BasicConfiguration.ModuleId
            };
            // GptUtil.GetGeneralParameterValue reads the switch from the driver configuration
            // container.
            bool interruptConsistencyCheck = GptUtil.GetGeneralParameterValue("GptDriverConfiguration", "GptInterruptConsistencyCheck").Value<bool>();
            Container corDemEventParameterRefs = Repository.GetContainerByDefName("Gpt","GptDemEventParameterRefs", 0);
            // Without the references container there is nothing to warn about.
            if (!interruptConsistencyCheck && corDemEventParameterRefs != null)
            {
                var refItem = corDemEventParameterRefs.GetReferenceValue("GPT_E_INT_INCONSISTENT");
                // An empty reference counts as not configured.
                if (refItem != null && !string.IsNullOrEmpty(refItem.Value<string>()))
                {
                    var cmnModuleName = Repository.GetConfiguration(BasicConfiguration.ModuleName).ShortName;
                    var cdfName = Repository.GetCdfFileName(cmnModuleName);
                    monitor.Type = ValidationResult.MessageType.Warning;
                    // The message names the references container, the driver configuration
                    // container, the file and the references container's path.
                    monitor.Message.Add(string.Format(Properties.GptResource.WRN100015, corDemEventParameterRefs.ShortName, Repository.GetContainerByDefName("Gpt", "GptDriverConfiguration", 0).ShortName, cdfName, corDemEventParameterRefs.Path));
                }
            }
            return monitor;
        }

        /// <summary>
        /// Check both configuration and value reference 
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 203)]
        protected virtual ValidationResult CheckInf100003()
        {
            // Information code 3: reports each clock reference that is correctly used while its
            // immediate value is off.
            ValidationResult monitor = new ValidationResult
            {
                Type = ValidationResult.MessageType.NoMessage,
                Code = 3,
                ModuleId = BasicConfiguration.ModuleId
            };
            foreach (string containerName in clockReference().Keys)
            {
                foreach (string param in (List<string>)clockReference()[containerName])
                {
                    // The same container is used for the message's short name and path; a null
                    // container suppresses the message.
                    Container subContainer = GptUtil.GetSubDriverConfigurationContainer(containerName);
                    string massgerOutput = string.Empty;
                    // With checkedCondition false, "true" comes back only when the switch is off
                    // and the reference resolves to the expected MCU clock container.
                    massgerOutput = checkCorrectedReferencePath(containerName, getEnableNameFromRefer(containerName, param), param, false);
                    if (!string.IsNullOrEmpty(massgerOutput) && "true" == massgerOutput && subContainer != null)
                    {
                        var cmnModuleName = Repository.GetConfiguration(BasicConfiguration.ModuleName).ShortName;
                        string cdfName = Repository.GetCdfFileName(cmnModuleName);
                        monitor.Type = ValidationResult.MessageType.Information;
                        monitor.Message.Add(string.Format(Properties.GptResource.INF100003, subContainer.ShortName, param, swapReferToImmediateName(param), getEnableNameFromRefer(containerName, param), cdfName, subContainer.Path));
                    }
                }
            }
            return monitor;

        }


        /// <summary>
        /// Check both configuration and value reference 
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 204)]
        protected virtual ValidationResult CheckInf100004()
        {
            // Information code 4: reports references left unset while the immediate clock value is
            // switched on.
            ValidationResult monitor = new ValidationResult
            {
                Type = ValidationResult.MessageType.NoMessage,
                Code = 4,
                ModuleId = BasicConfiguration.ModuleId
            };
            foreach (string containerName in clockReference().Keys)
            {
                foreach (string param in (List<string>)clockReference()[containerName])
                {
                    Container subContainer = GptUtil.GetSubDriverConfigurationContainer(containerName);
                    string massgerOutput = string.Empty;
                    // Uses checkConfiguredReferencePath, which only checks whether a reference is
                    // set, not whether it resolves.
                    massgerOutput = checkConfiguredReferencePath(containerName, getEnableNameFromRefer(containerName, param), param, true);
                    if (!string.IsNullOrEmpty(massgerOutput) && "false" == massgerOutput && subContainer != null)
                    {
                        // The immediate clock value is put in the message and shows as empty when
                        // that parameter is missing.
                        var choiceElementClock = subContainer.GetParameterValue(swapReferToImmediateName(param));
                        var cmnModuleName = Repository.GetConfiguration(BasicConfiguration.ModuleName).ShortName;
                        string cdfName = Repository.GetCdfFileName(cmnModuleName);
                        monitor.Type = ValidationResult.MessageType.Information;
                        monitor.Message.Add(string.Format(Properties.GptResource.INF100004, param, getEnableNameFromRefer(containerName, param), swapReferToImmediateName(param), choiceElementClock?.Value<long>(), cdfName, subContainer.Path));
                    }
                }
            }
            return monitor;

        }


        /// <summary>
        /// Check both the configuration is enable and its value  is configured or not
        /// </summary>
        /// <param name="enableParam">GptEnableOstmClockImmediateValue</param>
        /// <param name="checkedCondition">expected value of enableParam</param>
        /// <returns>"true" if the reference is configured, "false" if not, empty if not checked</returns>
        public string checkConfiguredReferencePath(string subContainer, string enableParam, string referenceParam, bool checkedCondition)
        {
            // Returns "" when the container is missing or the enable switch does not equal
            // checkedCondition, so callers can tell "not checked" from "false".
            string re = string.Empty;
            Container subContainerGPT = GptUtil.GetSubDriverConfigurationContainer(subContainer);
            if (subContainerGPT != null)
            {
                // Value<bool> on the enable parameter assumes the parameter exists in the
                // container.
                bool enableParamExist = subContainerGPT.GetParameterValue(enableParam).Value<bool>();
                if (checkedCondition == enableParamExist)
                {
                    var vReferenceParamValue = subContainerGPT.GetReferenceValue(referenceParam);
                    // A missing reference and an empty reference both give "false".
                    if (vReferenceParamValue == null || string.IsNullOrEmpty(vReferenceParamValue.Value<string>()))
                    {
                        re = "false";
                    }
                    else
                    {
                        re = "true";
                    }
                }
            }
            return re;
        }
        /// <summary>
        /// Returns true unless the container exists, the named switch is off, and no MCU module is
        /// loaded; a missing container counts as passing.
        /// </summary>
        private bool checkExistedMCU(string subContainer, string enableParam)
        {
            bool re = true;
            Container subContainerGPT = GptUtil.GetSubDriverConfigurationContainer(subContainer);
            if (subContainerGPT != null)
            {
                bool enableParamExist = subContainerGPT.GetParameterValue(enableParam).Value<bool>();
                if (!enableParamExist)
                {
                    if (!Repository.IsExistModuleName(Elmerex.Generator.GptX2x.ResourceCommon.MapName.Input.McuMap.Mcu))
                    {
                        re = false;
                    }
                }
            }
            return re;
        }
        /// <summary>
        /// Decides whether a clock reference is valid: "" when not checked (container missing or
        /// switch not equal to checkedCondition), "true" when it resolves to the expected MCU
        /// container, "false" when it resolves to something else, "NULL" when it is absent or does
        /// not resolve.
        /// </summary>
        private string checkCorrectedReferencePath(string subContainer, string enableParam, string referenceParam, bool checkedCondition)
        {
            string decide = string.Empty;
            Container subContainerGPT = GptUtil.GetSubDriverConfigurationContainer(subContainer);
            if (subContainerGPT != null)
            {
                bool enableParamExist = subContainerGPT.GetParameterValue(enableParam).Value<bool>();
                if (checkedCondition == enableParamExist)
                {
                    string strClockContainer = string.Empty;
                    // The expected container definition depends on the enable switch name;
                    // "Tauj23" is tested before "Atu", and every other switch takes the entry at
                    // index 1.
                    if (enableParam.Contains("Tauj23"))
                    {
                        // ClockContainerofMCU returns null in this class, so a derived class must
                        // return at least two entries before any reference check reaches here.
                        strClockContainer = ClockContainerofMCU().Last();
                    }
                    else if (enableParam.Contains("Atu"))
                    {
                        strClockContainer = ClockContainerofMCU().First();
                    }
                    else
                    {
                        // For example "GptEnableOstmClockImmediateValue" contains neither text and
                        // uses the second entry.
                        strClockContainer = ClockContainerofMCU()[1];
                    }
                    var vReferenceParamValue = subContainerGPT.GetReferenceValue(referenceParam);
                    if (vReferenceParamValue != null)
                    {
                        // Resolves the reference text as a short-name path inside the MCU module.
                        Container avalue = Repository.GetContainerByShortNamePath(Elmerex.Generator.GptX2x.ResourceCommon.MapName.Input.McuMap.Mcu, vReferenceParamValue.Value<string>());
                        if (avalue != null)
                        {
                            // Both must hold: the resolved path equals the reference text exactly,
                            // and its definition equals the expected clock container kind.
                            if (avalue.Path.Equals(vReferenceParamValue.Value<string>()) && avalue.DefinitionRef.Equals(strClockContainer))
                            {
                                decide = "true";
                            }
                            else
                            {
                                decide = "false";
                            }
                        }
                        else
                        {
                            // The reference is set but points to nothing in the MCU module.
                            decide = "NULL";
                        }

                    }
                    else
                    {
                        decide = "NULL";
                    }
                }
            }
            return decide;
        }

        /// <summary>
        /// Hook for derived classes to list MCU clock container definitions, ordered so the first,
        /// second and last entries match what checkCorrectedReferencePath picks; the base version
        /// returns null.
        /// </summary>
        protected virtual List<string> ClockContainerofMCU()
        {
            return null;
        }

        /// <summary>
        /// Per clock reference container, the enable switches for immediate clock values; keys must
        /// match clockReference, since getEnableNameFromRefer indexes this table with those keys.
        /// </summary>
        protected virtual Hashtable enableImmediateClock()
        {
            return new Hashtable()
            {
                {
                    "GptAtuClockReferencePoint",
                    new List<string>()
                    {
                        "GptEnableAtuClockImmediateValue"
                    }
                },
                {
                    "GptOstmClockReferencePoint",
                    new List<string>()
                    {
                        "GptEnableOstmClockImmediateValue"
                    }
                },
                {
                    "GptTaujClockReferencePoint",
                    new List<string>()
                    {
                        "GptEnableTauj01ClockImmediateValue",
                        "GptEnableTauj23ClockImmediateValue"
                    }
                },
                {
                    "GptTaudClockReferencePoint",
                    new List<string>()
                    {
                        "GptEnableTaudClockImmediateValue"
                    }
                }
             };
        }

        /// <summary>
        /// Per clock reference container, the reference parameters to the MCU clock; each entry
        /// pairs with an enable switch in enableImmediateClock through getEnableNameFromRefer.
        /// </summary>
        protected virtual Hashtable clockReference()
        {

            return new Hashtable()
             {
                 {
                     "GptAtuClockReferencePoint",
                     new List<string>()
                     {
                         "GptAtuClockReference"
                     }
                 },
                 {
                     "GptOstmClockReferencePoint",
                     new List<string>()
                     {
                         "GptOstmClockReference"
                     }
                 },
                 {
                     "GptTaujClockReferencePoint",
                     new List<string>()
                     {
                         "GptTauj01ClockReference",
                         "GptTauj23ClockReference"
                     }
                 },
                 {
                     "GptTaudClockReferencePoint",
                     new List<string>()
                     {
                         "GptTaudClockReference"
                     }
                 }
             };
        }

        /// <summary>
        /// The cast and loop fail if containerName is not a key of enableImmediateClock, so both
        /// tables must share keys.
        /// </summary>
        private string getEnableNameFromRefer(string containerName, string referparam)
        {
            string re = string.Empty;
            foreach(string item in (List<string>)enableImmediateClock()[containerName])
            {
                // Stripping "ClockReference" and "Gpt" turns "GptTauj23ClockReference" into
                // "Tauj23", which only "GptEnableTauj23ClockImmediateValue" contains. When several
                // match, the last one wins; when none match, the empty string is returned.
                if (item.Contains(referparam.Replace("ClockReference","").Replace("Gpt","")))
                {
                    re = item;
                }
            }
            return re;
        }

        /// <summary>
        /// "GptOstmClockReference" becomes "GptOstmClockImmediateValue"; names without
        /// "ClockReference" come back unchanged.
        /// </summary>
        private string swapReferToImmediateName(string referClockName)
        {
            return referClockName.Replace("ClockReference","ClockImmediateValue");
        }

        #endregion

        /// <summary>
        /// Channel selections already in use, filled by CheckERR100005 and by the predefined timer
        /// branch of CheckERR100004; static, so it keeps its contents across instances and calls,
        /// and nothing here empties it.
        /// </summary>
        private static List<string> Collect_Channel = new List<string>();
        /// <summary>
        /// TAUJ selections taken by predefined timers in CheckERR100004; CheckERR100005 folds their
        /// unit prefixes into Collect_HWUnit.
        /// </summary>
        private static List<string> Collect_ChannelPredef = new List<string>();
        /// <summary>
        /// Hardware unit selections in use across the TAU, ATU5 and ATU6 unit kinds, plus unit
        /// prefixes of predefined timer selections; static like the other two lists.
        /// </summary>
        private static List<string> Collect_HWUnit = new List<string>();
    }
}
