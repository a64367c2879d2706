/*
 * Builds the CanU2x part of the generator's intermediate data tree. It reads configuration
 * containers through inherited lists (controllers, hardware objects, config sets, global configs)
 * and through Repo, and turns them into BaseIntermediateItem nodes whose values are strings such
 * as "32U", "STD_ON", "STD_OFF" or cast register-address expressions. Each method overrides a base
 * computation and returns a node or a string. Several results feed each other: ComputeCan_GaaRegs
 * reruns Compute_CAN_RSCANn_RXFIFO_INTERRUPT and reads its first two children, and
 * ComputeCan_GaaControllerPCConfig checks the wakeup flags again for each controller.
 * Compute_CAN_CONTROLLERm_RX_INTERRUPT writes into the inherited RxInterrupt map and then reads
 * that same map back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.CanCommon.Common.CommonIntermediate;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanU2x.Common.MapName;
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.CanU2x.Properties;

namespace Elmerex.Generator.CanU2x.Common.Intermediate
{
    /// <summary>
    /// Specialises the common CAN intermediate computations for this target, mostly by changing how
    /// receive polling, receive interrupts, baudrate tables, per-controller register pointers and
    /// per-unit register pointers are derived.
    /// </summary>
    public class CanU2xIntermediate : CanCommonIntermediate
    {
        /// <summary>
        /// Transmit queue depth emitted as CAN_RSCAN_TXQUEUE_MAX_DEPTH. A derived class can
        /// override it, and the default of 32 is written as "32U".
        /// </summary>
        protected virtual int MaxQueueDepth { get; } = 32;

        /// <summary>
        /// [GAA060] - Compute_GlobalSymbols
        /// </summary>
        [IntermediateItem(172, DBPath = "/")]
        protected override BaseIntermediateItem ComputeGlobalSymbols()
        {
            // Each child added below is one symbol name with its value string. Counts carry a "U"
            // suffix, so three global configs give CAN_NO_OF_UNITS = "3U".
            var queueTxGenContainers = new BaseIntermediateItem(@"GlobalSymbols", string.Empty);
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_RSCAN_TXQUEUE_MAX_DEPTH", string.Format(@"{0}U", MaxQueueDepth)));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_NO_OF_UNITS", string.Format(@"{0}U", GlobalConfigList.Count)));
            // This value has no "U" suffix, unlike the other counts. It counts the controllers of
            // the first config set only.
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_MAX_NUMBER_OF_CONTROLLER", string.Format(@"{0}", ControllerDetails[0].Count)));        //In CFI there will be only one configSet so using 0
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_OS_COUNTER_ID", Compute_CAN_OS_COUNTER_ID()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_NO_OF_HOHS", string.Format("{0}U", HwObjectConList.Count)));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_CONTROLLER_OFFSET", string.Format(@"{0}U", Compute_CONTROLLER_OFFSET())));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_CHECK_WAKEUP_API", Compute_CAN_CHECK_WAKEUP_API()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_CHANGE_BAUDRATE_API", Compute_CAN_CHANGE_BAUDRATE_API()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_RSCANFD_CONFIGURED", Compute_CAN_RSCANFD_CONFIGURED()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_RSCAN_CONFIGURED", Compute_CAN_RSCAN_CONFIGURED()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_WAKEUP_SUPPORT", Compute_CAN_WAKEUP_SUPPORT()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_LPDU_RECEIVE_CALLOUT_FUNCTION", Compute_CAN_LPDU_RECEIVE_CALLOUT_FUNCTION()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_WAKEUP_POLLING", Compute_CAN_WAKEUP_POLLING()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_BUSOFF_POLLING", Compute_CAN_BUSOFF_POLLING()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_RX_POLLING", Compute_CAN_RX_POLLING()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_TX_POLLING", Compute_CAN_TX_POLLING()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_RX_BUFFER", Compute_CAN_RX_BUFFER()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_TX_BUFFER", Compute_CAN_TX_BUFFER()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_RX_FIFO", Compute_CAN_RX_FIFO()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_RX_COMFIFO", Compute_CAN_RX_COMFIFO()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_TX_COMFIFO", Compute_CAN_TX_COMFIFO()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_GATEWAY_COMFIFO", Compute_CAN_GATEWAY_COMFIFO()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_TX_QUEUE", Compute_CAN_TX_QUEUE()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_GATEWAY_QUEUE", Compute_CAN_GATEWAY_QUEUE()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_RX_OBJECT", Compute_CAN_RX_OBJECT()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_NUMBER_OF_MAINFUNCTIONS", string.Format("{0}U", Compute_CAN_NUMBER_OF_MAINFUNCTIONS())));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_TRIGGER_TRANSMIT_FUNCTION", Compute_CAN_TRIGGER_TRANSMIT_FUNCTION()));
            // The symbol name embeds the instance value from BasicConfiguration, so the key
            // differs per generated instance.
            queueTxGenContainers.AddChild(new BaseIntermediateItem(string.Format(@"CAN{0}_ISR_CATEGORY_2", BasicConfiguration.ToInstanceValue(AppendType.Spaces)), Compute_CAN_ISR_CATEGORY_2()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_WAKE_UP_FACTOR_CLEAR_ISR", Compute_CAN_WAKE_UP_FACTOR_CLEAR_ISR()));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_TIMEOUT_COUNT", string.Format("{0}U", Compute_CAN_TIMEOUT_COUNT())));
            queueTxGenContainers.AddChild(new BaseIntermediateItem(@"CAN_OS_COUNTER_MAX_VALUE", string.Format("{0}U", Compute_CAN_OS_COUNTER_MAX_VALUE())));

            return queueTxGenContainers;
        }

        /// <summary>
        /// [GAA193] - Compute_CAN_RX_POLLING
        /// </summary>
        /// <returns></returns>
        protected override string Compute_CAN_RX_POLLING()
        {
            //[GAA193]
            bool bRxPolling = ControllerConList.Select(controller => controller.ParseParamToString("CanRxProcessing"))
                .Where(rxProcess => !string.IsNullOrEmpty(rxProcess)).Any(rxProcess => rxProcess.Equals("POLLING"));

            // MIXED & HRH polling
            bool bRxMixedPolling = ControllerConList.Where(controller => "MIXED".Equals(controller.ParseParamToString("CanRxProcessing")))
                .Any(controller =>
                    HwObjectConList.Where(
                            hoh => controller.Path.Equals(hoh.ParseReferenceToString("CanControllerRef")) && "RECEIVE".Equals((hoh.ParseParamToString("CanObjectType"))))
                        .Any(hoh => hoh.ParseParamToBool("CanHardwareObjectUsesPolling")));
            
            // Any RECEIVE object in BUFFER_MODE also forces polling on. This applies to every
            // controller, whatever its CanRxProcessing value.
            var bRxFIFOMode = HwObjectConList.Any(hoh => "RECEIVE".Equals(hoh.ParseParamToString("CanObjectType"))
                                                      && "BUFFER_MODE".Equals(hoh.ParseParamToString("CanMemoryMode")));
            // The three conditions are OR-ed, so a single polling source anywhere makes the symbol
            // STD_ON.
            var rxPolling = bRxPolling || bRxMixedPolling || bRxFIFOMode;
            return ToStdOnOff(rxPolling);
        }

        /// <summary>
        /// [GAA375] - Compute_CAN_RSCANn_RXFIFO_INTERRUPT
        /// </summary>
        [IntermediateItem(409, DBPath = "/")]
        protected override BaseIntermediateItem Compute_CAN_RSCANn_RXFIFO_INTERRUPT()
        {
            var rscandxEicMod = new BaseIntermediateItem(@"CAN_RSCANn_RXFIFO_INTERRUPT", string.Empty);
            // Both unit keys start at STD_OFF, so the output always has at least the '0' and '1'
            // children, in that order. ComputeCan_GaaRegs reads them by position.
            var isRxFifoModeRx = new Dictionary<char, string>
            {
                {'0', "STD_OFF"},
                {'1', "STD_OFF"}
            };

            foreach (var controllerCon in HwObjectConList)
            {
                var controllerPath = controllerCon.ParseReferenceToString("CanControllerRef");
                // Hardware objects whose controller reference does not resolve are skipped rather
                // than failing.
                var controllerCan = Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerPath);
                if (controllerCan == null)
                {
                    continue;
                }
                var hwInstance = controllerCan.ParseParamToString("CanControllerSelection");
                string rxProcess = controllerCan.ParseParamToString("CanRxProcessing");
                var objectType = controllerCon.ParseParamToString("CanObjectType");
                var memoryMode = controllerCon.ParseParamToString("CanMemoryMode");
                bool pollingHRH = controllerCon.ParseParamToBool("CanHardwareObjectUsesPolling");
                // A receive object enables its unit's FIFO interrupt only when it is in
                // RECEIVE_FIFO_MODE and receive is interrupt-driven. That means the controller is
                // INTERRUPT, or it is MIXED and this object does not poll.
                if ((rxProcess.Equals("INTERRUPT") ||
                     (rxProcess.Equals("MIXED") && !pollingHRH)) &&
                    objectType.Equals("RECEIVE") &&
                    memoryMode.Equals("RECEIVE_FIFO_MODE"))
                {
                    // The character at index 7 of CanControllerSelection picks the unit key, so
                    // the value must have at least eight characters. A character other than '0' or
                    // '1' adds a new key through the indexer instead of updating an existing one.
                    isRxFifoModeRx[hwInstance[7]] = "STD_ON";
                }
            }
            foreach (var rxFifoMode in isRxFifoModeRx)
            {
                // With only unit 0 matching, the children are CAN_RSCAN0_RXFIFO_INTERRUPT = STD_ON
                // and CAN_RSCAN1_RXFIFO_INTERRUPT = STD_OFF.
                var rscandxMod = new BaseIntermediateItem(string.Format("CAN_RSCAN{0}_RXFIFO_INTERRUPT", rxFifoMode.Key), rxFifoMode.Value);
                rscandxEicMod.AddChild(rscandxMod);
            }
            return rscandxEicMod;
        }

        /// <summary>
        /// [GAA381] - Compute_CAN_CONTROLLERm_RX_INTERRUPT
        /// </summary>
        [IntermediateItem(522, DBPath = "/")]
        protected override BaseIntermediateItem Compute_CAN_CONTROLLERm_RX_INTERRUPT()
        {
            var controllerMRX = new BaseIntermediateItem(@"CAN_CONTROLLERm_RX_INTERRUPT", string.Empty);
            // Every controller is paired with every hardware object, and the CanControllerRef
            // check then keeps only the objects that belong to the controller. The cost grows with
            // controllers times objects.
            foreach (var controllerCon in ControllerConList)
            {
                var rxProcess = controllerCon.ParseParamToString(@"CanRxProcessing");
                var controllerId = controllerCon.ParseParamToString(@"CanControllerSelection");
                foreach (var hrhCon in HwObjectConList)
                {
                    bool pollingHRH = hrhCon.ParseParamToBool("CanHardwareObjectUsesPolling");
                    // The processing check runs before the reference check. A MIXED controller
                    // therefore qualifies only through objects that do not poll.
                    if ((rxProcess == "INTERRUPT") ||
                        (rxProcess == "MIXED" && !pollingHRH))
                    {
                        var controllerRef = hrhCon.ParseReferenceToString("CanControllerRef");
                        var objectType = hrhCon.ParseParamToString("CanObjectType");
                        var memoryMode = hrhCon.ParseParamToString("CanMemoryMode");
                        if(controllerCon.Path.Equals(controllerRef) && objectType.Equals("RECEIVE") &&
                            memoryMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
                        {
                            // Entries are only ever set to STD_ON here and never reset. Any key
                            // not matched keeps whatever value RxInterrupt already held.
                            RxInterrupt[controllerId]= "STD_ON";
                        }
                    }
                }
            }
            // Output names are numbered by enumeration position, not by the map key. The n-th
            // entry of RxInterrupt becomes CAN_CONTROLLERn_RX_INTERRUPT, whatever controller
            // selection string it was stored under.
            int i = 0;
            foreach (var rxinterrupt in RxInterrupt)
            {
                var rscandxEic = new BaseIntermediateItem(string.Format(@"CAN_CONTROLLER{0}_RX_INTERRUPT", i++), rxinterrupt.Value);
                controllerMRX.AddChild(rscandxEic);
            }
            return controllerMRX;
        }

        /// <summary>
        /// [GAA505]
        /// </summary>
        [IntermediateItem(604, DBPath = "/")]
        protected override BaseIntermediateItem ComputeCanParamsOnOff()
        {
            // Keys are configuration parameter names and values are the symbol names passed to
            // Repo.ComputeOnOffParams. CanPublicIcomSupport is emitted under
            // CAN_PRETENDED_NETWORKING.
            var onOffDict = new System.Collections.Generic.Dictionary<string, string>
            {
                {@"CanSetBaudrateApi", @"CAN_SET_BAUDRATE_API"},
                {@"CanVersionInfoApi", @"CAN_VERSION_INFO_API"},
                {@"CanDevErrorDetect", @"CAN_DEV_ERROR_DETECT"},
                {@"CanAlreadyInitDetCheck", @"CAN_ALREADY_INIT_DET_CHECK"},
                {@"CanCriticalSectionProtection", @"CAN_CRITICAL_SECTION_PROTECTION"},
                {@"CanVersionCheckExternalModules", @"CAN_VERSION_CHECK_EXT_MODULES"},
                {@"CanInterruptConsistencyCheck", @"CAN_INTERRUPT_CONSISTENCY_CHECK"},
                {@"CanPublicIcomSupport", @"CAN_PRETENDED_NETWORKING"},
            };
            return Repo.ComputeOnOffParams(onOffDict);
        }

        /// <summary>
        /// Returns STD_OFF whatever the configuration holds.
        /// </summary>
        protected override string Compute_CAN_CHANGE_BAUDRATE_API()
        {
            return "STD_OFF";
        }

        /// <summary>
        /// [GAA468]
        /// </summary>
        /// <returns></returns>
        [IntermediateItem(715, DBPath = "/")]
        protected override BaseIntermediateItem ComputeCan_GaaBaudrateConfig()
        {
            var gaaBaudrateConfig = new BaseIntermediateItem(@"Can_GaaBaudrateConfig", string.Empty);
            // Configurations are processed per config set. ControllerDetails is indexed by the
            // set's position in ConfigSetConList, so both lists must line up.
            foreach (Container configSetCon in ConfigSetConList)
            {
                var configIndex = ConfigSetConList.IndexOf(configSetCon);
                foreach (Container controllerCon in ControllerDetails[configIndex])
                {
                    var controllerNumber = controllerCon.ParseParamToNumber(@"CanControllerId");
                    // The node name joins the set index and the controller id with no separator.
                    // Set 0 with controller 3 gives "Can_GaaBaudrateConfig03". The value is the
                    // type-cast text read from the resources.
                    var cfgConstants = new BaseIntermediateItem(string.Format(@"{0}{1}{2}", "Can_GaaBaudrateConfig", configIndex, controllerNumber), Resources.ResourceManager.GetString(string.Format(@"{0}_TYPE_CAST", @"Can_GaaBaudrateConfig")));
                    // Baudrate configurations are the controller's children whose DefinitionRef
                    // contains CanControllerBaudrateConfig. They are copied into a list so they
                    // can be reordered.
                    List<Container> baudrateConfigs = controllerCon.Childs.ToList().FindAll(x => x.DefinitionRef.Contains(@"CanControllerBaudrateConfig"));
                    foreach (Container baudConfigContainer in baudrateConfigs)
                    {
                        var defaultBaud = controllerCon.ParseReferenceToString(@"CanControllerDefaultBaudrate");
                        // The configuration matching CanControllerDefaultBaudrate is moved to
                        // index 0, so the default always comes out as the first entry. If no path
                        // matches, the original order is kept.
                        if (defaultBaud.Equals(baudConfigContainer.Path))
                        {
                            baudrateConfigs.Remove(baudConfigContainer);
                            baudrateConfigs.Insert(0, baudConfigContainer);
                            // The loop must stop after the reorder, because changing the list
                            // while the foreach is still enumerating it would throw on the next
                            // step.
                            break;
                        }
                    }
                    foreach (Container baudConfigCon in baudrateConfigs)
                    {
                        var bConstants = new BaseIntermediateItem(baudConfigCon.ShortName, string.Empty);
                        // The configuration ID is written as four hex digits, so ID 10 becomes
                        // "0x000AU".
                        bConstants.AddChild(new BaseIntermediateItem(@"usBaudrateConfigID", string.Format("0x{0:X4}U", baudConfigCon.ParseParamToNumber(@"CanControllerBaudRateConfigID"))));
                        bConstants.AddChild(new BaseIntermediateItem(@"ulCFG", GetCFG(baudConfigCon)));
                        bConstants.AddChild(new BaseIntermediateItem(@"ulDCFG", GetDCFG(baudConfigCon)));
                        bConstants.AddChild(new BaseIntermediateItem(@"ulFDCFG", GetFDCFG(baudConfigCon, controllerCon)));
                        bConstants.AddChild(new BaseIntermediateItem(@"blBRS", GetBRS(baudConfigCon)));
                        bConstants.AddChild(new BaseIntermediateItem(@"blFdConfigured", GetFdConfigured(baudConfigCon)));
                        cfgConstants.AddChild(bConstants);
                    }
                    gaaBaudrateConfig.AddChild(cfgConstants);
                }
            }
            return gaaBaudrateConfig;
        }

        /// <summary>
        /// [GAA469]
        /// </summary>
        /// <returns></returns>
        [IntermediateItem(867, DBPath = "/")]
        protected override BaseIntermediateItem ComputeCan_GaaControllerPCConfig()
        {
            var gaaControllerPCConfig = new BaseIntermediateItem(@"Can_GaaControllerPCConfig", string.Empty);
            foreach (Container configSetCon in ConfigSetConList)
            {
                var configIndex = ConfigSetConList.IndexOf(configSetCon);
                // One child is created per config set, named with the set index, for example
                // "Can_GaaControllerPCConfig0". Each controller of that set is nested under it.
                var configSetPC = new BaseIntermediateItem(string.Format(@"{0}{1}", @"Can_GaaControllerPCConfig", configIndex), Resources.ResourceManager.GetString(string.Format(@"{0}_TYPE_CAST", @"Can_GaaControllerPCConfig")));
                foreach (Container controllerCon in ControllerDetails[configIndex])
                {
                    var controllerPCConsts = new BaseIntermediateItem(controllerCon.ShortName, string.Empty);
                    var controllerId = controllerCon.ParseParamToString(@"CanControllerSelection");
                    string busoffProcessing = controllerCon.ParseParamToString(@"CanBusoffProcessing");
                    bool bTransmistHistoryInt = controllerCon.ParseParamToBool(@"CanEnableTransmitHistoryInterrupt");
                    string thistIntSrcSel = controllerCon.ParseParamToString("CanTransmitHistoryInterruptSrcSel");
                    bool bCanWakeupSupport = controllerCon.ParseParamToBool(@"CanWakeupSupport");
                    string sICWakeup = string.Empty;

                    var wakeupEic = 0;
                    // The character at index 7 of the controller selection is taken as the
                    // hardware unit digit, and the character at index 8 as the channel digit.
                    char hwUnitNum = controllerId[7];
                    char channelID = controllerId[8];
                    // ucUnit is the position of the first global config whose
                    // CanHardwareUnitSelect ends in the same unit digit. First throws if no global
                    // config matches, so every controller's unit must have a global config.
                    var index = GlobalConfigList.IndexOf(GlobalConfigList.First(globalConfig => globalConfig.ParseParamToString(@"CanHardwareUnitSelect").Last().Equals(hwUnitNum)));
                    // Each template gets the controller selection string, except pFCLAReg, which
                    // gets the channel and unit digits.
                    var ICDict = new Dictionary<string, string>
                    {
                        {"pICRec", @"ELMEREX_{0}REC_EIC"},
                        {"pICTx", @"ELMEREX_{0}TRX_EIC"},
                        {"pICErr", @"ELMEREX_{0}ERR_EIC"},
                        {"pICWakeup", @"ELMEREX_{0}WUP_EIC"},
                        {"pFCLAReg", @"ELMEREX_FCLACTL{0}_INTP_{1}"}
                    };
                    controllerPCConsts.AddChild(new BaseIntermediateItem(@"blActivation", GetActivation(controllerCon)));
                    controllerPCConsts.AddChild(new BaseIntermediateItem(@"ucUnit", string.Format("0x{0:X2}U", index)));
                    controllerPCConsts.AddChild(new BaseIntermediateItem(@"ucCh", string.Format("0x{0:X2}U", GetHwChannelOffset(controllerCon))));
                    controllerPCConsts.AddChild(new BaseIntermediateItem(@"ucIntEnable", GetIntEnable(controllerCon)));
                    controllerPCConsts.AddChild(new BaseIntermediateItem(@"ulCTR", GetCTR(busoffProcessing)));
                    controllerPCConsts.AddChild(new BaseIntermediateItem("ulTHLCC", GetTHLCC(bTransmistHistoryInt, thistIntSrcSel)));
                    // ucWakeupSourceId is emitted only when wakeup support is enabled for the
                    // module as a whole.
                    if(Compute_CAN_WAKEUP_SUPPORT().Equals("STD_ON"))
                    {
                        controllerPCConsts.AddChild(new BaseIntermediateItem(@"ucWakeupSourceId", GetWakeupSourceId(controllerCon)));
                    }
                    
                    // pICRec, pICTx and pICErr are always emitted as uint16 register pointers.
                    // pICWakeup and pFCLAReg appear only when module wakeup support is STD_ON.
                    // They hold real addresses if this controller has CanWakeupSupport, and
                    // NULL_PTR otherwise.
                    foreach (var creg in ICDict)
                    {
                        if ("pICWakeup" == creg.Key || "pFCLAReg" == creg.Key)
                        {
                            if (Compute_CAN_WAKEUP_SUPPORT().Equals("STD_ON"))
                            {
                                if (bCanWakeupSupport)
                                {
                                    if ("pICWakeup" == creg.Key)
                                    {
                                        sICWakeup = string.Format(creg.Value, controllerId);
                                        controllerPCConsts.AddChild(new BaseIntermediateItem(creg.Key, string.Format("(P2VAR(volatile uint16, TYPEDEF, REGSPACE)){0}",
                                        GetRegisterAddress(sICWakeup))));
                                    }
                                    else
                                    {
                                        // The FCLA symbol takes the channel digit first and then
                                        // the unit digit, so channel '2' on unit '1' yields
                                        // "ELMEREX_FCLACTL2_INTP_1".
                                        sICWakeup = string.Format(creg.Value, channelID, hwUnitNum);
                                        controllerPCConsts.AddChild(new BaseIntermediateItem(creg.Key, string.Format("(P2VAR(volatile uint8, TYPEDEF, REGSPACE)){0}",
                                        GetRegisterAddress(sICWakeup))));
                                    }
                                }
                                else
                                {
                                    if ("pICWakeup" == creg.Key)
                                    {
                                        // Keeping the field with NULL_PTR leaves the member list
                                        // the same for every controller once module wakeup support
                                        // is on.
                                        controllerPCConsts.AddChild(new BaseIntermediateItem(creg.Key, string.Format("(P2VAR(volatile uint16, TYPEDEF, REGSPACE)){0}", "NULL_PTR")));
                                    }
                                    else
                                    {
                                        controllerPCConsts.AddChild(new BaseIntermediateItem(creg.Key, string.Format("(P2VAR(volatile uint8, TYPEDEF, REGSPACE)){0}", "NULL_PTR")));
                                    }
                                }
                            }
                        }
                        else
                        {
                            sICWakeup = string.Format(creg.Value, controllerId);
                            controllerPCConsts.AddChild(new BaseIntermediateItem(creg.Key, string.Format("(P2VAR(volatile uint16, TYPEDEF, REGSPACE)){0}",
                                GetRegisterAddress(sICWakeup))));
                        }
                    }

                    if(Compute_CAN_WAKE_UP_FACTOR_CLEAR_ISR() == "STD_ON")
                    {
                        // The wake-up factor channel is the last digit of the controller selection
                        // plus eight times the unit digit. Selection ending in '3' on unit '1'
                        // gives 3 + 8 = 11, that is CAN_RSCAN_WUF_CHANNEL_11. Convert.ToInt32
                        // throws if either character is not a digit.
                        wakeupEic = Convert.ToInt32(controllerId.Last().ToString()) + (Convert.ToInt32(hwUnitNum.ToString()) * 8);
                        controllerPCConsts.AddChild(new BaseIntermediateItem(@"ulWUFMask", string.Format(@"{0}{1}", @"CAN_RSCAN_WUF_CHANNEL_", wakeupEic)));
                    }

                    configSetPC.AddChild(controllerPCConsts);
                }
                gaaControllerPCConfig.AddChild(configSetPC);
            }
            return gaaControllerPCConfig;
        }

        /// <summary>
        /// [GAA532]
        /// </summary>
        /// <returns></returns>
        protected override string GetIntEnable(Container controllerCon)
        {
            // The mask is built as a C expression of OR-ed flags. MIXED receive starts it with
            // CAN_CHECK_MIXED_RX.
            var intEnableDef = string.Empty;
            var rxProcess = controllerCon.ParseParamToString(@"CanRxProcessing");
            if (rxProcess.Equals(@"MIXED"))
            {
                intEnableDef = @"CAN_CHECK_MIXED_RX";
            }
            
            var dictProcessing = new Dictionary<string, string>
            {
                {@"CanTxProcessing", @"CAN_CHECK_INT_TX"},
                {@"CanRxProcessing", @"CAN_CHECK_INT_RX"},
                {@"CanBusoffProcessing", @"CAN_CHECK_INT_BUSOFF"},
                {@"CanWakeupProcessing", @"CAN_CHECK_INT_WAKEUP"}
            };

            foreach (var intSection in dictProcessing)
            {
                // Each processing parameter that equals INTERRUPT appends its flag. Every flag
                // after the first is joined with " |", a line break and four spaces.
                string processing = controllerCon.ParseParamToString(intSection.Key);
                if (processing.Equals(@"INTERRUPT"))
                {
                    if (!string.IsNullOrEmpty(intEnableDef))
                    {
                        intEnableDef += " |" + Environment.NewLine + "    ";
                    }
                    // Example: MIXED receive with INTERRUPT transmit gives CAN_CHECK_MIXED_RX and
                    // CAN_CHECK_INT_TX joined by the separator. CAN_CHECK_INT_RX is not added,
                    // because MIXED is not INTERRUPT.
                    intEnableDef += intSection.Value;
                }
            }

            // If no flag applies, the result is CAN_INT_DISABLED rather than an empty string.
            if (string.IsNullOrEmpty(intEnableDef))
            {
                intEnableDef = @"CAN_INT_DISABLED";
            }
            return intEnableDef;
        }

        /// <summary>
        /// [GAA534]
        /// </summary>
        /// <returns></returns>
        protected override string GetMainFunctionRIndex(string objectType, Container hrhCon)
        {
            string mainFunctionRIndex = string.Empty;
            int rwIndex = 0;
            bool intPolling = hrhCon.ParseParamToBool("CanHardwareObjectUsesPolling");
            if (objectType.Equals("RECEIVE"))
            {
                var controllerRef = hrhCon.ParseReferenceToString("CanControllerRef");
                // The controller reference of a receive object must resolve. A null result would
                // make the next line throw.
                var ecuControllerRef = Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerRef);
                var rxProcess = ecuControllerRef.ParseParamToString("CanRxProcessing");
                // Only polled reception uses a main function period. The index stays 0 for
                // interrupt-driven receive objects and becomes "0U".
                if (rxProcess.Equals("POLLING") || (rxProcess.Equals("MIXED") && intPolling))
                {
                    var mainFuncRWRef = hrhCon.ParseReferenceToString("CanMainFunctionRWPeriodRef");
                    // Polled objects get the index of the main function RW container their
                    // CanMainFunctionRWPeriodRef points to, so index 2 becomes "2U".
                    rwIndex = GetIndexOfMainFunctionRWContainer(mainFuncRWRef);
                }
                mainFunctionRIndex = string.Format(@"{0}U", rwIndex);
            }
            else
            {
                // Objects that are not RECEIVE always use "0U".
                mainFunctionRIndex = "0U";
            }
            return mainFunctionRIndex;            
        }

        /// <summary>
        /// [GAA630]
        /// </summary>
        [IntermediateItem(1293, DBPath = "/")]
        protected override BaseIntermediateItem ComputeCan_GaaRegs()
        {
            var structCanRegs = new BaseIntermediateItem(@"Can_GaaRegs", Resources.ResourceManager.GetString(string.Format(@"{0}_TYPE_CAST", @"Can_GaaRegs")));
            foreach (var globalCan in GlobalConfigList)
            {
                var globalCanHwChannel = globalCan.ParseParamToString("CanHardwareUnitSelect");
                var regConstants = new BaseIntermediateItem(globalCanHwChannel, string.Empty);
                var regSymbol = string.Empty;

                //Selecting & creating either CAN or FCAN
                string macroType = string.Empty;
                int controllerNumber = 0;
                // The last character of the hardware unit name becomes the unit number. If it is
                // not a digit, TryParse leaves it at 0.
                int.TryParse(globalCanHwChannel.Last().ToString(), out controllerNumber);
                // Unit names containing RSCANFD select the FD macro type, and all others select
                // the classic one.
                if (globalCanHwChannel.Contains("RSCANFD"))
                {
                    macroType = MapName.Intermediate.CAN_MACRO_RSCANFD;
                }
                else
                {
                    macroType = MapName.Intermediate.CAN_MACRO_RSCAN;
                }
                regConstants.AddChild(new BaseIntermediateItem("enMacroType", macroType));

                // Each entry pairs a register symbol template with a cast template. The symbol
                // gets the unit number, and the cast wraps the address returned by
                // GetRegisterAddress.
                var regCommon = new Dictionary<string, List<string>>
                {
                    { "pCmn", new List<string>() { "ELMEREX_RSCFD{0}CFDC0NCFG", "(P2VAR(volatile Can_CommonRegType, TYPEDEF, REGSPACE)){0}" } },
                    { "pRR", new List<string>(){@"ELMEREX_RSCFD{0}CFDGAFLID0", "(P2VAR(volatile Can_RRuleRegType, TYPEDEF, REGSPACE)){0}"} },
                    { "pFD", new List<string>(){@"ELMEREX_RSCFD{0}CFDC0DCFG", MapName.Generation.Can_FDRegType} },
                    { "pICRxFIFO", new List<string>(){@"ELMEREX_RCANGRECC{0}_EIC", "(P2VAR(volatile uint16, TYPEDEF, REGSPACE)){0}"} },
                    { "pWUF0Reg", new List<string>(){@"ELMEREX_WUF0_I0", "(P2VAR(volatile uint32, TYPEDEF, REGSPACE)){0}"} },
                    { "pWUFC0Reg", new List<string>(){@"ELMEREX_WUFC0_I0", "(P2VAR(volatile uint32, TYPEDEF, REGSPACE)){0}"} },
                };
                foreach (var creg in regCommon)
                {
                    bool includeRegInfo = true;
                    // The FD register pointer is left out whenever no RSCANFD unit is configured.
                    if(creg.Key.Equals("pFD") && "STD_OFF" == Compute_CAN_RSCANFD_CONFIGURED())
                    {
                        includeRegInfo = false;
                    }
                    if(creg.Key.Equals("pICRxFIFO"))
                    {
                        var rscanEic = Compute_CAN_RSCANn_RXFIFO_INTERRUPT();
                        // The receive FIFO interrupt pointer is left out only when both unit 0 and
                        // unit 1 are STD_OFF. This relies on those two children coming first.
                        if(rscanEic.Childs[0].Value.Equals("STD_OFF")
                            && rscanEic.Childs[1].Value.Equals("STD_OFF"))
                        {
                            includeRegInfo = false;
                        }
                    }
                    // Both wake-up factor registers are left out together when the wake-up factor
                    // clear ISR is off.
                    if ((creg.Key.Equals("pWUF0Reg") || creg.Key.Equals("pWUFC0Reg")) && Compute_CAN_WAKE_UP_FACTOR_CLEAR_ISR().Equals("STD_OFF"))
                    {
                        includeRegInfo = false;
                    }
                    if (includeRegInfo)
                    {
                        // The wake-up factor templates have no placeholder, so every unit gets the
                        // same symbol. The others embed the unit number; unit 1 turns the pCmn
                        // template into "ELMEREX_RSCFD1CFDC0NCFG".
                        regSymbol = string.Format(creg.Value[0], controllerNumber);
                        regConstants.AddChild(new BaseIntermediateItem(creg.Key, string.Format(creg.Value[1], GetRegisterAddress(regSymbol))));
                    }
                }
                structCanRegs.AddChild(regConstants);
            }
            return structCanRegs;
        }
    }
}
