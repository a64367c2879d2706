/*
 * Helpers for the ADC validation, all working on the configuration Repository under
 * BasicConfiguration.ModuleName. They find a group's scan group and track-and-hold channels,
 * collect groups by trigger source, and read parameters with typed defaults for missing values.
 * Other helpers check that DEM event references resolve, and sort DMA-using scan groups into DMA0
 * and DMA1 to read descriptor addresses from intermediate data. getDmaDescriptorAddress rebuilds
 * that DMA mapping on every call. The virtual hooks return null, false, empty or nothing here, so
 * checks built on them find nothing to do unless a derived class overrides them.
 */
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Elmerex.Generator.AdcCommon.Validation 
{
    /// <summary>
    /// This module is used to perform validation for ADC configuration parameters.
    /// </summary>
    public partial class AdcX2xValidation : BaseValidation 
    {    
        /// <summary>
        /// Gets scan group configuration parameter.
        /// </summary>
        /// <param name="hw">hw is AdcHwUnit container to be evaluated.</param>
        /// <param name="gr">gr is AdcGroup container to be evaluated.</param>
        /// <returns>Returns the value.</returns>
        protected Container GetSgUnit(Container hw, Container gr)
        {
            IList<Container> sgs = hw.GetChildsByDefName("AdcHwScanGroup", 0);
            // A group without AdcScanGroup yields -1, which also equals the default id of any scan
            // group lacking AdcScanGroupId, so such a pair still matches; with no match the result
            // is null.
            long sgId = GetParameterValue<long>(gr, "AdcScanGroup");
            Container scanGroup = sgs.FirstOrDefault(sg => GetParameterValue<long>(sg, "AdcScanGroupId") == sgId);
            return scanGroup;
        }
            
        /// <summary>
        /// Gets the track and hold channels of the group.
        /// </summary>
        /// <param name="hw">hw is AdcHwUnit container to be evaluated.</param>
        /// <param name="gr">gr is AdcGroup container to be evaluated.</param>
        /// <returns>Returns the value.</returns>
        protected List<Container> GetThChannels(Container hw, Container gr)
        {
            // If AdcSelfDiagMode is missing, the empty-string default differs from
            // ADC_SELF_DIAG_OFF, so the group counts as a diagnostic group whenever the general
            // enable is true.
            bool diagGrp = AdcUtil.GetGeneralParam<bool>("AdcEnableSelfDiag") && !GetParameterValue<string>(gr, "AdcSelfDiagMode").Equals("ADC_SELF_DIAG_OFF");
            IList<Container> allChs = hw.GetChildsByDefName("AdcChannel", 0);
            // Keeps this hardware unit's channels whose Path is referenced by AdcGroupDefinition;
            // the result follows the unit's channel order, not the reference order, and references
            // to channels outside this unit are dropped.
            IEnumerable<Container> chs = allChs.Where(ch => gr.GetReferenceValues("AdcGroupDefinition").Any(chPath => chPath.Value<string>().Equals(ch.Path)));
            // A channel with no AdcChannelTrackHold value reads as an empty string and so is kept
            // as track-and-hold.
            IEnumerable<Container> thChs = chs.Where(ch => !GetParameterValue<string>(ch, "AdcChannelTrackHold").Equals("ADC_TH_DISABLED"));

            if (diagGrp) 
            {
                // In diagnostic groups, channels with self diagnosis enabled are excluded; a
                // missing flag reads as false, so that channel stays.
                IEnumerable<Container> exThChs = thChs.Where(ch => !GetParameterValue<bool>(ch, "AdcEnableChSelfDiag"));
                return exThChs.ToList();

            } 
            else 
            {
                return thChs.ToList();
            }
        }

        /// <summary>
        /// Gets the value of the given parameter.
        /// </summary>
        /// <typeparam name="T">T is a data type of value to be returned.</typeparam>
        /// <param name="cont">cont is container which contains the value.</param>
        /// <param name="param">param is short name of the parameter.</param>
        /// <returns>Returns the value.</returns>
        protected virtual T GetParameterValue<T>(Container cont, string param)
        {
            // Defaults for an absent parameter: empty string for string, -1 for long so a missing
            // id differs from id 0, otherwise default(T), e.g. false for bool.
            T defValue;
            if (typeof(T) == typeof(string)) 
            {
                defValue = (T)(object)string.Empty;
            } 
            else if (typeof(T) == typeof(long)) 
            {
                defValue = (T)Convert.ChangeType(-1, typeof(T));
            } 
            else 
            {
                defValue = default(T);

            }

            // A null container also yields the default instead of throwing.
            ItemValue val = cont?.GetParameterValue(param);
            if (val != null) 
            {
                defValue = val.Value<T>();
            }

            return defValue;
        }

        private SortedDictionary<long, Container> getGroupsByTriggerType(string triggerType)
        {
            // Sorted by AdcGroupId, so callers iterate groups in ascending id order across all
            // hardware units of the first AdcConfigSet; Add throws if two matching groups share an
            // id.
            SortedDictionary<long, Container> groups = new SortedDictionary<long, Container>();
            Container cfg = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "AdcConfigSet", 0);
            IList<Container> hws = cfg.GetChildsByDefName("AdcHwUnit", 0);
            foreach (Container hw in hws) 
            {
                IList<Container> childs = hw.GetChildsByDefName("AdcGroup", 0);
                foreach (Container child in childs) 
                {
                    string conversionMode = GetParameterValue<string>(child, "AdcGroupTriggSrc");
                    if (triggerType.Equals(conversionMode)) 
                    {
                        long grpId = GetParameterValue<long>(child, "AdcGroupId");
                        groups.Add(grpId, child);
                    }
                }
            }

            return groups;
        }

        /// <summary>
        /// Returns true only when the general enable parameter is true, the DEM reference is set,
        /// and no DemEventParameter path equals it exactly; false means either the reference
        /// resolved or the check did not apply.
        /// </summary>
        private bool getDemErrIdFlag(string genPara, string demPara, Container demCon)
        {
            bool flag = false;
            var demEventParameter = Repository.GetContainersByDefName("Dem", "DemEventParameter", 0);
            /* check vallid general param */
            if (AdcUtil.GetGeneralParam<bool>(genPara)) 
            {
                /* get ref dem param */
                var refItem = demCon.GetReferenceValue(demPara);
                // A null or empty reference counts as not configured and leaves the flag false.
                if ((refItem != null) && (!string.IsNullOrEmpty(refItem.Value<string>()))) 
                {
                    string demVal = refItem.Value<string>();
                    bool isFailExist = false;
                    /* check dem parameters */
                    foreach(var item in demEventParameter)
                    {
                        if (item.Path.Equals(demVal))
                        {
                            isFailExist = true;
                            break;
                        }
                    }
                    if(!isFailExist)
                    {
                        /* reference failed */
                        flag = true;
                    }
                }
            }

            return flag;
        }

        /// <summary>
        /// Same reference check as above but without gating on a general enable parameter.
        /// </summary>
        private bool getDemErrIdFlag(string demPara, Container demCon)
        {
            bool flag = false;
            var demEventParameter = Repository.GetContainersByDefName("Dem", "DemEventParameter", 0);
            /* get ref dem param */
            var refItem = demCon.GetReferenceValue(demPara);
            if ((refItem != null) && (!string.IsNullOrEmpty(refItem.Value<string>())))
            {
                string demVal = refItem.Value<string>();
                bool isFailExist = false;
                /* check dem parameters */
                foreach (var item in demEventParameter)
                {
                    if (item.Path.Equals(demVal))
                    {
                        isFailExist = true;
                        break;
                    }
                }
                if (!isFailExist)
                {
                    /* reference failed */
                    flag = true;
                }
            }

            return flag;
        }

        /// <summary>
        /// Empty here, so this check adds nothing to the result unless a derived class overrides
        /// it.
        /// </summary>
        protected virtual void CheckAdcRefClock(ValidationResult result) 
        {
        }


        protected virtual Hashtable GetMandatoryParams()
        {
            // Null here means no mandatory parameters are defined at this level.
            return null;
        }
        
        protected virtual IList<string> GetMandatoryContainers()
        {
            // Null here means no mandatory containers are defined at this level.
            return null;
        }

        /*
        Key: General Enable Parameter
        Value: The corresponding DEM errorid for enabling check
        */
        protected virtual Dictionary<string, string> GetEnabledDemParams()
        {
            // Empty here, so no DEM reference is checked unless a derived class overrides this.
            Dictionary<string, string> demList = new Dictionary<string, string>();

            return demList;
        }
        
        /// <summary>
        /// The result holds one entry: its key lists every DMA-using scan group in hardware-unit
        /// then scan-group-id order, and its value splits those same containers into DMA0 and DMA1;
        /// callers reach both through FirstOrDefault.
        /// </summary>
        private Dictionary<List<Container>, Dictionary<string, List<Container>>> getScanGroupUsingDma()
        {
            /* key:SG value:dma */
            Dictionary<List<Container>, Dictionary<string, List<Container>>> sgDma = new Dictionary<List<Container>, Dictionary<string, List<Container>>>() {
                {
                    new List<Container>(),
                    new Dictionary<string, List<Container>>() {
                        { "DMA0", new List<Container>() },
                        { "DMA1", new List<Container>() }
                    }
                }
            };

            IList<Container> cfgs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet", 0);
            
            foreach (var cfg in cfgs)
            {
                // Hardware units are ordered numerically by their INDEX support value; Int32.Parse
                // throws if that value is not an integer.
                var hwUnits = cfg.GetChildsByDefName("AdcHwUnit", 0).OrderBy(hw => Int32.Parse(GetHwSupport(hw, "INDEX"))).ToList();
                foreach (var hwUnit in hwUnits)
                {
                    var sgs = hwUnit.GetChildsByDefName("AdcHwScanGroup", 0).OrderBy(child => GetParameterValue<long>(child, "AdcScanGroupId")).ToList();
                    foreach (var sg in sgs)
                    {
                        long sgId = GetParameterValue<long>(sg, "AdcScanGroupId");
                        // A scan group uses DMA when any group on the same unit has
                        // AdcEnableDmaTransfer set and names this scan group id.
                        bool isSgUsingDma = hwUnit.GetChildsByDefName("AdcGroup", 0).Any(group => GetParameterValue<bool>(group, "AdcEnableDmaTransfer") && GetParameterValue<long>(group, "AdcScanGroup") == sgId);
                        if (isSgUsingDma)
                        {
                            sgDma.Keys.FirstOrDefault().Add(sg);
                        }
                    }
                }

                foreach (var sg in sgDma.Keys.FirstOrDefault())
                {
                    var dmaName = GetParameterValue<string>(sg, "AdcSGDmaChannel");
                    // The pattern captures the unit prefix, e.g. "DMA1_5" gives "DMA1"; any
                    // captured unit other than DMA0, such as "DMA2", goes to the DMA1 list, and
                    // names that fail to match land in neither list.
                    var mt = Regex.Match(dmaName, string.Format("({0}\\d)_(\\d+)", "DMA"));
                    if (mt.Success)
                    {
                        if (mt.Groups[Constant.INT_ONE].ToString().Equals("DMA0"))
                        {
                            sgDma.FirstOrDefault().Value["DMA0"].Add(sg);
                        }
                        else
                        {
                            sgDma.FirstOrDefault().Value["DMA1"].Add(sg);
                        }
                    }
                }
            }

            return sgDma;
        }

        private int getDmaDescriptorAddress(BaseIntermediateItem dmaUnitConfigData, string dmaUnit, int firstOrLast)
        {
            int dmaDescriptorAddress = 0;

            var sgDma = getScanGroupUsingDma();
            Container sg;
            // firstOrLast 0 selects the unit's first DMA scan group; any other value selects its
            // last.
            if (Constant.INT_ZERO == firstOrLast)
            {
                sg = sgDma.FirstOrDefault().Value[dmaUnit].FirstOrDefault();
            }
            else
            {
                sg = sgDma.FirstOrDefault().Value[dmaUnit].LastOrDefault();
            }
            // The scan group's position in the overall key list indexes the intermediate children,
            // so those children must follow the same order; the pDmaDescriptoraddress child
            // supplies the text.
            var dmaDescriptorAddressStr = dmaUnitConfigData.Childs[sgDma.FirstOrDefault().Key.IndexOf(sg)].Childs.Where(child => child.Name.Equals("pDmaDescriptoraddress")).FirstOrDefault().Value;
            // Expects eight characters between 0x and UL, e.g. "0x00001A40UL" gives 0x1A40 = 6720;
            // text that does not match leaves the result 0.
            var mt = Regex.Match(dmaDescriptorAddressStr, "0x(\\w{8})UL");
            if (mt.Success)
            {
                dmaDescriptorAddress = Convert.ToInt32(mt.Groups[1].ToString(), 16);
            }

            return dmaDescriptorAddress;
        }

        protected virtual bool CheckConfiguredClkSrc() 
        {
            // False here, so a caller relying on this hook sees no configured clock source unless
            // a derived class overrides it.
            return false;
        }
    }
}
