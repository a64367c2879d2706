/*
 * Collects the identifier strings written into generated code. PreCompile holds macro names and
 * the names of configuration handle tables. LinkTime holds structure member names and array names.
 * The classes hold only constants, and every constructor is empty. DioX2xUtils.QacMapping uses
 * four LinkTime values as its keys, so renaming one of them changes which QacMapping entry matches
 * that generated name.
 */
using System;

namespace Elmerex.Generator.DioCommon.MapName
{
  public class Output
  {
    public Output()
    {
    }

    /// <summary>
    /// The macro-style names are upper case with underscores. Each value is the same text as its
    /// constant name.
    /// </summary>
    public class PreCompile
    {
      public const string DIO_INSTANCE_ID_VALUE = "DIO_INSTANCE_ID_VALUE";

      public const string DIO_VERSION_INFO_API = "DIO_VERSION_INFO_API";

      public const string DIO_MASKED_WRITE_PORT_API = "DIO_MASKED_WRITE_PORT_API";

      public const string DIO_FLIP_CHANNEL_API = "DIO_FLIP_CHANNEL_API";

      public const string DIO_READ_CHANNEL_OUTPUT_VALUE_API = "DIO_READ_CHANNEL_OUTPUT_VALUE_API";

      public const string DIO_READ_CHANNELGROUP_OUTPUT_VALUE_API = "DIO_READ_CHANNELGROUP_OUTPUT_VALUE_API";

      public const string DIO_DEV_ERROR_DETECT = "DIO_DEV_ERROR_DETECT";

      public const string DIO_CHANNEL_CONFIGURED = "DIO_CHANNEL_CONFIGURED";

      public const string DIO_CHANNELGROUP_CONFIGURED = "DIO_CHANNELGROUP_CONFIGURED";

      public const string DIO_VERSION_CHECK_EXT_MODULES = "DIO_VERSION_CHECK_EXT_MODULES";

      public const string DIO_CRITICAL_SECTION_PROTECTION = "DIO_CRITICAL_SECTION_PROTECTION";

      public const string DIO_MAXNOOFPORT = "DIO_MAXNOOFPORT";

      public const string DIO_MAXNOOFCHANNEL = "DIO_MAXNOOFCHANNEL";

      /// <summary>
      /// Two sets of the same three offset names, one for non-JTAG ports and one for JTAG ports.
      /// This matches the two port-name patterns that DioX2xUtils.GenerateDioPortPins tells apart.
      /// </summary>
      public const string DIO_PPR_OFFSET_NONJTAG = "DIO_PPR_OFFSET_NONJTAG";
      public const string DIO_PNOT_OFFSET_NONJTAG = "DIO_PNOT_OFFSET_NONJTAG";
      public const string DIO_PMSR_OFFSET_NONJTAG = "DIO_PMSR_OFFSET_NONJTAG";

      public const string DIO_PPR_OFFSET_JTAG = "DIO_PPR_OFFSET_JTAG";
      public const string DIO_PNOT_OFFSET_JTAG = "DIO_PNOT_OFFSET_JTAG";
      public const string DIO_PMSR_OFFSET_JTAG = "DIO_PMSR_OFFSET_JTAG";

      public const string DIO_PKCPROT = "DIO_PKCPROT";

      public const string DIO_PWE = "DIO_PWE";

      public const string DIO_WRITE_PWE_DISABLE_VAL = "DIO_WRITE_PWE_DISABLE_VAL";

      public const string DIO_WRITE_PWE_ENABLE_VAL = "DIO_WRITE_PWE_ENABLE_VAL";

      /// <summary>
      /// These four names are mixed case, unlike the macro names above them. Note that the first
      /// one starts with an upper-case "DIO" and the others do not.
      /// </summary>
      public const string DIOPortConfigurationHandles = "DIOPortConfigurationHandles";
      public const string DioChannelConfigurationHandles = "DioChannelConfigurationHandles";
      public const string ChannelMappingForDioChannelBitPosition = "ChannelMappingForDioChannelBitPosition";
      public const string DioChannelGroupConfigurationHandles = "DioChannelGroupConfigurationHandles";

      public PreCompile()
      {
      }
    }

    /// <summary>
    /// Names that appear in link-time data: member names first, then array names.
    /// </summary>
    public class LinkTime
    {
      /// <summary>
      /// The constant names are capitalised, but the values start with lower case to match the
      /// generated member names exactly.
      /// </summary>
      public const string PPortAddress = "pPortAddress";
      public const string UcPortType = "ucPortType";
      public const string UlModeMask = "ulModeMask";
      public const string UlPortGroupNum = "ulPortGroupNum";
      public const string UsMask = "usMask";
      public const string UcPortIndex = "ucPortIndex";
      public const string UcOffset = "ucOffset";

      /// <summary>
      /// Dio_GaaPortGroup, Dio_GaaPortChannel and DIO_GaaPweData are also used as QacMapping keys.
      /// </summary>
      public const string DioGaaPortGroup = "Dio_GaaPortGroup";
      public const string DioGaaPortChannel = "Dio_GaaPortChannel";
      public const string DioGaaChannelGroupData = "Dio_GaaChannelGroupData";
      public const string DIO_GaaPweData = "DIO_GaaPweData";
      /// <summary>
      /// Unlike its neighbours, this value is the label text "Index:" and not an identifier.
      /// </summary>
      public const string DIO_GaaPweDataIndex = "Index:";

      public LinkTime()
      {
      }
    }
  }
}
