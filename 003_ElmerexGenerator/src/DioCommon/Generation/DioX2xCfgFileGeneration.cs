/*
 * Builds the Dio_Cfg.h header from the intermediate data tree, one attributed method per block of
 * output, each reading one branch and turning its children into parameter, define, comment or text
 * items. The ItemGeneration section and order values on each method decide where its items go; the
 * methods share no state beyond the IntermediateData and BasicConfiguration they read. The
 * VERSION_INFORMATION_CFG branch is split between two sections by whether a child's name contains
 * the DIO_CFG resource string. Two private helpers handle the common shapes: a fixed list of
 * root-level structures with QAC-annotated defines, and a branch whose children may be nested one
 * level.
 */
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.DioCommon.Intermediate;
using Elmerex.Generator.DioCommon.Properties;
using Elmerex.Generator.DioCommon.Utils;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.DioCommon.Generation
{
    public class DioX2xCfgFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Protected, so only a subclass can create it; the file name is fixed and the output
        /// always goes to the runtime include directory.
        /// </summary>
        protected DioX2xCfgFileGeneration (ILogger logger, IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData) : base ("Dio_Cfg.h", runtimeConfiguration.IncOutputDirectory, logger,
            basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // Description is taken from the resource file.
            Description = DioResources.CfgFileGenerationDescription;
        }

        #region ============ Generation Method ============

        /// <summary>
        /// Emits the coding-rule text from resources, unchanged, into Section7.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section7, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenCodingRuleForPreCompile ()
        {
            return new StringGenerationItem (DioResources.codingrule_Cfg);
        }

        [ItemGeneration (Section = ItemGenerationAttribute.SectionName.Section8, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenVersionInformation ()
        {
            var generationItems = new List<BaseGenerationItem> ();
            // Reads the same branch as GenDioCommonPublishedInfo. This method keeps only children
            // whose name contains the DIO_CFG string (a case-sensitive match), so each child lands
            // in exactly one of the two sections.
            var intermediateItem = IntermediateData.GetItemByPath ("VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG");
            foreach (var child in intermediateItem.Childs.Where (i => i.Name.Contains (DioResources.DIO_CFG)))
            {
                generationItems.Add (DioX2xUtils.CreateBasicParam (child.Name, child.Value));
            }

            return generationItems.ToArray ();
        }

        [ItemGeneration (Section = ItemGenerationAttribute.SectionName.Section9, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenDioCommonPublishedInfo ()
        {
            var generationItems = new List<BaseGenerationItem> ();
            var intermediateItem = IntermediateData.GetItemByPath ("VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG");
            // The complement of the GenVersionInformation filter: every child whose name does not
            // contain DIO_CFG is emitted in Section9.
            foreach (var child in intermediateItem.Childs.Where (i => !i.Name.Contains (DioResources.DIO_CFG)))
            {
                generationItems.Add (DioX2xUtils.CreateBasicParam (child.Name, child.Value));
            }

            return generationItems.ToArray ();
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section10, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenDioInstanceIdValue()
        {
            const string paramName = "DIO_INSTANCE_ID_VALUE";
            // A single value at the root path, for example "/DIO_INSTANCE_ID_VALUE"; the same
            // string serves as both the path segment and the emitted parameter name.
            string value = IntermediateData.GetStringDataByPath("/" + paramName);
            return DioX2xUtils.CreateBasicParam (paramName, value);

        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section10, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenApiEnableDisable()
        {
            // This branch may hold one level of grouping, which createGenerationItems flattens. A
            // missing branch gives an empty array.
            var intermediateItem = IntermediateData.GetItemByPath("ApiEnableDisable");
            return createGenerationItems(intermediateItem);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section10, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenFunctionEnableDisable()
        {
            var intermediateItem = IntermediateData.GetItemByPath("FunctionEnableDisable");
            return createGenerationItems (intermediateItem);
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Section10, SectionOrder = 1)]
        protected virtual BaseGenerationItem[]  GenRegisterAddress()
        {
            var generationItems = new List<BaseGenerationItem>();
            var intermediateItem = IntermediateData.GetItemByPath("RegisterAddress");
            // Only direct children are emitted here; anything nested under them is not visited.
            foreach (var child in intermediateItem.Childs)
            {
                generationItems.Add(DioX2xUtils.CreateBasicParam(child.Name, child.Value));
            }
            return generationItems.ToArray();
        }

        [ItemGeneration (Section = ItemGenerationAttribute.SectionName.Section12, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenMaxNumberParams ()
        {
            var generationItems = new List<BaseGenerationItem> ();
            var intermediateItem = IntermediateData.GetItemByPath ("MaxNumberParams");
            foreach (var child in intermediateItem.Childs)
            {
                generationItems.Add (DioX2xUtils.CreateBasicParam (child.Name, child.Value));
            }

            return generationItems.ToArray ();
        }

        [ItemGeneration (Section = ItemGenerationAttribute.SectionName.Section13, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenConfigurationHandles ()
        {
            // Each name is looked up as a root-level item by genParamList; a name with no matching
            // item adds nothing.
            var paramList = new List<string>
                            {
                                    "DIOPortConfigurationHandles",
                                    "DioChannelConfigurationHandles",
                                    "DioChannelGroupConfigurationHandles"
                            };

            return genParamList(paramList).ToArray();
        }

        [ItemGeneration (Section = ItemGenerationAttribute.SectionName.Section13, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenChannelMappingForDioChannelBitPosition ()
        {
            var paramList = new List<string>
                            {
                                    "ChannelMappingForDioChannelBitPosition"
                            };

            return genParamList(paramList).ToArray();
        }

        /// <summary>
        /// For each name, looks up "/name". If the item exists, it adds an optional comment
        /// followed by one define per child, with the child's QAC annotation; the items are
        /// returned in list order.
        /// </summary>
        [ItemGeneration (Section = ItemGenerationAttribute.SectionName.Section13, SectionOrder = 1)]
        private List<BaseGenerationItem> genParamList (List<string> paramList)
        {
            var generationItems = new List<BaseGenerationItem> ();
            foreach (var paramName in paramList)
            {
                var intermediateItem = IntermediateData.GetItemByPath (string.Format ("/{0}", paramName));
                // The escape-code pair passed to GetQacSignChar for the names below; it is rebuilt
                // on every pass with the same contents.
                var dicEscapeChars = new Dictionary<string, string> { { "0791", "JV-01" } };//QAC
                if (intermediateItem != null)
                {
                    var paramStringList = intermediateItem.Childs.Select (x => x.Name).ToList ();
                    // Maps each child name to its QAC annotation; it is looked up by child.Name
                    // when each define is built.
                    var qacMapping = StringUtils.GetQacSignChar (paramStringList, dicEscapeChars);

					// The resource key is the parameter name plus the suffix, e.g.
					// "DIOPortConfigurationHandles" followed by PreCommentSuffixPascal.
					// ResourceManager.GetString returns null for an absent key, so no comment item
					// is added.
					var comment = DioResources.ResourceManager.GetString (paramName + DioResources.PreCommentSuffixPascal);
                    if (!string.IsNullOrEmpty (comment))
                    {
                        var commentItem = new CommentGenerationItem (comment);
                        generationItems.Add (commentItem);
                    }

                    foreach (BaseIntermediateItem child in intermediateItem.Childs)
                    {
                        // The child's name becomes the macro name and its value the replacement
                        // text.
                        generationItems.Add (new DefineGenerationItem (string.Empty, string.Empty, qacMapping[child.Name], child.Name, child.Value));
                    }
                }
            }
            return generationItems;
        }

        /// <summary>
        /// Uses SectionOrder 0, where GenVersionInformation uses 1 in the same Section8.
        /// </summary>
        [ItemGeneration (Section = ItemGenerationAttribute.SectionName.Section8, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenAutosarVersion ()
        {
            // The path is the upper-cased module name plus "_AR_VERSION", e.g. module "Dio" gives
            // "DIO_AR_VERSION". If no such item exists, null is returned instead of an item.
            var intermediateItem = IntermediateData.GetItemByPath (string.Format ("{0}_{1}", BasicConfiguration.ModuleName.ToUpper (), "AR_VERSION"));

            return intermediateItem == null
                    ? null
                    : new DefineGenerationItem (string.Empty, string.Empty, null, intermediateItem.Name, intermediateItem.Value);
        }

        /// <summary>
        /// Emits all leaf children first, then the children of each non-leaf child, so the output
        /// does not follow tree order. For example, children A (leaf), B (with B1, B2) and C (leaf)
        /// give A, C, B1, B2. B itself is not emitted, and levels deeper than grandchildren are
        /// ignored. A null root yields an empty array.
        /// </summary>
        private BaseGenerationItem[] createGenerationItems (BaseIntermediateItem root)
        {
            var generationItems = new List<BaseGenerationItem> ();
            if (root != null)
            {
                List<BaseIntermediateItem> chidsIncludeNoChild = root.Childs.Where (x => x.Childs.Count == 0).ToList ();
                List<BaseIntermediateItem> chidsWithChild = root.Childs.Where (x => x.Childs.Count > 0).ToList ();
                foreach (var item in chidsIncludeNoChild)
                {
                    generationItems.Add (DioX2xUtils.CreateBasicParam (item.Name, item.Value));
                }
                foreach (var item in chidsWithChild)
                {
                    foreach (BaseIntermediateItem child in item.Childs)
                    {
                        generationItems.Add (DioX2xUtils.CreateBasicParam (child.Name, child.Value));
                    }
                }
            }
            return generationItems.ToArray ();
        }

        /// <summary>
        /// SectionOrder 2 within Section10, after the methods there that use order 1.
        /// </summary>
        [ItemGeneration (Section = ItemGenerationAttribute.SectionName.Section10, SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenDioRegisterWriteAccess ()
        {
            var generationItems = new List<BaseGenerationItem> ();
            var intermediateItem = IntermediateData.GetItemByPath ("RegisterWriteAccess");
            foreach (var child in intermediateItem.Childs)
            {
                generationItems.Add (DioX2xUtils.CreateBasicParam (child.Name, child.Value));
            }

            return generationItems.ToArray ();
        }

        #endregion ============ Generation Method ============
    }
}
