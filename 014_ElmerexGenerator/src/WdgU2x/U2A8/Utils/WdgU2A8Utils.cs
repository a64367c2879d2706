using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.WdgU2x.Common.Utils;
using System;
using System.Collections.Generic;

namespace Elmerex.Generator.WdgU2x.U2A8.Utils
{
    /// <summary>
    /// Registered for the six listed devices. Like the previous family, it has two numbered units
    /// plus unit A.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1", Device = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", Version = "1.0.0")]
    public class WdgU2A8Utils : WdgU2xUtils
    {
        #region Members

        ///<summary>
        ///Enumeration for WDG Unit
        ///</summary>
        protected enum WdgUnit
        {
            /// <summary>
            /// Values run 0, 1, 2 in declaration order.
            /// </summary>
            Unit0 = 0,
            Unit1,
            UnitA
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        public new static readonly WdgU2A8Utils Instance = new WdgU2A8Utils();

        #endregion

        #region Implementation of IWdgUtils

        /// <summary>
        /// Get the Wdg Unit names.
        /// </summary>
        /// <returns>Containers and parameters Wdg Unit names</returns>
        protected override Dictionary<string, string> GetWdgUnitNames()
        {
            // Keys must match the unit names the base class looks up, and must not repeat, or the
            // initializer throws on the duplicate key.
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
            // Unit A has an empty number; Add throws if a unit name is added twice.
            Dictionary<string, string> wdgRegisters = new Dictionary<string, string>();
            wdgRegisters.Add("WDTB0", "7");
            wdgRegisters.Add("WDTB1", "8");
            wdgRegisters.Add("WDTBA", "");
            return wdgRegisters;
        }        
        #endregion
    }
}
