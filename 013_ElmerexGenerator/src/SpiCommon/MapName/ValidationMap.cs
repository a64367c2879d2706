/*
 * Holds two upper-case option strings, SAMP_STANDARD and SAMP_NEXT_EDGE.
 */
namespace Elmerex.Generator.SpiCommon.MapName
{
    public class ValidationMap
    {
        public const string SampStandard = "SAMP_STANDARD";
        public const string SampNextEdge = "SAMP_NEXT_EDGE";
    }
}
