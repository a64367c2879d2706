  /*
   * Turns one hardware unit's configuration, the general ADC parameters (read through AdcUtil) and
   * the on/off switches in Interdata into C source text, such as padded hex literals, casts of
   * register addresses, NULL_PTR or an address-of expression. Each Set method stores its text
   * under a name through the inherited SetParam. ConfigSet and HardwareUnit are fixed by the
   * constructor and are the only state the setters share. Some values depend on other units in
   * ConfigSet: the scan-group offset and the PicTen index both scan every unit. No setter calls
   * another, so the calling order is left to the virtual FillAdcGaaHWUnitConfig, which is empty
   * here, as are several other hooks.
   */
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
  using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
  using Elmerex.Generator.AdcCommon.Util;
  using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
  using System.Text.RegularExpressions;
  using Elmerex.Generator.MCALConfGen.Data.CDFData;

  namespace Elmerex.Generator.AdcCommon.Intermediate
  {
    public class AdcGaaHWUnitConfig : AdcGaaParam
    {
      /// <summary>
      /// The whole configuration set, read by setters whose value depends on other hardware units.
      /// </summary>
      protected AdcConfigSet ConfigSet = null;
      protected AdcHwUnit HardwareUnit = null;

      /// <summary>
      /// Number of array slots each qualifying unit gets in the PicTen register array; with the
      /// default 0, every qualifying unit maps to index 0.
      /// </summary>
      protected virtual int SpaceBetweenHwInGaaPicTenRegs { get; } = 0;

      /// <summary>
      /// Only stores the two references; no parameter is computed until the setters run.
      /// </summary>
      public AdcGaaHWUnitConfig(AdcConfigSet cs, AdcHwUnit hw)
      {
        this.ConfigSet = cs;
        this.HardwareUnit = hw;
      }

      protected virtual void FillAdcGaaHWUnitConfig()
      {
      }

      protected virtual void SetaaPicTriggReg()
      {
      }

      protected virtual void SetblInterruptErr()
      {
        string var = "blInterruptErr";
        var hwUnit = HardwareUnit;
        // Nothing is written unless the error or parity-error switch is on, so the entry otherwise
        // keeps whatever value it already had.
        if (Interdata.GetStringDataByPath("/ADC_ENABLE_ERR").Equals("STD_ON")
             || Interdata.GetStringDataByPath("OnOffParams/" + "ADC_ENABLE_PARITY_ERR").Equals("STD_ON"))
        {
          if (Interdata.GetStringDataByPath("/ADC_ENABLE_ERR_INT").Equals("STD_ON")
              || Interdata.GetStringDataByPath("/ADC_ENABLE_PARITY_ERR_INT").Equals("STD_ON"))
          {
            // ADC_FALSE is written first as the fallback and is overwritten with ADC_TRUE only
            // when the unit enables its error interrupt.
            SetParam(var, new ParamStruct("ADC_FALSE", "define"));
            if (hwUnit.GetParam<bool>("AdcEnableInterruptErr"))
            {
              SetParam(var, new ParamStruct("ADC_TRUE", "define"));
            }
          }
        }
      }

      protected virtual void SetpPicTriggControlRegs()
      {
      }

      protected virtual void SetpSgTriggReg()
      {
      }

      protected virtual void SetucSgUnitCount()
      {
        var hw = this.HardwareUnit;
        // X2 pads to at least two hex digits, e.g. 3 scan groups gives "0x03U", while 300 gives
        // "0x12CU".
        var sSgUnitCount = $"0x{hw.GetParam<long>("NoOfHwSnGroups"):X2}U";
        this.SetParam("ucSgUnitCount", new ParamStruct(sSgUnitCount, "define"));
      }

      protected virtual void SetucSgUnitOffset()
      {
        int hwId = this.HardwareUnit.GetHwIndex();
        // Adds up the scan groups of every unit with a smaller hardware index, e.g. units 0 and 1
        // with 2 and 3 scan groups give unit 2 the value "0x05U".
        int offset = this.ConfigSet.HwUnits.Where(hw => hw.GetHwIndex() < hwId).Select(hw => hw.HwScanGroups.Count).Sum();
        this.SetParam("ucSgUnitOffset", new ParamStruct($"0x{offset:X2}U", "define"));
      }

      protected virtual void SetpErrEicRegAddress()
      {
        string paramName = "pErrEicRegAddress";
        var Hw = HardwareUnit;

        if (Interdata.GetStringDataByPath("/ADC_ENABLE_ERR_INT").Equals("STD_ON"))
        {
          if (Hw.GetParam<bool>("AdcEnableInterruptErr"))
          {
            var hwUnitId = Hw.GetId(true);
            // Uppercasing and then restoring the lower-case 'x' turns an address text like "0xabc"
            // into "0xABC".
            var EicAddress = Repo.GetAddressByMacroDefinition($"ELMEREX_INTADCX{hwUnitId}ERR").ToUpper().Replace('X', 'x');
            SetParam(paramName, new ParamStruct($"(P2VAR(uint32, ADC_CONFIG_DATA, REGSPACE)){EicAddress}", "define"));
          }
          else
          {
            // With the error interrupt switched on globally but not for this unit, the pointer is
            // set to NULL_PTR.
            this.SetParam(paramName, new ParamStruct("NULL_PTR", "define"));
          }
        }
      }

      protected virtual void SetpEicRegAddress()
      {
        var Hw = this.HardwareUnit;
        var hwUnitId = Hw.GetId(true);
        var macroDec = $"ELMEREX_INTADCX{hwUnitId}I0";
        var macroAddress = Repo.GetAddressByMacroDefinition(macroDec);
        // An empty or null address leaves the entry untouched rather than emitting a cast of
        // nothing.
        if (!string.IsNullOrEmpty(macroAddress))
        {
          SetParam("pEicRegAddress", new ParamStruct($"(P2VAR(uint16, ADC_CONFIG_DATA, REGSPACE)){macroAddress.ToUpper().Replace("X", "x")}", "define"));
        }
      }

      protected virtual void SetpHwUnitBaseAddress()
      {
        var Hw = this.HardwareUnit;
        var id = Hw.GetId(true);
        // using 0 as group instance
        var vcrMacroDec = $"ELMEREX_ADCX{id}VCR" + $"{ 0:X2}";
        var macroAddress = Repo.GetAddressByMacroDefinition(vcrMacroDec);
        if (!string.IsNullOrEmpty(macroAddress))
        {
          SetParam("pHwUnitBaseAddress", new ParamStruct($"(P2VAR(Adc_ConfigRegisters, ADC_CONFIG_DATA, REGSPACE)){macroAddress.ToUpper().Replace("X", "x")}", "define"));
        }
      }

      protected virtual void SetpErrorNotificationPointer()
      {
        var Hw = this.HardwareUnit;

        string var = "pErrorNotificationPointer";
        string adcEnableErr = Interdata.GetStringDataByPath("/ADC_ENABLE_ERR");
        string adcEnableErrParity = Interdata.GetStringDataByPath("OnOffParams/" + "ADC_ENABLE_PARITY_ERR");
        if (adcEnableErr.Equals("STD_ON") || adcEnableErrParity.Equals("STD_ON"))
        {
          // NULL_PTR is the fallback, replaced by "&name" unless StringUtils.IsNullPointer rejects
          // the configured callback name.
          this.SetParam(var, new ParamStruct("NULL_PTR", "define"));
          var str = Hw.GetParam<string>("AdcErrorNotification");
          if (!StringUtils.IsNullPointer(str))
          {
            this.SetParam(var, new ParamStruct($"&{str}", "define"));
          }
        }
      }

      protected virtual void SetpErrorNotificationPointerSG()
      {
        string var = "pErrorNotificationPointerSG";
        var Hw = this.HardwareUnit;
        var adcEnableErr = Interdata.GetStringDataByPath("/ADC_ENABLE_ERR");
        var adcEnableErrTrigOvrl = Interdata.GetStringDataByPath("/OnOffParams/ADC_ENABLE_TRIGGER_OVERLAP_ERR");
        // Unlike the unit-level error pointer, this one needs both the general error switch and
        // the trigger-overlap switch.
        if (adcEnableErr.Equals("STD_ON") && adcEnableErrTrigOvrl.Equals("STD_ON"))
        {
          SetParam(var, new ParamStruct("NULL_PTR", "define"));
          var str = Hw.GetParam<string>("AdcErrorNotificationScanGroup");
          if (!StringUtils.IsNullPointer(str))
          {
            SetParam(var, new ParamStruct($"&{str}", "define"));
          }
        }
      }

      protected void SetucTrackHoldEnable()
      {
        if (AdcUtil.GetGeneralParam<bool>("AdcEnableTrackHold"))
        {
          int ucTrackHoldEnable = 0;
          bool selfDiagDisabled = !AdcUtil.GetGeneralParam<bool>("AdcEnableSelfDiag");
          // Keeps channels whose track-hold mode is not ADC_TH_DISABLED and that are free of
          // self-diagnosis, either globally, for their group, or for the channel itself.
          IEnumerable<AdcChannel> chGs = this.HardwareUnit.Groups
                                             .SelectMany(gr => gr.Channels.Where(ch => !ch.GetParam<string>("AdcChannelTrackHold").Equals("ADC_TH_DISABLED"))
                                                                          .Where(ch => selfDiagDisabled
                                                                                       || gr.GetParam<string>("AdcSelfDiagMode").Equals("ADC_SELF_DIAG_OFF")
                                                                                       || !ch.GetParam<bool>("AdcEnableChSelfDiag")));
          foreach (AdcChannel chG in chGs)
          {
            int idx = (int)chG.GetParam<long>("AdcChannelId");
            // Each kept channel sets the bit at its channel id, e.g. ids 0 and 2 give "0x05U"; a
            // repeated id sets the same bit again.
            ucTrackHoldEnable |= (1 << idx);
          }

          SetParam("ucTrackHoldEnable", new ParamStruct($"0x{ucTrackHoldEnable:X2}U", "define"));
        }
      }

      protected void SetucTrackHoldWait()
      {
        if (AdcUtil.GetGeneralParam<bool>("AdcEnableTrackHold"))
        {
          int ucTrackHoldWait = 0;
          if (this.HardwareUnit.GetHwUnitInfo("TRACK_HOLD").Equals("true"))
          {
            var clkValMHz = AdcUtil.GetClockSourceValue("AdcClkLsbRef", "AdcClkLsbRefImmediateValue", "McuPeripheralClock") / 1.0e6;
            // int.Parse throws when the LSB_READ_CYCLE info is not a decimal number.
            var clkCycleLsb = int.Parse(this.HardwareUnit.GetHwUnitInfo("LSB_READ_CYCLE"));
            // The wait is ten times the clock in MHz divided by the LSB read cycles, rounded up,
            // e.g. 80 MHz and 8 cycles give 100, written as "0x64U".
            ucTrackHoldWait = (int)Math.Ceiling(10 * clkValMHz / clkCycleLsb);
          }

          // A unit whose TRACK_HOLD info is not "true" still gets an entry, with the value
          // "0x00U".
          SetParam("ucTrackHoldWait", new ParamStruct($"0x{ucTrackHoldWait:X2}U", "define"));
        }
      }

      protected virtual void SetucWaitTimeIndex()
      {
      }

      protected virtual void SetpPicTenRegisters()
      {
        if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
        {
          // The index map is rebuilt on each call, and here it is built twice.
          if (this.getIndexAdcGaaPicTenRegisters().ContainsKey(HardwareUnit.GetId(false)))
          {
            var gaaPicTenArrayName = $"Adc{IBConfig.ToInstanceValue(AppendType.Post)}_GaaPicTenRegisters";
            // Emits the address of this unit's slot, e.g. "&Adc<instance>_GaaPicTenRegisters[4]",
            // using the offset that the map gave this unit's id.
            SetParam("pPicTenRegisters", new ParamStruct($"&{gaaPicTenArrayName}[{this.getIndexAdcGaaPicTenRegisters()[HardwareUnit.GetId(false)]}]", "define"));
          }
          else
          {
            SetParam("pPicTenRegisters", new ParamStruct("NULL_PTR", "define"));
          }
        }
      }

      /// <summary>
      /// Walks the units in ConfigSet order and gives each qualifying unit an offset, advancing by
      /// SpaceBetweenHwInGaaPicTenRegs. With a spacing of 4 and units A (qualifies), B (does not)
      /// and C (qualifies), A gets 0 and C gets 4. Non-qualifying units get no key, which makes
      /// SetpPicTenRegisters emit NULL_PTR for them.
      /// </summary>
      private Dictionary<string, int> getIndexAdcGaaPicTenRegisters()
      {

        var dic = new Dictionary<string, int>();
        var offsetIndex = 0;
        foreach (AdcHwUnit hw in this.ConfigSet.HwUnits)
        {
          var hwId = hw.GetId(false);
          var found = false;
          foreach (AdcGroup gr in hw.Groups)
          {
            // The cast throws if GrouptoHwTrigger holds another type.
            var grHwTrigger = (Dictionary<string, string>)gr.GetObjectParam("GrouptoHwTrigger");
            // A unit qualifies when any group has a hardware trigger source and a trigger key
            // matching either the TEN5 to TEN8 pattern or the TSEL/TAUD0-1 pattern; the first such
            // group ends the search.
            var hwTSELExist = grHwTrigger.Keys.Any(x => (Regex.Match(x, @"^[a-z]+(\d+)_(TEN[5678])nj(\d+)", RegexOptions.IgnoreCase).Success));
            hwTSELExist = hwTSELExist || grHwTrigger.Keys.Any(x => (Regex.Match(x, @"TSEL(\d+)_(TAUD[01])I(\d+)", RegexOptions.IgnoreCase).Success));
            if (gr.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW") & hwTSELExist)
            {
              found = true;
              break;
            }
          }

          if (found)
          {
            dic[hwId] = offsetIndex;
            offsetIndex += SpaceBetweenHwInGaaPicTenRegs;
          }
        }

        return dic;
      }

      protected virtual void SetucMaxVirtualChannel()
      {
        var hw = this.HardwareUnit;
        var ucMaxVirtualChannel = 0L;
        if (AdcUtil.GetGeneralParam<bool>("AdcDeInitApi"))
        {
          var maxChannelEachSG = (Dictionary<long, long>)hw.GetObjectParam("maxChannelEachSG");
          // Sums the per-scan-group channel maxima, e.g. {0:4, 1:6} gives 10, written as "0x0AU".
          ucMaxVirtualChannel = maxChannelEachSG.Sum(x => x.Value);
          SetParam("ucMaxVirtualChannel", new ParamStruct($"0x{ucMaxVirtualChannel:X2}U", "define"));
        }
      }

      protected virtual void SetulLimitCheckInterruptMask()
      {
        var hw = this.HardwareUnit;

        if (Interdata.GetStringDataByPath("/ADC_ENABLE_ERR_INT").Equals("STD_ON") && AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck"))
        {
          // Both masks are first written as zero, so they are set even if no group contributes a
          // bit.
          SetParam("ulLimitCheckInterruptMask1", new ParamStruct($"0x{0:X8}UL", "define"));
          SetParam("ulLimitCheckInterruptMask2", new ParamStruct($"0x{0:X8}UL", "define"));
          int result1 = 0;
          int result2 = 0;
          foreach (AdcGroup gr in hw.Groups)
          {
            if (gr.Channels.Any(channel => channel.GetParam<bool>("AdcChannelLimitCheck")))
            {
              // A limit-check group with any ADC_RANGE_ALWAYS channel leaves both masks unchanged.
              if (gr.Channels.Any(channel => "ADC_RANGE_ALWAYS".Equals(channel.GetParam<string>("AdcChannelRangeSelect"))))
              {
                result1 |= Constant.INT_ZERO;
                result2 |= Constant.INT_ZERO;
              }
              else
              {
                var grNum = gr.GetParam<long>("AdcScanGroup");
                var dic = (Dictionary<long, long>)hw.GetObjectParam("sumchn");
                // Looks up the group's scan group number in the unit's "sumchn" map; a missing key
                // throws KeyNotFoundException.
                var chnNum = dic[grNum];
                // Bits 0 to 31 go to mask 1 and higher numbers to mask 2, e.g. 35 sets bit 3 of
                // mask 2, giving "0x00000008UL".
                if (32L > chnNum)
                {
                  result1 |= (1 << (int)chnNum);
                }
                else
                {
                  result2 |= (1 << (int)(chnNum - 32L));
                }
              }
            }
          }

          SetParam("ulLimitCheckInterruptMask1", new ParamStruct($"0x{result1:X8}UL", "define"));
          SetParam("ulLimitCheckInterruptMask2", new ParamStruct($"0x{result2:X8}UL", "define"));
        }
      }

      protected void SetusTrackHoldGroupSelect()
      {
        if (AdcUtil.GetGeneralParam<bool>("AdcEnableTrackHold"))
        {
          // Only two track-hold modes have a group code.
          Dictionary<string, int> trackHoldGroupCodes = new Dictionary<string, int>
          {
            { "ADC_TH_GROUPA", 0 },
            { "ADC_TH_GROUPB", 1 },
          };

          int usTrackHoldSelect = 0;
          // Its filter matches the one in SetucTrackHoldEnable.
          bool selfDiagDisabled = !AdcUtil.GetGeneralParam<bool>("AdcEnableSelfDiag");
          IEnumerable<AdcChannel> chGs = this.HardwareUnit.Groups
                                             .SelectMany(gr => gr.Channels.Where(ch => !ch.GetParam<string>("AdcChannelTrackHold").Equals("ADC_TH_DISABLED"))
                                                                          .Where(ch => selfDiagDisabled || gr.GetParam<string>("AdcSelfDiagMode").Equals("ADC_SELF_DIAG_OFF")
                                                                                       || !ch.GetParam<bool>("AdcEnableChSelfDiag")));
          foreach (AdcChannel chG in chGs)
          {
            int idx = (int)chG.GetParam<long>("AdcChannelId");
            var trMode = chG.GetParam<string>("AdcChannelTrackHold");
            // Two bits per channel hold the group code (A=0, B=1), e.g. channel 3 in group B sets
            // bit 6; a mode missing from trackHoldGroupCodes throws.
            usTrackHoldSelect |= (trackHoldGroupCodes[trMode] << (idx * 2));
          }

          // X4 pads to four hex digits, so channel 3 in group B gives "0x0040U".
          SetParam("usTrackHoldGroupSelect", new ParamStruct($"0x{usTrackHoldSelect:X4}U", "define"));
        }
      }
    }
  }
