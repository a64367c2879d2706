/*
 * Builds per-controller intermediate items for the Fr driver generator from the FrIf and driver
 * containers in the repository: PDU direction, slot ID, static-frame flag, frame rejection,
 * payload length, message buffer number and data pointer, plus the version information and the
 * supported controller count. The per-controller methods walk the controllers in FrCtrlIdx order.
 * Each one adds an item named by a prefix plus the controller index, with one child per LPdu from
 * checkFrameList, keyed by FrIfLPduIdx. Later methods read earlier results back from Interdata by
 * path: FrameIsReject and FrifPayloadLength read IsStaticFrame, ComputeMessageBufferNumber reads
 * both of those, and ComputeDataPointer reads MSB, so each item must be stored before its reader
 * runs. ComputeMessageBufferNumber also writes instance state in FifoFrameSize, HeaderSection,
 * SumSlduLength and Inf003Message.
 */
using System;
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using static Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using System.Linq;
using Elmerex.Generator.FrCommon.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.FrCommon.Utils;

namespace Elmerex.Generator.FrCommon.Intermediate
{
    public partial class FrX2xIntermediate : BaseIntermediate
    {
        /// <summary>
        /// Parameterless constructor: resolves the logger, repository, intermediate data store and
        /// basic configuration from the object factory and chains to the four-argument constructor,
        /// so the controller list is loaded the same way on either route.
        /// </summary>
        protected FrX2xIntermediate() : this(
            GetInstance<ILogger>(), 
            GetInstance<IRepository>(), 
            GetInstance<IIntermediateData>(), 
            GetInstance<IBasicConfiguration>()) { }

        private List<Dictionary<string, string>> ReconfiguredGlobal = new List<Dictionary<string, string>>();
        /// <summary>
        /// Sum of dedicated-buffer payload lengths plus FIFO frame sizes, recomputed for each
        /// controller in ComputeMessageBufferNumber and used in its RAMSIZE check and info message;
        /// after the loop it holds the last controller's value.
        /// </summary>
        private long SumSlduLength;
        private static int DataPointer;
        private static long PrevSduLength;
        /// <summary>
        /// ComputeMessageBufferNumber reads this at index FrCtrlIdx, so with two entries only
        /// controller indices 0 and 1 can be reported without an IndexOutOfRangeException.
        /// </summary>
        public bool[] RepareFlag = new bool[2];
        
        /// <summary>
        /// Replaced in the constructor by the FrController containers sorted by index.
        /// </summary>
        private IList<Container> ListFrControllers = new List<Container>();
        /// <summary>
        /// Keyed "FrController" + FrCtrlIdx. ComputeMessageBufferNumber adds each key with
        /// Dictionary.Add, which throws ArgumentException if the key already exists, so controller
        /// indices must be distinct.
        /// </summary>
        private Dictionary<string, long> FifoFrameSize = new Dictionary<string, long>();
        public bool MsbAllocationErr;
        /// <summary>
        /// Header total for the controller being processed: 16 per dedicated or FIFO buffer,
        /// overwritten on each controller.
        /// </summary>
        private long HeaderSection;

        /// <summary>
        /// Receives one formatted INF081003 text per controller at the end of each
        /// ComputeMessageBufferNumber iteration.
        /// </summary>
        private List<string> Inf003Message = new List<string>();

        #region Compute precompile macros
        /// <summary>
        /// Array contains the different PRECOMPILE MACRO to be generated
        /// key: Container short name of the precompile macro to be generated 
        /// value: Container short name of the boolean or enumeration parameter to true/false
        /// or container short name of parameter that is used to check whether precompile macro 
        /// to be generated or not.
        /// </summary>
        protected readonly List<Dictionary<string, string>> ListPreCompileMacros =
            new List<Dictionary<string, string>>()
            {
                new Dictionary<string, string>()
                {
                    {"FrVersionInfoApi", "VERSION_INFO_API"},
                    {"FrPrepareLPduSupport","PREPARE_LPDU"},
                    {"FrReconfigLPduSupport","RECONFIG_LPDU"},
                    {"FrDisableLPduSupport","DISABLE_LPDU"},
                    {"FrSetCycleCounterFilteringApi","SET_CYCLE_COUNTER_FILTERING_API"},
                    {"FrDevErrorDetect","DEV_ERROR_DETECT"},
                    {"FrRxStringentCheck", "RX_STRINGENT_CHECK"},
                    {"FrRxStringentLengthCheck", "RX_STRINGENT_LENGTH_CHECK"},
                    {"FrVersionCheckExternalModules", "VERSION_CHECK_EXT_MODULES"},
                    {"FrCriticalSectionProtection","CRITICAL_SECTION_PROTECTION"},
                    {"FrEnableInputTxHandler","ENABLE_INPUT_TX_HANDLER"},
                    {"FrEnableUserRequestInputTransfer","ENABLE_USER_REQUEST_INPUT_TRANSFER"},
                    {"FrEnableOutputRxFifoHandler","ENABLE_OUTPUT_RX_FIFO_HANDLER"},
                    {"FrEnableOutputRxHandler","ENABLE_OUTPUT_RX_HANDLER"},
                    {"FrEnableUserRequestOutputTransfer","ENABLE_USER_REQUEST_OUTPUT_TRANSFER"},
                    {"FrRuntimeErrorDetect",
                        "RUNTIME_ERROR_DETECT"}
                },
                new Dictionary<string, string>()
                {
                    { "FrDemReadTimeoutFailure","FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE"},
                    { "FR_E_CTRL_TESTRESULT","FR_59_ELMEREX_E_CTRL_TESTRESULT"}
                }
            };
        #endregion

        protected FrX2xIntermediate(ILogger logger, IRepository Repo, IIntermediateData Interdata, IBasicConfiguration basicConfig) : 
            base(logger, Repo, Interdata, basicConfig)
        {
            // Sorting by FrCtrlIdx sets the order in which every Compute method emits its
            // per-controller items.
            ListFrControllers = Repo.GetContainersByDefName(BasicConfiguration.ModuleName, "FrController")
                .OrderBy(x => x.GetParameterValue("FrCtrlIdx").Value<long>()).ToList();
            MsbAllocationErr = false;
        }

        #region ComputePduType 
        /// <summary>
        /// Computes PduType  FR_59_ELMEREX_PDUTYPE#
        /// </summary>
        [IntermediateItem(372)]
        protected virtual BaseIntermediateItem[] ComputePduType()
        {
            List<BaseIntermediateItem> ListPduType = new List<BaseIntermediateItem>();

            // The result is one PduType<idx> item per controller, whose children map each
            // FrIfLPduIdx to Transmit or Receive.
            foreach (Container FrCtrl in ListFrControllers)
            {
                Container FrIfCtrl = FrX2xUtils.GetFrIfControllerReference(FrCtrl);
                long FrCtrlIdx = FrCtrl.GetParameterValue("FrCtrlIdx").Value<long>();
                var ListFrLPdu = checkFrameList(FrIfCtrl.GetChildsByDefName("FrIfLPdu"));
                BaseIntermediateItem pdutype = new BaseIntermediateItem("PduType" + FrCtrlIdx.ToString(), "");
                foreach (Container LPdu in ListFrLPdu)
                {

                    // The path runs from the LPdu through its VB triggering and frame structure
                    // into a FrIfPdusInFrame sub-container, whose FrIfPduRef gives the path of the
                    // PDU the frame carries.
                    string[] References = { "REFERENCE-VALUES:FrIfVBTriggeringRef",
                                                    "REFERENCE-VALUES:FrIfFrameStructureRef",
                                                    "SUB-CONTAINERS:FrIfPdusInFrame\\d*"};
                    Container FrTrigRef = travel(LPdu, References);
                    long FrLpduIdx = LPdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                    string ReferenceOfpdu = FrTrigRef.GetReferenceValue("FrIfPduRef").Value<string>();

                    // The PDU is found by scanning every FrIfPdu of FrIf and comparing full paths
                    // with that reference.
                    IList<Container> FrIfPduList = Repo.GetContainersByDefName("FrIf", "FrIfPdu");
                    foreach (Container el in FrIfPduList)
                    {
                        string[] references = { "SUB-CONTAINERS:FrIfPduDirection\\d*" };
                        Container Direction = travel(el, references);
                        // If no path matches, this LPdu gets no PduType child at all.
                        if (el.Path.Equals(ReferenceOfpdu))
                        {
                            // The direction is Transmit only when a child's definition reference
                            // contains FrIfTxPdu; any other direction child yields Receive.
                            if (Direction.Childs.Find(x => x.DefinitionRef.Contains("FrIfTxPdu")) != null)
                            {
                                pdutype.AddChild(new BaseIntermediateItem(FrLpduIdx.ToString(), "Transmit"));
                            }
                            else
                            {
                                pdutype.AddChild(new BaseIntermediateItem(FrLpduIdx.ToString(), "Receive"));
                            }

                        }
                        else
                        {
                            continue;
                        }
                    }
                }
                ListPduType.Add(pdutype);
            }
            return ListPduType.ToArray();
        }
        #endregion

        #region ComputeFrIfSlotId FR_59_ELMEREX_FRSLOTID#
        /// <summary>
        /// Computes FrIfSlotId FR_59_ELMEREX_FRSLOTID#
        /// </summary>
        [IntermediateItem(476)]
        protected virtual BaseIntermediateItem[] ComputeFrIfSlotId()
        {
            List<BaseIntermediateItem> ListBaseSlotId = new List<BaseIntermediateItem>();
            foreach (Container FrCtrl in ListFrControllers)
            {
                Container FrIfCtrl = FrX2xUtils.GetFrIfControllerReference(FrCtrl);
                long FrCtrlIdx = FrCtrl.GetParameterValue("FrCtrlIdx").Value<long>();
                BaseIntermediateItem FrSlotId = new BaseIntermediateItem("FrSlotId" + FrCtrlIdx, "");
                // get FrLPdu in FrIf
                var ListFrLPdu = checkFrameList(FrIfCtrl.GetChildsByDefName("FrIfLPdu"));
                // FrLPdu-SlotId = FrTrigging-SlotId
                foreach (Container LPdu in ListFrLPdu)
                {
                    // The slot ID is not read from the LPdu itself but from the FrIfVBTriggering
                    // container its FrIfVBTriggeringRef points to, resolved inside FrIf by
                    // short-name path.
                    string ReferenceOfTrigging = LPdu.GetReferenceValue("FrIfVBTriggeringRef").Value<string>();
                    Container FrIfVBTriggering = Repo.GetContainerByShortNamePath("FrIf", ReferenceOfTrigging);
                    long FrSlotIdOfTrigging = FrIfVBTriggering.GetParameterValue("FrIfSlotId").Value<long>();
                    long FrLpduIdx = LPdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                    // The child name is the LPdu index and the value is the slot ID as decimal
                    // text, e.g. LPdu 3 in slot 12 gives child "3" = "12".
                    FrSlotId.AddChild(new BaseIntermediateItem(FrLpduIdx.ToString(), FrSlotIdOfTrigging.ToString()));
                }
                ListBaseSlotId.Add(FrSlotId);
            }
            return ListBaseSlotId.ToArray();
        }
        #endregion

        #region ComputeIsStaticFrame FR_59_ELMEREX_ISSTATICFRAME#
        /// <summary>
        /// Computes IsStaticFrame FR_59_ELMEREX_ISSTATICFRAME#
        /// </summary>
        [IntermediateItem(550)]
        protected virtual BaseIntermediateItem[] IsStaticFrame()
        {
            List<BaseIntermediateItem> listIntermediateSlot = new List<BaseIntermediateItem>();
            // Global static slot count, the same bound for every controller.
            long FrGNumberOfStaticSlot = Repo.GetParameterValue("FrIf", "FrIfGNumberOfStaticSlots").Value<long>();
            foreach (Container FrCtrl in ListFrControllers)
            {
                long FrCtrlIdx = FrCtrl.GetParameterValue("FrCtrlIdx").Value<long>();
                Container FrIfCtrl = FrX2xUtils.GetFrIfControllerReference(FrCtrl);
                var ListFrLPdu = checkFrameList(FrIfCtrl.GetChildsByDefName("FrIfLPdu"));
                BaseIntermediateItem intermediateSlotID = new BaseIntermediateItem("IsStaticFrame" + FrCtrlIdx, "");
                foreach (Container LPdu in ListFrLPdu)
                {
                    string FrLpduIdx = LPdu.GetParameterValue("FrIfLPduIdx").Value<long>().ToString(); 
                    string ReferenceOfTrigging = LPdu.GetReferenceValue("FrIfVBTriggeringRef").Value<string>();
                    Container FrIfVBTriggering = Repo.GetContainerByShortNamePath("FrIf", ReferenceOfTrigging);
                    long FrSlotIdOfTrigging = FrIfVBTriggering.GetParameterValue("FrIfSlotId").Value<long>();
                    // A slot counts as static when its ID is not above the static slot count: with
                    // FrIfGNumberOfStaticSlots = 60, slot 60 gives "True" and slot 61 gives
                    // "False". The text comes from bool.ToString(), which later methods compare
                    // with true.ToString() or parse back with Boolean.Parse.
                    bool check = FrSlotIdOfTrigging <= FrGNumberOfStaticSlot;
                    intermediateSlotID.AddChild(new BaseIntermediateItem(FrLpduIdx, check.ToString()));
                }

                listIntermediateSlot.Add(intermediateSlotID);
            }
            return listIntermediateSlot.ToArray();
        }
        #endregion

        #region ComputeFrameIsReject FR_59_ELMEREX_FRAMEISREJECT#
        /// <summary>
        /// Computes FrameIsReject FR_59_ELMEREX_FRAMEISREJECT#
        /// </summary>
        [IntermediateItem(658)]
        protected virtual BaseIntermediateItem[] ComputeFrameIsReject()
        {
            List<BaseIntermediateItem> listFrameIsReject = new List<BaseIntermediateItem>();
            foreach (Container FrCtrl in ListFrControllers)
            {
                long FrCtrlIdx = FrCtrl.GetParameterValue("FrCtrlIdx").Value<long>();
                Container FrIfCtrl = FrX2xUtils.GetFrIfControllerReference(FrCtrl);
                Container FrFifo = FrCtrl.GetChildByDefName("FrFifo");
                var ListFrLPdu = checkFrameList(FrIfCtrl.GetChildsByDefName("FrIfLPdu"));
                // The per-LPdu flag is built in three stages: the FIFO filters (or reject-all when
                // there is no FrFifo), then false for any LPdu still missing, then the final rule
                // in the last loop.
                var FrameIsReject = new Dictionary<long, bool>();
                BaseIntermediateItem intermedItem = new BaseIntermediateItem
                     ("FrameIsReject" + FrCtrl.GetParameterValue("FrCtrlIdx").Value<long>(), "");
                if (FrFifo != null)
                {
                    BaseIntermediateItem StaticIntermedItem =
                        Interdata.GetItemByPath("FrSlotId" + FrCtrlIdx);
                    // Append Filters conditions to the list
                    FrameIsReject = fifoFilterSyncframe(FrCtrl, FrameIsReject);
                    FrameIsReject = fiFoFrameIDFilter(FrCtrl, FrameIsReject);
                    FrameIsReject = fiFoCycleFilter(FrCtrl, FrameIsReject);
                    FrameIsReject = fiFoChannelFilter(FrCtrl, FrameIsReject);
                }
                else
                {
                    // Without a FIFO every LPdu is marked true, so each one is counted as a
                    // dedicated buffer in ComputeMessageBufferNumber.
                    foreach (Container lpdu in ListFrLPdu)
                    {
                        long frlpduidx = lpdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                        if (!FrameIsReject.ContainsKey(frlpduidx))
                        {
                            FrameIsReject.Add(frlpduidx, true);
                        }
                    }
                }
                // This loop only fills gaps: the ContainsKey test keeps values already set, and it
                // ensures the indexer in the final rule cannot throw for any listed LPdu.
                foreach (Container lpdu in ListFrLPdu)
                {
                    long frlpduidx = lpdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                    if (!FrameIsReject.ContainsKey(frlpduidx))
                    {
                        FrameIsReject.Add(frlpduidx, false);
                    }
                }
                foreach (Container LPdu in ListFrLPdu)
                {
                    long FrLpduIdx = LPdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                    // Needs this controller's IsStaticFrame item already in Interdata; the string
                    // is "True" or "False".
                    string IsStaicFlag = Interdata.GetStringDataByPath("/IsStaticFrame" + FrCtrlIdx + "/" + FrLpduIdx);
                    bool IsReconfigurable = LPdu.GetParameterValue("FrIfReconfigurable").Value<bool>();
                    // Read for every LPdu, so each FrController needs a FrFIFORejectionFilter
                    // child with FrRejectInStaticSegment even when it has no FrFifo.
                    string RejectInStaticSegmentParam = FrCtrl.GetChildByDefName("FrFIFORejectionFilter").GetParameterValue("FrRejectInStaticSegment").Value<string>();
                    // The result is True when static-segment rejection is REJECT and the frame is
                    // static, or when the filters gave true, or when the LPdu is reconfigurable;
                    // otherwise it is False. For example, a dynamic, non-reconfigurable LPdu left
                    // false gives False. True LPdus become dedicated buffers later, and False ones
                    // are left to FIFO handling.
                    if (RejectInStaticSegmentParam.Equals("REJECT") && (IsStaicFlag.Equals(true.ToString())))
                    {
                        intermedItem.AddChild(new BaseIntermediateItem(FrLpduIdx.ToString(), true.ToString()));
                    }
                    else if ((FrameIsReject[FrLpduIdx] || IsReconfigurable))
                    {
                        intermedItem.AddChild(new BaseIntermediateItem(FrLpduIdx.ToString(), true.ToString()));
                    }
                    else
                    {
                        intermedItem.AddChild(new BaseIntermediateItem(FrLpduIdx.ToString(), false.ToString()));
                    }
                }
                listFrameIsReject.Add(intermedItem);
            }
            return listFrameIsReject.ToArray();
        }
        #endregion

        #region ComputeFrifPayloadLength FR_59_ELMEREX_FRIFPAYLOADLENGTH#
        /// <summary>
        /// Computes FrifPayloadLength FR_59_ELMEREX_FRIFPAYLOADLENGTH#
        /// </summary>
        [IntermediateItem(808)]
        protected virtual BaseIntermediateItem[] ComputeFrifPayloadLength()
        {
            List<BaseIntermediateItem> ListFrifPayloadLength = new List<BaseIntermediateItem>();
            
            foreach (Container FrCtrl in ListFrControllers)
            {
                long FrCtrlIdx = FrCtrl.GetParameterValue("FrCtrlIdx").Value<long>();
                Container FrIfCtrl = FrX2xUtils.GetFrIfControllerReference(FrCtrl);
                // The item for this controller is added first and is then filled through the last
                // element of the list.
                ListFrifPayloadLength.Add(new BaseIntermediateItem("FrifPayloadLength" + FrCtrlIdx, ""));
                long FrGPayloadLengthStatic = Repo.GetParameterValue("FrIf", "FrIfGPayloadLengthStatic").Value<long>();
                IList<Container> ListFrLPdu = checkFrameList(FrIfCtrl.GetChildsByDefName("FrIfLPdu"));
                var StaticFlag = new Dictionary<string, bool>();// LPduId:"IsStatic flag" 
                BaseIntermediateItem intermItem = Interdata.GetItemByPath("/IsStaticFrame" + FrCtrlIdx );
                // Builds a map from LPdu index text to static flag out of the IsStaticFrame item.
                // Its keys match FrLpduIdx.ToString() below, and a missing key would throw
                // KeyNotFoundException.
                foreach (var i_el in intermItem.Childs)
                {
                    StaticFlag[i_el.Name] = Boolean.Parse(i_el.Value);
                }
                foreach (Container lpdu in ListFrLPdu)
                {
                    long FrLpduIdx = lpdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                    Container ReferenceOfTrigging = Repo.GetContainerByShortNamePath("FrIf",
                        lpdu.GetReferenceValue("FrIfVBTriggeringRef").Value<string>());
                    long FrIfLSduLength = ReferenceOfTrigging.GetParameterValue("FrIfLSduLength").Value<long>();
                    // Receives the LPdu index narrowed to int and returns text; only the exact
                    // string FR_59_ELMEREX_FALSE selects the static length below.
                    string blDataIfSemantics = getblIsFIFOConfig(FrCtrl, (int)FrLpduIdx);
                    // Static frames with that result get twice the global static payload length,
                    // and all others get their triggering's FrIfLSduLength. For example,
                    // FrIfGPayloadLengthStatic 16 gives 32 for such a static frame, while a frame
                    // with LSduLength 20 keeps 20.
                    long PaddingLengh = (((StaticFlag[FrLpduIdx.ToString()]) && (blDataIfSemantics.Equals("FR_59_ELMEREX_FALSE"))) ?
                       FrGPayloadLengthStatic * 2 : FrIfLSduLength);
                    // This adds to the item created for the current controller, the last one in
                    // the output list.
                    ListFrifPayloadLength[ListFrifPayloadLength.Count - 1].AddChild(new BaseIntermediateItem(FrLpduIdx.ToString(),
                        PaddingLengh.ToString()));
                }
            }
            return ListFrifPayloadLength.ToArray();
        }
        #endregion

        #region ComputeMessageBufferNumber FR_59_ELMEREX_MSB#
        /// <summary>
        /// Computes MSB FR_59_ELMEREX_MSB#
        /// </summary>
        [IntermediateItem(922)]
        protected virtual BaseIntermediateItem[] ComputeMessageBufferNumber()
        {
            List<BaseIntermediateItem> ListMSB = new List<BaseIntermediateItem>();
            foreach (Container FrCtrl in ListFrControllers)
            {
                //get controller reference
                Dictionary<string, int> MSBDic = new Dictionary<string, int>();
                int Lpdu = 0;
                int Lpdu2 = 0;
                long fifoCount = 0;
                long fifoSduLenghtLenghtCount = 0;
                long maxMSB;
                long finalMSB = 0;
                Container FrIfCtrl = FrX2xUtils.GetFrIfControllerReference(FrCtrl);
                long FrCtrlIdx = FrCtrl.GetParameterValue("FrCtrlIdx").Value<long>();
                BaseIntermediateItem intermedMSB = new BaseIntermediateItem("MSB" + FrCtrlIdx, "");
                //get frif's LPdus
                var ListFrLPdu = checkFrameList(FrIfCtrl.GetChildsByDefName("FrIfLPdu"));
                // FinalMsb stays empty unless reallocation runs, and it is passed to the FIFO
                // steps either way.
                Dictionary<string, string> FinalMsb = new Dictionary<string, string>();
                //get FIFO prepared
                BaseIntermediateItem itemReceivFIFO =
                     Interdata.GetItemByPath("/FrameIsReject" + FrCtrlIdx);
                BaseIntermediateItem itemPayloadlenghtFIFO =
                     Interdata.GetItemByPath("/FrifPayloadLength" + FrCtrlIdx);
                var isrejectFIFO = new Dictionary<int, bool>();
                Dictionary<string, int> ListSduLength = new Dictionary<string, int>();
                // Builds an index-to-dedicated-flag map and an index-to-payload-length map from
                // items produced earlier, so FrameIsReject and FrifPayloadLength must be stored
                // first.
                foreach (BaseIntermediateItem e_el in itemReceivFIFO.Childs)
                {
                    isrejectFIFO[int.Parse(e_el.Name)] = bool.Parse(e_el.Value);
                }
                foreach (BaseIntermediateItem e_el in itemPayloadlenghtFIFO.Childs)
                {
                    ListSduLength[e_el.Name] = int.Parse(e_el.Value);
                }
                MSBDic = computeMSBForSyncFrame(FrCtrl);
                // Seeded with 0 before getFifoConfiguration runs. SumSlduLength multiplies the
                // FIFO count by this entry, so unless the entry is updated in between, the FIFO
                // buffers add no payload.
                FifoFrameSize.Add("FrController" + FrCtrlIdx, 0);
                #region At this step consider MSB & data allocation without FIFO/Aggregation
                // Counts LPdus flagged true as dedicated buffers and sums their payload lengths;
                // LPdus flagged false are left to the FIFO steps.
                foreach (Container LPdu in ListFrLPdu)
                {
                    long FrLpduIdx = LPdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                    if (isrejectFIFO[int.Parse(FrLpduIdx.ToString())])
                    {
                        Lpdu++;
                        fifoSduLenghtLenghtCount += ListSduLength[FrLpduIdx.ToString()];
                    }
                    else
                    {
                        // for FIFO/Aggregation,append all the remains requests to FIFO buffer
                        // without any prepare request
                    }
                }
                fifoCount = getFifoConfiguration(FrCtrl);
                // Example: 3 dedicated LPdus with lengths 16, 32 and 8 and a FIFO count of 2 give
                // HeaderSection (2+3)*16 = 80, a payload sum of 56 plus the FIFO share, and
                // finalMSB 5.
                HeaderSection = (fifoCount + Lpdu) * 16;
                SumSlduLength = (fifoCount * FifoFrameSize["FrController" + FrCtrlIdx]) + fifoSduLenghtLenghtCount;
                finalMSB = Lpdu + fifoCount;
                #endregion

                /*************************** allocate to meet other requirements
                if  (MSM(Total) > 128 || HeaderSection(Total) + FrifPayloadLength(Total)> 8K) */ 
                var AllProfile = getAllCommunicationAction();
                // Reallocation runs only when there are more than 128 buffers or header plus
                // payload exceeds RAMSIZE, and only if getAllCommunicationAction returned at least
                // one entry; otherwise the sync-frame map is kept.
                if ((finalMSB > 128 || (HeaderSection + SumSlduLength) > CommonMapName.FrCONST.RAMSIZE) && (AllProfile.Count != 0))
                {
                    // Reallocation Msb and data pointer for this controller
                    Dictionary<Dictionary<string, int>, Dictionary<string, string>> Msb_DataP =
                           allocateMsbForPreparedFrame(FrCtrl, MSBDic, AllProfile);
                    // The result pairs a buffer map with a FinalMsb map, and FirstOrDefault takes
                    // the first pair; an empty result would give null for both.
                    MSBDic = Msb_DataP.Keys.FirstOrDefault();
                    FinalMsb = Msb_DataP.Values.FirstOrDefault();
                }
                else
                {
                    // no requets need to be re-allocate
                }
                /************** FIFO/Aggregation process ***########*/
                var tmp = computeMSBNonShare(FrCtrl, MSBDic, FinalMsb, isrejectFIFO);
                // computeMSBNonShare returns the same map-to-map shape, and its first entry
                // supplies both the buffer map and FinalMsb.
                MSBDic = tmp.FirstOrDefault().Key;
                FinalMsb = tmp.FirstOrDefault().Value;
                maxMSB = 0;
                var FIFONotfree = new List<int>();
                // Adds each distinct buffer number once, using the payload length of the first
                // LPdu met for it plus 16. For example, "0"→0 (16), "1"→1 (32) and "2"→1 (8) give
                // (16+16)+(32+16) = 80.
                foreach (var Bufferindex in MSBDic.Keys)
                {
                    if (!FIFONotfree.Contains(MSBDic[Bufferindex]))
                    {
                        maxMSB = maxMSB + ListSduLength[Bufferindex.ToString()] + 16;
                        FIFONotfree.Add(MSBDic[Bufferindex]);
                    }
                }
                // allocateMSBForFIFO returns its extra size as the key and the updated buffer map
                // as the value.
                var tmpAlloc = allocateMSBForFIFO(FrCtrl, MSBDic, FinalMsb, isrejectFIFO);
                MSBDic = tmpAlloc.FirstOrDefault().Value;
                maxMSB = maxMSB + tmpAlloc.FirstOrDefault().Key;
                /* update data pointer */
                Lpdu2 = MSBDic.Values.Max();
                checkOverLoadErrorExist(MSBDic, maxMSB, FrCtrlIdx.ToString());
                finalMSB = Lpdu2 + 1;
                // Reports the buffer count, the header plus payload total, maxMSB and this
                // controller's RepareFlag entry; int.Parse of the text only turns the long index
                // into an int.
                Inf003Message.Add(String.Format(FrResources.INF081003_MSG, FrCtrlIdx, finalMSB, (SumSlduLength + HeaderSection), maxMSB, RepareFlag[(int.Parse(FrCtrlIdx.ToString()))]));
                //Update to generate list
                foreach (var el in MSBDic)
                {
                    // Each child maps an LPdu index to a buffer number, the shape
                    // ComputeDataPointer parses back.
                    intermedMSB.AddChild(new BaseIntermediateItem(el.Key , el.Value.ToString()));
                }
                ListMSB.Add(intermedMSB);
            }
            return ListMSB.ToArray();
        }
        #endregion

        #region ComputeDataPointer FR_59_ELMEREX_DP#
        /// <summary>
        /// Computes data pointer memaory FR_59_ELMEREX_DP#[MSBID ≤ MSM(v)-1]: 
        /// </summary>
        [IntermediateItem(1120)]
        protected virtual BaseIntermediateItem[] ComputeDataPointer()
        {
            List<BaseIntermediateItem> ListDataPointer = new List<BaseIntermediateItem>();
            foreach (Container FrCtrl in ListFrControllers)
            {
                List<Container> ListLPdu = new List<Container>();
                Container FrIfCtrl = FrX2xUtils.GetFrIfControllerReference(FrCtrl);
                long FrCtrlIdx = FrCtrl.GetParameterValue("FrCtrlIdx").Value<long>();
                BaseIntermediateItem DataPointerIntermed = new BaseIntermediateItem("DP" + FrCtrlIdx, "");
                Dictionary<string, string> DataPointerDic = new Dictionary<string, string>();
                Dictionary<int, int> DicForMSBAndIndex = new Dictionary<int, int>();
                var FrIfLPdus = checkFrameList(FrIfCtrl.GetChildsByDefName("FrIfLPdu"));
                // ListLPdu keeps the checkFrameList order and is later indexed by FrIfLPduIdx, so
                // each LPdu's index must equal its position in this list.
                foreach (var el in FrIfLPdus)
                {
                    ListLPdu.Add(el);
                }
                BaseIntermediateItem itemMsb =
                     Interdata.GetItemByPath("/MSB" + FrCtrlIdx);
                // Builds an LPdu index to buffer number map from the MSB item, which must already
                // be stored.
                foreach (BaseIntermediateItem e_el in itemMsb.Childs)
                {
                    DicForMSBAndIndex[int.Parse(e_el.Name)] = int.Parse(e_el.Value);
                }
                // Sorted and reduced to unique values, e.g. buffer numbers 0, 2, 2, 1 become 0, 1,
                // 2.
                var ListMSB = DicForMSBAndIndex.Values.ToList<int>();
                ListMSB.Sort();
                ListMSB = ListMSB.Distinct().ToList();
                foreach (int ele_MSB in ListMSB)
                {
                    // Picks the first LPdu found for this buffer while enumerating the map. Every
                    // number in ListMSB came from the map, so a match is always found.
                    int LpduIdx = 0;
                    foreach (var ele_LPduIDbyMSB in DicForMSBAndIndex)
                    {
                        if (ele_LPduIDbyMSB.Value == ele_MSB)
                        {
                            LpduIdx = ele_LPduIDbyMSB.Key;
                            break;
                        }
                    }
                    // calusDataPointer computes the text for one buffer from its representative
                    // LPdu, so LPdus sharing a buffer get a single data pointer.
                    DataPointerDic[ele_MSB.ToString()] = calusDataPointer(ListLPdu[LpduIdx], 
                            ele_MSB.ToString(), FrCtrl);
                }
                // Children are keyed by buffer number in ascending order.
                foreach (var element in DataPointerDic)
                {
                    DataPointerIntermed.AddChild(new BaseIntermediateItem(element.Key,
                        element.Value.ToString()));
                }
                ListDataPointer.Add(DataPointerIntermed);
            }
            return ListDataPointer.ToArray();
        }
        #endregion

        #region ComputeVersionInfo FR_59_ELMEREX_VERSION_INFO#
        /// <summary>
        /// Computes  version of the module FR_59_ELMEREX_VERSION_INFO#
        /// </summary>
        [IntermediateItem(1215)]
        protected virtual BaseIntermediateItem ComputeVersionInfo()
        {
            // Taken directly from the repository, with no per-controller data.
            return Repo.GetVersionInformation();
        }
        #endregion

        #region ComputeFr59ElmerexNumCtrlSupported FR_59_ELMEREX_NUM_CTRL_SUPPORTED#
        /// <summary>
        /// Computes the number of supported controllers FR_59_ELMEREX_NUM_CTRL_SUPPORTED#
        /// </summary>
        [IntermediateItem(1248)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexNumCtrlSupported()
        {
            
            // Formats FrNumCtrlSupported as a uint8-cast hex literal with at least two upper-case
            // digits: 2 gives "(uint8)0x02" and 255 gives "(uint8)0xFF".
            string macroName = string.Format("({0}){1}x", "uint8","0") + (string.Format("{0:X2}", @Repo.GetParameterValue(BasicConfiguration.ModuleName, "FrNumCtrlSupported").Value<long>()));
            return new BaseIntermediateItem(
                                 "FR_59_ELMEREX_NUM_CTRL_SUPPORTED", @macroName);
        }
        #endregion
    }
}
