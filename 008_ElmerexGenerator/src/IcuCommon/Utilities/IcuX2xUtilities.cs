using Elmerex.Generator.IcuCommon.MapName;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Elmerex.Generator.IcuCommon.Utilities
{
    /// <summary>
    /// This class contains the ICU U2x utility function
    /// </summary>
    public class IcuX2xUtilities
    {
        /// <summary>
        /// This function is used to get the parameter value from Icu safe.
        /// </summary>
        /// <typeparam name="T">type </typeparam>
        /// <param name="repo">the repository</param>
        /// <param name="parameterName">parameter name</param>
        /// <returns>the parameter value</returns>
        public static T? GetParamValue<T>(IRepository repo, string parameterName)
            where T : struct
        {
            // Null means the parameter is absent, so callers can tell "not configured" apart from
            // default(T).
            T? ret = null;
            ItemValue itemValue = repo.GetParameterValue(IcuMapCommon.Icu, parameterName);
            if (itemValue != null)
            {
                // The value is read from the Icu module of the repository; the container overload
                // below reads from one container instead.
                ret = itemValue.Value<T>();
            }

            return ret;
        }

        /// <summary>
        /// This function is used to get the parameter value from Icu safe.
        /// </summary>
        /// <typeparam name="T">type </typeparam>
        /// <param name="con">container</param>
        /// <param name="parameterName">parameter name</param>
        /// <returns>the parameter value</returns>
        public static T? GetParamValue<T>(Container con, string parameterName)
            where T : struct
        {
            // A null container gives null instead of throwing, so lookups can be chained through
            // optional child containers.
            T? ret = null;
            if (con != null)
            {
                ItemValue itemValue = con.GetParameterValue(parameterName);
                if (itemValue != null)
                {
                    ret = itemValue.Value<T>();
                }
            }

            return ret;
        }

        /// <summary>
        /// Get the string value
        /// </summary>
        /// <param name="con">the container</param>
        /// <param name="parameterName">parameter name</param>
        /// <returns>the parameter value</returns>
        public static string GetStringValue(Container con, string parameterName)
        {
            // Null, not an empty string, is returned when either the container or the parameter is
            // absent.
            string ret = null;
            if (con != null)
            {
                ItemValue itemValue = con.GetParameterValue(parameterName);
                if (itemValue != null)
                {
                    ret = itemValue.Value<string>();
                }
            }

            return ret;
        }

        /// <summary>
        /// is the function used to check extra cahel for U2A
        /// </summary>
        /// <param name="conIcuChannel">the container Icu</param>
        /// <returns>true if the channel measures the duty cycle</returns>
        public static bool CheckHasExtraChannel(Container conIcuChannel)
        {
            bool ret = false;
            // The measurement mode is compared in upper case, so its case in the configuration
            // does not matter.
            if (GetStringValue(conIcuChannel, PDFDesign.IcuMeasurementMode).ToUpper().Equals(PDFDesign.IcuModeSignalMeasurement))
            {
                // The signal-measurement child is looked up only for signal-measurement channels;
                // any other mode returns false.
                Container conSignal = conIcuChannel.GetChildByDefName(PDFDesign.IcuSignalMeasurement);
                string mode = GetStringValue(conSignal, PDFDesign.IcuSignalMeasurementProperty);
                // A substring test, so any property containing the duty-cycle name counts,
                // compared in upper case.
                if (!string.IsNullOrEmpty(mode) && mode.ToUpper().Contains(PDFDesign.IcuDutyCycle))
                {
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// is used to get icu notification
        /// </summary>
        /// <param name="conIcuChannel">the container</param>
        /// <param name="measurementMode">the measurement mode</param>
        /// <returns>the property</returns>
        public static string GetIcuNotification(Container conIcuChannel, string measurementMode)
        {
            // Each mode maps to a pair of (child container name, parameter name). Edge counter
            // reads the timer overflow notification rather than a signal notification.
            Dictionary<string, KeyValuePair<string, string>> mapping = new Dictionary<string, KeyValuePair<string, string>>()
            {
                { PDFDesign.IcuModeSignalEdgeDetect, new KeyValuePair<string, string>(PDFDesign.IcuSignalEdgeDetection, PDFDesign.IcuSignalNotification) },
                { PDFDesign.IcuModeTimestamp, new KeyValuePair<string, string>(PDFDesign.IcuTimestampMeasurement, PDFDesign.IcuTimestampNotification) },
                { PDFDesign.IcuModeEdgeCounter, new KeyValuePair<string, string>(PDFDesign.IcuEdgeCounterMeasurement, PDFDesign.IcuTimerOverflowNotification) },
            };

            string mode = string.Empty;
            // Modes not in the table, including signal measurement, yield an empty string rather
            // than null.
            if (mapping.ContainsKey(measurementMode))
            {
                // A missing child container or parameter yields null here, unlike the empty string
                // for an unmapped mode.
                mode = GetStringValue(conIcuChannel.GetChildByDefName(mapping[measurementMode].Key), mapping[measurementMode].Value);
            }

            return mode;
        }

        /// <summary>
        /// is used to get icu measurement property
        /// </summary>
        /// <param name="conIcuChannel">the container</param>
        /// <param name="measurementMode">the measurement mode</param>
        /// <returns>the property</returns>
        public static string GetIcuMeasurementProperty(Container conIcuChannel, string measurementMode)
        {
            // Only timestamp and signal measurement carry a measurement property; other modes fall
            // through to an empty string.
            Dictionary<string, KeyValuePair<string, string>> mapping = new Dictionary<string, KeyValuePair<string, string>>()
            {
                { PDFDesign.IcuModeTimestamp, new KeyValuePair<string, string>(PDFDesign.IcuTimestampMeasurement, PDFDesign.IcuTimestampMeasurementProperty) },
                { PDFDesign.IcuModeSignalMeasurement, new KeyValuePair<string, string>(PDFDesign.IcuSignalMeasurement, PDFDesign.IcuSignalMeasurementProperty) },
            };

            string mode = string.Empty;
            if (mapping.ContainsKey(measurementMode))
            {
                mode = GetStringValue(conIcuChannel.GetChildByDefName(mapping[measurementMode].Key), mapping[measurementMode].Value);
            }

            return mode;
        }

        /// <summary>
        /// Generate the paramter information
        /// </summary>
        /// <param name="baseInter">the base intermediate item</param>
        /// <param name="ret">the generation items</param>
        /// <param name="paramList">the parameter list</param>
        /// <param name="comment">the comment to generate</param>
        public static void GenParamInformation(BaseIntermediateItem baseInter, List<BaseGenerationItem> ret, List<string> paramList, string comment)
        {
            // The comment is emitted even when baseInter is null, so a heading can appear without
            // any defines under it.
            if (!string.IsNullOrEmpty(comment))
            {
                ret.Add(new CommentGenerationItem(comment));
            }

            if (baseInter != null)
            {
                foreach (string param in paramList)
                {
                    // The "ICU_" prefix is removed and the first child whose name contains the
                    // rest wins. For example, "ICU_DEV_ERROR_DETECT" matches a child whose name
                    // contains "DEV_ERROR_DETECT".
                    BaseIntermediateItem interItem = baseInter.Childs.Find(x => x.Name.Contains(param.Replace("ICU_", "")));
                    // A parameter with no matching child is still defined, with an empty value.
                    string value = interItem == null ? string.Empty : interItem.Value;
                    ret.Add(new DefineGenerationItem(string.Empty, string.Empty, null, param, value, 0, true, false, AppendType.DoNotAppend));
                }
            }
        }

        /// <summary>
        /// is used to parsing the timer
        /// </summary>
        /// <param name="inputSelec">the input to parse</param>
        /// <param name="type">A, C, D, J</param>
        /// <param name="unit">the unit</param>
        /// <param name="channelNumber">the channel number</param>
        /// <returns>the result</returns>
        public static bool ParsingTimer(string inputSelec, out string type, out int unit, out int channelNumber)
        {
            bool ret = true;
            type = string.Empty;
            unit = 0;
            channelNumber = 0;

            if (!string.IsNullOrEmpty(inputSelec))
            {
                // These patterns are anchored only at the start, so trailing text after the
                // matched part is ignored.
                Regex regexTauD = new Regex(@"^TAU(D|J)(\d)I(\d+)");
                Regex regexAtu5 = new Regex(@"^ATU(5|6)A(\d)(\d)");
                // The unit group takes up to two digits and leaves the last digit for the channel.
                // "ATU5C123" gives unit 12 and channel 3, and "ATU5C12" gives unit 1 and channel
                // 2.
                Regex regexAtu5C = new Regex(@"^ATU(5|6)C(\d{1,2})(\d)");
                Regex regexTau = new Regex(@"^TAU(D|J)(\d)");

                Match mTauD = regexTauD.Match(inputSelec);
                Match mAtu5 = regexAtu5.Match(inputSelec);
                Match mAtu5C = regexAtu5C.Match(inputSelec);
                Match mTau = regexTau.Match(inputSelec);

                // TAU with channel is tested before TAU alone, because the shorter pattern also
                // matches "TAUD0I4" and would lose the channel number.
                if (mTauD.Success)
                {
                    type = mTauD.Groups[1].Value;
                    int.TryParse(mTauD.Groups[2].Value, out unit);
                    int.TryParse(mTauD.Groups[3].Value, out channelNumber);
                }
                else if (mTau.Success)
                {
                    type = mTau.Groups[1].Value;
                    int.TryParse(mTau.Groups[2].Value, out unit);
                }
                else if (mAtu5.Success)
                {
                    // The ATU5/ATU6 digit is dropped, and only type A or C is reported. "ATU6A34"
                    // gives type A, unit 3 and channel 4.
                    type = "A";
                    int.TryParse(mAtu5.Groups[2].Value, out unit);
                    int.TryParse(mAtu5.Groups[3].Value, out channelNumber);
                }
                else if (mAtu5C.Success)
                {
                    type = "C";
                    int.TryParse(mAtu5C.Groups[2].Value, out unit);
                    int.TryParse(mAtu5C.Groups[3].Value, out channelNumber);
                }
                else
                {
                    // On failure the out values keep their reset state: empty type, unit 0 and
                    // channel 0.
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Try get the number when parsing the INTP input.
        /// </summary>
        /// <param name="inputSelec">the input to parse</param>
        /// <param name="channelNumber">the channel number</param>
        /// <returns>bool</returns>
        public static bool ParsingINTP(string inputSelec, out int channelNumber)
        {
            bool ret = false;
            channelNumber = 0;
            // Unlike the timer patterns, this one is anchored at both ends, so "INTP3X" is
            // rejected.
            Regex regexIntp = new Regex(@"^INTP(\d+)$");

            if (!string.IsNullOrEmpty(inputSelec))
            {
                Match mIntp = regexIntp.Match(inputSelec);
                ret = mIntp.Success;
                if (ret)
                {
                    // "INTP12" gives 12. A digit run too large for int leaves channelNumber at 0
                    // while the method still returns true.
                    int.TryParse(mIntp.Groups[1].Value, out channelNumber);
                }
            }

            return ret;
        }
    }
}
