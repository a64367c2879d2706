/*
 * Provides the validator for the four devices named in the attribute. It inherits every check and
 * only supplies dependencies plus a shared Instance.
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

namespace Elmerex.Generator.DioU2x.DioU2A6.Validation
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM",
               Variant = "U2x", Version = "1.0.0")]
    public class DioU2A6Validation : DioU2xValidation
    {
        /// <summary>
        /// The constructors are public, so this shared object is not the only possible instance.
        /// Callers that construct their own get separate objects.
        /// </summary>
        public static readonly DioU2A6Validation Instance = new DioU2A6Validation();
        public DioU2A6Validation() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IUserInterface>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Takes the five services directly, without going through ObjectFactory, and passes them
        /// to the base in the same order.
        /// </summary>
        public DioU2A6Validation(ILogger logger, IUserInterface userInterface, IRepository repo, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
            : base(logger, userInterface, repo, basicConfiguration, intermediateData)
        {
        }

    }
}
