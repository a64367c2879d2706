/*
 * Binds the shared U2x configuration and post-build configuration generators to the four listed
 * U2A6 part numbers; neither class adds behavior, so all output comes from the inherited base
 * classes, and each exposes one static instance.
 */
using System;

using Elmerex.Generator.PwmU2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.PwmU2x.U2A6.Generation
{
    /// <summary>
    /// Device is one comma-separated string; adding a part here and in the attribute below keeps
    /// both generators covering the same parts.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1",
    Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM",
    Variant = "U2x",
    Version = "1.0.0")]
    public class PwmU2A6CfgFileGeneration : PwmU2xCfgFileGeneration
    {
        #region Public Data Members

        /// <summary>
        /// Single instance of this object. 
        /// </summary>
        public static readonly PwmU2A6CfgFileGeneration Instance = new PwmU2A6CfgFileGeneration();

        #endregion
    }


    /// <summary>
    /// Same attribute values as above, here paired with the post-build base generator.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1",
    Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM",
    Variant = "U2x",
    Version = "1.0.0")]
    public class PwmU2A6PbCfgFileGeneration : PwmU2xPbCfgFileGeneration
    {
        #region Public Data Members

        /// <summary>
        /// Single instance of this object. 
        /// </summary>
        public static readonly PwmU2A6PbCfgFileGeneration Instance = new PwmU2A6PbCfgFileGeneration();

        #endregion
    }
}
