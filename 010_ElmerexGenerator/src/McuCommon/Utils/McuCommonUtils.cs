using Elmerex.Generator.McuCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Elmerex.Generator.McuCommon.Utils
{
    /// <summary>
    /// Common utilities for Mcu
    /// </summary>
    public class McuCommonUtils
    {
        /// <summary>
        /// This function will create the symbols generation item for the given node
        /// </summary>
        /// <param name="baseInter">Base intermediate item</param>
        /// <param name="strComment">Common comment for all generation items</param>
        /// <param name="strResources">Resource back up text</param>
        /// <returns>List of generation items</returns>
        public static List<BaseGenerationItem> GenSymbols(BaseIntermediateItem baseInter, string strComment,string strResources="",bool useDefName=false)
        {
            List<BaseGenerationItem> item = new List<BaseGenerationItem>();

            // A null node gives an empty list, so callers never receive null.
            if (null != baseInter)
            {
                Dictionary<string, string> qacCodes = new Dictionary<string, string>()
                    {
                        {"0791","JV-01"}
                    };

                // With useDefName set, a failed lookup by full name is retried with one part of
                // the name.
                var items = baseInter.Childs.Select(x => x.Name).ToList();
                // Markers are looked up by child name below, so every child name must be a key in
                // the returned map; this call maps code "0791" to "JV-01".
                var qacSigns = StringUtils.GetQacSignChar(items, qacCodes);
                foreach (var deflSym in baseInter.Childs)
                {
                    string strMsg;
                    if (!string.IsNullOrEmpty(strResources))
                    {
                        string strTempParam = deflSym.Name;
                        // strResources is a format string whose {0} takes the symbol name;
                        // GetString returns null when no resource has that key.
                        strMsg = CommonResource.ResourceManager.GetString(string.Format(strResources, strTempParam));
                        //Added the code to handle the macro name on the string with out container name.
                        if ((null == strMsg) && useDefName)
                        {
                            var strList = deflSym.Name.Split('_');
                            // Only names with at least three '_'-separated parts yield a key part,
                            // and the second part is used (e.g. "Mcu_Clock_Setting" gives
                            // "Clock"); shorter names fall back to an empty key.
                            strTempParam = strList.Length > 2 ? strList[1] : string.Empty;

                            strMsg = CommonResource.ResourceManager.GetString(string.Format(strResources, strTempParam));
                        }
                        // A missing resource leaves an empty comment rather than null, so the
                        // define is still emitted.
                        strMsg = strMsg ?? string.Empty;
                    }
                    else
                    {
                        strMsg = strComment;
                    }
                    // Each define is followed by one blank line, so the output ends with a break
                    // line too.
                    item.Add(new DefineGenerationItem(strMsg, string.Empty, qacSigns[deflSym.Name], deflSym.Name, deflSym.Value));
                    item.Add(new BreakLineGenerationItem(1));
                }
            }
            return item;
        }

        /// <summary>
        /// Creates Param Symbols - Without Resource Backups
        /// </summary>
        /// <param name="baseInter"></param>
        /// <param name="paramList"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public static List<BaseGenerationItem> GenParamInformation(BaseIntermediateItem baseInter, List<String> paramList, string comment)
        {
            // Unlike GenSymbols, baseInter and paramList are dereferenced without a null check.
            List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();

            if (!string.IsNullOrEmpty(comment))
            {
                generationItems.Add(new CommentGenerationItem(comment));
            }

            foreach (var param in paramList)
            {
                // Matching is by substring after dropping "MCU_", so the first child whose name
                // contains the remainder wins, which may not be an exact match.
                BaseIntermediateItem baseIntermediateItem = baseInter.Childs.Find(x => x.Name.Contains(param.Replace("MCU_", "")));

                // A parameter with no matching child is still emitted, with an empty value.
                string value = (baseIntermediateItem == null) ? string.Empty : baseIntermediateItem.Value;

                generationItems.Add(new DefineGenerationItem(string.Empty, string.Empty, null, param, value));
            }

            return generationItems;
        }


        /// <summary>
        /// Gets the value of the parameter
        /// </summary>
        /// <typeparam name="T">Type of the variable</typeparam>
        /// <param name="container">Container to get the parameter value</param>
        /// <param name="parameterName">Parameter name to get the value</param>
        /// <returns>Value of the parameter</returns>
        public static T? GetParamValue<T>(MCALConfGen.Data.CDFData.Items.Container container, string parameterName) where T : struct
        {
            // Null means either the container is null or the parameter is absent; a type
            // conversion failure inside Value<T> is not caught here.
            T? _val = null;
            if (null != container)
            {
                MCALConfGen.Data.CDFData.Items.ItemValue value = container.GetParameterValue(parameterName);
                if (value != null)
                {
                    _val = value.Value<T>();
                }
            }
            return _val;
        }

        /// <summary>
        /// Gets the string value of the parameter
        /// </summary>
        /// <param name="container">Container to get the parameter value</param>
        /// <param name="parameterName">Parameter name to get the value</param>
        /// <returns>Value of the parameter</returns>
        public static string GetStringValue(MCALConfGen.Data.CDFData.Items.Container container, string parameterName)
        {
            // Returns null rather than empty when the container or parameter is missing.
            string _val = null;
            if (null != container)
            {
                MCALConfGen.Data.CDFData.Items.ItemValue value = container.GetParameterValue(parameterName);
                if (value != null)
                {
                    _val = value.Value<string>();
                }
            }
            return _val;
        }

        /// <summary>
        /// Converts the value provided to hex value 
        /// </summary>
        /// <param name="ucValue">value to be converted</param>
        /// <param name="type">Specifies to which type it should be converted.</param>
        /// <returns>Returns the converted hex value.</returns>
        public static string ConvertHex(long ucValue, int type = 0)
        {
            string hexString = string.Empty;

            // type is a digit width: 2 and 4 give a "U" suffix, 8 gives "UL", any other value
            // gives unpadded hex with no suffix. Example: 10 with type 4 gives "0x000AU".
            if (type == 2)
                hexString = string.Format("0x{0:X2}U", ucValue);
            else if (type == 4)
                hexString = string.Format("0x{0:X4}U", ucValue);
            else if (type == 8)
                hexString = string.Format("0x{0:X8}UL", ucValue);
            else
                hexString = string.Format("0x{0:X}", ucValue);

            return hexString;
        }

        /// <summary>
        /// Converts the value provided to hex value 
        /// </summary>
        /// <param name="ucValue">value to be converted</param>
        /// <param name="type">Specifies to which type it should be converted.</param>
        /// <returns>Returns the converted hex value.</returns>
        public static string ConvertHex(byte ucValue, int type = 0)
        {
            string hexString = string.Empty;

            // Same widths and suffixes as the long overload; a byte never needs more than two
            // digits.
            if (type == 2)
                hexString = string.Format("0x{0:X2}U", ucValue);
            else if (type == 4)
                hexString = string.Format("0x{0:X4}U", ucValue);
            else if (type == 8)
                hexString = string.Format("0x{0:X8}UL", ucValue);
            else
                hexString = string.Format("0x{0:X}", ucValue);

            return hexString;
        }

        /// <summary>
        /// Converts boolean to Macro value
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public static string ConvertMacroVal(bool status)
        {
            return status ? "STD_ON" : "STD_OFF";
        }
    }
}
