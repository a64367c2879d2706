/*
 * Builds the U2x ADC configuration-set parameter table, whose entries are C expression strings
 * tagged "define". The constructor seeds each key with a null value and then runs the fill
 * routine, which calls one setter per key in key order. The two overridden setters derive pointer
 * expressions from the groups and hardware units in ConfigSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.AdcCommon.Intermediate;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.AdcU2x.MapName;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;

namespace Elmerex.Generator.AdcU2x.Common.Intermediate
{
    public class U2xAdcGaaConfiguration : AdcGaaConfiguration
    {
        public U2xAdcGaaConfiguration(AdcConfigSet cs) : base(cs) {
            // This list fixes which parameters exist, and ToDictionary throws if a name appears
            // twice.
            var keyName = new List<String> {
                "ulStartOfDbToc",
                "pHWUnitConfig",
                "pSgUnitConfig",
                "pGroupConfig",
                "pHwTriggConfig",
                "pLimitCheckRange",
                "pDmaUnitConfig",
                "pDmaHWUnitMapping",
                "pDmaSGUnitMapping",
                "pChannelToGroup",
                "pHwUnitIndex",
                "pSgUnitIndex",
                "pGroupRamData",
                "pSgUnitRamData",
                "pChannelToDisableEnable",
                "pWaittimeConfig",
                "ucMaxSwTriggGroups",
                "ucNoOfGroups",
                "ucMaxDmaChannels",
                "ucNoOfChannels",
            };
            // Param is reassigned after the base constructor has run. Every value starts as null,
            // so a setter that returns without calling SetParam leaves its entry null.
            this.Param = keyName.ToDictionary(x => x, x => new ParamStruct(null, "define"));
            this.FillAdcGaaConfigurationParam();
        }

        protected override void FillAdcGaaConfigurationParam() {
            this.SetulStartOfDbToc();
            this.SetpHWUnitConfig();
            this.SetpSgUnitConfig();
            this.SetpGroupConfig();
            this.SetpHwTriggConfig();
            this.SetpLimitCheckRange();
            this.SetpDmaUnitConfig();
            this.SetpDmaHWUnitMapping();
            this.SetpDmaSGUnitMapping();
            this.SetpChannelToGroup();
            this.SetpHwUnitIndex();
            this.SetpSgUnitIndex();
            this.SetpGroupRamData();
            this.SetpSgUnitRamData();
            this.SetpChannelToDisableEnable();
            this.SetpWaittimeConfig();
            this.SetucMaxSwTriggGroups();
            this.SetucNoOfGroups();
            this.SetucMaxDmaChannels();
            this.SetucNoOfChannels();
        }

        protected override void SetpHwTriggConfig() {
            // With the hardware-trigger API off, no SetParam call is made and pHwTriggConfig keeps
            // its null seed.
            if (AdcUtil.GetGeneralParam<Boolean>("AdcHwTriggerApi")) {
                var result = "NULL_PTR";
                // One hardware-triggered group anywhere in the configuration set is enough to
                // point at the trigger table; otherwise NULL_PTR is stored.
                if (ConfigSet.AscendingGroups.Any(gr => gr.GetParam<String>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"))) {
                    // Produces (P2CONST(void, ADC_CONFIG_DATA,
                    // ADC_CONFIG_DATA))&Adc_GaaHwTriggConfig[0].
                    result = String.Format("{0}&{1}[0]", "(P2CONST(void, ADC_CONFIG_DATA, ADC_CONFIG_DATA))", "Adc_GaaHwTriggConfig");
                }
                else {
                    
                }
                SetParam("pHwTriggConfig", new ParamStruct(result, "define"));
            }
            else {
                
            }
        }

        protected override void SetpWaittimeConfig() {
            var result = "NULL_PTR";
            // Unlike SetpHwTriggConfig, this entry is always written. It is NULL_PTR when no scan
            // group of any unit has a nonzero AdcSoftwareWaitTimeSelect.
            foreach (var hwUnit in ConfigSet.HwUnits) {
                var scanGroup = hwUnit.HwScanGroups.Any(
                    scangroup =>
                        scangroup.GetParam<long>("AdcSoftwareWaitTimeSelect") !=
                        0);
                if (scanGroup) {
                    var configName = String.Format("Adc{0}_GaaWaitTimeConfig",
                        IBConfig.ToInstanceValue(AppendType.Config));
                    result = String.Format("&{0}[0]", configName);
                    // The table name depends only on the configuration instance and not on the
                    // unit, so the first matching unit settles it.
                    break;
                }
            }
            SetParam("pWaittimeConfig", new ParamStruct(result, "define"));
        }
    }
}
