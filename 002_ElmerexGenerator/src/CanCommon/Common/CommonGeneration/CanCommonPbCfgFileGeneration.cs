namespace Elmerex.Generator.CanCommon.Common.CommonGeneration
{
    using Elmerex.Generator.CanCommon.Common.Util;
    using Elmerex.Generator.CanCommon.Properties;
    using Elmerex.Generator.MCALConfGen.Business.Generation;
    using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
    using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
    using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
    using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
    using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>This class handle the generation of Can_PBcfg.c file</summary>
    public class CanCommonPbCfgFileGeneration : SourceFileGeneration
    {
        /// <summary>Initializes a new instance of the <see cref="CanCommonPbCfgFileGeneration"/> class</summary>
        /// <remarks>Empty constructor for mandatory InversionOfcontrol</remarks>
        protected CanCommonPbCfgFileGeneration() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IRuntimeConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>Initializes a new instance of the class <see cref="CanCommonPbCfgFileGeneration"/> class</summary>
        /// <param name="logger">ILogger instance</param>
        /// <param name="basicConfiguration">IBasicConfiguration instance</param>
        /// <param name="runtimeConfiguration">IRuntimeConfiguration instance</param>
        /// <param name="intermediateData">IIntermediateData instance</param>
        protected CanCommonPbCfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData) : base("Can_PBcfg.c", runtimeConfiguration.SrcOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            this.Description = CanResources.PostBuild;
        }

        /// <summary>This method will generate the Include Section in the Can_PBcfg.c file.</summary>
        /// <returns>Instance of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.INCLUDE, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenIncludeSection()
        {
            return new StringGenerationItem(string.Format(CanResources.PBCFG_INCLUDE_SECTION,
                             this.BasicConfiguration.ToInstanceValue(AppendType.INCLUDE_VERSION_APPEND))
                             , null);
        }

        /// <summary>This method will generate the Misra comment in the Can_PBcfg.c file.</summary>
        /// <returns>Instance of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.MISRA_COMMENTS, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenMisraSection()
        {
            return new StringGenerationItem(CanResources.PbCfg_Misra, null);
        }

        /// <summary>This method will generate the version information of Can_PBcfg.c file.</summary>
        /// <returns>An array of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VERSION_INFO, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenVersionInfo()
        {
            List<BaseGenerationItem> lstItems = new List<BaseGenerationItem>();
            BaseIntermediateItem intInterDataLt = this.IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA");
            BaseIntermediateItem intLt = intInterDataLt.GetItemByPath("VERSION_INFORMATION_PBCFG");
            List<string> lstParams = new List<string> { "CAN_PBCFG_C_AR_RELEASE_MAJOR_VERSION", "CAN_PBCFG_C_AR_RELEASE_MINOR_VERSION", "CAN_PBCFG_C_AR_RELEASE_REVISION_VERSION" , "CAN_PBCFG_C_SW_MAJOR_VERSION","CAN_PBCFG_C_SW_MINOR_VERSION"};
            GenerationCommonUtils.GenParamInformation(intLt, lstItems, lstParams, string.Empty);
            return lstItems.ToArray();
        }

        /// <summary>This method will generate the version check macro in Can_PBcfg.c file.</summary>
        /// <returns>An instance of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VERSION_CHECK, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenVersionCheck()
        {
            return new StringGenerationItem(string.Format(CanResources.PBCFG_VERSION_CHECK, this.BasicConfiguration.ToInstanceValue(AppendType.FILE_NAME_APPEND),
                              this.BasicConfiguration.AppendInstanceToFileName("Can_PBcfg.c")), null);
        }

        /// <summary>This method will generate the pre compile structures in Can_PBcfg.c file.</summary>
        /// <returns>An instance of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.LT_STRUCTURE, SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenPbCan_GaaTMIEConfig()
        {
            // The key/value pair travels only with the closing marker text.
            Dictionary<string, string> entryOrder = new Dictionary<string, string>() { { "5087", "JV-01" } };
            // Pads the closing include to a width of 120 characters, less one. The padding count
            // goes negative, and the constructor throws, once the include line exceeds 119
            // characters.
            string strSpaceBetweenLines = new string(' ', 120 - string.Format("#include \"Can{0}_MemMap.h\"",
                this.BasicConfiguration.ToInstanceValue(AppendType.INCLUDE_VERSION_APPEND)).Length - 1);
            List<BaseGenerationItem> lstItems = new List<BaseGenerationItem>();
            StringBuilder builder = new StringBuilder();
            StringBuilder builderEnd = new StringBuilder();
            BaseGenerationItem genStringItemStart = null;
            BaseGenerationItem genStringItemEnd = null;
            List<BaseGenerationItem> genStringListGAFL = new List<BaseGenerationItem>();
            List<BaseGenerationItem> genStringListTMIE = new List<BaseGenerationItem>();
            GenerationCommonUtils objCommUtils = new GenerationCommonUtils();
            // Building the Start and Stop MemMap
            builder.Append(string.Format("#define CAN{0}_START_SEC_DBTOC_DATA_UNSPECIFIED",
          this.BasicConfiguration.ToInstanceValue(AppendType.FILE_NAME_APPEND)) + Environment.NewLine);
            builder.Append(string.Format("#include \"Can{0}_MemMap.h\"", this.BasicConfiguration.ToInstanceValue(AppendType.INCLUDE_VERSION_APPEND))
                                                                              + Environment.NewLine + Environment.NewLine);
            genStringItemStart = new StringGenerationItem(builder.ToString(), null);
            lstItems.Add(genStringItemStart);
            // Calling Utility function to generate the array having Mapping
            genStringListGAFL = objCommUtils.GenPrimitiveArray("Can_GaaGAFLCFGConfig", null, true);
            lstItems.AddRange(genStringListGAFL.ToArray());
            // Calling Utility function to generate the array having Mapping
            genStringListTMIE = objCommUtils.GenPrimitiveArray("Can_GaaTMIEConfig", null, true);
            lstItems.AddRange(genStringListTMIE.ToArray());
            builderEnd.Append(string.Format("#define CAN{0}_STOP_SEC_DBTOC_DATA_UNSPECIFIED",
          this.BasicConfiguration.ToInstanceValue(AppendType.FILE_NAME_APPEND)) + Environment.NewLine);
            builderEnd.Append(string.Format("#include \"Can{0}_MemMap.h\"", this.BasicConfiguration.ToInstanceValue(AppendType.INCLUDE_VERSION_APPEND))
                                                                              + strSpaceBetweenLines);
            genStringItemEnd = new StringGenerationItem(builderEnd.ToString(), entryOrder);
            lstItems.Add(genStringItemEnd);
            return lstItems.ToArray();
        }

        /// <summary>This method will generate the structure array by calling generic method</summary>
        /// <returns>An array of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.LT_STRUCTURE, SectionOrder = 3)]
        protected virtual BaseGenerationItem[] GenGlobalDataTypes()
        {
            GenerationCommonUtils objCommUtils = new GenerationCommonUtils();
            List<BaseGenerationItem> lstItems = new List<BaseGenerationItem>();
            Dictionary<string, string> arrayMapping = new Dictionary<string, string>();
            //Adding Baudrate configurations
            foreach (var baudrateStrut in this.IntermediateData.GetItemByPath("Can_GaaBaudrateConfig").Childs)
            {
                arrayMapping.Add(string.Format("{0}/{1}", "Can_GaaBaudrateConfig", baudrateStrut.Name), baudrateStrut.Name);
            }
            //Adding Others configurations
			arrayMapping.Add(string.Format("{0}/", "Can_GaaControllerPBConfig") + string.Format("{0}", "Can_GaaControllerPBConfig0") ,"Can_GaaControllerPBConfig0");
arrayMapping.Add(string.Format("{0}/{1}", "Can_GaaHohConfig", "Can_GaaHohConfig0") ,"Can_GaaHohConfig0");
arrayMapping.Add(string.Format("{0}/{1}", "Can_GaaFilterConfig", "Can_GaaFilterConfig0") ,"Can_GaaFilterConfig0");
arrayMapping.Add(string.Format("{0}/{1}", "Can_GaaHWUnitInfo", "Can_GaaHWUnitInfo0") ,"Can_GaaHWUnitInfo0");
arrayMapping.Add("Can_GaaConfig" , "Can_GaaConfig");

            //based on the requirement, overriden the module name along with pre-compile flag in line to get the QAC & Misra comment.
            this.BasicConfiguration.ModuleName = CanResources.MODULE_NAME;

            foreach (var entry in arrayMapping)
            {
                // The qualifier is the key of the first Qualifier entry whose value contains the
                // path's first segment, for example "Can_GaaHohConfig" for
                // "Can_GaaHohConfig/Can_GaaHohConfig0". Because the match is a substring test, a
                // short segment can match a longer name. With no match the qualifier is null.
                string singlePreCompileValue = GenerationCommonUtils.Qualifier.Where(x => x.Value.Contains(entry.Key.Split('/').First())).Select(y => y.Key).ToList().FirstOrDefault();
                BaseIntermediateItem staticItem = this.IntermediateData.GetItemByPath(entry.Key);
                // The comment resource is named after the array plus "_PRE_COMMENT"; a missing
                // resource gives null.
                string strTypeComment = CanResources.ResourceManager.GetString(string.Format("{0}_PRE_COMMENT", entry.Value));
                StructGenerationItem structGenItem = new StructGenerationItem(string.Empty, string.Empty, null, "", "", 0, true, AppendType.INCLUDE_VERSION_APPEND)
                {
                    data = staticItem,
                    basicConfig = this.BasicConfiguration,
                    qacMapping = GenerationCommonUtils.QacMapping,
                    memorySectionMapping = GenerationCommonUtils.MemorySectionMapping,
                    includeMemMap = string.Format("#include \"Can{0}_MemMap.h\"", this.BasicConfiguration.ToInstanceValue(AppendType.INCLUDE_VERSION_APPEND))
                };
                lstItems.AddRange(structGenItem.GenStructure(entry.Value, singlePreCompileValue, strTypeComment, "",true));
            }
            return lstItems.ToArray();
        }
    }
}
