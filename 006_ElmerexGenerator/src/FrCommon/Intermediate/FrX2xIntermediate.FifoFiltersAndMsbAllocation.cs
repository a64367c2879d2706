/*
 * Works out, per FlexRay controller, which LPdus the controller's FIFO rejects and which MSB value
 * each LPdu gets. The four filter methods take one reject dictionary keyed by FrIfLPduIdx. Each
 * adds true entries for LPdus the FIFO does not take: by frame ID with mask, by cycle, by channel,
 * and for transmit or key-slot sync frames. Each returns that same instance, and since they only
 * add true entries, the result does not depend on their order. computeMSBForSyncFrame seeds
 * key-slot frames, allocateMsbForPreparedFrame hands shared-buffer groups to
 * allocateMsbSharedBuff, and computeMSBNonShare numbers the remaining LPdus above the current
 * maximum. allocateMSBForFIFO then gives every FIFO-accepted LPdu one common value and sizes the
 * FIFO, while FifoFrameSize, keyed "FrController" plus the controller index, is the shared state
 * that getFifoConfiguration raises and GetMaxFifoLength publishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen;
using Elmerex.Generator.MCALConfGen.Business;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.FrCommon.Utils;
using Elmerex.Generator.MCALConfGen.Business.Validation;

namespace Elmerex.Generator.FrCommon.Intermediate
{
    public partial class FrX2xIntermediate : BaseIntermediate
    {
        /// <summary>
        /// Emits one item per FrIf controller, named MaxFifoLength followed by the FrCtrlIdx of the
        /// controller that FrIfFrCtrlRef points to, holding that controller's current FifoFrameSize
        /// entry.
        /// </summary>
        [IntermediateItemAttribute(8458, DBPath = "/MaxFifoLength")]
        protected virtual BaseIntermediateItem[] GetMaxFifoLength()
        {
            List<BaseIntermediateItem> items = new List<BaseIntermediateItem>();
            var listFrController = Repo.GetContainersByDefName("FrIf", "FrIfController");
            foreach (Container frCtrl in listFrController)
            {
                // The reference value is a short-name path resolved inside this module, turning
                // the FrIf controller into the controller container that carries FrCtrlIdx.
                Container frIfFrCtrlRef = Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName,
                    frCtrl.GetReferenceValue("FrIfFrCtrlRef").Value<string>());
                long frCtrlIdx = frIfFrCtrlRef.GetParameterValue("FrCtrlIdx").Value<long>();
                var item = new BaseIntermediateItem("MaxFifoLength" + frCtrlIdx,FifoFrameSize["FrController"+frCtrlIdx].ToString());
                items.Add(item);
            }
            return items.ToArray();
        }

        /// <summary>
        /// Frame-ID rejection: children of /FrSlotId&lt;ctrl&gt; are read as Name = FrIfLPduIdx and
        /// Value = slot ID, and every LPdu whose slot ID matches FrFrameIDFilter, with mask bits
        /// acting as wildcards, is added as rejected. The passed dictionary is mutated and
        /// returned; LPdus already present keep their entry.
        /// </summary>
        private Dictionary<long, bool> fiFoFrameIDFilter(Container frController, Dictionary<long, bool> listRejectInfo)
        {
            long frCtrlIdx = frController.GetParameterValue("FrCtrlIdx").Value<long>();
            long frFifoRejectionFilterMask = frController.GetChildByDefName("FrFIFORejectionFilterMask", 0).GetParameterValue("FrFIFORejectFiltMaskValue").Value<long>();
            long frFrameIDfilter = frController.GetChildByDefName("FrFIFORejectionFilter", 0).GetParameterValue("FrFrameIDFilter").Value<long>();
            BaseIntermediateItem intermediateData = Interdata.GetItemByPath("/FrSlotId" + frCtrlIdx);
            if (frFifoRejectionFilterMask == 0)
            {
                //mask field = 0, check item in FrSlotID whether it is > 0 or not
                if (frFrameIDfilter != 0)
                {
                    //there are item
                    var item = intermediateData.Childs.Where(x => (x.Value == frFrameIDfilter.ToString()));
                    // Several LPdus can share a slot ID, so all matches are marked; Int64.Parse
                    // throws if a child's Name is not numeric.
                    foreach (var i in item)
                    {
                        if (!listRejectInfo.ContainsKey(Int64.Parse(i.Name)))
                        {
                            listRejectInfo.Add(Int64.Parse(i.Name), true);
                        }
                        else { }
                    }
                }//end if (frFrameIDfilter != 0)
                else
                {
                    //there are no item >0
                    //do no thing
                }
            }//end if (frFifoRejectionFilterMask == 0)
            else
            {
                // With a mask, every slot ID the filter and mask match is expanded first, then
                // each is looked up as in the exact case; a whole double prints as digits only,
                // e.g. 41.0 becomes "41", so it compares equal to the stored slot ID text.
                List<double> unusedFrameList = fiFoFrameIDCalculation(frController);
                foreach (double item in unusedFrameList)
                {
                    var frSlotItem = intermediateData.Childs.Where(x => x.Value == item.ToString());
                    foreach (var i in frSlotItem)
                    {
                        if (!listRejectInfo.ContainsKey(Int64.Parse(i.Name)))
                        {
                            listRejectInfo.Add(Int64.Parse(i.Name), true);
                        }
                        else { }
                    }
                }
            }
            return listRejectInfo;
        }
        /// <summary>
        /// Expands FrFrameIDFilter under FrFIFORejectFiltMaskValue into every slot ID it matches,
        /// over the low 11 bits only. Example: filter 40 (00000101000) with mask 3 gives the
        /// pattern 000001010NN, two wildcards, four combinations and the result 40, 41, 42, 43.
        /// </summary>
        private List<double> fiFoFrameIDCalculation(Container frController)
        {
            List<double> listUnusedFrame = new List<double>();
            int frFifoFrameIdBegin = 21;
            int frFifoFrameIdEnd = 31;
            long frFifoRejectionFilterMask = frController.GetChildByDefName("FrFIFORejectionFilterMask", 0).GetParameterValue("FrFIFORejectFiltMaskValue").Value<long>();
            long frFrameIDfilter = frController.GetChildByDefName("FrFIFORejectionFilter", 0).GetParameterValue("FrFrameIDFilter").Value<long>();
            // Both arrays hold bits right-aligned, so index 31 is the least significant bit and
            // indices 21 to 31 form the 11-bit slot-ID window; bits above that window are never
            // read by the pattern loop.
            int[] arrayDecFrameIDfilter = new int[frFifoFrameIdEnd + 1];
            int[] arrayfrFifoRejectionFilterMask = new int[frFifoFrameIdEnd + 1];
            List<List<int>> listUselessFrSlotId = new List<List<int>>();
            string binFrFifoFrameId = string.Empty;
            int checkN = 0;
            //convert decimal to binary array
            char[] arrayBinFrameIDfilter = Convert.ToString(frFrameIDfilter, 2).ToArray();
            char[] arrayBinFrFifoRejectionFilterMask = Convert.ToString(frFifoRejectionFilterMask, 2).ToArray();
            // Copies digits from the end of the binary string, so the lowest bit lands at index 31
            // and shorter values leave the leading positions at 0.
            for (int i = 0; i < arrayBinFrameIDfilter.Length; i++)
            {
                arrayDecFrameIDfilter[frFifoFrameIdEnd - i] = Int32.Parse(arrayBinFrameIDfilter[arrayBinFrameIDfilter.Length - 1 - i].ToString());
            }
            for (int i = 0; i < arrayBinFrFifoRejectionFilterMask.Length; i++)
            {
                arrayfrFifoRejectionFilterMask[frFifoFrameIdEnd - i] = Int32.Parse(arrayBinFrFifoRejectionFilterMask[arrayBinFrFifoRejectionFilterMask.Length - 1 - i].ToString());
            }
            // Builds the pattern most significant bit first: a set mask bit becomes N (either
            // value), otherwise the filter's bit is kept, and checkN counts the N positions.
            for (var i = frFifoFrameIdBegin; i <= frFifoFrameIdEnd; i++)
            {
                if (arrayfrFifoRejectionFilterMask[i] != 0)
                {
                    binFrFifoFrameId += "N";
                    checkN++;
                }
                else
                {
                    binFrFifoFrameId += arrayDecFrameIDfilter[i];
                }
            }
            // Seeds the combinations with [0] and [1]; each later round prepends 0 to every list
            // and appends copies whose first element is 1, doubling the count, so checkN wildcards
            // yield 2^checkN lists of length checkN. With checkN of 0 nothing is substituted and
            // both seeds produce the same slot ID twice.
            listUselessFrSlotId.Add(new List<int> { 0 });
            listUselessFrSlotId.Add(new List<int> { 1 });
            for (var n = 2; n <= checkN; n++)
            {
                int count = listUselessFrSlotId.Count;
                for (int i = 0; i < count; i++)
                {
                    listUselessFrSlotId[i].Insert(0, 0);
                }
                for (int i = 0; i < count; i++)
                {
                    // ToList makes a separate list, so setting its first element to 1 leaves the
                    // 0-prefixed original intact.
                    var temList = listUselessFrSlotId[i].ToList();
                    temList[0] = 1;
                    listUselessFrSlotId.Add(temList);
                }
            }
            //end create list useless frame ID base on N value
            foreach (var items in listUselessFrSlotId)
            {
                string binaryFrSlotId = binFrFifoFrameId;
                int count = 0;
                // IndexOf finds this same list by reference, giving the combination's position;
                // its elements fill the N positions from left to right.
                int number = listUselessFrSlotId.IndexOf(items);
                while (binaryFrSlotId.Contains("N"))
                {
                    int index = binaryFrSlotId.IndexOf("N");
                    binaryFrSlotId = binaryFrSlotId.Remove(index, 1);
                    binaryFrSlotId = binaryFrSlotId.Insert(index, listUselessFrSlotId[number][count].ToString());
                    count++;
                }
                // Reads the filled string as binary, most significant digit first, e.g. 000001010
                // followed by 11 gives 32 + 8 + 2 + 1 = 43.
                double frSlotIdCal = 0;
                for (int i = 0; i < binaryFrSlotId.Length; i++)
                {
                    frSlotIdCal += Int64.Parse(binaryFrSlotId[i].ToString()) * Math.Pow(2, binaryFrSlotId.Length - 1 - i);
                }
                listUnusedFrame.Add(frSlotIdCal);
            }
            return listUnusedFrame;
        }

        /// <summary>
        /// Cycle rejection: ORs each LPdu's FrIfBaseCycle and FrIfCycleRepetition and rejects the
        /// LPdu when that differs from the FIFO's FrBaseCycle OR FrCycleRepetition. Example: base 1
        /// with repetition 4 gives 5 against a FIFO base 0 with repetition 1 giving 1, so the LPdu
        /// is rejected; base 0 with repetition 1 would match and be kept.
        /// </summary>
        private Dictionary<long, bool> fiFoCycleFilter(Container frController, Dictionary<long, bool> listRejectInfo)
        {
            string[] lpduPath = { "REFERENCE-VALUES:FrIfVBTriggeringRef" };
            Container frIfRef = FrX2xUtils.GetFrIfControllerReference(frController);
            var listFrIfLPdu = checkFrameList(frIfRef.GetChildsByDefName("FrIfLPdu"));
            long frBaseCycle = frController.GetChildByDefName("FrFifo").GetParameterValue("FrBaseCycle").Value<long>();
            long frCycleRepetition = frController.GetChildByDefName("FrFifo").GetParameterValue("FrCycleRepetition").Value<long>();

            foreach (var frIfLpdu in listFrIfLPdu)
            {
                // travel follows FrIfVBTriggeringRef from the LPdu to the container holding its
                // cycle, slot and channel parameters.
                Container frLPdus = travel(frIfLpdu, lpduPath);
                long frIfBaseCycle = frLPdus.GetParameterValue("FrIfBaseCycle").Value<long>();
                long frIfLPduIdx = frIfLpdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                long frIfCycleRepetition = frLPdus.GetParameterValue("FrIfCycleRepetition").Value<long>();
                var bitOpCheckCycle=frIfBaseCycle | frIfCycleRepetition;
                var bitOpFrCycle = frBaseCycle | frCycleRepetition;
                if (bitOpCheckCycle != bitOpFrCycle)
                {
                    if (!listRejectInfo.ContainsKey(frIfLPduIdx))
                    {
                        listRejectInfo.Add(frIfLPduIdx, true);
                    }
                    else { }
                }
                else
                {
                }
            }//end foreach (var frIfLpdu in listFrIfLPdu)
            return listRejectInfo;
        }

        /// <summary>
        /// Channel rejection for LPdus not yet rejected: a single-channel FIFO rejects frames on
        /// the other channel and frames on both channels, while an AB FIFO accepts every channel.
        /// Example: FIFO A keeps a frame on A but rejects one on B or AB; FIFO AB keeps a frame on
        /// B.
        /// </summary>
        private Dictionary<long, bool> fiFoChannelFilter(Container frController, Dictionary<long, bool> listRejectInfo)
        {
            string[] lpduPath = { "REFERENCE-VALUES:FrIfVBTriggeringRef" };
            Container frIfRef = FrX2xUtils.GetFrIfControllerReference(frController);
            var listFrIfLPdu = checkFrameList(frIfRef.GetChildsByDefName("FrIfLPdu"));
            foreach (var frIfLpdu in listFrIfLPdu)
            {
                Container frLPdus = travel(frIfLpdu, lpduPath);
                long frIfLPduIdx = frIfLpdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                string frIfChannel = frLPdus.GetParameterValue("FrIfChannel").Value<string>();
                string frChannel = frController.GetChildByDefName("FrFifo", 0).GetParameterValue("FrChannels").Value<string>();
                // Trim strips any of the listed characters from both ends rather than a fixed
                // prefix, so "FR_CHANNEL_AB" and "FRIF_CHANNEL_AB" both become "CHANNEL_AB" and
                // the two sides compare directly.
                frChannel = frChannel.Trim(new char[] { 'F', 'R', '_' });
                frIfChannel = frIfChannel.Trim(new char[] { 'F', 'R', 'I', 'F', '_' });
                // Skipping LPdus already rejected also keeps the Add calls below from hitting a
                // duplicate key.
                if (!listRejectInfo.ContainsKey(frIfLPduIdx))
                {
                    //case different setting between Fifo & Frame
                    if (frChannel != "CHANNEL_AB" && frIfChannel != "CHANNEL_AB")
                    {
                        if (!frChannel.Equals(frIfChannel))
                        {
                            listRejectInfo.Add(frIfLPduIdx, true);
                        }
                        else { }
                    }
                    else
                    {
                        // Here at least one side is CHANNEL_AB; only an AB FIFO accepts, so an AB
                        // frame with a single-channel FIFO is rejected.
                        if(frChannel =="CHANNEL_AB") { }
                        else
                        {
                            listRejectInfo.Add(frIfLPduIdx, true);
                        }
                    }
                }
                else
                {
                    //containLbpdu
                }
            }//end foreach (var frIfLpdu in listFrIfLPdu)
            return listRejectInfo;
        }

        /// <summary>
        /// Rejects every LPdu whose /PduType&lt;ctrl&gt;/&lt;idx&gt; entry is "Transmit", and, when
        /// the key slot is used for both sync and startup, also every LPdu whose triggering's
        /// FrIfSlotId equals FrPKeySlotId.
        /// </summary>
        private Dictionary<long, bool> fifoFilterSyncframe(Container frController, Dictionary<long, bool> listRejectInfo)
        {
            string[] lpduPath = { "REFERENCE-VALUES:FrIfVBTriggeringRef" };
            Container frIfRef = FrX2xUtils.GetFrIfControllerReference(frController);
            var listFrIfLPdu = checkFrameList(frIfRef.GetChildsByDefName("FrIfLPdu"));
            long frCtrlIdx = frController.GetParameterValue("FrCtrlIdx").Value<long>();
            bool usePayKey = frController.GetParameterValue("FrPKeySlotUsedForSync").Value<bool>();
            bool useStartup = frController.GetParameterValue("FrPKeySlotUsedForStartup").Value<bool>();
            long payKeySlotId = frController.GetParameterValue("FrPKeySlotId").Value<long>();
            foreach (var frIfLpdu in listFrIfLPdu)
            {
                long frIfLPduIdx = frIfLpdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                string pduType = Interdata.GetStringDataByPath("/PduType" + frCtrlIdx + "/" + frIfLPduIdx);
                if (pduType == "Transmit")
                {
                    if (!listRejectInfo.ContainsKey(frIfLPduIdx))
                    {
                        listRejectInfo.Add(frIfLPduIdx, true);
                    }
                    else { }
                }
                else {
                    //don not reject
                }
            }//end foreach transmit frame 

            //filter frame syncframe.
            if (usePayKey & useStartup)
            {
                foreach (var frIfLpdu in listFrIfLPdu)
                {
                    Container frLPdus = travel(frIfLpdu, lpduPath);
                    long frSlotId = frLPdus.GetParameterValue("FrIfSlotId").Value<long>();
                    if (frSlotId == payKeySlotId)
                    {
                        long frIfLPduIdx = frIfLpdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                        if (!listRejectInfo.ContainsKey(frIfLPduIdx))
                        {
                            listRejectInfo.Add(frIfLPduIdx, true);
                        }
                        else { }
                    }
                    else { }
                }
            }
            else
            {
                //dont reject sync frame
            }
            return listRejectInfo;
        }

        /// <summary>
        /// Gives key-slot LPdus their MSB values when the key slot is used for startup or sync. The
        /// first LPdu on FrPKeySlotId gets 0. The first later match on a different channel, with
        /// neither on FRIF_CHANNEL_AB, gets 1, and all others get 0. Example: LPdu 3 on A, 7 on A
        /// and 9 on B give {"3":0,"7":0,"9":1}. The result is empty when neither flag is set.
        /// </summary>
        private Dictionary<string, int> computeMSBForSyncFrame(Container frController)
        {
            Dictionary<string, int> indexedMsbDict = new Dictionary<string, int>();
            int count = 0;
            Container prepareFr = new Container();
            string[] LpduPath = { "REFERENCE-VALUES:FrIfVBTriggeringRef" };
            Container frIfRef = FrX2xUtils.GetFrIfControllerReference(frController);
            bool useStartup = frController.GetParameterValue("FrPKeySlotUsedForStartup").Value<bool>();
            bool usePayKey = frController.GetParameterValue("FrPKeySlotUsedForSync").Value<bool>();
            if (useStartup || usePayKey)
            {
                var listFrIfLPdu = checkFrameList(frIfRef.GetChildsByDefName("FrIfLPdu"));
                long payKeySlotId = frController.GetParameterValue("FrPKeySlotId").Value<long>();
                Container frNextIfLPdu = new Container();
                ItemValue frNextChanel = new ItemValue(string.Empty, string.Empty);
                foreach (var frIfLpdu in listFrIfLPdu)
                {
                    Container frLPdus = travel(frIfLpdu, LpduPath);
                    ItemValue frPrepareChanel = frLPdus.GetParameterValue("FrIfChannel");
                    long frSlotId = frLPdus.GetParameterValue("FrIfSlotId").Value<long>();
                    // prepareFr holds the first key-slot LPdu once found; from then on its channel
                    // is reread on each pass so later matches are compared against it.
                    if (!string.IsNullOrEmpty(prepareFr.ShortName))
                    {
                        frNextIfLPdu = travel(prepareFr, LpduPath);
                        frNextChanel = frNextIfLPdu.GetParameterValue("FrIfChannel");
                    }
                    if (frSlotId == payKeySlotId)
                    {
                        long frIfLPduIdx = frIfLpdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                        // count moves from 0 to 1 at the first match and from 1 to 2 when value 1
                        // is given out, so at most one LPdu gets 1.
                        if (count == 0)
                        {
                            prepareFr = frIfLpdu;
                            indexedMsbDict.Add(frIfLPduIdx.ToString(), 0);
                            count++;
                        }
                        else if (count == 1 && !frPrepareChanel.Value<string>().Equals(frNextChanel.Value<string>())
                            && !frPrepareChanel.Value<string>().Equals("FRIF_CHANNEL_AB")
                            && !frNextChanel.Value<string>().Equals("FRIF_CHANNEL_AB"))
                        {
                            indexedMsbDict.Add(frIfLPduIdx.ToString(), 1);
                            count++;

                        }
                        else
                        {
                            //second case: because of chanel duplicate check           
                            indexedMsbDict.Add(frIfLPduIdx.ToString(), 0);
                        }
                    }//end if(frSlotId==payKeySlotId)
                    else { }
                }//end foreach (var frIfLpdu in listFrIfLPdu)
            }
            else { }
            return indexedMsbDict;
        }//end method computeMSBForSyncFrame

        /// <summary>
        /// Collects the prepareLpduList LPdus that belong to this controller's checked list and are
        /// not accepted by the FIFO, builds a FrIfDetail for each and splits them into "dynList"
        /// and "sttList". Each key is a short-name path whose container's parent carries FrIfCycle
        /// and FrIfMacrotick, and the inner dictionary's first value is the LPdu path. A null
        /// prepareLpduList returns an empty dictionary with neither key.
        /// </summary>
        private Dictionary<string, List<FrIfDetail>> splitPreparelist(Container frController, Dictionary<string, Dictionary<string, string>> prepareLpduList)
        {
            Dictionary<string, List<FrIfDetail>> listSplit = new Dictionary<string, List<FrIfDetail>>();
            long frCtrlIdx = frController.GetParameterValue("FrCtrlIdx").Value<long>();
            var frIsRejectItem = Interdata.GetItemByPath("/FrameIsReject" + frCtrlIdx);
            var frIsReject = new Dictionary<int, bool>();
            foreach (var item in frIsRejectItem.Childs)
            {
                frIsReject[Int32.Parse(item.Name)] = Boolean.Parse(item.Value);
            }//end foreach var item
            if (prepareLpduList != null)
            {
                string[] LPduPath = { "REFERENCE-VALUES:FrIfVBTriggeringRef" };
                List<FrIfDetail> frDetailList = new List<FrIfDetail>();
                List<FrIfDetail> sttListTemp = new List<FrIfDetail>();
                List<FrIfDetail> dynListTemp = new List<FrIfDetail>();
                Container frIfRef = FrX2xUtils.GetFrIfControllerReference(frController);
                var listFrIfLPdu = checkFrameList(frIfRef.GetChildsByDefName("FrIfLPdu"));
                var staticalFrIsItem = Interdata.GetItemByPath("/IsStaticFrame" + frCtrlIdx);
                foreach (var item in prepareLpduList)
                {
                    // find path
                    Container frLpdu = Repo.GetContainerByShortNamePath("FrIf", item.Value.Values.FirstOrDefault());
                    if (frLpdu != null && listFrIfLPdu.Contains(frLpdu))
                    {
                        Container frDetail = travel(frLpdu, LPduPath);
                        long frIfLpduIdx = frLpdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                        // An LPdu with no reject entry is kept here like a rejected one; only an
                        // explicit false, meaning the FIFO accepts it, excludes it.
                        if (frIsReject.ContainsKey(int.Parse(frIfLpduIdx.ToString())) == false || frIsReject[int.Parse(frIfLpduIdx.ToString())] == true)
                        {
                            Container frCycle = Repo.GetContainerByShortNamePath("FrIf", item.Key).Parent;
                            long frIfCycle = frCycle.GetParameterValue("FrIfCycle").Value<long>();
                            long frIfMacrotick = frCycle.GetParameterValue("FrIfMacrotick").Value<long>();
                            long frIfLSduLength = frDetail.GetParameterValue("FrIfLSduLength").Value<long>();
                            long frIfCycleRepetition = frDetail.GetParameterValue("FrIfCycleRepetition").Value<long>();
                            long frIfBaseCycle = frDetail.GetParameterValue("FrIfBaseCycle").Value<long>();
                            long frIfSlotId = frDetail.GetParameterValue("FrIfSlotId").Value<long>();
                            // /IsStaticFrame<ctrl> children are indexed by position using the LPdu
                            // index, so child n must belong to LPdu n; the text "False" marks a
                            // dynamic frame and anything else static.
                            string frFrameType = staticalFrIsItem.Childs[int.Parse(frIfLpduIdx.ToString())].Value.Equals(false.ToString()) ? "Dynamic" : "Static";
                            FrIfDetail detail = new FrIfDetail();
                            detail.Set(frIfLpduIdx.ToString(), frLpdu, frLpdu.Path, frIfCycle.ToString(), frIfMacrotick.ToString(), frFrameType, frIfLSduLength.ToString(), frIfCycleRepetition.ToString(), frIfBaseCycle.ToString());
                            // checkIfElementExist stops a detail from being listed twice when
                            // several entries lead to the same LPdu; each detail goes into
                            // frDetailList for that check and into its type list.
                            if (!checkIfElementExist(frDetailList, detail))
                            {
                                if (frFrameType.Equals("Dynamic"))
                                {
                                    frDetailList.Add(detail);
                                    dynListTemp.Add(detail);
                                }
                                else
                                {
                                    frDetailList.Add(detail);
                                    sttListTemp.Add(detail);
                                }
                            }
                            else { }
                        }
                        else { }
                    }
                    else
                    {
                    }
                }//end foreach (var item in prepareLpduList)
                listSplit.Add("dynList", dynListTemp);
                listSplit.Add("sttList", sttListTemp);
            }
            else { }
            return listSplit;

        }//end method splitPreparelist

        /// <summary>
        /// Gives each LPdu still lacking an MSB the next value above the current maximum, and adds
        /// a FR_59_ELMEREX_FALSE reconfiguredLocal entry where none exists. With a FIFO
        /// (FifoFrameSize above 0) only LPdus it rejects are numbered, leaving accepted ones for
        /// allocateMSBForFIFO. Returns a one-entry dictionary pairing the same msbDict and
        /// reconfiguredLocal instances, both mutated in place.
        /// </summary>
        private Dictionary<Dictionary<string, int>, Dictionary<string, string>> computeMSBNonShare(Container frController, Dictionary<string, int> msbDict, Dictionary<string, string> reconfiguredLocal, Dictionary<int, bool> frIsReject)
        {
            string[] LPduPath = { "REFERENCE-VALUES:FrIfVBTriggeringRef" };
            Dictionary<Dictionary<string, int>, Dictionary<string, string>> retData = new Dictionary<Dictionary<string, int>, Dictionary<string, string>>();
            Container frIfRef = FrX2xUtils.GetFrIfControllerReference(frController);
            long byteOccCou = 0;
            var listFrIfLPdu = checkFrameList(frIfRef.GetChildsByDefName("FrIfLPdu"));
            long frCtrlIdx = frController.GetParameterValue("FrCtrlIdx").Value<long>();
            foreach (var frIfLpdu in listFrIfLPdu)
            {
                int frIfLpduIdx = int.Parse(frIfLpdu.GetParameterValue("FrIfLPduIdx").Value<long>().ToString());
                string frIfPayLoadLength = Interdata.GetStringDataByPath("/FrifPayloadLength" + frCtrlIdx + "/" + frIfLpduIdx);

                Container frLpdu = travel(frIfLpdu, LPduPath);

                // The maximum is taken again on each pass, so values run on consecutively, and an
                // empty msbDict starts from -1 so the first LPdu gets 0. Example: {"3":0,"7":1}
                // with LPdus 5 and 9 unnumbered gives 5 the value 2 and 9 the value 3.
                int maxVal = msbDict.Count > 0 ? msbDict.Values.Max() : -1;
                if (reconfiguredLocal.ContainsKey(frIfLpduIdx.ToString()) == false)
                {
                    reconfiguredLocal.Add(frIfLpduIdx.ToString(), "FR_59_ELMEREX_FALSE");
                }
                else { }
                if (FifoFrameSize["FrController" + frCtrlIdx] > 0)
                {
                    //if rejcectfilteinformation is enabled, all frame is accepeted and located in FIFO area   
                    if (frIsReject[frIfLpduIdx] == true && msbDict.ContainsKey(frIfLpduIdx.ToString()) == false)
                    {
                        maxVal = maxVal + 1;
                        msbDict[frIfLpduIdx.ToString()] = maxVal;
                    }
                    else { }
                }
                else
                {
                    if (msbDict.ContainsKey(frIfLpduIdx.ToString()) == false)
                    {
                        maxVal = maxVal + 1;
                        msbDict[frIfLpduIdx.ToString()] = maxVal;
                    }
                    else
                    {
                        //do no thing
                    }
                }//end else if(FifoFrameSize[frIfcidx] > 0)                
                byteOccCou = byteOccCou + Int64.Parse(frIfPayLoadLength);
            }//end foreach (var item in prepareLpduList)
            retData.Add(msbDict, reconfiguredLocal);
            return retData;


        }//end method computeMSBNonShare

        /// <summary>
        /// Gives every FIFO-accepted LPdu (frIsReject false) without an MSB one common value above
        /// the highest in msbDict, then sizes the FIFO as (FifoFrameSize + 16) times FrFifoDepth
        /// bytes. Example: size 32 and depth 4 give 192. Returns a one-entry dictionary keyed by
        /// that byte count, 0 without a FIFO, and appends reconfiguredLocal to ReconfiguredGlobal
        /// on every call.
        /// </summary>
        private Dictionary<long, Dictionary<string, int>> allocateMSBForFIFO(Container frController, Dictionary<string, int> msbDict, Dictionary<string, string> reconfiguredLocal, Dictionary<int, bool> frIsReject)
        {
            Dictionary<long, Dictionary<string, int>> fifoRet = new Dictionary<long, Dictionary<string, int>>();
            long fifoByteOccupied = 0;
            Container ifControllerRef = FrX2xUtils.GetFrIfControllerReference(frController);
            var listFrIfLPdu = checkFrameList(ifControllerRef.GetChildsByDefName("FrIfLPdu"));
            long frCtrlIdx = frController.GetParameterValue("FrCtrlIdx").Value<long>();
            // Values.Max throws InvalidOperationException on an empty msbDict, so at least one MSB
            // must exist before this runs; fixing the value before the loop makes all FIFO LPdus
            // share it.
            int msbFIFO = msbDict.Values.Max() + 1;
            if (FifoFrameSize["FrController" + frCtrlIdx] > 0)
            {
                // Must run before the byte count below, because it may raise this controller's
                // FifoFrameSize to the longest accepted payload.
                long frFifoModelComposition = getFifoConfiguration(frController);
                foreach (var frIfLpdu in listFrIfLPdu)
                {
                    long frIifLPduIdx = frIfLpdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                    if (frIsReject[int.Parse(frIifLPduIdx.ToString())] == false && msbDict.ContainsKey(frIifLPduIdx.ToString()) == false)
                    {
                        msbDict.Add(frIifLPduIdx.ToString(), msbFIFO);
                    }
                }//end foreach ins listFrIflpuds in FIFO
                 //compute fifobyteOccupied=(+16)x(FrFifoModelComposition), byte
                fifoByteOccupied += (FifoFrameSize["FrController" + frCtrlIdx] + 16) * frFifoModelComposition;
            }//end if (FifoFrameSize > 0)
            else { }
            fifoRet.Add(fifoByteOccupied, msbDict);
            ReconfiguredGlobal.Add(reconfiguredLocal);
            return fifoRet;
        }//end method allocateMSBForFIFO
        /// <summary>
        /// Returns FrFifoDepth for a controller with an FrFifo child and a positive FifoFrameSize,
        /// otherwise 0. It also raises the controller's FifoFrameSize to the largest
        /// /FrifPayloadLength&lt;ctrl&gt; value among LPdus marked false in
        /// /FrameIsReject&lt;ctrl&gt;, never lowering it. Example: a size of 16 with accepted
        /// payloads 8 and 24 ends at 24.
        /// </summary>
        private long getFifoConfiguration(Container frController)
        {
            long frCtrlIdx = frController.GetParameterValue("FrCtrlIdx").Value<long>();
            Container ifControllerRef = FrX2xUtils.GetFrIfControllerReference(frController);
            var listFrIfLPdu = checkFrameList(ifControllerRef.GetChildsByDefName("FrIfLPdu"));
            long frFifoModelComposition = 0;
            Container frFifo = frController.GetChildByDefName("FrFifo");
            if (frFifo != null)
            {
                BaseIntermediateItem frIfIsReject = Interdata.GetItemByPath("/FrameIsReject" + frCtrlIdx);
                BaseIntermediateItem frIfArrayLength = Interdata.GetItemByPath("/FrifPayloadLength" + frCtrlIdx);
                var returnIsReject = new Dictionary<int, bool>();
                var returnArrayLength = new Dictionary<int, int>();
                foreach (var item in frIfIsReject.Childs)
                {
                    returnIsReject[Int32.Parse(item.Name)] = Boolean.Parse(item.Value);
                }
                foreach (var item in frIfArrayLength.Childs)
                {
                    returnArrayLength[Int32.Parse(item.Name)] = Int32.Parse(item.Value);
                }
                foreach (var frIfLpdu in listFrIfLPdu)
                {
                    long frIfLPduIdx = frIfLpdu.GetParameterValue("FrIfLPduIdx").Value<long>();
                    // Every checked LPdu needs a /FrifPayloadLength entry or the indexer throws;
                    // LPdus absent from the reject map are skipped rather than treated as
                    // accepted.
                    long frIfLsduLength = returnArrayLength[Int32.Parse(frIfLPduIdx.ToString())];
                    if (returnIsReject.ContainsKey(Int32.Parse(frIfLPduIdx.ToString())) && returnIsReject[Int32.Parse(frIfLPduIdx.ToString())] == false)
                    {
                        //check max FifoLength
                        if (FifoFrameSize["FrController" + frCtrlIdx] < frIfLsduLength)
                        {
                            FifoFrameSize["FrController" + frCtrlIdx] = frIfLsduLength;
                        }
                        else { }
                    }
                }
                //find FrFifo - Depth number
                frFifoModelComposition = FifoFrameSize["FrController" + frCtrlIdx] > 0 ? frFifo.GetParameterValue("FrFifoDepth").Value<long>() : 0;
            }//end if frFifo != null
            else { }
            return frFifoModelComposition;
        }//end method getFifoConfiguration
        /// <summary>
        /// Assigns MSBs to prepared frames that share a buffer by splitting them into static and
        /// dynamic lists and grouping static frames with getSharedStaticBufferList. Dynamic frames
        /// are grouped too only when the RAM estimate exceeds RAMSIZE. The result of
        /// allocateMsbSharedBuff is returned as a one-entry dictionary of msbDict and
        /// reconfiguration entries.
        /// </summary>
        private Dictionary<Dictionary<string, int>, Dictionary<string, string>> allocateMsbForPreparedFrame(Container frController, Dictionary<string, int> msbDict, Dictionary<string, Dictionary<string, string>> prepareLpduList)
        {
            Dictionary<Dictionary<string, int>, Dictionary<string, string>> staticResult = new Dictionary<Dictionary<string, int>, Dictionary<string, string>>();
            List<FrIfDetail> dynListClone = new List<FrIfDetail>();
            List<FrIfDetail> sttListClone = new List<FrIfDetail>();
            Dictionary<int, Dictionary<int, FrIfDetail>> sharedDynBufferList = new Dictionary<int, Dictionary<int, FrIfDetail>>();
            Dictionary<int, Dictionary<int, FrIfDetail>> sharedStaticBufferList = new Dictionary<int, Dictionary<int, FrIfDetail>>();
            Dictionary<Dictionary<string, int>, Dictionary<string, string>> shareAllocateMsb = new Dictionary<Dictionary<string, int>, Dictionary<string, string>>();
            // FrIfGPayloadLengthStatic is multiplied by 2 before serving as the per-frame payload
            // in the RAM estimate below.
            long payLoadLength = Repo.GetParameterValue("FrIf", "FrIfGPayloadLengthStatic").Value<long>() * 2;
            long frCtrlIdx = frController.GetParameterValue("FrCtrlIdx").Value<long>();
            Dictionary<string, string> alsoReconFrIf = new Dictionary<string, string>();
            //form tructs list
            Dictionary<string, List<FrIfDetail>> retSpliList = splitPreparelist(frController, prepareLpduList);
            dynListClone = retSpliList["dynList"];
            sttListClone = retSpliList["sttList"];
            //find shared static buffer
            sharedStaticBufferList = getSharedStaticBufferList(sttListClone);
            // pseudo counts frames that need no buffer of their own because they share one: a
            // group of n adds n - 1. Example: groups of 3 and 2 give pseudo = 3.
            int pseudo = 0;
            foreach (var items in sharedStaticBufferList)
            {
                pseudo = pseudo + (items.Value.Count - 1);
            }
            // find shared dynamic buffer
            sharedDynBufferList = SumSlduLength + HeaderSection - pseudo * (payLoadLength + 16) <= CommonMapName.FrCONST.RAMSIZE ? sharedStaticBufferList : getSharedDynamicBufferList(dynListClone, sharedStaticBufferList);
            // ToList copies the entries so groups can be removed while iterating. When the static
            // grouping was reused above, both variables name the same dictionary, so these
            // removals also drop single-frame groups from sharedStaticBufferList.
            foreach (var items in sharedDynBufferList.ToList())
            {
                if (items.Value.Count <= 1)
                {
                    sharedDynBufferList.Remove(items.Key);
                }
                else { }
            }//end foreach


            // case dynamic frame change into static frame
            if (sharedDynBufferList.Count > 0)
            {
                shareAllocateMsb = allocateMsbSharedBuff(frController, msbDict, sharedDynBufferList);
            }
            else
            {
                // With no multi-frame group left, the static grouping is passed instead,
                // unfiltered when it was not the same instance as sharedDynBufferList.
                shareAllocateMsb = allocateMsbSharedBuff(frController, msbDict, sharedStaticBufferList);
            }
            //find share static buffer child item has max value            
            msbDict = shareAllocateMsb.Keys.FirstOrDefault();
            alsoReconFrIf = shareAllocateMsb.Values.FirstOrDefault();
            staticResult.Add(msbDict, alsoReconFrIf);
            return staticResult;
        }//end method allocateMsbForPreparedFrame
    }//end class
}
