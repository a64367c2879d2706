/*
 * Specializes the McuU2A6Intermediate data for the single device R7F702302FAFM by replacing only
 * the reservedRegValue list. Every other table and behavior is inherited unchanged.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.McuU2x.McuU2A6.Intermediate;
using Elmerex.Generator.McuU2x.Common.Intermediate;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuCommon.MapName;
using System;
using System.Collections.Generic;

namespace Elmerex.Generator.McuU2x.U2A6.McuU2A6_144.Intermediate
{
    [ObjectFactory (Variant="U2x", AutoSarVersion="4.3.1", Version="1.0.0", Device=
    "R7F702302FAFM")]
    public class McuU2A6_144Intermediate : McuU2A6Intermediate
    {
        /// <summary>
        /// The new modifier hides the inherited Instance, so this type gets its own single object.
        /// </summary>
        public new static readonly McuU2A6_144Intermediate Instance = new McuU2A6_144Intermediate();
        /// <summary>
        /// Nine 32-bit values written as uint literals; the last two are equal. The property has a
        /// setter, so the list can be replaced per instance after construction.
        /// </summary>
        protected override List<uint> reservedRegValue { get; set; } = new List<uint>()
        {
            0x80EFFFFFu, 0x60C08088u, 0xF8F0EEFEu, 0xF0F8F8F8u, 0x7FFFFC00u, 0xFC3FF0F8u, 0xFFFFFFFCu, 0x7FFCE8C6u, 0x7FFCE8C6u
        };
    }
}
