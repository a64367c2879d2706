namespace Elmerex.Generator.EthCommon.Intermediate
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using MCALConfGen.Business.Intermediate;
    using MCALConfGen.CrossCutting.Logger;
    using MCALConfGen.CrossCutting.ObjectFactory;
    using MCALConfGen.CrossCutting.Util;
    using MCALConfGen.Data.BasicConfiguration;
    using MCALConfGen.Data.CDFData;
    using MCALConfGen.Data.CDFData.Items;
    using MCALConfGen.Data.IntermediateData;
    using MCALConfGen.Data.IntermediateData.Items;
    using Utils;

    /// <summary>
    /// Intermediate Class for computation of parameters.
    /// </summary>
    public partial class EthCommonIntermediate : BaseIntermediate
    {
        /// <summary>
        /// List of controller.
        /// </summary>
        protected readonly IList<Container> EthConfigSets;

        /// <summary>
        /// Eth General Container.
        /// </summary>
        protected readonly Container EthGeneralConfig;

        /// <summary>
        /// Number of initialized controller.
        /// </summary>
        protected readonly int NumberInitController;

        /// <summary>
        /// Qos support pre-compile mapping variable (ON/OFF).
        /// </summary>
        protected readonly string EthQoSSupport;

        /// <summary>
        /// Literal style of the generated values: true writes AUTOSAR type casts and U/UL
        /// suffixes, e.g. "(uint32)37500"; false writes the older forms, e.g. "(ULONG)0".
        /// </summary>
        protected readonly bool YesSchema11 = true;

        /// <summary>
        /// Map between Eth's resources variable and its corresponding variable in the database.
        /// The index determines the order in which the variables are processed,
        /// the first "KEY" is the ID referencing the name of the database table to fill,
        /// the second "VALUE" is the variable name corresponding to the source element obtained from the model
        /// we will accessed to it by the "KEY"
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> EthGeneralParameterMap =
            new Dictionary<string, Dictionary<string, string>>()
            {
                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "ID_RESOURCE_CONFIG", new Dictionary<string, string>()
                    {
                        { "ETH_INSTANCE_ID_VALUE", "0U" },
                        { "ETH_MAX_CTRLS_SUPPORTED", "EthMaxCtrlsSupported" },
                        { MapName.PreCompile.ETH_TOTAL_CTRL_CONFIG, "EthCtrlConfig" },
                        { MapName.PreCompile.ETH_TIMEOUT_COUNT, "EthTimeout" }
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "ID_RESOURCE_CONFIG_U2x", new Dictionary<string, string>()
                    {
                       { MapName.PreCompile.ETH_PERI_CLOCK_HZ, MapName.EthMap.EthInputClockRefImmediateValue }
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "ID_RESOURCE_CONFIG_E2x", new Dictionary<string, string>()
                    {
                        { "ETH_TX_TIMEOUT_COUNT",     "EthTimeout" },
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "API_STATE", new Dictionary<string, string>()
                    {
                        { "ETH_UPDATE_PHYS_ADDR_FILTER",    "EthUpdatePhysAddrFilter" },
                        { "ETH_VERSION_INFO_API", "EthVersionInfoApi" }
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "FUNCTION_STATE", new Dictionary<string, string>()
                    {
                        { "ETH_DEV_ERROR_DETECT", "EthDevErrorDetect" },
                        { "ETH_CRITICAL_SECTION_PROTECTION", "EthCriticalSectionProtection" },
                        { "ETH_VERSION_CHECK_EXT_MODULES", "EthVersionCheckExternalModules" },
                        { "ETH_INTERRUPT_CONSISTENCY_CHECK", "EthInterruptConsistencyCheck" }
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "FUNCTION_STATE_U2Bx", new Dictionary<string, string>()
                    {
                        { MapName.PreCompile.ETH_GLOBAL_TIME_SUPPORT, "EthGlobalTimeSupport" },
                        { MapName.PreCompile.ETH_ETHSWITCH_MANAGEMENT_SUPPORT, MapName.EthMap.EthSwitchManagementSupport }
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "FUNCTION_STATE_U2x", new Dictionary<string, string>()
                    {
                        { MapName.PreCompile.ETH_GLOBAL_TIME_SUPPORT, "EthGlobalTimeSupport" },
                        { MapName.PreCompile.ETH_QOS_SUPPORT, MapName.EthMap.EthQosSupport },
                        { MapName.PreCompile.ETH_ETHSWITCH_MANAGEMENT_SUPPORT, MapName.EthMap.EthSwitchManagementSupport },
                        { "ETH_REGISTER_CHECK_INITTIME", "EthRegisterCheckInitTime" },
                        { "ETH_REGISTER_CHECK_RUNTIME", "EthRegisterCheckRunTime" },
                        { MapName.PreCompile.ETH_BYPASS_MODE, MapName.EthMap.EthBypassMode }
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "FUNCTION_STATE_E2x", new Dictionary<string, string>()
                    {
                        { "ETH_REGISTER_CHECK_INITTIME", "EthRegisterCheckInitTime" },
                        { "ETH_REGISTER_CHECK_RUNTIME", "EthRegisterCheckRunTime" }
                    }
                },
            };

        /// <summary>
        /// Map between Eth's resources variable and its corresponding variable in the database.
        /// The index determines the order in which the variables are processed,
        /// the first "KEY" is the ID referencing the name of the database table to fill,
        /// the second "VALUE" is the variable name corresponding to the source element obtained from the model
        /// we will accessed to it by the "KEY"
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> EthSpecificParameterMap =
            new Dictionary<string, Dictionary<string, string>>()
            {
                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "ID_RESOURCE_CONFIG", new Dictionary<string, string>()
                    {
                        { MapName.PreCompile.ETH_CTRLIDX_CONFIGSET, "EthCtrlIdx" }
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "ID_RESOURCE_CONFIG_U2Bx", new Dictionary<string, string>()
                    {
                        { "ETH_TX_BUF_TOTAL", MapName.EthMap.EthTxQueueBufs },
                        { "ETH_TS_DESC_TOTAL", MapName.EthMap.EthTxQueueBufs }
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "ID_RESOURCE_CONFIG_U2x", new Dictionary<string, string>()
                    {
                        { "ETH_CTRL_RX_BUF_LEN_BYTE", string.Empty },
                        { "ETH_CTRL_TX_BUF_LEN_BYTE", string.Empty },
                        { "ETH_TX_BUF_TOTAL", string.Empty },
                        { "ETH_RX_BUF_TOTAL", string.Empty }
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "ID_RESOURCE_CONFIG_E2x", new Dictionary<string, string>()
                    {
                        { "ETH_CTRL_RX_BUF_LEN_BYTE", "EthCtrlRxBufLenByte" },
                        { "ETH_CTRL_TX_BUF_LEN_BYTE", "EthCtrlTxBufLenByte" },
                        { "ETH_TX_BUF_TOTAL", "EthTxBufTotal" },
                        { "ETH_RX_BUF_TOTAL", "EthRxBufTotal" }
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "DEM_EVENT", new Dictionary<string, string>()
                    {
                        { "ETH_E_ACCESS", MapName.EthMap.EthEAccess },
                        { "ETH_E_RX_FRAMES_LOST", MapName.EthMap.EthERxFramesLost },
                        { "ETH_E_CRC", MapName.EthMap.EthECrc },
                        { "ETH_E_UNDERSIZEFRAME", MapName.EthMap.EthEUnderSizeFrame },
                        { "ETH_E_OVERSIZEFRAME", MapName.EthMap.EthEOverSizeFrame },
                        { "ETH_E_ALIGNMENT", MapName.EthMap.EthEAlignment },
                        { "ETH_E_SINGLECOLLISION", MapName.EthMap.EthESingleCollision },
                        { "ETH_E_MULTIPLECOLLISION", MapName.EthMap.EthEMultipleCollision },
                        { "ETH_E_LATECOLLISION", MapName.EthMap.EthELateCollision },
                        { "ETH_E_INT_INCONSISTENT", MapName.EthMap.EthEIntInconsistent }
                    }
                },

                // Source : Eth_59_Gaa_Config.c & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "DEM_EVENT_U2Bx", new Dictionary<string, string>()
                    {
                        { MapName.PostBuild.EthGaaDemEventAccess, MapName.EthMap.EthEAccess },
                        { MapName.PostBuild.EthGaaDemEventRxFramesLost, MapName.EthMap.EthERxFramesLost },
                        { MapName.PostBuild.EthGaaDemEventCRC, MapName.EthMap.EthECrc },
                        { MapName.PostBuild.EthGaaDemEventUnderSizeFrame, MapName.EthMap.EthEUnderSizeFrame },
                        { MapName.PostBuild.EthGaaDemEventOverSizeFrame, MapName.EthMap.EthEOverSizeFrame },
                        { MapName.PostBuild.EthGaaDemEventAlignment, MapName.EthMap.EthEAlignment },
                        { MapName.PostBuild.EthGaaDemEventSinglecollision, MapName.EthMap.EthESingleCollision },
                        { MapName.PostBuild.EthGaaDemEventMultiplecollision, MapName.EthMap.EthEMultipleCollision },
                        { MapName.PostBuild.EthGaaDemEventLatecollision, MapName.EthMap.EthELateCollision },
                        { MapName.PostBuild.EthGaaDemEventIntInconsistent, MapName.EthMap.EthEIntInconsistent },
                        { MapName.PostBuild.EthGaaDemEventDmaError, MapName.EthMap.EthEDmaError },
                        { MapName.PostBuild.EthGaaDemEventEccError, MapName.EthMap.EthEEccError },
                        { MapName.PostBuild.EthGaaDemEventLinkVerificationFailed, MapName.EthMap.EthELinkVerificationFailed }
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "DEM_EVENT_U2x", new Dictionary<string, string>()
                    {
                        { MapName.PostBuild.EthGaaDemEventAccess, MapName.EthMap.EthEAccess },
                        { MapName.PostBuild.EthGaaDemEventRxFramesLost, MapName.EthMap.EthERxFramesLost },
                        { MapName.PostBuild.EthGaaDemEventCRC, MapName.EthMap.EthECrc },
                        { MapName.PostBuild.EthGaaDemEventUnderSizeFrame, MapName.EthMap.EthEUnderSizeFrame },
                        { MapName.PostBuild.EthGaaDemEventOverSizeFrame, MapName.EthMap.EthEOverSizeFrame },
                        { MapName.PostBuild.EthGaaDemEventAlignment, MapName.EthMap.EthEAlignment },
                        { MapName.PostBuild.EthGaaDemEventSinglecollision, MapName.EthMap.EthESingleCollision },
                        { MapName.PostBuild.EthGaaDemEventMultiplecollision, MapName.EthMap.EthEMultipleCollision },
                        { MapName.PostBuild.EthGaaDemEventLatecollision, MapName.EthMap.EthELateCollision },
                        { MapName.PostBuild.EthGaaDemEventTimerincFailed, MapName.EthMap.EthETimerIncFailed },
                        { MapName.PostBuild.EthGaaDemEventTimeroffsetFailed, MapName.EthMap.EthETimerOffsetFailed },
                        { MapName.PostBuild.EthGaaDemEventIntInconsistent, MapName.EthMap.EthEIntInconsistent },
                        { MapName.PostBuild.EthGaaDemEventRegisterCorruption, MapName.EthMap.EthERegisterCorruption },
                        { MapName.PostBuild.EthGaaDemEventDmaError, MapName.EthMap.EthEDmaError }
                    }
                },

                // Source : Eth_59_Gaa_Config.h & Eth_Cfg.h,
                // Derivat: MCAL
                {
                    "DEM_EVENT_E2x", new Dictionary<string, string>()
                    {
                        { "ETH_E_REGISTER_CORRUPTION", MapName.EthMap.EthERegisterCorruption },
                        { "ETH_E_DMA_ERROR", MapName.EthMap.EthEDmaError }
                    }
                },
            };

        /// <summary>
        /// Core's configuration.
        /// </summary>
        protected IBasicConfiguration IbConfig = ObjectFactory.GetInstance<IBasicConfiguration>();

        /// <summary>
        /// Core's configuration.
        /// </summary>
        private IBasicConfiguration iBasicConfig = ObjectFactory.GetInstance<IBasicConfiguration>();

        /// <summary>
        /// Initializes a new instance of the <see cref="EthCommonIntermediate"/> class.
        /// </summary>
        /// <param name="logger">Interface for logging functionality.</param>
        /// <param name="repo">Interface for CDF data availability.</param>
        /// <param name="interdata">Interface for Intermediate layer.</param>
        /// <param name="basicConfig"> for basic configuration.</param>
        protected EthCommonIntermediate(ILogger logger, IRepository repo, IIntermediateData interdata, IBasicConfiguration basicConfig)
            : base(logger, repo, interdata, basicConfig)
        {
            this.EthGeneralConfig = this.Repo.GetContainerByDefName(this.IbConfig.ModuleName, "EthGeneral", 0);
            this.EthConfigSets = this.Repo.GetContainersByDefName(this.IbConfig.ModuleName, "EthConfigSet", 0);

            // Reads the QoS switch once at construction. A missing general container makes this
            // and the other Parse calls depend on how Parse handles null.
            this.EthQoSSupport = Parse.ToOnOffEnDis(MapName.EthMap.EthQosSupport, "CFG", this.EthGeneralConfig);

            var ethCtrlList = this.Repo.GetContainersByDefName(this.IbConfig.ModuleName, "EthCtrlConfig", 0);
            // This counts every EthCtrlConfig container in the module, including ones that share
            // an index, so it can be larger than the number of distinct controllers.
            this.NumberInitController = ethCtrlList.Count;

            long ethMaxCtrlSupport = Parse.ToValue<long>("EthMaxCtrlsSupported", this.EthGeneralConfig);
        }

        /// <summary>
        /// This function computes the Version Information table required for Stubfile.
        /// </summary>
        /// <returns> returns VERSION_INFORMATION_DATA table </returns>
        [IntermediateItem(452, DBPath = "VERSION_INFORMATION_DATA")]
        protected virtual BaseIntermediateItem ComputeVersionInformation()
        {
            // Create a new data element with a default value of 0 and an empty path name
            var verInfo = new BaseIntermediateItem("VERSION_INFORMATION_DATA", string.Empty);
            var verInfoPbcfg = new BaseIntermediateItem("VERSION_INFORMATION_PBCFG", string.Empty);
            var verInfoCfg = new BaseIntermediateItem("VERSION_INFORMATION_CFG", string.Empty);
            var infoVersion = this.Repo.GetVersionInformation();
            // Names containing "PBCFG" are excluded from the CFG lookup, so the order of the
            // children does not matter. If no child matches, the
            // foreach below throws on null.
            var verInfoEthItem = infoVersion.Childs.Where(x => x.Name.Contains("CFG") && !x.Name.Contains("PBCFG")).FirstOrDefault();
            var verInfoIpItem = infoVersion.Childs.Where(x => x.Name.Contains("PBCFG")).FirstOrDefault();
            // The children are moved over as they are, with no copy, so verInfoCfg and the
            // repository's version tree share the same items.
            foreach (var item in verInfoEthItem.Childs)
            {
                verInfoCfg.AddChild(item);
            }

            foreach (var item in verInfoIpItem.Childs)
            {
                verInfoPbcfg.AddChild(item);
            }

            // The CFG group is added before the PBCFG group. Code that reads the table by position
            // depends on this order.
            verInfo.AddChild(verInfoCfg);
            verInfo.AddChild(verInfoPbcfg);
            return verInfo;
        }

        /// <summary>
        /// The display the ID is confidential management.
        /// </summary>
        /// <returns>returns ID_RESOURCE_CONFIG table</returns>
        [IntermediateItem(525, DBPath = "ID_RESOURCE_CONFIG")]
        protected virtual BaseIntermediateItem ComputeIdResourceConfig()
        {
            var singleParamTable = this.ComputeIdResourceConfigSingleParams();
            var multiParamTable = this.ComputeIdResourceConfigMultiParams();
            // The single-parameter rows come first and the per-controller rows second, and both
            // are combined into one ID_RESOURCE_CONFIG table.
            return IntermediateHelper.CreateTableStructure("ID_RESOURCE_CONFIG", singleParamTable, multiParamTable);
        }

        /// <summary>
        /// The API is opened and closed confidential management.
        /// </summary>
        /// <returns>returns API_STATE table</returns>
        [IntermediateItem(571, DBPath = "API_STATE")]
        protected virtual BaseIntermediateItem ComputeApiEnableDisable()
        {
            // The map is inverted so that model parameter names become keys for the lookup, and
            // the generated macro names become values. Two macros mapped to the same model name
            // would make ToDictionary throw.
            var element = this.Repo.ComputeOnOffParams(
                this.EthGeneralParameterMap["API_STATE"].ToDictionary(x => x.Value, x => x.Key));

            return IntermediateHelper.CreateTableStructure("API_STATE", element, null);
        }

        /// <summary>
        /// The function is opened and closed confidential management.
        /// </summary>
        /// <returns>returns FUNCTION_STATE table</returns>
        [IntermediateItem(625, DBPath = "FUNCTION_STATE")]
        protected virtual BaseIntermediateItem ComputeFuctionEnableDisable()
        {
            var ethCtrlList = this.Repo.GetContainersByDefName(this.IbConfig.ModuleName, "EthCtrlConfig", 0);
            bool hasMiiModeConfigured = false;
            bool hasRxInterruptEnabled = false;
            bool hasTxInterruptEnabled = false;
            bool hasRxPollingEnabled = false;
            bool hasTxPollingEnabled = false;
            var element = this.Repo.ComputeOnOffParams(
                this.EthGeneralParameterMap["FUNCTION_STATE"].ToDictionary(x => x.Value, x => x.Key));
            element.AddChild(new BaseIntermediateItem(
                                 "ETH_ISR_CATEGORY_2",
                                 (Parse.ToValue<string>("EthIsrCategory", this.EthGeneralConfig) == "CAT2") ?
                                     "STD_ON" : "STD_OFF"));

            foreach (var ctrlContainer in ethCtrlList)
            {
                hasMiiModeConfigured = hasMiiModeConfigured || Parse.ToValue<bool>("EthCtrlEnableMii", ctrlContainer);
                hasRxInterruptEnabled = hasRxInterruptEnabled || Parse.ToValue<bool>("EthCtrlEnableRxInterrupt", ctrlContainer);
                hasTxInterruptEnabled = hasTxInterruptEnabled || Parse.ToValue<bool>("EthCtrlEnableTxInterrupt", ctrlContainer);
                // Polling is on when any controller has the interrupt disabled, so both interrupt
                // mode and polling can be ON at the same time for mixed controllers. With no
                // controllers, every one of these flags stays OFF.
                hasRxPollingEnabled = hasRxPollingEnabled || !Parse.ToValue<bool>("EthCtrlEnableRxInterrupt", ctrlContainer);
                hasTxPollingEnabled = hasTxPollingEnabled || !Parse.ToValue<bool>("EthCtrlEnableTxInterrupt", ctrlContainer);
            }

            element.AddChild(new BaseIntermediateItem(
                                 "ETH_CTRL_ENABLE_MII",
                                 (hasMiiModeConfigured) ?
                                     "STD_ON" : "STD_OFF"));

            element.AddChild(new BaseIntermediateItem(
                                 "ETH_CTRL_ENABLE_RX_INTERRUPT",
                                 (hasRxInterruptEnabled) ?
                                     "STD_ON" : "STD_OFF"));

            element.AddChild(new BaseIntermediateItem(
                                 "ETH_CTRL_ENABLE_TX_INTERRUPT",
                                 (hasTxInterruptEnabled) ?
                                     "STD_ON" : "STD_OFF"));

            element.AddChild(new BaseIntermediateItem(
                                 "ETH_CTRL_ENABLE_RX_POLLING",
                                 (hasRxPollingEnabled) ?
                                     "STD_ON" : "STD_OFF"));

            element.AddChild(new BaseIntermediateItem(
                                 "ETH_CTRL_ENABLE_TX_POLLING",
                                 (hasTxPollingEnabled) ?
                                     "STD_ON" : "STD_OFF"));
            return IntermediateHelper.CreateTableStructure("FUNCTION_STATE", element, null);
        }

        /// <summary>
        /// The display of DEM Event is confidential management.
        /// </summary>
        /// <returns>returns DEM_EVENT table</returns>
        [IntermediateItem(731, DBPath = "DEM_EVENT")]
        protected virtual BaseIntermediateItem ComputeDemEvent()
        {
            return this.ComputeDemEventCommon("DEM_EVENT");
        }

        /// <summary>
        /// The display of DEM Event is confidential management.
        /// </summary>
        /// <param name="DEM_EVENT">String name of the DemEvent</param>
        /// <returns>returns DEM_EVENT table depend on DemEvent used</returns>
        protected virtual BaseIntermediateItem ComputeDemEventCommon(string DEM_EVENT)
        {
            var multiInstance = new Dictionary<string, Dictionary<string, string>>();
            foreach (var config in this.EthConfigSets)
            {
                foreach (var ctrlContainer in config.Childs)
                {
                    long channelIndex = Parse.ToValue<long>("EthCtrlIdx", ctrlContainer);

                    Dictionary<string, string> element = new Dictionary<string, string>();
                    var refContainer = ctrlContainer.GetChildByDefName("EthDemEventParameterRefs", 0);
                    // A duplicate index or a missing EthDemEventParameterRefs container produces a
                    // row in which every event is ETH_DEM_NOT_CONFIGURED. The reference lookup is
                    // skipped entirely in that case, even when a duplicate controller has its own
                    // references.
                    if (multiInstance.ContainsKey(channelIndex.ToString()) || refContainer == null)
                    {
                        while (multiInstance.ContainsKey(channelIndex.ToString()))
                        {
                            // This uses the same modulo-2 stepping as the ID resource table, so
                            // both tables assign the same free index to duplicate controllers when
                            // they are visited in the same order. If indices 0 and 1 are both
                            // taken, the index is stepped upwards until a free one is found.
                            channelIndex = (multiInstance.ContainsKey("0") && multiInstance.ContainsKey("1")) ? channelIndex + 1 : (channelIndex + 1) % 2;
                        }

                        // The keys of the selected map set which events appear in each row, so
                        // every derivate map listed in EthSpecificParameterMap yields rows with
                        // the same shape.
                        foreach (var demEvent in this.EthSpecificParameterMap[DEM_EVENT].Keys.ToList())
                        {
                            element.Add(demEvent, MapName.DemMap.ETH_DEM_NOT_CONFIGURED);
                        }
                    }
                    else
                    {
                        foreach (var demEvent in this.EthSpecificParameterMap[DEM_EVENT].Keys.ToList())
                        {
                            var refItem = refContainer.GetReferenceValue(this.EthSpecificParameterMap[DEM_EVENT][demEvent]);
                            var refVal = string.Empty;
                            // A missing reference and an empty reference value are treated the
                            // same way: the event is reported as not configured instead of
                            // failing.
                            if (refItem != null && !string.IsNullOrEmpty(refItem.Value<string>()))
                            {
                                // Only the last path segment of the reference is kept. For
                                // example, "/Dem/DemConfigSet/EvtA" becomes
                                // DemConf_DemEventParameter_EvtA.
                                refVal = "DemConf_DemEventParameter_" + StringUtils.GetElementLastInArray(refItem.Value<string>(), '/');
                            }
                            else
                            {
                                refVal = MapName.DemMap.ETH_DEM_NOT_CONFIGURED;
                            }

                            element.Add(demEvent, refVal);
                        }
                    }

                    // This Add throws if the index is still a duplicate key. The while loop above
                    // guarantees the key is free.
                    multiInstance.Add(channelIndex.ToString(), element);
                }
            }

            // The specific map is passed as the column definition, so every row must contain
            // exactly the keys of that map.
            return IntermediateHelper.CreateMultiParamStructure(DEM_EVENT, multiInstance, this.EthSpecificParameterMap[DEM_EVENT]);
        }

        /// <summary>
        /// This function computes the Channel Handle.
        /// </summary>
        /// <returns>returns CHANNEL_HANDLE table</returns>
        [IntermediateItem(890, DBPath = "CHANNEL_HANDLE")]
        protected virtual BaseIntermediateItem ComputeChannelHandle()
        {
            var channelHandle = new BaseIntermediateItem("CHANNEL_HANDLE", string.Empty);
            // The handle refers to element 0 of the instance's configuration array. The {0}
            // placeholder is an interpolated constant, not a format slot.
            var ethConfig = $"(&{MapName.PostBuild.Eth59GaaConfiguration}{this.IbConfig.ToInstanceValue(0)}[{0}])";

            // Created children for the value for the Channel Handle table.
            var ctrlContainers = this.Repo.GetContainersByDefName(this.IbConfig.ModuleName, "EthCtrlConfig", 0);
            var listCtrlIndex = new List<long>();
            // The Eth_Config entry always comes before the per-controller handles.
            channelHandle.AddChild(new BaseIntermediateItem($"Eth_Config", $"{ethConfig}"));
            foreach (var container in ctrlContainers)
            {
                var ctrlIndex = Parse.ToValue<long>("EthCtrlIdx", container);

                // A channel handle is emitted only for the first container with each index. Later
                // containers that share the index get no symbolic name.
                if (!listCtrlIndex.Contains(ctrlIndex))
                {
                    var dic = new Dictionary<string, string>
                              {
                                  {
                                      $"EthConf_EthCtrlConfig_{container.ShortName}",
                                      $"(uint8){ctrlIndex.ToString()}U"
                                  }
                              };
                    foreach (var element in dic)
                    {
                        channelHandle.AddChild(new BaseIntermediateItem(element.Key, element.Value));
                    }
                }

                listCtrlIndex.Add(ctrlIndex);
            }

            return channelHandle;
        }

        /// <summary>
        /// The display the ID is confidential management.
        /// </summary>
        /// <returns>returns ID_RESOURCE_CONFIG table has single param</returns>
        protected virtual BaseIntermediateItem ComputeIdResourceConfigSingleParams()
        {
            var ethCtrlList = this.Repo.GetContainersByDefName(this.IbConfig.ModuleName, "EthCtrlConfig", 0);

            BaseIntermediateItem element = new BaseIntermediateItem("ID_RESOURCE_CONFIG", string.Empty);
            List<long> ctrlIndexList = new List<long>();
            foreach (var ethCtrlContainer in ethCtrlList)
            {
                // This reads the value directly instead of going through Parse, so a controller
                // without EthCtrlIdx fails here rather than falling back to a default.
                long ctrlIndex = ethCtrlContainer.GetParameterValue("EthCtrlIdx").Value<long>();

                ctrlIndexList.Add(ctrlIndex);
            }

            // This is true when at least two different controller indices exist. Skip(1).Any() on
            // the distinct list tests for "more than one" without counting the whole list.
            var configSetMultitpleCtrlIdx = ctrlIndexList.Distinct().Skip(1).Any();
            var totalCtrlConfigCount = ctrlIndexList.Distinct().Count();
            // The timeout from the model is scaled by 5.263157e+06 and rounded to the nearest
            // integer. For example, 0.001 becomes 5263. The result is written without a U suffix,
            // and a large timeout may not fit into the uint32 cast in the generated code.
            var timeoutCount = Math.Round(Parse.ToValue<double>("EthTimeout", this.EthGeneralConfig) * 5.263157e+06);

            var dic = new Dictionary<string, string>
                      {
                          { "ETH_INSTANCE_ID_VALUE", "0U" },
                          {
                              "ETH_MAX_CTRLS_SUPPORTED", Parse.ToHex(
                                  "EthMaxCtrlsSupported",
                                  this.EthGeneralConfig,
                                  "X2",
                                  "U",
                                  "(uint8)")
                          },
                          {
                              MapName.PreCompile.ETH_TOTAL_CTRL_CONFIG, configSetMultitpleCtrlIdx ?
                                  $"(uint8)0x{ethCtrlList.Count:X2}U" :
                                  $"(uint8)0x{totalCtrlConfigCount:X2}U"
                          },
                          { MapName.PreCompile.ETH_TIMEOUT_COUNT, $"(uint32){timeoutCount}" },
                          { "ETH_RX_BUF_TOTAL", this.ComputeRxBufTotal() }
                      };

            // The dictionary is copied to a list before the children are added. Insertion order of
            // the keys sets the order of the table entries.
            foreach (string key in dic.Keys.ToList())
            {
                element.AddChild(new BaseIntermediateItem(key, dic[key]));
            }

            return element;
        }

        /// <summary>
        /// Computing of Eth_RxBufTotal "ID_RESOURCE_CONFIG".
        /// </summary>
        /// <returns>null</returns>
        protected virtual string ComputeRxBufTotal()
        {
            return null;
        }

        /// <summary>
        /// the display the ID is confidential management.
        /// </summary>
        /// <returns>returns ID_RESOURCE_CONFIG table has multiple param</returns>
        protected virtual BaseIntermediateItem ComputeIdResourceConfigMultiParams()
        {
            var multiparamTable = new Dictionary<string, Dictionary<string, string>>();

            foreach (var config in this.EthConfigSets)
            {
                foreach (var ctrlContainer in config.Childs)
                {
                    var ctrlIndex = Parse.ToValue<long>("EthCtrlIdx", ctrlContainer);

                    var element = new Dictionary<string, string>
                                  {
                                      {
                                          MapName.PreCompile.ETH_CTRLIDX_CONFIGSET, Parse.ToHex(
                                              "EthCtrlIdx",
                                              ctrlContainer,
                                              "X2",
                                              "U",
                                              "(uint8)")
                                      }
                                  };

                    // Keys are the decimal text of the controller index, and Dictionary.Add would
                    // throw on a duplicate key. A repeated index therefore has to be moved to a
                    // free slot before the row is added.
                    if (multiparamTable.ContainsKey(ctrlIndex.ToString()))
                    {
                        while (multiparamTable.ContainsKey(ctrlIndex.ToString()))
                        {
                            // Collision rule: while 0 or 1 is free, the index is stepped modulo 2
                            // and so lands on it. For example, a second controller with index 0
                            // becomes 1, and a second one with index 1 becomes 0. If both 0 and 1
                            // are already keys, the index is stepped upwards until a free one is
                            // found.
                            ctrlIndex = (multiparamTable.ContainsKey("0") && multiparamTable.ContainsKey("1")) ? ctrlIndex + 1 : (ctrlIndex + 1) % 2;
                        }

                        // The shifted index replaces the one parsed from the model, so the
                        // generated value follows the table key rather than the configured
                        // EthCtrlIdx. For example, a duplicate index 0 is written as (uint8)0x01U.
                        element = new Dictionary<string, string>
                                  {
                                      {
                                          MapName.PreCompile.ETH_CTRLIDX_CONFIGSET, $"(uint8)0x{ctrlIndex:X2}{"U"}"
                                      }
                                  };
                    }

                    multiparamTable.Add(ctrlIndex.ToString(), element);
                }
            }

            // Only the ETH_CTRLIDX_CONFIGSET column is defined here, and each row holds that
            // single entry.
            return IntermediateHelper.CreateMultiParamStructure("ID_RESOURCE_CONFIG", multiparamTable, this.EthSpecificParameterMap["ID_RESOURCE_CONFIG"]);
        }

        /// <summary>
        /// display Identify the pointer relationship to the address.
        /// </summary>
        /// <returns>returns ID_ADDRESS_CONFIG table</returns>
        [IntermediateItem(1180, DBPath = "ID_ADDRESS_CONFIG")]
        protected virtual BaseIntermediateItem ComputeCtrlConfigAddress()
        {
            return null;
        }

        /// <summary>
        /// display Eth_59_GaaConfiguration.
        /// </summary>
        /// <returns>returns CONFIGURATION table</returns>
        [IntermediateItem(1226, DBPath = "CONFIGURATION")]
        protected virtual BaseIntermediateItem ComputeConfigurationTable()
        {
            var unit = new BaseIntermediateItem(
                MapName.PostBuild.Eth59GaaConfiguration,
                Properties.EthResources.CONFIG_TYPE);
            foreach (var config in this.EthConfigSets)
            {
                // One configuration entry is added per config set. Every entry points at element 0
                // of the controller array rather than at its own slice.
                var instance = new BaseIntermediateItem(MapName.PostBuild.Eth59GaaConfiguration, string.Empty);
                // The start of the database table of contents is written as a hex literal with a
                // UL suffix, so the repository value must be hex digits without a prefix.
                instance.AddChild(new BaseIntermediateItem("ulStartOfDbToc", $"0x{this.Repo.GetStartOfDbToc()}UL"));
                instance.AddChild(new BaseIntermediateItem(MapName.PostBuild.pCtrlConfig, $"&{MapName.PostBuild.EthGaaCtrlConfig}[{0}]"));
                unit.AddChild(instance);
            }

            return unit;
        }

        /// <summary>
        /// display Eth_59_GaaCtrlConfig.
        /// </summary>
        /// <returns>returns CTRL_CONFIGURATION table</returns>
        [IntermediateItem(1303, DBPath = "CTRL_CONFIGURATION")]
        protected virtual BaseIntermediateItem ComputeCtrlConfigurationTable()
        {
            var arrayCtrlConfig = new BaseIntermediateItem(
                MapName.PostBuild.EthGaaCtrlConfig,
                Properties.EthResources.CTRL_CONFIG_TYPE);
            var ctrlList = new List<long>();

            foreach (var config in this.EthConfigSets)
            {
                // Controllers are sorted by index so that array entries appear in ascending index
                // order. Only the first controller seen for each index is kept; later ones with
                // the same index are skipped by the check below, unlike the modulo shifting used
                // in the ID and DEM tables.
                var ctrlContainers = config.Childs.OrderBy(x => x.GetParameterValue("EthCtrlIdx").Value<long>()).ToList();

                foreach (var ctrlContainer in ctrlContainers)
                {
                    var ctrlIndex = Parse.ToValue<long>("EthCtrlIdx", ctrlContainer);

                    var element = new Dictionary<string, string>();
                    var ctrlConfig = new BaseIntermediateItem(MapName.PostBuild.EthGaaCtrlConfig, string.Empty);

                    // The `continue` statement skips the ctrlList.Add call further down, but the
                    // index is already in the list, so nothing is lost.
                    if (ctrlList.Contains(ctrlIndex))
                    {
                        continue;
                    }
                    else
                    {
                        element = new Dictionary<string, string>
                                  {
                                      {
                                          "aaEthMACAddr", Parse.ToValue<string>(
                                              "EthCtrlPhyAddress",
                                              ctrlContainer)
                                      },
                                      { "pEthConfig", $"&{MapName.PostBuild.EthGaaEthConfig}[{ctrlIndex}]" },
                                      { "pHwUnitConfig", this.ComputeHwUnitName(ctrlIndex.ToString()) }
                                  };
                        // The MAC address is added first and expanded into one child per byte. The
                        // loop below then adds the remaining fields, excluding the MAC address so
                        // it does not appear twice.
                        ctrlConfig.AddChild(GetMacAddr("aaEthMACAddr", element["aaEthMACAddr"]));
                        foreach (var item in element.Keys.ToList().Where(x => x != "aaEthMACAddr"))
                        {
                            ctrlConfig.AddChild(new BaseIntermediateItem(item, element[item]));
                        }

                        arrayCtrlConfig.AddChild(ctrlConfig);
                    }

                    ctrlList.Add(ctrlIndex);
                }
            }

            return arrayCtrlConfig;
        }

        /// <summary>
        /// methode for all derivates to differentiate the hardware unit name.
        /// </summary>
        /// <param name="ctrlIndex"> ctrl index.</param>
        /// <returns>returns HWULOCAL_ETH(chanControllerID) for CLayer and HWUINDEX_ETH(chanControllerID) for BLayer</returns>
        protected virtual string ComputeHwUnitName(string ctrlIndex)
        {
            return null;
        }

        /// <summary>
        /// display Eth_59_GaaEthConfig.
        /// </summary>
        /// <returns>returns ETH_CONFIGURATION table</returns>
        [IntermediateItem(1428, DBPath = "ETH_CONFIGURATION")]
        protected virtual BaseIntermediateItem ComputeEthConfigurationTable()
        {
            return null;
        }

        /// <summary>
        /// Create MAC table structure.
        /// </summary>
        /// <param name="name">Name of the table.</param>
        /// <param name="mac">MAC Address.</param>
        /// <returns>returns MAC table</returns>
        protected static BaseIntermediateItem GetMacAddr(string name, string mac)
        {
            var element = new BaseIntermediateItem(name, string.Empty);

            // Splitting on ':' yields one child per byte, named "0", "1" and so on. For example,
            // "02:00:00:00:00:01" gives 0x02U through 0x01U. Any text without colons becomes a
            // single entry, and a null MAC string throws here.
            var hexData = mac.Split(':').ToList();

            int idx = 0;
            foreach (var data in hexData)
            {
                var val = $"0x{data}U";
                element.AddChild(new BaseIntermediateItem(idx.ToString(), val));
                idx++;
            }

            return element;
        }
    }
}
