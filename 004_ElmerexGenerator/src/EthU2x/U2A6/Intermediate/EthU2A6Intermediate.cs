using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.EthU2x.Common.Intermediate;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;

namespace Elmerex.Generator.EthU2x.U2A6.Intermediate
{
    /// <summary>
    /// This class is registered for the U2A6 part numbers. It only sets up its dependencies and
    /// exposes the Instance field.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1",
    Device = "R7F702302FABB, R7F702302FAFK, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class EthU2A6Intermediate : EthU2xIntermediate
    {
        /// <summary>
        /// Constructor for initialization
        /// </summary>
        protected EthU2A6Intermediate() :
        this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IIntermediateData>(), ObjectFactory.GetInstance<IBasicConfiguration>())
        {
            // This line runs after the chained constructor has assigned IbConfig, so the factory
            // instance is what finally remains in the field.
            IbConfig = ObjectFactory.GetInstance<IBasicConfiguration>();
        }

        /// <summary>
        /// Constructor for initialization.
        /// </summary>
        /// <param name="logger">Object of type logger.</param>
        /// <param name="repo">Object of type repository.</param>
        /// <param name="interdata">Object of type intermediateData.</param>
        /// <param name="basicConfig">Object of type basic configuration.</param>
        /// <returns>None.</returns>
        protected EthU2A6Intermediate(ILogger logger, IRepository repo, IIntermediateData interdata, IBasicConfiguration basicConfig) :
        base(logger, repo, interdata, basicConfig)
        {
            // IbConfig comes from ObjectFactory, not from basicConfig, so a configuration passed
            // in by a caller is not used for this field.
            IbConfig = ObjectFactory.GetInstance<IBasicConfiguration>();
        }

        /// <summary>
        /// Public property for accessing the singleton object.
        /// </summary>
        /// <returns> A reference to the singleton object.</returns>
        new public static readonly EthU2A6Intermediate Instance = new EthU2A6Intermediate();
    }
}
