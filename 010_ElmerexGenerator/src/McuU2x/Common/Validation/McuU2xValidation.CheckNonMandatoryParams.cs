/*
 * Supplies, through one overridable method, a fixed table of parameter names grouped by container,
 * which the method name marks as non-mandatory. It covers a RAM sector container, a wake-up factor
 * container and three ECM containers. Nothing is read from configuration; the same content comes
 * back on every call.
 */
using System.Collections.Generic;

namespace Elmerex.Generator.McuU2x.Common.Validation
{
    public partial class McuU2xValidation : Elmerex.Generator.McuCommon.Validation.CommonValidation
    {
        /// <summary>
        /// Returns a two-level map. The outer key is a container name, and the inner map has
        /// exactly one entry whose key repeats that name and whose value lists the parameter names.
        /// Being protected virtual, a derived validation class can override it to return a
        /// different table.
        /// </summary>
        protected virtual Dictionary<string, Dictionary<string, List<string>>> GetNonMandatoryParamsList()
        {
            // Four RAM section parameters are listed under the RAM sector container.
            Dictionary<string, List<string>> subContainerName = new Dictionary<string, List<string>>
            {
                { "McuRamSectorSettingConf", new List<string>
                    {
                        "McuRamDefaultValue",
                        "McuRamSectionBaseAddress",
                        "McuRamSectionSize",
                        "McuRamSectionWriteSize",
                    }
                }
            };

            // Only one parameter, McuWakeUpFactorName, is listed for the wake-up factor container.
            Dictionary<string, List<string>> workWakeUpFactor = new Dictionary<string, List<string>>
            {
                { "McuWakeUpFactorDetails", new List<string>
                    {
                        "McuWakeUpFactorName"
                    }
                }
            };

            // Eleven names for the ECM general container. One is a string literal and the rest are
            // MapName.McuECM constants, so a renamed constant changes this list too.
            Dictionary<string, List<string>> workessourceContainer = new Dictionary<string, List<string>>
            {
                { MapName.McuECM.McuEcmGeneralSettingConf, new List<string>
                    {
                        "McuEcmErrorOutputMode",
                        MapName.McuECM.McuEcmErrorOutChekerClearVerify,
                        MapName.McuECM.McuEcmDelayTimerOverflowValue,
                        MapName.McuECM.McuEcmErrorOutClearMaskCount,
                        MapName.McuECM.McuEcmErrorOutZClearMaskCount0,
                        MapName.McuECM.McuEcmErrorOutZClearMaskCount1,
                        MapName.McuECM.McuEcmErrorOutZClearMaskCount2,
                        MapName.McuECM.McuEcmErrorOutZClearMaskCount3,
                        MapName.McuECM.McuFeintNotification,
                        MapName.McuECM.McuEiintNotification,
                        MapName.McuECM.McuEiintDCLSNotification,
                    }
                }
            };

            // Two parameter names for the ECM error sources container.
            Dictionary<string, List<string>> workErrorParam = new Dictionary<string, List<string>>
            {
                { MapName.McuECM.McuEcmErrorSourcesCfg, new List<string>
                    {
                        MapName.McuECM.McuEcmErrorSource,
                        MapName.McuECM.McuEcmErrorAssignment
                    }
                }
            };

            // Twelve names for the ECM detail container: the error type, four PE interrupt
            // entries, reset, output masks and delay timer.
            Dictionary<string, List<string>> workErrorDetail = new Dictionary<string, List<string>>
            {
                { MapName.McuECM.McuEcmDetailSetting, new List<string>
                    {
                        MapName.McuECM.McuEcmErrorTypeSelect,
                        MapName.McuECM.McuEcmErrorInterruptPE0,
                        MapName.McuECM.McuEcmErrorInterruptPE1,
                        MapName.McuECM.McuEcmErrorInterruptPE2,
                        MapName.McuECM.McuEcmErrorInterruptPE3,
                        MapName.McuECM.McuEcmErrorInternalReset,
                        MapName.McuECM.McuEcmErrorOutputMask,
                        MapName.McuECM.McuEcmErrorOutputZMask0,
                        MapName.McuECM.McuEcmErrorOutputZMask1,
                        MapName.McuECM.McuEcmErrorOutputZMask2,
                        MapName.McuECM.McuEcmErrorOutputZMask3,
                        MapName.McuECM.McuEcmErrorDelayTimer
                    }
                }
            };

            // The collection initializer calls Add for each entry. If any two outer keys,
            // including the McuECM constants, resolve to the same string, the call throws
            // ArgumentException. The lists themselves accept repeated names.
            Dictionary<string, Dictionary<string, List<string>>> nonMandatoryOptions = new Dictionary<string, Dictionary<string, List<string>>>{
                { "McuRamSectorSettingConf", subContainerName},
                { "McuWakeUpFactorDetails", workWakeUpFactor},
                { MapName.McuECM.McuEcmGeneralSettingConf, workessourceContainer},
                { MapName.McuECM.McuEcmErrorSourcesCfg, workErrorParam},
                { MapName.McuECM.McuEcmDetailSetting, workErrorDetail}
            };

            // Every call builds new dictionaries and lists. A caller can therefore modify the
            // result without affecting later calls.
            return nonMandatoryOptions;
        }
    }
}
