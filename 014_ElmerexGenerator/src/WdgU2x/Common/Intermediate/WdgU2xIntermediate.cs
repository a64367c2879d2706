using System;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.WdgCommon.Common.Intermediate;

namespace Elmerex.Generator.WdgU2x.Common.Intermediate
{
    /// <summary>
    /// Computed values shared by every device family of this variant. The four ECM items return
    /// null, so no value is produced for them.
    /// </summary>
    public class WdgU2xIntermediate : WdgCommonIntermediate
    {

        /// <summary>
        /// Gets the WDG clock.
        /// </summary>
        protected override long GetWdgClock()
        {
            // The result is truncated to whole hertz when cast to long.
            double wdgClock = 0;
            // When immediate-value clocking is off, the peripheral clock is used and the reference
            // parameter is ignored.
            bool isClkImmediateValueEnabled = Utils.GetParameterValue<bool>("WdgGeneral", "WdgEnableClkImmediateValue");
            double wdtbTckClk = Utils.GetMcuPeripheralClock();
            var reference = Utils.GetParameterValue<string>("WdgGeneral", "WdgClockRefImmediateValue");
            // Example: "WDTBTCKI_312_5KHZ" gives 312500. An unrecognised or empty reference gives
            // zero.
            wdgClock = !isClkImmediateValueEnabled ? wdtbTckClk :
                       "WDTBTCKI_10MHZ" == reference ? 10000000L :
                       "WDTBTCKI_312_5KHZ" == reference ? 312500L :
                       "WDTBTCKI_240KHZ" == reference ? 240000L :
                       "WDTBTCKI_1_875KHZ" == reference ? 1875L :
                       Constant.INT_ZERO;
            return (long)wdgClock;
        }

        /// <summary>
        /// Compute Wdg-59 Imr.
        /// </summary>
        /// <returns>A BaseIntermediateItem which contain Wdg-59 Imr value to be assigned to configuration</returns>
        [IntermediateItem(177, DBPath = "/WDG_IMR")]
        protected override BaseIntermediateItem ComputeWdg59Imr()
        {
            // With an empty or missing macro value, TryParse leaves the category id at 0, so
            // register number 0 is used and nothing is reported.
            BaseIntermediateItem item = null;
            int interruptCategoryId = 0;
            string registerAddress = string.Empty;
            // The macro name embeds the unit name, for example ELMEREX_ICWDTB0_IMR for a unit
            // named "0".
            string macroName = String.Format("ELMEREX_ICWDTB{0}_IMR", Utils.GetUnitName());

            //Get Interrupt category vector number value
            int.TryParse(Repo.GetMacroLabelValue(macroName), out interruptCategoryId);

            //Assign corresponding IMPCFG register number for selected watchdog timer unit
            int registerNumber = interruptCategoryId / 32;

            //Calculate Register Address value
            if (!Utils.IsUnitA())
            {
                // The register number is the interrupt category id divided by 32, for example 231
                // / 32 = 7. For the numbered units the name gets a CPU suffix, giving
                // ELMEREX_IMR7CPU0 for id 231 on unit 0; unit A uses the plain name,
                // ELMEREX_IMR7.
                registerAddress = string.Format("ELMEREX_IMR{0}", registerNumber.ToString()) + string.Format("CPU{0}", Utils.GetUnitName());
            }
            else
            {
                registerAddress = string.Format("ELMEREX_IMR{0}", registerNumber.ToString());
            }

            string registerNameAddress = ComputeRegisterAddressValue(registerAddress, "uint32");

            item = new BaseIntermediateItem("WDG_IMR", registerNameAddress);
            return item;
        }

        /// <summary>
        /// Compute Wdg-59 Mode: WDTBRCRn.
        /// </summary>
        /// <returns>A BaseIntermediateItem which contain Wdg-59 Mode: WDTBRCRn with WDTBRUN_AREA_OPERATE value to be assigned to configuration</returns>
        [IntermediateItem(240, DBPath = "/WDG_ENABLE_RESET_MODE")]
        protected override BaseIntermediateItem ComputeWdg59EnableResetMode()
        {
            // Sets only bit 4, so the output is "(uint32)0x00000010UL".
            BaseIntermediateItem item = null;
            string value = null;
            int wdtbrunAreaOperationMask = 1 << 4; //WDTBRUNAREA = 0x00000010   
            value = "(uint32)" + String.Format("0x{0:X8}UL", wdtbrunAreaOperationMask);
            item = new BaseIntermediateItem("WDG_ENABLE_RESET_MODE", value);
            return item;
        }

        /// <summary>
        /// Compute Wdg-59 Mode: WDTBRCRn.
        /// </summary>
        /// <returns>A BaseIntermediateItem which contain Wdg-59 Mode: WDTBRCRn with WDTBRUN_AREA_STOP value to be assigned to configuration</returns>
        [IntermediateItem(281, DBPath = "/WDG_DISABLE_RESET_MODE")]
        protected override BaseIntermediateItem ComputeWdg59DisableResetMode()
        {
            // This is the complement of the enable mask: every bit except bit 4, written as
            // "(uint32)0xFFFFFFEFUL". The two values must stay bitwise complements if either one
            // changes.
            BaseIntermediateItem item = null;
            string value = null;
            uint wdtbrunAreaOperationMask = 0xFFFFFFEF; //WDTBRUNAREA = 0x00000000   
            value = "(uint32)" + String.Format("0x{0:X8}UL", wdtbrunAreaOperationMask);
            item = new BaseIntermediateItem("WDG_DISABLE_RESET_MODE", value);
            return item;
        }

        /// <summary>
        /// Compute Wdg-59 ECMNMIDTMCFG0ENABLEECMNMITE.
        /// </summary>
        /// <returns>A BaseIntermediateItem which contain Is ECM non-maskable interrupt enabled to be assigned to configuration</returns>
        [IntermediateItem(319, DBPath = "/WDG_ECMNMIDTMCFG0_ENABLE_ECMNMITE")]
        protected override BaseIntermediateItem ComputeWdg59Ecmnmidtmcfg0EnableEcmnmite()
        {
            // The four ECM items below return null, so no value is produced for them; generation
            // returns null for the same items.
            BaseIntermediateItem item = null;
            return item;
        }

        /// <summary>
        /// Compute Wdg-59 ECMNMIE.
        /// </summary>
        /// <returns>A BaseIntermediateItem which contain masking value of fail-safe engine error to be assigned to configuration</returns>
        [IntermediateItem(351, DBPath = "/WDG_ECMEMK0_MASK_ECMEMK")]
        protected override BaseIntermediateItem ComputeWdg59Ecmemk0MaskEcmemk()
        {
            BaseIntermediateItem item = null;
            return item;
        }

        /// <summary>
        /// Compute Wdg-59 NMI Error.
        /// </summary>
        /// <returns>A BaseIntermediateItem which contain value to check ECM maskable interrupt level error to be assigned to configuration</returns>
        [IntermediateItem(383, DBPath = "/WDG_ECMNMIE_CHECK_VALUE")]
        protected override BaseIntermediateItem ComputeWdg59EcmnmieCheckValue()
        {
            BaseIntermediateItem item = null;
            return item;
        }

        /// <summary>
        /// Compute Wdg-59 Period of no Mask.
        /// </summary>
        /// <returns>A BaseIntermediateItem which contain value to check ECM maskable interrupt level no mask error to be assigned to configuration</returns>
        [IntermediateItem(415, DBPath = "/WDG_ECMMESS_CHECK_VALUE")]
        protected override BaseIntermediateItem ComputeWdg59EcmmessCheckValue()
        {
            BaseIntermediateItem item = null;
            return item;
        }
    }
}
