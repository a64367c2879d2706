/*
 * Connects the U2x intermediate-data step to the U2A8 devices. It takes logger, repository,
 * intermediate data and basic configuration from ObjectFactory in LinU2xIntermediate's order and
 * inherits all processing. The object it builds for itself is exposed as Instance.
 */
using Elmerex.Generator.LinU2x.Common.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.LinU2x.U2A8.Intermediate
{
    /// <summary>
    /// Shares its six-entry device list verbatim with the U2A8 generation and validation classes.
    /// </summary>
    [Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactoryAttribute(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", Version = "1.0.0")]
    public class LinU2A8Intermediate : Elmerex.Generator.LinU2x.Common.Intermediate.LinU2xIntermediate
    {
        /// <summary>
        /// The repository comes second and basic configuration last here, unlike in the generation
        /// classes.
        /// </summary>
        protected LinU2A8Intermediate() : base(Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.CDFData.IRepository>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>())
        {
        }
        /// <summary>
        /// Constructed during type initialization, when ObjectFactory must already hold all four
        /// services.
        /// </summary>
        public static readonly LinU2A8Intermediate Instance = new LinU2A8Intermediate();
    }
}
