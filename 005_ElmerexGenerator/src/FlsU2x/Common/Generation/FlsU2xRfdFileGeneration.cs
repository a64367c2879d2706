/*
 * Reuses the shared X2x RFD file generation for U2x unchanged, adding and overriding nothing.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.FlsCommon.Properties;

namespace Elmerex.Generator.FlsU2x.Common.Generation
{
    public class FlsU2xRfdFileGeneration : FlsCommon.Generation.FlsX2xRfdFileGeneration
    {

    }
}
