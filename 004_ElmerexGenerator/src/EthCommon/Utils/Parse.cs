/*
 * Reads one parameter or reference from a configuration Container and returns it either as a typed
 * value or as C source text. Every method falls back to a default, default(T) or an empty string,
 * when the container is null or the named item is absent, so a missing item and a zero or empty
 * one can give the same result.
 */
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

namespace Elmerex.Generator.EthCommon.Utils
{
    public class Parse
    {
        /// <summary>
        /// Missing input yields default(T): 0 for long, false for bool, null for string.
        /// </summary>
        public static T ToValue<T>(string paramName, Container container)
        {
            T itemValue = default(T);
            if (container != null)
            {
                ItemValue value = container.GetParameterValue(paramName);
                if (value != null)
                {
                    itemValue = value.Value<T>();
                } else {
                // OK
                }
            } else {
                // OK
            }
            return itemValue;
        }

        public static string ToReferenceValue(string paramName, Container container)
        {
            // Looks the name up with GetReferenceValue, unlike the other methods here, which use
            // GetParameterValue.
            ItemValue refValue = container?.GetReferenceValue(paramName) ?? null;
            string refStr = string.Empty;
            if (refValue != null)
            {
                refStr = refValue.Value<string>();
            } else {
                // OK
            }
            return refStr;
        }

        public static string ToHex(string paramName, Container container, string format = "X4", string suffix = "", string typeCast = "")
        {
            string strValue = string.Empty;
            ItemValue value = container?.GetParameterValue(paramName)?? null;
            if (value != null)
            {
                // Example: value 26 with format X4, suffix U and typeCast (uint16) gives
                // (uint16)0x001AU; X4 pads to at least four digits and does not truncate longer
                // values.
                string valueHex = value.Value<long>().ToString(format);
                strValue = string.Format("{0}0x{1}{2}", typeCast, valueHex, suffix);
            }
            else {
            // OK
            }
            return strValue;
        }
        public static string ToOnOffEnDis(string paramName, string phase, Container container)
        {
            string strValue = string.Empty;
            ItemValue value = container?.GetParameterValue(paramName) ?? null;
            if (value != null)
            {
                bool nativeValue = value.Value<bool>();
                // The comparison is case-sensitive: only PBCFG selects ETH_ENABLE/ETH_DISABLE, and
                // any other phase, null included, gives STD_ON/STD_OFF.
                if ("PBCFG" == phase)
                {
                    strValue = nativeValue ? "ETH_ENABLE" : "ETH_DISABLE";
                }
                else
                {
                    strValue = nativeValue ? "STD_ON" : "STD_OFF";
                }
            }
            else {
            // OK
            }
            return strValue;
        }

        
    }
}
