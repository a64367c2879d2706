/*
 * Marks the inherited McuU2xPbCfgFileGeneration with ObjectFactory metadata naming this family's
 * device codes, variant and versions. It adds no members beyond a single shared Instance, created
 * once at type initialization.
 */
using System;

using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.McuU2x.Common.Generation;

namespace Elmerex.Generator.McuU2x.McuU2A6.Generation
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class McuU2A6PbCfgFileGeneration : McuU2xPbCfgFileGeneration
    {
        // Implement singleton pattern
        public static readonly McuU2A6PbCfgFileGeneration Instance = new McuU2A6PbCfgFileGeneration();
    }
}
