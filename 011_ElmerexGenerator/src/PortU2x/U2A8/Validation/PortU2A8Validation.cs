/*
 * Checks that every mandatory parameter of the Port configuration, plus the filter-group
 * parameters required for the listed devices, has a value in the repository, and reports each
 * missing one as an error with code 4. CheckERR124004 starts from the base class's mandatory path
 * list. It appends extra paths from PortFilterGroupU2A8 for each filter container present under
 * the first filter group of the first config set, but only when the configured device name
 * matches. It then collects the definition references of all configured values and turns every
 * path not found among them into a message.
 */
namespace Elmerex.Generator.PortU2x.U2A8.Validation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Elmerex.Generator.MCALConfGen.Business.Validation;
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
    using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
    using static Elmerex.Generator.PortCommon.MapName.Input;
    using Elmerex.Generator.PortCommon.Properties;
    using Elmerex.Generator.PortU2x.Common.Validation;

    /// <summary>
    /// Validation for U2x
    /// </summary>
    [ObjectFactory(Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", AutoSarVersion = "4.3.1", Version = "1.0.0")]
    public partial class PortU2A8Validation : PortU2xValidation
        {
            /// <summary>
            /// The port u2 a8 validation
            /// </summary>
            public static readonly PortU2A8Validation Instance = new PortU2A8Validation();

            /// <summary>
            /// Check filter group configuration
            /// </summary>
            /// <returns>ValidationResult object</returns>
            [ValidationRule(0, PreIntermediationValidation = true)]
            protected override ValidationResult CheckERR124004()
            {
                // Every message added below, including the missing-filter-group message, makes the
                // result an error at the end; an empty message list leaves the result with only
                // its module id set.
                ValidationResult validationResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId };
                // Entries are '/'-separated paths; the last segment is the parameter name and the
                // earlier segments name the containers reported in the messages.
                var containerList = this.MandatoryList();
                // Sorting by the last segment orders the reported messages by parameter name, not
                // by container; the new list is later extended in place with filter paths.
                containerList = containerList.OrderBy(x => x.GetElementLastInArray('/')).ToList();

                // Only index 0 of the config set and of its filter group is examined, so a second
                // config set or filter group adds no required filter parameters here.
                Container filterGroupContainer = Repository.GetContainerByDefName(PortMap.Port, PortMap.PortConfigSet, 0).GetChildByDefName(PortMap.PortFilterGroupConfig, 0);
                // The device name read here decides below whether the device-specific filter table
                // applies at all.
                var deviceName = Repository.GetContainerByDefName(PortMap.Port, PortMap.PortGeneral, 0).GetParameterValue(PortMap.PortDeviceName).Value<string>();
                // Left empty for a device that does not match, so the filter loop below then adds
                // no paths and only the base mandatory list is checked.
                Dictionary<string, List<string>> conditionalFilter = new Dictionary<string, List<string>>();
                // This is a substring test against one comma-separated literal, not an exact match
                // against each entry; a device name equal to any listed part number passes.
                if ("R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG".Contains(deviceName))
                {
                    // Shares the instance field, so entries appended to containerList are copies
                    // of its names, but any change to this dictionary elsewhere changes what this
                    // rule requires.
                    conditionalFilter = this.PortFilterGroupU2A8;
                }

                // A missing filter group does not stop the rule; it records one message and still
                // checks the mandatory list.
                if ((object)filterGroupContainer != null)
                {
                    // Each configured filter container is matched against the table by the last
                    // segment of its definition reference, for example one ending in
                    // PortFilterRSENT adds all 18 RSENT parameter paths.
                    foreach (Container filterContainer in filterGroupContainer.Childs)
                    {
                        // The short name is the only link between a configured container and its
                        // table key; a container whose short name is not a key adds nothing.
                        var filterContainerShortName = filterContainer.DefinitionRef.GetElementLastInArray('/');
                        // Keys are unique, so at most one entry matches per container; the loop
                        // visits every key rather than doing a dictionary lookup.
                        foreach (var item in conditionalFilter.Keys)
                        {
                            if (item.Equals(filterContainerShortName))
                            {
                                // The definition reference must have at least seven segments,
                                // since indexes 4 to 6 are read below; fewer would throw an index
                                // exception.
                                var paramArray = filterContainer.DefinitionRef.Split('/');
                                foreach (string param in conditionalFilter[item])
                                {
                                    // Builds "segment4/segment5/segment6/param", a four-segment
                                    // path, so the message code below always takes the branch that
                                    // names the parameter, segment6 as its container and segment5
                                    // as its parent.
                                    containerList.Add(string.Format("{0}{1}", paramArray[4], PortResources.forwardSlash) + string.Format("{0}{1}", paramArray[5], PortResources.forwardSlash) + string.Format("{0}{1}{2}", paramArray[6], PortResources.forwardSlash, param));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Formats the missing-filter-group text from the filter group and config set
                    // names.
                    StringBuilder errStrBuilder = new StringBuilder();
                    errStrBuilder.AppendFormat(PortResources.errConStrBuilder, PortMap.PortFilterGroupConfig, PortMap.PortConfigSet);
                    validationResult.Message.Add(errStrBuilder.ToString());
                }

                // Only the last segment of each path is used to query the repository, and Distinct
                // avoids querying the same name twice, for example when several filter containers
                // require PortSameLevelSamples.
                List<string> distinctContainerList = containerList.Select(x => x.GetElementLastInArray('/')).Distinct().ToList();
                List<string> configuratedParams = new List<string>();

                foreach (var distinctContainer in distinctContainerList)
                {
                    // The values returned for each name contribute only their definition
                    // references; the values themselves are not checked here.
                    List<ItemValue> configuredParameter = Repository.GetParameterValues(BasicConfiguration.ModuleName, distinctContainer).ToList();
                    configuratedParams.AddRange(configuredParameter.Select(x => x.DefinitionRef()).ToList());
                }

                // A path counts as configured when any collected definition reference contains it
                // as a substring, so a longer reference ending in the path satisfies it; every
                // path left over becomes one error message.
                var configuratedContainers = containerList.Where(x => !configuratedParams.Any(y => y.Contains(x))).ToList();

                foreach (var item in configuratedContainers)
                {
                    // The segment count decides how much container context the message can name.
                    string[] errContainer = item.Split('/');
                    var parameterName = errContainer.LastOrDefault();
                    StringBuilder errNonConfiguredStrBuilder = new StringBuilder();
                    // With four or more segments, such as "A/B/C/D", the message names D as the
                    // parameter, C as its container and B as the container above it; segments
                    // before B are ignored.
                    if (errContainer.Count() > 3)
                    {
                        errNonConfiguredStrBuilder.AppendFormat(PortResources.errStrBuilderString, parameterName, errContainer[2], errContainer[1]);
                    }
                    else if (errContainer.Count() == 3)
                    {
                        // With exactly three segments, such as "A/B/C", only B is named as the
                        // container of C.
                        errNonConfiguredStrBuilder.AppendFormat(PortResources.errStrBuilderStringelse, parameterName, errContainer[1]);
                    }
                    else
                    {
                        // With one or two segments, the first segment is used as the container;
                        // for a single-segment path it is the parameter name itself.
                        errNonConfiguredStrBuilder.AppendFormat(PortResources.errStrBuilderStringelse, parameterName, errContainer[0]);
                    }

                    validationResult.Message.Add(errNonConfiguredStrBuilder.ToString());
                }

                // Any message, whether for a missing parameter or a missing filter group, marks
                // the whole result as error code 4.
                if (validationResult.Message.Count > 0)
                {
                    validationResult.Type = ValidationResult.MessageType.Error;
                    validationResult.Code = 4;
                }

                // The result is returned with messages in the order they were added: the
                // filter-group message first, then missing parameters in the sorted order of
                // containerList followed by the appended filter paths.
                return validationResult;
            }

            /// <summary>
            /// Dictionary for tested filter groups of R7F7023xx.
            /// </summary>
            protected Dictionary<string, List<string>> PortFilterGroupU2A8 = new Dictionary<string, List<string>>()
            {
                { "PortFilterRLIN3", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDetectionMode0, PortMap.PortDetectionMode1 } },
                { "PortFilterRSCAN", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDetectionMode0, PortMap.PortDetectionMode1 } },
                { "PortFilterFLXA", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDetectionMode0, PortMap.PortDetectionMode1 } },
                { "PortFilterRSENT", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortDigitalFilterEnable4, PortMap.PortDigitalFilterEnable5, PortMap.PortDigitalFilterEnable6, PortMap.PortDigitalFilterEnable7, PortMap.PortFilterSelection0, PortMap.PortFilterSelection1, PortMap.PortFilterSelection2, PortMap.PortFilterSelection3, PortMap.PortFilterSelection4, PortMap.PortFilterSelection5, PortMap.PortFilterSelection6, PortMap.PortFilterSelection7 } },
                { "PortFilterPSI5", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortFilterSelection0, PortMap.PortFilterSelection1, PortMap.PortFilterSelection2, PortMap.PortFilterSelection3 } },
                { "PortFilterTAPA", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortFilterSelection0, PortMap.PortFilterSelection1, PortMap.PortIntDetectionMode0, PortMap.PortIntDetectionMode1 } },
                { "PortFilterADCJ0", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortDigitalFilterEnable4 } },
                { "PortFilterADCJ1", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortDigitalFilterEnable4 } },
                { "PortFilterADCJ2", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortDigitalFilterEnable4, PortMap.PortDetectionMode0, PortMap.PortDetectionMode1, PortMap.PortDetectionMode2, PortMap.PortDetectionMode3, PortMap.PortDetectionMode4 } },
                { "PortFilterENCA", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3 } },
                { "PortFilterTAUD0", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortDigitalFilterEnable4, PortMap.PortDigitalFilterEnable5, PortMap.PortDigitalFilterEnable6, PortMap.PortDigitalFilterEnable7, PortMap.PortDigitalFilterEnable8, PortMap.PortDigitalFilterEnable9, PortMap.PortDigitalFilterEnable10, PortMap.PortDigitalFilterEnable11, PortMap.PortDigitalFilterEnable12, PortMap.PortDigitalFilterEnable13, PortMap.PortDigitalFilterEnable14, PortMap.PortDigitalFilterEnable15 } },
                { "PortFilterTAUD1", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortDigitalFilterEnable4, PortMap.PortDigitalFilterEnable5, PortMap.PortDigitalFilterEnable6, PortMap.PortDigitalFilterEnable7, PortMap.PortDigitalFilterEnable8, PortMap.PortDigitalFilterEnable9, PortMap.PortDigitalFilterEnable10, PortMap.PortDigitalFilterEnable11, PortMap.PortDigitalFilterEnable12, PortMap.PortDigitalFilterEnable13, PortMap.PortDigitalFilterEnable14, PortMap.PortDigitalFilterEnable15 } },
                { "PortFilterTAUD2", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortDigitalFilterEnable4, PortMap.PortDigitalFilterEnable5, PortMap.PortDigitalFilterEnable6, PortMap.PortDigitalFilterEnable7, PortMap.PortDigitalFilterEnable8, PortMap.PortDigitalFilterEnable9, PortMap.PortDigitalFilterEnable10, PortMap.PortDigitalFilterEnable11, PortMap.PortDigitalFilterEnable12, PortMap.PortDigitalFilterEnable13, PortMap.PortDigitalFilterEnable14, PortMap.PortDigitalFilterEnable15 } },
                { "PortFilterTSG3", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortDigitalFilterEnable4, PortMap.PortDigitalFilterEnable5, PortMap.PortDigitalFilterEnable6, PortMap.PortDigitalFilterEnable7 } },
                { "PortFilterExtInt", new List<string>() { PortMap.PortRegSelection, PortMap.PortDetectionMode } },
                { "PortFilterTAUJ0", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortFilterSelection0, PortMap.PortFilterSelection1, PortMap.PortFilterSelection2, PortMap.PortFilterSelection3 } },
                { "PortFilterTAUJ1", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortFilterSelection0, PortMap.PortFilterSelection1, PortMap.PortFilterSelection2, PortMap.PortFilterSelection3 } },
                { "PortFilterTAUJ2", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortFilterSelection0, PortMap.PortFilterSelection1, PortMap.PortFilterSelection2, PortMap.PortFilterSelection3 } },
                { "PortFilterTAUJ3", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1, PortMap.PortDigitalFilterEnable2, PortMap.PortDigitalFilterEnable3, PortMap.PortFilterSelection0, PortMap.PortFilterSelection1, PortMap.PortFilterSelection2, PortMap.PortFilterSelection3 } },
                { "PortFilterECM", new List<string>() { PortMap.PortSameLevelSamples, PortMap.PortSamplingClockFrequency, PortMap.PortDigitalFilterEnable0, PortMap.PortDigitalFilterEnable1 } },
             };
        }
}
