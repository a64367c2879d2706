/*
 * Binds the U2x validation step to the U2A6 devices. It resolves five services, including the user
 * interface, from ObjectFactory and passes them to LinU2xValidation. That class defers entirely to
 * LinCommonValidation, so this type contributes only wiring and its Instance.
 */
using Elmerex.Generator.LinU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.LinU2x.U2A6.Validation
{
    /// <summary>
    /// Metadata is identical to the other U2A6 classes; its four-entry device list must stay in
    /// step with theirs.
    /// </summary>
    [Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactoryAttribute(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class LinU2A6Validation : Elmerex.Generator.LinU2x.Common.Validation.LinU2xValidation
    {
        /// <summary>
        /// Arguments follow the base order: logger, user interface, repository, basic
        /// configuration, intermediate data.
        /// </summary>
        protected LinU2A6Validation() : base(Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface.IUserInterface>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.CDFData.IRepository>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData>())
        {
        }
        /// <summary>
        /// Created by the static initializer; if any GetInstance call throws, the type cannot be
        /// used afterwards.
        /// </summary>
        public static readonly LinU2A6Validation Instance = new LinU2A6Validation();
    }
}
