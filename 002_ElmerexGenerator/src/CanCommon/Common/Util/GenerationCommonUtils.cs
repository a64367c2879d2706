/*
 * Shared generation helpers and lookup tables for the Can_PBcfg.c source, which is written into
 * the runtime source output directory. Three public static dictionaries hold data shared by every
 * user of the class: which generated arrays belong to which memory section, which qualifier string
 * lists each array name, and code-to-label pairs per item name in QacMapping. GenPrimitiveArray
 * turns each child of one intermediate root item into a struct item whose members are that child's
 * values. GenParamInformation turns a list of parameter names into define items valued from
 * matching intermediate children. Both build BaseGenerationItem lists for the caller.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Elmerex.Generator.CanCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using AppendType = Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.AppendType;

namespace Elmerex.Generator.CanCommon.Common.Util
{
    /// <summary>
    /// Derives from SourceFileGeneration, so GenPrimitiveArray can use the inherited
    /// IntermediateData and BasicConfiguration; GenParamInformation and the tables are static and
    /// need no instance.
    /// </summary>
    public class GenerationCommonUtils : SourceFileGeneration
    {
        #region Memory Section Mapping

        public enum MemorySection
        {
            START_SECTION,
            STOP_SECTION
        }

        /// <summary>
        /// Keys are memory-section resource strings, and values are the resource names of the
        /// arrays placed in that section; the table is a public mutable static, so a change here is
        /// seen by every user in the process.
        /// </summary>
        public static Dictionary<string, List<string>> MemorySectionMapping = new Dictionary<string, List<string>>
        {
            { CanResources.CONFIG_DATA_8, new List<string> 
                { CanResources.Can_GaaPhysicalControllerToIndex 
                } },
            { CanResources.CONFIG_DATA_UNSPECIFIED, new List<string> 
            {  
                CanResources.Can_GaaControllerPCConfig0,
                CanResources.Can_GaaRegs,  
            } },
            { CanResources.DBTOC_DATA_UNSPECIFIED, new List<string> 
            {  
                CanResources.Can_GaaBaudrateConfig00,
                CanResources.Can_GaaControllerPBConfig,
                CanResources.Can_GaaHohConfig,
                CanResources.Can_GaaFilterConfig,
                CanResources.Can_GaaHWUnitInfo,                           
                CanResources.Can_GaaConfig,                 
            } }            
        };

        #endregion

        #region Qualifier

        /// <summary>
        /// Lists array names by the qualifier text they are generated with; the names here are
        /// plain literals, whereas MemorySectionMapping takes its names from CanResources.
        /// </summary>
        public static Dictionary<string, List<string>> Qualifier = new Dictionary<string, List<string>>
        {
            { "CONST", new List<string>
            {
                "Can_GaaPhysicalControllerToIndex",
                "Can_GaaControllerPCConfig",
                "Can_GaaRegs",
                "Can_GaaConfig",
            } },
            { "STATIC CONST", new List<string>
            {
                "Can_GaaBaudrateConfig",
                "Can_GaaControllerPBConfig",
                "Can_GaaHohConfig",
                "Can_GaaFilterConfig",
                "Can_GaaTMIEConfig",
                "Can_GaaHWUnitInfo",
            } }
        };

        #endregion

        #region QAC Mapping

        /// <summary>
        /// Keyed by a generated item name, each entry holds one code-to-label pair for that item;
        /// the StartSec and StopSec keys are built by appending those suffixes to a memory-section
        /// resource string, and one key comes from MapName.Intermediate.pFD instead of a literal.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> QacMapping = new Dictionary<string, Dictionary<string, string>>
        {
            { "pHWUnitInfo", new Dictionary<string, string>
            {
                { "0315", "JV-01" }
            } },  //because of a relationship between members in struct.(union member or pointer cast to incompatible type)
            { "pControllerPCConfig", new Dictionary<string, string>
            {
                { "0315", "JV-01" }
            } },  //because of a relationship between members in struct.(union member or pointer cast to incompatible type)
            { "pControllerPBConfig", new Dictionary<string, string>
            {
                { "0315", "JV-01" }
            } },  //because of a relationship between members in struct.(union member or pointer cast to incompatible type)
            { "pHohConfig", new Dictionary<string, string>
            {
                { "0315", "JV-01" }
            } },  //because of a relationship between members in struct.(union member or pointer cast to incompatible type)

            { "pICRec", new Dictionary<string, string>
            {
                { "0303", "JV-01" }
            } },  //register access
            { "pICTx", new Dictionary<string, string>
            {
                { "0303", "JV-01" }
            } },  //register access
            { "pICErr", new Dictionary<string, string>
            {
                { "0303", "JV-01" }
            } },  //register access
            { "pCmn", new Dictionary<string, string>
            {
                { "0303", "JV-01" }
            } },  //register access
            { "pRR", new Dictionary<string, string>
            {
                { "0303", "JV-01" }
            } },  //register access
            { MapName.Intermediate.pFD, new Dictionary<string, string>
            {
                { "0303", "JV-01" }
            } },  //register access
            { "pICRxFIFO", new Dictionary<string, string>
            {
                { "0303", "JV-01" }
            } },  //register access
            { "pICWakeup", new Dictionary<string, string>
            {
                { "0303", "JV-01" }
            } },  //register access
            { "pFCLAReg", new Dictionary<string, string>
            {
                { "0303", "JV-01" }
            } },  //register access
            { "pWUF0Reg", new Dictionary<string, string>
            {
                { "0303", "JV-01" }
            } },  //register access
            { "pWUFC0Reg", new Dictionary<string, string>
            {
                { "0303", "JV-01" }
            } },  //register access
            
            {
                "Can_GaaControllerPCConfig0", new Dictionary<string, string>
                {
                    { "1531", "JV-01" }   // Conflict with mandatory rules
                }
            },

            { CanResources.CONFIG_DATA_UNSPECIFIED + "StartSec", new Dictionary<string, string>
            {
                { "5087", "JV-01" }
            } },   // Incorrect line continuation is followed by a non-blank line in preprocessor directive.

            { CanResources.CONFIG_DATA_UNSPECIFIED + "StopSec", new Dictionary<string, string>
            {
                { "5087", "JV-01" }
            } },   // Incorrect line continuation is followed by a non-blank line in preprocessor directive.

            { CanResources.DBTOC_DATA_UNSPECIFIED + "StartSec", new Dictionary<string, string>
            { 
                { "5087", "JV-01" }
            } },   // Incorrect line continuation is followed by a non-blank line in preprocessor directive.

            { CanResources.DBTOC_DATA_UNSPECIFIED + "StopSec", new Dictionary<string, string>
            { 
                { "5087", "JV-01" }
            } }   // Incorrect line continuation is followed by a non-blank line in preprocessor directive.
        };

        #endregion
  
        /// <summary>
        /// The parameterless form resolves the logger, the basic and runtime configuration and the
        /// intermediate data from ObjectFactory, then hands them to the full constructor.
        /// </summary>
        public GenerationCommonUtils() : this(ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IBasicConfiguration>(),
            ObjectFactory.GetInstance<IRuntimeConfiguration>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        {}

        /// <summary>
        /// Fixes the target file name to Can_PBcfg.c and reads the output directory from
        /// runtimeConfiguration, which is dereferenced before the base constructor runs.
        /// </summary>
        public GenerationCommonUtils(ILogger logger, IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base("Can_PBcfg.c", runtimeConfiguration.SrcOutputDirectory, 
                    logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {}
        
        /// <summary>
        /// Builds one StructGenerationItem per child of the intermediate item at path /arrayName,
        /// in child order, and returns them in a new list; qacMessage and hasInstanceSetting are
        /// passed unchanged to every struct and member.
        /// </summary>
        public List<BaseGenerationItem> GenPrimitiveArray(string arrayName, 
            Dictionary<string, string> qacMessage, bool hasInstanceSetting)
        {
            List<BaseGenerationItem> ret = new List<BaseGenerationItem>();
            // Only the first struct gets the resource pre-comment; each later one gets a line
            // break in its place.
            bool firstElem = true;

            // Get root intermediate item for the controller name
            BaseIntermediateItem root = IntermediateData.GetItemByPath(string.Format("/{0}", arrayName));

            // Generate each controller
            foreach (BaseIntermediateItem controller in root.Childs)
            {
                // Resource keys are built from arrayName, e.g. for 'Can_GaaX' the lookups are
                // 'Can_GaaX_PRE_COMMENT', 'Can_GaaX_POST_COMMENT' and 'Can_GaaX_TYPE_CAST'; the
                // same three strings are read again for every controller.
                ResourceManager resourceManager = CanResources.ResourceManager;
                string preComment = resourceManager.GetString(string.Format("{0}{1}", arrayName, "_PRE_COMMENT"));
                string postComment = resourceManager.GetString(string.Format("{0}{1}", arrayName, "_POST_COMMENT"));
                string typeCast = resourceManager.GetString(string.Format("{0}{1}", arrayName, "_TYPE_CAST"));
                // The type-cast resource is itself a format string whose {0} receives the instance
                // value that BasicConfiguration gives for AppendType.Non.
                typeCast = string.Format(typeCast, BasicConfiguration.ToInstanceValue(AppendType.Non));

                // The struct is named after the controller item with [] appended, so each child
                // yields its own item named like an array, e.g. 'Ctrl0[]'.
                StructGenerationItem controllerConfig = new StructGenerationItem(firstElem ? preComment : Environment.NewLine, postComment, qacMessage,
                    controller.Name + "[]", typeCast, 0, hasInstanceSetting, AppendType.Instance);

                foreach (var param in controller.Childs)
                {
                    // Add comments
                    int number = controller.Childs.IndexOf(param);
                    // number is the member's position among the controller's children, so a break
                    // line goes before every member except the first; 3 members give Index 0,
                    // Index 1 and Index 2 with 2 breaks between them.
                    if (number != 0)
                    {
                        controllerConfig.AddChild(new BreakLineGenerationItem(1));
                    }
                    else
                    {}

                    // Each member is built from the ' Index n ' text and the child's Value, with
                    // an empty string and null as the other two leading arguments.
                    controllerConfig.AddChild(new StructMemberGenerationItem(string.Format(" Index {0} ", number), string.Empty, null, 
                        param.Value, hasInstanceSetting, AppendType.Instance));
                }
                
                // Cleared after the first controller so that later structs take the line-break
                // pre-comment.
                firstElem = false;
                ret.Add(controllerConfig);
            }

            return ret;
        }

        /// <summary>
        /// A static helper that appends to the caller's list rather than returning a new one: first
        /// an optional comment item, then one define item per entry of paramList, in list order.
        /// </summary>
        public static void GenParamInformation(BaseIntermediateItem baseInter, 
            List<BaseGenerationItem> ret, List<string> paramList, string comment)
        {
            // A null or empty comment adds no comment item.
            if (!string.IsNullOrEmpty(comment))
            {
                ret.Add(new CommentGenerationItem(comment));
            }
            else
            {}

            // With a null baseInter only the comment is added, and no defines are produced.
            if (baseInter != null)
            {
                foreach (string param in paramList)
                {
                    // Every 'CAN_' in the parameter name is removed and the first child whose name
                    // contains the rest is taken, e.g. 'CAN_FOO' finds a child named 'CanFOO' or
                    // 'xFOOy'.
                    BaseIntermediateItem interItem = baseInter.Childs.Find(x => x.Name.Contains(param.Replace("CAN_", string.Empty)));
                    // A parameter with no matching child is still emitted, with an empty value.
                    string value = interItem == null ? string.Empty : interItem.Value;
                    // The define keeps the full original parameter name, 'CAN_' included.
                    ret.Add(new DefineGenerationItem(string.Empty, string.Empty, null, param, value, 0, true, false));
                }
            }
            else
            {}

        }
    }
}
