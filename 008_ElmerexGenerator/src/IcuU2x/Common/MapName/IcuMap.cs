namespace Elmerex.Generator.IcuU2x.Common.MapName
{
    /// <summary>
    /// The Map of Icu Module
    /// </summary>
    public class IcuMap
    {
        /// <summary>
        /// The icu maximum channel
        /// </summary>
        public static readonly string IcuMaxChannel = "IcuMaxChannel";

        /// <summary>
        /// The name of IcuPrescalerCk0
        /// </summary>
        public static readonly string IcuPrescalerCk0 = "IcuPrescalerCk0";

        /// <summary>
        /// The name of IcuPrescalerCk1
        /// </summary>
        public static readonly string IcuPrescalerCk1 = "IcuPrescalerCk1";

        /// <summary>
        /// The name of IcuPrescalerCk2
        /// </summary>
        public static readonly string IcuPrescalerCk2 = "IcuPrescalerCk2";

        /// <summary>
        /// The name of IcuPrescalerCk3Pre
        /// </summary>
        public static readonly string IcuPrescalerCk3Pre = "IcuPrescalerCk3Pre";

        /// <summary>
        /// The name of IcuPrescalerCk3BaudRate
        /// </summary>
        public static readonly string IcuPrescalerCk3BaudRate = "IcuPrescalerCk3BaudRate";
    }

    /// <summary>
    /// The Map use for Post build time
    /// </summary>
    public class PostBuildTime
    {
        /// <summary>
        /// The Dbtoc Data unspecified
        /// </summary>
        public static readonly string DbtocDataUnspecified = "DBTOC_DATA_UNSPECIFIED";

        /// <summary>
        /// The Config Data Unspecified
        /// </summary>
        public static readonly string ConfigDataUnspecified = "CONFIG_DATA_UNSPECIFIED";

        /// <summary>
        /// The IcuUnitConfiguration Prescaler
        /// </summary>
        public static readonly string Prescaler = "usPrescaler";

        /// <summary>
        /// The IcuUnitConfiguration IcuUnitType
        /// </summary>
        public static readonly string IcuUnitType = "ucIcuUnitType";

        /// <summary>
        /// The IcuUnitConfiguration Tau Channel Mask
        /// </summary>
        public static readonly string TauChannelMaskValue = "usTAUChannelMaskValue";

        /// <summary>
        /// The IcuUnitConfiguration BaudRate
        /// </summary>
        public static readonly string BaudRate = "ucBaudRate";

        /// <summary>
        /// The IcuUnitConfiguration ConfigurePrescaler
        /// </summary>
        public static readonly string ConfigurePrescaler = "ucConfigurePrescaler";
    }
     
    /// <summary>
    /// Class IcuType
    /// </summary>
    public class IcuType
    {
        /// <summary>
        /// The icu p2Varconfig8 Regspace
        /// </summary>
        public static readonly string IcuP2Varconfig8Regspace = "(P2VAR(uint8, TYPEDEF, ICU_CONFIG_CONST))";
    }

    /// <summary>
    /// Class ParamValue
    /// </summary>
    public class ParamValue
    {
        /// <summary>
        /// The Prescaler Value True
        /// </summary>
        public static readonly string PrescalerTrue = "(uint8)ICU_TRUE";

        /// <summary>
        /// The Prescaler Value False
        /// </summary>
        public static readonly string PrescalerFalse = "(uint8)ICU_FALSE";

        /// <summary>
        /// The icu HW TAUD
        /// </summary>
        public static readonly string IcuHwTaud = "ICU_HW_TAUD";

        /// <summary>
        /// The icu HW TAUJ
        /// </summary>
        public static readonly string IcuHwTauj = "ICU_HW_TAUJ";

        /// <summary>
        /// The te register
        /// </summary>
        public static readonly string TeReg = "TE";

        /// <summary>
        /// The tol register
        /// </summary>
        public static readonly string TolReg = "TOL";
    }

    /// <summary>
    /// Callback memory
    /// </summary>
    public class CallBack
    {
        /// <summary>
        /// The Icu start code cr4 sec
        /// </summary>
        public static readonly string IcuStartSecApplCode = "ICU_START_SEC_APPL_CODE";

        /// <summary>
        /// The Icu stop code cr4 sec
        /// </summary>
        public static readonly string IcuStopSecApplCode = "ICU_STOP_SEC_APPL_CODE";
    }

    /// <summary>
    /// The warning QAC comment
    /// </summary>
    public class Warning
    {
        /// <summary>
        /// The start msg 3132
        /// </summary>
        public static readonly string QacStart3132 = "QAC Warning: START Msg(2:3132)-1";

        /// <summary>
        /// The end msg 3132
        /// </summary>
        public static readonly string QacEnd3132 = "END Msg(2:3132)-1";
    }
}
