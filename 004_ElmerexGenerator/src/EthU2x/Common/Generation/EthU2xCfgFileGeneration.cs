/*
 * Builds the Eth configuration header content for the U2x variant as a list of generation items:
 * fixed coding-rule text for the QaC section, items converted from intermediate-data paths for the
 * CfgHeader section, and extern declarations grouped into memory-section blocks. Each generator
 * method carries an ItemGeneration attribute naming its section and an order value. The three
 * dictionaries at the top drive GenExternSymbols: one maps memory-section names to the symbols
 * declared in them and their class argument, one adds preprocessor guards, and one supplies a
 * paired-string dictionary for each variable item.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using System;
using System.Collections.Generic;
using System.Linq;
using GenEnum = Elmerex.Generator.MCALConfGen.Business.Generation.ItemGenerationAttribute.SectionName;
using Elmerex.Generator.EthCommon.Generation;
using Elmerex.Generator.EthCommon.Utils;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.EthCommon;
using MapName = Elmerex.Generator.EthCommon.MapName;
using Elmerex.Generator.EthU2x.Properties;
using Elmerex.Generator.EthCommon.Properties;

namespace Elmerex.Generator.EthU2x.Common.Generation
{
	public class EthU2xCfgFileGeneration : EthCommonCfgFileGeneration
	{
		#region Properties

		/// <summary>
		/// Keys are memory-section names, used both in the ETH_START_SEC_/ETH_STOP_SEC_ defines and
		/// to pick the declaration macro in GenExternSymbols; each inner entry maps an
		/// intermediate-data path to the second macro argument, e.g. "CONST, REGSPACE" for the
		/// register tables.
		/// </summary>
		protected virtual Dictionary<string, Dictionary<string, string>> ExternInitIntermediateItems { get; set; } = new Dictionary<string, Dictionary<string, string>> {
			{"VAR_INIT_PTR", new Dictionary<string, string>{ {MapName.PostBuild.EthGaaMemPoolBufferTable, "VAR_INIT_PTR"} } },
			{"VAR_INIT_16", new Dictionary<string, string>{ {MapName.PostBuild.EthGaaDemEventAccess, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventRxFramesLost, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventCRC, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventUnderSizeFrame, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventOverSizeFrame, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventAlignment, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventSinglecollision, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventMultiplecollision, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventLatecollision, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventTimerincFailed, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventTimeroffsetFailed, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventIntInconsistent, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventRegisterCorruption, "VAR_INIT"},
				{MapName.PostBuild.EthGaaDemEventDmaError, "VAR_INIT"} } },

			{"CONFIG_DATA_UNSPECIFIED", new Dictionary<string, string>{ {MapName.PostBuild.EthGaaRamSize, "CONFIG_DATA"} } },
			{"CONST_32", new Dictionary<string, string>{ {MapName.PostBuild.EthGaaETNBRegs, "CONST, REGSPACE"},
				{MapName.PostBuild.EthGaaETNBEICRegs, "CONST, REGSPACE"} } },
		};

		/// <summary>
		/// Keyed by symbol name; a symbol found here is wrapped in this #if line and a closing
		/// #endif, while symbols absent from it are emitted without a guard.
		/// </summary>
		protected virtual Dictionary<string, string> ExternPreCompileItems { get; set; } = new Dictionary<string, string>
		{
			 { MapName.PostBuild.EthGaaDemEventTimerincFailed, "#if (ETH_GLOBAL_TIME_SUPPORT == STD_ON)"},
				{MapName.PostBuild.EthGaaDemEventTimeroffsetFailed, "#if (ETH_GLOBAL_TIME_SUPPORT == STD_ON)"},
				{MapName.PostBuild.EthGaaDemEventIntInconsistent, "#if (ETH_INTERRUPT_CONSISTENCY_CHECK == STD_ON)"},
				{MapName.PostBuild.EthGaaDemEventRegisterCorruption, "#if ((ETH_REGISTER_CHECK_INITTIME == STD_ON) || (ETH_REGISTER_CHECK_RUNTIME == STD_ON))"} };
		/// <summary>
		/// Keyed by symbol name; the inner dictionary is passed unchanged as the third argument of
		/// each VariableGenerationItem, and a symbol without an entry gets null there because
		/// FirstOrDefault returns a default pair.
		/// </summary>
		protected virtual Dictionary<string, Dictionary<string, string>> QacMapping { get; set; } = new Dictionary<string, Dictionary<string, string>> {
			{MapName.PostBuild.EthGaaMemPoolBufferTable, new Dictionary<string, string>{{"3432, 3684", "JV-01, JV-01"}} },
			{MapName.PostBuild.EthGaaDemEventAccess, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventRxFramesLost, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventCRC, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventUnderSizeFrame, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventOverSizeFrame, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventAlignment, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventSinglecollision, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventMultiplecollision, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventLatecollision, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventTimerincFailed, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventTimeroffsetFailed, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventIntInconsistent, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventRegisterCorruption, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaDemEventDmaError, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaRamSize, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaETNBRegs, new Dictionary<string, string>{{"3684", "JV-01"}}},
			{MapName.PostBuild.EthGaaETNBEICRegs, new Dictionary<string, string>{{"3684", "JV-01"}}},
		};
		#endregion
		#region Constructor

		/// <summary>
		/// The base class receives runtimeConfiguration.IncOutputDirectory as its output directory.
		/// </summary>
		protected EthU2xCfgFileGeneration(
			string fileName,
			string outputDirectory,
			ILogger logger,
			IBasicConfiguration basicConfiguration,
			IRuntimeConfiguration runtimeConfiguration,
			IIntermediateData intermediateData)
			: base(fileName, runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
		{
		}

		#endregion

		#region -------- SECTION 07: QaC -------- //
		/// <summary>
		/// Emits the U2x coding-rule text from resources as one string item; no intermediate data
		/// is read.
		/// </summary>
		[ItemGeneration(Section = GenEnum.QaC, SectionOrder = 1)]
		protected virtual BaseGenerationItem GenQaCSection() { return new StringGenerationItem(Properties.Resources.CodingRule_Cfg_U2x, null); }
		#endregion

		#region -------- SECTION 10: CfgHeader -------- //

		[ItemGeneration(Section = GenEnum.CfgHeader, SectionOrder = 3)]
		protected virtual BaseGenerationItem[] GenApiEnableDisableU2x()
		{
			// Looks up a fixed intermediate-data path and converts that node through
			// GenerationHelper.CreateItems; the next four methods follow the same pattern and
			// differ only in path and order value.
			var i = this.IntermediateData.GetItemByPath("API_STATE_U2x");
			return GenerationHelper.CreateItems(i, true);
		}

		[ItemGeneration(Section = GenEnum.CfgHeader, SectionOrder = 4)]
		protected virtual BaseGenerationItem[] GenFunctionEnableDisableU2x()
		{
			var i = this.IntermediateData.GetItemByPath("FUNCTION_STATE_U2x");
			return GenerationHelper.CreateItems(i, true);
		}

		[ItemGeneration(Section = GenEnum.CfgHeader, SectionOrder = 5)]
		protected virtual BaseGenerationItem[] GenIdResourceConfigU2x()
		{
			var i = this.IntermediateData.GetItemByPath("ID_RESOURCE_CONFIG_U2x");
			return GenerationHelper.CreateItems(i, true);
		}

		/// <summary>
		/// Shares order value 5 with the two neighbouring generators, so this number alone does not
		/// rank the three against each other.
		/// </summary>
		[ItemGeneration(Section = GenEnum.CfgHeader, SectionOrder = 5)]
		protected virtual BaseGenerationItem[] GenCtrlUnitIdxMultiparams()
		{
			var i = this.IntermediateData.GetItemByPath("ID_UnitIdx");
			return GenerationHelper.CreateItems(i, true);
		}

		[ItemGeneration(Section = GenEnum.CfgHeader, SectionOrder = 5)]
		protected virtual BaseGenerationItem[] GenOsCounterValue()
		{
			var i = this.IntermediateData.GetItemByPath("FUNCTION_OS");
			return GenerationHelper.CreateItems(i, true);
		}

		/// <summary>
		/// Returns a comment plus the ETNB low-level driver include as two items at order 7, ahead
		/// of the extern declarations at order 8.
		/// </summary>
		[ItemGeneration(Section = GenEnum.CfgHeader, SectionOrder = 7)]
		protected virtual BaseGenerationItem[] GenEtnbLldriverInclude()
		{
			var baseGenerationItems = new List<BaseGenerationItem>();

			baseGenerationItems.Add(new CommentGenerationItem("Do not move the location of this include file"));
			baseGenerationItems.Add(new StringGenerationItem("#include \"Eth_ETNB_LLDriver.h\"", null));
			return baseGenerationItems.ToArray();
		}
		#endregion

		[ItemGeneration(Section = GenEnum.CfgHeader, SectionOrder = 8)]
		protected virtual BaseGenerationItem[] GenExternSymbols()
		{
			var baseGenerationItems = new List<BaseGenerationItem>();
			// Maps each section key to the macro that opens its extern declaration; a section key
			// added to ExternInitIntermediateItems but missing here gives a null dataType, which
			// interpolates as an empty macro name.
			var mapSectionDataTypes = new Dictionary<string, string> {
				{ "VAR_INIT_PTR", "P2VAR"}, { "VAR_INIT_16", "VAR"}, { "VAR_INIT_32", "VAR"}, { "CONST_32", "CONSTP2VAR" }, { "CONFIG_DATA_UNSPECIFIED", "CONST"}
			};

			foreach (var initItem in this.ExternInitIntermediateItems)
			{
				// Each section opens with a start define followed by the memory-map include text
				// and is closed the same way after its symbols, so start and stop defines pair up
				// even when every symbol in the section is skipped.
				baseGenerationItems.Add(new StringGenerationItem($"#define ETH_START_SEC_{initItem.Key}" + Environment.NewLine + EthResources.IncludeEthMemMap, null));
				foreach (var item in initItem.Value.Keys)
				{
					var initIntermediateItem = this.IntermediateData.GetItemByPath(item);
					// Symbols whose intermediate node has no children produce no declaration and
					// no guard lines.
					if (initIntermediateItem.Childs.Count <= 0) continue;
					var dataType = mapSectionDataTypes.FirstOrDefault(x => x.Key.Equals(initItem.Key)).Value;
					// Example: for a register table under CONST_32 this builds extern
					// CONSTP2VAR(<node value>, ETH_CONST, REGSPACE) with the name <node name>[];
					// under VAR_INIT_16 it becomes extern VAR(<node value>, ETH_VAR_INIT).
					var externString = $"extern {dataType}({initIntermediateItem.Value}, ETH_{initItem.Value[item]})";
					var externName = $"{initIntermediateItem.Name}[]";

					// The guard and QaC lookups use the node's Name rather than the path key, so
					// they match only where the node name equals the key used in those
					// dictionaries.
					var preProcessor = this.ExternPreCompileItems.FirstOrDefault(x => x.Key == initIntermediateItem.Name).Value;
					// Example: the timer-increment event yields #if (ETH_GLOBAL_TIME_SUPPORT ==
					// STD_ON), its variable item, then #endif; the DMA error event has no guard
					// entry and takes the else branch.
					if (preProcessor != null)
					{
						baseGenerationItems.Add(new StringGenerationItem($"{preProcessor}", null));
						var varGenItem = new VariableGenerationItem(string.Empty, string.Empty, this.QacMapping.Where(x => x.Key.Equals(initIntermediateItem.Name)).FirstOrDefault().Value, externString, externName);
						baseGenerationItems.Add(varGenItem);
						baseGenerationItems.Add(new StringGenerationItem("#endif", null));
					}
					else
					{
						var varGenItem = new VariableGenerationItem(string.Empty, string.Empty, this.QacMapping.Where(x => x.Key.Equals(initIntermediateItem.Name)).FirstOrDefault().Value, externString, externName);
						baseGenerationItems.Add(varGenItem);
					}
				}
				baseGenerationItems.Add(new StringGenerationItem($"#define ETH_STOP_SEC_{initItem.Key}" + Environment.NewLine + EthResources.IncludeEthMemMap, null));
			}
			// Items come out grouped by section, and within a section in the order the
			// dictionaries enumerate their symbols.
			return baseGenerationItems.ToArray();
		}
	}
}
