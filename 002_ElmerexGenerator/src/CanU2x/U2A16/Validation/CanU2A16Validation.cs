using System;
using Elmerex.Generator.CanCommon.Common;
using Elmerex.Generator.CanCommon.Common.CommonIntermediate;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanCommon.Properties;
using Elmerex.Generator.CanU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

namespace Elmerex.Generator.CanU2x.U2A16.Validation
{
    /// <summary>
    /// Class for CanU2A16Validation.
    /// </summary>
    [ObjectFactory(Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA",
                    Version = "1.0.0", AutoSarVersion = "4.3.1", Variant = "U2x")]
    public class CanU2A16Validation : CanU2xValidation
    {
        #region Define property

        /// <summary>
        /// Gets the limit for CanRamSharedBuffer parameter
        /// </summary>
        protected override int[] MaxSharedBuffer { get; } = new int[] { 155648, 155648 };

        /// <summary>
        /// Gets the limit for CanRamSharedRecvRule parameter
        /// </summary>
        protected override int[] MaxSharedRecvRule { get; } = new int[] { 1536, 1536 };

        /// <summary>
        /// Gets the limit for CanRamRecvBuffer parameter
        /// </summary>
        protected override int[] MaxRecvBuffer { get; } = new int[] { 16, 16 };

        /// <summary>
        /// Gets the limit for CanRamRxFifo parameter
        /// </summary>
        protected override int[] MaxRxFifo { get; } = new int[] { 8, 8 };

        /// <summary>
        /// Gets the limit for CanRamTransBuffer parameter
        /// </summary>
        protected override int[] MaxTransBuffer { get; } = new int[] { 64, 64 };

        /// <summary>
        /// Gets the limit for CanRamTxRxFifo parameter
        /// </summary>
        protected override int[] MaxTxRxFifo { get; } = new int[] { 3, 3 };

        /// <summary>
        /// Gets the limit for CanRamTransQueueSel parameter
        /// </summary>
        protected override int[] MaxTransQueue { get; } = new int[] { 4, 4 };

        /// <summary>
        /// Gets the limit for CanRamTxQueueDepth parameter
        /// </summary>
        protected override int[] MaxTransQueueDepth { get; } = new int[] { 32, 32 };

        /// <summary>
        /// Gets the limit for CanRamRecvRule parameter
        /// </summary>
        protected override int[] MaxRecvRule { get; } = new int[] { 384, 384 };

        /// <summary>
        /// Gets the minimun allowed value for Nominal Bitrate
        /// </summary>
        protected override int NominalBitRateMinValue { get; } = 8;

        /// <summary>
        /// Gets the maximum allowed value for Nominal Bitrate
        /// </summary>
        protected override int NominalBitRateMaxValue { get; } = 385;

        #endregion

        #region Define field

        /// <summary>
        /// Static instance
        /// </summary>
        public static readonly CanU2A16Validation Instance = new CanU2A16Validation();
        #endregion
    }
}
