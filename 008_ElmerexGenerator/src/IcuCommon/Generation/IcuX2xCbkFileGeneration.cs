/*
 * Builds the items of the ICU callback header, with the output directory taken from the runtime
 * configuration's include output directory. The DEFINE section holds two groups of version defines
 * read from the callback child of the intermediate data's version information. The SECT section is
 * ordered 0, 1, 2, so the prototype lines sit between a start-of-code define and a stop-of-code
 * define. Each of those two defines is followed by an include of the instance-specific MemMap
 * file. The constructors are protected, so only derived classes can create this generator.
 */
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
using System.Collections.Generic;
using System.Linq;

namespace Elmerex.Generator.IcuCommon.Generation
{
    /// <summary>
    /// Generate file Icu_Cbk.h
    /// </summary>
    public class IcuX2xCbkFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected IcuX2xCbkFileGeneration()
            : this(ObjectFactory.GetInstance<ILogger>(),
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
        protected IcuX2xCbkFileGeneration(ILogger Logger,
                                            IBasicConfiguration BasicConfiguration,
                                            IRuntimeConfiguration runtimeConfiguration,
                                            IIntermediateData IntermediateData)
            : base(IcuResources.Icu_Cbk,
                    runtimeConfiguration.IncOutputDirectory,
                    Logger,
                    BasicConfiguration,
                    runtimeConfiguration,
                    IntermediateData)
        {
            this.Description = IcuMapCommon.CallBackDescription;
        }

        /// <summary>
        /// AutosarReleaseVersion
        /// </summary>
        /// <returns>All generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.DEFINE, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenAutosarReleaseVersion()
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            // The version node is reached in two steps, the common version information and then
            // its callback child; the second lookup is made directly on the first result, so both
            // nodes are expected to exist.
            BaseIntermediateItem versionInforCommon = this.IntermediateData.GetItemByPath(IcuMapCommon.GetVersionInformation)
                .GetItemByPath(IcuMapCommon.VersionInformationCbk);

            // Keys are listed major, minor, revision; the software group below has only major and
            // minor, with no patch key.
            List<string> ArRelease = new List<string>()
            {
              CDFDesign.IcuCbkArReleaseMajorVersion,
              CDFDesign.IcuCbkArReleaseMinorVersion,
              CDFDesign.IcuCbkArReleaseRevisionVersion
            };

            List<string> SwRelease = new List<string>()
            {
              CDFDesign.IcuCbkSwMajorVersion,
              CDFDesign.IcuCbkSwMinorVersion
            };

            // Each group gets one comment, read from the resources under the group's major-version
            // key plus "_COMMENT"; a key K looks up "K_COMMENT", and the other keys in the list
            // add no comment of their own.
            IcuX2xUtilities.GenParamInformation(versionInforCommon, items, ArRelease, IcuResources.ResourceManager.GetString(string.Format("{0}_COMMENT", CDFDesign.IcuCbkArReleaseMajorVersion)));
            // One blank line separates the AUTOSAR release group from the software version group.
            items.Add(new BreakLineGenerationItem(1));
            IcuX2xUtilities.GenParamInformation(versionInforCommon, items, SwRelease, IcuResources.ResourceManager.GetString(string.Format("{0}_COMMENT", CDFDesign.IcuCbkSwMajorVersion)));
            return items.ToArray();
        }

        /// <summary>
        /// Generate define MCAL_START_SEC_CODE
        /// </summary>
        /// <returns>All generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECT, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenIcuStartSecAPPLCode()
        {
            // The define has an empty comment and an empty value, so only the macro name is
            // emitted; the include text is the Include keyword, a space, then the MemMap file name
            // with the instance appended, wrapped in double quotes.
            return new BaseGenerationItem[]
            {
                new DefineGenerationItem(
                    string.Empty, string.Empty, null, IcuMapCommon.IcuStartSecApplCode, string.Empty, 0),
                new StringGenerationItem(string.Format("{0} ", IcuMapCommon.Include) + string.Format("\"{0}\"", BasicConfiguration.AppendInstanceToFileName(IcuResources.IcuMemMap)), null)
            };
        }

        /// <summary>
        /// Generate IcuX2xxNotifyXXX
        /// </summary>
        /// <returns>All generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECT, SectionOrder = 1)]
        protected virtual BaseGenerationItem[] GenIcuFunctionPrototype()
        {
            List<StringGenerationItem> functionPrototypes = new List<StringGenerationItem>();
            // When the prototype node is missing, the list stays empty and an empty array is
            // returned.
            var icuFunctionPrototypes = IntermediateData.GetItemByPath(IcuMapCommon.IcuFunctionPrototype);
            if (icuFunctionPrototypes != null)
            {
                functionPrototypes = icuFunctionPrototypes.Childs.Select(x =>
                {
                    // Each child's Name is emitted verbatim as a line, and its Value is not used.
                    return new StringGenerationItem(x.Name, null);
                }).ToList();
            }
            return functionPrototypes.ToArray();
        }

        /// <summary>
        /// Generate define MCAL_STOP_SEC_CODE
        /// </summary>
        /// <returns>All generation item</returns>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.SECT, SectionOrder = 2)]
        protected virtual BaseGenerationItem[] GenIcuStopSecAPPLCode()
        {
            // Mirrors the start block with the stop-section name and re-includes the same MemMap
            // file, closing the section opened at SectionOrder 0.
            return new BaseGenerationItem[]
            {
                new DefineGenerationItem(
                    string.Empty, string.Empty, null, IcuMapCommon.IcuStopSecApplCode, string.Empty, 0),
                new StringGenerationItem(string.Format("{0} ", IcuMapCommon.Include) + string.Format("\"{0}\"", BasicConfiguration.AppendInstanceToFileName(IcuResources.IcuMemMap)), null)
            };
        }
    }
}
