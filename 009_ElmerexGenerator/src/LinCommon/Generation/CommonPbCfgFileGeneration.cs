/*
 * Builds the LIN post-build configuration C source file as a series of generation items. Each
 * protected method is tagged with an ItemGeneration section and order and returns fixed resource
 * text, version parameters or generated structures. GenLinGlobalData does most of the work: it
 * creates one StructGenerationItem per configuration structure and feeds it the intermediate data,
 * the basic configuration, the QAC mapping from GetQacMapping and MemorySectionMapping.
 * MemorySectionMapping is read in two places: GenLinGlobalData uses it to skip section names, and
 * each structure builder receives it as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.LinCommon.MapName;
using Elmerex.Generator.LinCommon.Properties;
using Elmerex.Generator.LinCommon.Utils;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using AppendType = Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.AppendType;

namespace Elmerex.Generator.LinCommon.Generation
{
    /// <summary>
    /// Every member is virtual, so a derived generator can replace any section, the memory-section
    /// table or the QAC table without changing the others.
    /// </summary>
    public class CommonPbCfgFileGeneration : SourceFileGeneration
    {
        /// <summary>
        ///     Mapping from Memory section to data structure
        /// </summary>
        protected virtual Dictionary<string, List<string>> MemorySectionMapping { get; set; } = new Dictionary
            <string, List<string>>
        {
            {
                "DBTOC_DATA_UNSPECIFIED",
                new List<string> {Output.PostBuildTime.Lin_GaaConfiguration}
            },
            {
                "CONFIG_DATA_UNSPECIFIED",
                new List<string>
                {
                    Output.PostBuildTime.Lin_GaaChannelConfig,
                    Output.PostBuildTime.Lin_GaaRLIN3Properties
                }
            }
        };

        /// <summary>
        /// The output file name comes from CommonResources and the directory from the runtime
        /// configuration. Both are handed to the base class together with the logger and the three
        /// configuration objects that the generator methods later read through the inherited
        /// properties.
        /// </summary>
        public CommonPbCfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(CommonResources.LinPbCfgCFileName, runtimeConfiguration.SrcOutputDirectory, logger,
                basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // Sets the purpose text for the generated file, taken from the resources.
            Description = CommonResources.PurposeDescriptionPbCfgFile;
        }

        #region "7. QAC Warning Comments (optional)"

        /// <summary>
        /// Generate section #6: Input
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName._6_Input_Comment, SectionOrder = 6.0f)]
        protected virtual BaseGenerationItem GenInputSection()
        {
            // Returns the include block for section 6 unchanged from the resources; nothing in it
            // depends on the configuration.
            return new StringGenerationItem(CommonResources.INCLUDE_SECTION);
        }

        /// <summary>
        ///     Generate section #7: QAC Warning comment (Optional)
        /// </summary>
        /// <returns></returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName._7_QAC_Warning_Comments,
            SectionOrder = 7.0f)]
        protected virtual BaseGenerationItem GenerateQACWarning()
        {
            // Returns the fixed QAC warning text for section 7.
            return new StringGenerationItem(CommonResources.QACWarning);
        }

        #endregion

        #region "9. Section of CPU driver generation version check (optional)"

        ///<summary>
        ///     Generates code for version information of the post-build configuration file
        ///</summary>
        ///<returns> BaseGenerationItem[]</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName._9_Version_Infomation_Common_Confif,
            SectionOrder = 9.0f)]
        protected virtual BaseGenerationItem[] GenLinPbCfgVersionInfo()
        {
            // Collects the items of both version groups in output order, so the caller gets a
            // single flat array.
            var baseGenerationItems = new List<BaseGenerationItem>();
            // The interpolation only joins two literals, giving
            // "VERSION_INFORMATION_DATA/VERSION_INFORMATION_PBCFG". Both parameter groups below
            // are requested under this same path.
            var varAccessPath = $"{"VERSION_INFORMATION_DATA"}/{"VERSION_INFORMATION_PBCFG"}";

            //AR Version Info
            var arVerLst = new List<string>
            {
                "PBCFG_C_AR_RELEASE_MAJOR_VERSION",
                "PBCFG_C_AR_RELEASE_MINOR_VERSION",
                "PBCFG_C_AR_RELEASE_REVISION_VERSION"
            };
            // Adds the three AUTOSAR release parameters, major, minor and revision in that order,
            // under the AUTOSAR release comment.
            baseGenerationItems.AddRange(LinUtils.GenListOfParams(
                CommonResources.AUTOSAR_RELEASE_VERSION_COMMENT, arVerLst, varAccessPath));

            // A blank line keeps the AUTOSAR group visually apart from the file version group.
            baseGenerationItems.Add(new BreakLineGenerationItem());

            //WR File Version Info
            var fileVerLst = new List<string>
            {
                "PBCFG_C_SW_MAJOR_VERSION",
                "PBCFG_C_SW_MINOR_VERSION"
            };
            // Adds the two software version parameters under the file version comment; this group
            // has no revision entry.
            baseGenerationItems.AddRange(LinUtils.GenListOfParams(
                CommonResources.FILE_VERSION_INFO_COMMENT, fileVerLst, varAccessPath));

            // The array holds the AUTOSAR items, one break line, then the file version items.
            return baseGenerationItems.ToArray();
        }

        #endregion

        #region "11. Section of version check (optional)"

        /// <summary>
        ///     Generate the code vertify that current driver source version is consistent with version of files while generating.
        /// </summary>
        /// <returns></returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName._11_Section_Version_check_Optional,
                    SectionOrder = 12f)]
        protected virtual BaseGenerationItem GenVersionCheck()
        {
            // Emits the fixed version check text from the resources.
            return new StringGenerationItem(CommonResources.PbcfgVersionCheck);
        }

        #endregion

        #region "13. Section of global variable and function prototype declaration (optional)"

        /// <summary>
        ///     Generate the DefStaNoInitUnspec
        /// </summary>
        /// <returns></returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName._13_Section_of_gvar_and_funcproto,
            SectionOrder = 14.0f)]
        protected virtual BaseGenerationItem GenDefStaNoInitUnspec()
        {
            // The DefStaNoInitUnspec text is emitted as is, with no QAC mapping attached.
            BaseGenerationItem item = new StringGenerationItem(CommonResources.DefStaNoInitUnspec);
            return item;
        }

        /// <summary>
        ///     Generate the prototype Lin_GaaChannelRamData
        /// </summary>
        /// <returns></returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName._13_Section_of_gvar_and_funcproto,
            SectionOrder = 14.0f)]
        protected virtual BaseGenerationItem[] GenLinGaaChannelRamData()
        {
            var lstValue = new List<BaseGenerationItem>();

            // The pre-comment comes first so that it sits directly above the prototype in the
            // output.
            lstValue.Add(new CommentGenerationItem(CommonResources.Lin_GaaChannelRamData_PRE_COMMENT));
            // Pairs QAC message 1504 with the tag JV-01 for the channel RAM data prototype; the
            // same pair is used for the two configuration arrays in GetQacMapping.
            var dicQACMap1 = new Dictionary<string, string>
            {
                {"1504", "JV-01"}
            };
            lstValue.Add(new StringGenerationItem(CommonResources.LIN_GAACHANNEL_RAM_DATA_PROTOTYPE, dicQACMap1));

            // Returns the comment item followed by the prototype item.
            return lstValue.ToArray();
        }

        /// <summary>
        /// @decription: DefStoNoInitUnspec
        /// </summary>
        /// <returns></returns>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName._13_Section_of_gvar_and_funcproto,
            SectionOrder = 14.0f)]
        protected virtual BaseGenerationItem GenDefStoNoInitUnspec()
        {
            // Pads with 120 minus the INCLUDE_MEMMAP length minus 1 spaces; a 19-character include
            // text gives 100 spaces. The width depends on INCLUDE_MEMMAP's length, not on
            // DefStoNoInitUnspec's. An include text of 120 characters or more makes the count
            // negative, and the string constructor then throws.
            var multilSpace = new string(' ', 120 - CommonResources.INCLUDE_MEMMAP.Length - 1);
            // The padded text carries QAC message 5087 with tag JV-01, the same pair GetQacMapping
            // gives the memory-section start and stop markers.
            BaseGenerationItem gaaChannelRamData = new StringGenerationItem(CommonResources.DefStoNoInitUnspec + multilSpace,
                new Dictionary<string, string> {{"5087", "JV-01"}});
            return gaaChannelRamData;
        }

        /// <summary>
        ///     Generate the structure of post-build config
        /// </summary>
        /// <returns></returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName._13_Section_of_gvar_and_funcproto,
            SectionOrder = 14.0f)]
        protected virtual BaseGenerationItem[] GenLinGlobalData()
        {
            var lstValue = new List<BaseGenerationItem>();
            // The three structure names are the ones that appear as values in
            // MemorySectionMapping, so each generated structure has a section to belong to. The
            // two section names are listed too, but only so the loop can skip them.
            var dicVariableSupplier = new Dictionary<string, string>
            {
                {Output.PostBuildTime.Lin_GaaConfiguration, Output.PostBuildTime.Lin_GaaConfiguration},
                {Output.PostBuildTime.Lin_GaaChannelConfig, Output.PostBuildTime.Lin_GaaChannelConfig},
                {Output.PostBuildTime.Lin_GaaRLIN3Properties, Output.PostBuildTime.Lin_GaaRLIN3Properties},
                {"DBTOC_DATA_UNSPECIFIED", "DBTOC_DATA_UNSPECIFIED"},
                {"CONFIG_DATA_UNSPECIFIED", "CONFIG_DATA_UNSPECIFIED"}
            };
            // One structure is emitted per structure entry, in the order the dictionary gives them
            // back. Key and value are the same, so the intermediate-data path and the generated C
            // name always match. The two memory-section entries name sections, not structures,
            // and are skipped.
            foreach (var variableSupplier in dicVariableSupplier)
            {
                // Any key that a derived class adds to MemorySectionMapping is skipped here as
                // well, even if it also appears in this dictionary.
                if (MemorySectionMapping.ContainsKey(variableSupplier.Key))
                {
                    continue;
                }
                var structTypeBuilder = new StructGenerationItem();
                var structType = variableSupplier.Value;
                // Looks up the resource named after the structure plus "_PRE_COMMENT"; if no such
                // resource exists, ResourceManager returns null and the builder receives a null
                // pre-comment.
                var preComment = CommonResources.ResourceManager.GetString($"{variableSupplier.Value}_PRE_COMMENT");
                // Every structure in this file is generated with the same const qualifier.
                var varQualifier = CommonResources.Lin_QualifierConst;
                // The structure name is also its path in the intermediate data.
                var intData = IntermediateData.GetItemByPath(variableSupplier.Key);
                structTypeBuilder.data = intData;
                structTypeBuilder.basicConfig = BasicConfiguration;
                // GetQacMapping builds a new dictionary on each call, so every structure builder
                // gets its own copy.
                structTypeBuilder.qacMapping = GetQacMapping();
                // The builder receives the full section table together with the memory-map include
                // text, so it can place its structure within its section.
                structTypeBuilder.memorySectionMapping = MemorySectionMapping;
                structTypeBuilder.includeMemMap = CommonResources.INCLUDE_MEMMAP;
                // The builder's output is appended in loop order, so the structures appear in the
                // order the loop reaches them.
                lstValue.AddRange(structTypeBuilder.GenStructure(structType, varQualifier, preComment));
            }

            // Returns the items of all generated structures as one flat array.
            return lstValue.ToArray();
        }

        /// <summary>
        ///     Return mapping from variable name to QAC Map in post-build configuration file
        /// </summary>
        /// <returns></returns>
        protected virtual Dictionary<string, Dictionary<string, string>> GetQacMapping()
        {
            // Keys are pointer member names, whole configuration arrays, or a section name
            // followed by "StartSec" or "StopSec". The last four keys are built from the same two
            // section names as MemorySectionMapping. Each value maps QAC message numbers to tags.
            var dicQACMapping = new Dictionary<string, Dictionary<string, string>>()
            {
                // Arr_ChannelConfig
                {
                    Output.PostBuildTime.pFirstChannel,
                    new Dictionary<string, string>
                    {
                        {"0315", "JV-01"}
                    }
                },
                // GaaRLIN3PropertiesUnspecified
                {
                    Output.PostBuildTime.pRLIN3Properties,
                    new Dictionary<string, string>
                    {
                        {"0315", "JV-01"}
                    }
                },
                // Arr_FRAME_VARIABLES
                {
                    Output.PostBuildTime.pFrameVariables,
                    new Dictionary<string, string>
                    {
                        {"0315", "JV-01"}
                    }
                },
                // GaaLN3ChanlBaseAddressLst
                {
                    Output.PostBuildTime.pLn3ChanlBaseAddress,
                    new Dictionary<string, string>
                    {
                        {"0306, 3432", "JV-01, JV-01"}
                    }
                },
                // GpIntTxEicRegArr
                {
                    Output.PostBuildTime.pLin3IntTxEicReg,
                    new Dictionary<string, string>
                    {
                        {"0306, 3432", "JV-01, JV-01"}
                    }
                },
                // GpIntRxEicReg
                {
                    Output.PostBuildTime.pLin3IntRxEicReg,
                    new Dictionary<string, string>
                    {
                        {"0306, 3432", "JV-01, JV-01"}
                    }
                },
                // GpIntStEicRegArr
                {
                    Output.PostBuildTime.pLin3IntStEicReg,
                    new Dictionary<string, string>
                    {
                        {"0306, 3432", "JV-01, JV-01"}
                    }
                },
                // GpIntMuxAddrTxRxStaus
                {
                    Output.PostBuildTime.pLin3IntMuxAddress,
                    new Dictionary<string, string>
                    {
                        {"0306, 3432", "JV-01, JV-01"}
                    }
                },
                {
                    Output.PostBuildTime.Lin_GaaChannelConfig,
                    new Dictionary<string, string>
                    {
                        {"1504", "JV-01"}
                    }
                },
                {
                    Output.PostBuildTime.Lin_GaaRLIN3Properties,
                    new Dictionary<string, string>
                    {
                        {"1504", "JV-01"}
                    }
                },
                {
                    "DBTOC_DATA_UNSPECIFIEDStartSec",
                    new Dictionary<string, string>
                    {
                        {"5087", "JV-01"}
                    }
                },
                {
                    "DBTOC_DATA_UNSPECIFIEDStopSec",
                    new Dictionary<string, string>
                    {
                        {"5087", "JV-01"}
                    }
                },
                {
                    "CONFIG_DATA_UNSPECIFIEDStartSec",
                    new Dictionary<string, string>
                    {
                        {"5087", "JV-01"}
                    }
                },
                {
                    "CONFIG_DATA_UNSPECIFIEDStopSec",
                    new Dictionary<string, string>
                    {
                        {"5087", "JV-01"}
                    }
                }
            };

            // A new dictionary is returned on every call, so a caller can change it without
            // affecting other structures or later calls.
            return dicQACMapping;
        }

        #endregion
    }
}
