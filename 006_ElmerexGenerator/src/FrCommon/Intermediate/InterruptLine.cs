/*
 * Pairs a parameter name with an unsigned 32-bit mask, both set by the constructor.
 */
namespace Elmerex.Generator.FrCommon.Intermediate
{
    public class InterruptLine
    {
        public string ParamName = string.Empty;
        public uint Mask;

        public InterruptLine(string _p, uint _m)
        {
            ParamName = _p;
            Mask = 0;
            Mask = _m;
        }
    }
}
