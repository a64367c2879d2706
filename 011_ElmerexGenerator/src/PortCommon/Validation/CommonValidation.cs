/*
 * Validates the Port module's configuration before intermediation. Each rule is a virtual method
 * tagged with ValidationRule that reads containers and parameters through the inherited Repository
 * and BasicConfiguration and builds one ValidationResult carrying the module id. On a hit, a rule
 * sets an error or warning type and a numeric code, and appends one formatted message per
 * offending item. Pin-level rules share GetAllPinContainers, which flattens the children of every
 * group container whose definition name matches a regex. The mandatory-parameter rule combines the
 * overridable MandatoryList with the PortFilterGroup table. No rule writes shared state, and
 * warning 1591 on missing XML documentation is suppressed for the whole file.
 */
#pragma warning disable 1591

namespace Elmerex.Generator.PortCommon.Validation 
{
    using Elmerex.Generator.MCALConfGen.Business.Validation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
    using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
    using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
    using Elmerex.Generator.MCALConfGen.Data.CDFData;
    using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
    using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
    
    /// <summary>
    /// Base for Port validators: both constructors are protected, so it is only used through a
    /// subclass, which can override any rule or MandatoryList and inherits the filter-group table
    /// and the pin lookup.
    /// </summary>
    public class CommonValidation : BaseValidation
    {
        /// <summary>
        /// Maps the last segment of a filter-group container's definition reference to the short
        /// names of the parameters that container must configure. CheckERR124004 looks keys up by
        /// exact, case-sensitive string equality, so a container whose segment is not a key adds no
        /// requirements. For example, a child ending in PortFilterExtInt requires only the
        /// register-selection and detection-mode parameters, while PortFilterTAUD0 requires the two
        /// sampling settings plus sixteen digital-filter enables. The field is protected and
        /// mutable, so a subclass may add or replace entries before the rule runs.
        /// </summary>
        protected Dictionary<string, List<string>> PortFilterGroup = new Dictionary<string, List<string>>{
            { "PortFilterRLIN3",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDetectionMode0,
                MapName.Input.PortMap.PortDetectionMode1
            }},
            { "PortFilterRSCAN",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDetectionMode0,
                MapName.Input.PortMap.PortDetectionMode1
            }},
            { "PortFilterFLXA",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDetectionMode0,
                MapName.Input.PortMap.PortDetectionMode1
            }},
            { "PortFilterRSENT",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortDigitalFilterEnable4,
                MapName.Input.PortMap.PortDigitalFilterEnable5,
                MapName.Input.PortMap.PortDigitalFilterEnable6,
                MapName.Input.PortMap.PortDigitalFilterEnable7,
                MapName.Input.PortMap.PortFilterSelection0,
                MapName.Input.PortMap.PortFilterSelection1,
                MapName.Input.PortMap.PortFilterSelection2,
                MapName.Input.PortMap.PortFilterSelection3,
                MapName.Input.PortMap.PortFilterSelection4,
                MapName.Input.PortMap.PortFilterSelection5,
                MapName.Input.PortMap.PortFilterSelection6,
                MapName.Input.PortMap.PortFilterSelection7
            }},
            { "PortFilterPSI5",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortFilterSelection0,
                MapName.Input.PortMap.PortFilterSelection1,
                MapName.Input.PortMap.PortFilterSelection2,
                MapName.Input.PortMap.PortFilterSelection3
            }},
            { "PortFilterTAPA",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortFilterSelection0,
                MapName.Input.PortMap.PortFilterSelection1,
                MapName.Input.PortMap.PortIntDetectionMode0,
                MapName.Input.PortMap.PortIntDetectionMode1
            }},
            { "PortFilterADCJ0",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortDigitalFilterEnable4
            }},
            { "PortFilterADCJ1",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortDigitalFilterEnable4
            }},
            { "PortFilterADCJ2",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortDigitalFilterEnable4,
                MapName.Input.PortMap.PortDetectionMode0,
                MapName.Input.PortMap.PortDetectionMode1,
                MapName.Input.PortMap.PortDetectionMode2,
                MapName.Input.PortMap.PortDetectionMode3,
                MapName.Input.PortMap.PortDetectionMode4
            }},
            { "PortFilterENCA",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3
            }},
            { "PortFilterTAUD0",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortDigitalFilterEnable4,
                MapName.Input.PortMap.PortDigitalFilterEnable5,
                MapName.Input.PortMap.PortDigitalFilterEnable6,
                MapName.Input.PortMap.PortDigitalFilterEnable7,
                MapName.Input.PortMap.PortDigitalFilterEnable8,
                MapName.Input.PortMap.PortDigitalFilterEnable9,
                MapName.Input.PortMap.PortDigitalFilterEnable10,
                MapName.Input.PortMap.PortDigitalFilterEnable11,
                MapName.Input.PortMap.PortDigitalFilterEnable12,
                MapName.Input.PortMap.PortDigitalFilterEnable13,
                MapName.Input.PortMap.PortDigitalFilterEnable14,
                MapName.Input.PortMap.PortDigitalFilterEnable15
            }},
            { "PortFilterTAUD1",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortDigitalFilterEnable4,
                MapName.Input.PortMap.PortDigitalFilterEnable5,
                MapName.Input.PortMap.PortDigitalFilterEnable6,
                MapName.Input.PortMap.PortDigitalFilterEnable7,
                MapName.Input.PortMap.PortDigitalFilterEnable8,
                MapName.Input.PortMap.PortDigitalFilterEnable9,
                MapName.Input.PortMap.PortDigitalFilterEnable10,
                MapName.Input.PortMap.PortDigitalFilterEnable11,
                MapName.Input.PortMap.PortDigitalFilterEnable12,
                MapName.Input.PortMap.PortDigitalFilterEnable13,
                MapName.Input.PortMap.PortDigitalFilterEnable14,
                MapName.Input.PortMap.PortDigitalFilterEnable15
            }},
            { "PortFilterTAUD2",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortDigitalFilterEnable4,
                MapName.Input.PortMap.PortDigitalFilterEnable5,
                MapName.Input.PortMap.PortDigitalFilterEnable6,
                MapName.Input.PortMap.PortDigitalFilterEnable7,
                MapName.Input.PortMap.PortDigitalFilterEnable8,
                MapName.Input.PortMap.PortDigitalFilterEnable9,
                MapName.Input.PortMap.PortDigitalFilterEnable10,
                MapName.Input.PortMap.PortDigitalFilterEnable11,
                MapName.Input.PortMap.PortDigitalFilterEnable12,
                MapName.Input.PortMap.PortDigitalFilterEnable13,
                MapName.Input.PortMap.PortDigitalFilterEnable14,
                MapName.Input.PortMap.PortDigitalFilterEnable15
            }},
            { "PortFilterTSG3",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortDigitalFilterEnable4,
                MapName.Input.PortMap.PortDigitalFilterEnable5,
                MapName.Input.PortMap.PortDigitalFilterEnable6,
                MapName.Input.PortMap.PortDigitalFilterEnable7
            }},
            { "PortFilterExtInt",  new List<string> {
                MapName.Input.PortMap.PortRegSelection,
                MapName.Input.PortMap.PortDetectionMode
            }},
            { "PortFilterTAUJ0",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortFilterSelection0,
                MapName.Input.PortMap.PortFilterSelection1,
                MapName.Input.PortMap.PortFilterSelection2,
                MapName.Input.PortMap.PortFilterSelection3
            }},
            { "PortFilterTAUJ1",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortFilterSelection0,
                MapName.Input.PortMap.PortFilterSelection1,
                MapName.Input.PortMap.PortFilterSelection2,
                MapName.Input.PortMap.PortFilterSelection3
            }},
            { "PortFilterTAUJ2",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortFilterSelection0,
                MapName.Input.PortMap.PortFilterSelection1,
                MapName.Input.PortMap.PortFilterSelection2,
                MapName.Input.PortMap.PortFilterSelection3
            }},
            { "PortFilterTAUJ3",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3,
                MapName.Input.PortMap.PortFilterSelection0,
                MapName.Input.PortMap.PortFilterSelection1,
                MapName.Input.PortMap.PortFilterSelection2,
                MapName.Input.PortMap.PortFilterSelection3
            }},
            { "PortFilterECM",  new List<string> {
                MapName.Input.PortMap.PortSameLevelSamples,
                MapName.Input.PortMap.PortSamplingClockFrequency,
                MapName.Input.PortMap.PortDigitalFilterEnable0,
                MapName.Input.PortMap.PortDigitalFilterEnable1,
                MapName.Input.PortMap.PortDigitalFilterEnable2,
                MapName.Input.PortMap.PortDigitalFilterEnable3
            }}
    };

        /// <summary>
        /// Resolves each of the five dependencies from ObjectFactory at construction time and
        /// chains to the injecting constructor, so a subclass created without arguments gets
        /// whatever instances the factory holds at that moment.
        /// </summary>
        protected CommonValidation() :this(ObjectFactory.GetInstance<ILogger>(),ObjectFactory.GetInstance<IUserInterface>(),ObjectFactory.GetInstance<IRepository>(),ObjectFactory.GetInstance<IBasicConfiguration>(),ObjectFactory.GetInstance<IIntermediateData>())
        {
        }
        
        /// <summary>
        /// Hands every dependency to BaseValidation; the rules below reach the repository and basic
        /// configuration only through the members that base class exposes.
        /// </summary>
        protected CommonValidation(ILogger logger, IUserInterface userInterface, IRepository repo, IBasicConfiguration basicConfiguration,IIntermediateData intermediateData) : base(logger, userInterface, repo, basicConfiguration,intermediateData)
        {
        }
        
        /// <summary>
        /// Hook for subclasses to name extra mandatory parameters as '/'-separated paths whose last
        /// segment is the parameter short name. CheckERR124004 copies the returned list into a new
        /// sorted list before appending to it, so the list an override returns is not changed.
        /// </summary>
        protected virtual List<string> MandatoryList()
        {
            return new List<string>();
        }
        
        /// <summary>
        /// Reports every required parameter that has no configured value. Requirements come from
        /// MandatoryList plus, for each filter group under the configuration set, the
        /// PortFilterGroup entry for that group's kind.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR124004()
        {
            // Type and Code are assigned only once at the end, so all missing parameters collapse
            // into one error with code 4, however many messages were collected.
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            var reservedParameters = MandatoryList();
            // Sorting by last segment orders the messages for MandatoryList entries by parameter
            // name; entries added for filter groups are appended afterwards in discovery order and
            // are not sorted.
            reservedParameters = reservedParameters.OrderBy(x => x.GetElementLastInArray('/')).ToList();
            // Looks up the filter-group configuration container inside the Port module's
            // configuration set; each of its children is one filter group whose definition
            // reference ends in the group kind.
            Container container = Repository.GetContainerByDefName(MapName.Input.PortMap.Port, MapName.Input.PortMap.PortConfigSet).GetChildByDefName(MapName.Input.PortMap.PortFilterGroupConfig);
            // When the container is absent an error message is recorded, but the rule still goes
            // on to check the MandatoryList entries.
            if (container != null)
            {
                foreach (Container eachContainer in container.Childs)
                {
                    string finalPath = eachContainer.DefinitionRef.GetElementLastInArray('/');
                    // Dictionary keys are unique, so at most one key can equal finalPath and each
                    // child contributes at most one requirement list.
                    foreach (var each in PortFilterGroup.Keys)
                    {
                        if (each.Equals(finalPath))
                        {
                            // Positions 4, 5 and 6 of the split reference form the path prefix of
                            // every requirement for this group, so the reference needs at least
                            // seven segments. For a reference with a leading '/' such as
                            // /a/b/c/d/e/f, Split yields an empty first element followed by a to
                            // f, so positions 4 to 6 are d, e and f.
                            String[] subContainer = eachContainer.DefinitionRef.Split('/');
                            foreach (string k in this.PortFilterGroup[each])
                            {
                                // Each requirement becomes segment 4, segment 5 and segment 6
                                // followed by the parameter short name, joined by the forwardSlash
                                // resource; the lookup and message code below read these entries
                                // by position after splitting on '/'.
                                reservedParameters.Add(string.Format("{0}{1}", subContainer[4], Elmerex.Generator.PortCommon.Properties.PortResources.forwardSlash) + string.Format("{0}{1}", subContainer[5], Elmerex.Generator.PortCommon.Properties.PortResources.forwardSlash) + string.Format("{0}{1}{2}", subContainer[6], Elmerex.Generator.PortCommon.Properties.PortResources.forwardSlash, k));
                            }
                        }
                    }
                }
            }
            else
            {
                StringBuilder errorMessage = new StringBuilder();
                // The message format receives the filter-group container name and the name of the
                // configuration set it was expected under.
                errorMessage.AppendFormat(Elmerex.Generator.PortCommon.Properties.PortResources.errConStrBuilder, MapName.Input.PortMap.PortFilterGroupConfig, MapName.Input.PortMap.PortConfigSet);
                result.Message.Add(errorMessage.ToString());
            }
            // Queries each parameter short name once, however many groups require it; the
            // same-level-samples name, listed in every group except PortFilterExtInt, yields a
            // single repository call.
            var reservedParameterFinalArray = reservedParameters.Select(x => x.GetElementLastInArray('/')).Distinct().ToList();
            var configuratedParams = new List<string>();
            foreach (string each in reservedParameterFinalArray)
            {
                // GetParameterValues returns the module's values for that short name wherever they
                // sit; only their definition references are kept, and together they serve as the
                // set of configured paths.
                var value = this.Repository.GetParameterValues(this.BasicConfiguration.ModuleName, each).ToList();
                configuratedParams.AddRange(value.Select(x => x.DefinitionRef()).ToList());
            }
            // An entry counts as configured when any collected definition reference contains it as
            // a substring rather than equalling it, so a requirement d/e/f/Name is satisfied by a
            // longer reference that ends in d/e/f/Name.
            foreach (string each in reservedParameters.Where(x => !configuratedParams.Any(y => y.Contains(x))).ToList())
            {
                String[] strArrary = each.Split('/');
                string finalParam = strArrary.LastOrDefault();
                StringBuilder errorMessage = new StringBuilder();
                // The message form depends on how many segments the entry has. With four or more,
                // such as a/b/c/Name, the format gets Name, c and b; with exactly three, as in
                // a/b/Name, it gets Name and b; with one or two it gets Name and the first
                // segment, which for a bare Name is Name itself.
                if (strArrary.Count() > 3)
                {
                    errorMessage.AppendFormat(Elmerex.Generator.PortCommon.Properties.PortResources.errStrBuilderString, finalParam, strArrary[2], strArrary[1]);
                }
                else if (strArrary.Count() == 3)
                {
                    errorMessage.AppendFormat(Elmerex.Generator.PortCommon.Properties.PortResources.errStrBuilderStringelse, finalParam, strArrary[1]);
                }
                else
                {
                    errorMessage.AppendFormat(Elmerex.Generator.PortCommon.Properties.PortResources.errStrBuilderStringelse, finalParam, strArrary[0]);
                }
                result.Message.Add(errorMessage.ToString());

            }
            // Any message, including the missing-container one, turns the whole result into error
            // code 4; with none, the result keeps its initial type and code.
            if (result.Message.Count > 0)
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 4;
            }
            return result;
        }

        /// <summary>
        /// Flags every pin that enables both the pull-up and the pull-down option, adding one error
        /// message with code 5 per such pin.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR124005()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            // Only pins that carry both options are considered, so neither Value call below runs
            // on a missing parameter. The group pattern is anchored only at the start, so
            // PortGroupJtag containers contribute their pins here too.
            foreach (Container eachPinContainer in GetAllPinContainers("^(PortGroup)").Where(p => p.GetParameterValue(MapName.Input.PortMap.PortPullUpOption) != null && p.GetParameterValue(MapName.Input.PortMap.PortPullDownOption) != null))
            {
                if (eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPullUpOption).Value<bool>())
                {
                    if (eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPullDownOption).Value<bool>())
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 5;
                        // Message arguments are the pin's last definition segment, the Port CDF
                        // file name as returned by the repository, and the pin's full definition
                        // reference.
                        result.Message.Add(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124005, eachPinContainer.DefinitionRef.GetElementLastInArray('/'), this.Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPinContainer.DefinitionRef));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reports each pin marked as direction-changeable while the general direction-setting API
        /// switch is off, adding one error with code 6 per pin.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR124006()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            Container portGeneralContainer = Repository.GetContainerByDefName(MapName.Input.PortMap.Port, MapName.Input.PortMap.PortGeneral);
            // Read once from the general container and then used inside the filter; when it is
            // true, the filter rejects every pin and the result stays empty.
            bool portSetDirection = portGeneralContainer.GetParameterValue(MapName.Input.PortMap.PortSetPinDirectionApi).Value<bool>();

            foreach (Container eachPin in GetAllPinContainers("^(PortGroup)").Where(pin => pin.GetParameterValue(MapName.Input.PortMap.PortPinDirectionChangeable) != null && pin.GetParameterValue(MapName.Input.PortMap.PortPinDirectionChangeable).Value<bool>() && !portSetDirection))
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 6;
                // The general container's short name is included alongside the pin name, the file
                // name and the pin reference.
                result.Message.Add(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124006, eachPin.DefinitionRef.GetElementLastInArray('/'), portGeneralContainer.ShortName, this.Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPin.DefinitionRef));
            }
            return result;
        }

        /// <summary>
        /// Same pattern as the direction rule but for mode changes: a pin whose mode-changeable
        /// flag is true while the general mode-setting API switch is off gets an error with code 7.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR124007()
        {
            ValidationResult result = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId };
            Container portGeneralContainer = Repository.GetContainerByDefName(MapName.Input.PortMap.Port, MapName.Input.PortMap.PortGeneral);
            // Unlike the direction rule, the switch is tested inside the loop body, but the
            // outcome is the same: with the switch on, no pin is reported.
            bool portSetMode = portGeneralContainer.GetParameterValue(MapName.Input.PortMap.PortSetPinModeApi).Value<bool>();

            foreach (Container eachPin in GetAllPinContainers("^(PortGroup)").Where(p => p.GetParameterValue(MapName.Input.PortMap.PortPinModeChangeable) != null))
            {
                if (eachPin.GetParameterValue(MapName.Input.PortMap.PortPinModeChangeable).Value<bool>())
                {
                    if (!portSetMode)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 7;
                        result.Message.Add(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124007, eachPin.DefinitionRef.GetElementLastInArray('/'), portGeneralContainer.ShortName, this.Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPin.DefinitionRef));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Applies the same check to the DIO/alternative mode flag against its own general API
        /// switch, reporting code 8 for each offending pin.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR124008()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            Container portGeneralContainer = Repository.GetContainerByDefName(MapName.Input.PortMap.Port, MapName.Input.PortMap.PortGeneral);
            bool portSetDioAltMode = portGeneralContainer.GetParameterValue(MapName.Input.PortMap.PortSetToDioAltModeApi).Value<bool>();
            foreach (Container eachPin in GetAllPinContainers("^(PortGroup)").Where(p => p.GetParameterValue(MapName.Input.PortMap.PortPinDioAltModeChangeable) != null))
            {
                if (eachPin.GetParameterValue(MapName.Input.PortMap.PortPinDioAltModeChangeable).Value<bool>())
                {
                    if (!portSetDioAltMode)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 8;
                        result.Message.Add(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124008, eachPin.DefinitionRef.GetElementLastInArray('/'), portGeneralContainer.ShortName, this.Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPin.DefinitionRef));
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Checks a dependency between the two general direction switches: enabling the
        /// default-direction API while the direction API is off yields a single error with code 12.
        /// The non-short-circuit &amp; gives the same result as &amp;&amp; here because both values
        /// were already read.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR124012()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            Container portGeneralContainer = Repository.GetContainerByDefName(MapName.Input.PortMap.Port, MapName.Input.PortMap.PortGeneral);
            bool portSetDirection = portGeneralContainer.GetParameterValue(MapName.Input.PortMap.PortSetPinDirectionApi).Value<bool>();
            bool portSetDefDirection = portGeneralContainer.GetParameterValue(MapName.Input.PortMap.PortSetPinDefaultDirectionApi).Value<bool>();
            if (!portSetDirection & portSetDefDirection)
            {
                result.Type = ValidationResult.MessageType.Error;
                result.Code = 12;
                // The general container's last definition segment is passed twice, as both the
                // item and the container named in the message.
                result.Message.Add(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124012, portGeneralContainer.DefinitionRef.GetElementLastInArray('/'), portGeneralContainer.DefinitionRef.GetElementLastInArray('/'), this.Repository.GetCdfFileName(MapName.Input.PortMap.Port), portGeneralContainer.DefinitionRef));
            }
            return result;
        }

        /// <summary>
        /// Pairs with CheckERR124020: a pin whose initial mode matches the ALT_FUNCTION_U2A pattern
        /// from the resources must have its IP-control option enabled; otherwise an error with code
        /// 15 is added that names the mode.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR124015()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            foreach (Container eachPinContainer in GetAllPinContainers("^(PortGroup)").Where(p => p.GetParameterValue(MapName.Input.PortMap.PortIpControl) != null && p.GetParameterValue(MapName.Input.PortMap.PortPinInitialMode) != null))
            {
                ItemValue portIpControlParamValue = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortIpControl);
                string portPinInitialMode = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPinInitialMode).Value<string>();
                // Regex.Match looks for the pattern anywhere in the mode string unless the pattern
                // itself carries anchors.
                Match altFunction = Regex.Match(portPinInitialMode, Elmerex.Generator.PortCommon.Properties.PortResources.ALT_FUNCTION_U2A);
                if (!portIpControlParamValue.Value<bool>() && altFunction.Success == true)
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 15;
                    result.Message.Add(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124015, portPinInitialMode, this.Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPinContainer.DefinitionRef));
                }
            }
            return result;
        }

        /// <summary>
        /// Runs only when the Port module has a DEM event reference container. It then requires the
        /// write-timeout-failure reference to be set and to resolve, by short-name path, to a
        /// container in the Dem module, and reports code 16 otherwise.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR124016()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            if (Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, MapName.Input.PortMap.PortDemEventParameterRefs) != null)
            {
                // A null reference and an empty value are treated alike and both fall to the else
                // branch.
                var porTimeoutEcucParam = Repository.GetReferenceValue(this.BasicConfiguration.ModuleName, MapName.Output.PreCompileTime.PORT_E_WRITE_TIMEOUT_FAILURE);
                if (porTimeoutEcucParam != null && !string.IsNullOrEmpty(porTimeoutEcucParam.Value<string>()))
                {
                    string demPortWriteRefPath = porTimeoutEcucParam.Value<string>();
                    // A non-empty path that names no container in the Dem module is reported with
                    // the path itself in the message.
                    Container demId = Repository.GetContainerByShortNamePath(MapName.Input.PortMap.Dem, demPortWriteRefPath);
                    if (demId == null)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 16;
                        result.Message.Add(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124016, demPortWriteRefPath, MapName.Output.PreCompileTime.PORT_E_WRITE_TIMEOUT_FAILURE, MapName.Input.PortMap.PortDemEventParameterRefs));
                    }

                }
                else
                {
                            // With no path to show, MapName.Input.PortMap.refPath is put in its
                            // place in the same message format.
                            result.Type = ValidationResult.MessageType.Error;
                            result.Code = 16;
                            result.Message.Add(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124016, MapName.Input.PortMap.refPath, MapName.Output.PreCompileTime.PORT_E_WRITE_TIMEOUT_FAILURE, MapName.Input.PortMap.PortDemEventParameterRefs));
                        }
                    }
            return result;
        }

        /// <summary>
        /// Reports filter groups that select a control register already selected by an earlier
        /// group. In a set of groups with register values A, B and A, only the third gets an error
        /// with code 17; groups without a register selection are skipped.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR124017()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            // Groups are visited in the child order of the filter-group container, and that order
            // decides which group of a duplicate pair counts as first.
            Container commonPortFilterContainer = Repository.GetContainerByDefName(MapName.Input.PortMap.Port, MapName.Input.PortMap.PortConfigSet).GetChildByDefName(MapName.Input.PortMap.PortFilterGroupConfig);
            List<string> registerList = new List<string>();
            foreach (Container eachFilterGroup in commonPortFilterContainer.Childs)
            {
                ItemValue portFilterControlRegister = eachFilterGroup.GetParameterValue(MapName.Input.PortMap.PortRegSelection);
                if (portFilterControlRegister != null)
                {
                    if (registerList.Contains(portFilterControlRegister.Value<string>()))
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 17;
                        result.AddMessage(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124017, eachFilterGroup.DefinitionRef.GetElementLastInArray('/'), Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachFilterGroup.DefinitionRef, portFilterControlRegister.Value<string>()));

                        // The value is already in the list, so adding it again is skipped; later
                        // repeats of the same value each get their own message.
                        continue;
                    }
                    registerList.Add(portFilterControlRegister.Value<string>());
                }
            }
            return result;
        }

        /// <summary>
        /// Reports pins whose initial modes share the same prefix, meaning the part of the
        /// '_'-separated mode before its first token that starts with ALT. Each repeat adds an
        /// error with code 18 that names both this pin and the first pin with that prefix.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR124018()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            IList<Container> portGroupCollection = GetAllPinContainers("^(PortGroup)");
            Dictionary<string, string> aModeDefRefs = new Dictionary<string, string>();
            foreach (Container eachPinContainer in portGroupCollection.Where(p => p.GetParameterValue(MapName.Input.PortMap.PortPinInitialMode) != null))
            {
                string portPinInitialMode = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPinInitialMode).Value<string>();
                string[] subnames = portPinInitialMode.Split('_');
                string alternativeName = string.Empty;
                // Modes equal to the DIO_ALT_NOT_SUPPORTED or AN_SUPP_PFCAE_PMCSR names, or
                // containing the DioMode name, take no part in the comparison.
                if (!portPinInitialMode.Equals(MapName.Input.PortMap.DIO_ALT_NOT_SUPPORTED) && !portPinInitialMode.Equals(MapName.Input.PortMap.AN_SUPP_PFCAE_PMCSR) && !portPinInitialMode.Contains(MapName.Input.PortMap.DioMode))
                {
                    // Rebuilds the mode from its tokens until one starts with ALT, so X_Y_ALT1_IN
                    // gives X_Y, while a mode with no ALT token keeps its whole text as the key.
                    for (int i = 0; i < subnames.Count(); i++)
                    {
                        if (subnames[i].StartsWith("ALT")) break;
                        if (i == 0)
                        {
                            alternativeName = alternativeName + subnames[i];
                        }
                        else
                        {
                            alternativeName = alternativeName + "_" + subnames[i];
                        }
                    }
                    // The dictionary keeps the first pin's reference for each prefix, so a third
                    // pin with the same prefix is also reported against the first one, not the
                    // second.
                    if (aModeDefRefs.ContainsKey(alternativeName))
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 18;
                        result.AddMessage(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124018, eachPinContainer.DefinitionRef.GetElementLastInArray('/'), Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPinContainer.DefinitionRef, alternativeName, aModeDefRefs[alternativeName]));
                    }
                    else
                    {
                        aModeDefRefs.Add(alternativeName, eachPinContainer.DefinitionRef);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// When JTAG debugging is enabled, compares each pin under PortGroupJtag containers with
        /// fixed expected settings for PortPin0, 1, 2, 3 and 5. It adds one error with code 19 per
        /// pin, listing every parameter that differs together with its expected value.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR124019()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            // Pins come only from containers whose last segment starts with PortGroupJtag; each
            // pin's own last segment is then the key into both expectation tables.
            IList<Container> portGroupJtagCollection = GetAllPinContainers("^(PortGroupJtag)");
            // The flag is turned into STD_ON or STD_OFF text that is only compared with STD_ON
            // later, so the rule adds nothing when the flag is false.
            string jtag = Repository.GetContainerByDefName(MapName.Input.PortMap.Port, MapName.Input.PortMap.PortGeneral).GetParameterValue(MapName.Input.PortMap.PortJTAGForDebugging).Value<bool>() ? "STD_ON" : "STD_OFF";
            // Expected boolean values per JTAG pin, keyed by pin name and then by parameter name:
            // pins 0 and 2 expect input buffer control and pull-up on and the rest off, while pins
            // 1, 3 and 5 expect all five flags off.
            Dictionary<string, Dictionary<string, bool>> expectedValueJtag = new Dictionary<string, Dictionary<string, bool>>() 
            {
                { MapName.Input.PortMap.PortPin0, new Dictionary<string, bool> 
                    {
                        { MapName.Input.PortMap.PortBiDirectionControl, false },
                        { MapName.Input.PortMap.PortInputBufferControl, true },
                        { MapName.Input.PortMap.PortOutputLevelInversion, false },
                        { MapName.Input.PortMap.PortPullDownOption, false },
                        { MapName.Input.PortMap.PortPullUpOption, true }
                    }
                },
                {
                    MapName.Input.PortMap.PortPin1, new Dictionary<string, bool> 
                    {
                        { MapName.Input.PortMap.PortBiDirectionControl, false },
                        { MapName.Input.PortMap.PortInputBufferControl, false },
                        { MapName.Input.PortMap.PortOutputLevelInversion, false },
                        { MapName.Input.PortMap.PortPullDownOption, false },
                        { MapName.Input.PortMap.PortPullUpOption, false }
                    }
                },
                {
                    MapName.Input.PortMap.PortPin2, new Dictionary<string, bool> 
                    {
                        { MapName.Input.PortMap.PortBiDirectionControl, false },
                        { MapName.Input.PortMap.PortInputBufferControl, true },
                        { MapName.Input.PortMap.PortOutputLevelInversion, false },
                        { MapName.Input.PortMap.PortPullDownOption, false },
                        { MapName.Input.PortMap.PortPullUpOption, true }
                    }
                },
                {
                    MapName.Input.PortMap.PortPin3, new Dictionary<string, bool> 
                    {
                        { MapName.Input.PortMap.PortBiDirectionControl, false },
                        { MapName.Input.PortMap.PortInputBufferControl, false },
                        { MapName.Input.PortMap.PortOutputLevelInversion, false },
                        { MapName.Input.PortMap.PortPullDownOption, false },
                        { MapName.Input.PortMap.PortPullUpOption, false }
                    }
                },
                {
                    MapName.Input.PortMap.PortPin5, new Dictionary<string, bool> 
                    {
                        { MapName.Input.PortMap.PortBiDirectionControl, false },
                        { MapName.Input.PortMap.PortInputBufferControl, false },
                        { MapName.Input.PortMap.PortOutputLevelInversion, false },
                        { MapName.Input.PortMap.PortPullDownOption, false },
                        { MapName.Input.PortMap.PortPullUpOption, false }
                    }
                }
            };
            // Expected text values per JTAG pin; every listed pin has the same six expectations,
            // and a configured value passes when it contains the expected resource text rather
            // than equalling it.
            Dictionary<string, Dictionary<string, string>> expectedJtagValue = new Dictionary<string, Dictionary<string, string>>()
            {
                { MapName.Input.PortMap.PortPin0, new Dictionary<string ,string>
                    {    
                        { MapName.Input.PortMap.PortDriveStrengthControl, Elmerex.Generator.PortCommon.Properties.PortResources.DRIVE_STRENGTH_TYPE_1_SUPP_PDSC_PUCC },
                        { MapName.Input.PortMap.PortInputSelection, Elmerex.Generator.PortCommon.Properties.PortResources.INPUT_BUFFER_TYPE_SCH1 },
                        { MapName.Input.PortMap.PortOpenDrainControl,Elmerex.Generator.PortCommon.Properties.PortResources.OUTPUT_BUFFER_TYPE_PUSHPULL_SUPP_PODC_PODCE },
                        { MapName.Input.PortMap.PortPinDirection, Elmerex.Generator.PortCommon.Properties.PortResources.PORT_PIN_IN },
                        { MapName.Input.PortMap.PortPinInitialMode, Elmerex.Generator.PortCommon.Properties.PortResources.DIO },
                        { MapName.Input.PortMap.PortPinLevelValue, Elmerex.Generator.PortCommon.Properties.PortResources.PORT_PIN_LEVEL_LOW }
                    }
                },
                {
                    MapName.Input.PortMap.PortPin1, new Dictionary<string, string>
                    {
                        { MapName.Input.PortMap.PortDriveStrengthControl, Elmerex.Generator.PortCommon.Properties.PortResources.DRIVE_STRENGTH_TYPE_1_SUPP_PDSC_PUCC },
                        { MapName.Input.PortMap.PortInputSelection, Elmerex.Generator.PortCommon.Properties.PortResources.INPUT_BUFFER_TYPE_SCH1 },
                        { MapName.Input.PortMap.PortOpenDrainControl,Elmerex.Generator.PortCommon.Properties.PortResources.OUTPUT_BUFFER_TYPE_PUSHPULL_SUPP_PODC_PODCE },
                        { MapName.Input.PortMap.PortPinDirection, Elmerex.Generator.PortCommon.Properties.PortResources.PORT_PIN_IN },
                        { MapName.Input.PortMap.PortPinInitialMode, Elmerex.Generator.PortCommon.Properties.PortResources.DIO },
                        { MapName.Input.PortMap.PortPinLevelValue, Elmerex.Generator.PortCommon.Properties.PortResources.PORT_PIN_LEVEL_LOW }
                    }
                },
                {
                    MapName.Input.PortMap.PortPin2, new Dictionary<string, string>
                    { 
                        { MapName.Input.PortMap.PortDriveStrengthControl, Elmerex.Generator.PortCommon.Properties.PortResources.DRIVE_STRENGTH_TYPE_1_SUPP_PDSC_PUCC },
                        { MapName.Input.PortMap.PortInputSelection, Elmerex.Generator.PortCommon.Properties.PortResources.INPUT_BUFFER_TYPE_SCH1 },
                        { MapName.Input.PortMap.PortOpenDrainControl,Elmerex.Generator.PortCommon.Properties.PortResources.OUTPUT_BUFFER_TYPE_PUSHPULL_SUPP_PODC_PODCE },
                        { MapName.Input.PortMap.PortPinDirection, Elmerex.Generator.PortCommon.Properties.PortResources.PORT_PIN_IN },
                        { MapName.Input.PortMap.PortPinInitialMode, Elmerex.Generator.PortCommon.Properties.PortResources.DIO },
                        { MapName.Input.PortMap.PortPinLevelValue, Elmerex.Generator.PortCommon.Properties.PortResources.PORT_PIN_LEVEL_LOW }
                    }
                },
                {
                    MapName.Input.PortMap.PortPin3, new Dictionary<string, string>
                    {
                        { MapName.Input.PortMap.PortDriveStrengthControl, Elmerex.Generator.PortCommon.Properties.PortResources.DRIVE_STRENGTH_TYPE_1_SUPP_PDSC_PUCC },
                        { MapName.Input.PortMap.PortInputSelection, Elmerex.Generator.PortCommon.Properties.PortResources.INPUT_BUFFER_TYPE_SCH1 },
                        { MapName.Input.PortMap.PortOpenDrainControl,Elmerex.Generator.PortCommon.Properties.PortResources.OUTPUT_BUFFER_TYPE_PUSHPULL_SUPP_PODC_PODCE },
                        { MapName.Input.PortMap.PortPinDirection, Elmerex.Generator.PortCommon.Properties.PortResources.PORT_PIN_IN },
                        { MapName.Input.PortMap.PortPinInitialMode, Elmerex.Generator.PortCommon.Properties.PortResources.DIO },
                        { MapName.Input.PortMap.PortPinLevelValue, Elmerex.Generator.PortCommon.Properties.PortResources.PORT_PIN_LEVEL_LOW }
                    }
                },
                {
                    MapName.Input.PortMap.PortPin5, new Dictionary<string, string>
                    {
                        { MapName.Input.PortMap.PortDriveStrengthControl, Elmerex.Generator.PortCommon.Properties.PortResources.DRIVE_STRENGTH_TYPE_1_SUPP_PDSC_PUCC },
                        { MapName.Input.PortMap.PortInputSelection, Elmerex.Generator.PortCommon.Properties.PortResources.INPUT_BUFFER_TYPE_SCH1 },
                        { MapName.Input.PortMap.PortOpenDrainControl,Elmerex.Generator.PortCommon.Properties.PortResources.OUTPUT_BUFFER_TYPE_PUSHPULL_SUPP_PODC_PODCE },
                        { MapName.Input.PortMap.PortPinDirection, Elmerex.Generator.PortCommon.Properties.PortResources.PORT_PIN_IN },
                        { MapName.Input.PortMap.PortPinInitialMode, Elmerex.Generator.PortCommon.Properties.PortResources.DIO },
                        { MapName.Input.PortMap.PortPinLevelValue, Elmerex.Generator.PortCommon.Properties.PortResources.PORT_PIN_LEVEL_LOW }
                    }
                }
            };
            // Maps each resource key to the parameter it checks. Several keys share a parameter,
            // such as PDSC and PUCC for drive strength, PIS and PISA for input selection, and PODC
            // and PODCE for open drain, so such a parameter is visited twice per pin.
            Dictionary<string, string> cdfParam = new Dictionary<string, string>
            {
                { Elmerex.Generator.PortCommon.Properties.PortResources.PBDC, MapName.Input.PortMap.PortBiDirectionControl },
                { Elmerex.Generator.PortCommon.Properties.PortResources.PDSC, MapName.Input.PortMap.PortDriveStrengthControl },
                { Elmerex.Generator.PortCommon.Properties.PortResources.PUCC, MapName.Input.PortMap.PortDriveStrengthControl },
                { Elmerex.Generator.PortCommon.Properties.PortResources.PIBC, MapName.Input.PortMap.PortInputBufferControl },
                { Elmerex.Generator.PortCommon.Properties.PortResources.PIS, MapName.Input.PortMap.PortInputSelection },
                { Elmerex.Generator.PortCommon.Properties.PortResources.PISA, MapName.Input.PortMap.PortInputSelection },
                { Elmerex.Generator.PortCommon.Properties.PortResources.PODC, MapName.Input.PortMap.PortOpenDrainControl },
                { Elmerex.Generator.PortCommon.Properties.PortResources.PODCE, MapName.Input.PortMap.PortOpenDrainControl },
                { Elmerex.Generator.PortCommon.Properties.PortResources.PINV, MapName.Input.PortMap.PortOutputLevelInversion },
                { Elmerex.Generator.PortCommon.Properties.PortResources.PM, MapName.Input.PortMap.PortPinDirection },
                { Elmerex.Generator.PortCommon.Properties.PortResources.PMC, MapName.Input.PortMap.PortPinInitialMode },
                { Elmerex.Generator.PortCommon.Properties.PortResources.P, MapName.Input.PortMap.PortPinLevelValue },
                { Elmerex.Generator.PortCommon.Properties.PortResources.PD, MapName.Input.PortMap.PortPullDownOption },
                { Elmerex.Generator.PortCommon.Properties.PortResources.PU, MapName.Input.PortMap.PortPullUpOption }          
            };
            if (jtag.Equals("STD_ON"))
            {
                foreach (Container eachPinContainer in portGroupJtagCollection)
                {
                    // isMatching becomes true at the first differing parameter; from then on it
                    // decides whether names start the two message strings or are appended to them.
                    bool isMatching = false;
                    string errorContainerValues = string.Empty;
                    string errorChanges = string.Empty;
                    foreach (string k in cdfParam.Keys)
                    {
                        string containerKey = eachPinContainer.DefinitionRef.GetElementLastInArray('/');
                        // Boolean parameters are checked against the first table; parameters
                        // absent from it fall through to the text table, and a parameter in
                        // neither table is not compared.
                        if (expectedValueJtag[containerKey].ContainsKey(cdfParam[k]))
                        {
                            // A boolean mismatch is appended without a duplicate check; each
                            // boolean parameter appears under exactly one key in cdfParam, so it
                            // is visited once per pin.
                            if (!eachPinContainer.GetParameterValue(cdfParam[k]).Value<bool>().Equals(expectedValueJtag[containerKey][cdfParam[k]]))
                            {
                                if (!isMatching)
                                {
                                    errorContainerValues = cdfParam[k];
                                    // string.Concat formats the expected bool as True or False,
                                    // giving text such as Name: False.
                                    errorChanges = string.Concat(cdfParam[k], ": ", expectedValueJtag[containerKey][cdfParam[k]]);
                                }
                                else
                                {
                                    errorContainerValues = errorContainerValues + ", " + cdfParam[k];
                                    errorChanges = string.Concat(errorChanges, ", ", cdfParam[k], ": ", expectedValueJtag[containerKey][cdfParam[k]]);
                                }
                                isMatching = true;
                            }
                        }
                        else if (expectedJtagValue[containerKey].ContainsKey(cdfParam[k]) && !eachPinContainer.GetParameterValue(cdfParam[k]).Value<string>().Contains(expectedJtagValue[containerKey][cdfParam[k]]))
                        {
                            if (!isMatching)
                            {
                                errorContainerValues = cdfParam[k];
                                errorChanges = cdfParam[k] + ": " + expectedJtagValue[containerKey][cdfParam[k]];
                            }
                            else if (!errorContainerValues.Contains(cdfParam[k]))
                            {
                                // Reached only after an earlier mismatch; the Contains test stops
                                // the second key of a shared parameter, such as PISA after PIS,
                                // from listing the same name twice.
                                errorContainerValues = errorContainerValues + ", " + cdfParam[k];
                                errorChanges = errorChanges + ", " + cdfParam[k] + ": " + expectedJtagValue[containerKey][cdfParam[k]];
                            }
                            isMatching = true;
                        }
                    }
                    if (isMatching)
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 19;
                        // Arguments are the comma-separated parameter names, the pin name, the CDF
                        // file name, the pin reference and the comma-separated name: expected
                        // pairs. For example, a PortPin1 with input buffer control on yields one
                        // name and the pair Name: False.
                        result.AddMessage(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124019, errorContainerValues, eachPinContainer.DefinitionRef.GetElementLastInArray('/'), Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPinContainer.DefinitionRef, errorChanges));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Counterpart of CheckERR124015: a pin with IP control enabled must have an initial mode
        /// that matches the ALT_FUNCTION_U2A pattern and does not start with the DioMode name;
        /// otherwise an error with code 20 is added.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckERR124020()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            foreach (Container eachPinContainer in GetAllPinContainers("^(PortGroup)").Where(p => p.GetParameterValue(MapName.Input.PortMap.PortIpControl) != null && p.GetParameterValue(MapName.Input.PortMap.PortPinInitialMode) != null))
            {
                ItemValue portIpControlParamValue = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortIpControl);
                string portPinInitialMode = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPinInitialMode).Value<string>();
                Match altFunction = Regex.Match(portPinInitialMode, Elmerex.Generator.PortCommon.Properties.PortResources.ALT_FUNCTION_U2A);
                if (portIpControlParamValue.Value<bool>())
                {
                    // Either condition alone is enough, so a mode that starts with the DioMode
                    // name is rejected even when it also matches the pattern.
                    if (altFunction.Success != true || portPinInitialMode.StartsWith(MapName.Input.PortMap.DioMode))
                    {
                        result.Type = ValidationResult.MessageType.Error;
                        result.Code = 20;
                        result.Message.Add(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124020, portPinInitialMode, this.Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPinContainer.DefinitionRef));
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Warns, with code 1, about pins configured as output whose initial mode names only an
        /// input function.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation=true)]
        protected virtual ValidationResult CheckWRN124001()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            foreach (Container eachPinContainer in GetAllPinContainers("^(PortGroup)").Where(p => p.GetParameterValue(MapName.Input.PortMap.PortPinInitialMode) != null && p.GetParameterValue(MapName.Input.PortMap.PortPinDirection) != null))
            {
                string pinInitialMode = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPinInitialMode).Value<string>();
                string portPinDirection = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPinDirection).Value<string>();
                // Each pattern needs at least one word character before its suffix and is anchored
                // only at the start, so the suffix may appear anywhere after that. Because \w also
                // matches '_', the mode X_IN_OUT matches all three patterns.
                Match portInPattern = new Regex("(^\\w+)(_IN)").Match(pinInitialMode);
                Match portInOutPattern = new Regex("(^\\w+)(_IN_OUT)").Match(pinInitialMode);
                Match portOutPattern = new Regex("(^\\w+)(_OUT)").Match(pinInitialMode);
                if (portPinDirection.Equals(MapName.Input.PortMap.PORT_PIN_OUT))
                {
                    // Warns for a mode such as X_IN, but not for X_IN_OUT or X_OUT_IN, which also
                    // match the output pattern.
                    if (portInPattern.Success && !portInOutPattern.Success && !portOutPattern.Success)
                    {
                        result.Type = ValidationResult.MessageType.Warning;
                        result.Code = 1;
                        result.AddMessage(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.WRN124001, eachPinContainer.DefinitionRef.GetElementLastInArray('/'), this.Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPinContainer.DefinitionRef));
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Mirror of the previous rule: pins configured as input whose mode matches only the output
        /// suffix get a warning with code 2.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation=true)]
        protected virtual ValidationResult CheckWRN124002()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            foreach (Container eachPinContainer in GetAllPinContainers("^(PortGroup)").Where(p => p.GetParameterValue(MapName.Input.PortMap.PortPinInitialMode) != null && p.GetParameterValue(MapName.Input.PortMap.PortPinDirection) != null))
            {
                string pinInitialMode = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPinInitialMode).Value<string>();
                string portPinDirection = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPinDirection).Value<string>();
                Match portInOutPattern = new Regex("(^\\w+)(_IN_OUT)").Match(pinInitialMode);
                Match portOutPattern = new Regex("(^\\w+)(_OUT)").Match(pinInitialMode);
                Match portInPattern = new Regex("(^\\w+)(_IN)").Match(pinInitialMode);
                // X_OUT warns when the direction equals the input value; X_IN_OUT and X_OUT_IN do
                // not, since they also match the input pattern.
                if (portPinDirection.Equals(MapName.Input.PortMap.PORT_PIN_IN) && !portInOutPattern.Success && portOutPattern.Success && !portInPattern.Success)
                {
                    result.Type = ValidationResult.MessageType.Warning;
                    result.Code = 2;
                    result.AddMessage(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.WRN124002, eachPinContainer.DefinitionRef.GetElementLastInArray('/'), this.Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPinContainer.DefinitionRef));
                }
            }
            return result;
        }
        
        /// <summary>
        /// With input buffer control enabled, warns with code 5 in two cases: a DIO-style mode on a
        /// pin whose direction text has an _OUT suffix, and any mode with an _ALT-plus-digits
        /// suffix. Each pin yields at most one warning.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation=true)]
        protected virtual ValidationResult CheckWRN124005()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            foreach (Container eachPinContainer in GetAllPinContainers("^(PortGroup)").Where(p => p.GetParameterValue(MapName.Input.PortMap.PortPinInitialMode) != null && p.GetParameterValue(MapName.Input.PortMap.PortInputBufferControl) != null && p.GetParameterValue(MapName.Input.PortMap.PortPinDirection) != null))
            {
                string portPinDirection = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPinDirection).Value<string>();
                bool portIBControl = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortInputBufferControl).Value<bool>();
                string pinInitialMode = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPinInitialMode).Value<string>();
                // All matches are computed before the branches; dioAlt finds DIO anywhere in the
                // mode, so DIO_ALT_NOT_SUPPORTED already satisfies it as well.
                Match altMode = new Regex("(^\\w+)(_ALT\\d+)").Match(pinInitialMode);
                Match dioAlt = new Regex("(DIO)").Match(pinInitialMode);
                // This pattern is applied to the direction text, not to the mode.
                Match portOut = new Regex("(^\\w+)(_OUT)").Match(portPinDirection);
                Match dioAltNotSupp = new Regex("DIO_ALT_NOT_SUPPORTED").Match(pinInitialMode);
                if (portIBControl)
                {
                    if (dioAlt.Success || dioAltNotSupp.Success)
                    {
                        if (portOut.Success)
                        {
                            result.Type = ValidationResult.MessageType.Warning;
                            result.Code = 5;
                            result.AddMessage(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.WRN124005, eachPinContainer.DefinitionRef.GetElementLastInArray('/'), this.Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPinContainer.DefinitionRef));
                            // continue stops the ALT test below from adding a second, identical
                            // warning for the same pin.
                            continue;
                        }
                    }
                    // Also reached for DIO modes whose direction did not match, so a mode such as
                    // DIO_X_ALT2 can still warn here.
                    if (altMode.Success)
                    {
                        result.Type = ValidationResult.MessageType.Warning;
                        result.Code = 5;
                        result.AddMessage(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.WRN124005, eachPinContainer.DefinitionRef.GetElementLastInArray('/'), this.Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPinContainer.DefinitionRef));
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Warns with code 6 about every JTAG pin that allows direction, DIO/alternative mode or
        /// mode changes while JTAG debugging is enabled; pins missing any of the three flags are
        /// skipped.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected virtual ValidationResult CheckWRN124006()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            IList<Container> portGroupJtagCollection = GetAllPinContainers("^(PortGroupJtag)");
            string jtag = Repository.GetContainerByDefName(MapName.Input.PortMap.Port, MapName.Input.PortMap.PortGeneral).GetParameterValue(MapName.Input.PortMap.PortJTAGForDebugging).Value<bool>() ? "STD_ON" : "STD_OFF";
            foreach (Container eachPinContainer in portGroupJtagCollection.Where(p => p.GetParameterValue(MapName.Input.PortMap.PortPinDirectionChangeable) != null && p.GetParameterValue(MapName.Input.PortMap.PortPinDioAltModeChangeable) != null && p.GetParameterValue(MapName.Input.PortMap.PortPinModeChangeable) != null))
            {
                bool portPinDirChange = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPinDirectionChangeable).Value<bool>();
                bool portPinDioAltModChange = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPinDioAltModeChangeable).Value<bool>();
                bool portPinModChange = eachPinContainer.GetParameterValue(MapName.Input.PortMap.PortPinModeChangeable).Value<bool>();
                // Builds the quoted list of the three flag names joined by "or", passed as the
                // first message argument whichever of the flags is actually set.
                string cdf = string.Format("'{0}' or", MapName.Input.PortMap.PortPinDirectionChangeable) + string.Format(" '{0}' or '{1}'", MapName.Input.PortMap.PortPinDioAltModeChangeable, MapName.Input.PortMap.PortPinModeChangeable);
                // The non-short-circuit | gives the same result as || here, since all three flags
                // were already read; one set flag is enough.
                if (jtag.Equals("STD_ON") && (portPinDirChange | portPinDioAltModChange | portPinModChange))
                {
                    result.Type = ValidationResult.MessageType.Warning;
                    result.Code = 6;
                    result.Message.Add(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.WRN124006, cdf, eachPinContainer.DefinitionRef.GetElementLastInArray('/'), this.Repository.GetCdfFileName(MapName.Input.PortMap.Port), eachPinContainer.DefinitionRef));
                }
            }
            return result;
        }

        /// <summary>
        /// Collects the pins of every group container in the module whose last definition segment
        /// matches the regex, flattened into one list in container order. The pattern is only as
        /// anchored as written, so ^(PortGroup) also selects PortGroupJtag containers, and children
        /// are taken one level deep without further filtering.
        /// </summary>
        protected IList<Container> GetAllPinContainers(string pattern)
        {
            return this.Repository.GetContainers(this.BasicConfiguration.ModuleName).Where(x => Regex.IsMatch(x.DefinitionRef.GetElementLastInArray('/'), pattern)).ToList().SelectMany(portGroup => portGroup.Childs).ToList();
        }
        
        /// <summary>
        /// Unlike the other rules, this one carries Order -1 in its attribute. It reports error
        /// code 3 when the Port module has a DEM event reference container but the repository has
        /// no Dem module, naming that module in upper case.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = -1)]

        protected virtual ValidationResult CheckERR124003()
        {
            ValidationResult result = new ValidationResult() { ModuleId = this.BasicConfiguration.ModuleId };
            // Without the reference container the Dem module is not required, and the rule returns
            // an empty result.
            if (Repository.GetContainerByDefName(this.BasicConfiguration.ModuleName, MapName.Input.PortMap.PortDemEventParameterRefs) != null)
            {
                if (!Repository.IsExistModuleName(MapName.Input.PortMap.Dem))
                {
                    result.Type = ValidationResult.MessageType.Error;
                    result.Code = 3;
                    result.Message.Add(string.Format(Elmerex.Generator.PortCommon.Properties.PortResources.ERR124003, MapName.Input.PortMap.Dem.ToUpper()));
                }
            }
            return result;
        }
    }
}

#pragma warning restore 1591
