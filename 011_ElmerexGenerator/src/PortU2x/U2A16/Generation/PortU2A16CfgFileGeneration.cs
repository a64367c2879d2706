/*
 * Declares a U2A16 configuration-file generator that inherits all its behaviour from
 * PortU2xCfgFileGeneration and adds only attribute metadata.
 */
namespace Elmerex.Generator.PortU2x.U2A16.Generation
{
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using Elmerex.Generator.PortU2x.Common.Generation;
    using Elmerex.Generator.PortU2x.U2A16.Intermediate;

    /// <summary>
    /// The attribute tags the class with AUTOSAR version, version, variant and device values, with
    /// the devices given as one comma-separated string.
    /// </summary>
    [ObjectFactoryAttribute(AutoSarVersion = "4.3.1",
                            Version = "1.0.0",
                            Variant = "U2x",
                            Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC")]
    public class PortU2A16CfgFileGeneration : PortU2xCfgFileGeneration
    {
        #region Constructors and Destructor

        /// <summary>
        /// The constructor is empty, so any setup comes from the base constructor.
        /// </summary>
        public PortU2A16CfgFileGeneration()
        {
        }

        #endregion
    }
}
