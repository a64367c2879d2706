/*
 * Turns the Eth module configuration held in Repo into the BaseIntermediateItem trees of names and
 * C literal strings that describe the U2x Ethernet driver. Each [IntermediateItem] method walks
 * EthConfigSets and their controller containers, mostly sorted by EthCtrlIdx, and reads parameters
 * through Parse and Repo. Many literals change cast and suffix when YesSchema11 is set. The
 * per-controller tables (Ethernet configuration, hardware unit, tx/rx queue and priority arrays)
 * keep an index list, so the first controller seen for an EthCtrlIdx emits the table and later
 * ones are skipped. The hardware unit and rx queue methods read ETH_STREAM_FILTERING back from
 * Interdata under API_STATE_U2x, and pointer strings such as "&<tx queue array><idx>[0]" or "<pool
 * buffer>_<idx>" must match the array names that other methods in this class build.
 */
using System;
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.EthCommon.Intermediate;
using Elmerex.Generator.EthCommon.MapName;
using Elmerex.Generator.EthCommon.Properties;
using Elmerex.Generator.EthCommon.Utils;
using System.Linq;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;

namespace Elmerex.Generator.EthU2x.Common.Intermediate
{
    /// <summary>
    /// U2x specialisation of EthCommonIntermediate: it overrides four base computations (DEM_EVENT,
    /// rx buffer total, hardware unit name and the Ethernet configuration table) and adds U2x-only
    /// items through its own attributed methods.
    /// </summary>
    public class EthU2xIntermediate : EthCommonIntermediate
    {
        protected EthU2xIntermediate(ILogger logger, IRepository repo, IIntermediateData interdata, IBasicConfiguration basicConfig)
            : base(logger, repo, interdata, basicConfig)
        {
            var ethCtrlConfigs = Repo.GetContainersByDefName(IbConfig.ModuleName, "EthCtrlConfig");
            var numberOfController = ethCtrlConfigs.Count;
            //Max number of controllers includes all EthCtrlIdx value.
            var maxNumberOfController = Parse.ToValue<long>("EthMaxCtrlsSupported", EthGeneralConfig);
        }
        /// <summary>
        /// Builds the ID_UnitIdx item. For every child of every config set it appends, in this
        /// order, an ETHAVB&lt;n&gt; entry whose value is ETH_CTRLIDX_CONFIGSET_&lt;EthCtrlIdx&gt;,
        /// then that unit's tx and rx queue bitmask entries. No index check is made, so a
        /// controller index present in two config sets yields two groups of entries.
        /// </summary>
        [IntermediateItem(242, DBPath = "ID_UnitIdx")]
        protected virtual BaseIntermediateItem ComputeCtrlUnitIdxMultiparams()
        {
            var ctrlParams = new BaseIntermediateItem("ID_UnitIdx", string.Empty);

            var unitArray = new List<long>();

            foreach (var ethConfigSet in EthConfigSets)
            {
                foreach (var ethCtrlConfig in ethConfigSet.Childs)
                {
                    // Example: EthUnitSelection "ETH_ETNB1" with EthCtrlIdx 0 gives the entry name
                    // "ETHAVB1", taken from the unit's last character, with the value
                    // "ETH_CTRLIDX_CONFIGSET_0".
                    var ethCtrlIdxValue = Parse.ToValue<long>("EthCtrlIdx", ethCtrlConfig);
                    var ethUnitSelValue = Parse.ToValue<string>(EthMap.EthUnitSelection, ethCtrlConfig);
                    var ethTxQueueCfgs = ethCtrlConfig.GetChildsByDefName(EthMap.EthTxQueueConfig);
                    var ethRxQueueCfgs = ethCtrlConfig.GetChildsByDefName(EthMap.EthRxQueueConfig);

                    // Each configured queue sets one bit of a 32-bit int mask, and tx bits are
                    // shifted one place further than rx bits. Tx queue indices 0 and 1 give 1<<1 |
                    // 1<<2 = 0x00000006, while rx indices 0 and 1 give 1<<0 | 1<<1 = 0x00000003.
                    var txQueueMask = 0;
                    var rxQueueMask = 0;
                    foreach (var ethTxQueueCfg in ethTxQueueCfgs)
                    {
                        // Convert.ToInt32 throws OverflowException when the long index does not
                        // fit an int. C# also takes an int shift count modulo 32, so indices have
                        // to stay small for every queue to get its own bit.
                        var txQueueIdx = Convert.ToInt32(ethTxQueueCfg.GetParameterValue(EthMap.EthTxQueueIdx).Value<long>());
                        txQueueMask |= 1 << (txQueueIdx + 1);
                    }
                    foreach (var ethRxQueueCfg in ethRxQueueCfgs)
                    {
                        var rxQueueIdx = Convert.ToInt32(ethRxQueueCfg.GetParameterValue(EthMap.EthRxQueueIdx).Value<long>());
                        rxQueueMask |= 1 << rxQueueIdx;
                    }

                    // The keys embed the unit number left after "ETH_ETNB" is removed ("ETH_ETNB1"
                    // gives "1"). The values print the masks as eight hex digits: the tx mask 6
                    // becomes "(uint64)0x00000006ULL" without schema 11 and "0x00000006UL" with
                    // it.
                    var childs = new Dictionary<string, string>
                                         {
                                             {
                                                 string.Format(EthResources.ETH_TX_QUEUE_CONFIG_n, ethUnitSelValue.Replace("ETH_ETNB", "")),
                                                 string.Format("{0}0x{1}{2}", YesSchema11 ? "" : "(uint64)",    txQueueMask.ToString("X8"), YesSchema11 ? "UL" : "ULL")
                                             },
                                             {
                                                 string.Format(EthResources.ETH_RX_QUEUE_CONFIG_n, ethUnitSelValue.Replace("ETH_ETNB", "")),
                                                 string.Format("{0}0x{1}{2}", YesSchema11 ? "" : "(uint32)",    rxQueueMask.ToString("X8"), YesSchema11 ? "UL" : "UL")
                                             }

                                         };

                    // //Specific handling 2: calculate ID_UNIT_REF
                    ctrlParams.AddChild(new BaseIntermediateItem(string.Format("ETHAVB{0}", ethUnitSelValue.Substring(ethUnitSelValue.Length - 1)),
                                                                    string.Format("ETH_CTRLIDX_CONFIGSET_{0}", ethCtrlIdxValue)));
                    foreach (var key in childs.Keys.ToList())
                    {
                        ctrlParams.AddChild(new BaseIntermediateItem(key, childs[key]));
                    }
                }
            }
            return ctrlParams;
        }
        /// <summary>
        /// Combines the single-value parameters (peripheral clock and tx descriptor maximum) and
        /// the per-controller buffer rows into one ID_RESOURCE_CONFIG_U2x table through
        /// IntermediateHelper.CreateTableStructure.
        /// </summary>
        [IntermediateItem(341, DBPath = "ID_RESOURCE_CONFIG_U2x")]
        protected virtual BaseIntermediateItem ComputeIdResourceConfigU2x()
        {
            // Always compute single param items before multi params items.
            var single = ComputeIdResourceConfigSingleParamsU2x();
            var multi = ComputeIdResourceConfigMultiParamsU2x();
            return IntermediateHelper.CreateTableStructure("ID_RESOURCE_CONFIG_U2x", single, multi);
        }
        protected virtual BaseIntermediateItem ComputeIdResourceConfigSingleParamsU2x()
        {
            var rootTable = new BaseIntermediateItem("ID_RESOURCE_CONFIG_U2x", string.Empty);
            // Holds running per-controller sums of tx queue buffers. Only EthCtrlIdx 0 and 1 fit,
            // because the List indexer throws ArgumentOutOfRangeException for any other index.
            var maxTxdesc = new List<long> { 0, 0};     // index 0-AVB0, 1-AVB1.

            foreach (var ethConfigSet in EthConfigSets)
            {
                // This sum uses only the EthCtrlConfig children of each set, while most other
                // methods here take every child of a config set.
                var controllerSet = ethConfigSet.GetChildsByDefName("EthCtrlConfig");
                foreach (var controller in controllerSet)
                {
                    var ethTxQueueCfgs = controller.GetChildsByDefName(EthMap.EthTxQueueConfig);
                    int ethCtrlIdx = (int)Parse.ToValue<long>("EthCtrlIdx", controller);
                    foreach (var ethTxQueueCfg in ethTxQueueCfgs)
                    {
                        // The cap is applied after each controller, so sums carry over across
                        // config sets. Controller 0 with queues of 200 and 400 buffers gives 600,
                        // which is stored as 512. A further 100 from another set's controller 0
                        // gives 612, which is capped to 512 again.
                        maxTxdesc[ethCtrlIdx] += Parse.ToValue<long>(EthMap.EthTxQueueBufs, ethTxQueueCfg);
                    }
                    if (512 < maxTxdesc[ethCtrlIdx])
                    {
                        maxTxdesc[ethCtrlIdx] = 512;
                    }
                }
            }

            // ETH_PERI_CLOCK_HZ comes from getClockValue and is wrapped as "(uint32)<clock>UL"
            // under schema 11. ETH_TX_DESC_MAX is the larger of the two capped sums: sums of 512
            // and 100 give "512UL" under schema 11 and "512" otherwise.
            var singleParams = new Dictionary<string, string>
                              {
                                  {
                                      PreCompile.ETH_PERI_CLOCK_HZ, YesSchema11 ? string.Format("{0}{1}{2}", "(uint32)", StringUtils.DoubleToString(getClockValue()), "UL") : StringUtils.DoubleToString(getClockValue())
                                  },
                                  {
                                      PreCompile.ETH_TX_DESC_MAX, YesSchema11 ? string.Format("{0}{1}", maxTxdesc.Max(), "UL") : maxTxdesc.Max().ToString()
                                  }
                              };
            foreach (var key in singleParams.Keys.ToList())
            {
                rootTable.AddChild(new BaseIntermediateItem(key, singleParams[key]));
            }

            return rootTable;
        }
        /// <summary>
        /// Builds one row per EthCtrlIdx with four buffer fields, all the constant 0, written
        /// "(uint16)0x0000U" under schema 11 and "0x0000" otherwise. Rows are keyed by the index
        /// string, and the column layout comes from
        /// EthSpecificParameterMap["ID_RESOURCE_CONFIG_U2x"].
        /// </summary>
        protected virtual BaseIntermediateItem ComputeIdResourceConfigMultiParamsU2x()
        {
            var multiTable = new Dictionary<string, Dictionary<string, string>>();

            foreach (var ethConfigSet in EthConfigSets)
            {
                // All children of the set are taken without a definition filter, and each child
                // must carry EthCtrlIdx for the row key.
                var ethControllers = ethConfigSet.Childs;
                foreach (var controller in ethControllers)
                {
                    var ethCtrlIdx = Parse.ToValue<long>("EthCtrlIdx", controller);
                    var innerDictionary = new Dictionary<string, string>
                                              {
                                                  { "ETH_CTRL_RX_BUF_LEN_BYTE", string.Format("{0}0x{1:X4}{2}",YesSchema11?"(uint16)":"",  0, YesSchema11 ? "U" : "")},
                                                  { "ETH_CTRL_TX_BUF_LEN_BYTE", string.Format("{0}0x{1:X4}{2}",YesSchema11?"(uint16)":"",  0, YesSchema11 ? "U" : "")},
                                                  { "ETH_RX_BUF_TOTAL",         string.Format("{0}0x{1:X4}{2}",YesSchema11?"(uint16)":"",  0, YesSchema11 ? "U" : "")},
                                                  { "ETH_TX_BUF_TOTAL",         string.Format("{0}0x{1:X4}{2}",YesSchema11?"(uint16)":"",  0, YesSchema11 ? "U" : "")},
                 };
                    // One row per EthCtrlIdx: a controller of another config set with the same
                    // index shares its row.
                    multiTable[ethCtrlIdx.ToString()] = innerDictionary;
                }
            }
            return IntermediateHelper.CreateMultiParamStructure("ID_RESOURCE_CONFIG_U2x", multiTable, EthSpecificParameterMap["ID_RESOURCE_CONFIG_U2x"]);
        }

        /// <summary>
        /// Wraps the ISR enables, the stream-filtering flag and the counter/statistics API switches
        /// into the API_STATE_U2x table. ComputeHwUnitConfigTable and ComputeRxQueueConfig read
        /// ETH_STREAM_FILTERING back from this table through Interdata.
        /// </summary>
        [IntermediateItem(570, DBPath = "API_STATE_U2x")]
        protected virtual BaseIntermediateItem ComputeApiEnableDisableU2x()
        {
            var single = ComputeApiEnableDisableSingleParamsU2x();
            return IntermediateHelper.CreateTableStructure("API_STATE_U2x", single);
        }
        /// <summary>
        /// Reads every EthCtrlConfig container of the module, not per config set, and picks the ISR
        /// switches by NumberInitController. With 1, only the first container is used, and every
        /// AVB0 and AVB1 entry is set from its unit. With 2, each container adds the entries of its
        /// own unit. With any other count, no ISR entries are added, and only the filtering flag
        /// and API switches appear.
        /// </summary>
        protected virtual BaseIntermediateItem ComputeApiEnableDisableSingleParamsU2x()
        {
            var rootTable = new BaseIntermediateItem("API_STATE_U2x", string.Empty);
            var containers = Repo.GetContainersByDefName(IbConfig.ModuleName, "EthCtrlConfig");
            var isEthStreamFilteringEnable = false;
            foreach (var container in containers)
            {
                // A data ISR is switched on when either the rx or the tx interrupt of the
                // container is enabled. The error, management and MAC ISRs depend only on which
                // unit is selected.
                var isInterruptEnable = Parse.ToValue<bool>("EthCtrlEnableRxInterrupt", container) ||
                                        Parse.ToValue<bool>("EthCtrlEnableTxInterrupt", container);
                var ethStreamFilter = Parse.ToValue<string>(EthMap.EthStreamFiltering, container);
                var ethUnitSelection = Parse.ToValue<string>(EthMap.EthUnitSelection, container);
                // The flag is ORed across the containers visited, so any container using
                // ETH_AVBNMDISC or ETH_AVBNMQUE0 turns ETH_STREAM_FILTERING on. With one
                // controller the loop stops after the first container, so only that container
                // counts.
                isEthStreamFilteringEnable = isEthStreamFilteringEnable || (("ETH_AVBNMDISC" == ethStreamFilter || "ETH_AVBNMQUE0" == ethStreamFilter));
                var ethLayerType = Parse.ToValue<string>(EthMap.EthCtrlMacLayerType, container);
                // Example: a single controller on "ETH_ETNB1" with the rx interrupt on and an
                // XGMII MAC layer gives ETH_AVB1 DATA, ERR, MNG, MAC and STA all STD_ON, and every
                // AVB0 entry STD_OFF. The STA ISR can be on only for unit 1 with XGMII.
                if (1 == NumberInitController)
                {
                    var enableIsr = new Dictionary<string, string>
                                            {
                                                { PreCompile.ETH_AVB0_DATA_ISR,  "ETH_ETNB0" == ethUnitSelection & isInterruptEnable ? "STD_ON" : "STD_OFF"},
                                                { PreCompile.ETH_AVB1_DATA_ISR,  "ETH_ETNB1" == ethUnitSelection & isInterruptEnable ? "STD_ON" : "STD_OFF"},
                                                { PreCompile.ETH_AVB0_ERR_ISR,  "ETH_ETNB0" == ethUnitSelection ? "STD_ON" : "STD_OFF"},
                                                { PreCompile.ETH_AVB1_ERR_ISR,  "ETH_ETNB1" == ethUnitSelection ? "STD_ON" : "STD_OFF"},
                                                { PreCompile.ETH_AVB0_MNG_ISR,  "ETH_ETNB0" == ethUnitSelection ? "STD_ON" : "STD_OFF"},
                                                { PreCompile.ETH_AVB1_MNG_ISR,  "ETH_ETNB1" == ethUnitSelection ? "STD_ON" : "STD_OFF"},
                                                { PreCompile.ETH_AVB0_MAC_ISR,  "ETH_ETNB0" == ethUnitSelection ? "STD_ON" : "STD_OFF"},
                                                { PreCompile.ETH_AVB1_MAC_ISR,  "ETH_ETNB1" == ethUnitSelection ? "STD_ON" : "STD_OFF"},
                                                { PreCompile.ETH_AVB1_STA_ISR,  "ETH_ETNB1" == ethUnitSelection && "ETH_MAC_LAYER_TYPE_XGMII" == ethLayerType ? "STD_ON" : "STD_OFF"},
                                            };
                    foreach (var key in enableIsr.Keys.ToList())
                    {
                        rootTable.AddChild(new BaseIntermediateItem(key, enableIsr[key]));
                    }
                    // Ends the container loop after the first container, so with one controller
                    // any further EthCtrlConfig containers are ignored both for the ISRs and for
                    // the filtering flag.
                    break;
                }
                // With two controllers, the ETNB0 container adds AVB0 entries only. Error,
                // management and MAC ISRs are fixed on for a present unit, and the data ISR
                // follows the interrupt setting.
                if (2 == NumberInitController && "ETH_ETNB0" == ethUnitSelection)
                {
                    var enableIsr = new Dictionary<string, string>
                                            {
                                                { PreCompile.ETH_AVB0_DATA_ISR,  isInterruptEnable? "STD_ON" : "STD_OFF"},
                                                { PreCompile.ETH_AVB0_ERR_ISR,  "STD_ON"},
                                                { PreCompile.ETH_AVB0_MNG_ISR,  "STD_ON"},
                                                { PreCompile.ETH_AVB0_MAC_ISR,  "STD_ON"},
                                            };
                    foreach (var key in enableIsr.Keys.ToList())
                    {
                        rootTable.AddChild(new BaseIntermediateItem(key, enableIsr[key]));
                    }
                }
                else if (NumberInitController == 2 && ethUnitSelection == "ETH_ETNB1")
                {
                    var enableIsr = new Dictionary<string, string>
                                            {
                                                {PreCompile.ETH_AVB1_DATA_ISR, isInterruptEnable ? "STD_ON" : "STD_OFF"},
                                                {PreCompile.ETH_AVB1_ERR_ISR, "STD_ON"},
                                                {PreCompile.ETH_AVB1_MNG_ISR, "STD_ON"},
                                                {PreCompile.ETH_AVB1_MAC_ISR, "STD_ON"},
                                                {PreCompile.ETH_AVB1_STA_ISR, "ETH_MAC_LAYER_TYPE_XGMII" == ethLayerType ? "STD_ON" : "STD_OFF"},
                                            };
                    foreach (var key in enableIsr.Keys.ToList())
                    {
                        rootTable.AddChild(new BaseIntermediateItem(key, enableIsr[key]));
                    }
                }
                else
                {
                    //do not case
                }
            }

            // Added after the loop so that it covers every container the loop visited.
            rootTable.AddChild(new BaseIntermediateItem(PreCompile.ETH_STREAM_FILTERING, isEthStreamFilteringEnable ? "STD_ON" : "STD_OFF"));

            // The counter and statistics API switches follow boolean parameters of
            // EthGeneralConfig. The drop count, ether stats and deinit APIs are fixed to STD_OFF
            // here whatever the configuration says.
            var getFunctionEnableState = new Dictionary<string, string>
                                                 {
                                                      {
                                                         PreCompile.ETH_GET_COUNTER_VALUES_API,
                                                         Parse.ToValue<bool>("EthGetCounterValuesApi", EthGeneralConfig) ? "STD_ON" : "STD_OFF" 
                                                     },
                                                     {
                                                         PreCompile.ETH_GET_TX_ERROR_COUNTER_VALUES_API,
                                                         Parse.ToValue<bool>("EthGetTxErrorCounterValuesApi", EthGeneralConfig) ? "STD_ON" : "STD_OFF"
                                                     },
                                                     {
                                                         "ETH_GET_DROP_COUNT_API",
                                                         "STD_OFF"
                                                     },
                                                     {
                                                         "ETH_GET_ETHER_STATS_API",
                                                         "STD_OFF"
                                                     },
                                                     {
                                                         PreCompile.ETH_GET_RX_STATS_API,
                                                         Parse.ToValue<bool>("EthGetRxStatsApi", EthGeneralConfig)  ? "STD_ON" : "STD_OFF"
                                                     },
                                                     {
                                                         PreCompile.ETH_GET_TX_STATS_API,
                                                         Parse.ToValue<bool>("EthGetTxStatsApi", EthGeneralConfig)  ? "STD_ON" : "STD_OFF"
                                                     },
                                                     {
                                                         PreCompile.ETH_DEINIT_API,
                                                         "STD_OFF"
                                                     },
                                                 };
            foreach (var key in getFunctionEnableState.Keys.ToList())
            {
                rootTable.AddChild(new BaseIntermediateItem(key, getFunctionEnableState[key]));
            }
            return rootTable;
        }

        /// <summary>
        /// Builds FUNCTION_STATE_U2x from the on/off parameters listed in
        /// EthGeneralParameterMap["FUNCTION_STATE_U2x"], plus an ETH_USING_MACRO entry holding the
        /// U2x using-macro text. The map is inverted, so its values become keys, before
        /// Repo.ComputeOnOffParams gets it. ToDictionary throws ArgumentException if two entries
        /// share a value.
        /// </summary>
        [IntermediateItem(872, DBPath = "FUNCTION_STATE_U2x")]
        protected virtual BaseIntermediateItem ComputeFuctionEnableDisableU2x()
        {

            var containers = Repo.GetContainersByDefName(IbConfig.ModuleName, "EthCtrlConfig");
            //function state
            var funcParams = Repo.ComputeOnOffParams(EthGeneralParameterMap["FUNCTION_STATE_U2x"].ToDictionary(x => x.Value, x => x.Key));

            funcParams.AddChild(new BaseIntermediateItem("ETH_USING_MACRO", EthResources.USING_MACRO_U2X));
            return IntermediateHelper.CreateTableStructure("FUNCTION_STATE_U2x", funcParams);
        }

        /// <summary>
        /// Overrides the base DEM_EVENT computation with null. The per-controller DEM references
        /// are built under DEM_EVENT_U2x by ComputeDemEventU2x.
        /// </summary>
        [IntermediateItem(916, DBPath = "DEM_EVENT")]
        protected override BaseIntermediateItem ComputeDemEvent()
        {
            /// Not used compute from product
			return null;
        }

        /// <summary>
        /// Builds one DEM_EVENT_U2x item per event key in EthSpecificParameterMap["DEM_EVENT_U2x"],
        /// typed UINT16. Each item gets one child per controller, named by its EthCtrlIdx.
        /// Controllers are visited in index order within each config set, and the sets follow one
        /// another.
        /// </summary>
        [IntermediateItem(975, DBPath = "DEM_EVENT_U2x")]
        protected virtual BaseIntermediateItem[] ComputeDemEventU2x()
        {
            var demEvents = new List<BaseIntermediateItem>();
            foreach (var ethConfigSet in EthConfigSets)
            {
                var ethControllers = ethConfigSet.Childs.OrderBy(x => x.GetParameterValue("EthCtrlIdx").Value<long>()).ToList();
                foreach (var controller in ethControllers)
                {
                    var ethCtrlIdx = controller.GetParameterValue("EthCtrlIdx").Value<long>(); /* EthCtrlIdx parameter value */
                    var demEventParamRefContainer = controller.GetChildByDefName("EthDemEventParameterRefs");
                    /* obtained DemEventRefsContainer */
                    foreach (var demEvent in EthSpecificParameterMap["DEM_EVENT_U2x"])
                    {
                        var demEventParamRef = string.Empty;
                        var ethDemEventParamRefValue = (ItemValue)null; /* demEvent value */
                        // A controller without an EthDemEventParameterRefs container keeps the
                        // value null and falls through to the not-configured constant.
                        if (demEventParamRefContainer != null)
                        {
                            ethDemEventParamRefValue =
                                demEventParamRefContainer.GetReferenceValue(demEvent.Value); /* demEvent value */
                        }
                        if (ethDemEventParamRefValue != null && !string.IsNullOrEmpty(ethDemEventParamRefValue.Value<string>()))
                        {
                            // Keeps only the last path segment of the reference: "/A/B/EvtX" gives
                            // "DemConf_DemEventParameter_EvtX". A null or empty reference uses
                            // DemMap.ETH_DEM_NOT_CONFIGURED instead.
                            demEventParamRef = "DemConf_DemEventParameter_" + StringUtils.GetElementLastInArray(ethDemEventParamRefValue.Value<string>(),
                                                                                 '/');
                        }
                        else
                        {
                            demEventParamRef = DemMap.ETH_DEM_NOT_CONFIGURED;
                        }

                        // One item per event, added for the first controller; each controller's
                        // child is attached to it.
                        if (!demEvents.Any(x => x.Name == demEvent.Key))
                        {
                            demEvents.Add(new BaseIntermediateItem(demEvent.Key, EthResources.UINT16));
                        }
                        // The lookup always finds the item, because it was added just above when
                        // absent. Each controller therefore adds exactly one child per event.
                        demEvents.Where(x => x.Name == demEvent.Key).FirstOrDefault().AddChild(new BaseIntermediateItem(string.Format("{0}", ethCtrlIdx), demEventParamRef));
                    }
                }
            }
            return demEvents.ToArray();
        }
        /// <summary>
        /// Takes the largest EthRxQueueBufs, not the sum, over all rx queues of all EthCtrlConfig
        /// containers of the module, printed as four hex digits with a U suffix. Queues of 8 and 16
        /// buffers give "0x0010U", or "(uint16)0x0010U" under schema 11. With no rx queues the
        /// result is "0x0000U".
        /// </summary>
        protected override string ComputeRxBufTotal()
        {
            var containers = Repo.GetContainersByDefName(IbConfig.ModuleName, "EthCtrlConfig");
            long rxBufTotalMax = 0;
            foreach (var container in containers)
            {
                var ethRxQueueCfgs = container.GetChildsByDefName(EthMap.EthRxQueueConfig);
                foreach (var ethRxQueueCfg in ethRxQueueCfgs)
                {
                    rxBufTotalMax = Math.Max(rxBufTotalMax, Parse.ToValue<long>(EthMap.EthRxQueueBufs, ethRxQueueCfg));
                }
            }
            var result = string.Format("{0}0x{1}U", YesSchema11 ? "(uint16)" : "", rxBufTotalMax.ToString("X4"));
            return result;
        }
        /// <summary>
        /// Resolves EthOsCounterRef to a container of the Os module. It emits the container's short
        /// name as ETH_OS_COUNTER_ID and its OsCounterMaxAllowedValue with a U suffix, so 65535
        /// becomes "65535U".
        /// </summary>
        [IntermediateItem(1113, DBPath = "FUNCTION_OS")]
        protected BaseIntermediateItem ComputeOsValue()
        {
            var osCounterRef = Parse.ToReferenceValue(EthMap.EthOsCounterRef, EthGeneralConfig);
            var osContainer = Repo.GetContainerByShortNamePath(OsMap.Os, osCounterRef);
            var counterMaxAllowedValue = Parse.ToValue<long>(OsMap.OsCounterMaxAllowedValue, osContainer);

            var osParams = new BaseIntermediateItem("FUNCTION_OS", string.Empty);
            osParams.AddChild(new BaseIntermediateItem(PreCompile.ETH_OS_COUNTER_ID, osContainer.ShortName));
            osParams.AddChild(new BaseIntermediateItem(PreCompile.ETH_OS_COUNTER_MAX_VALUE, string.Format("{0}U", counterMaxAllowedValue.ToString())));

            return osParams;
        }

        /// <summary>
        /// Produces the address of one element of the hardware unit array that
        /// ComputeHwUnitConfigTable builds: ctrlIndex "1" gives "&amp;&lt;hardware unit array
        /// name&gt;[1]".
        /// </summary>
        protected override string ComputeHwUnitName(string ctrlIndex)
        {
            var config = string.Format("{0}", PostBuild.EthGaaHwUnitConfig);
            var resultPointer = string.Format("&{0}[{1}]", config, ctrlIndex);
            return resultPointer;
        }

        /// <summary>
        /// Builds the Ethernet configuration array with one entry per distinct EthCtrlIdx.
        /// Controllers are sorted by index within each config set, and the index list skips any
        /// index already emitted, so the controller from the earliest config set wins.
        /// </summary>
        [IntermediateItem(1225, DBPath = "ETH_CONFIGURATION")]
        protected override BaseIntermediateItem ComputeEthConfigurationTable()
        {
            var rootTable = new BaseIntermediateItem(PostBuild.EthGaaEthConfig, EthResources.ETH_CONFIG_TYPE);

            var index = new List<long>();
            string ethPHYInterface = string.Empty;

            foreach (var ethConfigSet in EthConfigSets)
            {
                var controllers = ethConfigSet.Childs.OrderBy(x => x.GetParameterValue("EthCtrlIdx").Value<long>()).ToList();

                foreach (var controller in controllers)
                {
                    var ethCtrlIdxInt = Parse.ToValue<long>("EthCtrlIdx", controller);  
                    var ethMacLayerSubType = Parse.ToValue<string>(EthMap.EthCtrlMacLayerSubType, controller);
                    var ethMacLayerType = Parse.ToValue<string>(EthMap.EthCtrlMacLayerType, controller); 
                    // Derives the PHY interface from the MAC layer type and subtype. XMII with
                    // STANDARD or no subtype gives ETH_MII, XMII with REDUCED gives ETH_RMII, and
                    // XGMII with SERIAL gives ETH_SGMII. ethPHYInterface is declared outside the
                    // loop, so when no case matches it keeps the previous controller's value, or
                    // stays empty for the first controller.
                    if ("ETH_MAC_LAYER_TYPE_XMII" == ethMacLayerType && ("STANDARD" == ethMacLayerSubType || null == ethMacLayerSubType))
                        ethPHYInterface = "ETH_MII";
                    else if ("ETH_MAC_LAYER_TYPE_XMII" == ethMacLayerType && "REDUCED" == ethMacLayerSubType)
                        ethPHYInterface = "ETH_RMII";
                    else if ("ETH_MAC_LAYER_TYPE_XGMII" == ethMacLayerType && "SERIAL" == ethMacLayerSubType)
                        ethPHYInterface = "ETH_SGMII";
                    else
                    {
                        // defined UNSED ETHER UNIT
                    }
                    BaseIntermediateItem ctrlConfigTable = new BaseIntermediateItem(PostBuild.EthGaaEthConfig, string.Empty);
                            var enableRxInt = Parse.ToValue<bool>("EthCtrlEnableRxInterrupt", controller);
                            var enableTxInt = Parse.ToValue<bool>("EthCtrlEnableTxInterrupt", controller);

                            // Each entry carries the speed, the duplex mode, the internal loopback
                            // as an enable/disable token, the PHY interface, and the tx/rx
                            // interrupt modes as ETH_ENABLE or ETH_DISABLE.
                            if (!index.Contains(ethCtrlIdxInt))
                            {
                                var stConfig = new Dictionary<string, string>
                                                   {
                                                       {   PostBuild.enEthSpeed                 , Parse.ToValue<string>(EthMap.EthCtrlMacLayerSpeed, controller) },
                                                       {   PostBuild.enEthDuplex                , Parse.ToValue<string>("EthDuplexMode", controller)   },
                                                       {   PostBuild.enInternalLoopBackMode     , Parse.ToOnOffEnDis("EthInternalLoopBack", "PBCFG", controller)   },
                                                       {   PostBuild.enEthPHYInterface          , ethPHYInterface },
                                                       {   PostBuild.enTxInterruptMode          , enableTxInt ? "ETH_ENABLE" : "ETH_DISABLE"   },
                                                       {   PostBuild.enRxInterruptMode          , enableRxInt ? "ETH_ENABLE" : "ETH_DISABLE"   }
                                                   };
                                foreach (var key in stConfig.Keys.ToList())
                                {
                                    ctrlConfigTable.AddChild(new BaseIntermediateItem(key, stConfig[key]));
                                }
                                rootTable.AddChild(ctrlConfigTable);
                            }
                        // The index is recorded even for controllers that were skipped. Repeats in
                        // the list do no harm, because it is only queried with Contains.
                        index.Add(ethCtrlIdxInt);
                    }
            }

            return rootTable;
        }

        /// <summary>
        /// Builds the hardware unit array with one entry per distinct EthCtrlIdx. Each entry holds
        /// a tx block pointing into that controller's tx and rx queue arrays with their counts, and
        /// an rx block of filtering and time-stamp switches. It also holds the tx priority and CBS
        /// switches and, when EthQoSSupport is STD_ON, a priority block pointing into the array
        /// built by ComputeCtrlPriorityTable.
        /// </summary>
        [IntermediateItem(1393, DBPath = "CTRL_CONFIG")]       
        protected virtual BaseIntermediateItem ComputeHwUnitConfigTable()
        {
            var rootTable = new BaseIntermediateItem(PostBuild.EthGaaHwUnitConfig, EthResources.HW_CONFIG_TYPE);

            var index = new List<long>();
            var ethCtrlPriorityTable = string.Empty;

            foreach (var ethConfigSet in EthConfigSets)
            {
                var controllers = ethConfigSet.Childs.OrderBy(x => x.GetParameterValue("EthCtrlIdx").Value<long>()).ToList();
                
                foreach (var controller in controllers)
                {
                    var ethCtrlIdxInt = Parse.ToValue<long>("EthCtrlIdx", controller);
                    // Reads the ETH_STREAM_FILTERING value stored under API_STATE_U2x, so that
                    // item must already be in Interdata. Only the exact text "STD_ON" adds the SRP
                    // talker filtering field below.
                    var esfEnable = Interdata.GetStringDataByPath(string.Format("/{0}/{1}/", "API_STATE_U2x", PreCompile.ETH_STREAM_FILTERING));
                    var gtsduTable = new BaseIntermediateItem(PostBuild.EthGaaHwUnitConfig, string.Empty);
                    var txConfigTable = new BaseIntermediateItem(PostBuild.stQueueConfig, string.Empty);
                    var rxConfigTable = new BaseIntermediateItem(PostBuild.stRxConfig, string.Empty);
                    var ctrlPriorityTable = new BaseIntermediateItem(PostBuild.stCtrlPriority,string.Empty);

                    // specific handing: calculate stCtrlPriority.pPriorityTable
                    var ctrlPriorityCfgs = controller.GetChildsByDefName(EthMap.EthCtrlPriority);
                    // The priority pointer is worked out for each controller before the duplicate
                    // check, and the last EthCtrlPriority container decides when there are
                    // several. Controller index 1 with mappings gives "&<priority array
                    // name>1[0]", the array name ComputeCtrlPriorityTable uses. Without mappings
                    // the pointer is NULL_PTR.
                    if (ctrlPriorityCfgs.Count > 0)
                    {
                        foreach (var ctrlPriorityCfg in ctrlPriorityCfgs)
                        {
                            var ctrlPriorityMappingCfgs = ctrlPriorityCfg.GetChildsByDefName(EthMap.EthCtrlPriorityMapping);
                            if (ctrlPriorityMappingCfgs.Count > 0)
                            {
                                ethCtrlPriorityTable = string.Format("&{0}{1}[{2}]",PostBuild.EthGaaCtrlPriorityTable, ethCtrlIdxInt,"0");
                            }
                            else
                            {
                                ethCtrlPriorityTable = "NULL_PTR";
                            }
                        }
                    }
                    else
                    {
                        ethCtrlPriorityTable = "NULL_PTR";
                    }
                    if (!index.Contains(ethCtrlIdxInt))
                    {
                        var txSwitches = new Dictionary<string, string>
                                            {
                                                { PostBuild.enTxConfig,       Parse.ToValue<string>(EthMap.EthTxQuePriority, controller) },
                                                { PostBuild.enEcbs,          Parse.ToOnOffEnDis(EthMap.EthEnableCBS, "PBCFG", controller) }
                                            };

                        // The queue pointers name element 0 of the controller's own arrays, such
                        // as "&<tx queue array>0[0]" for index 0. The counts come from
                        // getNumberOfTxQueue and getNumberOfRxQueue as two hex digits: 3 queues
                        // give "(uint8)0x03" without schema 11 and "0x03U" with it.
                        var txConfig = new Dictionary<string, string>
                                            {
                                                 { PostBuild.pTxQueueConfig, string.Format("&{0}{1}[{2}]", PostBuild.EthGaaTxQueueConfig, ethCtrlIdxInt, "0") },
                                                 { PostBuild.pRxQueueConfig, string.Format("&{0}{1}[{2}]", PostBuild.EthGaaRxQueueConfig, ethCtrlIdxInt, "0") },
                                                 { PostBuild.ucNumberOfTxQueue, string.Format("{0}0x{1:X2}{2}", YesSchema11?"":"(uint8)", getNumberOfTxQueue(controller), YesSchema11 ? "U" : "") },
                                                 { PostBuild.ucNumberOfRxQueue, string.Format("{0}0x{1:X2}{2}", YesSchema11?"":"(uint8)", getNumberOfRxQueue(controller), YesSchema11 ? "U" : "") }
                                            };

                        var rxConfig = new Dictionary<string, string>
                                            {
                                                { PostBuild.enEncf,         Parse.ToOnOffEnDis(EthMap.EthNwCntrlFiltering, "PBCFG", controller) },
                                                { PostBuild.enEsf,          Parse.ToValue<string>(EthMap.EthStreamFiltering, controller) },
                                                { PostBuild.enEts0,         Parse.ToOnOffEnDis(EthMap.EthBeTimeStampStore, "PBCFG", controller) },
                                                { PostBuild.enEts2,         Parse.ToOnOffEnDis(EthMap.EthStreamTimeStampStore, "PBCFG", controller) },
                                                { PostBuild.ulRfcl,         PostBuild.ETH_RX_FIFO_CRIT_LVL }
                                            };
                        // Keys are compared by dictionary reference, so rxConfig can still be
                        // extended after this point and the added entry is emitted.
                        var npairsTable = new Dictionary<Dictionary<string, string>, BaseIntermediateItem>
                                              {
                                                  { txConfig, txConfigTable },
                                                  { rxConfig, rxConfigTable }
                                              };

                        if ("STD_ON" == esfEnable)
                        {
                            rxConfig.Add(PostBuild.enSRPTalkerFiltering, Parse.ToOnOffEnDis(EthMap.EthSRPTalkerFiltering, "PBCFG", controller));
                        }

                        // With QoS, the priority block gets the pointer worked out above, the
                        // mapping count from getNumberOfPriorities, and the default tx queue
                        // index. That index is resolved by getTxQueueIdx through
                        // EthCtrlTxDefaultQueueRef of the EthCtrlPriority container that
                        // GetChildByDefName returns.
                        if ("STD_ON" == EthQoSSupport)
                        {
                            var ethCtrlPriorityCfg = controller.GetChildByDefName(EthMap.EthCtrlPriority);

                            var priorityConfig = new Dictionary<string, string>
                                                {
                                                    {
                                                        PostBuild.pPriorityTable,
                                                        ethCtrlPriorityTable
                                                    },

                                                    { PostBuild.ucNumberOfPriorities, string.Format("{0}0x{1:X2}{2}",YesSchema11?"":"(uint8)", getNumberOfPriorities(controller), YesSchema11 ? "U" : "") },
                                                    { PostBuild.ucDflTxQueue, getTxQueueIdx(EthMap.EthCtrlTxDefaultQueueRef, ethCtrlPriorityCfg)  }
                                                };
                            npairsTable.Add(priorityConfig, ctrlPriorityTable);
                        }

                        // Copies every field dictionary into its paired item. The tx, rx and, with
                        // QoS, priority blocks are filled here before they are attached below.
                        foreach (var npair in npairsTable.Keys.ToList())
                        {
                            foreach (var key in npair.Keys.ToList())
                            {
                                npairsTable[npair].AddChild(new BaseIntermediateItem(key, npair[key]));
                            }
                        }

                        // The children of each entry go in this order: tx block, rx block,
                        // enTxConfig, enEcbs, then the priority block when QoS is on. enTxConfig
                        // and enEcbs sit directly on the entry, not inside the tx block.
                        gtsduTable.AddChild(txConfigTable);
                        gtsduTable.AddChild(rxConfigTable);
                        gtsduTable.AddChild(new BaseIntermediateItem(PostBuild.enTxConfig, txSwitches[PostBuild.enTxConfig]));
                        gtsduTable.AddChild(new BaseIntermediateItem(PostBuild.enEcbs, txSwitches[PostBuild.enEcbs]));
                        if ("STD_ON" == EthQoSSupport)
                        {
                            gtsduTable.AddChild(ctrlPriorityTable);
                        }

                        rootTable.AddChild(gtsduTable);
                    }
                    index.Add(ethCtrlIdxInt);
                }
            }

            return rootTable;            
        }

        /// <summary>
        /// Builds one tx queue array per distinct EthCtrlIdx, named with the tx queue array name
        /// plus the index. Queues are sorted by EthTxQueueIdx. Each queue element lists its shaper
        /// blocks (only with QoS), then its buffer count as four hex digits and its queue id as
        /// two, both through Parse.ToHex.
        /// </summary>
        [IntermediateItem(1664, DBPath = "TX_QUEUE_CONFIG")]
        protected virtual BaseIntermediateItem ComputeTxQueueConfig()
        {
            var rootTable = new BaseIntermediateItem(PostBuild.EthGaaTxQueueConfig, EthResources.TX_QUEUE_TYPE);
            var index = new List<long>();

            foreach (var ethConfigSet in EthConfigSets)
            {
                var controllers = ethConfigSet.Childs.OrderBy(x => x.GetParameterValue("EthCtrlIdx").Value<long>()).ToList();

                foreach (var controller in controllers)
                {
                    var ethCtrlIdxInt = Parse.ToValue<long>("EthCtrlIdx", controller);

                    if (!index.Contains(ethCtrlIdxInt))
                    {
                        var txQueueConfigs = controller.GetChildsByDefName(EthMap.EthTxQueueConfig);

                        txQueueConfigs = txQueueConfigs.OrderBy(x => x.GetParameterValue(EthMap.EthTxQueueIdx).Value<long>()).ToList();

                        var txQueueConfigTable = new BaseIntermediateItem(string.Format("{0}{1}", PostBuild.EthGaaTxQueueConfig, ethCtrlIdxInt), EthResources.TX_QUEUE_TYPE);

                        foreach (var queueConfig in txQueueConfigs)
                        {
                            var cbsQueueShaperConfigs = queueConfig.GetChildsByDefName(EthMap.EthCtrlTxQueueShaper);
                            // Every queue element reuses the per-controller array name. Elements
                            // are told apart only by their position under the controller item.
                            var queueConfigTable = new BaseIntermediateItem(string.Format("{0}{1}", PostBuild.EthGaaTxQueueConfig, ethCtrlIdxInt), EthResources.TX_QUEUE_TYPE);

                            var ethTxQueueIdx = Parse.ToHex(EthMap.EthTxQueueIdx, queueConfig, "X2",
                                                        (YesSchema11 ? "U" : ""), (YesSchema11 ? "" : "(uint8)"));
                            var ethTxQueueBufs = Parse.ToHex(EthMap.EthTxQueueBufs, queueConfig, "X4",
                                                        (YesSchema11 ? "U" : ""), (YesSchema11 ? "" : "(uint16)"));
                            if ("STD_ON" == EthQoSSupport)
                            {
                                foreach (var cbsQueueShaper in cbsQueueShaperConfigs)
                                {
                                    var txQueueShaperTable = new BaseIntermediateItem(PostBuild.stTxQueueShaper, EthResources.QUEUE_SHAPER_TYPE);
                                    var ethTxQueuePolicy = Parse.ToValue<string>(EthMap.EthTxQueuePolicy, cbsQueueShaper);
                                    txQueueShaperTable.AddChild(new BaseIntermediateItem(PostBuild.enTxQPolicy, ethTxQueuePolicy));

                                    // CBS register values are computed only for queue index 2 and
                                    // above whose policy is ETH_CBS. Every other shaper gets zero
                                    // CIV and CDV, cast to the schema 11 or to the older type
                                    // names.
                                    if (queueConfig.GetParameterValue(EthMap.EthTxQueueIdx).Value<long>() >= 2 && "ETH_CBS" == ethTxQueuePolicy)
                                    {
                                        var calculatedCbsValue = getCbsValue(cbsQueueShaper);
                                        txQueueShaperTable.AddChild(new BaseIntermediateItem(PostBuild.ulCiv, calculatedCbsValue[PostBuild.ulCiv]));
                                        txQueueShaperTable.AddChild(new BaseIntermediateItem(PostBuild.slCdv, calculatedCbsValue[PostBuild.slCdv]));
                                    }
                                    else
                                    {
                                        txQueueShaperTable.AddChild(new BaseIntermediateItem(PostBuild.ulCiv, YesSchema11 ? "(uint32)0" : "(ULONG)0"));
                                        txQueueShaperTable.AddChild(new BaseIntermediateItem(PostBuild.slCdv, YesSchema11 ? "(sint32)0" : "(LONG)0"));
                                    }
                                    queueConfigTable.AddChild(txQueueShaperTable);
                                }
                            }

                            queueConfigTable.AddChild(new BaseIntermediateItem(PostBuild.usEthTxQueueBufs, ethTxQueueBufs));
                            queueConfigTable.AddChild(new BaseIntermediateItem(PostBuild.ucEthTxQueueId, ethTxQueueIdx));

                            txQueueConfigTable.AddChild(queueConfigTable);
                        }
                        rootTable.AddChild(txQueueConfigTable);
                    }
                    index.Add(ethCtrlIdxInt);
                }
            }

            return rootTable;
        }

        /// <summary>
        /// Builds one rx queue array per distinct EthCtrlIdx, with queues sorted by EthRxQueueIdx.
        /// Each queue element holds its buffer count and queue id. It also gets a stream pattern
        /// entry when ETH_STREAM_FILTERING under API_STATE_U2x is STD_ON.
        /// </summary>
        [IntermediateItem(1825, DBPath = "RX_QUEUE_CONFIG")]
        protected virtual BaseIntermediateItem ComputeRxQueueConfig()
        {
            var rootTable = new BaseIntermediateItem(PostBuild.EthGaaRxQueueConfig, EthResources.RX_QUEUE_TYPE);
            var index = new List<long>();
            foreach (var ethConfigSet in EthConfigSets)
            {
                var controllers = ethConfigSet.Childs.OrderBy(x => x.GetParameterValue("EthCtrlIdx").Value<long>()).ToList();
                foreach (var controller in controllers)
                {
                    var ethCtrlIdxInt = Parse.ToValue<long>("EthCtrlIdx", controller);
                    if (!index.Contains(ethCtrlIdxInt))
                    {
                        var rxQueueConfigs = controller.GetChildsByDefName(EthMap.EthRxQueueConfig).OrderBy(
                                                                              x =>
                                                                              x.GetParameterValue(
                                                                                  EthMap.EthRxQueueIdx).Value
                                                                                  <long>()).ToList();
                        var rxQueueConfigTable = new BaseIntermediateItem(string.Format("{0}{1}", PostBuild.EthGaaRxQueueConfig, ethCtrlIdxInt), EthResources.RX_QUEUE_TYPE);
                        foreach (var queueConfig in rxQueueConfigs)
                        {
                            var queueConfigTable = new BaseIntermediateItem(string.Format("{0}{1}", PostBuild.EthGaaRxQueueConfig, ethCtrlIdxInt), EthResources.RX_QUEUE_TYPE);
                            var ethRxQueueIdx = Parse.ToHex(EthMap.EthRxQueueIdx, queueConfig, "X2",
                                                            (YesSchema11 ? "U" : ""),
                                                            (YesSchema11 ? "" : "(uint8)"));

                            var ethRxQueueBufs = Parse.ToHex(EthMap.EthRxQueueBufs, queueConfig, "X4",
                                                             (YesSchema11 ? "U" : ""), 
                                                             (YesSchema11 ? "" : "(uint16)"));

                            // Read again for every queue from the same Interdata path, so it has
                            // the same value for all queues of a run.
                            var esfEnable = Interdata.GetStringDataByPath(string.Format("/{0}/{1}/", "API_STATE_U2x", PreCompile.ETH_STREAM_FILTERING));

                            queueConfigTable.AddChild(new BaseIntermediateItem(PostBuild.usEthRxQueueBufs, ethRxQueueBufs));
                            queueConfigTable.AddChild(new BaseIntermediateItem(PostBuild.ucEthRxQueueId, ethRxQueueIdx));

                            if ("STD_ON" == esfEnable)
                            {
                                // A null EthPatternStream falls back to eight zero bytes before
                                // GetMacAddr turns it into the pattern item.
                                var ethPatternStream = Parse.ToValue<string>(EthMap.EthPatternStream, queueConfig) ?? "00:00:00:00:00:00:00:00";
                                queueConfigTable.AddChild(GetMacAddr(PostBuild.aaEthPatternStream, ethPatternStream));
                            }
                            rxQueueConfigTable.AddChild(queueConfigTable);
                        }
                        rootTable.AddChild(rxQueueConfigTable);
                    }
                    index.Add(ethCtrlIdxInt);
                }
            }

            return rootTable;
        }

        /// <summary>
        /// Builds one priority mapping array per distinct EthCtrlIdx, and only when EthQoSSupport
        /// is STD_ON; otherwise the root has no children. A controller with no mappings still adds
        /// an empty array item. Each mapping holds its priority value as two hex digits and the tx
        /// queue index that EthCtrlTxQueueRef resolves to.
        /// </summary>
        [IntermediateItem(1962, DBPath = "CTRL_PRIORITY_CONFIG")]
        protected virtual BaseIntermediateItem ComputeCtrlPriorityTable()
        {
            var rootTable = new BaseIntermediateItem(PostBuild.EthGaaCtrlPriorityTable, EthResources.PRIORITY_MAPPING_TYPE);
            var index = new List<long>();
            if ("STD_ON" == EthQoSSupport)
            {
                foreach (var ethConfigSet in EthConfigSets)
                {
                    var controllers = ethConfigSet.Childs.OrderBy(x => x.GetParameterValue("EthCtrlIdx").Value<long>()).ToList();
                    foreach (var controller in controllers)
                    {
                        var ethCtrlIdxInt = Parse.ToValue<long>("EthCtrlIdx", controller);
                        if (!index.Contains(ethCtrlIdxInt))
                        {
                            var ctrlPriorities = controller.GetChildsByDefName(EthMap.EthCtrlPriority);
                            var ctrlPriorityTable = new BaseIntermediateItem(string.Format("{0}{1}", PostBuild.EthGaaCtrlPriorityTable, ethCtrlIdxInt), EthResources.PRIORITY_MAPPING_TYPE);
                            foreach (var ctrlPriority in ctrlPriorities)
                            {
                                var ctrlPriorityMappings = ctrlPriority.GetChildsByDefName(EthMap.EthCtrlPriorityMapping);
                                if (ctrlPriorityMappings.Count > 0)
                                {
                                    foreach (var ctrlPriorityMapping in ctrlPriorityMappings)
                                    {
                                        var ctrlPriorityMappingTable = new BaseIntermediateItem(string.Format("{0}{1}", PostBuild.EthGaaCtrlPriorityTable, ethCtrlIdxInt), EthResources.PRIORITY_MAPPING_TYPE);
                                        var ethCtrlPriorityValue = Parse.ToHex(EthMap.EthCtrlPriorityValue, ctrlPriorityMapping, "X2",
                                                                               (YesSchema11 ? "U" : ""), 
                                                                               (YesSchema11 ? "" : "(uint8)"));

                                        ctrlPriorityMappingTable.AddChild(new BaseIntermediateItem(PostBuild.ucEthCtrlPriorityValue, ethCtrlPriorityValue));
                                        ctrlPriorityMappingTable.AddChild(new BaseIntermediateItem(PostBuild.ucEthCtrlTxQueueId, getTxQueueIdx(EthMap.EthCtrlTxQueueRef, ctrlPriorityMapping)));

                                        ctrlPriorityTable.AddChild(ctrlPriorityMappingTable);
                                    }
                                }
                            }
                            rootTable.AddChild(ctrlPriorityTable);
                        }
                        index.Add(ethCtrlIdxInt);
                    }
                }
            }
            return rootTable;
        }

        /// <summary>
        /// Builds two register pointer arrays, one for the ETNB register block and one for its EIC
        /// registers. Each controller of every config set adds one element to each array, named by
        /// its EthCtrlIdx. The element holds a cast of the address Repo returns for the unit's CCC
        /// or ICDATA macro.
        /// </summary>
        [IntermediateItem(2098, DBPath = "CONST_32")]
        protected virtual BaseIntermediateItem[] ComputeConst32()
        {
            var descValues = new List<BaseIntermediateItem>
                                 {
                                     new BaseIntermediateItem(
                                         PostBuild.EthGaaETNBRegs,
                                         "volatile Eth_ETNBRegType"),
                                     new BaseIntermediateItem(
                                         PostBuild.EthGaaETNBEICRegs,
                                         "volatile Eth_ETNBEICRegType")
                                 };

            foreach (var ethConfigSet in EthConfigSets)
            {
                var controllers = ethConfigSet.Childs.OrderBy(x => x.GetParameterValue("EthCtrlIdx").Value<long>()).ToList();
                foreach (var controller in controllers)
                {
                    var ethCtrlIdxTable = controller.GetParameterValue("EthCtrlIdx").Value<long>().ToString();
                    var ethUnitSelValue = controller.GetParameterValue(EthMap.EthUnitSelection).Value<string>();
                    var addresses = new List<string>
                                        {
                                            "CCC", "ICDATA"
                                        };
                    // "ETH_ETNB0" becomes "ETNB0", which gives the macro names ELMEREX_ETNB0CCC
                    // and ELMEREX_ETNB0ICDATA.
                    var macroDef = ethUnitSelValue.Replace("ETH_", "");
                    var regAddr = string.Empty;
                    var icdAddr = string.Empty;
                    foreach (var addr in addresses)
                    {
                        // Upper-cases the address text, then lowers only the X, so "0xab12"
                        // becomes "0xAB12", which gives the element "(Eth_ETNBRegType *)0xAB12".
                        var fullString = string.Format("{0}", Repo.GetAddressByMacroDefinition("ELMEREX_" + macroDef + addr).ToUpper().Replace("X", "x"));
                        if (addr == "CCC")
                            regAddr = fullString;
                        else if (addr == "ICDATA")
                            icdAddr = fullString;
                        else
                        {
                            //do not case
                        }
                    }
                    // Both root items exist from the list initializer, so FirstOrDefault always
                    // finds them here.
                    descValues.Where(x => x.Name == PostBuild.EthGaaETNBRegs).FirstOrDefault().AddChild(new BaseIntermediateItem(string.Format("{0}[{1}]", PostBuild.EthGaaETNBRegs, ethCtrlIdxTable),
                                                                             string.Format("(Eth_ETNBRegType *){0}", regAddr)));
                    descValues.Where(x => x.Name == PostBuild.EthGaaETNBEICRegs).FirstOrDefault().AddChild(new BaseIntermediateItem(string.Format("{0}[{1}]", PostBuild.EthGaaETNBEICRegs, ethCtrlIdxTable),
                                                                               string.Format("(Eth_ETNBEICRegType *){0}", icdAddr)));
                }
            }

            return descValues.ToArray();
        }

        /// <summary>
        /// Builds the memory pool buffer table of uint8 pointers, with one child per controller
        /// named by its EthCtrlIdx. The child's value "&lt;pool buffer name&gt;_&lt;idx&gt;"
        /// matches an array that ComputeVarPortBufferSection declares.
        /// </summary>
        [IntermediateItem(2198, DBPath = "VAR_INIT_PTR")]
        protected virtual BaseIntermediateItem[] ComputeVarInitPtrSection()
        {
            var postBufs = new List<BaseIntermediateItem>
                                {
                                    new BaseIntermediateItem (
                                        PostBuild.EthGaaMemPoolBufferTable,
                                        string.Format("{0}, AUTOMATIC", EthResources.UINT8))
                                };

            foreach (var ethConfigSet in EthConfigSets)
            {
                var controllers = ethConfigSet.Childs.OrderBy(x => x.GetParameterValue("EthCtrlIdx").Value<long>()).ToList();
                foreach (var controller in controllers)
                {
                    var ethCtrlIdx = controller.GetParameterValue("EthCtrlIdx").Value<long>();
                    postBufs.Where(x => x.Name.Equals(PostBuild.EthGaaMemPoolBufferTable)).FirstOrDefault().AddChild(new BaseIntermediateItem(ethCtrlIdx.ToString(), string.Format("{0}_{1}",                                                                    PostBuild.EthGaaMemPoolBuffer, ethCtrlIdx)));
                }
            }
            return postBufs.ToArray();
        }
        /// <summary>
        /// Builds the RAM size array with one element per controller, keyed by EthCtrlIdx. Each
        /// element holds EthRamSize through Parse.ToHex with an X8 format, a UL suffix under schema
        /// 11 or ULL otherwise, and a (uint32) cast only without schema 11.
        /// </summary>
        [IntermediateItem(2265, DBPath = "CONFIG_DATA_UNSPECIFIED")]
        protected virtual BaseIntermediateItem ComputeRamSize()
        {
            var ramSize = new BaseIntermediateItem(PostBuild.EthGaaRamSize, EthResources.UINT32);
            foreach (var ethConfigSet in EthConfigSets)
            {
                var controllers = ethConfigSet.Childs.OrderBy(x => x.GetParameterValue("EthCtrlIdx").Value<long>()).ToList();
                foreach (var controller in controllers)
                {
                    var ethCtrlIdx = controller.GetParameterValue("EthCtrlIdx").Value<long>();
                    var ethRamSize = Parse.ToHex(EthMap.EthRamSize, controller, "X8",
                                                 YesSchema11 ? "UL" : "ULL",
                                                 YesSchema11 ? "" : "(uint32)");
                    ramSize.AddChild(new BaseIntermediateItem(ethCtrlIdx.ToString(), ethRamSize));
                }
            }

            return ramSize;
        }
        /// <summary>
        /// Declares one static uint8 buffer section per controller, VAR_PORT_BUFFER_&lt;idx&gt;.
        /// Its array "&lt;pool buffer name&gt;_&lt;idx&gt;" is sized by the same EthRamSize text as
        /// in ComputeRamSize, and ComputeVarInitPtrSection points at these arrays by name.
        /// </summary>
        [IntermediateItem(2329, DBPath = "VAR_PORT_BUFFER")]
        protected virtual BaseIntermediateItem[] ComputeVarPortBufferSection()
        {
            var varPortBuffers = new List<BaseIntermediateItem>();

            foreach (var ethConfigSet in EthConfigSets)
            {
                var controllers = ethConfigSet.Childs.OrderBy(x => x.GetParameterValue("EthCtrlIdx").Value<long>()).ToList();
                foreach (var controller in controllers)
                {
                    var ethCtrlIdx = controller.GetParameterValue("EthCtrlIdx").Value<long>();
                    var ethRamSize = Parse.ToHex(EthMap.EthRamSize, controller, "X8",
                                                 YesSchema11 ? "UL" : "ULL",
                                                 YesSchema11 ? "" : "(uint32)");

                    var varPortBufferSection = new BaseIntermediateItem(string.Format("{0}_{1}", "VAR_PORT_BUFFER", ethCtrlIdx), string.Empty);
                    var portBufferValue = new BaseIntermediateItem(string.Format("{0}_{1}", PostBuild.EthGaaMemPoolBuffer, ethCtrlIdx), "STATIC VAR(uint8, ETH_VAR_NO_INIT)");
                    portBufferValue.AddChild(new BaseIntermediateItem("SizeOfArray0", ethRamSize));
                    varPortBufferSection.AddChild(portBufferValue);

                    varPortBuffers.Add(varPortBufferSection);
                }
            }

            return varPortBuffers.ToArray();
        }
        /// <summary>
        /// Gets / calculates peripheral clock
        /// </summary>
        /// <returns>returns clock value</returns>
        private double getClockValue()
        {
            // The flag is negated. When the immediate value is disabled, the clock is
            // McuPeripheralClock of the Mcu container that EthInputClockRef points to. Otherwise
            // EthInputClockRefImmediateValue is read as a long and widened to double.
            var clkInputFromContainer = !Parse.ToValue<bool>(EthMap.EthEnableInputClockRefImmediateValue, EthGeneralConfig); //-- Check Ethernet Module Configuration container's parameter value
            double referencedContainerValue = 0;
            if (clkInputFromContainer)
            {
                var clockReference = Parse.ToReferenceValue(EthMap.EthInputClockRef, EthGeneralConfig);
                var mcuContainer = Repo.GetContainerByShortNamePath(McuMap.Mcu, clockReference);
                referencedContainerValue = Parse.ToValue<double>(McuMap.McuPeripheralClock,mcuContainer);
            }
            else
            {
                referencedContainerValue = Parse.ToValue<long>(EthMap.EthInputClockRefImmediateValue, EthGeneralConfig);
            }
            
            return referencedContainerValue;
        }
        /// <summary>
        /// Counts the direct children whose definition path contains the tx queue config name. This
        /// is a substring test, not an exact match on the definition.
        /// </summary>
        private int getNumberOfTxQueue(Container container)
        {
            return container.Childs.ToList().FindAll(
                                                       x =>
                                                       x.DefinitionRef.Contains(EthMap.EthTxQueueConfig)).
                Count;
        }

        private int getNumberOfRxQueue(Container container)
        {
            return container.Childs.ToList().FindAll(
                                                       x =>
                                                       x.DefinitionRef.Contains(EthMap.EthRxQueueConfig)).
                Count;
        }
        /// <summary>
        /// Returns 0 when the controller has no EthCtrlPriority container or that container is
        /// empty. Otherwise it counts the mapping children with the same substring test on
        /// DefinitionRef.
        /// </summary>
        private int getNumberOfPriorities(Container container)
        {
            var ethCtrlPriority = container.GetChildByDefName(EthMap.EthCtrlPriority);
            var result = 0;
            if (ethCtrlPriority != null && ethCtrlPriority.Childs.Any())
            {
                result = ethCtrlPriority.Childs.ToList().FindAll(
                                                       x =>
                                                       x.DefinitionRef.Contains(EthMap.EthCtrlPriorityMapping)).
                Count;
            }
            return result;
        }
        /// <summary>
        /// Resolves a reference parameter of the given container to a container in this module, and
        /// returns that container's EthTxQueueIdx as two hex digits through Parse.ToHex, with the
        /// schema-dependent cast and suffix.
        /// </summary>
        private string getTxQueueIdx(string paramName, Container container)
        {
            var refValue = Parse.ToReferenceValue(paramName, container);
            var refContainer = Repo.GetContainerByShortNamePath(IbConfig.ModuleName, refValue);
            var result = Parse.ToHex(EthMap.EthTxQueueIdx, refContainer, "X2",
                                                        (YesSchema11 ? "U" : ""), (YesSchema11 ? "" : "(uint8)"));
            return result;
        }

        /// <summary>
        /// Convert CbsQueueShaper to ulCiv, slCdv
        /// Bandwidth control of transmit queue is performed by CBS (Credit Base Shaper) method. 
        /// CIV value and CDV value for CBS are calculated by the following formulas. 
        ///     ulCiv = floor(Fraction / 100 x Fpck / Fpcl x multiplier). (Fraction: 1 to 99)
        ///     slCdv = -floor(abs((Fraction / 100 -1) x Fpck / Fpcl x multiplier)). ( Fraction - transmission bandwidth (% unit))
        /// The multipliers 100000, 10000, 1000, 100, 10 and 1 are tried in turn until ulCiv is within 1 to 65535 range and slCdv is within -65535 to -1 range.
        /// </summary>
        private Dictionary<string, string> getCbsValue(Elmerex.Generator.MCALConfGen.Data.CDFData.Items.Container queueShaperConfig)
        {
            var cbsRegValue = new Dictionary<string, string>
                                  {
                                      {PostBuild.ulCiv, string.Empty},
                                      {PostBuild.slCdv, string.Empty}
                                  };
            // Two levels up from the shaper (shaper, tx queue, controller) is the EthCtrlConfig
            // whose MAC layer speed picks the Fpck entry.
            var macLayerTypeConfig = queueShaperConfig.Parent.Parent;       // reference container path : /AUTOSAR/EcucDefs/Eth/<EthModuleDef-object>/EthCtrlConfig[x]/EthTxQueueConfig[x]/EthCtrlTxQueueShaper[x] 

            // 'multipliers' Specifies the multiple of powers of 10 used for calculation required to fit in the range which can be set by Eth_CBSInit() API's first parameter ulCiv and second parameter slCdv.
            //  * For details about ulCiv and slCdv, refer to remarks in Eth_CBSInit().
            var multipliers = new List<double> { 100000, 10000, 1000, 100, 10, 1 };

            var Fpck = new Dictionary<string, Speed>
                           {
                               { "ETH_MAC_LAYER_SPEED_10M",     Speed.CLASSIC_ETHERNET},     /* 10  x 10^6 */
                               { "ETH_MAC_LAYER_SPEED_100M",    Speed.FAST_ETHERNET},        /* 100 x 10^6 */
                               { "ETH_MAC_LAYER_SPEED_1G",      Speed.GIGABIT_ETHERNET},      /* 1000 x 10^6 */
                           };
            // GET Speed value from Configurator setting
            var macLayerTypeSpeedValue = Parse.ToValue<string>(EthMap.EthCtrlMacLayerSpeed, macLayerTypeConfig); /* ETH_MAC_LAYER_SPEED_1G */
            double txQueueBwFraction = Parse.ToValue<long>(EthMap.EthCtrlTxQueueBwFraction, queueShaperConfig); /* Queue 1 to 3 Bandwidth default setting is 99. */
            var clock = getClockValue();
            // Only the three listed speeds are supported. Any other speed value makes the
            // dictionary indexer throw KeyNotFoundException.
            var speed = Convert.ToDouble(Fpck[macLayerTypeSpeedValue]);
            double slCdv = 0;
            double ulCiv = 0;

            // if ulCiv is ULL or ULLONG_MAX. slCdv is ULLONG_MAX. It will be out of specified boundary, And result to compiler error.
            if (0 == txQueueBwFraction) txQueueBwFraction = 99;

            // A fraction of 0 has already been replaced by 99 at this point. Multipliers are tried
            // from largest to smallest, and the first one giving ulCiv in 1..65535 and slCdv in
            // -65535..-1 is kept. With a speed-to-clock ratio of 2 and a fraction of 50,
            // multiplier 100000 gives ulCiv 100000, which is out of range. Multiplier 10000 gives
            // ulCiv 10000 and slCdv -10000, both in range, so those are kept.
            foreach (var m in multipliers)
            {
                ulCiv = Math.Floor(txQueueBwFraction / 100 * (speed / clock) * m);
                var slcdvTemp = Math.Floor(Math.Abs(((txQueueBwFraction / 100) - 1) * (speed / clock) * m));
                // Subtracting twice the value just negates it, so a floor of 10000 becomes -10000.
                slCdv = slcdvTemp - (2 * slcdvTemp);
                if ((1 <= ulCiv) && (ulCiv <= 65535) && ((-65535 <= slCdv) && (slCdv <= -1)))
                {
                    break;
                }
                // Both values are reset after each failed attempt, so if no multiplier fits, both
                // outputs end as 0.
                ulCiv = 0;
                slCdv = 0;
            }
            // Under schema 11 the values get (uint32) and (sint32) casts. The doubles print with
            // default formatting, so the example above gives "(uint32)10000" and "(sint32)-10000".
            cbsRegValue[PostBuild.ulCiv] = string.Format("{0}{1}", YesSchema11 ? "(uint32)" : "", ulCiv);
            cbsRegValue[PostBuild.slCdv] = string.Format("{0}{1}", YesSchema11 ? "(sint32)" : "", slCdv);

            return cbsRegValue;
        }

    }
}
