/*
 * Builds PWM generation items: the start and stop memory-section defines, and a run of defines
 * whose values are taken from the child items of an intermediate-data node. The two section
 * helpers return value-less defines named from the section text they are given.
 * GenParamInformation does not return a list; it appends to the caller's list, putting the
 * optional comment ahead of the defines.
 */
using System;
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.PwmX2x.Common.Util
{
    public class PwmX2xUtil
    {
        public static BaseGenerationItem GenStartSection(string memorySection)
        {
            // The define name is the argument with PWM_START_SEC_ in front, so "CODE" gives
            // PWM_START_SEC_CODE; the value is an empty string.
            return new DefineGenerationItem(string.Empty, string.Empty, null, string.Format("PWM_START_SEC_{0}", memorySection), string.Empty, 0, true, false, AppendType.None);
        }

        public static BaseGenerationItem GenStopSection(string memorySection)
        {
            // This is the matching stop define, so "CODE" gives PWM_STOP_SEC_CODE; callers pair it
            // with GenStartSection for the same section text.
            return new DefineGenerationItem(string.Empty, string.Empty, null, string.Format("PWM_STOP_SEC_{0}", memorySection), string.Empty, 0, true, false, AppendType.None);
        }

        public static void GenParamInformation(BaseIntermediateItem baseInter, List<BaseGenerationItem> ret, List<string> paramList, string comment = "")
        {
            if (!string.IsNullOrEmpty(comment))
            {
                ret.Add(new CommentGenerationItem(comment));
            }
            // When baseInter is null, only the comment, if any, is added and paramList is ignored.
            if (baseInter != null)
            {
                foreach (string param in paramList)
                {
                    //look for the name in the inermediateData 
                    var inter = baseInter.Childs.Find(delegate(BaseIntermediateItem x) { return x.Name.Contains(param.Replace("PWM_", "")); });
                    // A parameter with no matching child still gets a define, with an empty value.
                    string value = (inter == null) ? string.Empty : inter.Value;
                    ret.Add(new DefineGenerationItem(string.Empty, string.Empty, null, param, value, 0, true, false, AppendType.None));
                }
            }
        }
    }
}
