/*
 * Checks a FlexRay configuration against cross-module rules by comparing the Fr driver's
 * repository containers with those of FrIf and Dem and, for some rules, with items held in the
 * intermediate data. Each protected virtual Check method builds one ValidationResult that carries
 * the module id and a code taken from the last digits of its rule ID. It then appends a formatted
 * message for each violation it finds, and most of these methods set the message type only when a
 * violation occurs. Methods flagged PreIntermediationValidation read the repository, while those
 * flagged PostIntermediationValidation also read intermediate items through path strings such as
 * "/MSB" followed by a controller index, so they need those items to exist. The constructor
 * resolves the Fr and FrIf configuration file names once and stores them in two fields that most
 * messages include. The private interrupt helper serves three of the rules, and the two
 * mandatory-list builders serve the mandatory parameter rule.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Elmerex.Generator.FrCommon.Properties;
using Elmerex.Generator.FrCommon.Utils;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.FrCommon.Validation
{
    /// <summary>
    /// Defines X2x Validations
    /// </summary>
    public class FrX2xValidation : BaseValidation
    {
        /// <summary>
        /// Holds the name of the Fr module's configuration file as the repository reports it, or an
        /// empty string when the module or its short name is missing. It fills the file slot of
        /// messages about Fr containers.
        /// </summary>
        private string cdfFileFr;
        /// <summary>
        /// Holds the same kind of name for the FrIf configuration. It is used in messages whose
        /// container lies in FrIf, such as findings on LPdus and FrIf controllers.
        /// </summary>
        private string cdfFileFrIf;

        /// <summary>
        /// Resolves the five services through ObjectFactory and hands them to the full constructor,
        /// so the file name lookups below also run on this path.
        /// </summary>
        protected FrX2xValidation()
            : this(
                 ObjectFactory.GetInstance<ILogger>(),
                 ObjectFactory.GetInstance<IUserInterface>(),
                 ObjectFactory.GetInstance<IRepository>(),
                 ObjectFactory.GetInstance<IBasicConfiguration>(),
                 ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Both file names are computed once here and are not changed afterwards. The Fr module is
        /// found through BasicConfiguration.ModuleName, whereas FrIf is looked up by its literal
        /// name.
        /// </summary>
        protected FrX2xValidation(ILogger logger, IUserInterface userInterface, IRepository repository, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
            // Get cdf file name
            Configuration module = Repository.GetConfiguration(this.BasicConfiguration.ModuleName);
            // A null configuration or an empty short name yields an empty file name instead of
            // null, so the later string.Format calls still build a message, only with an empty
            // file part.
            if (module != null && !string.IsNullOrEmpty(module.ShortName))
            {
                this.cdfFileFr = this.Repository.GetCdfFileName(module.ShortName);
            }
            else
            {
                this.cdfFileFr = string.Empty;
            }

            // FrIf cdf file name 
            module = this.Repository.GetConfiguration("FrIf");
            // The module variable is reused for the FrIf lookup, and the same null-or-empty rule
            // applies.
            if (module != null && !string.IsNullOrEmpty(module.ShortName))
            {
                this.cdfFileFrIf = this.Repository.GetCdfFileName(module.ShortName);
            }
            else
            {
                this.cdfFileFrIf = string.Empty;
            }
        }

        #region Validate rule

        /// <summary>
        /// ID 081001 = INF081001
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = true, Order = 2f)]
        protected virtual ValidationResult CheckINF081001()
        {
            // Code 1 corresponds to INF081001. The Type becomes Information only once a message is
            // added, so when every triggering has an always-transmit value the result has no
            // messages.
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId, Code = 1 };

            // Every FrIf controller of the FrIf module is walked, and the actual test is made for
            // each of its LPdus below.
            List<Container> frIfCtrlConList = this.Repository.GetContainersByDefName("FrIf", "FrIfController").ToList<Container>();

            foreach (Container frIfCtrlCon in frIfCtrlConList)
            {
                // Despite the variable names, these are the controller's FrIfLPdu children. Each
                // LPdu points at its frame triggering through FrIfVBTriggeringRef.
                List<Container> frIfFrTriggeringCons = frIfCtrlCon.GetChildsByDefName("FrIfLPdu").ToList<Container>();

                foreach (Container frIfFrTriggeringCon in frIfFrTriggeringCons)
                {
                    // The reference value is a short-name path, which is resolved inside the FrIf
                    // module on the next step.
                    string frIfFrRefPath = frIfFrTriggeringCon.GetReferenceValue("FrIfVBTriggeringRef").Value<string>();

                    // FrIf FrameTriggering container
                    Container frIfFrTriggeringCon2 = this.Repository.GetContainerByShortNamePath("FrIf", frIfFrRefPath);

                    // An LPdu whose reference does not resolve is passed over, so this rule
                    // reports only on triggerings that exist.
                    if (frIfFrTriggeringCon2 != null)
                    {
                        // Parameter - always include
                        IList<ItemValue> frIfAlwaysTransmitListVal = frIfFrTriggeringCon2.GetParameterValues(CommonMapName.Input.FrIfMap.FrIfAlwaysTransmit);
                        // Only the absence of FrIfAlwaysTransmit counts. Zero values gives an
                        // information message, while any present value, true or false, passes.
                        if (frIfAlwaysTransmitListVal.Count == 0)
                        {
                            result.Type = ValidationResult.MessageType.Information;
                            // The message names the LPdu rather than the triggering, giving its
                            // short name, the FrIf file name and its path. Two LPdus that share
                            // one triggering lacking the parameter give two messages.
                            result.Message.Add(string.Format(FrResources.INF081001_MSG, frIfFrTriggeringCon.ShortName, this.cdfFileFrIf, frIfFrTriggeringCon.Path));
                        }
                        else
                        {
                            // Do nothing
                        }
                    }
                    else
                    {
                        // Do nothing
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// ID 081003 = INF081003
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PostIntermediationValidation = true, ContinueIfFailed = true, Order = 3f)]
        protected virtual ValidationResult CheckINF081003()
        {
            // Unlike most rules here, the Type is Information from the start, so the result
            // carries that type even when the intermediate item has no children.
            ValidationResult result = new ValidationResult() { Type = ValidationResult.MessageType.Information, ModuleId = this.BasicConfiguration.ModuleId, Code = 3 };

            // The intermediate item Info003Message is dereferenced without a check, so it must
            // exist. Each of its children holds a finished message text, which is copied into the
            // result in enumeration order.
            BaseIntermediateItem info003Item = this.IntermediateData.GetItemByPath("Info003Message");
            foreach (BaseIntermediateItem item in info003Item.Childs)
            {
                result.Message.Add(item.Value);
            }

            return result;
        }

        /// <summary>
        /// ID 081004 = ERR081004
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 1f)]
        protected virtual ValidationResult CheckERR081004()
        {
            // Maps each container definition name to the parameter names required in it.
            // Subclasses can replace this table by overriding GetMandatoryList.
            Hashtable hashtableKeys = this.GetMandatoryList();
            // Lists the container definitions that must be present, and can likewise be
            // overridden.
            IList<string> mandatoryContainerList = this.GetMandatoryContainerList();
            ValidationResult result = new ValidationResult() { Code = 4, ModuleId = this.BasicConfiguration.ModuleId };

            // The base class compares the module's configuration with both lists and returns one
            // text per missing item. This rule has Order 1, the lowest of all rules in the class.
            List<string> missingList = this.CheckForMandatoryParameters(this.BasicConfiguration.ModuleName, hashtableKeys, mandatoryContainerList);
            
            // An empty list leaves the Type untouched and adds no message, while any missing item
            // turns the whole result into an error.
            if (missingList.Count != 0)
            {
                result.Type = ValidationResult.MessageType.Error;
            }

            foreach (string missing in missingList)
            {
                result.Message.Add(missing);
            }

            return result;
        }

        /// <summary>
        /// ID 081005 = ERR081005
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 4f)]
        protected virtual ValidationResult CheckERR081005()
        {
            ValidationResult result = new ValidationResult() { Code = 5, ModuleId = this.BasicConfiguration.ModuleId };

            // FrNumCtrlSupported is read once for the whole module as a long.
            long numberOfControllers = this.Repository.GetParameterValue(this.BasicConfiguration.ModuleName, "FrNumCtrlSupported").Value<long>();
            // Counts every FrController container of the module, whatever its index.
            int numberOfConfiguredControllers = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").Count;

            // the accumulsated number of FR Controller instances configured shall be equal to the value
            // of FrNumCtrlSupported
            if (!(numberOfConfiguredControllers == numberOfControllers))
            {
                // The counts must match exactly: with FrNumCtrlSupported at 2, either one or three
                // configured controllers gives this error. The message carries the supported
                // number and the Fr file name.
                result.Type = ValidationResult.MessageType.Error;
                result.Message.Add(string.Format(FrResources.ERR081005_MSG, numberOfControllers, this.cdfFileFr));
            }
            else 
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// ID 081006 = ERR081006
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 5f)]
        protected virtual ValidationResult CheckERR081006()
        {
            // Code 6 for ERR081006 requires every Fr controller to be the target of at least one
            // FrIf controller's FrIfFrCtrlRef.
            ValidationResult result = new ValidationResult() { Code = 6, ModuleId = this.BasicConfiguration.ModuleId };
            IList<Container> frIfCtrlList = this.Repository.GetContainersByDefName("FrIf", "FrIfController");
            // Collects the paths of all Fr controllers. Entries are struck out below as FrIf
            // controllers claim them, so whatever remains has no reference.
            List<string> frCtrlPathList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").Select(x => x.Path).ToList();

            foreach (Container frifFrCtrlCon in frIfCtrlList)
            {
                // List.Remove drops only the first matching entry and does nothing when there is
                // no match, so a reference to an unknown path, or a second reference to the same
                // controller, has no effect here. Matching is by exact string. For example, with
                // Fr paths C0 and C1 and FrIf references only to C0, C1 remains and is reported.
                frCtrlPathList.Remove(frifFrCtrlCon.GetReferenceValue("FrIfFrCtrlRef").Value<string>());
            }

            if (frCtrlPathList.Any())
            {
                foreach (string frCtrlPath in frCtrlPathList)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    // Each leftover path is resolved back into the Fr module to get its short
                    // name. The message holds that short name, the Fr file name and the path.
                    result.Message.Add(string.Format(FrResources.ERR081006_MSG, this.Repository.GetContainerByShortNamePath(this.BasicConfiguration.ModuleName, frCtrlPath).ShortName, this.cdfFileFr, frCtrlPath));
                }
            }
            else
            { 
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// ID 081052 = ERR081052
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 6f)]
        protected virtual ValidationResult CheckERR081052()
        {
            // Code 52 requires each FrIf controller's FrIfFrCtrlRef to resolve to a container in
            // the module named by BasicConfiguration.ModuleName.
            ValidationResult result = new ValidationResult() { Code = 52, ModuleId = this.BasicConfiguration.ModuleId };
            IList<Container> frIfCtrlList = this.Repository.GetContainersByDefName("FrIf", "FrIfController");

            // Check if the frIfFrCtrlRef refer to the right path
            foreach (Container frIfCtrlRef in frIfCtrlList)
            {
                string refPath = frIfCtrlRef.GetReferenceValue("FrIfFrCtrlRef").Value<string>();
                Container cont = Repository.GetContainerByShortNamePath(this.BasicConfiguration.ModuleName, refPath);

                // An unresolved reference gives one message per FrIf controller. The message names
                // the FrIf controller and the FrIf file, because the reference is set on the FrIf
                // side.
                if (null == cont)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081052_MSG, frIfCtrlRef.ShortName, this.cdfFileFrIf, frIfCtrlRef.Path));
                   
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// ID 081053 = ERR081053
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 7f)]
        protected virtual ValidationResult CheckERR081053()
        {
            // Code 53 forbids two FrIf controllers from referencing the same Fr controller.
            ValidationResult result = new ValidationResult() { Code = 53, ModuleId = this.BasicConfiguration.ModuleId };
            IList<Container> frIfCtrlList = this.Repository.GetContainersByDefName("FrIf", "FrIfController");

            // Check if the frIfFrCtrlRef refer to the ununique path
            Dictionary<string, Container> reference = new Dictionary<string, Container>();

            foreach (Container frifFrCtrlRef in frIfCtrlList)
            {
                string refPath = frifFrCtrlRef.GetReferenceValue("FrIfFrCtrlRef").Value<string>();

                // The dictionary keeps the first FrIf controller seen for each reference path.
                // Each later controller with the same path adds a message naming itself and that
                // first holder. For example, if controllers A, B and C all reference one path, two
                // messages result: B against A and C against A.
                if (reference.ContainsKey(refPath))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081053_MSG, frifFrCtrlRef.ShortName, reference[refPath].ShortName, this.cdfFileFrIf, frifFrCtrlRef.Path));
                }
                else
                {
                    reference[refPath] = frifFrCtrlRef;
                }
            }

            return result;
        }

        /// <summary>
        /// ID 081054 = ERR081054
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 8f)]
        protected virtual ValidationResult CheckERR081054()
        {
            // Code 54 requires that the slot status Dem reference in each matching FrIf container
            // exists and resolves in Dem.
            ValidationResult result = new ValidationResult() { Code = 54, ModuleId = this.BasicConfiguration.ModuleId };
            // The containers are fetched by the definition name held in CommonMapName, not by a
            // literal.
            IList<Container> frIfCtrlList = this.Repository.GetContainersByDefName("FrIf", CommonMapName.Input.FrIfMap.FrIfFrameTriggeringDemEventParameterRefs);

            // Check if the frifLpodeStatus refer to a right dem path
            foreach (Container frifFrCtrlRef in frIfCtrlList)
            {
                ItemValue frifEslotStatusRef = frifFrCtrlRef.GetReferenceValue(CommonMapName.Input.FrIfMap.FRIF_E_LPDU_SLOTSTATUS);
                // Short-circuit evaluation means Value is read only when the reference exists. A
                // missing reference and an unresolved one are both reported.
                if ((null == frifEslotStatusRef) || (null == this.Repository.GetContainerByShortNamePath("Dem", frifEslotStatusRef.Value<string>())))
                {
                    // When the reference is missing, the message shows the literal text <null> in
                    // place of the reference path.
                    string refEslotStatusValue = frifEslotStatusRef == null ? "<null>" : frifEslotStatusRef.Value<string>();
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081054_MSG, refEslotStatusValue, frifFrCtrlRef.ShortName, this.cdfFileFrIf, frifFrCtrlRef.Path));
                }
                else
                {
                    //Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// This CrossCheck is to verify whether any module-internal parameter in conflict according to [SWS_FR_31016]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 10f)]
        protected virtual ValidationResult CheckERR081007()
        {
            // Code 7 forbids a controller on a single channel from waking up on the other single
            // channel.
            ValidationResult result = new ValidationResult() { Code = 7, ModuleId = this.BasicConfiguration.ModuleId };

            // Controllers are ordered by FrCtrlIdx so that messages appear in controller index
            // order. The index is read without a null check, so every controller needs an
            // FrCtrlIdx value. The same ordering is used in many of the Fr controller rules below.
            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
            
            string frPWakeupChannelValue, frPChannelValue;
            foreach (Container frCtrlCon in frCtrlList)
            {
                frPWakeupChannelValue = frCtrlCon.GetParameterValue("FrPWakeupChannel").Value<string>();
                frPChannelValue = frCtrlCon.GetParameterValue("FrPChannels").Value<string>();

                // Only the two crossed single-channel pairs are rejected: channel A with wakeup B,
                // or channel B with wakeup A. Equal channels pass, and so does FR_CHANNEL_AB on
                // either side.
                if ((frPChannelValue == "FR_CHANNEL_A" && frPWakeupChannelValue == "FR_CHANNEL_B")
                    || (frPChannelValue == "FR_CHANNEL_B" && frPWakeupChannelValue == "FR_CHANNEL_A"))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081007_MSG, frPWakeupChannelValue, frPChannelValue, frCtrlCon.ShortName, this.cdfFileFr, frCtrlCon.Path));
                }
                else 
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// ID 081008 = ERR081008
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 11f)]
        protected virtual ValidationResult CheckERR081008()
        {
            // Code 8 works from the FrIf side. A controller whose frame triggerings all use FrIf
            // channel A must not be bound to an Fr controller configured for channel B.
            ValidationResult result = new ValidationResult() { Code = 8, ModuleId = this.BasicConfiguration.ModuleId };
            IList<Container> frIfCtrlList = this.Repository.GetContainersByDefName("FrIf", "FrIfController");

            foreach (Container frifFrCtrlCon in frIfCtrlList)
            {
                // The FrIf controller's FrIfFrameTriggering children are read directly here, not
                // reached through LPdu references as in ERR081010.
                IList<Container> frifFrTrigList = frifFrCtrlCon.GetChildsByDefName("FrIfFrameTriggering");
                // The referenced controller is looked up in the module named Fr, and the result is
                // used without a null check, so the reference must resolve.
                Container frCtrlCon = Repository.GetContainerByShortNamePath("Fr", frifFrCtrlCon.GetReferenceValue("FrIfFrCtrlRef").Value<string>());
                ItemValue frCtrlChanl = frCtrlCon.GetParameterValue("FrPChannels");
                var frifChanlList = frifFrTrigList.Select<Container, string>(x => x.GetParameterValue("FrIfChannel").Value<string>()).ToArray();

                // Enumerable.All returns true for an empty sequence. A FrIf controller without
                // frame triggerings whose Fr controller is on FR_CHANNEL_B therefore also gets
                // this message. A single triggering on FRIF_CHANNEL_AB makes All false.
                if (frifChanlList.All(x => x == "FRIF_CHANNEL_A") && frCtrlChanl.Value<string>() == "FR_CHANNEL_B")
                {
                    result.Type = ValidationResult.MessageType.Error;
                    // The message names the Fr controller and the Fr file, not the FrIf
                    // controller.
                    result.Message.Add(string.Format(FrResources.ERR081008_MSG, frCtrlCon.ShortName, this.cdfFileFr, frCtrlCon.Path));
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// ID 081009 = ERR081009
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 12f)]
        protected virtual ValidationResult CheckERR081009()
        {
            // Code 9 mirrors ERR081008 but starts from the Fr controllers. It reports all
            // triggerings being on FrIf channel B while the Fr controller is on channel A.
            ValidationResult result = new ValidationResult() { Code = 9, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
                        
            ItemValue frCtrlChanl;
            Container frifFrCtrlCon;
            IList<Container> frifFrTrigList;
            string[] frifChanlList;
            foreach (Container frCtrlCon in frCtrlList)
            {
                frCtrlChanl = frCtrlCon.GetParameterValue("FrPChannels");
                // FrX2xUtils.GetFrIfControllerReference maps the Fr controller to a FrIf
                // controller, whose triggering children are read next. The returned container is
                // used without a null check.
                frifFrCtrlCon = FrX2xUtils.GetFrIfControllerReference(frCtrlCon);
                frifFrTrigList = frifFrCtrlCon.GetChildsByDefName("FrIfFrameTriggering");
                frifChanlList = frifFrTrigList.Select<Container, string>(x => x.GetParameterValue("FrIfChannel").Value<string>()).ToArray();
                // As in ERR081008, an empty triggering list satisfies All, so such a controller on
                // FR_CHANNEL_A is reported.
                if (frifChanlList.All(x => x.Equals("FRIF_CHANNEL_B")) && frCtrlChanl.Value<string>().Equals("FR_CHANNEL_A"))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081009_MSG, frCtrlCon.ShortName, this.cdfFileFr, frCtrlCon.Path));
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// ID 081010 = ERR081010
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 13f)]
        protected virtual ValidationResult CheckERR081010()
        {
            // Code 10: if a controller's triggerings use both FrIf channel A and FrIf channel B,
            // the Fr controller must be configured for FR_CHANNEL_AB.
            ValidationResult result = new ValidationResult() { Code = 10, ModuleId = this.BasicConfiguration.ModuleId };
            IList<Container> frIfCtrlList = this.Repository.GetContainersByDefName("FrIf", "FrIfController");

            List<Container> frifFrTrigList;
            string frifFrCtrlRefPath;
            Container frCtrlCon;
            string frCtrlChanleValue;
            Container frf;
            bool frCtrlChanlA;
            bool frCtrlChanlB;
            foreach (Container frIfCtrlCon in frIfCtrlList)
            {
                // The list is rebuilt for each FrIf controller, so triggerings of one controller
                // never count towards another.
                frifFrTrigList = new List<Container>();
                // Triggerings are reached through each LPdu's FrIfVBTriggeringRef. References that
                // do not resolve are left out instead of stopping the check.
                foreach (Container frifFrTrigCon in frIfCtrlCon.GetChildsByDefName("FrIfLPdu"))
                {
                    frf = this.Repository.GetContainerByShortNamePath("FrIf", frifFrTrigCon.GetReferenceValue("FrIfVBTriggeringRef").Value<string>());
                    if (frf != null)
                    {
                        frifFrTrigList.Add(frf);
                    }
                    else
                    {
                        // Do nothing
                    }
                }

                frifFrCtrlRefPath = frIfCtrlCon.GetReferenceValue("FrIfFrCtrlRef").Value<string>();
                // The Fr controller is resolved in the module named by
                // BasicConfiguration.ModuleName and used without a null check.
                frCtrlCon = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, frifFrCtrlRefPath);
                frCtrlChanleValue = frCtrlCon.GetParameterValue("FrPChannels").Value<string>();
                List<string> frifChanlList = frifFrTrigList.Select<Container, string>(x => x.GetParameterValue("FrIfChannel").Value<string>()).ToList<string>();
                // Matching is exact, so triggerings on FRIF_CHANNEL_AB count as neither A nor B.
                // For example, triggerings on A and B with the Fr controller on FR_CHANNEL_A give
                // the error, while triggerings on A and AB do not.
                frCtrlChanlA = frifChanlList.Any(x => x == "FRIF_CHANNEL_A");
                frCtrlChanlB = frifChanlList.Any(x => x == "FRIF_CHANNEL_B");

                if ((frCtrlChanlA & frCtrlChanlB) && (frCtrlChanleValue != "FR_CHANNEL_AB"))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081010_MSG, frCtrlCon.ShortName, this.cdfFileFr, frCtrlCon.Path));
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// ID 081011 = ERR081011
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 14f)]
        protected virtual ValidationResult CheckERR081011()
        {
            // Code 11 requires a key slot used for startup to be used for sync as well.
            ValidationResult result = new ValidationResult() { Code = 11, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
            
            bool frKeySlotUsedForStartupValue, frKeySlotUsedForSyncValue;
            foreach (Container frCtrlCon in frCtrlList)
            {
                frKeySlotUsedForStartupValue = frCtrlCon.GetParameterValue("FrPKeySlotUsedForStartup").Value<bool>();
                frKeySlotUsedForSyncValue = frCtrlCon.GetParameterValue("FrPKeySlotUsedForSync").Value<bool>();
                
                // Of the four combinations of the two flags, only startup true with sync false is
                // reported.
                if (frKeySlotUsedForStartupValue && !frKeySlotUsedForSyncValue)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081011_MSG, frCtrlCon.ShortName, this.cdfFileFr, frCtrlCon.Path));
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// ID 081016 = ERR081016
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 15f)]
        protected virtual ValidationResult CheckERR081016()
        {
            ValidationResult result = new ValidationResult() { Code = 16, ModuleId = this.BasicConfiguration.ModuleId };
            
            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
                        
            bool check0, check1;
            foreach (Container frCtrlCon in frCtrlList)
            {
                check0 = checkInterruptViolation(frCtrlCon, "FLXA_INT0");
                check1 = checkInterruptViolation(frCtrlCon, "FLXA_INT1");

                if (check0 == false && check1 == true)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    // The message names the controller's FrInterruptControl child. That child must
                    // exist, because the helper has already read it.
                    result.Message.Add(string.Format(FrResources.ERR081016_MSG, frCtrlCon.GetChildByDefName("FrInterruptControl").ShortName, this.cdfFileFr, frCtrlCon.Path));
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// ID 081017 = ERR081017
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 16f)]
        protected virtual ValidationResult CheckERR081017()
        {
            ValidationResult result = new ValidationResult() { Code = 17, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
                          
            bool check0, check1;
            foreach (Container frCtrlCon in frCtrlList)
            {
                check0 = checkInterruptViolation(frCtrlCon, "FLXA_INT0");
                check1 = checkInterruptViolation(frCtrlCon, "FLXA_INT1");

                if (check0 && !check1)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081017_MSG, frCtrlCon.GetChildByDefName("FrInterruptControl").ShortName, this.cdfFileFr, frCtrlCon.Path));
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// ID 081018 = ERR081018
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 17f)]
        protected virtual ValidationResult CheckERR081018()
        {
            ValidationResult result = new ValidationResult() { Code = 18, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
                        
            bool check0, check1;            
            foreach (Container frCtrlCon in frCtrlList)
            {
                check0 = checkInterruptViolation(frCtrlCon, "FLXA_INT0");
                check1 = checkInterruptViolation(frCtrlCon, "FLXA_INT1");

                // This case is a violation on both interrupt lines at once.
                if (check0 && check1)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081018_MSG, frCtrlCon.GetChildByDefName("FrInterruptControl").ShortName, this.cdfFileFr, frCtrlCon.Path));
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// ID 081019 = ERR081019
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PostIntermediationValidation = true, ContinueIfFailed = false, Order = 18f)]
        protected virtual ValidationResult CheckERR081019()
        {
            // Code 19 runs after intermediation. When the key slot is in use, any LPdu whose
            // intermediate MSB entry is 0 must have a computed slot id equal to FrPKeySlotId.
            ValidationResult result = new ValidationResult() { Code = 19, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
            
            Container frifCtrlCon;
            long frCtrlIdxVal;
            long frKeySlotIdVal;
            bool frKeySlotOnlyEnabledVal;
            bool frKeySlotUsedForStartupVal;
            bool frKeySlotUsedForSyncVal;
            IList<Container> frifFrTrigCons;
            long frifFeameTrigIdVal;
            int frKeySlotId;
            string frMsb;
            foreach (Container frCtrlCon in frCtrlList)
            {
                // The FrIf controller obtained from FrX2xUtils supplies the LPdus, while the index
                // and the key slot values are read from the Fr controller.
                frifCtrlCon = FrX2xUtils.GetFrIfControllerReference(frCtrlCon);
                frCtrlIdxVal = frCtrlCon.GetParameterValue("FrCtrlIdx").Value<long>();
                frKeySlotIdVal = frCtrlCon.GetParameterValue("FrPKeySlotId").Value<long>();
                frKeySlotOnlyEnabledVal = frCtrlCon.GetParameterValue("FrPKeySlotOnlyEnabled").Value<bool>();
                frKeySlotUsedForStartupVal = frCtrlCon.GetParameterValue("FrPKeySlotUsedForStartup").Value<bool>();
                frKeySlotUsedForSyncVal = frCtrlCon.GetParameterValue("FrPKeySlotUsedForSync").Value<bool>();
                frifFrTrigCons = frifCtrlCon.GetChildsByDefName("FrIfLPdu");

                // If none of the three key slot flags is set, the controller is skipped entirely.
                if (frKeySlotOnlyEnabledVal || frKeySlotUsedForStartupVal || frKeySlotUsedForSyncVal)
                {
                    foreach (Container frifFrTrigCon in frifFrTrigCons)
                    {
                        frifFeameTrigIdVal = frifFrTrigCon.GetParameterValue("FrIfLPduIdx").Value<long>();
                        // The slot id comes from the intermediate item FrSlotId<ctrl>/<lpdu>,
                        // which has no leading slash, and is parsed as an int. For controller 0
                        // and LPdu index 3 the path is FrSlotId0/3. The item's value must be a
                        // decimal integer for int.Parse to succeed.
                        frKeySlotId = int.Parse(this.IntermediateData.GetItemByPath("FrSlotId" + frCtrlIdxVal + "/" + frifFeameTrigIdVal).Value);
                        // The MSB entry for the same LPdu is read as text from /MSB<ctrl>/<lpdu>,
                        // for example /MSB0/3.
                        frMsb = this.IntermediateData.GetItemByPath("/MSB" + frCtrlIdxVal + "/" + frifFeameTrigIdVal).Value;

                        // For example, with key slot 5, an LPdu on slot 7 with MSB 0 is an error,
                        // while slot 7 with MSB 1, or slot 5 with MSB 0, passes. Several LPdus of
                        // one controller can each add the same message.
                        if ((frKeySlotId != frKeySlotIdVal) && frMsb.Equals("0"))
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            result.Message.Add(string.Format(FrResources.ERR081019_MSG, frKeySlotIdVal, frCtrlCon.ShortName, this.cdfFileFr, frCtrlCon.Path));
                        }
                        else 
                        {
                            // Do nothing
                        }
                    }
                }
                else
                {
                    // Do nothing
                }
            }
            
            return result;
        }

        /// <summary>
        /// This CrossCheck is to verify whether any module-internal parameter in conflict according to [SWS_FR_31134]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PostIntermediationValidation = true, ContinueIfFailed = false, Order = 19f)]
        protected virtual ValidationResult CheckERR081020()
        {
            // Code 20 applies to controllers for which FrX2xUtils.CheckSPLMbit holds: at most one
            // LPdu may have MSB value 0, and at most one may have MSB value 1. Controllers are
            // taken in repository order here, not sorted.
            ValidationResult result = new ValidationResult() { Code = 20, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController");
            Container frifCtrlCon;
            long frifCtrlIdx;
            Dictionary<int, int> frValideFrameList;
            BaseIntermediateItem msbItem;
            IList<Container> frifFrTrigCons;

            foreach (Container frCtrlCon in frCtrlList)
            {
                frifCtrlCon = FrX2xUtils.GetFrIfControllerReference(frCtrlCon);
                // Controllers for which CheckSPLMbit is false are skipped.
                if (FrX2xUtils.CheckSPLMbit(frCtrlCon))
                {
                    // frifCtrlIdx holds the Fr controller's FrCtrlIdx, which is the key into the
                    // intermediate item.
                    frifCtrlIdx = frCtrlCon.GetParameterValue("FrCtrlIdx").Value<long>();
                    frValideFrameList = new Dictionary<int, int>();
                    // /MSB<idx> is the parent item. Its children are named by LPdu index and hold
                    // the MSB number as their value.
                    msbItem = this.IntermediateData.GetItemByPath("/MSB" + frifCtrlIdx);
                    frifFrTrigCons = frifCtrlCon.GetChildsByDefName("FrIfLPdu");

                    // Children are read by position, for as many entries as the FrIf controller
                    // has LPdus. The MSB item therefore needs at least that many children, and any
                    // extra children are ignored.
                    for (int j = 0; j < frifFrTrigCons.Count; j++)
                    {
                        // Both the name and the value are parsed as int. A repeated name
                        // overwrites its earlier entry through the indexer instead of throwing.
                        frValideFrameList[int.Parse(msbItem.Childs[j].Name)] = int.Parse(msbItem.Childs[j].Value);
                    }

                    // For example, values {0:1, 1:0, 2:0} give two keys with value 0, which is an
                    // error. Values {0:0, 1:1, 2:2} pass, since value 2 falls in neither group.
                    var linkedVFrameTrigId = frValideFrameList.Where(x => x.Value == 0).Select(x => x.Key).ToArray();
                    var msbFrameTrigId = frValideFrameList.Where(x => x.Value == 1).Select(x => x.Key).ToArray();
                    if (linkedVFrameTrigId.Length > 1 || msbFrameTrigId.Length > 1)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        // The message is added without format arguments, so it does not name the
                        // controller.
                        result.Message.Add(FrResources.ERR081020_MSG);
                    }
                    else
                    {
                        // Do nothing
                    }
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// This CrossCheck is to verify whether any module-internal parameter in conflict according to [SWS_FR_31135]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PostIntermediationValidation = true, ContinueIfFailed = false, Order = 20f)]
        protected virtual ValidationResult CheckERR081021()
        {
            // Code 21: when the key slot is used for both startup and sync and the SPLM check does
            // not hold, at most one LPdu may carry MSB value 0.
            ValidationResult result = new ValidationResult() { Code = 21, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
            ItemValue frPKeySlotUsedForStartupVal;
            ItemValue frPKeySlotUsedForSyncVal;
            long frCtrlIdx;
            Container frifFrCtrlCon;
            Dictionary<int, int> frValideFrameList;
            IList<Container> frifFrTrigCons;
            BaseIntermediateItem msbItem;

            foreach (Container frCtrlCon in frCtrlList)
            {
                frPKeySlotUsedForStartupVal = frCtrlCon.GetParameterValue("FrPKeySlotUsedForStartup");
                frPKeySlotUsedForSyncVal = frCtrlCon.GetParameterValue("FrPKeySlotUsedForSync");
                frCtrlIdx = frCtrlCon.GetParameterValue("FrCtrlIdx").Value<long>();
                frifFrCtrlCon = FrX2xUtils.GetFrIfControllerReference(frCtrlCon);
                // Both flags must be true, and any other combination skips the controller.
                if (frPKeySlotUsedForStartupVal.Value<bool>() && frPKeySlotUsedForSyncVal.Value<bool>())
                {
                    frValideFrameList = new Dictionary<int, int>();

                    msbItem = this.IntermediateData.GetItemByPath("/MSB" + frCtrlIdx);
                    frifFrTrigCons = frifFrCtrlCon.GetChildsByDefName("FrIfLPdu");

                    // This uses the same positional read as ERR081020, so the MSB item must have
                    // at least as many children as there are LPdus.
                    for (int j = 0; j < frifFrTrigCons.Count; j++)
                    {
                        frValideFrameList[int.Parse(msbItem.Childs[j].Name)] = int.Parse(msbItem.Childs[j].Value);
                    }

                    var frLinkedVFrameCFrameTrigId = frValideFrameList.Where(x => x.Value == 0).Select(y => y.Key).ToArray();
                    // CheckSPLMbit is tested only after the dictionary is built, so the MSB
                    // children are parsed even for controllers that end up passing. For example,
                    // two LPdus with MSB 0 and no SPLM bit give the error.
                    if (!FrX2xUtils.CheckSPLMbit(frCtrlCon) && (frLinkedVFrameCFrameTrigId.Length > 1))
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(FrResources.ERR081021_MSG);
                    }
                    else
                    {
                        // Do nothing
                    }
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// This CrossCheck is to verify whether any module-internal parameter in conflict according to [SWS_FR_31138]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PostIntermediationValidation = true, ContinueIfFailed = false, Order = 21f)]
        protected virtual ValidationResult CheckERR081022()
        {
            // Code 22 requires the largest value stored under /DP<idx> for each controller not to
            // exceed CommonMapName.FrCONST.RAMSIZE.
            ValidationResult result = new ValidationResult() { Code = 22, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
            long frCtrlIdx;
            BaseIntermediateItem record456;
            Dictionary<string, string> frIfCtrlValidSlotRepMap;

            foreach (Container frCtrlCon in frCtrlList)
            {
                frCtrlIdx = frCtrlCon.GetParameterValue("FrCtrlIdx").Value<long>();
                // The controller's /DP<idx> item has one child per entry, and their values are
                // numbers that may carry a U suffix.
                record456 = this.IntermediateData.GetItemByPath("/DP" + frCtrlIdx);
                frIfCtrlValidSlotRepMap = new Dictionary<string, string>();
                foreach (BaseIntermediateItem bii in record456.Childs)
                {
                    // Regex.Split on U keeps the text before the first U, so 1024U becomes 1024
                    // and a value without U is kept whole. A repeated child name overwrites the
                    // earlier value.
                    frIfCtrlValidSlotRepMap[bii.Name] = Regex.Split(bii.Value, "U")[0];
                }

                // Each kept text is parsed as a long and the maximum is taken. Max throws on an
                // empty sequence, so the DP item must have at least one child.
                var temp = frIfCtrlValidSlotRepMap.Values.Select(long.Parse).Max();

                // Only a strictly greater value fails, so a maximum equal to RAMSIZE passes. The
                // message carries no arguments.
                if (temp > CommonMapName.FrCONST.RAMSIZE)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(FrResources.ERR081022_MSG);
                }
                else
                {
                    // Do nothing
                }
            }
            
            return result;
        }

        /// <summary> 
        /// This CrossCheck is to verify whether any module-internal parameter in conflict according to [SWS_FR_31179]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PostIntermediationValidation = true, ContinueIfFailed = false, Order = 22f)]
        protected virtual ValidationResult CheckERR081023()
        {
            // Code 23 forbids an LPdu mapped to a static frame from referencing a triggering that
            // has FrIfAllowDynamicLSduLength set.
            ValidationResult result = new ValidationResult() { Code = 23, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
            Container frifCtrlCon;
            long frCtrlIdx;
            IList<Container> frifFrTrigCons;
            long frifFrTrigIdx;
            Container frifFrTrigger;
            bool frifDynmicFrameAllowed;
            string frStatic;
            foreach (Container frCtrlCon in frCtrlList)
            {
                frifCtrlCon = FrX2xUtils.GetFrIfControllerReference(frCtrlCon);
                frCtrlIdx = frCtrlCon.GetParameterValue("FrCtrlIdx").Value<long>();
                frifFrTrigCons = frifCtrlCon.GetChildsByDefName("FrIfLPdu");
                foreach (Container frifFrTrigCon in frifFrTrigCons)
                {
                    frifFrTrigIdx = frifFrTrigCon.GetParameterValue("FrIfLPduIdx").Value<long>();
                    // The triggering is resolved from the LPdu's reference and used directly, so
                    // every such reference must resolve.
                    frifFrTrigger = Repository.GetContainerByShortNamePath(
                        "FrIf",
                        frifFrTrigCon.GetReferenceValue("FrIfVBTriggeringRef").Value<string>());
                    frifDynmicFrameAllowed = frifFrTrigger.GetParameterValue("FrIfAllowDynamicLSduLength").Value<bool>();
                    // /IsStaticFrame<ctrl>/<lpdu> holds a boolean as text. For controller 1 and
                    // LPdu 4 the path is /IsStaticFrame1/4.
                    frStatic = this.IntermediateData.GetStringDataByPath("/IsStaticFrame" + frCtrlIdx + "/" + frifFrTrigIdx);

                    // true.ToString() gives the text True, and string.Equals compares ordinally
                    // and case-sensitively, so only that exact spelling marks a static frame.
                    if (frStatic.Equals(true.ToString()) && frifDynmicFrameAllowed)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(FrResources.ERR081023_MSG, frifFrTrigCon.ShortName, this.cdfFileFrIf, frifFrTrigCon.Path));
                    }
                    else
                    {
                        // Do nothing
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// ID 081024 = ERR081024
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 23f)]
        protected virtual ValidationResult CheckERR081024()
        {
            // Code 24: when a controller has an FR_E_CTRL_TESTRESULT reference, that reference
            // must resolve in Dem.
            ValidationResult result = new ValidationResult() { Code = 24, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
            Container frDemEventParamRef;
            ItemValue frTestResultEvent;
            string frTestResultEventRefShortPath;
            bool demref;
            foreach (Container frCtrlCon in frCtrlList)
            {
               frDemEventParamRef = frCtrlCon.GetChildByDefName("FrControllerDemEventParameterRefs");

                // A missing DEM reference container or a missing test result reference is allowed.
                // Only a path that is present but cannot be resolved is reported.
                if (frDemEventParamRef != null)
                {
                    frTestResultEvent = frDemEventParamRef.GetReferenceValue("FR_E_CTRL_TESTRESULT");

                    if (frTestResultEvent != null)
                    {
                        frTestResultEventRefShortPath = frTestResultEvent.Value<string>();
                        demref = (null != this.Repository.GetContainerByShortNamePath("Dem", frTestResultEventRefShortPath));

                        if (!demref)
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            // The message names the DEM reference container and its path rather
                            // than the controller.
                            result.Message.Add(string.Format(FrResources.ERR081024_MSG, frDemEventParamRef.ShortName, this.cdfFileFr, frDemEventParamRef.Path));
                        }
                        else
                        {
                            // Do nothing
                        }
                    }
                    else
                    {
                        // Do nothing
                    }
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// This CrossCheck is to verify whether any module-internal parameter in conflict according to [SWS_FR_31141]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 24f)]
        protected virtual ValidationResult CheckERR081026()
        {
            // Code 26: if FrReconfigLPduSupport is off, no FrIf LPdu may be marked
            // FrIfReconfigurable.
            ValidationResult result = new ValidationResult() { Code = 26, ModuleId = this.BasicConfiguration.ModuleId };

            // This is a module-wide flag, and when it is true nothing else is checked.
            bool reconfigLPduSuppotedValue = this.Repository.GetParameterValue(this.BasicConfiguration.ModuleName, "FrReconfigLPduSupport").Value<bool>();
            if (!reconfigLPduSuppotedValue)
            {
                // Every FrIf LPdu across all FrIf controllers is filtered. Each one with
                // FrIfReconfigurable true gets its own message with the FrIf file and its path.
                List<Container> frIfFrTrigCons = this.Repository.GetContainersByDefName("FrIf", "FrIfLPdu")
                    .Where(x => x.GetParameterValue("FrIfReconfigurable").Value<bool>()).ToList<Container>();

                foreach (Container frIfFrTrigCon in frIfFrTrigCons)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081026_MSG, this.cdfFileFrIf, frIfFrTrigCon.Path));
                }
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// ID 081027 = ERR081027
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PostIntermediationValidation = true, ContinueIfFailed = false, Order = 25f)]
        protected virtual ValidationResult CheckERR081027()
        {
            // Code 27 depends solely on the intermediate flag /MsbAllocationErr.
            ValidationResult result = new ValidationResult() { Code = 27, ModuleId = this.BasicConfiguration.ModuleId };

            // Only the exact text True raises the error, and any other value, including False,
            // passes.
            if (this.IntermediateData.GetStringDataByPath("/MsbAllocationErr") == true.ToString())
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Message.Add(FrResources.ERR081027_MSG);
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// This CrossCheck is to verify whether any module-internal parameter in conflict according to [SWS_FR_31163]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 26f)]
        protected virtual ValidationResult CheckERR081035()
        {
            // Holds the outcome of the latest lookup. It is overwritten for every reference before
            // it is read.
            bool isDemRefExist = true;
            ValidationResult result = new ValidationResult() { Code = 35, ModuleId = this.BasicConfiguration.ModuleId };
            // All FrControllerDemEventParameterRefs containers of the module are read directly,
            // not through their controllers.
            IList<Container> demEventParamRefCon = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrControllerDemEventParameterRefs");

            foreach (Container con in demEventParamRefCon)
            {
                // FrDemReadTimeoutFailure may hold several values, and each must resolve in Dem.
                // Each unresolved value adds a message naming the container.
                IList<ItemValue> frDemReadTimeoutFailureVals = con.GetReferenceValues("FrDemReadTimeoutFailure");
                foreach (ItemValue frDemReadTimeoutFailureVal in frDemReadTimeoutFailureVals)
                {
                    isDemRefExist = null != this.Repository.GetContainerByShortNamePath("Dem", frDemReadTimeoutFailureVal.Value<string>());
                    if (!isDemRefExist)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(FrResources.ERR081035_MSG, con.ShortName, this.cdfFileFr, con.Path));
                    }
                    else 
                    {
                        // Do nothing
                    }
                }
            }
            
            return result;
        }

        /// <summary>
        /// Action: CheckERR081037
        /// Creation Date: 18/01/2017
        /// Purpose: This CrossCheck checks if the same DEM events are referenced by different
        ///             Fr events.
        /// Check ERR081037: This CrossCheck is to verify whether any module-internal parameter in
        ///                     conflict according to [SWS_FR_31163]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 27f)]
        protected virtual ValidationResult CheckERR081037()
        {
            // Code 37 forbids the read timeout Dem reference and the test result Dem reference of
            // one controller from pointing to the same Dem event.
            ValidationResult result = new ValidationResult() { Code = 37, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
            Container demParamRefCon;
            ItemValue frDemTestResultFailedRef;
            ItemValue frDemReadTimeoutEventRef;
            foreach (Container frCtrlCon in frCtrlList)
            {
                demParamRefCon = frCtrlCon.GetChildByDefName("FrControllerDemEventParameterRefs");

                // check if FrControllerDemEventParameterRefs exist
                if (demParamRefCon != null) 
                {
                    // Both references are read from the controller's DEM reference container, and
                    // the test result reference is optional.
                    frDemReadTimeoutEventRef = demParamRefCon.GetReferenceValue("FrDemReadTimeoutFailure");
                    frDemTestResultFailedRef = demParamRefCon.GetReferenceValue("FR_E_CTRL_TESTRESULT");
                    // Without a test result reference there is nothing to compare. Otherwise the
                    // two path strings are compared with ordinal equality, so both pointing at the
                    // same Dem path gives the error.
                    if ((frDemTestResultFailedRef != null)
                        && (frDemReadTimeoutEventRef.Value<string>().Equals(frDemTestResultFailedRef.Value<string>())))
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(FrResources.ERR081037_MSG, demParamRefCon.ShortName, this.cdfFileFr, demParamRefCon.Path));
                    }
                    else
                    {
                        // Do nothing
                    }
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31013]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 28f)]
        protected virtual ValidationResult CheckERR081038()
        {
            // Code 38: when FrEnableInputTxHandler is on, every controller needs an
            // FrInputTransferHandler child.
            ValidationResult result = new ValidationResult() { Code = 38, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController");
            foreach (Container con in frCtrlList)
            {
                bool confInputTransferhandler = (con.GetChildsByDefName("FrInputTransferHandler").Count > 0);
                // The module-wide flag is read again on each pass, and its value does not depend
                // on the controller.
                bool enableInputHandler = this.Repository.GetParameterValue(this.BasicConfiguration.ModuleName, "FrEnableInputTxHandler").Value<bool>();

                // Each controller that lacks a handler adds a message. The message names only the
                // FrGeneral container and the Fr file, so two such controllers give two identical
                // messages.
                if (!confInputTransferhandler && enableInputHandler)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081038_MSG, this.Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, "FrGeneral").ShortName, this.cdfFileFr));
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31014]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 29f)]
        protected virtual ValidationResult CheckERR081039()
        {
            // Code 39: when FrEnableOutputRxHandler is on, at least one FrOutputTransferHandler
            // must exist somewhere in the module.
            ValidationResult result = new ValidationResult() { Code = 39, ModuleId = this.BasicConfiguration.ModuleId };

            // Handlers are counted across the whole module, unlike ERR081038, which tests each
            // controller separately. One handler under any controller is enough.
            bool confOutputTransferhandler = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrOutputTransferHandler").Count > 0;
            bool enableOutputHandler = this.Repository.GetParameterValue(this.BasicConfiguration.ModuleName, "FrEnableOutputRxHandler").Value<bool>();

            if (!confOutputTransferhandler && enableOutputHandler)
            {
                //Error
                result.Type = ValidationResult.MessageType.Error;
                result.Message.Add(string.Format(FrResources.ERR081039_MSG, this.Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, "FrGeneral").ShortName, this.cdfFileFr));
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31015]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 30f)]
        protected virtual ValidationResult CheckERR081040()
        {
            // Code 40: FrEnableOutputRxFifoHandler requires FrEnableOutputRxHandler.
            ValidationResult result = new ValidationResult() { Code = 40, ModuleId = this.BasicConfiguration.ModuleId };

            bool enableOutputRxFifoHandler = this.Repository.GetParameterValue(this.BasicConfiguration.ModuleName, "FrEnableOutputRxFifoHandler").Value<bool>();
            bool enableOutputHandler = this.Repository.GetParameterValue(this.BasicConfiguration.ModuleName, "FrEnableOutputRxHandler").Value<bool>();

            // Only the FIFO handler on with the output handler off fails. Both off, both on, or
            // only the output handler on all pass.
            if (enableOutputRxFifoHandler && !enableOutputHandler)
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Message.Add(string.Format(FrResources.ERR081040_MSG, this.cdfFileFr));
            }
            else 
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31062]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 31f)]
        protected virtual ValidationResult CheckERR081041()
        {
            // Code 41: user-requested output transfer also depends on FrEnableOutputRxHandler, and
            // fails only when it is on while that handler is off.
            ValidationResult result = new ValidationResult() { Code = 41, ModuleId = this.BasicConfiguration.ModuleId };

            bool enableUserReqOutputTransfer = this.Repository.GetParameterValue(this.BasicConfiguration.ModuleName, "FrEnableUserRequestOutputTransfer").Value<bool>();
            bool enableOutputHandler = this.Repository.GetParameterValue(this.BasicConfiguration.ModuleName, "FrEnableOutputRxHandler").Value<bool>();
            if (enableUserReqOutputTransfer && !enableOutputHandler)
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Message.Add(string.Format(FrResources.ERR081041_MSG, this.cdfFileFr));
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// PR-MCAL-3843.4013
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 32f)]
        protected virtual ValidationResult CheckERR081042()
        {
            // Code 42 is the input-side counterpart: user-requested input transfer requires
            // FrEnableInputTxHandler.
            ValidationResult result = new ValidationResult() { Code = 42, ModuleId = this.BasicConfiguration.ModuleId };

            bool enableUserReqInputTransfer = this.Repository.GetParameterValue(this.BasicConfiguration.ModuleName, "FrEnableUserRequestInputTransfer").Value<bool>();
            bool enableInputHandler = this.Repository.GetParameterValue(this.BasicConfiguration.ModuleName, "FrEnableInputTxHandler").Value<bool>();
            if (enableUserReqInputTransfer && !enableInputHandler)
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Message.Add(string.Format(FrResources.ERR081042_MSG, this.cdfFileFr));
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31100]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 33f)]
        protected virtual ValidationResult CheckERR081043()
        {
            // Code 43 requires FrBaseCycle to be strictly less than FrCycleRepetition in each
            // controller's FrFifo.
            ValidationResult result = new ValidationResult() { Code = 43, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
            
            Container fifo;
            long baseCycle;
            long cycleRepetition;
            foreach (Container con in frCtrlList)
            {
                // Controllers without an FrFifo child are skipped.
                fifo = con.GetChildByDefName("FrFifo");
                if (null != fifo)
                {
                    baseCycle = fifo.GetParameterValue("FrBaseCycle").Value<long>();
                    cycleRepetition = fifo.GetParameterValue("FrCycleRepetition").Value<long>();
                    // For example, base cycle 3 with repetition 4 passes, while base cycle 4 or 5
                    // with repetition 4 is an error.
                    if (!(baseCycle < cycleRepetition))
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(FrResources.ERR081043_MSG, fifo.ShortName, this.cdfFileFr, fifo.Path));
                    }
                    else
                    {
                        // Do nothing
                    }
                }
                else
                {
                    // Do nothing
                }
            }
            
            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR-206]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 34f)]
        protected virtual ValidationResult CheckERR081044()
        {
            // Code 44 applies the same strict base-cycle-below-repetition rule to every FrIf frame
            // triggering reached from an LPdu.
            ValidationResult result = new ValidationResult() { Code = 44, ModuleId = this.BasicConfiguration.ModuleId };

            foreach (Container frifFrTrigCon in this.Repository.GetContainersByDefName("FrIf", "FrIfLPdu"))
            {
                Container frTrigCon = Repository.GetContainerByShortNamePath(
                    "FrIf",
                    frifFrTrigCon.GetReferenceValue("FrIfVBTriggeringRef").Value<string>());
                // An LPdu whose triggering does not resolve is skipped. A triggering shared by
                // several LPdus is checked once per LPdu, and each message names the LPdu.
                if (null != frTrigCon)
                {
                    long frIfBaseCycle = frTrigCon.GetParameterValue("FrIfBaseCycle").Value<long>();
                    long frIfCycleRepetition = frTrigCon.GetParameterValue("FrIfCycleRepetition").Value<long>();
                    if (!(frIfBaseCycle < frIfCycleRepetition))
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(FrResources.ERR081044_MSG, frifFrTrigCon.ShortName, this.cdfFileFrIf, frifFrTrigCon.Path));
                    }
                    else
                    {
                        // Do nothing
                    }
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31180]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 35f)]
        protected virtual ValidationResult CheckERR081045()
        {
            // Code 45 rejects three pairings of samples per microtick with microtick duration.
            ValidationResult result = new ValidationResult() { Code = 45, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
            
            string frPSamplesPerMicrotickValue;
            string frPdMicrotickValue;
            foreach (Container frCtrlCon in frCtrlList)
            {
                frPSamplesPerMicrotickValue = frCtrlCon.GetParameterValue("FrPSamplesPerMicrotick").Value<string>();
                frPdMicrotickValue = frCtrlCon.GetParameterValue("FrPdMicrotick").Value<string>();

                // The rejected pairs are N1SAMPLES with T25NS, N1SAMPLES with T50NS, and N2SAMPLES
                // with T12_5NS. Any other pair or value passes.
                if ((frPSamplesPerMicrotickValue == "N1SAMPLES" && frPdMicrotickValue == "T25NS")
                    || (frPSamplesPerMicrotickValue == "N1SAMPLES" && frPdMicrotickValue == "T50NS")
                    || (frPSamplesPerMicrotickValue == "N2SAMPLES" && frPdMicrotickValue == "T12_5NS"))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081045_MSG, frCtrlCon.ShortName, this.cdfFileFr, frCtrlCon.Path));
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31184]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PostIntermediationValidation = true, ContinueIfFailed = false, Order = 36f)]
        protected virtual ValidationResult CheckERR081046()
        {
            // Code 46 requires the count of received non-FIFO entries computed for a controller to
            // fit within its output transfer handler table size.
            ValidationResult result = new ValidationResult() { Code = 46, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
            
            Container frOutputTransferHandlerCon;
            long frOutputTableSize;
            long frCtrlIdx;
            long receivedNotFifo;
            foreach (Container con in frCtrlList)
            {
                // Only controllers with an FrOutputTransferHandler child are checked.
                frOutputTransferHandlerCon = con.GetChildByDefName("FrOutputTransferHandler");
                if (null != frOutputTransferHandlerCon)
                {
                    frOutputTableSize = frOutputTransferHandlerCon.GetParameterValue("FrOutputTableSize").Value<long>();
                    frCtrlIdx = con.GetParameterValue("FrCtrlIdx").Value<long>();
                    // /ReceivedNotFIFO<idx> holds the count as text, which must be a decimal
                    // integer for long.Parse.
                    receivedNotFifo = long.Parse(this.IntermediateData.GetStringDataByPath("/ReceivedNotFIFO" + frCtrlIdx));

                    // For example, a computed count of 10 against FrOutputTableSize 8 is an error,
                    // while 8 against 8 passes. The message carries both numbers.
                    if (receivedNotFifo > frOutputTableSize)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(FrResources.ERR081046_MSG, frOutputTransferHandlerCon.ShortName, frOutputTableSize, receivedNotFifo, this.cdfFileFr, frOutputTransferHandlerCon.Path));
                    }
                    else
                    {
                        // Do nothing
                    }
                }
                else
                {
                    // Do nothing
                }
            }
            
            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31169]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 37f)]
        protected virtual ValidationResult CheckERR081049()
        {
            // Code 49 forbids two absolute timers of one controller from sharing both timer
            // selection and mode.
            ValidationResult result = new ValidationResult() { Code = 49, ModuleId = this.BasicConfiguration.ModuleId };

            // Sort the frCtrCons on base of the controller index
            IList<Container> frCtrlCons = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();

            // Dictionary containing pair <Timer mode select, Container child of frCtrCon with FrTimerSelection Timer 0>
            Dictionary<string, Container> frMode0Timer;

            // Dictionary containing pair <Timer mode select, Container child of frCtrCon with FrTimerSelection Timer 2>
            Dictionary<string, Container> alfrMode2Timer;

            // List of child container of FrAbsoluteTimer that are container for child element FrTimerSelection and FrTimerModeSelect
            IList<Container> frAbsTimerCons;

            string frTimerselectionValue;
            string frTimerModeSelectValue;

            foreach (Container frCtrCon in frCtrlCons)
            {
                // Both dictionaries are created fresh for each controller, so a TIMER0 in one
                // controller never clashes with a TIMER0 in another.
                frMode0Timer = new Dictionary<string, Container>();
                alfrMode2Timer = new Dictionary<string, Container>();
                frAbsTimerCons = frCtrCon.GetChildsByDefName("FrAbsoluteTimer");

                foreach (Container frAbsTimerCon in frAbsTimerCons)
                {
                    frTimerselectionValue = frAbsTimerCon.GetParameterValue("FrTimerSelection").Value<string>();
                    frTimerModeSelectValue = frAbsTimerCon.GetParameterValue("FrTimerModeSelect").Value<string>();
                    // TIMER0 and TIMER2 entries are tracked separately, each keyed by
                    // FrTimerModeSelect. Any other selection value is not checked.
                    if (frTimerselectionValue == "TIMER0")
                    {
                        if (!frMode0Timer.ContainsKey(frTimerModeSelectValue))
                        {
                            frMode0Timer.Add(frTimerModeSelectValue, frAbsTimerCon);
                        }
                        else
                        {
                            // The first timer seen for a pair stays in the dictionary. Each later
                            // duplicate adds a message with the first timer's and its own short
                            // names and paths.
                            result.Type = ValidationResult.MessageType.Error;
                            result.Message.Add(string.Format(FrResources.ERR081049_MSG, frMode0Timer[frTimerModeSelectValue].ShortName, frAbsTimerCon.ShortName, this.cdfFileFr, frMode0Timer[frTimerModeSelectValue].Path, frAbsTimerCon.Path));
                        }
                    }
                    else if (frTimerselectionValue == "TIMER2")
                    {
                        if (!alfrMode2Timer.ContainsKey(frTimerModeSelectValue))
                        {
                            alfrMode2Timer.Add(frTimerModeSelectValue, frAbsTimerCon);
                        }
                        else
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            result.Message.Add(string.Format(FrResources.ERR081049_MSG, alfrMode2Timer[frTimerModeSelectValue].ShortName, frAbsTimerCon.ShortName, this.cdfFileFr, alfrMode2Timer[frTimerModeSelectValue].Path, frAbsTimerCon.Path));
                        }
                    }
                    else
                    {
                        // Do nothing
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31166]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 38f)]
        protected virtual ValidationResult CheckERR081050()
        {
            // Code 50 requires the FrAbsTimerIdx values of each controller to run exactly 0, 1, 2
            // and so on, with no gap or repeat.
            ValidationResult result = new ValidationResult() { Code = 50, ModuleId = this.BasicConfiguration.ModuleId };

            // Sort the frCtrCons on base of the controller index
            IList<Container> frCtrlCons = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();
            
            // List of child container of FrAbsoluteTimer that are container for child element FrTimerSelection and FrTimerModeSelect
            IList<Container> frAbsTimerCons;
            List<long> frAbsTimerIndexList;
            long temp;
            foreach (Container frCtrCon in frCtrlCons)
            {
                frAbsTimerCons = frCtrCon.GetChildsByDefName("FrAbsoluteTimer");
                frAbsTimerIndexList = new List<long>();
                foreach (Container frAbsTimerCon in frAbsTimerCons)
                {
                    frAbsTimerIndexList.Add(frAbsTimerCon.GetParameterValue("FrAbsTimerIdx").Value<long>());
                }

                // temp is the index expected next, and it starts at 0 for every controller.
                temp = 0;
                // Sorting first lets the walk compare each value with the next expected index.
                frAbsTimerIndexList.Sort();

                foreach (long val in frAbsTimerIndexList)
                {
                    // For example, indices 2 and 0 sort to 0 and 2. The 0 matches and temp becomes
                    // 1, then 2 differs and the error is raised. Indices 0 and 0 fail on the
                    // second 0, and a controller with no timers passes.
                    if (temp != val)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(FrResources.ERR081050_MSG, this.cdfFileFr, frCtrCon.Path));
                        // The break limits each controller to one message.
                        break;
                    }
                    else
                    {
                        temp++;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Check if the parameter values FrCtrlIdx is unique. Max 32 controllers per MCU are allowed.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 39f)]
        protected virtual ValidationResult CheckERR081056()
        {
            // Code 56 requires the FrCtrlIdx values across the module to form the run 0, 1, ...,
            // n-1 for n configured values.
            ValidationResult result = new ValidationResult() { Code = 56, ModuleId = this.BasicConfiguration.ModuleId };

            List<ItemValue> frControllerList = this.Repository.GetParameterValues(this.BasicConfiguration.ModuleName, "FrCtrlIdx").ToList<ItemValue>();
            List<long> frCtrIdxList = new List<long>();
            
            foreach (ItemValue frCtrIdx in frControllerList)
            {
                frCtrIdxList.Add(frCtrIdx.Value<long>());
            }

            // The candidate indices come from Enumerable.Range(0, 31), which is 0 through 30.
            // First throws if every candidate is present in the configured list.
            IEnumerable<int> builtList = Enumerable.Range(0, 31);
            // firstMisMatch is the smallest candidate that is not configured, and it equals the
            // count exactly when the indices are 0 to count-1 without repeats. {0,1,2} gives 3
            // against 3 and passes, while {0,1,3} gives 2 against 3 and {0,0,1} gives 2 against 3,
            // so both are errors.
            int firstMisMatch = builtList.First(x => !frCtrIdxList.Contains(x));
            if (!(firstMisMatch == frCtrIdxList.Count))
            {
                result.Type = ValidationResult.MessageType.Error;
                // The message reports the first missing index and the number of configured
                // indices.
                result.Message.Add(string.Format(FrResources.ERR081056_MSG, firstMisMatch, frCtrIdxList.Count, this.cdfFileFr));
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// Action: ERR081057
        /// Check if the parameter values FrIfCtrlIdx is unique. Max 32 controllers per MCU are allowed.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 40f)]
        protected virtual ValidationResult CheckERR081057()
        {
            // Code 57 applies the same contiguity rule to FrIf controller indices, read under the
            // name held in CommonMapName.Input.FrIfMap.FrIfCtrlIdx.
            ValidationResult result = new ValidationResult() { Code = 57, ModuleId = this.BasicConfiguration.ModuleId };

            List<ItemValue> frifControllerList = this.Repository.GetParameterValues("FrIf", CommonMapName.Input.FrIfMap.FrIfCtrlIdx).ToList<ItemValue>();
            List<long> frIfCtrIdxList = new List<long>();
            
            foreach (ItemValue frifCtrlVal in frifControllerList)
            {
                frIfCtrIdxList.Add(frifCtrlVal.Value<long>());
            }

            // The candidate range and the behaviour of First are the same as in ERR081056.
            IEnumerable<int> builtList = Enumerable.Range(0, 31);
            int firstMisMatch = builtList.First(x => !frIfCtrIdxList.Contains(x));
            if (!(firstMisMatch == frIfCtrIdxList.Count))
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Message.Add(string.Format(FrResources.ERR081057_MSG, firstMisMatch, frIfCtrIdxList.Count, this.cdfFileFrIf));
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31148]
        /// [SWS_FR_31023]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 41f)]
        protected virtual ValidationResult CheckERR081051()
        {
            // Code 51 requires the FrIfLPduIdx values of each FrIf controller's LPdus to run from
            // 0 to n-1.
            ValidationResult result = new ValidationResult() { Code = 51, ModuleId = this.BasicConfiguration.ModuleId };

            List<Container> frifControllerList = this.Repository.GetContainersByDefName("FrIf", "FrIfController").ToList<Container>();

            List<Container> frifFrTrigList;
            List<long> frifLPduIdxList;
            IEnumerable<int> builtList;
            int firstMisMatch;
            foreach (Container frifCtrlCon in frifControllerList)
            {
                frifFrTrigList = frifCtrlCon.GetChildsByDefName("FrIfLPdu").ToList<Container>();
                // The list is collected afresh for each FrIf controller, so LPdu indices only have
                // to be contiguous within their own controller.
                frifLPduIdxList = new List<long>();

                foreach (Container frifFrTrigCon in frifFrTrigList)
                {
                    frifLPduIdxList.Add(frifFrTrigCon.GetParameterValue("FrIfLPduIdx").Value<long>());
                }

                // The candidates are 0 through 4094. A controller with n distinct indices 0..n-1
                // passes because its first missing index is n. For example, indices 0, 1, 2 and 4
                // give a first missing index of 3 against a count of 4, which is an error.
                builtList = Enumerable.Range(0, 4095);
                firstMisMatch = builtList.First(x => !frifLPduIdxList.Contains(x));
                if (!(firstMisMatch == frifLPduIdxList.Count))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    // Each failing controller adds a message giving the missing index and the
                    // count, but not the controller's path.
                    result.Message.Add(string.Format(FrResources.ERR081051_MSG, firstMisMatch, frifLPduIdxList.Count, this.cdfFileFrIf));
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [ri_fr_atk_001_pro_031]
        /// [ri_fr_atk_001_pro_010]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 42f)]
        protected virtual ValidationResult CheckERR081058()
        {
            // Code 58 requires the FrIfCycleRepetition of each triggering reached from an LPdu to
            // be one of the listed powers of two.
            ValidationResult result = new ValidationResult() { Code = 58, ModuleId = this.BasicConfiguration.ModuleId };

            // The allowed repetitions are 1, 2, 4, 8, 16, 32 and 64.
            List<long> validRepCode = new List<long>() { 1, 2, 4, 8, 16, 32, 64 };
            List<Container> frifControllerList = this.Repository.GetContainersByDefName("FrIf", "FrIfController").ToList<Container>();
            
            List<Container> frifFrTrigList;
            List<Container> frifTrigRefList;
            string frifTrigRefPath;
            Container frifTrigRef;
            long frif_r_cyc_rep;
            foreach (Container frifCtrlCons in frifControllerList)
            {
                frifFrTrigList = frifCtrlCons.GetChildsByDefName("FrIfLPdu").ToList<Container>();
                // Holds the triggerings already checked for this FrIf controller. A triggering
                // that compares equal to one already in the list is not checked or reported again.
                frifTrigRefList = new List<Container>();
                foreach (Container frifFrTrigCon in frifFrTrigList)
                {
                    frifTrigRefPath = frifFrTrigCon.GetReferenceValue("FrIfVBTriggeringRef").Value<string>();
                    // The resolved triggering is used without a null check, so every LPdu
                    // reference must resolve.
                    frifTrigRef = this.Repository.GetContainerByShortNamePath("FrIf", frifTrigRefPath);
                    if (!frifTrigRefList.Contains(frifTrigRef))
                    {
                        frif_r_cyc_rep = frifTrigRef.GetParameterValue("FrIfCycleRepetition").Value<long>();
                        // For example, repetition 8 passes, while 3 or 128 is reported with its
                        // value and the triggering's path.
                        if (!validRepCode.Contains(frif_r_cyc_rep))
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            result.Message.Add(string.Format(FrResources.ERR081058_MSG, frifTrigRef.ShortName, frif_r_cyc_rep, this.cdfFileFrIf, frifTrigRef.Path));
                        }
                        else
                        {
                            // Do nothing
                        }

                        frifTrigRefList.Add(frifTrigRef);
                    }
                    else
                    {
                        // Do nothing
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31106]
        /// [ri_fr_atk_001_pro_031]
        /// [ri_fr_atk_001_pro_010]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 43f)]
        protected virtual ValidationResult CheckERR081059()
        {
            // Code 59 is the Fr-side counterpart: each FrFifo's FrCycleRepetition must be 1, 2, 4,
            // 8, 16, 32 or 64.
            ValidationResult result = new ValidationResult() { Code = 59, ModuleId = this.BasicConfiguration.ModuleId };

            List<long> validRepCode = new List<long>() { 1, 2, 4, 8, 16, 32, 64 };
            // All FrFifo containers of the module are read directly, whichever controller holds
            // them.
            List<Container> frFifoList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrFifo").ToList<Container>();
            long fr_cycleRepVal;
            foreach (Container frFifoCon in frFifoList)
            {
                fr_cycleRepVal = frFifoCon.GetParameterValue("FrCycleRepetition").Value<long>();
                if (!validRepCode.Contains(fr_cycleRepVal))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081059_MSG, frFifoCon.ShortName, fr_cycleRepVal, this.cdfFileFr, frFifoCon.Path));
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// This CrossCheck is to verify whether any module-internal parameter in conflict according to [SWS_FR_31193] and [SWS_FR_31051].
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 44f)]
        protected virtual ValidationResult CheckERR081060()
        {
            // Code 60 forbids a triggering placed beyond the static slots from using both
            // channels.
            ValidationResult result = new ValidationResult() { Code = 60, ModuleId = this.BasicConfiguration.ModuleId };

            // FrIfGNumberOfStaticSlots is a single module-wide value of FrIf.
            long frif_g_num_static_slot = this.Repository.GetParameterValue("FrIf", "FrIfGNumberOfStaticSlots").Value<long>();
            List<Container> frifFrTrigCons = this.Repository.GetContainersByDefName("FrIf", "FrIfLPdu").ToList<Container>();

            foreach (Container frifFrTrigCon in frifFrTrigCons)
            {
                string frifTrigRefPath = frifFrTrigCon.GetReferenceValue("FrIfVBTriggeringRef").Value<string>();
                // The triggering is used without a null check, so each LPdu's reference must
                // resolve.
                Container frTriggingCon = Repository.GetContainerByShortNamePath("FrIf", frifTrigRefPath);
                long frIfSlotIdVal = frTriggingCon.GetParameterValue("FrIfSlotId").Value<long>();
                string frIfChanlVal = frTriggingCon.GetParameterValue("FrIfChannel").Value<string>();

                // The comparison is strictly greater. With 60 static slots, slot 61 on
                // FRIF_CHANNEL_AB is an error, while slot 60 on AB, or slot 61 on a single
                // channel, passes. The message names the LPdu.
                if ((frIfSlotIdVal > frif_g_num_static_slot) && frIfChanlVal.Equals("FRIF_CHANNEL_AB"))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Message.Add(string.Format(FrResources.ERR081060_MSG, frifFrTrigCon.ShortName, this.cdfFileFrIf, frifFrTrigCon.Path));
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// Check if the parameter values FrControllerSelect are unique.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 45f)]
        protected virtual ValidationResult CheckERR081063()
        {
            // Code 63 forbids two controllers in the Fr module from sharing an FrControllerSelect
            // value.
            ValidationResult result = new ValidationResult() { Code = 63, ModuleId = this.BasicConfiguration.ModuleId };

            List<ItemValue> frCtrlSelectList = this.Repository.GetParameterValues("Fr", "FrControllerSelect").ToList<ItemValue>();
            List<string> frCtrlSelectValues = new List<string>();

            foreach (ItemValue frCtrlSelectVal in frCtrlSelectList)
            {
                frCtrlSelectValues.Add(frCtrlSelectVal.Value<string>());
            }

            // Distinct drops repeats, so any duplicate makes the two counts differ: A, B, A gives
            // 3 against 2. One message is added for the whole module, however many duplicates
            // there are.
            if (!(frCtrlSelectValues.Count == frCtrlSelectValues.Distinct().Count()))
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Message.Add(string.Format(FrResources.ERR081063_MSG, this.cdfFileFr));
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// Check if FrIfGMacroPerCycle - FrIfGdNit - 1 is at least 7.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 46f)]
        protected virtual ValidationResult CheckERR081064()
        {
            // Code 64 requires at least 7 macroticks to remain in a cycle after FrIfGdNit and one
            // further macrotick are taken away.
            ValidationResult result = new ValidationResult() { Code = 64, ModuleId = this.BasicConfiguration.ModuleId };

            long frIfGMacroPerCycle = this.Repository.GetParameterValue("FrIf", "FrIfGMacroPerCycle").Value<long>();
            long frIfGdNit = this.Repository.GetParameterValue("FrIf", "FrIfGdNit").Value<long>();
            // For example, 100 macroticks per cycle with FrIfGdNit 92 leaves 7 and passes, while
            // FrIfGdNit 93 leaves 6 and fails. The values are longs, so a negative remainder is
            // reported as it is.
            long remainingMacroticks = frIfGMacroPerCycle - frIfGdNit - 1;

            if (remainingMacroticks < 7)
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Message.Add(string.Format(FrResources.ERR081064_MSG, remainingMacroticks, this.cdfFileFrIf));
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// This CrossCheck are to verify whether any module-internal paramter in conflict according to [SWS_FR_31083]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PostIntermediationValidation = true, ContinueIfFailed = false, Order = 46f)]
        protected virtual ValidationResult CheckERR081062_WRN081001_INF081005()
        {
            // Starts with Code 62, which stays in place when no controller produces a finding.
            ValidationResult result = new ValidationResult() { Code = 62, ModuleId = this.BasicConfiguration.ModuleId };
            // Controllers come from the module named Fr and are not sorted.
            IList<Container> frCtrlList = this.Repository.GetContainersByDefName("Fr", "FrController");
            long frFifoDepth;
            long receivedFifo;
            Container frFifoCon;
            long result1;
            foreach (Container frCtrlCon in frCtrlList)
            {
                // Only controllers that have an FrFifo child are compared.
                if (frCtrlCon.GetChildsByDefName("FrFifo").Count > 0)
                {
                    long frCtrlIdx = frCtrlCon.GetParameterValue("FrCtrlIdx").Value<long>();
                    // /ReceivedFIFO<idx> holds a count as text, which must be a decimal integer
                    // for long.Parse.
                    receivedFifo = long.Parse(IntermediateData.GetStringDataByPath("/ReceivedFIFO" + frCtrlIdx));
                    frFifoCon = frCtrlCon.GetChildByDefName("FrFifo");
                    frFifoDepth = frCtrlCon.GetChildByDefName("FrFifo").GetParameterValue("FrFifoDepth").Value<long>();
                    // There are three outcomes: a count of zero gives a warning, a count above
                    // FrFifoDepth gives an error, and a count below it gives information. Equal
                    // values add nothing.
                    if (receivedFifo == 0)
                    {
                        // One result carries all controllers: the most severe kind met sets Code
                        // and Type, so an error of an earlier controller stays an error.
                        if (result.Type != ValidationResult.MessageType.Error)
                        {
                            result.Code = 1;
                            result.Type = ValidationResult.MessageType.Warning;
                        }
                        result.Message.Add(string.Format(FrResources.WRN081001_MSG, frCtrlCon.Path));
                    }
                    else if (frFifoDepth < receivedFifo)
                    {
                        // For example, depth 8 with a count of 10 reports 10 together with the
                        // FIFO path.
                        result.Code = 62;
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(FrResources.ERR081062_MSG, receivedFifo, frFifoCon.Path));
                    }
                    else if (frFifoDepth > receivedFifo)
                    {
                        // The message reports the spare depth; for example, depth 16 with a count
                        // of 10 gives 6.
                        result1 = frFifoDepth - receivedFifo;
                        if (result.Type != ValidationResult.MessageType.Error && result.Type != ValidationResult.MessageType.Warning)
                        {
                            result.Code = 5;
                            result.Type = ValidationResult.MessageType.Information;
                        }
                        result.Message.Add(string.Format(FrResources.INF081005_MSG, result1, frFifoCon.Path));
                    }
                    else
                    {
                        // Do nothing
                    }
                }
                else
                {
                    // Do nothing
                }
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31154]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = true, Order = 3.6f)]
        protected virtual ValidationResult CheckINF081006()
        {
            // Code 6 gives an information message whenever FrEnableInputTxHandler is on in
            // FrGeneral.
            ValidationResult result = new ValidationResult() { Code = 6, ModuleId = this.BasicConfiguration.ModuleId };
             
            // FrGeneral is fetched by its definition name and used without a null check.
            Container frGeneralCon = this.Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, "FrGeneral");
            ItemValue frInputTxHandlerVal = frGeneralCon.GetParameterValue("FrEnableInputTxHandler");
            if (frInputTxHandlerVal.Value<bool>())
            {
                result.Code = 6;
                result.Type = ValidationResult.MessageType.Information;
                result.Message.Add(string.Format(FrResources.INF081006_MSG));
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// यह CrossCheck पर जाँच होती है यदि किसी मापांक में आंतरिक पैरामीटर आपस में संघर्ष करते हैं
        /// [SWS_FR_31155]
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = true, Order = 3.7f)]
        protected virtual ValidationResult CheckINF081007()
        {
            // Code 7 is the output-side counterpart, informing when FrEnableOutputRxHandler is on.
            ValidationResult result = new ValidationResult() { Code = 7, ModuleId = this.BasicConfiguration.ModuleId };

            Container frGeneralCon = this.Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, "FrGeneral");
            ItemValue frOutputRxHandlerVal = frGeneralCon.GetParameterValue("FrEnableOutputRxHandler");
            if (frOutputRxHandlerVal.Value<bool>())
            {
                result.Code = 7;
                result.Type = ValidationResult.MessageType.Information;
                result.Message.Add(string.Format(FrResources.INF081007_MSG));
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// ID 081002 = WRN081002
        /// Check if the LSdu length of the not rejected frames matches the maximum FIFO length when the stringent length check is enabled.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PostIntermediationValidation = true, ContinueIfFailed = true, Order = 3.1f)]
        protected virtual ValidationResult CheckWRN081002()
        {
            // Code 2: with stringent length checking on, every LPdu whose frame is not rejected
            // should have an LSdu length equal to the controller's maximum FIFO length.
            ValidationResult result = new ValidationResult() { Code = 2, ModuleId = this.BasicConfiguration.ModuleId };

            // This module-wide flag from the Fr module is read once and tested inside the loop for
            // each LPdu.
            bool rxStringentLengthCheck = this.Repository.GetParameterValue("Fr", "FrRxStringentLengthCheck").Value<bool>();
            IList<Container> frCtrlList = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController").OrderBy<Container, long>(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList<Container>();

            Container frifCtrlCon;
            long frCtrlIdx;
            IList<Container> frifLPduCons;
            long maxFifoLength;
            long frifLPduIdx;
            BaseIntermediateItem frameIsReject;
            string frifTrigRefPath;
            Container frifFrTrigCon;
            ItemValue frifLSduLength;
            foreach (Container frCtrlCon in frCtrlList)
            {
                frifCtrlCon = FrX2xUtils.GetFrIfControllerReference(frCtrlCon);
                frCtrlIdx = frCtrlCon.GetParameterValue("FrCtrlIdx").Value<long>();
                frifLPduCons = frifCtrlCon.GetChildsByDefName("FrIfLPdu");
                // /MaxFifoLength<idx> holds the computed maximum as text and is parsed once per
                // controller.
                maxFifoLength = long.Parse(this.IntermediateData.GetStringDataByPath("/MaxFifoLength" + frCtrlIdx));

                foreach (Container frifLPduCon in frifLPduCons)
                {
                    frifLPduIdx = frifLPduCon.GetParameterValue("FrIfLPduIdx").Value<long>();
                    // The concatenation gives /FrameIsReject<ctrl>/<lpdu>; for controller 0 and
                    // LPdu 2 the path is /FrameIsReject0/2.
                    frameIsReject = this.IntermediateData.GetItemByPath(string.Format("/{0}", "FrameIsReject") + string.Format("{0}/{1}", frCtrlIdx, frifLPduIdx));
                    frifTrigRefPath = frifLPduCon.GetReferenceValue("FrIfVBTriggeringRef").Value<string>();
                    frifFrTrigCon = this.Repository.GetContainerByShortNamePath("FrIf", frifTrigRefPath);
                    frifLSduLength = frifFrTrigCon.GetParameterValue("FrIfLSduLength");

                    // false.ToString() gives the text False, so only that exact value counts as
                    // not rejected. For example, a maximum FIFO length of 32 with an LSdu length
                    // of 16 gives a warning, while 32 passes.
                    if (frameIsReject.Value.Equals(false.ToString()) && rxStringentLengthCheck && (frifLSduLength.Value<long>() != maxFifoLength))
                    {
                        result.Type = ValidationResult.MessageType.Warning;
                        // The warning names the triggering rather than the LPdu, and gives both
                        // lengths and the triggering's path.
                        result.AddMessage(string.Format(FrResources.WRN081002_MSG, frifFrTrigCon.ShortName, frifLSduLength.Value<long>(), maxFifoLength, frifFrTrigCon.Path));
                    }
                    else
                    {
                        // Do nothing
                    }
                }
            }

            return result;
        }
        #endregion

        #region Validation operation

        /// <summary>
        /// Check if the Fr interrupts with line0/line1 has to be disabled
        /// </summary>
        /// <param name="frController">Controller container</param>
        /// <param name="interruptLineval">Interrupt line value</param>
        /// <returns>True or False</returns>
        private bool checkInterruptViolation(Container frController, string interruptLineval)
        {
            // Returns true when the given line is disabled in FrInterruptControl while at least
            // one enabled error or status interrupt is routed to it.
            bool check = false;
            string paramName = string.Empty;
            if (interruptLineval.Equals("FLXA_INT1"))
            {
                paramName = "FrEnableInterruptLine1";
            }
            else
            {
                paramName = "FrEnableInterruptLine0";
            }

            // Despite its name, this variable holds the enable flag of the chosen line. When the
            // line is enabled, the method returns false without looking at any interrupt.
            bool notConfigCoreInt = frController.GetChildByDefName("FrInterruptControl").GetParameterValue(paramName).Value<bool>();

            if (!notConfigCoreInt)
            {
                // Both children must exist, because their Childs collections are read without a
                // null check.
                Container frErrorInterrupt = frController.GetChildByDefName("FrErrorInterrupts");
                Container frStatusInterrupt = frController.GetChildByDefName("FrStatusInterrupts");

                // Check if any error interrupt is configured on the given line
                bool errorInterruptEnbled = frErrorInterrupt.Childs.Any(
                    x => x.GetParameterValue("FrInterruptLine").Value<string>() == interruptLineval &&
                        x.GetParameterValue("FrEnableInterrupt").Value<bool>());

                // Check if any status interrupt is configured on the given line
                bool statusInterruptEnbled = frStatusInterrupt.Childs.Any(
                    x => x.GetParameterValue("FrInterruptLine").Value<string>() == interruptLineval &&
                        x.GetParameterValue("FrEnableInterrupt").Value<bool>());

                if (errorInterruptEnbled || statusInterruptEnbled)
                {
                    check = true;
                }
                else
                {
                    // Do nothing
                }
            }
            else
            {
                // Do nothing
            }

            return check;
        }

        /// <summary>
        /// Method for returning container as defined in requirement C_C00OR_4
        /// </summary>
        /// <returns>container list</returns>
        protected virtual List<string> GetMandatoryContainerList()
        {
            // Lists the containers that the base class checks for presence in ERR081004.
            // FrMultipleConfiguration, FrErrorInterrupts, FrStatusInterrupts and FrRange appear
            // here but have no parameter list in GetMandatoryList.
            return new List<string>()
            {
                "FrGeneral", "FrMultipleConfiguration", "FrController", "FrAbsoluteTimer", "FrErrorInterrupts", "FrPOCErrorMode", "FrCommandNotAccepted", "FrSyncFramesBelowMinimum",
                "FrSyncFrameOverflow", "FrClockCorrectionFailure", "FrCHICommandLocked", "FrAccessError", "FrReceiveFIFOOverrun", "FrEmptyFIFOAccess", "FrIllegalInputBufferAccess",
                "FrIllegalOutputBufferAccess", "FrMsgHandlerConstraintsFlag", "FrErrorDetectedonChannelA", "FrLatestTxViolationChannelA", "FrTxAcrossBoundaryChannelA",
                "FrErrorDetectedonChannelB", "FrLatestTxViolationChannelB", "FrTxAcrossBoundaryChannelB", "FrStatusInterrupts", "FrWakeupStatus", "FrCollisionAvoidanceSymbol", "FrCycleStart",
                "FrTransmit", "FrReceive", "FrReceiveFIFONotEmpty", "FrReceiveFIFOCriticalLevel", "FrNetwManagementVecChange", "FrTransferInpBuffCompleted", "FrTransferOutBuffCompleted",
                "FrStopWatchEvent", "FrStartupCompSuccessfully", "FrMessageBufferStatus", "FrStartofDynamicSegment", "FrWakeupPatternChannelA", "FrMediaAccessTestSymbolChA",
                "FrWakeupPatternChannelB", "FrMediaAccessTestSymbolChB", "FrInterruptControl", "FrStopWatchRegister1", "FrFIFORejectionFilter", "FrFIFORejectionFilterMask",
                "FrRange", "FrInputTransferHandler", "FrOutputTransferHandler", "FrFifo", "FrControllerDemEventParameterRefs"
            };
        }

        /// <summary>
        /// Method for returning all and essential parameter list as defined in requirement C_C00OR_4  for particular container
        /// </summary>
        /// <returns>parameter list</returns>
        protected virtual Hashtable GetMandatoryList()
        {
            // Keys are container definition names and values are their required parameters. A new
            // table is built on each call. Adding a key twice in this initializer would throw
            // ArgumentException, because Hashtable.Add rejects duplicate keys.
            return new Hashtable()
                {
                    {
                        "FrGeneral",
                        new List<string>()
                            {
                                "FrPrepareLPduSupport", "FrReconfigLPduSupport", "FrDisableLPduSupport", "FrCtrlTestCount", "FrDevErrorDetect", "FrIndex", "FrNumCtrlSupported",
                                "FrRxStringentCheck", "FrRxStringentLengthCheck", "FrVersionInfoApi", "FrCriticalSectionProtection", "FrVersionCheckExternalModules",
                                "FrEnableInputTxHandler", "FrEnableUserRequestInputTransfer", "FrEnableOutputRxHandler", "FrEnableUserRequestOutputTransfer", "FrEnableOutputRxFifoHandler",
                                "FrSetCycleCounterFilteringApi"
                            }
                    },
                    {
                        "FrController",
                        new List<string>()
                            {
                                "FrCtrlIdx", "FrEnableMessageBufferInterrupt", "FrPAllowHaltDueToClock", "FrPAllowPassiveToActive", "FrPChannels", "FrPClusterDriftDamping",
                                "FrPDecodingCorrection", "FrPDelayCompensationA", "FrPDelayCompensationB", "FrPExternalSync", "FrPFallBackInternal",
                                "FrPKeySlotId", "FrPKeySlotOnlyEnabled", "FrPKeySlotUsedForStartup", "FrPKeySlotUsedForSync", "FrPLatestTx", "FrPMacroInitialOffsetA", "FrPMacroInitialOffsetB",
                                "FrPMicroInitialOffsetA", "FrPMicroInitialOffsetB", "FrPMicroPerCycle", "FrPNmVectorEarlyUpdate", "FrPOffsetCorrectionOut", "FrPOffsetCorrectionStart",
                                "FrPPayloadLengthDynMax", "FrPRateCorrectionOut", "FrPSamplesPerMicrotick", "FrPWakeupChannel", "FrPWakeupPattern", "FrPdAcceptedStartupRange",
                                "FrPdListenTimeout", "FrPdMicrotick", "FrMaxWaitTime", "FrTransmissionMode", "FrControllerSelect"
                            }
                    },
                    {
                        "FrAbsoluteTimer",
                        new List<string>()
                            {
                                "FrAbsTimerIdx", "FrTimerSelection", "FrTimerModeSelect"
                            }
                    },
                    {
                        "FrPOCErrorMode",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrCommandNotAccepted",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrSyncFramesBelowMinimum",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrSyncFrameOverflow",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrClockCorrectionFailure",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrCHICommandLocked",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrReceiveFIFOOverrun",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrEmptyFIFOAccess",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrIllegalInputBufferAccess",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrIllegalOutputBufferAccess",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrMsgHandlerConstraintsFlag",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrErrorDetectedonChannelA",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrLatestTxViolationChannelA",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrTxAcrossBoundaryChannelA",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrErrorDetectedonChannelB",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrLatestTxViolationChannelB",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrTxAcrossBoundaryChannelB",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrWakeupStatus",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrCollisionAvoidanceSymbol",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrCycleStart",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrTransmit",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrReceive",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrReceiveFIFONotEmpty",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrReceiveFIFOCriticalLevel",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrNetwManagementVecChange",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrTransferInpBuffCompleted",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrTransferOutBuffCompleted",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrStopWatchEvent",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrStartupCompSuccessfully",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrMessageBufferStatus",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrStartofDynamicSegment",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrWakeupPatternChannelA",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrMediaAccessTestSymbolChA",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrWakeupPatternChannelB",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrMediaAccessTestSymbolChB",
                        new List<string>()
                            {
                                "FrEnableInterrupt", "FrInterruptLine"
                            }
                    },
                    {
                        "FrInterruptControl",
                        new List<string>()
                            {
                                "FrEnableInterruptLine0", "FrEnableInterruptLine1"
                            }
                    },
                    {
                        "FrStopWatchRegister1",
                        new List<string>()
                            {
                                "FrEnableExternalStopWatchTrigger", "FrStopWatchMode", "FrStopWatchTriggerEdge", "FrEnableSoftwareStopWatchTrigger", "FrEnableExternalTriggerPin",
                                "FrEnableInterrupt0Trigger", "FrEnableInterrupt1Trigger"
                            }
                    },
                    {
                        "FrFIFORejectionFilter",
                        new List<string>()
                            {
                                "FrFrameIDFilter", "FrRejectInStaticSegment", "FrRejectNullFrames"
                            }
                    },
                    {
                        "FrFIFORejectionFilterMask",
                        new List<string>() { "FrFIFORejectFiltMaskValue" }
                    },
                    {
                        "FrInputTransferHandler",
                        new List<string>() { "FrInputPointerTableSize", "FrInputPtrTableAddress" }
                    },
                    {
                        "FrOutputTransferHandler",
                        new List<string>()
                            {
                                "FrOutputFifoTableSize", "FrOutputTableSize", "FrOutputPtrTableAddress", "FrFifoPtrTableAddress"
                            }
                    },
                    {
                        "FrFifo",
                        new List<string>()
                            {
                                "FrBaseCycle", "FrChannels", "FrCycleRepetition", "FrFifoDepth"
                            }
                    },
                    {
                        "FrAccessError",
                        new List<string>() { "FrEnableInterrupt", "FrInterruptLine" }
                    },
                    {
                        "FrControllerDemEventParameterRefs",
                        new List<string>() { "FrDemReadTimeoutFailure" }
                    }
                };
        }

        /// <summary>
        /// This CrossCheck is to verify whether any module-internal parameter in conflict according to [SWS_FR_31083]:
        /// a FIFO depth of 128 is not allowed when the key slot is used for sync.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 45f)]
        protected virtual ValidationResult CheckERR081061()
        {
            // Code 61 rejects a FIFO depth of exactly 128 for a controller whose key slot is used
            // for sync.
            ValidationResult result = new ValidationResult() { Code = 61, ModuleId = this.BasicConfiguration.ModuleId };

            IList<Container> frControllerCons = this.Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "FrController");

            foreach (Container frController in frControllerCons)
            {
                // Controllers without an FrFifo child are skipped.
                if (frController.GetChildsByDefName("FrFifo").Count > 0)
                {
                    bool frPKeySlotUsedForSync = frController.GetParameterValue("FrPKeySlotUsedForSync").Value<bool>();
                    long val = frController.GetChildByDefName("FrFifo").GetParameterValue("FrFifoDepth").Value<long>();

                    // Only the value 128 with sync on fails. Depth 127 or 64 with sync on passes,
                    // and so does 128 with sync off.
                    if ((val == 128) && frPKeySlotUsedForSync)
                    {
                        Container frFifoContainer = frController.GetChildByDefName("FrFifo");
                        result.Code = 61;
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(FrResources.ERR081061_MSG, frFifoContainer.Path));
                    }
                    else
                    {
                        // No action
                    }
                }
                else
                {
                    // No action
                }
            }

            return result;
        }

        /// <summary>
        /// Check if the pointer table addresses of the input and output transfer handlers are 4-byte aligned.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 46f)]
        protected virtual ValidationResult CheckERR081065()
        {
            // Code 65 requires the pointer table addresses of each controller's input and output
            // transfer handlers to be multiples of 4.
            ValidationResult result = new ValidationResult() { Code = 65, ModuleId = this.BasicConfiguration.ModuleId };

            // Controllers are taken from the module named Fr.
            IList<Container> frCtrlList = this.Repository.GetContainersByDefName("Fr", "FrController");

            foreach (Container frCtrl in frCtrlList)
            {
                Container frInputHandlerCon = frCtrl.GetChildByDefName("FrInputTransferHandler");
                Container frOutputHandlerCon = frCtrl.GetChildByDefName("FrOutputTransferHandler");

                // Check FrInputPtrTableAddress
                if (frInputHandlerCon != null)
                {
                    long frInputPtrTableAddress = frInputHandlerCon.GetParameterValue("FrInputPtrTableAddress").Value<long>();

                    // Alignment is tested by remainder: 0x1000 % 4 is 0 and passes, while 0x1002 %
                    // 4 is 2 and fails.
                    if (frInputPtrTableAddress % 0x04 != 0)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        // The address is shown as 0x, then eight upper-case hex digits, then a UL
                        // suffix, so 0x1002 becomes 0x00001002UL.
                        result.Message.Add(string.Format(FrResources.ERR081065_MSG, this.cdfFileFr, frCtrl.Path, "FrInputPtrTableAddress", string.Format("{0}x{1:X8}", "0", frInputPtrTableAddress) + string.Format("{0}", "UL")));
                    }
                    else
                    {
                        // No action
                    }
                }
                else
                {
                    // No action
                }

                // Check FrOutputPtrTableAddress, FrFifoPtrTableAddress
                if (frOutputHandlerCon != null)
                {
                    long frOutputPtrTableAddress = frOutputHandlerCon.GetParameterValue("FrOutputPtrTableAddress").Value<long>();
                    long frFifoPtrTableAddress = frOutputHandlerCon.GetParameterValue("FrFifoPtrTableAddress").Value<long>();

                    // The two output-side addresses are tested with else-if. When
                    // FrOutputPtrTableAddress is misaligned, FrFifoPtrTableAddress is not tested
                    // for that controller, so each controller reports at most one output-side
                    // address.
                    if (frOutputPtrTableAddress % 0x04 != 0)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(FrResources.ERR081065_MSG, this.cdfFileFr, frCtrl.Path, "FrOutputPtrTableAddress", string.Format("{0}x{1:X8}", "0", frOutputPtrTableAddress) + string.Format("{0}", "UL")));
                    }
                    else if (frFifoPtrTableAddress % 0x04 != 0)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Message.Add(string.Format(FrResources.ERR081065_MSG, this.cdfFileFr, frCtrl.Path, "FrFifoPtrTableAddress", string.Format("{0}x{1:X8}", "0", frFifoPtrTableAddress) + string.Format("{0}", "UL")));
                    }
                    else
                    {
                        // No action
                    }
                }
                else
                {
                    // No action
                }
            }

            return result;
        }
#endregion
    }
}
