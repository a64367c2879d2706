/*
 * Declares the U2A6 subclass of FlsU2xCfgFileGeneration, which adds only a singleton and the
 * ObjectFactory attribute naming its devices.
 */
using Elmerex.Generator.FlsU2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.FlsU2x.U2A6.Generation
{
  [ObjectFactory(AutoSarVersion = "4.3.1", Version = "1.0.0", Variant = "U2x", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM")]
  public class FlsU2A6CfgFileGeneration : FlsU2xCfgFileGeneration
  {
    #region Singleton instance

    /// <summary>
    /// Created once at type initialisation; the class declares no overrides of its own.
    /// </summary>
    public static readonly FlsU2A6CfgFileGeneration Instance = new FlsU2A6CfgFileGeneration();

    #endregion

  }
}
