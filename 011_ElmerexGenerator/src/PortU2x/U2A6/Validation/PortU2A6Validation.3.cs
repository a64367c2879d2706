using System;

using Elmerex.Generator.PortU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.CDFReadWriteOperations.Common;
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logging;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.PortU2x.U2A6.Validation
{
    /// <summary>
    /// Port Validation Class for U2A6.
    /// </summary>
    [ObjectFactoryAttribute(Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM",
        Variant = "U2x",
        Version = "1.0.0", AutoSarVersion = "4.3.1")]
    public class PortU2A6Validation : PortU2xValidation
    {
        /// <summary>
        /// Static object of PortU2A6Validation.
        /// </summary>
        public static readonly PortU2A6Validation Instance = new PortU2A6Validation();
    }
}
