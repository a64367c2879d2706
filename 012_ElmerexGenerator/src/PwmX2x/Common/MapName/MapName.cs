/*
 * Holds fixed texts and a few small integers for the Pwm generator. The texts include mixed-case
 * identifiers such as "PwmChannelId", upper-case tokens such as "PWM_HIGH", short unit texts such
 * as "TAUD" and "ATU", and upper-case macro-style names. PwmMap carries most of them, DemMap and
 * McuMap one or two each, and PreCompileTime the upper-case symbol names plus two const default
 * categories. Nothing here runs logic; the only member that can change is the static
 * PwmVersionInformation property, which holds null until code in the same assembly assigns it.
 * Some texts appear in more than one field, and editing one field leaves the others unchanged.
 */
namespace Elmerex.Generator.PwmX2x.Common.MapName
{
    /// <summary> 
    /// This class used to hold the general Pwm ArTop, ParamDef, EcucValueMapping strings.  
    /// </summary>
    public class PwmMap
    {
        /// <summary>
        /// This class used to hold the maximum channels under the TAUD3INTSELn.
        /// </summary>
        public const int maxChannelNumberTAUD3IntSel0 = 9;
        /// <summary>
        /// Small numbers used as shift counts and code values (trigger timing codes, bit positions
        /// of the diagnostic register fields, the 15-bit duty fraction).
        /// </summary>
        public const int Two = 2;
        /// <summary>
        /// These ints are const, so the compiler copies each value into any code that reads it, and
        /// changing one means rebuilding that code, unlike the static readonly strings below. Read
        /// as shift counts, 1 &lt;&lt; Three is 8, 1 &lt;&lt; Four is 16 and 1 &lt;&lt; Six is 64.
        /// </summary>
        public const int Three = 3;
        public const int Four = 4;
        public const int Six = 6;
        /// <summary>
        /// As a shift count, 1 &lt;&lt; Fifthteen is 32768, one more than 32767, the largest value
        /// that fits in 15 bits.
        /// </summary>
        public const int Fifthteen = 15;
        /// <summary>
        /// 1 &lt;&lt; Sixteen is 65536; shifting a value right by Sixteen keeps only its bits from
        /// 16 upward, for example 0x30000 &gt;&gt; 16 is 3.
        /// </summary>
        public const int Sixteen = 16;
        /// <summary>
        /// Shared static state: unlike every other member in this file it can change at run time,
        /// and it holds null until some code assigns it.
        /// </summary>
        public static string PwmVersionInformation
        {
            // Any code may read the value; there is no default or lazy loading, so a read before
            // the first assignment returns null.
            get;
            // The internal setter limits assignment to code compiled into the same assembly; other
            // assemblies can only read the value.
            internal set;
        }
        #pragma warning disable 1591
        public static readonly string Pwm = "Pwm";
        /// <summary>
        /// "TAU" is a prefix of the values of Taud, Taud3 and Tauj, so a StartsWith test against
        /// this text matches all three.
        /// </summary>
        public static readonly string Tau = "TAU";
        public static readonly string PwmConfigurationOfOptApiServices = "PwmConfigurationOfOptApiServices";
        public static readonly string PwmPowerStateReadyCbkRef = "PwmPowerStateReadyCbkRef";
        public static readonly string PwmDevErrorDetect = "PwmDevErrorDetect";
        public static readonly string PwmVersionCheckExternalModules = "PwmVersionCheckExternalModules";
        public static readonly string PwmPrescalerCk0 = "PwmPrescalerCk0";
        public static readonly string PwmPrescalerCk1 = "PwmPrescalerCk1";
        public static readonly string PwmPrescalerCk2 = "PwmPrescalerCk2";
        public static readonly string PwmPrescalerCk3Pre = "PwmPrescalerCk3Pre";
        public static readonly string PwmPrescalerCk3BaudRate = "PwmPrescalerCk3BaudRate";
        public static readonly string PwmTimerSelection = "PwmTimerSelection";
        public static readonly string PwmTaud3InterruptNumberSelection = "PwmTaud3InterruptNumberSelection";
        public static readonly string PwmNotificationSupported = "PwmNotificationSupported";
        public static readonly string PwmTaUnit = "PwmTaUnit";
        public static readonly string PwmAtu = "PwmAtu";
        public static readonly string PwmAtuConfigList = "PwmAtuConfigList";
        public static readonly string PwmAtuCommonPrescalerConfigList = "PwmAtuCommonPrescalerConfigList";
        public static readonly string PwmDutycycleDefault = "PwmDutycycleDefault";
        public static readonly string PwmAtuSubBlockId = "PwmAtuSubBlockId";
        public static readonly string PwmAlreadyInitDetCheck = "PwmAlreadyInitDetCheck";
        /// <summary>
        /// The field name ends in Api but the text does not, so code comparing against this field
        /// works with "PwmSetOutputToIdle". The same holds for the other fields below whose names
        /// end in Api while their texts do not; PwmDeInitApi and PwmVersionInfoApi do keep the
        /// suffix in their text.
        /// </summary>
        public static readonly string PwmSetOutputToIdleApi = "PwmSetOutputToIdle";
        public static readonly string PwmIdleState = "PwmIdleState";
        public static readonly string PwmPolarity = "PwmPolarity";
        public static readonly string PwmPeriodDefault = "PwmPeriodDefault";
        public static readonly string PwmSetDutyCycleApi = "PwmSetDutyCycle";
        public static readonly string PwmChannelId = "PwmChannelId";
        public static readonly string PwmChannelClk = "PwmChannelClk";
        public static readonly string PwmNotification = "PwmNotification";
        public static readonly string PwmSelectChannelClkApi = "PwmSelectChannelClk";
        public static readonly string PwmSetChannelOutputApi = "PwmSetChannelOutput";
        public static readonly string PwmChannel = "PwmChannel";
        public static readonly string PwmGetOutputStateApi = "PwmGetOutputState";
        public static readonly string PwmChannelConfigSet = "PwmChannelConfigSet";
        public static readonly string PwmTaUnitSelection = "PwmTaUnitSelection";
        public static readonly string PwmIsrCategory = "PwmIsrCategory";
        public static readonly string PwmTimerMode = "PwmTimerMode";
        public static readonly string PwmSetPeriodAndDutyApi = "PwmSetPeriodAndDuty";
        public static readonly string PwmSyncStartReq = "PwmSyncStartReq";
        public static readonly string PwmCriticalSectionProtection = "PwmCriticalSectionProtection";
        public static readonly string PwmMcuClockReferencePoint = "PwmMcuClockReferencePoint";
        public static readonly string PwmComplexDriverInit = "PwmComplexDriverInit";
        public static readonly string PwmChannelClass = "PwmChannelClass";
        public static readonly string PwmIndex = "PwmIndex";
        public static readonly string PwmClearPendingInterrupts = "PwmClearPendingInterrupts";
        public static readonly string PwmDeInitApi = "PwmDeInitApi";
        public static readonly string PwmVersionInfoApi = "PwmVersionInfoApi";
        public static readonly string PwmGeneral = "PwmGeneral";
        public static readonly string PwmSyncStartSupport = "PwmSyncStartSupport";
        public static readonly string PwmInterruptConsistencyCheck = "PwmInterruptConsistencyCheck";
        public static readonly string PwmDemEventParameterRefs = "PwmDemEventParameterRefs";
        /// <summary>
        /// Ends in an underscore, so appended text follows it directly; for example, adding "0"
        /// gives "DemConf_DemEventParameter_0".
        /// </summary>
        public static readonly string DemConfDemEventParameter = "DemConf_DemEventParameter_";
        /// <summary>
        /// Holds the same text as PreCompileTime.PwmERewriteFailed; the two are separate fields, so
        /// editing one leaves the other unchanged.
        /// </summary>
        public static readonly string PWM_E_REWRITE_FAILED = "PWM_E_REWRITE_FAILED";
        /// <summary>
        /// These are upper-case tokens with underscores, unlike the mixed-case names around them.
        /// C# string equality is ordinal and case-sensitive by default, so "pwm_master_channel"
        /// would not equal this value.
        /// </summary>
        public static readonly string PwmMasterChannel = "PWM_MASTER_CHANNEL";
        public static readonly string PwmSlaveChannel = "PWM_SLAVE_CHANNEL";
        public static readonly string PwmFixedPeriodShifted = "PWM_FIXED_PERIOD_SHIFTED";
        public static readonly string Taud = "TAUD";
        /// <summary>
        /// "TAUD3" begins with "TAUD", so a prefix test against Taud is true for both, and only an
        /// exact equality test tells them apart.
        /// </summary>
        public static readonly string Taud3 = "TAUD3";
        public static readonly string Tauj = "TAUJ";
        /// <summary>
        /// "ATU" is a prefix of the texts of AtuE, Atu5E and Atu6E, while AtuE's "ATUE" is not a
        /// prefix of "ATU5E" or "ATU6E".
        /// </summary>
        public static readonly string Atu = "ATU";
        public static readonly string AtuE = "ATUE";
        public static readonly string Atu5E = "ATU5E";
        public static readonly string Atu6E = "ATU6E";
        public static readonly string Pwba = "PWBA";
        public static readonly string Slpwg = "SLPWG";
        public static readonly string Pwsd = "PWSD";
        public static readonly string PwgcIntf = "PWGC_INTF";
        /// <summary>
        /// The unnumbered form; PwmCounterPeriod0 to PwmCounterPeriod3 further down begin with this
        /// text. The same holds for PwmBaudRateClk and its numbered forms 0 to 3.
        /// </summary>
        public static readonly string PwmCounterPeriod = "PwmCounterPeriod";
        public static readonly string PwmBaudRateClk = "PwmBaudRateClk";
        /// <summary>
        /// The field names cross here. This one, named with Container, holds the mixed-case
        /// "PwmDiagNotifyGroup", while PwmDiagNotifyGroup further down holds the upper-case
        /// "PWM_DIAG_NOTIFY_GROUP". The numbered pairs follow the same pattern.
        /// </summary>
        public static readonly string PwmDiagNotifyGroupContainer = "PwmDiagNotifyGroup";
        public static readonly string PwmTriggerDelayDefault = "PwmTriggerDelayDefault";
        public static readonly string PwmOffset = "PwmOffset";
        public static readonly string PwmTriggerAdjustOffset = "PwmTriggerAdjustOffset";
        public static readonly string PwmHigh = "PWM_HIGH";
        public static readonly string PwmLow = "PWM_LOW";
        /// <summary>
        /// Ck1 to Ck3 are short upper-case texts; "CK1" does not equal "PWMCLK1" further down, so
        /// the two sets cannot stand in for each other.
        /// </summary>
        public static readonly string Ck1 = "CK1";
        public static readonly string Ck2 = "CK2";
        public static readonly string Ck3 = "CK3";
        /// <summary>
        /// These four ENABLE_DISABLE texts pair a plain and a DERIVED form for API and for FUNC.
        /// DERIVED sits in the middle of the text, so "API_MACRO_ENABLE_DISABLE" is not a prefix of
        /// "API_DERIVED_MACRO_ENABLE_DISABLE".
        /// </summary>
        public static readonly string ApiMacroEnableDisable = "API_MACRO_ENABLE_DISABLE";
        public static readonly string ApiDerivedMacroEnableDisable = "API_DERIVED_MACRO_ENABLE_DISABLE";
        public static readonly string FuncMacroEnableDisable = "FUNC_MACRO_ENABLE_DISABLE";
        public static readonly string FuncDerivedMacroEnableDisable = "FUNC_DERIVED_MACRO_ENABLE_DISABLE";
        /// <summary>
        /// VersionInformationData has no leading slash, while the three texts that follow do.
        /// </summary>
        public static readonly string VersionInformationData = "VERSION_INFORMATION_DATA";
        /// <summary>
        /// These three values begin with a slash, and the @ verbatim prefix changes nothing because
        /// the texts hold no backslashes. Joined after another text, "X" + VersionInformationConfig
        /// gives "X/VERSION_INFORMATION_CFG".
        /// </summary>
        public static readonly string VersionInformationConfig = @"/VERSION_INFORMATION_CFG";
        public static readonly string VersionInformationPostBuild = @"/VERSION_INFORMATION_PBCFG";
        public static readonly string VersionInformationCallback = @"/VERSION_INFORMATION_CBK";
        public static readonly string PwmSubblockClockSelect = "PwmSubblockClockSelect";
        public static readonly string PwmDutycycleUpdatedEndperiod = "PwmDutycycleUpdatedEndperiod";
        public static readonly string PwmPowerStateConfig = "PwmPowerStateConfig";
        public static readonly string PwmPowerStateAsynchTransitionMode = "PwmPowerStateAsynchTransitionMode";
        public static readonly string PwmPrescalerSelect = "PwmPrescalerSelect";
        public static readonly string PwmChannelPrescaler = "PwmChannelPrescaler";
        public static readonly string PwmLowPowerStatesSupport = "PwmLowPowerStatesSupport";
        public static readonly string PwmPeriodUpdatedEndperiod = "PwmPeriodUpdatedEndperiod";
        public static readonly string PwmPowerState = "PwmPowerState";
        public static readonly string PwmDeviceName = "PwmDeviceName";
        public static readonly string PwmSubBlockPrescalerDivSelect = "PwmSubBlockPrescalerDivSelect";
        public static readonly string PwmAtu5CommonPrescalerChannelDivRatio = "PwmAtu5CommonPrescalerChannelDivRatio";
        public static readonly string PwmAtu6CommonPrescalerChannelDivRatio = "PwmAtu6CommonPrescalerChannelDivRatio";
        public static readonly string PwmAtu5CommonPrescalerChannelSelect = "PwmAtu5CommonPrescalerChannelSelect";
        public static readonly string PwmAtu6CommonPrescalerChannelSelect = "PwmAtu6CommonPrescalerChannelSelect";
        public static readonly string PwmAtu5CommonPrescalerConfig = "PwmAtu5CommonPrescalerConfig";
        public static readonly string PwmAtu6CommonPrescalerConfig = "PwmAtu6CommonPrescalerConfig";
        public static readonly string PwmAtu5SubBlockSelection = "PwmAtu5SubBlockSelection";
        public static readonly string PwmAtu6SubBlockSelection = "PwmAtu6SubBlockSelection";
        public static readonly string PwmTimerIP = "PwmTimerIP";
        public static readonly string PwmPeNumber = "PwmPeNumber";
        public static readonly string PWM_E_INT_INCONSISTENT = "PWM_E_INT_INCONSISTENT";
        /// <summary>
        /// These four use hyphens rather than underscores or mixed case, so they match only text
        /// spelled with hyphens, such as "AR-RELEASE-VERSION".
        /// </summary>
        public static readonly string AR_RELEASE_VERSION = "AR-RELEASE-VERSION";
        public static readonly string SW_VERSION = "SW-VERSION";
        public static readonly string VENDOR_ID = "VENDOR-ID";
        public static readonly string MODULE_ID = "MODULE-ID";
        public static readonly string PwmArMajorVersion = "PwmArMajorVersion";
        public static readonly string PwmArMinorVersion = "PwmArMinorVersion";
        public static readonly string PwmArRevisionVersion = "PwmArRevisionVersion";
        public static readonly string PwmSwMajorVersion = "PwmSwMajorVersion";
        public static readonly string PwmSwMinorVersion = "PwmSwMinorVersion";
        public static readonly string PwmSwPatchVersion = "PwmSwPatchVersion";
        /// <summary>
        /// Holds the same text as the name of the PwmVersionInformation property at the top of this
        /// class; this field is the text itself, while the property holds a value assigned at run
        /// time.
        /// </summary>
        public static readonly string PwmVersionInformationmapname = "PwmVersionInformation";
        /// <summary>
        /// PwmConf_PwmChannelConfigSet and PwmConf_PwmChannel end in underscores, so appended text
        /// follows directly; "PwmConf_PwmChannel_" + "3" gives "PwmConf_PwmChannel_3". The second
        /// has the same text as PreCompileTime.PwmConfigChannel.
        /// </summary>
        public static readonly string PwmConf_PwmChannelConfigSet = "PwmConf_PwmChannelConfigSet_";
        public static readonly string PwmConf_PwmChannel = "PwmConf_PwmChannel_";
        public static readonly string ShortName = "ShortName";
        public static readonly string PwmAtuSubChannelNum = "PwmAtuSubChannelNum";
        public static readonly string PwmSubChannelClassConfigList = "PwmSubChannelClassConfigList";
        public static readonly string PwmSubChannelSyncStartReqConfigList = "PwmSubChannelSyncStartReqConfigList";
        public static readonly string PwmAtuSubBlockNum = "PwmAtuSubBlockNum";
        public static readonly string Pwm_GaaConfiguration = "Pwm_GaaConfiguration";
        public static readonly string PwmDiagUnit = "PwmDiagUnit";
        public static readonly string PwmDiagChannel = "PwmDiagChannel";
        public static readonly string PwmDiagEnableDisableAdTriggerApi = "PwmDiagEnableDisableAdTriggerApi";
        public static readonly string PwmDiagReadAdConvResultApi = "PwmDiagReadAdConvResultApi";
        public static readonly string PwmSetTriggerDelayApi = "PwmSetTriggerDelayApi";
        /// <summary>
        /// PwmClk0 to PwmClk3 run from 0 to 3, as do the numbered forms of PwmBaudRateClk,
        /// PwmDiagCntPeriod, PwmCounterPeriod and PwmDiagNotifyGroup; each set has four members.
        /// </summary>
        public static readonly string PwmClk0 = "PWMCLK0";
        public static readonly string PwmClk1 = "PWMCLK1";
        public static readonly string PwmClk2 = "PWMCLK2";
        /// <summary>
        /// A lower-case phrase with spaces rather than an identifier; ShouldNotBeConfigured below
        /// is its negative partner, and the two differ only by the word "not".
        /// </summary>
        public static readonly string ShouldBeConfigured = "should be configured";
        public static readonly string PwmClk3 = "PWMCLK3";
        public static readonly string PwmBaudRateClk0 = "PwmBaudRateClk0";
        public static readonly string PwmBaudRateClk1 = "PwmBaudRateClk1";
        public static readonly string PwmBaudRateClk2 = "PwmBaudRateClk2";
        public static readonly string PwmBaudRateClk3 = "PwmBaudRateClk3";
        /// <summary>
        /// PwmDiagCntPeriod0 to 3 hold upper-case texts, while PwmCounterPeriod0 to 3 below hold
        /// mixed-case ones, so no member of one set equals a member of the other.
        /// </summary>
        public static readonly string PwmDiagCntPeriod0 = "PWM_DIAG_CNT_PERIOD0";
        public static readonly string PwmDiagCntPeriod1 = "PWM_DIAG_CNT_PERIOD1";
        public static readonly string PwmDiagCntPeriod2 = "PWM_DIAG_CNT_PERIOD2";
        public static readonly string PwmDiagCntPeriod3 = "PWM_DIAG_CNT_PERIOD3";
        public static readonly string ShouldNotBeConfigured = "should not be configured";
        public static readonly string PwmCounterPeriod0 = "PwmCounterPeriod0";
        public static readonly string PwmCounterPeriod1 = "PwmCounterPeriod1";
        public static readonly string PwmCounterPeriod2 = "PwmCounterPeriod2";
        public static readonly string PwmCounterPeriod3 = "PwmCounterPeriod3";
        public static readonly string PwmCounterPeriodSelection = "PwmCounterPeriodSelection";
        /// <summary>
        /// Upper-case forms of the notify groups; the mixed-case PwmDiagNotifyContainerGroup0 to 3
        /// that follow differ from them in case and underscores.
        /// </summary>
        public static readonly string PwmDiagNotifyGroup = "PWM_DIAG_NOTIFY_GROUP";
        public static readonly string PwmDiagNotifyGroup0 = "PWM_DIAG_NOTIFY_GROUP0";
        public static readonly string PwmDiagNotifyGroup1 = "PWM_DIAG_NOTIFY_GROUP1";
        public static readonly string PwmDiagNotifyGroup2 = "PWM_DIAG_NOTIFY_GROUP2";
        public static readonly string PwmDiagNotifyGroup3 = "PWM_DIAG_NOTIFY_GROUP3";
        public static readonly string PwmDiagNotifyContainerGroup0 = "PwmDiagNotifyGroup0";
        public static readonly string PwmDiagNotifyContainerGroup1 = "PwmDiagNotifyGroup1";
        public static readonly string PwmDiagNotifyContainerGroup2 = "PwmDiagNotifyGroup2";
        public static readonly string PwmDiagNotifyContainerGroup3 = "PwmDiagNotifyGroup3";
        public static readonly string PwmNotifyGroupSelection = "PwmNotifyGroupSelection";
        /// <summary>
        /// Only groups 0 to 2 have a ChGroup notification name, while the diagnostic notify groups
        /// above run from 0 to 3. PwmChGroup and Notification are the parts around the number:
        /// "PwmChGroup" + "1" + "Notification" equals the text of PwmChGroup1Notification.
        /// </summary>
        public static readonly string PwmChGroup0Notification = "PwmChGroup0Notification";
        public static readonly string PwmChGroup1Notification = "PwmChGroup1Notification";
        public static readonly string PwmChGroup2Notification = "PwmChGroup2Notification";
        public static readonly string PwmChGroup = "PwmChGroup";
        public static readonly string Notification = "Notification";
        public static readonly string PwmTriggerUpdateTiming = "PwmTriggerUpdateTiming";
        /// <summary>
        /// The four trigger timing texts are plain upper-case tokens, and none is a prefix of
        /// another.
        /// </summary>
        public static readonly string PwmTriggerNoUpdate = "NO_UPDATE";
        public static readonly string PwmTriggerRising = "RISING_EDGE";
        public static readonly string PwmTriggerFalling = "FALLING_EDGE";
        public static readonly string PwmTriggerImmediate = "IMMEDIATE";
        /// <summary>
        /// The field name spells Adc but the text spells ADC. Ordinal comparison is case-sensitive,
        /// so "PwmAdcPhysicalChSelection" would not match this value; the same holds for
        /// PwmAdcSelection.
        /// </summary>
        public static readonly string PwmAdcPhysicalChSelection = "PwmADCPhysicalChSelection";
        public static readonly string PwmAdcSelection = "PwmADCSelection";
        public static readonly string AdcHwUnit = "ADC_HWUNIT";
        public static readonly string Diag = "DIAG";
        public static readonly string PeriodSelectionRegister = "PWGCPRDSL";
        #pragma warning restore 1591
    }

    /// <summary> 
    /// This class used to hold the Dem ArTop, ParamDef, EcucValueMapping strings.  
    /// </summary>
    public class DemMap
    {
        #pragma warning disable 1591
        /// <summary>
        /// DemMap holds a single static text, so DemMap.Dem is read without creating an instance.
        /// </summary>
        public static readonly string Dem = "Dem";
        #pragma warning restore 1591
    }

    /// <summary> 
    /// This class used to hold the Mcu ArTop, ParamDef, EcucValueMapping strings.  
    /// </summary>
    public class McuMap
    { 
        #pragma warning disable 1591
        /// <summary>
        /// McuMap holds two texts, and the second begins with "Mcu", so a prefix test against Mcu
        /// also matches it.
        /// </summary>
        public static readonly string Mcu = "Mcu";
        public static readonly string McuClockReferencePointFrequency = "McuClockReferencePointFrequency";
        #pragma warning restore 1591
    }
    
    /// <summary> 
    /// This class used to hold the Pre-Compile strings.  
    /// </summary>
    public class PreCompileTime
    {
        /// <summary>
        /// Default ISR category
        /// </summary>
        public const string PWM_ISR_CATEGORY_2 = "PWM_ISR_CATEGORY_2";
        /// <summary>
        /// Default category
        /// </summary>
        public const string CAT2 = "CAT2";
        #pragma warning disable 1591
        /// <summary>
        /// The doc-commented PWM_ISR_CATEGORY_2 and CAT2 above are const, so their texts are copied
        /// into any code that reads them. The fields from here on are static readonly and are read
        /// at run time. The missing-documentation warning stays off until the restore at the end.
        /// </summary>
        public static readonly string PwmCfgArReleaseMajorVersion = "PWM_CFG_AR_RELEASE_MAJOR_VERSION";
        public static readonly string PwmCfgArReleaseMinorVersion = "PWM_CFG_AR_RELEASE_MINOR_VERSION";
        public static readonly string PwmCfgArReleaseRevisionVersion = "PWM_CFG_AR_RELEASE_REVISION_VERSION";
        public static readonly string PwmCfgSwMajorVersion = "PWM_CFG_SW_MAJOR_VERSION";
        public static readonly string PwmCfgSwMinorVersion = "PWM_CFG_SW_MINOR_VERSION";
        /// <summary>
        /// These names end in _VALUE and differ from the PwmCfg names above. Beyond major and
        /// minor, they add revision and patch entries plus vendor, module and instance ones;
        /// PWM_SW_MAJOR_VERSION_VALUE is a different string from PWM_CFG_SW_MAJOR_VERSION.
        /// </summary>
        public static readonly string PwmArReleaseMajorVersionValue = "PWM_AR_RELEASE_MAJOR_VERSION_VALUE";
        public static readonly string PwmArReleaseMinorVersionValue = "PWM_AR_RELEASE_MINOR_VERSION_VALUE";
        public static readonly string PwmArReleaseRevisionVersionValue = "PWM_AR_RELEASE_REVISION_VERSION_VALUE";
        public static readonly string PwmSwMajorVersionValue = "PWM_SW_MAJOR_VERSION_VALUE";
        public static readonly string PwmSwMinorVersionValue = "PWM_SW_MINOR_VERSION_VALUE";
        public static readonly string PwmSwPatchVersionValue = "PWM_SW_PATCH_VERSION_VALUE";
        public static readonly string PwmVendorIdValue = "PWM_VENDOR_ID_VALUE";
        public static readonly string PwmModuleIdValue = "PWM_MODULE_ID_VALUE";
        public static readonly string PwmInstanceIdValue = "PWM_INSTANCE_ID_VALUE";
        public static readonly string PwmTotalTaudUnitsConfig = "PWM_TOTAL_TAUD_UNITS_CONFIG";
        public static readonly string PwmTotalTaujUnitsConfig = "PWM_TOTAL_TAUJ_UNITS_CONFIG";
        public static readonly string PwmTotalChannelsConfig = "PWM_TOTAL_CHANNELS_CONFIG";
        public static readonly string PwmTotalTimerESubblockConfig = "PWM_TOTAL_TIMER_E_SUBBLOCK_CONFIG";
        public static readonly string PwmMaxChannelIdConfigured = "PWM_MAX_CHANNEL_ID_CONFIGURED";
        /// <summary>
        /// These upper-case API names pair with mixed-case ones in PwmMap; for example,
        /// PwmMap.PwmDeInitApi holds "PwmDeInitApi" while this field holds "PWM_DE_INIT_API". Each
        /// pair is two independent strings.
        /// </summary>
        public static readonly string PwmDeInitApi = "PWM_DE_INIT_API";
        public static readonly string PwmGetOutputStateApi = "PWM_GET_OUTPUT_STATE_API";
        public static readonly string PwmSetDutyCycleApi = "PWM_SET_DUTY_CYCLE_API";
        public static readonly string PwmSetOutputToIdleApi = "PWM_SET_OUTPUT_TO_IDLE_API";
        public static readonly string PwmSetPeriodAndDutyApi = "PWM_SET_PERIOD_AND_DUTY_API";
        public static readonly string PwmVersionInfoApi = "PWM_VERSION_INFO_API";
        public static readonly string PwmSelectChannelClkApi = "PWM_SELECT_CHANNEL_CLK_API";
        public static readonly string PwmSetChannelOutputApi = "PWM_SET_CHANNEL_OUTPUT_API";
        public static readonly string PwmSyncStartSupport = "PWM_SYNC_START_SUPPORT";
        public static readonly string PwmInterruptConsistencyCheck = "PWM_INTERRUPT_CONSISTENCY_CHECK";
        public static readonly string PwmLowPowerStateSupport = "PWM_LOW_POWER_STATE_SUPPORT";
        public static readonly string PwmTauChannelIsrApi = "PWM_TAU_CHANNEL_ISR_API";
        public static readonly string PwmPwGcgIsrApi = "PWM_PWGCG_ISR_API";
        public static readonly string PwmAtuChannelIsrApi = "PWM_ATU_CHANNEL_ISR_API";
        public static readonly string PwmDevErrorDetect = "PWM_DEV_ERROR_DETECT";
        public static readonly string PwmAlreadyInitDetCheck = "PWM_ALREADY_INIT_DET_CHECK";
        public static readonly string PwmVersionCheckExtModules = "PWM_VERSION_CHECK_EXT_MODULES";
        public static readonly string PwmCriticalSectionProtection = "PWM_CRITICAL_SECTION_PROTECTION";
        public static readonly string PwmClearPendingInterrupt = "PWM_CLEAR_PENDING_INTERRUPT";
        public static readonly string PwmNotificationSupported = "PWM_NOTIFICATION_SUPPORTED";
        public static readonly string PwmTimerIpTaudj = "PWM_TIMER_IP_TAUDJ";
        public static readonly string PwmTaudUnitUsed = "PWM_TAUD_UNIT_USED";
        public static readonly string PwmTaud3UnitUsed = "PWM_TAUD3_UNIT_USED";
        public static readonly string PwmTaujUnitUsed = "PWM_TAUJ_UNIT_USED";
        public static readonly string PwmAtuUnitUsed = "PWM_ATU_UNIT_USED";
        public static readonly string PwmTaudPrescaler = "PWM_TAUD_PRESCALER";
        public static readonly string PwmTaujPrescaler = "PWM_TAUJ_PRESCALER";
        /// <summary>
        /// PWM_TAUn_CHm and PWM_ATUn_CHm keep a lower-case n and m among upper-case letters, so an
        /// exact case-sensitive match must use that same casing.
        /// </summary>
        public static readonly string PwmTaUnCHm = "PWM_TAUn_CHm";
        public static readonly string PwmATUnCHm = "PWM_ATUn_CHm";
        public static readonly string ChannelHandles = "CHANNEL_HANDLES";
        /// <summary>
        /// Holds the same text as PwmMap.PWM_E_REWRITE_FAILED. PwmERewriteFailedConfigured begins
        /// with this text, so a StartsWith test against this field also matches the configured
        /// form.
        /// </summary>
        public static readonly string PwmERewriteFailed = "PWM_E_REWRITE_FAILED";
        public static readonly string PwmERewriteFailedConfigured = "PWM_E_REWRITE_FAILED_CONFIGURED";
        /// <summary>
        /// Holds the same text as PwmMap.PWM_E_INT_INCONSISTENT.
        /// </summary>
        public static readonly string PwmEIntInconsistent = "PWM_E_INT_INCONSISTENT";
        public static readonly string PwmTotalHwIpConfig = "PWM_TOTAL_HW_IP_CONFIG";
        public static readonly string PwmTotalHwIpSupported = "PWM_TOTAL_HW_IP_SUPPORTED";
        public static readonly string ConfigsetHandles = "CONFIGSET_HANDLES";
        public static readonly string PwmConfig = "Pwm_Config";
        /// <summary>
        /// Holds the same text as PwmMap.PwmConf_PwmChannel, including the trailing underscore.
        /// </summary>
        public static readonly string PwmConfigChannel = "PwmConf_PwmChannel_";
        public static readonly string PwmTau = "PWM_TAU";
        public static readonly string PwmATUE = "PWM_ATUE";
        public static readonly string PwmATU6E = "PWM_ATU6E";
        /// <summary>
        /// PwmIsr, IsrApi and Channel are fragments rather than whole names. For example, PwmIsr +
        /// PwGcg + IsrApi gives "PWM_PWGCG_ISR_API", the same text as PwmPwGcgIsrApi.
        /// </summary>
        public static readonly string PwmIsr = "PWM_";
        public static readonly string IsrApi = "_ISR_API";
        public static readonly string PwGcg = "PWGCG";
        public static readonly string Channel = "_CH";
        public static readonly string PwmTimerIpAtu = "PWM_TIMER_IP_ATU";
        public static readonly string PwmTotalCommonPrescalerConfigured = "PWM_TOTAL_COMMON_PRESCALER_CONFIGURED";
        public static readonly string PwmClockSetting = "PWM_CLOCK_SETTING";
        /// <summary>
        /// In these three fields the field name and its text are spelled the same.
        /// </summary>
        public static readonly string PWM_HWIP_LLDRIVER_H_FILE = "PWM_HWIP_LLDRIVER_H_FILE";
        public static readonly string PWM_HWIP_PBTYPES_H_FILE = "PWM_HWIP_PBTYPES_H_FILE";
        public static readonly string PWM_HWIP_RAM_H_FILE = "PWM_HWIP_RAM_H_FILE";
        public static readonly string PwmSetTriggerDlayApi = "PWM_SET_TRIGGER_DELAY_API";
        public static readonly string PwmReadConvResultApi = "PWM_READ_CONV_RESLUT_API";
        public static readonly string PwmEnableDisableAdTrgApi = "PWM_ENABLE_DISABLE_AD_TRG_API";
        public static readonly string PwmDiagTotalPeriod = "PWM_DIAG_TOTAL_PERIOD";
        public static readonly string PwmDiagTotalPrescaler = "PWM_DIAG_TOTAL_PRESCALER";
        public static readonly string PwmDiagTotalPeriodSelect = "PWM_DIAG_TOTAL_PERIOD_SELECT";
        public static readonly string PwmDiagClkSetting = "PWM_DIAG_CLK_SETTING";
        public static readonly string PwmDiagUnitUsed = "PWM_DIAG_UNIT_USED";
        /// <summary>
        /// Ends in an underscore like PwmConfigChannel; appending "0" gives
        /// "PwmConf_PwmDiagChannel_0".
        /// </summary>
        public static readonly string PwmConfigDiagChannel = "PwmConf_PwmDiagChannel_";
        public static readonly string DiagChannelHandles = "DIAG_CHANNEL_HANDLES";
        /// <summary>
        /// "PWM_DIAG_NOTI_GROUP" differs from PwmMap.PwmDiagNotifyGroup's "PWM_DIAG_NOTIFY_GROUP",
        /// so the two never compare equal and neither is a prefix of the other.
        /// </summary>
        public static readonly string PwmDiagNotiGroup = "PWM_DIAG_NOTI_GROUP";
        public static readonly string PwmDiagChGroup = "PWM_DIAG_CH_GROUP";
        #pragma warning restore 1591
    }
}
