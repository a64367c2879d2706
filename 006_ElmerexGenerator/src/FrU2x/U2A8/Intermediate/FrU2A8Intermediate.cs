using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

using Elmerex.Generator.FrCommon.Common.Intermediate;

namespace Elmerex.Generator.FrU2x.U2A8.Intermediate
{
    /// <summary>
    /// Contains methods to create the intermediate value from the parsed
    /// value and the default value.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Version = "1.0.0",
        Variant = "U2x")]
    public class FrU2A8Intermediate : FrU2xIntermediate
    {
        /// <summary>
        /// Adds nothing to the base constructor. The class only binds FrU2xIntermediate to the U2A8
        /// part numbers, so per-device changes belong here, not in the shared base.
        /// </summary>
        public FrU2A8Intermediate()
            : base()
        {
        }

        /// <summary>
        /// Singleton instance of this class
        /// </summary>
        public static readonly FrU2A8Intermediate Instance = new FrU2A8Intermediate();
    }
}
