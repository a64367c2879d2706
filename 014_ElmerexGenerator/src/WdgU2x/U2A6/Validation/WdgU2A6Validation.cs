/*
 * Binds the U2x watchdog validation rules to the four listed U2A6 devices through ObjectFactory
 * and adds no checks of its own. Its public constructor only chains to the base constructor.
 */
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.WdgU2x.Common.Validation;
using System;

namespace Elmerex.Generator.WdgU2x.U2A6.Validation
{
    /// <summary>
    /// Instance holds a single shared WdgU2A6Validation and hides the base field through new.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class WdgU2A6Validation : WdgU2xValidation
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        public new static readonly WdgU2A6Validation Instance = new WdgU2A6Validation();

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="WdgU2A6Validation"/> class.
        /// </summary>
        public WdgU2A6Validation() : base()
        {
        }

        #endregion
    }
}
