using System;
using Elmerex.Generator.CanCommon.Common;
using Elmerex.Generator.CanCommon.Common.CommonIntermediate;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanU2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.CanU2x.U2A16.Generation
{
    /// <summary>
    /// The CanU2A16CfgFileGeneration class.
    /// </summary>
    [ObjectFactory(Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA",
                        Version = "1.0.0", AutoSarVersion = "4.3.1", Variant = "U2x")]
    public class CanU2A16CfgFileGeneration : CanU2xCfgFileGeneration
    {
        /// <summary>
        /// Static instance
        /// </summary>
        public static readonly CanU2A16CfgFileGeneration Instance = new CanU2A16CfgFileGeneration();
    }
}
