/*
 * Integer constants: a size, one and zero, and upper bounds named for controller and FrLPDU
 * counts.
 */
namespace Elmerex.Generator.FrCommon.CommonMapName
{
    public class FrCONST
    {
        public const int RAMSIZE = 0x2000;
        public const int FR_ONE = 1;
        public const int FR_ZERO = 0;
        public const int FR_CONTROLLER_MAXNUM = 31;
        public const int FR_FRLPDU_MAXNUM = 4095;
    }
}
