/*
 * Turns Fr controller settings into register values and other generated constants, most of them
 * hex literals such as "0x00002080UL". It reads parameters from the controller container, global
 * FrIf parameters through Repo, and per-controller lists kept in Interdata under paths built from
 * the FrCtrlIdx value. Frame-based results begin with checkFrameList, which sorts the LPdus by
 * FrIfLPduIdx and drops any whose triggering reference does not resolve; travel walks such
 * reference and sub-container paths, and getPduType uses it too. calusDataPointer carries
 * DataPointer and PrevSduLength from call to call, so it must be called frame by frame in list
 * order, starting with msgIndex "0". checkOverLoadErrorExist reports only by setting
 * MsbAllocationErr.
 */
using System;
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Business;
using System.Text.RegularExpressions;
using System.Collections;
using System.Linq;
using Elmerex.Generator.FrCommon.Utils;


namespace Elmerex.Generator.FrCommon.Intermediate
{
    public partial class FrX2xIntermediate : BaseIntermediate
    {
        #region Check if the txbuffers are grouped to form MSB.
        /// <summary>
        /// Check MSB or not? If Yes, return true, No, return false.
        /// </summary>
        /// <param name="slotId"></param>
        /// <param name="msbLists"></param>
        /// <param name="frPKeySlotId"></param>
        /// <returns></returns>
        protected bool CheckMsbFlag(Dictionary<string, string> slotId, string[] msbLists, long frPKeySlotId)
        {
            // Starts false and can only flip to true. The loop does not stop at the first match,
            // so one hit or several give the same result.
            bool result = false;
            // A null dictionary or null list gives false, and an empty list also gives false
            // because the loop never runs.
            if (slotId != null && msbLists != null)
            {
                for (Int32 i = 0; i < msbLists.Length; i++)
                {
                    // Each non-null list entry is a key into slotId, and the mapped text is parsed
                    // as a long and compared with the key slot ID. An entry that is not a key in
                    // slotId throws KeyNotFoundException; it is not treated as a non-match.
                    if ((msbLists[i] != null) && FrX2xUtils.Parse<long>(slotId[msbLists[i]]) == frPKeySlotId)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }//End_Of_checkmsbfalg#
        #endregion



        #region GTM UL Resource Allocation (19 files under here)
        /// <summary>
        /// Calculate FR MRC Register value, "FRx_MRC" in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrMRCConfig(Container frController)
        {
            // 0x8000 survives only when every resolved frame is rejected, because the first loop
            // below overwrites the whole value as soon as one frame is not rejected.
            long vulFrMRCModBase = 0x8000L;
            Container frIFController = FrX2xUtils.GetFrIfControllerReference(frController);
            long tFrCtrlIdx = frController.GetParameterValue("FrCtrlIdx").Value<long>();
            //Get PduLength
            BaseIntermediateItem msbIndex = Interdata.GetItemByPath("/MSB" + tFrCtrlIdx);
            Dictionary<int, int> pduLengthValueDict = new Dictionary<int, int>();
            Dictionary<string, string> bufferSlotMapping = new Dictionary<string, string>();
            IList<Container> frameList = checkFrameList(frIFController.GetChildsByDefName("FrIfLPdu"));

            // Reads the first frameList.Count children of /MSB<idx>, whose Name is an LPdu index
            // and whose Value is a payload length. That item therefore needs at least as many
            // children as there are resolved frames, or the index fails.
            for (Int32 j = 0; j < frameList.Count; j++)
            {
                pduLengthValueDict[int.Parse(msbIndex.Childs[j].Name)] = int.Parse(msbIndex.Childs[j].Value);
            }//end_of_roop_loopInpbuffer#

            // Reject flags come from /FrameIsReject<idx>, keyed by LPdu index and parsed with
            // bool.Parse, so each Value must read true or false, in any letter case.
            msbIndex = Interdata.GetItemByPath("/FrameIsReject" + tFrCtrlIdx);
            Dictionary<int, bool> frIsRejectValueDict = new Dictionary<int, bool>();
            foreach (BaseIntermediateItem loopItem in msbIndex.Childs)
            {
                frIsRejectValueDict[int.Parse(loopItem.Name)] = bool.Parse(loopItem.Value);
            }

            // Slot IDs per LPdu index come from the FrSlotId<idx> item. They are later compared
            // with the static slot count to pick out slots above it.
            msbIndex = Interdata.GetItemByPath("FrSlotId" + tFrCtrlIdx);
            Dictionary<int, int> frSlotIdValueDict = new Dictionary<int, int>();
            foreach (BaseIntermediateItem loopItem in msbIndex.Childs)
            {
                frSlotIdValueDict[int.Parse(loopItem.Name)] = int.Parse(loopItem.Value);
            }

            long frIfGNumberOfStaticSlots = Repo.GetParameterValue("FrIf", "FrIfGNumberOfStaticSlots").Value<long>();

            foreach (Container temp in frameList)
            {
                // The LPdu index is read as a long and passed through text to become an int key.
                // An index with no entry in /FrameIsReject<idx> throws on the lookup below.
                int msgIndex = int.Parse(temp.GetParameterValue("FrIfLPduIdx").Value<long>().ToString());
                //If the LPdu are not rejected, caculate MAXSLDUL[7:0]. In Vector configuration tool,
                //if the ReceptionSlot == FR_IF_GNUMBEROFSTATICSLOTS+1, IsRejected ==false by default, and it can't be changed.
                if (!frIsRejectValueDict[msgIndex])
                {
                    // Any non-rejected frame replaces the whole value with the largest payload
                    // length shifted to bit 8 and up. Repeated hits write the same result, so only
                    // whether one exists matters. Example: a largest length of 32 gives 32 << 8 =
                    // 0x2000.
                    vulFrMRCModBase = 0x0000L;
                    vulFrMRCModBase += pduLengthValueDict.Values.Max() << 8;
                }
            }

            List<long> pduLengthValueList = new List<long>();
            // Only slots numbered above FrIfGNumberOfStaticSlots are taken, and of those only
            // frames whose reject flag is true add their length. Every such slot's key must be in
            // the reject dictionary, and each collected one must also be in the length dictionary.
            foreach (KeyValuePair<int, int> temp in frSlotIdValueDict.Where(x => x.Value > frIfGNumberOfStaticSlots))
            {
                if (frIsRejectValueDict[temp.Key])
                {
                    pduLengthValueList.Add(pduLengthValueDict[temp.Key]);
                }
            }

            // The smallest collected length is ORed into the low bits; with none, 0x80 is ORed in
            // instead. Example: 0x2000 with no collected lengths becomes 0x2080.
            if (pduLengthValueList.Count > 0)
            {
                //Obtain MAXDYNL[6:0]
                vulFrMRCModBase = vulFrMRCModBase | pduLengthValueList.Min();
            }
            else
            {
                //Reset value
                vulFrMRCModBase = (vulFrMRCModBase | 0x80);
            }

            bool ifReconfigurableFIFOExisted = false;
            // getFifoConfiguration's result is turned to text and parsed as a long, so it must
            // print as a plain integer or long.Parse throws.
            long fifoConfiguration = long.Parse(this.getFifoConfiguration(frController).ToString());
            bool frFifoExist = frController.GetChildsByDefName("FrFifo").Count > 0;

            // The reject flag here is looked up by the FrIfLPduIdx of each LPdu in the sorted list.
            for (int i = 0; i < frameList.Count; i++)
            {
                bool frReConfigurableTemp = false;
                frReConfigurableTemp = frameList[i].GetParameterValue("FrIfReconfigurable").Value<bool>();
                // The FIFO form is chosen when a FrFifo child exists and at least one resolved
                // frame is both non-reconfigurable and not rejected. Without a FrFifo child the
                // flag stays false whatever the frames hold.
                if ((frReConfigurableTemp == false && frIsRejectValueDict[int.Parse(frameList[i].GetParameterValue("FrIfLPduIdx").Value<long>().ToString())] == false) && frFifoExist)
                {
                    ifReconfigurableFIFOExisted = true;
                }
            }//end_of_roop#

            // Bit 16 and up take the value getMax returns for the length dictionary; in the FIFO
            // case it is reduced by 1 and increased by the FIFO size. Because += is used, a large
            // enough term carries into higher bits instead of staying in its field.
            if (ifReconfigurableFIFOExisted)
            {
                //If Reconfigurable LPDU or FIFO region is existed, MaxFifoL occupies the last element in RAM, if static(MaxFifoL) is 8
                vulFrMRCModBase += (getMax(pduLengthValueDict) - 1 + fifoConfiguration) << 16;
            }
            else
            {
                vulFrMRCModBase += getMax(pduLengthValueDict) << 16;
            }

            //Obtain MRC[15:0] value by default
            vulFrMRCModBase = vulFrMRCModBase | 0;

            // SPL mode
            if (FrX2xUtils.CheckSPLMbit(frController))
            {
                // Bit 26 is set when FrX2xUtils.CheckSPLMbit reports true for this controller.
                vulFrMRCModBase |= 0x04000000;
            }

            // X8 pads to at least eight hex digits. A value wider than 32 bits, or a negative
            // long, prints with more digits.
            string strFrMRCModBase = string.Format("{0}x{1:X8}{2}", "0", vulFrMRCModBase, "UL");

            return strFrMRCModBase;
        }//End_Of_getulfrmrcconfig#



        /// <summary>
        /// Calculate FR FRF Register value, "FRx_FRF" in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrFRFConfig(Container frController)
        {
            long ulFrFRFConfig = 0;

            // Get paramter container
            Container frRejectionFilter = frController.GetChildByDefName("FrFIFORejectionFilter");
            
            // Get values from the parameter container
            long frFrameIDFilter = frRejectionFilter.GetParameterValue("FrFrameIDFilter").Value<long>();
            string frRejectInStaticSegment = frRejectionFilter.GetParameterValue("FrRejectInStaticSegment").Value<string>();
            string frRejectNullFrames = frRejectionFilter.GetParameterValue("FrRejectNullFrames").Value<string>();

            Container frFifo = frController.GetChildByDefName("FrFifo");
            // Check the parameter container frFifo.
            bool frFifoExist = frController.GetChildsByDefName("FrFifo").Count > 0;           

            // Maps the channel setting to the two lowest bits, with NO_RECEPTION as 3 and
            // FR_CHANNEL_AB as 0. Channel text not in the table leaves those bits at 0, the same
            // as FR_CHANNEL_AB.
            Dictionary<string, uint> frChannelsDict = new Dictionary<string, uint>()
            {
                {"NO_RECEPTION",3},
                {"FR_CHANNEL_A",2},
                {"FR_CHANNEL_B",1},
                {"FR_CHANNEL_AB",0}
            };
            // Without a FrFifo child every field is skipped and the result is 0x00000000UL, even
            // though the rejection filter values were already read.
            if (frFifoExist)
            {
                // Get values from the parameter container
                string frChannels = frFifo.GetParameterValue("FrChannels").Value<string>();
                long frBaseCycle = frFifo.GetParameterValue("FrBaseCycle").Value<long>();
                long frCycleRepetition = frFifo.GetParameterValue("FrCycleRepetition").Value<long>();

                if (frChannelsDict.ContainsKey(frChannels))
                {
                    ulFrFRFConfig = frChannelsDict[frChannels];

                }//End_Of_checkorbit#
                #region FIFO Filter configuration register - Register Summary Table - Page No. 1127
                // Frame ID Filter
                ulFrFRFConfig += (frFrameIDFilter << 2);
                // The frame ID filter starts at bit 2, above the channel bits. The cycle field at
                // bit 16 is filled only when the base cycle is non-zero and the repetition is not
                // 1, and it is the bitwise OR of the two, not their sum. Example: channel A (2),
                // filter 5, base cycle 1, repetition 4 gives 2 + 20 + (5 << 16) = 0x00050016.
                long frFIFOBC_condition = 0;
                if ((frBaseCycle != 0) && (frCycleRepetition != 1))
                {
                    frFIFOBC_condition = (frCycleRepetition | frBaseCycle);
                }
                ulFrFRFConfig += (frFIFOBC_condition << 16);

                #region Reject Static
                // The reject settings are compared with the exact text "REJECT". Any other value,
                // including another letter case, leaves bit 23 (static segment) or bit 24 (null
                // frames) clear.
                if (frRejectInStaticSegment == "REJECT") 
                {
                    ulFrFRFConfig |= 0x00800000;    
                }
                #endregion Reject Static
                #region Reject Null
                if (frRejectNullFrames == "REJECT")
                {
                    ulFrFRFConfig |= 0x01000000;
                }
                #endregion Reject Null
                
                #endregion FIFO Filter configuration register - Register Summary Table - Page No. 1127 

           
                
            }
            string strFrFRFConfig = string.Format("{0}x{1:X8}{2}", "0", ulFrFRFConfig, "UL");
            return strFrFRFConfig;
        }//End_Of_getulfrfrfconfig#
        /// <summary>
        /// Calculate FR FRFM Register value, "FRx_FRFM" in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrFRFMConfig(Container frController)
        {
            Container frRejectionFilterMask = frController.GetChildByDefName("FrFIFORejectionFilterMask");
            long frFIFORejectFiltMaskValue = frRejectionFilterMask.GetParameterValue("FrFIFORejectFiltMaskValue").Value<long>();

            // Shifted by 2 to line up with the frame ID filter field that getulFrFRFConfig places
            // from bit 2. Example: a mask of 0x7FF gives 0x00001FFCUL.
            long ulFrFRFMConfig = frFIFORejectFiltMaskValue << 2;
            string strFrFRFMConfig = string.Format("{0}x{1:X8}{2}", "0", ulFrFRFMConfig, "UL");
            return strFrFRFMConfig;
        }//End_Of_getulfrfrfmconfig#


        /// <summary>
        /// Calculate message buffer filter control configuration register value, "FRx_FCL" in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrFCLConfig(Container frController)
        {
            string frFcl = string.Empty;
            // The FIFO size from getFifoConfiguration becomes the whole register value without a
            // shift. int.Parse on its text throws if it is not a plain 32-bit integer.
            int frFIFOTableSize = int.Parse(this.getFifoConfiguration(frController).ToString());

            #region for FifoSize Configration
            frFcl = string.Format("0x{0:X8}UL", frFIFOTableSize);
            #endregion FIFO Filter configuration register - Register Summary Table - Page No. 1152

            return frFcl;
        }//End_Of_getulfrfclconfig#


        /// <summary>
        /// Calculate SUCC3 register value, "FRx_SUCC3" in .c file
        /// </summary>
        /// <returns></returns>
        string getulFrSUCC3Config()
        {
            long tFRSUCC3REG = 0;
            long tsetMAXWuCountPassive = Repo.GetParameterValue("FrIf", "FrIfGMaxWithoutClockCorrectPassive").Value<long>();
            long tsetMAXWuCountFatal = Repo.GetParameterValue("FrIf", "FrIfGMaxWithoutClockCorrectFatal").Value<long>();
            // The passive count fills the low bits and the fatal count starts at bit 4. Example:
            // passive 10 and fatal 14 give 0xA + 0xE0 = 0x000000EAUL. A passive count above 15
            // overlaps the fatal field.
            tFRSUCC3REG = (tFRSUCC3REG | tsetMAXWuCountPassive);
            tFRSUCC3REG += (tsetMAXWuCountFatal << 4);
            string strFrSUCC3Config = string.Format("{0}x{1:X8}{2}", "0", tFRSUCC3REG, "UL");
            return strFrSUCC3Config;
        }//End_Of_getulfrsucc3config#


        /// <summary>
        /// Calculate SUCC2 register value, "FRx_SUCC2" in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrSUCC2Config(Container frController)
        {
            long frSUCC2Config = 0;
            long frSUCC2Ch1 = frController.GetParameterValue("FrPdListenTimeout").Value<long>();
            long frGListenNoiseVal = Repo.GetParameterValue("FrIf", "FrIfGListenNoise").Value<long>();

            // The listen timeout fills the low bits, and the listen noise value minus 1 goes to
            // bit 24 and up. Example: noise 2 adds 0x01000000. A noise of 0 makes that term
            // negative, which X8 then prints as 16 hex digits.
            frSUCC2Config = (frSUCC2Config | frSUCC2Ch1);
            frSUCC2Config += ((frGListenNoiseVal - 1) << 24);
            string strFrSUCC2Config = string.Format("{0}x{1:X8}{2}", "0", frSUCC2Config, "UL");
            return strFrSUCC2Config;
        }//End_Of_getulfrsucc2config#

        /// <summary>
        /// Calculate SUCC1 register value, "FRx_SUCC1" in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrSUCC1Config(Container frController)
        {
            long tFrSUCC1REGVar = 0;
            bool trPKeySlotUsedForStartupVar = frController.GetParameterValue("FrPKeySlotUsedForStartup").Value<bool>();
            bool trPKeySlotUsedForSyncVar = frController.GetParameterValue("FrPKeySlotUsedForSync").Value<bool>();
            long trPAllowPassiveToActiveVar = frController.GetParameterValue("FrPAllowPassiveToActive").Value<long>();
            string trPWakeupChannelVar = frController.GetParameterValue("FrPWakeupChannel").Value<string>();
            bool tFrPKeySlotOnlyEnabledVar = frController.GetParameterValue("FrPKeySlotOnlyEnabled").Value<bool>();
            bool tFrPAllowHaltDueToClockVar = frController.GetParameterValue("FrPAllowHaltDueToClock").Value<bool>();
            string tFrPChannelsVar = frController.GetParameterValue("FrPChannels").Value<string>();
            long tFrColdStartAttemptsVar = Repo.GetParameterValue("FrIf", "FrIfGColdStartAttempts").Value<long>();

            // Single-bit flags are ORed in, while the cold start attempts (bit 11 up) and the
            // passive-to-active value (bit 16 up) are added, so oversized counts spill into
            // neighbouring fields. Example: startup and sync set, 10 attempts, passive-to-active 0
            // and FR_CHANNEL_AB give 0x300 + 0x5000 + 0x0C000000 = 0x0C005300.
            if (trPKeySlotUsedForStartupVar)
            {
                tFrSUCC1REGVar |= 0x100;
            }

            if (trPKeySlotUsedForSyncVar)
            {
                tFrSUCC1REGVar |= 0x200;
            }

            tFrSUCC1REGVar += (tFrColdStartAttemptsVar << 11);
            tFrSUCC1REGVar += (trPAllowPassiveToActiveVar << 16);

            // Only the exact text FR_CHANNEL_B sets bit 21; any other wakeup channel leaves it
            // clear.
            if (trPWakeupChannelVar == "FR_CHANNEL_B")
            {
                tFrSUCC1REGVar |= 0x200000;
            }

            if (tFrPKeySlotOnlyEnabledVar)
            {
                tFrSUCC1REGVar |= 0x400000;
            }

            if (tFrPAllowHaltDueToClockVar)
            {
                tFrSUCC1REGVar |= 0x800000;
            }

            // The three channel checks match different exact texts, so at most one fires.
            // FR_CHANNEL_AB sets both bit 26 and bit 27, and unmatched text sets neither.
            if (tFrPChannelsVar == "FR_CHANNEL_A")
            {
                tFrSUCC1REGVar |= 0x04000000;
            }

            if (tFrPChannelsVar == "FR_CHANNEL_B")
            {
                tFrSUCC1REGVar |= 0x08000000;
            }

            if (tFrPChannelsVar == "FR_CHANNEL_AB")
            {
                tFrSUCC1REGVar |= 0x0C000000;
            }
            
            string strFrSUCC1Config = string.Format("{0}x{1:X8}{2}", "0", tFrSUCC1REGVar, "UL");
            return strFrSUCC1Config;
        }//End_Of_getulfrsucc1config#



        /// <summary>
        /// Calculate FR StopWatch register value, "FRx_STPW1" in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrStopWatchConfig(Container frController)
        {
            long ulFrStopWatchConfig = 0;
            Container stopWatchConfig = frController.GetChildByDefName("FrStopWatchRegister1");
            bool enaExternalTrigger = stopWatchConfig.GetParameterValue("FrEnableExternalStopWatchTrigger").Value<bool>();
            string selTriggerEdge = stopWatchConfig.GetParameterValue("FrStopWatchTriggerEdge").Value<string>();
            bool enaTriggerPin = stopWatchConfig.GetParameterValue("FrEnableExternalTriggerPin").Value<bool>();
            string selMode = stopWatchConfig.GetParameterValue("FrStopWatchMode").Value<string>();
            bool enaSoftTrigger = stopWatchConfig.GetParameterValue("FrEnableSoftwareStopWatchTrigger").Value<bool>();
            bool enaIntpTrriger0 = stopWatchConfig.GetParameterValue("FrEnableInterrupt0Trigger").Value<bool>();
            bool enaIntpTrriger1 = stopWatchConfig.GetParameterValue("FrEnableInterrupt1Trigger").Value<bool>();

            // Each setting becomes its own bit: external trigger bit 0, continuous mode bit 1,
            // rising edge bit 2, software trigger bit 3, trigger pin bit 4, interrupt 0 bit 5,
            // interrupt 1 bit 6. Mode and edge are exact text matches, so anything other than
            // CONTINUOUS or RISING gives 0.
            Dictionary<string, long> stopWatchParameter = new Dictionary<string, long>()
			{
                {"FrEnableExternalStopWatchTrigger",(Int64)(enaExternalTrigger?1:0)},
                {"FrStopWatchMode",(Int64)((selMode == "CONTINUOUS"?1:0)*2)},
                {"FrStopWatchTriggerEdge",(Int64)((selTriggerEdge.Equals("RISING")?1:0)*4)},
                {"FrEnableExternalTriggerPin",(Int64)((enaTriggerPin?1:0)*16)},
                {"FrEnableSoftwareStopWatchTrigger",(Int64)((enaSoftTrigger?1:0)*8)},
                {"FrEnableInterrupt0Trigger",(Int64)((enaIntpTrriger0?1:0)*32)},
                {"FrEnableInterrupt1Trigger",(Int64)((enaIntpTrriger1?1:0)*64)},
            };
            // Because no two entries share a bit, ORing them in any dictionary order gives the
            // same value. Example: external trigger plus continuous mode gives 0x00000003UL.
            foreach (KeyValuePair<string, long> temp in stopWatchParameter)
            {
                ulFrStopWatchConfig = ulFrStopWatchConfig | temp.Value;
            }

            string strFrStopWatchConfig = string.Format("{0}x{1:X8}{2}", "0", ulFrStopWatchConfig, "UL");
            return strFrStopWatchConfig;

        }//End_Of_getfrstopwatchconfig#



        /// <summary>
        /// Calculate FR interrupt line enable value, "FRx_INT1E" in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrIntpLineEnable(Container frController)
        {
            InterruptLine[] intpList = new InterruptLine[]
            {
                new InterruptLine("FrEnableInterruptLine0",0x01),
                new InterruptLine("FrEnableInterruptLine1",0x02),
            };

            long ulIntpLineEnable = 0x00;

            foreach (InterruptLine tmp in intpList)
            {
                bool state = frController.GetChildByDefName("FrInterruptControl").GetParameterValue(tmp.ParamName).Value<bool>();
                if (state)
                {
                    ulIntpLineEnable |= tmp.Mask;
                }
            }
            string strEnableIntpLineEnable = string.Format("{0}x{1:X8}{2}", "0", ulIntpLineEnable, "UL");
            return strEnableIntpLineEnable;
        }//End_Of_getulfrintplineenable#

        /// <summary>
        /// Calculate FR interrupt module enable value, "FRx_INT2E" in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrStatusIntpEnable(Container frController)
        {
            // Eighteen status sources, each with its own bit: bits 0 to 7, bits 10 to 17, and bits
            // 24 and 25 for the channel B wakeup and media access test symbols (0x100 << 16 and
            // 0x200 << 16). No other bits can be set.
            InterruptLine[] intpList = new InterruptLine[]
            {
                new InterruptLine("FrWakeupStatus",1), 
                new InterruptLine("FrCollisionAvoidanceSymbol",2),
                new InterruptLine("FrCycleStart",4),
                new InterruptLine("FrTransmit",8),
                new InterruptLine("FrReceive",16),
                new InterruptLine("FrReceiveFIFONotEmpty",32),
                new InterruptLine("FrReceiveFIFOCriticalLevel",64),
                new InterruptLine("FrNetwManagementVecChange",128),
                new InterruptLine("FrTransferInpBuffCompleted",1024 ),
                new InterruptLine("FrTransferOutBuffCompleted",2048),
                new InterruptLine("FrStopWatchEvent",4096),
                new InterruptLine("FrStartupCompSuccessfully",8192),
                new InterruptLine("FrMessageBufferStatus",16384),
                new InterruptLine("FrStartofDynamicSegment",32768),
                new InterruptLine("FrWakeupPatternChannelA",65536),
                new InterruptLine("FrMediaAccessTestSymbolChA",131072),
                new InterruptLine("FrWakeupPatternChannelB",0x100<<16),
                new InterruptLine("FrMediaAccessTestSymbolChB",0x200<<16),
            };
            uint ulIntpEnable = 0x00;

            foreach (InterruptLine tmp in intpList)
            {
                // Each source needs a sub-container under FrStatusInterrupts whose definition name
                // equals the table entry. Its FrEnableInterrupt value decides whether the bit is
                // ORed in.
                Container statusIntpContainer = frController.GetChildByDefName("FrStatusInterrupts").GetChildByDefName(tmp.ParamName);
                bool enableIntp = statusIntpContainer.GetParameterValue("FrEnableInterrupt").Value<bool>();
                if (enableIntp)
                {
                    ulIntpEnable |= tmp.Mask;
                }
            }

            string strIntpEnable = string.Format("{0}x{1:X8}{2}", "0", ulIntpEnable, "UL");
            return strIntpEnable;
        }//End_Of_getulfrstatusintpenable#

        /// <summary>
        /// Calculate FR interrupt module enable value, "FRx_EINTE" in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrErrorIntpEnable(Container frController)
		{
            // Eighteen error sources: bits 0 to 11 for the general errors, bits 16 to 18 for
            // channel A and bits 24 to 26 for channel B. No other bits can be set.
            InterruptLine[] intpList = new InterruptLine[]
            {
                new InterruptLine("FrPOCErrorMode",1), 
                new InterruptLine("FrCommandNotAccepted",2),
                new InterruptLine("FrSyncFramesBelowMinimum",4),
                new InterruptLine("FrSyncFrameOverflow",8),
                new InterruptLine("FrClockCorrectionFailure",16),
                new InterruptLine("FrCHICommandLocked",32),
                new InterruptLine("FrAccessError",64),
                new InterruptLine("FrReceiveFIFOOverrun",128),
                new InterruptLine("FrEmptyFIFOAccess",256),
                new InterruptLine("FrIllegalInputBufferAccess",512),
                new InterruptLine("FrIllegalOutputBufferAccess",1024),
                new InterruptLine("FrMsgHandlerConstraintsFlag",2048),
                new InterruptLine("FrErrorDetectedonChannelA",0x01<<16),
                new InterruptLine("FrLatestTxViolationChannelA",0x02<<16),
                new InterruptLine("FrTxAcrossBoundaryChannelA",(0x04<<16)),
                new InterruptLine("FrErrorDetectedonChannelB",0x01<<24),
                new InterruptLine("FrLatestTxViolationChannelB",0x02<<24),
                new InterruptLine("FrTxAcrossBoundaryChannelB",(0x04<<24)),
            };
            uint errEnable = 0x00;

            foreach (InterruptLine tmp in intpList)
            {
                // Same lookup pattern as the status enable register, but under FrErrorInterrupts.
                Container statusIntpContainer = frController.GetChildByDefName("FrErrorInterrupts").GetChildByDefName(tmp.ParamName);
                bool enableIntp = statusIntpContainer.GetParameterValue("FrEnableInterrupt").Value<bool>();
                if (enableIntp)
                {
                    errEnable |= tmp.Mask;
                }
            }

            string strErrEnable = string.Format("{0}x{1:X8}{2}", "0", errEnable, "UL");
            return strErrEnable;    
		}//End_Of_getulfrerrorintpenable#


        /// <summary>
        /// Calculate FR interrupt module enable value, "FRx_INTLE" value, in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrStatusIntpLineSelect(Container frController)
		{
            // Uses the same bit table as getulFrStatusIntpEnable, so enable and line-select bits
            // line up. A change to one table has to be made in the other as well.
            InterruptLine[] intpList = new InterruptLine[]
            {
                new InterruptLine("FrWakeupStatus",1), 
                new InterruptLine("FrCollisionAvoidanceSymbol",2),
                new InterruptLine("FrCycleStart",4),
                new InterruptLine("FrTransmit",8),
                new InterruptLine("FrReceive",16),
                new InterruptLine("FrReceiveFIFONotEmpty",32),
                new InterruptLine("FrReceiveFIFOCriticalLevel",64),
                new InterruptLine("FrNetwManagementVecChange",128),
                new InterruptLine("FrTransferInpBuffCompleted",1024 ),
                new InterruptLine("FrTransferOutBuffCompleted",2048),
                new InterruptLine("FrStopWatchEvent",4096),
                new InterruptLine("FrStartupCompSuccessfully",8192),
                new InterruptLine("FrMessageBufferStatus",16384),
                new InterruptLine("FrStartofDynamicSegment",32768),
                new InterruptLine("FrWakeupPatternChannelA",65536),
                new InterruptLine("FrMediaAccessTestSymbolChA",131072),
                new InterruptLine("FrWakeupPatternChannelB",0x100<<16),
                new InterruptLine("FrMediaAccessTestSymbolChB",0x200<<16),
            };
            Dictionary<string, uint> intpMaskDict = new Dictionary<string, uint>();
            uint ulIntpLineSelect = 0x00;
            foreach (InterruptLine tmp in intpList)
            {
                Container statusIntpContainer = frController.GetChildByDefName("FrStatusInterrupts").GetChildByDefName(tmp.ParamName);
                string intpLineChoice = statusIntpContainer.GetParameterValue("FrInterruptLine").Value<string>();

                // A bit is set only when the source's FrInterruptLine is exactly "FLXA_INT1";
                // every other choice leaves it 0.
                if (intpLineChoice == "FLXA_INT1")
                {
                    ulIntpLineSelect |= tmp.Mask;
                }
                intpMaskDict.Add(tmp.ParamName, tmp.Mask);
            }
            string strIntpLineSelect = string.Format("{0}x{1:X8}{2}", "0", ulIntpLineSelect, "UL");
            return strIntpLineSelect;  
		}//End_Of_getulfrstatusintplineselect#

        /// <summary>
        /// Calculate FR interrupt module enable value, "FRx_EINTLE" value, in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrErrorIntpLineSelect(Container frController)
		{
            // Holds the same table as getulFrErrorIntpEnable, and the FLXA_INT1 test below works
            // as in the status line select.
            InterruptLine[] intpList = new InterruptLine[]
            {
                new InterruptLine("FrPOCErrorMode",1), 
                new InterruptLine("FrCommandNotAccepted",2),
                new InterruptLine("FrSyncFramesBelowMinimum",4),
                new InterruptLine("FrSyncFrameOverflow",8),
                new InterruptLine("FrClockCorrectionFailure",16),
                new InterruptLine("FrCHICommandLocked",32),
                new InterruptLine("FrAccessError",64),
                new InterruptLine("FrReceiveFIFOOverrun",128),
                new InterruptLine("FrEmptyFIFOAccess",256),
                new InterruptLine("FrIllegalInputBufferAccess",512),
                new InterruptLine("FrIllegalOutputBufferAccess",1024),
                new InterruptLine("FrMsgHandlerConstraintsFlag",2048),
                new InterruptLine("FrErrorDetectedonChannelA",0x01<<16),
                new InterruptLine("FrLatestTxViolationChannelA",0x02<<16),
                new InterruptLine("FrTxAcrossBoundaryChannelA",(0x04<<16)),
                new InterruptLine("FrErrorDetectedonChannelB",0x01<<24),
                new InterruptLine("FrLatestTxViolationChannelB",0x02<<24),
                new InterruptLine("FrTxAcrossBoundaryChannelB",(0x04<<24)),
            };
            uint ulIntpLineSelect = 0x00;
            foreach (InterruptLine tmp in intpList)
            {
                Container statusIntpContainer = frController.GetChildByDefName("FrErrorInterrupts").GetChildByDefName(tmp.ParamName);
                string intpLineChoice = statusIntpContainer.GetParameterValue("FrInterruptLine").Value<string>();

                if (intpLineChoice == "FLXA_INT1")
                {
                    ulIntpLineSelect |= tmp.Mask;
                }
            }
            string strIntpLineSelect = string.Format("{0}x{1:X8}{2}", "0", ulIntpLineSelect, "UL");
            return strIntpLineSelect;  
		}//End_Of_getulfrerrorintplineselect#


        /// <summary>
        /// Get address by macro
        /// </summary>
        /// <param name="macroName"></param>
        /// <returns></returns>
        string getMacroAddressValue(string macroName)
        {
            // Upper-cases the address text and then turns every X back to lower case, so "0x1a"
            // comes out as "0x1A". An X anywhere else in the text is lowered too.
            return Repo.GetAddressByMacroDefinition(macroName).ToUpper().Replace("X", "x");
        }
        #endregion GTM UL Resource Allocation (17 files under here)


        #region GTM Global (9 files under here)
        /// <summary>
        /// Calculate FR allow cold start enable, Fr_Global.c "FR_ALLOW_COLD_START_ENABLE" value
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getFrAllowColdStartEnable(Container frController)
        {
	        string frALLOWCOLDSTARTENABLE = string.Empty;
            bool tRPKeySlotUsedForSyncVar = frController.GetParameterValue("FrPKeySlotUsedForStartup").Value<bool>();
	        bool tRPKeySlotUsedForStartupVar = frController.GetParameterValue("FrPKeySlotUsedForSync").Value<bool>();

	        // Returns the true macro only when the key slot is used for both startup and sync;
	        // either one alone gives the false macro. Because of the AND, it does not matter which
	        // flag is stored in which local.
	        frALLOWCOLDSTARTENABLE = (tRPKeySlotUsedForSyncVar && tRPKeySlotUsedForStartupVar)?"FR_59_ELMEREX_TRUE":"FR_59_ELMEREX_FALSE";
	        return frALLOWCOLDSTARTENABLE;
        }//End_Of_getfrallowcoldstartenable#


        /// <summary>
        /// Calculate UL value of FR Init Max Frames for a cluster.
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getusInitialMaxFrames(Container frController)
        {
            long frCtrlIdxValue = frController.GetParameterValue("FrCtrlIdx").Value<long>();
            Container frIFController = FrX2xUtils.GetFrIfControllerReference(frController);
            IList<Container> frameList = checkFrameList(frIFController.GetChildsByDefName("FrIfLPdu"));
            int validFrameCount = 0;

            foreach (var frame in frameList)
            {
                var msgIndex = frame.GetParameterValue("FrIfLPduIdx").Value<Int64>();

                // Counts resolved frames whose ReconfiguredGlobal entry is "FR_59_ELMEREX_FALSE",
                // looked up by controller index and then by the LPdu index as text. Both keys must
                // already be filled in for every resolved frame.
                if (ReconfiguredGlobal[int.Parse(frCtrlIdxValue.ToString())][msgIndex.ToString()] == "FR_59_ELMEREX_FALSE")
                {
                    validFrameCount += 1;
                }
            }
            // X4 pads the count to four hex digits and adds a U suffix. Example: 5 frames give
            // "0x0005U".
            return string.Format("{0}x{1:X4}{2}", "0", validFrameCount, "U");
        }//End_Of_getusInitialMaxFrames#
       

        /// <summary>
        /// Calculate UL value of MAXFRAMES for a cluster.
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getusMaxFrames(Container frController)
        {
	        Container frIFController = FrX2xUtils.GetFrIfControllerReference(frController);
	        // Counts every FrIfLPdu child without the checkFrameList filter, so it can be larger
	        // than the count from getusInitialMaxFrames.
	        Int64 frameListCount = frIFController.GetChildsByDefName("FrIfLPdu").Count;
            return string.Format("{0}x{1:X4}{2}", "0", frameListCount, "U");
        }//End_Of_getusmaxframes#


        /// <summary>
        /// Travel in Composite Generator Model for FR IF boundary value.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        Container travel(Container frame, string[] path)
        {
	        foreach (var p in path)
	        {
                // Once a step yields null, all remaining steps are skipped and null is returned.
                if (frame == null)
                {
                    continue;
                }

		        // Each step has the form "KIND:name". A step without a colon throws
		        // IndexOutOfRangeException on the second part, and an unknown KIND leaves the
		        // current container unchanged.
		        var parentName = p.Split(':')[0];
		        var name = p.Split(':')[1];

                if (parentName == "REFERENCE-VALUES")
                {
                    // A reference step reads the reference as a string, resolves it as a
                    // short-name path inside FrIf, and moves to that container.
                    var refValue = frame.GetReferenceValue(name).Value<string>();
                    frame = Repo.GetContainerByShortNamePath("FrIf", refValue);
                }
                else if (parentName == "SUB-CONTAINERS")
                {
                    // A sub-container step takes the first child whose DefinitionRef matches name
                    // as an unanchored regular expression. With patterns like
                    // "FrIfPduDirection\d*", that is any DefinitionRef containing the fixed part.
                    // No match gives null.
                    frame = frame.Childs.Find(x => Regex.IsMatch(x.DefinitionRef, name));
                }
	        }//End_Of_roop_FRIFBoundaryValue#
	        return frame;
        }//End_Of_travel#


        /// <summary>
        /// Check errors for overload
        /// </summary>
        /// <param name="msbDict"></param>
        /// <param name="usedRam"></param>
        /// <param name="frCtrlIdx"></param>
        void checkOverLoadErrorExist(Dictionary<string, int> msbDict, long usedRam, string frCtrlIdx)
        {
            // Max throws InvalidOperationException on an empty dictionary, so at least one MSB
            // entry is required.
            int maxFrameLengthsShifted = msbDict.Values.Max() + 1;

            // Flags an error in three cases: the largest length plus 1 exceeds 128, usedRam
            // exceeds RAMSIZE, or the summed SDU lengths plus the header section exceed RAMSIZE
            // while RepareFlag for this controller is false. Example: a largest length of 127
            // passes the first test and 128 fails it.
            if (!(maxFrameLengthsShifted <= 128 && usedRam <= CommonMapName.FrCONST.RAMSIZE) || ((this.SumSlduLength + this.HeaderSection) > CommonMapName.FrCONST.RAMSIZE && !this.RepareFlag[int.Parse(frCtrlIdx)]))
            {
                // The flag is only ever set here, never cleared, so one failing controller keeps
                // it set for every later call.
                MsbAllocationErr = true;
            }
            return;
        }//End_Of_checkoverlowerrorexist#


        /// <summary>
        /// Calculate Header CRC 20 Bits
        /// </summary>
        /// <param name="syncBit"></param>
        /// <param name="startupBit"></param>
        /// <param name="frameid"></param>
        /// <param name="lsduLength"></param>
        /// <returns></returns>
        string calculateHeaderCrc1(long syncBit, long startupBit, long frameid, long lsduLength)
        {
            // The polynomial and the initial value are kept at bits 21 to 31, so the register's
            // top bit lines up with bit 31 of the shifted input.
            var CRC_HEADER_POLYNOMIAL = 901;
            var CRC_HEADER_INITIAL = 26;
            long bitMask = 0;
            long reg20MaskBit = CRC_HEADER_POLYNOMIAL<<21;
            long reg20Bit = CRC_HEADER_INITIAL<<21;
            long bitMaskLength = 20; //Size of CRC
            // The 20 input bits are packed as sync bit 19, startup bit 18, frame ID bits 7 to 17
            // and length bits 0 to 6. A value wider than its field overlaps its neighbours through
            // the OR.
            bitMask = syncBit << 19;
            bitMask |= startupBit<<18;
            bitMask |= frameid<<7; 
            bitMask |= lsduLength;
            // The shift by 11 here, plus the shift by 1 at the start of each pass, brings input
            // bit 19 to bit 31 on the first pass, bit 18 on the second, and so on.
            bitMask <<= 11;
            while (bitMaskLength > 0)
            {
                bitMask <<= 1;
                // Each pass compares the next input bit with the register's top bit. When they
                // differ, the register is shifted and XORed with the polynomial; otherwise it is
                // only shifted. Bits pushed above bit 31 do not matter, because only bit 31 is
                // tested and the result is masked.
                long bit20MSB = (((bitMask ^ reg20Bit) & 0x80000000) == 0) ? 0 : 1;
                reg20Bit <<= 1;
                if (bit20MSB == 1)
                {
                    reg20Bit ^= reg20MaskBit;
                }//End_Of_if#
                bitMaskLength--;
            }//End_Of_while#
            // After the 20 passes, the 11-bit remainder is moved down from bit 21 and masked with
            // 0x7FF. It is then printed as three hex digits with a U suffix.
            reg20Bit = reg20Bit >> 21;
            reg20Bit = (reg20Bit & 0x000007FF);
            return string.Format("{0}x{1:X3}{2}", "0", reg20Bit, "U");
        }//End_Of_calculateheadercrc1#


        /// <summary>
        /// get TX or RX PduType Configuration
        /// </summary>
        /// <param name="frIflpdu"></param>
        /// <returns></returns>
        string getPduType(Container frIflpdu)
        {
	        String trasmissionPduType = String.Empty;
	        String path = "REFERENCE-VALUES:FrIfVBTriggeringRef";
	        string[] pathList = new string[] { path};
        
	        // Without a resolvable FrIfVBTriggeringRef the result is an empty string rather than
	        // "0U" or "1U".
	        var vbtrigger = travel(frIflpdu, pathList);
	        if (vbtrigger != null)
	        {
		        path = "REFERENCE-VALUES:FrIfFrameStructureRef";
		        var path2 = "SUB-CONTAINERS:FrIfPdusInFrame\\d*";
		        var path3 = "REFERENCE-VALUES:FrIfPduRef";
		        var path4 = "SUB-CONTAINERS:FrIfPduDirection\\d*";
		        // Follows the frame structure, the first pdus-in-frame sub-container, its PDU
		        // reference and then the first direction sub-container. The direction's children
		        // decide the type.
		        pathList = new string[] { path, path2, path3, path4};
		        var frameStructure = travel(vbtrigger, pathList);
		
                // A FrIfTxPdu child takes priority over a FrIfRxPdu child; a direction with
                // neither leaves the empty string.
                if (frameStructure.Childs.Find(x=>x.DefinitionRef.Contains("FrIfTxPdu"))!= null)
                {
			        trasmissionPduType = "1U";
                }
		        else if (frameStructure.Childs.Find(x => x.DefinitionRef.Contains("FrIfRxPdu")) != null)
                {
			        trasmissionPduType = "0U";
                }

	        }//End_Of_checkifptu#

            return  trasmissionPduType;
        }//End_Of_getpdutype#

        /// <summary>
        /// Calculate UL value of pointer for a cluster.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="msgIndex"></param>
        /// <param name="frController"></param>
        /// <returns></returns>
        string calusDataPointer(Container frame, string msgIndex, Container frController)
        {
            long tFrCtrlIdx = frController.GetParameterValue("FrCtrlIdx").Value<long>();
	        // Builds the payload-length map from /MSB<idx>, keyed by the child names as text, and
	        // reads this frame's payload length from FrifPayloadLength<idx>/<FrIfLPduIdx>.
	        BaseIntermediateItem msbIndex = Interdata.GetItemByPath("/MSB" + tFrCtrlIdx);
            Dictionary<string, int> pduLengthValueDict = new Dictionary<string, int>();
            long tFrIfLPduIdx = frame.GetParameterValue("FrIfLPduIdx").Value<long>();
	        string tFramePayloadLength = Interdata.GetItemByPath("FrifPayloadLength" + tFrCtrlIdx + "/" + tFrIfLPduIdx).Value;

            foreach (BaseIntermediateItem loopItem in msbIndex.Childs)
            {
                pduLengthValueDict[loopItem.Name] = int.Parse(loopItem.Value);
            }

            int fifoConfiguration = int.Parse(this.getFifoConfiguration(frController).ToString());
            int isMrc = 0;

            // The first buffer index is placed past an area sized from the largest payload length
            // plus either the FIFO size or 1.
            if (fifoConfiguration > 0)
            {
                isMrc = pduLengthValueDict.Values.Max() + fifoConfiguration; //Adding FifoSize
            }
            else
            {
                isMrc = pduLengthValueDict.Values.Max() + 1; //Adding 1 because of msgptr
            }

            // A msgIndex of "0" starts a new chain: DataPointer becomes that size times 4, plus 1
            // when getPduType returns "0U". Example: largest length 32 and no FIFO give isMrc 33,
            // so 132, or 133 for "0U".
            if (msgIndex.ToString() == "0")
            {
                //0 = PDUR_TRANSMIT; 1 = PDUR_RECEIVE
                if (getPduType(frame).Equals("0U"))
                {
                    DataPointer = isMrc * 4 + 1;
                }
                else
                {
                    DataPointer = isMrc * 4;
                }

            }//End_Of_if#
            else
            {
                // Buffer_NextBufferIndex = Buffer_Index + RoundUp(FramePayloadLength / 4) + RoundUp(Overlap_SPL_SDU_Recepttion / 4)
                // Unfixed = There are no overlap available in present boards.
                DataPointer = (int)Math.Ceiling((double)PrevSduLength / (double)4 + DataPointer);
            }
            // The current frame's length is stored for the next call, so calls must follow the
            // frame order; a skipped frame shifts every later pointer.
            PrevSduLength = long.Parse(tFramePayloadLength);
            return string.Format("{0}{1}", DataPointer, "U");
        }//End_Of_caldatapointer#


        /// <summary>
        /// Check frame list.
        /// </summary>
        /// <param name="frameList"></param>
        /// <returns></returns>
        IList<Container> checkFrameList(IList<Container> frameList)
        {
            //Initializing
            List<Container> frameList2 = frameList.ToList().OrderBy(x => x.GetParameterValue("FrIfLPduIdx").Value<long>()).ToList();
            //FrameTrigger
            String path = "REFERENCE-VALUES:FrIfVBTriggeringRef";
            // Sorts a copy by FrIfLPduIdx (OrderBy keeps equal indices in input order), then
            // removes from the copy every frame whose FrIfVBTriggeringRef does not resolve. The
            // loop walks the original list, so the copy can change during the loop.
            string[] pathList = new string[] { path };
            foreach (var frame in frameList)
            {
                var vbtrigger = travel(frame, pathList);

                if (vbtrigger == null)
                {
                    frameList2.Remove(frame);
                }//End_Of_removeframelist#            
            }
            return frameList2;
        }//End_Of_checkframelist#


        /// <summary>
        /// Any reconfigurabe FIFO region in LPDU configuration and selected Reconfigurable FIFO region in FIFO Group , will
        /// this function return TRUE else  FALSE
        /// </summary>
        /// <returns></returns>
        Boolean getFrLPduSupport()
        {
	        Boolean frPduLModeCheck = true;
	        // Starting from true and ANDing with the OR of the three module flags makes the result
	        // true when any one of FrReconfigLPduSupport, FrPrepareLPduSupport or
	        // FrDisableLPduSupport is set.
	        frPduLModeCheck &= Repo.GetParameterValue(BasicConfiguration.ModuleName, "FrReconfigLPduSupport").Value<bool>() | Repo.GetParameterValue(BasicConfiguration.ModuleName, "FrPrepareLPduSupport").Value<bool>() | Repo.GetParameterValue(BasicConfiguration.ModuleName, "FrDisableLPduSupport").Value<bool>();
	        return frPduLModeCheck;
        }//End_Of_getfrlpdusupport#


        /// <summary>
        /// Calculate Fifo Ptr Table Base Address Register value, "FRx_FIFOBA" in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrFIFOPtrTblBaseAddReg(Container frController)
        {
            long ulFrFIFOPtrTblBaseAddReg = 0;
            // The configured FIFO pointer table address becomes the register value without change.
            ulFrFIFOPtrTblBaseAddReg = frController.GetChildByDefName("FrOutputTransferHandler").GetParameterValue("FrFifoPtrTableAddress").Value<long>();
            string strFrFIFOPtrTblBaseAddReg = string.Format("{0}x{1:X8}{2}", "0", ulFrFIFOPtrTblBaseAddReg, "UL");
            return strFrFIFOPtrTblBaseAddReg;
        }//End_Of_getulfrfifoptrtblbaseaddreg#


        /// <summary>
        /// Calculate Output Tx Configuration Register value, "FRx_OUTCON" in .c file
        /// </summary>
        /// <param name="frController"></param>
        /// <returns></returns>
        string getulFrOutputTxConfReg(Container frController)
        {
            long ulFrOutputTxConfReg = 0;
            ulFrOutputTxConfReg = frController.GetChildByDefName("FrOutputTransferHandler").GetParameterValue("FrOutputFifoTableSize").Value<long>();
            // The output FIFO table size minus 1 goes to bit 16 and up. Example: size 16 gives
            // 0x000F0000UL. A size of 0 gives a negative value, printed as 16 hex digits.
            ulFrOutputTxConfReg = (ulFrOutputTxConfReg - 1)<<16;
            string strFrOutputTxConfReg = string.Format("{0}x{1:X8}{2}", "0", ulFrOutputTxConfReg, "UL");
            return strFrOutputTxConfReg;
        }//End_Of_getulfroutputtxconfreg#
        

        /// <summary>
        /// Returns the configured output pointer table address from FrOutputTransferHandler without
        /// change, in the same zero-padded UL hex form as the other registers.
        /// </summary>
        string getulFrOptPtrTblBaseAddReg(Container frController)
        {
            long ulFrOptPtrTblBaseAddReg = 0;
            ulFrOptPtrTblBaseAddReg = frController.GetChildByDefName("FrOutputTransferHandler").GetParameterValue("FrOutputPtrTableAddress").Value<long>();
            string strFrOptPtrTblBaseAddReg = string.Format("{0}x{1:X8}{2}", "0", ulFrOptPtrTblBaseAddReg, "UL");
            return strFrOptPtrTblBaseAddReg;
        }//End_Of_getulfroptptrtblbaseaddreg#
        #endregion GTM Global (9 files under here)

    }//End_Of_class_FrIntermediate#

}
