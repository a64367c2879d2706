/*
 * Checks that every mandatory port parameter, plus device-specific filter-group bit parameters,
 * has a configured value, and reports each missing one as error 4. The configured device name
 * selects a filter table whose keys are filter-group definition names and whose values are bit
 * positions. Each matching filter-group child expands into extra required paths. Configured
 * definition paths from the repository are then matched against all required paths by substring,
 * and each unmatched path becomes a message.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.PortU2x.Common.Validation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elmerex.Generator.PortCommon.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;

namespace Elmerex.Generator.PortU2x.U2A6.Validation
{
    [ObjectFactory(Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Version = "1.0.0", Variant = "U2x" , AutoSarVersion = "4.3.1")]
    public partial class PortU2A6Validation : PortU2xValidation
    {
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected override ValidationResult CheckERR124004()
        {
            ValidationResult resultERR124004 = new ValidationResult();
            resultERR124004.ModuleId = BasicConfiguration.ModuleId;
            List<string> tempValidationList = MandatoryList();
            // Sorting fixes the message order for the mandatory entries only; filter paths
            // appended below keep their loop order.
            tempValidationList = tempValidationList.OrderBy(mandatoryParameter => mandatoryParameter).ToList();

            var portFilterGroupList = Repository.GetContainerByDefName(PortCommon.MapName.Input.PortMap.Port, PortCommon.MapName.Input.PortMap.PortConfigSet).GetChildByDefName(PortCommon.MapName.Input.PortMap.PortFilterGroupConfig);
            string deviceName = Repository.GetContainerByDefName(PortCommon.MapName.Input.PortMap.Port, PortCommon.MapName.Input.PortMap.PortGeneral).GetParameterValue(PortCommon.MapName.Input.PortMap.PortDeviceName).Value<string>();
            Dictionary<string, List<string>> filtergrpID = new Dictionary<string, List<string>>();
            // The literal is tested for containing the device name, not the reverse. The first
            // match picks the table; if none matches, the dictionary stays empty and no filter
            // paths are added.
            if ("R7F702302FABB".Contains(deviceName))
            {
                filtergrpID = PortFilterGroupU2A6_292;
            }
            else if ("R7F702302FAFK".Contains(deviceName))
            {
                filtergrpID = PortFilterGroupU2A6_176;
            }
            else if ("R7F702302FABD".Contains(deviceName))
            {
                filtergrpID = PortFilterGroupU2A6_156;
            }
            else if ("R7F702302FAFM".Contains(deviceName))
            {
                filtergrpID = PortFilterGroupU2A6_144;
            }
            // A missing filter-group container is reported but does not end the check; the
            // mandatory entries are still verified below.
            if (portFilterGroupList is null)
            {
                StringBuilder error = new StringBuilder();
                error.AppendFormat(PortResources.errConStrBuilder, PortCommon.MapName.Input.PortMap.PortFilterGroupConfig, PortCommon.MapName.Input.PortMap.PortConfigSet);
                resultERR124004.Message.Add(error.ToString());
            }
            else
            {
                foreach (var portFilterIndex in portFilterGroupList.Childs)
                {
                    // Only the last segment of each child's definition reference is compared with
                    // the table keys.
                    string portFilterIndexValue = portFilterIndex.DefinitionRef.GetElementLastInArray('/');
                    foreach (var strPFIndex in filtergrpID.Keys)
                    {
                        
                        if (strPFIndex.Equals(portFilterIndexValue))
                        {
                            var definitionRefSplit = portFilterIndex.DefinitionRef.Split('/');
                            foreach (var bitPosition in filtergrpID[strPFIndex])
                            {
                                // Segments 4 to 6 of the definition reference and the bit position
                                // are joined with the forwardSlash resource. For example, segments
                                // P, Q, R with bit 3 give P, Q, R, 3 in that order. The reference
                                // needs at least seven segments, or the indexing throws.
                                tempValidationList.Add(string.Format("{0}{1}", definitionRefSplit[4], PortResources.forwardSlash) + string.Format("{0}{1}", definitionRefSplit[5], PortResources.forwardSlash) + string.Format("{0}{1}{2}", definitionRefSplit[6], PortResources.forwardSlash, bitPosition));
                            }
                        }
                    }
                }
            }
            //Getting the Unique parameter names only
            List<string> removeDuplicate = tempValidationList.Select(str => str.GetElementLastInArray('/')).Distinct().ToList<string>();
            List<string> configuratedParams = new List<string>();
            // Each distinct last segment is looked up once and all resulting paths are pooled. A
            // required entry is therefore satisfied by a configured path from any lookup.
            foreach (var item in removeDuplicate)
            {
                // Collects the definition path of every configured value of the parameter; a
                // parameter counts as present when one of these paths contains its path.
                List<ItemValue> itemsValue = Repository.GetParameterValues(BasicConfiguration.ModuleName, item).ToList<ItemValue>();
                configuratedParams.AddRange(itemsValue.Select(itemValue => itemValue.DefinitionRef()).ToList<string>());
            }
            // An entry counts as missing only when no pooled definition path contains it anywhere
            // as a substring.
            var portIndexValidationList = tempValidationList.Where(param => !configuratedParams.Any(y => y.Contains(param))).ToList<string>();
            foreach (string item in portIndexValidationList)
            {
                string[] word = item.Split('/');
                string lastWord = word.LastOrDefault();
                StringBuilder errors = new StringBuilder();
                // The message is built by segment count. "A/B/C/D" gives D, C, B; three segments
                // give the last and second; fewer give the last and first, so a single segment
                // appears twice.
                if (word.Count() > 3)
                {
                    errors.AppendFormat(PortResources.errStrBuilderString, lastWord, word[2], word[1]);
                }
                else if (word.Count() == 3)
                {
                    errors.AppendFormat(PortResources.errStrBuilderStringelse, lastWord, word[1]);
                }
                else
                {
                    errors.AppendFormat(PortResources.errStrBuilderStringelse, lastWord, word[0]);
                }
                resultERR124004.Message.Add(errors.ToString());

            }
            // When nothing is missing, the result is returned without a type or code.
            if (resultERR124004.Message.Count > 0)
            {
                resultERR124004.Type = ValidationResult.MessageType.ERROR;
                resultERR124004.Code = 4;
            }
            
            return resultERR124004;
        }
    }
}
