/*
 * For each group of the config set, taken in ascending order, builds one 32-bit word per channel
 * and stores the group's words as a single comma-joined "define" entry in Param. A channel's word
 * is either its physical channel number, when PWM diagnosis applies, or an OR of bit fields taken
 * from the helper methods. The key of each entry is prefixed with the index of the group's first
 * channel in the overall channel sequence. The constructor fills Param, so the object is complete
 * once built.
 */
using Elmerex.Generator.AdcCommon.Intermediate;
using Elmerex.Generator.AdcCommon.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elmerex.Generator.AdcU2x.Common.Intermediate
{
    /// <summary>
    /// Check the correspond between physical channel and hardwareUnit_groups;
    /// </summary>
    public class U2xAdcGaaChannelToGroup : AdcGaaChannelToGroup
    {
        public U2xAdcGaaChannelToGroup(AdcConfigSet cs) : base(cs)
        {
            // Runs after the base constructor, so whatever the base sets up from cs is already in
            // place when Param is filled.
            FillAdcGaaChannelToGroup();
        }

        protected override void FillAdcGaaChannelToGroup()
        {
            // This counter is not reset per group: it counts channels across all groups and is
            // used to derive each group's starting offset.
            int ChannelCount = 0;
            foreach (AdcGroup group in ConfigSet.AscendingGroups)
            {
                List<string> ConvCon = new List<string>();
                foreach (AdcChannel channel in group.Channels)
                {
                    int temp = 0;
                    // The global PWM diagnosis switch and the channel's own flag must both be
                    // true; then the word holds only the mapped physical channel number, with no
                    // other bit fields.
                    if (AdcUtil.GetGeneralParam<bool>("AdcEnablePwmDiag") && channel.GetParam<bool>("AdcChannelPwmDiag"))
                    {
                        int tempId = (int)channel.GetParam<long>("AdcChannelId");
                        string hwId = group.HardwareUnit.GetId(false);
                        temp = getMappingToPhysicalChannel(hwId, tempId);
                    }
                    else
                    {
                        // Fields are ORed at fixed positions: the GCTRL value in the low bits,
                        // ADIE at bit 7, CNVCLS from bit 11, WTTS from bit 24 and VCULLMTBS from
                        // bit 28.
                        temp = getGCTRLBit(group, channel, GetCNVCLSBit(group, channel))
                             | (getADIEBit(group) << 7)
                             | (GetCNVCLSBit(group, channel) << 11)
                             | (getWTTSBit(group) << 24)
                             | (getVCULLMTBSBit(group) << 28);
                    }
                    // Formatted as eight hex digits with a UL suffix; for example, a value of 24
                    // gives "0x00000018UL".
                    string temp2 = $"0x{temp:X8}UL";
                    ConvCon.Add(temp2);
                    ChannelCount = ChannelCount + 1;
                }
                // Example: a first group with 3 channels and a second with 2 leave ChannelCount at
                // 5 after the second group, so its prefix is 5 - 2 = "Offset3_".
                string channeloffset = "Offset" + $"{ChannelCount - group.Channels.Count}_";
                string Id = $"{group.GetId(true)}";
                string variableName = $"{channeloffset}{Id}";
                // An empty group produces an empty string value.
                Param[variableName] = new ParamStruct(string.Join(", ", ConvCon),"define");
            }
        }
        /// <summary>
        /// Checks the conversion mode in three independent tests; a mode that matches none of them
        /// leaves GCTRL at 0.
        /// </summary>
        private int getGCTRLBit(AdcGroup gr, AdcChannel ch, int conversionMode)
        {
            string HwId = gr.HardwareUnit.GetId(false);
            int GCTRL = 0;
            int id = (int)ch.GetParam<long>("AdcChannelId");
            // The range test depends on the enum values from
            // LSYNCSG_ATRG_SINGLE_CHL_SINGLE_CONV_INVALID up to
            // LSYNCSG_ITRG_SINGLE_CHL_SINGLE_CONV_3 being contiguous.
            if ((conversionMode == (int)Conversionmode.NONLSYNC_SINGLE_CHL_SINGLE_CONV) ||
               (((int)Conversionmode.LSYNCSG_ATRG_SINGLE_CHL_SINGLE_CONV_INVALID <= conversionMode) && (conversionMode <= (int)Conversionmode.LSYNCSG_ITRG_SINGLE_CHL_SINGLE_CONV_3)))
            {
                GCTRL = getMappingToPhysicalChannel(HwId, id);
            }
            else { }
            if ((int)Conversionmode.NONLSYNC_SINGLE_CHL_CONTINU_CONV == conversionMode)
            {
                GCTRL = getMappingToPhysicalChannel(HwId, id);
            }
            else { }
            if ((int)Conversionmode.SELF_CONVERSION_MODE == conversionMode)
            {
                string cktRef = ch.GetParam<string>("AdcSelfDiagConvCktRef");
                var GCTRLMap = GetAssignedBitSelfDiagVoltageLevel(cktRef);
                // In self-conversion mode, GCTRL comes from element 1 of the map built from the
                // channel's circuit reference, not from the channel id.
                GCTRL = GCTRLMap[1];
            }
            else { }
            return GCTRL;
        }

        /// <summary>
        /// HWUnit 0 channels from 20 on are mapped to physical channels 4 higher (24 on)
        /// </summary>
        private int getMappingToPhysicalChannel(string HwId, int channelID)
        {
            // Example: on ADC_HWUNIT_0, channel 20 becomes 24 and channel 25 becomes 29, while
            // channel 19 stays 19; on any other unit the id is returned unchanged.
            var id = channelID;
            const int nonSharing2InputChChannelID = 20;
            const int nonSharing2InputPhysicalChannelID = 24;
            if (HwId.Equals("ADC_HWUNIT_0"))
            {
                if (nonSharing2InputChChannelID <= channelID)
                {
                    id = channelID + (nonSharing2InputPhysicalChannelID - nonSharing2InputChChannelID);
                }
                else { }
            }
            else { }
            return id;
        }

        /// <summary>
        /// Looks up the unit's scan group whose id string equals the group's AdcScanGroup number
        /// written in decimal, so such a scan group has to exist for the wait-time select to be
        /// read.
        /// </summary>
        private int getWTTSBit(AdcGroup gr)
        {
            var sgId = gr.GetParam<long>("AdcScanGroup").ToString();
            AdcHwScanGroup hwScanGroup = gr.HardwareUnit.HwScanGroups.Find(scangroup => scangroup.GetId(false).Equals(sgId.ToString()));
            int WTTS = (int)hwScanGroup.GetParam<long>("AdcSoftwareWaitTimeSelect");
            return WTTS;
        }
    }
}
