namespace Elmerex.Generator.CanCommon.Common.MapName
{
    /// <summary>
    /// This class contains all the parameters to be used in Generator 
    /// </summary>
    public class Generation
    {
        #region const declaration for building memory mapping statement

        /// <summary>
        /// Constant declaration for MemMap
        /// </summary>
        public const string IncMemMap = "#include \"Can{0}_MemMap.h\"";
        /// <summary>
        /// Constant declaration for Can_FMemRegType type cast
        /// </summary>
        public static readonly string Can_FDRegType = "(P2VAR(volatile Can_FDRegType, CAN_CONFIG_DATA, REGSPACE)){0}";
        /// <summary>
        /// Constant declaration  for CAN_CONTROLLERm_BUSOFF_INTERRUPT
        /// </summary>
        public const string CAN_CONTROLLERm_BUSOFF_INTERRUPT = "CAN_CONTROLLERm_BUSOFF_INTERRUPT";
        /// <summary>
        /// Constant declaration  for CAN_RSCANn_RXFIFO_INTERRUPT
        /// </summary>
        public const string CAN_RSCANn_RXFIFO_INTERRUPT = "CAN_RSCANn_RXFIFO_INTERRUPT";
        /// <summary>
        /// Constant declaration  for CAN_CONTROLLERm_WAKEUP_INTERRUPT
        /// </summary>
        public const string CAN_CONTROLLERm_WAKEUP_INTERRUPT = "CAN_CONTROLLERm_WAKEUP_INTERRUPT";
        /// <summary>
        /// Constant declaration  for CAN_CONTROLLERm_RX_INTERRUPT
        /// </summary>
        public const string CAN_CONTROLLERm_RX_INTERRUPT = "CAN_CONTROLLERm_RX_INTERRUPT";
        /// <summary>
        /// Constant declaration  for CAN_CONTROLLERm_TX_INTERRUPT
        /// </summary>
        public const string CAN_CONTROLLERm_TX_INTERRUPT = "CAN_CONTROLLERm_TX_INTERRUPT";
        /// <summary>
        /// Constant declaration  for CanConf_CanController_CanController
        /// </summary>
        public const string CanConf_CanController_CanController = "CanConf_CanController_CanController";
        /// <summary>
        /// Constant declaration  for CanConf_CanHardwareObject_CanHardwareObject
        /// </summary>
        public const string CanConf_CanHardwareObject_CanHardwareObject = "CanConf_CanHardwareObject_CanHardwareObject";
        /// <summary>
        /// Constant declaration  for CAN_PHYIDX_UNITn
        /// </summary>
        public const string CAN_PHYIDX_UNITn = "CAN_PHYIDX_UNITn";
        /// <summary>
        /// Constant declaration for Can_Config
        /// </summary>
        public const string Can_Config = "Can_Config";
        /// <summary>
        /// This is an macro type conversion statement
        /// </summary>
        public const string Can_CommonRegType = "(P2VAR(volatile Can_CommonRegType, CAN_CONFIG_DATA, REGSPACE)){0}";
        /// <summary>
        /// Constant declaration set Can_RRuleRegType macro type conversion statement
        /// </summary>
        public const string Can_RRuleRegType = "(P2VAR(volatile Can_RRuleRegType, CAN_CONFIG_DATA, REGSPACE)){0}";
        /// <summary>
        /// Constant declaration set Can_FDHthRegType macro type conversion statement
        /// </summary>
        public const string Can_FDHthRegType = "(P2VAR(volatile Can_FDHthRegType, CAN_CONFIG_DATA, REGSPACE)){0}";
        /// <summary>
        /// Constant declaration for CanUint16 
        /// </summary>
        public const string CanUint16 = "(P2VAR(volatile uint16, CAN_CONFIG_DATA, REGSPACE)){0}";
        /// <summary>
        /// Constant declaration for CanUint32 
        /// </summary>
        public const string CanUint32 = "(P2VAR(volatile uint32, CAN_CONFIG_DATA, REGSPACE)){0}";
        /// <summary>
        /// Constant declaration for DefineConfigData8Start
        /// </summary>
        public const string DefineConfigData8Start = "#define CAN{0}_START_SEC_CONFIG_DATA_8";
        /// <summary>
        /// Constant declaration for DefineCongigData8Stop
        /// </summary>
        public const string DefineCongigData8Stop = "#define CAN{0}_STOP_SEC_CONFIG_DATA_8";
        /// <summary>
        /// Constant declaration for DefineDbTocDataUnspecifiedStop
        /// </summary>
        public const string DefineDbTocDataUnspecifiedStop = "#define CAN{0}_STOP_SEC_DBTOC_DATA_UNSPECIFIED";
        /// <summary>
        /// Constant declaration for DefineDbTocDataUnspecifiedStart
        /// </summary>
        public const string DefineDbTocDataUnspecifiedStart = "#define CAN{0}_START_SEC_DBTOC_DATA_UNSPECIFIED";
        /// <summary>
        /// Constant declaration for PBcfgFileName
        /// </summary>
        public const string PBcfgFileName = "Can_PBcfg.c";
        /// <summary>
        /// Constant declaration for LcfgFileName
        /// </summary>
        public const string LcfgFileName = "Can_Lcfg.c";
        /// <summary>
        /// Constant declaration for CfgFileName
        /// </summary>
        public const string CfgFileName = "Can_Cfg.h";
        /// <summary>
        /// Constant declaration for ControllerModMemory
        /// </summary>
        public const string ControllerModMemory = "ControllerModMemory";
        /// <summary>
        /// Constant declaration for ModMemory
        /// </summary>
        public const string ModMemory = "ModMemory";
        /// <summary>
        /// Constant declaration for Baudrate
        /// </summary>
        public const string BaudrateVal = "BaudrateVal";
        /// <summary>
        /// Constant declaration for FdBaudrate
        /// </summary>
        public const string FBaudrateVal = "FBaudrateVal";        
        /// <summary>
        /// Constant declaration for CAN_NOWAKEUP
        /// </summary>
        public const string CanNoWakeUp = "(uint8) CAN_NOWAKEUP";

        /// <summary>
        /// Constant declaration for WakeUpSourceType 
        /// </summary>
        public const string CanWakeUpSourceType = "(uint8) {0}";
        /// <summary>
        /// Constant declaration for pre comment
        /// </summary>
        public const string PreComment = "_PRE_COMMENT";
        /// <summary>
        /// Constant declaration for post comment
        /// </summary>
        public const string PostComment = "_POST_COMMENT";
        /// <summary>
        /// Constant declaration for Typecast
        /// </summary>
        public const string TypeCast="_TYPE_CAST";
        #endregion
    }
}
