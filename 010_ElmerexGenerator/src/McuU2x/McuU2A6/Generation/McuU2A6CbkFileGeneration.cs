/*
 * Registers the inherited McuU2xCbkFileGeneration for this device family through ObjectFactory
 * metadata. It adds no behavior of its own and exposes one shared instance, created when the type
 * first initializes.
 */
using System;

using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.McuU2x.Common.Generation;

namespace Elmerex.Generator.McuU2x.McuU2A6.Generation
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class McuU2A6CbkFileGeneration : McuU2xCbkFileGeneration
    {
        // Implement singleton pattern
        public static readonly McuU2A6CbkFileGeneration Instance = new McuU2A6CbkFileGeneration();
    }
}
