/*
 * Pairs a group identifier with the list of port pin numbers in that group.
 */
using System.Collections.Generic;

namespace Elmerex.Generator.DioCommon.Intermediate
{
    public class DioX2xPortGroup
    {
        public string GroupId;
        public List<long> PortPins;
    }
}
