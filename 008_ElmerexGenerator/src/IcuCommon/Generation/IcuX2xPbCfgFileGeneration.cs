/*
 * Builds the generation items for the Icu post-build configuration source file: the version
 * macros, a coding-rule block, the specific include, the version check, the RAM buffers, the
 * hardware function-pointer table and the global configuration structures. Each method tagged with
 * ItemGeneration reads nodes from the intermediate data tree and returns the items for its
 * section. Private helpers wrap declarations in START/STOP memory-section defines, each followed
 * by a MemMap include. The lookup tables in the virtual properties have no initializer here, so
 * they must be set before RAM and global-data generation, which index or iterate them directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.IcuCommon.MapName;
using Elmerex.Generator.IcuCommon.Properties;
using Elmerex.Generator.IcuCommon.Utilities;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.IcuCommon.Generation
{
    /// <summary>
    /// Source File Generation for Icu_Pbcfg
    /// </summary>
    public class IcuX2xPbCfgFileGeneration : SourceFileGeneration
    {
        #region Protected Fields

        /// <summary>
        /// Keyed by RAM buffer name. createRamAllocation reads only the first key of the inner
        /// dictionary, as the element type, and its first value, as whether the 1504 justification
        /// is attached. An empty inner dictionary gives a null type and false.
        /// </summary>
        protected virtual Dictionary<string, Dictionary<string, bool>> listGlobalDataWithQac
        {
            get; set;
        }
        /// <summary>
        /// Each key is an intermediate-data path and each value is the structure name that
        /// GenIcuGlobalData generates from that path. The value also forms the resource key for the
        /// structure's comment.
        /// </summary>
        protected virtual Dictionary<string, string> database
        {
            get; set;
        }
        /// <summary>
        /// Not read in this class; GenIcuGlobalData hands it unchanged to each structure item it
        /// builds.
        /// </summary>
        protected virtual Dictionary<string, List<string>> MemorySectionMapping
        {
            get; set;
        }
        /// <summary>
        /// Like MemorySectionMapping, this is only passed through to the structure items created in
        /// GenIcuGlobalData.
        /// </summary>
        protected virtual Dictionary<string, Dictionary<string, string>> QACMapping
        {
            get; set;
        }

        #endregion Protected Fields

        #region Virtual Method

        /// <summary>
        /// Gives the text for the Section 7 coding-rule block; here it returns null, so the block's
        /// string item has no text unless a subclass overrides this.
        /// </summary>
        protected virtual string getCodingRuleWarning()
        {
            return null;
        }

        #endregion Virtual Method

        #region *** Constructor ***

        /// <summary>
        /// Resolves the logger, basic, runtime and intermediate-data services from the object
        /// factory and chains to the explicit constructor.
        /// </summary>
        protected IcuX2xPbCfgFileGeneration()
            : this(ObjectFactory.GetInstance<ILogger>(),
                   ObjectFactory.GetInstance<IBasicConfiguration>(),
                   ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                   ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Path of the channel RAM node under the RAM allocation container; overriding it changes
        /// which child GenIcuGaaChannelRamData reads.
        /// </summary>
        protected virtual string IcuGaaHwIpChannelRamDataName
        {
            get; set;
        } = CDFDesign.IcuGaaChannelRamData;

        /// <summary>
        /// Path of the signal-measure RAM node, read by GenIcuGaaChannelRamData in the same way as
        /// the channel path.
        /// </summary>
        protected virtual string IcuGaaHwIpSignalMeasureRamDataName
        {
            get; set;
        } = CDFDesign.IcuGaaSignalMeasureRamData;

        /// <summary>
        /// The output file name is the Icu_PBCfg resource, and it is written to the runtime source
        /// output directory.
        /// </summary>
        protected IcuX2xPbCfgFileGeneration(ILogger Logger,
                                            IBasicConfiguration BasicConfiguration,
                                            IRuntimeConfiguration runtimeConfiguration,
                                            IIntermediateData IntermediateData)
            : base(IcuResources.Icu_PBCfg,
                   runtimeConfiguration.SrcOutputDirectory,
                   Logger,
                   BasicConfiguration,
                   runtimeConfiguration,
                   IntermediateData)
        {
            Description = IcuResources.IcuPbCfgDescription;
        }

        #endregion

        #region Section 8: Name Isolation

        //Behaviour: If the autosar release version setting is enabled, the below generation is applied.
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section8)]
        protected virtual BaseGenerationItem[] GenAutosarReleaseVersion()
        {
            // Emits the three AUTOSAR release macros, then a blank line, then the two software
            // version macros, all read from the Pbcfg node under the version information
            // container.
            var returnData = new List<BaseGenerationItem>();
            var versionValueInIntermediate = this.IntermediateData.GetItemByPath(IcuMapCommon.GetVersionInformation).GetItemByPath(IcuMapCommon.VersionInformationPbcfg);
            var listParameterAutosarRelease = new List<string>()
            {
                CDFDesign.IcuPbcfgCArReleaseMajorVersion,
                CDFDesign.IcuPbcfgCArReleaseMinorVersion,
                CDFDesign.IcuPbcfgCArReleaseRevisionVersion
            };
            var listParameterSWRelease = new List<string>()
            {
                CDFDesign.IcuPbcfgCSwMajorVersion,
                CDFDesign.IcuPbcfgCSwMinorVersion
            };
            // Each group's comment is looked up as "<first macro of the group>_COMMENT";
            // ResourceManager.GetString returns null if no such resource exists.
            IcuX2xUtilities.GenParamInformation(versionValueInIntermediate, returnData, listParameterAutosarRelease, IcuResources.ResourceManager.GetString($"{CDFDesign.IcuPbcfgCArReleaseMajorVersion}_COMMENT"));
            returnData.Add(new BreakLineGenerationItem());
            IcuX2xUtilities.GenParamInformation(versionValueInIntermediate, returnData, listParameterSWRelease, IcuResources.ResourceManager.GetString($"{CDFDesign.IcuPbcfgCSwMajorVersion}_COMMENT"));
            return returnData.ToArray();
        }

        #endregion

        #region Section 7: Coding Rule Section

        //Behaviour: IF the parent container has child(ren), the section will be generated.
        //           An array will be generated with the item set defined in this item set
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section7)]
        protected virtual BaseGenerationItem GenIcuCodingRuleSection()
        {
            // Wraps whatever getCodingRuleWarning returns, with no QAC message.
            return new StringGenerationItem(getCodingRuleWarning(), null);
        }

        #endregion

        #region Section 6_5: Include Specific

        //Behaviour: Always Library shall not use this template            
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section6, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenIcuIncludeSection()
        {
            // Copies the value of the specific-include node into the output as it stands.
            var includeValue = IntermediateData.GetItemByPath(IcuMapCommon.IcuIncludeHeaderSpecific).Value;
            return new StringGenerationItem(includeValue, null);
        }

        #endregion

        #region Section 11

        //Behaviour: VERSION_CHECK is applied when [CDD]
        [NewLine(GenAppNoteConstants.LINE_ONE)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section11, SectionOrder = 0)]
        protected override BaseGenerationItem[] GenVERSION_CHECK()
        {
            // Passes the file name with its instance suffix, then five pairs of macros. Each pair
            // sets the types header macro beside this file's macro for AUTOSAR major, minor and
            // revision, then software major and minor, eleven arguments in total.
            return new BaseGenerationItem[]
            {
                new StringGenerationItem(
                    string.Format(
                        IcuResources.VERSION_CHECK,
                        BasicConfiguration.AppendInstanceToFileName(IcuResources.Icu_PBCfg),
                        BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuPbTypesArReleaseMajorVersion, AppendType.NoDriverIndex),
                        BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuPbcfgCArReleaseMajorVersion, AppendType.NoDriverIndex),
                        BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuPbTypesArReleaseMinorVersion, AppendType.NoDriverIndex),
                        BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuPbcfgCArReleaseMinorVersion, AppendType.NoDriverIndex),
                        BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuPbTypesArReleaseRevisionVersion, AppendType.NoDriverIndex),
                        BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuPbcfgCArReleaseRevisionVersion, AppendType.NoDriverIndex),
                        BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuPbTypesSwMajorVersion, AppendType.NoDriverIndex),
                        BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuPbcfgCSwMajorVersion, AppendType.NoDriverIndex),
                        BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuPbTypesSwMinorVersion, AppendType.NoDriverIndex),
                        BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuPbcfgCSwMinorVersion, AppendType.NoDriverIndex)),
                    null)
            };
        }

        #endregion

        #region Function Pointer Table
        /// <summary>
        /// Builds the hardware function-pointer array inside a CONFIG_DATA_UNSPECIFIED START/STOP
        /// pair. The pair is emitted even when the intermediate node is missing or has no children;
        /// then only the markers and includes appear.
        /// </summary>
        private List<BaseGenerationItem> genFunctionPointerTable(string structComment,
                                                                 string arrayName,
                                                                 string qualifier,
                                                                 string memClass,
                                                                 string arrayItemNum = "")
        {
            var listGenerationItems = new List<BaseGenerationItem>();
            // When arrayItemNum keeps its default empty string, the name has empty brackets, e.g.
            // "Name[]", so the element count is left to the initializer.
            var variableName = $"{arrayName}[{arrayItemNum}]";
            var moduleName = BasicConfiguration.ModuleName;
            var arrayStruct = IntermediateData.GetItemByPath(CDFDesign.IcuGaaHwDepFunc);
            var qacTwo = new Dictionary<string, string>
            {
                { IcuMapCommon.QacCode5087,  IcuMapCommon.QacJV01 }
            };
            // The module name is upper-cased, so a module named Icu gives
            // ICU_START_SEC_CONFIG_DATA_UNSPECIFIED.
            var startHeaderMessage = $"{BasicConfiguration.ModuleName.ToUpper()}_START_SEC_CONFIG_DATA_UNSPECIFIED";
            listGenerationItems.AddRange(createIncludeWithDefine(startHeaderMessage, qacTwo));
            var qacData = new Dictionary<string, string>
            {
                { IcuResources.Qac1531, IcuResources.JustQac1531 },
                { IcuResources.Qac3408, IcuResources.JustQac3408}
            };
            // The array is declared only when the node exists and has at least one child entry.
            if (arrayStruct != null && arrayStruct.Childs.Count > 0)
            {
                var convertedQualifier = BasicConfiguration.AppendInstanceToMacro(arrayStruct.Value, AppendType.InstanceOnly);
                var convertedMemclass = BasicConfiguration.AppendInstanceToMacro(memClass, AppendType.NoDriverIndex);
                var convertedModuleNameConfig = BasicConfiguration.AppendInstanceToMacro($"{moduleName.ToUpper()}_CONFIG_DATA", AppendType.NoDriverIndex);
                // Produces e.g. "P2CONST(<node value with instance>, <memClass>,
                // <MODULE>_CONFIG_DATA)". The node's own value supplies the pointed-to type.
                var type = $"{qualifier}({convertedQualifier}, {convertedMemclass}, {convertedModuleNameConfig})";
                var structGeneration = new StructGenerationItem(structComment,
                                                            string.Empty,
                                                            qacData,
                                                            variableName,
                                                            type,
                                                            0,
                                                            true,
                                                            AppendType.InstanceOnly);
                // Children are added in intermediate-data order, so the table entries follow that
                // order.
                foreach(var child in arrayStruct.Childs)
                {
                    structGeneration.AddChild(genFieldInArray(child));
                }
                listGenerationItems.Add(structGeneration);
            }
            var endHeaderMessage = $"{BasicConfiguration.ModuleName.ToUpper()}_STOP_SEC_CONFIG_DATA_UNSPECIFIED";
            listGenerationItems.AddRange(createIncludeWithDefine(endHeaderMessage, qacTwo));
            return listGenerationItems;
        }

        /// <summary>
        /// Turns one function-table entry into a struct member; an entry whose value is null or
        /// empty becomes a blank line instead, so it contributes no initializer.
        /// </summary>
        private BaseGenerationItem genFieldInArray(BaseIntermediateItem item)
        {
            BaseGenerationItem returnData = null;
            var value = item.Value;
            if (!string.IsNullOrEmpty(value))
            {
                returnData = new StructMemberGenerationItem(item.Name,
                                                        string.Empty,
                                                        null,
                                                        value,
                                                        true,
                                                        AppendType.InstanceOnly);
            }
            else
            {
                returnData = new BreakLineGenerationItem();
            }
            return returnData;
        }
        #endregion
        #region Section 13: Ram Data

        /// <summary>
        /// Declares the four no-init RAM buffers: channel and signal-measure, then timestamp and
        /// edge-count.
        /// </summary>
        [NewLine(GenAppNoteConstants.LINE_ONE)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section13, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenIcuGaaChannelRamData()
        {
            var returnData = new List<BaseGenerationItem>();
            // All four buffers are looked up under the same RAM allocation container. Each result
            // goes to createRamAllocation, which reads its Name at once.
            var ramAllocation = IntermediateData.GetItemByPath(IcuMapCommon.RamAllocation);
            var icuChannelRamData = ramAllocation.GetItemByPath(IcuGaaHwIpChannelRamDataName);
            var icuSignalRamData = ramAllocation.GetItemByPath(IcuGaaHwIpSignalMeasureRamDataName);
            var icuGaaTimestampRamData = ramAllocation.GetItemByPath(CDFDesign.IcuGaaTimestampRamData);
            var icuGaaEdgeCountRamData = ramAllocation.GetItemByPath(CDFDesign.IcuGaaEdgeCountRamData);

            // This opening marker is written with no QAC message, while the matching stop marker
            // and the second pair carry the 5087 justification.
            var globalData = $"{BasicConfiguration.ModuleName.ToUpper()}_START_SEC_{IcuMapCommon.VarNoInitUnspecified}";
            var qac = new Dictionary<string, string>()
            {
                { IcuMapCommon.QacCode5087 , IcuMapCommon.QacJV01 }
            };
            // Order matters: the channel and signal buffers sit between one START/STOP pair for
            // the no-init section, and the timestamp and edge-count buffers sit between a second
            // pair. Each buffer lands in the section whose markers enclose it, so a call moved
            // outside its pair changes its placement.
            returnData.AddRange(createIncludeWithDefine(globalData));
            // The channel buffer comment text becomes part of "RAM Allocation of ... data".
            returnData.AddRange(
                createRamAllocation(icuChannelRamData, IcuResources.Icu_GaaChannelRamData_COMMENT));
            returnData.AddRange(
                createRamAllocation(icuSignalRamData, IcuResources.Icu_GaaSignalMeasureRamData_COMMENT));
            var stopHeaderChannelRamData = BasicConfiguration.ModuleName.ToUpper() + "_STOP_SEC_" + IcuMapCommon.VarNoInitUnspecified;
            returnData.AddRange(createIncludeWithDefine(stopHeaderChannelRamData, qac));
            // This start marker repeats the text of the one just closed, with the QAC
            // justification attached to its include.
            var startVarNotInitUnSpec = BasicConfiguration.ModuleName.ToUpper() + "_START_SEC_" + IcuMapCommon.VarNoInitUnspecified;
            returnData.AddRange(createIncludeWithDefine(startVarNotInitUnSpec, qac));
            returnData.AddRange(
                createRamAllocation(icuGaaTimestampRamData, IcuResources.Icu_GaaTimestampRamData_COMMENT));
            returnData.AddRange(
                createRamAllocation(icuGaaEdgeCountRamData, IcuResources.Icu_GaaEdgeCountRamData_COMMENT));
            var stopHeaderVarNotInitUnSpec = $"{BasicConfiguration.ModuleName.ToUpper()}_STOP_SEC_{IcuMapCommon.VarNoInitUnspecified}";
            returnData.AddRange(createIncludeWithDefine(stopHeaderVarNotInitUnSpec, qac));
            return returnData.ToArray();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section13, SectionOrder = 7)]
        protected virtual BaseGenerationItem[] GenIcuGaaHwFunc()
        {
            var returnData = new List<BaseGenerationItem>();
            // The trailing markers echo the template placeholders each local fills.
            var arrayName = CDFDesign.IcuGaaHwDepFunc;//$ID
            var comment = IcuResources.ResourceManager.GetString($"{arrayName}_COMMENT");//$GUI_COMMENT
            var qualifier = IcuTypeCommon.P2CONST;//$QUALIFIER
            var memId = IcuTypeCommon.ICU_VAR_INIT;//$MEMCLASS
            // No element count is passed, so the table is declared with empty brackets.
            returnData.AddRange(genFunctionPointerTable(comment, arrayName, qualifier, memId));
            return returnData.ToArray();
        }

        [NewLine(GenAppNoteConstants.LINE_ONE)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section13, SectionOrder = 8)]
        protected virtual BaseGenerationItem[] GenIcuGlobalData()
        {
            var returnListGenerationItems = new List<BaseGenerationItem>();
            // One structure is generated per database entry. Iteration follows the dictionary's
            // enumeration order, which sets the order of the structures in the file.
            foreach (var item in database)
            {
                // Created with empty name, type and comment; the real name, memory class and
                // comment are passed to GenStructure below.
                var globalData = new StructGenerationItem(string.Empty, string.Empty, null, string.Empty, string.Empty, 0, true, AppendType.InstanceOnly);
                var guiComment = IcuResources.ResourceManager.GetString($"{item.Value}_COMMENT");
                var memClass = IcuTypeCommon.CONST;
                var intermediateData = IntermediateData.GetItemByPath(item.Key);

                    // These settings are assigned before GenStructure is called on the same
                    // object. The include text matches the one createIncludeWithDefine writes.
                    globalData.data = intermediateData;
                    globalData.basicConfig = BasicConfiguration;
                    globalData.qacMapping = QACMapping;
                    globalData.memorySectionMapping = MemorySectionMapping;
                    globalData.includeMemMap = $"{IcuMapCommon.Include} " + $"\"{BasicConfiguration.AppendInstanceToFileName(IcuResources.IcuMemMap)}\"";

                // skipArraySize is true and the qualifier is empty, with CONST as memory class for
                // every structure.
                returnListGenerationItems.AddRange(globalData.GenStructure(item.Value, memClass, guiComment,
                                                                           QualifierName: string.Empty, skipArraySize: true));
            }
            return returnListGenerationItems.ToArray();
        }

        #endregion Section 13: Ram Data


        #region Helper methods
        /// <summary>
        /// Declares one volatile no-init RAM array from an intermediate node. Its Name is the array
        /// name and its Value the element count; the name must be a key in listGlobalDataWithQac,
        /// or the indexer throws KeyNotFoundException.
        /// </summary>
        private BaseGenerationItem[] createRamAllocation(BaseIntermediateItem intermediateData, string comment)
        {
            var listGenerationItem = new List<BaseGenerationItem>();
            var name = intermediateData.Name;
            var value = intermediateData.Value;
            // Every buffer gets this heading comment, whichever branch runs below.
            listGenerationItem.Add(new CommentGenerationItem($"RAM Allocation of {comment} data"));
            var qac = new Dictionary<string, string>()
            {
                        { IcuResources.Qac1504, IcuResources.JustQac1504 }
            };
            var requiredQac = listGlobalDataWithQac[name].Values.FirstOrDefault();
            var qualifier = listGlobalDataWithQac[name].Keys.FirstOrDefault();
            qualifier = BasicConfiguration.AppendInstanceToMacro(qualifier, AppendType.InstanceOnly);//Create instance.
            var memClass = BasicConfiguration.AppendInstanceToMacro(IcuTypeCommon.ICU_VAR_NO_INIT, AppendType.NoDriverIndex);
            // Non-empty value with the flag set: declaration with the 1504 justification, e.g.
            // name X and value 4 give "X[4]".
            if (!string.IsNullOrEmpty(value) && requiredQac)
            {
                listGenerationItem.Add(new VariableGenerationItem(
                    comment: string.Empty,
                    indent: string.Empty,
                    qacMessage: qac,
                    typeName: $"volatile VAR({qualifier}, {memClass})",
                    variableName: $"{name}[{value}]",
                    value: null,
                    appendNewLine: true,
                    isAppendSemiColon: false,
                    appendType: AppendType.InstanceOnly));
            }
            else if (!string.IsNullOrEmpty(value) && !requiredQac)
            {
                // Same declaration with the flag false, so no QAC message is attached.
                listGenerationItem.Add(new VariableGenerationItem(
                    comment: string.Empty,
                    indent: string.Empty,
                    qacMessage: null,
                    typeName: $"volatile VAR({qualifier}, {memClass})",
                    variableName: $"{name}[{value}]",
                    value: null,
                    appendNewLine: true,
                    isAppendSemiColon: false,
                    appendType: AppendType.InstanceOnly));
            }
            else
            {
                // Empty or null count: no array is declared, and the declaration is written as a
                // comment with empty brackets and the name passed through AppendInstanceToMacro.
                listGenerationItem.Add(new CommentGenerationItem($"volatile VAR({qualifier}, {memClass}) {BasicConfiguration.AppendInstanceToMacro(name, AppendType.NoDriverIndex)}[];"));
            }
            // A blank line follows each buffer to separate consecutive declarations.
            listGenerationItem.Add(new BreakLineGenerationItem());
            return listGenerationItem.ToArray();
        }

        /// <summary>
        /// Emits a memory-section define and then the MemMap include. Any QAC message is attached
        /// to the include line, never to the define.
        /// </summary>
        private BaseGenerationItem[] createIncludeWithDefine(string defineText, Dictionary<string, string> qacMessage = null)
        {
            return new BaseGenerationItem[]
                {
                    new DefineGenerationItem(
                        comment: string.Empty,
                        indent: string.Empty,
                        qacMessage: null,
                        defineText: defineText,
                        value:string.Empty,
                        tabCount: 0,
                        appendNewLine: true,
                        isAppendSemiColon: false,
                        appendType: AppendType.NoDriverIndex
                    ),
                    new StringGenerationItem($"{IcuMapCommon.Include} " + $"\"{BasicConfiguration.AppendInstanceToFileName(IcuResources.IcuMemMap)}\"", qacMessage)
                };
        }
        #endregion
    }
}
