using System.Collections.Generic;

namespace Elmerex.Generator.IcuCommon.MapName
{
    /// <summary>
    /// this class contains PDF design map
    /// </summary>
    public class IcuMapCommon
    {
        #region Conts

        /// <summary>
        /// The ATU pattern naming.
        /// </summary>
        public const string ATUPattern = @"^(ATU[5|6][A|C])(\d+)$";

        /// <summary>
        /// The regspace address P2VAR(void, ICU_CONFIG_DATA, REGSPACE) 
        /// </summary>
        public const string RegSpaceAddress = "(P2VAR(void, ICU_CONFIG_DATA, REGSPACE)) ";

        /// <summary>
        /// The ICU core PE
        /// </summary>
        public static readonly string IcuCorePe = "PE";

        /// <summary>
        /// The list defined for ICU channel interrupt 1
        /// </summary>
        public static readonly List<string> IcuChannelIntc1 = new List<string> { "TAUD0I0", "TAUD0I2", "TAUD0I4", "TAUD0I6", "TAUD0I8", "TAUD0I10", "TAUD0I12", "TAUD0I14" };

        /// <summary>
        /// This tag are used to generate specific include files
        /// </summary>
        public static readonly string IcuIncludeHeaderSpecific = "IcuIncludeHeaderSpecific";

        /// <summary>
        /// This tag are used to generate include header files
        /// </summary>
        public static readonly string IncludeIcuHeaderFiles = "INCLUDE_ICU_HEADER_FILES";

        /// <summary>
        /// Interrupt Request is inconsistent between ECUM, ICU and system
        /// </summary>
        public static readonly string IcuEIntInconsistent = "ICU_E_INT_INCONSISTENT";

        /// <summary>
        /// Icu Dem Event Parameter Refs can not tag
        /// </summary>
        public static readonly string IcuDemEventParameterRefs = "IcuDemEventParameterRefs";

        /// <summary>
        /// This tag used to generate icu interrupt consistence check
        /// </summary>
        public static readonly string IcuInterruptConsistencyCheck = "IcuInterruptConsistencyCheck";

        /// <summary>
        /// added for Icu PE X3X
        /// </summary>
        public static readonly string IcuHwExt = "ICU_HWIP_EXT_INTP";

        /// <summary>
        /// added for Icu PE X3X
        /// </summary>
        public static readonly string IcuHwSpecific = "ICU_HW_";

        /// <summary>
        /// Icu pattern naming
        /// </summary>
        public static readonly string IcuChannelAtuInput = "ATU";

        /// <summary>
        /// Icu pattern naming
        /// </summary>
        public static readonly string IcuChannelTauInput = "TAU";

        /// <summary>
        /// Icu pattern naming
        /// </summary>
        public static readonly string IcuChannelAtu5AInput = "ATU5A";

        /// <summary>
        /// Icu pattern naming
        /// </summary>
        public static readonly string IcuChannelAtu5CInput = "ATU5C";

        /// <summary>
        /// Icu pattern naming
        /// </summary>
        public static readonly string IcuChannelAtu6AInput = "ATU6A";

        /// <summary>
        /// Icu pattern naming
        /// </summary>
        public static readonly string IcuChannelAtu6CInput = "ATU6C";

        /// <summary>
        /// Icu pattern naming
        /// </summary>
        public static readonly string IcuChannelTauDInput = "TAUD";

        /// <summary>
        /// Icu pattern naming
        /// </summary>
        public static readonly string IcuChannelTauJInput = "TAUJ";

        /// <summary>
        /// Icu pattern naming
        /// </summary>
        public static readonly string IcuChannelIrqInput = "IRQ";

        /// <summary>
        /// Icu pattern naming
        /// </summary>
        public static readonly string IcuChannelIntpInput = "INTP";

        /// <summary>
        /// memory map
        /// </summary>
        public static readonly string ConfigDataUnspecified = "CONFIG_DATA_UNSPECIFIED";

        /// <summary>
        /// memory map
        /// </summary>
        public static readonly string VarNoInitUnspecified = "VAR_NO_INIT_UNSPECIFIED";

        /// <summary>
        /// memory map
        /// </summary>
        public static readonly string IcuStartSecApplCode = "ICU_START_SEC_APPL_CODE";

        /// <summary>
        /// memory map
        /// </summary>
        public static readonly string IcuStopSecApplCode = "ICU_STOP_SEC_APPL_CODE";

        /// <summary>
        /// The header file description
        /// </summary>
        public static readonly string CallBackDescription = "This file contains Prototype Declarations for ICU callback Notification Functions";

        /// <summary>
        /// The version description in header file
        /// </summary>
        public static readonly string VersionInformationCfg = "VERSION_INFORMATION_CFG";

        /// <summary>
        /// The version description in callback header file
        /// </summary>
        public static readonly string VersionInformationCbk = "VERSION_INFORMATION_CBK";

        /// <summary>
        /// The version description in header file
        /// </summary>
        public static readonly string VersionInformationPbcfg = "VERSION_INFORMATION_PBCFG";

        /// <summary>
        /// The version description in header file
        /// </summary>
        public static readonly string GetVersionInformation = "VERSION_INFORMATION_DATA";

        /// <summary>
        /// The icu name in the header file
        /// </summary>
        public static readonly string Icu = "Icu";

        /// <summary>
        /// Icu enable and disable register
        /// </summary>
        public static readonly string ApiMacroEnableDisable = "API_MACRO_ENABLE_DISABLE";

        /// <summary>
        /// the Icu channel handle
        /// </summary>
        public static readonly string IcuChannelHandles = "ICU_CHANNEL_HANDLES";

        /// <summary>
        /// the configset ICU handle define : ICU_CONFIGSET_HANDLES
        /// </summary>
        public static readonly string IcuConfigsetHandles = "ICU_CONFIGSET_HANDLES";

        /// <summary>
        /// the function prototype
        /// </summary>
        public static readonly string IcuFunctionPrototype = "ICU_FUNCTION_PROTOTYPE";

        /// <summary>
        /// the ISR interrupt
        /// </summary>
        public static readonly string IcuTimerIsrs = "ICU_TIMER_ISRS";

        /// <summary>
        /// the timer unit ma
        /// </summary>
        public static readonly string IcuTimerUnitMap = "ICU_TIMER_UNIT_MAP";

        /// <summary>
        /// The ecum constant
        /// </summary>
        public static readonly string ECUM = "ECUM";

        /// <summary>
        /// the ecum wakeup source
        /// </summary>
        public static readonly string EcuMWakeupSource = "EcuMWakeupSource";

        /// <summary>
        /// the ecum wakeup source Id
        /// </summary>
        public static readonly string EcuMWakeupSourceId = "EcuMWakeupSourceId";

        /// <summary>
        /// Project file defien for RAM allcation
        /// </summary>
        public static readonly string RamAllocation = "ICU_RAM_ALLOCATION";

        /// <summary>
        /// the code generation
        /// </summary>
        public static readonly string Include = "#include";
        #endregion

        #region QAC Code
        /// <summary>
        /// The MISRA 2004 - 19.7 identifies cases where a macro can be coded as a function. Statement expression usage in a
        /// function like macro instead of a function definition results in the violation for  MISRA 2004 - 19.7.
        /// </summary>
        public static readonly string QacCode0791 = "0791";

        /// <summary>
        /// The MISRA 2004 - 19.4 identifies cases where the macro replacement list is not a parenthesized expression. This typically
        /// occurs for macros replaced by string and numeric constants. MISRA 2004 - 19.4 deviation is applied for such
        /// string and numeric constants which are parenthesized.
        /// </summary>
        public static readonly string QacCode0315 = "0315";

        /// <summary>
        /// The MISRA - 17.4, MISRA-17.1 warning is coming since ICU demonstration driver pointer incorrectly declared 
        /// !deviate! :PCP21_NONE-17.1_&lt;MISRA-CPP-21.10.1:DD-17.1&gt;
        /// This is deviated by QAC-1.1-Ref_Icu-005, Reason: P2VAR to REGSPACE is deviated in the crf file in the Driver Area.
        /// </summary>
        public static readonly string QacCode0326 = "0326";

        /// <summary>
        /// The MISRA 2004 - 11.3 identifies cases where a pointer to int object is type cast to object of pointer to const int.
        /// This is a deviation considering cast is done to a pointer to const. Here writing is prohibited and hence no 
        /// chance of misusing.
        /// </summary>
        public static readonly string QacCode0303 = "0303";

        /// <summary>
        /// PCOMPRESSED is deviated in the cr f 
        /// # [QAC-Internal Deviations]QAC-1.1-Ref_Icu-004, Reason: P2VAR to REGSPACE deviated in the crf file in the Driver Area.
        /// </summary>
        public static readonly string QacCode1504 = "1504";

        /// <summary>
        /// Declared variables 'begin' and 'end' shuould be compaired (MISRA-DIR 4.11).
        /// Deviated by [QAC-Internal Deviations] QAC-1.1-Ref_Icu-021, Reason : The variable "Begin" and "End" will ne be removed because
        /// in ledd source not being used.
        /// </summary>
        public static readonly string QacCode1531 = "1531";

        /// <summary>
        /// Deviated Deviated by [QAC-Internal Deviations] QAC-1.1-Ref_Icu-023, Reason :
        /// The variables are not being used because in lldd_for_X3X, the LLDD_INPUT_CLOCK_FREQUENCY define not being used.
        /// </summary>
        public static readonly string QacCode1533 = "1533";

        /// <summary>
        /// Deviated Deviated by [QAC-Internal Deviations] QAC-1.1-Ref_Icu-022, Reason: For more detail see red book page 412
        ///          Deviated C++ exception
        /// </summary>
        public static readonly string QacCode5087 = "5087";

        /// <summary>
        /// Warning No suffix used removed by documenting  in Header file
        /// </summary>
        public static readonly string QacCode0314 = "0314";

        /// <summary>
        /// Artifact Icu_SWUnitTest_206_Rule 3,  Deviated the P2CONST varibales by [QAC-Internal Deviations] QAC-1.1-Ref_Icu-028 reason : 
        /// 1. MISRA rule 11.3 states as Cast a pointer to an object type to a pointer to a different object
        /// so need to be deviated QAC14 688  MISRA-C:2004 - 11.3._a
        /// 2. MISRA rule 69 states Cast removes any const or volatile qualification from the type
        /// so need to be deviated  QAC14 689  MISRA-C:2004 - 11.3._b
        /// #Artifact Icu_SWUnitTest_206_Rule 3, Deviated the Pointer incorrectly write by [QAC-Internal Deviations] QAC-1.1-Ref_Icu-026 reason: Unit test 206 is testcase to test the Icu_Gpt_Wakeup function.
        /// </summary>
        public static readonly string QacCode0306 = "0306";
        /// <summary>
        /// The cast of 64bit to 32 may result in a loss of data. Data are deliberately divided according to the specification.
        /// </summary>
        public static readonly string QacCode3432 = "3432";

        /// <summary>
        /// Artifact Generation_ReviewLog_83_Conf_ICU_008, Deviation the Array Index Out of Bound by [QAC-Internal Deviations] QAC-1.1-Ref_Icu-025
        /// reason: This type of warning come from the use of default parameters.
        /// Deviation the issue: Priority order cannot be set in ICU of RH850 X1X.
        /// </summary>
        public static readonly string QacJV01 = "JV-01";

        /// <summary>
        /// IcuMaxChannel value of 14 channels.
        /// </summary>
        public const int VALUE_OF_MAX_CHANNEL_14 = 14;

        /// <summary>
        /// IcuMaxChannel value of 15 channels.
        /// </summary>
        public const int VALUE_OF_MAX_CHANNEL_15 = 15;
        #endregion
        /// <summary>
        /// MapNames of DEMDriver
        /// </summary>
        public class DemMap
        {
            /// <summary>
            /// The name of the Dem module.
            /// </summary>
            public static readonly string Dem = "Dem";
        }
    }

    /// <summary>
    /// Instance index passed to the container look-ups (the first instance).
    /// </summary>
    public static class ReferenceDepth
    {
        /// <summary>
        /// The first instance, as the look-ups elsewhere pass 0.
        /// </summary>
        public const int NORMALIZED_MULTIPLICITY = 0;
    }

    /// <summary>
    /// Constants of the generation attributes.
    /// </summary>
    public static class GenAppNoteConstants
    {
        /// <summary>
        /// One new line.
        /// </summary>
        public const int LINE_ONE = 1;
    }
}
