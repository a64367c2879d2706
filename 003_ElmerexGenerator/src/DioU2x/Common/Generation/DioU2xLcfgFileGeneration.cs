/*
 * Adds a U2x layer over DioX2xLcfgFileGeneration that forwards four dependencies to the base. It
 * also lets subclasses be built with no arguments.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.DioCommon.Generation;

namespace Elmerex.Generator.DioU2x.Common.Generation
{
    public class DioU2xLcfgFileGeneration : DioX2xLcfgFileGeneration
    {
        /// <summary>
        /// Resolves the logger, basic configuration, runtime configuration and intermediate data
        /// from ObjectFactory at construction time, then chains to the four-argument constructor.
        /// The device lcfg classes declare no constructor, so their implicit default constructors
        /// end up here.
        /// </summary>
        protected DioU2xLcfgFileGeneration():this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IRuntimeConfiguration>(),ObjectFactory.GetInstance<IIntermediateData>())
        {
        }
        /// <summary>
        /// Takes the dependencies directly instead of resolving them from ObjectFactory, and passes
        /// them to the base unchanged.
        /// </summary>
        protected DioU2xLcfgFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }

    }
}
