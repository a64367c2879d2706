/*
 * Lets the U2x cfg-file generator be built from a logger and three data services, which it passes
 * unchanged to CommonCfgFileGeneration. It adds no generation logic of its own and only sets the
 * Description text.
 */
using Elmerex.Generator.LinCommon.Generation;
using Elmerex.Generator.LinCommon.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.LinU2x.Common.Generation
{
    public class LinU2xCfgFileGeneration : Elmerex.Generator.LinCommon.Generation.CommonCfgFileGeneration
    {
        /// <summary>
        /// Public, so callers can build it directly; the device subclasses shown here call it with
        /// services taken from ObjectFactory.
        /// </summary>
        public LinU2xCfgFileGeneration(Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger logger, Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration basicConfiguration, Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration runtimeConfiguration, Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData intermediateData) : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // Runs after the base constructor, so this resource text replaces any Description the
            // base may have set.
            base.Description = CommonResources.PurposeDescriptionCfgFile;
        }
    }
}
