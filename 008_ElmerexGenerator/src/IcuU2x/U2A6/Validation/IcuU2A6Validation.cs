using Elmerex.Generator.IcuCommon.MapName;
using Elmerex.Generator.IcuCommon.Properties;
using Elmerex.Generator.IcuCommon.Utilities;
using Elmerex.Generator.IcuU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using System;
using System.Collections.Generic;
using System.IO;

namespace Elmerex.Generator.IcuU2x.U2A6.Validation
{
    /// <summary>
    /// The U2A6 Validation class
    /// </summary>
    /// $Drivers$ Implementation class for a MCAL Driver.
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class IcuU2A6Validation : IcuU2xValidation
    {
        /// <summary>
        ///Get InvalidDutyCycle Channel.
        /// </summary>
        private List<string> getInvalidDutyCycleChannel()
        {
            List<string> dutyCycleInvalidChannels = new List<string>();
            string deviceName = string.Empty;
            deviceName = Repository.GetContainerByDefName(IcuMapCommon.Icu, PDFDesign.IcuGeneral, 0).GetParameterValue(PDFDesign.IcuDeviceName).Value<string>();
            // The branches are tested in order and only the first match fills the list. Every
            // device name listed in the class attribute needs its own branch here, or its list
            // stays empty.
            if ("R7F702302FABB".Contains(deviceName))
            {
                // Names follow unit plus channel, for example "TAUD0I15" is channel 15 of TAUD
                // unit 0. This package and the next one share an identical list, so an edit to one
                // usually belongs in both.
                dutyCycleInvalidChannels = new List<string>
                {
                    "TAUD0I15", "TAUD1I15", "TAUD2I15",
                    "TAUJ0I3", "TAUJ1I3", "TAUJ2I3",
                    "TAUJ3I3"
                };
            }
            else if ("R7F702302FAFK".Contains(deviceName))
            {
                dutyCycleInvalidChannels = new List<string>
                {
                    "TAUD0I15", "TAUD1I15", "TAUD2I15",
                    "TAUJ0I3", "TAUJ1I3", "TAUJ2I3",
                    "TAUJ3I3"
                };
            }
            else if ("R7F702302FABD".Contains(deviceName))
            {
                // This package excludes a different set of channels, including lower TAUD indices
                // such as "TAUD0I5". Do not derive it from the top-channel pattern of the other
                // packages.
                dutyCycleInvalidChannels = new List<string>
                {
                    "TAUD0I5", "TAUD0I11", "TAUD1I2",
                    "TAUD1I15", "TAUD2I1", "TAUD2I8",
                    "TAUD2I11", "TAUD2I14",
                    "TAUJ0I3", "TAUJ1I3", "TAUJ2I2",
                    "TAUJ3I3"
                };
            }
            else if ("R7F702302FAFM".Contains(deviceName))
            {
                dutyCycleInvalidChannels = new List<string>
                {
                    "TAUD0I4", "TAUD0I7", "TAUD0I11",
                    "TAUD0I15", "TAUD1I2", "TAUD1I15",
                    "TAUD2I14",
                    "TAUJ0I3", "TAUJ1I3", "TAUJ2I3",
                    "TAUJ3I3"
                };
            }
            // A device with no matching branch returns an empty list, so no channel is rejected
            // for duty cycle on it.
            return dutyCycleInvalidChannels;
        }

        /// <summary>
        /// Checks that duty cycle measurement is not configured on a channel that does not support it for the selected device.
        /// </summary>
        [ValidationRule(0.0F, PreIntermediationValidation = true, Order = 1.0F)]
        protected override ValidationResult CheckError122018()
        {
            // Code 18 pairs with the ERROR122018 text. The type stays at its default unless a
            // channel fails below.
            var validationResult = new ValidationResult() { Code = 18, ModuleId = BasicConfiguration.ModuleId };
            foreach (Container container in ConfigsetContainer.GetChildsByDefName(PDFDesign.IcuChannel, 0))
            {
                // get the path value
                string path = container.Path;
                // get the icu measurement mode
                string icuMeasurementMode = IcuX2xUtilities.GetStringValue(container, PDFDesign.IcuMeasurementMode);
                // get the icu channel input selection
                string icuChannelInputSelection = IcuX2xUtilities.GetStringValue(container, PDFDesign.IcuChannelInputSelection);
                int localMaxRangeTimerChannel;
                string timerChannelUnitValue = string.Empty;

                // The list depends only on the device name, so every container in the loop sees
                // the same set.
                List<string> dutyCycleInvalidChannel = getInvalidDutyCycleChannel();
                // get the Timer Channel Unit Value and maximum range of timer channel.
                GetMaxRangeTimerChannelPerUnit(icuChannelInputSelection, out timerChannelUnitValue, out localMaxRangeTimerChannel);
                // check whether the measured property is duty cycle
                string measuredProperty = IcuX2xUtilities.GetIcuMeasurementProperty(container, icuMeasurementMode);
                // if measured property is DUTY_CYCLE and icuChannelInputSelection is one of the channels that do not support duty cycle,
                // then enter inside the loop to add the error message
                if (!String.IsNullOrEmpty(measuredProperty) && measuredProperty.Equals(ParamValueCommon.IcuDutyCycle)
                    && dutyCycleInvalidChannel.Contains(icuChannelInputSelection))
                {
                    // create the error message
                    string errMsg = string.Format(
                        IcuResources.ERROR122018,
                        PDFDesign.IcuChannel,
                        PDFDesign.IcuChannelInputSelection,
                        icuChannelInputSelection,
                        timerChannelUnitValue,
                        Path.GetFullPath(Repository.GetCdfFileName(BasicConfiguration.ModuleName)),
                        path);
                    // The loop does not stop after a failure. Each offending channel adds its own
                    // message and all of them are reported together.
                    validationResult.Type = ValidationResult.MessageType.Error;
                    validationResult.Message.Add(errMsg);
                }
            }
            // When no channel matches, the result carries no messages and its type is never set to
            // Error.
            return validationResult;
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        ///
        ///$JUSTIFICATION_BEGIN$
        /// The singleton instance is shared between different classes of this program. Since 'Intance' is a generic name used 
        /// for this purpose, to avoid hiding names, the name needs to be detected to check that this name is used properly.
        ///$JUSTIFICATION_END$
        ///$FRAGMENT_BEGIN$ [QACID:m3219] [Reason:Singleton instance is used internally by the program]
        public static readonly IcuU2A6Validation Instance = new IcuU2A6Validation();
    }//class IcuU2A6Validation
}
