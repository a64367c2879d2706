using System;
using Elmerex.Generator.EthU2x.Common.Generation;
using Elmerex.Generator.EthU2x.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;

using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.EthU2x.U2A6.Generation
{
    /// <summary>
    /// The attribute selects this class for the U2A6 part numbers to write the post-build source
    /// Eth_PBcfg.c.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1",
    Device = "R7F702302FABB, R7F702302FAFK, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class EthU2A6PbCfgFileGeneration : EthU2xPbCfgFileGeneration
    {
        /// <summary>
        /// Public property for accessing the singleton object.
        /// </summary>
        /// <returns> A reference to the singleton object.</returns>
        new public static readonly EthU2A6PbCfgFileGeneration Instance = new EthU2A6PbCfgFileGeneration();

        /// <summary>
        /// Default constructor for initialization
        /// </summary>
        protected EthU2A6PbCfgFileGeneration() :
        this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IRuntimeConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Constructor for initialization.
        /// </summary>
        /// <param name="logger">Object of type logger.</param>
        /// <param name="BasicConfiguration">Object of type basicConfiguration.</param>
        /// <param name="runtimeConfiguration">Object of type runtimeConfiguration.</param>
        /// <param name="IntermediateData">Object of type IntermediateData.</param>
        protected EthU2A6PbCfgFileGeneration(ILogger logger, IBasicConfiguration BasicConfiguration, IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData IntermediateData) :
            base("Eth_PBcfg.c", "./", logger, BasicConfiguration, runtimeConfiguration, IntermediateData)
        {
            // The "./" given to the base constructor is replaced here with the configured source
            // folder.
            base.OutputDirectory = runtimeConfiguration.SrcOutputDirectory;
            // The post-build comment text is chosen to match the .c file.
            base.Description = Resources.PostBuildComment;
        }
    }
}
