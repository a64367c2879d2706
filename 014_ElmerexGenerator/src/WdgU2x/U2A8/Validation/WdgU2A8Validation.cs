/*
 * Binds the U2x watchdog validation rules to the six listed U2A8 devices through ObjectFactory and
 * adds no checks of its own. Its public constructor only chains to the base constructor.
 */
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.WdgU2x.Common.Validation;
using System;

namespace Elmerex.Generator.WdgU2x.U2A8.Validation
{
    /// <summary>
    /// Instance holds one shared WdgU2A8Validation that is created during type initialization, and
    /// it hides the base field through new.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", Version = "1.0.0")]
    public class WdgU2A8Validation : WdgU2xValidation
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        public new static readonly WdgU2A8Validation Instance = new WdgU2A8Validation();

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="WdgU2A8Validation"/> class.
        /// </summary>
        public WdgU2A8Validation() : base()
        {
        }

        #endregion
    }
}
