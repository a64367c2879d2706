using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.AdcCommon.Util;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    /// <summary>
    /// Adc hw unit for each hw
    /// </summary>
    public class AdcHwUnit : AdcInfo
    {

        /// <summary>
        /// Hw unit information dictionary
        /// </summary>
        protected virtual Dictionary<string, string> HwUnitInfo { get; }

        /// <summary>
        /// List channels belong to this hw unit
        /// </summary>
        public List<AdcChannel> Channels = new List<AdcChannel>();

        /// <summary>
        /// List groups belong to this hw unit
        /// </summary>
        public List<AdcGroup> Groups = new List<AdcGroup>();

        /// <summary>
        /// List hw scan groups belong to this hw unit
        /// </summary>
        public List<AdcHwScanGroup> HwScanGroups = new List<AdcHwScanGroup>();

        /// <summary>
        /// List hw trigger groups belong to this hw unit
        /// </summary>
        public List<AdcHwTriggerConfig> HwTriggerConfigs = new List<AdcHwTriggerConfig>();

        /// <summary>
        /// Get config information
        /// </summary>
        public AdcConfigSet ConfigSet = null;

        /// <summary>
        /// -1 marks a scan group unit without DMA; other values become a running DMA index.
        /// </summary>
        public Dictionary<string, int> DmaDetail = new Dictionary<string, int>
        {
            {"ADC_SG0", -1},
            {"ADC_SG1", -1},
            {"ADC_SG2", -1},
            {"ADC_SG3", -1},
            {"ADC_SG4", -1}
        };

        /// <summary>
        /// Filled with exactly eight entries when the wait time container exists, using 0 for each
        /// missing value.
        /// </summary>
        public List<long> WaitTimeInfo = new List<long>();

        /// <summary>
        /// Adc hw unit information
        /// </summary>
        /// <param name="cs"> Adc configuration set </param>
        /// <param name="hw"> hardware unit container </param>
        /// <param name="hwUnitInfo"> hardware unit informaation </param>
        public AdcHwUnit(AdcConfigSet cs, Container hw, Dictionary<string, string> hwUnitInfo)
        : base("AdcHwUnitId")
        {
            this.ConfigSet = cs;
            this.ContainerInfo = hw;
            this.HwUnitInfo = hwUnitInfo;
        }

        protected virtual void FillHwUnitData()
        {
        }

        protected virtual void FillSg_conf()
        {
            string hw_path = ContainerInfo.Path;
            IDictionary<int, AdcHwScanGroup> sg_conf = new Dictionary<int, AdcHwScanGroup>();
            foreach (AdcHwScanGroup hw_sg in HwScanGroups)
            {
                string sg_path = hw_sg.ContainerInfo.Path;
                // Only scan groups whose path lies under this unit's path belong to it; the path
                // is used unescaped as a regex.
                if (Regex.Match(sg_path, String.Format("^{0}\\/", hw_path)).Success)
                {
                    // The index comes from a counter shared across the configuration set, so
                    // numbering continues across hardware units.
                    sg_conf.Add(ConfigSet.SgConf++, hw_sg);
                }
            }
            SetParam("Sg_conf", sg_conf);
        }

        protected virtual void FillSumChannels()
        {
            IDictionary<long, long> sumChannel = new Dictionary<long, long>();
            foreach (AdcHwScanGroup hw_sg in HwScanGroups)
            {
                int scanGroupId = int.Parse(hw_sg.GetId());

                IEnumerable<long> grpChnCnt = Groups.Where(
                    group => group.GetParam<long>("AdcScanGroup") == scanGroupId)
                    .Select(group => group.GetParam<long>("NumberOfChannels"));

                // Scan groups with no mapped groups get no entry.
                if (grpChnCnt.Count() != 0)
                {
                    sumChannel[scanGroupId] = grpChnCnt.Max();
                }
            }

            // Turns per-group maxima into starting offsets in key insertion order; maxima 3, 5, 2
            // give 0, 3, 8.
            long discarded = 0;
            foreach (long key in sumChannel.Keys.ToArray())
            {
                long value = sumChannel[key];
                sumChannel[key] = discarded;
                discarded += value;
            }
            SetParam("sumchn", sumChannel);
        }

        protected virtual void FillNoOfHwSnGroups()
        {
            string hw_path = ContainerInfo.Path;
            long NoOfHwSnGroups = 0;
            foreach (AdcHwScanGroup hw_sg in HwScanGroups)
            {
                string sg_path = hw_sg.ContainerInfo.Path;
                if (Regex.Match(sg_path, string.Format("^{0}\\/", hw_path)).Success)
                {
                    NoOfHwSnGroups++;
                }
            }
            SetParam("NoOfHwSnGroups", NoOfHwSnGroups);
        }

        protected virtual void FillDmaDetail()
        {
            int index = 0;
            foreach (AdcGroup group in Groups)
            {
                string sgUnit = group.GetParam<string>("SgUnit");
                if (group.GetParam<bool>("AdcEnableDmaTransfer"))
                {
                    // SgUnit must be one of the five preset keys, or a new key is added and also
                    // counted.
                    DmaDetail[sgUnit] = 0;
                }
            }
            // Indices follow key order, so SG0 to SG4 with DMA get 0, 1, 2 and so on.
            foreach (string key in DmaDetail.Keys.ToArray())
            {
                if (DmaDetail[key] != -1)
                {
                    DmaDetail[key] = index++;
                }
            }
            SetParam("DmaDetail", DmaDetail);
        }

        protected virtual void FillWaitTimeInformation()
        {
            Container groupCon = ContainerInfo.GetChildByDefName("AdcSGSoftwareWaitTimeInformation", 0);

            if (null != groupCon)
            {
                for (int i = 0; i < 8; i++)
                {
                    long value = 0;
                    ItemValue paramVal = groupCon.GetParameterValue(string.Format("AdcSGSoftwareWaitTime_{0}", i));
                    if (null != paramVal)
                    {
                        value = paramVal.Value<long>();
                    }
                    WaitTimeInfo.Add(value);
                }
            }
        }

        protected virtual void FillMaxChannelsEachSG()
        {
            IDictionary<long, long> maxChannelEachSG = new Dictionary<long, long>();
            foreach (AdcHwScanGroup hw_sg in HwScanGroups)
            {
                int sgId = int.Parse(hw_sg.GetId());
                IEnumerable<long> grpChnCnt = Groups.Where(
                    group => group.GetParam<long>("AdcScanGroup") == sgId)
                    .Select(group => group.GetParam<long>("NumberOfChannels"));

                if (grpChnCnt.Any())
                {
                    maxChannelEachSG[sgId] = grpChnCnt.Max<long>();
                }
            }
            SetParam("maxChannelEachSG", maxChannelEachSG);
        }

        /// <summary>
        /// Get id of this hardware unit
        /// </summary>
        /// <returns> integer value of Hw unit id </returns>
        public int GetHwIndex()
        {
            // Throws if HwUnitInfo has no INDEX entry or it is not numeric.
            return int.Parse(HwUnitInfo["INDEX"]);
        }

        /// <summary>
        /// Get hardware unit id as integer or string
        /// </summary>
        /// <param name="asNumber">
        /// if asNumber is false, get hardware Id as string (i.e. ADC_CHANNEL_GROUP_U20);
        /// if asNumber is true, get hardware Id as number (i.e. 1);
        /// </param>
        /// <returns> integer value of Hw unit id </returns>
        public override string GetId(bool asNumber = false)
        {
            string id = GetParam<string>("AdcHwUnitId");
            if (asNumber)
            {
                // Only the final character is kept, so this supports unit numbers 0 to 9 only.
                id = id.Last().ToString();
            }
            return id;
        }

        /// <summary>
        /// Get a value of hw unit information
        /// </summary>
        /// <param name="feature"> key feature of hwUnitInfo </param>
        public string GetHwUnitInfo(string feature)
        {
            string value = string.Empty;
            if (HwUnitInfo.ContainsKey(feature))
            {
                value = HwUnitInfo[feature];
            }
            return value;
        }
    }
}
