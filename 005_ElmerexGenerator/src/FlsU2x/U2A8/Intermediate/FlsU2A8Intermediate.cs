/*
 * Overrides the U2A8 computation of the R_RFD_DF_END item. It reads the base addresses, sector
 * count, sector size and start address from the Fls repository and returns the last address the
 * sectors cover, as a hex literal with a U suffix. The ranges split at 32 and 64 sectors, and
 * start addresses at or above 0x20000 are rebased onto FACI1.
 */
using Elmerex.Generator.FlsU2x.Common.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.FlsU2x.U2A8.Intermediate
{
  /// <summary>
  /// This class is an extension of FlsU2xIntermediate.
  /// Purpose: class shall contain all Variant specific parameters.
  /// </summary>
  [ObjectFactory(AutoSarVersion = "4.3.1", Version = "1.0.0", Variant = "U2x", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG")]
  public class FlsU2A8Intermediate : FlsU2xIntermediate
  {
    #region Singleton instance

    public static readonly FlsU2A8Intermediate Instance = new FlsU2A8Intermediate();

    #endregion
   /// <summary>
    /// Compute last DF end address
    /// </summary>
    #region Private intermediate

    [IntermediateItem(122)]
    protected override BaseIntermediateItem ComputeRRFDDfEnd()
    {
        // Returned as null when no branch matches: counts below 1 or above 64, or a negative start
        // address.
        BaseIntermediateItem val = null;
        var FlsDFBaseAddress_FACI0 = Repo.GetParameterValue("Fls", "FlsDFBaseAddress_FACI0");
        var FlsDFBaseAddress_FACI1 = Repo.GetParameterValue("Fls", "FlsDFBaseAddress_FACI1");
        var FlsNumberOfSectors = Repo.GetParameterValue("Fls", "FlsNumberOfSectors");
        var FlsSectorSize = Repo.GetParameterValue("Fls", "FlsSectorSize");
        var FlsSectorStartaddress = Repo.GetParameterValue("Fls", "FlsSectorStartaddress");
        var NumberOfSectors = FlsNumberOfSectors.Value<long>();

        // Counts 1 to 32 at or above 0x20000 are rebased onto FACI1. For example, start 0x20000
        // with 32 sectors of 0x1000 gives FACI1 base + 0 + 0x20000 - 1.
        if ((1 <= NumberOfSectors) && (33 > NumberOfSectors) && !(0x20000 > FlsSectorStartaddress.Value<long>()))
        {
            var DfEnd = FlsDFBaseAddress_FACI1.Value<long>() + (FlsSectorStartaddress.Value<long>() - 0x20000) + (NumberOfSectors * FlsSectorSize.Value<long>()) - 1;
            val = new BaseIntermediateItem("R_RFD_DF_END", string.Format("0x{0:X}U", DfEnd).Replace("X", "x"));
        }
        else if ((33 <= NumberOfSectors) && (65 > NumberOfSectors) && !(0 > FlsSectorStartaddress.Value<long>()))
        {
            // Counts 33 to 64 are always measured from FACI0, and the start address is not
            // rebased.
            var DfEnd = FlsDFBaseAddress_FACI0.Value<long>() + FlsSectorStartaddress.Value<long>() + (NumberOfSectors * FlsSectorSize.Value<long>()) - 1;
            val = new BaseIntermediateItem("R_RFD_DF_END", string.Format("0x{0:X}U", DfEnd).Replace("X", "x"));
        }
        else if ((1 <= NumberOfSectors) && (33 > NumberOfSectors) && !(0 > FlsSectorStartaddress.Value<long>()))
        {
            // Only counts 1 to 32 starting below 0x20000 reach this branch; they are measured from
            // FACI0.
            var DfEnd = FlsDFBaseAddress_FACI0.Value<long>() + FlsSectorStartaddress.Value<long>() + (NumberOfSectors * FlsSectorSize.Value<long>()) - 1;
            val = new BaseIntermediateItem("R_RFD_DF_END", string.Format("0x{0:X}U", DfEnd).Replace("X", "x"));
        }

        return val;
    }
    #endregion // Private intermediate
  }
}
