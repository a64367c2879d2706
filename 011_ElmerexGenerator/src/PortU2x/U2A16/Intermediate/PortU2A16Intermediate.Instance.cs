/*
 * Adds one shared instance to the partial PortU2A16Intermediate class; it is built at type
 * initialisation and cannot be reassigned.
 */
namespace Elmerex.Generator.PortU2x.U2A16.Intermediate
{
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using Elmerex.Generator.PortU2x.Common.Intermediate;

    public partial class PortU2A16Intermediate : PortU2xIntermediate
    {
        public static readonly PortU2A16Intermediate Instance = new PortU2A16Intermediate();
    }
}
