/*
 * Provides the validator for the nine devices named in the attribute and exposes a shared
 * Instance. All checking is inherited, through DioU2xValidation, from DioX2xValidation.
 */
using System;
using Elmerex.Generator.DioU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.DioU2x.DioU2A16.Validation
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC",
               Variant = "U2x", Version = "1.0.0")]
    public class DioU2A16Validation : DioU2xValidation
    {
        /// <summary>
        /// Built during type initialization via the parameterless constructor. ObjectFactory must
        /// supply the logger, user interface, repository, basic configuration and intermediate data
        /// before then.
        /// </summary>
        public static readonly DioU2A16Validation Instance = new DioU2A16Validation();
        /// <summary>
        /// Resolves the five services from ObjectFactory in the order the explicit constructor
        /// expects.
        /// </summary>
        public DioU2A16Validation() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IUserInterface>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        public DioU2A16Validation(ILogger logger, IUserInterface userInterface, IRepository repo, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
            : base(logger, userInterface, repo, basicConfiguration, intermediateData)
        {
        }

    }
}
