using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.FlsCommon.MapName;
using Elmerex.Generator.FlsCommon.Properties;
using Elmerex.Generator.FlsCommon.Utils;

namespace Elmerex.Generator.FlsCommon.Generation
{
    /// <summary>
    /// Generates the Fls_Cbk.h header file: version information and the prototypes of the
    /// configured notification functions.
    /// </summary>
    public class FlsX2xCbkFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Default constructor. It uses the implementations provided by the object factory.
        /// </summary>
        protected FlsX2xCbkFileGeneration()
            : this(
                "Fls_Cbk.h",
                "./",
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        { }

        /// <summary>
        /// Custom constructor; the header always goes to the include output directory.
        /// </summary>
        protected FlsX2xCbkFileGeneration(string fileName, string outputFolder, ILogger logger, IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(fileName, runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }

        /// <summary>
        /// Writes every child of the version node as a define with no comment.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cbk_SaveRestoreOrVersionInfo, SectionOrder = 0.0f)]
        protected virtual BaseGenerationItem[] GenFlsVersionInfo()
        {
            BaseIntermediateItem item = IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA/VERSION_INFORMATION_CBK");
            return item.Childs.Select(x => FlsX2xUtil.CreateBasicParam(x.Name, string.Empty, string.Empty, x.Value, true)).ToArray();
        }

        /// <summary>
        /// Writes the job and ECC notification prototypes, one a line, inside the APPL_CODE
        /// memory section.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls_Cbk_SaveRestoreOrVersionInfo, SectionOrder = 1.0f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenFlsNotificationPrototypes()
        {
            List<BaseGenerationItem> generationItems = new List<BaseGenerationItem>();
            generationItems.Add(new StringGenerationItem("#define " + X2xOutput.X2xCBK.FLS_START_SEC_APPL_CODE));
            generationItems.Add(new StringGenerationItem(FlsResources.INCLUDE_MEMMAP));
            foreach (string path in new[] { X2xOutput.X2xCBK.EndErrNotification, X2xOutput.X2xCBK.FlsEccNotification })
            {
                string prototypes = IntermediateData.GetStringDataByPath(path) ?? string.Empty;
                foreach (string prototype in prototypes.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    generationItems.Add(new StringGenerationItem(prototype));
                }
            }
            generationItems.Add(new StringGenerationItem("#define " + X2xOutput.X2xCBK.FLS_STOP_SEC_APPL_CODE));
            generationItems.Add(new StringGenerationItem(FlsResources.INCLUDE_MEMMAP));
            return generationItems.ToArray();
        }
    }
}
