/*
 * Ties the same four devices to the shared U2x PbCfg file generator; the class adds no members of
 * its own, so all of its generation behavior is inherited from PortU2xPbCfgFileGeneration.
 */
using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PortU2x.Common.Generation;

namespace Elmerex.Generator.PortU2x.U2A6.Generation
{
    /// <summary>
    /// This Device, Variant, Version and AutoSarVersion metadata matches the attribute on
    /// PortU2A6CfgFileGeneration exactly.
    /// </summary>
    [ObjectFactory(Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0", AutoSarVersion = "4.3.1")]
    public class PortU2A6PbCfgFileGeneration : PortU2xPbCfgFileGeneration
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PortU2A6PbCfgFileGeneration()
        {
        }
    }
}
