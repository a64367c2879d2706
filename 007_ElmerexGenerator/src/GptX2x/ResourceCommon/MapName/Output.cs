namespace Elmerex.Generator.GptX2x.ResourceCommon.MapName
{
    public partial class Output
    {
        public partial class PostBuildTime
        {
        /// <summary>
        /// GaaPT_ATUChannelConfig
        /// </summary>
        public const string Gpt_GaaPT_ATUChannelConfig = "Gpt_GaaPT_ATUChannelConfig";
        
        /// <summary>
        /// GaaPT_TAUJChannelConfig
        /// </summary>
        public const string Gpt_GaaPT_TAUJChannelConfig = "Gpt_GaaPT_TAUJChannelConfig";

        /// <summary>
        /// GaaHWIP
        /// </summary>
        public const string Gpt_GaaHWIP = "Gpt_GaaHWIP";

        /// <summary>
        /// ucIndex 
        /// </summary>
        public const string ucIndex = "ucIndex";

        /// <summary>
        /// HWIPType 
        /// </summary>
        public const string Gpt_HWIPType = "Gpt_HWIPType";

        /// <summary>
        /// GaaHwFunc 
        /// </summary>
        public const string Gpt_GaaHwFunc = "Gpt_GaaHwFunc";

        /// <summary>
        /// GaaConfiguration 
        /// </summary>
        public const string Gpt_GaaConfiguration = "Gpt_GaaConfiguration";

        /// <summary>
        /// HwFuncTableType 
        /// </summary>
        public const string Gpt_HwFuncTableType = "Gpt_HwFuncTableType, GPT_VAR_NO_INIT";

        /// <summary>
        /// PredefTimerTAUJChannelConfigType 
        /// </summary>
        public const string Gpt_PredefTimerTAUJChannelConfigType = "Gpt_PredefTimerTAUJChannelConfigType";

        /// <summary>
        /// PredefTimerATUChannelConfigType 
        /// </summary>
        public const string Gpt_PredefTimerATUChannelConfigType = "Gpt_PredefTimerATUChannelConfigType";

        /// <summary>
        /// GaaChannelConfig
        /// </summary>
        public const string Gpt_GaaChannelConfig = "Gpt_GaaChannelConfig";

        /// <summary>
        /// GaaTAUChannelData  
        /// </summary>
        public const string Gpt_GaaTAUChannelData = "Gpt_GaaTAUChannelData";

        /// <summary>
        /// TAUChannelConfigType 
        /// </summary>
        public const string Gpt_TAUChannelConfigType = "Gpt_TAUChannelConfigType";

        /// <summary>
        /// ATUChannelConfigType 
        /// </summary>
        public const string Gpt_ATUChannelConfigType = "Gpt_ATUChannelConfigType";

        /// <summary>
        /// GaaATUChannelData  
        /// </summary>
        public const string Gpt_GaaATUChannelData = "Gpt_GaaATUChannelData";

        /// <summary>
        /// GaaChannelRamData  
        /// </summary>
        public const string Gpt_GaaChannelRamData = "Gpt_GaaChannelRamData";

        /// <summary>
        /// GPT_PBCFG_C_AR_RELEASE_MAJOR_VERSION
        /// </summary>
        public const string GPT_PBCFG_C_AR_RELEASE_MAJOR_VERSION = "GPT_PBCFG_C_AR_RELEASE_MAJOR_VERSION";

        /// <summary>
        /// GPT_PBCFG_C_AR_RELEASE_MINOR_VERSION
        /// </summary>
        public const string GPT_PBCFG_C_AR_RELEASE_MINOR_VERSION = "GPT_PBCFG_C_AR_RELEASE_MINOR_VERSION";

        /// <summary>
        /// GPT_PBCFG_C_AR_RELEASE_REVISION_VERSION
        /// </summary>
        public const string GPT_PBCFG_C_AR_RELEASE_REVISION_VERSION = "GPT_PBCFG_C_AR_RELEASE_REVISION_VERSION";

        /// <summary>
        /// GPT_PBCFG_C_SW_MAJOR_VERSION
        /// </summary>
        public const string GPT_PBCFG_C_SW_MAJOR_VERSION = "GPT_PBCFG_C_SW_MAJOR_VERSION";

        /// <summary>
        /// GPT_PBCFG_C_SW_MINOR_VERSION
        /// </summary>
        public const string GPT_PBCFG_C_SW_MINOR_VERSION = "GPT_PBCFG_C_SW_MINOR_VERSION";

        /// <summary>
        /// GPT_START_SEC_DBTOC_DATA_UNSPECIFIED;
        /// </summary>
        public const string GPT_START_SEC_DBTOC_DATA_UNSPECIFIED = "GPT_START_SEC_DBTOC_DATA_UNSPECIFIED";

        /// <summary>
        /// GPT_STOP_SEC_DBTOC_DATA_UNSPECIFIED;
        /// </summary>
        public const string GPT_STOP_SEC_DBTOC_DATA_UNSPECIFIED = "GPT_STOP_SEC_DBTOC_DATA_UNSPECIFIED";

        /// <summary>
        /// GPT_START_SEC_CONFIG_DATA_UNSPECIFIED;
        /// </summary>
        public const string GPT_START_SEC_CONFIG_DATA_UNSPECIFIED = "GPT_START_SEC_CONFIG_DATA_UNSPECIFIED";

        /// <summary>
        /// GPT_STOP_SEC_CONFIG_DATA_UNSPECIFIED;
        /// </summary>
        public const string GPT_STOP_SEC_CONFIG_DATA_UNSPECIFIED = "GPT_STOP_SEC_CONFIG_DATA_UNSPECIFIED";

        /// <summary>
        /// GPT_START_SEC_CONFIG_VAR_NOINIT_UNSPECIFIED;
        /// </summary>
        public const string GPT_START_SEC_CONFIG_VAR_NOINIT_UNSPECIFIED = "GPT_START_SEC_CONFIG_VAR_NOINIT_UNSPECIFIED";

        /// <summary>
        /// GPT_STOP_SEC_CONFIG_VAR_NOINIT_UNSPECIFIED;
        /// </summary>
        public const string GPT_STOP_SEC_CONFIG_VAR_NOINIT_UNSPECIFIED = "GPT_STOP_SEC_CONFIG_VAR_NOINIT_UNSPECIFIED";

        /// <summary>
        /// GaaATUUnitConfig
        /// </summary>
        public const string Gpt_GaaATUUnitConfig = "Gpt_GaaATUUnitConfig";

        /// <summary>
        /// GaaPredefTimerConfig
        /// </summary>
        public const string Gpt_GaaPredefTimerConfig = "Gpt_GaaPredefTimerConfig";

        /// <summary>
        /// GaaPT_TAUJUnitConfig
        /// </summary>
        public const string Gpt_GaaPT_TAUJUnitConfig = "Gpt_GaaPT_TAUJUnitConfig";

        /// <summary>
        /// PredefTimerTAUJUnitConfigType 
        /// </summary>
        public const string Gpt_PredefTimerTAUJUnitConfigType = "Gpt_PredefTimerTAUJUnitConfigType";

        /// <summary>
        /// GaaATUCommonPrescalerConfig
        /// </summary>
        public const string Gpt_GaaATUCommonPrescalerConfig = "Gpt_GaaATUCommonPrescalerConfig";
       
        /// <summary>
        /// GaaOSTMUnitConfig
        /// </summary>
        public const string Gpt_GaaOSTMUnitConfig = "Gpt_GaaOSTMUnitConfig";

        /// <summary>
        /// pPredefTimerCompareReg
        /// </summary>
        public const string pPredefTimerCompareReg = "pPredefTimerCompareReg";

        /// <summary>
        /// pTAUUnitConfig
        /// </summary>
        public const string pTAUUnitConfig = "pTAUUnitConfig";

        /// <summary>
        /// *pPredefTimerRamData
        /// </summary>
        public const string pPredefTimerRamData = "pPredefTimerRamData";

        /// <summary>
        /// GaaTAUUnitConfig
        /// </summary>
        public const string Gpt_GaaTAUUnitConfig = "Gpt_GaaTAUUnitConfig";
        
        /// <summary>
        /// pTAUUnitUserCntlRegs
        /// </summary>
        public const string pTAUUnitUserCntlRegs = "pTAUUnitUserCntlRegs";
        
        /// <summary>
        /// *pChannelConfig
        /// </summary>
        public const string pChannelConfig = "pChannelConfig";

        /// <summary>
        /// pTAUUnitOsCntlRegs
        /// </summary>
        public const string pTAUUnitOsCntlRegs = "pTAUUnitOsCntlRegs";
        
        /// <summary>
        /// ucTimerType
        /// </summary>
        public const string ucTimerType = "ucTimerType";
        
        /// <summary>
        /// usTAUConfiguredChannelsValue;
        /// </summary>
        public const string usTAUConfiguredChannelsValue = "usTAUConfiguredChannelsValue";
        
        /// <summary>
        /// usPrescaler
        /// </summary>
        public const string usPrescaler = "usPrescaler";
        
        /// <summary>
        /// ucBaudRate
        /// </summary>
        public const string ucBaudRate = "ucBaudRate";

        /// <summary>
        /// blConfigurePrescaler
        /// </summary>
        public const string blConfigurePrescaler = "blConfigurePrescaler";
        
        /// <summary>
        /// pCDRorCMPReg
        /// </summary>
        public const string pCDRorCMPReg = "pCDRorCMPReg";
        
        /// <summary>
        /// pPT_CDRReg
        /// </summary>
        public const string pPT_CDRReg = "pPT_CDRReg";

        /// <summary>
        /// pPT_CMORReg
        /// </summary>
        public const string pPT_CMORReg = "pPT_CMORReg";

        /// <summary>
        /// usPT_ModeSettingValue
        /// </summary>
        public const string usPT_ModeSettingValue = "usPT_ModeSettingValue";

        /// <summary>
        /// ucPT_ChannelBitValue
        /// </summary>
        public const string ucPT_ChannelBitValue = "ucPT_ChannelBitValue";

        /// <summary>
        /// pCMORorCTLReg
        /// </summary>
        public const string pCMORorCTLReg = "pCMORorCTLReg";

        /// <summary>
        /// pPT_TAUJUnitUserCntlRegs
        /// </summary>
        public const string pPT_TAUJUnitUserCntlRegs = "pPT_TAUJUnitUserCntlRegs";

        /// <summary>
        /// pEICReg
        /// </summary>
        public const string pEICReg = "pEICReg";

        /// <summary>
        /// ulMaxTickValue
        /// </summary>
        public const string ulMaxTickValue = "ulMaxTickValue";

        /// <summary>
        /// ucTimerUnitIndex
        /// </summary>
        public const string ucTimerUnitIndex = "ucTimerUnitIndex";

        /// <summary>
        /// ucTimerUnitType
        /// </summary>
        public const string ucTimerUnitType = "ucTimerUnitType";

        /// <summary>
        /// blGptWakeupSupport
        /// </summary>
        public const string blGptWakeupSupport = "blGptWakeupSupport";

        /// <summary>
        /// uiGptChannelMode
        /// </summary>
        public const string uiGptChannelMode = "uiGptChannelMode";

        /// <summary>
        /// usChannelBitValue
        /// </summary>
        public const string usChannelBitValue = "usChannelBitValue";

        /// <summary>
        /// usModeSettingValue
        /// </summary>
        public const string usModeSettingValue = "usModeSettingValue";

        /// <summary>
        /// ucWakeupSourceId
        /// </summary>
        public const string ucWakeupSourceId = "ucWakeupSourceId";
    
        /// <summary>
        /// GaaPredefTimerRamData
        /// </summary>
        public const string Gpt_GaaPredefTimerRamData = "Gpt_GaaPredefTimerRamData";

        /// <summary>
        /// ucChannelStatus
        /// </summary>
        public const string ucChannelStatus = "ucChannelStatus";

        /// <summary>
        /// uiNotifyStatus
        /// </summary>
        public const string uiNotifyStatus = "uiNotifyStatus";

        /// <summary>
        /// uiWakeupStatus
        /// </summary>
        public const string uiWakeupStatus = "uiWakeupStatus";

        /// <summary>
        /// uiWakeupOccurrence
        /// </summary>
        public const string uiWakeupOccurrence = "uiWakeupOccurrence";

        /// <summary>
        /// ucPredefTimerStatus
        /// </summary>
        public const string ucPredefTimerStatus = "ucPredefTimerStatus";

        /// <summary>
        /// pPredefTimerCounterAddress
        /// </summary>
        public const string pPredefTimerCounterAddress = "pPredefTimerCounterAddress";

        /// <summary>
        /// pPredefTimerEICReg
        /// </summary>
        public const string pPredefTimerEICReg = "pPredefTimerEICReg";

        /// <summary>
        /// TAUUnitConfigType
        /// </summary>
        public const string Gpt_TAUUnitConfigType = "Gpt_TAUUnitConfigType";

        /// <summary>
        /// ChannelRamData
        /// </summary>
        public const string Gpt_ChannelRamData = "Gpt_ChannelRamData";
        
        /// <summary>
        /// pTAUD3INTNOSELxReg
        /// </summary>
        public const string pTAUD3INTNOSELxReg = "pTAUD3INTNOSELxReg ";

        /// <summary>
        /// ulTAUD3SelectInterruptMask
        /// </summary>
        public const string ulTAUD3SelectInterruptMask = "ulTAUD3SelectInterruptMask  ";
        }
    }
}
