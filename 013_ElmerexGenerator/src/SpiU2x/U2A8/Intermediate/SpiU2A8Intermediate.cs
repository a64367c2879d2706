using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.SpiU2x.Common.Intermediate;

namespace Elmerex.Generator.SpiU2x.U2A8.Intermediate
{
    #region SpiU2A8Intermediate
    /// <summary>
    /// Intermediate for SpiU2A8 related to SpiU2A8 hook.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", Variant = "U2x", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG", AutoSarVersion = "4.3.1")]
    public class SpiU2A8Intermediate : SpiU2xIntermediate
    {
        #region Public Variables
        /// <summary>
        /// Instance variable.
        /// </summary>
        public static readonly SpiU2A8Intermediate Instance = new SpiU2A8Intermediate();
        #endregion
    }
    #endregion
}
