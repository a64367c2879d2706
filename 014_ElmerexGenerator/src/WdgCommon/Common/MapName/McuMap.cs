namespace Elmerex.Generator.WdgCommon.Common.MapName
{
    /// <summary>
    /// Defines all Mcu map of ECUC data.
    /// </summary>
    public class McuMap
    {
        /// <summary>
        /// Represents Mcu
        /// </summary>
        public const string Mcu = "Mcu";
        
        /// <summary>
        /// Represents Mcu Peripheral Clock
        /// </summary>
        public const string McuPeripheralClock = "McuPeripheralClock";

        /// <summary>
        /// Represents MCU WDT clock.
        /// </summary>
        public const string McuWDTClk = "McuWDTClk";

        /// <summary>
        /// Represents MCU WDT clock, accessed through a prescaler A.
        /// </summary>
        public const string McuWDTClkA = "McuWDTClkA";
    }
}
