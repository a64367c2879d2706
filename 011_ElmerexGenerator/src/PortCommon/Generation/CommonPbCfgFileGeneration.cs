/*
 * Produces the post-build configuration source file. It writes include lines, a coding-rule block
 * and version defines from the intermediate data, plus a version-check block, and leaves the
 * global data and the per-table arrays as null-returning virtual hooks for derived generators.
 * GenStruct and GenValue turn a nested intermediate node into struct and member items, so an
 * override can render any depth of configuration tree as a commented initializer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    public class CommonPbCfgFileGeneration : SourceFileGeneration
    { 
        /// <summary>
        /// Resolves each dependency through ObjectFactory and hands them to the full constructor.
        /// </summary>
        protected CommonPbCfgFileGeneration() :
          this(ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        { }
        
        protected CommonPbCfgFileGeneration(
          ILogger logger,
          IBasicConfiguration basicConfiguration,
          IRuntimeConfiguration runtimeConfiguration,
          IIntermediateData intermediateData) :
            base(  PortResources.portPBcfg, 
                  PortResources.dot + PortResources.forwardSlash,
                 logger, 
                 basicConfiguration,
                 runtimeConfiguration,
                 intermediateData)
        {
            // The source output directory overrides the location that the base derives from the
            // dot and slash resources.
            this.OutputDirectory = runtimeConfiguration.SrcOutputDirectory;
            this.Description = PortResources.thisFileContainsPostBuildTimeParameters;
        }

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECTION_6)]
        protected virtual BaseGenerationItem[] GenPortIncludeSection()
        {
            // Both include lines carry the same one-entry QAC sign map.
            return new List<BaseGenerationItem>()
            {
                new StringGenerationItem(PortResources.Include_Section_1,new Dictionary<string, string>{ { "0857", "JV-01" } }),

                new StringGenerationItem(PortResources.Include_Section_2,new Dictionary<string, string>{ { "0857", "JV-01" } }),
            }.ToArray();
        }
        #region Coding Rule Sections
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECTION_7, SectionOrder = 3.0f)]
        protected virtual BaseGenerationItem GenCodingRuleForPostBuild()
        {
            return new StringGenerationItem(PortResources.codingrule_PBcfg,null);
        }
        #endregion

        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECTION_8, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] GenPortVersionInfo()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            // Unlike the header generator, this does not filter by name: every child of the
            // post-build version node becomes a define, and children with empty values give null
            // entries.
            BaseIntermediateItem versionInfo = IntermediateData.GetItemByPath($"{PortResources.VERSION_INFORMATION_DATA}/{PortResources.VERSION_INFORMATION_PBCFG}");
            foreach (BaseIntermediateItem item in versionInfo.Childs)
            {
                items.Add(CommonData.CreateBasicParam(string.Empty, item.Name, item.Value));
            };
            return items.ToArray();
        }
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECTION_11)]
        protected override BaseGenerationItem[] GenVERSION_CHECK()
        {
            return new BaseGenerationItem[]
            {
                new StringGenerationItem(PortResources.PBCFG_VERSION_CHECK,null),
            };
        }        
        /// <summary>
        /// Returns null, so this section contributes no items unless a derived class overrides it.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECTION_13, SectionOrder = 0.0f)]
        protected override BaseGenerationItem[] GenGLOBAL_DATA()
        {
            return null;
        }

        #region 1-dimension list generation
        /// <summary>
        /// These five hooks return null and have no ItemGeneration attribute here, so they produce
        /// nothing until a derived class supplies both the data and the attribute.
        /// </summary>
        protected virtual BaseGenerationItem[] GenGaaPortConfig()
        {
            return null;
        }
        protected virtual BaseGenerationItem[] GenGaaAPortConfig()
        {
            return null;
        }
        protected virtual BaseGenerationItem[] GenGaaPinConfig()
        {
            return null;
        }
        protected virtual BaseGenerationItem[] GenGblDNFConfig()
        {
            return null;
        }
        protected virtual BaseGenerationItem[] GenGaaJPortConfig()
        {
            return null;
        }
        #endregion

        #region 2-dimension list generation

        /// <summary>
        /// Recursive. A child that has its own children becomes a nested struct labelled with its
        /// position among all siblings. A leaf becomes a member through GenValue. For three leaves,
        /// the output is value, break, value, break, value, with no break after the last one. A
        /// nested struct is never followed by a break.
        /// </summary>
        protected StructGenerationItem GenStruct(BaseIntermediateItem child, int index)
        {
            StructGenerationItem structitem = new StructGenerationItem(
                                           $"Index: {index} - {child.Name}", 
                                           string.Empty, 
                                           null, 
                                           string.Empty, 
                                           string.Empty, 
                                           0, 
                                           false, 
                                           AppendType.ZERO_APPEND);
            // Counts every sibling, leaves included, so a nested struct that follows two leaves is
            // labelled "Index: 2".
            int idxSubChild = 0;
            foreach (BaseIntermediateItem props in child.Childs)
            {
                if (props.Childs.Count > 0)
                {
                    structitem.AddChild(GenStruct(props, idxSubChild));
                }
                else
                {
                    structitem.AddChild(GenValue(props));
                    // This compares against the full child count, so a leaf is followed by a break
                    // unless it is the last child overall.
                    if (idxSubChild != child.Childs.Count - 1)
                        structitem.AddChild(new BreakLineGenerationItem(1));
                }

                idxSubChild++;
            }
            return structitem;
        }
        /// <summary>
        /// A value that is null or empty yields a single break line instead of a member. Inside
        /// GenStruct, such a leaf that is not last leaves two break lines in a row.
        /// </summary>
        protected BaseGenerationItem GenValue(BaseIntermediateItem item)
        {
            BaseGenerationItem itemResult = null;
            string value = item.Value;
            if (!string.IsNullOrEmpty(value))
            {
                itemResult = new StructMemberGenerationItem(
                   $"{item.Name}",
                   string.Empty, null, value, false, AppendType.ZERO_APPEND);
            }
            else
            {
                itemResult = new BreakLineGenerationItem(1);
            }
            return itemResult;
        }
        #endregion
    }
}
