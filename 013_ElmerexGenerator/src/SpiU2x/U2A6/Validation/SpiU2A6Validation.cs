/******************************************************************************
Includes   <System Includes>
******************************************************************************/
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using System.Text.RegularExpressions;
using Elmerex.Generator.SpiCommon.Properties;
using Elmerex.Generator.SpiU2x.Common.Validation;

namespace Elmerex.Generator.SpiU2x.U2A6.Validation
{
    /// <summary>
    /// Supplies the validation rules for the four device names in the ObjectFactory attribute. It
    /// inherits the shared SpiU2x checks and replaces two of them: the buffer-memory check for rule
    /// 172 and the device-specific list of port pins.
    /// </summary>
    [ObjectFactory(Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM", AutoSarVersion = "4.3.1", Variant = "U2x", Version = "1.0.0")]
    public class SpiU2A6Validation : SpiU2xValidation
    {
        /// <summary>
        /// The static field is marked 'new', so it hides the Instance field of the base class. Code
        /// that reaches this class through its own type gets this object, not the base singleton.
        /// The instance holds no state of its own beyond what the base class provides.
        /// </summary>
        public static new readonly SpiU2A6Validation Instance = new SpiU2A6Validation();

        /// <summary>
        /// This overrides the base CheckERR083172, so these devices use this calculation instead of
        /// the shared U2x one. The attribute passes the flags and order value shown to the
        /// validation framework, which decides when the rule runs and what follows a failure.
        /// </summary>
        [ValidationRule(0, ContinueIfFailed = true, PreIntermediationValidation = true, Order = 4)]
        protected override ValidationResult CheckERR083172()
        {
            // Code 172 ties any message to ERR083172. The result is built once and shared by every
            // driver and hardware unit in the loops below. Each unit that goes over the limit adds
            // another message to the same result.
            ValidationResult result = new ValidationResult { ModuleId = BasicConfiguration.ModuleId, Code = 172 };

            //S_Expected_buffer_memory_used:
            //  If SpiMemoryModeSelection of the Used SpiMemoryMode = "FIXED_BUFFER_MEMORY_MODE", 
            //                          Align4(k × Data_Bytes) × 2 for each Channel
            //                          k = SpiIbNBuffers of the Target Channel
            //  If SpiMemoryModeSelection of the Used SpiMemoryMode = "FIXED_FIFO_MEMORY_MODE", 
            //                          max[(Data_Bytes × FIFO Buffer size × 2)]
            //                            From a list of channels, the channel having the maximum value is selected
            //                          FIFO Buffer size = SpiFifoBufferSize of the Device assigned to the Target Job
            //  Data_Bytes = 1, 2 or 4 depending on SpiDataWidth of the Target Channel

            //The validation message is displayed when S_Expected_buffer_memory_used > 512

            // Get all SpiDriver containers
            IList<Container> spiDrivers = Repository.GetContainersByDefName(BasicConfiguration.ModuleName,
                ContainerDefName.SpiDriver.ToString());
            // This starts empty and is only assigned when a unit exceeds the limit. Each
            // assignment is added to result.Message straight away, so an earlier text is never
            // lost when it is overwritten.
            string message = string.Empty;
            // S_Expected_buffer_memory used
            long S_Expected_buffer_memory_used = 0;
            // The file name is looked up only when a message is built. A configuration that passes
            // never calls GetFileName.
            string Filename = string.Empty;
            // This initial empty list is replaced for each SpiDriver by the list that
            // GetHwUnitUsedList returns. Nothing reads the empty list itself.
            List<string> listHwUnit = new List<string>(); // The used HW Units
            // This is rebuilt for each hardware unit. It holds only the used unit-channel names
            // that contain the current unit name as a substring.
            List<string> listHwUnitSel = new List<string>(); // The used HW Units + UnitChannel

            //S_Expected_buffer_memory_used based on SpiJob, search all SpiJobs into this.
            IList<Container> allSpiJobs = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, ContainerDefName.SpiJob.ToString());

            // Every SpiDriver container is checked on its own. The job list fetched above is not
            // limited to the current driver, so jobs are matched to a driver only through their
            // hardware unit selection.
            foreach (var sd in spiDrivers)
            {
                // Only the hardware units that GetHwUnitUsedList reports as used for this driver
                // are checked. If it returns an empty list, this driver adds no message.
                listHwUnit = GetHwUnitUsedList(sd);

                foreach (string hwUnit in listHwUnit)
                {
                    // The total is reset here, so the 512 limit applies to each hardware unit on
                    // its own. The sums of different units, or of the same unit under different
                    // drivers, are never added together.
                    S_Expected_buffer_memory_used = 0;

                    // List of HW unit channel used for specific HW Unit; SPIUH1 --> SPIUH1CH0, SPIUH1CH1
                    listHwUnitSel = GetHwUnitSelUsedList(sd).Where(x => x.Contains(hwUnit)).ToList();
                    // Each unit channel adds its fixed-buffer channel sums plus one largest FIFO
                    // amount to the running total of the current hardware unit.
                    foreach (string hwUnitChannel in listHwUnitSel)
                    {
                        // Despite its name, this holds the byte width of one data item (1, 2 or 4)
                        // for the channel being processed. It is assigned before every use inside
                        // the channel loop.
                        long S_Expected_max = 0;
                        // This largest FIFO amount is reset for each unit channel. It is therefore
                        // the maximum over all jobs and all channels that select this unit
                        // channel, and it is added to the total only once.
                        long S_Expected_shared_buffer = 0;
                        //  Get the "Used SpiMemoryMode" containers that SpiHwUnitSelection is the "hwUnitChannel"
                        foreach (var spiJob in allSpiJobs.Where(x => Utils.GetValueOfParam<string>(Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, Utils.GetValueOfReference(x, ContainerParamName.SpiMemoryModeAssignment.ToString())), ContainerParamName.SpiHwUnitSelection.ToString()).Equals(hwUnitChannel)))
                        {
                            // This repeats the lookup done in the Where filter, because the filter
                            // keeps only the job and not its memory mode container. The
                            // SpiMemoryModeSelection read from it selects the formula below for
                            // every channel of this job.
                            var sMemMode = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, Utils.GetValueOfReference(spiJob, ContainerParamName.SpiMemoryModeAssignment.ToString()));
                            var sMemModeSel = Utils.GetValueOfParam<string>(sMemMode, ContainerParamName.SpiMemoryModeSelection.ToString());
                            // The device that the job refers to supplies the FIFO size. The FIFO
                            // size is therefore one value for the whole job, shared by all of its
                            // channels.
                            var sDevice = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, Utils.GetValueOfReference(spiJob, ContainerParamName.SpiDeviceAssignment.ToString()));
                            // These SpiChannelList children of the job point to channels through
                            // references. Each one is resolved inside the loop below, so a job
                            // with no list entries adds nothing.
                            var SpiChannelList = spiJob.GetChildsByDefName(ContainerDefName.SpiChannelList.ToString());
                            var SpiFifoBufferSize = Utils.GetValueOfParam<string>(sDevice, ContainerParamName.SpiFifoBufferSize.ToString());
                            // The pattern captures a run of digits that is not followed by any
                            // text ending in a digit. For a value that ends in digits, such as
                            // "X_16", it takes the final digit run, 16. For a value that ends in
                            // non-digits, it takes the first digit run.
                            var sPattern = @"(\d+)(?!.*\d$)";
                            int sFifoBufferSize = 0;
                            // The return value of TryParse is ignored. When the pattern finds
                            // nothing, or the digits do not fit an int, sFifoBufferSize stays 0.
                            // Every FIFO amount for this job then comes out as 0.
                            int.TryParse(Regex.Match(SpiFifoBufferSize, sPattern).Groups[1].Value, out sFifoBufferSize);

                            // Each entry in the list is counted separately. A channel that is
                            // listed more than once, or by several jobs on the same unit channel,
                            // is added once per listing in fixed buffer mode.
                            foreach (var sChanList in SpiChannelList)
                            {
                                // The channel is found through its SpiChannelAssignment reference.
                                // SpiDataWidth and SpiIbNBuffers are read from the referenced
                                // channel container, not from the list entry.
                                var sChannel = Repository.GetContainerByShortNamePath(BasicConfiguration.ModuleName, Utils.GetValueOfReference(sChanList, ContainerParamName.SpiChannelAssignment.ToString()));
                                var SpiDataWidth = Utils.GetValueOfParam<long>(sChannel, ContainerParamName.SpiDataWidth.ToString());
                                var SpiIbNBuffers = Utils.GetValueOfParam<long>(sChannel, ContainerParamName.SpiIbNBuffers.ToString());
                                // This holds one channel's FIFO candidate. It is reset to 0 for
                                // each channel and is only compared when the memory mode is FIFO.
                                var S_Expected_max_test = 0L;

                                // Bytes per data item depending on SpiDataWidth
                                if (SpiDataWidth > 16)
                                {
                                    // Widths above 16 bits, up to 32, take 4 bytes per data item.
                                    // For example, a width of 24 gives 4.
                                    S_Expected_max = 4;
                                }
                                else if (SpiDataWidth > 8)
                                {
                                    // Widths from 9 to 16 bits take 2 bytes per data item. For
                                    // example, a width of 12 gives 2, and a width of 16 also gives
                                    // 2.
                                    S_Expected_max = 2;
                                }
                                else
                                {
                                    // Widths of 8 bits or less take 1 byte per data item, so a
                                    // width of 8 gives 1.
                                    S_Expected_max = 1;
                                }

                                // The mode string is compared with the enum names. Any other value
                                // of SpiMemoryModeSelection matches neither branch, and that
                                // channel adds nothing to the total.
                                if (sMemModeSel.Equals(SpiMemoryModeSelection.FIXED_BUFFER_MEMORY_MODE.ToString()))
                                {
                                    // In fixed buffer mode every channel adds its own amount, and
                                    // these amounts add up with no maximum taken. For example, a
                                    // width of 12 gives 2 bytes, and 5 buffers make a product of
                                    // 10. That product goes to AlignNumber with 4, and the result
                                    // is doubled. The product is cast to int before alignment.
                                    S_Expected_buffer_memory_used += Utils.AlignNumber((int)(S_Expected_max * SpiIbNBuffers), 4) * 2;
                                }
                                else if (sMemModeSel.Equals(SpiMemoryModeSelection.FIXED_FIFO_MEMORY_MODE.ToString()))
                                {
                                    // The FIFO amount ignores SpiIbNBuffers. It is bytes per item
                                    // times the device FIFO size times 2. For example, a width of
                                    // 32 with a FIFO size of 16 gives 4 × 16 × 2 = 128.
                                    S_Expected_max_test = S_Expected_max * sFifoBufferSize * 2;

                                    // Only the largest FIFO candidate on a unit channel survives.
                                    // Two FIFO channels with 128 and 64 on one unit channel add
                                    // 128 to the total, not 192.
                                    if (S_Expected_max_test > S_Expected_shared_buffer)
                                    {
                                        S_Expected_shared_buffer = S_Expected_max_test;
                                    }
                                }

                            }

                        }
                        // The FIFO maximum is added after all jobs on this unit channel are done.
                        // Fixed-buffer amounts were already added inside the loop. A unit channel
                        // with no FIFO jobs adds 0 here.
                        S_Expected_buffer_memory_used += S_Expected_shared_buffer;
                    }

                    // The comparison is strict, so a total of exactly 512 passes. For example, two
                    // unit channels that each add a FIFO amount of 4 × 64 × 2 = 512 give a total
                    // of 1024, which raises the error.
                    if (S_Expected_buffer_memory_used > 512)
                    {
                        // The file name is taken at the moment of failure and is passed into the
                        // message together with the driver path.
                        Filename = GetFileName();
                        // Setting the type to Error marks the whole shared result as failed. Every
                        // later unit that also fails only adds messages, and the type stays Error.
                        result.Type = ValidationResult.MessageType.Error;
                        // The order of the arguments must match the placeholders in the
                        // ERR083172_1 resource text. The parameter and container names come first,
                        // then the failing hardware unit, the file name and the driver path.
                        message = string.Format(SpiResources.ERR083172_1,
                                                                   ContainerParamName.SpiDataWidth,
                                                                   ContainerParamName.SpiIbNBuffers,
                                                                   ContainerDefName.SpiChannel,
                                                                   ContainerDefName.SpiChannelList,
                                                                   ContainerParamName.SpiFifoBufferSize,
                                                                   ContainerDefName.SpiExternalDevice,
                                                                   ContainerParamName.SpiMemoryModeSelection,
                                                                   ContainerDefName.SpiMemoryMode,
                                                                   ContainerDefName.SpiJob,
                                                                   hwUnit,
                                                                   Filename,
                                                                   sd.Path);
                        // One message is added for each hardware unit that goes over the limit. A
                        // driver with two failing units produces two entries.
                        result.Message.Add(message);
                    }
                }
            }
            // If no unit exceeds 512, the result is returned with no messages. Its Type keeps
            // whatever default ValidationResult gives it.
            return result;
        }

        /// <summary>
        /// This overrides the base PortPinList. It returns the pin names allowed for the device
        /// named in SpiGeneral. If the name matches none of the four branches, the list is empty.
        /// </summary>
        protected override List<string> PortPinList()
        {
            // This stays an empty list when the device name matches no branch. Callers then
            // receive a list with no entries rather than null.
            List<string> devicePinList = new List<string>();
            // The new Container created here is replaced on the next line by the one from the
            // repository. Its only effect is that the variable is never left unassigned.
            Container spiGen = new Container();
            string deviceName = string.Empty;
            // The device name is read from the SpiGeneral container for this module. The pin set
            // depends only on that one parameter.
            spiGen = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, ContainerDefName.SpiGeneral.ToString());
            deviceName = Utils.GetValueOfParam<string>(spiGen, ContainerParamName.SpiDeviceName.ToString());

            // Each test checks whether the literal contains the configured name, not the other way
            // round. An exact name selects its branch. A name that is a substring of several
            // literals takes the first branch in the order FAFM, FABD, FAFK, FABB.
            if ("R7F702302FAFM".Contains(deviceName))
            {
                // The pin list for R7F702302FAFM. The entries are ordinary port groups, analog
                // port groups and JTAG groups, and they are returned exactly as written.
                devicePinList = new List<string>
                { 
                "PORTGROUP_2_PORTPIN_0",
                "PORTGROUP_2_PORTPIN_2",
                "PORTGROUP_2_PORTPIN_11",
                "PORTGROUP_2_PORTPIN_12",
                "PORTGROUP_2_PORTPIN_13",
                "PORTGROUP_2_PORTPIN_14",
                "PORTGROUP_2_PORTPIN_15",
                "PORTGROUP_3_PORTPIN_2",
                "PORTGROUP_3_PORTPIN_3",
                "PORTGROUP_3_PORTPIN_4",
                "PORTGROUP_3_PORTPIN_5",
                "PORTGROUP_3_PORTPIN_6",
                "PORTGROUP_3_PORTPIN_7",
                "PORTGROUP_4_PORTPIN_0",
                "PORTGROUP_4_PORTPIN_5",
                "PORTGROUP_4_PORTPIN_6",
                "PORTGROUP_4_PORTPIN_7",
                "PORTGROUP_4_PORTPIN_8",
                "PORTGROUP_4_PORTPIN_9",
                "PORTGROUP_4_PORTPIN_10",
                "PORTGROUP_4_PORTPIN_13",
                "PORTGROUP_4_PORTPIN_14",
                "PORTGROUP_4_PORTPIN_15",
                "PORTGROUP_5_PORTPIN_2",
                "PORTGROUP_5_PORTPIN_3",
                "PORTGROUP_5_PORTPIN_4",
                "PORTGROUP_5_PORTPIN_6",
                "PORTGROUP_6_PORTPIN_4",
                "PORTGROUP_6_PORTPIN_5",
                "PORTGROUP_6_PORTPIN_6",
                "PORTGROUP_6_PORTPIN_8",
                "PORTGROUP_6_PORTPIN_9",
                "PORTGROUP_6_PORTPIN_10",
                "PORTGROUP_6_PORTPIN_11",
                "PORTGROUP_6_PORTPIN_12",
                "PORTGROUP_6_PORTPIN_13",
                "PORTGROUP_6_PORTPIN_14",
                "PORTGROUP_6_PORTPIN_15",
                "PORTGROUP_10_PORTPIN_0",
                "PORTGROUP_10_PORTPIN_1",
                "PORTGROUP_10_PORTPIN_2",
                "PORTGROUP_10_PORTPIN_3",
                "PORTGROUP_10_PORTPIN_4",
                "PORTGROUP_10_PORTPIN_5",
                "PORTGROUP_10_PORTPIN_6",
                "PORTGROUP_10_PORTPIN_7",
                "PORTGROUP_10_PORTPIN_8",
                "PORTGROUP_10_PORTPIN_9",
                "PORTGROUP_10_PORTPIN_10",
                "PORTGROUP_10_PORTPIN_11",
                "PORTGROUP_10_PORTPIN_12",
                "PORTGROUP_10_PORTPIN_13",
                "PORTGROUP_10_PORTPIN_14",
                "PORTGROUP_17_PORTPIN_0",
                "PORTGROUP_17_PORTPIN_1",
                "PORTGROUP_17_PORTPIN_5",
                "PORTGROUP_20_PORTPIN_1",
                "PORTGROUP_20_PORTPIN_2",
                "PORTGROUP_20_PORTPIN_3",
                "PORTGROUP_20_PORTPIN_4",
                "PORTGROUP_20_PORTPIN_5",
                "PORTGROUP_20_PORTPIN_6",
                "PORTGROUP_20_PORTPIN_7",
                "PORTGROUP_20_PORTPIN_8",
                "PORTGROUP_20_PORTPIN_9",
                "PORTGROUP_20_PORTPIN_10",
                "PORTGROUP_20_PORTPIN_12",
                "PORTGROUP_20_PORTPIN_13",
                "PORTGROUP_20_PORTPIN_14",
                "PORTGROUP_24_PORTPIN_7",
                "PORTGROUP_24_PORTPIN_8",
                "PORTGROUP_24_PORTPIN_11",
                "PORTGROUPANALOG_0_PORTPIN_0",
                "PORTGROUPANALOG_0_PORTPIN_1",
                "PORTGROUPANALOG_0_PORTPIN_2",
                "PORTGROUPANALOG_0_PORTPIN_3",
                "PORTGROUPANALOG_0_PORTPIN_4",
                "PORTGROUPANALOG_0_PORTPIN_5",
                "PORTGROUPANALOG_0_PORTPIN_6",
                "PORTGROUPANALOG_0_PORTPIN_7",
                "PORTGROUPANALOG_0_PORTPIN_8",
                "PORTGROUPANALOG_0_PORTPIN_9",
                "PORTGROUPANALOG_2_PORTPIN_0",
                "PORTGROUPANALOG_2_PORTPIN_1",
                "PORTGROUPANALOG_2_PORTPIN_2",
                "PORTGROUPANALOG_2_PORTPIN_3",
                "PORTGROUPANALOG_2_PORTPIN_4",
                "PORTGROUPANALOG_2_PORTPIN_5",
                "PORTGROUPANALOG_2_PORTPIN_6",
                "PORTGROUPANALOG_2_PORTPIN_7",
                "PORTGROUPANALOG_2_PORTPIN_8",
                "PORTGROUPANALOG_2_PORTPIN_9",
                "PORTGROUPJTAG_0_PORTPIN_0",
                "PORTGROUPJTAG_0_PORTPIN_1",
                "PORTGROUPJTAG_0_PORTPIN_2",
                "PORTGROUPJTAG_0_PORTPIN_3",
                "PORTGROUPJTAG_0_PORTPIN_5",
                }; 

            }
            else if ("R7F702302FABD".Contains(deviceName))
            {
                // The pin list for R7F702302FABD. It has its own set of port, analog and JTAG
                // pins, chosen when the configured name matches this literal and not the FAFM one.
                devicePinList = new List<string>
                { 
                "PORTGROUP_2_PORTPIN_0",
                "PORTGROUP_2_PORTPIN_14",
                "PORTGROUP_3_PORTPIN_6",
                "PORTGROUP_3_PORTPIN_7",
                "PORTGROUP_4_PORTPIN_6",
                "PORTGROUP_4_PORTPIN_7",
                "PORTGROUP_4_PORTPIN_9",
                "PORTGROUP_4_PORTPIN_10",
                "PORTGROUP_4_PORTPIN_12",
                "PORTGROUP_4_PORTPIN_13",
                "PORTGROUP_4_PORTPIN_14",
                "PORTGROUP_4_PORTPIN_15",
                "PORTGROUP_5_PORTPIN_2",
                "PORTGROUP_5_PORTPIN_3",
                "PORTGROUP_5_PORTPIN_4",
                "PORTGROUP_5_PORTPIN_6",
                "PORTGROUP_6_PORTPIN_6",
                "PORTGROUP_6_PORTPIN_7",
                "PORTGROUP_6_PORTPIN_8",
                "PORTGROUP_6_PORTPIN_9",
                "PORTGROUP_6_PORTPIN_10",
                "PORTGROUP_6_PORTPIN_13",
                "PORTGROUP_6_PORTPIN_14",
                "PORTGROUP_6_PORTPIN_15",
                "PORTGROUP_10_PORTPIN_0",
                "PORTGROUP_10_PORTPIN_1",
                "PORTGROUP_10_PORTPIN_2",
                "PORTGROUP_10_PORTPIN_3",
                "PORTGROUP_10_PORTPIN_4",
                "PORTGROUP_10_PORTPIN_5",
                "PORTGROUP_10_PORTPIN_6",
                "PORTGROUP_10_PORTPIN_7",
                "PORTGROUP_10_PORTPIN_8",
                "PORTGROUP_10_PORTPIN_10",
                "PORTGROUP_10_PORTPIN_11",
                "PORTGROUP_10_PORTPIN_13",
                "PORTGROUP_10_PORTPIN_14",
                "PORTGROUP_17_PORTPIN_0",
                "PORTGROUP_17_PORTPIN_1",
                "PORTGROUP_20_PORTPIN_3",
                "PORTGROUP_20_PORTPIN_4",
                "PORTGROUP_20_PORTPIN_7",
                "PORTGROUP_20_PORTPIN_8",
                "PORTGROUP_20_PORTPIN_9",
                "PORTGROUP_20_PORTPIN_10",
                "PORTGROUP_20_PORTPIN_13",
                "PORTGROUP_20_PORTPIN_14",
                "PORTGROUP_21_PORTPIN_0",
                "PORTGROUP_21_PORTPIN_1",
                "PORTGROUP_21_PORTPIN_2",
                "PORTGROUP_24_PORTPIN_4",
                "PORTGROUP_24_PORTPIN_5",
                "PORTGROUP_24_PORTPIN_6",
                "PORTGROUP_24_PORTPIN_7",
                "PORTGROUP_24_PORTPIN_8",
                "PORTGROUP_24_PORTPIN_9",
                "PORTGROUPANALOG_0_PORTPIN_0",
                "PORTGROUPANALOG_0_PORTPIN_1",
                "PORTGROUPANALOG_0_PORTPIN_2",
                "PORTGROUPANALOG_0_PORTPIN_3",
                "PORTGROUPANALOG_0_PORTPIN_4",
                "PORTGROUPANALOG_0_PORTPIN_5",
                "PORTGROUPANALOG_0_PORTPIN_6",
                "PORTGROUPANALOG_0_PORTPIN_7",
                "PORTGROUPANALOG_2_PORTPIN_0",
                "PORTGROUPANALOG_2_PORTPIN_1",
                "PORTGROUPANALOG_2_PORTPIN_2",
                "PORTGROUPANALOG_2_PORTPIN_3",
                "PORTGROUPANALOG_2_PORTPIN_4",
                "PORTGROUPANALOG_2_PORTPIN_5",
                "PORTGROUPANALOG_2_PORTPIN_6",
                "PORTGROUPANALOG_2_PORTPIN_7",
                "PORTGROUPJTAG_0_PORTPIN_0",
                "PORTGROUPJTAG_0_PORTPIN_1",
                "PORTGROUPJTAG_0_PORTPIN_2",
                "PORTGROUPJTAG_0_PORTPIN_3",
                "PORTGROUPJTAG_0_PORTPIN_5"
                };
            }
            else if ("R7F702302FAFK".Contains(deviceName))
            {
                // The pin list for R7F702302FAFK. It is chosen only when neither of the earlier
                // device literals contains the configured name.
                devicePinList = new List<string>
                { 
                "PORTGROUP_2_PORTPIN_0",
                "PORTGROUP_2_PORTPIN_1",
                "PORTGROUP_2_PORTPIN_2",
                "PORTGROUP_2_PORTPIN_3",
                "PORTGROUP_2_PORTPIN_4",
                "PORTGROUP_2_PORTPIN_5",
                "PORTGROUP_2_PORTPIN_6",
                "PORTGROUP_2_PORTPIN_7",
                "PORTGROUP_2_PORTPIN_8",
                "PORTGROUP_2_PORTPIN_11",
                "PORTGROUP_2_PORTPIN_12",
                "PORTGROUP_2_PORTPIN_13",
                "PORTGROUP_2_PORTPIN_14",
                "PORTGROUP_3_PORTPIN_5",
                "PORTGROUP_3_PORTPIN_6",
                "PORTGROUP_3_PORTPIN_7",
                "PORTGROUP_4_PORTPIN_5",
                "PORTGROUP_4_PORTPIN_6",
                "PORTGROUP_4_PORTPIN_7",
                "PORTGROUP_4_PORTPIN_8",
                "PORTGROUP_4_PORTPIN_9",
                "PORTGROUP_4_PORTPIN_10",
                "PORTGROUP_4_PORTPIN_11",
                "PORTGROUP_4_PORTPIN_12",
                "PORTGROUP_4_PORTPIN_13",
                "PORTGROUP_4_PORTPIN_14",
                "PORTGROUP_4_PORTPIN_15",
                "PORTGROUP_5_PORTPIN_2",
                "PORTGROUP_5_PORTPIN_3",
                "PORTGROUP_5_PORTPIN_4",
                "PORTGROUP_5_PORTPIN_6",
                "PORTGROUP_6_PORTPIN_0",
                "PORTGROUP_6_PORTPIN_5",
                "PORTGROUP_6_PORTPIN_6",
                "PORTGROUP_6_PORTPIN_7",
                "PORTGROUP_6_PORTPIN_8",
                "PORTGROUP_6_PORTPIN_9",
                "PORTGROUP_6_PORTPIN_10",
                "PORTGROUP_6_PORTPIN_11",
                "PORTGROUP_6_PORTPIN_12",
                "PORTGROUP_6_PORTPIN_13",
                "PORTGROUP_6_PORTPIN_14",
                "PORTGROUP_6_PORTPIN_15",
                "PORTGROUP_10_PORTPIN_0",
                "PORTGROUP_10_PORTPIN_1",
                "PORTGROUP_10_PORTPIN_2",
                "PORTGROUP_10_PORTPIN_3",
                "PORTGROUP_10_PORTPIN_4",
                "PORTGROUP_10_PORTPIN_5",
                "PORTGROUP_10_PORTPIN_6",
                "PORTGROUP_10_PORTPIN_7",
                "PORTGROUP_10_PORTPIN_8",
                "PORTGROUP_10_PORTPIN_9",
                "PORTGROUP_10_PORTPIN_10",
                "PORTGROUP_10_PORTPIN_11",
                "PORTGROUP_10_PORTPIN_12",
                "PORTGROUP_10_PORTPIN_13",
                "PORTGROUP_10_PORTPIN_14",
                "PORTGROUP_17_PORTPIN_0",
                "PORTGROUP_17_PORTPIN_1",
                "PORTGROUP_17_PORTPIN_2",
                "PORTGROUP_17_PORTPIN_3",
                "PORTGROUP_17_PORTPIN_4",
                "PORTGROUP_17_PORTPIN_5",
                "PORTGROUP_17_PORTPIN_6",
                "PORTGROUP_20_PORTPIN_1",
                "PORTGROUP_20_PORTPIN_2",
                "PORTGROUP_20_PORTPIN_3",
                "PORTGROUP_20_PORTPIN_4",
                "PORTGROUP_20_PORTPIN_5",
                "PORTGROUP_20_PORTPIN_6",
                "PORTGROUP_20_PORTPIN_7",
                "PORTGROUP_20_PORTPIN_8",
                "PORTGROUP_20_PORTPIN_9",
                "PORTGROUP_20_PORTPIN_10",
                "PORTGROUP_20_PORTPIN_12",
                "PORTGROUP_20_PORTPIN_13",
                "PORTGROUP_20_PORTPIN_14",
                "PORTGROUP_21_PORTPIN_0",
                "PORTGROUP_21_PORTPIN_1",
                "PORTGROUP_21_PORTPIN_2",
                "PORTGROUP_24_PORTPIN_4",
                "PORTGROUP_24_PORTPIN_5",
                "PORTGROUP_24_PORTPIN_6",
                "PORTGROUP_24_PORTPIN_7",
                "PORTGROUP_24_PORTPIN_8",
                "PORTGROUP_24_PORTPIN_9",
                "PORTGROUP_24_PORTPIN_10",
                "PORTGROUP_24_PORTPIN_11",
                "PORTGROUP_24_PORTPIN_12",
                "PORTGROUP_24_PORTPIN_13",
                "PORTGROUPANALOG_0_PORTPIN_0",
                "PORTGROUPANALOG_0_PORTPIN_1",
                "PORTGROUPANALOG_0_PORTPIN_2",
                "PORTGROUPANALOG_0_PORTPIN_3",
                "PORTGROUPANALOG_0_PORTPIN_4",
                "PORTGROUPANALOG_0_PORTPIN_5",
                "PORTGROUPANALOG_0_PORTPIN_6",
                "PORTGROUPANALOG_0_PORTPIN_7",
                "PORTGROUPANALOG_0_PORTPIN_8",
                "PORTGROUPANALOG_0_PORTPIN_9",
                "PORTGROUPANALOG_0_PORTPIN_10",
                "PORTGROUPANALOG_0_PORTPIN_11",
                "PORTGROUPANALOG_0_PORTPIN_12",
                "PORTGROUPANALOG_0_PORTPIN_13",
                "PORTGROUPANALOG_2_PORTPIN_0",
                "PORTGROUPANALOG_2_PORTPIN_1",
                "PORTGROUPANALOG_2_PORTPIN_2",
                "PORTGROUPANALOG_2_PORTPIN_3",
                "PORTGROUPANALOG_2_PORTPIN_4",
                "PORTGROUPANALOG_2_PORTPIN_5",
                "PORTGROUPANALOG_2_PORTPIN_6",
                "PORTGROUPANALOG_2_PORTPIN_7",
                "PORTGROUPANALOG_2_PORTPIN_8",
                "PORTGROUPANALOG_2_PORTPIN_9",
                "PORTGROUPANALOG_2_PORTPIN_10",
                "PORTGROUPANALOG_2_PORTPIN_11",
                "PORTGROUPANALOG_2_PORTPIN_12",
                "PORTGROUPANALOG_2_PORTPIN_13",
                "PORTGROUPANALOG_4_PORTPIN_0",
                "PORTGROUPANALOG_4_PORTPIN_1",
                "PORTGROUPANALOG_4_PORTPIN_2",
                "PORTGROUPANALOG_4_PORTPIN_3",
                "PORTGROUPANALOG_4_PORTPIN_4",
                "PORTGROUPJTAG_0_PORTPIN_0",
                "PORTGROUPJTAG_0_PORTPIN_1",
                "PORTGROUPJTAG_0_PORTPIN_2",
                "PORTGROUPJTAG_0_PORTPIN_3",
                "PORTGROUPJTAG_0_PORTPIN_5"
                };
            }
            else if ("R7F702302FABB".Contains(deviceName))
            {
                // The pin list for R7F702302FABB. This is the last branch, and a name that matches
                // none of the four literals falls through with the empty list.
                devicePinList = new List<string>
                { 
                "PORTGROUP_2_PORTPIN_0",
                "PORTGROUP_2_PORTPIN_1",
                "PORTGROUP_2_PORTPIN_2",
                "PORTGROUP_2_PORTPIN_3",
                "PORTGROUP_2_PORTPIN_4",
                "PORTGROUP_2_PORTPIN_5",
                "PORTGROUP_2_PORTPIN_6",
                "PORTGROUP_2_PORTPIN_7",
                "PORTGROUP_2_PORTPIN_8",
                "PORTGROUP_2_PORTPIN_9",
                "PORTGROUP_2_PORTPIN_10",
                "PORTGROUP_2_PORTPIN_11",
                "PORTGROUP_2_PORTPIN_12",
                "PORTGROUP_2_PORTPIN_13",
                "PORTGROUP_2_PORTPIN_14",
                "PORTGROUP_2_PORTPIN_15",
                "PORTGROUP_3_PORTPIN_2",
                "PORTGROUP_3_PORTPIN_3",
                "PORTGROUP_3_PORTPIN_4",
                "PORTGROUP_3_PORTPIN_5",
                "PORTGROUP_3_PORTPIN_6",
                "PORTGROUP_3_PORTPIN_7",
                "PORTGROUP_3_PORTPIN_8",
                "PORTGROUP_4_PORTPIN_0",
                "PORTGROUP_4_PORTPIN_1",
                "PORTGROUP_4_PORTPIN_4",
                "PORTGROUP_4_PORTPIN_5",
                "PORTGROUP_4_PORTPIN_6",
                "PORTGROUP_4_PORTPIN_7",
                "PORTGROUP_4_PORTPIN_8",
                "PORTGROUP_4_PORTPIN_9",
                "PORTGROUP_4_PORTPIN_10",
                "PORTGROUP_4_PORTPIN_11",
                "PORTGROUP_4_PORTPIN_12",
                "PORTGROUP_4_PORTPIN_13",
                "PORTGROUP_4_PORTPIN_14",
                "PORTGROUP_4_PORTPIN_15",
                "PORTGROUP_5_PORTPIN_2",
                "PORTGROUP_5_PORTPIN_3",
                "PORTGROUP_5_PORTPIN_4",
                "PORTGROUP_5_PORTPIN_6",
                "PORTGROUP_6_PORTPIN_0",
                "PORTGROUP_6_PORTPIN_2",
                "PORTGROUP_6_PORTPIN_3",
                "PORTGROUP_6_PORTPIN_4",
                "PORTGROUP_6_PORTPIN_5",
                "PORTGROUP_6_PORTPIN_6",
                "PORTGROUP_6_PORTPIN_7",
                "PORTGROUP_6_PORTPIN_8",
                "PORTGROUP_6_PORTPIN_9",
                "PORTGROUP_6_PORTPIN_10",
                "PORTGROUP_6_PORTPIN_11",
                "PORTGROUP_6_PORTPIN_12",
                "PORTGROUP_6_PORTPIN_13",
                "PORTGROUP_6_PORTPIN_14",
                "PORTGROUP_6_PORTPIN_15",
                "PORTGROUP_10_PORTPIN_0",
                "PORTGROUP_10_PORTPIN_1",
                "PORTGROUP_10_PORTPIN_2",
                "PORTGROUP_10_PORTPIN_3",
                "PORTGROUP_10_PORTPIN_4",
                "PORTGROUP_10_PORTPIN_5",
                "PORTGROUP_10_PORTPIN_6",
                "PORTGROUP_10_PORTPIN_7",
                "PORTGROUP_10_PORTPIN_8",
                "PORTGROUP_10_PORTPIN_9",
                "PORTGROUP_10_PORTPIN_10",
                "PORTGROUP_10_PORTPIN_11",
                "PORTGROUP_10_PORTPIN_12",
                "PORTGROUP_10_PORTPIN_13",
                "PORTGROUP_10_PORTPIN_14",
                "PORTGROUP_17_PORTPIN_0",
                "PORTGROUP_17_PORTPIN_1",
                "PORTGROUP_17_PORTPIN_2",
                "PORTGROUP_17_PORTPIN_3",
                "PORTGROUP_17_PORTPIN_4",
                "PORTGROUP_17_PORTPIN_5",
                "PORTGROUP_17_PORTPIN_6",
                "PORTGROUP_20_PORTPIN_0",
                "PORTGROUP_20_PORTPIN_1",
                "PORTGROUP_20_PORTPIN_2",
                "PORTGROUP_20_PORTPIN_3",
                "PORTGROUP_20_PORTPIN_4",
                "PORTGROUP_20_PORTPIN_5",
                "PORTGROUP_20_PORTPIN_6",
                "PORTGROUP_20_PORTPIN_7",
                "PORTGROUP_20_PORTPIN_8",
                "PORTGROUP_20_PORTPIN_9",
                "PORTGROUP_20_PORTPIN_10",
                "PORTGROUP_20_PORTPIN_12",
                "PORTGROUP_20_PORTPIN_13",
                "PORTGROUP_20_PORTPIN_14",
                "PORTGROUP_21_PORTPIN_0",
                "PORTGROUP_21_PORTPIN_1",
                "PORTGROUP_21_PORTPIN_2",
                "PORTGROUP_21_PORTPIN_3",
                "PORTGROUP_21_PORTPIN_4",
                "PORTGROUP_21_PORTPIN_5",
                "PORTGROUP_21_PORTPIN_6",
                "PORTGROUP_21_PORTPIN_7",
                "PORTGROUP_22_PORTPIN_0",
                "PORTGROUP_22_PORTPIN_1",
                "PORTGROUP_22_PORTPIN_2",
                "PORTGROUP_22_PORTPIN_3",
                "PORTGROUP_22_PORTPIN_4",
                "PORTGROUP_24_PORTPIN_4",
                "PORTGROUP_24_PORTPIN_5",
                "PORTGROUP_24_PORTPIN_6",
                "PORTGROUP_24_PORTPIN_7",
                "PORTGROUP_24_PORTPIN_8",
                "PORTGROUP_24_PORTPIN_9",
                "PORTGROUP_24_PORTPIN_10",
                "PORTGROUP_24_PORTPIN_11",
                "PORTGROUP_24_PORTPIN_12",
                "PORTGROUP_24_PORTPIN_13",
                "PORTGROUPANALOG_0_PORTPIN_0",
                "PORTGROUPANALOG_0_PORTPIN_1",
                "PORTGROUPANALOG_0_PORTPIN_2",
                "PORTGROUPANALOG_0_PORTPIN_3",
                "PORTGROUPANALOG_0_PORTPIN_4",
                "PORTGROUPANALOG_0_PORTPIN_5",
                "PORTGROUPANALOG_0_PORTPIN_6",
                "PORTGROUPANALOG_0_PORTPIN_7",
                "PORTGROUPANALOG_0_PORTPIN_8",
                "PORTGROUPANALOG_0_PORTPIN_9",
                "PORTGROUPANALOG_0_PORTPIN_10",
                "PORTGROUPANALOG_0_PORTPIN_11",
                "PORTGROUPANALOG_0_PORTPIN_12",
                "PORTGROUPANALOG_0_PORTPIN_13",
                "PORTGROUPANALOG_0_PORTPIN_14",
                "PORTGROUPANALOG_0_PORTPIN_15",
                "PORTGROUPANALOG_1_PORTPIN_0",
                "PORTGROUPANALOG_1_PORTPIN_1",
                "PORTGROUPANALOG_1_PORTPIN_2",
                "PORTGROUPANALOG_1_PORTPIN_3",
                "PORTGROUPANALOG_2_PORTPIN_0",
                "PORTGROUPANALOG_2_PORTPIN_1",
                "PORTGROUPANALOG_2_PORTPIN_2",
                "PORTGROUPANALOG_2_PORTPIN_3",
                "PORTGROUPANALOG_2_PORTPIN_4",
                "PORTGROUPANALOG_2_PORTPIN_5",
                "PORTGROUPANALOG_2_PORTPIN_6",
                "PORTGROUPANALOG_2_PORTPIN_7",
                "PORTGROUPANALOG_2_PORTPIN_8",
                "PORTGROUPANALOG_2_PORTPIN_9",
                "PORTGROUPANALOG_2_PORTPIN_10",
                "PORTGROUPANALOG_2_PORTPIN_11",
                "PORTGROUPANALOG_2_PORTPIN_12",
                "PORTGROUPANALOG_2_PORTPIN_13",
                "PORTGROUPANALOG_2_PORTPIN_14",
                "PORTGROUPANALOG_2_PORTPIN_15",
                "PORTGROUPANALOG_3_PORTPIN_0",
                "PORTGROUPANALOG_3_PORTPIN_1",
                "PORTGROUPANALOG_3_PORTPIN_2",
                "PORTGROUPANALOG_3_PORTPIN_3",
                "PORTGROUPANALOG_4_PORTPIN_0",
                "PORTGROUPANALOG_4_PORTPIN_1",
                "PORTGROUPANALOG_4_PORTPIN_2",
                "PORTGROUPANALOG_4_PORTPIN_3",
                "PORTGROUPANALOG_4_PORTPIN_4",
                "PORTGROUPJTAG_0_PORTPIN_0",
                "PORTGROUPJTAG_0_PORTPIN_1",
                "PORTGROUPJTAG_0_PORTPIN_2",
                "PORTGROUPJTAG_0_PORTPIN_3",
                "PORTGROUPJTAG_0_PORTPIN_5"
                };
            }

            // Each call returns a newly built list, so callers can change it without affecting
            // later calls.
            return devicePinList;
        }
    }
}
