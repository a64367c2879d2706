/*
 * Provides the intermediate-data builder for the nine devices in the attribute. It has a shared
 * Instance and two constructors, both of which end in the DioU2xIntermediate base.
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

namespace Elmerex.Generator.DioU2x.DioU2A16.Intermediate
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC",
               Variant = "U2x", Version = "1.0.0")]
    public class DioU2A16Intermediate : DioU2xIntermediate
    {
        /// <summary>
        /// Initialized through the parameterless constructor when the type is initialized.
        /// ObjectFactory must be able to resolve the logger, repository, intermediate data and
        /// basic configuration by that point.
        /// </summary>
        public static readonly DioU2A16Intermediate Instance = new DioU2A16Intermediate();
        public DioU2A16Intermediate() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IIntermediateData>(), ObjectFactory.GetInstance<IBasicConfiguration>())
        {
        }

        /// <summary>
        /// Accepts the four dependencies directly instead of resolving them. The order matches the
        /// base: logger, repository, intermediate data, basic configuration.
        /// </summary>
        public DioU2A16Intermediate(ILogger logger, IRepository repo, IIntermediateData interdata, IBasicConfiguration basicConfig)
            : base(logger, repo, interdata, basicConfig)
        {
        }
    }
}
