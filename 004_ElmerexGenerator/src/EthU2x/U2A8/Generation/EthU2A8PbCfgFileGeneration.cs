using System;
using Elmerex.Generator.EthU2x.Common.Generation;
using Elmerex.Generator.EthU2x.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;

using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.EthU2x.U2A8.Generation
{
    /// <summary>
    /// The attribute selects this generator for the U2A8 part numbers. It writes the post-build C
    /// source Eth_PBcfg.c, the counterpart of the Eth_Cfg.h header.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1",
    Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", Version = "1.0.0")]
    public class EthU2A8PbCfgFileGeneration : EthU2xPbCfgFileGeneration
    {
        /// <summary>
        /// Public property for accessing the singleton object.
        /// </summary>
        /// <returns> A reference to the singleton object.</returns>
        new public static readonly EthU2A8PbCfgFileGeneration Instance = new EthU2A8PbCfgFileGeneration();

        /// <summary>
        /// Default constructor for initialization
        /// </summary>
        protected EthU2A8PbCfgFileGeneration() :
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
        protected EthU2A8PbCfgFileGeneration(ILogger logger, IBasicConfiguration BasicConfiguration, IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData IntermediateData) :
            base("Eth_PBcfg.c", "./", logger, BasicConfiguration, runtimeConfiguration, IntermediateData)
        {
            // This overrides the "./" directory given to the base constructor with the configured
            // source folder. The post-build .c file therefore lands beside other sources, not
            // beside the header.
            base.OutputDirectory = runtimeConfiguration.SrcOutputDirectory;
            // The post-build comment resource is chosen here to match the post-build file.
            // Swapping it with the pre-compile resource would mislabel the generated file.
            base.Description = Resources.PostBuildComment;
        }
    }
}
