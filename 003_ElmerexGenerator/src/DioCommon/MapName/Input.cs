/*
 * Holds the string keys for the Dio configuration and the file names that belong with them. DioMap
 * names the containers and parameters that DioX2xUtils and DioX2xValidation pass to
 * GetContainersByDefName, GetChildsByDefName and GetParameterValue, so changing a value changes
 * what those lookups find. DioFileName names a header file and a C source file. Every member is a
 * constant, and each constructor is empty.
 */
namespace Elmerex.Generator.DioCommon.MapName
{
  public class Input
  {
    public Input()
    {
    }

    /// <summary>
    /// Each key's value is the same as its constant name, except Slash. The validation constructor
    /// spells "DioPort", "DioChannel" and "DioChannelGroup" as literals, so renaming these values
    /// does not reach those lookups.
    /// </summary>
    public class DioMap
    {
      public const string Dio = "Dio";
      public const string DioDevErrorDetect = "DioDevErrorDetect";
      public const string DioGeneral = "DioGeneral";
      public const string DioPortOffset = "DioPortOffset";
      public const string DioDeviceName = "DioDeviceName";
      public const string DioChannelGroupIdentification = "DioChannelGroupIdentification";
      public const string DioChannelGroup = "DioChannelGroup";
      public const string DioChannelBitPosition = "DioChannelBitPosition";
      public const string DioPortId = "DioPortId";
      public const string DioVersionCheckExternalModules = "DioVersionCheckExternalModules";
      public const string DioChannelId = "DioChannelId";
      public const string DioVersionInfoApi = "DioVersionInfoApi";
      public const string DioChannel = "DioChannel";
      public const string DioConfig = "DioConfig";
      public const string DioCriticalSectionProtection = "DioCriticalSectionProtection";
      public const string DioMaskedWritePortApi = "DioMaskedWritePortApi";
      public const string DioReadChannelOutputValueApi = "DioReadChannelOutputValueApi";
      public const string DioFlipChannelApi = "DioFlipChannelApi";
      public const string DioPortName = "DioPortName";
      public const string DioPortMask = "DioPortMask";
      public const string DioPort = "DioPort";
      public const string DioReadChannelGroupOutputValueApi = "DioReadChannelGroupOutputValueApi";
      public const string ApiEnableDisable = "ApiEnableDisable";
      public const string FunctionEnableDisable = "FunctionEnableDisable";
      public const string RegisterAddress = "RegisterAddress";
      public const string MaxNumberParams = "MaxNumberParams";
      /// <summary>
      /// A one-character separator, unlike the configuration names around it.
      /// </summary>
      public const string Slash = "/";
      public const string RegisterWriteAccess = "RegisterWriteAccess";
      public DioMap()
      { }
    }

    /// <summary>
    /// The names of the two generated output files, one a header and one a C source.
    /// </summary>
    public class DioFileName
    {
      public const string DioCfgFile = "Dio_Cfg.h";
      public const string DioLcfgFile = "Dio_Lcfg.c";

      public DioFileName()
      { }
    }
  }
}
