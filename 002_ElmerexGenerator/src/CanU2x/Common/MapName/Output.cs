/*
 * Holds the macro names, grouped by configuration class; only PreCompileTime has members, and each
 * value equals its identifier.
 */
namespace Elmerex.Generator.CanU2x.Common.MapName
{
    public class Output
    {
        public class PreCompileTime
        {
            public const string CAN_SET_BAUDRATE_API = "CAN_SET_BAUDRATE_API";
            public const string CAN_VERSION_INFO_API = "CAN_VERSION_INFO_API";
            public const string CAN_DEV_ERROR_DETECT = "CAN_DEV_ERROR_DETECT";
            public const string CAN_ALREADY_INIT_DET_CHECK = "CAN_ALREADY_INIT_DET_CHECK";
            public const string CAN_CRITICAL_SECTION_PROTECTION = "CAN_CRITICAL_SECTION_PROTECTION";
            public const string CAN_VERSION_CHECK_EXT_MODULES = "CAN_VERSION_CHECK_EXT_MODULES";
            /// <summary>
            /// Here the n is literal text, not a {0} placeholder like the Intermediate template of
            /// the same name.
            /// </summary>
            public const string CAN_RSCANn_RXFIFO_INTERRUPT = "CAN_RSCANn_RXFIFO_INTERRUPT";
            public const string CAN_INTERRUPT_CONSISTENCY_CHECK = "CAN_INTERRUPT_CONSISTENCY_CHECK";
            public const string CAN_PRETENDED_NETWORKING = "CAN_PRETENDED_NETWORKING";
            public const string CAN_RSCAN_TXQUEUE_MAX_DEPTH = "CAN_RSCAN_TXQUEUE_MAX_DEPTH";
        }

        /// <summary>
        /// LinkTime and PostBuildTime are empty; only PreCompileTime holds names.
        /// </summary>
        public class LinkTime
        {
        }

        public class PostBuildTime
        {
        }
    }
}
