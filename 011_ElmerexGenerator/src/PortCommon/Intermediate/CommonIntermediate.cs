using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.PortCommon.Generation;
using Elmerex.Generator.PortCommon.Properties;
using static Elmerex.Generator.PortCommon.Generation.CommonData;
using static Elmerex.Generator.PortCommon.MapName.Input;
using static Elmerex.Generator.PortCommon.MapName.Output;

namespace Elmerex.Generator.PortCommon.Intermediate
{
    /// <summary>
    /// Port intermediate data shared by the device families: version information, general
    /// defines, handles, the pin table and the configuration structure, plus the register and
    /// filter helpers that the family classes use for the register and filter tables.
    /// </summary>
    public class CommonIntermediate : BaseIntermediate
    {
        /// <summary>
        /// Pin parameters that give one register bit each, set when the flag is true.
        /// </summary>
        public static readonly List<string> BoolParameters = new List<string>
        {
            PortMap.PortIpControl, PortMap.PortInputBufferControl, PortMap.PortPullUpOption, PortMap.PortPullDownOption,
            PortMap.PortOutputLevelInversion, PortMap.PortBiDirectionControl, PortMap.PortPinSafeStateControl
        };

        /// <summary>
        /// Filter groups with an analog filter control (FCLACTL) table, in table order.
        /// </summary>
        protected static readonly List<string> FCLACTL = new List<string>
        {
            PortMap.PortFilterExtInt, PortMap.PortFilterRLIN3, PortMap.PortFilterRSCAN, PortMap.PortFilterFLXA,
            PortMap.PortFilterRSENT, PortMap.PortFilterPSI5, PortMap.PortFilterTAPA, PortMap.PortFilterADCJ2
        };

        /// <summary>
        /// Filter groups with a digital noise filter (DNFA) control byte and edge word, in table order.
        /// </summary>
        protected static readonly List<string> DNFACTL = new List<string>
        {
            PortMap.PortFilterRLIN3, PortMap.PortFilterRSCAN, PortMap.PortFilterFLXA, PortMap.PortFilterRSENT,
            PortMap.PortFilterPSI5, PortMap.PortFilterTAPA, PortMap.PortFilterADCJ0, PortMap.PortFilterADCJ1,
            PortMap.PortFilterADCJ2, PortMap.PortFilterENCA, PortMap.PortFilterTAUD0, PortMap.PortFilterTAUD1,
            PortMap.PortFilterTSG3, PortMap.PortFilterTAUJ0, PortMap.PortFilterTAUJ1, PortMap.PortFilterTAUJ2,
            PortMap.PortFilterTAUJ3, PortMap.PortFilterECM
        };

        /// <summary>
        /// External interrupt sources and, for each, the PortRegSelection values that select one of
        /// its FCLACTL registers (NMI has one, INTP_n and IRQ_n have eight).
        /// </summary>
        protected static readonly Dictionary<string, List<string>> FilterInterrupt =
            new[] { PortMap.NMI }.Concat(Enumerable.Range(0, 5).Select(i => "INTP_" + i)).Concat(Enumerable.Range(0, 6).Select(i => "IRQ_" + i))
            .ToDictionary(src => src, src => Enumerable.Range(0, src == PortMap.NMI ? 1 : 8).Select(i => string.Format("FCLACTL{0}_{1}", i, src)).ToList());

        /// <summary>
        /// An alternate function mode such as "TAUD1O10_ALT3_OUT"; group 1 is its number.
        /// </summary>
        protected const string AltModePattern = @"_ALT(\d+)(_|$)";

        protected CommonIntermediate()
            : this(ObjectFactory.GetInstance<ILogger>(),
                   ObjectFactory.GetInstance<IRepository>(),
                   ObjectFactory.GetInstance<IIntermediateData>(),
                   ObjectFactory.GetInstance<IBasicConfiguration>())
        {
        }

        protected CommonIntermediate(ILogger logger, IRepository repo, IIntermediateData intermediateData, IBasicConfiguration basicConfig)
            : base(logger, repo, intermediateData, basicConfig)
        {
        }

        /// <summary>
        /// Every numeric, JTAG and analog port group container, in configuration order.
        /// </summary>
        protected IList<Container> DataSet
        {
            get
            {
                return Repo.GetContainers(PortMap.Port)
                    .Where(c => GetGroupType(c.DefinitionRef.GetElementLastInArray('/')) != PortGroupType.NONE).ToList();
            }
        }

        /// <summary>
        /// The port groups of one type; a non-empty name keeps only the group of that definition name.
        /// </summary>
        protected IList<Container> GetContainerValue(PortGroupType portGroupType, string groupName)
        {
            return DataSet.Where(c => GetGroupType(c.DefinitionRef.GetElementLastInArray('/')) == portGroupType
                && (string.IsNullOrEmpty(groupName) || c.DefinitionRef.GetElementLastInArray('/') == groupName)).ToList();
        }

        /// <summary>
        /// Per configured pin (key "{prefix}P{group}_{pin}"), the registers that a device package
        /// lacks at that pin, joined by '_', from the device file's PORT_{package}_REG_NOT_EXIST_{key}.
        /// </summary>
        protected Dictionary<string, string> ReadRegNotExistMap(string package)
        {
            return PinKeys().Select(key => new { key, value = Repo.GetMacroLabelValue(string.Format("PORT_{0}_REG_NOT_EXIST_{1}", package, key)) })
                .Where(x => !string.IsNullOrEmpty(x.value)).ToDictionary(x => x.key, x => x.value);
        }

        /// <summary>
        /// Per configured pin, the modes a device package offers at it, from the device file's
        /// PORT_{package}_MODES_{key} (comma-separated); empty when the file lists none.
        /// </summary>
        protected Dictionary<string, List<string>> ReadPortNameModeList(string package)
        {
            return PinKeys().ToDictionary(key => key, key => (Repo.GetMacroLabelValue(string.Format("PORT_{0}_MODES_{1}", package, key)) ?? string.Empty)
                .Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList());
        }

        private IEnumerable<string> PinKeys()
        {
            return DataSet.SelectMany(group => group.Childs.Select(pin => string.Format("{0}P{1}_{2}",
                PortRegPrefix[GetGroupType(group.DefinitionRef.GetElementLastInArray('/'))],
                GetGroupOrPinNumber(group.DefinitionRef.GetElementLastInArray('/')),
                GetGroupOrPinNumber(pin.DefinitionRef.GetElementLastInArray('/'))))).Distinct();
        }

        protected virtual bool IsRegisterExisted(string regName, int portGroup, int portPin, PortGroupType portType)
        {
            return true;
        }

        protected virtual Dictionary<string, string> GetPortRegisterConfigured(PortGroupType portGroup)
        {
            return new Dictionary<string, string>();
        }

        protected virtual BaseIntermediateItem ComputePortGaaPortConfig()
        {
            return null;
        }

        protected virtual BaseIntermediateItem ComputePortGblDNFConfig()
        {
            return null;
        }

        /// <summary>
        /// The modes the device offers on a pin ("P10_3", "JP0_1", "AP0_2"); null when unknown.
        /// </summary>
        protected virtual List<string> GetPortPinModeList(string portGroupPin)
        {
            return null;
        }

        /// <summary>
        /// Four or two digit hexadecimal C literal, e.g. ToHex(5, 4) gives "0x0005".
        /// </summary>
        protected string ToHex(int value, int digits)
        {
            return "0x" + (value & (digits >= 8 ? -1 : (1 << (4 * digits)) - 1)).ToString("X" + digits);
        }

        /// <summary>
        /// The bit of one pin in a 16-bit port register. Flags (empty register name) set the bit when
        /// true. PM is ANDed in: 0xFFFF with the bit cleared for an output pin. Other registers get the
        /// bit from the parameter text: the alternate function number for PMC/PFC/PFCE/PFCAE, the
        /// level for P, the buffer, drive and trigger types for PIS/PISA, PODC/PODCE, PDSC/PUCC and
        /// PSFTS/PSFTSE.
        /// </summary>
        protected int CalculateHighBit(int pinPosition, string value, bool flag, string regName)
        {
            int bit = 1 << pinPosition;
            value = value ?? string.Empty;
            if (string.IsNullOrEmpty(regName))
            {
                return flag ? bit : 0;
            }
            Match alt = Regex.Match(value, AltModePattern);
            int altNumber = alt.Success && !value.StartsWith(PortMap.DioMode) ? int.Parse(alt.Groups[1].Value) : 0;
            bool set;
            if (regName == PortResources.PM)
            {
                bool output = value == PortMap.PORT_PIN_OUT || (altNumber > 0 && value.EndsWith("_OUT"));
                return output ? 0xFFFF & ~bit : 0xFFFF;
            }
            if (regName == PortResources.PMC) set = altNumber > 0;
            else if (regName == PortResources.PIBC) set = value == PortMap.PORT_PIN_IN;
            else if (regName == PortResources.PFC) set = altNumber > 0 && ((altNumber - 1) & 1) != 0;
            else if (regName == PortResources.PFCE) set = altNumber > 0 && ((altNumber - 1) & 2) != 0;
            else if (regName == PortResources.PFCAE) set = altNumber > 0 && ((altNumber - 1) & 4) != 0;
            else if (regName == PortResources.P) set = value == PortResources.PORT_PIN_LEVEL_HIGH;
            else if (regName == PortResources.PIS) set = value.EndsWith("4") || value.Contains("TYPE_4");
            else if (regName == PortResources.PISA) set = value.Contains("TTL") || value.Contains("SHMTMSC") || value.Contains("TYPE_5");
            else if (regName == PortResources.PODC) set = value.Contains("_N_CHANNEL") || value.Contains("_P_CHANNEL");
            else if (regName == PortResources.PODCE) set = value.Contains("_P_CHANNEL");
            else if (regName == PortResources.PDSC) set = Regex.IsMatch(value, "TYPE_[24]");
            else if (regName == PortResources.PUCC) set = Regex.IsMatch(value, "TYPE_[34]");
            else set = value == regName;
            return set ? bit : 0;
        }

        /// <summary>
        /// FCLACTL byte: bit 7 bypasses the analog filter; bits 0-2 give the detection (falling 1,
        /// rising 2, both 3, low level 4, high level 5).
        /// </summary>
        protected int ComputeFCLACTLRegValue(ItemValue filterSelection, ItemValue detectionMode)
        {
            int value = 0;
            if (filterSelection != null && filterSelection.Value<string>() == PortResources.FILTER_BYPASS)
            {
                value |= 0x80;
            }
            string mode = detectionMode != null ? detectionMode.Value<string>() : string.Empty;
            if (mode == PortMap.EDGE_DETECTION_FALLING) value |= 1;
            else if (mode == PortMap.EDGE_DETECTION_RISING) value |= 2;
            else if (mode == PortMap.EDGE_DETECTION_BOTH) value |= 3;
            else if (mode == PortMap.LEVEL_DETECTION_LOW) value |= 4;
            else if (mode == PortMap.LEVEL_DETECTION_HIGH) value |= 5;
            return value;
        }

        /// <summary>
        /// DNFA control byte: bits 5-6 the same-level sample count (two to five samples), bits 0-2
        /// the sampling clock divider as a power of two (1 to 128).
        /// </summary>
        protected int ComputeDNFACTLRegValue(ItemValue sameLevelSamples, ItemValue samplingClockFrequency)
        {
            List<string> samples = new List<string> { PortMap.TWO_SAMPLES, PortMap.THREE_SAMPLES, PortMap.FOUR_SAMPLES, PortMap.FIVE_SAMPLES };
            int count = sameLevelSamples != null ? Math.Max(0, samples.IndexOf(sameLevelSamples.Value<string>())) : 0;
            int divider = 0;
            if (samplingClockFrequency != null)
            {
                Match match = Regex.Match(samplingClockFrequency.Value<string>(), @"_(\d+)$");
                int div = match.Success ? int.Parse(match.Groups[1].Value) : 1;
                while ((1 << divider) < div && divider < 7) divider++;
            }
            return (count << 5) | divider;
        }

        /// <summary>
        /// Version information of the generated files.
        /// </summary>
        [IntermediateItem(100)]
        protected virtual BaseIntermediateItem ComputePortVersionInfo()
        {
            return Repo.GetVersionInformation();
        }

        /// <summary>
        /// General defines of Port_Cfg.h: API switches, the Dem event, the instance id and the number
        /// of port groups that write each register.
        /// </summary>
        [IntermediateItem(200)]
        protected virtual BaseIntermediateItem ComputePortGeneral()
        {
            BaseIntermediateItem result = new BaseIntermediateItem(PortMap.PortGeneral, string.Empty);
            Dictionary<string, string> onOff = new Dictionary<string, string>
            {
                { PortMap.PortDevErrorDetect, PreCompileTime.PORT_DEV_ERROR_DETECT },
                { PortMap.PortVersionInfoApi, PreCompileTime.PORT_VERSION_INFO_API },
                { PortMap.PortSetPinDirectionApi, PreCompileTime.PORT_SET_PIN_DIRECTION_API },
                { PortMap.PortSetPinDefaultDirectionApi, PreCompileTime.PORT_SET_PIN_DEFAULT_DIRECTION_API },
                { PortMap.PortSetPinModeApi, PreCompileTime.PORT_SET_PIN_MODE_API },
                { PortMap.PortSetToDioAltModeApi, PreCompileTime.PORT_SET_TO_DIO_ALT_MODE_API },
                { PortMap.PortVersionCheckExternalModules, PreCompileTime.PORT_VERSION_CHECK_EXT_MODULES },
                { PortMap.PortCriticalSectionProtection, PreCompileTime.PORT_CRITICAL_SECTION_PROTECTION },
                { PortMap.PortJTAGForDebugging, PreCompileTime.JTAG_PORT_DEBUGGING },
                { PortMap.PortEcmErrorInApi, PreCompileTime.PORT_ECM_ERRORIN_API }
            };
            foreach (BaseIntermediateItem item in Repo.ComputeOnOffParams(onOff).Childs.ToList())
            {
                result.AddChild(new BaseIntermediateItem(item.Name, item.Value));
            }
            result.AddChild(new BaseIntermediateItem(PreCompileTime.PORT_INSTANCE_ID_VALUE, "0U"));
            ItemValue demRef = Repo.GetReferenceValue(PortMap.Port, PreCompileTime.PORT_E_WRITE_TIMEOUT_FAILURE);
            bool demConfigured = demRef != null && !string.IsNullOrEmpty(demRef.Value<string>());
            result.AddChild(new BaseIntermediateItem(PreCompileTime.PORT_E_WRITE_TIMEOUT_FAILURE_CONFIGURED, demConfigured ? "STD_ON" : "STD_OFF"));
            if (demConfigured)
            {
                result.AddChild(new BaseIntermediateItem(PreCompileTime.PORT_E_WRITE_TIMEOUT_FAILURE,
                    PortResources.DemRefPath + demRef.Value<string>().GetElementLastInArray('/')));
            }
            Dictionary<PortGroupType, string> prefix = new Dictionary<PortGroupType, string>
            {
                { PortGroupType.NUMERIC, "PORT_NUM_" }, { PortGroupType.JTAG, "PORT_JTAG_" }, { PortGroupType.ANALOG, "PORT_ANALOG_" }
            };
            foreach (PortGroupType type in prefix.Keys)
            {
                Dictionary<string, string> registers = GetPortRegisterConfigured(type);
                foreach (string reg in registers.Keys.Where(r => !r.StartsWith(PortMap.Reserve)))
                {
                    // A group counts once for a register when one of its pins sets the parameter and
                    // the device has the register at that pin.
                    int count = GetContainerValue(type, string.Empty).Count(group => group.Childs.Any(pin =>
                        pin.GetParameterValue(registers[reg]) != null
                        && IsRegisterExisted(reg, GetGroupOrPinNumber(group.DefinitionRef.GetElementLastInArray('/')),
                            GetGroupOrPinNumber(pin.DefinitionRef.GetElementLastInArray('/')), type)));
                    result.AddChild(new BaseIntermediateItem(string.Format("{0}{1}_REGS", prefix[type], reg), count + "U"));
                }
            }
            return result;
        }

        /// <summary>
        /// One handle per configured pin: its index in Port_GaaPinConfig.
        /// </summary>
        [IntermediateItem(300)]
        protected virtual BaseIntermediateItem ComputePortPinHandles()
        {
            BaseIntermediateItem result = new BaseIntermediateItem(PortResources.PortPinHandles, string.Empty);
            int index = 0;
            foreach (Container pin in DataSet.SelectMany(group => group.Childs))
            {
                result.AddChild(new BaseIntermediateItem(PortResources.PortHandlePrefix + pin.ShortName,
                    string.Format("(({0}){1}U)", PortResources.Port_PinType, index++)));
            }
            return result;
        }

        /// <summary>
        /// One handle per configuration set: the address of its Port_GaaConfiguration entry.
        /// </summary>
        [IntermediateItem(400)]
        protected virtual BaseIntermediateItem ComputePortConfigSetHandles()
        {
            BaseIntermediateItem result = new BaseIntermediateItem(PortResources.PortConfigSetHandles, string.Empty);
            int index = 0;
            foreach (Container set in Repo.GetContainersByDefName(PortMap.Port, PortMap.PortConfigSet))
            {
                result.AddChild(new BaseIntermediateItem(PortResources.PortConfPrefix + set.ShortName,
                    string.Format("(&{0}[{1}])", PortResources.Port_GaaConfiguration, index++)));
            }
            return result;
        }

        /// <summary>
        /// Port_GaaPinConfig: per pin its group type and number, its bit, the alternate functions the
        /// device offers on it (bit n-1 for ALTn, split by input and output) and its changeable flags.
        /// </summary>
        [IntermediateItem(600)]
        protected virtual BaseIntermediateItem ComputePortPinConfig()
        {
            BaseIntermediateItem result = new BaseIntermediateItem(PortResources.Port_Pin_Config, PortResources.Port_Pin_Config);
            Dictionary<PortGroupType, string> typeValue = new Dictionary<PortGroupType, string>
            {
                { PortGroupType.NUMERIC, PortResources.NUMERIC }, { PortGroupType.JTAG, PortResources.JTAG }, { PortGroupType.ANALOG, PortResources.ANALOG }
            };
            foreach (Container group in DataSet)
            {
                string groupName = group.DefinitionRef.GetElementLastInArray('/');
                PortGroupType type = GetGroupType(groupName);
                int groupNumber = GetGroupOrPinNumber(groupName);
                foreach (Container pin in group.Childs)
                {
                    int pinNumber = GetGroupOrPinNumber(pin.DefinitionRef.GetElementLastInArray('/'));
                    List<string> modes = GetPortPinModeList(string.Format("{0}P{1}_{2}", PortRegPrefix[type], groupNumber, pinNumber)) ?? new List<string>();
                    int available = 0, dirIn = 0, dirOut = 0;
                    foreach (string mode in modes)
                    {
                        Match alt = Regex.Match(mode, AltModePattern);
                        if (!alt.Success)
                        {
                            continue;
                        }
                        int altBit = 1 << (int.Parse(alt.Groups[1].Value) - 1);
                        available |= altBit;
                        dirIn |= mode.EndsWith("_IN") ? altBit : 0;
                        dirOut |= mode.EndsWith("_OUT") ? altBit : 0;
                    }
                    int changeable = 0;
                    string[] flags = { PortMap.PortPinDirectionChangeable, PortMap.PortPinModeChangeable, PortMap.PortPinDioAltModeChangeable };
                    for (int i = 0; i < flags.Length; i++)
                    {
                        ItemValue flag = pin.GetParameterValue(flags[i]);
                        changeable |= flag != null && flag.Value<bool>() ? 1 << i : 0;
                    }
                    BaseIntermediateItem pinItem = new BaseIntermediateItem(pin.ShortName, string.Empty);
                    pinItem.AddChild(new BaseIntermediateItem(PortResources.usPortType, typeValue[type]));
                    pinItem.AddChild(new BaseIntermediateItem(PortResources.usPortLoc, groupNumber + "U"));
                    pinItem.AddChild(new BaseIntermediateItem(PortResources.usBitLoc, ToHex(1 << pinNumber, 4)));
                    pinItem.AddChild(new BaseIntermediateItem(PortResources.usModeAvailable, ToHex(available, 4)));
                    pinItem.AddChild(new BaseIntermediateItem(PortResources.usModeDirIn, ToHex(dirIn, 4)));
                    pinItem.AddChild(new BaseIntermediateItem(PortResources.usModeDirOut, ToHex(dirOut, 4)));
                    pinItem.AddChild(new BaseIntermediateItem(PortResources.usChangeable, ToHex(changeable, 4)));
                    result.AddChild(pinItem);
                }
            }
            return result;
        }

        /// <summary>
        /// Port_GaaConfiguration: per configuration set the database start word and the addresses
        /// and sizes of the tables above.
        /// </summary>
        [IntermediateItem(1000)]
        protected virtual BaseIntermediateItem ComputePortConfigType()
        {
            BaseIntermediateItem result = new BaseIntermediateItem(PortResources.Port_ConfigType, PortResources.Port_ConfigType);
            foreach (Container set in Repo.GetContainersByDefName(PortMap.Port, PortMap.PortConfigSet))
            {
                BaseIntermediateItem setItem = new BaseIntermediateItem(set.ShortName, string.Empty);
                setItem.AddChild(new BaseIntermediateItem(PortResources.ulStartOfDbToc, string.Format("0x{0}UL", Repo.GetStartOfDbToc())));
                setItem.AddChild(new BaseIntermediateItem(PortResources.Port_Configration, "&" + PortResources.Port_GaaPortConfig + "[0]"));
                setItem.AddChild(new BaseIntermediateItem(PortResources.JPort_Configration, "&" + PortResources.Port_GaaJPortConfig + "[0]"));
                setItem.AddChild(new BaseIntermediateItem(PortResources.APort_Configration, "&" + PortResources.Port_GaaAPortConfig + "[0]"));
                setItem.AddChild(new BaseIntermediateItem(PortResources.pPortPinConfig, "&" + PortResources.Port_GaaPinConfig + "[0]"));
                setItem.AddChild(new BaseIntermediateItem(PortResources.pPortDNFConfig, "&" + PortResources.Port_GblDNFConfig));
                setItem.AddChild(new BaseIntermediateItem(PortResources.ulUsePinNumber, DataSet.Sum(group => group.Childs.Count) + "UL"));
                result.AddChild(setItem);
            }
            return result;
        }
    }
}
