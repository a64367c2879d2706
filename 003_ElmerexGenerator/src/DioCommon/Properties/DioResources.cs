namespace Elmerex.Generator.DioCommon.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute(), System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class DioResources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DioResources()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Elmerex.Generator.DioU2x.DioResources", typeof(DioResources).Assembly);
                    resourceMan = temp;
                }

                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }

            set
            {
                resourceCulture = value;
            }
        }

        internal static string AnalogMaskValue
        {
            get
            {
                return ResourceManager.GetString("AnalogMaskValue", resourceCulture);
            }
        }

        internal static string AUTOSAR_VERSION
        {
            get
            {
                return ResourceManager.GetString("AUTOSAR_VERSION", resourceCulture);
            }
        }

        internal static string BitSuffix
        {
            get
            {
                return ResourceManager.GetString("BitSuffix", resourceCulture);
            }
        }

        internal static string CfgFileGenerationDescription
        {
            get
            {
                return ResourceManager.GetString("CfgFileGenerationDescription", resourceCulture);
            }
        }

        internal static string ChannelMappingForDioChannelBitPositionPrecomment
        {
            get
            {
                return ResourceManager.GetString("ChannelMappingForDioChannelBitPositionPrecomment", resourceCulture);
            }
        }

        internal static string codingrule_Cfg
        {
            get
            {
                return ResourceManager.GetString("codingrule_Cfg", resourceCulture);
            }
        }

        internal static string codingrule_Lcfg
        {
            get
            {
                return ResourceManager.GetString("codingrule_Lcfg", resourceCulture);
            }
        }

        internal static string CONFIG_DATA_UNSPECIFIED
        {
            get
            {
                return ResourceManager.GetString("CONFIG_DATA_UNSPECIFIED", resourceCulture);
            }
        }

        internal static string DIO_CFG
        {
            get
            {
                return ResourceManager.GetString("DIO_CFG", resourceCulture);
            }
        }

        internal static string DIO_CFG_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_CFG_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_CFG_SW_MAJOR_VERSION_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_CFG_SW_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_CHANNEL_CONFIGURED_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_CHANNEL_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_CHANNELGROUP_CONFIGURED_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_CHANNELGROUP_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_CRITICAL_SECTION_PROTECTION_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_CRITICAL_SECTION_PROTECTION_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_DEV_ERROR_DETECT_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_DEV_ERROR_DETECT_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_FLIP_CHANNEL_API_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_FLIP_CHANNEL_API_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string Dio_GaaChannelGroupData
        {
            get
            {
                return ResourceManager.GetString("Dio_GaaChannelGroupData", resourceCulture);
            }
        }

        internal static string Dio_GaaChannelGroupData_Value
        {
            get
            {
                return ResourceManager.GetString("Dio_GaaChannelGroupData_Value", resourceCulture);
            }
        }

        internal static string Dio_GaaChannelGroupDataPrecomment
        {
            get
            {
                return ResourceManager.GetString("Dio_GaaChannelGroupDataPrecomment", resourceCulture);
            }
        }

        internal static string Dio_GaaChannelGroupDataStructType
        {
            get
            {
                return ResourceManager.GetString("Dio_GaaChannelGroupDataStructType", resourceCulture);
            }
        }

        internal static string Dio_GaaPortChannel
        {
            get
            {
                return ResourceManager.GetString("Dio_GaaPortChannel", resourceCulture);
            }
        }

        internal static string Dio_GaaPortChannelPrecomment
        {
            get
            {
                return ResourceManager.GetString("Dio_GaaPortChannelPrecomment", resourceCulture);
            }
        }

        internal static string Dio_GaaPortChannelStructType
        {
            get
            {
                return ResourceManager.GetString("Dio_GaaPortChannelStructType", resourceCulture);
            }
        }

        internal static string Dio_GaaPortGroup
        {
            get
            {
                return ResourceManager.GetString("Dio_GaaPortGroup", resourceCulture);
            }
        }

        internal static string Dio_GaaPortGroupPrecomment
        {
            get
            {
                return ResourceManager.GetString("Dio_GaaPortGroupPrecomment", resourceCulture);
            }
        }

        internal static string Dio_GaaPortGroupStructType
        {
            get
            {
                return ResourceManager.GetString("Dio_GaaPortGroupStructType", resourceCulture);
            }
        }

        internal static string DIO_GaaPweDataPrecomment
        {
            get
            {
                return ResourceManager.GetString("DIO_GaaPweDataPrecomment", resourceCulture);
            }
        }

        internal static string DIO_INSTANCE_ID_VALUE_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_INSTANCE_ID_VALUE_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_LCFG_C_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_LCFG_C_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_LCFG_C_SW_MAJOR_VERSION_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_LCFG_C_SW_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_MASKED_WRITE_PORT_API_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_MASKED_WRITE_PORT_API_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_MAXNOOFCHANNEL_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_MAXNOOFCHANNEL_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_MAXNOOFPORT_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_MAXNOOFPORT_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_PKCPROT_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_PKCPROT_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_PMSR_OFFSET_JTAG_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_PMSR_OFFSET_JTAG_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_PMSR_OFFSET_NONJTAG_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_PMSR_OFFSET_NONJTAG_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_PNOT_OFFSET_JTAG_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_PNOT_OFFSET_JTAG_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_PNOT_OFFSET_NONJTAG_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_PNOT_OFFSET_NONJTAG_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_PPR_OFFSET_JTAG_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_PPR_OFFSET_JTAG_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_PPR_OFFSET_NONJTAG_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_PPR_OFFSET_NONJTAG_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_PWE_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_PWE_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_READ_CHANNEL_OUTPUT_VALUE_API_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_READ_CHANNEL_OUTPUT_VALUE_API_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_READ_CHANNELGROUP_OUTPUT_VALUE_API_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_READ_CHANNELGROUP_OUTPUT_VALUE_API_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_VERSION_CHECK_EXT_MODULES_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_VERSION_CHECK_EXT_MODULES_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_VERSION_INFO_API_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_VERSION_INFO_API_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_WRITE_PWE_DISABLE_VAL_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_WRITE_PWE_DISABLE_VAL_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DIO_WRITE_PWE_ENABLE_VAL_PRE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("DIO_WRITE_PWE_ENABLE_VAL_PRE_COMMENT", resourceCulture);
            }
        }

        internal static string DioChannelConfigurationHandlesPrecomment
        {
            get
            {
                return ResourceManager.GetString("DioChannelConfigurationHandlesPrecomment", resourceCulture);
            }
        }

        internal static string DioChannelConfigurationHandlesPrefix
        {
            get
            {
                return ResourceManager.GetString("DioChannelConfigurationHandlesPrefix", resourceCulture);
            }
        }

        internal static string DioChannelGroupConfigurationHandlesPrecomment
        {
            get
            {
                return ResourceManager.GetString("DioChannelGroupConfigurationHandlesPrecomment", resourceCulture);
            }
        }

        internal static string DioChannelGroupConfigurationHandlesPrefix
        {
            get
            {
                return ResourceManager.GetString("DioChannelGroupConfigurationHandlesPrefix", resourceCulture);
            }
        }

        internal static string DioChannelGroupType
        {
            get
            {
                return ResourceManager.GetString("DioChannelGroupType", resourceCulture);
            }
        }

        internal static string DioChannelType
        {
            get
            {
                return ResourceManager.GetString("DioChannelType", resourceCulture);
            }
        }

        internal static string DioPortChannel
        {
            get
            {
                return ResourceManager.GetString("DioPortChannel", resourceCulture);
            }
        }

        internal static string DIOPortConfigurationHandlesPrecomment
        {
            get
            {
                return ResourceManager.GetString("DIOPortConfigurationHandlesPrecomment", resourceCulture);
            }
        }

        internal static string DIOPortConfigurationHandlesPrefix
        {
            get
            {
                return ResourceManager.GetString("DIOPortConfigurationHandlesPrefix", resourceCulture);
            }
        }

        internal static string DioPortGroup
        {
            get
            {
                return ResourceManager.GetString("DioPortGroup", resourceCulture);
            }
        }

        internal static string DioPortType
        {
            get
            {
                return ResourceManager.GetString("DioPortType", resourceCulture);
            }
        }

        internal static string DisableValue
        {
            get
            {
                return ResourceManager.GetString("DisableValue", resourceCulture);
            }
        }

        internal static string EnableValue
        {
            get
            {
                return ResourceManager.GetString("EnableValue", resourceCulture);
            }
        }

        internal static string ERR120005
        {
            get
            {
                return ResourceManager.GetString("ERR120005", resourceCulture);
            }
        }

        internal static string ERR120006
        {
            get
            {
                return ResourceManager.GetString("ERR120006", resourceCulture);
            }
        }

        internal static string ERR120007
        {
            get
            {
                return ResourceManager.GetString("ERR120007", resourceCulture);
            }
        }

        internal static string ERR120008
        {
            get
            {
                return ResourceManager.GetString("ERR120008", resourceCulture);
            }
        }

        internal static string ERR120009
        {
            get
            {
                return ResourceManager.GetString("ERR120009", resourceCulture);
            }
        }

        internal static string ERR120010
        {
            get
            {
                return ResourceManager.GetString("ERR120010", resourceCulture);
            }
        }

        internal static string ERR120011
        {
            get
            {
                return ResourceManager.GetString("ERR120011", resourceCulture);
            }
        }

        internal static string ERR120012
        {
            get
            {
                return ResourceManager.GetString("ERR120012", resourceCulture);
            }
        }

        internal static string ERR120013
        {
            get
            {
                return ResourceManager.GetString("ERR120013", resourceCulture);
            }
        }

        internal static string Include_Section_1
        {
            get
            {
                return ResourceManager.GetString("Include_Section_1", resourceCulture);
            }
        }

        internal static string Include_Section_2
        {
            get
            {
                return ResourceManager.GetString("Include_Section_2", resourceCulture);
            }
        }

        internal static string IncludeDioMemMap
        {
            get
            {
                return ResourceManager.GetString("IncludeDioMemMap", resourceCulture);
            }
        }

        internal static string IndexPrecomment
        {
            get
            {
                return ResourceManager.GetString("IndexPrecomment", resourceCulture);
            }
        }

        internal static string JtagMaskValue
        {
            get
            {
                return ResourceManager.GetString("JtagMaskValue", resourceCulture);
            }
        }

        internal static string LCfgFileGenerationDescription
        {
            get
            {
                return ResourceManager.GetString("LCfgFileGenerationDescription", resourceCulture);
            }
        }

        internal static string MICROFAMILY_NAME
        {
            get
            {
                return ResourceManager.GetString("MICROFAMILY_NAME", resourceCulture);
            }
        }

        internal static string MODULE_ID
        {
            get
            {
                return ResourceManager.GetString("MODULE_ID", resourceCulture);
            }
        }

        internal static string MODULE_NAME
        {
            get
            {
                return ResourceManager.GetString("MODULE_NAME", resourceCulture);
            }
        }

        internal static string MODULE_REQUIRED
        {
            get
            {
                return ResourceManager.GetString("MODULE_REQUIRED", resourceCulture);
            }
        }

        internal static string PatternNumericJtag
        {
            get
            {
                return ResourceManager.GetString("PatternNumericJtag", resourceCulture);
            }
        }

        internal static string PatternNumericNonJtag
        {
            get
            {
                return ResourceManager.GetString("PatternNumericNonJtag", resourceCulture);
            }
        }

        internal static string PatternPortGroupName
        {
            get
            {
                return ResourceManager.GetString("PatternPortGroupName", resourceCulture);
            }
        }

        internal static string PORTGROUPANALOGprefix
        {
            get
            {
                return ResourceManager.GetString("PORTGROUPANALOGprefix", resourceCulture);
            }
        }

        internal static string PORTGROUPJTAGprefix
        {
            get
            {
                return ResourceManager.GetString("PORTGROUPJTAGprefix", resourceCulture);
            }
        }

        internal static string PORTGROUPprefix
        {
            get
            {
                return ResourceManager.GetString("PORTGROUPprefix", resourceCulture);
            }
        }

        internal static string PPortAddressType
        {
            get
            {
                return ResourceManager.GetString("PPortAddressType", resourceCulture);
            }
        }

        internal static string PreCommentSuffixPascal
        {
            get
            {
                return ResourceManager.GetString("PreCommentSuffixPascal", resourceCulture);
            }
        }

        internal static string PreCommentSuffixUpper
        {
            get
            {
                return ResourceManager.GetString("PreCommentSuffixUpper", resourceCulture);
            }
        }

        internal static string PROJECT_TITLE
        {
            get
            {
                return ResourceManager.GetString("PROJECT_TITLE", resourceCulture);
            }
        }

        internal static string ELMEREX_APSR
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_APSR", resourceCulture);
            }
        }

        internal static string ELMEREX_IPPR
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_IPPR", resourceCulture);
            }
        }

        internal static string ELMEREX_JPMSR0
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_JPMSR0", resourceCulture);
            }
        }

        internal static string ELMEREX_JPNOT0
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_JPNOT0", resourceCulture);
            }
        }

        internal static string ELMEREX_JPPR0
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_JPPR0", resourceCulture);
            }
        }

        internal static string ELMEREX_JPSR
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_JPSR", resourceCulture);
            }
        }

        internal static string ELMEREX_JPSR0
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_JPSR0", resourceCulture);
            }
        }

        internal static string ELMEREX_PKCPROT
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_PKCPROT", resourceCulture);
            }
        }

        internal static string ELMEREX_PMSR0
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_PMSR0", resourceCulture);
            }
        }

        internal static string ELMEREX_PNOT0
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_PNOT0", resourceCulture);
            }
        }

        internal static string ELMEREX_PPR0
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_PPR0", resourceCulture);
            }
        }

        internal static string ELMEREX_PSR
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_PSR", resourceCulture);
            }
        }

        internal static string ELMEREX_PSR0
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_PSR0", resourceCulture);
            }
        }

        internal static string ELMEREX_PWE
        {
            get
            {
                return ResourceManager.GetString("ELMEREX_PWE", resourceCulture);
            }
        }

        internal static string UnsignedInt32CastType
        {
            get
            {
                return ResourceManager.GetString("UnsignedInt32CastType", resourceCulture);
            }
        }

        internal static string UnsignedInt8CastType
        {
            get
            {
                return ResourceManager.GetString("UnsignedInt8CastType", resourceCulture);
            }
        }

        internal static string UnsignedLongSuffix
        {
            get
            {
                return ResourceManager.GetString("UnsignedLongSuffix", resourceCulture);
            }
        }

        internal static string UsignedInt32Type
        {
            get
            {
                return ResourceManager.GetString("UsignedInt32Type", resourceCulture);
            }
        }

        internal static string VersionCheck
        {
            get
            {
                return ResourceManager.GetString("VersionCheck", resourceCulture);
            }
        }
    }
}
