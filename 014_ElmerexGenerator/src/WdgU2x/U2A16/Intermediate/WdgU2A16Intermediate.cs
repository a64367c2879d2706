/*
 * Binds the U2x intermediate computation to the nine listed U2A16 devices through ObjectFactory.
 * The clock, IMR address and reset mode values come unchanged from WdgU2xIntermediate, and the new
 * Instance field hides the base singleton and holds one WdgU2A16Intermediate.
 */
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.WdgU2x.Common.Intermediate;
using System;

namespace Elmerex.Generator.WdgU2x.U2A16.Intermediate
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", Variant = "U2x", Version = "1.0.0")]
    public class WdgU2A16Intermediate : WdgU2xIntermediate
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        public new static readonly WdgU2A16Intermediate Instance = new WdgU2A16Intermediate();
    }
}
