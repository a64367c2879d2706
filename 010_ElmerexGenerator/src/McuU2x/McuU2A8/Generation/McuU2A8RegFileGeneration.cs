/*
 * Binds the shared McuU2xRegFileGeneration behavior, unchanged, to the six R7F702301 devices named
 * in its ObjectFactory attribute.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.McuU2x.Common.Generation;
using Elmerex.Generator.McuU2x.Common.MapName;
using Elmerex.Generator.McuCommon.MapName;
using System.CodeDom;

namespace Elmerex.Generator.McuU2x.McuU2A8.Generation
{
    [ObjectFactory (Variant="U2x", AutoSarVersion="4.3.1", Version="1.0.0", Device=
    "R7F702301EABG, " +
    "R7F702301EBBA, " +
    "R7F702301AEBBA, " +
    "R7F702301AFABG, " +
    "R7F702301BFABG, " +
    "R7F702301BEBBA")]
    public class McuU2A8RegFileGeneration : McuU2xRegFileGeneration
    {
        /// <summary>
        /// The new modifier hides the base Instance, giving this type its own single object built
        /// by the static initializer.
        /// </summary>
        public new static readonly McuU2A8RegFileGeneration Instance = new McuU2A8RegFileGeneration();
    }

}
