/*
 * Supplies the U2A16 watchdog unit tables by overriding two lookups. One maps the five units WDTB0
 * to WDTB3 and WDTBA to the short names 0 to 3 and A, and the other maps each unit to its IMPCFG
 * register number. Both methods build a fresh dictionary on each call, so a caller that changes a
 * result does not affect later calls.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.WdgU2x.Common.Utils;
using System;
using System.Collections.Generic;

namespace Elmerex.Generator.WdgU2x.U2A16.Utils
{
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA", Variant = "U2x", Version = "1.0.0")]
    public class WdgU2A16Utils : WdgU2xUtils
    {
        #region Members

        ///<summary>
        ///Enumeration for WDG Unit
        ///</summary>
        protected enum WdgUnit
        {
            /// <summary>
            /// Unit0 is fixed at 0, so the members after it count up: Unit1 is 1, Unit2 is 2, Unit3
            /// is 3 and UnitA is 4.
            /// </summary>
            Unit0 = 0,
            Unit1,
            Unit2,
            Unit3,
            UnitA
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        public new static readonly WdgU2A16Utils Instance = new WdgU2A16Utils();

        #endregion

        #region Implementation of IWdgUtils

        /// <summary>
        /// Get the Wdg Unit names.
        /// </summary>
        /// <returns>Containers and parameters Wdg Unit names</returns>
        protected override Dictionary<string, string> GetWdgUnitNames()
        {
            // These keys match those in GetWdgRegisterNumbers below, so every unit listed here
            // also has a register entry.
            var wdgUnits = new Dictionary<string, string>
            {
                { "WDTB0", "0" },
                { "WDTB1", "1" },
                { "WDTB2", "2" },
                { "WDTB3", "3" },
                { "WDTBA", "A" }
            };
            return wdgUnits;
        }

        /// <summary>
        /// Get the Wdg IMR Register number.
        /// </summary>
        /// <returns>Unit names with its correspoding IMPCFG number</returns>
        protected override Dictionary<string, string> GetWdgRegisterNumbers()
        {
            // The register numbers rise by one for each numbered unit, from 7 for WDTB0 to 10 for
            // WDTB3.
            Dictionary<string, string> wdgRegisters = new Dictionary<string, string>();
            // Dictionary.Add throws on a duplicate key, so each unit name may be added only once.
            wdgRegisters.Add("WDTB0", "7");
            wdgRegisters.Add("WDTB1", "8");
            wdgRegisters.Add("WDTB2", "9");
            wdgRegisters.Add("WDTB3", "10");
            // WDTBA maps to an empty string rather than a number.
            wdgRegisters.Add("WDTBA", "");
            return wdgRegisters;
        }
        #endregion
    }
}
