/*
 * Builds the named output parameters for one scan group of an ADC hardware unit, using the same
 * pattern as the group configuration. The constructor creates null "define" entries for each name
 * and then runs the fill step, which calls one setter per name in a fixed order. Values come from
 * the scan group id, data held by the hardware unit, clock settings, address lookups and the
 * HW-triggered groups bound to this scan group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.AdcCommon.Intermediate;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.AdcU2x.MapName;

namespace Elmerex.Generator.AdcU2x.Common.Intermediate
{
    public class U2xAdcGaaSgUnitConfig : AdcGaaSgUnitConfig
    {
        public U2xAdcGaaSgUnitConfig(AdcConfigSet cs, AdcHwUnit hw, AdcHwScanGroup sg) : base(cs, hw, sg)
        {
            List<string> paramDefine = new List<String>
            {
                "pQueue",
                "enFunctionalityModeType",
                "ucAdcSGQueueSize",
                "ucSgUnitId",
                "ucDmaChannelIndex",
                "ulVcrProcessWait",
                "ulSgTriggValue",
                "ulDmaSourceAddress",
            };

            // Param must exist before FillAdcGaaSgUnitConfig runs, because each setter writes into
            // one of these keys.
            Param = paramDefine.ToDictionary(x => x, x => new ParamStruct(null, "define"));
            FillAdcGaaSgUnitConfig();
        }

        /// <summary>
        /// Fill adcGaa info to sgunit
        /// </summary>
        protected override void FillAdcGaaSgUnitConfig()
        {
            SetpQueue();
            SetenFunctionalityModeType();
            SetucAdcSgQueueSize();
            SetucSgUnitId();
            SetucDmaChannelIndex();
            SetulVcrProcessWait();
            SetulSgTriggValue();
            SetulDmaSourceAddress();
        }

        /// <summary>
        /// Set DMA source addr
        /// </summary>
        protected override void SetulDmaSourceAddress()
        {
            var dmaEnableParam = AdcUtil.GetGeneralParam<bool>("AdcEnableDma");
            if (dmaEnableParam)
            {
                var hwunit = HardwareUnit;

                var sgId = ScanGroup.GetParam<long>("AdcScanGroupId");
                // sumchn maps a scan group id to the number used as the two-digit register suffix;
                // the indexer throws if this scan group's id is missing.
                var sumchn = (Dictionary<long, long>)hwunit.GetObjectParam("sumchn");
                var voltage = sumchn[sgId];

                var defMacro = $"ELMEREX_ADCX{hwunit.GetId(true)}DR{voltage:d2}";
                // Uppercasing and then turning X back to x gives a 0x prefix with uppercase hex
                // digits, for example 0xffe0 becomes 0xFFE0.
                var ulDmaSourceAddress = Repo.GetAddressByMacroDefinition(defMacro).ToUpper().Replace("X", "x");
                SetParam("ulDmaSourceAddress", new ParamStruct(value: $"{ulDmaSourceAddress}", type: "define"));
            }
        }

        /// <summary>
        /// Set SgUnit trigging value
        /// </summary>
        protected override void SetulSgTriggValue()
        {
            var chkparam = Interdata.GetStringDataByPath("ADC_ENABLE_ADC_TSEL");
            if (chkparam.Equals("STD_ON"))
            {
                int tselIndex = 0x0;
                var sgId = ScanGroup.GetParam<long>("AdcScanGroupId");
                // AWO
                var tselTrgs = IntermediateName.HwTrgRegMap.Keys.Where(trg => IntermediateName.HwTrgRegMap[trg].Equals("AWO")).ToList();

                // Only groups of this hardware unit that use this scan group and are HW-triggered
                // are considered.
                var hwunitGroups = HardwareUnit.Groups.Where(gr => sgId == gr.GetParam<long>("AdcScanGroup"))
                                .Where(gr => gr.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"));
                // Takes the first such group that has any nonzero AWO register value, or null if
                // none does.
                var regValue = hwunitGroups.Select(gr => gr.GetParam<Dictionary<string, int>>("HwTriggRegValue"))
                    .FirstOrDefault(x => tselTrgs.Any(trg => x[trg] != 0));
                if (regValue != null)
                {
                    // Picks the first nonzero entry in that group's dictionary, in its enumeration
                    // order, whichever register it is.
                    var matchedTrg = regValue.FirstOrDefault(x => x.Value != 0).Key;
                    var match = Regex.Match(matchedTrg, @"^TSEL(\d+)_");
                    // The key must start with TSEL and a number, or int.Parse fails; TSEL3_ gives
                    // bit 3, written as 0x00000008UL.
                    tselIndex = 1 << int.Parse(match.Groups[1].ToString());
                }
                SetParam("ulSgTriggValue", new ParamStruct(value: $"0x{tselIndex:X8}UL", type: "define"));
            }
        }
        /// <summary>
        /// Set  ulVcrProcessWait
        /// </summary>
        protected override void SetulVcrProcessWait()
        {
            long waitTime = 0;
            long readcycle = 0;
            var mckref = AdcUtil.GetClockSourceValue("AdcClkLsbRef", "AdcClkLsbRefImmediateValue", "McuPeripheralClock");

            var lsbUnused = ScanGroup.GetParam<long>("AdcSoftwareWaitTimeSelect");
            // A selection of 0 means no software wait; otherwise it is a 1-based index into
            // WaitTimeInfo.
            if (lsbUnused != 0)
            {
                waitTime = HardwareUnit.WaitTimeInfo[(int)lsbUnused - 1];
            }
            double lsbreadcycle = int.Parse(HardwareUnit.GetHwUnitInfo("LSB_READ_CYCLE"));
            // Units in the AWO power domain add ADC_READ_CYCLE to the cycles counted per read.
            if (HardwareUnit.GetHwUnitInfo("POWER_DOMAIN").Equals("AWO"))
            {
                // Get the actual frequency of the register output timing.
                double adcclkref = (long)AdcUtil.GetClockSourceValue("AdcClkAAdcRef", "AdcClkAAdcRefImmediateValue", "McuPeripheralClock");
                double adcreadcycle = int.Parse(HardwareUnit.GetHwUnitInfo("ADC_READ_CYCLE"));
                // The wait time is scaled by the ADC clock divided by 1,000,000, plus a fixed 60.
                var vcrprocessWaitTime = (waitTime * adcclkref / 1000000.0) + 60;
                // LSB read cycles are converted into ADC clock cycles through the ratio of the two
                // clocks.
                var unit1Time0 = (lsbreadcycle / mckref * adcclkref) + adcreadcycle;
                // Rounds up so the number of reads covers at least the whole wait.
                readcycle = (long)Math.Ceiling(vcrprocessWaitTime / unit1Time0);
            }
            else
            {
                var adcclkref = AdcUtil.GetClockSourceValue("AdcClkAdcRef", "AdcClkAdcRefImmediateValue", "McuPeripheralClock");
                var vcrprocessWaitTime = (waitTime * adcclkref / 1000000.0) + 60;
                // Example: 2 LSB cycles, LSB clock 80 and ADC clock 40 give 1 per read, so a zero
                // wait needs ceil(60 / 1) = 60 reads, written as 0x0000003CUL.
                var unit1Time0 = (lsbreadcycle / mckref * adcclkref);
                readcycle = (long)Math.Ceiling(vcrprocessWaitTime / unit1Time0);
            }

            SetParam("ulVcrProcessWait", new ParamStruct(value: $"0x{readcycle:X8}UL", type: "define"));
        }
    }
}
