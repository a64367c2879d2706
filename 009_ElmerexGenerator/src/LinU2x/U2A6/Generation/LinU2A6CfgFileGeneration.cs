/*
 * Binds the U2x cfg-file generator to the U2A6 devices listed in the attribute. The constructor
 * takes the four services from ObjectFactory and forwards them, and the inherited code does all
 * the work. Instance holds the object this class builds for itself.
 */
using Elmerex.Generator.LinU2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.LinU2x.U2A6.Generation
{
    /// <summary>
    /// The Device string lists four part numbers and is repeated verbatim on the other U2A6
    /// classes, so the copies must be edited together.
    /// </summary>
    [Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactoryAttribute(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class LinU2A6CfgFileGeneration : Elmerex.Generator.LinU2x.Common.Generation.LinU2xCfgFileGeneration
    {
        /// <summary>
        /// Each GetInstance call supplies one base-constructor argument, in the order logger, basic
        /// configuration, runtime configuration, intermediate data.
        /// </summary>
        protected LinU2A6CfgFileGeneration() : base(Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData>())
        {
        }
        /// <summary>
        /// Created during type initialization; any exception from ObjectFactory then appears as a
        /// TypeInitializationException.
        /// </summary>
        public static readonly LinU2A6CfgFileGeneration Instance = new LinU2A6CfgFileGeneration();
    }
}
