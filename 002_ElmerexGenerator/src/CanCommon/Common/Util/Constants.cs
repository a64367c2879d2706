namespace Elmerex.Generator.CanCommon.Common.Util
{
    using Elmerex.Generator.CanCommon.Common.MapName;

    /// <summary>
    /// Names and separators that the validation uses.
    /// </summary>
    public static class Constants
    {
        /// <summary>Separator of the parts of an enumeration value such as PAYLOAD_64.</summary>
        public const char UnderScore = '_';

        /// <summary>The Os module, which holds the counter that Can refers to.</summary>
        public const string Os = Input.OsMap.Os;

        /// <summary>Parameters of the Os counter container.</summary>
        public static class OsContainer
        {
            public const string OsSecondsPerTick = Input.OsMap.OsSecondsPerTick;
        }
    }
}
