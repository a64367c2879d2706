/*
 * Holds a parameter value paired with a type label, both public fields set by the constructor.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using System;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    public class ParamStruct
    {
        public string Type;
        public string Value;
        /// <summary>
        /// The type defaults to "define" when the caller passes only a value.
        /// </summary>
        public ParamStruct(string value, string type = "define")
        {
            Type = type;
            Value = value;
        }
    }
}
