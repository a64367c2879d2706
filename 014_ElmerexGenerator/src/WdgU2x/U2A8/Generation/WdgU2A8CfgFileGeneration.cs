/*
 * Binds the U2x configuration-file generation to the six listed U2A8 devices through an
 * ObjectFactory attribute tagged AUTOSAR 4.3.1, variant U2x, version 1.0.0. It adds no behavior
 * and keeps one shared object in Instance, which hides the base field.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.WdgU2x.Common.Generation;
using System;

namespace Elmerex.Generator.WdgU2x.U2A8.Generation
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", Version = "1.0.0")]
    public class WdgU2A8CfgFileGeneration : WdgU2xCfgFileGeneration
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        public new static readonly WdgU2A8CfgFileGeneration Instance = new WdgU2A8CfgFileGeneration();
    }
}
