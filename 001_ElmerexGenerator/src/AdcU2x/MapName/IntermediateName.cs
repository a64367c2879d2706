/*
 * Holds one static lookup table that maps trigger-selection key strings to output name strings.
 * The values come in three kinds: patterns with one or two composite-format placeholders, empty
 * strings, and fixed names such as "AWO" and "PWM_DIAG". The class keeps no instance state, so the
 * table can be read without creating an object.
 */
using System;
using System.Collections.Generic;

namespace Elmerex.Generator.AdcU2x.MapName
{
    /// <summary>
    /// Only a container for the static table below; its members do not depend on any instance.
    /// </summary>
    public class IntermediateName
    {
        /// <summary>
        /// Empty constructor; creating an instance gives no access to anything the static field
        /// does not already give.
        /// </summary>
        public IntermediateName()
        {
        }

        /// <summary>
        /// Has 21 entries: 7 placeholder patterns, 7 empty strings, 1 mapping PWM_DIAG to itself,
        /// and 6 mapping to "AWO". Keys are whole, case-sensitive strings, so TSEL0_TAUD0 and
        /// TSEL0_TAUD2I7 are distinct. If a pattern is passed to String.Format,
        /// "ELMEREX_PIC2ADTEN40{0}" with 3 gives ELMEREX_PIC2ADTEN403, and
        /// "ELMEREX_PIC2ADTEN5{0}{1}" with 0 and 1 gives ELMEREX_PIC2ADTEN501. The initializer
        /// calls Add, so a duplicate key would throw when the type is initialized. The indexer
        /// throws on a missing key. Readonly fixes only the reference; entries can still be
        /// changed.
        /// </summary>
        public static readonly Dictionary<string, string> HwTrgRegMap = new Dictionary<string, string>()
                                                                                          {
                                                                                            {"TSEL0_TAUD0","ELMEREX_PIC2ADTEN40{0}"},
                                                                                            {"TSEL1_TAUD1","ELMEREX_PIC2ADTEN41{0}"},
                                                                                            {"TSEL28_TEN4","ELMEREX_PIC2ADTEN42{0}"},
                                                                                            {"TSEL2_TEN5","ELMEREX_PIC2ADTEN5{0}{1}"},
                                                                                            {"TSEL2_TEN6","ELMEREX_PIC2ADTEN6{0}{1}"},
                                                                                            {"TSEL2_TEN7","ELMEREX_PIC2ADTEN7{0}{1}"},
                                                                                            {"TSEL2_TEN8","ELMEREX_PIC2ADTEN8{0}{1}"},
                                                                                            {"TSEL3_TAUJ0I3",String.Empty},
                                                                                            {"TSEL4_TAUJ1I3",String.Empty},
                                                                                            {"TSEL9_ADCJnTRG0",String.Empty},
                                                                                            {"TSEL10_ADCJnTRG1",String.Empty},
                                                                                            {"TSEL11_ADCJnTRG2",String.Empty},
                                                                                            {"TSEL12_ADCJnTRG3",String.Empty},
                                                                                            {"TSEL13_ADCJnTRG4",String.Empty},
                                                                                            {"PWM_DIAG","PWM_DIAG"},
                                                                                            {"TSEL0_TAUD2I7","AWO"},
                                                                                            {"TSEL1_TAUD2I15","AWO"},
                                                                                            {"TSEL2_TAUJ2I3","AWO"},
                                                                                            {"TSEL3_TAUJ3I3","AWO"},
                                                                                            {"TSEL4_ADCJ2TRGx","AWO"},
                                                                                            {"TSEL5_SEQADTRG","AWO"}
                                                                                          };
    }
}
