namespace Elmerex.Generator.GptX2x.ResourceCommon.MapName
{
    /// <summary>
    /// This class holds the mapping name or constant value of attribute name of leaf node
    /// </summary>
    public class AttributeConstant
    {

        /// <summary>
        /// GptTimerIP_ATU5
        /// </summary>
        public const string GptTimerIP_ATU5 = "GptTimerIP_ATU5";
    }
}
