/*
 * Turns general ADC switches and group and channel parameters into integer bit values for
 * channel-to-group entries. Each helper reads settings through GetParam or AdcUtil.GetGeneralParam
 * and compares them against fixed option strings. It returns 0 when no listed option matches. The
 * helpers and FillAdcGaaChannelToGroup are virtual, and the fill method is empty here, so a
 * derived class decides how these values are used and may override any of them.
 */
using System;
using System.Collections.Generic;

using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    /// <summary>
    /// Gaa channel to group.
    /// </summary>
    public class AdcGaaChannelToGroup : AdcGaaParam
    {
        /// <summary>
        /// Configset
        /// </summary>
        protected AdcConfigSet ConfigSet = null;

        /// <summary>
        /// Bit VCULLMTBS value
        /// </summary>
        protected virtual int DefaultVCULLMTBS
        {
            // Getter-only, initialized to 1. getVCULLMTBSBit adds it to the selected limit table,
            // so overriding it shifts every nonzero result.
            get;
        } = 1;

        /// <summary>
        /// Initializes an instance of the AdcGaaChannelToGroup class.
        /// </summary>
        /// <param name="cs">Configset</param>
        public AdcGaaChannelToGroup(AdcConfigSet cs)
        {
            // Each instance starts with its own empty parameter map.
            Param = new Dictionary<string, ParamStruct>();
            // Stored for derived classes; none of the helpers below read it.
            ConfigSet = cs;
        }

        /// <summary>
        /// Set value for ADC Gaa Channel To Group parameter.
        /// </summary>
        protected virtual void FillAdcGaaChannelToGroup()
        {

        }

        /// <summary>
        /// Function for Assigned Bit SelfDiag and VoltageLevel
        /// </summary>
        /// <param name="diagSet">diagset</param>
        /// <returns>assignedBit SelfDiag VoltageLevel</returns>
        protected virtual int[] GetAssignedBitSelfDiagVoltageLevel(string diagSet)
        {
            // Index 0 holds the self-diagnosis flag and index 1 the assigned bit. Both stay 0 for
            // an unlisted diagSet: AVREFH_DIV_BY_2 gives {1, 8}, an unknown string {0, 0}. diagSet
            // must be non-null because Equals is called on it.
            int[] retData = new int[2];
            int assignedBitDefaultValue = 0;
            int selfDiag = 0;
            
            if (diagSet.Equals("AVREFH_MUL_BY_1"))
            {
                assignedBitDefaultValue = 16;
                selfDiag = 1;
            }
            else if (diagSet.Equals("AVREFH_MUL_3_DIV_BY_4"))
            {
                assignedBitDefaultValue = 12;
                selfDiag = 1;
            }
            else if (diagSet.Equals("AVREFH_DIV_BY_2"))
            {
                assignedBitDefaultValue = 8;
                selfDiag = 1;
            }
            else if (diagSet.Equals("AVREFH_DIV_BY_4"))
            {
                assignedBitDefaultValue = 4;
                selfDiag = 1;
            }
            else if (diagSet.Equals("AVREFH_MUL_BY_0"))
            {
                // Listed separately so the flag still becomes 1 even though the bit equals the
                // default 0.
                assignedBitDefaultValue = 0;
                selfDiag = 1;
            }
            else
            {
                //avoid KW error
            }
            retData[0] = selfDiag;
            retData[1] = assignedBitDefaultValue;
            return retData;
        }

        /// <summary>
        /// Get Assigned bit of CNVCLS
        /// </summary>
        /// <param name="gr">AdcGroup object</param>
        /// <param name="ch">AdcChannel object</param>
        /// <returns> Assigned bit</returns>
        protected virtual int GetCNVCLSBit(AdcGroup gr, AdcChannel ch)
        {
            // Precedence runs from low to high: track-hold sets 1, then a group wiring-break mode
            // overrides it, and only without one can self-diagnosis override it. Example:
            // track-hold enabled with ADC_WIRE_BRK_MODE1 gives 8. AdcChannelTrackHold is read only
            // when the general switch is on, but AdcEnableWiringBreakDetection is always compared
            // and must be present.
            int assignedBit = 0;
            bool isADCEnableADTH = AdcUtil.GetGeneralParam<bool>("AdcEnableTrackHold");
            string adcChTrackHold = ch.GetParam<string>("AdcChannelTrackHold");
            string adcWireBrk = gr.GetParam<string>("AdcEnableWiringBreakDetection");
            string adcPrllUpDown = ch.GetParam<string>("AdcEnablePullUpPullDown");
            bool selfDignose = AdcUtil.GetGeneralParam<bool>("AdcEnableSelfDiag");
            bool selfDiagnoseChannel = ch.GetParam<bool>("AdcEnableChSelfDiag");
            string diagmode = gr.GetParam<string>("AdcSelfDiagMode");

            if (isADCEnableADTH && !(adcChTrackHold.Equals("ADC_TH_DISABLED")))
            {
                assignedBit = 1;
            }
            else
            {
                //Default
            }
            
            if (adcWireBrk.Equals("ADC_WIRE_BRK_MODE1"))
            {
                assignedBit = 8;
            }
            else if (adcWireBrk.Equals("ADC_WIRE_BRK_MODE2"))
            {
                // Under MODE2 the channel's pull direction picks the bit; any other value yields 0
                // and discards a track-hold 1.
                if (adcPrllUpDown.Equals("PULL_DOWN"))
                {
                    assignedBit = 9;
                }
                else if (adcPrllUpDown.Equals("PULL_UP"))
                {
                    assignedBit = 10;
                }
                else
                {
                    assignedBit = 0;
                }
            }
            else if (selfDignose && selfDiagnoseChannel)
            {
                // An unlisted self-diagnosis mode keeps whatever track-hold produced (1 or 0).
                if (diagmode.Equals("ADC_SELF_DIAG_CONV_CKT"))
                {
                    assignedBit = 3;
                }
                else if (diagmode.Equals("ADC_SELF_DIAG_PIN_LVL"))
                {
                    assignedBit = 7;
                }
                else if (diagmode.Equals("ADC_SELF_DIAG_WIRE_BRK_MODE1"))
                {
                    assignedBit = 11;
                }
                else if (diagmode.Equals("ADC_SELF_DIAG_WIRE_BRK_MODE2"))
                {
                    if (adcPrllUpDown.Equals("PULL_DOWN"))
                    {
                        assignedBit = 12;
                    }
                    else if (adcPrllUpDown.Equals("PULL_UP"))
                    {
                        assignedBit = 13;
                    }
                    else
                    {
                        assignedBit = 0;
                    }
                }
                else
                {
                    //Default
                }
            }
            else
            {
                //Default
            }
            return assignedBit;
        }

        /// <summary>
        /// Get Assigned Bit of the VCULLMTBS
        /// </summary>
        /// <param name="gr">AdcGroup object</param>
        /// <returns>Assigned bit</returns>
        protected virtual int getVCULLMTBSBit(AdcGroup gr)
        {
            // With LimitChk true, LimitTableSelect 2 and the default offset 1, the result is 3.
            // With LimitChk false it is Constant.INT_ZERO whatever the table is. The long is cast
            // to int before the addition.
            bool limitChk = gr.GetParam<bool>("LimitChk");
            long limitTable = gr.GetParam<long>("LimitTableSelect");
            int assignedBit = (limitChk) ? (int)limitTable + DefaultVCULLMTBS : Constant.INT_ZERO;
            return assignedBit;
        }

        /// <summary>
        /// Get Assigned Bit of the ADIE
        /// </summary>
        /// <param name="gr">AdcGroup object</param>
        /// <returns>Assigned bit</returns>
        protected virtual int getADIEBit(AdcGroup gr)
        {
            int assignedBit = 0;
            string adcPriorImplement = AdcUtil.GetGeneralParam<string>("AdcPriorityImplementation");
            string trigSrcVal = gr.GetParam<string>("AdcGroupTriggSrc");
            string gpReplVal = gr.GetParam<string>("AdcGroupReplacement");

            // All three settings must match at once; any other combination leaves 0.
            if (adcPriorImplement.Equals("ADC_PRIORITY_HW_SW") && trigSrcVal.Equals("ADC_TRIGG_SRC_SW")
                && gpReplVal.Equals("ADC_GROUP_REPL_SUSPEND_RESUME"))
            {
                assignedBit = 1;
            }
            else
            {
                //Default
            }
            return assignedBit;
        }

    }
}
