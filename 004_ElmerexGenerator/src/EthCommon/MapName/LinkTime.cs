/*
 * Declares LinkTime with no members, so it carries no names or state.
 */
namespace Elmerex.Generator.EthCommon.MapName
{
    public class LinkTime
    {
    }
}
