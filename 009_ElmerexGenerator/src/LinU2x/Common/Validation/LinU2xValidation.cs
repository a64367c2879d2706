/*
 * Passes five services, including a user-interface service, to LinCommonValidation and adds no
 * checks of its own, so U2x validation runs only the inherited rules.
 */
using Elmerex.Generator.LinCommon.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.LinU2x.Common.Validation
{

    public class LinU2xValidation : Elmerex.Generator.LinCommon.Validation.LinCommonValidation
    {
        /// <summary>
        /// Protected, so it is reached only through subclasses, which must pass the services in
        /// this order: logger, userInterface, repository, basicConfiguration, intermediateData.
        /// </summary>
        protected LinU2xValidation(Elmerex.Generator.MCALConfGen.CrossCutting.Logger.ILogger logger, Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface.IUserInterface userInterface, Elmerex.Generator.MCALConfGen.Data.CDFData.IRepository repository, Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.IBasicConfiguration basicConfiguration, Elmerex.Generator.MCALConfGen.Data.IntermediateData.IIntermediateData intermediateData) : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
        }
    }
}
