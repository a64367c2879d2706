/*
 * Overrides the U2A16 computation of the R_RFD_DF_END item. It reads the two base addresses, the
 * sector count, the sector size and the start address from the Fls repository. From these it forms
 * the last address of the configured sectors, written as a hex literal with a U suffix. The base
 * and offset used depend on the sector count and on whether the start address is at or above
 * 0x40000.
 */
using Elmerex.Generator.FlsU2x.Common.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.FlsU2x.U2A16.Intermediate
{
  /// <summary>
  /// This class is an extension of FlsU2xIntermediate.
  /// Purpose: class shall contain all Variant specific parameters.
  /// </summary>
  [ObjectFactory(AutoSarVersion = "4.3.1", Version = "1.0.0", Variant = "U2x", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA")]
  public class FlsU2A16Intermediate : FlsU2xIntermediate
  {
    #region Singleton instance

    public static readonly FlsU2A16Intermediate Instance = new FlsU2A16Intermediate();

    #endregion
   /// <summary>
    /// Compute last DF end address
    /// </summary>
    #region Private intermediate

    [IntermediateItem(122)]
    protected override BaseIntermediateItem ComputeRRFDDfEnd()
    {
        // Stays null, and null is returned, when no branch matches: a sector count below 1 or
        // above 128, or a negative start address.
        BaseIntermediateItem val = null;
        var FlsDFBaseAddress_FACI0 = Repo.GetParameterValue("Fls", "FlsDFBaseAddress_FACI0");
        var FlsDFBaseAddress_FACI1 = Repo.GetParameterValue("Fls", "FlsDFBaseAddress_FACI1");
        var FlsNumberOfSectors = Repo.GetParameterValue("Fls", "FlsNumberOfSectors");
        var FlsSectorSize = Repo.GetParameterValue("Fls", "FlsSectorSize");
        var FlsSectorStartaddress = Repo.GetParameterValue("Fls", "FlsSectorStartaddress");
        var NumberOfSectors = FlsNumberOfSectors.Value<long>();

        // Counts 1 to 64 starting at or above 0x40000 are rebased onto FACI1 by subtracting
        // 0x40000. For example, start 0x41000 with 4 sectors of 0x1000 gives FACI1 base + 0x1000 +
        // 0x4000 - 1.
        if ((1 <= NumberOfSectors) && (65 > NumberOfSectors) && !(0x40000 > FlsSectorStartaddress.Value<long>()))
        {
            var DfEnd = FlsDFBaseAddress_FACI1.Value<long>() + (FlsSectorStartaddress.Value<long>() - 0x40000) + (NumberOfSectors * FlsSectorSize.Value<long>()) - 1;
            // Formats as 0x, upper-case hex digits and a U suffix, so an end of 0x4FFF becomes
            // 0x4FFFU.
            val = new BaseIntermediateItem("R_RFD_DF_END", string.Format("0x{0:X}U", DfEnd).Replace("X", "x"));
        }
        else if ((65 <= NumberOfSectors) && (129 > NumberOfSectors) && !(0 > FlsSectorStartaddress.Value<long>()))
        {
            // Counts 65 to 128 are always measured from the FACI0 base, and the start address is
            // not rebased.
            var DfEnd = FlsDFBaseAddress_FACI0.Value<long>() + FlsSectorStartaddress.Value<long>() + (NumberOfSectors * FlsSectorSize.Value<long>()) - 1;
            val = new BaseIntermediateItem("R_RFD_DF_END", string.Format("0x{0:X}U", DfEnd).Replace("X", "x"));
        }
        else if ((1 <= NumberOfSectors) && (65 > NumberOfSectors) && !(0 > FlsSectorStartaddress.Value<long>()))
        {
            // Only counts 1 to 64 starting below 0x40000 reach this branch; they are also measured
            // from FACI0.
            var DfEnd = FlsDFBaseAddress_FACI0.Value<long>() + FlsSectorStartaddress.Value<long>() + (NumberOfSectors * FlsSectorSize.Value<long>()) - 1;
            val = new BaseIntermediateItem("R_RFD_DF_END", string.Format("0x{0:X}U", DfEnd).Replace("X", "x"));
        }

        return val;
    }
    #endregion // Private intermediate
  }
}
