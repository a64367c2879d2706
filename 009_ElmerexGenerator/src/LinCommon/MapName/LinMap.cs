namespace Elmerex.Generator.LinCommon.MapName
{
    /// <summary>
    /// This is a constants class for shortname map.
    /// </summary>
    public class Input
    {
        /// <summary>
        /// DEM Mapping Constants.
        /// </summary>
        public class DemMap
        {
            /// <summary>
            /// DEM Container Name.
            /// </summary>
            public static readonly string Dem = "Dem";

            /// <summary>
            /// Dem Event Parameter Container and parameter name.
            /// </summary>
            public static readonly string DemEventParameter = "DemEventParameter";

            /// <summary>
            /// Dem Cfg Dem Event Parameter variable.
            /// </summary>
            public static readonly string DemConf_DemEventParameter_ = "DemConf_DemEventParameter_";
        }

        /// <summary>
        /// ECUM Mapping Constants.
        /// </summary>
        public class EcuMMap
        {
            /// <summary>
            /// Prefix of EcuM ConfInternal Ecuc Symbolic Name.
            /// </summary>
            public const string EcuMConf_EcuMWakeupSource_ = "EcuMConf_EcuMWakeupSource_";

            /// <summary>
            /// Ecum Container Name.
            /// </summary>
            public static readonly string EcuM = "EcuM";

            /// <summary>
            /// EcuM Wakeup Source
            /// </summary>
            public static readonly string EcuMWakeupSource = "EcuMWakeupSource";
        }

        /// <summary>
        /// This is Map Name class for LIN to All other ECU Modules.
        /// </summary>
        public class LinMap
        {
            /// <summary>
            /// Pattern of the RLIN3 channel hardware selection with a channel number.
            /// </summary>
            public const string RLIN3_CH_ID_n = @"^RLIN3_CH_ID_+\d+$";

            /// <summary>
            /// Stores the maximum number of LIN Channels
            /// </summary>
            public const int LIN_NO_LIN_CHANNELS = 24;

            /// <summary>
            /// Lin Container Name
            /// </summary>
            public static readonly string Lin = "Lin";

            /// <summary>
            /// Lin Transmit Break Width.
            /// </summary>
            public static readonly string LinTransmitBreakWidth = "LinTransmitBreakWidth";

            /// <summary>
            /// Lin Version Check External Modules
            /// </summary>
            public static readonly string LinVersionCheckExternalModules = "LinVersionCheckExternalModules";

            /// <summary>
            /// Lin Clock Ref
            /// </summary>
            public static readonly string LinClockRef = "LinClockRef";

            /// <summary>
            /// Lin Dev Error Detect
            /// </summary>
            public static readonly string LinDevErrorDetect = "LinDevErrorDetect";

            /// <summary>
            /// Lin Channel EcuM Wakeup Source
            /// </summary>
            public static readonly string LinChannelEcuMWakeupSource = "LinChannelEcuMWakeupSource";

            /// <summary>
            /// Lin Channel Clock Ref Immediate Parameter Name
            /// </summary>
            public static readonly string LinChannelClockRefImmediateValue = "LinChannelClockRefImmediateValue";

            /// <summary>
            /// Lin Channel23 Clock Ref Immediate Parameter Name
            /// </summary>
            public static readonly string LinChannel23ClockRefImmediateValue = "LinChannel23ClockRefImmediateValue";

            /// <summary>
            /// Imediate Parameter Name.
            /// </summary>
            public static readonly string ClockImmediate = "ClockImmediate";

            /// <summary>
            /// Lin Inter Byte Space Parameter.
            /// </summary>
            public static readonly string LinInterByteSpace = "LinInterByteSpace";

            /// <summary>
            /// Lin Dem event parameter for Timeout Notification
            /// </summary>
            public static readonly string LinETimeout = "LIN_E_TIMEOUT";

            /// <summary>
            /// Lin General Container
            /// </summary>
            public static readonly string LinGeneral = "LinGeneral";

            /// <summary>
            /// Lin Channel Id Parameter Name
            /// </summary>
            public static readonly string LinChannelId = "LinChannelId";

            /// <summary>
            /// Lin Critical Section Protection
            /// </summary>
            public static readonly string LinCriticalSectionProtection = "LinCriticalSectionProtection";

            /// <summary>
            /// Lin Channel Protocol
            /// </summary>
            public static readonly string LinChannelProtocol = "LinChannelProtocol";

            /// <summary>
            /// Lin Channel Clock Reference
            /// </summary>
            public static readonly string LinChannelClockRef = "LinChannelClockRef";

            /// <summary>
            /// Lin Channel23 Clock Reference
            /// </summary>
            public static readonly string LinChannel23ClockRef = "LinChannel23ClockRef";

            /// <summary>
            /// Clock ref
            /// </summary>
            public static readonly string ClockRef = "ClockRef";

            /// <summary>
            /// Lin Channel Wakeup Support
            /// </summary>
            public static readonly string LinChannelWakeupSupport = "LinChannelWakeupSupport";

            /// <summary>
            /// Lin Already Init Check
            /// </summary>
            public static readonly string LinAlreadyInitDetCheck = "LinAlreadyInitDetCheck";

            /// <summary>
            /// Lin Timeout Duration
            /// </summary>
            public static readonly string LinTimeoutDuration = "LinTimeoutDuration";

            /// <summary>
            /// Lin Version Info Interface
            /// </summary>
            public static readonly string LinVersionInfoApi = "LinVersionInfoApi";

            /// <summary>
            /// Lin Channel Index
            /// </summary>
            public static readonly string LinIndex = "LinIndex";

            /// <summary>
            /// Lin Enable Clock Ref Immediate Value
            /// </summary>
            public static readonly string LinEnableClockRefImmediateValue = "LinEnableClockRefImmediateValue";

            /// <summary>
            /// Lin Demm Event Parameter Refs
            /// </summary>
            public static readonly string LinDemEventParameterRefs = "LinDemEventParameterRefs";

            /// <summary>
            /// Lin Break Delimiter Parameter Name
            /// </summary>
            public static readonly string LinBreakDelimiterWidth = "LinBreakDelimiterWidth";

            /// <summary>
            /// Lin Response Space Select
            /// </summary>
            public static readonly string LinHeaderResponseSpaceSelect = "LinHeaderResponseSpaceSelect";

            /// <summary>
            /// Lin Channel Baud Rate
            /// </summary>
            public static readonly string LinChannelBaudRate = "LinChannelBaudRate";

            /// <summary>
            /// Lin Device Name
            /// </summary>
            public static readonly string LinDeviceName = "LinDeviceName";

            /// <summary>
            /// Lin Global Configuration Container Name
            /// </summary>
            public static readonly string LinGlobalConfig = "LinGlobalConfig";

            /// <summary>
            /// Lin ChannelHardware Selection
            /// </summary>
            public static readonly string LinChannelHardwareSelection = "LinChannelHardwareSelection";

            /// <summary>
            /// Lin Interrupt Mux Selection
            /// </summary>
            public static readonly string LinInterruptMuxSelection = "LinInterruptMuxSelection";

            /// <summary>
            /// Lin Channel
            /// </summary>
            public static readonly string LinChannel = "LinChannel";

            /// <summary>
            /// Lin Dem event parameter for Failure occurance
            /// </summary>
            public static readonly string LinETimeoutFailure = "LIN_E_TIMEOUT_FAILURE";

            /// <summary>
            /// Lin ISR Category
            /// </summary>
            public static readonly string LinIsrCategory = "LinIsrCategory";

            /// <summary>
            /// Lin Interrupt Consistency Check
            /// </summary>
            public static readonly string LinInterruptConsistencyCheck = "LinInterruptConsistencyCheck";

            /// <summary>
            /// Lin DEM Event - Inconsistent Interrupt occured.
            /// </summary>
            public static readonly string LinEIntInconsistent = "LIN_E_INT_INCONSISTENT";

            /// <summary>
            /// Lin Channel Configuration
            /// </summary>
            public static readonly string Lin_ConfigType = "Lin_ConfigType";

            /// <summary>
            /// Lin Channel Configuration
            /// </summary>
            public static readonly string Lin_ChannelInfo = "Lin_ChannelInfo";

            /// <summary>
            /// Lin RLIN3 Channel Configuration
            /// </summary>
            public static readonly string Lin3_ChannelConfigType = "Lin3_ChannelConfigType";
        }

        /// <summary>
        /// This is Map Class for MCU to LIN.
        /// </summary>
        public class McuMap
        {
            /// <summary>
            /// MCU Container Name
            /// </summary>
            public static readonly string Mcu = "Mcu";

            /// <summary>
            /// Mcu Clock Setting Config
            /// </summary>
            public static readonly string McuClockSettingConfig = "McuClockSettingConfig";

            /// <summary>
            /// Mcu Lin Clock
            /// </summary>
            public static readonly string McuRLINClk = "McuRLINClk";

            /// <summary>
            /// Mcu Low Speed Peri Clock
            /// </summary>
            public static readonly string McuLowSpeedPeriClk = "McuLowSpeedPeriClk";
        }
    }

    /// <summary>
    /// Outgoing mapping constants.
    /// </summary>
    public class Output
    {
        /// <summary>
        /// Variables which are Pre compile supporting.
        /// </summary>
        public class PreCompileTime
        {
            /// <summary>
            /// Pre compile variable to hold the maximum channel id.
            /// </summary>
            public const string LIN_MAX_CHANNEL_ID = "LIN_MAX_CHANNEL_ID";

            /// <summary>
            /// Pre compile variable to hold INIT Check.
            /// </summary>
            public const string LIN_ALREADY_INIT_DET_CHECK = "LIN_ALREADY_INIT_DET_CHECK";

            /// <summary>
            /// Pre compile variable to hold Major release version.
            /// </summary>
            public const string LIN_AR_RELEASE_MAJOR_VERSION_VALUE = "AR_RELEASE_MAJOR_VERSION_VALUE";

            /// <summary>
            /// Pre compile variable to hold Minor release version.
            /// </summary>
            public const string LIN_AR_RELEASE_MINOR_VERSION_VALUE = "AR_RELEASE_MINOR_VERSION_VALUE";

            /// <summary>
            /// Pre compile variable to hold Revision number.
            /// </summary>
            public const string LIN_AR_RELEASE_REVISION_VERSION_VALUE = "AR_RELEASE_REVISION_VERSION_VALUE";

            /// <summary>
            /// Pre compile variable to hold Software Major version.
            /// </summary>
            public const string LIN_SW_MAJOR_VERSION_VALUE = "SW_MAJOR_VERSION_VALUE";

            /// <summary>
            /// Pre compile variable to hold Software Minor version.
            /// </summary>
            public const string LIN_SW_MINOR_VERSION_VALUE = "SW_MINOR_VERSION_VALUE";

            /// <summary>
            /// Pre compile variable to hold Software Patch version.
            /// </summary>
            public const string LIN_SW_PATCH_VERSION_VALUE = "SW_PATCH_VERSION_VALUE";

            /// <summary>
            /// Pre compile variable to hold Configured Major release version.
            /// </summary>
            public const string LIN_CFG_AR_RELEASE_MAJOR_VERSION = "CFG_AR_RELEASE_MAJOR_VERSION";

            /// <summary>
            /// Pre compile variable to hold Configured Minor release version.
            /// </summary>
            public const string LIN_CFG_AR_RELEASE_MINOR_VERSION = "CFG_AR_RELEASE_MINOR_VERSION";

            /// <summary>
            /// Pre compile variable to hold Configured RLIN Supported or Not.
            /// </summary>
            public const string LIN_RLIN3_SUPPORTED = "LIN_RLIN3_SUPPORTED";

            /// <summary>
            /// Pre compile variable to hold Configured Revision number.
            /// </summary>
            public const string LIN_CFG_AR_RELEASE_REVISION_VERSION = "CFG_AR_RELEASE_REVISION_VERSION";

            /// <summary>
            /// Pre compile variable to hold Configured Software Major version.
            /// </summary>
            public const string LIN_CFG_SW_MAJOR_VERSION = "CFG_SW_MAJOR_VERSION";

            /// <summary>
            /// Pre compile variable to hold Configured Software Minor version.
            /// </summary>
            public const string LIN_CFG_SW_MINOR_VERSION = "CFG_SW_MINOR_VERSION";

            /// <summary>
            /// Pre compile variable to hold Number of configured channels.
            /// </summary>
            public const string LIN_NO_OF_CHANNELS = "LIN_NO_OF_CHANNELS";

            /// <summary>
            /// Pre compile variable for Lin Channel IDs
            /// </summary>
            public const string LIN_CHANNEL = "LIN_CHANNEL";

            /// <summary>
            /// Pre compile variable for Lin Channel IDs
            /// </summary>
            public const string LIN_CHANNELx = "LIN_CHANNELx";

            /// <summary>
            /// Pre compile variable for Lin Channel IDs as "LIN_CHANNELn_MUXm"
            /// </summary>
            public const string LIN_CHANNELn_MUXm = "LIN_CHANNELn_MUXm";

            /// <summary>
            /// Pre compile variable for Lin Channel IDs.
            /// </summary>
            public const string LIN_CHANNELx_CONFIGURED = "LIN_CHANNELx_CONFIGURED";

            /// <summary>
            /// Pre compile variable for Lin Critical Section
            /// </summary>
            public const string LIN_CRITICAL_SECTION_PROTECTION = "LIN_CRITICAL_SECTION_PROTECTION";

            /// <summary>
            /// Pre compile variable to hold Dev Error Detection Handling.
            /// </summary>
            public const string LIN_DEV_ERROR_DETECT = "LIN_DEV_ERROR_DETECT";

            /// <summary>
            /// Pre compile variable for Lin Interrupt Mux Support
            /// </summary>
            public const string LIN_INTERRUPT_MUX_SUPPORT = "LIN_INTERRUPT_MUX_SUPPORT";

            /// <summary>
            /// Pre compile variable to hold Instance Id.
            /// </summary>
            public const string LIN_INSTANCE_ID_VALUE = "LIN_INSTANCE_ID_VALUE";

            /// <summary>
            /// Pre compile variable to hold AUTOSAR version.
            /// </summary>
            public const string LIN_AUTOSAR_VERSION = "LIN_AUTOSAR_VERSION";

            /// <summary>
            /// Pre compile variable to hold Module Id.
            /// </summary>
            public const string LIN_MODULE_ID_VALUE = "MODULE_ID_VALUE";

            /// <summary>
            /// Pre compile variable to hold Vendor Id.
            /// </summary>
            public const string LIN_VENDOR_ID_VALUE = "VENDOR_ID_VALUE";

            /// <summary>
            /// Pre compile variable for Version Check ExternalModules
            /// </summary>
            public const string LIN_VERSION_CHECK_EXT_MODULES = "LIN_VERSION_CHECK_EXT_MODULES";

            /// <summary>
            /// Pre compile variable for Version Info Api
            /// </summary>
            public const string LIN_VERSION_INFO_API = "LIN_VERSION_INFO_API";

            /// <summary>
            /// Pre compile variable for Wakeup Support
            /// </summary>
            public const string LIN_WAKEUP_SUPPORT = "LIN_WAKEUP_SUPPORT";

            /// <summary>
            /// Pre compile variable for Lin Isr Category
            /// </summary>
            public const string LIN_ISR_CATEGORY_2 = "LIN_ISR_CATEGORY_2";

            /// <summary>
            /// Pre compile variable for Lin Inconsistent Interrupt Detection 
            /// </summary>
            public const string LIN_INTERRUPT_CONSISTENCY_CHECK = "LIN_INTERRUPT_CONSISTENCY_CHECK";

            /// <summary>
            /// Pre compile variable for Lin Timeout Duration 
            /// </summary>
            public const string LIN_TIMEOUT_DURATION = "LIN_TIMEOUT_DURATION";

            /// <summary>
            /// Pre compile variable for Error Inconsistent Interrupt Status.
            /// </summary>
            public const string LIN_E_INT_INCONSISTENT = "LIN_E_INT_INCONSISTENT";

            /// <summary>
            /// Pre compile variable for Error Time-Out Detect Failure.
            /// </summary>
            public const string LIN_E_TIMEOUT_FAILURE = "LIN_E_TIMEOUT_FAILURE";

            /// <summary>
            /// Pre compile variable for Error Time-Out Detect.
            /// </summary>
            public const string LIN_E_TIMEOUT = "LIN_E_TIMEOUT";

            /// <summary> Prefix of Lin Channel Configurations. </summary>
            public static readonly string LinConf_LinChannel = "LinConf_LinChannel_";

            /// <summary>
            /// Prefix for Lin Configured Channel
            /// </summary>
            public static readonly string LinConf_LinChannel_LinChannelx = "LinConf_LinChannel_LinChannelx";

            /// <summary>
            /// Lin Configuration 
            /// </summary>
            public static readonly string LinGlobalConfigx = "LinGlobalConfigx";

            /// <summary> Prefix of Lin Global Channel Config1 </summary>
            public static readonly string LinConf_LinGlobalConfig = "LinConf_LinGlobalConfig_";
        }

        /// <summary>
        /// Variables which are post build supporting.
        /// </summary>
        public class PostBuildTime
        {
            /// <summary>
            /// Variable to hold AUTOSAR Major Version.
            /// </summary>
            public const string LIN_PBCFG_C_AR_RELEASE_MAJOR_VERSION = "PBCFG_C_AR_RELEASE_MAJOR_VERSION";

            /// <summary>
            /// Variable to hold AUTOSAR Minor Version.
            /// </summary>
            public const string LIN_PBCFG_C_AR_RELEASE_MINOR_VERSION = "PBCFG_C_AR_RELEASE_MINOR_VERSION";

            /// <summary>
            /// Variable to hold AUTOSAR Revision Number.
            /// </summary>
            public const string LIN_PBCFG_C_AR_RELEASE_REVISION_VERSION = "PBCFG_C_AR_RELEASE_REVISION_VERSION";

            /// <summary>
            /// Variable to hold SW Major Version.
            /// </summary>
            public const string LIN_PBCFG_C_SW_MAJOR_VERSION = "PBCFG_C_SW_MAJOR_VERSION";

            /// <summary>
            /// Variable to hold SW minor Version.
            /// </summary>
            public const string LIN_PBCFG_C_SW_MINOR_VERSION = "PBCFG_C_SW_MINOR_VERSION";

            /// <summary>
            /// Symbolic Name for DBTOC Data Unspecified
            /// </summary>
            public const string DBTOC_DATA_UNSPECIFIED = "DBTOC_DATA_UNSPECIFIED";

            /// <summary>
            /// Symbolic Name for Configuration Data Unspecified
            /// </summary>
            public const string CONFIG_DATA_UNSPECIFIED = "CONFIG_DATA_UNSPECIFIED";

            /// <summary>
            /// structure variable to store pFirstChannel parameters.
            /// </summary>
            public static readonly string pFirstChannel = "pFirstChannel";

            /// <summary>
            /// pointer to hold the first channel Frame variables.
            /// </summary>
            public static readonly string pFrameVariables = "pFrameVariables";

            /// <summary>
            /// Variable to hold RIN instances base address values.
            /// </summary>
            public static readonly string pLn3ChanlBaseAddress = "pLn3ChanlBaseAddress";

            /// <summary>
            /// Variable to hold RLIN3 Props configuration.
            /// </summary>
            public static readonly string pRLIN3Properties = "pRLIN3Properties";

            /// <summary>
            /// Variable to hold RLIN3 Tx Interrupt Register.
            /// </summary>
            public static readonly string pLin3IntTxEicReg = "pLin3IntTxEicReg";

            /// <summary>
            /// Variable to hold RLIN3 Rx Interrupt Register.
            /// </summary>
            public static readonly string pLin3IntRxEicReg = "pLin3IntRxEicReg";

            /// <summary>
            /// Variable to hold RLIN3 Status Interrupt Register.
            /// </summary>
            public static readonly string pLin3IntStEicReg = "pLin3IntStEicReg";

            /// <summary>
            /// Variable to hold RLIN3 Mux Interrupt Address.
            /// </summary>
            public static readonly string pLin3IntMuxAddress = "pLin3IntMuxAddress";

            /// <summary>
            /// Variable to hold RLIN3 Mux Byte Number.
            /// </summary>
            public static readonly string ucLin3IntMuxNumber = "ucLin3IntMuxNumber";

            /// <summary>
            /// Variable to hold RLIN3 Mux Byte Value.
            /// </summary>
            public static readonly string ucLin3IntMuxValue = "ucLin3IntMuxValue";

            /// <summary>
            /// Variable to hold RLIN3 Module Register Offset.
            /// </summary>
            public static readonly string ucModReg = "ucModReg";

            /// <summary>
            /// Variable to hold Lin Channels's RLIN3 Properties Index.
            /// </summary>
            public static readonly string ucPropertiesIndex = "ucPropertiesIndex";

            /// <summary>
            /// Variable to hold RLIN3 Break Field Width.
            /// </summary>
            public static readonly string ucRLINBreakfieldwidth = "ucRLINBreakfieldwidth";

            /// <summary>
            /// Variable to hold RLIN3 Inter Byte Space Time.
            /// </summary>
            public static readonly string ucRLINInterbytespace = "ucRLINInterbytespace";

            /// <summary>
            /// Variable to hold RLIN3 Wakeup Source Id.
            /// </summary>
            public static readonly string ucWakeupSourceId = "ucWakeupSourceId";

            /// <summary>
            /// Variable to hold DBToC starting address.
            /// </summary>
            public static readonly string ulStartOfDbToc = "ulStartOfDbToc";

            /// <summary>
            /// Variable to hold RLIN3 Spec Selection.
            /// </summary>
            public static readonly string blLinSpec_Select = "blLinSpec_Select";

            /// <summary>
            /// Variable to hold RLIN3 Baud Rate.
            /// </summary>
            public static readonly string ucBaudRate = "ucBaudRate";

            /// <summary>
            /// Variable to hold RLIN3 Prescaler Clk Select.
            /// </summary>
            public static readonly string ucPrescalerClk_Select = "ucPrescalerClk_Select";

            /// <summary>
            /// Variable to hold RLIN3 Bit Sampling.
            /// </summary>
            public static readonly string ucBitSamples = "ucBitSamples";

            /// <summary>
            /// Variable to hold RLIN3 Wakeup Support.
            /// </summary>
            public static readonly string blWakeupSupport = "blWakeupSupport";

            /// <summary>
            /// Enum Variable to hold RLIN3 Channel Configuration.
            /// </summary>
            public static readonly string Lin_GaaChannelConfig = "Lin_GaaChannelConfig";

            /// <summary>
            /// Enum Variable to hold RLIN3 Channel RAM Data.
            /// </summary>
            public static readonly string Lin_GaaChannelRamData = "Lin_GaaChannelRamData";

            /// <summary>
            /// Enum Variable to hold RLIN3 Configuration.
            /// </summary>
            public static readonly string Lin_GaaConfiguration = "Lin_GaaConfiguration";

            /// <summary>
            /// Enum Variable to hold RLIN3 Properties.
            /// </summary>
            public static readonly string Lin_GaaRLIN3Properties = "Lin_GaaRLIN3Properties";
        }
    }
}
