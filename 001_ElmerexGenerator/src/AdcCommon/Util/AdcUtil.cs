using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.AdcCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using System.Linq;
using System.Text;


namespace Elmerex.Generator.AdcCommon.Util 
{
    /// <summary>
    /// AdcUtil is used to provide utility features for ADC.
    /// </summary>
    public class AdcUtil 
    {
        /// <summary>
        /// Each method fetches its services from ObjectFactory before use, so these fields only
        /// hold the instances from the last call.
        /// </summary>
        private static IIntermediateData intermediateData;
        private static IBasicConfiguration ibConfig;
        private static MCALConfGen.Data.CDFData.IRepository repo;
        /// <summary>
        /// Generates code for basic feature.
        /// </summary>
        /// <param name="name">name is parameter name.</param>
        /// <param name="enaMultiInstance">enaMultiInstance is bool to check the multi Instance enable or not.</param>
        /// <returns>Generation item.</returns>
        public static BaseGenerationItem CreateBasicParam(string name, bool enaMultiInstance = true)
        {
            intermediateData = ObjectFactory.GetInstance<IIntermediateData>();
            string value = intermediateData.GetStringDataByPath("/" + name);
            string comment = String.Empty;
            BaseGenerationItem comp = null;
            // The resource name is built from the parameter name, e.g. "ADC_X" gives
            // "ADC_X_PRE_COMMENT". A missing resource leaves the comment empty.
            string preComment = AdcResources.ResourceManager.GetString(string.Format("{0}_PRE_COMMENT", name));
            if (!string.IsNullOrEmpty(preComment)) 
            {
                comment = preComment;
            }

            // Returns null when the intermediate value is missing or empty, so callers must skip
            // null items.
            if (!String.IsNullOrEmpty(value))
            {
                comp = new DefineGenerationItem(comment, String.Empty, null, name, value, 0, enaMultiInstance);
            }

            return comp;
        }

        /// <summary>
        /// Gets value of the general parameter.
        /// </summary>
        /// <typeparam name="T">T is a data type of value to be returned.</typeparam>
        /// <param name="param">param is short name of the parameter.</param>
        /// <returns>Returns the value.</returns>
        public static T GetGeneralParam<T>(string param) 
        {
            repo = ObjectFactory.GetInstance<MCALConfGen.Data.CDFData.IRepository>();
            ibConfig = ObjectFactory.GetInstance<IBasicConfiguration>();
            /* get parameter value */
            Container gen = repo.GetContainerByDefName(ibConfig.ModuleName, "AdcGeneral", 0);
            // Unlike the validation helper, a missing long here gives 0, not -1, and a missing
            // bool gives false.
            T defValue;
            if (typeof(T) == typeof(string)) 
            {
                defValue = (T)(object)string.Empty;
            } 
            else 
            {
                defValue = default(T);

            }

            ItemValue val = gen.GetParameterValue(param);
            if (val != null) 
            {
                defValue = val.Value<T>();
            } 

            return defValue;
        }

        /// <summary>
        /// Gets the version macro for component.
        /// </summary>
        /// <param name="path">path is path of the intermediate data file.</param>
        /// <returns>Returns array of BaseGenerationItem.</returns>
        public static BaseGenerationItem[] GenVersionMacro(string path) 
        {
            intermediateData = ObjectFactory.GetInstance<IIntermediateData>();
            var macroItem = intermediateData.GetItemByPath($"VERSION_INFORMATION_DATA/{path}");
            // Produces one define per child, in child order.
            BaseGenerationItem[] macroComp = new BaseGenerationItem[macroItem.Childs.Count];
            for (int i = 0; i < macroItem.Childs.Count; i++) 
            {
                string name = macroItem.Childs[i].Name;
                string value = macroItem.Childs[i].Value;
                // The pre-comment is passed as is and may be null when no resource exists.
                string preComment = AdcResources.ResourceManager.GetString(string.Format("{0}_PRE_COMMENT", name));
                macroComp[i] = new DefineGenerationItem(preComment, string.Empty, null, name, value, 0, false);
            }

            return macroComp;
        }

        public static double GetClockSourceValue(string clockSourceRef, string clockSourceRefImmediateValue, string mcuParameterName)
        {
            repo = ObjectFactory.GetInstance<MCALConfGen.Data.CDFData.IRepository>();
            ibConfig = ObjectFactory.GetInstance<IBasicConfiguration>();
            /* get parameter value */
            Container gen = repo.GetContainerByDefName(ibConfig.ModuleName, "AdcGeneral", 0);
            double clkSource = 0;

            /* Get clock source from the immediate value parameter */
            if(gen.GetParameterValue("AdcEnableClkImmediateValue").Value<bool>())
            {
                // The immediate value is read as a whole number and widened to double, while the
                // Mcu parameter is read as double directly.
                clkSource = gen.GetParameterValue(clockSourceRefImmediateValue).Value<long>();
            }
            /* Get clock source from the referenced Mcu container */
            else
            {
                // The reference path is resolved within the Mcu module. An unknown container or
                // parameter leaves the result at 0.
                var refItem = gen.GetReferenceValue(clockSourceRef);
                var container = repo.GetContainerByShortNamePath("Mcu", refItem.Value<string>());
                if (container != null)
                {
                    var paramItem = container.GetParameterValue(mcuParameterName);
                    if (paramItem != null)
                    {
                        clkSource = paramItem.Value<double>();
                    }
                }

            }

            return clkSource;

        }

    }
}
