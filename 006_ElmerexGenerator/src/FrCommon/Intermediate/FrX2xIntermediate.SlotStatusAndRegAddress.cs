/*
 * Computes intermediate items for the FlexRay generator: a C cast expression for a controller
 * register address, DEM event names for LPDU slot-status errors, and a count of receive slots for
 * each controller. The slot-status pass walks each controller's FrIfLPdu children through the VB
 * triggering reference to a Dem event parameter. The FIFO pass reads the "/FrameIsReject<idx>"
 * item from Interdata, so that item must already exist. It then counts the LPDUs that are neither
 * rejected nor reconfigurable.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.FrCommon.Utils;

namespace Elmerex.Generator.FrCommon.Intermediate
{
    public partial class FrX2xIntermediate: BaseIntermediate
    {
        /// <summary>
        /// These constants supply the pointer macro and volatile qualifier tokens that
        /// computeRegAddr places into the cast.
        /// </summary>
        private const string STR_P2VAR = CommonMapName.DataType.P2VAR;
        private const string STR_VOLATILE = CommonMapName.DataType.volatiletype;

        /// <summary>
        /// Builds a C cast of the register's address macro to a volatile pointer of the given type.
        /// For example, controller 0 and name "X" read the macro for "ELMEREX_FLXA0X".
        /// </summary>
        String computeRegAddr(string regName, string dataType, int frCtrlIdx)
        {
            // There is no separator between the index and regName. For example, regName "_X" with
            // controller 1 gives "ELMEREX_FLXA1_X".
            string regAddr = "ELMEREX_FLXA" + frCtrlIdx + regName;
            // Result shape: "(P2VAR(volatile <dataType>, FR_CONFIG_DATA, REGSPACE))" followed by
            // the address value that getMacroAddressValue returns for the macro. The P2VAR and
            // volatile text comes from the constants.
            string retVal = "(" + STR_P2VAR
                            + "(" + STR_VOLATILE + " "
                            + dataType + ", "
                            + "FR_CONFIG_DATA" + ", "
                            + "REGSPACE" + "))"
                            + getMacroAddressValue(regAddr);
            return retVal;
        }
        ////////////////////////////////////////////////////////////////
        ///////////////////////// COMPUTE VALUE ///////////////////////
        [IntermediateItemAttribute((ushort)CommonUtils.NameIndexMap.FR_E_LPDU_SLOTSTATUS, DBPath = CommonMapName.Output.DBPath.FR_E_LPDU_SLOTSTATUS)]
        protected virtual BaseIntermediateItem ComputeFrELpduSlotstatus()
        {
            // Parent item that collects one child per LPDU with a slot-status event. If no LPDU
            // has an event, it is returned with no children.
            BaseIntermediateItem listEvtSlotStatus = new BaseIntermediateItem(CommonMapName.Output.PreCompileTime.FR_E_LPDU_SLOTSTATUS, String.Empty);

            foreach (Container frCtroller in ListFrControllers)
            {
                // LPDUs are read from the FrIf controller that this controller references, not
                // from frCtroller itself.
                Container controller = FrX2xUtils.GetFrIfControllerReference(frCtroller);
                IList<Container> frameList = checkFrameList(controller.GetChildsByDefName(CommonMapName.Input.FrIfMap.FrIfLPdu));

                foreach (Container frame in frameList)
                {
                    Dictionary<string, string> param = new Dictionary<string, string>();
                    string[] paths = {
                                    "REFERENCE-VALUES:FrIfVBTriggeringRef"
                                };

                    // Follows the FrIfVBTriggeringRef reference from the LPDU to the frame
                    // triggering that holds the DEM event parameter references.
                    Container destPduConnectList = travel(frame, paths);

                    Container eventRef = destPduConnectList.GetChildByDefName(CommonMapName.Input.FrIfMap.FrIfFrameTriggeringDemEventParameterRefs);
                    // A missing link at any of the three checks skips the LPDU without adding a
                    // child: no event reference container, no slot-status reference, or no
                    // matching Dem container.
                    if(eventRef != null)
                    {
                        ItemValue eventSlotStatusValue = eventRef.GetReferenceValue(CommonMapName.Input.FrIfMap.FRIF_E_LPDU_SLOTSTATUS);
                        // get EventID

                        if(eventSlotStatusValue != null)
                        {
                            // The reference value is a short-name path, resolved inside the Dem
                            // module.
                            Container demEventParameter = Repo.GetContainerByShortNamePath(CommonMapName.Output.Dem.ModuleName, eventSlotStatusValue.Value<string>());
                            if(demEventParameter != null)
                            {
                                param[CommonMapName.Output.PreCompileTime.FR_E_LPDU_SLOTSTATUS + "_" + frCtroller.GetParameterValue(CommonMapName.Input.FrIfMap.FrCtrlIdx).Value<Int64>()
                                                             + "_" + frame.GetParameterValue(CommonMapName.Input.FrIfMap.FrIfLPduIdx).Value<Int64>()] = "DemConf_DemEventParameter_" + demEventParameter.ShortName;
                                // The child name joins the output name, the controller index and
                                // the LPDU index padded to four digits. For example, controller 0
                                // and LPDU 7 give "<name>_0_0007". The value is the Dem event
                                // parameter's symbol.
                                listEvtSlotStatus.AddChild(new BaseIntermediateItem(
                                                            CommonMapName.Output.PreCompileTime.FR_E_LPDU_SLOTSTATUS + "_"
                                                            + frCtroller.GetParameterValue(CommonMapName.Input.FrIfMap.FrCtrlIdx).Value<Int64>()
                                                            + "_" + String.Format("{0:D4}", frame.GetParameterValue(CommonMapName.Input.FrIfMap.FrIfLPduIdx).Value<Int64>())
                                                            , "DemConf_DemEventParameter_" + demEventParameter.ShortName));
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                    }
                }
            }
            return listEvtSlotStatus;
        }

        [IntermediateItemAttribute((ushort)CommonUtils.NameIndexMap.ReceivedFIFO, DBPath = CommonMapName.Output.DBPath.RECEIVED_FIFO)]
        protected virtual BaseIntermediateItem[] ComputeReceivedFIFO()
        {
            List<BaseIntermediateItem> res = new List<BaseIntermediateItem>();
            int count = 0;

            // Unlike the slot-status pass, controllers here come straight from the FrIf module in
            // the repository.
            IList<Container> listControllers = Repo.GetContainersByDefName(CommonMapName.Input.FrIfMap.ModuleName, CommonMapName.Input.FrIfMap.FrIfController);
            foreach (Container controller in listControllers)
            {
                int countSlot = 0;
                IList<Container> listSlot = checkFrameList(controller.GetChildsByDefName(CommonMapName.Input.FrIfMap.FrIfLPdu));
                // The FrIfFrCtrlRef path resolves to the controller in BasicConfiguration's
                // module. Its FrCtrlIdx names the output item and selects the matching
                // FrameIsReject item.
                Container container = Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controller.GetReferenceValue(CommonMapName.Input.FrIfMap.FrIfFrCtrlRef).Value<string>());
                long frCtrlIdx = container.GetParameterValue(CommonMapName.Input.FrIfMap.FrCtrlIdx).Value<long>();
                BaseIntermediateItem isRejected = Interdata.GetItemByPath("/FrameIsReject" + frCtrlIdx);
                for (int i = 0; i < listSlot.Count; i++)
                {
                    // The reject flags are indexed by each LPDU's position in the list that
                    // checkFrameList returns (count stays 0). So the children of FrameIsReject
                    // must follow that same order and be at least as many.
                    if (!isRejected.Childs[count + i].Value.Parse<Boolean>() &&
                        !listSlot[i].GetParameterValue(CommonMapName.Input.FrIfMap.FrIfReconfigurable).Value<Boolean>())
                    {
                        // For example, take three LPDUs where the second is rejected and the third
                        // is reconfigurable: only the first is counted, giving 1.
                        countSlot++;
                    }
                }
                // Each controller gets one item, named "ReceivedFIFO" plus its index, whose value
                // is the count as decimal text.
                BaseIntermediateItem receivedFIFO = new BaseIntermediateItem("ReceivedFIFO" + frCtrlIdx, countSlot.ToString());
                res.Add(receivedFIFO);
            }
            return res.ToArray();
        }

    }


}
