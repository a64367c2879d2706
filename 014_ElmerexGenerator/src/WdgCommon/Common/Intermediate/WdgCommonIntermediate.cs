/*
 * Turns the watchdog module's configuration into named intermediate items. Each attributed Compute
 * method is bound to one database path and returns a single BaseIntermediateItem, a parent item
 * with children, or null when its condition is not met. Parameters are read through Utils, mostly
 * from the WdgGeneral container and also from WdgSettingsConfig and WdgPublishedInformation, while
 * instance data comes from BasicConfiguration and device data from Repo. Values are emitted as
 * C-style literal text with U or UL suffixes, uint casts and hex masks. Register pointer items all
 * go through ComputeRegisterAddressValue, which resolves a macro name to an address and wraps it
 * in a typed pointer template. Utils is set by the constructor and must be present before any
 * Compute method runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.WdgCommon.Common.Utils;
using Elmerex.Generator.WdgCommon.Properties;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;



namespace Elmerex.Generator.WdgCommon.Common.Intermediate
{
    /// <summary>
    /// Generates Access Path values required to configure Wdg with values of database.
    /// </summary>
    public class WdgCommonIntermediate : BaseIntermediate
    {
        #region Fields
	       /// <summary>
        /// An object which provides some help functions for Intermediate classes.
        /// </summary>
        protected IWdgCommonUtils Utils;
        #endregion

        #region Methods

        /// <summary>
        /// Builds a new map on every call, with a configuration parameter name as each key and a
        /// macro-style output name as each value. ComputeOnOffParams passes the whole map to
        /// Repo.ComputeOnOffParams. Because the method is virtual, a derived generator can add or
        /// remove pairs. Keys must stay unique: the collection initializer calls Add, and Add
        /// throws ArgumentException when it meets a duplicate key.
        /// </summary>
        protected virtual Dictionary<string, string> GetOnOffParameters()
        {
            Dictionary<string, string> onOffParameters = new Dictionary<string, string>()
            {
                {"WdgDevErrorDetect","WDG_DEV_ERROR_DETECT"},
                {"WdgDisableAllowed","WDG_DISABLE_ALLOWED"},
                {"WdgVersionInfoApi","WDG_VERSION_INFO_API"},
                {"WdgVersionCheckExternalModules","WDG_VER_CHECK_EXT"},
                {"WdgCriticalSectionProtection","WDG_CRITICAL_SECTION_PROTECTION"},
                {"WdgArbitraryTimingInterruptMode","WDG_ARBITRARY_TIMING_INTERRUPT_MODE"},
                {"WdgEnableClkImmediateValue","WDG_ENABLE_CLOCK_IMMEDIATE_VALUE"},
                {"WdgEnableDelayTimerStart","WDG_ENABLE_DELAY_TIMER_START"},
                {"WdgErrorOutputMask","WDG_ERROR_OUTPUT_MASK"},
                {"WdgVACSupport","WDG_VAC_SUPPORT"}, //K15235
                {"WdgECMInterruptConsistencyCheck","WDG_ECM_INT_CONSISTENCY_CHECK"},
                {"WdgInterruptConsistencyCheck","WDG_INT_CONSISTENCY_CHECK"}
            };
            return onOffParameters;
        }

        /// <summary>
        /// Maps each DEM event name to itself, so key and value are the same string.
        /// ComputeDemEventParams passes the map to Repo.ComputeDemEventParams. Its six keys are the
        /// same as the keys in GetDemParametersConfigured, so an event added to one map is normally
        /// added to the other as well.
        /// </summary>
        protected virtual Dictionary<string, string> GetDemParameters()
        {
            Dictionary<string, string> demParameters = new Dictionary<string, string>()
            {
                {"WDG_E_DISABLE_REJECTED", "WDG_E_DISABLE_REJECTED"},
                {"WDG_E_MODE_FAILED", "WDG_E_MODE_FAILED"},
                {"WDG_E_TRIGGER_TIMEOUT","WDG_E_TRIGGER_TIMEOUT"},
                {"WDG_E_ECM_INT_INCONSISTENT","WDG_E_ECM_INT_INCONSISTENT"},
                {"WDG_E_ILLEGAL_UPDATE_REGISTER","WDG_E_ILLEGAL_UPDATE_REGISTER"},
                {"WDG_E_INT_INCONSISTENT", "WDG_E_INT_INCONSISTENT"}
            };
            return demParameters;
        }

        /// <summary>
        /// Uses the same six event names as GetDemParameters as keys, each mapped to the name with
        /// a _CONFIGURED suffix. ComputeWdg59Configured looks up each key as a reference and emits
        /// a STD_ON or STD_OFF child under the suffixed name. For example, the key
        /// WDG_E_MODE_FAILED yields a child named WDG_E_MODE_FAILED_CONFIGURED.
        /// </summary>
        protected virtual Dictionary<string, string> GetDemParametersConfigured()
        {
            Dictionary<string, string> demConfigured = new Dictionary<string, string>()
            {
                {"WDG_E_DISABLE_REJECTED", "WDG_E_DISABLE_REJECTED_CONFIGURED"},
                {"WDG_E_MODE_FAILED", "WDG_E_MODE_FAILED_CONFIGURED"},
                {"WDG_E_TRIGGER_TIMEOUT", "WDG_E_TRIGGER_TIMEOUT_CONFIGURED"},
                {"WDG_E_ECM_INT_INCONSISTENT", "WDG_E_ECM_INT_INCONSISTENT_CONFIGURED"},
                {"WDG_E_ILLEGAL_UPDATE_REGISTER", "WDG_E_ILLEGAL_UPDATE_REGISTER_CONFIGURED"},
                {"WDG_E_INT_INCONSISTENT", "WDG_E_INT_INCONSISTENT_CONFIGURED"}
            };
            return demConfigured;
        }
        /// <summary>
        /// Constructor for class <see cref="WdgCommonIntermediate"/>.
        /// </summary>
        protected WdgCommonIntermediate() : this(ObjectFactory.GetInstance<IWdgCommonUtils>(), ObjectFactory.GetInstance<IBasicConfiguration>()) 
		     { }

        /// <summary>
        /// Constructor for class <see cref="WdgCommonIntermediate"/>.
        /// </summary>
        /// <param name="utils">An object which provides some help functions for Intermediate classes.</param>
		  /// <param name="basicConfiguration">A structure to save information about device.</param>
        protected WdgCommonIntermediate(IWdgCommonUtils utils, IBasicConfiguration basicConfiguration)
        {
            // Utils is the only state set here. Every method that reads a parameter, a unit name,
            // a register number or a clock exponent goes through it. The parameterless constructor
            // resolves it from ObjectFactory, so a generator created that way depends on a
            // registered IWdgCommonUtils.
            Utils = utils;
        }
	     #endregion
        
        #region Methods
        
        #region Basic                   
        /// <summary>
        /// Generate access path "/VERSION_INFORMATION" value.
        /// </summary>
        ///
        [IntermediateItem(404)]
        protected virtual BaseIntermediateItem ComputeVersionInformation()
        {
            // The version information item comes straight from the repository, with no local
            // formatting.
            BaseIntermediateItem intermediateItem = Repo.GetVersionInformation();
            return intermediateItem;
        }
		     /// <summary>
        /// Generate access path "/WDG_HEADER_FILE_NAME" value.
        /// </summary>
        ///

        [IntermediateItem(439, DBPath = "/WDG_HEADER_FILE_NAME")]
        protected virtual BaseIntermediateItem ComputeWdgHeaderFileName()
        {
            BaseIntermediateItem intermediateItem = null;

            // The header file name is the CommonResources.WDG_CFG_HEADER_FILE format string filled
            // with the instance text. AppendType.NoSpace is passed so that the instance text is
            // inserted into the file name without a separating space.
            intermediateItem = new BaseIntermediateItem("WDG_HEADER_FILE_NAME", string.Format(CommonResources.WDG_CFG_HEADER_FILE, BasicConfiguration.ToInstanceValue(AppendType.NoSpace)));

            return intermediateItem;
        }

		     /// <summary>
        /// Generate access path "/WDG_INSTANCE_ID_VALUE" value.
        /// </summary>
        ///

        [IntermediateItem(480, DBPath = "/WDG_INSTANCE_ID_VALUE")]
        protected virtual BaseIntermediateItem ComputeWdg59InstanceIdValue()
        {
            BaseIntermediateItem intermediateItem = null;

            // The numeric instance index gets a U suffix so it reads as an unsigned literal. An
            // index of 2 gives "2U".
            string wdgInstanceIdValue = base.BasicConfiguration.InstanceIndex.ToString() + "U";

            intermediateItem = new BaseIntermediateItem("WDG_INSTANCE_ID_VALUE", wdgInstanceIdValue);

            return intermediateItem;
        }

		     /// <summary>
        /// Generate access path "OnOffParams" value.
        /// </summary>
        ///

        [IntermediateItem(519, DBPath = "/OnOffParams")]
        protected virtual BaseIntermediateItem ComputeOnOffParams()
        {
            BaseIntermediateItem intermediateItem = null;

            // All on/off switches are produced together by the repository from the pairs in
            // GetOnOffParameters. An override of that method therefore changes this item without
            // any change here.
            intermediateItem = Repo.ComputeOnOffParams(GetOnOffParameters());

            return intermediateItem;
        }

		     /// <summary>
        /// Generate access path "/WDG_ISR_CATEGORY_2" value.
        /// </summary>
        ///

        [IntermediateItem(559, DBPath = "/WDG_ISR_CATEGORY_2")]
        protected virtual BaseIntermediateItem ComputeWdg59IsrCategory2()
        {
            BaseIntermediateItem intermediateItem = null;

            // Reads WdgIsrCategory from the WdgGeneral container as text.
            string isrCategory = Utils.GetParameterValue<string>("WdgGeneral", "WdgIsrCategory");

            // The comparison ignores case, so "CAT2" and "cat2" both give STD_ON. Any other text
            // gives STD_OFF.
            isrCategory = isrCategory.Equals("CAT2", StringComparison.OrdinalIgnoreCase) ? "STD_ON" : "STD_OFF";

            intermediateItem = new BaseIntermediateItem("WDG_ISR_CATEGORY_2", isrCategory);
            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_FEINT_DISABLE_ALLOWED" value.
        /// </summary>
        ///

        [IntermediateItem(606, DBPath = "/WDG_FEINT_DISABLE_ALLOWED")]
        protected virtual BaseIntermediateItem ComputeWdgFEINTDisableAllowed()
        {
            // Reads the WdgFEINTDisableAllowed flag from WdgGeneral.
            bool feintDisabled = (bool)this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgFEINTDisableAllowed");
            string disableAllow = string.Empty;

            // A true flag becomes STD_ON and a false flag becomes STD_OFF. This is the same on/off
            // text convention the other switch items use.
            if (feintDisabled)
            {
                disableAllow = "STD_ON";
            }
            else
            {
                disableAllow = "STD_OFF";
            }
            return new BaseIntermediateItem("WDG_FEINT_DISABLE_ALLOWED", disableAllow);
        }

        [IntermediateItem(650, DBPath = "/WDG_WDTB_UNIT_NUMBER")]
        protected virtual BaseIntermediateItem ComputeWdg59WDTBUnitNumber()
        {
            // The unit number text is supplied entirely by Utils and is emitted unchanged.
            string wdtbUnitNumber = this.Utils.GetWDTBUnitNumber();
            return new BaseIntermediateItem("WDG_WDTB_UNIT_NUMBER", wdtbUnitNumber);
        }

        [IntermediateItem(685, DBPath = "/WDG_MAXIMUM_TIMEOUT")]
        protected virtual BaseIntermediateItem ComputeWdg59MaximumTimeout()
        {
            //Get max timeout
            BaseIntermediateItem intermediateItem = null;
            // The configured maximum timeout is read as a double so that fractional values survive
            // until scaling.
            double wdgMaxTimeoutValue = this.Utils.GetParameterValue<double>("WdgGeneral", "WdgMaxTimeout");
            // Multiplies the value by 1000 and adds 0.5. Because the long cast that follows
            // truncates toward zero, this rounds non-negative values to the nearest whole number,
            // with halves rounded up. For example, 0.0104 becomes 10.4, then 10.9, then 10, and
            // the item is "10U".
            wdgMaxTimeoutValue = wdgMaxTimeoutValue * 1000 + 0.5;
            long maximumTimeoutValue = (long)wdgMaxTimeoutValue;
            intermediateItem = new BaseIntermediateItem("WDG_MAXIMUM_TIMEOUT", maximumTimeoutValue + "U");
            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_INITIAL_TIMEOUT" value.
        /// </summary>
        ///

        [IntermediateItem(731, DBPath = "/WDG_INITIAL_TIMEOUT")]
        protected virtual BaseIntermediateItem ComputeWdg59InitialTimeout()
        {
            //Get Initial timeout
            BaseIntermediateItem intermediateItem = null;
            // Uses the same scaling and rounding as the maximum timeout. For example, 0.0256
            // becomes 25.6, then 26.1, and is emitted as "26U".
            double wdgInitialTimeoutValue = this.Utils.GetParameterValue<double>("WdgGeneral", "WdgInitialTimeout");
            wdgInitialTimeoutValue = wdgInitialTimeoutValue * 1000 + 0.5;
            long initialTimeout = (long)wdgInitialTimeoutValue;
            intermediateItem = new BaseIntermediateItem("WDG_INITIAL_TIMEOUT", initialTimeout + "U");
            return intermediateItem;
        }

		     /// <summary>
        /// Generate access path "/WDG_RUN_AREA" value.
        /// </summary>
        ///

        [IntermediateItem(778, DBPath = "/WDG_RUN_AREA")]
        protected virtual BaseIntermediateItem ComputeWdg59RunArea()
        {
            BaseIntermediateItem intermediateItem = null;

            // Reads the run area as text from WdgGeneral.
            string wdgRunArea = Utils.GetParameterValue<string>("WdgGeneral", "WdgRunArea");

            // Only the exact, case-sensitive text "RAM" selects WDG_RAM. Every other value,
            // including null, falls to WDG_ROM.
            wdgRunArea = ("RAM" == wdgRunArea) ? ("WDG_RAM") : ("WDG_ROM");

            intermediateItem = new BaseIntermediateItem("WDG_RUN_AREA", wdgRunArea);
            return intermediateItem;
        }

		    /// <summary>
        /// Generate access path "/WDG_INDEX" value.
        /// </summary>
        ///

        [IntermediateItem(815, DBPath = "/WDG_INDEX")]
        protected virtual BaseIntermediateItem ComputeWdg59Index()
        {
            BaseIntermediateItem intermediateItem = null;

            // The index is read as a long and emitted with a U suffix. An index of 3 gives "3U".
            long wdgIndex = Utils.GetParameterValue<long>("WdgGeneral", "WdgIndex");

            intermediateItem = new BaseIntermediateItem("WDG_INDEX", (wdgIndex + "U"));
            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ERR_MODE_SET" value.
        /// </summary>
        ///

        [IntermediateItem(861, DBPath = "/WDG_ERR_MODE_SET")]
        protected virtual BaseIntermediateItem ComputeWdg59ErrorModeSet()
        {
            BaseIntermediateItem intermediateItem = null;

            // Reads the error mode setting. The same text also decides many of the ECM items
            // further down.
            string wdgErrorModeSetting = Utils.GetParameterValue<string>("WdgGeneral", "WdgErrorModeSetting");

            // Only an exact match on WDG_RESET_MODE keeps reset mode. Any other value, including
            // null or a misspelt value, is emitted as WDG_FE_LEVEL_INTERRUPT_MODE.
            wdgErrorModeSetting = ("WDG_RESET_MODE" == wdgErrorModeSetting) ? ("WDG_RESET_MODE") : ("WDG_FE_LEVEL_INTERRUPT_MODE");

            intermediateItem = new BaseIntermediateItem("WDG_ERR_MODE_SET", wdgErrorModeSetting);
            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_INTERRUPT_OUTPUT_TIMING_SETTING" value.
        /// </summary>
        ///

        [IntermediateItem(909, DBPath = "/WDG_INTERRUPT_OUTPUT_TIMING_SETTING")]
        protected virtual BaseIntermediateItem ComputeWdg59InterruptOutputTimingSetting()
        {
            BaseIntermediateItem intermediateItem = null;
            // Both the mode flag and the timing value are read before the check, so both
            // parameters must be readable even when the item ends up null.
            bool wdgArbitraryTimingInterruptMode = Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");
            long wdgInterruptOutputTimingSetting = Utils.GetParameterValue<long>("WdgGeneral", "WdgInterruptOutputTimingSetting");
            // An item is produced only when arbitrary timing interrupt mode is on and the setting
            // is non-zero. With the mode on and a setting of 0 the result is null. With the mode
            // on and 5, it is "5U".
            if (true == wdgArbitraryTimingInterruptMode && 0 != wdgInterruptOutputTimingSetting)
            {
                string wdgInterruptOutputTimingString = wdgInterruptOutputTimingSetting.ToString() + "U";
                intermediateItem = new BaseIntermediateItem("WDG_INTERRUPT_OUTPUT_TIMING_SETTING", wdgInterruptOutputTimingString);
            }
            else
            {
                //do nothing
            }
            return intermediateItem;
        }

		    /// <summary>
        /// Generate access path "/WDG_WINDOW_OPEN_PERIOD_SETTING" value.
        /// </summary>
        ///

        [IntermediateItem(966, DBPath = "/WDG_WINDOW_OPEN_PERIOD_SETTING")]
        protected virtual BaseIntermediateItem ComputeWdg59WindowOpenPeriodSetting()
        {
            BaseIntermediateItem intermediateItem = null;
            bool wdgArbitraryTimingInterruptMode = Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");
            long wdgWinOpenPeriodSetting = Utils.GetParameterValue<long>("WdgGeneral", "WdgWindowOpenPeriodSetting");
            // Uses the same gate as the interrupt output timing item. The window open period is
            // emitted only when arbitrary timing mode is true and the value is non-zero, for
            // example "12U" for 12. Otherwise the method returns null.
            if (true == wdgArbitraryTimingInterruptMode && 0 != wdgWinOpenPeriodSetting)
            {
                string wdgWinOpenPeriodString = wdgWinOpenPeriodSetting.ToString() + "U";
                intermediateItem = new BaseIntermediateItem("WDG_WINDOW_OPEN_PERIOD_SETTING", wdgWinOpenPeriodString);
            }
            else
            {
                //do nothing
            }
            return intermediateItem;
        }



        /// <summary>
        /// Generate access path "/WDG_CLOCK_REFERENCE_IMMEDIATE_VALUE" value.
        /// </summary>
        ///

        [IntermediateItem(1031, DBPath = "/WDG_CLOCK_REFERENCE_IMMEDIATE_VALUE")]
        protected virtual BaseIntermediateItem ComputeWdg59ClockReferenceImmediateValue()
        {
            BaseIntermediateItem intermediateItem = null;
            // A null or empty clock selection returns null and produces no item.
            string wdgClkVal = Utils.GetParameterValue<string>("WdgGeneral", "WdgClockRefImmediateValue");
            if (!string.IsNullOrEmpty(wdgClkVal))
            {
                // Compares the text exactly and case-sensitively against five selector strings and
                // maps each to a frequency count. WDTBTCKI_312_5KHZ, for example, gives 312500 and
                // the item "312500U". Non-empty text that matches none of the five falls back to
                // Constant.INT_ZERO, which is then emitted with the U suffix.
                long wdgClkValue = ("WDTBTCKI_10MHZ" == wdgClkVal) ? (10000000) :
                ("WDTBTCKI_312_5KHZ" == wdgClkVal) ? (312500) :
                ("WDTBTCKI_240KHZ" == wdgClkVal) ? (240000) :
                ("WDTBTCKI_1_875KHZ" == wdgClkVal) ? (1875) :
                ("WDTBCKI_250KHZ" == wdgClkVal) ? (250000) : Constant.INT_ZERO;

                intermediateItem = new BaseIntermediateItem("WDG_CLOCK_REFERENCE_IMMEDIATE_VALUE", (wdgClkValue + "U"));
            }
            else
            {
                //do nothing
            }
            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_TRIGGER_MODE" value.
        /// </summary>
        /// 

        [IntermediateItem(1094, DBPath = "/WDG_TRIGGER_MODE")]
        protected virtual BaseIntermediateItem ComputeWdg59TriggerMode()
        {
            BaseIntermediateItem intermediateItem;

            // The trigger mode is read from the WdgPublishedInformation container, not from
            // WdgGeneral.
            string wdgTriggerMode = Utils.GetParameterValue<string>("WdgPublishedInformation", "WdgTriggerMode");

            // WDG_BOTH and WDG_TOGGLE pass through unchanged. Any other value, including null,
            // becomes WDG_WINDOW.
            string triggerMode = ("WDG_BOTH" == wdgTriggerMode) ? ("WDG_BOTH") : ("WDG_TOGGLE" == wdgTriggerMode) ? ("WDG_TOGGLE") : ("WDG_WINDOW");

            intermediateItem = new BaseIntermediateItem("WDG_TRIGGER_MODE", triggerMode);
            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WdgSettingsConfig" value.
        /// </summary>
        /// 
        [IntermediateItem(1144, DBPath = "/WdgSettingsConfig")]
        protected virtual BaseIntermediateItem ComputeWdgSettingsConfig()
        {
            // The parent item has an empty value and carries a single child.
            BaseIntermediateItem intermediateItem = new BaseIntermediateItem("WdgSettingsConfig", string.Empty);
            string beginExpr = string.Empty;
            // The empty-string pieces add nothing. For an instance text T, the child is named
            // "WdgT_Config".
            beginExpr = string.Concat("Wdg", BasicConfiguration.ToInstanceValue(AppendType.NoSpace), "", "_Config");
            // The child's value is the text "(&WdgT_GstConfiguration)", built from the same
            // instance text T as the child name, so both always refer to the same instance.
            string endExpr = "(&Wdg" + BasicConfiguration.ToInstanceValue(AppendType.NoSpace) + "" + "" + "_GstConfiguration)";
            intermediateItem.AddChild(new BaseIntermediateItem(beginExpr, endExpr));

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_WDTBWDTE" value.
        /// </summary>
        /// 

        [IntermediateItem(1191, DBPath = "/WDG_WDTBWDTE")]
        protected virtual BaseIntermediateItem ComputeWdg59WdtbWdte()
        {
            BaseIntermediateItem intermediateItem = null;

            // The register macro name comes from inserting the unit name into the WDTB…WDTE
            // pattern. The address is then resolved and typed as uint8 by
            // ComputeRegisterAddressValue.
            String macroName = String.Format("ELMEREX_WDTB{0}WDTE", this.Utils.GetUnitName());
            String registerType = "uint8";
            String value = ComputeRegisterAddressValue(macroName, registerType);

            intermediateItem = new BaseIntermediateItem("WDG_WDTBWDTE", value);

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_WDTBMD" value.
        /// </summary>
        /// 

        [IntermediateItem(1235, DBPath = "/WDG_WDTBMD")]
        protected virtual BaseIntermediateItem ComputeWdg59WdtbMd()
        {
            BaseIntermediateItem intermediateItem = null;

            // Builds the WDTB…MD register the same way as WDTE, with the unit name in the macro
            // pattern and a uint8 pointer type.
            String macroName = String.Format("ELMEREX_WDTB{0}MD", this.Utils.GetUnitName());
            String registerType = "uint8";
            String value = ComputeRegisterAddressValue(macroName, registerType);

            intermediateItem = new BaseIntermediateItem("WDG_WDTBMD", value);

            return intermediateItem;
        }


        /// <summary>
        /// Generate access path "/WDG_WDTBWOST" value.
        /// </summary>
        /// 

        [IntermediateItem(1280, DBPath = "/WDG_WDTBWOST")]
        protected virtual BaseIntermediateItem ComputeWdg59WdtbWost()
        {
            BaseIntermediateItem intermediateItem = null;

            // The WOST register item exists only in arbitrary timing interrupt mode. When that
            // flag is false the method returns null.
            bool wdgArbitraryTimingMode = this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");

            if (true == wdgArbitraryTimingMode)
            {
                // Unlike WDTE and MD, this register is typed as uint16 in the pointer template.
                String macroName = String.Format("ELMEREX_WDTB{0}WOST", this.Utils.GetUnitName());
                String registerType = "uint16";
                String value = ComputeRegisterAddressValue(macroName, registerType);

                intermediateItem = new BaseIntermediateItem("WDG_WDTBWOST", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }


        /// <summary>
        /// Generate access path "/WDG_WDTBWIS" value.
        /// </summary>
        /// 

        [IntermediateItem(1333, DBPath = "/WDG_WDTBWIS")]
        protected virtual BaseIntermediateItem ComputeWdg59WdtbWis()
        {
            BaseIntermediateItem intermediateItem = null;

            // The WIS register follows the same rule as WOST: it is produced only when arbitrary
            // timing mode is on, and it uses a uint16 pointer.
            bool wdgArbitraryTimingMode = this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");

            if (true == wdgArbitraryTimingMode)
            {
                String macroName = String.Format("ELMEREX_WDTB{0}WIS", this.Utils.GetUnitName());
                String registerType = "uint16";
                String value = ComputeRegisterAddressValue(macroName, registerType);

                intermediateItem = new BaseIntermediateItem("WDG_WDTBWIS", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_IMR" value.
        /// </summary>
        /// 

        [IntermediateItem(1381, DBPath = "/WDG_IMR")]
        protected virtual BaseIntermediateItem ComputeWdg59Imr()
        {
            BaseIntermediateItem intermediateItem = null;

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_FEINTF" value.
        /// </summary>
        /// 

        [IntermediateItem(1420, DBPath = "/WDG_FEINTF")]
        protected virtual BaseIntermediateItem ComputeWdg59feintf()
        {
            BaseIntermediateItem intermediateItem = null;

            // The FEINTF register pointer is produced only when Utils reports that the unit is not
            // unit A. For unit A the result is null.
            if (!this.Utils.IsUnitA())
            {
                String macroName = String.Format("ELMEREX_FEINTF{0}", this.Utils.GetUnitName());
                String registerType = "uint32";
                String value = ComputeRegisterAddressValue(macroName, registerType);

                intermediateItem = new BaseIntermediateItem("WDG_FEINTF", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_FEINTMSK" value.
        /// </summary>
        /// 

        [IntermediateItem(1473, DBPath = "/WDG_FEINTMSK")]
        protected virtual BaseIntermediateItem ComputeWdg59feintmsk()
        {
            BaseIntermediateItem intermediateItem = null;

            // The FEINTMSK register follows the same unit-A exclusion as FEINTF and uses a uint32
            // pointer type.
            if (!this.Utils.IsUnitA())
            {
                String macroName = String.Format("ELMEREX_FEINTMSK{0}", this.Utils.GetUnitName());
                String registerType = "uint32";
                String value = ComputeRegisterAddressValue(macroName, registerType);

                intermediateItem = new BaseIntermediateItem("WDG_FEINTMSK", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_FEINTC" value.
        /// </summary>
        /// 

        [IntermediateItem(1525, DBPath = "/WDG_FEINTC")]
        protected virtual BaseIntermediateItem ComputeWdg59feintc()
        {
            BaseIntermediateItem intermediateItem = null;

            // The FEINTC register likewise appears only for units other than unit A, typed as
            // uint32.
            if (!this.Utils.IsUnitA())
            {
                String macroName = String.Format("ELMEREX_FEINTC{0}", this.Utils.GetUnitName());
                String registerType = "uint32";
                String value = ComputeRegisterAddressValue(macroName, registerType);

                intermediateItem = new BaseIntermediateItem("WDG_FEINTC", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_IMR_MASK" value.
        /// </summary>
        /// 

        [IntermediateItem(1578, DBPath = "/WDG_IMR_MASK")]
        protected virtual BaseIntermediateItem ComputeWdg59ImrMask()
        {
            BaseIntermediateItem intermediateItem = null;

            int imrValue = 0;
            // Looks up the text of the unit's IMR macro label in the repository and tries to read
            // it as a bit position.
            string macroName = Repo.GetMacroLabelValue(string.Format("ELMEREX_ICWDTB{0}_IMR", this.Utils.GetUnitName()));
            // If the label text is not a plain integer, TryParse fails and the method returns
            // null.
            bool isIntConvertedToValue = Int32.TryParse(macroName, out imrValue);

            if (true == isIntConvertedToValue)
            {
                // Sets the bit at the parsed position, inverts all 32 bits, and formats the result
                // as eight hex digits. A negative int prints in two's complement form. For
                // example, position 5 gives 1<<5 = 0x20, which inverts to 0xFFFFFFDF, and the item
                // is "(uint32)0xFFFFFFDFUL". C# uses only the low five bits of an int shift count,
                // so 33 acts like 1.
                String imrValueEx = (~(1 << imrValue)).ToString("X8");
                String value = String.Format("({0}){1}{2}", "uint32", "0x" + imrValueEx, "UL");

                intermediateItem = new BaseIntermediateItem("WDG_IMR_MASK", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_FEINT_MASK" value.
        /// </summary>
        /// 

        [IntermediateItem(1641, DBPath = "/WDG_FEINT_MASK")]
        protected virtual BaseIntermediateItem ComputeWdg59feintMask()
        {
            BaseIntermediateItem intermediateItem = null;

            // The FEINT mask is computed only for units other than unit A, and only when the
            // unit's FEINTMSK label parses as an integer.
            if (!this.Utils.IsUnitA())
            {
                string macroName = Repo.GetMacroLabelValue(string.Format("ELMEREX_ECMPE{0}FEINTMSK", this.Utils.GetUnitName()));
                int feintValue = 0;
                bool isIntConvertedToValue = Int32.TryParse(macroName, out feintValue);

                if (true == isIntConvertedToValue)
                {
                    // Uses the same inverted single-bit mask as WDG_IMR_MASK. For example,
                    // position 3 gives ~0x8 = 0xFFFFFFF7 and the item "(uint32)0xFFFFFFF7UL".
                    String feintValueEx = (~(1 << feintValue)).ToString("X8");
                    String value = String.Format("({0}){1}{2}", "uint32", "0x" + feintValueEx, "UL");

                    intermediateItem = new BaseIntermediateItem("WDG_FEINT_MASK", value);
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMKCPROT" value.
        /// </summary>
        /// 

        [IntermediateItem(1705, DBPath = "/WDG_ECMKCPROT")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmKcProt()
        {
            BaseIntermediateItem intermediateItem = null;

            if (!this.Utils.IsUnitA())
            {
                // The macro name here is fixed and does not depend on the unit. String.Format
                // without arguments returns the text as it is. The item is still skipped for unit
                // A.
                String macroName = String.Format("ELMEREX_ECMKCPROT");
                String registerType = "uint32";
                String value = ComputeRegisterAddressValue(macroName, registerType);

                intermediateItem = new BaseIntermediateItem("WDG_ECMKCPROT", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMEMK" value.
        /// </summary>
        /// 

        [IntermediateItem(1760, DBPath = "/WDG_ECMEMK")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmEmk()
        {
            BaseIntermediateItem intermediateItem = null;

            // Both the error mode and the output mask flag are read before the test. The
            // non-short-circuit & also evaluates both comparisons every time.
            string wdgErrorModeSetting = Utils.GetParameterValue<string>("WdgGeneral", "WdgErrorModeSetting");
            bool wdgErrorOutputMask = Utils.GetParameterValue<bool>("WdgGeneral", "WdgErrorOutputMask");

            // The ECMEMK pointer needs FE level interrupt mode, the error output mask enabled, and
            // a unit other than unit A. If any of these fails, the result is null.
            if (("WDG_FE_LEVEL_INTERRUPT_MODE" == wdgErrorModeSetting) & (true == wdgErrorOutputMask))
            {
                if (!this.Utils.IsUnitA())
                {
                    // This macro name takes the register number from Utils, not the unit name.
                    String macroName = String.Format("ELMEREX_ECMEMK{0}", this.Utils.GetRegisterNumber());
                    String registerType = "uint32";
                    String value = ComputeRegisterAddressValue(macroName, registerType);

                    intermediateItem = new BaseIntermediateItem("WDG_ECMEMK", value);
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMIRCFG" value.
        /// </summary>
        /// 

        [IntermediateItem(1824, DBPath = "/WDG_ECMIRCFG")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmIrCfg()
        {
            BaseIntermediateItem intermediateItem = null;

            if (!this.Utils.IsUnitA())
            {
                // The ECMIRCFG register is keyed by register number and produced for every unit
                // except unit A.
                String macroName = String.Format("ELMEREX_ECMIRCFG{0}", this.Utils.GetRegisterNumber());
                String registerType = "uint32";
                String value = ComputeRegisterAddressValue(macroName, registerType);

                intermediateItem = new BaseIntermediateItem("WDG_ECMIRCFG", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// This is the shared path for every register pointer item. The macro name is resolved to
        /// an address text by Repo.GetAddressByMacroDefinition, and Utils.AddPointerTemplate then
        /// wraps that address with the given C type. The caller chooses uint8, uint16 or uint32 to
        /// match the register width.
        /// </summary>
        protected string ComputeRegisterAddressValue(string macroName, string registerType)
        {
            string value = string.Empty;
            String address = Repo.GetAddressByMacroDefinition(macroName);
            value = this.Utils.AddPointerTemplate(address, registerType);

            return value;
        }

        /// <summary>
        /// Generate access path "/WDG_EIC" value.
        /// </summary>
        /// 

        [IntermediateItem(1874, DBPath = "/WDG_EIC")]
        protected virtual BaseIntermediateItem ComputeWdg59Eic()
        {
            BaseIntermediateItem intermediateItem = null;

            String unit = this.Utils.GetUnitName();
            // The EIC register macro is built from the unit name and has no unit-A or mode
            // condition, so the item is always built.
            String macroName = String.Format("ELMEREX_ICWDTB{0}", unit);
            String registerType = "uint16";
            String value = ComputeRegisterAddressValue(macroName, registerType);

            intermediateItem = new BaseIntermediateItem("WDG_EIC", value);

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_WDTBEVAC" value.
        /// </summary>
        /// 

        [IntermediateItem(1917, DBPath = "/WDG_WDTBEVAC")]
        protected virtual BaseIntermediateItem ComputeWdg59WdtbEVac()
        {
            BaseIntermediateItem intermediateItem = null;

            // The WDTB…EVAC register is always produced, as a uint8 pointer built from the unit
            // name.
            string macroName = String.Format("ELMEREX_WDTB{0}EVAC", this.Utils.GetUnitName());
            String registerType = "uint8";
            String value = ComputeRegisterAddressValue(macroName, registerType);

            intermediateItem = new BaseIntermediateItem("WDG_WDTBEVAC", value);

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_WDTBREF" value.
        /// </summary>
        /// 

        [IntermediateItem(1960, DBPath = "/WDG_WDTBREF")]
        protected virtual BaseIntermediateItem ComputeWdg59WdtbRef()
        {
            BaseIntermediateItem intermediateItem = null;

            // The WDTB…REF register is always produced, as a uint8 pointer built from the unit
            // name.
            String macroName = String.Format("ELMEREX_WDTB{0}REF", this.Utils.GetUnitName());
            String registerType = "uint8";

            String value = ComputeRegisterAddressValue(macroName, registerType);

            intermediateItem = new BaseIntermediateItem("WDG_WDTBREF", value);

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMISCFG" value.
        /// </summary>
        /// 

        [IntermediateItem(2006, DBPath = "/WDG_ECMISCFG")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmIsCfg()
        {
            BaseIntermediateItem intermediateItem = null;

            if (!this.Utils.IsUnitA())
            {
                // The ECMISCFG register is keyed by register number and skipped for unit A.
                String macroName = String.Format("ELMEREX_ECMISCFG{0}", this.Utils.GetRegisterNumber());
                String registerType = "uint32";

                String value = ComputeRegisterAddressValue(macroName, registerType);

                intermediateItem = new BaseIntermediateItem("WDG_ECMISCFG", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMDTMCFG" value.
        /// </summary>
        /// 

        [IntermediateItem(2059, DBPath = "/WDG_ECMDTMCFG")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmDtmCfg()
        {
            BaseIntermediateItem intermediateItem = null;

            if (!this.Utils.IsUnitA())
            {
                // Unlike the other ECM registers, this macro name carries an _ADDRESS suffix after
                // the register number.
                String macroName = String.Format("ELMEREX_ECMDTMCFG{0}_ADDRESS", this.Utils.GetRegisterNumber());
                String registerType = "uint32";
                String value = ComputeRegisterAddressValue(macroName, registerType);

                intermediateItem = new BaseIntermediateItem("WDG_ECMDTMCFG", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMINCFG" value.
        /// </summary>
        /// 

        [IntermediateItem(2113, DBPath = "/WDG_ECMINCFG")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmInCfg()
        {
            BaseIntermediateItem intermediateItem = null;

            if (!this.Utils.IsUnitA())
            {
                // Left-pads the register number with zeros to two characters, so "3" becomes "03".
                // Numbers that are already two or more characters are unchanged.
                String regNumber = this.Utils.GetRegisterNumber().PadLeft(2, '0');
                // The macro name joins the unit name and the padded register number. For unit name
                // U and register "3", the name is the ECMINCFG prefix followed by "U03".
                String macroName = String.Format("ELMEREX_ECMINCFG{0}", (this.Utils.GetUnitName() + regNumber));

                String registerType = "uint32";

                String value = ComputeRegisterAddressValue(macroName, registerType);

                intermediateItem = new BaseIntermediateItem("WDG_ECMINCFG", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMMESSTR" value.
        /// </summary>
        /// 

        [IntermediateItem(2172, DBPath = "/WDG_ECMMESSTR")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmMesStr()
        {
            BaseIntermediateItem intermediateItem = null;
            string wdgErrorModeSetting = Utils.GetParameterValue<string>("WdgGeneral", "WdgErrorModeSetting");
            bool wdgEcmIntConsistency = Utils.GetParameterValue<bool>("WdgGeneral", "WdgECMInterruptConsistencyCheck");

            // The ECMMESSTR pointer needs FE level interrupt mode, the ECM interrupt consistency
            // check enabled, and a unit other than unit A.
            if (("WDG_FE_LEVEL_INTERRUPT_MODE" == wdgErrorModeSetting) & (true == wdgEcmIntConsistency))
            {
                if (!this.Utils.IsUnitA())
                {
                    String macroName = String.Format("ELMEREX_ECMMESSTR{0}", this.Utils.GetRegisterNumber());
                    String registerType = "uint32";
                    String value = ComputeRegisterAddressValue(macroName, registerType);

                    intermediateItem = new BaseIntermediateItem("WDG_ECMMESSTR", value);
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        // DEM_EVENT_PARAMETER
        #region DEM_EVENT_PARAMETER
        [IntermediateItem(2229, DBPath = "/DemEventParams")]
        protected virtual BaseIntermediateItem ComputeDemEventParams()
        {
            BaseIntermediateItem intermediateItem = null;
            // The repository builds all DEM event items from the identity map returned by
            // GetDemParameters.
            intermediateItem = Repo.ComputeDemEventParams(GetDemParameters());

            return intermediateItem;
        }
        #endregion

        #region WDG_SOURCE_FILE_NAME
        /// <summary>
        /// Generate access path " /WDG_SOURCE_FILE_NAME" value.
        /// </summary>
        [IntermediateItem(2269, DBPath = "/WDG_SOURCE_FILE_NAME")]
        protected virtual BaseIntermediateItem ComputeWdgSourceFileName()
        {
            BaseIntermediateItem intermediateItem = null;
            // Fills the CommonResources.WDG_PBCFG_HEADER_FILE format string with the same
            // space-free instance text used for the header file name.
            intermediateItem = new BaseIntermediateItem("WDG_SOURCE_FILE_NAME",
                                                            string.Format(CommonResources.WDG_PBCFG_HEADER_FILE, BasicConfiguration.ToInstanceValue(AppendType.NoSpace)));

            return intermediateItem;
        }
        #endregion

        #region WDG Configuration Structure
        protected virtual BaseIntermediateItem StartOfDbToc()
        {
            BaseIntermediateItem intermediateItem = null;
            // The repository's start-of-TOC text is placed verbatim between "0x" and "UL". It is
            // not parsed or checked here.
            string value = String.Format("0x{0}{1}", Repo.GetStartOfDbToc(), "UL");
            intermediateItem = new BaseIntermediateItem("ulStartOfDbToc", value);
            return intermediateItem;
        }

        protected virtual BaseIntermediateItem WdtbmdSlowValue()
        {
            BaseIntermediateItem intermediateItem = null;
            // Wraps the slow mode register value under the name ucWdtbmdSlowValue, the field name
            // used in the configuration structure item.
            intermediateItem = new BaseIntermediateItem("ucWdtbmdSlowValue", GetWdtbmdSlowValue());
            return intermediateItem;
        }

        protected virtual string GetWdtbmdSlowValue()
        {
            // Takes the slow clock exponent from Utils, subtracts 9, shifts the result into the
            // upper nibble, and adds 12. For example, exponent 12 gives (3<<4)+12 = 60, written
            // "0x3CU". Exponent 9 gives "0x0CU". X2 sets only a minimum width, so a negative
            // result from an exponent below 9 prints as eight two's-complement digits.
            int exponentValue = Utils.GetExponentOfWdgClkSettingsSlow();

            //Add because of Enum
            exponentValue = ((exponentValue - 9) << 4) + 4 + 8;

            return string.Format("0x{0}{1}", exponentValue.ToString("X2"), "U");
        }

        protected virtual BaseIntermediateItem WdtbmdFastValue()
        {
            BaseIntermediateItem intermediateItem = null;
            // Wraps the fast mode register value under ucWdtbmdFastValue.
            intermediateItem = new BaseIntermediateItem("ucWdtbmdFastValue", GetWdtbmdFastValue());
            return intermediateItem;
        }
        protected virtual string GetWdtbmdFastValue()
        {
            // Applies the same formula to the fast clock exponent. For example, exponent 10 gives
            // (1<<4)+12 = 28, written "0x1CU". Exponent 25 gives 268, which needs three digits and
            // is written "0x10CU".
            int exponentValue = Utils.GetExponentOfWdgClkSettingsFast();

            //Add because of Enum
            exponentValue = ((exponentValue - 9) << 4) + 4 + 8;

            return string.Format("0x{0}{1}", exponentValue.ToString("X2"), "U");
        }

        protected virtual BaseIntermediateItem WdtbmdDefaultValue()
        {
            BaseIntermediateItem intermediateItem = null;

            // The default mode text decides which computed register value becomes the default.
            String wdgDefaultMode = (String)Utils.GetParameterValue<string>("WdgSettingsConfig", "WdgDefaultMode");
            // WDGIF_SLOW_MODE reuses the slow value and WDGIF_FAST_MODE reuses the fast value. Any
            // other text, including null, gives the literal "0xFFU". Both branches recompute
            // through the virtual getters, so overrides of those getters apply here too.
            String value = ("WDGIF_SLOW_MODE" == wdgDefaultMode) ? (GetWdtbmdSlowValue()) : ("WDGIF_FAST_MODE" == wdgDefaultMode) ? (GetWdtbmdFastValue()) : ("0xFFU");
            intermediateItem = new BaseIntermediateItem("ucWdtbmdDefaultValue", value);
            return intermediateItem;
        }

        protected virtual BaseIntermediateItem WdtbmdDefaultMode()
        {
            BaseIntermediateItem intermediateItem = null;
            // The default mode text is emitted exactly as configured, with no mapping.
            String wdtbmdDefaultMode = (String)Utils.GetParameterValue<string>("WdgSettingsConfig", "WdgDefaultMode");
            intermediateItem = new BaseIntermediateItem("ddWdtbmdDefaultMode", wdtbmdDefaultMode);
            return intermediateItem;
        }
        protected virtual BaseIntermediateItem ActivationCodeMode()
        {
            BaseIntermediateItem intermediateItem = null;

            // Reads the activation code mode text from WdgGeneral.
            string wdgActivationCodeMode = Utils.GetParameterValue<string>("WdgGeneral", "WdgActivationCodeMode");
            // Removes the first "WDG_" wherever it appears, not only at the start. For example,
            // "X_WDG_Y" becomes "X_Y". If the text has no "WDG_", IndexOf returns -1 and Remove
            // throws ArgumentOutOfRangeException.
            wdgActivationCodeMode = wdgActivationCodeMode.Remove(wdgActivationCodeMode.IndexOf("WDG_", StringComparison.Ordinal), 4);
            // Puts a "WDG_" prefix back on the front. For example, "WDG_MODE_A" becomes "MODE_A"
            // and then "WDG_MODE_A" again, while "X_WDG_Y" ends up as "WDG_X_Y".
            string activationCodeMode = string.Format("{0}_{1}", "WDG", wdgActivationCodeMode);
            intermediateItem = new BaseIntermediateItem("ddActivationCodeMode", activationCodeMode);

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/Wdg_GstConfiguration" value.
        /// </summary>
        /// 
        [IntermediateItem(2660, DBPath = "/Wdg_GstConfiguration")]
        protected virtual BaseIntermediateItem ComputeWdg59GstConfiguration()
        {
            // Builds the configuration structure as a parent item. Children are appended in a
            // fixed order that depends on three flags.
            BaseIntermediateItem intermediateItem = new BaseIntermediateItem("Wdg_GstConfiguration", string.Empty);
            // One clock value from GetWdgClock is shared by all five time counters, so each
            // counter is computed against the same clock.
            long W_Clock = GetWdgClock();

            // All five counters are constructed up front, before the flags are read, even though
            // each branch adds only some of their items.
            WdgTimeCounter wdtbmdHighValue = new WdgTimeCounter(WdgTimeCounter.WdgTimeCounterType.SLOW, W_Clock);

            WdgTimeCounter wdtbmdLowValue = new WdgTimeCounter(WdgTimeCounter.WdgTimeCounterType.FAST, W_Clock);

            WdgTimeCounter wdgSetting = new WdgTimeCounter(WdgTimeCounter.WdgTimeCounterType.SETTING, W_Clock);

            WdgTimeCounter wdgInit = new WdgTimeCounter(WdgTimeCounter.WdgTimeCounterType.INIT, W_Clock);

            WdgTimeCounter wdgDefault = new WdgTimeCounter(WdgTimeCounter.WdgTimeCounterType.DEFAULT, W_Clock);

            // The disable-allowed flag selects between the slow/fast pair of counters and the
            // single default counter.
            bool wdgDisableAllowed = (bool)Utils.GetParameterValue<bool>("WdgGeneral", "WdgDisableAllowed");

            bool wdgArbitraryTimingInterruptMode = (bool)Utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");

             bool wdgVACSupport = (bool)Utils.GetParameterValue<bool>("WdgGeneral", "WdgVACSupport"); //K15235

            // Every variant of the structure starts with the start-of-TOC value followed by the
            // initial counter item.
            intermediateItem.AddChild(StartOfDbToc());

            intermediateItem.AddChild(wdgInit.GetItem());
            // When disabling is allowed, counter items are followed by both the slow and the fast
            // register values. When it is not allowed, only the default counter item is added.
            if (wdgDisableAllowed)
            {
                // Outside arbitrary timing mode the slow and fast counters are added. In arbitrary
                // timing mode the single setting counter replaces them.
                if (false == wdgArbitraryTimingInterruptMode)
                {
                    intermediateItem.AddChild(wdtbmdHighValue.GetItem());
                    intermediateItem.AddChild(wdtbmdLowValue.GetItem());
                }
                else
                {
                    intermediateItem.AddChild(wdgSetting.GetItem());
                }
                // The slow and fast register values are added in both disable-allowed subcases,
                // after the counter items.
                intermediateItem.AddChild(WdtbmdSlowValue());
                intermediateItem.AddChild(WdtbmdFastValue());
            }
            else
            {
                // With disabling not allowed, only the default counter is added, and the slow and
                // fast register values are left out.
                intermediateItem.AddChild(wdgDefault.GetItem());
            }
            // The default register value and the raw default mode follow in every variant. For
            // example, with disabling allowed, arbitrary timing off and VAC off, there are eight
            // children: TOC, init, slow, fast, slow value, fast value, default value and default
            // mode.
            intermediateItem.AddChild(WdtbmdDefaultValue());
            intermediateItem.AddChild(WdtbmdDefaultMode());

            // The activation code mode is appended last, and only when VAC support is enabled. Its
            // text rewrite can throw, as described in ActivationCodeMode.
            if (wdgVACSupport) //K15235
            {
                intermediateItem.AddChild(ActivationCodeMode());
            }
            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/GetSlowTimeValue" value.
        /// </summary>
        /// 
        [IntermediateItem(2747, DBPath = "/GetSlowTimeValue")]
        protected virtual BaseIntermediateItem ComputeSlowTimeValue()
        {
            BaseIntermediateItem intermediateItem = null;
            // Uses the same clock source as the configuration structure, so this value matches the
            // slow counter built there.
            long W_Clock = GetWdgClock();

            WdgTimeCounter wdtbmdHighValue = new WdgTimeCounter(WdgTimeCounter.WdgTimeCounterType.SLOW, W_Clock);

            // Emits the slow counter's Value as plain ToString text, with no suffix or hex
            // formatting.
            intermediateItem = new BaseIntermediateItem("GetSlowTimeValue", wdtbmdHighValue.Value.ToString());

            return intermediateItem;
        }
        [IntermediateItem(2788, DBPath = "/GetFastTimeValue")]
        protected virtual BaseIntermediateItem ComputeFastTimeValue()
        {
            BaseIntermediateItem intermediateItem = null;
            // Builds a FAST-type counter from the shared clock and emits its Value as plain text.
            long W_Clock = GetWdgClock();

            WdgTimeCounter wdtbmdHighValue = new WdgTimeCounter(WdgTimeCounter.WdgTimeCounterType.FAST, W_Clock);

            intermediateItem = new BaseIntermediateItem("GetFastTimeValue", wdtbmdHighValue.Value.ToString());

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/GetSettingTimeValue" value.
        /// </summary>
        /// 
        [IntermediateItem(2829, DBPath = "/GetSettingTimeValue")]
        protected virtual BaseIntermediateItem ComputeSettingTimeValue()
        {
            BaseIntermediateItem intermediateItem = null;
            // Builds a SETTING-type counter from the shared clock, and its Value text becomes the
            // item.
            long W_Clock = GetWdgClock();

            WdgTimeCounter wdtbmdHighValue = new WdgTimeCounter(WdgTimeCounter.WdgTimeCounterType.SETTING, W_Clock);

            intermediateItem = new BaseIntermediateItem("GetSettingTimeValue", wdtbmdHighValue.Value.ToString());

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ENABLE_RESET_MODE" value.
        /// </summary>
        /// 

        [IntermediateItem(2866, DBPath = "/WDG_ENABLE_RESET_MODE")]
        protected virtual BaseIntermediateItem ComputeWdg59EnableResetMode()
        {
            BaseIntermediateItem intermediateItem = null;

            return intermediateItem;
        }
        #endregion

         #region WDG Intermediate Redesign


        /// <summary>
        /// Generate access path "/WDG_DISABLE_RESET_MODE" value.
        /// </summary>
        /// 

        [IntermediateItem(2895, DBPath = "/WDG_DISABLE_RESET_MODE")]
        protected virtual BaseIntermediateItem ComputeWdg59DisableResetMode()
        {
            BaseIntermediateItem intermediateItem = null;

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMNMIDTMCFG0_ENABLE_ECMNMITE" value.
        /// </summary>
        [IntermediateItem(2937, DBPath = "/WDG_ECMNMIDTMCFG0_ENABLE_ECMNMITE")]
        protected virtual BaseIntermediateItem ComputeWdg59Ecmnmidtmcfg0EnableEcmnmite()
        {
            BaseIntermediateItem intermediateItem = null;

            // The item exists only when the delay timer start flag is set.
            bool wdgEnableDelayTimerStart = this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgEnableDelayTimerStart");
            if (wdgEnableDelayTimerStart)
            {
                string unitName = this.Utils.GetUnitName();

                Int32 numericalUnit = 0;
                // The unit name must parse as an integer. A name such as a letter fails TryParse
                // and the method returns null.
                bool parseResult = Int32.TryParse(unitName, out numericalUnit);

                if (parseResult)
                {
                    string value = null;
                    int interruptValue = 0x00010000;
                    // Shifts 0x00010000 left by the unit number. For example, unit 2 gives
                    // 0x00040000, and the item is "(uint32)0x00040000UL". Unit 15 reaches the sign
                    // bit and still prints 80000000 in X8. Units of 16 or more shift every bit out
                    // and give zero.
                    int shiftInterruptValue = interruptValue << numericalUnit;
                    value = "(uint32)" + String.Format("0x{0:X8}UL", shiftInterruptValue);

                    intermediateItem = new BaseIntermediateItem("WDG_ECMNMIDTMCFG0_ENABLE_ECMNMITE", value);
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }


        /// <summary>
        /// Generate access path "/WDG_ECMEMK0_MASK_ECMEMK" value.
        /// </summary>
        [IntermediateItem(3004, DBPath = "/WDG_ECMEMK0_MASK_ECMEMK")]
        protected virtual BaseIntermediateItem ComputeWdg59Ecmemk0MaskEcmemk()
        {
            BaseIntermediateItem intermediateItem = null;

            // Uses the same unit-shifted bit as the ECMNMIDTMCFG0 item, but the condition is the
            // error output mask flag.
            bool wdgErrorOutputMask = this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgErrorOutputMask");
            if (wdgErrorOutputMask)
            {
                string unitName = this.Utils.GetUnitName();

                Int32 numericalUnit = 0;
                bool parseResult = Int32.TryParse(unitName, out numericalUnit);

                if (parseResult)
                {
                    string value = null;
                    int interruptValue = 0x00010000;
                    // For example, unit 1 gives 0x00010000 << 1 = 0x00020000, so the item is
                    // "(uint32)0x00020000UL". Since the shift count is masked to five bits, unit
                    // 33 behaves like unit 1.
                    int shiftInterruptValue = interruptValue << numericalUnit;
                    value = "(uint32)" + String.Format("0x{0:X8}UL", shiftInterruptValue);

                    intermediateItem = new BaseIntermediateItem("WDG_ECMEMK0_MASK_ECMEMK", value);
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMNMIE_CHECK_VALUE" value.
        /// </summary>
        [IntermediateItem(3072, DBPath = "/WDG_ECMNMIE_CHECK_VALUE")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmnmieCheckValue()
        {
            BaseIntermediateItem intermediateItem = null;

            // Produced only when the ECM interrupt consistency check is enabled and the unit name
            // parses as an integer.
            bool wdgEcmIntConsConsistency = this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgECMInterruptConsistencyCheck");
            if (wdgEcmIntConsConsistency)
            {
                string unitName = this.Utils.GetUnitName();

                Int32 numericalUnit = 0;
                bool parseResult = Int32.TryParse(unitName, out numericalUnit);

                if (parseResult)
                {
                    string value = null;
                    int interruptValue = 0x00010000;
                    // Gives the same bit pattern as the other unit-shifted items. For example,
                    // unit 0 leaves 0x00010000 unchanged, written "(uint32)0x00010000UL".
                    int shiftInterruptValue = interruptValue << numericalUnit;
                    value = "(uint32)" + String.Format("0x{0:X8}UL", shiftInterruptValue);

                    intermediateItem = new BaseIntermediateItem("WDG_ECMNMIE_CHECK_VALUE", value);
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //Nothing
            }
            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMMESS_CHECK_VALUE" value.
        /// </summary>
        [IntermediateItem(3140, DBPath = "/WDG_ECMMESS_CHECK_VALUE")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmmessCheckValue()
        {
            BaseIntermediateItem intermediateItem = null;

            // Uses the same gate and the same unit-shifted value as WDG_ECMNMIE_CHECK_VALUE, so
            // the two items always agree when both exist.
            bool wdgEcmIntConsConsistency = this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgECMInterruptConsistencyCheck");
            if (wdgEcmIntConsConsistency)
            {
                string unitName = this.Utils.GetUnitName();

                Int32 numericalUnit = 0;
                bool parseResult = Int32.TryParse(unitName, out numericalUnit);

                if (parseResult)
                {
                    string value = null;
                    int interruptValue = 0x00010000;
                    int shiftInterruptValue = interruptValue << numericalUnit;
                    value = "(uint32)" + String.Format("0x{0:X8}UL", shiftInterruptValue);

                    intermediateItem = new BaseIntermediateItem("WDG_ECMMESS_CHECK_VALUE", value);
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //Nothing
            }
            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMISCFG_E_INT" value.
        /// </summary>
        [IntermediateItem(3203, DBPath = "/WDG_ECMISCFG_E_INT")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmiscfgEInt()
        {
            BaseIntermediateItem intermediateItem = null;
            string wdgErrorModeSetting = this.Utils.GetParameterValue<string>("WdgGeneral", "WdgErrorModeSetting");

            // Emits a fixed bit value whenever the error mode is exactly
            // WDG_FE_LEVEL_INTERRUPT_MODE. No unit or register number is involved.
            if ("WDG_FE_LEVEL_INTERRUPT_MODE" == wdgErrorModeSetting)
            {
                int interruptValue = 0x00000010;
                // Prints the constant as eight hex digits inside the cast and suffix, giving
                // "(uint32)0x00000010UL".
                string value = "(uint32)" + String.Format("0x{0:X8}UL", interruptValue);

                intermediateItem = new BaseIntermediateItem("WDG_ECMISCFG_E_INT", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMINCFG_E_INT" value.
        /// </summary>
        [IntermediateItem(3255, DBPath = "/WDG_ECMINCFG_E_INT")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmincfgEInt()
        {
            BaseIntermediateItem intermediateItem = null;
            string wdgErrorModeSetting = this.Utils.GetParameterValue<string>("WdgGeneral", "WdgErrorModeSetting");

            // Uses the same mode test and the same fixed text, "(uint32)0x00000010UL", as
            // WDG_ECMISCFG_E_INT.
            if ("WDG_FE_LEVEL_INTERRUPT_MODE" == wdgErrorModeSetting)
            {
                int interruptValue = 0x00000010;
                string value = "(uint32)" + String.Format("0x{0:X8}UL", interruptValue);

                intermediateItem = new BaseIntermediateItem("WDG_ECMINCFG_E_INT", value);
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMDTMCFG_E_DELAY_TIMER" value.
        /// </summary>
        [IntermediateItem(3310, DBPath = "/WDG_ECMDTMCFG_E_DELAY_TIMER")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmdtmcfgEDelayTimer()
        {
            BaseIntermediateItem intermediateItem = null;
            string wdgErrorModeSetting = this.Utils.GetParameterValue<string>("WdgGeneral", "WdgErrorModeSetting");

            // The second flag is read only after the mode test passes, so in reset mode the delay
            // timer flag is never read.
            if ("WDG_FE_LEVEL_INTERRUPT_MODE" == wdgErrorModeSetting)
            {
                var wdgEnableDelayTimerStart = this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgEnableDelayTimerStart");
                // Both FE level interrupt mode and delay timer start must hold before the fixed
                // value is emitted.
                if (wdgEnableDelayTimerStart)
                {
                    int interruptValue = 0x00000010;
                    string value = "(uint32)" + String.Format("0x{0:X8}UL", interruptValue);

                    intermediateItem = new BaseIntermediateItem("WDG_ECMDTMCFG_E_DELAY_TIMER", value);
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMEMK_MASK" value.
        /// </summary>
        [IntermediateItem(3372, DBPath = "/WDG_ECMEMK_MASK")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmemkMask()
        {
            BaseIntermediateItem intermediateItem = null;
            string wdgErrorModeSetting = this.Utils.GetParameterValue<string>("WdgGeneral", "WdgErrorModeSetting");

            // Requires FE level interrupt mode first, then the error output mask flag, before
            // emitting the fixed bit value.
            if ("WDG_FE_LEVEL_INTERRUPT_MODE" == wdgErrorModeSetting)
            {
                var wdgErrorOutputMask = Utils.GetParameterValue<bool>("WdgGeneral", "WdgErrorOutputMask");
                if (wdgErrorOutputMask)
                {
                    int interruptValue = 0x00000010;
                    string value = "(uint32)" + String.Format("0x{0:X8}UL", interruptValue);

                    intermediateItem = new BaseIntermediateItem("WDG_ECMEMK_MASK", value);
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMIS_CHECK_VALUE" value.
        /// </summary>
        [IntermediateItem(3434, DBPath = "/WDG_ECMIS_CHECK_VALUE")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmisCheckValue()
        {
            BaseIntermediateItem intermediateItem = null;
            string wdgErrorModeSetting = this.Utils.GetParameterValue<string>("WdgGeneral", "WdgErrorModeSetting");

            // Produced only in FE level interrupt mode with the ECM interrupt consistency check
            // on. The value is the same fixed bit text as the other ECM check items.
            if ("WDG_FE_LEVEL_INTERRUPT_MODE" == wdgErrorModeSetting)
            {
                var wdgEcmIntConsConsistency = this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgECMInterruptConsistencyCheck");
                if (wdgEcmIntConsConsistency)
                {
                    int interruptValue = 0x00000010;
                    string value = "(uint32)" + String.Format("0x{0:X8}UL", interruptValue);

                    intermediateItem = new BaseIntermediateItem("WDG_ECMIS_CHECK_VALUE", value);
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMIE_CHECK_VALUE" value.
        /// </summary>
        [IntermediateItem(3496, DBPath = "/WDG_ECMIE_CHECK_VALUE")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmieCheckValue()
        {
            BaseIntermediateItem intermediateItem = null;
            string wdgErrorModeSetting = this.Utils.GetParameterValue<string>("WdgGeneral", "WdgErrorModeSetting");

            // Uses the same nested FE level mode and ECM consistency gate as
            // WDG_ECMIS_CHECK_VALUE.
            if ("WDG_FE_LEVEL_INTERRUPT_MODE" == wdgErrorModeSetting)
            {
                var wdgEcmIntConsConsistency = this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgECMInterruptConsistencyCheck");
                if (wdgEcmIntConsConsistency)
                {
                    int interruptValue = 0x00000010;
                    string value = "(uint32)" + String.Format("0x{0:X8}UL", interruptValue);

                    intermediateItem = new BaseIntermediateItem("WDG_ECMIE_CHECK_VALUE", value);
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_ECMMSSE_CHECK_VALUE" value.
        /// </summary>
        [IntermediateItem(3558, DBPath = "/WDG_ECMMSSE_CHECK_VALUE")]
        protected virtual BaseIntermediateItem ComputeWdg59EcmmsseCheckValue()
        {
            BaseIntermediateItem intermediateItem = null;
            string wdgErrorModeSetting = this.Utils.GetParameterValue<string>("WdgGeneral", "WdgErrorModeSetting");

            // Uses the same nested gate again, so this item appears or disappears together with
            // the other ECM check values.
            if ("WDG_FE_LEVEL_INTERRUPT_MODE" == wdgErrorModeSetting)
            {
                var wdgEcmIntConsConsistency = this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgECMInterruptConsistencyCheck");
                if (wdgEcmIntConsConsistency)
                {
                    int interruptValue = 0x00000010;
                    string value = "(uint32)" + String.Format("0x{0:X8}UL", interruptValue);

                    intermediateItem = new BaseIntermediateItem("WDG_ECMMSSE_CHECK_VALUE", value);
                }
                else
                {
                    //Nothing
                }
            }
            else
            {
                //Nothing
            }

            return intermediateItem;
        }

        /// <summary>
        /// Generate access path "/WDG_EIC_EIMK_CHECK_VALUE" value.
        /// </summary>
        [IntermediateItem(3618, DBPath = "/WDG_EIC_EIMK_CHECK_VALUE")]
        protected virtual BaseIntermediateItem ComputeWdg59EicEimkCheckValue()
        {
            BaseIntermediateItem intermediateItem = null;

            //get the value for EIC
            var wdgIntConsistency = this.Utils.GetParameterValue<bool>("WdgGeneral", "WdgInterruptConsistencyCheck");
            // Unlike the ECM items, this one depends only on the general interrupt consistency
            // flag and not on the error mode.
            if (wdgIntConsistency)
            {
                int interruptValue = 0x00000080;
                // Formatted as four hex digits with a uint16 cast and a plain U suffix, giving
                // "(uint16)0x0080U".
                string value = "(uint16)" + String.Format("0x{0:X4}U", interruptValue);

                intermediateItem = new BaseIntermediateItem("WDG_EIC_EIMK_CHECK_VALUE", value);
            }
            else
            {
                //Nothing
            }
            return intermediateItem;
        }

        [IntermediateItem(3674, DBPath = "/WDG_CONFIGURED")]
        protected virtual BaseIntermediateItem ComputeWdg59Configured()
        {
            // The keys are the DEM event names, and the values are the output names for their
            // configured switches.
            Dictionary<string, string> demConfigured = GetDemParametersConfigured();
            BaseIntermediateItem intermediateItem = new BaseIntermediateItem("WDG_CONFIGURED", string.Empty);
            string reference = string.Empty;

            // Adds one child per key, so all six events always appear, each as either STD_ON or
            // STD_OFF.
            foreach (string key in demConfigured.Keys)
            {
                // Asks the repository for the module's reference value under the event name.
                ItemValue itemValue = Repo.GetReferenceValue(BasicConfiguration.ModuleName, key);
                // A present reference with non-empty text counts as configured and gives STD_ON. A
                // missing reference or empty text gives STD_OFF.
                if (itemValue != null && !string.IsNullOrEmpty(itemValue.Value<string>()))
                {
                    intermediateItem.AddChild(new BaseIntermediateItem(demConfigured[key], "STD_ON"));
                }
                else
                {
                    intermediateItem.AddChild(new BaseIntermediateItem(demConfigured[key], "STD_OFF"));
                }
            }
            return intermediateItem;

        }

        /// <summary>
        /// The clock passed to every WdgTimeCounter comes from here. This method returns
        /// Constant.INT_ZERO, and because it is virtual a derived generator can supply a real clock
        /// instead.
        /// </summary>
        protected virtual long GetWdgClock()
        {
            return Constant.INT_ZERO;
        }
        #endregion
        #endregion
        #endregion
    }
}
