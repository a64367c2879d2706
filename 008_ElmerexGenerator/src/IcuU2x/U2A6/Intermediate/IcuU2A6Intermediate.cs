using Elmerex.Generator.IcuU2x.Common.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using System;

namespace Elmerex.Generator.IcuU2x.U2A6.Intermediate
{
    /// <summary>
    /// The IcuU2A6Intermediate class
    /// </summary>
    /// $JUSTIFICATION_BEGIN$
    /// Maintainability check for Inhertitance tree-depth - All the modules have the same structure.
    /// $JUSTIFICATION_END$
    /// $FRAGMENT_BEGIN$ [QACID:h3205]
    ///$Drivers$ Implementation class for a MCAL Driver.
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class IcuU2A6Intermediate : IcuU2xIntermediate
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
        public static readonly IcuU2A6Intermediate Instance = new IcuU2A6Intermediate();
    }//class IcuU2A6Intermediate
}
