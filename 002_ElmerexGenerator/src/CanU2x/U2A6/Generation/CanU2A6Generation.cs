/*
 * Ties three CAN configuration-file generators from the shared U2x code to the U2A6 device list.
 * Each class subclasses its Common counterpart without adding or overriding members, so all
 * generation behavior comes from those base classes. All three carry identical ObjectFactory
 * metadata and expose a static Instance.
 */
using System;

using Elmerex.Generator.CanU2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;


namespace Elmerex.Generator.CanU2x.U2A6.Generation
{
    /// <summary>
    /// Device is one comma-separated string holding four part numbers; the two classes below repeat
    /// these exact attribute values.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x")]
    public class CanU2A6PbCfgFileGeneration : Common.Generation.CanU2xPbCfgFileGeneration
    {
        #region	<constructor>
        /// <summary>
        /// Public and empty, so callers can still create objects besides Instance.
        /// </summary>
        public CanU2A6PbCfgFileGeneration()
        {
        }
        #endregion
        /// <summary>
        /// Built once during type initialization; readonly stops later reassignment.
        /// </summary>
        public static readonly CanU2A6PbCfgFileGeneration Instance = new CanU2A6PbCfgFileGeneration();
        #region UserCodeRegionStart

        #endregion UserCodeRegionEnd

    }
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x")]
    public class CanU2A6CfgFileGeneration : Common.Generation.CanU2xCfgFileGeneration
    {
        #region	<constructor>
        public CanU2A6CfgFileGeneration()
        {
        }
        #endregion
        /// <summary>
        /// Same pattern as the Instance above, for the Cfg generator.
        /// </summary>
        public static readonly CanU2A6CfgFileGeneration Instance = new CanU2A6CfgFileGeneration();
        #region UserCodeRegionStart

        #endregion UserCodeRegionEnd

    }
    /// <summary>
    /// The link-time generator of the U2A6 devices.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x")]
    public class CanU2A6LCfgFileGeneration : Common.Generation.CanU2xLCfgFileGeneration
    {
        #region	<constructor>
        public CanU2A6LCfgFileGeneration()
        {
        }
        #endregion
        /// <summary>
        /// Same pattern again, for the LCfg generator.
        /// </summary>
        public static readonly CanU2A6LCfgFileGeneration Instance = new CanU2A6LCfgFileGeneration();
        #region UserCodeRegionStart

        #endregion UserCodeRegionEnd

    }

}
