/*
 * Sets the CAN RAM and bitrate limits checked for one group of devices, and replaces two
 * post-intermediation rules with versions whose limits depend on the configured device name. Both
 * rules read per-unit usage totals from CanCommonIntermediate.ModMemory, which intermediation must
 * fill before these rules run. Each rule compares those totals with a two-entry limit array, one
 * entry per hardware unit, and adds one error message for each configuration whose unit goes over
 * its limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.CanCommon.Common;
using Elmerex.Generator.CanCommon.Common.CommonIntermediate;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanCommon.Properties;
using Elmerex.Generator.CanU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

namespace Elmerex.Generator.CanU2x.U2A6.Validation
{
    /// <summary>
    /// Class for CanU2A6Validation.
    /// </summary>
    [ObjectFactory(Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM",
                    Version = "1.0.0", AutoSarVersion = "4.3.1", Variant = "U2x")]
    public class CanU2A6Validation : CanU2xValidation
    {
        #region Define property

        /// <summary>
        /// Gets the limit for CanRamSharedBuffer parameter
        /// </summary>
        protected override int[] MaxSharedBuffer { get; } = new int[] { 38912, 19456 };

        /// <summary>
        /// Gets the limit for CanRamSharedRecvRule parameter
        /// </summary>
        protected override int[] MaxSharedRecvRule { get; } = new int[] { 1024, 512 };

        /// <summary>
        /// Gets the limit for CanRamRecvBuffer parameter
        /// </summary>
        protected override int[] MaxRecvBuffer { get; } = new int[] { 16, 16 };

        /// <summary>
        /// Gets the limit for CanRamRxFifo parameter
        /// </summary>
        protected override int[] MaxRxFifo { get; } = new int[] { 8, 8 };

        /// <summary>
        /// Gets the limit for CanRamTransBuffer parameter
        /// </summary>
        protected override int[] MaxTransBuffer { get; } = new int[] { 32, 32 };

        /// <summary>
        /// Gets the limit for CanRamTxRxFifo parameter
        /// </summary>
        protected override int[] MaxTxRxFifo { get; } = new int[] { 3, 3 };

        /// <summary>
        /// Gets the limit for CanRamTransQueueSel parameter
        /// </summary>
        protected override int[] MaxTransQueue { get; } = new int[] { 4, 4 };

        /// <summary>
        /// Gets the limit for CanRamTxQueueDepth parameter
        /// </summary>
        protected override int[] MaxTransQueueDepth { get; } = new int[] { 16, 16 };

        /// <summary>
        /// Gets the limit for CanRamRecvRule parameter
        /// </summary>
        protected override int[] MaxRecvRule { get; } = new int[] { 255, 255 };

        /// <summary>
        /// Gets the minimun allowed value for Nominal Bitrate
        /// </summary>
        protected override int NominalBitRateMinValue { get; } = 8;

        /// <summary>
        /// Gets the maximum allowed value for Nominal Bitrate
        /// </summary>
        protected override int NominalBitRateMaxValue { get; } = 385;

        #endregion

        #region Define field

        /// <summary>
        /// Static instance
        /// </summary>
        public static readonly CanU2A6Validation Instance = new CanU2A6Validation();
        #endregion

        #region Define validation rule

        /// <summary>
        /// This rule checks whether the RAM SharedBuffer exceeds the limit.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PostIntermediationValidation = true)]
        protected override ValidationResult CheckERR080070()
        {
            // Fallback limits for unit 0 and unit 1; they stay in use when the device name matches
            // none of the three literals below, for example R7F702302FAFM.
            int[] tempSharedBuffer = new int[2] { 29184, 4864 };

            string deviceName = string.Empty;
            Container containerCanGeneral = Repository.GetContainerByDefName(
                "Can",
                "CanGeneral",
                0);
            // The device name comes from the first CanGeneral container and decides which limit
            // pair the checks below use.
            deviceName = containerCanGeneral.GetParameterValue("CanDeviceName").Value<string>();

            // The test asks whether the literal contains the configured name, not the other way
            // round, so a partial name matches too: R7F702302FAB is found inside R7F702302FABB and
            // takes this branch.
            if ("R7F702302FABB".Contains(deviceName))
            {
                // These values equal the MaxSharedBuffer property, so this device is checked
                // against the same numbers as the base limits.
                tempSharedBuffer = new int[2] { 38912, 19456 };
            }
            else if ("R7F702302FAFK".Contains(deviceName))
            {
                tempSharedBuffer = new int[2] { 34048, 19456 };
            }
            else if ("R7F702302FABD".Contains(deviceName))
            {
                tempSharedBuffer = new int[2] { 19456, 19456 };
            }
            else
            {
                // Do nothing
            }

            // The result starts with only module and code set; Type is set to Error only when a
            // unit goes over its limit, and every such case adds its own message.
            ValidationResult validationResult = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 70,
            };

            // get CanConfigSet
            IList<Container> listCanConfigSet = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet",
                1);

            // get CanGlobalConfiguration
            IList<Container> listCanGlobalConfiguration = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanGlobalConfiguration",
                1);

            // Counts the config sets in order, so the first set gives index 0 in the ModMemory
            // key.
            int xPosition = 0;
            foreach (Container canConfigSet in listCanConfigSet)
            {
                // Every global configuration is checked again inside each config set; only the set
                // index in the key changes between passes.
                foreach (Container canGlobalConfiguration in listCanGlobalConfiguration)
                {
                    string hardwareUnitSelect = ParseUtils.ParseParamToString(canGlobalConfiguration, "CanHardwareUnitSelect");
                    int hardwareUnitSelectValue = 0;
                    // Only the last character of the hardware unit selection is read, so a value
                    // ending in 1 gives unit 1; if that character is not a digit, TryParse fails
                    // and unit 0 is used.
                    int.TryParse(hardwareUnitSelect.Last().ToString(), out hardwareUnitSelectValue);

                    // The key has the form set/unit/kind; for example, set 0 on unit 1 gives
                    // "0/1/SharedBuffer", which must match the form intermediation used to store
                    // the total.
                    string key = string.Format("{0}/{1}/{2}", xPosition, hardwareUnitSelectValue, "SharedBuffer");
                    // With the R7F702302FAFK limits, a unit 0 total of 34049 is over 34048 and is
                    // reported, while exactly 34048 passes.
                    if (CanCommonIntermediate.ModMemory[key] > tempSharedBuffer[hardwareUnitSelectValue])
                    {
                        validationResult.Type = ValidationResult.MessageType.Error;

                        // push error message into messageList
                        validationResult.Message.Add(String.Format(CanResources.ERR080070, hardwareUnitSelectValue, tempSharedBuffer[hardwareUnitSelectValue], cdfFile, canGlobalConfiguration.Path).Replace("\\n", "\n"));
                    }
                }

                // The set index is advanced only after all global configurations have been checked
                // for this set.
                xPosition++;
            }

            return validationResult;
        }

        /// <summary>
        /// This rule checks whether the RAM Rule exceeds the limit.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PostIntermediationValidation = true)]
        protected override ValidationResult CheckERR080111()
        {
            // Fallback rule limits, used for any device name that none of the three literals below
            // contains.
            int[] tempRule = new int[2] { 768, 128 };

            string deviceName = string.Empty;
            Container containerCanGeneral = Repository.GetContainerByDefName(
                "Can",
                "CanGeneral",
                0);
            deviceName = containerCanGeneral.GetParameterValue("CanDeviceName").Value<string>();

            // Uses the same reversed substring test as the shared-buffer check, so both checks
            // pick their limits from the same device family.
            if ("R7F702302FABB".Contains(deviceName))
            {
                tempRule = new int[2] { 1024, 512 };
            }
            else if ("R7F702302FAFK".Contains(deviceName))
            {
                // For R7F702302FAFK, unit 0 may use up to 896 rules and unit 1 up to 512.
                tempRule = new int[2] { 896, 512 };
            }
            else if ("R7F702302FABD".Contains(deviceName))
            {
                tempRule = new int[2] { 512, 512 };
            }
            else
            {
                // Do nothing
            }

            ValidationResult validationResult = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 111
            };

            // get CanGlobalConfiguration
            IList<Container> listCanGlobalConfiguration = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanGlobalConfiguration",
                1);

            // get CanConfigSet
            IList<Container> listCanConfigSet = Repository.GetContainersByDefName(
                BasicConfiguration.ModuleName,
                "CanConfigSet",
                1);

            // Matches the set index counted in the shared-buffer check, so both checks read
            // ModMemory totals for the same config set.
            int xPosition = 0;
            foreach (Container canConfigSet in listCanConfigSet)
            {
                foreach (Container canGlobalConfiguration in listCanGlobalConfiguration)
                {
                    string hardwareUnitSelect = ParseUtils.ParseParamToString(canGlobalConfiguration, "CanHardwareUnitSelect");
                    int hardwareUnitSelectValue = 0;
                    // A selection that ends in 0 or 1 picks the limit for that unit; a non-digit
                    // ending leaves the value at 0.
                    int.TryParse(hardwareUnitSelect.Last().ToString(), out hardwareUnitSelectValue);

                    // Reads the "Rule" total stored for this set and unit, for example "0/0/Rule"
                    // for the first set on unit 0.
                    string key = string.Format("{0}/{1}/{2}", xPosition, hardwareUnitSelectValue, "Rule");
                    // The check is strict greater-than, so a total equal to the device limit is
                    // accepted.
                    if (CanCommonIntermediate.ModMemory[key] > tempRule[hardwareUnitSelectValue])
                    {
                        validationResult.Type = ValidationResult.MessageType.Error;

                        // push error message into messageList
                        validationResult.Message.Add(String.Format(CanResources.ERR080111, hardwareUnitSelectValue, tempRule[hardwareUnitSelectValue], cdfFile, canGlobalConfiguration.Path).Replace("\\n", "\n"));
                    }
                }

                xPosition++;
            }

            // Holds every rule-overrun message found across all config sets and units.
            return validationResult;
        }

        #endregion
    }
}
