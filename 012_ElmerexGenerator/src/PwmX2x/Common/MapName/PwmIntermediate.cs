/*
 * Holds integer masks and clock-selection values, C literal texts such as NULL_PTR and (uint8),
 * register-name fragments, tables that turn option names into numbers, and lists of allowed option
 * names. The tables are static readonly Dictionary and List objects: the field cannot be
 * reassigned, but any code can still add, remove or change entries, and because one shared
 * instance exists, every later reader sees such a change.
 */
using System.Collections.Generic;

namespace Elmerex.Generator.PwmX2x.Common.MapName
{
    public class PwmIntermediate
    {
        public const int PWM_THIRD_SLAVE = 3;
        public const int PWM_FIRST_SLAVE = 1;
        public const int PWM_CMOR_MASK_MASTER = 0x0801;
        public const int PWM_CMOR_MASK_SLAVE = 0x0409;
        public const int PWM_CMOR_MASK_SLAVE_THREE = 0x0515;

        /// <summary>
        /// Each value is its index shifted left by 14, e.g. CK3 = 3 &lt;&lt; 14 = 0xC000, so the
        /// four differ only in bits 14 and 15.
        /// </summary>
        public const int PWM_CLOCK_SELECTION_CK0 = 0x0000;
        public const int PWM_CLOCK_SELECTION_CK1 = 0x4000;
        public const int PWM_CLOCK_SELECTION_CK2 = 0x8000;
        public const int PWM_CLOCK_SELECTION_CK3 = 0xC000;

        /// <summary>
        /// NullPtr and NULL_PTR hold the same text; PwmType8Bit and PwmChannelType include their
        /// parentheses, so prefixing one to a value text gives a cast such as (uint8)5.
        /// </summary>
        public static readonly string NullPtr = "NULL_PTR";
        public static readonly string PwmTrue = "PWM_TRUE";
        public static readonly string PwmFalse = "PWM_FALSE";
        public static readonly string PwmType8Bit = "(uint8)";
        public static readonly string PwmChannelType = "(Pwm_ChannelType)";
        public static readonly string Pwm = "PWM";
        public static readonly string TAUD3INTNOSEL0= "TAUD3INTNOSEL0";
        public static readonly string TAUD3INTNOSEL1 = "TAUD3INTNOSEL1";

        public static readonly string PwmPolarity = "PWM_POLARITY";
        public static readonly string ElmerexIc = "ELMEREX_IC";
        public static readonly string Elmerex ="ELMEREX_";
        public static readonly string ElmerexPwgc = "ELMEREX_INTPWGCG";

        public static readonly string Cmor = "CMOR";
        public static readonly string Pwgc = "PWGC";
        public static readonly string Csdr = "CSDR";
        public static readonly string Cdr = "CDR";
        public static readonly string Tps = "TPS";
        public static readonly string Tol = "TOL";
        public static readonly string Te = "TE";

        /// <summary>
        /// Maps ONEDIVBYn to n - 1, e.g. ONEDIVBYFOUR gives 3; keys compare case-sensitively, and
        /// indexing with an unlisted name throws KeyNotFoundException, so unknown input needs
        /// TryGetValue or ContainsKey first.
        /// </summary>
        public static readonly Dictionary<string, int> ATU_SUB_BLOCK_PRESCALER_DIV = new Dictionary<string, int>
        {
            {"ONEDIVBYONE",0},
            {"ONEDIVBYTWO",1},
            {"ONEDIVBYTHREE",2},
            {"ONEDIVBYFOUR",3},
            {"ONEDIVBYFIVE",4},
            {"ONEDIVBYSIX",5},
            {"ONEDIVBYSEVEN",6},
            {"ONEDIVBYEIGHT",7}
        };

        /// <summary>
        /// This table and ATU_SUB_BLOCK_CLOCK map a name ending in digit d to d, from 0 to 3.
        /// </summary>
        public static readonly Dictionary<string, int> ATU_COMMON_PRESCALER_CHANNEL = new Dictionary<string, int>
        {
            {"COMMON_PRESCALER_0",0},
            {"COMMON_PRESCALER_1",1},
            {"COMMON_PRESCALER_2",2},
            {"COMMON_PRESCALER_3",3}
        };

        /// <summary>
        /// IndexOf gives CHANNEL_PRESCALER 0 and SUBBLOCK_PRESCALER 1, and -1 for a name not
        /// listed.
        /// </summary>
        public static readonly List<string> ATU_PRESCALER = new List<string>
        {
            "CHANNEL_PRESCALER",
            "SUBBLOCK_PRESCALER"
        };

        public static readonly Dictionary<string, int> ATU_SUB_BLOCK_CLOCK = new Dictionary<string, int>
        {
            {"CLKBUSLINE0",0},
            {"CLKBUSLINE1",1},
            {"CLKBUSLINE2",2},
            {"CLKBUSLINE3",3}
        };
        
        /// <summary>
        /// Contains and IndexOf compare case-sensitively; the order gives indexes 0, 1 and 2.
        /// </summary>
        public static readonly List<string> PWM_CHANNEL_CLASS = new List<string>
        {
            "PWM_FIXED_PERIOD", 
            "PWM_FIXED_PERIOD_SHIFTED", 
            "PWM_VARIABLE_PERIOD"
        };

        public static readonly List<string> PWM_STATE = new List<string>
        {
            "PWM_HIGH", 
            "PWM_LOW"
        };

        public static readonly string NULL = "NULL";
        public static readonly string NULL_PTR = "NULL_PTR";
        /// <summary>
        /// As static readonly ints these limits cannot serve as case labels or attribute arguments,
        /// unlike the const masks above.
        /// </summary>
        public static readonly int MAX_ATU_SUB_BLOCK = 10;
        public static readonly int MAX_ATU_SUB_BLOCK_U2B10 = 9;
        public static readonly int MAX_ATU_SUB_BLOCK_U2B6 = 5;
        public static readonly int MAX_ATU_SUB_CHANNEL_PER_BLOCK = 4;
        public static readonly string Path = "Path";
        public static readonly string CHANNEL_PRESCALER = "CHANNEL_PRESCALER";
    }
}
