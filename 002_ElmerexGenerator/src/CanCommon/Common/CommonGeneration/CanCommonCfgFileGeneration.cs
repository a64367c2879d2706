/*
 * Builds the generation items for the CAN pre-compile header "Can_Cfg.h", which is written to the
 * runtime configuration's include output directory. Each protected virtual method carries an
 * ItemGeneration attribute that names the header section it fills. Each returns items built from
 * nodes of the intermediate data tree, looked up by path. Resource strings keyed by a node or
 * label name plus a suffix such as "_PRE_COMMENT" or "_TYPE_CAST" supply comment text and value
 * prefixes. The methods share only the injected configuration and intermediate data, so a subclass
 * can override any one section without affecting the others.
 */
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.CanCommon.Common.CommonGeneration
{
    #region [CanCommonCfgFileGeneration class]
    /// <summary>
    /// Declaration of pre-compile parameters source code generation for CAN driver
    /// </summary>
    public class CanCommonCfgFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Initialize a new instance of CanCommonCfgFileGeneration class
        /// </summary>
        protected CanCommonCfgFileGeneration() : this(ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IRuntimeConfiguration>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Initialize a new instance of CanCommonCfgFileGeneration class
        /// </summary>
        /// <param name="logger">The logger object to log</param>
        /// <param name="basicConfiguration">The basic configuration</param>
        /// <param name="runtimeConfiguration">The runtime configuration</param>
        /// <param name="intermediateData">The intermediate data</param>
        protected CanCommonCfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base("Can_Cfg.h", runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration,
                runtimeConfiguration, intermediateData)
        {

            // The base constructor has already received the fixed file name and
            // IncOutputDirectory. Because runtimeConfiguration is dereferenced inside the base
            // call, a null runtime configuration throws before this line runs.
            Description = CanResources.PreCompile;
        }

        /// <summary>
        /// generates include section to *_Cfg.h
        /// </summary>
        /// <returns>Returns generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.IncludeSection)]
        protected virtual BaseGenerationItem GenIncludeSection()
        {
            // The include block is copied verbatim from a resource string; no intermediate data is
            // read.
            return new StringGenerationItem(CanResources.Cfg_IncludeSection);
        }

        /// <summary>
        /// generates Qac MISRA comment
        /// </summary>
        /// <returns>Returns generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SecMisraC)]
        protected virtual BaseGenerationItem GenMisraSection()
        {
            // As with the include section, the MISRA block is fixed resource text with no data
            // lookup.
            return new StringGenerationItem(CanResources.Cfg_Misra);
        }

        /// <summary>
        /// generates *Version_Cfg.h parameters
        /// </summary>
        /// <returns>Returns generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionCfg)]
        protected virtual BaseGenerationItem[] GenVersionInfo()
        {
            var defs = new List<BaseGenerationItem>();
            // Both lookups are dereferenced without a null check, so the tree must contain
            // VERSION_INFORMATION_DATA with a VERSION_INFORMATION_CFG child for this method to
            // succeed.
            var items = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA");
            var versionCfg = items.GetItemByPath("VERSION_INFORMATION_CFG");
            // The three release names form one group that shares a single leading comment. That
            // comment comes from the resource keyed by the group's first name, i.e.
            // "CAN_CFG_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT".
            var listAutosarVersion = new List<string>
            {
                "CAN_CFG_AR_RELEASE_MAJOR_VERSION",
                "CAN_CFG_AR_RELEASE_MINOR_VERSION",
                "CAN_CFG_AR_RELEASE_REVISION_VERSION"
            };
            var listSwVersion = new List<string>
            {
                "CAN_CFG_SW_MAJOR_VERSION",
                "CAN_CFG_SW_MINOR_VERSION"
            };
            // The same defs list is passed to both calls, so the AUTOSAR release group is appended
            // first and the software version group after it in one returned array.
            GenerationCommonUtils.GenParamInformation(
                versionCfg,
                defs,
                listAutosarVersion,
                CanResources.ResourceManager.GetString(string.Format("{0}_PRE_COMMENT",
                    "CAN_CFG_AR_RELEASE_MAJOR_VERSION")));

            // The software group's comment likewise comes from its first name, giving the key
            // "CAN_SW_MAJOR_VERSION_PRE_COMMENT" with the CFG infix, i.e.
            // "CAN_CFG_SW_MAJOR_VERSION_PRE_COMMENT".
            GenerationCommonUtils.GenParamInformation(
                           versionCfg,
                           defs,
                           listSwVersion,
                           CanResources.ResourceManager.GetString(string.Format("{0}_PRE_COMMENT",
                               "CAN_CFG_SW_MAJOR_VERSION")));
            return defs.ToArray();
        }

        /// <summary>
        /// generates Autosar version
        /// </summary>
        /// <returns>Returns generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionCfg)]
        protected virtual BaseGenerationItem GenAutosarVersion()
        {
            // The path is built from the upper-cased module name. For example, ModuleName "Can"
            // gives "CAN_AR_VERSION", so the node is found at the tree root under that name.
            var defItem = IntermediateData.GetItemByPath(string.Format("{0}_{1}", BasicConfiguration.ModuleName.ToUpper(),
                "AR_VERSION"));
            // A missing node yields a null item rather than an exception. Otherwise the define
            // takes the node's own Name and Value, with empty comment strings.
            return defItem == null
                ? null
                : new DefineGenerationItem(string.Empty, string.Empty, null, defItem.Name, defItem.Value, 0, true, false,
                    default(AppendType));
        }

        /// <summary>
        /// generates *Version_cfg.h parameters
        /// </summary>
        /// <returns>Returns generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VersionCommon)]
        protected virtual BaseGenerationItem[] GenCommonPublishInfo()
        {
            var defs = new List<BaseGenerationItem>();
            var items = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA");
            var versionCfg = items.GetItemByPath("VERSION_INFORMATION_CFG");
            // All eight names are passed with an empty group comment, so these defines are emitted
            // without a shared leading comment, unlike the two groups in GenVersionInfo.
            var paramList = new List<string>
            {
                "CAN_AR_RELEASE_MAJOR_VERSION_VALUE",
                "CAN_AR_RELEASE_MINOR_VERSION_VALUE",
                "CAN_AR_RELEASE_REVISION_VERSION_VALUE",
                "CAN_SW_MAJOR_VERSION_VALUE",
                "CAN_SW_MINOR_VERSION_VALUE",
                "CAN_SW_PATCH_VERSION_VALUE",
                "CAN_VENDOR_ID_VALUE",
                "CAN_MODULE_ID_VALUE",
            };
            // The same unchecked path lookups as GenVersionInfo apply here, so both version nodes
            // must exist.
            GenerationCommonUtils.GenParamInformation(
                versionCfg,
                defs,
                paramList,
                string.Empty);
            return defs.ToArray();
        }

        /// <summary>
        /// Generates instance used when multiple instances of driver are used for pre-compile
        /// </summary>
        /// <returns>Returns the define generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.PreCompile)]
        protected virtual BaseGenerationItem[] GenInstanceIndex()
        {
            // The value is the instance index from the basic configuration turned into text. For
            // example, an index of 1 produces a define named CAN_INSTANCE_ID_VALUE with value "1".
            var instanceName = "CAN_INSTANCE_ID_VALUE";
            return new BaseGenerationItem[]
            {
                new DefineGenerationItem(string.Empty, string.Empty,
                    null, instanceName, BasicConfiguration.InstanceIndex.ToString(), 0, false, false,
                    default(AppendType))
            };
        }

        /// <summary>
        ///  generates Dem event parameters.
        /// </summary>
        /// <returns>Returns define generation items</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.CommonPreCompile)]
        protected virtual BaseGenerationItem[] GenDemEvenParam()
        {
            var items = new List<BaseGenerationItem>();
            var demEventPath = "/DemEventParams";
            // The node is dereferenced without a check, so "/DemEventParams" must be present in
            // the intermediate data.
            var demParams = IntermediateData.GetItemByPath(demEventPath);
            foreach (var demParam in demParams.Childs)
            {
                // The comment is looked up per child name. ResourceManager.GetString returns null
                // when no such key exists, so a child without a resource entry gets a define with
                // no comment text.
                var comment = CanResources.ResourceManager.GetString(demParam.Name + "_PRE_COMMENT");
                // Children whose Value is null or empty are skipped completely: they get neither a
                // define nor a blank line.
                if (!string.IsNullOrEmpty(demParam.Value))
                {
                    // Apart from the seventh constructor argument, which is true here, this define
                    // is built exactly as in GenGlobalSymbols. Each define is followed by one
                    // blank line.
                    items.Add(new DefineGenerationItem(comment, string.Empty,
                        null, demParam.Name, demParam.Value, 0, true, false, default(AppendType)));
                    items.Add(new BreakLineGenerationItem(1));
                }
            }
            return items.ToArray();
        }

        /// <summary>
        /// Generates global symbols
        /// </summary>
        /// <returns>Returns the define generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.CommonPreCompile)]
        protected virtual BaseGenerationItem[] GenGlobalSymbols()
        {
            var items = new List<BaseGenerationItem>();
            // The paths are processed in list order, so all OnOffParams defines come before all
            // GlobalSymbols defines in the returned array.
            var globalSymbolPaths = new List<string>
            {
                "/OnOffParams",
                "/GlobalSymbols"
            };

            foreach (var globalSymbolPath in globalSymbolPaths)
            {
                // Each of the two paths is dereferenced without a check and must exist in the
                // intermediate data.
                var globalSymbols = IntermediateData.GetItemByPath(globalSymbolPath);
                foreach (var global in globalSymbols.Childs)
                {
                    var comment = CanResources.ResourceManager.GetString(global.Name + "_PRE_COMMENT");
                    // As in GenDemEvenParam, empty-valued children are dropped along with their
                    // blank line.
                    if (!string.IsNullOrEmpty(global.Value))
                    {
                        items.Add(new DefineGenerationItem(comment, string.Empty,
                            null, global.Name, global.Value, 0, false, false, default(AppendType)));
                        items.Add(new BreakLineGenerationItem(1));
                    }
                }
            }
            return items.ToArray();
        }

        /// <summary>
        /// Generates channel pre-compile parameters definition.
        /// </summary>
        /// <returns>Returns the define generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.CommonPreCompile,
            SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenPreCompileChannelMacros()
        {
            // SectionOrder = 2 on this method's attribute distinguishes its place in the
            // CommonPreCompile section from the two other methods that fill the same section
            // without a SectionOrder.
            var items = new List<BaseGenerationItem>();
            // Each label serves twice: as the resource key prefix for the group comment and, with
            // a leading "/", as the intermediate data path of the group's container.
            var lables = new List<string>
            {
                "CAN_PHYIDX_UNITn",
                "CAN_RSCANn_RXFIFO_INTERRUPT",
                "CAN_CONTROLLERm_BUSOFF_INTERRUPT",
                "CAN_CONTROLLERm_WAKEUP_INTERRUPT",
                "CAN_CONTROLLERm_RX_INTERRUPT",
                "CAN_CONTROLLERm_TX_INTERRUPT"
            };
            foreach (var lable in lables)
            {
                var comment = CanResources.ResourceManager.GetString(lable + "_PRE_COMMENT");
                var containers = IntermediateData.GetItemByPath("/" + lable);
                // Unlike the version and global-symbol lookups, a missing container is tolerated
                // here. The group's comment and defines are simply left out.
                if (containers != null)
                {
                    // There is one comment per group, then one define per child with no comment of
                    // its own. Child values are not filtered for emptiness, unlike in
                    // GenGlobalSymbols.
                    items.Add(new CommentGenerationItem(comment));
                    foreach (var container in containers.Childs)
                    {
                        var expression = new DefineGenerationItem(string.Empty, string.Empty, null,
                            container.Name, container.Value, 0, false, false, default(AppendType));
                        items.Add(expression);
                    }
                }
                // This break line is added whether or not the container exists, so the six labels
                // always yield at least six blank-line items.
                items.Add(new BreakLineGenerationItem(1));
            }
            return items.ToArray();
        }

        /// <summary>
        ///  generates CAN functions prototypes that will be used for pre-compile
        /// </summary>
        /// <returns>Returns the list of define generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.FunctionPrototype,
            FileSectionType = typeof(FunctionSectionType))]
        protected virtual BaseGenerationItem[] GenFunctionPrototype()
        {
            var items = new List<BaseGenerationItem>();
            // The prototypes come from a single root-level node whose path and resource keys all
            // derive from this label.
            var labels = "CanConf_CanController_CanController";

            var comment = CanResources.ResourceManager.GetString(labels + "_PRE_COMMENT");
            // The type cast resource is prefixed to every child's value. If the key is missing,
            // GetString returns null and string.Format renders it as empty, so the value stands
            // alone.
            var typeCast = CanResources.ResourceManager.GetString(labels + "_TYPE_CAST");
            var canController = IntermediateData.GetItemByPath("/" + labels);
            if (canController != null)
            {
                items.Add(new CommentGenerationItem(comment));
                // Child names are collected so that GetQacSignChar can produce an entry per name.
                // Each define then fetches its entry by the child's Name.
                var functionNames = canController.Childs.Select(x => x.Name).ToList();
                // The same single-entry mapping is passed in all three prototype methods.
                var args = new Dictionary<string, string>
                {
                    {"0791", "JV-01"},
                };
                var qacItems = StringUtils.GetQacSignChar(functionNames, args);
                foreach (var expression in canController.Childs)
                {
                    // The value is the cast prefix followed by the child's value. For example,
                    // typeCast "A" and Value "B" give "AB".
                    var definde = new DefineGenerationItem(string.Empty,
                        string.Empty, qacItems[expression.Name],
                        expression.Name, string.Format("{0}{1}", typeCast, expression.Value), 0, false, false,
                        default(AppendType));
                    items.Add(definde);
                }
            }
            // The trailing blank line is added even when the node is absent, so the result is
            // never empty.
            items.Add(new BreakLineGenerationItem(1));
            return items.ToArray();
        }

        /// <summary>
        ///  generates prototype of CAN function with pre-compile HW Object 
        /// </summary>
        /// <returns>Returns the list of define generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.FunctionPrototype,
            FileSectionType = typeof(FunctionSectionType))]
        protected virtual BaseGenerationItem[] GenFunctionPrototypeHardwareObject()
        {
            var items = new List<BaseGenerationItem>();
            // This method follows GenFunctionPrototype step for step and differs only in its label
            // and in the last two define arguments.
            var labels = "CanConf_CanHardwareObject_CanHardwareObject";

            var comment = CanResources.ResourceManager.GetString(labels + "_PRE_COMMENT");
            var typeCast = CanResources.ResourceManager.GetString(labels + "_TYPE_CAST");
            var canController = IntermediateData.GetItemByPath("/" + labels);
            if (canController != null)
            {
                items.Add(new CommentGenerationItem(comment));
                var functionNames = canController.Childs.Select(x => x.Name).ToList();
                var args = new Dictionary<string, string>
                {
                    {"0791", "JV-01"},
                };
                var qacItems = StringUtils.GetQacSignChar(functionNames, args);
                foreach (var expression in canController.Childs)
                {
                    // Here the eighth argument is true and AppendType.Before is passed, whereas
                    // the controller prototypes use false and the default AppendType.
                    var definde = new DefineGenerationItem(string.Empty,
                        string.Empty, qacItems[expression.Name],
                        expression.Name, string.Format("{0}{1}", typeCast, expression.Value), 0, false, true,
                        AppendType.Before);
                    items.Add(definde);
                }
            }
            items.Add(new BreakLineGenerationItem(1));
            return items.ToArray();
        }

        /// <summary>
        ///  generates prototype of CAN Config Set
        /// </summary>
        /// <returns>Returns the list of define generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.FunctionPrototype,
            FileSectionType = typeof(FunctionSectionType))]
        protected virtual BaseGenerationItem[] GenFunctionPrototypeCanConfigSet()
        {
            var items = new List<BaseGenerationItem>();
            // This method uses the same steps again for the "Can_Config" node. Its defines combine
            // a true seventh argument with the eighth argument and AppendType.Before of the
            // hardware object prototypes.
            var labels = "Can_Config";

            var comment = CanResources.ResourceManager.GetString(labels + "_PRE_COMMENT");
            var typeCast = CanResources.ResourceManager.GetString(labels + "_TYPE_CAST");
            var canController = IntermediateData.GetItemByPath("/" + labels);
            if (canController != null)
            {
                items.Add(new CommentGenerationItem(comment));
                var functionNames = canController.Childs.Select(x => x.Name).ToList();
                var args = new Dictionary<string, string>
                {
                    {"0791", "JV-01"},
                };
                var qacItems = StringUtils.GetQacSignChar(functionNames, args);
                foreach (var expression in canController.Childs)
                {
                    var definde = new DefineGenerationItem(string.Empty,
                        string.Empty, qacItems[expression.Name],
                        expression.Name, string.Format("{0}{1}", typeCast, expression.Value), 0, true, true,
                        AppendType.Before);
                    items.Add(definde);
                }
            }
            // As in the other prototype methods, the blank line is appended whether or not the
            // node was found.
            items.Add(new BreakLineGenerationItem(1));
            return items.ToArray();
        }
    }
    #endregion
}
