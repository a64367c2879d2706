/*
 * Holds the PWM configuration checks that are flagged to run before intermediation. Each rule
 * builds a ValidationResult carrying the module id and a code, reads containers from the
 * repository for the PWM module, adds one formatted message per finding, and sets the result type.
 * Subclasses provide the mandatory parameter and container lists and the DEM event map. Three
 * rules depend on the PwmNotificationSupported flag in the general container: 121019 and warning
 * 121004 run only when it is on, and information 121002 runs only when it is off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.PwmCommon.Properties;
using Elmerex.Generator.PwmX2x.Common.MapName;

namespace Elmerex.Generator.PwmX2x.Common.Validation
{
    public class PwmX2xValidation : BaseValidation
    {
        public PwmX2xValidation()
            : this(
            ObjectFactory.GetInstance<ILogger>(), 
            ObjectFactory.GetInstance<IUserInterface>(),
            ObjectFactory.GetInstance<IRepository>(), 
            ObjectFactory.GetInstance<IBasicConfiguration>(), 
            ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        public PwmX2xValidation(
            ILogger logger,
            IUserInterface userInterface,
            IRepository repository,
            IBasicConfiguration basicConfiguration,
            IIntermediateData intermediateData)
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
        }

        /// <summary>
        /// The base returns an empty map, so CheckError121066 reports nothing unless a subclass
        /// overrides this. Keys are reference names in the DEM event container; values are format
        /// strings that take the referenced path, the key, the CDF file path and the container
        /// path.
        /// </summary>
        protected virtual Dictionary<string, string> GetDemsList()
        {
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// A getter-only auto-property with no initializer is null in this class; a subclass
        /// overrides it to name the parameters passed to CheckForMandatoryParameters.
        /// </summary>
        protected virtual System.Collections.Hashtable MandatoryParams
        {
            get;
        }

        protected virtual List<string> MandatoryContainers
        {
            get;
        }


        /// <summary>
        /// The Order values of these rules rise from 0 up to 36.
        /// </summary>
        [ValidationRule(0f, Order=0f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError121004()
        {
            var message = CheckForMandatoryParameters(PwmMap.Pwm, MandatoryParams, MandatoryContainers);
            // The result is an error if any mandatory-parameter message came back and Ok
            // otherwise; code 4 is also used by CheckWarning121004.
            return new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 4, // validation code
                Message = message,
                Type = 0 < message.Count
                    ? ValidationResult.MessageType.Error
                    : ValidationResult.MessageType.Ok
            };
        }

        [ValidationRule(0f, Order=2f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError121005()
        {
            return null;
        }

        [ValidationRule(0f, Order=5f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError121011()
        {
            var validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 11 };

            // Retrieve container list
            var instances = Repository.GetAllInstancesContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);
            // A single list is shared across every group key and config set, so a timer selection
            // used twice is found even across different config sets.
            var InputValuesArray = new List<string>();
            foreach (var groupKey in instances.Keys)
            {
                foreach (var group in instances[groupKey])
                {
                    var channels = group.GetChildsByDefName(PwmMap.PwmChannel, 0);

                    foreach (var channel in channels)
                    {
                        string timerInputSel = channel.GetParameterValue(PwmX2x.Common.MapName.PwmMap.PwmTimerSelection).Value<string>();
                        // The first channel with a value is accepted and each later repeat is
                        // reported. For selections T1, T2, T1, only the third channel is reported.
                        if (InputValuesArray.Exists(delegate(string x) { return (x == timerInputSel); }))
                        {
                            validationResult.Message.Add(string.Format(PwmResources.ERR121011,timerInputSel, PwmMap.PwmTimerSelection, PwmMap.PwmChannel, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channel.Path));
                            validationResult.Type = ValidationResult.MessageType.Error;
                        }
                        else
                        {
                            InputValuesArray.Add(timerInputSel);
                        }
                    }
                }
            }
            return validationResult;
        }

        [ValidationRule(0f, Order=10f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError121019()
        {
            var validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 19 };

            //Retrieve the general parameters for PWM
            Container generalContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmGeneral, 0);
            // The GetParameterValue result is used directly here, which assumes the general
            // container and the flag are present.
            bool bNotification = generalContainer.GetParameterValue(PwmMap.PwmNotificationSupported).Value<bool>();

            //check if Notification is valid
            if (bNotification)
            {
                //Retrieve container list
                var instances = Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);

                foreach (var group in instances)
                {
                    var channels = group.GetChildsByDefName(PwmMap.PwmChannel, 0);

                    foreach (var channel in channels)
                    {
                        var NotificationValue = channel.GetParameterValue(PwmMap.PwmNotification);
                        // A channel with no notification parameter is skipped; a value that is
                        // present must pass StringUtils.IsNameSyntaxAsC.
                        if (NotificationValue != null)
                        {
                            if (false == StringUtils.IsNameSyntaxAsC(NotificationValue.Value<string>()))
                            {
                                validationResult.Message.Add(string.Format(PwmResources.ERR121019, PwmMap.PwmNotification, PwmMap.PwmChannel, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channel.Path));
                                validationResult.Type = ValidationResult.MessageType.Error;
                            }
                        }
                    }
                }
            }
            return validationResult;
        }

        [ValidationRule(0f, Order=16f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError121028()
        {
            var validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 28 };

            // Get the channels list
            List<MCALConfGen.Data.CDFData.Items.Container> channels;
            IList<MCALConfGen.Data.CDFData.Items.Container> instances = null;

            instances = Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);

            foreach (MCALConfGen.Data.CDFData.Items.Container instance in instances)
            {
                var baseChannels = instance.GetChildsByDefName(PwmMap.PwmChannel, 0);
                // Within each config set, channels are sorted by id so that the ids must be
                // exactly 0 to n-1, checked by comparing each id with its sorted position.
                channels = baseChannels.OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();

                // Check for ChannelID numbering:
                for (int i = 0; i < channels.Count; i++)
                {
                    // One gap shifts every later position, so ids 0, 2, 3 give two messages, at
                    // index 1 and index 2. Duplicates also fail: ids 0, 0, 1 are reported at index
                    // 1 and index 2.
                    if ((int)channels[i].GetParameterValue(PwmMap.PwmChannelId).Value<long>() != i)
                    {
                        validationResult.Message.Add(string.Format(PwmResources.ERR121028, PwmMap.PwmChannelId, PwmMap.PwmChannel, i, PwmMap.PwmChannelId, 0, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channels[i].Path));
                        validationResult.Type = ValidationResult.MessageType.Error;
                    }
                }
            }

            return validationResult;
        }

        [ValidationRule(0f, Order=21f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError121066()
        {
            ValidationResult fResult = new ValidationResult { Code = 66, ModuleId = this.BasicConfiguration.ModuleId };
            // When the DEM event reference container is absent, nothing is checked and the result
            // keeps its default type.
            Container fErrorsContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmDemEventParameterRefs, 0);
            Dictionary<string, string> fDemsList = GetDemsList();
            string fActualDemName = string.Empty;
            if (fErrorsContainer != null)
            {
                foreach (string fItem in fDemsList.Keys.ToList())
                {
                    // A DEM event that has no reference set is skipped; only references that are
                    // set are resolved.
                    ItemValue fDemReference = fErrorsContainer.GetReferenceValue(fItem);
                    if (fDemReference != null)
                    {
                        fActualDemName = fDemReference.Value<string>();
                        // The reference value is looked up as a short-name path in the Dem module,
                        // and a failed lookup is reported with the format string mapped to that
                        // key.
                        Container fDemContainer = Repository.GetContainerByShortNamePath(DemMap.Dem, fActualDemName);
                        if (fDemContainer == null)
                        {
                            fResult.Message.Add(string.Format(fDemsList[fItem], fActualDemName, fItem, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), fErrorsContainer.Path));
                            fResult.Type = ValidationResult.MessageType.Error;
                        }
                    }
                }
            }
            return fResult;
        }

        [ValidationRule(0f, Order=29f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckInformation121002()
        {
            var validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 2 };

            //Retrieve the general parameters for PWM
            Container generalContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmGeneral, 0);
            bool bNotification = generalContainer.GetParameterValue(PwmMap.PwmNotificationSupported).Value<bool>();

            // This is the reverse of 121019: with notification support off, every channel that
            // still has a notification is noted as information and not as an error.
            if (!bNotification)
            {
                //Retrieve container list
                var instances = Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);

                foreach (var group in instances)
                {
                    var channels = group.GetChildsByDefName(PwmMap.PwmChannel, 0);

                    foreach (var channel in channels)
                    {
                        var NotificationValue = channel.GetParameterValue(PwmMap.PwmNotification);
                        // A notification counts as set only when it is present and
                        // StringUtils.IsNullPointer rejects its value.
                        if ((NotificationValue != null) && (false == StringUtils.IsNullPointer(NotificationValue.Value<string>())))
                        {
                            validationResult.Message.Add(string.Format(PwmResources.INF121002, PwmMap.PwmNotification, channel.ShortName, PwmMap.PwmNotificationSupported, PwmMap.PwmGeneral, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), channel.Path));
                            validationResult.Type = ValidationResult.MessageType.Information;
                        }
                    }
                }
            }
            return validationResult;
        }

        [ValidationRule(0f, Order=34f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWarning121004()
        {
            // This uses the same code 4 as CheckError121004, so the result type is what tells them
            // apart.
            var validationResult = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 4 };

            //Retrieve container list
            var instances = Repository.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet, 0);

            //Retrieve the general parameters for PWM
            Container generalContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmGeneral, 0);
            bool bNotification = generalContainer.GetParameterValue(PwmMap.PwmNotificationSupported).Value<bool>();

            //check if Notification is valid
            if (bNotification)
            {
                foreach (var group in instances)
                {
                    //Determine if Notification parameters are assinged.
                    bool bNotificationsAssigned = group.GetChildsByDefName(PwmMap.PwmChannel, 0).Any(
                        x => x.GetParameterValue(PwmMap.PwmNotification) != null &&
                             false == StringUtils.IsNullPointer(x.GetParameterValue(PwmMap.PwmNotification).Value<string>()));

                    if (!bNotificationsAssigned)
                    {
                        // The message has no container path, so two failing config sets give the
                        // same text twice.
                        validationResult.Message.Add(string.Format(PwmResources.WRN121004, PwmMap.PwmNotification, PwmMap.PwmChannel, PwmMap.PwmNotificationSupported, PwmMap.PwmGeneral, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm))));
                        validationResult.Type = ValidationResult.MessageType.Warning;
                    }
                }
            }
            return validationResult;
        }

        [ValidationRule(0f, Order=36f, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWarning121006()
        {
            var validationResult = new ValidationResult { Code = 6, ModuleId = BasicConfiguration.ModuleId };

            // Check is Interrupt consistency check is enabled to check is event is selected
            var generalConfigContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmGeneral, 0);
            // The warning applies only when the interrupt consistency check is off but the
            // PWM_E_INT_INCONSISTENT DEM reference is still set.
            if (!generalConfigContainer.GetParameterValue(PwmMap.PwmInterruptConsistencyCheck).Value<bool>())
            {
                var eventsConfigContainer = Repository.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmDemEventParameterRefs, 0);
                // Both conditions must hold. A missing events container or an unset reference
                // means no warning.
                if (eventsConfigContainer != null && eventsConfigContainer.GetReferenceValue(PwmMap.PWM_E_INT_INCONSISTENT) != null)
                {
                    validationResult.Message.Add(string.Format(PwmResources.WRN121006, Path.GetFullPath(Repository.GetCdfFileName(PwmMap.Pwm)), eventsConfigContainer.Path));
                    validationResult.Type = ValidationResult.MessageType.Warning;
                }
            }
            return validationResult;
        }

    }
}
