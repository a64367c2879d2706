using System;
using System.Collections.Generic;
using CrossCutting = Elmerex.Generator.MCALConfGen.CrossCutting;
using Data = Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.AdcCommon.Util;
using System.Text.RegularExpressions;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    /// <summary>
    /// Adc information
    /// </summary>
    public class AdcInfo
    {
        /// <summary>
        /// Provide access to Basic configuration information.
        /// </summary>
        private Data.BasicConfiguration.IBasicConfiguration IBConfig = CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Data.BasicConfiguration.IBasicConfiguration>();

        /// <summary>
        /// Get Repository (MCAL Configuration Interface)
        /// </summary>
        public Data.CDFData.IRepository Repo = CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Data.CDFData.IRepository>();

        /// <summary>
        /// Holds both container parameters and derived values; later writes replace earlier ones
        /// under the same key.
        /// </summary>
        public Dictionary<string, object> ParamDict = new Dictionary<string, object>();

        /// <summary>
        /// hardware unit id
        /// </summary>
        public string ID = null;

        /// <summary>
        /// Container add when mapping, default is null
        /// Can access from this value
        /// </summary>
        public Container ContainerInfo = null;

        public AdcInfo(string id=null)
        {
            this.ID = id;
        }

        /// <summary>
        /// Get a value in Generic type of hash table
        /// </summary>
        /// <param name="paramName"> parameter name </param>
        /// <typeparam name="T"> data type (long or string) </typeparam>
        public virtual T GetParam<T>(string paramName)
        {
            T result;
            // Missing or null values read as an empty string for string and -1 for long, so -1
            // never matches a valid id.
            if (typeof(T) == typeof(string))
            {
                result = (T) (object) string.Empty;
            }
            else if (typeof(T) == typeof(long))
            {
                result = (T) Convert.ChangeType(-1, typeof(T));
            }
            else
            {
                result = default(T);
            }

            if (ParamDict.ContainsKey(paramName))
            {
                object raw = ParamDict[paramName];
                if (null != raw)
                {
                    // A direct cast that does not convert, so a stored int read as long throws.
                    result = (T) raw;
                }
            }
            return result;
        }

        /// <summary>
        /// Get object parameter
        /// </summary>
        /// <param name="paramName"></param>
        /// <returns> an object value </returns>
        public virtual object GetObjectParam(string paramName)
        {
            object value = null;
            if (ParamDict.ContainsKey(paramName))
            {
                value = ParamDict[paramName];
            }
            return value;
        }

        /// <summary>
        /// Set a value in Generic type of hash table
        /// </summary>
        /// <param name="paramName"> parameter name </param>
        /// <param name="paramVal"> parameter value </param>
        public virtual void SetParam(string paramName, object paramVal)
        {
            ParamDict[paramName] = paramVal;
        }

        /// <summary>
        /// Get Id of this container
        /// </summary>
        /// <param name="asNumber">
        /// if asNumber is false, get Id as string (i.e. ADC_CHANNEL_GROUP_U20);
        /// if asNumber is true, get Id as number (i.e. 1);
        /// </param>
        /// <returns> integer value of Id </returns>
        public virtual string GetId(bool asNumber = false)
        {
            object tmp;
            string id = string.Empty;
            // A null ID makes TryGetValue throw, so this base version fails for trigger configs.
            ParamDict.TryGetValue(this.ID, out tmp);
            if (null != tmp)
            {
                id = tmp.ToString();
                if (asNumber)
                {
                    // Keeps only trailing digits; for example U20 gives 20, and a value with no
                    // trailing digits gives an empty string.
                    id = Regex.Match(tmp.ToString(), "\\d*$").Value;
                }
            }
            return id;
        }
    }
}
