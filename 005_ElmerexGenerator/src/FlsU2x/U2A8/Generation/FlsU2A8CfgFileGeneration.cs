/*
 * Declares the U2A8 subclass of FlsU2xCfgFileGeneration, which adds only a singleton instance and
 * the ObjectFactory attribute listing its devices.
 */
using Elmerex.Generator.FlsU2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.FlsU2x.U2A8.Generation
{
  [ObjectFactory(AutoSarVersion = "4.3.1", Version = "1.0.0", Variant = "U2x", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG")]
  public class FlsU2A8CfgFileGeneration : FlsU2xCfgFileGeneration
  {
    #region Singleton instance

    /// <summary>
    /// Built once at type initialisation; the class has no state or overrides.
    /// </summary>
    public static readonly FlsU2A8CfgFileGeneration Instance = new FlsU2A8CfgFileGeneration();

    #endregion

  }
}
