using Elmerex.Generator.IcuU2x.Common.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using System;

namespace Elmerex.Generator.IcuU2x.U2A16.Intermediate
{
    /// <summary>
    /// The IcuU2A16Intermediate class
    /// </summary>
    /// $JUSTIFICATION_BEGIN$
    /// Maintainability check for Inhertitance tree-depth - All the modules have the same structure.
    /// $JUSTIFICATION_END$
    /// $FRAGMENT_BEGIN$ [QACID:h3205]
    ///$Drivers$ Implementation class for a MCAL Driver.
    [ObjectFactory(AutoSarVersion = "4.3.1",
        Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, "
        + "R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, "
        + "R7F702300BFABA",
        Variant = "U2x", Version = "1.0.0")]
    public class IcuU2A16Intermediate : IcuU2xIntermediate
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
        public static readonly IcuU2A16Intermediate Instance = new IcuU2A16Intermediate();
    }//class IcuU2A16Intermediate
}
