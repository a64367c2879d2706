/*
 * Declares the cfg and lcfg file generators for the devices listed in the attribute, and each
 * exposes a shared static Instance. The cfg class either resolves its dependencies from
 * ObjectFactory or takes them directly. The lcfg class relies on the parameterless constructor it
 * inherits.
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

namespace Elmerex.Generator.DioU2x.DioU2A16.Generation
{
    /// <summary>
    /// Tags the class with an AUTOSAR version, a variant, a version and one comma-separated string
    /// of nine device part numbers. The lcfg class below carries the same values.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC",
               Variant = "U2x", Version = "1.0.0")]
    public class DioU2A16CfgFileGeneration : DioU2xCfgFileGeneration
    {
        /// <summary>
        /// Built during type initialization through the parameterless constructor, so ObjectFactory
        /// must already supply all four services before this type is first used. The constructors
        /// stay public, so other instances can still be created besides this one.
        /// </summary>
        public static readonly DioU2A16CfgFileGeneration Instance = new DioU2A16CfgFileGeneration();
        /// <summary>
        /// Resolves each service from ObjectFactory and chains to the explicit constructor.
        /// </summary>
        public DioU2A16CfgFileGeneration() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IRuntimeConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        public DioU2A16CfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }
    }

    /// <summary>
    /// No constructor is declared, so the compiler-supplied public default constructor calls the
    /// protected parameterless base constructor. That base constructor pulls the four services from
    /// ObjectFactory.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC",
               Variant = "U2x", Version = "1.0.0")]
    public class DioU2A16LcfgFileGeneration : DioU2xLcfgFileGeneration
    {
        public static readonly DioU2A16LcfgFileGeneration Instance = new DioU2A16LcfgFileGeneration();
    }
}
