/*
 * Connects the U2x intermediate-data step to the U2A6 devices. The constructor fetches logger,
 * repository, intermediate data and basic configuration from ObjectFactory in LinU2xIntermediate's
 * order and adds no processing. Instance holds the object the class creates for itself.
 */
using Elmerex.Generator.LinU2x.Common.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.LinU2x.U2A6.Intermediate
{
    /// <summary>
    /// Uses the same four-device U2A6 list as the generation and validation classes for that group.
    /// </summary>
    [Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactoryAttribute(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class LinU2A6Intermediate : Elmerex.Generator.LinU2x.Common.Intermediate.LinU2xIntermediate
    {
        /// <summary>
        /// Order here is logger, repository, intermediate data, basic configuration; it follows the
        /// base constructor, not the generation classes.
        /// </summary>
        protected LinU2A6Intermediate() : base(Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.CDFData.IRepository>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>())
        {
        }
        /// <summary>
        /// Built when the type initializes, so ObjectFactory must already be able to resolve all
        /// four services.
        /// </summary>
        public static readonly LinU2A6Intermediate Instance = new LinU2A6Intermediate();
    }
}
