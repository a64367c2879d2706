/*
 * Provides the intermediate-data builder for the six devices in the attribute. It adds only
 * construction paths and a shared Instance on top of DioU2xIntermediate.
 */
using System;
using Elmerex.Generator.DioCommon.Generation;
using Elmerex.Generator.DioCommon.Intermediate;
using Elmerex.Generator.DioU2x.Common.Intermediate;
using Elmerex.Generator.DioU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.DioU2x.DioU2A8.Intermediate
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BFABG, R7F702301BEBBA",
               Variant = "U2x", Version = "1.0.0")]
    public class DioU2A8Intermediate : DioU2xIntermediate
    {
        /// <summary>
        /// Set during type initialization. If any ObjectFactory lookup in the parameterless
        /// constructor throws, the exception surfaces wrapped in a TypeInitializationException.
        /// </summary>
        public static readonly DioU2A8Intermediate Instance = new DioU2A8Intermediate();
        public DioU2A8Intermediate() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IIntermediateData>(), ObjectFactory.GetInstance<IBasicConfiguration>())
        {
        }

        /// <summary>
        /// Accepts the logger, repository, intermediate data and basic configuration directly, in
        /// the order the base expects.
        /// </summary>
        public DioU2A8Intermediate(ILogger logger, IRepository repo, IIntermediateData interdata, IBasicConfiguration basicConfig)
            : base(logger, repo, interdata, basicConfig)
        {
        }
    }
}
