/*
 * Declares the U2A16 subclass of FlsU2xCbkFileGeneration, which adds only a singleton instance and
 * the ObjectFactory attribute listing its devices.
 */
using Elmerex.Generator.FlsU2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.FlsU2x.U2A16.Generation
{
  [ObjectFactory(AutoSarVersion = "4.3.1", Version = "1.0.0", Variant = "U2x", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA")]
  public class FlsU2A16CbkFileGeneration : FlsU2xCbkFileGeneration
  {
    #region Singleton instance

    /// <summary>
    /// Created once when the type is initialised; all behaviour comes from the base class.
    /// </summary>
    public static readonly FlsU2A16CbkFileGeneration Instance = new FlsU2A16CbkFileGeneration();

    #endregion
  }
}
