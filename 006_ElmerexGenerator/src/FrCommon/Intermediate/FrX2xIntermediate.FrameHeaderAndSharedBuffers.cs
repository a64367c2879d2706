/*
 * Turns FrIf and controller configuration, plus intermediate items computed earlier, into the
 * strings emitted for registers and per-frame buffer settings, and groups frames into shared
 * message buffers. Most per-frame getters follow the frame's FrIfVBTriggeringRef through travel
 * and return an empty string when it does not resolve. Others read Interdata items by path, such
 * as /MSB, /DP, /FrSlotId and /FrameIsReject followed by controller and frame index. For sharing,
 * checkReconfigChanceForList builds greedy groups, getSharedStaticBufferList numbers them by size,
 * getSharedDynamicBufferList places dynamic frames into those groups or new ones, and
 * allocateMsbSharedBuff assigns buffer numbers until a memory estimate fits RAMSIZE. The shared
 * state read or written here is FifoFrameSize, ReconfiguredGlobal, RepareFlag and
 * MsbAllocationErr, and each except the last is indexed per controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.FrCommon.Utils;
using static Elmerex.Generator.FrCommon.CommonMapName.Output;
using static Elmerex.Generator.FrCommon.CommonMapName.Input;

namespace Elmerex.Generator.FrCommon.Intermediate
{
    /// <summary>
    /// Class describe all logic of intermediate data for FrX2x module
    /// </summary>
    public partial class FrX2xIntermediate : Elmerex.Generator.MCALConfGen.Business.Intermediate.BaseIntermediate
    {
        #region Intermediate Formulars
        /// <summary>
        /// Reads the input pointer table address from the controller's FrInputTransferHandler child
        /// and renders it as a hex literal with the UL suffix.
        /// </summary>
        private string getulFrInpPtrTblBaseAddReg(Container frController)
        {
            var inputHandlers = frController.GetChildByDefName("FrInputTransferHandler");
            Int64 FrInpPtrTblBaseAddReg = inputHandlers.GetParameterValue("FrInputPtrTableAddress").Value<Int64>() ;
            // The "0" argument and the literal x in the format together give the 0x prefix, and X8
            // pads to eight upper-case hex digits, so an address of 0x2000 becomes "0x00002000"
            // followed by the suffix.
            return string.Format("{0}x{1:X8}{2}", "0", FrInpPtrTblBaseAddReg, GenTool.constSuffixValueUL);
        }

        /// <summary>
        /// Derives a register value from the input pointer table size by placing the size minus one
        /// in bits 16 and up.
        /// </summary>
        private string getulFrInputTxConfReg(Container frController)
        {
            var inputHandlers = frController.GetChildByDefName("FrInputTransferHandler");
            Int64 FrInpPtrTblSize = inputHandlers.GetParameterValue("FrInputPointerTableSize").Value<Int64>();
            // Example: a table size of 4 gives 3 << 16 = 0x30000, which prints as "0x00030000"
            // plus the UL suffix.
            Int64 FrInputTxConfReg = (FrInpPtrTblSize - 1) << 16;
            return string.Format("{0}x{1:X8}{2}", "0", FrInputTxConfReg, GenTool.constSuffixValueUL);
        }

        /// <summary>
        /// Reads the slot id stored under /FrSlotId&lt;controller&gt;/&lt;frame&gt; and appends the
        /// unsigned suffix. Its Value is read directly, so the item must exist.
        /// </summary>
        private string getusFrameId(long contrIndex, int frameIndex)
        {
            var frameId = Interdata.GetItemByPath("/FrSlotId" + contrIndex + "/" + frameIndex);
            return frameId.Value + GenTool.constSuffixValueU;
        }

        /// <summary>
        /// Resolves the data pointer in two steps. It first reads the frame's message buffer number
        /// from /MSB&lt;controller&gt;/&lt;frame&gt;, then reads the entry for that buffer under
        /// /DP&lt;controller&gt;/&lt;buffer&gt;, so frames given the same buffer get the same data
        /// pointer. This method takes the frame index first, unlike getusFrameId.
        /// </summary>
        private string getusDataPointer(int frameIndex, long contrIndex)
        {
            var msb = Interdata.GetStringDataByPath("/MSB" + contrIndex + "/" + frameIndex);
            var dp = Interdata.GetStringDataByPath("/DP" + contrIndex + "/" + msb);
            return dp;
        }
        #endregion

        #region Items Config Class 1

        /// <summary>
        /// Gathers the header CRC inputs, which are the slot id, the payload length in two-byte
        /// words, and the sync and startup indicator bits, and passes them to calculateHeaderCrc1.
        /// </summary>
        private string getusHeaderCrc(Container frame, long contrIndex)
        {
            Int64 FrIfLSduLength = 0;
            Int64 HeaderCrcPayloadLen;
            Int64 FrIfGNumberOfStaticSlots = Repo.GetParameterValue("FrIf", "FrIfGNumberOfStaticSlots").Value<Int64>();
            Int64 pKeySlotId = Repo.GetParameterValue(BasicConfiguration.ModuleName, "FrPKeySlotId").Value<Int64>();
            Boolean pKeySlotUsedForStartup = Repo.GetParameterValue(BasicConfiguration.ModuleName, "FrPKeySlotUsedForStartup").Value<Boolean>();
            Boolean pKeySlotUsedForSync = Repo.GetParameterValue(BasicConfiguration.ModuleName, "FrPKeySlotUsedForSync").Value<Boolean>();
            var lPduIdx = frame.GetParameterValue("FrIfLPduIdx").Value<Int64>();

            // The slot id comes from intermediate data rather than from the triggering container,
            // and it must parse as a long.
            var frameId = long.Parse(Interdata.GetItemByPath("/FrSlotId" + contrIndex + "/" + lPduIdx).Value);

            String[] refPath = new String[1];
            refPath[0] = "REFERENCE-VALUES:FrIfVBTriggeringRef";
            // If the triggering reference does not resolve, FrIfLSduLength stays 0, and a dynamic
            // frame then gets a payload length of 0.
            Container comtrig = travel(frame, refPath);
            if (comtrig != null)
                FrIfLSduLength = comtrig.GetParameterValue("FrIfLSduLength").Value<Int64>();
            // Slot ids above the static slot count are dynamic and use the frame's own length
            // rounded up to words, so 9 bytes gives ceil(4.5) = 5. Static slots all use the global
            // static payload length.
            if (frameId > FrIfGNumberOfStaticSlots)
                HeaderCrcPayloadLen = (Int64)Math.Ceiling((double)FrIfLSduLength / 2);
            else
                HeaderCrcPayloadLen = Repo.GetParameterValue("FrIf", "FrIfGPayloadLengthStatic").Value<Int64>();

            long ul_PKeySlotUsedForStartup, ul_PKeySlotUsedForSync;
            // The startup bit is set only when the key slot is used for both and this frame is the
            // key slot; the sync bit only needs the key slot to be used for sync.
            if (pKeySlotUsedForStartup && pKeySlotUsedForSync)
            {
                ul_PKeySlotUsedForSync = (frameId == pKeySlotId) ? 1 : 0;
                ul_PKeySlotUsedForStartup = (frameId == pKeySlotId) ? 1 : 0;
            }
            else
            {
                ul_PKeySlotUsedForSync = (pKeySlotUsedForSync && frameId == pKeySlotId) ? 1 : 0;
                ul_PKeySlotUsedForStartup = 0;
            }

            return calculateHeaderCrc1(ul_PKeySlotUsedForSync, ul_PKeySlotUsedForStartup, frameId, HeaderCrcPayloadLen);
        }

        #region InFrHandlerRoutinesStub
        /// <summary>
        /// Returns the slot-status diagnostic name for the frame. It falls back to
        /// FR_59_ELMEREX_DEM_NOT_CONFIGURED when the path through the triggering to
        /// FrIfFrameTriggeringDemEventParam does not resolve, when that container has no
        /// references, or when the referenced Dem container is not found.
        /// </summary>
        private string getusFrIfDemFTSlotStatus(Container frame, long contrIndex)
        {
            string unconfigFT = "FR_59_ELMEREX_DEM_NOT_CONFIGURED";
            string[] refPath = new String[2];
            refPath[0] = "REFERENCE-VALUES:FrIfVBTriggeringRef";
            refPath[1] = "SUB-CONTAINERS:FrIfFrameTriggeringDemEventParam";
            Container comtrig = travel(frame, refPath);
            if(comtrig != null)
            {
                if (comtrig.ReferenceValues.Count > 0)
                {
                    string demFrameC = comtrig.GetReferenceValue("FRIF_E_LPDU_SLOTSTATUS").Value<string>();
                    Container demFrame = Repo.GetContainerByShortNamePath("Dem", demFrameC);
                    if (demFrame != null)
                    {
                        // The name joins the prefix, the controller index, the LPdu index padded
                        // to four digits, and the instance suffix. For example, controller 1 and
                        // LPdu 7 give <prefix>_1_0007 followed by the suffix.
                        string diagnosticFT = string.Format("{0}_{1}_", CommonMapName.Output.PreCompileTime.FR_E_LPDU_SLOTSTATUS, contrIndex)
                            + string.Format("{0:D4}", frame.GetParameterValue("FrIfLPduIdx").Value<Int64>())
                            + string.Format("{0}", BasicConfiguration.ToInstanceValue(Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.AppendType.Suffix));
                        return diagnosticFT;
                    }
                }
            }
            return unconfigFT;
        }
        #endregion

        #region FrInputPointerTransferRoutines
        /// <summary>
        /// Returns the frame's message buffer number from /MSB&lt;controller&gt;/&lt;frame&gt; with
        /// the unsigned suffix; it is the same number getusDataPointer resolves through.
        /// </summary>
        private string getucMsgBuffer(Int64 frContrlIdx, int frameIndex)
        {
            var msg = Interdata.GetStringDataByPath("/MSB" + frContrlIdx + "/" + frameIndex) + GenTool.constSuffixValueU;
            return msg;
        }

        /// <summary>
        /// Yields "1" or "0" plus the suffix from FrIfPayloadPreamble. It yields an empty string
        /// when the frame has no resolvable triggering, and the getters that follow in this region
        /// share that fallback.
        /// </summary>
        private string getucPpit(Container frame)
        {
            string res = string.Empty;
            String[] refPath = new String[1];
            refPath[0] = "REFERENCE-VALUES:FrIfVBTriggeringRef";
            Container comtrig = travel(frame, refPath);
            if(comtrig != null)
            {
                res = comtrig.GetParameterValue("FrIfPayloadPreamble").Value<Boolean>() ? "1" + GenTool.constSuffixValueU : "0" + GenTool.constSuffixValueU;
            }
            return res;
        }

        private string getucCycleCode(Container frame)
        {
            string res = string.Empty;
            String[] refPath = new String[1];
            refPath[0] = "REFERENCE-VALUES:FrIfVBTriggeringRef";
            Container comtrig = travel(frame, refPath);
            if(comtrig != null)
            {
                Int64 FrIfBaseCycle = comtrig.GetParameterValue("FrIfBaseCycle").Value<Int64>();
                Int64 FrIfCycleRepetition = comtrig.GetParameterValue("FrIfCycleRepetition").Value<Int64>();
                // Base 0 with repetition 1 gives 0. Any other pair is combined with a bitwise OR,
                // so base 3 and repetition 8 give 3 | 8 = 11.
                if (FrIfBaseCycle == 0 && FrIfCycleRepetition == 1)
                {
                    res = "0" + GenTool.constSuffixValueU;
                }
                else
                {
                    res = (FrIfBaseCycle | FrIfCycleRepetition) + GenTool.constSuffixValueU;
                }
            }
            return res;
        }

        /// <summary>
        /// Maps the channel name to a mask: A gives 1, B gives 2, and AB gives 3, the OR of both.
        /// Any other value leaves the result empty.
        /// </summary>
        private string getucChannelFilter(Container frame)
        {
            string res = string.Empty;
            String[] refPath = new String[1];
            refPath[0] = "REFERENCE-VALUES:FrIfVBTriggeringRef";
            Container comtrig = travel(frame, refPath);
            if(comtrig != null)
            {
                string FrIfChannel = comtrig.GetParameterValue("FrIfChannel").Value<string>();
                if (FrIfChannel == "FRIF_CHANNEL_A")
                {
                    res = "1" + GenTool.constSuffixValueU;
                }
                else if (FrIfChannel == "FRIF_CHANNEL_B")
                {
                    res = "2" + GenTool.constSuffixValueU;
                }
                else if (FrIfChannel == "FRIF_CHANNEL_AB")
                {
                    res = "3" + GenTool.constSuffixValueU;
                }
            }
            return res;
        }

        /// <summary>
        /// The frame-level FrIfAlwaysTransmit setting wins when it is present, with true giving 0
        /// and false giving 1. Without it, the controller's FrTransmissionMode decides, with
        /// SINGLESHOT giving 1 and any other mode giving 0.
        /// </summary>
        private string getucTransmissionMode(Container frame, Container frController)
        {
            string res = string.Empty;
            String[] refPath = new String[1];
            refPath[0] = "REFERENCE-VALUES:FrIfVBTriggeringRef";
            Container comtrig = travel(frame, refPath);
            if (comtrig != null)
            {
                var ftP = comtrig.GetParameterValue(FrIfMap.FrIfAlwaysTransmit);
                var ctrlTransmissionMode = frController.GetParameterValue("FrTransmissionMode");
                if(ftP != null)
                {
                    res = ftP.Value<Boolean>() ? "0" + GenTool.constSuffixValueU : "1" + GenTool.constSuffixValueU;
                }
                else
                {
                    // The controller parameter is only dereferenced here, so it must exist
                    // whenever the frame lacks FrIfAlwaysTransmit.
                    res = ctrlTransmissionMode.Value<string>() == "SINGLESHOT" ? "1" + GenTool.constSuffixValueU : "0" + GenTool.constSuffixValueU;
                }
            }
            return res;
        }

        /// <summary>
        /// Uses the same precedence as the transmission mode: the frame's
        /// FrIfMessageBufferInterrupt is used when present, otherwise the controller's
        /// FrEnableMessageBufferInterrupt. A true value maps to 1.
        /// </summary>
        private string getucMsgBufferInterrupt(Container frame, Container frController)
        {
            string res = string.Empty;
            String[] refPath = new String[1];
            refPath[0] = "REFERENCE-VALUES:FrIfVBTriggeringRef";
            Container comtrig = travel(frame, refPath);
            if (comtrig != null)
            {
                var ftP = comtrig.GetParameterValue("FrIfMessageBufferInterrupt");
                var ctrlP = frController.GetParameterValue("FrEnableMessageBufferInterrupt");
                if (ftP != null)
                {
                    res = ftP.Value<Boolean>() ? "1" + GenTool.constSuffixValueU : "0" + GenTool.constSuffixValueU;
                }
                else
                {
                    res = ctrlP.Value<Boolean>() ? "1" + GenTool.constSuffixValueU : "0" + GenTool.constSuffixValueU;
                }
            }
            return res;
        }

        /// <summary>
        /// Gives the payload length in two-byte words, trying three cases in order: a
        /// FIFO-configured frame uses the controller's FIFO frame size, a dynamic slot uses its own
        /// length, and a static slot uses the global static length. A triggering without a length
        /// or slot id gives "0". A static slot with no global static length configured gives an
        /// empty string.
        /// </summary>
        protected virtual string getucPayloadLength(Container frController, Container frame)
        {
            string res = string.Empty;
            string strPayloadLength = string.Empty;
            String[] refPath = new String[1];
            refPath[0] = "REFERENCE-VALUES:FrIfVBTriggeringRef";
            var lPduIdx = frame.GetParameterValue("FrIfLPduIdx").Value<Int64>();
            // getblIsFIFOConfig reads /FrameIsReject<controller>/<LPdu index>, and a frame with no
            // such item is treated as not FIFO.
            var isFifoConfig = getblIsFIFOConfig(frController, (int)lPduIdx);
            var frContrIdx = frController.GetParameterValue("FrCtrlIdx").Value<Int64>();

            var numberOfStaticSlots = Repo.GetParameterValue("FrIf", "FrIfGNumberOfStaticSlots");
            var payloadLengthStatic = Repo.GetParameterValue("FrIf", "FrIfGPayloadLengthStatic");

            Container comtrig = travel(frame, refPath);
            if(comtrig != null)
            {
                var lSduLength = comtrig.GetParameterValue("FrIfLSduLength");
                var frameId = comtrig.GetParameterValue("FrIfSlotId");
                if (lSduLength != null && frameId != null)
                {
                    if (isFifoConfig.Equals(FrIfElmerexConstString.FR_59_ELMEREX_TRUE))
                    {
                        // The FIFO frame size is looked up under "FrController" plus the
                        // controller index and must be present. A size of 254 bytes gives 127
                        // words.
                        strPayloadLength = string.Format("{0}", Math.Ceiling(FifoFrameSize["FrController" + frContrIdx] / 2.0))
                            + string.Format("{0}", GenTool.constSuffixValueU);
                    }
                    else if (numberOfStaticSlots != null && frameId.Value<Int64>() > numberOfStaticSlots.Value<Int64>())
                    {
                        // Here the slot id comes from the triggering's FrIfSlotId. With no static
                        // slot count configured, every non-FIFO frame takes the static branch
                        // instead.
                        strPayloadLength = string.Format("{0}", Math.Ceiling(lSduLength.Value<Int64>() / 2.0))
                            + string.Format("{0}", GenTool.constSuffixValueU);
                    }
                    else
                    {
                        if (payloadLengthStatic != null)
                            strPayloadLength = string.Format("{0}", payloadLengthStatic.Value<Int64>())
                                + string.Format("{0}", GenTool.constSuffixValueU);
                    }
                }
                else
                    strPayloadLength = string.Format("{0}{1}", "0", GenTool.constSuffixValueU);
            }

            return strPayloadLength;
        }
        #endregion
        #endregion

        #region Items Config Class 2

        /// <summary>
        /// Looks up whether the frame was marked reconfigured for its controller in
        /// ReconfiguredGlobal, keyed by the frame index as text. Frames without an entry count as
        /// FR_59_ELMEREX_FALSE. The controller index goes through its string form to become an int
        /// and must be a valid index into ReconfiguredGlobal.
        /// </summary>
        private string getblBufferReConfig(int frameIndex, Int64 frCtrIdx)
        {
            string res = ReconfiguredGlobal[int.Parse(frCtrIdx.ToString())].ContainsKey(frameIndex.ToString()) ? ReconfiguredGlobal[int.Parse(frCtrIdx.ToString())][frameIndex.ToString()] : FrIfElmerexConstString.FR_59_ELMEREX_FALSE;

            return res;
        }

        /// <summary>
        /// A missing FrIfAllowDynamicLSduLength counts as false; only an unresolvable triggering
        /// yields an empty string.
        /// </summary>
        private string getblAllowDynLength(Container frame)
        {
            string res = string.Empty;
            String[] refPath = new String[1];
            refPath[0] = "REFERENCE-VALUES:FrIfVBTriggeringRef";
            Container comtrig = travel(frame, refPath);
            if(comtrig != null)
            {
                var dynLen = comtrig.GetParameterValue("FrIfAllowDynamicLSduLength");
                if (dynLen != null && dynLen.Value<Boolean>())
                {
                    res = FrIfElmerexConstString.FR_59_ELMEREX_TRUE;
                }
                else
                {
                    res = FrIfElmerexConstString.FR_59_ELMEREX_FALSE;
                }
            }

            return res;
        }

        /// <summary>
        /// Returns FR_59_ELMEREX_TRUE only when the /FrameIsReject&lt;controller&gt;/&lt;frame&gt;
        /// item exists and its value is the text "False", as produced by false.ToString(). A
        /// missing item or any other value gives FALSE.
        /// </summary>
        private string getblIsFIFOConfig(Container frController, int frameIndex)
        {
            BaseIntermediateItem isFifoItem;
            string isFifo = string.Empty;

            isFifoItem = Interdata.GetItemByPath(string.Format("/{0}", "FrameIsReject")
                + string.Format("{0}/{1}", frController.GetParameterValue("FrCtrlIdx").Value<Int64>(), frameIndex));
            if (isFifoItem != null && isFifoItem.Value.Equals(false.ToString()))
                isFifo = FrIfElmerexConstString.FR_59_ELMEREX_TRUE;
            else
                isFifo = FrIfElmerexConstString.FR_59_ELMEREX_FALSE;

            return isFifo;
        }

        /// <summary>
        /// Returns TRUE when the frame's DEM event container resolves and its
        /// FRIF_E_LPDU_SLOTSTATUS reference names an existing Dem container, and FALSE otherwise.
        /// </summary>
        private string getblIsFrIfDemFTSlotStatusConfig(Container frame)
        {
            string res = FrIfElmerexConstString.FR_59_ELMEREX_FALSE;
            string[] refPath = new String[2];
            refPath[0] = "REFERENCE-VALUES:FrIfVBTriggeringRef";
            refPath[1] = "SUB-CONTAINERS:FrIfFrameTriggeringDemEventParam";
            Container comtrig = travel(frame, refPath);
            if (comtrig != null)
            {
                string demFrameC = comtrig.GetReferenceValue("FRIF_E_LPDU_SLOTSTATUS").Value<string>();
                Container demFrame = Repo.GetContainerByShortNamePath("Dem", demFrameC);
                if (demFrame != null)
                {
                    res = FrIfElmerexConstString.FR_59_ELMEREX_TRUE;
                }
            }
            return res;
        }

        /// <summary>
        /// An absent FrIfReconfigurable parameter counts as FALSE.
        /// </summary>
        private string getblFrIfReconfigurable(Container frame)
        {
            string reconfig = string.Empty;
            var isReconfg = frame.GetParameterValue("FrIfReconfigurable");
            if (isReconfg != null && isReconfg.Value<Boolean>())
            {
                reconfig = FrIfElmerexConstString.FR_59_ELMEREX_TRUE;
            }
            else
                reconfig = FrIfElmerexConstString.FR_59_ELMEREX_FALSE;

            return reconfig;
        }

        /// <summary>
        /// For each controller, publishes the number of frames whose PduType is "Receive" and whose
        /// FrameIsReject entry is true, as an item named ReceivedNotFIFO&lt;controller&gt; under
        /// /ReceivedNotFIFO.
        /// </summary>
        [IntermediateItem((int)ComparisonID.ReceivedNotFIFO, DBPath = "/ReceivedNotFIFO")]
        protected virtual BaseIntermediateItem[] ComputeReceivedNotFIFO()
        {
            List<BaseIntermediateItem> ireceivedNotFIFOItems = new List<BaseIntermediateItem>();

            foreach (Container frController in ListFrControllers)
            {
                var frIfController = Elmerex.Generator.FrCommon.Utils.FrX2xUtils.GetFrIfControllerReference(frController);
                var frCtrIdx = frController.GetParameterValue("FrCtrlIdx").Value<Int64>();
                int countFr = 0;

                var frames = checkFrameList(frIfController.GetChildsByDefName("FrIfLPdu", 0));

                // Dictionary for saving IsReject of all Frames
                Dictionary<int, bool> dicIsReject = new Dictionary<int, bool>();

                // Get BaseIntermediateItem "FrameIsReject"+frController path
                var genFrameIsReject = Interdata.GetItemByPath("/FrameIsReject" + frCtrIdx);
                // Save data IsReject of all frame to dicIsReject
                foreach (var ite in genFrameIsReject.Childs)
                {
                    // Child names are LPdu indices and values are the texts "True" or "False";
                    // bool.Parse throws on anything else.
                    dicIsReject[int.Parse(ite.Name)] = bool.Parse(ite.Value);
                }

                foreach (var frame in frames)
                {
                    // Get FrIfLPduIdx
                    // Use key is FrIfLPduIdx for getting DBdata from Repo
                    var frIfLPduIdx = frame.GetParameterValue("FrIfLPduIdx").Value<Int64>();

                    //Check if PduType is Receive and FrameIsReject
                    var genPduType = Interdata.GetStringDataByPath("/PduType" + frCtrIdx + "/" + frIfLPduIdx);
                    // The && skips the FrameIsReject lookup for frames that are not Receive. A
                    // Receive frame with no entry makes the dictionary lookup throw
                    // KeyNotFoundException.
                    if (genPduType == "Receive" && dicIsReject[(int.Parse(frIfLPduIdx.ToString()))])
                    {
                        countFr++;
                    }
                }
                // A controller with no qualifying frames still gets an item, with the value "0".
                var item = new BaseIntermediateItem("ReceivedNotFIFO" + frCtrIdx, countFr.ToString());
                ireceivedNotFIFOItems.Add(item);
                
            }
            return ireceivedNotFIFOItems.ToArray();
        }

        #region Allocate Shared StaticBuffer Multiple

        /// <summary>
        /// Collects the PREPARE_LPDU communication operations whose referenced LPdu is not
        /// reconfigurable, keyed by operation path, each mapping its short name to the LPdu
        /// reference. Each LPdu reference is kept at most once, for the first operation that names
        /// it.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> getAllCommunicationAction()
        {
            Dictionary<string, Dictionary<string, string>> dicMessage = new Dictionary<string, Dictionary<string, string>>();
            var FrCommunicationOperation = Repo.GetContainersByDefName("FrIf", "FrIfCommunicationOperation");
            List<string> listLPduIdx = new List<string>();
            // This starts as true and is not reset per operation. When a referenced LPdu container
            // is not found, the previous operation's value stands, and an unresolved first
            // reference counts as reconfigurable and is skipped.
            var reconfig = true;
            foreach (var communicationItem in FrCommunicationOperation)
            {
                var communicationAction = communicationItem.GetParameterValue("FrIfCommunicationAction");

                //  ------------- find FrIfLPduIdxRef and add to List !!! -----------
                if (communicationAction.Value<string>() == FrMap.PREPARE_LPDU)
                {
                    var FrIfLPduIdxRef = communicationItem.GetReferenceValue("FrIfLPduIdxRef").Value<string>();
                    var checkassign = Repo.GetContainerByShortNamePath("FrIf", FrIfLPduIdxRef);
                    if (checkassign != null)
                        reconfig = checkassign.GetParameterValue("FrIfReconfigurable").Value<Boolean>();
                    if (!dicMessage.ContainsKey(communicationItem.Path) && !listLPduIdx.Contains(FrIfLPduIdxRef) && !reconfig)
                    {
                        dicMessage.Add(communicationItem.Path.ToString(), new Dictionary<string, string>() { { communicationItem.ShortName.ToString(), FrIfLPduIdxRef.ToString() } });
                        // !listLPduIdx.Contains(econtainer.Name) use to check multiple call the same LPdu in list 
                        listLPduIdx.Add(FrIfLPduIdxRef);
                    }
                }
            }

            return dicMessage;
        }
        
        
        
        /// <summary>
        /// Check element in list object FrIfDetail
        /// </summary>
        /// <param name="list">list FrIfDetail</param>
        /// <param name="element">FrIfDetail</param>
        /// <returns>true if element exist in list FrIfDetail</returns>
        private bool checkIfElementExist(List<FrIfDetail> list, FrIfDetail element)
        {
            bool res = false;
            // Compares the first nine fields of the two arrays as strings, position by position,
            // and returns true at the first full match. Both arrays must hold at least nine
            // entries, and an empty list gives false.
            int count = 9;
            object[] arrElement = element.ToArray(element);
            foreach (var item in list)
            {
                bool res_c = true;
                object[] arrItem = item.ToArray(item);
                for (int i = 0; i < count; i++)
                {
                    if (!arrElement[i].ToString().Equals(arrItem[i].ToString()))
                    {
                        res_c = false;
                        break;
                    }
                }
                if (res_c)
                {
                    res = true;
                    break;
                }
            }
            return res;
        }


        /// <summary>
        /// Check all Frames and classify list of Frames that use the same Static Shared Buffer
        /// </summary>
        /// <param name="list"> List of Frames </param>
        /// <returns> list of all Frames that use the same Shared Buffer </returns>
        private Dictionary<int, Dictionary<int, FrIfDetail>> getSharedStaticBufferList(List<FrIfDetail> list)
        {
            Dictionary<FrIfDetail, Dictionary<int, FrIfDetail>> frList = new Dictionary<FrIfDetail, Dictionary<int, FrIfDetail>>();
            Dictionary<int, Dictionary<int, FrIfDetail>> sharedStaticList = new Dictionary<int, Dictionary<int, FrIfDetail>>();
            if (list.Count > 0)
            {
                // checkReconfigChanceForList removes grouped member frames from list, so this call
                // also shortens the caller's list.
                frList = checkReconfigChanceForList(list);

                // The group leader was dropped from its own member table, so it is put back at key
                // 0 here, and each group then holds the leader plus its members.
                foreach (var item in frList.Keys)
                {
                    frList[item].Add(0, item);
                }

                FrIfDetail tempFrame = new FrIfDetail();
                int count = 1;
                Dictionary<FrIfDetail, int> dicCheck = new Dictionary<FrIfDetail, int>();
                List<FrIfDetail> lstRemove = new List<FrIfDetail>();
                // Runs once per group. Each pass picks the remaining group with the most frames,
                // numbers it, and removes it, so the largest group becomes 1; ties go to the first
                // group in enumeration order because of the strict <. For example, groups of sizes
                // 2, 3 and 1 come out as 1 = size 3, 2 = size 2 and 3 = size 1.
                foreach (var elem in frList.ToList())
                {
                    tempFrame = new FrIfDetail();
                    int count_temp = 0;
                    foreach (var items in frList)
                    {
                        if (count_temp < items.Value.Count)
                        {
                            count_temp = items.Value.Count;
                            tempFrame = items.Key;
                        }
                    }
                    lstRemove.Add(tempFrame);
                    sharedStaticList.Add(count, frList[tempFrame]);
                    frList.Remove(tempFrame);
                    count++;
                }
            }
            return sharedStaticList;
        }
        
        /// <summary>
        /// Check all Frames and classify list of Frames that use the same Dynamic Shared Buffer then allocate list of Shared buffer finally
        /// </summary>
        /// <param name="dynList"> List of dynamic Frames </param>
        /// <param name="staticRcfgList"> List of static Shared Buffers </param>
        /// <returns> List of Final SharedBuffer after allocate all Frames </returns>
        private Dictionary<int, Dictionary<int, FrIfDetail>> getSharedDynamicBufferList(List<FrIfDetail> dynList, Dictionary<int, Dictionary<int, FrIfDetail>> staticRcfgList)
        {
            Dictionary<int, Dictionary<int, FrIfDetail>> finalList = new Dictionary<int, Dictionary<int, FrIfDetail>>();
            int index = 0;
            // New dynamic-only groups are numbered after the static ones, starting at the static
            // group count plus one.
            int countSharedBuffer = staticRcfgList.Keys.Count;
            // Copies every static group into finalList and renumbers its frames 1, 2 and so on in
            // enumeration order.
            foreach (var srGroup in staticRcfgList)
            {
                finalList.Add(srGroup.Key, new Dictionary<int, FrIfDetail>());
                int pos = 1;
                foreach (var st in srGroup.Value)
                {
                    finalList[srGroup.Key].Add(pos, st.Value);
                    pos++;
                }
            }
            // Each dynamic frame joins the first static group in which every static member has the
            // same LsduLength and passes checkReconfigChance. The comparison uses only the static
            // members from staticRcfgList, not dynamic frames placed earlier.
            foreach (var dynFrame in dynList)
            {
                bool isReconfigure = false;
                List<FrIfDetail> lst = new List<FrIfDetail>();
                foreach (var srFrame in staticRcfgList)
                {
                    int countEqual = 1;
                    index = 1;
                    foreach (var st in srFrame.Value)
                    {
                        // The static groups are already in finalList, renumbered from 1;
                        // ContainsKey stops a second copy when a dynamic frame passes over
                        // the same group.
                        if (!finalList.ContainsKey(srFrame.Key))
                        {
                            finalList.Add(srFrame.Key, new Dictionary<int, FrIfDetail>() { { index, st.Value } });
                        }
                        else
                        {
                            if (!finalList[srFrame.Key].ContainsKey(index))
                            {
                                finalList[srFrame.Key].Add(index, st.Value);
                            }
                        }

                        if (dynFrame.LsduLength == st.Value.LsduLength)
                        {
                            if (checkReconfigChance(dynFrame, st.Value))
                            {
                                countEqual++;
                            }
                        }
                        index++;
                    }
                    // countEqual starts at 1 and index ends at the member count plus 1, so the two
                    // match only when every member passed. For example, two members that both pass
                    // give 3 == 3, and the frame goes in at key 3.
                    if (countEqual == index)
                    {
                        if (!finalList[srFrame.Key].ContainsKey(index))
                        {
                            finalList[srFrame.Key].Add(index, dynFrame);
                        }
                        isReconfigure = true;
                        break;
                    }
                }
                // With no matching group, the frame opens a group of its own, and later dynamic
                // frames are not tested against it.
                if (!isReconfigure)
                {
                    countSharedBuffer++;
                    finalList.Add(countSharedBuffer, new Dictionary<int, FrIfDetail>() { { 1, dynFrame } });
                }
            }
            return finalList;
        }

        /// <summary>
        /// Allocate message buffers for the Frames of the Shared Buffers while the message buffer memory allows it
        /// </summary>
        /// <param name="frController"> FrController </param>
        /// <param name="msbDict"> Message buffers allocated so far by FrIfLPduIdx </param>
        /// <param name="finalList"> List of Shared Buffers </param>
        /// <returns> the message buffers and the reconfigured Frames </returns>
        private Dictionary<Dictionary<string, int>, Dictionary<string, string>> allocateMsbSharedBuff(Container frController, Dictionary<string, int> msbDict, Dictionary<int, Dictionary<int, FrIfDetail>> finalList)
        {
            Int64 frControllerIdx = frController.GetParameterValue("FrCtrlIdx").Value<Int64>();
            // Marks this controller in RepareFlag before any allocation is attempted.
            RepareFlag[int.Parse(frControllerIdx.ToString())] = true;
            Dictionary<Dictionary<string, int>, Dictionary<string, string>> res = new Dictionary<Dictionary<string, int>, Dictionary<string, string>>();
            int countStatic = 0;
            List<FrIfDetail> lstTotalStaticNoFifo = new List<FrIfDetail>();
            Container frIfctrPtr = FrX2xUtils.GetFrIfControllerReference(frController);
            var frames = checkFrameList(frIfctrPtr.GetChildsByDefName("FrIfLPdu", 0));
            long usedByte = 0;

            // This item must exist, because its children, keyed by LPdu index, supply each frame's
            // stored payload length.
            var crrPayloadLength = Interdata.GetItemByPath("/FrifPayloadLength" + frControllerIdx);

            // Doubles the static payload length, turning words into bytes, so a static length of
            // 16 gives 32. Each buffer estimate below adds 16 to a payload size.
            long sduL = Repo.GetParameterValue("FrIf", "FrIfGPayloadLengthStatic").Value<Int64>() * 2;
            long fifoSum = getFifoConfiguration(frController);
            Dictionary<string, string> dicRes = new Dictionary<string, string>();
            Dictionary<int, int> dicPayLenth = new Dictionary<int, int>();

            foreach (var item in crrPayloadLength.Childs)
            {
                dicPayLenth[int.Parse(item.Name)] = int.Parse(item.Value);
            }

            foreach (var item in finalList)
            {
                countStatic += item.Value.Count;
                foreach (var fi in item.Value.Values)
                {
                    lstTotalStaticNoFifo.Add(fi);
                }
            }

            List<Int64> allFr = new List<long>();
            foreach (var item in lstTotalStaticNoFifo)
            {
                allFr.Add(item.FrameIdx.GetParameterValue("FrIfLPduIdx").Value<Int64>());
            }

            // usedByte sums the stored payload length plus 16 for each of this controller's frames
            // that lies outside every group and has FrameIsReject "True".
            foreach (var frame in frames)
            {
                var lPduIdx = frame.GetParameterValue("FrIfLPduIdx").Value<Int64>();
                var isReject = Interdata.GetStringDataByPath("/FrameIsReject" + frControllerIdx + "/" + lPduIdx);
                if (!allFr.Contains(lPduIdx) && isReject.Equals(true.ToString()))
                {
                    usedByte += dicPayLenth[int.Parse(lPduIdx.ToString())] + 16;
                }
            }

            var checkMsb = false;
            // Buffer numbers continue after the highest number already in msbDict, or start at 0
            // when msbDict is empty.
            int next_msb = msbDict.Count > 0 ? msbDict.Values.Max() + 1 : 0;
            int checkcountStatic = 0;
            Int64 tempMultiPayloadLength = 0;
            bool checkMsbValid = false;

            // All frames of one group take the same buffer number, because next_msb advances only
            // after a group. After each frame, the memory estimate is recomputed from the bytes
            // already used, one static buffer per grouped frame not yet placed, the shared buffers
            // already made, the current shared buffer and the FIFO buffers. Allocation stops at
            // the first point where that estimate fits within RAMSIZE.
            foreach (var item in finalList)
            {
                foreach (var fr in item.Value.Values)
                {
                    checkMsb = false;
                    Int64 frLPduIdx = fr.FrameIdx.GetParameterValue("FrIfLPduIdx").Value<Int64>();
                    if (!msbDict.ContainsKey(frLPduIdx.ToString()))
                    {
                        dicRes.Add(frLPduIdx.ToString(), FrIfElmerexConstString.FR_59_ELMEREX_TRUE);
                        msbDict.Add(frLPduIdx.ToString(), next_msb);
                        checkcountStatic++;
                        checkMsb = true;
                    }

                    int remainingStatic = countStatic - checkcountStatic;
                    // Example: with usedByte 1000, 10 grouped frames of which one is placed, sduL
                    // 32, no earlier shared buffer and no FIFO, the total is 1000 + 9 * 48 + 0 +
                    // 48 = 1480 bytes.
                    Int64 total = usedByte + remainingStatic * (sduL + 16) + tempMultiPayloadLength + (sduL + 16) + (FifoFrameSize["FrController" + frControllerIdx] + 16) * fifoSum;
                    if (!(total > CommonMapName.FrCONST.RAMSIZE))
                    {
                        checkMsbValid = true;
                        break;
                    }
                }
                // checkMsb is reset for every frame, so the number advances only when the last
                // frame visited in the group took a new buffer.
                if (checkMsb)
                {
                    next_msb = next_msb + 1;
                    tempMultiPayloadLength += sduL + 16;
                }
                if (checkMsbValid)
                {
                    break;
                }
            }

            // msbDict is the caller's dictionary, updated in place. It is returned as the single
            // key, with the frames newly marked TRUE as its value.
            res.Add(msbDict, dicRes);
            return res;
        }
    

        /// <summary>
        /// Check number of reconfigure of Frame
        /// </summary>
        /// <param name="list"> list of Frames </param>
        /// <returns> dictionary of Frames and list of frames that can be reconfigure  </returns>
        private Dictionary<FrIfDetail, Dictionary<int, FrIfDetail>> checkReconfigChanceForList(List<FrIfDetail> list)
        {
            Dictionary<FrIfDetail, Dictionary<int, FrIfDetail>> res = new Dictionary<FrIfDetail, Dictionary<int, FrIfDetail>>();
            // list of FiIfDetail after delete frames unuseable
            List<FrIfDetail> lstFrames = new List<FrIfDetail>();
            if (list.Count > 0)
            {
                foreach (var fr in list)
                {
                    lstFrames.Add(fr);
                }

                // Groups greedily: each frame in turn leads a group and pulls in later frames that
                // can share with every current member. Pulled frames are removed from list, so the
                // loop bound shrinks and they never lead a group. For example, with repetition 8
                // and bases 0, 4 and 2, bases 0 and 4 differ by 4 and base 2 differs from each by
                // 2, so all three form one group.
                for (int i = 0; i < list.Count; i++)
                {
                    Dictionary<int, FrIfDetail> dic1 = new Dictionary<int, FrIfDetail>();
                    dic1.Add(0, list[i]);
                    int count = 1;
                    List<string> frBaseCycle = new List<string>();
                    frBaseCycle.Add(list[i].BaseCycle);
                    // j advances only when the frame stays, because a removal shifts the next
                    // frame into position j.
                    for (int j = i + 1; j < list.Count; )
                    {
                        bool reconfig = frBaseCycle.Contains(list[j].BaseCycle);
                        foreach (var item in dic1)
                        {
                            // A frame joins the group if it can share with every member and its base
                            // cycle is not yet in the group, so no two members share a base cycle.
                            if (!checkReconfigChance(item.Value, list[j]))
                            {
                                reconfig = true;
                                break;
                            }
                        }
                        if (!reconfig)
                        {
                            frBaseCycle.Add(list[j].BaseCycle);
                            dic1.Add(count, list[j]);
                            list.Remove(list[j]);
                            count++;
                        }
                        else
                        {
                            j++;
                        }
                    }

                    // The leader is dropped from its member table and becomes the group's key,
                    // while members keep keys 1 and up.
                    dic1.Remove(0);
                    res.Add(list[i], dic1);
                    frBaseCycle = new List<string>(); ;
                }
            }
            return res;
        }

        /// <summary>
        /// Check if two Frames can reconfiguration
        /// </summary>
        /// <param name="frame1"> Frame first </param>
        /// <param name="frame2"> Frame second </param>
        /// <returns> true if two frame can reconfiguration </returns>
        private bool checkReconfigChance(FrIfDetail frame1, FrIfDetail frame2)
        {
            // Two frames can share when their base cycles, each taken modulo the smaller cycle
            // repetition, differ by more than 1 and by less than that repetition minus 1.
            int x = 0;
            int mod = 0;
            bool ret = false;

            x = int.Parse(int.Parse(frame1.CyRep) < int.Parse(frame2.CyRep) ? frame1.CyRep : frame2.CyRep);
            // Example: repetitions 8 and 16 give x = 8. Bases 1 and 12 give |1 - 4| = 3, and 1 < 3
            // < 7, so the result is true; bases 0 and 9 give |0 - 1| = 1, so it is false. CyRep
            // and BaseCycle must parse as integers.
            mod = Math.Abs(int.Parse(frame1.BaseCycle) % x - int.Parse(frame2.BaseCycle) % x);
            if (mod > 1 && mod < (x - 1))
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Publishes the current MsbAllocationErr value as text under /MsbAllocationErr.
        /// </summary>
        [IntermediateItem((int)ComparisonID.MsbAllocationErr, DBPath = "/MsbAllocationErr")]
        protected virtual BaseIntermediateItem CheckMsbAllocationValidation()
        {
            return new BaseIntermediateItem("MsbAllocationErr", MsbAllocationErr.ToString());
        }
        #endregion
    
        #endregion
   
    }
}
