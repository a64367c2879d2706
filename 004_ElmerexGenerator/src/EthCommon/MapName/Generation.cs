/*
 * Declares an empty Generation class in the shared map-name namespace.
 */
namespace Elmerex.Generator.EthCommon.MapName
{
    public class Generation
    {
    }
}
