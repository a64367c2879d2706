/*
 * Builds the post-build configuration source file for the Pwm driver by returning generation items
 * for named sections. The ItemGeneration attribute on each method names its section and its order
 * within it. Version data and structure contents come from IntermediateData, looked up by path.
 * The two global-data methods hand each intermediate item to a StructGenerationItem configured
 * with the shared QacMapping, MemorySectionMapping and memory-map include. Text that depends on
 * the driver instance comes from BasicConfiguration in bracket or underscore form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.PwmCommon.Properties;
using Elmerex.Generator.PwmX2x.Common.MapName;
using Elmerex.Generator.PwmX2x.Common.Util;

namespace Elmerex.Generator.PwmX2x.Common.Generation
{
    public class PwmX2xPbCfgFileGeneration : SourceFileGeneration
    {
        #region Constructor
        /// <summary>
        /// Resolves each dependency from ObjectFactory and forwards them to the main constructor,
        /// so both paths set up the base the same way.
        /// </summary>
        protected PwmX2xPbCfgFileGeneration() :
            this(ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Empty in this class; a derived class overrides it to supply the text returned by
        /// GenerateCodingRuleViolationSection.
        /// </summary>
        public virtual string CodingRuleViolationSpecific { get; } = string.Empty;

        protected PwmX2xPbCfgFileGeneration(ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData)
            : base(PwmResources.PbCfgFileName, runtimeConfiguration.SrcOutputDirectory,
                logger, basicConfiguration,
                runtimeConfiguration, intermediateData)
        {
            // Uses the same source output directory that was passed to the base constructor.
            OutputDirectory = RuntimeConfiguration.SrcOutputDirectory;
            Description = PwmResources.PbCfgDescription;
        }
        #endregion

        #region Properties

        /// <summary>
        /// MemorySectionMapping.
        /// </summary>
        public virtual Dictionary<string, List<string>> MemorySectionMapping { get; }

        /// <summary>
        /// QAC mapping value to path.
        /// </summary>
        public virtual Dictionary<string, Dictionary<string, string>> QacMapping { get; set; }

        /// <summary>
        /// GenDataBase.
        /// </summary>
        public virtual Dictionary<string, string> DataBase { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Generate section coding rule violation specific.
        /// </summary>
        /// <returns>Section content of code.</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.CodingRuleViolationSpecific, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenerateCodingRuleViolationSection()
        {
            return new StringGenerationItem(CodingRuleViolationSpecific);
        }

        /// <summary>
        /// Generate section include.
        /// </summary>
        /// <returns>Section content of code.</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Include, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenerateIncludeSection()
        {
            // Fills the include template with the instance value in bracket form, so each instance
            // includes its own headers.
            return new StringGenerationItem(
                string.Format(PwmResources.PwmPbCfgIncludeSection,
                    BasicConfiguration.ToInstanceValue(AppendType.Bracket)));
        }

        /// <summary>
        /// Generate section Version information.
        /// </summary>
        /// <returns>Section content of code.</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionInformation, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenerateVersionInformation()
        {
            var content = new List<BaseGenerationItem>();
            // The AR release numbers and the software version numbers are both read from this
            // single post-build version item.
            var itemArBase = IntermediateData.GetItemByPath(PwmMap.VersionInformationData + PwmMap.VersionInformationPostBuild);
            var arMemberNames = new List<string>
            {
                PostBuildTime.PwmPbcfgCArReleaseMajorVersion,
                PostBuildTime.PwmPbcfgCArReleaseMinorVersion,
                PostBuildTime.PwmPbcfgCArReleaseRevisionVersion
            };
            var swMemberNames = new List<string>
            {
                PostBuildTime.PwmPbcfgCSwMajorVersion,
                PostBuildTime.PwmPbcfgCSwMinorVersion
            };
            // The AR group holds major, minor and revision, while the software group below holds
            // only major and minor.
            PwmX2xUtil.GenParamInformation(itemArBase, content, arMemberNames, PwmGeneration.PrecommentPwmPbcfgCArReleaseMajorVersion);
            // Separates the AR release group from the software version group in the output.
            content.Add(new BreakLineGenerationItem());
            PwmX2xUtil.GenParamInformation(itemArBase, content, swMemberNames, PwmGeneration.PrecommentPwmPbcfgCSwMajorVersion);
            return content.ToArray();
        }

        /// <summary>
        /// Generate section version check.
        /// </summary>
        /// <returns>Section content of code.</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionCheck, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenerateVersionCheck()
        {
            // The template gets two arguments: the pbcfg file name with the instance appended, and
            // the instance in inverse-bracket underscore form.
            return new StringGenerationItem(string.Format(PwmResources.PBCFG_VERSION_CHECK, BasicConfiguration.AppendInstanceToFileName(PwmGeneration.PWM_PBCFG), BasicConfiguration.ToInstanceValue(AppendType.InverseBracketInUnderscore)));
        }

        private BaseGenerationItem genFieldInArray(BaseIntermediateItem item)
        {
            BaseGenerationItem result = null;
            var value = item.Value;
            if (!string.IsNullOrEmpty(value))
            {
                result = new StructMemberGenerationItem(string.Format("{0}", item.Name), string.Empty, null, value);
            }
            else
            {
                result = new BreakLineGenerationItem();
            }

            return result;
        }

        /// <summary>
        /// Generate hardware function table.
        /// </summary>
        /// <returns>Section content of code.</returns>
        [ItemGeneration(
            Section = ItemGenerationAttribute.SectionName.PwmGlobalData,
            SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenPwmGaaHwFunc()
        {
            List<BaseGenerationItem> content = new List<BaseGenerationItem>();
            string baseName = "Pwm_GaaHwFunc";
            // The resource key is built as "PRECOMMENT_Pwm_GaaHwFunc"; ResourceManager.GetString
            // yields null when no such resource exists.
            string preComment = PwmResources.ResourceManager.GetString("PRECOMMENT_" + baseName);
            // This qualifier type is passed to GenStructure for the hardware function table,
            // whereas GenPwmGlobalData passes "CONST".
            string qacType = "P2CONST";

            // The same name serves as the intermediate-data path and, below, as the generated
            // structure name.
            BaseIntermediateItem item = IntermediateData.GetItemByPath(baseName);

            // The object initializer supplies the intermediate item, configuration, both mappings
            // and the instance-specific memory-map include before GenStructure runs.
            StructGenerationItem genSwGeneric = new StructGenerationItem(string.Empty, string.Empty, null,
                string.Empty,
                string.Empty,
                0, true)
            {
                data = item,
                basicConfig = BasicConfiguration,
                qacMapping = QacMapping,
                memorySectionMapping = MemorySectionMapping,
                includeMemMap = string.Format(PwmResources.INCLUDE_PWM_MEMMAP, BasicConfiguration.ToInstanceValue(AppendType.Bracket))

            };

            // Only the hardware function table sets this memory class; the structures in
            // GenPwmGlobalData do not assign one.
            genSwGeneric.memClass = "VAR_INIT";
            // The literal name matches baseName, so the generated table name, path and pre-comment
            // key stay aligned.
            content.AddRange(genSwGeneric.GenStructure("Pwm_GaaHwFunc", qacType, preComment, string.Empty, true));
            return content.ToArray();
        }

        /// <summary>
        /// Generate global data structures.
        /// </summary>
        /// <returns>Section content of code.</returns>
        [ItemGeneration(
            Section = ItemGenerationAttribute.SectionName.PwmGlobalData,
            SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenPwmGlobalData()
        {
            List<BaseGenerationItem> content = new List<BaseGenerationItem>();
            // DataBase has no value in this class, so a derived class must supply it. Each key is
            // an intermediate-data path, and each value is both the generated structure name and
            // the suffix of its pre-comment resource key. Output follows the dictionary's
            // enumeration order.
            foreach (var structItem in DataBase)
            {
                string preComment = PwmResources.ResourceManager.GetString("PRECOMMENT_" + structItem.Value);
                // Global data structures use this qualifier type; the hardware function table uses
                // "P2CONST".
                string qacType = "CONST";

                BaseIntermediateItem item = IntermediateData.GetItemByPath(structItem.Key);
                StructGenerationItem genSwGeneric = new StructGenerationItem(string.Empty, string.Empty, null,
                    string.Empty,
                    string.Empty,
                    0, true);
                // Items with no children produce no structure at all, so empty configuration
                // entries leave nothing in the output.
                if (item.Childs.Count > 0)
                {
                    // These fields are set only inside the child check, so a generator whose item
                    // is skipped is never configured or used.
                    genSwGeneric.data = item;
                    genSwGeneric.basicConfig = BasicConfiguration;
                    genSwGeneric.qacMapping = QacMapping;
                    genSwGeneric.memorySectionMapping = MemorySectionMapping;
                    genSwGeneric.includeMemMap = string.Format(PwmResources.INCLUDE_PWM_MEMMAP,
                        BasicConfiguration.ToInstanceValue(AppendType.Bracket));

                    // The returned items from every structure are appended in turn into one flat
                    // list for the section.
                    content.AddRange(genSwGeneric.GenStructure(structItem.Value, qacType, preComment, string.Empty, true));
                }
            }
            return content.ToArray();
        }
        #endregion
    }
}
