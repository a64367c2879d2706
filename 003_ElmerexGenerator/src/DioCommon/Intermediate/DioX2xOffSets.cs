/*
 * Holds six offset values as strings: PPR, PNOT and PMSR, each in a JTag and a non-JTag form.
 */
namespace Elmerex.Generator.DioCommon.Intermediate
{
    public class DioX2xOffSets
    {
        public string PPROffsetNonJTag;
        public string PNOTOffsetNonJTag;
        public string PMSROffsetNonJTag;
        public string PPROffsetJTag;
        public string PNOTOffsetJTag;
        public string PMSROffsetJTag;
    }
}
