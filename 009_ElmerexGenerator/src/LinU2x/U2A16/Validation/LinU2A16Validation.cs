/*
 * Binds the U2x validation step to the U2A16 devices. The constructor pulls five services from
 * ObjectFactory, including the user interface, and passes them to LinU2xValidation. That class
 * adds nothing to LinCommonValidation, so this type only supplies dependencies and a ready
 * Instance.
 */
using Elmerex.Generator.LinU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.LinU2x.U2A16.Validation
{
    /// <summary>
    /// Carries the same nine-device U2A16 list as the three other U2A16 classes; a device added to
    /// only one of them would no longer have all four classes sharing that Device value.
    /// </summary>
    [Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactoryAttribute(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", Variant = "U2x", Version = "1.0.0")]
    public class LinU2A16Validation : Elmerex.Generator.LinU2x.Common.Validation.LinU2xValidation
    {
        /// <summary>
        /// Resolves logger, user interface, repository, basic configuration and intermediate data
        /// in that order; a swap between same-typed positions would not be caught, but these five
        /// types differ, so the compiler checks the order.
        /// </summary>
        protected LinU2A16Validation() : base(Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface.IUserInterface>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.CDFData.IRepository>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration>(), Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData>())
        {
        }
        /// <summary>
        /// Constructed during type initialization, so a failing ObjectFactory lookup prevents the
        /// type from being used at all.
        /// </summary>
        public static readonly LinU2A16Validation Instance = new LinU2A16Validation();
    }
}
