/*
 * Binds the U2x intermediate computation to the four listed U2A6 devices through ObjectFactory.
 * The clock, IMR address and reset mode values are inherited from WdgU2xIntermediate, and the new
 * Instance field hides the base singleton.
 */
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.WdgU2x.Common.Intermediate;
using System;

namespace Elmerex.Generator.WdgU2x.U2A6.Intermediate
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class WdgU2A6Intermediate : WdgU2xIntermediate
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        public new static readonly WdgU2A6Intermediate Instance = new WdgU2A6Intermediate();
    }
}
