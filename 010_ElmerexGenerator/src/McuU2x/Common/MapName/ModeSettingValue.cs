/*
 * Holds ten static tables that turn wake-up factor names into single-bit masks. There is one table
 * for each pairing of a WUF0 or WUF1 tag with an A0, A1, A2, I0 or I1 tag, as written in the keys.
 * In each table a key ends in ID_n and its value is 1L << n, so every value has one set bit and no
 * two entries in a table share a bit. The five WUF1 tables repeat the WUF0 tables entry for entry,
 * changing only the tag inside each key. Static field initializers build the tables once, when the
 * class is first used.
 */
using System.Collections.Generic;

namespace Elmerex.Generator.McuU2x.Common.MapName
{
    /// <summary>
    /// Has only static fields, so its members are reached through the class name and an instance
    /// adds nothing. readonly fixes only each field's reference: entries added or removed at run
    /// time would be seen by every user of a table. The first table, WakeUp_WUF0_A0, has 18
    /// entries: bit 0 and bits 5 to 21. Bits 1 to 4 have no name. Because each value is one
    /// distinct bit, any set of keys from one table can be OR-ed into one word without collision.
    /// For example, ID_6 and ID_7 give 0x40 | 0x80 = 0xC0.
    /// </summary>
    public class ModeSettingValue
    {
        #region wake up factor setting
        // Wake Up factor
        public static readonly Dictionary<string, long> WakeUp_WUF0_A0 = new Dictionary<string, long>()
        {
            { "MCU_TNMI_WUF0_A0_ID_0",      1L << 0 },
            { "MCU_INTWDTBA_WUF0_A0_ID_5",  1L << 5 },
            { "MCU_INTP0_WUF0_A0_ID_6",     1L << 6 },
            { "MCU_INTP1_WUF0_A0_ID_7",     1L << 7 },
            { "MCU_INTP2_WUF0_A0_ID_8",     1L << 8 },
            { "MCU_INTP3_WUF0_A0_ID_9",     1L << 9 },
            { "MCU_INTP4_WUF0_A0_ID_10",    1L << 10},
            { "MCU_INTP5_WUF0_A0_ID_11",    1L << 11},
            { "MCU_INTP6_WUF0_A0_ID_12",    1L << 12},
            { "MCU_INTP7_WUF0_A0_ID_13",    1L << 13},
            { "MCU_INTP8_WUF0_A0_ID_14",    1L << 14},
            { "MCU_INTP9_WUF0_A0_ID_15",    1L << 15},
            { "MCU_INTP10_WUF0_A0_ID_16",   1L << 16},
            { "MCU_INTP11_WUF0_A0_ID_17",   1L << 17},
            { "MCU_INTP12_WUF0_A0_ID_18",   1L << 18},
            { "MCU_INTP13_WUF0_A0_ID_19",   1L << 19},
            { "MCU_INTP14_WUF0_A0_ID_20",   1L << 20},
            { "MCU_INTP15_WUF0_A0_ID_21",   1L << 21},
        };

        /// <summary>
        /// 24 entries covering bits 0 to 23 with no gap. The INTP number in each key is the bit
        /// number plus 16: MCU_INTP16 sits at bit 0 (0x1) and MCU_INTP39 at bit 23 (0x800000). This
        /// picks up the INTP numbering where WakeUp_WUF0_A0 stops at INTP15.
        /// </summary>
        public static readonly Dictionary<string, long> WakeUp_WUF0_A1 = new Dictionary<string, long>()
        {
            { "MCU_INTP16_WUF0_A1_ID_0",    1L << 0 },
            { "MCU_INTP17_WUF0_A1_ID_1",    1L << 1 },
            { "MCU_INTP18_WUF0_A1_ID_2",    1L << 2 },
            { "MCU_INTP19_WUF0_A1_ID_3",    1L << 3 },
            { "MCU_INTP20_WUF0_A1_ID_4",    1L << 4 },
            { "MCU_INTP21_WUF0_A1_ID_5",    1L << 5 },
            { "MCU_INTP22_WUF0_A1_ID_6",    1L << 6 },
            { "MCU_INTP23_WUF0_A1_ID_7",    1L << 7 },
            { "MCU_INTP24_WUF0_A1_ID_8",    1L << 8 },
            { "MCU_INTP25_WUF0_A1_ID_9",    1L << 9 },
            { "MCU_INTP26_WUF0_A1_ID_10",   1L << 10},
            { "MCU_INTP27_WUF0_A1_ID_11",   1L << 11},
            { "MCU_INTP28_WUF0_A1_ID_12",   1L << 12},
            { "MCU_INTP29_WUF0_A1_ID_13",   1L << 13},
            { "MCU_INTP30_WUF0_A1_ID_14",   1L << 14},
            { "MCU_INTP31_WUF0_A1_ID_15",   1L << 15},
            { "MCU_INTP32_WUF0_A1_ID_16",   1L << 16},
            { "MCU_INTP33_WUF0_A1_ID_17",   1L << 17},
            { "MCU_INTP34_WUF0_A1_ID_18",   1L << 18},
            { "MCU_INTP35_WUF0_A1_ID_19",   1L << 19},
            { "MCU_INTP36_WUF0_A1_ID_20",   1L << 20},
            { "MCU_INTP37_WUF0_A1_ID_21",   1L << 21},
            { "MCU_INTP38_WUF0_A1_ID_22",   1L << 22},
            { "MCU_INTP39_WUF0_A1_ID_23",   1L << 23},
        };

        /// <summary>
        /// 19 entries on contiguous bits 0 to 18, so the highest mask is 1L &lt;&lt; 18 = 0x40000.
        /// Unlike the A0 and A1 tables, the key prefixes here are of several kinds (WUTRG,
        /// INTDCUTDI, INTTAUJ, INTRTCA, INTADCJ2). The only thing tying a name to its bit is the
        /// ID_n suffix.
        /// </summary>
        public static readonly Dictionary<string, long> WakeUp_WUF0_A2 = new Dictionary<string, long>()
        {
            { "MCU_WUTRG0_WUF0_A2_ID_0",        1L << 0 },
            { "MCU_WUTRG1_WUF0_A2_ID_1",        1L << 1 },
            { "MCU_INTDCUTDI_WUF0_A2_ID_2",     1L << 2 },
            { "MCU_INTTAUJ2I0_WUF0_A2_ID_3",    1L << 3 },
            { "MCU_INTTAUJ2I1_WUF0_A2_ID_4",    1L << 4 },
            { "MCU_INTTAUJ2I2_WUF0_A2_ID_5",    1L << 5 },
            { "MCU_INTTAUJ2I3_WUF0_A2_ID_6",    1L << 6 },
            { "MCU_INTTAUJ3I0_WUF0_A2_ID_7",    1L << 7 },
            { "MCU_INTTAUJ3I1_WUF0_A2_ID_8",    1L << 8 },
            { "MCU_INTTAUJ3I2_WUF0_A2_ID_9",    1L << 9 },
            { "MCU_INTTAUJ3I3_WUF0_A2_ID_10",   1L << 10},
            { "MCU_INTRTCA01S_WUF0_A2_ID_11",   1L << 11},
            { "MCU_INTRTCA0AL_WUF0_A2_ID_12",   1L << 12},
            { "MCU_INTRTCA0R_WUF0_A2_ID_13",    1L << 13},
            { "MCU_INTADCJ2I0_WUF0_A2_ID_14",   1L << 14},
            { "MCU_INTADCJ2I1_WUF0_A2_ID_15",   1L << 15},
            { "MCU_INTADCJ2I2_WUF0_A2_ID_16",   1L << 16},
            { "MCU_INTADCJ2I3_WUF0_A2_ID_17",   1L << 17},
            { "MCU_INTADCJ2I4_WUF0_A2_ID_18",   1L << 18},
        };

        /// <summary>
        /// 18 entries on bits 0 to 17. MCU_INTRCANGRECC0 takes bit 0 and MCU_INTRCANGRECC1 takes
        /// bit 9 among the CAN receive entries. As a result, the channel number in a key is not its
        /// bit: MCU_INTRCAN0REC is bit 1 (0x2), and MCU_INTRCAN8REC is bit 10 (0x400).
        /// </summary>
        public static readonly Dictionary<string, long> WakeUp_WUF0_I0 = new Dictionary<string, long>()
        {
            { "MCU_INTRCANGRECC0_WUF0_I0_ID_0",   1L << 0 },
            { "MCU_INTRCAN0REC_WUF0_I0_ID_1",     1L << 1 },
            { "MCU_INTRCAN1REC_WUF0_I0_ID_2",     1L << 2 },
            { "MCU_INTRCAN2REC_WUF0_I0_ID_3",     1L << 3 },
            { "MCU_INTRCAN3REC_WUF0_I0_ID_4",     1L << 4 },
            { "MCU_INTRCAN4REC_WUF0_I0_ID_5",     1L << 5 },
            { "MCU_INTRCAN5REC_WUF0_I0_ID_6",     1L << 6 },
            { "MCU_INTRCAN6REC_WUF0_I0_ID_7",     1L << 7 },
            { "MCU_INTRCAN7REC_WUF0_I0_ID_8",     1L << 8 },
            { "MCU_INTRCANGRECC1_WUF0_I0_ID_9",   1L << 9 },
            { "MCU_INTRCAN8REC_WUF0_I0_ID_10",    1L << 10},
            { "MCU_INTRCAN9REC_WUF0_I0_ID_11",    1L << 11},
            { "MCU_INTRCAN10REC_WUF0_I0_ID_12",   1L << 12},
            { "MCU_INTRCAN11REC_WUF0_I0_ID_13",   1L << 13},
            { "MCU_INTRCAN12REC_WUF0_I0_ID_14",   1L << 14},
            { "MCU_INTRCAN13REC_WUF0_I0_ID_15",   1L << 15},
            { "MCU_INTRCAN14REC_WUF0_I0_ID_16",   1L << 16},
            { "MCU_INTRCAN15REC_WUF0_I0_ID_17",   1L << 17},
        };

        /// <summary>
        /// 24 entries on bits 0 to 23. The digits after INTRLIN3 equal the bit number. For example,
        /// MCU_INTRLIN310 is 1L &lt;&lt; 10 = 0x400 and MCU_INTRLIN323 is 1L &lt;&lt; 23 =
        /// 0x800000.
        /// </summary>
        public static readonly Dictionary<string, long> WakeUp_WUF0_I1 = new Dictionary<string, long>()
        {
            { "MCU_INTRLIN30_WUF0_I1_ID_0",     1L << 0 },
            { "MCU_INTRLIN31_WUF0_I1_ID_1",     1L << 1 },
            { "MCU_INTRLIN32_WUF0_I1_ID_2",     1L << 2 },
            { "MCU_INTRLIN33_WUF0_I1_ID_3",     1L << 3 },
            { "MCU_INTRLIN34_WUF0_I1_ID_4",     1L << 4 },
            { "MCU_INTRLIN35_WUF0_I1_ID_5",     1L << 5 },
            { "MCU_INTRLIN36_WUF0_I1_ID_6",     1L << 6 },
            { "MCU_INTRLIN37_WUF0_I1_ID_7",     1L << 7 },
            { "MCU_INTRLIN38_WUF0_I1_ID_8",     1L << 8 },
            { "MCU_INTRLIN39_WUF0_I1_ID_9",     1L << 9 },
            { "MCU_INTRLIN310_WUF0_I1_ID_10",   1L << 10},
            { "MCU_INTRLIN311_WUF0_I1_ID_11",   1L << 11},
            { "MCU_INTRLIN312_WUF0_I1_ID_12",   1L << 12},
            { "MCU_INTRLIN313_WUF0_I1_ID_13",   1L << 13},
            { "MCU_INTRLIN314_WUF0_I1_ID_14",   1L << 14},
            { "MCU_INTRLIN315_WUF0_I1_ID_15",   1L << 15},
            { "MCU_INTRLIN316_WUF0_I1_ID_16",   1L << 16},
            { "MCU_INTRLIN317_WUF0_I1_ID_17",   1L << 17},
            { "MCU_INTRLIN318_WUF0_I1_ID_18",   1L << 18},
            { "MCU_INTRLIN319_WUF0_I1_ID_19",   1L << 19},
            { "MCU_INTRLIN320_WUF0_I1_ID_20",   1L << 20},
            { "MCU_INTRLIN321_WUF0_I1_ID_21",   1L << 21},
            { "MCU_INTRLIN322_WUF0_I1_ID_22",   1L << 22},
            { "MCU_INTRLIN323_WUF0_I1_ID_23",   1L << 23},
        };

        /// <summary>
        /// Same names and bit positions as WakeUp_WUF0_A0, including the gap at bits 1 to 4, with
        /// WUF1 in place of WUF0 in each key. A WUF0-tagged name is not a key here: a Dictionary
        /// indexer lookup with it throws KeyNotFoundException, and TryGetValue returns false.
        /// </summary>
        public static readonly Dictionary<string, long> WakeUp_WUF1_A0 = new Dictionary<string, long>()
        {
            { "MCU_TNMI_WUF1_A0_ID_0",      1L << 0 },
            { "MCU_INTWDTBA_WUF1_A0_ID_5",  1L << 5 },
            { "MCU_INTP0_WUF1_A0_ID_6",     1L << 6 },
            { "MCU_INTP1_WUF1_A0_ID_7",     1L << 7 },
            { "MCU_INTP2_WUF1_A0_ID_8",     1L << 8 },
            { "MCU_INTP3_WUF1_A0_ID_9",     1L << 9 },
            { "MCU_INTP4_WUF1_A0_ID_10",    1L << 10},
            { "MCU_INTP5_WUF1_A0_ID_11",    1L << 11},
            { "MCU_INTP6_WUF1_A0_ID_12",    1L << 12},
            { "MCU_INTP7_WUF1_A0_ID_13",    1L << 13},
            { "MCU_INTP8_WUF1_A0_ID_14",    1L << 14},
            { "MCU_INTP9_WUF1_A0_ID_15",    1L << 15},
            { "MCU_INTP10_WUF1_A0_ID_16",   1L << 16},
            { "MCU_INTP11_WUF1_A0_ID_17",   1L << 17},
            { "MCU_INTP12_WUF1_A0_ID_18",   1L << 18},
            { "MCU_INTP13_WUF1_A0_ID_19",   1L << 19},
            { "MCU_INTP14_WUF1_A0_ID_20",   1L << 20},
            { "MCU_INTP15_WUF1_A0_ID_21",   1L << 21},
        };

        /// <summary>
        /// Mirrors WakeUp_WUF0_A1: 24 entries on bits 0 to 23, INTP16 through INTP39. Keeping the
        /// two tables in step requires editing both whenever an entry changes.
        /// </summary>
        public static readonly Dictionary<string, long> WakeUp_WUF1_A1 = new Dictionary<string, long>()
        {
            { "MCU_INTP16_WUF1_A1_ID_0",    1L << 0 },
            { "MCU_INTP17_WUF1_A1_ID_1",    1L << 1 },
            { "MCU_INTP18_WUF1_A1_ID_2",    1L << 2 },
            { "MCU_INTP19_WUF1_A1_ID_3",    1L << 3 },
            { "MCU_INTP20_WUF1_A1_ID_4",    1L << 4 },
            { "MCU_INTP21_WUF1_A1_ID_5",    1L << 5 },
            { "MCU_INTP22_WUF1_A1_ID_6",    1L << 6 },
            { "MCU_INTP23_WUF1_A1_ID_7",    1L << 7 },
            { "MCU_INTP24_WUF1_A1_ID_8",    1L << 8 },
            { "MCU_INTP25_WUF1_A1_ID_9",    1L << 9 },
            { "MCU_INTP26_WUF1_A1_ID_10",   1L << 10},
            { "MCU_INTP27_WUF1_A1_ID_11",   1L << 11},
            { "MCU_INTP28_WUF1_A1_ID_12",   1L << 12},
            { "MCU_INTP29_WUF1_A1_ID_13",   1L << 13},
            { "MCU_INTP30_WUF1_A1_ID_14",   1L << 14},
            { "MCU_INTP31_WUF1_A1_ID_15",   1L << 15},
            { "MCU_INTP32_WUF1_A1_ID_16",   1L << 16},
            { "MCU_INTP33_WUF1_A1_ID_17",   1L << 17},
            { "MCU_INTP34_WUF1_A1_ID_18",   1L << 18},
            { "MCU_INTP35_WUF1_A1_ID_19",   1L << 19},
            { "MCU_INTP36_WUF1_A1_ID_20",   1L << 20},
            { "MCU_INTP37_WUF1_A1_ID_21",   1L << 21},
            { "MCU_INTP38_WUF1_A1_ID_22",   1L << 22},
            { "MCU_INTP39_WUF1_A1_ID_23",   1L << 23},
        };

        /// <summary>
        /// Mirrors WakeUp_WUF0_A2 entry for entry: 19 masks on bits 0 to 18, with the same ID_n
        /// suffix on each name.
        /// </summary>
        public static readonly Dictionary<string, long> WakeUp_WUF1_A2 = new Dictionary<string, long>()
        {
            { "MCU_WUTRG0_WUF1_A2_ID_0",        1L << 0 },
            { "MCU_WUTRG1_WUF1_A2_ID_1",        1L << 1 },
            { "MCU_INTDCUTDI_WUF1_A2_ID_2",     1L << 2 },
            { "MCU_INTTAUJ2I0_WUF1_A2_ID_3",    1L << 3 },
            { "MCU_INTTAUJ2I1_WUF1_A2_ID_4",    1L << 4 },
            { "MCU_INTTAUJ2I2_WUF1_A2_ID_5",    1L << 5 },
            { "MCU_INTTAUJ2I3_WUF1_A2_ID_6",    1L << 6 },
            { "MCU_INTTAUJ3I0_WUF1_A2_ID_7",    1L << 7 },
            { "MCU_INTTAUJ3I1_WUF1_A2_ID_8",    1L << 8 },
            { "MCU_INTTAUJ3I2_WUF1_A2_ID_9",    1L << 9 },
            { "MCU_INTTAUJ3I3_WUF1_A2_ID_10",   1L << 10},
            { "MCU_INTRTCA01S_WUF1_A2_ID_11",   1L << 11},
            { "MCU_INTRTCA0AL_WUF1_A2_ID_12",   1L << 12},
            { "MCU_INTRTCA0R_WUF1_A2_ID_13",    1L << 13},
            { "MCU_INTADCJ2I0_WUF1_A2_ID_14",   1L << 14},
            { "MCU_INTADCJ2I1_WUF1_A2_ID_15",   1L << 15},
            { "MCU_INTADCJ2I2_WUF1_A2_ID_16",   1L << 16},
            { "MCU_INTADCJ2I3_WUF1_A2_ID_17",   1L << 17},
            { "MCU_INTADCJ2I4_WUF1_A2_ID_18",   1L << 18},
        };

        /// <summary>
        /// Mirrors WakeUp_WUF0_I0. The two INTRCANGRECC entries at bits 0 and 9 shift the CAN
        /// channel numbers off their bit positions in the same way.
        /// </summary>
        public static readonly Dictionary<string, long> WakeUp_WUF1_I0 = new Dictionary<string, long>()
        {
            { "MCU_INTRCANGRECC0_WUF1_I0_ID_0",   1L << 0 },
            { "MCU_INTRCAN0REC_WUF1_I0_ID_1",     1L << 1 },
            { "MCU_INTRCAN1REC_WUF1_I0_ID_2",     1L << 2 },
            { "MCU_INTRCAN2REC_WUF1_I0_ID_3",     1L << 3 },
            { "MCU_INTRCAN3REC_WUF1_I0_ID_4",     1L << 4 },
            { "MCU_INTRCAN4REC_WUF1_I0_ID_5",     1L << 5 },
            { "MCU_INTRCAN5REC_WUF1_I0_ID_6",     1L << 6 },
            { "MCU_INTRCAN6REC_WUF1_I0_ID_7",     1L << 7 },
            { "MCU_INTRCAN7REC_WUF1_I0_ID_8",     1L << 8 },
            { "MCU_INTRCANGRECC1_WUF1_I0_ID_9",   1L << 9 },
            { "MCU_INTRCAN8REC_WUF1_I0_ID_10",    1L << 10},
            { "MCU_INTRCAN9REC_WUF1_I0_ID_11",    1L << 11},
            { "MCU_INTRCAN10REC_WUF1_I0_ID_12",   1L << 12},
            { "MCU_INTRCAN11REC_WUF1_I0_ID_13",   1L << 13},
            { "MCU_INTRCAN12REC_WUF1_I0_ID_14",   1L << 14},
            { "MCU_INTRCAN13REC_WUF1_I0_ID_15",   1L << 15},
            { "MCU_INTRCAN14REC_WUF1_I0_ID_16",   1L << 16},
            { "MCU_INTRCAN15REC_WUF1_I0_ID_17",   1L << 17},
        };

        /// <summary>
        /// Mirrors WakeUp_WUF0_I1: 24 entries where the digits after INTRLIN3 equal the bit. The
        /// extra indent on one entry has no effect on the table.
        /// </summary>
        public static readonly Dictionary<string, long> WakeUp_WUF1_I1 = new Dictionary<string, long>()
        {
            { "MCU_INTRLIN30_WUF1_I1_ID_0",     1L << 0 },
            { "MCU_INTRLIN31_WUF1_I1_ID_1",     1L << 1 },
            { "MCU_INTRLIN32_WUF1_I1_ID_2",     1L << 2 },
            { "MCU_INTRLIN33_WUF1_I1_ID_3",     1L << 3 },
            { "MCU_INTRLIN34_WUF1_I1_ID_4",     1L << 4 },
            { "MCU_INTRLIN35_WUF1_I1_ID_5",     1L << 5 },
             { "MCU_INTRLIN36_WUF1_I1_ID_6",     1L << 6 },
            { "MCU_INTRLIN37_WUF1_I1_ID_7",     1L << 7 },
            { "MCU_INTRLIN38_WUF1_I1_ID_8",     1L << 8 },
            { "MCU_INTRLIN39_WUF1_I1_ID_9",     1L << 9 },
            { "MCU_INTRLIN310_WUF1_I1_ID_10",   1L << 10},
            { "MCU_INTRLIN311_WUF1_I1_ID_11",   1L << 11},
            { "MCU_INTRLIN312_WUF1_I1_ID_12",   1L << 12},
            { "MCU_INTRLIN313_WUF1_I1_ID_13",   1L << 13},
            { "MCU_INTRLIN314_WUF1_I1_ID_14",   1L << 14},
            { "MCU_INTRLIN315_WUF1_I1_ID_15",   1L << 15},
            { "MCU_INTRLIN316_WUF1_I1_ID_16",   1L << 16},
            { "MCU_INTRLIN317_WUF1_I1_ID_17",   1L << 17},
            { "MCU_INTRLIN318_WUF1_I1_ID_18",   1L << 18},
            { "MCU_INTRLIN319_WUF1_I1_ID_19",   1L << 19},
            { "MCU_INTRLIN320_WUF1_I1_ID_20",   1L << 20},
            { "MCU_INTRLIN321_WUF1_I1_ID_21",   1L << 21},
            { "MCU_INTRLIN322_WUF1_I1_ID_22",   1L << 22},
            { "MCU_INTRLIN323_WUF1_I1_ID_23",   1L << 23},
        };
        #endregion
    }
}
