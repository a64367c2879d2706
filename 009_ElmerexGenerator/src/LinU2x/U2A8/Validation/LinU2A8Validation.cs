/*
 * Binds the U2x validation step to the U2A8 devices. The constructor pulls five services from
 * ObjectFactory, including the user interface, and passes them to LinU2xValidation, which defers
 * to LinCommonValidation. This type contributes only that wiring and its Instance.
 */
using Elmerex.Generator.LinU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.LinU2x.U2A8.Validation
{
    /// <summary>
    /// Metadata matches the other U2A8 classes; the six part numbers must be kept identical across
    /// all four.
    /// </summary>
    [Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactoryAttribute(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", Version = "1.0.0")]
    public class LinU2A8Validation : Elmerex.Generator.LinU2x.Common.Validation.LinU2xValidation
    {
        /// <summary>
        /// Resolves logger, user interface, repository, basic configuration and intermediate data
        /// in the base constructor's order.
        /// </summary>
        protected LinU2A8Validation() : base(Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface.IUserInterface>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.CDFData.IRepository>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData>())
        {
        }
        /// <summary>
        /// Created by the static initializer, so a failed lookup leaves the type unusable.
        /// </summary>
        public static readonly LinU2A8Validation Instance = new LinU2A8Validation();
    }
}
