namespace Elmerex.Generator.WdgCommon.Common.MapName
{
    /// <summary>
    /// This class describes about the constant of Validation.
    /// </summary>
    public class Validation
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Validation()
        {

        }

        /// <summary>
        /// This function name is to calculate GetSlowTimeValue on ipdef file.
        /// </summary>
        public const string GetSlowTimeValue = "GetSlowTimeValue";

        /// <summary>
        /// This function name is to calculate GetFastTimeValue on ipdef file.
        /// </summary>
        public const string GetFastTimeValue = "GetFastTimeValue";

        /// <summary>
        /// This function name is to calculate GetSettingTimeValue on ipdef file.
        /// </summary>
        public const string GetSettingTimeValue = "GetSettingTimeValue";
    }
}
