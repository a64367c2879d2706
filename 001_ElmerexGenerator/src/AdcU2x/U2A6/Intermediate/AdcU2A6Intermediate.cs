/*
 * Binds AdcU2xIntermediate, unchanged, to the four device part numbers in its attribute; behavior
 * is inherited.
 */
using System;
using Elmerex.Generator.AdcU2x.Common.Validation;
using Elmerex.Generator.AdcU2x.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using System.Xml.XPath;
using Elmerex.Generator.AdcU2x.Common;
using Elmerex.Generator.AdcU2x.MapName;
using Elmerex.Generator.AdcU2x.Common.Intermediate;

namespace Elmerex.Generator.AdcU2x.U2A6.Intermediate
{
    /// <summary>
    /// Tags the class with version 1.0.0, AUTOSAR version 4.3.1, variant U2x and one device string.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", 
    Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", 
    Variant = "U2x")]
    public class AdcU2A6Intermediate : AdcU2xIntermediate
    {

        /// <summary>
        /// Adds nothing to the base constructor.
        /// </summary>
        public AdcU2A6Intermediate() : base() { }

        /// <summary>
        /// Shared instance, built on type initialization; other instances remain possible.
        /// </summary>
        public static readonly AdcU2A6Intermediate Instance = new AdcU2A6Intermediate();
    }
}
