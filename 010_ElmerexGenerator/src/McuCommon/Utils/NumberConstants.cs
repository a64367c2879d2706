namespace Elmerex.Generator.McuCommon.Utils
{
    /// <summary>
    /// Numbers named for reading.
    /// </summary>
    public static class NumberConstants
    {
        public const int Zero = 0;
        public const int One = 1;
        public const int Two = 2;
    }
}
