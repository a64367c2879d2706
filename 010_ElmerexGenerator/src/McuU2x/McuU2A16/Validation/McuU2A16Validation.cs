/*
 * Binds the shared McuU2xValidation checks, unchanged, to the same nine device names used by the
 * other McuU2A16 classes, adding no validation rules of its own.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.McuU2x.Common.Intermediate;
using Elmerex.Generator.McuU2x.Common.Validation;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuCommon.MapName;

using System;

namespace Elmerex.Generator.McuU2x.McuU2A16.Validation
{
    [ObjectFactory (Variant="U2x", AutoSarVersion="4.3.1", Version="1.0.0", Device=
    "R7F702300EABA, " +
    "R7F702300EBBB, " +
    "R7F702300EBBG, " +
    "R7F702300AEBBC, " +
    "R7F702300AEBBB, " +
    "R7F702300AFABA, " +
    "R7F702300BFABA, " +
    "R7F702300BEBBC, " +
    "R7F702300BEBBB")]
    public class McuU2A16Validation : McuU2xValidation
    {
        /// <summary>
        /// The new modifier hides the base Instance, giving this type a separate single object
        /// built by its static initializer.
        /// </summary>
        public new static readonly McuU2A16Validation Instance = new McuU2A16Validation();
    }

}
