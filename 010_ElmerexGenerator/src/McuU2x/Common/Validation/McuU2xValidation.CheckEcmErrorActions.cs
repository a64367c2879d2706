/*
 * Checks the ECM part of the MCU configuration for error sources that are assigned to an error
 * action they cannot use, and reports each such pairing as error 15. ValidateERR101015 builds a
 * table that maps each action to the error-source names barred from it. It fetches the
 * error-source and detail-setting containers once and passes each table entry to the sub-check for
 * that action. Each sub-check finds the error-source container for a barred name, follows its
 * assignment reference to a detail setting by short name, and tests whether that setting enables
 * the action. All sub-checks write into one shared ValidationResult, so a single run can carry
 * many messages, and Type becomes Error as soon as any of them fires.
 */
using Elmerex.Generator.McuCommon.Validation;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.McuU2x.Properties;

namespace Elmerex.Generator.McuU2x.Common.Validation
{
    public partial class McuU2xValidation : CommonValidation
    {
        #region ValidateERR101015
        /// <summary>
        /// Returns one ValidationResult for the whole rule. It starts as MessageType.None with code
        /// 15 and an empty message list, and stays that way when no barred pairing is found or when
        /// either container list is empty.
        /// </summary>
        [ValidationRule(0f, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101015()
        {
            // Code is preset to 15 here, and every sub-check writes 15 again on a hit, so the code
            // is 15 either way. The Message list must exist before the sub-checks run, because
            // they add to it directly.
            ValidationResult result = new ValidationResult()
            {
                Type = ValidationResult.MessageType.None,
                Code = 15,
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId
            };

            // Maps each action key to its barred error-source names, and keys must be distinct or
            // the initializer throws. The EI and FE lists hold the same nine names. The internal
            // reset list is those nine minus MCU_ECMDELAYTIMEROVERFLOW_ID_11. The output mask list
            // drops ID_2, ID_11, ID_33 and ID_34 and adds the four DATAACCESSERRORPE names. The Z
            // mask list holds ID_0 plus those four. The delay timer list has the common nine plus
            // six CLMA and four CLOCKMONITORERRORPE names, 19 in all.
            var listSrc = new Dictionary<string, List<string>>()
            {
                {
                    "EI_LEVEL",
                    new List<string>() { "MCU_MONITORERROROUTM_ID_0",
                                         "MCU_ERRORSETTRIGGERERROROUT_ID_2",
                                         "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3",
                                         "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4",
                                         "MCU_ERRORSETTRIGGERERROROUTZ2_ID_5",
                                         "MCU_ERRORSETTRIGGERERROROUTZ3_ID_6",
                                         "MCU_ECMDELAYTIMEROVERFLOW_ID_11",
                                         "MCU_FACIRESETTRANSERROR_ID_33",
                                         "MCU_FBISTPARAMTRANSERROR_ID_34" }
                },
                {
                    "FE_LEVEL",
                    new List<string>() { "MCU_MONITORERROROUTM_ID_0",
                                         "MCU_ERRORSETTRIGGERERROROUT_ID_2",
                                         "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3",
                                         "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4",
                                         "MCU_ERRORSETTRIGGERERROROUTZ2_ID_5",
                                         "MCU_ERRORSETTRIGGERERROROUTZ3_ID_6",
                                         "MCU_ECMDELAYTIMEROVERFLOW_ID_11",
                                         "MCU_FACIRESETTRANSERROR_ID_33",
                                         "MCU_FBISTPARAMTRANSERROR_ID_34" }
                },
                {
                    McuECM.McuEcmErrorInternalReset,
                    new List<string>() { "MCU_MONITORERROROUTM_ID_0",
                                         "MCU_ERRORSETTRIGGERERROROUT_ID_2",
                                         "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3",
                                         "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4",
                                         "MCU_ERRORSETTRIGGERERROROUTZ2_ID_5",
                                         "MCU_ERRORSETTRIGGERERROROUTZ3_ID_6",
                                         "MCU_FACIRESETTRANSERROR_ID_33",
                                         "MCU_FBISTPARAMTRANSERROR_ID_34" }
                },
                {
                    McuECM.McuEcmErrorOutputMask,
                    new List<string>() { "MCU_MONITORERROROUTM_ID_0",
                                         "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3",
                                         "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4",
                                         "MCU_ERRORSETTRIGGERERROROUTZ2_ID_5",
                                         "MCU_ERRORSETTRIGGERERROROUTZ3_ID_6",
                                         "MCU_DATAACCESSERRORPE0_ID_255",
                                         "MCU_DATAACCESSERRORPE1_ID_287",
                                         "MCU_DATAACCESSERRORPE2_ID_319",
                                         "MCU_DATAACCESSERRORPE3_ID_351" }
                },
                {
                    "McuEcmErrorOutputZMask",
                    new List<string>() { "MCU_MONITORERROROUTM_ID_0",
                                         "MCU_DATAACCESSERRORPE0_ID_255",
                                         "MCU_DATAACCESSERRORPE1_ID_287",
                                         "MCU_DATAACCESSERRORPE2_ID_319",
                                         "MCU_DATAACCESSERRORPE3_ID_351" }
                },
                {
                    McuECM.McuEcmErrorDelayTimer,
                    new List<string>() { "MCU_MONITORERROROUTM_ID_0",
                                         "MCU_ERRORSETTRIGGERERROROUT_ID_2",
                                         "MCU_ERRORSETTRIGGERERROROUTZ0_ID_3",
                                         "MCU_ERRORSETTRIGGERERROROUTZ1_ID_4",
                                         "MCU_ERRORSETTRIGGERERROROUTZ2_ID_5",
                                         "MCU_ERRORSETTRIGGERERROROUTZ3_ID_6",
                                         "MCU_ECMDELAYTIMEROVERFLOW_ID_11",
                                         "MCU_FACIRESETTRANSERROR_ID_33",
                                         "MCU_FBISTPARAMTRANSERROR_ID_34",
                                         "MCU_CLMA0ERROR_ID_48",
                                         "MCU_CLMA1ERROR_ID_49",
                                         "MCU_CLMA2ERROR_ID_50",
                                         "MCU_CLMA3AND4ERROR_ID_51",
                                         "MCU_CLMA5ERROR_ID_52",
                                         "MCU_CLMASERROR_ID_53",
                                         "MCU_CLOCKMONITORERRORPE0_ID_229",
                                         "MCU_CLOCKMONITORERRORPE1_ID_261",
                                         "MCU_CLOCKMONITORERRORPE2_ID_293",
                                         "MCU_CLOCKMONITORERRORPE3_ID_325" }
                }
            };

            // Children of McuConfig with the error-source definition name. Each one is read for
            // its McuEcmErrorSource parameter and its McuEcmErrorAssignment reference by the
            // sub-checks.
            IList<Container> ecmErrorSource = this.McuConfig.GetChildsByDefName(McuECM.McuEcmErrorSourcesCfg);
            // Children with the detail-setting definition name; a sub-check picks one of them by
            // matching its ShortName against an assignment reference.
            IList<Container> ecmDetailSetting = this.McuConfig.GetChildsByDefName(McuECM.McuEcmDetailSetting);

            // With no sources or no detail settings there is nothing to pair, so the rule returns
            // the untouched result.
            if (ecmErrorSource.Count != 0 && ecmDetailSetting.Count != 0)
            {

                // Each entry is passed on with its own barred list, so every action is checked
                // only against the names listed for it.
                foreach (var item in listSrc)
                {
                    // Three keys come from McuECM constants, but the cases compare against literal
                    // text. An entry keyed by a constant therefore reaches its sub-check only if
                    // that constant's value equals the case text; for example,
                    // McuECM.McuEcmErrorInternalReset must hold "McuEcmErrorInternalReset".
                    switch (item.Key)
                    {
                        case "EI_LEVEL":
                            {
                                ValidateERR101015Sub(ecmErrorSource, ecmDetailSetting, item.Value, result);
                            }
                            break;
                        case "FE_LEVEL":
                            {
                                ValidateERR101015Sub1(ecmErrorSource, ecmDetailSetting, item.Value, result);
                            }
                            break;
                        case "McuEcmErrorInternalReset":
                            {
                                ValidateERR101015Sub2(ecmErrorSource, ecmDetailSetting, item.Value, result);
                            }
                            break;
                        case "McuEcmErrorOutputMask":
                            {
                                ValidateERR101015Sub3(ecmErrorSource, ecmDetailSetting, item.Value, result);
                            }
                            break;
                        case "McuEcmErrorOutputZMask":
                            {
                                ValidateERR101015Sub4(ecmErrorSource, ecmDetailSetting, item.Value, result);
                            }
                            break;
                        case "McuEcmErrorDelayTimer":
                            {
                                ValidateERR101015Sub5(ecmErrorSource, ecmDetailSetting, item.Value, result);
                            }
                            break;
                        // A key that matches no case is skipped and adds no message.
                        default:
                            break;
                    }
                }
            }

            // The caller sees Type Error with one message per reported pairing, or Type None with
            // an empty list.
            return result;
        }

        /// <summary>
        /// Reports barred sources whose assigned detail setting uses the EI-level maskable
        /// interrupt: McuEcmErrorTypeSelect is EI_LEVEL and at least one of the four PE interrupt
        /// flags is true. Each sub-check is virtual, so a derived class can override one action's
        /// test without touching the dispatcher.
        /// </summary>
        protected virtual void ValidateERR101015Sub(IList<Container> ecmErrorSource,
            IList<Container> ecmDetailSetting, List<string> listNotSupport, ValidationResult result)
        {
            // A name that is not configured as a source, or whose assignment leads to a setting
            // without the action, produces no message, and the loop moves on to the next name.
            foreach (var element in listNotSupport)
            {
                // Only the first source container whose McuEcmErrorSource value equals the name is
                // checked; a second container with the same source is not looked at. A null
                // parameter value fails to match rather than throwing, because Equals is called on
                // the list name.
                Container src = ecmErrorSource.ToList()
                    .Where(e => element.Equals(e.GetParameterValue(McuECM.McuEcmErrorSource).Value<string>()))
                    .FirstOrDefault();
                if (src != null)
                {
                    // The assignment reference is read as a path string. The setting is chosen by
                    // comparing ShortName with the piece StringUtils.GetElementLastInArray takes
                    // from that path, using '/' as separator. The rest of the path plays no part,
                    // and if two settings share that short name only the first can be reported.
                    var refPath = src.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    // The short-name filter runs first, and && stops at a non-EI type, so the PE
                    // flags are read only for EI settings. The type-select value must not be null,
                    // since Equals is called on it. For example, a setting with type EI_LEVEL and
                    // only PE2 set is a hit.
                    Container dst = ecmDetailSetting.ToList()
                                                    .Where(e => e.ShortName.Equals(StringUtils.GetElementLastInArray(refPath, '/')))
                                                    .Where(e => e.GetParameterValue(McuECM.McuEcmErrorTypeSelect).Value<string>().Equals("EI_LEVEL")
                                                                && (e.GetParameterValue(McuECM.McuEcmErrorInterruptPE0).Value<bool>()
                                                                    || e.GetParameterValue(McuECM.McuEcmErrorInterruptPE1).Value<bool>()
                                                                    || e.GetParameterValue(McuECM.McuEcmErrorInterruptPE2).Value<bool>()
                                                                    || e.GetParameterValue(McuECM.McuEcmErrorInterruptPE3).Value<bool>()))
                                                   .FirstOrDefault();
                    // Null means the referenced setting was not found or does not enable the
                    // action, so the pairing is allowed.
                    if (dst != null)
                    {
                        // Resources.ERR101015 receives seven arguments in this order: parameter
                        // name, barred source name, source container name, action label, setting
                        // name, CDF file name and setting path. Every sub-check passes the same
                        // order and changes only the label.
                        string message = string.Format(Resources.ERR101015,
                            McuECM.McuEcmErrorSource, element,
                            src.ShortName, "Maskable Interrupt(EI level)", dst.ShortName, GetCdfFileName(), dst.Path);
                        // Type is only ever raised to Error here and never reset, so a later miss
                        // cannot clear an earlier hit, and each hit adds its own message.
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 15;
                        result.Message.Add(message);
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Runs the same search as the EI check, but a hit needs McuEcmErrorTypeSelect to be
        /// FE_LEVEL with at least one PE interrupt flag set, and the message names the FE-level
        /// maskable interrupt.
        /// </summary>
        protected virtual void ValidateERR101015Sub1(IList<Container> ecmErrorSource,
           IList<Container> ecmDetailSetting, List<string> listNotSupport, ValidationResult result)
        {
            foreach (var element in listNotSupport)
            {
                Container src = ecmErrorSource.ToList()
                    .Where(e => element.Equals(e.GetParameterValue(McuECM.McuEcmErrorSource).Value<string>()))
                    .FirstOrDefault();
                if (src != null)
                {
                    var refPath = src.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    // EI and FE share the same barred list, but one setting's type select holds a
                    // single value, so a given setting can trip at most one of these two checks.
                    Container dst = ecmDetailSetting.ToList()
                                                    .Where(e => e.ShortName.Equals(StringUtils.GetElementLastInArray(refPath, '/')))
                                                    .Where(e => e.GetParameterValue(McuECM.McuEcmErrorTypeSelect).Value<string>().Equals("FE_LEVEL")
                                                                && (e.GetParameterValue(McuECM.McuEcmErrorInterruptPE0).Value<bool>()
                                                                    || e.GetParameterValue(McuECM.McuEcmErrorInterruptPE1).Value<bool>()
                                                                    || e.GetParameterValue(McuECM.McuEcmErrorInterruptPE2).Value<bool>()
                                                                    || e.GetParameterValue(McuECM.McuEcmErrorInterruptPE3).Value<bool>()))
                                                  .FirstOrDefault();
                    if (dst != null)
                    {
                        string message = string.Format(Resources.ERR101015,
                            McuECM.McuEcmErrorSource, element,
                            src.ShortName, "Maskable Interrupt(FE level)", dst.ShortName, GetCdfFileName(), dst.Path);
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 15;
                        result.Message.Add(message);
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Reports barred sources whose assigned detail setting has McuEcmErrorInternalReset true;
        /// the type select and interrupt flags play no part here.
        /// </summary>
        protected virtual void ValidateERR101015Sub2(IList<Container> ecmErrorSource,
           IList<Container> ecmDetailSetting, List<string> listNotSupport, ValidationResult result)
        {
            foreach (var element in listNotSupport)
            {
                Container src = ecmErrorSource.ToList()
                    .Where(e => element.Equals(e.GetParameterValue(McuECM.McuEcmErrorSource).Value<string>()))
                    .FirstOrDefault();
                if (src != null)
                {
                    var refPath = src.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    // The same McuECM constant serves as the table key for this action and as the
                    // flag read here.
                    Container dst = ecmDetailSetting.ToList()
                                                    .Where(e => e.ShortName.Equals(StringUtils.GetElementLastInArray(refPath, '/')))
                                                    .Where(e => e.GetParameterValue(McuECM.McuEcmErrorInternalReset).Value<bool>()
                                                                == true)
                                                 .FirstOrDefault();
                    if (dst != null)
                    {
                        string message = string.Format(Resources.ERR101015,
                            McuECM.McuEcmErrorSource, element,
                            src.ShortName, "Internal reset", dst.ShortName, GetCdfFileName(), dst.Path);
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 15;
                        result.Message.Add(message);
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Reports barred sources whose assigned setting has McuEcmErrorOutputMask true, using the
        /// label Error output.
        /// </summary>
        protected virtual void ValidateERR101015Sub3(IList<Container> ecmErrorSource,
           IList<Container> ecmDetailSetting, List<string> listNotSupport, ValidationResult result)
        {
            foreach (var element in listNotSupport)
            {
                Container src = ecmErrorSource.ToList()
                    .Where(e => element.Equals(e.GetParameterValue(McuECM.McuEcmErrorSource).Value<string>()))
                    .FirstOrDefault();
                if (src != null)
                {
                    var refPath = src.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    // As with internal reset, the same McuECM constant serves as the table key and
                    // as the flag read here. No type-select value is read, so any setting with a
                    // matching short name and this flag set is a hit.
                    Container dst = ecmDetailSetting.ToList()
                                                    .Where(e => e.ShortName.Equals(StringUtils.GetElementLastInArray(refPath, '/')))
                                                    .Where(e => e.GetParameterValue(McuECM.McuEcmErrorOutputMask).Value<bool>()
                                                                == true)
                                                 .FirstOrDefault();
                    if (dst != null)
                    {
                        string message = string.Format(Resources.ERR101015,
                            McuECM.McuEcmErrorSource, element,
                            src.ShortName, "Error output", dst.ShortName, GetCdfFileName(), dst.Path);
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 15;
                        result.Message.Add(message);
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Reports barred sources whose assigned setting sets any of the four
        /// McuEcmErrorOutputZMask flags; the message uses the label Error trigger. For example, a
        /// setting with only ZMask3 true is a hit.
        /// </summary>
        protected virtual void ValidateERR101015Sub4(IList<Container> ecmErrorSource,
           IList<Container> ecmDetailSetting, List<string> listNotSupport, ValidationResult result)
        {
            foreach (var element in listNotSupport)
            {
                Container src = ecmErrorSource.ToList()
                    .Where(e => element.Equals(e.GetParameterValue(McuECM.McuEcmErrorSource).Value<string>()))
                    .FirstOrDefault();
                if (src != null)
                {
                    var refPath = src.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    // The four flags are joined by ||, so reading stops at the first true one;
                    // unlike the EI and FE checks, no type-select value is involved.
                    Container dst = ecmDetailSetting.ToList()
                                                    .Where(e => e.ShortName.Equals(StringUtils.GetElementLastInArray(refPath, '/')))
                                                    .Where(e => (e.GetParameterValue(McuECM.McuEcmErrorOutputZMask0).Value<bool>()
                                                                || e.GetParameterValue(McuECM.McuEcmErrorOutputZMask1).Value<bool>()
                                                                || e.GetParameterValue(McuECM.McuEcmErrorOutputZMask2).Value<bool>()
                                                                || e.GetParameterValue(McuECM.McuEcmErrorOutputZMask3).Value<bool>())
                                                            )
                                                 .FirstOrDefault();
                    if (dst != null)
                    {
                        string message = string.Format(Resources.ERR101015,
                            McuECM.McuEcmErrorSource, element,
                            src.ShortName, "Error trigger", dst.ShortName, GetCdfFileName(), dst.Path);
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 15;
                        result.Message.Add(message);
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Reports barred sources whose assigned setting has McuEcmErrorDelayTimer true, using the
        /// label Delay timer start. Its barred list is the longest, adding the CLMA and clock
        /// monitor sources to the common nine.
        /// </summary>
        protected virtual void ValidateERR101015Sub5(IList<Container> ecmErrorSource,
           IList<Container> ecmDetailSetting, List<string> listNotSupport, ValidationResult result)
        {
            foreach (var element in listNotSupport)
            {
                Container src = ecmErrorSource.ToList()
                    .Where(e => element.Equals(e.GetParameterValue(McuECM.McuEcmErrorSource).Value<string>()))
                    .FirstOrDefault();
                if (src != null)
                {
                    var refPath = src.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    // The table key for this action and the flag read here are the same McuECM
                    // constant.
                    Container dst = ecmDetailSetting.ToList()
                                                    .Where(e => e.ShortName.Equals(StringUtils.GetElementLastInArray(refPath, '/')))
                                                    .Where(e => e.GetParameterValue(McuECM.McuEcmErrorDelayTimer).Value<bool>()
                                                                == true)
                                                 .FirstOrDefault();
                    if (dst != null)
                    {
                        string message = string.Format(Resources.ERR101015,
                            McuECM.McuEcmErrorSource, element,
                            src.ShortName, "Delay timer start", dst.ShortName, GetCdfFileName(), dst.Path);
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 15;
                        result.Message.Add(message);
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    continue;
                }
            }
        }
        #endregion

    }
}
