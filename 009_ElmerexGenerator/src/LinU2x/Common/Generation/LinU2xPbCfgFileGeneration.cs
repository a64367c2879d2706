/*
 * Works like the cfg-file variant but for the PbCfg file: it forwards the four services to
 * CommonPbCfgFileGeneration and sets the PbCfg Description.
 */
using Elmerex.Generator.LinCommon.Generation;
using Elmerex.Generator.LinCommon.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.LinU2x.Common.Generation
{
    public class LinU2xPbCfgFileGeneration : Elmerex.Generator.LinCommon.Generation.CommonPbCfgFileGeneration
    {
        /// <summary>
        /// Protected, so only subclasses can create it; each device subclass resolves the four
        /// services and passes them in the same order.
        /// </summary>
        protected LinU2xPbCfgFileGeneration(Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger logger, Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration basicConfiguration, Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration runtimeConfiguration, Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData intermediateData) : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // Assigned after the base constructor returns, so this value is what the inherited
            // code sees.
            base.Description = CommonResources.PurposeDescriptionPbCfgFile;
        }
    }
}
