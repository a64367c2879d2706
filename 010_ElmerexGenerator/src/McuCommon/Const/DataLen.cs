namespace Elmerex.Generator.McuCommon.Const
{
    /// <summary>
    /// Digit widths of hexadecimal values (the width argument of McuCommonUtils.ConvertHex).
    /// </summary>
    public static class DataLen
    {
        public const int HEX_2_WIDTH = 2;
        public const int HEX_8_WIDTH = 8;
    }
}
