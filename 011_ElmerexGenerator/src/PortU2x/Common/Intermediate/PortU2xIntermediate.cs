/*
 * Builds the U2x port intermediate data: the initial register values for each numeric, JTAG and
 * analog port group, and the digital noise filter control and edge-detection values.
 * ComputePortGaaPortConfig calls GenerateStructItemRegsU2x once per group type. That method walks
 * the ConfiguredRegisters slot table and computes a value from pin parameters only for registers
 * listed by GetPortRegisterAvailable; every other slot gets 0. The available list is built from
 * RegisterMapping, gated by IsRegisterExisted, and cached in PortRegsAvailable, so every later
 * call shares it. ComputePortGblDNFConfig works separately: it reads the filter group
 * configuration and emits four filter arrays and a TAUD2 control value and mask as hex text.
 */
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.PortCommon.Generation;
using static Elmerex.Generator.PortCommon.Generation.CommonData;
using Elmerex.Generator.PortCommon.Intermediate;
using static Elmerex.Generator.PortCommon.MapName.Input;
using static Elmerex.Generator.PortCommon.MapName.Output;
using Elmerex.Generator.PortCommon.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using PortMap = Elmerex.Generator.PortCommon.MapName.Input.PortMap;

namespace Elmerex.Generator.PortU2x.Common.Intermediate
{
    /// <summary>
    /// Specializes CommonIntermediate for U2x by supplying the per-group register tables and
    /// overriding the port register and noise filter intermediate items. The two hook overrides
    /// here answer false and null.
    /// </summary>
    public class PortU2xIntermediate : CommonIntermediate
    {
        /// <summary>
        /// Slot layout of the register block emitted per port group. Each key becomes one output
        /// value, in the order Keys enumerates, and its value names the pin parameter read to build
        /// it. All three tables hold 35 entries, and a register keeps the same position in each (PM
        /// second, PIBC fourth, PODC twenty-fifth, P thirty-first), with Reserve_N keys filling
        /// slots a group lacks. Several registers share one parameter, such as PFC, PFCE and PFCAE
        /// all reading PortPinInitialMode. Reserve keys are numbered because a collection
        /// initializer calls Add, which throws on a duplicate key.
        /// </summary>
        protected Dictionary<PortGroupType, Dictionary<string, string>> ConfiguredRegisters = new Dictionary<PortGroupType, Dictionary<string, string>>()
        {
            { PortGroupType.NUMERIC, new Dictionary<string, string>()
                {
                    { PortResources.PMC, PortMap.PortPinInitialMode},
                    { PortResources.PM, PortMap.PortPinDirection},
                    { PortResources.PIPC, PortMap.PortIpControl},
                    { PortResources.PIBC, PortMap.PortInputBufferControl},
                    { PortResources.PFC, PortMap.PortPinInitialMode },
                    { PortResources.PFCE, PortMap.PortPinInitialMode },
                    { PortResources.PFCAE, PortMap.PortPinInitialMode },
                    { "Reserve_1", "Reserve_1"},
                    { "Reserve_2","Reserve_2"},
                    { "Reserve_3","Reserve_3"},
                    { "Reserve_4","Reserve_4"},
                    { "Reserve_5","Reserve_5"},
                    { "Reserve_6","Reserve_6"},
                    { "Reserve_7", "Reserve_7"},
                    { "Reserve_8","Reserve_8"},
                    { "Reserve_9","Reserve_9"},
                    { PortResources.PU, PortMap.PortPullUpOption},
                    { PortResources.PD, PortMap.PortPullDownOption},
                    { PortResources.PIS, PortMap.PortInputSelection},
                    { PortResources.PISA, PortMap.PortInputSelection},
                    { "Reserve_10","Reserve_10"},
                    { "Reserve_11","Reserve_11"},
                    { "Reserve_12","Reserve_12"},
                    { "Reserve_13","Reserve_13"},
                    { PortResources.PODC, PortMap.PortOpenDrainControl},
                    { PortResources.PODCE, PortMap.PortOpenDrainControl},
                    { PortResources.PDSC, PortMap.PortDriveStrengthControl},
                    { PortResources.PUCC, PortMap.PortDriveStrengthControl},
                    { PortResources.PINV, PortMap.PortOutputLevelInversion},
                    { PortResources.PBDC, PortMap.PortBiDirectionControl},
                    { PortResources.P, PortMap.PortPinLevelValue},
                    { "Reserve_14","Reserve_14"},
                    { PortResources.PSFTSE, PortMap.PortPinSafeStateTrigger},
                    { PortResources.PSFTS, PortMap.PortPinSafeStateTrigger},
                    { PortResources.PSFC, PortMap.PortPinSafeStateControl},
                }
            },
            { PortGroupType.JTAG, new Dictionary<string, string>()
                {
                     { PortResources.PMC, PortMap.PortPinInitialMode},
                     { PortResources.PM, PortMap.PortPinDirection},
                     { "Reserve_1", "Reserve_1"},
                     { PortResources.PIBC, PortMap.PortInputBufferControl},
                     { PortResources.PFC, PortMap.PortPinInitialMode },
                     { PortResources.PFCE, PortMap.PortPinInitialMode },
                     { "Reserve_2","Reserve_2"},
                     { "Reserve_3","Reserve_3"},
                     { "Reserve_4","Reserve_4"},
                     { "Reserve_5","Reserve_5"},
                     { "Reserve_6","Reserve_6"},
                     { "Reserve_7","Reserve_7"},
                     { "Reserve_8","Reserve_8"},
                     { "Reserve_9","Reserve_9"},
                     { "Reserve_10","Reserve_10"},
                     { "Reserve_11","Reserve_11"},
                     { PortResources.PU, PortMap.PortPullUpOption},
                     { PortResources.PD, PortMap.PortPullDownOption},
                     { PortResources.PIS, PortMap.PortInputSelection},
                     { PortResources.PISA, PortMap.PortInputSelection},
                     { "Reserve_12","Reserve_12"},
                     { "Reserve_13","Reserve_13"},
                     { "Reserve_14","Reserve_14"},
                     { "Reserve_15","Reserve_15"},
                     { PortResources.PODC, PortMap.PortOpenDrainControl},
                     { PortResources.PODCE, PortMap.PortOpenDrainControl},
                     { PortResources.PDSC, PortMap.PortDriveStrengthControl},
                     { PortResources.PUCC, PortMap.PortDriveStrengthControl},
                     { PortResources.PINV, PortMap.PortOutputLevelInversion},
                     { PortResources.PBDC, PortMap.PortBiDirectionControl},
                     { PortResources.P, PortMap.PortPinLevelValue},
                     { "Reserve_16","Reserve_16"},
                     { "Reserve_17","Reserve_17"},
                     { "Reserve_18","Reserve_18"},
                     { "Reserve_19","Reserve_19"},
                }
            },
            { PortGroupType.ANALOG, new Dictionary<string, string>()
                {
                     { "Reserve_1", "Reserve_1"},
                     { PortResources.PM, PortMap.PortPinDirection},
                     { "Reserve_2","Reserve_2"},
                     { PortResources.PIBC, PortMap.PortInputBufferControl},
                     { "Reserve_3","Reserve_3"},
                     { "Reserve_4","Reserve_4"},
                     { "Reserve_5","Reserve_5"},
                     { "Reserve_6","Reserve_6"},
                     { "Reserve_7","Reserve_7"},
                     { "Reserve_8","Reserve_8"},
                     { "Reserve_9","Reserve_9"},
                     { "Reserve_10","Reserve_10"},
                     { "Reserve_11","Reserve_11"},
                     { "Reserve_12","Reserve_12"},
                     { "Reserve_13","Reserve_13"},
                     { "Reserve_14","Reserve_14"},
                     { "Reserve_15","Reserve_15"},
                     { "Reserve_16","Reserve_16"},
                     { "Reserve_17","Reserve_17"},
                     { "Reserve_18","Reserve_18"},
                     { "Reserve_19","Reserve_19"},
                     { "Reserve_20","Reserve_20"},
                     { "Reserve_21","Reserve_21"},
                     { "Reserve_22","Reserve_22"},
                     { PortResources.PODC, PortMap.PortOpenDrainControl},
                     { PortResources.PODCE, PortMap.PortOpenDrainControl},
                     { PortResources.PDSC, PortMap.PortDriveStrengthControl},
                     { "Reserve_23","Reserve_23"},
                     { PortResources.PINV, PortMap.PortOutputLevelInversion},
                     { PortResources.PBDC, PortMap.PortBiDirectionControl},
                     { PortResources.P, PortMap.PortPinLevelValue},
                     { "Reserve_24","Reserve_24"},
                     { PortResources.PSFTSE, PortMap.PortPinSafeStateTrigger},
                     { PortResources.PSFTS, PortMap.PortPinSafeStateTrigger},
                     { PortResources.PSFC, PortMap.PortPinSafeStateControl},
                }
            }
        };

        /// <summary>
        /// Maps each group's register constant to the pin parameter that configures it;
        /// GetPortRegisterAvailable uses it only to decide which registers some pin in a group
        /// sets. The register name is the third '_'-separated field of the key. For a lookup in
        /// GenerateStructItemRegsU2x to match, that field must equal the corresponding
        /// ConfiguredRegisters key. A register listed here but absent from ConfiguredRegisters is
        /// never emitted.
        /// </summary>
        protected Dictionary<PortGroupType, Dictionary<string, string>> RegisterMapping = new Dictionary<PortGroupType, Dictionary<string, string>>()
        {
            { PortGroupType.NUMERIC, new Dictionary<string, string>()
                {
                    { PreCompileTime.PORT_NUM_PMC_REGS, PortMap.PortPinInitialMode },
                    { PreCompileTime.PORT_NUM_PM_REGS, PortMap.PortPinDirection },
                    { PreCompileTime.PORT_NUM_PIPC_REGS, PortMap.PortIpControl },
                    { PreCompileTime.PORT_NUM_PIBC_REGS, PortMap.PortInputBufferControl },
                    { PreCompileTime.PORT_NUM_PFC_REGS, PortMap.PortPinInitialMode },
                    { PreCompileTime.PORT_NUM_PFCE_REGS, PortMap.PortPinInitialMode },
                    { PreCompileTime.PORT_NUM_PFCAE_REGS, PortMap.PortPinInitialMode },
                    { PreCompileTime.PORT_NUM_PFCEAE_REGS, PortMap.PortPinInitialMode },
                    { PreCompileTime.PORT_NUM_PU_REGS, PortMap.PortPullUpOption },
                    { PreCompileTime.PORT_NUM_PD_REGS, PortMap.PortPullDownOption },
                    { PreCompileTime.PORT_NUM_PIS_REGS, PortMap.PortInputSelection },
                    { PreCompileTime.PORT_NUM_PISA_REGS, PortMap.PortInputSelection },
                    { PreCompileTime.PORT_NUM_PODC_REGS, PortMap.PortOpenDrainControl },
                    { PreCompileTime.PORT_NUM_PODCE_REGS, PortMap.PortOpenDrainControl },
                    { PreCompileTime.PORT_NUM_PDSC_REGS, PortMap.PortDriveStrengthControl },
                    { PreCompileTime.PORT_NUM_PUCC_REGS, PortMap.PortDriveStrengthControl },
                    { PreCompileTime.PORT_NUM_PINV_REGS, PortMap.PortOutputLevelInversion },
                    { PreCompileTime.PORT_NUM_PBDC_REGS, PortMap.PortBiDirectionControl },
                    { PreCompileTime.PORT_NUM_P_REGS, PortMap.PortPinLevelValue },
                    { PreCompileTime.PORT_NUM_PSFTSE_REGS, PortMap.PortPinSafeStateTrigger },
                    { PreCompileTime.PORT_NUM_PSFTS_REGS, PortMap.PortPinSafeStateTrigger },
                    { PreCompileTime.PORT_NUM_PSFC_REGS, PortMap.PortPinSafeStateControl },
                }
            },
            { PortGroupType.JTAG, new Dictionary<string, string>()
                {
                    { PreCompileTime.PORT_JTAG_PMC_REGS, PortMap.PortPinInitialMode },
                    { PreCompileTime.PORT_JTAG_PM_REGS, PortMap.PortPinDirection },
                    { PreCompileTime.PORT_JTAG_PIBC_REGS, PortMap.PortInputBufferControl },
                    { PreCompileTime.PORT_JTAG_PFC_REGS, PortMap.PortPinInitialMode },
                    { PreCompileTime.PORT_JTAG_PFCE_REGS, PortMap.PortPinInitialMode },
                    { PreCompileTime.PORT_JTAG_PU_REGS, PortMap.PortPullUpOption },
                    { PreCompileTime.PORT_JTAG_PD_REGS, PortMap.PortPullDownOption },
                    { PreCompileTime.PORT_JTAG_PIS_REGS, PortMap.PortInputSelection },
                    { PreCompileTime.PORT_JTAG_PISA_REGS, PortMap.PortInputSelection },
                    { PreCompileTime.PORT_JTAG_PODC_REGS, PortMap.PortOpenDrainControl },
                    { PreCompileTime.PORT_JTAG_PODCE_REGS, PortMap.PortOpenDrainControl },
                    { PreCompileTime.PORT_JTAG_PDSC_REGS, PortMap.PortDriveStrengthControl },
                    { PreCompileTime.PORT_JTAG_PUCC_REGS, PortMap.PortDriveStrengthControl },
                    { PreCompileTime.PORT_JTAG_PINV_REGS, PortMap.PortOutputLevelInversion },
                    { PreCompileTime.PORT_JTAG_PBDC_REGS, PortMap.PortBiDirectionControl },
                    { PreCompileTime.PORT_JTAG_P_REGS, PortMap.PortPinLevelValue },
                }
            },
            { PortGroupType.ANALOG, new Dictionary<string, string>()
                {
                    { PreCompileTime.PORT_ANALOG_PM_REGS, PortMap.PortPinDirection },
                    { PreCompileTime.PORT_ANALOG_PIBC_REGS, PortMap.PortInputBufferControl },
                    { PreCompileTime.PORT_ANALOG_PODC_REGS, PortMap.PortOpenDrainControl },
                    { PreCompileTime.PORT_ANALOG_PODCE_REGS, PortMap.PortOpenDrainControl },
                    { PreCompileTime.PORT_ANALOG_PDSC_REGS, PortMap.PortDriveStrengthControl },
                    { PreCompileTime.PORT_ANALOG_PINV_REGS, PortMap.PortOutputLevelInversion },
                    { PreCompileTime.PORT_ANALOG_PBDC_REGS, PortMap.PortBiDirectionControl },
                    { PreCompileTime.PORT_ANALOG_P_REGS, PortMap.PortPinLevelValue },
                    { PreCompileTime.PORT_ANALOG_PSFTSE_REGS, PortMap.PortPinSafeStateTrigger },
                    { PreCompileTime.PORT_ANALOG_PSFTS_REGS, PortMap.PortPinSafeStateTrigger },
                    { PreCompileTime.PORT_ANALOG_PSFC_REGS, PortMap.PortPinSafeStateControl },
                }
            }
        };

        /// <summary>
        /// Cache of names built as prefix + register + group number, filled on the first
        /// GetPortRegisterAvailable call and read by every GenerateStructItemRegsU2x call. An empty
        /// list counts as not yet filled.
        /// </summary>
        protected List<string> PortRegsAvailable = new List<string>();

        /// <summary>
        /// Decides whether a register exists for a given group and pin. Here it answers false for
        /// every input, so GetPortRegisterAvailable records nothing and every emitted register
        /// value takes the zero branch unless a derived class overrides this.
        /// </summary>
        protected override bool IsRegisterExisted(string regName, int portGroup, int portPin, PortGroupType portType)
        {
            return false;
        }

        /// <summary>
        /// Lists the registers that at least one pin of each group configures, by testing every
        /// RegisterMapping key against the pins' parameter values and IsRegisterExisted. Because
        /// emptiness means not yet computed, a scan that finds nothing runs again on the next call.
        /// </summary>
        protected List<string> GetPortRegisterAvailable()
        {
            if (!PortRegsAvailable.Any())
            {
                // Each DataSet container is one port group; CommonData derives both its group
                // number and its group type from the last '/'-segment of its definition reference.
                foreach (var container in DataSet)
                {
                    var containerName = container.DefinitionRef.GetElementLastInArray('/');
                    var intValue = CommonData.GetGroupOrPinNumber(containerName);
                    var type = CommonData.GetGroupType(containerName);
                    // Throws KeyNotFoundException for any group type other than NUMERIC, JTAG or
                    // ANALOG.
                    var regMapping = RegisterMapping[type];
                    foreach (var key in regMapping.Keys)
                    {
                        // flag makes each register count once per group: the first pin that sets
                        // the parameter and passes IsRegisterExisted adds the name, and later pins
                        // are skipped.
                        var flag = false;
                        // Third '_'-separated field of the key; a key with fewer than three fields
                        // throws IndexOutOfRangeException. If the key text reads like its constant
                        // name, PORT_NUM_PMC_REGS, this yields PMC.
                        var reg = key.Split('_')[2];
                        foreach (var pin in container.Childs)
                        {
                            var value = pin.GetParameterValue(regMapping[key]);
                            // Pin number from the pin container's last path segment; it is only
                            // passed on to IsRegisterExisted.
                            var pinNumber = CommonData.GetGroupOrPinNumber(pin.DefinitionRef.GetElementLastInArray('/'));
                            if (value != null)
                            {
                                if (!flag && IsRegisterExisted(reg, intValue, pinNumber, type))
                                {
                                    flag = true;
                                    // Stored as the group type's prefix, the register, then the
                                    // group number, so group 3 with PMC gives prefix + PMC + 3.
                                    // GenerateStructItemRegsU2x rebuilds the same string to test
                                    // membership.
                                    PortRegsAvailable.Add(string.Format("{0}{1}{2}",CommonData.PortRegPrefix[type], reg, intValue));
                                }
                            }
                        }
                    }
                }
            }

            return PortRegsAvailable;
        }

        /// <summary>
        /// Returns the slot table for the group type; any type outside the three keys throws
        /// KeyNotFoundException.
        /// </summary>
        protected override Dictionary<string, string> GetPortRegisterConfigured(PortGroupType portGroup)
        {
            return ConfiguredRegisters[portGroup];
        }

        /// <summary>
        /// Port Gaa Port Config U2x
        /// </summary>
        [IntermediateItem(522)]
        protected override BaseIntermediateItem ComputePortGaaPortConfig()
        {
            // Builds the register-initialisation item with one child per group type, numeric, then
            // JTAG, then analog, each produced by GenerateStructItemRegsU2x under its own
            // config-set name. The first call triggers the PortRegsAvailable scan, and if the scan
            // finds anything the later calls reuse it.
            var result = new BaseIntermediateItem(PortResources.Port_Reg_Init, String.Empty);

            result.AddChild(this.GenerateStructItemRegsU2x(PortResources.Port_GaaPortConfig, PortResources.Port_Reg_Init, PortGroupType.NUMERIC));
            result.AddChild(this.GenerateStructItemRegsU2x(PortResources.Port_GaaJPortConfig, PortResources.Port_Reg_Init, PortGroupType.JTAG));
            result.AddChild(this.GenerateStructItemRegsU2x(PortResources.Port_GaaAPortConfig, PortResources.Port_Reg_Init, PortGroupType.ANALOG));

            return result;
        }
        /// <summary>
        /// For each container of the given group type, emits an item named after the container that
        /// holds a registerValue item with one hex value per ConfiguredRegisters slot. A slot whose
        /// prefix + register + group number is in the available list is computed from its pins. Any
        /// other slot, including every Reserve_N, is named by the text before its first '_' and set
        /// to 0.
        /// </summary>
        protected virtual BaseIntermediateItem GenerateStructItemRegsU2x(string cfgSetName,
           string dbName,
           PortGroupType portGroupType)
        {
            var result = new BaseIntermediateItem(cfgSetName, dbName);
            var availableRegs = GetPortRegisterAvailable();
            // Holds the containers of portGroupType, whichever of the three types this call is
            // for.
            var numericContainer = GetContainerValue(portGroupType, String.Empty);
            var configuredRegs = GetPortRegisterConfigured(portGroupType);
            var regName = string.Empty;

            var regNameValueItem = new BaseIntermediateItem(regName, String.Empty);
            int registerValue = 0;
            
            foreach (var container in numericContainer)
            {
                var containerName = container.DefinitionRef.GetElementLastInArray('/');
                regNameValueItem = new BaseIntermediateItem(containerName, String.Empty);

                var regValue = new BaseIntermediateItem(String.Empty, String.Empty);
                // Collects one child per slot for this container, in slot order.
                var registerValueItem = new BaseIntermediateItem(PortResources.registerValue, String.Empty);
                // This is the group number taken from the container name; it forms the last part
                // of the availability key.
                var pinNumber = CommonData.GetGroupOrPinNumber(containerName);

                foreach (var reg in configuredRegs.Keys)
                {
                    string param = configuredRegs[reg];

                    // PM starts at 65535 (0xFFFF, all 16 bits set) because pins are ANDed into it
                    // below and can only clear bits; every other register starts at 0 and pins add
                    // to it. When the register is not available, this start value is replaced by
                    // 0, for PM as well.
                    if (reg.Equals(PortResources.PM))
                    {
                        registerValue = 65535;
                    }
                    else
                    {
                        registerValue = 0;
                    }

                    // Key rebuilt the same way GetPortRegisterAvailable stores it; a miss sends
                    // the slot to the zero branch.
                    if (availableRegs.Contains(string.Format("{0}{1}{2}", CommonData.PortRegPrefix[portGroupType], reg, pinNumber)))
                    {
                        
                        foreach (var pin in container.Childs)
                        {
                            var pinPosition = CommonData.GetGroupOrPinNumber(pin.DefinitionRef.GetElementLastInArray('/'));
                            // param is reset for each pin because the mode checks below may have
                            // redirected it for the previous pin.
                            param = configuredRegs[reg];
                            var initMode = pin.GetParameterValue(PortMap.PortPinInitialMode);
                            var direction = pin.GetParameterValue(PortMap.PortPinDirection);
                            // The redirection rules apply only when the pin has both an initial
                            // mode and a direction; otherwise the table's parameter is read
                            // unchanged.
                            if (initMode != null && direction != null)
                            {
                                // DIO modes (the not-supported value or any mode containing DIO)
                                // make PM read the direction. They make PIBC read the input-buffer
                                // setting for input pins and the direction for any other
                                // direction. For example, a DIO pin whose direction is PORT_PIN_IN
                                // makes PIBC read PortInputBufferControl.
                                if (initMode.Value<string>().Equals(PortMap.DIO_ALT_NOT_SUPPORTED)
                                    || initMode.Value<string>().Contains("DIO"))
                                {
                                    if (reg.Equals(PortResources.PM))
                                    {
                                        param = PortMap.PortPinDirection;
                                    }
                                    else if (reg.Equals(PortResources.PIBC))
                                    {
                                        if (direction.Value<string>().Equals(PortMap.PORT_PIN_IN))
                                        {
                                            param = PortMap.PortInputBufferControl;
                                        }
                                        else
                                        {
                                            param = PortMap.PortPinDirection;
                                        }
                                    }
                                }
                                else if (initMode.Value<string>().Contains("IN_OUT") && reg.Equals(PortResources.PM))
                                {
                                    // A mode containing IN_OUT but not DIO redirects only PM, to
                                    // the direction parameter; a mode containing both DIO and
                                    // IN_OUT takes the DIO branch above.
                                    param = PortMap.PortPinDirection;
                                }
                                else if (initMode.Value<string>().Contains("ALT"))
                                {
                                    // An alternative-function mode makes PM and PIBC read the
                                    // initial mode instead, so their bits are derived from the
                                    // mode value.
                                    if (reg.Equals(PortResources.PM) || reg.Equals(PortResources.PIBC))
                                    {
                                        param = PortMap.PortPinInitialMode;
                                    }
                                }
                            }

                            // A missing parameter is read as false or as empty text below, so a
                            // pin without it still contributes whatever CalculateHighBit returns
                            // for that default.
                            var paramValue = pin.GetParameterValue(param);
                            regName = reg;

                            // Three accumulation modes: boolean parameters pass only the flag, PM
                            // ANDs the pin's pattern into its all-ones start, and the rest add the
                            // pattern for the text value and register name. Accumulation is by
                            // addition, so the sum equals a bitwise OR only while pins contribute
                            // non-overlapping bits.
                            if (CommonIntermediate.BoolParameters.Contains(param))
                            {
                                bool value = paramValue != null ? paramValue.Value<bool>() : false;
                                registerValue += this.CalculateHighBit(pinPosition, String.Empty, value, String.Empty);
                            }
                            else if (reg.Equals(PortResources.PM))
                            {
                                string value = paramValue != null ? paramValue.Value<string>() : "";
                                // For PM, ANDing means each pin's pattern can only keep or clear
                                // bits of the 0xFFFF start.
                                registerValue &= this.CalculateHighBit(pinPosition, value, false, reg);
                            }
                            else
                            {
                                string value = paramValue != null ? paramValue.Value<string>() : "";
                                registerValue += this.CalculateHighBit(pinPosition, value, false, reg);
                            }
                        }  
                    }
                    else
                    {
                        // An unavailable slot is named by the text before its first '_', so
                        // Reserve_5 is emitted as Reserve, and it always carries 0.
                        regName = reg.Split('_')[0];
                        registerValue = 0;
                    }
                    
                    // Formatted with width 4 and appended in slot order, so each value list keeps
                    // the table's layout.
                    var hexValue = ToHex(registerValue, 4);
                    regValue = new BaseIntermediateItem(regName, hexValue);
                    registerValueItem.AddChild(regValue);
                }

                regNameValueItem.AddChild(registerValueItem);
                result.AddChild(regNameValueItem);
            }

            return result;
        }

        /// <summary>
        /// Port Gbl DNF Config
        /// </summary>
        [IntermediateItem(896)]
        protected override BaseIntermediateItem ComputePortGblDNFConfig()
        {
            // Builds the digital noise filter item from the PortFilterGroupConfig container as
            // four arrays, added in this order. DNFP01_CTL comes from the FCLACTL list, DNFP02_CTL
            // holds one 2-digit value per DNFACTL entry, and DNFP02_EDC holds one 4-digit edge
            // mask per DNFACTL entry. The TAUD2 control value and mask come last. Absent filter
            // children yield zeros, so they still occupy their slots.
            var result = new BaseIntermediateItem(PortResources.Port_DNF_Init, PortResources.Port_DNF_Init);
            var TAUD2CtlRegValue = 0;
            var TAUD2EdcRegValue = 0;
            var FCLACTLRegValue = 0;
            var EDCReg = 0;
            var DNFACTLRegValue = 0;
            // Only the first config set and its first filter group config are used; the code below
            // calls into groupConfig directly, so it expects this lookup to succeed.
            var groupConfig = Repo.GetContainerByDefName(PortMap.Port, PortMap.PortConfigSet, 0)
                .GetChildByDefName(PortMap.PortFilterGroupConfig, 0);

            BaseIntermediateItem FCLACTLArray = new BaseIntermediateItem(string.Empty, string.Empty);
            BaseIntermediateItem FCLACTLArrayValue = new BaseIntermediateItem(string.Empty, string.Empty);
            BaseIntermediateItem FCLACTLRegValueItem = new BaseIntermediateItem(string.Empty, string.Empty);

            // Collects the PortRegSelection values of every filter child. It is not cleared
            // between keys, which only adds repeats, since it is used only for membership tests.
            List<string> registerFilter = new List<string>();

            ItemValue detectionMode = null;
            ItemValue filterSelection = null;

            FCLACTLArray = new BaseIntermediateItem(PortResources.DNFP01_CTL, string.Empty);
            // Each FCLACTL entry becomes one array element. Entries containing PortFilterExtInt
            // are expanded per FilterInterrupt register, and all others per channel.
            foreach (var key in FCLACTL)
            {
                if (key.Contains("PortFilterExtInt"))
                {
                    foreach (var pin in groupConfig.Childs)
                    {
                        var portRegSelection = pin.GetParameterValue(PortMap.PortRegSelection);
                        if (portRegSelection != null)
                        {
                            registerFilter.Add(portRegSelection.Value<string>());
                        }
                    }

                    // One element per FilterInterrupt register, holding entries for each filter
                    // key it lists. A key no child selected gets a single 0. Otherwise each child
                    // named key whose own selection equals that filter key adds one value, so no
                    // such child adds none.
                    foreach (var reg in FilterInterrupt.Keys)
                    {
                        FCLACTLArrayValue = new BaseIntermediateItem(reg, string.Empty);
                        foreach (var filterKey in FilterInterrupt[reg])
                        {
                            if (registerFilter.Contains(filterKey))
                            {
                                foreach (var pin in groupConfig.Childs)
                                {
                                    if (pin.DefinitionRef.GetElementLastInArray('/').Equals(key))
                                    {
                                        // Reset for each matching child; filterSelection stays
                                        // null, so only the detection mode is supplied for
                                        // external-interrupt filters.
                                        detectionMode = null;
                                        filterSelection = null;

                                        if (pin.GetParameterValue(PortMap.PortRegSelection).Value<string>().Equals(filterKey))
                                        {
                                            detectionMode = pin.GetParameterValue(PortMap.PortDetectionMode);
                                            FCLACTLRegValue = this.ComputeFCLACTLRegValue(filterSelection, detectionMode);
                                            FCLACTLArrayValue.AddChild(new BaseIntermediateItem(string.Empty, ToHex(FCLACTLRegValue, 2)));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                FCLACTLRegValue = 0;
                                FCLACTLArrayValue.AddChild(new BaseIntermediateItem(string.Empty, ToHex(FCLACTLRegValue, 2)));
                            }
                        }
                        FCLACTLArray.AddChild(FCLACTLArrayValue);
                    }
                }
                else
                {
                    // For a channel-based filter, a present child gives eight values for channels
                    // 0 to 7, each read from parameters whose names have the channel index
                    // appended; a missing child gives eight zeros.
                    var key1Value = groupConfig.GetChildByDefName(key, 0);
                    FCLACTLArrayValue = new BaseIntermediateItem(key, string.Empty);
                    if (key1Value != null)
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            filterSelection = null;
                            // RSENT and PSI5 supply only the filter selection, TAPA supplies its
                            // interrupt detection mode and its selection, and other filters supply
                            // only their detection mode.
                            if (key.Equals("PortFilterRSENT") || key.Equals("PortFilterPSI5"))
                            {
                                // String concatenation appends the index as text, so i = 3 reads
                                // the parameter whose name ends in 3.
                                filterSelection = key1Value.GetParameterValue(PortMap.PortFilterSelection + i);
                            }
                            else if (key.Equals("PortFilterTAPA"))
                            {
                                detectionMode = key1Value.GetParameterValue(PortMap.PortIntDetectionMode + i);
                                filterSelection = key1Value.GetParameterValue(PortMap.PortFilterSelection + i);
                            }
                            else
                            {
                                detectionMode = key1Value.GetParameterValue(PortMap.PortDetectionMode + i);
                            }
                            FCLACTLRegValue = this.ComputeFCLACTLRegValue(filterSelection, detectionMode);
                            FCLACTLArrayValue.AddChild(new BaseIntermediateItem(String.Empty, ToHex(FCLACTLRegValue, 2)));
                        }
                    }
                    else
                    {
                        FCLACTLArrayValue = new BaseIntermediateItem(key, string.Empty);
                        for (int i = 0; i < 8; i++)
                        {
                            FCLACTLRegValue = 0;
                            FCLACTLArrayValue.AddChild(new BaseIntermediateItem(String.Empty, ToHex(FCLACTLRegValue, 2)));
                        }
                    }

                    FCLACTLArray.AddChild(FCLACTLArrayValue);
                }
            }

            result.AddChild(FCLACTLArray);

            // FCLACTLArray is reused for each new array; the previous one is already attached to
            // result, so this reassignment starts the next element.
            FCLACTLArray = new BaseIntermediateItem(PortResources.DNFP02_CTL, string.Empty);
            ItemValue sameLevelSamples = null;
            ItemValue samplingClockFrequency = null;

            // DNFP02_CTL is a flat list: one 2-digit value per DNFACTL entry, computed from the
            // filter's same-level sample count and sampling clock frequency, or 0 when the filter
            // child is absent.
            foreach (var key in DNFACTL)
            {
                DNFACTLRegValue = 0;
                var key1Value = groupConfig.GetChildByDefName(key, 0);
                if (key1Value != null)
                {
                    sameLevelSamples = key1Value.GetParameterValue(PortMap.PortSameLevelSamples);
                    samplingClockFrequency = key1Value.GetParameterValue(PortMap.PortSamplingClockFrequency);

                    DNFACTLRegValue = this.ComputeDNFACTLRegValue(sameLevelSamples, samplingClockFrequency);
                    FCLACTLArray.AddChild(new BaseIntermediateItem(string.Empty, ToHex(DNFACTLRegValue, 2)));
                }
                else
                {
                    DNFACTLRegValue = 0;
                    FCLACTLArray.AddChild(new BaseIntermediateItem(string.Empty, ToHex(DNFACTLRegValue, 2)));
                }
            }

            result.AddChild(FCLACTLArray);

            FCLACTLArray = new BaseIntermediateItem(PortResources.DNFP02_EDC, string.Empty);

            // DNFP02_EDC gives each DNFACTL entry its own element holding one 4-digit mask, where
            // bit i stands for channel i, for i from 0 to 15.
            foreach (var key in DNFACTL)
            {
                EDCReg = 0;
                FCLACTLArrayValue = new BaseIntermediateItem(key, string.Empty);
                var key1Value = groupConfig.GetChildByDefName(key, 0);

                if (key1Value != null)
                {
                    // RSENT, PSI5, TAPA and any TAUJ filter derive each bit from the filter
                    // selection; other filters use only the per-channel enable flags.
                    if (key.Equals("PortFilterRSENT")
                        || key.Equals("PortFilterPSI5")
                        || key.Equals("PortFilterTAPA")
                        || key.Contains("PortFilterTAUJ"))
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            filterSelection = key1Value.GetParameterValue(PortMap.PortFilterSelection + i);
                            var enableCKMedSmp = key1Value.GetParameterValue(PortMap.PortDigitalFilterEnable + i);
                            if (filterSelection != null)
                            {
                                // In bypass, bit i follows the enable flag; otherwise it is set
                                // only when the selection equals FILTER_DIGITAL, and a channel
                                // with no selection leaves its bit clear. For example, channels 0
                                // and 3 set to FILTER_DIGITAL with the rest otherwise give 1 + 8 =
                                // 9.
                                if (filterSelection.Value<string>().Equals(PortResources.FILTER_BYPASS))
                                {
                                    EDCReg = EDCReg | ((enableCKMedSmp != null && enableCKMedSmp.Value<bool>()) ? (1 << i) : 0);
                                }
                                else
                                {
                                    EDCReg = EDCReg | (filterSelection.Value<string>().Equals(PortResources.FILTER_DIGITAL) ? (1 << i) : 0);
                                }
                            }
                            else
                            {
                                EDCReg = EDCReg | 0;
                            }
                        }

                        FCLACTLArrayValue.AddChild(new BaseIntermediateItem(String.Empty, ToHex(EDCReg, 4)));
                    }
                    else
                    {
                        // For example, enable flags true on channels 1 and 4 only give (1 << 1) |
                        // (1 << 4) = 18, emitted with width 4.
                        for (int i = 0; i < 16; i++)
                        {
                            var enableCkMedSmp = key1Value.GetParameterValue(PortMap.PortDigitalFilterEnable + i);
                            EDCReg = EDCReg | ((enableCkMedSmp != null && enableCkMedSmp.Value<bool>()) ? (1 << i) : 0);
                        }
                        FCLACTLArrayValue.AddChild(new BaseIntermediateItem(string.Empty, ToHex(EDCReg, 4)));
                    }
                }
                else
                {
                    EDCReg = 0;
                    FCLACTLArrayValue.AddChild(new BaseIntermediateItem(string.Empty, ToHex(EDCReg, 4)));
                }

                FCLACTLArray.AddChild(FCLACTLArrayValue);
            }

            result.AddChild(FCLACTLArray);

            // TAUD2 is handled apart from the arrays: its control value uses the same calculation
            // as DNFP02_CTL, and its mask comes from its 16 enable flags. Without the child, both
            // stay 0.
            var noReg = groupConfig.GetChildByDefName("PortFilterTAUD2", 0);
            if (noReg != null)
            {
                sameLevelSamples = noReg.GetParameterValue(PortMap.PortSameLevelSamples);
                samplingClockFrequency = noReg.GetParameterValue(PortMap.PortSamplingClockFrequency);
                TAUD2CtlRegValue = this.ComputeDNFACTLRegValue(sameLevelSamples, samplingClockFrequency);

                for (int i = 0; i < 16; i++)
                {
                    var enableCKMedSmp = noReg.GetParameterValue(PortMap.PortDigitalFilterEnable + i);
                    TAUD2EdcRegValue = TAUD2EdcRegValue | ((enableCKMedSmp != null && enableCKMedSmp.Value<bool>()) ? (1 << i) : 0);
                }
            }
            else
            {
                TAUD2CtlRegValue = 0;
                TAUD2EdcRegValue = 0;
            }

            // The control value is carried on the item itself, and the edge mask is added as that
            // item's only child.
            FCLACTLArray = new BaseIntermediateItem(PortResources.ucDNFP02_CTL_Init2, ToHex(TAUD2CtlRegValue, 2));
            result.AddChild(FCLACTLArray);
            FCLACTLArray = new BaseIntermediateItem(PortResources.usDNFP02_EDC_Init2, string.Empty);
            FCLACTLArray.AddChild(new BaseIntermediateItem(string.Empty, ToHex(TAUD2EdcRegValue, 4)));
            result.AddChild(FCLACTLArray);
            return result;
        }

        /// <summary>
        /// Returns null for every pin here.
        /// </summary>
        protected override List<string> GetPortPinModeList(string portGroupPin)
        {
            return null;
        }
    }
}
