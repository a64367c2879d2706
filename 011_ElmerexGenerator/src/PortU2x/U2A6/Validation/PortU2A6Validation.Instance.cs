using System;

using Elmerex.Generator.PortU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;

namespace Elmerex.Generator.PortU2x.U2A6.Validation
{
    /// <summary>
    /// Port Validation Class for U2A6.
    /// </summary>
    public partial class PortU2A6Validation : PortU2xValidation
    {
        /// <summary>
        /// Static object of PortU2A6Validation.
        /// </summary>
        public static readonly PortU2A6Validation Instance = new PortU2A6Validation();
    }
}
