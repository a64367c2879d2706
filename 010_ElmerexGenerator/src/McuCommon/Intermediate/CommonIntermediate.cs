/*
 * Builds the MCU module's intermediate items (named values and nested item trees holding C
 * declarations, casts and register expressions) from the repository's configuration containers.
 * Each method marked with IntermediateItem returns one root item. Helper methods return lists that
 * the roots merge and then filter and order by device-specific name lists held in virtual
 * properties. The constructor upper-cases the module name once, and every repository lookup uses
 * it as the module key. ComputeMcuCfgGlobalSymbols also records each symbol's value in
 * PreCompileCondition, which GetCondition reads later, so pVmonSetting in the config-set structure
 * depends on those symbols having been computed first on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Text;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.McuCommon.MapName;
using Elmerex.Generator.McuCommon.Utils;
using Elmerex.Generator.McuCommon.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using static Elmerex.Generator.McuCommon.MapName.CommonMapName;

namespace Elmerex.Generator.McuCommon.Intermediate
{
    /// <summary>
    /// This class is used to generate the common intermediate data of the MCU module
    /// </summary>
    public class CommonIntermediate : BaseIntermediate
    {
        /// <summary>
        /// Resolves the four dependencies from the ObjectFactory and passes them on, so a derived
        /// generator can be created without arguments.
        /// </summary>
        public CommonIntermediate()
            : this(ObjectFactory.GetInstance<ILogger>(),
                   ObjectFactory.GetInstance<IRepository>(),
                   ObjectFactory.GetInstance<IIntermediateData>(),
                   ObjectFactory.GetInstance<IBasicConfiguration>())
        {
        }

        /// <summary>
        /// Caches the module configuration container, the first clock setting container and the ECM
        /// general setting container once, using the upper-cased module name. Field initializers
        /// run before this body, so the null initializers on the fields below do not overwrite
        /// these lookups.
        /// </summary>
        public CommonIntermediate(ILogger Logger, IRepository Repo, IIntermediateData interdata, IBasicConfiguration BasicConfiguration)
            : base(Logger, Repo, interdata, BasicConfiguration)
        {
            // The module name is upper-cased once here, and every Repo.GetContainerByDefName or
            // GetContainersByDefName call in this class passes this value as the module key.
            Mcu = BasicConfiguration.ModuleName.ToUpper();
            McuModuleConfiguration = Repo.GetContainerByDefName(Mcu, "McuModuleConfiguration");
            ClockSettingConfigCon = Repo.GetContainerByDefName(Mcu, "McuClockSettingConfig");
            EcmGeneralSettingConfCon = Repo.GetContainerByDefName(Mcu, "McuEcmGeneralSettingConf");
        }
        protected string Mcu = null;
        protected Container McuModuleConfiguration = null;
        protected Container ClockSettingConfigCon = null;
        protected Container EcmGeneralSettingConfCon = null;
        #region Properties quantity set with values by device

        /// <summary>
        /// Device-specific inputs that the base methods read directly. GetClmIds lists the clock
        /// monitor indices as strings, and the *List properties give the allowed output names in
        /// output order. Each stays null unless an override or a setter assigns it.
        /// </summary>
        protected virtual string[] GetClmIds { get; set; } = null;
        protected virtual List<string> GetEcmErrorSourceNames { get; set; } = null;
        protected virtual List<string> GetResetReasonNames { get; set; } = null;
        protected virtual List<string> PreCompGlobalSymbolsList { get; set; } = null;
        protected virtual List<string> PreCompGlobalDataList { get; set; } = null;
        protected virtual Dictionary<string, string> PreCompileSimpleOnOffParamInGenCfg { get; set; } = null;
        protected virtual Dictionary<string, string> PreCompileDemEventGenCfg { get; set; } = null;
        protected virtual Dictionary<string, KeyValuePair<string, int>> PreCompileRelatedParam { get; set; } = null;
        protected virtual string[] FuncTypes { get; set; } = null;
        #endregion

        #region Properties quantity set with value by common
        /// <summary>
        /// Maps each Mcu_Cfg global symbol name to its generated value. ComputeMcuCfgGlobalSymbols
        /// fills it, and GetCondition and GetConditionOff query it when later items decide their
        /// content.
        /// </summary>
        protected Dictionary<string, string> PreCompileCondition = new Dictionary<string, string>();
        /// <summary>
        /// Memory regions against which ComputeMcuRamSettingStructure validates each RAM sector.
        /// Each region supplies startAddress, endAddress, writeSize and memoryType.
        /// </summary>
        protected virtual List<CommonValidation.RamSize> RameSizeInfo { get; set; } = null;
        protected virtual List<string> FieldConfigSetStruc { get; set; } = null;
        /// <summary>
        /// Extra symbol name/value pairs that GeneratePreCompileSpecifyGlobalSymbols copies
        /// verbatim into the Mcu_Cfg global symbols.
        /// </summary>
        protected virtual Dictionary<string, string> StatusOfRamEcm { get; set; } = new Dictionary<string, string>();
        #endregion
        /// <summary>
        /// This method is used to compute version infomation
        /// </summary>
        /// <returns>BaseIntermediateData</returns>
        [IntermediateItem(271)]
        protected virtual BaseIntermediateItem GetVersionInformation()
        {
            // Returns the repository's version item unchanged. The module key is not passed here.
            return Repo.GetVersionInformation();
        }
        #region McuNotification
        /// <summary>
        /// This method is used to generate the "McuNotification" variable.
        /// </summary>
        [IntermediateItem(313)]
        protected virtual BaseIntermediateItem GenerateEcmNotification()
        {
            // Declares one extern callback prototype, taking a uint16 error number, for each ECM
            // notification name that is configured. Children appear in the order FEINT, EIINT
            // DCLS, EIINT. A name for which StringUtils.IsNullPointer is true adds nothing, so
            // with no callbacks the root has no children.
            var ecmNotification = new BaseIntermediateItem(CommonMap.McuNotification, string.Empty);

            //Add  EiintNotification functions.
            var EcmGeneralSettingConf = Repo.GetContainerByDefName(Mcu, "McuEcmGeneralSettingConf");
            var EiintNotification = McuCommonUtils.GetStringValue(EcmGeneralSettingConf, CommonMap.McuEiintNotification);
            var EiintDCLSNotification = McuCommonUtils.GetStringValue(EcmGeneralSettingConf, CommonMap.McuEiintDCLSNotification);
            var FeintNotification = McuCommonUtils.GetStringValue(EcmGeneralSettingConf, CommonMap.McuFeintNotification);
            // Each notification name becomes both the child's name and the function name in the
            // prototype. For a configured name Foo, the value is "extern FUNC(void, MCU_APPL_CODE)
            // Foo(uint16 McuErrorNumber);".
            if (!StringUtils.IsNullPointer(FeintNotification))
            {
                ecmNotification.AddChild(new BaseIntermediateItem(FeintNotification, string.Format("extern FUNC(void, MCU_APPL_CODE) {0}(uint16 McuErrorNumber);", FeintNotification)));
            }
            else
            {
            }
            if (!StringUtils.IsNullPointer(EiintDCLSNotification))
            {
                ecmNotification.AddChild(new BaseIntermediateItem(EiintDCLSNotification, string.Format("extern FUNC(void, MCU_APPL_CODE) {0}(uint16 McuErrorNumber);", EiintDCLSNotification)));
            }
            else
            {
            }
            if (!StringUtils.IsNullPointer(EiintNotification))
            {
                ecmNotification.AddChild(new BaseIntermediateItem(EiintNotification, string.Format("extern FUNC(void, MCU_APPL_CODE) {0}(uint16 McuErrorNumber);", EiintNotification)));
            }
            else
            {
            }
            return ecmNotification;
        }
        #endregion

        #region McuRegHdrGlobalSymbols
        /// <summary>
        /// Turns each register name from GetRegisterInfos into two symbols. MCU_&lt;name&gt; is a
        /// volatile dereference of the register's address, and MCU_&lt;name&gt;_ADDRESS is that
        /// address cast to uint32. The base GetRegisterInfos returns an empty list, so this root
        /// has children only when an override supplies names.
        /// </summary>
        [IntermediateItem(394)]
        protected virtual BaseIntermediateItem ComputeMcuRegHdrGlobalSymbols()
        {
            var mcuRegHdrGlobalSymbols = new BaseIntermediateItem("McuRegHdrGlobalSymbols", string.Empty);
            string strAddres = string.Empty;
            string strRegDefName = string.Empty;
            // Null or empty register names are dropped before any macro lookup.
            List<string> registerInfos = GetRegisterInfos().Where(r => !string.IsNullOrEmpty(r)).ToList();
            foreach (string registerInfo in registerInfos)
            {
                // Names starting with "EIC" are looked up under an extra INTC1SELF prefix. For
                // example, "EIC10" queries ELMEREX_INTC1SELFEIC10, while the emitted names stay
                // MCU_EIC10 and MCU_EIC10_ADDRESS.
                if (registerInfo.StartsWith("EIC"))
                {
                    strRegDefName = string.Format("ELMEREX_{0}", string.Format("INTC1SELF{0}", registerInfo));
                }
                else
                {
                    strRegDefName = string.Format("ELMEREX_{0}", registerInfo);
                }
                strAddres = Repo.GetAddressByMacroDefinition(strRegDefName);
                if (!string.IsNullOrEmpty(strAddres))
                {
                    // The hex address is normalized to upper-case digits with a lower-case prefix,
                    // so "0xffa0" and "0XFFA0" both become "0xFFA0". A register whose macro has no
                    // address produces no symbols.
                    strAddres = strAddres.ToUpper().Replace("0X", "0x");
                    string strRegisterType = Repo.GetAddressTypeByMacroDefinition(strRegDefName);
                    string str2 = string.Format("(*((volatile {0} *){1}))", strRegisterType, strAddres);
                    string strAddresConvert = string.Format("MCU_{0}_ADDRESS", registerInfo);
                    string mcuRegistry = string.Format("MCU_{0}", registerInfo);
                    // The dereference symbol is added before the address symbol. Both use the
                    // address type the repository reports for the same macro.
                    mcuRegHdrGlobalSymbols.AddChild(new BaseIntermediateItem(mcuRegistry, str2));
                    mcuRegHdrGlobalSymbols.AddChild(new BaseIntermediateItem(strAddresConvert, string.Format("(uint32){0}", strAddres)));
                }
                else
                {
                }
            }
            return mcuRegHdrGlobalSymbols;
        }
        /// <summary>
        /// This method is used to generate Mcu_Instance_Id_VALUE value.
        /// </summary>
        /// <returns></returns>
        protected BaseIntermediateItem GenerateMcuInstanceIdValue()
        {
            // The instance id is fixed at 0, emitted as "0U".
            return new BaseIntermediateItem("MCU_INSTANCE_ID_VALUE", string.Format("{0}U", "0"));
        }
        /// <summary>
        /// Yields STD_ON when any clock setting container has at least one of the given CLM indices
        /// enabled through its McuClm&lt;id&gt;Operation flag, and STD_OFF otherwise. This also
        /// covers the case where no clock setting exists.
        /// </summary>
        protected BaseIntermediateItem GeneratePreCompileMcuClmaOperation(string[] clmIDs)
        {
            var containerClockSetting = Repo.GetContainersByDefName(Mcu, "McuClockSettingConfig");
            var isClmUsing = false;
            foreach (var item in containerClockSetting)
            {
                var cntClockMonitorSettingConfig = item.GetChildByDefName("McuClockMonitorSettingConf");

                // A missing flag counts as false through GetValueOrDefault. The loop breaks at the
                // first setting that enables any monitor, so isClmUsing ends true only if some
                // setting matched.
                isClmUsing = clmIDs.Any(x => McuCommonUtils.GetParamValue<bool>(cntClockMonitorSettingConfig, $"McuClm{x}Operation").GetValueOrDefault());

                if (isClmUsing)
                {
                    break;
                }
            }
            var operation = isClmUsing ? "STD_ON" : "STD_OFF";
            var intermediateData = new BaseIntermediateItem("MCU_CLMA_OPERATION", operation);
            return intermediateData;
        }

        /// <summary>
        /// Derives existence- and selection-based on/off symbols. MCU_ECM_OPERATION is STD_ON
        /// exactly when an McuEcmGeneralSettingConf container exists.
        /// </summary>
        protected List<BaseIntermediateItem> GeneratePreCompileParamConditionExist()
        {
            var intermediateData = new List<BaseIntermediateItem>();

            Container EcmGeneralSettingConf = Repo.GetContainerByDefName(Mcu, "McuEcmGeneralSettingConf");
            string operation = EcmGeneralSettingConf != null ? "STD_ON" : "STD_OFF";
            intermediateData.Add(new BaseIntermediateItem("MCU_ECM_OPERATION", operation));

            var cntGeneral = Repo.GetContainerByDefName(Mcu, "McuGeneralConfiguration");

            var dicPreInfo = new Dictionary<string, KeyValuePair<string, string>>
            {
                {
                    "MCU_RAM_ECCECM_SETTING_INITRAMSECTION",
                    new KeyValuePair<string, string>("McuRamEccEcmSettingSelect", "InitRamSection")
                },
                {
                    "MCU_ISR_CATEGORY_2",
                    new KeyValuePair<string, string>("McuIsrCategory", "CAT2")
                },
            };
            // Each entry maps a symbol to a parameter of McuGeneralConfiguration and a substring.
            // For example, an McuIsrCategory value containing "CAT2" gives MCU_ISR_CATEGORY_2 =
            // STD_ON. The match is a substring check, so any value containing the text also
            // counts.
            foreach (var v in dicPreInfo.Keys)
            {
                string paramValue = McuCommonUtils.GetStringValue(cntGeneral, dicPreInfo[v].Key);
                var pcType = paramValue.Contains(dicPreInfo[v].Value) ? "STD_ON" : "STD_OFF";
                intermediateData.Add(new BaseIntermediateItem(v, pcType));
            }
            return intermediateData;
        }

        /// <summary>
        /// This method is used to generate interrupt precompile that used EIINT/FEINT API Implementation
        /// </summary>
        /// <returns>BaseIntermediateData</returns>
        protected virtual List<BaseIntermediateItem> GeneratePreCompileEiintFeintApi()
        {
            // The base adds no EIINT/FEINT API symbols.
            var intermediateData = new List<BaseIntermediateItem>();
            return intermediateData;
        }
        /// <summary>
        /// This method is used to generate specify GlobalSymbols
        /// </summary>
        protected virtual List<BaseIntermediateItem> GeneratePreCompileSpecifyGlobalSymbols()
        {
            var intermediateData = new List<BaseIntermediateItem>();
            // Entries are copied in the dictionary's enumeration order. Their final position is
            // set later by the sort in ComputeMcuCfgGlobalSymbols.
            foreach (var item in this.StatusOfRamEcm)
            {
                intermediateData.Add(new BaseIntermediateItem(item.Key, item.Value));
            }
            return intermediateData;
        }
        protected virtual BaseIntermediateItem GenerateMcuDmonDiagFilterOperation()
        {
            return null;
        }
        protected virtual List<BaseIntermediateItem> GenerateMacroDeviceDiff()
        {
            return new List<BaseIntermediateItem>();
        }
        /// <summary>
        /// This method is used to compute precompile macro for Mcu_Cfg.h file.
        /// </summary>
        [IntermediateItem(835)]
        protected virtual BaseIntermediateItem ComputeMcuCfgGlobalSymbols()
        {
            // Collects every Mcu_Cfg global symbol: simple on/off parameters, condition symbols,
            // interrupt API symbols, CLMA operation, instance id, DMON filter, extra and
            // device-difference symbols. Each one is recorded in PreCompileCondition, and the
            // result keeps only the names listed in PreCompGlobalSymbolsList, in that list's
            // order.
            var mcuCfgGlobalSymbols = new BaseIntermediateItem("McuCfgGlobalSymbolsGen", string.Empty);
            var preCompileGlobalItems = new List<BaseIntermediateItem>();

            // The repository converts the device's parameter-to-symbol map into on/off items. Only
            // its children are merged, not the wrapper item.
            preCompileGlobalItems.AddRange(Repo.ComputeOnOffParams(PreCompileSimpleOnOffParamInGenCfg).Childs);
            preCompileGlobalItems.AddRange(GeneratePreCompileParamConditionExist());
            preCompileGlobalItems.AddRange(GeneratePreCompileEiintFeintApi());

            preCompileGlobalItems.Add(GeneratePreCompileMcuClmaOperation(GetClmIds));
            preCompileGlobalItems.Add(GenerateMcuInstanceIdValue());
            preCompileGlobalItems.Add(GenerateMcuDmonDiagFilterOperation());
            preCompileGlobalItems.AddRange(GeneratePreCompileSpecifyGlobalSymbols());
            preCompileGlobalItems.AddRange(GenerateMacroDeviceDiff());

            // Every collected item is recorded, including those the name-list sort drops, so
            // GetCondition can still see them. Dictionary.Add throws on a repeated name, so names
            // must be unique across all sources, and this method can run only once per instance.
            foreach (var item in preCompileGlobalItems)
            {
                this.PreCompileCondition.Add(item.Name, item.Value);
            }

            // Symbols missing from PreCompGlobalSymbolsList are left out of the output, even
            // though they remain in PreCompileCondition.
            mcuCfgGlobalSymbols.Childs.AddRange(SortListItemOrderByListName(preCompileGlobalItems, PreCompGlobalSymbolsList));

            return mcuCfgGlobalSymbols;
        }
        #endregion

        #region McuCfgGlobalDataGen
        /// <summary>
        /// Emits one handle symbol per container of the given definition, with its number formatted
        /// through strType. Each container gets the named parameter's value, or a fixed value, or
        /// its position. With strParam empty and fixValue 0, three RAM sectors give
        /// "(Mcu_RamSectionType)0", "(Mcu_RamSectionType)1" and "(Mcu_RamSectionType)2". An empty
        /// relatedContainer yields an empty list.
        /// </summary>
        protected List<BaseIntermediateItem> GenerateParamConfigurationHandles(string relatedContainer, string strType, string strParam = "", bool useHex = false, int fixValue = 0)
        {
            var intermediateData = new List<BaseIntermediateItem>();
            int index = 0;
            if (!string.IsNullOrEmpty(relatedContainer))
            {
                var lstContainer = Repo.GetContainersByDefName(Mcu, relatedContainer);
                foreach (var container in lstContainer)
                {
                    // Precedence: a named parameter wins, and its absence reads as 0. Without one,
                    // a non-zero fixValue is used for every container, and only a fixValue of 0
                    // falls back to the running index.
                    long conValue = strParam == string.Empty
                        ? fixValue == 0 ? index : fixValue
                        : (McuCommonUtils.GetParamValue<long>(container, strParam).GetValueOrDefault());
                    // Hex formatting uses 2 as ConvertHex's second argument; otherwise plain
                    // decimal is used.
                    string strIndex = useHex ? McuCommonUtils.ConvertHex(conValue, 2) : conValue.ToString();
                    string strName = string.Empty;

                    // The symbol name comes from the last segment of the definition path. The
                    // module configuration is always named Mcu_Config, any definition containing
                    // McuRamSectorSettingConf uses McuRamSectorSettingConf_<ShortName>, and the
                    // rest become McuConf_<definition>_<ShortName>.
                    var cntRelatedName = StringUtils.GetElementLastInArray(container.DefinitionRef, '/');
                    if (cntRelatedName.Equals("McuModuleConfiguration"))
                    {
                        strName = "Mcu_Config";
                    }
                    else if (cntRelatedName.Contains("McuRamSectorSettingConf"))
                    {
                        strName = "McuRamSectorSettingConf_" + container.ShortName;
                    }
                    else
                    {
                        strName = string.Format("McuConf_{0}_{1}", cntRelatedName, container.ShortName);
                    }

                    intermediateData.Add(new BaseIntermediateItem(strName, string.Format(strType, strIndex)));
                    index++;
                }
            }
            return intermediateData;
        }
        /// <summary>
        /// The handle groups are emitted in this fixed order. Unlike the other global data, handles
        /// bypass PreCompGlobalDataList filtering.
        /// </summary>
        protected virtual List<BaseIntermediateItem> GeneratePreCompileHandles()
        {
            var intermediateData = new List<BaseIntermediateItem>();

            intermediateData.AddRange(GenerateParamConfigurationHandles("McuRamSectorSettingConf", "(Mcu_RamSectionType){0}"));
            intermediateData.AddRange(GenerateParamConfigurationHandles("McuModuleConfiguration", "(&Mcu_GaaConfiguration[{0}])"));
            intermediateData.AddRange(GenerateParamConfigurationHandles("McuClockSettingConfig", "(Mcu_ClockType){0}", "", false, Constant.INT_ZERO));
            // Mode handles take their number from each container's McuMode parameter, and reset
            // reason handles take McuResetReason in hex. RAM sector and module configuration
            // handles use their position.
            intermediateData.AddRange(GenerateParamConfigurationHandles("McuModeSettingConf", "(Mcu_ModeType){0}", "McuMode"));
            intermediateData.AddRange(GenerateParamConfigurationHandles("McuResetReasonConf", "(Mcu_ResetType){0}", "McuResetReason", true));
            return intermediateData;
        }
        #region PreCompileConfigurationNumParams
        /// <summary>
        /// For each entry, reads the module-level parameter named in the value and formats it as a
        /// cast plus hex text. The int is both the cast selector and ConvertHex's second argument.
        /// For example, ("McuX", 4) with value 300 gives "(uint16)" followed by ConvertHex(300, 4).
        /// </summary>
        protected virtual List<BaseIntermediateItem> GeneratePreCompileSimpleUint16Params(Dictionary<string, KeyValuePair<string, int>> parameters)
        {
            // Only 2, 4 and 8 are accepted. Any other number makes the dictionary indexer throw
            // KeyNotFoundException when a parameter value is present.
            Dictionary<int, string> dicValType = new Dictionary<int, string>
            {
                {2, "(uint8)"},
                {4, "(uint16)"},
                {8, "(uint32)"}
            };

            var intermediateData = new List<BaseIntermediateItem>();
            foreach (var item in parameters)
            {
                var paramValue = Repo.GetParameterValue(this.Mcu, item.Value.Key);
                var bits = item.Value.Value;
                // Parameters absent from the repository produce no symbol, rather than a zero.
                if (paramValue != null)
                {
                    long value = paramValue.Value<long>();
                    string strValue = string.Format("{0}{1}", dicValType[bits], McuCommonUtils.ConvertHex(value, bits));
                    intermediateData.Add(new BaseIntermediateItem(item.Key, strValue));
                }
                else
                {
                }
            }
            return intermediateData;
        }
        /// <summary>
        /// This method is used to generate pre-compile items relationship between container name and item name.
        /// </summary>
        /// <returns></returns>
        protected List<BaseIntermediateItem> GeneratePreCompileConfigurationNumParam()
        {
            // Emits container counts as typed constants. For example, three McuClockSettingConfig
            // containers give MCU_CONFIGURED_CLOCK_SETTING_NUM = "(uint8)3", and no RAM sectors
            // give MCU_MAX_RAMSETTING = "(Mcu_RamSectionType)0".
            var intermediateData = new List<BaseIntermediateItem>();
            var dicMonParameter = new Dictionary<string, KeyValuePair<string, string>> {
                { "MCU_CONFIGURED_CLOCK_SETTING_NUM", new KeyValuePair<string, string>("McuClockSettingConfig", "(uint8)") },
                { "MCU_MAX_RAMSETTING", new KeyValuePair<string, string>("McuRamSectorSettingConf", "(Mcu_RamSectionType)") },
            };

            foreach (var item in dicMonParameter)
            {
                var mapName = item.Key;
                var containerName = item.Value.Key;
                var strDataType = item.Value.Value;

                int num = Repo.GetContainersByDefName(this.Mcu, containerName).Count;
                intermediateData.Add(new BaseIntermediateItem(mapName, $"{strDataType}{num}"));
            }
            return intermediateData;
        }
        #endregion

        protected virtual List<BaseIntermediateItem> GeneratePreCompileSpecifyGlobalData()
        {
            return new List<BaseIntermediateItem>();
        }
        [IntermediateItem(1239)]
        protected virtual BaseIntermediateItem ComputeMcuCfgGlobalData()
        {
            // Builds the Mcu_Cfg global data. Handles come first in fixed order. After them come
            // counts, sized parameters, DEM event symbols and extra data, filtered and ordered by
            // PreCompGlobalDataList.
            var mcuCfgGlobalData = new BaseIntermediateItem("McuCfgGlobalDatasGen", string.Empty);
            var preCompileGlobalDataItems = new List<BaseIntermediateItem>();

            preCompileGlobalDataItems.AddRange(GeneratePreCompileConfigurationNumParam());
            preCompileGlobalDataItems.AddRange(GeneratePreCompileSimpleUint16Params(PreCompileRelatedParam));
            preCompileGlobalDataItems.AddRange(Repo.ComputeDemEventParams(PreCompileDemEventGenCfg).Childs);
            preCompileGlobalDataItems.AddRange(GeneratePreCompileSpecifyGlobalData());

            mcuCfgGlobalData.Childs.AddRange(GeneratePreCompileHandles());
            // Items whose names are not in PreCompGlobalDataList are dropped here.
            mcuCfgGlobalData.Childs.AddRange(SortListItemOrderByListName(preCompileGlobalDataItems, PreCompGlobalDataList));

            return mcuCfgGlobalData;
        }
        #endregion

        #region McuConfigSetStructure
        /// <summary>
        /// This method is used to compute variables information
        /// </summary>
        [IntermediateItem(1296)]
        protected virtual BaseIntermediateItem ComputeMcuConfigSetStructure()
        {
            // Builds the single configuration set, named after the module configuration
            // container's short name. Its members are the DB TOC start, setting pointers and
            // notification pointers, kept and ordered by FieldConfigSetStruc.
            var container = Repo.GetContainerByDefName(Mcu, "McuModuleConfiguration");
            int configSetIndex = 0;
            // Configuration set index 0 is both the item's value and the array index used in every
            // setting pointer, such as &Mcu_GaaClockSetting[0].
            var mcuConfigSetStructure = new BaseIntermediateItem(container.ShortName, configSetIndex.ToString());

            //Generate Variables,pointer
            var items = new List<BaseIntermediateItem>();
            items.Add(GenerateStartOfDbToc());
            items.AddRange(GenerateGeneralParams(container, configSetIndex));
            items.AddRange(GenerateFeintNotification());
            items.AddRange(GenerateEiintNotification());
            items.AddRange(GenerateEiintDCLSNotification());
            mcuConfigSetStructure.Childs.AddRange(SortListItemOrderByListName(items, FieldConfigSetStruc));

            // The wrapper's value is the C type of the set, and its only child is the set built
            // above.
            var intermediateData = new BaseIntermediateItem("McuConfigSetStructure", "Mcu_ConfigType")
            {
                Childs = new List<BaseIntermediateItem> { mcuConfigSetStructure }
            };
            return intermediateData;
        }


        /// <summary>
        /// This method is used to generate the "pFeintNotificationFuncPtr" variable.
        /// </summary>
        protected virtual List<BaseIntermediateItem> GenerateFeintNotification()
        {
            // Points the FEINT field at the configured callback as "&name", or sets it to NULL_PTR
            // when none is configured, matching the prototype declared by GenerateEcmNotification.
            var intermediateData = new List<BaseIntermediateItem>();
            //Add FeintNotification variable.
            var EcmGeneralSettingConf = Repo.GetContainerByDefName(Mcu, "McuEcmGeneralSettingConf");
            var feint = McuCommonUtils.GetStringValue(EcmGeneralSettingConf, CommonMap.McuFeintNotification);
            var defFeintFunc = (StringUtils.IsNullPointer(feint)) ? "NULL_PTR" : ("&" + feint);
            intermediateData.Add(new BaseIntermediateItem(CommonMap.pMcuFeintNotificationFuncPtr, defFeintFunc));
            return intermediateData;
        }

        /// <summary>
        /// This method is used to generate the "pEiintNotificationFuncPtr" variable.
        /// </summary>
        protected virtual List<BaseIntermediateItem> GenerateEiintNotification()
        {
            // Same rule as the FEINT pointer, applied to the EIINT notification parameter.
            var intermediateData = new List<BaseIntermediateItem>();
            //Add pEiintNotificationFuncPtr  variable.
            var EcmGeneralSettingConf = Repo.GetContainerByDefName(Mcu, "McuEcmGeneralSettingConf");
            var eiint = McuCommonUtils.GetStringValue(EcmGeneralSettingConf, CommonMap.McuEiintNotification);
            var defintfunc = (StringUtils.IsNullPointer(eiint)) ? "NULL_PTR" : ("&" + eiint);
            intermediateData.Add(new BaseIntermediateItem(CommonMap.pMcuEiintNotificationFuncPtr, defintfunc));
            return intermediateData;
        }
        /// <summary>
        /// This method is used to generate the "pMcuEiintDCLSNotificationFuncPtr" variable.
        /// </summary>
        protected virtual List<BaseIntermediateItem> GenerateEiintDCLSNotification()
        {
            // Same rule as the FEINT pointer, applied to the EIINT DCLS notification parameter.
            var intermediateData = new List<BaseIntermediateItem>();

            //Add pMcuEiintDCLSNotificationFuncPtr  variable.
            var EcmGeneralSettingConf = Repo.GetContainerByDefName(Mcu, "McuEcmGeneralSettingConf");
            var eiint = McuCommonUtils.GetStringValue(EcmGeneralSettingConf, CommonMap.McuEiintDCLSNotification);
            var defintfunc = (StringUtils.IsNullPointer(eiint)) ? "NULL_PTR" : ("&" + eiint);
            intermediateData.Add(new BaseIntermediateItem(CommonMap.pMcuEiintDCLSNotificationFuncPtr, defintfunc));
            return intermediateData;
        }

        /// <summary>
        /// This method is used to generate the "ulStartOfDbToc" variable.
        /// </summary>
        protected BaseIntermediateItem GenerateStartOfDbToc()
        {
            // The repository supplies bare hex digits, and they are wrapped as a C unsigned long
            // literal. For example, "1234ABCD" becomes "0x1234ABCDUL".
            string tmp = Repo.GetStartOfDbToc();
            var ulStartOfDbToc = new BaseIntermediateItem("ulStartOfDbToc", $"0x{tmp}UL");
            return ulStartOfDbToc;
        }


        /// <summary>
        /// This method is used to generate the setting pointers of the configuration set.
        /// </summary>
        protected List<BaseIntermediateItem> GenerateGeneralParams(Container conModuleConfig, int count)
        {
            // Each setting pointer references element count of its global array when the module
            // configuration has a child of that definition, and NULL_PTR otherwise. For example,
            // with count 0 and a clock setting present, pClockSetting = "&Mcu_GaaClockSetting[0]".
            var intermediateData = new List<BaseIntermediateItem>();


            var addresses = new Dictionary<string, string[]>()
            {
                {"pClockSetting", new string[] { "McuClockSettingConfig", "Mcu_GaaClockSetting" } },
                {"pEcmSetting", new string[] { "McuEcmGeneralSettingConf", "Mcu_GaaEcmSetting" } },
                {"pRamSetting", new string[] { "McuRamSectorSettingConf", "Mcu_GaaRamSetting" } },
                {"pModeSetting", new string[] { "McuModeSettingConf", "Mcu_GaaModeSetting" } },
            };
            foreach (var item in addresses)
            {
                var con = conModuleConfig.GetChildByDefName(item.Value[0]);
                string strValue =
                con != null ?
                  string.Format("&{0}[{1}]", item.Value[1], count)
                : "NULL_PTR";
                intermediateData.Add(new BaseIntermediateItem(item.Key, strValue));
            }

            // The VMON pointer is set if either diagnostic symbol is STD_ON in
            // PreCompileCondition. It is filled only after ComputeMcuCfgGlobalSymbols has run on
            // this instance; before that, both lookups miss and the pointer is NULL_PTR.
            string strVmon =
            (GetCondition("MCU_VMON_DIAG_OPERATION") || GetCondition("MCU_DMON_DIAG_OPERATION")) ?
               string.Format("&{0}[{1}]", "Mcu_GaaVmonSetting", count)
            : "NULL_PTR";
            intermediateData.Add(new BaseIntermediateItem("pVmonSetting", strVmon));

            return intermediateData;
        }
        #endregion

        #region McuVersionCheck
        [IntermediateItem(1567)]
        protected virtual BaseIntermediateItem ComputeMcuVersionCheck()
        {
            var strBuilder = new StringBuilder();
            strBuilder.Append("CMD_MCU_VERSION_CHECK");
            var mcuVersionCheck = new BaseIntermediateItem("McuVersionCheck", strBuilder.ToString());
            return mcuVersionCheck;
        }
        #endregion

        #region McuRamSettingStructure
        /// <summary>
        /// This method is used to compute RamInfo information
        /// </summary>
        [IntermediateItem(1623)]
        protected virtual BaseIntermediateItem ComputeMcuRamSettingStructure()
        {
            //Generate type
            var intermediateData = new BaseIntermediateItem("McuRamSettingStructure", "Mcu_RamSettingType");

            //Generate Ram params
            var containers = Repo.GetContainersByDefName(Mcu, "McuRamSectorSettingConf");
            // The index counts every RAM sector container, including rejected ones. If sectors A
            // and C are valid and B is not, A gets value "0" and C gets "2".
            int i = 0;
            foreach (var container in containers)
            {//Generate type defination 
                var defination = new BaseIntermediateItem(container.ShortName, i.ToString());
                var tmpRamDefValue = McuCommonUtils.GetParamValue<long>(container, "McuRamDefaultValue");
                var tmpRamSecBase = McuCommonUtils.GetParamValue<long>(container, "McuRamSectionBaseAddress");
                var tmpRamSecSize = McuCommonUtils.GetParamValue<long>(container, "McuRamSectionSize");
                // Missing parameters read as 0. The casts narrow the long values to the 32-bit and
                // 8-bit sizes the C fields use.
                uint ramSecBase = (uint)tmpRamSecBase.GetValueOrDefault();
                uint ramSecSize = (uint)tmpRamSecSize.GetValueOrDefault();
                byte ramDefValue = (byte)tmpRamDefValue.GetValueOrDefault();

                //Start kiem tra
                string ramType = string.Empty;
                // A sector is emitted only if its base address and size fit a region in
                // RameSizeInfo. Failing sectors are silently omitted.
                if (IsRamBaseAddressValid(ramSecBase, ramSecSize, out ramType))
                {
                    // The section type byte is 0 for a region whose memory type starts with
                    // "LRAM", and 1 for every other region.
                    byte ramSecType = ramType.StartsWith("LRAM") ? (byte)0 : (byte)1;
                    //Generate pointers
                    defination.AddChild(new BaseIntermediateItem("pRamSectionBaseAddress", $"(P2VAR(uint32, AUTOMATIC, MCU_CONFIG_DATA)){McuCommonUtils.ConvertHex(ramSecBase, 8)}"));

                    //Generate primitive params
                    defination.AddChild(new BaseIntermediateItem("ulRamSectionSize", McuCommonUtils.ConvertHex(ramSecSize, 8)));
                    // The default fill value and the section type are both formatted with 2 as
                    // ConvertHex's second argument. The base and size use 8.
                    defination.AddChild(new BaseIntermediateItem("ucRamDefaultValue", McuCommonUtils.ConvertHex(ramDefValue, 2)));
                    defination.AddChild(new BaseIntermediateItem("ucRamSectionType", McuCommonUtils.ConvertHex(ramSecType, 2)));

                    intermediateData.AddChild(defination);
                    //*End kiem tra
                }
                else
                {

                }

                i++;
            }


            return intermediateData;
        }

        /// <summary>
        /// Searches RameSizeInfo for a region containing ramStartAdr whose end, extended by
        /// writeSize, still covers the section's end. It returns true and that region's memoryType
        /// on the first success. With no match, ramType stays empty and the result is false.
        /// </summary>
        protected bool IsRamBaseAddressValid(long ramStartAdr, long ramValue, out string ramType)
        {
            bool isValid = false;
            ramType = string.Empty;

            foreach (var item in RameSizeInfo)
            {
                // The !isValid test keeps the first accepting region. A region that contains the
                // start but is too small does not stop the search, so a later overlapping region
                // can still accept the section.
                if (item.startAddress <= ramStartAdr && ramStartAdr <= item.endAddress && !isValid)
                {
                    // Example: region 0x1000 to 0x1FFF with writeSize 4 accepts start 0x1F00 with
                    // size 0x100, because 0x2000 is at most 0x2003. A size of 0x104 gives 0x2004
                    // and is rejected.
                    if (ramStartAdr + ramValue <= item.endAddress + item.writeSize)
                    {
                        ramType = item.memoryType;
                        isValid = true;
                    }
                    else
                    {
                    }
                }
                else
                {
                }
            }
            return isValid;
        }
        #endregion

        #region McuModeSettingStrucure
        /// <summary>
        /// This method is used to compute ModeSetting information
        /// </summary>
        [IntermediateItem(1774)]
        protected virtual BaseIntermediateItem ComputeMcuModeSettingStructure()
        {
            //Generate type
            var intermediateData = new BaseIntermediateItem("McuModeSettingStructure", "Mcu_ModeSettingType");

            // Emits one mode item per McuModeSettingConf container. Its value is the numeric
            // McuMode, and it has one child giving the mode type.
            var containers = Repo.GetContainersByDefName(Mcu, "McuModeSettingConf");

            //Generate mode params
            foreach (var container in containers)
            {
                var tmpRamModeType = McuCommonUtils.GetStringValue(container, "McuModeType");
                // Only the exact text MCU_RUN_MODE keeps run mode. Any other or empty McuModeType
                // is emitted as MCU_HALT_MODE.
                var modeType = tmpRamModeType.Equals("MCU_RUN_MODE") ? "MCU_RUN_MODE" : "MCU_HALT_MODE";
                var tmpModeValue = McuCommonUtils.GetParamValue<long>(container, "McuMode");
                // A missing McuMode reads as 0. It becomes the item's value, which the ordering
                // below parses back to a long.
                long enMode = tmpModeValue.GetValueOrDefault();
                //Generate type defination
                var modeSettingStructure = new BaseIntermediateItem(container.ShortName, enMode.ToString())
                {
                    //Generate primitive params
                    Childs = new List<BaseIntermediateItem>
                {
                    new BaseIntermediateItem("enModeType", modeType)
                }
                };
                intermediateData.AddChild(modeSettingStructure);
            }
            // Modes are ordered by the numeric McuMode value, so 2 sorts before 10.
            intermediateData.Childs = intermediateData.Childs.OrderBy(x => long.Parse(x.Value)).ToList();

            return intermediateData;
        }
        #endregion

        #region McuClmSettingStructure

        /// <summary>
        /// This method is used to compute clmSetting information
        /// </summary>
        [IntermediateItem(1848)]
        protected virtual BaseIntermediateItem ComputeMcuClmSettingStructure()
        {
            //Generate type
            var intermediateData = new BaseIntermediateItem("McuClmSettingStructure", string.Empty);
            //Generate Variables
            var containerClockSetting = Repo.GetContainersByDefName(Mcu, "McuClockSettingConfig");
            // Emits one Mcu_GaaClmSetting<McuClockSettingId> structure per clock setting that
            // enables at least one clock monitor. Settings with none enabled are left out
            // entirely.
            foreach (var item in containerClockSetting)
            {
                // Set per clock setting, so only a setting with an enabled monitor gets its structure.
                uint check_clm_use = 0;
                long monitorId = item.GetParameterValue("McuClockSettingId").Value<long>();
                BaseIntermediateItem clmSettingStructure = new BaseIntermediateItem($"Mcu_GaaClmSetting{monitorId}", "Mcu_ClmSettingType");
                // Only CLM indices from GetClmIds whose McuClm<id>Operation flag is true in this
                // setting's monitor container get an entry. A missing flag counts as disabled.
                var cntClockMonitorSettingConfig = item.GetChildByDefName("McuClockMonitorSettingConf");
                //monitor clock setting
                foreach (var idxClm in GetClmIds.Where(x => McuCommonUtils.GetParamValue<bool>(cntClockMonitorSettingConfig, $"McuClm{x}Operation").GetValueOrDefault()))
                {
                    check_clm_use = 1;
                    // The entry for each enabled monitor has value "0" and the children
                    // pClmCntrlRegs, the compare L/H values, the standby flag and the test enable
                    // bit, in that order.
                    BaseIntermediateItem clmSetting = new BaseIntermediateItem($"McuClm{idxClm}Operation", "0");

                    //Generate pointer primitive params
                    string address = $"(P2VAR(Mcu_ClmRegsType, AUTOMATIC, MCU_CONFIG_DATA))MCU_CLMA{idxClm}CTL_ADDRESS";
                    // The control register pointer uses the MCU_<register>_ADDRESS name form that
                    // ComputeMcuRegHdrGlobalSymbols emits. For example, index 2 refers to
                    // MCU_CLMA2CTL_ADDRESS.
                    clmSetting.AddChild(new BaseIntermediateItem("pClmCntrlRegs", address));

                    //Generate primitive params
                    clmSetting.Childs.AddRange(GenerateCmpLandHValue(idxClm, item, cntClockMonitorSettingConfig));
                    clmSetting.Childs.AddRange(GenerateblClmStopInStandby(idxClm));
                    clmSetting.Childs.AddRange(GenerateulClmTestEnableBit(idxClm));

                    clmSettingStructure.AddChild(clmSetting);
                }
                if (1 == check_clm_use)
                {
                    intermediateData.AddChild(clmSettingStructure);
                }
                else
                {

                }

            }
            return intermediateData;
        }
        /// <summary>
        /// The parameter named ClockSettingConfigCon shadows the field of the same name, so the
        /// clock setting currently being processed is used. The accuracy parameter names are built
        /// from the index, and the computed bounds are emitted as usClmCmpLvalue and
        /// usClmCmpHvalue, each formatted with 4 as ConvertHex's second argument.
        /// </summary>
        protected virtual List<BaseIntermediateItem> GenerateCmpLandHValue(string idxClm, Container ClockSettingConfigCon, Container ClockMonitorSettingConfCon)
        {
            //Generate MCUMonitoring and SamplingClock.
            var lstRet = new List<BaseIntermediateItem>();
            var strMon = string.Format(CommonMap.McuClmXMonitoringClockAccuracy, idxClm);
            var strSam = string.Format(CommonMap.McuClmXSamplingClockAccuracy, idxClm);

            long Low = GetClmsLowParam(ClockSettingConfigCon, ClockMonitorSettingConfCon, strMon, strSam);
            long High = GetClmsHighParam(ClockSettingConfigCon, ClockMonitorSettingConfCon, strMon, strSam);

            //Output
            lstRet.Add(new BaseIntermediateItem("usClmCmpLvalue", McuCommonUtils.ConvertHex(Low, 4)));
            lstRet.Add(new BaseIntermediateItem("usClmCmpHvalue", McuCommonUtils.ConvertHex(High, 4)));

            return lstRet;
        }
        /// <summary>
        /// Emits MCU_TRUE for monitor indices 3 through 9 and MCU_FALSE otherwise. For example, "2"
        /// and "10" give MCU_FALSE and "5" gives MCU_TRUE.
        /// </summary>
        protected virtual List<BaseIntermediateItem> GenerateblClmStopInStandby(string idxClm)
        {
            //Generate StopInStandby.
            var lstRet = new List<BaseIntermediateItem>();

            // Convert.ToInt32 throws FormatException if idxClm is not an integer string.
            if ((3 <= Convert.ToInt32(idxClm)) && !(Convert.ToInt32(idxClm) > 9))
            {
                lstRet.Add(new BaseIntermediateItem("blClmStopInStandby", "MCU_TRUE"));
                return lstRet;
            }
            else
            {
                lstRet.Add(new BaseIntermediateItem("blClmStopInStandby", "MCU_FALSE"));
                return lstRet;
            }
        }
        /// <summary>
        /// The test enable bit is 1 shifted left by index plus 3, computed as a power of two. For
        /// example, index "2" gives 2^5 = 32, and "0" gives 8. The result is formatted with 8 as
        /// ConvertHex's second argument.
        /// </summary>
        protected virtual List<BaseIntermediateItem> GenerateulClmTestEnableBit(string idxClm)
        {
            //Generate EnableBit.
            var lstRet = new List<BaseIntermediateItem>();

            //Calculateming 3+n * shifting 1-bit to left
            double index = 3;
            //Calculate #
            double sum = Convert.ToDouble(idxClm) + index;
            //Input 
            long EnableBit = Convert.ToInt64(Math.Pow(2, sum));
            //Output
            lstRet.Add(new BaseIntermediateItem("ulClmTestEnableBit", McuCommonUtils.ConvertHex(EnableBit, 8)));
            return lstRet;
        }
        #endregion

        #region McuPreCompileFunctions
        /// <summary>
        /// True only when the symbol was recorded and its value contains "STD_ON". A missing key
        /// makes TryGetValue set value to null, which yields false.
        /// </summary>
        protected bool GetCondition(string param)
        {
            string value = string.Empty;
            this.PreCompileCondition.TryGetValue(param, out value);
            return value != null && value.Contains("STD_ON");
        }
        /// <summary>
        /// The mirror of GetCondition: true only for a recorded value containing "STD_OFF". An
        /// unrecorded symbol is neither on nor off.
        /// </summary>
        protected bool GetConditionOff(string param)
        {
            string value = string.Empty;
            this.PreCompileCondition.TryGetValue(param, out value);
            return value != null && value.Contains("STD_OFF");
        }

        /// <summary>
        /// Keeps only items named in listName and orders them by their first position in that list.
        /// For example, list [B, A] with items A, C, B yields B, A, and C is dropped. The LINQ
        /// OrderBy is stable, so items with the same name keep their input order.
        /// </summary>
        protected List<BaseIntermediateItem> SortListItemOrderByListName(List<BaseIntermediateItem> items, List<string> listName)
        {
            var intermediateData = items.Where(i => listName.Contains(i.Name))
                                        .OrderBy(e => listName.IndexOf(e.Name))
                                        .ToList();
            return intermediateData;
        }
        #endregion

        #region McuClockGeneration

        /// <summary>
        /// Supplies the register names for ComputeMcuRegHdrGlobalSymbols. The base list is empty.
        /// </summary>
        protected virtual List<string> GetRegisterInfos()
        {
            var strAdresses = new List<string>();
            return strAdresses;
        }
        #endregion

        #region McuClockClmSetting

        /// <summary>
        /// Lower compare bound: floor((slowest monitored clock / fastest sampling clock) * 16 - 1),
        /// clamped to at least 1. With MON 20,000,000 at 2% and SAM 2,500,000 at 1%, this is
        /// 19,600,000 / 2,525,000 = 7.762, then 124.198 - 1 = 123.198, which floors to 123.
        /// </summary>
        protected long GetClmsLowParam(Container ClockSettingConfigCon, Container ClockMonitorSettingConfCon, string monitorVal, string samplingVal)
        {
            long CMP_Lvalue = 0;
            double ckMonDiv = 0;
            double ckSamDiv = 0;

            double MON = 0;
            double MNP = 0;
            double SAM = 0;
            double SNP = 0;
            if ((!string.IsNullOrEmpty(monitorVal)) && (!string.IsNullOrEmpty(samplingVal)))
            {
                SAM = CalSamClk(samplingVal, ClockSettingConfigCon);
                MON = CalMonClk(ClockSettingConfigCon, monitorVal);
                MNP = CalClmSamMon(ClockMonitorSettingConfCon, monitorVal);
                SNP = CalClmSamMon(ClockMonitorSettingConfCon, samplingVal);

                // The monitored clock is reduced and the sampling clock increased by their
                // accuracy fractions, which gives the smallest possible ratio.
                ckMonDiv = MON - MON * MNP;
                ckSamDiv = SAM + SAM * SNP;
            }
            else
            {
            }
            CMP_Lvalue = (long)Math.Floor((((ckMonDiv) / (ckSamDiv)) * 16) - 1);

            // A bound below 1 is raised to 1. For example, a monitored clock of 0, when CalMonClk
            // finds no entry, gives 0 * 16 - 1 = -1 before this step.
            if (CMP_Lvalue < 1)
            {
                CMP_Lvalue = 1;
            }
            else
            {
            }

            return CMP_Lvalue;
        }

        /// <summary>
        /// Upper compare bound: ceil((fastest monitored clock / slowest sampling clock) * 16 + 1),
        /// with no clamping. With the same inputs as the lower bound, 20,400,000 / 2,475,000 =
        /// 8.242, then 131.879 + 1 = 132.879, which ceils to 133.
        /// </summary>
        protected long GetClmsHighParam(Container ClockSettingConfigCon, Container ClockMonitorSettingConfCon, string mon, string sam)
        {
            long CMP_Lvalue = 0;
            double ckMonDiv = 0;
            double ckSamDiv = 0;

            double MON = 0;
            double MNP = 0;
            double SAM = 0;
            double SNP = 0;
            if ((!string.IsNullOrEmpty(mon)) && (!string.IsNullOrEmpty(sam)))
            {
                SAM = CalSamClk(sam, ClockSettingConfigCon);
                MON = CalMonClk(ClockSettingConfigCon, mon);
                MNP = CalClmSamMon(ClockMonitorSettingConfCon, mon);
                SNP = CalClmSamMon(ClockMonitorSettingConfCon, sam);

                // The signs are reversed from the lower bound, widening the monitored clock and
                // narrowing the sampling clock, which gives the largest possible ratio.
                ckMonDiv = MON + MON * MNP;
                ckSamDiv = SAM - SAM * SNP;
            }
            else
            {
            }
            CMP_Lvalue = (long)Math.Ceiling((double)((ckMonDiv) / (ckSamDiv)) * 16 + 1);

            return CMP_Lvalue;
        }

        /// <summary>
        /// The sampling clock is 2,500,000 unless the parameter name contains the CLM1 sampling
        /// name, which uses 250,000. The clock setting container is not consulted here.
        /// </summary>
        protected virtual double CalSamClk(string sam, Container ClockSettingConfigCon)
        {
            double ret = 2500000;
            if (sam.Contains(CommonType.McuClm1SamplingClockAccuracy))
            {
                ret = 250000;
            }
            else
            {
            }
            return ret;
        }

        /// <summary>
        /// Maps a monitoring-accuracy parameter name to a clock source. If the mapped text parses
        /// as a number, that number is used. Otherwise the value comes from the McuPeripheralClock
        /// of a child container with that definition, or else from a parameter of the clock setting
        /// itself divided by 4. A name with no entry leaves 0; the table has no Clm4 key.
        /// </summary>
        protected virtual double CalMonClk(Container ClockSettingConfigCon, string mon)
        {
            double ret = 0;
            Dictionary<string, string> monitorConfigValue = new Dictionary<string, string>
            {
                { CommonType.McuClm0MonitoringClockAccuracy, CommonType.CLK_IOSC },
                { CommonType.McuClm1MonitoringClockAccuracy, CommonType.CLK_MOSC },
                { CommonType.McuClm2MonitoringClockAccuracy, CommonType.McuLowSpeedPeriClk},
                { CommonType.McuClm3MonitoringClockAccuracy, CommonType.McuUltraHighSpeedPeriClk },
                { CommonType.McuClm5MonitoringClockAccuracy, CommonType.McuCpuMainSysClk },
                { CommonType.McuClm6MonitoringClockAccuracy, CommonType.McuCpuMainSysClk },
                { CommonType.McuClm7MonitoringClockAccuracy, CommonType.McuCpuMainSysClk },
                { CommonType.McuClm8MonitoringClockAccuracy, CommonType.McuCpuMainSysClk },
                { CommonType.McuClm9MonitoringClockAccuracy, CommonType.McuCpuMainSysClk },
                { CommonType.McuClm10MonitoringClockAccuracy, CommonType.McuCpuMainSysClk },
            };

            // Keys are compared exactly, so at most one entry is used per call.
            foreach (var x in monitorConfigValue.Keys.Where(x => x.Equals(mon)))
            {
                if (!double.TryParse(monitorConfigValue[x], out ret))
                {
                    var item = ClockSettingConfigCon.GetChildByDefName(monitorConfigValue[x]);
                    if (item != null)
                    {
                        ret = McuCommonUtils.GetParamValue<double>(item, CommonType.McuPeripheralClock).GetValueOrDefault();
                    }
                    else
                    {
                        // The long value is divided with integer division before conversion. For
                        // example, 80,000,003 becomes 20,000,000.
                        ret = McuCommonUtils.GetParamValue<long>(ClockSettingConfigCon, monitorConfigValue[x]).GetValueOrDefault()/4;
                    }
                }
                else
                {
                }
            }
            return ret;
        }

        /// <summary>
        /// Converts an accuracy percentage parameter to a fraction. For example, 2 becomes 0.02. A
        /// missing parameter yields 0, which leaves the clock unchanged in the bound calculations.
        /// </summary>
        protected double CalClmSamMon(Container ClockMonitorSettingConfCon, string mon)
        {
            double val1 = 0;
            double ret = 0;
            val1 = McuCommonUtils.GetParamValue<double>(ClockMonitorSettingConfCon, mon).GetValueOrDefault();
            ret = val1 / 100;
            return ret;
        }
        #endregion
    }
}
