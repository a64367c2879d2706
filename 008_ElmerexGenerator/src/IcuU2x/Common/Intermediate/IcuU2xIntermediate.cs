/*
 * Builds the intermediate item trees for an ICU configuration from the ICU channel and timer-unit
 * containers. The trees cover the timer/INTP channel map, ISR on/off switches, the per-channel,
 * TAU-channel and TAU-unit config arrays, the user-register arrays and the top-level configuration
 * struct. Every array method walks the channels sorted by IcuChannelId and numbers its entries
 * with its own running counter. A channel with an extra duty-cycle channel gets a second entry
 * right after its own, built from the extra input selection. That is how an index computed in one
 * array can point into another: ComputeIcuGaaChannelConfig, for example, points TAU channels into
 * the IcuGaaTauChannelConfig array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

using Elmerex.Generator.IcuCommon.Intermediate;
using Elmerex.Generator.IcuCommon.MapName;
using Elmerex.Generator.IcuCommon.Utilities;
using Elmerex.Generator.IcuU2x.Common.MapName;
using AppendType = Elmerex.Generator.MCALConfGen.Data.BasicConfiguration.AppendType;

namespace Elmerex.Generator.IcuU2x.Common.Intermediate
{
    /// <summary>
    /// Contiains functionality of generating CDF data
    /// </summary>
    public class IcuU2xIntermediate : IcuX2xIntermediate
    {
        /// <summary>
        /// Sorting Unit
        /// </summary>
        private int sortUnit(string s1, string s2)
        {
            // Comparison used by List.Sort for the timer map keys. It returns negative, zero or
            // positive in the manner of CompareTo.
            var result = 0;
            Regex regex = new Regex(@"^INTP(\d+)$");
            // If either key is an INTP key, both are compared as whole strings. INTP keys are
            // zero-padded to two digits before sorting, so INTP02 sorts before INTP10.
            if (regex.Match(s1).Success || regex.Match(s2).Success)
            {
                result = s1.CompareTo(s2);
                return result;
            }
            // The remaining keys are timer keys such as TAUD0I12, which splits at the only 'I'
            // into "TAUD0" and "12". The second piece must parse as an integer, or Int32.Parse
            // throws.
            var item1 = s1.Split('I');
            var item2 = s2.Split('I');
            // The unit prefix is compared first, and the channel is compared numerically only
            // within the same unit. So TAUD0I2 sorts before TAUD0I10, although a plain string
            // compare would put it after.
            result = item1[0].CompareTo(item2[0]);
            if (result == 0)
                result = Int32.Parse(item1[1]).CompareTo(Int32.Parse(item2[1]));
            return result;
        }

        /// <summary>
        /// Parameter for IcuTimerUnitMap
        /// </summary>
        [IntermediateItemAttribute(260)]
        protected virtual MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem ComputeIcuTimerUnitMap()
        {
            // Parent item with an empty value. Each mapped input becomes one child holding its
            // channel id.
            var ret = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(IcuMapCommon.IcuTimerUnitMap, string.Empty);
            // The channels come from the repository by module name, not from ConfigSet as in the
            // array builders below, and they are taken in repository order.
            var icuChannel = Repo.GetContainersByDefName(BasicConfiguration.ModuleName, PDFDesign.IcuChannel);
            
            //Add dictionary to contain the "key": value
            var dict = new Dictionary<string, long>();
            // Adds a key only if it is absent, so for a duplicated input the first channel met
            // keeps its id. The same dictionary is returned so the calls can be chained by
            // assignment.
            Func<string, long, Dictionary<string, long>, Dictionary<string, long>> addInDictFunc = ((key, value, list) =>
            {
                if (!list.ContainsKey(key))
                {
                    list.Add(key, value);
                }
                return list;
            });

            //Generate parameter values for IcuChannelInputSelectionSorting
            foreach (var Channel in icuChannel)
            {
                //Add value for "key" INPUT
                var key = IcuX2xUtilities.GetStringValue(Channel, PDFDesign.IcuChannelInputSelection);
                // The map value is the channel's IcuChannelId, or 0 if the parameter has no value.
                var value = IcuX2xUtilities.GetParamValue<long>(Channel, PDFDesign.IcuChannelId).GetValueOrDefault();
                var channel = 0;
                // INTP inputs are normalised to a two-digit form so that sortUnit orders them
                // correctly. For example, a selection that ParsingINTP reads as channel 3 becomes
                // INTP03. Any other selection is kept as it is.
                key = IcuX2xUtilities.ParsingINTP(key, out channel) ? string.Format("INTP{0:d2}", channel) : key ;
                dict = addInDictFunc(key, value, dict);

                //Add value for "key" INPUT + 1
                if (IcuX2xUtilities.CheckHasExtraChannel(Channel))
                {
                    key = GetIcuChannelInputSelection(Channel, true);
                    dict = addInDictFunc(key, value + Constant.INT_ONE, dict);
                }
            }
            // The keys are sorted separately with sortUnit because Dictionary enumeration order is
            // not a sort order.
            var channelInputSort = dict.Keys.ToList();
            channelInputSort.Sort(sortUnit);

            //Write from dictionary to intermediate file in sorted unit order
            foreach (var unit in dict.OrderBy(x => channelInputSort.IndexOf(x.Key)))
            {
                string Type = string.Empty;
                int UnitIndex, ChannelIndex;
                // A timer key gives a name such as ICU_TAUD0_CH05 with a two-digit hex id. For
                // example, if ParsingTimer reads TAUD0I5 as type D, unit 0, channel 5 and the id
                // is 12, the result is ICU_TAUD0_CH05 = 0x0CU.
                if (IcuX2xUtilities.ParsingTimer(unit.Key, out Type, out UnitIndex, out ChannelIndex))
                {
                    ret.AddChild(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(string.Format("ICU_TAU{0}{1}_CH{2:d2}", Type, UnitIndex, ChannelIndex),
                        string.Format("0x{0:X2}U", unit.Value)));
                }
                else
                {
                    // Any key that is not a timer is treated as an INTP key. Its number is
                    // zero-padded into ICU_EXT_INTP_CHnn, and the success flag of ParsingINTP is
                    // not checked.
                    IcuX2xUtilities.ParsingINTP(unit.Key, out ChannelIndex);
                    ret.AddChild(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(string.Format("ICU_EXT_INTP_CH{0:d2}", ChannelIndex),
                        string.Format("0x{0:X2}U", unit.Value)));
                }
            }
            return ret;
        }

        
        /// <summary>
        /// Compute ICU ISRS for INTP
        /// </summary>
        private List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem> computeIcuISRSForINTP(List<string> icuChannel)
        {
            // Emits one ISR switch per possible INTP channel, from 0 up to INTPchannel minus 1,
            // whether or not the channel is configured.
            List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem> returnList = new List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem>();

            for (int i = Constant.INT_ZERO; i < INTPchannel; i++)
            {
                string param = string.Format("ICU_EXT_INTP_CH{0:00}_ISR_API", i);
                // The switch is STD_ON only when the input list holds exactly "INTP" followed by
                // the unpadded number. For example, i = 3 is matched by INTP3. Otherwise the
                // switch is STD_OFF.
                returnList.Add(((icuChannel.Any(x => x == string.Format("INTP{0}", i)))) ? new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(param, "STD_ON") : new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(param, "STD_OFF"));
            }

            return returnList;
        }

        /// <summary>
        /// Parameter for IcuTimerISRS
        /// </summary>
        [IntermediateItemAttribute(416)]
        protected virtual MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem ComputeIcuTimerISRS()
        {
            // Lambda that lists an ISR switch for every possible channel of one TAU kind: true
            // selects TAUD sizes and "D", false selects TAUJ sizes and "J". It yields units times
            // channels-per-unit items, unit-major.
            Func<bool, List<string>, List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem>> computeIcuISRS =
             ((type, channels) =>
              {
                  var num = type ? TAUDsub : TAUJsub;
                  var icuChannelMax = type ? TAUDchannelpersub : TAUJchannelpersub;
                  var tauType = type ? "D" : "J";
                  var returnList = new List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem>();

                  for (int unit = Constant.INT_ZERO; unit < num; unit++)
                  {
                      for (int channel = Constant.INT_ZERO; channel < icuChannelMax; channel++)
                      {
                          // Switch names look like ICU_TAUD1_CH03_ISR_API. The input they match is
                          // the raw selection form, for example TAUD1I3 with no zero padding.
                          var param = string.Format("ICU_TAU{0}{1}_CH{2:00}_ISR_API", tauType, unit, channel);
                          returnList.Add(
                          (channels.Any(x => x == string.Format("TAU{0}{1}I{2}", tauType, unit, channel)))
                              ? new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(param, "STD_ON") 
                              : new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(param, "STD_OFF"));
                      }
                  }
                  return returnList;
              });
            // The children are appended in a fixed order: all TAUD switches, then all TAUJ
            // switches, then the INTP switches.
            var ret = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(IcuMapCommon.IcuTimerIsrs, string.Empty);
            // One list of input selections is shared by all three generators, so each lookup is an
            // exact string match against it.
            List<string> icuChannel = GetIcuChannelInputSelectionList();
            ret.Childs.AddRange(computeIcuISRS(true, icuChannel));
            ret.Childs.AddRange(computeIcuISRS(false, icuChannel));
            ret.Childs.AddRange(computeIcuISRSForINTP(icuChannel));
            return ret;
        }

        /// <summary>
        /// Compute "pCNTAddress" address
        /// </summary>
        private string computepCNTAddress(Container conIcuChannel, bool isExtraChannel)
        {
            // The counter register name is built from the TAU register prefix, type, unit and
            // "CNT" plus the channel. For example, type D, unit 0, channel 4 gives a name ending
            // in D0CNT4, which is resolved to an address. A selection that is not a timer gives
            // the null-pointer value.
            var returnValue = string.Empty;
            string Type;
            int UnitIndex, ChannelIndex;
            if (IcuX2xUtilities.ParsingTimer(GetIcuChannelInputSelection(conIcuChannel, isExtraChannel), out Type, out UnitIndex, out ChannelIndex))
            {
                returnValue = GetTimerRegisterAddress(string.Format("{0}{1}{2}CNT{3}", ParamValueCommon.TauRegister, Type, UnitIndex, ChannelIndex), false);
            }
            else
            {
                returnValue = ParamValueCommon.NullPtr;
            }
            return returnValue;
        }

        /// <summary>
        /// Build parameter structure
        /// </summary>
        private List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem> buildParamStructureTauChannelConfig(Container conIcuChannel, bool isExtraChannel)
        {
            var paramList = new List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem>();
            // Uses the owner's or the extra channel's input selection, depending on
            // isExtraChannel.
            var ipChannel = GetIcuChannelInputSelection(conIcuChannel, isExtraChannel);
            
            // Matches TAUJ inputs only, such as TAUJ1I2. TAUJ counters get the 32-bit pointer
            // field and every other input gets the 16-bit one.
            Regex reg = new Regex(@"^(TAUJ.*)I(\d+)$");
            var tauMatch = reg.Match(ipChannel);
            // Both counter fields exist only when the get-count-value API is STD_ON. Otherwise the
            // entry has no children at all.
            if (GetStatusApi(PDFDesign.IcuGetCountValueApi).Equals("STD_ON"))
            {
                if (tauMatch.Success)
                {
                    // For TAUJ the 32-bit field holds the cast CNT address and the 16-bit field is
                    // null. Both fields are always written, so the struct shape does not depend on
                    // the type.
                    paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.TAUJCNTAddress, string.Format(IcuTypeCommon.IcuP2Var32 + " {0}", computepCNTAddress(conIcuChannel, isExtraChannel))));
                    paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.CntAddress, ParamValueCommon.NullPtr));
                }
                else
                {
                    // For non-TAUJ inputs the fields are swapped: the TAUJ field is null and the
                    // 16-bit field carries the CNT address.
                    paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.TAUJCNTAddress, ParamValueCommon.NullPtr));
                    paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.CntAddress, string.Format(IcuTypeCommon.IcuP2Var16 + " {0}", computepCNTAddress(conIcuChannel, isExtraChannel))));
                }
            }

            return paramList;
        }

        /// <summary>
        /// Parameter for IcuGaaTauChannelConfig
        /// </summary>
        [IntermediateItemAttribute(256)]
        protected virtual MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem ComputeIcuGaaTauChannelConfig()
        {
            // The array value carries the TAU channel config type, and the children are its
            // indexed entries.
            var ret = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.IcuGaaTauChannelConfig, IcuTypeCommon.IcuTauChannelConfigType);
            // Counts only the TAU entries, so an entry's index here is its position in this array,
            // not its channel id.
            int checker = Constant.INT_ZERO;
            // Sorted by IcuChannelId, with a missing id treated as 0. OrderBy is stable, so ties
            // keep their ConfigSet order.
            var icuChannel = ConfigSet.GetChildsByDefName(PDFDesign.IcuChannel).OrderBy(x => IcuX2xUtilities.GetParamValue<long>(x, PDFDesign.IcuChannelId).GetValueOrDefault()).ToList();

            foreach (Container channel in icuChannel)
            {
                var inputSelection = IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuChannelInputSelection);
                var regex = @"^TAU.*$";
                // Only channels whose input selection starts with TAU get an entry. For example,
                // with ids 0 (INTP), 1 (TAUD with extra) and 2 (TAUJ), the TAUD channel gets index
                // 0, its extra entry 1 and the TAUJ channel 2.
                if (Regex.IsMatch(inputSelection, regex))
                {
                    var paramChannel = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(channel.ShortName, string.Format("{0}", checker++));
                    paramChannel.Childs = buildParamStructureTauChannelConfig(channel, false);
                    ret.AddChild(paramChannel);
                    if (IcuX2xUtilities.CheckHasExtraChannel(channel))
                    {
                        // The extra duty-cycle entry takes the next index right after its owner
                        // and is named by ParamValueCommon.ExtraDutyCycleChannel rather than a
                        // channel name.
                        paramChannel = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(ParamValueCommon.ExtraDutyCycleChannel, string.Format("{0}", checker++));
                        paramChannel.Childs = buildParamStructureTauChannelConfig(channel, true);
                        ret.AddChild(paramChannel);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Compute "pIcuNotificationPointer" parameter
        /// </summary>
        private string computepIcuNotificationPointer(Container conIcuChannel)
        {
            // The notification is chosen by GetIcuNotification from the channel's measurement
            // mode.
            string measurementMode = IcuX2xUtilities.GetStringValue(conIcuChannel, PDFDesign.IcuMeasurementMode);
            string notification = IcuX2xUtilities.GetIcuNotification(conIcuChannel, measurementMode);
            // A missing or null-pointer notification gives the null-pointer value. Otherwise its
            // address is taken with '&' so the C initializer holds a function pointer.
            if (StringUtils.IsNullPointer(notification))
            {
                return ParamValueCommon.NullPtr;
            }
            return string.Format("&{0}", notification);
        }

        /// <summary>
        /// Compute "pCntlRegs" parameter
        /// </summary>
        private string computepCntlRegs(Container conIcuChannel, bool isExtraChannel)
        {
            string returnValue = string.Empty;
            // Uses the owner's or the extra channel's input selection, depending on
            // isExtraChannel.
            string inputSelection = GetIcuChannelInputSelection(conIcuChannel, isExtraChannel);
            int channelIndex;
            string tauType;
            int unitIndex;
            if (IcuX2xUtilities.ParsingINTP(inputSelection, out channelIndex))
            {
                // INTP control registers are grouped eight per group. For example, INTP11 gives
                // register 3 of group 1, which is the Fclactl prefix followed by 3_INTP_1.
                int registerIndex = channelIndex % 8;
                int groupIndex = channelIndex / 8;
                returnValue = GetTimerRegisterAddress(string.Format("{0}{1}_INTP_{2}", ParamValueCommon.Fclactl, registerIndex, groupIndex), false);
            }
            else
            {
                // Any input that ParsingINTP rejects is treated as a timer, and its CDR register
                // address is returned. The success flag of ParsingTimer is not checked.
                IcuX2xUtilities.ParsingTimer(inputSelection, out tauType, out unitIndex, out channelIndex);
                returnValue = GetTimerRegisterAddress(string.Format("ELMEREX_TAU{0}{1}CDR{2}", tauType, unitIndex, channelIndex), false);
            }
            return returnValue;
        }

        /// <summary>
        /// Compute "usChannelMaskValue" parameter
        /// </summary>
        private string computeusChannelMaskValue(Container conIcuChannel, bool isExtraChannel)
        {
            //Get type and channel number via input selection
            var result = string.Empty;
            // The mask is derived from the selected input's own channel number.
            string resultType = GetIcuChannelInputSelection(conIcuChannel, isExtraChannel);
            // Group 1 holds the prefix (TAUDnI, TAUJnI or INTP) and group 2 holds the channel
            // digits. The selection must match, because Convert.ToInt32 on an empty group throws
            // FormatException.
            Regex regex = new Regex(@"^(TAUD\dI|TAUJ\dI|INTP)(\d+)");
            var regexMatch = regex.Match(resultType);
            // For INTP inputs the bit position is fixed at 1, whatever the pin number. For timers
            // it is the channel number, so TAUD0I4 gives 1 << 4 = 0x0010 and INTP5 gives 0x0002.
            int resultChannel = regexMatch.Groups[Constant.INDEX_NUM_1].Value.Equals("INTP") ? 1 : Convert.ToInt32(regexMatch.Groups[Constant.INDEX_NUM_2].Value);

            int tempChannelMaskValue = Constant.INT_ONE << resultChannel;
            if (isExtraChannel)
            {
                // An extra channel also sets the bit just below its own. For example, if its
                // selection is TAUD0I5, bits 5 and 4 give 0x0030.
                tempChannelMaskValue |= Constant.INT_ONE << (Convert.ToInt32(regexMatch.Groups[Constant.INDEX_NUM_2].Value) - Constant.INT_ONE);
            }
            else
            {
                if (IcuX2xUtilities.CheckHasExtraChannel(conIcuChannel))
                {
                    // A primary channel that owns an extra channel also sets the bit just above
                    // its own. TAUD0I4 then gives bits 4 and 5, so when the extra input is the
                    // next channel both entries carry the same mask.
                    tempChannelMaskValue |= Constant.INT_ONE << (Convert.ToInt32(regexMatch.Groups[Constant.INDEX_NUM_2].Value) + Constant.INT_ONE);
                }
            }
            // Formatted as four lower-case hex digits with a U suffix, for example 0x0030U.
            result = string.Format("0x{0:x4}U", tempChannelMaskValue);
            return result;
        }

        /// <summary>
        /// Compute "usPortMaskValue" parameter
        /// </summary>
        private string computeusPortMaskValue(Container conIcuChannel, bool isExtraChannel)
        {
            string returnvalue = string.Empty;
            // The pin number is read from the trailing "_digits" of the port pin name.
            string portPinUsed = IcuX2xUtilities.GetStringValue(conIcuChannel, PDFDesign.IcuPortPinUsed);
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^PORT.*_(\d+)$");

            System.Text.RegularExpressions.Match regexmatch = regex.Match(portPinUsed);

            // A pin name that does not match gives an empty string, and the field is then emitted
            // empty.
            if (regexmatch.Success)
            {
                int tempportmaskvalue;

                if (isExtraChannel)
                {
                    // The extra channel uses the next pin, so PORT10_3 gives 1 << 4 = 0x0010 for
                    // the extra entry and 0x0008 for the owner.
                    tempportmaskvalue = Constant.INT_ONE << (Convert.ToInt32(regexmatch.Groups[Constant.INDEX_NUM_1].Value) + Constant.INT_ONE);
                }
                else
                {
                    tempportmaskvalue = Constant.INT_ONE << (Convert.ToInt32(regexmatch.Groups[Constant.INDEX_NUM_1].Value));
                }

                returnvalue = string.Format("0x{0:X4}U", tempportmaskvalue);
            }
            return returnvalue;
        }

        /// <summary>
        /// Compute ucIcuPortType parameter
        /// </summary>
        private string computeusIcuPortType(Container conIcuChannel)
        {
            string returnvalue = string.Empty;
            string portPinUsed = IcuX2xUtilities.GetStringValue(conIcuChannel, PDFDesign.IcuPortPinUsed);
            // Group 1 captures either J or the numeric port index right after PORT.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^PORT(J|\d+).*$");

            System.Text.RegularExpressions.Match regexmatch = regex.Match(portPinUsed);

            if (regexmatch.Success)
            {
                // A J port gives the JTAG port type and a numbered port gives the normal type. A
                // pin name that does not match leaves the value empty.
                returnvalue = regexmatch.Groups[Constant.INDEX_NUM_1].Value.ToUpper().Contains("J") ? ParamValueCommon.IcuJtagPort : ParamValueCommon.IcuNormalPort;
            }

            return returnvalue;
        }

        /// <summary>
        /// Compute ucIcuChannelType parameter
        /// </summary>
        private string computeucGetIcuChannelType(Container conIcuChannel, bool isExtraChannel)
        {
            string resultType;
            int UnitIndex, ChannelIndex;
            // A selection that is not a timer is reported as the external-interrupt type. A timer
            // selection appends its parsed type letter to the TAU hardware type, both behind the
            // Uint8 prefix.
            if (!IcuX2xUtilities.ParsingTimer(GetIcuChannelInputSelection(conIcuChannel, isExtraChannel), out resultType, out UnitIndex, out ChannelIndex))
            {
                return string.Format("{0}{1}", IcuTypeCommon.Uint8, ParamValueCommon.IcuHwExtIntp);
            }
            return string.Format("{0}{1}{2}", IcuTypeCommon.Uint8, ParamValueCommon.IcuHwTau, resultType);
        }

        /// <summary>
        /// Compute "ucIcuDefaultStartEdge" parameter
        /// </summary>
        protected virtual string computeucIcuDefaultStartEdge(Container conIcuChannel)
        {
            string returnvalue = string.Empty;

            // The configured start edge is used as it stands, behind the Uint8 prefix. The method
            // is virtual so that derived generators can map it differently.
            var tempDefaultStartEdge = IcuX2xUtilities.GetStringValue(conIcuChannel, PDFDesign.IcuDefaultStartEdge);

            returnvalue = string.Format("{0}{1}", IcuTypeCommon.Uint8, tempDefaultStartEdge);

            return returnvalue;
        }

        /// <summary>
        /// Build parameter structure
        /// </summary>
        private List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem> buildParamStructureChannelConfig(Container conIcuChannel, bool isExtraChannel)
        {
            var paramList = new List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem>();
            // A missing flag counts as false. bool.ToString gives True or False, and ToUpper turns
            // this into TRUE or FALSE for the ICU_TRUE or ICU_FALSE values below.
            var icuWakeupCapability = IcuX2xUtilities.GetParamValue<bool>(conIcuChannel, PDFDesign.IcuWakeupCapability).GetValueOrDefault().ToString().ToUpper();
            var icuDisableEcumWakeupNotification = IcuX2xUtilities.GetParamValue<bool>(conIcuChannel, PDFDesign.IcuDisableEcumWakeupNotification).GetValueOrDefault().ToString().ToUpper();
            var resultType = String.Empty;
            // Holds the input the entry stands for, which is the owner's or the extra channel's
            // selection. It is used only for the TAU test after the field loop.
            if (!isExtraChannel)
            {
                resultType = GetIcuChannelInputSelection(conIcuChannel, false);
            }
            else
            {
                resultType = GetIcuChannelInputSelection(conIcuChannel, true);
            }
            //Declare parameter attribute - "key": pair<"value","isRequired">
            Dictionary<string, KeyValuePair<string, string>> paramAttribute = new Dictionary<string, KeyValuePair<string, string>>()
            {
                {CDFDesign.IcuNotificationPointer, new KeyValuePair<string, string>(computepIcuNotificationPointer(conIcuChannel), GetIcuNotificationMacro())},
                {CDFDesign.CntlRegs, new KeyValuePair<string, string>(string.Format("{0}{1}",IcuTypeCommon.IcuP2VarVoid,computepCntlRegs(conIcuChannel, isExtraChannel)), string.Empty)},
                {CDFDesign.PprAddress, new KeyValuePair<string, string>(string.Format("{0}{1}",IcuTypeCommon.IcuP2Var16,ComputepPPRAddress(conIcuChannel)), GetStatusApi(PDFDesign.IcuGetInputLevelApi))},
                {CDFDesign.IcuPIntrCntlAddress, new KeyValuePair<string, string>(string.Format("{0}{1}", IcuTypeCommon.IcuP2Var16, ComputePIntrCntlAddress(conIcuChannel, isExtraChannel)), string.Empty)},
                {CDFDesign.EcuMChannelWakeupInfo, new KeyValuePair<string, string>(ComputeucEcuMChannelWakeupInfo(conIcuChannel, isExtraChannel), GetStatusApi(PDFDesign.IcuReportWakeupSource))},
                {CDFDesign.ChannelMaskValue, new KeyValuePair<string, string>(computeusChannelMaskValue(conIcuChannel, isExtraChannel), string.Empty)},
                {CDFDesign.PortMaskValue, new KeyValuePair<string, string>(computeusPortMaskValue(conIcuChannel, isExtraChannel), GetStatusApi(PDFDesign.IcuGetInputLevelApi))},
                {CDFDesign.IcuPortType, new KeyValuePair<string, string>(computeusIcuPortType(conIcuChannel), GetStatusApi(PDFDesign.IcuGetInputLevelApi))},
                {CDFDesign.IcuMeasurementMode, new KeyValuePair<string, string>(string.Format("{0}", IcuTypeCommon.Uint8)+ string.Format("{0}", IcuX2xUtilities.GetStringValue(conIcuChannel, PDFDesign.IcuMeasurementMode)), string.Empty)},
                {CDFDesign.IcuDefaultStartEdge, new KeyValuePair<string, string>(computeucIcuDefaultStartEdge(conIcuChannel), string.Empty)},
                {CDFDesign.IcuChannelType, new KeyValuePair<string, string>(computeucGetIcuChannelType(conIcuChannel, isExtraChannel), string.Empty)},
                {CDFDesign.IcuWakeupCapability, new KeyValuePair<string, string>(string.Format("{0}ICU_{1}", IcuTypeCommon.Uint8, icuWakeupCapability), string.Empty)},
                {CDFDesign.IcuDisableEcumWakeupNotification, new KeyValuePair<string, string>(string.Format("{0}ICU_{1}", IcuTypeCommon.Uint8, icuDisableEcumWakeupNotification), string.Empty)},
            };

            // In each pair, Key is the field value and Value is its inclusion condition. An empty
            // condition always includes the field, STD_ON includes it, and any other value such as
            // STD_OFF drops it.
            foreach (var key in paramAttribute.Keys)
            {
                // Every field value has already been computed when the dictionary was built,
                // including fields that end up dropped, so each computation runs for every entry.
                var value = paramAttribute[key];
                if (String.IsNullOrEmpty(value.Value))
                {
                    paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(key, value.Key));
                }
                else if (value.Value.Equals("STD_ON"))
                {
                    paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(key, value.Key));
                }
            }

            // TAU inputs point at an element of the TAU channel config array built by
            // ComputeIcuGaaTauChannelConfig. The element index comes from
            // ComputepHWIPChannelConfig for this input. Both arrays are built over channels sorted
            // by IcuChannelId.
            if (resultType.Contains("TAU"))
            {
                paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.IcuHwIpChannelConfig, string.Format("&{0}", BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuGaaTauChannelConfig, AppendType.ByType))
                                                          + string.Format("[{0}]", ComputepHWIPChannelConfig(resultType))));
            }
            else
            {
                // INTP inputs have no TAU channel config and get the literal NULL_PTR.
                paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.IcuHwIpChannelConfig, "NULL_PTR"));
            }
            return paramList;
        }

        /// <summary>
        /// Parameter for IcuGaaChannelConfig
        /// </summary>
        [IntermediateItemAttribute(732)]
        protected virtual MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem ComputeIcuGaaChannelConfig()
        {
            // The array value carries the channel config type, and every ICU channel gets an entry
            // whatever its input kind.
            var ret = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.IcuGaaChannelConfig, IcuTypeCommon.IcuChannelConfigType);
            var checker = Constant.INT_ZERO;

            // Sorted by IcuChannelId, the same order the TAU arrays use, so all arrays list
            // channels consistently.
            var icuChannel = ConfigSet.GetChildsByDefName(PDFDesign.IcuChannel).OrderBy(x => IcuX2xUtilities.GetParamValue<long>(x, PDFDesign.IcuChannelId).GetValueOrDefault()).ToList();
            foreach (Container channel in icuChannel)
            {
                // The entry index is the running position across all channels, so here it counts
                // INTP channels too, unlike in the TAU-only arrays.
                var paramChannel = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(channel.ShortName, string.Format("{0}", checker++));
                paramChannel.Childs = buildParamStructureChannelConfig(channel, false);
                ret.AddChild(paramChannel);
                if (IcuX2xUtilities.CheckHasExtraChannel(channel))
                {
                    // The extra duty-cycle entry follows its owner at the next index and is built
                    // from the extra input selection.
                    paramChannel = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(ParamValueCommon.ExtraDutyCycleChannel, string.Format("{0}", checker++));
                    paramChannel.Childs = buildParamStructureChannelConfig(channel, true);
                    ret.AddChild(paramChannel);
                }
            }
            return ret;
        }

        /// <summary>
        /// Compute Address base on input configurations
        /// </summary>
        protected virtual string GetAddressIcuMeasurementMode(string icuOptionalApisName, string icuMeasurementModeValue)
        {
            // The result has three possible values. It is empty when the optional API parameter is
            // missing or false, and the null-pointer value when the API is on but no channel uses
            // the mode. Otherwise it is the address of element 0 of that mode's RAM data array.
            string ret = string.Empty;
            Dictionary<string, string> modeMap = new Dictionary<string, string>()
            {
                {PDFDesign.IcuModeSignalMeasurement, string.Format("&{0}[0]", BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuGaaSignalMeasureRamData, AppendType.ByType))},
                {PDFDesign.IcuModeTimestamp, string.Format("&{0}[0]", BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuGaaTimestampRamData, AppendType.ByType))},
                {PDFDesign.IcuModeEdgeCounter, string.Format("&{0}[0]", BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuGaaEdgeCountRamData, AppendType.ByType))}
            };

            // The optional API switch is read from the repository as a nullable bool, so a missing
            // parameter counts as off.
            var icuOptionalApiValue = IcuX2xUtilities.GetParamValue<bool>(Repo, icuOptionalApisName);

            if (icuOptionalApiValue.HasValue && icuOptionalApiValue.Value)
            {
                ret = ParamValueCommon.NullPtr;
                // The mode is looked up in modeMap only when at least one channel uses it. A mode
                // outside the three keys would throw KeyNotFoundException, and every call here
                // passes one of the three.
                if (Constant.INT_ZERO != CountIcuMeasurementMode(icuMeasurementModeValue))
                {
                    ret = modeMap[icuMeasurementModeValue];
                }
            }
            return ret;
        }

        /// <summary>
        /// Parameter for IcuGaaConfiguration
        /// </summary>
        [IntermediateItemAttribute(247)]
        protected virtual MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem ComputeIcuGaaConfiguration()
        {
            // Builds one measurement RAM pointer field. A real address is cast to a volatile void
            // pointer in the instance's config memory class. An empty or null-pointer result gives
            // the null-pointer value instead.
            Func<string, string, string, MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem>
                computeMeasurementParams = ((signalApi, signal, name) =>
                {
                    MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem item = null;
                    string resultMeasurementParams = GetAddressIcuMeasurementMode(signalApi, signal);
                    if (!String.IsNullOrEmpty(resultMeasurementParams) && !StringUtils.IsNullPointer(resultMeasurementParams))
                    {
                        item = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(name,
                            "(P2VAR(volatile void, TYPEDEF, " + string.Format("{0})) ", BasicConfiguration.AppendInstanceToMacro(IcuTypeCommon.ICU_CONFIG_CONST, AppendType.Instance))
                                + string.Format("{0}", resultMeasurementParams));
                    }
                    else
                    {
                        item = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(name, ParamValueCommon.NullPtr);
                    }
                    return item;
                });

            // Lambda that is true when every item the repository produces for the named switch
            // contains STD_ON. All on an empty list also returns true.
            Func<string, bool>
                computeOnOffParams = (paramName =>
                 {
                     var pList = Repo.ComputeOnOffParams(new Dictionary<string, string>() { { paramName, "" } }).Childs;
                     return pList.All(x => x.Value.Contains("STD_ON"));
                 });

            var ret = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.IcuGaaConfiguration, IcuTypeCommon.IcuConfigType);
            // Whether any configured unit selection starts with TAUD or TAUJ is judged from the
            // STD_ON value that computeIcuHwIpConfig returns.
            var isDTypeSupported = computeIcuHwIpConfig(CDFDesign.IcuTaudUnitConfig, PDFDesign.IcuTaUnit, PDFDesign.IcuTaUnitSelection, new Regex(@"^TAUD")).Value.Equals("STD_ON");
            var isJTypeSupported = computeIcuHwIpConfig(CDFDesign.IcuTaujUnitConfig, PDFDesign.IcuTaUnit, PDFDesign.IcuTaUnitSelection, new Regex(@"^TAUJ")).Value.Equals("STD_ON");
            var param = BasicConfiguration.AppendInstanceToMacro(IcuTypeCommon.ICU_CONFIG_CONST, AppendType.Instance);
            // These fields are always present: the start-of-DB-TOC value as hex UL, and the cast
            // addresses of element 0 of the channel config array.
            var paramList = new List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem>() 
            {
                new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.StartOfDbToc, string.Format("0x{0}UL", Repo.GetStartOfDbToc())),
                new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.ChannelConfig, string.Format("(P2CONST(void, TYPEDEF, {0})) ", param)+string.Format("&{0}",BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuGaaChannelConfig,AppendType.ByType))+"[0]")
            };
            // The user-register config and the channel RAM data are also always linked, the RAM
            // data through a volatile pointer.
            paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.ChannelUserRegConfig, string.Format("(P2CONST(void, TYPEDEF, {0})) ", param) + string.Format("&{0}", BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuGaaChannelUserRegConfig, AppendType.ByType)) + "[0]"));
            paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.RamAddress, string.Format("(P2VAR(volatile void, TYPEDEF, {0})) ", param) + string.Format("&{0}", BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuGaaChannelRamData, AppendType.ByType)) + "[0]"));
            // The measurement RAM pointers and the TAU unit config pointer are added only when at
            // least one TAU unit of either kind exists.
            if (isDTypeSupported || isJTypeSupported)
            {
                if (computeOnOffParams(PDFDesign.IcuSignalMeasurementApi))
                {
                    paramList.Add(computeMeasurementParams(PDFDesign.IcuSignalMeasurementApi, PDFDesign.IcuModeSignalMeasurement, CDFDesign.SignalMeasureAddress));
                }
                if (computeOnOffParams(PDFDesign.IcuTimestampApi))
                {
                    paramList.Add(computeMeasurementParams(PDFDesign.IcuTimestampApi, PDFDesign.IcuModeTimestamp, CDFDesign.TimeStampAddress));
                }
                // The edge-count RAM pointer also needs a TAUD unit, because edge counting is tied
                // to TAUD here.
                if (isDTypeSupported && computeOnOffParams(PDFDesign.IcuEdgeCountApi))
                {
                    paramList.Add(computeMeasurementParams(PDFDesign.IcuEdgeCountApi, PDFDesign.IcuModeEdgeCounter, CDFDesign.EdgeCountRamAddress));
                }
                // Because this runs only inside the TAU check, ComputePTAUUnitConfig is always on
                // its address branch when called from here.
                paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.PTAUUnitConfig, ComputePTAUUnitConfig()));
            }

            // The configuration array holds a single element named after the config set, at index
            // 0.
            MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem container = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(ConfigSet.ShortName, "0")
            {
                Childs = paramList
            };
            ret.AddChild(container);
            return ret;
        }

        /// <summary>
        /// Compute property value "PTAU_UnitConfig" parameter
        /// </summary>
        protected virtual string ComputePTAUUnitConfig()
        {
            // Defaults to the null-pointer value, which is kept when no TAUD or TAUJ unit is
            // configured.
            var returnvalue = ParamValueCommon.NullPtr;
            var isDTypeSupported = computeIcuHwIpConfig(CDFDesign.IcuTaudUnitConfig, PDFDesign.IcuTaUnit, PDFDesign.IcuTaUnitSelection, new Regex(@"^TAUD")).Value.Equals("STD_ON");
            var isJTypeSupported = computeIcuHwIpConfig(CDFDesign.IcuTaujUnitConfig, PDFDesign.IcuTaUnit, PDFDesign.IcuTaUnitSelection, new Regex(@"^TAUJ")).Value.Equals("STD_ON");
            // The memory class macro is built from the literal name with the instance appended.
            var param = BasicConfiguration.AppendInstanceToMacro("ICU_CONFIG_CONST", AppendType.Instance);

            if (isDTypeSupported || isJTypeSupported)
            {
                // Points at element 0 of the TAU unit config array, cast to a const void pointer.
                returnvalue = string.Format("(P2CONST(void, TYPEDEF, {0})) ", param) + string.Format("&{0}", BasicConfiguration.AppendInstanceToMacro(CDFDesign.IcuGaaTauUnitConfig, AppendType.ByType)) + "[0]";
            }
            return returnvalue;
        }

        /// <summary>
        /// Compute property value "TaUnitUserCntlRegs" parameter
        /// </summary>
        protected virtual string ComputepTAUnitUserCntlRegs(Container conUnit)
        {
            // The register address is resolved only when the unit selection parses as a timer.
            // Otherwise the result is empty.
            string returnvalue = string.Empty;
            string tauType;
            int UnitIndex, ChannelIndex;
            if (IcuX2xUtilities.ParsingTimer(IcuX2xUtilities.GetStringValue(conUnit, PDFDesign.IcuTaUnitSelection), out tauType, out UnitIndex, out ChannelIndex))
            {
                // TAUD units use the TolReg register name and other units use TeReg, each appended
                // after the type and unit index.
                var user = tauType.Equals("D") ? ParamValue.TolReg : ParamValue.TeReg;
                returnvalue = GetTimerRegisterAddress(string.Format("{0}{1}{2}{3}", ParamValueCommon.TauRegister, tauType, UnitIndex, user), false);
            }
            return returnvalue;
        }

        /// <summary>
        /// Compute property value "TaUnitOsCntlRegs" parameter
        /// </summary>
        protected virtual string ComputepTAUnitOsCntlRegs(Container conUnit)
        {
            string returnvalue = string.Empty;
            string tauType;
            int UnitIndex, ChannelIndex;
            if (IcuX2xUtilities.ParsingTimer(IcuX2xUtilities.GetStringValue(conUnit, PDFDesign.IcuTaUnitSelection), out tauType, out UnitIndex, out ChannelIndex))
            {
                // Resolves the unit's TPS register, for example the TAU register prefix followed
                // by D0TPS for unit D0.
                returnvalue = GetTimerRegisterAddress(string.Format("{0}{1}{2}TPS", ParamValueCommon.TauRegister, tauType, UnitIndex), false);
            }
            return returnvalue;
        }

        /// <summary>
        /// Compute "usPrescaler" parameter
        /// </summary>
        protected virtual string ComputeusPrescaler(Container conUnit)
        {
            // The four clock settings CK0, CK1, CK2 and CK3's prescaler are read in nibble order,
            // with CK0 in the low nibble.
            string[] prescalerList =
            {
                IcuX2xUtilities.GetStringValue(conUnit, IcuMap.IcuPrescalerCk0),
                IcuX2xUtilities.GetStringValue(conUnit, IcuMap.IcuPrescalerCk1),
                IcuX2xUtilities.GetStringValue(conUnit, IcuMap.IcuPrescalerCk2),
                IcuX2xUtilities.GetStringValue(conUnit, IcuMap.IcuPrescalerCk3Pre),
            };

            // A setting that is absent or not in PCLK_DIVBY_2_POWOF_n form keeps the default
            // exponent 15.
            var prescalers = new int[] { 15, 15, 15, 15 };

            // Only the power-of-two exponent n, up to two digits, is taken from the setting name.
            Regex regex = new Regex(@"^PCLK_DIVBY_2_POWOF_(\d{1,2})");
            for (var i = Constant.INT_ZERO; i < prescalers.Length; i++)
            {
                var regexMatch = regex.Match(prescalerList[i]);
                if (regexMatch.Success)
                {
                    prescalers[i] = Convert.ToInt32(regexMatch.Groups[Constant.INDEX_NUM_1].Value);
                }
            }
            
            // The exponents are packed one per nibble. For example, CK0 = 0, CK1 = 4, CK2
            // unmatched and CK3 = 11 give (11<<12)|(15<<8)|(4<<4)|0 = 0xBF40.
            var result = (prescalers[3] << 12) |
                        (prescalers[2] << 8) |
                        (prescalers[1] << 4) |
                        prescalers[0];

            return string.Format("0x{0:X4}U", result);
        }

        /// <summary>
        /// Compute "ucIcuUnitType" parameter
        /// </summary>
        protected virtual string ComputeucIcuUnitType(Container conUnit)
        {
            string result = string.Empty;
            string resultType;
            int UnitIndex, ChannelIndex;
            // The unit type is empty when the selection does not parse as a timer. Otherwise it is
            // the TAUD type for D and the TAUJ type for anything else.
            if (IcuX2xUtilities.ParsingTimer(IcuX2xUtilities.GetStringValue(conUnit, PDFDesign.IcuTaUnitSelection), out resultType, out UnitIndex, out ChannelIndex))
            {
                result = resultType.Equals("D") ? ParamValue.IcuHwTaud : ParamValue.IcuHwTauj;
            }
            return result;
        }

        /// <summary>
        /// Compute ("usTAUChannelMaskValue") parameter
        /// </summary>
        private string computeusTAUChannelMaskValue(Container conUnit)
        {
            // The unit selection string is tested for containment of each channel's TAU type and
            // unit.
            string icuTauType = IcuX2xUtilities.GetStringValue(conUnit, PDFDesign.IcuTaUnitSelection);
            int mask = Constant.INT_ZERO;
            string resultType;
            int UnitIndex, ChannelIndex;
            // Scans every ICU channel in IcuChannelId order and collects the channels that run on
            // this unit.
            foreach (Container channel in ConfigSet.GetChildsByDefName(PDFDesign.IcuChannel).OrderBy(x => IcuX2xUtilities.GetParamValue<long>(x, PDFDesign.IcuChannelId).GetValueOrDefault()).ToList())
            {
                // Only timer inputs on this unit count. For example, for a TAUD0 unit, the
                // channels TAUD0I2 (with extra) and TAUD0I7 set bits 2, 3 and 7, which gives
                // 0x008CU.
                if (IcuX2xUtilities.ParsingTimer(IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuChannelInputSelection), out resultType, out UnitIndex, out ChannelIndex)
                    && icuTauType.Contains(string.Format("TAU{0}{1}", resultType, UnitIndex)))
                {
                    mask |= Constant.INT_ONE << ChannelIndex;
                    if (IcuX2xUtilities.CheckHasExtraChannel(channel))
                    {
                        // An extra duty-cycle channel occupies the next channel of the same unit,
                        // so its bit is set too.
                        mask |= Constant.INT_ONE << (ChannelIndex + Constant.INT_ONE);
                    }
                }
            }
            return string.Format("0x{0:X4}U", mask);
        }

        /// <summary>
        /// Compute "ucBaudRate" parameter
        /// </summary>
        private string computeucBaudRate(Container conUnit)
        {
            // The CK3 baud rate is written as two hex digits, with a missing value giving 0x00U.
            long? baudRate = IcuX2xUtilities.GetParamValue<long>(conUnit, IcuMap.IcuPrescalerCk3BaudRate);
            return string.Format("0x{0:X2}U", baudRate.GetValueOrDefault());
        }

        /// <summary>
        /// Build parameter structure
        /// </summary>
        private List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem> buildParamStructureTAUUnitConfig(Container conUnitInput)
        {
            // Both control register fields are always present and are cast to the 8-bit
            // register-space pointer type.
            var paramList = new List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem>()
            {
                new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.TaUnitUserCntlRegs, string.Format("{0} {1}", IcuType.IcuP2Varconfig8Regspace, ComputepTAUnitUserCntlRegs(conUnitInput))),
                new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.TaUnitOsCntlRegs, string.Format("{0} {1}", IcuType.IcuP2Varconfig8Regspace, ComputepTAUnitOsCntlRegs(conUnitInput)))
            };

            // The prescaler field exists only when prescaler configuration is STD_ON. It comes
            // before the unit type and channel mask, so the order matches the generated struct.
            if (GetPrescalerConfMacro().Equals("STD_ON"))
            {
                paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(PostBuildTime.Prescaler, ComputeusPrescaler(conUnitInput)));
            }
            paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(PostBuildTime.IcuUnitType, ComputeucIcuUnitType(conUnitInput)));
            paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(PostBuildTime.TauChannelMaskValue, computeusTAUChannelMaskValue(conUnitInput)));

            // Under the same switch, the baud rate is added when TAUD or TAUJ unit config is
            // STD_ON. The configure-prescaler flag is always added under that switch, true
            // whenever the unit has a selection.
            if (GetPrescalerConfMacro().Equals("STD_ON"))
            {
                if (ComputeIcuTaudUnitConfig().Value.Equals("STD_ON") || ComputeIcuTaujUnitConfig().Value.Equals("STD_ON"))
                {
                    paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(PostBuildTime.BaudRate, computeucBaudRate(conUnitInput)));
                }
                paramList.Add(new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(PostBuildTime.ConfigurePrescaler, !String.IsNullOrEmpty(IcuX2xUtilities.GetStringValue(conUnitInput, PDFDesign.IcuTaUnitSelection)) ? ParamValue.PrescalerTrue : ParamValue.PrescalerFalse));
            }
            return paramList;
        }

        /// <summary>
        /// Parameter for IcuTAUUnitConfigType
        /// </summary>
        [IntermediateItemAttribute(602)]
        protected virtual MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem ComputeIcuTAUUnitConfigType()
        {
            // An empty parent is returned when no TAU unit is configured.
            var ret = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.IcuGaaTauUnitConfig, IcuTypeCommon.IcuTauUnitConfigType);
            
            if (Constant.INT_ZERO < CountTauUnit())
            {
                // Units are numbered in ConfigSet order with no sorting. GetTimerUnitIndex counts
                // in the same order, so its index lines up with this array.
                int checker = Constant.INT_ZERO;
                var icuTauUnit = ConfigSet.GetChildsByDefName(PDFDesign.IcuTaUnit);
                foreach (Container taUnit in icuTauUnit)
                {
                    var paramUnit = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(taUnit.ShortName, string.Format("{0}", checker++));
                    paramUnit.Childs = buildParamStructureTAUUnitConfig(taUnit);
                    ret.AddChild(paramUnit);
                }
            }
            return ret;
        }

        /// <summary>
        /// Compute property value "pCMORReg" parameter
        /// </summary>
        protected virtual string GetCMORReg(Container conIcuChannel, bool isExtraChannel)
        {
            // An empty result comes back when the input selection is not a timer.
            string returnvalue = string.Empty;
            string resultType = string.Empty;
            int UnitIndex, ChannelIndex;
            if (IcuX2xUtilities.ParsingTimer(GetIcuChannelInputSelection(conIcuChannel, isExtraChannel), out resultType, out UnitIndex, out ChannelIndex))
            {
                // The register name is built like the counter one, ending in CMOR plus the
                // channel, for example D0CMOR4 for TAUD0I4.
                string peripheralRegisterName = string.Format("{0}{1}{2}CMOR{3}", ParamValueCommon.TauRegister, resultType, UnitIndex, ChannelIndex);

                returnvalue = GetTimerRegisterAddress(peripheralRegisterName, false);
            }

            return returnvalue;
        }

        /// <summary>
        /// Compute "ucChannelModeOSRegSettings" parameter
        /// </summary>
        protected virtual string GetChannelModeOSRegSettings(Container conIcuChannel, bool isExtraChannel)
        {
            // The clock source id is shifted into bit 14 and above. For example, source 1 gives
            // 0x4000.
            long usClockSelect =
             IcuX2xUtilities.GetParamValue<long>(conIcuChannel, PDFDesign.IcuChannelClkSrc).GetValueOrDefault() << 14;

            string resultMeasurementMode = IcuX2xUtilities.GetStringValue(conIcuChannel, PDFDesign.IcuMeasurementMode);
            long result = Constant.INT_ZERO;
            Dictionary<string, int> dictReturnValues = new Dictionary<string, int>()
            {
                { PDFDesign.IcuModeTimestamp, ParamValueCommon.TIME_STAMP_VALUE },
                { PDFDesign.IcuModeEdgeCounter, ParamValueCommon.EDGE_COUNTER_VALUE },
                { PDFDesign.IcuModeSignalEdgeDetect, ParamValueCommon.SIGNAL_EDGE_DETECT_VALUE },
            };

            Dictionary<string, long> dictMeasurementProperty = new Dictionary<string, long>()
            {
                { ParamValueCommon.IcuPeriodTime, ParamValueCommon.PERIOD_TIME_VALUE },
                { ParamValueCommon.IcuHighTime, ParamValueCommon.HIGH_TIME_VALUE },
                { ParamValueCommon.IcuLowTime,  ParamValueCommon.LOW_TIME_VALUE},
                { ParamValueCommon.IcuDutyCycle, ParamValueCommon.DUTY_CYCLE_VALUE },
            };

            // Signal measurement depends on the measured property, while the other modes map
            // directly to a fixed value.
            if (resultMeasurementMode.Equals(PDFDesign.IcuModeSignalMeasurement))
            {
                if (isExtraChannel)
                {
                    // The extra duty-cycle channel always uses the fixed pattern 0x24C. With clock
                    // source 1 this gives 0x424CU.
                    result |= 0x24C;
                }
                else
                {
                    string resultMeasurementProperty = IcuX2xUtilities.GetIcuMeasurementProperty(conIcuChannel, PDFDesign.IcuModeSignalMeasurement);
                    // The property picks the period, high, low or duty-cycle value. An unknown
                    // property makes TryGetValue set result to 0.
                    dictMeasurementProperty.TryGetValue(resultMeasurementProperty, out result);
                }
            }
            else
            {
                // Only the timestamp, edge counter and signal edge detect modes are keyed. Any
                // other mode throws KeyNotFoundException.
                result = dictReturnValues[resultMeasurementMode];
            }
            // The clock-select bits are OR-ed in last, and the result is formatted as four hex
            // digits.
            return string.Format("0x{0:X4}U", result | usClockSelect);
        }

        /// <summary>
        /// Compute Timer unit from icu channel
        /// </summary>
        protected virtual string GetTimerUnitIndex(Container conIcuChannel)
        {
            var returnValue = string.Empty;
            // Split with capture groups keeps the captures. For example, TAUD0I3 splits into "",
            // "TAUD0", "D", "0", "I3", so element 1 is the unit name. A selection that is not a
            // TAU would leave a single element, so element 1 would not exist.
            string[] type = System.Text.RegularExpressions.Regex.Split(IcuX2xUtilities.GetStringValue(conIcuChannel, PDFDesign.IcuChannelInputSelection), @"^(TAU(D|J)(\d))");
            var checker = Constant.INT_ZERO;
            bool IsReturned = false;
            // Units are counted in ConfigSet order, the same order ComputeIcuTAUUnitConfigType
            // numbers them.
            foreach (var conUnit in ConfigSet.GetChildsByDefName(PDFDesign.IcuTaUnit))
            {
                // The unit name is used as a regex pattern, so it matches anywhere in the unit
                // selection. The first match fixes the index. For example, units TAUJ0 then TAUD0
                // give 0x01U for a TAUD0 channel.
                if (System.Text.RegularExpressions.Regex.IsMatch(IcuX2xUtilities.GetStringValue(conUnit, PDFDesign.IcuTaUnitSelection), type[Constant.INDEX_NUM_1]) && !IsReturned)
                {
                    returnValue = string.Format("0x{0:X2}U", checker);
                    IsReturned = true;
                }
                else if (!IsReturned)
                {
                    // The counter stops once a match is found. If no unit matches, the result
                    // stays empty.
                    checker++;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Build parameter structure
        /// </summary>
        private List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem> buildParamStructureTauChannelUserRegConfig(Container conIcuChannel, bool isExtraChannel)
        {
            // The timer unit index is taken from the owner's own input selection, even for the
            // extra entry, because both run on the same unit.
            var paramList = new List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem>()
            {
                new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.CmorReg, string.Format("{0} {1}", IcuTypeCommon.IcuP2Varconfig16, GetCMORReg(conIcuChannel, isExtraChannel))),
                new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.ChannelModeOsRegSettings, GetChannelModeOSRegSettings(conIcuChannel, isExtraChannel)),
                new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.TAUChannelModeUserRegSettings, GetChannelModeUserRegSettings(conIcuChannel, isExtraChannel)),
                new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.TimerUnitIndex,GetTimerUnitIndex(conIcuChannel)),
            };
            return paramList;
        }

        /// <summary>
        /// Build parameter structure
        /// </summary>
        private List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem> buildParamStructurePinChannelUserRegConfig(Container conIcuChannel)
        {
            // An INTP channel has only the user mode register setting, and it is always computed
            // as a primary channel.
            var paramList = new List<MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem>()
            {
                new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.PINChannelModeUserRegSettings, GetChannelModeUserRegSettings(conIcuChannel, false))
            };
            return paramList;
        }

        /// <summary>
        /// Parameter for IcuGaaTauChannelUserRegConfig
        /// </summary>
        [IntermediateItemAttribute(460)]
        protected virtual MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem ComputeIcuGaaTauChannelUserRegConfig()
        {
            // The value carries the TAU user-register config type.
            var ret = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.IcuGaaTauChannelUserRegConfig, IcuTypeCommon.IcuTauChannelUserRegConfigType);
            // Numbered like the TAU channel config array, so TAU channels and their extra entries
            // get the same indexes in both arrays.
            int checker = Constant.INT_ZERO;
            var icuChannel = ConfigSet.GetChildsByDefName(PDFDesign.IcuChannel).OrderBy(x => IcuX2xUtilities.GetParamValue<long>(x, PDFDesign.IcuChannelId).GetValueOrDefault()).ToList();

            foreach (Container channel in icuChannel)
            {
                var inputSelection = IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuChannelInputSelection);
                var regex = @"^TAU.*$";
                // Only TAU inputs get an entry here, so this array lines up entry for entry with
                // ComputeIcuGaaTauChannelConfig.
                if (Regex.IsMatch(inputSelection, regex))
                {
                    var paramChannel = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(channel.ShortName, string.Format("{0}", checker++));
                    paramChannel.Childs = buildParamStructureTauChannelUserRegConfig(channel, false);
                    ret.AddChild(paramChannel);
                    if (IcuX2xUtilities.CheckHasExtraChannel(channel))
                    {
                        paramChannel = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(ParamValueCommon.ExtraDutyCycleChannel, string.Format("{0}", checker++));
                        paramChannel.Childs = buildParamStructureTauChannelUserRegConfig(channel, true);
                        ret.AddChild(paramChannel);
                    }
                }
            }
            // ClearRamIndex is called once every entry, and so every GetChannelModeUserRegSettings
            // call, has been built.
            ClearRamIndex();
            return ret;
        }

        /// <summary>
        /// Parameter for IcuGaaINTPChannelUserRegConfig
        /// </summary>
        [IntermediateItemAttribute(551)]
        protected virtual MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem ComputeIcuGaaPinChannelUserRegConfig()
        {
            // The value carries the pin user-register config type.
            var ret = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(CDFDesign.IcuGaaPinChannelUserRegConfig, IcuTypeCommon.IcuPinChannelUserRegConfigType);
            // The counter numbers INTP channels only, in IcuChannelId order.
            int checker = Constant.INT_ZERO;
            var icuChannel = ConfigSet.GetChildsByDefName(PDFDesign.IcuChannel).OrderBy(x => IcuX2xUtilities.GetParamValue<long>(x, PDFDesign.IcuChannelId).GetValueOrDefault()).ToList();

            foreach (Container channel in icuChannel)
            {
                var inputSelection = IcuX2xUtilities.GetStringValue(channel, PDFDesign.IcuChannelInputSelection);
                // Only inputs starting with INTP get an entry. These channels never get an extra
                // duty-cycle entry here.
                if (Regex.IsMatch(inputSelection, @"^INTP.*$"))
                {
                    var paramChannel = new MCALConfGen.Data.IntermediateData.Items.BaseIntermediateItem(channel.ShortName, string.Format("{0}", checker++));
                    paramChannel.Childs = buildParamStructurePinChannelUserRegConfig(channel);
                    ret.AddChild(paramChannel);
                }
            }
            // As with the TAU user-register array, ClearRamIndex runs after all entries are built.
            ClearRamIndex();
            return ret;
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public IcuU2xIntermediate()
            : this(MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<ILogger>(),
                   MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IBasicConfiguration>(),
                   MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IRepository>(),
                   MCALConfGen.CrossCutting.ObjectFactory.ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Map of configuration parameters to their generated macros
        /// </summary>
        protected override Dictionary<string, string> paramValueMacro { get; set; } = new Dictionary<string, string>()
        {
            { PDFDesign.IcuDevErrorDetect, CDFDesign.IcuDevErrorDetect },
            { PDFDesign.IcuDeInitApi, CDFDesign.IcuDeInitApi },
            { PDFDesign.IcuGetVersionInfoApi, CDFDesign.IcuGetVersionInfoApi },
            { PDFDesign.IcuSetModeApi, CDFDesign.IcuSetModeApi },
            { PDFDesign.IcuDisableWakeupApi, CDFDesign.IcuDisableWakeupApi },
            { PDFDesign.IcuEnableWakeupApi, CDFDesign.IcuEnableWakeupApi },
            { PDFDesign.IcuGetInputStateApi, CDFDesign.IcuGetInputStateApi },
            { PDFDesign.IcuTimestampApi, CDFDesign.IcuTimestampApi },
            { PDFDesign.IcuEdgeCountApi, CDFDesign.IcuEdgeCountApi },
            { PDFDesign.IcuGetTimeElapsedApi, CDFDesign.IcuGetTimeElapsedApi },
            { PDFDesign.IcuGetDutyCycleValuesApi, CDFDesign.IcuGetDutyCycleValuesApi },
            { PDFDesign.IcuSignalMeasurementApi, CDFDesign.IcuSignalMeasurementApi },
            { PDFDesign.IcuWakeupFunctionalityApi, CDFDesign.IcuWakeupFunctionalityApi },
            { PDFDesign.IcuEdgeDetectApi, CDFDesign.IcuEdgeDetectApi },
            { PDFDesign.IcuCriticalSectionProtection, CDFDesign.IcuCriticalSectionProtection },
            { PDFDesign.IcuNotifyWakeupInterrupt, CDFDesign.IcuNotifyWakeupInterrupt },
            { PDFDesign.IcuVersionCheckExternalModules, CDFDesign.IcuVersionCheckExtModules },
            { PDFDesign.IcuClearPendingInterrupts, CDFDesign.IcuClearPendingInterrupt },
            { PDFDesign.IcuAlreadyInitDetCheck, CDFDesign.IcuAlreadyInitDetCheck },
            { PDFDesign.IcuBusyOperationDetCheck, CDFDesign.IcuBusyOperationDetCheck },
            { PDFDesign.IcuInterruptConsistencyCheck, CDFDesign.IcuInterruptConsistencyCheck },
            { PDFDesign.IcuGetInputLevelApi, CDFDesign.IcuGetInputLevelApi },
            { PDFDesign.IcuReportWakeupSource, CDFDesign.IcuReportWakeupSource },
            { PDFDesign.IcuGetCountValueApi, CDFDesign.IcuGetTauCountValueApi },
            { PDFDesign.IcuAlreadyEnableDisableDetCheck, CDFDesign.IcuAlreadyEnableDisableDetCheck },
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public IcuU2xIntermediate(ILogger Logger, IBasicConfiguration BasicConfiguration, IRepository Repo, IIntermediateData interdata)
            : base(Logger, BasicConfiguration, Repo, interdata)
        {
        }
    }
}
