/*
 * Builds the data for one hardware scan group. The constructor copies the container's parameters
 * into ParamDict and keeps the AdcGroup objects whose AdcScanGroup equals this group's
 * AdcScanGroupId. From those groups it derives software and hardware trigger counts, a DMA channel
 * mapping, a DMA-used flag and a queue-used flag. The counting step must run before the queue
 * step, which reads the stored counts. SetAdcDMAUsed and SetDma are public and rework the DMA
 * flags from a list the caller passes in; SetAdcDMAUsed overwrites isDMAUsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.AdcCommon.Util;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    /// <summary>
    /// Adc HW Scan group base on ADCu2x
    /// </summary>
    public class AdcHwScanGroup : AdcInfo
    {
        /// <summary>
        /// Get/Set hardware unit based on ADCu2x
        /// </summary>
        public AdcHwUnit HwUnit { get; set; } = null;

        /// <summary>
        /// List group that are mapping hw scan group
        /// </summary>
        public List<AdcGroup> ScanGroupToGroups = null;

        /// <summary>
        /// Adc HardWare ScanGroup information
        /// </summary>
        /// <param name="hw"> hardware unit container </param>
        /// <param name="sgCon"> group container </param>
        /// <param name="adcGroups"> list Adc real group include channel </param>
        public AdcHwScanGroup(AdcHwUnit hw, Container sgCon, List<AdcGroup> adcGroups)
        : base("AdcScanGroupId")
        {
            this.HwUnit = hw;
            this.ContainerInfo = sgCon;
            FillHwScanGroupData(adcGroups);
        }

        /// <summary>
        /// Fill hardware scannrgoup data
        /// </summary>
        /// <param name="adcGroups"> list Adc real group include channel </param>
        protected virtual void FillHwScanGroupData(List<AdcGroup> adcGroups)
        {

            IList<ItemValue> parameterValues = ContainerInfo.ParameterValues;
            foreach (ItemValue itemValue in parameterValues)
            {
                // The key is the last segment of the definition path, so two parameters whose
                // paths end alike share one key and the later one wins.
                string paramName = itemValue.DefinitionRef().Split('/').Last();
                ParamDict[paramName] = itemValue.Value<object>();
            }

            // A group without AdcScanGroup reads as -1 through GetParam<long>, so it matches only
            // if this container also lacks AdcScanGroupId.
            ScanGroupToGroups = adcGroups.FindAll(group => group.GetParam<long>("AdcScanGroup") == this.GetParam<long>("AdcScanGroupId"));

            // The count step stores ADC_SW_COUNT and ADC_HW_COUNT, which setAdcQueueUsed reads, so
            // it has to come first.
            setAdcSwHwCount();
            setDmaMatch();
            setAdcDMAUsed();
            setAdcQueueUsed();
        }

        private void setAdcDMAUsed()
        {
            string paramName = "isDMAUsed";
            long hwSgId = this.GetParam<long>("AdcScanGroupId");
            // The scan-group test repeats the filter used to build ScanGroupToGroups, so in effect
            // this is true when any mapped group enables DMA transfer.
            bool isEnable = ScanGroupToGroups.Any(group => 
                                                  group.GetParam<bool>("AdcEnableDmaTransfer") &&
                                                          (group.GetParam<long>("AdcScanGroup") == hwSgId));
            SetParam(paramName, isEnable);
        }
        
        private void setDmaMatch()
        {
            IDictionary<int, int> dmaMatch = new Dictionary<int, int>();
            string dmaChannel = this.GetParam<string>("AdcSGDmaChannel");
            // The pattern is DMA(\d+)_(\d+) and is not anchored. For example, "DMA1_7" stores key
            // 7 with value 1. A missing channel reads as an empty string, so nothing matches and
            // an empty dictionary is stored.
            Match dmaMatchObj = Regex.Match(dmaChannel, String.Format("{0}(\\d+)_(\\d+)", "DMA"));
            if (dmaMatchObj.Success)
            {
                int key = int.Parse(dmaMatchObj.Groups[2].ToString());
                int val = int.Parse(dmaMatchObj.Groups[1].ToString());
                dmaMatch[key] = val;
            }
            SetParam("DmaMatch", dmaMatch);
        }

        private void setAdcQueueUsed()
        {
            int AdcSwCont = (int) GetParam<int>("ADC_SW_COUNT");
            int AdcHwCount = GetParam<int>("ADC_HW_COUNT");
            string prioType = AdcUtil.GetGeneralParam<string>("AdcPriorityImplementation");
            bool queueEnable = AdcUtil.GetGeneralParam<bool>("AdcEnableQueuing");
            string paramName = "isQueueUsed";
            bool isUsed = false;
            // False is stored first so isQueueUsed exists even when the priority mode does not
            // allow queuing.
            SetParam(paramName, isUsed);

            if (prioType.Equals("ADC_PRIORITY_HW_SW") || (prioType.Equals("ADC_PRIORITY_NONE") && queueEnable)) {
                // This takes the priority of the last software-triggered group in list order, not
                // the lowest value, and gives 0 when there is none. highestPrioHW is the largest
                // hardware-triggered priority, or 0.
                long lowestPrioSW = ScanGroupToGroups.Where(group => group.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_SW"))
                                        .Select(group => group.GetParam<long>("AdcGroupPriority"))
                                        .DefaultIfEmpty(0)
                                        .Last();
                long highestPrioHW = ScanGroupToGroups.Where(group => group.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"))
                                        .Select(group => group.GetParam<long>("AdcGroupPriority"))
                                        .DefaultIfEmpty(0)
                                        .Max();

                // As an example, under ADC_PRIORITY_HW_SW with one software group of priority 2
                // and hardware groups of priority 1 and 3, the test 2 <= 3 makes the queue used.
                if (1 < AdcSwCont) {
                    isUsed = true;
                }
                else if (prioType.Equals("ADC_PRIORITY_NONE") && queueEnable
                           && 1 == AdcSwCont && AdcHwCount != 0) {
                    isUsed = true;
                }
                else if (prioType.Equals("ADC_PRIORITY_HW_SW")
                           && 1 == AdcSwCont && AdcHwCount != 0
                           && lowestPrioSW <= highestPrioHW) {
                    isUsed = true;
                }
                SetParam(paramName, isUsed);
            }
        }

        private void setAdcSwHwCount()
        {
            string swParamName = "ADC_SW_COUNT";
            string hwParamName = "ADC_HW_COUNT";

            // A group whose trigger source is neither value, or is missing and so reads as an
            // empty string, is counted in neither total.
            int swCnt = ScanGroupToGroups.Count(group => group.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_SW"));
            int hwCnt = ScanGroupToGroups.Count(group => group.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"));

            SetParam(swParamName, swCnt);
            SetParam(hwParamName, hwCnt);
        }

        public void SetAdcDMAUsed(List<AdcGroup> Groups)
        {
            string pName = "isDMAUsed";
            string dmaCh = this.GetParam<string>("AdcSGDmaChannel");
            long adcSGNum = this.GetParam<long>("AdcScanGroupId");
            bool isUseDma = false;
            // This is a substring test, so any channel name containing "DMA" starts the search.
            // The flag is written even when the result is false.
            if (Regex.Match(dmaCh, String.Format("{0}", "DMA")).Success)
            {
                foreach (AdcGroup group in Groups)
                {
                    if (group.GetParam<bool>("AdcEnableDmaTransfer") && (adcSGNum == group.GetParam<long>("AdcScanGroup")))
                    {
                        isUseDma = true;
                        break;
                    }
                }
            }
            SetParam(pName, isUseDma);
        }
        public void SetDma(List<AdcGroup> Groups)
        {
            foreach (AdcGroup group in Groups)
            {
                long adcSGNum = this.GetParam<long>("AdcScanGroupId");
                string SgNum = String.Format("{0}{1}", "SG", adcSGNum);
                string sgUnit = group.GetParam<string>("SgUnit");
                // SgUnit has the form ADC_SGn as set by AdcGroup.SetSgUnit, so "ADC_SG2" splits
                // into "ADC" and "SG2" and is compared with "SG" followed by this scan group id.
                string[] sg = sgUnit.Split(new char[] { '_' });
                if (SgNum == sg[1])
                {
                    if (Regex.Match(this.GetParam<string>("AdcSGDmaChannel"), String.Format("{0}", "DMA")).Success)
                    {
                        // Dma is only ever set to true here, so the key stays absent when no group
                        // matches.
                        SetParam("Dma", true);
                    }
                }
            }
        }
    }
}
