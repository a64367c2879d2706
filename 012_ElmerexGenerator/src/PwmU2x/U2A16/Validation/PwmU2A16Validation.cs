/*
 * Takes all behaviour from PwmU2xValidation unchanged; the derived class contributes only the
 * nine-device U2A16 attribute and a static instance.
 */
using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PwmU2x.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.PwmU2x.Common.Validation;

namespace Elmerex.Generator.PwmU2x.U2A16.Validation
{
    /// <summary>
    /// Version, AutoSarVersion and Variant match the other U2A16 classes; only the base type
    /// differs among them.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG" +
         ", R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC", Variant = "U2x")]
    public class PwmU2A16Validation : PwmU2xValidation
    {
        public static readonly PwmU2A16Validation Instance = new PwmU2A16Validation();
    }
}
