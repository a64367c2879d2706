  /*
   * Holds the seven uint32 register values VCULLMTBR0 to VCULLMTBR6 for one hardware unit. All
   * seven are created with null values, so that SetParam, which only updates names already
   * present, has entries to write into.
   */
  using System.Collections.Generic;
  using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
  using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
  using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
  using Elmerex.Generator.MCALConfGen.Data.CDFData;
  using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
  using Elmerex.Generator.MCALConfGen.Data;

  namespace Elmerex.Generator.AdcCommon.Intermediate
  {
    public class AdcGaaLimitCheckRange : AdcGaaParam
    {
      protected virtual int AdcLimitCheckTableSelectRange { get; } = 0x6;

      protected AdcHwUnit HwUnit = null;

      public AdcGaaLimitCheckRange(AdcHwUnit hw): base()
      {
        this.Param = new Dictionary<string, ParamStruct>() { 
          {  "VCULLMTBR0", new ParamStruct(null, "uint32") },
          {  "VCULLMTBR1", new ParamStruct(null, "uint32") },
          {  "VCULLMTBR2", new ParamStruct(null, "uint32") },
          {  "VCULLMTBR3", new ParamStruct(null, "uint32") },
          {  "VCULLMTBR4", new ParamStruct(null, "uint32") },
          {  "VCULLMTBR5", new ParamStruct(null, "uint32") },
          {  "VCULLMTBR6", new ParamStruct(null, "uint32") },
        };
        // HwUnit is assigned before the fill call, so an override can read it.
        this.HwUnit = hw;
        // A virtual call from the constructor runs a subclass override before the subclass
        // constructor body, so the override must not rely on that body's work.
        this.FillAdcGaaLimitCheckRange();
      }

      protected virtual void FillAdcGaaLimitCheckRange()
      {
      }
    }
  }
