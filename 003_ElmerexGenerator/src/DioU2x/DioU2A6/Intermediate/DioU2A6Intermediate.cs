/*
 * Provides the intermediate-data builder for the four devices in the attribute. It adds nothing to
 * DioU2xIntermediate beyond its construction paths and a shared Instance.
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

namespace Elmerex.Generator.DioU2x.DioU2A6.Intermediate
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM",
               Variant = "U2x", Version = "1.0.0")]
    public class DioU2A6Intermediate : DioU2xIntermediate
    {
        public static readonly DioU2A6Intermediate Instance = new DioU2A6Intermediate();
        /// <summary>
        /// Chains to the explicit constructor with services resolved from ObjectFactory. The third
        /// argument is the intermediate data and the fourth the basic configuration, matching the
        /// base order.
        /// </summary>
        public DioU2A6Intermediate() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IIntermediateData>(), ObjectFactory.GetInstance<IBasicConfiguration>())
        {
        }

        public DioU2A6Intermediate(ILogger logger, IRepository repo, IIntermediateData interdata, IBasicConfiguration basicConfig)
            : base(logger, repo, interdata, basicConfig)
        {
        }
    }
}
