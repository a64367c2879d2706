/*
 * Adds a U2x layer over DioX2xValidation that adds no checks of its own. It only passes five
 * dependencies, including the user interface, to the base.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.DioCommon.Validation;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.DioU2x.Common.Validation
{
    /// <summary>
    /// Device validators derive from this class and supply the same five arguments in the same
    /// order: logger, user interface, repository, basic configuration, intermediate data.
    /// </summary>
    public class DioU2xValidation : DioX2xValidation
    {
        /// <summary>
        /// This API is used to create instance for
        /// DioU2xValidation.cs file
        /// </summary>
        protected DioU2xValidation(ILogger logger, IUserInterface userInterface, IRepository repo, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
            : base(logger, userInterface, repo, basicConfiguration, intermediateData)
        {
        }
    }
}
