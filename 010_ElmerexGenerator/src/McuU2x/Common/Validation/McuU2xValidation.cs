/*
 * Holds pre-intermediation validation rules for an Mcu driver configuration. Each rule reads
 * containers from the repository by definition name, checks one constraint and returns a
 * ValidationResult that starts as NONE and becomes ERROR, with one message per failing container
 * or parameter. The protected constructors either take the logger, user interface, repository,
 * basic configuration and intermediate data directly, or fetch all five from ObjectFactory; the
 * rules then share them through inherited properties. The checks cover parameters that must exist,
 * the allowed clock combinations per clock mode, Dem event references that must resolve inside the
 * Dem module, and the PE0 to PE3 interrupt flags of ECM detail settings. A table of RAM regions,
 * each with a start address, a last word address and a four-byte element size, overrides the base
 * RameSizeInfo.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.McuCommon.Validation;
using Elmerex.Generator.McuCommon.Utils;
using Elmerex.Generator.McuCommon.Properties;
using Elmerex.Generator.McuU2x.Common;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuU2x.Properties;

namespace Elmerex.Generator.McuU2x.Common.Validation
{
    /// <summary>
    /// Validation class for Mcu Driver.
    /// </summary>
    public partial class McuU2xValidation : CommonValidation
    {
        #region Constructor
        /// <summary>
        /// Constructs a McuU2xValidation object.
        /// </summary>
        protected McuU2xValidation()
            : this(ObjectFactory.GetInstance<ILogger>(),
                   ObjectFactory.GetInstance<IUserInterface>(),
                   ObjectFactory.GetInstance<IRepository>(),
                   ObjectFactory.GetInstance<IBasicConfiguration>(),
                   ObjectFactory.GetInstance<IIntermediateData>())
        { }
        #endregion

        /// <summary>
        /// Describe RameSizeInfo.
        /// </summary>
        protected override List<RamSize> RameSizeInfo { get; set; } = new List<RamSize>{
             #region LRAM/CRAM RAMSIZE

            new RamSize("LRAM0",  0xfdc00000, 0xfdc0fffc, sizeof(uint)),
            new RamSize("LRAM1",  0xfda00000, 0xfda0fffc, sizeof(uint)),
            new RamSize("LRAM2",  0xfd800000, 0xfd80fffc, sizeof(uint)),
            new RamSize("LRAM3",  0xfd600000, 0xfd60fffc, sizeof(uint)),
            new RamSize("LRAM_SELF",  0xfde00000, 0xfde0fffc, sizeof(uint)),
            new RamSize("CRAM0",  0xfe000000, 0xfe07fffc, sizeof(uint)),
            new RamSize("CRAM1",  0xfe100000, 0xfe17fffc, sizeof(uint)),
            new RamSize("CRAM2",  0xfe400000, 0xfe5ffffc, sizeof(uint)),
            new RamSize("CRAM3",  0xfe800000, 0xfe83fffc, sizeof(uint))
            #endregion
        };

        #region Constructor + Methodes
        /// <summary>
        /// Constructs a McuU2xValidation object.
        /// </summary>
        protected McuU2xValidation(ILogger logger,
            IUserInterface userInterface,
            IRepository repository,
            IBasicConfiguration basicConfiguration,
            IIntermediateData intermediateData)
             : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
            // Stores the same five dependencies that were handed to the base constructor in this
            // class's properties, because every rule below reads them through Logger, Repository,
            // BasicConfiguration and the other properties.
            this.Logger = logger;
            this.UserInterface = userInterface;
            this.Repository = repository;
            this.BasicConfiguration = basicConfiguration;
            this.IntermediateData = intermediateData;
        }
        #endregion

        #region Pre-Intermediation Validation
        /// <summary>
        /// Validate 
        /// "McuMandatoryConfigurationParameters" container has a mandatory parameters are not existed in config file.
        /// "McuNondatoryConfigurationParameters" container has one mandatory parameter is not existed, every others
        /// non-mandatory parameters in the container is not existed in config file.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false, Order = 0)]
        protected virtual ValidationResult ValidateERR101004()
        {
            // The result stays NONE with code 4 unless the base check reports missing parameters,
            // in which case it is switched to ERROR.
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.NONE,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 4
            };
            // The mandatory list is keyed by parameter definition name. The optional list is keyed
            // by container definition name, and each of its values holds that container's
            // parameter settings.
            var mandatoryParams = GetMandatoryParamsList();
            var nonMandatoryParams = GetNonMandatoryParamsList();

            // Parameters of an optional container become mandatory only when that container is
            // actually present in the CDF. For example, if optional container X exists and holds
            // parameter P, then P is checked. If X is absent, none of its parameters are checked.
            foreach (var item in nonMandatoryParams)
            {
                var containerDef = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, item.Key);
                if (containerDef != null) // This container is actual in CDF
                {
                    foreach (var setting in item.Value)
                    {
                        // A key that is already in the mandatory list is neither added a second
                        // time nor overwritten, so the first value recorded for a name wins.
                        if (!mandatoryParams.Keys.Contains(setting.Key))
                        {
                            mandatoryParams.Add(setting.Key, setting.Value);
                        }
                    }
                }
            }

            // Declare parameters and values 
            var parameterDefNames = new List<string>();
            // The base check receives the parameter values keyed by definition name in this
            // Hashtable, and the names themselves in the list, which keeps them in enumeration
            // order.
            var parameterValues = new Hashtable();

            // Get all parameters and values of XDM file
            foreach (var mandatoryParam in mandatoryParams)
            {
                parameterDefNames.Add(mandatoryParam.Key);
                parameterValues.Add(mandatoryParam.Key, mandatoryParam.Value);
            }

            // Get result list of non exised mandatory parameter
            List<string> nonExPar = base.CheckForMandatoryParameters(BasicConfiguration.ModuleName, parameterValues, parameterDefNames);
            // Every name returned is a required parameter the base check reports as missing. The
            // returned list itself becomes the message list, so the caller sees one entry per
            // missing name.
            if (nonExPar.Count > 0)
            {
                result.Type = ValidationResult.MessageType.ERROR;
                result.Message = nonExPar;
            }
            return result;
        }

        /// <summary>
        /// Validate all external clock input needs to comply with Clock Tree Restrictions
        /// (Reference: CFD_971_Clock Tree Restrictions.docx), e.g. for McuClockSettingConfig/Mode_X
        /// * Internal clock configuration "McuCpuMainSysClk" values has to match the settings 
        /// in the chosen clock mode under PLLO and EMG, "McuClkModeSelect" value.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101005()
        {
            // The result starts as NONE with code 5. It turns into ERROR as soon as one clock
            // setting container has a main system clock that its mode does not allow.
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.NONE,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 5
            };

            // Lists the allowed main system clock values per clock mode: EMG allows only
            // 100000000, and PLLO allows 400000000, 320000000 or 240000000.
            Dictionary<string, List<long>> DefaultMainSysClkOfModeClkSelect = new Dictionary<string, List<long>>
                                                                            {
                                                                                {"MCU_CLK_EMG", new List<long>{
                                                                                                                100000000
                                                                                                              }
                                                                                },
                                                                                {"MCU_CLK_PLLO", new List<long>{
                                                                                                                400000000,
                                                                                                                320000000,
                                                                                                                240000000
                                                                                                               }
                                                                                }
                                                                            };

            IList<Container> displaySetConfContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "McuClockSettingConfig");

            // Every McuClockSettingConfig container is checked on its own, and each failing one
            // adds its own message to the shared result.
            foreach (Container container in displaySetConfContainers)
            {
                // When McuCpuMainSysClk is unset, the nullable is null and GetValueOrDefault below
                // yields 0. Zero is in neither list, so an unset main clock is always reported.
                long? mainSystemClock = container.GetParamValue<long>("McuCpuMainSysClk");
                string clkMode = container.GetStringValue("McuClkModeSelect");

                // The clock mode must be one of the two keys. Any other string makes the
                // dictionary indexer throw KeyNotFoundException, and a null mode makes it throw
                // ArgumentNullException.
                if (!DefaultMainSysClkOfModeClkSelect[clkMode].Contains(mainSystemClock.GetValueOrDefault()))
                {
                    result.Type = ValidationResult.MessageType.ERROR;
                    result.Code = 5;
                    // Joins the allowed values with " or ". For PLLO this gives "400000000 or
                    // 320000000 or 240000000"; for EMG it gives just "100000000".
                    string expectedClKRes = string.Empty;
                    for (int i = 0; i < DefaultMainSysClkOfModeClkSelect[clkMode].Count; i++)
                    {
                        if (i == 0)
                        {
                            expectedClKRes = $"{DefaultMainSysClkOfModeClkSelect[clkMode][0]}";
                        }
                        else
                        {
                            expectedClKRes = expectedClKRes + $" or {DefaultMainSysClkOfModeClkSelect[clkMode][i]}";
                        }
                    }
                    // The message carries the allowed values, the mode, the CDF file name and the
                    // container path, so the user can locate the wrong setting.
                    result.AddMessage(Resources.ERR101005, expectedClKRes, clkMode, GetCdfFileName(), container.Path);
                }
            }

            return result;
        }

        /// <summary>
        /// Validate all external clock input needs to comply with Clock Tree Restrictions 
        /// (Reference: CFD_971_Clock Tree Restrictions.docx, , e.g. for McuClockSettingConfig/Mode_X
        /// * Internal clock configuration "McuSystemBusClk, McuHBusClk, McuUltraHighSpeedPeriClk, 
        /// McuHighSpeedPeriClk and McuLowSpeedPeriClk" values has to match the settings in the 
        /// chosen clock mode under PLLO and EMG, "McuClkModeSelect" value.
        /// </summary>
        /// <returns>Validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 1)]
        protected virtual ValidationResult ValidateERR101006()
        {
            // The result starts as NONE with code 6. Several messages may be added per container,
            // one for each clock element that has no allowed value.
            var result = new ValidationResult
            {
                Type = ValidationResult.MessageType.NONE,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 6
            };


            // Each row is one allowed six-value combination, with columns in the order of
            // ClockElementList. For example, PLLO at 320 MHz requires system bus 160 MHz, HBus 80
            // MHz, ultra high speed 160 MHz, high speed 80 MHz and low speed 40 MHz. The
            // comparison below is exact, so 33333333 and 66666667 must be matched exactly.
            Dictionary<string, List<double[]>> AllowableClksOfModeClkSelect = new Dictionary<string, List<double[]>>
            {
                {
                    "MCU_CLK_EMG",
                    new List<double[]>
                    {
                        new double[]
                        {100000000, 50000000, 25000000, 40000000, 20000000, 10000000}, //Shall be double value
                        new double[]
                        {100000000, 50000000, 25000000, 50000000, 25000000, 12500000},
                        new double[]
                        {100000000, 33333333, 33333333, 66666667, 33333333, 16666667}
                    }
                },
                {
                    "MCU_CLK_PLLO",
                    new List<double[]>
                    {
                        new double[]
                        {240000000, 80000000, 80000000, 160000000, 80000000, 40000000},
                        new double[]
                        {320000000, 160000000, 80000000, 160000000, 80000000, 40000000},
                        new double[]
                        {400000000, 200000000, 100000000, 160000000, 80000000, 40000000}
                    }
                }
            };

            // Maps a column index back to its parameter definition name. The name is used both in
            // messages and to find the offending child parameter's path.
            Dictionary<int, string> ClockElementList = new Dictionary<int, string>
            {
                { 0, "McuCpuMainSysClk"},
                { 1, "McuSystemBusClk"},
                { 2, "McuHBusClk" },
                { 3, "McuUltraHighSpeedPeriClk" },
                { 4, "McuHighSpeedPeriClk" },
                { 5, "McuLowSpeedPeriClk" }
            };

            IList<Container> displaySetConfContainers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "McuClockSettingConfig");

            foreach (Container container in displaySetConfContainers)
            {
                string clkMode = container.GetStringValue("McuClkModeSelect");

                // An unset main clock becomes 0, which fits no row. The other five values come
                // from getPeripheralClock and are compared as doubles.
                var McuCpuMainSysClk = container.GetParamValue<long>("McuCpuMainSysClk").GetValueOrDefault();
                var McuSystemBusClk = getPeripheralClock(container, "McuSystemBusClk");
                var McuHBusClk = getPeripheralClock(container, "McuHBusClk");
                var McuUltraHighSpeedPeriClk = getPeripheralClock(container, "McuUltraHighSpeedPeriClk");
                var McuHighSpeedPeriClk = getPeripheralClock(container, "McuHighSpeedPeriClk");
                var McuLowSpeedPeriClk = getPeripheralClock(container, "McuLowSpeedPeriClk");

                // The element order here must match the column order of the allowed rows, or a
                // correct configuration would fail the sequence comparison.
                double[] actualClk = new double[] {McuCpuMainSysClk, McuSystemBusClk, McuHBusClk, McuUltraHighSpeedPeriClk, McuHighSpeedPeriClk, McuLowSpeedPeriClk };
                List<double[]> expectedClk = new List<double[]>();
                // TryGetValue replaces the freshly created list with the mode's rows. For any mode
                // other than EMG or PLLO it sets expectedClk to null, and the Any call below then
                // throws ArgumentNullException.
                AllowableClksOfModeClkSelect.TryGetValue(clkMode, out expectedClk);

                // A container passes only if all six values equal one complete allowed row,
                // element by element.
                bool isListContainerValues = expectedClk.Any(x => x.SequenceEqual(actualClk));

                if (!isListContainerValues)
                {
                    // In EMG mode all three rows share a 100000000 main clock, so the main clock
                    // column is skipped. Each of the other columns is compared against all three
                    // rows separately.
                    if (clkMode.Equals("MCU_CLK_EMG"))
                    {
                        for (int i = 1; i < actualClk.Length; ++i) //bypass compairson at McuCpuMainSysClk
                        {
                            // A column is reported only when its value appears in none of the
                            // three rows at that position. A value taken from a different row than
                            // its neighbours therefore passes this loop without a message.
                            if (actualClk[i] != expectedClk[0][i] && actualClk[i] != expectedClk[1][i] && actualClk[i] != expectedClk[2][i])
                            {
                                // For the system bus and HBus columns, rows 0 and 1 hold the same
                                // values (50000000 and 25000000). Naming rows 1 and 2 therefore
                                // covers every allowed value, for example 50000000 or 33333333 for
                                // the system bus.
                                if (i <= 2)
                                {
                                    result.Type = ValidationResult.MessageType.ERROR;
                                    result.Code = 6;
                                    result.AddMessage(string.Format(Resources.ERR101006_Sub6, ClockElementList[i], expectedClk[1][i], expectedClk[2][i], container.ShortName, clkMode, GetCdfFileName(), container.GetChildByDefName(ClockElementList[i]).Path));
                                }
                                else
                                {
                                    // From the ultra high speed column onward, all three rows
                                    // differ, so all three values are named. For the ultra high
                                    // speed clock, the allowed values are 40000000, 50000000 and
                                    // 66666667.
                                    result.Type = ValidationResult.MessageType.ERROR;
                                    result.Code = 6;
                                    result.AddMessage(string.Format(Resources.ERR101006_Sub7, ClockElementList[i], expectedClk[0][i], expectedClk[1][i], expectedClk[2][i], container.ShortName, clkMode, GetCdfFileName(), container.GetChildByDefName(ClockElementList[i]).Path));
                                }
                            }
                        }
                    }
                    else
                    {
                        // In PLLO mode the rows have distinct main clocks (240, 320 and 400 MHz),
                        // so at most one row is found. If the main clock matches none of them,
                        // nothing is reported here; ValidateERR101005 checks the main clock
                        // against the same three values.
                        double[] expectedClkModeSeclect = expectedClk.Find(x => x.First() == actualClk.First());
                        if (expectedClkModeSeclect != null)
                        {
                            for (int i = 1; i < actualClk.Length; ++i) //bypass compairson at McuCpuMainSysClk
                            {
                                // Each column that differs from the chosen row gets its own
                                // message naming the one expected value. For example, a 400 MHz
                                // main clock with HBus at 80000000 is reported with expected value
                                // 100000000.
                                if (actualClk[i] != expectedClkModeSeclect[i])
                                {
                                    result.Type = ValidationResult.MessageType.ERROR;
                                    result.Code = 6;
                                    result.AddMessage(string.Format(Resources.ERR101006_Sub2, ClockElementList[i], expectedClkModeSeclect[i], container.ShortName, clkMode, GetCdfFileName(), container.GetChildByDefName(ClockElementList[i]).Path));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Only a fully matching row goes on to checkSelectableClocks, which is handed
                    // the same result object to add any messages to.
                    checkSelectableClocks(container, actualClk, clkMode, result);
                }
            }

            return result;
        }

        /// <summary>
        /// Validate Mandatory Dem elements exitance.
        /// </summary>
        /// <returns>Returns validation status</returns>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected override ValidationResult ValidateERR101010()
        { 
            // The message list is created up front because the error branches below add to it
            // directly.
            ValidationResult result = new ValidationResult
            {
                Type = ValidationResult.MessageType.NONE,
                Message = new List<string>(),
                Code = 10,
                ModuleId = BasicConfiguration.ModuleId
            };

            // These are the six Dem event reference names checked. The entry at index 1 is the
            // only one whose check depends on a general configuration switch.
            string[] DemMandatoryEventNames = new string[] {
                                             "MCU_E_CLOCK_FAILURE",
                                             "MCU_E_ECM_INT_INCONSISTENT",
                                             "MCU_E_ECM_INIT_FAILURE",
                                             "MCU_E_VMON_DIAG_FAILURE",
                                             "MCU_E_DMON_DIAG_FAILURE",
                                             "MCU_E_MODE_TRANSITION_FAILURE"
                                            };

            string demElementRefPath = string.Empty;

            Container DemPar = null;
            // When McuDemEventParameterRefs does not exist, DemPar is null, no event is checked
            // and the result stays NONE.
            DemPar = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "McuDemEventParameterRefs");
            foreach (string DemMandatoryEvents in DemMandatoryEventNames)
            {
                // Selects the ECM interrupt consistency event by comparing against array index 1.
                // That event is checked only when McuEcmInterruptConsistencyCheck is enabled.
                if (DemMandatoryEventNames[1] == DemMandatoryEvents)
                {
                    // Get parameter state of McuEcmInterruptConsistencyCheck
                    Container generalConfiguration = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "McuGeneralConfiguration");
                    // If McuGeneralConfiguration is absent, generalConfiguration is null and
                    // this call throws.
                    bool ParamMcuEcmInterruptConsistencyCheck = generalConfiguration.GetParamValue<bool>("McuEcmInterruptConsistencyCheck").GetValueOrDefault();
                    // An unset McuEcmInterruptConsistencyCheck reads as false through
                    // GetValueOrDefault, so the event is then skipped.
                    if (ParamMcuEcmInterruptConsistencyCheck)
                    {
                        if (DemPar != null)
                        {
                            // A missing reference gives an empty path and is skipped, so this rule
                            // reports only references that are set but cannot be resolved.
                            demElementRefPath = DemPar.GetReferenceValue(DemMandatoryEvents) != null ? DemPar.GetReferenceValue(DemMandatoryEvents).Value<string>() : string.Empty;
                            if (!string.IsNullOrEmpty(demElementRefPath))
                            {
                                // Resolves the referenced short-name path inside the Dem module's
                                // configuration. A null result means the reference points to no
                                // existing Dem container.
                                Container containerRefPath = Repository.GetContainerByShortNamePath("Dem", demElementRefPath);

                                if (containerRefPath == null)
                                {
                                    // The Mcu configuration is fetched only to obtain its CDF file
                                    // name for the message.
                                    Configuration configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);

                                    // The message names the unresolved path, the event, the
                                    // reference container, the CDF file and the reference
                                    // container's path.
                                    string message = string.Format(CommonResource.ERR101010, demElementRefPath, DemMandatoryEvents, "McuDemEventParameterRefs", Repository.GetCdfFileName(configuration.ShortName), DemPar.Path);
                                    result.Type = ValidationResult.MessageType.ERROR;
                                    result.Code = 10;
                                    result.Message.Add(message);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // All events other than index 1 are checked unconditionally, with the same
                    // resolution and reporting steps as above.
                    if (DemPar != null)
                    {
                        demElementRefPath = DemPar.GetReferenceValue(DemMandatoryEvents) != null ? DemPar.GetReferenceValue(DemMandatoryEvents).Value<string>() : string.Empty;
                        if (!string.IsNullOrEmpty(demElementRefPath)) // Parameter is enable (!=null)
                        {
                            Container containerRefPath = Repository.GetContainerByShortNamePath("Dem", demElementRefPath);

                            if (containerRefPath == null)
                            {
                                Configuration configuration = Repository.GetConfiguration(BasicConfiguration.ModuleName);

                                string message = string.Format(CommonResource.ERR101010, demElementRefPath, DemMandatoryEvents, "McuDemEventParameterRefs", Repository.GetCdfFileName(configuration.ShortName), DemPar.Path);
                                result.Type = ValidationResult.MessageType.ERROR;
                                result.Code = 10;
                                result.Message.Add(message);
                            }
                        }
                    }
                }
            }
                // Every unresolved reference adds its own message, so one run can report up to six
                // events.
                return result;
        }

        /// <summary>
        /// Validate that if parameter "McuProvideRAMStateISR" is set, every error source of the RAM type has at least one of the parameters
        /// "McuEcmErrorInterruptPE0" to "McuEcmErrorInterruptPE3" enabled in its assigned detail setting.
        /// </summary>
        /// <returns>Return validation result</returns>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101012()
        {
            // The result starts as NONE with code 12. It becomes ERROR once any RAM error source
            // is assigned to a detail setting with none of PE0 to PE3 enabled.
            ValidationResult result = new ValidationResult
            {
                Type = ValidationResult.MessageType.NONE,
                ModuleId = BasicConfiguration.ModuleId,
                Code = 12
            };

            // Get Parameter state from McuGeneralConfiguration
            Container generalConfiguration = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "McuGeneralConfiguration");
            // The whole check runs only when McuProvideRAMStateISR is true. Without
            // McuGeneralConfiguration, generalConfiguration is null and this call throws.
            bool ParamMcuProvideRAMStateISR = generalConfiguration.GetParameterValue("McuProvideRAMStateISR").Value<bool>();

            if (ParamMcuProvideRAMStateISR)
            {
                // Only error sources whose names are in this RAM list are examined; all other
                // error sources are ignored by this rule.
                List<string> ecmRamErrorSourceNames = GetEcmRamErrorSourceNames(); // List all error source of RAM
                IList<Container> mcuEcmErrorSourcesCfgContainers = McuConfig.GetChildsByDefName(McuECM.McuEcmErrorSourcesCfg);
                IList<Container> mcuEcmDetailSettingContainers = McuConfig.GetChildsByDefName(McuECM.McuEcmDetailSetting);

                Container mcuEcmDetailSettingContainer = null;

                // If either the error source list or the detail setting list is empty, there is
                // nothing to pair, and the result stays NONE.
                if (mcuEcmErrorSourcesCfgContainers.Count != 0 && mcuEcmDetailSettingContainers.Count != 0)
                {
                    foreach (Container item in mcuEcmErrorSourcesCfgContainers)
                    {
                        // The error source is identified by its McuEcmErrorSource string value,
                        // not by the container's short name.
                        string ErrorSource = item.GetStringValue(McuECM.McuEcmErrorSource);

                        if (ecmRamErrorSourceNames.Contains(ErrorSource)) // is Target
                        {
                            // The McuEcmErrorAssignment reference of the error source links it to
                            // a detail setting. The reference is matched against detail setting
                            // short names through GetElementLastInArray('/').
                            string refPath = item.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();
                            // Selects the assigned detail setting only when none of PE0..PE3 is
                            // exactly true. An unset flag is null, which is not true, so it
                            // counts as disabled. Each RAM error source is reported on
                            // its own.
                            mcuEcmDetailSettingContainer = mcuEcmDetailSettingContainers.Where(e => e.ShortName.Equals(refPath.GetElementLastInArray('/')))
                                                                                        .Where(x => x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE0) != true &&
                                                                                                    x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE1) != true &&
                                                                                                    x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE2) != true &&
                                                                                                    x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE3) != true)
                                                                                        .FirstOrDefault();
                            // A non-null match means the assigned detail setting has no PE
                            // interrupt enabled, so this RAM error source is reported.
                            if (mcuEcmDetailSettingContainer != null)
                            {
                                result.Type = ValidationResult.MessageType.ERROR;
                                result.Code = 12;
                                // The message lists the four PE parameter names, the detail
                                // setting, the error source, the enabling switch, the CDF file and
                                // the detail setting path.
                                string message = string.Format(Resources.ERR101012, 
                                    McuECM.McuEcmErrorInterruptPE0, McuECM.McuEcmErrorInterruptPE1, McuECM.McuEcmErrorInterruptPE2, McuECM.McuEcmErrorInterruptPE3,
                                    mcuEcmDetailSettingContainer.ShortName, item.ShortName, "McuProvideRAMStateISR", GetCdfFileName(), mcuEcmDetailSettingContainer.Path);

                                result.Message.Add(message);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Validate that error sources other than the DCLS compare errors of PE0 to PE3 are not assigned to a detail setting of
        /// error type DCLS_EI_LEVEL that enables any of the parameters "McuEcmErrorInterruptPE0" to "McuEcmErrorInterruptPE3".
        /// IF found then send an error massage.
        /// </summary>
        /// <returns>ValiddationResult</returns>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false)]
        protected virtual ValidationResult ValidateERR101014()
        {
            // The result starts as NONE with code 14. Each offending error source adds one
            // message.
            ValidationResult result = new ValidationResult
            {
                Type = ValidationResult.MessageType.NONE,
                Code = 14,
                Message = new List<string>(),
                ModuleId = BasicConfiguration.ModuleId
            };
            // DCLS compare error sources of PE0 to PE3
            List<string> EcmCoreErrorSourceNames = new List<string>
            {
                "MCU_DCLSCOMPAREERRORPE0_ID_224",
                "MCU_DCLSCOMPAREERRORPE1_ID_256",
                "MCU_DCLSCOMPAREERRORPE2_ID_288",
                "MCU_DCLSCOMPAREERRORPE3_ID_320",
            };

            // Both lists are read from the Mcu configuration as its child containers of the error
            // source and detail setting definitions.
            IList<Container> mcuEcmErrorSourceConfContainers = McuConfig.GetChildsByDefName(McuECM.McuEcmErrorSourcesCfg);
            IList<Container> mcuEcmDetailSettingConfContainers = McuConfig.GetChildsByDefName(McuECM.McuEcmDetailSetting);

            Container mcuEcmDetailSettingContainer;
            string message;

            // With no error sources or no detail settings there is nothing to pair, and the result
            // stays NONE.
            if (mcuEcmErrorSourceConfContainers.Count != 0 && mcuEcmDetailSettingConfContainers.Count != 0)
            {
                foreach (Container container in mcuEcmErrorSourceConfContainers)
                {
                    // Skip the DCLS compare error sources.
                    if (!EcmCoreErrorSourceNames.Contains(container.GetStringValue(McuECM.McuEcmErrorSource)))
                    {
                        // The variable is reset for every error source, so a match found for one
                        // source is never reused for the next.
                        mcuEcmDetailSettingContainer = null;

                        // get refPath in  error source
                        string refPath = container.GetReferenceValue(McuECM.McuEcmErrorAssignment).Value<string>();

                        // Keeps the detail setting whose short name matches the reference, that
                        // has at least one PE flag exactly true, and whose error type is
                        // DCLS_EI_LEVEL. Because Where is chained lazily, the error type is read
                        // only for settings that already passed the name and flag filters.
                        mcuEcmDetailSettingContainer = mcuEcmDetailSettingConfContainers
                                                     .Where(e => e.ShortName.Equals(refPath.GetElementLastInArray('/')))
                                                     .Where(x => x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE0) == true ||
                                                                 x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE1) == true ||
                                                                 x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE2) == true ||
                                                                 x.GetParamValue<bool>(McuECM.McuEcmErrorInterruptPE3) == true
                                                     )
                                                     .Where(e => e.GetStringValue(McuECM.McuEcmErrorTypeSelect).Equals("DCLS_EI_LEVEL")) // Error type = DCLS_EI_LEVEL
                                                     .FirstOrDefault();

                        if (mcuEcmDetailSettingContainer != null)
                        {
                            // The message names the error source value, the detail setting, the
                            // four PE parameters, the CDF file and the detail setting path.
                            message = string.Format(Resources.ERR101014, container.GetStringValue(McuECM.McuEcmErrorSource),
                                                                           mcuEcmDetailSettingContainer.ShortName,
                                                                           McuECM.McuEcmErrorInterruptPE0,
                                                                           McuECM.McuEcmErrorInterruptPE1,
                                                                           McuECM.McuEcmErrorInterruptPE2,
                                                                           McuECM.McuEcmErrorInterruptPE3,
                                                                           GetCdfFileName(),
                                                                           mcuEcmDetailSettingContainer.Path);

                            // Type and code are set together with each message, so any single
                            // match leaves the result as an ERROR with code 14.
                            result.Type = ValidationResult.MessageType.ERROR;
                            result.Code = 14;
                            result.Message.Add(message);
                        }
                    }
                }
            }
            // The DCLS compare error sources of PE0 to PE3 are never reported by this rule,
            // whatever their detail setting holds.
            return result;
        }
        #endregion
    }
}
