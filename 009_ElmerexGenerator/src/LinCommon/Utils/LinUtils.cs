#region

namespace Elmerex.Generator.LinCommon.Utils
{
    using Elmerex.Generator.LinCommon.MapName;
    using LinMap = Elmerex.Generator.LinCommon.MapName.Input.LinMap;
    using McuMap = Elmerex.Generator.LinCommon.MapName.Input.McuMap;
    using Elmerex.Generator.MCALConfGen.Business.Generation;
    using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using Elmerex.Generator.MCALConfGen.Data.CDFData;
    using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
    using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
    using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
    using System;
    using Elmerex.Generator.LinCommon.Properties;
    #endregion

    /// <summary>
    /// Contains Lin Utilities.
    /// </summary>
    public class LinUtils
    {
        /// <summary>
        /// Gets or sets the Reference(IIntermediateData) to intermediate data.
        /// </summary>
        /// <value>
        /// The intermediate data.
        /// </value>
        public static IIntermediateData intermediateData = ObjectFactory.GetInstance<IIntermediateData>();

        /// <summary>
        /// Gets or sets the Reference(IRepository) to CDF Repository.
        /// </summary>
        /// <value>
        /// The repo.
        /// </value>
        public static IRepository repo = ObjectFactory.GetInstance<IRepository>();

        /// <summary>
        /// Creates the basic parameter with given values.
        /// </summary>
        /// <param name="paramName">Name of the parameter.</param>
        /// <param name="preComment">The pre comment.</param>
        /// <param name="postComment">The post comment.</param>
        /// <param name="qac">The qac.</param>
        /// <param name="value">The value.</param>
        /// <param name="enaMultiInstance">if set to <c>true</c>, [ena multi instance].</param>
        /// <returns>
        /// The base generation item.
        /// </returns>
        public static BaseGenerationItem CreateBasicParam(string paramName, string preComment = "", string postComment = "", Dictionary<string, string> qac = null, string value = "", bool enaMultiInstance = true)
        {
            DefineGenerationItem definition = null;
            // An empty pre-comment is replaced by the resource text named after the parameter with
            // "_CMT" appended, for example "LIN_DEV_ERROR_DETECT_CMT".
            if (string.IsNullOrEmpty(preComment))
            {
                preComment = CommonResources.ResourceManager.GetString(paramName + "_CMT");
            }

            // The value 0 is passed for the numeric argument of every define created here.
            definition = new DefineGenerationItem(preComment, postComment, qac, paramName, value, 0, enaMultiInstance);
            return definition;
        }

        /// <summary>
        /// Generates the Config Items.
        /// </summary>
        /// <param name="datapath">The datapath.</param>
        /// <param name="preComment">The pre comment.</param>
        /// <returns>
        /// The base generation item.
        /// </returns>
        public static BaseGenerationItem[] genCfgItems(string datapath, string preComment = "")
        {
            List<BaseGenerationItem> genItems = new List<BaseGenerationItem>();
            // The intermediate data is fetched again so the lookup uses the current instance
            // rather than the one created at type load.
            intermediateData = ObjectFactory.GetInstance<IIntermediateData>();
            BaseIntermediateItem container = intermediateData.GetItemByPath(datapath);

            // A missing path or a container with no children yields an empty array, and then no
            // comment is emitted either.
            if (container != null && container.Childs.Count > 0)
            {
                // With a pre-comment, the block opens with that comment and each define carries
                // the QAC annotations computed for its name, without blank lines; without one,
                // each define is followed by one blank line and carries no annotations.
                if (!string.IsNullOrEmpty(preComment))
                {
                    Dictionary<string, string> qacid = new Dictionary<string, string>() { { "0791", "JV-01" } };
                    List<string> chidList = container.Childs.Select(x => x.Name).ToList();
                    // The QAC mapping is built over all child names at once and looked up by each
                    // name, so every child name is expected to be a key in the result.
                    var qacChidList = StringUtils.GetQacSignChar(chidList, qacid);
                    genItems.Add(new CommentGenerationItem(preComment));
                    foreach (BaseIntermediateItem item in container.Childs)
                    {
                        genItems.Add(CreateBasicParam(item.Name, string.Empty, string.Empty, qacChidList[item.Name], item.Value, true));
                    }
                }
                else
                {
                    foreach (BaseIntermediateItem intermediateItem in container.Childs)
                    {
                        genItems.Add(CreateBasicParam(intermediateItem.Name, string.Empty, string.Empty, value: intermediateItem.Value, enaMultiInstance : true));
                        genItems.Add(new BreakLineGenerationItem(1));
                    }
                }
            }
            else
            {
                // Nothing to do.
                // No Child Items.
            }

            BaseGenerationItem[] definitions = genItems.ToArray();
            return definitions;
        }

        /// <summary>
        /// Gens the list of parameters to print.
        /// </summary>
        /// <param name="preComment"> The pre comment displayed on CFG file. </param>
        /// <param name="paramList"> Parameters to be printed on CFG file. </param>
        /// <param name="versionInfoPath"> Path which holds the parameters. </param>
        /// <returns> array of items to be printed on config file. </returns>
        public static BaseGenerationItem[] GenListOfParams(string preComment, List<string> paramList, string versionInfoPath)
        {
            // The intermediate data is fetched again on each call instead of using the static
            // instance created at type load.
            intermediateData = ObjectFactory.GetInstance<IIntermediateData>();
            IList<BaseGenerationItem> items = new List<BaseGenerationItem>();

            BaseIntermediateItem linVersionInfo = intermediateData.GetItemByPath(versionInfoPath);

            if (!string.IsNullOrEmpty(preComment))
            {
                items.Add(new CommentGenerationItem(preComment));
            }
            else
            {
                // Nothing to do.
            }

            // Empty declaration to avoid multiple call of new() in loop below.
            BaseIntermediateItem versionInfoItem;

            foreach (string param in paramList)
            {
                // The match is by substring, so the first child whose name contains the parameter
                // is taken; a parameter that is part of a longer name can pick that longer entry
                // if it comes first.
                versionInfoItem = linVersionInfo.Childs.Find(
                    e => e.Name.Contains(param));

                if (versionInfoItem != null)
                {
                    // Each found value is emitted as a define named with the "LIN_" prefix before
                    // the parameter and without multi-instance naming; parameters not found
                    // produce no line.
                    items.Add(
                        new DefineGenerationItem(
                            string.Empty,
                            string.Empty,
                            null,
                            "LIN_" + param,
                            versionInfoItem.Value,
                            0,
                            false));
                }
                else
                {
                    // Nothing to do.
                }
            }

            BaseGenerationItem[] returnItems = items.ToArray();
            return returnItems;
        }

        /// <summary>
        /// Checks whether RLIN3 is supported based on the Configured Channel Hardware Selection
        /// i.e., atleast one Channel Hardware selection has selected as RLIN3 (RLIN3 Mode).
        /// </summary>
        /// <returns>
        /// True if RLIN3 Channel Hardware selection is available in LIN Channel.
        /// </returns>
        public static bool CheckRlin3Supported()
        {
            bool isRlin3Supported = false;

            IList<ItemValue> linChannelhardwareValues = 
                repo.GetParameterValues(LinMap.Lin, LinMap.LinChannelHardwareSelection);

            // A value counts as RLIN3 when it is "RLIN3_CH_ID_" followed by digits, such as
            // "RLIN3_CH_ID_0"; null values are skipped so the regex is never given null.
            isRlin3Supported = linChannelhardwareValues.
                Any(channelHardware => channelHardware.Value<string>() != null && Regex.IsMatch(channelHardware.Value<string>(), "^RLIN3_CH_ID_+\\d+$"));

            return isRlin3Supported;
        }

        /// <summary>
        /// Checks whether wakeup mode is configured as enabled in atleast one
        /// LIN channel and its configured as sleep mode.
        /// </summary>
        /// <returns>
        /// Boolean indicating whether Wakeup is Supported or Not.
        /// </returns>
        public static bool CheckWakeupSupported()
        {
            bool isWakeupSupported = false;

            IList<ItemValue> linChannelWakeupValues =
                repo.GetParameterValues(LinMap.Lin, LinMap.LinChannelWakeupSupport);

            // True if at least one channel has wakeup support set; an empty list of channels gives
            // false.
            isWakeupSupported = linChannelWakeupValues.
                Any(wakeupSupport => true.Equals(wakeupSupport.Value<bool>()));
            return isWakeupSupported;
        }

        /// <summary>
        /// Gets the Lin Enable Clock Ref Immediate Value.
        /// </summary>
        /// <returns> Returns the Lin Enable Clock Ref Immediate Value. </returns>
        public static ItemValue GetLinEnableClockRefImmediateValue()
        {
            Container linGeneral = repo.GetContainerByDefName(LinMap.Lin, LinMap.LinGeneral);

            ItemValue linClockRequired = linGeneral.GetParameterValue(LinMap.LinEnableClockRefImmediateValue);

            return linClockRequired;
        }

        /// <summary>
        /// Function to Calculate Clock Values based on given channel.
        /// </summary>
        /// <param name="container"> Channel Container </param>
        /// <returns> McuLinClock Frequency </returns>
        public static long CalculateChannelClkValue(Container container)
        {
            long channelClk;
            long channelClkImmediateValue = 0;
            ItemValue linClockRequired = GetLinEnableClockRefImmediateValue();
            Dictionary<string, string> linChannelMap = new Dictionary<string, string>();
            Container lingeneral = repo.GetContainerByDefName(LinMap.Lin, LinMap.LinGeneral);

            string channelHardware = container.GetParameterValue(LinMap.LinChannelHardwareSelection).Value<string>();

            // Only a device name containing the U2BX device number together with channel hardware
            // RLIN3_CH_ID_23 reads the channel-23 parameters; every other channel, including
            // channel 23 on other devices, uses the common clock parameters.
            if (lingeneral.GetParameterValue(LinMap.LinDeviceName).Value<string>().Contains(Constants.U2BX_DEVICE) && Constants.RLIN3_CH_ID_23 == channelHardware)
            {
                linChannelMap = new Dictionary<string, string>() { { LinMap.ClockRef, LinMap.LinChannel23ClockRef }, { LinMap.ClockImmediate, LinMap.LinChannel23ClockRefImmediateValue } };
            }
            else
            {
                linChannelMap = new Dictionary<string, string>() { { LinMap.ClockRef, LinMap.LinChannelClockRef }, { LinMap.ClockImmediate, LinMap.LinChannelClockRefImmediateValue } };
            }

            // When immediate clock values are enabled in the general container, the channel's own
            // configured value is the clock; otherwise the clock comes from the referenced MCU
            // clock setting.
            if (true.Equals(linClockRequired.Value<bool>()))
            {
                channelClkImmediateValue = container.GetParameterValue(linChannelMap[LinMap.ClockImmediate]).Value<long>();
                channelClk = channelClkImmediateValue;
            }
            else
            {
                channelClk = GetMcuLinClockValue(container);
            }

            return channelClk;
        }

        /// <summary>
        /// Get Mcu Lin Clock Value.
        /// </summary>
        /// <param name="container"> Lin Channel. </param>
        /// <returns> Mcu Lin Clock Value. </returns>
        public static long GetMcuLinClockValue(Container container)
        {
            Dictionary<string, string> linChannelMap = new Dictionary<string, string>();
            Container lingeneral = repo.GetContainerByDefName(LinMap.Lin, LinMap.LinGeneral);
            string channelHardware = container.GetParameterValue(LinMap.LinChannelHardwareSelection).Value<string>();

            // This choice of channel-23 or common parameter names must stay the same as in
            // CalculateChannelClkValue so both paths read the same reference for a channel.
            if (lingeneral.GetParameterValue(LinMap.LinDeviceName).Value<string>().Contains(Constants.U2BX_DEVICE)
                && Constants.RLIN3_CH_ID_23 == channelHardware)
            {
                linChannelMap = new Dictionary<string, string>() { { LinMap.ClockRef, LinMap.LinChannel23ClockRef }, { LinMap.ClockImmediate, LinMap.LinChannel23ClockRefImmediateValue } };
            }
            else
            {
                linChannelMap = new Dictionary<string, string>() { { LinMap.ClockRef, LinMap.LinChannelClockRef }, { LinMap.ClockImmediate, LinMap.LinChannelClockRefImmediateValue } };
            }

            long mcuClockValue = 0;

            ItemValue lincClk = container.GetReferenceValue(linChannelMap[LinMap.ClockRef]);
            // The clock reference value is a short-name path into the MCU module; if it resolves
            // to no container, the returned clock stays 0.
            Container mcuContainer = repo.GetContainerByShortNamePath(McuMap.Mcu, lincClk.Value<string>());

            // Fetch Mcu Macro from ASD
            string macroName = repo.GetMacroLabelValue(Constants.ELMEREX_LINMCUREFCLOCK);

            if (null != mcuContainer)
            {
                ItemValue mcuClk = mcuContainer.GetParameterValue(macroName);

                object linClk = mcuClk.Value<object>();

                // The MCU value may be stored as a floating-point or an integer number; a double
                // is truncated toward zero, for example 80000000.9 becomes 80000000, and any other
                // type leaves the clock at 0.
                if (linClk is double)
                {
                        mcuClockValue = (long)mcuClk.Value<double>();
                }
                else if (linClk is long)
                {
                        mcuClockValue = mcuClk.Value<long>();
                }
                else
                {
                        // Do Nothing......
                }
            }
            else
            {
                // Do Nothing......
            }

            return mcuClockValue;
        }

        /// <summary>
        /// Get Register Address of given macro pattern based on Register Address.
        /// </summary>
        /// <param name="macroPattern">To get the Register Address.</param>
        /// <param name="linChannel">The Lin Channel container.</param>
        /// <returns>Register Address of given pattern and corresponding channel.</returns>
        public static string GetRegisterAddress(string macroPattern, Container linChannel)
        {
            // Stays empty when the hardware selection does not match the RLIN3 channel pattern, so
            // callers receive an empty string rather than an address.
            string instanceValue = string.Empty;

            ItemValue lincHardwareSelection = linChannel.GetParameterValue(LinMap.LinChannelHardwareSelection);
            
            // Get Instance Id from Hardware Selection.
            if (Regex.IsMatch(lincHardwareSelection.Value<string>(), "^RLIN3_CH_ID_+\\d+$"))
            {
                // The trailing digits of the hardware selection fill placeholder {0} of the macro
                // pattern; for "RLIN3_CH_ID_12" the instance number is "12", so a pattern
                // "RLIN3{0}_BASE" becomes "RLIN312_BASE".
                string instanceNo = Regex.Match(lincHardwareSelection.Value<string>(), @"\d+$").Value;
                string macroDefinition = string.Format(macroPattern, instanceNo);
                // The address text is upper-cased and then its prefix is lowered back, so "0xffab"
                // and "0XFFAB" both come out as "0xFFAB".
                instanceValue = repo.GetAddressByMacroDefinition(macroDefinition).ToUpper().Replace("0X", "0x");
            }
            else
            {
                // Do Nothing.......
            }

            return instanceValue;
        }
    }
}
