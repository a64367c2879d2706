namespace Elmerex.Generator.WdgCommon.Common.MapName
{
    /// <summary>
    /// Defines all Dem map of ECUC data.
    /// </summary>
    public class DemMap
    {
        /// <summary>
        /// Represents Dem
        /// </summary>
        public const string DEM = "Dem";

        /// <summary>
        /// Represents DemConfigSet
        /// </summary>
        public const string DemConfigSet = "DemConfigSet";
    }
}
