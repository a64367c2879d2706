using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.PwmCommon.Properties;
using Elmerex.Generator.PwmX2x.Common.Util;

namespace Elmerex.Generator.PwmX2x.Common.Generation
{
    public class PwmX2xCfgFileGeneration : HeaderFileGeneration
    {

        #region Constructors
        /// <summary>
        /// Contructor
        /// </summary>
        protected PwmX2xCfgFileGeneration() : 
            this(MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<MCALConfGen.CrossCutting.Logger.ILogger>(), MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>(), MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration>(), MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<MCALConfGen.Data.IntermediateData.IIntermediateData>())
        {
            // Does nothing more
        }

        /// <summary>
        /// As in the callback header, the base gets the configuration file name and the include
        /// directory, and the Description comes from resources.
        /// </summary>
        protected PwmX2xCfgFileGeneration(MCALConfGen.CrossCutting.Logger.ILogger logger, MCALConfGen.Data.BasicConfiguration.IBasicConfiguration basicConfiguration, MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration runtimeConfiguration, MCALConfGen.Data.IntermediateData.IIntermediateData intermediateData) : 
            base(PwmResources.CfgFileName, runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            this.OutputDirectory = this.RuntimeConfiguration.IncOutputDirectory;
            this.Description = PwmResources.CfgDescription;
        }
        #endregion

        #region Inc Generation

        /// <summary>
        /// Appends a define for paramName, with a precomment looked up under "PRECOMMENT_" +
        /// paramName and no sign character, followed by one blank line. hasInstanceNumber passes
        /// straight through to the define. The returned array is a snapshot of the whole list,
        /// including items added by earlier calls.
        /// </summary>
        protected virtual MCALConfGen.Business.Generation.GenerationItems.BaseGenerationItem[] GenerateCommon(List<BaseGenerationItem> ret, string paramName, string value, bool hasInstanceNumber = true)
        {
            var stringPrecomment = PwmResources.ResourceManager.GetString("PRECOMMENT_" + paramName);
            ret.Add(new DefineGenerationItem(stringPrecomment, String.Empty, null, paramName, value, 0, hasInstanceNumber));
            ret.Add(new BreakLineGenerationItem(1));

            return ret.ToArray();
        }

        /// <summary>
        /// Returns no items here; because it is virtual, a derived generator can supply resource
        /// switches to GenGlobalSymbols.
        /// </summary>
        protected virtual MCALConfGen.Business.Generation.GenerationItems.BaseGenerationItem[] PwmParamResourceOnOff()
        {
            return new BaseGenerationItem[] { };
        }

        protected virtual MCALConfGen.Business.Generation.GenerationItems.BaseGenerationItem[] PwmParamApiOnOff()
        {
            var ret = new List<BaseGenerationItem>();
            // Each child of the API switch node becomes a define named and valued by that child,
            // always without an instance number.
            var items = this.IntermediateData.GetItemByPath(string.Format("/{0}", MapName.PwmMap.ApiMacroEnableDisable));
            foreach (var item in items.Childs)
            {
                GenerateCommon(ret, item.Name, item.Value, false);
            }
            return ret.ToArray();
        }

        protected virtual MCALConfGen.Business.Generation.GenerationItems.BaseGenerationItem[] PwmParamIsrOnOff()
        {
            return new BaseGenerationItem[] { };
        }

        protected virtual MCALConfGen.Business.Generation.GenerationItems.BaseGenerationItem[] PwmParamFuncOnOff()
        {
            var ret = new List<BaseGenerationItem>();
            var items = this.IntermediateData.GetItemByPath(string.Format("/{0}", MapName.PwmMap.FuncMacroEnableDisable));
            foreach (var item in items.Childs)
            {
                // Only the child named PWM_ISR_CATEGORY_2 keeps the default hasInstanceNumber of
                // true; a child with any other name passes false.
                if (item.Name.Equals("PWM_ISR_CATEGORY_2"))
                {
                    GenerateCommon(ret, item.Name, item.Value);
                }
                else
                {
                    GenerateCommon(ret, item.Name, item.Value, false);
                }

            }
            return ret.ToArray();
        }

        /// <summary>
        /// Produces an optional precomment, then one define per child of the node at pathName, then
        /// a blank line. If the node is absent, the result is just the precomment (when the
        /// resource exists) and the blank line. The resource key is "PRECOMMENT_" joined with the
        /// full path string.
        /// </summary>
        protected virtual MCALConfGen.Business.Generation.GenerationItems.BaseGenerationItem[] CreateParamFromChilds(string pathName, bool hasInstanceNumber = true)
        {
            var ret = new List<BaseGenerationItem>();
            var item = this.IntermediateData.GetItemByPath(pathName);
            var stringPrecomment = PwmResources.ResourceManager.GetString("PRECOMMENT_" + pathName);

            if (!string.IsNullOrEmpty(stringPrecomment))
            {
                ret.Add(new CommentGenerationItem(stringPrecomment));
            }

            if (item != null)
            {
                var unsignedMap = new Dictionary<string, string>
                {
                    {"0791", "JV-01"},
                };

                // GetQacSignChar receives every child name together with unsignedMap and returns a
                // dictionary keyed by child name. That dictionary supplies the sign-character
                // argument for each define below.
                var dicSignChar = StringUtils.GetQacSignChar(item.Childs.Select(x => x.Name).ToList(), unsignedMap);
                foreach (var itemChild in item.Childs)
                {
                    ret.Add(new DefineGenerationItem(string.Empty, string.Empty, dicSignChar[itemChild.Name], itemChild.Name, itemChild.Value, 0, hasInstanceNumber));
                }
            }

            ret.Add(new BreakLineGenerationItem(1));

            return ret.ToArray();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionInformation, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] CfgGenerateVersionInformation()
        {
            var ret = new List<BaseGenerationItem>();

            // The config version section and the publish section both read this same node, the
            // version-data root joined with the config sub-path.
            var item = IntermediateData.GetItemByPath(MapName.PwmMap.VersionInformationData + MapName.PwmMap.VersionInformationConfig);

            var arrheader = new List<string>
            {
                MapName.PreCompileTime.PwmCfgArReleaseMajorVersion,
                MapName.PreCompileTime.PwmCfgArReleaseMinorVersion,
                MapName.PreCompileTime.PwmCfgArReleaseRevisionVersion,
            };

            var arrVer = new List<string>
            {
                MapName.PreCompileTime.PwmCfgSwMajorVersion,
                MapName.PreCompileTime.PwmCfgSwMinorVersion,
            };

            PwmX2xUtil.GenParamInformation(item, ret, arrheader, MapName.PwmGeneration.PrecommentPwmCfgArReleaseMajorVersion);
            ret.Add(new BreakLineGenerationItem(1));
            PwmX2xUtil.GenParamInformation(item, ret, arrVer, MapName.PwmGeneration.PrecommentPwmCfgSwMajorVersion);
            ret.Add(new BreakLineGenerationItem(1));
            return ret.ToArray();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionInformation, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem GenAutosarVersion()
        {
            // The path is the upper-cased module name with "_AR_VERSION" appended and no leading
            // slash; for a module named "Pwm" it is "PWM_AR_VERSION". When that node is missing,
            // the method returns null instead of an item.
            var item = this.IntermediateData.GetItemByPath(String.Format("{0}_{1}", BasicConfiguration.ModuleName.ToUpper(), "AR_VERSION"));
            if (item != null)
            {
                return new DefineGenerationItem(PwmResources.PreCommentPwmArVersion, String.Empty,
                    null,
                    item.Name, item.Value, 0, true);
            }

            return null;
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PublishInformation, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] CfgGeneratePublishInformation()
        {
            var ret = new List<BaseGenerationItem>();

            var item = IntermediateData.GetItemByPath(MapName.PwmMap.VersionInformationData + MapName.PwmMap.VersionInformationConfig);

            var arrheader = new List<string>
            {
                MapName.PreCompileTime.PwmArReleaseMajorVersionValue,
                MapName.PreCompileTime.PwmArReleaseMinorVersionValue,
                MapName.PreCompileTime.PwmArReleaseRevisionVersionValue,
            };

            var arrVer = new List<string>
            {
                MapName.PreCompileTime.PwmSwMajorVersionValue,
                MapName.PreCompileTime.PwmSwMinorVersionValue,
                MapName.PreCompileTime.PwmSwPatchVersionValue,
            };

            var arrId = new List<string>
            {
                MapName.PreCompileTime.PwmVendorIdValue,
                MapName.PreCompileTime.PwmModuleIdValue,
            };

            // All three groups pass an empty precomment. No blank line follows the vendor/module
            // id group, unlike the config version section, which ends with one.
            PwmX2xUtil.GenParamInformation(item, ret, arrheader, "");
            ret.Add(new BreakLineGenerationItem(1));
            PwmX2xUtil.GenParamInformation(item, ret, arrVer, "");
            ret.Add(new BreakLineGenerationItem(1));
            PwmX2xUtil.GenParamInformation(item, ret, arrId, "");

            return ret.ToArray();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PreCompileTime, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] GenGlobalSymbols()
        {
            var ret = new List<BaseGenerationItem>();
            
            // The order of these calls fixes the order of the switch groups in the output:
            // resource, API, function, then ISR.
            ret.AddRange(PwmParamResourceOnOff());
            ret.AddRange(PwmParamApiOnOff());
            ret.AddRange(PwmParamFuncOnOff());
            ret.AddRange(PwmParamIsrOnOff());

            return ret.ToArray();
        }

        /// <summary>
        /// By SectionOrder this sits between the global symbols (0) and the channel handles (3) in
        /// the PreCompileTime section. It adds nothing here, but a derived class can override it.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PreCompileTime, SectionOrder = 2.0f)]
        protected virtual BaseGenerationItem[] GenTimerUnitMap()
        {

            return new BaseGenerationItem[] { };
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PreCompileTime, SectionOrder = 3.0f)]
        protected virtual BaseGenerationItem[] GenChannelHandles()
        {
            // Channel handles and config-set handles both go through CreateParamFromChilds with
            // hasInstanceNumber false, so their defines carry no instance number.
            return CreateParamFromChilds(MapName.PreCompileTime.ChannelHandles, false);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PreCompileTime, SectionOrder = 4.0f)]
        protected virtual BaseGenerationItem[] GenConfigSetHandles()
        {
            return CreateParamFromChilds(MapName.PreCompileTime.ConfigsetHandles, false);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Pragma, SectionOrder = 1.0f)]
        protected virtual BaseGenerationItem GenMisraSection()
        {
            return new StringGenerationItem(PwmResources.CodingRuleViolation, null);
        }

        #endregion

    }
}
