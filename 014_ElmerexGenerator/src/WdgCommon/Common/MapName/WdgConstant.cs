namespace Elmerex.Generator.WdgCommon.Common.MapName
{
    /// <summary>
    /// This class describes about the constant of common module.
    /// </summary>
    public class WdgConstant
    {
        /// <summary>
        /// Wdg
        /// </summary>
        public const string Wdg = "Wdg";

        /// <summary>
        /// WDG
        /// </summary>
        public const string WDG = "WDG";

        /// <summary>
        /// CAT2
        /// </summary>
        public const string CAT2 = "CAT2";

        /// <summary>
        /// WDGIF_SLOW_MODE
        /// </summary>
        public const string WDG_SLOW_MODE = "WDGIF_SLOW_MODE";

        /// <summary>
        /// WDGIF_FAST_MODE
        /// </summary>
        public const string WDG_FAST_MODE = "WDGIF_FAST_MODE";

        /// <summary>
        /// WDGIF_OFF_MODE
        /// </summary>
        public const string WDG_OFF_MODE = "WDGIF_OFF_MODE";

        /// <summary>
        /// WDG_FE_LEVEL_INTERRUPT_MODE
        /// </summary>
        public const string WDG_FE_LEVEL_INTERRUPT_MODE = "WDG_FE_LEVEL_INTERRUPT_MODE";

        /// <summary>
        /// RAM
        /// </summary>
        public const string WDG_RAM = "WDG_RAM";

        /// <summary>
        /// ROM
        /// </summary>
        public const string WDG_ROM = "WDG_ROM";

        /// <summary>
        /// WDG_WINDOW
        /// </summary>
        public const string WDG_WINDOW = "WDG_WINDOW";

        /// <summary>
        /// WDG_BOTH
        /// </summary>
        public const string WDG_BOTH = "WDG_BOTH";

        /// <summary>
        /// WDG_TOGGLE
        /// </summary>
        public const string WDG_TOGGLE = "WDG_TOGGLE";

        /// <summary>
        /// RAM
        /// </summary>
        public const string RAM = "RAM";

        /// <summary>
        /// WDG_RESET_MODE
        /// </summary>
        public const string WDG_RESET_MODE = "WDG_RESET_MODE";

        /// <summary>
        /// WDTBTCKI_240KHZ
        /// </summary>
        public const string WDTBTCKI_240KHZ = "WDTBTCKI_240KHZ";

        /// <summary>
        /// WDTBTCKI_10MHZ
        /// </summary>
        public const string WDTBTCKI_10MHZ = "WDTBTCKI_10MHZ";

        /// <summary>
        /// WDTBTCKI_312_5KHZ
        /// </summary>
        public const string WDTBTCKI_312_5KHZ = "WDTBTCKI_312_5KHZ";

        /// <summary>
        /// WDTBTCKI_1_875KHZ
        /// </summary>
        public const string WDTBTCKI_1_875KHZ = "WDTBTCKI_1_875KHZ";

        /// <summary>
        /// Clock exponent index
        /// </summary>
        public const int CLOCK_EXPONENT_INDEX = 3;

        /// <summary>
        /// Unsigned suffix
        /// </summary>
        public const string UNSIGNED = "U";

        /// <summary>
        /// Unsigned long suffix
        /// </summary>
        public const string UNSIGNED_LONG = "UL";

        /// <summary>
        /// uint8 type
        /// </summary>
        public const string UINT8 = "uint8";

        /// <summary>
        /// uint16 type
        /// </summary>
        public const string UINT16 = "uint16";

        /// <summary>
        /// uint32 type
        /// </summary>
        public const string UINT32 = "uint32";
        
        /// <summary>
        /// Delimiter for clock
        /// </summary>
        public const char CLOCK_DELIMITER = '_';

        /// <summary>
        /// Maximum channel per register
        /// </summary>
        public const int MAX_CHANNEL_PER_REGISTER = 32;

        /// <summary>
        /// Slash
        /// </summary>
        public const string SLASH = "/";

        /// <summary>
        /// Unit "A" in clock
        /// </summary>
        public const string UNIT_A = "A";

        /// <summary>
        /// Clock 10MHz
        /// </summary>
        public const long CLOCK_10MHZ = 10000000;

        /// <summary>
        /// Clock 240KHZ
        /// </summary>
        public const long CLOCK_240KHZ = 240000;

        /// <summary>
        /// Clock 312_5KHZ
        /// </summary>
        public const long CLOCK_312_5KHZ = 312500;

        /// <summary>
        /// Clock 1_875KHZ
        /// </summary>
        public const long CLOCK_1_875KHZ = 1875;

        /// <summary>
        /// Clock 250KHZ
        /// </summary>
        public const long CLOCK_250KHZ = 250000;

        /// <summary>
        /// WDG_VARIABLE_ACTIVATION_CODE_MODE
        /// </summary>
        public const string WDG_VARIABLE_ACTIVATION_CODE_MODE = "WDG_VARIABLE_ACTIVATION_CODE_MODE";

        /// <summary>
        /// WDG_FIXED_ACTIVATION_CODE_MODE
        /// </summary>
        public const string WDG_FIXED_ACTIVATION_CODE_MODE = "WDG_FIXED_ACTIVATION_CODE_MODE";

        /// <summary>
        /// (uint32)
        /// </summary>
        public const string Uint32 = "(uint32)";

        /// <summary>
        /// (uint16)
        /// </summary>
        public const string Uint16 = "(uint16)";

        /// <summary>
        /// WDTBCKI_250KHZ
        /// </summary>
        public const string WDTBCKI_250KHZ = "WDTBCKI_250KHZ";

        /// <summary>
        /// WDTBTCKI_250KHZ
        /// </summary>
        public const string WDTBTCKI_250KHZ = "WDTBTCKI_250KHZ";
    }
}
