/*
 * Helpers that read one named value from a configuration Container and return a fallback instead
 * of reading further when the container or the entry is null: -1 for numbers, false for bool and
 * null for strings. All but ParseParamToDouble are extension methods. ParseReferenceToString reads
 * a reference entry rather than a parameter entry.
 */
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

namespace Elmerex.Generator.CanCommon.Common.Util
{
    public static class ParseUtils
    {
        /// <summary>
        /// Parse parameter to long value.
        /// </summary>
        public static long ParseParamToNumber(this Container con, string paramName)
        {
            // -1 stands for a missing container or parameter, e.g. ParseParamToNumber(null, "X")
            // returns -1.
            long ret = -1;
            if (con != null)
            {
                ItemValue parInfo = con.GetParameterValue(paramName);
                if (parInfo != null)
                {
                    ret = parInfo.Value<long>();
                }
                else
                {}
            }
            else
            {}

            return ret;
        }

        /// <summary>
        /// Parse parameter to double value.
        /// </summary>
        public static double ParseParamToDouble(Container con, string paramName)
        {
            // The method is declared without this, so unlike its neighbours it is called as
            // ParseUtils.ParseParamToDouble(con, name), not as con.ParseParamToDouble(name).
            double ret = -1;
            if (con != null)
            {
                ItemValue parInfo = con.GetParameterValue(paramName);
                if (parInfo != null)
                {
                    ret = parInfo.Value<double>();
                }
                else
                {}
            }
            else
            {}

            return ret;
        }

        /// <summary>
        /// Parse parameter to bool value.
        /// </summary>
        public static bool ParseParamToBool(this Container con, string paramName)
        {
            // The false default means a missing container or parameter reads the same as one set
            // to false.
            bool ret = false;
            if (con != null)
            {
                ItemValue parInfo = con.GetParameterValue(paramName);
                if (parInfo != null)
                {
                    ret = parInfo.Value<bool>();
                }
                else
                {}
            }
            else
            {}

            return ret;
        }

        /// <summary>
        /// Parse parameter to string value.
        /// </summary>
        public static string ParseParamToString(this Container con, string paramName)
        {
            // Returns null, not an empty string, when the container or parameter is missing.
            string ret = null;
            if (con != null)
            {
                ItemValue parInfo = con.GetParameterValue(paramName);
                if (parInfo != null)
                {
                    ret = parInfo.Value<string>();
                }
                else
                {}

            }
            else
            {}

            return ret;
        }

        /// <summary>
        /// Parse reference to string value.
        /// </summary>
        public static string ParseReferenceToString(this Container con, string paramName)
        {
            string ret = null;
            if (con != null)
            {
                // Reads a reference entry through GetReferenceValue, not a parameter entry as the
                // other helpers do.
                ItemValue parInfo = con.GetReferenceValue(paramName);
                if (parInfo != null)
                {
                    // A null string value leaves ret at null, so the result is the same as when
                    // the entry is missing.
                    if (parInfo.Value<string>() != null)
                    {
                        ret = parInfo.Value<string>();
                    }
                    else
                    {}
                }
                else
                {}
            }
            else
            {}

            return ret;
        }        
    }
}
