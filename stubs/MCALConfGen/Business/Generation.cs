// Stand-in for the host generator: the file generation bases that write the items of a plug-in's
// [ItemGeneration] methods, section by section, as plain C.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.MCALConfGen.Business.Generation
{
    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class ItemGenerationAttribute : Attribute
    {
        /// <summary>The sections of a file, in the order they are written; a version define comes before the check that reads it.</summary>
        public enum SectionName
        {
            Section1, Section2, Section3, Section4, Section5, Section6, Section7, Section8, Section9,
            Section10, Section11, Section12, Section13, Section14, Section15,
            Include, Includes, CodingRule, Private, VersionInformation, VendorSpecific_Version, VersionCheck, Details, ShariableExternalData, GlobalData, Prototype,
            PublishInformation, PreCompileTime, Map, Pragma, PwmGlobalData, GlobalDataDefinition, FunctionPrototype, CodingRuleViolationSpecific,
            Misra, AutosarSwVersionHeader, PublishedInfo, McalConfig,
            _6_Input_Comment, _7_QAC_Warning_Comments, _9_Version_Infomation_Common_Confif, _11_Section_Version_check_Optional, _13_Section_of_gvar_and_funcproto,
            Fls, Fls_Cfg_SaveRestoreOrVersionInfo, Fls_Cfg_CommonPublishedInfo, Fls_Cfg_Constants, Fls_PbCfg_SaveRestoreOrVersionInfo, Fls_Cbk_SaveRestoreOrVersionInfo,
            VERSION_INFORMATION_CFG, COMMON_PUBLISHED_INFORMATION_CFG, GENERAL_CONFIGURATION, Config,
            FILE_INCLUDES, FILE_VERSION_INFORMATION, VERSION_INFORMATION_CHECK, MEM_MAP_DEFINE, FILE_WARNING_RENDER,
            BEFORE_INCLUDE, DEFINE, COMMON_PARA, PUBLIC_PARA, GLOBAL_DATA_TYPE, GLOBAL_DATA_PROTOTYPE, SECT,
            FILE_OTHERS, FILE_MISRAC_RULE_VIOLATIONS, FILE_VERSION_INFO_ITEMS, FILE_GLOBAL_SYMBOL_ITEMS, FILE_CONDITIONALS, IncludeMemMapCode,
            QACFalseWarning, VersionInfo, Implementation,
            ReservedSection2, MacroSection, ReservedSection1, CodingRuleViolation, MacroVersionInformation, MacroPublishedVendor, MacroVersionCommon, GeneralConfigurationSection,
            StartOfFile, Misc, Published_Information, Compatibilities,
            VersionNumbersSection, NoticeSection, PublishedInformationSection, CheckVersionSection, MisraRulesExceptStartStop,
            CfgGlobalSymbolsSection, CfgGlobalDataSection,
            IncSrcComment, IncSrcVersion, IncSrcType, IncSrcCbkMap, IncSrcRegBodyGlobalSymbols,
            // Other spellings of a section, after every plain name so that none shifts the values that follow.
            SECTION_6 = Section6, SECTION_7 = Section7, SECTION_8 = Section8, SECTION_9 = Section9, SECTION_10 = Section10,
            SECTION_11 = Section11, SECTION_12 = Section12, SECTION_13 = Section13, PbCfg = Section13,
            Input = Section2, VersionDescription = Section3, CommonPublishedInfo = Section4,
            QAC = Section7, QaC = Section7, QacComment = Section7, PreCompileDefinition = Section8,
            VariableDef = Section9, CfgHeader = Section10, GeneralStructure = Section11,
            IncludeSection = Section1, SecMisraC = Section2, VersionCfg = Section3, VersionCommon = Section4, PreCompile = Section5, CommonPreCompile = Section6,
            INCLUDE = Section1, MISRA_COMMENTS = Section2, VERSION_INFO = Section3, VERSION_CHECK = Section4, LT_STRUCTURE = Section5,
        }

        public SectionName Section { get; set; }
        public float SectionOrder { get; set; }
        /// <summary>The kind of section the item belongs to (e.g. typeof(FunctionSectionType)); it does not change the order.</summary>
        public Type FileSectionType { get; set; }
    }

    /// <summary>Blank lines written after the item's text.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class NewLineAttribute : Attribute
    {
        public NewLineAttribute(int breakline)
        {
            Breakline = breakline;
        }

        public int Breakline { get; private set; }
    }

    /// <summary>Marks an item of a file's function-prototype section.</summary>
    public class FunctionSectionType
    {
    }

    /// <summary>A generated file: its name, folder and the items its [ItemGeneration] methods give.</summary>
    public abstract class FileGeneration
    {
        protected FileGeneration(string fileName, string directory, ILogger logger, IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
        {
            FileName = fileName;
            Directory = directory;
            Logger = logger;
            BasicConfiguration = basicConfiguration;
            RuntimeConfiguration = runtimeConfiguration;
            IntermediateData = intermediateData;
        }

        public string FileName { get; set; }
        public string Directory { get; set; }
        public string OutputDirectory { get { return Directory; } set { Directory = value; } }
        public string Description { get; set; }
        public ILogger Logger { get; set; }
        public IBasicConfiguration BasicConfiguration { get; set; }
        public IRuntimeConfiguration RuntimeConfiguration { get; set; }
        public IIntermediateData IntermediateData { get; set; }

        /// <summary>The global data types; none unless a plug-in overrides it with its own [ItemGeneration].</summary>
        protected virtual BaseGenerationItem[] GenGLOBAL_DATA_TYPE()
        {
            return new BaseGenerationItem[0];
        }

        /// <summary>The global data; none unless a plug-in overrides it with its own [ItemGeneration].</summary>
        protected virtual BaseGenerationItem[] GenGLOBAL_DATA()
        {
            return new BaseGenerationItem[0];
        }

        /// <summary>The version check; none unless a plug-in overrides it with its own [ItemGeneration].</summary>
        protected virtual BaseGenerationItem[] GenVERSION_CHECK()
        {
            return new BaseGenerationItem[0];
        }

        protected virtual string Begin()
        {
            return string.Empty;
        }

        protected virtual string End()
        {
            return string.Empty;
        }

        /// <summary>How the start builds a file's items from its [ItemGeneration] methods, in section order.</summary>
        public static Func<FileGeneration, IEnumerable<BaseGenerationItem>> ItemsOf { get; set; }

        /// <summary>The file written by GenerateFile; null while none is written.</summary>
        public string WrittenPath { get; private set; }

        /// <summary>Builds the file's items and writes the file; a plug-in may override it (and call the base or not).</summary>
        public virtual void GenerateFile()
        {
            WrittenPath = Write(ItemsOf(this));
        }

        /// <summary>Writes the file from the items, given in section order.</summary>
        public string Write(IEnumerable<BaseGenerationItem> items)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("/* " + FileName + " */");
            if (!string.IsNullOrEmpty(Description))
            {
                text.AppendLine("/* " + Description + " */");
            }
            text.Append(Begin());
            foreach (BaseGenerationItem item in items.Where(i => i != null))
            {
                text.AppendLine(item.Render());
            }
            text.Append(End());
            System.IO.Directory.CreateDirectory(Directory);
            string path = Path.Combine(Directory, FileName);
            File.WriteAllText(path, text.ToString());
            return path;
        }
    }

    public abstract class HeaderFileGeneration : FileGeneration
    {
        protected HeaderFileGeneration(string fileName, string directory, ILogger logger, IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(fileName, directory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }



        private string Guard
        {
            get { return Path.GetFileName(FileName).ToUpperInvariant().Replace('.', '_'); }
        }

        protected override string Begin()
        {
            return "#ifndef " + Guard + Environment.NewLine + "#define " + Guard + Environment.NewLine;
        }

        protected override string End()
        {
            return "#endif /* " + Guard + " */" + Environment.NewLine;
        }
    }

    public abstract class SourceFileGeneration : FileGeneration
    {
        protected SourceFileGeneration(string fileName, string directory, ILogger logger, IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(fileName, directory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }

    }
}
