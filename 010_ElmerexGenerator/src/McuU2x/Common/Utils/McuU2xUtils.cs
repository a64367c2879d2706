using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.McuCommon.Utils;

namespace Elmerex.Generator.McuU2x.Common.Utils
{
    /// <summary>
    /// Helper methods of an MCU family.
    /// </summary>
    public interface IMcuU2xUtils
    {
    }

    /// <summary>
    /// Helper methods for the ECM error settings of this MCU family.
    /// </summary>
    public class McuU2xUtils : IMcuU2xUtils
    {
        /// <summary>
        /// Number of ECM error registers.
        /// </summary>
        public static readonly int EcmErrorRegNum = 11;
        /// <summary>
        /// Check ECM error interrupt is valid
        /// </summary>
        /// conEcmError             In:     Error container
        /// errorInterrupt          In:     Error Interrupt definition                
        /// return                          Error interrupt is valid or not
        public static bool IsEcmErrorInterruptTrue(Container conEcmError, string errorInterrupt)
        {
            // Get error interrupt value list
            List<ItemValue> errorInterruptList = conEcmError.GetParameterValues(errorInterrupt).ToList();
            // True when at least one value of the named interrupt parameter is set. A container
            // that has no values for it gives false.
            bool errorInterruptValid = errorInterruptList.Any(x => x.Value<bool>() == true);
            // The outcome depends only on the container's values for this one parameter.
            return errorInterruptValid;
        }
      
    }
}
