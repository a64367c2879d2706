using System.Collections.Generic;
using System.Linq;

using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    /// <summary>
    /// Channel information.
    /// </summary>
    public class AdcChannel : AdcInfo
    {
        /// <summary>
        /// Initializes an instance of AdcChannel class.
        /// </summary>
        /// <param name="chnCont">Channel settings.</param>
        public AdcChannel (Container chnCont)
            : base("AdcChannelId")
        {
            // ContainerInfo must be assigned before fillChannelData runs, because that method
            // reads ContainerInfo.ParameterValues.
            ContainerInfo = chnCont;
            fillChannelData();
        }

        /// <summary>
        /// Set value for ParamDict.
        /// </summary>
        private void fillChannelData()
        {
            System.Collections.Generic.IList<ItemValue> containerChannel = ContainerInfo.ParameterValues;
            foreach (ItemValue channelItem in containerChannel)
            {
                // The key is only the last '/' segment of the definition path, so two parameters
                // with the same final name share one entry and the later one overwrites the
                // earlier one.
                string key = channelItem.DefinitionRef().Split(new char[] { '/' }).Last();
                ParamDict[key] = channelItem.Value<object>();
            }
        }
    }
}
