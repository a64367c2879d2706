/*
 * Ties the shared U2x Rfd file generator to the same four device codes through the ObjectFactory
 * attribute, adding no behaviour. Its static Instance hides the base field with a separate object
 * of this type.
 */
using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.FlsU2x.Common.MapName;

namespace Elmerex.Generator.FlsU2x.U2A6.Generation
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class FlsU2A6RfdFileGeneration : Common.Generation.FlsU2xRfdFileGeneration
    {
        /// <summary>
        /// Empty; all generation logic is inherited from FlsU2xRfdFileGeneration.
        /// </summary>
        public FlsU2A6RfdFileGeneration()
        {
        }

        // ReSharper disable once InconsistentNaming
        public new static readonly FlsU2A6RfdFileGeneration Instance = new FlsU2A6RfdFileGeneration();
    }
}
