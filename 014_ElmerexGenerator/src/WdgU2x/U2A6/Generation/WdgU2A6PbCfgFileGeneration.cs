/*
 * Binds the U2x Pb configuration-file generation to the four listed U2A6 devices through
 * ObjectFactory. It adds nothing and exposes one shared object through Instance, which hides the
 * base field.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.WdgU2x.Common.Generation;

namespace Elmerex.Generator.WdgU2x.U2A6.Generation
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class WdgU2A6PbCfgFileGeneration : WdgU2xPbCfgFileGeneration
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        public new static readonly WdgU2A6PbCfgFileGeneration Instance = new WdgU2A6PbCfgFileGeneration();
    }
}
