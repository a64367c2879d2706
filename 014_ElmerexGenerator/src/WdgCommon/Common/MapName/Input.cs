namespace Elmerex.Generator.WdgCommon.Common.MapName
{
    /// <summary>
    /// Defines all Wdg map of ECUC data.
    /// </summary>
    public class Input
    {
        /// <summary>
        /// This type is nested inside Input, so callers reach these constants through Input.WdgMap,
        /// not through the namespace alone.
        /// </summary>
        public class WdgMap
        {

        #region ECUC NODES
        /// <summary>
        /// Represents Wdg
        /// </summary>
        public const string Wdg = "Wdg";

        /// <summary>
        /// Represents WdgInitialTimeout
        /// </summary>
        public const string WdgInitialTimeout = "WdgInitialTimeout";

        /// <summary>
        /// Represents WdgGeneral
        /// </summary>
        public const string WdgGeneral = "WdgGeneral";
 
        /// <summary>
        /// Represents WdgClkSettingsFast
        /// </summary>
        public const string WdgClkSettingsFast = "WdgClkSettingsFast";

        /// <summary>
        /// Represents WdgClkSettingsSlow
        /// </summary>
        public const string WdgClkSettingsSlow = "WdgClkSettingsSlow";

        /// <summary>
        /// Represents WdgDemEventParameterRefs
        /// </summary>
        public const string WdgDemEventParameterRefs = "WdgDemEventParameterRefs";

        /// <summary>
        /// Represents WdgDefaultMode
        /// </summary>
        public const string WdgDefaultMode = "WdgDefaultMode";

        /// <summary>
        /// Represents WdgVersionCheckExternalModules
        /// </summary>
        public const string WdgVersionCheckExternalModules = "WdgVersionCheckExternalModules";

        /// <summary>
        /// Represents WdgVACSupport
        /// </summary>
        public const string WdgVACSupport = "WdgVACSupport";

        /// <summary>
        /// Represents WdgActivationCodeMode
        /// </summary>
        public const string WdgActivationCodeMode = "WdgActivationCodeMode";

        /// <summary>
        /// Represents WdgECMInterruptConsistencyCheck
        /// </summary>
        public const string WdgECMInterruptConsistencyCheck = "WdgECMInterruptConsistencyCheck";

        /// <summary>
        /// Represents WdgCriticalSectionProtection ChoiceContainerDef
        /// </summary>
        public const string WdgCriticalSectionProtection = "WdgCriticalSectionProtection";

        /// <summary>
        /// Represents WdgRunArea
        /// </summary>
        public const string WdgRunArea = "WdgRunArea";

        /// <summary>
        /// Represents WdgInterruptConsistencyCheck
        /// </summary>
        public const string WdgInterruptConsistencyCheck = "WdgInterruptConsistencyCheck";

        /// <summary>
        /// Represents WdgInterruptOutputTimingSetting
        /// </summary>
        public const string WdgInterruptOutputTimingSetting = "WdgInterruptOutputTimingSetting";

        /// <summary>
        /// Represents WdgErrorModeSetting
        /// </summary>
        public const string WdgErrorModeSetting = "WdgErrorModeSetting";

        /// <summary>
        /// Represents WdgTriggerLocation
        /// </summary>
        public const string WdgTriggerLocation = "WdgTriggerLocation";

        /// <summary>
        /// Represents WdgSettingsFast
        /// </summary>
        public const string WdgSettingsFast = "WdgSettingsFast";

        /// <summary>
        /// Represents WdgPublishedInformation ChoiceContainerDef
        /// </summary>
        public const string WdgPublishedInformation = "WdgPublishedInformation";

        /// <summary>
        /// Represents WdgDisableAllowed
        /// </summary>
        public const string WdgDisableAllowed = "WdgDisableAllowed";

        /// <summary>
        /// Represents WdgDeviceName
        /// </summary>
        public const string WdgDeviceName = "WdgDeviceName";

        /// <summary>
        /// Represents WdgEnableClkImmediateValue
        /// </summary>
        public const string WdgEnableClkImmediateValue = "WdgEnableClkImmediateValue";

        /// <summary>
        /// Represents WdgVersionInfoApi
        /// </summary>
        public const string WdgVersionInfoApi = "WdgVersionInfoApi";

        /// <summary>
        /// Represents WdgWindowOpenPeriodSetting
        /// </summary>
        public const string WdgWindowOpenPeriodSetting = "WdgWindowOpenPeriodSetting";

        /// <summary>
        /// Represents WdgClockRefImmediateValue
        /// </summary>
        public const string WdgClockRefImmediateValue = "WdgClockRefImmediateValue";

        /// <summary>
        /// Represents WdgIndex
        /// </summary>
        public const string WdgIndex = "WdgIndex";

        /// <summary>
        /// Represents WdgMaxTimeout
        /// </summary>
        public const string WdgMaxTimeout = "WdgMaxTimeout";

        /// <summary>
        /// Represents WdgDevErrorDetect
        /// </summary>
        public const string WdgDevErrorDetect = "WdgDevErrorDetect";

        /// <summary>
        /// Represents WdgErrorOutputMask
        /// </summary>
        public const string WdgErrorOutputMask = "WdgErrorOutputMask";

        /// <summary>
        /// Represents WdgIsrCategory
        /// </summary>
        public const string WdgIsrCategory = "WdgIsrCategory";

       /// <summary>
       /// Represents WdgSettingsSlow
       /// </summary>
        public const string WdgSettingsSlow = "WdgSettingsSlow";

        /// <summary>
        /// Represents WdgClockRef
        /// </summary>
        public const string WdgClockRef = "WdgClockRef";

        /// <summary>
        /// Represents WdgClockARef
        /// </summary>
        public const string WdgClockARef = "WdgClockARef";

        /// <summary>
        /// Represents WdgTriggerMode
        /// </summary>
        public const string WdgTriggerMode = "WdgTriggerMode";

        /// <summary>
        /// Represents WdgSelectWDTBUnit
        /// </summary>
        public const string WdgSelectWDTBUnit = "WdgSelectWDTBUnit";

        /// <summary>
        /// Represents WdgFEINTDisableAllowed
        /// </summary>
        public const string WdgFEINTDisableAllowed = "WdgFEINTDisableAllowed";

        /// <summary>
        /// Represents WdgArbitraryTimingInterruptMode
        /// </summary>
        public const string WdgArbitraryTimingInterruptMode = "WdgArbitraryTimingInterruptMode";
        
        /// <summary>
        /// Represents WdgEnableDelayTimerStart 
        /// </summary>
        public const string WdgEnableDelayTimerStart = "WdgEnableDelayTimerStart";
       
        #endregion           

        #region Element
        /// <summary>
        /// Represents Slash
        /// </summary>
        public const string Slash = "/";
        #endregion

        #region COMPARE
        //FOR COMPARE
        /// <summary>
        /// Disable Rejected error code.
        /// </summary>
        public const string WDG_E_DISABLE_REJECTED = "WDG_E_DISABLE_REJECTED";

        /// <summary>
        /// Mode failure error code.
        /// </summary>
        public const string WDG_E_MODE_FAILED = "WDG_E_MODE_FAILED";

        /// <summary>
        /// Wdg trigger timeout error code.
        /// </summary>
        public const string WDG_E_TRIGGER_TIMEOUT = "WDG_E_TRIGGER_TIMEOUT";

        /// <summary>
        /// Inconsistency of interrupt wwith error mode setting error code.
        /// </summary>
        public const string WDG_E_INT_INCONSISTENT = "WDG_E_INT_INCONSISTENT";

        /// <summary>
        /// Inconsistency of ECM interrupt error code.
        /// </summary>
        public const string WDG_E_ECM_INT_INCONSISTENT = "WDG_E_ECM_INT_INCONSISTENT";

        /// <summary>
        /// The update failure of register.
        /// </summary>
        public const string WDG_E_ILLEGAL_UPDATE_REGISTER = "WDG_E_ILLEGAL_UPDATE_REGISTER";

        #endregion

        #region REGISTER

        /// <summary>
        /// WDTB Write Enable Register
        /// </summary>
        public const string ELMEREX_WDTBWDTE = "ELMEREX_WDTB{0}WDTE";

        /// <summary>
        /// WDTE Mode Register
        /// </summary>
        public const string ELMEREX_WDTBMD = "ELMEREX_WDTB{0}MD";

        /// <summary>
        /// WDTB Window Open Start register
        /// </summary>
        public const string ELMEREX_WDTBWOST = "ELMEREX_WDTB{0}WOST";

        /// <summary>
        /// WDTB Window Interval register
        /// </summary>
        public const string ELMEREX_WDTBWIS = "ELMEREX_WDTB{0}WIS";

        /// <summary>
        /// WDTB Interrupt Mask Register
        /// </summary>
        public const string ELMEREX_ICWDTBIMR = "ELMEREX_ICWDTB{0}_IMR";

        /// <summary>
        /// Format Register : Consistency check cancellation using EXMPEn FEINT Interrupt Mask Release Register (ECMPExFEINTMSK)
        /// </summary>
        public const string ELMEREX_ECMPExFEINTMSK = "ELMEREX_ECMPE{0}FEINTMSK";

        /// <summary>
        /// ECM key protect regsiter
        /// </summary>
        public const string ELMEREX_ECMKCPROT = "ELMEREX_ECMKCPROT";

        /// <summary>
        /// ECM Message Store flag register
        /// </summary>
        public const string ELMEREX_ECMMESSTR = "ELMEREX_ECMMESSTR{0}";

        /// <summary>
        /// WDTB Error Output Mask Register(Hardware Source)
        /// </summary>
        public const string ELMEREX_WDTBEVAC = "ELMEREX_WDTB{0}EVAC";

        /// <summary>
        /// WDTB Window Refresh Register
        /// </summary>
        public const string ELMEREX_WDTBREF = "ELMEREX_WDTB{0}REF";

        /// <summary>
        /// ECM Interrupt Request Output Configuration Registers
        /// </summary>
        public const string ELMEREX_ECMIRCFG = "ELMEREX_ECMIRCFG{0}";

        /// <summary>
        /// Interrupt Controller for Watchdog Timer B.
        /// </summary>
        public const string ELMEREX_ICWDTB = "ELMEREX_ICWDTB{0}";

        /// <summary>
        /// Interrupt Mask Register (IMRn).
        /// </summary>
        public const string ELMEREX_IMR = "ELMEREX_IMR{0}";

        /// <summary>
        /// Fatal Error Interrupt Request Flag Register(FEINTFn).
        /// </summary>
        public const string ELMEREX_FEINTF = "ELMEREX_FEINTF{0}";

        /// <summary>
        /// FEINT Interrupt Mask Register (FEINTMSKn).
        /// </summary>
        public const string ELMEREX_FEINTMSK = "ELMEREX_FEINTMSK{0}";

        /// <summary>
        /// FEINT Interrupt Control Register(FEINTCn).
        /// </summary>
        public const string ELMEREX_FEINTC = "ELMEREX_FEINTC{0}";

        /// <summary>
        /// CPU number for calculate Interrupt request input number.
        /// </summary>
        public const string CPU = "CPU{0}";

        /// <summary>
        /// Error Notification Setting register for EXMPEn Fatal Error Interrupt.
        /// </summary>
        public const string ELMEREX_ECMEMK = "ELMEREX_ECMEMK{0}";

        /// <summary>
        /// ECM interrupt setting register for EXMPEn FEINT Request Prohibition.
        /// </summary>
        public const string ELMEREX_ECMISCFG = "ELMEREX_ECMISCFG{0}";

        /// <summary>
        /// Register of addresses of the registers supporting data memory protection.
        /// </summary>
        public const string ELMEREX_ECMDTMCFG = "ELMEREX_ECMDTMCFG{0}_ADDRESS";

        /// <summary>
        /// Interrupt Consistency Check Configuration Register
        /// </summary>
        public const string ELMEREX_ECMINCFG = "ELMEREX_ECMINCFG{0}";

        /// <summary>
        /// Settings configuration.
        /// </summary>
        public const string WdgSettingsConfig = "WdgSettingsConfig";

        /// <summary>
        /// Period number.
        /// </summary>
        public const string WdgPeNumber = "WdgPeNumber";

        /// <summary>
        /// Format Register : Unmasking Available for Arbitrary Timing Interrupt (WDTBImmIMR)  IMR106
        /// </summary>
        public const string ELMEREX_IMR0CPU = "ELMEREX_IMR0CPU{0}";

        /// <summary>
        /// Format Register : R-INTC Channel Register INTC1CPUEIC22
        /// </summary>
        public const string INTC1CPUEIC22 = "INTC1CPU{0}EIC22";
        #endregion
        }
    }
}
