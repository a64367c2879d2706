/*
 * Adds nothing to WdgCommonPbCfgFileGeneration, and the U2A6, U2A8 and U2A16 Pb generators inherit
 * all of its behavior.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.WdgCommon.Common.Generation;

namespace Elmerex.Generator.WdgU2x.Common.Generation
{
    public class WdgU2xPbCfgFileGeneration : WdgCommonPbCfgFileGeneration
    {
    }
}
