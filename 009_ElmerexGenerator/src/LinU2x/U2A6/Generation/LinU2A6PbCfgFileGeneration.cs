/*
 * Ties the U2x PbCfg-file generator to the four U2A6 devices. It gathers its services from
 * ObjectFactory and passes them to LinU2xPbCfgFileGeneration, which sets the PbCfg description. It
 * adds no logic and exposes the object it builds for itself as Instance.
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
    /// Device list and version values are shared verbatim with the other U2A6 classes.
    /// </summary>
    [Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactoryAttribute(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class LinU2A6PbCfgFileGeneration : Elmerex.Generator.LinU2x.Common.Generation.LinU2xPbCfgFileGeneration
    {
        /// <summary>
        /// All four services must be resolvable from ObjectFactory when the type is first used,
        /// because Instance calls this constructor then.
        /// </summary>
        protected LinU2A6PbCfgFileGeneration() : base(Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration.IRuntimeConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData>())
        {
        }
        /// <summary>
        /// Static readonly, so the reference cannot be replaced after the type is initialized.
        /// </summary>
        public static readonly LinU2A6PbCfgFileGeneration Instance = new LinU2A6PbCfgFileGeneration();
    }
}
