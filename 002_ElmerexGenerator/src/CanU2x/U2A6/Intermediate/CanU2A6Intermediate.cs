/*
 * Supplies the U2A6 device constants for the shared U2x intermediate computation and overrides
 * five computations that turn the CAN configuration into register-table items: per-channel filter
 * counts, a flat channel-to-controller-ID table, hardware object buffer assignments, per-unit
 * register info and transmit-buffer interrupt masks. Each computation walks the config sets from
 * CanCommonIntermediate and, inside them, one global config per hardware unit, taking the unit
 * digit from the last character of CanHardwareUnitSelect. Results pass between methods through
 * inherited state: ComputeCan_GaaGAFLCFGConfig adds into HwFilterTotal and ComputeCan_GaaHohConfig
 * writes NoOfRxBuffers, and ComputeCan_GaaHWUnitInfo reads both, so those two must run before it.
 * Item names built in the GAFLCFG and TMIE computations match the pointer strings that
 * ComputeCan_GaaHWUnitInfo emits. The device name from CanGeneral narrows the per-unit channel
 * counts for two of the listed parts.
 */
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.CanCommon.Common.CommonIntermediate;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanU2x.Common.Intermediate;
using System.IO;
using System.Linq;
using System.Text;
using System;
using System.Collections.Generic;

namespace Elmerex.Generator.CanU2x.U2A6.Intermediate
{
    /// <summary>
    /// This file contains the U2A6 specific Intermediate computation.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x")]
    public class CanU2A6Intermediate : CanU2xIntermediate
    {
        /// <summary>
        /// Static Member holding the instance of this class.
        /// </summary>
        public static readonly CanU2A6Intermediate Instance = new CanU2A6Intermediate();

        /// <summary>
        /// Max channels present in each hardware unit for a device.
        /// </summary>
        protected override int[] MaxChannels { get; } = {8, 4};

        /// <summary>
        /// Number of Transmit Buffer per channel.
        /// </summary>
        protected override int NumberTxBufferPerChannel { get; } = 64;

        /// <summary>
        /// Number of Hardware units.
        /// </summary>
        protected override int MaxUnits { get; } = 2;

        /// <summary>
        /// HTH and HRH id will be in the range 0-n on HW.
        /// </summary>
        protected override int[] NumberChannelPerHwUnit { get; } = {8, 4};

        /// <summary>
        /// Store the upper index bit for the TXQCFLG_xxxH Index Register1.
        /// </summary>
        protected override int UpperIndexBitTxReg1 { get; } = 0xF;

        /// <summary>
        /// Store the upper index bit for the TXQCFLG_xxxH Index Register2.
        /// </summary>
        protected override int UpperIndexBitTxReg2 { get; } = 0x30;

        /// <summary>
        /// Maximum queue depth.
        /// </summary>
        protected override int MaxQueueDepth { get; } = 16;

        /// <summary>
        /// Parameter to generate default Switch value if Busoff interrupt is disabled.
        /// </summary>
        protected override Dictionary<string, string> BusoffInterrupt { get; set; } =
            new Dictionary<string, string>()
            {
                {"RSCANFD00", "STD_OFF" },
                {"RSCANFD01", "STD_OFF" },
                {"RSCANFD02", "STD_OFF" },
                {"RSCANFD03", "STD_OFF" },
                {"RSCANFD04", "STD_OFF" },
                {"RSCANFD05", "STD_OFF" },
                {"RSCANFD06", "STD_OFF" },
                {"RSCANFD07", "STD_OFF" },
                {"RSCANFD10", "STD_OFF" },
                {"RSCANFD11", "STD_OFF" },
                {"RSCANFD12", "STD_OFF" },
                {"RSCANFD13", "STD_OFF" },
                {"RSCANFD14", "STD_OFF" },
                {"RSCANFD15", "STD_OFF" },
                {"RSCANFD16", "STD_OFF" },
                {"RSCANFD17", "STD_OFF" },

            };

        /// <summary>
        /// Parameter to generate default Switch value if Wakeup interrupt is disabled.
        /// </summary>
        protected override Dictionary<string, string> WakeupInterrupt { get; set; } =
            new Dictionary<string, string>()
            {
                {"RSCANFD00", "STD_OFF" },
                {"RSCANFD01", "STD_OFF" },
                {"RSCANFD02", "STD_OFF" },
                {"RSCANFD03", "STD_OFF" },
                {"RSCANFD04", "STD_OFF" },
                {"RSCANFD05", "STD_OFF" },
                {"RSCANFD06", "STD_OFF" },
                {"RSCANFD07", "STD_OFF" },
                {"RSCANFD10", "STD_OFF" },
                {"RSCANFD11", "STD_OFF" },
                {"RSCANFD12", "STD_OFF" },
                {"RSCANFD13", "STD_OFF" },
                {"RSCANFD14", "STD_OFF" },
                {"RSCANFD15", "STD_OFF" },
                {"RSCANFD16", "STD_OFF" },
                {"RSCANFD17", "STD_OFF" }
            };

        /// <summary>
        /// Parameter to generate default Switch value if Rx interrupt is disabled.
        /// </summary>
        protected override Dictionary<string, string> RxInterrupt { get; set; } =
            new Dictionary<string, string>()
            {
                {"RSCANFD00", "STD_OFF" },
                {"RSCANFD01", "STD_OFF" },
                {"RSCANFD02", "STD_OFF" },
                {"RSCANFD03", "STD_OFF" },
                {"RSCANFD04", "STD_OFF" },
                {"RSCANFD05", "STD_OFF" },
                {"RSCANFD06", "STD_OFF" },
                {"RSCANFD07", "STD_OFF" },
                {"RSCANFD10", "STD_OFF" },
                {"RSCANFD11", "STD_OFF" },
                {"RSCANFD12", "STD_OFF" },
                {"RSCANFD13", "STD_OFF" },
                {"RSCANFD14", "STD_OFF" },
                {"RSCANFD15", "STD_OFF" },
                {"RSCANFD16", "STD_OFF" },
                {"RSCANFD17", "STD_OFF" }
            };

        /// <summary>
        /// Parameter to generate default Switch value if Tx interrupt is disabled.
        /// </summary>
        protected override Dictionary<string, string> TxInterrupt { get; set; } =
            new Dictionary<string, string>()
            {
                {"RSCANFD00", "STD_OFF" },
                {"RSCANFD01", "STD_OFF" },
                {"RSCANFD02", "STD_OFF" },
                {"RSCANFD03", "STD_OFF" },
                {"RSCANFD04", "STD_OFF" },
                {"RSCANFD05", "STD_OFF" },
                {"RSCANFD06", "STD_OFF" },
                {"RSCANFD07", "STD_OFF" },
                {"RSCANFD10", "STD_OFF" },
                {"RSCANFD11", "STD_OFF" },
                {"RSCANFD12", "STD_OFF" },
                {"RSCANFD13", "STD_OFF" },
                {"RSCANFD14", "STD_OFF" },
                {"RSCANFD15", "STD_OFF" },
                {"RSCANFD16", "STD_OFF" },
                {"RSCANFD17", "STD_OFF" }
            };

        #region Can_GaaGAFLCFGConfig

        /// <summary>
        /// Calculates the value of Can_GaaGAFLCFGConfig.
        /// </summary>
        /// <returns>Instance of BaseIntermediateItem describing Can_GaaGAFLCFGConfig.</returns>
        [IntermediateItem(245, DBPath = "/")]
        protected override BaseIntermediateItem ComputeCan_GaaGAFLCFGConfig()
        {
            // Channels per hardware unit for this table, indexed by the unit digit: unit 0 has 8
            // and unit 1 has 4.
            int[] loopMax = { 8, 4 };
            string deviceName = string.Empty;
            // The CanGeneral container holds the device name that selects the FAFM variant below.
            Container commonContainer = Repo.GetContainerByDefName("Can", "CanGeneral");
            deviceName = commonContainer.GetParameterValue("CanDeviceName").Value<string>();
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaGAFLCFGConfig", string.Empty);
            // The test asks whether the configured name is a substring of the literal, so the
            // exact part name matches. On that part unit 1 has only two channels, so only the
            // RSCANFD10 and RSCANFD11 counters are seeded.
            if ("R7F702302FAFM".Contains(deviceName))
            {
                loopMax = new int[] { 8, 2 };
            }
            foreach (var configRef in CanCommonIntermediate.ConfigSetConList)
            {
                // IndexOf gives the position of this config set in the list; it becomes the first
                // digit of each item name.
                int configIdx = CanCommonIntermediate.ConfigSetConList.IndexOf(configRef);
                foreach (var globalConfig in CanCommonIntermediate.GlobalConfigList)
                {
                    BaseIntermediateItem outputItem = null;
                    List<string> val = new List<string>();
                    int globalConfigIdx = CanCommonIntermediate.GlobalConfigList.IndexOf(globalConfig);
                    string hwUnitSelect = globalConfig.ParseParamToString("CanHardwareUnitSelect");
                    int hwUnitIdx = 0;
                    // The unit digit is the last character of CanHardwareUnitSelect, e.g. RSCANFD1
                    // gives 1. If that character is not a digit, TryParse leaves 0 and the entry
                    // is built for unit 0.
                    int.TryParse(hwUnitSelect.Last().ToString(), out hwUnitIdx);
                    string indexSuffix = string.Empty;
                    // Filter count per channel, keyed in the same form as CanControllerSelection:
                    // RSCANFD, then the unit digit, then the channel digit.
                    Dictionary<string, int> nBuffer = new Dictionary<string, int>();
                    string reg1Val = string.Empty;
                    string reg2Val = string.Empty;
                    string hwUnit2Reg1Val = string.Empty;
                    string hwUnit2reg2Val = string.Empty;

                    // Seeding every channel key with 0 lets the increment and the formatting below
                    // read channels that have no filters. A controller selection outside these
                    // keys makes the increment throw.
                    for (int nBufferIndex = 0; nBufferIndex < loopMax[hwUnitIdx]; nBufferIndex++)
                    {
                        nBuffer.Add($"RSCANFD{hwUnitIdx}{nBufferIndex}", 0);
                    }

                    // The name ends in the config index and then the unit digit, e.g.
                    // Can_GaaGAFLCFGConfig01, the form ComputeCan_GaaHWUnitInfo uses for pGAFLCFG.
                    outputItem = new BaseIntermediateItem($"Can_GaaGAFLCFGConfig{configIdx}{hwUnitIdx}", string.Empty);
                    // Every hardware object in HwObjectConList is scanned, not only those of this
                    // config set; a filter counts only when its controller belongs to the current
                    // unit.
                    foreach (var hwObjRef in CanCommonIntermediate.HwObjectConList)
                    {
                        string controllerSelection = string.Empty;
                        Container tempCtrl = null;
                        List<Container> hwFilterList = null;
                        string controllerRef = hwObjRef.ParseReferenceToString("CanControllerRef");
                        string canObjectType = hwObjRef.ParseParamToString("CanObjectType");
                        tempCtrl = Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerRef);
                        // CanControllerSelection looks like RSCANFD03: character 7 is the unit
                        // digit and character 8, the last, is the channel digit.
                        controllerSelection = tempCtrl.ParseParamToString("CanControllerSelection");
                        // Children whose definition reference contains CanHwFilter are the
                        // object's filters; each one adds 1 to its controller's channel count.
                        hwFilterList = hwObjRef.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanHwFilter"));
                        foreach (Container hwFilterItem in hwFilterList)
                        {
                            // Compares the selection's unit digit with the unit being built, e.g.
                            // RSCANFD12 counts only while unit 1 is built.
                            if (controllerSelection[7].ToString().Equals(hwUnitIdx.ToString()))
                            {
                                nBuffer[controllerSelection]++;
                            }
                        }
                    }

                    // On the FAFM part unit 1 gets a single register value for its two channels.
                    if ("R7F702302FAFM".Contains(deviceName) && hwUnitSelect == "RSCANFD1")
                    {
                        reg1Val = $"{nBuffer[$"RSCANFD{hwUnitIdx}0"]:X4}{nBuffer[$"RSCANFD{hwUnitIdx}1"]:X4}";
                    }
                    else
                    {
                        // Each value packs two channels as four hex digits each, even channel
                        // first, so channel 0 with 3 filters and channel 1 with 10 gives 0003000A.
                        reg1Val = $"{nBuffer[$"RSCANFD{hwUnitIdx}0"]:X4}{nBuffer[$"RSCANFD{hwUnitIdx}1"]:X4}";
                        reg2Val = $"{nBuffer[$"RSCANFD{hwUnitIdx}2"]:X4}{nBuffer[$"RSCANFD{hwUnitIdx}3"]:X4}";
                        if (hwUnitSelect == "RSCANFD0")
                        {
                            // Only unit 0 has channels 4 to 7, so only it gets the third and
                            // fourth values.
                            hwUnit2Reg1Val = $"{nBuffer[$"RSCANFD{hwUnitIdx}4"]:X4}{nBuffer[$"RSCANFD{hwUnitIdx}5"]:X4}";
                            hwUnit2reg2Val = $"{nBuffer[$"RSCANFD{hwUnitIdx}6"]:X4}{nBuffer[$"RSCANFD{hwUnitIdx}7"]:X4}";
                        }
                    }

                    // Values go out in register order: one for unit 1 on FAFM, two for unit 1
                    // otherwise and four for unit 0. These counts match ucNoOfGAFLCFG in
                    // ComputeCan_GaaHWUnitInfo.
                    if ("R7F702302FAFM".Contains(deviceName) && hwUnitSelect == "RSCANFD1")
                    {
                        val.Add(reg1Val);
                    }
                    else
                    {
                        val.Add(reg1Val);
                        val.Add(reg2Val);
                        if (hwUnitSelect == "RSCANFD0")
                        {
                            val.Add(hwUnit2Reg1Val);
                            val.Add(hwUnit2reg2Val);
                        }
                    }

                    for (int index = 0; index < val.Count; index++)
                    {
                        // Each value becomes an Index child with a 0x prefix and UL suffix, e.g.
                        // 0x0003000AUL.
                        outputItem.AddChild(new BaseIntermediateItem($"Index {index}", $"0x{val[index]}UL"));
                    }

                    for (int kIndex = 0; kIndex < loopMax[hwUnitIdx]; kIndex++)
                    {
                        // HwFilterTotal is not reset here, so the unit's filter count is added
                        // once for each config set pass. ComputeCan_GaaHWUnitInfo reads it as
                        // usNoOfFilters and to step its filter pointer.
                        HwFilterTotal[hwUnitIdx] += nBuffer[$"RSCANFD{hwUnitIdx}{kIndex}"];
                    }

                    retItem.AddChild(outputItem);
                }
            }

            return retItem;
        }

        #endregion

        #region Can_GaaPhysicalControllerToIndex

        /// <summary>
        /// Calculates the value of Can_GaaPhysicalControllerToIndex.
        /// </summary>
        /// <returns>Instance of BaseIntermediateItem describing Can_GaaPhysicalControllerToIndex.</returns>
        [IntermediateItem(436, DBPath = "/")]
        protected override BaseIntermediateItem ComputeCan_GaaPhysicalControllerToIndex()
        {
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaPhysicalControllerToIndex", string.Empty);
            foreach (var controllerCon in CanCommonIntermediate.ConfigSetConList)
            {
                // maxIndex is the highest flat channel number among this config set's controllers;
                // the table gets one entry for each number from 0 up to it.
                int maxIndex = 0;
                int configIdx = CanCommonIntermediate.ConfigSetConList.IndexOf(controllerCon);
                int hwUnit = 0;
                int hwChannel = 0;
                string controllerSelection = null;
                BaseIntermediateItem configIdxItem = new BaseIntermediateItem(string.Format("{0}{1}", "Can_GaaPhysicalControllerToIndex", configIdx), string.Empty);

                foreach (var controllerDetail in CanCommonIntermediate.ControllerDetails[configIdx])
                {
                    controllerSelection = controllerDetail.ParseParamToString("CanControllerSelection");
                    // The unit digit is character 7 of CanControllerSelection; Convert.ToInt32
                    // throws if it is not a digit.
                    hwUnit = Convert.ToInt32(controllerSelection[7].ToString());
                    // Flat numbering places unit 1 after unit 0's channels: channel digit plus
                    // unit times NumberChannelPerHwUnit of the previous unit. RSCANFD12 gives 2 +
                    // 1 * 8 = 10, RSCANFD03 gives 3.
                    if (hwUnit == 0)
                    {
                        hwChannel = Convert.ToInt32(controllerSelection.Last().ToString());
                    }
                    else
                    {
                        hwChannel = Convert.ToInt32(controllerSelection.Last().ToString()) + (hwUnit * NumberChannelPerHwUnit[hwUnit - 1]);
                    }

                    if (hwChannel > maxIndex)
                    {
                        maxIndex = hwChannel;
                    }
                }

                // Second pass: for each flat number, scan the controllers again with the same
                // numbering and take the ID of the first one that lands on it.
                for (int index = 0; index < (maxIndex + 1); index++)
                {
                    // A number with no controller keeps canCtrlID 0 and is written as 0x00U.
                    long canCtrlID = 0;
                    bool isEcho = false;
                    foreach (var controllerDetail in CanCommonIntermediate.ControllerDetails[configIdx])
                    {
                        // isEcho is set at the first match, so later controllers with the same
                        // flat number are skipped.
                        if (!isEcho)
                        {
                            controllerSelection = controllerDetail.ParseParamToString("CanControllerSelection");
                            hwUnit = Convert.ToInt32(controllerSelection[7].ToString());
                            if (hwUnit == 0)
                            {
                                hwChannel = Convert.ToInt32(controllerSelection.Last().ToString());
                            }
                            else
                            {
                                hwChannel = Convert.ToInt32(controllerSelection.Last().ToString()) + (hwUnit * NumberChannelPerHwUnit[hwUnit - 1]);
                            }

                            if (hwChannel == index)
                            {
                                canCtrlID = controllerDetail.ParseParamToNumber("CanControllerId");
                                isEcho = true;
                            }
                        }
                    }

                    // The ID is written as at least two hex digits with a U suffix, e.g. 10 gives
                    // 0x0AU.
                    configIdxItem.AddChild(new BaseIntermediateItem(string.Format("Index {0}", index), string.Format("0x{0:X2}U", canCtrlID)));
                }

                retItem.AddChild(configIdxItem);
            }

            return retItem;
        }

        #endregion

        #region Can_GaaHohConfig

        /// <summary>
        /// Calculates the value of Can_GaaHohConfig.
        /// </summary>
        /// <returns>Instance of BaseIntermediateItem describing Can_GaaHohConfig.</returns>
        [IntermediateItem(706, DBPath = "/")]
        protected override BaseIntermediateItem ComputeCan_GaaHohConfig()
        {
            // Keys of the inner counter dictionaries: below is the next free slot counted upward,
            // upper is the last free slot counted downward.
            string belowStr = "below";
            string upperStr = "upper";
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaHohConfig", string.Empty);
            foreach (var configCon in CanCommonIntermediate.ConfigSetConList)
            {
                Dictionary<int, int> nBuffer = new Dictionary<int, int>();
                Dictionary<int, int> nFifo = new Dictionary<int, int>();
                List<Container> TxFifoUpper = new List<Container>();
                List<BaseIntermediateItem> hohConfigItemList = new List<BaseIntermediateItem>();
                int configIndex = CanCommonIntermediate.ConfigSetConList.IndexOf(configCon);
                // One item per config set; its type cast text comes from the CanResources table.
                BaseIntermediateItem retItemList = new BaseIntermediateItem($"{"Can_GaaHohConfig"}{configIndex}", CanCommon.Properties.CanResources.ResourceManager.GetString($"{"Can_GaaHohConfig"}_TYPE_CAST"));
                // InitBufferIndex supplies running start indexes under Tx, TxRxFIFO and TxQueue.
                // They are indexed by resultIndex below, so each must hold a key for every channel
                // that has objects of that kind.
                Dictionary<string, Dictionary<int, int>> bufferIndexList = InitBufferIndex(configIndex);
                Dictionary<int, int> txBufferIndex = bufferIndexList["Tx"];
                Dictionary<int, int> txRxFifoIndex = bufferIndexList["TxRxFIFO"];
                Dictionary<int, int> txQueueIndex = bufferIndexList["TxQueue"];
                Dictionary<int, Dictionary<string, int>> nTxQueueCounterLower = new Dictionary<int, Dictionary<string, int>>();
                Dictionary<int, Dictionary<string, int>> nTxQueueCounterUpper = new Dictionary<int, Dictionary<string, int>>();

                // Objects are grouped by memory mode: all queue-mode objects, TX/RX FIFO objects
                // that are not RECEIVE, buffer-mode TRANSMIT objects, and every RECEIVE object.
                List<Container> TxBufferSorted = CanCommonIntermediate.HwObjectDetails[configIndex].Where(x => x.ParseParamToString("CanMemoryMode").Equals("TRANSMIT_QUEUE_MODE")).ToList();
                List<Container> TxFifo = CanCommonIntermediate.HwObjectDetails[configIndex].Where(x => x.ParseParamToString("CanMemoryMode").Equals("TRANSMIT_RECEIVE_FIFO_MODE") && !x.ParseParamToString("CanObjectType").Equals("RECEIVE")).ToList();
                List<Container> TxBuffer = CanCommonIntermediate.HwObjectDetails[configIndex].Where(x => x.ParseParamToString("CanMemoryMode").Equals("BUFFER_MODE") && x.ParseParamToString("CanObjectType").Equals("TRANSMIT")).ToList();
                List<Container> RxFifo = CanCommonIntermediate.HwObjectDetails[configIndex].Where(x => x.ParseParamToString("CanObjectType").Equals("RECEIVE")).ToList();
                // Processing order is receive objects, then transmit queues, then TX/RX FIFO
                // transmit links, then transmit buffers. Queues first move the window ends, so
                // FIFO links and buffers take the slots left after them.
                TxFifoUpper.AddRange(RxFifo);
                TxFifoUpper.AddRange(TxBufferSorted);
                TxFifoUpper.AddRange(TxFifo);
                TxFifoUpper.AddRange(TxBuffer);
                // One counter pair is made for each key of the first dictionary from
                // InitBufferIndex. Keys are unit digit then channel digit, so queue % 10 keeps the
                // channel, e.g. key 12 gives channel 2.
                for (int i = 0; i < bufferIndexList.ElementAt(0).Value.Count; i++)
                {
                    int queue = bufferIndexList.ElementAt(0).Value.ElementAt(i).Key;
                    int queueIndex = queue % 10;
                    // Each channel has NumberTxBufferPerChannel (64) slots from channel * 64. The
                    // lower window runs from that start to start + UpperIndexBitTxReg1 (0xF) and
                    // the upper window from start + 32 to start + UpperIndexBitTxReg2 (0x30). For
                    // channel 2 these are 128 to 143 and 160 to 176.
                    nTxQueueCounterLower.Add(queue, new Dictionary<string, int> { { belowStr, queueIndex * NumberTxBufferPerChannel }, { upperStr, queueIndex * NumberTxBufferPerChannel + UpperIndexBitTxReg1 } });
                    nTxQueueCounterUpper.Add(queue, new Dictionary<string, int> { { belowStr, queueIndex * NumberTxBufferPerChannel + 32 }, { upperStr, queueIndex * NumberTxBufferPerChannel + UpperIndexBitTxReg2 } });
                }

                // Receive buffer and FIFO counters start at 0 for each unit named by a global
                // config; Add throws if two global configs select the same unit.
                foreach (var globalConfig in CanCommonIntermediate.GlobalConfigList)
                {
                    string hwUnitSelect = globalConfig.ParseParamToString("CanHardwareUnitSelect");
                    int hwUnitIndex = Convert.ToInt32(hwUnitSelect.Last().ToString());
                    nBuffer.Add(hwUnitIndex, 0);
                    nFifo.Add(hwUnitIndex, 0);
                }

                foreach (var hwObjRef in TxFifoUpper)
                {
                    BaseIntermediateItem tempItem = new BaseIntermediateItem(string.Empty, string.Empty);
                    int hohBufferIndex = 0;
                    int resultIndex = 0;
                    int hwUnit = 0;
                    int hwChannel = 0;
                    // The log text starts as the object's short name and has the assigned slot
                    // appended, e.g. name -> RXBUFFER[3].
                    var logHohNameConcat = hwObjRef.ShortName;
                    var memMode = hwObjRef.ParseParamToString("CanMemoryMode");
                    var canObjectType = hwObjRef.ParseParamToString("CanObjectType");
                    var controllerRef = hwObjRef.ParseReferenceToString("CanControllerRef");
                    Container tempCtrl = Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerRef);
                    var controllerSelection = tempCtrl.ParseParamToString("CanControllerSelection");
                    // hwUnit is read from character 8 and hwChannel from character 7 of the
                    // selection. resultIndex joins character 7 then character 8, so RSCANFD12
                    // gives 12 and RSCANFD03 gives 3, matching the keys of the counter
                    // dictionaries.
                    int.TryParse(controllerSelection[8].ToString(), out hwUnit);
                    int.TryParse(controllerSelection[7].ToString(), out hwChannel);
                    int.TryParse(hwChannel.ToString() + hwUnit.ToString(), out resultIndex);
                    var hohIndex = NumberTxBufferPerChannel * hwUnit;
                    var lenByteValue = hwObjRef.ParseParamToNumber("CanObjectId");
                    if (canObjectType.Equals("RECEIVE"))
                    {
                        if (memMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
                        {
                            // The receive side of a TX/RX FIFO takes the next index from that
                            // channel's running FIFO counter and advances it.
                            hohBufferIndex = txRxFifoIndex[resultIndex];
                            txRxFifoIndex[resultIndex]++;
                            logHohNameConcat += $" -> TXRXBUFFER(RX)[{hohBufferIndex}]";
                        }
                        else if (memMode.Equals("RECEIVE_FIFO_MODE"))
                        {
                            // Receive FIFOs and receive buffers are numbered per unit, and
                            // hwChannel holds the unit digit, so it selects the counter.
                            hohBufferIndex = nFifo[hwChannel];
                            nFifo[hwChannel]++;
                            logHohNameConcat += $" -> RXFIFO[{hohBufferIndex}]";
                        }
                        else
                        {
                            hohBufferIndex = nBuffer[hwChannel];
                            nBuffer[hwChannel]++;
                            logHohNameConcat += $" -> RXBUFFER[{hohBufferIndex}]";
                            // The running count is stored after each receive buffer, so when the
                            // loop ends NoOfRxBuffers holds the receive buffer count per config
                            // and unit; ComputeCan_GaaHWUnitInfo puts it into ulRMNB.
                            CanCommonIntermediate.NoOfRxBuffers[$"{configIndex}/{hwChannel}"] = nBuffer[hwChannel];
                        }

                        tempItem = ComputeCan_GaaHohConfigElements(hwObjRef, logHohNameConcat, hohBufferIndex);
                    }
                    else
                    {
                        // tempRet stays 0 except for TX/RX FIFO transmit links, where it carries
                        // the linked transmit buffer.
                        int tempRet = 0;
                        if (memMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
                        {
                            hohBufferIndex = txRxFifoIndex[resultIndex];
                            txRxFifoIndex[resultIndex]++;
                            // The transmit side of a TX/RX FIFO takes a FIFO index and also a
                            // linked transmit buffer from the next free slot of the upper window.
                            tempRet = nTxQueueCounterUpper[resultIndex][belowStr];
                            nTxQueueCounterUpper[resultIndex][belowStr]++;
                            logHohNameConcat += $" -> TXRXFIFO(TX)[{hohBufferIndex}]->TXBUFFER[{tempRet}]";
                        }
                        else if (memMode.Equals("TRANSMIT_QUEUE_MODE"))
                        {
                            // A queue occupies its depth plus one slots, and a gateway queue three
                            // more, e.g. depth 3 reserves 4 slots, or 7 for a gateway.
                            int nOfelements = 0;
                            var txQueue = hwObjRef.GetChildByDefName("CanTransmitQueueConfiguration");
                            if (canObjectType.Equals("GATEWAY"))
                            {
                                nOfelements = (int)txQueue.ParseParamToNumber("CanTransmitQueueBufferDepth") + 1 + 3;
                            }
                            else
                            {
                                nOfelements = (int)txQueue.ParseParamToNumber("CanTransmitQueueBufferDepth") + 1;
                            }

                            var queueId = txQueue.ParseParamToString("CanTransmitQueueSelection");
                            // The queue number is the last digit of CanTransmitQueueSelection.
                            int queue = Convert.ToInt32(queueId.Last().ToString());
                            // For queues the HOH index is the queue number within the channel,
                            // four per channel, with GetHwChannelOffset giving the channel.
                            hohBufferIndex = (GetHwChannelOffset(tempCtrl) * 4) + queue; // track queue index

                            // Queue 0 takes slots from the bottom of the lower window, queue 1
                            // from its top, queue 2 from the bottom of the upper window and any
                            // other number from its top. On channel 0 a depth-3 queue 0 moves the
                            // lower start from 0 to 4.
                            if (queue.Equals(0))
                            {
                                nTxQueueCounterLower[resultIndex][belowStr] += nOfelements;
                            }
                            else if (queue.Equals(1))
                            {
                                nTxQueueCounterLower[resultIndex][upperStr] -= nOfelements;
                            }
                            else if (queue.Equals(2))
                            {
                                nTxQueueCounterUpper[resultIndex][belowStr] += nOfelements;
                            }
                            else
                            {
                                nTxQueueCounterUpper[resultIndex][upperStr] -= nOfelements;
                            }
                        }
                        else // TRANSMIT_BUFFER
                        {
                            // A transmit buffer takes the next lower-window slot while below has
                            // not passed upper, otherwise the next upper-window slot. On channel 0
                            // with no queues, buffers get 0 to 15, then 32, 33 and so on.
                            if (nTxQueueCounterLower[resultIndex][belowStr] <= nTxQueueCounterLower[resultIndex][upperStr])
                            {
                                hohBufferIndex = nTxQueueCounterLower[resultIndex][belowStr];
                                nTxQueueCounterLower[resultIndex][belowStr]++;
                            }
                            else
                            {
                                hohBufferIndex = nTxQueueCounterUpper[resultIndex][belowStr];
                                nTxQueueCounterUpper[resultIndex][belowStr]++;
                            }

                            logHohNameConcat += $" -> TXBUFFER[{hohBufferIndex}]";
                        }

                        tempItem = ComputeCan_GaaHohConfigElements(hwObjRef, logHohNameConcat, hohBufferIndex, tempRet);
                    }

                    hohConfigItemList.Add(tempItem);
                }

                // Entries are ordered by the Value of their fifth child as built by
                // ComputeCan_GaaHohConfigElements; OrderBy is stable, so equal values keep the
                // processing order.
                hohConfigItemList = hohConfigItemList.OrderBy(x => x.Childs[4].Value).ToList();
                foreach (var hohConfigItem in hohConfigItemList)
                {
                    retItemList.AddChild(hohConfigItem);
                }

                retItem.AddChild(retItemList);
            }

            return retItem;
        }

        #endregion

        #region Can_GaaHWUnitInfo

        /// <summary>
        /// Calculates the value of Can_GaaHWUnitInfo.
        /// </summary>
        /// <returns>Instance of BaseIntermediateItem describing Can_GaaHWUnitInfo.</returns>
        [IntermediateItem(1079, DBPath = "/")]
        protected override BaseIntermediateItem ComputeCan_GaaHWUnitInfo()
        {
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaHWUnitInfo", string.Empty);
            // Maps the receive buffer payload setting to a code from 0 to 7, which is shifted left
            // by 8 into ulRMNB.
            var RxPayload = new Dictionary<string, int>()
            {
                { "PAYLOAD_8", 0 },
                { "PAYLOAD_12", 1 },
                { "PAYLOAD_16", 2 },
                { "PAYLOAD_20", 3 },
                { "PAYLOAD_24", 4 },
                { "PAYLOAD_32", 5 },
                { "PAYLOAD_48", 6 },
                { "PAYLOAD_64", 7 }
            };
            // NumberBuffer is the number of GAFLCFG values per unit and loopMax the channels per
            // unit; they agree with what ComputeCan_GaaGAFLCFGConfig emits and with the loopMax of
            // ComputeCan_GaaTMIEConfig.
            int[] NumberBuffer = {4, 2};
            int[] loopMax = {8, 4};
            string deviceName = string.Empty;
            Container commonContainer = Repo.GetContainerByDefName("Can", "CanGeneral");
            deviceName = commonContainer.GetParameterValue("CanDeviceName").Value<string>();
            // On FAFM unit 1 has one channel and one GAFLCFG value; on FABD unit 0 has seven
            // channels.
            if ("R7F702302FAFM".Contains(deviceName))
            {
                NumberBuffer = new int[] { 4, 1 };
                loopMax = new int[] { 8, 1 };
            }
            else if ("R7F702302FABD".Contains(deviceName))
            {
                loopMax = new int[] { 7, 4 };
            }

            foreach (var configRef in CanCommonIntermediate.ConfigSetConList)
            {
                var configIndex = CanCommonIntermediate.ConfigSetConList.IndexOf(configRef);
                BaseIntermediateItem configIndexItem = new BaseIntermediateItem($"{"Can_GaaHWUnitInfo"}{configIndex}", CanCommon.Properties.CanResources.ResourceManager.GetString($"{"Can_GaaHWUnitInfo"}_TYPE_CAST"));
                // filidx is the start of each unit's filters in this config set's filter array and
                // restarts at 0 for every config set.
                int filidx = 0;
                foreach (var globalConfig in CanCommonIntermediate.GlobalConfigList)
                {
                    BaseIntermediateItem tempOutput = null;
                    string hwUnit = globalConfig.ParseParamToString("CanHardwareUnitSelect");
                    string hwFilter = "NULL_PTR";
                    var RxBufferPayload = globalConfig.ParseParamToString("CanRxBufferPayloadLength");
                    var HwChoice = 0;
                    var noOfElements = 0;
                    var rmnbVal = 0;
                    // E.g. PAYLOAD_64 gives 7 << 8 = 0x700.
                    var payloadStart = RxPayload[RxBufferPayload] << 8;
                    // An unparsable unit character leaves HwChoice 0, so the entry is built for
                    // unit 0.
                    int.TryParse(hwUnit.Last().ToString(), out HwChoice);
                    tempOutput = new BaseIntermediateItem($"Registers for RSCAN unit {HwChoice}", string.Empty);

                    // 32-bit words needed for one interrupt bit per transmit buffer, rounded up: 8
                    // channels * 64 = 512 bits gives 16 (0x10), 4 channels give 8, 7 channels give
                    // 14.
                    noOfElements = ((loopMax[HwChoice] * NumberTxBufferPerChannel) + 31) / 32;
                    tempOutput.AddChild(new BaseIntermediateItem("ucNoOfTMIEC", $"0x{noOfElements:X2}U"));
                    tempOutput.AddChild(new BaseIntermediateItem("ucNoOfGAFLCFG", $"0x{NumberBuffer[HwChoice]:X2}U"));
                    // HwFilterTotal was filled by ComputeCan_GaaGAFLCFGConfig; written as four hex
                    // digits.
                    tempOutput.AddChild(new BaseIntermediateItem("usNoOfFilters", $"0x{HwFilterTotal[HwChoice]:X4}U"));
                    // RMNB combines the receive buffer count with the payload code. For example, 5
                    // buffers with PAYLOAD_64 gives 0x00000705. The count is 0 if no receive
                    // buffer was allocated on this unit for this config (Init seeds every key).
                    rmnbVal = CanCommonIntermediate.NoOfRxBuffers[$"{configIndex}/{HwChoice}"] | payloadStart;
                    tempOutput.AddChild(new BaseIntermediateItem("ulRMNB", $"0x{rmnbVal:X8}UL"));
                    tempOutput.AddChild(new BaseIntermediateItem("ulGCFG", GetGCFG(globalConfig)));
                    // The pointer names follow the item names of ComputeCan_GaaGAFLCFGConfig and
                    // ComputeCan_GaaTMIEConfig: config index, then unit digit, first element.
                    tempOutput.AddChild(new BaseIntermediateItem("pGAFLCFG", $"&Can{BasicConfiguration.ToInstanceValue()}_GaaGAFLCFGConfig{configIndex}{HwChoice}[0]"));
                    tempOutput.AddChild(new BaseIntermediateItem("pTMIEC", $"&Can{BasicConfiguration.ToInstanceValue()}_GaaTMIEConfig{configIndex}{HwChoice}[0]"));
                    // With no hardware filter containers at all, pFilterConfig stays NULL_PTR.
                    if (CanCommonIntermediate.HwFilterConList.Count > 0)
                    {
                        hwFilter = $"&Can{BasicConfiguration.ToInstanceValue()}_GaaFilterConfig{configIndex}[{filidx}]";
                    }

                    tempOutput.AddChild(new BaseIntermediateItem("pFilterConfig", hwFilter));
                    // The wake-up mask child is added only when that switch is not STD_OFF, so the
                    // item then has one more child.
                    if (this.Compute_CAN_WAKE_UP_FACTOR_CLEAR_ISR() != "STD_OFF")
                    {
                        tempOutput.AddChild(new BaseIntermediateItem("ulRxFIFOWUFMask", $"CAN_RSCAN_WUF_GLOBAL_{HwChoice}"));
                    }

                    // Moves the start past this unit's filters, e.g. 5 filters on unit 0 make the
                    // next unit's pointer index [5].
                    filidx += HwFilterTotal[HwChoice];
                    configIndexItem.AddChild(tempOutput);
                }

                retItem.AddChild(configIndexItem);
            }

            return retItem;
        }

        #endregion

        #region Can_GaaTMIEConfig

        /// <summary>
        /// Calculates the value of Can_GaaTMIEConfig.
        /// </summary>
        /// <returns>Instance of BaseIntermediateItem describing Can_GaaTMIEConfig.</returns>
        [IntermediateItem(1268, DBPath = "/")]
        protected override BaseIntermediateItem ComputeCan_GaaTMIEConfig()
        {
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaTMIEConfig", string.Empty);
            // Same per-device channel counts as ComputeCan_GaaHWUnitInfo, so its ucNoOfTMIEC
            // equals the number of words built here.
            int[] loopMax = { 8, 4 };
            string deviceName = string.Empty;
            Container commonContainer = Repo.GetContainerByDefName("Can", "CanGeneral");
            deviceName = commonContainer.GetParameterValue("CanDeviceName").Value<string>();
            if ("R7F702302FAFM".Contains(deviceName))
            {
                loopMax = new int[] { 8, 1 };
            }
            else if ("R7F702302FABD".Contains(deviceName))
            {
                loopMax = new int[] { 7, 4 };
            }

            // One item per global config, that is per hardware unit; configIdx stays 0, so the
            // names are Can_GaaTMIEConfig0 followed by the unit digit.
            foreach (var globalConfig in CanCommonIntermediate.GlobalConfigList)
            {
                BaseIntermediateItem outputItem = null;
                Dictionary<int, int> val = new Dictionary<int, int>();
                var configIdx = 0;
                var noOfElements = 0;
                string hwUnitSelect = globalConfig.ParseParamToString("CanHardwareUnitSelect");
                int hwUnitIdx = 0;
                int.TryParse(hwUnitSelect.Last().ToString(), out hwUnitIdx);

                // E.g. unit 0 with 8 channels gives (512 + 31) / 32 = 16 words; each word starts
                // at 0 so units with no interrupt buffers emit all zeros.
                noOfElements = ((loopMax[hwUnitIdx] * this.NumberTxBufferPerChannel) + 31) / 32;
                for (int index = 0; index < noOfElements; index++)
                {
                    val.Add(index, 0);
                }

                outputItem = new BaseIntermediateItem($"Can_GaaTMIEConfig{configIdx}{hwUnitIdx}", $"Can_GaaTMIEConfig{configIdx}{hwUnitIdx}");

                // Every hardware object is checked; a bit is set only for buffer-mode TRANSMIT
                // objects whose controller uses INTERRUPT processing and sits on this unit.
                foreach (var hwObjRef in CanCommonIntermediate.HwObjectConList)
                {
                    string controllerRef = hwObjRef.ParseReferenceToString("CanControllerRef");
                    Container tempCtrl = Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerRef);
                    string canTxProcessing = tempCtrl.ParseParamToString("CanTxProcessing");
                    string canObjectType = hwObjRef.ParseParamToString("CanObjectType");
                    string canMemoryMode = hwObjRef.ParseParamToString("CanMemoryMode");
                    bool canTransmitHistory = tempCtrl.ParseParamToBool("CanEnableTransmitHistoryInterrupt");
                    string canHistorySource = tempCtrl.ParseParamToString("CanTransmitHistoryInterruptSrcSel");
                    int tempHwUnitIdx = 0;
                    int.TryParse(tempCtrl.ParseParamToString("CanControllerSelection")[7].ToString(), out tempHwUnitIdx);
                    if (canObjectType.Equals("TRANSMIT") && canTxProcessing.Equals("INTERRUPT") && canMemoryMode.Equals("BUFFER_MODE") && tempHwUnitIdx == hwUnitIdx)
                    {
                        // When the transmit history interrupt is enabled with source EACH_MESSAGE,
                        // the buffer gets no bit.
                        if (canTransmitHistory && canHistorySource.Equals("EACH_MESSAGE"))
                        {
                            continue;
                        }

                        // BufferIndex, keyed by the object's path, gives the buffer number within
                        // the unit; the lookup throws if the path is absent. Word channel / 32 and
                        // bit channel % 32, so buffer 37 sets bit 5 of word 1, giving 0x00000020.
                        int channel = CanCommonIntermediate.BufferIndex[hwObjRef.Path];
                        int tempVal = channel / 32;
                        // Buffer numbers past the last word are left out.
                        if (tempVal < noOfElements)
                        {
                            val[tempVal] |= (1 << (channel % 32));
                        }
                    }
                }

                for (int hwIndex = 0; hwIndex < noOfElements; hwIndex++)
                {
                    // Each word is written as eight hex digits with a UL suffix, under Index_ and
                    // its position.
                    outputItem.AddChild(new BaseIntermediateItem($"Index_{hwIndex}", $"0x{val[hwIndex]:X8}UL"));
                }

                retItem.AddChild(outputItem);
            }

            return retItem;
        }

        #endregion
    }
}
