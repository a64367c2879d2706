/*
 * Builds several items of the intermediate tree for each controller container in
 * ListFrControllers. It reads controller parameters from each container and cluster-wide
 * parameters from the "FrIf" module through Repo. Each attributed Compute method returns a named
 * BaseIntermediateItem, or an array of them, whose children become members of the emitted
 * initializers. Several of these methods address a controller's child by its FrCtrlIdx, so
 * controllers must be listed in FrCtrlIdx order from 0 without gaps. The private get helpers pack
 * parameters into 32-bit register words and return them as hex literals with a UL suffix.
 * ComputeFr59ElmerexGaaDemEventId reads items that are already in Interdata.
 */
#region Using directives

using Elmerex.Generator.FrCommon.Properties;
using Elmerex.Generator.FrCommon.Utils;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using AppendType = Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.AppendType;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

#endregion

#region Define namespace

namespace Elmerex.Generator.FrCommon.Intermediate
{
    /// <summary class="FrX2xIntermediate">
    /// FrX2xIntermediate class computes item values for all the intermediate tree.
    /// </summary>
    public partial class FrX2xIntermediate : BaseIntermediate
    {
        #region Compute the Fr_59_Elmerex_GaaLowLevelConfig intermediate item

        /// <summary>
        /// Computes the value of the Fr_59_Elmerex_GaaLowLevelConfig intermediate item.
        /// </summary>
        /// <remarks>
        /// Array of Low Level Configuration sets associated to the available Channels.
        /// </remarks>
        /// <returns>Fr_59_Elmerex_GaaLowLevelConfig intermediate item.</returns>
        [IntermediateItem(2520)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGaaLowLevelConfig()
        {
            // The parent collects one child per controller, named pLowLevelConfig followed by
            // FrCtrlIdx, and each child receives its register members in the second loop.
            BaseIntermediateItem listLowLevelConfig = new BaseIntermediateItem("Fr_59_Elmerex_GaaLowLevelConfig", "Fr_59_Elmerex_LowLevelConfSetType");
            //Generate declare of LowLevelConfig
            foreach (Container frController in ListFrControllers)
            {
                // First pass: one empty placeholder per controller, appended in list order. A
                // controller with FrCtrlIdx 2 only lands at position 2 when the list runs 0, 1, 2
                // in that order.
                long temp = frController.GetParameterValue("FrCtrlIdx").Value<long>();
                listLowLevelConfig.AddChild(new BaseIntermediateItem("pLowLevelConfig" + temp, ""));
            }

            //Generate value of LowLevelConfig
            foreach (Container frController in ListFrControllers)
            {
                // Converts FrCtrlIdx to int through its decimal text; int.Parse throws
                // OverflowException for an index outside the int range. The result selects the
                // placeholder built in the first loop.
                int index = int.Parse(frController.GetParameterValue("FrCtrlIdx").Value<long>().ToString());
                // The input-side members are emitted only when the module-wide
                // FrEnableInputTxHandler flag is true and this controller also has an
                // FrInputTransferHandler child container. If either condition is false, both
                // members are left out.
                bool existInputMap = true;
                existInputMap &= Repo.GetParameterValue(BasicConfiguration.ModuleName, "FrEnableInputTxHandler").Value<bool>();
                existInputMap &= frController.GetChildByDefName("FrInputTransferHandler") != null;

                // The output pointer member needs both the FrEnableOutputRxHandler switch and an
                // FrOutputTransferHandler child.
                bool existOutputRxMap = true;
                existOutputRxMap &= Repo.GetParameterValue(BasicConfiguration.ModuleName, "FrEnableOutputRxHandler").Value<bool>();
                existOutputRxMap &= frController.GetChildByDefName("FrOutputTransferHandler") != null;

                // This checks the same FrOutputTransferHandler child as the flag above but uses
                // the separate FrEnableOutputRxFifoHandler switch, so the two output groups appear
                // independently of each other.
                bool existOutputRxFifoMap = true;
                existOutputRxFifoMap &= Repo.GetParameterValue(BasicConfiguration.ModuleName, "FrEnableOutputRxFifoHandler").Value<bool>();
                existOutputRxFifoMap &= frController.GetChildByDefName("FrOutputTransferHandler") != null;

                // The order of these AddChild calls is the order of the members in the emitted
                // initializer. It has to match the member order of
                // Fr_59_Elmerex_LowLevelConfSetType.
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrErrorIntpLineSelect", getulFrErrorIntpLineSelect(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrStatusIntpLineSelect", getulFrStatusIntpLineSelect(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrErrorIntpEnable", getulFrErrorIntpEnable(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrStatusIntpEnable", getulFrStatusIntpEnable(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrIntpLineEnable", getulFrIntpLineEnable(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrStopWatchConfig", getulFrStopWatchConfig(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrSUCC1Config", getulFrSUCC1Config(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrSUCC2Config", getulFrSUCC2Config(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrSUCC3Config", getulFrSUCC3Config()));
                // NEM, PRTC2, GTUC2, GTUC7, GTUC8, GTUC9 and GTUC11 take no controller argument.
                // Their helpers below read only FrIf parameters from Repo, and GTUC11 reads none,
                // so every controller gets the same word for these members.
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrNEMConfig", getulFrNEMConfig()));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrPRTC1Config", getulFrPRTC1Config(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrPRTC2Config", getulFrPRTC2Config()));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrMHDCConfig", getulFrMHDCConfig(frController)));
                // GTUC1 to GTUC11 are added in numeric order. Each getter returns its word already
                // formatted as a literal such as "0x00030D40UL".
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrGTUC1Config", getulFrGTUC1Config(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrGTUC2Config", getulFrGTUC2Config()));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrGTUC3Config", getulFrGTUC3Config(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrGTUC4Config", getulFrGTUC4Config(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrGTUC5Config", getulFrGTUC5Config(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrGTUC6Config", getulFrGTUC6Config(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrGTUC7Config", getulFrGTUC7Config()));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrGTUC8Config", getulFrGTUC8Config()));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrGTUC9Config", getulFrGTUC9Config()));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrGTUC10Config", getulFrGTUC10Config(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrGTUC11Config", getulFrGTUC11Config()));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrMRCConfig", getulFrMRCConfig(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrFRFConfig", getulFrFRFConfig(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrFRFMConfig", getulFrFRFMConfig(frController)));
                listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrFCLConfig", getulFrFCLConfig(frController)));

                // The optional members always follow the 28 fixed ones, in the order input, output
                // pointer, FIFO. A controller with all three groups gets 33 members; one with none
                // gets 28.
                if (existInputMap)
                {
                    listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrInputTxConfReg", getulFrInputTxConfReg(frController)));
                    listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrInpPtrTblBaseAddReg", getulFrInpPtrTblBaseAddReg(frController)));
                }

                if (existOutputRxMap)
                {
                    listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrOptPtrTblBaseAddReg", getulFrOptPtrTblBaseAddReg(frController)));
                }

                if (existOutputRxFifoMap)
                {
                    listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrOutputTxConfReg", getulFrOutputTxConfReg(frController)));
                    listLowLevelConfig.Childs[index].AddChild(new BaseIntermediateItem("ulFrFIFOPtrTblBaseAddReg", getulFrFIFOPtrTblBaseAddReg(frController)));
                }
            }
            // With an empty ListFrControllers the parent is returned without children.
            return listLowLevelConfig;
        }
        #endregion

        #region Compute the Fr_59_Elmerex_GaaCtrlFrameHeaderConfig intermediate item
        /// <summary>
        /// For each controller this builds one FrIfConfig[n] child, holding a ConfigFrame[m] child
        /// per frame. Each ConfigFrame[m] has Parameter[0] to Parameter[16], whose values are the
        /// strings from getFrameConfig.
        /// </summary>
        [IntermediateItem(2744)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGaaCtrlFrameHeaderConfig()
        {
            BaseIntermediateItem configFrameHeaderConfig = new BaseIntermediateItem("Fr_59_Elmerex_GaaCtrl_FrameHeaderConfig", string.Empty);

            //Get Frame list for every controllers
            foreach (Container frController in ListFrControllers)
            {
                // Frames are taken from the FrIf controller container that this controller
                // references, not from the controller container itself.
                Container frIfController = FrX2xUtils.GetFrIfControllerReference(frController);
                // Kept as long for the FrIfConfig name and for getFrameConfig. It is converted to
                // int through int.Parse wherever it indexes Childs.
                long controllerParameter = frController.GetParameterValue("FrCtrlIdx").Value<long>();
                //generate element
                configFrameHeaderConfig.AddChild(new BaseIntermediateItem(string.Format("{0}[{1}]", "FrIfConfig", controllerParameter), string.Empty));
                //Get Frame list by Fr controller
                IList<Container> frameList = checkFrameList(frIfController.GetChildsByDefName("FrIfLPdu"));

                //Generate value for config data
                foreach(Container frame in frameList)
                {
                    //Get information of this frame
                    int frameParameter = int.Parse(frame.GetParameterValue("FrIfLPduIdx").Value<long>().ToString());
                    //Generate lower level config data for element
                    List<string> configData = getFrameConfig(frController, frame, frameParameter, controllerParameter);
                    //Element configdata for every frame
                    configFrameHeaderConfig.Childs[int.Parse(controllerParameter.ToString())].AddChild(new BaseIntermediateItem(string.Format("{0}[{1}]", "ConfigFrame", frameParameter), string.Empty));
                    // Parameter numbering restarts at 0 for every frame and follows the list order
                    // fixed in getFrameConfig, so Parameter[0] is the frame id string and
                    // Parameter[16] the reconfigurable flag.
                    int indexOfRow = 0;
                    foreach(string str in configData)
                    {
                        // Childs[frameParameter] assumes that checkFrameList returns the frames in
                        // FrIfLPduIdx order starting at 0, so the ConfigFrame[m] just added sits
                        // at position m. Example: frames 0, 1, 2 on controller 1 put frame 2's id
                        // at FrIfConfig[1]/ConfigFrame[2]/Parameter[0].
                        configFrameHeaderConfig.Childs[int.Parse(controllerParameter.ToString())].Childs[frameParameter].AddChild(new BaseIntermediateItem(string.Format("{0}[{1}]", "Parameter", indexOfRow), str));
                        indexOfRow++;
                    }
                }
            }
            // A controller without frames keeps an empty FrIfConfig[n] child.
            return configFrameHeaderConfig;
        }
        #endregion

        #region Compute the Fr_59_Elmerex_GaaCtrlRegSet intermediate item

        /// <summary>
        /// Computes the value of the Fr_59_Elmerex_GaaCtrlRegSet intermediate item.
        /// </summary>
        /// <remarks>
        /// Array of register sets associated to the available controllers.
        /// </remarks>
        /// <returns>Fr_59_Elmerex_GaaCtrlRegSet intermediate item.</returns>
        [IntermediateItem(2856)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGaaCtrlRegSet()
        {
            //Register names and their types
            Dictionary<string, string> RegMCU32group = new Dictionary<string, string>()
            {
                { "FROC", "Fr_59_Elmerex_OperationRegType" },
                { "FRLCK", "uint32" },
                { "FREIR", "Fr_59_Elmerex_InterruptRegType" },
                { "FRT0C", "Fr_59_Elmerex_TimerRegType" },
                { "FRSUCC1", "Fr_59_Elmerex_CCControlRegType" },
                { "FRCCSV", "Fr_59_Elmerex_CCStatusRegType" },
                { "FRMRC", "Fr_59_Elmerex_MessageBufferControlRegType" },
                { "FRMHDS", "Fr_59_Elmerex_MessageBufferStatusRegType" },
                { "FRWRDS1", "Fr_59_Elmerex_InputBufferRegType" },
                { "FRRDDS1", "Fr_59_Elmerex_OutputBufferRegType" },
                { "FRITC", "Fr_59_Elmerex_DataTransferControlRegType" },
                { "FRITS", "Fr_59_Elmerex_DataTransferStatusRegType" },
                { "FRT2C", "uint32" },
            };

            //declare new item
            BaseIntermediateItem ctrlRegSet = new BaseIntermediateItem("Fr_59_Elmerex_GaaCtrlRegSet", "Fr_59_Elmerex_RegisterSetType");

            //Add all declare of BaseIntermediateItem
            foreach (Container frController in ListFrControllers)
            {
                //Get available of controller
                int contrId = int.Parse(frController.GetParameterValue("FrCtrlIdx").Value<long>().ToString());
                // First pass, as in the low-level config: pCtrlRegSet placeholders that the second
                // loop fills by position.
                ctrlRegSet.AddChild(new BaseIntermediateItem("pCtrlRegSet" + contrId, string.Empty));
            }

            //Generate value of CtrlRegSet
            foreach (Container frController in ListFrControllers)
            {
                //Get available of controller
                int contrId = int.Parse(frController.GetParameterValue("FrCtrlIdx").Value<long>().ToString());
                //Get Fr controller select item
                ItemValue frControllerSelect = frController.GetParameterValue("FrControllerSelect");
                // Selects block 1 only for the exact text FR_FLXA1. Any other text, or a missing
                // FrControllerSelect parameter (the ?. then yields null), selects 0. The chosen
                // number is passed to computeRegAddr for every register of this controller.
                int indexOfChannel = ("FR_FLXA1" == frControllerSelect?.Value<string>()) ? 1 : 0;
                //Compute all registers address
                foreach (KeyValuePair<string, string> item in RegMCU32group)
                {
                    // Adds one member per dictionary entry, in the dictionary's enumeration order.
                    // The name is the resource string "PRE_" plus the register key, for example
                    // PRE_FROC. The value is what computeRegAddr builds from the key, its type
                    // name and the block number. ResourceManager.GetString returns null for a
                    // missing key, so each register key needs a matching PRE_ resource.
                    ctrlRegSet.Childs[contrId].AddChild(new BaseIntermediateItem(FrResources.ResourceManager.GetString(string.Format("PRE_{0}", item.Key)), computeRegAddr(item.Key, item.Value, indexOfChannel)));
                }
            }

            // Each controller child ends up with 13 members, one per register key in the
            // dictionary.
            return ctrlRegSet;
        }
        #endregion

        #region Compute the Fr_59_Elmerex_GaaDemEventId intermediate item

        /// <summary>
        /// Computes the value of the Fr_59_Elmerex_GaaDemEventId intermediate item.
        /// </summary>
        /// <remarks>
        /// DEM event ID used by the Fr driver to report errors.
        /// </remarks>
        /// <returns>Fr_59_Elmerex_GaaDemEventId intermediate item.</returns>
        [IntermediateItem(2984)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGaaDemEventId()
        {
            // The parent gets pDemEventId placeholders, which the second loop fills by FrCtrlIdx.
            BaseIntermediateItem DemEventId = new BaseIntermediateItem("Fr_59_Elmerex_GaaDemEventId", "Fr_59_Elmerex_DemEventIdType");
            //Generate declare of DemEvent
            foreach (Container frController in ListFrControllers)
            {
                long temp = frController.GetParameterValue("FrCtrlIdx").Value<long>();
                DemEventId.AddChild(new BaseIntermediateItem("pDemEventId" + temp, ""));
            }

            //Generate value of DemEvent
            foreach (Container frController in ListFrControllers)
            {
                int index = int.Parse(frController.GetParameterValue("FrCtrlIdx").Value<long>().ToString());
                // Both event items are looked up in Interdata by path. They must already exist
                // there, with one child per controller at the same position as the index used
                // here.
                BaseIntermediateItem eventIdCtrlTestResult = Interdata.GetItemByPath("/FR_59_ELMEREX_E_CTRL_TESTRESULT");
                BaseIntermediateItem eventIdReadTimeoutFail = Interdata.GetItemByPath("/FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE");
                // If a child's value is the FR_59_ELMEREX_DEM_NOT_CONFIGURED marker, that marker
                // is passed through; otherwise the child's name is used. Example: a configured
                // child named E1 yields "E1" plus the bracket suffix added below, and an
                // unconfigured one yields the marker plus that suffix.
                string ctrlTestResult = eventIdCtrlTestResult.Childs[index].Value.Equals("FR_59_ELMEREX_DEM_NOT_CONFIGURED") ? eventIdCtrlTestResult.Childs[index].Value : eventIdCtrlTestResult.Childs[index].Name;
                string readTimeoutFail = eventIdReadTimeoutFail.Childs[index].Value.Equals("FR_59_ELMEREX_DEM_NOT_CONFIGURED") ? eventIdReadTimeoutFail.Childs[index].Value : eventIdReadTimeoutFail.Childs[index].Name;

                // Member names come from PRE_ resources, and both values get the instance bracket
                // suffix from BasicConfiguration.ToInstanceValue. The test-result member is always
                // placed before the read-timeout member.
                DemEventId.Childs[index].AddChild(new BaseIntermediateItem(FrResources.ResourceManager.GetString(string.Format("PRE_{0}", "FR_59_ELMEREX_E_CTRL_TESTRESULT")), string.Format("{0}{1}", ctrlTestResult, BasicConfiguration.ToInstanceValue(AppendType.BracketValue))));
                DemEventId.Childs[index].AddChild(new BaseIntermediateItem(FrResources.ResourceManager.GetString(string.Format("PRE_{0}", "FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE")), string.Format("{0}{1}", readTimeoutFail, BasicConfiguration.ToInstanceValue(AppendType.BracketValue))));

            }

            return DemEventId;
        }
        #endregion

        #region Compute the Fr_59_Elmerex_GaaCtrlAbsTimerConfigs intermediate item

        /// <summary>
        /// Computes the value of the Fr_59_Elmerex_GaaCtrlAbsTimerConfigs intermediate item.
        /// </summary>
        /// <remarks>
        /// Array of Absolute Timer Configurations sets associated to the Channels.
        /// </remarks>
        /// <returns>Fr_59_Elmerex_GaaCtrlAbsTimerConfigs intermediate item.</returns>
        [IntermediateItem(3070)]
        protected virtual BaseIntermediateItem[] ComputeFr59ElmerexGaaCtrlAbsTimerConfigs()
        {
            // Unlike the other Compute methods, this one returns a flat array: one top-level item
            // per controller, in ListFrControllers order, with no common parent.
            List<BaseIntermediateItem> lstAbsTimerConfigs = new List<BaseIntermediateItem>();

            foreach (Container frController in ListFrControllers)
            {
                int index = int.Parse(frController.GetParameterValue("FrCtrlIdx").Value<long>().ToString());
                // The name zero-pads the controller index to two digits. Index 3 gives
                // "Fr_59_Elmerex_GaaCtrl_03_AbsTimerConfig".
                BaseIntermediateItem absTimerConfigs = new BaseIntermediateItem(string.Format("{0}{1}{2:D2}{3}", "Fr_59_Elmerex_GaaCtrl", "_", index, "_") + string.Format("{0}", "AbsTimerConfig"), "Fr_59_Elmerex_AbsTimerConfigType");
                // Timers are sorted by FrAbsTimerIdx so that the child added for index k sits at
                // position k. This holds only when the indices run 0, 1, 2 without gaps or
                // duplicates. A controller without timers yields an item with no children.
                IList<Container> listTimers = frController.GetChildsByDefName("FrAbsoluteTimer", 1).OrderBy(x => x.GetParameterValue("FrAbsTimerIdx").Value<long>()).ToList();

                foreach (Container item in listTimers)
                {
                    long absTimerIndex = item.GetParameterValue("FrAbsTimerIdx").Value<long>();
                    // The placeholder FrAbsTimerIdx followed by k receives the two enum members
                    // below.
                    absTimerConfigs.AddChild(new BaseIntermediateItem("FrAbsTimerIdx" + absTimerIndex, string.Empty));

                    // The enum literal is "FR_59_ELMEREX_" plus the configured text plus the
                    // instance bracket suffix. A configured value of X becomes FR_59_ELMEREX_X
                    // followed by the suffix.
                    string timerSelection = item.GetParameterValue("FrTimerSelection").Value<string>();
                    string timerModeSelect = item.GetParameterValue("FrTimerModeSelect").Value<string>();

                    // enTimerSelection is always added before enTimerModeSelect, and both use the
                    // same prefix and suffix pattern.
                    absTimerConfigs.Childs[(int)absTimerIndex].AddChild(
                        new BaseIntermediateItem("enTimerSelection", "FR_59_ELMEREX_" + timerSelection
                                                     + string.Format("{0}", BasicConfiguration.ToInstanceValue(AppendType.BracketValue))));

                    absTimerConfigs.Childs[(int)absTimerIndex].AddChild(
                        new BaseIntermediateItem("enTimerModeSelect", "FR_59_ELMEREX_" + timerModeSelect
                                                     + string.Format("{0}", BasicConfiguration.ToInstanceValue(AppendType.BracketValue))));
                }
                // Items are added whether or not the controller has timers, so the array length
                // equals the controller count.
                lstAbsTimerConfigs.Add(absTimerConfigs);
            }
            BaseIntermediateItem[] arrayAbsTimerConfigs = lstAbsTimerConfigs.ToArray();
            return arrayAbsTimerConfigs;
        }
        #endregion

        #region Compute the Info003Message intermediate item

        /// <summary>
        /// Computes the value of the Info003Message intermediate item.
        /// </summary>
        /// <remarks>
        /// Compute message of Info003Message.
        /// </remarks>
        /// <returns>Info003Message item intermediate item.</returns>
        [IntermediateItem(3140)]
        protected virtual BaseIntermediateItem ComputeInfo003Message()
        {
            // Children are named "0", "1", ... in the enumeration order of Inf003Message, and each
            // holds one message text. An empty collection gives an item with no children.
            BaseIntermediateItem listMessage = new BaseIntermediateItem("Info003Message", string.Empty);
            int index = 0;
            foreach (var item in Inf003Message)
            {
                listMessage.AddChild(new BaseIntermediateItem(index.ToString(), item));
                index++;
            }

            return listMessage;
        }
        #endregion

        #region Compute common method

        /// <summary>
        /// Computes the value of the FrameLowLevelConfig for every frame.
        /// </summary>
        /// <remarks>
        /// Array of Low Level Configuration sets associated to the available frame.
        /// </remarks>
        /// <returns> the value of the FrameLowLevelConfig</returns>
        private List<string> getFrameConfig(Container frController, Container frame, int frameIndex, long contrIndex = 0)
        {
            // The order of this list fixes the Parameter[i] numbering in the frame header item,
            // with 17 entries. The helpers take their arguments in different orders: getusFrameId
            // takes controller then frame, while getusDataPointer takes frame then controller.
            // Each call must follow its own signature.
            List<string> configFrameHeader = new List<string>()
            {
                getusFrameId(contrIndex,frameIndex),
                getusDataPointer(frameIndex,contrIndex),
                getusHeaderCrc(frame,contrIndex),
                getusFrIfDemFTSlotStatus(frame,contrIndex),
                getucMsgBuffer(contrIndex,frameIndex),
                getucPpit(frame),
                getucCycleCode(frame),
                getucChannelFilter(frame),
                getPduType(frame),
                getucTransmissionMode (frame, frController),
                getucMsgBufferInterrupt(frame, frController),
                getucPayloadLength(frController,frame),
                getblBufferReConfig(frameIndex,contrIndex),
                getblAllowDynLength(frame),
                getblIsFIFOConfig(frController,frameIndex),
                getblIsFrIfDemFTSlotStatusConfig(frame),
                getblFrIfReconfigurable(frame)
            };
            return configFrameHeader;
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrNEMConfig.
        /// </summary>
        /// <remarks>
        /// Compute NEM configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrNEMConfig()
        {
            // Only the FrIf network management vector length is used, shifted by 0, so the word is
            // that length in hex. A length of 12 gives "0x0000000CUL".
            long ulFrNEMConfig = 0;
            long FrIfGNetworkManagementVectorLength = Repo.GetParameterValue("FrIf", "FrIfGNetworkManagementVectorLength").Value<long>();
            ulFrNEMConfig = ulFrNEMConfig | (FrIfGNetworkManagementVectorLength << 0);

            // "0" plus "x{0:X8}" plus "UL" produces an uppercase hex literal padded to at least 8
            // digits. A value needing more than 32 bits prints with more digits. Every get helper
            // below ends with this same format.
            return "0" + string.Format("x{0:X8}", ulFrNEMConfig) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrPRTC1Config.
        /// </summary>
        /// <remarks>
        /// Compute PRTC1 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrPRTC1Config(Container frController)
        {
            long ulFrPRTC1Config = 0;
            // Holds the bits chosen by the microtick and sample-count combination below; it starts
            // at 0.
            long key_stopPer = 0;

            long FrIfGdTSSTransmitter = Repo.GetParameterValue("FrIf", "FrIfGdTSSTransmitter").Value<long>();
            long FrIfGdCasRxLowMax = Repo.GetParameterValue("FrIf", "FrIfGdCasRxLowMax").Value<long>();
            string FrPdMicrotick = frController.GetParameterValue("FrPdMicrotick").Value<string>();
            string FrPSamplesPerMicrotick = frController.GetParameterValue("FrPSamplesPerMicrotick").Value<string>();
            long FrIfGdWakeupRxWindow = Repo.GetParameterValue("FrIf", "FrIfGdWakeupRxWindow").Value<long>();
            long FrPWakeupPattern = frController.GetParameterValue("FrPWakeupPattern").Value<long>();

            ulFrPRTC1Config = ulFrPRTC1Config | (FrIfGdTSSTransmitter << 0);
            // Fields are joined with | and + alike. Adding a shifted value equals OR-ing it only
            // while each lower field stays below 1 << that shift. For example, TSSTransmitter must
            // stay below 16 so it doesn't carry into the CasRxLowMax field at bit 4.
            ulFrPRTC1Config = ulFrPRTC1Config + (FrIfGdCasRxLowMax << 4);

            // Three combinations are recognised. T12_5NS with N2SAMPLES leaves key_stopPer at 0,
            // and so does any unmatched pair. T25NS with N1SAMPLES sets 0x4000 (bit 14), and T50NS
            // with N1SAMPLES sets 0x8000 (bit 15).
            if (FrPdMicrotick.Equals("T12_5NS") && FrPSamplesPerMicrotick.Equals("N2SAMPLES"))
            {
                key_stopPer = 0x0000L;
            }
            else if (FrPdMicrotick.Equals("T25NS") && FrPSamplesPerMicrotick.Equals("N1SAMPLES"))
            {
                key_stopPer = 0x4000L;
            }
            else if (FrPdMicrotick.Equals("T50NS") && FrPSamplesPerMicrotick.Equals("N1SAMPLES"))
            {
                key_stopPer = 0x8000L;
            }

            ulFrPRTC1Config = ulFrPRTC1Config | key_stopPer;
            ulFrPRTC1Config = ulFrPRTC1Config + (FrIfGdWakeupRxWindow << 16);


            // Example: TSSTransmitter 10, CasRxLowMax 87, T25NS with N1SAMPLES, WakeupRxWindow 301
            // and wakeup pattern 33. The word grows as 0x57A, then 0x457A, then 0x012D457A, then
            // 0x852D457A, printed as "0x852D457AUL".
            ulFrPRTC1Config = ulFrPRTC1Config + (FrPWakeupPattern << 26);
            return "0" + string.Format("x{0:X8}", ulFrPRTC1Config) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrPRTC2Config.
        /// </summary>
        /// <remarks>
        /// Compute PRTC2 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrPRTC2Config()
        {
            long ulFrPRTC2Config = 0;
            long FrIfGdWakeupRxIdle = Repo.GetParameterValue("FrIf", "FrIfGdWakeupRxIdle").Value<long>();
            long FrIfGdWakeupRxLow = Repo.GetParameterValue("FrIf", "FrIfGdWakeupRxLow").Value<long>();
            long FrIfGdWakeupTxIdle = Repo.GetParameterValue("FrIf", "FrIfGdWakeupTxIdle").Value<long>();
            long FrIfGdWakeupTxActive = Repo.GetParameterValue("FrIf", "FrIfGdWakeupTxActive").Value<long>();

            // Four FrIf fields start at bits 0, 8, 16 and 24. Example: RxIdle 59, RxLow 55, TxIdle
            // 180 and TxActive 60 give 0x3CB4373B.
            ulFrPRTC2Config = ulFrPRTC2Config | (FrIfGdWakeupRxIdle << 0);
            ulFrPRTC2Config = ulFrPRTC2Config + (FrIfGdWakeupRxLow << 8);
            ulFrPRTC2Config = ulFrPRTC2Config + (FrIfGdWakeupTxIdle << 16);
            ulFrPRTC2Config = ulFrPRTC2Config + (FrIfGdWakeupTxActive << 24);
            return "0" + string.Format("x{0:X8}", ulFrPRTC2Config) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrMHDCConfig.
        /// </summary>
        /// <remarks>
        /// Compute MHDC configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrMHDCConfig(Container frController)
        {
            long ulFrMHDCConfig = 0;
            long FrIfGPayloadLengthStatic = Repo.GetParameterValue("FrIf", "FrIfGPayloadLengthStatic").Value<long>();
            long FrPLatestTx = frController.GetParameterValue("FrPLatestTx").Value<long>();

            // The FrIf static payload length fills the low half and the controller's FrPLatestTx
            // starts at bit 16. Example: 16 and 200 give "0x00C80010UL".
            ulFrMHDCConfig = ulFrMHDCConfig | (FrIfGPayloadLengthStatic << 0);
            ulFrMHDCConfig = ulFrMHDCConfig + (FrPLatestTx << 16);
            return "0" + string.Format("x{0:X8}", ulFrMHDCConfig) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrGTUC1Config.
        /// </summary>
        /// <remarks>
        /// Compute GTUC1 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrGTUC1Config(Container frController)
        {
            long ulFrGTUC1Config = 0;
            long FrPMicroPerCycle = frController.GetParameterValue("FrPMicroPerCycle").Value<long>();
            // The word is FrPMicroPerCycle unchanged, overwriting the initial 0. Example: 200000
            // prints as "0x00030D40UL".
            ulFrGTUC1Config = FrPMicroPerCycle;
            return "0" + string.Format("x{0:X8}", ulFrGTUC1Config) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrGTUC2Config.
        /// </summary>
        /// <remarks>
        /// Compute GTUC2 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrGTUC2Config()
        {
            long ulFrGTUC2Config = 0;
            long FrIfGMacroPerCycle = Repo.GetParameterValue("FrIf", "FrIfGMacroPerCycle").Value<long>();
            long FrIfGSyncFrameIDCountMax = Repo.GetParameterValue("FrIf", "FrIfGSyncFrameIDCountMax").Value<long>();
            // Macroticks per cycle fill the low half and the sync frame id count starts at bit 16.
            // Example: 5000 and 15 give 0x000F1388.
            ulFrGTUC2Config = ulFrGTUC2Config | (FrIfGMacroPerCycle << 0);
            ulFrGTUC2Config = ulFrGTUC2Config + (FrIfGSyncFrameIDCountMax << 16);


            return "0" + string.Format("x{0:X8}", ulFrGTUC2Config) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrGTUC3Config.
        /// </summary>
        /// <remarks>
        /// Compute GTUC3 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrGTUC3Config(Container frController)
        {
            long ulFrGTUC3Config = 0;
            long FrPMicroInitialOffsetA = frController.GetParameterValue("FrPMicroInitialOffsetA").Value<long>();
            long FrPMicroInitialOffsetB = frController.GetParameterValue("FrPMicroInitialOffsetB").Value<long>();
            long FrPMacroInitialOffsetA = frController.GetParameterValue("FrPMacroInitialOffsetA").Value<long>();
            long FrPMacroInitialOffsetB = frController.GetParameterValue("FrPMacroInitialOffsetB").Value<long>();
           
            // The two microtick offsets take bits 0 and 8, and the two macrotick offsets take bits
            // 16 and 24. Example: 31, 31, 11 and 11 give 0x0B0B1F1F.
            ulFrGTUC3Config = ulFrGTUC3Config | (FrPMicroInitialOffsetA << 0);
            ulFrGTUC3Config = ulFrGTUC3Config + (FrPMicroInitialOffsetB << 8);
            ulFrGTUC3Config = ulFrGTUC3Config + (FrPMacroInitialOffsetA << 16);
            ulFrGTUC3Config = ulFrGTUC3Config + (FrPMacroInitialOffsetB << 24);

            return "0" + string.Format("x{0:X8}", ulFrGTUC3Config) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrGTUC4Config.
        /// </summary>
        /// <remarks>
        /// Compute GTUC4 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrGTUC4Config(Container frController)
        {
            long ulFrGTUC4Config = 0;
            long FrIfGMacroPerCycle = Repo.GetParameterValue("FrIf", "FrIfGMacroPerCycle").Value<long>();
            long FrIfGdNit = Repo.GetParameterValue("FrIf", "FrIfGdNit").Value<long>();
            long FrPOffsetCorrectionStart = frController.GetParameterValue("FrPOffsetCorrectionStart").Value<long>();

            // Both fields are stored minus one. The low half is macroticks per cycle minus Nit
            // minus 1, and the high half is offset correction start minus 1. Example: 5000, 100
            // and 4980 give 4899 = 0x1323 and 4979 = 0x1373, so 0x13731323. An offset correction
            // start of 0 gives -1 << 16, a negative long, which X8 prints as 16 hex digits.
            ulFrGTUC4Config = ulFrGTUC4Config | (FrIfGMacroPerCycle - FrIfGdNit - 1);
            ulFrGTUC4Config = ulFrGTUC4Config + ((FrPOffsetCorrectionStart - 1) << 16);

            return "0" + string.Format("x{0:X8}", ulFrGTUC4Config) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrGTUC5Config.
        /// </summary>
        /// <remarks>
        /// Compute GTUC5 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrGTUC5Config(Container frController)
        {
            long ulFrGTUC5Config = 0;
            long FrPDelayCompensationA = frController.GetParameterValue("FrPDelayCompensationA").Value<long>();
            long FrPDelayCompensationB = frController.GetParameterValue("FrPDelayCompensationB").Value<long>();
            long FrPClusterDriftDamping = frController.GetParameterValue("FrPClusterDriftDamping").Value<long>();
            long FrPDecodingCorrection = frController.GetParameterValue("FrPDecodingCorrection").Value<long>();
           
            // Fields start at bits 0, 8, 16 and 24. Example: delay compensation A 1, B 1, drift
            // damping 2 and decoding correction 48 give 0x30020101.
            ulFrGTUC5Config = ulFrGTUC5Config | (FrPDelayCompensationA << 0);
            ulFrGTUC5Config = ulFrGTUC5Config + (FrPDelayCompensationB << 8);
            ulFrGTUC5Config = ulFrGTUC5Config + (FrPClusterDriftDamping << 16);
            ulFrGTUC5Config = ulFrGTUC5Config + (FrPDecodingCorrection << 24);

            return "0" + string.Format("x{0:X8}", ulFrGTUC5Config) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrGTUC6Config.
        /// </summary>
        /// <remarks>
        /// Compute GTUC6 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrGTUC6Config(Container frController)
        {
            long ulFrGTUC6Config = 0;
            long FrPdAcceptedStartupRange = frController.GetParameterValue("FrPdAcceptedStartupRange").Value<long>();
            long FrPRateCorrectionOut = frController.GetParameterValue("FrPRateCorrectionOut").Value<long>();
            
            // Example: accepted startup range 212 and rate correction out 601 give 0x025900D4.
            ulFrGTUC6Config = ulFrGTUC6Config | (FrPdAcceptedStartupRange << 0);
            // FrPRateCorrectionOut also fills the upper half of GTUC10, so changing that parameter
            // changes both words.
            ulFrGTUC6Config = ulFrGTUC6Config + (FrPRateCorrectionOut << 16);
            return "0" + string.Format("x{0:X8}", ulFrGTUC6Config) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrGTUC7Config.
        /// </summary>
        /// <remarks>
        /// Compute GTUC7 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrGTUC7Config()
        {
            long ulFrGTUC7Config = 0;
            long FrIfGdStaticSlot = Repo.GetParameterValue("FrIf", "FrIfGdStaticSlot").Value<long>();
            long FrIfGNumberOfStaticSlots = Repo.GetParameterValue("FrIf", "FrIfGNumberOfStaticSlots").Value<long>();
            // Example: static slot length 61 and 60 static slots give 0x003C003D.
            ulFrGTUC7Config = ulFrGTUC7Config | (FrIfGdStaticSlot << 0);
            ulFrGTUC7Config = ulFrGTUC7Config + (FrIfGNumberOfStaticSlots << 16);

            return "0" + string.Format("x{0:X8}", ulFrGTUC7Config) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrGTUC8Config.
        /// </summary>
        /// <remarks>
        /// Compute GTUC8 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrGTUC8Config()
        {
            long ulFrGTUC8Config = 0;
            long FrIfGdMinislot = Repo.GetParameterValue("FrIf", "FrIfGdMinislot").Value<long>();
            long FrIfGNumberOfMinislots = Repo.GetParameterValue("FrIf", "FrIfGNumberOfMinislots").Value<long>();
            // Example: minislot length 22 and 50 minislots give 0x00320016.
            ulFrGTUC8Config = ulFrGTUC8Config | (FrIfGdMinislot << 0);
            ulFrGTUC8Config = ulFrGTUC8Config + (FrIfGNumberOfMinislots << 16);

            return "0" + string.Format("x{0:X8}", ulFrGTUC8Config) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrGTUC9Config.
        /// </summary>
        /// <remarks>
        /// Compute GTUC9 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrGTUC9Config()
        {
            long ulFrGTUC9Config = 0;
            long FrIfGdActionPointOffset = Repo.GetParameterValue("FrIf", "FrIfGdActionPointOffset").Value<long>();
            long FrIfGdMiniSlotActionPointOffset = Repo.GetParameterValue("FrIf", "FrIfGdMiniSlotActionPointOffset").Value<long>();
            long FrIfGdDynamicSlotIdlePhase = Repo.GetParameterValue("FrIf", "FrIfGdDynamicSlotIdlePhase").Value<long>();
            // Fields start at bits 0, 8 and 16. Example: action point offset 5, minislot action
            // point offset 3 and idle phase 1 give 0x00010305.
            ulFrGTUC9Config = ulFrGTUC9Config | (FrIfGdActionPointOffset << 0);
            ulFrGTUC9Config = ulFrGTUC9Config + (FrIfGdMiniSlotActionPointOffset << 8);
            ulFrGTUC9Config = ulFrGTUC9Config + (FrIfGdDynamicSlotIdlePhase << 16);

            return "0" + string.Format("x{0:X8}", ulFrGTUC9Config) + "UL";

        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrGTUC10Config.
        /// </summary>
        /// <remarks>
        /// Compute GTUC10 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrGTUC10Config(Container frController)
        {
            long ulFrGTUC10Config = 0;
            long FrPOffsetCorrectionOut = frController.GetParameterValue("FrPOffsetCorrectionOut").Value<long>();
            long FrPRateCorrectionOut = frController.GetParameterValue("FrPRateCorrectionOut").Value<long>();
            // Example: offset correction out 127 and rate correction out 601 give 0x0259007F.
            ulFrGTUC10Config = ulFrGTUC10Config | (FrPOffsetCorrectionOut << 0);
            ulFrGTUC10Config = ulFrGTUC10Config + (FrPRateCorrectionOut << 16);

            return "0" + string.Format("x{0:X8}", ulFrGTUC10Config) + "UL";
        }
        /// <summary>
        /// Compute the value of Fr_59_Elmerex_GaaLowLevelConfig.ulFrGTUC11Config.
        /// </summary>
        /// <remarks>
        /// Compute GTUC11 configuration value
        /// </remarks>
        /// <returns></returns>
        private string getulFrGTUC11Config()
        {
            // No parameter is read, so every controller gets "0x00000000UL".
            long ulFrGTUC11Config = 0;

            return "0" + string.Format("x{0:X8}", ulFrGTUC11Config) + "UL";
        }
        /// <summary>
        /// Compute the max value of a combine-dictionary.
        /// </summary>
        /// <remarks>
        /// Compute the max value
        /// </remarks>
        /// <returns></returns>
        private long getMax(Dictionary<int, int> Dic)
        {
            long max = 0;
            // A null or empty dictionary gives 0. Otherwise the result is the largest value (keys
            // are ignored), widened to long. For example, {1:4, 2:9} gives 9, and all-negative
            // values give a negative maximum.
            if ((null != Dic) && (0 != Dic.Count))
            {
                max = Dic.Values.Select(x => x).Max<int>();
            }
            return max;
        }
        #endregion
    }
}
#endregion
