#region Using Directives
using Elmerex.Generator.McuCommon.Generation;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuU2x.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
#endregion Using Directives

namespace Elmerex.Generator.McuU2x.Common.Generation
{
    /// <summary>
    /// McuU2x Reg File Generation class.
    /// </summary>
    public class McuU2xRegFileGeneration : CommonRegFileGeneration
    {
        /// <summary>
        /// Initializes a new instance of the McuU2xRegFileGeneration class.
        /// </summary>
        protected McuU2xRegFileGeneration()
            : this(ObjectFactory.GetInstance<ILogger>(),
                  ObjectFactory.GetInstance<IBasicConfiguration>(),
                  ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                  ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the McuU2xRegFileGeneration class.
        /// </summary>
        protected McuU2xRegFileGeneration(ILogger logger, IBasicConfiguration basicConfiguration
                                , IRuntimeConfiguration runtimeConfiguration, IIntermediateData intermediateData)
            : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
        }
    }
}
