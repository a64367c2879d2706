using System.Linq;
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting;
using System;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    /// <summary>
    /// Configuration set information.
    /// </summary>
    public class AdcConfigSet : AdcInfo
    {
        /// <summary>
        /// The list of hardware units.
        /// </summary>
        public List<AdcHwUnit> HwUnits = new List<AdcHwUnit>();

        /// <summary>
        /// The list of ascending group.
        /// </summary>
        public List<AdcGroup> AscendingGroups = new List<AdcGroup>();

        /// <summary>
        /// Priority Que value.
        /// </summary>
        public int PriQue = 0;

        /// <summary>
        /// Scan Group Confgure value.
        /// </summary>
        public int SgConf = 0;

        /// <summary>
        /// Physical ADC channel group index value.
        /// </summary>
        public int PicIndex = 0;
        
        /// <summary>
        /// Initializes an instance of AdcConfigSet class.
        /// </summary>
        /// <param name="configSetInfo">The information of the configuration set container.</param>
        public AdcConfigSet(Container configSetInfo)
            : base(null)
        {
            // ContainerInfo is set first because the loop below reads its parameter values.
            ContainerInfo = configSetInfo;
            IList<ItemValue> containerConfigSet = ContainerInfo.ParameterValues;
            foreach (ItemValue configSetItem in containerConfigSet)
            {
                // Each key is the text after the last '/' in the definition reference. For
                // example, ".../AdcConfigSet/Foo" becomes "Foo". A repeated final name overwrites
                // the earlier value rather than throwing.
                string key = configSetItem.DefinitionRef().Split(new char[] { '/' }).Last();
                ParamDict[key] = configSetItem.Value<object>();
            }

        }
    }
}
