/*
 * Builds the items of the ICU configuration header, with each method tagged by ItemGeneration with
 * a section and an order. The version defines and the published version, vendor and module
 * information are read from the configuration child of the version information node. The public
 * parameter section is driven by two dictionaries that the constructors never assign, so a derived
 * class must fill them before GenerateIcuParam runs. CreateIcuParamFromChilds is the shared
 * helper: it turns every child of an intermediate node into a define, followed by a blank line.
 * GenGLOBAL_DATA adds the DEM event parameters only when the interrupt consistency check reads
 * "STD_ON".
 */
using Elmerex.Generator.IcuCommon.MapName;
using Elmerex.Generator.IcuCommon.Properties;
using Elmerex.Generator.IcuCommon.Utilities;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elmerex.Generator.IcuCommon.Generation
{
    /// <summary>
    /// Generate file Icu_Cfg.h
    /// </summary>
    public class IcuX2xCfgFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Gets or sets the icu parameters
        /// </summary>
        protected virtual Dictionary<string, bool> icuParams { get; set; }

        /// <summary>
        /// Gets or sets the Icu parameters
        /// </summary>
        protected virtual Dictionary<string, bool> MultiEnableDisableMacro { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public IcuX2xCfgFileGeneration() :
            this(ObjectFactory.GetInstance<ILogger>(),
                 ObjectFactory.GetInstance<IBasicConfiguration>(),
                 ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                 ObjectFactory.GetInstance<IIntermediateData>())
        {
            // Empty
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Logger">Logger</param>
        /// <param name="BasicConfiguration">Basic configuration</param>
        /// <param name="runtimeConfiguration">Runtime configuration</param>
        /// <param name="IntermediateData">Intermediate data</param>
        public IcuX2xCfgFileGeneration(
                                        ILogger Logger,
                                        IBasicConfiguration BasicConfiguration,
                                        IRuntimeConfiguration runtimeConfiguration,
                                        IIntermediateData IntermediateData)
            : base(IcuResources.Icu_Cfg,
                   runtimeConfiguration.IncOutputDirectory,
                   Logger,
                   BasicConfiguration,
                   runtimeConfiguration,
                   IntermediateData)
        {
            this.Description = IcuResources.Cfg_Description;
        }

        /// <summary>
        /// AutosarReleaseVersion
        /// </summary>
        /// <returns>All generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.DEFINE, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenAutosarReleaseVersion()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            // Both path levels are expected to exist, since the second lookup is called directly
            // on the first result.
            BaseIntermediateItem versionInforCfg = this.IntermediateData.GetItemByPath(IcuMapCommon.GetVersionInformation).GetItemByPath(IcuMapCommon.VersionInformationCfg);

            List<string> ArRelease = new List<string>()
            {
              CDFDesign.IcuCfgArReleaseMajorVersion,
              CDFDesign.IcuCfgArReleaseMinorVersion,
              CDFDesign.IcuCfgArReleaseRevisionVersion
            };

            List<string> SwRelease = new List<string>()
            {
              CDFDesign.IcuCfgSwMajorVersion,
              CDFDesign.IcuCfgSwMinorVersion
            };

            // The comment for each group comes from the major-version key plus "_COMMENT", so
            // there is one comment per group.
            IcuX2xUtilities.GenParamInformation(versionInforCfg, items, ArRelease, IcuResources.ResourceManager.GetString(string.Format("{0}_COMMENT", CDFDesign.IcuCfgArReleaseMajorVersion)));
            items.Add(new BreakLineGenerationItem(1));
            IcuX2xUtilities.GenParamInformation(versionInforCfg, items, SwRelease, IcuResources.ResourceManager.GetString(string.Format("{0}_COMMENT", CDFDesign.IcuCfgSwMajorVersion)));

            return items.ToArray();
        }

        /// <summary>
        /// Distinguish Icu_Cfg.h and Icu_Port_Cfg.h by Autosar Release version
        /// </summary>
        /// <returns>All generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.DEFINE, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenAutosarVersion()
        {
            // The path is the upper-cased module name plus "_AR_VERSION"; a module named "Icu"
            // gives "ICU_AR_VERSION".
            BaseIntermediateItem autosar = this.IntermediateData.GetItemByPath(string.Format("{0}_{1}", BasicConfiguration.ModuleName.ToUpper(), "AR_VERSION"));
            if (autosar != null)
            {
                // The define uses the found item's own name and value, so the macro text follows
                // the intermediate data rather than the looked-up path.
                return new DefineGenerationItem(
                                                  IcuResources.AR_DISTINGUDE_COMMENT,
                                                  string.Empty,
                                                  null,
                                                  autosar.Name,
                                                  autosar.Value,
                                                  0);
            }

            // When the item is absent, null is returned instead of an item.
            return null;
        }

        /// <summary>
        /// CommonPublishedInformation
        /// </summary>
        /// <returns>All generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.COMMON_PARA, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenCommonPublishedInformation()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            // Uses the same configuration version node as GenAutosarReleaseVersion but different
            // keys, and passes empty comments.
            BaseIntermediateItem versionInforCfg = this.IntermediateData.GetItemByPath(IcuMapCommon.GetVersionInformation).GetItemByPath(IcuMapCommon.VersionInformationCfg);

            List<string> ArRelease = new List<string>()
            {
              CDFDesign.IcuArReleaseMajorVersionValue,
              CDFDesign.IcuArReleaseMinorVersionValue,
              CDFDesign.IcuArReleaseRevisionVersionValue
            };

            // Unlike the release-version group, this software group includes the patch version.
            List<string> SwRelease = new List<string>()
            {
              CDFDesign.IcuSwMajorVersionValue,
              CDFDesign.IcuSwMinorVersionValue,
              CDFDesign.IcuSwPatchVersionValue
            };

            List<string> vendorModuleId = new List<string>()
            {
              CDFDesign.IcuVendorIdValue,
              CDFDesign.IcuModuleIdValue
            };

            // Three groups, AUTOSAR release, software version, then vendor and module IDs, are
            // separated by single blank lines.
            IcuX2xUtilities.GenParamInformation(versionInforCfg, items, ArRelease, string.Empty);
            items.Add(new BreakLineGenerationItem(1));
            IcuX2xUtilities.GenParamInformation(versionInforCfg, items, SwRelease, string.Empty);
            items.Add(new BreakLineGenerationItem(1));
            IcuX2xUtilities.GenParamInformation(versionInforCfg, items, vendorModuleId, string.Empty);

            return items.ToArray();
        }

        /// <summary>
        /// Generate coding rule
        /// </summary>
        /// <returns>All generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.BEFORE_INCLUDE)]
        protected virtual BaseGenerationItem GenIcuCodingRuleSection()
        {
            // With the base getCodingRuleWarning this item carries null text; a derived class
            // overrides that method to supply the warning.
            return new StringGenerationItem(
                                              getCodingRuleWarning(),
                                              null);
        }

        /// <summary>
        /// 002_MISRA_COMPLIANT_C_CODING_RULE_CFG_FILE
        /// </summary>
        /// <returns>string data</returns>
        protected virtual string getCodingRuleWarning()
        {
            return null;
        }

        /// <summary>
        /// Gen GLOBAL_DATA_TYPE
        /// </summary>
        /// <returns>All generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GLOBAL_DATA_TYPE)]
        protected override BaseGenerationItem[] GenGLOBAL_DATA_TYPE()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            // Channel handles are generated with the multi-instance flag off.
            items.AddRange(CreateIcuParamFromChilds(IcuMapCommon.IcuChannelHandles, false));
            return items.ToArray();
        }

        /// <summary>
        /// Generate Icu param
        /// </summary>
        /// <returns>All generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PUBLIC_PARA, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenerateIcuParam()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            // The enable/disable node is iterated below without a null check, so it must exist.
            var enaDisaMacro = this.IntermediateData.GetItemByPath(string.Format("/{0}", IcuMapCommon.ApiMacroEnableDisable));

            foreach (var param in this.icuParams.Keys)
            {
                // The value is read as a string at "/" plus the key; the same key is used as the
                // macro name.
                var defineValue = this.IntermediateData.GetStringDataByPath(string.Format("/{0}", param));
                var comment = IcuResources.ResourceManager.GetString(string.Format("{0}_COMMENT", param));

                items.Add(
                    new DefineGenerationItem(
                        comment,
                        string.Empty,
                        null,
                        param,
                        defineValue,
                        0,
                        this.icuParams[param]));
                items.Add(new BreakLineGenerationItem(1));
            }

            // Each child becomes a define named after the child and holding its value, with a
            // comment from "<name>_COMMENT" and a flag taken from MultiEnableDisableMacro.
            foreach (var macro in enaDisaMacro.Childs)
            {
                var comment = IcuResources.ResourceManager.GetString(string.Format("{0}_COMMENT", macro.Name));

                items.Add(
                       new DefineGenerationItem(
                           comment,
                           string.Empty,
                           null,
                           macro.Name,
                           macro.Value,
                           0,
                           this.MultiEnableDisableMacro[macro.Name]));
                items.Add(new BreakLineGenerationItem(1));
            }

            // Timer ISR defines close the section with the multi-instance flag on.
            items.AddRange(this.CreateIcuParamFromChilds(IcuMapCommon.IcuTimerIsrs, true));
            return items.ToArray();
        }

        /// <summary>
        /// Generate global data
        /// </summary>
        /// <returns>All generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GLOBAL_DATA_PROTOTYPE)]
        protected override BaseGenerationItem[] GenGLOBAL_DATA()
        {
            // The path here has no leading "/", unlike the lookup in GenerateIcuParam; the setting
            // read decides the DEM block at the end.
            string interruptMode = this.IntermediateData.GetStringDataByPath(string.Format("{0}/{1}", IcuMapCommon.ApiMacroEnableDisable, CDFDesign.IcuInterruptConsistencyCheck));
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();

            items.AddRange(this.CreateIcuParamFromChilds(IcuMapCommon.IcuTimerUnitMap, false));

            // Only the first child of the config set handle node is used; an empty node yields
            // null, and reading its Name would then throw.
            var icuConfigsetHandles = this.IntermediateData.GetItemByPath(IcuMapCommon.IcuConfigsetHandles).Childs.FirstOrDefault();
            var comment = IcuResources.ResourceManager.GetString(string.Format("{0}_COMMENT", IcuMapCommon.IcuConfigsetHandles));
            // This define passes two extra true flags and AppendType.ValueMacro, which none of the
            // other defines in this file use.
            items.Add(new DefineGenerationItem(
                         comment,
                         string.Empty,
                         null,
                         icuConfigsetHandles.Name,
                         icuConfigsetHandles.Value,
                         0,
                         true,
                         true,
                         AppendType.ValueMacro));
            items.Add(new BreakLineGenerationItem(1));

            // Header includes use the default multi-instance flag of false.
            items.AddRange(this.CreateIcuParamFromChilds(IcuMapCommon.IncludeIcuHeaderFiles));

            // The comparison is exact and case-sensitive; null or any other text leaves out the
            // DEM event parameters.
            if ("STD_ON" == interruptMode)
            {
                // The path is the literal "DemEventParams", so its comment comes from the resource
                // "DemEventParams_COMMENT".
                items.AddRange(this.CreateIcuParamFromChilds("DemEventParams", true));
            }

            return items.ToArray();
        }

        /// <summary>
        /// Craete Icu param from childs
        /// </summary>
        /// <param name="pathName">The path name</param>
        /// <param name="enaMultiInstance">Ena multi instance</param>
        /// <returns>All generation item</returns>
        protected virtual List<BaseGenerationItem> CreateIcuParamFromChilds(string pathName, bool enaMultiInstance = false)
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();

            var Param = this.IntermediateData.GetItemByPath(pathName);
            // The comment is looked up and added whenever it is non-empty, even if the node is
            // missing; a missing node then yields only that comment and a blank line.
            var comment = IcuResources.ResourceManager.GetString(string.Format("{0}_COMMENT", pathName));
            if (!string.IsNullOrEmpty(comment))
            {
                items.Add(new CommentGenerationItem(comment));
            }

            if (Param != null)
            {
                Dictionary<string, string> QACVariable = new Dictionary<string, string>() { { IcuMapCommon.QacCode0791, IcuMapCommon.QacJV01 } };

                // GetQacSignChar receives every child name at once, plus the single QAC code
                // mapping, and returns a value indexed by child name that becomes each define's
                // third argument.
                var SignQac = StringUtils.GetQacSignChar(Param.Childs.Select(x => x.Name).ToList(), QACVariable);
                foreach (var iter in Param.Childs)
                {
                    // Each child becomes one define with no comment, using the child's own name
                    // and value and the caller's multi-instance flag.
                    items.Add(new DefineGenerationItem(
                                string.Empty,
                                string.Empty,
                                SignQac[iter.Name],
                                iter.Name,
                                iter.Value,
                                0,
                                enaMultiInstance));
                }
            }

            // One trailing blank line is always added, so consecutive helper calls stay separated.
            items.Add(new BreakLineGenerationItem(1));
            return items;
        }
    }
}
