/*
 * Supplies the U2x device data that the shared MCU intermediate builder turns into generated
 * configuration. It does this through overridden tables of pre-compile symbols, global data names,
 * DEM events and RAM regions, and through overrides that compute each item from the configuration
 * repository. Each Compute method tagged with an IntermediateItem number reads containers under
 * Mcu or McuModuleConfiguration and returns a BaseIntermediateItem tree whose child order follows
 * the fields of a C structure. The ECM helpers share one scheme: an error source whose name ends
 * in _ID_n sets bit n % 32 of 32-bit word n / 32, over numOfEcmReg words and, for per-core arrays,
 * mcuPECount rows. Enum strings become register values through local lookup maps, and in most of
 * them an unknown string yields 0. The clock setting entries point at the domain and CLM arrays by
 * McuClockSettingId, so those methods must agree on naming.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.McuCommon.Intermediate;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.McuCommon.Validation;
using Elmerex.Generator.McuCommon.Utils;
using Elmerex.Generator.McuCommon.Const;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.McuCommon.MapName;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.McuU2x.Common.MapName;
using System.Text.RegularExpressions;
using Elmerex.Generator.McuU2x.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
namespace Elmerex.Generator.McuU2x.Common.Intermediate
{
    /// <summary>
    /// Derives from CommonIntermediate. The ECM sizes, PE lists and register tables are virtual
    /// properties, so a derived device class can change core counts, word counts or parameter lists
    /// without rewriting the computations that read them.
    /// </summary>
    public class McuU2xIntermediate : CommonIntermediate
    {
        /// <summary>
        /// The MCU notification is the only function type listed for this device.
        /// </summary>
        protected override string[] FuncTypes { get; set; } = new string[]{ CommonMapName.CommonMap.McuNotification };

        /// <summary>
        /// Maps each generated global symbol to a configuration parameter name and an integer that
        /// the base class consumes; the integers are kept exactly as given.
        /// </summary>
        protected override Dictionary<string, KeyValuePair<string, int>> PreCompileRelatedParam { get; set; } = new Dictionary<string, KeyValuePair<string, int>>{ 
        {"MCU_CLOCK_RESPONSE_WAIT_CNT_NUM", new KeyValuePair<string, int>("McuClockResponseWaitCount", 4)},
         {"MCU_MCU_MODE_NUM", new KeyValuePair<string, int>("McuNumberOfMcuModes", 2)}
    };
        /// <summary>
        /// Keys are boolean parameter names in the configuration and values are the symbol each one
        /// produces. Every symbol value in this map also appears in PreCompGlobalSymbolsList, and
        /// the last three take their names from CommonMapName constants that the symbol list uses
        /// as well, so renaming a constant keeps both tables in step.
        /// </summary>
        protected override Dictionary<string, string> PreCompileSimpleOnOffParamInGenCfg { get; set; } = new Dictionary<string, string>
                {
            {"McuVersionInfoApi", "MCU_VERSION_INFO_API"},
            {"McuPerformResetApi", "MCU_PERFORM_RESET_API"},
            {"McuGetRamStateApi", "MCU_GET_RAM_STATE_API"},
            {"McuInitClock", "MCU_INIT_CLOCK"},
            {"McuNoPll", "MCU_NO_PLL"},
            {"McuSwResetCall", "MCU_SW_RESET_CALL_API"},
            {"McuDevErrorDetect", "MCU_DEV_ERROR_DETECT"},
            {"McuVersionCheckExternalModules", "MCU_VERSION_CHECK_EXT_MODULES"},
            {"McuCriticalSectionProtection", "MCU_CRITICAL_SECTION_PROTECTION"},
            {"McuProvideRAMStateISR", "MCU_PROVIDE_RAM_STATE_ISR"},
            {"McuSoftwareResetTriggerSelect", "MCU_SWRESET_APPLICATION_RESET"},
            {"McuEcmResetTriggerSelect", "MCU_ECMRESET_APPLICATION_RESET"},
            {"McuVmonDiagOperation", "MCU_VMON_DIAG_OPERATION"},
            {"McuDmonDiagOperation", "MCU_DMON_DIAG_OPERATION"},
            {"McuEcmErrorOutCheckerClearVerify", "MCU_ECM_ERROROUTC_CLEAR_VERIFY"},
            {"McuEcmInterruptConsistencyCheck", "MCU_ECM_INTERRUPT_CONSISTENCY_CHECK"},
            {"McuClearAndSetWakeupFactorApi", CommonMapName.CDFDesign.MCU_CLEARANDSETWAKEUPFACTOR_API},
            {"McuGetWakeupFactorApi", CommonMapName.CDFDesign.MCU_GETWAKEUPFACTOR_API},
            {"McuReleaseIoBufferHoldApi", CommonMapName.CDFDesign.MCU_RELEASEIOBUFFERHOLD_API}
        };

        /// <summary>
        /// Names of all pre-compile symbols for this device. Each name emitted by
        /// PreCompileSimpleOnOffParamInGenCfg, GeneratePreCompileEiintFeintApi,
        /// GenerateMcuDmonDiagFilterOperation, ComputeMcuPowerGoodCount and GenerateMacroDeviceDiff
        /// is found here, so a symbol added to one of those methods has a matching entry to add.
        /// </summary>
        protected override List<string> PreCompGlobalSymbolsList { get; set; } = new List<string>
        {
            "MCU_INSTANCE_ID_VALUE",
            "MCU_VERSION_INFO_API",
            "MCU_PERFORM_RESET_API",
            "MCU_GET_RAM_STATE_API",
            "MCU_INIT_CLOCK",
            "MCU_NO_PLL",
            "MCU_SW_RESET_CALL_API",
            "MCU_DEV_ERROR_DETECT",
            "MCU_VERSION_CHECK_EXT_MODULES",
            "MCU_CRITICAL_SECTION_PROTECTION",
            "MCU_CLMA_OPERATION",
            "MCU_PROVIDE_RAM_STATE_ISR",
            "MCU_FEINT_ISR_API",
            "MCU_EIINT_EIC8_ISR_API",
            "MCU_EIINT_EIC9_ISR_API",
            "MCU_ECM_OPERATION",
            "MCU_SWRESET_APPLICATION_RESET",
            "MCU_ECMRESET_APPLICATION_RESET",
            "MCU_WDTB4RESET_APPLICATION_RESET",
            "MCU_VMON_DIAG_OPERATION",
            "MCU_DMON_DIAG_OPERATION",
            "MCU_DMON_DIAG_FILTER_OPERATION",
            "MCU_ECM_ERROROUTC_CLEAR_VERIFY",
            "MCU_ECM_INTERRUPT_CONSISTENCY_CHECK",
            "MCU_ISR_CATEGORY_2",
            "MCU_RAM_ECCECM_SETTING_INITRAMSECTION",
            CommonMapName.CDFDesign.MCU_VMON_VDDDE_ENABLE,
            CommonMapName.CDFDesign.MCU_VMON_EVCCDE_ENABLE,
            CommonMapName.CDFDesign.MCU_SWDTRESET_ENABLE,
            CommonMapName.CDFDesign.MCU_STANDBY_RST_ENABLE,
            CommonMapName.CDFDesign.MCU_SWDT_SYS_RST_ENABLE,
            CommonMapName.CDFDesign.MCU_WDTBA_SYS_RST_ENABLE,
            CommonMapName.CDFDesign.MCU_SWDT_APP_RST_ENABLE,
            CommonMapName.CDFDesign.MCU_DEEPSTOP_RST_ENABLE,
            CommonMapName.CDFDesign.MCU_ICUM_SW_SYS_RST_ENABLE,
            CommonMapName.CDFDesign.MCU_ICUM_SW_APP_RST_ENABLE,
            CommonMapName.CDFDesign.MCU_EXTERNAL_CLOCKOUT_FOUT,
            CommonMapName.CDFDesign.MCU_VMON_ISOVDDDE_ENABLE,
            CommonMapName.CDFDesign.MCU_BACKUP_CLOCK_ENABLE,
            CommonMapName.CDFDesign.MCU_DISTRIBUTE_PLL_CLOCK_API,
            CommonMapName.CDFDesign.MCU_PLLCLKS_USED,
            CommonMapName.CDFDesign.MCU_RESKCPROT_USED,
            CommonMapName.CDFDesign.MCU_CLOCK_GENERATOR_TRIGGER,
            CommonMapName.CDFDesign.MCU_CLOCK_SELECTOR_ENABLE,
            CommonMapName.CDFDesign.MCU_TOTAL_PE_NUM,
            CommonMapName.CDFDesign.MCU_PROCESSOR_ELEMENT_2,
            CommonMapName.CDFDesign.MCU_PROCESSOR_ELEMENT_3,
            CommonMapName.CDFDesign.MCU_PROCESSOR_ELEMENT_4,
            CommonMapName.CDFDesign.MCU_PROCESSOR_ELEMENT_5,
            CommonMapName.CDFDesign.MCU_CLEARANDSETWAKEUPFACTOR_API,
            CommonMapName.CDFDesign.MCU_GETWAKEUPFACTOR_API,
            CommonMapName.CDFDesign.MCU_RELEASEIOBUFFERHOLD_API,
            CommonMapName.CDFDesign.MCU_MODE_TRANSITION_SUPPORT,
            "MCU_CLMA_ECMERR_CLEAR",
            "MCU_PRESTART_CLMA_ADDRESS",
            "MCU_POWER_GOOD_COUNTER_VALUE",
            "MCU_DEVICE_U2X",
            "MCU_DEVICE_E2X",
            "MCU_PLL_CLK_DIV_NUM",
            "MCU_CPU_SYS_PLL_CLK_NUM",
            "MCU_MAIN_OSC_ENABLE",
            "MCU_PLL_ENABLE",
            "MCU_HSOSC_ENABLE",
            "MCU_PLL_ADDRESS"
        };

	/// <summary>
	/// Names of generated global data. The list includes three of the handle groups from
	/// GeneratePreCompileHandles, both keys of PreCompileRelatedParam, every name
	/// GeneratePreCompileSpecifyGlobalData emits, and the six DEM event names.
	/// </summary>
	protected override List<string> PreCompGlobalDataList { get; set; } = new List<string>
	{
            "McuRamSectorSettingConf",
            "McuModuleConfiguration",
            "McuClockSettingConfig",
            "MCU_MAX_RAMSETTING",
            "MCU_CONFIGURED_CLOCK_SETTING_NUM",
            "MCU_CLOCK_RESPONSE_WAIT_CNT_NUM",
            "MCU_VMON_WAIT_CNT_NUM",
            "MCU_DMON_WAIT_CNT_NUM",
            "MCU_DMON_WAIT_CNT_NUM_PLL_240MHZ",
            "MCU_DMON_WAIT_CNT_NUM_PLL_320MHZ",
            "MCU_DMON_WAIT_CNT_NUM_PLL_400MHZ",
            "MCU_DMON_WAIT_CNT_NUM_PLL_120MHZ",
            "MCU_DMON_WAIT_CNT_NUM_PLL_160MHZ",
            "MCU_DMON_WAIT_CNT_NUM_PLL_200MHZ",
            "MCU_MCU_MODE_NUM",
            "MCU_DMONDIAG_CLEARRETRY_MAX",
            CommonMapName.CDFDesign.MCU_CONFIGURED_MODE_SETTING_NUM,
            "MCU_CLOCK_REFLECT_WAIT_CNT_NUM",
            "MCU_VMON_FILTER_WAIT_CNT_NUM",
            "MCU_CLOCK_OUT_STOP",
            "MCU_CLOCK_OUT_DIV_SYNC",
            "MCU_CLOCK_OUT_DIV_STOP",
            "MCU_E_CLOCK_FAILURE",
            "MCU_E_ECM_INT_INCONSISTENT",
            "MCU_E_ECM_INIT_FAILURE",
            "MCU_E_DMON_DIAG_FAILURE",
            "MCU_E_VMON_DIAG_FAILURE",
            "MCU_E_MODE_TRANSITION_FAILURE"
	};

	/// <summary>
	/// Each DEM event name maps to the identical symbol name. The same six names close
	/// PreCompGlobalDataList.
	/// </summary>
	protected override Dictionary<String, String> PreCompileDemEventGenCfg { get; set; } = new Dictionary<string, string>
	{
		{"MCU_E_CLOCK_FAILURE", "MCU_E_CLOCK_FAILURE"},
		{"MCU_E_ECM_INT_INCONSISTENT", "MCU_E_ECM_INT_INCONSISTENT"},
		{"MCU_E_ECM_INIT_FAILURE", "MCU_E_ECM_INIT_FAILURE"},
		{"MCU_E_VMON_DIAG_FAILURE", "MCU_E_VMON_DIAG_FAILURE"},
		{"MCU_E_DMON_DIAG_FAILURE", "MCU_E_DMON_DIAG_FAILURE"},
        {"MCU_E_MODE_TRANSITION_FAILURE", "MCU_E_MODE_TRANSITION_FAILURE"}
	};

        /// <summary>
        /// RAM regions of the device, each given as a name, a first and a last address, and a final
        /// value of 4. For example, LRAM0 runs from 0xFDC00000 to 0xFDC0FFFC and CRAM2 from
        /// 0xFE400000 to 0xFE5FFFFC.
        /// </summary>
        protected override List<CommonValidation.RamSize> RameSizeInfo { get; set; } = new List<CommonValidation.RamSize>
        {
            new CommonValidation.RamSize("LRAM0", 0xFDC00000L, 0xFDC0FFFCL, 4L),
            new CommonValidation.RamSize("LRAM1", 0xFDA00000L, 0xFDA0FFFCL, 4L),
            new CommonValidation.RamSize("LRAM2", 0xFD800000L, 0xFD80FFFCL, 4L),
            new CommonValidation.RamSize("LRAM3", 0xFD600000L, 0xFD60FFFCL, 4L),
            new CommonValidation.RamSize("LRAM_SELF", 0xFDE00000L, 0xFDE0FFFCL, 4L),
            new CommonValidation.RamSize("CRAM0", 0xFE000000L, 0xFE07FFFCL, 4L),
            new CommonValidation.RamSize("CRAM1", 0xFE100000L, 0xFE17FFFCL, 4L),
            new CommonValidation.RamSize("CRAM2", 0xFE400000L, 0xFE5FFFFCL, 4L),
            new CommonValidation.RamSize("CRAM3", 0xFE800000L, 0xFE83FFFCL, 4L)
        };

        /// <summary>
        /// Four count parameters that calEcmErrorOutClrConfigRegValue reads in this order. Each one
        /// gives one word of aaEcmErrorOutClrConfigRegValue.
        /// </summary>
        protected virtual List<string> mcuEcmErrorOutZClearMaskCountList { get; set; } = new List<string>
        {
            McuECM.McuEcmErrorOutZClearMaskCount0,
            McuECM.McuEcmErrorOutZClearMaskCount1,
            McuECM.McuEcmErrorOutZClearMaskCount2,
            McuECM.McuEcmErrorOutZClearMaskCount3
        };

        /// <summary>
        /// Drives calEcmErrorSourceRegValues. Each key names an output array, and its list holds
        /// the ECM detail parameters read for that array. In the interrupt-type list, the type
        /// select entry is recognised by its definition name, and the four PE entries are read as
        /// booleans.
        /// </summary>
        protected virtual Dictionary<string, List<string>> dicEcmParam { get; set; } = new Dictionary<string, List<string>>
        {
            {"aaEcmIntTypeRegValue", new List<string> { McuECM.McuEcmErrorTypeSelect,
                                                    McuECM.McuEcmErrorInterruptPE0,
                                                    McuECM.McuEcmErrorInterruptPE1,
                                                    McuECM.McuEcmErrorInterruptPE2,
                                                    McuECM.McuEcmErrorInterruptPE3} },
            {"aaEcmInternalResetRegValue", new List<string> { McuECM.McuEcmErrorInternalReset } },
            {"aaEcmErrorMaskRegValue", new List<string> { McuECM.McuEcmErrorOutputMask } }
        };

        /// <summary>
        /// Field names of the configuration-set structure for this device. Three of the names come
        /// from CommonMapName constants and the rest are plain strings.
        /// </summary>
        protected override List<string> FieldConfigSetStruc { get; set; } = new List<string>
        {
            "ulStartOfDbToc",
            "pClockSetting",
            "pEcmSetting",
            "pRamSetting",
            CommonMapName.CommonMap.pMcuFeintNotificationFuncPtr,
            CommonMapName.CommonMap.pMcuEiintDCLSNotificationFuncPtr,
            CommonMapName.CommonMap.pMcuEiintNotificationFuncPtr,
            "pVmonSetting",
            "pModeSetting"
        };

        /// <summary>
        /// Per-core interrupt parameters. The position of each entry is the row index in
        /// aaEcmIntNotificationValue, so the list must not be longer than mcuPECount.
        /// </summary>
        protected virtual List<string> mcuEcmErrorInterruptPEList { get; set; } = new List<string>
        {
                McuECM.McuEcmErrorInterruptPE0,
                McuECM.McuEcmErrorInterruptPE1,
                McuECM.McuEcmErrorInterruptPE2,
                McuECM.McuEcmErrorInterruptPE3
        };

        /// <summary>
        /// Number of cores, which is the row count of every per-core ECM array. The PE lists in
        /// this class each hold four entries to match.
        /// </summary>
        protected virtual int mcuPECount { get; set; } = 4;

        /// <summary>
        /// Number of 32-bit ECM words per array. Error IDs 0 to 351 fit (11 × 32 = 352), and
        /// reservedRegValue needs at least this many entries because it is indexed by word.
        /// </summary>
        protected virtual int numOfEcmReg { get; set; } = 11;

        /// <summary>
        /// Per-core output mask parameters. The position of each entry is the row index in
        /// aaEcmErrorTriggerMaskRegValue.
        /// </summary>
        protected virtual List<string> mcuEcmErrorOutputZMaskList { get; set; } = new List<string>()
        {
            McuECM.McuEcmErrorOutputZMask0,
            McuECM.McuEcmErrorOutputZMask1,
            McuECM.McuEcmErrorOutputZMask2,
            McuECM.McuEcmErrorOutputZMask3
        };

        /// <summary>
        /// Added word by word to every core's trigger mask in calEcmErrorTriggerMaskRegValue. There
        /// is one entry per ECM word, eleven in all, matching numOfEcmReg.
        /// </summary>
        protected virtual List<uint> reservedRegValue { get; set; } = new List<uint>()
        {
            0x80EFFFFF,
            0x00C08088,
            0xF8F0EEFE,
            0xF0F8F8F8,
            0x7FFFC000,
            0xF03FF0F8,
            0xFFFFFFF0,
            0x7FFCE8C6,
            0x7FFCE8C6,
            0x7FFCE8C6,
            0x7FFCE8C6,
        };

        /// <summary>
        /// The parameterless constructor resolves the logger, repository, intermediate data and
        /// basic configuration from ObjectFactory, then chains to the main constructor.
        /// </summary>
        public McuU2xIntermediate() : this(
            ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IRepository>(),
            ObjectFactory.GetInstance<IIntermediateData>(),
            ObjectFactory.GetInstance<IBasicConfiguration>())
        { }

        /// <summary>
        /// All state lives in the base class; this constructor only forwards the dependencies.
        /// </summary>
        public McuU2xIntermediate(ILogger Logger,
            IRepository Repo, IIntermediateData interdata,
            IBasicConfiguration BasicConfiguration)
            : base(Logger, Repo, interdata, BasicConfiguration)
        {
            //do nothing
        }

        /// <summary>
        /// Emits STD_ON or STD_OFF for three ISR symbols, one per ECM error type. A symbol is
        /// STD_ON when any ECM detail setting of that type routes its interrupt to at least one of
        /// PE0 to PE3. With no detail settings, or none of that type, the symbol stays STD_OFF.
        /// Example: a single detail with type EI_LEVEL and PE2 true makes MCU_EIINT_EIC8_ISR_API
        /// STD_ON, while the FEINT and EIC9 symbols stay STD_OFF.
        /// </summary>
        protected override List<BaseIntermediateItem> GeneratePreCompileEiintFeintApi()
        {
            // Holds three items, one per entry of dicECMDetail.
            List<BaseIntermediateItem> listResult = new List<BaseIntermediateItem>();

            // Keys are the emitted symbols, and values are the McuEcmErrorTypeSelect strings each
            // one tests.
            Dictionary<string, string> dicECMDetail = new Dictionary<string, string>
            {
                { "MCU_FEINT_ISR_API", "FE_LEVEL" },
                { "MCU_EIINT_EIC8_ISR_API", "EI_LEVEL" },
                { "MCU_EIINT_EIC9_ISR_API", "DCLS_EI_LEVEL" }
            };
            // Read once and scanned again for each symbol. PE parameters that are missing count as
            // false through GetValueOrDefault.
            IList<Container> allECMDetail
= McuModuleConfiguration.GetChildsByDefName("McuEcmDetailSetting", 0);

            foreach (KeyValuePair<string, string> pair in dicECMDetail)
            {
                bool isErrorOccurred = false;
                // The default is STD_OFF and changes only on a positive match.
                string result = CommonMapName.CDFDesign.STD_OFF;
                foreach (Container con in allECMDetail)
                {
                    if (pair.Value == McuCommonUtils.GetStringValue(con, CommonMapName.CommonEcm.McuEcmErrorTypeSelect))
                    {
                        isErrorOccurred = McuCommonUtils.GetParamValue<bool>(con, McuECM.McuEcmErrorInterruptPE0).GetValueOrDefault()
                        || McuCommonUtils.GetParamValue<bool>(con, McuECM.McuEcmErrorInterruptPE1).GetValueOrDefault()
                        || McuCommonUtils.GetParamValue<bool>(con, McuECM.McuEcmErrorInterruptPE2).GetValueOrDefault()
                        || McuCommonUtils.GetParamValue<bool>(con, McuECM.McuEcmErrorInterruptPE3).GetValueOrDefault();
                        // Stops at the first match, so a later detail of the same type cannot turn
                        // the symbol off again.
                        if (isErrorOccurred)
                        {
                            result = CommonMapName.CDFDesign.STD_ON;
                            break;
                        }
                    }
                }
                // Adds one item per map entry, in the map's order.
                listResult.Add(new BaseIntermediateItem(pair.Key, result));

            }

            return listResult;
        }

        /// <summary>
        /// The filter operation is STD_OFF only when McuDmonFilterSelect contains
        /// MCU_VMON_DMONFLTW_NONE. Any other selection, for example MCU_VMON_DMONFLTW_4, gives
        /// STD_ON. ComputeMcuVmonSettingStructure tests this symbol before adding the DMON filter
        /// register.
        /// </summary>
        protected override BaseIntermediateItem GenerateMcuDmonDiagFilterOperation()
        {
            Container dmonDetailSet = Repo.GetContainerByDefName(this.Mcu, "McuDmonDetailSettingConf", 0);
            // Contains is a substring test, so any selection string that includes
            // MCU_VMON_DMONFLTW_NONE also counts as none.
            string fltSettingVal = McuCommonUtils.GetStringValue(dmonDetailSet, "McuDmonFilterSelect");
            string val = fltSettingVal.Contains("MCU_VMON_DMONFLTW_NONE") ? CommonMapName.CDFDesign.STD_OFF : CommonMapName.CDFDesign.STD_ON;
            BaseIntermediateItem result = new BaseIntermediateItem("MCU_DMON_DIAG_FILTER_OPERATION", val);

            return result;
        }

        /// <summary>
        /// Collects the handle macros for RAM sectors, module configurations, clock settings, modes
        /// and each reset reason. The format strings turn an index into a typed cast: an index of 2
        /// for a clock setting gives (Mcu_ClockType)2, and an index of 1 for a module configuration
        /// gives (&amp;Mcu_GaaConfiguration[1]).
        /// </summary>
        protected override List<BaseIntermediateItem> GeneratePreCompileHandles()
        {
            List<BaseIntermediateItem> result = new List<BaseIntermediateItem>();

            result.AddRange(GenerateParamConfigurationHandles(
                "McuRamSectorSettingConf", "(Mcu_RamSectionType){0}", "", false, 0));

            result.AddRange(GenerateParamConfigurationHandles(
                "McuModuleConfiguration", "(&Mcu_GaaConfiguration[{0}])", "", false, 0));

            result.AddRange(GenerateParamConfigurationHandles(
                "McuClockSettingConfig", "(Mcu_ClockType){0}", "", false, 0));

            // Only the mode and reset groups pass a parameter name (McuMode and McuResetReason) to
            // the shared generator; the first three pass an empty string.
            result.AddRange(GenerateParamConfigurationHandles(
                "McuModeSettingConf",
                "(Mcu_ModeType){0}",
                "McuMode",
                false,
                0));

            // Reset reason names come from the base class. Null or empty entries are dropped, so
            // no handle group is built for an unnamed domain.
            List<string> resetDomains = GetResetReasonNames
                .Where(r => !string.IsNullOrEmpty(r))
                .ToList();
            foreach (string resetDomain in resetDomains)
            {
                // Each reset domain gets its own handle group, cast to Mcu_ResetType, and is the
                // only group called with true as the fourth argument.
                result.AddRange(GenerateParamConfigurationHandles(
                    resetDomain,
                    "(Mcu_ResetType){0}",
                    "McuResetReason",
                    true,
                    0));
            }

            return result;
        }

        /// <summary>
        /// Fixed switches and register name aliases for U2x that do not depend on the
        /// configuration. Every name emitted here also appears in PreCompGlobalSymbolsList.
        /// MCU_DEVICE_U2X is STD_ON and MCU_DEVICE_E2X is STD_OFF.
        /// </summary>
        protected override List<BaseIntermediateItem> GenerateMacroDeviceDiff()
        {
            List<BaseIntermediateItem> listIntermediate = new List<BaseIntermediateItem>();

            // The first nineteen entries use CommonMapName constants for both name and value; only
            // a few, such as WDTBA system reset, deep-stop reset and both ICUM resets, are
            // switched on.
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_VMON_VDDDE_ENABLE, CommonMapName.CDFDesign.STD_OFF));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_VMON_EVCCDE_ENABLE, CommonMapName.CDFDesign.STD_OFF));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_SWDTRESET_ENABLE, CommonMapName.CDFDesign.STD_OFF));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_STANDBY_RST_ENABLE, CommonMapName.CDFDesign.STD_OFF));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_SWDT_SYS_RST_ENABLE, CommonMapName.CDFDesign.STD_OFF));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_WDTBA_SYS_RST_ENABLE, CommonMapName.CDFDesign.STD_ON));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_SWDT_APP_RST_ENABLE, CommonMapName.CDFDesign.STD_OFF));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_DEEPSTOP_RST_ENABLE, CommonMapName.CDFDesign.STD_ON));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_ICUM_SW_SYS_RST_ENABLE, CommonMapName.CDFDesign.STD_ON));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_ICUM_SW_APP_RST_ENABLE, CommonMapName.CDFDesign.STD_ON));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_EXTERNAL_CLOCKOUT_FOUT, CommonMapName.CDFDesign.STD_ON));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_VMON_ISOVDDDE_ENABLE, CommonMapName.CDFDesign.STD_ON));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_BACKUP_CLOCK_ENABLE, CommonMapName.CDFDesign.STD_OFF));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_DISTRIBUTE_PLL_CLOCK_API, CommonMapName.CDFDesign.STD_ON));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_PLLCLKS_USED, CommonMapName.CDFDesign.STD_OFF));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_RESKCPROT_USED, CommonMapName.CDFDesign.STD_OFF));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_CLOCK_GENERATOR_TRIGGER, CommonMapName.CDFDesign.STD_ON));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_CLOCK_SELECTOR_ENABLE, CommonMapName.CDFDesign.STD_ON));
            listIntermediate.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_MODE_TRANSITION_SUPPORT, CommonMapName.CDFDesign.STD_ON));
            // From here on, names and values are plain strings. Values such as
            // MCU_CLMA0CTL_ADDRESS or MCU_CLKD_PLLC are emitted as symbol names, not numbers.
            listIntermediate.Add(new BaseIntermediateItem("MCU_CLMA_ECMERR_CLEAR", "STD_ON"));
            listIntermediate.Add(new BaseIntermediateItem("MCU_PRESTART_CLMA_ADDRESS", "MCU_CLMA0CTL_ADDRESS"));
            listIntermediate.Add(new BaseIntermediateItem("MCU_DEVICE_U2X", "STD_ON"));
            listIntermediate.Add(new BaseIntermediateItem("MCU_DEVICE_E2X", "STD_OFF"));
            listIntermediate.Add(new BaseIntermediateItem("MCU_PLL_CLK_DIV_NUM", "MCU_CLKD_PLLC"));
            listIntermediate.Add(new BaseIntermediateItem("MCU_CPU_SYS_PLL_CLK_NUM", "MCU_OPBT11_CKDIVMD"));
            listIntermediate.Add(new BaseIntermediateItem("MCU_MAIN_OSC_ENABLE", "STD_ON"));
            listIntermediate.Add(new BaseIntermediateItem("MCU_PLL_ENABLE", "STD_ON"));
            listIntermediate.Add(new BaseIntermediateItem("MCU_HSOSC_ENABLE", "STD_ON"));
            listIntermediate.Add(new BaseIntermediateItem("MCU_PLL_ADDRESS", "MCU_PLLS_ADDRESS"));

            return listIntermediate;
        }

        /// <summary>
        /// Builds the global data values. These are fixed counts from McuMap, the seven DMON wait
        /// counts derived from the main oscillator and the DMON filter, and the number of mode
        /// settings. All names emitted here are listed in PreCompGlobalDataList.
        /// </summary>
        protected override List<BaseIntermediateItem> GeneratePreCompileSpecifyGlobalData()
        {
            List<BaseIntermediateItem> allGDList = new List<BaseIntermediateItem>
            {
                new BaseIntermediateItem("MCU_CLOCK_REFLECT_WAIT_CNT_NUM", McuMap.McuClockRefWaitCntVal),
                new BaseIntermediateItem("MCU_VMON_FILTER_WAIT_CNT_NUM", McuMap.McuVmonWaitFilterCntVal),
                new BaseIntermediateItem("MCU_CLOCK_OUT_STOP", McuMap.McuClockOutStopVal),
                new BaseIntermediateItem("MCU_CLOCK_OUT_DIV_SYNC", McuMap.McuClockOutDivSyncVal),
                new BaseIntermediateItem("MCU_CLOCK_OUT_DIV_STOP", McuMap.McuClockOutDivStopVal),
            };

            #region Conversion for MCU_VMON_WAIT_CNT_NUM
            // The VMON wait count is taken directly from McuMap with no calculation.
            allGDList.Add(new BaseIntermediateItem("MCU_VMON_WAIT_CNT_NUM", McuMap.McuVmonWaitCntNumVal));
            #endregion

            #region Conversion for MCU_DMON_WAIT_CNT_NUM

            //Definition container for the value of DMON_WAIT_CNT_NUM calculation
            Dictionary<string, double> mosc = new Dictionary<string, double>
            {
                { "MCU_MOSC_16MHZ", 5 },
                { "MCU_MOSC_20MHZ", 4 },
                { "MCU_MOSC_24MHZ", 3.33 },
                { "MCU_MOSC_40MHZ", 4 },
            };

            // Factor for each DMON filter selection. For window sizes of 2 and above the factor is
            // the window plus two; NONE and 1 both give 3.
            Dictionary<string, double> _fltr = new Dictionary<string, double>
            {
                { "MCU_VMON_DMONFLTW_NONE", 3 },
                { "MCU_VMON_DMONFLTW_1", 3 },
                { "MCU_VMON_DMONFLTW_2", 4 },
                { "MCU_VMON_DMONFLTW_4", 6 },
                { "MCU_VMON_DMONFLTW_8", 10 },
                { "MCU_VMON_DMONFLTW_16", 18 },
                { "MCU_VMON_DMONFLTW_32", 34 },
                { "MCU_VMON_DMONFLTW_64", 66 },
                { "MCU_VMON_DMONFLTW_128", 130 }
            };
            #region Calc MCU_DMON_WAIT_CNT_NUM

            // Only the first clock setting whose McuMainOscSelect is not MCU_MOSC_DISABLE counts.
            // Its factor is looked up in the mosc table (16 MHz 5, 20 MHz 4, 24 MHz 3.33, 40 MHz
            // 4). A value missing from that table leaves the factor at 0, which makes every DMON
            // count 0.
            IList<Container> confClockSetting
        = Repo.GetContainersByDefName(Mcu, "McuClockSettingConfig", 0);

            double mosc_plm = 0;
            int Ref_stat = 0;

            foreach (Container item in confClockSetting)
            {
                string value = McuCommonUtils.GetStringValue(item, "McuMainOscSelect");

                if (value.Equals("MCU_MOSC_DISABLE") == false)
                {
                    // Value of OSC PLM
                    mosc.TryGetValue(value, out mosc_plm);
                    // Ref_stat records that an enabled oscillator was found. It stays 0 when every
                    // setting is disabled or there are no clock settings.
                    Ref_stat = 1;
                    break;
                }
            }
            if(Ref_stat == 1)
            {
                // The DMON detail container is read only on this path. An unknown filter selection
                // gives a factor of 0.
                Container cmonCon = Repo.GetContainerByDefName(Mcu, "McuDmonDetailSettingConf", 0);
                string fltr_val = McuCommonUtils.GetStringValue(cmonCon, "McuDmonFilterSelect");

                double filter_plm = 0;
                _fltr.TryGetValue(fltr_val, out filter_plm);

                // Value of DMON WAIT COUNT NUMBER
                long result = 0;

                // Worked example: MCU_MOSC_20MHZ (factor 4) with MCU_VMON_DMONFLTW_4 (factor 6)
                // gives round(4 × 6 × 100 / 3) = 800 for MCU_DMON_WAIT_CNT_NUM. With
                // MCU_MOSC_24MHZ (3.33) and DMONFLTW_1 (3) the result is round(999 / 3) = 333.
                // Math.Round rounds exact halves to the even neighbour.
                double calVal = Math.Round(mosc_plm * filter_plm * 100 / 3);
                // Per-MHz count without the ×100 scaling. In the 20 MHz / DMONFLTW_4 case it is 8,
                // so the 240 MHz entry is 1920 and the 120 MHz entry is 960, each rounded before
                // the hex conversion.
                double calVal_plm = mosc_plm * filter_plm / 3;

                result = (long)calVal;
                // The long is converted to hex with a width argument of 0, the same width used for
                // the six PLL variants.
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM", McuCommonUtils.ConvertHex(result, 0)));

                // ( Dmon WaitUnderflowCount / PLM ) * 240, 320, 400, 120, 160, 200
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM_PLL_240MHZ", McuCommonUtils.ConvertHex((long)Math.Round(calVal_plm * 240), 0)));
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM_PLL_320MHZ", McuCommonUtils.ConvertHex((long)Math.Round(calVal_plm * 320), 0)));
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM_PLL_400MHZ", McuCommonUtils.ConvertHex((long)Math.Round(calVal_plm * 400), 0)));
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM_PLL_120MHZ", McuCommonUtils.ConvertHex((long)Math.Round(calVal_plm * 120), 0)));
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM_PLL_160MHZ", McuCommonUtils.ConvertHex((long)Math.Round(calVal_plm * 160), 0)));
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM_PLL_200MHZ", McuCommonUtils.ConvertHex((long)Math.Round(calVal_plm * 200), 0)));
            }
            else
            {
                // With no enabled oscillator, all seven DMON counts are 0 and are emitted through
                // the byte overload of ConvertHex.
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM", McuCommonUtils.ConvertHex((byte)0, 0)));

                // If MCU_DMON_WAIT_CNT_NUM is 0, the PLL related values are 0 as well
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM_PLL_240MHZ", McuCommonUtils.ConvertHex((byte)0, 0)));
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM_PLL_320MHZ", McuCommonUtils.ConvertHex((byte)0, 0)));
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM_PLL_400MHZ", McuCommonUtils.ConvertHex((byte)0, 0)));
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM_PLL_120MHZ", McuCommonUtils.ConvertHex((byte)0, 0)));
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM_PLL_160MHZ", McuCommonUtils.ConvertHex((byte)0, 0)));
                allGDList.Add(new BaseIntermediateItem("MCU_DMON_WAIT_CNT_NUM_PLL_200MHZ", McuCommonUtils.ConvertHex((byte)0, 0)));
            }

            #endregion

            #endregion

            // The mode count is emitted with a (uint8) cast; for example, three McuModeSettingConf
            // containers give (uint8)3, and none give (uint8)0.
            IList<Container> modeCons
        = Repo.GetContainersByDefName(Mcu, "McuModeSettingConf", 0);

            int numOfModeSetting = modeCons.Count;

            allGDList.Add(new BaseIntermediateItem(CommonMapName.CDFDesign.MCU_CONFIGURED_MODE_SETTING_NUM, $"{"(uint8)"}{numOfModeSetting}"));
            return allGDList;
        }

        /// <summary>
        /// Emits MCU_POWER_GOOD_COUNTER_VALUE as (uint32) followed by the count in 8-digit hex. If
        /// McuPowerGoodCount is absent, the returned item keeps an empty name and value.
        /// </summary>
        [IntermediateItem(874)]
        protected virtual BaseIntermediateItem ComputeMcuPowerGoodCount()
        {
            BaseIntermediateItem resultIntermediate = new BaseIntermediateItem(string.Empty, string.Empty);
            ItemValue PowerGoodCount = Repo.GetParameterValue(Mcu, "McuPowerGoodCount");
            if (PowerGoodCount != null)
            {
                resultIntermediate.Name = "MCU_POWER_GOOD_COUNTER_VALUE";
                // The value is read as a long and written in 8-digit hex, matching the uint32
                // cast.
                long val = PowerGoodCount.Value<long>();
                resultIntermediate.Value = "(uint32)" + McuCommonUtils.ConvertHex(val, DataLen.HEX_8_WIDTH);
            }
            return resultIntermediate;
        }

        protected override List<string> GetRegisterInfos()
        {
            // The register list is one resource string with names separated by '|'. An empty
            // segment becomes an empty name in the list, because Split keeps empty entries.
            List<string> registerNameList = Resources.RegisterU2x.Split('|').ToList();
            return registerNameList;
        }

        #region Implement Code Gen

        /// <summary>
        /// Builds one Mcu_ClockSettingType entry per McuClockSettingConfig. Each entry holds the
        /// source clock flag, four mask words, the pointer to and count of its clock domain array,
        /// and, when CLMs are in use, the CLM pointer and count. The domain pointer names
        /// Mcu_GaaClockDomainSetting{id}, the array that ComputeMcuDomainClockSettingStructure
        /// builds for the same McuClockSettingId.
        /// </summary>
        [IntermediateItem(1025)]
        protected virtual BaseIntermediateItem ComputeMcuClockSettingStructure()
        {
            BaseIntermediateItem resultIntermediate
= new BaseIntermediateItem("McuClockSettingStructure", "Mcu_ClockSettingType");

            // Equals the eleven domains in mapClockGenNameForMask of
            // ComputeMcuDomainClockSettingStructure, which emits one element per domain; the two
            // values must change together.
            long ulNoOfClockDomain = 11L;

            string refClmaAddr;
            string refCLmaVal;

            // Maps each output field to a parameter and a value map. A selection absent from the
            // map becomes 0; for example, McuPllStopMask set to MCU_PLL_STOP_MASK_EN gives 1 in
            // ulPLLSTPMValue, and an unlisted string gives 0.
            Dictionary<string, KeyValuePair<string, Dictionary<string, long>>> dictAllBaseMaskSetting
            = new Dictionary<string, KeyValuePair<string, Dictionary<string, long>>>
            {
                {
                    "ulCKSC0C_CKSCCPUCValue",
                    new KeyValuePair<string, Dictionary<string, long>>(
                        "McuClkModeSelect",
                        new Dictionary<string, long>
                        {
                            {"MCU_CLK_PLLO",(long)Constant.INT_ZERO},
                            {"MCU_CLK_EMG", (long)Constant.INT_ONE}
                        }

                    )
                },
                {
                    "ulPLLSTPMValue",
                    new KeyValuePair<string, Dictionary<string, long>>(
                        "McuPllStopMask",
                        new Dictionary<string, long>
                        {
                            {"MCU_PLL_STOP_MASK_DIS",(long)Constant.INT_ZERO},
                            {"MCU_PLL_STOP_MASK_EN", (long)Constant.INT_ONE}
                        })
                },
                {
                    "ulMOSCSTPMValue",
                    new KeyValuePair<string, Dictionary<string, long>>(
                        "McuMoscStopMask",
                        new Dictionary<string, long>
                        {
                            {"MCU_MOSC_STOP_MASK_DIS",(long)Constant.INT_ZERO},
                            {"MCU_MOSC_STOP_MASK_EN", (long)Constant.INT_ONE}
                        })
                },
                {
                    "ulHSOSCSTPMValue",
                    new KeyValuePair<string, Dictionary<string, long>>(
                        "McuHsoscStopMask",
                        new Dictionary<string, long>
                        {
                            {"MCU_HSOSC_STOP_MASK_DIS",(long)Constant.INT_ZERO},
                            {"MCU_HSOSC_STOP_MASK_EN", (long)Constant.INT_ONE}
                        })
                },
            };

            IList<Container> confClockSetting
        = Repo.GetContainersByDefName(Mcu, "McuClockSettingConfig", 0);
            // True when any clock setting enables at least one CLM. It decides whether a setting
            // without CLMs still gets a NULL_PTR pointer and a zero count.
            bool isConfiguredAnyManiClm = false;
            foreach (Container clockSettingChild in confClockSetting)
            {
                Container clockMonitorConf = clockSettingChild.GetChildByDefName("McuClockMonitorSettingConf", 0);
                // Overwritten on each pass, so the loop breaks at the first setting with an
                // enabled CLM. A missing McuClm{x}Operation counts as false.
                isConfiguredAnyManiClm = GetClmIds.Any(x => McuCommonUtils.GetParamValue<bool>(clockMonitorConf, $"McuClm{x}Operation").GetValueOrDefault());
                if (isConfiguredAnyManiClm)
                {
                    break;
                }
            }

            foreach (Container conClockSetting in confClockSetting)
            {
                #region Set Param value

                // The item's name is the container's short name and its value is 0. Fields are
                // added as children in structure order.
                BaseIntermediateItem calClockItem = new BaseIntermediateItem(conClockSetting.ShortName, ((int)Constant.INT_ZERO).ToString());
                #region Gen Value EnUsedMainClockSource
                string mosc = McuCommonUtils.GetStringValue(conClockSetting, "McuMainOscSelect");

                // ucSelectedSrcClock is 0 when the main oscillator is disabled and 1 for any
                // oscillator frequency.
                if (mosc.Equals("MCU_MOSC_DISABLE"))
                {
                    calClockItem.AddChild(new BaseIntermediateItem("ucSelectedSrcClock", McuCommonUtils.ConvertHex((byte)0, DataLen.HEX_2_WIDTH)));
                }
                else
                {
                    calClockItem.AddChild(new BaseIntermediateItem("ucSelectedSrcClock", McuCommonUtils.ConvertHex((byte)1, DataLen.HEX_2_WIDTH)));
                }
                #endregion

                #region Calculate FrequencyDiv
                // Four mask words follow, in the order the dictionary enumerates its keys, each in
                // 8-digit hex.
                foreach (KeyValuePair<string, KeyValuePair<string, Dictionary<string, long>>> pair in dictAllBaseMaskSetting)
                {
                    string prShortName = pair.Value.Key;
                    Dictionary<string, long> dicGainCalculate = pair.Value.Value;
                    long valShortName = 0;

                    string valueString = McuCommonUtils.GetStringValue(conClockSetting, prShortName);
                    dicGainCalculate.TryGetValue(valueString, out valShortName);

                    calClockItem.AddChild(new BaseIntermediateItem(pair.Key, McuCommonUtils.ConvertHex(valShortName, DataLen.HEX_8_WIDTH)));
                }
                #endregion

                #region ClockDomain

                // McuClockSettingId must be present, because it names the matching domain and CLM
                // arrays; for example, id 2 points at &Mcu_GaaClockDomainSetting2[0].
                long valueId = conClockSetting.GetParameterValue("McuClockSettingId").Value<long>();

                refClmaAddr = string.Format("&{0}{1}[0]",
                     "Mcu_GaaClockDomainSetting",
                     valueId);

                calClockItem.AddChild(new BaseIntermediateItem(
                    "pClockDomainSetting", refClmaAddr));
                // The domain count is written as 2-digit hex for every setting.
                calClockItem.AddChild(new BaseIntermediateItem(
                    "ucNoOfClockDomain", McuCommonUtils.ConvertHex(ulNoOfClockDomain, DataLen.HEX_2_WIDTH)));

                #endregion

                #region CalClmSetting
                Container conClm = conClockSetting.GetChildByDefName("McuClockMonitorSettingConf", 0);
                // Collects the CLM ids from GetClmIds whose McuClm{x}Operation is true. Their
                // count goes into ucNoOfClm, so three enabled CLMs give a count of 3.
                List<string> listActivedClm = GetClmIds.Where(x => McuCommonUtils.GetParamValue<bool>(conClm, $"McuClm{x}Operation").GetValueOrDefault()).ToList();

                // With CLMs, the pointer names Mcu_GaaClmSetting{id}. Without them, NULL_PTR and 0
                // are written only if some other clock setting has CLMs. When no setting has any
                // CLM, both fields are left out of every entry.
                if (listActivedClm.Count > 0)
                {
                    refCLmaVal = string.Format("&{0}{1}[0]",
                        "Mcu_GaaClmSetting",
                        valueId);
                    string val = McuCommonUtils.ConvertHex((long)listActivedClm.Count, DataLen.HEX_2_WIDTH);
                    calClockItem.AddChild(new BaseIntermediateItem(
                        "pClmSetting", refCLmaVal));
                    calClockItem.AddChild(new BaseIntermediateItem(
                        "ucNoOfClm", val));
                }
                else if (isConfiguredAnyManiClm)
                {
                    string val = McuCommonUtils.ConvertHex((byte)Constant.INT_ZERO, DataLen.HEX_2_WIDTH);
                    calClockItem.AddChild(new BaseIntermediateItem(
                        "pClmSetting", "NULL_PTR"));
                    calClockItem.AddChild(new BaseIntermediateItem(
                        "ucNoOfClm", val));
                }


                #endregion

                #endregion

                resultIntermediate.AddChild(calClockItem);
            }

            return resultIntermediate;
        }

        /// <summary>
        /// Builds the clock domain arrays, one Mcu_GaaClockDomainSetting{id} per clock setting,
        /// with one element per entry of mapClockGenNameForMask. Each element gives the CKSC
        /// control and status address macros, the CLKD addresses or zero, the selected source
        /// value, and the divider value with a control code.
        /// </summary>
        [IntermediateItem(1188)]
        protected virtual BaseIntermediateItem ComputeMcuDomainClockSettingStructure()
        {
            BaseIntermediateItem resultIntermediate
= new BaseIntermediateItem("McuClockDomainSettingStructure", String.Empty);
            // Address macro names are built from the domain key with _Clock stripped. The maps
            // below give, for each domain, the child container, the parameter read from it, and
            // the value for each selection.
            string ulCKSCAddr, ulCKSSAddr, ulCLKDCAddr, ulCLKDSAddr;
            long ulCLKDCValue, ucClkControlValue;

            // source clock selection of each clock domain
            Dictionary<string, KeyValuePair<string[], Dictionary<string, long>>> mapClockGenNameForMask
            = new Dictionary<string, KeyValuePair<string[], Dictionary<string, long>>>
            {
                {"WDT_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuWDTClk", "McuSrcClockSel"},
                    new Dictionary<string, long>
                    {
                        {"MCU_CLK_HSOSC_D20", Constant.INT_ZERO},
                        {"MCU_CLK_HSOSC_D640", Constant.INT_ONE}
                    }
                )},
                {"RLIN_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuRLINClk", "McuSrcClockSel"},
                    new Dictionary<string, long>
                    {
                        {"MCU_CLK_MOSC", Constant.INT_ZERO},
                        {"MCU_CLK_HSB", Constant.INT_ONE},
                        {"MCU_CLK_MOSC_D4", 2L},
                        {"MCU_CLK_MOSC_D8", 3L},
                    } ) },
                {"RCAN_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuRCANClk", "McuSrcClockSel"},
                    new Dictionary<string, long>
                    {
                        {"MCU_CLK_MOSC", Constant.INT_ONE},
                        {"MCU_CLK_MOSC_D2", 2L},
                        {"MCU_CLK_MOSC_D4", 3L}
                     } ) },
                {"ADC_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuADCClk", "McuSrcClockSel"},
                    new Dictionary<string, long>
                     {
                        {"MCU_CLK_LSB", Constant.INT_ZERO},
                        {"MCU_CLK_LSB_D2", Constant.INT_ONE},
                     }  )},
                {"MSPI_Clock", new KeyValuePair<string[], Dictionary<string, long>>
                    (new string[]{ "McuMSPIClk", "McuSrcClockSel"},
                    new Dictionary<string, long>
                     {
                        {"MCU_CLK_MOSC", Constant.INT_ZERO},
                        {"MCU_CLK_HSB", Constant.INT_ONE},
                     }  )},
                {"AWDT_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuWDTClkA", "McuSrcClockSel"},
                    new Dictionary<string, long>
                     {
                        {"MCU_CLK_LSOSC", Constant.INT_ZERO},
                        {"MCU_CLK_LSOSC_D128", Constant.INT_ONE},
                     }  )},
                {"ATAUJ_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuTAUJClk", "McuSrcClockSel"},
                    new Dictionary<string, long>
                     {
                        {"MCU_CLK_LSOSC", Constant.INT_ZERO},
                        {"MCU_CLK_HSOSC_D20", Constant.INT_ONE},
                        {"MCU_CLK_MOSC", 2L},
                        {"MCU_CLK_HSB", 3L}
                     }  )},
                {"ARTCA_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuRTCClk", "McuSrcClockSel"},
                    new Dictionary<string, long>
                     {
                        {"MCU_CLK_LSOSC", Constant.INT_ONE},
                        {"MCU_CLK_MOSC_D16", Constant.INT_ZERO},
                     }  )},
                {"AADC_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuADCClkA", "McuSrcClockSel"},
                    new Dictionary<string, long>
                     {
                        {"MCU_CLK_MOSC", Constant.INT_ZERO},
                        {"MCU_CLK_HSOSC_D20", Constant.INT_ONE},
                        {"MCU_CLK_LSB", 2L},
                     }  )},
                {"FOUT0_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuEXTCLK0OClk", "McuSrcClockSel"},
                    new Dictionary<string, long>{
                        {"MCU_CLK_MOSC", Constant.INT_ZERO},
                        {"MCU_CLK_HSB", Constant.INT_ONE},
                        {"MCU_CLK_LSOSC", 3L},
                        {"MCU_CLK_HSOSC_D20", 4L},
                     }  )},
                 {"FOUT1_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuEXTCLK1OClk", "McuSrcClockSel"},
                    new Dictionary<string, long>{
                        {"MCU_CLK_MOSC", Constant.INT_ZERO},
                        {"MCU_CLK_HSB", Constant.INT_ONE},
                        {"MCU_CLK_LSOSC", 3L},
                        {"MCU_CLK_HSOSC_D20", 4L},
                     }  )},
            };

            // divider selection of the clock domains that have a CLKD register
            Dictionary<string, KeyValuePair<string[], Dictionary<string, long>>> mapClockGenDivValue
            = new Dictionary<string, KeyValuePair<string[], Dictionary<string, long>>>
            {
                {"AADC_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuADCClkA", "McuDivClockSel"},
                    new Dictionary<string, long>
                    {
                        {"MCU_CLKA_ADC_DIVBY2", Constant.INT_ZERO},
                        {"MCU_CLKA_ADC_DIVBY1", Constant.INT_ONE}
                    }
                )},
                {"FOUT0_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuEXTCLK0OClk", "McuDivClockN"},
                    null
                )},
                 {"FOUT1_Clock", new KeyValuePair<string[], Dictionary<string, long>>(
                    new string[]{ "McuEXTCLK1OClk", "McuDivClockN"},
                    null
                )},
            };

            // get all container in mcuClockSetting
            IList<Container> confClockSetting
        = Repo.GetContainersByDefName(Mcu, "McuClockSettingConfig", 0);

            // Every McuClockSettingConfig must have McuClockSettingId. The id suffix must match
            // the pointer written by ComputeMcuClockSettingStructure.
            foreach (Container con in confClockSetting)
            {
                // get the value of the number of Id
                long mcuClockSettingId = con.GetParameterValue("McuClockSettingId").Value<long>();
                // create node 
                BaseIntermediateItem calDomainItem = new BaseIntermediateItem("Mcu_GaaClockDomainSetting" + mcuClockSettingId, "Mcu_ClockDomainSettingType");

                #region initialization of domainSetting
                // One element per domain key, so each array has eleven elements, the
                // ucNoOfClockDomain value written by the clock setting structure.
                foreach (KeyValuePair<string, KeyValuePair<string[], Dictionary<string, long>>> pair in mapClockGenNameForMask)
                {
                    // Key[0] is the child container definition name and Key[1] is the parameter
                    // inside it.
                    string mcuCalClockIdName = pair.Value.Key[(int)Constant.INT_ZERO];
                    string paramName = pair.Value.Key[(int)Constant.INT_ONE];
                    Dictionary<string, long> dicGainCalculate = pair.Value.Value;
                    long valShortName = 0;

                    // create node 
                    BaseIntermediateItem calDomainSettingItem = new BaseIntermediateItem(pair.Key, ((int)Constant.INT_ZERO).ToString());

                    // (calClockName)C - calculate address control clock register 
                    string calClockName = pair.Key.Replace("_Clock", String.Empty);
                    // For ATAUJ_Clock the prefix is ATAUJ, giving MCU_CKSC_ATAUJC_ADDRESS here and
                    // MCU_CKSC_ATAUJS_ADDRESS for the status register.
                    ulCKSCAddr =
                        string.Format("MCU_CKSC_{0}C_ADDRESS", calClockName);
                    calDomainSettingItem.AddChild(new BaseIntermediateItem(
                        "ulCKSCCAddr", 
                        ulCKSCAddr));

                    // (calClockName)S - calculate address status clock register 
                    ulCKSSAddr =
                        string.Format("MCU_CKSC_{0}S_ADDRESS", calClockName);
                    calDomainSettingItem.AddChild(new BaseIntermediateItem(
                        "ulCKSCSAddr", 
                        ulCKSSAddr));
                    // only ADC_ClockA, EXTCLK0O and EXTCLK1O have a CLKD register
                    if (mcuCalClockIdName.Equals("McuADCClkA") 
                        || mcuCalClockIdName.Equals("McuEXTCLK0OClk") 
                        || mcuCalClockIdName.Equals("McuEXTCLK1OClk"))
                    {
                        // Only the AADC, FOUT0 and FOUT1 domains have CLKD registers; for example,
                        // FOUT0 gives MCU_CLKD_FOUT0C_ADDRESS. The test uses the container name,
                        // and mapClockGenDivValue holds exactly those three keys, which the
                        // indexing below relies on.
                        ulCLKDCAddr =
                        string.Format("MCU_CLKD_{0}C_ADDRESS", calClockName);
                        ulCLKDSAddr =
                        string.Format("MCU_CLKD_{0}S_ADDRESS", calClockName);
                    }
                    else
                    {
                        // Domains without a divider get 0 for both addresses, written as 8-digit
                        // hex.
                        ulCLKDCAddr = McuCommonUtils.ConvertHex((byte)Constant.INT_ZERO, DataLen.HEX_8_WIDTH);
                        ulCLKDSAddr = McuCommonUtils.ConvertHex((byte) Constant.INT_ZERO, DataLen.HEX_8_WIDTH);
                    }
                    calDomainSettingItem.AddChild(new BaseIntermediateItem(
                        "ulCLKDCAddr", 
                        ulCLKDCAddr));
                    calDomainSettingItem.AddChild(new BaseIntermediateItem(
                        "ulCLKDSAddr", 
                        ulCLKDSAddr));
                    // calculate Int ulCKSCValue
                    Container calCon = con.GetChildByDefName(mcuCalClockIdName, 0);
                    // A selection missing from the domain's map leaves the value at 0; for
                    // example, McuRLINClk set to MCU_CLK_MOSC_D8 gives 3, and McuRTCClk set to
                    // MCU_CLK_LSOSC gives 1.
                    string valueString = McuCommonUtils.GetStringValue(calCon, paramName);
                    dicGainCalculate.TryGetValue(valueString, out valShortName);
                    calDomainSettingItem.AddChild(new BaseIntermediateItem(
                        "ulCKSCCValue", 
                        McuCommonUtils.ConvertHex(valShortName, DataLen.HEX_8_WIDTH)));
                    // base on mapClockGenDivValue to calclate ulCLKDCValue and ucClkControlValue
                    if (mcuCalClockIdName.Equals("McuADCClkA")
                        || mcuCalClockIdName.Equals("McuEXTCLK0OClk") 
                        || mcuCalClockIdName.Equals("McuEXTCLK1OClk"))
                    {
                        // Looks up the same domain key in the divider table to get the child
                        // container name, the parameter name and an optional value map.
                        string childName = mapClockGenDivValue[pair.Key].Key[(int)Constant.INT_ZERO];
                        string legalValueItemString = mapClockGenDivValue[pair.Key].Key[(int)Constant.INT_ONE];
                        Dictionary<string, long> tempMap = mapClockGenDivValue[pair.Key].Value;
                        Container childContainer = con.GetChildByDefName(childName, 0);
                        // divider selected from the list
                        if (tempMap != null)
                        {
                            // A map-based divider such as MCU_CLKA_ADC_DIVBY1 gives 1 with control
                            // code 3, and an unlisted selection gives 0.
                            string valueString2 = McuCommonUtils.GetStringValue(childContainer, legalValueItemString);
                            tempMap.TryGetValue(valueString2, out ulCLKDCValue);
                            // control status is CLKD_Control_Use
                            ucClkControlValue = 3L;
                        }
                        else // divider given as a number
                        {
                            // FOUT0 and FOUT1 have no map, so McuDivClockN is written as given
                            // with control code 7. A missing N becomes 0.
                            ulCLKDCValue = McuCommonUtils.GetParamValue<long>(childContainer, legalValueItemString).GetValueOrDefault();
                            // control status is CLKD_Control_NotUse
                            ucClkControlValue = 7L;
                        }
                    }
                    else
                    {
                        // Domains without a CLKD register write divider 0 and control code 1.
                        ulCLKDCValue = (long)Constant.INT_ZERO;
                        // control status is CLKD_NotContorl
                        ucClkControlValue = Constant.INT_ONE;
                    }
                    calDomainSettingItem.AddChild(new BaseIntermediateItem(
                        "ulCLKDCValue", 
                        McuCommonUtils.ConvertHex(ulCLKDCValue, DataLen.HEX_8_WIDTH)));
                    calDomainSettingItem.AddChild(new BaseIntermediateItem(
                        "ucClkControlValue", 
                        McuCommonUtils.ConvertHex(ucClkControlValue, DataLen.HEX_2_WIDTH)));
                    // Elements are appended in the order of mapClockGenNameForMask.
                    calDomainItem.AddChild(calDomainSettingItem);
                }

                #endregion
                // add 
                resultIntermediate.AddChild(calDomainItem);
            }
            return resultIntermediate;
        }

        /// <summary>
        /// Builds the ECM setting from the general ECM container. If EcmGeneralSettingConfCon is
        /// null, the result has no children. Fields are appended in a fixed order: output mode,
        /// delay timer control, overflow value, clear mask count, clear configuration words,
        /// per-core notification words, type/reset/mask words, per-core trigger mask words and
        /// delay timer words.
        /// </summary>
        [IntermediateItem(1430)]
        protected virtual BaseIntermediateItem ComputeMcuEcmSettingStructure()
        {
            BaseIntermediateItem resultIntermediate
= new BaseIntermediateItem("McuEcmSettingStructure", "Mcu_EcmSettingType");

            // Detail settings hold the per-assignment options, and error sources reference them by
            // path; both lists come from the module configuration.
            IList<Container> listEcmDetail
= McuModuleConfiguration
                .GetChildsByDefName(McuECM.McuEcmDetailSetting, 0);

            IList<Container> listErrSrcs
= McuModuleConfiguration
                .GetChildsByDefName(McuECM.McuEcmErrorSourcesCfg, 0);

            if (EcmGeneralSettingConfCon != null)
            {
                BaseIntermediateItem item
                = new BaseIntermediateItem(McuECM.McuEcmGeneralSettingConf, "0");
                // NON_DYNAMIC_MODE gives 0, and any other mode string gives 1.
                long mcuEcmErrorOutputMode = McuCommonUtils.GetStringValue(EcmGeneralSettingConfCon, "McuEcmErrorOutputMode")
                    .Equals("NON_DYNAMIC_MODE") ? (long)Constant.INT_ZERO : (long)Constant.INT_ONE;
                item.AddChild(new BaseIntermediateItem("ucEcmErrorOutputMode", McuCommonUtils.ConvertHex(mcuEcmErrorOutputMode, DataLen.HEX_2_WIDTH)));
                // Delay timer control comes from the detail settings, not from the error sources.
                item.AddChild(calEcmDelayTimerCtrl(listEcmDetail));
                // A missing overflow value becomes 0.
                long mcuEcmDelayTimerOverflowValue = McuCommonUtils.GetParamValue<long>(EcmGeneralSettingConfCon, "McuEcmDelayTimerOverflowValue").GetValueOrDefault();
                item.AddChild(new BaseIntermediateItem("ulEcmDelayTimerOverflowValue", McuCommonUtils.ConvertHex(mcuEcmDelayTimerOverflowValue, DataLen.HEX_8_WIDTH)));
                item.AddChild(calEcmErrorOutClrMaskCntValue(EcmGeneralSettingConfCon));
                item.Childs.AddRange(calEcmErrorOutClrConfigRegValue(EcmGeneralSettingConfCon));
                // The four array helpers below share the same mapping from ID to bit. Each
                // requires every error source to reference an existing detail by its short name.
                item.Childs.AddRange(calEcmIntNotificationValue(listErrSrcs.ToList(), listEcmDetail.ToList()));
                item.Childs.AddRange(calEcmErrorSourceRegValues(listErrSrcs.ToList(), listEcmDetail.ToList()));
                item.Childs.AddRange(calEcmErrorTriggerMaskRegValue(listErrSrcs.ToList(), listEcmDetail.ToList()));
                item.Childs.AddRange(calEcmDelayTimerRegValue(listErrSrcs.ToList(), listEcmDetail.ToList()));

                resultIntermediate.AddChild(item);
            }

            return resultIntermediate;
        }

        /// <summary>
        /// Emits aaEcmErrorOutClrConfigRegValue with one word per count parameter in
        /// mcuEcmErrorOutZClearMaskCountList. A nonzero count gets bit 31 set, so 5 becomes
        /// 0x80000005, while 0 stays 0x00000000. Each parameter must be present on the general
        /// container, because its value is read directly.
        /// </summary>
        protected virtual List<BaseIntermediateItem> calEcmErrorOutClrConfigRegValue(Container conEcmGeneral)
        {
            List<BaseIntermediateItem> result = new List<BaseIntermediateItem>();
            uint errorOutClearMaskCountMask0Bit = 0x80000000;
            BaseIntermediateItem item = new BaseIntermediateItem("aaEcmErrorOutClrConfigRegValue", string.Empty);
            long val = 0L;
            foreach (string valName in mcuEcmErrorOutZClearMaskCountList)
            {
                ItemValue Con = conEcmGeneral.GetParameterValue(valName);
                val = Con.Value<long>();
                if (val != Constant.INT_ZERO)
                {
                    val |= errorOutClearMaskCountMask0Bit;
                }
                item.AddChild(new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex(val, DataLen.HEX_8_WIDTH)));
            }
            result.Add(item);
            return result;
        }

        /// <summary>
        /// ucEcmDelayTimerCtrl is 1 when any ECM detail setting has McuEcmErrorDelayTimer true, and
        /// 0 otherwise. An empty list takes the second return and also gives 0.
        /// </summary>
        private BaseIntermediateItem calEcmDelayTimerCtrl(IList<Container> listAllErrSrcList)
        {
            long val = (long)Constant.INT_ZERO;
            if (listAllErrSrcList.Count != (int)Constant.INT_ZERO)
            {
                val = listAllErrSrcList.Any(x => McuCommonUtils.GetParamValue<bool>(x, McuECM.McuEcmErrorDelayTimer).GetValueOrDefault())
                    ? (long)Constant.INT_ONE : (long)Constant.INT_ZERO;
                return new BaseIntermediateItem("ucEcmDelayTimerCtrl", McuCommonUtils.ConvertHex(val, DataLen.HEX_2_WIDTH));
            }
            return new BaseIntermediateItem("ucEcmDelayTimerCtrl", McuCommonUtils.ConvertHex(val, DataLen.HEX_2_WIDTH));
        }


        /// <summary>
        /// Builds three arrays of numOfEcmReg words: interrupt type, internal reset and error mask.
        /// For each error source, the numeric suffix of its name picks the bit. The detail setting
        /// named by the last segment of its McuEcmErrorAssignment reference decides which arrays
        /// get that bit. Example: a source ending in _ID_40 maps to word 1 (40 / 32) and bit 0x100
        /// (1 &lt;&lt; 8).
        /// </summary>
        protected virtual List<BaseIntermediateItem> calEcmErrorSourceRegValues(
                                    List<Container> listEcmSource,
                                    List<Container> listEcmDetail)
        {
            List<BaseIntermediateItem> result = new List<BaseIntermediateItem>();
            // Only the keys matter here; they fix the emission order of the three arrays.
            Dictionary<string, int> mapEcmRegReadValue
            = new Dictionary<string, int>
            {
                { "aaEcmIntTypeRegValue", (int)Constant.INT_ONE },
                { "aaEcmInternalResetRegValue", (int)Constant.INT_ONE },
                { "aaEcmErrorMaskRegValue", (int)Constant.INT_ONE },
            };

            uint[] ecmIntTypeRegValue = new uint[numOfEcmReg];
            uint[] ecmInternalResetRegValue = new uint[numOfEcmReg];
            uint[] ecmErrorMaskRegValue = new uint[numOfEcmReg];

            // If either list is empty, all three arrays stay zero except for the fixed bit added
            // below.
            if (listEcmSource.Count != (int)Constant.INT_ZERO && listEcmDetail.Count != (int)Constant.INT_ZERO)
            {
                Container tempConE = new Container();
                foreach (Container con in listEcmSource)
                {
                    string refPath = con.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    string errorSourceName = McuCommonUtils.GetStringValue(con, McuECM.McuEcmErrorSource);
                    // Names must start with MCU_ and end in _ID_ followed by digits. Otherwise the
                    // captured group is empty and Convert.ToUInt32 throws. An ID of 352 or more
                    // would index past the eleven words.
                    Regex ecmErrIdMatch = new Regex(@"^MCU_\w+_ID_(\d+)$");
                    var matchResult = ecmErrIdMatch.Match(errorSourceName);
                    string stringNumber = matchResult.Groups[(int)Constant.INT_ONE].ToString();
                    uint numErrorSou = Convert.ToUInt32(stringNumber);

                    uint REGn = numErrorSou / 32u;
                    uint AnValueshitt = 1u << ((int)numErrorSou % 32);

                    // The detail is found by short name; if several share that name, the first is
                    // used.
                    tempConE = listEcmDetail
                        .Where(e => e.ShortName.Equals(StringUtils.GetElementLastInArray(refPath, '/')))
                        .FirstOrDefault();

                    foreach (string valueName in dicEcmParam.Keys)
                    {
                        if (valueName == "aaEcmIntTypeRegValue")
                        {
                            List<string> listParam = dicEcmParam[valueName];

                            bool aaErrorOccurOn = false;
                            bool isFE_LEVEL = false;

                            foreach (string paramName in listParam)
                            {
                                ItemValue itemValCon = tempConE.GetParameterValue(paramName);
                                // The type select is recognised by the last segment of its
                                // definition reference. Only FE_LEVEL marks the source as a
                                // candidate for the interrupt type bit.
                                if (StringUtils.GetElementLastInArray(itemValCon.DefinitionRef(), '/').Equals(McuECM.McuEcmErrorTypeSelect))
                                {
                                    isFE_LEVEL = itemValCon.Value<string>().Equals("FE_LEVEL") ? true : false;
                                }
                                else if (aaErrorOccurOn == false)
                                {
                                    // Once any PE interrupt reads true, the remaining PE entries
                                    // are skipped.
                                    aaErrorOccurOn = itemValCon.Value<bool>();
                                }
                            }

                            // The bit is set only for FE_LEVEL sources routed to at least one
                            // core. EI_LEVEL and other types leave it clear.
                            if (isFE_LEVEL && aaErrorOccurOn)
                            {
                                ecmIntTypeRegValue[(int)REGn] |= AnValueshitt;
                            }
                        }
                        else if (valueName == "aaEcmInternalResetRegValue")
                        {
                            List<string> listParam = dicEcmParam[valueName];
                            foreach (string paramName in listParam)
                            {
                                // The internal reset and error mask arrays each read one boolean
                                // parameter from the detail.
                                ItemValue itemValCon = tempConE.GetParameterValue(paramName);
                                bool isInternalReset = false;
                                isInternalReset = itemValCon.Value<bool>();
                                if (isInternalReset)
                                {
                                    ecmInternalResetRegValue[(int)REGn] |= AnValueshitt;
                                }
                            }
                        }
                        else
                        {
                            List<string> listParam = dicEcmParam[valueName];
                            foreach (string paramName in listParam)
                            {
                                ItemValue itemValCon = tempConE.GetParameterValue(paramName);
                                bool ecmErrorMask = false;
                                ecmErrorMask = itemValCon.Value<bool>();
                                if (ecmErrorMask)
                                {
                                    ecmErrorMaskRegValue[(int)REGn] |= AnValueshitt;
                                }
                            }
                        }
                    }
                }
            }

            #region Hard-code to make "Mcu_OutputOperationTimeOut" sim code work
            // If no source is named MCU_WDTCH0ERROR_ID_228, the value 0x10 is added to internal
            // reset word 7, which is the bit for ID 228 (228 / 32 = 7, 228 % 32 = 4). Every error
            // source must carry McuEcmErrorSource for this query.
            IEnumerable < Container > tempCon = 
                listEcmSource.Where(e => e.GetParameterValue(McuECM.McuEcmErrorSource).Value<string>().Equals("MCU_WDTCH0ERROR_ID_228"));
            if (tempCon.Count() == (int)Constant.INT_ZERO)
            {
                ecmInternalResetRegValue[7] = ecmInternalResetRegValue[7]
                + (1u << (228 % 32));
            }
            #endregion

            BaseIntermediateItem RawData;
            int idx;
            // Each array is emitted as one item holding numOfEcmReg words in 8-digit hex.
            foreach (KeyValuePair<string, int> pair in mapEcmRegReadValue)
            {
                RawData = new BaseIntermediateItem(pair.Key, string.Empty);
                if (pair.Key == "aaEcmIntTypeRegValue")
                {
                    for (idx = (int)Constant.INT_ZERO; idx < numOfEcmReg; idx++)
                    {
                        RawData.AddChild(new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex((long)ecmIntTypeRegValue[idx], DataLen.HEX_8_WIDTH)));
                    }
                    result.Add(RawData);
                }
                else if (pair.Key == "aaEcmInternalResetRegValue")
                {
                    for (idx = (int)Constant.INT_ZERO; idx < numOfEcmReg; idx++)
                    {
                        RawData.AddChild(new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex((long)ecmInternalResetRegValue[idx], DataLen.HEX_8_WIDTH)));
                    }
                    result.Add(RawData);
                }
                else
                {
                    for (idx = (int)Constant.INT_ZERO; idx < numOfEcmReg; idx++)
                    {
                        RawData.AddChild(new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex((long)ecmErrorMaskRegValue[idx], DataLen.HEX_8_WIDTH)));
                    }
                    result.Add(RawData);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null here; a derived device class can override it.
        /// </summary>
        protected virtual string[] GetPeIds()
        {
            return null;
        }

        /// <summary>
        /// Builds the VMON and DMON register settings, adding a child only when VMON or DMON
        /// diagnosis is on. The three VMON byte values are computed from the detail container
        /// before that check, so those lookups run even when both diagnoses are off.
        /// </summary>
        [IntermediateItem(1942)]
        protected virtual BaseIntermediateItem ComputeMcuVmonSettingStructure()
        {
            BaseIntermediateItem resultIntermediate
            = new BaseIntermediateItem("McuVmonSettingStructure", "Mcu_VmonSettingType");

            // The VMON setting container and its McuVmonDetailSettingConf child must both exist,
            // because the child is read immediately.
            Container vmonCon = Repo.GetContainerByDefName(Mcu, "McuVmonSettingConf", 0);
            Container diagconf = vmonCon.GetChildByDefName("McuVmonDetailSettingConf", 0);
            string ucVmonISOVDDDEValue = McuCommonUtils.ConvertHex(computeucVmonISOVDDDEValue(diagconf), DataLen.HEX_2_WIDTH);
            string ucVmonVCCDEValue = McuCommonUtils.ConvertHex(computeucVmonVCCDEValue(diagconf), DataLen.HEX_2_WIDTH);
            string ucVmonE0VCCDEValue = McuCommonUtils.ConvertHex(computeucVmonE0VCCDEValue(diagconf), DataLen.HEX_2_WIDTH);

            if (GetCondition("MCU_VMON_DIAG_OPERATION") || GetCondition("MCU_DMON_DIAG_OPERATION"))
            {
                BaseIntermediateItem item = new BaseIntermediateItem(vmonCon.ShortName, "0");

                // Looks up each named parameter on the whole Mcu container and ORs together the
                // mapped bytes. Parameters that are absent or hold a value not in the map add
                // nothing, so the result is 0 when none match.
                Func<string[], Dictionary<string, byte>, byte>
                CalValueFromParam = (strParams, dicValue) =>
                {
                    byte val = 0;
                    foreach (string param in strParams.Where(x =>
                                Repo.GetParameterValue(Mcu, x) != null
                                && dicValue.ContainsKey(Repo.GetParameterValue(Mcu, x).Value<string>())))
                    {
                        val |= dicValue[Repo.GetParameterValue(Mcu, param).Value<string>()];
                    }
                    return val;
                };
                // The ISOVDDDE and AWOVDDDE fields need VMON diagnosis on and GetConditionOff to
                // hold for MCU_VMON_VDDDE_ENABLE, which GenerateMacroDeviceDiff sets to STD_OFF.
                if (GetCondition("MCU_VMON_DIAG_OPERATION") && GetConditionOff(CommonMapName.CDFDesign.MCU_VMON_VDDDE_ENABLE))
                {
                    item.AddChild(new BaseIntermediateItem("ucVmonISOVDDDEValue", ucVmonISOVDDDEValue));
                    item.AddChild(new BaseIntermediateItem("ucVmonAWOVDDDEValue",
                        McuCommonUtils.ConvertHex(
                        CalValueFromParam(new string[] { "McuVmonAwovddfbistme" }, VmonRegSettingValue.DicAwovddde), DataLen.HEX_2_WIDTH)));
                }
                // The VCCDE byte depends only on VMON diagnosis.
                if (GetCondition("MCU_VMON_DIAG_OPERATION"))
                {
                    item.AddChild(new BaseIntermediateItem("ucVmonVCCDEValue", ucVmonVCCDEValue));
                }
                // The E0VCCDE byte also needs GetConditionOff to hold for MCU_VMON_EVCCDE_ENABLE.
                if (GetCondition("MCU_VMON_DIAG_OPERATION") && GetConditionOff(CommonMapName.CDFDesign.MCU_VMON_EVCCDE_ENABLE))
                {
                    item.AddChild(new BaseIntermediateItem("ucVmonE0VCCDEValue", ucVmonE0VCCDEValue));
                }
                // The DMON word ORs the bytes for three parameters and is written as 8-digit hex,
                // although the helper returns a byte.
                if (GetCondition("MCU_DMON_DIAG_OPERATION"))
                {
                    item.AddChild(new BaseIntermediateItem("ulDmonDMONDEValue",
                    McuCommonUtils.ConvertHex(
                    CalValueFromParam(
                        new string[] { "McuDmoncirren", "McuDmonflten", "McuDmonlde" }, VmonRegSettingValue.DicDmonde), DataLen.HEX_8_WIDTH)));
                }
                // The filter register value is added only when both DMON diagnosis and the filter
                // operation symbol hold. The filter operation is off for DMONFLTW_NONE.
                if (GetCondition("MCU_DMON_DIAG_OPERATION") && GetCondition("MCU_DMON_DIAG_FILTER_OPERATION"))
                {
                    item.AddChild(new BaseIntermediateItem("ulDmonDMONFCRValue",
                        McuCommonUtils.ConvertHex(
                        CalValueFromParam(new string[] { "McuDmonFilterSelect" }, VmonRegSettingValue.DicDmonfcr), DataLen.HEX_8_WIDTH)));
                }
                // When both diagnoses are off, the structure item is returned with no children.
                resultIntermediate.AddChild(item);
            }

            return resultIntermediate;
        }
        /// <summary>
        /// Picks a byte first by circuit selection and then by McuVmonIsovddfbistme.
        /// MCU_VMON_ISOVDDFBISTME_EN takes the first entry and any other value takes the second, so
        /// HV gives 0xA0 when enabled and 0xB0 otherwise. The circuit selection must be one of the
        /// four keys, because the list is indexed directly.
        /// </summary>
        private byte computeucVmonISOVDDDEValue(Container vmonCon)
        {
            Dictionary<string, List<byte>> dic = new Dictionary<string, List<byte>>
            {
                {
                "MCU_VMON_ISOVDDCIRREN_DIS", new List<byte> { 0x00, 0x10 } },
                {
                "MCU_VMON_ISOVDDCIRREN_HV", new List<byte>  { 0xA0, 0xB0 } },
                {
                "MCU_VMON_ISOVDDCIRREN_LV", new List<byte>  { 0xC0, 0xD0 } },
                {
                "MCU_VMON_ISOVDDCIRREN_HVLV", new List<byte>  { 0xE0, 0xF0 } },
            };

            string fltr = McuCommonUtils.GetStringValue(vmonCon, "McuVmonIsovddcirren");
            string fltr2 = McuCommonUtils.GetStringValue(vmonCon, "McuVmonIsovddfbistme");

            List<byte> listValue;

            dic.TryGetValue(fltr, out listValue);
            byte val = fltr2.Equals("MCU_VMON_ISOVDDFBISTME_EN") ? listValue[(int)Constant.INT_ZERO] : listValue[(int)Constant.INT_ONE];

            return val;
        }
        /// <summary>
        /// Both entries of each list are equal and the second is returned, so only the circuit
        /// selection matters; for example, HVLV gives 0xE0. The selection must be one of the four
        /// keys.
        /// </summary>
        private byte computeucVmonE0VCCDEValue(Container vmonCon)
        {
            Dictionary<string, List<byte>> dic = new Dictionary<string, List<byte>>
            {
                {
                "MCU_VMON_E0VCCCIRREN_DIS", new List<byte> { 0x00, 0x00 } },
                {
                "MCU_VMON_E0VCCCIRREN_HV", new List<byte> { 0xA0, 0xA0 } },
                {
                "MCU_VMON_E0VCCCIRREN_LV", new List<byte> { 0xC0, 0xC0 } },
                {
                "MCU_VMON_E0VCCCIRREN_HVLV", new List<byte> { 0xE0, 0xE0 } },
            };

            string fltr = McuCommonUtils.GetStringValue(vmonCon, "McuVmonE0Vcccirren");
            List<byte> listValue;

            dic.TryGetValue(fltr, out listValue);
            byte val = listValue[(int)Constant.INT_ONE];

            return val;
        }
        /// <summary>
        /// Works like the E0VCC case but is keyed by McuVmonVcccirren: DIS gives 0x00, HV 0xA0, LV
        /// 0xC0 and HVLV 0xE0.
        /// </summary>
        private byte computeucVmonVCCDEValue(Container vmonCon)
        {
            Dictionary<string, List<byte>> dic = new Dictionary<string, List<byte>>
            {
                {
                "MCU_VMON_VCCCIRREN_DIS", new List<byte> { 0x00, 0x00 } },
                {
                "MCU_VMON_VCCCIRREN_HV", new List<byte> { 0xA0, 0xA0 } },
                {
                "MCU_VMON_VCCCIRREN_LV", new List<byte> { 0xC0, 0xC0 } },
                {
                "MCU_VMON_VCCCIRREN_HVLV", new List<byte> { 0xE0, 0xE0 } },
            };

            string fltr = McuCommonUtils.GetStringValue(vmonCon, "McuVmonVcccirren");
            List<byte> listValue;

            dic.TryGetValue(fltr, out listValue);
            byte val = listValue[(int)Constant.INT_ONE];

            return val;
        }

        /// <summary>
        /// Emits one entry per McuModeSettingConf, named after the container, with McuMode as its
        /// value and enModeType and aaWakeUpFactor as children. A McuModeType not among the five
        /// listed falls back to MCU_RUN_MODE. A missing McuMode becomes 0.
        /// </summary>
        [IntermediateItem(2302)]
        protected override BaseIntermediateItem ComputeMcuModeSettingStructure()
        {
            BaseIntermediateItem calResultItem
            = new BaseIntermediateItem("McuModeSettingStructure", "Mcu_ModeSettingType");
            IList<Container> allMcuModeSettingConf
        = Repo.GetContainersByDefName(Mcu, "McuModeSettingConf", 0);

            foreach (Container conModeSettingConf in allMcuModeSettingConf)
            {
                string tempModeType = "MCU_RUN_MODE";
                string strModeType = McuCommonUtils.GetStringValue(conModeSettingConf, "McuModeType");
                if (strModeType.Equals("MCU_HALT_MODE"))
                {
                    tempModeType = "MCU_HALT_MODE";
                }
                else if (strModeType.Equals("MCU_STOP_MODE"))
                {
                    tempModeType = "MCU_STOP_MODE";
                }
                else if (strModeType.Equals("MCU_CYCLICSTOP_MODE"))
                {
                    tempModeType = "MCU_CYCLICSTOP_MODE";
                }
                else if (strModeType.Equals("MCU_DEEPSTOP_MODE"))
                {
                    tempModeType = "MCU_DEEPSTOP_MODE";
                }
                else if (strModeType.Equals("MCU_CYCLICRUN_MODE"))
                {
                    tempModeType = "MCU_CYCLICRUN_MODE";
                }
                long tempVal = McuCommonUtils.GetParamValue<long>(conModeSettingConf, "McuMode").GetValueOrDefault();
                // enModeType is set as the first child through the initializer, so it precedes
                // aaWakeUpFactor.
                BaseIntermediateItem subIntermediateItem = new BaseIntermediateItem(conModeSettingConf.ShortName, tempVal.ToString())
                {
                    Childs = new List<BaseIntermediateItem>{ new BaseIntermediateItem("enModeType", tempModeType) }
                };
                // Every mode gets an aaWakeUpFactor child, which has no words when the mode has no
                // McuWakeUpFactorDetails.
                subIntermediateItem.AddChild(computeaaWakeUpFactor(conModeSettingConf));
                calResultItem.AddChild(subIntermediateItem);
            }
            // The order is by the numeric McuMode value, so 2 sorts before 10.
            calResultItem.Childs = calResultItem.Childs
                .OrderBy(x => long.Parse(x.Value)).ToList();
            return calResultItem;
        }

        /// <summary>
        /// Builds ten 32-bit wake-up factor words, all starting at 0xFFFFFFFF. Each
        /// McuWakeUpFactorName is matched by substring to one word and its map value is XORed in;
        /// for example, a value of 0x4 turns 0xFFFFFFFF into 0xFFFFFFFB. Naming the same factor
        /// twice XORs it back. Names matching no group are skipped, while a name that matches a
        /// group but is absent from that group's map throws KeyNotFoundException.
        /// </summary>
        private BaseIntermediateItem computeaaWakeUpFactor(Container modeSettingConfCon)
        {
            BaseIntermediateItem subResultIntermediateItem = new BaseIntermediateItem("aaWakeUpFactor", string.Empty);
            Container wakeUpFactorCon = modeSettingConfCon.GetChildByDefName("McuWakeUpFactorDetails", 0);

            // Without a McuWakeUpFactorDetails child the item stays empty.
            if(wakeUpFactorCon != null)
            {
                IList<ItemValue> names = wakeUpFactorCon.GetParameterValues("McuWakeUpFactorName");
            
                long val_WUF0_A0 = 0xFFFFFFFF;
                long val_WUF0_A1 = 0xFFFFFFFF;
                long val_WUF0_A2 = 0xFFFFFFFF;
                long val_WUF1_A0 = 0xFFFFFFFF;
                long val_WUF1_A1 = 0xFFFFFFFF;
                long val_WUF1_A2 = 0xFFFFFFFF;
                long val_WUF0_I0 = 0xFFFFFFFF;
                long val_WUF0_I1 = 0xFFFFFFFF;
                long val_WUF1_I0 = 0xFFFFFFFF;
                long val_WUF1_I1 = 0xFFFFFFFF;
                foreach (ItemValue item in names)
                {
                    Func<string[], Dictionary<string, long>, long>
                    CalValueFromParam = (strParams, dicValue) =>
                    {
                        long val = 0;
                        val |= dicValue[item.Value<string>()];
                        return val;
                    };
                    // The tests run in this fixed order and the first substring match wins.
                    if (item.Value<string>().Contains("WUF0_A0"))
                    {
                        val_WUF0_A0 ^= CalValueFromParam(new string[] { "McuWakeUpFactorName" }, ModeSettingValue.WakeUp_WUF0_A0);
                    }
                    else if (item.Value<string>().Contains("WUF0_A1"))
                    {
                        val_WUF0_A1 ^= CalValueFromParam(new string[] { "McuWakeUpFactorName" }, ModeSettingValue.WakeUp_WUF0_A1);
                    }
                    else if (item.Value<string>().Contains("WUF0_A2"))
                    {
                        val_WUF0_A2 ^= CalValueFromParam(new string[] { "McuWakeUpFactorName" }, ModeSettingValue.WakeUp_WUF0_A2);
                    }
                    else if (item.Value<string>().Contains("WUF1_A0"))
                    {
                        val_WUF1_A0 ^= CalValueFromParam(new string[] { "McuWakeUpFactorName" }, ModeSettingValue.WakeUp_WUF1_A0);
                    }
                    else if (item.Value<string>().Contains("WUF1_A1"))
                    {
                        val_WUF1_A1 ^= CalValueFromParam(new string[] { "McuWakeUpFactorName" }, ModeSettingValue.WakeUp_WUF1_A1);
                    }
                    else if (item.Value<string>().Contains("WUF1_A2"))
                    {
                        val_WUF1_A2 ^= CalValueFromParam(new string[] { "McuWakeUpFactorName" }, ModeSettingValue.WakeUp_WUF1_A2);
                    }
                    else if (item.Value<string>().Contains("WUF0_I0"))
                    {
                        val_WUF0_I0 ^= CalValueFromParam(new string[] { "McuWakeUpFactorName" }, ModeSettingValue.WakeUp_WUF0_I0);
                    }
                    else if (item.Value<string>().Contains("WUF0_I1"))
                    {
                        val_WUF0_I1 ^= CalValueFromParam(new string[] { "McuWakeUpFactorName" }, ModeSettingValue.WakeUp_WUF0_I1);
                    }
                    else if (item.Value<string>().Contains("WUF1_I0"))
                    {
                        val_WUF1_I0 ^= CalValueFromParam(new string[] { "McuWakeUpFactorName" }, ModeSettingValue.WakeUp_WUF1_I0);
                    }
                    else if (item.Value<string>().Contains("WUF1_I1"))
                    {
                        val_WUF1_I1 ^= CalValueFromParam(new string[] { "McuWakeUpFactorName" }, ModeSettingValue.WakeUp_WUF1_I1);
                    }
                }

                #region Fill info for Fields
                // Words are emitted in the order WUF0_A0 to A2, WUF1_A0 to A2, WUF0_I0 to I1, then
                // WUF1_I0 to I1.
                subResultIntermediateItem.AddChild
                    (new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex(val_WUF0_A0, DataLen.HEX_8_WIDTH)));
                subResultIntermediateItem.AddChild
                    (new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex(val_WUF0_A1, DataLen.HEX_8_WIDTH)));
                subResultIntermediateItem.AddChild
                    (new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex(val_WUF0_A2, DataLen.HEX_8_WIDTH)));
                subResultIntermediateItem.AddChild
                    (new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex(val_WUF1_A0, DataLen.HEX_8_WIDTH)));
                subResultIntermediateItem.AddChild
                    (new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex(val_WUF1_A1, DataLen.HEX_8_WIDTH)));
                subResultIntermediateItem.AddChild
                    (new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex(val_WUF1_A2, DataLen.HEX_8_WIDTH)));
                subResultIntermediateItem.AddChild
                    (new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex(val_WUF0_I0, DataLen.HEX_8_WIDTH)));
                subResultIntermediateItem.AddChild
                    (new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex(val_WUF0_I1, DataLen.HEX_8_WIDTH)));
                subResultIntermediateItem.AddChild
                    (new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex(val_WUF1_I0, DataLen.HEX_8_WIDTH)));
                subResultIntermediateItem.AddChild
                    (new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex(val_WUF1_I1, DataLen.HEX_8_WIDTH)));
                #endregion
            }

            return subResultIntermediateItem;
        }

        /// <summary>
        /// Emits one entry per RAM sector that passes IsRamBaseAddressValid. Each entry holds the
        /// base address cast to a pointer, the size, the default byte, the section type and the
        /// write size. The entry's value is the sector's position among all containers, counted
        /// even for rejected sectors, so rejecting the second of three sectors leaves entries 0 and
        /// 2.
        /// </summary>
        [IntermediateItem(2603)]
        protected override BaseIntermediateItem ComputeMcuRamSettingStructure()
        {
            BaseIntermediateItem calResultIntermediateItem
            = new BaseIntermediateItem("McuRamSettingStructure", "Mcu_RamSettingType");
            IList<Container> allContainer
        = Repo.GetContainersByDefName(Mcu, "McuRamSectorSettingConf", 0);
            int idx = 0;
            foreach (Container item in allContainer)
            {
                BaseIntermediateItem tempItem = new BaseIntermediateItem(item.ShortName, idx.ToString());
                long? ulDefaultValue = McuCommonUtils.GetParamValue<long>(item, "McuRamDefaultValue");
                long? ulSectionBaseAddress = McuCommonUtils.GetParamValue<long>(item, "McuRamSectionBaseAddress");
                long? ulSectionSize = McuCommonUtils.GetParamValue<long>(item, "McuRamSectionSize");
                long? ulSectionWrite = McuCommonUtils.GetParamValue<long>(item, "McuRamSectionWriteSize");

                // Missing parameters become 0. The casts keep the low 32 bits of address, size and
                // write size and the low 8 bits of the default value, so 0x1FF becomes 0xFF.
                uint defOutAddr = (uint)ulSectionBaseAddress.GetValueOrDefault();
                uint defOutSize = (uint)ulSectionSize.GetValueOrDefault();
                uint defOutWrite = (uint)ulSectionWrite.GetValueOrDefault();
                byte defValue = (byte)ulDefaultValue.GetValueOrDefault();

                string legalAddr = string.Empty;
                // The check uses both base address and size and returns a region name through
                // legalAddr.
                if (IsRamBaseAddressValid(defOutAddr, defOutSize, out legalAddr))
                {
                    // A region name starting with LRAM gives type 0, and any other name gives 1.
                    byte ucType = legalAddr.StartsWith("LRAM") ? (byte)0 : (byte)1;
                    tempItem.AddChild(new BaseIntermediateItem("pRamSectionBaseAddress", "(P2VAR(uint32, AUTOMATIC, MCU_CONFIG_DATA))" + McuCommonUtils.ConvertHex((long)defOutAddr, DataLen.HEX_8_WIDTH)));
                    tempItem.AddChild(new BaseIntermediateItem("ulRamSectionSize", McuCommonUtils.ConvertHex((long)defOutSize, DataLen.HEX_8_WIDTH)));
                    tempItem.AddChild(new BaseIntermediateItem("ucRamDefaultValue", McuCommonUtils.ConvertHex(defValue, DataLen.HEX_2_WIDTH)));
                    tempItem.AddChild(new BaseIntermediateItem("ucRamSectionType", McuCommonUtils.ConvertHex(ucType, DataLen.HEX_2_WIDTH)));
                    tempItem.AddChild(new BaseIntermediateItem("ulRamSectionWriteSize", McuCommonUtils.ConvertHex((long)defOutWrite, DataLen.HEX_8_WIDTH)));
                    calResultIntermediateItem.AddChild(tempItem);
                }

                // The counter advances for every container, whether or not its sector was
                // accepted.
                idx++;
            }

            return calResultIntermediateItem;
        }

        /// <summary>
        /// Builds mcuPECount rows of numOfEcmReg words, one row per core. For each error source,
        /// row k gets the source's bit when the k-th parameter of mcuEcmErrorInterruptPEList is
        /// true in its detail setting. Example: a source ending in _ID_65 with PE1 enabled sets 0x2
        /// in word 2 of row 1.
        /// </summary>
        protected virtual List<BaseIntermediateItem> calEcmIntNotificationValue(
                                List<Container> listEcmSource,
                                List<Container> listEcmDetail)
        {
            List<BaseIntermediateItem> result = new List<BaseIntermediateItem>();

            // The Select replaces each null row of the jagged array with a zeroed array of
            // numOfEcmReg words.
            uint[][] ecmIntNotificationValue = new uint[mcuPECount][].Select(a => new uint[numOfEcmReg]).ToArray();
            int index;

            if (listEcmSource.Count != (int)Constant.INT_ZERO && listEcmDetail.Count != (int)Constant.INT_ZERO)
            {
                Container tempConE = new Container();
                foreach (Container con in listEcmSource)
                {
                    string refPath = con.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    string errorSourceName = McuCommonUtils.GetStringValue(con, McuECM.McuEcmErrorSource);
                    Regex ecmErrIdMatch = new Regex(@"^MCU_\w+_ID_(\d+)$");
                    var matchResult = ecmErrIdMatch.Match(errorSourceName);
                    string stringNumber = matchResult.Groups[(int)Constant.INT_ONE].ToString();
                    uint numErrorSou = Convert.ToUInt32(stringNumber);

                    uint REGn = numErrorSou / 32u;
                    uint AnValueshitt = 1u << ((int)numErrorSou % 32);

                    tempConE = listEcmDetail
                        .Where(e => e.ShortName.Equals(StringUtils.GetElementLastInArray(refPath, '/')))
                        .FirstOrDefault();

                    index = (int)Constant.INT_ZERO;
                    foreach (string valueName in mcuEcmErrorInterruptPEList)
                    {
                        ItemValue itemValCon = tempConE.GetParameterValue(valueName);
                        bool aaErrorOccurOn = false;

                        aaErrorOccurOn = itemValCon.Value<bool>();
                        if (aaErrorOccurOn)
                        {
                            // The row index follows the position in the PE list.
                            ecmIntNotificationValue[index][REGn] |= AnValueshitt;
                        }
                        ++index;
                    }
                }
            }
            index = (int)Constant.INT_ZERO;

            BaseIntermediateItem RawData = new BaseIntermediateItem("aaEcmIntNotificationValue", string.Empty);

            int idx;
            // Each row is emitted as a child named aaEcmIntNotificationValue[k]; index and index1
            // advance together.
            for (int index1 = (int)Constant.INT_ZERO; index1 < mcuPECount; ++index1)
            {
                BaseIntermediateItem subItem = new BaseIntermediateItem($"{"aaEcmIntNotificationValue"}[{index1}]", string.Empty);
                for (idx = (int)Constant.INT_ZERO; idx < numOfEcmReg; idx++)
                {
                    subItem.AddChild(new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex((long)ecmIntNotificationValue[index][idx], DataLen.HEX_8_WIDTH)));
                }
                ++index;
                RawData.AddChild(subItem);
            }

            result.Add(RawData);
            return result;
        }

        /// <summary>
        /// Uses the same per-core layout as the notification array but is driven by
        /// mcuEcmErrorOutputZMaskList. After the bits are set, reservedRegValue[w] is added to word
        /// w of every row, even when there are no sources.
        /// </summary>
        protected virtual List<BaseIntermediateItem> calEcmErrorTriggerMaskRegValue(
                                    List<Container> listEcmSource,
                                    List<Container> listEcmDetail)
        {
            List<BaseIntermediateItem> result = new List<BaseIntermediateItem>();

            uint[][] ecmErrorTriggerMaskRegValue = new uint[mcuPECount][].Select(a => new uint[numOfEcmReg]).ToArray();
            int index;

            if (listEcmSource.Count != (int)Constant.INT_ZERO && listEcmDetail.Count != (int)Constant.INT_ZERO)
            {
                Container tempConE = new Container();
                foreach (Container con in listEcmSource)
                {
                    string refPath = con.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    string errorSourceName = McuCommonUtils.GetStringValue(con, McuECM.McuEcmErrorSource);
                    Regex ecmErrIdMatch = new Regex(@"^MCU_\w+_ID_(\d+)$");
                    var matchResult = ecmErrIdMatch.Match(errorSourceName);
                    string stringNumber = matchResult.Groups[(int)Constant.INT_ONE].ToString();
                    uint numErrorSou = Convert.ToUInt32(stringNumber);

                    uint REGn = numErrorSou / 32u;
                    uint AnValueshitt = 1u << ((int)numErrorSou % 32);

                    tempConE = listEcmDetail
                        .Where(e => e.ShortName.Equals(StringUtils.GetElementLastInArray(refPath, '/')))
                        .FirstOrDefault();

                    index = (int)Constant.INT_ZERO;
                    foreach (string valueName in mcuEcmErrorOutputZMaskList)
                    {
                        ItemValue itemValCon = tempConE.GetParameterValue(valueName);
                        bool aaErrorOutputMask = false;

                        aaErrorOutputMask = itemValCon.Value<bool>();
                        if (aaErrorOutputMask)
                        {
                            ecmErrorTriggerMaskRegValue[index][REGn] |= AnValueshitt;
                        }
                        ++index;
                    }
                }
            }

            for (int idx0 = (int)Constant.INT_ZERO; idx0 < mcuPECount; ++idx0)
            {
                for (int idx1 = (int)Constant.INT_ZERO; idx1 < numOfEcmReg; ++idx1)
                {
                    // Uses addition, which equals a bitwise OR only where the reserved word shares
                    // no bit with the configured mask bits.
                    ecmErrorTriggerMaskRegValue[idx0][idx1] = ecmErrorTriggerMaskRegValue[idx0][idx1] + reservedRegValue[idx1];
                }
            }

            index = (int)Constant.INT_ZERO;
            BaseIntermediateItem RawData = new BaseIntermediateItem("aaEcmErrorTriggerMaskRegValue", string.Empty);

            int idx;
            for (int index1 = (int)Constant.INT_ZERO; index1 < mcuPECount; ++index1)
            {
                BaseIntermediateItem subItem = new BaseIntermediateItem($"{"aaEcmErrorTriggerMaskRegValue"}[{index1}]", string.Empty);
                for (idx = (int)Constant.INT_ZERO; idx < numOfEcmReg; idx++)
                {
                    subItem.AddChild(new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex((long)ecmErrorTriggerMaskRegValue[index][idx], DataLen.HEX_8_WIDTH)));
                }
                ++index;
                RawData.AddChild(subItem);
            }

            result.Add(RawData);
            return result;
        }

        /// <summary>
        /// Builds a single array of numOfEcmReg words, setting each source's bit when its detail
        /// has McuEcmErrorDelayTimer true. With no sources or no details, every word is 0.
        /// </summary>
        protected virtual List<BaseIntermediateItem> calEcmDelayTimerRegValue(
                                    List<Container> listEcmSource,
                                    List<Container> listEcmDetail)
        {
            List<BaseIntermediateItem> result = new List<BaseIntermediateItem>();

            uint[] ecmDelayTimerRegValue = new uint[numOfEcmReg];

            Container tempConE = new Container();
            int index;
            if (listEcmSource.Count != (int)Constant.INT_ZERO && listEcmDetail.Count != (int)Constant.INT_ZERO)
            {
                foreach (Container con in listEcmSource)
                {
                    string refPath = con.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                    string errorSourceName = McuCommonUtils.GetStringValue(con, McuECM.McuEcmErrorSource);
                    Regex ecmErrIdMatch = new Regex(@"^MCU_\w+_ID_(\d+)$");
                    var matchResult = ecmErrIdMatch.Match(errorSourceName);
                    string stringNumber = matchResult.Groups[(int)Constant.INT_ONE].ToString();
                    uint numErrorSou = Convert.ToUInt32(stringNumber);

                    uint REGn = numErrorSou / 32u;
                    uint AnValueshitt = 1u << ((int)numErrorSou % 32);

                    tempConE = listEcmDetail
                        .Where(e => e.ShortName.Equals(StringUtils.GetElementLastInArray(refPath, '/')))
                        .FirstOrDefault();

                    ItemValue itemValCon = tempConE.GetParameterValue(McuECM.McuEcmErrorDelayTimer);
                    bool aaErrorDelayTimer = false;

                    aaErrorDelayTimer = itemValCon.Value<bool>();
                    if (aaErrorDelayTimer)
                    {
                        ecmDelayTimerRegValue[REGn] |= AnValueshitt;
                    }
                }
            }

            index = (int)Constant.INT_ZERO;
            BaseIntermediateItem RawData = new BaseIntermediateItem("aaEcmDelayTimerRegValue", string.Empty);
            int idx;
            for (idx = (int)Constant.INT_ZERO; idx < numOfEcmReg; idx++)
            {
                RawData.AddChild(new BaseIntermediateItem(string.Empty, McuCommonUtils.ConvertHex((long)ecmDelayTimerRegValue[idx], DataLen.HEX_8_WIDTH)));
            }
            ++index;

            result.Add(RawData);
            return result;
        }

        /// <summary>
        /// Applies the same rule as calEcmErrorOutClrConfigRegValue to the single
        /// McuEcmErrorOutClearMaskCount: a nonzero value gets bit 31, so 0x10 becomes 0x80000010.
        /// </summary>
        private BaseIntermediateItem calEcmErrorOutClrMaskCntValue(Container conEcmGeneral)
        {
            BaseIntermediateItem result = new BaseIntermediateItem("ulEcmErrorOutClrMaskCntValue", string.Empty);
            uint errorOutClearMaskCountMask0Bit = 0x80000000;
            ItemValue Con = conEcmGeneral.GetParameterValue(McuECM.McuEcmErrorOutClearMaskCount);
            long val = Con.Value<long>();

            if (val != Constant.INT_ZERO)
            {
                val |= errorOutClearMaskCountMask0Bit;
            }
            result.Value = McuCommonUtils.ConvertHex(val, DataLen.HEX_8_WIDTH);
            return result;
        }

        /// <summary>
        /// Returns the sampling clock in Hz for a CLM, chosen by which CLM name the string
        /// contains. CLM0 to CLM2 and CLM4 use fixed values. CLM3 follows the main oscillator: 2,
        /// 2.5 or 3 MHz for 16, 20 or 24 MHz, and 5 MHz otherwise. Any other CLM takes
        /// McuPeripheralClock of the low-speed peripheral clock divided by 4.
        /// </summary>
        protected override double CalSamClk(string sam, Container ClockSettingConfigCon)
        {
            double clk;
            // The checks use Contains and run in order, so the first matching CLM name wins.
            if (sam.Contains(CommonMapName.CommonType.McuClm0))
            {
                clk = 500000.00F;
            }
            else if (sam.Contains(CommonMapName.CommonType.McuClm1))
            {
                clk = 120000.00F;
            }
            else if (sam.Contains(CommonMapName.CommonType.McuClm2))
            {
                clk = 125000.00F;
            }
            else if (sam.Contains(CommonMapName.CommonType.McuClm3))
            {
                ItemValue item = ClockSettingConfigCon.GetParameterValue(CommonMapName.CommonType.McuMainOscSelect);
                if (item.Value<string>().Equals("MCU_MOSC_16MHZ"))
                {
                    clk = 2000000.00F;
                }
                else if (item.Value<string>().Equals("MCU_MOSC_20MHZ"))
                {
                    clk = 2500000.00F;
                }
                else if (item.Value<string>().Equals("MCU_MOSC_24MHZ"))
                {
                    clk = 3000000.00F;
                }
                else
                {
                    clk = 5000000.00F;
                }
            }
            else if (sam.Contains(CommonMapName.CommonType.McuClm4))
            {
                clk = 10000000.00F;
            }
            else
            {
                // A missing peripheral clock value becomes 0 through GetValueOrDefault after the
                // division.
                Container clmCommonConfigCon = ClockSettingConfigCon.GetChildByDefName(CommonMapName.CommonType.McuLowSpeedPeriClk, 0);
                clk = (McuCommonUtils.GetParamValue<double>(clmCommonConfigCon, CommonMapName.CommonType.McuPeripheralClock) / 4).GetValueOrDefault();
            }
            return clk;
        }

        /// <summary>
        /// Returns the monitored clock in Hz for the CLM whose accuracy parameter name equals mon;
        /// an unmatched name returns 0. The table maps each accuracy parameter to a clock source
        /// name. If that name parses as a number it is used directly; otherwise it is looked up as
        /// a child container of the clock setting.
        /// </summary>
        protected override double CalMonClk(Container ClockSettingConfigCon, string mon)
        {
            double monclk = 0.0D;
            Dictionary<string, string> dic = new Dictionary<string, string>
            {
                {CommonMapName.CommonType.McuClm0MonitoringClockAccuracy,CommonMapName.CommonType.McuMainOscSelect },
                {CommonMapName.CommonType.McuClm1MonitoringClockAccuracy,CommonMapName.CommonType.McuWDTClk },
                {CommonMapName.CommonType.McuClm2MonitoringClockAccuracy,CommonMapName.CommonType.CLK_LSIOSC },
                {CommonMapName.CommonType.McuClm3MonitoringClockAccuracy,CommonMapName.CommonType.McuLowSpeedPeriClk },
                {CommonMapName.CommonType.McuClm4MonitoringClockAccuracy,CommonMapName.CommonType.McuLowSpeedPeriClk },
                {CommonMapName.CommonType.McuClm5MonitoringClockAccuracy,CommonMapName.CommonType.McuUltraHighSpeedPeriClk },
                {CommonMapName.CommonType.McuClm6MonitoringClockAccuracy,CommonMapName.CommonType.McuCpuMainSysClk },
                {CommonMapName.CommonType.McuClm7MonitoringClockAccuracy,CommonMapName.CommonType.McuCpuMainSysClk },
                {CommonMapName.CommonType.McuClm8MonitoringClockAccuracy,CommonMapName.CommonType.McuCpuMainSysClk },
                {CommonMapName.CommonType.McuClm9MonitoringClockAccuracy,CommonMapName.CommonType.McuCpuMainSysClk }
            };

            // The Where keeps only the key equal to mon, so the loop runs at most once.
            foreach (string CLM in dic.Keys.Where(x => x.Equals(mon)))
            {
                if (!double.TryParse(dic[CLM], out monclk))
                {
                    Container CLMCommonConfigCon = ClockSettingConfigCon.GetChildByDefName(dic[CLM], 0);
                    // A child container found by that name supplies McuPeripheralClock, halved for
                    // the ultra-high-speed peripheral clock; for example, 160 MHz gives 80 MHz.
                    if (CLMCommonConfigCon != null)
                    {
                        if (dic[CLM] == CommonMapName.CommonType.McuUltraHighSpeedPeriClk)
                        {
                            monclk = (McuCommonUtils.GetParamValue<double>(CLMCommonConfigCon, CommonMapName.CommonType.McuPeripheralClock) / 2).GetValueOrDefault();
                        }
                        else
                        {
                            monclk = McuCommonUtils.GetParamValue<double>(CLMCommonConfigCon, CommonMapName.CommonType.McuPeripheralClock).GetValueOrDefault();
                        }
                    }
                    else
                    {
                        /* Set 4 as the divider. */
                        if (dic[CLM] == CommonMapName.CommonType.McuCpuMainSysClk)
                        {
                            // Without such a child, the CPU main system clock parameter is read as
                            // a long and divided by 4 in integer arithmetic, so 400000000 gives
                            // 100000000 and any remainder is dropped.
                            monclk = McuCommonUtils.GetParamValue<long>(ClockSettingConfigCon, dic[CLM]).GetValueOrDefault() / 4;
                        }
                        else
                        {
                            // Any other source falls back to the main oscillator frequency: 16, 20
                            // or 24 MHz by selection, and 40 MHz otherwise.
                            ItemValue item = ClockSettingConfigCon.GetParameterValue(CommonMapName.CommonType.McuMainOscSelect);
                            if (item.Value<string>().Equals("MCU_MOSC_16MHZ"))
                            {
                                monclk = 16000000.00F;
                            }
                            else if (item.Value<string>().Equals("MCU_MOSC_20MHZ"))
                            {
                                monclk = 20000000.00F;
                            }
                            else if (item.Value<string>().Equals("MCU_MOSC_24MHZ"))
                            {
                                monclk = 24000000.00F;
                            }
                            else
                            {
                                monclk = 40000000.00F;
                            }
                        }
                    }
                }
            }
            return monclk;
        }
        #endregion
    }
}
