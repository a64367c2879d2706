using System;
using Elmerex.Generator.CanCommon.Common;
using Elmerex.Generator.CanCommon.Common.CommonIntermediate;
using Elmerex.Generator.CanU2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.CanU2x.U2A8.Generation
{
    /// <summary>
    /// The CanU2A8LCfgFileGeneration class.
    /// </summary>
    [ObjectFactory(Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG",
                    Version = "1.0.0", AutoSarVersion = "4.3.1", Variant = "U2x")]
    public class CanU2A8LCfgFileGeneration : CanU2xLCfgFileGeneration
    {
        /// <summary>
        /// Static instance
        /// </summary>
        public static readonly CanU2A8LCfgFileGeneration Instance = new CanU2A8LCfgFileGeneration();
    }
}
