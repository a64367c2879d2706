/*
 * Inherits PwmU2xPbCfgFileGeneration without changes and tags it with the same six U2A8 devices as
 * the other U2A8 classes.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PwmU2x.Properties;
using Elmerex.Generator.PwmU2x.Common.Generation;

namespace Elmerex.Generator.PwmU2x.U2A8.Generation
{
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA" +
         ", R7F702301AFABG, R7F702301AEBBA, R7F702301BFABG, R7F702301BEBBA", Variant = "U2x")]
    public class PwmU2A8PbCfgFileGeneration : PwmU2xPbCfgFileGeneration
    {
        /// <summary>
        /// This readonly static field is set once and shared, but the implicit public constructor
        /// still permits separate instances.
        /// </summary>
        public static readonly PwmU2A8PbCfgFileGeneration Instance = new PwmU2A8PbCfgFileGeneration();
    }
}
