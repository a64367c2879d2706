/*
 * Turns one ADC group's configuration into C literal strings, namely hex values with U or UL
 * suffixes, defines or pointer expressions, and stores each through SetParam under a fixed
 * parameter name. The constructor only keeps the config set, hardware unit and group. The Set
 * methods are protected virtual and FillAdcGaaGroupConfig is empty here, so derived classes decide
 * which setters run and in what order. Most setters first check a general feature flag through
 * AdcUtil and set nothing when it is off, and several write a default before overwriting it.
 * SetucPicSetOffset advances the shared ConfigSet.PicIndex counter, so offsets depend on the order
 * in which groups are processed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    public class AdcGaaGroupConfig : AdcGaaParam
    {
        protected Dictionary<string, Dictionary<string, int>> TriggerEdgeValueSrc = null;
        protected AdcConfigSet ConfigSet = null;
        protected AdcGroup Group = null;
        protected AdcHwUnit HardwareUnit = null;

        /// <summary>
        /// Constructor of AdcGaaGroupConfig class.
        /// Store HW and Group informations.
        /// </summary>
        public AdcGaaGroupConfig(AdcConfigSet cs, AdcHwUnit hw, AdcGroup gr)
        {
            // Only stores references; no parameter is computed and Param is not assigned in this
            // constructor.
            this.ConfigSet = cs;
            this.HardwareUnit = hw;
            this.Group = gr;
        }

        /// <summary>
        /// This method calls SetParam method with all Gaa parameters.
        /// </summary>
        protected virtual void FillAdcGaaGroupConfig()
        {
        }

        /// <summary>
        /// Get the ucScanMode parameter's value
        /// ucScanMode[4-0] are reserved bits that return 0.
        /// ucScanMode[5]: Continuous Mode => configurable.
        /// ucScanMode[7-6]: Reserved Channel Mode.        
        /// </summary>
        /// <example>= 0x20U</example>
        /// <return>An integer. </return>
        protected virtual int SetContinousMode()
        {
            AdcGroup group = this.Group;
            // Starts from 0x20 and drops to 0 in the cases tested below.
            int scanMode = 32;//0x20;
            List<string> generalParams = new List<string>()
            {
                Constant.ADC_ENB_CHK,
                Constant.ADC_ENB_IDERR,
                Constant.ADC_ENB_OVRWERR,
                Constant.ADC_ENB_PARITYERR
            };
            // True only when none of the four general parameters listed above is true.
            bool notGenParamEnabled = !generalParams.Any(x => AdcUtil.GetGeneralParam<bool>(x));
            // Since && binds tighter than ||, the result is 0 when either (no listed switch is on
            // or DMA transfer is enabled) and the streaming buffer mode is linear, or the
            // conversion mode is one-shot; a one-shot group gives 0x00U regardless of the other
            // terms.
            if ((notGenParamEnabled || group.GetParam<bool>(AdcParamNameID.AdcEnableDmaTransfer)) &&
                group.GetParam<string>(AdcParamNameID.AdcStreamingBufferMode).Equals(AdcParamValueID.ADC_STREAM_BUFFER_LINEAR) ||

                group.GetParam<string>(AdcParamNameID.AdcGroupConversionMode).Equals(Constant.ADC_CONV_MODE_ONESHOT))
            {
                scanMode = 0;
            }
            else
            {
                //keep value as declared above.
            }
            return scanMode;
        }

        protected virtual void SetblAdcEnableAdTimerTriggMode()
        {
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableAdTimer"))
            {
                string nameParam = "blAdcEnableAdTimerTriggMode";
                AdcGroup group = this.Group;
                // Writes FALSE first so the parameter is present whenever the AD timer feature is
                // on, then overwrites it with TRUE if the group enables timer trigger mode.
                SetParam(nameParam, new ParamStruct(Constant.ADC_FALSE, Constant.DEFINE));
                if (group.GetParam<bool>(AdcParamNameID.AdcEnableAdTimerTriggMode) == true)
                {
                    SetParam(nameParam, new ParamStruct(Constant.ADC_TRUE, Constant.DEFINE));
                }
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetblAdcEnableWiringBreakDetection()
        {
        }

        protected virtual void SetblEnableDmaTransfer()
        {
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
            {
                string nameParam = "blEnableDmaTransfer";
                // Defaults to FALSE and becomes TRUE only when the group itself enables DMA
                // transfer; nothing is set when DMA is off globally.
                string sValue = Constant.ADC_FALSE;

                if (Group.GetParam<bool>(AdcParamNameID.AdcEnableDmaTransfer))
                {
                    sValue = Constant.ADC_TRUE;
                }
                SetParam(nameParam, new ParamStruct(sValue, Constant.DEFINE));
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetblImplicitlyStopped()
        {
            string implicitlyStopped = Constant.ADC_FALSE;
            // TRUE when streaming is enabled globally and the group uses streaming access with a
            // linear buffer, or when the group is software triggered in one-shot mode; otherwise
            // FALSE, and the parameter is written in both cases.
            if ((AdcUtil.GetGeneralParam<bool>(Constant.ADC_ENB_STRM) &&
                Group.GetParam<string>(Constant.ADC_GRPACCESMOD).Equals(Constant.ADC_ACCESMOD_STRM) &&
                Group.GetParam<string>(Constant.ADC_BUFMOD).Equals(Constant.ADC_STRM_BUFMOD_LINEAR)) ||
                (Group.GetParam<string>(Constant.ADC_GRPTRGSRC).Equals(Constant.ADC_TRGSRC_SW) &&
                Group.GetParam<string>(Constant.ADC_MDCONV).Equals(Constant.ADC_CONV_MODE_ONESHOT)))
            {
                implicitlyStopped = Constant.ADC_TRUE;
            }
            else
            {
                //keep value as declared above.
            }
            string nameParam = "blImplicitlyStopped";
            SetParam(nameParam, new ParamStruct(implicitlyStopped, Constant.DEFINE));
        }

        protected virtual void SetblLimitCheckEnabled()
        {
            if (AdcUtil.GetGeneralParam<bool>(Constant.ADC_ENB_CHK))
            {
                string nameParam = "blLimitCheckEnabled";
                AdcGroup group = this.Group;
                SetParam(nameParam, new ParamStruct(Constant.ADC_FALSE, Constant.DEFINE));
                // TRUE needs at least one channel with limit check on and a group Range other than
                // ADC_RANGE_ALWAYS; otherwise the FALSE written just before remains.
                if (Group.Channels.Any(channel => channel.GetParam<bool>(AdcParamNameID.AdcChannelLimitCheck)) &&
                    !group.GetParam<string>(AdcParamNameID.Range).Equals(AdcParamValueID.ADC_RANGE_ALWAYS))
                {
                    SetParam(nameParam, new ParamStruct(Constant.ADC_TRUE, Constant.DEFINE));
                }
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetddGroupPriority()
        {
            // Only set when the priority implementation is ADC_PRI_HWSW; priority 10 gives
            // "0x0AU", and X2 is a minimum width, so values above 0xFF print more digits.
            if (AdcUtil.GetGeneralParam<string>(Constant.ADC_PRIIMP).Equals(Constant.ADC_PRI_HWSW))
            {
                AdcGroup group = this.Group;
                long AdcGroupPriority = group.GetParam<long>(Constant.ADC_GRPPRI);
                string hex2DigitsComputed = $"0x{(AdcGroupPriority):X2}U";
                SetParam("ddGroupPriority", new ParamStruct(hex2DigitsComputed, Constant.DEFINE));
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetddNumberofSamples()
        {
            AdcGroup group = this.Group;
            long numSamples = group.GetParam<long>(AdcParamNameID.AdcStreamingNumSamples);
            // Written unconditionally; 16 samples give "0x10U".
            string strNumSamples = $"0x{(numSamples):X2}U";

            SetParam("ddNumberofSamples", new ParamStruct(strNumSamples, Constant.DEFINE));
        }

        protected virtual void SetenAdcSelfDiagMode()
        {
            // Copies the group's self-diagnosis mode text as it stands, only when self-diagnosis
            // is enabled globally.
            if (AdcUtil.GetGeneralParam<bool>(Constant.ADC_ENB_SELFDG))
            {
                AdcGroup group = this.Group;
                string AdcSelfDiagMode = group.GetParam<string>(Constant.ADC_SELFDG_MD);
                SetParam("enAdcSelfDiagMode", new ParamStruct(AdcSelfDiagMode, Constant.DEFINE));
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetenGroupAccessMode()
        {
            // Copies the group's access mode text as it stands, only when streaming is enabled
            // globally.
            if (AdcUtil.GetGeneralParam<bool>(Constant.ADC_ENB_STRM))
            {
                string accessMode = Group.GetParam<string>(Constant.ADC_GRPACCESMOD);
                SetParam("enGroupAccessMode", new ParamStruct(accessMode, Constant.DEFINE));
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetenGroupConvMode()
        {
            string convMode = Group.GetParam<string>(Constant.ADC_MDCONV);//ADC_CONV_MODE_ONESHOT or other
            SetParam("enGroupConvMode", new ParamStruct(convMode, Constant.DEFINE));
        }

        protected virtual void SetenGroupReplacement()
        {
            if (AdcUtil.GetGeneralParam<string>(Constant.ADC_PRIIMP).Equals(Constant.ADC_PRI_HWSW))
            {
                string groupReplacement = Group.GetParam<string>(Constant.ADC_REPL_MODE);
                // An empty or missing replacement mode falls back to ADC_REPL_ABORT_RESTART.
                if (string.IsNullOrEmpty(groupReplacement))
                {
                    groupReplacement = Constant.ADC_REPL_ABORT_RESTART;
                }
                else
                {
                    //do nothing, keep value from Cfg
                }
                SetParam("enGroupReplacement", new ParamStruct(groupReplacement, Constant.DEFINE));
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetenStreamBufferMode()
        {
            if (AdcUtil.GetGeneralParam<bool>(Constant.ADC_ENB_STRM))
            {
                // Copies the group's buffer mode text as it stands, under the same streaming gate
                // as the access mode.
                string bufferingMode = Group.GetParam<string>(Constant.ADC_BUFMOD);
                SetParam("enStreamBufferMode", new ParamStruct(bufferingMode, Constant.DEFINE));
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetpGroupNotificationPointer()
        {
            if (AdcUtil.GetGeneralParam<bool>(Constant.ADC_GROUP_NOTIF_CAPABILITY))
            {
                string nameParam = "pGroupNotificationPointer";
                AdcGroup group = this.Group;
                string notification = group.GetParam<string>(Constant.ADC_NOTIF);
                // NULL_PTR is the default; a notification name that StringUtils.IsNullPointer does
                // not treat as null is emitted as its address, so a name N becomes "&N".
                SetParam(nameParam, new ParamStruct(Constant.NULL_PTR, Constant.DEFINE));
                if (!StringUtils.IsNullPointer(notification))
                {
                    SetParam(nameParam, new ParamStruct($"&{notification}", Constant.DEFINE));
                }
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetucAdcSelfDiagWireBreakPulseWidth()
        {
        }

        protected virtual void SetucAdcSelfdiagpinlevelMask()
        {
            // Requires both the self-diagnosis general flag and the ADC_ENABLE_SELF_DIAG_PIN_LVL
            // intermediate value equal to STD_ON; the mask then defaults to 0x00U unless the group
            // uses pin-level mode.
            if (AdcUtil.GetGeneralParam<bool>(Constant.ADC_ENB_SELFDG) &&
                Interdata.GetStringDataByPath("ADC_ENABLE_SELF_DIAG_PIN_LVL").Equals(Constant.STD_ON))
            {
                string nameParam = "ucAdcSelfdiagpinlevelMask";
                AdcGroup group = Group;
                SetParam(nameParam, new ParamStruct($"0x{0:X2}U"/*0x00U*/, Constant.DEFINE));
                if (group.GetParam<string>(Constant.ADC_SELFDG_MD)
                              .Equals(AdcParamValueID.ADC_SELF_DIAG_PIN_LVL))
                {
                    string AdcSelfDiagPinLevel = group.GetParam<string>(Constant.ADC_PIN_LVL);
                    int levelValue = 0;
                    // The number after the LEVEL constant and an underscore is reduced by one, so
                    // a suffix of 3 gives 2, and with no match the value stays 0;
                    // Constant.VALUE_80 is then ORed in before formatting as two hex digits.
                    Match match = Regex.Match(AdcSelfDiagPinLevel, Constant.LEVEL + @"_(\d+)");
                    if (match.Success)
                    {
                        levelValue = int.Parse(match.Groups[1].ToString()) - 1;
                    }
                    else
                    {
                        //do nothing
                    }
                    levelValue |= Constant.VALUE_80;
                    string hex2DigitsComputed = $"0x{(levelValue):X2}U";
                    SetParam(nameParam, new ParamStruct(hex2DigitsComputed, Constant.DEFINE));
                }
                else
                {
                    //do not need to set this parameter value
                }
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetucChannelCount()
        {
            AdcGroup group = this.Group;
            // The count comes from the group's stored channel-count parameter, not from Channels;
            // 12 gives "0x0CU".
            long chCount = group.GetParam<long>(Constant.NUM_OF_CHANNELS);
            string hex2DigitsComputed = $"0x{(chCount):X2}U";

            SetParam("ucChannelCount", new ParamStruct(hex2DigitsComputed, Constant.DEFINE));
        }

        protected virtual void SetucChannelToGroupIndex()
        {
            // Scans the children under the channel-to-group path; in each child name, regex group
            // 1 is the index and group 2 is the group id.
            BaseIntermediateItem parentItem = this.Interdata.GetItemByPath(Constant.ADC_GAA_CTOG);
            foreach (BaseIntermediateItem item in parentItem.Childs)
            {
                Match match = Regex.Match(item.Name, Constant.ADC_INDEX_GROUPIDMATCH);
                // Stops at the first child whose group id equals this group's id; if none matches,
                // ucChannelToGroupIndex is not set. Index 5 gives "0x05U".
                if (match.Success && (this.Group.GetId(true) == match.Groups[2].ToString()))
                {
                    //channelToGroupIndex = Index
                    int channelToGroupIndex = int.Parse(match.Groups[1].ToString());
                    SetParam("ucChannelToGroupIndex", new ParamStruct($"0x{(channelToGroupIndex):X2}U", Constant.DEFINE)); 
                    break;
                }
            }
        }

        protected virtual void SetucHwUnitIndex()
        {
            AdcConfigSet configSet = this.ConfigSet;
            AdcHwUnit hardwareUnit = this.HardwareUnit;
            // The value is this hardware unit's position in the config set's HwUnits list, so
            // reordering that list changes it.
            int index = configSet.HwUnits.IndexOf(hardwareUnit);
            string nameParam = "ucHwUnitIndex";

            SetParam(nameParam, new ParamStruct($"0x{(index):X2}U", Constant.DEFINE));
        }

        protected virtual void SetucPicSetOffset()
        {
            AdcGroup group = this.Group;
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                string nameParam = "ucPicSetOffset";
                // 0xFF marks a group without an internal hardware trigger.
                int picSetOffset = 0xFF;
                if (group.IsEnabledInternalHwTrig)
                {
                    // Post-increment: the group takes the current shared PicIndex and advances it,
                    // so with PicIndex 2 this group gets 0x02U and the next such group gets 0x03U;
                    // calling this twice for one group uses up two slots.
                    picSetOffset = this.ConfigSet.PicIndex++;
                }
                SetParam(nameParam, new ParamStruct($"0x{(picSetOffset):X2}U", Constant.DEFINE));
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetucScanMode()
        {
            // The scan mode byte is whatever SetContinousMode returns, 0x20 or 0.
            int scanMode = SetContinousMode();
            SetParam("ucScanMode", new ParamStruct($"0x{(scanMode):X2}U", Constant.DEFINE));
        }

        protected virtual void SetucSgUnitIndex()
        {
            AdcHwUnit hw = this.HardwareUnit;
            AdcGroup group = this.Group;
            long groupScanGroup = group.GetParam<long>(AdcParamNameID.AdcScanGroup);
            var Sg_conf = hw.GetObjectParam("Sg_conf") as Dictionary<int, AdcHwScanGroup>;
            // Sg_conf maps each scan-group index to its scan group; every entry whose
            // AdcScanGroupId equals the group's AdcScanGroup is written, so a later match
            // overwrites an earlier one, and no match leaves the parameter unset.
            foreach (var sg in Sg_conf)
            {
                long scanGroupID = sg.Value.GetParam<long>(AdcParamNameID.AdcScanGroupId);
                int sgIndex = sg.Key;
                if (scanGroupID == groupScanGroup)
                {
                    SetParam("ucSgUnitIndex", new ParamStruct($"0x{(sgIndex):X2}U", Constant.DEFINE));
                }
            }
        }

        protected virtual void SetucStartVirChPtr()
        {
            AdcGroup group = this.Group;
            AdcHwUnit hw = this.HardwareUnit;
            long groupScanGroup = group.GetParam<long>(AdcParamNameID.AdcScanGroup);
            var sumchn = hw.GetObjectParam(CommonId.SUMCHN) as Dictionary<long, long>;
            // The SUMCHN map, keyed by scan group, gives the starting virtual channel; the indexer
            // throws KeyNotFoundException if the group's scan group has no entry.
            long VirtualChannelPtr = sumchn[groupScanGroup];
            SetParam("ucStartVirChPtr", new ParamStruct($"0x{(VirtualChannelPtr):X2}U", Constant.DEFINE)); 
        }

        protected virtual void SetucTrackAndHoldGroup()
        {
            if (AdcUtil.GetGeneralParam<bool>(AdcParamNameID.AdcEnableTrackHold))
            {
                string trackAndHoldGroup = AdcParamValueID.ADC_TH_DISABLED;
                // Self-diagnosis counts as off when it is disabled globally or when the group's
                // mode is OFF, and in that case channels with their own self-diagnosis are not
                // excluded.
                bool selfDiagDisabled = !AdcUtil.GetGeneralParam<bool>(AdcParamNameID.AdcEnableSelfDiag) ||
                                         Group.GetParam<string>(AdcParamNameID.AdcSelfDiagMode)
                                                .Equals(AdcParamValueID.ADC_SELF_DIAG_OFF);
                // Qualifying channels have track-and-hold not disabled and, while self-diagnosis
                // is active, no channel self-diagnosis; the first one's track-and-hold value is
                // used, otherwise ADC_TH_DISABLED stays.
                var chWithTH = Group.Channels.Where(ch => !ch.GetParam<string>(AdcParamNameID.AdcChannelTrackHold).Equals(AdcParamValueID.ADC_TH_DISABLED)).
                                              Where(ch => selfDiagDisabled || !ch.GetParam<bool>(AdcParamNameID.AdcEnableChSelfDiag));
                if (chWithTH.Count() > 0)
                {
                    trackAndHoldGroup = chWithTH.First().GetParam<string>(AdcParamNameID.AdcChannelTrackHold);
                }
                SetParam("ucTrackAndHoldGroup", new ParamStruct(trackAndHoldGroup, Constant.DEFINE));
            }
            else
            {
                //no need to set value for this parameter
            }
        }

        protected virtual void SetulAdcTimerPeriod()
        {
            if (AdcUtil.GetGeneralParam<bool>(Constant.ADC_ENB_ADTMR))
            {
                string nameParam = "ulAdcTimerPeriod";
                AdcGroup group = this.Group;
                // Defaults to "0x00000000UL"; a group with timer trigger mode and a period other
                // than the -1 sentinel overrides it, so 1000 gives "0x000003E8UL".
                SetParam(nameParam, new ParamStruct($"0x{(0):X8}UL", Constant.DEFINE));
                if (group.GetParam<bool>(Constant.ADC_ENB_ADTMRTGM))
                {
                    long AdcTimerPeriod = group.GetParam<long>(Constant.ADC_PER);
                    if (-1 != AdcTimerPeriod)
                    {
                        SetParam(nameParam, new ParamStruct($"0x{(AdcTimerPeriod):X8}UL", Constant.DEFINE));
                    }
                }
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetulAdcTimerPhaseDelay()
        {
            if (AdcUtil.GetGeneralParam<bool>(AdcParamNameID.AdcEnableAdTimer))
            {
                string nameParam = "ulAdcTimerPhaseDelay";
                AdcGroup group = this.Group;
                // Same pattern as the timer period: a zero default, replaced only under timer
                // trigger mode when the delay is not -1.
                SetParam(nameParam, new ParamStruct($"0x{(0):X8}UL", Constant.DEFINE));
                if (group.GetParam<bool>(Constant.ADC_ENB_ADTMRTGM))
                {
                    long AdcTimerPhaseDelay = group.GetParam<long>(Constant.ADC_PHS_DLA);
                    if (-1 != AdcTimerPhaseDelay)
                    {
                        SetParam(nameParam, new ParamStruct($"0x{(AdcTimerPhaseDelay):X8}UL", Constant.DEFINE));
                    }
                }
            }
            else
            {
                //do not set this parameter
            }
        }

        protected virtual void SetusTriggerEdgeValue()
        {
        }

        protected virtual void SetucTrackHoldControl()
        {
            if (AdcUtil.GetGeneralParam<bool>(Constant.ADC_ENB_TRKHLD))
            {
                long ucTrackHoldControl = 0;
                bool selfDiagDisabled = !AdcUtil.GetGeneralParam<bool>(Constant.ADC_ENB_SELFDG) ||
                                        Group.GetParam<string>(Constant.ADC_SELFDG_MD)
                                             .Equals(AdcParamValueID.ADC_SELF_DIAG_OFF);
                //each channel in a group should have the same TH enabled, so pick any channel
                var chWithTH = Group.Channels.Where(ch => !ch.GetParam<string>(Constant.ADC_CH_TRKHLD).Equals(Constant.ADC_TH_DISABLED)).
                                              Where(ch => selfDiagDisabled || !ch.GetParam<bool>(AdcParamNameID.AdcEnableChSelfDiag));
                // With no qualifying channel the control byte stays 0.
                if (chWithTH.Count() > 0)
                {
                    long AdcScanGroup = Group.GetParam<long>(Constant.ADC_SCANGROUP);
                    // Subtraction binds tighter than |, so this is 0x10 | (AdcScanGroup - 1); scan
                    // group 3 gives 0x12.
                    ucTrackHoldControl = 0x10 | AdcScanGroup - 1;

                    // A hardware-triggered group additionally gets Constant.TRIGG_SRC_BIT_5 ORed
                    // into the byte.
                    if (Group.GetParam<string>(Constant.ADC_GRPTRGSRC).Equals(Constant.ADC_TRGSRC_HW))
                    {
                        ucTrackHoldControl |= Constant.TRIGG_SRC_BIT_5;
                    }
                }
                // Written with the computed or zero value whenever the track-and-hold feature is
                // on; when it is off this setter writes nothing.
                SetParam("ucTrackHoldControl", new ParamStruct($"0x{(ucTrackHoldControl):X2}U", Constant.DEFINE));

            }
            else
            {
                //use default value for parameter
            }
        }

        protected virtual void SetHwTriggIndex()
        {
        }
    }
}
