/*
 * Declares an empty U2x return-code class that defines no codes, only a public constructor.
 */
namespace Elmerex.Generator.DioU2x.Common.Validation
{
    public class DioU2xReturnedCode
    {
        public DioU2xReturnedCode()
        {
        }
    }
}
