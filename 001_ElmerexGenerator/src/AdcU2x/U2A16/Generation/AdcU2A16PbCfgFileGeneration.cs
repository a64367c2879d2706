/*
 * Binds AdcU2xPbCfgFileGeneration, unchanged, to the nine device part numbers listed in its
 * attribute, and every behavior is inherited.
 */
using System;
using Elmerex.Generator.AdcU2x.Common.Validation;
using Elmerex.Generator.AdcU2x.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using System.Xml.XPath;
using Elmerex.Generator.AdcU2x.Common;
using Elmerex.Generator.AdcU2x.MapName;
using Elmerex.Generator.AdcU2x.Common.Intermediate;
using Elmerex.Generator.AdcU2x.Common.Generation;

namespace Elmerex.Generator.AdcU2x.U2A16.Generation
{
    /// <summary>
    /// The attribute tags the class with version 1.0.0, AUTOSAR version 4.3.1, variant U2x and one
    /// comma-separated device string.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1",
    Device = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC, R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB, R7F702300EABA, R7F702300AFABA, R7F702300BFABA",
    Variant = "U2x")]
    public class AdcU2A16PbCfgFileGeneration : AdcU2xPbCfgFileGeneration
    {
        /// <summary>
        /// Adds nothing to the base constructor.
        /// </summary>
        public AdcU2A16PbCfgFileGeneration() : base() { }

        /// <summary>
        /// Shared instance, built when the type is first initialized; the public constructor still
        /// allows others.
        /// </summary>
        public static readonly AdcU2A16PbCfgFileGeneration Instance = new AdcU2A16PbCfgFileGeneration();
    }
}
