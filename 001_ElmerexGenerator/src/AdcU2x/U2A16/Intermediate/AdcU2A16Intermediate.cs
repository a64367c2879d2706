/*
 * Binds AdcU2xIntermediate, unchanged, to the nine device part numbers in its attribute, and all
 * behavior is inherited.
 */
using System;
using Elmerex.Generator.AdcU2x.Common.Validation;
using Elmerex.Generator.AdcU2x.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using System.Xml.XPath;
using Elmerex.Generator.AdcU2x.Common;
using Elmerex.Generator.AdcU2x.MapName;
using Elmerex.Generator.AdcU2x.Common.Intermediate;

namespace Elmerex.Generator.AdcU2x.U2A16.Intermediate
{
    /// <summary>
    /// Tags the class with version 1.0.0, AUTOSAR version 4.3.1, variant U2x and one
    /// comma-separated device string.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", 
    Device = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC, R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB, R7F702300EABA, R7F702300AFABA, R7F702300BFABA", 
    Variant = "U2x")]
    public class AdcU2A16Intermediate : AdcU2xIntermediate
    {

        /// <summary>
        /// Adds nothing to the base constructor.
        /// </summary>
        public AdcU2A16Intermediate() : base() { }

        /// <summary>
        /// Shared instance, built on type initialization; other instances remain possible.
        /// </summary>
        public static readonly AdcU2A16Intermediate Instance = new AdcU2A16Intermediate();
    }
}
