/*
 * These are rules that check a CAN driver configuration. Each rule reads containers from
 * Repository by definition name, parses their parameters with ParseUtils and returns a
 * ValidationResult tagged with the module id and its own code. When a rule finds a violation, it
 * sets Type to ERROR and adds a CanResources message that names the offending container path. In
 * each message, literal "\n" sequences are turned into real line breaks, except in CheckERR080036.
 * Rules flagged PreIntermediationValidation read only the raw configuration. Rules flagged
 * PostIntermediationValidation also index values computed into CanCommonIntermediate (ModMemory,
 * BaudrateVal, FBaudrateVal), so they depend on intermediation having stored entries under the
 * keys they build.
 */
using Elmerex.Generator.CanCommon.Common.CommonIntermediate;
using Elmerex.Generator.CanCommon.Common.Util;
using Elmerex.Generator.CanCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using System.Collections.Generic;
using System.Linq;

namespace Elmerex.Generator.CanCommon.Common.CommonValidation {
/**
 * CanCommonValidation is a Dcf validation class.
 */
public partial class CanCommonValidation : BaseValidation {

  /// <summary>
  /// チェック集合ErrCode:080067
  /// </summary>
  [ValidationRule(0, PreIntermediationValidation = true) ]
  protected virtual ValidationResult CheckERR080067() {
    // Type is left at the ValidationResult default and only switched to ERROR on a violation.
    // Message is added to without being created here, unlike in CheckERR080036.
    var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 67 };

    // Every CanTransmitQueueConfiguration in the module is checked, whichever config set holds it.
    IList<Container> containerList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanTransmitQueueConfiguration");

    foreach (Container item in containerList) {
      var bIsCanEnableTransmitQueueInterrupt = ParseUtils.ParseParamToBool(item, "CanEnableTransmitQueueInterrupt");
      var TransmitQueueInterruptSrcSel = ParseUtils.ParseParamToString(item, "CanTransmitQueueInterruptSrcSel");

      // A missing source is an error only while the interrupt is enabled. For example, enabled
      // with an empty CanTransmitQueueInterruptSrcSel fails, but disabled with no selection
      // passes.
      if (bIsCanEnableTransmitQueueInterrupt && string.IsNullOrEmpty(TransmitQueueInterruptSrcSel)) {
        result.Type = ValidationResult.MessageType.ERROR;
        // Resource texts hold a literal backslash-n, and Replace turns it into a real newline
        // before the message is stored.
        result.Message.Add(string.Format(CanResources.ERR080067, "CanTransmitQueueInterruptSrcSel", "CanTransmitQueueConfiguration", "CanEnableTransmitQueueInterrupt", cdfFile, item.Path).Replace("\\n", "\n"));
      }
    }

    return result;
  }

  /// <summary>
  /// チェック集合ErrCode:080070
  /// </summary>
  [ValidationRule(0, PostIntermediationValidation = true) ]
  protected virtual ValidationResult CheckERR080070() {
    var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 70 };

    IList<Container> CanConfigSetList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet");
    IList<Container> GlobalConfigList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanGlobalConfiguration");

    // configIndex counts config sets in list order and becomes the first segment of the ModMemory
    // key, so the order must match the order intermediation used when it numbered the sets.
    var configIndex = 0;
    foreach (Container item in CanConfigSetList) {
      // Every global configuration is checked under every config set, so each set is compared
      // against each hardware unit's limit.
      foreach (Container containerGlobalConfig in GlobalConfigList) {
        string hardwareUnit = ParseUtils.ParseParamToString(containerGlobalConfig, "CanHardwareUnitSelect");

        var hardwareNumber = 0;
        // The unit number is the last character of CanHardwareUnitSelect, so a value ending in "1"
        // gives 1. A non-digit last character leaves hardwareNumber at 0, and an empty value makes
        // Last throw.
        int.TryParse(hardwareUnit.Last<char>().ToString(), out hardwareNumber);

        // For the first config set and unit 1 the key is "0/1/SharedBuffer", so the usage
        // intermediation stored there is what gets compared.
        var sharedBufferAddress = string.Format("{0}/{1}/{2}", configIndex, hardwareNumber, "SharedBuffer");
        // MaxSharedBuffer is indexed by the same unit number. Usage equal to the limit passes, and
        // only strictly larger usage is reported.
        if (CanCommonIntermediate.ModMemory[sharedBufferAddress] > MaxSharedBuffer[hardwareNumber]) {
          result.Type = ValidationResult.MessageType.ERROR;
          result.Message.Add(string.Format(CanResources.ERR080070, hardwareNumber, MaxSharedBuffer[hardwareNumber], cdfFile, containerGlobalConfig.Path).Replace("\\n", "\n"));
        }
      }

      configIndex++;
    }

    return result;
  }

  /// <summary>
  /// チェック集合ErrCode:080074
  /// </summary>
  [ValidationRule(0, PreIntermediationValidation = true) ]
  protected virtual ValidationResult CheckERR080074() {
    var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 74 };

    IList<Container> canHardwareObjectList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanHardwareObject");
    foreach (Container item in canHardwareObjectList) {
      var canObjectType = ParseUtils.ParseParamToString(item, "CanObjectType");
      var canMemoryMode = ParseUtils.ParseParamToString(item, "CanMemoryMode");

      // Only transmit objects in transmit queue mode are checked. Receive objects and other memory
      // modes are skipped.
      if (canObjectType.Equals("TRANSMIT") && canMemoryMode.Equals("TRANSMIT_QUEUE_MODE")) {
        // GetGlobalConfig supplies the global configuration tied to this hardware object, and its
        // priority selection decides the outcome.
        Container containerGlobalConfig = GetGlobalConfig(item);
        var transmitPrioritySelect = ParseUtils.ParseParamToString(containerGlobalConfig, "CanTransmitPrioritySelect");

        // Buffer-number priority is rejected for any transmit object in transmit queue mode. The
        // message names both the global configuration and the hardware object.
        if (containerGlobalConfig != null && transmitPrioritySelect.Equals("DEPEND_ON_NUMBER_OF_BUFFER")) {
          result.Type = ValidationResult.MessageType.ERROR;
          result.Message.Add(string.Format(CanResources.ERR080074, "CanTransmitPrioritySelect", "CanGlobalConfiguration", containerGlobalConfig.ShortName, "CanObjectType", "CanHardwareObject", item.ShortName, "CanMemoryMode", cdfFile, containerGlobalConfig.Path).Replace("\\n", "\n"));
        }
      }
    }

    return result;
  }

  /// <summary>
  /// チェック集合ErrCode:080036
  /// </summary>
  /// <returns>ValidationResult</returns>
  [ValidationRule(0, PostIntermediationValidation = true) ]
  protected virtual ValidationResult CheckERR080036() {
    // This rule starts as INFO with its own empty message list, so a passing check reports INFO
    // explicitly.
    ValidationResult result = new ValidationResult { Type = ValidationResult.MessageType.INFO, ModuleId = BasicConfiguration.ModuleId, Code = 36, Message = new List<string>() };

    Container containerGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "CanGeneral");
    var timeoutDuration = ParseUtils.ParseParamToDouble(containerGeneral, "CanTimeoutDuration");
    // The timeout is compared with the tick length of the Os counter that CanOsCounterRef points
    // to.
    var osCounterRef = ParseUtils.ParseReferenceToString(containerGeneral, "CanOsCounterRef");

    // Os
    Container containerOs = Repository.GetContainerByShortNamePath("Os", osCounterRef);
    // The counter container is looked up by the referenced short-name path inside the Os module.
    var osSecondsPerTick = ParseUtils.ParseParamToDouble(containerOs, "OsSecondsPerTick");
    // The timeout must last at least one tick. For example, 0.0005 s against 0.001 s per tick is
    // an error, while equal values pass.
    if (timeoutDuration < osSecondsPerTick) {
      result.Type = ValidationResult.MessageType.ERROR;
      // This message is stored without the newline Replace that the other rules apply.
      result.Message.Add(string.Format(CanResources.ERR080036, "CanTimeoutDuration", "OsSecondsPerTick", cdfFile, containerGeneral.Path));
    }

    return result;
  }

  /// <summary>
  /// チェック集合ErrCode:080008
  /// </summary>
  [ValidationRule(0, PreIntermediationValidation = true) ]
  protected virtual ValidationResult CheckERR080008() {
    var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 8 };

    IList<Container> containers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanController");
    foreach (Container item in containers) {
      var canWakeupSupport = ParseUtils.ParseParamToBool(item, "CanWakeupSupport");
      var canWakeupSourceRef = ParseUtils.ParseReferenceToString(item, "CanWakeupSourceRef");

      // A reference that is null, empty or only whitespace counts as missing whenever wakeup
      // support is on.
      if (canWakeupSupport && string.IsNullOrWhiteSpace(canWakeupSourceRef)) {
        result.Type = ValidationResult.MessageType.ERROR;
        // canWakeupSupport is passed as a bool, so it is formatted as "True" in the message.
        result.Message.Add(string.Format(CanResources.ERR080008, "CanWakeupSourceRef", "CanController", item.ShortName, "CanWakeupSupport", canWakeupSupport, "CanController", cdfFile, item.Path).Replace("\\n", "\n"));
      }
    }

    return result;
  }

  /// <summary>
  /// チェック集合ErrCode:080082
  /// </summary>
  [ValidationRule(0, PostIntermediationValidation = true) ]
  protected virtual ValidationResult CheckERR080082() {
    var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 82 };

    // Both prescalers are overwritten for every pair checked, so the initial 0 values never reach
    // a comparison.
    var nominalBrp = 0;
    var dataBrp = 0;

    IList<Container> canControllerBaudrateConfigList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanControllerBaudrateConfig");

    foreach (Container baudRateContainer in canControllerBaudrateConfigList) {
      // Only FD baudrate configs nested under this nominal baudrate config are paired with it.
      IList<Container> canControllerFdBaudrateConfigList = baudRateContainer.GetChildsByDefName("CanControllerFdBaudrateConfig");

      foreach (Container softropRateContainer in canControllerFdBaudrateConfigList) {
        // The stored values are read as double and truncated to int, so 4.0 becomes 4. Entries
        // keyed by each container's path must exist from intermediation.
        nominalBrp = (int)(double)CanCommonIntermediate.BaudrateVal[baudRateContainer.Path]["brp"];
        dataBrp = (int)(double)CanCommonIntermediate.FBaudrateVal[softropRateContainer.Path]["dbrp"];

        //相違の場合ERR
        if (nominalBrp != dataBrp) {
          // For example, brp 4 with dbrp 2 gives an error. One message is added per mismatching FD
          // child, and it always points at the nominal container's path.
          result.Type = ValidationResult.MessageType.ERROR;
          result.Message.Add(string.Format(CanResources.ERR080082, cdfFile, baudRateContainer.Path).Replace("\\n", "\n"));
        }
      }
    }

    return result;
  }

  /// <summary>
  /// チェック集合ErrCode:080085
  /// </summary>
  [ValidationRule(0, PostIntermediationValidation = true) ]
  protected virtual ValidationResult CheckERR080085() {
    var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 85 };

    IList<Container> canControllerList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanController");

    foreach (Container controllerContainer in canControllerList) {
      IList<Container> baudRateContainerList = controllerContainer.GetChildsByDefName("CanControllerBaudrateConfig");
      // The controller id is carried into every message so the report names the controller that
      // owns the bad prescaler.
      var controllerId = ParseUtils.ParseParamToNumber(controllerContainer, "CanControllerId");

      foreach (Container baudRateContainer in baudRateContainerList) {

        IList<Container> canControllerFdBaudrateConfigList = baudRateContainer.GetChildsByDefName("CanControllerFdBaudrateConfig");

        //値域外の場合ERR
        if (CanCommonIntermediate.BaudrateVal[baudRateContainer.Path]["actual_brp"] > 1023
           || CanCommonIntermediate.BaudrateVal[baudRateContainer.Path]["actual_brp"] < 0) {
          // The accepted nominal range is 0 to 1023 inclusive, so 1024 or a negative result is
          // reported at the nominal config's path.
          result.Type = ValidationResult.MessageType.ERROR;
          result.Message.Add(string.Format(CanResources.ERR080085, controllerId, cdfFile, baudRateContainer.Path).Replace("\\n", "\n"));
        }

        // Each FD child is checked even when its parent's nominal value already failed, so one
        // baudrate config can produce several messages.
        foreach (Container softropRateContainer in canControllerFdBaudrateConfigList) {
          //値域外の場合ERR
          if (CanCommonIntermediate.FBaudrateVal[softropRateContainer.Path]["actual_dbrp"] > 255
             || CanCommonIntermediate.FBaudrateVal[softropRateContainer.Path]["actual_dbrp"] < 0) {
            // The data prescaler has the narrower range 0 to 255. The same message text is used,
            // with the FD container's path.
            result.Type = ValidationResult.MessageType.ERROR;
            result.Message.Add(string.Format(CanResources.ERR080085, controllerId, cdfFile, softropRateContainer.Path).Replace("\\n", "\n"));
          }
        }
      }
    }

    return result;
  }

  /// <summary>
  /// チェック集合ErrCode:080079
  /// </summary>
  [ValidationRule(0, PreIntermediationValidation = true) ]
  protected virtual ValidationResult CheckERR080079() {
    var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 79 };

    Container containerGeneral = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "CanGeneral");
    var canLPduReceiveCalloutFunctionName = ParseUtils.ParseParamToString(containerGeneral, "CanLPduReceiveCalloutFunction");

    // An absent callout name (null) skips the check, but an empty string still goes through the
    // syntax test.
    if (canLPduReceiveCalloutFunctionName != null) {
      // The name is rejected when StringUtils.IsNameSyntaxAsC returns false, and the message
      // points at CanGeneral.
      if (MCALConfGen.CrossCutting.Util.StringUtils.IsNameSyntaxAsC(canLPduReceiveCalloutFunctionName) == false) {
        result.Type = ValidationResult.MessageType.ERROR;
        result.Message.Add(string.Format(CanResources.ERR080079, "CanLPduReceiveCalloutFunction", "CanGeneral", cdfFile, containerGeneral.Path).Replace("\\n", "\n"));
      }
    }

    return result;
  }

  /// <summary>
  /// チェック集合ErrCode:080139
  /// </summary>
  [ValidationRule(0, PreIntermediationValidation = true) ]
  protected virtual ValidationResult CheckERR080139() {
    var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 139 };

    // Messages from the receive FIFO check come first, followed by those from the TX/RX FIFO
    // check.
    result.Message.AddRange(CheckERR080139ForReceiveFIFOInterrupt());

    result.Message.AddRange(CheckERR080139ForTxRxFIFOInterrupt());

    // The helpers return only violation messages, so any message at all marks the result as ERROR.
    // Otherwise Type stays at its default.
    if (result.Message.Count > 0) {
      result.Type = ValidationResult.MessageType.ERROR;
    }

    return result;
  }

  /// <summary>
  /// CanReceiveFIFOInterruptチェック
  /// </summary>
  protected virtual List<string> CheckERR080139ForReceiveFIFOInterrupt() {
    List<string> messageList = new List<string>();

    System.Collections.Generic.IList<Container> CanConfigSetList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet");

    foreach (Container configSet in CanConfigSetList) {
      // Hardware objects are gathered per config set, and each is judged with the controller its
      // own reference resolves to.
      IList<Container> CanHardwareObjectList = configSet.GetChildsByDefName("CanHardwareObject", 1);

      foreach (Container hardware in CanHardwareObjectList) {
        string CanObjectTypereference = ParseUtils.ParseParamToString(hardware, "CanObjectType");
        string CanMemoryMode = ParseUtils.ParseParamToString(hardware, "CanMemoryMode");
        string controllerRef = ParseUtils.ParseReferenceToString(hardware, "CanControllerRef");
        // An unresolved controller reference gives null, and the condition below then skips that
        // object without a message.
        Container controller = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerRef);
        Container receiveFIFOConfig = hardware.GetChildByDefName("CanReceiveFIFOConfiguration");

        // Only receive objects in receive FIFO mode that have a FIFO configuration are checked.
        if (CanObjectTypereference.Equals("RECEIVE") && controller != null
           && receiveFIFOConfig != null && CanMemoryMode.Equals("RECEIVE_FIFO_MODE")) {
          var CanEnableReceiveFIFOInterrupt = ParseUtils.ParseParamToBool(receiveFIFOConfig, "CanEnableReceiveFIFOInterrupt");
          var CanRxProcessing = ParseUtils.ParseParamToString(controller, "CanRxProcessing");

          // A controller with interrupt Rx processing needs the FIFO interrupt enabled, while any
          // other processing value passes.
          if (!CanEnableReceiveFIFOInterrupt && CanRxProcessing.Equals("INTERRUPT")) {
            messageList.Add(string.Format(CanResources.ERR080139, "CanEnableReceiveFIFOInterrupt", "CanReceiveFIFOConfiguration", "CanRxProcessing", cdfFile, receiveFIFOConfig.Path).Replace("\\n", "\n"));
          }
        }
      }
    }

    return messageList;
  }

  /// <summary>
  /// CanTxRxFIFOInterruptチェック
  /// </summary>
  protected virtual List<string> CheckERR080139ForTxRxFIFOInterrupt() {
    List<string> messageList = new List<string>();
    System.Collections.Generic.IList<Container> CanConfigSetList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet");

    foreach (Container configSet in CanConfigSetList) {
      IList<Container> CanHardwareObjectList = configSet.GetChildsByDefName("CanHardwareObject", 1);

      foreach (Container hardware in CanHardwareObjectList) {
        string CanObjectTypereference = ParseUtils.ParseParamToString(hardware, "CanObjectType");
        string CanMemoryMode = ParseUtils.ParseParamToString(hardware, "CanMemoryMode");
        string controllerRef = ParseUtils.ParseReferenceToString(hardware, "CanControllerRef");
        Container controller = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerRef);
        Container TxRxFIFOContainer = hardware.GetChildByDefName("CanTxRxFIFOConfiguration");

        // Only receive objects in TX/RX FIFO mode are checked. Transmit objects sharing that mode
        // are skipped.
        if (CanMemoryMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE") && CanObjectTypereference.Equals("RECEIVE") && controller != null
           && TxRxFIFOContainer != null) {
          var CanEnableTxRxFIFOInterrupt = ParseUtils.ParseParamToBool(TxRxFIFOContainer, "CanEnableTxRxFIFOInterrupt");
          var CanRxProcessing = ParseUtils.ParseParamToString(controller, "CanRxProcessing");
          var parameterName = "CanRxProcessing";
          // The rule matches the receive FIFO helper, but it applies to the TX/RX FIFO interrupt
          // flag and reports at the TX/RX FIFO container's path.
          if (!CanEnableTxRxFIFOInterrupt && CanRxProcessing.Equals("INTERRUPT")) {
            messageList.Add(string.Format(CanResources.ERR080139, "CanEnableTxRxFIFOInterrupt", "CanTxRxFIFOConfiguration", parameterName, cdfFile, TxRxFIFOContainer.Path).Replace("\\n", "\n"));
          }
        }
      }
    }

    return messageList;
  }

  /// <summary>
  /// Check ERR080107 for error.
  /// </summary>
  [ValidationRule(0, PreIntermediationValidation = true) ]
  protected virtual ValidationResult CheckERR080107() {
    var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 107 };

    // The accepted values are 0 to 8 and then 12, 16, 20, 24, 32, 48 and 64, the CAN FD payload
    // lengths. A value such as 9 or 10 is rejected.
    var DLCCheckValueList = new List<long>() { 0, 1, 2, 3, 4, 5, 6, 7, 8, 12, 16, 20, 24, 32, 48, 64 };

    IList<Container> CanConfigSetList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanConfigSet");
    foreach (Container configSet in CanConfigSetList) {
      IList<Container> CanHardwareObjectList = configSet.GetChildsByDefName("CanHardwareObject", 1);

      foreach (Container hardware in CanHardwareObjectList) {
        string CanObjectTypereference = ParseUtils.ParseParamToString(hardware, "CanObjectType");

        // Filters are checked on every object that is not TRANSMIT, including any other object
        // type value.
        if (!CanObjectTypereference.Equals("TRANSMIT")) {
          // Only direct children whose DefinitionRef contains the text "CanHwFilter" are treated
          // as filters.
          var CanHwFilterList = hardware.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("CanHwFilter"));
          foreach (Container CanHwFilter in CanHwFilterList) {
            // The value is compared as a long against the list, so any number outside the sixteen
            // accepted ones produces one message per filter.
            var CanHwFilterDLCCheckValue = ParseUtils.ParseParamToNumber(CanHwFilter, "CanHwFilterDLCCheckValue");

            if (!DLCCheckValueList.Contains(CanHwFilterDLCCheckValue)) {
              result.Type = ValidationResult.MessageType.ERROR;
              result.Message.Add(string.Format(CanResources.ERR080107, "CanHwFilterDLCCheckValue", "CanHwFilter", CanHwFilter.ShortName, cdfFile, CanHwFilter.Path).Replace("\\n", "\n"));
            }
          }
        }
      }
    }

    return result;
  }

  /// <summary>
  /// Check ERR080108 for error.
  /// </summary>
  [ValidationRule(0, PreIntermediationValidation = true) ]
  protected virtual ValidationResult CheckERR080108() {
    var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 108 };

    IList<Container> hardwareList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanHardwareObject");
    foreach (Container hardware in hardwareList) {
      var objectType = ParseUtils.ParseParamToString(hardware, "CanObjectType");
      var memoryMode = ParseUtils.ParseParamToString(hardware, "CanMemoryMode");
      var canControllerRef = ParseUtils.ParseReferenceToString(hardware, "CanControllerRef");
      Container controllerContainer = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, canControllerRef);
      Container TxRxFIFOContainer = hardware.GetChildByDefName("CanTxRxFIFOConfiguration");

      // The rule applies only to resolved receive objects in TX/RX FIFO mode that have a TX/RX
      // FIFO configuration.
      if (!objectType.Equals("RECEIVE") || !memoryMode.Equals("TRANSMIT_RECEIVE_FIFO_MODE") || controllerContainer == null
         || TxRxFIFOContainer == null) {
        continue;
      }

      var CanEnableTxRxFIFOInterrupt = ParseUtils.ParseParamToBool(TxRxFIFOContainer, "CanEnableTxRxFIFOInterrupt");
      var CanTxRxFIFOInterruptSrcSel = ParseUtils.ParseParamToString(TxRxFIFOContainer, "CanTxRxFIFOInterruptSrcSel");
      var CanTxRxFIFOBufferDepth = ParseUtils.ParseParamToString(TxRxFIFOContainer, "CanTxRxFIFOBufferDepth");
      var CanTxRxFIFOInterruptRatioSel = ParseUtils.ParseParamToString(TxRxFIFOContainer, "CanTxRxFIFOInterruptRatioSel");

      // An error needs all of these: the interrupt enabled, source SPECIFIED_FIFO_RATIO_OR_EMPTY,
      // depth BUFFER_4, and a ratio that is none of the 2/8, 4/8, 6/8 or 8/8 values. Any other
      // combination moves on to the next object.
      if (!CanEnableTxRxFIFOInterrupt || !CanTxRxFIFOInterruptSrcSel.Equals("SPECIFIED_FIFO_RATIO_OR_EMPTY")
         || !CanTxRxFIFOBufferDepth.Equals("BUFFER_4") || CanTxRxFIFOInterruptRatioSel.Equals("FIFO_2_BY_8")
         || CanTxRxFIFOInterruptRatioSel.Equals("FIFO_4_BY_8") || CanTxRxFIFOInterruptRatioSel.Equals("FIFO_6_BY_8")
         || CanTxRxFIFOInterruptRatioSel.Equals("FIFO_8_BY_8")) {
        continue;
      }

      result.Type = ValidationResult.MessageType.ERROR;
      // The message is reported at the hardware object's path, not at the FIFO container's path.
      result.Message.Add(string.Format(CanResources.ERR080108, "CanTxRxFIFOInterruptRatioSel", "CanTxRxFIFOConfiguration", "CanTxRxFIFOBufferDepth", "CanEnableTxRxFIFOInterrupt", "CanTxRxFIFOInterruptSrcSel", cdfFile, hardware.Path).Replace("\\n", "\n"));
    }

    return result;
  }

  /// <summary>
  /// Check ERR080109 for error.
  /// </summary>
  [ValidationRule(0, PreIntermediationValidation = true) ]
  protected virtual ValidationResult CheckERR080109() {
    var result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 109 };

    IList<Container> hardwareList = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "CanHardwareObject");
    foreach (Container hardware in hardwareList) {
      string objectType = ParseUtils.ParseParamToString(hardware, "CanObjectType");
      string memoryMode = ParseUtils.ParseParamToString(hardware, "CanMemoryMode");
      string controllerPath = ParseUtils.ParseReferenceToString(hardware, "CanControllerRef");
      Container containerContoller = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, controllerPath);
      Container FIFOContainer = hardware.GetChildByDefName("CanReceiveFIFOConfiguration");

      // This filter matches CheckERR080108, but for receive objects in receive FIFO mode with a
      // receive FIFO configuration.
      if (!objectType.Equals("RECEIVE") || !memoryMode.Equals("RECEIVE_FIFO_MODE") || containerContoller == null
         || FIFOContainer == null) {
        continue;
      }

      var CanEnableReceiveFIFOInterrupt = ParseUtils.ParseParamToBool(FIFOContainer, "CanEnableReceiveFIFOInterrupt");
      var CanReceiveFIFOInterruptSrcSel = ParseUtils.ParseParamToString(FIFOContainer, "CanReceiveFIFOInterruptSrcSel");
      var CanReceiveFIFOInterruptRatioSel = ParseUtils.ParseParamToString(FIFOContainer, "CanReceiveFIFOInterruptRatioSel");
      var CanReceiveFIFOBufferDepth = ParseUtils.ParseParamToString(FIFOContainer, "CanReceiveFIFOBufferDepth");

      // An error needs all of these: the interrupt enabled, source SPECIFIED_FIFO_RATIO, depth
      // BUFFER_4, and a ratio outside the 2/8, 4/8, 6/8 and 8/8 values.
      if (!CanEnableReceiveFIFOInterrupt || !CanReceiveFIFOInterruptSrcSel.Equals("SPECIFIED_FIFO_RATIO")
         || !CanReceiveFIFOBufferDepth.Equals("BUFFER_4") || CanReceiveFIFOInterruptRatioSel.Equals("FIFO_2_BY_8")
         || CanReceiveFIFOInterruptRatioSel.Equals("FIFO_4_BY_8") || CanReceiveFIFOInterruptRatioSel.Equals("FIFO_6_BY_8")
         || CanReceiveFIFOInterruptRatioSel.Equals("FIFO_8_BY_8")) {
        continue;
      }

      result.Type = ValidationResult.MessageType.ERROR;
      // As in CheckERR080108, one message per failing object is reported at the hardware object's
      // path.
      result.Message.Add(string.Format(CanResources.ERR080109, "CanReceiveFIFOInterruptRatioSel", "CanReceiveFIFOConfiguration", "CanReceiveFIFOBufferDepth", "CanEnableReceiveFIFOInterrupt", "CanReceiveFIFOInterruptSrcSel", cdfFile, hardware.Path).Replace("\\n", "\n"));
    }

    return result;
  }
  }
}
