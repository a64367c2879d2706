/*
 * Produces the Eth_PBcfg.c source file with the same construction pattern as the Eth_Cfg.h
 * generator, but with a different file name, directory and description. The Instance field is
 * created when the type initializes, so the object factory must be able to supply a logger, basic
 * configuration, runtime configuration and intermediate data at that moment. The parameterless
 * constructor resolves those four dependencies and hands them to the main constructor. The main
 * constructor gives the base the file name and a relative "./" path, then sets the final directory
 * and description.
 */
namespace Elmerex.Generator.EthU2x.U2A16.Generation
{
    using System;
    using Common.Generation;
    using MCALConfGen.Data.RuntimeConfiguration;
    using MCALConfGen.Data.IntermediateData;
    using MCALConfGen.Business.Generation;
    using MCALConfGen.CrossCutting.Logger;
    using MCALConfGen.CrossCutting.ObjectFactory;
    using MCALConfGen.Data.BasicConfiguration;
    using Properties;
    using CrossCutting = Elmerex.Generator.MCALConfGen.CrossCutting;

    /// <summary>
    /// Eth_PBcfg.c generation
    /// </summary>
    [ObjectFactory(
        AutoSarVersion = "4.3.1",
        Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA",
        Variant = "U2x",
        Version = "1.0.0")]
    public class EthU2A16PbCfgFileGeneration : EthU2xPbCfgFileGeneration
    {
        /// <summary>
        /// Protected constructor. This really is the constructor, using the object factory
        /// </summary>
        protected EthU2A16PbCfgFileGeneration()
            : this(
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<ILogger>(),
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>(),
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Eth Common constructor
        /// </summary>
        protected EthU2A16PbCfgFileGeneration(
            ILogger logger,
            IBasicConfiguration BasicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData IntermediateData)
            : base("Eth_PBcfg.c", "./", logger, BasicConfiguration, runtimeConfiguration, IntermediateData)
        {
            // Replaces the "./" passed to the base. The C source goes to the runtime
            // configuration's source output directory, while the header generator writes to the
            // include directory.
            this.OutputDirectory = runtimeConfiguration.SrcOutputDirectory;
            // Marks the generated file's description with the post-build resource text.
            this.Description = Resources.PostBuildComment;
        }

        /// <summary>
        /// Eth_PBcfg.c Singleton
        /// </summary>
        public static readonly EthU2A16PbCfgFileGeneration Instance = new EthU2A16PbCfgFileGeneration();
    }
}
