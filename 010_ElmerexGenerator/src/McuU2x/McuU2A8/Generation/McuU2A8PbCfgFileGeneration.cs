using Elmerex.Generator.McuU2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.McuU2x.McuU2A8.Generation
{
    /// <summary>
    /// Generate Post build Configuration file for U2A8 device.
    /// </summary>
    [ObjectFactory(
        AutoSarVersion = "4.3.1",
        Version = "1.0.0",
        Variant = "U2x",
        Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BFABG, R7F702301BEBBA")]
    public class McuU2A8PbCfgFileGeneration : McuU2xPbCfgFileGeneration
    {
        /// <summary>
        /// Gets instance of McuU2A8PbCfgFileGeneration.
        /// </summary>
        public static readonly McuU2A8PbCfgFileGeneration Instance = new McuU2A8PbCfgFileGeneration();
    }
}
