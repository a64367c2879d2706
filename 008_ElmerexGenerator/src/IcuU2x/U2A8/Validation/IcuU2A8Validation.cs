using Elmerex.Generator.IcuCommon.MapName;
using Elmerex.Generator.IcuU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using System;

namespace Elmerex.Generator.IcuU2x.U2A8.Validation
{
    /// <summary>
    /// The U2A8 Validation class
    /// </summary>
    /// $Drivers$ Implementation class for a MCAL Driver.
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, "
        + "R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", Version = "1.0.0")]
    public class IcuU2A8Validation : IcuU2xValidation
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
        public static readonly IcuU2A8Validation Instance = new IcuU2A8Validation();

        /// <summary>
        ///  Override Property for setting Last Channel for TAUD
        /// </summary>
        /// <remarks>$API_TYPE$</remarks>
        protected override int LastChannelTAUD
        {
            get
            {
                // Highest channel index of a TAUD unit on these devices, so valid indices run 0 to
                // 15, which is 16 channels per unit. The inherited checks read this through the
                // override, so changing it moves the upper bound for every TAUD channel check in
                // this group.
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
                // Highest channel index of a TAUJ unit on these devices, so valid indices run 0 to
                // 3, which is four channels per unit. Keep this consistent with the channel names
                // the device offers, because the inherited range checks depend on it.
                return 3;
            }
        }
    }//class IcuU2A8Validation
}
