/*
 * Provides the U2x variant of validation with no checks of its own, so all behaviour comes from
 * FrX2xValidation. The parameterless constructor fetches the logger, user interface, repository,
 * basic configuration and intermediate data from ObjectFactory in the order the base constructor
 * takes them. The second constructor forwards supplied instances unchanged.
 */
using Elmerex.Generator.FrCommon.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.FrCommon.Common.Validation
{
    public class FrU2xValidation : FrX2xValidation
    {
        protected FrU2xValidation() : this(
            ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IUserInterface>(),
            ObjectFactory.GetInstance<IRepository>(),
            ObjectFactory.GetInstance<IBasicConfiguration>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Lets tests or derived classes inject their own collaborators instead of going through
        /// ObjectFactory.
        /// </summary>
        protected FrU2xValidation(ILogger logger, IUserInterface userInterface, IRepository repository, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
        }
    }
}
