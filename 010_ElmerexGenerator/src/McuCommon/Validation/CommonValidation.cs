/*
 * Validates an MCU module configuration through a set of rule methods. Each rule starts a
 * ValidationResult as Normal with its own code, reads containers from the repository, and switches
 * to Error with one formatted message per offending item. The McuModuleConfiguration container is
 * looked up once in the constructor into McuConfig, and the RAM-sector and ECM rules read their
 * child containers from it. The RAM rules all go through GetRamSection, which matches a base
 * address against the RameSizeInfo table. Messages quote the CDF file name from GetCdfFileName and
 * the path of the offending container.
 */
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
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.McuCommon.MapName;
using Elmerex.Generator.McuCommon.Properties;
using Elmerex.Generator.McuCommon.Utils;

namespace Elmerex.Generator.McuCommon.Validation
{
    /// <summary>
    /// Both constructors are protected, so the class is only instantiated through derived types,
    /// which can override any of the virtual rules or the RAM table.
    /// </summary>
    public class CommonValidation : BaseValidation
    {
        /// <summary>
        /// Resolves each dependency from ObjectFactory and forwards to the full constructor, so
        /// McuConfig is looked up the same way on either path.
        /// </summary>
        protected CommonValidation()
            : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IUserInterface>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
        }
        /// <summary>
        /// Root container of this module's configuration, fetched once in the constructor; the
        /// RAM-sector and ECM rules read its children, so it must be non-null when they run.
        /// </summary>
        protected Container McuConfig = null;

        /// <summary>
        /// Table of memory regions that GetRamSection searches in list order. It starts null and is
        /// virtual, so a derived validator has to supply it before any RAM-sector rule runs,
        /// because GetRamSection enumerates it directly.
        /// </summary>
        protected virtual List<RamSize> RameSizeInfo
        {
            get;
            set;
        } = null;

        protected CommonValidation(ILogger logger, IUserInterface userInterface, IRepository repository, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData) : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
            Logger = logger;
            UserInterface = userInterface;
            Repository = repository;
            BasicConfiguration = basicConfiguration;
            IntermediateData = intermediateData;
            // Depends on Repository and BasicConfiguration being assigned on the lines above;
            // ModuleName selects which module's container is fetched.
            McuConfig = Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, "McuModuleConfiguration");
        }
        /// <summary>
        /// Checks that the DEM event references in McuDemEventParameterRefs name containers that
        /// exist under Dem; each missing target adds one message, so several references can fail in
        /// one run.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101010()
        {
            ValidationResult result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Normal,
                Message = new List<string>(),
                Code = 10,
                ModuleId = BasicConfiguration.ModuleId,
            };

            // Reference names looked up in McuDemEventParameterRefs; each one is checked
            // independently in the loop below.
            string[] errorRefs = new string[] {
                "MCU_E_CLOCK_FAILURE",
                "MCU_E_ECM_INT_INCONSISTENT",
                "MCU_E_ECM_INIT_FAILURE",
                "MCU_E_VMON_DIAG_FAILURE",
                "MCU_E_DMON_DIAG_FAILURE",
#pragma warning disable RE0012
                };
#pragma warning restore RE0012
            // Reused across iterations; it is overwritten for every reference before it is read.
            string errKey = string.Empty;
            Container errEventParameterRefs = null;
            // When this container is absent, no reference is checked and the result stays Normal.
            errEventParameterRefs = Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, "McuDemEventParameterRefs");
            foreach (var errRef in errorRefs)
            {
                // The ECM interrupt-consistency event is validated only when
                // McuEcmInterruptConsistencyCheck is enabled; otherwise an unresolved reference
                // for it is tolerated.
                if ("MCU_E_ECM_INT_INCONSISTENT" == errRef)
                {
                    Container mcuGeneralConfig = Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, "McuGeneralConfiguration");
                    // GetValueOrDefault makes an absent parameter read as false, which skips this
                    // reference.
                    bool enableInterCheck = McuCommonUtils.GetParamValue<bool>(mcuGeneralConfig, "McuEcmInterruptConsistencyCheck").GetValueOrDefault();
                    if (enableInterCheck)
                    {
                        if (null != errEventParameterRefs)
                        {
                            // A reference that is not configured yields an empty key and is
                            // skipped rather than reported; only a configured but unresolvable
                            // reference is an error.
                            errKey = null != errEventParameterRefs.GetReferenceValue(errRef) ? errEventParameterRefs.GetReferenceValue(errRef).Value<string>() : string.Empty;
                            if (false == string.IsNullOrEmpty(errKey))
                            {
                                // The reference value is resolved as a short-name path within Dem;
                                // null means the referenced event container does not exist.
                                Container errEvent = Repository.GetContainerByShortNamePath("Dem", errKey);
                                if (null == errEvent)
                                {
                                    Configuration currenModueConfig = Repository.GetConfiguration(this.BasicConfiguration.ModuleName);
                                    // Message arguments: the unresolved key, the reference name,
                                    // the parent container definition, the CDF file name and the
                                    // parent container's path.
                                    var message = string.Format(CommonResource.ERR101010, errKey, errRef, "McuDemEventParameterRefs", Repository.GetCdfFileName(currenModueConfig.ShortName), errEventParameterRefs.Path);
                                    result.Type = ValidationResult.MessageType.Error;
                                    result.Code = 10;
                                    result.Message.Add(message);
                                }
                                else
                                {
                                }
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                    }
                }
                else
                {
                    // Same resolution as the branch above, applied unconditionally to every other
                    // reference name.
                    if (null != errEventParameterRefs)
                    {
                        errKey = null != errEventParameterRefs.GetReferenceValue(errRef) ? errEventParameterRefs.GetReferenceValue(errRef).Value<string>() : string.Empty;
                        if (false == string.IsNullOrEmpty(errKey))
                        {
                            Container errEvent = Repository.GetContainerByShortNamePath("Dem", errKey);
                            if (null == errEvent)
                            {
                                Configuration currenModueConfig = Repository.GetConfiguration(this.BasicConfiguration.ModuleName);
                                var message = string.Format(CommonResource.ERR101010, errKey, errRef, "McuDemEventParameterRefs", Repository.GetCdfFileName(currenModueConfig.ShortName), errEventParameterRefs.Path);
                                result.Type = ValidationResult.MessageType.Error;
                                result.Code = 10;
                                result.Message.Add(message);
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                    }
                }
            }


            //At last, return the validation result
            return result;
        }

        /// <summary>
        /// Requires McuInitClock to be enabled in McuGeneralConfiguration.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101011()
        {
            //Initialize ValidationResult object and validation data
            ValidationResult result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Normal,
                Message = new List<string>(),
                Code = 11,
                ModuleId = BasicConfiguration.ModuleId,
            };

            Container generalConfigContainer = Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, "McuGeneralConfiguration");
            Configuration configuration = Repository.GetConfiguration(this.BasicConfiguration.ModuleName);

            // An absent parameter reads as false and is therefore reported the same way as an
            // explicit false.
            bool initClock = McuCommonUtils.GetParamValue<bool>(generalConfigContainer, "McuInitClock").GetValueOrDefault();

            // Without a configuration short name no CDF file name can be formed, so the check is
            // skipped and the result stays Normal.
            if (null != configuration && false == string.IsNullOrEmpty(configuration.ShortName))
            {
                if (false == initClock)
                {
                    var curMessage = string.Format(CommonResource.ERR101011, "McuInitClock", "McuGeneralConfiguration", generalConfigContainer.ShortName, Repository.GetCdfFileName(configuration.ShortName), generalConfigContainer.Path);
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 11;
                    result.Message.Add(curMessage);
                }
            }
            else
            {
            }

            return result;
        }

        /// <summary>
        /// Checks that the three ECM notification names in McuEcmGeneralSettingConf pass
        /// StringUtils.IsNameSyntaxAsC; each invalid one contributes a message. Unlike the other
        /// rules in this class it sets ContinueIfFailed to true.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected virtual ValidationResult ValidateERR101017()
        {
            var vr = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Normal,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 17
            };
            // Each call returns its own message list, so the results of the three checks are
            // concatenated into one result.
            vr.Message.AddRange(isNotificationSyntaxAsC(Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonMap.McuFeintNotification));
            vr.Message.AddRange(isNotificationSyntaxAsC(Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonMap.McuEiintNotification));
            vr.Message.AddRange(isNotificationSyntaxAsC(Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonMap.McuEiintDCLSNotification));


            // Type switches to Error only after all three checks, so a single result reports every
            // invalid notification.
            if (vr.Message.Count > 0)
            {
                vr.Type = ValidationResult.MessageType.Error;
                vr.Code = 17;
            }
            return vr;

        }

        /// <summary>
        /// Requires each McuRamSectorSettingConf base address to fall inside some region of
        /// RameSizeInfo; GetRamSection called with only an address returns the region's memory
        /// type, or an empty string when no region holds it.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 0)]
        protected virtual ValidationResult ValidateERR101018()
        {
            var vr = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Normal,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 18
            };

            // The filter keeps the failing sectors; an absent base address reads as 0, so such a
            // sector passes only if some region covers address 0.
            IList<Container> currContain = McuConfig.GetChildsByDefName("McuRamSectorSettingConf").Where(e => string.IsNullOrEmpty(GetRamSection(McuCommonUtils.GetParamValue<long>(e, "McuRamSectionBaseAddress").GetValueOrDefault()))).ToList<Container>();
            if (currContain.Count > 0)
            {
                vr.Type = ValidationResult.MessageType.Error;
                vr.Code = 18;
                foreach (Container container in currContain)
                {
                    // Message arguments: the failing parameter name, the sector's short name, the
                    // CDF file name and the sector's path.
                    var message = string.Format(CommonResource.ERR101018, "McuRamSectionBaseAddress", container.ShortName, GetCdfFileName(), container.Path);
                    vr.Message.Add(message);

                }
            }
            else
            {

            }
            return vr;
        }

        /// <summary>
        /// Requires each sector's end (base plus size) to stay within the region that holds its
        /// base, allowing up to writeSize beyond the region end; this is GetRamSection's check mode
        /// 0.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 1)]
        protected virtual ValidationResult ValidateERR101019()
        {
            var vr = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Normal,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 19
            };

            // Example with a region 0x1000 to 0x1FFF and writeSize 4: base 0x1F00 with size 0x100
            // ends at 0x2000, which is at most 0x2003, so it passes; size 0x200 ends at 0x2100 and
            // fails.
            IList<Container> currContain = McuConfig.GetChildsByDefName("McuRamSectorSettingConf").Where(e => string.IsNullOrEmpty(GetRamSection(McuCommonUtils.GetParamValue<long>(e, "McuRamSectionBaseAddress").GetValueOrDefault(), McuCommonUtils.GetParamValue<long>(e, "McuRamSectionSize").GetValueOrDefault()))).ToList<Container>();
            if (currContain.Count > 0)
            {
                vr.Type = ValidationResult.MessageType.Error;
                vr.Code = 19;
                foreach (Container container in currContain)
                {
                    var message = string.Format(CommonResource.ERR101019, "McuRamSectionSize", container.ShortName, "McuRamSectionBaseAddress", "McuRamSectionSize", "McuRamSectionBaseAddress", GetCdfFileName(), container.Path);
                    vr.Message.Add(message);

                }
            }
            else
            {

            }
            return vr;
        }

        /// <summary>
        /// Requires each sector's size to be at least the writeSize of the region holding its base
        /// (check mode 1).
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 2)]
        protected virtual ValidationResult ValidateERR101020()
        {
            var vr = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Normal,
                Code = 20,
                ModuleId = BasicConfiguration.ModuleId
            };

            // A sector whose base lies in no region also yields an empty string here, so it is
            // reported by this rule as well as by ERR101018.
            IList<Container> currContain = McuConfig.GetChildsByDefName("McuRamSectorSettingConf").Where(e => string.IsNullOrEmpty(GetRamSection(McuCommonUtils.GetParamValue<long>(e, "McuRamSectionBaseAddress").GetValueOrDefault(), McuCommonUtils.GetParamValue<long>(e, "McuRamSectionSize").GetValueOrDefault(), 1))).ToList<Container>();
            if (currContain.Count > 0)
            {
                vr.Type = ValidationResult.MessageType.Error;
                vr.Code = 20;
                foreach (Container container in currContain)
                {
                    var message = string.Format(CommonResource.ERR101020, "McuRamSectionSize", container.ShortName, "McuRamSectionBaseAddress", GetCdfFileName(), container.Path);
                    vr.Message.Add(message);

                }
            }
            else
            {
            }
            return vr;
        }

        /// <summary>
        /// Requires each sector's base address to be a multiple of its region's writeSize: the base
        /// is passed as both address and value, so check mode 2 evaluates base % writeSize.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 3)]
        protected virtual ValidationResult ValidateERR101021()
        {
            var vr = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Normal,
                Code = 21,
                ModuleId = BasicConfiguration.ModuleId
            };

            // Example with writeSize 8: base 0x1010 leaves remainder 0 and passes, while base
            // 0x1014 leaves 4 and is reported.
            IList<Container> currContain = McuConfig.GetChildsByDefName("McuRamSectorSettingConf").Where(e => string.IsNullOrEmpty(GetRamSection(McuCommonUtils.GetParamValue<long>(e, "McuRamSectionBaseAddress").GetValueOrDefault(), McuCommonUtils.GetParamValue<long>(e, "McuRamSectionBaseAddress").GetValueOrDefault(), 2))).ToList<Container>();
            if (currContain.Count > 0)
            {
                vr.Type = ValidationResult.MessageType.Error;
                vr.Code = 21;
                foreach (Container container in currContain)
                {
                    var message = string.Format(CommonResource.ERR101021, "McuRamSectionBaseAddress", container.ShortName, "McuRamSectionBaseAddress", GetCdfFileName(), container.Path);
                    vr.Message.Add(message);

                }
            }
            else
            {
            }
            return vr;
        }

        /// <summary>
        /// Requires each sector's size to be a multiple of its region's writeSize (check mode 2 on
        /// the size); with writeSize 4, size 0x100 passes and 0x102 fails.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false, Order = 4)]
        protected virtual ValidationResult ValidateERR101022()
        {
            var vr = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Normal,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 22
            };

            IList<Container> currContain = McuConfig.GetChildsByDefName("McuRamSectorSettingConf").Where(e => string.IsNullOrEmpty(GetRamSection(McuCommonUtils.GetParamValue<long>(e, "McuRamSectionBaseAddress").GetValueOrDefault(), McuCommonUtils.GetParamValue<long>(e, "McuRamSectionSize").GetValueOrDefault(), 2))).ToList<Container>();
            if (currContain.Count > 0)
            {
                vr.Type = ValidationResult.MessageType.Error;
                vr.Code = 22;
                foreach (Container container in currContain)
                {
                    var message = string.Format(CommonResource.ERR101022, "McuRamSectionSize", container.ShortName, "McuRamSectionBaseAddress", GetCdfFileName(), container.Path);
                    vr.Message.Add(message);

                }
            }
            else
            {

            }
            return vr;
        }

        /// <summary>
        /// Rejects McuEcmErrorSourcesCfg containers that share the same McuEcmErrorSource value.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101024()
        {
            var vr = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Normal,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 24,
            };

            IList<Container> errSource = McuConfig.GetChildsByDefName(Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorSourcesCfg);
            if (errSource.Count != 0)
            {
                // Grouping by the source value and flattening every group of two or more yields
                // all members of each duplicate set; for containers A, B and C with sources X, X
                // and Y, A and B are both reported and C is not.
                var duplicatedEcmErros = errSource.GroupBy(x => x.GetParameterValue(Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorSource).Value<string>())
                    .Where(group => group.Count() > 1)
                    .SelectMany(group => group)
                    .ToList();
                if (duplicatedEcmErros.Count != 0)
                {
                    foreach (var item in duplicatedEcmErros)
                    {
                        var errSourceName = item.GetParameterValue(Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorSource).Value<string>();
                        vr.Type = ValidationResult.MessageType.Error;
                        vr.Code = 24;
                        var message = string.Format(CommonResource.ERR101024, errSourceName, Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorSource, item.ShortName, Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorSourcesCfg, this.GetCdfFileName(), item.Path);
                        vr.Message.Add(message);
                    }
                }
                else
                {
                }
            }
            else
            {
            }

            return vr;
        }

        /// <summary>
        /// Reports each McuEcmDetailSetting that no error source assigns to through
        /// McuEcmErrorAssignment.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101026()
        {
            var vr = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Normal,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 26,
            };

            IList<Container> errSource = McuConfig.GetChildsByDefName(Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorSourcesCfg);
            IList<Container> ecmDetailSettings = McuConfig.GetChildsByDefName("McuEcmDetailSetting");
            // The check runs only when both lists are non-empty; with no error sources configured,
            // no detail setting is reported.
            if (errSource.Count != 0 && ecmDetailSettings.Count != 0)
            {
                // Only the last '/'-separated segment of each assignment reference is kept, so
                // matching is by short name, not by full path.
                var refEcmKeys = errSource.Select(e => StringUtils.GetElementLastInArray(e.GetReferenceValue(Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorAssignment).Value<string>(), '/')).ToList();
                var ecmKeys = ecmDetailSettings.Select(x => x.ShortName).ToList();
                foreach (var key in refEcmKeys)
                {
                    // Removing each referenced name leaves the unreferenced settings; with
                    // settings D1 and D2 and one reference ending in /D1, only D2 remains. Remove
                    // drops a single occurrence per call.
                    ecmKeys.Remove(key);
                }
                if (ecmKeys.Count != 0)
                {
                    foreach (var ecmShortName in ecmKeys)
                    {
                        // Looks the container up again by short name to obtain its path for the
                        // message; the first match is used.
                        var invalidEcm = ecmDetailSettings.Where(e => e.ShortName.Equals(ecmShortName)).FirstOrDefault();
                        vr.Type = ValidationResult.MessageType.Error;
                        vr.Code = 26;
                        var message = string.Format(CommonResource.ERR101026, invalidEcm.ShortName, Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorAssignment, Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorSourcesCfg, this.GetCdfFileName(), invalidEcm.Path);
                        vr.Message.Add(message);
                    }
                }
                else
                {
                }
            }
            else
            {
            }
            return vr;
        }

        /// <summary>
        /// The reverse of ERR101026: reports error sources whose McuEcmErrorAssignment path does
        /// not equal the full path of any McuEcmDetailSetting.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101027()
        {
            var vr = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Normal,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 27,
            };

            IList<Container> errSource = McuConfig.GetChildsByDefName(Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorSourcesCfg);
            IList<Container> ecmDetailSettings = McuConfig.GetChildsByDefName("McuEcmDetailSetting");
            if (errSource.Count != 0 && ecmDetailSettings.Count != 0)
            {
                // Full reference paths are compared here, so a reference whose last segment
                // matches a setting but whose path differs is still reported.
                var refEcmPaths = errSource.Select(e => e.GetReferenceValue(Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorAssignment).Value<string>()).ToList();
                var allEcmPaths = ecmDetailSettings.Select(x => x.Path).ToList();
                foreach (var referEcmDetailSetting in allEcmPaths)
                {
                    // RemoveAll discards every reference to an existing setting, leaving only
                    // paths that point nowhere.
                    refEcmPaths.RemoveAll(x => x.Equals(referEcmDetailSetting));
                }
                if (refEcmPaths.Count != 0)
                {
                    foreach (var ecmReferPath in refEcmPaths)
                    {
                        // Every error source carrying the unmatched path is reported, with its
                        // short name and its McuEcmErrorSource value.
                        var ecmErrs = errSource.Where(e => e.GetReferenceValue(Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorAssignment).Value<string>().Equals(ecmReferPath));
                        foreach (var ecmErr in ecmErrs)
                        {
                            vr.Type = ValidationResult.MessageType.Error;
                            vr.Code = 27;
                            var message = string.Format(CommonResource.ERR101027, ecmErr.ShortName, Elmerex.Generator.McuCommon.Utils.McuCommonUtils.GetStringValue(ecmErr, Elmerex.Generator.McuCommon.MapName.CommonMapName.CommonEcm.McuEcmErrorSource), this.GetCdfFileName(), ecmErr.Path);
                            vr.Message.Add(message);
                        }
                    }
                }
                else
                {
                }
            }
            else
            {
            }
            return vr;
        }

        /// <summary>
        /// Requires the McuMode values of all McuModeSettingConf containers to be unique and to
        /// form a contiguous run starting at 0.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101029()
        {
            var vr = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Normal,
                Code = 29,
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId,
            };
            var modeSettingConfs = Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "McuModeSettingConf");
            int invalidIdFlag = 0;
            IList<long> refModeIds = new List<long>();
            foreach (var item in modeSettingConfs)
            {
                // An absent McuMode reads as 0.
                var modeId = McuCommonUtils.GetParamValue<long>(item, "McuMode").GetValueOrDefault();
                // A repeated ID sets the flag; only its first occurrence is kept in the list used
                // for the gap check.
                if (!refModeIds.Contains(modeId))
                {
                    refModeIds.Add(modeId);
                }
                else
                {
                    invalidIdFlag = 1;
                }


            }
            // After sorting, any neighbour difference other than 1 is a gap: {0,1,3} fails at 3
            // minus 1, {0,0,1} already failed on the duplicate, and {0,1,2} passes.
            refModeIds = refModeIds.OrderBy(modeId => modeId).ToArray();
            for (int i = 1; i <= refModeIds.Count - 1; i++)
            {
                long result = refModeIds[i] - refModeIds[i - 1];
                if (result != 1)
                {
                    invalidIdFlag = 1;
                }
                else
                {
                }
            }

            Configuration configuration = Repository.GetConfiguration(this.BasicConfiguration.ModuleName);
            if (null != configuration && false == string.IsNullOrEmpty(configuration.ShortName))
            {
                // The zero test also catches a run that starts above 0, such as {1,2}, and an
                // empty list, which has no 0 and is reported. One message is produced however many
                // IDs are wrong.
                if (false == refModeIds.Contains(0) || invalidIdFlag == 1)
                {
                    var modeContainer = Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, "McuModeSettingConf");
                    // The first McuModeSettingConf container supplies the definition reference;
                    // the null-conditional leaves it null when none exists.
                    var message = string.Format(CommonResource.ERR101029, Repository.GetCdfFileName(configuration.ShortName), modeContainer?.DefinitionRef);
                    vr.Type = ValidationResult.MessageType.Error;
                    vr.Code = 29;
                    vr.Message.Add(message);
                }
            }
            else
            {
            }
            return vr;
        }

        /// <summary>
        /// Applies the same uniqueness, contiguity and start-at-0 rule as ERR101029 to
        /// McuClockSettingId across McuClockSettingConfig containers; for example {0,1,2} passes
        /// while {0,2} and {1} fail.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101030()
        {
            var vr = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Normal,
                Code = 30,
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId,
            };
            var clockSettingConfs = Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "McuClockSettingConfig");
            int invalidIdFlag = 0;
            IList<long> refClockIds = new List<long>();

            foreach (var item in clockSettingConfs)
            {
                var clockId = McuCommonUtils.GetParamValue<long>(item, "McuClockSettingId").GetValueOrDefault();
                if (!refClockIds.Contains(clockId))
                {
                    refClockIds.Add(clockId);
                }
                else
                {
                    invalidIdFlag = 1;
                }

            }

            // Sorting turns the contiguity test into a check of adjacent differences.
            refClockIds = refClockIds.OrderBy(clockId => clockId).ToArray();
            for (int i = 1; i <= refClockIds.Count - 1; i++)
            {
                long result = refClockIds[i] - refClockIds[i - 1];
                if (result != 1)
                {
                    invalidIdFlag = 1;
                }
                else
                {

                }
            }

            Configuration configuration = Repository.GetConfiguration(this.BasicConfiguration.ModuleName);
            if (null != configuration && false == string.IsNullOrEmpty(configuration.ShortName))
            {
                if (false == refClockIds.Contains(0) || invalidIdFlag == 1)
                {
                    var clockContainer = Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, "McuClockSettingConfig");
                    var message = string.Format(CommonResource.ERR101030, Repository.GetCdfFileName(configuration.ShortName), clockContainer?.DefinitionRef);
                    vr.Type = ValidationResult.MessageType.Error;
                    vr.Code = 30;
                    vr.Message.Add(message);
                }
            }
            else
            {

            }
            return vr;
        }

        /// <summary>
        /// When McuDmonDiagOperation is enabled in McuVmonSettingConf, every clock setting's
        /// McuClockMonitorSettingConf must enable McuClm0Operation.
        /// </summary>
        [ValidationRuleAttribute(PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101042()
        {
            var vr = new ValidationResult()
            {
                Type = ValidationResult.MessageType.Normal,
                Code = 42,
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId
            };

            var vmonSetting = Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, "McuVmonSettingConf");
            // An absent parameter reads as false, which disables the whole check.
            bool mcuDmonDiagOperation = McuCommonUtils.GetParamValue<bool>(vmonSetting, "McuDmonDiagOperation").GetValueOrDefault();
            if (mcuDmonDiagOperation)
            {
                // Each clock setting is checked on its own, so each one that fails adds its own
                // message.
                IList<Container> currContainers = Repository.GetContainersByDefName(this.BasicConfiguration.ModuleName, "McuClockSettingConfig");
                foreach (var container in currContainers)
                {
                    var mcuClockMonitorSetting = container.GetChildByDefName("McuClockMonitorSettingConf");
                    // An absent McuClm0Operation reads as false and is reported.
                    var clk0MonDiagOperation = McuCommonUtils.GetParamValue<bool>(mcuClockMonitorSetting, "McuClm0Operation").GetValueOrDefault();
                    if (clk0MonDiagOperation == false)
                    {
                        vr.Type = ValidationResult.MessageType.Error;
                        vr.Code = 42;
                        var message = string.Format(CommonResource.ERR101042, "McuClm0Operation", mcuClockMonitorSetting.ShortName, "McuDmonDiagOperation", vmonSetting.ShortName, this.GetCdfFileName(), mcuClockMonitorSetting.Path);
                        vr.Message.Add(message);
                    }
                    else
                    {
                    }
                }
            }
            else
            {
            }

            return vr;
        }

        /// <summary>
        /// Returns the CDF file name of this module's configuration, or an empty string when the
        /// configuration or its short name is missing, so messages can still be formatted.
        /// </summary>
        protected string GetCdfFileName()
        {
            var fileName = string.Empty;
            Configuration currenModueConfig = Repository.GetConfiguration(this.BasicConfiguration.ModuleName);
            if (null != currenModueConfig && false == string.IsNullOrEmpty(currenModueConfig.ShortName))
            {
                fileName = Repository.GetCdfFileName(currenModueConfig.ShortName);
            }
            else
            {

            }
            return fileName;
        }

        /// <summary>
        /// Finds the first RameSizeInfo region whose inclusive range from startAddress to
        /// endAddress holds ramStartAdr and returns its memoryType, or an empty string on failure.
        /// With ramValue left at -1 only containment is tested; otherwise check selects the extra
        /// test: 0 requires ramStartAdr + ramValue to lie between startAddress and endAddress +
        /// writeSize, 1 requires ramValue of at least writeSize, and 2 requires ramValue to be a
        /// multiple of writeSize.
        /// </summary>
        protected string GetRamSection(long ramStartAdr, long ramValue = -1, short check = 0)
        {
            var result = string.Empty;
            foreach (RamSize info in RameSizeInfo)
            {
                if (ramStartAdr >= info.startAddress && ramStartAdr <= info.endAddress)
                {
                    if (-1 == ramValue)
                    {
                        result = info.memoryType;
                    }
                    else
                    {
                        long writeSize = info.writeSize;
                        if ((0 == check &&
                            ((ramStartAdr + ramValue) >= info.startAddress &&
                            (ramStartAdr + ramValue) <= (info.endAddress + writeSize))) ||
                            (1 == check && (ramValue) >= writeSize) || (2 == check && ((ramValue) % writeSize == 0)))
                        {
                            result = info.memoryType;
                        }
                        else
                        {
                        }
                    }
                    // The loop stops at the first region that holds the address, so a failed
                    // sub-check returns empty even if a later overlapping region would pass; list
                    // order therefore matters.
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Checks one notification parameter of McuEcmGeneralSettingConf and returns zero or one
        /// message; a missing container or an unset value produces no message.
        /// </summary>
        private List<string> isNotificationSyntaxAsC(string notification)
        {
            var results = new List<string>();

            var ECCContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "McuEcmGeneralSettingConf");

            if (ECCContainer != null)
            {
                if (McuCommonUtils.GetStringValue(ECCContainer, notification) != null)
                {
                    // The value is read twice through GetStringValue, once for the null test and
                    // once for the syntax check.
                    bool syntaxAsc = StringUtils.IsNameSyntaxAsC(McuCommonUtils.GetStringValue(ECCContainer, notification));
                    if (!syntaxAsc)
                    {
                        var errorMsg = string.Format(CommonResource.ERR101017, notification, "McuEcmGeneralSettingConf", ECCContainer.ShortName, GetCdfFileName(), ECCContainer.Path); ;

                        results.Add(errorMsg);
                    }
                    else
                    {

                    }
                }
                else
                {

                }
            }
            else
            {

            }

            return results;
        }
        /// <summary>
        /// One memory region used by GetRamSection: an inclusive address range, the memory type
        /// returned on a match, and writeSize, which serves as the minimum size, the alignment unit
        /// and the allowed overrun past endAddress.
        /// </summary>
        public struct RamSize
        {
            public string memoryType;
            public long startAddress;
            public long endAddress;
            public long writeSize;

            public RamSize(string memorytype, long start, long end, long writesize)
            {
                memoryType = memorytype;
                startAddress = start;
                endAddress = end;
                writeSize = writesize;
            }
        }
    }
}
