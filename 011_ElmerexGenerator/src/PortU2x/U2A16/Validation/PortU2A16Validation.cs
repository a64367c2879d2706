/*
 * Declares a U2A16 specialization of PortU2xValidation, tagged with an ObjectFactory attribute for
 * AutoSAR 4.3.1, variant U2x and a device list, and exposes one shared instance.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PortU2x.Common.Validation;
namespace Elmerex.Generator.PortU2x.U2A16.Validation
{
    [ObjectFactory( AutoSarVersion ="4.3.1", Variant = "U2x", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC", Version = "1.0.0" )]
    public partial class PortU2A16Validation : PortU2xValidation
    {
        /// <summary>
        /// Created once when the type initializes, so every reader of this field gets the same
        /// object.
        /// </summary>
        public static readonly PortU2A16Validation Instance = new PortU2A16Validation();

       

    }
}
