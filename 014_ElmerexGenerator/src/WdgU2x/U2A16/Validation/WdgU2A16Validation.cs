/*
 * Binds the U2x watchdog validation rules to the nine listed U2A16 devices through ObjectFactory.
 * All checks, such as the clock reference and activation code rules, are inherited from
 * WdgU2xValidation. The public constructor only chains to the base constructor, and Instance holds
 * one shared object that is created during type initialization.
 */
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.WdgU2x.Common.Validation;
using System;

namespace Elmerex.Generator.WdgU2x.U2A16.Validation
{
    /// <summary>
    /// Instance hides the base singleton through new.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", Variant = "U2x", Version = "1.0.0")]
    public class WdgU2A16Validation : WdgU2xValidation
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        public new static readonly WdgU2A16Validation Instance = new WdgU2A16Validation();

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="WdgU2A16Validation"/> class.
        /// </summary>
        public WdgU2A16Validation() : base()
        {
        }

        #endregion
    }
}
