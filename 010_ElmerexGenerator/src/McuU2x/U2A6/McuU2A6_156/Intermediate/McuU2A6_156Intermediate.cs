/*
 * Specializes the McuU2A6Intermediate data for the single device R7F702302FABD by replacing only
 * the reservedRegValue list. Everything else is inherited unchanged.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.McuU2x.McuU2A6.Intermediate;
using Elmerex.Generator.McuU2x.Common.Intermediate;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuCommon.MapName;
using System;
using System.Collections.Generic;

namespace Elmerex.Generator.McuU2x.U2A6.McuU2A6_156.Intermediate
{
    [ObjectFactory (Variant="U2x", AutoSarVersion="4.3.1", Version="1.0.0", Device=
    "R7F702302FABD")]
    public class McuU2A6_156Intermediate : McuU2A6Intermediate
    {
        /// <summary>
        /// The new modifier hides the inherited Instance, so this type gets its own single object.
        /// </summary>
        public new static readonly McuU2A6_156Intermediate Instance = new McuU2A6_156Intermediate();
        /// <summary>
        /// Nine 32-bit values written as uint literals; they match the McuU2A6_144 list except for
        /// the fifth entry. The last two entries are equal.
        /// </summary>
        protected override List<uint> reservedRegValue { get; set; } = new List<uint>()
        {
            0x80EFFFFFu, 0x60C08088u, 0xF8F0EEFEu, 0xF0F8F8F8u, 0x7FFFFF00u, 0xFC3FF0F8u, 0xFFFFFFFCu, 0x7FFCE8C6u, 0x7FFCE8C6u
        };
    }
}
