/*
 * Runs pre-intermediation checks on the MCU module's clock monitor and mode settings. Each check
 * returns a ValidationResult that starts as Success and switches to Error, with one formatted
 * message per failing case. The clock checks walk every McuClockSettingConfig container and its
 * McuClockMonitorSettingConf child. One requires each enabled clock monitor operation flag to have
 * a matching ECM error source entry under McuConfig. The other derives a clock value and an
 * accuracy figure for each enabled monitor channel and passes them to getClmValue. The mode checks
 * walk each McuModeSettingConf under McuConfig, testing McuPowerGoodCount, the wake-up factor flag
 * and wake-up factor names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.McuCommon.MapName;
using Elmerex.Generator.McuCommon.Properties;
using Elmerex.Generator.McuCommon.Utils;
using Elmerex.Generator.McuCommon.Validation;
using Elmerex.Generator.McuU2x.Common.MapName;

using System.Linq;
using Elmerex.Generator.McuU2x.Properties;


namespace Elmerex.Generator.McuU2x.Common.Validation
{
    public partial class McuU2xValidation : CommonValidation
    {
        /// <summary>
        /// ERR101016: in every clock setting, each clock monitor operation flag that reads true
        /// must have an error-source container whose McuEcmErrorSource equals the ID mapped to that
        /// flag. Each miss appends its own message, so a configuration with no error sources at all
        /// gets one message per enabled flag.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101016()
        {
            // The result starts as Success with an empty message list. Any failure below flips
            // Type to Error and appends, so one call can report every problem it finds rather than
            // stopping at the first.
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Success,
                Message = new System.Collections.Generic.List<string>(),
                Code = 16,
                ModuleId = BasicConfiguration.ModuleId
            };

            // Maps each error-source ID to the operation flag that requires it. McuClm4Operation
            // is checked separately above this loop because it shares MCU_CLMA3AND4ERROR_ID_51
            // with McuClm3Operation. For example, with both flags true and no container holding
            // that ID, two messages are added, one naming each flag.
            var errorSourceMap = new Dictionary<string, string>()
            {
                { "MCU_CLMA0ERROR_ID_48", "McuClm0Operation"},
                { "MCU_CLMA1ERROR_ID_49", "McuClm1Operation"},
                { "MCU_CLMA2ERROR_ID_50", "McuClm2Operation"},
                { "MCU_CLMA3AND4ERROR_ID_51", "McuClm3Operation"},
                { "MCU_CLMA5ERROR_ID_52", "McuClm5Operation"},
                { "MCU_CLOCKMONITORERRORPE0_ID_229", "McuClm6Operation"},
                { "MCU_CLOCKMONITORERRORPE1_ID_261", "McuClm7Operation"},
                { "MCU_CLOCKMONITORERRORPE2_ID_293", "McuClm8Operation"},
                { "MCU_CLOCKMONITORERRORPE3_ID_325", "McuClm9Operation"}
            };

            // Each clock setting container is checked on its own, and messages from all of them
            // collect in the same result.
            var mcuclockSettings = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "McuClockSettingConfig");
            foreach (var mcuclockSetting in mcuclockSettings)
            {
                // Clock monitor error
                var clockMonitorConfig = mcuclockSetting.GetChildByDefName("McuClockMonitorSettingConf");
                // The error-source containers come from McuConfig, not from the current clock
                // setting, so the same list is searched for every clock setting.
                var siblings = this.McuConfig.GetChildsByDefName(CommonMapName.CommonEcm.McuEcmErrorSourcesCfg);

                // ERR101016 for MCU_CLMA3AND4ERROR_ID_51
                var checkClm4 = clockMonitorConfig.GetParameterValue("McuClm4Operation");
                // McuClm4Operation gets its own block so that its message names McuClm4Operation
                // while still requiring the shared MCU_CLMA3AND4ERROR_ID_51 source.
                if (checkClm4.Value<bool>())
                {
                    // With no error-source containers at all, the required ID cannot be present,
                    // so the message is added without scanning.
                    if (siblings.Count == 0)
                    {
                        // ERR101016
                        var error = string.Format(CommonResource.ERR101016, "MCU_CLMA3AND4ERROR_ID_51", CommonMapName.CommonEcm.McuEcmErrorSource,
                            CommonMapName.CommonEcm.McuEcmErrorSourcesCfg, "McuClm4Operation", this.GetCdfFileName(), clockMonitorConfig.Path);

                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 16;
                        result.Message.Add(error);
                    }
                    else
                    {
                        // The comparison is an exact, case-sensitive string match on each
                        // container's McuEcmErrorSource value. A single matching container
                        // anywhere in the list satisfies the flag.
                        var isHasErrorid = siblings.Any(x => x.GetParameterValue(CommonMapName.CommonEcm.McuEcmErrorSource).Value<string>().Equals("MCU_CLMA3AND4ERROR_ID_51"));
                        if (!isHasErrorid)
                        {
                            // ERR101016
                            var error = string.Format(CommonResource.ERR101016, "MCU_CLMA3AND4ERROR_ID_51", CommonMapName.CommonEcm.McuEcmErrorSource,
                                CommonMapName.CommonEcm.McuEcmErrorSourcesCfg, "McuClm4Operation", this.GetCdfFileName(), clockMonitorConfig.Path);

                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 16;
                            result.Message.Add(error);
                        }
                    }
                }

                // ERR101016 for another Clock monitor error
                foreach (var param in errorSourceMap)
                {
                    // The flag is read by name from the clock monitor container, using the
                    // dictionary value.
                    var checkError = clockMonitorConfig.GetParameterValue(param.Value);
                    // A disabled flag needs no error source and produces nothing.
                    if (!checkError.Value<bool>())
                    {
                        continue;
                    }

                    // With an empty list the flag fails immediately. The continue keeps the same
                    // flag from reaching the Any check below and reporting a second time.
                    if (siblings.Count == 0)
                    {
                        // ERR101016
                        var error = string.Format(CommonResource.ERR101016, param.Key, CommonMapName.CommonEcm.McuEcmErrorSource,
                            CommonMapName.CommonEcm.McuEcmErrorSourcesCfg, param.Value, this.GetCdfFileName(), clockMonitorConfig.Path);

                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 16;
                        result.Message.Add(error);
                        continue;
                    }

                    // This is the same exact match as for McuClm4Operation, this time against the
                    // dictionary key.
                    var isHasError = siblings.Any(x => x.GetParameterValue(CommonMapName.CommonEcm.McuEcmErrorSource).Value<string>().Equals(param.Key));
                    if (isHasError)
                    {
                        continue;
                    }

                    // ERR101016
                    string error016 = string.Format(CommonResource.ERR101016, param.Key, CommonMapName.CommonEcm.McuEcmErrorSource,
                        CommonMapName.CommonEcm.McuEcmErrorSourcesCfg, param.Value, this.GetCdfFileName(), clockMonitorConfig.Path);

                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 16;
                    result.Message.Add(error016);
                }
            }

            return result;
        }

        /// <summary>
        /// ERR101028: in every clock setting, each monitor channel 0 to 9 whose operation flag is
        /// true gets a clock value (value1) and an accuracy figure. Both are derived from that
        /// channel's entry in checkList and passed, with the channel's key list, to getClmValue.
        /// That call receives the result object, so any error state or message is added there.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101028()
        {
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Success,
                Code = 28, // Error_28
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId 
            };

            var mcuclockSettings = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "McuClockSettingConfig");
            // Each key list holds the channel's operation flag name, monitoring clock accuracy
            // name and sampling clock accuracy name, and key[0] is the flag tested below. The
            // value list names two clock sources: values[0] decides how value1 is found and
            // values[1] how accuracy is found. The keys are List instances compared by reference,
            // so checkList[keys] works only because the same instances are enumerated from Keys.
            // Channels 6 to 9 share identical value lists but still have distinct keys.
            var checkList = new Dictionary<List<string>, List<string>>
            {
                // Clock Monitor Channel 0            
                {
                    new List<string>
                    {
                            // string.Format gives the flag name for this channel,
                            // McuClm0Operation. Every channel builds its three names the same way.
                            string.Format("McuClm{0}Operation", 0),
                            CommonMapName.CommonType.McuClm0MonitoringClockAccuracy,
                            string.Format("McuClm{0}SamplingClockAccuracy", 0)
                    },
                    new List<string>
                    {
                            "McuMainOscSelect",
                            McuMap.CLK_HSIOSC
                    }
                     },
                     // Clock Monitor Channel 1               
                     {
                    new List<string>
                    {
                            string.Format("McuClm{0}Operation", 1),
                            CommonMapName.CommonType.McuClm1MonitoringClockAccuracy,
                            string.Format("McuClm{0}SamplingClockAccuracy", 1)
                    },
                    new List<string>
                    {
                            "McuWDTClk",
                            McuMap.CLK_LSIOSC
                    }

                },

                // Clock Monitor Channel 2
                {
                    new List<string>
                    {
                            string.Format("McuClm{0}Operation", 2),
                            CommonMapName.CommonType.McuClm2MonitoringClockAccuracy,
                            string.Format("McuClm{0}SamplingClockAccuracy", 2)
                    },
                    new List<string>
                    {
                            McuMap.CLK_LSIOSC,
                            McuMap.CLK_HSIOSC
                    }

                },

                // Clock Monitor Channel 3
                {
                    new List<string>
                    {
                            string.Format("McuClm{0}Operation", 3),
                            CommonMapName.CommonType.McuClm3MonitoringClockAccuracy,
                            string.Format("McuClm{0}SamplingClockAccuracy", 3)
                    },
                    new List<string>
                    {
                            "McuLowSpeedPeriClk",
                            "McuMainOscSelect"
                    }

                },

                // Clock Monitor Channel 4
                {
                    new List<string>
                    {
                            string.Format("McuClm{0}Operation", 4),
                            CommonMapName.CommonType.McuClm4MonitoringClockAccuracy,
                            string.Format("McuClm{0}SamplingClockAccuracy", 4)
                    },
                    new List<string>
                    {
                            "McuLowSpeedPeriClk",
                            McuMap.CLK_HSIOSC
                    }

                },

                // Clock Monitor Channel 5
                {
                    new List<string>
                    {
                            string.Format("McuClm{0}Operation", 5),
                            CommonMapName.CommonType.McuClm5MonitoringClockAccuracy,
                            string.Format("McuClm{0}SamplingClockAccuracy", 5)
                    },
                    new List<string>
                    {
                            "McuUltraHighSpeedPeriClk",
                            "McuLowSpeedPeriClk"
                    }

                },

                // Clock Monitor Channel 6
                {
                    new List<string>
                    {
                            string.Format("McuClm{0}Operation", 6),
                            CommonMapName.CommonType.McuClm6MonitoringClockAccuracy,
                            string.Format("McuClm{0}SamplingClockAccuracy", 6)
                    },
                    new List<string>
                    {
                            "McuCpuMainSysClk",
                            "McuLowSpeedPeriClk"
                    }

                },

                // Clock Monitor Channel 7
                {
                    new List<string>
                    {
                            string.Format("McuClm{0}Operation", 7),
                            CommonMapName.CommonType.McuClm7MonitoringClockAccuracy,
                            string.Format("McuClm{0}SamplingClockAccuracy", 7)
                    },
                    new List<string>
                    {
                            "McuCpuMainSysClk",
                            "McuLowSpeedPeriClk"
                    }

                },

                // Clock Monitor Channel 8
                {
                    new List<string>
                    {
                            string.Format("McuClm{0}Operation", 8),
                            CommonMapName.CommonType.McuClm8MonitoringClockAccuracy,
                            string.Format("McuClm{0}SamplingClockAccuracy", 8)
                    },
                    new List<string>
                    {
                            "McuCpuMainSysClk",
                            "McuLowSpeedPeriClk"
                    }

                },

                // Clock Monitor Channel 9
                {
                    new List<string>
                    {
                            string.Format("McuClm{0}Operation", 9),
                            CommonMapName.CommonType.McuClm9MonitoringClockAccuracy,
                            string.Format("McuClm{0}SamplingClockAccuracy", 9)
                    },
                    new List<string>
                    {
                            "McuCpuMainSysClk",
                            "McuLowSpeedPeriClk"
                    }

                }
            };

            foreach (var mcuclockSetting in mcuclockSettings)
            {
                // Clock monitor error
                var clockMonitorConfig = mcuclockSetting.GetChildByDefName("McuClockMonitorSettingConf");

                // Traverse Channel 0 -> Channel 9
                var data = checkList.Keys.Where(x => McuCommonUtils.GetParamValue<bool>(clockMonitorConfig, x[0]) == true);

                foreach (var keys in data)
                {
                    var values = checkList[keys];
                    // Accuracy starts at 0.0 and every branch below overwrites it before
                    // getClmValue is called.
                    var accuracy = 0.0;

                    // Clock measurement
                    var value1 = StringUtils.StringToDouble(values[0], NumberStyles.Float);
                    if (value1 != 0.0)
                    {
                        accuracy = StringUtils.StringToDouble(values[1], NumberStyles.Float);
                        // Example: if values[1] yields 3200, accuracy is 3200 / 1600 = 2.
                        accuracy = accuracy / 1600;

                        // Get CheckError101028
                        this.getClmValue(result, value1, accuracy, clockMonitorConfig, keys);
                    }
                    else
                    {
                        // Get Clock measurement value
                        var clockSetting = mcuclockSetting.GetChildByDefName(values[0]);
                        // A child container named values[0] under the clock setting means a
                        // peripheral clock container is read. Without one, the branch below reads
                        // a parameter on the clock setting itself or the main oscillator
                        // selection.
                        if (clockSetting != null)
                        {
                            // This is the McuUltraHighSpeedPeriClk case, which is channel 5 in the
                            // table. Its peripheral clock is divided by 2000000, and the second
                            // container's peripheral clock by 4000000. Example: 400000000 gives
                            // value1 = 200, and 80000000 gives accuracy = 20.
                            if (values[0] == CommonMapName.CommonType.McuUltraHighSpeedPeriClk)
                            {
                                value1 = McuCommonUtils.GetParamValue<double>(clockSetting, "McuPeripheralClock").GetValueOrDefault() / 2000000;
                                var clockSetting2 = mcuclockSetting.GetChildByDefName(values[1]);
                                accuracy = McuCommonUtils.GetParamValue<double>(clockSetting2, "McuPeripheralClock").GetValueOrDefault() / 4000000;

                                // Get CheckError101028   
                                this.getClmValue(result, value1, accuracy, clockMonitorConfig, keys);
                            }
                            else 
                            {
                                // The peripheral clock is divided by 1000000, so 80000000 gives
                                // value1 = 80. GetValueOrDefault turns a missing value into 0.
                                value1 = (McuCommonUtils.GetParamValue<double>(clockSetting, CommonMapName.CommonType.McuPeripheralClock).GetValueOrDefault() / 1000000);

                                // The branch depends on the second source. The CLK_LSIOSC constant
                                // is parsed and halved. A main oscillator selection is mapped from
                                // its enumerator. Any other entry is parsed and divided by 20.
                                if (values[1] == McuMap.CLK_LSIOSC)
                                {
                                    accuracy = StringUtils.StringToDouble(values[1], NumberStyles.Float);
                                    accuracy = accuracy / 2;
                                }
                                else if (values[1] == "McuMainOscSelect")
                                {
                                    var oscValue = mcuclockSetting.GetParameterValue(values[1]);
                                    // The three named selections give 2, 2.5 and 3, which equal
                                    // 16, 20 and 24 divided by 8. Any other selection gives 5,
                                    // which equals 40 / 8, and 40 is also the fallback used for
                                    // value1 further down.
                                    if (oscValue.Value<string>().Equals("MCU_MOSC_16MHZ"))
                                    {
                                        accuracy = 2;
                                    }
                                    else if (oscValue.Value<string>().Equals("MCU_MOSC_20MHZ"))
                                    {
                                        accuracy = 2.5;
                                    }
                                    else if (oscValue.Value<string>().Equals("MCU_MOSC_24MHZ"))
                                    {
                                        accuracy = 3;
                                    }
                                    else 
                                    {
                                        accuracy = 5;
                                    }
                                }
                                else 
                                {
                                    // Example: if values[1] yields 60, accuracy is 60 / 20 = 3.
                                    accuracy = StringUtils.StringToDouble(values[1], NumberStyles.Float);
                                    accuracy = accuracy / 20;
                                }

                                // Get CheckError101028
                                this.getClmValue(result, value1, accuracy, clockMonitorConfig, keys);
                            }
                        }
                        else
                        {
                            // No child container named values[0] exists, so the CPU main system
                            // clock is read as a long parameter of the clock setting itself.
                            // Because value1 is a double, the division by 4000000 keeps fractions:
                            // 100000000 gives 25 and 10000000 gives 2.5.
                            if (values[0] == CommonMapName.CommonType.McuCpuMainSysClk)
                            {
                                value1 = McuCommonUtils.GetParamValue<long>(mcuclockSetting, values[0]).GetValueOrDefault();
                                value1 = value1 / 4000000;
                                var clockSetting2 = mcuclockSetting.GetChildByDefName(values[1]);
                                accuracy = (McuCommonUtils.GetParamValue<double>(clockSetting2, "McuPeripheralClock").GetValueOrDefault() / 4000000);

                                // Get CheckError101028
                                this.getClmValue(result, value1, accuracy, clockMonitorConfig, keys);
                            }
                            else 
                            {
                                // Any remaining name, such as McuMainOscSelect for channel 0,
                                // falls back to the main oscillator selection. The three named
                                // frequencies map to 16, 20 or 24, and anything else maps to 40.
                                var value = mcuclockSetting.GetParameterValue(CommonMapName.CommonType.McuMainOscSelect); 
                                if (value.Value<string>().Equals("MCU_MOSC_16MHZ"))
                                {
                                    value1 = 16;
                                }
                                else if (value.Value<string>().Equals("MCU_MOSC_20MHZ"))
                                {
                                    value1 = 20;
                                }
                                else if (value.Value<string>().Equals("MCU_MOSC_24MHZ"))
                                {
                                    value1 = 24;
                                }
                                else 
                                {
                                    value1 = 40;
                                }

                                accuracy = StringUtils.StringToDouble(values[1], NumberStyles.Float);
                                // Example: if values[1] yields 800, accuracy is 800 / 400 = 2.
                                accuracy = accuracy / 400;

                                // Get CheckError101028
                                this.getClmValue(result, value1, accuracy, clockMonitorConfig, keys);
                            }
                        }
                    }
                }
            }
            // The result is still Success unless getClmValue changed it for some channel.
            return result;
        }

        /// <summary>
        /// ERR101031: every mode setting of type MCU_DEEPSTOP_MODE requires McuPowerGoodCount to be
        /// present in the module. Each such mode adds its own message when it is missing.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101031()
        {
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Success,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 31 // Error_31
            };

            var containers = this.McuConfig.GetChildsByDefName("McuModeSettingConf");
            // The parameter is looked up once for the whole module, so a null here makes every
            // deep-stop mode fail while other mode types still pass.
            var powerGoodCount = Repository.GetParameterValue(BasicConfiguration.ModuleName, "McuPowerGoodCount");
            foreach (var modeSetting in containers)
            {
                var mcuModeType = modeSetting.GetParameterValue("McuModeType");
                // The type test is an exact, case-sensitive comparison against MCU_DEEPSTOP_MODE.
                if (powerGoodCount == null && mcuModeType.Value<string>().Equals("MCU_DEEPSTOP_MODE"))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 31; // Error_31
                    var error = string.Format(Resources.ERR101031, "McuPowerGoodCount", "McuModeType", modeSetting.ShortName, this.McuConfig.ShortName,
                        this.GetCdfFileName(), modeSetting.Path);
                    result.Message.Add(error);
                }
            }

            return result;
        }

        /// <summary>
        /// ERR101032: within each mode's McuWakeUpFactorDetails container, the McuWakeUpFactorName
        /// values must all differ.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101032()
        {
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Success,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 32 // Error_32
            };

            var containers = this.McuConfig.GetChildsByDefName("McuModeSettingConf");
            foreach (var modeSetting in containers)
            {
                // The name list is rebuilt for each mode, so the same name used in two different
                // modes is allowed.
                IList<string> Name = new List<string>();
                var wakeUpFactorDetails = modeSetting.GetChildByDefName("McuWakeUpFactorDetails");
                // A mode without a details container has no names to compare and is skipped.
                if (wakeUpFactorDetails != null)
                {
                    var nameValues = wakeUpFactorDetails.GetParameterValues("McuWakeUpFactorName");
                    foreach (var nameValue in nameValues)
                    {
                        var nameParam = nameValue.Value<string>();
                        // Only the first occurrence is recorded, and each later repeat adds a
                        // message. A name listed three times yields two messages.
                        if (Name.Contains(nameParam))
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 32; // Error_32
                            var error = string.Format(Resources.ERR101032, "McuWakeUpFactorName", nameParam, "McuWakeUpFactorDetails",
                                modeSetting.ShortName, this.GetCdfFileName(), wakeUpFactorDetails.Path);
                            result.Message.Add(error);
                        }
                        else 
                        { 
                            Name.Add(nameParam);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// ERR101033: when McuWakeUpFactor is true and the mode type is MCU_STOP_MODE,
        /// MCU_DEEPSTOP_MODE or MCU_CYCLICSTOP_MODE, a McuWakeUpFactorDetails child must exist.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101033()
        {
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Success,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 33 // Error_33
            };

            var containers = this.McuConfig.GetChildsByDefName("McuModeSettingConf");
            foreach (var modeSetting in containers)
            {
                var modeType = modeSetting.GetParameterValue("McuModeType");
                var wakeUpFactor = modeSetting.GetParameterValue("McuWakeUpFactor");
                var wakeUpFactorDetails = modeSetting.GetChildByDefName("McuWakeUpFactorDetails");
                // When the flag is false, the details container is not required here; ERR101034
                // covers that case for the same three mode types.
                if (wakeUpFactor.Value<bool>() == true)
                {
                    if (modeType.Value<string>().Equals("MCU_STOP_MODE") || modeType.Value<string>().Equals("MCU_DEEPSTOP_MODE") || modeType.Value<string>().Equals("MCU_CYCLICSTOP_MODE"))
                    {
                        if (wakeUpFactorDetails == null)
                        {
                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 33; // Error_33
                            // modeSetting.ShortName is passed twice because it fills two positions
                            // of the format.
                            string error = string.Format(Resources.ERR101033, "McuWakeUpFactorDetails", "McuModeType", modeSetting.ShortName, "McuWakeUpFactor", modeSetting.ShortName,
                                this.GetCdfFileName(), modeSetting.Path);
                            result.Message.Add(error);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// ERR101034: each mode of type MCU_STOP_MODE, MCU_DEEPSTOP_MODE or MCU_CYCLICSTOP_MODE
        /// must have McuWakeUpFactor set to true. Together with ERR101033, a mode of these types
        /// needs both the flag and the details container, while other mode types are not checked by
        /// either rule.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101034()
        {
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.Success,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 34 // Error_34
            };

            var containers = this.McuConfig.GetChildsByDefName("McuModeSettingConf");
            foreach (var modeSetting in containers)
            {
                var modeType = modeSetting.GetParameterValue("McuModeType");
                var wakeUpFactor = modeSetting.GetParameterValue("McuWakeUpFactor");
                if (modeType.Value<string>().Equals("MCU_STOP_MODE") || modeType.Value<string>().Equals("MCU_DEEPSTOP_MODE") || modeType.Value<string>().Equals("MCU_CYCLICSTOP_MODE"))
                {
                    // Each stop-type mode with the flag off adds one message; modes of any other
                    // type never reach this test.
                    if (wakeUpFactor.Value<bool>() == false)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 34; // Error_34
                        string error = string.Format(Resources.ERR101034, "McuWakeUpFactor", "McuModeType", modeSetting.ShortName,
                            this.GetCdfFileName(), modeSetting.Path);
                        result.Message.Add(error);
                    }
                }
            }

            return result;
        }
    }
}
