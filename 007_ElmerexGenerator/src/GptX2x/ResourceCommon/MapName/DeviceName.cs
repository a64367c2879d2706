namespace Elmerex.Generator.GptX2x.ResourceCommon.MapName
{
    /// <summary>
    /// This class holds the name of targeted device
    /// </summary>
    public class DeviceName
    {
        /// <summary>
        /// Device Name E2M_E2xFCC
        /// </summary>
        public const string DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z02CEDBG";

        /// <summary>
        /// Device Name E2M
        /// </summary>
        public const string DEVICE_NAME_E2M = "R7F702002AEABA, R7F702002AEABG";

        /// <summary>
        /// Device Name E2H
        /// </summary>
        public const string DEVICE_NAME_E2H = "R7F702011EABG, R7F702011EABA";

        /// <summary>
        /// Device Name E2H_E2xFCC
        /// </summary>
        public const string DEVICE_NAME_E2H_E2xFCC2 = "R7F702Z11AEDBG, R7F702Z11AEDBA";

        /// <summary>
        /// Device Name E2High
        /// </summary>
        public const string DEVICE_NAME_E2UH = "R7F702012AEABG, R7F702012AEABA"; // E2 High Uniform Package 2

        /// <summary>
        /// Device Name E2UH_E2xFCC
        /// </summary>
        public const string DEVICE_NAME_E2UH_E2xFCC2 = "R7F702Z12AEDBG, R7F702Z12AEDBA";

        /// <summary>
        /// Device Name U2A16
        /// </summary>
        public const string DEVICE_NAME_U2A16 = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AEBBC, R7F702300AEBBB, R7F702300AFABA, " +
                                                "R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA";

        /// <summary>
        /// Device Name U2A8
        /// </summary>
        public const string DEVICE_NAME_U2A8 = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, " +
                                                "R7F702301BEBBA, R7F702301BFABG";

        /// <summary>
        /// Device Name U2A6
        /// </summary>
        public const string DEVICE_NAME_U2A6 = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM";

        /// <summary>
        /// Device Name U2B24
        /// </summary>
        public const string DEVICE_NAME_U2B24 = "R7F70251xEABG, R7F70251xEABA";

        /// <summary>
        /// Device Name U2B20
        /// </summary>
        public const string DEVICE_NAME_U2B20 = "R7F70252xEABG, R7F70252xEABA";

        /// <summary>
        /// Device Name U2B10
        /// </summary>
        public const string DEVICE_NAME_U2B10 = "R7F70254xEABG, R7F70254xEABA, R7F70254xEABB";

        /// <summary>
        /// Device Name U2B6
        /// </summary>
        public const string DEVICE_NAME_U2B6 = "R7F70255xEABB";

        /// <summary>
        /// Device Variant U2x
        /// </summary>
        public const string DEVICE_VARIANT_U2x = "U2x";

        /// <summary>
        /// Device Variant U2Bx
        /// </summary>
        public const string DEVICE_VARIANT_U2Bx = "U2Bx";

        /// <summary>
        /// Device Variant E2x
        /// </summary>
        public const string DEVICE_VARIANT_E2x = "E2x";
    }
}
