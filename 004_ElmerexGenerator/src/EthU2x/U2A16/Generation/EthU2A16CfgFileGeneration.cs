/*
 * Produces the Eth_Cfg.h header by configuring a generic base generator with a file name, an
 * output directory and a descriptive comment. The public Instance field is built during type
 * initialization through the parameterless constructor. That constructor asks the object factory
 * for a logger, basic configuration, runtime configuration and intermediate data, and forwards
 * them to the main constructor. The main constructor gives the base the file name and a relative
 * "./" path, then replaces the directory with the one held in runtime configuration.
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
    /// Eth_Cfg.h generation
    /// </summary>
    [ObjectFactory(
        AutoSarVersion = "4.3.1",
        Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA",
        Variant = "U2x",
        Version = "1.0.0")]
    public class EthU2A16CfgFileGeneration : EthU2xCfgFileGeneration
    {
        /// <summary>
        /// Protected constructor. This really is the constructor, using the object factory
        /// </summary>
        protected EthU2A16CfgFileGeneration()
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
        protected EthU2A16CfgFileGeneration(ILogger logger, IBasicConfiguration BasicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData IntermediateData)
            : base("Eth_Cfg.h", "./", logger, BasicConfiguration, runtimeConfiguration, IntermediateData)
        {
            // Overrides the "./" given to the base, so the header is written to the runtime
            // configuration's include output directory rather than a relative path.
            this.OutputDirectory = runtimeConfiguration.IncOutputDirectory;
            // The description uses the pre-compile resource text, while the Eth_PBcfg.c generator
            // uses the post-build text.
            this.Description = Resources.PreCompileComment;
        }

        /// <summary>
        /// Eth_Cfg.h Singleton
        /// </summary>
        public static readonly EthU2A16CfgFileGeneration Instance = new EthU2A16CfgFileGeneration();
    }
}
