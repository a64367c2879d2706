/*
 * Turns the ADC configuration into named intermediate items for the U2x variant.
 * Init_IntermediateData reads the AdcConfigSet containers into config set, hardware unit and group
 * objects, with units ordered by hardware index and groups by numeric id. The getters then walk
 * ConfigSets and the general parameters to build STD_ON/STD_OFF switches, masks, register-pointer
 * expressions and nested table items. The hardware-trigger tables start from GetHwTrgRegValue,
 * which keeps hardware-triggered groups that have a nonzero non-AWO trigger value.
 * Adc_GaaHwTriggConfig fills its pointers from that same data, using the key patterns the other
 * tables filter on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.AdcCommon.Intermediate;
using Elmerex.Generator.AdcCommon.Util;
using Elmerex.Generator.AdcCommon.Properties;
using Elmerex.Generator.AdcU2x.Properties;
using Elmerex.Generator.AdcU2x.MapName;

namespace Elmerex.Generator.AdcU2x.Common.Intermediate
{
    /// <summary>
    /// The intermediate data for Adc_U2x module
    /// </summary>
    public class AdcU2xIntermediate : AdcX2xIntermediate
    {
        /// <summary>
        /// Hardware unit information
        /// </summary>
        protected override Dictionary<string, Dictionary<string, string>> HwUnitInfo { get; } = new Dictionary<string, Dictionary<string, string>>
        {
            { "ADC_HWUNIT_0" , new Dictionary<string, string> { { "INDEX", "0" }, { "POWER_DOMAIN", "ISO" }, { "TRACK_HOLD", "true" }, { "LSB_READ_CYCLE", "4" } } },
            { "ADC_HWUNIT_1" , new Dictionary<string, string> { { "INDEX", "1" }, { "POWER_DOMAIN", "ISO" }, { "TRACK_HOLD", "true" }, { "LSB_READ_CYCLE", "3" } } },
            { "ADC_HWUNIT_2" , new Dictionary<string, string> { { "INDEX", "2" }, { "POWER_DOMAIN", "AWO" }, { "LSB_READ_CYCLE", "5" }, { "ADC_READ_CYCLE", "4" } } }
        };

        /// <summary>
        /// A constructor.
        /// </summary>
        protected AdcU2xIntermediate() : this(
            ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IRepository>(),
            ObjectFactory.GetInstance<IIntermediateData>(),
            ObjectFactory.GetInstance<IBasicConfiguration>()
            )
        { }

        /// <summary>
        /// A constructor
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="repo"></param>
        /// <param name="interdata"></param>
        /// <param name="basicConfig"></param>
        protected AdcU2xIntermediate(ILogger logger, IRepository repo, IIntermediateData interdata, IBasicConfiguration basicConfig)
            : base(logger, repo, interdata, basicConfig)
        { }
        /// <summary>
        /// Get ADC_CBK_FUNCTION
        /// </summary>
        /// <returns>ADC_CBK_FUNCTION</returns>
        protected override BaseIntermediateItem GetADC_CBK_FUNCTION ()
        {
            // Names are collected in a fixed order: plain notifications first, then error
            // notifications, then the per-scan-group error notifications. The list is not
            // de-duplicated, so a name returned by two sources appears twice.
            List<string> cbkFunction = new List<string>();

            // Support Adc_Notification, Adc_ErrorNotification and Adc_ErrorNotification_ScanGroup
            cbkFunction.AddRange (GetAdcNotification ());
            cbkFunction.AddRange (GetAdcErrorNotification ());
            cbkFunction.AddRange (GetAdcErrorNotificationScanGroup ());

            // An empty list leaves the value as an empty string.
            string callbackFunc = string.Empty;

            // Every name, including the last, is followed by CRLF. For example, names "A" and "B"
            // give "A\r\nB\r\n".
            foreach (string str in cbkFunction)
            {
                callbackFunc += string.Format("{0}\r\n", str);
            }
            return new BaseIntermediateItem("ADC_CBK_FUNCTION", callbackFunc);
        }

        /// <summary>
        /// Get ADC_ENABLE_SELF_DIAG_WIRE_BRK.
        /// </summary>
        /// <returns>ADC_ENABLE_SELF_DIAG_WIRE_BRK BaseIntermediateItem.</returns>
        protected override BaseIntermediateItem GetADC_ENABLE_SELF_DIAG_WIRE_BRK ()
        {
            // STD_OFF is the default. It changes only when self diagnosis is enabled and a group
            // asks for wire-break mode 1.
            BaseIntermediateItem ret = new BaseIntermediateItem ("ADC_ENABLE_SELF_DIAG_WIRE_BRK", "STD_OFF");
            if (AdcUtil.GetGeneralParam<bool> ("AdcEnableSelfDiag")) {
                // AscendingGroups flattens the groups of every used config set, so a matching
                // group in any set turns the switch on.
                var allGroups = ConfigSets.SelectMany (cs => cs.AscendingGroups);
                // Any stops at the first group whose AdcSelfDiagMode is exactly
                // ADC_SELF_DIAG_WIRE_BRK_MODE1. Other self-diagnosis modes leave the switch off.
                if (allGroups.Any (gr => gr.GetParam<string> ("AdcSelfDiagMode").Equals("ADC_SELF_DIAG_WIRE_BRK_MODE1"))) {
                    ret.Value = "STD_ON";
                }
            }
            return ret;
        }

        /// <summary>
        /// Get ADC_ERR_INT_MASK
        /// </summary>
        /// <returns>ADC_ERR_INT_MASK</returns>
        protected override BaseIntermediateItem GetADC_ERR_INT_MASK ()
        {
            // The value stays empty when IsErrorInterruptEnable is false, so no mask text is
            // produced in that case.
            BaseIntermediateItem ret = new BaseIntermediateItem ("ADC_ERR_INT_MASK", string.Empty);
            // Each enabled error source ORs in its own bit: ID 0x01, parity 0x02, overwrite 0x04,
            // trigger overlap 0x40. No other bit is ever set here.
            int intEnableFlag = 0;

            if (IsErrorInterruptEnable()) {
                if (AdcUtil.GetGeneralParam<bool> ("AdcEnableIdErr")) {
                    intEnableFlag |= 0x01;
                }
                if (AdcUtil.GetGeneralParam<bool> ("AdcEnableParityErr")) {
                    intEnableFlag |= 0x02;
                }
                if (AdcUtil.GetGeneralParam<bool> ("AdcEnableOverWriteErr")) {
                    intEnableFlag |= 0x04;
                }
                if (AdcUtil.GetGeneralParam<bool> ("AdcEnableTriggerOverlapErr")) {
                    intEnableFlag |= 0x40;
                }
                // For example, ID and trigger-overlap errors enabled give 0x41, which is written
                // as "(uint8)0x41". If interrupts are enabled but none of the four flags are set,
                // the value is "(uint8)0x00".
                ret.Value = string.Format ("({0})0x{1:X2}", "uint8", intEnableFlag);
            }

            return ret;
        }

        /// <summary>
        /// Get ECCP2 register name for ISEL and DSEL bit settings
        /// </summary>
        /// <returns></returns>
        protected override BaseIntermediateItem GetADC_AIR_ISELR0()
        {
            // Returns null instead of an item, so this variant supplies no ISELR0 entry.
            return null;
        }

        /// <summary>
        /// Get ECCP2 register name for DSEL bit settings
        /// </summary>
        /// <returns></returns>
        protected override BaseIntermediateItem GetADC_AIR_DSELR0()
        {
            // Returns null, as for ISELR0; this variant supplies no DSELR0 entry.
            return null;
        }

        /// <summary>
        /// Get ADC_INTERRUPT_REQUEST
        /// </summary>
        /// <returns>ADC_INTERRUPT_REQUEST</returns>
        protected override BaseIntermediateItem GetADC_INTERRUPT_REQUEST()
        {
            // Returns null, so no interrupt-request item is produced for this variant.
            return null;
        }

        /// <summary>
        /// Get ADC_DMATRANSFER_REQUEST
        /// </summary>
        /// <returns>ADC_DMATRANSFER_REQUEST</returns>
        protected override BaseIntermediateItem GetADC_DMATRANSFER_REQUEST()
        {
            // Returns null, so no DMA-transfer-request item is produced for this variant.
            return null;
        }

        /// <summary>
        /// Get ADC_ALIGN_LEFT_MASK
        /// </summary>
        /// <returns>ADC_ALIGN_LEFT_MASK</returns>
        [IntermediateItemAttribute(542, DBPath = "/")]
        protected override BaseIntermediateItem GetADC_ALIGN_LEFT_MASK()
        {
            // Starts with an empty value, so any alignment other than left leaves the mask empty.
            BaseIntermediateItem ret = new BaseIntermediateItem ("ADC_ALIGN_LEFT_MASK", string.Empty);
            string fmt = AdcUtil.GetGeneralParam<string> ("AdcResultAlignment");

            // Equals is an exact, case-sensitive comparison against ADC_ALIGN_LEFT.
            if (fmt.Equals ("ADC_ALIGN_LEFT")) {
                // The format writes the "(uint8)" cast followed by the resource value. The X2
                // specifier takes effect only if that value is numeric; a string value is inserted
                // unchanged.
                ret.Value = string.Format ("({0}){1:X2}", "uint8", Resources.ADC_ALIGN_LEFT_MASK_VALUE);
            }

            return ret;
        }

        /// <summary>
        /// Get ADC_ENABLE_WIRE_BRK.
        /// </summary>
        /// <returns>ADC_ENABLE_WIRE_BRK BaseIntermediateItem.</returns>
        protected override BaseIntermediateItem GetADC_ENABLE_WIRE_BRK ()
        {
            // STD_OFF is the default. It changes as soon as one group in any hardware unit of any
            // used config set enables wiring-break detection.
            BaseIntermediateItem ret = new BaseIntermediateItem("ADC_ENABLE_WIRE_BRK", "STD_OFF");
            foreach (var cs in ConfigSets) {
                foreach (var hw in cs.HwUnits) {
                    // A group counts as enabled when its AdcEnableWiringBreakDetection holds any
                    // value other than ADC_WIRE_BRK_DISABLE, so every detection mode turns the
                    // switch on.
                    var enabled = hw.Groups.Any (group => !group.GetParam<string> ("AdcEnableWiringBreakDetection").Equals("ADC_WIRE_BRK_DISABLE"));
                    if (enabled) {
                        ret.Value = "STD_ON";
                        // This break leaves only the hardware-unit loop; the check below ends the
                        // config-set loop.
                        break;
                    }
                }
                // The outer loop ends once any config set has turned ADC_ENABLE_WIRE_BRK on.
                if ("STD_ON".Equals (ret.Value)) {
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Get method for ADC_ECMMICFG_REG.
        /// </summary>
        /// <returns>ADC_ECMMICFG_REG item.</returns>
        protected override BaseIntermediateItem GetADC_ECMMICFG_REG()
        {
            return null;
        }

        /// <summary>
        /// Get ADC_ECMMESSTR_REG
        /// </summary>
        /// <returns>ADC_ECMMESSTR_REG</returns>
        [IntermediateItemAttribute(694, DBPath = "/")]
        protected override BaseIntermediateItem Compute_ADC_ECMMESSTR_REG()
        {
            // The value stays empty unless all three conditions below hold.
            BaseIntermediateItem ret = new BaseIntermediateItem ("ADC_ECMMESSTR_REG", string.Empty);
            // The register is found by this fixed macro name, which is looked up in the
            // repository.
            string AdcEcmmodsBit = "ELMEREX_ECMMESSTR2";
            string AdcRegisterAddress = string.Empty;
            // The conditions are parity errors, the ECM interrupt consistency check, and error
            // interrupts all enabled. ADC_ECMISCFG_REG and ADC_ECMINCFG_REG need only parity
            // errors.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr") &&
                AdcUtil.GetGeneralParam<bool>("AdcEcmInterruptConsistencyCheck")  &&
                IsErrorInterruptEnable()) {
                // The address text is upper-cased and then only the X is lowered, because hex
                // digits never contain X. For example, "0xffa0" becomes "0XFFA0" and then
                // "0xFFA0".
                AdcRegisterAddress = Repo.GetAddressByMacroDefinition (AdcEcmmodsBit).ToUpper ().Replace ("X", "x");
                // Wraps the address as a volatile 32-bit dereference. With the example address
                // above the value is "(*((volatile uint32 *)0xFFA0))".
                ret.Value = string.Format ("{0}{1}))", "(*((volatile uint32 *)", AdcRegisterAddress);
            }
            return ret;
        }

        /// <summary>
        /// Get ADC_ECMISCFG_REG.
        /// </summary>
        /// <returns>ADC_ECMISCFG_REG item.</returns>
        [IntermediateItemAttribute(751, DBPath = "/")]
        protected virtual BaseIntermediateItem Compute_ADC_ECMISCFG_REG()
        {
            // An empty value means the register expression is left out.
            BaseIntermediateItem ret = new BaseIntermediateItem("ADC_ECMISCFG_REG", string.Empty);
            // Unlike ADC_ECMINCFG_REG, this macro name is fixed and does not depend on the PE
            // number.
            string AdcEcmisBit = "ELMEREX_ECMISCFG2";
            string regAddr = string.Empty;
            // Parity errors alone decide the value; the consistency check and interrupt enable
            // play no part here.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr"))
            {
                // Uses the same lookup and case normalization as ADC_ECMMESSTR_REG.
                regAddr = Repo.GetAddressByMacroDefinition(AdcEcmisBit).ToUpper().Replace("X", "x");
                ret.Value = string.Format("{0}{1}))", "(*((volatile uint32 *)", regAddr);
            }

            return ret;
        }

        /// <summary>
        /// Get ADC_ECMINCFG_REG.
        /// </summary>
        /// <returns>ADC_ECMINCFG_REG item.</returns>
        [IntermediateItemAttribute(807, DBPath = "/")]
        protected virtual BaseIntermediateItem Compute_ADC_ECMINCFG_REG()
        {
            // An empty value means no register expression is produced.
            BaseIntermediateItem ret = new BaseIntermediateItem("ADC_ECMINCFG_REG", string.Empty);
            // Read before the parity check, so the macro name is always built, even when it is not
            // used.
            long adcPeNumber = AdcUtil.GetGeneralParam<long>("AdcPeNumber");
            // The macro name is built from the configured PE number. For example, AdcPeNumber 1
            // gives "ELMEREX_ECMINCFG102".
            string AdcEcminBit = string.Format("{0}{1}02", "ELMEREX_ECMINCFG", adcPeNumber);

            string regAddr = string.Empty;
            // As with ADC_ECMISCFG_REG, only parity errors gate the lookup.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr"))
            {
                // The PE-specific macro name must exist in the repository for the enabled case.
                regAddr = Repo.GetAddressByMacroDefinition(AdcEcminBit).ToUpper().Replace("X", "x");
                ret.Value = string.Format("{0}{1}))", "(*((volatile uint32 *)", regAddr);
            }

            return ret;
        }

        /// <summary>
        /// Get ADC_ENABLE_ADC_TSEL
        /// </summary>
        /// <returns>ADC_ENABLE_ADC_TSEL</returns>
        [IntermediateItemAttribute(864, DBPath = "/")]
        protected override BaseIntermediateItem Compute_ADC_ENABLE_ADC_TSEL ()
        {
            // STD_OFF is the default, and the hardware trigger API must be enabled for it to
            // change.
            BaseIntermediateItem ret = new BaseIntermediateItem ("ADC_ENABLE_ADC_TSEL", "STD_OFF");
            
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {

                // Keeps the trigger keys whose HwTrgRegMap entry is exactly "AWO". These are the
                // triggers that make this switch relevant.
                var awoTrgs = IntermediateName.HwTrgRegMap.Keys.Where (x => IntermediateName.HwTrgRegMap [x].Equals ("AWO")).ToList ();
                var groups = ConfigSets.SelectMany (cs => cs.AscendingGroups);
                // Only groups whose trigger source is ADC_TRIGG_SRC_HW take part;
                // software-triggered groups are ignored.
                var hwtrg = groups.Where (gr => gr.GetParam<string> ("AdcGroupTriggSrc").Equals ("ADC_TRIGG_SRC_HW"));
                var hwtrgRegValues = hwtrg.Select (gr => gr.GetParam<Dictionary<string, int>> ("HwTriggRegValue"));
                // TSEL turns on when any hardware-triggered group has a nonzero value for any AWO
                // trigger. The indexer expects every group's HwTriggRegValue to contain every AWO
                // key.
                var enableTsel = hwtrgRegValues.Any ((x) => awoTrgs.Any ((trg) => x[trg] != 0));
                if (enableTsel) {
                    ret.Value = "STD_ON";
                }
            }
            return ret;
        }

        /// <summary>
        /// Get method for Adc_GaaHwTriggConfig.
        /// </summary>
        /// <returns>Adc_GaaHwTriggConfig item.</returns>
        [IntermediateItemAttribute(930, DBPath = "/")]
        protected override BaseIntermediateItem Compute_Adc_GaaHwTriggConfig()
        {
            // Delegates to GetAdc_GaaHwTriggConfig, so the attributed Compute entry and the Get
            // method produce identical items.
            return GetAdc_GaaHwTriggConfig ();
        }

        /// <summary>
        /// Get method for Adc_GaaPicTriggControlRegs.
        /// </summary>
        /// <returns>Adc_GaaPicTriggControlRegs item.</returns>
        [IntermediateItemAttribute(961, DBPath = "/")]
        protected override BaseIntermediateItem Compute_Adc_GaaPicTriggControlRegs()
        {
            // Delegates to GetAdc_GaaPicTriggControlRegs; the attribute only tags this entry
            // point.
            return GetAdc_GaaPicTriggControlRegs();
        }

        /// <summary>
        /// Get method for Adc_GaaPicTriggControlValue.
        /// </summary>
        /// <returns>Adc_GaaPicTriggControlValue item.</returns>
        [IntermediateItemAttribute(992, DBPath = "/")]
        protected override BaseIntermediateItem Compute_Adc_GaaPicTriggControlValue()
        {
            // Delegates to GetAdc_GaaPicTriggControlValue unchanged.
            return GetAdc_GaaPicTriggControlValue ();
        }

        /// <summary>
        /// Get method for Adc_GaaPicTriggSelectCurrent.
        /// </summary>
        /// <returns>Adc_GaaPicTriggSelectCurrent item.</returns>
        [IntermediateItemAttribute(1023, DBPath = "/")]
        protected override BaseIntermediateItem Compute_Adc_GaaPicTriggSelectCurrent()
        {
            // Delegates to GetAdc_GaaPicTriggSelectCurrent unchanged.
            return GetAdc_GaaPicTriggSelectCurrent ();
        }

        /// <summary>
        /// Get method for Adc_GaaPicTriggSelectReg.
        /// </summary>
        /// <returns>Adc_GaaPicTriggSelectReg item.</returns>
        [IntermediateItemAttribute(1054, DBPath = "/")]
        protected override BaseIntermediateItem Compute_Adc_GaaPicTriggSelectReg()
        {
            // Delegates to GetAdc_GaaPicTriggSelectReg unchanged.
            return GetAdc_GaaPicTriggSelectReg();
        }

        /// <summary>
        /// Get method for Adc_GaaPicTriggSelectValue.
        /// </summary>
        /// <returns>Adc_GaaPicTriggSelectValue item.</returns>
        [IntermediateItemAttribute(1085, DBPath = "/")]
        protected override BaseIntermediateItem Compute_Adc_GaaPicTriggSelectValue()
        {
            // Delegates to GetAdc_GaaPicTriggSelectValue unchanged.
            return GetAdc_GaaPicTriggSelectValue();
        }

        /// <summary>
        /// Get method for Adc_GaaTriggConfig.
        /// </summary>
        /// <returns>Adc_GaaTriggConfig item.</returns>
        [IntermediateItemAttribute(1116, DBPath = "/")]
        protected override BaseIntermediateItem Compute_Adc_GaaTriggConfig()
        {
            // Delegates to GetAdc_GaaTriggConfig unchanged.
            return GetAdc_GaaTriggConfig ();
        }

        /// <summary>
        /// Get the items of Adc_GaaConfiguration
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaConfiguration()
        {
            //Create baseItem
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc{0}_GaaConfiguration", string.Format("Adc_ConfigType", BasicConfiguration.ToInstanceValue(AppendType.INSTANCE_VALUE)));

            // Builds one container per used config set, named by its short name. The top-level
            // item name keeps its {0} placeholder unformatted here.
            foreach (var cs in ConfigSets)
            {
                // Tracks whether any parameter survived the empty-value filter, so that sets with
                // nothing to emit are dropped.
                bool hasChild = false;

                //Create container item for AdcConfigSet
                BaseIntermediateItem contConfigSetItem = new BaseIntermediateItem(cs.ContainerInfo.ShortName, string.Empty);

                //Create and fill data for computing data
                U2xAdcGaaConfiguration hardwareUnitGIO = new U2xAdcGaaConfiguration(cs);

                //Update data for appending item
                foreach (string channel in hardwareUnitGIO.Param.Keys.Where(key => !string.IsNullOrEmpty(hardwareUnitGIO.GetParam(key))))
                {
                    //create and update items
                    contConfigSetItem.AddChild(new BaseIntermediateItem(channel, hardwareUnitGIO.GetParam(channel)));
                    // Set inside the loop, so one non-empty parameter is enough to keep the
                    // container.
                    hasChild = true;
                }

                //Update for the intermediate item
                if (hasChild)
                {
                    // Config sets whose computed parameters are all empty never appear in the
                    // table.
                    baseItem.AddChild(contConfigSetItem);
                }
            }
            // With no used config sets, or only empty ones, the returned item has no children.
            return baseItem;
        }
        /// <summary>
        /// Get the items of Adc_Adc_GaaSgUnitConfig
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaSgUnitConfig()
        {
            //Create baseItem
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc{0}_GaaSgUnitConfig", "Adc_HwSgUnitType");

            // Walks config set, then hardware unit, then hardware scan group, so entries follow
            // hardware-unit order within each set and scan-group order within each unit.
            foreach (var cs in ConfigSets)
            {
                foreach (var hw in cs.HwUnits)
                {
                    foreach (var hwsg in hw.HwScanGroups)
                    {
                        // Reset for each scan group, so emptiness is judged per scan group.
                        bool hasChild = false;

                        //Create container item for AdcHwScanGroup
                        string name = string.Format("{0} - ", cs.ContainerInfo.ShortName) +
                                        string.Format("{0} - {1}", hw.ContainerInfo.ShortName, hwsg.ContainerInfo.ShortName);
                        // The container name joins the three short names, for example "Set0 -
                        // Unit1 - SG2".
                        BaseIntermediateItem contItem = new BaseIntermediateItem(name, string.Empty);

                        //Create and fill data for computing data
                        U2xAdcGaaSgUnitConfig imData = new U2xAdcGaaSgUnitConfig(cs, hw, hwsg);

                        //Update data for appending item
                        foreach (string id in imData.Param.Keys.Where (key => !string.IsNullOrEmpty (imData.GetParam (key))))
                        {
                            //create and update items
                            contItem.AddChild(new BaseIntermediateItem(id, imData.GetParam(id)));
                            // One non-empty parameter is enough to keep this scan group's
                            // container.
                            hasChild = true;
                        }

                        //Update for the intermediate item
                        if (hasChild)
                        {
                            // Scan groups whose computed parameters are all empty are left out of
                            // the table.
                            baseItem.AddChild(contItem);
                        }
                    }
                }
            }
            return baseItem;
        }
        /// <summary>
        /// Get the items of Adc_GaaHWUnitConfig
        /// </summary>
        /// <returns>The relative items.</returns>
        protected override BaseIntermediateItem GetAdc_GaaHWUnitConfig()
        {
            //Create baseItem
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc{0}_GaaHWUnitConfig", "Adc_HwUnitConfigType");

            // Builds one container per hardware unit of each used config set, named "config set -
            // hardware unit".
            foreach (var cs in ConfigSets)
            {
                foreach (var hw in cs.HwUnits)
                {
                    // Reset per hardware unit, so a unit is emitted only if at least one of its
                    // parameters is non-empty.
                    bool hasChild = false;

                    //Create container item for AdcConfigSet
                    string name = string.Format("{0} - ", cs.ContainerInfo.ShortName) +
                                    string.Format("{0}", hw.ContainerInfo.ShortName);
                    BaseIntermediateItem contItem = new BaseIntermediateItem(name, string.Empty);

                    //Create and fill data for computing data
                    U2xAdcGaaHWUnitConfig imData = new U2xAdcGaaHWUnitConfig(cs, hw);

                    //Update data for appending item
                    foreach (string key in imData.Param.Keys.Where (gr => !string.IsNullOrEmpty (imData.GetParam (gr))))
                    {
                        // aaPicTriggReg arrives as one string of lines, each holding a name and a
                        // value separated by a tab. It is expanded into a nested item instead of a
                        // flat value.
                        if ("aaPicTriggReg" == key) {//this item is a group
                            BaseIntermediateItem hwTriggConfigItem = new BaseIntermediateItem (key, string.Empty);
                            // Splits on LF only, so a CR before the LF would remain at the end of
                            // the value part.
                            string[] hwTriggTemp = imData.GetParam (key).Split ('\n');
                            foreach (string config in hwTriggTemp) {
                                // Each line must contain at least one tab, because parts[1] is
                                // read. For example, "A\t1\nB\t2" yields the children A=1 and B=2.
                                string[] parts = config.Split ('\t');
                                hwTriggConfigItem.AddChild (new BaseIntermediateItem (parts [0], parts [1]));
                            }
                            // The nested trigger-register item sits among the unit's flat
                            // parameters, in the position where the key appeared.
                            contItem.AddChild (hwTriggConfigItem);
                        } else {
                            //create and update items
                            contItem.AddChild (new BaseIntermediateItem (key, imData.GetParam (key)));
                        }
                        // Both the nested and the flat branch mark the container as non-empty.
                        hasChild = true;
                    }

                    //Update for the intermediate item
                    if (hasChild)
                    {
                        // Hardware units with no non-empty parameters are omitted.
                        baseItem.AddChild(contItem);
                    }
                }
            }
            return baseItem;
        }

        /// <summary>
        /// Get the items of GetAdc_GaaChannelToGroup
        /// </summary>
        /// <returns>The relative items.</returns>
        protected override BaseIntermediateItem GetAdc_GaaChannelToGroup()
        {
            // Unlike the other tables, entries from all config sets are appended directly under
            // the top item, with no container per config set.
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc{0}_GaaChannelToGroup", "uint32");

            foreach (var cs in ConfigSets)
            {
                //Create and fill data for computing data
                U2xAdcGaaChannelToGroup imData = new U2xAdcGaaChannelToGroup(cs);

                // Every key is emitted, including keys whose value is empty, because no
                // empty-value filter is applied here.
                foreach (var key in imData.Param.Keys)
                {
                    //Update data for appending item
                    string value = imData.GetParam(key);
                    // Keys that do not match the pattern below keep the raw key as their item
                    // name.
                    string comment = key;

                    // The pattern is unanchored and takes the first run of letters followed by two
                    // underscore-separated numbers. For example, "Grp12_4" captures 12 and 4.
                    var m = Regex.Match(key, @"[a-zA-Z]+(\d+)_(\d+)");
                    if (m.Success)
                    {
                        // The two captured numbers fill the resource's comment template. Each
                        // Group object formats as its captured text.
                        comment = string.Format(AdcResources.AdcGaaChannelToGroupMem_PRE_COMMENT, m.Groups[1], m.Groups[2]);
                    }

                    // The comment string becomes the item name, and the value from the data object
                    // is kept as is.
                    BaseIntermediateItem item = new BaseIntermediateItem(comment, value);
                    baseItem.AddChild(item);
                }
            }

            return baseItem;
        }
        /// <summary>
        /// Get the items of Adc_GaaGroupConfig
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaGroupConfig()
        {
            //Create baseItem
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc{0}_GaaGroupConfig", "Adc_GroupConfigType");

            // Groups from every hardware unit of every used config set are gathered into one list,
            // so the table is ordered by group id across all sets.
            List<AdcGroup> orderedGroups = new List<AdcGroup> ();
            foreach (var cs in ConfigSets) 
            {
                foreach (var hw in cs.HwUnits)
                {
                    foreach (var gr in hw.Groups)
                    {
                        orderedGroups.Add(gr);
                    }
                }
            }
            // Ids are parsed as integers, so "10" sorts after "9". An id that is not an integer
            // makes int.Parse throw. List.Sort is unstable, so groups with equal ids may swap.
            orderedGroups.Sort((x, y) => int.Parse(x.GetId(false)).CompareTo(int.Parse(y.GetId(false))));

            // Config set and hardware unit are taken from each group's own back-links, because the
            // flat list has lost the nesting.
            foreach (AdcGroup gr in orderedGroups) {
                //multi AdcConfigSet
                AdcHwUnit hw = gr.HardwareUnit;
                AdcConfigSet cs = hw.ConfigSet;

                //create container for AdcGroup
                string name = string.Format("{0} - ", cs.ContainerInfo.ShortName) +
                                     string.Format("{0} - {1}", hw.ContainerInfo.ShortName, gr.ContainerInfo.ShortName);
                // Named "config set - hardware unit - group". Unlike the other tables, this
                // container is added even when all its parameters are empty.
                BaseIntermediateItem contGroupItem = new BaseIntermediateItem(name, string.Empty);

                //Create and fill data for computing data
                U2xAdcGaaGroupConfig imData = new U2xAdcGaaGroupConfig(cs, hw, gr);

                //Update data for appending item
                foreach (string key in imData.Param.Keys.Where(x => !string.IsNullOrEmpty(imData.GetParam(x))))
                {
                    //create and update items
                    contGroupItem.AddChild(new BaseIntermediateItem(key, imData.GetParam(key)));
                }

                //Update for the intermediate item
                baseItem.AddChild(contGroupItem);
            }

            return baseItem;
        }

        /// <summary>
        /// Get the items of Adc_GaaSgTriggType
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaSgTriggType()
        {
            // Returns null, so no scan-group trigger-type table is produced for this variant.
            return null;
        }

        /// <summary>
        /// Get the items of Adc_GaaLimitCheckRange
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaLimitCheckRange()
        {
            //Create baseItem
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc{0}_GaaLimitCheckRange", "Adc_LimitCheckConfigType");

            // Builds one entry per hardware unit of each used config set, named only by the unit's
            // short name.
            foreach (var cs in ConfigSets)
            {
                foreach (var hw in cs.HwUnits)
                {
                    bool hasChild = false;

                    //Create container item for AdcConfigSet
                    string name = hw.ContainerInfo.ShortName;
                    BaseIntermediateItem contItem = new BaseIntermediateItem(name, string.Empty);

                    // The limit-check values are nested one level deeper, under ulVCULLMTBR inside
                    // the unit's container.
                    BaseIntermediateItem ulItem = new BaseIntermediateItem("ulVCULLMTBR", string.Empty);

                    //Create and fill data for computing data
                    U2xAdcGaaLimitCheckRange imData = new U2xAdcGaaLimitCheckRange(hw);

                    //Update data for appending item
                    foreach (string key in imData.Param.Keys.Where(gr => !string.IsNullOrEmpty(imData.GetParam(gr))))
                    {
                        //create and update items
                        ulItem.AddChild(new BaseIntermediateItem(key, imData.GetParam(key)));
                        // One non-empty limit parameter is enough to emit the unit.
                        hasChild = true;
                    }

                    // Both the nested item and the unit container are attached only when data
                    // exists, so units without limit values leave no trace.
                    if (hasChild)
                    {
                        //Update for the intermediate item
                        contItem.AddChild(ulItem);

                        //Update for the intermediate item
                        baseItem.AddChild(contItem);
                    }
                }
            }

            // The result is empty when no hardware unit has a non-empty limit-check parameter.
            return baseItem;
        }

        /// <summary>
        /// Get the items of Adc_GaaHwTriggConfig
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaHwTriggConfig()
        {
            //Create baseItem
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc_GaaHwTriggConfig", "Adc_HwTriggConfigType");
            
            //Create item depends on ADC_ENABLE_ADC_HWTRIGG
            bool isAdcHwTrigger = AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi");
            // True when at least one group in any used config set is hardware-triggered.
            bool enableHwTrg = ConfigSets.SelectMany (cs => cs.AscendingGroups).Any (gr => gr.GetParam<string> ("AdcGroupTriggSrc").Equals ("ADC_TRIGG_SRC_HW"));

            // Both conditions are required. Otherwise the table item is returned without children.
            if (isAdcHwTrigger && enableHwTrg)
            {
                // Each pointer defaults to NULL_PTR and is replaced by the address of a table's
                // first element only when that table will have entries.
                var triggConfig = "NULL_PTR";
                var picTriggControlValue = "NULL_PTR";
                var picTriggSelectReg = "NULL_PTR";
                var picTriggSelectValue = "NULL_PTR";
                var picTriggSelectCurrent = "NULL_PTR";
                // Groups that survive the nonzero non-AWO trigger filter decide which of the
                // tables below are referenced.
                Dictionary<AdcGroup, Dictionary<string, int>> hwTrgRegValues = GetHwTrgRegValue ();
                // One surviving group is enough to reference Adc_GaaTriggConfig, which
                // GetAdc_GaaTriggConfig fills from the same group set.
                if (hwTrgRegValues.Count > 0) {
                    triggConfig = string.Format ("&{0}[0]", "Adc_GaaTriggConfig");
                }

                // Looks for a nonzero value on a key ending in TSEL<n>_TEN5 to TEN8.
                // GetAdc_GaaPicTriggControlValue filters on the same key pattern.
                bool picTrgsExisting = hwTrgRegValues.Any (x => x.Value.Any (trg => trg.Value != 0 && Regex.IsMatch (trg.Key, @"TSEL(\d+)_TEN([5-8])$")));
                if (picTrgsExisting) {
                    picTriggControlValue = string.Format ("&{0}[0]", "Adc_GaaPicTriggControlValue");
                }

                // Keys ending in _TEN4, _TAUD0 or _TAUD1 drive the three select tables together;
                // one nonzero value sets all three pointers.
                bool selOptionsExisting = hwTrgRegValues.Any (x => x.Value.Any (trg => trg.Value != 0 && Regex.IsMatch (trg.Key, @"_(TEN4|TAUD[01])$")));
                if (selOptionsExisting) {
                    picTriggSelectReg = string.Format ("&{0}[0]", "Adc_GaaPicTriggSelectReg");
                    picTriggSelectValue = string.Format ("&{0}[0]", "Adc_GaaPicTriggSelectValue");
                    picTriggSelectCurrent = string.Format ("&{0}[0]", "Adc_GaaPicTriggSelectCurrent");
                }

                // A single unnamed container holds the five pointer fields, so the table has at
                // most one entry.
                BaseIntermediateItem contItem = new BaseIntermediateItem (string.Empty, string.Empty);

                contItem.AddChild (new BaseIntermediateItem ("pTriggConfig", triggConfig));
                contItem.AddChild (new BaseIntermediateItem ("pPicTriggControlValue", picTriggControlValue));
                contItem.AddChild (new BaseIntermediateItem ("pPicTriggSelectReg", picTriggSelectReg));
                contItem.AddChild (new BaseIntermediateItem ("pPicTriggSelectValue", picTriggSelectValue));
                contItem.AddChild (new BaseIntermediateItem ("pPicTriggSelectCurrent", picTriggSelectCurrent));

                // Added only in the enabled branch. The pointer fields always appear together in
                // the fixed order shown above.
                baseItem.AddChild (contItem);
            }

            return baseItem;
        }

        /// <summary>
        /// Get the items of Adc_GaaPicTriggControlRegs
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaPicTriggControlRegs()
        {
            //Create baseItem
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc_GaaPicTriggControlRegs", "Adc_PicTriggControlRegsType");

            // Without the hardware trigger API the table stays empty.
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                // Selects the trigger keys ending in TSEL<n>_TEN5 to TEN8. Their order follows the
                // map's enumeration order and sets the child order below.
                var trgList = IntermediateName.HwTrgRegMap.Keys.Where(x => Regex.IsMatch(x, @"TSEL(\d+)_TEN([5-8])$")).ToList();
                // Keeps groups with at least one of these triggers nonzero. The indexer expects
                // each group's dictionary to contain every selected key.
                var hwtrgRegValues = GetHwTrgRegValue().Where (x => trgList.Any (trg => x.Value[trg] != 0));
                // Distinct removes units shared by several groups, so each unit gets one register
                // block, ordered by hardware index.
                var hws = hwtrgRegValues.Select (x => x.Key.HardwareUnit).Distinct().OrderBy (hw => hw.GetHwIndex()).ToList();

                foreach (var hw in hws)
                {
                    //multi hw
                    var name = string.Format("{0}", hw.ContainerInfo.ShortName);
                    BaseIntermediateItem contItem = new BaseIntermediateItem(name, string.Empty);

                    BaseIntermediateItem regsItem = new BaseIntermediateItem("aaPicTriggControlRegs", string.Empty);

                    foreach (var trg in trgList)
                    {
                        var tempId = IntermediateName.HwTrgRegMap[trg];
                        // The map value is a format template: {0} takes the unit id and {1} takes
                        // 0. Register addresses are resolved for scan group 0 only.
                        var id = string.Format(tempId, hw.GetId(true), 0);
                        // Splitting the formatted macro name on underscores and taking the second
                        // segment gives the short register name. For example, "A_B_C" yields "B".
                        var sg = id.Split('_');
                        // Same case normalization as the ECM registers: upper-case the text, then
                        // restore a lowercase x.
                        var regAddr = Repo.GetAddressByMacroDefinition(id).ToUpper().Replace("X", "x");
                        // Casts the address to a volatile pointer to the control register type, so
                        // the item value is a C pointer expression.
                        var regPtr = string.Format("{0}{1}", "(P2VAR(volatile Adc_PicTriggControlRegType, ADC_CONFIG_DATA, REGSPACE))", regAddr);

                        // One child per selected trigger, in trgList order, under
                        // aaPicTriggControlRegs.
                        regsItem.AddChild(new BaseIntermediateItem(sg[1], regPtr));
                    }

                    contItem.AddChild(regsItem);

                    baseItem.AddChild(contItem);
                }
            }
            return baseItem;
        }

        /// <summary>
        /// Get the items of Adc_GaaPicTriggControlValue
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaPicTriggControlValue()
        {
            //Create baseItem
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc_GaaPicTriggControlValue", "Adc_PicTriggControlValueType");

            // The table stays empty unless the hardware trigger API is enabled.
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                // Uses the same TEN5 to TEN8 key selection as GetAdc_GaaPicTriggControlRegs, so
                // value and register entries line up by position.
                var trgList = IntermediateName.HwTrgRegMap.Keys.Where(x => Regex.IsMatch(x, @"TSEL(\d+)_TEN([5-8])$")).ToList();
                // Only groups with a nonzero value on one of these triggers get an entry, one per
                // group instead of one per unit.
                var hwtrgRegValues = GetHwTrgRegValue().Where (x => trgList.Any (trg => x.Value[trg] != 0));
                
                foreach (var hwconf in hwtrgRegValues)
                {
                    //multi group & multi registers
                    var gr = hwconf.Key;
                    var hw = gr.HardwareUnit;
                    var cs = hw.ConfigSet;
                    // The entry is named "config set - hardware unit - group".
                    var name = string.Join(" - ", cs.ContainerInfo.ShortName, hw.ContainerInfo.ShortName, gr.ContainerInfo.ShortName);

                    BaseIntermediateItem contItem = new BaseIntermediateItem(name, string.Empty);
                    BaseIntermediateItem valueItem = new BaseIntermediateItem("aaPicTriggControlValue", string.Empty);

                    //scan group
                    var scanGroup = gr.GetParam<long>("AdcScanGroup");
                    foreach (var trg in trgList)
                    {
                        var tempId = IntermediateName.HwTrgRegMap[trg];
                        var id = string.Format(tempId, hw.GetId(true), scanGroup);
                        var sg = id.Split('_');
                        // Reading by index expects the group's dictionary to hold every selected
                        // key.
                        var regVal = hwconf.Value[trg];

                        // Written as eight hex digits with a UL suffix. For example, 0x30 becomes
                        // "0x00000030UL".
                        valueItem.AddChild(new BaseIntermediateItem(sg[1], string.Format("0x{0:X8}UL", regVal)));
                    }

                    contItem.AddChild(valueItem);

                    // Bit i is set when the i-th trigger in trgList is nonzero. Dictionary keys
                    // are unique, so each bit is added once and Sum acts as a bitwise OR. For
                    // example, the second and fourth triggers give 0x02 + 0x08 = 0x0A.
                    int trgsValue = hwconf.Value.Where (x => trgList.Contains (x.Key) && x.Value != 0).Sum (x => 1 << trgList.IndexOf (x.Key));
                    // The used-mask is written with two hex digits and a U suffix, for example
                    // "0x0AU".
                    contItem.AddChild (new BaseIntermediateItem ("ucPicTriggControlUsed", string.Format ("0x{0:X2}U", trgsValue)));

                    baseItem.AddChild(contItem);
                }
            }
            return baseItem;
        }

        /// <summary>
        /// Get the items of Adc_GaaPicTriggSelectCurrent
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaPicTriggSelectCurrent()
        {
            //Create baseItem
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc_GaaPicTriggSelectCurrent", string.Empty);

            // The value stays empty unless the hardware trigger API is enabled.
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                // Selects keys ending in _TEN4, _TAUD0 or _TAUD1, the same set the select-register
                // and select-value tables use.
                var trgList = IntermediateName.HwTrgRegMap.Keys.Where(x => Regex.IsMatch(x, @"_(TEN4|TAUD[01])$")).ToList();
                var hwtrgRegValues = GetHwTrgRegValue ();
                // Checks every hardware-triggered group that survived the non-AWO filter for a
                // nonzero value on a select trigger.
                var picTrgsExisting = hwtrgRegValues.Any (x => trgList.Any (trg => x.Value[trg] != 0));
                if (picTrgsExisting) {
                    int defaultValue = 1;
                    // The item carries the plain value "1" instead of children, and its type text
                    // is empty.
                    baseItem.Value = defaultValue.ToString ();
                }
            }

            return baseItem;
        }

        /// <summary>
        /// Get the items of Adc_GaaPicTriggSelectReg
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaPicTriggSelectReg()
        {
            //Create baseItem
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc_GaaPicTriggSelectReg", "Adc_PicTriggSelectRegGroupType");

            // The table stays empty unless the hardware trigger API is enabled.
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                var trgList = IntermediateName.HwTrgRegMap.Keys.Where(x => Regex.IsMatch(x, @"_(TEN4|TAUD[01])$")).ToList();
                var hwtrgRegValues = GetHwTrgRegValue ();
                // A single group with a nonzero select trigger is enough to emit the shared
                // register block.
                var picTrgsExisting = hwtrgRegValues.Any (x => trgList.Any (trg => x.Value[trg] != 0));
                if (picTrgsExisting) {
                    // One unnamed container is produced no matter how many groups use select
                    // triggers, because the registers are shared.
                    BaseIntermediateItem contItem = new BaseIntermediateItem (string.Empty, string.Empty);
                    BaseIntermediateItem regsItem = new BaseIntermediateItem ("aaPicTriggSelectRegs", string.Empty);

                    //Creating item as defined in the macro definition
                    foreach (var trg in trgList)
                    {
                        var tempId = IntermediateName.HwTrgRegMap[trg];
                        // Only the first placeholder is supplied, with the value 0, so these macro
                        // names do not depend on any unit or scan group.
                        var id = string.Format(tempId, 0);
                        // As in the control registers, the second underscore-separated segment of
                        // the macro name becomes the child name.
                        var sg = id.Split('_');
                        var regAddr = Repo.GetAddressByMacroDefinition(id).ToUpper().Replace("X", "x");
                        // The address is cast to a volatile pointer to the select register type.
                        var regPtr = string.Format("{0}{1}", "(P2VAR(volatile Adc_PicTriggSelectRegsType, ADC_CONFIG_DATA, REGSPACE))", regAddr);

                        // Children follow trgList order, which matches the value entries built in
                        // GetAdc_GaaPicTriggSelectValue.
                        regsItem.AddChild(new BaseIntermediateItem(sg[1], regPtr));
                    }
                    contItem.AddChild (regsItem);
                    baseItem.AddChild (contItem);
                }
            }

            return baseItem;
        }

        /// <summary>
        /// Get the items of Adc_GaaPicTriggSelectValue
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaPicTriggSelectValue()
        {
            //Create baseItem
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc_GaaPicTriggSelectValue", "Adc_PicTriggSelectValueType");

            // Entries appear only when the hardware trigger API is enabled.
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                var trgList = IntermediateName.HwTrgRegMap.Keys.Where(x => Regex.IsMatch(x, @"_(TEN4|TAUD[01])$")).ToList();
                // Keeps groups with at least one nonzero select trigger, and each gets its own
                // entry.
                var hwtrgRegValues = GetHwTrgRegValue().Where(x => trgList.Any(trg => x.Value[trg] != 0));
                foreach (var hwconf in hwtrgRegValues)
                {
                    //multi group & multi registers
                    var gr = hwconf.Key;
                    var hw = gr.HardwareUnit;
                    var cs = hw.ConfigSet;
                    var name = string.Join(" - ", cs.ContainerInfo.ShortName, hw.ContainerInfo.ShortName, gr.ContainerInfo.ShortName);

                    BaseIntermediateItem contItem = new BaseIntermediateItem(name, string.Empty);
                    BaseIntermediateItem valueItem = new BaseIntermediateItem("aaPicTriggSelectValue", string.Empty);

                    //scan group
                    var scanGroup = gr.GetParam<long>("AdcScanGroup");
                    foreach (var trg in trgList)
                    {
                        var tempId = IntermediateName.HwTrgRegMap[trg];
                        var id = string.Format(tempId, scanGroup);
                        var sg = id.Split('_');
                        // Reading by index expects every selected key to be present in the group's
                        // dictionary.
                        var regVal = hwconf.Value[trg];
                        // Written as four hex digits with a U suffix. For example, 5 becomes
                        // "0x0005U".
                        valueItem.AddChild(new BaseIntermediateItem(sg[1], string.Format("0x{0:X4}U", regVal)));
                    }

                    contItem.AddChild(valueItem);

                    // Bit i marks a nonzero value for the i-th select trigger. For example, the
                    // first and third give 0x01 + 0x04 = 0x05, written as "0x05U".
                    int trgsValue = hwconf.Value.Where (x => trgList.Contains (x.Key) && x.Value != 0).Sum (x => 1 << trgList.IndexOf (x.Key));
                    contItem.AddChild (new BaseIntermediateItem ("ucPicTriggSelectUsed", string.Format ("0x{0:X2}U", trgsValue)));

                    baseItem.AddChild(contItem);
                }
            }

            return baseItem;
        }

        /// <summary>
        /// Get the items of Adc_GaaTriggConfig
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaTriggConfig()
        {
            //Create baseItem
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc_GaaTriggConfig", "Adc_TriggConfigType");

            // The table stays empty unless the hardware trigger API is enabled.
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                // Uses the same filtered groups whose presence sets pTriggConfig in
                // GetAdc_GaaHwTriggConfig.
                var hwtrgRegValues = GetHwTrgRegValue ();

                foreach (var hwconf in hwtrgRegValues)
                {
                    //multi group & multi registers
                    var gr = hwconf.Key;
                    var hw = gr.HardwareUnit;
                    var cs = hw.ConfigSet;
                    // Converted to int so it can serve as a shift amount below.
                    var scanGroup = (int)gr.GetParam<long>("AdcScanGroup");
                    // The entry is named "config set - hardware unit - group".
                    var name = string.Join(" - ", cs.ContainerInfo.ShortName, hw.ContainerInfo.ShortName, gr.ContainerInfo.ShortName);
                    var contItem = new BaseIntermediateItem(name, string.Empty);

                    var aaTriggSelectItem = new BaseIntermediateItem ("aaTriggSelect", string.Empty);
                    // Counts the nonzero triggers that are neither AWO nor PWM_DIAG. With the
                    // GetHwTrgRegValue shown here, each group passed in already has at least one
                    // such trigger.
                    var targetTrg = hwconf.Value.Where (trg => trg.Value != 0).Where (trg => !IntermediateName.HwTrgRegMap [trg.Key].Equals ("AWO")).Where (trg => !trg.Key.Equals ("PWM_DIAG"));
                    // If no trigger qualifies, aaTriggSelect is still added, but without a child.
                    if (targetTrg.Count () > 0) {
                        int INDEX_0 = 0;
                        foreach (var x in targetTrg) {
                            // Each counted key must start with TSEL<n>_, otherwise the parse below
                            // fails.
                            var regms = Regex.Match (x.Key, @"^TSEL(\d+)_");
                            // Sets bit n for TSEL n, and triggers sharing a TSEL number set the
                            // same bit. For example, TSEL3 and TSEL5 give 0x08 | 0x20 = 0x28,
                            // written as "0x00000028UL".
                            var bitvalue = 1 << int.Parse (regms.Groups [1].ToString ());
                            INDEX_0 = INDEX_0 | bitvalue;
                        }
                        // The child name combines the unit id and scan group, for example
                        // PIC2ADCX1TSEL2 for unit 1, scan group 2.
                        var id = string.Format ("PIC2ADCX{0}TSEL{1}", hw.GetId (true), scanGroup);
                        aaTriggSelectItem.AddChild (new BaseIntermediateItem (id, string.Format ("0x{0:X8}UL", INDEX_0)));
                    }
                    contItem.AddChild(aaTriggSelectItem);

                    // The trigger signal name must be a key of TriggerEdgeValues.
                    var triggEdge = gr.GetParam<string>("AdcHwTrigSignal");
                    // Each scan group owns a two-bit edge field. For example, edge code 2 in scan
                    // group 3 gives 2 << 6 = 0x80, written as "0x0080U".
                    int usTriggEdge = TriggerEdgeValues [triggEdge] << (scanGroup * 2);
                    contItem.AddChild (new BaseIntermediateItem ("usTriggEdge", string.Format ("0x{0:X4}U", usTriggEdge)));

                    baseItem.AddChild(contItem);
                }
            }
            return baseItem;
        }

        /// <summary>
        /// Initialize for all intermediate data for the module.
        /// </summary>
        protected override void Init_IntermediateData()
        {
            //All containers
            var allContainers = Repo.GetAllInstancesContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet", 0);
            // Rebuilt from scratch on each call. It holds config sets of every instance, while
            // ConfigSets below holds only the used ones.
            ConfigSetsAllInstances = new List<AdcConfigSet>();
            foreach (var listContainer in allContainers.Values)
            {
                foreach (var container in listContainer)
                {
                    AdcConfigSet cs = new AdcConfigSet (container);
                    List<AdcGroup> l = new List<AdcGroup> ();
                    // Hardware units are ordered by hardware index, so cs.HwUnits and the tables
                    // built from them follow that order.
                    var csChildrenHw = container.GetChildsByDefName ("AdcHwUnit", 0).OrderBy (hwc => GetHwIndex (hwc));
                    foreach (var hwc in csChildrenHw)
                    {
                        //AdcHwUnitId
                        string adcHwUnitId = hwc.GetParameterValue("AdcHwUnitId").Value<string>();

                        // The id must be one of the three keys in HwUnitInfo, ADC_HWUNIT_0 to
                        // ADC_HWUNIT_2. Any other id makes the dictionary lookup throw.
                        U2xAdcHwUnit hw = new U2xAdcHwUnit (cs, hwc, HwUnitInfo [adcHwUnitId]);
                        cs.HwUnits.Add (hw);
                        l.AddRange (hw.Groups);
                    }
                    // Groups from all units of the set are sorted by integer id to form
                    // AscendingGroups. A non-integer id makes int.Parse throw.
                    l.Sort ((x, y) => int.Parse (x.GetId (false)).CompareTo (int.Parse (y.GetId (false))));
                    cs.AscendingGroups = l;

                    ConfigSetsAllInstances.Add (cs);
                }
            }

            //Actual used ones
            var csList = Repo.GetContainersByDefName(BasicConfiguration.ModuleName, "AdcConfigSet", 0);

            // ConfigSets is the list the getters walk. Its objects are separate from those in
            // ConfigSetsAllInstances, even for the same container.
            ConfigSets = new List<AdcConfigSet>();
            foreach (var container in csList)
            {
                AdcConfigSet cs = new AdcConfigSet (container);
                List<AdcGroup> l = new List<AdcGroup> ();
                // Same construction as above, repeated for the used containers only.
                var csChildrenHw = container.GetChildsByDefName ("AdcHwUnit", 0).OrderBy (hwc => GetHwIndex (hwc));
                foreach (var hwc in csChildrenHw)
                {
                    //AdcHwUnitId
                    string adcHwUnitId = hwc.GetParameterValue("AdcHwUnitId").Value<string>();

                    // The same HwUnitInfo lookup applies here, so an unknown AdcHwUnitId stops
                    // initialization.
                    U2xAdcHwUnit hw = new U2xAdcHwUnit (cs, hwc, HwUnitInfo [adcHwUnitId]);
                    cs.HwUnits.Add (hw);
                    l.AddRange (hw.Groups);
                }
                // This sort gives AscendingGroups, which several getters rely on for group order.
                l.Sort ((x, y) => int.Parse (x.GetId (false)).CompareTo (int.Parse (y.GetId (false))));
                cs.AscendingGroups = l;

                ConfigSets.Add(cs);
            }
        }

        /// <summary>
        /// Get ADC_IP_ADCJ
        /// </summary>
        /// <returns>ADC_IP_ADCJ</returns>
        [IntermediateItemAttribute(2526, DBPath = "/")]
        protected override BaseIntermediateItem GetADC_IP_ADCJ()
        {
            // Always STD_ON for this variant, independent of configuration.
            return new BaseIntermediateItem ("ADC_IP_ADCJ", "STD_ON");
        }

        /// <summary>
        /// Get ADC_HWIP_PBTYPES_H_FILE
        /// </summary>
        /// <returns>ADC_HWIP_PBTYPES_H_FILE</returns>
        protected override BaseIntermediateItem GetADC_HWIP_PBTYPES_H_FILE()
        {
            // The value includes the surrounding double quotes.
            return new BaseIntermediateItem ("ADC_HWIP_PBTYPES_H_FILE", "\"Adc_ADCJ_PBTypes.h\"");
        }

        /// <summary>
        /// Get ADC_HWIP_LLDRIVER_H_FILE.
        /// </summary>
        /// <returns>ADC_HWIP_LLDRIVER_H_FILE</returns>
        protected override BaseIntermediateItem GetADC_HWIP_LLDRIVER_H_FILE()
        {
            // The value includes the surrounding double quotes, as for the PBTypes header.
            return new BaseIntermediateItem ("ADC_HWIP_LLDRIVER_H_FILE", "\"Adc_ADCJ_LLDriver.h\"");
        }

        /// <summary>
        /// Wether Enable Error Notification is Enable
        /// </summary>
        /// <returns></returns>
        protected override bool GetEnableErrorNotificationFlag()
        {
            bool result = false;
            // True when any of five error sources is enabled: ID, overwrite, limit check, trigger
            // overlap or parity.
            if ((AdcUtil.GetGeneralParam<bool>("AdcEnableIdErr") || AdcUtil.GetGeneralParam<bool>("AdcEnableOverWriteErr") ||
                        AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck") || AdcUtil.GetGeneralParam<bool>("AdcEnableTriggerOverlapErr")) ||
                        AdcUtil.GetGeneralParam<bool>("AdcEnableParityErr"))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// U2x always enable error interrupt if any of interrupt error checkboxes is checked
        /// </summary>
        /// <returns> true if any of error interrupt checkbox enabled</returns>
        protected override bool IsErrorEnable()
        {
            bool result = false;
            bool adcEnableIdErr, adcEnableOverWriteErr, adcEnableTriggerOverlapErr, adcEnableLimitCheck;
            adcEnableIdErr = AdcUtil.GetGeneralParam<bool>("AdcEnableIdErr");
            adcEnableOverWriteErr = AdcUtil.GetGeneralParam<bool>("AdcEnableOverWriteErr");
            adcEnableTriggerOverlapErr = AdcUtil.GetGeneralParam<bool>("AdcEnableTriggerOverlapErr");
            adcEnableLimitCheck = AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck");
            // Unlike GetEnableErrorNotificationFlag, parity is not considered, so parity alone
            // enables notification but not this flag. The non-short-circuit | does no harm,
            // because all four values are already read.
            if (adcEnableIdErr | adcEnableOverWriteErr | adcEnableLimitCheck | adcEnableTriggerOverlapErr)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Get the mapping unit DMA select value base on AdcHwUnit and AdcScanGroup
        /// </summary>
        /// <param name="adcHwUnit"></param>
        /// <param name="adcScanGroup"></param>
        /// <returns></returns>
        protected override int GetMappingUnitDmaSel(string adcHwUnit, string adcScanGroup)
        {
            // The key concatenates the unit and scan group strings. For example, unit "2" and scan
            // group "3" give "23".
            string MappingKey = string.Format("{0}{1}", adcHwUnit, adcScanGroup);
            var DmaSelOption = new Dictionary<string, int>
            {
                { "00", 0 }, { "01", 0 }, { "02", 0}, { "03", 0 }, { "04", 0 },
                { "10", 0 }, { "11", 0}, { "12", 0 }, { "13", 0 }, { "14", 0 },
                { "20", 0 }, { "21", 0}, { "22", 1 }, { "23", 1 }, { "24", 1 }
            };
            // Only unit 2 with scan groups 2 to 4 maps to 1; the other listed pairs map to 0. A
            // key outside these 15 makes the indexer throw.
            return DmaSelOption[MappingKey];
        }

        /// <summary>
        /// Get all the DMA select options by AdcHwUnit
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, Dictionary<string, int>> GetDmaSelOptions()
        {
            // Each unit and scan group maps to a single-bit value: unit 0 uses bits 0 to 8, unit 1
            // bits 14 to 22, and unit 2 bits 28 and 30 for scan groups 0 and 1. Unit 2 scan groups
            // 2 to 4 restart at bits 0, 2 and 4, the same pairs GetMappingUnitDmaSel marks with 1.
            var DmaSelOptions = new Dictionary<string, Dictionary<string, int>>
            {
                { "0", new Dictionary<string, int>() {
                    { "0", 1 }, { "1", 4 }, { "2", 16 }, { "3", 64 }, { "4", 256 }
                }},
                { "1", new Dictionary<string, int>() {
                    { "0", 16384 }, { "1", 65536 }, { "2", 262144 }, { "3", 1048576}, { "4", 4194304 }
                }},
                { "2", new Dictionary<string, int>() {
                    { "0", 268435456 }, { "1", 1073741824 }, { "2", 1 }, { "3", 4 }, { "4", 16}
                }}
            };
            return DmaSelOptions;
        }

        /// <summary>
        /// Get all the ADC0_SGx and ADC1_SGx api map 
        /// </summary>
        /// <returns>Get all the ADC0_SGx and ADC1_SGx api map </returns>
        protected override Dictionary<string, string> GetSgIsrApiMap()
        {
            // Starts all 15 ISR API flags, for 3 units by 5 scan groups, at STD_OFF. A new
            // dictionary is built on every call, so changes by one caller do not carry over.
            var IsSgIsrApiMap = new Dictionary<string, string>
            {
                { "ADC0_SG0_ISR_API", "STD_OFF" }, { "ADC0_SG1_ISR_API", "STD_OFF" }, { "ADC0_SG2_ISR_API", "STD_OFF" }, { "ADC0_SG3_ISR_API", "STD_OFF" }, { "ADC0_SG4_ISR_API", "STD_OFF" },
                { "ADC1_SG0_ISR_API", "STD_OFF" }, { "ADC1_SG1_ISR_API", "STD_OFF" }, { "ADC1_SG2_ISR_API", "STD_OFF" }, { "ADC1_SG3_ISR_API", "STD_OFF" }, { "ADC1_SG4_ISR_API", "STD_OFF" },
                { "ADC2_SG0_ISR_API", "STD_OFF" }, { "ADC2_SG1_ISR_API", "STD_OFF" }, { "ADC2_SG2_ISR_API", "STD_OFF" }, { "ADC2_SG3_ISR_API", "STD_OFF" }, { "ADC2_SG4_ISR_API", "STD_OFF" }
            };
            return IsSgIsrApiMap;
        }

        /// <summary>
        /// Get the items of Adc_GaaWaitTimeConfig
        /// </summary>
        /// <returns>The relative item.</returns>
        protected override BaseIntermediateItem GetAdc_GaaWaitTimeConfig()
        {
            BaseIntermediateItem baseItem = new BaseIntermediateItem("Adc{0}_GaaWaitTimeConfig", "Adc_WaitTimeConfigType");
            // Covers every hardware unit of every used config set, in the order the units were
            // stored.
            var hwUnits = ConfigSets.SelectMany(cs => cs.HwUnits);
            foreach (var unit in hwUnits)
            {
                // Each unit's entry is named by its id, and the inner item holds the per-index
                // wait values.
                var wtItems = new BaseIntermediateItem(string.Format("{0}", unit.GetId(false)), string.Empty);
                var wtcrItems = new BaseIntermediateItem(string.Format("{0}y", "usWAITTR"), string.Empty);

                //set sampling time value when "Software wait time" selected different from None
                bool compute = unit.HwScanGroups.Any(sg => sg.GetParam<long>("AdcSoftwareWaitTimeSelect") != 0);
                // A unit gets an entry only if at least one of its scan groups selects a nonzero
                // software wait time.
                if (compute)
                {
                    //fADC
                    double fADC = 0;
                    // The POWER_DOMAIN comes from HwUnitInfo. Only ADC_HWUNIT_2 is AWO there, so
                    // it alone uses the AdcClkAAdcRef clock.
                    if (unit.GetHwUnitInfo("POWER_DOMAIN").Equals("AWO"))
                    {
                        fADC = AdcUtil.GetClockSourceValue("AdcClkAAdcRef", "AdcClkAAdcRefImmediateValue", "McuPeripheralClock");
                    }
                    else
                    {
                        fADC = AdcUtil.GetClockSourceValue("AdcClkAdcRef", "AdcClkAdcRefImmediateValue", "McuPeripheralClock");
                    }

                    for (int i = 0; i < unit.WaitTimeInfo.Count; i++)
                    {
                        // The count is wait time times the clock divided by one million, rounded
                        // down. For example, 2.5 with a clock of 80,000,000 gives floor(2.5 * 80)
                        // = 200.
                        int fADCcount = (int)Math.Floor(unit.WaitTimeInfo[i] * (fADC / 1e6));
                        // Written as four hex digits with a U suffix and named usWAITTR plus the
                        // index. For example, 200 at index 0 becomes usWAITTR0 = "0x00C8U".
                        wtcrItems.AddChild(new BaseIntermediateItem(string.Format("{0}{1}", "usWAITTR", i), string.Format("0x{0:X4}U", fADCcount)));
                    }
                    wtItems.AddChild(wtcrItems);

                    baseItem.AddChild(wtItems);
                }
            }

            return baseItem;
        }

        /// <summary>
        /// Get HW trigger index and register value
        /// </summary>
        /// <returns>HW trigger register values of each group</returns>
        protected override Dictionary<AdcGroup, Dictionary<string, int>> GetHwTrgRegValue()
        {
            // Groups come in AscendingGroups order within each used config set.
            var groups = ConfigSets.SelectMany(cs => cs.AscendingGroups);
            var hwtrg = groups.Where(gr => gr.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"));
            // Maps each hardware-triggered group to its own HwTriggRegValue dictionary of trigger
            // key to register value.
            Dictionary<AdcGroup, Dictionary<string, int>> grRegValues = hwtrg.ToDictionary(gr => gr, gr => gr.GetParam<Dictionary<string, int>>("HwTriggRegValue"));

            // Trigger keys from HwTrgRegMap, excluding those mapped to AWO and the PWM_DIAG key.
            // Only these can qualify a group.
            var picTrgs = IntermediateName.HwTrgRegMap.Keys.Where(x => !IntermediateName.HwTrgRegMap[x].Equals("AWO")).Where(x => !x.Equals("PWM_DIAG")).ToList();

            // A group stays only if at least one of those keys is nonzero. Groups that use only
            // AWO or PWM_DIAG triggers are dropped from every table built on this result.
            var values = grRegValues.Where(x => x.Value.Any(trg => trg.Value != 0 && picTrgs.Contains(trg.Key))).ToDictionary(x => x.Key, x => x.Value);
            return values;
        }
      
    }
}
