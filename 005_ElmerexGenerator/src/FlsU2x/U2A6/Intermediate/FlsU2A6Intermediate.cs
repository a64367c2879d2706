/*
 * Overrides the U2A6 computation of the R_RFD_DF_END item. It reads the base addresses, sector
 * count, sector size and start address from the Fls repository and returns the last address
 * covered by the sectors as a hex literal with a U suffix. Unlike U2A16, the ranges split at 16,
 * 32 and 48 sectors, and the rebasing threshold is 0x20000.
 */
using Elmerex.Generator.FlsU2x.Common.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.FlsU2x.U2A6.Intermediate
{
  /// <summary>
  /// This class is an extension of FlsU2xIntermediate.
  /// Purpose: class shall contain all Variant specific parameters.
  /// </summary>
  [ObjectFactory(AutoSarVersion = "4.3.1", Version = "1.0.0", Variant = "U2x", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM")]
  public class FlsU2A6Intermediate : FlsU2xIntermediate
  {
    #region Singleton instance

    public static readonly FlsU2A6Intermediate Instance = new FlsU2A6Intermediate();

    #endregion
   /// <summary>
    /// Compute last DF end address
    /// </summary>
    #region Private intermediate

    [IntermediateItem(120)]
    protected override BaseIntermediateItem ComputeRRFDDfEnd()
    {
        // Returned as null when no branch matches: counts below 1 or above 48, or a negative start
        // address.
        BaseIntermediateItem val = null;
        var FlsDFBaseAddress_FACI0 = Repo.GetParameterValue("Fls", "FlsDFBaseAddress_FACI0");
        var FlsDFBaseAddress_FACI1 = Repo.GetParameterValue("Fls", "FlsDFBaseAddress_FACI1");
        var FlsNumberOfSectors = Repo.GetParameterValue("Fls", "FlsNumberOfSectors");
        var FlsSectorSize = Repo.GetParameterValue("Fls", "FlsSectorSize");
        var FlsSectorStartaddress = Repo.GetParameterValue("Fls", "FlsSectorStartaddress");
        var NumberOfSectors = FlsNumberOfSectors.Value<long>();

        // Only counts 1 to 16 at or above 0x20000 are rebased onto FACI1. For example, start
        // 0x22000 with 8 sectors of 0x1000 gives FACI1 base + 0x2000 + 0x8000 - 1.
        if ((1 <= NumberOfSectors) && (17 > NumberOfSectors) && !(0x20000 > FlsSectorStartaddress.Value<long>()))
        {
            var DfEnd = FlsDFBaseAddress_FACI1.Value<long>() + (FlsSectorStartaddress.Value<long>() - 0x20000) + (NumberOfSectors * FlsSectorSize.Value<long>()) - 1;
            val = new BaseIntermediateItem("R_RFD_DF_END", string.Format("0x{0:X}U", DfEnd).Replace("X", "x"));
        }
        else if ((33 <= NumberOfSectors) && (49 > NumberOfSectors) && !(0 > FlsSectorStartaddress.Value<long>()))
        {
            // Counts 33 to 48 are measured from FACI0, and the start address is used as given.
            var DfEnd = FlsDFBaseAddress_FACI0.Value<long>() + FlsSectorStartaddress.Value<long>() + (NumberOfSectors * FlsSectorSize.Value<long>()) - 1;
            val = new BaseIntermediateItem("R_RFD_DF_END", string.Format("0x{0:X}U", DfEnd).Replace("X", "x"));
        }
        else if ((1 <= NumberOfSectors) && (33 > NumberOfSectors) && !(0 > FlsSectorStartaddress.Value<long>()))
        {
            // Reached by counts 1 to 32 not taken above, including counts 17 to 32 at any
            // non-negative start; all of them are measured from FACI0.
            var DfEnd = FlsDFBaseAddress_FACI0.Value<long>() + FlsSectorStartaddress.Value<long>() + (NumberOfSectors * FlsSectorSize.Value<long>()) - 1;
            val = new BaseIntermediateItem("R_RFD_DF_END", string.Format("0x{0:X}U", DfEnd).Replace("X", "x"));
        }

        return val;
    }
    #endregion // Private intermediate
  }
}
