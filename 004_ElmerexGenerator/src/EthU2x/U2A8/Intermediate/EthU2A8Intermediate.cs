using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.EthU2x.Common.Intermediate;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;

namespace Elmerex.Generator.EthU2x.U2A8.Intermediate
{
    /// <summary>
    /// This class is registered with the same device, AUTOSAR version and variant as the U2A8
    /// validator and generators. It adds no behaviour of its own beyond the constructors and the
    /// Instance field.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1",
    Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", Version = "1.0.0")]
    public class EthU2A8Intermediate : EthU2xIntermediate
    {
        /// <summary>
        /// Constructor for initialization
        /// </summary>
        protected EthU2A8Intermediate() :
        this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IIntermediateData>(), ObjectFactory.GetInstance<IBasicConfiguration>())
        {
            // This assignment runs after the chained constructor has already set IbConfig. The
            // field therefore ends up holding the object returned by the factory here, not the
            // basicConfig argument.
            IbConfig = ObjectFactory.GetInstance<IBasicConfiguration>();
        }

        /// <summary>
        /// Constructor for initialization.
        /// </summary>
        /// <param name="logger">Object of type logger.</param>
        /// <param name="repo">Object of type repository.</param>
        /// <param name="interdata">Object of type intermediateData.</param>
        /// <param name="basicConfig">Object of type basic configuration.</param>
        /// <returns>None.</returns>
        protected EthU2A8Intermediate(ILogger logger, IRepository repo, IIntermediateData interdata, IBasicConfiguration basicConfig) :
        base(logger, repo, interdata, basicConfig)
        {
            // IbConfig is taken from ObjectFactory rather than from the basicConfig parameter. A
            // caller that passes its own basic configuration still gets the factory instance in
            // this field.
            IbConfig = ObjectFactory.GetInstance<IBasicConfiguration>();
        }

        /// <summary>
        /// Public property for accessing the singleton object.
        /// </summary>
        /// <returns> A reference to the singleton object.</returns>
        new public static readonly EthU2A8Intermediate Instance = new EthU2A8Intermediate();
    }
}
