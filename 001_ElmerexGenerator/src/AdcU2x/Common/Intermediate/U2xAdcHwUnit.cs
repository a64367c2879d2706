/*
 * Builds one hardware unit's model. Its parameters are copied into ParamDict first. Then channels
 * are created sorted by AdcChannelId, trigger configs in container order, groups sorted by
 * AdcGroupId (each given the unit's full channel and trigger lists), and scan groups sorted by
 * AdcScanGroupId (given the groups). Groups need the channels, and scan groups need the groups, so
 * this order is required. The derived fill steps run last, once all the collections exist.
 */
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.AdcCommon.Intermediate;
using Elmerex.Generator.AdcCommon.Util;

namespace Elmerex.Generator.AdcU2x.Common.Intermediate
{
    public class U2xAdcHwUnit : AdcHwUnit
    {
        public U2xAdcHwUnit(AdcConfigSet cs, Container hw, Dictionary<string, string> hwUnitInfo) : base(cs, hw, hwUnitInfo)
        {
            FillHwUnitData();
        }
        protected override void FillHwUnitData()
        {
            var pvalue = ContainerInfo.ParameterValues;
            foreach (var itemValue in pvalue)
            {
                string item = itemValue.DefinitionRef().Split('/').Last();
                ParamDict[item] = itemValue.Value<object>();
            }
            IEnumerable<Container> orderedChannels = ContainerInfo.GetChildsByDefName("AdcChannel").OrderBy(child => child.GetParameterValue("AdcChannelId").Value<long>());
            foreach (var orderedChannel in orderedChannels)
            {
                AdcChannel con = new AdcChannel(orderedChannel);
                Channels.Add(con);
            }
            var hwTrigConfigs = ContainerInfo.GetChildsByDefName("AdcHwTriggerConfig");
            foreach (var hw in hwTrigConfigs)
            {
                AdcHwTriggerConfig con = new AdcHwTriggerConfig(hw);
                HwTriggerConfigs.Add(con);
            }
            IEnumerable<Container> orderedGroups = ContainerInfo.GetChildsByDefName("AdcGroup").OrderBy(child => child.GetParameterValue("AdcGroupId").Value<long>());
            foreach (var orderedGroup in orderedGroups)
            {
                U2xAdcGroup con = new U2xAdcGroup(orderedGroup, this, Channels, HwTriggerConfigs);
                Groups.Add(con);
            }
            IEnumerable<Container> orderedScanGroups = ContainerInfo.GetChildsByDefName("AdcHwScanGroup").OrderBy(child => child.GetParameterValue("AdcScanGroupId").Value<long>());
            foreach (var orderedScanGroup in orderedScanGroups)
            {
                AdcHwScanGroup con = new AdcHwScanGroup(this, orderedScanGroup, Groups);
                HwScanGroups.Add(con);
            }

            FillWaitTimeInformation();
            FillSg_conf();
            FillNoOfHwSnGroups();
            FillSumChannels();
            FillMaxChannelsEachSG();
        }

        /// <summary>
        /// Gives each scan group a starting offset. The length of a scan group is the largest
        /// channel count among the groups assigned to it, rounded up to even when DMA is enabled.
        /// These lengths are then turned into running offsets. Example with DMA on: lengths 3 and 2
        /// become 4 and 2, so the offsets are 0 and 4.
        /// </summary>
        protected override void FillSumChannels()
        {
            // temp[ScanGroup ID] = CHANNEL LENGTH
            var temp = new Dictionary<long, long>();
            foreach (var scanGroup in HwScanGroups)
            {
                // Scan group ids are parsed as integers and compared with each group's
                // AdcScanGroup value.
                var scanGroupId = int.Parse(scanGroup.GetId(false));
                var channelLength = Groups.Where(group => group.GetParam<long>("AdcScanGroup") == scanGroupId).Select(group => group.GetParam<long>("NumberOfChannels"));
                // A scan group that no group uses gets no entry and takes up no space in the
                // running sum.
                if (0 != channelLength.Count())
                {
                    var maxChannelLength = channelLength.Max();
                    if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
                    {
                        // Adds the low bit: 3 becomes 4, while 4 stays 4.
                        maxChannelLength += maxChannelLength & 0x01;
                    }
                    else { }
                    temp[scanGroupId] = maxChannelLength;
                }
                else { }
            }
            long sum = 0;
            // The keys are copied first because the loop writes back into temp while walking
            // through them.
            foreach (var key in temp.Keys.ToArray())
            {
                var len = temp[key];
                // Each length is replaced by the sum of the lengths before it, so the first scan
                // group starts at 0.
                temp[key] = sum;
                sum += len;
            }
            SetParam("sumchn", temp);
        }
    }
}
