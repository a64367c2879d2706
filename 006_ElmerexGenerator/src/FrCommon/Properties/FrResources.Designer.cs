namespace Elmerex.Generator.FrCommon.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FrResources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FrResources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elmerex.Generator.FrU2x.FrResources", typeof(FrResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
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

        public static string AR_DISTINGUDE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("AR_DISTINGUDE_COMMENT", resourceCulture);
            }
        }

        public static string AR_RELEASE_VERSION_Description
        {
            get
            {
                return ResourceManager.GetString("AR_RELEASE_VERSION_Description", resourceCulture);
            }
        }

        public static string CodingRule
        {
            get
            {
                return ResourceManager.GetString("CodingRule", resourceCulture);
            }
        }

        public static string ERR081005_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081005_MSG", resourceCulture);
            }
        }

        public static string ERR081006_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081006_MSG", resourceCulture);
            }
        }

        public static string ERR081007_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081007_MSG", resourceCulture);
            }
        }

        public static string ERR081008_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081008_MSG", resourceCulture);
            }
        }

        public static string ERR081009_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081009_MSG", resourceCulture);
            }
        }

        public static string ERR081010_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081010_MSG", resourceCulture);
            }
        }

        public static string ERR081011_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081011_MSG", resourceCulture);
            }
        }

        public static string ERR081016_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081016_MSG", resourceCulture);
            }
        }

        public static string ERR081017_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081017_MSG", resourceCulture);
            }
        }

        public static string ERR081018_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081018_MSG", resourceCulture);
            }
        }

        public static string ERR081019_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081019_MSG", resourceCulture);
            }
        }

        public static string ERR081020_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081020_MSG", resourceCulture);
            }
        }

        public static string ERR081021_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081021_MSG", resourceCulture);
            }
        }

        public static string ERR081022_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081022_MSG", resourceCulture);
            }
        }

        public static string ERR081023_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081023_MSG", resourceCulture);
            }
        }

        public static string ERR081024_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081024_MSG", resourceCulture);
            }
        }

        public static string ERR081026_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081026_MSG", resourceCulture);
            }
        }

        public static string ERR081027_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081027_MSG", resourceCulture);
            }
        }

        public static string ERR081035_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081035_MSG", resourceCulture);
            }
        }

        public static string ERR081037_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081037_MSG", resourceCulture);
            }
        }

        public static string ERR081038_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081038_MSG", resourceCulture);
            }
        }

        public static string ERR081039_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081039_MSG", resourceCulture);
            }
        }

        public static string ERR081040_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081040_MSG", resourceCulture);
            }
        }

        public static string ERR081041_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081041_MSG", resourceCulture);
            }
        }

        public static string ERR081042_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081042_MSG", resourceCulture);
            }
        }

        public static string ERR081043_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081043_MSG", resourceCulture);
            }
        }

        public static string ERR081044_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081044_MSG", resourceCulture);
            }
        }

        public static string ERR081045_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081045_MSG", resourceCulture);
            }
        }

        public static string ERR081046_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081046_MSG", resourceCulture);
            }
        }

        public static string ERR081049_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081049_MSG", resourceCulture);
            }
        }

        public static string ERR081050_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081050_MSG", resourceCulture);
            }
        }

        public static string ERR081051_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081051_MSG", resourceCulture);
            }
        }

        public static string ERR081052_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081052_MSG", resourceCulture);
            }
        }

        public static string ERR081053_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081053_MSG", resourceCulture);
            }
        }

        public static string ERR081054_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081054_MSG", resourceCulture);
            }
        }

        public static string ERR081055_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081055_MSG", resourceCulture);
            }
        }

        public static string ERR081056_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081056_MSG", resourceCulture);
            }
        }

        public static string ERR081057_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081057_MSG", resourceCulture);
            }
        }

        public static string ERR081058_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081058_MSG", resourceCulture);
            }
        }

        public static string ERR081059_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081059_MSG", resourceCulture);
            }
        }

        public static string ERR081060_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081060_MSG", resourceCulture);
            }
        }

        public static string ERR081061_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081061_MSG", resourceCulture);
            }
        }

        public static string ERR081062_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081062_MSG", resourceCulture);
            }
        }

        public static string ERR081063_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081063_MSG", resourceCulture);
            }
        }

        public static string ERR081064_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081064_MSG", resourceCulture);
            }
        }

        public static string ERR081065_MSG
        {
            get
            {
                return ResourceManager.GetString("ERR081065_MSG", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_BUFFER_RECONFIG_STATUS_COUNT_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_CRITICAL_SECTION_PROTECTION_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_CRITICAL_SECTION_PROTECTION_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_CTRL_TEST_COUNT_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_CTRL_TEST_COUNT_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_DEV_ERROFR_59_ELMEREX_DEV_ERROR_DETECT_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_DEV_ERROFR_59_ELMEREX_DEV_ERROR_DETECT_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_DEV_ERROR_DETECT_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_DEV_ERROR_DETECT_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_DISABLE_LPDU_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_DISABLE_LPDU_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_E_CTRL_TESTRESULT_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_E_CTRL_TESTRESULT_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_ENABLE_INPUT_TX_HANDLER_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_ENABLE_INPUT_TX_HANDLER_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_ENABLE_OUTPUT_RX_FIFO_HANDLER_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_ENABLE_OUTPUT_RX_FIFO_HANDLER_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_ENABLE_OUTPUT_RX_HANDLER_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_ENABLE_OUTPUT_RX_HANDLER_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_ENABLE_USER_REQUEST_INPUT_TRANSFER_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_ENABLE_USER_REQUEST_INPUT_TRANSFER_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_ENABLE_USER_REQUEST_OUTPUT_TRANSFER_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_ENABLE_USER_REQUEST_OUTPUT_TRANSFER_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_FRAME_HEADER_CONFIG_COUNT_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_GDBIT_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_GDBIT_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_GDCYCLE_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_GDCYCLE_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_GDMACRO_TICK_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_GDMACRO_TICK_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_GDNIT_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_GDNIT_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_GDSYMBOL_WINDOW_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_GDSYMBOL_WINDOW_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_INSTANCE_ID_VALUE_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_INSTANCE_ID_VALUE_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_NUM_CTRL_SUPPORTED_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_NUM_CTRL_SUPPORTED_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_PREPARE_LPDU_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_PREPARE_LPDU_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_RECONFIG_LPDU_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_RECONFIG_LPDU_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_RUNTIME_ERROR_DETECT_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_RUNTIME_ERROR_DETECT_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_RX_STRINGENT_CHECK_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_RX_STRINGENT_CHECK_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_RX_STRINGENT_LENGTH_CHECK_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_RX_STRINGENT_LENGTH_CHECK_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_SET_CYCLE_COUNTER_FILTERING_API_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_SET_CYCLE_COUNTER_FILTERING_API_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_VERSION_CHECK_EXT_MODULES_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_VERSION_CHECK_EXT_MODULES_Description", resourceCulture);
            }
        }

        public static string FR_59_ELMEREX_VERSION_INFO_API_Description
        {
            get
            {
                return ResourceManager.GetString("FR_59_ELMEREX_VERSION_INFO_API_Description", resourceCulture);
            }
        }

        public static string Fr_59_ElmerexConf_FrAbsoluteTimer_FrAbsoluteTimer_Description
        {
            get
            {
                return ResourceManager.GetString("Fr_59_ElmerexConf_FrAbsoluteTimer_FrAbsoluteTimer_Description", resourceCulture);
            }
        }

        public static string Fr_59_ElmerexConf_FrController_FrController_Description
        {
            get
            {
                return ResourceManager.GetString("Fr_59_ElmerexConf_FrController_FrController_Description", resourceCulture);
            }
        }

        public static string Fr_FrMultipleConfiguration_Description
        {
            get
            {
                return ResourceManager.GetString("Fr_FrMultipleConfiguration_Description", resourceCulture);
            }
        }

        public static string FrPBFile_Desccription
        {
            get
            {
                return ResourceManager.GetString("FrPBFile_Desccription", resourceCulture);
            }
        }

        public static string FrX2xCfgFileGeneration_Description
        {
            get
            {
                return ResourceManager.GetString("FrX2xCfgFileGeneration_Description", resourceCulture);
            }
        }

        public static string GaaFrameHeaderConfig_Description
        {
            get
            {
                return ResourceManager.GetString("GaaFrameHeaderConfig_Description", resourceCulture);
            }
        }

        public static string INF081001_MSG
        {
            get
            {
                return ResourceManager.GetString("INF081001_MSG", resourceCulture);
            }
        }

        public static string INF081003_MSG
        {
            get
            {
                return ResourceManager.GetString("INF081003_MSG", resourceCulture);
            }
        }

        public static string INF081005_MSG
        {
            get
            {
                return ResourceManager.GetString("INF081005_MSG", resourceCulture);
            }
        }

        public static string INF081006_MSG
        {
            get
            {
                return ResourceManager.GetString("INF081006_MSG", resourceCulture);
            }
        }

        public static string INF081007_MSG
        {
            get
            {
                return ResourceManager.GetString("INF081007_MSG", resourceCulture);
            }
        }

        public static string MEMORY_MAP
        {
            get
            {
                return ResourceManager.GetString("MEMORY_MAP", resourceCulture);
            }
        }

        public static string MISRACRule
        {
            get
            {
                return ResourceManager.GetString("MISRACRule", resourceCulture);
            }
        }

        public static string PRE_FR_59_ELMEREX_E_CTRL_TESTRESULT
        {
            get
            {
                return ResourceManager.GetString("PRE_FR_59_ELMEREX_E_CTRL_TESTRESULT", resourceCulture);
            }
        }

        public static string PRE_FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE
        {
            get
            {
                return ResourceManager.GetString("PRE_FR_59_ELMEREX_E_READ_TIMEOUT_FAILURE", resourceCulture);
            }
        }

        public static string PRE_Fr_59_Elmerex_GaaConfiguration
        {
            get
            {
                return ResourceManager.GetString("PRE_Fr_59_Elmerex_GaaConfiguration", resourceCulture);
            }
        }

        public static string PRE_Fr_59_Elmerex_GaaControllerConfig
        {
            get
            {
                return ResourceManager.GetString("PRE_Fr_59_Elmerex_GaaControllerConfig", resourceCulture);
            }
        }

        public static string PRE_Fr_59_Elmerex_GaaCtrl_00_AbsTimerConfig
        {
            get
            {
                return ResourceManager.GetString("PRE_Fr_59_Elmerex_GaaCtrl_00_AbsTimerConfig", resourceCulture);
            }
        }

        public static string PRE_Fr_59_Elmerex_GaaCtrl_01_AbsTimerConfig
        {
            get
            {
                return ResourceManager.GetString("PRE_Fr_59_Elmerex_GaaCtrl_01_AbsTimerConfig", resourceCulture);
            }
        }

        public static string PRE_Fr_59_Elmerex_GaaCtrlRegSet
        {
            get
            {
                return ResourceManager.GetString("PRE_Fr_59_Elmerex_GaaCtrlRegSet", resourceCulture);
            }
        }

        public static string PRE_Fr_59_Elmerex_GaaCtrlTableConfig
        {
            get
            {
                return ResourceManager.GetString("PRE_Fr_59_Elmerex_GaaCtrlTableConfig", resourceCulture);
            }
        }

        public static string PRE_Fr_59_Elmerex_GaaDemEventId
        {
            get
            {
                return ResourceManager.GetString("PRE_Fr_59_Elmerex_GaaDemEventId", resourceCulture);
            }
        }

        public static string PRE_Fr_59_Elmerex_GaaFrameHeaderConfig
        {
            get
            {
                return ResourceManager.GetString("PRE_Fr_59_Elmerex_GaaFrameHeaderConfig", resourceCulture);
            }
        }

        public static string PRE_Fr_59_Elmerex_GaaLowLevelConfig
        {
            get
            {
                return ResourceManager.GetString("PRE_Fr_59_Elmerex_GaaLowLevelConfig", resourceCulture);
            }
        }

        public static string PRE_Fr_FrMultipleConfiguration
        {
            get
            {
                return ResourceManager.GetString("PRE_Fr_FrMultipleConfiguration", resourceCulture);
            }
        }

        public static string PRE_FRCCSV
        {
            get
            {
                return ResourceManager.GetString("PRE_FRCCSV", resourceCulture);
            }
        }

        public static string PRE_FREIR
        {
            get
            {
                return ResourceManager.GetString("PRE_FREIR", resourceCulture);
            }
        }

        public static string PRE_FRITC
        {
            get
            {
                return ResourceManager.GetString("PRE_FRITC", resourceCulture);
            }
        }

        public static string PRE_FRITS
        {
            get
            {
                return ResourceManager.GetString("PRE_FRITS", resourceCulture);
            }
        }

        public static string PRE_FRLCK
        {
            get
            {
                return ResourceManager.GetString("PRE_FRLCK", resourceCulture);
            }
        }

        public static string PRE_FRMHDS
        {
            get
            {
                return ResourceManager.GetString("PRE_FRMHDS", resourceCulture);
            }
        }

        public static string PRE_FRMRC
        {
            get
            {
                return ResourceManager.GetString("PRE_FRMRC", resourceCulture);
            }
        }

        public static string PRE_FROC
        {
            get
            {
                return ResourceManager.GetString("PRE_FROC", resourceCulture);
            }
        }

        public static string PRE_FRRDDS1
        {
            get
            {
                return ResourceManager.GetString("PRE_FRRDDS1", resourceCulture);
            }
        }

        public static string PRE_FRSUCC1
        {
            get
            {
                return ResourceManager.GetString("PRE_FRSUCC1", resourceCulture);
            }
        }

        public static string PRE_FRT0C
        {
            get
            {
                return ResourceManager.GetString("PRE_FRT0C", resourceCulture);
            }
        }

        public static string PRE_FRT2C
        {
            get
            {
                return ResourceManager.GetString("PRE_FRT2C", resourceCulture);
            }
        }

        public static string PRE_FRWRDS1
        {
            get
            {
                return ResourceManager.GetString("PRE_FRWRDS1", resourceCulture);
            }
        }

        public static string SW_VERSION_Description
        {
            get
            {
                return ResourceManager.GetString("SW_VERSION_Description", resourceCulture);
            }
        }

        public static string VersionCheck
        {
            get
            {
                return ResourceManager.GetString("VersionCheck", resourceCulture);
            }
        }

        public static string WRN081001_MSG
        {
            get
            {
                return ResourceManager.GetString("WRN081001_MSG", resourceCulture);
            }
        }

        public static string WRN081002_MSG
        {
            get
            {
                return ResourceManager.GetString("WRN081002_MSG", resourceCulture);
            }
        }
    }
}
