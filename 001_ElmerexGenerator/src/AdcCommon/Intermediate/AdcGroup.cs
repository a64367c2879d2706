using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.AdcCommon.Util;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    /// <summary>
    /// Adc group information which will be used to add cross-relation data
    /// </summary>
    public class AdcGroup : AdcInfo
    {
        /// <summary>
        /// List channels that are linked to this hardware scan group.
        /// </summary>
        public List<AdcChannel> Channels = null;

        /// <summary>
        /// Reference to list hardware trigger configuration which is added at PreBuild
        /// </summary>
        private List<AdcHwTriggerConfig> HwTrigs = null;

        /// <summary>
        /// Total number of type of hardware trigger output fro one particular group 
        /// </summary>
        public int CountHwTrigOutputType { get; private set; } = 0;

        /// <summary>
        /// Hardware information base on ADCU2x
        /// </summary>
        public AdcHwUnit HardwareUnit = null;

        /// <summary>
        /// Indicate whether hardware trigger output is used or not
        /// </summary>
        public bool IsEnabledHwTrigOutput { get; protected set; } = false;

        /// <summary>
        /// Indicate whether internal hardware trigger source is used or not
        /// </summary>
        public bool IsEnabledInternalHwTrig { get; protected set; } = false;

        /// <summary>
        /// Adc group information
        /// </summary>
        /// <param name="groupCon"> Adc group container </param>
        /// <param name="hwUnit"> Adc hardware basd on ADCU2x </param>
        /// <param name="channels"> List channels that are linked to this hardware scan group. </param>
        /// <param name="hwTrigs"> hardware trigger configurations that are linked to this hardware scan group. </param>
        public AdcGroup(Container groupCon, AdcHwUnit hwUnit, List<AdcChannel> channels, List<AdcHwTriggerConfig> hwTrigs)
        : base("AdcGroupId")
        {
            // The channels argument is not stored here; Channels starts empty and is filled only
            // by SetGroupToChannel.
            this.HardwareUnit = hwUnit;
            this.HwTrigs = hwTrigs;
            this.ContainerInfo = groupCon;
            this.Channels = new List<AdcChannel>();
        }

        /// <summary>
        /// Fill group data
        /// </summary>
        /// <param name="channels"> list channles precfg </param>
        protected virtual void FillGroupData(List<AdcChannel> channels)
        {
        }

        /// <summary>
        /// Set number of channel group.
        /// </summary>
        protected virtual void SetNumberOfChannels()
        {
            // Requires SetAdcGroupDefinition to have run first and to have stored a List;
            // otherwise the cast or Count fails.
            List<ItemValue> defList = (List<ItemValue>) GetObjectParam("AdcGroupDefinition");
            long size = defList.Count();
            SetParam("NumberOfChannels", size);
        }

        /// <summary>
        /// Set General Configuration Flags
        /// </summary>
        protected virtual void SetConfFlag()
        {
        }

        /// <summary>
        /// Set Adc Channel definition which associated with this AdcGroup
        /// </summary>
        /// <param name="groupCon"></param>
        protected virtual void SetAdcGroupDefinition(Container groupCon)
        {
            string paramName = "AdcGroupDefinition";
            IList<ItemValue> referenceList = groupCon.GetReferenceValues(paramName);
            SetParam(paramName, referenceList);
        }

        /// <summary>
        /// Set Adc HW Trigger configuration which associated with this AdcGroup
        /// </summary>
        /// <param name="groupCon"></param>
        protected virtual void SetAdcGroupHwTriggerSource(Container groupCon)
        {
            string paramName = "AdcGroupHwTriggerSource";
            IList<ItemValue> referenceList = groupCon.GetReferenceValues(paramName);
            SetParam(paramName, referenceList);
        }

        /// <summary>
        /// Set range configuration related when limit check is EMPLOYED
        /// </summary>
        protected virtual void SetRange()
        {
            string paramName = "Range";
            List<AdcChannel> channels = this.Channels;

            /* Default Set When AdcEnableLimistCheck is Disable*/
            SetParam(paramName, "ADC_RANGE_ALWAYS");

            // Range is always written as ADC_RANGE_ALWAYS first, so it stays that value when limit
            // check is off globally or the group has no channels.
            if (!AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") || null == channels || 0 == channels.Count)
            {
                return;
            }

            // Every limit-checked channel overwrites the same key, so the last such channel in
            // Channels order wins.
            foreach (AdcChannel channel in channels) {
                if (channel.GetParam<bool>("AdcChannelLimitCheck"))
                {
                    SetParam(paramName, channel.GetParam<string>("AdcChannelRangeSelect"));
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Set low-limit configuration related when limit check is EMPLOYED
        /// </summary>
        protected virtual void SetLowLimit()
        {
            string paramName = "LowLimit";
            List<AdcChannel> channels = this.Channels;

            // Unlike Range, no default is written here, so LowLimit is absent when limit check is
            // off or no channel enables it.
            if (!AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") || null == channels || 0 == channels.Count)
            {
                return;
            }

            // As with Range, the last limit-checked channel in sorted order decides the stored
            // value.
            foreach (AdcChannel channel in channels)
            {
                if (channel.GetParam<bool>("AdcChannelLimitCheck"))
                {
                    SetParam(paramName, channel.GetParam<long>("AdcChannelLowLimit"));
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Set high-limit configuration related when limit check is EMPLOYED
        /// </summary>
        protected virtual void SetHighLimit()
        {
            string paramName = "HighLimit";
            List<AdcChannel> channels = this.Channels;

            // HighLimit is left unset, not defaulted, on the early return.
            if (!AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") || null == channels || 0 == channels.Count)
            {
                return;
            }

            foreach (AdcChannel channel in channels)
            {
                if (channel.GetParam<bool>("AdcChannelLimitCheck"))
                {
                    SetParam(paramName, channel.GetParam<long>("AdcChannelHighLimit"));
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Set Set Limit Table Select related when limit check is EMPLOYED
        /// </summary>
        protected virtual void SetLimitTableSelect()
        {
            string paramName = "LimitTableSelect";
            List<AdcChannel> channels = this.Channels;

            // LimitTableSelect is left unset on the early return; the last limit-checked channel
            // wins otherwise.
            if (!AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") || null == channels || 0 == channels.Count)
            {
                return;
            }

            foreach (AdcChannel channel in channels)
            {
                if (channel.GetParam<bool>("AdcChannelLimitCheck"))
                {
                    SetParam(paramName, channel.GetParam<long>("AdcLimitCheckTableSelect"));
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Set Limit Check enable/disable if there is any of channel which enabled limit check
        /// </summary>
        protected virtual void SetLimitChk()
        {
            bool limitChk = false;
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck")) {
                // Channels must be non-null here; it is always non-null after construction.
                limitChk = Channels.Any(ch => ch.GetParam<bool>("AdcChannelLimitCheck"));
            }
            SetParam("LimitChk", limitChk);
        }

        /// <summary>
        /// Buil Group to channel relation list based in order of definition in post build to obtain value of register voltage divisor which same as order's declaration in post-build configuration.
        /// </summary>
        /// <param name="channelList"> Reference to list channels precfg. </param>
        protected virtual void SetGroupToChannel(List<AdcChannel> channelList)
        {
            if (null == channelList || 0 == channelList.Count)
            {
                return;
            }

            // Channels keep definition order only until the sort below; duplicates in the
            // definition list add the same channel twice.
            List<ItemValue> defList = (List<ItemValue>) GetObjectParam("AdcGroupDefinition");
            foreach (ItemValue reference in defList)
            {
                AdcChannel channel = channelList.Find(ch => ch.ContainerInfo.Path.Equals(reference.Value<string>()));
                if (null != channel)
                {
                    Channels.Add(channel);
                }
            }
            /* Sorting channel list by the order of channel_number (parameter: AdcChannelId) in post_built.*/
            Channels.Sort((x,y) => int.Parse(x.GetId()).CompareTo(int.Parse(y.GetId())));
        }

        // Set Group and HW Trigger relation list
        protected virtual void SetGrouptoHwTrigger()
        {
            string paramName = "GrouptoHwTrigger";
            IDictionary<string, string> gToHwtrg = new Dictionary<string, string>();
            // Requires SetAdcGroupHwTriggerSource to have run first.
            List<ItemValue> hwTrigs = (List<ItemValue>) GetObjectParam("AdcGroupHwTriggerSource");
            foreach (ItemValue item in hwTrigs)
            {
                foreach (AdcHwTriggerConfig hwTrgCfg in HwTrigs)
                {
                    string hwTrgCfgPath = hwTrgCfg.ContainerInfo.Path;
                    if (item.Value<string>().Equals(hwTrgCfgPath))
                    {
                        string trigInput = hwTrgCfg.GetParam<string>("AdcHwTrigger");
                        // Only GTM-output trigger inputs carry a GTM sub-unit channel; all other
                        // inputs map to an empty string.
                        if (Regex.IsMatch(trigInput, "TSEL\\d+_TEN\\dnj(\\d+)_GTMOUT", RegexOptions.IgnoreCase))
                        {
                            string gtmOut = hwTrgCfg.GetParam<string>("AdcGTMSubUnitChannel");
                            // Keyed by trigger input name, so two configs with the same input keep
                            // only the later one.
                            gToHwtrg[trigInput] = gtmOut;
                        }
                        else
                        {
                            gToHwtrg[trigInput] = string.Empty;
                        }
                    }
                }
            }
            SetParam(paramName, gToHwtrg);
        }

        /// <summary>
        /// Set SgUnit
        /// </summary>
        protected virtual void SetSgUnit()
        {
            string paramName = "SgUnit";
            long adcScanGrp = this.GetParam<long>("AdcScanGroup");
            // Outside 0..4 no SgUnit is set, and GetParam<string> later returns an empty string.
            if (0 <= adcScanGrp && adcScanGrp <= 4)
            {
                SetParam(paramName, String.Format("ADC_SG{0}", adcScanGrp));
            }
        }

        /// <summary>
        /// Set PIC2ADTCFGxMask configuration value for Adc Group.
        /// </summary>
        protected virtual void SetPIC2ADTCFGxMask()
        {
            // Requires SetGrouptoHwTrigger to have run first.
            IDictionary<string, string> gToHwtrg = this.GetParam<IDictionary<string, string>>("GrouptoHwTrigger");
            // Five 32-bit registers, each holding four 8-bit fields for trigger numbers n = 0..19.
            IDictionary<int, int> mask = new SortedDictionary<int, int>{
                {0, 0}, {1, 0}, {2, 0}, {3, 0}, {4, 0}
            };
            if (((string) GetObjectParam("AdcGroupTriggSrc")).Equals("ADC_TRIGG_SRC_HW"))
            {
                foreach (string x in gToHwtrg.Keys.Where(x => Regex.Match(x, "^[a-z]+\\d+_TEN8nj(\\d+)_GTMOUT", RegexOptions.IgnoreCase).Success)) {
                    int selectGTMOut = 0;
                    Match regTOM = Regex.Match(gToHwtrg[x], "^(TOM|ATOM)(\\d+)_CH(\\d+)", RegexOptions.IgnoreCase);
                    if (regTOM.Success)
                    {
                        int cmConfig = int.Parse(regTOM.Groups[2].Value);
                        int cmIdx = int.Parse(regTOM.Groups[3].Value);

                        if ("TOM" == regTOM.Groups[1].Value)
                        {
                            // Example: TOM2_CH5 gives 1 + 32 + 5 = 38.
                            selectGTMOut = 1 + 16 * cmConfig + cmIdx;
                        }
                        else if ("ATOM" == regTOM.Groups[1].Value)
                        {
                            // Example: ATOM1_CH3 gives 97 + 8 + 3 = 108.
                            selectGTMOut = 97 + 8 * cmConfig + cmIdx;
                        }
                    }
                    else
                    {
                        // Default value if regex match fail.
                        selectGTMOut = 0;
                    }

                    Match trig = Regex.Match(x, "^[a-z]+\\d+_TEN8nj(\\d+)_GTMOUT", RegexOptions.IgnoreCase);
                    int n = int.Parse(trig.Groups[1].Value);

                    // Example: n = 6 goes to register 1, byte 2, so the value is shifted left by
                    // 16.
                    int index = n / 4;
                    // n of 20 or more gives an index with no preset key and the indexer throws.
                    mask[index] |= selectGTMOut << ((n % 4) * 8);
                }
            }
            SetParam("PIC2ADTCFGxMask", mask);
        }

        /// <summary>
        /// Set PIC2ADTCFGxAddress address for Adc Group.
        /// </summary>
        protected virtual void SetPIC2ADTCFGxAddress()
        {
            IDictionary<string, string> gToHwtrg = this.GetParam<IDictionary<string, string>>("GrouptoHwTrigger");
            IDictionary<int, int> address = new SortedDictionary<int, int>{
                {0, 0}, {1, 0}, {2, 0}, {3,0}, {4, 0}
            };
            if (((string) GetObjectParam("AdcGroupTriggSrc")).Equals("ADC_TRIGG_SRC_HW"))
            {
                foreach (string x in gToHwtrg.Keys.Where(x => Regex.Match(x, "^[a-z]+\\d+_TEN8nj(\\d+)_GTMOUT", RegexOptions.IgnoreCase).Success))
                {
                    Match trig = Regex.Match(x, "^[a-z]+\\d+_TEN8nj(\\d+)_GTMOUT", RegexOptions.IgnoreCase);
                    int n = int.Parse(trig.Groups[1].Value);

                    // The macro value is parsed as hex after dropping the UL suffix, so it must be
                    // a hex string.
                    string baseAddr = Repo.GetAddressByMacroDefinition("ELMEREX_PIC2ADTCFG0").Replace("UL", string.Empty);
                    int index = n / 4;
                    // Each register is 4 bytes after the base; n = 6 gives base + 4.
                    int addr = Convert.ToInt32(baseAddr, 16) + ((n / 4) * 4);
                    // An address already stored under another index is not written again.
                    if (!address.Values.Contains(addr))
                    {
                        address[index] = addr;
                    }
                }
                // Counts only the registers that received a nonzero address, so this stays 0 for
                // non-HW groups.
                CountHwTrigOutputType = address.Where(x => x.Value != 0).Count();
                IsEnabledHwTrigOutput = address.Any(x => x.Value != 0);
            }
            SetParam("PIC2ADTCFGxAddress", address);
        }

        /// <summary>
        /// Set enable/disable HW trigger
        /// </summary>
        protected virtual void SetIsEnabledInternalHwTrigger()
        {
            IDictionary<string, string> gToHwtrg = this.GetParam<IDictionary<string, string>>("GrouptoHwTrigger");
            if (((string) GetObjectParam("AdcGroupTriggSrc")).Equals("ADC_TRIGG_SRC_HW"))
            {
                // Any TEN5 to TEN8 input, or a TAUD0/TAUD1 input, marks an internal hardware
                // trigger; the flag is never reset to false here.
                if (gToHwtrg.Keys.Any(x => Regex.Match(x, "^[a-z]+(\\d+)_(TEN[5678])nj(\\d+)", RegexOptions.IgnoreCase).Success
                                        || Regex.Match(x, "TSEL(\\d+)_(TAUD[01])I(\\d+)", RegexOptions.IgnoreCase).Success))
                {
                    IsEnabledInternalHwTrig = true;
                }
            }
        }

        protected virtual void SetulPICADTENxMask()
        {
            // No need to setup because this parameter include in HwUnit
        }

        /// <summary>
        /// Set HW_TRIGG to adc hardware unit register to be used to build up channel specific execution register value
        /// </summary>
        protected virtual void SetHwTriggRegValue()
        {
            // No need to setup because this parameter include in HwUnit
        }

    }
}
