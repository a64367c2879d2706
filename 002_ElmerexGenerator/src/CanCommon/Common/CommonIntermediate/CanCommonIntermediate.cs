/*
 * Turns the CAN module's configuration containers into intermediate items that hold C macro text
 * and register values. CreateDataBase loads config sets, hardware-unit global configs, controllers
 * and hardware objects into static lists and dictionaries. Init then derives clock values,
 * bit-timing prescalers and buffer counts, each step reading the one before it. The Compute
 * methods tagged with IntermediateItem read this state. ComputeCan_GaaHohConfig fills BufferIndex
 * and NoOfRxBuffers for the filter, TMIE and unit-info items, and ComputeCan_GaaGAFLCFGConfig
 * fills HwFilterTotal for ComputeCan_GaaHWUnitInfo. Controller selections are read by position:
 * character 7 is the unit digit and the last character is the channel digit.
 */
namespace Elmerex.Generator.CanCommon.Common.CommonIntermediate
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Elmerex.Generator.CanCommon.Common.Util;
    using Elmerex.Generator.CanCommon.Properties;
    using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
    using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
    using Elmerex.Generator.MCALConfGen.Data.CDFData;
    using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
    using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
    using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

    using Elmerex.Generator.MCALConfGen.Business.Intermediate;
    using System.Text.RegularExpressions;

    /// <summary>
    /// this file contains all common Intermediate classs of Can
    /// </summary>
    public class CanCommonIntermediate : BaseIntermediate
    {
        /// <summary>
        /// Gets or sets the BufferIndex
        /// </summary>
        public static Dictionary<string, int> BufferIndex { get; set; }

        /// <summary>
        /// Gets or sets the Clock Value of CAN module
        /// </summary>
        public static Dictionary<string, string> ClockValue { get; set; }

        /// <summary>
        /// Gets or sets the CanConfigSetConList
        /// </summary>
        public static IList<Container> ConfigSetConList { get; set; }

        /// <summary>
        /// the list of CanGlobalConfig containers of configure set
        /// </summary>
        public static IList<Container> GlobalConfigList { get; set; }

        /// <summary>
        /// Gets or sets the CanGeneralCon
        /// </summary>
        public static Container GeneralCon { get; set; }

        /// <summary>
        /// a dictionary contains tree from configure set to controller container
        /// </summary>
        public static Dictionary<int, IList<Container>> ControllerDetails { get; set; }

        /// <summary>
        /// a dictionary contains tree from configure set, hardware object to hardware object container
        /// </summary>
        public static Dictionary<int, IList<Container>> HwObjectDetails { get; set; }

        /// <summary>
        /// a dictionary contains tree from configure set, hardware object to HRH container
        /// </summary>
        public static Dictionary<int, IList<Container>> HRHDetails { get; set; }

        /// <summary>
        /// a dictionary contains tree from configure set, hardware object to HTH container
        /// </summary>
        public static Dictionary<int, IList<Container>> HTHDetails { get; set; }

        /// <summary>
        /// a dictionary contains all combination posibilies of baudrate
        /// </summary>
        public static Dictionary<string, Dictionary<string, double>> BaudrateVal { get; set; }

        /// <summary>
        /// a dictionary contains all combination posibilies of FD baudrate
        /// </summary>
        public static Dictionary<string, Dictionary<string, double>> FBaudrateVal { get; set; }

        /// <summary>
        /// Gets or sets the CanControllerCon
        /// </summary>
        public static IList<Container> ControllerConList { get; set; }

        /// <summary>
        /// Gets or sets the CanHardwareObjectCon
        /// </summary>
        public static IList<Container> HwObjectConList { get; set; }

        /// <summary>
        /// Gets the CanHwFilter
        /// </summary>
        public static IList<Container> HwFilterConList { get; set; }

        /// <summary>
        /// Gets the CanMainFunctionRWPeriods
        /// </summary>
        public static IList<Container> MainFunctionRWPeriodsConList { get; set; }

        /// <summary>
        /// Gets or sets the NoOfRxBuffers
        /// </summary>
        public static Dictionary<string, int> NoOfRxBuffers { get; set; }

        /// <summary>
        /// Gets or sets the ModMemory
        /// </summary>
        public static Dictionary<string, int> ModMemory { get; set; }

        /// <summary>
        /// Gets or sets the ControllerModMemory
        /// </summary>
        public static Dictionary<string, Dictionary<string, int>> ControllerModMemory { get; set; }

        /// <summary>
        /// Compute all On/Off Params
        /// </summary>
        /// <returns>parameter type suffix, parameter pair value(macro name, macro value)</returns>
        [IntermediateItem((int)IntermediateName.CANPARAMS_ONOFF, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCanParamsOnOff()
        {
            // Each key is a parameter name read from the configuration and each value is the macro
            // name paired with it. The pairs go to the repository unchanged, and the two names
            // need not match: CanPublicIcomSupport is paired with CAN_PRETENDED_NETWORKING.
            // Changing a value here changes only the name handed on, not the parameter that is
            // read.
            var inputList = new Dictionary<string, string>
            {
                { "CanSetBaudrateApi", "CAN_SET_BAUDRATE_API" },
                { "CanVersionInfoApi", "CAN_VERSION_INFO_API" },
                { "CanDevErrorDetection", "CAN_DEV_ERROR_DETECT" },
                { "CanAlreadyInitDetCheck", "CAN_ALREADY_INIT_DET_CHECK" },
                { "CanCriticalSectionProtection", "CAN_CRITICAL_SECTION_PROTECTION" },
                { "CanVersionCheckExternalModules", "CAN_VERSION_CHECK_EXT_MODULES" },
                { "CanInterruptConsistencyCheck", "CAN_INTERRUPT_CONSISTENCY_CHECK" },
                { "CanPublicIcomSupport", "CAN_PRETENDED_NETWORKING" }
            };

            // The repository builds the whole item. This method only chooses which parameters take
            // part and which macro names they are given.
            return this.Repo.ComputeOnOffParams(inputList);
        }

        /// <summary>
        /// Compute all Can params DemEvent
        /// </summary>
        /// <returns>Intermediate item</returns>
        [IntermediateItem((int)IntermediateName.CANPARAMS_DEMEVENT, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCanParamsDemEvent()
        {
            // The flag is read from the static GeneralCon, so CreateDataBase must already have
            // assigned it. Otherwise the parse works on whatever container an earlier run left
            // there.
            bool bCanInterruptConsistencyCheck = ParseUtils.ParseParamToBool(CanCommonIntermediate.GeneralCon, "CanInterruptConsistencyCheck");

            // The timeout-failure event is always in the list. Key and value carry the same name
            // because the repository receives the pair as given.
            var demEventList = new Dictionary<string, string>()
            {
                { "CAN_E_TIMEOUT_FAILURE", "CAN_E_TIMEOUT_FAILURE" }
            };

            // The interrupt-inconsistency event is added only when CanInterruptConsistencyCheck is
            // true. With the check switched off, only the timeout event reaches the repository.
            if (bCanInterruptConsistencyCheck)
            {
                demEventList.Add("CAN_E_INT_INCONSISTENT", "CAN_E_INT_INCONSISTENT");
            }

            // The list handed over has either one or two entries, depending on the
            // consistency-check flag read above.
            return this.Repo.ComputeDemEventParams(demEventList);
        }

        /// <summary>
        /// Initializes a new instance of the CanCommonIntermediate class.
        /// Empty Constructor
        /// </summary>
        public CanCommonIntermediate()
            : this(ObjectFactory.GetInstance<ILogger>(),
                   ObjectFactory.GetInstance<IRepository>(),
                   ObjectFactory.GetInstance<IIntermediateData>(),
                   ObjectFactory.GetInstance<IBasicConfiguration>())
        {
        }

        /// <summary>
        /// Gets maximum number of channels per controller
        /// </summary>
        protected virtual int[] MaxChannels { get; } = null;

        /// <summary>
        /// Gets number of GAFLCFG containers per hardware unit 
        /// </summary>
        protected virtual int[] NumberOfGAFLCFG { get; } = { 4, 4 };

        /// <summary>
        /// Gets or sets a dictionary configuration of busoff interrupt's containers
        /// </summary>
        protected virtual Dictionary<string, string> BusoffInterrupt { get; set; } = null;

        /// <summary>
        /// Gets or sets a dictionary configuration of Wakeup interrupt's containers
        /// </summary>
        protected virtual Dictionary<string, string> WakeupInterrupt { get; set; } = null;

        /// <summary>
        /// Gets or sets a dictionary configuration of Rx interrupt's containers
        /// </summary>
        protected virtual Dictionary<string, string> RxInterrupt { get; set; } = null;

        /// <summary>
        /// Gets or sets a dictionary configuration of Tx interrupt's containers
        /// </summary>
        protected virtual Dictionary<string, string> TxInterrupt { get; set; } = null;

        /// <summary>
        /// Gets maximum number of Rscan units
        /// </summary>
        protected virtual int MaxUnits { get; } = 0;

        /// <summary>
        /// Gets or sets a varibale contains total number of filters per hardware unit
        /// </summary>
        protected int[] HwFilterTotal { get; set; } = new int[2];

        /// <summary>
        /// Gets number of channel per hardware unit
        /// </summary>
        protected virtual int[] NumberChannelPerHwUnit { get; } = new int[2];

        /// <summary>
        /// Gets number of Tx buffer per channel
        /// </summary>
        protected virtual int NumberTxBufferPerChannel { get; } = 0;

        /// <summary>
        /// Gets upper index bit of Tx register 1
        /// </summary>
        protected virtual int UpperIndexBitTxReg1 { get; } = 31;

        /// <summary>
        /// Gets upper index bit of Tx register 2
        /// </summary>
        protected virtual int UpperIndexBitTxReg2 { get; } = 64;

        /// <summary>
        /// Initializes a new instance of the CanCommonIntermediate class.
        /// </summary>
        /// <param name="logger">the logger</param>
        /// <param name="repo">the Repository</param>
        /// <param name="interdata">the IntermediateData</param>
        /// <param name="basicConfiguration">the basic Configuration</param>
        public CanCommonIntermediate(ILogger logger, IRepository repo, IIntermediateData interdata, IBasicConfiguration basicConfiguration)
            : base(logger, repo, interdata, basicConfiguration)
        {
        }

        /// <summary>
        /// Initial compute the Can Intermediate
        /// </summary>
        protected override void Init()
        {
            // CreateDataBase must come first. It assigns every static list and creates every
            // shared dictionary, including ClockValue and BaudrateVal, which the following steps
            // add to or read. Called in another order, those steps would work on null or stale
            // collections.
            this.CreateDataBase();
            // Stores clock values as text under "pclk_clock" and "<unit digit>/fcan_clock". The
            // baudrate step reads the fcan entries, so the clocks have to exist before it runs.
            this.CreateClockInformation();
            // Fills BaudrateVal and FBaudrateVal, keyed by baudrate container path. GetCFG,
            // GetDCFG and ConfigureTransceiverDelayCompensation later look prescalers and delay
            // values up there by path.
            this.CalculateCanBaudrate();
            // Adds receive-side memory and rule counts to ModMemory and ControllerModMemory, plus
            // rules for gateway filters on transmit-side objects. It relies on the per-set keys
            // created by CreateDataBaseForEachConfigSet.
            this.CalculateBufferRuleForRxObject();
            // Adds transmit-side counts to the same dictionaries. Both counting steps only add to
            // existing entries, so their relative order does not change the totals.
            this.CalculateBufferForTxObject();
        }

        /// <summary>
        /// creat clock information
        /// </summary>
        protected virtual void CreateClockInformation()
        {
            // One flag chooses where every clock value comes from. When it is true, numbers typed
            // directly into the config set are used. When it is false, the values are read from
            // Mcu containers that the config set references.
            bool bEnableClkImmediateValue = ParseUtils.ParseParamToBool(CanCommonIntermediate.GeneralCon, "CanEnableClkImmediateValue");

            // For each config set the peripheral clock is stored once, then one CAN clock per
            // hardware unit in GlobalConfigList.
            foreach (Container configSetCon in CanCommonIntermediate.ConfigSetConList)
            {
                if (bEnableClkImmediateValue)
                {
                    // The number is converted to text with ToString. ClockValue therefore always
                    // holds strings, which CalculateBaudrate and CalculateFdBaudrate parse back
                    // with TryParse.
                    ClockValue.Add("pclk_clock", ParseUtils.ParseParamToNumber(configSetCon, "CanControllerPclkClockImmediateValue").ToString());
                    foreach (Container globalConfig in CanCommonIntermediate.GlobalConfigList)
                    {
                        // CanClockSourceSelect decides which clock feeds the unit. The exact value
                        // "CLKC" takes the PPL clock value; any other value, including empty text,
                        // takes the main clock value.
                        string clkSource = ParseUtils.ParseParamToString(globalConfig, "CanClockSourceSelect");
                        // The last character of the unit selection is the unit digit, for example
                        // '1' from "RSCANFD1". It is inserted into the key as a char, giving
                        // "1/fcan_clock".
                        var hwUnitNum = ParseUtils.ParseParamToString(globalConfig, "CanHardwareUnitSelect").Last();

                        if (clkSource.Equals("CLKC"))
                        {
                            ClockValue.Add($"{hwUnitNum}/{"fcan_clock"}", ParseUtils.ParseParamToNumber(configSetCon, "CanControllerPplClockImmediateValue").ToString());
                        }
                        else
                        {
                            ClockValue.Add($"{hwUnitNum}/{"fcan_clock"}", ParseUtils.ParseParamToNumber(configSetCon, "CanControllerMainClockImmediateValue").ToString());
                        }
                    }
                }
                else
                {
                    // Get mcu PCLK Macro Value
                    string rMcuClock = this.Repo.GetMacroLabelValue("ELMEREX_CANMCUPCLKCLOCK");
                    // The config set holds a reference to an Mcu container, and its short-name
                    // path is resolved in the "Mcu" module. The parameter read from that container
                    // is not fixed: its name is the macro label value fetched just above.
                    string shortnamePath = ParseUtils.ParseReferenceToString(configSetCon, "CanControllerPclkClock");
                    Container rMcu = this.Repo.GetContainerByShortNamePath("Mcu", shortnamePath);
                    // The double from ParseParamToDouble is turned back into text. The baudrate
                    // calculations parse it again, once as double and once as int.
                    ClockValue.Add("pclk_clock", ParseUtils.ParseParamToDouble(rMcu, rMcuClock).ToString());

                    // Get mcu PPL or Main Clock Macro Value
                    foreach (Container globalConfig in CanCommonIntermediate.GlobalConfigList)
                    {
                        string clkSource = ParseUtils.ParseParamToString(globalConfig, "CanClockSourceSelect");
                        var hwUnitNum = ParseUtils.ParseParamToString(globalConfig, "CanHardwareUnitSelect").Last();

                        if (clkSource.Equals("CLKC"))
                        {
                            // The same three steps as for the peripheral clock, done per unit. The
                            // macro label gives the parameter name, the config-set reference gives
                            // the Mcu container, and the value is stored under "<unit
                            // digit>/fcan_clock".
                            rMcuClock = this.Repo.GetMacroLabelValue("ELMEREX_CANMCUPPLCLOCK");
                            shortnamePath = ParseUtils.ParseReferenceToString(configSetCon, "CanControllerPplClock");
                            rMcu = this.Repo.GetContainerByShortNamePath("Mcu", shortnamePath);
                            ClockValue.Add($"{hwUnitNum}/{"fcan_clock"}", ParseUtils.ParseParamToDouble(rMcu, rMcuClock).ToString());
                        }
                        else
                        {
                            // Any source other than "CLKC" uses the main-clock reference and the
                            // macro label read here, stored under the same key pattern.
                            rMcuClock = this.Repo.GetMacroLabelValue("ELMEREX_CANMCURCANCLOCK");
                            shortnamePath = ParseUtils.ParseReferenceToString(configSetCon, "CanControllerMainClock");
                            rMcu = this.Repo.GetContainerByShortNamePath("Mcu", shortnamePath);
                            ClockValue.Add($"{hwUnitNum}/{"fcan_clock"}", ParseUtils.ParseParamToDouble(rMcu, rMcuClock).ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Create all data base infomation
        /// </summary>
        protected virtual void CreateDataBase()
        {
            // Create all container infomation
            CanCommonIntermediate.ConfigSetConList = this.Repo.GetContainersByDefName(this.BasicConfiguration.ModuleName, "CanConfigSet", 1);
            // Global configs are sorted by the numeric last digit of CanHardwareUnitSelect, so a
            // unit's position in this list follows its number. ucUnit, the CAN_PHYIDX_UNIT values
            // and the unit order in ComputeCan_GaaHWUnitInfo all rely on these positions.
            // Convert.ToInt32 throws if the last character is not a digit.
            CanCommonIntermediate.GlobalConfigList = this.Repo.GetContainersByDefName(this.BasicConfiguration.ModuleName, "CanGlobalConfiguration", 0)
                                                              .OrderBy(globalConfig => Convert.ToInt32(ParseUtils.ParseParamToString(globalConfig, "CanHardwareUnitSelect").Last().ToString())).ToList();
            // GeneralCon is the CanGeneral container. Several Compute methods read flags from it
            // through this static property instead of querying the repository again.
            CanCommonIntermediate.GeneralCon = this.Repo.GetContainerByDefName(this.BasicConfiguration.ModuleName, "CanGeneral", 0);
            // These lists span all config sets. The sorted per-set views are built later in
            // ControllerDetails and HwObjectDetails, while the global flag computations and some
            // item builders walk these flat lists.
            CanCommonIntermediate.ControllerConList = this.Repo.GetContainersByDefName(this.BasicConfiguration.ModuleName, "CanController", 0);
            CanCommonIntermediate.HwObjectConList = this.Repo.GetContainersByDefName(this.BasicConfiguration.ModuleName, "CanHardwareObject", 0);
            // A filter is kept only when its parent hardware object is not TRANSMIT.
            // ComputeCan_GaaHWUnitInfo uses the resulting count only to decide between a filter
            // array pointer and NULL_PTR.
            CanCommonIntermediate.HwFilterConList = this.Repo.GetContainersByDefName(this.BasicConfiguration.ModuleName, "CanHwFilter", 1).Where(x => !ParseUtils.ParseParamToString(x.Parent, "CanObjectType").Equals("TRANSMIT")).ToList();
            // GetIndexOfMainFunctionRWContainer returns a position in this list, and that position
            // becomes ucMainFunctionWIndex.
            CanCommonIntermediate.MainFunctionRWPeriodsConList = this.Repo.GetContainersByDefName(this.BasicConfiguration.ModuleName, "CanMainFunctionRWPeriods", 1);

            // Init all dictionaries neccessary
            CanCommonIntermediate.ControllerDetails = new Dictionary<int, IList<Container>>();
            // The per-set dictionaries are replaced with new empty ones on every call, so a second
            // Init discards the previous run's entries instead of adding to them.
            CanCommonIntermediate.HwObjectDetails = new Dictionary<int, IList<Container>>();
            CanCommonIntermediate.HRHDetails = new Dictionary<int, IList<Container>>();
            CanCommonIntermediate.HTHDetails = new Dictionary<int, IList<Container>>();
            // BufferIndex starts empty and only ComputeCan_GaaHohConfigElements fills it. Lookups
            // into it from the filter, comment or TMIE methods before that raise
            // KeyNotFoundException.
            CanCommonIntermediate.BufferIndex = new Dictionary<string, int>();
            // ClockValue is recreated here and then filled by CreateClockInformation. That is why
            // CreateDataBase must run before the clock step.
            CanCommonIntermediate.ClockValue = new Dictionary<string, string>();
            CanCommonIntermediate.BaudrateVal = new Dictionary<string, Dictionary<string, double>>();
            CanCommonIntermediate.FBaudrateVal = new Dictionary<string, Dictionary<string, double>>();
            CanCommonIntermediate.NoOfRxBuffers = new Dictionary<string, int>();
            CanCommonIntermediate.ModMemory = new Dictionary<string, int>();
            CanCommonIntermediate.ControllerModMemory = new Dictionary<string, Dictionary<string, int>>();

            // Per-set data is keyed by the set's position in ConfigSetConList, the same integer
            // index every later method passes around as configSetIdx.
            foreach (Container configset in CanCommonIntermediate.ConfigSetConList)
            {
                this.CreateDataBaseForEachConfigSet(configset);
            }
        }

        /// <summary>
        /// Create all data base infomation for configure set container.
        /// </summary>
        /// <param name="configset">configure set container</param>
        protected virtual void CreateDataBaseForEachConfigSet(Container configset)
        {
            // Hardware objects of the set are split into receive-side (HRH) and transmit-side
            // (HTH) lists by CanObjectType.
            IList<Container> RxObjectList = new List<Container>();
            IList<Container> TxObjectList = new List<Container>();

            // IndexOf gives the key for every per-set dictionary. With distinct containers the
            // keys are 0, 1, 2… in list order, matching the for-loops elsewhere that count
            // configSetIdx from 0.
            int index = CanCommonIntermediate.ConfigSetConList.IndexOf(configset);

            // Controllers are direct children whose definition reference ends in "CanController",
            // sorted by CanControllerId. The position of a controller in this list is used later
            // as its array position, for example in GetBaudrateConfigPointer.
            CanCommonIntermediate.ControllerDetails.Add(index, configset.Childs.FindAll(x => StringUtils.GetElementLastInArray(x.DefinitionRef, '/').Equals("CanController"))
                                                                               .OrderBy(o => ParseUtils.ParseParamToNumber(o, "CanControllerId")).ToList());
            // Hardware objects are sorted by CanObjectId, so HRHDetails and HTHDetails, built from
            // this list, keep the same order.
            CanCommonIntermediate.HwObjectDetails.Add(index, configset.Childs.FindAll(x => StringUtils.GetElementLastInArray(x.DefinitionRef, '/').Equals("CanHardwareObject"))
                                                                              .OrderBy(o => ParseUtils.ParseParamToNumber(o, "CanObjectId")).ToList());

            foreach (Container hwObjectCon in CanCommonIntermediate.HwObjectDetails[index])
            {
                string objectType = ParseUtils.ParseParamToString(hwObjectCon, "CanObjectType");
                // TRANSMIT and GATEWAY both count as transmit side. Every other type, including
                // RECEIVE and an empty value, goes to the receive side.
                if (objectType.Equals("TRANSMIT") || objectType.Equals("GATEWAY"))
                {
                    TxObjectList.Add(hwObjectCon);
                }
                else
                {
                    RxObjectList.Add(hwObjectCon);
                }
            }

            CanCommonIntermediate.HRHDetails.Add(index, RxObjectList);
            CanCommonIntermediate.HTHDetails.Add(index, TxObjectList);

            foreach (Container globalConfig in CanCommonIntermediate.GlobalConfigList)
            {
                string hwUnit = ParseUtils.ParseParamToString(globalConfig, "CanHardwareUnitSelect");
                string key = string.Empty;
                // Convert.ToInt32 on the last character throws FormatException when it is not a
                // digit. A selection such as "RSCANFD1" gives unit 1.
                var hwUnitNum = Convert.ToInt32(hwUnit.Last().ToString());

                // The receive-buffer count per set and unit starts at 0 under keys like "0/1".
                // ComputeCan_GaaHohConfig overwrites it with the running count of receive buffers,
                // and ComputeCan_GaaHWUnitInfo ORs it into ulRMNB.
                CanCommonIntermediate.NoOfRxBuffers.Add($"{index}/{hwUnitNum}", 0);

                // Three memory counters are created per set and unit, with keys such as
                // "0/1/SharedBuffer", "0/1/Rx_Fifo" and "0/1/Rule". The Calculate methods only
                // increment them. Add throws if two global configs share a unit digit.
                key = $"{index}/{hwUnitNum}/{"SharedBuffer"}";
                CanCommonIntermediate.ModMemory.Add(key, 0);
                key = $"{index}/{hwUnitNum}/{"Rx_Fifo"}";
                CanCommonIntermediate.ModMemory.Add(key, 0);
                key = $"{index}/{hwUnitNum}/{"Rule"}";
                CanCommonIntermediate.ModMemory.Add(key, 0);

                // Creates one counter group per channel of this unit, keyed the same way
                // controller selections are written.
                this.CreateDataBaseControllerModMemory(index, hwUnitNum);
            }
        }

        /// <summary>
        /// Create all data base for System explorer in controller level
        /// </summary>
        /// <param name="configSetIdx">config set index</param>
        /// <param name="hwUnitNum">hardware unit number</param>
        protected virtual void CreateDataBaseControllerModMemory(int configSetIdx, int hwUnitNum)
        {
            // The base MaxChannels property returns null, so this loop needs a derived class that
            // supplies a value for every unit number in use. Example: with MaxChannels[1] = 8,
            // keys "0/RSCANFD10" through "0/RSCANFD17" are added for config set 0.
            for (int channel = 0; channel < this.MaxChannels[hwUnitNum]; channel++)
            {
                // The key "<set>/RSCANFD<unit><channel>" equals "<set>/" followed by a
                // controller's CanControllerSelection. This is how the Calculate methods find a
                // controller's counters through tmpKey. A selection outside the created channel
                // range raises KeyNotFoundException there.
                CanCommonIntermediate.ControllerModMemory.Add($"{configSetIdx}/{"RSCANFD"}{hwUnitNum}{channel}",
                    new Dictionary<string, int>
                    {
                        {"Transmit", 0},
                        {"Receive_Buffer", 0},
                        {"Tx_Rx_Fifo", 0},
                        {"Tx_Queue", 0},
                        {"Rule", 0}
                    });
            }
        }

        /// <summary>
        /// Caculate all baudrates infomation
        /// </summary>
        protected virtual void CalculateCanBaudrate()
        {
            // Walks every config set, every controller in it, every baudrate configuration under
            // that controller, and every FD baudrate configuration under each of those.
            for (int configSetIdx = 0; configSetIdx < CanCommonIntermediate.ConfigSetConList.Count; configSetIdx++)
            {
                foreach (Container controllerBaudrateCon in CanCommonIntermediate.ControllerDetails[configSetIdx])
                {
                    // The controller selection is passed down only so the unit digit at character
                    // 7 can pick the right fcan clock.
                    string cntlSelection = ParseUtils.ParseParamToString(controllerBaudrateCon, "CanControllerSelection");
                    // Only direct children whose definition reference contains
                    // "CanControllerBaudrateConfig" are taken. FD configurations are looked for
                    // one level deeper, under each of these.
                    var controllerBaudRateCons = controllerBaudrateCon.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanControllerBaudrateConfig"));
                    foreach (Container eachBaudrateCon in controllerBaudRateCons)
                    {
                        // Nominal values are stored before the FD children of the same container
                        // are processed. Both dictionaries are keyed by container path, so a path
                        // must not repeat.
                        this.CalculateBaudrate(eachBaudrateCon, cntlSelection);
                        var controllerFdBaudRateCons = eachBaudrateCon.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanControllerFdBaudrateConfig"));
                        foreach (Container eachFdBaudrateCon in controllerFdBaudRateCons)
                        {
                            this.CalculateFdBaudrate(eachFdBaudrateCon, cntlSelection);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Caculate all baudrates infomation
        /// </summary>
        /// <param name="cntlBdCon">the container baudrate</param>
        /// <param name="cntlSelection">the controller silication of this baudrate</param>
        protected virtual void CalculateBaudrate(Container cntlBdCon, string cntlSelection)
        {
            // Computes the nominal bit-rate prescaler for one baudrate configuration. The rounded
            // value, the unrounded value and the rate it gives back are stored under the container
            // path.
            double brpTmp = 0;
            long brp = 0;
            double fcanClock = 0;
            int fcanClockTemp = 0;
            double newBaudrate = 0;
            // cntlSelection[7] is the unit digit as a char, inserted directly into the key: '1'
            // gives "1/fcan_clock". Without an entry for that unit the lookups below throw.
            var unitNum = cntlSelection[7];

            var seg1 = ParseUtils.ParseParamToNumber(cntlBdCon, "CanControllerSeg1");
            var seg2 = ParseUtils.ParseParamToNumber(cntlBdCon, "CanControllerSeg2");
            var canControllerBaudrate = ParseUtils.ParseParamToNumber(cntlBdCon, "CanControllerBaudRate");
            // With a configured rate of 0 the division is skipped and brpTmp stays 0, so brp also
            // becomes 0.
            if (canControllerBaudrate != 0)
            {
                double.TryParse(CanCommonIntermediate.ClockValue[$"{unitNum}/{"fcan_clock"}"], out fcanClock);
                // Solves clock = rate × 1000 × (seg1 + seg2 + 1) × (brp + 1) for brp. Example:
                // clock 40000000, rate 500, seg1 15, seg2 4 gives 40000000 / (500 × 1000 × 20) − 1
                // = 3.
                brpTmp = (fcanClock / (canControllerBaudrate * 1000 * (seg1 + seg2 + 1))) - 1;
            }

            // Rounds to the nearest integer by adding 0.5 and truncating toward zero: 3.4 gives 3,
            // and 3.5 gives 4.
            brp = (int)(brpTmp + 0.5);
            // The same clock text is parsed again as int. Text that is not a whole number, such as
            // one with a decimal point, leaves 0, and the rate computed below then becomes 0.
            int.TryParse(CanCommonIntermediate.ClockValue[$"{unitNum}/{"fcan_clock"}"], out fcanClockTemp);
            // Every operand here is an integer type, so the division truncates. Continuing the
            // example: 40000000 / (4 × 20000) = 500. With brp 2 the result would be 40000000 /
            // 60000 = 666, not 666.67.
            newBaudrate = fcanClockTemp / ((brp + 1) * (1000 * (seg1 + seg2 + 1)));
            // The key is the baudrate container's path, and GetCFG and GetDCFG read "brp" back
            // from here. Add throws if the path is already present, so a second run of this step
            // without CreateDataBase fails.
            CanCommonIntermediate.BaudrateVal.Add(cntlBdCon.Path,
                                                new Dictionary<string, double>
                                                {
                                                { "brp", brp },
                                                { "actual_brp", brpTmp },
                                                { "newBaudrate", newBaudrate }
                                                });
        }

        /// <summary>
        /// Caculate all FD baudrates infomation
        /// </summary>
        /// <param name="cntlFdBdCon">the container FdBaudrate</param>
        /// <param name="cntlSelection">the controller silication of this FdBaudrate</param>
        protected virtual void CalculateFdBaudrate(Container cntlFdBdCon, string cntlSelection)
        {
            // The FD (data-phase) counterpart of CalculateBaudrate. It also derives the
            // transceiver delay compensation stored under "delaycomp".
            double fdBrpTmp = 0;
            double delayCompTmp = 0;
            double fcanClock = 0;
            int fcanClockTemp = 0;
            long fdbrp = 0;
            double newFdBaudrate = 0;
            var unitNum = cntlSelection[7];

            var fdseg1 = ParseUtils.ParseParamToNumber(cntlFdBdCon, "CanControllerSeg1");
            var fdseg2 = ParseUtils.ParseParamToNumber(cntlFdBdCon, "CanControllerSeg2");
            var canControllerFdBaudRate = ParseUtils.ParseParamToNumber(cntlFdBdCon, "CanControllerFdBaudRate");
            var canControllerSyncJumpWidth = ParseUtils.ParseParamToNumber(cntlFdBdCon, "CanControllerSyncJumpWidth");
            var canControllerTrcvDelayCompensationOffset = ParseUtils.ParseParamToNumber(cntlFdBdCon, "CanControllerTrcvDelayCompensationOffset");
            // A negative offset is treated as 0, which skips the delay compensation calculation
            // further down and leaves "delaycomp" at 0.
            if (canControllerTrcvDelayCompensationOffset < 0)
            {
                canControllerTrcvDelayCompensationOffset = 0;
            }

            if (canControllerFdBaudRate != 0)
            {
                double.TryParse(CanCommonIntermediate.ClockValue[$"{unitNum}/{"fcan_clock"}"], out fcanClock);
                // Same formula as the nominal case, using the FD segments and the FD rate. A rate
                // of 0 leaves fdBrpTmp at 0.
                fdBrpTmp = (fcanClock / (canControllerFdBaudRate * 1000 * (fdseg1 + fdseg2 + 1))) - 1;
            }

            // Same add-0.5-and-truncate rounding. GetDCFG emits this value as "dbrp" when bit-rate
            // switching is enabled.
            fdbrp = (int)(fdBrpTmp + 0.5);
            int.TryParse(CanCommonIntermediate.ClockValue[$"{unitNum}/{"fcan_clock"}"], out fcanClockTemp);
            // Same truncating integer division as in the nominal case, giving the data rate that
            // the rounded prescaler produces.
            newFdBaudrate = fcanClockTemp / ((fdbrp + 1) * (1000 * (fdseg1 + fdseg2 + 1)));
            // "delaycomp" is written as 0 first and replaced once the entry exists, so it holds 0
            // unless a positive offset is configured.
            CanCommonIntermediate.FBaudrateVal.Add(cntlFdBdCon.Path,
                                                 new Dictionary<string, double>
                                                 {
                                                 { "dbrp", fdbrp },
                                                 { "delaycomp", 0 },
                                                 { "actual_dbrp", fdBrpTmp },
                                                 { "newBaudrate", newFdBaudrate }
                                                });

            if (0 != canControllerTrcvDelayCompensationOffset)
            {
                double.TryParse(CanCommonIntermediate.ClockValue[$"{unitNum}/{"fcan_clock"}"], out fcanClock);
                // Delay value = clock × offset × 1e-9 − 1, then rounded. Example: clock 40000000
                // and offset 100 give 4 − 1 = 3, which rounds to 3.
                delayCompTmp = (fcanClock * canControllerTrcvDelayCompensationOffset * 0.000000001) - 1;
                delayCompTmp = (int)(delayCompTmp + 0.5);
            }
            // Overwrites the placeholder. ConfigureTransceiverDelayCompensation reads this value
            // to fill the TDCO field.
            CanCommonIntermediate.FBaudrateVal[cntlFdBdCon.Path]["delaycomp"] = delayCompTmp;
        }

        /// <summary>
        /// Caculate number of Rx buffer infomation
        /// </summary>
        protected virtual void CalculateBufferRuleForRxObject()
        {
            // Counts receive-side memory and filter rules for each config set, then counts rule
            // entries for gateway filters on transmit-side objects.
            string tmpKey = string.Empty;
            for (int configSetIdx = 0; configSetIdx < CanCommonIntermediate.ConfigSetConList.Count; configSetIdx++)
            {
                foreach (Container hrhCon in CanCommonIntermediate.HRHDetails[configSetIdx])
                {
                    string key = string.Empty;
                    // The controller reference is resolved by short-name path in this module.
                    // Objects whose controller cannot be found are skipped and add nothing.
                    string conRef = ParseUtils.ParseReferenceToString(hrhCon, "CanControllerRef");
                    string mode = ParseUtils.ParseParamToString(hrhCon, "CanMemoryMode");

                    Container conCon = this.Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, conRef);
                    if (conCon != null)
                    {
                        // Does the per-object counting, using the resolved controller's selection
                        // for its keys.
                        this.CalculateBufferRuleForRxObjectSub1(configSetIdx, hrhCon, conCon);
                    }
                    else
                    {
                        // CanController Container Exceptions haven't been known
                    }
                }

                // A second pass over transmit-side objects. Only GATEWAY objects add rules: one
                // per CanGatewayRef under each of their CanHwFilter children.
                foreach (Container hthCon in CanCommonIntermediate.HTHDetails[configSetIdx])
                {
                    string objectType = ParseUtils.ParseParamToString(hthCon, "CanObjectType");
                    List<Container> hwFilterCons = hthCon.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanHwFilter"));
                    foreach (Container hwFilterCon in hwFilterCons)
                    {
                        IList<Container> gatewayRefs = hwFilterCon.GetChildsByDefName("CanGatewayRef", 0);
                        foreach (Container gatewayRef in gatewayRefs)
                        {
                            // The rule is charged to the source controller named in the gateway
                            // reference, not to the object's own controller.
                            string targetControllerRef = ParseUtils.ParseReferenceToString(gatewayRef, "CanGatewaySourceControllerRef");
                            Container targetController = this.Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, targetControllerRef);
                            if (targetController != null)
                            {
                                if (objectType.Equals("GATEWAY"))
                                {
                                    // Example: source controller "RSCANFD12" in set 0 increments
                                    // the Rule count of "0/RSCANFD12" and of "0/1/Rule".
                                    string controllerSel = ParseUtils.ParseParamToString(targetController, "CanControllerSelection");
                                    string hwUnitNum = controllerSel[7].ToString();

                                    tmpKey = $"{configSetIdx}/{controllerSel}";
                                    CanCommonIntermediate.ControllerModMemory[tmpKey]["Rule"]++;

                                    tmpKey = $"{configSetIdx}/{hwUnitNum}/{"Rule"}";
                                    CanCommonIntermediate.ModMemory[tmpKey]++;
                                }
                            }
                            else
                            {
                                // CanController Container Exceptions haven't been known
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calculate number of Rx buffers infomation sub1
        /// </summary>
        /// <param name="index">index of dictionary key</param>
        /// <param name="hrhContainer">container for HardwareObject of the node/ECU</param>
        /// <param name="controllerContainer">container for Controller of the node/ECU</param>
        protected virtual void CalculateBufferRuleForRxObjectSub1(int index, Container hrhContainer, Container controllerContainer)
        {
            string payloadLength = string.Empty;
            string tmpKey = string.Empty;
            List<Container> hwFilterContainer = null;
            // The memory mode decides what is added to the shared buffer and FIFO counts.
            // Afterwards every CanHwFilter child adds one rule, whatever the mode.
            string mode = ParseUtils.ParseParamToString(hrhContainer, "CanMemoryMode");
            string controllerSel = ParseUtils.ParseParamToString(controllerContainer, "CanControllerSelection");
            // The unit digit as text, used in the "<set>/<unit>/..." ModMemory keys.
            string hwUnitNum = controllerSel[7].ToString();

            if (mode.Equals("BUFFER_MODE"))
            {
                int payload = 0;

                // Finds the global config whose unit selection equals the controller selection
                // without its channel digit, so "RSCANFD12" matches "RSCANFD1". That unit's
                // receive-buffer payload length is then read.
                foreach (Container globalConfig in CanCommonIntermediate.GlobalConfigList)
                {
                    string hwUnitSelect = ParseUtils.ParseParamToString(globalConfig, "CanHardwareUnitSelect");
                    if (hwUnitSelect.Equals(controllerSel.Substring(0, controllerSel.Length - 1)))
                    {
                        payloadLength = ParseUtils.ParseParamToString(globalConfig, "CanRxBufferPayloadLength");
                        // Only the text after the last '_' is kept, so a payload value ending
                        // "_64" gives "64".
                        payloadLength = payloadLength.Split('_').Last();
                        break;
                    }
                }

                // If no unit matched or the text is not numeric, payload stays 0 and only the
                // fixed 12 is added below.
                int.TryParse(payloadLength, out payload);

                tmpKey = $"{index}/{controllerSel}";
                CanCommonIntermediate.ControllerModMemory[tmpKey]["Receive_Buffer"]++;

                tmpKey = $"{index}/{hwUnitNum}/{"SharedBuffer"}";
                // Each receive buffer costs 12 plus the payload length. Example: payload 64 adds
                // 76 to the unit's shared buffer count.
                CanCommonIntermediate.ModMemory[tmpKey] += 12 + payload;
            }
            else if (mode.Equals("RECEIVE_FIFO_MODE"))
            {
                int depth = 0;
                int payload = 0;

                // Rx_Fifo counts receive FIFOs per unit; their depth is counted separately in the
                // shared buffer below.
                tmpKey = $"{index}/{hwUnitNum}/{"Rx_Fifo"}";
                CanCommonIntermediate.ModMemory[tmpKey]++;

                // Depth and payload are read from the object's CanReceiveFIFOConfiguration child
                // and reduced to their last '_' segment before parsing.
                string depthLength = ParseUtils.ParseParamToString(hrhContainer.Childs.Find(x => x.DefinitionRef.Contains("CanReceiveFIFOConfiguration")), "CanReceiveFIFOBufferDepth");
                depthLength = depthLength.Split('_').Last();
                int.TryParse(depthLength, out depth);

                payloadLength = ParseUtils.ParseParamToString(hrhContainer.Childs.Find(x => x.DefinitionRef.Contains("CanReceiveFIFOConfiguration")), "CanReceiveFIFOPayloadLength");
                payloadLength = payloadLength.Split('_').Last();
                int.TryParse(payloadLength, out payload);

                tmpKey = $"{index}/{hwUnitNum}/{"SharedBuffer"}";
                // Adds depth × (12 + payload). Example: a depth ending "_16" and a payload ending
                // "_8" add 16 × 20 = 320.
                CanCommonIntermediate.ModMemory[tmpKey] += (depth * (12 + payload));
            }
            else if (mode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
            {
                // A receive object in a TxRx FIFO counts as one Tx_Rx_Fifo of its controller. Its
                // memory is added with the same depth × (12 + payload) rule.
                int depth = 0;
                int payload = 0;

                tmpKey = $"{index}/{controllerSel}";
                CanCommonIntermediate.ControllerModMemory[tmpKey]["Tx_Rx_Fifo"]++;

                string depthLength = ParseUtils.ParseParamToString(hrhContainer.Childs.Find(x => x.DefinitionRef.Contains("CanTxRxFIFOConfiguration")), "CanTxRxFIFOBufferDepth");
                depthLength = depthLength.Split('_').Last();
                int.TryParse(depthLength, out depth);


                payloadLength = ParseUtils.ParseParamToString(hrhContainer.Childs.Find(x => x.DefinitionRef.Contains("CanTxRxFIFOConfiguration")), "CanTxRxFIFOPayloadLength");
                payloadLength = payloadLength.Split('_').Last();
                int.TryParse(payloadLength, out payload);

                tmpKey = $"{index}/{hwUnitNum}/{"SharedBuffer"}";
                CanCommonIntermediate.ModMemory[tmpKey] += (depth * (12 + payload));
            }

            // Any other memory mode adds no memory but still reaches the rule count below.
            hwFilterContainer = hrhContainer.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanHwFilter"));

            tmpKey = $"{index}/{controllerSel}";
            // Each CanHwFilter child is one rule, counted for the controller and for the unit.
            CanCommonIntermediate.ControllerModMemory[tmpKey]["Rule"] += hwFilterContainer.Count;

            tmpKey = $"{index}/{hwUnitNum}/{"Rule"}";
            CanCommonIntermediate.ModMemory[tmpKey] += hwFilterContainer.Count;
        }

        /// <summary>
        /// Calculate number of Tx buffers infomation
        /// </summary>
        protected virtual void CalculateBufferForTxObject()
        {
            // Counts transmit-side usage per controller. Objects whose controller reference cannot
            // be resolved are skipped.
            string tempKey = string.Empty;
            for (int configSetIdx = 0; configSetIdx < CanCommonIntermediate.ConfigSetConList.Count; configSetIdx++)
            {
                foreach (Container hthContainer in CanCommonIntermediate.HTHDetails[configSetIdx])
                {
                    string controllerRef = ParseUtils.ParseReferenceToString(hthContainer, "CanControllerRef");
                    Container controllerCon = this.Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerRef);
                    if (controllerCon != null)
                    {
                        string controllerSel = ParseUtils.ParseParamToString(controllerCon, "CanControllerSelection");
                        string hwUnitNum = controllerSel[7].ToString();
                        string mode = ParseUtils.ParseParamToString(hthContainer, "CanMemoryMode");
                        string objectType = ParseUtils.ParseParamToString(hthContainer, "CanObjectType");

                        tempKey = $"{configSetIdx}/{controllerSel}";

                        // A buffer-mode transmit object uses one transmit buffer of its
                        // controller.
                        if (mode.Equals("BUFFER_MODE"))
                        {
                            CanCommonIntermediate.ControllerModMemory[tempKey]["Transmit"]++;
                        }
                        else if (mode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
                        {
                            // A TxRx FIFO on the transmit side counts as one transmit entry and
                            // one FIFO. Its memory goes to the unit's shared buffer through
                            // CalculateBufferForTxObjectSub.
                            CanCommonIntermediate.ControllerModMemory[tempKey]["Transmit"]++;
                            CanCommonIntermediate.ControllerModMemory[tempKey]["Tx_Rx_Fifo"]++;

                            // tempKey is reused here for the unit's SharedBuffer key. It is
                            // rebuilt for the next object, so the controller key is not needed
                            // again in this branch.
                            tempKey = $"{configSetIdx}/{hwUnitNum}/{"SharedBuffer"}";
                            this.CalculateBufferForTxObjectSub(hthContainer, tempKey, controllerSel);
                        }
                        else if (mode.Equals("TRANSMIT_QUEUE_MODE"))
                        {
                            CanCommonIntermediate.ControllerModMemory[tempKey]["Tx_Queue"]++;

                            // The queue depth is read as a number, unlike the FIFO depths, which
                            // are taken from the text after the last '_'.
                            int depth = (int)ParseUtils.ParseParamToNumber(hthContainer.Childs.Find(x => x.DefinitionRef.Contains("CanTransmitQueueConfiguration")), "CanTransmitQueueBufferDepth");

                            if (objectType.Equals("GATEWAY"))
                            {
                                // A gateway queue takes depth + 1 + 3 transmit entries and a plain
                                // queue takes depth + 1. Depth 3 gives 7 and 4.
                                // ComputeCan_GaaHohConfig reserves the same amounts of bits.
                                CanCommonIntermediate.ControllerModMemory[tempKey]["Transmit"] += depth + 1 + 3;
                            }
                            else
                            {
                                CanCommonIntermediate.ControllerModMemory[tempKey]["Transmit"] += depth + 1;
                            }
                        }
                    }
                    else
                    {
                        // CanController Container Exceptions haven't been known
                    }
                }
            }
        }

        /// <summary>
        /// Calculate number of Tx buffers infomation sub
        /// </summary>
        /// <param name="hthContainer">HrhObject to add generated code</param>
        /// <param name="key">index of dictionary key</param>
        /// <param name="cntlSel">controller Refselction</param>
        protected virtual void CalculateBufferForTxObjectSub(Container hthContainer, string key, string cntlSel)
        {
            // Adds depth × (12 + payload) for a transmit-side TxRx FIFO to the shared-buffer key
            // it is given.
            string eleType = ParseUtils.ParseParamToString(hthContainer, "CanObjectType");

            string depthLength = ParseUtils.ParseParamToString(hthContainer.Childs.Find(x => x.DefinitionRef.Contains("CanTxRxFIFOConfiguration")), "CanTxRxFIFOBufferDepth");
            int depth = 0;
            string payloadLength = string.Empty;
            int payload = 0;

            // Keeps the part after the last '_' of the depth text. The TryParse result is not what
            // ends up in the sum below.
            depthLength = depthLength.Split('_').Last();
            int.TryParse(depthLength, out depth);

            payloadLength = ParseUtils.ParseParamToString(hthContainer.Childs.Find(x => x.DefinitionRef.Contains("CanTxRxFIFOConfiguration")), "CanTxRxFIFOPayloadLength");
            payloadLength = payloadLength.Split('_').Last();
            int.TryParse(payloadLength, out payload);

            // The sum uses int.Parse on the trimmed texts, so a last segment that is not a number
            // throws FormatException here instead of counting as 0. Example: depth "…_8" and
            // payload "…_64" add 8 × 76 = 608.
            CanCommonIntermediate.ModMemory[key] += (int.Parse(depthLength) * (12 + int.Parse(payloadLength)));
        }

        /// <summary>
        /// Convert bool type input to STD_ON/STD_OFF
        /// </summary>
        /// <param name="input">input bool value</param>
        /// <returns>STD_ON/STD_OFF</returns>
        protected virtual string ToStdOnOff(bool input)
        {
            // Starts from STD_OFF. All flag-style Compute methods route their bool through here to
            // get the macro text.
            string returnValue = "STD_OFF";
            if (input)
            {
                returnValue = "STD_ON";
            }

            return returnValue;
        }

        /// <summary>
        /// return the value of specific param in General container
        /// </summary>
        /// <param name="param">parameter name</param>
        /// <returns>General PARAM value (param)</returns>
        protected virtual string GetGeneralParam(string param)
        {
            // Looks CanGeneral up again through the repository instead of using the cached
            // GeneralCon, then reads the named parameter as text.
            var con = this.Repo.GetContainerByDefName(this.BasicConfiguration.ModuleName, "CanGeneral", 0);
            return ParseUtils.ParseParamToString(con, param);
        }

        /// <summary>
        /// Get Hardware Register Address Value by Elmerex Macro in Uppercase
        /// </summary>
        /// <param name="elmerexMacro">Elmerex Macro</param>
        /// <returns>variable's Register Bit Map Address in String, which equals to its Elmerex Macro.</returns>
        protected virtual string GetRegisterAddress(string elmerexMacro)
        {
            // Uppercases the address text, then turns only 'X' back to lowercase, so "0xabcd12"
            // becomes "0xABCD12".
            return this.Repo.GetAddressByMacroDefinition(elmerexMacro).ToUpper().Replace('X', 'x');
        }

        /// <summary>
        /// Get Hardware Channel Offset in controller level
        /// </summary>
        /// <param name="controllerCon">controller container</param>
        /// <returns>hardware channel offset</returns>
        protected virtual int GetHwChannelOffset(Container controllerCon)
        {
            // Returns the channel digit, the last character of the selection: "RSCANFD12" gives 2.
            // A last character that is not a digit leaves 0.
            int unitIdx = 0;
            int channelIdx = 0;

            string refSelection = ParseUtils.ParseParamToString(controllerCon, "CanControllerSelection");
            int.TryParse(refSelection[refSelection.Length - 2].ToString(), out unitIdx);
            int.TryParse(refSelection.Last().ToString(), out channelIdx);

            return channelIdx;
        }

        /// <summary>
        /// Compute version info
        /// </summary>
        /// <returns>version info container</returns>
        [IntermediateItem((int)IntermediateName.VERSIONINFORMATION, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeVersionInformation()
        {
            // Version information is produced entirely by the repository.
            return this.Repo.GetVersionInformation();
        }

        /// <summary>
        /// Compute Global Symbols
        /// </summary>
        /// <returns>Intermediate item</returns>
        [IntermediateItem((int)IntermediateName.CANGLOBLALSYMBOLS, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeGlobalSymbols()
        {
            // Preconditions
            BaseIntermediateItem intermediate = new BaseIntermediateItem("GlobalSymbols", string.Empty);

            // Create Global Symbols item
            intermediate.AddChild(new BaseIntermediateItem("CAN_NO_OF_UNITS", $"{CanCommonIntermediate.GlobalConfigList.Count}U"));
            // Counts the controllers of config set 0 only. ControllerDetails must contain key 0,
            // so at least one config set is required.
            intermediate.AddChild(new BaseIntermediateItem("CAN_MAX_NUMBER_OF_CONTROLLER", $"{CanCommonIntermediate.ControllerDetails[0].Count}"));
            // The name of the referenced OS counter, or empty text when none is referenced.
            intermediate.AddChild(new BaseIntermediateItem("CAN_OS_COUNTER_ID", this.Compute_CAN_OS_COUNTER_ID()));
            // Counts hardware objects across all config sets, taken from the flat HwObjectConList.
            intermediate.AddChild(new BaseIntermediateItem("CAN_NO_OF_HOHS", $"{CanCommonIntermediate.HwObjectConList.Count}U"));
            // The "U" suffix is appended as text to mark the value as unsigned in the generated C
            // code.
            intermediate.AddChild(new BaseIntermediateItem("CAN_CONTROLLER_OFFSET", $"{this.Compute_CONTROLLER_OFFSET()}U"));
            intermediate.AddChild(new BaseIntermediateItem("CAN_CHECK_WAKEUP_API", this.Compute_CAN_CHECK_WAKEUP_API()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_CHANGE_BAUDRATE_API", this.Compute_CAN_CHANGE_BAUDRATE_API()));
            // The RSCANFD and RSCAN flags come from pattern matches on unit selections. The two
            // methods differ in which names they accept.
            intermediate.AddChild(new BaseIntermediateItem("CAN_RSCANFD_CONFIGURED", this.Compute_CAN_RSCANFD_CONFIGURED()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_RSCAN_CONFIGURED", this.Compute_CAN_RSCAN_CONFIGURED()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_WAKEUP_SUPPORT", this.Compute_CAN_WAKEUP_SUPPORT()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_LPDU_RECEIVE_CALLOUT_FUNCTION", this.Compute_CAN_LPDU_RECEIVE_CALLOUT_FUNCTION()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_WAKEUP_POLLING", this.Compute_CAN_WAKEUP_POLLING()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_BUSOFF_POLLING", this.Compute_CAN_BUSOFF_POLLING()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_RX_POLLING", this.Compute_CAN_RX_POLLING()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_TX_POLLING", this.Compute_CAN_TX_POLLING()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_RX_BUFFER", this.Compute_CAN_RX_BUFFER()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_TX_BUFFER", this.Compute_CAN_TX_BUFFER()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_RX_FIFO", this.Compute_CAN_RX_FIFO()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_RX_COMFIFO", this.Compute_CAN_RX_COMFIFO()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_TX_COMFIFO", this.Compute_CAN_TX_COMFIFO()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_GATEWAY_COMFIFO", this.Compute_CAN_GATEWAY_COMFIFO()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_TX_QUEUE", this.Compute_CAN_TX_QUEUE()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_GATEWAY_QUEUE", this.Compute_CAN_GATEWAY_QUEUE()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_RX_OBJECT", this.Compute_CAN_RX_OBJECT()));
            // Counts CanMainFunctionRWPeriods containers at the depth used by
            // Compute_CAN_NUMBER_OF_MAINFUNCTIONS.
            intermediate.AddChild(new BaseIntermediateItem("CAN_NUMBER_OF_MAINFUNCTIONS", $"{this.Compute_CAN_NUMBER_OF_MAINFUNCTIONS()}U"));
            intermediate.AddChild(new BaseIntermediateItem("CAN_TRIGGER_TRANSMIT_FUNCTION", this.Compute_CAN_TRIGGER_TRANSMIT_FUNCTION()));
            // The macro name includes the instance text from BasicConfiguration for the API form.
            intermediate.AddChild(new BaseIntermediateItem("CAN" + this.BasicConfiguration.ToInstanceValue(AppendType.API) + "_ISR_CATEGORY_2", this.Compute_CAN_ISR_CATEGORY_2()));
            intermediate.AddChild(new BaseIntermediateItem("CAN_WAKE_UP_FACTOR_CLEAR_ISR", this.Compute_CAN_WAKE_UP_FACTOR_CLEAR_ISR()));
            // The timeout in OS counter ticks, or 0 when no counter or tick length is available.
            intermediate.AddChild(new BaseIntermediateItem("CAN_TIMEOUT_COUNT", $"{this.Compute_CAN_TIMEOUT_COUNT()}U"));
            intermediate.AddChild(new BaseIntermediateItem("CAN_OS_COUNTER_MAX_VALUE", $"{this.Compute_CAN_OS_COUNTER_MAX_VALUE()}U"));

            // Children appear in the order they were added.
            return intermediate;
        }

        /// <summary>
        /// Calculate CAN_OS_COUNTER_ID
        /// </summary>
        /// <returns>CAN_OS_COUNTER_ID</returns>
        protected virtual string Compute_CAN_OS_COUNTER_ID()
        {
            // Stays empty when no OS counter is referenced.
            string returnValue = string.Empty;
            string osCounterRef = ParseUtils.ParseReferenceToString(CanCommonIntermediate.GeneralCon, "CanOsCounterRef");
            if (!string.IsNullOrWhiteSpace(osCounterRef))
            {
                // Takes the last path segment, so a reference ending in "/OsCounter0" yields
                // "OsCounter0".
                returnValue = osCounterRef.Split('/').Last();
            }
            else
            {
                // returnValue exceptions haven't been known
            }

            return returnValue;
        }

        /// <summary>
        /// Calculate CAN_CONTROLLER_OFFSET
        /// </summary>
        /// <returns>CAN_CONTROLLER_OFFSET</returns>
        protected virtual long Compute_CONTROLLER_OFFSET()
        {
            // Negative offsets are emitted as 0. Other values pass through unchanged.
            var controllerOffset = ParseUtils.ParseParamToNumber(CanCommonIntermediate.GeneralCon, "CanControllerIdOffset");
            return controllerOffset < 0 ? 0 : controllerOffset;
        }

        /// <summary>
        /// Calculate CAN_RSCANFD_CONFIGURED
        /// </summary>
        /// <returns>CAN_RSCANFD_CONFIGURED</returns>
        protected virtual string Compute_CAN_RSCANFD_CONFIGURED()
        {
            // Keeps units whose selection contains "RSCANFD" followed by one digit or a literal
            // '*'; the class [\d*] matches one character. "RSCANFD0" matches, so one such unit is
            // enough for STD_ON.
            var conrefList = CanCommonIntermediate.GlobalConfigList
                     .Select(c => ParseUtils.ParseParamToString(c, "CanHardwareUnitSelect"))
                     .Where(unitSelect => !string.IsNullOrEmpty(unitSelect))
                     .Where(unitSelect => Regex.IsMatch(unitSelect, @"RSCANFD[\d*]"));

            var cond = conrefList.Any();

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_RSCAN_CONFIGURED
        /// </summary>
        /// <returns>CAN_RSCAN_CONFIGURED</returns>
        protected virtual string Compute_CAN_RSCAN_CONFIGURED()
        {
            // "RSCAN" must be followed directly by a digit or '*', so "RSCANFD0" does not match
            // here while "RSCAN0" does. One matching unit gives STD_ON.
            var conrefList = CanCommonIntermediate.GlobalConfigList
                     .Select(c => ParseUtils.ParseParamToString(c, "CanHardwareUnitSelect"))
                     .Where(unitSelect => !string.IsNullOrEmpty(unitSelect))
                     .Where(unitSelect => Regex.IsMatch(unitSelect, @"RSCAN[\d*]"));

            var cond = conrefList.Any();

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_WAKEUP_SUPPORT
        /// </summary>
        /// <returns>CAN_WAKEUP_SUPPORT</returns>
        protected virtual string Compute_CAN_WAKEUP_SUPPORT()
        {
            // True when any controller in any config set has CanWakeupSupport set.
            var cond = CanCommonIntermediate.ControllerConList.Any(controller => ParseUtils.ParseParamToBool(controller, "CanWakeupSupport"));
            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_CHECK_WAKEUP_API
        /// </summary>
        /// <returns>CAN_CHECK_WAKEUP_API</returns>
        protected virtual string Compute_CAN_CHECK_WAKEUP_API()
        {
            // True when any controller has CanWakeupFunctionalityAPI set.
            var cond = CanCommonIntermediate.ControllerConList.Any(controller => ParseUtils.ParseParamToBool(controller, "CanWakeupFunctionalityAPI"));
            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_CHANGE_BAUDRATE_API
        /// </summary>
        /// <returns>CAN_CHANGE_BAUDRATE_API</returns>
        protected virtual string Compute_CAN_CHANGE_BAUDRATE_API()
        {
            // Mirrors CanSetBaudrateApi from GeneralCon directly into STD_ON or STD_OFF.
            bool bCanSetBaudrateApi = ParseUtils.ParseParamToBool(CanCommonIntermediate.GeneralCon, "CanSetBaudrateApi");
            return this.ToStdOnOff(bCanSetBaudrateApi);
        }

        /// <summary>
        /// Calculate CAN_LPDU_RECEIVE_CALLOUT_FUNCTION
        /// </summary>
        /// <returns>CAN_LPDU_RECEIVE_CALLOUT_FUNCTION</returns>
        protected virtual string Compute_CAN_LPDU_RECEIVE_CALLOUT_FUNCTION()
        {
            string lPDUReceiveCalloutFunction = this.GetGeneralParam("CanLPduReceiveCalloutFunction");
            // Returns null when StringUtils.IsNullPointer holds for the text. Otherwise the
            // function name is returned unchanged.
            return StringUtils.IsNullPointer(lPDUReceiveCalloutFunction) ? null : lPDUReceiveCalloutFunction;
        }

        /// <summary>
        /// Calculate CAN_WAKEUP_POLLING
        /// </summary>
        /// <returns>CAN_WAKEUP_POLLING</returns>
        protected virtual string Compute_CAN_WAKEUP_POLLING()
        {
            // Any controller with CanWakeupProcessing equal to "POLLING" turns the flag on. Empty
            // values are dropped before the comparison.
            var cond = CanCommonIntermediate.ControllerConList
                    .Select(controller => ParseUtils.ParseParamToString(controller, "CanWakeupProcessing"))
                    .Where(wakePolling => !string.IsNullOrEmpty(wakePolling))
                    .Any(wakePolling => wakePolling.Equals("POLLING"));

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_RX_POLLING
        /// </summary>
        /// <returns>CAN_RX_POLLING</returns>
        protected virtual string Compute_CAN_RX_POLLING()
        {
            // The base version returns null. An overriding class can supply the Rx polling value.
            return null;
        }

        /// <summary>
        /// Calculate CAN_BUSOFF_POLLING
        /// </summary>
        /// <returns>CAN_BUSOFF_POLLING</returns>
        protected virtual string Compute_CAN_BUSOFF_POLLING()
        {
            // Same pattern for CanBusoffProcessing: one polling controller is enough for STD_ON.
            var cond = CanCommonIntermediate.ControllerConList
                        .Select(controller => ParseUtils.ParseParamToString(controller, "CanBusoffProcessing"))
                        .Where(busOff => !string.IsNullOrEmpty(busOff))
                        .Any(busOff => busOff.Equals("POLLING"));

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_RSCANn_RXFIFO_INTERRUPT
        /// </summary>
        /// <returns>CAN_RSCANn_RXFIFO_INTERRUPT</returns>
        [IntermediateItem((int)IntermediateName.CAN_RSCANn_RXFIFO_INTERRUPT, DBPath = "/")]
        protected virtual BaseIntermediateItem Compute_CAN_RSCANn_RXFIFO_INTERRUPT()
        {
            // The base version returns null. An overriding class can supply the Rx FIFO interrupt
            // item.
            return null;
        }

        /// <summary>
        /// Calculate CAN_PHYIDX_UNIT
        /// </summary>
        /// <returns>CAN_PHYIDX_UNIT</returns>
        [IntermediateItem((int)IntermediateName.CAN_PHYIDX_UNIT, DBPath = "/")]
        protected virtual BaseIntermediateItem Compute_CAN_PHYIDX_UNIT()
        {
            string interName = string.Empty;
            // Produces one child per hardware unit, named CAN_PHYIDX_UNIT<digit> and valued with
            // the unit's position in GlobalConfigList.
            BaseIntermediateItem rPhyIdxUnit = new BaseIntermediateItem("CAN_PHYIDX_UNITn", string.Empty);
            foreach (Container globalConfig in CanCommonIntermediate.GlobalConfigList)
            {
                BaseIntermediateItem intermediateItem = null;
                char hwUnitNum = ParseUtils.ParseParamToString(globalConfig, "CanHardwareUnitSelect").Last();
                // Takes the position of the first global config with the same unit digit. Because
                // the list is sorted by that digit, units 0 and 1 give 0U and 1U, and a
                // configuration with only unit 1 gives CAN_PHYIDX_UNIT1 = 0U.
                int configIdx = CanCommonIntermediate.GlobalConfigList.IndexOf(CanCommonIntermediate.GlobalConfigList.First(globalConfigure => ParseUtils.ParseParamToString(globalConfigure, "CanHardwareUnitSelect").Last().Equals(hwUnitNum)));
                interName = $"CAN_PHYIDX_UNIT{hwUnitNum}";
                intermediateItem = new BaseIntermediateItem(interName, configIdx.ToString() + "U".ToString());
                rPhyIdxUnit.AddChild(intermediateItem);
            }

            return rPhyIdxUnit;
        }

        /// <summary>
        /// Calculate CAN_TX_POLLING
        /// </summary>
        /// <returns>CAN_TX_POLLING</returns>
        protected virtual string Compute_CAN_TX_POLLING()
        {
            // One controller with CanTxProcessing equal to "POLLING" is enough for STD_ON.
            var cond = CanCommonIntermediate.ControllerConList
                    .Select(controller => ParseUtils.ParseParamToString(controller, "CanTxProcessing"))
                    .Where(txProcess => !string.IsNullOrEmpty(txProcess))
                    .Any(txProcess => txProcess.Equals("POLLING"));

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_TX_BUFFER
        /// </summary>
        /// <returns>CAN_TX_BUFFER</returns>
        protected virtual string Compute_CAN_TX_BUFFER()
        {
            // Stops at the first match. Only TRANSMIT objects in BUFFER_MODE count; GATEWAY
            // objects do not.
            bool cond = false;
            foreach (Container hwObjectCon in CanCommonIntermediate.HwObjectConList)
            {
                string mode = ParseUtils.ParseParamToString(hwObjectCon, "CanMemoryMode");
                string objectType = ParseUtils.ParseParamToString(hwObjectCon, "CanObjectType");

                if (mode.Equals("BUFFER_MODE") && objectType.Equals("TRANSMIT"))
                {
                    cond = true;
                    break;
                }
            }

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_RX_BUFFER
        /// </summary>
        /// <returns>CAN_RX_BUFFER</returns>
        protected virtual string Compute_CAN_RX_BUFFER()
        {
            // Stops at the first match. Only RECEIVE objects in BUFFER_MODE count.
            bool cond = false;
            foreach (Container hwObjectCon in CanCommonIntermediate.HwObjectConList)
            {
                string mode = ParseUtils.ParseParamToString(hwObjectCon, "CanMemoryMode");
                string objectType = ParseUtils.ParseParamToString(hwObjectCon, "CanObjectType");

                if (mode.Equals("BUFFER_MODE") && objectType.Equals("RECEIVE"))
                {
                    cond = true;
                    break;
                }
            }

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_RX_FIFO
        /// </summary>
        /// <returns>CAN_RX_FIFO</returns>
        protected virtual string Compute_CAN_RX_FIFO()
        {
            // Any object type in RECEIVE_FIFO_MODE turns the flag on.
            var cond = CanCommonIntermediate.HwObjectConList
                    .Select(hwObjectCon => ParseUtils.ParseParamToString(hwObjectCon, "CanMemoryMode"))
                    .Where(mode => !string.IsNullOrEmpty(mode))
                    .Any(mode => mode.Equals("RECEIVE_FIFO_MODE"));

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_RX_COMFIFO
        /// </summary>
        /// <returns>CAN_RX_COMFIFO</returns>
        protected virtual string Compute_CAN_RX_COMFIFO()
        {
            // TRANSMIT_RECEIVE_FIFO_MODE paired with RECEIVE. The next two methods check the same
            // mode paired with TRANSMIT and with GATEWAY.
            bool cond = false;
            foreach (Container hwObjectCon in CanCommonIntermediate.HwObjectConList)
            {
                string mode = ParseUtils.ParseParamToString(hwObjectCon, "CanMemoryMode");
                string objectType = ParseUtils.ParseParamToString(hwObjectCon, "CanObjectType");

                if (mode.Equals("TRANSMIT_RECEIVE_FIFO_MODE") && objectType.Equals("RECEIVE"))
                {
                    cond = true;
                    break;
                }
            }

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_TX_COMFIFO
        /// </summary>
        /// <returns>CAN_TX_COMFIFO</returns>
        protected virtual string Compute_CAN_TX_COMFIFO()
        {
            // TxRx FIFO used by a TRANSMIT object.
            bool cond = false;
            foreach (Container hwObjectCon in CanCommonIntermediate.HwObjectConList)
            {
                string mode = ParseUtils.ParseParamToString(hwObjectCon, "CanMemoryMode");
                string objectType = ParseUtils.ParseParamToString(hwObjectCon, "CanObjectType");

                if (mode.Equals("TRANSMIT_RECEIVE_FIFO_MODE") && objectType.Equals("TRANSMIT"))
                {
                    cond = true;
                    break;
                }
            }

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_GATEWAY_COMFIFO
        /// </summary>
        /// <returns>CAN_GATEWAY_COMFIFO</returns>
        protected virtual string Compute_CAN_GATEWAY_COMFIFO()
        {
            // TxRx FIFO used by a GATEWAY object.
            bool cond = false;
            foreach (Container hwObjectCon in CanCommonIntermediate.HwObjectConList)
            {
                string mode = ParseUtils.ParseParamToString(hwObjectCon, "CanMemoryMode");
                string objectType = ParseUtils.ParseParamToString(hwObjectCon, "CanObjectType");

                if (mode.Equals("TRANSMIT_RECEIVE_FIFO_MODE") && objectType.Equals("GATEWAY"))
                {
                    cond = true;
                    break;
                }
            }

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_TX_QUEUE
        /// </summary>
        /// <returns>CAN_TX_QUEUE</returns>
        protected virtual string Compute_CAN_TX_QUEUE()
        {
            // A transmit queue used by a TRANSMIT object. The next method checks GATEWAY objects.
            bool cond = false;
            foreach (Container hwObjectCon in CanCommonIntermediate.HwObjectConList)
            {
                string mode = ParseUtils.ParseParamToString(hwObjectCon, "CanMemoryMode");
                string objectType = ParseUtils.ParseParamToString(hwObjectCon, "CanObjectType");

                if (mode.Equals("TRANSMIT_QUEUE_MODE") && objectType.Equals("TRANSMIT"))
                {
                    cond = true;
                    break;
                }
            }

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_GATEWAY_QUEUE
        /// </summary>
        /// <returns>CAN_GATEWAY_QUEUE</returns>
        protected virtual string Compute_CAN_GATEWAY_QUEUE()
        {
            // A transmit queue used by a GATEWAY object.
            bool cond = false;
            foreach (Container hwObjectCon in CanCommonIntermediate.HwObjectConList)
            {
                string mode = ParseUtils.ParseParamToString(hwObjectCon, "CanMemoryMode");
                string objectType = ParseUtils.ParseParamToString(hwObjectCon, "CanObjectType");

                if (mode.Equals("TRANSMIT_QUEUE_MODE") && objectType.Equals("GATEWAY"))
                {
                    cond = true;
                    break;
                }
            }

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_TIMEOUT_COUNT
        /// </summary>
        /// <returns>CAN_TIMEOUT_COUNT</returns>
        protected virtual long Compute_CAN_TIMEOUT_COUNT()
        {
            // Converts CanTimeoutDuration into OS counter ticks.
            long returnValue = 0;
            string osCounterRef = ParseUtils.ParseReferenceToString(CanCommonIntermediate.GeneralCon, "CanOsCounterRef");
            // The reference is resolved in the "Os" module. An unresolved reference returns 0.
            Container osCounterContainer = this.Repo.GetContainerByShortNamePath("Os", osCounterRef);
            if (osCounterContainer != null)
            {
                double secondPerTick = 0;
                ItemValue itemValue = osCounterContainer.GetParameterValue("OsSecondsPerTick");
                double canTimeoutDuration = 0;

                if (itemValue != null)
                {
                    // Without an OsSecondsPerTick value, secondPerTick stays 0, the division is
                    // skipped and 0 is returned.
                    secondPerTick = itemValue.Value<double>();
                }

                canTimeoutDuration = CanCommonIntermediate.GeneralCon.GetParameterValue("CanTimeoutDuration").Value<double>();

                if (!secondPerTick.Equals(0))
                {
                    // Rounding to ten decimals removes tiny floating-point errors before adding
                    // 0.5 and truncating. Example: a duration of 0.01 with 0.001 seconds per tick
                    // gives 10, plus 0.5, truncated to 10.
                    returnValue = (int)(Math.Round((canTimeoutDuration / secondPerTick), 10) + 0.5);
                }
            }
            else
            {
                // osCounterContainer exceptions haven't been known
            }

            return returnValue;
        }

        /// <summary>
        /// Calculate CAN_OS_COUNTER_MAX_VALUE
        /// </summary>
        /// <returns>CAN_OS_COUNTER_MAX_VALUE</returns>
        protected virtual long Compute_CAN_OS_COUNTER_MAX_VALUE()
        {
            long returnValue = 0;
            string osCounterRef = ParseUtils.ParseReferenceToString(CanCommonIntermediate.GeneralCon, "CanOsCounterRef");
            Container osCounterContainer = this.Repo.GetContainerByShortNamePath("Os", osCounterRef);
            if (osCounterContainer != null)
            {
                // The counter's OsCounterMaxAllowedValue is read as a number. It stays 0 when the
                // counter cannot be resolved.
                returnValue = ParseUtils.ParseParamToNumber(osCounterContainer, "OsCounterMaxAllowedValue");
            }
            else
            {
                // osCounterContainer exceptions haven't been known
            }

            return returnValue;
        }

        /// <summary>
        /// Calculate CAN_RX_OBJECT
        /// </summary>
        /// <returns>CAN_RX_OBJECT</returns>
        protected virtual string Compute_CAN_RX_OBJECT()
        {
            // True when any hardware object has type "RECEIVE".
            var cond = CanCommonIntermediate.HwObjectConList
                    .Select(hwObjectCon => ParseUtils.ParseParamToString(hwObjectCon, "CanObjectType"))
                    .Where(type => !string.IsNullOrEmpty(type))
                    .Any(type => type.Equals("RECEIVE"));

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Compute CanHardwareObject Macro
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem((int)IntermediateName.CANCONF_CANHARDWAREOBJECT, DBPath = "/")]
        protected virtual BaseIntermediateItem Compute_CanConf_CanHardwareObject()
        {
            string interName = string.Empty;
            // Creates one child per hardware object across all config sets, named
            // CanConf_CanHardwareObject_<short name> and valued with the object id in decimal.
            BaseIntermediateItem rHwObj = new BaseIntermediateItem("CanConf_CanHardwareObject_CanHardwareObject", string.Empty);

            foreach (Container hwObjCon in CanCommonIntermediate.HwObjectConList)
            {
                BaseIntermediateItem intermediateItem = null;
                long canObjectId = ParseUtils.ParseParamToNumber(hwObjCon, "CanObjectId");
                interName = $"CanConf_CanHardwareObject_{hwObjCon.ShortName}";
                intermediateItem = new BaseIntermediateItem(interName, canObjectId.ToString());
                rHwObj.AddChild(intermediateItem);
            }

            return rHwObj;
        }

        /// <summary>
        /// Compute Can Controller Configure
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem((int)IntermediateName.CANCONF_CANCONTROLLER, DBPath = "/")]
        protected virtual BaseIntermediateItem Compute_CanConf_CanController_CanController()
        {
            string canConControllerName = string.Empty;
            // Creates one child per controller across all config sets, named after its short name
            // and valued with CanControllerId in decimal.
            BaseIntermediateItem rCanController = new BaseIntermediateItem("CanConf_CanController_CanController", string.Empty);
            foreach (Container cControllerCon in CanCommonIntermediate.ControllerConList)
            {
                BaseIntermediateItem intermediateItem = null;
                long canControlleriD = ParseUtils.ParseParamToNumber(cControllerCon, "CanControllerId");
                canConControllerName = $"CanConf_CanController_{cControllerCon.ShortName}";
                intermediateItem = new BaseIntermediateItem(canConControllerName, canControlleriD.ToString());
                rCanController.AddChild(intermediateItem);
            }

            return rCanController;
        }

        /// <summary>
        /// Compute Can Configure
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem((int)IntermediateName.CAN_CONFIG, DBPath = "/")]
        protected virtual BaseIntermediateItem Compute_Can_ConfigSet()
        {
            string canConfigName = string.Empty;
            // Creates one child per config set, each valued "(&Can_GaaConfig[<index>])". All
            // children share the name "Can_Config".
            BaseIntermediateItem rCanConfigSet = new BaseIntermediateItem("Can_Config", string.Empty);

            foreach (Container configSetContainer in CanCommonIntermediate.ConfigSetConList)
            {
                int index = CanCommonIntermediate.ConfigSetConList.IndexOf(configSetContainer);
                BaseIntermediateItem intermediateItem = null;
                canConfigName = $"(&Can_GaaConfig[{index}])";
                intermediateItem = new BaseIntermediateItem("Can_Config", canConfigName);
                rCanConfigSet.AddChild(intermediateItem);
            }

            return rCanConfigSet;
        }

        /// <summary>
        /// Compute Can Busoff Enable Interrupt
        /// </summary>
        /// <returns>CAN_CONTROLLERm_BUSOFF_INTERRUPT</returns>
        [IntermediateItem((int)IntermediateName.CAN_CONTROLLERm_BUSOFF_INTERRUPT, DBPath = "/")]
        protected virtual BaseIntermediateItem Compute_CAN_CONTROLLERm_BUSOFF_INTERRUPT()
        {
            // The base BusoffInterrupt returns null, so a derived class must supply the
            // dictionary. Entries are keyed by selection: controllers in different sets with the
            // same selection share one entry, and the last one written wins.
            BaseIntermediateItem rCanBusoff = new BaseIntermediateItem("CAN_CONTROLLERm_BUSOFF_INTERRUPT", string.Empty);
            foreach (Container controllerCon in CanCommonIntermediate.ControllerConList)
            {
                string conSel = ParseUtils.ParseParamToString(controllerCon, "CanControllerSelection");
                string busoffProcess = ParseUtils.ParseParamToString(controllerCon, "CanBusoffProcessing");

                if (busoffProcess.Equals("INTERRUPT"))
                {
                    this.BusoffInterrupt[conSel] = "STD_ON";
                }
                else
                {
                    this.BusoffInterrupt[conSel] = "STD_OFF";
                }
            }

            // The macro number is the entry's position in the dictionary, counted from 0, not a
            // controller id.
            int counter = 0;
            foreach (var pair in this.BusoffInterrupt)
            {
                BaseIntermediateItem commonGrpParam = new BaseIntermediateItem($"CAN_CONTROLLER{counter++}_BUSOFF_INTERRUPT", pair.Value);
                rCanBusoff.AddChild(commonGrpParam);
            }

            return rCanBusoff;
        }

        /// <summary>
        /// Compute Can Wakeup Enable Interrupt
        /// </summary>
        /// <returns>CAN_CONTROLLERm_WAKEUP_INTERRUPT</returns>
        [IntermediateItem((int)IntermediateName.CAN_CONTROLLERm_WAKEUP_INTERRUPT, DBPath = "/")]
        protected virtual BaseIntermediateItem Compute_CAN_CONTROLLERm_WAKEUP_INTERRUPT()
        {
            // Same pattern as the bus-off method, using CanWakeupProcessing and the
            // WakeupInterrupt dictionary a derived class supplies.
            BaseIntermediateItem rCanWakeup = new BaseIntermediateItem("CAN_CONTROLLERm_WAKEUP_INTERRUPT", string.Empty);
            foreach (Container controllerCon in CanCommonIntermediate.ControllerConList)
            {
                string conSel = ParseUtils.ParseParamToString(controllerCon, "CanControllerSelection");
                string wakeupProcess = ParseUtils.ParseParamToString(controllerCon, "CanWakeupProcessing");

                if (wakeupProcess.Equals("INTERRUPT"))
                {
                    this.WakeupInterrupt[conSel] = "STD_ON";
                }
                else
                {
                    this.WakeupInterrupt[conSel] = "STD_OFF";
                }
            }

            int counter = 0;
            foreach (var pair in this.WakeupInterrupt)
            {
                BaseIntermediateItem commonGrpParam = new BaseIntermediateItem($"CAN_CONTROLLER{counter++}_WAKEUP_INTERRUPT", pair.Value);
                rCanWakeup.AddChild(commonGrpParam);
            }

            return rCanWakeup;
        }

        /// <summary>
        /// Compute Can Rx Enable Interrupt
        /// </summary>
        /// <returns>Intermediate item</returns>
        [IntermediateItem((int)IntermediateName.CAN_CONTROLLERm_RX_INTERRUPT, DBPath = "/")]
        protected virtual BaseIntermediateItem Compute_CAN_CONTROLLERm_RX_INTERRUPT()
        {
            // The base version returns null. An overriding class can supply the Rx interrupt item.
            return null;
        }

        /// <summary>
        /// Compute Can Tx Enable Interrupt
        /// </summary>
        /// <returns>Intermediate item</returns>
        [IntermediateItem((int)IntermediateName.CAN_CONTROLLERm_TX_INTERRUPT, DBPath = "/")]
        protected virtual BaseIntermediateItem Compute_CAN_CONTROLLERm_TX_INTERRUPT()
        {
            // Only ever writes STD_ON. Controllers never matched keep whatever value the derived
            // class put into TxInterrupt.
            BaseIntermediateItem rCanTx = new BaseIntermediateItem("CAN_CONTROLLERm_TX_INTERRUPT", string.Empty);
            foreach (Container controllerCon in CanCommonIntermediate.ControllerConList)
            {
                string txProcess = ParseUtils.ParseParamToString(controllerCon, "CanTxProcessing");
                string conSel = ParseUtils.ParseParamToString(controllerCon, "CanControllerSelection");
                bool isEnableTransmitHistoryInterrupt = ParseUtils.ParseParamToBool(controllerCon, "CanEnableTransmitHistoryInterrupt");

                foreach (Container hwObjectCon in CanCommonIntermediate.HwObjectConList)
                {
                    string controllerRef = ParseUtils.ParseReferenceToString(hwObjectCon, "CanControllerRef");
                    string objectType = ParseUtils.ParseParamToString(hwObjectCon, "CanObjectType");
                    // The single '|' evaluates both operands. Either interrupt-driven transmit
                    // processing or the transmit history interrupt allows the check.
                    if (txProcess.Equals("INTERRUPT") | isEnableTransmitHistoryInterrupt)
                    {
                        // Compares the controller's full path with the object's controller
                        // reference text. A TRANSMIT object on this controller turns its interrupt
                        // flag on.
                        if (controllerCon.Path.Equals(controllerRef) && objectType.Equals("TRANSMIT"))
                        {
                            this.TxInterrupt[conSel] = "STD_ON";
                        }
                        else
                        {
                            // No data is present in container
                        }
                    }
                    else
                    {
                        // No data is present in container
                    }
                }
            }

            // Macro numbers follow the dictionary's enumeration order, counted from 0.
            int index = 0;
            foreach (var pair in this.TxInterrupt)
            {
                BaseIntermediateItem commonParam = new BaseIntermediateItem($"CAN_CONTROLLER{index++}_TX_INTERRUPT", pair.Value);
                rCanTx.AddChild(commonParam);
            }

            return rCanTx;
        }

        /// <summary>
        /// Calculate CAN_TRIGGER_TRANSMIT_FUNCTION
        /// </summary>
        /// <returns>CAN_TRIGGER_TRANSMIT_FUNCTION</returns>
        protected virtual string Compute_CAN_TRIGGER_TRANSMIT_FUNCTION()
        {
            // Stops at the first hardware object with CanTriggerTransmitEnable set.
            bool cond = false;
            foreach (Container hwObjectCon in CanCommonIntermediate.HwObjectConList)
            {
                bool triggerTxEnable = ParseUtils.ParseParamToBool(hwObjectCon, "CanTriggerTransmitEnable");

                if (triggerTxEnable)
                {
                    cond = true;
                    break;
                }
            }

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_ISR_CATEGORY_2
        /// </summary>
        /// <returns>CAN_ISR_CATEGORY_2</returns>
        protected virtual string Compute_CAN_ISR_CATEGORY_2()
        {
            // Reads CanGeneral through the repository rather than through GeneralCon.
            Container canGeneral = this.Repo.GetContainerByDefName(this.BasicConfiguration.ModuleName, "CanGeneral", 0);
            string isrCategory = ParseUtils.ParseParamToString(canGeneral, "CanIsrCategory");
            bool cond = false;

            // Only the exact value "CAT2" gives STD_ON.
            if (isrCategory.Equals("CAT2"))
            {
                cond = true;
            }
            else
            {
                // cond exceptions haven't been known
            }

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_WAKE_UP_FACTOR_CLEAR_ISR
        /// </summary>
        /// <returns>CAN_WAKE_UP_FACTOR_CLEAR_ISR</returns>
        protected virtual string Compute_CAN_WAKE_UP_FACTOR_CLEAR_ISR()
        {
            Container canGeneral = this.Repo.GetContainerByDefName(this.BasicConfiguration.ModuleName, "CanGeneral", 0);
            // Mirrors CanWakeUpFactorClearIsr. ComputeCan_GaaHWUnitInfo checks the result before
            // adding the wake-up mask field.
            bool cond = ParseUtils.ParseParamToBool(canGeneral, "CanWakeUpFactorClearIsr");

            return this.ToStdOnOff(cond);
        }

        /// <summary>
        /// Calculate CAN_NUMBER_OF_MAINFUNCTIONS
        /// </summary>
        /// <returns>CAN_NUMBER_OF_MAINFUNCTIONS</returns>
        protected virtual long Compute_CAN_NUMBER_OF_MAINFUNCTIONS()
        {
            // The count of CanMainFunctionRWPeriods containers is returned as the number of main
            // functions.
            var canMainFunctionRwConList = this.Repo.GetContainersByDefName(this.BasicConfiguration.ModuleName, "CanMainFunctionRWPeriods", 0);
            return canMainFunctionRwConList.Count;
        }

        /// <summary>
        /// Compute CanControllerBaudrate macro for Can_GaaBaudrateConfig element
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem((int)IntermediateName.CAN_GAABAUDRATECONFIG, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCan_GaaBaudrateConfig()
        {
            // Builds, for each config set and controller, the list of baudrate entries with
            // register values.
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaBaudrateConfig", string.Empty);

            foreach (Container configSetCon in CanCommonIntermediate.ConfigSetConList)
            {
                int configSetIdx = CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon);

                foreach (Container controllerCon in CanCommonIntermediate.ControllerDetails[configSetIdx])
                {
                    long cid = ParseUtils.ParseParamToNumber(controllerCon, "CanControllerId");
                    // One group per controller, named "Can_GaaBaudrateConfig<set><controller id>".
                    // Its type cast comes from the resource string
                    // "Can_GaaBaudrateConfig_TYPE_CAST".
                    BaseIntermediateItem commonGrpParam = new BaseIntermediateItem($"{"Can_GaaBaudrateConfig"}{configSetIdx}{cid}", CanResources.ResourceManager.GetString($"{"Can_GaaBaudrateConfig"}_TYPE_CAST"));

                    // cbCons is a new list, so reordering it leaves the controller's children
                    // untouched.
                    IList<Container> cbCons = controllerCon.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanControllerBaudrateConfig"));
                    foreach (var c in cbCons)
                    {
                        // Moves the default baudrate configuration to the front so it becomes
                        // element 0 of the generated array. Breaking right after the change avoids
                        // continuing to enumerate a list that was modified, which List would
                        // reject with InvalidOperationException.
                        var DefaultBaudrateRef = ParseUtils.ParseReferenceToString(controllerCon, "CanControllerDefaultBaudrate");
                        if (DefaultBaudrateRef.Equals(c.Path))
                        {
                            cbCons.Remove(c);
                            cbCons.Insert(0, c);
                            break;
                        }
                    }

                    foreach (Container eachBaudrateCon in cbCons)
                    {
                        var baudrateInstrumediateItem = new BaseIntermediateItem(eachBaudrateCon.ShortName, string.Empty);
                        // The ID and the rate are printed as four hex digits: rate 500 gives
                        // "0x01F4U".
                        baudrateInstrumediateItem.AddChild(new BaseIntermediateItem("usBaudrateConfigID", $"0x{ParseUtils.ParseParamToNumber(eachBaudrateCon, "CanControllerBaudRateConfigID"):X4}U"));
                        baudrateInstrumediateItem.AddChild(new BaseIntermediateItem("usBaudrateConfig", $"0x{ParseUtils.ParseParamToNumber(eachBaudrateCon, "CanControllerBaudRate"):X4}U"));
                        // GetCFG reads the prescaler that CalculateBaudrate stored for this
                        // container's path.
                        baudrateInstrumediateItem.AddChild(new BaseIntermediateItem("ulCFG", this.GetCFG(eachBaudrateCon)));
                        // The FD register values are added only when some unit matches the RSCANFD
                        // pattern. The check is recomputed for every baudrate configuration.
                        if ("STD_ON" == this.Compute_CAN_RSCANFD_CONFIGURED())
                        {
                            baudrateInstrumediateItem.AddChild(new BaseIntermediateItem("ulDCFG", this.GetDCFG(eachBaudrateCon)));
                            baudrateInstrumediateItem.AddChild(new BaseIntermediateItem("ulFDCFG", this.GetFDCFG(eachBaudrateCon, controllerCon)));
                            baudrateInstrumediateItem.AddChild(new BaseIntermediateItem("blBRS", this.GetBRS(eachBaudrateCon)));
                            baudrateInstrumediateItem.AddChild(new BaseIntermediateItem("blFdConfigured", this.GetFdConfigured(eachBaudrateCon)));
                        }

                        commonGrpParam.AddChild(baudrateInstrumediateItem);
                    }

                    retItem.AddChild(commonGrpParam);
                }
            }

            return retItem;
        }

        /// <summary>
        /// Compute Can_GaaBaudrateConfig setting
        /// Get CFG value of each controller baudrate
        /// </summary>
        /// <param name="baudrateCon">Baudrate container to get value</param>
        /// <returns>CFG</returns>
        protected virtual string GetCFG(Container baudrateCon)
        {
            // Builds the nominal bit-timing expression from the segments, the jump width and the
            // prescaler stored by CalculateBaudrate. The lookup throws if no prescaler is stored
            // for this path.
            string returnValue = string.Empty;
            var Seg1 = ParseUtils.ParseParamToNumber(baudrateCon, "CanControllerSeg1");
            var Seg2 = ParseUtils.ParseParamToNumber(baudrateCon, "CanControllerSeg2");
            var SyncJumpWidth = ParseUtils.ParseParamToNumber(baudrateCon, "CanControllerSyncJumpWidth");
            var brp = (long)CanCommonIntermediate.BaudrateVal[baudrateCon.Path]["brp"];

            // The value spans two lines, for example "CAN_RSCAN_NSJW(4) | CAN_RSCAN_NTSEG1(15) |
            // CAN_RSCAN_NTSEG2(4) |" followed by "    CAN_RSCAN_NBRP(3)".
            returnValue = $@"CAN_RSCAN_NSJW({SyncJumpWidth}) | CAN_RSCAN_NTSEG1({Seg1}) | CAN_RSCAN_NTSEG2({Seg2}) |"
                        + Environment.NewLine
                        + $@"    CAN_RSCAN_NBRP({brp})";

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaBaudrateConfig setting
        /// Get DCFG value of each controller baudrate
        /// </summary>
        /// <param name="baudrateCon">Baudrate container to get value</param>
        /// <returns>CFG</returns>
        protected string GetDCFG(Container baudrateCon)
        {
            string returnValue = string.Empty;
            int index = -1;
            bool enableTxBitRateSwitch = false;
            long newSeg1 = 0;
            long newSeg2 = 0;
            long newSyncJumpWidth = 0;
            string newBRP = string.Empty;
            long Seg1;
            long Seg2;
            long SyncJumpWidth;
            int brp;

            // Only the first FD baudrate child is examined, since the loop breaks after recording
            // it.
            var fdBaudrateCons = baudrateCon.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanControllerFdBaudrateConfig"));
            foreach (var fdBaudrateCon in fdBaudrateCons)
            {
                index = fdBaudrateCons.IndexOf(fdBaudrateCon);
                enableTxBitRateSwitch = ParseUtils.ParseParamToBool(fdBaudrateCon, "CanControllerTxBitRateSwitch");
                break;
            }

            Seg1 = ParseUtils.ParseParamToNumber(baudrateCon, "CanControllerSeg1");
            Seg2 = ParseUtils.ParseParamToNumber(baudrateCon, "CanControllerSeg2");
            SyncJumpWidth = ParseUtils.ParseParamToNumber(baudrateCon, "CanControllerSyncJumpWidth");
            brp = (int)CanCommonIntermediate.BaudrateVal[baudrateCon.Path]["brp"];

            // With no FD child (index stays −1) or with bit-rate switching off, the data-phase
            // fields repeat the nominal segments, jump width and prescaler.
            if (index >= 0 & enableTxBitRateSwitch)
            {
                newSeg1 = ParseUtils.ParseParamToNumber(fdBaudrateCons[index], "CanControllerSeg1");
                newSeg2 = ParseUtils.ParseParamToNumber(fdBaudrateCons[index], "CanControllerSeg2");
                newSyncJumpWidth = ParseUtils.ParseParamToNumber(fdBaudrateCons[index], "CanControllerSyncJumpWidth");
                // dbrp is stored as a double holding a whole number, so interpolation prints it
                // like "1".
                newBRP = $"{CanCommonIntermediate.FBaudrateVal[fdBaudrateCons[index].Path]["dbrp"]}";
            }
            else
            {
                newSeg1 = Seg1;
                newSeg2 = Seg2;
                newSyncJumpWidth = SyncJumpWidth;
                newBRP = $"{brp}";
            }

            // Same two-line layout as GetCFG, but with the data-phase macro names.
            returnValue = $@"CAN_RSCAN_SJW({newSyncJumpWidth}) | CAN_RSCAN_TSEG1({newSeg1}) | CAN_RSCAN_TSEG2({newSeg2}) |"
                        + Environment.NewLine
                        + $@"    CAN_RSCAN_BRP({newBRP})";

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaBaudrateConfig setting
        /// Get FDCFG value of each controller baudrate
        /// </summary>
        /// <param name="baudrateCon">Baudrate container to get value</param>
        /// <param name="controllerCon">Controller container to get value</param>
        /// <returns>FDCFG</returns>
        protected virtual string GetFDCFG(Container baudrateCon, Container controllerCon)
        {
            string returnValue = string.Empty;
            string element = string.Empty;
            // Pieces are joined with " |", a newline and four spaces of indentation.
            string concatenateString = $" |{Environment.NewLine}    ";
            string controllerSel = ParseUtils.ParseParamToString(controllerCon, "CanControllerSelection");

            // The order is mode flag, then gateway flags, then delay compensation. Empty pieces
            // are skipped, so no stray separator appears.
            returnValue = this.ConfigureCanMode(controllerCon);
            element = this.ConfigureGateway(controllerCon);

            // Append to returnValue string
            if (!string.IsNullOrEmpty(returnValue) && !string.IsNullOrEmpty(element))
            {
                returnValue += concatenateString;
                returnValue += element;
            }
            else
            {
                // When either side is empty, plain appending keeps whichever piece has content, or
                // leaves the text empty.
                returnValue += element;
            }

            // Delay compensation is appended under the same join rule as the gateway flags.
            element = this.ConfigureTransceiverDelayCompensation(baudrateCon);

            // Append to returnValue string
            if (!string.IsNullOrEmpty(returnValue) && !string.IsNullOrEmpty(element))
            {
                returnValue += concatenateString;
                returnValue += element;
            }
            else
            {
                returnValue += element;
            }

            // With no piece at all the field is "0UL".
            if (string.IsNullOrEmpty(returnValue))
            {
                returnValue = "0UL";
            }

            return returnValue;
        }

        /// <summary>
        /// Configure CAN Mode
        /// </summary>
        /// <param name="controllerCon">controller container</param>
        /// <returns>CAN mode</returns>
        protected string ConfigureCanMode(Container controllerCon)
        {
            string returnValue = string.Empty;
            string mode = ParseUtils.ParseParamToString(controllerCon, "CanControllerInterfaceMode");
            // CLASSICAL_CAN_ONLY and CAN_FD_ONLY each map to one flag. Any other interface mode
            // adds none.
            if (mode.Equals("CLASSICAL_CAN_ONLY"))
            {
                returnValue += "CAN_RSCAN_CLOE";
            }
            else if (mode.Equals("CAN_FD_ONLY"))
            {
                returnValue += "CAN_RSCAN_FDOE";
            }
            else
            {
                // Do nothing.
            }

            return returnValue;
        }

        /// <summary>
        /// Configure Gateway
        /// </summary>
        /// <param name="controllerCon">controller container</param>
        /// <returns>Gateway</returns>
        protected string ConfigureGateway(Container controllerCon)
        {
            string returnValue = string.Empty;
            // Gateway flags build up in steps: GWEN when enabled, GWFDF only with CAN_FD_FORMAT
            // forwarding, and GWBRS only when that format and the BRS bit are both set.
            bool enableGateway = ParseUtils.ParseParamToBool(controllerCon, "CanEnableCanCanFDGateway");
            if (enableGateway)
            {
                returnValue += "CAN_RSCAN_GWEN";
                string gatewayForwardFormat = ParseUtils.ParseParamToString(controllerCon, "CanFDGatewayForwardingFormat");
                if (gatewayForwardFormat.Equals("CAN_FD_FORMAT"))
                {
                    returnValue += $" | {"CAN_RSCAN_GWFDF"}";
                    bool enableGwBrsBit = ParseUtils.ParseParamToBool(controllerCon, "CanFDGatewayBRSBit");
                    if (enableGwBrsBit)
                    {
                        returnValue += $" | {"CAN_RSCAN_GWBRS"}";
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Configure Transceiver Delay Compensation
        /// </summary>
        /// <param name="baudrateCon">baudrate container</param>
        /// <returns>Transceiver Delay Compensation</returns>
        protected string ConfigureTransceiverDelayCompensation(Container baudrateCon)
        {
            string returnValue = string.Empty;
            // Uses the first FD baudrate child. The flags are added only for a strictly positive
            // offset.
            Container controllerFdContainer = baudrateCon.Childs.Find(x => x.DefinitionRef.Contains("CanControllerFdBaudrateConfig"));
            long trcvDelayCompensationOffset = ParseUtils.ParseParamToNumber(controllerFdContainer, "CanControllerTrcvDelayCompensationOffset");
            if (trcvDelayCompensationOffset > 0)
            {
                string delayComp = string.Empty;
                int delayCompInt = 0;

                delayComp = $"{CanCommonIntermediate.FBaudrateVal[controllerFdContainer.Path]["delaycomp"]}";
                // delaycomp prints as a whole number like "3", so TryParse succeeds. A negative
                // number would be printed as 0. Example: 3 gives "CAN_RSCAN_TDCE |
                // CAN_RSCAN_TDCO(3)".
                int.TryParse(delayComp, out delayCompInt);
                if (delayCompInt < 0)
                {
                    delayComp = "0";
                }

                returnValue += $"{"CAN_RSCAN_TDCE"} | {"CAN_RSCAN_TDCO"}({delayComp})";
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaBaudrateConfig setting
        /// Get BRS value of each fd controller baudrate
        /// </summary>
        /// <param name="baudrateCon">Baudrate container to get value</param>
        /// <returns>BRS</returns>
        protected string GetBRS(Container baudrateCon)
        {
            string returnValue = string.Empty;
            int index = -1;
            bool enableTxBitRateSwitch = false;

            // True only when a first FD child exists and it has bit-rate switching enabled.
            var fdBaudrateCons = baudrateCon.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanControllerFdBaudrateConfig"));
            foreach (var fdBaudrateCon in fdBaudrateCons)
            {
                index = fdBaudrateCons.IndexOf(fdBaudrateCon);
                enableTxBitRateSwitch = ParseUtils.ParseParamToBool(fdBaudrateCon, "CanControllerTxBitRateSwitch");
                break;
            }

            if (index >= 0 & enableTxBitRateSwitch)
            {
                returnValue = "CAN_TRUE";
            }
            else
            {
                returnValue = "CAN_FALSE";
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaBaudrateConfig setting
        /// Get blFdConfigured value of each fd controller baudrate
        /// </summary>
        /// <param name="baudrateCon">baudrate container to get value</param>
        /// <returns>FdConfigured</returns>
        protected string GetFdConfigured(Container baudrateCon)
        {
            string returnValue = string.Empty;
            int index = -1;

            // True as soon as at least one FD baudrate child exists.
            var fdBaudrateCons = baudrateCon.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanControllerFdBaudrateConfig"));
            foreach (var fdBaudrateCon in fdBaudrateCons)
            {
                index = fdBaudrateCons.IndexOf(fdBaudrateCon);
                break;
            }

            if (index >= 0)
            {
                returnValue = "CAN_TRUE";
            }
            else
            {
                returnValue = "CAN_FALSE";
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaConfig Element
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem((int)IntermediateName.CAN_GAACONFIG, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCan_GaaConfig()
        {
            // Creates one group per config set, named by the set's short name, with the type cast
            // from the "Can_GaaConfig_TYPE_CAST" resource.
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaConfig", CanResources.ResourceManager.GetString($"{"Can_GaaConfig"}_TYPE_CAST"));

            BaseIntermediateItem commonGrpParam;

            foreach (var configSetCon in CanCommonIntermediate.ConfigSetConList)
            {
                commonGrpParam = new BaseIntermediateItem($"{configSetCon.ShortName}", string.Empty);
                // The start-of-table value comes from the repository and is printed after "0x"
                // exactly as returned.
                commonGrpParam.AddChild(new BaseIntermediateItem("ulStartOfDbToc", $"0x{this.Repo.GetStartOfDbToc()}UL"));
                commonGrpParam.AddChild(new BaseIntermediateItem("ucNoOfUnits", $"0x{CanCommonIntermediate.GlobalConfigList.Count:X2}U"));
                // Controllers and hardware objects are counted by substring match on the
                // definition reference and printed as two and four hex digits.
                commonGrpParam.AddChild(new BaseIntermediateItem("ucNoOfControllers", $"0x{configSetCon.Childs.FindAll(x => x.DefinitionRef.Contains("CanController")).Count:X2}U"));
                commonGrpParam.AddChild(new BaseIntermediateItem("usNoOfHohs", $"0x{configSetCon.Childs.FindAll(x => x.DefinitionRef.Contains("CanHardwareObject")).Count:X4}U"));
                // The pointer texts name per-set arrays with the set index appended, such as
                // "&Can<instance>_GaaHWUnitInfo0[0]". These names must match the groups that the
                // other Compute methods create for the same set.
                commonGrpParam.AddChild(new BaseIntermediateItem("pHWUnitInfo", $"&Can{this.BasicConfiguration.ToInstanceValue(AppendType.Mcal)}_GaaHWUnitInfo{CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon)}[0]"));
                commonGrpParam.AddChild(new BaseIntermediateItem("pControllerPCConfig", $"&Can{this.BasicConfiguration.ToInstanceValue(AppendType.Mcal)}_GaaControllerPCConfig{CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon)}[0]"));
                commonGrpParam.AddChild(new BaseIntermediateItem("pControllerPBConfig", $"&Can{this.BasicConfiguration.ToInstanceValue(AppendType.Mcal)}_GaaControllerPBConfig{CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon)}[0]"));
                commonGrpParam.AddChild(new BaseIntermediateItem("pHohConfig", $"&Can{this.BasicConfiguration.ToInstanceValue(AppendType.Mcal)}_GaaHohConfig{CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon)}[0]"));
                commonGrpParam.AddChild(new BaseIntermediateItem("pPhysicalControllerToIndex", $"&Can{this.BasicConfiguration.ToInstanceValue(AppendType.Mcal)}_GaaPhysicalControllerToIndex{CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon)}[0]"));
                retItem.AddChild(commonGrpParam);
            }

            return retItem;
        }

        /// <summary>
        /// Compute Can_GaaControllerPBConfig Element
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem((int)IntermediateName.CAN_GAACONTROLLERPBCONFIG, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCan_GaaControllerPBConfig()
        {
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaControllerPBConfig", string.Empty);

            foreach (Container configSetCon in CanCommonIntermediate.ConfigSetConList)
            {
                int configSetIdx = CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon);
                // One group per config set; its controllers follow the CanControllerId order of
                // ControllerDetails.
                BaseIntermediateItem commonGrpParam = new BaseIntermediateItem($"{"Can_GaaControllerPBConfig"}{configSetIdx}", CanResources.ResourceManager.GetString($"{"Can_GaaControllerPBConfig"}_TYPE_CAST"));

                foreach (Container controllerCon in CanCommonIntermediate.ControllerDetails[configSetIdx])
                {
                    BaseIntermediateItem eachGrpParam = new BaseIntermediateItem(controllerCon.ShortName, string.Empty);

                    // The write main-function index, the baudrate count and the pointer to this
                    // controller's baudrate array.
                    eachGrpParam.AddChild(new BaseIntermediateItem("ucMainFunctionWIndex", this.GetMainFunctionWIndex(controllerCon, configSetIdx)));
                    eachGrpParam.AddChild(new BaseIntermediateItem("usNoOfBaudrate", this.GetNoOfBaudrate(controllerCon)));
                    eachGrpParam.AddChild(new BaseIntermediateItem("pBaudrateConfig", this.GetBaudrateConfigPointer(controllerCon, configSetIdx)));

                    commonGrpParam.AddChild(eachGrpParam);
                }

                retItem.AddChild(commonGrpParam);
            }

            return retItem;
        }

        /// <summary>
        /// Get Main Function W Index
        /// </summary>
        /// <param name="controllerCon">controllerContainer to get value</param>
        /// <param name="configSetIdx">the config set index</param>
        /// <returns>MainFunctionWIndex</returns>
        protected virtual string GetMainFunctionWIndex(Container controllerCon, int configSetIdx)
        {
            // Preconditions
            int counterValue = 0;
            // Only controllers with polling transmit processing get a real index. All others get
            // "0U".
            string returnValue = string.Empty;

            // Main Logic
            string txProcess = ParseUtils.ParseParamToString(controllerCon, "CanTxProcessing");
            if (txProcess.Equals("POLLING"))
            {
                IList<Container> hwObjectCons = CanCommonIntermediate.HwObjectDetails[configSetIdx];

                foreach (Container hwObjectCon in hwObjectCons)
                {
                    string objectType = ParseUtils.ParseParamToString(hwObjectCon, "CanObjectType");
                    string conRef = ParseUtils.ParseReferenceToString(hwObjectCon, "CanControllerRef");

                    // The first TRANSMIT object of this controller, in CanObjectId order, decides
                    // the index.
                    if (conRef.Equals(controllerCon.Path) && objectType.Equals("TRANSMIT"))
                    {
                        string mainFuntionRwPeriodsRef = ParseUtils.ParseReferenceToString(hwObjectCon, "CanMainFunctionRWPeriodRef");
                        // IndexOf returns −1 for a reference that is not in
                        // MainFunctionRWPeriodsConList, which prints as "-1U".
                        counterValue = this.GetIndexOfMainFunctionRWContainer(mainFuntionRwPeriodsRef);
                        break;
                    }
                }
            }
            else
            {
                // Polling is disabled.
            }

            returnValue = $"{counterValue}U";

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaControllerPBConfig setting
        /// Get nobaudrates value of each controller
        /// </summary>
        /// <param name="controllerCon">controllerContainer to get value</param>
        /// <returns>NoOfBaudrate</returns>
        protected string GetNoOfBaudrate(Container controllerCon)
        {
            string returnValue = string.Empty;
            // The count is printed as four hex digits: two configurations give "0x0002U".
            List<Container> cbCons = controllerCon.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanControllerBaudrateConfig"));
            returnValue = $"0x{cbCons.Count:X4}U";
            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaControllerPBConfig setting
        /// Get index of mainfunctionrw container
        /// </summary>
        /// <param name="conRef">main function r/w period reference of the hardware object</param>
        /// <returns>index of r/w container matched with conRef value</returns>
        protected int GetIndexOfMainFunctionRWContainer(string conRef)
        {
            // Resolves the reference and returns its position in MainFunctionRWPeriodsConList, or
            // −1 if it is not there.
            Container mainFunctionRwContainer = this.Repo.GetContainerByShortNamePath(this.BasicConfiguration.ModuleName, conRef);
            int index = CanCommonIntermediate.MainFunctionRWPeriodsConList.IndexOf(mainFunctionRwContainer);
            return index;
        }

        /// <summary>
        /// Compute Can_GaaControllerPBConfig setting
        /// Get PointerOfBaudrateConfig
        /// </summary>
        /// <param name="controllerCon">controllerContainer to get value</param>
        /// <param name="configSetIdx">the config set index</param>
        /// <returns>Baudrate Config container</returns>
        protected string GetBaudrateConfigPointer(Container controllerCon, int configSetIdx)
        {
            // The array is named with the controller's position in ControllerDetails.
            // ComputeCan_GaaBaudrateConfig names its groups with CanControllerId, so the two agree
            // when the sorted ids run 0, 1, 2… without gaps.
            string returnValue = $"&Can{this.BasicConfiguration.ToInstanceValue(AppendType.Mcal)}_GaaBaudrateConfig{configSetIdx}{CanCommonIntermediate.ControllerDetails[configSetIdx].IndexOf(controllerCon)}[0]";
            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaHohConfig Element
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem((int)IntermediateName.CAN_GAAHOHCONFIG, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCan_GaaHohConfig()
        {
            // Preconditions
            string below = "below";
            // Gives each hardware object a buffer index and builds its Can_GaaHohConfig element.
            // Receive buffers, receive FIFOs and TxRx FIFOs count upward per unit or channel,
            // while transmit buffers and queues share a 64-bit window per channel, split into two
            // 32-bit halves.
            string upper = "upper";
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaHohConfig", string.Empty);
            Dictionary<int, int> indexPerHwUnitRx;
            Dictionary<int, int> indexPerHwUnitTx;
            List<Container> rConList;
            List<BaseIntermediateItem> buffList;
            int configSetIdx;
            BaseIntermediateItem commonGrpParam;
            Dictionary<string, Dictionary<int, int>> txRegIndex;
            Dictionary<int, int> indexPerHwUnitTx1;
            Dictionary<int, int> indexPerHwUnitTx2;
            Dictionary<int, int> indexPerHwUnitTxQueue;
            Dictionary<int, Dictionary<string, int>> txReg;
            Dictionary<int, Dictionary<string, int>> txReg2;
            List<Container> txQueu;
            List<Container> txRxFifo;
            List<Container> txGate;
            List<Container> hOCons;
            int configIndex;
            int hwUnitKey;
            int unitIndex;
            string refSelection;
            Container conCon;
            string controllerSelection;
            int bit1;
            int bit2;
            int unit;
            string objectType;
            string controllerConRef;
            string memMode;
            int setIndex1;
            string comment;

            // Main Logic
            foreach (Container configSetCon in CanCommonIntermediate.ConfigSetConList)
            {
                // Receive-buffer and receive-FIFO counters restart at 0 for each config set and
                // are keyed by unit digit.
                indexPerHwUnitRx = new Dictionary<int, int>();
                indexPerHwUnitTx = new Dictionary<int, int>();
                rConList = new List<Container>();
                buffList = new List<BaseIntermediateItem>();
                configSetIdx = CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon);
                commonGrpParam = new BaseIntermediateItem($"{"Can_GaaHohConfig"}{configSetIdx}", CanResources.ResourceManager.GetString($"{"Can_GaaHohConfig"}_TYPE_CAST"));

                // Starting indexes are keyed by the number after "RSCANFD", for example 12 for
                // unit 1 channel 2. TxRx FIFO numbering starts at channel × 3.
                txRegIndex = this.InitBufferIndex(configSetIdx);
                indexPerHwUnitTx1 = txRegIndex["Tx"];
                indexPerHwUnitTx2 = txRegIndex["TxRxFIFO"];
                indexPerHwUnitTxQueue = txRegIndex["TxQueue"];
                txReg = new Dictionary<int, Dictionary<string, int>>();
                txReg2 = new Dictionary<int, Dictionary<string, int>>();

                // Order matters: receive objects first, then all queues, then non-receive TxRx
                // FIFOs, then buffer-mode TRANSMIT objects. Queues move the free-bit bounds before
                // transmit buffers take bits. Objects in none of these lists, such as buffer-mode
                // GATEWAY objects, get no element.
                txQueu = CanCommonIntermediate.HwObjectDetails[configSetIdx].Where(x => ParseUtils.ParseParamToString(x, "CanMemoryMode").Equals("TRANSMIT_QUEUE_MODE")).ToList();
                txRxFifo = CanCommonIntermediate.HwObjectDetails[configSetIdx].Where(x => ParseUtils.ParseParamToString(x, "CanMemoryMode").Equals("TRANSMIT_RECEIVE_FIFO_MODE") && !ParseUtils.ParseParamToString(x, "CanObjectType").Equals("RECEIVE")).ToList();
                txGate = CanCommonIntermediate.HwObjectDetails[configSetIdx].Where(x => ParseUtils.ParseParamToString(x, "CanMemoryMode").Equals("BUFFER_MODE") && ParseUtils.ParseParamToString(x, "CanObjectType").Equals("TRANSMIT")).ToList();
                hOCons = CanCommonIntermediate.HwObjectDetails[configSetIdx].Where(x => ParseUtils.ParseParamToString(x, "CanObjectType").Equals("RECEIVE")).ToList();
                rConList.AddRange(hOCons);
                rConList.AddRange(txQueu);
                rConList.AddRange(txRxFifo);
                rConList.AddRange(txGate);

                // ======================================================
                //  CALCULATE BIT INDEX FOR TX BUFFER IN TX INDEX REGISTERS
                // ======================================================
                for (configIndex = 0; configIndex < txRegIndex.ElementAt(0).Value.Count; configIndex++)
                {
                    // For each controller key, the last digit is taken as the channel: key 12
                    // gives unitIndex 2.
                    hwUnitKey = txRegIndex.ElementAt(0).Value.ElementAt(configIndex).Key;
                    unitIndex = hwUnitKey % 10;
                    // The first half runs from channel × 64 up to channel × 64 +
                    // UpperIndexBitTxReg1. For channel 2 with the defaults that is 128 to 159.
                    // "below" is the lowest free bit and "upper" the highest.
                    txReg.Add(hwUnitKey, new Dictionary<string, int> { { below, unitIndex * 64 }, { upper, unitIndex * 64 + this.UpperIndexBitTxReg1 } });
                    // The second half starts 32 bits later, at 160 for channel 2, with upper bound
                    // channel × 64 + UpperIndexBitTxReg2, which is 192.
                    txReg2.Add(hwUnitKey, new Dictionary<string, int> { { below, unitIndex * 64 + 32 }, { upper, unitIndex * 64 + this.UpperIndexBitTxReg2 } });
                }

                foreach (var globalConfigElement in CanCommonIntermediate.GlobalConfigList)
                {
                    refSelection = ParseUtils.ParseParamToString(globalConfigElement, "CanHardwareUnitSelect");
                    unit = Convert.ToInt32(refSelection.Last().ToString());
                    // Add throws if two global configs share a unit digit.
                    indexPerHwUnitRx.Add(unit, 0);
                    indexPerHwUnitTx.Add(unit, 0);
                }

                // =============================================================
                //  FOR EACH RX/TX OBJECTS. CALCULATE USBUFFERINDEX MION PART OF PDB
                // =============================================================
                foreach (Container hrhCon in rConList)
                {
                    BaseIntermediateItem conBaseIntermediate = new BaseIntermediateItem(string.Empty, string.Empty);
                    bit1 = 0;
                    bit2 = 0;
                    unit = 0;
                    int unitNum = 0;
                    comment = hrhCon.ShortName;
                    memMode = ParseUtils.ParseParamToString(hrhCon, "CanMemoryMode");
                    objectType = ParseUtils.ParseParamToString(hrhCon, "CanObjectType");
                    controllerConRef = ParseUtils.ParseReferenceToString(hrhCon, "CanControllerRef");
                    conCon = this.Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerConRef);
                    controllerSelection = ParseUtils.ParseParamToString(conCon, "CanControllerSelection");
                    // Character 8 is the channel digit and character 7 the unit digit. Joining
                    // them rebuilds the key: "RSCANFD12" gives bit2 2, unitNum 1 and unit 12,
                    // matching the keys from InitBufferIndex.
                    int.TryParse(controllerSelection[8].ToString(), out bit2);
                    int.TryParse(controllerSelection[7].ToString(), out unitNum);
                    int.TryParse(unitNum.ToString() + bit2.ToString(), out unit);
                    setIndex1 = 64 * bit2;
                    var canObjectId = ParseUtils.ParseParamToNumber(hrhCon, "CanObjectId");
                    if (objectType.Equals("RECEIVE"))
                    {
                        // Buffer Index is for checking the MsgEn bit in SCAN register of Rx messages/objects
                        if (memMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
                        {
                            // A receiving TxRx FIFO takes the next FIFO number of its channel,
                            // which starts at channel × 3. On channel 2 the first gets 6 and the
                            // next 7.
                            bit1 = indexPerHwUnitTx2[unit];
                            indexPerHwUnitTx2[unit]++;
                            comment += $" -> TXRXBUFFER(RX)[{bit1}]";
                        }
                        else if (memMode.Equals("RECEIVE_FIFO_MODE"))
                        {
                            // Receive FIFOs are numbered per unit from 0.
                            bit1 = indexPerHwUnitRx[unitNum];
                            indexPerHwUnitRx[unitNum]++;
                            comment += $" -> RXFIFO[{bit1}]";
                        }
                        else
                        {
                            // Receive buffers are also numbered per unit from 0, in the map named
                            // indexPerHwUnitTx. The running count is saved as the unit's number of
                            // receive buffers for ulRMNB.
                            bit1 = indexPerHwUnitTx[unitNum];
                            indexPerHwUnitTx[unitNum]++;
                            comment += $" -> RXBUFFER[{bit1}]";
                            CanCommonIntermediate.NoOfRxBuffers[$"{configSetIdx}/{unitNum}"] = indexPerHwUnitTx[unitNum];
                        }

                        // Receive objects pass a linked index of 0.
                        conBaseIntermediate = this.ComputeCan_GaaHohConfigElements(hrhCon, comment, bit1, 0);
                    }
                    else
                    {
                        // Buffer Index is for checking the MsgEn bit in TCTR register of TX messages/ objects
                        int linkedIndex = 0;
                        if (memMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
                        {
                            // A transmitting TxRx FIFO takes the next FIFO number and also the
                            // next bit of the second half as its linked transmit buffer. The first
                            // one on channel 2 is FIFO 6, linked to bit 160.
                            bit1 = indexPerHwUnitTx2[unit];
                            indexPerHwUnitTx2[unit]++;
                            linkedIndex = txReg2[unit][below];
                            txReg2[unit][below]++;
                            comment += $" -> TXRXFIFO(TX)[{bit1}]->TXBUFFER[{linkedIndex}]";
                        }
                        else if (memMode.Equals("TRANSMIT_QUEUE_MODE"))
                        {
                            int addedIndex = 0;
                            // A queue takes no counter. Its index is channel × 4 + queue number,
                            // and its depth is reserved from one end of a half.
                            Container childCon = hrhCon.GetChildByDefName("CanTransmitQueueConfiguration", 0);
                            if (objectType.Equals("GATEWAY"))
                            {
                                // Gateway queues reserve depth + 1 + 3 bits and other queues depth
                                // + 1, the same amounts CalculateBufferForTxObject counts.
                                addedIndex = (int)ParseUtils.ParseParamToNumber(childCon, "CanTransmitQueueBufferDepth") + 1 + 3;
                            }
                            else
                            {
                                addedIndex = (int)ParseUtils.ParseParamToNumber(childCon, "CanTransmitQueueBufferDepth") + 1;
                            }

                            string txQueueChannel = ParseUtils.ParseParamToString(childCon, "CanTransmitQueueSelection");
                            // The queue number is the last character of CanTransmitQueueSelection.
                            // Queue 1 on channel 2 gives index 9.
                            int queueChannel = Convert.ToInt32(txQueueChannel.Last().ToString());
                            bit1 = (this.GetHwChannelOffset(conCon) * 4) + queueChannel;
                            // Queue 0 raises the first half's lower bound, queue 1 lowers its
                            // upper bound, queue 2 raises the second half's lower bound, and any
                            // other queue lowers that half's upper bound. Example: channel 2,
                            // queue 0, depth 3 moves "below" from 128 to 132.
                            if (queueChannel.Equals(0))
                            {
                                txReg[unit][below] = txReg[unit][below] + addedIndex;
                            }
                            else if (queueChannel.Equals(1))
                            {
                                txReg[unit][upper] = txReg[unit][upper] - addedIndex;
                            }
                            else if (queueChannel.Equals(2))
                            {
                                txReg2[unit][below] = txReg2[unit][below] + addedIndex;
                            }
                            else
                            {
                                txReg2[unit][upper] = txReg2[unit][upper] - addedIndex;
                            }
                        }
                        else
                        {
                            // A transmit buffer takes the lowest free bit of the first half while
                            // below ≤ upper, then continues in the second half. With below 132 and
                            // upper 159, the next buffer gets 132.
                            if (txReg[unit][below] <= txReg[unit][upper])
                            {
                                bit1 = txReg[unit][below];
                                txReg[unit][below]++;
                            }
                            else
                            {
                                bit1 = txReg2[unit][below];
                                txReg2[unit][below]++;
                            }

                            comment += $" -> TXBUFFER[{bit1}]";
                        }

                        // Transmit objects pass their linked index, which the TxRx FIFO register
                        // text uses.
                        conBaseIntermediate = this.ComputeCan_GaaHohConfigElements(hrhCon, comment, bit1, linkedIndex);
                    }

                    buffList.Add(conBaseIntermediate);
                }

                // Add all elements into specific childs with comment
                buffList = buffList.OrderBy(x => x.Childs[4].Value).ToList();
                // buffList was sorted by each element's fifth child, usHohId. That is fixed-width
                // hex text like "0x0005U", so text order equals CanObjectId order.
                foreach (var child in buffList)
                {
                    commonGrpParam.AddChild(child);
                }

                retItem.AddChild(commonGrpParam);
            }

            return retItem;
        }

        /// <summary>
        /// Compute Can_GaaHohConfig element on each Rx or Tx Container
        /// </summary>
        /// <param name="hohCon">Hardware Object Container</param>
        /// <param name="comment">comment on each generated code hoh Element</param>
        /// <param name="usBufferIndex">usBufferIndex value</param>
        /// <param name="linkedIndex">Linked buffer index</param>
        /// <returns>Can_GaaHohConfig element</returns>
        protected BaseIntermediateItem ComputeCan_GaaHohConfigElements(Container hohCon, string comment, int usBufferIndex, int linkedIndex = 0)
        {
            // Builds one Can_GaaHohConfig element and records its buffer index for later lookups.
            BaseIntermediateItem rCanGaaHohConfig = new BaseIntermediateItem(string.Empty, string.Empty);
            bool enableTriggerTx = ParseUtils.ParseParamToBool(hohCon, "CanTriggerTransmitEnable");
            string objectType = ParseUtils.ParseParamToString(hohCon, "CanObjectType");
            bool isUsesPolling = ParseUtils.ParseParamToBool(hohCon, "CanHardwareObjectUsesPolling");
            string tmpBlObjectUsesPolling = string.Empty;

            if (isUsesPolling)
            {
                tmpBlObjectUsesPolling = "CAN_TRUE";
            }
            else
            {
                tmpBlObjectUsesPolling = "CAN_FALSE";
            }

            // The element name carries the caller's comment, such as "Obj1 -> RXBUFFER[0]".
            rCanGaaHohConfig.Name = comment;
            // Child order is fixed. ComputeCan_GaaHohConfig sorts on Childs[4], so children must
            // not be inserted ahead of usHohId.
            rCanGaaHohConfig.AddChild(new BaseIntermediateItem("enHoh", GetHoh(objectType)));
            rCanGaaHohConfig.AddChild(new BaseIntermediateItem("ucMainFunctionRIndex", GetMainFunctionRIndex(objectType, hohCon)));
            rCanGaaHohConfig.AddChild(new BaseIntermediateItem("ucController", GetControllerId(hohCon)));
            rCanGaaHohConfig.AddChild(new BaseIntermediateItem("ucTMDLC", GetTMDLC(objectType, hohCon)));
            rCanGaaHohConfig.AddChild(new BaseIntermediateItem("usHohId", GetHohId(hohCon)));
            rCanGaaHohConfig.AddChild(new BaseIntermediateItem("enBufferType", GetBufferType(objectType, hohCon)));
            rCanGaaHohConfig.AddChild(new BaseIntermediateItem("usBufferIndex", $"0x{usBufferIndex:X4}U"));
            // Records the index under the object's path for the filter, comment and TMIE methods.
            // Add throws if the same object is processed twice while BufferIndex lives.
            CanCommonIntermediate.BufferIndex.Add(hohCon.Path, usBufferIndex);
            // The trigger-transmit field is present only when some hardware object enables it, so
            // every element in the configuration has the same shape.
            if (this.Compute_CAN_TRIGGER_TRANSMIT_FUNCTION().Equals("STD_ON"))
            {
                rCanGaaHohConfig.AddChild(new BaseIntermediateItem("blTriggerTransmitEnable", GetTriggerTransmitEnable(enableTriggerTx)));
            }

            rCanGaaHohConfig.AddChild(new BaseIntermediateItem("ucPaddingValue", GetPaddingValue(objectType, hohCon)));

            // The register value is added only when a FIFO or queue feature is used anywhere.
            // Receive objects use the HRH builder; all others use the HTH builder with their
            // indexes.
            if (this.Compute_CAN_TX_COMFIFO().Equals("STD_ON") ||
            this.Compute_CAN_GATEWAY_COMFIFO().Equals("STD_ON") ||
            this.Compute_CAN_RX_COMFIFO().Equals("STD_ON") ||
            this.Compute_CAN_TX_QUEUE().Equals("STD_ON") ||
            this.Compute_CAN_RX_FIFO().Equals("STD_ON") ||
            this.Compute_CAN_GATEWAY_QUEUE().Equals("STD_ON"))
            {
                if (objectType.Equals("RECEIVE"))
                {
                    rCanGaaHohConfig.AddChild(new BaseIntermediateItem("ulXXCCRegValue", GetXXCCRegValueHrh(hohCon)));
                }
                else
                {
                    rCanGaaHohConfig.AddChild(new BaseIntermediateItem("ulXXCCRegValue", GetXXCCRegValueHth(hohCon, usBufferIndex, linkedIndex)));
                }
            }
            else
            {
                // Already has been generated in essential file
            }

            // The extra register value is added only when a TxRx FIFO exists for transmit, gateway
            // or receive objects.
            if (this.Compute_CAN_TX_COMFIFO().Equals("STD_ON") ||
                this.Compute_CAN_GATEWAY_COMFIFO().Equals("STD_ON") ||
                this.Compute_CAN_RX_COMFIFO().Equals("STD_ON"))
            {
                rCanGaaHohConfig.AddChild(new BaseIntermediateItem("ulXXCCERegValue", GetCCERegValue(hohCon)));
            }
            else
            {
                // Already has been generated in essential file
            }

            // Polling is taken from the object's own CanHardwareObjectUsesPolling flag.
            rCanGaaHohConfig.AddChild(new BaseIntermediateItem("blObjectUsesPolling", tmpBlObjectUsesPolling));

            return rCanGaaHohConfig;
        }

        /// <summary>
        /// Init BufferIndex dictionary in order to # buffer index assignment
        /// </summary>
        /// <param name="configSetIdx">config set index</param>
        /// <returns>buffer Indexes</returns>
        protected virtual Dictionary<string, Dictionary<int, int>> InitBufferIndex(int configSetIdx)
        {
            // Three maps with identical keys, one entry per controller. The key is the number
            // after "RSCANFD", and the values are the starting positions channel × 64, channel × 3
            // and channel × 4.
            Dictionary<string, Dictionary<int, int>> bufferIndexes = new Dictionary<string, Dictionary<int, int>>
            {
                { "Tx", new Dictionary<int, int>() },
                { "TxRxFIFO", new Dictionary<int, int>() },
                { "TxQueue", new Dictionary<int, int>() }
            };

            foreach (var controller in CanCommonIntermediate.ControllerDetails[configSetIdx])
            {
                int res = 0;
                int chOffset = 0;

                // Capture the integer number after the text "RSCANFD"
                Regex regex = new Regex(@"^RSCANFD(\d+)");
                // "RSCANFD12" matches with group 1 equal to "12", so res is 12. A selection not
                // starting with "RSCANFD" leaves 0.
                Match match = regex.Match(ParseUtils.ParseParamToString(controller, "CanControllerSelection"));
                if (match.Success)
                {
                    // Convert the capture number into integer value
                    int.TryParse(match.Groups[1].Value, out res);
                }
                else
                {
                    // The item does not exist
                }
                // The channel digit is used for every starting offset.
                chOffset = GetHwChannelOffset(controller);

                // Add throws on a duplicate key, so two controllers of one set with the same
                // selection cannot both be added.
                bufferIndexes["Tx"].Add(res, chOffset * 64);
                bufferIndexes["TxRxFIFO"].Add(res, chOffset * 3);
                bufferIndexes["TxQueue"].Add(res, chOffset * 4);
            }

            return bufferIndexes;
        }

        /// <summary>
        /// Get hardware object variable usObjectId on Creation element of Can_GaaHohConfig
        /// </summary>
        /// <param name="objectType">the objectType to convert to CAN_HOH value</param>
        /// <returns>CAN_HOH macro</returns>
        protected string GetHoh(string objectType)
        {
            string returnValue = string.Empty;
            // RECEIVE and GATEWAY objects are receive handles. Every other type is a transmit
            // handle.
            if (objectType.Equals("GATEWAY") || objectType.Equals("RECEIVE"))
            {
                returnValue = "CAN_HOH_HRH";
            }
            else
            {
                returnValue = "CAN_HOH_HTH";
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaHohConfig setting
        /// GetMainFunctionRIndex By ObjType And Controller
        /// </summary>
        /// <param name="objectType">the objectType to check Rx or Tx</param>
        /// <param name="hrhCon">the container</param>
        /// <returns>Main function's ridx</returns>
        protected virtual string GetMainFunctionRIndex(string objectType, Container hrhCon)
        {
            // The base version returns null. An overriding class can supply the read main-function
            // index.
            return null;
        }

        /// <summary>
        /// Compute Can_GaaHohConfig setting
        /// GetControllerId By container
        /// </summary>
        /// <param name="con">the container</param>
        /// <returns>GetControllerId(GCE, TCE)</returns>
        protected virtual string GetControllerId(Container con)
        {
            string returnValue = string.Empty;
            long conId = 0;
            // Resolves the object's controller and prints its CanControllerId as two hex digits.
            string controllerRef = ParseUtils.ParseReferenceToString(con, "CanControllerRef");
            Container conCon = this.Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerRef);

            conId = ParseUtils.ParseParamToNumber(conCon, "CanControllerId");
            returnValue = $"0x{conId:X2}U";

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaHohConfig setting
        /// GetHohId value
        /// </summary>
        /// <param name="con">the container</param>
        /// <returns>CanObjectId</returns>
        protected virtual string GetHohId(Container con)
        {
            string returnValue = string.Empty;
            // The object id is printed as four hex digits, the fixed-width text the HOH sort
            // depends on.
            var canObjectId = ParseUtils.ParseParamToNumber(con, "CanObjectId");
            returnValue = $"0x{canObjectId:X4}U";
            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaHohConfig setting
        /// GetBufferType By OBJ Type And MsgStorage
        /// </summary>
        /// <param name="objectType">the object type to check the CAN buffer type</param>
        /// <param name="con">the container</param>
        /// <returns>CAN buffer type(BUFFERTYPE, TXRXFIFO, GATEWAY, TXQUEUE, RXFIFO)</returns>
        protected string GetBufferType(string objectType, Container con)
        {
            string returnValue = string.Empty;
            string memMode = ParseUtils.ParseParamToString(con, "CanMemoryMode");
            // Receive objects are typed by memory mode. On the transmit side, gateway TxRx FIFOs
            // are told apart from others. Buffer mode and any unknown mode give
            // CAN_BUFFERTYPE_BUFFER.
            if (objectType.Equals("RECEIVE"))
            {
                if (memMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
                {
                    returnValue = "CAN_BUFFERTYPE_TXRXFIFO";
                }
                else if (memMode.Equals("RECEIVE_FIFO_MODE"))
                {
                    returnValue = "CAN_BUFFERTYPE_RXFIFO";
                }
                else
                {
                    returnValue = "CAN_BUFFERTYPE_BUFFER";
                }
            }
            else
            {
                if (memMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
                {
                    if (objectType.Equals("GATEWAY"))
                    {
                        returnValue = "CAN_BUFFERTYPE_GATEWAY";
                    }
                    else
                    {
                        returnValue = "CAN_BUFFERTYPE_TXRXFIFO";
                    }
                }
                else if (memMode.Equals("TRANSMIT_QUEUE_MODE"))
                {
                    returnValue = "CAN_BUFFERTYPE_TXQUEUE";
                }
                else
                {
                    returnValue = "CAN_BUFFERTYPE_BUFFER";
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaHohConfig setting
        /// GetTriggerTransmitEnable
        /// </summary>
        /// <param name="triggerTxEnable">the trigger flag</param>
        /// <returns>value for Trigger transmit</returns>
        protected string GetTriggerTransmitEnable(bool triggerTxEnable)
        {
            string returnValue = string.Empty;
            // Turns the trigger-transmit flag into CAN_TRUE or CAN_FALSE.
            if (triggerTxEnable)
            {
                returnValue = "CAN_TRUE";
            }
            else
            {
                returnValue = "CAN_FALSE";
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaHohConfig setting
        /// GetXXCCRegValueHrh By container
        /// </summary>
        /// <param name="hrhCon">container</param>
        /// <returns>for hardware configurations for Rx objects.</returns>
        protected virtual string GetXXCCRegValueHrh(Container hrhCon)
        {
            // Preconditions
            string returnValue = string.Empty;
            // TxRx FIFO and receive FIFO modes build register text. Every other mode gives "0UL".
            string mode = ParseUtils.ParseParamToString(hrhCon, "CanMemoryMode");

            if (mode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
            {
                returnValue += this.GetTxRxFifoModeConfigHrh(hrhCon);
            }
            else if (mode.Equals("RECEIVE_FIFO_MODE"))
            {
                returnValue += this.GetRxFifoModeConfigHrh(hrhCon);
            }
            else
            {
                returnValue = "0UL";
            }

            return returnValue;
        }

        /// <summary>
        /// Compute TxRxFifoModeConfigHrh setting
        /// </summary>
        /// <param name="hrhCon">container</param>
        /// <returns>the combination of setting config in transmit receive fifo container</returns>
        protected string GetTxRxFifoModeConfigHrh(Container hrhCon)
        {
            // Preconditions
            string returnValue = string.Empty;
            string tmpValue = string.Empty;
            string concatenateString = $" |{Environment.NewLine}    ";
            Container txRxFifoCon = hrhCon.Childs.Find(x => x.DefinitionRef.Contains("CanTxRxFIFOConfiguration"));

            // Main Logic
            returnValue = $"{"CAN_RSCAN_CFM_RX"}" + concatenateString;

            // Interrupt flags are added only when enabled. Per-message mode uses CFIM. Otherwise a
            // ratio flag is built from the second '_'-separated part of the ratio setting,
            // followed by CFRXIE and a line break.
            bool enableInterrupt = ParseUtils.ParseParamToBool(txRxFifoCon, "CanEnableTxRxFIFOInterrupt");

            if (enableInterrupt)
            {
                string intSrc = ParseUtils.ParseParamToString(txRxFifoCon, "CanTxRxFIFOInterruptSrcSel");

                if (intSrc.Equals("EACH_MESSAGE"))
                {
                    returnValue += $"{"CAN_RSCAN_CFIM"}";
                }
                else
                {
                    // ElementAt(1) throws when the ratio text has no '_'.
                    tmpValue = ParseUtils.ParseParamToString(txRxFifoCon, "CanTxRxFIFOInterruptRatioSel").Split('_').ElementAt(1);
                    returnValue += $"{"CAN_RSCAN_CFIGCV_"}{tmpValue}{"_8"}";
                }

                returnValue += $" | {"CAN_RSCAN_CFRXIE"}" + concatenateString;
            }
            else
            {
                // Do nothing.
            }

            // Depth and payload flags come from the last '_' segment: a payload ending "_64" gives
            // "CAN_RSCAN_CFPLS_64".
            tmpValue = ParseUtils.ParseParamToString(txRxFifoCon, "CanTxRxFIFOBufferDepth").Split('_').Last();
            returnValue += $"{"CAN_RSCAN_CFDC_"}{tmpValue}";

            tmpValue = ParseUtils.ParseParamToString(txRxFifoCon, "CanTxRxFIFOPayloadLength").Split('_').Last();
            returnValue += $" | {"CAN_RSCAN_CFPLS_"}{tmpValue}";

            return returnValue;
        }

        /// <summary>
        /// Compute RxFifoModeConfigHrh setting
        /// </summary>
        /// <param name="hrhCon">container</param>
        /// <returns>the combination of setting config in receive fifo container</returns>
        protected string GetRxFifoModeConfigHrh(Container hrhCon)
        {
            // Preconditions
            string returnValue = string.Empty;
            string tmpValue = string.Empty;
            string concatenateString = $" |{Environment.NewLine}    ";
            Container receiveFifoCon = hrhCon.Childs.Find(x => x.DefinitionRef.Contains("CanReceiveFIFOConfiguration"));

            // Main Logic
            bool enableInterrupt = ParseUtils.ParseParamToBool(receiveFifoCon, "CanEnableReceiveFIFOInterrupt");

            // Same layout as the receive TxRx FIFO case, using the RF flags, but with no leading
            // mode flag.
            if (enableInterrupt)
            {
                string intSrc = ParseUtils.ParseParamToString(receiveFifoCon, "CanReceiveFIFOInterruptSrcSel");

                if (intSrc.Equals("EACH_MESSAGE"))
                {
                    returnValue += $"{"CAN_RSCAN_RFIM"}";
                }
                else
                {
                    tmpValue = ParseUtils.ParseParamToString(receiveFifoCon, "CanReceiveFIFOInterruptRatioSel").Split('_').ElementAt(1);
                    returnValue += $"{"CAN_RSCAN_RFIGCV_"}{tmpValue}{"_8"}";
                }

                returnValue += $" | {"CAN_RSCAN_RFIE"}" + concatenateString;
            }
            else
            {
                // Do nothing.
            }

            // Depth and payload flags are appended last, taken from the last '_' segment of each
            // value.
            tmpValue = ParseUtils.ParseParamToString(receiveFifoCon, "CanReceiveFIFOBufferDepth").Split('_').Last();
            returnValue += $"{"CAN_RSCAN_RFDC_"}{tmpValue}";

            tmpValue = ParseUtils.ParseParamToString(receiveFifoCon, "CanReceiveFIFOPayloadLength").Split('_').Last();
            returnValue += $" | {"CAN_RSCAN_RFPLS_"}{tmpValue}";

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaHohConfig setting
        /// GetXXCCRegValueHth By container
        /// </summary>
        /// <param name="hthCon">container</param>
        /// <param name="usBufferIndex">value of usBuffferIndex</param>
        /// <param name="linkedIndex">linked index</param>
        /// <returns>for hardware configurations for Tx objects.</returns>
        protected string GetXXCCRegValueHth(Container hthCon, int usBufferIndex, int linkedIndex)
        {
            // Preconditions
            string returnValue = string.Empty;

            // Main Logic
            string memMode = ParseUtils.ParseParamToString(hthCon, "CanMemoryMode");
            // TxRx FIFOs use the linked index and queues the buffer index. Buffer mode gives
            // "0UL".
            if (memMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
            {
                returnValue += this.GetTxRxFifoModeConfigHth(hthCon, linkedIndex);
            }
            else if (memMode.Equals("TRANSMIT_QUEUE_MODE"))
            {
                returnValue += this.GetTxQueueModeConfigHth(hthCon, usBufferIndex);
            }
            else
            {
                // The type includes BUFFERTYPE
                returnValue = "0UL";
            }

            return returnValue;
        }

        /// <summary>
        /// Compute TxRxFifoModeConfigHth setting
        /// </summary>
        /// <param name="hthCon">container</param>
        /// <param name="linkedIndex">linkedIndex value</param>
        /// <returns>the combination of setting config in transmit receive fifo container</returns>
        protected string GetTxRxFifoModeConfigHth(Container hthCon, int linkedIndex)
        {
            // Preconditions
            string returnValue = string.Empty;
            string tmpValue = string.Empty;
            long linkedValue = 0;
            string concatenateString = $" |{Environment.NewLine}    ";
            Container txRxFifoCon = hthCon.Childs.Find(x => x.DefinitionRef.Contains("CanTxRxFIFOConfiguration"));

            // Main Logic
            linkedValue = ParseUtils.ParseParamToNumber(txRxFifoCon, "CanTxRxFIFOTransmissionInterval");
            // A negative transmission interval is treated as 0.
            if (linkedValue < 0)
            {
                linkedValue = 0;
            }

            returnValue = $"{"CAN_RSCAN_CFITT"}({linkedValue})";

            // The linked transmit buffer is given modulo 32, its bit within one 32-bit half:
            // linked index 160 gives 0.
            returnValue += $" | {"CAN_RSCAN_CFTML"}({linkedIndex % 32})";

            string objectType = ParseUtils.ParseParamToString(hthCon, "CanObjectType");

            // GATEWAY FIFOs get gateway mode, all others transmit mode, each followed by a line
            // break.
            if (objectType.Equals("GATEWAY"))
            {
                returnValue += $" | {"CAN_RSCAN_CFM_GW"}" + concatenateString;
            }
            else
            {
                returnValue += $" | {"CAN_RSCAN_CFM_TX"}" + concatenateString;
            }

            bool enableInterrupt = ParseUtils.ParseParamToBool(txRxFifoCon, "CanEnableTxRxFIFOInterrupt");

            // Gateway FIFOs never get the transmit interrupt flags, even when the interrupt is
            // enabled.
            if (enableInterrupt && !objectType.Equals("GATEWAY"))
            {
                string intSrc = ParseUtils.ParseParamToString(txRxFifoCon, "CanTxRxFIFOInterruptSrcSel");

                if (intSrc.Equals("EACH_MESSAGE"))
                {
                    returnValue += $"{"CAN_RSCAN_CFIM"}";
                }
                else
                {
                    tmpValue = ParseUtils.ParseParamToString(txRxFifoCon, "CanTxRxFIFOInterruptRatioSel").Split('_').ElementAt(1);
                    returnValue += $"{"CAN_RSCAN_CFIGCV_"}{tmpValue}{"_8"}";
                }

                returnValue += $" | {"CAN_RSCAN_CFTXIE"}" + concatenateString;
            }
            else
            {
                // Do nothing.
            }

            tmpValue = ParseUtils.ParseParamToString(txRxFifoCon, "CanTxRxFIFOBufferDepth").Split('_').Last();
            returnValue += $"{"CAN_RSCAN_CFDC_"}{tmpValue}";

            tmpValue = ParseUtils.ParseParamToString(txRxFifoCon, "CanTxRxFIFOPayloadLength").Split('_').Last();
            returnValue += $" | {"CAN_RSCAN_CFPLS_"}{tmpValue}";

            return returnValue;
        }

        /// <summary>
        /// Compute TxQueueModeConfigHth setting
        /// </summary>
        /// <param name="hthCon">container</param>
        /// <param name="usBufferIndex">usBuffferIndex value</param>
        /// <returns>the combination of setting config in tx queue container</returns>
        protected string GetTxQueueModeConfigHth(Container hthCon, int usBufferIndex)
        {
            string returnValue = string.Empty;
            string txQueueSel = string.Empty;
            bool canTxQueueGateway = false;
            string concatenateString = $" |{Environment.NewLine}    ";
            Container txQueueCon = hthCon.Childs.Find(x => x.DefinitionRef.Contains("CanTransmitQueueConfiguration"));
            bool tqInterrupt = ParseUtils.ParseParamToBool(txQueueCon, "CanEnableTransmitQueueInterrupt");
            // The depth is read as a number from the queue configuration child.
            int depth = (int)ParseUtils.ParseParamToNumber(hthCon.Childs.Find(x => x.DefinitionRef.Contains("CanTransmitQueueConfiguration")), "CanTransmitQueueBufferDepth");
            string objectType = ParseUtils.ParseParamToString(hthCon, "CanObjectType");

            if (objectType.Equals("GATEWAY"))
            {
                // A gateway queue's depth is raised by 3, matching the extra three bits reserved
                // in ComputeCan_GaaHohConfig.
                depth += 3;
            }

            returnValue += $"CAN_RSCAN_TXQDC({depth.ToString()})";

            // Interrupt flags only for TRANSMIT queues. The ratio option adds no flag; per-message
            // adds TXQIM before TXQTXIE.
            if (tqInterrupt && objectType.Equals("TRANSMIT"))
            {
                string intSrc = ParseUtils.ParseParamToString(txQueueCon, "CanTransmitQueueInterruptSrcSel");

                if (intSrc.Equals("EACH_MESSAGE"))
                {
                    returnValue += concatenateString + $"{"CAN_RSCAN_TXQIM"}";
                }
                else
                {
                    // CAN_RSCAN_TXQIGCV_<x> is unnecessary
                }

                returnValue += concatenateString + $"{"CAN_RSCAN_TXQTXIE"}";
            }
            else
            {
                // interrupt is disabled or Transmit Queue is not configured
            }

            // usBufferIndex % 4 gives back the queue number, because the index is channel × 4 +
            // queue. Gateway mode is set only for queues 0, 1 and 2: index 11 is queue 3 and gets
            // none.
            if (objectType.Equals("GATEWAY") && usBufferIndex % 4 < 3)
            {
                canTxQueueGateway = true;
            }
            else
            {
                // tx queue gateway is disable
            }

            bool txQueueOverwrite = ParseUtils.ParseParamToBool(txQueueCon, "CanEnableTransmitQueueOverwriteMode");
            if (txQueueOverwrite)
            {
                returnValue += concatenateString + $"{"CAN_RSCAN_TXQOWE"}";
            }
            else
            {
                // tx queue overwrite mode is disable
            }

            if (canTxQueueGateway)
            {
                returnValue += concatenateString + $"{"CAN_RSCAN_TXQGWE"}";
            }
            else
            {
                // tx queue gateway mode is disable
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaHohConfig setting
        /// GetCCERegValue By container
        /// </summary>
        /// <param name="hoCon">hardware object container</param>
        /// <returns>Intermediate item</returns>
        protected string GetCCERegValue(Container hoCon)
        {
            // The overwrite flag is produced only for gateway TxRx FIFOs with overwrite enabled.
            // Otherwise the value is "0UL".
            string returnValue = $"{"0UL"}";

            string memMode = ParseUtils.ParseParamToString(hoCon, "CanMemoryMode");
            if (memMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
            {
                Container txRxFifoCon = hoCon.Childs.Find(x => x.DefinitionRef.Contains("CanTxRxFIFOConfiguration"));
                string eleType = ParseUtils.ParseParamToString(hoCon, "CanObjectType");
                bool overWrite = ParseUtils.ParseParamToBool(txRxFifoCon, "CanEnableTxRxFIFOOverwriteMode");

                if (overWrite && eleType.Equals("GATEWAY"))
                {
                    returnValue = "CAN_RSCAN_CFMOWM";
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaHohConfig setting
        /// GetTMDLC Value
        /// </summary>
        /// <param name="objectType">the object type to check RX/TX</param>
        /// <param name="container">the container</param>
        /// <returns>the payload length in CAN message</returns>
        protected string GetTMDLC(string objectType, Container container)
        {
            // Preconditions
            string returnValue = string.Empty;
            string res = string.Empty;
            int payloadLength = 0;

            // Main Logic
            if (objectType.Equals("RECEIVE"))
            {
                // RECEIVE objects get 0. TRANSMIT objects in a TxRx FIFO get the FIFO payload
                // length, other TRANSMIT modes get 64, and GATEWAY objects get 0. 64 prints as
                // "0x40U".
                payloadLength = 0;
            }
            else
            {
                string mode = ParseUtils.ParseParamToString(container, "CanMemoryMode");
                string conRef = ParseUtils.ParseReferenceToString(container, "CanControllerRef");
                if (objectType.Equals("TRANSMIT"))
                {
                    if (mode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
                    {
                        Container txRxFifCon = container.GetChildByDefName("CanTxRxFIFOConfiguration", 0);
                        res = ParseUtils.ParseParamToString(txRxFifCon, "CanTxRxFIFOPayloadLength").Split('_').Last();
                        int.TryParse(res, out payloadLength);
                    }
                    else
                    {
                        payloadLength = 64;
                    }
                }
                else
                {
                    // PayloadLength is for other type.
                }
            }

            returnValue = $"0x{payloadLength:X2}U";

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaHohConfig setting
        /// GetPaddingValue Value
        /// </summary>
        /// <param name="objectType">the object type to check RX/TX</param>
        /// <param name="con">the container</param>
        /// <returns>The padded value</returns>
        protected string GetPaddingValue(string objectType, Container con)
        {
            string returnValue = string.Empty;
            long paddingValue = 0;
            // Only TRANSMIT objects read CanFdPaddingValue. Negative values and all other types
            // give "0x00U".
            if (objectType.Equals("TRANSMIT"))
            {
                paddingValue = ParseUtils.ParseParamToNumber(con, "CanFdPaddingValue");
            }

            if (paddingValue < 0)
            {
                paddingValue = 0;
            }

            returnValue = $"0x{paddingValue:X2}U";

            return returnValue;
        }

        /// <summary>
        /// Get number of transmitReceive Fifo object
        /// </summary>
        /// <param name="configSetIdx">config set index</param>
        /// <param name="controllerSelection">controller Selection</param>
        /// <returns>number of TTXRx Fifo</returns>
        protected virtual long GetNumOfTxRxFIFOObject(int configSetIdx, string controllerSelection)
        {
            // Counts this set's TxRx FIFO objects whose controller has the given selection.
            long numOftxRxFIFO = 0;
            var txRxFifoHwObjectCons = CanCommonIntermediate.HwObjectDetails[configSetIdx].Where(x => ParseUtils.ParseParamToString(x, "CanMemoryMode").Equals("TRANSMIT_RECEIVE_FIFO_MODE")).ToList();

            foreach (Container txRxFifoHwObjectCon in txRxFifoHwObjectCons)
            {
                string conRef = ParseUtils.ParseReferenceToString(txRxFifoHwObjectCon, "CanControllerRef");
                Container controllerCon = this.Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, conRef);
                // Selections are compared as text, so the match is against the physical controller
                // name rather than the container.
                string controllerRef = ParseUtils.ParseParamToString(controllerCon, "CanControllerSelection");
                if (controllerRef.Equals(controllerSelection))
                {
                    numOftxRxFIFO += 1;
                }
            }

            return numOftxRxFIFO;
        }

        /// <summary>
        /// Compute Can_GaaFilterConfig element
        /// </summary>
        /// <returns>Intermediate item</returns>
        [IntermediateItem((int)IntermediateName.CAN_GAAFILTERCONFIG, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCan_GaaFilterConfig()
        {
            // Builds each set's filter list, grouped by physical controller.
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaFilterConfig", string.Empty);

            foreach (Container configSetCon in CanCommonIntermediate.ConfigSetConList)
            {
                int configSetIdx = CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon);
                BaseIntermediateItem commonParam = new BaseIntermediateItem($"{"Can_GaaFilterConfig"}{configSetIdx}", CanResources.ResourceManager.GetString($"{"Can_GaaFilterConfig"}_TYPE_CAST"));

                // Hardware objects are taken in container order from the config set, found by
                // substring match on the definition reference.
                List<Container> hoCons = configSetCon.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanHardwareObject"));
                IList<Container> cnCons = CanCommonIntermediate.ControllerDetails[configSetIdx];

                // Sorting container by physic controller
                cnCons = cnCons.OrderBy(o => ParseUtils.ParseParamToString(o, "CanControllerSelection")).ToList();

                // Controllers are visited in text order of their selection, for example
                // "RSCANFD10", "RSCANFD11", "RSCANFD20". Filters therefore come out grouped by
                // unit and channel, which the per-unit pointer offsets in ComputeCan_GaaHWUnitInfo
                // rely on.
                foreach (Container controllerConElement in cnCons)
                {
                    foreach (Container hwObjCon in hoCons)
                    {
                        List<Container> hwFilterCons = hwObjCon.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanHwFilter"));
                        var objType = ParseUtils.ParseParamToString(hwObjCon, "CanObjectType");
                        // TRANSMIT objects contribute no filter entries.
                        if (!objType.Equals("TRANSMIT"))
                        {
                            foreach (Container hwFilterCon in hwFilterCons)
                            {
                                string conRef = string.Empty;
                                if (objType.Equals("GATEWAY"))
                                {
                                    IList<Container> gatewayRefCons = hwFilterCon.GetChildsByDefName("CanGatewayRef", 0);
                                    // A gateway filter belongs to the source controller of its
                                    // first CanGatewayRef. The [0] index throws when the filter
                                    // has no such reference.
                                    conRef = ParseUtils.ParseReferenceToString(gatewayRefCons[0], "CanGatewaySourceControllerRef");
                                }
                                else
                                {
                                    conRef = ParseUtils.ParseReferenceToString(hwObjCon, "CanControllerRef");
                                }

                                if (conRef.Equals(controllerConElement.Path))
                                {
                                    BaseIntermediateItem internalGrpParam = new BaseIntermediateItem(string.Empty, string.Empty);
                                    internalGrpParam.AddChild(new BaseIntermediateItem("ulGAFLID", this.GetGAFLID(hwFilterCon)));
                                    // The mask is output with its top two bits forced on: mask
                                    // 0x7FF gives "0xC00007FFUL".
                                    internalGrpParam.AddChild(new BaseIntermediateItem("ulGAFLM", $"0x{(ParseUtils.ParseParamToNumber(hwFilterCon, "CanHwFilterMask") | 0xC0000000L):X8}UL"));
                                    internalGrpParam.AddChild(new BaseIntermediateItem("aaGAFLP", this.GetGAFLP(hwFilterCon, hwObjCon)));
                                    internalGrpParam.Name = this.GetCommentCanGaaFilter(hwFilterCon, hwObjCon, controllerConElement);
                                    commonParam.AddChild(internalGrpParam);
                                }
                                else
                                {
                                    // conRef is not match
                                }
                            }
                        }
                    }
                }

                retItem.AddChild(commonParam);
            }

            return retItem;
        }

        /// <summary>
        /// Get GAFLID By container
        /// </summary>
        /// <param name="hwFilterCon">the container</param>
        /// <returns>GAFLID</returns>
        protected virtual string GetGAFLID(Container hwFilterCon)
        {
            string returnValue = string.Empty;
            // Bit 29 is set for FROM_OWN_NODE and cleared otherwise. Bit 31 is set for EXTENDED
            // and cleared otherwise. Example: code 0x123 from the own node with an extended id
            // gives "0xA0000123UL".
            uint tmpId = (uint)ParseUtils.ParseParamToNumber(hwFilterCon, "CanHwFilterCode");
            string nodeType = ParseUtils.ParseParamToString(hwFilterCon, "CanHwFilterSourceNode");
            string receiveIdType = ParseUtils.ParseParamToString(hwFilterCon, "CanHwFilterReceiveIdType");
            if (nodeType.Equals("FROM_OWN_NODE"))
            {
                tmpId |= 0x20000000;
            }
            else
            {
                tmpId &= ~0x20000000u;
            }

            if (receiveIdType.Equals("EXTENDED"))
            {
                tmpId |= 0x80000000;
            }
            else
            {
                tmpId &= ~0x80000000u;
            }

            returnValue = $"0x{tmpId:X8}UL";
            return returnValue;
        }

        /// <summary>
        /// Get GAFLP By container
        /// </summary>
        /// <param name="hwFilterCon">the container</param>
        /// <param name="hwObjCon">the container</param>
        /// <returns>GAFLP value</returns>
        protected virtual string GetGAFLP(Container hwFilterCon, Container hwObjCon)
        {
            string returnValue = string.Empty;
            long dlc = ParseUtils.ParseParamToNumber(hwFilterCon, "CanHwFilterDLCCheckValue");
            Dictionary<string, string> gafLp =
                    new Dictionary<string, string>
                    {
                        { "aaGAFLP0", string.Empty },
                        { "aaGAFLP1", string.Empty }
                    };

            string concatenateString = $" |{Environment.NewLine}      ";

            // Receive and gateway objects get pointer texts from the helpers. Other types keep
            // both parts empty.
            string type = ParseUtils.ParseParamToString(hwObjCon, "CanObjectType");
            string memMode = ParseUtils.ParseParamToString(hwObjCon, "CanMemoryMode");
            if (type.Equals("RECEIVE"))
            {
                gafLp = this.GetGAFLPReceiveMode(memMode, hwObjCon.Path);
            }
            else if (type.Equals("GATEWAY"))
            {
                gafLp = this.GetGAFLPGatewayMode(hwFilterCon, memMode, hwObjCon.Path);
            }
            else
            {
                // Do nothing.
            }

            // The DLC check flag always ends part 0, after a separator when part 0 already has
            // content, as in "CAN_RSCAN_GAFLDLC_8".
            if (!string.IsNullOrWhiteSpace(gafLp["aaGAFLP0"]))
            {
                gafLp["aaGAFLP0"] += (concatenateString + $"{"CAN_RSCAN_GAFLDLC_"}" + $"{dlc }");
            }
            else
            {
                gafLp["aaGAFLP0"] = $"{"CAN_RSCAN_GAFLDLC_"}" + $"{dlc }";
            }

            // An empty part 1 becomes "0UL".
            if (string.IsNullOrWhiteSpace(gafLp["aaGAFLP1"]))
            {
                gafLp["aaGAFLP1"] = "0UL";
            }
            else
            {
                // Check Nothing
            }

            // Wraps both parts in a two-element C initializer in braces, indented by six spaces.
            returnValue = "{" + Environment.NewLine +
                          $"      {gafLp["aaGAFLP0"]}," + Environment.NewLine +
                          $"      {gafLp["aaGAFLP1"]}" + Environment.NewLine +
                          $"    " + "}";

            return returnValue;
        }

        /// <summary>
        /// Get Gaflp Config For Receive Mode Hw
        /// </summary>
        /// <param name="canMemoryMode">the mem mode</param>
        /// <param name="hwObjConPath">the path of container</param>
        /// <returns>GAFLP</returns>
        protected Dictionary<string, string> GetGAFLPReceiveMode(string canMemoryMode, string hwObjConPath)
        {
            // Takes the buffer index recorded by ComputeCan_GaaHohConfig. A missing path throws
            // KeyNotFoundException.
            int bufferIndexByContainer = 0;
            string concatenateString = $" |{Environment.NewLine}      ";
            Dictionary<string, string> gafLp =
                    new Dictionary<string, string>
                    {
                        { "aaGAFLP0", string.Empty },
                        { "aaGAFLP1", string.Empty }
                    };

            // Buffer mode puts the valid flag and the receive-buffer pointer in part 0. The FIFO
            // modes put the FIFO pointer in part 1.
            if (canMemoryMode.Equals("BUFFER_MODE"))
            {
                gafLp["aaGAFLP0"] += $"{"CAN_RSCAN_GAFLRMV" + concatenateString}";
                bufferIndexByContainer = CanCommonIntermediate.BufferIndex[hwObjConPath];
                gafLp["aaGAFLP0"] += $"{"CAN_RSCAN_GAFLRMDP("}{bufferIndexByContainer}{")"}";
            }
            else if (canMemoryMode.Equals("RECEIVE_FIFO_MODE"))
            {
                bufferIndexByContainer = CanCommonIntermediate.BufferIndex[hwObjConPath];
                gafLp["aaGAFLP1"] = $"{"CAN_RSCAN_GAFLFDP_RXFIFO("}{bufferIndexByContainer}{")"}";
            }
            else if (canMemoryMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
            {
                bufferIndexByContainer = CanCommonIntermediate.BufferIndex[hwObjConPath];
                gafLp["aaGAFLP1"] = $"{"CAN_RSCAN_GAFLFDP_TXRXFIFO("}{bufferIndexByContainer}{")"}";
            }
            else
            {
                // Do nothing.
            }

            return gafLp;
        }

        /// <summary>
        /// Get Gaflp Config For Transmit Mode Hw
        /// </summary>
        /// <param name="hwFilterCon">the container</param>
        /// <param name="canMemoryMode">the mem mode</param>
        /// <param name="hwObjConPath">the path of container</param>
        /// <returns>GAFLP</returns>
        protected Dictionary<string, string> GetGAFLPGatewayMode(Container hwFilterCon, string canMemoryMode, string hwObjConPath)
        {
            // The object's own index is read before any branch, so the object must already have
            // one.
            int bufferIndexByContainer = CanCommonIntermediate.BufferIndex[hwObjConPath];
            int copiedBufferIndex = 0;
            string concatenateString = $" |{Environment.NewLine}      ";
            Dictionary<string, string> gafLp =
                    new Dictionary<string, string>
                    {
                        { "aaGAFLP0", string.Empty },
                        { "aaGAFLP1", string.Empty }
                    };

            if (canMemoryMode.Equals("TRANSMIT_QUEUE_MODE"))
            {
                // For a queue, index % 4 is the queue number. Queues 0 to 2 get a source flag and
                // a queue pointer: index 9 gives "CAN_RSCAN_GAFLSRD_1".
                if (bufferIndexByContainer % 4 <= 2)
                {
                    gafLp["aaGAFLP0"] = $"{"CAN_RSCAN_GAFLSRD_"}" + $"{bufferIndexByContainer % 4}";

                    gafLp["aaGAFLP1"] = $"{"CAN_RSCAN_GAFLFDP_TXQUEUE("}{bufferIndexByContainer}{")"}";
                }
                else
                {
                    // Do nothing.
                }

                // Each gateway reference adds a copy target. Receive buffers go into part 0 and
                // FIFOs into part 1, each with a leading " | ".
                IList<Container> gatewayCons = hwFilterCon.GetChildsByDefName("CanGatewayRef", 0);
                foreach (Container gatewayCon in gatewayCons)
                {
                    string copiedObjConPath = ParseUtils.ParseReferenceToString(gatewayCon, "CanGatewayCopyObjectRef");
                    Container copiedObjCon = this.Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, copiedObjConPath);
                    string type = ParseUtils.ParseParamToString(copiedObjCon, "CanObjectType");
                    if (copiedObjCon != null)
                    {
                        // The copy target must also have a recorded buffer index.
                        copiedBufferIndex = CanCommonIntermediate.BufferIndex[copiedObjCon.Path];
                        string memMode = ParseUtils.ParseParamToString(copiedObjCon, "CanMemoryMode");
                        if (type.Equals("RECEIVE") && memMode.Equals("BUFFER_MODE"))
                        {
                            gafLp["aaGAFLP0"] += $" | {"CAN_RSCAN_GAFLRMV" + concatenateString}";
                            gafLp["aaGAFLP0"] += $"{"CAN_RSCAN_GAFLRMDP("}{copiedBufferIndex}{")"}";
                        }
                        else if (memMode.Equals("RECEIVE_FIFO_MODE"))
                        {
                            gafLp["aaGAFLP1"] += $" | {"CAN_RSCAN_GAFLFDP_RXFIFO("}{copiedBufferIndex}{")"}";
                        }
                        else if (memMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
                        {
                            gafLp["aaGAFLP1"] += $" | {"CAN_RSCAN_GAFLFDP_TXRXFIFO("}{copiedBufferIndex}{")"}";
                        }
                        else
                        {
                            // Do nothing.
                        }
                    }
                    else
                    {
                        // copiedObjCon exceptions haven't been known
                    }
                }
            }
            else
            {
                // A non-queue gateway object, a TxRx FIFO, points at its own FIFO in part 1.
                gafLp["aaGAFLP1"] = $"{"CAN_RSCAN_GAFLFDP_TXRXFIFO("}{bufferIndexByContainer}{")"}";

                IList<Container> gatewayCons = hwFilterCon.GetChildsByDefName("CanGatewayRef", 0);
                foreach (Container gatewayCon in gatewayCons)
                {
                    string copiedObjConPath = ParseUtils.ParseReferenceToString(gatewayCon, "CanGatewayCopyObjectRef");
                    Container copiedObjCon = this.Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, copiedObjConPath);
                    string type = ParseUtils.ParseParamToString(copiedObjCon, "CanObjectType");
                    if (copiedObjCon != null)
                    {
                        copiedBufferIndex = CanCommonIntermediate.BufferIndex[copiedObjCon.Path];
                        string memMode = ParseUtils.ParseParamToString(copiedObjCon, "CanMemoryMode");
                        if (type.Equals("RECEIVE") && memMode.Equals("BUFFER_MODE"))
                        {
                            // Here part 0 is assigned rather than appended, so with several
                            // buffer-mode receive targets only the last one remains.
                            gafLp["aaGAFLP0"] = $"{"CAN_RSCAN_GAFLRMV" + concatenateString}";
                            gafLp["aaGAFLP0"] += $"{"CAN_RSCAN_GAFLRMDP("}{copiedBufferIndex}{")"}";
                        }
                        else if (memMode.Equals("RECEIVE_FIFO_MODE"))
                        {
                            gafLp["aaGAFLP1"] += $" | {"CAN_RSCAN_GAFLFDP_RXFIFO("}{copiedBufferIndex}{")"}";
                        }
                        else if (memMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
                        {
                            gafLp["aaGAFLP1"] += $" | {"CAN_RSCAN_GAFLFDP_TXRXFIFO("}{copiedBufferIndex}{")"}";
                        }
                        else
                        {
                            // Do nothing.
                        }
                    }
                    else
                    {
                        // copiedObjCon exceptions haven't been known
                    }
                }
            }

            return gafLp;
        }

        /// <summary>
        /// Generate comment for Gaf config object
        /// </summary>
        /// <param name="hwFilterCon">hw filter container</param>
        /// <param name="hwObjCon">hw object container</param>
        /// <param name="controllerCon">controller container</param>
        /// <returns>comment</returns>
        protected string GetCommentCanGaaFilter(Container hwFilterCon, Container hwObjCon, Container controllerCon)
        {
            // Initialize
            string returnValue = string.Empty;
            List<string> splits = null;
            string memType = string.Empty;
            string controllerRef = ParseUtils.ParseParamToString(controllerCon, "CanControllerSelection");
            // The memory mode picks the label. Any mode not listed is labelled TXQUEUE.
            string memMode = ParseUtils.ParseParamToString(hwObjCon, "CanMemoryMode");
            int bufferIndexByContainer = CanCommonIntermediate.BufferIndex[hwObjCon.Path];

            // Mian Logic
            if (memMode.Equals("BUFFER_MODE"))
            {
                memType = "RXBUFFER";
            }
            else if (memMode.Equals("RECEIVE_FIFO_MODE"))
            {
                memType = "RXFIFO";
            }
            else if (memMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE"))
            {
                memType = "TXRXFIFO";
            }
            else
            {
                memType = "TXQUEUE";
            }

            // The path is split at '/'. With a leading '/' the first element is empty, and
            // elements 4 and 5 are joined as "<4>/<5>: RSCANFD12 -> RXBUFFER[3]". A path with
            // fewer than six parts throws.
            splits = hwFilterCon.Path.Split('/').ToList();
            returnValue = $"{splits[4]}" + '/' + $"{splits[5]}" + $": {controllerRef} -> {memType}" + '[' + $"{bufferIndexByContainer}" + ']';
            return returnValue;
        }

        /// <summary>
        /// Compute Can Phys Controller To Index Element
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem((int)IntermediateName.CAN_GAAPHYSICALCONTROLLERTOINDEX, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCan_GaaPhysicalControllerToIndex()
        {
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaPhysicalControllerToIndex", string.Empty);
            foreach (Container configSetCon in CanCommonIntermediate.ConfigSetConList)
            {
                int channelIdx = 0;
                int configSetIdx = CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon);
                int unitIdx = 0;
                int physChIdx = 0;
                string physChNum = null;
                BaseIntermediateItem commonParam = new BaseIntermediateItem($"{"Can_GaaPhysicalControllerToIndex"}{configSetIdx}", string.Empty);
                foreach (Container controllerCon in CanCommonIntermediate.ControllerDetails[configSetIdx])
                {
                    physChNum = ParseUtils.ParseParamToString(controllerCon, "CanControllerSelection");
                    unitIdx = Convert.ToInt32(physChNum[7].ToString());
                    // Physical channel = channel digit + unit × NumberChannelPerHwUnit[unit]. With
                    // 8 channels per unit, "RSCANFD12" gives 10. The loop keeps the largest value.
                    physChIdx = Convert.ToInt32(physChNum.Last().ToString()) + (unitIdx * this.NumberChannelPerHwUnit[unitIdx]);
                    if (physChIdx > channelIdx)
                    {
                        channelIdx = physChIdx;
                    }
                    else
                    {
                        // physChIdx is not greater than controller container
                    }
                }

                // Creates one entry for every physical channel from 0 to the largest, holding the
                // id of the controller on that channel, or 0 when none is configured. Example: id
                // 1 on channel 0 and id 0 on channel 2 give 0x01U, 0x00U, 0x00U.
                for (int index = 0; index < channelIdx + 1; index++)
                {
                    long controllerIndex = 0;
                    bool isControllerIndexDetected = false;
                    foreach (Container controllerInConfig in CanCommonIntermediate.ControllerDetails[configSetIdx])
                    {
                        // The first matching controller decides each entry; later ones are not
                        // examined.
                        if (!isControllerIndexDetected)
                        {
                            physChNum = ParseUtils.ParseParamToString(controllerInConfig, "CanControllerSelection");
                            unitIdx = Convert.ToInt32(physChNum[7].ToString());
                            physChIdx = Convert.ToInt32(physChNum.Last().ToString()) + (unitIdx * this.NumberChannelPerHwUnit[unitIdx]);
                            if (physChIdx == index)
                            {
                                controllerIndex = ParseUtils.ParseParamToNumber(controllerInConfig, "CanControllerId");
                                isControllerIndexDetected = true;
                            }
                            else
                            {
                                // carry on search for CanControllerId value
                            }
                        }
                        else
                        {
                            // isControllerIndexDetected and controllerIndex exceptions haven't been known
                        }
                    }

                    commonParam.AddChild(new BaseIntermediateItem($"Index {index}", $"0x{controllerIndex:X2}U"));
                }

                retItem.AddChild(commonParam);
            }

            return retItem;
        }

        /// <summary>
        /// Compute Can TMI Enable Configuration
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem((int)IntermediateName.CAN_GAATIMEENABLECONFIG, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCan_GaaTMIEConfig()
        {
            // Preconditions
            BaseIntermediateItem retVal = new BaseIntermediateItem("Can_GaaTMIEConfig", string.Empty);

            // Main logic
            foreach (Container hwUnit in CanCommonIntermediate.GlobalConfigList)
            {
                // init
                BaseIntermediateItem rTMIE = null;
                // Maps each 32-bit word index to its accumulated bits for one unit.
                Dictionary<int, int> tmiReg = new Dictionary<int, int>();
                // varibales
                int configSetIdx = 0;
                // configSetIdx stays 0, so the names are "Can_GaaTMIEConfig0<unit>" for every
                // unit.
                int maxTxBufferNum = 0;
                string refSelection = ParseUtils.ParseParamToString(hwUnit, "CanHardwareUnitSelect");
                int unitIdx = 0;
                int.TryParse(refSelection.Last().ToString(), out unitIdx);
                // The number of 32-bit words needed to cover the unit's transmit buffers, rounded
                // up: 8 channels × 64 buffers = 512, and (512 + 31) / 32 = 16.
                maxTxBufferNum = (this.MaxChannels[unitIdx] * this.NumberTxBufferPerChannel + 31) / 32;
                for (int i = 0; i < maxTxBufferNum; i++)
                {
                    tmiReg.Add(i, 0);
                }

                rTMIE = new BaseIntermediateItem($"Can_GaaTMIEConfig{configSetIdx}{unitIdx}", $"Can_GaaTMIEConfig{configSetIdx}{unitIdx}");

                // Walks the hardware objects of every config set.
                foreach (Container hoCon in CanCommonIntermediate.HwObjectConList)
                {
                    int chOffset = 0;
                    int txBuffIndex = 0;
                    string controllerRef = ParseUtils.ParseReferenceToString(hoCon, "CanControllerRef");
                    Container conCon = this.Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerRef);
                    string txProcess = ParseUtils.ParseParamToString(conCon, "CanTxProcessing");
                    string objectType = ParseUtils.ParseParamToString(hoCon, "CanObjectType");
                    string memoryMode = ParseUtils.ParseParamToString(hoCon, "CanMemoryMode");
                    bool txHisProc = ParseUtils.ParseParamToBool(conCon, "CanEnableTransmitHistoryInterrupt");
                    string txHisProcSrc = ParseUtils.ParseParamToString(conCon, "CanTransmitHistoryInterruptSrcSel");
                    // The variable named chOffset holds the controller's unit digit, which is
                    // compared with this unit.
                    int.TryParse(ParseUtils.ParseParamToString(conCon, "CanControllerSelection")[7].ToString(), out chOffset);
                    // Only TRANSMIT buffer-mode objects on interrupt-processed controllers of this
                    // unit set a bit.
                    if (objectType.Equals("TRANSMIT") &&
                        txProcess.Equals("INTERRUPT") && memoryMode.Equals("BUFFER_MODE") &&
                        chOffset == unitIdx)
                    {
                        // Skipped when the controller uses per-message transmit history
                        // interrupts.
                        if (!(txHisProc && txHisProcSrc.Equals("EACH_MESSAGE")))
                        {
                            txBuffIndex = CanCommonIntermediate.BufferIndex[hoCon.Path];
                            // Word = index / 32 and bit = index % 32: index 130 sets bit 2 of word
                            // 4, giving 0x00000004. Indexes beyond the last word are ignored.
                            int actualPos = txBuffIndex / 32;
                            if (actualPos < maxTxBufferNum)
                            {
                                tmiReg[actualPos] |= 1 << (txBuffIndex % 32);
                            }
                        }
                    }
                }

                for (int i = 0; i < maxTxBufferNum; i++)
                {
                    rTMIE.AddChild(new BaseIntermediateItem($"Index_{i}", $"0x{tmiReg[i]:X8}UL"));
                }

                retVal.AddChild(rTMIE);
            }

            return retVal;
        }

        /// <summary>
        /// Compute Can GAFLCFG Configuration
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem((int)IntermediateName.CAN_GAAGAFLCFGCONFIG, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCan_GaaGAFLCFGConfig()
        {
            BaseIntermediateItem retVal = new BaseIntermediateItem("Can_GaaGAFLCFGConfig", string.Empty);

            int tmp;
            BaseIntermediateItem rGafl;
            List<string> gAFLCFGValues;
            int unit;
            string strUnit;
            int unitIdx;
            Dictionary<string, int> channelHwFilterTotal;
            string concatenatedText;
            string conRef;
            string selectionController;
            Container conCon;
            List<Container> hwFilters;
            int i;

            foreach (Container configSetCon in CanCommonIntermediate.ConfigSetConList)
            {
                tmp = CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon);
                foreach (Container hwUnit in CanCommonIntermediate.GlobalConfigList)
                {
                    rGafl = null;
                    gAFLCFGValues = new List<string>();
                    unit = CanCommonIntermediate.GlobalConfigList.IndexOf(hwUnit);  // Unit IDX
                    strUnit = ParseUtils.ParseParamToString(hwUnit, "CanHardwareUnitSelect");
                    unitIdx = 0;
                    int.TryParse(strUnit.Last().ToString(), out unitIdx);
                    channelHwFilterTotal = new Dictionary<string, int>();
                    concatenatedText = string.Empty;
                    conRef = string.Empty;
                    selectionController = string.Empty;
                    // One counter per channel key "RSCANFD<unit><channel>" for channels 0 to
                    // MaxChannels − 1.
                    for (i = 0; i < this.MaxChannels[unitIdx]; i++)
                    {
                        channelHwFilterTotal.Add($"RSCANFD{unitIdx}{i}", 0);
                    }

                    rGafl = new BaseIntermediateItem($"Can_GaaGAFLCFGConfig{tmp}{unitIdx}", string.Empty);
                    // Counts every CanHwFilter child of every hardware object, across all config
                    // sets, under its controller's selection when that controller is on this unit.
                    foreach (Container hoCon in CanCommonIntermediate.HwObjectConList)
                    {
                        hwFilters = null;
                        conRef = ParseUtils.ParseReferenceToString(hoCon, "CanControllerRef");
                        conCon = this.Repo.GetContainerByShortNamePath(BasicConfiguration.ModuleName, conRef);
                        selectionController = ParseUtils.ParseParamToString(conCon, "CanControllerSelection");
                        hwFilters = hoCon.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanHwFilter"));
                        foreach (Container hwFilter in hwFilters)
                        {
                            if (selectionController[7].ToString().Equals(unitIdx.ToString()))
                            {
                                channelHwFilterTotal[selectionController]++;
                            }
                            else
                            {
                                // selectionController is not match
                            }
                        }
                    }

                    // Each entry packs two channels as four hex digits each: 3 filters on channel
                    // 0 and 5 on channel 1 give "0x00030005UL". Channels 0 to 7 are read, so
                    // MaxChannels for the unit must be at least 8.
                    concatenatedText = $"{channelHwFilterTotal[$"{"RSCANFD"}" + $"{unitIdx}" + $"{0}"]:X4}" + $"{channelHwFilterTotal[$"{"RSCANFD"}" + $"{unitIdx}" + $"{1}"]:X4}";
                    gAFLCFGValues.Add(concatenatedText);
                    concatenatedText = $"{channelHwFilterTotal[$"{"RSCANFD"}" + $"{unitIdx}" + $"{2}"]:X4}" + $"{channelHwFilterTotal[$"{"RSCANFD"}" + $"{unitIdx}" + $"{3}"]:X4}";
                    gAFLCFGValues.Add(concatenatedText);
                    concatenatedText = $"{channelHwFilterTotal[$"{"RSCANFD"}" + $"{unitIdx}" + $"{4}"]:X4}" + $"{channelHwFilterTotal[$"{"RSCANFD"}" + $"{unitIdx}" + $"{5}"]:X4}";
                    gAFLCFGValues.Add(concatenatedText);
                    concatenatedText = $"{channelHwFilterTotal[$"{"RSCANFD"}" + $"{unitIdx}" + $"{6}"]:X4}" + $"{channelHwFilterTotal[$"{"RSCANFD"}" + $"{unitIdx}" + $"{7}"]:X4}";
                    gAFLCFGValues.Add(concatenatedText);
                    for (i = 0; i < gAFLCFGValues.Count; i++)
                    {
                        rGafl.AddChild(new BaseIntermediateItem($"Index {i}", $"0x{gAFLCFGValues[i] + "UL"}"));
                    }

                    // Adds this unit's channel totals to HwFilterTotal without resetting it first,
                    // so the sum grows with each config set and each call.
                    // ComputeCan_GaaHWUnitInfo reads it.
                    for (i = 0; i < this.NumberChannelPerHwUnit[unitIdx]; i++)
                    {
                        this.HwFilterTotal[unitIdx] += channelHwFilterTotal[$"{"RSCANFD"}" + $"{unitIdx}" + $"{i}"];
                    }

                    retVal.AddChild(rGafl);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Compute Can HW Unit Info Configuration
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem((int)IntermediateName.CANGAAHWUNITINFO, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCan_GaaHWUnitInfo()
        {
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaHWUnitInfo", string.Empty);

            // Maps each payload option to a code from 0 to 7, which is placed in bits 8 to 10 of
            // ulRMNB.
            Dictionary<string, int> payLoadList = new Dictionary<string, int>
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

            foreach (Container configSetCon in CanCommonIntermediate.ConfigSetConList)
            {
                int configSetIdx = CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon);
                BaseIntermediateItem commonParam = new BaseIntermediateItem($"{"Can_GaaHWUnitInfo"}{configSetIdx}", CanResources.ResourceManager.GetString($"{"Can_GaaHWUnitInfo"}_TYPE_CAST"));
                // hwOffset is where this unit's filters start in the set's filter array. It grows
                // by each unit's filter total.
                int hwOffset = 0;
                foreach (Container hwUnit in CanCommonIntermediate.GlobalConfigList)
                {
                    BaseIntermediateItem allParam = null;
                    string concatenatedValue = ParseUtils.ParseParamToString(hwUnit, "CanHardwareUnitSelect");
                    string filterStart = "NULL_PTR";
                    string receive = ParseUtils.ParseParamToString(hwUnit, "CanRxBufferPayloadLength");
                    int unit = 0;
                    int txChSize;
                    int rmNB;
                    // A payload name missing from the table throws KeyNotFoundException.
                    int value = payLoadList[receive] << 8;
                    int.TryParse(concatenatedValue.Last().ToString(), out unit);
                    allParam = new BaseIntermediateItem($"Registers for RSCAN unit {unit}", string.Empty);
                    // Words needed for 64 buffers per channel: 8 channels give 16, printed
                    // "0x10U".
                    txChSize = (this.MaxChannels[unit] * 64 + 31) / 32;
                    allParam.AddChild(new BaseIntermediateItem("ucNoOfTMIEC", $"0x{txChSize:X2}U"));
                    allParam.AddChild(new BaseIntermediateItem("ucNoOfGAFLCFG", $"0x{this.NumberOfGAFLCFG[unit]:X2}U"));
                    allParam.AddChild(new BaseIntermediateItem("usNoOfFilters", $"0x{this.HwFilterTotal[unit]:X4}U"));
                    // ORs the receive-buffer count into the low bits: 10 buffers with PAYLOAD_64
                    // give "0x0000070AUL".
                    rmNB = CanCommonIntermediate.NoOfRxBuffers[$"{configSetIdx}/{unit}"] | value;
                    allParam.AddChild(new BaseIntermediateItem("ulRMNB", $"0x{rmNB:X8}UL"));
                    allParam.AddChild(new BaseIntermediateItem("ulGCFG", this.GetGCFG(hwUnit)));
                    allParam.AddChild(new BaseIntermediateItem("pGAFLCFG", $"&Can{this.BasicConfiguration.ToInstanceValue(AppendType.Mcal)}_GaaGAFLCFGConfig{configSetIdx}{unit}[0]"));
                    allParam.AddChild(new BaseIntermediateItem("pTMIEC", $"&Can{this.BasicConfiguration.ToInstanceValue(AppendType.Mcal)}_GaaTMIEConfig{configSetIdx}{unit}[0]"));
                    // Without any receive-side filter the pointer is NULL_PTR.
                    if (CanCommonIntermediate.HwFilterConList.Count > 0)
                    {
                        filterStart = $"&Can{this.BasicConfiguration.ToInstanceValue(AppendType.Mcal)}_GaaFilterConfig{configSetIdx}[{hwOffset}]";
                    }

                    allParam.AddChild(new BaseIntermediateItem("pFilterConfig", filterStart));
                    // The wake-up factor mask field is added only when that option is not STD_OFF.
                    if (this.Compute_CAN_WAKE_UP_FACTOR_CLEAR_ISR() != "STD_OFF")
                    {
                        allParam.AddChild(new BaseIntermediateItem("ulRxFIFOWUFMask", $"CAN_RSCAN_WUF_GLOBAL_{ unit}"));
                    }

                    // The next unit's filters start after this unit's total: 12 filters on unit 0
                    // put unit 1 at index [12].
                    hwOffset = hwOffset + this.HwFilterTotal[unit];
                    commonParam.AddChild(allParam);
                }

                retItem.AddChild(commonParam);
            }

            return retItem;
        }

        /// <summary>
        /// Compute Can_GaaHWUnitInfo setting
        /// Get GCFG value of each hardware unit
        /// </summary>
        /// <param name="globalConfig">container of global configuration</param>
        /// <returns>GCFG</returns>
        protected string GetGCFG(Container globalConfig)
        {
            var itrcp = ParseUtils.ParseParamToNumber(globalConfig, "CanIntervalTimerPrescalerSet");
            // Starts with the interval timer prescaler and then appends one flag per enabled
            // option, each on a new line after " |".
            string returnValue = $"CAN_RSCAN_ITRCP({itrcp})";
            string concatenatedText = $" |{Environment.NewLine}    ";

            string payOver = ParseUtils.ParseParamToString(globalConfig, "CanPayloadOverflowModeSelect");
            if (payOver.Equals("STORE"))
            {
                returnValue += concatenatedText + $"{"CAN_RSCAN_CMPOC"}";
            }

            string clkSource = ParseUtils.ParseParamToString(globalConfig, "CanClockSourceSelect");
            // Only "CLK_XINCAN" sets the DCS flag.
            if (clkSource.Equals("CLK_XINCAN"))
            {
                returnValue += concatenatedText + $"{"CAN_RSCAN_DCS"}";
            }

            bool enMirror = ParseUtils.ParseParamToBool(globalConfig, "CanMirrorFunctionSupport");
            if (enMirror)
            {
                returnValue += concatenatedText + $"{"CAN_RSCAN_MME"}";
            }

            bool enDLCCheck = ParseUtils.ParseParamToBool(globalConfig, "CanEnableDLCCheck");
            if (enDLCCheck)
            {
                returnValue += concatenatedText + $"{"CAN_RSCAN_DCE"}";
            }

            string txPri = ParseUtils.ParseParamToString(globalConfig, "CanTransmitPrioritySelect");
            // Only "DEPEND_ON_NUMBER_OF_BUFFER" sets TPRI.
            if (txPri.Equals("DEPEND_ON_NUMBER_OF_BUFFER"))
            {
                returnValue += concatenatedText + $"{"CAN_RSCAN_TPRI"}";
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaControllerPCConfig Element.
        /// </summary>
        /// <returns>BaseIntermediateItem</returns>
        [IntermediateItem((int)IntermediateName.CAN_GAACONTROLLERPCCONFIG, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCan_GaaControllerPCConfig()
        {
            BaseIntermediateItem retItem = new BaseIntermediateItem("Can_GaaControllerPCConfig", string.Empty);
            BaseIntermediateItem commonParam;
            BaseIntermediateItem rTxProc;
            string txProcess;
            string selectionRef;
            bool enableTransHisInt;
            string txSrcSel;
            bool enableWakeup;
            string transInt;
            char hwUnitNum;
            int selectNum;
            Dictionary<string, string> register;

           // Builds, per config set, each controller's interrupt settings and register pointers.
           foreach (Container configSetCon in CanCommonIntermediate.ConfigSetConList)
           {
               int configSetIdx = CanCommonIntermediate.ConfigSetConList.IndexOf(configSetCon);
               commonParam = new BaseIntermediateItem($"{"Can_GaaControllerPCConfig"}{configSetIdx}", CanResources.ResourceManager.GetString("Can_GaaControllerPCConfig_TYPE_CAST"));
               foreach (Container controllerCon in CanCommonIntermediate.ControllerDetails[configSetIdx])
               {
                   rTxProc = new BaseIntermediateItem(controllerCon.ShortName, string.Empty);
                   // Here txProcess holds CanControllerSelection and selectionRef holds
                   // CanBusoffProcessing.
                   txProcess = ParseUtils.ParseParamToString(controllerCon, "CanControllerSelection");
                   selectionRef = ParseUtils.ParseParamToString(controllerCon, "CanBusoffProcessing");
                   enableTransHisInt = ParseUtils.ParseParamToBool(controllerCon, "CanEnableTransmitHistoryInterrupt");
                   txSrcSel = ParseUtils.ParseParamToString(controllerCon, "CanTransmitHistoryInterruptSrcSel");
                   enableWakeup = ParseUtils.ParseParamToBool(controllerCon, "CanWakeupSupport");
                   transInt = string.Empty;
                   hwUnitNum = txProcess[7];
                   selectNum = 0;
                   // ucUnit is the unit's position in GlobalConfigList, found by unit digit. First
                   // throws if no global config has that digit.
                   selectNum = CanCommonIntermediate.GlobalConfigList.IndexOf(CanCommonIntermediate.GlobalConfigList.First(globalConfig => ParseUtils.ParseParamToString(globalConfig, "CanHardwareUnitSelect").Last().Equals(hwUnitNum)));
                   // Four register macro templates; {0} receives the controller selection.
                   register =
                       new Dictionary<string, string>
                       {
                           { "pICRec", "ELMEREX_{0}REC_EIC" },
                           { "pICTx", "ELMEREX_{0}TRX_EIC" },
                           { "pICErr", "ELMEREX_{0}ERR_EIC" },
                           { "pICWakeup", "ELMEREX_{0}WUP_EIC" }
                       };

                   rTxProc.AddChild(new BaseIntermediateItem("blActivation", GetActivation(controllerCon)));
                   rTxProc.AddChild(new BaseIntermediateItem("ucUnit", $"0x{selectNum:X2}U"));
                   // ucCh is the channel digit of the selection.
                   rTxProc.AddChild(new BaseIntermediateItem("ucCh", $"0x{this.GetHwChannelOffset(controllerCon):X2}U"));
                   rTxProc.AddChild(new BaseIntermediateItem("ucIntEnable", this.GetIntEnable(controllerCon)));
                   rTxProc.AddChild(new BaseIntermediateItem("ulCTR", this.GetCTR(selectionRef)));
                   rTxProc.AddChild(new BaseIntermediateItem("ulTHLCC", this.GetTHLCC(enableTransHisInt, txSrcSel)));
                   // The wake-up source field is added only when any controller supports wake-up.
                   if (this.Compute_CAN_WAKEUP_SUPPORT().Equals("STD_ON"))
                   {
                       rTxProc.AddChild(new BaseIntermediateItem("ucWakeupSourceId", this.GetWakeupSourceId(controllerCon)));
                   }
                    else
                    {
                      // WAKEUP SUPPORT is disabled
                    }

                   // The wake-up register pointer exists only under wake-up support and is
                   // NULL_PTR for controllers without it. The other three always point at the
                   // resolved address.
                   foreach (var pair in register)
                   {
                       // The macro name is the selection inserted into the template. For example,
                       // "RSCANFD12" gives "ELMEREX_RSCANFD12REC_EIC".
                       transInt = string.Format(pair.Value, txProcess);
                       if ("pICWakeup" == pair.Key)
                       {
                           if (this.Compute_CAN_WAKEUP_SUPPORT().Equals("STD_ON"))
                           {
                               if (enableWakeup)
                               {
                                   rTxProc.AddChild(new BaseIntermediateItem(pair.Key, $"(P2VAR(volatile uint16, TYPEDEF, REGSPACE)){this.GetRegisterAddress(transInt)}"));
                               }
                               else
                               {
                                   rTxProc.AddChild(new BaseIntermediateItem(pair.Key, $"(P2VAR(volatile uint16, TYPEDEF, REGSPACE)){"NULL_PTR"}"));
                               }
                           }
                            else
                            {
                              // WAKEUP SUPPORT is disabled
                           }
                       }
                       else
                       {
                           rTxProc.AddChild(new BaseIntermediateItem(pair.Key, $"(P2VAR(volatile uint16, TYPEDEF, REGSPACE)){this.GetRegisterAddress(transInt)}"));
                       }
                   }

                   commonParam.AddChild(rTxProc);
               }

               retItem.AddChild(commonParam);
           }

            return retItem;
        }

        /// <summary>
        /// Compute Can_GaaControllerPCConfig setting
        /// Get GetActivation value of the controller
        /// </summary>
        /// <param name="controllerCon">controllerContainer to get value</param>
        /// <returns>Activation</returns>
        protected string GetActivation(Container controllerCon)
        {
            string returnValue = string.Empty;
            bool controllerActivation = ParseUtils.ParseParamToBool(controllerCon, "CanControllerActivation");
            // Turns CanControllerActivation into CAN_TRUE or CAN_FALSE.
            if (controllerActivation)
            {
                returnValue = "CAN_TRUE";
            }
            else
            {
                returnValue = "CAN_FALSE";
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaControllerPCConfig setting
        /// Get intEnable value of the controller
        /// </summary>
        /// <param name="controllerCon">controllerContainer to get value</param>
        /// <returns>IntEnable</returns>
        protected virtual string GetIntEnable(Container controllerCon)
        {
            string returnValue = string.Empty;
            Dictionary<string, string> isChkInts = new Dictionary<string, string>
            {
                { "CanTxProcessing", "CAN_CHECK_INT_TX" },
                { "CanRxProcessing", "CAN_CHECK_INT_RX" },
                { "CanBusoffProcessing", "CAN_CHECK_INT_BUSOFF" },
                { "CanWakeupProcessing", "CAN_CHECK_INT_WAKEUP" }
            };

            // Each processing parameter set to INTERRUPT adds its check flag, joined by " |" and a
            // line break. Tx and bus-off interrupts give "CAN_CHECK_INT_TX" followed by
            // "CAN_CHECK_INT_BUSOFF"; none gives CAN_INT_DISABLED.
            foreach (var pair in isChkInts)
            {
                string interrupt = ParseUtils.ParseParamToString(controllerCon, pair.Key);
                if (interrupt.Equals("INTERRUPT"))
                {
                    if (!string.IsNullOrEmpty(returnValue))
                    {
                        returnValue += " |" + Environment.NewLine + "    ";
                    }

                    returnValue += pair.Value;
                }
            }

            if (string.IsNullOrEmpty(returnValue))
            {
                returnValue = "CAN_INT_DISABLED";
            }

            return returnValue;
        }

        /// <summary>
        /// Get CTR
        /// </summary>
        /// <param name="busoffProcessing">Controller Processing</param>
        /// <returns>true or false</returns>
        protected virtual string GetCTR(string busoffProcessing)
        {
            // Always starts with halt at bus-off entry. Interrupt-driven bus-off processing adds
            // BOEIE.
            string returnValue = $"{"CAN_RSCAN_BOM_HALT_BUSOFF_ENTRY"}";
            if (busoffProcessing.Equals("INTERRUPT"))
            {
                returnValue += $" | {"CAN_RSCAN_BOEIE"}";
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaControllerPCConfig setting
        /// get THLCC value of the controller
        /// </summary>
        /// <param name="enTxHistoryInterrupt">EnableTransmitHistoryInterrupt Value</param>
        /// <param name="enTxHistoryInterruptSrcSel">TransmitHistoryInterruptSrcSel Value</param>
        /// <returns>Can_GaaControllerPCConfig  THLCC</returns>
        protected string GetTHLCC(bool enTxHistoryInterrupt, string enTxHistoryInterruptSrcSel)
        {
            string returnValue = string.Empty;
            // THLDTE is always present. Enabling the interrupt adds THLIE, and per-message mode
            // also adds THLIM.
            if (enTxHistoryInterrupt)
            {
                if (enTxHistoryInterruptSrcSel.Equals("EACH_MESSAGE"))
                {
                    returnValue = $"{"CAN_RSCAN_THLDTE"} | {"CAN_RSCAN_THLIE"} | {"CAN_RSCAN_THLIM"}";
                }
                else
                {
                    returnValue = $"{"CAN_RSCAN_THLDTE"} | {"CAN_RSCAN_THLIE"}";
                }
            }
            else
            {
                returnValue = $"{"CAN_RSCAN_THLDTE"}";
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaControllerPCConfig setting
        /// Get WakeupSourceId value of the controller
        /// </summary>
        /// <param name="controllerCon">controllerContainer to get value</param>
        /// <returns>Can_GaaControllerPCConfig ucWakeupSourceId</returns>
        protected virtual string GetWakeupSourceId(Container controllerCon)
        {
            string returnValue = string.Empty;
            string wakeupSourceRef = ParseUtils.ParseReferenceToString(controllerCon, "CanWakeupSourceRef");
            // With a reference, the EcuM wake-up source name is built from its last path segment:
            // ".../CanWakeup0" gives "(uint8) EcuMConf_EcuMWakeupSource_CanWakeup0". Without one
            // the value is "(uint8) CAN_NOWAKEUP".
            if (!string.IsNullOrWhiteSpace(wakeupSourceRef))
            {
                string refSelection = ParseUtils.ParseParamToString(controllerCon, "CanControllerSelection");
                int unitNum = Convert.ToInt32(refSelection[7].ToString());
                int physicalCh = Convert.ToInt32(refSelection.Last().ToString()) + (unitNum * this.NumberChannelPerHwUnit[unitNum]);
                string wakeupSourceConfigurationName = "EcuMConf_EcuMWakeupSource_" + ParseUtils.ParseReferenceToString(controllerCon, "CanWakeupSourceRef").Split('/').Last();
                returnValue = $"(uint8) {wakeupSourceConfigurationName}";
            }
            else
            {
                returnValue = "(uint8) CAN_NOWAKEUP";
            }

            return returnValue;
        }

        /// <summary>
        /// Compute Can_GaaRegs Element.
        /// </summary>
        /// <returns>Intermediate item</returns>
        [IntermediateItem((int)IntermediateName.CAN_GAAREGS, DBPath = "/")]
        protected virtual BaseIntermediateItem ComputeCan_GaaRegs()
        {
            // The base version returns null. An overriding class can supply the register item.
            return null;
        }
    }
}
