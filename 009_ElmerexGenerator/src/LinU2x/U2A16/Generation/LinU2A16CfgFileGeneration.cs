/*
 * Binds the U2x cfg-file generator to the U2A16 devices listed in the attribute. The class adds no
 * behaviour: its constructor asks ObjectFactory for the four services and hands them to
 * LinU2xCfgFileGeneration. A static Instance holds the object the class builds for itself.
 */
using Elmerex.Generator.LinU2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.LinU2x.U2A16.Generation
{
    /// <summary>
    /// The Device value is one comma-separated string of nine part numbers, repeated verbatim on
    /// the other three U2A16 classes, so the copies must be changed together.
    /// </summary>
    [Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactoryAttribute(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", Variant = "U2x", Version = "1.0.0")]
    public class LinU2A16CfgFileGeneration : Elmerex.Generator.LinU2x.Common.Generation.LinU2xCfgFileGeneration
    {
        /// <summary>
        /// Each GetInstance call resolves one service in the order the base constructor expects;
        /// all four must be resolvable when this runs.
        /// </summary>
        protected LinU2A16CfgFileGeneration() : base(Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData>())
        {
        }
        /// <summary>
        /// Built when the type is initialized; an exception from ObjectFactory at that point
        /// surfaces as a TypeInitializationException.
        /// </summary>
        public static readonly LinU2A16CfgFileGeneration Instance = new LinU2A16CfgFileGeneration();
    }
}
