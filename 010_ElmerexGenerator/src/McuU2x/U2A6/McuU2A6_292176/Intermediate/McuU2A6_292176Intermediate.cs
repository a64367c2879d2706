/*
 * Binds McuU2A6Intermediate, with no overridden tables, to the devices R7F702302FABB and
 * R7F702302FAFK, so both use the inherited reservedRegValue and other data as they are.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.McuU2x.McuU2A6.Intermediate;
using Elmerex.Generator.McuU2x.Common.Intermediate;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuCommon.MapName;
using System;

namespace Elmerex.Generator.McuU2x.U2A6.McuU2A6_292176.Intermediate
{
    [ObjectFactory (Variant="U2x", AutoSarVersion="4.3.1", Version="1.0.0", Device=
    "R7F702302FABB, " +
    "R7F702302FAFK")]
    public class McuU2A6_292176Intermediate : McuU2A6Intermediate
    {
        /// <summary>
        /// The new modifier hides the inherited Instance, so this type gets its own single object.
        /// </summary>
        public new static readonly McuU2A6_292176Intermediate Instance = new McuU2A6_292176Intermediate();
    }
}
