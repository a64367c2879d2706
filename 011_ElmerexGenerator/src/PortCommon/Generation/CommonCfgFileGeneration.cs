/*
 * Produces the module's pre-compile configuration header from the intermediate data tree. Each
 * method tagged with ItemGeneration reads one node, such as the version information, the general
 * settings, the pin handles or the config set handles, and turns its children into define, comment
 * or break-line items for a numbered section. CommonData.CreateBasicParam builds most of the
 * defines. The methods are protected and virtual so that a derived generator can replace any
 * single section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.PortCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using static Elmerex.Generator.PortCommon.MapName.Output;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using static Elmerex.Generator.PortCommon.MapName.Input;

namespace Elmerex.Generator.PortCommon.Generation
{
    public class CommonCfgFileGeneration : HeaderFileGeneration
    { 
        /// <summary>
        /// Used when no collaborators are supplied: each dependency is resolved from ObjectFactory,
        /// and construction then continues in the full constructor below.
        /// </summary>
        protected CommonCfgFileGeneration() :
          this(ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        { }
        
        protected CommonCfgFileGeneration(
          ILogger logger,
          IBasicConfiguration basicConfiguration,
          IRuntimeConfiguration runtimeConfiguration,
          IIntermediateData intermediateData) :
            base(  PortResources.portCfg, 
                  "./", 
                 logger, 
                 basicConfiguration,
                 runtimeConfiguration,
                 intermediateData)
        {
            // Set after the base constructor runs, so the include output directory from the
            // runtime configuration replaces whatever directory the base set up from the "./"
            // argument.
            this.OutputDirectory = runtimeConfiguration.IncOutputDirectory;
            this.Description = PortResources.portCfgDescription;
        }

        #region Precompile Configuration Generation
        #region Output Information Section
        /// <summary>
        /// Marked for SECTION_8 with order 0.0, the same section and order as GenAutosarVersion.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECTION_8, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] GenPortVersionInfo()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            // This list only selects entries. The defines come out in the order of the node's
            // children, not in the order of this list.
            List<string> globalVersionInfos = new List<string>()
            {
                PreCompileTime.PORT_CFG_AR_RELEASE_MAJOR_VERSION,
                PreCompileTime.PORT_CFG_AR_RELEASE_MINOR_VERSION,
                PreCompileTime.PORT_CFG_AR_RELEASE_REVISION_VERSION,
                PreCompileTime.PORT_CFG_SW_MAJOR_VERSION,
                PreCompileTime.PORT_CFG_SW_MINOR_VERSION
            };
            // Unlike GenAutosarVersion, this method has no null check, so if the path lookup
            // yields null, reading Childs throws.
            BaseIntermediateItem versionInfo = IntermediateData.GetItemByPath($"{PortResources.VERSION_INFORMATION_DATA}/{PortResources.VERSION_INFORMATION_CFG}");
            foreach (BaseIntermediateItem item in versionInfo.Childs.Where(x => globalVersionInfos.Contains(x.Name)))
            {
                // CreateBasicParam returns null when the child's value is null or empty, and that
                // null is added to the array as it is.
                items.Add(CommonData.CreateBasicParam(string.Empty, $"{item.Name}", item.Value));
            };
            return items.ToArray();
        }
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECTION_8, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem GenAutosarVersion()
        {
            // The path is built from the upper-cased module name, so a module named "Port" is
            // looked up as "PORT_AR_VERSION".
            var item = IntermediateData.GetItemByPath($"{BasicConfiguration.ModuleName.ToUpper()}_AR_VERSION");
            if (item != null)
                return new DefineGenerationItem(string.Empty, string.Empty, null, item.Name, item.Value);
            // Returns null when the node is absent, so no define is produced for it.
            return null;
        }
        #endregion

        #region Coding Rule Sections
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECTION_7, SectionOrder = 3.0f)]
        protected virtual BaseGenerationItem GenCodingRuleForPreCompile()
        {
            // Emits the pre-compile coding-rule text from resources without any QAC sign map.
            return new StringGenerationItem(PortResources.codingrule_Cfg,null);
        }
        #endregion
        #endregion
        #region General Configuration Section
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECTION_9, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] GenPortCommonPublishedInfo()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            // This uses the same version node as GenPortVersionInfo but a different set of names,
            // which adds the patch, vendor and module identifiers.
            List<string> globalVersionInfos = new List<string>()
            {
                PreCompileTime.PORT_AR_RELEASE_MAJOR_VERSION_VALUE,
                PreCompileTime.PORT_AR_RELEASE_MINOR_VERSION_VALUE,
                PreCompileTime.PORT_AR_RELEASE_REVISION_VERSION_VALUE,
                PreCompileTime.PORT_SW_MAJOR_VERSION_VALUE,
                PreCompileTime.PORT_SW_MINOR_VERSION_VALUE,
                PreCompileTime.PORT_SW_PATCH_VERSION_VALUE,
                PreCompileTime.PORT_VENDOR_ID_VALUE,
                PreCompileTime.PORT_MODULE_ID_VALUE
            };
            BaseIntermediateItem versionInfo = IntermediateData.GetItemByPath($"{PortResources.VERSION_INFORMATION_DATA}/{PortResources.VERSION_INFORMATION_CFG}");
            foreach (BaseIntermediateItem item in versionInfo.Childs.Where(x => globalVersionInfos.Contains(x.Name)))
            {
                items.Add(CommonData.CreateBasicParam(string.Empty, $"{item.Name}", item.Value));
            };
            return items.ToArray();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECTION_10, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] GenPortGeneralConfig()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            List<BaseIntermediateItem> generalItems = IntermediateData.GetItemByPath(PortMap.PortGeneral).Childs;
            foreach (BaseIntermediateItem item in generalItems)
            {
                // A child named X takes the resource "PRE_X" as its leading comment.
                // ResourceManager.GetString returns null when no such resource exists, and the
                // define is then built with a null comment.
                string precomment = PortResources.ResourceManager.GetString($"PRE_{item.Name}");
                items.Add(CommonData.CreateBasicParam(precomment, item.Name, item.Value));
                // One blank line follows every child, even one whose define came back null because
                // its value was empty.
                items.Add(new BreakLineGenerationItem(1));
            }

            return items.ToArray();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECTION_10, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] GenPortPinHandles()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            BaseIntermediateItem portPinHandles = IntermediateData.GetItemByPath(PortResources.PortPinHandles);
            // This single-entry map is passed to StringUtils.GetQacSignChar together with every
            // handle name. The result is a per-name sign map that is later looked up with the
            // handle's own name.
            Dictionary<string, string> mapPortHandleQAC = new Dictionary<string, string>()
            {
                {"0791","JV-01"}
            };
            Dictionary<string, Dictionary<string, string>> chars = StringUtils.GetQacSignChar(portPinHandles.Childs.Select(x => x.Name).ToList(), mapPortHandleQAC);
            items.Add(new BreakLineGenerationItem(1));
            items.Add(new CommentGenerationItem(PortResources.PRE_PortPinHandles));
            foreach (BaseIntermediateItem item in portPinHandles.Childs)
            {
                // Each handle is written as a define with no comments, carrying the sign map
                // computed for its name.
                items.Add(new DefineGenerationItem(string.Empty, string.Empty, chars[item.Name], item.Name, item.Value));
            }
            return items.ToArray();
        }
        /// <summary>
        /// Shares SECTION_10 with the two methods above but uses order 3.0 instead of 0.0.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECTION_10, SectionOrder = 3.0f)]
        protected virtual BaseGenerationItem[] GenPortConfigSetHandles()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            BaseIntermediateItem PortConfigSetHandles = IntermediateData.GetItemByPath(PortResources.PortConfigSetHandles);
            items.Add(new BreakLineGenerationItem(1));
            // The blank line and the comment header are emitted even when the node has no
            // children.
            items.Add(new CommentGenerationItem(PortResources.Configsethandle));
            foreach (BaseIntermediateItem item in PortConfigSetHandles.Childs)
            {
                items.Add(CommonData.CreateBasicParam(string.Empty, item.Name, item.Value));
            }
            return items.ToArray();
        }
        #endregion
    }
}
