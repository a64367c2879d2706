/*
 * Ties the U2x PbCfg-file generator to the six U2A8 devices. The parameterless constructor fetches
 * the four services from ObjectFactory and forwards them, and LinU2xPbCfgFileGeneration sets the
 * PbCfg description. No generation logic lives here, and Instance holds the object the class
 * creates for itself.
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
    /// Same six-device list and version values as the other U2A8 classes.
    /// </summary>
    [Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactoryAttribute(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", Version = "1.0.0")]
    public class LinU2A8PbCfgFileGeneration : Elmerex.Generator.LinU2x.Common.Generation.LinU2xPbCfgFileGeneration
    {
        /// <summary>
        /// Order is logger, basic configuration, runtime configuration, intermediate data, matching
        /// LinU2xPbCfgFileGeneration's parameters.
        /// </summary>
        protected LinU2A8PbCfgFileGeneration() : base(Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData>())
        {
        }
        /// <summary>
        /// Static readonly and built on type initialization, so the services must be resolvable by
        /// then.
        /// </summary>
        public static readonly LinU2A8PbCfgFileGeneration Instance = new LinU2A8PbCfgFileGeneration();
    }
}
