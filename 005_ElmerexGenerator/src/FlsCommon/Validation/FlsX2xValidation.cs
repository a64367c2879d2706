/*
 * Validates an Fls module configuration before intermediation. Each rule method fetches containers
 * and parameters from Repository for the module named in BasicConfiguration and tests one
 * condition. It returns a ValidationResult whose Code identifies the rule, and whose Type moves to
 * Error, Warning or Information as messages are added. Messages are built from FlsResources format
 * strings, usually with the container short name, the CDF file name and the container path. Many
 * rules branch on FlsEnableClkImmediateValue, which decides whether FlsCpuFrequency must come from
 * an Mcu container reference or from an immediate value. Virtual hooks return null here; derived
 * classes override them to supply sector limits and mandatory parameter lists, which switches the
 * dependent checks on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.FlsCommon.Properties;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.FlsCommon.Validation
{
/// <summary>
/// Declares no fields of its own: every rule reads Repository and BasicConfiguration from the base
/// class on each call, so a result reflects the repository contents at the moment the rule runs,
/// and rules share no state with each other.
/// </summary>
public class FlsX2xValidation:BaseValidation
    {        
        /// <summary>
        /// Resolves the five services from ObjectFactory and forwards them to the injecting
        /// constructor; both constructors are protected, so only a derived class can create an
        /// instance.
        /// </summary>
        protected FlsX2xValidation():
        this(ObjectFactory.GetInstance<ILogger>(),
                 ObjectFactory.GetInstance<IUserInterface>(),
                 ObjectFactory.GetInstance<IRepository>(),
                 ObjectFactory.GetInstance<IBasicConfiguration>(),
                 ObjectFactory.GetInstance<IIntermediateData>())
        {
        }
       /// <summary>
       /// FlsX2xValidation class protected constructor
       /// </summary>
       /// <param name="logger">ILogger interface</param>
       /// <param name="userInterface">IUserInterface interface</param>
       /// <param name="repository">IRepository interface</param>
       /// <param name="basicConfiguration">IBasicConfiguration interface</param>
       /// <param name="intermediateData">IIntermediateData interface</param>
        protected FlsX2xValidation(ILogger logger, IUserInterface userInterface, IRepository repository, IBasicConfiguration basicConfiguration,IIntermediateData intermediateData)
            : base(logger, userInterface, repository, basicConfiguration,intermediateData)
        {
           
        }
        /// <summary>
        /// Runs the mandatory-parameter check only when a derived class supplies both the parameter
        /// table and the container list; if either hook returns null, Message is left as created
        /// and Type keeps the ValidationResult default, because the initializer sets only ModuleId
        /// and Code.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        /// <summary>
        /// Check necessary parameters are configured based on Mandatory Parameters List and Mandatory Container List or not.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092004()
        {
            var vr = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 4 };
            // Each hook is called twice, once in this test and again as an argument to the base
            // check, so an override should build the same content on every call.
            if (GetMandatoryParams() != null && GetMandatoryContainerList() != null)
            {
                var errorMessage = new List<string>();

                // The empty list created above is replaced by the list that the base check
                // returns, which holds one text per missing parameter or container.
                errorMessage = base.CheckForMandatoryParameters(BasicConfiguration.ModuleName, GetMandatoryParams(),
                    GetMandatoryContainerList());
                vr.Message = errorMessage;
                // Any entry makes the result an Error, and an empty list makes it Info; for
                // example, two missing parameters give Count 2 and Error, while none gives Count 0
                // and Info.
                vr.Type = 0 < errorMessage.Count ? ValidationResult.MessageType.Error : ValidationResult.MessageType.Info;
            }
            return vr;
        }

        /// <summary>
        /// Tests the notification names against C identifier syntax: job end and job error on every
        /// FlsConfigSet container, and ECC SED and DED on every FlsDataFlash container. Each
        /// failing container and parameter pair adds one message, so two bad names in one container
        /// give two messages.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        /// <summary>
        /// Check Configured Value of Notification function to be valid C name format.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092007()
        {
            var vr = new ValidationResult { Type = ValidationResult.MessageType.Info, Code = 7, ModuleId = BasicConfiguration.ModuleId };
            // Each array lists only the parameters that live in the matching container definition;
            // CheckINF092001 and CheckERR092018 repeat the same four names, so a new notification
            // has to be added in all three rules.
            var checkedNotifParamFlsConfigSet = new[] { "FlsJobEndNotification", "FlsJobErrorNotification" };
            var checkedNotifParamFlsDataFlash = new[] { "FlsEccSedNotification", "FlsEccDedNotification" };
            var fLSStartBlocks = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsConfigSet");
            var fLSDataFlashBlocks = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsDataFlash");

            foreach (var item in fLSStartBlocks)
            {
                foreach (var notifParam in checkedNotifParamFlsConfigSet)
                {
                    var value = item.GetParameterValue(notifParam);
                    // The null test comes first, so Value<string>() is reached only when the
                    // parameter exists. An absent notification, or a container without a short
                    // name, is skipped here and is not an error.
                    if (value != null &&
                        !string.IsNullOrEmpty(item.ShortName) &&
                        !StringUtils.IsNameSyntaxAsC(value.Value<string>()))
                    {
                        vr.Type = ValidationResult.MessageType.Error;
                        // The arguments are the parameter name, the container short name, the CDF
                        // file name for the module name and the container path, and the ERR092007
                        // format string must use its placeholders in that order.
                        vr.Message.Add(
                            string.Format(
                                FlsResources.ERR092007,
                                notifParam,
                                item.ShortName,
                                 Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                item.Path));
                        
                    }
                }
            }
            // Same test as the loop above, applied to the ECC notification pair of each
            // FlsDataFlash container.
            foreach (var item in fLSDataFlashBlocks)
            {
                foreach (var notifParam in checkedNotifParamFlsDataFlash)
                {
                    var value = item.GetParameterValue(notifParam);
                    if (value != null &&
                        !string.IsNullOrEmpty(item.ShortName) &&
                        !StringUtils.IsNameSyntaxAsC(value.Value<string>()))
                    {
                        vr.Type = ValidationResult.MessageType.Error;
                        vr.Message.Add(
                            string.Format(
                                FlsResources.ERR092007,
                                notifParam,
                                item.ShortName,
                                  Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                item.Path));
                        
                    }
                }
            }
            return vr;
        }

        /// <summary>
        /// Adds an informational notice for each notification parameter that is missing or has a
        /// null value, covering the same four parameters as CheckERR092007. A present parameter is
        /// not reported, even if its value is an empty string, because IsParameterUnconfigured
        /// tests only for null.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Check notification parameters are left unconfigured or not
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckINF092001()
        {
            var vr = new ValidationResult { Type = ValidationResult.MessageType.Info, Code = 1, ModuleId = BasicConfiguration.ModuleId };
            var checkedNotifParamFlsConfigSet = new[] { "FlsJobEndNotification", "FlsJobErrorNotification"};
            var checkedNotifParamFlsDataFlash = new[] { "FlsEccSedNotification", "FlsEccDedNotification"};
            var fLSStartBlocks = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsConfigSet");
            var fLSDataFlashBlocks = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsDataFlash");

            foreach (var item in fLSStartBlocks)
            {
                foreach (var notifParam in checkedNotifParamFlsConfigSet)
                {
                    // For example, a config set with FlsJobEndNotification set and
                    // FlsJobErrorNotification absent returns false and then true, so one notice is
                    // added for that container.
                    var flag = IsParameterUnconfigured(item, notifParam);
                    if (flag)
                    {
                        // The configuration is fetched for each hit, and a message is added only
                        // when it exists and has a short name. Otherwise the hit is dropped and
                        // the result stays Info. The same guard appears in every later rule, and
                        // the CDF file name is then looked up by the configuration short name
                        // rather than by the module name.
                        var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                        if (configuration != null && 
                            !string.IsNullOrEmpty(configuration.ShortName))
                        {
                            // Information, not Error, so an unconfigured notification is reported
                            // without failing the rule.
                            vr.Type = ValidationResult.MessageType.Information;
                            vr.Message.Add(
                                string.Format(
                                    FlsResources.INF092001,
                                    notifParam,
                                    item.ShortName,
                                    Repository.GetCdfFileName(configuration.ShortName),
                                    item.Path));
                            
                        }
                    }
                }
            }
			// Repeats the check for the ECC notifications held by each FlsDataFlash container.
			foreach (var item in fLSDataFlashBlocks)
            {
                foreach (var notifParam in checkedNotifParamFlsDataFlash)
                {
                    var flag = IsParameterUnconfigured(item, notifParam);
                    if (flag)
                    {
                        var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                        if (configuration != null && 
                            !string.IsNullOrEmpty(configuration.ShortName))
                        {
                            vr.Type = ValidationResult.MessageType.Information;
                            vr.Message.Add(
                                string.Format(
                                    FlsResources.INF092001,
                                    notifParam,
                                    item.ShortName,
                                    Repository.GetCdfFileName(configuration.ShortName),
                                    item.Path));
                            
                        }
                    }
                }
            }
            return vr;
        }

        /// <summary>
        /// Checks FlsNumberOfSectors of every FlsSector container against the inclusive range from
        /// MinNumberOfSector to MaxNumberOfSector. Both hooks return null in this class, so the
        /// test never fires unless a derived class overrides both; for example, with Min 1 and Max
        /// 64, a value of 80 exceeds 64 and adds an Error.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Check the number of FLS sectors lies between the minimum and maximum values defined 
        /// for the device to which FLS is configured.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092015()
        {
            var vr = new ValidationResult { Type = ValidationResult.MessageType.Info, Code = 15, ModuleId = BasicConfiguration.ModuleId };
            var sectors = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsSector");            
            foreach (var item in sectors)
            {
                var number = item.GetParameterValue("FlsNumberOfSectors");
                // The null tests short-circuit before FlsNumberOfSectors is converted, and both
                // hooks are called again for each sector and for each comparison.
                if (MaxNumberOfSector() != null && MinNumberOfSector() != null &&
                    (number.Value<long>() > MaxNumberOfSector() || number.Value<long>() < MinNumberOfSector()))
                {
                    var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                    if (configuration != null && 
                        !string.IsNullOrEmpty(configuration.ShortName))
                    {
                        vr.Type = ValidationResult.MessageType.Error;
                        // The message reports the maximum only, as its first argument, even when
                        // the value is below the minimum.
                        vr.Message.Add(
                            string.Format(
                                FlsResources.ERR092015,
                                MaxNumberOfSector(),
                                item.ShortName,
                                Repository.GetCdfFileName(configuration.ShortName),
                                item.Path));
                        
                    }
                }
            }
            return vr;
        }

        /// <summary>
        /// Pairs every FlsConfigSet container with every FlsDataFlash container and checks that the
        /// four notification names in each pair are distinct. With two config sets and three data
        /// flash containers there are six comparisons, so one config set can be reported once per
        /// data flash container. With no FlsDataFlash container, nothing is compared.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Check job end notification,job error notification, ECC single bit error notification 
        /// and ECC double bit error notification are configured to   unique value.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092018()
        {
            var vr = new ValidationResult { Type = ValidationResult.MessageType.Info, Code = 18, ModuleId = BasicConfiguration.ModuleId };
            
            var containerConfigSetColl = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsConfigSet");
            var containerDataFlashColl = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsDataFlash");
            foreach (var configContainer in containerConfigSetColl)
            {
                // These two values are read once per config set and reused for every data flash
                // container in the inner loop.
                var flsJobEndNotif = configContainer.GetParameterValue("FlsJobEndNotification");
                var flsJobErrorNotif = configContainer.GetParameterValue("FlsJobErrorNotification");
                foreach (var dataFlashContainer in containerDataFlashColl)
                {
                    var flsEccSedNotif = dataFlashContainer.GetParameterValue("FlsEccSedNotification");
                    var flsEccDedNotif = dataFlashContainer.GetParameterValue("FlsEccDedNotification");
                    // The list can hold nulls for absent parameters; HasDuplicateParameter drops
                    // them, so only configured names take part in the comparison.
                    var tmpParameterCollection = new List<ItemValue>()
                                                     {
                                                         flsJobEndNotif, 
                                                         flsJobErrorNotif, 
                                                         flsEccSedNotif, 
                                                         flsEccDedNotif
                                                     };
                    var flag = HasDuplicateParameter(tmpParameterCollection);
                    if (flag)
                    {
                        var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                        if (configuration != null && 
                            !string.IsNullOrEmpty(configuration.ShortName))
                        {
                            vr.Type = ValidationResult.MessageType.Error;
                            // The message names only the config set container, not the data flash
                            // container that completes the duplicate.
                            vr.Message.Add(
                                string.Format(
                                    FlsResources.ERR092018,
                                    configContainer.ShortName,
                                    Repository.GetCdfFileName(configuration.ShortName),
                                    configContainer.Path));
                            
                        }
                    }
                }
            }
            return vr;
        }

        /// <summary>
        /// When the immediate clock value is disabled, a set FlsCpuFrequency reference must resolve
        /// to an Mcu container at exactly that path. That container must also hold a numeric value
        /// in the parameter whose name comes from a repository macro label. A null reference or a
        /// null reference string gives no message here.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Check the Mcu container referenced by FlsCpuFrequency holds a configured reference frequency value
        /// when the immediate clock value is not enabled.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092023()
        {
            var vr = new ValidationResult { Type = ValidationResult.MessageType.Info, Code = 23, ModuleId = BasicConfiguration.ModuleId };
            // FlsGeneral and its FlsEnableClkImmediateValue parameter are dereferenced without
            // null tests, so both must exist for this rule to run; the later clock rules depend on
            // the same thing.
            var flsGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "FlsGeneral");
            var flsDataFlash = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "FlsDataFlash");
            var flsEnableClkImmediateValueChoice = flsGeneral.GetParameterValue("FlsEnableClkImmediateValue");
            if (!flsEnableClkImmediateValueChoice.Value<bool>())
            {
                const string FLSCpuFrequencyParam = "FlsCpuFrequency";
                var fLSCpuFrequency = flsGeneral.GetReferenceValue(FLSCpuFrequencyParam);
                // Stays false unless every step succeeds: the container is found, the macro label
                // is non-empty, the paths match, and the parameter holds a value. Any failed step
                // therefore leads to the Error below.
                var flsCpuFreqFlag = false;
                if (fLSCpuFrequency != null && fLSCpuFrequency.Value<string>() != null)
                {
                    var parameterName = Repository.GetMacroLabelValue("ELMEREX_FLS_MCUREF_PARAM");
                    var refContainer = Repository.GetContainerByShortNamePath("Mcu", fLSCpuFrequency.Value<string>());
                    // The container returned for the short-name path is accepted only if its own
                    // Path equals the reference, ignoring case, so a lookup that lands on a
                    // container at a different path does not count as resolved.
                    if (refContainer != null && !string.IsNullOrEmpty(parameterName) &&
                        refContainer.Path.Equals(fLSCpuFrequency.Value<string>(), StringComparison.OrdinalIgnoreCase))
                    {
                        var refParameterValue = refContainer.GetParameterValue(parameterName);
                        // Reading as long? means a parameter that is present but holds no number
                        // is treated the same as a missing one.
                        if (refParameterValue != null && refParameterValue.Value<long?>().HasValue)
                        {
                            flsCpuFreqFlag = true;
                        }
                    }
                    if (!flsCpuFreqFlag)
                    {
                        var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                        if (configuration != null && 
                            !string.IsNullOrEmpty(configuration.ShortName))
                        {
                            vr.Type = ValidationResult.MessageType.Error;
                            // The reference string is the first argument, so the message shows the
                            // path that failed to resolve.
                            vr.Message.Add(
                                string.Format(
                                    FlsResources.ERR092023,
                                    fLSCpuFrequency.Value<string>(),
                                    flsGeneral.ShortName,
                                    Repository.GetCdfFileName(configuration.ShortName),
                                    flsGeneral.Path));
                            
                        }
                    }
                }
            }
            return vr;
        }

        /// <summary>
        /// For each FlsSector container, the start address must be a multiple of FlsSectorSize and
        /// must not exceed 262144 (1024*256) minus the span of all its sectors. For example, 4
        /// sectors of 4096 bytes give a span of 16384 and a maximum of 245760. A start of 8192
        /// passes, while 6000 fails because 6000 % 4096 = 1904.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Check FLS sector start address is aligned to the sector size and the sectors fit in the flash area.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092028()
        {
            var vr = new ValidationResult { Type = ValidationResult.MessageType.Info, Code = 28, ModuleId = BasicConfiguration.ModuleId };
            var sectors = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsSector");
            foreach (var item in sectors)
            {
                var numberOfSector = item.GetParameterValue("FlsNumberOfSectors");
                var sizeOfSector = item.GetParameterValue("FlsSectorSize");
                var flsSectorStartAddress = item.GetParameterValue("FlsSectorStartaddress");
                // All three parameters are converted without null tests, and FlsSectorSize must be
                // non-zero because the modulo on the next line throws DivideByZeroException on
                // zero. When the span exceeds 262144, the maximum becomes negative, and any
                // positive start address fails.
                var maxSecStartAddr  = (1024*256)-(numberOfSector.Value<long>()*sizeOfSector.Value<long>());
                var modu = flsSectorStartAddress.Value<long>()%sizeOfSector.Value<long>();
                if(modu != 0 ||
                   flsSectorStartAddress.Value<long>()>maxSecStartAddr)
                {
                    var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                    if (configuration != null && 
                        !string.IsNullOrEmpty(configuration.ShortName))
                    {
                        vr.Type = ValidationResult.MessageType.Error;
                        // The arguments are the sector short name, a fixed lower bound of 0, the
                        // computed maximum start address, the CDF file name and the path.
                        vr.Message.Add(
                            string.Format(
                                FlsResources.ERR092028,
                                item.ShortName,
                                0,
                                maxSecStartAddr,
                                Repository.GetCdfFileName(configuration.ShortName),
                                item.Path));
                        
                    }
                }
            }
            return vr;
        }

        /// <summary>
        /// The test uses &gt;=, so equal values also fail: normal 256 with fast 256 is an Error,
        /// while normal 128 with fast 256 passes.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Check configured max read size in normal mode must be less than the one in fast mode.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092032()
        {
            var vr = new ValidationResult { Type = ValidationResult.MessageType.Info, Code = 32, ModuleId = BasicConfiguration.ModuleId };
            var flsConfigSetContainerColl = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsConfigSet");
            foreach (var configSetContainer in flsConfigSetContainerColl)
            {
                var flsMaxReadNormalMode = configSetContainer.GetParameterValue("FlsMaxReadNormalMode");
                var flsMaxReadFastMode = configSetContainer.GetParameterValue("FlsMaxReadFastMode");
                if (flsMaxReadNormalMode.Value<long>() >= flsMaxReadFastMode.Value<long>())
                {
                    {
                        var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                        if (configuration != null && 
                            !string.IsNullOrEmpty(configuration.ShortName))
                        {
                            vr.Type = ValidationResult.MessageType.Error;
                            vr.Message.Add(string.Format(FlsResources.ERR092032, configSetContainer.ShortName, Repository.GetCdfFileName(configuration.ShortName), configSetContainer.Path));
                            
                        }
                    }
                }
            }
            return vr;
        }

        /// <summary>
        /// FlsTimeoutMonitoringEnable is read once from FlsGeneral and applies to every config set;
        /// while it is false, no FlsCallCycle value is examined, so a zero cycle is allowed.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Check the value of FlsCallCycle is not 0.0, when FlsTimeoutMonitoringEnable is TRUE.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092033()
        {
            var vr = new ValidationResult { Type = ValidationResult.MessageType.Info, Code = 33, ModuleId = BasicConfiguration.ModuleId };
            var fLSGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "FlsGeneral");
            var fLSTimeoutMonitoring = fLSGeneralContainer.GetParameterValue("FlsTimeoutMonitoringEnable");
            var flsConfigSetContainerColl = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsConfigSet");
            foreach (var configSetContainer in flsConfigSetContainerColl)
            {
                if (fLSTimeoutMonitoring.Value<bool>())
                {
                    var fLSCallCycle = configSetContainer.GetParameterValue("FlsCallCycle");
                    // The comparison is exact, so only a value of exactly zero fails; any non-zero
                    // value, even a tiny or negative one, passes.
                    if (fLSCallCycle.Value<double>() == 0)
                    {
                        var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                        if (configuration != null && 
                            !string.IsNullOrEmpty(configuration.ShortName))
                        {
                            vr.Type = ValidationResult.MessageType.Error;
                            vr.Message.Add(string.Format(FlsResources.ERR092033, configSetContainer.ShortName, Repository.GetCdfFileName(configuration.ShortName), configSetContainer.Path));
                            
                        }
                    }
                }
            }
            return vr;
        }

        /// <summary>
        /// The requirement applies only when both FlsUseInterrupts and FlsTimeoutMonitoringEnable
        /// in FlsGeneral are true; with either one false, FlsTimeOutCountValue is not checked.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Check time-out wait count value for FLS data is configured when FlsTimeoutMonitoringEnable is TRUE and FlsUseInterrupts is TRUE.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092038()
        {
            var vr = new ValidationResult { Type = ValidationResult.MessageType.Info, Code = 38, ModuleId = BasicConfiguration.ModuleId };
            var flsGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "FlsGeneral");
            var flsConfigSetContainerColl = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsConfigSet");
            foreach (var configSetContainer in flsConfigSetContainerColl)
            {
                var flsTimeOutCountValue = configSetContainer.GetParameterValue("FlsTimeOutCountValue");
                // These general flags give the same result on every pass but are read inside the
                // loop, once per config set.
                var fLSUseInterrupts = flsGeneral.GetParameterValue("FlsUseInterrupts");
                var fLSTimeoutMonitoring = flsGeneral.GetParameterValue("FlsTimeoutMonitoringEnable");
                if (fLSUseInterrupts.Value<bool>() &&
                    fLSTimeoutMonitoring.Value<bool>())
                {
                    // A missing parameter and a present parameter without a numeric value both
                    // count as unconfigured.
                    if (flsTimeOutCountValue == null ||
                        !flsTimeOutCountValue.Value<long?>().HasValue)
                    {
                        var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                        if (configuration != null && 
                            !string.IsNullOrEmpty(configuration.ShortName))
                        {
                            vr.Type = ValidationResult.MessageType.Error;
                            vr.Message.Add(string.Format(FlsResources.ERR092038, configSetContainer.ShortName, Repository.GetCdfFileName(configuration.ShortName), configSetContainer.Path));
                            
                        }
                    }
                }
            }
            return vr;
        }

        /// <summary>
        /// When the immediate clock value is disabled, a FlsCpuFrequency reference must be set,
        /// because the frequency is then taken from the reference. A null or empty reference adds
        /// an Error; whether the reference resolves is checked by CheckERR092023.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Checking the value of the FlsCpuFrequency parameter is configured or not.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092041()
        {
            var vr = new ValidationResult { Type = ValidationResult.MessageType.Info, Code = 41, ModuleId = BasicConfiguration.ModuleId };
            // The container is looked up under the fixed module name "Fls", not
            // BasicConfiguration.ModuleName, which is still used for the configuration and file
            // name below; CheckERR092043, CheckERR092042, CheckWRN092001, CheckINF092002,
            // CheckINF092003 and CheckERR092003 do the same.
            var flsGeneral = Repository.GetContainerByDefName("Fls",
                                                              "FlsGeneral");
            var flsEnableClkImmediateValueChoice = flsGeneral.GetParameterValue("FlsEnableClkImmediateValue");
            var fLSCpuFrequency = flsGeneral.GetReferenceValue("FlsCpuFrequency");
            if (!flsEnableClkImmediateValueChoice.Value<bool>())
            {
                if (fLSCpuFrequency == null || string.IsNullOrEmpty(fLSCpuFrequency.Value<string>()))
                {
                    var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                    if (configuration != null && 
                        !string.IsNullOrEmpty(configuration.ShortName))
                    {
                        vr.Type = ValidationResult.MessageType.Error;
                        vr.Message.Add(
                            string.Format(
                                FlsResources.ERR092041,
                                flsGeneral.ShortName,
                                Repository.GetCdfFileName(configuration.ShortName),
                                flsGeneral.Path));
                        
                    }
                }
            }
            return vr;
        }

        /// <summary>
        /// When the immediate clock value is enabled, FlsCpuFrequencyImmediateValue must exist in
        /// FlsGeneral. Only its presence is tested, and its content is compared with the Mcu
        /// frequency in CheckERR092042.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Check the immediate value parameter is configured or not, when the immediate clock value 
        /// is enabled by FlsEnableClkImmediateValue parameter.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092043()
        {
            var vr = new ValidationResult { Type = ValidationResult.MessageType.Info, Code = 43, ModuleId = BasicConfiguration.ModuleId };
            var fLSgeneral = Repository.GetContainerByDefName("Fls", "FlsGeneral");
            var fLSEnableClkImmediateValueChoice = fLSgeneral.GetParameterValue("FlsEnableClkImmediateValue");
            var fLSCpuFrequencyImmediate = fLSgeneral.GetParameterValue("FlsCpuFrequencyImmediateValue");
            
            if (fLSEnableClkImmediateValueChoice.Value<bool>())
            {
                if (fLSCpuFrequencyImmediate == null)
                {
                    var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                    if (configuration != null && 
                        !string.IsNullOrEmpty(configuration.ShortName))
                    {
                        vr.Type = ValidationResult.MessageType.Error;
                        vr.Message.Add(string.Format(FlsResources.ERR092043, fLSgeneral.ShortName, Repository.GetCdfFileName(configuration.ShortName), fLSgeneral.Path));
                        
                    }
                }
            }
            return vr;
        }

        /// <summary>
        /// When the immediate clock value is enabled and FlsCpuFrequency resolves to an Mcu
        /// container, the Mcu parameter must equal the immediate value multiplied by 1000000. For
        /// example, an immediate value of 80 requires 80000000, so an Mcu value of 40000000 adds an
        /// Error.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 0)]
        /// <summary>
        /// Check the value of the FlsCpuFrequency is equality to the value of immediate parameter configured in Fls.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092042()
        {
            var vr = new ValidationResult { Type = ValidationResult.MessageType.Info, Code = 42, ModuleId = BasicConfiguration.ModuleId };
            var fLSGeneral = Repository.GetContainerByDefName("Fls", "FlsGeneral");
            var flsEnableClkImmediateValueChoice = fLSGeneral.GetParameterValue("FlsEnableClkImmediateValue");
            var fLSCpuFrequencyImmediate = fLSGeneral.GetParameterValue("FlsCpuFrequencyImmediateValue");            
            if (flsEnableClkImmediateValueChoice.Value<bool>())
            {
                ItemValue fLSCpuFrequency = null;
                var fLSCpuFreq = fLSGeneral.GetReferenceValue("FlsCpuFrequency");
                // Resolution follows the same steps as CheckERR092023, with a case-insensitive
                // path match. An unresolved reference leaves fLSCpuFrequency null, so no
                // comparison is made, and CheckWRN092001 covers that case.
                if (fLSCpuFreq != null && !string.IsNullOrEmpty(fLSCpuFreq.Value<string>()))
                {
                    var parameterName = Repository.GetMacroLabelValue("ELMEREX_FLS_MCUREF_PARAM");
                    var refContainer = Repository.GetContainerByShortNamePath("Mcu", fLSCpuFreq.Value<string>());
                    if (refContainer != null && !string.IsNullOrEmpty(parameterName) &&
                        refContainer.Path.Equals(fLSCpuFreq.Value<string>(), StringComparison.OrdinalIgnoreCase))
                    {
                        fLSCpuFrequency = refContainer.GetParameterValue(parameterName);
                    }
                }
                long fLSCpuFrequencyVal = 0;
                // An absent FlsCpuFrequencyImmediateValue is reported by CheckERR092043, so no
                // comparison is made then.
                if (fLSCpuFrequency != null && fLSCpuFrequencyImmediate != null)
                {
                    var fLSCpuFrequencyImmediateVal = fLSCpuFrequencyImmediate.Value<long>();
                    fLSCpuFrequencyVal = fLSCpuFrequency.Value<long>();
                    // The multiplication is done in long arithmetic on the immediate value, and
                    // the result must match the Mcu value exactly, with no tolerance.
                    if (fLSCpuFrequencyVal != fLSCpuFrequencyImmediateVal * 1000000)
                    {
                        var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                        if (configuration != null && 
                            !string.IsNullOrEmpty(configuration.ShortName))
                        {
                            vr.Type = ValidationResult.MessageType.Error;
                            vr.Message.Add(
                                string.Format(
                                    FlsResources.ERR092042,
                                    fLSGeneral.ShortName,
                                    Repository.GetCdfFileName(configuration.ShortName),
                                    fLSGeneral.Path));
                            
                        }
                    }
                }
            }
            return vr;
        }
        /// <summary>
        /// When the immediate clock value is enabled and a non-empty FlsCpuFrequency reference is
        /// set, this warns if no Mcu container exists at that path or if the container found has a
        /// different Path. An empty reference is reported by CheckINF092003 instead.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Check the FlsCpuFrequency reference does not resolve to an Mcu container
        /// when the immediate clock value is enabled.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckWRN092001()
        {
            // Code 1 is also used by CheckINF092001, so the Code alone does not tell the two
            // results apart.
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Info,
                Code = 1,
                ModuleId = BasicConfiguration.ModuleId
            };
            var general = Repository.GetContainerByDefName("Fls", "FlsGeneral");
            var enableChoice = general.GetParameterValue("FlsEnableClkImmediateValue");
            var fLSCpuFrequency = general.GetReferenceValue("FlsCpuFrequency");
            if (enableChoice.Value<bool>())
            {
                Container fLSCpuFreqContainer = null;
                var warnFlag = false;
                if (fLSCpuFrequency != null && !string.IsNullOrEmpty(fLSCpuFrequency.Value<string>()))
                {
                    fLSCpuFreqContainer = Repository.GetContainerByShortNamePath("Mcu", fLSCpuFrequency.Value<string>());
                    if (fLSCpuFreqContainer != null)
                    {
                        // Unlike the Error rules, the comparison is Ordinal, so a reference that
                        // differs from the container path only in letter case raises this warning.
                        if(!fLSCpuFreqContainer.Path.Equals(fLSCpuFrequency.Value<string>(),StringComparison.Ordinal))
                        {
                             warnFlag = true;                                                
                        }
                    }
                    else
                    {
                        warnFlag = true;
                    }
                    if (warnFlag)
                    {
                        var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                        if (configuration != null && 
                            !string.IsNullOrEmpty(configuration.ShortName))
                        {
                            result.Type = ValidationResult.MessageType.Warning;
                            result.Message.Add(string.Format(FlsResources.WRN092001, general.ShortName, Repository.GetCdfFileName(configuration.ShortName), general.Path));
                            
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Adds one Information notice whenever the immediate clock value is disabled, whatever the
        /// other parameters hold, so a configuration that disables it always receives the message.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Report information when the immediate clock value is not enabled.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckINF092002()
        {
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Info,
                Code = 2,
                ModuleId = BasicConfiguration.ModuleId
            };
            var general = Repository.GetContainerByDefName("Fls", "FlsGeneral");
            var enableChoice = general.GetParameterValue("FlsEnableClkImmediateValue");         
            if (!enableChoice.Value<bool>())
            {
                var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                if (configuration != null && 
                    !string.IsNullOrEmpty(configuration.ShortName))
                {
                    result.Type = ValidationResult.MessageType.Information;
                    result.Message.Add(string.Format(FlsResources.INF092002, general.ShortName, Repository.GetCdfFileName(configuration.ShortName), general.Path));
                    
                }
            }
            return result;
        }

        /// <summary>
        /// When the immediate clock value is enabled, a null or empty FlsCpuFrequency reference is
        /// reported as Information only, because the immediate value supplies the frequency in that
        /// mode.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// Check whether the FlsCpuFrequency reference is left unconfigured when the immediate clock value is enabled.
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckINF092003()
        {
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Info,
                Code = 3,
                ModuleId = BasicConfiguration.ModuleId
            };
            var general = Repository.GetContainerByDefName("Fls", "FlsGeneral");
            var enableChoice = general.GetParameterValue("FlsEnableClkImmediateValue");
            var fLSCpuFrequency = general.GetReferenceValue("FlsCpuFrequency");
            if (enableChoice.Value<bool>())
            {
                if (fLSCpuFrequency == null ||string.IsNullOrEmpty(fLSCpuFrequency.Value<string>()))
                {
                    var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                    if (configuration != null && 
                        !string.IsNullOrEmpty(configuration.ShortName))
                    {
                        result.Type = ValidationResult.MessageType.Information;
                        result.Message.Add(
                            string.Format(
                                FlsResources.INF092003,
                                general.ShortName,
                                Repository.GetCdfFileName(configuration.ShortName), 
                                general.Path));
                        
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike the other rules, this override returns null instead of a ValidationResult object.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        /// <summary>
        /// The parameter interdependence check is not performed for this module.
        /// </summary>
        /// <returns>null</returns>
        protected override ValidationResult CheckE_INT_INCONSISTENT()
        {
            return null;

        }
        /// <summary>
        /// Returns true when the list holds a duplicate. Null items and
        /// null-pointer values are dropped first, so unconfigured notifications never count as
        /// duplicates of each other; e.g. two entries of the same name among four gives 3 distinct
        /// against 4 and returns true.
        /// </summary>
        private bool HasDuplicateParameter(IList<ItemValue> notificationParamList)
        {
            var result = false;
            var listParam = new List<string>();
            // Entries are kept only if the item is non-null and its string value passes the
            // IsNullPointer filter; what remains are the configured names.
            foreach (var item in notificationParamList.Where(x => x!=null && !StringUtils.IsNullPointer(x.Value<string>())))
            {
                listParam.Add(item.Value<string>());
            }
            // Distinct uses default string equality, which is case-sensitive, so "JobEnd" and
            // "jobend" count as different names.
            var uniqueItem = listParam.Distinct();
            if (uniqueItem.Count() != listParam.Count)
                result = true;
            return result;
        }
        private bool IsParameterUnconfigured(Container container, string param)
        {
            // True when the parameter is missing or its string value is null; an empty string
            // counts as configured.
            var flag = false;
            var tmpParamValue = container.GetParameterValue(param);
            if (tmpParamValue == null || tmpParamValue.Value<string>() == null)
                flag = true;
            return flag;
        }
        /// <summary>
        /// Gets max number of sector
        /// </summary>
        /// <returns>max number of sector</returns>
        protected virtual long? MaxNumberOfSector()
        {
            // Returning null disables the range test in CheckERR92015's caller loop; an override
            // must return a non-null maximum and minimum together for CheckERR092015 to compare
            // anything.
            return null;
        }
        /// <summary>
        /// Gets min number of sector
        /// </summary>
        /// <returns>min number of sector</returns>
        protected virtual long? MinNumberOfSector()
        {
            // Null here disables the range test in CheckERR092015 even when the maximum is
            // supplied.
            return null;
        }
        /// <summary>
        /// Gets the list of the mandatory parameter and its corresponding container.
        /// </summary>
        /// <returns>List of the mandatory parameter</returns>
        protected virtual Hashtable GetMandatoryParams()
        {
            // Null makes CheckERR092004 skip the mandatory check; an override has to return this
            // table together with a non-null container list.
            return null;
        }
        /// <summary>
        /// Gets the mandatory container
        /// </summary>
        /// <returns>The list of the mandatory container</returns>
        protected virtual List<string> GetMandatoryContainerList()
        {
            // Null makes CheckERR092004 skip the mandatory check even when the parameter table is
            // supplied.
            return null;
        }
        /// <summary>
        /// Carries Order = -1 in its ValidationRule attribute, below the 0 used elsewhere in this
        /// class. Reports an Error when no Mcu module exists in the repository and the immediate
        /// clock value is disabled, because FlsCpuFrequency then has no Mcu container to refer to.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = -1)]
        /// <summary>
        /// Check immediate clock when enable immediate clock parameter is disabled but don't have parameter in Mcu 
        /// </summary>
        /// <returns>ValidationResult</returns>
        protected virtual ValidationResult CheckERR092003()
        {
            // Code 3 is also used by CheckINF092003, and the two results differ only in the Type
            // set when a message is added.
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Info,
                Code = 3,
                ModuleId = BasicConfiguration.ModuleId
            };

            var GeneralContainer = Repository.GetContainerByDefName("Fls", "FlsGeneral");
            var EnableClkImmediateValueChoice = GeneralContainer.GetParameterValue("FlsEnableClkImmediateValue");
            var IsMCUModule = Repository.IsExistModuleName("Mcu");
            
            // Both conditions must hold: with an Mcu module present, or with the immediate value
            // enabled, nothing is reported here.
            if (!IsMCUModule && !EnableClkImmediateValueChoice.Value<bool>())
            {
                var configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                if (configuration != null && string.IsNullOrEmpty(configuration.ShortName) == false)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FlsResources.ERR092003, GeneralContainer.ShortName, Repository.GetCdfFileName(configuration.ShortName), GeneralContainer.Path));
                }
            }
            return result;
        }
    }
}
