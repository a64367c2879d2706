/*
 * Produces the named items of the FLS intermediate data from the Fls configuration, and for the
 * clock from a referenced Mcu container. Each method tagged with IntermediateItemAttribute reads
 * values through Repo and returns a BaseIntermediateItem, or null when the item does not apply;
 * the tag carries an order value from FlsIntermediateItemOrderEnum. The constructor caches the
 * FlsGeneral container, the timeout-monitoring and interrupt flags, and the MCU clock in Hz, and
 * the timeout and loop-count methods depend on these fields. Untagged string helpers build the
 * fields of each FlsConfigSet structure, which ComputeFlsConfigSetStructure gathers as children,
 * one per config set. Register addresses and masks come from macro definitions that Repo looks up
 * by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.FlsCommon.Properties;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;

namespace Elmerex.Generator.FlsCommon.Intermediate
{

    /// <summary>
    /// FLS Intermediate File Generation Class
    /// </summary>
    public class FlsX2xIntermediate : BaseIntermediate
    {
        /// <summary>
        /// General Container which contains the paramaters required
        /// for this Intermediate file generation
        /// </summary>
        private ItemValue timeoutMonitoringEnable = null;
        /// <summary>
        /// Loaded by loadGeneralContainer during construction. When true, ComputeFlsIsrTimeoutCount
        /// and the IMR address computation run. When false, the three polling timeout counts run
        /// instead, so at most one kind of timeout count is produced.
        /// </summary>
        protected ItemValue flsUseInterrupts = null;
        /// <summary>
        /// MCU clock in Hz, computed once by CalculateMcuClock in the constructor. The
        /// shift-PE-mode, cancel and forced-stop loop counts use it. It is 0 when no frequency can
        /// be resolved, and those counts then fall to their minimum of 1.
        /// </summary>
        protected long mcuClock;
        /// <summary>
        /// Holds the first FlsGeneral container of the Fls module and is loaded together with the
        /// two flags in loadGeneralContainer.
        /// </summary>
        private Container flsGeneral = null;
        /// <summary>
        /// A scale factor of one million. It multiplies both operands of each timeout ratio,
        /// multiplies the MHz immediate value into Hz in CalculateMcuClock, and divides an Hz clock
        /// into MHz in ComputeFlsCpuFrequencyMhz.
        /// </summary>
        private const long TIME = 1000000;
        /// <summary>
        /// Divisor applied to each configured time before the result is multiplied by mcuClock in
        /// the loop-count and forced-stop computations.
        /// </summary>
        protected const long MCUVALUE = 20;
        /// <summary>
        /// Converts FlsDFOneEEPSize into bytes in ComputeFlsDfOneEepSize.
        /// </summary>
        private const long KILOBYTE = 1024;

        /// <summary>
        /// Constructor invokes the super class Base Intermediate which
        /// performs the initialisation of Log, Repository, InterIntermediate
        /// and Basic Configuration and Module Name
        /// </summary>
        protected FlsX2xIntermediate() :
            this(
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IRepository>(),
                ObjectFactory.GetInstance<IIntermediateData>(),
                ObjectFactory.GetInstance<IBasicConfiguration>())
        {
        }

        /// <summary>
        /// Initializes the member variables to the passed values
        /// by calling the sub class constructor.
        /// </summary>
        protected FlsX2xIntermediate(
            ILogger logger,
            IRepository repo,
            IIntermediateData interdata,
            IBasicConfiguration basicConfig)
            :
            base(logger,
                repo,
                interdata,
                basicConfig)
        {
            // Both constructors load the general parameters and the clock here.
            loadGeneralContainer();
            // This runs during construction, so Repo must already answer Fls and Mcu queries when
            // the object is created, and every Compute method sees the same clock value.
            mcuClock = CalculateMcuClock();
        }

        /// <summary>
        /// FLS version information
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER252)]
        protected virtual BaseIntermediateItem ComputeFlsVersionInformation()
        {
            // Delegates entirely to Repo, and whatever item Repo returns is emitted unchanged.
            BaseIntermediateItem intermediateItem = Repo.GetVersionInformation();
            return intermediateItem;
        }

        /// <summary>
        /// Additional Fls Container refers
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER305)]
        protected virtual BaseIntermediateItem ComputeFlsJobNotifConfig()
        {
            BaseIntermediateItem intermediateItem = null;

            // Both lookups are module-wide, not per config set, so one configured callback in any
            // place that Repo resolves is enough to switch the feature on.
            ItemValue endNotification = Repo.GetParameterValue("Fls", "FlsJobEndNotification");

            ItemValue errorNotification = Repo.GetParameterValue("Fls", "FlsJobErrorNotification");

            // The item starts as STD_OFF, so a missing parameter or a null-pointer marker on both
            // notifications leaves the switch off rather than omitting the item.
            intermediateItem = new BaseIntermediateItem("FLS_JOB_NOTIF_CONFIG", "STD_OFF");

            // Because && binds tighter than ||, the test groups as (end present and not a null
            // pointer) or (error present and not a null pointer). A single configured callback
            // turns the switch to STD_ON.
            if ((null != endNotification) && (!StringUtils.IsNullPointer(endNotification.Value<string>())) ||
                (null != errorNotification) && (!StringUtils.IsNullPointer(errorNotification.Value<string>())))
            {
                intermediateItem.Value = "STD_ON";
            }

            return intermediateItem;
        }

        /// <summary>
        /// Number of cycles for Write (ISR)
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER367)]
        protected virtual BaseIntermediateItem ComputeFlsIsrTimeoutCount()
        {
            BaseIntermediateItem intermediateItem = null;

            // Requires interrupt mode and enabled timeout monitoring; otherwise the method returns
            // null and FLS_ISR_TIMEOUT_COUNT is left out. The polling counts below use the
            // opposite interrupt condition.
            if (flsUseInterrupts.Value<bool>() && timeoutMonitoringEnable.Value<bool>())
            {
                ItemValue getItemValue = Repo.GetParameterValue("Fls", "FlsTimeOutCountValue");

                // A missing FlsTimeOutCountValue also yields null. A present value is emitted
                // unchanged with a U suffix, so 5000 becomes 5000U.
                if (null != getItemValue)
                {
                    intermediateItem = new BaseIntermediateItem("FLS_ISR_TIMEOUT_COUNT", string.Format("{0}U", getItemValue.Value<long>()));
                }
            }

            return intermediateItem;
        }

        /// <summary>
        /// Number of cycles for Write (POLLING)
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER437)]
        protected virtual BaseIntermediateItem ComputeFlsWriteTimeoutCount()
        {
            BaseIntermediateItem intermediateItem = null;

            // Polling mode only, and only when timeout monitoring is enabled, which is the mirror
            // of the ISR count condition.
            if (!flsUseInterrupts.Value<bool>() && timeoutMonitoringEnable.Value<bool>())
            {
                ItemValue paramWriteTime = Repo.GetParameterValue("Fls", "FlsWriteTime");
                ItemValue paramCallCycle = Repo.GetParameterValue("Fls", "FlsCallCycle");

                double writeTime, callCycle;
                string cycleValue = string.Empty;
                // Both operands are scaled by the same factor, so the ratio below depends only on
                // their relative size.
                writeTime = paramWriteTime.Value<double>() * TIME;
                callCycle = paramCallCycle.Value<double>() * TIME;

                // A call cycle longer than the write time still needs one call, so the count is 1.
                // Equal values fall to the division, which also gives 1.
                if (callCycle > writeTime)
                {
                    cycleValue = "1";
                }
                else if (0 < callCycle)
                {
                    // This is the number of calls that cover the write time. For example, 2500 and
                    // 1000 after scaling give ceil(2.5) = 3, emitted as 3UL.
                    cycleValue = Math.Ceiling(writeTime / callCycle).ToString();
                }
                else
                {
                    cycleValue = "1";
                }

                // The count is written as an unsigned long literal whatever branch produced it.
                intermediateItem = new BaseIntermediateItem("FLS_WRITE_TIMEOUT_COUNT", string.Format("{0}UL", cycleValue));
            }

            return intermediateItem;
        }

        /// <summary>
        /// Number of cycles for Erase (POLLING)
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER526)]
        protected virtual BaseIntermediateItem ComputeFlsEraseTimeoutCount()
        {
            BaseIntermediateItem intermediateItem = null;

            // Same gate as the write count: polling with timeout monitoring enabled, otherwise
            // null.
            if (!flsUseInterrupts.Value<bool>() && timeoutMonitoringEnable.Value<bool>())
            {
                ItemValue paramEraseTime = Repo.GetParameterValue("Fls", "FlsEraseTime");

                ItemValue paramCallCycle = Repo.GetParameterValue("Fls", "FlsCallCycle");

                double eraseTime, callCycle;
                string cycleValue = string.Empty;
                callCycle = paramCallCycle.Value<double>() * TIME;
                eraseTime = paramEraseTime.Value<double>() * TIME;

                // An erase time shorter than one call cycle counts as a single call.
                if (callCycle > eraseTime)
                {
                    cycleValue = "1";
                }
                else if (0 < callCycle)
                {
                    // Rounds up so that the last partial cycle is counted. An erase time of 0.25
                    // with a cycle of 0.001 gives 250000 / 1000 = 250, emitted as 250UL.
                    cycleValue = Math.Ceiling(eraseTime / callCycle).ToString();
                }
                else
                {
                    cycleValue = "1";
                }

                // The count has the same format as the write count, with a UL suffix.
                intermediateItem = new BaseIntermediateItem("FLS_ERASE_TIMEOUT_COUNT", string.Format("{0}UL", cycleValue));
            }

            return intermediateItem;
        }

        /// <summary>
        /// Number of cycles for Blank Check (POLLING)
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER615)]
        protected virtual BaseIntermediateItem ComputeFlsBlankCheckTimeoutCount()
        {
            BaseIntermediateItem intermediateItem = null;

            // Computed only in polling mode with timeout monitoring on; otherwise
            // FLS_BLANKCHECK_TIMEOUT_COUNT is not produced.
            if (!flsUseInterrupts.Value<bool>() && timeoutMonitoringEnable.Value<bool>())
            {
                ItemValue paramBlankCheckTime = Repo.GetParameterValue("Fls", "FlsBlankCheckTime");

                ItemValue paramCallCycle = Repo.GetParameterValue("Fls", "FlsCallCycle");

                double blankCheckTime, callCycle;
                string cycleValue = string.Empty;
                blankCheckTime = paramBlankCheckTime.Value<double>() * TIME;
                callCycle = paramCallCycle.Value<double>() * TIME;
                
                // Follows the same three-way choice as the write and erase counts; a non-positive
                // call cycle yields 1.
                if (callCycle > blankCheckTime)
                {
                    cycleValue = "1";
                }
                else if (0 < callCycle)
                {
                    // Ceiling of blank-check time over call cycle, for example 1500 / 1000 = 1.5,
                    // which rounds up to 2.
                    cycleValue = Math.Ceiling(blankCheckTime / callCycle).ToString();
                }
                else
                {
                    cycleValue = "1";
                }

                intermediateItem = new BaseIntermediateItem("FLS_BLANKCHECK_TIMEOUT_COUNT", string.Format("{0}UL", cycleValue));
            }

            return intermediateItem;
        }

        /// <summary>
        /// Maximum count for waiting till shifting into PE mode is finished.
        /// </summary>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER698)]
        protected virtual BaseIntermediateItem ComputeFlsShiftPeModeLoopCount()
        {
            BaseIntermediateItem intermediateItem = null;
            ItemValue paramShiftPEModeTime = Repo.GetParameterValue("Fls", "FlsShiftPEModeTime");
            // Loop count is (time / MCUVALUE) * mcuClock. With a time of 10 and a clock of
            // 80,000,000 Hz, this gives 10 / 20 * 80,000,000 = 40,000,000, emitted as 40000000UL.
            double totalTime = ((paramShiftPEModeTime.Value<double>() / MCUVALUE) * mcuClock);

            // Clamps the count to at least one iteration, which also covers a clock of 0 when no
            // frequency was found.
            if (1.0 > totalTime)
            {
                totalTime = 1.0;
            }

            // The {0:0} custom format rounds to the nearest whole number instead of truncating, so
            // 2.6 becomes 3UL.
            intermediateItem = new BaseIntermediateItem("FLS_SHIFT_PE_MODE_LOOP_COUNT", string.Format("{0:0}UL", totalTime));

            return intermediateItem;
        }

        /// <summary>
        /// Maximum count for waiting till Flash module is actually stopped.
        /// </summary>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER758)]
        protected virtual BaseIntermediateItem ComputeFlsCancelLoopCount()
        {
            BaseIntermediateItem intermediateItem = null;
            ItemValue paramCancelTime = Repo.GetParameterValue("Fls", "FlsCancelTime");

            // Uses the same formula and inputs as ComputeRRFDValueForcedStopTimeout, so
            // FLS_CANCEL_LOOP_COUNT and R_RFD_VALUE_FORCED_STOP_TIMEOUT always carry the same
            // number.
            double totalTime = ((paramCancelTime.Value<double>() / MCUVALUE) * mcuClock);

            // Ensures a minimum count of 1 for a zero clock or a very small cancel time.
            if (1.0 > totalTime)
            {
                totalTime = 1.0;
            }

            intermediateItem = new BaseIntermediateItem("FLS_CANCEL_LOOP_COUNT", string.Format("{0:0}UL", totalTime));

            return intermediateItem;
        }

        /// <summary>
        /// CPU frequency of the selected device in MHz, taken either from the
        /// immediate value or from the referenced MCU clock setting.
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER829)]
        protected virtual BaseIntermediateItem ComputeFlsCpuFrequencyMhz()
        {
            ItemValue mcuFrequency = null;
            BaseIntermediateItem intermediateItem = null;

            ItemValue paramEnableImmClk = Repo.GetParameterValue("Fls", "FlsEnableClkImmediateValue");
            Container containerFlsGeneral = Repo.GetContainerByDefName("Fls", "FlsGeneral", 0);
            // FlsCpuFrequency is a reference whose value is the path of an Mcu container. An
            // absent or empty reference skips the Mcu lookup, and mcuFrequency stays null.
            ItemValue paramCpuFrequency = containerFlsGeneral.GetReferenceValue("FlsCpuFrequency");

            if ((null != paramCpuFrequency) && !string.IsNullOrEmpty(paramCpuFrequency.Value<string>()))
            {
                // The name of the Mcu parameter to read comes from a macro label, so the device
                // data, not this code, chooses which parameter holds the frequency.
                string execParam = Repo.GetMacroLabelValue("ELMEREX_FLS_MCUREF_PARAM");
                Container containerMcu = Repo.GetContainerByShortNamePath("Mcu", paramCpuFrequency.Value<string>());

                // The Mcu container is used only when it exists, the label is non-empty and its
                // path equals the reference path, ignoring case. Any failed check leaves
                // mcuFrequency null.
                if (null != containerMcu && !string.IsNullOrEmpty(execParam) &&
                    containerMcu.Path.Equals(paramCpuFrequency.Value<string>(), StringComparison.OrdinalIgnoreCase))

                {
                    mcuFrequency = containerMcu.GetParameterValue(execParam);
                }
            }

            ItemValue immFrequency = Repo.GetParameterValue("Fls", "FlsCpuFrequencyImmediateValue");

            // The immediate-value switch takes precedence over the reference. Its value is already
            // in MHz and is emitted as is, so 80 becomes 80U.
            if (paramEnableImmClk.Value<bool>())
            {
                intermediateItem = new BaseIntermediateItem("FLS_CPU_FREQUENCY_MHZ", string.Format("{0}U", immFrequency.Value<long>()));
            }
            else if (null != mcuFrequency && mcuFrequency.Value<long?>().HasValue)
            {
                // The referenced value is in Hz and is divided down, so 80,000,000 gives 80U.
                // Integer division drops any fraction, so 79,999,999 gives 79U.
                long frequency = mcuFrequency.Value<long>() / TIME;
                intermediateItem = new BaseIntermediateItem("FLS_CPU_FREQUENCY_MHZ", string.Format("{0}U", frequency));
            }

            // Null when the switch is off and no usable Mcu value was found, so
            // FLS_CPU_FREQUENCY_MHZ is then omitted.
            return intermediateItem;
        }

        /// <summary>
        /// Enter the erase block size of the target DataFlash.
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER922)]
        protected virtual BaseIntermediateItem ComputeFlsDfBlockSize()
        {
            BaseIntermediateItem intermediateItem = null;
            ItemValue paramBlockSize = Repo.GetParameterValue("Fls", "FlsDFBlockSize");

            // The size is emitted in decimal with a U suffix, without unit conversion.
            intermediateItem = new BaseIntermediateItem("FLS_DF_BLOCK_SIZE", string.Format("{0}U", paramBlockSize.Value<long>()));

            return intermediateItem;
        }

        /// <summary>
        /// Start Address of Data Flash
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER964)]
        protected virtual BaseIntermediateItem ComputeFlsDfBaseAddress()
        {
            BaseIntermediateItem intermediateItem = null;
            ItemValue paramDFStartAddress = Repo.GetParameterValue("Fls", "FlsDFBaseAddress_FACI0");

            // {0} on a long prints decimal, so a configured base of 0xFF200000 appears as
            // 4280287232UL.
            intermediateItem = new BaseIntermediateItem("FLS_DF_BASE_ADDRESS", string.Format("{0}UL", paramDFStartAddress.Value<long>()));

            return intermediateItem;
        }

        /// <summary>
        /// Size for 1 data in Emulation EEPROM.
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1006)]
        protected virtual BaseIntermediateItem ComputeFlsDfOneEepSize()
        {
            BaseIntermediateItem intermediateItem = null;
            ItemValue paramOneEEPSize = Repo.GetParameterValue("Fls", "FlsDFOneEEPSize");

            // The size is converted from kilobytes to bytes. For example, 4 gives 4096, formatted
            // as 0x1000U; X2 only sets a minimum of two hex digits.
            long oneEepSize = paramOneEEPSize.Value<long>() * KILOBYTE;

            intermediateItem = new BaseIntermediateItem("FLS_DF_ONE_EEP_SIZE", string.Format("0x{0:X2}U", oneEepSize));

            return intermediateItem;
        }


        /// <summary>
        /// The DataFlash total size is calculated as
        /// number of sectors * sector size
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1054)]
        protected virtual BaseIntermediateItem ComputeFlsDfTotalSize()
        {
            BaseIntermediateItem intermediateItem = null;
            ItemValue paramNumSector = Repo.GetParameterValue("Fls", "FlsNumberOfSectors");

            ItemValue paramSectorSize = Repo.GetParameterValue("Fls", "FlsSectorSize");
            // Product of sector count and sector size, for example 16 sectors of 4096 bytes give
            // 65536, emitted as 65536U.
            long totalSize = paramNumSector.Value<long>() * paramSectorSize.Value<long>();


            intermediateItem = new BaseIntermediateItem("FLS_DF_TOTAL_SIZE", string.Format("{0}U", totalSize));
            return intermediateItem;
        }

        /// <summary>
        /// Constant: FLS_DF_SECTOR_START_ADDRESS
        /// Calculate the start address of the sector where setting is available.
        // Example:
        // If a user defines: FlsSectorStartaddress = 0xA000 and FlsDFBaseAddress_FACI0 = 0x08000000
        // then FLS_DF_SECTOR_START_ADDRESS is calculated as 0xA000 + 0x08000000 = 0x0800A000.
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1104)]
        protected virtual BaseIntermediateItem ComputeFlsDfSectorStartAddress()
        {
            BaseIntermediateItem intermediateItem = null;
            ItemValue paramSectorStartAddress = Repo.GetParameterValue("Fls", "FlsSectorStartaddress");

            ItemValue paramDFStartAddress = Repo.GetParameterValue("Fls", "FlsDFBaseAddress_FACI0");
            // The sum is written in decimal, not hex, so the 0x0800A000 of the example appears as
            // 134258688UL.
            long dfSectorStartAddress = paramSectorStartAddress.Value<long>() + paramDFStartAddress.Value<long>();
            intermediateItem = new BaseIntermediateItem("FLS_DF_SECTOR_START_ADDRESS", string.Format("{0}UL", dfSectorStartAddress));

            return intermediateItem;
        }

        /// <summary>
        /// The erased value of the used emulated Flash
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1149)]
        protected virtual BaseIntermediateItem ComputeFlsErasedValue()
        {
            BaseIntermediateItem intermediateItem = null;

            ItemValue paramErShiftPEModeTime = Repo.GetParameterValue("Fls", "FlsErasedValue");

            // x8 gives eight lowercase hex digits with leading zeros, so a value of 255 becomes
            // 0x000000ffUL.
            intermediateItem = new BaseIntermediateItem("FLS_ERASED_VALUE", string.Format("0x{0:x8}UL", paramErShiftPEModeTime.Value<long>()));

            return intermediateItem;
        }

        /// <summary>
        /// Decides whether to support DF with itf fhve3,fhve15 under rfd method
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1199)]
        protected virtual BaseIntermediateItem ComputeFlsFHVERegs()
        {
            BaseIntermediateItem intermediateItem = null;
            bool isPresentFHVE3 = Repo.IsRegisterExist("ELMEREX_FHVE3");
            bool isPresentFHVE15 = Repo.IsRegisterExist("ELMEREX_FHVE15");
            bool isPresent = Repo.IsRegisterExist("ELMEREX_RFD_SUPPORT");
            string fheOption = string.Empty;
            // All three macros must exist for FLS_SUPPORTED, and any missing one gives
            // FLS_NOT_SUPPORTED, so this item is always emitted.
            if (isPresentFHVE3 & isPresentFHVE15 & isPresent)
            {
                fheOption = "FLS_SUPPORTED";
            }
            else
            {
                fheOption = "FLS_NOT_SUPPORTED";
            }

            intermediateItem = new BaseIntermediateItem("FLS_FHVE_REGS", fheOption);

            return intermediateItem;
        }

        /// <summary>
        /// Size of a page in bytes.
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1250)]
        protected virtual BaseIntermediateItem ComputeFlsPageSize()
        {
            BaseIntermediateItem intermediateItem = null;
            ItemValue paramPageSize = Repo.GetParameterValue("Fls", "FlsPageSize");

            // Emitted in decimal with a U suffix, as configured.
            intermediateItem = new BaseIntermediateItem("FLS_PAGE_SIZE", string.Format("{0}U", paramPageSize.Value<long>()));

            return intermediateItem;
        }

        /// <summary>
        ///  Configuration item 'FlsConfigSet'
        /// </summary>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1297)]
        protected virtual BaseIntermediateItem ComputeFlsConfigSet()
        {
            // Parent item with a null value. Its children are one Fls_Config entry per named
            // config set.
            BaseIntermediateItem intermediateItem = new BaseIntermediateItem("FlsConfigSet", null);

            IList<Container> confContainer = Repo.GetContainersByDefName("Fls", "FlsConfigSet", 0);
            int index = 0;
            // Config sets with a null or empty short name are skipped without using an index, so
            // the indices stay contiguous: sets A, unnamed and B get 0 and 1.
            foreach (Container flsConfigSet in confContainer.Where(flsConfigSet => !string.IsNullOrEmpty(flsConfigSet.ShortName)))
            {
                // Each entry's value comes from a resource format string, filled with the POST
                // instance suffix from BasicConfiguration and the running index.
                intermediateItem.AddChild(new BaseIntermediateItem("Fls_Config", string.Format(FlsResources.GST_CONFIGURATION, BasicConfiguration.ToInstanceValue(AppendType.POST), index)));
                index++;
            }
            return intermediateItem;
        }

        /// <summary>
        /// ADDRESS OF FHVE3_0
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1353)]
        protected virtual BaseIntermediateItem ComputeFlsULFHVE3()
        {
            BaseIntermediateItem intermediateItem = null;
            bool isRegisterRangeExistFhve30 = Repo.IsRegisterExist("ELMEREX_FHVE3_0");
            bool isPresent = Repo.IsRegisterExist("ELMEREX_RFD_SUPPORT");
            // Both the FHVE3_0 register and RFD support are needed; otherwise the method returns
            // null and no address is emitted.
            if (isRegisterRangeExistFhve30 & isPresent)
            {
                string addressFHVE3_0 = Repo.GetAddressByMacroDefinition("ELMEREX_FHVE3_0");
                // Uppercasing and then turning X back to x gives uppercase hex digits with a
                // lowercase prefix, so 0x1a2b becomes 0x1A2B.
                intermediateItem = new BaseIntermediateItem("R_RFD_REG_ADDRESS_FHVE3_0", addressFHVE3_0.ToUpper().Replace('X', 'x'));
            }

            return intermediateItem;
        }

        /// <summary>
        /// ADDRESS OF FHVE3_1, or of FHVE3 when FHVE3_1 is not available
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1415)]
        protected virtual BaseIntermediateItem ComputeFlsULFHVE31()
        {
            BaseIntermediateItem intermediateItem = null;
            bool isRegisterRangeExistFhve31 = Repo.IsRegisterExist("ELMEREX_FHVE3_1");
            bool isRegisterFhve3 = Repo.IsRegisterExist("ELMEREX_FHVE3");
            bool isRfdSupport = Repo.IsRegisterExist("ELMEREX_RFD_SUPPORT");
            // FHVE3_1 is preferred. When only FHVE3 exists, its address is emitted under the same
            // R_RFD_REG_ADDRESS_FHVE3_1 name, so the output name does not show which register was
            // used. Without RFD support the result is null.
            if (isRegisterRangeExistFhve31 & isRfdSupport)
            {
                string startAddressFHve3_1 = Repo.GetAddressByMacroDefinition("ELMEREX_FHVE3_1");
                intermediateItem = new BaseIntermediateItem("R_RFD_REG_ADDRESS_FHVE3_1", startAddressFHve3_1.ToUpper().Replace('X', 'x'));
            }
            else if (isRegisterFhve3 & isRfdSupport)
            {
                string startAddressFHve3 = Repo.GetAddressByMacroDefinition("ELMEREX_FHVE3");
                intermediateItem = new BaseIntermediateItem("R_RFD_REG_ADDRESS_FHVE3_1", startAddressFHve3.ToUpper().Replace('X', 'x'));
            }

            return intermediateItem;
        }

        /// <summary>
        /// ADDRESS OF FHVE15_0
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1477)]
        protected virtual BaseIntermediateItem ComputeFlsULFHVE15()
        {
            BaseIntermediateItem intermediateItem = null;
            bool isRegisterRangeExistFhve15 = Repo.IsRegisterExist("ELMEREX_FHVE15_0");
            bool isPresent = Repo.IsRegisterExist("ELMEREX_RFD_SUPPORT");
            // Requires the FHVE15_0 register together with RFD support, like the FHVE3_0 case.
            if ((isRegisterRangeExistFhve15 & isPresent))
            {
                string addressFHVE15_0 = Repo.GetAddressByMacroDefinition("ELMEREX_FHVE15_0");
                intermediateItem = new BaseIntermediateItem("R_RFD_REG_ADDRESS_FHVE15_0", addressFHVE15_0.ToUpper().Replace('X', 'x'));
            }

            return intermediateItem;
        }

        /// <summary>
        /// ADDRESS OF FHVE15_1, or of FHVE15 when FHVE15_1 is not available
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1539)]
        protected virtual BaseIntermediateItem ComputeFlsULFHVE151()
        {
            BaseIntermediateItem intermediateItem = null;
            bool isRegisterRangeExistFhve151 = Repo.IsRegisterExist("ELMEREX_FHVE15_1");
            bool isRegisterFhve15 = Repo.IsRegisterExist("ELMEREX_FHVE15");
            bool isRfdSupport = Repo.IsRegisterExist("ELMEREX_RFD_SUPPORT");
            // FHVE15_1 comes first, with FHVE15 as the fallback under the same output name. Both
            // branches depend on RFD support.
            if (isRegisterRangeExistFhve151 & isRfdSupport)
            {
                string startAddressFHve15_1 = Repo.GetAddressByMacroDefinition("ELMEREX_FHVE15_1");
                intermediateItem = new BaseIntermediateItem("R_RFD_REG_ADDRESS_FHVE15_1", startAddressFHve15_1.ToUpper().Replace('X', 'x'));
            }
            else if ((isRegisterFhve15 & isRfdSupport))
            {
                string startAddressFHve15 = Repo.GetAddressByMacroDefinition("ELMEREX_FHVE15");
                intermediateItem = new BaseIntermediateItem("R_RFD_REG_ADDRESS_FHVE15_1", startAddressFHve15.ToUpper().Replace('X', 'x'));
            }
            return intermediateItem;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1597)]
        protected virtual BaseIntermediateItem ComputeFlsICFLENDNML()
        {
            BaseIntermediateItem intermediateItem = null;

            // A null or empty address leaves the item out.
            string icfMacro = Repo.GetAddressByMacroDefinition("ELMEREX_ICFLENDNM0L_ADDR");

            if (!string.IsNullOrEmpty(icfMacro))
            {
                // The address is wrapped in parentheses and normalised, so 0xffc0 becomes
                // (0xFFC0).
                intermediateItem = new BaseIntermediateItem("FLS_ICFLENDNM0L", string.Format("({0})", icfMacro.ToUpper().Replace('X', 'x')));
            }

            return intermediateItem;

        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1648)]
        protected virtual BaseIntermediateItem ComputeFlsICFLENDNMH()
        {
            BaseIntermediateItem intermediateItem = null;

            string icfMacro = Repo.GetAddressByMacroDefinition("ELMEREX_ICFLENDNM0H_ADDR");

            if (!string.IsNullOrEmpty(icfMacro))
            {
                // Same form as the low half: the address is normalised and parenthesised, and the
                // method returns null when the macro has no address.
                intermediateItem = new BaseIntermediateItem("FLS_ICFLENDNM0H", string.Format("({0})", icfMacro.ToUpper().Replace('X', 'x')));
            }
            return intermediateItem;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1701)]
        protected virtual BaseIntermediateItem ComputeFlsUlDFIDSOPBT4()
        {
            BaseIntermediateItem intermediateItem = null;

            // Reads a macro label value rather than an address lookup.
            string dFIDMacro = Repo.GetMacroLabelValue("ELMEREX_S_OPBT4");

            if (!string.IsNullOrEmpty(dFIDMacro))
            {
                // The value is normalised like an address and gets UL inside the parentheses, for
                // example (0x1AUL).
                intermediateItem = new BaseIntermediateItem("FLS_UL_DFID_S_OPBT4", string.Format("({0}UL)", dFIDMacro.ToUpper().Replace('X', 'x')));
            }

            return intermediateItem;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1749)]
        protected virtual BaseIntermediateItem ComputeFlsInstanceIDValue()
        {
            BaseIntermediateItem intermediateItem = null;

            // Fixed at 0U regardless of configuration.
            intermediateItem = new BaseIntermediateItem("FLS_INSTANCE_ID_VALUE", "0U");

            return intermediateItem;
        }


        /// <summary>
        /// The end notification and error notification to be calculated and stored
        /// in the intermediate
        /// </summary>

        #region ConfigurationSet Calculation
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1808)]
        protected virtual BaseIntermediateItem ComputeEndErrNotification()
        {
            // Visits every FlsConfigSet, including sets without a short name, unlike
            // ComputeFlsConfigSet.
            IList<Container> flsConfigSetContainers = Repo.GetContainersByDefName("Fls", "FlsConfigSet", 0);

            StringBuilder sbEndErrNotification = new StringBuilder();

            foreach (Container flsConfigSet in flsConfigSetContainers)
            {
                List<ItemValue> paramValues = flsConfigSet.ParameterValues.ToList();

                // Parameters are matched by the last segment of their definition path, so the name
                // matches whatever its full path is. Find returns the first match or null.
                ItemValue endNotificationObj = paramValues.Find(x => StringUtils.GetElementLastInArray(x.DefinitionRef().ToString(), '/').Equals("FlsJobEndNotification"));

                ItemValue errNotificationObj = paramValues.Find(x => StringUtils.GetElementLastInArray(x.DefinitionRef().ToString(), '/').Equals("FlsJobErrorNotification"));

                // Each prototype is a resource prefix, then the callback name, then a resource
                // suffix. Null-pointer markers are skipped so that no prototype is declared for
                // them.
                if (null != endNotificationObj && !StringUtils.IsNullPointer(endNotificationObj.Value<string>()))
                {
                    // Each prototype ends with a line break.
                    sbEndErrNotification.Append(FlsResources.FLS_APPL_CODE + endNotificationObj.Value<string>() + FlsResources.VOID + Environment.NewLine);
                }

                if ((null != errNotificationObj) && (!StringUtils.IsNullPointer(errNotificationObj.Value<string>())))
                {
                    sbEndErrNotification.Append(FlsResources.FLS_APPL_CODE + errNotificationObj.Value<string>() + FlsResources.VOID + Environment.NewLine);
                }
            }

            // The text is empty when no set defines a callback. A name used by several sets is
            // appended once per set.
            BaseIntermediateItem intermediateItem = new BaseIntermediateItem("EndErrNotification", sbEndErrNotification.ToString());
            return intermediateItem;
        }
        #endregion

        #region ECC Notification Calculation
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1909)]
        protected virtual BaseIntermediateItem ComputeFlsEccNotification()
        {
            // Walks FlsDataFlash containers, not FlsConfigSet, for the SED and DED callbacks.
            IList<Container> flsDataFlashContainers = Repo.GetContainersByDefName("Fls", "FlsDataFlash", 0);

            StringBuilder sbEccSedDedNotification = new StringBuilder();

            foreach (Container flsDataFlash in flsDataFlashContainers)
            {
                List<ItemValue> paramValues = flsDataFlash.ParameterValues.ToList();

                ItemValue sedNotification = paramValues.Find(x => StringUtils.GetElementLastInArray(x.DefinitionRef().ToString(), '/').Equals("FlsEccSedNotification"));

                ItemValue dedNotification = paramValues.Find(x => StringUtils.GetElementLastInArray(x.DefinitionRef().ToString(), '/').Equals("FlsEccDedNotification"));

                if (null != sedNotification && !StringUtils.IsNullPointer(sedNotification.Value<string>()))
                {
                    // This uses the same layout as the job notifications.
                    sbEccSedDedNotification.Append(FlsResources.FLS_APPL_CODE + sedNotification.Value<string>() + FlsResources.ERR_ADDRESS + Environment.NewLine);
                }

                // The DED callback is checked on its own, so a container with both gives two
                // lines, SED first.
                if ((null != dedNotification) && (!StringUtils.IsNullPointer(dedNotification.Value<string>())))
                {
                    sbEccSedDedNotification.Append(FlsResources.FLS_APPL_CODE + dedNotification.Value<string>() + FlsResources.ERR_ADDRESS + Environment.NewLine);
                }
            }

            // Empty when no data flash container names a callback.
            BaseIntermediateItem intermediateItem = new BaseIntermediateItem("FlsEccNotification", sbEccSedDedNotification.ToString());
            return intermediateItem;
        }

        #endregion

        /// <summary>
        /// Returns the value of mRAMParams.startOfDbToc
        /// </summary>
        /// <returns>Returns the value of StartOfDbToc</returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER1989)]
        protected virtual string ComputeStartOfDbToc()
        {
            // Repo's text is inserted between 0x and UL without conversion.
            // ComputeFlsConfigSetStructure also calls this method for each set's ulStartOfDbToc
            // field.
            string startOfDbToc = string.Format("0x{0}UL", Repo.GetStartOfDbToc());

            return startOfDbToc;
        }

        #region Configuration Set Calculation

        /// <summary>
        /// Computes the job end notification of the
        /// config set structure initialisers
        /// </summary>
        protected virtual string ComputeFeeJobEndNotification(Container configSet)
        {
            // The lookup is on the given config set, so each set can name its own callback.
            ItemValue endNotificationObj = configSet.GetParameterValue("FlsJobEndNotification");

            string endNotif = string.Empty;
            if (null != endNotificationObj && !StringUtils.IsNullPointer(endNotificationObj.Value<string>()))
            {
                endNotif = endNotificationObj.Value<string>();
            }
            else
            {
                // NULL_PTR is written literally into the initializer when no callback is
                // configured or the value is a null-pointer marker.
                endNotif = "NULL_PTR";
            }

            return endNotif;
        }
        #endregion

        /// <summary>
        /// Container: FlsConfigSet
        /// Parameter: FlsJobErrorNotification
        /// Returns the configured job error notification, or NULL_PTR when none is configured.
        /// </summary>
        /// <param name="configSet">Container of FlsConfigSet</param>
        /// <returns></returns>
        protected virtual string ComputeFeeJobErrorNotification(Container configSet)
        {
            // Per-set lookup, mirroring the end-notification helper.
            ItemValue errorNotificationObj = configSet.GetParameterValue("FlsJobErrorNotification");

            string errorNotif = string.Empty;

            if (null != errorNotificationObj && !StringUtils.IsNullPointer(errorNotificationObj.Value<string>()))
            {
                errorNotif = errorNotificationObj.Value<string>();
            }
            else
            {
                errorNotif = "NULL_PTR";
            }

            return errorNotif;
        }

        /// <summary>
        /// Parameter: FlsEccSedNotification
        /// Returns the configured ECC single error notification, or NULL_PTR when none is configured.
        /// </summary>
        protected virtual string ComputeFlsEccSedNotification()
        {
            // Module-wide lookup, so every config set in the structure receives the same SED
            // callback.
            ItemValue sedNotificationObj = Repo.GetParameterValue("Fls", "FlsEccSedNotification");

            string sedNotif = string.Empty;
            if (null != sedNotificationObj && !StringUtils.IsNullPointer(sedNotificationObj.Value<string>()))
            {
                sedNotif = sedNotificationObj.Value<string>();
            }
            else
            {
                sedNotif = "NULL_PTR";
            }

            return sedNotif;
        }



        /// <summary>
        /// Parameter: FlsEccDedNotification
        /// Returns the configured ECC double error notification, or NULL_PTR when none is configured.
        /// </summary>
        protected virtual string ComputeFlsEccDedNotification()
        {
            // Also module-wide, so all sets share the DED callback or NULL_PTR.
            ItemValue dedNotificationObj = Repo.GetParameterValue("Fls", "FlsEccDedNotification");

            string dedNotif = string.Empty;

            if (null != dedNotificationObj && !StringUtils.IsNullPointer(dedNotificationObj.Value<string>()))
            {
                dedNotif = dedNotificationObj.Value<string>();
            }
            else
            {
                dedNotif = "NULL_PTR";
            }

            return dedNotif;
        }
        /// <summary>
        /// Container: FlsConfigSet"
        /// Parameter: FlsMaxReadNormalMode
        /// </summary>
        protected virtual string ComputeFlsMaxReadNormalMode(Container configSet)
        {
            string maxRead = string.Empty;
            long paramMaxRead = 0;
            ItemValue paramMaxReadNormalMode = configSet.GetParameterValue("FlsMaxReadNormalMode");
            // The byte count is padded up to a multiple of 4 before formatting: 10 becomes 12,
            // written as 0x0000000cUL.
            paramMaxRead = computeFlsMaxRead(paramMaxReadNormalMode.Value<long>());

            maxRead = string.Format("0x{0:x8}UL", paramMaxRead);
            return maxRead;
        }

        /// <summary>
        /// Container: FlsConfigSet"
        /// Parameter: FlsMaxReadFastMode
        /// </summary>
        protected virtual string ComputeFlsMaxReadFastMode(Container configSet)
        {
            string maxRead = string.Empty;
            long paramMaxRead = 0;
            ItemValue paramMaxReadFastMode = configSet.GetParameterValue("FlsMaxReadFastMode");
            // Same padding and format as the normal-mode value, so 30 becomes 32, written as
            // 0x00000020UL.
            paramMaxRead = computeFlsMaxRead(paramMaxReadFastMode.Value<long>());

            maxRead = string.Format("0x{0:x8}UL", paramMaxRead);
            return maxRead;
        }

        /// <summary>
        /// Container: FlsConfigSet"
        /// Parameter:  pECCRegPtr - The address of the ECC Diag register of the device.
        /// </summary>
        /// <returns></returns>
        protected virtual string ComputepECCRegPtr()
        {
            string pECCRegPtr = string.Empty;
            // Returns an empty string when ELMEREX_ECC has no address. Otherwise the normalised
            // address is placed into the TYPEDEF resource format.
            string flsECCRegPtr = Repo.GetAddressByMacroDefinition("ELMEREX_ECC");
            if (!string.IsNullOrEmpty(flsECCRegPtr))
            {
                pECCRegPtr = string.Format(FlsResources.TYPEDEF, flsECCRegPtr.ToUpper().Replace('X', 'x'));
            }

            return pECCRegPtr;
        }

        /// <summary>
        /// Container: FlsConfigSet"
        /// Parameter: ddDefaultMode
        /// Default reading and programming mode
        /// </summary>
        protected virtual string ComputeFlsDefaultMode(Container configSet)
        {
            string fttPortRV0 = string.Empty;
            ItemValue defaultMode = configSet.GetParameterValue("FlsDefaultMode");
            // An absent parameter or a null value yields an empty string. Any other value passes
            // through unchanged.
            if (null != defaultMode && null != defaultMode.Value<string>())
            {
                fttPortRV0 = defaultMode.Value<string>();
            }
            return fttPortRV0;
        }

        /// <summary>
        /// Container: FlsConfigSet"
        /// Parameter:  aaFlsDFAuthID - ID used in Issuing a command using PFCMD.
        /// </summary>
        /// <returns></returns>
        protected virtual string ComputeAaFlsDFAuthID()
        {
            StringBuilder sb = new StringBuilder();
            // Builds a C array initializer with CRLF line ends, with each element indented and the
            // closing brace indented by four spaces.
            sb.Append("{\r\n");
            // Reads the eight IDs FlsDFAuthID0 to FlsDFAuthID7, and puts a comma after each one
            // except the last.
            for (int i = 0, j = 7; i <= j; i++)
            {
                ItemValue dataFlashAuthId = Repo.GetParameterValue("Fls", "FlsDFAuthID" + i);
                // The whole element is uppercased and X is turned back to x, so 0x0000abcdUL
                // becomes 0x0000ABCDUL, with the suffix unchanged.
                sb.Append(string.Format("       0x{0:x8}UL", dataFlashAuthId.Value<long>()).ToUpper().Replace('X', 'x'));
                if (i < j)
                {
                    sb.Append(",\r\n");
                }
            }
            sb.Append("\r\n    }");
            return sb.ToString();
        }

        /// <summary>
        /// Container: FlsConfigSet
        /// Parameter: aaFlsGaaTempBuffer
        /// Size of the temp. buffer derived from the largest padded FlsMaxReadFastMode
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER2503)]
        protected virtual BaseIntermediateItem ComputeFlsGaaTempBuffer()
        {
            string result = string.Empty;

            IList<Container> confContainer = Repo.GetContainersByDefName("Fls", "FlsConfigSet", 0);
            List<long> paddedMaxReadFastModeVals = new List<long>();
            foreach (Container flsConfigSet in confContainer)
            {
                List<ItemValue> paramValues = flsConfigSet.ParameterValues.ToList();
                foreach (ItemValue paramValue in paramValues)
                {
                    // Matches on the last segment of the definition path, like the notification
                    // lookups.
                    if (StringUtils.GetElementLastInArray(paramValue.DefinitionRef(), '/').Equals("FlsMaxReadFastMode"))
                    {
                        long paddedMaxReadFastMode = computeFlsMaxRead(paramValue.Value<long>());
                        paddedMaxReadFastModeVals.Add(paddedMaxReadFastMode);
                    }
                }
            }

            // When no set has FlsMaxReadFastMode, the item is still emitted, with an empty value.
            if (0 < paddedMaxReadFastModeVals.Count)
            {
                paddedMaxReadFastModeVals.Sort();
                // After the ascending sort, the last element is the largest. It is divided by 4;
                // for example, 10 and 30 pad to 12 and 32, so 32 / 4 = 8. Padded values are
                // multiples of 4, so the ceiling does not change the quotient.
                result = Math.Ceiling(paddedMaxReadFastModeVals[paddedMaxReadFastModeVals.Count - 1] / (decimal)4).ToString();
            }

            return new BaseIntermediateItem("FlsGaaTempBuffer", result);
        }

        /// <summary>
        /// Container: FlsConfigSet"
        /// Parameter: pFlEndImrAddress & aaFlEndImrMask
        /// </summary>
        /// <returns></returns>
        protected virtual string[] ComputepFlEndImrAddressBaseICFLENDNMIMR()
        {
            string[] returnValue = new string[2];
            // Only in interrupt mode. Otherwise both entries stay null, and the caller emits
            // aaFlEndImrMask with a null value.
            if ((null != flsUseInterrupts) && (flsUseInterrupts.Value<bool?>().GetValueOrDefault()))
            {
                string[] address = ComputeIMRAddress("ELMEREX_ICFLENDNM0_IMR");
                if (null != address[0])
                {
                    // The raw address is placed into the P2VAR resource format. A null address
                    // stays null, so the caller leaves pFlEndImrAddress out.
                    returnValue[0] = string.Format(FlsResources.P2VAR_ICFLENDNM_IMR, address[0]);
                }
                else
                {
                    returnValue[0] = null;
                }

                // The mask is passed through already formatted as a braced initializer by
                // ComputeIMRAddress.
                returnValue[1] = address[1];
            }

            return returnValue;
        }

        /// <summary>
        /// Computing common part for IMR Address in FlsEndImrAddress and FlsErrorImrAddress
        /// </summary>
        /// <param name="macro">IMR macro for interrupt resource</param>
        /// <returns></returns>
        protected virtual string[] ComputeIMRAddress(string macro)
        {
            string[] imrAddressBaseICFLENDNMIMR = new string[]{ string.Empty, string.Empty };
            int interruptSrcVal = 0;

            // The macro must be defined for the source. Otherwise the fallback gives a null
            // address and the full mask 0xFFFF.
            bool isPresent = Repo.IsRegisterExist(macro);
            if (isPresent)
            {
                string interruptSourceValue = Repo.GetMacroLabelValue(macro);
                // The label must parse as a decimal integer. A failed parse takes the same
                // fallback as a missing macro.
                bool isConvSuccess = int.TryParse(interruptSourceValue, out interruptSrcVal);
                if (isConvSuccess)
                {
                    // Each IMR register covers 32 sources, so source 50 goes to ELMEREX_IMR1, bit
                    // 18.
                    string imr = string.Format("ELMEREX_IMR{0}", interruptSrcVal / 32);
                    string strIMRAddr = Repo.GetAddressByMacroDefinition(imr);
                    int intMask = interruptSrcVal % 32;

                    // Bits 16 to 31 lie in the upper 16-bit half. The address is advanced by 2
                    // bytes and the bit index reduced by 16, so in the example bit 18 becomes bit
                    // 2 at IMR1 + 2.
                    if (16 <= intMask)
                    {
                        intMask = intMask - 16;
                        int intIMRAddr = StringUtils.ParseHexToInt(strIMRAddr) + 2;
                        // The rewritten address gets uppercase hex and a UL suffix, so 0x100 + 2
                        // gives 0x102UL.
                        strIMRAddr = string.Format("0x{0:X}UL", intIMRAddr);
                    }
                    else
                    {
                        // In the lower half the macro's address text is kept and only the prefix
                        // case is normalised, with no suffix added.
                        strIMRAddr = strIMRAddr.ToUpper().Replace("0X", "0x");
                    }

                    // Every bit of the 16-bit half is set except the source's bit, so bit 2 gives
                    // 65535 & ~4 = 0xFFFB.
                    int imrIntMask = 65535 & (~(1 << intMask));
                    imrAddressBaseICFLENDNMIMR[1] = string.Format("0x{0:X}U", imrIntMask);

                    imrAddressBaseICFLENDNMIMR[0] = strIMRAddr;
                }
                else
                {
                    imrAddressBaseICFLENDNMIMR[0] = null;
                    imrAddressBaseICFLENDNMIMR[1] = "0xFFFFU";
                }
            }
            else
            {
                imrAddressBaseICFLENDNMIMR[0] = null;
                imrAddressBaseICFLENDNMIMR[1] = "0xFFFFU";
            }

            StringBuilder sb = new StringBuilder();

            // In every case the mask is wrapped as a one-element initializer, for example {, then
            // 0xFFFBU on an indented line, then }.
            sb.Append("{\r\n");
            sb.Append("       " + imrAddressBaseICFLENDNMIMR[1]);
            sb.Append("\r\n    }");
            imrAddressBaseICFLENDNMIMR[1] = sb.ToString();

            return imrAddressBaseICFLENDNMIMR;
        }

        #region Coding Rule Calculation
        /// <summary>
        /// Coding Rule
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER2754)]
        protected virtual BaseIntermediateItem ComputeCodingRule()
        {
            // The coding-rule text is fixed resource content, independent of configuration.
            BaseIntermediateItem codingRule = new BaseIntermediateItem("CodingRule", FlsResources.CodingRule);

            return codingRule;
        }
        #endregion

        #region Configuration Set Calculation
        /// <summary>
        /// Compute Fls ConfigSet Structure
        /// </summary>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER2829)]
        protected virtual BaseIntermediateItem ComputeFlsConfigSetStructure()
        {
            BaseIntermediateItem flsConfigSetStruct = new BaseIntermediateItem("Fls_ConfigSetStructure", string.Empty);

            IList<Container> flsConfigSetContainers = Repo.GetContainersByDefName("Fls", "FlsConfigSet", 0);

            foreach (Container flsConfigSetContainer in flsConfigSetContainers)
            {
                // The child is named by the set's position in the list ("0", "1", ...), and
                // unnamed sets are included.
                BaseIntermediateItem configSetStruct = new BaseIntermediateItem(string.Format("{0}", flsConfigSetContainers.IndexOf(flsConfigSetContainer)), string.Empty);

                // The AddChild calls fix the field order inside each set's item. DB TOC, ECC
                // callbacks, the ECC pointer and the auth IDs are module-wide, so every set gets
                // identical values for them.
                configSetStruct.AddChild(new BaseIntermediateItem("ulStartOfDbToc", ComputeStartOfDbToc()));
                configSetStruct.AddChild(new BaseIntermediateItem("Fee_JobEndNotification", ComputeFeeJobEndNotification(flsConfigSetContainer)));
                configSetStruct.AddChild(new BaseIntermediateItem("Fee_JobErrorNotification", ComputeFeeJobErrorNotification(flsConfigSetContainer)));
                configSetStruct.AddChild(new BaseIntermediateItem("EccSedNotification", ComputeFlsEccSedNotification()));
                configSetStruct.AddChild(new BaseIntermediateItem("EccDedNotification", ComputeFlsEccDedNotification()));
                configSetStruct.AddChild(new BaseIntermediateItem("ulFlsSlowModeMaxReadBytes", ComputeFlsMaxReadNormalMode(flsConfigSetContainer)));
                configSetStruct.AddChild(new BaseIntermediateItem("ulFlsFastModeMaxReadBytes", ComputeFlsMaxReadFastMode(flsConfigSetContainer)));
                configSetStruct.AddChild(new BaseIntermediateItem("pECCRegPtr", ComputepECCRegPtr()));
                configSetStruct.AddChild(new BaseIntermediateItem("ddDefaultMode", ComputeFlsDefaultMode(flsConfigSetContainer)));
                configSetStruct.AddChild(new BaseIntermediateItem("aaFlsDFAuthID", ComputeAaFlsDFAuthID()));

                string[] flEndImrAddresses = ComputepFlEndImrAddressBaseICFLENDNMIMR();
                // pFlEndImrAddress is added only when an address was found. aaFlEndImrMask is
                // added in both branches and carries 0xFFFFU, or null when interrupts are off.
                if (null != flEndImrAddresses[0])
                {
                    configSetStruct.AddChild(new BaseIntermediateItem("pFlEndImrAddress", flEndImrAddresses[0]));
                    configSetStruct.AddChild(new BaseIntermediateItem("aaFlEndImrMask", flEndImrAddresses[1]));
                }
                else
                {
                    configSetStruct.AddChild(new BaseIntermediateItem("aaFlEndImrMask", flEndImrAddresses[1]));
                }
                flsConfigSetStruct.AddChild(configSetStruct);
            }
            return flsConfigSetStruct;
        }
        #endregion

        /// <summary>
        /// getting rfd_number_of_faci is 2
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER2912)]
        protected virtual BaseIntermediateItem ComputeRRFDNumberOfFaci()
        {
            // Fixed at 2 regardless of configuration.
            BaseIntermediateItem intermediateItem = new BaseIntermediateItem("R_RFD_NUMBER_OF_FACI", "2");
            return intermediateItem;
        }

        /// <summary>
        /// Base address of FACI register
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER2951)]
        protected virtual BaseIntermediateItem ComputeRRFDBaseAddressFaci0()
        {
            BaseIntermediateItem intermediateItem = null;
            // The macro label value is passed through unchanged. The method returns null when the
            // macro is not defined.
            bool isPresent = Repo.IsRegisterExist("ELMEREX_FACI0");
            if (isPresent)
            {
                string faci0MacroValue = Repo.GetMacroLabelValue("ELMEREX_FACI0");
                intermediateItem = new BaseIntermediateItem("R_RFD_BASE_ADDRESS_FACI0", faci0MacroValue);
            }
            return intermediateItem;
        }


        /// <summary>
        /// Address of Command Area FACI0
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3000)]
        protected virtual BaseIntermediateItem ComputeRRFDCmdAreaFaci0()
        {
            BaseIntermediateItem intermediateItem = null;
            // Same pattern as the FACI0 base: the label text is used as is, or the result is null
            // when the macro is absent.
            bool isPresent = Repo.IsRegisterExist("ELMEREX_CMDAREA_FACI0");
            if (isPresent)
            {
                string cmdAreaMacro = Repo.GetMacroLabelValue("ELMEREX_CMDAREA_FACI0");
                intermediateItem = new BaseIntermediateItem("R_RFD_CMDAREA_FACI0", cmdAreaMacro);
            }
            return intermediateItem;
        }

        /// <summary>
        /// Compute flash area for data flash  BASE ADDRESS 
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3050)]
        protected virtual BaseIntermediateItem ComputeRRFDDfBaseFaci0()
        {
            BaseIntermediateItem intermediateItem = null;

            ItemValue baseAddress = Repo.GetParameterValue("Fls", "FlsDFBaseAddress_FACI0");
            // Uppercase hex digits with a lowercase prefix, so 4280287232 becomes 0xFF200000U. The
            // digits contain no X, so only the prefix changes.
            intermediateItem = new BaseIntermediateItem("R_RFD_DF_BASE_FACI0", string.Format("0x{0:X}U", baseAddress.Value<long>()).Replace("X", "x"));
            return intermediateItem;
        }

        /// <summary>
        /// End address of the data flash area
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3100)]
        protected virtual BaseIntermediateItem ComputeRRFDDfEnd()
        {
            BaseIntermediateItem intermediateItem = null;

            ItemValue baseAddress = Repo.GetParameterValue("Fls", "FlsDFBaseAddress_FACI0");

            ItemValue noOfSectors = Repo.GetParameterValue("Fls", "FlsNumberOfSectors");

            ItemValue sectorSize = Repo.GetParameterValue("Fls", "FlsSectorSize");

            ItemValue addressOffset = Repo.GetParameterValue("Fls", "FlsSectorStartaddress");

            // The last byte of the area is base + sector offset + sectors * size - 1. With base
            // 0x08000000, offset 0xA000 and 16 sectors of 0x1000, this gives 0x0801A000 - 1 =
            // 0x08019FFFU.
            long data = baseAddress.Value<long>() + addressOffset.Value<long>() + ((noOfSectors.Value<long>()) * (sectorSize.Value<long>())) - 1L;
            intermediateItem = new BaseIntermediateItem("R_RFD_DF_END", string.Format("0x{0:X}U", data).Replace("X", "x"));
            return intermediateItem;
        }

        /// <summary>
        /// Time Out Value for Forced Stop
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3155)]
        protected virtual BaseIntermediateItem ComputeRRFDValueForcedStopTimeout()
        {
            BaseIntermediateItem intermediateItem = null;

            ItemValue paramCancelTime = Repo.GetParameterValue("Fls", "FlsCancelTime");

            // Identical to the cancel loop count: (cancel time / MCUVALUE) * mcuClock, with a
            // minimum of 1.
            double valueForcedStopTimeout = ((paramCancelTime.Value<double>() / MCUVALUE) * mcuClock);

            if (1.0 > valueForcedStopTimeout)
            {
                valueForcedStopTimeout = 1.0;
            }

            intermediateItem = new BaseIntermediateItem("R_RFD_VALUE_FORCED_STOP_TIMEOUT", string.Format("{0:0}UL", valueForcedStopTimeout));

            return intermediateItem;
        }
        /// <summary>
        /// Erasure suspended mode
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3210)]
        protected virtual BaseIntermediateItem ComputeRRFDEeasureSuspendedMode()
        {
            // Fixed text, independent of configuration.
            BaseIntermediateItem intermediateItem = new BaseIntermediateItem("R_RFD_ERASURE_SUSPENDED_MODE", "R_RFD_SUSPENSION_PRIORITY_MODE");
            return intermediateItem;
        }

        /// <summary>
        /// Compute total number of blocks in data flash area
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3250)]
        protected virtual BaseIntermediateItem ComputeFlsDfTotalBlocks()
        {
            BaseIntermediateItem intermediateItem = null;
            ItemValue paramTotalBlocks = Repo.GetParameterValue("Fls", "FlsDFTotalBlocks");

            // Taken directly from the parameter rather than derived from the sector settings.
            intermediateItem = new BaseIntermediateItem("FLS_DF_TOTAL_BLOCKS", string.Format("{0}U", paramTotalBlocks.Value<long>()));

            return intermediateItem;
        }

        /// <summary>
        /// Compute ISR Category 2 value
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3297)]
        protected virtual BaseIntermediateItem ComputeFlsIsrCategory2()
        {
            BaseIntermediateItem intermediateItem = null;
            ItemValue paramIsrCategory = Repo.GetParameterValue("Fls", "FlsIsrCategory");

            // An exact, case-sensitive comparison with CAT2; every other value gives STD_OFF.
            if (paramIsrCategory.Value<string>().Equals("CAT2"))
            {
                intermediateItem = new BaseIntermediateItem("FLS_ISR_CATEGORY_2", "STD_ON");
            }
            else
            {
                intermediateItem = new BaseIntermediateItem("FLS_ISR_CATEGORY_2", "STD_OFF");
            }

            return intermediateItem;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3348)]
        protected virtual BaseIntermediateItem ComputeRRFDRegFAEINTCFAEIE()
        {
            // This FAEINT enable and the three that follow are fixed R_RFD_DISABLE text,
            // independent of configuration.
            BaseIntermediateItem intermediateItem = new BaseIntermediateItem("R_RFD_REG_FAEINT_CFAEIE", "R_RFD_DISABLE");
            return intermediateItem;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3384)]
        protected virtual BaseIntermediateItem ComputeRRFDRegFAEINTCMDLKIE()
        {
            BaseIntermediateItem intermediateItem = null;
            intermediateItem = new BaseIntermediateItem("R_RFD_REG_FAEINT_CMDLKIE", "R_RFD_DISABLE");
            return intermediateItem;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3419)]
        protected virtual BaseIntermediateItem ComputeRRFDRegFAEINTDFAEIE()
        {
            BaseIntermediateItem intermediateItem = null;
            intermediateItem = new BaseIntermediateItem("R_RFD_REG_FAEINT_DFAEIE", "R_RFD_DISABLE");
            return intermediateItem;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3455)]
        protected virtual BaseIntermediateItem ComputeRRFDRegFAEINTECRCTIE()
        {
            BaseIntermediateItem intermediateItem = null;
            intermediateItem = new BaseIntermediateItem("R_RFD_REG_FAEINT_ECRCTIE", "R_RFD_DISABLE");
            return intermediateItem;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3490)]
        protected virtual BaseIntermediateItem ComputeRRFDControlTargetDataFlash()
        {
            BaseIntermediateItem intermediateItem = null;
            // Data flash control is fixed as enabled and code flash control (next method) as
            // disabled.
            intermediateItem = new BaseIntermediateItem("R_RFD_CONTROL_TARGET_DATAFLASH", "R_RFD_ENABLE");
            return intermediateItem;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3525)]
        protected virtual BaseIntermediateItem ComputeRRFDControlTargetCodeFlash()
        {
            BaseIntermediateItem intermediateItem = null;
            intermediateItem = new BaseIntermediateItem("R_RFD_CONTROL_TARGET_CODEFLASH", "R_RFD_DISABLE");
            return intermediateItem;
        }


        /// <summary>
        /// Offset of the blank check area from the data flash base address
        /// </summary>
        /// <returns></returns>
        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3570)]
        protected virtual BaseIntermediateItem ComputeFlsDfBlankAreaOffset()
        {
            BaseIntermediateItem intermediateItem = null;
            ItemValue paramDFBlankAreaBaseAddress = Repo.GetParameterValue("Fls", "FlsDFBCAreaBaseAddress");

            ItemValue paramDataFlashStartAddress = Repo.GetParameterValue("Fls", "FlsDFBaseAddress_FACI0");

            // Offset of the blank-check area from the base, in decimal. For example, 0x08001000 -
            // 0x08000000 gives 4096UL, and an area below the base gives a negative number.
            long blankAreaOffset = paramDFBlankAreaBaseAddress.Value<long>() - paramDataFlashStartAddress.Value<long>();

            intermediateItem = new BaseIntermediateItem("FLS_DF_BLANK_AREA_OFFSET", string.Format("{0}UL", blankAreaOffset));

            return intermediateItem;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3614)]
        protected virtual BaseIntermediateItem ComputeFlsOnePageCheckCount()
        {
            // Returns null so that no item is emitted; being virtual, this and the next two
            // methods can be overridden to supply one.
            return null;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3648)]
        protected virtual BaseIntermediateItem ComputeFlsNoBCForRead()
        {
            return null;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3682)]
        protected virtual BaseIntermediateItem ComputeFlsParamsOnOff()
        {
            return null;
        }

        [IntermediateItemAttribute((int)FlsIntermediateItemOrderEnum.ORDER3715)]
        protected virtual BaseIntermediateItem ComputeFlsSuspendPreCheck()
        {
            BaseIntermediateItem intermediateItem = null;
            ItemValue paramDeviceName= Repo.GetParameterValue("Fls", "FlsDeviceName");

            // Emitted as STD_ON for every configuration.
            intermediateItem = new BaseIntermediateItem("FLS_SUSPEND_PRECHECK_ENABLED", "STD_ON");
            intermediateItem.Value = "STD_ON";
            return intermediateItem;
        }

        /// <summary>
        /// Pads the number of bytes to read up to a multiple of 4
        /// </summary>
        /// <returns></returns>
        private long computeFlsMaxRead(long maxReadMode)
        {
            long setTimeValue = 4;

            // Rounds up to a multiple of 4: 10 becomes 10 - 2 + 4 = 12, while 12 and 0 stay
            // unchanged. A negative input has a negative remainder in C#, so it is returned
            // unchanged.
            if (0 < maxReadMode % setTimeValue)
            {
                maxReadMode -= (maxReadMode % setTimeValue);
                maxReadMode += setTimeValue;
            }

            return maxReadMode;
        }
        
        private void loadGeneralContainer()
        {
            // Called only from the constructor, before CalculateMcuClock, so the flags are set
            // before any Compute method reads them.
            flsGeneral = Repo.GetContainerByDefName("Fls", "FlsGeneral", 0);
            timeoutMonitoringEnable = Repo.GetParameterValue("Fls", "FlsTimeoutMonitoringEnable");
            flsUseInterrupts = Repo.GetParameterValue("Fls", "FlsUseInterrupts");
        }
       
        /// <summary>
        /// Calculate the MCU clock in Hz
        /// </summary>
        /// <returns></returns>
        protected long CalculateMcuClock()
        {
            long mcuClockVal = 0;
            ItemValue mcuFrequency = null;
            Container containerFlsGeneral = Repo.GetContainerByDefName("Fls", "FlsGeneral", 0);

            // Resolves the referenced Mcu frequency in the same way as ComputeFlsCpuFrequencyMhz,
            // but returns a number in Hz instead of MHz text.
            ItemValue paramCpuFrequency = containerFlsGeneral.GetReferenceValue("FlsCpuFrequency");

            if ((null != paramCpuFrequency) && !string.IsNullOrEmpty(paramCpuFrequency.Value<string>()))
            {
                string execParam = Repo.GetMacroLabelValue("ELMEREX_FLS_MCUREF_PARAM");
                Container containerMcu = Repo.GetContainerByShortNamePath("Mcu", paramCpuFrequency.Value<string>());

                if (null != containerMcu && !string.IsNullOrEmpty(execParam) &&
                    containerMcu.Path.Equals(paramCpuFrequency.Value<string>(), StringComparison.OrdinalIgnoreCase))

                {
                    mcuFrequency = containerMcu.GetParameterValue(execParam);
                }
            }

            ItemValue paramEnableImmClk = Repo.GetParameterValue("Fls", "FlsEnableClkImmediateValue");
            // Here the immediate value is read from the FlsGeneral container, and a missing one is
            // handled below.
            ItemValue immFrequency = containerFlsGeneral.GetParameterValue("FlsCpuFrequencyImmediateValue");

            if (paramEnableImmClk.Value<bool>())
            {
                // The immediate value is given in MHz, so it is scaled to Hz: 80 → 80,000,000.
                // An absent one (reported by CheckERR092043) leaves the clock at 0.
                mcuClockVal = TIME * (null == immFrequency ? 0 : immFrequency.Value<long>());
            }
            else if (null != mcuFrequency && mcuFrequency.Value<long?>().HasValue)
            {
                // The referenced Mcu value is used unchanged as the clock in Hz.
                mcuClockVal = mcuFrequency.Value<long>();
            }

            // Returns 0 when neither the immediate value nor the Mcu reference yields a value.
            return mcuClockVal;
        }
    }
}
