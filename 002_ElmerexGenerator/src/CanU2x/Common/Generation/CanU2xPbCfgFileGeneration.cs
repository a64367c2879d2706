/*
 * Gives the CanU2x generator its own PbCfg file generation type; it adds no members, so all
 * behaviour comes from CanCommonPbCfgFileGeneration.
 */
using Elmerex.Generator.CanCommon.Common.CommonGeneration;

namespace Elmerex.Generator.CanU2x.Common.Generation
{
    #region CanU2xPbCfgFileGeneration
    public class CanU2xPbCfgFileGeneration : CanCommonPbCfgFileGeneration
    {
        #region Constructor
        /// <summary>
        /// The empty body means construction only runs the base class's parameterless constructor.
        /// </summary>
        public CanU2xPbCfgFileGeneration()
        {

        }
        #endregion Constructor
    } // class CanU2xPbCfgFileGeneration
    #endregion CanU2xPbCfgFileGeneration
} // namespace Elmerex.Generator.CanU2x.Common.Generation
