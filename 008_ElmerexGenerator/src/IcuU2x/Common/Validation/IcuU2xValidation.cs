/*
 * Validates an ICU module configuration before intermediation for the U2x family by supplying
 * family-specific limits and lookup tables to the inherited validation logic and adding two
 * wakeup-reference rules. The constructor caches the IcuConfigSet container in ConfigsetContainer;
 * both last-channel properties and both rules read from it, so it must be set before any of them
 * runs. The last TAUD and TAUJ channel indices come from the configured IcuMaxChannel value. The
 * tables list the required containers and parameters, pair IcuTaUnit with IcuTaUnitSelection, and
 * name the timer units allowed for each measurement mode. Rule 122032 checks that wakeup-capable
 * channels carry a wakeup-info reference, and rule 122033 checks that each non-empty reference
 * resolves to a container in the ECUM module.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Globalization;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.IcuCommon.MapName;
using Elmerex.Generator.IcuCommon.Utilities;
using Elmerex.Generator.IcuCommon.Validation;
using Elmerex.Generator.IcuU2x.Properties;
using static Elmerex.Generator.IcuCommon.MapName.PDFDesign;
using PostBuildTime = Elmerex.Generator.IcuU2x.Common.MapName.PostBuildTime;

namespace Elmerex.Generator.IcuU2x.Common.Validation
{
    /// <summary>
    /// Class IcuU2xValidation.
    /// </summary>
    public class IcuU2xValidation : IcuX2xValidation
    {
        /// <summary>
        /// Gets the last channel TAUD.
        /// </summary>
        /// <value>The last channel TAUD.</value>
        protected override int LastChannelTAUD
        {
            // Re-reads IcuMaxChannel on every access, so the result follows the current
            // configuration rather than a value cached at construction.
            get
            {
                int lastChannelTaud;
                // int.Parse uses the current culture and throws if the stored text is not an
                // integer, so a malformed IcuMaxChannel surfaces as an exception here rather than
                // as a validation message.
                int tauChannelMaxSupport = int.Parse(ConfigsetContainer.GetParameterValue(MapName.IcuMap.IcuMaxChannel).Value<string>());

                // The last index is one less than the maximum channel count it is compared
                // against: the VALUE_OF_MAX_CHANNEL_14 match gives 13 and the
                // VALUE_OF_MAX_CHANNEL_15 match gives 14.
                if (tauChannelMaxSupport == IcuCommon.MapName.IcuMapCommon.VALUE_OF_MAX_CHANNEL_14)
                {
                    lastChannelTaud = 13;
                }
                else if (tauChannelMaxSupport == IcuCommon.MapName.IcuMapCommon.VALUE_OF_MAX_CHANNEL_15)
                {
                    lastChannelTaud = 14;
                }
                else
                {
                    // Any value matching neither constant, including an unexpected one, falls
                    // through to the widest range with last index 15.
                    lastChannelTaud = 15;
                }
                 
                return lastChannelTaud;
            }  
        }

        /// <summary>
        /// Gets the last channel TAUJ.
        /// </summary>
        /// <value>The last channel TAUJ.</value>
        protected override int LastChannelTAUJ
        {
            get
            {
                int lastChannelTauj;
                // Parsed the same way as in LastChannelTAUD, with the same exception on
                // non-numeric text.
                int tauChannelMaxSupport = int.Parse(ConfigsetContainer.GetParameterValue(MapName.IcuMap.IcuMaxChannel).Value<string>());

                // Only the VALUE_OF_MAX_CHANNEL_14 configuration narrows TAUJ, giving last index
                // 1; every other value, including VALUE_OF_MAX_CHANNEL_15, gives 3.
                if (tauChannelMaxSupport == IcuCommon.MapName.IcuMapCommon.VALUE_OF_MAX_CHANNEL_14)
                {
                    lastChannelTauj = 1;
                }
                else
                {
                    lastChannelTauj = 3;
                }

                return lastChannelTauj;
            }
        }

        /// <summary>
        /// The mandatory parameters
        /// </summary>
        protected override Hashtable mandatoryParams { get; set; } = new Hashtable
        {
            {
                IcuGeneral,
                new List<string> 
                { 
                    IcuDevErrorDetect, 
                    IcuReportWakeupSource, 
                    IcuAlreadyInitDetCheck, 
                    IcuClearPendingInterrupts, 
                    IcuCriticalSectionProtection, 
                    IcuNotifyWakeupInterrupt, 
                    IcuTimerIp, 
                    IcuVersionCheckExternalModules, 
                    IcuBusyOperationDetCheck, 
                    IcuAlreadyEnableDisableDetCheck, 
                    IcuInterruptConsistencyCheck, 
                    IcuPeNumber, 
                    IcuIsrCategory
                }
            }, //IcuGeneral
            {
                IcuConfigSet,
                new List<string> 
                { 
                    MapName.IcuMap.IcuMaxChannel 
                }
            }, //IcuConfigSet
            {
                IcuChannel,
                new List<string>
                {
                    IcuChannelId,
                    IcuMeasurementMode,
                    IcuDefaultStartEdge,
                    IcuWakeupCapability,
                    IcuChannelInputSelection,
                    IcuDisableEcumWakeupNotification,
                    IcuPortPinUsed
                }
            }, //IcuChannel
            {
                IcuOptionalApis,
                new List<string>
                {
                    IcuDeInitApi, 
                    IcuDisableWakeupApi,
                    IcuEdgeCountApi, 
                    IcuEdgeDetectApi, 
                    IcuEnableWakeupApi, 
                    IcuGetDutyCycleValuesApi, 
                    IcuGetInputStateApi, 
                    IcuGetTimeElapsedApi, 
                    IcuGetVersionInfoApi, 
                    IcuSetModeApi, 
                    IcuSignalMeasurementApi, 
                    IcuTimestampApi, 
                    IcuWakeupFunctionalityApi, 
                    IcuGetInputLevelApi, 
                    IcuGetCountValueApi 
                }
            }, //IcuOptionalApis
            {
                IcuSignalMeasurement,
                new List<string>
                {
                    IcuSignalMeasurementProperty
                }
            }, //IcuSignalMeasurement
            {
                IcuTimestampMeasurement,
                new List<string>
                {
                    IcuTimestampMeasurementProperty
                }
            }, //IcuTimestampMeasurement
            {
                IcuTaUnit,
                new List<string>
                {
                    IcuTaUnitSelection,
                    MapName.IcuMap.IcuPrescalerCk0,
                    MapName.IcuMap.IcuPrescalerCk1,
                    MapName.IcuMap.IcuPrescalerCk2,
                    MapName.IcuMap.IcuPrescalerCk3Pre,
                    MapName.IcuMap.IcuPrescalerCk3BaudRate
                }
            } //IcuTaUnit
        };

        /// <summary>
        /// The mandatory containers
        /// </summary>
        protected override IList<string> mandatoryContainers { get; set; } = new List<string>
        { 
            IcuGeneral,
            IcuOptionalApis,
            IcuConfigSet,
            IcuChannel,
            IcuSignalMeasurement,
            IcuTimestampMeasurement,
            IcuTaUnit
        };

        /// <summary>
        /// The pair con parameters
        /// </summary>
        protected override Dictionary<string, string> pairConParams { get; set; } = new Dictionary<string, string>
        {
            {
                IcuTaUnit,
                IcuTaUnitSelection
            } //IcuTaUnit
        };

        /// <summary>
        /// The measurement check
        /// </summary>
        protected override Dictionary<string, List<string>> measurementCheck { get; set; } = new Dictionary<string, List<string>>
        {
            {
                IcuModeEdgeCounter, new List<string>
                {
                    "TAUD"
                }
            }, //IcuModeEdgeCounter
            {
                IcuModeSignalEdgeDetect, new List<string>
                {
                    "INTP",
                    "TAUD" 
                }
            }, //IcuModeSignalEdgeDetect
            {
                IcuModeSignalMeasurement, new List<string>
                {
                    "TAUD",
                    "TAUJ"
                }
            }, //IcuModeSignalMeasurement
            {
                IcuModeTimestamp, new List<string>
                {
                    "TAUD",
                    "TAUJ"
                }
            } //IcuModeTimestamp
        };

        /// <summary>
        /// The icu timer unit specific container name
        /// </summary>
        protected override string IcuTimerUnitSpecificContainerName { get; set; } = PDFDesign.IcuTaUnit;

        /// <summary>
        /// The icu timer unit specific parameter name
        /// </summary>
        protected override string IcuTimerUnitSpecificParameterName { get; set; } = PDFDesign.IcuTaUnitSelection;

        /// <summary>
        /// Initializes a new instance of the <see cref="IcuU2xValidation"/> class.
        /// </summary>
        public IcuU2xValidation() :
            this(
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IUserInterface>(),
                ObjectFactory.GetInstance<IRepository>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>()
                )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IcuU2xValidation"/> class.
        /// </summary>
        /// <param name="Logger">Object for Logging</param>
        /// <param name="userInterface">Object to display information to user</param>
        /// <param name="Repository">Repository is for CDF File</param>
        /// <param name="BasicConfiguration">IBasicConfiguration has common properties</param>
        /// <param name="IntermediateData">Intermediate Data is used to keep CDF data</param>
        public IcuU2xValidation(
           ILogger Logger,
           IUserInterface userInterface,
           IRepository Repository,
           IBasicConfiguration BasicConfiguration,
           IIntermediateData IntermediateData) :
            base(Logger,
                userInterface,
                Repository,
                BasicConfiguration,
                IntermediateData)
        {
            // The config set is looked up once with normalized multiplicity and stored for the
            // getters and rules; it is assigned after the base constructor has returned.
            ConfigsetContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, IcuConfigSet, ReferenceDepth.NORMALIZED_MULTIPLICITY);
            // Sets the inherited ForceAllContinueIfFailed flag; its effect on how rules run is
            // decided by the base validation class.
            ForceAllContinueIfFailed = true;
        }

        #region PreIntermediationValidation

        /// <summary>
        /// Checks the error 122032.
        /// </summary>
        /// <returns>Instance of ValidationResult class</returns>
        [ValidationRule(0, Order = 1, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122032()
        {
            // Code 32 identifies this rule's result; the result keeps its default type unless a
            // channel fails.
            ValidationResult result = new ValidationResult { Code = 32, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> lstChannelContainers = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel, ReferenceDepth.NORMALIZED_MULTIPLICITY);
            // A missing IcuReportWakeupSource value is treated as false, which skips the whole
            // check and returns the default result.
            bool isReportWakeupSource = IcuX2xUtilities.GetParamValue<bool>(Repository.GetContainerByDefName(BasicConfiguration.ModuleName, IcuGeneral, ReferenceDepth.NORMALIZED_MULTIPLICITY), IcuReportWakeupSource) ?? false;
            if (isReportWakeupSource)
            {
                foreach (Container channelContainer in lstChannelContainers)
                {
                    // Comparing the nullable result with true means channels with no
                    // IcuWakeupCapability value are treated like false and are not checked.
                    if (IcuX2xUtilities.GetParamValue<bool>(channelContainer, IcuWakeupCapability) == true)
                    {
                        // Collects one reference value per child whose definition name, taken
                        // after the last '/', contains IcuWakeup. A child without an
                        // IcuChannelWakeupInfo reference contributes a null entry instead of being
                        // dropped.
                        IList<ItemValue> listCheckReferences =
                            (from childChannelContainer in channelContainer.Childs
                            where StringUtils.GetElementLastInArray(childChannelContainer.DefinitionRef, '/').Contains(IcuWakeup)
                            select childChannelContainer.GetReferenceValue(IcuChannelWakeupInfo)).ToList();

                        // A channel passes only when at least one wakeup child exists and every
                        // collected reference is non-null. For example, two wakeup children with
                        // one missing reference give [ref, null], so an error is reported. No
                        // wakeup children give an empty list, which also reports an error.
                        if (listCheckReferences.Count != 0)
                        {
                            if (!listCheckReferences.Any(e => e == null))
                            {
                                // Skips to the next channel so that no message is built for a
                                // valid one.
                                continue;
                            }
                        }

                        // The resource message takes the channel short name, the absolute path of
                        // the module's CDF file, and the channel's container path.
                        // Path.GetFullPath resolves a relative CDF name against the process's
                        // current directory.
                        string message = string.Format(
                            CultureInfo.InvariantCulture, Resources.ERROR122032, channelContainer.ShortName,
                            Path.GetFullPath(Repository.GetCdfFileName(BasicConfiguration.ModuleName)),
                            channelContainer.Path);

                        // Setting the type inside the loop is idempotent; each failing channel
                        // adds its own message to the same result.
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(message);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Checks the error 122033.
        /// </summary>
        /// <returns>Instance of ValidationResult class</returns>
        [ValidationRule(0, Order = 1, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckError122033()
        {
            // Code 33 identifies this rule's result; unlike rule 122032, it runs whatever
            // IcuReportWakeupSource or IcuWakeupCapability says.
            ValidationResult result = new ValidationResult { Code = 33, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> lstChannelContainers = ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel, ReferenceDepth.NORMALIZED_MULTIPLICITY);
            foreach (Container channelContainer in lstChannelContainers)
            {
                // Only a single IcuWakeup child per channel is examined here; channels without one
                // are skipped.
                Container wakupSetting = channelContainer.GetChildByDefName(IcuWakeup, ReferenceDepth.NORMALIZED_MULTIPLICITY);
                if (wakupSetting != null)
                {
                    ItemValue linkRef = wakupSetting.GetReferenceValue(IcuChannelWakeupInfo);
                    // A missing reference or an empty reference string is skipped, so this rule
                    // checks only that a given path resolves, not that one exists.
                    if (linkRef != null && !string.IsNullOrEmpty(linkRef.Value<string>()))
                    {
                        string channelWakeupInfoPath = linkRef.Value<string>();
                        // The reference text is used as a short-name path into the ECUM module's
                        // configuration; a null return means no container exists at that path.
                        Container channelWakeupInfo = this.Repository.GetContainerByShortNamePath(IcuMapCommon.ECUM, channelWakeupInfoPath);
                        if (channelWakeupInfo == null)
                        {
                            // The resource message takes the unresolved reference path first, then
                            // the channel short name, the absolute CDF file path and the channel's
                            // container path.
                            string message = string.Format(
                            CultureInfo.InvariantCulture, Resources.ERROR122033, channelWakeupInfoPath, channelContainer.ShortName,
                            Path.GetFullPath(this.Repository.GetCdfFileName(this.BasicConfiguration.ModuleName)),
                            channelContainer.Path);

                            result.Message.Add(message);
                        }
                    }
                }
            }

            // The type is raised to Error once, after all channels have been checked, and only if
            // at least one reference failed to resolve; otherwise the default type returned with
            // code 33 stands.
            if (result.Message.Count > 0)
            {
                result.Type = ValidationResult.MessageType.Error;
            }

            return result;
        }
        #endregion
    }
}
