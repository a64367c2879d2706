/*
 * Holds the shared input strings: a digit string for CLK_MOSC and const voltage-monitor choice
 * names, each const value equal to its field name.
 */
namespace Elmerex.Generator.McuU2x.Common.MapName
{
    public class Input
    {
        /// <summary>
        /// Unlike the names below, this is a digit string, static readonly and read at run time;
        /// parse it before doing arithmetic.
        /// </summary>
        public static readonly string CLK_MOSC = "40000000";

        public const string MCU_VMON_ISOVDDCIRREN_DIS = "MCU_VMON_ISOVDDCIRREN_DIS";
        public const string MCU_VMON_ISOVDDCIRREN_HV = "MCU_VMON_ISOVDDCIRREN_HV";
        public const string MCU_VMON_ISOVDDCIRREN_LV = "MCU_VMON_ISOVDDCIRREN_LV";
        public const string MCU_VMON_ISOVDDCIRREN_HVLV = "MCU_VMON_ISOVDDCIRREN_HVLV";
        public const string MCU_VMON_E0VCCCIRREN_DIS = "MCU_VMON_E0VCCCIRREN_DIS";
        public const string MCU_VMON_E0VCCCIRREN_HV = "MCU_VMON_E0VCCCIRREN_HV";
        public const string MCU_VMON_E0VCCCIRREN_LV = "MCU_VMON_E0VCCCIRREN_LV";
        public const string MCU_VMON_E0VCCCIRREN_HVLV = "MCU_VMON_E0VCCCIRREN_HVLV";
        public const string MCU_VMON_ISOVDDFBISTME_EN = "MCU_VMON_ISOVDDFBISTME_EN";
    }
}
