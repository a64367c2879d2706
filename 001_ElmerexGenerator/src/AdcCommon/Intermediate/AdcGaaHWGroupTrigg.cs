/*
 * Builds the ADCJTSELMask value for one hardware-triggered group by setting one bit for each TSEL
 * register number named in the keys of the group's GrouptoHwTrigger map. The constructor seeds the
 * parameter and then runs FillAdcGaaHWGroupTrigg. That method does nothing unless the hardware
 * trigger API is enabled and the group's trigger source is hardware.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Elmerex.Generator.AdcCommon.Util;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    public class AdcGaaHWGroupTrigg : AdcGaaParam
    {
        protected AdcGroup Group = null;

        /// <summary>
        /// Constructor of AdcGaaHWGroupTrigg class.
        /// Store object Group and call FillAdcGaaHWGroupTrigg method.
        /// </summary>
        public AdcGaaHWGroupTrigg(AdcGroup gr)
        {
            this.Param = new Dictionary<string, ParamStruct>()
            {
                {"ADCJTSELMask", new ParamStruct(null, "uint32") },
            };
            this.Group = gr;
            FillAdcGaaHWGroupTrigg();
        }

        /// <summary>
        /// This method calls SetParam method with all Gaa parameters.
        /// </summary>
        protected virtual void FillAdcGaaHWGroupTrigg()
        {
            if (AdcUtil.GetGeneralParam<bool>(Constant.ADC_ENB_HW_TRIGG_API))
            {
                if (Group.GetParam<string>(Constant.ADC_GRPTRGSRC).Equals(Constant.ADC_TRGSRC_HW))
                {
                    // GrouptoHwTrigger must be a non-null Dictionary<string,string>, and only its
                    // keys are read.
                    Dictionary<string, string> groupToHWTrigger = Group.GetObjectParam("GrouptoHwTrigger") as Dictionary<string, string>;
                    int React = 0;
                    //TSELn
                    foreach (string key in groupToHWTrigger.Keys)
                    {
                        // The match is unanchored, so the TSEL constant plus digits may appear
                        // anywhere in the key; keys without it add no bit.
                        if (Regex.IsMatch(key, Constant.TSEL + @"(\d+)"))
                        {
                            string strGetRegisterTSELn = Regex.Match(key, Constant.TSEL + @"(\d+)").Groups[1].ToString();
                            //ADCJTSELn
                            React |= 1 << int.Parse(strGetRegisterTSELn);
                        }
                    }
                    // Bit n is set for register number n, so keys naming 0 and 3 give 9, written
                    // as "0x00000009UL"; a repeated number sets the same bit only once.
                    string sConvValue = $"0x{React:X8}UL";
                    SetParam("ADCJTSELMask", new ParamStruct(sConvValue, Constant.DEFINE));
                }
            }
        }
    }
}
