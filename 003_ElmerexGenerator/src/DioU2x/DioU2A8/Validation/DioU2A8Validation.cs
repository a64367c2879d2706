/*
 * Provides the validator for the six devices named in the attribute. Checks are inherited; this
 * class only resolves or accepts five services and exposes a shared Instance.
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

namespace Elmerex.Generator.DioU2x.DioU2A8.Validation
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BFABG, R7F702301BEBBA",
               Variant = "U2x", Version = "1.0.0")]
    public class DioU2A8Validation : DioU2xValidation
    {
        /// <summary>
        /// Created once when the type initializes, through the parameterless constructor.
        /// ObjectFactory must be ready at that moment to supply all five services.
        /// </summary>
        public static readonly DioU2A8Validation Instance = new DioU2A8Validation();
        public DioU2A8Validation() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IUserInterface>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Forwards the five services unchanged to DioU2xValidation. The order must stay logger,
        /// user interface, repository, basic configuration, intermediate data.
        /// </summary>
        public DioU2A8Validation(ILogger logger, IUserInterface userInterface, IRepository repo, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
            : base(logger, userInterface, repo, basicConfiguration, intermediateData)
        {
        }

    }
}
