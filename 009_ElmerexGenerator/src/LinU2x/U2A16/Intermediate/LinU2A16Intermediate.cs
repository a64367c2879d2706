/*
 * Connects the U2x intermediate-data step to the U2A16 devices. It resolves the logger,
 * repository, intermediate-data store and basic configuration from ObjectFactory in the order
 * LinU2xIntermediate requires. All processing is inherited, and Instance provides the object the
 * class builds for itself.
 */
using Elmerex.Generator.LinU2x.Common.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.LinU2x.U2A16.Intermediate
{
    /// <summary>
    /// Device metadata matches the U2A16 generation and validation classes; the nine part numbers
    /// are kept in one string.
    /// </summary>
    [Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactoryAttribute(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", Variant = "U2x", Version = "1.0.0")]
    public class LinU2A16Intermediate : Elmerex.Generator.LinU2x.Common.Intermediate.LinU2xIntermediate
    {
        /// <summary>
        /// Argument order here puts the repository second and basic configuration last, unlike the
        /// generation classes.
        /// </summary>
        protected LinU2A16Intermediate() : base(Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.CDFData.IRepository>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>())
        {
        }
        /// <summary>
        /// Initialized with the type, so the repository and other services must be available
        /// through ObjectFactory beforehand.
        /// </summary>
        public static readonly LinU2A16Intermediate Instance = new LinU2A16Intermediate();
    }
}
