/*
 * Provides the intermediate-data step for this device group. It passes a logger, the CDF
 * repository, intermediate data and basic configuration to its base class, then stores a basic
 * configuration in IbConfig. The parameterless constructor resolves all four dependencies from the
 * object factory, and it runs once, when the static Instance field is initialized. IbConfig is
 * assigned twice on that path: first in the main constructor, then again in the parameterless
 * constructor body after the chained call returns.
 */
namespace Elmerex.Generator.EthU2x.U2A16.Intermediate
{
    using Common.Intermediate;
    using MCALConfGen.Data.CDFData;
    using MCALConfGen.CrossCutting.Logger;
    using MCALConfGen.CrossCutting.ObjectFactory;
    using MCALConfGen.Data.IntermediateData;
    using MCALConfGen.Data.BasicConfiguration;
    using CrossCutting = Elmerex.Generator.MCALConfGen.CrossCutting;

    /// <summary>
    /// Eth U2x intermediate
    /// </summary>
    [ObjectFactory(
        AutoSarVersion = "4.3.1",
        Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA",
        Variant = "U2x",
        Version = "1.0.0")]
    public class EthU2A16Intermediate : EthU2xIntermediate
    {
        /// <summary>
        /// This really is the constructor, using the object factory
        /// </summary>
        protected EthU2A16Intermediate()
            : this(
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<CrossCutting.Logger.ILogger>(),
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IRepository>(),
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IIntermediateData>(),
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>())
        {
            // Add BasicConfig object
            this.IbConfig = CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();
        }

        /// <summary>
        /// Eth U2x Intermediate constructor
        /// </summary>
        protected EthU2A16Intermediate(ILogger logger, IRepository repo, IIntermediateData interdata, IBasicConfiguration basicConfig)
            : base(logger, repo, interdata, basicConfig)
        {
            // IbConfig is fetched from the object factory, not taken from the basicConfig
            // argument. A basic configuration passed in by a caller therefore reaches the base
            // constructor, but it is not the object stored on this line.
            this.IbConfig = CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>();            
        }

        /// <summary>
        /// File singleton
        /// </summary>
        public static readonly EthU2A16Intermediate Instance = new EthU2A16Intermediate();

    }
}
