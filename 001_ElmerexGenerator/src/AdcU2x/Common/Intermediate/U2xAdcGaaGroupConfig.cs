/*
 * Builds the named output parameters for one ADC group from the group's own settings, the general
 * ADC settings and string flags looked up by path. The constructor first creates one "define"
 * entry per parameter name with a null value, then runs the fill step. The fill step calls one
 * setter per parameter in a fixed order, and each setter writes a formatted literal such as
 * ADC_TRUE or 0x05U through SetParam. Most setters shown only write when a feature switch is on,
 * so their entry otherwise keeps its null value. SetContinousMode returns a count (32 or 0)
 * instead of writing an entry.
 */
using System;
using Elmerex.Generator.AdcCommon.Intermediate;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.AdcU2x.MapName;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Elmerex.Generator.AdcU2x.Common.Intermediate
{
    /// <summary>
    /// AdcGaaGroup configurations
    /// </summary>
    public class U2xAdcGaaGroupConfig : AdcGaaGroupConfig
    {
        /// <summary>
        /// AdcGaaGroup configurations constructor
        /// </summary>
        public U2xAdcGaaGroupConfig(AdcConfigSet cs, AdcHwUnit hw, AdcGroup gr)
           : base(cs, hw, gr)
        {
            // Each name becomes a key of Param, so a setter that writes nothing leaves that key
            // with a null value rather than a missing key.
            List<string> paramDefine = new List<string>
            {
                "pGroupNotificationPointer",
                "enAdcSelfDiagMode",
                "ulAdcTimerPeriod",
                "ulAdcTimerPhaseDelay",
                "ucStartVirChPtr",
                "ucAdcSelfdiagpinlevelMask",
                "ucAdcSelfDiagWireBreakPulseWidth",
                "ddNumberofSamples",
                "ddGroupPriority",
                "ucHwUnitIndex",
                "ucSgUnitIndex",
                "ucChannelToGroupIndex",
                "ucScanMode",
                "enGroupReplacement",
                "blEnableDmaTransfer",
                "enGroupAccessMode",
                "enStreamBufferMode",
                "enGroupConvMode",
                "blImplicitlyStopped",
                "ucChannelCount",
                "blLimitCheckEnabled",
                "blAdcEnableAdTimerTriggMode",
                "blAdcEnableWiringBreakDetection",
                "ucTriggConfigIndex",
                "ucPicTriggControlIndex",
                "ucPicTriggSelectIndex",
                "ucTrackAndHoldGroup",
                "ucTrackHoldControl",
                "blPwmDiag",
            };

            // ToDictionary throws on a repeated key, so each name may appear only once in the list
            // above.
            Param = paramDefine.ToDictionary(x => x, x => new ParamStruct(null, "define"));
            // Param is assigned before filling so the setters find their entries already present.
            FillAdcGaaGroupConfig();
        }
        /// <summary>
        /// Fill adcGaa infomation to gaagroup
        /// </summary>
        protected override void FillAdcGaaGroupConfig()
        {
            SetpGroupNotificationPointer();
            SetenAdcSelfDiagMode();
            SetulAdcTimerPeriod();
            SetulAdcTimerPhaseDelay();
            SetucStartVirChPtr();
            SetucAdcSelfdiagpinlevelMask();
            SetucAdcSelfDiagWireBreakPulseWidth();
            SetddNumberofSamples();
            SetddGroupPriority();
            SetucHwUnitIndex();
            SetucSgUnitIndex();
            SetucChannelToGroupIndex();
            SetucScanMode();
            SetenGroupReplacement();
            SetblEnableDmaTransfer();
            SetenGroupAccessMode();
            SetenGroupConvMode();
            SetenStreamBufferMode();
            SetblImplicitlyStopped();
            SetucChannelCount();
            SetblLimitCheckEnabled();
            SetblAdcEnableAdTimerTriggMode();
            SetblAdcEnableWiringBreakDetection();
            // This one call fills three entries: ucTriggConfigIndex, ucPicTriggControlIndex and
            // ucPicTriggSelectIndex.
            SetHwTriggIndex();
            SetucTrackAndHoldGroup();
            SetucTrackHoldControl();
            SetblPwmDiag();
        }

        /// <summary>
        /// enable Wiring Break enable detection
        /// </summary>
        protected override void SetblAdcEnableWiringBreakDetection()
        {
            // When the flag is anything other than STD_ON, the entry keeps its initial null value.
            var isEnable = Interdata.GetStringDataByPath("ADC_ENABLE_WIRE_BRK");
            if (isEnable.Equals("STD_ON"))
            {
                var value = "ADC_FALSE";
                // Only ADC_WIRE_BRK_MODE1 yields ADC_TRUE; every other detection setting yields
                // ADC_FALSE.
                if (Group.GetParam<string>("AdcEnableWiringBreakDetection").Equals("ADC_WIRE_BRK_MODE1"))
                    value = "ADC_TRUE";

                SetParam("blAdcEnableWiringBreakDetection", new ParamStruct(value, type: "define"));
            }
        }

        /// <summary>
        /// Set pwm diag enable status
        /// </summary>
        protected virtual void SetblPwmDiag()
        {
            if (AdcUtil.GetGeneralParam<bool>("AdcEnablePwmDiag"))
            {
                var gr = Group;
                var value = "ADC_FALSE";
                // True when at least one channel requests PWM diagnosis; a group with no channels
                // gets ADC_FALSE.
                var pwmDiagEnbls = gr.Channels.Any(ch => ch.GetParam<bool>("AdcChannelPwmDiag"));
                if (pwmDiagEnbls)
                    value = "ADC_TRUE";
                SetParam("blPwmDiag", new ParamStruct(value, type: "define"));
            }
        }

        /// <summary>
        /// Get the value of COV from continuous mode
        /// </summary>
        /// <returns>value of COV</returns>
        protected override int SetContinousMode()
        {
            // Starts at 32 and drops to 0 when any one of the conditions tested below holds.
            var continuousMode = 32;

            string[] limitEnables = { "AdcEnableLimitCheck", "AdcEnableIdErr", "AdcEnableParityErr" };
            // Limit checking counts as enabled if any of the three general switches is on,
            // including the ID and parity error checks.
            var limitCheckEnable = limitEnables.Any(x => AdcUtil.GetGeneralParam<bool>(x));

            var selfDiagEnable = AdcUtil.GetGeneralParam<bool>("AdcEnableSelfDiag") && !Group.GetParam<string>("AdcSelfDiagMode").Equals("ADC_SELF_DIAG_OFF");

            // A channel counts for track-and-hold only if its mode is not disabled and, when group
            // self-diagnosis is active, it is not itself a self-diagnosis channel.
            var trackHoldEnable = AdcUtil.GetGeneralParam<bool>("AdcEnableTrackHold") &&
                Group.Channels.Any(ch => !ch.GetParam<string>("AdcChannelTrackHold").Equals("ADC_TH_DISABLED") && (!selfDiagEnable || !ch.GetParam<bool>("AdcEnableChSelfDiag")));

            var dmaEnable = AdcUtil.GetGeneralParam<bool>("AdcEnableDma") && Group.GetParam<bool>("AdcEnableDmaTransfer");

            var adTimerTriggEnable = AdcUtil.GetGeneralParam<bool>("AdcEnableAdTimer") && Group.GetParam<bool>("AdcEnableAdTimerTriggMode");

            var streaming = AdcUtil.GetGeneralParam<bool>("AdcEnableStreaming") && Group.GetParam<string>("AdcGroupAccessMode").Equals("ADC_ACCESS_MODE_STREAMING");

            // Example: a one-shot group with every limit switch off returns 0, but with
            // AdcEnableIdErr on, that clause fails and the result stays 32 unless a HW trigger,
            // track-and-hold, AD timer, linear streaming or DMA condition holds.
            if (Group.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW")
            || trackHoldEnable || adTimerTriggEnable
            || (Group.GetParam<string>("AdcGroupConversionMode").Equals("ADC_CONV_MODE_ONESHOT") && !limitCheckEnable)
            || (streaming
            && Group.GetParam<string>("AdcStreamingBufferMode").Equals("ADC_STREAM_BUFFER_LINEAR") && !limitCheckEnable)
            || dmaEnable)
            {
                continuousMode = 0;
            }

            return continuousMode;
        }

        /// <summary>
        /// Set PIC_TRIGG_SEL
        /// </summary>
        protected override void SetHwTriggIndex()
        {

            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                // 0xFF marks "no index" and is what all three entries get for software-triggered
                // groups or when every register value is zero.
                var triggIdx = 0xFF;
                var triggCtrlIdx = 0xFF;
                var triggSelectIdx = 0xFF;

                if (Group.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"))
                {
                    // calculate the index of HW Trigger Config structure
                    var triggRegValues = Group.GetParam<Dictionary<string, int>>("HwTriggRegValue");
                    if (triggRegValues.Any(x => x.Value != 0))
                    {
                        // Collects every HW-triggered group in the config set in ascending order;
                        // each index below is this group's position among those that use a given
                        // register family.
                        var groupTrgValueDicts = ConfigSet.AscendingGroups.Where(gr => gr.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"))
                                                .ToDictionary(gr => gr, gr => gr.GetParam<Dictionary<string, int>>("HwTriggRegValue"));

                        // The first family is every mapped register not assigned to AWO, excluding
                        // PWM_DIAG.
                        var tselTrgs = IntermediateName.HwTrgRegMap.Keys.Where(x => !IntermediateName.HwTrgRegMap[x].Equals("AWO")).Where(x => !x.Equals("PWM_DIAG")).ToList();
                        // The indexer throws if a key is absent, so each HW-triggered group's
                        // register dictionary must hold every key of HwTrgRegMap.
                        if (tselTrgs.Any(trg => triggRegValues[trg] != 0))
                        {
                            var triggTgs = groupTrgValueDicts.Where(x => tselTrgs.Any(trg => x.Value[trg] != 0))
                                .Select(x => x.Key)
                                .ToList();
                            // Example: with groups A, B and C in ascending order and only B and C
                            // using these registers, C gets index 1.
                            triggIdx = triggTgs.IndexOf(Group);
                        }

                        // The second family is the keys named TSELn_TEN5 to TSELn_TEN8.
                        var ten5to8Trgs = IntermediateName.HwTrgRegMap.Keys.Where(x => Regex.IsMatch(x, @"TSEL(\d+)_TEN([5-8])$")).ToList();
                        if (ten5to8Trgs.Any(trg => triggRegValues[trg] != 0))
                        {
                            var hwTrgs = groupTrgValueDicts.Where(x => ten5to8Trgs.Any(trg => x.Value[trg] != 0))
                                .Select(x => x.Key)
                                .ToList();
                            triggCtrlIdx = hwTrgs.IndexOf(Group);
                        }

                        // The third family is the keys ending in _TEN4, _TAUD0 or _TAUD1.
                        var ten4Trgs = IntermediateName.HwTrgRegMap.Keys.Where(x => Regex.IsMatch(x, @"_(TEN4|TAUD[01])$")).ToList();
                        if (ten4Trgs.Any(trg => triggRegValues[trg] != 0))
                        {
                            var hwTrgs = groupTrgValueDicts.Where(x => ten4Trgs.Any(trg => x.Value[trg] != 0))
                                .Select(x => x.Key)
                                .ToList();
                            triggSelectIdx = hwTrgs.IndexOf(Group);
                        }
                    }
                }


                // Written as two hex digits, so index 1 becomes 0x01U and the default becomes
                // 0xFFU.
                SetParam("ucTriggConfigIndex", new ParamStruct(value: $"0x{triggIdx:X2}U", type: "define"));
                SetParam("ucPicTriggControlIndex", new ParamStruct(value: $"0x{triggCtrlIdx:X2}U", type: "define"));
                SetParam("ucPicTriggSelectIndex", new ParamStruct(value: $"0x{triggSelectIdx:X2}U", type: "define"));
            }
        }
        /// <summary>
        /// Set ucAdcSelfdiagpinlevelMask parameter
        /// </summary>
        protected override void SetucAdcSelfdiagpinlevelMask()
        {
            var checkSelfDiagParam = AdcUtil.GetGeneralParam<bool>("AdcEnableSelfDiag");
            var checkStdParam = Interdata.GetStringDataByPath("ADC_ENABLE_SELF_DIAG_PIN_LVL");
            if (checkSelfDiagParam && checkStdParam.Equals("STD_ON"))
            {
                var propToSet = "ucAdcSelfdiagpinlevelMask";
                var grp = Group;
                // Writes 0x00U first, so groups not in pin-level mode still get a value once the
                // feature is on.
                SetParam(propToSet, new ParamStruct(value: $"0x{0:X2}U", type: "define"));
                if (grp.GetParam<string>("AdcSelfDiagMode").Equals("ADC_SELF_DIAG_PIN_LVL"))
                {
                    var pin = grp.GetParam<string>("AdcSelfDiagPinLevel");
                    int pins = 0;
                    var pinMatch = Regex.Match(pin, "LEVEL_(\\d+)");
                    if (pinMatch.Success)
                    {
                        // The level number is stored zero-based, so LEVEL_3 gives 2 and then
                        // 0x02U; if the text has no LEVEL_n part, the mask stays 0.
                        pins = int.Parse(pinMatch.Groups[1].ToString()) - 1;
                    }
                    SetParam(propToSet, new ParamStruct(value: $"0x{pins:X2}U", type: "define"));
                }
            }
        }
        /// <summary>
        /// Set ucAdcSelfDiagWireBreakPulseWidth parameter
        /// </summary>
        protected override void SetucAdcSelfDiagWireBreakPulseWidth()
        {
            var checkStdParams = new string[] { "ADC_ENABLE_WIRE_BRK", "ADC_ENABLE_SELF_DIAG_WIRE_BRK" };
            var criteria = new Dictionary<string, string>
            {
                { "AdcEnableWiringBreakDetection", "ADC_WIRE_BRK_MODE1"},
                { "AdcSelfDiagMode", "ADC_SELF_DIAG_WIRE_BRK_MODE1"},
            };

            // The entry is written if either wire-break flag is STD_ON.
            if (checkStdParams.Any(x => Interdata.GetStringDataByPath($"/{x}").Equals("STD_ON")))
            {
                long calPW = 0;
                // The width is used when either the group's wiring-break detection or its
                // self-diagnosis mode is a wire-break MODE1 setting; otherwise 0x00U is written.
                if (criteria.Any(x => Group.GetParam<string>(x.Key).Equals(x.Value)))
                {
                    // Example: a configured width of 5 gives 8, written as 0x08U.
                    calPW = Group.GetParam<long>("AdcWiringBreakPulseWidth") + 3;
                }

                SetParam("ucAdcSelfDiagWireBreakPulseWidth", new ParamStruct(value: $"0x{calPW:X2}U", type: "define"));
            }
        }
    }
}
