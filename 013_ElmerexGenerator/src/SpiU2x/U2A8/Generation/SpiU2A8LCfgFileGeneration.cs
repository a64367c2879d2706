using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.SpiU2x;
using Elmerex.Generator.SpiU2x.Common.Generation;

namespace Elmerex.Generator.SpiU2x.U2A8.Generation
{
    #region SpiU2A8LCfgFileGeneration Class
    /// <summary>
    /// Class is responsible to generate *_Lcfg.c and *_Lcfg.h files.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", Variant = "U2x", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG", AutoSarVersion = "4.3.1")]
    public class SpiU2A8LCfgFileGeneration : SpiU2xLCfgFileGeneration
    {
        #region Public Fields
        /// <summary>
        /// Instance variable.
        /// </summary>
        public static readonly SpiU2A8LCfgFileGeneration Instance = new SpiU2A8LCfgFileGeneration();
        #endregion
    }
    #endregion
}
