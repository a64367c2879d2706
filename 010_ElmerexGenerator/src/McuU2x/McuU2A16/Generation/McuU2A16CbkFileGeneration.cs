/*
 * Makes the shared McuU2xCbkFileGeneration behavior available, unchanged, for the nine device
 * names listed in the ObjectFactory attribute below, adding no members beyond its own singleton.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.McuU2x.Common.Generation;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuCommon.MapName;
using System.CodeDom;

namespace Elmerex.Generator.McuU2x.McuU2A16.Generation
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
    public class McuU2A16CbkFileGeneration : McuU2xCbkFileGeneration
    {
        /// <summary>
        /// The new modifier hides the base Instance, so this type has its own single object, built
        /// by the static initializer.
        /// </summary>
        public new static readonly McuU2A16CbkFileGeneration Instance = new McuU2A16CbkFileGeneration();
    }

}
