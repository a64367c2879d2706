/*
 * Declares the cfg and lcfg generators for the six devices listed in the attribute, each with a
 * static Instance. All their behaviour comes from the U2x and X2x bases.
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

namespace Elmerex.Generator.DioU2x.DioU2A8.Generation
{
    /// <summary>
    /// Carries six part numbers in one comma-separated Device string, plus the AUTOSAR version,
    /// variant and version. The lcfg class repeats these values unchanged.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BFABG, R7F702301BEBBA",
               Variant = "U2x", Version = "1.0.0")]
    public class DioU2A8CfgFileGeneration : DioU2xCfgFileGeneration
    {
        /// <summary>
        /// Initialized together with the type through the parameterless constructor. The four
        /// ObjectFactory lookups for this shared object therefore happen at that moment.
        /// </summary>
        public static readonly DioU2A8CfgFileGeneration Instance = new DioU2A8CfgFileGeneration();
        public DioU2A8CfgFileGeneration() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IRuntimeConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// The explicit form that the parameterless constructor chains to. It forwards all four
        /// arguments to DioU2xCfgFileGeneration.
        /// </summary>
        public DioU2A8CfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }
    }

    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BFABG, R7F702301BEBBA",
               Variant = "U2x", Version = "1.0.0")]
    public class DioU2A8LcfgFileGeneration : DioU2xLcfgFileGeneration
    {
        /// <summary>
        /// The class has no constructor, so this relies on the implicit default constructor
        /// reaching the base constructor that uses ObjectFactory.
        /// </summary>
        public static readonly DioU2A8LcfgFileGeneration Instance = new DioU2A8LcfgFileGeneration();
    }
}
