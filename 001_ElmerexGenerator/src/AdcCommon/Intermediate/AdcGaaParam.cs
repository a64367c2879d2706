  /*
   * Base class that stores named C parameter values as ParamStruct entries in Param. Each instance
   * also fetches the basic configuration, repository and intermediate-data services from
   * ObjectFactory in its field initializers. Subclasses fill Param through SetParam, and callers
   * read the entries back through GetParam or GetParamStruct.
   */
  using System;
  using System.Collections.Generic;
  using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
  using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
  using Elmerex.Generator.MCALConfGen.Data.CDFData;
  using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

  namespace Elmerex.Generator.AdcCommon.Intermediate
  {
    public class AdcGaaParam
    {
      public IBasicConfiguration IBConfig = ObjectFactory.GetInstance<IBasicConfiguration>();

      public IRepository Repo = ObjectFactory.GetInstance<IRepository>();

      public IIntermediateData Interdata = ObjectFactory.GetInstance<IIntermediateData>();

      public Dictionary<string, ParamStruct> Param = null;

      /// <summary>
      /// Returns null for an empty name or a name not present in Param.
      /// </summary>
      public virtual ParamStruct GetParamStruct(string name)
      {
        ParamStruct returnResult = null;
        if (!string.IsNullOrEmpty(name) && Param.ContainsKey(name))
        {
          this.Param.TryGetValue(name, out returnResult);
        }

        return returnResult;
      }

      /// <summary>
      /// Returns the empty string for an empty name, an absent name or an entry mapped to null, so
      /// callers cannot tell these cases from a stored empty value.
      /// </summary>
      public virtual string GetParam(string name)
      {
        string returnResult = string.Empty;
        if (!string.IsNullOrEmpty(name) && Param.ContainsKey(name))
        {
          ParamStruct ps = null;
          this.Param.TryGetValue(name, out ps);
          returnResult = ps != null ? ps.Value : string.Empty;
        }

        return returnResult;
      }

      public virtual void SetParam(string paramName, ParamStruct paramVal)
      {
        if (!string.IsNullOrEmpty(paramName))
        {
          var ps = this.GetParamStruct(paramName);
          // Value and Type are copied into the existing ParamStruct, so anyone holding that object
          // sees the change, and a repeated call simply overwrites the earlier value.
          if (ps != null && paramVal != null)
          {
            ps.Value = paramVal.Value;
            ps.Type = paramVal.Type;
          }
          this.Param[paramName] = ps;
        }
      }

      /// <summary>
      /// Splits the repository's numeric label into a register group (value / 32) and a bit (value
      /// % 32). It then maps the group's register address to an 8-digit mask with only that bit
      /// cleared. For example, 37 gives group 1 and bit 5, so the address of ELMEREX_IMR1 maps to
      /// "FFFFFFDF". A non-numeric label yields an empty dictionary.
      /// </summary>
      public virtual Dictionary<string, string> FindImrAddress(string addr)
      {
        var imrChangeMask = new Dictionary<string, string>();
        var imrSFR = Repo.GetMacroLabelValue(addr);
        if (int.TryParse(imrSFR, out int imrVal))
        {
          var changeMask = imrVal % 32;
          var imrGroup = imrVal / 32;
          var imrNewVal = $"{~((uint)1 << changeMask):X8}";
          string imrNewAddr = string.Empty;
          if (imrGroup == 0)
          {
            // Group 0 uses a differently named register macro.
            imrNewAddr = Repo.GetAddressByMacroDefinition("ELMEREX_IMR0CPU0");
          }
          else
          {
            imrNewAddr = Repo.GetAddressByMacroDefinition($"ELMEREX_IMR{imrGroup}");
          }

          imrChangeMask[imrNewAddr] = imrNewVal;
        }

        return imrChangeMask;
      }
    }
  }
