/*
 * Customises the common post-build configuration file generation for this Mcu variant through
 * three overridden tables and two generator methods. MemorySectionMapping assigns structure names
 * to memory section names: the DBTOC section holds the configuration array, the CONFIG_DATA
 * section holds four setting arrays, and VAR_NO_INIT holds one empty-string entry. QACMapping keys
 * post-build member names from Output.PostBuildTime, section start and stop markers (section name
 * plus "StartSec" or "StopSec") and array names to resource message keys, each paired with the
 * same string "JV-01". ItemConfigStructure links parameter names ending in "Structure" to the
 * array names used in the other two tables.
 */
#region Using Directives
using System.Collections.Generic;
using Elmerex.Generator.McuCommon.Generation;
using Elmerex.Generator.McuU2x.Common.MapName;
using static Elmerex.Generator.McuU2x.Common.MapName.Output;
using Elmerex.Generator.McuU2x.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
#endregion Using Directives

namespace Elmerex.Generator.McuU2x.Common.Generation
{
    /// <summary>
    /// McuU2x PbCfg File Generation class.
    /// </summary>
    public class McuU2xPbCfgFileGeneration : CommonPbCfgFileGeneration
    {
        /// <summary>
        /// Initializes a new instance of the McuU2xPbCfgFileGeneration class.
        /// </summary>
        protected McuU2xPbCfgFileGeneration()
            : this(ObjectFactory.GetInstance<ILogger>(),
                  ObjectFactory.GetInstance<IBasicConfiguration>(),
                  ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                  ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <inheritdoc/>
        public override Dictionary<string, List<string>> MemorySectionMapping { get; set; } =
            new Dictionary<string, List<string>>
            {
                { "VAR_NO_INIT_UNSPECIFIED", new List<string>(new string[] { string.Empty }) },
                { "DBTOC_DATA_UNSPECIFIED", new List<string>(new string[] { "Mcu_GaaConfiguration" }) },
                { "CONFIG_DATA_UNSPECIFIED", new List<string>(new string[] { "Mcu_GaaRamSetting", "Mcu_GaaVmonSetting","Mcu_GaaModeSetting", "Mcu_GaaEcmSetting"}) }
            };

        /// <inheritdoc/>
        public override Dictionary<string, Dictionary<string, string>> QACMapping { get; set; } =
            new Dictionary<string, Dictionary<string, string>>
            {
                { PostBuildTime.pClockSetting, new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_0315, "JV-01" }
                                                }
                },
                { PostBuildTime.pClockDomainSetting, new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_0315, "JV-01" }
                                                }
                },
                { PostBuildTime.pRamSetting, new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_0315, "JV-01" }
                                                }
                },
                { PostBuildTime.pModeSetting, new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_0315, "JV-01" }
                                                }
                },
                { PostBuildTime.pClmSetting, new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_0315, "JV-01" }
                                                }
                },
                { PostBuildTime.pEcmSetting, new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_0315, "JV-01" }
                                                }
                },
                { PostBuildTime.pVmonSetting, new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_0315, "JV-01" }
                                                }
                },
                { PostBuildTime.pRamSectionBaseAddress, new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_0306, "JV-01" },
                                                    { Resources.QACMapping_3432, "JV-01" }
                                                }
                },
                { PostBuildTime.pClmCntrlRegs, new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_0306, "JV-01" },
                                                    { Resources.QACMapping_3432, "JV-01" }
                                                }
                },
                {"DBTOC_DATA_UNSPECIFIEDStopSec", new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_5087, "JV-01" }
                                                }
                },
                {"CONFIG_DATA_UNSPECIFIEDStartSec", new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_5087, "JV-01" }
                                                }
                },
                {"CONFIG_DATA_UNSPECIFIEDStopSec", new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_5087, "JV-01" }
                                                }
                },
                {"Mcu_GaaRamSetting", new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_1504, "JV-01" }
                                                }
                },
                {"Mcu_GaaEcmSetting", new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_1504, "JV-01" }
                                                }
                },
                {"Mcu_GaaVmonSetting", new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_1504, "JV-01" }
                                                }
                },
                {"Mcu_GaaModeSetting", new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_1504, "JV-01" }
                                                }
                },
                {"Mcu_GaaClockSetting", new Dictionary<string, string>
                                                {
                                                    { Resources.QACMapping_1504, "JV-01" }
                                                }
                }
            };

        /// <summary>
        /// Dictionary between Parameter Name and Structure name in ServiceApi
        /// </summary>
        protected override Dictionary<string, string> ItemConfigStructure { get; set; } = new Dictionary<string, string>
        {
            { "McuConfigSetStructure", "Mcu_GaaConfiguration" },
            { "McuRamSettingStructure", "Mcu_GaaRamSetting" },
            { "McuEcmSettingStructure", "Mcu_GaaEcmSetting" },
            { "McuVmonSettingStructure", "Mcu_GaaVmonSetting" },
            { "McuModeSettingStructure", "Mcu_GaaModeSetting" }
        };

        /// <summary>
        /// Initializes a new instance of the McuU2xPbCfgFileGeneration class.
        /// </summary>
        protected McuU2xPbCfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration
                                , IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }

        /// <summary>
        /// Generate Misra Rules
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.MisraRulesExceptStartStop, SectionOrder = 0)]
        [NewLine(1)]
        protected virtual BaseGenerationItem GenMisraRule()
        {
            // Emits the text of Resources.CodingRuleViolation unchanged, as a string item with no
            // custom attributes. The method is marked NewLine(1) and sits at SectionOrder 0 of the
            // MisraRulesExceptStartStop section, the same section and order as GenQACWarning. No
            // configuration data is read, so the output is the same for every configuration.
            return new StringGenerationItem(Resources.CodingRuleViolation, (Dictionary<string, string>)null);
        }

        /// <summary>
        /// Gen QAC Warning
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.MisraRulesExceptStartStop, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenQACWarning()
        {
            // Returns null, so this class adds no QAC warning item of its own in the
            // MisraRulesExceptStartStop section. The per-symbol QAC entries for this file are held
            // in the QACMapping table instead. The method is declared virtual rather than
            // override, so a subclass can replace it to supply an item here.
            return null;
        }

    }
}
