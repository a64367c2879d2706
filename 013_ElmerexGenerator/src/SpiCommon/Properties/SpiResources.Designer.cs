namespace Elmerex.Generator.SpiCommon.Properties {
    /// <summary>
    ///   タイプ付けされた、ローカライズ文字列などを検索するためのリソースクラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder によって自動生成されました
    // (これは ResGen または Visual Studio のようなツールを使用します)。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SpiResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SpiResources() {
        }

        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elmerex.Generator.SpiU2x.SpiResources", typeof(SpiResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AUTOSAR_RELEASE_VERSION {
            get {
                return ResourceManager.GetString("AUTOSAR_RELEASE_VERSION", resourceCulture);
            }
        }
        
        internal static string AUTOSAR_VERSION {
            get {
                return ResourceManager.GetString("AUTOSAR_VERSION", resourceCulture);
            }
        }
        
        internal static string CFG_FILE_DESCRIPTION {
            get {
                return ResourceManager.GetString("CFG_FILE_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string COPY_RIGHT {
            get {
                return ResourceManager.GetString("COPY_RIGHT", resourceCulture);
            }
        }
        
        internal static string END_QAC {
            get {
                return ResourceManager.GetString("END_QAC", resourceCulture);
            }
        }
        
        internal static string ERR083003_1 {
            get {
                return ResourceManager.GetString("ERR083003_1", resourceCulture);
            }
        }
        
        internal static string ERR083003_2 {
            get {
                return ResourceManager.GetString("ERR083003_2", resourceCulture);
            }
        }
        
        internal static string ERR083005 {
            get {
                return ResourceManager.GetString("ERR083005", resourceCulture);
            }
        }
        
        internal static string ERR083006 {
            get {
                return ResourceManager.GetString("ERR083006", resourceCulture);
            }
        }
        
        internal static string ERR083007 {
            get {
                return ResourceManager.GetString("ERR083007", resourceCulture);
            }
        }
        
        internal static string ERR083008 {
            get {
                return ResourceManager.GetString("ERR083008", resourceCulture);
            }
        }
        
        internal static string ERR083009 {
            get {
                return ResourceManager.GetString("ERR083009", resourceCulture);
            }
        }
        
        internal static string ERR083010 {
            get {
                return ResourceManager.GetString("ERR083010", resourceCulture);
            }
        }
        
        internal static string ERR083012 {
            get {
                return ResourceManager.GetString("ERR083012", resourceCulture);
            }
        }
        
        internal static string ERR083013 {
            get {
                return ResourceManager.GetString("ERR083013", resourceCulture);
            }
        }
        
        internal static string ERR083014 {
            get {
                return ResourceManager.GetString("ERR083014", resourceCulture);
            }
        }
        
        internal static string ERR083015 {
            get {
                return ResourceManager.GetString("ERR083015", resourceCulture);
            }
        }
        
        internal static string ERR083017 {
            get {
                return ResourceManager.GetString("ERR083017", resourceCulture);
            }
        }
        
        internal static string ERR083017_1 {
            get {
                return ResourceManager.GetString("ERR083017_1", resourceCulture);
            }
        }
        
        internal static string ERR083017_2 {
            get {
                return ResourceManager.GetString("ERR083017_2", resourceCulture);
            }
        }
        
        internal static string ERR083018 {
            get {
                return ResourceManager.GetString("ERR083018", resourceCulture);
            }
        }
        
        internal static string ERR083020 {
            get {
                return ResourceManager.GetString("ERR083020", resourceCulture);
            }
        }
        
        internal static string ERR083021 {
            get {
                return ResourceManager.GetString("ERR083021", resourceCulture);
            }
        }
        
        internal static string ERR083025 {
            get {
                return ResourceManager.GetString("ERR083025", resourceCulture);
            }
        }
        
        internal static string ERR083026 {
            get {
                return ResourceManager.GetString("ERR083026", resourceCulture);
            }
        }
        
        internal static string ERR083029 {
            get {
                return ResourceManager.GetString("ERR083029", resourceCulture);
            }
        }
        
        internal static string ERR083030 {
            get {
                return ResourceManager.GetString("ERR083030", resourceCulture);
            }
        }
        
        internal static string ERR083035 {
            get {
                return ResourceManager.GetString("ERR083035", resourceCulture);
            }
        }
        
        internal static string ERR083036 {
            get {
                return ResourceManager.GetString("ERR083036", resourceCulture);
            }
        }
        
        internal static string ERR083037 {
            get {
                return ResourceManager.GetString("ERR083037", resourceCulture);
            }
        }
        
        internal static string ERR083038 {
            get {
                return ResourceManager.GetString("ERR083038", resourceCulture);
            }
        }
        
        internal static string ERR083043 {
            get {
                return ResourceManager.GetString("ERR083043", resourceCulture);
            }
        }
        
        internal static string ERR083044 {
            get {
                return ResourceManager.GetString("ERR083044", resourceCulture);
            }
        }
        
        internal static string ERR083046 {
            get {
                return ResourceManager.GetString("ERR083046", resourceCulture);
            }
        }
        
        internal static string ERR083047 {
            get {
                return ResourceManager.GetString("ERR083047", resourceCulture);
            }
        }
        
        internal static string ERR083048 {
            get {
                return ResourceManager.GetString("ERR083048", resourceCulture);
            }
        }
        
        internal static string ERR083049 {
            get {
                return ResourceManager.GetString("ERR083049", resourceCulture);
            }
        }
        
        internal static string ERR083050 {
            get {
                return ResourceManager.GetString("ERR083050", resourceCulture);
            }
        }
        
        internal static string ERR083090 {
            get {
                return ResourceManager.GetString("ERR083090", resourceCulture);
            }
        }
        
        internal static string ERR083091 {
            get {
                return ResourceManager.GetString("ERR083091", resourceCulture);
            }
        }
        
        internal static string ERR083091_1 {
            get {
                return ResourceManager.GetString("ERR083091_1", resourceCulture);
            }
        }
        
        internal static string ERR083092 {
            get {
                return ResourceManager.GetString("ERR083092", resourceCulture);
            }
        }
        
        internal static string ERR083096 {
            get {
                return ResourceManager.GetString("ERR083096", resourceCulture);
            }
        }
        
        internal static string ERR083097 {
            get {
                return ResourceManager.GetString("ERR083097", resourceCulture);
            }
        }
        
        internal static string ERR083099 {
            get {
                return ResourceManager.GetString("ERR083099", resourceCulture);
            }
        }
        
        internal static string ERR083100 {
            get {
                return ResourceManager.GetString("ERR083100", resourceCulture);
            }
        }
        
        internal static string ERR083101 {
            get {
                return ResourceManager.GetString("ERR083101", resourceCulture);
            }
        }
        
        internal static string ERR083102 {
            get {
                return ResourceManager.GetString("ERR083102", resourceCulture);
            }
        }
        
        internal static string ERR083103 {
            get {
                return ResourceManager.GetString("ERR083103", resourceCulture);
            }
        }
        
        internal static string ERR083104 {
            get {
                return ResourceManager.GetString("ERR083104", resourceCulture);
            }
        }
        
        internal static string ERR083105 {
            get {
                return ResourceManager.GetString("ERR083105", resourceCulture);
            }
        }
        
        internal static string ERR083107 {
            get {
                return ResourceManager.GetString("ERR083107", resourceCulture);
            }
        }
        
        internal static string ERR083108 {
            get {
                return ResourceManager.GetString("ERR083108", resourceCulture);
            }
        }
        
        internal static string ERR083109 {
            get {
                return ResourceManager.GetString("ERR083109", resourceCulture);
            }
        }
        
        internal static string ERR083110 {
            get {
                return ResourceManager.GetString("ERR083110", resourceCulture);
            }
        }
        
        internal static string ERR083161 {
            get {
                return ResourceManager.GetString("ERR083161", resourceCulture);
            }
        }
        
        internal static string ERR083162 {
            get {
                return ResourceManager.GetString("ERR083162", resourceCulture);
            }
        }
        
        internal static string ERR083163 {
            get {
                return ResourceManager.GetString("ERR083163", resourceCulture);
            }
        }
        
        internal static string ERR083169 {
            get {
                return ResourceManager.GetString("ERR083169", resourceCulture);
            }
        }
        
        internal static string ERR083170 {
            get {
                return ResourceManager.GetString("ERR083170", resourceCulture);
            }
        }
        
        internal static string ERR083171 {
            get {
                return ResourceManager.GetString("ERR083171", resourceCulture);
            }
        }
        
        internal static string ERR083172 {
            get {
                return ResourceManager.GetString("ERR083172", resourceCulture);
            }
        }
        
        internal static string ERR083172_1 {
            get {
                return ResourceManager.GetString("ERR083172_1", resourceCulture);
            }
        }
        
        internal static string ERR083173 {
            get {
                return ResourceManager.GetString("ERR083173", resourceCulture);
            }
        }
        
        internal static string ERR083174 {
            get {
                return ResourceManager.GetString("ERR083174", resourceCulture);
            }
        }
        
        internal static string ERR083175 {
            get {
                return ResourceManager.GetString("ERR083175", resourceCulture);
            }
        }
        
        internal static string ERR083176 {
            get {
                return ResourceManager.GetString("ERR083176", resourceCulture);
            }
        }
        
        internal static string ERR083177 {
            get {
                return ResourceManager.GetString("ERR083177", resourceCulture);
            }
        }
        
        internal static string ERR083178 {
            get {
                return ResourceManager.GetString("ERR083178", resourceCulture);
            }
        }
        
        internal static string ERR083179 {
            get {
                return ResourceManager.GetString("ERR083179", resourceCulture);
            }
        }
        
        internal static string ERR083180 {
            get {
                return ResourceManager.GetString("ERR083180", resourceCulture);
            }
        }
        
        internal static string ERR083180_1 {
            get {
                return ResourceManager.GetString("ERR083180_1", resourceCulture);
            }
        }
        
        internal static string ERR083181 {
            get {
                return ResourceManager.GetString("ERR083181", resourceCulture);
            }
        }
        
        internal static string ERR083182 {
            get {
                return ResourceManager.GetString("ERR083182", resourceCulture);
            }
        }
        
        internal static string ERR083183 {
            get {
                return ResourceManager.GetString("ERR083183", resourceCulture);
            }
        }
        
        internal static string ERR083184 {
            get {
                return ResourceManager.GetString("ERR083184", resourceCulture);
            }
        }
        
        internal static string ERR083185 {
            get {
                return ResourceManager.GetString("ERR083185", resourceCulture);
            }
        }
        
        internal static string ERR083187 {
            get {
                return ResourceManager.GetString("ERR083187", resourceCulture);
            }
        }
        
        internal static string ERR083188 {
            get {
                return ResourceManager.GetString("ERR083188", resourceCulture);
            }
        }
        
        internal static string ERR083189 {
            get {
                return ResourceManager.GetString("ERR083189", resourceCulture);
            }
        }
        
        internal static string ERR083190 {
            get {
                return ResourceManager.GetString("ERR083190", resourceCulture);
            }
        }
        
        internal static string ERR083191 {
            get {
                return ResourceManager.GetString("ERR083191", resourceCulture);
            }
        }
        
        internal static string INF083001 {
            get {
                return ResourceManager.GetString("INF083001", resourceCulture);
            }
        }
        
        internal static string INF083002 {
            get {
                return ResourceManager.GetString("INF083002", resourceCulture);
            }
        }
        
        internal static string INF083003 {
            get {
                return ResourceManager.GetString("INF083003", resourceCulture);
            }
        }
        
        internal static string INF083004 {
            get {
                return ResourceManager.GetString("INF083004", resourceCulture);
            }
        }
        
        internal static string INF083005 {
            get {
                return ResourceManager.GetString("INF083005", resourceCulture);
            }
        }
        
        internal static string INF083006 {
            get {
                return ResourceManager.GetString("INF083006", resourceCulture);
            }
        }
        
        internal static string LCFG_FILE_DESCRIPTION {
            get {
                return ResourceManager.GetString("LCFG_FILE_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string LCFG_INCLUDE {
            get {
                return ResourceManager.GetString("LCFG_INCLUDE", resourceCulture);
            }
        }
        
        internal static string LCfgInclude {
            get {
                return ResourceManager.GetString("LCfgInclude", resourceCulture);
            }
        }
        
        internal static string LOG_OPTION {
            get {
                return ResourceManager.GetString("LOG_OPTION", resourceCulture);
            }
        }
        
        internal static string macroMaxClkDiv {
            get {
                return ResourceManager.GetString("macroMaxClkDiv", resourceCulture);
            }
        }
        
        internal static string MEMORY_MAP {
            get {
                return ResourceManager.GetString("MEMORY_MAP", resourceCulture);
            }
        }
        
        internal static string MICROFAMILY_NAME {
            get {
                return ResourceManager.GetString("MICROFAMILY_NAME", resourceCulture);
            }
        }
        
        internal static string MISRA_BEGIN {
            get {
                return ResourceManager.GetString("MISRA_BEGIN", resourceCulture);
            }
        }
        
        internal static string MISRA_END {
            get {
                return ResourceManager.GetString("MISRA_END", resourceCulture);
            }
        }
        
        internal static string MISRA_PREFIX {
            get {
                return ResourceManager.GetString("MISRA_PREFIX", resourceCulture);
            }
        }
        
        internal static string MISRACRule {
            get {
                return ResourceManager.GetString("MISRACRule", resourceCulture);
            }
        }
        
        internal static string MODULE_ID {
            get {
                return ResourceManager.GetString("MODULE_ID", resourceCulture);
            }
        }
        
        internal static string MODULE_NAME {
            get {
                return ResourceManager.GetString("MODULE_NAME", resourceCulture);
            }
        }
        
        internal static string MODULE_REQUIRED {
            get {
                return ResourceManager.GetString("MODULE_REQUIRED", resourceCulture);
            }
        }
        
        internal static string PB_INCLUDE_Dri1 {
            get {
                return ResourceManager.GetString("PB_INCLUDE_Dri1", resourceCulture);
            }
        }
        
        internal static string PB_INCLUDE_Dri2 {
            get {
                return ResourceManager.GetString("PB_INCLUDE_Dri2", resourceCulture);
            }
        }
        
        internal static string PBCFG_FILE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PBCFG_FILE_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string PbInclude_Dri1 {
            get {
                return ResourceManager.GetString("PbInclude_Dri1", resourceCulture);
            }
        }
        
        internal static string PbInclude_Dri2 {
            get {
                return ResourceManager.GetString("PbInclude_Dri2", resourceCulture);
            }
        }
        
        internal static string PbInclude_Ram {
            get {
                return ResourceManager.GetString("PbInclude_Ram", resourceCulture);
            }
        }
        
        internal static string PbInclude_Spi {
            get {
                return ResourceManager.GetString("PbInclude_Spi", resourceCulture);
            }
        }
        
        internal static string PROJECT_TITLE {
            get {
                return ResourceManager.GetString("PROJECT_TITLE", resourceCulture);
            }
        }
        
        internal static string QAC_BEGIN {
            get {
                return ResourceManager.GetString("QAC_BEGIN", resourceCulture);
            }
        }
        
        internal static string QAC_END {
            get {
                return ResourceManager.GetString("QAC_END", resourceCulture);
            }
        }
        
        internal static string QAC_PREFIX {
            get {
                return ResourceManager.GetString("QAC_PREFIX", resourceCulture);
            }
        }
        
        internal static string SPI_ALREADY_INIT_DET_CHECK_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_ALREADY_INIT_DET_CHECK_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_AR_VERSION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_AR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_CANCEL_API_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_CANCEL_API_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_CFG_SW_MAJOR_VERSION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_CFG_SW_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_CHANNEL_BUFFERS_ALLOWED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_CHANNEL_BUFFERS_ALLOWED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_CHANNEL_HANDLE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_CHANNEL_HANDLE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_CONFIGURATION_SET_HANDLE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_CONFIGURATION_SET_HANDLE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_CRITICAL_SECTION_PROTECTION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_CRITICAL_SECTION_PROTECTION_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_CS_VIA_GPIO_CONFIGURED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_CS_VIA_GPIO_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_CSIH_CONFIGURED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_CSIH_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_DATA_CONSISTENCY_CHECK_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_DATA_CONSISTENCY_CHECK_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_DEV_ERROR_DETECT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_DEV_ERROR_DETECT_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_DIRECT_ACCESS_MODE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_DIRECT_ACCESS_MODE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_DMA_CONFIGURED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_DMA_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_E_DATA_TX_TIMEOUT_FAILURE_CONFIGURED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_E_DATA_TX_TIMEOUT_FAILURE_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_E_DATA_TX_TIMEOUT_FAILURE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_E_DATA_TX_TIMEOUT_FAILURE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_E_DMA_ERROR_CONFIGURED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_E_DMA_ERROR_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_E_DMA_ERROR_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_E_DMA_ERROR_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_E_HARDWARE_ERROR_CONFIGURED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_E_HARDWARE_ERROR_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_E_HARDWARE_ERROR_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_E_HARDWARE_ERROR_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_E_INT_INCONSISTENT_CONFIGURED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_E_INT_INCONSISTENT_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_E_INT_INCONSISTENT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_E_INT_INCONSISTENT_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_EBDATA_SIZE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_EBDATA_SIZE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_EXTENDED_DATA_LENGTH_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_EXTENDED_DATA_LENGTH_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_FIXED_BUFFER_MODE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_FIXED_BUFFER_MODE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_FIXED_FIFO_MODE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_FIXED_FIFO_MODE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_FORCE_CANCEL_API_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_FORCE_CANCEL_API_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAACHANNELCONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAACHANNELCONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAACHANNELLIST_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAACHANNELLIST_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAACONFIGURATION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAACONFIGURATION_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAACSIHDEVICECONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAACSIHDEVICECONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAACSIHREGS_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAACSIHREGS_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAACSIHTOHWUNIT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAACSIHTOHWUNIT_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAADMACONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAADMACONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAADMATOHWUNIT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAADMATOHWUNIT_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAAHSPIDEVICECONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAAHSPIDEVICECONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAAHSPIREGS_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAAHSPIREGS_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAAHSPITOHWUNIT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAAHSPITOHWUNIT_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAAHWCONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAAHWCONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAAHWUNITINFO_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAAHWUNITINFO_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAAJOBCONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAAJOBCONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAAJOBLIST_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAAJOBLIST_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAAJOBLISTN0_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAAJOBLISTN0_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAAMSPIDEVICECONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAAMSPIDEVICECONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAAMSPIREGS_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAAMSPIREGS_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAAMSPITOHWUNIT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAAMSPITOHWUNIT_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_GAASEQCONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_GAASEQCONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_HSPI_CONFIGURED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_HSPI_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_HW_STATUS_API_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_HW_STATUS_API_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_HW_UNIT_HANDLES_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_HW_UNIT_HANDLES_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_INSTANCE_ID_VALUE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_INSTANCE_ID_VALUE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_INTERRUPT_CONSISTENCY_CHECK_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_INTERRUPT_CONSISTENCY_CHECK_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_INTERRUPTIBLE_SEQ_ALLOWED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_INTERRUPTIBLE_SEQ_ALLOWED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_ISR_CATEGORY_2_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_ISR_CATEGORY_2_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_ISRS_MACROS_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_ISRS_MACROS_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_JOB_HANDLE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_JOB_HANDLE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_LCFG_C_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_LCFG_C_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_LCFG_C_SW_MAJOR_VERSION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_LCFG_C_SW_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_LEVEL_DELIVERED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_LEVEL_DELIVERED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MACRO_CSIH_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MACRO_CSIH_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MACRO_HSPI_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MACRO_HSPI_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MACRO_MSPI_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MACRO_MSPI_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MAX_CHANNEL_BUFFER_SIZE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MAX_CHANNEL_BUFFER_SIZE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MAX_CHANNEL_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MAX_CHANNEL_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MAX_HSPI_CHANNEL_BUFFER_SIZE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MAX_HSPI_CHANNEL_BUFFER_SIZE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MAX_HWUNIT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MAX_HWUNIT_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MAX_JOB_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MAX_JOB_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MAX_MACRO_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MAX_MACRO_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MAX_QUEUE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MAX_QUEUE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MAX_SEQUENCE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MAX_SEQUENCE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MSPI_CONFIGURED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MSPI_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MSPI_MAX_CHANNEL_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MSPI_MAX_CHANNEL_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_MSPI_NOT_SUPPORT_RX_BUFFER_FULL_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_MSPI_NOT_SUPPORT_RX_BUFFER_FULL_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_PBCFG_C_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_PBCFG_C_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_PBCFG_C_SW_MAJOR_VERSION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_PBCFG_C_SW_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_PERSISTENT_HW_CONFIGURATION_ENABLED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_PERSISTENT_HW_CONFIGURATION_ENABLED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_SEQ_STARTNOTIFICATION_ENABLED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_SEQ_STARTNOTIFICATION_ENABLED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_SEQUENCE_HANDLE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_SEQUENCE_HANDLE_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_SUPPORT_CONCURRENT_ASYNC_TRANSMIT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_SUPPORT_CONCURRENT_ASYNC_TRANSMIT_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_SUPPORT_CONCURRENT_SYNC_TRANSMIT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_SUPPORT_CONCURRENT_SYNC_TRANSMIT_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_SYNC_SEQ_ENDNOTIFICATION_ENABLED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_SYNC_SEQ_ENDNOTIFICATION_ENABLED_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_VERSION_CHECK_EXT_MODULES_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_VERSION_CHECK_EXT_MODULES_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SPI_VERSION_INFO_API_PRE_COMMENT {
            get {
                return ResourceManager.GetString("SPI_VERSION_INFO_API_PRE_COMMENT", resourceCulture);
            }
        }
        
        internal static string SpiLcfgMISRACRule {
            get {
                return ResourceManager.GetString("SpiLcfgMISRACRule", resourceCulture);
            }
        }
        
        internal static string SpiLcfgVerCheck {
            get {
                return ResourceManager.GetString("SpiLcfgVerCheck", resourceCulture);
            }
        }
        
        internal static string SpiPBcfgMISRARule {
            get {
                return ResourceManager.GetString("SpiPBcfgMISRARule", resourceCulture);
            }
        }
        
        internal static string SpiPBcfgMISRARule_E {
            get {
                return ResourceManager.GetString("SpiPBcfgMISRARule_E", resourceCulture);
            }
        }
        
        internal static string SpiPBcfgQACWarns {
            get {
                return ResourceManager.GetString("SpiPBcfgQACWarns", resourceCulture);
            }
        }
        
        internal static string SpiPBcfgVerCheck {
            get {
                return ResourceManager.GetString("SpiPBcfgVerCheck", resourceCulture);
            }
        }
        
        internal static string START_QAC {
            get {
                return ResourceManager.GetString("START_QAC", resourceCulture);
            }
        }
        
        internal static string TOOL_VERSION {
            get {
                return ResourceManager.GetString("TOOL_VERSION", resourceCulture);
            }
        }
        
        internal static string WRN083001 {
            get {
                return ResourceManager.GetString("WRN083001", resourceCulture);
            }
        }
        
        internal static string WRN083002 {
            get {
                return ResourceManager.GetString("WRN083002", resourceCulture);
            }
        }
        
        internal static string WRN083003 {
            get {
                return ResourceManager.GetString("WRN083003", resourceCulture);
            }
        }
        
        internal static string WRN083004 {
            get {
                return ResourceManager.GetString("WRN083004", resourceCulture);
            }
        }
        
        internal static string WRN083006 {
            get {
                return ResourceManager.GetString("WRN083006", resourceCulture);
            }
        }
        
        internal static string WRN083007 {
            get {
                return ResourceManager.GetString("WRN083007", resourceCulture);
            }
        }
        
        internal static string WRN083011 {
            get {
                return ResourceManager.GetString("WRN083011", resourceCulture);
            }
        }
        
        internal static string WRN083012 {
            get {
                return ResourceManager.GetString("WRN083012", resourceCulture);
            }
        }
    }
}
