/*
 * Holds the numeric constants shared by the Dio utilities and validation: regex capture-group
 * indexes, single-bit and all-bits values, and MAX_PIN, the highest bit index (15) that the mask
 * checks scan.
 */
using System;
namespace Elmerex.Generator.DioCommon.Utils
{
  public class DioConstant
  {
    public const int FIRST_INDEX      = 0;
    public const UInt32 ALL_BITS_HIGH = 0xFFFFFFFF;
    public const long ONE_BIT_LONG    = 1L;
    public const UInt32 ONE_BIT_UINT  = 1U;
    public const int ONE_BIT          = 1;
    public const int ZERO             = 0;
    public const int FIRST_PIN        = 0;

    public const int REGISTER_4_BYTES = 4;
    /// <summary>
    /// Each GROUP value is added to FIRST_INDEX to pick a regex capture group. Group zero is the
    /// whole match, so the captures start at GROUP_ONE.
    /// </summary>
    public const int GROUP_ZERO       = 0;
    public const int GROUP_ONE        = 1;
    public const int GROUP_TWO        = 2;
    public const int GROUP_THREE      = 3;
    public const int MAX_PIN          = 15;
  }
}
