/*
 * Builds the eight limit-check range words VCULLMTBR0 to VCULLMTBR7 for one hardware unit. Each
 * table index takes its limits from the first limit-check-enabled channel of the unit that selects
 * it. The range select setting decides the lower and upper bound, and both bounds are packed into
 * one word whose bit positions depend on the result alignment. A table that no channel selects, or
 * whose range is ADC_RANGE_ALWAYS, gets 0xFFFFFFFF. When limit check is globally disabled, nothing
 * is filled.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.AdcCommon.Intermediate;
using Elmerex.Generator.AdcCommon.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elmerex.Generator.AdcU2x.Common.Intermediate
{
    public class U2xAdcGaaLimitCheckRange : AdcGaaLimitCheckRange
    {
        /// <summary>
        /// An inclusive upper bound: the loop runs over 0 to 7, which gives eight tables matching
        /// the eight preset keys.
        /// </summary>
        protected override int AdcLimitCheckTableSelectRange { get; } = 7;
        public U2xAdcGaaLimitCheckRange(AdcHwUnit hw) : base(hw)
        {
            // All eight keys exist with null values before filling; if limit check is disabled
            // they keep those values.
            Param = new Dictionary<string, ParamStruct>()
            {
                { "VCULLMTBR0", new ParamStruct(null, "uint32") },
                { "VCULLMTBR1", new ParamStruct(null, "uint32") },
                { "VCULLMTBR2", new ParamStruct(null, "uint32") },
                { "VCULLMTBR3", new ParamStruct(null, "uint32") },
                { "VCULLMTBR4", new ParamStruct(null, "uint32") },
                { "VCULLMTBR5", new ParamStruct(null, "uint32") },
                { "VCULLMTBR6", new ParamStruct(null, "uint32") },
                { "VCULLMTBR7", new ParamStruct(null, "uint32") },
            };
            // The fill step reads HwUnit, so it has to be set before the call that follows.
            HwUnit = hw;
            FillAdcGaaLimitCheckRange();
        }

        protected override void FillAdcGaaLimitCheckRange()
        {
            string res = "VCULLMTBR";

            AdcHwUnit hw = HwUnit;

            if (AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck"))
            {
                // Only channels that carry the AdcChannelLimitCheck parameter with the value true
                // take part.
                var channelContainers = hw.ContainerInfo.GetChildsByDefName("AdcChannel").Where(channel => channel.GetParameterValue("AdcChannelLimitCheck") != null && channel.GetParameterValue("AdcChannelLimitCheck").Value<bool>()).ToList();
                var resultAlignment = AdcUtil.GetGeneralParam<string>("AdcResultAlignment");
                for (int limitTableSelect = 0; limitTableSelect <= AdcLimitCheckTableSelectRange; limitTableSelect++)
                {
                    string variable = $"{res}{limitTableSelect}";
                    // Several channels may select the same table, but only the first is read
                    // below, so the limits of the others do not affect the word.
                    var filterContainers = channelContainers.Where(x => x.GetParameterValue("AdcLimitCheckTableSelect") != null && limitTableSelect == x.GetParameterValue("AdcLimitCheckTableSelect").Value<long>()).ToList();
                    if (Constant.INT_ZERO < filterContainers.Count())
                    {
                        long highLimit = filterContainers.FirstOrDefault().GetParameterValue("AdcChannelHighLimit").Value<long>();
                        long lowLimit = filterContainers.FirstOrDefault().GetParameterValue("AdcChannelLowLimit").Value<long>();
                        string rangeSelect = filterContainers.FirstOrDefault().GetParameterValue("AdcChannelRangeSelect").Value<string>();
                        // ADC_RANGE_ALWAYS needs no bounds and is written as all ones in the else
                        // branch.
                        if (!rangeSelect.Equals("ADC_RANGE_ALWAYS"))
                        {
                            UInt32 highLimitBit = 0, lowLimitBit = 0;
                            if (rangeSelect.Equals("ADC_RANGE_UNDER_LOW"))
                            {
                                // Under-low gives a window from 0 up to the low limit.
                                lowLimitBit = 0x0000;
                                highLimitBit = (uint)lowLimit;
                            }
                            else if (rangeSelect.Equals("ADC_RANGE_BETWEEN"))
                            {
                                // The lower bound is raised by one except at 0 or 4095, the 12-bit
                                // maximum; for example, low 100 and high 200 give bounds 101 and
                                // 200.
                                lowLimitBit = (lowLimit == 0) || (4095 == lowLimit) ? (uint)lowLimit : (uint)(lowLimit + 1);
                                highLimitBit = (uint)highLimit;
                            }
                            else if (rangeSelect.Equals("ADC_RANGE_OVER_HIGH"))
                            {
                                // Over-high gives a window from the high limit up to the 12-bit
                                // maximum 0x0FFF.
                                lowLimitBit = (uint)highLimit;
                                highLimitBit = 0x0FFF;
                            }
                            else if (rangeSelect.Equals("ADC_RANGE_NOT_UNDER_LOW"))
                            {
                                lowLimitBit = (lowLimit == 0) || (4095 == lowLimit) ? (uint)lowLimit : (uint)(lowLimit + 1);
                                highLimitBit = 0x0FFF;
                            }
                            else if (rangeSelect.Equals("ADC_RANGE_NOT_OVER_HIGH"))
                            {
                                lowLimitBit = 0x0000;
                                highLimitBit = (uint)highLimit;
                            }
                            else { }
                            //shift high bit + low bit
                            if ((0 != (highLimitBit | lowLimitBit)))
                            {
                                // With left alignment, the upper bound moves to bit 19 and the
                                // lower bound to bit 3; otherwise the upper bound sits at bit 16
                                // and the lower bound at bit 0. Example with bounds 101 and 200:
                                // right alignment gives 0x00C80065, and left alignment gives
                                // 0x06400000 | 0x328 = 0x06400328.
                                if (resultAlignment.Equals("ADC_ALIGN_LEFT"))
                                {
                                    highLimitBit <<= 19;
                                    lowLimitBit <<= 3;
                                }
                                else
                                {
                                    highLimitBit <<= 16;
                                }
                            }
                            else { }

                            SetParam(variable, new ParamStruct($"0x{(highLimitBit | lowLimitBit):X8}UL", "define"));
                        }
                        else
                        {
                            SetParam(variable, new ParamStruct($"0x{(0xFFFFFFFF):X8}UL", "define"));
                        }
                    }
                    else
                    {
                        // No limit-check channel of this unit selects this table.
                        SetParam(variable, new ParamStruct($"0x{(0xFFFFFFFF):X8}UL", "define"));
                    }
                }
            }
            else { }
        }
    }
}
