using Elmerex.Generator.FrCommon.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using BasicConfiguration = Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration;

namespace Elmerex.Generator.FrCommon.Common.Generation
{
    /// <summary>
    /// U2x variant of the post-build file generator. It inherits every section from
    /// FrX2xPbCfgFileGeneration, so it writes the same file name and structures. Override the
    /// virtual section methods to change U2x output.
    /// </summary>
    public class FrU2xPbCfgFileGeneration : FrX2xPbCfgFileGeneration
    {
        /// <summary>
        ///     Default constructor of FrU2xPbCfgFileGeneration class
        /// </summary>
        protected FrU2xPbCfgFileGeneration() : this(ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<BasicConfiguration>(),
            ObjectFactory.GetInstance<IRuntimeConfiguration>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        ///     Constructor of FrU2xPbCfgFileGeneration class
        /// </summary>
        /// <param name="logger">Define the ILogger instance</param>
        /// <param name="basicConfiguration">Define the IBasicConfiguration instance</param>
        /// <param name="runtimeConfiguration">Define the IRuntimeConfiguration instance</param>
        /// <param name="intermediateData">Define the IIntermediateData instance</param>
        protected FrU2xPbCfgFileGeneration(ILogger logger, BasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData) : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }
    }
}
