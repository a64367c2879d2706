/*
 * Computes one watchdog timer constant and exposes it as a named intermediate item for generated
 * code. The constructor takes a counter type and a clock value, then picks the item name and
 * computes the value once. Slow, fast and setting times are derived from the clock and from
 * configuration read through the shared utils object. The init and default values pick between
 * those three according to the arbitrary-timing flag and the default mode. Each value is zero when
 * its divisor or mode is missing.
 */
using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.WdgCommon.Common.Utils;

namespace Elmerex.Generator.WdgCommon.Common.Intermediate
{
    public class WdgTimeCounter
    {
        /// <summary>
        /// DEFAULT and any value not listed here both fall to the final branch of setValue.
        /// </summary>
        public enum WdgTimeCounterType
        {
            INIT,
            SLOW,
            FAST,
            SETTING,
            DEFAULT,
        }

        protected string name;
        protected long value;
        protected IWdgCommonUtils utils;
        /// <summary>
        /// Divisor for every time value below; zero makes the slow, fast and setting values, and
        /// through them init and default, come out as zero.
        /// </summary>
        protected long clock;
        protected const long CONVERT_TIME_UNIT_SEC_MICROSEC = 1000000;

        public WdgTimeCounter(WdgTimeCounterType type, long clock)
        {
            // utils and clock are assigned before setValue because every value getter reads them.
            this.utils = ObjectFactory.GetInstance<IWdgCommonUtils>();
            this.clock = clock;
            setValue(type);
        }

        public long Value
        {
            get { return value; }
        }

        public BaseIntermediateItem GetItem()
        {
            BaseIntermediateItem item = null;
            // X8 pads the value to eight hex digits with a UL suffix; for example, 3200 becomes
            // "0x00000C80UL".
            string convertedValue = string.Format("0x{0}{1}", value.ToString("X8"), "UL");
            item = new BaseIntermediateItem(name, convertedValue);
            return item;
        }

        private void setValue(WdgTimeCounterType type)
        {
            if (type == WdgTimeCounterType.INIT)
            {
                name = "ulInitTimerCountValue";
                value = GetInitTimerCountValue();
            }
            else if (WdgTimeCounterType.SLOW == type)
            {
                name = "ulSlowTimeValue";
                value = GetSlowTimeValue();
            }
            else if (WdgTimeCounterType.FAST == type)
            {
                name = "ulFastTimeValue";
                value = GetFastTimeValue();
            }
            else if (WdgTimeCounterType.SETTING == type)
            {
                name = "ulSettingTimeValue";
                value = GetSettingTimeValue();
            }
            else
            {
                name = "ulDefaultTimeValue";
                value = GetDefaultTimeValue();
            }
        }

        protected virtual long GetInitTimerCountValue()
        {
            long initTimerCountValue = 0;
            bool isArbitraryTimingInterruptMode = utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");
            string defaultMode = utils.GetParameterValue<string>("WdgSettingsConfig", "WdgDefaultMode");
            double initialTimeout = utils.GetParameterValue<double>("WdgGeneral", "WdgInitialTimeout");
            long ulSettingTimeValue = GetSettingTimeValue();
            long ulSlowTimeValue = GetSlowTimeValue();
            long ulFastTimeValue = GetFastTimeValue();
            // If arbitrary mode is on but the setting time is zero, this falls through to the slow
            // or fast choice below, not straight to zero.
            if (isArbitraryTimingInterruptMode && ulSettingTimeValue != 0)
            {
                // The timeout is scaled by one million, divided by the per-period time, and
                // rounded half up by adding 0.5 before truncation; for example, 0.5 × 1000000 /
                // 4167 = 119.99, then 120.49, which gives 120.
                initTimerCountValue = (long)((CONVERT_TIME_UNIT_SEC_MICROSEC * initialTimeout / ulSettingTimeValue) + 0.5);
            }
            else
            {
                if ("WDGIF_SLOW_MODE" == defaultMode && ulSlowTimeValue != 0)
                {
                    initTimerCountValue = (long)((CONVERT_TIME_UNIT_SEC_MICROSEC * initialTimeout / ulSlowTimeValue) + 0.5);
                }
                else if ("WDGIF_FAST_MODE" == defaultMode && ulFastTimeValue != 0)
                {
                    initTimerCountValue = (long)((CONVERT_TIME_UNIT_SEC_MICROSEC * initialTimeout / ulFastTimeValue) + 0.5);
                }
                else
                {
                    /* Do nothing */
                }
            }
            return initTimerCountValue;
        }

        protected virtual long GetSlowTimeValue()
        {
            double slowTimeValue = 0;
            int exponentOfWdgClkSettingsSlow = utils.GetExponentOfWdgClkSettingsSlow();
            if (clock != 0)
            {
                // Example: exponent 10 and clock 240000 give 750000 × 1024 / 240000 = 3200.
                slowTimeValue = (750000d * Math.Pow(2,exponentOfWdgClkSettingsSlow)) / clock;
                // AwayFromZero makes an exact .5 round up instead of to the even neighbour.
                slowTimeValue = Math.Round(slowTimeValue, MidpointRounding.AwayFromZero);
            }
            else
            {
                //Because clock of WDG is 0, it can not calculate slowTimeValue.
            }
            return System.Convert.ToInt64(slowTimeValue);
        }

        protected virtual long GetFastTimeValue()
        {
            double fastTimeValue = 0;
            int exponentOfWdgClkSettingsFast = utils.GetExponentOfWdgClkSettingsFast();
            if (clock != 0)
            {
                // Same formula as the slow time, using the fast exponent; a larger exponent gives
                // a proportionally larger value.
                fastTimeValue = (750000d * Math.Pow(2, exponentOfWdgClkSettingsFast)) / clock;
                fastTimeValue = Math.Round(fastTimeValue, MidpointRounding.AwayFromZero);
            }
            else
            {
                //Because clock of WDG is 0, it can not calculate fastTimeValue.
            }
            return System.Convert.ToInt64(fastTimeValue);
        }

        protected virtual long GetSettingTimeValue()
        {
            double settingTimeValue = 0;
            long wdgInterruptOutputTimingSetting = utils.GetParameterValue<long>("WdgGeneral", "WdgInterruptOutputTimingSetting");
            if (wdgInterruptOutputTimingSetting != 0 && clock != 0)
            {
                // Example: setting 1000 and clock 240000 give 1000 × 1000000 / 240000 = 4166.67,
                // which rounds to 4167.
                settingTimeValue = wdgInterruptOutputTimingSetting * (double)CONVERT_TIME_UNIT_SEC_MICROSEC / clock;
                settingTimeValue = Math.Round(settingTimeValue, MidpointRounding.AwayFromZero);
            }
            else
            {
                //Because wdgInterruptOutputTimingSetting is 0 or clock is 0, it can not calculate settingTimeValue.
            }
            return System.Convert.ToInt64(settingTimeValue);
        }

        protected virtual long GetDefaultTimeValue()
        {
            long defaultTimeValue = 0;
            bool isArbitraryTimingInterruptMode = utils.GetParameterValue<bool>("WdgGeneral", "WdgArbitraryTimingInterruptMode");
            string defaultMode = utils.GetParameterValue<string>("WdgSettingsConfig", "WdgDefaultMode");
            // Arbitrary mode takes priority over the default mode string, matching the order used
            // for the init count.
            if (isArbitraryTimingInterruptMode)
            {
                defaultTimeValue = GetSettingTimeValue();
            }
            else if ("WDGIF_SLOW_MODE" == defaultMode)
            {
                defaultTimeValue = GetSlowTimeValue();
            }
            else if ("WDGIF_FAST_MODE" == defaultMode)
            {
                defaultTimeValue = GetFastTimeValue();
            }
            else
            {
                //Because no mode is selected, defaultTimeValue is 0
            }
            return defaultTimeValue;
        }
    }
}
