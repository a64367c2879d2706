/*
 * Builds the named values that ADC configuration output is generated from. Each Compute_ method
 * returns a BaseIntermediateItem whose name is a macro or table identifier and whose value is the
 * text to emit, often with child items as table rows. Inputs are general parameters read through
 * AdcUtil, the hardware units, scan groups, groups and channels held in ConfigSets, register
 * addresses looked up through Repo, and items already stored in Interdata. Many Compute_ methods
 * only forward to a virtual Get method that returns null or a fixed default in this class.
 * ConfigSets must be assigned before any method that walks it runs. The EIC base-address items
 * read the ISR API and error items back out of Interdata, so those items must be stored first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.AdcCommon.Intermediate;
using Elmerex.Generator.AdcCommon.Properties;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
	/// <summary>
	/// Intermediate - the central part of broker design pattern.
	/// Intermediate is the role who acquire source data from CDF and EIC, andeventually builds and publish the intermediate data which can be consumed by the client (generate process)
	///  1) Determine data processing sequeence.
	///  2) Transform data to match requirements of client on format. 
	///  3) Calculate data.
	///  4) Perform data validation.
	/// IMPORTANT NOTE: Naming convention of intermediate data must strictly align to "uppercase + underscore" style.
	/// </summary>
	public class AdcX2xIntermediate : BaseIntermediate
	{
		#region Properties
		/// <summary>
		/// Maps each hardware unit id name to a row whose "INDEX" entry is a decimal string.
		/// GetHwIndex parses that string, and Compute_Adc_GaaHwUnitIndex searches the table the
		/// other way, from index to name. For example, "ADC_HWUNIT_2" gives 2, and index 2 gives
		/// "ADC_HWUNIT_2". Because the property is virtual, the table can be replaced without
		/// touching either caller.
		/// </summary>
		protected virtual Dictionary<string, Dictionary<string, string>> HwUnitInfo { get; } = new Dictionary<string, Dictionary<string, string>> {{
			"ADC_HWUNIT_0", new Dictionary<string, string> { { "INDEX", "0" } }
		}, {
			"ADC_HWUNIT_1", new Dictionary<string, string> { { "INDEX", "1" } }
		}, {
			"ADC_HWUNIT_2", new Dictionary<string, string> { { "INDEX", "2" } }
		}, {
			"ADC_HWUNIT_3", new Dictionary<string, string> { { "INDEX", "3" } }
		}};

		/// <summary>
		/// Numeric codes for the three hardware trigger edge settings: rising is 0, falling is 1
		/// and both edges is 2. The field is protected, so subclasses can read it.
		/// </summary>
		protected Dictionary<string, int> TriggerEdgeValues = new Dictionary<string, int> {
			{ "ADC_HW_TRIG_RISING_EDGE", 0 },
			{ "ADC_HW_TRIG_FALLING_EDGE", 1 },
			{ "ADC_HW_TRIG_BOTH_EDGES", 2 }
		};

		/// <summary>
		/// Starts as null and must be assigned before any Compute_ or Get method that iterates it
		/// runs. Otherwise the foreach throws a NullReferenceException. Each entry supplies
		/// HwUnits, and through them the scan groups, groups and channels.
		/// </summary>
		public List<AdcConfigSet> ConfigSets = null;
		/// <summary>
		/// Also null until assigned. In this class it is read only by Compute_Adc_GaaDmaUnitConfig,
		/// which passes it to each AdcGaaDmaUnitConfig it builds.
		/// </summary>
		public List<AdcConfigSet> ConfigSetsAllInstances = null;

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		protected AdcX2xIntermediate()
			: this(
				ObjectFactory.GetInstance<MCALConfGen.CrossCutting.Logger.ILogger>(),
				ObjectFactory.GetInstance<MCALConfGen.Data.CDFData.IRepository>(),
				ObjectFactory.GetInstance<MCALConfGen.Data.IntermediateData.IIntermediateData>(),
				ObjectFactory.GetInstance<MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>()
			)
		{ }

		/// <summary>
		/// Hands the logger, CDF repository, intermediate data store and basic configuration to
		/// BaseIntermediate. The parameterless constructor above resolves the same four services
		/// through ObjectFactory and chains here.
		/// </summary>
		protected AdcX2xIntermediate(
			MCALConfGen.CrossCutting.Logger.ILogger logger,
			MCALConfGen.Data.CDFData.IRepository repo,
			MCALConfGen.Data.IntermediateData.IIntermediateData interdata,
			MCALConfGen.Data.BasicConfiguration.IBasicConfiguration basicConfig
		) : base(logger, repo, interdata, basicConfig)
		{ }

		[IntermediateItem(258, DBPath = "/")]
		protected override void Init()
		{
			// Init does nothing itself except call the virtual Init_IntermediateData hook, which
			// is empty in this class.
			Init_IntermediateData();
		}

		//version
		[IntermediateItem(293, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_VERSION()
		{
			return Repo.GetVersionInformation();
		}

		#region intermediate for Adc
		/// <summary>
		/// Data 5.8 Generated – ADC_CBK_FUNCTION
		/// </summary>
		/// <returns></returns>
		[IntermediateItem(327, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_CBK_FUNCTION()
		{
			// GetADC_CBK_FUNCTION returns null in this class, so this item is null unless that
			// method is overridden.
			return GetADC_CBK_FUNCTION();
		}

		/// <summary>
		/// Data 5.10 Generated – Dynamic Macro On/Off
		/// </summary>
		/// <returns></returns>
		[IntermediateItem(391, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_MacroOnOff()
		{
			// GetMacroOnOff supplies pairs of general parameter name and macro name, and Repo
			// turns them into one item. GetDmaRequestGroupMask and GetADC_DMATRANSFER_REQUEST
			// later read OnOffParams/ADC_ENABLE_DMA_MODE from Interdata. That macro name appears
			// in the pair table only as the AdcEnableDma entry.
			var pairs = GetMacroOnOff();
			return Repo.ComputeOnOffParams(pairs);
		}

		/// <summary>
		/// 5.12 ADC_INSTANCE_ID_VALUE
		/// </summary>
		/// <returns></returns>
		[IntermediateItem(426, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_INSTANCE_ID_VALUE()
		{
			// The instance index gets a C unsigned suffix. For example, an InstanceIndex of 2
			// gives the value "2U".
			var result = $"{BasicConfiguration.InstanceIndex}U";

			return new BaseIntermediateItem("ADC_INSTANCE_ID_VALUE", result);
		}

		[IntermediateItem(460, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_IP_ADCK()
		{
			// GetADC_IP_ADCK, GetADC_IP_ADCJ and GetADC_IP_ADCH all return STD_OFF in this class.
			return GetADC_IP_ADCK();
		}

		[IntermediateItem(493, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_IP_ADCJ()
		{
			return GetADC_IP_ADCJ();
		}

		[IntermediateItem(526, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_IP_ADCH()
		{
			return GetADC_IP_ADCH();
		}

		[IntermediateItem(558, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_NUM_OF_TEN_GROUP()
		{
			// This item and the two header-file items below forward to Get methods that return
			// null in this class.
			return GetADC_NUM_OF_TEN_GROUP();
		}

		[IntermediateItem(590, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_HWIP_PBTYPES_H_FILE()
		{
			return GetADC_HWIP_PBTYPES_H_FILE();
		}

		[IntermediateItem(622, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_HWIP_LLDRIVER_H_FILE()
		{
			return GetADC_HWIP_LLDRIVER_H_FILE();
		}

		[IntermediateItem(656, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_PRIORITY_IMPLEMENTATION()
		{
			// The general parameter text is passed through unchanged as the value.
			var result = AdcUtil.GetGeneralParam<string>("AdcPriorityImplementation");
			return new BaseIntermediateItem("ADC_PRIORITY_IMPLEMENTATION", result);
		}

		[IntermediateItem(691, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_MAX_HW_UNITS()
		{
			// Only the first config set is counted, so at least one config set must exist. For
			// example, a first config set with three hardware units gives "3U".
			var cs = ConfigSets.FirstOrDefault();
			return new BaseIntermediateItem("ADC_MAX_HW_UNITS", $"{cs.HwUnits.Count}U");
		}

		[IntermediateItem(738, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADCn_SGx_ISR_API()
		{
			// The parent item has an empty value. Its children are ISR API macro names, each set
			// to STD_ON or to whatever GetSgIsrApiMap gave it.
			var result = new BaseIntermediateItem("ADCn_SGx_ISR_API", string.Empty);
			// GetSgIsrApiMap provides the starting set of names and values, and it is empty in
			// this class. Names built below either overwrite an existing entry with STD_ON or add
			// a new one.
			var options = GetSgIsrApiMap();

			// The functionality mode is read once here and is tested for every interrupt-mode scan
			// group in the loop.
			var mode = AdcUtil.GetGeneralParam<string>("AdcFunctionalityMode");

			foreach (var cs in ConfigSets)
			{
				foreach (var hw in cs.HwUnits)
				{
					var hwunitid = hw.GetId(true);
					// Only scan groups whose own processing mode is ADC_INTERRUPT_MODE can produce
					// an ISR API name.
					var sgs = hw.HwScanGroups.Where(scangroup => scangroup.GetParam<string>("AdcSGProcessingMode").Equals("ADC_INTERRUPT_MODE"));
					foreach (var sg in sgs)
					{
						var sgid = sg.GetParam<long>("AdcScanGroupId");
						// A name is added only when the global mode is interrupt or
						// polling-interrupt. For example, if hw.GetId(true) gives "1" and
						// AdcScanGroupId is 3, the name is ADC1_SG3_ISR_API.
						if (mode.Equals("ADC_INTERRUPT_MODE") || mode.Equals("ADC_POLLING_INTERRUPT_MODE"))
						{
							var name = $"ADC{hwunitid}_SG{sgid}_ISR_API";
							// The indexer assignment makes the same hardware unit and scan group
							// appearing in several config sets produce a single entry.
							options[name] = "STD_ON";
						}
					}
				}
			}

			// Children are added in dictionary enumeration order: seeded names first, then names
			// added by the loop.
			foreach (var item in options.Keys)
			{
				result.AddChild(new BaseIntermediateItem(item, options[item]));
			}

			return result;
		}

		[IntermediateItem(828, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_DMAn_ISR_CHm_API()
		{
			// Every DMA ISR macro starts as STD_OFF, and the loop below switches on those for
			// channels that are actually used. The result is one child per known macro.
			var result = new BaseIntermediateItem("ADC_DMAn_ISR_CHm_API", string.Empty);
			var options = new Dictionary<string, string>();
			var sources = GetDmaIsrOptions();

			// Only the values of GetDmaIsrOptions are used. Add throws ArgumentException if two
			// keys map to the same macro name.
			foreach (var item in sources.Keys)
			{
				options.Add(sources[item], "STD_OFF");
			}


			foreach (var cs in ConfigSets)
			{
				foreach (var hw in cs.HwUnits)
				{
					foreach (var sg in hw.HwScanGroups)
					{
						var usedma = sg.GetParam<bool>("isDMAUsed");
						var sgprocmode = sg.GetParam<string>("AdcSGProcessingMode");
						var dmachannelselect = sg.GetParam<string>("AdcSGDmaChannel");

						// Three conditions must all hold: the scan group has a DMA channel
						// selection, its isDMAUsed flag is set, and it is in interrupt processing
						// mode.
						if (!string.IsNullOrEmpty(dmachannelselect) && (true == usedma) && sgprocmode.Equals("ADC_INTERRUPT_MODE"))
						{
							// The pattern captures the DMA unit number and then the channel
							// number. For example, "DMA1_05" gives group 1 = "1" and group 2 =
							// "05". The match is not anchored, so the digits may sit anywhere in
							// the text.
							var match = Regex.Match(dmachannelselect, $"{"DMA"}(\\d+)_(\\d+)");
							if (match.Success)
							{
								var ch = int.Parse(match.Groups[2].ToString());
								var sgid = int.Parse(match.Groups[1].ToString());
								// Despite its name, sgid holds the first captured number. D2 pads
								// the channel to two digits, so "DMA1_5" still yields
								// ADC_DMA1_ISR_CH05_API and matches the seeded key. A channel
								// above 15 adds a key that was not seeded.
								var name = $"ADC_DMA{sgid}_ISR_CH{ch:D2}_API";
								options[name] = "STD_ON";
							}
						}
					}
				}
			}

			foreach (var item in options.Keys)
			{
				result.AddChild(new BaseIntermediateItem(item, options[item]));
			}

			return result;
		}

		[IntermediateItem(920, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_FUNCTIONALITY_MODE()
		{
			var result = AdcUtil.GetGeneralParam<string>("AdcFunctionalityMode");
			// Every "_MODE" substring is removed. For example, ADC_POLLING_INTERRUPT_MODE becomes
			// ADC_POLLING_INTERRUPT.
			result = result.Replace("_MODE", string.Empty);
			return new BaseIntermediateItem("ADC_FUNCTIONALITY_MODE", result);
		}

		[IntermediateItem(963, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ENABLE_ERR()
		{
			var result = new BaseIntermediateItem("ADC_ENABLE_ERR", "STD_OFF");
			// IsErrorEnable returns false in this class, so this item stays STD_OFF unless that
			// method is overridden.
			if (IsErrorEnable())
			{
				result.Value = "STD_ON";
			}
			return result;
		}

		[IntermediateItem(1018, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ENABLE_ERR_INT()
		{
			var result = new BaseIntermediateItem("ADC_ENABLE_ERR_INT", "STD_OFF");
			// Both checks must pass. IsErrorEnable must hold, and at least one hardware unit in
			// any config set must have AdcEnableInterruptErr set.
			if (IsErrorEnable())
			{
				if (IsErrorInterruptEnable())
				{
					result.Value = "STD_ON";
				}
			}
			return result;
		}

		[IntermediateItem(1076, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ENABLE_PARITY_ERR_INT()
		{
			var result = new BaseIntermediateItem("ADC_ENABLE_PARITY_ERR_INT", "STD_OFF");
			// STD_ON needs both the parity error parameter and at least one hardware unit with
			// AdcEnableInterruptErr.
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr") && IsErrorInterruptEnable())
			{
				result.Value = "STD_ON";
			}
			return result;
		}

		//Dem
		[IntermediateItem(1140, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_DemEventParams()
		{
			// Maps each event key to an instance-qualified event name. For example, if
			// ToInstanceValue() gives "0", ADC_E_TIMEOUT maps to ADC0_E_TIMEOUT.
			var result = new Dictionary<string, string>();
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableIdErr"))
			{
				result["ADC_E_ID_FAILURE"] = $"ADC{BasicConfiguration.ToInstanceValue()}_E_ID_FAILURE";
			}

			if (AdcUtil.GetGeneralParam<bool>("AdcInterruptConsistencyCheck"))
			{
				result["ADC_E_INT_INCONSISTENT"] = $"ADC{BasicConfiguration.ToInstanceValue()}_E_INT_INCONSISTENT";
			}

			if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr"))
			{
				result["ADC_E_PARITY_FAILURE"] = $"ADC{BasicConfiguration.ToInstanceValue()}_E_PARITY_FAILURE";
				// The ECM interrupt inconsistency event can be added only inside the parity-error
				// branch.
				if (AdcUtil.GetGeneralParam<bool>("AdcEcmInterruptConsistencyCheck"))
				{
					result["ADC_E_ECM_INT_INCONSISTENT"] = $"ADC{BasicConfiguration.ToInstanceValue()}_E_ECM_INT_INCONSISTENT";
				}
			}

			// The timeout event is added whatever the parameters are, so the map always has at
			// least this entry.
			result["ADC_E_TIMEOUT"] = $"ADC{BasicConfiguration.ToInstanceValue()}_E_TIMEOUT";
			return Repo.ComputeDemEventParams(result);
		}

		[IntermediateItem(1224, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ENABLE_SELF_DIAG_PIN_LVL()
		{
			var result = new BaseIntermediateItem("ADC_ENABLE_SELF_DIAG_PIN_LVL", "STD_OFF");
			bool anySelfDiagPinLvl;
			foreach (var cs in ConfigSets)
			{
				foreach (var hw in cs.HwUnits)
				{
					// The self-diagnosis parameter is read once per hardware unit. When it is
					// false, no group is inspected and the value stays STD_OFF.
					if (AdcUtil.GetGeneralParam<bool>("AdcEnableSelfDiag"))
					{
						anySelfDiagPinLvl = hw.Groups.Any(group => group.GetParam<string>("AdcSelfDiagMode").Equals("ADC_SELF_DIAG_PIN_LVL"));
						if (anySelfDiagPinLvl)
						{
							result.Value = "STD_ON";
							break;
						}
					}
				}
				break;
			}
			return result;
		}

		[IntermediateItem(1298, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ENABLE_SELF_DIAG_WIRE_BRK()
		{
			// GetADC_ENABLE_SELF_DIAG_WIRE_BRK and GetADC_ERR_INT_MASK both return null in this
			// class.
			return GetADC_ENABLE_SELF_DIAG_WIRE_BRK();
		}

		[IntermediateItem(1340, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ERR_INT_MASK()
		{
			return GetADC_ERR_INT_MASK();
		}

		[IntermediateItem(1370, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_AIR_ISELR0()
		{
			// GetADC_AIR_ISELR0 decides whether the register pointer text is produced. The rules
			// are described there.
			return GetADC_AIR_ISELR0();
		}

		[IntermediateItem(1396, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_AIR_DSELR0()
		{
			return GetADC_AIR_DSELR0();
		}

		[IntermediateItem(1426, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_INTERRUPT_REQUEST()
		{
			return GetADC_INTERRUPT_REQUEST();
		}

		[IntermediateItem(1455, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_DMATRANSFER_REQUEST()
		{
			return GetADC_DMATRANSFER_REQUEST();
		}

		[IntermediateItem(1489, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_RESULT_ALIGNMENT()
		{
			// The alignment parameter text becomes the value unchanged.
			return new BaseIntermediateItem("ADC_RESULT_ALIGNMENT",
				AdcUtil.GetGeneralParam<string>("AdcResultAlignment")
			);
		}

		[IntermediateItem(1529, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ALIGN_RIGHT_MASK()
		{
			var result =  new BaseIntermediateItem("ADC_ALIGN_RIGHT_MASK", string.Empty);
			var ar = AdcUtil.GetGeneralParam<string>("AdcResultAlignment");

			// Only right alignment gets a mask; any other alignment leaves the value empty. The X2
			// format writes 16 as "10", so the value is "(uint8)0x10".
			if (ar.Equals("ADC_ALIGN_RIGHT"))
			{
				result.Value = $"({"uint8"})0x{16:X2}";
			}
			return result;
		}

		[IntermediateItem(1580, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ALIGN_LEFT_MASK()
		{
			// GetADC_ALIGN_LEFT_MASK returns null in this class.
			return GetADC_ALIGN_LEFT_MASK();
		}

		[IntermediateItem(1615, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_DMACSEL0_0()
		{
			var result = new BaseIntermediateItem("ADC_DMACSEL0_0", string.Empty);
			// Without DMA the value stays empty.
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
			{
				var str = Repo.GetAddressByMacroDefinition("ELMEREX_DMA0SEL0");
				// The address text is upper-cased and then every 'X' is lowered, which normalises
				// the hex prefix to "0x". For example, "0xabcd0010" becomes "0xABCD0010", and the
				// value is "(*((volatile uint32 *)0xABCD0010))".
				result.Value = $"{"(*((volatile uint32 *)"}{str.ToUpper().Replace('X', 'x')}))";
			}
			return result;
		}


		[IntermediateItem(1669, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_REQUESTGROUP00_MASK()
		{
			var result = new BaseIntermediateItem("ADC_REQUESTGROUP00_MASK", string.Empty);
			// The mask table is computed before the DMA parameter is checked.
			// GetDmaRequestGroupMask returns one OR-ed bit mask per "DMAnSELm" key.
			var options = GetDmaRequestGroupMask();
			var val = 0;
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
			{
				// A key absent from the mask table leaves val at 0, so DMA mode still emits
				// "((uint32)0x00000000UL)".
				if (options.Keys.Contains("DMA0SEL0"))
				{
					val = options["DMA0SEL0"];
				}
				// X8 pads to eight hex digits. For example, a mask of 0x30 gives
				// "((uint32)0x00000030UL)".
				result.Value = $"(({"uint32"})0x{val:X8}UL)";
			}
			return result;
		}

		[IntermediateItem(1732, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_DMACSEL0_1()
		{
			// Same pattern as ADC_DMACSEL0_0, with the address looked up for the DMA0SEL1 macro.
			var result = new BaseIntermediateItem("ADC_DMACSEL0_1", string.Empty);
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
			{
				var str = Repo.GetAddressByMacroDefinition("ELMEREX_DMA0SEL1");
				result.Value = $"{"(*((volatile uint32 *)"}{str.ToUpper().Replace('X', 'x')}))";
			}
			return result;
		}

		[IntermediateItem(1785, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_REQUESTGROUP01_MASK()
		{
			var result = new BaseIntermediateItem("ADC_REQUESTGROUP01_MASK", string.Empty);
			// Same as ADC_REQUESTGROUP00_MASK, but it takes the DMA0SEL1 entry of the mask table.
			var options = GetDmaRequestGroupMask();
			var val = 0;
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
			{
				if (options.Keys.Contains("DMA0SEL1"))
				{
					val = options["DMA0SEL1"];
				}
				result.Value = $"(({"uint32"})0x{val:X8}UL)";
			}
			return result;
		}

		[IntermediateItem(1848, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_DMACSEL1_0()
		{
			// Same pattern as ADC_DMACSEL0_0, with the address of the DMA1SEL0 macro.
			var result = new BaseIntermediateItem("ADC_DMACSEL1_0", string.Empty);
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
			{
				var str = Repo.GetAddressByMacroDefinition("ELMEREX_DMA1SEL0");
				result.Value = $"{"(*((volatile uint32 *)"}{str.ToUpper().Replace('X', 'x')}))";
			}
			return result;
		}
		
		[IntermediateItem(1900, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_REQUESTGROUP10_MASK()
		{
			var result = new BaseIntermediateItem("ADC_REQUESTGROUP10_MASK", string.Empty);
			// Same as ADC_REQUESTGROUP00_MASK, but it uses the DMA1SEL0 entry.
			var options = GetDmaRequestGroupMask();
			int val = 0;
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
			{
				if (options.Keys.Contains("DMA1SEL0"))
				{
					val = options["DMA1SEL0"];
				}
				result.Value = $"(({"uint32"})0x{val:X8}UL)";
			}
			return result;
		}

		[IntermediateItem(1963, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_DMACSEL1_1()
		{
			// Same pattern as ADC_DMACSEL0_0, with the address of the DMA1SEL1 macro.
			var result = new BaseIntermediateItem("ADC_DMACSEL1_1", string.Empty);
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
			{
				var str = Repo.GetAddressByMacroDefinition("ELMEREX_DMA1SEL1");
				result.Value = $"{"(*((volatile uint32 *)"}{str.ToUpper().Replace('X', 'x')}))";
			}
			return result;
		}

		[IntermediateItem(2015, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_REQUESTGROUP11_MASK()
		{
			var result = new BaseIntermediateItem("ADC_REQUESTGROUP11_MASK", string.Empty);
			// Same as ADC_REQUESTGROUP00_MASK, but it uses the DMA1SEL1 entry.
			var options = GetDmaRequestGroupMask();
			var val = 0;
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
			{
				if (options.Keys.Contains("DMA1SEL1"))
				{
					val = options["DMA1SEL1"];
				}
				result.Value = $"(({"uint32"})0x{val:X8}UL)";
			}
			return result;
		}

		[IntermediateItem(2080, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_EIC_ADC0_BASEADDR()
		{
			var result = new BaseIntermediateItem("ADC_EIC_ADC0_BASEADDR", string.Empty);
			if (AdcUtil.GetGeneralParam<bool>("AdcInterruptConsistencyCheck"))
			{
				// The children of the ADCn_SGx_ISR_API item, built by Compute_ADCn_SGx_ISR_API,
				// are read back from Interdata. That item must already be stored. The address is
				// emitted only if some ADC0 scan group ISR API is STD_ON.
				var anycondition = Interdata.GetItemByPath("ADCn_SGx_ISR_API").Childs.Any(child => Regex.Match(child.Name, "ADC0_SG(\\d+)_ISR_API").Success && child.Value.Equals("STD_ON"));
				if (anycondition)
				{
					var str = Repo.GetAddressByMacroDefinition("ELMEREX_INTADCX0I0");
					result.Value = $"{"(volatile uint16 *)"}{str.ToUpper().Replace('X', 'x')}";
				}
			}

			return result;
		}

		[IntermediateItem(2144, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_EIC_ADC1_BASEADDR()
		{
			var result = new BaseIntermediateItem("ADC_EIC_ADC1_BASEADDR", string.Empty);
			if (AdcUtil.GetGeneralParam<bool>("AdcInterruptConsistencyCheck"))
			{
				// Same as the ADC0 case, but it tests hardware unit 1's ISR API names and uses
				// that unit's interrupt address macro.
				var anycondition = Interdata.GetItemByPath("ADCn_SGx_ISR_API").Childs.Any(child => Regex.Match(child.Name, "ADC1_SG(\\d+)_ISR_API").Success && child.Value.Equals("STD_ON"));
				if (anycondition)
				{
					var str = Repo.GetAddressByMacroDefinition("ELMEREX_INTADCX1I0");
					result.Value = $"{"(volatile uint16 *)"}{str.ToUpper().Replace('X', 'x')}";
				}
			}

			return result;
		}

		[IntermediateItem(2208, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_EIC_ADC2_BASEADDR()
		{
			var result = new BaseIntermediateItem("ADC_EIC_ADC2_BASEADDR", string.Empty);
			if (AdcUtil.GetGeneralParam<bool>("AdcInterruptConsistencyCheck"))
			{
				// Same check for hardware unit 2.
				var anycondition = Interdata.GetItemByPath("ADCn_SGx_ISR_API").Childs.Any(child => Regex.Match(child.Name, "ADC2_SG(\\d+)_ISR_API").Success && child.Value.Equals("STD_ON"));
				if (anycondition)
				{
					var str = Repo.GetAddressByMacroDefinition("ELMEREX_INTADCX2I0");
					result.Value = $"{"(volatile uint16 *)"}{str.ToUpper().Replace('X', 'x')}";
				}
			}

			return result;
		}

		[IntermediateItem(2272, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_EIC_ADC3_BASEADDR()
		{
			var result = new BaseIntermediateItem("ADC_EIC_ADC3_BASEADDR", string.Empty);
			if (AdcUtil.GetGeneralParam<bool>("AdcInterruptConsistencyCheck"))
			{
				// Same check for hardware unit 3. This one compares the value with == instead of
				// Equals, which gives the same result for non-null strings.
				var anycondition = Interdata.GetItemByPath("ADCn_SGx_ISR_API").Childs.Any(child => Regex.Match(child.Name, "ADC3_SG(\\d+)_ISR_API").Success && "STD_ON" == child.Value);
				if (anycondition)
				{
					var str = Repo.GetAddressByMacroDefinition("ELMEREX_INTADCX3I0");
					result.Value = $"{"(volatile uint16 *)"}{str.ToUpper().Replace('X', 'x')}";
				}
			}

			return result;
		}

		[IntermediateItem(2336, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_EIC_ADCA_BASEADDR()
		{
			var result = new BaseIntermediateItem("ADC_EIC_ADCA_BASEADDR", string.Empty);
			if (AdcUtil.GetGeneralParam<bool>("AdcInterruptConsistencyCheck"))
			{
				// Same check for the unit whose id text is "A". It matches names such as
				// ADCA_SG0_ISR_API.
				var anycondition = Interdata.GetItemByPath("ADCn_SGx_ISR_API").Childs.Any(child => Regex.Match(child.Name, "ADCA_SG(\\d+)_ISR_API").Success && "STD_ON" == child.Value);
				if (anycondition)
				{
					var str = Repo.GetAddressByMacroDefinition("ELMEREX_INTADCXAI0");
					result.Value = $"{"(volatile uint16 *)"}{str.ToUpper().Replace('X', 'x')}";
				}
			}

			return result;
		}

		[IntermediateItem(2400, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_EIC_ADE_BASEADDR()
		{
			var result = new BaseIntermediateItem("ADC_EIC_ADE_BASEADDR", string.Empty);
			// The stored ADC_ENABLE_ERR value is read from Interdata, so Compute_ADC_ENABLE_ERR's
			// item must already be stored. Both that flag and the interrupt consistency check are
			// required.
			if (Interdata.GetStringDataByPath($"/{"ADC_ENABLE_ERR"}").Equals("STD_ON") && AdcUtil.GetGeneralParam<bool>("AdcInterruptConsistencyCheck"))
			{
				var str = Repo.GetAddressByMacroDefinition("ELMEREX_INTADCX0ERR");
				result.Value = $"{"(volatile uint16 *)"}{str.ToUpper().Replace('X', 'x')}";
			}

			return result;
		}

		[IntermediateItem(2451, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_EIC_DMA0_BASEADDR()
		{
			var result = new BaseIntermediateItem("ADC_EIC_DMA0_BASEADDR", string.Empty);
			if (AdcUtil.GetGeneralParam<bool>("AdcInterruptConsistencyCheck"))
			{
				// Reads the children of the ADC_DMAn_ISR_CHm_API item built by
				// Compute_ADC_DMAn_ISR_CHm_API. The address is emitted only if some DMA0 channel
				// ISR API is STD_ON.
				var anycondition = Interdata.GetItemByPath($"/{"ADC_DMAn_ISR_CHm_API"}").Childs.Any(child => Regex.Match(child.Name, "ADC_DMA0_ISR_CH(\\d+)_API").Success && child.Value.Equals("STD_ON"));
				if (anycondition)
				{
					var str = Repo.GetAddressByMacroDefinition("ELMEREX_DMACT0IC0");
					result.Value = $"{"(volatile uint16 *)"}{str.ToUpper().Replace('X', 'x')}";
				}
			}

			return result;
		}

		[IntermediateItem(2514, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_EIC_DMA1_BASEADDR()
		{
			var result = new BaseIntermediateItem("ADC_EIC_DMA1_BASEADDR", string.Empty);
			if (AdcUtil.GetGeneralParam<bool>("AdcInterruptConsistencyCheck"))
			{
				var symbol = "ELMEREX_DMACT1IC0";
				// Same as the DMA0 case, but it tests DMA1 channel names.
				var anycondition = Interdata.GetItemByPath($"/{"ADC_DMAn_ISR_CHm_API"}").Childs.Any(child => Regex.Match(child.Name, "ADC_DMA1_ISR_CH(\\d+)_API").Success && child.Value.Equals("STD_ON"));
				if (anycondition)
				{
					result.Value = $"{"(volatile uint16 *)"}{Repo.GetAddressByMacroDefinition(symbol).ToUpper().Replace('X', 'x')}";
				}
			}

			return result;
		}

		[IntermediateItem(2575, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ENABLE_WIRE_BRK()
		{
			// GetADC_ENABLE_WIRE_BRK returns null in this class.
			return GetADC_ENABLE_WIRE_BRK();
		}

		[IntermediateItem(2598, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ECMKCPROT_REG()
		{
			// GetADC_ECMKCPROT_REG produces the register pointer only when parity errors are
			// enabled.
			return GetADC_ECMKCPROT_REG();
		}

		[IntermediateItem(2620, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ECMMICFG_REG()
		{
			return GetADC_ECMMICFG_REG();
		}

		[IntermediateItem(2659, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_AdcConf_AdcGroup_ShortName()
		{
			var result = new BaseIntermediateItem("AdcConf_AdcGroup_ShortName", string.Empty);
			foreach (var cs in ConfigSets)
			{
				foreach (var hw in cs.HwUnits)
				{
					foreach (var group in hw.Groups)
					{
						// There is one child per group in every config set. For example, a group
						// with short name Grp0 and AdcGroupId 10 gives child AdcConf_AdcGroup_Grp0
						// with the value "(Adc_GroupType)0x0A".
						var cname = $"AdcConf_AdcGroup_{group.ContainerInfo.ShortName}";
						// X2 is a minimum width, so an id of 256 or more prints with more than two
						// hex digits.
						var value = $"({"Adc_GroupType"})0x{group.GetParam<long>("AdcGroupId"):X2}";
						result.AddChild(new BaseIntermediateItem(cname, value));
					}
				}
			}

			return result;
		}


		[IntermediateItem(2717, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_AdcConf_AdcChannel_ShortName()
		{
			var result = new BaseIntermediateItem("AdcConf_AdcChannel_Shortname", string.Empty);
			foreach (var cs in ConfigSets)
			{
				foreach (var hw in cs.HwUnits)
				{
					foreach (var channel in hw.Channels)
					{
						var cname = $"AdcConf_AdcChannel_{channel.ContainerInfo.ShortName}";
						// Same scheme for channels. For example, channel id 5 gives
						// "(Adc_ChannelType)0x05".
						var value = $"({"Adc_ChannelType"})0x{channel.GetParam<long>("AdcChannelId"):X2}";
						result.AddChild(new BaseIntermediateItem(cname, value));
					}
				}
			}

			return result;
		}

		[IntermediateItem(2771, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_Config()
		{
			var ii = 0;
			var result = new BaseIntermediateItem("AdcConfig", string.Empty);
			foreach (var cs in ConfigSets)
			{
				var cname = "Adc_Config";
				// ii advances once per config set, so the children all share the name Adc_Config
				// and point at consecutive array elements. Two config sets give [0] and [1].
				var value = $"(&Adc{BasicConfiguration.ToInstanceValue(MCALConfGen.Data.BasicConfiguration.AppendType.Suffix)}_GaaConfiguration[{ii++}])";
				result.AddChild(new BaseIntermediateItem(cname, value));
			}
			return result;
		}


		[IntermediateItem(2824, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ISR_CATEGORY_2()
		{
			var result = "STD_OFF";
			// Only the exact text CAT2 turns this on; every other category gives STD_OFF.
			if (AdcUtil.GetGeneralParam<string>("AdcIsrCategory").Equals("CAT2"))
			{
				result = "STD_ON";
			}

			return new BaseIntermediateItem("ADC_ISR_CATEGORY_2", result);
		}

		[IntermediateItem(2870, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ECM_INTERRUPT_CONSISTENCY_CHECK()
		{
			var result = "STD_OFF";
			// Requires both parity error detection and the ECM consistency check.
			// Compute_DemEventParams uses the same pair of parameters for
			// ADC_E_ECM_INT_INCONSISTENT.
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr") &&
				AdcUtil.GetGeneralParam<bool>("AdcEcmInterruptConsistencyCheck"))
			{
				result = "STD_ON";
			}

			return new BaseIntermediateItem("ADC_ECM_INTERRUPT_CONSISTENCY_CHECK", result);
		}

		[IntermediateItem(2923, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ECMMESSTR_REG()
		{
			var result = new BaseIntermediateItem("ADC_ECMMESSTR_REG", string.Empty);
			// The register macro name is built by appending the digit 7 to the ECMMESSTR prefix.
			var address = $"{"ELMEREX_ECMMESSTR"}7";
			var value = string.Empty;
			// The address is looked up only when parity errors, the ECM consistency check and a
			// hardware-unit error interrupt are all enabled.
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr") && 
				AdcUtil.GetGeneralParam<bool>("AdcEcmInterruptConsistencyCheck") &&
				IsErrorInterruptEnable())
			{
				value = Repo.GetAddressByMacroDefinition(address).ToUpper().Replace('X', 'x');
				result.Value = $"{"(*((volatile uint32 *)"}{value}))";
			}

			return result;
		}

		[IntermediateItem(2972, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ECM_EIC8()
		{
			// GetADC_ECM_EIC8 builds the address from the PE number parameter.
			return GetADC_ECM_EIC8();
		}

		[IntermediateItem(3007, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ENABLE_PIC_TSEL()
		{
			var result = new BaseIntermediateItem("ADC_ENABLE_PIC_TSEL", "STD_OFF");
			// Follows the AdcHwTriggerApi parameter directly.
			if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
			{
				result.Value = "STD_ON";
			}

			return result;
		}

		[IntermediateItem(3052, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ENABLE_PIC_COMMON()
		{
			// This item and ADC_ENABLE_ADC_TSEL below are fixed at STD_OFF in this class.
			return new BaseIntermediateItem("ADC_ENABLE_PIC_COMMON", "STD_OFF");
		}

		[IntermediateItem(3084, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_ADC_ENABLE_ADC_TSEL()
		{
			return new BaseIntermediateItem("ADC_ENABLE_ADC_TSEL", "STD_OFF");
		}

		[IntermediateItem(3120, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaGroupRamData()
		{
			var counter = 0;
			foreach (var cs in ConfigSets)
			{
				counter = 0;
				foreach (AdcHwUnit hwunit in cs.HwUnits)
				{
					counter += hwunit.Groups.Count();
				}
			}

			// The name keeps a literal {0} placeholder. The value is a plain decimal count string,
			// so three groups give "3".
			return new BaseIntermediateItem("Adc{0}_GaaGroupRamData", counter.ToString());
		}

		[IntermediateItem(3162, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaSgUnitRamData()
		{
			var counter = 0;
			foreach (var cs in ConfigSets)
			{
				counter = 0;
				foreach (AdcHwUnit hwunit in cs.HwUnits)
				{
					counter += hwunit.HwScanGroups.Count();
				}
			}

			// Same pattern as the group RAM data item, but it counts hardware scan groups.
			return new BaseIntermediateItem("Adc{0}_GaaSgUnitRamData", counter.ToString());
		}


		[IntermediateItem(3205, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaConfiguration()
		{
			return GetAdc_GaaConfiguration();
		}


		[IntermediateItem(3245, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaDmaUnitConfig()
		{
			// The parent value is the DMA config type name taken from the resources.
			var result = new BaseIntermediateItem("Adc{0}_GaaDmaUnitConfig", AdcResources.ADC_DMA_CONFIG_TYPE);
			foreach (var cs in ConfigSets)
			{
				foreach (var hu in cs.HwUnits)
				{
					foreach (var sg in hu.HwScanGroups)
					{
						var isFound = false;
						// Row labels combine the config set, the hardware unit and the scan group.
						// For example, they look like "CS0 - HW0 - ADC_SG2".
						var id = $"{cs.ContainerInfo.ShortName} - " + $"{hu.ContainerInfo.ShortName} - {"ADC_SG"}{sg.GetId(asNumber: true)}";
						var childItem = new BaseIntermediateItem(id, string.Empty);

						// Each scan group gets its own AdcGaaDmaUnitConfig. That object also sees
						// ConfigSetsAllInstances, so it can look beyond this instance's config
						// sets.
						var imData = new AdcGaaDmaUnitConfig(cs, ConfigSetsAllInstances, hu, sg);

						// Only parameters with a non-empty value become children. A scan group
						// with none is left out entirely through isFound.
						foreach (var param in imData.Param.Keys.Where(key => !string.IsNullOrEmpty(imData.GetParam(key))))
						{
							childItem.AddChild(new BaseIntermediateItem(param, imData.GetParam(param)));
							isFound = true;
						}

						if (isFound)
						{
							result.AddChild(childItem);
						}
					}
				}
			}

			return result;
		}

		[IntermediateItem(3314, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaSgUnitConfig()
		{
			return GetAdc_GaaSgUnitConfig();
		}

		[IntermediateItem(3346, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaHWUnitConfig()
		{
			return GetAdc_GaaHWUnitConfig();
		}

		[IntermediateItem(3378, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaChannelToGroup()
		{
			return GetAdc_GaaChannelToGroup();
		}

		[IntermediateItem(3409, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaGroupConfig()
		{
			return GetAdc_GaaGroupConfig();
		}

		[IntermediateItem(3440, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaSgTriggType()
		{
			return GetAdc_GaaSgTriggType();
		}

		[IntermediateItem(3478, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaHWGroupTrigg()
		{
			// The value "uint32" is the element type. Groups are visited in the order
			// AscendingGroups gives.
			var result = new BaseIntermediateItem("Adc{0}_GaaHWGroupTrigg", "uint32");
			foreach (var cs in ConfigSets)
			{
				foreach (var group in cs.AscendingGroups)
				{
					var imData = new AdcGaaHWGroupTrigg(group);
					// Every non-empty parameter becomes a child named after the group's short
					// name. A group with several non-empty parameters therefore produces several
					// children with the same name.
					foreach (var param in imData.Param.Keys.Where(key => !string.IsNullOrEmpty(imData.GetParam(key))))
					{
						var id = group.ContainerInfo.ShortName;
						result.AddChild(new BaseIntermediateItem(id, $"{imData.GetParam(param)}"));
					}
				}
			}

			return result;
		}

		[IntermediateItem(3531, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaLimitCheckRange()
		{
			return GetAdc_GaaLimitCheckRange();
		}

		[IntermediateItem(3586, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaHwUnit()
		{
			var result = new BaseIntermediateItem("Adc{0}_GaaHwUnit", "uint8");

			// A maximum of -1 means the row loop below adds nothing, both when DMA is disabled and
			// when no scan group uses DMA.
			var maxOfDmaChannel = -1;
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
			{
				var values = new Dictionary<int, int>();
				foreach (var cs in ConfigSets)
				{
					// hwID is the position of the hardware unit inside its own config set, counted
					// from 0. It is not the hardware index from HwUnitInfo.
					var hwID = 0;
					foreach (var hw in cs.HwUnits)
					{
						foreach (var sg in hw.HwScanGroups)
						{
							if (sg.GetParam<bool>("isDMAUsed"))
							{

								// The cast throws InvalidCastException if DmaMatch is not a
								// Dictionary<int, int>.
								var obj = (Dictionary<int, int>)sg.GetObjectParam("DmaMatch");

								// Uses the first DmaMatch entry to form a flat channel number:
								// value times 16 plus key. For example, {5: 1} gives 1*16+5 = 21.
								// An empty map gives the default pair and so channel 0.
								var ddchannelid = obj.FirstOrDefault().Value * 16 + obj.FirstOrDefault().Key;
								// The same flat channel in a later config set overwrites the
								// earlier hardware position.
								values[ddchannelid] = hwID;// DmaMatch:select channel ID

								maxOfDmaChannel = (maxOfDmaChannel < ddchannelid) ? ddchannelid : maxOfDmaChannel;
							}
						}
						hwID++; //Hw index.
					}
				}

				// The loop runs from 0 to the maximum channel inclusive. Channels with no scan
				// group get 0xFF. For example, a maximum of 21 gives 22 rows, and if hardware
				// position 1 uses channel 21, row 21 is "0x01U".
				for (int i = 0; !(i > maxOfDmaChannel); i++) {
					var val = 0xFF;

					var id = string.Format(AdcResources.DMA_CHANNEL_ID, i);
					if (values.Keys.Contains(i))
					{
						val = values[i];
					}

					result.AddChild(new BaseIntermediateItem(id, $"0x{val:X2}U"));
				}
			}

			return result;
		}

		[IntermediateItem(3705, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaSGUnit()
		{
			var result = new BaseIntermediateItem("Adc{0}_GaaSGUnit", "uint8");

			var maxOfDmaChannel = -1;
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
			{
				// sgList is declared outside every loop, so it keeps growing across hardware units
				// and config sets. An index into it therefore counts all scan groups listed
				// before.
				var sgList = new List<Container>();
				var values = new Dictionary<int, int>();

				foreach (var cs in ConfigSets)
				{
					var sgIDoffset=0;
					foreach (var hw in cs.HwUnits)
					{
						// Each hardware unit's scan-group containers are appended sorted by
						// AdcScanGroupId. This happens before its scan groups are examined, so the
						// current unit's groups are already in the list.
						sgList.AddRange(hw.ContainerInfo.GetChildsByDefName("AdcHwScanGroup")
							.OrderBy((Container child) => child.GetParameterValue("AdcScanGroupId").Value<long>())
						);

						foreach (var sg in hw.HwScanGroups)
						{
							if (sg.GetParam<bool>("isDMAUsed"))
							{
								var obj = (Dictionary<int, int>)sg.GetObjectParam("DmaMatch");
								var ddchannelid = obj.FirstOrDefault().Value * 16 + obj.FirstOrDefault().Key;
								// The offset is the scan group's position in the accumulated list.
								// For example, if hw0 holds ids 0 and 1 and hw1 holds id 0, hw1's
								// scan group gets offset 2.
								sgIDoffset = sgList.IndexOf(sg.ContainerInfo);
								// A later scan group that maps to the same flattened DMA channel
								// overwrites the earlier offset.
								values[ddchannelid] = sgIDoffset;// DmaMatch:select channel ID
								maxOfDmaChannel = (maxOfDmaChannel < ddchannelid) ? ddchannelid : maxOfDmaChannel;
							}
						}
					}
				}

				// Rows are built the same way as in Compute_Adc_GaaHwUnit: 0 up to the maximum
				// flat channel inclusive, with 0xFF for unused channels.
				for (int i = 0; !(i > maxOfDmaChannel); i++)
				{
					var val = 0xFF;

					var id = string.Format(AdcResources.DMA_CHANNEL_ID, i);
					if (values.Keys.Contains(i))
					{
						val = values[i];
					}

					result.AddChild(new BaseIntermediateItem(id, $"0x{val:X2}U"));
				}
			}

			return result;
		}

		[IntermediateItem(3813, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaHwUnitIndex()
		{
			var result = new BaseIntermediateItem("Adc{0}_GaaHwUnitIndex", "uint8");
			var hwUnits = ConfigSets.SelectMany((cs) => cs.HwUnits);
			// Max throws InvalidOperationException when no config set has a hardware unit. The
			// table has one slot per index from 0 to the largest hardware index.
			var hwIDMax = hwUnits.Select((hw) => hw.GetHwIndex()).Max() + 1;

			// Every slot starts at 0xFF, and that value stays for hardware indexes that no
			// configured unit uses.
			var values = Enumerable.Range(0, hwIDMax).ToDictionary((i) => i, (i) => 0xFF);

			foreach (var cs in ConfigSets)
			{
				var indexhwEnabled = 0;
				foreach (var hw in cs.HwUnits)
				{
					var id = hw.GetHwIndex();
					// Stores the unit's position within its config set under its hardware index.
					// For example, units with indexes 0 and 2 give {0: 0, 1: 0xFF, 2: 1}.
					values[id] = indexhwEnabled;
					indexhwEnabled++;
				}
			}

			foreach (var ele in values.Keys)
			{
				// First throws InvalidOperationException if HwUnitInfo has no row with this index.
				// Every slot index must therefore appear in the table, not only the configured
				// ones.
				var name = HwUnitInfo.First((x) => x.Value["INDEX"].Equals(ele.ToString())).Key;
				var index = $"{"Index"}: {ele} - {name}";
				var value = $"0x{values[ele]:X2}U";
				result.AddChild(new BaseIntermediateItem(index, value));
			}

			return result;
		}

		[IntermediateItem(3893, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaSgUnitIndex()
		{
			var result = new BaseIntermediateItem("Adc{0}_GaaSgUnitIndex", "uint8");
			var hwUnits = ConfigSets.SelectMany((cs) => cs.HwUnits);
			var hwIDMax = hwUnits.Select((hw) => hw.GetHwIndex()).Max() + 1;


			// Each hardware index owns a block of five scan-group slots. Two hardware indexes give
			// ten slots, all starting at 0xFF.
			var sgNumber = (hwIDMax * 5);
			var values = Enumerable
				.Repeat(0xFF, sgNumber)
				.ToList();

			foreach (var cs in ConfigSets)
			{
				// Scan groups are flattened per config set in hardware-unit order. The value
				// stored for a slot is the position in this list.
				var hwscangrps = cs.HwUnits
						.SelectMany((hw) => hw.HwScanGroups)
						.ToList();

				foreach (var sg in hwscangrps)
				{
					var hwID = sg.HwUnit.GetHwIndex();
					var sgID = (int)sg.GetParam<long>("AdcScanGroupId");
					// For example, hardware index 1 with scan group 2 gives slot 1*5+2 = 7.
					// AdcScanGroupId must be 0 to 4 to stay within its unit's block. Beyond the
					// last block, the indexer throws ArgumentOutOfRangeException.
					var index = hwID * 5 + sgID;
					values[index] = hwscangrps.IndexOf(sg);
				}
			}

			for (int i = 0; i < values.Count; i++)
			{
				var value = $"0x{values[i]:X2}U";
				result.AddChild(new BaseIntermediateItem($"{"Index"}: {i}", value));
			}

			return result;
		}

		[IntermediateItem(3972, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaSgUnitPriorityQueue()
		{
			var result = new BaseIntermediateItem("Adc{0}_GaaSgUnitPriorityQueue", string.Empty);

			var hwunitimpl = AdcUtil.GetGeneralParam<string>("AdcPriorityImplementation");
			var queueenable = AdcUtil.GetGeneralParam<bool>("AdcEnableQueuing");
			// The single | evaluates both operands. The queue size is computed when the HW_SW
			// priority implementation or queuing is enabled.
			if (hwunitimpl.Equals("ADC_PRIORITY_HW_SW") | queueenable)
			{
				var max = (long)0;
				foreach (var cs in ConfigSets)
				{
					var value = (long)0;
					foreach (var hw in cs.HwUnits)
					{
						foreach (var sg in hw.HwScanGroups)
						{
							if (sg.GetParam<bool>("isQueueUsed"))
							{
								var container = sg.GetParam<long>("AdcSGQueueSize");
								// A queue size of -1 is left out of the sum. For example, sizes 4,
								// -1 and 3 give 7 for that config set.
								if (-1 != container)
								{
									value += container;
								}
							}
						}
					}
					// max ends up as the largest queue total across config sets.
					max = Math.Max(max, value);
				}

				// A total of 0 leaves the value empty instead of writing "0".
				if (max != 0)
				{
					result.Value = $"{max}";
				}
			}

			return result;
		}

		[IntermediateItem(4070, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaChannelToDisableEnable()
		{
			var result = new BaseIntermediateItem("Adc{0}_GaaChannelToDisableEnable", string.Empty);
			var enabledChannel = (long)0;
			// When enable/disable channel support is on, the value is written even if the sum is
			// 0. When it is off, the value stays empty.
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableDisableChSupport"))
			{
				foreach (var cs in ConfigSets)
				{
					foreach (var hw in cs.HwUnits)
					{
						foreach (var group in hw.Groups)
						{
							var numOfCh = group.GetParam<Int64>("NumberOfChannels");
							// Sums NumberOfChannels over every group of every config set. For
							// example, groups with 2 and 3 channels give "5".
							enabledChannel = (enabledChannel + numOfCh);
						}
					}
				}

				result.Value = $"{enabledChannel}";
			}

			return result;
		}

		[IntermediateItem(4127, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaWaitTimeConfig()
		{
			// GetAdc_GaaWaitTimeConfig and GetAdc_GaaTriggOutConfigType return null in this class.
			return GetAdc_GaaWaitTimeConfig();
		}

		[IntermediateItem(4181, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaTriggOutConfigType()
		{
			return GetAdc_GaaTriggOutConfigType();
		}

		[IntermediateItem(4203, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaTriggOutConfigRegister()
		{
			return GetAdc_GaaTriggOutConfigRegister();
		}
		protected virtual BaseIntermediateItem GetAdc_GaaTriggOutConfigRegister()
		{
			// Returns an item with an empty name and value rather than null.
			return new BaseIntermediateItem(string.Empty, string.Empty);
		}

		[IntermediateItem(4255, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaPicTenRegisters()
		{
			// This method and the PIC and trigger Compute_ methods below return null unless
			// overridden.
			return null;
		}

		[IntermediateItem(4286, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaPicTriggConfigValue()
		{
			return null;
		}

		[IntermediateItem(4317, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaPicTriggSelectReg()
		{
			return null;
		}

		[IntermediateItem(4348, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaPicTriggControlRegs()
		{
			return null;
		}

		[IntermediateItem(4379, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaTriggConfig()
		{
			return null;
		}

		[IntermediateItem(4410, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaPicTriggControlValue()
		{
			return null;
		}

		[IntermediateItem(4441, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaPicTriggSelectValue()
		{
			return null;
		}

		[IntermediateItem(4472, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaHwTriggConfig()
		{
			return null;
		}

		[IntermediateItem(4503, DBPath = "/")]
		protected virtual BaseIntermediateItem Compute_Adc_GaaPicTriggSelectCurrent()
		{
			return null;
		}
		#endregion
		/// <summary>
		/// Sample of init for intermediate data.
		/// The data in intermediate data would be created or saved into IntermediateData.
		/// IntermediateData is provided by MCALConfGen, which is imported by IntermediateData Broker.
		/// </summary>
		protected virtual void Init_IntermediateData()
		{
		}

		#region private function
		/// <summary>
		/// 5.13 ADC_IP_ADCK
		/// </summary>
		/// <returns></returns>
		[IntermediateItem(4547, DBPath = "/")]
		protected virtual BaseIntermediateItem GetADC_IP_ADCK()
		{
			// Fixed STD_OFF here; GetADC_IP_ADCJ and GetADC_IP_ADCH below follow the same pattern.
			return new BaseIntermediateItem("ADC_IP_ADCK", "STD_OFF");
		}

		[IntermediateItem(4576, DBPath = "/")]
		protected virtual BaseIntermediateItem GetADC_IP_ADCJ()
		{
			return new BaseIntermediateItem("ADC_IP_ADCJ", "STD_OFF");
		}

		[IntermediateItem(4605, DBPath = "/")]
		protected virtual BaseIntermediateItem GetADC_IP_ADCH()
		{
			return new BaseIntermediateItem("ADC_IP_ADCH", "STD_OFF");
		}

		protected virtual Dictionary<string, bool> GetLimitFlag()
		{
			var result = new Dictionary<string, bool>();
			foreach (var cs in ConfigSets)
			{
				// The result collects the groups of every config set.
				foreach (var hw in cs.HwUnits)
				{
					foreach (var group in hw.Groups)
					{
						// Keys are group ids from GetId(false). Every group first gets false, so
						// the map has an entry for each group even when limit checking is off.
						var id = group.GetId(false);
						result[id] = false;

						if (AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck"))
						{
							// AdcGroupDefinition is cast to a list of item values. Each entry's
							// string value is compared with the container path of every channel in
							// the same hardware unit.
							var container = (List<MCALConfGen.Data.CDFData.Items.ItemValue>)group.GetObjectParam("AdcGroupDefinition");
							foreach (MCALConfGen.Data.CDFData.Items.ItemValue child in container)
							{
								foreach (var channel in hw.Channels)
								{
									var limitCheck = channel.GetParam<bool>("AdcChannelLimitCheck");
									// A group becomes true once any member channel has
									// AdcChannelLimitCheck set.
									if (child.Value<string>() == channel.ContainerInfo.Path && limitCheck)
									{
										result[id] = true;
									}
								}
							}
						}
					}
				}
			}

			return result;
		}

		protected virtual bool GetAirFlag(bool includeLimitCheck = true)
		{
			var terr = IsErrorInterruptEnable();
			var airFlag = false;
			// True only when some hardware unit enables error interrupts and at least one error
			// source is enabled: ID error, overwrite error, or limit check (the last only when
			// includeLimitCheck is true).
			if (terr &&
				(AdcUtil.GetGeneralParam<bool>("AdcEnableIdErr") ||
				AdcUtil.GetGeneralParam<bool>("AdcEnableOverWriteErr") ||
				(includeLimitCheck && AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck"))))
			{
				airFlag = true;
			}

			return airFlag;
		}

		protected virtual Dictionary<string, int> GetAIROptions()
		{
			// Empty in this class. GetADC_INTERRUPT_REQUEST indexes this map directly, so every
			// ADI or ADE key it builds must be present or a KeyNotFoundException is thrown.
			return new Dictionary<string, int>();
		}

		private Dictionary<string, string> getSGDma()
		{
			var result = new Dictionary<string, string>();
			foreach (var cs in ConfigSets)
			{
				// The "false" entries come from the scan groups of every config set. The second
				// pass below then writes "true" for any config set.
				// Gets all HW unit and SG data to initiate dictionary with FALSE
				foreach (var hw in cs.HwUnits)
				{
					var hwid = hw.GetParam<string>("AdcHwUnitId");
					foreach (var sg in hw.HwScanGroups)
					{
						var sgid = sg.GetParam<long>("AdcScanGroupId");
						// Keys join the AdcHwUnitId text and the decimal scan group id. For
						// example, "X" and 2 give "X2".
						var key = hwid + sgid.ToString();

						// The ContainsKey check lets the same hardware unit and scan group from
						// several config sets share one entry.
						if (!result.ContainsKey(key))
						{
							result.Add(hwid + sgid.ToString(), "false");
						}
					}
				}
			}

			// Updates dictionary with TRUE based on scan group infomation
			foreach (var item1 in ConfigSets)
			{
				foreach (var item2 in item1.HwUnits)
				{
					var hwid = item2.GetParam<string>("AdcHwUnitId");
					foreach (var item3 in item2.Groups)
					{
						// Groups name their scan group through AdcScanGroup. Only values 0 to 4
						// are considered, and only when the group enables DMA transfer.
						var dmaEnable = item3.GetParam<bool>("AdcEnableDmaTransfer");
						var sgid = item3.GetParam<long>("AdcScanGroup");
						var idx = sgid;
						if (idx >= 0 && idx <= 4)
						{
							if (dmaEnable)
							{
								foreach (var item4 in item2.HwScanGroups)
								{
									var id = item4.GetParam<long>("AdcScanGroupId");
									var sg = item4.GetParam<string>("AdcSGDmaChannel");
									if (id == idx)
									{
										// A scan group whose DMA channel text contains "DMA"
										// anywhere is marked "true".
										if (Regex.Match(sg, "DMA").Success)
										{
											result[hwid + id.ToString()] = "true";
										}
									}
								}
							}
						}
					}
				}
			}

			return result;
		}

		protected virtual bool GetEnableErrorNotificationFlag()
		{
			// Returns false in this class, so GetAdcErrorNotification returns an empty list unless
			// this is overridden.
			return false;
		}

		protected virtual List<string> GetAdcNotification()
		{
			var result = new List<string>();
			var AdcGrpNotifCapability = AdcUtil.GetGeneralParam<bool>("AdcGrpNotifCapability");
			if (AdcGrpNotifCapability)
			{
				foreach (var cs in ConfigSets)
				{
					foreach (var hw in cs.HwUnits)
					{
						foreach (var group in hw.Groups)
						{
							// Only notifications for which IsNullPointer is false are formatted
							// into the callback resource text.
							var notification = group.GetParam<string>("AdcNotification");
							if (!notification.IsNullPointer())
							{
								var callback = string.Format(AdcResources.ADC_NOTIFICATION_CALLBACK, notification);
								// The Contains check keeps one copy of each callback text, in
								// first-seen order.
								if (!result.Contains(callback))
								{
									result.Add(callback);
								}
							}
						}
					}
				}
			}

			return result;
		}

		protected virtual List<string> GetAdcErrorNotification()
		{
			var result = new List<string>();
			var enable = GetEnableErrorNotificationFlag();
			if (enable)
			{
				foreach (var cs in ConfigSets)
				{
					foreach (var hw in cs.HwUnits)
					{
						// Same scheme as the group notifications, but it reads the hardware unit's
						// AdcErrorNotification.
						var notification = hw.GetParam<string>("AdcErrorNotification");
						if (!notification.IsNullPointer())
						{
							var callback = string.Format(AdcResources.ADC_ERROR_NOTIFICATION_CALLBACK, notification);
							if (!result.Contains(callback))
							{
								result.Add(callback);
							}
						}
					}
				}
			}

			return result;
		}

		protected virtual List<string> GetAdcErrorNotificationScanGroup()
		{
			var result = new List<string>();
			foreach (var cs in ConfigSets)
			{
				foreach (var hw in cs.HwUnits)
				{
					// This one is not gated by any flag. It collects every hardware unit's
					// scan-group error notification callback once.
					var notification = hw.GetParam<string>("AdcErrorNotificationScanGroup");
					if (!notification.IsNullPointer())
					{
						var callback = string.Format(AdcResources.ADC_ERROR_NOTIFICATION_CALLBACK_SG, notification);
						if (!result.Contains(callback))
						{
							result.Add(callback);
						}
					}
				}
			}

			return result;
		}

		protected virtual bool IsErrorInterruptEnable()
		{
			var result = false;
			foreach (var cs in ConfigSets)
			{
				// ORs across config sets. The result is true if any hardware unit in any set has
				// AdcEnableInterruptErr, and false for an empty ConfigSets.
				result |= cs.HwUnits.Any(hardware => hardware.GetParam<bool>("AdcEnableInterruptErr"));
			}
			return result;
		}

		protected virtual bool IsErrorEnable()
		{
			// Returns false in this class, which keeps ADC_ENABLE_ERR and ADC_ENABLE_ERR_INT at
			// STD_OFF unless overridden.
			return false;
		}

		//DmaSelOptions is define in X1x only.
		protected virtual Dictionary<string, int> GetDmaRequestGroupMask()
		{
			// GetDmaSelOptions is empty in this class. It is indexed by hardware id and then scan
			// group id below, so with DMA mode on, any scan group with a non-empty DmaMatch needs
			// an entry there.
			var dmaSelOptions = GetDmaSelOptions();
			var result = new Dictionary<string, int>();
			foreach (var cs in ConfigSets)
			{
				foreach (var hw in cs.HwUnits)
				{
					var hardwareId = hw.GetId(true);
					foreach (var sg in hw.HwScanGroups)
					{
						// Reads the stored on/off macro. Compute_MacroOnOff's output must
						// therefore be in Interdata, and any value other than STD_ON leaves the
						// result empty.
						var val = Interdata.GetStringDataByPath($"{"OnOffParams"}/" + $"{"ADC_ENABLE_DMA_MODE"}");
						// ENABLE_DMA == true
						if (val.Equals("STD_ON"))
						{

							var obj = (Dictionary<int, int>)sg.GetObjectParam("DmaMatch");
							//scan group id 
							var sgid = sg.GetId(true);

							if (obj.Count != 0)
							{
								var id = string.Empty;
								//get mapping unit dma select
								if (GetMappingUnitDmaSel(hardwareId, sgid) == 0)
								{
									// The DMA unit number comes from the value of the first
									// DmaMatch entry. For example, {3: 1} with mapping 0 gives
									// "DMA1SEL0".
									id = $"DMA{obj.First().Value}SEL0";
								}
								else if (1 == GetMappingUnitDmaSel(hardwareId, sgid))
								{
									// If GetMappingUnitDmaSel returns neither 0 nor 1, id stays
									// empty and the bits are stored under the empty key.
									id = $"DMA{obj.First().Value}SEL1";
								}

								var dmaOptions = dmaSelOptions[hardwareId];
								// Bits from scan groups sharing a key are OR-ed. For example, an
								// existing 0x01 combined with 0x04 gives 0x05.
								if (result.Keys.Contains(id))
								{
									result[id] |= dmaOptions[sgid];
								}
								else
								{
									result.Add(id, dmaOptions[sgid]);
								}
							}
						}
					}
				}
			}

			return result;
		}

		protected virtual int GetMappingUnitDmaSel(string adcHwUnit, string adcScanGroup)
		{
			// Returns 0 in this class, so every scan group maps to a SEL0 key.
			return 0;
		}

		protected virtual Dictionary<string, string> GetMacroOnOff()
		{
			// Each entry pairs a general parameter name with the macro name it drives. A duplicate
			// key in this initializer would throw ArgumentException when the method runs.
			var result = new Dictionary<string, string> {
				{ "AdcVersionInfoApi", "ADC_VERSION_INFO_API" },
				{ "AdcDeInitApi", "ADC_DEINIT_API" },
				{ "AdcEnableStartStopGroupApi", "ADC_ENABLE_START_STOP_GROUP_API" },
				{ "AdcHwTriggerApi", "ADC_HW_TRIGGER_API" },
				{ "AdcReadGroupApi", "ADC_READ_GROUP_API" },
				{ "AdcEnableDisableChSupport", "ADC_ENABLE_DISABLE_CHANNEL" },
				{ "AdcDevErrorDetect", "ADC_DEV_ERROR_DETECT" },
				{ "AdcEnableQueuing", "ADC_ENABLE_QUEUING" },
				{ "AdcGrpNotifCapability", "ADC_GRP_NOTIF_CAPABILITY" },
				{ "AdcEnableLimitCheck", "ADC_ENABLE_LIMIT_CHECK" },
				{ "AdcEnableIdErr", "ADC_ENABLE_ID_ERR" },
				{ "AdcEnableOverWriteErr", "ADC_ENABLE_OVERWRITE_ERR" },
				{ "AdcEnableParityErr", "ADC_ENABLE_PARITY_ERR" },
				{ "AdcEnableTriggerOverlapErr", "ADC_ENABLE_TRIGGER_OVERLAP_ERR" },
				{ "AdcEnableDma", "ADC_ENABLE_DMA_MODE" },
				{ "AdcCriticalSectionProtection", "ADC_CRITICAL_SECTION_PROTECTION" },
				{ "AdcVersionCheckExternalModules", "ADC_VERSION_CHECK_EXT_MODULES" },
				{ "AdcAlreadyInitDetCheck", "ADC_ALREADY_INIT_DET_CHECK" },
				{ "AdcEnableStreaming", "ADC_ENABLE_STREAMING" },
				{ "AdcEnableSelfDiag", "ADC_ENABLE_SELF_DIAG" },
				{ "AdcEnableAdTimer", "ADC_ENABLE_ADTIMER" },
				{ "AdcInterruptConsistencyCheck", "ADC_INTERRUPT_CONSISTENCY_CHECK" },
				{ "AdcEnableTrackHold", "ADC_TRACK_AND_HOLD" },
				{ "AdcEnablePwmDiag", "ADC_ENABLE_PWM_DIAG" }
			};

			return result;
		}

		//DmaSelOptions
		protected virtual Dictionary<string, Dictionary<string, int>> GetDmaSelOptions()
		{
			// Empty in this class. GetDmaRequestGroupMask indexes it as hardware id, then scan
			// group id, then bit mask.
			return new Dictionary<string, Dictionary<string, int>>();
		}

		//ISR API
		protected virtual Dictionary<string, string> GetSgIsrApiMap()
		{
			// Empty in this class, so Compute_ADCn_SGx_ISR_API emits only the names it builds
			// itself.
			return new Dictionary<string, string>();
		}

		protected virtual Dictionary<string, string> GetDmaIsrOptions()
		{
			// There are 32 entries: DMA units 0 and 1 with channels 00 to 15.
			// Compute_ADC_DMAn_ISR_CHm_API uses only the values to seed every macro as STD_OFF.
			var result = new Dictionary<string, string>{
				{ "DMA0_00", "ADC_DMA0_ISR_CH00_API" },
				{ "DMA0_01", "ADC_DMA0_ISR_CH01_API" },
				{ "DMA0_02", "ADC_DMA0_ISR_CH02_API" },
				{ "DMA0_03", "ADC_DMA0_ISR_CH03_API" },
				{ "DMA0_04", "ADC_DMA0_ISR_CH04_API" },
				{ "DMA0_05", "ADC_DMA0_ISR_CH05_API" },
				{ "DMA0_06", "ADC_DMA0_ISR_CH06_API" },
				{ "DMA0_07", "ADC_DMA0_ISR_CH07_API" },
				{ "DMA0_08", "ADC_DMA0_ISR_CH08_API" },
				{ "DMA0_09", "ADC_DMA0_ISR_CH09_API" },
				{ "DMA0_10", "ADC_DMA0_ISR_CH10_API" },
				{ "DMA0_11", "ADC_DMA0_ISR_CH11_API" },
				{ "DMA0_12", "ADC_DMA0_ISR_CH12_API" },
				{ "DMA0_13", "ADC_DMA0_ISR_CH13_API" },
				{ "DMA0_14", "ADC_DMA0_ISR_CH14_API" },
				{ "DMA0_15", "ADC_DMA0_ISR_CH15_API" },
				{ "DMA1_00", "ADC_DMA1_ISR_CH00_API" },
				{ "DMA1_01", "ADC_DMA1_ISR_CH01_API" },
				{ "DMA1_02", "ADC_DMA1_ISR_CH02_API" },
				{ "DMA1_03", "ADC_DMA1_ISR_CH03_API" },
				{ "DMA1_04", "ADC_DMA1_ISR_CH04_API" },
				{ "DMA1_05", "ADC_DMA1_ISR_CH05_API" },
				{ "DMA1_06", "ADC_DMA1_ISR_CH06_API" },
				{ "DMA1_07", "ADC_DMA1_ISR_CH07_API" },
				{ "DMA1_08", "ADC_DMA1_ISR_CH08_API" },
				{ "DMA1_09", "ADC_DMA1_ISR_CH09_API" },
				{ "DMA1_10", "ADC_DMA1_ISR_CH10_API" },
				{ "DMA1_11", "ADC_DMA1_ISR_CH11_API" },
				{ "DMA1_12", "ADC_DMA1_ISR_CH12_API" },
				{ "DMA1_13", "ADC_DMA1_ISR_CH13_API" },
				{ "DMA1_14", "ADC_DMA1_ISR_CH14_API" },
				{ "DMA1_15", "ADC_DMA1_ISR_CH15_API" }
			};

			return result;
		}

		//configuration generation
		protected virtual BaseIntermediateItem GetADC_CBK_FUNCTION()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetADC_ENABLE_SELF_DIAG_WIRE_BRK()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetADC_ERR_INT_MASK()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetADC_AIR_ISELR0()
		{
			var result = new BaseIntermediateItem("ADC_AIR_ISELR0", string.Empty);
			var gc = false;
			var isError = IsErrorInterruptEnable();
			var result12No = false;

			// This condition matches GetAirFlag with the limit check included. When it holds, the
			// scan-group search is skipped.
			if (isError &&
				(AdcUtil.GetGeneralParam<bool>("AdcEnableIdErr") ||
				 AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") ||
				 AdcUtil.GetGeneralParam<bool>("AdcEnableOverWriteErr")))
			{
				result12No = true;
			}
			else
			{
				foreach (var cs in ConfigSets)
				{
					foreach (var hw in cs.HwUnits)
					{
						foreach (var sg in hw.HwScanGroups)
						{
							var spMode = sg.GetParam<string>("AdcSGProcessingMode");
							if (spMode.Equals("ADC_INTERRUPT_MODE"))
							{
								gc = true;
								// The breaks at each level stop all three loops as soon as one
								// interrupt-mode scan group is found.
								break;
							}
						}

						if (gc) { break; }
					}

					if (gc) { break; }
				}
			}

			// Either source of need produces the ISELR0 register pointer text; otherwise the value
			// stays empty.
			if (gc | result12No)
			{
				var symbol = "ELMEREX_AIR_ISELR0_ADDRESS";

				var addr = Repo.GetAddressByMacroDefinition(symbol);

				result.Value = $"{"(*((volatile uint32 *)"}{addr.ToUpper().Replace('X', 'x')}))";
			}

			return result;
		}

		protected virtual BaseIntermediateItem GetADC_AIR_DSELR0()
		{
			var result = new BaseIntermediateItem("ADC_AIR_DSELR0", string.Empty);
			var isDmaEnabled = AdcUtil.GetGeneralParam<bool>("AdcEnableDma");

			if (isDmaEnabled)
			{
				var addr = Repo.GetAddressByMacroDefinition("ELMEREX_AIR_DSELR0_ADDRESS");
				result.Value = $"{"(*((volatile uint32 *)"}{addr.ToUpper().Replace('X', 'x')}))";
			}

			return result;
		}

		protected virtual BaseIntermediateItem GetADC_INTERRUPT_REQUEST()
		{
			var result = new BaseIntermediateItem("ADC_INTERRUPT_REQUEST", string.Empty);
			var regV = 0;
			var gc = false;
			var airFlag = GetAirFlag();
			var any = false;
			var idErr = AdcUtil.GetGeneralParam<bool>("AdcEnableIdErr");
			var owErr = AdcUtil.GetGeneralParam<bool>("AdcEnableOverWriteErr");
			// limitcheckValues maps each group id to whether any of its channels has limit
			// checking, as built by GetLimitFlag.
			var limitcheckValues = GetLimitFlag(); //key: groupID, value: limitCheck (true/false)
			var airOptions = GetAIROptions();

			foreach (var cs in ConfigSets)
			{
				foreach (var hw in cs.HwUnits)
				{
					var hardwareId = hw.GetId(true);
					foreach (var sg in hw.HwScanGroups)
					{
						var sgid = sg.GetParam<long>("AdcScanGroupId");
						var spmode = sg.GetParam<string>("AdcSGProcessingMode");
						if (spmode.Equals("ADC_INTERRUPT_MODE"))
						{
							// The key joins "ADI", the hardware id and the scan group id. For
							// example, hardware "0" and scan group 1 give "ADI01". If that entry
							// is 3, regV gains 0x8.
							var id1 = "ADI" + hardwareId + sgid;
							// Bit positions must be 0 to 31. C# uses only the low five bits of an
							// int shift count, so a position of 32 would set bit 0 again.
							regV |= (1 << airOptions[id1]);
							any = true;
							gc = true;
						}

						foreach (var group in hw.Groups)
						{
							var sgidByGroup = group.GetParam<long>("AdcScanGroup");
							var enableInterruptErr = hw.GetParam<bool>("AdcEnableInterruptErr");
							var id2 = group.GetId(false);
							// limitcheckValues holds the groups of every config set (see
							// GetLimitFlag). The hardware unit's AdcEnableInterruptErr
							// flag gates the error bit.
							if (sgid == sgidByGroup && (limitcheckValues[id2] || idErr || owErr) && enableInterruptErr)
							{
								// The error bit is per hardware unit. Several qualifying groups
								// just OR the same bit again.
								var id3 = "ADE" + hardwareId;
								regV |= (1 << airOptions[id3]);
								any = true;
							}
						}
					}
				}
			}

			// Output is written when an interrupt-mode scan group exists or GetAirFlag holds. With
			// no bits set but airFlag true, the value is 0x00000000.
			if (gc | airFlag)
			{
				if (any)
				{
					// Set bits are inverted before output. For example, 0x00000008 becomes
					// 0xFFFFFFF7, because ~ on an int flips all 32 bits and X8 prints the
					// two's-complement pattern.
					regV = ~regV;
				}

				result.Value = $"(({"uint32"})0x{regV:X8}UL)";
			}

			return result;
		}

		protected virtual BaseIntermediateItem GetADC_DMATRANSFER_REQUEST()
		{
			var result = new BaseIntermediateItem("ADC_DMATRANSFER_REQUEST", string.Empty);

			// This path starts with a slash, while GetDmaRequestGroupMask reads the same item
			// without one.
			var val = Interdata.GetStringDataByPath($"/{"OnOffParams"}/{"ADC_ENABLE_DMA_MODE"}");
			if (val.Equals("STD_ON"))
			{
				var getsgDmaChannel = getSGDma();

				var regV = 0;
				var airOptions = GetAIROptions();
				foreach (var hw in ConfigSets.SelectMany((cs) => cs.HwUnits))
				{
					var id1 = hw.GetId(false);
					var hardwareId = hw.GetId(true);

					foreach (var sg in hw.HwScanGroups)
					{
						var id2 = sg.GetId(false);
						var sgYN = $"{"ADI"}{hardwareId}{id2}";
						// The getsgDmaChannel lookup uses hw.GetId(false) + sg.GetId(false). These
						// must give the same text as the AdcHwUnitId plus scan group id keys built
						// by getSGDma, or the indexer throws KeyNotFoundException.
						if (getsgDmaChannel[id1 + id2] == "true" && airOptions.ContainsKey(sgYN))
						{
							regV |= (1 << airOptions[sgYN]);
						}
					}
				}

				// Unlike GetADC_INTERRUPT_REQUEST, this always inverts. With DMA mode on and no
				// bit set, the value is 0xFFFFFFFF.
				regV = ~regV;
				result.Value = $"(({"uint32"})0x{regV:X8}UL)";
			}

			return result;
		}

		[IntermediateItem(5899, DBPath = "/")]
		protected virtual BaseIntermediateItem GetADC_ALIGN_LEFT_MASK()
		{
			// Returns null in this class.
			return null;
		}

		protected virtual BaseIntermediateItem GetADC_ENABLE_WIRE_BRK()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetADC_ECMKCPROT_REG()
		{
			var result = new BaseIntermediateItem("ADC_ECMKCPROT_REG", string.Empty);
			// The protection register pointer is produced only when parity error detection is on.
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr"))
			{
				var str = "ELMEREX_ECMKCPROT";
				var addr = Repo.GetAddressByMacroDefinition(str);
				result.Value = $"{"(*((volatile uint32 *)"}{addr.ToUpper().Replace('X', 'x')}))";
			}

			return result;
		}

		protected virtual BaseIntermediateItem GetADC_ECMMICFG_REG()
		{
			var result = new BaseIntermediateItem("ADC_ECMMICFG_REG", string.Empty);
			// Same parity condition, but it points at the ECM mask configuration register macro.
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr"))
			{
				var str = "ELMEREX_ECMMICFG7_ADDRESS";
				var addr = Repo.GetAddressByMacroDefinition(str);
				result.Value = $"{"(*((volatile uint32 *)"}{addr.ToUpper().Replace('X', 'x')}))";
			}

			return result;
		}

		protected virtual BaseIntermediateItem GetADC_ECM_EIC8()
		{
			var result = new BaseIntermediateItem("ADC_ECM_EIC8", string.Empty);
			var any = AdcUtil.GetGeneralParam<long>("AdcPeNumber");
			// This builds the address symbol from the PE number. For example, a PE number of 1
			// gives ELMEREX_INTC1CPU1_EIC8.
			var symbol = $"{"ELMEREX_INTC1CPU"}{any}_{"EIC8"}";
			var addr = string.Empty;
			if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr"))
			{
				addr = Repo.GetAddressByMacroDefinition(symbol);
				addr = addr.ToUpper().Replace('X', 'x');
				// Unlike the other register items, this value is a uint32 cast of the address, not
				// a dereferenced pointer.
				result.Value = $"(({"uint32"}){addr})";
			}

			return result;
		}

		protected virtual BaseIntermediateItem GetADC_HWIP_PBTYPES_H_FILE()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetADC_HWIP_LLDRIVER_H_FILE()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaConfiguration()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaSgUnitConfig()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaHWUnitConfig()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaChannelToGroup()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaGroupConfig()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaSgTriggType()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaLimitCheckRange()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaWaitTimeConfig()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaTriggOutConfigType()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaPicTenRegisters()
		{
			// Children are gathered only when the hardware trigger API is enabled.
			var result = new BaseIntermediateItem("Adc{0}_GaaPicTenRegisters", "Adc_PicTenRegisters");
			if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
			{
				foreach (var cs in ConfigSets)
				{
					foreach (var hw in cs.HwUnits)
					{
						// int.Parse throws FormatException when GetId(true) is not numeric. Only
						// units with a group using an internal hardware trigger reach
						// GetPIC2ADTENAddress.
						var hwID = int.Parse(hw.GetId(true));
						if (hw.Groups.Any((x) => x.IsEnabledInternalHwTrig))
						{
							var tmp = GetPIC2ADTENAddress(hwID);
							// The rows come from the children of the item returned by
							// GetPIC2ADTENAddress, not from that item itself.
							foreach (var ele in tmp.Childs)
							{
								result.AddChild(ele);
							}
						}
					}
				}
			}

			return result;
		}


		protected virtual BaseIntermediateItem GetPIC2ADTENAddress(int hwID)
		{
			// Returns an empty item with no children, so GetAdc_GaaPicTenRegisters adds nothing
			// unless this is overridden.
			return new BaseIntermediateItem("", "");
		}

		protected virtual BaseIntermediateItem GetADC_NUM_OF_TEN_GROUP()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaHwTriggConfig()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaPicTriggConfigValue()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaPicTriggControlRegs()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaPicTriggControlValue()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaPicTriggSelectCurrent()
		{
			// Returns a named empty item rather than null.
			return new BaseIntermediateItem("Adc_GaaPicTriggSelectCurrent", string.Empty);
		}

		protected virtual BaseIntermediateItem GetAdc_GaaPicTriggSelectReg()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaPicTriggSelectValue()
		{
			return null;
		}

		protected virtual BaseIntermediateItem GetAdc_GaaTriggConfig()
		{
			return null;
		}

		protected int GetHwIndex(Container hwc)
		{
			var hwId = 0;
			var key = hwc.GetParameterValue("AdcHwUnitId").Value<string>();
			// An id missing from HwUnitInfo falls back to 0, the same index as ADC_HWUNIT_0. For
			// example, "ADC_HWUNIT_3" gives 3.
			if (HwUnitInfo.ContainsKey(key))
			{
				hwId = int.Parse(HwUnitInfo[key]["INDEX"]);
			}

			return hwId;
		}

		protected virtual Dictionary<AdcGroup, Dictionary<string, int>> GetHwTrgRegValue()
		{
			// Returns null in this class.
			return null;
		}
		#endregion
	}
}
