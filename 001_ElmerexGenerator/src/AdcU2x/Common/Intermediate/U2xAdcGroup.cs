/*
 * Builds one ADC group's parameters by copying every container parameter into ParamDict and then
 * running the derived setters in a fixed order. Last of all, it computes the hardware trigger
 * register values from the group's trigger mapping. SetHwTriggRegValue reads GrouptoHwTrigger, so
 * it must run after SetGrouptoHwTrigger.
 */
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.AdcCommon.Intermediate;
using System.Linq;
using Elmerex.Generator.AdcCommon.Util;
using System.Text.RegularExpressions;
using Elmerex.Generator.AdcU2x.MapName;

namespace Elmerex.Generator.AdcU2x.Common.Intermediate
{
    public class U2xAdcGroup : AdcGroup
    {
        public U2xAdcGroup(Container groupCon, AdcHwUnit hwUnit, List<AdcChannel> channels, List<AdcHwTriggerConfig> hwTrigs) : base(groupCon, hwUnit, channels, hwTrigs)
        {
            FillGroupData(channels);
        }
        protected override void FillGroupData(List<AdcChannel> channels)
        {
            var con = ContainerInfo;
            var pvalue = ContainerInfo.ParameterValues;
            foreach (ItemValue itemValue in pvalue)
            {
                // The key is the last segment of the definition path, so a parameter seen later
                // with the same final name overwrites an earlier one.
                string item = itemValue.DefinitionRef().Split('/').Last();
                ParamDict[item] = itemValue.Value<object>();
            }
            SetAdcGroupDefinition(con);
            SetAdcGroupHwTriggerSource(con);

            SetGroupToChannel(channels);
            SetGrouptoHwTrigger();
            SetLimitChk();
            SetRange();

            SetLowLimit();
            SetHighLimit();
            SetLimitTableSelect();
            SetNumberOfChannels();
            SetHwTriggRegValue();
        }

        protected override void SetHwTriggRegValue()
        {
            // Every register named in HwTrgRegMap starts at 0, so a group that is not
            // hardware-triggered stores all zeros.
            var temp = IntermediateName.HwTrgRegMap.ToDictionary(x => x.Key, x => 0);
            if (this.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"))
            {
                Dictionary<string, string> dictGroup = this.GetParam<Dictionary<string, string>>("GrouptoHwTrigger");
                foreach (string trigRegName in dictGroup.Keys)
                {
                    // Group 1 captures the register base name and group 2 the trailing number; for
                    // example, "PIC0_TSEL1_TAUD0I12" gives the base "PIC0_TSEL1_TAUD0" and the
                    // number 12.
                    var match = Regex.Match(trigRegName, @"^((?:PIC\d+_)?TSEL\d+_(?:TEN\d|TAUD[01]))(?:.j|I)(\d+)");
                    if (match.Success)
                    {
                        string baseName = match.Groups[1].ToString();
                        int channel = int.Parse(match.Groups[2].ToString());
                        // Trigger names that share a base name OR their bits into one mask; the
                        // base name has to be a key from HwTrgRegMap, because the indexer reads
                        // the current value first.
                        temp[baseName] |= (1 << channel);
                    }
                    else
                    {
                        // A name the pattern does not match is stored as 1 under its full name,
                        // and is added if it was not already a key.
                        temp[trigRegName] = 1;
                    }
                }
            }

            SetParam("HwTriggRegValue", temp);
        }
    }
}
