/*
 * Gives the CanU2x generator its own LCfg file generation type; it adds no members, so all
 * behaviour comes from CanCommonLCfgFileGeneration.
 */
using Elmerex.Generator.CanCommon.Common.CommonGeneration;

namespace Elmerex.Generator.CanU2x.Common.Generation
{
    #region CanU2xLCfgFileGeneration
    public class CanU2xLCfgFileGeneration : CanCommonLCfgFileGeneration
    {
        #region Constructor
        /// <summary>
        /// The empty body means construction only runs the base class's parameterless constructor.
        /// </summary>
        public CanU2xLCfgFileGeneration()
        {

        }
        #endregion Constructor
    } // class CanU2xLCfgFileGeneration
    #endregion CanU2xLCfgFileGeneration
} // namespace Elmerex.Generator.CanU2x.Common.Generation
