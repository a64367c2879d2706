/*
 * Attaches ObjectFactory device, variant and version metadata to the inherited
 * McuU2xRegFileGeneration for this device family. It adds no behavior apart from one shared
 * Instance, built once when the type initializes.
 */
using System;

using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.McuU2x.Common.Generation;

namespace Elmerex.Generator.McuU2x.McuU2A6.Generation
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class McuU2A6RegFileGeneration : McuU2xRegFileGeneration
    {
        // Implement singleton pattern
        public static readonly McuU2A6RegFileGeneration Instance = new McuU2A6RegFileGeneration();
    }
}
