/*
 * Binds the U2x cfg-file generator to the U2A8 device group. The constructor resolves the logger,
 * basic and runtime configuration and intermediate data from ObjectFactory and hands them to
 * LinU2xCfgFileGeneration. That class sets the cfg Description, and Instance exposes the object
 * this class builds for itself.
 */
using Elmerex.Generator.LinU2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.LinU2x.U2A8.Generation
{
    /// <summary>
    /// The Device string holds six part numbers and is duplicated verbatim on the other U2A8
    /// classes, so all copies must change together.
    /// </summary>
    [Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactoryAttribute(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", Version = "1.0.0")]
    public class LinU2A8CfgFileGeneration : Elmerex.Generator.LinU2x.Common.Generation.LinU2xCfgFileGeneration
    {
        /// <summary>
        /// Arguments are resolved in the base constructor's order; each must be registered with
        /// ObjectFactory before first use of this type.
        /// </summary>
        protected LinU2A8CfgFileGeneration() : base(Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData>())
        {
        }
        /// <summary>
        /// Initialized with the type; an ObjectFactory failure here surfaces as a
        /// TypeInitializationException.
        /// </summary>
        public static readonly LinU2A8CfgFileGeneration Instance = new LinU2A8CfgFileGeneration();
    }
}
