namespace Elmerex.Generator.GptX2x.ResourceCommon.MapName
{
    public partial class Output
    {
        /// <summary>
        /// class name: GptCbk  
        /// </summary>
        public class GptCbk
        {
            /// <summary>
            /// GPT_STOP_SEC_APPL_CODE
            /// </summary>
            public const string GPT_STOP_SEC_APPL_CODE = "GPT_STOP_SEC_APPL_CODE";

            /// <summary>
            /// GPT_START_SEC_APPL_CODE
            /// </summary>
            public const string GPT_START_SEC_APPL_CODE = "GPT_START_SEC_APPL_CODE";

            /// <summary>
            /// GPT_CBK_AR_RELEASE_MAJOR_VERSION 
            /// </summary>
            public const string GPT_CBK_AR_RELEASE_MAJOR_VERSION = "GPT_CBK_AR_RELEASE_MAJOR_VERSION";

            /// <summary>
            /// GPT_CBK_AR_RELEASE_MINOR_VERSION 
            /// </summary>
            public const string GPT_CBK_AR_RELEASE_MINOR_VERSION = "GPT_CBK_AR_RELEASE_MINOR_VERSION";

            /// <summary>
            /// GPT_CBK_AR_RELEASE_REVISION_VERSION 
            /// </summary>
            public const string GPT_CBK_AR_RELEASE_REVISION_VERSION = "GPT_CBK_AR_RELEASE_REVISION_VERSION";

            /// <summary>
            /// GPT_CBK_SW_MAJOR_VERSION 
            /// </summary>
            public const string GPT_CBK_SW_MAJOR_VERSION = "GPT_CBK_SW_MAJOR_VERSION";

            /// <summary>
            /// GPT_CBK_SW_MINOR_VERSION 
            /// </summary>
            public const string GPT_CBK_SW_MINOR_VERSION = "GPT_CBK_SW_MINOR_VERSION";
        }
    }
}
