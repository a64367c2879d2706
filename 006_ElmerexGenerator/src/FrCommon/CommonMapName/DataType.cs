/*
 * Holds the C type and token names the generator writes as text: the base integer types, the
 * AUTOSAR compiler-abstraction tokens such as P2VAR, VAR and CONST, and the Fr_59_Elmerex
 * register-block and configuration type names. Each member is a public const string whose value is
 * its own member name, apart from volatiletype and ConstType. Because they are constants, the
 * values are compiled into each caller.
 */
using System;

namespace Elmerex.Generator.FrCommon.CommonMapName
{
    public class DataType
    {
        public const String uint8 = "uint8";
        public const String uint16 = "uint16";
        public const String uint32 = "uint32";
        public const String REGSPACE = "REGSPACE";
        /// <summary>
        /// A member cannot itself be named volatile or const, since both are C# keywords.
        /// volatiletype and ConstType therefore carry the C words, ConstType in the capitalised
        /// form CONST.
        /// </summary>
        public const String volatiletype = "volatile";

        public const String P2VAR = "P2VAR";
        public const String VAR = "VAR";
        public const String ConstType = "CONST";
        public const String FR_CONST = "FR_CONST";
        public const String FR_CONFIG_DATA = "FR_CONFIG_DATA";
        public const String FR_VAR_NO_INIT = "FR_VAR_NO_INIT";

        /// <summary>
        /// Register-block type names: each has the Fr_59_Elmerex_ prefix and ends in RegType.
        /// </summary>
        public const String Fr_59_Elmerex_DataTransferStatusRegType = "Fr_59_Elmerex_DataTransferStatusRegType";
        public const String Fr_59_Elmerex_DataTransferControlRegType = "Fr_59_Elmerex_DataTransferControlRegType";
        public const String Fr_59_Elmerex_OutputBufferRegType = "Fr_59_Elmerex_OutputBufferRegType";
        public const String Fr_59_Elmerex_InputBufferRegType = "Fr_59_Elmerex_InputBufferRegType";
        public const String Fr_59_Elmerex_MessageBufferStatusRegType = "Fr_59_Elmerex_MessageBufferStatusRegType";
        public const String Fr_59_Elmerex_MessageBufferControlRegType = "Fr_59_Elmerex_MessageBufferControlRegType";
        public const String Fr_59_Elmerex_CCStatusRegType = "Fr_59_Elmerex_CCStatusRegType";
        public const String Fr_59_Elmerex_OperationRegType = "Fr_59_Elmerex_OperationRegType";
        public const String Fr_59_Elmerex_TimerRegType = "Fr_59_Elmerex_TimerRegType";
        public const String Fr_59_Elmerex_InterruptRegType = "Fr_59_Elmerex_InterruptRegType";
        public const String Fr_59_Elmerex_CCControlRegType = "Fr_59_Elmerex_CCControlRegType";

        /// <summary>
        /// The values match the member names exactly, so nameof(X) and X give the same text for
        /// every entry here.
        /// </summary>
        public const String Fr_59_Elmerex_ConfigType = "Fr_59_Elmerex_ConfigType";
        public const String Fr_59_Elmerex_ControllerConfigType = "Fr_59_Elmerex_ControllerConfigType";
        public const String Fr_59_Elmerex_CtrlTableType = "Fr_59_Elmerex_CtrlTableType";
        public const String Fr_59_Elmerex_LowLevelConfSetType = "Fr_59_Elmerex_LowLevelConfSetType";
        public const String Fr_59_Elmerex_RegisterSetType = "Fr_59_Elmerex_RegisterSetType";
        public const String Fr_59_Elmerex_FrameHeaderType = "Fr_59_Elmerex_FrameHeaderType";
        public const String Fr_59_Elmerex_DemEventIdType = "Fr_59_Elmerex_DemEventIdType";
        public const String Fr_59_Elmerex_AbsTimerConfigType = "Fr_59_Elmerex_AbsTimerConfigType";
    }
}
