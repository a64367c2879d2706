/*
 * Tags the inherited McuU2xCfgFileGeneration with ObjectFactory device, variant and version
 * metadata for this device family. It adds no behavior and offers one shared Instance, built once
 * at type initialization.
 */
using System;

using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.McuU2x.Common.Generation;

namespace Elmerex.Generator.McuU2x.McuU2A6.Generation
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class McuU2A6CfgFileGeneration : McuU2xCfgFileGeneration
    {
        // Implement singleton pattern
        public static readonly McuU2A6CfgFileGeneration Instance = new McuU2A6CfgFileGeneration();
    }
}
