/*
 * Gives the CanU2x generator its own Cfg file generation type; it adds no members, so all
 * behaviour comes from CanCommonCfgFileGeneration.
 */
using Elmerex.Generator.CanCommon.Common.CommonGeneration;

namespace Elmerex.Generator.CanU2x.Common.Generation
{
    #region CanU2xCfgFileGeneration
    public class CanU2xCfgFileGeneration : CanCommonCfgFileGeneration
    {
        #region Constructor
        /// <summary>
        /// The empty body means construction only runs the base class's parameterless constructor.
        /// </summary>
        public CanU2xCfgFileGeneration()
        {

        }
        #endregion Constructor
    } // class CanU2xCfgFileGeneration
    #endregion CanU2xCfgFileGeneration
} // namespace Elmerex.Generator.CanU2x.Common.Generation
