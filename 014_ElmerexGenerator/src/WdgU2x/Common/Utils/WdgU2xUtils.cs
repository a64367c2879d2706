/*
 * This is an empty U2x layer over WdgCommonUtils, and the device utilities classes derive from it
 * to supply their own unit and register tables.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.WdgCommon.Common.Utils;

namespace Elmerex.Generator.WdgU2x.Common.Utils
{
    public class WdgU2xUtils : WdgCommonUtils
    {
    }
}
