/*
 * Defines integer return codes ERROR_004 through ERROR_013. The value of each matches the digits
 * in its name, from 4 to 13.
 */
namespace Elmerex.Generator.DioCommon.Validation
{
    public class DioX2xReturnedCode
    {
        /// <summary>
        /// The codes run one after another with no gaps, so ERROR_004 is 4 and ERROR_013 is 13.
        /// Being const, they are read through the type name without creating an instance.
        /// </summary>
        public const int ERROR_004 = 4;
        public const int ERROR_005 = 5;
        public const int ERROR_006 = 6;
        public const int ERROR_007 = 7;
        public const int ERROR_008 = 8;
        public const int ERROR_009 = 9;
        public const int ERROR_010 = 10;
        public const int ERROR_011 = 11;
        public const int ERROR_012 = 12;
        public const int ERROR_013 = 13;

        public DioX2xReturnedCode()
        {

        }
    }
}
