using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    /// <summary>
    /// Holds one hardware trigger container's parameters, keyed by definition name; it has no id
    /// parameter.
    /// </summary>
    public class AdcHwTriggerConfig : AdcInfo
    {
        /// <summary>
        /// Adc HW trigger configuration information
        /// </summary>
        /// <param name="hwtrgCon"> hw trigger unit container </param>
        public AdcHwTriggerConfig(Container hwtrgCon)
            : base(null)
        {
            ContainerInfo = hwtrgCon;
            FillHwTriggerConfigData();
        }

        /// <summary>
        /// Fill hw trigger configuration
        /// </summary>
        protected virtual void FillHwTriggerConfigData()
        {
            IList<ItemValue> parameterValues = ContainerInfo.ParameterValues;
            foreach (ItemValue itemValue in parameterValues)
            {
                // The last path segment of the definition becomes the key, as in the scan group.
                string paramName = itemValue.DefinitionRef().Split('/').Last();
                ParamDict[paramName] = itemValue.Value<object>();
            }
        }
    }
}
