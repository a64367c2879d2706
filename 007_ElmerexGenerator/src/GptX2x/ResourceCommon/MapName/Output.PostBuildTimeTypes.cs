/*
 * Groups string constants into nested classes of Output.PostBuildTime, so generator code can name
 * structure members, type names and table names without repeating literals. In this file every
 * constant's value is exactly the text of its own field name. Renaming a field therefore leaves
 * the emitted text unchanged; only editing the string changes it. Several names recur in more than
 * one class, and again as top-level PostBuildTime constants in Output.cs, as independent copies,
 * so editing one copy leaves the others as they were. Because the values are const, they are
 * compiled into every caller, and callers must be rebuilt after a change.
 */
using Elmerex.Generator.GptX2x.ResourceCommon.MapName;

namespace Elmerex.Generator.GptX2x.ResourceCommon.MapName
{
    public  partial class Output
    {
        public partial class PostBuildTime
        {
            /// <summary>
            /// Eight member names. Five of them are also defined in Gpt_GaaConfigurationArr:
            /// ulStartOfDbToc, pChannelConfig, pChannelRamData, pPredefTimerConfig and
            /// aaTimerUnitConfig. pATU5UnitConfig, pCommonPrescalerConfig and pOSTMUnitConfig exist
            /// only here. Inside Gpt_GaaConfigurationArr, the simple name Gpt_ConfigType resolves
            /// to that class's string constant rather than to this class, so code there must
            /// qualify the name to reach these members.
            /// </summary>
            public class Gpt_ConfigType
            {
                /// <summary>
                /// pATU5UnitConfig
                /// </summary>
                public const string pATU5UnitConfig = "pATU5UnitConfig";

                /// <summary>
                /// pCommonPrescalerConfig;
                /// </summary>
                public const string pCommonPrescalerConfig = "pCommonPrescalerConfig";

                /// <summary>
                /// PredefTimerConfig
                /// </summary>
                public const string pPredefTimerConfig = "pPredefTimerConfig";

                /// <summary>
                /// ulStartOfDbToc
                /// </summary>
                public const string ulStartOfDbToc = "ulStartOfDbToc";

                /// <summary>
                /// pChannelRamData
                /// </summary>
                public const string pChannelRamData = "pChannelRamData";

                /// <summary>
                /// aaTimerUnitConfig
                /// </summary>
                public const string aaTimerUnitConfig = "aaTimerUnitConfig";

                /// <summary>
                /// pOSTMUnitConfig
                /// </summary>
                public const string pOSTMUnitConfig = "pOSTMUnitConfig";

                /// <summary>
                /// ChannelConfig
                /// </summary>
                public const string pChannelConfig = "pChannelConfig";

            }

            /// <summary>
            /// Pairs the Gpt_GaaConfiguration name and the Gpt_ConfigType name with the five member
            /// names it shares with the Gpt_ConfigType class. The same Gpt_GaaConfiguration text is
            /// declared again in PostBuildTime (Output.cs) and in PrecompileTime. Those are
            /// separate constants, so each must be changed to keep the emitted names equal.
            /// </summary>
            public class Gpt_GaaConfigurationArr
            {
                /// <summary>
                /// Gpt_GaaConfiguration
                /// </summary>
                public const string Gpt_GaaConfiguration = "Gpt_GaaConfiguration";

                /// <summary>
                /// ConfigType
                /// </summary>
                public const string Gpt_ConfigType = "Gpt_ConfigType";

                /// <summary>
                /// ulStartOfDbToc
                /// </summary>
                public const string ulStartOfDbToc = "ulStartOfDbToc";

                /// <summary>
                /// *pChannelConfig
                /// </summary>
                public const string pChannelConfig = "pChannelConfig";

                /// <summary>
                /// *pChannelRamData
                /// </summary>
                public const string pChannelRamData = "pChannelRamData";

                /// <summary>
                /// *pPredefTimerConfig
                /// </summary>
                public const string pPredefTimerConfig = "pPredefTimerConfig";

                /// <summary>
                /// aaTimerUnitConfig
                /// </summary>
                public const string aaTimerUnitConfig = "aaTimerUnitConfig";
            }

            /// <summary>
            /// Holds the Gpt_GaaChannelConfig and Gpt_ChannelConfigType names plus ten member
            /// names. Its member set differs from that of the Gpt_ChannelConfigType class: this
            /// class has pEICReg, ucTimerUnitType, blGptWakeupSupport and ucWakeupSourceId, while
            /// that one has pEICnml and ucSubblockChannelId. The class a caller picks therefore
            /// decides which field names it can emit. The constant Gpt_ChannelConfigType here hides
            /// the sibling class of that name for unqualified use inside this class.
            /// </summary>
            public class Gpt_GaaChannelConfigArr
            {
                /// <summary>
                /// Gpt_GaaChannelConfig
                /// </summary>
                public const string Gpt_GaaChannelConfig = "Gpt_GaaChannelConfig";

                /// <summary>
                /// Gpt_ChannelConfigType
                /// </summary>
                public const string Gpt_ChannelConfigType = "Gpt_ChannelConfigType";

                /// <summary>
                /// ucTimerUnitIndex
                /// </summary>
                public const string ucTimerUnitIndex = "ucTimerUnitIndex";

                /// <summary>
                /// ucTimerUnitType
                /// </summary>
                public const string ucTimerUnitType = "ucTimerUnitType";

                /// <summary>
                /// ucTimerType
                /// </summary>
                public const string ucTimerType = "ucTimerType";

                /// <summary>
                /// ucGptChannelMode
                /// </summary>
                public const string ucGptChannelMode = "ucGptChannelMode";

                /// <summary>
                /// pEICReg
                /// </summary>
                public const string pEICReg = "pEICReg";

                /// <summary>
                /// ulMaxTickValue
                /// </summary>
                public const string ulMaxTickValue = "ulMaxTickValue";

                /// <summary>
                /// pGptNotificationPointer
                /// </summary>
                public const string pGptNotificationPointer = "pGptNotificationPointer";

                /// <summary>
                /// blGptWakeupSupport
                /// </summary>
                public const string blGptWakeupSupport = "blGptWakeupSupport";

                /// <summary>
                /// ucWakeupSourceId
                /// </summary>
                public const string ucWakeupSourceId = "ucWakeupSourceId";

                /// <summary>
                /// pHWIPChannelConfig
                /// </summary>
                public const string pHWIPChannelConfig = "pHWIPChannelConfig";
            }

            /// <summary>
            /// Holds the Gpt_GaaPredefTimerConfig and Gpt_PredefTimerConfigType names and three
            /// member names: ucPredefTimerType, pPT_UnitConfig and pPT_ChannelConfig. Each of the
            /// three is also defined in the Gpt_PredefTimerConfigType class. The type-name constant
            /// shares its name with that sibling class and takes precedence over it for unqualified
            /// references made inside this class.
            /// </summary>
            public class Gpt_GaaPredefTimerConfigArr
            {
                /// <summary>
                /// GaaPredefTimerConfig
                /// </summary>
                public const string Gpt_GaaPredefTimerConfig = "Gpt_GaaPredefTimerConfig";

                /// <summary>
                /// PredefTimerConfigType
                /// </summary>
                public const string Gpt_PredefTimerConfigType = "Gpt_PredefTimerConfigType";

                /// <summary>
                /// ucPredefTimerType
                /// </summary>
                public const string ucPredefTimerType = "ucPredefTimerType";

                /// <summary>
                /// pPT_UnitConfig
                /// </summary>
                public const string pPT_UnitConfig = "pPT_UnitConfig";

                /// <summary>
                /// pPT_ChannelConfig
                /// </summary>
                public const string pPT_ChannelConfig = "pPT_ChannelConfig";
            }

            /// <summary>
            /// Six member names used as they stand. None of them appears in another class of this
            /// file, so this class is the only source for their text.
            /// </summary>
            public class Gpt_ATUUnitConfigType
            {
                /// <summary>
                /// pATUUnitRegsAddress
                /// </summary>
                public const string pATUUnitRegsAddress = "pATUUnitRegsAddress";

                /// <summary>
                /// pATUnTSTRnm
                /// </summary>
                public const string pATUnTSTRnm = "pATUnTSTRnm";

                /// <summary>
                /// usATUnTSTRnmMaskValue
                /// </summary>
                public const string usATUnTSTRnmMaskValue = "usATUnTSTRnmMaskValue";

                /// <summary> 
                /// usATUCDClockBusSelectValue
                /// </summary>
                public const string usATUCDClockBusSelectValue = "usATUCDClockBusSelectValue";

                /// <summary>
                /// ucATUGClockBusSelectValue
                /// </summary>
                public const string ucATUGClockBusSelectValue = "ucATUGClockBusSelectValue";

                /// <summary>
                /// pATUGTIERG
                /// </summary>
                public const string pATUGTIERG = "pATUGTIERG";
            }

            /// <summary>
            /// Two member names, pPSCRn and usATUCommonPrescalerDivRatio, both unique to this
            /// class. The related Gpt_ConfigType member is the separate constant
            /// pCommonPrescalerConfig.
            /// </summary>
            public class Gpt_ATUCommonPrescalerConfigType
            {
                /// <summary>
                /// pPSCRn
                /// </summary>
                public const string pPSCRn = "pPSCRn";

                /// <summary>
                /// usATUCommonPrescalerDivRatio
                /// </summary>
                public const string usATUCommonPrescalerDivRatio = "usATUCommonPrescalerDivRatio";
            }

            /// <summary>
            /// A single member name, pOSTMUnitRegs. The related Gpt_ConfigType member name is
            /// pOSTMUnitConfig, which is a separate constant.
            /// </summary>
            public class Gpt_OSTMUnitConfigType
            {
                /// <summary>
                /// pOSTMUnitRegs
                /// </summary>
                public const string pOSTMUnitRegs = "pOSTMUnitRegs";
            }

            /// <summary>
            /// Eight member names. It shares six with Gpt_GaaChannelConfigArr: ulMaxTickValue,
            /// pGptNotificationPointer, pHWIPChannelConfig, ucTimerUnitIndex, ucTimerType and
            /// ucGptChannelMode. pEICnml and ucSubblockChannelId exist only here. Output.cs also
            /// declares top-level PostBuildTime constants ulMaxTickValue, ucTimerUnitIndex and
            /// ucTimerType with the same text, reachable without naming this class.
            /// </summary>
            public class Gpt_ChannelConfigType
            {
                /// <summary>
                /// pEICnml
                /// </summary>
                public const string pEICnml = "pEICnml";

                /// <summary>
                /// ulMaxTickValue
                /// </summary>
                public const string ulMaxTickValue = "ulMaxTickValue";

                /// <summary>
                /// pGptNotificationPointer
                /// </summary>
                public const string pGptNotificationPointer = "pGptNotificationPointer";

                /// <summary>
                /// pHWIPChannelConfig
                /// </summary>
                public const string pHWIPChannelConfig = "pHWIPChannelConfig";

                /// <summary>
                /// ucTimerUnitIndex
                /// </summary>
                public const string ucTimerUnitIndex = "ucTimerUnitIndex";

                /// <summary>
                /// ucSubblockChannelId
                /// </summary>
                public const string ucSubblockChannelId = "ucSubblockChannelId";

                /// <summary>
                /// ucTimerType
                /// </summary>
                public const string ucTimerType = "ucTimerType";

                /// <summary>
                /// ucGptChannelMode
                /// </summary>
                public const string ucGptChannelMode = "ucGptChannelMode";
            }

            /// <summary>
            /// Mixes seven member names with five upper-case tokens: GPT_HWIP_TAUJ,
            /// GPT_PREDEF_TIMER_1US_32BIT, GPT_HW_ATU5A, GPT_HW_OSTM and GPT_HWIP_OSTM.
            /// GPT_PREDEF_TIMER_1US_32BIT has the same text as
            /// PrecompileTime.GPT_PREDEF_TIMER_1US_32BIT but is a distinct constant, so both must
            /// be edited together to stay equal.
            /// </summary>
            public class Gpt_PredefTimerConfigType
            {
                /// <summary>
                /// pPredefTimerCounterReg
                /// </summary>
                public const string pPredefTimerCounterReg = "pPredefTimerCounterReg";

                /// <summary>
                /// pPredefTimerControlReg
                /// </summary>
                public const string pPredefTimerControlReg = "pPredefTimerControlReg";

                /// <summary>
                /// ucPredefTimerCounterType
                /// </summary>
                public const string ucPredefTimerCounterType = "ucPredefTimerCounterType";

                /// <summary>
                /// ucPredefTimerClockselectValue
                /// </summary>
                public const string ucPredefTimerClockselectValue = "ucPredefTimerClockselectValue";

                /// <summary>
                /// pPT_UnitConfig
                /// </summary>
                public const string pPT_UnitConfig = "pPT_UnitConfig";

                /// <summary>
                /// pPT_ChannelConfig
                /// </summary>
                public const string pPT_ChannelConfig = "pPT_ChannelConfig";

                /// <summary>
                /// ucPredefTimerType
                /// </summary>
                public const string ucPredefTimerType = "ucPredefTimerType";

                /// <summary>
                /// GPT_HWIP_TAUJ
                /// </summary>
                public const string GPT_HWIP_TAUJ = "GPT_HWIP_TAUJ";

                /// <summary>
                /// GPT_PREDEF_TIMER_1US_32BIT
                /// </summary>
                public const string GPT_PREDEF_TIMER_1US_32BIT = "GPT_PREDEF_TIMER_1US_32BIT";

                /// <summary>
                /// GPT_HW_ATU5A
                /// </summary>
                public const string GPT_HW_ATU5A = "GPT_HW_ATU5A";

                /// <summary>
                /// GPT_HW_OSTM
                /// </summary>
                public const string GPT_HW_OSTM = "GPT_HW_OSTM";

                /// <summary>
                /// GPT_HWIP_OSTM
                /// </summary>
                public const string GPT_HWIP_OSTM = "GPT_HWIP_OSTM";

            }
        }
    }
}
