/*
 * Produces the PWM callback header as generation items rather than text: an include of the
 * instance-specific configuration header, version defines read from the intermediate data tree,
 * and the callback function prototypes inside a memory-map start/stop pair. Each generator method
 * carries an ItemGeneration attribute that names its output section and its order within that
 * section. The constructors fix the file name and the include output directory. The methods then
 * read IntermediateData and BasicConfiguration, so both must be filled before generation runs.
 */
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.PwmCommon.Properties;
using Elmerex.Generator.PwmX2x.Common.Util;

namespace Elmerex.Generator.PwmX2x.Common.Generation
{
    public class PwmX2xCbkFileGeneration : HeaderFileGeneration
    {

        #region Constructors
        /// <summary>
        /// Contructor
        /// </summary>
        protected PwmX2xCbkFileGeneration() : 
            this(MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<MCALConfGen.CrossCutting.Logger.ILogger>(), MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>(), MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration>(), MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<MCALConfGen.Data.IntermediateData.IIntermediateData>())
        {
            // Does nothing more
        }

        /// <summary>
        /// Takes the four services explicitly; the parameterless constructor resolves the same four
        /// from ObjectFactory and chains here. The base receives the callback file name and the
        /// include directory taken from runtimeConfiguration.
        /// </summary>
        protected PwmX2xCbkFileGeneration(MCALConfGen.CrossCutting.Logger.ILogger logger, MCALConfGen.Data.BasicConfiguration.IBasicConfiguration basicConfiguration, MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration runtimeConfiguration, MCALConfGen.Data.IntermediateData.IIntermediateData intermediateData) : 
            base(PwmResources.CbkFileName, runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            this.OutputDirectory = this.RuntimeConfiguration.IncOutputDirectory;
            this.Description = PwmResources.CbkDescription;
        }
        #endregion

        #region Inc Generation
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Include, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem GenerateIncludeSection()
        {
            // The configuration header name gets the instance suffix from AppendInstanceToFileName
            // before it goes into the include format string, so the include names the
            // instance-specific file.
            return new StringGenerationItem(string.Format(MapName.PwmGeneration.IncludeHeaderPwmCfg, BasicConfiguration.AppendInstanceToFileName(MapName.PwmGeneration.PWM_CFG)), null);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionInformation, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] CbkHdrGenerateVersionInformation()
        {
            var ret = new List<BaseGenerationItem>();

            // Both version lists are read from this one node, whose path is the version-data root
            // joined with the callback sub-path.
            var item = IntermediateData.GetItemByPath(MapName.PwmMap.VersionInformationData + MapName.PwmMap.VersionInformationCallback);

            var arrheader = new List<string>
            {
                MapName.PostBuildTime.PwmCbkArReleaseMajorVersion,
                MapName.PostBuildTime.PwmCbkArReleaseMinorVersion,
                MapName.PostBuildTime.PwmCbkArReleaseRevisionVersion,
            };

            var arrVer = new List<string>
            {
                MapName.PostBuildTime.PwmCbkSwMajorVersion,
                MapName.PostBuildTime.PwmCbkSwMinorVersion,
            };

            // GenParamInformation receives ret and adds to it, so the output holds the AUTOSAR
            // release group, one blank line, then the software version group, all in the same
            // list.
            PwmX2xUtil.GenParamInformation(item, ret, arrheader, MapName.PwmGeneration.PrecommentPwmCbkArReleaseMajorVersion);
            ret.Add(new BreakLineGenerationItem(1));
            PwmX2xUtil.GenParamInformation(item, ret, arrVer, MapName.PwmGeneration.PrecommentPwmCbkSwMajorVersion);
            return ret.ToArray();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.FunctionPrototype, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] CbkHdrGenerateFunctionPrototype()
        {
            var ret = new List<BaseGenerationItem>();
            ret.Add(PwmX2xUtil.GenStartSection(MapName.PwmGeneration.PwmApplCode));
            ret.Add(new StringGenerationItem(string.Format(PwmResources.INCLUDE_PWM_MEMMAP, BasicConfiguration.ToInstanceValue(AppendType.Prefix)), null));
            var path = "/" + MapName.PostBuildTime.CallbackFunctionPrototype;
            var item = IntermediateData.GetItemByPath(path);
            // Each child of the prototype node contributes its Name verbatim as one line; the
            // child's Value is not used.
            foreach (var boInfo in item.Childs)
            {
                ret.Add(new StringGenerationItem(boInfo.Name, null));
            }
            ret.Add(PwmX2xUtil.GenStopSection(MapName.PwmGeneration.PwmApplCode));

            // The memory-map include is emitted twice, once after the start section marker and
            // once after the stop marker, both times with the instance prefix.
            ret.Add(new StringGenerationItem(string.Format(PwmResources.INCLUDE_PWM_MEMMAP, BasicConfiguration.ToInstanceValue(AppendType.Prefix)), null));
            return ret.ToArray();
        }

        #endregion

    }
}
