  /*
   * Turns one scan group's configuration into C source text values, stored by name through the
   * inherited SetParam in the same way as the hardware-unit parameters. Some values depend on
   * other scan groups: the DMA index is the group's position among all DMA-using scan groups in
   * ConfigSet. The queue pointer uses ConfigSet.PriQue as a running offset shared by all scan
   * groups, so the queue offsets depend on the order in which scan groups run SetpQueue. The
   * virtual FillAdcGaaSgUnitConfig is empty here.
   */
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
  using Elmerex.Generator.AdcCommon.Util;
  using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;

  namespace Elmerex.Generator.AdcCommon.Intermediate
  {
    public class AdcGaaSgUnitConfig : AdcGaaParam
    {
      protected AdcConfigSet ConfigSet = null;
      protected AdcHwUnit HardwareUnit = null;
      protected AdcHwScanGroup ScanGroup = null;

      public AdcGaaSgUnitConfig(AdcConfigSet cs, AdcHwUnit hw, AdcHwScanGroup sg)
      {
        this.ConfigSet = cs;
        this.HardwareUnit = hw;
        this.ScanGroup = sg;
      }

      protected virtual void FillAdcGaaSgUnitConfig() { }

      protected virtual void SetucDmaChannelIndex()
      {
        string ucDmaChannelIndex = "ucDmaChannelIndex";

        var dmaScanGrpsList = new List<AdcHwScanGroup>();
        foreach (var adcHwUnit in ConfigSet.HwUnits)
        {
          // Collects every scan group, across all units and in ConfigSet order, that has at least
          // one group with DMA transfer enabled.
          dmaScanGrpsList.AddRange(adcHwUnit.HwScanGroups.Where(scanGroup => scanGroup.ScanGroupToGroups.Any(group => group.GetParam<bool>("AdcEnableDmaTransfer"))).ToList());
        }

        if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
        {
          // 0xFF marks a scan group without DMA; otherwise the index is its position in the
          // collected list, e.g. the third DMA scan group gives "0x02U".
          var grNum = 0xFF;

          if (this.ScanGroup.ScanGroupToGroups.Any(group => group.GetParam<bool>("AdcEnableDmaTransfer")))
          {
            grNum = dmaScanGrpsList.IndexOf(this.ScanGroup);
          }

          SetParam(ucDmaChannelIndex, new ParamStruct($"0x{grNum:X2}U", "define"));
        }
      }

      protected virtual void SetucSgUnitId()
      {
        AdcHwScanGroup sg = this.ScanGroup;
        string sScanGroupId = sg.GetId(true);
        // The id is parsed as a decimal number, so "10" gives "0x0AU"; a non-numeric id throws.
        SetParam("ucSgUnitId", new ParamStruct($"0x{int.Parse(sScanGroupId):X2}U", "define"));
      }

      protected virtual void SetucAdcSgQueueSize()
      {
        AdcHwScanGroup sg = this.ScanGroup;

        var priImp = AdcUtil.GetGeneralParam<string>("AdcPriorityImplementation");
        var queuing = AdcUtil.GetGeneralParam<bool>("AdcEnableQueuing");

        string var = "ucAdcSGQueueSize";
        // The queue size applies under hardware/software priority or when queuing is enabled; it
        // defaults to "0x00U" and takes AdcSGQueueSize only when the scan group uses a queue.
        if (priImp.Equals("ADC_PRIORITY_HW_SW") | queuing)
        {
          var isQueueUsed = sg.GetParam<bool>("isQueueUsed");
          SetParam(var, new ParamStruct($"0x{0:X2}U", "define"));
          if (isQueueUsed)
          {
            var val = sg.GetParam<long>("AdcSGQueueSize");
            SetParam(var, new ParamStruct($"0x{val:X2}U", "define"));
          }
        }
      }

      protected virtual void SetenFunctionalityModeType()
      {
        AdcHwScanGroup sg = this.ScanGroup;
        var grFunctionalityModeType = sg.GetParam<string>("AdcSGProcessingMode");
        var functionalityModeType = AdcUtil.GetGeneralParam<string>("AdcFunctionalityMode");

        SetParam("enFunctionalityModeType", new ParamStruct(grFunctionalityModeType, "define"));
        // A global interrupt or polling mode overrides the scan group's own processing mode.
        if (functionalityModeType.Equals("ADC_INTERRUPT_MODE") || functionalityModeType.Equals("ADC_POLLING_MODE"))
        {
          SetParam("enFunctionalityModeType", new ParamStruct(functionalityModeType, "define"));
        }
      }

      protected virtual void SetpQueue()
      {
        // PriQue is read as the next free queue slot and advanced below. For sizes 4 then 3, the
        // first queued scan group gets [0] and sets PriQue to 4, and the second gets [4] and
        // leaves PriQue at 7.
        var queIndex = this.ConfigSet.PriQue;
        AdcHwScanGroup sg = this.ScanGroup;
        var var = "pQueue";
        var priImp = AdcUtil.GetGeneralParam<string>("AdcPriorityImplementation");
        var queuing = AdcUtil.GetGeneralParam<bool>("AdcEnableQueuing");
        if (priImp.Equals("ADC_PRIORITY_HW_SW") | queuing)
        {
          SetParam(var, new ParamStruct("NULL_PTR", "define"));
          var hasQueue = sg.GetParam<bool>("isQueueUsed");
          if (hasQueue)
          {
            long queSize = sg.GetParam<long>("AdcSGQueueSize");
            var gaaQueueName = $"Adc{IBConfig.ToInstanceValue(AppendType.Post)}_GaaSgUnitPriorityQueue";
            if (queIndex == 0)
            {
              SetParam(var, new ParamStruct($"&{gaaQueueName}[0]", "define"));
              this.ConfigSet.PriQue = (int)queSize;
            }
            else
            {
              SetParam(var, new ParamStruct($"&{gaaQueueName}[{queIndex}]", "define"));
              this.ConfigSet.PriQue += (int)queSize;
            }
          }
        }
      }

      protected virtual void SetpTriggOutConfigBaseAddress()
      {
        if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
        {
          // Every scan group gets the same base address, taken from the first trigger-output
          // configuration register.
          var macroDec = "ELMEREX_PIC2ADTCFG0";
          var trigOutConfigBaseAddr = Repo.GetAddressByMacroDefinition(macroDec);
          trigOutConfigBaseAddr = trigOutConfigBaseAddr.ToUpper().Replace("X", "x");
          SetParam("pTriggOutConfigBaseAddress", new ParamStruct($"(P2VAR(Adc_PicTriggOutConfigRegisters, ADC_CONFIG_DATA, REGSPACE)){trigOutConfigBaseAddr}", "define"));
        }
      }

      protected virtual void SetpSgUnitPicBaseAddress()
      {
      }

      protected virtual void SetulDmaSourceAddress()
      {
        if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
        {
          var Hw = HardwareUnit;
          var sScanGroupId = ScanGroup.GetParam<long>("AdcScanGroupId");
          var dic = (Dictionary<long, long>)Hw.GetObjectParam("sumchn");
          // The scan group id is mapped through the unit's "sumchn" table, and the result is
          // written as two decimal digits, e.g. 3 gives the macro name ending "DIR03".
          var Grnum = dic[sScanGroupId];
          var fifoDIRMacroDec = $"ELMEREX_ADCX{Hw.GetId(true)}DIR{Grnum:d2}";
          var addrFifoDir = Repo.GetAddressByMacroDefinition(fifoDIRMacroDec).ToUpper().Replace("X", "x");
          // Unlike the other addresses, this one is stored without a pointer cast.
          SetParam("ulDmaSourceAddress", new ParamStruct($"{addrFifoDir}", "define"));
        }
      }

      protected virtual void SetulSgTriggValue()
      {
      }

      protected virtual void SetulVcrProcessWait()
      {
      }
    }
  }
