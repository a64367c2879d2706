/*
 * Defines four per-instance lookup tables on PortU2A6Validation. Each table maps a filter group
 * key such as "PortFilterTAUD0" to the ordered list of PortMap parameter names that the group
 * carries. Field initializers fill the tables when the empty constructor runs, so every instance
 * holds its own dictionaries and lists. The tables differ only in which groups and indexed entries
 * they include: _292 and _176 have 20 groups, _144 has 18 and _156 has 17. The fields are
 * protected and not readonly, so derived classes can reach, change or replace them.
 */
namespace Elmerex.Generator.PortU2x.U2A6.Validation
{
    using System.Collections.Generic;
    using Elmerex.Generator.PortU2x.Common.Validation;
    using static Elmerex.Generator.PortCommon.MapName.Input;

    /// <summary>
    /// U2A6 Port Validation.
    /// </summary>
    public partial class PortU2A6Validation : PortU2xValidation
    {
        /// <summary>
        /// This table has the most entries of the four. It has 20 groups, and each of its groups
        /// lists at least as many names as the same group in any other table. Every group except
        /// PortFilterExtInt starts with PortSameLevelSamples and PortSamplingClockFrequency,
        /// followed by indexed names. PortFilterRSENT therefore has 2 + 8 enables + 8 selections =
        /// 18 entries, and each PortFilterTAUD group has 2 + 16 = 18. PortFilterExtInt lists only
        /// PortRegSelection and the unindexed PortDetectionMode. The collection initializer calls
        /// Dictionary.Add, so a repeated key would throw ArgumentException when an instance is
        /// constructed.
        /// </summary>
        protected Dictionary<string, List<string>> PortFilterGroupU2A6_292 = new Dictionary<string, List<string>>
        {
            { "PortFilterRLIN3", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDetectionMode0,
                            PortMap.PortDetectionMode1 }
            },

            { "PortFilterRSCAN", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDetectionMode0,
                            PortMap.PortDetectionMode1 }
            },

            { "PortFilterFLXA", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDetectionMode0 }
            },

            { "PortFilterRSENT", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3,
                            PortMap.PortFilterSelection4,
                            PortMap.PortFilterSelection5,
                            PortMap.PortFilterSelection6,
                            PortMap.PortFilterSelection7 }
            },

            { "PortFilterPSI5", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

           {"PortFilterTAPA", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortIntDetectionMode0,
                            PortMap.PortIntDetectionMode1 }
            },

            { "PortFilterADCJ0", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4 }
            },

            { "PortFilterADCJ1", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4 }
            },

            { "PortFilterADCJ2", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDetectionMode0,
                            PortMap.PortDetectionMode1,
                            PortMap.PortDetectionMode2,
                            PortMap.PortDetectionMode3,
                            PortMap.PortDetectionMode4,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4 }
            },

            { "PortFilterENCA", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3 }
            },

           {"PortFilterTAUD0", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortDigitalFilterEnable8,
                            PortMap.PortDigitalFilterEnable9,
                            PortMap.PortDigitalFilterEnable10,
                            PortMap.PortDigitalFilterEnable11,
                            PortMap.PortDigitalFilterEnable12,
                            PortMap.PortDigitalFilterEnable13,
                            PortMap.PortDigitalFilterEnable14,
                            PortMap.PortDigitalFilterEnable15 }
            },

            { "PortFilterTAUD1", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortDigitalFilterEnable8,
                            PortMap.PortDigitalFilterEnable9,
                            PortMap.PortDigitalFilterEnable10,
                            PortMap.PortDigitalFilterEnable11,
                            PortMap.PortDigitalFilterEnable12,
                            PortMap.PortDigitalFilterEnable13,
                            PortMap.PortDigitalFilterEnable14,
                            PortMap.PortDigitalFilterEnable15 }
            },

            { "PortFilterTAUD2", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortDigitalFilterEnable8,
                            PortMap.PortDigitalFilterEnable9,
                            PortMap.PortDigitalFilterEnable10,
                            PortMap.PortDigitalFilterEnable11,
                            PortMap.PortDigitalFilterEnable12,
                            PortMap.PortDigitalFilterEnable13,
                            PortMap.PortDigitalFilterEnable14,
                            PortMap.PortDigitalFilterEnable15 }
            },

            { "PortFilterTSG3", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7 }
            },

             { "PortFilterExtInt", new List<string> { PortMap.PortRegSelection,
                            PortMap.PortDetectionMode }
            },

             { "PortFilterTAUJ0", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterTAUJ1", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterTAUJ2", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterTAUJ3", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterECM", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1 }
            }

        };

        /// <summary>
        /// This table matches the _292 table group for group except in four places. PortFilterTAPA
        /// keeps only index 0 of its enable, selection and interrupt detection entries, giving 5
        /// entries instead of 8. PortFilterENCA keeps only DigitalFilterEnable2 and 3.
        /// PortFilterTSG3 keeps DigitalFilterEnable4 to 7. PortFilterTAUJ0 drops index 0 of both
        /// its enable and selection entries. The table has the same 20 keys, so any key found in
        /// _292 is also found here, but its list may hold fewer names. Indices are not renumbered,
        /// so ENCA's list begins at Enable2 rather than Enable0.
        /// </summary>
        protected Dictionary<string, List<string>> PortFilterGroupU2A6_176 = new Dictionary<string, List<string>>
        {
            { "PortFilterRLIN3", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDetectionMode0,
                            PortMap.PortDetectionMode1 }
            },

            { "PortFilterRSCAN", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDetectionMode0,
                            PortMap.PortDetectionMode1 }
            },

            { "PortFilterFLXA", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDetectionMode0 }
            },

            { "PortFilterRSENT", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3,
                            PortMap.PortFilterSelection4,
                            PortMap.PortFilterSelection5,
                            PortMap.PortFilterSelection6,
                            PortMap.PortFilterSelection7 }
            },

            { "PortFilterPSI5", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

           {"PortFilterTAPA", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortFilterSelection0,
                            PortMap.PortIntDetectionMode0 }
            },

            { "PortFilterADCJ0", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4 }
            },

            { "PortFilterADCJ1", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4 }
            },

            { "PortFilterADCJ2", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDetectionMode0,
                            PortMap.PortDetectionMode1,
                            PortMap.PortDetectionMode2,
                            PortMap.PortDetectionMode3,
                            PortMap.PortDetectionMode4,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4 }
            },

            { "PortFilterENCA", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3 }
            },

           {"PortFilterTAUD0", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortDigitalFilterEnable8,
                            PortMap.PortDigitalFilterEnable9,
                            PortMap.PortDigitalFilterEnable10,
                            PortMap.PortDigitalFilterEnable11,
                            PortMap.PortDigitalFilterEnable12,
                            PortMap.PortDigitalFilterEnable13,
                            PortMap.PortDigitalFilterEnable14,
                            PortMap.PortDigitalFilterEnable15 }
            },

            { "PortFilterTAUD1", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortDigitalFilterEnable8,
                            PortMap.PortDigitalFilterEnable9,
                            PortMap.PortDigitalFilterEnable10,
                            PortMap.PortDigitalFilterEnable11,
                            PortMap.PortDigitalFilterEnable12,
                            PortMap.PortDigitalFilterEnable13,
                            PortMap.PortDigitalFilterEnable14,
                            PortMap.PortDigitalFilterEnable15 }
            },

            { "PortFilterTAUD2", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortDigitalFilterEnable8,
                            PortMap.PortDigitalFilterEnable9,
                            PortMap.PortDigitalFilterEnable10,
                            PortMap.PortDigitalFilterEnable11,
                            PortMap.PortDigitalFilterEnable12,
                            PortMap.PortDigitalFilterEnable13,
                            PortMap.PortDigitalFilterEnable14,
                            PortMap.PortDigitalFilterEnable15 }
            },

            { "PortFilterTSG3", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7 }
            },

             { "PortFilterExtInt", new List<string> { PortMap.PortRegSelection,
                            PortMap.PortDetectionMode }
            },

             { "PortFilterTAUJ0", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterTAUJ1", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterTAUJ2", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterTAUJ3", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterECM", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1 }
            }

        };

        /// <summary>
        /// This table has 17 groups. PortFilterTAPA, PortFilterADCJ2 and PortFilterENCA are absent,
        /// so looking one of them up with the indexer throws KeyNotFoundException, and TryGetValue
        /// returns false. Several lists keep a scattered subset of indices. For example,
        /// PortFilterTAUD2 lists DigitalFilterEnable 0, 1, 3 to 8, 10, 11, 13 and 14, which makes 2
        /// + 12 = 14 entries. PortFilterTSG3 keeps only Enable7. PortFilterRLIN3 shrinks to Enable0
        /// and DetectionMode0. PortFilterRSENT, PortFilterPSI5, PortFilterRSCAN, PortFilterFLXA,
        /// PortFilterTAUJ1, PortFilterTAUJ3, PortFilterExtInt and PortFilterECM match _292 entry
        /// for entry.
        /// </summary>
        protected Dictionary<string, List<string>> PortFilterGroupU2A6_156 = new Dictionary<string, List<string>>
        {
            { "PortFilterRLIN3", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDetectionMode0 }
            },

            { "PortFilterRSCAN", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDetectionMode0,
                            PortMap.PortDetectionMode1 }
            },

            { "PortFilterFLXA", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDetectionMode0 }
            },

            { "PortFilterRSENT", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3,
                            PortMap.PortFilterSelection4,
                            PortMap.PortFilterSelection5,
                            PortMap.PortFilterSelection6,
                            PortMap.PortFilterSelection7 }
            },

            { "PortFilterPSI5", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterADCJ0", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable4 }
            },

            { "PortFilterADCJ1", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4 }
            },

            { "PortFilterTAUD0", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable10,
                            PortMap.PortDigitalFilterEnable11 }
            },

            { "PortFilterTAUD1", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortDigitalFilterEnable8,
                            PortMap.PortDigitalFilterEnable9,
                            PortMap.PortDigitalFilterEnable10,
                            PortMap.PortDigitalFilterEnable11,
                            PortMap.PortDigitalFilterEnable12,
                            PortMap.PortDigitalFilterEnable13,
                            PortMap.PortDigitalFilterEnable14,
                            PortMap.PortDigitalFilterEnable15 }
            },

            { "PortFilterTAUD2", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortDigitalFilterEnable8,
                            PortMap.PortDigitalFilterEnable10,
                            PortMap.PortDigitalFilterEnable11,
                            PortMap.PortDigitalFilterEnable13,
                            PortMap.PortDigitalFilterEnable14 }
            },

            { "PortFilterTSG3", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable7 }
            },

             { "PortFilterExtInt", new List<string> { PortMap.PortRegSelection,
                            PortMap.PortDetectionMode }
            },

             { "PortFilterTAUJ0", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterTAUJ1", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterTAUJ2", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2}
            },

            { "PortFilterTAUJ3", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterECM", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1 }
            }

        };

        /// <summary>
        /// This table has 18 groups. Unlike _156 it includes PortFilterENCA, with only Enable2 and
        /// 3 as in _176, but like _156 it has no PortFilterTAPA or PortFilterADCJ2 key.
        /// PortFilterRSENT is cut to indices 0 to 5, giving 2 + 6 + 6 = 14 entries. PortFilterPSI5
        /// skips index 1 of both its enable and selection entries. PortFilterTAUD0 keeps Enable3,
        /// 4, 7, 10, 11 and 15. PortFilterTAUD1 drops indices 3 and 4. PortFilterTAUD2 runs from 0
        /// to 14 without 15. All four PortFilterTAUJ groups, ADCJ0 and ADCJ1 carry their full index
        /// ranges.
        /// </summary>
        protected Dictionary<string, List<string>> PortFilterGroupU2A6_144 = new Dictionary<string, List<string>>
        {
            { "PortFilterRLIN3", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDetectionMode0 }
            },

            { "PortFilterRSCAN", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDetectionMode0,
                            PortMap.PortDetectionMode1 }
            },

            { "PortFilterFLXA", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDetectionMode0 }
            },

            { "PortFilterRSENT", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3,
                            PortMap.PortFilterSelection4,
                            PortMap.PortFilterSelection5 }
            },

            { "PortFilterPSI5", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterADCJ0", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4 }
            },

            { "PortFilterADCJ1", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4 }
            },

             { "PortFilterENCA", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3 }
            },

           {"PortFilterTAUD0", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortDigitalFilterEnable10,
                            PortMap.PortDigitalFilterEnable11,
                            PortMap.PortDigitalFilterEnable15 }
            },

            { "PortFilterTAUD1", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortDigitalFilterEnable8,
                            PortMap.PortDigitalFilterEnable9,
                            PortMap.PortDigitalFilterEnable10,
                            PortMap.PortDigitalFilterEnable11,
                            PortMap.PortDigitalFilterEnable12,
                            PortMap.PortDigitalFilterEnable13,
                            PortMap.PortDigitalFilterEnable14,
                            PortMap.PortDigitalFilterEnable15 }
            },

            { "PortFilterTAUD2", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7,
                            PortMap.PortDigitalFilterEnable8,
                            PortMap.PortDigitalFilterEnable9,
                            PortMap.PortDigitalFilterEnable10,
                            PortMap.PortDigitalFilterEnable11,
                            PortMap.PortDigitalFilterEnable12,
                            PortMap.PortDigitalFilterEnable13,
                            PortMap.PortDigitalFilterEnable14 }
            },

            { "PortFilterTSG3", new List<string> {PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable4,
                            PortMap.PortDigitalFilterEnable5,
                            PortMap.PortDigitalFilterEnable6,
                            PortMap.PortDigitalFilterEnable7 }
            },

             { "PortFilterExtInt", new List<string> { PortMap.PortRegSelection,
                            PortMap.PortDetectionMode }
            },

             { "PortFilterTAUJ0", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterTAUJ1", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterTAUJ2", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterTAUJ3", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1,
                            PortMap.PortDigitalFilterEnable2,
                            PortMap.PortDigitalFilterEnable3,
                            PortMap.PortFilterSelection0,
                            PortMap.PortFilterSelection1,
                            PortMap.PortFilterSelection2,
                            PortMap.PortFilterSelection3 }
            },

            { "PortFilterECM", new List<string> { PortMap.PortSameLevelSamples,
                            PortMap.PortSamplingClockFrequency,
                            PortMap.PortDigitalFilterEnable0,
                            PortMap.PortDigitalFilterEnable1 }
            }

        };

        /// <summary>
        /// Initializes a new instance of the <see cref="PortU2A6Validation"/> class.
        /// </summary>
        public PortU2A6Validation()
        {
        }
    }
}
