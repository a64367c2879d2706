/*
 * Specializes the common configuration-file generator for the U2x variant without adding or
 * overriding anything. The parameterless constructor resolves the logger, basic configuration,
 * runtime configuration and intermediate data from ObjectFactory and passes them on. The second
 * constructor forwards supplied instances straight to FrX2xCfgFileGeneration.
 */
using Elmerex.Generator.FrCommon.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using MCALConfGenBasicConfiguration = Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration;
namespace Elmerex.Generator.FrCommon.Common.Generation
{
    public class FrU2xCfgFileGeneration : FrX2xCfgFileGeneration
    {
        /// <summary>
        /// Chains to the injecting constructor, so both ways of construction share one
        /// initialization path.
        /// </summary>
        protected FrU2xCfgFileGeneration() : this(ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<MCALConfGenBasicConfiguration>(),
            ObjectFactory.GetInstance<IRuntimeConfiguration>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        {
        }
        protected FrU2xCfgFileGeneration(ILogger logger, MCALConfGenBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData) : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }
    }

}
