/*
 * Sets up the callback-header generation step for this PWM variant. It reuses the PwmX2x base
 * class and changes only where the output is written and how the step is described.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.PwmU2x.Properties;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.PwmU2x.Common.Generation
{
    public class PwmU2xCbkFileGeneration : PwmX2x.Common.Generation.PwmX2xCbkFileGeneration
    {
        /// <summary>
        /// The parameterless constructor resolves all four dependencies from ObjectFactory and
        /// chains to the injecting constructor. Both construction paths therefore end with the same
        /// output directory and description.
        /// </summary>
        protected PwmU2xCbkFileGeneration()
            : this(ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IBasicConfiguration>(),
            ObjectFactory.GetInstance<IRuntimeConfiguration>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        { 
        }
        protected PwmU2xCbkFileGeneration(ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData)
           : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // This is assigned after the base constructor has run, so the include directory from
            // runtime configuration is the value in place once construction finishes.
            OutputDirectory = RuntimeConfiguration.IncOutputDirectory;
            Description = Elmerex.Generator.PwmU2x.Properties.Resources.CbkDescription;
        }


    }
}
