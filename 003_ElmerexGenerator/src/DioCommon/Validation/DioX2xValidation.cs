/*
 * Holds the validation rules for the Dio configuration. Each rule is a virtual method marked with
 * ValidationRuleAttribute that returns a ValidationResult carrying its own code. The constructor
 * loads the module's DioPort, DioChannel and DioChannelGroup containers and sorts each list by
 * short name, ignoring case. It also takes the port-name-to-pins table from
 * DioX2xUtils.GenerateDioPortPins; the rules only read these fields. CheckERR120004 runs before
 * intermediation and checks mandatory parameters. The other rules run after it and check unique
 * names, channel bit positions against the port's pins, and channel group masks and offsets. A
 * rule sets Type to Error only when it adds a message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.DioCommon.MapName;
using Elmerex.Generator.DioCommon.Utils;
using Elmerex.Generator.DioCommon.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.DioCommon.Intermediate;
using DioMap = Elmerex.Generator.DioCommon.MapName.Input.DioMap;

namespace Elmerex.Generator.DioCommon.Validation
{
  public class DioX2xValidation : BaseValidation
  {
    /// <summary>
    /// These lists are module-wide, not per port, so the name checks on channels and channel groups
    /// compare across all ports.
    /// </summary>
    protected List<Container> DioPortContainers = null;
    protected List<Container> DioChannelContainers = null;
    protected List<Container> DioChannelGroupContainers = null;
    /// <summary>
    /// This is the shared static dictionary from DioX2xUtils, keyed by the DioPortName value. A
    /// port name missing from it makes the indexer used by the mask and bit checks throw.
    /// </summary>
    protected Dictionary<string, DioX2xPortGroup> PortGroupInfo = null;
    protected DioX2xValidation(ILogger logger, IUserInterface userInterface, IRepository repo, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
      : base(logger, userInterface, repo, basicConfiguration, intermediateData)
    {
      // These literal strings equal the DioMap.DioPort, DioChannel and DioChannelGroup values.
      DioPortContainers = repo.GetContainersByDefName(basicConfiguration.ModuleName, "DioPort").ToList();
      DioChannelContainers = repo.GetContainersByDefName(basicConfiguration.ModuleName, "DioChannel").ToList();
      DioChannelGroupContainers = repo.GetContainersByDefName(basicConfiguration.ModuleName, "DioChannelGroup").ToList();
      // Because of the sort, messages come out in short-name order. The duplicate checks therefore
      // accept the first name in that order and flag each later one.
      DioPortContainers.Sort((Container x, Container y) => string.Compare(x.ShortName, y.ShortName, StringComparison.OrdinalIgnoreCase));
      DioChannelContainers.Sort((Container x, Container y) => string.Compare(x.ShortName, y.ShortName, StringComparison.OrdinalIgnoreCase));
      DioChannelGroupContainers.Sort((Container x, Container y) => string.Compare(x.ShortName, y.ShortName, StringComparison.OrdinalIgnoreCase));
      // If the table was already built, this returns the cached table; otherwise it builds it now.
      PortGroupInfo = DioX2xUtils.GenerateDioPortPins();
    }

    /// <summary>
    /// This is the only rule marked to run before intermediation.
    /// </summary>
    [ValidationRuleAttribute(0, PreIntermediationValidation = true)]
    protected virtual ValidationResult CheckERR120004()
    {
      ValidationResult validationResult = new ValidationResult { Code = 4, ModuleId = BasicConfiguration.ModuleId };
      // Maps each container definition name to the parameter names it must carry. Each
      // DioChannelGroup needs both an offset and a mask, because the later group rules read both
      // without a null check.
      Hashtable reqParamSupMap = new Hashtable {
        {DioMap.DioGeneral, new List<string> 
          {DioMap.DioDevErrorDetect, DioMap.DioVersionInfoApi, DioMap.DioMaskedWritePortApi, DioMap.DioReadChannelOutputValueApi, 
          DioMap.DioFlipChannelApi, DioMap.DioVersionCheckExternalModules, DioMap.DioCriticalSectionProtection, DioMap.DioReadChannelGroupOutputValueApi}},
        {DioMap.DioPort, new List<string> {DioMap.DioPortName}},
        {DioMap.DioChannel, new List<string> {DioMap.DioChannelBitPosition}},
        {DioMap.DioChannelGroup, new List<string> {DioMap.DioPortOffset, DioMap.DioPortMask}}
      };
      // The list of containers to check. CheckForMandatoryParameters returns the message list, and
      // any entry in it makes the result an error.
      IList<string> containerToCheck = new List<string> {DioMap.DioGeneral, DioMap.DioPort, DioMap.DioChannel, DioMap.DioChannelGroup};
      validationResult.Message = CheckForMandatoryParameters(BasicConfiguration.ModuleName, reqParamSupMap, containerToCheck);

      if (validationResult.Message.Count > 0)
      {
        validationResult.Type = ValidationResult.MessageType.Error;
        validationResult.Code = 4;
      }
      return validationResult;
    }

    [ValidationRuleAttribute(0, PreIntermediationValidation = false)]
    protected virtual ValidationResult CheckERR120005()
    {
      ValidationResult validationResult = new ValidationResult { Code = 5, ModuleId = BasicConfiguration.ModuleId };
      List<string> portNames = new List<string>();
      portNames.Clear();

      foreach (var curPortContainer in DioPortContainers)
      {
        string portName = curPortContainer.GetParameterValue(DioMap.DioPortName).Value<string>();
        // List.Contains uses ordinal string equality, so names that differ only in case count as
        // distinct here, even though the constructor sorted the ports ignoring case.
        if (portNames.Contains(portName))
        {
          string dioPortName = DioMap.DioPortName;
          string dioPort = DioMap.DioPort;

          string msg = string.Format(DioResources.ERR120005, portName, dioPortName, dioPort, Repository.GetCdfFileName(BasicConfiguration.ModuleName), curPortContainer.Path);
          validationResult.Type = ValidationResult.MessageType.Error;
          validationResult.Code = 5;
          validationResult.Message.Add(msg);
        }
        else
        {
          portNames.Add(portName);
        }
      }
      return validationResult;
    }

    [ValidationRuleAttribute(0, PreIntermediationValidation = false)]
    protected virtual ValidationResult CheckERR120006()
    {
      ValidationResult validationResult = new ValidationResult { Code = 6, ModuleId = BasicConfiguration.ModuleId };

      foreach (var curPortContainer in DioPortContainers)
      {
        var dioPortNameParam = curPortContainer.GetParameterValue(DioMap.DioPortName);
        var dioChannelContainers = curPortContainer.GetChildsByDefName(DioMap.DioChannel);

        foreach (var curDioChannelContainer in dioChannelContainers)
        {
          var dioChannelBitPosParam = curDioChannelContainer.GetParameterValue(DioMap.DioChannelBitPosition);

          // A channel without a bit position is skipped here.
          if (dioChannelBitPosParam != null)
          {
            var portPins = PortGroupInfo[dioPortNameParam.Value<string>()].PortPins;
            long dioChannelBitPos = dioChannelBitPosParam.Value<long>();
            // A null pin list flags every channel of that port that has a bit position.
            if (portPins == null || !portPins.Contains(dioChannelBitPos))
            {
              string dioChannelBitPosition = DioMap.DioChannelBitPosition;
              string dioChannel = DioMap.DioChannel;

              string msg = string.Format(DioResources.ERR120006, dioChannelBitPosition, dioChannel, curPortContainer.ShortName, Repository.GetCdfFileName(BasicConfiguration.ModuleName), curDioChannelContainer.Path);
              validationResult.Type = ValidationResult.MessageType.Error;
              validationResult.Code = 6;
              validationResult.Message.Add(msg);
            }
          }
        }
      }
      return validationResult;
    }

    [ValidationRuleAttribute(0, PreIntermediationValidation = false)]
    protected virtual ValidationResult CheckERR120007()
    {
      ValidationResult validationResult = new ValidationResult { Code = 7, ModuleId = BasicConfiguration.ModuleId };

      List<long> dioChannelBitPosList = new List<long>();
      foreach (var curPortContainer in DioPortContainers)
      {
        // The list is cleared for each port, so the same bit used on different ports is allowed.
        dioChannelBitPosList.Clear();

        var dioChannelContainers = curPortContainer.GetChildsByDefName(DioMap.DioChannel);
        foreach (var curDioChannelContainer in dioChannelContainers)
        {
          var dioChannelBitPosParam = curDioChannelContainer.GetParameterValue(DioMap.DioChannelBitPosition);
          // Unlike CheckERR120006, this reads the bit position without a null check.
          if (dioChannelBitPosList.Contains(dioChannelBitPosParam.Value<long>()))
          {
            string dioChannelBitPosition = DioMap.DioChannelBitPosition;
            string dioChannel = DioMap.DioChannel;

            string msg = string.Format(DioResources.ERR120007, dioChannelBitPosParam.Value<long>(), dioChannelBitPosition, dioChannel, curPortContainer.ShortName, Repository.GetCdfFileName(BasicConfiguration.ModuleName), curDioChannelContainer.Path);
            validationResult.Type = ValidationResult.MessageType.Error;
            validationResult.Code = 7;
            validationResult.Message.Add(msg);
          }
          else
          {
            dioChannelBitPosList.Add(dioChannelBitPosParam.Value<long>());
          }
        }
      }
      return validationResult;
    }

    [ValidationRuleAttribute(0, PreIntermediationValidation = false)]
    protected virtual ValidationResult CheckERR120008()
    {
      ValidationResult validationResult = new ValidationResult { Code = 8, ModuleId = BasicConfiguration.ModuleId };
      foreach (var curDioChannelGroupContainer in DioChannelGroupContainers)
      {
        var portNameParam = curDioChannelGroupContainer.Parent.GetParameterValue(DioMap.DioPortName);
        long portMask = curDioChannelGroupContainer.GetParameterValue(DioMap.DioPortMask).Value<long>();
        // The probe bit moves left on each pass: 0x1, 0x2, 0x4, and so on up to 0x8000 at bit 15.
        long currentMask = 0x00000001;

        int num;
        for (num = 0; num <= DioConstant.MAX_PIN; num++)
        {
          long bitStatus = (portMask & currentMask);
          if (bitStatus == currentMask)
          {
            List<long> dioChannelGroupToCheck = PortGroupInfo[portNameParam.Value<string>()].PortPins;

            if (dioChannelGroupToCheck == null || !dioChannelGroupToCheck.Contains(num))
            {
              string dioChannelGroup = DioMap.DioChannelGroup;
              string dioChannel = curDioChannelGroupContainer.ShortName;
              string msg = string.Format(DioResources.ERR120008, portMask, dioChannelGroup, portNameParam.Value<string>(), Repository.GetCdfFileName(BasicConfiguration.ModuleName), curDioChannelGroupContainer.Path);
              validationResult.Type = ValidationResult.MessageType.Error;
              validationResult.Code = 8;
              validationResult.Message.Add(msg);
              break;
            }
          }
          currentMask <<= 1;
        }
      }
      return validationResult;
    }

    [ValidationRuleAttribute(0, PreIntermediationValidation = false)]
    protected virtual ValidationResult CheckERR120009()
    {
      ValidationResult validationResult = new ValidationResult { Code = 9, ModuleId = BasicConfiguration.ModuleId };
      // This list is declared outside the loop and shared by all groups, so the Clear at the end
      // of each group is needed to keep one group's bits out of the next group's check.
      List<long> maskBits = new List<long>();

      foreach (var curDioChannelGroupContainer in DioChannelGroupContainers)
      {
        string currentContainerShortName = DioMap.DioChannelGroup;
        var portNameParam = curDioChannelGroupContainer.Parent.GetParameterValue(DioMap.DioPortName);
        long portMask = curDioChannelGroupContainer.GetParameterValue(DioMap.DioPortMask).Value<long>();
        long currentMask = 0x00000001;
        string currentParamShortName = DioMap.DioPortMask;

        for (long index = 0; index <= DioConstant.MAX_PIN; index++)
        {
          long bitStatus = (portMask & currentMask);
          if (bitStatus == currentMask)
          {
            List<long> dioChannelGroupPins = PortGroupInfo[portNameParam.Value<string>()].PortPins;

            if (dioChannelGroupPins != null && dioChannelGroupPins.Contains(index))
            {
              maskBits.Add(index);
            }
          }
          currentMask <<= 1;
        }
        // With zero or one collected bit this loop does not run, so there is no error. The break
        // limits each group to one message.
        for (int i = 0; i < maskBits.Count - 1; i++)
        {
          long presentMask = maskBits[i];
          long nextMask = maskBits[i + 1];

          if (nextMask != presentMask + 1)
          {
            string msg = string.Format(DioResources.ERR120009, currentParamShortName, portMask, currentContainerShortName, portNameParam.Value<string>(), Repository.GetCdfFileName(BasicConfiguration.ModuleName), curDioChannelGroupContainer.Path);
            validationResult.Type = ValidationResult.MessageType.Error;
            validationResult.Code = 9;
            validationResult.Message.Add(msg);
            break;
          }
        }
        maskBits.Clear();
      }
      return validationResult;
    }

    [ValidationRuleAttribute(0, PreIntermediationValidation = false)]
    protected virtual ValidationResult CheckERR120010()
    {
      ValidationResult validationResult = new ValidationResult { Code = 10, ModuleId = BasicConfiguration.ModuleId };
      List<long> maskBits = new List<long>();

      foreach (var curDioChannelGroupContainer in DioChannelGroupContainers)
      {
        var dioPortNameParam = curDioChannelGroupContainer.Parent.GetParameterValue(DioMap.DioPortName);
        long portMask = curDioChannelGroupContainer.GetParameterValue(DioMap.DioPortMask).Value<long>();
        long portOffset = curDioChannelGroupContainer.GetParameterValue(DioMap.DioPortOffset).Value<long>();
        long currentMask = 0x00000001;
        // Clearing at the start of each group keeps the previous group's bits out of maskBits[0].
        maskBits.Clear();

        for (long index = 0; index <= DioConstant.MAX_PIN; index++)
        {
          long bitStatus = (portMask & currentMask);
          if (bitStatus == currentMask)
          {
            List<long> dioChannelGroupPins = PortGroupInfo[dioPortNameParam.Value<string>()].PortPins;

            if (dioChannelGroupPins != null && dioChannelGroupPins.Contains(index))
            {
              maskBits.Add(index);
            }
          }
          currentMask <<= 1;
        }
        // A group whose mask has no bit that is also a port pin skips the offset check.
        if(maskBits.Count != 0 && portOffset != maskBits[0])
        {
          string portOffsetString = DioMap.DioPortOffset;
          string containerName = DioMap.DioChannelGroup;
          string containerShortName = curDioChannelGroupContainer.ShortName;
          string msg = string.Format(DioResources.ERR120010, portOffsetString, portOffset, containerName, dioPortNameParam.Value<string>(), portOffsetString, Repository.GetCdfFileName(BasicConfiguration.ModuleName), curDioChannelGroupContainer.Path);
          validationResult.Type = ValidationResult.MessageType.Error;
          validationResult.Code = 10;
          validationResult.Message.Add(msg);
        }
      }
      return validationResult;
    }

    [ValidationRuleAttribute(0, PreIntermediationValidation = false)]
    protected virtual ValidationResult CheckERR120011()
    {
      ValidationResult validationResult = new ValidationResult { Code = 11, ModuleId = BasicConfiguration.ModuleId };

      List<string> portBaseAddress = new List<string>();
      portBaseAddress.Clear();
      foreach (var curDioPortContainer in DioPortContainers)
      {
        string portAddress = curDioPortContainer.ShortName;

        if (portBaseAddress.Contains(portAddress))
        {
          string dioPort = DioMap.DioPort;
          string msg = string.Format(DioResources.ERR120011, portAddress, dioPort, Repository.GetCdfFileName(BasicConfiguration.ModuleName), curDioPortContainer.Path);
          validationResult.Type = ValidationResult.MessageType.Error;
          validationResult.Code = 11;
          validationResult.Message.Add(msg);
        }
        else
        {
          portBaseAddress.Add(portAddress);
        }
      }
      return validationResult;
    }

    [ValidationRuleAttribute(0, PreIntermediationValidation = false)]
    protected virtual ValidationResult CheckERR120012()
    {
      ValidationResult validationResult = new ValidationResult { Code = 12, ModuleId = BasicConfiguration.ModuleId };

      List<string> channelNames = new List<string>();
      channelNames.Clear();

      foreach (var curDioChannelContainer in DioChannelContainers)
      {
        string channelName = curDioChannelContainer.ShortName;

        if (channelNames.Contains(channelName))
        {
          string dioChannel = DioMap.DioChannel;
          string msg = string.Format(DioResources.ERR120012, channelName, dioChannel, Repository.GetCdfFileName(BasicConfiguration.ModuleName), curDioChannelContainer.Path);
          validationResult.Type = ValidationResult.MessageType.Error;
          validationResult.Code = 12;
          validationResult.Message.Add(msg);
        }
        else
        {
          channelNames.Add(channelName);
        }
      }
      return validationResult;
    }

    [ValidationRuleAttribute(0, PreIntermediationValidation = false)]
    protected virtual ValidationResult CheckERR120013()
    {
      ValidationResult validationResult = new ValidationResult { Code = 13, ModuleId = BasicConfiguration.ModuleId };
      List<string> channelGroupNames = new List<string>();
      channelGroupNames.Clear();

      foreach (var curDioChannelGroupContainer in DioChannelGroupContainers)
      {
        string channelGroupName = curDioChannelGroupContainer.ShortName;

        if (channelGroupNames.Contains(channelGroupName))
        {
          string dioChannelGroup = DioMap.DioChannelGroup;
          string msg = string.Format(DioResources.ERR120013, channelGroupName, dioChannelGroup, Repository.GetCdfFileName(BasicConfiguration.ModuleName), curDioChannelGroupContainer.Path);
          validationResult.Type = ValidationResult.MessageType.Error;
          validationResult.Code = 13;
          validationResult.Message.Add(msg);
        }
        else
        {
          channelGroupNames.Add(channelGroupName);
        }
      }
      return validationResult;
    }
  }
}
