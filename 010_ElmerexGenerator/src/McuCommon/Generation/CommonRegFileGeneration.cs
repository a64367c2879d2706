/*
 * Builds the Mcu_Reg.h header in the include output directory. Its single generator method reads
 * the McuRegHdrGlobalSymbols node from the intermediate data. McuCommonUtils.GenSymbols turns that
 * node into items for the global-symbols section of the register header body, using the
 * FORMAT_REG_CMD resource as the format.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.McuCommon.Properties;
using Elmerex.Generator.McuCommon.Utils;

namespace Elmerex.Generator.McuCommon.Generation
{
    public class CommonRegFileGeneration : HeaderFileGeneration
    {
        #region Constructor
        /// <summary>
        /// Resolves all four dependencies from ObjectFactory and delegates to the explicit
        /// constructor.
        /// </summary>
        protected CommonRegFileGeneration() :
        this(
             ObjectFactory.GetInstance<ILogger>(),
             ObjectFactory.GetInstance<IBasicConfiguration>(),
             ObjectFactory.GetInstance<IRuntimeConfiguration>(),
             ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// The file name is fixed to Mcu_Reg.h, and the description comes from the DescriptionReg
        /// resource.
        /// </summary>
        protected CommonRegFileGeneration(
            ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData)
            : base("Mcu_Reg.h",
            runtimeConfiguration.IncOutputDirectory,
            logger,
            basicConfiguration,
            runtimeConfiguration,
            intermediateData)
        {
            this.OutputDirectory = runtimeConfiguration.IncOutputDirectory;
            this.Description = CommonResource.DescriptionReg;
        }
        #endregion

        #region ItemGeneration
        /// <summary>
        /// 出力先：McuRegHdrGlobalSymbols
        /// </summary>
        /// <returns></returns>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.IncSrcRegBodyGlobalSymbols, SectionOrder = 5.0F)]
        protected BaseGenerationItem[] GenMcuRegGlobalSymbolsGen()
        {
            // The lookup path is rooted: string.Format produces /McuRegHdrGlobalSymbols.
            var item = this.IntermediateData.GetItemByPath(string.Format("/{0}", "McuRegHdrGlobalSymbols"));
            // The node goes to GenSymbols as found, with an empty string and false as the
            // remaining arguments, and the result is turned into an array for the generator.
            var result = McuCommonUtils.GenSymbols(item, string.Empty, CommonResource.FORMAT_REG_CMD, false);
            return result.ToArray();
        }
        #endregion
    }
}
