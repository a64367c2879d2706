/*
 * Checks a watchdog module's configuration and reports errors, warnings and information messages
 * for it. Each Check method carries a ValidationRule attribute that marks it for the pre- or
 * post-intermediation pass. It starts a ValidationResult tagged with the module id and reads
 * parameters through the utils object, the repository or the intermediate data. Only when its
 * condition holds does it fill Type, Code and a formatted resource message. The constructors first
 * set up the services, then compute the CDF file name and the WdgGeneral container path once;
 * every message uses that file name, and many use that path as the reported location. All rules
 * are protected virtual, so a derived module can override any of them.
 */
using System;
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
using Elmerex.Generator.WdgCommon.Common.Utils;
using Elmerex.Generator.WdgCommon.Properties;

namespace Elmerex.Generator.WdgCommon.Common.Validation
{
    /// <summary>
    ///  Define the common validation methods in all WDG modules
    /// </summary>
    public class WdgCommonValidation : BaseValidation
    {
        #region Attributes
        /// <summary>
        /// The instance of WdgCommonUtils
        /// </summary>
        protected IWdgCommonUtils Utils;
        /// <summary>
        /// CDF file name
        /// </summary>
        protected string CdfFileName;
        /// <summary>
        /// Path to WdgGeneral container
        /// </summary>
        protected string WdgGeneralPath;
        #endregion

        #region Constructors
        /// <summary>
        /// Empty constructor
        /// </summary>
        protected WdgCommonValidation()
            :this(ObjectFactory.GetInstance<ILogger>(),
                  ObjectFactory.GetInstance<IUserInterface>(),
                  ObjectFactory.GetInstance<IRepository>(),
                  ObjectFactory.GetInstance<IBasicConfiguration>(),
                  ObjectFactory.GetInstance<IIntermediateData>(),
                  ObjectFactory.GetInstance<IWdgCommonUtils>())
        {
        }
        /// <summary>
        /// Full constructor
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="userInterface"></param>
        /// <param name="repository"></param>
        /// <param name="basicConfiguration"></param>
        /// <param name="intermediateData"></param>
        /// <param name="utils"></param>
        protected WdgCommonValidation(ILogger logger,
                                      IUserInterface userInterface,
                                      IRepository repository,
                                      IBasicConfiguration basicConfiguration,
                                      IIntermediateData intermediateData,
                                      IWdgCommonUtils utils)
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
            // Utils must be assigned here because the Check methods read every parameter through
            // it; the base constructor has already stored the other services.
            Utils = utils;
            // Runs last because it reads Repository and BasicConfiguration, which must already be
            // set; it fills CdfFileName and WdgGeneralPath for every later message.
            getCommonInformationForErrorMessage();
        }

        /// <summary>
        /// Constructor
        /// Initialize the services to be used in BaseValidation
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="userInterface"></param>
        /// <param name="repository"></param>
        /// <param name="basicConfiguration"></param>
        /// <param name="intermediateData"></param>
        public WdgCommonValidation(ILogger logger,
                                   IUserInterface userInterface,
                                   IRepository repository,
                                   IBasicConfiguration basicConfiguration,
                                   IIntermediateData intermediateData)
        {
            // This constructor does not forward to the base constructor with arguments, so it
            // assigns each service property itself before anything reads them.
            Logger = logger;
            UserInterface = userInterface;
            Repository = repository;
            BasicConfiguration = basicConfiguration;
            IntermediateData = intermediateData;
            // Only this service comes from the object factory here; the other five are taken from
            // the arguments.
            Utils = ObjectFactory.GetInstance<IWdgCommonUtils>();
            // Same initialisation as the full constructor, so messages get the same file name and
            // path whichever constructor was used.
            getCommonInformationForErrorMessage();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Get common information for error message
        /// </summary>
        private void getCommonInformationForErrorMessage()
        {
            // The module's configuration is looked up by module name; its ShortName is the key
            // used to find the CDF file name.
            Configuration config = Repository.GetConfiguration(BasicConfiguration.ModuleName);
            // A missing configuration or an empty ShortName is treated the same way, and neither
            // case throws.
            if (config != null && !string.IsNullOrEmpty(config.ShortName))
            {
                CdfFileName = Repository.GetCdfFileName(config.ShortName);
            }
            else
            {
                // An empty string rather than null, so message formatting still gets a value for
                // the file name placeholder.
                CdfFileName = string.Empty;
            }

            // Computed once and reused by most rules; it is empty when no WdgGeneral container
            // exists for the module.
            WdgGeneralPath = GetContainerPath("WdgGeneral");
        }
        #endregion

        #region pre-intermediation validation functions

        /// <summary>
        /// [ERR102004]
        /// Check that BSW has set the pointer to INIT structure
        /// This check is NA for Wdg
        /// </summary>
        /// <returns> ValidationResult </returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102004()
        {
            // Returns code 4 without setting Type or adding a message, so this rule never produces
            // an error for this module.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 4 };

            return result;
        }

        /// <summary>
        /// [ERR102005]
        /// If WdgEnableClkImmediateValue  is false and WdgClockRef references to a wrong path
        /// (outside the Config.McuModuleConfiguration list and is not empty), then generate ERR.
        /// </summary>
        /// <returns> ValidationResult </returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102005()
        {
            // A fresh result with only ModuleId set is returned unchanged when the rule passes.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            var IsEnableClockImmediateValue = this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgEnableClkImmediateValue");
            var WdgClockRef = this.Utils.GetParameterValue<string>("WdgGeneral", "WdgClockRef");

            // The rule applies only while the immediate clock value is disabled and a clock
            // reference is given; an empty reference is left to CheckERR102020 instead.
            if (!IsEnableClockImmediateValue && !string.IsNullOrEmpty(WdgClockRef))
            {
                // The reference is resolved as a short-name path inside the Mcu module; null means
                // it points nowhere valid, for example to a container outside the Mcu
                // configuration.
                var mcuContainer = this.Repository.GetContainerByShortNamePath("Mcu", WdgClockRef);
                if (mcuContainer == null)
                {
                    // Get container name from path
                    var containerName = StringUtils.GetElementLastInArray(WdgGeneralPath, '/');

                    // The message names the bad reference value, the parameter, its container and
                    // the controlling flag, and then gives the CDF file and the WdgGeneral path as
                    // the location.
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 5;
                    result.AddMessage(CommonResources.ERR102005, WdgClockRef, "WdgClockRef", "WdgGeneral", "WdgEnableClkImmediateValue",
                        CdfFileName, WdgGeneralPath);
                }
            }

            return result;
        }

        /// <summary>
        /// [ERR102006]
        /// If WdgClkSettingsSlow and WdgClkSettingsFast contain the same value, then generate ERR.
        /// </summary>
        /// <returns> ValidationResult </returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102006()
        {
            // Both clock settings are compared as strings, each read from its own settings
            // container.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            var WdgClkSettingsSlow = Utils.GetParameterValue<string>("WdgSettingsSlow", "WdgClkSettingsSlow");
            var WdgClkSettingsFast = Utils.GetParameterValue<string>("WdgSettingsFast", "WdgClkSettingsFast");

            // The static string.Equals also reports two null values as equal, so two unset
            // settings raise this error too.
            if( string.Equals(WdgClkSettingsSlow, WdgClkSettingsFast))
            {
                // Both containers are looked up again only to put their short names in the
                // message; the fast container's path is reported as the location.
                var wdgSettingsFastContainer = Repository.GetContainerByDefName("Wdg", "WdgSettingsFast");
                var wdgSettingsSlowContainer = Repository.GetContainerByDefName("Wdg", "WdgSettingsSlow");
                var wdgSettingsFastPath = GetContainerPath("WdgSettingsFast");

                result.Type = ValidationResult.MessageType.Error;
                result.Code = 6;
                result.AddMessage(CommonResources.ERR102006, wdgSettingsFastContainer.ShortName, wdgSettingsSlowContainer.ShortName, CdfFileName, wdgSettingsFastPath);
            }

            return result;
        }

        /// <summary>
        /// [ERR102007]
        /// If WdgClkSettingsSlow is faster the WdgClkSettingsFast, then generate ERR.
        /// </summary>
        /// <returns> ValidationResult </returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102007()
        {
            // The exponents come from the utils object; CheckERR102023 and the GetNumerical
            // helpers turn them into clock values as powers of two.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            var exponentOfWdgClkSettingsSlow = Utils.GetExponentOfWdgClkSettingsSlow();
            var exponentOfWdgClkSettingsFast = Utils.GetExponentOfWdgClkSettingsFast();

            // An exponent of zero is treated as not set, and the check is skipped unless both
            // exponents are non-zero.
            if (exponentOfWdgClkSettingsSlow != 0 && exponentOfWdgClkSettingsFast != 0)
            {
                // A smaller exponent gives the smaller power of two, so slow must not be below
                // fast. For example, slow 10 and fast 12 raise the error; equal exponents pass.
                if (exponentOfWdgClkSettingsSlow < exponentOfWdgClkSettingsFast)
                {
                    var wdgSettingsSlowContainer = Repository.GetContainerByDefName("Wdg", "WdgSettingsSlow");
                    var wdgSettingsFastContainer = Repository.GetContainerByDefName("Wdg", "WdgSettingsFast");
                    var wdgSettingsFastPath = GetContainerPath("WdgSettingsFast");

                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 7;
                    result.AddMessage(CommonResources.ERR102007, wdgSettingsSlowContainer.ShortName, wdgSettingsFastContainer.ShortName, CdfFileName, wdgSettingsFastPath);
                }
            }

            return result;
        }

        /// <summary>
        /// [ERR102008]
        /// Check WdgInitialTimeout <= WdgMaxTimeout.
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102008()
        {
            // Both timeouts are read as doubles from WdgGeneral.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            var wdgInitialTimeout = Utils.GetParameterValue<double>("WdgGeneral", "WdgInitialTimeout");
            var wdgMaxTimeout = Utils.GetParameterValue<double>("WdgGeneral", "WdgMaxTimeout");

            // Equal values pass; for example, an initial timeout of 100 with a maximum of 50
            // raises error code 8.
            if (wdgInitialTimeout > wdgMaxTimeout)
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 8;
                result.AddMessage(CommonResources.ERR102008, 
                    CdfFileName,
                    WdgGeneralPath);
            }

            return result;
        }

        /// <summary>
        /// [ERR102009]
        /// Check WdgDisableAllowed in case when WdgDefaultMode is WDGIF_OFF_MODE.
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102009()
        {
            // Disabling must be allowed whenever the configured default mode is the off mode.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            var isWdgDisableAllowed = Utils.GetParameterValue<bool>("WdgGeneral", "WdgDisableAllowed");
            var wdgDefaultMode = Utils.GetParameterValue<string>("WdgSettingsConfig", "WdgDefaultMode");

            // The mode is matched as an exact, case-sensitive string; any other mode, or a true
            // flag, passes.
            if ( "WDGIF_OFF_MODE" == wdgDefaultMode && !isWdgDisableAllowed )
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 9;
                result.AddMessage(CommonResources.ERR102009,
                    CdfFileName,
                    WdgGeneralPath);
            }

            return result;
        }

        /// <summary>
        /// [ERR102010]
        /// Only one right WdgSettingsConfig is allowed per CDD. The PostBuildVariant of other should be false.
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102010()
        {
            // Returns every WdgSettingsConfig container grouped by key; each group's list is
            // checked on its own.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            var wdgSettingsConfig = Repository.GetAllInstancesContainersByDefName("Wdg", "WdgSettingsConfig");
            // Each group with more than one container adds its own message to the same result, so
            // one result can carry several messages.
            foreach (var list in wdgSettingsConfig.Values)
            {
                if (list.Count > 1)
                {
                    // Only the first container's path is reported for a group. For example, a list
                    // of three containers gives one message that points at the first.
                    string containerPath = list.FirstOrDefault().Path;

                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 10;
                    result.AddMessage(CommonResources.ERR102010,
                        CdfFileName,
                        containerPath);
                }
            }
            return result;
        }

        /// <summary>
        /// [ERR102013]
        /// Check WdgWindowOpenPeriodSetting <= WdgInterruptOutputTimingSetting.
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102013()
        {
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            var WdgWindowOpenPeriodSetting = Utils.GetParameterValue<Int64>("WdgGeneral", "WdgWindowOpenPeriodSetting");
            var wdgInterruptOutputTimingSetting = Utils.GetParameterValue<Int64>("WdgGeneral", "WdgInterruptOutputTimingSetting");

            if (0 != WdgWindowOpenPeriodSetting && 0 != wdgInterruptOutputTimingSetting)
            {
                if (WdgWindowOpenPeriodSetting > wdgInterruptOutputTimingSetting)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 13;
                    result.AddMessage(CommonResources.ERR102013,
                        "WdgWindowOpenPeriodSetting",
                        "WdgInterruptOutputTimingSetting",
                        CdfFileName,
                        WdgGeneralPath);
                }
            } 

            return result;
        }
        /// <summary>
        /// [ERR102016]
        /// For a given CDD, only one Module Configuration for WdgSettingsConfig should exist else 
        /// validation error should be thrown while building the application.
        ///   Eg .Msi / Msi8 / Msi7 …
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102016()
        {
            // Detects the same WdgSettingsConfig short name appearing in more than one group
            // returned by the repository.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            // Collects short names already seen, in visiting order, so that only repeats after the
            // first occurrence are reported.
            List<string> wdgSettingsConfigShortNames = new List<string>();
            var wdgSettingsConfig = Repository.GetAllInstancesContainersByDefName("Wdg", "WdgSettingsConfig");
            foreach (var list in wdgSettingsConfig.Values)
            {
                // Only the first container of each group is compared; its ShortName is read
                // directly, so each group is expected to hold at least one container.
                var shortNameWdgSettingsConfig = list.FirstOrDefault();

                // A name seen before adds a message with this container's path. For example,
                // groups with first names A, B, A give one message for the third group.
                if (wdgSettingsConfigShortNames.Contains(shortNameWdgSettingsConfig.ShortName))
                {
                    string containerPath = shortNameWdgSettingsConfig.Path;

                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 16;
                    result.AddMessage(CommonResources.ERR102016, CdfFileName, containerPath);
                }
                else
                {
                    wdgSettingsConfigShortNames.Add(shortNameWdgSettingsConfig.ShortName);
                }
            }
            return result;
        }
        /// <summary>
        /// [ERR102020]
        /// Check that WdgClockRef is configured if WdgEnableClkImmediateValue is disabled
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102020()
        {
            // Complements CheckERR102005: both apply while the immediate clock value is disabled,
            // and this one catches a reference that is left empty.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            var wdgEnableClkImmediateValue = Utils.GetParameterValue<bool>("WdgGeneral", "WdgEnableClkImmediateValue");
            var wdgClockRef = Utils.GetParameterValue<string>("WdgGeneral", "WdgClockRef");

            // IsNullOrEmpty treats a null and an empty reference alike, so either raises code 20.
            if (!wdgEnableClkImmediateValue && string.IsNullOrEmpty(wdgClockRef))
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 20;
                result.AddMessage(CommonResources.ERR102020,
                                  "WdgClockRef",
                                  "WdgGeneral",
                                  "WdgEnableClkImmediateValue",
                                  CdfFileName,
                                  WdgGeneralPath);
            }

            return result;
        }

        /// <summary>
        /// [ERR102022]
        /// This Pre-compile time check is to be applied only when WdgEnableClkImmediateValue is enabled.
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102022()
        {
            // Checks that the chosen immediate clock setting agrees with the MCU peripheral clock
            // frequency.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            var enableImmediateValue = Utils.GetParameterValue<bool>("WdgGeneral", "WdgEnableClkImmediateValue");
            string wdgClockRefImmediateValue =
                Utils.GetParameterValue<string>("WdgGeneral", "WdgClockRefImmediateValue");

            // The peripheral clock is obtained from the utils object before the condition, and is
            // read even when the check then does nothing.
            double peripheralClkValue = Utils.GetMcuPeripheralClock();

            // The rule applies only when the immediate value is enabled and a setting is present;
            // an empty setting is left to CheckERR102033.
            if (enableImmediateValue && !string.IsNullOrEmpty(wdgClockRefImmediateValue))
            {
                // Each clause pairs one setting name with one exact clock value; the error fires
                // when the clock equals a listed value but the setting is a different name. For
                // example, clock 240000 with setting WDTBTCKI_10MHZ fails the third clause. A
                // clock that matches none of the values never fails.
                if (("WDTBTCKI_10MHZ" != wdgClockRefImmediateValue && 10000000 == peripheralClkValue) ||
                    ("WDTBTCKI_312_5KHZ" != wdgClockRefImmediateValue && 312500 == peripheralClkValue) ||
                    ("WDTBTCKI_240KHZ" != wdgClockRefImmediateValue && 240000 == peripheralClkValue) ||
                    ("WDTBTCKI_1_875KHZ" != wdgClockRefImmediateValue && 1875 == peripheralClkValue) ||
                    ("WDTBCKI_250KHZ" != wdgClockRefImmediateValue && 250000 == peripheralClkValue)
                    )
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 22;
                    result.AddMessage(CommonResources.ERR102022,
                                         "WdgClockRefImmediateValue",
                                         BasicConfiguration.InstanceIndex.ToString(),
                                         "WdgEnableClkImmediateValue",
                                         CdfFileName,
                                         WdgGeneralPath);
                }
            }

            return result;
        }

        /// <summary>
        /// [ERR102023]
        /// WdgInterruptOutputTimingSetting > WdgClkSettingsSlow.
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102023()
        {
            // All three parameters are read before the zero test, although only the timing setting
            // gates the work.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            var wdgDefaultMode = Utils.GetParameterValue<string>("WdgSettingsConfig", "WdgDefaultMode");
            var wdgArbitraryTimingInterruptMode = Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");
            var wdgInterruptOutputTimingSetting = Utils.GetParameterValue<Int64>("WdgGeneral", "WdgInterruptOutputTimingSetting");

            // A timing setting of zero is treated as unset and skips the comparison, so no clock
            // value is computed for it.
            if (0 != wdgInterruptOutputTimingSetting)
            {
                // This is 2 raised to the slow exponent; an exponent of 0 gives 1, so then any
                // timing setting above 1 fails.
                double numericalOfWdgClkSettingsSlow = GetNumericalOfWdgClkSettingsSlow();

                // For off mode the limit is the slow clock value, and equal passes. For example, a
                // slow exponent of 16 gives 65536, so a setting of 70000 raises code 23 and 65536
                // does not.
                if ("WDGIF_OFF_MODE" == wdgDefaultMode
                    && wdgArbitraryTimingInterruptMode
                    && wdgInterruptOutputTimingSetting > numericalOfWdgClkSettingsSlow)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 23;
                    result.AddMessage(CommonResources.ERR102023,
                                        "WdgInterruptOutputTimingSetting",
                                        "WdgClkSettingsSlow",
                                        "WdgDefaultMode",
                                        "WdgArbitraryTimingInterruptMode",
                                        CdfFileName,
                                        WdgGeneralPath);
                }
            }

            return result;
        }

        /// <summary>
        /// [ERR102024]
        /// WdgInterruptOutputTimingSetting > WdgClkSettingsFast.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102024()
        {
            // Same pattern as CheckERR102023, but it applies to the fast default mode and compares
            // against the fast clock value.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            var wdgDefaultMode = Utils.GetParameterValue<string>("WdgSettingsConfig", "WdgDefaultMode");
            var wdgArbitraryTimingInterruptMode = Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");
            var wdgInterruptOutputTimingSetting = Utils.GetParameterValue<Int64>("WdgGeneral", "WdgInterruptOutputTimingSetting");

            if (0 != wdgInterruptOutputTimingSetting)
            {
                double numericalOfWdgClkSettingsFast = GetNumericalOfWdgClkSettingsFast();

                // The fast mode is matched exactly; a fast exponent of 12 gives 4096, so a timing
                // setting of 5000 raises code 24.
                if ("WDGIF_FAST_MODE" == wdgDefaultMode
                    && wdgArbitraryTimingInterruptMode
                    && wdgInterruptOutputTimingSetting > numericalOfWdgClkSettingsFast)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 24;
                    result.AddMessage(CommonResources.ERR102024,
                                        "WdgInterruptOutputTimingSetting",
                                        "WdgClkSettingsFast",
                                        "WdgDefaultMode",
                                        "WdgArbitraryTimingInterruptMode",
                                        CdfFileName,
                                        WdgGeneralPath);
                }
            }

            return result;
        }

        /// <summary>
        /// [ERR102025]
        /// WdgInterruptOutputTimingSetting > WdgClkSettingsSlow.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102025()
        {
            // Same pattern as CheckERR102023 with the same slow limit, but it applies when the
            // default mode is slow.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            var wdgDefaultMode = Utils.GetParameterValue<string>("WdgSettingsConfig", "WdgDefaultMode");
            var wdgArbitraryTimingInterruptMode = Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");
            var wdgInterruptOutputTimingSetting = Utils.GetParameterValue<Int64>("WdgGeneral", "WdgInterruptOutputTimingSetting");

            if (0 != wdgInterruptOutputTimingSetting)
            {
                double numericalOfWdgClkSettingsSlow = GetNumericalOfWdgClkSettingsSlow();

                // Only one of CheckERR102023, CheckERR102024 and this rule can fire for a given
                // default mode, since each tests a different mode string.
                if ("WDGIF_SLOW_MODE" == wdgDefaultMode
                    && wdgArbitraryTimingInterruptMode
                    && wdgInterruptOutputTimingSetting > numericalOfWdgClkSettingsSlow)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 25;
                    result.AddMessage(CommonResources.ERR102025,
                                        "WdgInterruptOutputTimingSetting",
                                        "WdgClkSettingsSlow",
                                        "WdgDefaultMode",
                                        "WdgArbitraryTimingInterruptMode",
                                        CdfFileName,
                                        WdgGeneralPath);
                }
            }

            return result;
        }

        /// <summary>
        /// [ERR102027]
        /// Check that WdgInitialTimeout value is supported by hardware when the 
        /// used mode is WDGIF_SLOW_MODE and WdgEnableClkImmediateValue parameter is disabled
        /// This check is NA for Wdg
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102027()
        {
            // Returns null instead of a ValidationResult, so this rule adds no message.
            return null;
        }

        /// <summary>
        /// [ERR102028]
        /// Check that WdgInitialTimeout value is supported by hardware when the 
        /// used mode is WDGIF_FAST_MODE and WdgEnableClkImmediateValue parameter is disabled
        /// This check is NA for Wdg
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102028()
        {
            // Returns null like CheckERR102027 and reports nothing.
            return null;
        }

        /// <summary>
        /// [ERR102030]
        /// Check that WdgInitialTimeout value is supported by hardware and/or WatchdogTimer resource assigned
        /// to the WdgInstance when the used mode is WDGIF_OFF_MODE and 
        /// WdgArbitraryTimingInterruptMode parameter is disabled
        /// This check is NA for Wdg
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102030()
        {
            // Returns null and reports nothing for this module.
            return null;
        }

        /// <summary>
        /// [ERR102031]
        /// Check demself module is integrated in the project, and followed container paths:
        ///  - WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED, WDG_E_MODE_FAILED, WDG_E_INT_INCONSISTENT,
        ///    WDG_E_ILLEGAL_UPDATE_REGISTER, WDG_E_TRIGGER_TIMEOUT.
        ///  - WdgDemEventParameterRefs/WDG_E_ECM_INT_INCONSISTENT (only if WdgECMInterruptConsistencyCheck is enabled).
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102031()
        {
            // Checks that each watchdog DEM event reference points to an existing path in the Dem
            // module.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            // Maps each event name to the WdgGeneral boolean that enables its check; "NA" marks an
            // event that is always checked.
            Dictionary<string, string> eventParameters = new Dictionary<string, string>()
            {
                {"WDG_E_DISABLE_REJECTED", "NA" },
                {"WDG_E_MODE_FAILED", "NA" },
                {"WDG_E_ECM_INT_INCONSISTENT", "WdgECMInterruptConsistencyCheck" },
                {"WDG_E_ILLEGAL_UPDATE_REGISTER", "NA" },
                {"WDG_E_INT_INCONSISTENT", "WdgInterruptConsistencyCheck" },
                {"WDG_E_TRIGGER_TIMEOUT", "NA" },
            };
            foreach (string eventName in eventParameters.Keys)
            {
                // The gating flag is read only for events not marked "NA", because the ||
                // short-circuits before reading a parameter named "NA".
                if(eventParameters[eventName].Equals("NA") || 
                    Utils.GetParameterValue<bool>("WdgGeneral", eventParameters[eventName]))
                {
                    // The reference path is read from the DEM event container under the event's
                    // own name.
                    string path = Utils.GetParameterValue<string>("WdgDemEventParameterRefs", eventName);                
                    // An empty reference is skipped; only a non-empty path that does not exist in
                    // Dem is reported.
                    if (!string.IsNullOrEmpty(path) && !Repository.IsExistedPath(path, "Dem"))
                    {
                        // Get container name from path
                        string containerPath = GetContainerPath("WdgDemEventParameterRefs");
                        // The container's last path element is used as its display name in the
                        // message, next to the full path.
                        string containerName = StringUtils.GetElementLastInArray(containerPath, '/');

                        result.AddMessage(CommonResources.ERR102031,
                            path,
                            eventName,
                            containerName,
                            CdfFileName,
                            containerPath);
                    }
                }
            }

            // Type and Code are set after the loop, once, so any number of failed events yields a
            // single error result with one message each.
            if (result.Message.Count > 0)
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 31;
            }

            return result;
        }

        /// <summary>
        /// [ERR102032]
        /// Each instance must be assigned to a unique WDTB unit.
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102032()
        {
            // Checks that no two WdgGeneral containers of this module, across all instances,
            // select the same WDTB unit.
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            // Units already claimed, kept across every group, so duplicates are found across
            // instances and not only within one group.
            List<string> executedUnits = new List<string>();

            // The module name from the basic configuration chooses which module's WdgGeneral
            // containers are gathered.
            Dictionary<string, IList<Container>> generalContainers = this.Repository.GetAllInstancesContainersByDefName(this.BasicConfiguration.ModuleName, "WdgGeneral");
            foreach (IList<Container> containers in generalContainers.Values)
            {
                foreach (Container container in containers)
                {
                    ItemValue wdgSelectWdtbUnit = container.GetParameterValue("WdgSelectWDTBUnit");
                    // The first container to use a unit claims it; each later container with that
                    // unit adds a message. For example, units U0, U1, U0 give one message, on the
                    // third container.
                    if (executedUnits.Contains(wdgSelectWdtbUnit.Value<string>()))
                    {
                        result.AddMessage(CommonResources.ERR102032, wdgSelectWdtbUnit.Value<string>(), CdfFileName, container.Path);
                    }
                    else
                    {
                        executedUnits.Add(wdgSelectWdtbUnit.Value<string>());
                    }
                }
            }

            // As in CheckERR102031, Type and Code are set only when at least one duplicate was
            // found.
            if (result.Message.Count > 0)
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 32;
            }

            return result;
        }

        /// <summary>
        /// [ERR102033]
        /// Check that WdgClockRefImmediateValue is specified if WdgEnableClkImmediateValue is true.
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102033()
        {
            // Requires an immediate clock setting whenever the immediate value is enabled;
            // CheckERR102022 then checks that setting against the clock.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            var wdgEnableClkImmediateValue = Utils.GetParameterValue<bool>("WdgGeneral", "WdgEnableClkImmediateValue");
            var wdgClockRefImmediateValue = Utils.GetParameterValue<string>("WdgGeneral", "WdgClockRefImmediateValue");

            if (wdgEnableClkImmediateValue && string.IsNullOrEmpty(wdgClockRefImmediateValue))
            {
                // The container is fetched here for its path instead of using WdgGeneralPath.
                var wdgGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "WdgGeneral");

                result.Type = ValidationResult.MessageType.Error;
                result.Code = 33;
                result.AddMessage(CommonResources.ERR102033,
                    CdfFileName,
                    wdgGeneralContainer.Path);
            }

            return result;
        }

        /// <summary>
        /// [ERR102034]
        /// Check that WdgInterruptOutputTimingSetting, WdgWindowOpenPeriodSetting is specified if
        /// WdgArbitraryTimingInterruptMode = true.
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR102034()
        {
            // Requires both timing parameters to be non-zero when the arbitrary timing interrupt
            // mode is on.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            var paramGeneralTimingInterrupt = new List<string>()
            { 
                "WdgInterruptOutputTimingSetting",
                "WdgWindowOpenPeriodSetting"
            };
            var arbitraryTimingInterruptMode = Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");

            // Builds one message text that lists every missing parameter rather than one message
            // each.
            string missedParameters = string.Empty;
            if (arbitraryTimingInterruptMode)
            {
                foreach (string paramName in paramGeneralTimingInterrupt)
                {
                    // Zero is treated as not specified, so a value explicitly set to 0 also counts
                    // as missing.
                    long paramValue = Utils.GetParameterValue<long>("WdgGeneral", paramName);
                    if (0 == paramValue)
                    {
                        // Each missing name is quoted and followed by a space; with both missing
                        // the text is 'WdgInterruptOutputTimingSetting'
                        // 'WdgWindowOpenPeriodSetting' plus a trailing space.
                        missedParameters += string.Format("'{0}' ", paramName);
                    }
                }
            }

            // A non-empty list is possible only when the mode is on, so the error never fires
            // while the mode is off.
            if (string.Empty != missedParameters)
            {
                var wdgGeneralContainer = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "WdgGeneral");

                result.Type = ValidationResult.MessageType.Error;
                result.Code = 34;
                result.AddMessage(CommonResources.ERR102034, missedParameters, "WdgGeneral",
                    "WdgArbitraryTimingInterruptMode", CdfFileName, wdgGeneralContainer.Path);
            }

            return result;
        }

        #endregion
        #region post-intermediation validation functions

        /// <summary>
        /// [WRN102001]
        /// If WdgInitialTimeout is zero and WdgDefaultMode is WDGIF_SLOW_MODE or WDGIF_FAST_MODE,
        /// then generate a warning message.
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN102001()
        {
            // Runs after intermediation because the time values it reports come from the
            // intermediate data.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            var wdgDefaultMode = Utils.GetParameterValue<string>("WdgSettingsConfig", "WdgDefaultMode");
            var wdgInitialTimeout = Utils.GetParameterValue<double>("WdgGeneral", "WdgInitialTimeout");

            // Check that WdgInitialTimeout value is zero
            if (0 == wdgInitialTimeout)
            {
                // Only the slow and fast modes warn; a zero timeout in off mode or any other mode
                // produces nothing.
                if ("WDGIF_SLOW_MODE" == wdgDefaultMode)
                {

                    // The computed slow time value is read from the intermediate data by a key
                    // string and placed in the message as text.
                    string slowTimeValue = IntermediateData.GetStringDataByPath("GetSlowTimeValue");
                    result.Type = ValidationResult.MessageType.Warning;
                    result.Code = 1;
                    result.AddMessage(CommonResources.WRN102001,
                        slowTimeValue,
                        CdfFileName,
                        WdgGeneralPath);
                }
                else if ("WDGIF_FAST_MODE" == wdgDefaultMode)
                {
                    string fastTimeValue = IntermediateData.GetStringDataByPath("GetFastTimeValue");
                    result.Type = ValidationResult.MessageType.Warning;
                    result.Code = 1;
                    result.AddMessage(CommonResources.WRN102001,
                        fastTimeValue,
                        CdfFileName,
                        WdgGeneralPath);
                }
            }

            return result;
        }

        /// <summary>
        /// [WRN102002]
        /// If WdgClockRef is invalid and WdgEnableClkImmediateValue is true, then generate a warning message.
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN102002()
        {
            // Complements CheckERR102005 for an enabled immediate value: an unresolved clock
            // reference only warns here, because the immediate clock value is used.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            var wdgEnableClkImmediateValue = Utils.GetParameterValue<bool>("WdgGeneral", "WdgEnableClkImmediateValue");
            var wdgClockRef = Utils.GetParameterValue<string>("WdgGeneral", "WdgClockRef");

            // An empty reference in this state is reported as information by CheckINF102004
            // instead.
            if (wdgEnableClkImmediateValue && !string.IsNullOrEmpty(wdgClockRef))
            {
                var mcuContainer = this.Repository.GetContainerByShortNamePath("Mcu", wdgClockRef);

                // Null means the short-name path is not found in the Mcu module; the message
                // includes the instance index.
                if (mcuContainer == null)
                {
                    result.Type = ValidationResult.MessageType.Warning;
                    result.Code = 2;
                    result.AddMessage(CommonResources.WRN102002,
                                                       BasicConfiguration.InstanceIndex.ToString(),
                                                       CdfFileName,
                                                       WdgGeneralPath);
                }
            }

            return result;
        }

        /// <summary>
        /// [WRN102003]
        /// This check is to be applied only for WdgArbitraryTimingInterruptMode = TRUE.
        /// If WdgDefaultMode is 'WDGIF_OFF_MODE' and
        /// WdgClkSettingsFast < WdgInterruptOutputTimingSetting < WdgClkSettingsSlow,then generate Warning message.
        /// </summary>
        /// <returns></returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN102003()
        {
            // Warns when the timing setting lies strictly between the fast and slow clock values
            // while in off mode.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };

            var wdgDefaultMode = Utils.GetParameterValue<string>("WdgSettingsConfig", "WdgDefaultMode");
            var wdgArbitraryTimingInterruptMode = Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");
            var wdgInterruptOutputTimingSetting = Utils.GetParameterValue<Int64>("WdgGeneral", "WdgInterruptOutputTimingSetting");

            // Zero skips the check as in the other timing rules, so neither clock value is
            // computed.
            if (0 != wdgInterruptOutputTimingSetting)
            {
                double numericalOfWdgClkSettingsFast = GetNumericalOfWdgClkSettingsFast();
                double numericalOfWdgClkSettingsSlow = GetNumericalOfWdgClkSettingsSlow();

                // Both bounds are strict. For example, fast exponent 10 gives 1024 and slow
                // exponent 16 gives 65536, so a setting of 4096 warns, while 1024 or 65536 does
                // not; above 65536, CheckERR102023 reports an error instead.
                if ("WDGIF_OFF_MODE" == wdgDefaultMode
                    && wdgArbitraryTimingInterruptMode
                    && numericalOfWdgClkSettingsFast < wdgInterruptOutputTimingSetting
                    && wdgInterruptOutputTimingSetting < numericalOfWdgClkSettingsSlow)
                {
                    result.Type = ValidationResult.MessageType.Warning;
                    result.Code = 3;
                    result.AddMessage(CommonResources.WRN102003,
                                        "WdgInterruptOutputTimingSetting",
                                        "WdgClkSettingsFast",
                                        "WdgClkSettingsSlow",
                                        "WdgDefaultMode",
                                        "WdgArbitraryTimingInterruptMode",
                                        WdgGeneralPath,
                                        CdfFileName);
                }
            }

            return result;
        }
        #endregion
        #region Information validation functions

        /// <summary>
        /// Check WdgArbitraryTimingInterruptMode set to false.
        /// Information is generated with message:
        /// INF102001 - "Chosen used timer of Slow Mode sets WDT to the <WdgTimeout> value which is referred in macro 
        /// WDG_SLOW_TIME_VALUE. The real value will be calculated during initialization based on hardware timer configuration. 
        /// In this case this WDT period can be less than <WdgTimeout> value."
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF102001()
        {
            // Informs that the slow-mode period comes from intermediate data whenever the
            // arbitrary timing interrupt mode is off.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            var wdgArbitraryTimingInterruptMode = Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");
            // With the mode off, this rule and CheckINF102002 both fire; with it on, only
            // CheckINF102003 fires.
            if (!wdgArbitraryTimingInterruptMode)
            {
                result.Type = ValidationResult.MessageType.Information;
                result.Code = 1;
                result.AddMessage(CommonResources.INF102001,
                    IntermediateData.GetStringDataByPath("GetSlowTimeValue"),
                    CdfFileName,
                    WdgGeneralPath);
            }

            return result;
        }

        /// <summary>
        /// Check WdgArbitraryTimingInterruptMode set to false.
        /// Information is generated with message:
        /// INF102002 - "Chosen used timer of Fast Mode sets WDT to the <WdgTimeout> value which is referred in macro 
        /// WDG_FAST_TIME_VALUE. The real value will be calculated during initialization based on hardware timer configuration. 
        /// In this case this WDT period can be less than <WdgTimeout> value."
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF102002()
        {
            // Same as CheckINF102001, but it reports the fast time value from the intermediate
            // data.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            var wdgArbitraryTimingInterruptMode = Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");
            if (!wdgArbitraryTimingInterruptMode)
            {
                result.Type = ValidationResult.MessageType.Information;
                result.Code = 2;
                result.AddMessage(CommonResources.INF102002,
                    IntermediateData.GetStringDataByPath("GetFastTimeValue"),
                    CdfFileName,
                    WdgGeneralPath);
            }

            return result;
        }

        /// <summary>
        /// Check WdgArbitraryTimingInterruptMode set to true.
        /// Information is generated with message:
        /// INF102003 - "Chosen used timer of TimingSetting sets WDT to the <WdgTimeout> value which is
        /// referred in macro WDG_SETTING_TIME_VALUE. The real value will be calculated during initialization 
        /// based on hardware timer configuration. In this case WDT period can be less than <WdgTimeout> value."
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PostIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF102003()
        {
            // The only information rule that applies when the arbitrary timing interrupt mode is
            // on; it reports the setting time value.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            var wdgArbitraryTimingInterruptMode = Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");

            if (wdgArbitraryTimingInterruptMode)
            {
                result.Type = ValidationResult.MessageType.Information;
                result.Code = 3;
                result.AddMessage(CommonResources.INF102003,
                    IntermediateData.GetStringDataByPath("GetSettingTimeValue"),
                    CdfFileName,
                    WdgGeneralPath);
            }

            return result;
        }

        /// <summary>
        /// Check If WdgEnableClkImmediateValue is true and WdgClockRef is not configured.
        /// Information is generated with message:
        /// INF102004 - "Watchdog uses watchdog specific clock for <Element> because the corresponding module 
        /// configuration reference has not been configured. If suchlike configuration is intended, it can be 
        /// safeties ignored inside GUI"
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF102004()
        {
            // Informs that the watchdog-specific clock is used when the immediate value is enabled
            // and no clock reference is set.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            var wdgEnableClkImmediateValue = Utils.GetParameterValue<bool>("WdgGeneral", "WdgEnableClkImmediateValue");
            var wdgClockRef = Utils.GetParameterValue<string>("WdgGeneral", "WdgClockRef");

            // The message includes the instance index from the basic configuration so the user can
            // tell instances apart.
            if (wdgEnableClkImmediateValue && string.IsNullOrEmpty(wdgClockRef))
            {
                result.Type = ValidationResult.MessageType.Information;
                result.Code = 4;
                result.AddMessage(CommonResources.INF102004,
                    BasicConfiguration.InstanceIndex.ToString(),
                    CdfFileName,
                    WdgGeneralPath);
            }

            return result;
        }

        /// <summary>
        /// Check If WdgEnableClkImmediateValue is false.
        /// Information is generated with message:
        /// INF102005 - "Watchdog runs with enables derivative related watchdog clock or configured 
        /// WdgClockRefImmediateValue value. Based on the hardware clock frequency user can observe 
        /// time derivations for computed watchdog cycle time (WDT period)."
        /// </summary>
        /// <returns>ValidationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckINF102005()
        {
            // Fires whenever the immediate value is disabled, independent of the clock reference;
            // CheckERR102005 and CheckERR102020 check that reference in this state.
            var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId };
            var wdgEnableClkImmediateValue = Utils.GetParameterValue<bool>("WdgGeneral", "WdgEnableClkImmediateValue");
            if (!wdgEnableClkImmediateValue)
            {
                result.Type = ValidationResult.MessageType.Information;
                result.Code = 5;
                result.AddMessage(CommonResources.INF102005,
                    CdfFileName,
                    WdgGeneralPath);
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Get path to container
        /// </summary>
        /// <param name="containerName">Name of container</param>
        /// <returns>Path to container</returns>
        protected string GetContainerPath(string containerName)
        {
            // The lookup is scoped to the module named in the basic configuration, by container
            // definition name.
            var container = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, containerName);
            // Returns an empty string instead of null when the container is missing, so callers
            // can format messages without a null check.
            return container != null ? container.Path : string.Empty;
        }

        /// <summary>
        /// Get the numerical value of WdgClkSettingsSlow
        /// </summary>
        /// <returns> 2 raised to the exponent of WdgClkSettingsSlow</returns>
        protected double GetNumericalOfWdgClkSettingsSlow()
        {
            double numericalOfWdgClkSettingsSlow;
            // The exponent comes from the utils object; CheckERR102007 treats zero as unset, but
            // here zero still gives a result of 1.
            var exponentOfWdgClkSettingsSlow = Utils.GetExponentOfWdgClkSettingsSlow();

            // Math.Pow returns a double; for example, an exponent of 16 gives 65536, which the
            // callers compare with a long timing setting.
            numericalOfWdgClkSettingsSlow = Math.Pow(2, exponentOfWdgClkSettingsSlow);
            
            return numericalOfWdgClkSettingsSlow;
        }

        /// <summary>
        /// Get the numerical value of WdgClkSettingsFast
        /// </summary>
        /// <returns> 2 raised to the exponent of WdgClkSettingsFast</returns>
        protected double GetNumericalOfWdgClkSettingsFast()
        {
            double numericalOfWdgClkSettingsFast;
            // Mirrors the slow helper with the fast exponent.
            var exponentOfWdgClkSettingsFast = Utils.GetExponentOfWdgClkSettingsFast();

            // For example, an exponent of 10 gives 1024; a zero exponent gives 1.
            numericalOfWdgClkSettingsFast = Math.Pow(2, exponentOfWdgClkSettingsFast);
            
            return numericalOfWdgClkSettingsFast;
        }
    }
}
