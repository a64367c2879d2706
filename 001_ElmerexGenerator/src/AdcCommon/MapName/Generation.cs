/*
 * Gathers lookup tables and text constants for producing C source. RamDataMemorySectionMapping
 * lists RAM array name patterns per memory-section name, and QacMapping attaches a code-and-label
 * pair to each symbol pattern or section marker. The string constants give include directives,
 * header and source file names, and section names. Both tables are public statics that any caller
 * can change, and every later reader in the process sees those changes. QacMapping's
 * StartSec/StopSec keys are written out as literals, so they do not follow if a section constant's
 * value changes.
 */
using System.Collections.Generic;

namespace Elmerex.Generator.AdcCommon.MapName
{
    public class Generation
    {
        /// <summary>
        /// Keys come from the section constants below; const values are fixed at compile time, so
        /// using them before their declaration is allowed. Each value lists array name patterns
        /// whose {0} still needs filling. Only two sections have entries, so the indexer throws
        /// KeyNotFoundException for any other section.
        /// </summary>
        public static Dictionary<string, List<string>> RamDataMemorySectionMapping = new Dictionary<string, List<string>>
        {
            {CONFIG_DATA_UNSPECIFIED,
            new List<string>()
            {
                "Adc{0}_GaaGroupRamData", 
                "Adc{0}_GaaSgUnitRamData", 
                "Adc{0}_GaaChannelToDisableEnable"
            }},
            {CONFIG_DATA_8,
            new List<string>()
            {
                "Adc{0}_GaaSgUnitPriorityQueue"
            }}
        };

        /// <summary>
        /// Maps a name to a one-entry dictionary whose key holds comma-separated codes and whose
        /// value holds as many comma-separated labels, paired by position. Being a settable static
        /// property, the whole table can be replaced at run time, and every reader then sees the
        /// new one.
        /// </summary>
        public static Dictionary<string,Dictionary<string,string>> QacMapping {get;set;} = new Dictionary<string,Dictionary<string,string>>
        {
            {"pDmaRegBaseaddress", new Dictionary<string,string>{{"0306, 3432","JV-01, JV-01"}}},
            {"pDmaEicRegaddress", new Dictionary<string,string>{{"0306, 3432","JV-01, JV-01"}}},
            {"pDmaDescriptoraddress", new Dictionary<string,string>{{"0306, 3432","JV-01, JV-01"}}},
            {"pHwUnitBaseAddress", new Dictionary<string,string>{{"0306, 3432","JV-01, JV-01"}}},
            {"pDMACSEL", new Dictionary<string,string>{{"0306, 3432","JV-01, JV-01"}}},
            {"pEicRegAddress", new Dictionary<string,string>{{"0306, 3432","JV-01, JV-01"}}},
            {"pErrEicRegAddress", new Dictionary<string,string>{{"0306, 3432","JV-01, JV-01"}}},
            {"pSgUnitPicBaseAddress", new Dictionary<string,string>{{"0306, 3432","JV-01, JV-01"}}},
            {"pHWUnitConfig", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pSgUnitConfig", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pGroupConfig", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pHwTriggConfig", new Dictionary<string, string>{{"0314","JV-01"}}},
            {"pGroupHWTrigg", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pGroupSGTrigg", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pLimitCheckRange", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pDmaUnitConfig", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pDmaHWUnitMapping", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pDmaSGUnitMapping", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pChannelToGroup", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pHwUnitIndex", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pSgUnitIndex", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pGroupRamData", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pSgUnitRamData", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pChannelToDisableEnable", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pWaittimeConfig", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pTriggOutConfigValue", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pTriggOutConfigRegister", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"pPicTenRegisters", new Dictionary<string, string>{{"0315","JV-01"}}},
            {"Adc{0}_GaaHWUnitConfig", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaSgUnitConfig", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaGroupConfig", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaSgTriggType", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaDmaUnitConfig", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaWaitTimeConfig", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaHWGroupTrigg", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaLimitCheckRange", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaChannelToGroup", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaPicTenRegisters", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaHwUnitIndex", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaSgUnitIndex", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaHwUnit", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaSGUnit", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaGroupRamData", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaSgUnitRamData", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaChannelToDisableEnable", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaSgUnitPriorityQueue", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaTriggOutConfigType", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"Adc{0}_GaaTriggOutConfigRegister", new Dictionary<string, string>{{"1504","JV-01"}}},
            {"DBTOC_DATA_UNSPECIFIEDStartSec", new Dictionary<string, string>{{"5087","JV-01"}}},
            {"DBTOC_DATA_UNSPECIFIEDStopSec", new Dictionary<string, string>{{"5087","JV-01"}}},
            {"CONFIG_DATA_UNSPECIFIEDStartSec", new Dictionary<string, string>{{"5087","JV-01"}}},
            {"CONFIG_DATA_UNSPECIFIEDStopSec", new Dictionary<string, string>{{"5087","JV-01"}}},
            {"CONFIG_DATA_PTRStartSec", new Dictionary<string, string>{{"5087","JV-01"}}},
            {"CONFIG_DATA_PTRStopSec", new Dictionary<string, string>{{"5087","JV-01"}}},
            {"CONFIG_DATA_32StartSec", new Dictionary<string, string>{{"5087","JV-01"}}},
            {"CONFIG_DATA_32StopSec", new Dictionary<string, string>{{"5087","JV-01"}}},
            {"CONFIG_DATA_16StartSec", new Dictionary<string, string>{{"5087","JV-01"}}},
            {"CONFIG_DATA_16StopSec", new Dictionary<string, string>{{"5087","JV-01"}}},
            {"CONFIG_DATA_8StartSec", new Dictionary<string, string>{{"5087","JV-01"}}},
            {"CONFIG_DATA_8StopSec", new Dictionary<string, string>{{"5087","JV-01"}}}
        };

        /// <summary>
        /// Some constants hold a full #include line with escaped quotes; others, such as Adc_Cbk.h,
        /// hold only a bare file name with no directive or quotes.
        /// </summary>
        public const string IncludeStdTypesHeader = "#include \"Std_Types.h\"";
        public const string ADC_CBK_FUNCTION = "ADC_CBK_FUNCTION";
        public const string ADC_START_SEC_APPL_CODE = "ADC_START_SEC_APPL_CODE";
        public const string ADC_STOP_SEC_APPL_CODE = "ADC_STOP_SEC_APPL_CODE";

        public const string IncludeMemMapHeader = "includeMemMap";
        public const string ADC_HWIP_PBTYPES_H_FILE = "ADC_HWIP_PBTYPES_H_FILE";
        public const string AdcCbkHeader = "Adc_Cbk.h";
        public const string AdcCfgHeader = "Adc_Cfg.h";
        public const string AdcPBcfgSrc = "Adc_PBcfg.c";
        public const string AdcHeader = "#include \"Adc.h\"";
        public const string AdcADCJPBTypesHeader = "#include \"Adc_ADCJ_PBTypes.h\"";
        public const string AdcPBTypesHeader = "#include \"Adc_PBTypes.h\"";
        /// <summary>
        /// Only CONFIG_DATA_UNSPECIFIED and CONFIG_DATA_8 serve as RamDataMemorySectionMapping
        /// keys.
        /// </summary>
        public const string VAR_NO_INIT_UNSPECIFIED = "VAR_NO_INIT_UNSPECIFIED";
        public const string CONFIG_DATA_UNSPECIFIED = "CONFIG_DATA_UNSPECIFIED";
        public const string CONFIG_DATA_PTR = "CONFIG_DATA_PTR";
        public const string CONFIG_DATA_32 = "CONFIG_DATA_32";
        public const string CONFIG_DATA_16 = "CONFIG_DATA_16";
        public const string CONFIG_DATA_8 = "CONFIG_DATA_8";
        public const string DBTOC_DATA_UNSPECIFIED ="DBTOC_DATA_UNSPECIFIED";
        public const string VAR_NO_INIT_8 = "VAR_NO_INIT_8";
        public const string VAR_NO_INIT_BOOLEAN = "VAR_NO_INIT_BOOLEAN"; 
    }
}
