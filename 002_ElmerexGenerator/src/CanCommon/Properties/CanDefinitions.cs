/*
 * Names the containers, parameters, values and device-file labels that the Can validation reads.
 * Most members copy a constant of Input.CanMap, Input.McuMap or Input.TranslationMap, so the
 * string is defined there and these classes only give it a second name. CanDefValues holds its own
 * literals instead. Because these are const, each value is fixed when the code that uses it is
 * compiled, so a change in Input reaches users only after they are rebuilt.
 */
namespace Elmerex.Generator.CanCommon.Properties
{
    using Elmerex.Generator.CanCommon.Common.MapName;

    /// <summary>
    /// Definition names of the containers that the validation reads.
    /// </summary>
    public static class CanDefContainer
    {
        public const string CAN_CONFIG_SET = Input.CanMap.CanConfigSet;
        public const string CAN_CONTROLLER = Input.CanMap.CanController;
        /// <summary>
        /// CanDefParameters.CAN_GATEWAY_REF takes the same Input.CanMap.CanGatewayRef, so the
        /// container key and the parameter key are one string.
        /// </summary>
        public const string CAN_GATEWAY_REF = Input.CanMap.CanGatewayRef;
        public const string CAN_GENERAL = Input.CanMap.CanGeneral;
        public const string CAN_GLOBAL_CONFIGURATION = Input.CanMap.CanGlobalConfiguration;
        public const string CAN_HARDWARE_OBJECT = Input.CanMap.CanHardwareObject;
        public const string CAN_HW_FILTER = Input.CanMap.CanHwFilter;
        /// <summary>
        /// The Mcu module's name comes from Input.McuMap, not Input.CanMap.
        /// </summary>
        public const string MCU = Input.McuMap.Mcu;
    }

    /// <summary>
    /// Definition names of the parameters and references that the validation reads.
    /// </summary>
    public static class CanDefParameters
    {
        public const string CAN_CLOCK_SOURCE_SELECT = Input.CanMap.CanClockSourceSelect;
        public const string CAN_CONTROLLER_ID_OFFSET = Input.CanMap.CanControllerIdOffset;
        /// <summary>
        /// Each clock constant has an _IMMEDIATE_VALUE partner, which takes the Input.CanMap member
        /// of the same name with ImmediateValue appended.
        /// </summary>
        public const string CAN_CONTROLLER_MAIN_CLOCK = Input.CanMap.CanControllerMainClock;
        public const string CAN_CONTROLLER_MAIN_CLOCK_IMMEDIATE_VALUE = Input.CanMap.CanControllerMainClockImmediateValue;
        public const string CAN_CONTROLLER_PCLK_CLOCK = Input.CanMap.CanControllerPclkClock;
        public const string CAN_CONTROLLER_PCLK_CLOCK_IMMEDIATE_VALUE = Input.CanMap.CanControllerPclkClockImmediateValue;
        public const string CAN_CONTROLLER_PPL_CLOCK = Input.CanMap.CanControllerPplClock;
        public const string CAN_CONTROLLER_PPL_CLOCK_IMMEDIATE_VALUE = Input.CanMap.CanControllerPplClockImmediateValue;
        public const string CAN_CONTROLLER_REF = Input.CanMap.CanControllerRef;
        /// <summary>
        /// Unlike the paired constants around it, this name carries no clock name.
        /// </summary>
        public const string CAN_ENABLE_CLK_IMMEDIATE_VALUE = Input.CanMap.CanEnableClkImmediateValue;
        public const string CAN_GATEWAY_COPY_OBJECT_REF = Input.CanMap.CanGatewayCopyObjectRef;
        public const string CAN_GATEWAY_REF = Input.CanMap.CanGatewayRef;
        public const string CAN_GATEWAY_SOURCE_CONTROLLERREF = Input.CanMap.CanGatewaySourceControllerRef;
        public const string CAN_MAIN_FUNCTION_RW_PERIOD_REF = Input.CanMap.CanMainFunctionRWPeriodRef;
        public const string CAN_OBJECT_TYPE = Input.CanMap.CanObjectType;
        public const string CAN_TX_PROCESSING = Input.CanMap.CanTxProcessing;
    }

    /// <summary>
    /// Parameter values that the validation compares with.
    /// </summary>
    public static class CanDefValues
    {
        /// <summary>
        /// These values are written as literals, unlike the members above, so they change here
        /// rather than in Input.
        /// </summary>
        public const string CLKC = "CLKC";
        public const string CLK_XINCAN = "CLK_XINCAN";
        public const string GATEWAY = "GATEWAY";
        public const string POLLING = "POLLING";
        public const string TRANSMIT = "TRANSMIT";
    }

    /// <summary>
    /// Device-file labels whose values name the Mcu clock parameters.
    /// </summary>
    public static class CanDefMacro
    {
        /// <summary>
        /// These are taken from Input.TranslationMap, with one label for each of the PCLK, PPL and
        /// RCAN clocks.
        /// </summary>
        public const string MACRO_CAN_MCU_PCLK_CLOCK = Input.TranslationMap.ELMEREX_CANMCUPCLKCLOCK;
        public const string MACRO_CAN_MCU_PPL_CLOCK = Input.TranslationMap.ELMEREX_CANMCUPPLCLOCK;
        public const string MACRO_CAN_MCU_RCAN_CLOCK = Input.TranslationMap.ELMEREX_CANMCURCANCLOCK;
    }
}
