/*
 * Supplies compile-time string constants, grouped into four nested classes (PreCompile, PostBuild,
 * CallBack, MemorySection), so callers can name each output key through a member such as
 * Output.PostBuild.pQueue instead of repeating a literal. Most values are the member's own name.
 * Others are format strings with a {0} slot, fragments of C declaration text, or, in two cases,
 * integers. Nothing here holds state or needs a call order: const members belong to the type, so
 * no Output instance is needed to read them. C# copies const values into the assemblies that use
 * them at compile time, so changing a literal requires rebuilding those callers as well.
 */
namespace Elmerex.Generator.AdcCommon.MapName
{
    public class Output
    {
        /// <summary>
        /// Does nothing; an instance carries no data, and every member of the nested classes can be
        /// read without creating one.
        /// </summary>
        public Output()
        {
        }
        /// <summary>
        /// Keys in this class are plain names equal to their member names, with two exceptions: the
        /// ADC{0}_E_... entries need a value filled into {0}, and Adc_Config's value has no
        /// underscore.
        /// </summary>
        public class PreCompile
        {
            /// <summary>
            /// The value, not the member name, is the text callers receive: renaming a member
            /// changes only C# code, while editing a literal changes the key text for every user.
            /// </summary>
            public const string ADC_NUM_OF_CONVERT_TRIGGER_CONFIG_REG = "ADC_NUM_OF_CONVERT_TRIGGER_CONFIG_REG";
            public const string ADC_ECMMESSTR_REG = "ADC_ECMMESSTR_REG";
            public const string ADC_ECMISCFG_REG = "ADC_ECMISCFG_REG";
            public const string ADC_ECMINCFG_REG = "ADC_ECMINCFG_REG";
            /// <summary>
            /// PRE_COMMENT and POST_COMMENT live in different nested classes, so they are reached
            /// as Output.PreCompile.PRE_COMMENT and Output.PostBuild.POST_COMMENT.
            /// </summary>
            public const string PRE_COMMENT = "PRE_COMMENT";
            public const string ADC_DEM_NOT_USED = "ADC_DEM_NOT_USED";
            /// <summary>
            /// The ADC_CFG_ keys cover AR release major, minor and revision and SW major and minor.
            /// They are separate strings from the ..._VALUE keys below, which also include patch,
            /// vendor, module and instance entries.
            /// </summary>
            public const string ADC_CFG_AR_RELEASE_MAJOR_VERSION = "ADC_CFG_AR_RELEASE_MAJOR_VERSION";
            public const string ADC_CFG_AR_RELEASE_MINOR_VERSION = "ADC_CFG_AR_RELEASE_MINOR_VERSION";
            public const string ADC_CFG_AR_RELEASE_REVISION_VERSION = "ADC_CFG_AR_RELEASE_REVISION_VERSION";
            public const string ADC_CFG_SW_MAJOR_VERSION = "ADC_CFG_SW_MAJOR_VERSION";
            public const string ADC_CFG_SW_MINOR_VERSION = "ADC_CFG_SW_MINOR_VERSION";
            public const string ADC_AR_RELEASE_MAJOR_VERSION_VALUE = "ADC_AR_RELEASE_MAJOR_VERSION_VALUE";
            public const string ADC_AR_RELEASE_MINOR_VERSION_VALUE = "ADC_AR_RELEASE_MINOR_VERSION_VALUE";
            public const string ADC_AR_RELEASE_REVISION_VERSION_VALUE = "ADC_AR_RELEASE_REVISION_VERSION_VALUE";
            public const string ADC_SW_MAJOR_VERSION_VALUE = "ADC_SW_MAJOR_VERSION_VALUE";
            public const string ADC_SW_MINOR_VERSION_VALUE = "ADC_SW_MINOR_VERSION_VALUE";
            public const string ADC_SW_PATCH_VERSION_VALUE = "ADC_SW_PATCH_VERSION_VALUE";
            public const string ADC_VENDOR_ID_VALUE = "ADC_VENDOR_ID_VALUE";
            public const string ADC_MODULE_ID_VALUE = "ADC_MODULE_ID_VALUE";
            public const string ADC_INSTANCE_ID_VALUE = "ADC_INSTANCE_ID_VALUE";
            public const string ADC_MAX_HW_UNITS = "ADC_MAX_HW_UNITS";
            public const string ADC_RESULT_ALIGNMENT = "ADC_RESULT_ALIGNMENT";
            public const string ADC_ALIGN_RIGHT_MASK = "ADC_ALIGN_RIGHT_MASK";
            public const string ADC_ALIGN_LEFT_MASK = "ADC_ALIGN_LEFT_MASK";
            /// <summary>
            /// ISELR0 and DSELR0 end in a fixed 0; unlike the error names further down there is no
            /// slot for a different number, so any other index would need its own constant.
            /// </summary>
            public const string ADC_AIR_ISELR0 = "ADC_AIR_ISELR0";
            public const string ADC_AIR_DSELR0 = "ADC_AIR_DSELR0";
            public const string ADC_INTERRUPT_REQUEST = "ADC_INTERRUPT_REQUEST";
            public const string ADC_DMATRANSFER_REQUEST = "ADC_DMATRANSFER_REQUEST";
            public const string ADC_ERR_INT_MASK = "ADC_ERR_INT_MASK";
            public const string ADC_ECMKCPROT_REG = "ADC_ECMKCPROT_REG";
            public const string ADC_ECMMICFG_REG = "ADC_ECMMICFG_REG";
            /// <summary>
            /// The DMACSEL keys exist only for the four fixed combinations 0_0, 0_1, 1_0 and 1_1;
            /// any other combination has no constant here.
            /// </summary>
            public const string ADC_DMACSEL0_0 = "ADC_DMACSEL0_0";
            public const string ADC_DMACSEL0_1 = "ADC_DMACSEL0_1";
            public const string ADC_DMACSEL1_0 = "ADC_DMACSEL1_0";
            public const string ADC_DMACSEL1_1 = "ADC_DMACSEL1_1";
            /// <summary>
            /// Likewise the request group masks exist only for 00, 01, 10 and 11, each as a
            /// separate fixed string.
            /// </summary>
            public const string ADC_REQUESTGROUP00_MASK = "ADC_REQUESTGROUP00_MASK";
            public const string ADC_REQUESTGROUP01_MASK = "ADC_REQUESTGROUP01_MASK";
            public const string ADC_REQUESTGROUP10_MASK = "ADC_REQUESTGROUP10_MASK";
            public const string ADC_REQUESTGROUP11_MASK = "ADC_REQUESTGROUP11_MASK";
            /// <summary>
            /// Base-address keys exist for the ADC0 to ADC3, ADCA and ADE names and for DMA0 and
            /// DMA1; each is a fixed string with no format slot.
            /// </summary>
            public const string ADC_EIC_ADC0_BASEADDR = "ADC_EIC_ADC0_BASEADDR";
            public const string ADC_EIC_ADC1_BASEADDR = "ADC_EIC_ADC1_BASEADDR";
            public const string ADC_EIC_ADC2_BASEADDR = "ADC_EIC_ADC2_BASEADDR";
            public const string ADC_EIC_ADC3_BASEADDR = "ADC_EIC_ADC3_BASEADDR";
            public const string ADC_EIC_ADCA_BASEADDR = "ADC_EIC_ADCA_BASEADDR";
            public const string ADC_EIC_ADE_BASEADDR = "ADC_EIC_ADE_BASEADDR";
            public const string ADC_EIC_DMA0_BASEADDR = "ADC_EIC_DMA0_BASEADDR";
            public const string ADC_EIC_DMA1_BASEADDR = "ADC_EIC_DMA1_BASEADDR";
            /// <summary>
            /// A format string: string.Format(ADC_E_ID_FAILURE, 2) yields "ADC2_E_ID_FAILURE". Used
            /// unformatted it keeps the literal {0}, and string.Format with no argument for the
            /// slot throws FormatException.
            /// </summary>
            public const string ADC_E_ID_FAILURE = "ADC{0}_E_ID_FAILURE";
            public const string ADC_E_PARITY_FAILURE = "ADC{0}_E_PARITY_FAILURE";
            public const string ADC_E_INT_INCONSISTENT = "ADC{0}_E_INT_INCONSISTENT";
            public const string ADC_E_ECM_INT_INCONSISTENT = "ADC{0}_E_ECM_INT_INCONSISTENT";
            public const string ADC_E_TIMEOUT = "ADC{0}_E_TIMEOUT";
            /// <summary>
            /// Unlike the five ADC{0} entries above it, this key has no slot, so it names one value
            /// regardless of unit, and string.Format on it returns it unchanged.
            /// </summary>
            public const string ADC_E_WRITE_TIMEOUT_FAILURE = "ADC_E_WRITE_TIMEOUT_FAILURE";
            public const string ADC_VERSION_INFO_API = "ADC_VERSION_INFO_API";
            public const string ADC_DEINIT_API = "ADC_DEINIT_API";
            public const string ADC_ENABLE_START_STOP_GROUP_API = "ADC_ENABLE_START_STOP_GROUP_API";
            public const string ADC_HW_TRIGGER_API = "ADC_HW_TRIGGER_API";
            public const string ADC_READ_GROUP_API = "ADC_READ_GROUP_API";
            public const string ADC_GETSTREAMLASTPOINTER_API = "ADC_GETSTREAMLASTPOINTER_API";
            public const string ADC_ENABLE_POWER_CONTROL = "ADC_ENABLE_POWER_CONTROL";
            public const string ADC_ENABLE_DISABLE_CHANNEL = "ADC_ENABLE_DISABLE_CHANNEL";
            /// <summary>
            /// The n, x and m in these two keys are ordinary letters, not placeholders; only {0} is
            /// replaced by string.Format, so these strings are used exactly as written.
            /// </summary>
            public const string ADCn_SGx_ISR_API = "ADCn_SGx_ISR_API";
            public const string ADC_DMAn_ISR_CHm_API = "ADC_DMAn_ISR_CHm_API";
            /// <summary>
            /// From here to ADC_ISR_CATEGORY_2 the keys are fixed names equal to their member
            /// names, with no format slots.
            /// </summary>
            public const string ADC_DEV_ERROR_DETECT = "ADC_DEV_ERROR_DETECT";
            public const string ADC_ENABLE_QUEUING = "ADC_ENABLE_QUEUING";
            public const string ADC_GRP_NOTIF_CAPABILITY = "ADC_GRP_NOTIF_CAPABILITY";
            public const string ADC_PRIORITY_IMPLEMENTATION = "ADC_PRIORITY_IMPLEMENTATION";
            public const string ADC_ENABLE_ERR = "ADC_ENABLE_ERR";
            public const string ADC_ENABLE_LIMIT_CHECK = "ADC_ENABLE_LIMIT_CHECK";
            public const string ADC_ENABLE_ERR_INT = "ADC_ENABLE_ERR_INT";
            public const string ADC_ENABLE_PARITY_ERR_INT = "ADC_ENABLE_PARITY_ERR_INT";
            public const string ADC_ENABLE_ID_ERR = "ADC_ENABLE_ID_ERR";
            public const string ADC_ENABLE_OVERWRITE_ERR = "ADC_ENABLE_OVERWRITE_ERR";
            public const string ADC_ENABLE_PARITY_ERR = "ADC_ENABLE_PARITY_ERR";
            public const string ADC_ENABLE_TRIGGER_OVERLAP_ERR = "ADC_ENABLE_TRIGGER_OVERLAP_ERR";
            public const string ADC_ENABLE_DMA_MODE = "ADC_ENABLE_DMA_MODE";
            public const string ADC_CRITICAL_SECTION_PROTECTION = "ADC_CRITICAL_SECTION_PROTECTION";
            public const string ADC_VERSION_CHECK_EXT_MODULES = "ADC_VERSION_CHECK_EXT_MODULES";
            public const string ADC_ALREADY_INIT_DET_CHECK = "ADC_ALREADY_INIT_DET_CHECK";
            public const string ADC_ENABLE_STREAMING = "ADC_ENABLE_STREAMING";
            public const string ADC_FUNCTIONALITY_MODE = "ADC_FUNCTIONALITY_MODE";
            public const string ADC_ENABLE_SELF_DIAG = "ADC_ENABLE_SELF_DIAG";
            public const string ADC_ENABLE_SELF_DIAG_PIN_LVL = "ADC_ENABLE_SELF_DIAG_PIN_LVL";
            public const string ADC_ENABLE_SELF_DIAG_WIRE_BRK = "ADC_ENABLE_SELF_DIAG_WIRE_BRK";
            public const string ADC_ENABLE_WIRE_BRK = "ADC_ENABLE_WIRE_BRK";
            public const string ADC_ENABLE_ADTIMER = "ADC_ENABLE_ADTIMER";
            public const string ADC_INTERRUPT_CONSISTENCY_CHECK = "ADC_INTERRUPT_CONSISTENCY_CHECK";
            public const string ADC_ECM_INTERRUPT_CONSISTENCY_CHECK = "ADC_ECM_INTERRUPT_CONSISTENCY_CHECK";
            public const string ADC_ISR_CATEGORY_2 = "ADC_ISR_CATEGORY_2";
            /// <summary>
            /// The group key ends in ShortName but the channel key two lines down ends in
            /// Shortname; the two spellings differ under any case-sensitive comparison.
            /// </summary>
            public const string AdcConf_AdcGroup_ShortName = "AdcConf_AdcGroup_ShortName";
            /// <summary>
            /// The only PreCompile entry whose value differs from its member name: the value is
            /// AdcConfig, without the underscore.
            /// </summary>
            public const string Adc_Config = "AdcConfig";
            public const string AdcConf_AdcChannel_Shortname = "AdcConf_AdcChannel_Shortname";
            public const string ADC_ECM_EIC8 = "ADC_ECM_EIC8";
            public const string ADC_ECM_EIC8_MASK = "ADC_ECM_EIC8_MASK";
            public const string ADC_TRACK_AND_HOLD = "ADC_TRACK_AND_HOLD";
            public const string ADC_ENABLE_PWM_DIAG = "ADC_ENABLE_PWM_DIAG";
            public const string ADC_IP_ADCK = "ADC_IP_ADCK";
            public const string ADC_IP_ADCJ = "ADC_IP_ADCJ";
            public const string ADC_IP_ADCH = "ADC_IP_ADCH";
            public const string ADC_NUM_OF_TEN_GROUP = "ADC_NUM_OF_TEN_GROUP";
            public const string ADC_VCR_PROCESS_WAIT_COUNT = "ADC_VCR_PROCESS_WAIT_COUNT";
            public const string ADC_HWIP_PBTYPES_H_FILE = "ADC_HWIP_PBTYPES_H_FILE";
            public const string ADC_HWIP_LLDRIVER_H_FILE = "ADC_HWIP_LLDRIVER_H_FILE";
            public const string ADC_ENABLE_PIC_TSEL = "ADC_ENABLE_PIC_TSEL";
            public const string ADC_ENABLE_PIC_COMMON = "ADC_ENABLE_PIC_COMMON";
            public const string ADC_ENABLE_ADC_TSEL = "ADC_ENABLE_ADC_TSEL";
        }
        /// <summary>
        /// Mixes three sorts of value: plain names equal to their member names, Adc{0}_... names
        /// that need a value filled into {0}, and ready-made C text using P2VAR or P2CONST. The
        /// class ends with two integer constants.
        /// </summary>
        public class PostBuild
        {
            public const string POST_COMMENT = "POST_COMMENT";
            /// <summary>
            /// DATA_TYPE, CONST and STATIC_CONST are plain words rather than ADC keys.
            /// STATIC_CONST's value is "STATIC CONST" with a space, so splitting on whitespace
            /// yields two tokens, and text written with an underscore will not equal it.
            /// </summary>
            public const string DATA_TYPE = "DATA_TYPE";
            public const string CONST = "CONST";
            public const string STATIC_CONST = "STATIC CONST";
            /// <summary>
            /// The PBCFG_C version keys cover AR major, minor and revision and SW major and minor,
            /// like the ADC_CFG_ and ADC_CBK_ sets, but they are distinct strings from both.
            /// </summary>
            public const string ADC_PBCFG_C_AR_RELEASE_MAJOR_VERSION = "ADC_PBCFG_C_AR_RELEASE_MAJOR_VERSION";
            public const string ADC_PBCFG_C_AR_RELEASE_MINOR_VERSION = "ADC_PBCFG_C_AR_RELEASE_MINOR_VERSION";
            public const string ADC_PBCFG_C_AR_RELEASE_REVISION_VERSION = "ADC_PBCFG_C_AR_RELEASE_REVISION_VERSION";
            public const string ADC_PBCFG_C_SW_MAJOR_VERSION = "ADC_PBCFG_C_SW_MAJOR_VERSION";
            public const string ADC_PBCFG_C_SW_MINOR_VERSION = "ADC_PBCFG_C_SW_MINOR_VERSION";
            /// <summary>
            /// Filled per unit: string.Format(Adc_GaaConfiguration, 0) gives
            /// "Adc0_GaaConfiguration" and with 1 gives "Adc1_GaaConfiguration"; every Adc{0}_Gaa
            /// name in this class is filled the same way.
            /// </summary>
            public const string Adc_GaaConfiguration = "Adc{0}_GaaConfiguration";
            /// <summary>
            /// The names from here to pWaittimeConfig have no slot and equal their member names.
            /// </summary>
            public const string ulStartOfDbToc = "ulStartOfDbToc";
            public const string pHWUnitConfig = "pHWUnitConfig";
            public const string pSgUnitConfig = "pSgUnitConfig";
            public const string pGroupConfig = "pGroupConfig";
            public const string pHwTriggConfig = "pHwTriggConfig";
            public const string pGroupHWTrigg = "pGroupHWTrigg";
            public const string pGroupSGTrigg = "pGroupSGTrigg";
            public const string pTriggOutConfigValue = "pTriggOutConfigValue";
            public const string pTriggOutConfigRegister = "pTriggOutConfigRegister";
            public const string pLimitCheckRange = "pLimitCheckRange";
            public const string pDmaUnitConfig = "pDmaUnitConfig";
            public const string pDmaHWUnitMapping = "pDmaHWUnitMapping";
            public const string pDmaSGUnitMapping = "pDmaSGUnitMapping";
            public const string pChannelToGroup = "pChannelToGroup";
            public const string pHwUnitIndex = "pHwUnitIndex";
            public const string pSgUnitIndex = "pSgUnitIndex";
            public const string pGroupRamData = "pGroupRamData";
            public const string pSgUnitRamData = "pSgUnitRamData";
            public const string pChannelToDisableEnable = "pChannelToDisableEnable";
            public const string ucMaxSwTriggGroups = "ucMaxSwTriggGroups";
            public const string ucNoOfGroups = "ucNoOfGroups";
            public const string ucMaxDmaChannels = "ucMaxDmaChannels";
            public const string ucNoOfChannels = "ucNoOfChannels";
            public const string ucMaxVirtualChannel = "ucMaxVirtualChannel";
            public const string pWaittimeConfig = "pWaittimeConfig";
            /// <summary>
            /// Another per-unit array name; {0} sits right after Adc with no separator, so filling
            /// it with 3 gives Adc3_GaaHWUnitConfig.
            /// </summary>
            public const string Adc_GaaHWUnitConfig = "Adc{0}_GaaHWUnitConfig";
            public const string pErrorNotificationPointer = "pErrorNotificationPointer";
            public const string pErrorNotificationPointerSG = "pErrorNotificationPointerSG";
            public const string pHwUnitBaseAddress = "pHwUnitBaseAddress";
            public const string pEicRegAddress = "pEicRegAddress";
            public const string pErrEicRegAddress = "pErrEicRegAddress";
            public const string aaPicTriggReg = "aaPicTriggReg";
            public const string pPicTriggControlRegs = "pPicTriggControlRegs";
            public const string pSgTriggReg = "pSgTriggReg";
            public const string ucSgUnitOffset = "ucSgUnitOffset";
            public const string ucSgUnitCount = "ucSgUnitCount";
            public const string blInterruptErr = "blInterruptErr";
            public const string blHasAdcTrgSel = "blHasAdcTrgSel";
            public const string usTrackHoldGroupSelect = "usTrackHoldGroupSelect";
            public const string ucTrackHoldEnable = "ucTrackHoldEnable";
            public const string ucTrackHoldWait = "ucTrackHoldWait";
            public const string Adc_GaaSgUnitConfig = "Adc{0}_GaaSgUnitConfig";
            public const string pSgUnitPicBaseAddress = "pSgUnitPicBaseAddress";
            public const string pTriggOutConfigBaseAddress = "pTriggOutConfigBaseAddress";
            public const string pQueue = "pQueue";
            public const string enFunctionalityModeType = "enFunctionalityModeType";
            public const string ucAdcSGQueueSize = "ucAdcSGQueueSize";
            public const string ucSgUnitId = "ucSgUnitId";
            public const string ucWaitTimeIndex = "ucWaitTimeIndex";
            public const string ucHwUnitId = "ucHwUnitId";
            public const string ucDmaChannelIndex = "ucDmaChannelIndex";
            public const string ucPicSetOffset = "ucPicSetOffset";
            public const string ulVcrProcessWait = "ulVcrProcessWait";
            public const string ucTrackAndHoldGroup = "ucTrackAndHoldGroup";
            public const string ulSgTriggValue = "ulSgTriggValue";
            public const string blPwmDiag = "blPwmDiag";
            public const string usSgSoftwareWaitTime = "usSgSoftwareWaitTime";
            /// <summary>
            /// Per-unit, like the other Adc{0}_Gaa names; the member names after it, up to
            /// ucTrackHoldControl, are fixed.
            /// </summary>
            public const string Adc_GaaGroupConfig = "Adc{0}_GaaGroupConfig";
            public const string pGroupNotificationPointer = "pGroupNotificationPointer";
            public const string enAdcSelfDiagMode = "enAdcSelfDiagMode";
            public const string ulDmaSourceAddress = "ulDmaSourceAddress";
            public const string ulAdcTimerPeriod = "ulAdcTimerPeriod";
            public const string ulAdcTimerPhaseDelay = "ulAdcTimerPhaseDelay";
            public const string ucStartVirChPtr = "ucStartVirChPtr";
            public const string usTriggerEdgeValue = "usTriggerEdgeValue";
            public const string ucAdcSelfdiagpinlevelMask = "ucAdcSelfdiagpinlevelMask";
            public const string ucAdcSelfDiagWireBreakPulseWidth = "ucAdcSelfDiagWireBreakPulseWidth";
            public const string ddNumberofSamples = "ddNumberofSamples";
            public const string ddGroupPriority = "ddGroupPriority";
            public const string ucHwUnitIndex = "ucHwUnitIndex";
            public const string ucSgUnitIndex = "ucSgUnitIndex";
            public const string ucChannelToGroupIndex = "ucChannelToGroupIndex";
            public const string ucScanMode = "ucScanMode";
            public const string enGroupReplacement = "enGroupReplacement";
            public const string blEnableDmaTransfer = "blEnableDmaTransfer";
            public const string enGroupAccessMode = "enGroupAccessMode";
            public const string enGroupConvMode = "enGroupConvMode";
            public const string enStreamBufferMode = "enStreamBufferMode";
            public const string blImplicitlyStopped = "blImplicitlyStopped";
            public const string ucChannelCount = "ucChannelCount";
            public const string blLimitCheckEnabled = "blLimitCheckEnabled";
            public const string ulLimitCheckInterruptMask1 = "ulLimitCheckInterruptMask1";
            public const string ulLimitCheckInterruptMask2 = "ulLimitCheckInterruptMask2";
            public const string blAdcEnableAdTimerTriggMode = "blAdcEnableAdTimerTriggMode";
            public const string blAdcEnableWiringBreakDetection = "blAdcEnableWiringBreakDetection";
            public const string ucTriggConfigIndex = "ucTriggConfigIndex";
            public const string ucPicTriggControlIndex = "ucPicTriggControlIndex";
            public const string ucPicTriggSelectIndex = "ucPicTriggSelectIndex";
            public const string ucTrackHoldControl = "ucTrackHoldControl";
            /// <summary>
            /// Two per-unit names back to back: filled with 2, they give Adc2_GaaHWGroupTrigg and
            /// Adc2_GaaDmaUnitConfig.
            /// </summary>
            public const string Adc_GaaHWGroupTrigg = "Adc{0}_GaaHWGroupTrigg";
            public const string Adc_GaaDmaUnitConfig = "Adc{0}_GaaDmaUnitConfig";
            public const string pDmaRegBaseaddress = "pDmaRegBaseaddress";
            public const string pDmaEicRegaddress = "pDmaEicRegaddress";
            public const string pDmaDescriptoraddress = "pDmaDescriptoraddress";
            public const string ulDmaResourceValue = "ulDmaResourceValue";
            public const string usDmaDescriptorPointer = "usDmaDescriptorPointer";
            public const string pDMACSEL = "pDMACSEL";
            public const string ucDmaUnit = "ucDmaUnit";
            public const string ucDmaRequestGroup = "ucDmaRequestGroup";
            /// <summary>
            /// This and the eleven names after it are all per-unit, each needing its unit number
            /// filled into {0} before use.
            /// </summary>
            public const string Adc_GaaChannelToGroup = "Adc{0}_GaaChannelToGroup";
            public const string Adc_GaaGroupRamData = "Adc{0}_GaaGroupRamData";
            public const string Adc_GaaHwUnit = "Adc{0}_GaaHwUnit";
            public const string Adc_GaaSGUnit = "Adc{0}_GaaSGUnit";
            public const string Adc_GaaHwUnitIndex = "Adc{0}_GaaHwUnitIndex";
            public const string Adc_GaaSgUnitIndex = "Adc{0}_GaaSgUnitIndex";
            public const string Adc_GaaSgUnitRamData = "Adc{0}_GaaSgUnitRamData";
            public const string Adc_GaaChannelToDisableEnable = "Adc{0}_GaaChannelToDisableEnable";
            public const string Adc_GaaSgUnitPriorityQueue = "Adc{0}_GaaSgUnitPriorityQueue";
            public const string Adc_GaaLimitCheckRange = "Adc{0}_GaaLimitCheckRange";
            public const string Adc_GaaSgTriggType = "Adc{0}_GaaSgTriggType";
            public const string Adc_GaaWaitTimeConfig = "Adc{0}_GaaWaitTimeConfig";
            /// <summary>
            /// Register-value names used as plain keys; the PICADTEN masks differ in member prefix
            /// (us, dd, ul), but in each case the value is the member name.
            /// </summary>
            public const string usSGVCOWR = "usSGVCOWR";
            public const string usWAITTR = "usWAITTR";
            public const string ulVCULLMTBR = "ulVCULLMTBR";
            public const string ulPIC2ADTENnx = "ulPIC2ADTENnx";
            public const string usPICADTEN40Mask = "usPICADTEN40Mask";
            public const string usPICADTEN41Mask = "usPICADTEN41Mask";
            public const string ddPICADTENxMask = "ddPICADTENxMask";
            public const string ulPICADTEN5Mask = "ulPICADTEN5Mask";
            public const string ulPICADTEN6Mask = "ulPICADTEN6Mask";
            public const string ulPICADTEN7Mask = "ulPICADTEN7Mask";
            public const string ulPICADTEN8Mask = "ulPICADTEN8Mask";
            /// <summary>
            /// Per-unit names with {0}; ADCJTSELMask between them is a fixed key.
            /// </summary>
            public const string Adc_GaaTriggOutConfigType = "Adc{0}_GaaTriggOutConfigType";
            public const string Adc_GaaTriggOutConfigRegister = "Adc{0}_GaaTriggOutConfigRegister";
            public const string ADCJTSELMask = "ADCJTSELMask";
            public const string Adc_GaaLimitCheckChannel = "Adc{0}_GaaLimitCheckChannel";
            public const string Adc_GaaPicTenRegisters = "Adc{0}_GaaPicTenRegisters";
            public const string pPicTenRegisters = "pPicTenRegisters";
            public const string StartSec = "StartSec";
            public const string StopSec = "StopSec";
            /// <summary>
            /// Unlike the Adc{0}_Gaa names, the Adc_Gaa... names from here to Adc_GaaHwTriggConfig
            /// carry no slot, so one name serves every unit, and formatting them with a unit number
            /// returns them unchanged.
            /// </summary>
            public const string Adc_GaaPicTriggSelectCurrent = "Adc_GaaPicTriggSelectCurrent";
            public const string Adc_GaaPicTriggConfigValue = "Adc_GaaPicTriggConfigValue";
            public const string Adc_GaaPicTriggSelectReg = "Adc_GaaPicTriggSelectReg";
            public const string aaPicTriggSelectRegs = "aaPicTriggSelectRegs";
            public const string Adc_GaaPicTriggControlRegs = "Adc_GaaPicTriggControlRegs";
            public const string aaPicTriggControlRegs = "aaPicTriggControlRegs";
            public const string Adc_GaaTriggConfig = "Adc_GaaTriggConfig";
            public const string aaTriggSelect = "aaTriggSelect";
            public const string usTriggEdge = "usTriggEdge";
            public const string Adc_GaaPicTriggControlValue = "Adc_GaaPicTriggControlValue";
            public const string aaPicTriggControlValue = "aaPicTriggControlValue";
            public const string ucPicTriggControlUsed = "ucPicTriggControlUsed";
            public const string Adc_GaaPicTriggSelectValue = "Adc_GaaPicTriggSelectValue";
            public const string aaPicTriggSelectValue = "aaPicTriggSelectValue";
            public const string ucPicTriggSelectUsed = "ucPicTriggSelectUsed";
            public const string Adc_GaaHwTriggConfig = "Adc_GaaHwTriggConfig";
            /// <summary>
            /// Plain member-name keys again, up to ulPicTriggConfigUsed.
            /// </summary>
            public const string pTriggConfig = "pTriggConfig";
            public const string pPicTriggControlValue = "pPicTriggControlValue";
            public const string pPicTriggSelectReg = "pPicTriggSelectReg";
            public const string pPicTriggSelectValue = "pPicTriggSelectValue";
            public const string pPicTriggSelectCurrent = "pPicTriggSelectCurrent";
            public const string pPicTriggConfigReg = "pPicTriggConfigReg";
            public const string pPicTriggConfigValue = "pPicTriggConfigValue";
            public const string ulPicTriggConfigUsed = "ulPicTriggConfigUsed";
            /// <summary>
            /// Type names given as plain keys; contrast the entries below, which hold full C text
            /// rather than a name.
            /// </summary>
            public const string Adc_PicTriggSelectRegGroupType = "Adc_PicTriggSelectRegGroupType";
            public const string Adc_PicTriggControlRegsType = "Adc_PicTriggControlRegsType";
            public const string Adc_TriggConfigType = "Adc_TriggConfigType";
            public const string Adc_PicTriggControlValueType = "Adc_PicTriggControlValueType";
            public const string Adc_PicTriggSelectValueType = "Adc_PicTriggSelectValueType";
            public const string Adc_HwTriggConfigType = "Adc_HwTriggConfigType";
            /// <summary>
            /// These values are C text built from the AUTOSAR P2VAR and P2CONST macros rather than
            /// key names. Each is wrapped in outer parentheses, so written before a C expression it
            /// reads as a cast. They contain commas and parentheses but no braces, so string.Format
            /// leaves them untouched.
            /// </summary>
            public const string Adc_PicTriggConfigRegType = "(P2VAR(volatile Adc_PicTriggConfigRegType, ADC_CONFIG_DATA, REGSPACE))";
            public const string Adc_PicTriggSelectRegsType = "(P2VAR(volatile Adc_PicTriggSelectRegsType, ADC_CONFIG_DATA, REGSPACE))";
            public const string Adc_PicTriggControlRegType = "(P2VAR(volatile Adc_PicTriggControlRegType, ADC_CONFIG_DATA, REGSPACE))";
            /// <summary>
            /// The one P2CONST entry, a pointer to const void; the other entries in this run are
            /// P2VAR pointers to volatile types.
            /// </summary>
            public const string VoidPtr = "(P2CONST(void, ADC_CONFIG_DATA, ADC_CONFIG_DATA))";
            public const string Adc_PicTriggRegType = "(P2VAR(volatile Adc_PicTriggRegType, ADC_CONFIG_DATA, REGSPACE))";
            public const string Adc_SgTriggRegType = "(P2VAR(volatile Adc_SgTriggRegType, ADC_CONFIG_DATA, REGSPACE))";
            /// <summary>
            /// The only integers in the file: 0 for multicycle and 32 for continuous. Unlike every
            /// other member, these are numeric values, not key text.
            /// </summary>
            public const int ADC_SCANMD_MULTICYCLE = 0;
            public const int ADC_SCANMD_CONTINUOUS = 32;
        }
        /// <summary>
        /// Version keys for the callback set plus ADC_CBK_FUNCTION; each value equals its member
        /// name.
        /// </summary>
        public class CallBack
        {
            public const string ADC_CBK_AR_RELEASE_MAJOR_VERSION = "ADC_CBK_AR_RELEASE_MAJOR_VERSION";
            public const string ADC_CBK_AR_RELEASE_MINOR_VERSION = "ADC_CBK_AR_RELEASE_MINOR_VERSION";
            public const string ADC_CBK_AR_RELEASE_REVISION_VERSION = "ADC_CBK_AR_RELEASE_REVISION_VERSION";
            public const string ADC_CBK_SW_MAJOR_VERSION = "ADC_CBK_SW_MAJOR_VERSION";
            public const string ADC_CBK_SW_MINOR_VERSION = "ADC_CBK_SW_MINOR_VERSION";
            public const string ADC_CBK_FUNCTION = "ADC_CBK_FUNCTION";
        }
        /// <summary>
        /// Section labels, each equal to its member name; the suffixes 32, 16, 8, PTR, BOOLEAN and
        /// UNSPECIFIED are part of the text, not parameters.
        /// </summary>
        public class MemorySection
        {
            public const string DBTOC_DATA_UNSPECIFIED = "DBTOC_DATA_UNSPECIFIED";
            public const string CONFIG_DATA_UNSPECIFIED = "CONFIG_DATA_UNSPECIFIED";
            public const string CONFIG_DATA_32 = "CONFIG_DATA_32";
            public const string CONFIG_DATA_16 = "CONFIG_DATA_16";
            public const string CONFIG_DATA_8 = "CONFIG_DATA_8";
            public const string CONFIG_DATA_PTR = "CONFIG_DATA_PTR";
            public const string VAR_NO_INIT_UNSPECIFIED = "VAR_NO_INIT_UNSPECIFIED";
            public const string VAR_NO_INIT_8 = "VAR_NO_INIT_8";
            public const string VAR_NO_INIT_BOOLEAN = "VAR_NO_INIT_BOOLEAN";
        }
    }
}
