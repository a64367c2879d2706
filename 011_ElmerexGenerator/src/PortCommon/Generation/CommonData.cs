/*
 * Holds the static helpers and tables shared by the Port generators. These are the port group
 * classification, register prefixes per group type, name-to-number parsing, a guarded define
 * factory, and the QAC sign maps keyed by resource names. Everything is static, so the tables are
 * built once when the type is first used and are shared by every caller.
 */
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using static Elmerex.Generator.PortCommon.MapName.Input;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using static Elmerex.Generator.PortCommon.MapName.Output;
using Elmerex.Generator.PortCommon.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Business.Generation;

namespace Elmerex.Generator.PortCommon.Generation
{
    public class CommonData
    {
        public enum PortGroupType
        {
            NUMERIC,
            JTAG,
            ANALOG,
            ALPHA ,
            INPUT ,
            DIGITALFILTER ,
            ANALOGFILTER ,
            NONE
            
        }
        /// <summary>
        /// Only NUMERIC, JTAG, ANALOG, DIGITALFILTER and ANALOGFILTER have entries. Indexing with
        /// ALPHA, INPUT or NONE throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<PortGroupType, string> PortRegPrefix = new Dictionary<PortGroupType, string>()
        {
            {PortGroupType.NUMERIC,string.Empty },
            {PortGroupType.JTAG,"J"},
            {PortGroupType.ANALOG,"A"},
            {PortGroupType.DIGITALFILTER,"DNFACTL"},
            {PortGroupType.ANALOGFILTER,"FCLACTL"}
        };
        
        /// <summary>
        /// Returns null instead of an item when value is null or empty, so callers may receive
        /// nulls. A non-empty value gives a define with an empty second comment and no QAC sign
        /// map.
        /// </summary>
        public static BaseGenerationItem CreateBasicParam(string preComment, string name, string value)
        {
            BaseGenerationItem returnItem = null;
            Dictionary<string, string> QacSign = null;
            
            if (!string.IsNullOrEmpty(value))
            {
                returnItem =
                      new DefineGenerationItem(preComment, string.Empty, QacSign,
                                               name, value);
            }
            return returnItem;
        }

        /// <summary>
        /// The patterns are tried in order, and the first one that yields a number above zero wins.
        /// "PortGroupJtag7" fails the first pattern because a letter follows "PortGroup", and the
        /// second pattern then gives 7. A name like "PortGroup0" or one that matches nothing
        /// returns 0, so these two cases cannot be told apart. A digit run too large for an int
        /// makes int.Parse throw OverflowException.
        /// </summary>
        public static int GetGroupOrPinNumber(string name)
        {
            int number = 0;
            List<string> patterns = new List<string>();
            patterns.Add("^PortGroup(\\d+)"); // Port Group
            patterns.Add("^PortGroupJtag(\\d+)"); // Port Group JTAG
            patterns.Add("^PortGroupAnalog(\\d+)"); // Port Group Analog
            // Unlike the group patterns, this one is unanchored, so "PortPin" can appear anywhere
            // in the name, for example "Group1_PortPin4" gives 4.
            patterns.Add("PortPin(\\d+)"); // Port Pin        
            foreach (var p in patterns)
            {
                var matches = Regex.Matches(name, p, RegexOptions.IgnoreCase);
                // Only the first match is used, and matching ignores case here but not in
                // GetGroupType.
                number = matches.Count > 0 ? int.Parse(matches[0].Groups[1].Value) : 0;
                if (number > 0)
                    break;
            }
            return number;
        }

        /// <summary>
        /// Matching is case-sensitive. The three patterns are mutually exclusive because after
        /// "PortGroup" comes either a digit, "J" or "A", so the order of the key enumeration does
        /// not change the result. Pin names and every other name give NONE, and this method never
        /// returns ALPHA, INPUT or either FILTER type.
        /// </summary>
        public static PortGroupType GetGroupType(string name)
        {
            Dictionary<PortGroupType, string > patterns = new Dictionary<PortGroupType, string>();
            patterns.Add(PortGroupType.NUMERIC,"^PortGroup(\\d+)"); // Port Group
            patterns.Add(PortGroupType.JTAG,"^PortGroupJtag(\\d+)"); // Port Group JTAG
            patterns.Add(PortGroupType.ANALOG, "^PortGroupAnalog(\\d+)"); //Port Group Analog           
            foreach (PortGroupType type in patterns.Keys)
            {                
                if (Regex.Match(name, patterns[type]).Success)
                    return type;
            }
            return PortGroupType.NONE;
        }
        #region QAC Map
        /// <summary>
        /// Maps a resource-named identifier to a map from code to tag, the same shape as the sign
        /// maps passed to generation items. The keys come from resources, so if two of them resolve
        /// to the same string, the initializer throws and the type cannot be initialized.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> QacMapping = new Dictionary<string, Dictionary<string, string>>()
        {
            {PortResources.pPortPinConfig,
                new Dictionary<string, string>{ { "0315", "JV-01" }}
            },{PortResources.pPortDNFConfig,
                new Dictionary<string, string>{ { "0315", "JV-01" }}
            },{PortResources.JPort_Configration,
                new Dictionary<string, string>{ { "0315", "JV-01" }}
            },{PortResources.Port_Configration,
                new Dictionary<string, string>{ { "0315", "JV-01" }}
            },{PortResources.APort_Configration,
                new Dictionary<string, string>{ { "0315", "JV-01" }}
            },{PortResources.Port_GaaPinConfig,
                new Dictionary<string, string>{ { "1504", "JV-01" },{"3408","JV-01"} }
            },{PortResources.Port_GaaJPortConfig,
                new Dictionary<string, string>{ { "1504", "JV-01" },{"3408","JV-01"} }
            },{PortResources.Port_GaaPortConfig,
                new Dictionary<string, string>{ { "1504", "JV-01" },{"3408","JV-01"} }
            },{PortResources.Port_GaaAPortConfig,
                new Dictionary<string, string>{ { "1504", "JV-01" },{"3408","JV-01"} }
            },{PortResources.DBTOC_DATA_UNSPECIFIED + "StartSec",
                new Dictionary<string, string>{ { "5087", "JV-01" } }
            },{PortResources.DBTOC_DATA_UNSPECIFIED + "StopSec",
                new Dictionary<string, string>{ { "5087", "JV-01" } }
            },{PortResources.CONFIG_DATA_UNSPECIFIED + "StopSec",
                new Dictionary<string, string>{ { "5087", "JV-01" } }
            }

        };
        #endregion
    }
}
