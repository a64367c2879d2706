/*
 * Builds the named entries that describe one configuration set, each stored through SetParam as a
 * ParamStruct tagged "define". Table entries take the form &Adc<instance>_Gaa<table>[0], with the
 * instance text from IBConfig.ToInstanceValue. Conditional setters check a general switch through
 * AdcUtil.GetGeneralParam, then walk ConfigSet.HwUnits and their Groups or HwScanGroups to choose
 * between that address and NULL_PTR. Counts are written as hex literals with a U suffix. The
 * setters are protected and FillAdcGaaConfigurationParam is empty here, so a derived class chooses
 * which setters run; ConfigSet must be filled before then.
 */
using System;

using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.AdcCommon.Util;

namespace Elmerex.Generator.AdcCommon.Intermediate
{
    /// <summary>
    /// Gaa common configuration information.
    /// </summary>
    public class AdcGaaConfiguration : AdcGaaParam
    {
        /// <summary>
        /// Configset
        /// </summary>
        public AdcConfigSet ConfigSet = null;

        /// <summary>
        /// Initializes an instance of the AdcGaaConfiguration class.
        /// </summary>
        /// <param name="cs">Configset</param>
        public AdcGaaConfiguration(AdcConfigSet cs)
        {
            // The conditional setters and the count setters read HwUnits from this set, so it must
            // be non-null when they run.
            ConfigSet = cs;
        }

        /// <summary>
        /// Set the value of the ulStartOfDbToc parameter.
        /// </summary>
        protected virtual void SetulStartOfDbToc()
        {
            // The text from Repo.GetStartOfDbToc is placed unchanged between 0x and UL.
            SetParam("ulStartOfDbToc", new ParamStruct(string.Format("0x{0}UL", Repo.GetStartOfDbToc()), "define"));
        }

        /// <summary>
        /// Set the value of the pHWUnitConfig parameter.
        /// </summary>
        protected virtual void SetpHWUnitConfig()
        {
            // For an instance value V this yields &AdcV_GaaHWUnitConfig[0], the address of the
            // table's first element; the other unconditional pointer setters follow the same
            // pattern.
            string cName = string.Format("Adc{0}_GaaHWUnitConfig", IBConfig.ToInstanceValue(AppendType.Configuration));
            SetParam("pHWUnitConfig", new ParamStruct(string.Format("&{0}[0]", cName), "define"));
        }

        /// <summary>
        /// Set the value of the pSgUnitConfig parameter.
        /// </summary>
        protected virtual void SetpSgUnitConfig()
        {
            string cName = string.Format("Adc{0}_GaaSgUnitConfig", IBConfig.ToInstanceValue(AppendType.Configuration));
            SetParam("pSgUnitConfig", new ParamStruct(string.Format("&{0}[0]", cName), "define"));
        }

        /// <summary>
        /// Set the value of the pGroupConfig parameter.
        /// </summary>
        protected virtual void SetpGroupConfig()
        {
            string cName = string.Format("Adc{0}_GaaGroupConfig", IBConfig.ToInstanceValue(AppendType.Configuration));
            SetParam("pGroupConfig", new ParamStruct(string.Format("&{0}[0]", cName), "define"));
        }

        /// <summary>
        /// Set the value of the pHwTriggConfig parameter.
        /// </summary>
        protected virtual void SetpHwTriggConfig()
        {
            //No use-case currently
        }

        /// <summary>
        /// Set the value of the pGroupHWTrigg parameter.
        /// </summary>
        protected virtual void SetpGroupHWTrigg()
        {
            AdcConfigSet cs = ConfigSet;

            // With AdcHwTriggerApi off, no pGroupHWTrigg entry is written at all. This differs
            // from the NULL_PTR written when the switch is on but no group is hardware-triggered.
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                string val = "NULL_PTR";

                foreach (AdcHwUnit hwUnit in cs.HwUnits)
                {
                    // The first unit with an ADC_TRIGG_SRC_HW group ends the scan; the address is
                    // the same whichever unit matched.
                    bool existTrigSrcHW = hwUnit.Groups.Exists(group => group.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_HW"));

                    if (existTrigSrcHW)
                    {
                        string tempName = string.Format("Adc{0}_GaaHWGroupTrigg", IBConfig.ToInstanceValue(AppendType.Configuration));
                        val = string.Format("&{0}[0]", tempName);
                        break;
                    }
                }

                SetParam("pGroupHWTrigg", new ParamStruct(val, "define"));
            }
            else
            {
                //No code
            }
        }

        /// <summary>
        /// Set the value of the pGroupSGTrigg parameter.
        /// </summary>
        protected virtual void SetpGroupSGTrigg()
        {
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                string paramName = "pGroupSGTrigg";
                // NULL_PTR is written first so the entry exists even when no group matches; a
                // match overwrites it.
                SetParam(paramName, new ParamStruct("NULL_PTR", "define"));
                foreach (AdcHwUnit hwUnit in ConfigSet.HwUnits)
                {
                    foreach (AdcGroup group in hwUnit.Groups)
                    {
                        // The choice rests on each group's ConfFlag parameter. The first true one
                        // writes the address and returns, skipping the remaining groups and units.
                        bool isGroupTrigSrcHw = group.GetParam<bool>("ConfFlag");

                        if (isGroupTrigSrcHw)
                        {
                            string tempName = string.Format("Adc{0}_GaaSgTriggType", IBConfig.ToInstanceValue(AppendType.Configuration));
                            ParamStruct data = new ParamStruct(string.Format("&{0}[0]", tempName), "define");
                            SetParam(paramName, data);

                            return;
                        }
                    }
                }
            }
            else
            {
                //No code
            }
        }

        /// <summary>
        /// Set the value of the pTriggOutConfigValue parameter.
        /// </summary>
        protected virtual void SetpTriggOutConfigValue()
        {
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                // SetpTriggOutConfigRegister uses the same isTriggOutConfigUsed test, so for one
                // configuration set both entries are either NULL_PTR or table addresses.
                if (!isTriggOutConfigUsed())
                {
                    SetParam("pTriggOutConfigValue", new ParamStruct("NULL_PTR", "define"));
                }
                else
                {
                    string tempName = string.Format("Adc{0}_GaaTriggOutConfigType"
                        , IBConfig.ToInstanceValue(AppendType.Configuration));

                    SetParam("pTriggOutConfigValue"
                        , new ParamStruct(string.Format("&{0}[0]", tempName), "define"));
                }
            }
            else
            {
                //No code
            }
        }

        /// <summary>
        /// Set the value of the pTriggOutConfigRegister parameter.
        /// </summary>
        protected virtual void SetpTriggOutConfigRegister()
        {
            if (AdcUtil.GetGeneralParam<bool>("AdcHwTriggerApi"))
            {
                if (!isTriggOutConfigUsed())
                {
                    SetParam("pTriggOutConfigRegister", new ParamStruct("NULL_PTR", "define"));
                }
                else
                {
                    string tempName = string.Format("Adc{0}_GaaTriggOutConfigRegister"
                        , IBConfig.ToInstanceValue(AppendType.Configuration));

                    SetParam("pTriggOutConfigRegister"
                        , new ParamStruct(string.Format("&{0}[0]", tempName), "define"));
                }
            }
            else
            {
                //No code
            }
        }

        /// <summary>
        /// Set the value of the pLimitCheckRange parameter.
        /// </summary>
        protected virtual void SetpLimitCheckRange()
        {
            // With AdcEnableLimitCheck off the entry is omitted; with it on, the entry defaults to
            // NULL_PTR.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableLimitCheck"))
            {
                string val = "NULL_PTR";

                foreach (AdcHwUnit hwUnit in ConfigSet.HwUnits)
                {
                    foreach (AdcGroup group in hwUnit.Groups)
                    {
                        bool limitChk = group.GetParam<bool>("LimitChk");
                        string rangeVal = group.GetParam<string>("Range");

                        // A group qualifies only if limit checking is on and its Range is neither
                        // empty nor ADC_RANGE_ALWAYS. The loop continues after a match, but every
                        // match writes the same address, so one qualifying group is enough.
                        if (limitChk
                            && !string.IsNullOrEmpty(rangeVal)
                            && !rangeVal.Equals("ADC_RANGE_ALWAYS"))
                        {
                            string tempName = string.Format("Adc{0}_GaaLimitCheckRange", IBConfig.ToInstanceValue(AppendType.Configuration));
                            val = string.Format("&{0}[0]", tempName);
                        }
                    }
                }

                SetParam("pLimitCheckRange", new ParamStruct(val, "define"));
            }
            else
            {
                //No code
            }
        }

        /// <summary>
        /// Set the value of the pDmaUnitConfig parameter.
        /// </summary>
        protected virtual void SetpDmaUnitConfig()
        {
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
            {
                string val = "NULL_PTR";
                // True if any group of any hardware unit has AdcEnableDmaTransfer set. The other
                // two DMA mapping setters repeat this test, so all three DMA entries are either
                // addresses or NULL_PTR together.
                bool isExist = ConfigSet.HwUnits.Exists(hw => hw.Groups.Exists(group => group.GetParam<bool>("AdcEnableDmaTransfer")));

                if (isExist)
                {
                    string tempName = string.Format("Adc{0}_GaaDmaUnitConfig", IBConfig.ToInstanceValue(AppendType.Configuration));
                    val = string.Format("&{0}[0]", tempName);
                }
                else
                {
                    //No code
                }

                SetParam("pDmaUnitConfig", new ParamStruct(val, "define"));
            }
            else
            {
                //No code
            }
        }

        /// <summary>
        /// Set the value of the pDmaHWUnitMapping parameter.
        /// </summary>
        protected virtual void SetpDmaHWUnitMapping()
        {
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
            {
                string val = "NULL_PTR";
                // Same predicate as SetpDmaUnitConfig; only the table name differs.
                bool isExist = ConfigSet.HwUnits.Exists(hw => hw.Groups.Exists(group => group.GetParam<bool>("AdcEnableDmaTransfer")));

                if (isExist)
                {
                    string tempName = string.Format("Adc{0}_GaaHwUnit", IBConfig.ToInstanceValue(AppendType.Configuration));
                    val = string.Format("&{0}[0]", tempName);
                }
                else
                {
                    //No code
                }

                SetParam("pDmaHWUnitMapping", new ParamStruct(val, "define"));
            }
            else
            {
                //No code
            }
        }

        /// <summary>
        /// Set the value of the pDmaSGUnitMapping parameter.
        /// </summary>
        protected virtual void SetpDmaSGUnitMapping()
        {
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
            {
                string val = "NULL_PTR";
                // Same predicate again, pointing at the scan-group unit table.
                bool isExist = ConfigSet.HwUnits.Exists(hw => hw.Groups.Exists(group => group.GetParam<bool>("AdcEnableDmaTransfer")));

                if (isExist)
                {
                    string tempName = string.Format("Adc{0}_GaaSGUnit", IBConfig.ToInstanceValue(AppendType.Configuration));
                    val = string.Format("&{0}[0]", tempName);
                }
                else
                {
                    //No code
                }

                SetParam("pDmaSGUnitMapping", new ParamStruct(val, "define"));
            }
            else
            {
                //No code
            }
        }

        /// <summary>
        /// Set the value of the pChannelToGroup parameter.
        /// </summary>
        protected virtual void SetpChannelToGroup()
        {
            // Unconditional, like the index and RAM-data setters below: the address is always
            // written, with no switch or group check.
            string tempName = string.Format("Adc{0}_GaaChannelToGroup", IBConfig.ToInstanceValue(AppendType.Configuration));
            SetParam("pChannelToGroup", new ParamStruct(string.Format("&{0}[0]", tempName), "define"));
        }
 
        /// <summary>
        /// Set the value of the pHwUnitIndex parameter.
        /// </summary>
        protected virtual void SetpHwUnitIndex()
        {
            string tempName = string.Format("Adc{0}_GaaHwUnitIndex", IBConfig.ToInstanceValue(AppendType.Configuration));
            SetParam("pHwUnitIndex", new ParamStruct(string.Format("&{0}[0]", tempName), "define"));
        }
 
        /// <summary>
        /// Set the value of the pSgUnitIndex parameter.
        /// </summary>
        protected virtual void SetpSgUnitIndex()
        {
            string tempName = string.Format("Adc{0}_GaaSgUnitIndex", IBConfig.ToInstanceValue(AppendType.Configuration));
            SetParam("pSgUnitIndex", new ParamStruct(string.Format("&{0}[0]", tempName), "define"));
        }

        /// <summary>
        /// Set the value of the pGroupRamData parameter.
        /// </summary>
        protected virtual void SetpGroupRamData()
        {
            string tempName = string.Format("Adc{0}_GaaGroupRamData", IBConfig.ToInstanceValue(AppendType.Configuration));
            SetParam("pGroupRamData", new ParamStruct(string.Format("&{0}[0]", tempName), "define"));
        }

        /// <summary>
        /// Set the value of the pSgUnitRamData parameter.
        /// </summary>
        protected virtual void SetpSgUnitRamData()
        {
            string tempName = string.Format("Adc{0}_GaaSgUnitRamData", IBConfig.ToInstanceValue(AppendType.Configuration));
            SetParam("pSgUnitRamData", new ParamStruct(string.Format("&{0}[0]", tempName), "define"));
        }
        /// <summary>
        /// Set the value of the pChannelToDisableEnable parameter.
        /// </summary>
        protected virtual void SetpChannelToDisableEnable()
        {
            // Without AdcEnableDisableChSupport the entry is left out rather than set to NULL_PTR.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableDisableChSupport"))
            {
                string tempName = string.Format("Adc{0}_GaaChannelToDisableEnable", IBConfig.ToInstanceValue(AppendType.Configuration));
                SetParam("pChannelToDisableEnable", new ParamStruct(string.Format("&{0}[0]", tempName), "define"));
            }
            else
            {
                //No code
            }
        }

        /// <summary>
        /// Set the value of the ucMaxSwTriggGroups parameter.
        /// </summary>
        protected virtual void SetucMaxSwTriggGroups()
        {
            int val = 0;

            foreach (AdcHwUnit hwUnit in ConfigSet.HwUnits)
            {
                // Counts ADC_TRIGG_SRC_SW groups over all units, and is written whatever the
                // general switches are. X2 pads to at least two hex digits: 3 groups give 0x03U,
                // 300 give 0x12CU.
                val += hwUnit.Groups.FindAll(gr => gr.GetParam<string>("AdcGroupTriggSrc").Equals("ADC_TRIGG_SRC_SW")).Count;
            }

            SetParam("ucMaxSwTriggGroups", new ParamStruct(string.Format("0x{0:X2}U", val), "define"));
        }

        /// <summary>
        /// Set the value of the ucNoOfGroups parameter.
        /// </summary>
        protected virtual void SetucNoOfGroups()
        {
            int val = 0;

            foreach (AdcHwUnit hwUnit in ConfigSet.HwUnits)
            {
                // The total of all groups across units; units with 2 and 5 groups give 0x07U.
                val += hwUnit.Groups.Count;
            }

            SetParam("ucNoOfGroups", new ParamStruct(string.Format("0x{0:X2}U", val), "define"));
        }

        /// <summary>
        /// Set the value of the ucMaxDmaChannels.
        /// </summary>
        protected virtual void SetucMaxDmaChannels()
        {
            string valName = "ucMaxDmaChannels";

            if (AdcUtil.GetGeneralParam<bool>("AdcEnableDma"))
            {
                // 0x00U is written first so the entry exists when no scan group uses DMA; a
                // nonzero count then replaces it.
                SetParam(valName, new ParamStruct(string.Format("0x{0:X2}U", 0), "define"));

                long val = 0;

                foreach (AdcHwUnit hwUnit in ConfigSet.HwUnits)
                {
                    // Counts hardware scan groups, not Groups, whose isDMAUsed flag is set.
                    val += hwUnit.HwScanGroups.FindAll(scangroup => scangroup.GetParam<bool>("isDMAUsed")).Count;
                }

                if (val != 0)
                {
                    SetParam(valName, new ParamStruct(string.Format("0x{0:X2}U", val), "define"));
                }
                else
                {
                    //No code
                }
            }
            else
            {
                //No code
            }
        }

        /// <summary>
        /// Set the value of the ucNoOfChannels parameter.
        /// </summary>
        protected virtual void SetucNoOfChannels()
        {
            long val = 0;

            // This is the only condition; with AdcEnableDisableChSupport off, no entry is written.
            if (AdcUtil.GetGeneralParam<bool>("AdcEnableDisableChSupport"))
            {
                foreach (AdcHwUnit hwUnit in ConfigSet.HwUnits)
                {
                    foreach (AdcGroup group in hwUnit.Groups)
                    {
                        // Sums each group's NumberOfChannels: groups of 3 and 4 channels give
                        // 0x07U. A sum above 0xFF prints all its digits, such as 0x100U.
                        val += group.GetParam<long>("NumberOfChannels");
                    }
                }

                SetParam("ucNoOfChannels", new ParamStruct(string.Format("0x{0:X2}U", val), "define"));
            }
            else
            {
                //No code
            }
        }

        /// <summary>
        /// Set the value of the pWaittimeConfig parameter.
        /// </summary>
        protected virtual void SetpWaittimeConfig()
        {
            //No use-case currently
        }

        /// <summary>
        /// Set value for ADC Gaa Configuration parameter.
        /// </summary>
        protected virtual void FillAdcGaaConfigurationParam()
        {

        }

        /// <summary>
        /// Determine whether TrigOutConfigValue is used or not
        /// </summary>
        /// <returns>used or not</returns>
        private bool isTriggOutConfigUsed()
        {
            AdcConfigSet cs = ConfigSet;
            bool isUsed = false;

            foreach (AdcHwUnit hwUnit in cs.HwUnits)
            {
                // The scan doesn't stop at the first hit, but the result is true when any unit has
                // a group with IsEnabledHwTrigOutput. It is false for an empty HwUnits list.
                if (hwUnit.Groups.Exists(x => x.IsEnabledHwTrigOutput))
                {
                    isUsed = true;
                }
                else
                {
                    //No code
                }
            }

            return isUsed;
        }
    }
}
