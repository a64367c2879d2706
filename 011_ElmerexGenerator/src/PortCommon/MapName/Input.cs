/*
 * Defines a large set of fixed text keys, plus two integer zeros, all held as static members of
 * the nested class Input.PortMap; nothing here reads input, computes or stores state, so the
 * values themselves are the whole behavior. Other code reaches them as Input.PortMap.Name without
 * creating an instance, and the outer Input holds nothing but an empty constructor. Fields up to
 * the PortDigitalFilterEnableInput group are static readonly, while from the include tag onward
 * they are const, and that split decides where each can be used. Almost every value spells its own
 * field name, so many numbered families can be rebuilt by joining a base key with an index.
 */
using System.Linq;

namespace Elmerex.Generator.PortCommon.MapName
{
    /// <summary>
    /// Class Input 
    /// This class has the mapping of the be config xdm tags in file
    /// <para> Be-config tag - referes value from be-config output file (eg. Msu.arxml). This xml have details
    /// of all BSWModule's with their container and parameter values.
    /// Eg.Be_Config_Port_Configset -> 'PortMaxModes'
    /// </para>
    /// <para>
    /// File tag - reffers to the values in BE-Configuration File (eg. Msu.arxml)
    /// eg. File_Port_Config -> "Port_Config"
    /// </para>
    /// </summary>
    public class Input
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Elmerex.Generator.PortCommon.MapName.Input"/> class.
        /// </summary>
        public Input()
        { 
        }
        /// <summary>
        /// Public nested class holding only static members. It is not declared static, so creating
        /// an instance compiles, but an instance gives no access beyond what the type name already
        /// gives. Callers write the outer name first, for example Input.PortMap.PortGeneral, which
        /// yields the text "PortGeneral". The static readonly fields are set by the type
        /// initializer before first use and cannot be reassigned afterwards, and because strings
        /// are immutable their values stay fixed for the life of the process.
        /// </summary>
        public class PortMap
        {
            /// <summary>
            /// Mapping has been done for the container(Eg. Port) that has parameter/container 1 level down from channel.
            /// Channel ==> Port, PortGroup, VirtualPortGroup, PortDetectionMode
            /// </summary>
            public static readonly string Port = "Port"; 
            /// <summary>
            /// These values are exact strings, and "Port" is a prefix of both of them, while
            /// "PortGroup" is contained in "VirtualPortGroup". A StartsWith or Contains test
            /// against Port would also match these keys, so only an exact comparison keeps the
            /// three containers apart.
            /// </summary>
            public static readonly string PortGroup = "PortGroup"; 
            public static readonly string VirtualPortGroup = "VirtualPortGroup";
            /// <summary>
            /// Indexed pin keys, each the text "PortPin" followed by a number. For example,
            /// "PortPin" joined with 2 gives "PortPin2", which equals the field on the third line
            /// below. The indexes present in this group are 0, 1, 2, 3 and 5.
            /// </summary>
            public static readonly string PortPin0 = "PortPin0";
            public static readonly string PortPin1 = "PortPin1";
            public static readonly string PortPin2 = "PortPin2";
            public static readonly string PortPin3 = "PortPin3";
            public static readonly string PortPin5 = "PortPin5";
            /// <summary>
            /// Container under General. Container references to Dem Error Event ID 
            /// Eg General -> Dem -> WriteEventID
            /// </summary>
            public static readonly string Dem = "Dem";
            /// <summary>
            /// reference path to Dem event
            /// </summary>
            public static readonly string refPath = @"/ActiveEcuC/Dem/DemConfigSet/DemEventParameter";
            /// <summary>
            /// The parameter tag for Port Dem Event Parameter References
            /// </summary>
            public static readonly string PortDemEventParameterRefs = "PortDemEventParameterRefs";
            /// <summary>
            /// The parameter tag for Port Device Name
            /// </summary>
            public static readonly string PortDeviceName = "PortDeviceName";
            /// <summary>
            /// The parameter tag for Port Max Modes
            /// </summary>
            public static readonly string PortMaxMode = "PortMaxMode";
            /// <summary>
            /// The container tag for Port Config Set
            /// </summary>
            public static readonly string PortConfigSet = "PortConfigSet";
            /// <summary>
            /// The parameter tag for Port Config
            /// </summary>
            public static readonly string Port_Config = "Port_Config";
            /// <summary>
            /// "PortPinDirection" is a prefix of "PortPinDirectionChangeable" on the next line, so
            /// a prefix test for the first key also matches the second. Telling these two pin
            /// parameters apart needs an exact comparison.
            /// </summary>
            public static readonly string PortPinDirection = "PortPinDirection";
            public static readonly string PortPinDirectionChangeable = "PortPinDirectionChangeable";
            /// <summary>
            /// Differs from PortPinDioAltModeChangeable further down only in the middle words. Both
            /// end in "ModeChangeable", so a suffix test would match both keys.
            /// </summary>
            public static readonly string PortPinModeChangeable = "PortPinModeChangeable";

            /// <summary>
            /// Plain per-pin parameter keys, each with a value equal to its field name. Neither
            /// value carries an index.
            /// </summary>
            public static readonly string PortPinInitialMode = "PortPinInitialMode";
            public static readonly string PortPinLevelValue = "PortPinLevelValue";

            /// <summary>
            /// The parameter tag for filter glitch signals
            /// Below are two sub-container/parameter that has been mapped:
            /// PortSameLevelSamples
            /// PortSamplingClockFrequency
            /// </summary>
            public static readonly string PortFilterGroupConfig = "PortFilterGroupConfig";
            /// <summary>
            /// Neither value carries an index, unlike the numbered filter families further down.
            /// Each one is matched as written.
            /// </summary>
            public static readonly string PortSameLevelSamples = "PortSameLevelSamples";
            public static readonly string PortSamplingClockFrequency = "PortSamplingClockFrequency";
           
            /// <summary>
            /// Physical pin configuration
            /// </summary>
            public static readonly string PortPinDioAltModeChangeable = "PortPinDioAltModeChangeable";
            /// <summary>
            /// Per-pin hardware option keys, each with a value equal to its field name.
            /// "PortPullUpOption" and "PortPullDownOption" differ only in the middle word.
            /// PortPullUpPullDownVoltageOption, further down, begins with "PortPullUp" but is a
            /// separate key.
            /// </summary>
            public static readonly string PortInputBufferControl = "PortInputBufferControl";
            public static readonly string PortBiDirectionControl = "PortBiDirectionControl";
            public static readonly string PortIpControl = "PortIpControl";
            public static readonly string PortPullUpOption = "PortPullUpOption";
            public static readonly string PortPullDownOption = "PortPullDownOption";
            /// <summary>
            /// Last key of the physical pin group. The general keys come next.
            /// </summary>
            public static readonly string PortDriveStrengthControl = "PortDriveStrengthControl";
            /// <summary>
            /// General mapping Start
            /// </summary>

            public static readonly string PortGeneral = "PortGeneral";
            /// <summary>
            /// Each general key is one unindexed name with a value equal to its field name.
            /// "PortSetPinDirectionApi" and "PortSetPinDefaultDirectionApi" differ by the inserted
            /// word Default. Neither is a prefix of the other, so a prefix test does not confuse
            /// them either.
            /// </summary>
            public static readonly string PortDevErrorDetect = "PortDevErrorDetect";
            public static readonly string PortSetPinDirectionApi = "PortSetPinDirectionApi";
            public static readonly string PortSetPinDefaultDirectionApi = "PortSetPinDefaultDirectionApi";
            public static readonly string PortSetPinModeApi = "PortSetPinModeApi";
            /// <summary>
            /// "PortVersionInfoApi" and "PortVersionCheckExternalModules" share the prefix
            /// "PortVersion". They can be told apart only by the text that follows that prefix.
            /// </summary>
            public static readonly string PortVersionInfoApi = "PortVersionInfoApi";
            public static readonly string PortVersionCheckExternalModules = "PortVersionCheckExternalModules";
            public static readonly string PortCriticalSectionProtection = "PortCriticalSectionProtection";
            public static readonly string PortJTAGForDebugging = "PortJTAGForDebugging";
            /// <summary>
            /// The middle text "DioAltMode" also appears in PortPinDioAltModeChangeable above. A
            /// Contains test on that fragment would match both keys.
            /// </summary>
            public static readonly string PortSetToDioAltModeApi = "PortSetToDioAltModeApi";

            /// <para>
            /// ExtInt mapping start
            /// </para>
            public static readonly string PortEcmErrorInApi = "PortEcmErrorInApi";
            /// <summary>
            /// A single unindexed key whose value equals its field name. The ExtInt block ends
            /// here.
            /// </summary>
            public static readonly string PortUnlockSequenceCount = "PortUnlockSequenceCount";

            /// <para>
            /// Port Pin wise configuration File tag
            /// </para>
            public static readonly string PortPullUpPullDownVoltageOption = "PortPullUpPullDownVoltageOption";
            /// <summary>
            /// This value keeps the mixed casing of its field name: upper-case "ERRORIN" and
            /// lower-case "drain". PortOpenDrainControl, a few lines below, uses a capital D, so a
            /// case-sensitive comparison must use each spelling exactly as written here.
            /// </summary>
            public static readonly string PortERRORINOpendrainEnable = "PortERRORINOpendrainEnable";
            /// <summary>
            /// Here the field names and values differ: DioMode holds "DIO" and AltMode holds "ALT".
            /// Any text compared against these fields must use the short upper-case form, not the
            /// field name. AltMode followed by 7 and "_IN" gives "ALT7_IN", which equals the
            /// ALT7_IN field below.
            /// </summary>
            public static readonly string DioMode = "DIO";
            public static readonly string AltMode = "ALT";
            /// <summary>
            /// "IN_OUT" contains an underscore. It is a different string from the INOUT const at
            /// the end of the class, whose value has none, so the two fields cannot be swapped.
            /// </summary>
            public static readonly string IN_OUT = "IN_OUT";
            /// <summary>
            /// Values equal their field names exactly, underscores included. They are compared or
            /// emitted only as the whole text.
            /// </summary>
            public static readonly string DIO_ALT_NOT_SUPPORTED = "DIO_ALT_NOT_SUPPORTED";
            public static readonly string AN_SUPP_PFCAE_PMCSR = "AN_SUPP_PFCAE_PMCSR";
            /// <summary>
            /// Upper-case pin direction value. Its counterpart "PORT_PIN_IN" sits in a later block.
            /// Both differ from the short IN and OUT consts at the end of the class.
            /// </summary>
            public static readonly string PORT_PIN_OUT ="PORT_PIN_OUT";
            /// <summary>
            /// Per-pin control keys, each with a value equal to its field name. None of these
            /// values is a prefix of another in this group.
            /// </summary>
            public static readonly string PortOpenDrainControl = "PortOpenDrainControl";
            public static readonly string PortInputSelection = "PortInputSelection";
            public static readonly string PortOutputLevelInversion = "PortOutputLevelInversion";
            /// <summary>
            /// The safe-state keys share the prefix "PortPinSafeState".
            /// "PortPinSafeStateOutputControl" and "PortPinSafeStateOutputLevelValue" both begin
            /// with "PortPinSafeStateOutput", while "PortPinSafeStateControl" is a prefix of
            /// neither, so all four compare apart exactly.
            /// </summary>
            public static readonly string PortPinSafeStateControl = "PortPinSafeStateControl";
            public static readonly string PortPinSafeStateOutputControl = "PortPinSafeStateOutputControl";
            public static readonly string PortPinSafeStateOutputLevelValue = "PortPinSafeStateOutputLevelValue";
            public static readonly string PortPinSafeStateTrigger = "PortPinSafeStateTrigger";

            /// <summary>
            /// PortDetectionMode container/configset mapping tag
            /// </summary>
            public static readonly string PortDetectionMode = "PortDetectionMode";
            /// <summary>
            /// Each value is the unindexed PortDetectionMode key followed by an index from 0 to 4.
            /// For example, PortDetectionMode joined with 3 gives "PortDetectionMode3". The base
            /// key is also a prefix of all five, so a prefix test matches the whole family.
            /// </summary>
            public static readonly string PortDetectionMode0 = "PortDetectionMode0";
            public static readonly string PortDetectionMode1 = "PortDetectionMode1";
            public static readonly string PortDetectionMode2 = "PortDetectionMode2";
            public static readonly string PortDetectionMode3 = "PortDetectionMode3";
            public static readonly string PortDetectionMode4 = "PortDetectionMode4";

            /// <summary>
            /// The base key comes first, then indexes 0 to 5, so this family has six numbered
            /// entries. PortIntDetectionMode joined with 5 gives "PortIntDetectionMode5". The base
            /// contains "DetectionMode" but does not begin with "PortDetectionMode", so the two
            /// families do not overlap by prefix.
            /// </summary>
            public static readonly string PortIntDetectionMode = "PortIntDetectionMode";
            public static readonly string PortIntDetectionMode0 = "PortIntDetectionMode0";
            public static readonly string PortIntDetectionMode1 = "PortIntDetectionMode1";
            public static readonly string PortIntDetectionMode2 = "PortIntDetectionMode2";
            public static readonly string PortIntDetectionMode3 = "PortIntDetectionMode3";
            public static readonly string PortIntDetectionMode4 = "PortIntDetectionMode4";
            public static readonly string PortIntDetectionMode5 = "PortIntDetectionMode5";
            /// <summary>
            /// PortFilterSelection container/configset mapping tag
            /// </summary>
            public static readonly string PortFilterSelection="PortFilterSelection";
            /// <summary>
            /// Digital filter container/configset mapping tag
            /// </summary>
            public static readonly string PortFilterSelection0 = "PortFilterSelection0";
            /// <summary>
            /// Indexes 1 to 15 follow the 0 entry above, giving 16 numbered keys in all.
            /// PortFilterSelection joined with 12 gives "PortFilterSelection12".
            /// "PortFilterSelection1" is a prefix of indexes 10 to 15, so a prefix test on it would
            /// match seven keys.
            /// </summary>
            public static readonly string PortFilterSelection1="PortFilterSelection1";
            public static readonly string PortFilterSelection2="PortFilterSelection2";
            public static readonly string PortFilterSelection3="PortFilterSelection3";
            public static readonly string PortFilterSelection4="PortFilterSelection4";
            public static readonly string PortFilterSelection5="PortFilterSelection5";
            public static readonly string PortFilterSelection6="PortFilterSelection6";
            public static readonly string PortFilterSelection7 = "PortFilterSelection7";
            public static readonly string PortFilterSelection8 = "PortFilterSelection8";
            public static readonly string PortFilterSelection9 = "PortFilterSelection9";
            public static readonly string PortFilterSelection10 = "PortFilterSelection10";
            public static readonly string PortFilterSelection11 = "PortFilterSelection11";
            public static readonly string PortFilterSelection12 = "PortFilterSelection12";
            public static readonly string PortFilterSelection13 = "PortFilterSelection13";
            public static readonly string PortFilterSelection14 = "PortFilterSelection14";
            public static readonly string PortFilterSelection15 = "PortFilterSelection15";

            /// <summary>
            /// Interrupt filter selection has the base key plus only indexes 0 and 1. For example,
            /// PortIntFilterSelection joined with 1 gives "PortIntFilterSelection1".
            /// </summary>
            public static readonly string PortIntFilterSelection = "PortIntFilterSelection";
            public static readonly string PortIntFilterSelection0 = "PortIntFilterSelection0";
            public static readonly string PortIntFilterSelection1 = "PortIntFilterSelection1";


            /// <para>
            /// Port Pin wise configuration File tag
            /// </para>
            public static readonly string PortRegSelection = "PortRegSelection";
            /// <summary>
            /// Both are plain keys with values equal to their field names. Neither carries an
            /// index.
            /// </summary>
            public static readonly string PortPinWriteEnable = "PortPinWriteEnable";
            /// <summary>
            /// Counterpart of PORT_PIN_OUT above. The field and its value share the same upper-case
            /// spelling.
            /// </summary>
            public static readonly string PORT_PIN_IN = "PORT_PIN_IN";
            /// <summary>
            /// Sample counts are spelled as words, TWO through FIVE, not as digits. A number such
            /// as 3 cannot be joined into a key directly and must be mapped to "THREE_SAMPLES"
            /// instead.
            /// </summary>
            public static readonly string TWO_SAMPLES = "TWO_SAMPLES";
            public static readonly string THREE_SAMPLES = "THREE_SAMPLES";
            public static readonly string FOUR_SAMPLES = "FOUR_SAMPLES";
            public static readonly string FIVE_SAMPLES = "FIVE_SAMPLES";
            /// <summary>
            /// Eight divider values, each "CLOCK_DIV_BY_" followed by a power of two from 1 to 128.
            /// For example, 2 raised to 5 is 32, which gives "CLOCK_DIV_BY_32". "CLOCK_DIV_BY_1" is
            /// a prefix of the 16 and 128 values, so only an exact comparison picks out
            /// divide-by-one.
            /// </summary>
            public static readonly string CLOCK_DIV_BY_1 = "CLOCK_DIV_BY_1";
            public static readonly string CLOCK_DIV_BY_2 = "CLOCK_DIV_BY_2";
            public static readonly string CLOCK_DIV_BY_4 = "CLOCK_DIV_BY_4";
            public static readonly string CLOCK_DIV_BY_8 = "CLOCK_DIV_BY_8";
            public static readonly string CLOCK_DIV_BY_16 = "CLOCK_DIV_BY_16";
            public static readonly string CLOCK_DIV_BY_32 = "CLOCK_DIV_BY_32";
            public static readonly string CLOCK_DIV_BY_64 = "CLOCK_DIV_BY_64";
            public static readonly string CLOCK_DIV_BY_128 = "CLOCK_DIV_BY_128";
            /// <summary>
            /// Edge and level detection values share a common stem and differ only in their last
            /// word. These differ from the FALLING_EDGE, RISING_EDGE and BOTH_EDGES values further
            /// down, which are separate strings.
            /// </summary>
            public static readonly string EDGE_DETECTION_FALLING = "EDGE_DETECTION_FALLING";
            public static readonly string EDGE_DETECTION_RISING = "EDGE_DETECTION_RISING";
            public static readonly string EDGE_DETECTION_BOTH = "EDGE_DETECTION_BOTH";
            public static readonly string EDGE_DETECTION_NONE = "EDGE_DETECTION_NONE";
            public static readonly string LEVEL_DETECTION_LOW = "LEVEL_DETECTION_LOW";
            public static readonly string LEVEL_DETECTION_HIGH = "LEVEL_DETECTION_HIGH";
            /// <summary>
            /// Single upper-case value equal to its field name. It is not joined with any index.
            /// </summary>
            public static readonly string DISABLED = "DISABLED";
            /// <summary>
            /// The base key is followed by indexes 0 to 15, giving 16 numbered keys.
            /// PortDigitalFilterEnable joined with 9 gives "PortDigitalFilterEnable9". The base is
            /// also a prefix of every PortDigitalFilterEnableInput key, so a prefix test on it
            /// matches both families.
            /// </summary>
            public static readonly string PortDigitalFilterEnable = "PortDigitalFilterEnable";
            public static readonly string PortDigitalFilterEnable0 = "PortDigitalFilterEnable0";
            public static readonly string PortDigitalFilterEnable1 = "PortDigitalFilterEnable1";
            public static readonly string PortDigitalFilterEnable2 = "PortDigitalFilterEnable2";
            public static readonly string PortDigitalFilterEnable3 = "PortDigitalFilterEnable3";
            public static readonly string PortDigitalFilterEnable4 = "PortDigitalFilterEnable4";
            public static readonly string PortDigitalFilterEnable5 = "PortDigitalFilterEnable5";
            public static readonly string PortDigitalFilterEnable6 = "PortDigitalFilterEnable6";
            public static readonly string PortDigitalFilterEnable7 = "PortDigitalFilterEnable7";
            public static readonly string PortDigitalFilterEnable8 = "PortDigitalFilterEnable8";
            public static readonly string PortDigitalFilterEnable9 = "PortDigitalFilterEnable9";
            public static readonly string PortDigitalFilterEnable10 = "PortDigitalFilterEnable10";
            public static readonly string PortDigitalFilterEnable11 = "PortDigitalFilterEnable11";
            public static readonly string PortDigitalFilterEnable12 = "PortDigitalFilterEnable12";
            public static readonly string PortDigitalFilterEnable13 = "PortDigitalFilterEnable13";
            public static readonly string PortDigitalFilterEnable14 = "PortDigitalFilterEnable14";
            public static readonly string PortDigitalFilterEnable15 = "PortDigitalFilterEnable15";
            /// <summary>
            /// Single unindexed key whose value equals its field name.
            /// </summary>
            public static readonly string PortFilterType = "PortFilterType";
            /// <summary>
            /// Alternative-function values are numbered 1 to 16, each with one "_IN" entry and one
            /// "_OUT" entry, giving 32 fields. For example, "ALT" followed by 7 and "_OUT" gives
            /// "ALT7_OUT". "ALT1_IN" is not a prefix of "ALT10_IN", because the underscore comes
            /// straight after the 1.
            /// </summary>
            public static readonly string ALT1_IN = "ALT1_IN";
            public static readonly string ALT1_OUT = "ALT1_OUT";
            public static readonly string ALT2_IN = "ALT2_IN";
            public static readonly string ALT2_OUT = "ALT2_OUT";
            public static readonly string ALT3_IN = "ALT3_IN";
            public static readonly string ALT3_OUT = "ALT3_OUT";
            public static readonly string ALT4_IN = "ALT4_IN";
            public static readonly string ALT4_OUT = "ALT4_OUT";
            public static readonly string ALT5_IN = "ALT5_IN";
            public static readonly string ALT5_OUT = "ALT5_OUT";
            public static readonly string ALT6_IN = "ALT6_IN";
            public static readonly string ALT6_OUT = "ALT6_OUT";
            public static readonly string ALT7_IN = "ALT7_IN";
            public static readonly string ALT7_OUT = "ALT7_OUT";
            public static readonly string ALT8_IN = "ALT8_IN";
            public static readonly string ALT8_OUT = "ALT8_OUT";
            public static readonly string ALT9_IN = "ALT9_IN";
            public static readonly string ALT9_OUT = "ALT9_OUT";
            public static readonly string ALT10_IN = "ALT10_IN";
            public static readonly string ALT10_OUT = "ALT10_OUT";
            public static readonly string ALT11_IN = "ALT11_IN";
            public static readonly string ALT11_OUT = "ALT11_OUT";
            public static readonly string ALT12_IN = "ALT12_IN";
            public static readonly string ALT12_OUT = "ALT12_OUT";
            public static readonly string ALT13_IN = "ALT13_IN";
            public static readonly string ALT13_OUT = "ALT13_OUT";
            public static readonly string ALT14_IN = "ALT14_IN";
            public static readonly string ALT14_OUT = "ALT14_OUT";
            public static readonly string ALT15_IN = "ALT15_IN";
            public static readonly string ALT15_OUT = "ALT15_OUT";
            public static readonly string ALT16_IN = "ALT16_IN";
            public static readonly string ALT16_OUT = "ALT16_OUT";
            /// <summary>
            /// Eight values, each "ERROROUTZ" followed by an index from 0 to 7. For example,
            /// "ERROROUTZ" joined with 6 gives "ERROROUTZ6".
            /// </summary>
            public static readonly string ERROROUTZ0 = "ERROROUTZ0";
            public static readonly string ERROROUTZ1 = "ERROROUTZ1";
            public static readonly string ERROROUTZ2 = "ERROROUTZ2";
            public static readonly string ERROROUTZ3 = "ERROROUTZ3";
            public static readonly string ERROROUTZ4 = "ERROROUTZ4";
            public static readonly string ERROROUTZ5 = "ERROROUTZ5";
            public static readonly string ERROROUTZ6 = "ERROROUTZ6";
            public static readonly string ERROROUTZ7 = "ERROROUTZ7";
            /// <summary>
            /// Three distinct values. "PSFTS" is a prefix of the other two, so only an exact
            /// comparison tells them apart.
            /// </summary>
            public static readonly string PSFTS = "PSFTS";
            public static readonly string PSFTSE = "PSFTSE";
            public static readonly string PSFTSAE = "PSFTSAE";

            /// <para>
            /// Port Digital Filter enable input Parameters File tag
            /// </para>
            public static readonly string PortDigitalFilterEnableInput = "PortDigitalFilterEnableInput";
            /// <summary>
            /// The index 0 entry sits here, while indexes 1 to 15 appear in a later block, so
            /// together they run from 0 to 15. The unindexed base key declared just above, joined
            /// with 0, gives this value.
            /// </summary>
            public static readonly string PortDigitalFilterEnableInput0 = "PortDigitalFilterEnableInput0";
            /// <summary>
            /// Edge values in a second spelling. They are separate strings from
            /// EDGE_DETECTION_FALLING and its siblings, so the two sets cannot stand in for each
            /// other.
            /// </summary>
            public static readonly string FALLING_EDGE = "FALLING_EDGE";
            public static readonly string RISING_EDGE = "RISING_EDGE";
            public static readonly string BOTH_EDGES = "BOTH_EDGES";
            /// <summary>
            /// Unindexed base key. The numbered PortEdgeDetectControl0 to PortEdgeDetectControl15
            /// follow in a later block.
            /// </summary>
            public static readonly string PortEdgeDetectControl = "PortEdgeDetectControl";
            /// <summary>
            /// Five divider values, each "DNFPTCKI_DIV_BY_" followed by 1, 2, 4, 8 or 16. This
            /// range ends at 16, while the CLOCK_DIV_BY family above goes up to 128.
            /// </summary>
            public static readonly string DNFPTCKI_DIV_BY_1 = "DNFPTCKI_DIV_BY_1";
            public static readonly string DNFPTCKI_DIV_BY_2 = "DNFPTCKI_DIV_BY_2";
            public static readonly string DNFPTCKI_DIV_BY_4 = "DNFPTCKI_DIV_BY_4";
            public static readonly string DNFPTCKI_DIV_BY_8 = "DNFPTCKI_DIV_BY_8";
            public static readonly string DNFPTCKI_DIV_BY_16 = "DNFPTCKI_DIV_BY_16";

            /// <summary>
            /// Equals the const PortDigitalFilter followed by the const DNFP010CTL0, both declared
            /// further down: "PortDigitalFilter" plus "DNFP010CTL0" gives this exact text. The same
            /// rule holds for every key in the four blocks below.
            /// </summary>
            public static readonly string PortDigitalFilterDNFP010CTL0 = "PortDigitalFilterDNFP010CTL0";

            /// <summary>
            /// Channel 010 runs from CTL0 to CTL12, which is 13 keys counting the one above.
            /// "PortDigitalFilterDNFP010CTL1" is a prefix of CTL10, CTL11 and CTL12, so only an
            /// exact comparison selects CTL1.
            /// </summary>
            public static readonly string PortDigitalFilterDNFP010CTL1 = "PortDigitalFilterDNFP010CTL1";
            public static readonly string PortDigitalFilterDNFP010CTL2 = "PortDigitalFilterDNFP010CTL2";
            public static readonly string PortDigitalFilterDNFP010CTL3 = "PortDigitalFilterDNFP010CTL3";
            public static readonly string PortDigitalFilterDNFP010CTL4 = "PortDigitalFilterDNFP010CTL4";
            public static readonly string PortDigitalFilterDNFP010CTL5 = "PortDigitalFilterDNFP010CTL5";
            public static readonly string PortDigitalFilterDNFP010CTL6 = "PortDigitalFilterDNFP010CTL6";
            public static readonly string PortDigitalFilterDNFP010CTL7 = "PortDigitalFilterDNFP010CTL7";
            public static readonly string PortDigitalFilterDNFP010CTL8 = "PortDigitalFilterDNFP010CTL8";
            public static readonly string PortDigitalFilterDNFP010CTL9 = "PortDigitalFilterDNFP010CTL9";
            public static readonly string PortDigitalFilterDNFP010CTL10 = "PortDigitalFilterDNFP010CTL10";
            public static readonly string PortDigitalFilterDNFP010CTL11 = "PortDigitalFilterDNFP010CTL11";
            public static readonly string PortDigitalFilterDNFP010CTL12 = "PortDigitalFilterDNFP010CTL12";

            /// <summary>
            /// Channel 011 runs from CTL0 to CTL14, giving 15 keys. The matching bare consts
            /// DNFP011CTL0 to DNFP011CTL14 cover the same range.
            /// </summary>
            public static readonly string PortDigitalFilterDNFP011CTL0 = "PortDigitalFilterDNFP011CTL0";
            public static readonly string PortDigitalFilterDNFP011CTL1 = "PortDigitalFilterDNFP011CTL1";
            public static readonly string PortDigitalFilterDNFP011CTL2 = "PortDigitalFilterDNFP011CTL2";
            public static readonly string PortDigitalFilterDNFP011CTL3 = "PortDigitalFilterDNFP011CTL3";
            public static readonly string PortDigitalFilterDNFP011CTL4 = "PortDigitalFilterDNFP011CTL4";
            public static readonly string PortDigitalFilterDNFP011CTL5 = "PortDigitalFilterDNFP011CTL5";
            public static readonly string PortDigitalFilterDNFP011CTL6 = "PortDigitalFilterDNFP011CTL6";
            public static readonly string PortDigitalFilterDNFP011CTL7 = "PortDigitalFilterDNFP011CTL7";
            public static readonly string PortDigitalFilterDNFP011CTL8 = "PortDigitalFilterDNFP011CTL8";
            public static readonly string PortDigitalFilterDNFP011CTL9 = "PortDigitalFilterDNFP011CTL9";
            public static readonly string PortDigitalFilterDNFP011CTL10 = "PortDigitalFilterDNFP011CTL10";
            public static readonly string PortDigitalFilterDNFP011CTL11 = "PortDigitalFilterDNFP011CTL11";
            public static readonly string PortDigitalFilterDNFP011CTL12 = "PortDigitalFilterDNFP011CTL12";
            public static readonly string PortDigitalFilterDNFP011CTL13 = "PortDigitalFilterDNFP011CTL13";
            public static readonly string PortDigitalFilterDNFP011CTL14 = "PortDigitalFilterDNFP011CTL14";

            /// <summary>
            /// Channel 012 runs from CTL0 to CTL7, giving eight keys. This matches the bare const
            /// range DNFP012CTL0 to DNFP012CTL7.
            /// </summary>
            public static readonly string PortDigitalFilterDNFP012CTL0 = "PortDigitalFilterDNFP012CTL0";
            public static readonly string PortDigitalFilterDNFP012CTL1 = "PortDigitalFilterDNFP012CTL1";
            public static readonly string PortDigitalFilterDNFP012CTL2 = "PortDigitalFilterDNFP012CTL2";
            public static readonly string PortDigitalFilterDNFP012CTL3 = "PortDigitalFilterDNFP012CTL3";
            public static readonly string PortDigitalFilterDNFP012CTL4 = "PortDigitalFilterDNFP012CTL4";
            public static readonly string PortDigitalFilterDNFP012CTL5 = "PortDigitalFilterDNFP012CTL5";
            public static readonly string PortDigitalFilterDNFP012CTL6 = "PortDigitalFilterDNFP012CTL6";
            public static readonly string PortDigitalFilterDNFP012CTL7 = "PortDigitalFilterDNFP012CTL7";

            /// <summary>
            /// Channel 013 runs from CTL0 to CTL11, giving 12 keys. This matches the bare const
            /// range DNFP013CTL0 to DNFP013CTL11.
            /// </summary>
            public static readonly string PortDigitalFilterDNFP013CTL0 = "PortDigitalFilterDNFP013CTL0";
            public static readonly string PortDigitalFilterDNFP013CTL1 = "PortDigitalFilterDNFP013CTL1";
            public static readonly string PortDigitalFilterDNFP013CTL2 = "PortDigitalFilterDNFP013CTL2";
            public static readonly string PortDigitalFilterDNFP013CTL3 = "PortDigitalFilterDNFP013CTL3";
            public static readonly string PortDigitalFilterDNFP013CTL4 = "PortDigitalFilterDNFP013CTL4";
            public static readonly string PortDigitalFilterDNFP013CTL5 = "PortDigitalFilterDNFP013CTL5";
            public static readonly string PortDigitalFilterDNFP013CTL6 = "PortDigitalFilterDNFP013CTL6";
            public static readonly string PortDigitalFilterDNFP013CTL7 = "PortDigitalFilterDNFP013CTL7";
            public static readonly string PortDigitalFilterDNFP013CTL8 = "PortDigitalFilterDNFP013CTL8";
            public static readonly string PortDigitalFilterDNFP013CTL9 = "PortDigitalFilterDNFP013CTL9";
            public static readonly string PortDigitalFilterDNFP013CTL10 = "PortDigitalFilterDNFP013CTL10";
            public static readonly string PortDigitalFilterDNFP013CTL11 = "PortDigitalFilterDNFP013CTL11";

            /// <summary>
            /// Numbered 0 to 15, each equal to the PortEdgeDetectControl base key joined with its
            /// index. For example, joining 15 gives "PortEdgeDetectControl15".
            /// </summary>
            public static readonly string PortEdgeDetectControl0 = "PortEdgeDetectControl0";
            public static readonly string PortEdgeDetectControl1 = "PortEdgeDetectControl1";
            public static readonly string PortEdgeDetectControl2 = "PortEdgeDetectControl2";
            public static readonly string PortEdgeDetectControl3 = "PortEdgeDetectControl3";
            public static readonly string PortEdgeDetectControl4 = "PortEdgeDetectControl4";
            public static readonly string PortEdgeDetectControl5 = "PortEdgeDetectControl5";
            public static readonly string PortEdgeDetectControl6 = "PortEdgeDetectControl6";
            public static readonly string PortEdgeDetectControl7 = "PortEdgeDetectControl7";
            public static readonly string PortEdgeDetectControl8 = "PortEdgeDetectControl8";
            public static readonly string PortEdgeDetectControl9 = "PortEdgeDetectControl9";
            public static readonly string PortEdgeDetectControl10 = "PortEdgeDetectControl10";
            public static readonly string PortEdgeDetectControl11 = "PortEdgeDetectControl11";
            public static readonly string PortEdgeDetectControl12 = "PortEdgeDetectControl12";
            public static readonly string PortEdgeDetectControl13 = "PortEdgeDetectControl13";
            public static readonly string PortEdgeDetectControl14 = "PortEdgeDetectControl14";
            public static readonly string PortEdgeDetectControl15 = "PortEdgeDetectControl15";

            /// <summary>
            /// Indexes 1 to 15 complete the family whose 0 entry comes earlier. These are the last
            /// static readonly fields, and everything after them is const.
            /// </summary>
            public static readonly string PortDigitalFilterEnableInput1 = "PortDigitalFilterEnableInput1";
            public static readonly string PortDigitalFilterEnableInput2 = "PortDigitalFilterEnableInput2";
            public static readonly string PortDigitalFilterEnableInput3 = "PortDigitalFilterEnableInput3";
            public static readonly string PortDigitalFilterEnableInput4 = "PortDigitalFilterEnableInput4";
            public static readonly string PortDigitalFilterEnableInput5 = "PortDigitalFilterEnableInput5";
            public static readonly string PortDigitalFilterEnableInput6 = "PortDigitalFilterEnableInput6";
            public static readonly string PortDigitalFilterEnableInput7 = "PortDigitalFilterEnableInput7";
            public static readonly string PortDigitalFilterEnableInput8 = "PortDigitalFilterEnableInput8";
            public static readonly string PortDigitalFilterEnableInput9 = "PortDigitalFilterEnableInput9";
            public static readonly string PortDigitalFilterEnableInput10 = "PortDigitalFilterEnableInput10";
            public static readonly string PortDigitalFilterEnableInput11 = "PortDigitalFilterEnableInput11";
            public static readonly string PortDigitalFilterEnableInput12 = "PortDigitalFilterEnableInput12";
            public static readonly string PortDigitalFilterEnableInput13 = "PortDigitalFilterEnableInput13";
            public static readonly string PortDigitalFilterEnableInput14 = "PortDigitalFilterEnableInput14";
            public static readonly string PortDigitalFilterEnableInput15 = "PortDigitalFilterEnableInput15";

            /// <summary>
            /// Include directive used in generated files
            /// </summary>
            public const string include = "#include";

            /// <summary>
            /// Digital filter register group and control tags
            /// </summary>
            public const string DNFP01 = "DNFP01";
            /// <summary>
            /// DNFP01 and DNFP02 are group prefixes. Joining one digit to DNFP01 gives the channel
            /// keys DNFP010 to DNFP013 on the following lines, for example DNFP01 plus "2" gives
            /// "DNFP012". Like include above, these are const, so they can appear as switch case
            /// labels, which the static readonly fields cannot. A changed value reaches other
            /// assemblies only after they are recompiled.
            /// </summary>
            public const string DNFP02 = "DNFP02";
            public const string DNFP010 = "DNFP010";
            public const string DNFP011 = "DNFP011";
            public const string DNFP012 = "DNFP012";
            public const string DNFP013 = "DNFP013";
            /// <summary>
            /// Each value is a channel key, then "CTL", then an index. For example, DNFP010 plus
            /// "CTL" plus "12" gives "DNFP010CTL12". The ranges here are 0–12, 0–14, 0–7 and 0–11
            /// for channels 010 to 013, the same as the PortDigitalFilterDNFP01 keys above.
            /// </summary>
            public const string DNFP010CTL0 = "DNFP010CTL0";
            public const string DNFP010CTL1 = "DNFP010CTL1";
            public const string DNFP010CTL2 = "DNFP010CTL2";
            public const string DNFP010CTL3 = "DNFP010CTL3";
            public const string DNFP010CTL4 = "DNFP010CTL4";
            public const string DNFP010CTL5 = "DNFP010CTL5";
            public const string DNFP010CTL6 = "DNFP010CTL6";
            public const string DNFP010CTL7 = "DNFP010CTL7";
            public const string DNFP010CTL8 = "DNFP010CTL8";
            public const string DNFP010CTL9 = "DNFP010CTL9";
            public const string DNFP010CTL10 = "DNFP010CTL10";
            public const string DNFP010CTL11 = "DNFP010CTL11";
            public const string DNFP010CTL12 = "DNFP010CTL12";
            /// <summary>
            /// Channel 011 control keys run from CTL0 to CTL14.
            /// </summary>
            public const string DNFP011CTL0 = "DNFP011CTL0";
            public const string DNFP011CTL1 = "DNFP011CTL1";
            public const string DNFP011CTL2 = "DNFP011CTL2";
            public const string DNFP011CTL3 = "DNFP011CTL3";
            public const string DNFP011CTL4 = "DNFP011CTL4";
            public const string DNFP011CTL5 = "DNFP011CTL5";
            public const string DNFP011CTL6 = "DNFP011CTL6";
            public const string DNFP011CTL7 = "DNFP011CTL7";
            public const string DNFP011CTL8 = "DNFP011CTL8";
            public const string DNFP011CTL9 = "DNFP011CTL9";
            public const string DNFP011CTL10 = "DNFP011CTL10";
            public const string DNFP011CTL11 = "DNFP011CTL11";
            public const string DNFP011CTL12 = "DNFP011CTL12";
            public const string DNFP011CTL13 = "DNFP011CTL13";
            public const string DNFP011CTL14 = "DNFP011CTL14";
            /// <summary>
            /// Channel 012 control keys run from CTL0 to CTL7.
            /// </summary>
            public const string DNFP012CTL0 = "DNFP012CTL0";
            public const string DNFP012CTL1 = "DNFP012CTL1";
            public const string DNFP012CTL2 = "DNFP012CTL2";
            public const string DNFP012CTL3 = "DNFP012CTL3";
            public const string DNFP012CTL4 = "DNFP012CTL4";
            public const string DNFP012CTL5 = "DNFP012CTL5";
            public const string DNFP012CTL6 = "DNFP012CTL6";
            public const string DNFP012CTL7 = "DNFP012CTL7";
            /// <summary>
            /// Channel 013 control keys run from CTL0 to CTL11.
            /// </summary>
            public const string DNFP013CTL0 = "DNFP013CTL0";
            public const string DNFP013CTL1 = "DNFP013CTL1";
            public const string DNFP013CTL2 = "DNFP013CTL2";
            public const string DNFP013CTL3 = "DNFP013CTL3";
            public const string DNFP013CTL4 = "DNFP013CTL4";
            public const string DNFP013CTL5 = "DNFP013CTL5";
            public const string DNFP013CTL6 = "DNFP013CTL6";
            public const string DNFP013CTL7 = "DNFP013CTL7";
            public const string DNFP013CTL8 = "DNFP013CTL8";
            public const string DNFP013CTL9 = "DNFP013CTL9";
            public const string DNFP013CTL10 = "DNFP013CTL10";
            public const string DNFP013CTL11 = "DNFP013CTL11";

            /// <summary>
            /// Reserved entry tags
            /// </summary>
            public const string Reserve = "Reserve";
            /// <summary>
            /// The numbered entries use an underscore before the index, unlike most families here.
            /// Together with the bare Reserve above they give 25 distinct values, from "Reserve"
            /// through "Reserve_24". "Reserve_1" is a prefix of Reserve_10 to Reserve_19, so a
            /// prefix test on it would match eleven keys.
            /// </summary>
            public const string Reserve_1 = "Reserve_1";
            public const string Reserve_2 = "Reserve_2";
            public const string Reserve_3 = "Reserve_3";
            public const string Reserve_4 = "Reserve_4";
            public const string Reserve_5 = "Reserve_5";
            public const string Reserve_6 = "Reserve_6";
            public const string Reserve_7 = "Reserve_7";
            public const string Reserve_8 = "Reserve_8";
            public const string Reserve_9 = "Reserve_9";
            public const string Reserve_10 = "Reserve_10";
            public const string Reserve_11 = "Reserve_11";
            public const string Reserve_12 = "Reserve_12";
            public const string Reserve_13 = "Reserve_13";
            public const string Reserve_14 = "Reserve_14";
            public const string Reserve_15 = "Reserve_15";
            public const string Reserve_16 = "Reserve_16";
            public const string Reserve_17 = "Reserve_17";
            public const string Reserve_18 = "Reserve_18";
            public const string Reserve_19 = "Reserve_19";
            public const string Reserve_20 = "Reserve_20";
            public const string Reserve_21 = "Reserve_21";
            public const string Reserve_22 = "Reserve_22";
            public const string Reserve_23 = "Reserve_23";
            public const string Reserve_24 = "Reserve_24";

            ///<para>
            /// Port Pin wise configuration File tag
            /// </para>
            public const int ucDummy = 0x00, usDummy = 0x0000;
            /// <summary>
            /// This family puts the channel number before "CTL" with nothing after it, unlike the
            /// DNFP01 keys. The numbers are not zero-padded, so DNFP02 plus "1" plus "CTL" gives
            /// "DNFP021CTL", and DNFP02 plus "10" plus "CTL" gives "DNFP0210CTL". The bare consts
            /// here run from channel 0 to 39, and DNFP0240CTL follows further down.
            /// </summary>
            public const string DNFP020CTL = "DNFP020CTL";
            public const string DNFP021CTL = "DNFP021CTL";
            public const string DNFP022CTL = "DNFP022CTL";
            public const string DNFP023CTL = "DNFP023CTL";
            public const string DNFP024CTL = "DNFP024CTL";
            public const string DNFP025CTL = "DNFP025CTL";
            public const string DNFP026CTL = "DNFP026CTL";
            public const string DNFP027CTL = "DNFP027CTL";
            public const string DNFP028CTL = "DNFP028CTL";
            public const string DNFP029CTL = "DNFP029CTL";
            public const string DNFP0210CTL = "DNFP0210CTL";
            public const string DNFP0211CTL = "DNFP0211CTL";
            public const string DNFP0212CTL = "DNFP0212CTL";
            public const string DNFP0213CTL = "DNFP0213CTL";
            public const string DNFP0214CTL = "DNFP0214CTL";
            public const string DNFP0215CTL = "DNFP0215CTL";
            public const string DNFP0216CTL = "DNFP0216CTL";
            public const string DNFP0217CTL = "DNFP0217CTL";
            public const string DNFP0218CTL = "DNFP0218CTL";
            public const string DNFP0219CTL = "DNFP0219CTL";
            public const string DNFP0220CTL = "DNFP0220CTL";
            public const string DNFP0221CTL = "DNFP0221CTL";
            public const string DNFP0222CTL = "DNFP0222CTL";
            public const string DNFP0223CTL = "DNFP0223CTL";
            public const string DNFP0224CTL = "DNFP0224CTL";
            public const string DNFP0225CTL = "DNFP0225CTL";
            public const string DNFP0226CTL = "DNFP0226CTL";
            public const string DNFP0227CTL = "DNFP0227CTL";
            public const string DNFP0228CTL = "DNFP0228CTL";
            public const string DNFP0229CTL = "DNFP0229CTL";
            public const string DNFP0230CTL = "DNFP0230CTL";
            public const string DNFP0231CTL = "DNFP0231CTL";
            public const string DNFP0232CTL = "DNFP0232CTL";
            public const string DNFP0233CTL = "DNFP0233CTL";
            public const string DNFP0234CTL = "DNFP0234CTL";
            public const string DNFP0235CTL = "DNFP0235CTL";
            public const string DNFP0236CTL = "DNFP0236CTL";
            public const string DNFP0237CTL = "DNFP0237CTL";
            public const string DNFP0238CTL = "DNFP0238CTL";
            /// <summary>
            /// Base key for the prefixed digital filter names. Joining it with a DNFP control value
            /// gives the matching key, for example PortDigitalFilter plus DNFP022CTL gives
            /// "PortDigitalFilterDNFP022CTL". Its place among the DNFP02 consts has no effect,
            /// because const values do not depend on declaration order.
            /// </summary>
            public const string PortDigitalFilter = "PortDigitalFilter";
            public const string DNFP0239CTL = "DNFP0239CTL";
            /// <summary>
            /// The prefixed DNFP02 keys exist here for channels 0, 1, 2, 10 to 15, 20 to 27, 30 to
            /// 34 and 40. Each value equals PortDigitalFilter joined with the bare DNFP02 channel
            /// control value.
            /// </summary>
            public const string PortDigitalFilterDNFP022CTL = "PortDigitalFilterDNFP022CTL";
            public const string PortDigitalFilterDNFP020CTL = "PortDigitalFilterDNFP020CTL";

            public const string PortDigitalFilterDNFP021CTL = "PortDigitalFilterDNFP021CTL";
            public const string PortDigitalFilterDNFP0210CTL = "PortDigitalFilterDNFP0210CTL";
            public const string PortDigitalFilterDNFP0211CTL = "PortDigitalFilterDNFP0211CTL";
            public const string PortDigitalFilterDNFP0212CTL = "PortDigitalFilterDNFP0212CTL";
            public const string PortDigitalFilterDNFP0213CTL = "PortDigitalFilterDNFP0213CTL";
            public const string PortDigitalFilterDNFP0214CTL = "PortDigitalFilterDNFP0214CTL";
            public const string PortDigitalFilterDNFP0215CTL = "PortDigitalFilterDNFP0215CTL";

            public const string PortDigitalFilterDNFP0220CTL = "PortDigitalFilterDNFP0220CTL";
            public const string PortDigitalFilterDNFP0221CTL = "PortDigitalFilterDNFP0221CTL";
            public const string PortDigitalFilterDNFP0222CTL = "PortDigitalFilterDNFP0222CTL";
            public const string PortDigitalFilterDNFP0223CTL = "PortDigitalFilterDNFP0223CTL";
            public const string PortDigitalFilterDNFP0224CTL = "PortDigitalFilterDNFP0224CTL";
            public const string PortDigitalFilterDNFP0225CTL = "PortDigitalFilterDNFP0225CTL";
            public const string PortDigitalFilterDNFP0226CTL = "PortDigitalFilterDNFP0226CTL";
            public const string PortDigitalFilterDNFP0227CTL = "PortDigitalFilterDNFP0227CTL";

            public const string PortDigitalFilterDNFP0230CTL = "PortDigitalFilterDNFP0230CTL";
            public const string PortDigitalFilterDNFP0231CTL = "PortDigitalFilterDNFP0231CTL";
            public const string PortDigitalFilterDNFP0232CTL = "PortDigitalFilterDNFP0232CTL";
            public const string PortDigitalFilterDNFP0233CTL = "PortDigitalFilterDNFP0233CTL";
            public const string PortDigitalFilterDNFP0234CTL = "PortDigitalFilterDNFP0234CTL";
            /// <summary>
            /// Prefixed key for channel 40. Its bare counterpart, DNFP0240CTL, is declared after
            /// this line, which const declarations allow.
            /// </summary>
            public const string PortDigitalFilterDNFP0240CTL = "PortDigitalFilterDNFP0240CTL";

            /// <para>
            /// Digital filter control tag
            /// </para>
            public const string DNFP0240CTL = "DNFP0240CTL";

            /// <para>
            /// Port Pin wise configuration File tag
            /// </para>
            public const string PortFilterRLIN3 = "PortFilterRLIN3";
            /// <summary>
            /// Each value is "PortFilter" followed by a unit name exactly as written, for example
            /// "PortFilterADCJ1". "PortFilterRSENT" is a prefix of PortFilterRSENT1,
            /// PortFilterRSENT2 and PortFilterRSENT3 in the next block, so those keys compare apart
            /// only exactly.
            /// </summary>
            public const string PortFilterRSCAN = "PortFilterRSCAN";
            public const string PortFilterFLXA = "PortFilterFLXA";
            public const string PortFilterRSENT = "PortFilterRSENT";
            public const string PortFilterPSI5 = "PortFilterPSI5";
            public const string PortFilterTAPA = "PortFilterTAPA";
            public const string PortFilterADCJ0 = "PortFilterADCJ0";
            public const string PortFilterADCJ1 = "PortFilterADCJ1";
            public const string PortFilterADCJ2 = "PortFilterADCJ2";
            public const string PortFilterENCA = "PortFilterENCA";
            public const string PortFilterTSG3 = "PortFilterTSG3";
            public const string PortFilterTAUD0 = "PortFilterTAUD0";
            public const string PortFilterTAUD1 = "PortFilterTAUD1";
            public const string PortFilterTAUD2 = "PortFilterTAUD2";
            /// <para>
            /// Port Pin wise configuration File tag
            /// </para>
            public const string PortFilterExtInt = "PortFilterExtInt";
            /// <summary>
            /// The unindexed PortFilterTAUJ is a prefix of PortFilterTAUJ0 to PortFilterTAUJ3. A
            /// prefix test on it therefore matches five keys.
            /// </summary>
            public const string PortFilterTAUJ = "PortFilterTAUJ";
            public const string PortFilterTAUJ0 = "PortFilterTAUJ0";
            public const string PortFilterTAUJ1 = "PortFilterTAUJ1";
            public const string PortFilterTAUJ2 = "PortFilterTAUJ2";
            public const string PortFilterTAUJ3 = "PortFilterTAUJ3";
            public const string PortFilterECM = "PortFilterECM";
            public const string PortFilterRSENT1 = "PortFilterRSENT1";
            public const string PortFilterRSENT2 = "PortFilterRSENT2";
            public const string PortFilterRSENT3 = "PortFilterRSENT3";
            /// <summary>
            /// PortFilterADCK0 to PortFilterADCK3 are followed by PortFilterADCKA. That last value
            /// ends in a letter, not a digit, so a loop over numeric indexes does not produce it.
            /// </summary>
            public const string PortFilterADCK0 = "PortFilterADCK0";
            public const string PortFilterADCK1 = "PortFilterADCK1";
            public const string PortFilterADCK2 = "PortFilterADCK2";
            public const string PortFilterADCK3 = "PortFilterADCK3";
            public const string PortFilterADCKA = "PortFilterADCKA";
            public const string PortFilterRHSB = "PortFilterRHSB";
            public const string PortFilterTAUD3 = "PortFilterTAUD3";
            public const string PortFilterPIC = "PortFilterPIC";
            public const string PortFilterEMU = "PortFilterEMU";

            /// <para>
            /// Port Pin wise configuration for ecm filterfile tag
            /// </para>
            public const string NMI = "NMI";
            /// <summary>
            /// NMI has a single filter key, index 0 only. Each interrupt source below has eight.
            /// </summary>
            public const string FCLACTL0_NMI = "FCLACTL0_NMI";
            /// <summary>
            /// Each interrupt source name is followed by eight keys that put "FCLACTL" and a number
            /// from 0 to 7 in front of it, joined by an underscore. For example, "FCLACTL" plus 5
            /// plus "_" plus INTP_0 gives "FCLACTL5_INTP_0". INTP sources run from 0 to 4.
            /// </summary>
            public const string INTP_0 = "INTP_0";
            public const string FCLACTL0_INTP_0 = "FCLACTL0_INTP_0";
            public const string FCLACTL1_INTP_0 = "FCLACTL1_INTP_0";
            public const string FCLACTL2_INTP_0 = "FCLACTL2_INTP_0";
            public const string FCLACTL3_INTP_0 = "FCLACTL3_INTP_0";
            public const string FCLACTL4_INTP_0 = "FCLACTL4_INTP_0";
            public const string FCLACTL5_INTP_0 = "FCLACTL5_INTP_0";
            public const string FCLACTL6_INTP_0 = "FCLACTL6_INTP_0";
            public const string FCLACTL7_INTP_0 = "FCLACTL7_INTP_0";
            public const string INTP_1 = "INTP_1";
            public const string FCLACTL0_INTP_1 = "FCLACTL0_INTP_1";
            public const string FCLACTL1_INTP_1 = "FCLACTL1_INTP_1"; 
            public const string FCLACTL2_INTP_1 = "FCLACTL2_INTP_1"; 
            public const string FCLACTL3_INTP_1 = "FCLACTL3_INTP_1";
            public const string FCLACTL4_INTP_1 = "FCLACTL4_INTP_1";
            public const string FCLACTL5_INTP_1 = "FCLACTL5_INTP_1";
            public const string FCLACTL6_INTP_1 = "FCLACTL6_INTP_1";
            public const string FCLACTL7_INTP_1 = "FCLACTL7_INTP_1";
            public const string INTP_2 = "INTP_2";
            public const string FCLACTL0_INTP_2 = "FCLACTL0_INTP_2";
            public const string FCLACTL1_INTP_2 = "FCLACTL1_INTP_2";
            public const string FCLACTL2_INTP_2 = "FCLACTL2_INTP_2";
            public const string FCLACTL3_INTP_2 = "FCLACTL3_INTP_2";
            public const string FCLACTL4_INTP_2 = "FCLACTL4_INTP_2"; 
            public const string FCLACTL5_INTP_2 = "FCLACTL5_INTP_2"; 
            public const string FCLACTL6_INTP_2 = "FCLACTL6_INTP_2"; 
            public const string FCLACTL7_INTP_2 = "FCLACTL7_INTP_2";
            public const string INTP_3 = "INTP_3"; 
            public const string FCLACTL0_INTP_3 = "FCLACTL0_INTP_3";
            public const string FCLACTL1_INTP_3 = "FCLACTL1_INTP_3";
            public const string FCLACTL2_INTP_3 = "FCLACTL2_INTP_3";
            public const string FCLACTL3_INTP_3 = "FCLACTL3_INTP_3"; 
            public const string FCLACTL4_INTP_3 = "FCLACTL4_INTP_3";
            public const string FCLACTL5_INTP_3 = "FCLACTL5_INTP_3";
            public const string FCLACTL6_INTP_3 = "FCLACTL6_INTP_3";
            public const string FCLACTL7_INTP_3 = "FCLACTL7_INTP_3";
            public const string INTP_4 = "INTP_4"; 
            public const string FCLACTL0_INTP_4 = "FCLACTL0_INTP_4"; 
            public const string FCLACTL1_INTP_4 = "FCLACTL1_INTP_4"; 
            public const string FCLACTL2_INTP_4 = "FCLACTL2_INTP_4"; 
            public const string FCLACTL3_INTP_4 = "FCLACTL3_INTP_4"; 
            public const string FCLACTL4_INTP_4 = "FCLACTL4_INTP_4"; 
            public const string FCLACTL5_INTP_4 = "FCLACTL5_INTP_4"; 
            public const string FCLACTL6_INTP_4 = "FCLACTL6_INTP_4"; 
            public const string FCLACTL7_INTP_4 = "FCLACTL7_INTP_4";
            /// <summary>
            /// IRQ sources follow the same pattern as INTP, with FCLACTL0 to FCLACTL7 joined by an
            /// underscore before the source name. They run from IRQ_0 to IRQ_5.
            /// </summary>
            public const string IRQ_0 = "IRQ_0"; 
            public const string FCLACTL0_IRQ_0 = "FCLACTL0_IRQ_0"; 
            public const string FCLACTL1_IRQ_0 = "FCLACTL1_IRQ_0";
            public const string FCLACTL2_IRQ_0 = "FCLACTL2_IRQ_0";
            public const string FCLACTL3_IRQ_0 = "FCLACTL3_IRQ_0"; 
            public const string FCLACTL4_IRQ_0 = "FCLACTL4_IRQ_0";
            public const string FCLACTL5_IRQ_0 = "FCLACTL5_IRQ_0";
            public const string FCLACTL6_IRQ_0 = "FCLACTL6_IRQ_0";
            public const string FCLACTL7_IRQ_0 = "FCLACTL7_IRQ_0";
            public const string IRQ_1 = "IRQ_1"; 
            public const string FCLACTL0_IRQ_1 = "FCLACTL0_IRQ_1"; 
            public const string FCLACTL1_IRQ_1 = "FCLACTL1_IRQ_1"; 
            public const string FCLACTL2_IRQ_1 = "FCLACTL2_IRQ_1";
            public const string FCLACTL3_IRQ_1 = "FCLACTL3_IRQ_1"; 
            public const string FCLACTL4_IRQ_1 = "FCLACTL4_IRQ_1"; 
            public const string FCLACTL5_IRQ_1 = "FCLACTL5_IRQ_1"; 
            public const string FCLACTL6_IRQ_1 = "FCLACTL6_IRQ_1"; 
            public const string FCLACTL7_IRQ_1 = "FCLACTL7_IRQ_1";
            /// <summary>
            /// Nine declarations on one line: the IRQ_2 source name and its FCLACTL0 to FCLACTL7
            /// keys. The values follow the same rule as the IRQ_0 and IRQ_1 blocks above.
            /// </summary>
            public const string IRQ_2 = "IRQ_2"; public const string FCLACTL0_IRQ_2 = "FCLACTL0_IRQ_2"; public const string FCLACTL1_IRQ_2 = "FCLACTL1_IRQ_2"; public const string FCLACTL2_IRQ_2 = "FCLACTL2_IRQ_2"; public const string FCLACTL3_IRQ_2 = "FCLACTL3_IRQ_2"; public const string FCLACTL4_IRQ_2 = "FCLACTL4_IRQ_2"; public const string FCLACTL5_IRQ_2 = "FCLACTL5_IRQ_2"; public const string FCLACTL6_IRQ_2 = "FCLACTL6_IRQ_2"; public const string FCLACTL7_IRQ_2 = "FCLACTL7_IRQ_2";
            public const string IRQ_3 = "IRQ_3"; public const string FCLACTL0_IRQ_3 = "FCLACTL0_IRQ_3"; public const string FCLACTL1_IRQ_3 = "FCLACTL1_IRQ_3"; public const string FCLACTL2_IRQ_3 = "FCLACTL2_IRQ_3"; public const string FCLACTL3_IRQ_3 = "FCLACTL3_IRQ_3"; public const string FCLACTL4_IRQ_3 = "FCLACTL4_IRQ_3"; public const string FCLACTL5_IRQ_3 = "FCLACTL5_IRQ_3"; public const string FCLACTL6_IRQ_3 = "FCLACTL6_IRQ_3"; public const string FCLACTL7_IRQ_3 = "FCLACTL7_IRQ_3";
            public const string IRQ_4 = "IRQ_4"; public const string FCLACTL0_IRQ_4 = "FCLACTL0_IRQ_4"; public const string FCLACTL1_IRQ_4 = "FCLACTL1_IRQ_4"; public const string FCLACTL2_IRQ_4 = "FCLACTL2_IRQ_4"; public const string FCLACTL3_IRQ_4 = "FCLACTL3_IRQ_4"; public const string FCLACTL4_IRQ_4 = "FCLACTL4_IRQ_4"; public const string FCLACTL5_IRQ_4 = "FCLACTL5_IRQ_4"; public const string FCLACTL6_IRQ_4 = "FCLACTL6_IRQ_4"; public const string FCLACTL7_IRQ_4 = "FCLACTL7_IRQ_4";
            /// <summary>
            /// The last source, IRQ_5, written in the same one-line form. It brings the IRQ keys to
            /// six sources with eight filter keys each.
            /// </summary>
            public const string IRQ_5 = "IRQ_5"; public const string FCLACTL0_IRQ_5 = "FCLACTL0_IRQ_5"; public const string FCLACTL1_IRQ_5 = "FCLACTL1_IRQ_5"; public const string FCLACTL2_IRQ_5 = "FCLACTL2_IRQ_5"; public const string FCLACTL3_IRQ_5 = "FCLACTL3_IRQ_5"; public const string FCLACTL4_IRQ_5 = "FCLACTL4_IRQ_5"; public const string FCLACTL5_IRQ_5 = "FCLACTL5_IRQ_5"; public const string FCLACTL6_IRQ_5 = "FCLACTL6_IRQ_5"; public const string FCLACTL7_IRQ_5 = "FCLACTL7_IRQ_5";
            /// <summary>
            /// "IN" is a prefix of "INOUT", of "IN_OUT" above and of every INTP value, so a prefix
            /// test on it would match all of them. "INOUT" has no underscore and is a different
            /// string from IN_OUT.
            /// </summary>
            public const string IN = "IN";
            public const string OUT = "OUT";
            public const string INOUT = "INOUT";
        }
    }

}
