/*
 * Declares the cfg and lcfg generators for the four devices listed in the attribute. Both only
 * wire dependencies into the U2x bases and expose a static Instance.
 */
using System;
using Elmerex.Generator.DioCommon.Generation;
using Elmerex.Generator.DioU2x.Common.Generation;
using Elmerex.Generator.DioU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.DioU2x.DioU2A6.Generation
{
    /// <summary>
    /// Device is one comma-separated string of four part numbers, not a list. Both classes in this
    /// file carry the same attribute values.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM",
               Variant = "U2x", Version = "1.0.0")]
    public class DioU2A6CfgFileGeneration : DioU2xCfgFileGeneration
    {
        /// <summary>
        /// Evaluated when the type is initialized, which runs the parameterless constructor and its
        /// ObjectFactory lookups. If a lookup throws, the exception surfaces wrapped in a
        /// TypeInitializationException.
        /// </summary>
        public static readonly DioU2A6CfgFileGeneration Instance = new DioU2A6CfgFileGeneration();
        public DioU2A6CfgFileGeneration() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IRuntimeConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        public DioU2A6CfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }
    }

    /// <summary>
    /// Relies on the implicit public constructor. It calls the protected parameterless constructor
    /// of DioU2xLcfgFileGeneration, which fetches the services from ObjectFactory.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM",
               Variant = "U2x", Version = "1.0.0")]
    public class DioU2A6LcfgFileGeneration : DioU2xLcfgFileGeneration
    {
        public static readonly DioU2A6LcfgFileGeneration Instance = new DioU2A6LcfgFileGeneration();
    }
}
