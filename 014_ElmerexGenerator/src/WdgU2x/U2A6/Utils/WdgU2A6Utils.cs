using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.WdgU2x.Common.Utils;
using System;
using System.Collections.Generic;

namespace Elmerex.Generator.WdgU2x.U2A6.Utils
{
    /// <summary>
    /// Registered with the object factory for the four listed devices. This family has two numbered
    /// units plus unit A, so both tables below list exactly those three units.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class WdgU2A6Utils : WdgU2xUtils
    {
        #region Members

        ///<summary>
        ///Enumeration for WDG Unit
        ///</summary>
        protected enum WdgUnit
        {
            /// <summary>
            /// Values run 0, 1, 2 in declaration order, so inserting a unit before UnitA shifts
            /// UnitA's numeric value.
            /// </summary>
            Unit0 = 0,
            Unit1,
            UnitA
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        public new static readonly WdgU2A6Utils Instance = new WdgU2A6Utils();

        #endregion

        #region Implementation of IWdgUtils

        /// <summary>
        /// Get the Wdg Unit names.
        /// </summary>
        /// <returns>Containers and parameters Wdg Unit names</returns>
        protected override Dictionary<string, string> GetWdgUnitNames()
        {
            // Maps each unit container name to the suffix used for it. Keys must match the unit
            // names the base class looks up, and must not repeat, or the initializer throws on the
            // duplicate key.
            var wdgUnits = new Dictionary<string, string>
            {
                { "WDTB0", "0" },
                { "WDTB1", "1" },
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
            // Unit A has an empty number, so callers must treat the empty string as "no register
            // number" rather than parse it as an integer.
            Dictionary<string, string> wdgRegisters = new Dictionary<string, string>();
            wdgRegisters.Add("WDTB0", "7");
            wdgRegisters.Add("WDTB1", "8");
            wdgRegisters.Add("WDTBA", "");
            return wdgRegisters;
        }
        #endregion
    }
}
