/*
 * Computes the five DMA-related values for one ADC scan group as C literal or cast-expression
 * strings and stores them through SetParam. The constructor seeds the parameter table and keeps
 * the config set, the list of all config-set instances, the hardware unit and the scan group. It
 * then runs the setters in a fixed order, and each setter does nothing unless the scan group's
 * isDMAUsed flag is true. Register addresses come from Repo macro lookups keyed by the DMA unit
 * and channel in the scan group's DmaMatch map. The descriptor pointer and address come from the
 * channel's position among all DMA-using scan groups across every instance, which
 * getIndexOfDmaChannel computes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    public class AdcGaaDmaUnitConfig : AdcGaaParam
    {
        protected AdcConfigSet ConfigSet = null;
        /// <summary>
        /// Holds every config set instance; getIndexOfDmaChannel walks all of them, so a channel's
        /// descriptor slot is numbered across instances and not only within ConfigSet.
        /// </summary>
        protected List<AdcConfigSet> ConfigSetsMultiInstances = null;
        protected AdcHwUnit HardwareUnit = null;
        protected AdcHwScanGroup ScanGroup = null;

        /// <summary>
        /// Constructor of AdcGaaDmaUnitConfig class.
        /// Store HW and Scan Group informations and 
        /// call FillAdcGaaDmaUnitConfig method.
        /// </summary>
        public AdcGaaDmaUnitConfig(AdcConfigSet cs, List<AdcConfigSet> configSetsAllInstances, AdcHwUnit hw, AdcHwScanGroup sg)
        {
            // Each entry pairs a null value with a C type string; the setters below supply values
            // for these same names only when the scan group uses DMA, so with DMA unused no setter
            // provides a value for them.
            this.Param = new Dictionary<string, ParamStruct>()
            {
                { "pDmaRegBaseaddress", new ParamStruct(null, "Adc_DmaRegisters *") },
                { "pDmaEicRegaddress", new ParamStruct(null, "uint16*") },
                { "pDmaDescriptoraddress", new ParamStruct(null, "uint32*") },
                { "ulDmaResourceValue", new ParamStruct(null, "uint32") },
                { "usDmaDescriptorPointer", new ParamStruct(null, "uint16") },
            };
            this.ConfigSet = cs;
            this.ConfigSetsMultiInstances = configSetsAllInstances;
            this.HardwareUnit = hw;
            this.ScanGroup = sg;
            // Runs last so that ScanGroup, HardwareUnit and ConfigSetsMultiInstances, which the
            // setters read, are already assigned.
            FillAdcGaaDmaUnitConfig();
        }

        /// <summary>
        /// This method calls SetParam method with all Gaa parameters.
        /// </summary>
        protected void FillAdcGaaDmaUnitConfig()
        {
            setpDmaRegBaseaddress();
            setpDmaEicRegaddress();
            setpDmaDescriptoraddress();
            SetulDmaResourceValue();
            setusDmaDescriptorPointer();
        }

        private void setusDmaDescriptorPointer()
        {
            if (ScanGroup.GetParam<bool>("isDMAUsed"))
            {
                // DmaMatch maps a channel number (key) to a DMA unit number (value), and only the
                // first entry is read; FirstOrDefault gives a default pair with value 0 on an
                // empty map, but the map itself must be a non-null Dictionary<int,int>.
                Dictionary<int, int> dmaMatch = ScanGroup.GetObjectParam("DmaMatch") as Dictionary<int, int>;
                int dmaUnit = dmaMatch.FirstOrDefault().Value;
                string dmaUnitConfigured = $"{Constant.DMA}{dmaUnit}";

                string dmaChannelConfigured = ScanGroup.GetParam<string>("AdcSGDmaChannel");

                // The offset is the channel's slot in its unit's list times 32, so index 3 gives
                // 96, formatted as "0x0060U"; IndexOf yields -1 when the channel string is not in
                // that list.
                long index = getIndexOfDmaChannel(dmaUnitConfigured, dmaChannelConfigured);

                //Compute starting offset of DMA resource's id
                string computedValue = $"0x{(index * 32):X4}U";

                //set value to parameter
                SetParam("usDmaDescriptorPointer", new ParamStruct(computedValue, Constant.DEFINE));
            }
            else
            {
                //do not set this parameter
            }
        }

        /// <summary>
        /// Virtual so a derived class can compute the resource value differently; like the other
        /// setters it is skipped when isDMAUsed is false.
        /// </summary>
        protected virtual void SetulDmaResourceValue()
        {
            if (ScanGroup.GetParam<bool>("isDMAUsed"))
            {
                //Compute DMA resource
                string dmaResource = $"ELMEREX_ADC{HardwareUnit.GetId(true)}" +
                                    $"{ScanGroup.GetId(true)}{Constant.DMA}";

                // The macro label is ELMEREX_ADC followed by the hardware unit id, the scan group
                // id and the DMA constant; its repo value must be a decimal integer string or
                // int.Parse throws, and it is re-emitted as 8 hex digits, so 5 becomes
                // "0x00000005UL".
                int dmaResourceRepoValue = int.Parse(Repo.GetMacroLabelValue(dmaResource));
                string computedValue = $"0x{dmaResourceRepoValue:X8}UL";

                SetParam("ulDmaResourceValue", new ParamStruct(computedValue, Constant.DEFINE));
            }
            else
            {
                //do not set this parameter
            }
        }

        /// <summary>
        /// Set the value of pDmaDescriptoraddress parameter
        /// </summary>
        private void setpDmaDescriptoraddress()
        {
            if (ScanGroup.GetParam<bool>("isDMAUsed"))
            {
                Dictionary<int, int> dmaMatch = ScanGroup.GetObjectParam("DmaMatch") as Dictionary<int, int>;
                int dmaUnit = dmaMatch.FirstOrDefault().Value;
                string dmaUnitConfigured = $"{Constant.DMA}{dmaUnit}";

                string dmaChannelConfigured = ScanGroup.GetParam<string>("AdcSGDmaChannel");

                // The descriptor address from getDmaDescriptoraddress is emitted as a numeric
                // literal with a UL suffix behind a pointer cast.
                string computedvalue = "(P2VAR(Adc_DmaDescSetType, ADC_CONFIG_DATA, REGSPACE))" +
                                        $"{getDmaDescriptoraddress(dmaUnitConfigured, dmaChannelConfigured)}UL";

                SetParam("pDmaDescriptoraddress", new ParamStruct(computedvalue, Constant.DEFINE));
            }
            else
            {
                //do not set this parameter
            }
        }

        /// <summary>
        /// Set the value of pDmaEicRegaddress parameter
        /// </summary>
        private void setpDmaEicRegaddress()
        {
            if (ScanGroup.GetParam<bool>("isDMAUsed"))
            {
                Dictionary<int, int> dmaMatch = ScanGroup.GetObjectParam("DmaMatch") as Dictionary<int, int>;
                // First() needs DmaMatch to hold at least one entry; its value gives the DMA unit
                // and its key the channel used to build the register macro name.
                int dmaUnit = dmaMatch.First().Value;
                int dmaChannel = dmaMatch.First().Key;

                string dmaPortRegAddress = $"ELMEREX_DMACT{dmaUnit}IC{dmaChannel}";
                // The looked-up address text is uppercased and then has Constant.STR_X replaced
                // with Constant.STR_x before it is placed after the pointer cast.
                string regAddress = Repo.GetAddressByMacroDefinition(dmaPortRegAddress).ToUpper().Replace(Constant.STR_X, Constant.STR_x);

                string computedvalue = "(P2VAR(uint16, ADC_CONFIG_DATA, REGSPACE))" +
                                        $"{regAddress}";
                SetParam("pDmaEicRegaddress", new ParamStruct(computedvalue, Constant.DEFINE));
            }
            else
            {
                //do not set this parameter
            }
        }

        /// <summary>
        /// Set the value of pDmaRegBaseaddress parameter
        /// </summary>
        private void setpDmaRegBaseaddress()
        {
            if (ScanGroup.GetParam<bool>("isDMAUsed"))
            {
                Dictionary<int, int> dmaMatch = ScanGroup.GetObjectParam("DmaMatch") as Dictionary<int, int>;
                int dmaUnit = dmaMatch.First().Value;
                int dmaChannel = dmaMatch.First().Key;

                // Same lookup and formatting as the EIC address, but through the SAR register
                // macro for the same unit and channel.
                string dmaPortRegAddress = $"ELMEREX_DMA{dmaUnit}SAR{dmaChannel}";
                string regAddress = Repo.GetAddressByMacroDefinition(dmaPortRegAddress).ToUpper().Replace(Constant.STR_X, Constant.STR_x);

                string computedvalue = "(P2VAR(Adc_DmaRegisters, ADC_CONFIG_DATA, REGSPACE))" +
                                        $"{regAddress}";
                SetParam("pDmaRegBaseaddress", new ParamStruct(computedvalue, Constant.DEFINE));
            }
            else
            {
                //do not set this parameter
            }
        }

        private string getDmaDescriptoraddress(string dmaUnitConfigured, string dmaChannelConfigured)
        {
            // Per-unit base values, and only the DMA0 and DMA1 keys exist, so any other unit
            // string makes the indexer below throw KeyNotFoundException.
            Dictionary<string, long> dmaUnitDescriptorAddress = new Dictionary<string, long>()
            {
                { Constant.DMA0, 0xFFF9_4000 },
                { Constant.DMA1, 0xFFF9_C000 }
            };
            long index = getIndexOfDmaChannel(dmaUnitConfigured, dmaChannelConfigured);
            //Compute starting address of DMA resource's id
            long startAddressComputed = dmaUnitDescriptorAddress[dmaUnitConfigured] + (index * 32);
            // Example: for DMA1 and index 2 the result is the DMA1 base plus 64, printed as eight
            // upper-case hex digits after 0x.
            string computedvalue = $"0x{(startAddressComputed):X8}";
            return computedvalue;
        }

        private long getIndexOfDmaChannel(string dmaUnitConfigured, string dmaChannelConfigured)
        {
            long index = 0;

            //Find all SGs
            List<AdcHwScanGroup> dmaBasedSGs = new List<AdcHwScanGroup>();
            // Collects each scan group that has at least one mapped group with
            // AdcEnableDmaTransfer set, in config set, hardware unit and scan group order; this
            // order defines the slot numbering.
            foreach (AdcConfigSet configSet in ConfigSetsMultiInstances)
            {
                foreach (AdcHwUnit hwUnit in configSet.HwUnits)
                {
                    dmaBasedSGs.AddRange(
                        hwUnit.HwScanGroups.Where(
                            scanGroup => scanGroup.ScanGroupToGroups.Any(
                                group => group.GetParam<bool>("AdcEnableDmaTransfer")
                                )).ToList()
                        );
                }
            }

            Dictionary<string, List<string>> dmaDescriptorSet = new Dictionary<string, List<string>>()
            {
                { Constant.DMA0, new List<string>() },
                { Constant.DMA1, new List<string>() }
            };

            foreach (AdcHwScanGroup dmaBasedSG in dmaBasedSGs)
            {
                string dmaChannel = dmaBasedSG.GetParam<string>("AdcSGDmaChannel");
                // The pattern is unanchored: it captures the DMA constant plus one digit as the
                // unit, followed by an underscore and digits, and channel strings that do not
                // match are not counted.
                Match match = Regex.Match(dmaChannel, @"(" + Constant.DMA + @"\d)_(\d+)");
                if (match.Success)
                {
                    foreach (var dmaUnit in dmaDescriptorSet)
                    {
                        // A matching channel is appended to its unit's list; a channel string
                        // shared by several scan groups is added again, and IndexOf below returns
                        // its first position.
                        if (match.Groups[1].ToString().Equals(dmaUnit.Key))
                        {
                            //add each DMA configured 
                            dmaDescriptorSet[dmaUnit.Key].Add(dmaChannel);
                        }
                        else
                        {
                            //check other DMA
                        }
                    }
                }
                else
                {
                    //ignore other DMA
                }
            }
            // Example: if the DMA0 scan groups in order use channels ending _2 and _5, the channel
            // ending _5 gets index 1.
            index = dmaDescriptorSet[dmaUnitConfigured].IndexOf(dmaChannelConfigured);
            return index;
        }
    }
}
