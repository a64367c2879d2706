using System.Reflection;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.IcuCommon.MapName;
using Elmerex.Generator.IcuCommon.Utilities;
using Elmerex.Generator.IcuU2x.Properties;

namespace Elmerex.Generator.IcuU2x.Common.Utilities
{
    /// <summary>
    /// The U2x Module utilities class
    /// </summary>
    public class IcuU2xUtilities : IcuX2xUtilities
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IcuU2xUtilities"/> class.
        /// </summary>
        public IcuU2xUtilities()
        {
        }
    }
}
