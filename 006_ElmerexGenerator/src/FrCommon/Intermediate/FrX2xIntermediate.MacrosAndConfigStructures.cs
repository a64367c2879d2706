/*
 * Builds the intermediate items for the Fr driver's generated macros and configuration structures,
 * reading parameters through Repo from this module, from FrIf and from Dem. Each method returns a
 * named BaseIntermediateItem, or an array of them, whose value text is already C source such as
 * "(uint8)0x0A", "12.5F" or "&Fr_59_Elmerex_GaaControllerConfig[0]". Nested entries, such as per
 * controller, per configuration set or per timer, are added as children of a parent item. Most
 * per-controller methods walk ListFrControllers and build names and array indices from FrCtrlIdx.
 * Some outputs must agree with each other: the buffer reconfig count macros and the array
 * declarations that use them, and the pBufferReConfigStatus field, which shares the
 * getFrLPduSupport condition with the array block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elmerex.Generator.FrCommon.Utils;
using Elmerex.Generator.MCALConfGen;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using AppendType = Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.AppendType;

namespace Elmerex.Generator.FrCommon.Intermediate
{
    public partial class FrX2xIntermediate : BaseIntermediate
    {
        /// <summary>
        /// FR_59_ELMEREX_CTRL_TEST_COUNT
        /// </summary>
        [IntermediateItem(1284)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexCtrlTestCount()
        {
            // The two formats join into "(uint8)0x" followed by at least two uppercase hex digits,
            // so a FrCtrlTestCount of 10 gives "(uint8)0x0A". X2 only sets a minimum width, so 300
            // gives "(uint8)0x12C".
            var value = string.Format("({0}){1}x", "uint8", "0")
                        + string.Format("{0:X2}", Repo.GetParameterValue(BasicConfiguration.ModuleName, "FrCtrlTestCount").Value<long>());

            // The item name is the macro name, and the value is its replacement text.
            return new BaseIntermediateItem("FR_59_ELMEREX_CTRL_TEST_COUNT", value);
        }

        /// <summary>
        /// FR_59_ELMEREX_INSTANCE_ID_VALUE 
        /// </summary>
        [IntermediateItem(1319)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexIstanceIdValue()
        {
            // This uses the same cast-and-hex format as the test count, but reads FrIndex, so an
            // index of 2 gives "(uint8)0x02".
            var value = string.Format("({0}){1}x", "uint8", "0")
                        + string.Format("{0:X2}", Repo.GetParameterValue(BasicConfiguration.ModuleName, "FrIndex").Value<long>());

            return new BaseIntermediateItem("FR_59_ELMEREX_INSTANCE_ID_VALUE", value);
        }

        /// <summary>
        /// GDNIT
        /// </summary>
        [IntermediateItem(1354)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGdNit()
        {
            // This value is read from the FrIf module instead of this module, and it is padded to
            // four hex digits with a uint16 cast, so 1000 gives "(uint16)0x03E8".
            var value = string.Format("({0}){1}x", "uint16", "0")
                    + string.Format("{0:X4}", Repo.GetParameterValue("FrIf", "FrIfGdNit").Value<long>());

            return new BaseIntermediateItem("GDNIT", value);
        }

        /// <summary>
        /// GDBIT
        /// </summary>
        [IntermediateItem(1389)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGdBit()
        {
            // The parameter's text is appended unchanged to the FR_59_ELMEREX_ prefix, so it must
            // already be a valid suffix for a C identifier.
            var value = "FR_59_ELMEREX_"
                    + Repo.GetParameterValue("FrIf", "FrIfGdBit").Value<string>();

            return new BaseIntermediateItem("GDBIT", value);
        }

        /// <summary>
        /// GDCYCLE
        /// </summary>
        [IntermediateItem(1424)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGdCycle()
        {
            // DoubleToString turns the FrIf cycle value into text, and the appended F makes the
            // macro a C float literal.
            var value = StringUtils.DoubleToString(Repo.GetParameterValue("FrIf", "FrIfGdCycle").Value<double>()) + "F";

            return new BaseIntermediateItem("GDCYCLE", value);
        }

        /// <summary>
        /// GDSYMBOL_WINDOW
        /// </summary>
        [IntermediateItem(1459)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGdSymbolWindow()
        {
            // This uses the uint8 cast-and-hex pattern on FrIfGdSymbolWindow, so 5 gives
            // "(uint8)0x05".
            var value = string.Format("({0}){1}x", "uint8", "0")
                        + string.Format("{0:X2}", Repo.GetParameterValue("FrIf", "FrIfGdSymbolWindow").Value<long>());

            return new BaseIntermediateItem("GDSYMBOL_WINDOW", value);
        }

        /// <summary>
        /// GDMACRO_TICK
        /// </summary>
        [IntermediateItem(1494)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGdMacrotick()
        {
            // The macrotick is formatted the same way as GDCYCLE, as text from DoubleToString with
            // a trailing F.
            var value = StringUtils.DoubleToString(Repo.GetParameterValue("FrIf", "FrIfGdMacrotick").Value<double>()) + "F";

            return new BaseIntermediateItem("GDMACRO_TICK", value);
        }

        /// <summary>
        /// FR_59_ELMEREX_E_CTRL_TESTRESULT
        /// </summary>
        [IntermediateItem(1537)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexECtrlTestResult()
        {
            // The parent has an empty value, and the real content is the list of per-controller
            // children added below.
            var valueList = new BaseIntermediateItem("FR_59_ELMEREX_E_CTRL_TESTRESULT", string.Empty);

            // Children are added in the order of ListFrControllers, and each controller gets
            // exactly one child.
            foreach (var controller in this.ListFrControllers)
            {
                // FrCtrlIdx supplies only the numeric suffix of the entry name. It is not used for
                // lookup here.
                var ctrlIdx = controller.GetParameterValue("FrCtrlIdx").Value<long>();
                var eventParameter = "FR_59_ELMEREX_DEM_NOT_CONFIGURED";
                
                // The event stays FR_59_ELMEREX_DEM_NOT_CONFIGURED when there is no reference
                // container, when the reference is null or empty, or when the path does not
                // resolve in Dem. Every controller therefore always gets an entry.
                if (controller.Childs.Exists(x => x.DefinitionRef.EndsWith(@"/FrControllerDemEventParameterRefs")))
                {
                    // The lookup takes the first FrControllerDemEventParameterRefs child, at index
                    // 0, and reads its FR_E_CTRL_TESTRESULT reference.
                    var reference = controller.GetChildByDefName("FrControllerDemEventParameterRefs", 0).GetReferenceValue("FR_E_CTRL_TESTRESULT");
                    if (reference != null && !string.IsNullOrEmpty(reference.Value<string>()))
                    {
                        // The reference text is resolved as a short-name path inside the Dem
                        // module. A null result leaves the not-configured default in place.
                        var paramConfSet = Repo.GetContainerByShortNamePath("Dem", reference.Value<string>());
                        if (paramConfSet != null)
                        {
                            // The event symbol is built from the resolved Dem container's short
                            // name, so a container named CtrlTest gives
                            // DemConf_DemEventParameter_CtrlTest.
                            eventParameter = "DemConf_DemEventParameter_" + paramConfSet.ShortName;
                        }
                    }
                }
                
                // The entry name takes the controller index in two digits, so index 3 gives
                // FR_59_ELMEREX_E_CTRL_TESTRESULT_03. An index of 100 or more gives three digits.
                valueList.Childs.Add(new BaseIntermediateItem(string.Format("{0}_{1:D2}", "FR_59_ELMEREX_E_CTRL_TESTRESULT", ctrlIdx), eventParameter));
            }

            // The parent is returned with one child per controller. With no controllers, it has no
            // children.
            return valueList;
        }

        /// <summary>
        /// FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE
        /// </summary>
        [IntermediateItem(1618)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexEReadTimeoutFailure()
        {
            // This has the same structure as ComputeFr59ElmerexECtrlTestResult, but uses a
            // different Dem reference and a different entry prefix.
            var valueList = new BaseIntermediateItem("FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE", string.Empty);

            foreach (var controller in this.ListFrControllers)
            {
                var ctrlIdx = controller.GetParameterValue("FrCtrlIdx").Value<long>();
                var eventParameter = "FR_59_ELMEREX_DEM_NOT_CONFIGURED";
                
                // The same fallbacks apply: no reference container, a null or empty reference, or
                // an unresolved Dem path each leave FR_59_ELMEREX_DEM_NOT_CONFIGURED.
                if (controller.Childs.Exists(x => x.DefinitionRef.EndsWith(@"/FrControllerDemEventParameterRefs")))
                {
                    // The reference read here is FrDemReadTimeoutFailure, from the first reference
                    // container.
                    var reference = controller.GetChildByDefName("FrControllerDemEventParameterRefs", 0).GetReferenceValue("FrDemReadTimeoutFailure");
                    if (reference != null && !string.IsNullOrEmpty(reference.Value<string>()))
                    {
                        var paramConfSet = Repo.GetContainerByShortNamePath("Dem", reference.Value<string>());
                        if (paramConfSet != null)
                        {
                            eventParameter = "DemConf_DemEventParameter_" + paramConfSet.ShortName;
                        }
                    }
                }
                
                // The name has an underscore before the two-digit index, so index 0 gives
                // FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE_00.
                valueList.Childs.Add(new BaseIntermediateItem(string.Format("{0}_{1:D2}", "FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE", ctrlIdx), eventParameter));
            }

            return valueList;
        }

        /// <summary>
        /// FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT
        /// </summary>
        [IntermediateItem(1697)]
        protected virtual BaseIntermediateItem[] ComputeFr59ElmerexBufferReconfigStatusCount()
        {
            // This method returns a flat array with one standalone item per controller, not a
            // parent with children.
            var result = new List<BaseIntermediateItem>();
            foreach (var controller in this.ListFrControllers)
            {
                // The FrIf controller returned here is used on the next lines without a null
                // check.
                var refFrIfController = FrX2xUtils.GetFrIfControllerReference(controller);

                var ctrlIdx = controller.GetParameterValue("FrCtrlIdx").Value<long>();
                // checkFrameList runs over this FrIf controller's FrIfLPdu children. Only the size
                // of the returned list is used, written with a U suffix, so five entries give
                // "5U".
                var valueList = this.checkFrameList(refFrIfController.GetChildsByDefName("FrIfLPdu", 0));

                // There is no underscore between the name and the two-digit index, so index 1
                // gives FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT01. The array declaration built
                // in ComputeFr59ElmerexGaaCtrlBufReconfigStatus uses exactly this spelling, so
                // the two must change together.
                result.Add(new BaseIntermediateItem("FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT"
                                                              + string.Format("{0:D2}", ctrlIdx), valueList.Count.ToString() + "U"));
            }

            // With no controllers, the array is empty.
            return result.ToArray();
        }

        /// <summary>
        /// FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT
        /// </summary>
        [IntermediateItem(1748)]
        protected virtual BaseIntermediateItem[] ComputeFr59ElmerexFrameHeaderConfigCount()
        {
            // This loop mirrors ComputeFr59ElmerexBufferReconfigStatusCount step by step.
            var result = new List<BaseIntermediateItem>();
            foreach (var controller in this.ListFrControllers)
            {
                var refFrIfController = FrX2xUtils.GetFrIfControllerReference(controller);
                
                var ctrlIdx = controller.GetParameterValue("FrCtrlIdx").Value<long>();
                // The same checkFrameList call over the same FrIfLPdu children is used, so for
                // each controller this count equals the buffer reconfig status count.
                var valueList = this.checkFrameList(refFrIfController.GetChildsByDefName("FrIfLPdu", 0));
                // As with the reconfig count, there is no underscore before the index, so index 2
                // gives FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT02.
                result.Add(new BaseIntermediateItem("FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT"
                                                              + string.Format("{0:D2}", ctrlIdx), valueList.Count.ToString() + "U"));
            }

            return result.ToArray();
        }

        /// <summary>
        /// Api
        /// </summary>
        [IntermediateItem(1794)]
        protected virtual BaseIntermediateItem ComputeApiEnableDisable()
        {
            // FirstOrDefault passes the first pre-compile macro entry, or the type's default when
            // the list is empty, instead of throwing.
            return Repo.ComputeOnOffParams(ListPreCompileMacros.FirstOrDefault());
        }

        /// <summary>
        /// DemEvent
        /// </summary>
        [IntermediateItem(1827)]
        protected virtual BaseIntermediateItem ComputeDemEvent()
        {
            // The fixed index 1 selects the second pre-compile macro entry, so the list needs at
            // least two entries before this runs.
            int i = 1;
            return Repo.ComputeDemEventParams(this.ListPreCompileMacros[i]);
        }
        /// <summary>
        /// Fr_59_Elmerex_GaaCtrl#_BufReconfigStatus
        /// </summary>
        [IntermediateItem(1870)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGaaCtrlBufReconfigStatus()
        {
            // When this flag is false, the builder stays empty and the item's value is an empty
            // string.
            var flagSupport = this.getFrLPduSupport();

            var builder = new StringBuilder();
            if (flagSupport)
            {
                // The START_SEC define has to come before the memmap include that consumes it. The
                // STOP_SEC define and include at the end close the same section.
                builder.AppendLine(string.Format("{0} ", "#define") + string.Format("{0}", "FR_59_ELMEREX_START_SEC_VAR_NO_INIT_16"));
                builder.AppendLine(string.Format("{0} \"{1}\"", "#include", "Fr_59_Elmerex_Memmap.h"));
                foreach (var controller in this.ListFrControllers)
                {
                    // The index is written with D2 below, so controller 1 appears as 01 in the
                    // array name.
                    var ctrlIdx = controller.GetParameterValue("FrCtrlIdx").Value<long>();
                    builder.AppendLine(string.Empty);
                    // For controller 1, this writes "VAR (uint16, FR_VAR_NO_INIT)
                    // Fr_59_Elmerex_GaaCtrl_01" followed by the iterator text and
                    // "_BufReconfigStatus". The array size goes on the next line.
                    builder.AppendLine(string.Format("{0} ({1}, {2}) ", "VAR", "uint16", "FR_VAR_NO_INIT")
                                + "Fr_59_Elmerex_GaaCtrl_" + string.Format("{0:D2}{1}", ctrlIdx, BasicConfiguration.ToInstanceValue(AppendType.Iterator))
                                + "_BufReconfigStatus                                                 /* PRQA S 1504 # JV-01 */");
                    // The array size uses the per-controller count macro without an underscore
                    // before the index. It has to match the name built in
                    // ComputeFr59ElmerexBufferReconfigStatusCount.
                    builder.AppendLine("                         " + string.Format("[{0}", "FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT") + string.Format("{0:D2}];", ctrlIdx));
                    // A blank line separates the declarations of consecutive controllers.
                    builder.AppendLine(string.Empty);
                }
                // The STOP_SEC define is emitted once, after every controller's declaration.
                builder.AppendLine(string.Format("{0} ", "#define") + "FR_59_ELMEREX_STOP_SEC_VAR_NO_INIT_16");
                builder.AppendLine(string.Format("{0} \"{1}\"", "#include", "Fr_59_Elmerex_Memmap.h") + "                                                                                       /* PRQA S 5087 # JV-01 */");
            }

            // The whole text block, including all controllers, is the value of one item.
            return new BaseIntermediateItem("Fr_59_Elmerex_GaaCtrl_BufReconfigStatus", builder.ToString());
        }
        /// <summary>
        /// Config Pointer
        /// </summary>     
        [IntermediateItem(1944)]
        protected virtual BaseIntermediateItem ComputeFrConfig()
        {
            // The parent's value holds the element type name, and each child is one pointer
            // initializer.
            var result = new BaseIntermediateItem("Fr_Config", "Fr_59_Elmerex_ConfigType");
            // One Fr_Config child is produced for each FrMultipleConfiguration container found at
            // this level.
            var listFrMultiContainers = this.Repo.GetContainersByDefName(BasicConfiguration.ModuleName, "FrMultipleConfiguration", 0);
            foreach (var frMultiContainer in listFrMultiContainers)
            {
                // There is one pointer per FrMultipleConfiguration, indexed by its position in the
                // list. The second set gives "(&Fr_59_Elmerex_GaaConfiguration<iterator>[1])".
                result.AddChild(new BaseIntermediateItem("Fr_Config",
                    string.Format("(&{0}", "Fr_59_Elmerex_GaaConfiguration")
                    + string.Format("{0}", BasicConfiguration.ToInstanceValue(AppendType.Iterator))
                    + string.Format("[{0}])", listFrMultiContainers.IndexOf(frMultiContainer))));
            }

            // With no FrMultipleConfiguration containers, the parent has no children.
            return result;
        }

        /// <summary>
        /// Gaa Configuration
        /// </summary>     
        [IntermediateItem(2001)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGaaConfiguration()
        {
            // The parent value is again the type name, and each child below is one configuration
            // set named by its position.
            var result = new BaseIntermediateItem("Fr_59_Elmerex_GaaConfiguration", "Fr_59_Elmerex_ConfigType");
            var listFrMultiContainers = this.Repo.GetContainersByDefName(BasicConfiguration.ModuleName, "FrMultipleConfiguration", 0);
            foreach (var frMultiContainer in listFrMultiContainers)
            {
                // The position from IndexOf becomes the child's name ("0", "1", …) and the array
                // index used in pControllerConfig.
                int i = listFrMultiContainers.IndexOf(frMultiContainer);
                var configContainer = new BaseIntermediateItem(i.ToString(), string.Empty);
                // The start-of-TOC text is placed unchanged between "0x" and "UL", with no hex
                // conversion here.
                configContainer.AddChild(new BaseIntermediateItem("ulStartOfDbToc", string.Format("0x{0}", this.Repo.GetStartOfDbToc())
                                                                                        + string.Format("{0}", "UL")));
                // The index here is the configuration set's position, not a controller index. Set
                // 1 points at Fr_59_Elmerex_GaaControllerConfig with the iterator text and [1].
                configContainer.AddChild(new BaseIntermediateItem("pControllerConfig", string.Format("&{0}", "Fr_59_Elmerex_GaaControllerConfig")
                                                                                        + string.Format("{0}[{1}]", BasicConfiguration.ToInstanceValue(AppendType.Iterator), i)));
                result.AddChild(configContainer);
            }
            
            // Each child carries exactly two fields, ulStartOfDbToc and pControllerConfig, in that
            // order.
            return result;
        }
        /// <summary>
        /// Conf_FrAbsoluteTimer_FrAbsoluteTimer
        /// </summary>
        [IntermediateItem(2069)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexConfFrAbsoluteTimerFrAbsoluteTimer()
        {
             // The parent value is empty. Each FrAbsoluteTimer container becomes one named
             // constant.
             var result = new BaseIntermediateItem("Fr_59_ElmerexConf_FrAbsoluteTimer_FrAbsoluteTimer", string.Empty);
             var listFrAbsoluteTimerContainer = Repo.GetContainersByDefName(BasicConfiguration.ModuleName, "FrAbsoluteTimer", 0);
             foreach (var frAbsoluteTimerContainer in listFrAbsoluteTimerContainer)
             {
                 // FrAbsTimerIdx becomes the constant's value, with a U suffix.
                 var FrAbsTimerIdx = frAbsoluteTimerContainer.GetParameterValue("FrAbsTimerIdx").Value<long>();

                 // A timer with short name T1 and index 2 gives
                 // Fr_59_ElmerexConf_FrAbsoluteTimer_T1 with value "2U".
                 result.AddChild(new BaseIntermediateItem(string.Format("Fr_59_ElmerexConf_{0}_{1}", "FrAbsoluteTimer", frAbsoluteTimerContainer.ShortName), FrAbsTimerIdx + "U"));
             }
                return result;
        }

        /// <summary>
        /// Conf_FrController_FrController
        /// </summary>
        [IntermediateItem(2118)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexConfFrControllerFrController()
        {
            // This follows the same pattern as the absolute timer constants, but over
            // ListFrControllers.
            var result = new BaseIntermediateItem("Fr_59_ElmerexConf_FrController_FrController", string.Empty);
            foreach (var frControllerContainer in ListFrControllers)
            {
                 var FrCtrlIdx = frControllerContainer.GetParameterValue("FrCtrlIdx").Value<long>();

                 // A controller named Ctrl0 with FrCtrlIdx 0 gives
                 // Fr_59_ElmerexConf_FrController_Ctrl0 with value "0U".
                 result.AddChild(new BaseIntermediateItem(string.Format("Fr_59_ElmerexConf_{0}_{1}", "FrController", frControllerContainer.ShortName), FrCtrlIdx + "U"));
            }
                return result;
        }

        /// <summary>
        /// Controller Config
        /// </summary>     
        [IntermediateItem(2195)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGaaControllerConfig()
        {
            // Two passes are needed. The first creates one child per controller in list order, and
            // the second finds each controller's child by using FrCtrlIdx as a position in Childs.
            // FrCtrlIdx values therefore have to be 0 to n-1, listed in ascending order; for
            // example, indices 0 and 1 put the second controller's fields into child 1.
            var result = new BaseIntermediateItem("Fr_59_Elmerex_GaaControllerConfig", "Fr_59_Elmerex_ControllerConfigType");
            foreach (var controller in this.ListFrControllers)
            {
                var ctrlIdx = controller.GetParameterValue("FrCtrlIdx").Value<long>();
                // The child is named pControllerConfig plus the raw index, so index 1 gives
                // pControllerConfig1.
                result.AddChild(new BaseIntermediateItem("pControllerConfig" + ctrlIdx, string.Format("&{0}[{1}]", "Fr_59_Elmerex_GaaControllerConfig", ctrlIdx)));
            }

            foreach (var controller in this.ListFrControllers)
            {
                // The long index is converted to int through its string form because the Childs
                // indexer takes an int.
                var ctrlIdx = int.Parse(controller.GetParameterValue("FrCtrlIdx").Value<long>().ToString());
                // The fields are appended to the controller's child in this order: pCtrlTable,
                // pLowLevelConfig, pFrameConfig, the optional pBufferReConfigStatus, pCtrlRegSet,
                // pDemEventId and pAbsTimerConfig.
                result.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("pCtrlTable", string.Format("&{0}", "Fr_59_Elmerex_GaaCtrlTableConfig")
                                                                  + string.Format("{0}[{1}]", BasicConfiguration.ToInstanceValue(AppendType.Iterator), ctrlIdx)));
                result.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("pLowLevelConfig", string.Format("&{0}", "Fr_59_Elmerex_GaaLowLevelConfig")
                                                                  + string.Format("{0}[{1}]", BasicConfiguration.ToInstanceValue(AppendType.Iterator), ctrlIdx)));
                // [0] takes the address of the first element of the per-controller array, which is
                // named with a two-digit index, for example
                // Fr_59_Elmerex_GaaCtrl_01_FrameHeaderConfig.
                result.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("pFrameConfig", string.Format("&{0}{1}{2:D2}{3}", "Fr_59_Elmerex_GaaCtrl", "_", ctrlIdx, "_")
                                                                  + string.Format("{0}", "FrameHeaderConfig")
                                                                  + string.Format("{0}[{1}]", BasicConfiguration.ToInstanceValue(AppendType.Iterator), "0")
                                                                  ));

              // This field is added only when the buffer reconfig status arrays are generated,
              // which is the same condition used by ComputeFr59ElmerexGaaCtrlBufReconfigStatus.
              if (this.getFrLPduSupport())
                {
                    // The pointer targets element 0 of the controller's BufReconfigStatus array,
                    // with the index padded to two digits, for example _01_.
                    result.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("pBufferReConfigStatus",
                                                                              string.Format("&{0}{1}{2:D2}{3}", "Fr_59_Elmerex_GaaCtrl", "_", ctrlIdx, "_") + "BufReconfigStatus"
                                                                              + string.Format("{0}[{1}]", BasicConfiguration.ToInstanceValue(AppendType.Iterator), "0")
                                                                              ));
                }

                // pCtrlRegSet and pDemEventId index shared tables directly by the controller
                // index, without padding.
                result.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("pCtrlRegSet", string.Format("&{0}", "Fr_59_Elmerex_GaaCtrlRegSet")
                                                                  + string.Format("{0}[{1}]", BasicConfiguration.ToInstanceValue(AppendType.Iterator), ctrlIdx)));
                result.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("pDemEventId", string.Format("&{0}", "Fr_59_Elmerex_GaaDemEventId")
                                                                  + string.Format("{0}[{1}]", BasicConfiguration.ToInstanceValue(AppendType.Iterator), ctrlIdx)));
                // The pointer targets element 0 of the per-controller AbsTimerConfig array, for
                // example &Fr_59_Elmerex_GaaCtrl_01_AbsTimerConfig with the iterator text and [0].
                result.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("pAbsTimerConfig", string.Format("&{0}{1}{2:D2}{3}", "Fr_59_Elmerex_GaaCtrl", "_", ctrlIdx, "_")
                                                                  + string.Format("{0}", "AbsTimerConfig")
                                                                  + string.Format("{0}[{1}]", BasicConfiguration.ToInstanceValue(AppendType.Iterator), "0")
                                                                  ));
            }
            
            // The result holds one child per controller, each carrying its pointer fields.
            return result;
        }

        /// <summary>
        /// Ctrl Table Config
        /// </summary>     
        [IntermediateItem(2329)]
        protected virtual BaseIntermediateItem ComputeFr59ElmerexGaaCtrlTableConfig()
        {
            // This uses the same two-pass pattern as ComputeFr59ElmerexGaaControllerConfig. It
            // depends on the same rule that FrCtrlIdx equals the controller's position in
            // ListFrControllers.
            var limitFrTable = new BaseIntermediateItem("Fr_59_Elmerex_GaaCtrlTableConfig", "Fr_59_Elmerex_CtrlTableType");
            foreach (var controller in this.ListFrControllers)
            {
                var ctrlIdx = controller.GetParameterValue("FrCtrlIdx").Value<long>();

                // Placeholder children are named pCtrlTableConfig plus the raw index, with empty
                // values. The second loop fills them.
                limitFrTable.AddChild(new BaseIntermediateItem("pCtrlTableConfig" + ctrlIdx, string.Empty));
            }

            foreach (var controller in this.ListFrControllers)
            {
                var ctrlIdx = int.Parse(controller.GetParameterValue("FrCtrlIdx").Value<long>().ToString());
                // FrPChannels is copied through as text, without formatting.
                limitFrTable.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("ddChannels", controller.GetParameterValue("FrPChannels").Value<string>()));
                // Every controller gets the same value, because it comes from FrIf and not from
                // the controller. A value of 3636 gives "0x0E34U".
                limitFrTable.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("usMaxMacroPerCycle", string.Format("{0}x", "0")
                                                                 + string.Format("{0:X4}", Repo.GetParameterValue("FrIf", "FrIfGMacroPerCycle").Value<long>()) + string.Format("{0}", "U")));
                limitFrTable.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("usInitialMaxFrames", getusInitialMaxFrames(controller)));
                limitFrTable.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("usMaxFrames", getusMaxFrames(controller)));
                // The payload length is written as two hex digits with a U suffix, so 127 gives
                // "0x7FU".
                limitFrTable.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("ucFrPPayloadLengthDynMax", string.Format("{0}x", "0")
                                                                 + string.Format("{0:X2}", controller.GetParameterValue("FrPPayloadLengthDynMax").Value<long>()) + string.Format("{0}", "U")));
                // The key slot id is padded to four hex digits, so 5 gives "0x0005U".
                limitFrTable.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("usFrPKeySlotId", string.Format("{0}x", "0")
                                                                 + string.Format("{0:X4}", controller.GetParameterValue("FrPKeySlotId").Value<long>()) + string.Format("{0}", "U")));
                // The field named usFlagClearMaxWait takes its value from the FrMaxWaitTime
                // parameter.
                limitFrTable.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("usFlagClearMaxWait", string.Format("{0}x", "0")
                                                                 + string.Format("{0:X4}", controller.GetParameterValue("FrMaxWaitTime").Value<long>()) + string.Format("{0}", "U")));
                limitFrTable.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("blAllowColdStart", this.getFrAllowColdStartEnable(controller)));
                // This counts the FrAbsoluteTimer children directly under the controller, so a
                // controller with no timers gets "0U".
                limitFrTable.Childs[ctrlIdx].AddChild(new BaseIntermediateItem("ucAbsTimerCount", controller.GetChildsByDefName("FrAbsoluteTimer", 0).Count + string.Format("{0}", "U")));
            }

            // Each controller's child holds nine fields, in the order they were added above.
            return limitFrTable;
        }
    }
}
