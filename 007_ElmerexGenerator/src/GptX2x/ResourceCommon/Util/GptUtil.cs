/*
 * Supplies static helpers and tables for generating Gpt output, using a repository and
 * intermediate data obtained through ObjectFactory. The lookup helpers find a container by
 * definition name under "Gpt" and read one parameter from it. They then either return it, keep its
 * trailing digit run, collect distinct values across containers, or turn a boolean into STD_ON or
 * STD_OFF text. CreateBasicParam fetches a value from intermediate data by item name and builds a
 * define item only when that value is non-empty. The two repository fields are filled during type
 * initialization, while intermediateData is refetched on each CreateBasicParam call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;

namespace Elmerex.Generator.GptX2x.ResourceCommon.Util
{
    /// <summary>
    /// Every member is static. MemorySectionMapping and QACMapping are public, non-readonly
    /// dictionaries, so an entry added or replaced by one caller is seen by every later reader.
    /// </summary>
    public class GptUtil
    {
        /// <summary>
        /// repository
        /// </summary>
        private static IRepository repository = ObjectFactory.GetInstance<IRepository>();
        /// <summary>
        /// intermediateData
        /// </summary>
        private static IIntermediateData intermediateData;
        /// <summary>
        /// Repository
        /// </summary>
        public static readonly IRepository Repository = ObjectFactory.GetInstance<IRepository>();
        /// <summary>
        /// memorySectionMapping
        /// </summary>
        public static Dictionary<string, List<string>> MemorySectionMapping = new Dictionary<string, List<string>>
        {
           { "DBTOC_DATA_UNSPECIFIED", new List<string>{ "Gpt_GaaConfiguration"}},
           { "CONFIG_DATA_UNSPECIFIED", new List<string>() { "Gpt_GaaHWIP", "Gpt_GaaHwFunc", "Gpt_GaaChannelConfig" } }
            
        };
        /// <summary>
        /// QACMapping
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> QACMapping = new Dictionary<string, Dictionary<string, string>>
        {
           { "pATU5UnitConfig",new Dictionary<string, string>{ {"0315","JV-01" } } },
           { "pOSTMUnitConfig", new Dictionary<string, string>{ {"0315","JV-01" } } },
           { "pCommonPrescalerConfig",new Dictionary<string, string>{ {"0315","JV-01" }   } },
           { "pChannelConfig",new Dictionary<string, string>{ {"0315","JV-01" } } },
           { "pChannelRamData",new Dictionary<string, string>{ {"0315","JV-01" } } },
           { "aaTimerUnitConfig",new Dictionary<string, string>{ {"0315","JV-01" } } },
           { "pHWIPChannelConfig",new Dictionary<string, string>{ {"0315","JV-01" } } },
           { "pPT_UnitConfig",new Dictionary<string, string>{ {"0315","JV-01" } } },
           { "pPT_ChannelConfig",new Dictionary<string, string>{ {"0315","JV-01" } } },
           { "pPredefTimerConfig",new Dictionary<string, string>{ {"0315","JV-01" } } },


           { "OSTMUnit",new Dictionary<string, string>{ {"0315","JV-01" } } },

           { "TAUDUnit",new Dictionary<string, string>{ {"0315","JV-01" } } },
           { "TAUJUnit",new Dictionary<string, string>{ {"0315","JV-01" } } },
           { "ATUUnit",new Dictionary<string, string>{ {"0315","JV-01" } } },

           { "pTAUUnitUserCntlRegs",new Dictionary<string, string>{ {"0326","JV-01"} } },
           { "pTAUUnitOsCntlRegs",new Dictionary<string, string>{ {"0326","JV-01"} } },

           { "Gpt_GaaATUUnitConfig",new Dictionary<string, string>{ {"1504","JV-01"} } },
           { "pATUUnitRegsAddress",new Dictionary<string, string>{ {"0326","JV-01"} } },
           { "pATUnTSTRnm",new Dictionary<string, string>{ {"0326","JV-01"} } },
           { "pOSTMUnitRegs",new Dictionary<string, string>{ {"0326","JV-01"} } },

           { "pCDRorCMPReg",new Dictionary<string, string>{ {"0326","JV-01"} } },
           { "pCMORorCTLReg",new Dictionary<string, string>{ {"0326","JV-01"} } },
           { "pPT_TAUJUnitUserCntlRegs",new Dictionary<string, string>{ {"0326","JV-01"} } },

           { "pPT_CDRReg",new Dictionary<string, string>{ {"0326","JV-01"} } },
           { "pPT_CMORReg",new Dictionary<string, string>{ {"0326","JV-01"} } },
            { "pEICReg",new Dictionary<string, string>{ {"0303","JV-01"} } },
            { "pPredefTimerCompareReg",new Dictionary<string, string>{ {"0303","JV-01"} } },
            { "pPredefTimerControlReg",new Dictionary<string, string>{ {"0303","JV-01"} } },
            { "pATUGTIERG",new Dictionary<string, string>{ {"0303","JV-01"} } },
            { "Gpt_GaaATUCommonPrescalerConfig",new Dictionary<string, string>{ {"1533","JV-01"} } },
            { "pPSCRn",new Dictionary<string, string>{ {"0303","JV-01"} } },
            { "Gpt_GaaATUChannelData",new Dictionary<string, string>{ {"1504","JV-01"} } },
            { "Gpt_GaaPT_ATUChannelConfig",new Dictionary<string, string>{ {"1504","JV-01"} } },
            { "Gpt_GaaChannelConfig",new Dictionary<string, string>{ {"1504","JV-01"} } },
            { "pEICnml",new Dictionary<string, string>{ {"0303","JV-01"} } },
            { "pPredefTimerCounterReg",new Dictionary<string, string>{ {"0303","JV-01"} } },
            { "Gpt_GaaChannelRamData",new Dictionary<string, string>{ {"3132","JV-01"} } },
            { "Gpt_GaaPredefTimerRamData",new Dictionary<string, string>{ {"3132","JV-01"} } },
            { "Gpt_GaaHwFunc",new Dictionary<string, string>{ {"3408","JV-01"}, { "1531","JV-01"}} },
            { "Gpt_GaaOSTMUnitConfig",new Dictionary<string, string>{ {"1504","JV-01"} } },
            { "Gpt_GaaTAUUnitConfig",new Dictionary<string, string>{ {"1504","JV-01"} } },
            { "Gpt_GaaTAUChannelData",new Dictionary<string, string>{ {"1504","JV-01"} } },
            { "Gpt_GaaPT_TAUJUnitConfig",new Dictionary<string, string>{ {"1504","JV-01"} } },
            { "Gpt_GaaPT_TAUJChannelConfig",new Dictionary<string, string>{ {"1504","JV-01"} } },

            { "DBTOC_DATA_UNSPECIFIEDStopSec",new Dictionary<string, string>{ {"5087","JV-01"} } },
            { "CONFIG_DATA_UNSPECIFIEDStopSec",new Dictionary<string, string>{ {"5087","JV-01"} } },
            { "DBTOC_DATA_UNSPECIFIEDStartSec",new Dictionary<string, string>{ {"5087","JV-01"} } },
                { "pTAUD3INTNOSELxReg ",new Dictionary<string, string>{ {"0303","JV-01"} } }
        };

        /// <summary>
        /// OSTM,TAUD,TAUJ,ATU before order between HWIP files
        /// </summary>
        public static List<string> orderHWIP()
        {
            // Builds a new list on each call, so a caller may reorder or edit the result without
            // affecting other callers. The order is OSTM, TAUD, TAUJ, then ATU.
            return new List<string>()
            {
                "GPT_HWIP_OSTM",
                "GPT_HWIP_TAUD",
                "GPT_HWIP_TAUJ",
                "GPT_HWIP_ATU",
            };
        }
       


        /// <summary>
        /// The value argument is never used as given, because it is overwritten with the
        /// intermediate-data entry stored under name. The preComment, postComment, qacMessage and
        /// level arguments pass straight to the define item. For example, if intermediate data
        /// holds "STD_ON" under "GptDevErrorDetect", the result is a DefineGenerationItem with that
        /// name and value "STD_ON".
        /// </summary>
        public static BaseGenerationItem CreateBasicParam(
            string preComment = "",
            string postComment = "",
            Dictionary<string, string> qacMessage = null,
            string name = "",
            string type = "",
            string value = "",
            int level = 0,
            bool hasNameInstanceSetting = false,
            bool hasValueInstanceSetting = false)
        {
            // Stays null, and is returned as null, when no value is found for the name.
            BaseGenerationItem baseGmItem = null;

            // Fetched on every call and stored in the shared static field, replacing whatever
            // instance a previous call left there.
            intermediateData = ObjectFactory.GetInstance<IIntermediateData>();
            // The item name doubles as the lookup path, so the generated define name and the
            // stored key must match exactly.
            value = intermediateData.GetStringDataByPath(name);
            // Only these two exact names force the flag on. For any other name, the caller's
            // hasNameInstanceSetting value is kept.
            if ("GPT_ISR_CATEGORY_2" == name || "GPT_E_INT_INCONSISTENT" == name)
            {
                hasNameInstanceSetting = true;
            }
            // Both null and "" yield no item, so callers must accept a null result and skip it.
            if (false == string.IsNullOrEmpty(value))
            {
                // Arguments follow the constructor's order: comments, QAC messages, name, value,
                // level, then the two instance-setting flags.
                baseGmItem = new DefineGenerationItem(preComment,
                                                  postComment,
                                                  qacMessage,
                                                  name,
                                                  value,
                                                  level,
                                                  hasNameInstanceSetting,
                                                  hasValueInstanceSetting);
            }

            return baseGmItem;
        }





        /// <summary>
        /// Get container parameter value 
        /// </summary>
        /// <param name="container">parameter value container</param>
        /// <param name="parameter">parameter value</param>
        /// <returns>parameter value</returns>
        public static ItemValue GetGeneralParameterValue(string container, string parameter)
        {
            // Returned unchanged when the container lookup fails.
            ItemValue parameterValue = null;
            // Searches only within the "Gpt" module, using the container's definition name, not
            // its short name.
            Container parentContainer = repository.GetContainerByDefName("Gpt", container);
            if (parentContainer != null)
            {
                // Whatever GetParameterValue yields for a missing parameter is passed on to the
                // caller as is.
                parameterValue = parentContainer.GetParameterValue(parameter);
            }

            return parameterValue;
        }

        /// <summary>
        /// Get parent container "GptDriverConfiguration"'s child container with container's defName
        /// </summary>
        /// <param name="subContainer">sub container name</param>
        /// <returns>GptDriverConfiguration's child container</returns>
        public static Container GetSubDriverConfigurationContainer(string subContainer)
        {
            // Returned as null when the parent is missing, has no children, or has no child with
            // that definition name.
            Container childContainer = null;
            Container parentContainer = repository.GetContainerByDefName("Gpt", "GptDriverConfiguration");
            // The count check means GetChildByDefName is never called on a parent without
            // children.
            if (parentContainer != null
                && parentContainer.Childs.Count > 0)
            {
                childContainer = parentContainer.GetChildByDefName(subContainer);
            }
            return childContainer;
        }

        /// <summary>
        /// Get parameter value index in container
        /// </summary>
        /// <param name="container">container instance</param>
        /// <param name="parameter">parameter</param>
        /// <returns>parameter value index</returns>
        public static string GetParameterIndexValue(Container container, string parameter)
        {
            // Stays empty when the container is null, the parameter is absent, or the value has no
            // trailing digits. Callers cannot tell these three cases apart.
            string indexValue = string.Empty;
            if (container != null)
            {
                ItemValue itemValue = container.GetParameterValue(parameter);
                if (itemValue != null)
                {
                    // Keeps only the digit run at the end of the value. For example, "TAUJ2" gives
                    // "2", "Atu5" gives "5", and "OSTM" has no match, so Match.Value is "".
                    indexValue = Regex.Match(itemValue.Value<string>(), @"\d+$").Value;
                }
            }
            return indexValue;
        }

        /// <summary>
        /// get all parameter values' index
        /// </summary>
        /// <param name="containerList">container list</param>
        /// <param name="parameter">parameter</param>
        /// <returns>index value list</returns>
        public static List<string> GetParameterIndexValueList(IList<Container> containerList, string parameter)
        {
            // Results keep the order in which each index first appears.
            List<string> indexValueList = new List<string>();
            if (containerList != null)
            {
                // Each container is read independently, and an absent parameter adds nothing.
                foreach (Container instanceContainer in containerList)
                {
                    ItemValue itemValue = instanceContainer.GetParameterValue(parameter);
                    if (itemValue != null)
                    {
                        // Same trailing-digit rule as GetParameterIndexValue, so a value without
                        // digits contributes "".
                        string indexValue = Regex.Match(itemValue.Value<string>(), @"\d+$").Value;
                        // Adds an index only if it is not already in the list. For example,
                        // "TAUJ2", "TAUJ3", "TAUJ2" give ["2", "3"], and several digit-less values
                        // add a single "".
                        if (0 == indexValueList.Where(X => X.Equals(indexValue)).Count())
                        {
                            indexValueList.Add(indexValue);
                        }
                    }
                }
            }
            // Empty, never null, when the container list is null or empty.
            return indexValueList;
        }

        /// <summary>
        /// Get channelSelection value list
        /// </summary>
        /// <param name="containerList">container list</param>
        /// <param name="parameter">parameter</param>
        /// <returns>parameter value list</returns>
        public static List<string> GetBlockChannelSelectionValue(IList<Container> containerList, string parameter)
        {
            // Never null. It stays empty when the container list is null or empty.
            List<string> valueList = new List<string>();
            if (containerList != null)
            {
                foreach (Container instanceContainer in containerList)
                {
                    // A container lacking the parameter is skipped, like in the index helpers.
                    ItemValue itemValue = instanceContainer.GetParameterValue(parameter);
                    if (itemValue == null)
                    {
                        continue;
                    }
                    // Keeps the whole value, unlike the index helpers, which cut it down to the
                    // trailing digits.
                    string channelSelectionValue = itemValue.Value<string>();
                    // string.Equals is ordinal and case-sensitive, so "TAUJ2" and "tauj2" are both
                    // kept while repeats of either are dropped. First-seen order is preserved.
                    if (0 == valueList.Where(X => X.Equals(channelSelectionValue)).Count())
                    {
                        valueList.Add(channelSelectionValue);
                    }
                }
            }

            // Returns the distinct values in the order the containers supplied them.
            return valueList;
        }

        /// <summary>
        /// Generation OnOffParameterValue 
        /// </summary>
        /// <param name="container">parameter value container</param>
        /// <param name="parameter">parameter value</param>
        /// <returns>parameter value</returns>
        public static string GenerationOnOffParameterValue(string container, string parameter)
        {
            // Defaults to false, so a missing container or parameter produces STD_OFF.
            bool valueBool = false;
            // Uses the public Repository field, where the other helpers use the private repository
            // field.
            Container parentContainer = Repository.GetContainerByDefName("Gpt", container);
            if (parentContainer != null)
            {
                ItemValue parameterValue = parentContainer.GetParameterValue(parameter);
                if (parameterValue != null)
                {
                    // Reads the parameter as a bool. Only a true value leads to STD_ON.
                    valueBool = parameterValue.Value<bool>();
                }

            }
            // Covers all three off cases: no container, no parameter, or a false value.
            if (false == valueBool)
            {
                return "STD_OFF";
            }

            // Reached only when the parameter was found and read as true.
            return "STD_ON";
        }
    }
}   
