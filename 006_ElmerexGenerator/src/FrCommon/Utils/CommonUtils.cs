
namespace Elmerex.Generator.FrCommon.Utils
{
    /// <summary>
    /// Procedure steps of the intermediate items that compare the computed per-frame data:
    /// each comes after the items it reads (PduType 372, FrameIsReject 658, MSB 922).
    /// </summary>
    public enum ComparisonID
    {
        ReceivedNotFIFO = 700,
        MsbAllocationErr = 950,
    }

    public static class CommonUtils
    {
        /// <summary>
        /// Procedure steps of the intermediate items named here; ReceivedFIFO reads FrameIsReject (658).
        /// </summary>
        public enum NameIndexMap
        {
            ReceivedFIFO = 710,
            FR_E_LPDU_SLOTSTATUS = 1580,
        }
    }

    /// <summary>Suffixes of the numbers written into C source.</summary>
    public static class GenTool
    {
        public const string constSuffixValueU = CommonMapName.Generation.UnsignChar;
        public const string constSuffixValueUL = CommonMapName.Generation.UnsignLongChar;
    }

    /// <summary>The module's boolean macro names.</summary>
    public static class FrIfElmerexConstString
    {
        public const string FR_59_ELMEREX_TRUE = CommonMapName.Intermediate.FR_59_ELMEREX_TRUE;
        public const string FR_59_ELMEREX_FALSE = CommonMapName.Intermediate.FR_59_ELMEREX_FALSE;
    }

    public static class StringParseExtension
    {
        /// <summary>The text as a T, read as FrX2xUtils.Parse reads it.</summary>
        public static T Parse<T>(this string text)
        {
            return FrX2xUtils.Parse<T>(text);
        }
    }
}
