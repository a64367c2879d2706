/*
 * Holds two text fragments for generated output: the opening of a C #include directive and a CRLF
 * line break.
 */
namespace Elmerex.Generator.GptX2x.ResourceCommon.MapName
{
    public class GenerationData
    {
        /// <summary>
        /// IncludeHeader
        /// </summary>
        public const string IncludeHeaderGptCfg = "#include \"";

        /// <summary>
        /// newline
        /// </summary>
        public const string NewLine = "\r\n";
    }
}
