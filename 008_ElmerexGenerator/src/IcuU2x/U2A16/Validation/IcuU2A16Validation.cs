using Elmerex.Generator.IcuCommon.MapName;
using Elmerex.Generator.IcuCommon.Utilities;
using Elmerex.Generator.IcuU2x.Common.Validation;
using Elmerex.Generator.IcuU2x.Properties;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using System;

namespace Elmerex.Generator.IcuU2x.U2A16.Validation
{
    /// <summary>
    /// The U2A16 Validation class
    /// </summary>
    /// $Drivers$ Implementation class for a MCAL Driver.
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, "
        + "R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, "
        + "R7F702300BFABA", Variant = "U2x", Version = "1.0.0")]
    public class IcuU2A16Validation : IcuU2xValidation
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        ///
        ///$JUSTIFICATION_BEGIN$
        /// The singleton instance is shared between different classes of this program. Since 'Intance' is a generic name used 
        /// for this purpose, to avoid hiding names, the name needs to be detected to check that this name is used properly.
        ///$JUSTIFICATION_END$
        ///$FRAGMENT_BEGIN$ [QACID:m3219] [Reason:Singleton instance is used internally by the program]
        public static readonly IcuU2A16Validation Instance = new IcuU2A16Validation();

        /// <summary>
        ///  Override Property for setting Last Channel for TAUD
        /// </summary>
        /// <remarks>$API_TYPE$</remarks>
        protected override int LastChannelTAUD
        {
            get
            {
                // Highest TAUD channel index for this device group, giving channels 0 to 15 per
                // unit. The inherited validation uses this value, so it bounds which TAUD channel
                // numbers are accepted in the configuration.
                return 15;
            }
        }

        /// <summary>
        /// Override Property for setting Last Channel for TAUJ
        /// </summary>
        /// <remarks>$API_TYPE$</remarks>
        protected override int LastChannelTAUJ
        {
            get
            {
                // Highest TAUJ channel index for this device group, giving channels 0 to 3 per
                // unit. It matches the U2A8 value, and the inherited validation reads it through
                // this override when checking TAUJ channel numbers.
                return 3;
            }
        }
    }//class IcuU2A16Validation
}
