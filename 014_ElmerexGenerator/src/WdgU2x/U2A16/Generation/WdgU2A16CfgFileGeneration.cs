/*
 * Binds the U2x configuration-file generation to the nine listed U2A16 devices through an
 * ObjectFactory attribute tagged AUTOSAR 4.3.1, variant U2x, version 1.0.0. The class adds no
 * behavior of its own.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.WdgU2x.Common.Generation;
using System;

namespace Elmerex.Generator.WdgU2x.U2A16.Generation
{
    /// <summary>
    /// The device list is the same one used on the other U2A16 classes. Instance is declared with
    /// new, so it hides the base singleton and holds a WdgU2A16CfgFileGeneration.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", Variant = "U2x", Version = "1.0.0")]
    public class WdgU2A16CfgFileGeneration : WdgU2xCfgFileGeneration
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        public new static readonly WdgU2A16CfgFileGeneration Instance = new WdgU2A16CfgFileGeneration();
    }
}
