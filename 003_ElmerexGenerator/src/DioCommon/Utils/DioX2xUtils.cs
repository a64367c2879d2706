/*
 * Builds shared Dio data for generation and validation. CreateBasicParam turns a name and value
 * into a define item, with a pre-comment looked up from resources. GenerateDioPortPins parses each
 * DioPort's DioPortName into a group id and a list of pin numbers, keyed by port name. That table
 * is built on the first call and kept in the static portGroupInfo; later calls return the same
 * dictionary without reading the repository again. DioX2xValidation gets its pin table from
 * GenerateDioPortPins in its constructor. QacMapping is a static lookup keyed by generated
 * identifier names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Elmerex.Generator.DioCommon.MapName;
using Elmerex.Generator.DioCommon.Utils;
using Elmerex.Generator.DioCommon.Intermediate;
using Elmerex.Generator.DioCommon.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using DioMap = Elmerex.Generator.DioCommon.MapName.Input.DioMap;

namespace Elmerex.Generator.DioCommon.Utils
{
  public class DioX2xUtils
  {
    /// <summary>
    /// GenerateDioPortPins fetches both of these again from ObjectFactory on every call, even when
    /// the cached table is returned.
    /// </summary>
    private static IRepository repo;
    private static IBasicConfiguration basicConfig;
    /// <summary>
    /// This stays null until the first GenerateDioPortPins call. Every caller then shares the same
    /// dictionary instance. Setting it back to null makes the next call rebuild it from the
    /// repository.
    /// </summary>
    public static Dictionary<string, DioX2xPortGroup> portGroupInfo = null;

    /// <summary>
    /// Returns null when value is null or empty, so the caller gets no item at all. Otherwise the
    /// pre-comment comes from the resource key formed by name plus PreCommentSuffixUpper, and the
    /// post-comment is empty. enaMultiInstance is passed through unchanged and defaults to true.
    /// </summary>
    public static BaseGenerationItem CreateBasicParam(string name, string value, bool enaMultiInstance = true)
    {
      string preComment = DioResources.ResourceManager.GetString(name + DioResources.PreCommentSuffixUpper);

      string postComment = String.Empty;

      BaseGenerationItem returnVal = null;

      if (!String.IsNullOrEmpty(value))
      {
        returnVal = new DefineGenerationItem(
          preComment,
          postComment,
          null,
          name,
          value,
          0,
          enaMultiInstance);
      }

      return returnVal;
    }

    /// <summary>
    /// Returns the cached table if there is one. Otherwise it goes through every DioPort container
    /// and records a DioX2xPortGroup under the port's name.
    /// </summary>
    public static Dictionary<string, DioX2xPortGroup> GenerateDioPortPins()
    {
      repo = ObjectFactory.GetInstance<IRepository>();
      basicConfig = ObjectFactory.GetInstance<IBasicConfiguration>();

      if (portGroupInfo == null)
      {
        portGroupInfo = new Dictionary<string, DioX2xPortGroup>();
        // Walks every DioPort container of the module named in the basic configuration.
        var containerNodes = repo.GetContainersByDefName(basicConfig.ModuleName, DioMap.DioPort);
        foreach (var containerNode in containerNodes)
        {
          var portNameParam = containerNode.GetParameterValue(DioMap.DioPortName);
          // A port without a DioPortName parameter is skipped and gets no entry in the table.
          // Callers that index the table by that port's name therefore have no entry to find.
          if (portNameParam != null)
          {
            // Pattern is for non jtag ports
            string patternNonJtag = DioResources.PatternNumericNonJtag;
            // The non-JTAG pattern is tried first, and only the first match is used. The pattern
            // text comes from resources, and matching ignores case.
            var matchNonJtag = Regex.Matches(portNameParam.Value<string>(), patternNonJtag, RegexOptions.IgnoreCase);

            // This is created for every named port. A name that matches neither pattern still gets
            // an entry, but this method sets neither GroupId nor PortPins on it.
            DioX2xPortGroup dioX2xPortGroup = new DioX2xPortGroup();

            if (matchNonJtag.Count > 0)
            {
              Match currentMatch = matchNonJtag[DioConstant.FIRST_INDEX];

              // Grouping of the port name, eg. PortJ from PortJ0to7 - int he port class, x in PortJ0
              // means PortGroup is obtained as 'J'
              string groupId = currentMatch.Groups[DioConstant.FIRST_INDEX + DioConstant.GROUP_ONE].Value;
              dioX2xPortGroup.GroupId = groupId;

              // Grouping of start pin, eg 0 from PortJ0to7 where 0 is the start pin
              long startPin = long.Parse(matchNonJtag[DioConstant.FIRST_INDEX].Groups[DioConstant.FIRST_INDEX + DioConstant.GROUP_TWO].Value);
              // Grouping of end pin, eg 7 from PortJ0to7 where 7 is the end pin
              long endPin = long.Parse(matchNonJtag[DioConstant.FIRST_INDEX].Groups[DioConstant.FIRST_INDEX + DioConstant.GROUP_THREE].Value);

              // This portPins generation is generating the range of values
              List<long> portPins = new List<long>();
              // For the non jtag pattern we will iterate, as the pattern will be start pin to end pin
              for (long index = startPin; index <= endPin; index++)
              {
                // For example, a start of 0 and an end of 7 gives eight pins, 0 to 7. If the end
                // is less than the start, the list is empty. long.Parse throws if a captured group
                // is not a number.
                portPins.Add(index);
              }
              dioX2xPortGroup.PortPins = portPins;
            }
            else
            {
              // Pattern is for jtag ports
              string patternJtag = DioResources.PatternNumericJtag;
              // The JTAG pattern is only tried when the non-JTAG pattern gives no match.
              var matchJtag = Regex.Matches(portNameParam.Value<string>(), patternJtag, RegexOptions.IgnoreCase);
              if (matchJtag.Count > 0)
              {
                Match currentMatch = matchJtag[DioConstant.FIRST_INDEX];
                string groupId = currentMatch.Groups[DioConstant.FIRST_INDEX + DioConstant.GROUP_ONE].Value;
                dioX2xPortGroup.GroupId = groupId;

                // If the match is from the jtag pattern, the pins are separated by '_'. So splitting on string and storing the values.
                string[] pins = currentMatch.Groups[DioConstant.FIRST_INDEX + DioConstant.GROUP_TWO].Value.Split('_');

                List<long> portPins = new List<long>();
                foreach (var pin in pins)
                {
                  // The pins keep the order of the split text, and duplicates are kept; for
                  // example "2_4_5" gives 2, 4, 5. int.Parse throws on an empty or non-numeric
                  // piece, and its result is widened to long.
                  portPins.Add(int.Parse(pin));
                }

                dioX2xPortGroup.PortPins = portPins;
              }
            }

            // If several ports share a name, the first one seen keeps the entry and later ones are
            // dropped here. CheckERR120005 reports those duplicates.
            if (!portGroupInfo.ContainsKey(portNameParam.Value<string>()))
            {
              portGroupInfo.Add(portNameParam.Value<string>(), dioX2xPortGroup);
            }
          }
        }
      }

      return portGroupInfo;
    }

    /// <summary>
    /// Each outer key is a generated identifier name, and its value maps one code string to one tag
    /// string. The last key is built from the CONFIG_DATA_UNSPECIFIED resource with "StopSec"
    /// appended, so it depends on that resource's text.
    /// </summary>
    public static Dictionary<string, Dictionary<string, string>> QacMapping = new Dictionary<string, Dictionary<string, string>>
                 {
                     {
                         Output.LinkTime.PPortAddress,
                         new Dictionary<string, string>
                         {
                             {
                                 "0303", "JV-01"
                             }
                         }
                     },
                     {
                         Output.LinkTime.DioGaaPortGroup,
                         new Dictionary<string, string>
                         {
                             {
                                 "1531", "JV-01"
                             }
                         }
                     },
                     {
                         Output.LinkTime.DioGaaPortChannel,
                         new Dictionary<string, string>
                         {
                             {
                                 "1531", "JV-01"
                             }
                         }
                     },
                     {
                         Output.LinkTime.DIO_GaaPweData,
                         new Dictionary<string, string>
                         {
                             {
                                 "1533", "JV-01"
                             }
                         }
                     },
                     {
                         String.Concat(DioResources.CONFIG_DATA_UNSPECIFIED, "StopSec"),
                         new Dictionary<string, string>
                         {
                             {
                                 "5087", "JV-01"
                             }
                         }
                     }
                 };
  }

}
