namespace Elmerex.Generator.WdgCommon.Common.MapName
{
    /// <summary>
    /// This class describes about the constant of Generation.
    /// </summary>
    public class Generation
    {
        /// <summary>
        /// Header file
        /// </summary>
        public const string WDG_CFG_HEADER_FILE = "Wdg_Cfg.h";

        /// <summary>
        /// Source .C file
        /// </summary>
        public const string WDG_PBCFG_SRC_FILE = "Wdg_PBcfg.c";

        /// <summary>
        /// WDG_START_SEC_DBTOC_DATA_UNSPECIFIED
        /// </summary>
        public const string WDG_START_SEC_DBTOC_DATA_UNSPECIFIED = "WDG{0}_START_SEC_DBTOC_DATA_UNSPECIFIED";
        
        /// <summary>
        /// WDG_STOP_SEC_DBTOC_DATA_UNSPECIFIED
        /// </summary>
        public const string WDG_STOP_SEC_DBTOC_DATA_UNSPECIFIED = "WDG{0}_STOP_SEC_DBTOC_DATA_UNSPECIFIED";
    }
}
