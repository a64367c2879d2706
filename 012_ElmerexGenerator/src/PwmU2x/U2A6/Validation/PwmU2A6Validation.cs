/*
 * Derives from PwmU2xValidation and adds no members beyond a static instance, so for the U2A6
 * devices its behaviour is entirely inherited.
 */
using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PwmU2x.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.PwmU2x.Common.Validation;

namespace Elmerex.Generator.PwmU2x.U2A6.Validation
{
    /// <summary>
    /// Same four-device string as the other U2A6 classes; Variant is U2x here, as in every U2A16
    /// and U2A8 class.
    /// </summary>
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK" +
         ", R7F702302FABD, R7F702302FAFM", Variant = "U2x")]
    public class PwmU2A6Validation : PwmU2xValidation
    {
        public static readonly PwmU2A6Validation Instance = new PwmU2A6Validation();
    }
}
