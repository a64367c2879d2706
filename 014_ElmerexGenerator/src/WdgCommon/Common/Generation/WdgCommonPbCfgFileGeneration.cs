/*
 * Builds the generated Wdg_PBcfg.c source by deriving from SourceFileGeneration. Each protected
 * method returns one or more generation items and carries an ItemGeneration attribute that names a
 * file section and an order within that section. The file sections are includes, version macros,
 * the version check, a mem-map wrapped configuration struct and a coding-rule block. The
 * constructor sets up the shared IWdgCommonUtils instance that the version macros and the
 * GenerateFile guard depend on. GenerateFile hands over to the base generation only when the
 * utilities report that a module name exists.
 */
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.WdgCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.WdgCommon.Common.Utils;

namespace Elmerex.Generator.WdgCommon.Common.Generation
{
    /// <summary>
    /// Both constructors are protected, so instances come only from derived classes, which can also
    /// override any of the virtual section methods.
    /// </summary>
    public class WdgCommonPbCfgFileGeneration : SourceFileGeneration
    {
        #region Properties

        #region Utils
        /// <summary>
        /// Common Wdg utilities used for generation
        /// </summary> 
        protected IWdgCommonUtils Utils;

        #endregion

        #endregion Properties
        #region Methods
        /// <summary>
        /// Resolves the logger, basic, runtime and intermediate-data services from ObjectFactory
        /// and chains to the full constructor, so the output directory comes from the runtime
        /// configuration's SrcOutputDirectory.
        /// </summary>
        protected WdgCommonPbCfgFileGeneration()
            : this(
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Maps each version macro name to the HasPreComment flag used in GenVersionInformation, so
        /// only the AR release major and SW major macros get a preceding comment.
        /// </summary>
        private readonly Dictionary<string, bool> versionParameters = new Dictionary<string, bool>
        {
            { "WDG_PBCFG_C_AR_RELEASE_MAJOR_VERSION", true },
            { "WDG_PBCFG_C_AR_RELEASE_MINOR_VERSION", false },
            { "WDG_PBCFG_C_AR_RELEASE_REVISION_VERSION", false },
            { "WDG_PBCFG_C_SW_MAJOR_VERSION", true },
            { "WDG_PBCFG_C_SW_MINOR_VERSION", false }
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="WdgCommonPbCfgFileGeneration"/> class.
        /// </summary>
        /// <param name="logger">A logger to use to log output.</param>
        /// <param name="basicConfiguration">Basic configuration.</param>
        /// <param name="runtimeConfiguration">ModuleConfigurator configuration.</param>
        /// <param name="intermediateData">Intermediate data to use for generation.</param>
        protected WdgCommonPbCfgFileGeneration(
            ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData)
            : base("Wdg_PBcfg.c",
                   runtimeConfiguration.SrcOutputDirectory,
                   logger,
                   basicConfiguration,
                   runtimeConfiguration,
                   intermediateData)
        {
            Description = CommonResources.PBCFG_FILE_DESCRIPTION;
           
            // The cached IWdgCommonUtils entry is cleared right before it is resolved, so this
            // generator gets a freshly resolved utilities object rather than one cached by an
            // earlier resolution.
            ObjectFactory.ClearCache(typeof(IWdgCommonUtils));
            this.Utils = ObjectFactory.GetInstance<IWdgCommonUtils>();
          }

        /// <summary>
        /// GenerateFile is marked with NewLine(1), like several of the section methods.
        /// </summary>
        [NewLine(1)]
        public override void GenerateFile()
        {
            // Without a module name, the method produces nothing.
            if (this.Utils.IsExistModuleName())
            {
                base.GenerateFile();
            }
            else
            {
                // Nothing to do
            }
        }

        /// <summary>
        /// Generate include section Format.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.FILE_INCLUDES, SectionOrder = 0)]   
        protected virtual BaseGenerationItem GenIncludeSectionWdg() 
        {
            // The include text comes from a resource format whose placeholder is filled with the
            // header-extension instance value.
            return new StringGenerationItem(
                string.Format(CommonResources.WDG_HEADER_FILE, 
                BasicConfiguration.ToInstanceValue(AppendType.HeaderExtension)),
                null);
        }

        /// <summary>
        /// Gen include section Wdg_Memap.h
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.FILE_INCLUDES, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenIncludeSectionWdgRam()
        {
            // This include is written exactly as the resource holds it, with no instance value
            // inserted.
            return new StringGenerationItem(CommonResources.WDG_RAM_HEADER_FILE,
                null);
        }

        /// <summary>
        /// Generate VERSION_INFORMATION_MACROS Section.
        /// </summary>
        /// <returns>BaseGenerationItem</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.FILE_VERSION_INFORMATION,
            SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenVersionInformation() 
        {            
            // For the five version parameters, the list ends with ten items: each macro item is
            // followed by a one-line break.
            var listGenerator = new List<BaseGenerationItem>();
            foreach (var val in versionParameters)
            {
                // All five macros share the same parent path under the version information data
                // and set HasNameInstanceSetting; only MacroName and HasPreComment change per
                // entry.
                var wdgParameterConfig = new WdgParameterConfig
                {
                    ParentPath = "VERSION_INFORMATION_DATA/VERSION_INFORMATION_PBCFG",
                    MacroName = val.Key,
                    HasPreComment = val.Value,
                    HasNameInstanceSetting = true
                }
                ;

                listGenerator.Add(this.Utils.CreateVersionParams(wdgParameterConfig));
                listGenerator.Add(new BreakLineGenerationItem(1));
            }

            var arr = listGenerator.ToArray();
            return arr;
        }

        /// <summary>
        /// Generate VERSION_INFORMATION_CHECK
        /// </summary>
        /// <returns>Business.Generation.BaseGenerationItem</returns>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VERSION_INFORMATION_CHECK,
            SectionOrder = 0)]
        protected virtual BaseGenerationItem GenWdgVersionCheck()
        {
            BaseGenerationItem stringItem = null;
            // The instance-qualified file name is passed into the version-check preprocessor text
            // together with the file instance value.
            string wdgFile = this.BasicConfiguration.AppendInstanceToFileName("Wdg_PBcfg.c");
            stringItem = new StringGenerationItem(
                    string.Format(CommonResources.VERSION_CHECK_PRE_PROCESSOR, 
                        BasicConfiguration.ToInstanceValue(AppendType.File), wdgFile), null);
            return stringItem;
        }

        /// <summary>
        /// Generate mem map section define
        /// </summary>
        /// <returns>Business.Generation.BaseGenerationItem</returns>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.MEM_MAP_DEFINE,
            SectionOrder = 0)]       
        protected virtual BaseGenerationItem[] GenWdg59StartSecDbtocDataUnspecified() 
        {
            // The define name puts the file instance value between WDG and the suffix; if
            // ToInstanceValue returned "_A", the name would be
            // WDG_A_START_SEC_DBTOC_DATA_UNSPECIFIED.
            var defineGenerationItem = new DefineGenerationItem(string.Empty, string.Empty, null, 
                string.Format("WDG{0}_START_SEC_DBTOC_DATA_UNSPECIFIED",
                                BasicConfiguration.ToInstanceValue(AppendType.File)), string.Empty, 0, false, false, AppendType.File);
            var stringGenerationItem = new StringGenerationItem(string.Format(CommonResources.MEM_MAP_HEADER_FILE, 
                                BasicConfiguration.ToInstanceValue(AppendType.HeaderExtension)), null);
            // The define is placed before the mem-map header include in the array, so it comes
            // ahead of the include it pairs with.
            return new BaseGenerationItem[] { defineGenerationItem, stringGenerationItem };          
        }

        /// <summary>
        /// Generate mem map section data
        /// </summary>
        /// <returns>Business.Generation.BaseGenerationItem</returns>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.MEM_MAP_DEFINE,
            SectionOrder = 1)]      
        protected virtual BaseGenerationItem GenWdg59GstConfiguration()
        {
            // The struct is named Wdg_GstConfiguration. Its type text is formatted from a resource
            // with the header-extension and file instance values.
            StructGenerationItem structWdgGstConfiguration = new StructGenerationItem(CommonResources.GST_CONFIGURATION_PRE_COMMENT,
                string.Empty, null, "Wdg_GstConfiguration",
                string.Format(CommonResources.GST_CONFIGURATION_TYPE, 
                BasicConfiguration.ToInstanceValue(AppendType.HeaderExtension), BasicConfiguration.ToInstanceValue(AppendType.File)),
                0, true, AppendType.HeaderExtension); //QAC: arch31350-806 Use InstancePostfix
            // The struct members come from the intermediate item at path /Wdg_GstConfiguration. If
            // that item is missing or has no children, the struct is returned with no members.
            BaseIntermediateItem structWdgGstConfigurationItem = this.IntermediateData.GetItemByPath("/Wdg_GstConfiguration");
            if (structWdgGstConfigurationItem != null && structWdgGstConfigurationItem.Childs.Count > 0)
            {
                // Null children are skipped. Each remaining child supplies its Name as the member
                // name and its Value as the member value.
                var childs = structWdgGstConfigurationItem.Childs.Where(child => child != null);
                foreach (var child in childs)
                {
                    StructMemberGenerationItem structMemberGstConfigurationItem = new StructMemberGenerationItem(child.Name,
                        string.Empty, null, child.Value, false,
                        AppendType.HeaderExtension);//QAC: arch31350-806 Use InstancePostfix
                    structWdgGstConfiguration.AddChild(structMemberGstConfigurationItem);
                }
            }
            else
            {
                // Do nothing
            }

            // The struct is returned even when it has no members, so the MEM_MAP_DEFINE section
            // always gets its three parts in order 0, 1 and 2: start define, struct and stop
            // define.
            return structWdgGstConfiguration;
        }

        /// <summary>
        /// Generate mem map section define
        /// </summary>
        /// <returns>Business.Generation.BaseGenerationItem</returns>       
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.MEM_MAP_DEFINE,
            SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenWdg59StopSecDbtocDataUnspecified()
        {
            // This comment dictionary goes only with the closing mem-map include. The opening
            // include in GenWdg59StartSecDbtocDataUnspecified passes null.
            var dictionaryComment = new Dictionary<string, string> 
            { 
                { "5087",  "JV-01"},
            };
            // Mirrors the start section: the same instance value is inserted, but the suffix is
            // STOP instead of START.
            var defineGenerationItem = new DefineGenerationItem(string.Empty, string.Empty, null,
                string.Format("WDG{0}_STOP_SEC_DBTOC_DATA_UNSPECIFIED",
                                BasicConfiguration.ToInstanceValue(AppendType.File)), string.Empty, 0, false, false, AppendType.File);
            var stringGenerationItem = new StringGenerationItem(
                                string.Format(CommonResources.MEM_MAP_HEADER_FILE, BasicConfiguration.ToInstanceValue(AppendType.HeaderExtension)),
                                dictionaryComment);
            return new BaseGenerationItem[] { defineGenerationItem, stringGenerationItem };
        }           
  
        /// <summary>
        /// Generate coding rule section
        /// </summary>
        /// <returns>Business.Generation.BaseGenerationItem</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.FILE_WARNING_RENDER, SectionOrder = 0)] 
        protected virtual BaseGenerationItem GenWdgCodingRuleSection()
        {
            // Emits the coding-rule resource text unchanged as the only item in the
            // FILE_WARNING_RENDER section.
            var stringGeneratorItem = new StringGenerationItem(CommonResources.CodingRule, null);
            return stringGeneratorItem;
        }

        #endregion Methods
    }
}
