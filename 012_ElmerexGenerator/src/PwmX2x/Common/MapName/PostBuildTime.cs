/*
 * Supplies fixed text values: lower-case-led identifiers such as ucTimerUnitType, array names
 * beginning Pwm_Gaa, and upper-case macro names for version numbers. The class has no methods and
 * no instance state; every member is a public string read through the class name. Only HwIp and
 * PwmGaaHwFunc are const and the rest are static readonly, which changes how edits reach callers:
 * const text is copied into each referencing assembly at compile time, while static readonly text
 * is read from this class when the program runs.
 */
namespace Elmerex.Generator.PwmX2x.Common.MapName
{
    public  class PostBuildTime
    {
        /// <summary>
        /// Being const, these two values are fixed into callers when those compile, so an edit here
        /// reaches them only after they are rebuilt; they can also serve as switch case labels,
        /// which the static readonly fields below cannot.
        /// </summary>
        public const string HwIp = "HWIP" ;
        public const string PwmGaaHwFunc  = "Pwm_GaaHwFunc";
        /// <summary>
        /// Most values below repeat the field name with its first letter in lower case, but some
        /// differ further, such as UsPwgcnCtlValue holding usPWGCnCTL_Value, so search by value
        /// rather than by field name.
        /// </summary>
        public static readonly string UcTimerUnitType = "ucTimerUnitType";
        public static readonly string Ppwba = "pPWBA";
        public static readonly string Pslpwg = "pSLPWG";
        public static readonly string Ppwsd = "pPWSD";
        public static readonly string PpwgcIntf = "pPWGC_INTF";
        public static readonly string PprescalerConfig = "pPrescalerConfig";
        public static readonly string PperiodConfig = "pPeriodConfig";
        public static readonly string PdiagNotiGrConfig = "pDiagNotiGrConfig";
        public static readonly string PperiodSelectConfig = "pPeriodSelectConfig";
        public static readonly string UcPRDmIndex = "ucPRDmIndex";
        public static readonly string UsPRDmValue = "usPRDmValue";
        public static readonly string UcBRSmIndex = "ucBRSmIndex";
        public static readonly string UsBSRmValue = "usBSRmValue";
        public static readonly string PnotifyFunc = "pNotifyFunc";
        public static readonly string PeICn = "pEICn";
        public static readonly string AaDiagNotifyConfig = "aaDiagNotifyConfig";
        public static readonly string UcPWGCPRDSLqIndex = "ucPWGCPRDSLqIndex";
        public static readonly string UlPWGCPRDSLqValue = "ulPWGCPRDSLqValue";
        public static readonly string Ppwgc = "pPWGC";
        public static readonly string UcGroupId = "ucGroupId";
        public static readonly string UcChNo = "ucChNo";
        public static readonly string UcPeriodId = "ucPeriodId";
        public static readonly string UcNotifyGrId = "ucNotifyGrId";
        public static readonly string Peicx = "pEICx";
        public static readonly string UsPwgcnCtlValue = "usPWGCnCTL_Value";
        public static readonly string UsDefaultPwgcnCsdr = "usDefaultPWGCnCSDR";
        public static readonly string UlDefaultPwgcnCrdr = "ulDefaultPWGCnCRDR";
        public static readonly string UsDefaultPwgcnCtdr = "usDefaultPWGCnCTDR";
        public static readonly string UsOffset = "usOffset";
        public static readonly string BlTriggerAdjustOffset = "blTriggerAdjustOffset";
        public static readonly string UlPWSDnPVCRxValue = "ulPWSDnPVCRxValue";
        
        /// <summary>
        /// Macro names, one per version part, all sharing the PWM_PBCFG_C_ prefix, which echoes the
        /// Pwm_PBcfg.c name held in PwmGeneration.PWM_PBCFG.
        /// </summary>
        public static readonly string PwmPbcfgCArReleaseMajorVersion = "PWM_PBCFG_C_AR_RELEASE_MAJOR_VERSION";
        public static readonly string PwmPbcfgCArReleaseMinorVersion = "PWM_PBCFG_C_AR_RELEASE_MINOR_VERSION";
        public static readonly string PwmPbcfgCArReleaseRevisionVersion = "PWM_PBCFG_C_AR_RELEASE_REVISION_VERSION";
        public static readonly string PwmPbcfgCSwMajorVersion = "PWM_PBCFG_C_SW_MAJOR_VERSION";
        public static readonly string PwmPbcfgCSwMinorVersion = "PWM_PBCFG_C_SW_MINOR_VERSION";

        /// <summary>
        /// Array-style names with the Pwm_Gaa prefix start here; these two differ only by the ATU
        /// infix.
        /// </summary>
        public  static readonly string PwmGaaConfiguration = "Pwm_GaaConfiguration";
        public  static readonly string PwmGaaATUConfiguration = "Pwm_GaaATUConfiguration";

        public static readonly string UlStartOfDbToc = "ulStartOfDbToc";
        public static readonly string PTaudUnitConfig = "pTAUDUnitConfig";
        public static readonly string PTaujUnitConfig = "pTAUJUnitConfig";
        public static readonly string PChannelConfig = "pChannelConfig";
        /// <summary>
        /// Four texts spell the element accesses aaTimerUnitConfig[0] through aaTimerUnitConfig[3]
        /// with brackets included, so for index 4 or a computed index there is no field here and
        /// the text must be built, e.g. "aaTimerUnitConfig[" + i + "]".
        /// </summary>
        public static readonly string aaTimerUnitConfig0 = "aaTimerUnitConfig[0]";
        public static readonly string aaTimerUnitConfig1 = "aaTimerUnitConfig[1]";
        public static readonly string aaTimerUnitConfig2 = "aaTimerUnitConfig[2]";
        public static readonly string aaTimerUnitConfig3 = "aaTimerUnitConfig[3]";
        public static readonly string pHWIPConfig = "pHWIPConfig";

        /// <summary>
        /// The TAUD unit array name is here, while its TAUJ counterpart, Pwm_GaaTAUJUnitConfig,
        /// appears further down as PwmGaaTaujUnitConfig.
        /// </summary>
        public static readonly string PwmGaaTaudUnitConfig = "Pwm_GaaTAUDUnitConfig";
        public static readonly string PwmGaaDiagUnitConfig = "Pwm_GaaDiagUnitConfig";
        public static readonly string PwmGaaPrescalerConfig = "Pwm_GaaPrescalerConfig";
        public static readonly string PwmGaaDiagNotifyConfig = "Pwm_GaaDiagNotifyConfig";
        public static readonly string PwmGaaPeriodSelectConfig = "Pwm_GaaPeriodSelectConfig";

        public static readonly string PwmGaaDiagChConfig = "Pwm_GaaDiagChConfig";
        /// <summary>
        /// Holds the inner part of a two-dimensional bound: it begins and ends mid-bracket, so
        /// wrapping it in one pair of brackets gives [PWM_DIAG_NOTI_GROUP][PWM_DIAG_CH_GROUP],
        /// while on its own the text has unbalanced brackets.
        /// </summary>
        public static readonly string PwmGaaDiagNotifyConfigRange= "PWM_DIAG_NOTI_GROUP][PWM_DIAG_CH_GROUP";
        public static readonly string PwmGaaPeriodConfig = "Pwm_GaaPeriodConfig";
       
        public static readonly string PUserCntlRegs = "pUserCntlRegs";
        public static readonly string POsCntlRegs = "pOsCntlRegs";
        public static readonly string UsTauChannelMask = "usTAUChannelMask";
        public static readonly string UsTomMask = "usTOMMask";
        public static readonly string UsTocMask = "usTOCMask";
        public static readonly string UsTolMask = "usTOLMask";
        public static readonly string UsToMask = "usTOMask";
        public static readonly string UsToeMask = "usTOEMask";
        public static readonly string UsPrescaler = "usPrescaler";
        public static readonly string UcBaudRate = "ucBaudRate";
        public static readonly string BlConfigurePrescaler = "blConfigurePrescaler";

        public static readonly string UsSyncInitMask = "usSyncInitMask";

        public static readonly string PwmGaaTaujUnitConfig = "Pwm_GaaTAUJUnitConfig";

        /// <summary>
        /// These uc-prefixed masks follow Pwm_GaaTAUJUnitConfig and repeat most of the us-prefixed
        /// masks listed after Pwm_GaaTAUDUnitConfig; picking the wrong set changes the prefix of
        /// the text, e.g. UsTomMask gives usTOMMask and UcTomMask gives ucTOMMask.
        /// </summary>
        public static readonly string UcTauChannelMask = "ucTAUChannelMask";
        public static readonly string UcTomMask = "ucTOMMask";
        public static readonly string UcTolMask = "ucTOLMask";
        public static readonly string UcToMask = "ucTOMask";
        public static readonly string UcToeMask = "ucTOEMask";
        public static readonly string UcSyncInitMask = "ucSyncInitMask";

        /// <summary>
        /// PChannelProp holds the same text as pChannelProp further down; they are separate fields,
        /// so changing one leaves the other as it was.
        /// </summary>
        public static readonly string PChannelProp = "pChannelProp";
        public static readonly string PCntlRegs = "pCntlRegs";
        public static readonly string PCmorReg = "pCMORReg";
        public static readonly string PEicReg = "pEICReg";
        public static readonly string PTaud3IntNoSelXReg = "pTAUD3INTNOSELxReg";
        public static readonly string UlTaud3InterruptSelectionMask = "ulTAUD3InterruptSelectionMask";

        public static readonly string PPwmEdgeNotifPtr = "pPwmEdgeNotifPtr";
                
        public static readonly string UsCmorRegSettingsMask = "usCMORRegSettingsMask";
        public static readonly string UcMasterOffset = "ucMasterOffset";

        public static readonly string UcTimerUnitIndex = "ucTimerUnitIndex";
        public static readonly string UcPolarity = "ucPolarity";
        public static readonly string EnClassType = "enClassType";
        public static readonly string UcIdleLevel = "ucIdleLevel";
        public static readonly string UcTimerMode = "ucTimerMode";
        public static readonly string BlSyncStartReq = "blSyncStartReq";

        public static readonly string PHWIPChannelConfig = "pHWIPChannelConfig";

        public static readonly string BlComplexDriverInit = "blComplexDriverInit";

        public static readonly string PwmGaaTaudChannelProp = "Pwm_GaaTAUDChannelProp";
        public static readonly string PwmGaaTaujChannelProp = "Pwm_GaaTAUJChannelProp";

        public static readonly string DdDefaultPeriodOrDuty = "ddDefaultPeriodOrDuty";
        public static readonly string UsChannelMask = "usChannelMask";

        public static readonly string UcChannelMask = "ucChannelMask";

        /// <summary>
        /// Macro names for the callback version parts, built like the PWM_PBCFG_C_ set above but
        /// with the PWM_CBK_ prefix; CallbackFunctionPrototype is an upper-case macro-style name
        /// grouped with them.
        /// </summary>
        public static readonly string PwmCbkArReleaseMajorVersion = "PWM_CBK_AR_RELEASE_MAJOR_VERSION";
        public static readonly string PwmCbkArReleaseMinorVersion = "PWM_CBK_AR_RELEASE_MINOR_VERSION";
        public static readonly string PwmCbkArReleaseRevisionVersion = "PWM_CBK_AR_RELEASE_REVISION_VERSION";
        public static readonly string PwmCbkSwMajorVersion = "PWM_CBK_SW_MAJOR_VERSION";
        public static readonly string PwmCbkSwMinorVersion = "PWM_CBK_SW_MINOR_VERSION";
        public static readonly string CallbackFunctionPrototype = "CALLBACK_FUNCTION_PROTOTYPE";


        /// <summary>
        /// pChannelConfig here holds the same text as PChannelConfig above; C# names are
        /// case-sensitive, so both fields exist side by side.
        /// </summary>
        public static readonly string pTimerUnitConfig = "pTimerUnitConfig";
        public static readonly string pChannelConfig = "pChannelConfig";
        public static readonly string pClockConfig = "pClockConfig";
        public static readonly string PwmGaaATUUnitConfig = "Pwm_GaaATUUnitConfig";
        public static readonly string pATUENRAddress = "pATUENR_Address";
        public static readonly string pATUESubblockRegs = "pATUE_SubblockRegs";
        public static readonly string pATU6ESubblockRegs = "pATU6E_SubblockRegs";
        public static readonly string pTSTREAddress = "pTSTRE_Address";
        public static readonly string usTimerEnableMask = "usTimerEnableMask";
        public static readonly string usEnableSubblockMask = "usEnableSubblockMask";
        public static readonly string ucSelPrescalerMask = "ucSelPrescalerMask";
        public static readonly string ucSelSubblockPrescaler = "ucSelSubblockPrescaler";
        public static readonly string enSelSubblockClock = "enSelSubblockClock";
        public static readonly string ucSyncChannelMask = "ucSyncChannelMask";
        public static readonly string ucSubblockChannelMask = "ucSubblockChannelMask";

        public static readonly string PwmGaaATUChannelProp = "Pwm_GaaATUChannelProp";
        public static readonly string ddDefault_Period = "ddDefault_Period";
        public static readonly string ddDefault_Duty = "ddDefault_Duty";
        public static readonly string ucChannelSelMask = "ucChannelSelMask";
        public static readonly string usChannelIntSelMask = "usChannelIntSelMask";
        public static readonly string PwmGaaChannelConfig = "Pwm_GaaChannelConfig";

        public static readonly string PwmGaaHwIpUsed = "Pwm_GaaHWIP_Used";

        public static readonly string PwmGaaATUChannelConfig = "Pwm_GaaATUChannelConfig";
        public static readonly string PwmGaaTAUChannelConfig = "Pwm_GaaTAUChannelConfig";
        public static readonly string PwmGaaDiagNotiGrConfig = "Pwm_GaaDiagNotiGrConfig";

        /// <summary>
        /// Each field from here to enClassType except pIMRx_Address, pEICx_Address, ucChClockSelect
        /// and ulImrMaskValue repeats the text of an upper-case-led field above (for instance
        /// pPwmEdgeNotifPtr and PPwmEdgeNotifPtr), so renaming that text means editing both fields.
        /// </summary>
        public static readonly string pChannelProp = "pChannelProp";
        public static readonly string pIMRx_Address = "pIMRx_Address";
        public static readonly string pEICx_Address = "pEICx_Address";
        public static readonly string pPwmEdgeNotifPtr = "pPwmEdgeNotifPtr";
        public static readonly string ucChClockSelect = "ucChClockSelect";
        public static readonly string ucIdleLevel = "ucIdleLevel";
        public static readonly string ucPolarity = "ucPolarity";
        public static readonly string ulImrMaskValue = "ulImrMaskValue";
        public static readonly string blSyncStartReq = "blSyncStartReq";
        public static readonly string enClassType = "enClassType";

        /// <summary>
        /// Register-address and ATU register-block texts; the ATUE and ATU6E pairs differ only by
        /// the 6 in the name.
        /// </summary>
        public static readonly string pPSCCRExy_Address = "pPSCCRExy_Address";
        public static readonly string pATUEChCntrlRegs = "pATUEChCntrlRegs";
        public static readonly string pATUEChDataRegs = "pATUEChDataRegs";
        public static readonly string pATU6EChCntrlRegs = "pATU6EChCntrlRegs";
        public static readonly string pATU6EChDataRegs = "pATU6EChDataRegs";

        public static readonly string ucChSelPrescalVal = "ucChSelPrescalVal";
        public static readonly string enSubblockNum = "enSubblockNum";
        public static readonly string PwmGaaAtuClockConfig = "Pwm_GaaATUClockConfig";
        public static readonly string pPSCRx_Address = "pPSCRx_Address";
        public static readonly string usAtuCommonPrescalerDivRatio = "usAtuCommonPrescalerDivRatio";

        public static readonly string UcIndex = "ucIndex";
        
       
    }
}
