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

    /// <summary>This class handle the generation of Can_Lcfg.c file</summary>
    public class CanCommonLCfgFileGeneration : SourceFileGeneration
    {
        /// <summary>Initializes a new instance of the <see cref="CanCommonLCfgFileGeneration"/> class</summary>
        /// <remarks>Empty constructor for mandatory InversionOfcontrol</remarks>
        protected CanCommonLCfgFileGeneration() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IRuntimeConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>Initializes a new instance of the class <see cref="CanCommonLCfgFileGeneration"/> class</summary>
        /// <param name="logger">ILogger instance</param>
        /// <param name="basicConfiguration">IBasicConfiguration instance</param>
        /// <param name="runtimeConfiguration">IRuntimeConfiguration instance</param>
        /// <param name="intermediateData">IIntermediateData instance</param>
        protected CanCommonLCfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData) : base("Can_Lcfg.c", runtimeConfiguration.SrcOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            this.Description = CanResources.LinkTime;
        }

        /// <summary>This method will generate the Include Section in the Can_Lcfg.c file.</summary>
        /// <returns>Instance of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.INCLUDE, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenIncludeSection()
        {
            // The instance suffix passed here selects which instance's headers the include block
            // names.
            return new StringGenerationItem(string.Format(CanResources.LCFG_INCLUDE_SECTION, this.BasicConfiguration.ToInstanceValue(AppendType.INCLUDE_VERSION_APPEND)), null);
        }

        /// <summary>This method will generate the Misra comment in the Can_Lcfg.c file.</summary>
        /// <returns>Instance of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.MISRA_COMMENTS, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenMisraSection()
        {
            return new StringGenerationItem(CanResources.LCfg_Misra, null);
        }

        /// <summary>This method will generate the version information of Can_Lcfg.c file.</summary>
        /// <returns>An array of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VERSION_INFO, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenVersionInfo()
        {
            List<BaseGenerationItem> lstItems = new List<BaseGenerationItem>();
            // Both path lookups must succeed; the version block for this file is read from the
            // VERSION_INFORMATION_LT child.
            BaseIntermediateItem intInterDataLt = this.IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA");
            BaseIntermediateItem intLt = intInterDataLt.GetItemByPath("VERSION_INFORMATION_LT");
            // Only these five macro names are emitted, so a version parameter missing from this
            // list never reaches the generated file.
            List<string> lstParams = new List<string> { "CAN_LCFG_C_AR_RELEASE_MAJOR_VERSION", "CAN_LCFG_C_AR_RELEASE_MINOR_VERSION", "CAN_LCFG_C_AR_RELEASE_REVISION_VERSION" , "CAN_LCFG_C_SW_MAJOR_VERSION","CAN_LCFG_C_SW_MINOR_VERSION"};
            GenerationCommonUtils.GenParamInformation(intLt, lstItems, lstParams, string.Empty);
            return lstItems.ToArray();
        }

        /// <summary>This method will generate the version check macro in Can_Lcfg.c file.</summary>
        /// <returns>An instance of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VERSION_CHECK, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenVersionCheck()
        {
            // The first placeholder takes the macro-name suffix and the second takes the file name
            // with the instance appended, so both follow the same instance.
            return new StringGenerationItem(string.Format(CanResources.LCFG_VERSION_CHECK, this.BasicConfiguration.ToInstanceValue(AppendType.FILE_NAME_APPEND), 
                              this.BasicConfiguration.AppendInstanceToFileName("Can_Lcfg.c")), null);
        }

        /// <summary>This method will generate the pre compile structures in Can_Lcfg.c file.</summary>
        /// <returns>An instance of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.LT_STRUCTURE, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenPcCanPreStruct()
        {
            // The start marker opens the 8-bit config data section; GenPcCanStruct at SectionOrder
            // 4 emits the matching stop marker, so both must stay in the same LT_STRUCTURE section
            // with anything placed between them at orders 2 and 3.
            StringBuilder builder = new StringBuilder();
            BaseGenerationItem genStringItem = null;
            // Building the Start MemMap
            builder.Append(string.Format("#define CAN{0}_START_SEC_CONFIG_DATA_8",
           this.BasicConfiguration.ToInstanceValue(AppendType.FILE_NAME_APPEND)) + Environment.NewLine);
            builder.Append(string.Format("#include \"Can{0}_MemMap.h\"", this.BasicConfiguration.ToInstanceValue(AppendType.INCLUDE_VERSION_APPEND))
                                                                              + Environment.NewLine + Environment.NewLine);
            genStringItem = new StringGenerationItem(builder.ToString(), null);
            return genStringItem; 
        }

        /// <summary>This method will generate the Mapping for Link Time Config structure in Can_Lcfg.c file.</summary>
        /// <returns>An Array of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.LT_STRUCTURE, SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenPcCan_Can_GaaPhysicalControllerToIndex()
        {
            List<BaseGenerationItem> genStringList = new List<BaseGenerationItem>();
            GenerationCommonUtils objCommUtils = new GenerationCommonUtils();
            // The key/value pair is handed to the array generator together with the array name.
            Dictionary<string, string> arrayMapping = new Dictionary<string, string>()
                {{"1531", "JV-01"}};
            genStringList = objCommUtils.GenPrimitiveArray("Can_GaaPhysicalControllerToIndex", arrayMapping, true);
            return genStringList.ToArray();
        }

        /// <summary>This method will generate the pre compile structures in Can_Lcfg.c file.</summary>
        /// <returns>An instance of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.LT_STRUCTURE, SectionOrder = 4)]
        protected virtual BaseGenerationItem GenPcCanStruct()
        {
            StringBuilder builder = new StringBuilder();
            BaseGenerationItem genStringItem = null;
            // Pads the closing include out to a width of 120 characters, less one; for example an
            // include line of 22 characters yields 97 spaces. An include line longer than 119
            // characters makes the count negative and the string constructor throws.
            string strSpaceBetweenLines = new string(' ',120 - string.Format("#include \"Can{0}_MemMap.h\"",
                this.BasicConfiguration.ToInstanceValue(AppendType.INCLUDE_VERSION_APPEND)).Length -1);
            // Building the Stop MemMap
            builder.Append(string.Format("{0}#define CAN{1}_STOP_SEC_CONFIG_DATA_8",Environment.NewLine + Environment.NewLine,
           this.BasicConfiguration.ToInstanceValue(AppendType.FILE_NAME_APPEND)) + Environment.NewLine);
            builder.Append(string.Format("#include \"Can{0}_MemMap.h\"", this.BasicConfiguration.ToInstanceValue(AppendType.INCLUDE_VERSION_APPEND))
                                                                              + strSpaceBetweenLines );
            // The key/value pair passed as the second argument travels with the text of the stop
            // marker, unlike the start marker, which passes null.
            Dictionary<string, string> entryOrder = new Dictionary<string, string>() { { "5087", "JV-01" } };
            genStringItem = new StringGenerationItem(builder.ToString(), entryOrder);
            return genStringItem;
        }

        /// <summary>This method will generate the structure array by calling generic method</summary>
        /// <returns>An array of <see cref="BaseGenerationItem"/> is returning</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.LT_STRUCTURE, SectionOrder = 5)]
        protected virtual BaseGenerationItem[] GenLtStructureArray()
        {
            List<BaseGenerationItem> lstItems = new List<BaseGenerationItem>();

            // Keys are intermediate-data paths and values are the generated array names; the
            // controller entry reaches one level down, while Can_GaaRegs is read from the top
            // level.
            Dictionary<string, string> arrayMapping = new Dictionary<string, string>()
            {{string.Format("{0}/", "Can_GaaControllerPCConfig") + string.Format("{0}", "Can_GaaControllerPCConfig0"), "Can_GaaControllerPCConfig0"},
{ "Can_GaaRegs", "Can_GaaRegs"},
};
            //based on the requirement, overriden the module name along with pre-compile flag in line to get the QAC & Misra comment.
            this.BasicConfiguration.ModuleName = CanResources.MODULE_NAME;
            // Dictionary enumeration order is relied on here to emit the controller table before
            // the register table.
            foreach (var entry in arrayMapping)
            {
                // Every link-time structure is emitted with the same CONST qualifier, unlike the
                // post-build file, which looks up a qualifier per entry.
                string preCompileString = "CONST";
                BaseIntermediateItem staticItem = this.IntermediateData.GetItemByPath(entry.Key);
                // The comment resource is looked up as the array name plus "_PRE_COMMENT"; when no
                // such resource exists the lookup yields null.
                string strTypeComment = CanResources.ResourceManager.GetString(string.Format("{0}_PRE_COMMENT", entry.Value));
                StructGenerationItem structGenItem = new StructGenerationItem(string.Empty, string.Empty, null, "", "", 0, true, AppendType.INCLUDE_VERSION_APPEND)
                {
                    data = staticItem,
                    basicConfig = this.BasicConfiguration,
                    qacMapping = GenerationCommonUtils.QacMapping,
                    memorySectionMapping = GenerationCommonUtils.MemorySectionMapping,
                    includeMemMap = string.Format("#include \"Can{0}_MemMap.h\"", this.BasicConfiguration.ToInstanceValue(AppendType.INCLUDE_VERSION_APPEND))
                };
                lstItems.AddRange(structGenItem.GenStructure(entry.Value, preCompileString, strTypeComment, "", true));
            }

            return lstItems.ToArray();
        }
    }
}
