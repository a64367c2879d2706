/*
 * Builds define items for generation, taking any missing value from intermediate data held in one
 * shared static instance.
 */
using Elmerex.Generator.FlsCommon.MapName;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.FlsCommon.Utils
{
    public class FlsX2xUtil
    {
        private static IIntermediateData intermediateData = ObjectFactory.GetInstance<IIntermediateData>();

        /// <summary>
        /// An empty value makes it look up "/" + name, so "FLS_DEV_ERROR_DETECT" reads
        /// "/FLS_DEV_ERROR_DETECT". If the value is still empty, it returns null, so callers must
        /// check.
        /// </summary>
        public static BaseGenerationItem CreateBasicParam(string name, string preComment = "", string postComment = "", string value = "", bool  enaMultiInstance = true)
        {
            DefineGenerationItem item = null;
            if(string.IsNullOrEmpty(value))
            {
                value = intermediateData.GetStringDataByPath("/" + name);
            }

            if(!string.IsNullOrEmpty(value))
            {
                item = new DefineGenerationItem(preComment, postComment, null, name, value, 0, enaMultiInstance);
            }
            return item;
        }
    }
}
