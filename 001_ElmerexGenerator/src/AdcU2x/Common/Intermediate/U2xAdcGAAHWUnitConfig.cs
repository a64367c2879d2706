/*
 * Builds the per-hardware-unit parameter table for the U2x ADC driver, seeding fixed keys with
 * null "define" entries and filling them through one setter per key. The trigger setters split the
 * HwTriggRegValue maps of hardware-triggered groups into register classes via HwTrgRegMap. They
 * then emit either a register pointer cast built from a macro address in Repo or NULL_PTR. The PIC
 * control-register and wait-time setters instead compute this unit's position among all qualifying
 * units of the configuration set, so each unit points into shared arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.AdcCommon.Intermediate;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.AdcU2x.MapName;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;


namespace Elmerex.Generator.AdcU2x.Common.Intermediate
{
    public class U2xAdcGaaHWUnitConfig : AdcGaaHWUnitConfig
    {
        public U2xAdcGaaHWUnitConfig(AdcConfigSet cs, AdcHwUnit hw) : base(cs, hw) {
            var keyName = new List<String> {
                "pErrorNotificationPointer",
                "pErrorNotificationPointerSG",
                "pHwUnitBaseAddress",
                "pEicRegAddress",
                "pErrEicRegAddress",
                "aaPicTriggReg",
                "pPicTriggControlRegs",
                "pSgTriggReg",
                "ucSgUnitOffset",
                "ucSgUnitCount",
                "blInterruptErr",
                "ucWaitTimeIndex",
                "ucMaxVirtualChannel",
                "ulLimitCheckInterruptMask1",
                "ulLimitCheckInterruptMask2",
                "usTrackHoldGroupSelect",
                "ucTrackHoldEnable",
                "ucTrackHoldWait",
            };

            // As in the configuration-set table, unfilled entries stay null, and a repeated key
            // makes ToDictionary throw.
            this.Param = keyName.ToDictionary(x => x, x => new ParamStruct(null, "define"));
            this.FillAdcGaaHWUnitConfig();
        }

        protected override void FillAdcGaaHWUnitConfig() {
            this.SetpErrorNotificationPointer();
            this.SetpErrorNotificationPointerSG();
            this.SetpHwUnitBaseAddress();
            this.SetpEicRegAddress();
            this.SetpErrEicRegAddress();
            this.SetaaPicTriggReg();
            this.SetpPicTriggControlRegs();
            this.SetpSgTriggReg();
            this.SetucSgUnitOffset();
            this.SetucSgUnitCount();
            this.SetblInterruptErr();
            this.SetucWaitTimeIndex();
            this.SetucMaxVirtualChannel();
            this.SetulLimitCheckInterruptMask();
            this.SetusTrackHoldGroupSelect();
            this.SetucTrackHoldEnable();
            this.SetucTrackHoldWait();
        }

        protected override void SetaaPicTriggReg() {
            if (AdcUtil.GetGeneralParam<Boolean>("AdcHwTriggerApi")) {
                // The value is two tab-separated fields, a guard name and a pointer expression; it
                // defaults to Reserved and NULL_PTR.
                var value = String.Join("\t", new[] { "Reserved", "NULL_PTR" });
                // Only registers not mapped to AWO count here, excluding PWM_DIAG; AWO ones belong
                // to SetpSgTriggReg.
                var trgList = IntermediateName.HwTrgRegMap.Keys
                    .Where(x => !IntermediateName.HwTrgRegMap[x].Equals("AWO"))
                    .Where(x => !x.Equals("PWM_DIAG"))
                    .ToList();
                var groups = HardwareUnit.Groups
                    .Where(gr => gr.GetParam<String>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"));
                var groupDic = groups
                    .ToDictionary(gr => gr,gr => gr.GetParam<Dictionary<String,Int32>>("HwTriggRegValue"));
                // Each listed key is looked up in every group's map, so a map lacking one makes
                // the Dictionary indexer throw KeyNotFoundException. Any nonzero value in a group
                // of this unit selects the real register.
                if (groupDic.Any(x => trgList.Any(trg => x.Value[trg] != 0))) {
                    var id = HardwareUnit.GetId(true);
                    // For an id of 1 the macro is ELMEREX_PIC2BADCX1TSEL0, and splitting on '_'
                    // gives PIC2BADCX1TSEL0 as the first field.
                    var triggSelMacroBody = String.Format("ELMEREX_PIC2{0}ADCX{1}TSEL{2}", "B", id, 0);
                    var regGuard = triggSelMacroBody.Split('_');
                    // Uppercasing and then replacing X normalises the address text, so 0xab
                    // becomes 0XAB and then 0xAB.
                    var valueStr = Repo.GetAddressByMacroDefinition(triggSelMacroBody).ToUpper().Replace("X", "x");
                    value = String.Join("\t", new[] {regGuard[1], "(P2VAR(volatile Adc_PicTriggRegType, ADC_CONFIG_DATA, REGSPACE))" + valueStr });
                }
                else {
                }
                this.SetParam("aaPicTriggReg", new ParamStruct(value, "define"));
            }
            else {
            }
        }

        protected override void SetpPicTriggControlRegs()
        {
            if (AdcUtil.GetGeneralParam<Boolean>("AdcHwTriggerApi"))
            {
                var result = "NULL_PTR";

                // Matches keys ending in TSEL<digits>_TEN5 through TEN8, for example one ending
                // TSEL0_TEN6.
                var trgList = IntermediateName.HwTrgRegMap.Keys.Where(x => Regex.IsMatch(x, "TSEL(\\d+)_TEN([5-8])$")).ToList();
                // Groups come from the whole configuration set, so every unit computes its index
                // against the same list.
                var groups = ConfigSet.AscendingGroups
                    .Where(gr => (gr.GetParam<String>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW")));
                var groupDic = groups
                    .ToDictionary(gr => gr, gr => gr.GetParam<Dictionary<String, Int32>>("HwTriggRegValue"));

                // Units are ordered by hardware index and deduplicated, with Distinct keeping
                // first-occurrence order. If only the units with indices 0 and 2 qualify, the
                // second gets &Adc_GaaPicTriggControlRegs[1].
                var hwTriggUnits = groupDic.Where(x => trgList.Any(trg => x.Value[trg] != 0))
                    .Select(t => t.Key.HardwareUnit)
                    .OrderBy(hw => hw.GetHwIndex())
                    .Distinct()
                    .ToList();
                if (hwTriggUnits.Contains(HardwareUnit))
                {
                    var index = hwTriggUnits.IndexOf(HardwareUnit);
                    result = String.Format("&{0}[{1}]", "Adc_GaaPicTriggControlRegs", index);
                }
                else
                {
                }

                SetParam("pPicTriggControlRegs", new ParamStruct(result, "define"));
            }
            else {
                
            }
        }

        protected override void SetpSgTriggReg()
        {
            // This setter is gated by ADC_ENABLE_ADC_TSEL being STD_ON rather than by
            // AdcHwTriggerApi; otherwise nothing is written.
            var adcStandby = Interdata.GetStringDataByPath("ADC_ENABLE_ADC_TSEL").Equals("STD_ON");
            if (adcStandby)
            {
                var result = "NULL_PTR";

                // Takes the AWO-mapped registers, the complement of the non-AWO set used by
                // SetaaPicTriggReg.
                var trgList = IntermediateName.HwTrgRegMap.Keys.Where(x => IntermediateName.HwTrgRegMap[x].Equals("AWO")).ToList();
                var groups = HardwareUnit.Groups
                    .Where(gr => (gr.GetParam<String>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW")));
                var groupDic = groups
                    .ToDictionary(gr => gr, gr => gr.GetParam<Dictionary<String, Int32>>("HwTriggRegValue"));

                if (groupDic.Any(x => trgList.Any(trg => x.Value[trg] != 0))) {
                    var id = HardwareUnit.GetId(true);
                    // For an id of 1 this is ELMEREX_ADCX1SGTSEL0. Its address is normalised as in
                    // SetaaPicTriggReg before the Adc_SgTriggRegType cast is prefixed.
                    var memberName = String.Format("ELMEREX_ADCX{0}SGTSEL{1}", id, 0);
                    var regGuard = Repo.GetAddressByMacroDefinition(memberName).ToUpper().Replace("X", "x");
                    result = "(P2VAR(volatile Adc_SgTriggRegType, ADC_CONFIG_DATA, REGSPACE))" + regGuard;
                }
                else {
                    
                }

                SetParam("pSgTriggReg", new ParamStruct(result, "define"));
            }
            else {
                
            }
        }

        protected override void SetucWaitTimeIndex() {
            // 255 formats as 0xFFU, the value kept when this unit has no scan group with a
            // software wait time.
            var result = String.Format("0x{0:X2}U", 255L);
            var HwUnitsOfScanGRoup = new List<AdcHwUnit>();
            // Uses the same test as SetpWaittimeConfig, so a unit only gets a real index when
            // pWaittimeConfig points at the wait-time table.
            HwUnitsOfScanGRoup = ConfigSet.HwUnits
                .Where(hwUnit => hwUnit.HwScanGroups.Any(scanGroup => scanGroup.GetParam<long>("AdcSoftwareWaitTimeSelect") != 0))
                .ToList();
            if (HwUnitsOfScanGRoup.Count() > Constant.INT_ZERO && HwUnitsOfScanGRoup.Contains(HardwareUnit)) {
                // The position follows ConfigSet.HwUnits order as two hex digits, so the third
                // qualifying unit gets 0x02U.
                result = String.Format("0x{0:X2}U", HwUnitsOfScanGRoup.IndexOf(HardwareUnit));
            }
            else {
                
            }
            SetParam("ucWaitTimeIndex", new ParamStruct(result, "define"));
        }
    }
}
