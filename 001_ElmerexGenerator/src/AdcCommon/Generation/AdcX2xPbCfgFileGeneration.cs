using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.AdcCommon.Properties;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using GenerationMap = Elmerex.Generator.AdcCommon.MapName.Generation;

namespace Elmerex.Generator.AdcCommon.Generation
{
    /// <summary>
    /// Code generation of the Adc_PBcfg.c file: includes, version information and check, then the
    /// post-build arrays that the intermediate data holds, each in its memory section.
    /// </summary>
    public class AdcX2xPbCfgFileGeneration : SourceFileGeneration
    {
        /// <summary>
        /// The arrays written, in this order: the array name ("{0}" takes the instance), its
        /// qualifier and its memory section. A derivative lists its own arrays.
        /// </summary>
        protected virtual List<string[]> MemorySectionMapping { get; } = new List<string[]>();

        /// <summary>
        /// The output name is "Adc_PBcfg.c" (with the instance appended) in the source output directory.
        /// </summary>
        protected AdcX2xPbCfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(basicConfiguration.AppendInstanceToFileName(GenerationMap.AdcPBcfgSrc), runtimeConfiguration.SrcOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            Description = AdcResources.DESCRIPTION_PBCFG;
        }

        /// <summary>
        /// The include section; the callback header carries the instance like the file names do.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Include, SectionOrder = 0)]
        [NewLine(1)]
        protected virtual BaseGenerationItem GenIncludeSection()
        {
            return new StringGenerationItem(string.Format(AdcResources.PbCfgIncludeSection, BasicConfiguration.AppendInstanceToFileName(GenerationMap.AdcCbkHeader)));
        }

        /// <summary>
        /// The static-analysis deviations that the arrays of this file take.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.CodingRule, SectionOrder = 0)]
        [NewLine(1)]
        protected virtual BaseGenerationItem GenCodingRule()
        {
            return new StringGenerationItem(AdcResources.CodingRule_PBcfg);
        }

        /// <summary>
        /// The version macros of Adc_PBcfg.c.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionInformation, SectionOrder = 0)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenADC_PBCFG_VERSION()
        {
            return AdcUtil.GenVersionMacro("VERSION_INFORMATION_PBCFG");
        }

        /// <summary>
        /// Each AUTOSAR release and software version of the file is checked against the driver's.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionCheck, SectionOrder = 0)]
        [NewLine(1)]
        protected override BaseGenerationItem[] GenVERSION_CHECK()
        {
            string[] keys = { "MISMATCH_RELEASE_MAJOR_VER", "MISMATCH_RELEASE_MINOR_VER", "MISMATCH_RELEASE_REV_VER", "MISMATCH_SW_MAJOR_VER", "MISMATCH_SW_MINOR_VER" };
            return keys.Select(key => (BaseGenerationItem)new StringGenerationItem(string.Format(AdcResources.PbCfgVersionCheck,
                AdcResources.ResourceManager.GetString(key + "_COND"), AdcResources.ResourceManager.GetString(key)))).ToArray();
        }

        /// <summary>
        /// The post-build arrays of MemorySectionMapping, then the RAM arrays the configuration
        /// points to (those of RamDataMemorySectionMapping and the current PIC trigger selection). An array without intermediate data or elements is not written.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GlobalData, SectionOrder = 0)]
        protected override BaseGenerationItem[] GenGLOBAL_DATA()
        {
            List<BaseGenerationItem> result = new List<BaseGenerationItem>();
            string instance = BasicConfiguration.ToInstanceValue(AppendType.Configuration);
            foreach (string[] mapping in MemorySectionMapping)
            {
                BaseIntermediateItem data = IntermediateData.GetItemByPath(mapping[0]);
                if (data == null || data.Childs.Count == 0)
                {
                    continue;
                }
                string name = string.Format(mapping[0], instance);
                GenerationMap.QacMapping.TryGetValue(mapping[0], out Dictionary<string, string> qacMessages);
                StructGenerationItem array = new StructGenerationItem
                {
                    data = data,
                    basicConfig = BasicConfiguration,
                    memClass = "CONFIG_DATA",
                    includeMemMap = AdcResources.includeMemMap,
                    memorySectionMapping = new Dictionary<string, List<string>> { { mapping[2], new List<string> { name } } },
                    qacMapping = qacMessages == null ? null : new Dictionary<string, Dictionary<string, string>> { { name, qacMessages } },
                };
                string comment = AdcResources.ResourceManager.GetString(ResourceKey(mapping[0], "POST_COMMENT"));
                // An element that holds several values (a group's channels) leaves the size to the compiler.
                bool severalValues = data.Childs.Any(element => element.Childs.Count == 0 && element.Value.Contains(","));
                result.AddRange(array.GenStructure(name, mapping[1], comment, skipArraySize: severalValues));
                result.Add(new BreakLineGenerationItem(1));
            }
            Dictionary<string, List<string>> ramData = new Dictionary<string, List<string>>(GenerationMap.RamDataMemorySectionMapping)
            {
                { GenerationMap.VAR_NO_INIT_UNSPECIFIED, new List<string> { "Adc_GaaPicTriggSelectCurrent" } },
            };
            foreach (KeyValuePair<string, List<string>> section in ramData)
            {
                foreach (string ramName in section.Value)
                {
                    BaseGenerationItem ram = GenRamData(ramName, section.Key, instance);
                    if (ram != null)
                    {
                        result.Add(ram);
                        result.Add(new BreakLineGenerationItem(1));
                    }
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// A RAM array whose intermediate value is its number of elements; none when that is not a
        /// positive number.
        /// </summary>
        protected virtual BaseGenerationItem GenRamData(string ramName, string memorySection, string instance)
        {
            string count = IntermediateData.GetStringDataByPath(ramName);
            if (!int.TryParse(count, out int size) || size <= 0)
            {
                return null;
            }
            string name = string.Format(ramName, instance);
            string module = BasicConfiguration.ModuleName.ToUpperInvariant();
            string text = string.Join(Environment.NewLine, new[]
            {
                string.Format("#define {0}_START_SEC_{1}", module, memorySection),
                AdcResources.includeMemMap,
                string.Format("VAR({0}, {1}_VAR_NO_INIT) {2}[{3}];", AdcResources.ResourceManager.GetString(ResourceKey(ramName, "DATA_TYPE")), module, name, size),
                string.Format("#define {0}_STOP_SEC_{1}", module, memorySection),
                AdcResources.includeMemMap,
            });
            return new StringGenerationItem(BaseGenerationItem.Comment(AdcResources.ResourceManager.GetString(ResourceKey(ramName, "POST_COMMENT"))) + text);
        }

        /// <summary>
        /// The resource key of an array's text: "Adc{0}_GaaHWUnitConfig" and "POST_COMMENT" give
        /// "ADC_GAAHWUNITCONFIG_POST_COMMENT".
        /// </summary>
        protected static string ResourceKey(string arrayName, string kind)
        {
            return string.Format("{0}_{1}", arrayName.Replace("{0}", string.Empty).ToUpperInvariant(), kind);
        }
    }
}
