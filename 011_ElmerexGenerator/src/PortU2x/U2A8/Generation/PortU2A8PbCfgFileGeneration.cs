/*
 * Subclasses PortU2xPbCfgFileGeneration without adding or overriding any members, so all of its
 * behavior comes from the base class.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PortU2x.Common.Generation;

namespace Elmerex.Generator.PortU2x.U2A8.Generation {

    /// <summary>
    /// Repeats the same version, AUTOSAR version, device list and variant values that are given on
    /// PortU2A8CfgFileGeneration.
    /// </summary>
    [ObjectFactory(
        Version = "1.0.0",
        AutoSarVersion = "4.3.1",
        Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG",
        Variant = "U2x")]
    public class PortU2A8PbCfgFileGeneration : PortU2xPbCfgFileGeneration {
        public PortU2A8PbCfgFileGeneration() : base () {

        }
    }
}
