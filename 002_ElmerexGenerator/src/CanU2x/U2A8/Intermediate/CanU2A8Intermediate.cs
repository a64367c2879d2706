using System.Collections.Generic;
using Elmerex.Generator.CanCommon.Common;
using Elmerex.Generator.CanU2x.Common.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.CanU2x.U2A8.Intermediate
{
    /// <summary>
    /// The CanU2A8Intermediate class.
    /// </summary>
    [ObjectFactory(Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG",
                    Version = "1.0.0", AutoSarVersion = "4.3.1", Variant = "U2x")]
    public class CanU2A8Intermediate : CanU2xIntermediate
    {
        /// <summary>
        /// Static instance
        /// </summary>
        public static readonly CanU2A8Intermediate Instance = new CanU2A8Intermediate();

        #region Property
        /// <summary>
        /// Gets the value of maximum number of Hardware can channel.
        /// </summary>
        protected override int[] MaxChannels { get; } = new int[] { 8, 8 };

        /// <summary>
        /// Gets the value of maximum number of Hardware can buffer.
        /// </summary>
        protected override int NumberTxBufferPerChannel { get; } = 64;

        /// <summary>
        /// Gets the value of maximum number of Hardware can unit.
        /// </summary>
        protected override int MaxUnits { get; } = 2;

        /// <summary>
        /// Gets the number of channel per HRH controller
        /// </summary>
        protected override int[] NumberChannelPerHwUnit { get; } = new int[] { 8, 8 };

        /// <summary>
        /// Gets or sets a dictionary contains the setting of the Busoff interrupt
        /// </summary>
        protected override Dictionary<string, string> BusoffInterrupt { get; set; } = new Dictionary<string, string>()
        {
            { "RSCANFD00", "STD_OFF" },
            { "RSCANFD01", "STD_OFF" },
            { "RSCANFD02", "STD_OFF" },
            { "RSCANFD03", "STD_OFF" },
            { "RSCANFD04", "STD_OFF" },
            { "RSCANFD05", "STD_OFF" },
            { "RSCANFD06", "STD_OFF" },
            { "RSCANFD07", "STD_OFF" },
            { "RSCANFD10", "STD_OFF" },
            { "RSCANFD11", "STD_OFF" },
            { "RSCANFD12", "STD_OFF" },
            { "RSCANFD13", "STD_OFF" },
            { "RSCANFD14", "STD_OFF" },
            { "RSCANFD15", "STD_OFF" },
            { "RSCANFD16", "STD_OFF" },
            { "RSCANFD17", "STD_OFF" },
        };

        /// <summary>
        /// Gets or sets a dictionary contains the setting of the Wakeup interrupt
        /// </summary>
        protected override Dictionary<string, string> WakeupInterrupt { get; set; } = new Dictionary<string, string>()
        {
            { "RSCANFD00", "STD_OFF" },
            { "RSCANFD01", "STD_OFF" },
            { "RSCANFD02", "STD_OFF" },
            { "RSCANFD03", "STD_OFF" },
            { "RSCANFD04", "STD_OFF" },
            { "RSCANFD05", "STD_OFF" },
            { "RSCANFD06", "STD_OFF" },
            { "RSCANFD07", "STD_OFF" },
            { "RSCANFD10", "STD_OFF" },
            { "RSCANFD11", "STD_OFF" },
            { "RSCANFD12", "STD_OFF" },
            { "RSCANFD13", "STD_OFF" },
            { "RSCANFD14", "STD_OFF" },
            { "RSCANFD15", "STD_OFF" },
            { "RSCANFD16", "STD_OFF" },
            { "RSCANFD17", "STD_OFF" },
        };

        /// <summary>
        /// Gets or sets a dictionary contains the setting of the Rx interrupt
        /// </summary>
        protected override Dictionary<string, string> RxInterrupt { get; set; } = new Dictionary<string, string>()
        {
            { "RSCANFD00", "STD_OFF" },
            { "RSCANFD01", "STD_OFF" },
            { "RSCANFD02", "STD_OFF" },
            { "RSCANFD03", "STD_OFF" },
            { "RSCANFD04", "STD_OFF" },
            { "RSCANFD05", "STD_OFF" },
            { "RSCANFD06", "STD_OFF" },
            { "RSCANFD07", "STD_OFF" },
            { "RSCANFD10", "STD_OFF" },
            { "RSCANFD11", "STD_OFF" },
            { "RSCANFD12", "STD_OFF" },
            { "RSCANFD13", "STD_OFF" },
            { "RSCANFD14", "STD_OFF" },
            { "RSCANFD15", "STD_OFF" },
            { "RSCANFD16", "STD_OFF" },
            { "RSCANFD17", "STD_OFF" },
        };

        /// <summary>
        /// Gets or sets a dictionary contains the setting of the Tx interrupt
        /// </summary>
        protected override Dictionary<string, string> TxInterrupt { get; set; } = new Dictionary<string, string>()
        {
            { "RSCANFD00", "STD_OFF" },
            { "RSCANFD01", "STD_OFF" },
            { "RSCANFD02", "STD_OFF" },
            { "RSCANFD03", "STD_OFF" },
            { "RSCANFD04", "STD_OFF" },
            { "RSCANFD05", "STD_OFF" },
            { "RSCANFD06", "STD_OFF" },
            { "RSCANFD07", "STD_OFF" },
            { "RSCANFD10", "STD_OFF" },
            { "RSCANFD11", "STD_OFF" },
            { "RSCANFD12", "STD_OFF" },
            { "RSCANFD13", "STD_OFF" },
            { "RSCANFD14", "STD_OFF" },
            { "RSCANFD15", "STD_OFF" },
            { "RSCANFD16", "STD_OFF" },
            { "RSCANFD17", "STD_OFF" },
        };

        #endregion
    }
}
