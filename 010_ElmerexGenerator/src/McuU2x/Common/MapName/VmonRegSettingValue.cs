/*
 * Holds static tables that map setting names to byte values for the voltage-monitor registers
 * named in each table's header comment. In every table except DicDmonfcr, each group of choices
 * covers one bit field. The _DIS choice is 0x00, the enabling choice sets that field's bits, and
 * fields in the same table never overlap. One choice per group can therefore be OR-ed into a
 * single register byte. Shifted values such as 0x0A << 4 are int constant expressions within byte
 * range, so they convert to byte implicitly.
 */
using System.Collections.Generic;

namespace Elmerex.Generator.McuU2x.Common.MapName
{
    /// <summary>
    /// In DicIsovddde, the CIRREN choices give 0xA0, 0xC0 and 0xE0, all sharing bit 7, which the
    /// trailing comments assign to OUTPUT_EN. The other enabling choices are FBISTME_DIS 0x10,
    /// FLTEN_EN 0x08, HDE_EN 0x02 and LDE_EN 0x01. For example, HVLV with FLTEN_EN and LDE_EN gives
    /// 0xE0 | 0x08 | 0x01 = 0xE9. DicE0Vccde uses the same layout without FBISTME, and DicDmonde
    /// keeps only CIRREN_EN 0xA0, FLTEN and LDE. DicDmonfcr instead holds codes 0 to 7, each the
    /// base-2 exponent of its key's number: DMONFLTW_64 gives 0x03 &lt;&lt; 1 = 6, since 2^6 = 64.
    /// </summary>
    public class VmonRegSettingValue
    {
        /* Register ISOVDDDE define */
        public static readonly Dictionary<string, byte> DicIsovddde = new Dictionary<string, byte>()
        {            
                    {"MCU_VMON_ISOVDDCIRREN_DIS", 0x00},                  /* VMON_ISOVDD_CIRREN_DIS */
                    {"MCU_VMON_ISOVDDCIRREN_HV", 0x0A <<4},               /* VMON_ISOVDD_CIRREN_HV | VMON_ISOVDD_OUTPUT_EN */
                    {"MCU_VMON_ISOVDDCIRREN_LV", 0x0C <<4},               /* VMON_ISOVDD_CIRREN_LV | VMON_ISOVDD_OUTPUT_EN */
                    {"MCU_VMON_ISOVDDCIRREN_HVLV", 0x0E <<4},             /* VMON_ISOVDD_CIRREN_HVLV | VMON_ISOVDD_OUTPUT_EN */  
                    {"MCU_VMON_ISOVDDFBISTME_EN", 0x00},                  /* VMON_ISOVDD_FBISTME_EN  */
                    {"MCU_VMON_ISOVDDFBISTME_DIS", 0x01 << 4 },           /* VMON_ISOVDD_FBISTME_DIS */ 
                    {"MCU_VMON_ISOVDDFLTEN_DIS", 0x00},                   /* VMON_ISOVDD_FLTEN_DIS */
                    {"MCU_VMON_ISOVDDFLTEN_EN", 0x01 << 3 },              /* VMON_ISOVDD_FLTEN_EN */
                    {"MCU_VMON_ISOVDDHDE_DIS", 0x00},                     /* VMON_ISOVDD_HDE_DIS */
                    {"MCU_VMON_ISOVDDHDE_EN", 0x01 << 1},                 /* VMON_ISOVDD_HDE_EN */
                    {"MCU_VMON_ISOVDDLDE_DIS", 0x00},                     /* VMON_ISOVDD_LDE_DIS */
                    {"MCU_VMON_ISOVDDLDE_EN", 0x01}                       /* VMON_ISOVDD_LDE_EN */
        };
        /* Register AWOVDDDE define */
        public static readonly Dictionary<string, byte> DicAwovddde = new Dictionary<string, byte>()
        {
                    {"MCU_VMON_AWOVDDFBISTME_EN", 0x00},                  /* VMON_AWOVDD_FBISTME_EN  */
                    {"MCU_VMON_AWOVDDFBISTME_DIS", 0x01 << 4 },           /* VMON_AWOVDD_FBISTME_DIS */
        };
        /* Register VCCDE define */
        public static readonly Dictionary<string, byte> DicE0Vccde = new Dictionary<string, byte>()
        {
                    {"MCU_VMON_E0VCCCIRREN_DIS", 0x00},                   /* VMON_E0VCC_CIRREN_DIS */
                    {"MCU_VMON_E0VCCCIRREN_HV", 0x0A << 4},               /* VMON_E0VCC_CIRREN_HV | VMON_E0VCC_OUTPUT_EN */
                    {"MCU_VMON_E0VCCCIRREN_LV", 0x0C << 4},               /* VMON_E0VCC_CIRREN_LV | VMON_E0VCC_OUTPUT_EN */
                    {"MCU_VMON_E0VCCCIRREN_HVLV", 0x0E <<4  },            /* VMON_E0VCC_CIRREN_HVLV | VMON_E0VCC_OUTPUT_EN */  
                    {"MCU_VMON_E0VCCFLTEN_DIS", 0x00},                    /* VMON_E0VCC_FLTEN_DIS */
                    {"MCU_VMON_E0VCCFLTEN_EN", 0x01 << 3 },               /* VMON_E0VCC_FLTEN_EN */
                    {"MCU_VMON_E0VCCHDE_DIS", 0x00},                      /* VMON_E0VCC_HDE_DIS */
                    {"MCU_VMON_E0VCCHDE_EN", 0x01 << 1},                  /* VMON_E0VCC_HDE_EN */
                    {"MCU_VMON_E0VCCLDE_DIS", 0x00},                      /* VMON_E0VCC_LDE_DIS */
                    {"MCU_VMON_E0VCCLDE_EN", 0x01}                        /* VMON_E0VCC_LDE_EN */
        };
        /* Register DMONDE define */
        public static readonly Dictionary<string, byte> DicDmonde= new Dictionary<string, byte>()
        {
                    {"MCU_VMON_DMONCIRREN_DIS", 0x00},                    /* VMON_DMON_CIRREN_DIS */                    
                    {"MCU_VMON_DMONCIRREN_EN", 0x0A << 4},                /* VMON_DMON_CIRREN_EN  | VMON_DMON_OUTPUT_EN*/
                    {"MCU_VMON_DMONFLTEN_DIS", 0x00},                     /* VMON_DMON_FLTEN_DIS */
                    {"MCU_VMON_DMONFLTEN_EN", 0x01 << 3 },                /* VMON_DMON_FLTEN_EN */
                    {"MCU_VMON_DMONLDE_DIS", 0x00},                       /* VMON_DMON_LDE_DIS */
                    {"MCU_VMON_DMONLDE_EN", 0x01}                         /* VMON_DMON_LDE_EN */                    
        };
        /* Register DMONFCF define */
        public static readonly Dictionary<string, byte> DicDmonfcr = new Dictionary<string, byte>()
        {
                    {"MCU_VMON_DMONFLTW_1", 0x00},                        /* VMON_DMON_FLTW_N_1   */
                    {"MCU_VMON_DMONFLTW_2", 0x01},                        /* VMON_DMON_FLTW_N_2   */
                    {"MCU_VMON_DMONFLTW_4", 0x01 << 1 },                  /* VMON_DMON_FLTW_N_4   */
                    {"MCU_VMON_DMONFLTW_8", 0x03},                        /* VMON_DMON_FLTW_N_8   */
                    {"MCU_VMON_DMONFLTW_16",0x01 << 2},                   /* VMON_DMON_FLTW_N_16  */
                    {"MCU_VMON_DMONFLTW_32", 0x05 },                      /* VMON_DMON_FLTW_N_32  */
                    {"MCU_VMON_DMONFLTW_64", 0x03 << 1 },                 /* VMON_DMON_FLTW_N_64  */
                    {"MCU_VMON_DMONFLTW_128", 0x07 }                      /* VMON_DMON_FLTW_N_128 */
        };
    }
}
