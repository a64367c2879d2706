using Elmerex.Generator.IcuU2x.Common.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using System;

namespace Elmerex.Generator.IcuU2x.U2A8.Intermediate
{
    /// <summary>
    /// The IcuU2A8Intermediate class
    /// </summary>
    /// $JUSTIFICATION_BEGIN$
    /// Maintainability check for Inhertitance tree-depth - All the modules have the same structure.
    /// $JUSTIFICATION_END$
    /// $FRAGMENT_BEGIN$ [QACID:h3205]
    ///$Drivers$ Implementation class for a MCAL Driver.
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, "
        + "R7F702301BEBBA, R7F702301BFABG",
       Variant = "U2x", Version = "1.0.0")]
    public class IcuU2A8Intermediate : IcuU2xIntermediate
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
        public static readonly IcuU2A8Intermediate Instance = new IcuU2A8Intermediate();
    }//class IcuU2A8Intermediate
}
