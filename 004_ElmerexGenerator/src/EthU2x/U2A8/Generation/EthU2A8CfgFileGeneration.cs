using System;
using Elmerex.Generator.EthU2x.Common.Generation;
using Elmerex.Generator.EthU2x.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.EthU2x.U2A8.Generation
{
    /// <summary>
    /// The attribute selects this generator for the U2A8 part numbers. It writes the pre-compile
    /// header, as the file name passed to the base constructor shows.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1",
    Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", Version = "1.0.0")]
    public class EthU2A8CfgFileGeneration : EthU2xCfgFileGeneration
    {
        /// <summary>
        /// Public property for accessing the singleton object.
        /// </summary>
        /// <returns> A reference to the singleton object.</returns>
        new public static readonly EthU2A8CfgFileGeneration Instance = new EthU2A8CfgFileGeneration();

        /// <summary>
        /// Default constructor for initialization
        /// </summary>
        protected EthU2A8CfgFileGeneration() :
        this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IRuntimeConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Constructor for initialization.
        /// </summary>
        /// <param name="logger">Object of type logger.</param>
        /// <param name="BasicConfiguration">Object of type basicConfiguration.</param>
        /// <param name="IntermediateData">Object of type IntermediateData.</param>
        protected EthU2A8CfgFileGeneration(ILogger logger, IBasicConfiguration BasicConfiguration, IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData IntermediateData) :
        base("Eth_Cfg.h", "./", logger, BasicConfiguration, runtimeConfiguration, IntermediateData)
        {
            // The base constructor receives "./" as its directory, and this line then replaces it
            // with the configured include folder. Because the base sees "./" first, anything it
            // does with the directory before this assignment uses "./".
            base.OutputDirectory = runtimeConfiguration.IncOutputDirectory;
            // The pre-compile comment resource is used here, so the header carries different
            // descriptive text from the post-build source file.
            base.Description = Resources.PreCompileComment;
        }
    }
}
