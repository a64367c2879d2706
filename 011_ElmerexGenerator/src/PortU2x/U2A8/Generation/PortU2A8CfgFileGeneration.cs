/*
 * Subclasses PortU2xCfgFileGeneration without adding or overriding any members, so all of its
 * behavior comes from the base class.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PortU2x.Common.Generation;

namespace Elmerex.Generator.PortU2x.U2A8.Generation {
    /// <summary>
    /// Attaches the version, AUTOSAR version, comma-separated device list and variant values to the
    /// class; the class body never reads them.
    /// </summary>
    [ObjectFactory(
        Version = "1.0.0",
        AutoSarVersion = "4.3.1",
        Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG",
        Variant = "U2x")]

    public class PortU2A8CfgFileGeneration : PortU2xCfgFileGeneration {
        public PortU2A8CfgFileGeneration() : base() {

        }
    }
}
