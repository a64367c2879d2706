/*
 * Takes all behaviour from PwmU2xValidation, adding only the U2A8 device attribute and one static
 * instance.
 */
using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PwmU2x.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.PwmU2x.Common.Validation;

namespace Elmerex.Generator.PwmU2x.U2A8.Validation
{
    [ObjectFactory(Version = "1.0.0", AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA" +
         ", R7F702301AFABG, R7F702301AEBBA, R7F702301BFABG, R7F702301BEBBA", Variant = "U2x")]
    public class PwmU2A8Validation : PwmU2xValidation
    {
        /// <summary>
        /// Built once at type initialisation and never reassigned, so every reader of Instance gets
        /// this object.
        /// </summary>
        public static readonly PwmU2A8Validation Instance = new PwmU2A8Validation();
    }
}
