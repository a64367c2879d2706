namespace Elmerex.Generator.EthU2x.Properties {
    /// <summary>
    ///   Resource の強く型指定されたクラス。検索、メンバアクセスなどを行います。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイル (この場合は Resources.resx)
    // を編集し、プロジェクトから再度 ResGen を実行します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elmerex.Generator.EthU2x.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべてのリソース検索に対し、この強く型指定されたリソース クラスを使用して
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string CodingRule_Cfg_U2x {
            get {
                return ResourceManager.GetString("CodingRule_Cfg_U2x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string CodingRule_PBcfg_U2x {
            get {
                return ResourceManager.GetString("CodingRule_PBcfg_U2x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string CONFIG_TYPE {
            get {
                return ResourceManager.GetString("CONFIG_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string CONFIGURATION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CONFIGURATION_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string CONFIGURATION_SET_HANDLES_NAME {
            get {
                return ResourceManager.GetString("CONFIGURATION_SET_HANDLES_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string CTRL_CONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CTRL_CONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string CTRL_PRIORITY_CONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CTRL_PRIORITY_CONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR088001 {
            get {
                return ResourceManager.GetString("ERR088001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR088003 {
            get {
                return ResourceManager.GetString("ERR088003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR088003_2 {
            get {
                return ResourceManager.GetString("ERR088003_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR088004 {
            get {
                return ResourceManager.GetString("ERR088004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR088011 {
            get {
                return ResourceManager.GetString("ERR088011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR088017 {
            get {
                return ResourceManager.GetString("ERR088017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR088018 {
            get {
                return ResourceManager.GetString("ERR088018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR088020 {
            get {
                return ResourceManager.GetString("ERR088020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR088021 {
            get {
                return ResourceManager.GetString("ERR088021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR088022 {
            get {
                return ResourceManager.GetString("ERR088022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR088025 {
            get {
                return ResourceManager.GetString("ERR088025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR0880xx {
            get {
                return ResourceManager.GetString("ERR0880xx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string Eth_GaaConfiguration_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Eth_GaaConfiguration_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string Eth_GaaCtrlConfig_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Eth_GaaCtrlConfig_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string Eth_GaaCtrlPriorityTable0_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Eth_GaaCtrlPriorityTable0_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string Eth_GaaCtrlPriorityTable1_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Eth_GaaCtrlPriorityTable1_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string Eth_GaaRxQueueConfig0_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Eth_GaaRxQueueConfig0_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string Eth_GaaRxQueueConfig1_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Eth_GaaRxQueueConfig1_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string Eth_GaaTxQueueConfig_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Eth_GaaTxQueueConfig_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string Eth_GaaTxQueueConfig0_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Eth_GaaTxQueueConfig0_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string Eth_GaaTxQueueConfig1_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Eth_GaaTxQueueConfig1_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string Eth_GaaUnitConfig_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Eth_GaaUnitConfig_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string Eth_Init_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Eth_Init_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string EthConf_EthConfigSet_EthConfigSet_PRE_COMMENT {
            get {
                return ResourceManager.GetString("EthConf_EthConfigSet_EthConfigSet_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IMPLEMENT_EXCEPTION {
            get {
                return ResourceManager.GetString("IMPLEMENT_EXCEPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IncludeEthMemMap {
            get {
                return ResourceManager.GetString("IncludeEthMemMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IncludeSection {
            get {
                return ResourceManager.GetString("IncludeSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string MEMMAP_FILE {
            get {
                return ResourceManager.GetString("MEMMAP_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string MICROFAMILY_NAME {
            get {
                return ResourceManager.GetString("MICROFAMILY_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string MODULE_ID {
            get {
                return ResourceManager.GetString("MODULE_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string MODULE_NAME {
            get {
                return ResourceManager.GetString("MODULE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string MODULE_REQUIRED {
            get {
                return ResourceManager.GetString("MODULE_REQUIRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string PostBuildComment {
            get {
                return ResourceManager.GetString("PostBuildComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string PostCommentMacro {
            get {
                return ResourceManager.GetString("PostCommentMacro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string PreCommentMacro {
            get {
                return ResourceManager.GetString("PreCommentMacro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string PreCompileComment {
            get {
                return ResourceManager.GetString("PreCompileComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string PRIORITY_MAPPING_TYPE {
            get {
                return ResourceManager.GetString("PRIORITY_MAPPING_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string PROJECT_TITLE {
            get {
                return ResourceManager.GetString("PROJECT_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string QUEUE_SHAPER_TYPE {
            get {
                return ResourceManager.GetString("QUEUE_SHAPER_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string RX_QUEUE_CONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("RX_QUEUE_CONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string RX_QUEUE_TYPE {
            get {
                return ResourceManager.GetString("RX_QUEUE_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string TX_QUEUE_CONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("TX_QUEUE_CONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string TX_QUEUE_TYPE {
            get {
                return ResourceManager.GetString("TX_QUEUE_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string UNIT_CONFIG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("UNIT_CONFIG_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string UNIT_CONFIG_TYPE {
            get {
                return ResourceManager.GetString("UNIT_CONFIG_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string VersionCheck {
            get {
                return ResourceManager.GetString("VersionCheck", resourceCulture);
            }
        }
    }
}
