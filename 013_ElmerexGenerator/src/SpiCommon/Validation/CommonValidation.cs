/*
 * Checks an SPI driver configuration held in the repository through a set of pre-intermediation
 * rules. A rule method builds a ValidationResult with the module id and its numeric code, walks
 * SpiDriver, SpiJob, SpiSequence, SpiChannel and SpiExternalDevice containers through Repository
 * and Utils, and adds one formatted resource message per problem while setting the type to Error,
 * Warning or Information. Jobs are usually followed through SpiDeviceAssignment to their device
 * container. CheckERR083017 fills baudRateInfo for CheckINF083001, and CheckERR083020 and
 * CheckERR083021 trim DemEventParams. Several tables are virtual properties left null here for a
 * derived class to supply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Elmerex.Generator.SpiCommon.Properties;
using Elmerex.Generator.SpiCommon.Utils;

using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.DotNetApiWrapper;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;

namespace Elmerex.Generator.SpiCommon.Validation
{
    /// <summary>
    /// Base for the SPI rules. A derived class fills the null table properties and may override the
    /// virtual rules. The non-virtual rules, such as CheckERR083009, CheckERR083047 and
    /// CheckERR083184, stay as written here for every derived class.
    /// </summary>
    public class CommonValidation : BaseValidation
    {
        #region Members

        /// <summary>
        /// Every rule reads container parameters, reference targets and general settings through
        /// this helper rather than through the raw container API. The constructor assigns it before
        /// any rule can run.
        /// </summary>
        protected ISpiX2xUtils Utils;

        #endregion

        #region Protected Virtual Properties

        /// <summary>
        /// Mandatory parameter table that CheckERR083004 hands to CheckForMandatoryParameters
        /// together with MandatoryContainers. Both are null unless a derived class sets them.
        /// </summary>
        protected virtual Hashtable MandatoryParams {
            get;
            set;
        } = null;

        protected Dictionary<string, string> transferMode;

        /// <summary>
        /// Maps an SpiInputClockSelect value to the power-of-two exponent used by the CSIH branch
        /// of CheckERR083017, where a selection missing from the table counts as exponent 0. A
        /// derived class has to set it, because the ContainsKey call on the null default throws
        /// NullReferenceException as soon as a CSIH master job is met.
        /// </summary>
        protected virtual Dictionary<string, int> PclkDiv {
            get;
            set;
        } = null;

        /// <summary>
        /// Maps an SpiHsInputClockSelect value to the plain divisor applied to the source clock in
        /// the HSPI branch of CheckERR083017. A divisor of 0 makes that branch leave the computed
        /// input clock at 0 instead of dividing.
        /// </summary>
        protected virtual Dictionary<string, int> SpiHsClkDiv {
            get;
            set;
        } = null;

        /// <summary>
        /// For each name in OrderParams, lists the reference parameters that CheckERR083020 must
        /// resolve inside the Spi module itself. It needs one key per OrderParams name. The
        /// dictionary indexer throws KeyNotFoundException for a missing key, and the null default
        /// throws NullReferenceException as soon as that loop is reached.
        /// </summary>
        protected virtual Dictionary<string, List<string>> MyRefParams {
            get;
            set;
        } = null;

        /// <summary>
        /// Definition names whose containers CheckERR083020 scans for references into the Mcu
        /// module. Each name here needs a key in MyRefStubParams.
        /// </summary>
        protected virtual List<string> DriverParams {
            get;
        } = new List<string> { "SpiDriver" };

        /// <summary>
        /// Definition names whose containers CheckERR083020 scans for references that must resolve
        /// to containers of the Spi module. Each name needs a key in MyRefParams.
        /// </summary>
        protected virtual List<string> OrderParams {
            get;
        } = new List<string> { "SpiJob", "SpiSequence", "SpiChannelList" };

        /// <summary>
        /// Reference parameters, per DriverParams name, that CheckERR083020 resolves in the Mcu
        /// module. By default this is only the driver's clock frequency reference.
        /// </summary>
        protected virtual Dictionary<string, List<string>> MyRefStubParams {
            get;
            set;
        } = new Dictionary<string, List<string>>{ { "SpiDriver", new List<string> { "SpiClockFrequencyRef" } } };

        /// <summary>
        /// Container definitions passed to CheckForMandatoryParameters alongside MandatoryParams.
        /// They are null unless a derived class sets them.
        /// </summary>
        protected virtual IList<string> MandatoryContainers {
            get;
            set;
        } = null;

        #endregion

        #region Members
        /// <summary>
        /// Filled by CheckERR083017 for each master job that reaches the end of its unit branch.
        /// The key is the job's short name, and the value holds one entry mapping the computed
        /// input clock, as text, to the parent driver's short name. CheckINF083001 only reports
        /// what is stored here.
        /// </summary>
        protected Dictionary<string, Dictionary<string, string>> baudRateInfo = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Names of the DEM event reference parameters read from SpiDemEventParameterRefs by
        /// CheckERR083020 and CheckERR083021. Both remove SPI_E_INT_INCONSISTENT from this same
        /// list when SpiInterruptConsistencyCheck is false, so the removal carries over to every
        /// later reader on this instance.
        /// </summary>
        protected virtual List<string> DemEventParams {
            get;
            set;
        } = null;

        /// <summary>
        /// Maps an SpiInputClockSelect value to the power-of-four exponent used by the MSPI branch
        /// of CheckERR083017. A selection missing from the table counts as exponent 0, that is, a
        /// factor of 1.
        /// </summary>
        protected virtual Dictionary<string, int> SpiInputClockValue {
            get;
            set;
        } = null;

        /// <summary>
        /// Parameters that must match across devices sharing a hardware unit. CheckERR083090 uses
        /// this list only when an HSPI group exists and no MSPI or CSIH group does.
        /// </summary>
        protected virtual List<string> StaticHwConfigParamHSPI {
            get;
            set;
        } = null;

        /// <summary>
        /// Parameters that must match across devices sharing a hardware unit. CheckERR083090 uses
        /// this list when a CSIH group exists and no MSPI group does.
        /// </summary>
        protected virtual List<string> StaticHwConfigParamCSIH {
            get;
            set;
        } = null;

        /// <summary>
        /// Parameters that must match across devices sharing a hardware unit. CheckERR083090 uses
        /// this list whenever any group's unit name contains MSPI, ahead of the CSIH and HSPI
        /// lists.
        /// </summary>
        protected virtual List<string> StaticHwConfigParamMSPI {
            get;
            set;
        } = null;

        #endregion


        #region Constructors

        /// <summary>
        /// Hook listing the port pins that CheckERR083190 accepts for chip select via GPIO. This
        /// base version returns an empty list, so unless a derived class overrides it, every pin
        /// that rule inspects is reported.
        /// </summary>
        protected virtual List<string> PortPinList()
        {
            var portPinList = new List<string>();

            return portPinList;
        }

        /// <summary>
        /// Resolves the five services from ObjectFactory and forwards them to the injectable
        /// constructor, so a derived class can be created without arguments.
        /// </summary>
        protected CommonValidation()
            : this(ObjectFactory.GetInstance<ILogger>(),
                   ObjectFactory.GetInstance<IUserInterface>(),
                   ObjectFactory.GetInstance<IRepository>(),
                   ObjectFactory.GetInstance<IBasicConfiguration>(),
                   ObjectFactory.GetInstance<IIntermediateData>())
        { }

        /// <summary>
        /// Injectable constructor used by the parameterless one. All repository access in the rules
        /// goes through the Repository passed here to BaseValidation.
        /// </summary>
        protected CommonValidation(ILogger logger, IUserInterface userInterface, IRepository repository, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
            Utils = SpiX2xUtils.Instance;

            ForceBothPreAndPostValidation = true;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Collects the distinct, non-empty SpiHwUnit values of the SpiExternalDevice children of
        /// cfgSet, in the order first met. A device with an empty unit, or with a unit already
        /// listed, adds nothing. Example: devices with units A, A and an empty value yield just A.
        /// </summary>
        protected List<string> GetHwUnitUsedList(Container cfgSet)
        {
            IList<Container> listExternalDevice = null;
            List<string> hwUnitList = new List<string>();

            listExternalDevice = new List<Container>();
            listExternalDevice = cfgSet.GetChildsByDefName("SpiExternalDevice");

            foreach (var external in listExternalDevice)
            {
                var hwUnit = Utils.GetValueOfParam<string>(external, "SpiHwUnit");
                if (!string.IsNullOrEmpty(hwUnit) && !hwUnitList.Contains(hwUnit))
                {
                    hwUnitList.Add(hwUnit);
                }
                else
                {

                }
            }

            return hwUnitList;
        }

        /// <summary>
        /// Returns the distinct, non-empty SpiHwUnitSelection values reached from every SpiJob of
        /// the Spi module, sorted with the default string comparer. The jobs come from the whole
        /// module through Repository, not from the cfgSet argument.
        /// </summary>
        protected List<string> GetHwUnitSelUsedList(Container cfgSet)
        {
            List<string> hwUnitSelUsedList = new List<string>();
            IList<Container> listSpiJob = null;

            listSpiJob = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (var spiJob in listSpiJob)
            {
                // The unit selection is read from the memory mode mapping container that the job's
                // SpiMemoryModeAssignment reference names, not from the job itself.
                var memoryModeMapping = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(spiJob, "SpiMemoryModeAssignment"));
                var resultHwUnitSel = Utils.GetValueOfParam<string>(memoryModeMapping, "SpiHwUnitSelection");
                if (!string.IsNullOrEmpty(resultHwUnitSel) && !hwUnitSelUsedList.Contains(resultHwUnitSel))
                {
                    hwUnitSelUsedList.Add(resultHwUnitSel);
                }
                else
                {

                }
            }

            hwUnitSelUsedList.Sort();

            return hwUnitSelUsedList;
        }

        /// <summary>
        /// Turns item values into their ToString text. A null or empty input gives an empty list,
        /// and null items or items whose value is null are dropped, so the result can be shorter
        /// than the input.
        /// </summary>
        protected List<string> ConvertListItemValueToListString(List<ItemValue> inputList)
        {
            List<string> resultList = new List<string>();
            if (null != inputList && 0 < inputList.Count)
            {
                foreach (var item in inputList)
                {
                    if (null != item && null != item.Value<object>())
                    {
                        resultList.Add(item.Value<object>().ToString());
                    }
                    else
                    {

                    }
                }
            }
            else
            {

            }
            return resultList;
        }

        /// <summary>
        /// Full path of the configuration file the Spi module was read from, placed in most
        /// messages. It is an empty string when the repository has no Spi configuration or that
        /// configuration's short name is empty.
        /// </summary>
        protected string GetFileName()
        {
            string fileName = string.Empty;
            // The configuration is looked up on every call, and rules call this once per message,
            // so a result with many messages repeats the lookup.
            var mCfg = Repository.GetConfiguration("Spi");
            if ((null != mCfg) && !string.IsNullOrEmpty(mCfg.ShortName))
            {
                fileName = IOWrapper.GetFullPath(Repository.GetCdfFileName(mCfg.ShortName));
            }
            else
            {

            }
            return fileName;
        }
        #endregion

        #region Privare Methods for Non Inter-Module Checks

        //start SpiValidation
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false, Order = -2)]
        protected virtual ValidationResult CheckERR083003()
        {
            // Checks that the modules the Spi configuration depends on are loaded. A
            // SpiDemEventParameterRefs container without a Dem module is one error.
            // SpiEnableClkImmediateValue false without an Mcu module is another, because clock
            // values then come from Mcu references. Both tests always run, so one result can carry
            // two messages. The rule has ContinueIfFailed false and the lowest Order in this
            // class.
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 3 };
            var message = string.Empty;
            var  clockImmediateValue = false;
            var demContainerExisted = false;
            var mcuIsExisted = false;
            var demParameterContainer = new Container();
            demParameterContainer = Repository.GetContainerByDefName("Spi", "SpiDemEventParameterRefs");
            demContainerExisted = Repository.IsExistModuleName("Dem");
            // Only the combination is an error: a loaded Dem module without the reference
            // container passes, and so does a configuration with neither.
            if ((null != demParameterContainer) && !demContainerExisted)
            {
                checkResult.Type = ValidationResult.MessageType.Error;
                message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083003_1, GetFileName());
                checkResult.Message.Add(message);
            }
            else { }
            clockImmediateValue = Utils.ParseParameterValue<bool>("SpiEnableClkImmediateValue");
            mcuIsExisted = Repository.IsExistModuleName("Mcu");
            // The Mcu module is needed only when the clock is not given as an immediate value.
            // With the flag true, a missing Mcu module is accepted.
            if ((false == clockImmediateValue) && (false == mcuIsExisted))
            {
                checkResult.Type = ValidationResult.MessageType.Error;
                message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083003_2, "SpiEnableClkImmediateValue", GetFileName());
                checkResult.Message.Add(message);
            }
            else { }
            return checkResult;
        }

        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = false, Order = -1)]
        protected virtual ValidationResult CheckERR083004()
        {
            // Reports every missing mandatory parameter or container from MandatoryParams and
            // MandatoryContainers in one result. It becomes an error only when the first returned
            // entry is non-empty, so an empty list leaves the type unchanged. Like CheckERR083003,
            // it has ContinueIfFailed false.
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 4 };
            var missingParams = CheckForMandatoryParameters("Spi", MandatoryParams, MandatoryContainers);
            if (!string.IsNullOrEmpty(missingParams.FirstOrDefault()))
            {
                checkResult.Message.AddRange(missingParams);
                checkResult.Type = ValidationResult.MessageType.Error;
            }
            else { }
            return checkResult;
        }
        /// <summary>
        /// Per SpiDriver, SpiChannelId values must be unique and form the run 0, 1, 2 and so on,
        /// with no gap. Each duplicate gets its own message, and the gap test is then skipped for
        /// that driver. Otherwise the sorted IDs are compared with a counter starting at 0, and the
        /// first mismatch is reported, naming the channel that holds that ID. Example: IDs 0, 1, 3
        /// pass 0 and 1, then counter 2 differs from 3, so the channel with ID 3 is reported.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 1)]
        // no child container contains the same ID
        protected virtual ValidationResult CheckERR083005()
        {

            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 5 };

            var temp = 0;
            bool hasError = false;
            string message = string.Empty;
            IList<Container> listSpiChannelContainers = new List<Container>();
            var paramPath = string.Empty;
            long channelId = -1;
            var listChannelId = new List<long>();
            string carVal = string.Empty;

            IList<Container> listSpiDriver = new List<Container>();
            listSpiDriver = Repository.GetContainersByDefName("Spi", "SpiDriver");

            foreach (var spiDriverContainer in listSpiDriver)
            {
                // dic maps each ID, as text, to the path of the first channel carrying it. A later
                // channel with the same ID is the duplicate, and the gap report uses this map to
                // find the offending channel's path.
                var dic = new Dictionary<string, string>();
                listChannelId = new List<long>();
                hasError = false;

                listSpiChannelContainers = spiDriverContainer.GetChildsByDefName("SpiChannel");

                foreach (var spiChannelContainer in listSpiChannelContainers)
                {
                    // The ID goes into listChannelId even when it repeats, so the list mirrors
                    // every channel; only dic drops repeats.
                    channelId = Utils.GetValueOfParam<long>(spiChannelContainer, "SpiChannelId");
                    listChannelId.Add(channelId);
                    carVal = spiChannelContainer.ShortName;
                    if (!dic.ContainsKey(channelId.ToString()))
                    {
                        dic.Add(channelId.ToString(), spiChannelContainer.Path);
                    }
                    else
                    {
                        hasError = true;
                        paramPath = GetFileName();
                        checkResult.Type = ValidationResult.MessageType.Error;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083005, "SpiChannelId", "SpiChannel", carVal, paramPath, spiChannelContainer.Path);
                        checkResult.Message.Add(message);
                    }
                }

                // The gap test runs only when there are no duplicates. A repeated ID would also
                // break the counter comparison: with 0, 0 the counter 1 meets the second 0. That
                // would add a second report for the same problem.
                if (!hasError)
                {
                    temp = 0;
                    listChannelId.Sort();
                    foreach (var tempChannelID in listChannelId)
                    {
                        if (temp != tempChannelID)
                        {
                            paramPath = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            // The text after the last '/' of the stored path serves as the
                            // channel's short name in the message. The break stops at the first
                            // gap, so a driver yields at most one gap message.
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083005, "SpiChannelId", "SpiChannel", StringUtils.GetElementLastInArray(dic[tempChannelID.ToString()], '/'), paramPath, dic[tempChannelID.ToString()]);
                            checkResult.Message.Add(message);
                            break;
                        }
                        else
                        {
                            temp++;
                        }
                    }
                }
                else
                {

                }
            }

            return checkResult;
        }

        /// <summary>
        /// Same scheme as CheckERR083005, applied to SpiJobId among the SpiJob children of each
        /// SpiDriver. Duplicates are reported one by one. A driver without duplicates must number
        /// its jobs from 0 to count minus 1. Example: jobs numbered 1 and 2 sort to 1, 2; the
        /// counter starts at 0, so the job with ID 1 is reported at once.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // no child container contains the same ID
        //using this.GetContainersByDefName("SpiJob")
        protected virtual ValidationResult CheckERR083006()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 6 };

            bool hasError = false;
            string message = string.Empty;
            long jobID = -1;
            var paramPath = string.Empty;
            long tempJobId = -1;

            IList<Container> listSpiJob = null;
            var listTempJobId = new List<long>();
            string carVal = string.Empty;

            var listConfigSet = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();
            foreach (var containerSet in listConfigSet)
            {
                var jobDic = new Dictionary<string, string>();
                listTempJobId = new List<long>();
                hasError = false;
                listSpiJob = new List<Container>();
                listSpiJob = containerSet.GetChildsByDefName("SpiJob");
                foreach (var job in listSpiJob)
                {
                    jobID = Utils.GetValueOfParam<long>(job, "SpiJobId");
                    listTempJobId.Add(jobID);
                    carVal = job.ShortName;
                    if (!jobDic.ContainsKey(jobID.ToString()))
                    {
                        jobDic.Add(jobID.ToString(), job.Path);
                    }
                    else
                    {
                        hasError = true;
                        paramPath = GetFileName();
                        checkResult.Type = ValidationResult.MessageType.Error;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083006, "SpiJobId", "SpiJob", carVal, paramPath, job.Path);
                        checkResult.Message.Add(message);
                    }
                }

                // tempJobId is the expected next ID. It is reset to 0 for each driver because
                // numbering restarts per driver.
                if (!hasError)
                {
                    tempJobId = 0;
                    listTempJobId.Sort();
                    foreach (var tempJobID in listTempJobId)
                    {
                        if (tempJobId != tempJobID)
                        {
                            paramPath = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083006, "SpiJobId", "SpiJob", StringUtils.GetElementLastInArray(jobDic[tempJobID.ToString()], '/'), paramPath, jobDic[tempJobID.ToString()]);
                            checkResult.Message.Add(message);
                            break;
                        }
                        else
                        {
                            tempJobId++;
                        }
                    }
                }
                else
                {

                }
            }
            return checkResult;
        }

        /// <summary>
        /// Applies the duplicate and contiguity test to SpiSequenceId per SpiDriver. Example:
        /// sequences with IDs 0, 2, 1 sort to 0, 1, 2 and match the counter, so nothing is
        /// reported. Only the set of IDs matters, not the order in which the sequences are
        /// configured.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // no child container contains the same ID
        // using this.GetContainersByDefName("SpiSequence")
        protected virtual ValidationResult CheckERR083007()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 7 };

            bool hasError = false;
            string message = string.Empty;
            long seqID = -1;
            var paramPath = string.Empty;

            IList<Container> listSpiSeq = null;
            var listTempSeqId = new List<long>();

            long tempSeqID = -1;
            string carVal = string.Empty;

            var listConfigSet = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();
            foreach (var containerSet in listConfigSet)
            {
                var seqDic = new Dictionary<string, string>();
                listTempSeqId = new List<long>();
                hasError = false;
                listSpiSeq = new List<Container>();
                listSpiSeq = containerSet.GetChildsByDefName("SpiSequence");
                foreach (var seq in listSpiSeq)
                {
                    seqID = Utils.GetValueOfParam<long>(seq, "SpiSequenceId");
                    listTempSeqId.Add(seqID);
                    carVal = seq.ShortName;
                    if (!seqDic.ContainsKey(seqID.ToString()))
                    {
                        seqDic.Add(seqID.ToString(), seq.Path);
                    }
                    else
                    {
                        hasError = true;
                        paramPath = GetFileName();
                        checkResult.Type = ValidationResult.MessageType.Error;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083007, "SpiSequenceId", "SpiSequence", carVal, paramPath, seq.Path);
                        checkResult.Message.Add(message);
                    }
                }

                if (!hasError)
                {
                    tempSeqID = 0;
                    listTempSeqId.Sort();
                    foreach (var tempseqID in listTempSeqId)
                    {
                        if (tempSeqID != tempseqID)
                        {
                            paramPath = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083007, "SpiSequenceId", "SpiSequence", StringUtils.GetElementLastInArray(seqDic[tempseqID.ToString()], '/'), paramPath, seqDic[tempseqID.ToString()]);
                            checkResult.Message.Add(message);
                            break;
                        }
                        else
                        {
                            tempSeqID++;
                        }
                    }
                }
                else
                {

                }
            }
            return checkResult;
        }

        /// <summary>
        /// Applies the duplicate and contiguity test to SpiChannelIndex within each job rather than
        /// each driver, so every job's channel list is indexed from 0 on its own. Jobs are visited
        /// in ascending SpiJobId order, which fixes the order of the messages. The sort key is read
        /// through GetParameterValue directly, so every job is expected to carry an SpiJobId value.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // no child container contains the same ID
        // using this.GetContainersByDefName("SpiChannelList")
        protected virtual ValidationResult CheckERR083008()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 8 };

            long temp = 0;
            bool hasError = false;

            string message = string.Empty;

            var paramPath = string.Empty;

            IList<Container> listJobContainer = null;
            IList<Container> listChannelList = null;
            var listChannelIndex = new List<long>();
            long channelIndex = 0;
            string short_name = string.Empty;
            var dic = new Dictionary<string, string>();

            listJobContainer = Repository.GetContainersByDefName("Spi", "SpiJob").OrderBy(x => x.GetParameterValue("SpiJobId").Value<long>()).ToList();
            foreach (var jobContainer in listJobContainer)
            {
                // All children of the job are read, whatever their definition. Each child is
                // treated as a channel-list entry, and its SpiChannelIndex is collected.
                listChannelList = jobContainer.Childs;
                listChannelIndex = new List<long>();
                hasError = false;
                dic = new Dictionary<string, string>();

                foreach (var spiChannelList in listChannelList)
                {
                    channelIndex = Utils.GetValueOfParam<long>(spiChannelList, "SpiChannelIndex");
                    listChannelIndex.Add(channelIndex);
                    short_name = spiChannelList.ShortName;
                    if (!dic.ContainsKey(channelIndex.ToString()))
                    {
                        dic.Add(channelIndex.ToString(), spiChannelList.Path);
                    }
                    else
                    {
                        hasError = true;
                        paramPath = GetFileName();
                        checkResult.Type = ValidationResult.MessageType.Error;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083008, "SpiChannelIndex", "SpiChannelList", short_name, paramPath, spiChannelList.Path);
                        checkResult.Message.Add(message);
                    }
                }

                // As in the other ID rules, the gap test is skipped for a job that already had a
                // duplicate index.
                if (!hasError)
                {
                    temp = 0;
                    listChannelIndex.Sort();
                    foreach (var tempIndex in listChannelIndex)
                    {
                        if (temp != tempIndex)
                        {
                            paramPath = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083008, "SpiChannelIndex", "SpiChannelList", StringUtils.GetElementLastInArray(dic[tempIndex.ToString()], '/'), paramPath, dic[tempIndex.ToString()]);
                            checkResult.Message.Add(message);
                            break;
                        }
                        else
                        {
                            temp++;
                        }

                    }
                }
                else
                {

                }

            }

            return checkResult;
        }

        /// <summary>
        /// When SpiChannelBuffersAllowed is 1, every SpiChannel must have type EB, and each channel
        /// with another type gets its own error. Channels are visited in path order, so the
        /// messages come out sorted by path.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected ValidationResult CheckERR083009()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 9 };

            var message = string.Empty;
            var paramPath = string.Empty;
            long numBuffersAllowed = 0;
            var channelType = string.Empty;

            var listSpiChannel = new List<Container>();
            var generalCfgSetContainer = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            listSpiChannel = Repository.GetContainersByDefName("Spi", "SpiChannel").ToList();
            // The setting is read once before the loop because it is a single general value that
            // applies to all channels.
            numBuffersAllowed = Utils.ParseParameterValue<long>("SpiChannelBuffersAllowed");

            foreach (var channel in listSpiChannel.OrderBy(x => x.Path))
            {
                channelType = Utils.GetValueOfParam<string>(channel, "SpiChannelType");
                if (numBuffersAllowed == 1 && !(channelType).Equals("EB"))
                {
                    paramPath = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083009, "SpiChannelType", "SpiChannel", channel.ShortName, "SpiChannelBuffersAllowed", "SpiGeneral", generalCfgSetContainer.ShortName, paramPath, channel.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }

            return checkResult;
        }
        /// <summary>
        /// Mirror of CheckERR083009: when SpiChannelBuffersAllowed is 0, every SpiChannel must have
        /// type IB. Example: with the setting 0 and channels of types IB, EB, IB, only the EB
        /// channel is reported. With the setting 2, neither rule reports anything.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected ValidationResult CheckERR083010()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 10 };

            var message = string.Empty;
            var paramPath = string.Empty;
            long numBuffersAllowed = 0;
            var channelType = string.Empty;

            var listSpiChannel = new List<Container>();
            var generalCfgSetContainer = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            listSpiChannel = Repository.GetContainersByDefName("Spi", "SpiChannel").ToList();
            numBuffersAllowed = Utils.ParseParameterValue<long>("SpiChannelBuffersAllowed");

            foreach (var channel in listSpiChannel.OrderBy(x => x.Path))
            {
                channelType = Utils.GetValueOfParam<string>(channel, "SpiChannelType");
                if (numBuffersAllowed == 0 && !(channelType).Equals("IB"))
                {
                    paramPath = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083010, "SpiChannelType", "SpiChannel", channel.ShortName, "SpiChannelBuffersAllowed", "SpiGeneral", generalCfgSetContainer.ShortName, paramPath, channel.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }
            return checkResult;
        }

        /// <summary>
        /// Per SpiDriver, SpiMaxChannel must equal the number of SpiChannel children. Example:
        /// SpiMaxChannel 4 with three channels is an error, and so is 2 with three channels; only
        /// an exact match passes.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // Max channel Parameter shall be equal to child container Channel
        protected ValidationResult CheckERR083013()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 13 };
            long numMaxjob = 0;
            long numSpiChannelList = 0;
            var message = string.Empty;
            var paramPath = string.Empty;
            IList<Container> listJobName = new List<Container>();

            listJobName = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();
            foreach (var jobName in listJobName)
            {
                numSpiChannelList = 0;
                numMaxjob = Utils.GetValueOfParam<long>(jobName, "SpiMaxChannel");
                numSpiChannelList = jobName.GetChildsByDefName("SpiChannel").Count;

                if (numMaxjob != numSpiChannelList)
                {
                    paramPath = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083013, "SpiMaxChannel", "SpiDriver", jobName.ShortName, "SpiChannel", "SpiDriver", paramPath, jobName.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }
            return checkResult;
        }

        /// <summary>
        /// Per SpiDriver, SpiMaxJob must equal the number of SpiJob children. Each driver that
        /// differs gets one error.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // Max job Parameter shall be equal to child container Job
        protected virtual ValidationResult CheckERR083014()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 14 };
            long numMaxjob = 0;
            long numSpiJob = 0;
            var message = string.Empty;
            var paramPath = string.Empty;
            IList<Container> listDriverName = new List<Container>();

            listDriverName = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();

            foreach (var driverName in listDriverName)
            {
                numMaxjob = Utils.GetValueOfParam<long>(driverName, "SpiMaxJob");
                numSpiJob = driverName.GetChildsByDefName("SpiJob").Count;

                if (numMaxjob != numSpiJob)
                {
                    paramPath = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083014, "SpiMaxJob", "SpiDriver", driverName.ShortName, "SpiJob", "SpiDriver", paramPath, driverName.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }
            return checkResult;
        }

        /// <summary>
        /// Per SpiDriver, SpiMaxSequence must equal the number of SpiSequence children. Each driver
        /// that differs gets one error.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // Max sequence Parameter shall be equal to child container Sequence
        protected virtual ValidationResult CheckERR083015()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 15 };

            long numMaxSequence = 0;
            long numSpiSequence = 0;
            var message = string.Empty;
            var paramPath = string.Empty;
            IList<Container> listDriverName = new List<Container>();

            listDriverName = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();

            foreach (var driverName in listDriverName)
            {
                numMaxSequence = Utils.GetValueOfParam<long>(driverName, "SpiMaxSequence");
                numSpiSequence = driverName.GetChildsByDefName("SpiSequence").Count;

                if (numMaxSequence != numSpiSequence)
                {
                    paramPath = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083015, "SpiMaxSequence", "SpiDriver", driverName.ShortName, "SpiSequence", "SpiDriver", paramPath, driverName.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }
            return checkResult;
        }
        
        //baurate check
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 1.2f)]
        //using  this.GetContainersByDefName(BasicConfiguration.SPIJOB_STR) & BasicConfiguration.SPIGENERAL_STR
        protected virtual ValidationResult CheckERR083017()
        {
            // Computes the clock each master job would run at and checks it against the limit for
            // its unit family. The family is chosen by whether SpiHwUnit contains CSIH, HSPI or
            // MSPI; slave jobs and units of other families are skipped. The computed clock is
            // stored in baudRateInfo for CheckINF083001. An exceeded limit breaks out of the job
            // loop, so at most one limit error is reported per run, and later jobs are neither
            // checked nor stored. The sampling-timing error does not break.
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 17 };
            long cf = 0;
            double cp = 0;
            double inputClock = 0;
            uint minCalc = 0;
            int temp = 0;
            double numHsSpiClk = 0;
            double numSpiMspiClk = 0;
            double numSpiMspi_40 = 0;
            double numSpiMspi_20 = 0;
            double numSpiMspi_10 = 0;

            uint maxClkDiv = 0;
            var message = string.Empty;
            bool flag = false;
            Container containerGeneral = null;
            var paramPath = string.Empty;
            var valueOfClkParam = string.Empty;
            var inputSoureceClock = string.Empty;
            var baurateCfgSet = string.Empty;
            var hwUnitSelection = string.Empty;
            var spiClk = string.Empty;
            var internalSamplingTiming = string.Empty;

            // The pattern takes the first digit run after which the rest of the text does not end
            // in a digit. When the text ends in digits, that is its final digit run. Example:
            // MSPI3 gives 3 and MSPI10 gives 10. A text without digits gives an empty group, and
            // TryParse then yields 0.
            var pattern = @"(\d+)(?!.*\d$)";
            var num_spiClockDiv = 0;

            IList<Container> listJobs = new List<Container>();
            // All jobs of the module are visited. Each job's parent is its driver, which supplies
            // the clock settings and the short name used in messages.
            listJobs = Repository.GetContainersByDefName("Spi", "SpiJob");

            containerGeneral = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            foreach (var job in listJobs)
            {
                var listBaurateInfo = new Dictionary<string, string>();

                // Keeps the text after the last '/', or the whole short name when it contains
                // none.
                baurateCfgSet = job.Parent.ShortName.Split('/').Last();
                spiClk = job.ShortName.Split('/').Last();
                // The device behind SpiDeviceAssignment supplies the master mode, the unit, the
                // input clock selection and the baud rate configuration.
                var deviceAssignmentContainer = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(job, "SpiDeviceAssignment"));
                var masterMode = Utils.GetValueOfParam<bool>(deviceAssignmentContainer, "SpiMasterMode");
                // Slave jobs fall through without a check and without a baudRateInfo entry.
                if (false == masterMode)
                {

                }
                else
                {
                    hwUnitSelection = Utils.GetValueOfParam<string>(deviceAssignmentContainer, "SpiHwUnit");

                    if (hwUnitSelection.Contains("CSIH"))
                    {
                        flag = Utils.GetValueOfParam<bool>(containerGeneral, "SpiEnableClkImmediateValue");
                        // The source clock comes from the driver's immediate value. When
                        // SpiEnableClkImmediateValue is false, it comes instead from
                        // McuPeripheralClock of the Mcu container that the driver's
                        // SpiClockFrequencyRef points to. The HSPI and MSPI branches repeat the
                        // same choice.
                        if (flag)
                        {
                            cp = Utils.GetValueOfParam<long>(job.Parent, "SpiClockFrequencyRefImmediateValue");
                        }
                        else
                        {
                            valueOfClkParam = Utils.GetValueOfReference(job.Parent, "SpiClockFrequencyRef");
                            cp = Utils.GetValueOfParam<double>(Repository.GetContainerByShortNamePath("Mcu", valueOfClkParam), "McuPeripheralClock");
                        }

                        inputSoureceClock = Utils.GetValueOfParam<string>(deviceAssignmentContainer, "SpiInputClockSelect");
                        // A selection missing from PclkDiv counts as exponent 0, that is, a factor
                        // of 1.
                        temp = PclkDiv.ContainsKey(inputSoureceClock) ? PclkDiv[inputSoureceClock] : 0;
                        cf = Utils.GetValueOfParam<long>(deviceAssignmentContainer, "SpiBaudrateConfiguration");
                        inputClock = 0;
                        // The divider is 2 to the power of the exponent, times
                        // SpiBaudrateConfiguration, times 2. Example: exponent 1 and configuration
                        // 5 give 2 × 5 × 2 = 20, so a source clock of 80,000,000 yields 4,000,000.
                        // With configuration 0 the divider is 0, and a positive source clock
                        // divided by it gives positive infinity.
                        minCalc = (uint)(((uint)Math.Pow(2, temp)) * cf * 2);
                        inputClock = cp / minCalc;

                        // The maximum divisor comes from a macro label in the repository. If its
                        // text does not parse, TryParse leaves maxClkDiv at 0. The limit cp / 0 is
                        // then positive infinity for a positive cp, so no error is reported.
                        uint.TryParse(Repository.GetMacroLabelValue(Elmerex.Generator.SpiCommon.Properties.SpiResources.macroMaxClkDiv), out maxClkDiv);
                        double maxClkDivFreqRef = 0;
                        maxClkDivFreqRef = cp / maxClkDiv;
                        // inputClock above cp / maxClkDiv is the same as the divider being below
                        // maxClkDiv. Example: with maxClkDiv 4 and cp 80,000,000, the limit is
                        // 20,000,000. A divider of 20 gives 4,000,000 and passes, while a divider
                        // of 2 gives 40,000,000 and is reported.
                        if (inputClock > maxClkDivFreqRef)
                        {
                            paramPath = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083017, job.ShortName, maxClkDiv, deviceAssignmentContainer.ShortName, baurateCfgSet, hwUnitSelection, paramPath, job.Parent.Path);
                            checkResult.Message.Add(message);
                            break;
                        }
                    }

                    else if (hwUnitSelection.Contains("HSPI"))
                    {
                        // HSPI uses a plain divisor from SpiHsClkDiv, and no limit is tested here.
                        // The branch only computes the clock for baudRateInfo. Example: a source
                        // clock of 120,000,000 with divisor 4 gives 30,000,000.
                        numHsSpiClk = 0;
                        flag = Utils.GetValueOfParam<bool>(containerGeneral, "SpiEnableClkImmediateValue");
                        if (flag)
                        {
                            numHsSpiClk = Utils.GetValueOfParam<long>(job.Parent, "SpiClockFrequencyRefImmediateValue");
                        }
                        else
                        {
                            valueOfClkParam = Utils.GetValueOfReference(job.Parent, "SpiClockFrequencyRef");
                            numHsSpiClk = Utils.GetValueOfParam<double>(Repository.GetContainerByShortNamePath("Mcu", valueOfClkParam), "McuPeripheralClock");
                        }

                        inputSoureceClock = Utils.GetValueOfParam<string>(deviceAssignmentContainer, "SpiHsInputClockSelect");
                        if (SpiHsClkDiv.ContainsKey(inputSoureceClock))
                        {
                            temp = SpiHsClkDiv[inputSoureceClock];
                        }
                        else
                        {

                        }

                        inputClock = 0;
                        // A divisor of 0 leaves inputClock at 0 instead of dividing by zero.
                        if (temp != 0)
                        {
                            inputClock = (double)numHsSpiClk / temp;
                        }
                        else
                        {

                        }
                    }
                    else if (hwUnitSelection.Contains("MSPI"))
                    {
                        // For MSPI the divider is 4 to the power of the exponent, times
                        // SpiBaudrateConfiguration, times 2. Example: exponent 1 and configuration
                        // 2 give 4 × 2 × 2 = 16, so a source clock of 160,000,000 yields
                        // 10,000,000.
                        flag = Utils.GetValueOfParam<bool>(containerGeneral, "SpiEnableClkImmediateValue");

                        numSpiMspiClk = 0;
                        if (flag)
                        {
                            numSpiMspiClk = Utils.GetValueOfParam<long>(job.Parent, "SpiClockFrequencyRefImmediateValue");
                        }
                        else
                        {
                            valueOfClkParam = Utils.GetValueOfReference(job.Parent, "SpiClockFrequencyRef");
                            numSpiMspiClk = Utils.GetValueOfParam<double>(Repository.GetContainerByShortNamePath("Mcu", valueOfClkParam), "McuPeripheralClock");
                        }

                        inputSoureceClock = Utils.GetValueOfParam<string>(deviceAssignmentContainer, "SpiInputClockSelect");
                        // A selection missing from SpiInputClockValue counts as exponent 0, so 4^0
                        // = 1 and the divider is just twice the configuration value.
                        temp = SpiInputClockValue.ContainsKey(inputSoureceClock) ? SpiInputClockValue[inputSoureceClock] : 0;
                        cf = Utils.GetValueOfParam<long>(deviceAssignmentContainer, "SpiBaudrateConfiguration");
                        inputClock = 0;
                        minCalc = (uint)(((uint)Math.Pow(4, temp)) * cf * 2);
                        inputClock = numSpiMspiClk / minCalc;
                        numSpiMspi_40 = 40000000;
                        numSpiMspi_20 = 20000000;
                        numSpiMspi_10 = 10000000;
                        // The unit number parsed from SpiHwUnit selects the limit. Below 2 the
                        // limit is 40,000,000, from 2 to 5 it is 20,000,000, and from 6 to 9 it is
                        // 10,000,000; numbers of 10 or more have no limit here. Example: MSPI3 at
                        // 25,000,000 falls in the 2 to 5 band and exceeds 20,000,000, so it is
                        // reported.
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(hwUnitSelection, pattern).Groups[1].Value, out num_spiClockDiv);
                        if ((inputClock > numSpiMspi_40) && ((num_spiClockDiv < 2)))
                        {
                            paramPath = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083017_1, job.ShortName, numSpiMspi_40, deviceAssignmentContainer.ShortName, baurateCfgSet, hwUnitSelection, paramPath, job.Parent.Path);
                            checkResult.Message.Add(message);
                            break;
                        }
                        else if ((inputClock > numSpiMspi_20) && ((2 <= num_spiClockDiv) && (num_spiClockDiv <= 5)))
                        {
                            paramPath = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083017_1, job.ShortName, numSpiMspi_20, deviceAssignmentContainer.ShortName, baurateCfgSet, hwUnitSelection, paramPath, job.Parent.Path);
                            checkResult.Message.Add(message);
                            break;
                        }
                        else if ((inputClock > numSpiMspi_10) && ((6 <= num_spiClockDiv) && (num_spiClockDiv <= 9)))
                        {
                            paramPath = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083017_1, job.ShortName, numSpiMspi_10, deviceAssignmentContainer.ShortName, baurateCfgSet, hwUnitSelection, paramPath, job.Parent.Path);
                            checkResult.Message.Add(message);
                            break;
                        }
                        else if ((inputClock == numSpiMspi_20) || (inputClock == numSpiMspi_40))
                        {
                            // This is reached only when no band limit was exceeded. A clock
                            // exactly equal to 20,000,000 or 40,000,000 then requires
                            // SpiInternalSamplingTiming SAMP_NEXT_EDGE. The test uses exact double
                            // equality, so a clock that only comes close does not trigger it. This
                            // error does not break, so the job is still stored.
                            internalSamplingTiming = Utils.GetValueOfParam<string>(deviceAssignmentContainer, "SpiInternalSamplingTiming");
                            if (!internalSamplingTiming.Equals("SAMP_NEXT_EDGE"))
                            {
                                paramPath = GetFileName();
                                checkResult.Type = ValidationResult.MessageType.Error;
                                message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083017_2, job.ShortName, numSpiMspi_20, numSpiMspi_40, "SpiInternalSamplingTiming", "SAMP_NEXT_EDGE", paramPath, job.Parent.Path);
                                checkResult.Message.Add(message);
                            }
                            else { }
                        }
                        else { }
                    }
                    else { continue; }
                    // Units outside the three families never reach this line because of the
                    // continue above. Each job gets a fresh one-entry dictionary mapping its
                    // clock, formatted with the current culture, to the driver's short name.
                    // baudRateInfo is keyed by job short name, and Dictionary.Add throws
                    // ArgumentException when that key is already present.
                    listBaurateInfo.Add(inputClock.ToString(), baurateCfgSet);
                    baudRateInfo.Add(spiClk, listBaurateInfo);
                }
            }
            return checkResult;
        }


        #region GetContainersByDefName SpiGeneral
        /// <summary>
        /// Every SpiChannel must be referenced by at least one SpiChannelList of some SpiJob. The
        /// SpiChannelAssignment references of all jobs are gathered first, and then each channel's
        /// path is looked up among them. The match is on the exact path string. The message's first
        /// argument is the channel's SpiChannelId.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        //using  this.GetContainersByDefName(BasicConfiguration.SPIJOB_STR)
        protected virtual ValidationResult CheckERR083018()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 18 };
            var message = string.Empty;
            var paramPath = string.Empty;
            var hwUnitName = string.Empty;
            List<string> spiChannelAssignment = new List<string>();
            IList<Container> listSpiJob = new List<Container>();
            IList<Container> listSpiChannel = new List<Container>();
            IList<Container> listSpiChannelList = new List<Container>(); ;

            listSpiJob = Repository.GetContainersByDefName("Spi", "SpiJob");
            listSpiChannel = Repository.GetContainersByDefName("Spi", "SpiChannel");

            foreach (var job in listSpiJob)
            {
                listSpiChannelList = job.GetChildsByDefName("SpiChannelList");
                foreach (var channelList in listSpiChannelList)
                {
                    // References that come back empty are collected too; they match no channel
                    // path, so they change nothing.
                    spiChannelAssignment.Add(Utils.GetValueOfReference(channelList, "SpiChannelAssignment"));
                }

            }

            foreach (var channel in listSpiChannel.OrderBy(x => x.Path))
            {
                if (!spiChannelAssignment.Contains(channel.Path))
                {
                    paramPath = GetFileName();
                    hwUnitName = Utils.GetValueOfParam<long>(channel, "SpiChannelId").ToString();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083018, hwUnitName, "SpiChannel", channel.ShortName, paramPath, channel.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }
            return checkResult;
        }

        /// <summary>
        /// Checks that references resolve, in three passes. References from DriverParams
        /// containers, listed in MyRefStubParams, must name a container in the Mcu module.
        /// References from OrderParams containers, listed in MyRefParams, must name one in the Spi
        /// module. The DEM event references in SpiDemEventParameterRefs must name one in the Dem
        /// module. Every unresolved reference is an error.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 1.1f)]
        protected virtual ValidationResult CheckERR083020()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 20 };
            var message = string.Empty;
            var paramPath = string.Empty;
            var fileName = string.Empty;
            string val = string.Empty;
            var param = string.Empty;

            Container ctn = new Container();
            Container gcn = new Container();

            IList<string> valueList = new List<string>();

            Container generalCfg = new Container();
            IList<Container> gcnsChild = new List<Container>();
            Dictionary<string, string> demEventParamValues = new Dictionary<string, string>();

            //Check reference
            foreach (var driver in DriverParams)
            {
                gcnsChild = Repository.GetContainersByDefName("Spi", driver);
                foreach (var gcnChild in gcnsChild)
                {
                    val = StringUtils.GetElementLastInArray(gcnChild.ShortName, '/');
                    // MyRefStubParams needs a key for each DriverParams name, or the indexer
                    // throws KeyNotFoundException.
                    foreach (var refParam in MyRefStubParams[driver])
                    {
                        // A reference parameter can hold several targets, and each is checked in
                        // turn. ConvertListItemValueToListString drops null targets before the
                        // lookup.
                        valueList = ConvertListItemValueToListString(gcnChild.GetReferenceValues(refParam).ToList());
                        foreach (var item in valueList)
                        {
                            ctn = Repository.GetContainerByShortNamePath("Mcu", item);
                            if (ctn == null)
                            {
                                param = item;
                                fileName = GetFileName();
                                checkResult.Type = ValidationResult.MessageType.Error;
                                message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083020, param, refParam, val, gcnChild.ShortName, fileName, gcnChild.Path);
                                checkResult.Message.Add(message);
                                //Break when error is detected at 1st instance, so not to report
                                //multiple errors (because of same reference being checked) for same
                                //parameter at each instance
                                break;
                            }
                        }
                    }
                }
            }
            foreach (var order in OrderParams)
            {
                gcnsChild = Repository.GetContainersByDefName("Spi", order);
                foreach (var gcnChild in gcnsChild)
                {
                    val = StringUtils.GetElementLastInArray(gcnChild.ShortName, '/');
                    // MyRefParams is null in this class, so a derived class must fill it with a
                    // key for each OrderParams name before this loop runs.
                    foreach (var refParam in MyRefParams[order])
                    {
                        valueList = ConvertListItemValueToListString(gcnChild.GetReferenceValues(refParam).ToList());
                        foreach (var item in valueList)
                        {
                            gcn = Repository.GetContainerByShortNamePath("Spi", item);
                            if (gcn == null)
                            {
                                param = item;
                                fileName = GetFileName();
                                checkResult.Type = ValidationResult.MessageType.Error;
                                message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083020, param, refParam, val, gcnChild.ShortName, fileName, gcnChild.Path);
                                checkResult.Message.Add(message);
                                //Break when error is detected at 1st instance, so not to report
                                //multiple errors (because of same reference being checked) for same
                                //parameter at each instance
                                break;
                            }
                        }
                    }
                }
            }

            //validate dem container model reference
            generalCfg = Repository.GetContainerByDefName("Spi", "SpiDemEventParameterRefs");
            // The DEM pass runs only when a SpiDemEventParameterRefs container exists.
            // CheckERR083003 separately reports that container when no Dem module is loaded.
            if (null != generalCfg)
            {
                // The general container is looked up under BasicConfiguration.ModuleName rather
                // than the literal Spi used for generalCfg. The flag is read from it with
                // GetParameterValue instead of through Utils.
                var container = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "SpiGeneral");
                var enableDemInterruptItem = container.GetParameterValue("SpiInterruptConsistencyCheck");

                if (!enableDemInterruptItem.Value<bool>())
                {
                    // Removing the interrupt-consistency event from the shared list means neither
                    // this rule nor any later reader on this instance checks it. List.Remove just
                    // returns false when the entry is already gone.
                    DemEventParams.Remove("SPI_E_INT_INCONSISTENT");
                }
                else
                {
                    //do nothing.
                }

                // Only references with a non-empty target are kept. The dictionary is keyed by
                // parameter name, so Add throws ArgumentException if DemEventParams names a
                // parameter twice.
                foreach (var demParam in DemEventParams)
                {
                    val = Utils.GetValueOfReference(generalCfg, demParam);
                    if (!string.IsNullOrEmpty(val))
                    {
                        demEventParamValues.Add(demParam, val);
                    }
                    else
                    {
                        //do nothing
                    }
                }

                foreach (var keyValue in demEventParamValues)
                {
                    // A target that does not resolve to a container in the Dem module is reported
                    // with the parameter name and the target. Every unresolved entry is reported;
                    // there is no break here.
                    ctn = Repository.GetContainerByShortNamePath("Dem", keyValue.Value);
                    if (ctn == null)
                    {
                        fileName = GetFileName();
                        checkResult.Type = ValidationResult.MessageType.Error;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083020, keyValue.Value, keyValue.Key, generalCfg.ShortName, generalCfg.ShortName, fileName, generalCfg.Path);
                        checkResult.Message.Add(message);
                    }
                    else { }
                }
            }
            else
            {
            }
            return checkResult;
        }

        /// <summary>
        /// Two DEM event parameters of SpiDemEventParameterRefs must not reference the same target.
        /// Targets are collected in DemEventParams order. The first parameter whose target is
        /// already taken is reported together with the parameter that took it, and the loop stops.
        /// Example: A to X, B to Y, C to X reports C against A, and a later D to Y would not be
        /// reported.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected virtual ValidationResult CheckERR083021()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 21 };
            var message = string.Empty;
            var param = string.Empty;
            var fileName = string.Empty;

            Container demEventParameterRefs = new Container();
            KeyValuePair<string, string> hitParamValue = new KeyValuePair<string, string>();
            hitParamValue = default(KeyValuePair<string, string>);

            Dictionary<string, string> demEventParamValues = new Dictionary<string, string>();

            demEventParameterRefs = Repository.GetContainerByDefName("Spi", "SpiDemEventParameterRefs");
            if (null != demEventParameterRefs)
            {
                // Same removal as in CheckERR083020. Whichever of the two rules runs first removes
                // the entry, and the other finds nothing to remove.
                var container = Repository.GetContainerByDefName(BasicConfiguration.ModuleName, "SpiGeneral");
                var enableDemInterruptItem = container.GetParameterValue("SpiInterruptConsistencyCheck");

                if (!enableDemInterruptItem.Value<bool>())
                {
                    DemEventParams.Remove("SPI_E_INT_INCONSISTENT");
                }
                else
                {
                    //do nothing.
                }

                foreach (var demParam in DemEventParams)
                {
                    param = Utils.GetValueOfReference(demEventParameterRefs, demParam);
                    if (!string.IsNullOrEmpty(param))
                    {
                        if (!demEventParamValues.Values.Contains(param))
                        {
                            demEventParamValues.Add(demParam, param);
                        }
                        else
                        {
                            // Finds the earlier parameter that already holds this target. It
                            // exists because Values.Contains has just found the target.
                            hitParamValue = demEventParamValues.Where(x => x.Value.Equals(param)).FirstOrDefault();

                            fileName = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083021, param, demParam, hitParamValue.Key, "SpiDemEventParameterRefs", fileName, demEventParameterRefs.Path);
                            checkResult.Message.Add(message);

                            break;
                        }
                    }
                    else
                    {
                        //do nothing
                    }
                }
            }
            else
            {
            }
            return checkResult;
        }

        /// <summary>
        /// When SpiLevelDelivered is non-zero and SpiInterruptibleSeqAllowed is false, each
        /// sequence with SpiInterruptibleSequence set is an error. With level 0 nothing is tested
        /// here; CheckWRN083003 covers level 0 combined with interruptible sequences allowed.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected virtual ValidationResult CheckERR083030()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 30 };
            var message = string.Empty;
            long numLevelDelivered = 0;
            var hasInterruptibleSeq = false;

            var interruptibleSeqEnable = false;
            var fileName = string.Empty;

            IList<Container> listSeqContainer = null;

            Container generalCfg = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            // Both general settings are read once. The per-sequence flag is consulted only when
            // the combination forbids interruptible sequences.
            interruptibleSeqEnable = Utils.ParseParameterValue<bool>("SpiInterruptibleSeqAllowed");
            numLevelDelivered = Utils.ParseParameterValue<long>("SpiLevelDelivered");
            listSeqContainer = Repository.GetContainersByDefName("Spi", "SpiSequence");

            if ((numLevelDelivered != 0) && (!interruptibleSeqEnable))
            {
                foreach (var container in listSeqContainer)
                {
                    hasInterruptibleSeq = Utils.GetValueOfParam<bool>(container, "SpiInterruptibleSequence");
                    if (hasInterruptibleSeq)
                    {
                        fileName = GetFileName();
                        checkResult.Type = ValidationResult.MessageType.Error;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083030, "SpiInterruptibleSequence", "SpiSequence", container.ShortName, "SpiLevelDelivered", "SpiGeneral",
                                                                                    generalCfg.ShortName, "SpiInterruptibleSeqAllowed", "SpiGeneral", generalCfg.ShortName, fileName, container.Path);
                        checkResult.Message.Add(message);
                    }
                    else { }
                }
            }
            else { }
            return checkResult;
        }

        /// <summary>
        /// With SpiDmaMode on, each SpiDriver needs at least one SpiDma child, and each driver
        /// without one gets an error. With DMA mode off this rule reports nothing. CheckWRN083006
        /// covers DMA containers that exist while the mode is off.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected virtual ValidationResult CheckERR083035()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 35 };

            string fileName = string.Empty;
            var message = string.Empty;
            int dmaNumber = 0;
            var dmaEnable = false;

            IList<Container> driverContainer = new List<Container>();

            Container generalCfg = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            dmaEnable = Utils.ParseParameterValue<bool>("SpiDmaMode");
            driverContainer = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();

            if (dmaEnable)
            {
                foreach (var container in driverContainer)
                {
                    dmaNumber = container.GetChildsByDefName("SpiDma").Count;
                    if (dmaNumber == 0)
                    {
                        fileName = GetFileName();
                        checkResult.Type = ValidationResult.MessageType.Error;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083035, "SpiDma", "SpiDmaMode", "SpiGeneral", generalCfg.ShortName, fileName, container.Path);
                        checkResult.Message.Add(message);
                    }
                    else { }
                }
            }
            else { }
            return checkResult;
        }

        /// <summary>
        /// With SpiDmaMode on, the DMA settings within each driver must not collide. The TX and RX
        /// channels of all its SpiDma children go into one list, so a channel used twice as TX,
        /// twice as RX, or once as each is a duplicate. SpiDmaHwUnit values must be unique as well.
        /// The first collision stops the scan of that driver and is reported against the SpiDma
        /// being read.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected virtual ValidationResult CheckERR083036()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 36 };

            string fileName = string.Empty;
            var message = string.Empty;
            var hasError = false;
            string param = string.Empty;

            string hwUnit = string.Empty;

            IList<Container> spiDma = null;
            var dmaChannelLst = new List<string>();
            var hwUnitList = new List<string>();
            Container dmaContainer = new Container();
            IList<Container> driverContainer = new List<Container>();

            var dmaEnable = Utils.ParseParameterValue<bool>("SpiDmaMode");
            driverContainer = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();

            // The whole scan is skipped when DMA mode is off.
            if (dmaEnable)
            {
                //first: check Duplicate Channel in a SPI module instance
                foreach (Container driver in driverContainer)
                {
                    spiDma = driver.GetChildsByDefName("SpiDma");
                    foreach (Container dma in spiDma)
                    {
                        // dmaContainer remembers the SpiDma being read, so after a break it names
                        // the container where the collision was found.
                        dmaContainer = dma;

                        dmaChannelLst.Add(Utils.GetValueOfParam<string>(dma, "SpiTxDmaChannel"));
                        // Comparing Count with Distinct().Count() shows whether the value just
                        // added repeats an earlier one. Example: SpiDma one with TX A and RX B,
                        // then SpiDma two with TX B, gives A, B, B. Since 3 differs from 2,
                        // SpiTxDmaChannel is reported.
                        if (dmaChannelLst.Count != dmaChannelLst.Distinct().Count())
                        {
                            hasError = true;
                            param = "SpiTxDmaChannel";
                            break;
                        }
                        //add dmaTxChannel and dmaRxChannel to a same list.
                        dmaChannelLst.Add(Utils.GetValueOfParam<string>(dma, "SpiRxDmaChannel"));
                        if (dmaChannelLst.Count != dmaChannelLst.Distinct().Count())
                        {
                            hasError = true;
                            param = "SpiRxDmaChannel";
                            break;
                        }
                        else { }

                        // Hardware unit uniqueness uses its own list, separate from the channel
                        // list, so a unit name equal to a channel name is not a collision.
                        hwUnit = Utils.GetValueOfParam<string>(dma, "SpiDmaHwUnit");
                        if (hwUnitList.Contains(hwUnit))
                        {
                            hasError = true;
                            param = "SpiDmaHwUnit";
                            break;
                        }
                        else
                        {
                            hwUnitList.Add(hwUnit);
                        }
                    }

                    // Clearing both lists makes uniqueness a per-driver rule: the same channel or
                    // unit in two different drivers is not reported.
                    dmaChannelLst.Clear();
                    hwUnitList.Clear();

                    if (hasError)
                    {
                        fileName = GetFileName();
                        checkResult.Type = ValidationResult.MessageType.Error;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083036, param, "SpiDma", dmaContainer.ShortName, fileName, dmaContainer.Path);
                        checkResult.Message.Add(message);
                    }
                    else { }
                }
            }
            else { }
            return checkResult;
        }

        /// <summary>
        /// With SpiDmaMode on, each hardware unit that Utils.GetHwUnitUsedDmaList returns for a
        /// driver must appear among the SpiHwUnitSelection values reached through the jobs'
        /// SpiMemoryModeAssignment references. The first unit without a match gives one error for
        /// that driver. The message names the SpiDma container looked up once for the module, and
        /// the driver's path.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected virtual ValidationResult CheckERR083037()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 37 };

            string fileName = string.Empty;

            var message = string.Empty;
            var dmaEnable = false;
            var hardwareUnitSelection = new List<string>();
            var dmaHardwareUnit = new List<string>();

            IList<Container> listJobCtn = new List<Container>();

            Container spiDmaContainer = Repository.GetContainerByDefName("Spi", "SpiDma");

            var driverContainer = Repository.GetContainersByDefName("Spi", "SpiDriver");
            dmaEnable = Utils.ParseParameterValue<bool>("SpiDmaMode");

            if (dmaEnable)
            {
                foreach (var ctn in driverContainer)
                {
                    dmaHardwareUnit = Utils.GetHwUnitUsedDmaList(ctn);

                    listJobCtn = ctn.GetChildsByDefName("SpiJob");
                    foreach (var containerJob in listJobCtn)
                    {
                        // Each job's unit selection is read from its memory mode mapping
                        // container, as in GetHwUnitSelUsedList.
                        var memoryModeMapping = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(containerJob, "SpiMemoryModeAssignment"));
                        var resultHwUnitSel = Utils.GetValueOfParam<string>(memoryModeMapping, "SpiHwUnitSelection");
                        hardwareUnitSelection.Add(resultHwUnitSel);
                    }

                    //check exists DMA container with specific HW unit
                    foreach (var dmaHw in dmaHardwareUnit)
                    {
                        if (!hardwareUnitSelection.Contains(dmaHw))
                        {
                            fileName = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083037, "SpiDmaHwUnit", "SpiDma", spiDmaContainer.ShortName, fileName, ctn.Path);
                            checkResult.Message.Add(message);
                            break;
                        }
                        else { }
                    }
                }
            }

            return checkResult;
        }

        /// <summary>
        /// Each non-empty SpiJobEndNotification must pass StringUtils.IsNameSyntaxAsC. An empty
        /// value means no notification and is accepted.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected virtual ValidationResult CheckERR083043()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 43 };

            string message = string.Empty;
            var param = string.Empty;
            var path = string.Empty;

            IList<Container> spiJobCtn = new List<Container>();
            spiJobCtn = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (var job in spiJobCtn)
            {
                param = Utils.GetValueOfParam<string>(job, "SpiJobEndNotification");
                if ((!string.IsNullOrEmpty(param)) && (!StringUtils.IsNameSyntaxAsC(param)))
                {
                    path = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083043, "SpiJobEndNotification", "SpiJob", job.ShortName, path, job.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }

            return checkResult;
        }

        /// <summary>
        /// For master jobs whose device sets a chip-select mode, the selected port pins must fit
        /// that mode. With CS_VIA_GPIO no pin may contain CSS, and with CS_VIA_PERIPHERAL_ENGINE no
        /// pin may contain PORTGROUP. The first conflicting pin of a job is reported and the job's
        /// remaining pins are skipped. Jobs without pins, slave jobs and devices with an empty
        /// selection are not checked.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected virtual ValidationResult CheckERR083044()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 44 };

            string message = string.Empty;
            var param = string.Empty;
            var path = string.Empty;
            var masterMode = false;
            var portPinColided = false;
            var portPinValue = string.Empty;

            var hwUnitNameTemp = new List<string>();
            IList<Container> spiJobLst = new List<Container>();
            // Fetched once before the loop. Its short name appears in every message of this rule,
            // whichever device the job refers to.
            Container externalDevice = Repository.GetContainerByDefName("Spi", "SpiExternalDevice");

            spiJobLst = Repository.GetContainersByDefName("Spi", "SpiJob");
            foreach (var spiJob in spiJobLst)
            {
                hwUnitNameTemp = ConvertListItemValueToListString(spiJob.GetParameterValues("SpiPortPinSelect").ToList());
                var deviceAssignment = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(spiJob, "SpiDeviceAssignment"));

                param = Utils.GetValueOfParam<string>(deviceAssignment, "SpiCsSelection");
                masterMode = Utils.GetValueOfParam<bool>(deviceAssignment, "SpiMasterMode");

                if (!string.IsNullOrEmpty(param))
                {
                    if ((hwUnitNameTemp.Count != 0) && (masterMode))
                    {
                        foreach (var hwUnitName in hwUnitNameTemp)
                        {
                            portPinColided = false;
                            // && binds tighter than ||, so the test reads as (GPIO and CSS) or
                            // (peripheral engine and PORTGROUP). Example: CS_VIA_GPIO with a pin
                            // containing CSS collides, while CS_VIA_GPIO with a PORTGROUP pin does
                            // not.
                            if ((param.Equals("CS_VIA_GPIO")) && (hwUnitName.Contains("CSS")) ||
                                ((param.Equals("CS_VIA_PERIPHERAL_ENGINE")) && (hwUnitName.Contains("PORTGROUP"))))
                            {
                                portPinColided = true;
                                portPinValue = hwUnitName;
                                break;
                            }
                            else { }
                        }
                        if (portPinColided)
                        {
                            path = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083044, "SpiPortPinSelect", "SpiJob", spiJob.ShortName,
                                                                   portPinValue, "SpiCsSelection", "SpiExternalDevice", externalDevice.ShortName, param, path, spiJob.Path);
                            checkResult.Message.Add(message);
                        }
                        else { }
                    }
                    else { }
                }
                else { }
            }

            return checkResult;
        }

        /// <summary>
        /// A device with SpiEnableCs on must also set SpiCsSelection. Every job that references
        /// such a device adds an error, so a device used by three jobs is reported three times.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 1.5f)]
        //using this.GetContainersByDefName(BasicConfiguration.SPIJOB_STR)
        protected virtual ValidationResult CheckERR083046()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 46 };

            string message = string.Empty;
            var hwUnitName = string.Empty;
            var path = string.Empty;

            var spiEnable = false;
            var isNotHaveCsSelection = false;
            var csVal = string.Empty;

            IList<Container> spiJobLst = new List<Container>();
            spiJobLst = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (var spiJob in spiJobLst)
            {
                spiEnable = false;
                isNotHaveCsSelection = false;
                var deviceAssignment = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(spiJob, "SpiDeviceAssignment"));
                spiEnable = Utils.GetValueOfParam<bool>(deviceAssignment, "SpiEnableCs");
                csVal = Utils.GetValueOfParam<string>(deviceAssignment, "SpiCsSelection");
                isNotHaveCsSelection = string.IsNullOrEmpty(csVal);

                if (spiEnable && isNotHaveCsSelection)
                {
                    path = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083046, "SpiCsSelection", "SpiExternalDevice", deviceAssignment.ShortName, "SpiEnableCs", "SpiExternalDevice", deviceAssignment.ShortName, path, spiJob.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }

            return checkResult;
        }

        /// <summary>
        /// A job whose device has SpiEnableCs on must select at least one port pin. Only the
        /// presence of a first SpiPortPinSelect value is tested, not its content.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 1.6f)]
        //using GetContainersByDefName BasicConfiguration.SPIJOB_STR
        protected ValidationResult CheckERR083047()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 47 };

            string message = string.Empty;
            var hwUnitName = string.Empty;
            var path = string.Empty;
            var spiEnable = false;
            var isPortPinSelect = false;

            IList<Container> spiJobLst = new List<Container>();
            spiJobLst = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (var spiJob in spiJobLst)
            {
                isPortPinSelect = false;
                spiEnable = false;

                if (null != spiJob.GetParameterValues("SpiPortPinSelect").FirstOrDefault())
                {
                    isPortPinSelect = true;
                }
                else
                {

                }
                var deviceAssignment = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(spiJob, "SpiDeviceAssignment"));
                spiEnable = Utils.GetValueOfParam<bool>(deviceAssignment, "SpiEnableCs");
                if (spiEnable && !(isPortPinSelect))
                {
                    path = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083047, "SpiPortPinSelect", "SpiJob", spiJob.ShortName, "SpiEnableCs", "SpiExternalDevice", deviceAssignment.ShortName, path, spiJob.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }

            return checkResult;
        }

        /// <summary>
        /// Opposite of CheckERR083046: a device with SpiEnableCs off must leave SpiCsSelection
        /// empty. It is reported once for each job that references it.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 1.9f)]
        //using GetContainersByDefName BasicConfiguration.SPIJOB_STR

        protected ValidationResult CheckERR083048()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 48 };

            string message = string.Empty;
            var hwUnitName = string.Empty;
            var path = string.Empty;

            var spiEnable = false;

            var notHaveSelectPin = string.Empty;


            IList<Container> spiJobLst = new List<Container>();
            spiJobLst = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (var spiJob in spiJobLst)
            {
                spiEnable = false;
                notHaveSelectPin = string.Empty;
                var deviceAssignment = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(spiJob, "SpiDeviceAssignment"));
                spiEnable = Utils.GetValueOfParam<bool>(deviceAssignment, "SpiEnableCs");
                notHaveSelectPin = Utils.GetValueOfParam<string>(deviceAssignment, "SpiCsSelection");
                if (!spiEnable && !(string.IsNullOrEmpty(notHaveSelectPin)))
                {
                    path = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083048, "SpiCsSelection", "SpiExternalDevice", deviceAssignment.ShortName, "SpiEnableCs", "SpiExternalDevice", deviceAssignment.ShortName, path, spiJob.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }

            return checkResult;
        }

        /// <summary>
        /// Opposite of CheckERR083047: a job whose device has SpiEnableCs off must not select a
        /// port pin. Only the first SpiPortPinSelect value is inspected, and an item whose text is
        /// empty counts as no pin.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 2.0f)]
        // using GetContainersByDefName BasicConfiguration.SPIJOB_STR
        protected ValidationResult CheckERR083049()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 49 };

            string message = string.Empty;
            var hwUnitName = string.Empty;
            var path = string.Empty;

            var spiEnable = false;
            var availableSelectPin = false;

            IList<Container> spiJobLst = new List<Container>();
            spiJobLst = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (var spiJob in spiJobLst)
            {
                spiEnable = false;
                // availableSelectPin is assigned on both branches, so no value carries over from
                // the previous job.
                if (null != spiJob.GetParameterValues("SpiPortPinSelect").FirstOrDefault())
                {
                    availableSelectPin = !string.IsNullOrEmpty(spiJob.GetParameterValues("SpiPortPinSelect").FirstOrDefault().Value<string>());
                }
                else
                {
                    availableSelectPin = false;
                }
                var deviceAssignment = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(spiJob, "SpiDeviceAssignment"));
                spiEnable = Utils.GetValueOfParam<bool>(deviceAssignment, "SpiEnableCs");
                if (!spiEnable && availableSelectPin)
                {
                    path = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083049, "SpiPortPinSelect", "SpiJob", spiJob.ShortName, "SpiEnableCs", "SpiExternalDevice", deviceAssignment.ShortName, path, spiJob.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }

            return checkResult;
        }

        /// <summary>
        /// Within each group of external devices sharing a hardware unit, every parameter named in
        /// requiredParam must hold the same value on all devices. The first device carrying a
        /// parameter stores it. Each later occurrence is compared with the stored value, and a
        /// differing one is reported at the later device's path. Example: device one with P = 3 and
        /// device two with P = 5 report device two, while P = 3 on both passes.
        /// </summary>
        protected ValidationResult CheckERR083090ValidateParam(List<string> requiredParam, Dictionary<string, List<Container>> conListGroup)
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 90 };
            string message = string.Empty;
            string path = string.Empty;

            var generalContainer = Repository.GetContainerByDefName("Spi", "SpiGeneral");

            // persistedParameters is created per group, so devices of different hardware units may
            // hold different values.
            foreach (var conList in conListGroup)
            {
                KeyValuePair<string, object> hitParameter = default(KeyValuePair<string, object>);
                var currentParameters = new Dictionary<string, object>();
                var persistedParameters = new Dictionary<string, object>();

                foreach (var con in conList.Value)
                {
                    //Contains key as parameter full path, value with parameter value
                    currentParameters = con.ParameterValues.ToDictionary(x => con.Path + @"/" + x.DefinitionRef().Split('/').Last(),
                                                            x => x.Value<object>());

                    // Keys are the device path plus the last segment of the parameter's definition
                    // reference. ToDictionary throws ArgumentException if one container holds two
                    // values of the same definition.
                    foreach (var param in currentParameters)
                    {
                        string currParam = param.Key.Split('/').Last();
                        //this is to avoid second instance being compared with first instance
                        //becuase 1st instance would be added as already validated into persistedParameters
                        if (requiredParam.Contains(currParam) && (persistedParameters.Where(x => x.Key.Contains(currParam)).ToList().Count == 0))
                        {
                            persistedParameters.Add(param.Key, param.Value);
                        }
                        else
                        {
                            // The stored entry is found by a key ending with the parameter name,
                            // and it counts only if its value differs under object.Equals on the
                            // boxed values. Parameters outside requiredParam also come here, but
                            // normally nothing was stored for them. hitParameter then stays
                            // default with a null key, and no error follows.
                            hitParameter = persistedParameters.Where(xitem => xitem.Key.EndsWith(currParam)).ToList().Where(detectItem => !detectItem.Value.Equals(param.Value)).FirstOrDefault();

                            //if there is a mismatch, report as an error
                            if (!string.IsNullOrEmpty(hitParameter.Key))
                            {
                                path = GetFileName();

                                checkResult.Type = ValidationResult.MessageType.Error;
                                message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083090, currParam,
                                                        "SpiExternalDevice",
                                                        "SpiEnablePersistentHwConfiguration", "SpiGeneral", generalContainer.ShortName,
                                                        conList.Key, path, con.Path);
                                checkResult.Message.Add(message);
                            }
                            else { }
                        }
                    }
                }
            }

            return checkResult;
        }

        /// <summary>
        /// Groups the external devices that jobs actually reference by their SpiHwUnit value. A
        /// device appears at most once per group even when several jobs use it, and a device no job
        /// references is in no group. Example: jobs J1 and J2 on device D1 and job J3 on D2, both
        /// devices on unit U, give U mapped to D1 and D2.
        /// </summary>
        protected Dictionary<string, List<Container>> CreateExtDevGroupbyHwUnit()
        {
            IList<Container> listSpiJob = new List<Container>();
            Dictionary<string, List<Container>> groupExtDevByHwUnit = new Dictionary<string, List<Container>>();

            listSpiJob = Repository.GetContainersByDefName("Spi", "SpiJob");
            foreach (var spiJob in listSpiJob)
            {
                var deviceAssignment = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(spiJob, "SpiDeviceAssignment"));

                var hwUnit = Utils.GetValueOfParam<string>(deviceAssignment, "SpiHwUnit");
                if (!groupExtDevByHwUnit.ContainsKey(hwUnit))
                {
                    groupExtDevByHwUnit.Add(hwUnit, new List<Container>() { deviceAssignment });
                }
                else
                {
                    if (!groupExtDevByHwUnit[hwUnit].Contains(deviceAssignment))
                    {
                        groupExtDevByHwUnit[hwUnit].Add(deviceAssignment);
                    }
                    else { }
                }
            }

            return groupExtDevByHwUnit;
        }

        /// <summary>
        /// With SpiEnablePersistentHwConfiguration on, devices sharing a hardware unit must agree
        /// on their static configuration parameters. One parameter list is used for all groups,
        /// chosen by family: MSPI if any group's unit name contains MSPI, otherwise CSIH, otherwise
        /// HSPI. With the setting off, or with no group of those families, the result carries no
        /// message.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 3.1f)]
        //using GetContainersByDefName BasicConfiguration.SPIJOB_STR
        protected virtual ValidationResult CheckERR083090()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 90 };
            var spiEnable = false;

            spiEnable = Utils.ParseParameterValue<bool>("SpiEnablePersistentHwConfiguration");
            // The grouping is built before the flag test but is used only when the setting is on.
            Dictionary<string, List<Container>> groupExtDevByHwUnit = CreateExtDevGroupbyHwUnit();

            if (spiEnable)
            {
                if (groupExtDevByHwUnit.Where(grp => grp.Key.Contains("MSPI")).Count() > 0)
                {
                    // The helper's result replaces the empty one built above; the helper uses the
                    // same code, 90.
                    checkResult = CheckERR083090ValidateParam(StaticHwConfigParamMSPI, groupExtDevByHwUnit);
                }
                else if (groupExtDevByHwUnit.Where(grp => grp.Key.Contains("CSIH")).Count() > 0)
                {
                    checkResult = CheckERR083090ValidateParam(StaticHwConfigParamCSIH, groupExtDevByHwUnit);
                }
                else if (groupExtDevByHwUnit.Where(grp => grp.Key.Contains("HSPI")).Count() > 0)
                {
                    checkResult = CheckERR083090ValidateParam(StaticHwConfigParamHSPI, groupExtDevByHwUnit);
                }
                else { }
            }

            return checkResult;
        }

        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected virtual ValidationResult CheckERR083091()
        {
            return null;
        }

        /// <summary>
        /// Checks sequence notification names with StringUtils.IsNameSyntaxAsC.
        /// SpiSeqStartNotification is checked only when SpiEnableSeqStartNotification is on.
        /// SpiSeqEndNotification is checked unless the sequence's assigned job is SYNCHRONOUS and
        /// SpiEnableSyncSeqEndNotification is off. Empty names are accepted in both cases.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 1.7f)]
        //using GetContainersByDefName BasicConfiguration.SPISEQ_STR
        protected virtual ValidationResult CheckERR083092()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 92 };
            string message = string.Empty;
            string paramValue = string.Empty;
            bool notifyEnable = false;
            bool seqEndNotifyEnable = false;
            var path = GetFileName();
            var jobHwSyncValue = string.Empty;

            Container jobConfigSet = new Container();
            IList<Container> listSpiSeq = null;

            // Both general flags are read once for all sequences, and the file path is fetched
            // once before the loop.
            notifyEnable = Utils.ParseParameterValue<bool>("SpiEnableSeqStartNotification");
            seqEndNotifyEnable = Utils.ParseParameterValue<bool>("SpiEnableSyncSeqEndNotification");
            listSpiSeq = Repository.GetContainersByDefName("Spi", "SpiSequence");

            foreach (var seq in listSpiSeq)
            {
                if (notifyEnable)
                {
                    paramValue = Utils.GetValueOfParam<string>(seq, "SpiSeqStartNotification");
                    if ((!string.IsNullOrEmpty(paramValue)) && (!StringUtils.IsNameSyntaxAsC(paramValue)))
                    {
                        checkResult.Type = ValidationResult.MessageType.Error;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083092, "SpiSeqStartNotification", "SpiSequence", seq.ShortName, path, seq.Path);
                        checkResult.Message.Add(message);
                    }
                    else { }
                }
                else { }

                jobConfigSet = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(seq, "SpiJobAssignment"));
                // GetSpiHwSynchronousValue is applied to the job container that the sequence's
                // SpiJobAssignment reference resolves to. The continue skips only the
                // end-notification test, because the start test has already run.
                jobHwSyncValue = Utils.GetSpiHwSynchronousValue(jobConfigSet);

                if ("SYNCHRONOUS".Equals(jobHwSyncValue) && (!seqEndNotifyEnable))
                {
                    continue;
                }
                else
                {
                    paramValue = Utils.GetValueOfParam<string>(seq, "SpiSeqEndNotification");
                    if ((!string.IsNullOrEmpty(paramValue)) && (!StringUtils.IsNameSyntaxAsC(paramValue)))
                    {
                        checkResult.Type = ValidationResult.MessageType.Error;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083092, "SpiSeqEndNotification", "SpiSequence", seq.ShortName, path, seq.Path);
                        checkResult.Message.Add(message);
                    }
                    else { }
                }
            }

            return checkResult;
        }

        //using GetContainersByDefName BasicConfiguration.SPIJOB_STR
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 2.7f)]
        protected virtual ValidationResult CheckERR083099()
        {
            // For master jobs, a port pin containing CSS whose number is above 3 is allowed only
            // on CSIH0 or on an MSPI unit numbered 0 to 4. Numbers are parsed with the same
            // trailing-digit pattern as in CheckERR083017. Example: a pin numbered 5 on CSIH2 is
            // reported because 2 is not 0. The same pin on MSPI3 passes, and on MSPI6 it is
            // reported. Each offending pin adds one message.
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 99 };
            var message = string.Empty;
            bool isMaster = false;
            string paramPath = string.Empty;
            IList<Container> listJob = null;
            Container deviceAssignmentContainer = new Container();
            IList<string> portPinList = new List<string>();

            string pattern = @"(\d+)(?!.*\d$)";
            int portPinDigit = 0;
            int hwUnitDigit = 0;

            listJob = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (var job in listJob)
            {
                deviceAssignmentContainer = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(job, "SpiDeviceAssignment"));
                portPinList = ConvertListItemValueToListString(job.GetParameterValues("SpiPortPinSelect").ToList());
                var hwUnit = Utils.GetValueOfParam<string>(deviceAssignmentContainer, "SpiHwUnit");
                isMaster = Utils.GetValueOfParam<bool>(deviceAssignmentContainer, "SpiMasterMode");
                if (isMaster)
                {
                    if (portPinList.Count != 0)
                    {
                        foreach (var portPin in portPinList)
                        {
                            if (portPin.Contains("CSS"))
                            {
                                // TryParse writes 0 when the match is empty, so a CSS pin without
                                // digits counts as number 0 and passes.
                                int.TryParse(Regex.Match(portPin, pattern).Groups[1].Value, out portPinDigit);
                                if (portPinDigit > 3)
                                {
                                    // The unit number is parsed only once a CSS pin numbered above
                                    // 3 has been found. Units of other families, such as HSPI,
                                    // never trigger the error.
                                    int.TryParse(Regex.Match(hwUnit, pattern).Groups[1].Value, out hwUnitDigit);
                                    if ((hwUnit.Contains("CSIH") && (hwUnitDigit != 0)) || (hwUnit.Contains("MSPI") && (hwUnitDigit > 4)))
                                    {
                                        paramPath = GetFileName();
                                        checkResult.Type = ValidationResult.MessageType.Error;
                                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083099, "SpiPortPinSelect", "SpiJob", job.ShortName, portPin, "SpiHwUnit", "SpiExternalDevice", deviceAssignmentContainer.ShortName, hwUnit, "SpiMasterMode", "SpiExternalDevice", deviceAssignmentContainer.ShortName, paramPath, job.Path);
                                        checkResult.Message.Add(message);
                                    }
                                    else { }
                                }
                                else { }
                            }
                            else { }
                        }
                    }
                    else { }
                }
                else { }
            }
            return checkResult;
        }

        /// <summary>
        /// A master job on a CSIH or MSPI unit must select port pins, and each must contain
        /// PORTGROUP or CSS. A job with no pins gets one error. Otherwise each pin matching neither
        /// gets its own error, all with the same text, since the pin is not among the message
        /// arguments.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        //using GetContainersByDefName BasicConfiguration.SPIJOB_STR
        protected virtual ValidationResult CheckERR083100()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 100 };
            var message = string.Empty;
            bool isMaster = false;
            IList<Container> listJob = null;
            Container deviceAssignmentContainer = new Container();
            IList<string> portPinList = new List<string>();
            // The file path is read once before the loop because it does not depend on the job.
            var paramPath = GetFileName();

            listJob = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (var job in listJob)
            {
                deviceAssignmentContainer = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(job, "SpiDeviceAssignment"));
                isMaster = Utils.GetValueOfParam<bool>(deviceAssignmentContainer, "SpiMasterMode");
                portPinList = ConvertListItemValueToListString(job.GetParameterValues("SpiPortPinSelect").ToList());
                var hwUnit = Utils.GetValueOfParam<string>(deviceAssignmentContainer, "SpiHwUnit");
                if (isMaster && ((hwUnit.Contains("CSIH")) || (hwUnit.Contains("MSPI"))))
                {
                    if (portPinList.Count != 0)
                    {
                        foreach (var portPin in portPinList)
                        {
                            if (!((portPin.Contains("PORTGROUP")) || (portPin.Contains("CSS"))))
                            {
                                checkResult.Type = ValidationResult.MessageType.Error;
                                message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083100, "SpiPortPinSelect", "SpiJob", job.ShortName, "SpiMasterMode", "SpiExternalDevice", deviceAssignmentContainer.ShortName, hwUnit, paramPath, job.Path);
                                checkResult.Message.Add(message);
                            }
                            else { }

                        }
                    }
                    else
                    {
                        checkResult.Type = ValidationResult.MessageType.Error;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083100, "SpiPortPinSelect", "SpiJob", job.ShortName, "SpiMasterMode", "SpiExternalDevice", deviceAssignmentContainer.ShortName, hwUnit, paramPath, job.Path);
                        checkResult.Message.Add(message);
                    }
                }
                else { }
            }

            return checkResult;
        }

        /// <summary>
        /// A slave job on a CSIH or MSPI unit may only select pins whose name contains SSI, and
        /// each other pin is reported. Unlike CheckERR083100, a slave job with no pins is not
        /// reported.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 2.9f)]
        //using GetContainersByDefName BasicConfiguration.SPIJOB_STR
        protected virtual ValidationResult CheckERR083102()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 102 };
            var message = string.Empty;
            bool isMaster = false;
            var paramPath = string.Empty;
            IList<Container> listJob = null;
            Container deviceAssignmentContainer = new Container();
            IList<string> portPinList = new List<string>();

            listJob = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (var job in listJob)
            {
                deviceAssignmentContainer = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(job, "SpiDeviceAssignment"));
                isMaster = Utils.GetValueOfParam<bool>(deviceAssignmentContainer, "SpiMasterMode");
                portPinList = ConvertListItemValueToListString(job.GetParameterValues("SpiPortPinSelect").ToList());
                var hwUnit = Utils.GetValueOfParam<string>(deviceAssignmentContainer, "SpiHwUnit");
                if ((false == isMaster) && ((hwUnit.Contains("CSIH")) || (hwUnit.Contains("MSPI"))))
                {
                    foreach (var portPin in portPinList)
                    {
                        if (!portPin.Contains("SSI"))
                        {
                            paramPath = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083102, "SpiPortPinSelect", "SpiJob", portPin, "SpiMasterMode", hwUnit, paramPath, job.Path);
                            checkResult.Message.Add(message);
                        }
                        else { }

                    }
                }
                else { }
            }

            return checkResult;
        }

        /// <summary>
        /// An interruptible sequence needs at least one assigned job whose device is in master
        /// mode. The lambda follows each SpiJobAssignment reference to its job, then to that job's
        /// SpiDeviceAssignment device, and reads SpiMasterMode. A sequence with no job references
        /// makes Any false and, if interruptible, is reported.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected virtual ValidationResult CheckERR083105()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 105 };
            bool hasError = false;
            bool interruptibleSeqEnable = false;
            var message = string.Empty;
            var paramPath = string.Empty;
            IList<Container> listSeqContainer = null;
            IList<ItemValue> listJobContainer = new List<ItemValue>();

            Container externalDeviceContainerDef = Repository.GetContainerByDefName("Spi", "SpiExternalDevice");
            listSeqContainer = Repository.GetContainersByDefName("Spi", "SpiSequence");

            foreach (var seqContainer in listSeqContainer)
            {
                interruptibleSeqEnable = Utils.GetValueOfParam<bool>(seqContainer, "SpiInterruptibleSequence");
                listJobContainer = seqContainer.GetReferenceValues("SpiJobAssignment");
                // hasError becomes true when any assigned job's device is a master; the error
                // below requires it to be false.
                hasError = listJobContainer.Any(x => Utils.GetValueOfParam<bool>(Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(Repository.GetContainerByShortNamePath("Spi", x.Value<string>()), "SpiDeviceAssignment")), "SpiMasterMode"));

                if (interruptibleSeqEnable && (!hasError))
                {
                    paramPath = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083105, "SpiInterruptibleSequence", "SpiSequence", seqContainer.ShortName,
                                            "SpiMasterMode", "SpiExternalDevice", externalDeviceContainerDef.ShortName, paramPath, seqContainer.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }
            return checkResult;
        }

        /// <summary>
        /// All jobs of a sequence must use devices with the same SpiMasterMode. The first device's
        /// mode is the reference, and any device that differs marks the sequence. Example: jobs on
        /// master, master and slave devices give one error for the sequence. The message names the
        /// module's SpiExternalDevice fetched once before the loop.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        protected virtual ValidationResult CheckERR083107()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 107 };
            bool firstMasterMode = false;
            string message = string.Empty;
            var paramPath = string.Empty;
            IList<Container> listSeqContainer = null;
            Container jobConfigSet = new Container();
            Container deviceAssignementContainer = new Container();
            IList<ItemValue> listJobContainer = new List<ItemValue>();
            var hasError = false;

            Container externalDevice = Repository.GetContainerByDefName("Spi", "SpiExternalDevice");
            listSeqContainer = Repository.GetContainersByDefName("Spi", "SpiSequence");

            foreach (var seqContainer in listSeqContainer)
            {
                var seqDeviceAssign = new List<Container>();
                listJobContainer = seqContainer.GetReferenceValues("SpiJobAssignment");
                foreach (var job in listJobContainer)
                {
                    jobConfigSet = Repository.GetContainerByShortNamePath("Spi", job.Value<string>());
                    deviceAssignementContainer = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobConfigSet, "SpiDeviceAssignment"));
                    seqDeviceAssign.Add(deviceAssignementContainer);
                }

                // The first device's mode becomes the reference value for the Any test below. A
                // sequence with no jobs leaves seqDeviceAssign empty, so Any is false.
                firstMasterMode = Utils.GetValueOfParam<bool>(seqDeviceAssign.FirstOrDefault(), "SpiMasterMode");
                hasError = seqDeviceAssign.ToList().Any(p => !(Utils.GetValueOfParam<bool>(p, "SpiMasterMode").Equals(firstMasterMode)));

                if (hasError)
                {
                    paramPath = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083107, "SpiMasterMode", "SpiExternalDevice",
                                            externalDevice.ShortName, seqContainer.ShortName, paramPath, seqContainer.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }

            return checkResult;
        }

        /// <summary>
        /// Among the slave devices of a sequence's jobs, all must use the same SpiHwUnit as the
        /// first slave device. Master devices are left out before comparing. Example: slave devices
        /// on units U1, U1 and U2 give one error. The message names the device of the last job
        /// visited, whatever its mode.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 3)]
        protected virtual ValidationResult CheckERR083108()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 108 };
            string firstHwUnit = string.Empty;
            var message = string.Empty;
            var paramPath = string.Empty;

            IList<Container> listSeqContainer = null;
            Container jobConfigSet = new Container();
            Container deviceAssignementContainer = new Container();
            IList<ItemValue> listJobContainer = new List<ItemValue>();
            var hasError = false;
            bool masterMode = false;

            listSeqContainer = Repository.GetContainersByDefName("Spi", "SpiSequence");

            foreach (var seqContainer in listSeqContainer)
            {
                var seqDeviceAssign = new List<Container>();
                listJobContainer = seqContainer.GetReferenceValues("SpiJobAssignment");
                foreach (var job in listJobContainer)
                {
                    jobConfigSet = Repository.GetContainerByShortNamePath("Spi", job.Value<string>());
                    deviceAssignementContainer = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobConfigSet, "SpiDeviceAssignment"));
                    masterMode = Utils.GetValueOfParam<bool>(deviceAssignementContainer, "SpiMasterMode");
                    if (!masterMode)
                    {
                        seqDeviceAssign.Add(deviceAssignementContainer);
                    }
                    else { }

                }
                // Only slave devices were collected, so the first slave's unit is the reference.
                // With no slave devices the list is empty and Any is false.
                firstHwUnit = Utils.GetValueOfParam<string>(seqDeviceAssign.FirstOrDefault(), "SpiHwUnit");
                hasError = seqDeviceAssign.ToList().Any(p => !Utils.GetValueOfParam<string>(p, "SpiHwUnit").Equals(firstHwUnit));

                if (hasError)
                {
                    paramPath = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083108, "SpiHwUnit", "SpiExternalDevice",
                                            deviceAssignementContainer.ShortName, seqContainer.ShortName, "SpiMasterMode", "SpiExternalDevice",
                                            deviceAssignementContainer.ShortName, paramPath, seqContainer.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }

            return checkResult;
        }

        /// <summary>
        /// Within each group of referenced devices sharing a hardware unit, master and slave
        /// devices must not be mixed. A pair with different short names and different SpiMasterMode
        /// values is an error. The first such pair stops the scan of that group, so each group
        /// yields at most one message. Example: D1 master and D2 slave on unit U report D1 against
        /// D2.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 3.1f)]
        //using GetContainersByDefName BasicConfiguration.SPIEXTDEV
        protected virtual ValidationResult CheckERR083109()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 109 };
            string message = string.Empty;
            string paramPath = string.Empty;
            bool hasError = false;
            bool isTxMaster = false;
            bool isRxMaster = false;
            Dictionary<string, List<Container>> listExtDevBasedHwUnit = new Dictionary<string, List<Container>>();
            listExtDevBasedHwUnit = CreateExtDevGroupbyHwUnit();

            foreach (var listExtDev in listExtDevBasedHwUnit)
            {
                foreach (var extDevTx in listExtDev.Value)
                {
                    hasError = false;
                    isTxMaster = Utils.GetValueOfParam<bool>(extDevTx, "SpiMasterMode");

                    foreach (var extDevRx in listExtDev.Value)
                    {
                        isRxMaster = Utils.GetValueOfParam<bool>(extDevRx, "SpiMasterMode");
                        // Comparing short names keeps a device from being paired with itself.
                        // Ordered pairs are visited, so D1 against D2 is found before D2 against
                        // D1.
                        if ((extDevTx.ShortName != extDevRx.ShortName) && (isTxMaster != isRxMaster))
                        {
                            hasError = true;
                            paramPath = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083109, "SpiMasterMode", "SpiExternalDevice", extDevTx.ShortName,
                                                    "SpiExternalDevice", extDevRx.ShortName, listExtDev.Key, paramPath, extDevTx.Path, extDevRx.Path);
                            checkResult.Message.Add(message);
                            break;
                        }
                        else { }
                    }

                    if (hasError)
                    {
                        break;
                    }
                    else { }
                }
            }

            return checkResult;
        }

        /// <summary>
        /// The timeout count is the clock frequency times SpiTimeoutWaitingTime, and it must not
        /// exceed 4294967295, the largest 32-bit unsigned value. Each driver is checked with its
        /// own frequency. Example: 80,000,000 × 60 = 4,800,000,000 exceeds the limit, while
        /// 80,000,000 × 50 = 4,000,000,000 passes.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 3.2f)]
        protected virtual ValidationResult CheckERR083110()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 110 };

            long numFrequencyRef = 0;
            double numWaitingTime = 0;
            var clockImmediateValue = false;
            var message = string.Empty;
            var paramPath = string.Empty;
            var clockFrequencyRef = string.Empty;

            IList<Container> driverContainer = null;
            var mcuContainer = new Container();
            driverContainer = Repository.GetContainersByDefName("Spi", "SpiDriver");
            Container generalCfg = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            // Both general settings are read once; the waiting time is the same for every driver.
            clockImmediateValue = Utils.GetValueOfParam<bool>(generalCfg, "SpiEnableClkImmediateValue");
            numWaitingTime = Utils.GetValueOfParam<double>(generalCfg, "SpiTimeoutWaitingTime");
            foreach (var container in driverContainer)
            {
                double freqRefValue = 0;
                if (clockImmediateValue)
                {
                    freqRefValue = Utils.GetValueOfParam<long>(container, "SpiClockFrequencyRefImmediateValue");
                }
                else
                {
                    clockFrequencyRef = Utils.GetValueOfReference(container, "SpiClockFrequencyRef");
                    mcuContainer = Repository.GetContainerByShortNamePath("Mcu", clockFrequencyRef);
                    // The Mcu parameter name comes from a macro label value in the repository
                    // rather than a literal.
                    freqRefValue = Utils.GetValueOfParam<double>(mcuContainer, Repository.GetMacroLabelValue("ELMEREX_MCUREF"));
                }
                // Both factors are truncated to long before multiplying. A waiting time of 0.5
                // becomes 0, and a fractional frequency loses its fraction.
                numFrequencyRef = (long)freqRefValue * (long)numWaitingTime;
                if (4294967295L < numFrequencyRef)
                {
                    paramPath = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083110, "SpiTimeoutWaitingTime", "SpiGeneral", generalCfg.ShortName, 4294967295L, freqRefValue, paramPath, generalCfg.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }
            return checkResult;
        }

        /// <summary>
        /// With SpiEnableClkImmediateValue off, each driver must set SpiClockFrequencyRef, because
        /// the clock is then read from the referenced Mcu container. Each driver without the
        /// reference is one error.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // using GetContainersByDefName(BasicConfiguration.MODULENAME_SPI, BasicConfiguration.SPIDRIVER_STR)
        protected virtual ValidationResult CheckERR083162()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 162 };
            var clockImmediateValue = false;
            var message = string.Empty;
            var paramPath = string.Empty;
            var clockFrequencyRef = string.Empty;

            IList<Container> driverContainer = new List<Container>();
            driverContainer = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();

            Container generalCfg = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            clockImmediateValue = Utils.ParseParameterValue<bool>("SpiEnableClkImmediateValue");

            foreach (var container in driverContainer)
            {
                clockFrequencyRef = Utils.GetValueOfReference(container, "SpiClockFrequencyRef");
                if (!(clockImmediateValue) && string.IsNullOrEmpty(clockFrequencyRef))
                {
                    paramPath = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083162, "SpiClockFrequencyRef", "SpiDriver", container.ShortName, "SpiEnableClkImmediateValue", "SpiGeneral", generalCfg.ShortName, paramPath, container.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }

            return checkResult;
        }

        /// <summary>
        /// Only the driver returned by GetContainerByDefName is checked. Three conditions must
        /// hold: the immediate value is on, McuPeripheralClock behind SpiClockFrequencyRef is
        /// non-zero, and the reference is set. SpiClockFrequencyRefImmediateValue must then equal
        /// that Mcu clock. Example: an Mcu clock of 80,000,000 with an immediate value of
        /// 40,000,000 is an error. An Mcu clock that reads as 0 skips the check.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // using GetContainersByDefName(BasicConfiguration.MODULENAME_SPI, BasicConfiguration.SPIGENERAL_STR)
        protected ValidationResult CheckERR083163()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 163 };
            var clockImmediateValue = false;
            var message = string.Empty;
            long clockValue = 0;
            double frValueOfMcu = 0;
            var clockFrequencyRef = string.Empty;
            var path = string.Empty;
            Container driverContainer = null;
            Container generalCfg = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            clockImmediateValue = Utils.GetValueOfParam<bool>(generalCfg, "SpiEnableClkImmediateValue");
            // With several drivers, only this one driver is compared.
            driverContainer = Repository.GetContainerByDefName("Spi", "SpiDriver");
            clockFrequencyRef = Utils.GetValueOfReference(driverContainer, "SpiClockFrequencyRef");
            // The Mcu lookup runs before the flag test, so the referenced frequency is read even
            // when the immediate value is off.
            var mcuContainer = Repository.GetContainerByShortNamePath("Mcu", clockFrequencyRef);
            frValueOfMcu = Utils.GetValueOfParam<double>(mcuContainer, "McuPeripheralClock");

            //read clock values
            if ((clockImmediateValue) && (0 != frValueOfMcu))
            {
                clockValue = Utils.GetValueOfParam<long>(driverContainer, "SpiClockFrequencyRefImmediateValue");
                // clockValue is widened to double for the comparison, so the two values must match
                // exactly.
                if (!string.IsNullOrEmpty(clockFrequencyRef) && (frValueOfMcu != clockValue))
                {
                    path = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083163, "SpiClockFrequencyRef", "SpiDriver", driverContainer.ShortName,
                                            "SpiClockFrequencyRefImmediateValue", "SpiEnableClkImmediateValue", "SpiGeneral", generalCfg.ShortName, path, driverContainer.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }
            else { }

            return checkResult;
        }

        //Check immediate value parameter exists when clock immediate value is enabled
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = -1)]
        // using GetContainersByDefName(BasicConfiguration.SPIDRIVER_STR)
        protected ValidationResult CheckERR083179()
        {
            // With SpiEnableClkImmediateValue on, each SpiDriver must carry a
            // SpiClockFrequencyRefImmediateValue parameter, and a null from GetParameterValue
            // marks it as missing. The rule shares Order -1 with CheckERR083004.
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 179 };
            var listSpiDriverContainer = new List<Container>();
            var immediateValueEnabled = false;
            ItemValue checkSymb = null;
            var fileName = string.Empty;

            var path = string.Empty;

            var spiGeneral = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            immediateValueEnabled = Utils.GetValueOfParam<bool>(spiGeneral, "SpiEnableClkImmediateValue");
            listSpiDriverContainer = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();

            foreach (var currSpiDriverContainer in listSpiDriverContainer)
            {
                path = currSpiDriverContainer.Path;
                // With the immediate clock value enabled, every driver must carry
                // SpiClockFrequencyRefImmediateValue.
                if (immediateValueEnabled)
                {
                    checkSymb = currSpiDriverContainer.GetParameterValue("SpiClockFrequencyRefImmediateValue");
                    if (checkSymb == null)
                    {
                        fileName = GetFileName();
                        checkResult.Type = ValidationResult.MessageType.Error;
                        checkResult.Message.Add(string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083179,
                                                               "SpiClockFrequencyRefImmediateValue",
                                                               "SpiDriver",
                                                               "SpiEnableClkImmediateValue",
                                                               "SpiGeneral",
                                                               fileName,
                                                               path));
                    }
                    else { }
                }
                else { }
            }

            return checkResult;
        }

        /// <summary>
        /// A hardware unit may be used by the external devices of only one SpiDriver across all
        /// module instances. Each driver's devices are tested against units collected from the
        /// drivers seen before. The driver's own units are added only afterwards, so repeats inside
        /// one driver are not reported here. Example: driver A with unit U, then driver B with a
        /// device on U, reports B's device.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 2.35f)]
        //using GetAllInstancesContainersByDefName(BasicConfiguration.MODULENAME_SPI, BasicConfiguration.SPIDRIVER_STR,0)
        protected ValidationResult CheckERR083184()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 184 };

            var message = string.Empty;
            var hasHwUnitList = new List<string>();
            IList<Container> listExternalDevice = null;

            // Containers come grouped per module instance. hasHwUnitList spans every instance, so
            // a unit is exclusive across instances too.
            var SpiDriverPerInstance = Repository.GetAllInstancesContainersByDefName(BasicConfiguration.ModuleName, "SpiDriver").ToDictionary(k => k.Key, v => v.Value);

            foreach (var ctnsListByInstance in SpiDriverPerInstance.Keys)
            {
                var ctnInstance = SpiDriverPerInstance[ctnsListByInstance];

                foreach (var ctn in ctnInstance)
                {
                    var hwUnitList = GetHwUnitUsedList(ctn).Distinct().ToList();
                    listExternalDevice = ctn.GetChildsByDefName("SpiExternalDevice");

                    foreach (var containerExternalDevice in listExternalDevice)
                    {
                        var hwUnit = Utils.GetValueOfParam<string>(containerExternalDevice, "SpiHwUnit");

                        // A device with an empty unit is never reported, because GetHwUnitUsedList
                        // adds no empty values to the list.
                        if (hasHwUnitList.Exists(x => x == hwUnit))
                        {
                            var fileName = GetFileName();
                            checkResult.Type = ValidationResult.MessageType.Error;
                            message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083184, hwUnit, "SpiHwUnit", "SpiExternalDevice",
                            containerExternalDevice.ShortName, fileName, containerExternalDevice.Path);
                            checkResult.Message.Add(message);
                        }
                        else { }

                    }
                    hasHwUnitList.AddRange(hwUnitList);
                }
            }

            return checkResult;
        }

        /// <summary>
        /// When a sequence uses notifications, SpiUserCallbackHeaderFile in SpiGeneral must list at
        /// least one value, and every value must be a header name matching the pattern below. The
        /// test runs for each job of each sequence. It fires when the job's end notification, the
        /// sequence's start notification or the sequence's end notification is non-empty. Each
        /// failing pair of sequence and job adds a message.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        //using GetContainersByDefName BasicConfiguration.SPIJOB_STR
        protected ValidationResult CheckERR083187()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 187 };
            IList<ItemValue> listValueUserCallbackHeaderFile = new List<ItemValue>();
            Container generalContainer = new Container();

            bool hasError = false;
            var fileName = string.Empty;
            // The pattern accepts word characters only, then .h at the end. Example: Spi_Cbk.h
            // matches, but cbk.hpp does not, and neither does my-cbk.h, because a hyphen is not a
            // word character.
            string pattern = @"^\w+\.h$";

            generalContainer = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            var listSpiSeq = Repository.GetContainersByDefName("Spi", "SpiSequence");
            // The header file list is read once for the whole module.
            listValueUserCallbackHeaderFile = generalContainer.GetParameterValues("SpiUserCallbackHeaderFile");

            foreach (var seq in listSpiSeq)
            {
                var seqEndNotification = Utils.GetValueOfParam<string>(seq, "SpiSeqEndNotification");
                var seqStartNotification = Utils.GetValueOfParam<string>(seq, "SpiSeqStartNotification");
                // Job references are resolved through the repository, so a job assigned to two
                // sequences is checked once for each of them.
                IList<string> listJobUsed = ConvertListItemValueToListString(seq.GetReferenceValues("SpiJobAssignment").ToList());
                foreach ( var job in listJobUsed)
                {
                    Container containerJob = new Container();
                    containerJob = Repository.GetContainerByShortNamePath("Spi", job);
                    var jobEndNotification = Utils.GetValueOfParam<string>(containerJob, "SpiJobEndNotification");

                    // The condition is equivalent to: at least one of the job end, sequence start
                    // or sequence end notifications is non-empty.
                    if (!((string.IsNullOrEmpty(jobEndNotification)) && (string.IsNullOrEmpty(seqStartNotification))) || (!string.IsNullOrEmpty(seqEndNotification)))
                    {
                        if (listValueUserCallbackHeaderFile.Count == 0)
                        {
                            hasError = true;
                        }
                        else
                        {
                            foreach ( var val in listValueUserCallbackHeaderFile)
                            {
                                if ((string.IsNullOrEmpty(val.Value<string>())) || (!Regex.Match((val.Value<string>()), pattern).Success))
                                {
                                    hasError = true;
                                    break;
                                }
                                else { }
                            }
                        }
                    }
                    else { }

                    if (hasError)
                    {
                        fileName = GetFileName();
                        checkResult.Type = ValidationResult.MessageType.Error;
                        checkResult.Message.Add(string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083187,
                                                               "SpiUserCallbackHeaderFile",
                                                               "SpiGeneral",
                                                               generalContainer.ShortName,
                                                               "SpiJobEndNotification",
                                                               "SpiJob",
                                                               containerJob.ShortName,
                                                               "SpiSeqStartNotification",
                                                               "SpiSeqEndNotification",
                                                               "SpiSequence",
                                                               seq.ShortName,
                                                               fileName,
                                                               seq.Path));
                    }
                    else { }
                }// second for
            }// first for

            return checkResult;
        }

        /// <summary>
        /// A master job whose device selects chip select via GPIO may select at most one port pin.
        /// The mode test uses Contains, so any SpiCsSelection containing CS_VIA_GPIO counts. The
        /// single &amp; operators evaluate all three operands, which here only read values.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // using GetContainersByDefName(BasicConfiguration.MODULENAME_SPI, BasicConfiguration.SPIJOB_STR)
        protected virtual ValidationResult CheckERR083189()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 189 };
            bool masterMode = false;
            var message = string.Empty;
            var paramPath = string.Empty;
            string csValue = string.Empty;
            IList<Container> listJob = null;
            Container deviceAssignmentContainer = new Container();
            IList<string> portPinList = new List<string>();
            paramPath = GetFileName();

            listJob = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (var job in listJob)
            {
                deviceAssignmentContainer = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(job, "SpiDeviceAssignment"));
                masterMode = Utils.GetValueOfParam<bool>(deviceAssignmentContainer, "SpiMasterMode");
                portPinList = ConvertListItemValueToListString(job.GetParameterValues("SpiPortPinSelect").ToList());
                csValue = Utils.GetValueOfParam<string>(deviceAssignmentContainer, "SpiCsSelection");

                if (!string.IsNullOrEmpty(csValue))
                {
                    if ((portPinList.Count > 1) & masterMode & csValue.Contains("CS_VIA_GPIO"))
                    {
                        paramPath = GetFileName();
                        checkResult.Type = ValidationResult.MessageType.Error;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083189, "SpiPortPinSelect", "SpiJob", job.ShortName, "SpiCsSelection", "SpiExternalDevice", deviceAssignmentContainer.ShortName, csValue, paramPath, job.Path);
                        checkResult.Message.Add(message);
                    }
                    else { }
                }
                else { }
            }
            return checkResult;
        }
        /// <summary>
        /// A master job using chip select via GPIO may select only port pins returned by
        /// PortPinList. Each pin outside that list adds one error, naming the device from
        /// SpiGeneral's SpiDeviceName. The accepted list is built once per call.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        //using GetContainersByDefName BasicConfiguration.SPIJOB_STR
        protected virtual ValidationResult CheckERR083190()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 190 };
            var message = string.Empty;
            bool masterMode = false;
            var paramPath = string.Empty;
            IList<Container> listJob = null;
            Container deviceAssignmentContainer = new Container();
            IList<string> portPinList = new List<string>();
            List<string> portPinListAef = PortPinList();
            Container spiGeneralCfg = new Container();
            paramPath = GetFileName();

            spiGeneralCfg = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            listJob = Repository.GetContainersByDefName("Spi", "SpiJob");
            var CheckDeviceName = Utils.GetValueOfParam<string>(spiGeneralCfg, "SpiDeviceName");

            foreach(var containerJob in listJob)
            {
                deviceAssignmentContainer = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(containerJob, "SpiDeviceAssignment"));
                masterMode = Utils.GetValueOfParam<bool>(deviceAssignmentContainer, "SpiMasterMode");
                portPinList = ConvertListItemValueToListString(containerJob.GetParameterValues("SpiPortPinSelect").ToList());
                var csSeletionValue = Utils.GetValueOfParam<string>(deviceAssignmentContainer, "SpiCsSelection");

                if (!(string.IsNullOrEmpty(csSeletionValue)))
                {
                    if ((portPinList.Count != 0)  && masterMode && csSeletionValue.Contains("CS_VIA_GPIO"))
                    {
                        foreach (var portPin in portPinList)
                        {
                            {
                                if (!portPinListAef.Contains(portPin))
                                {
                                    paramPath = GetFileName();
                                    checkResult.Type = ValidationResult.MessageType.Error;
                                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.ERR083190, "SpiPortPinSelect", "SpiJob", containerJob.ShortName, portPin, CheckDeviceName, paramPath, containerJob.Path);
                                    checkResult.Message.Add(message);
                                }
                                else { }
                            }
                        }
                    }
                    else { }
                }
                else { }
            }
            return checkResult;
        }
        #endregion

        #endregion



        #region Warning severity & Information checks

        /// <summary>
        /// Warns about jobs that no sequence uses. Per SpiDriver, the jobs referenced by its
        /// sequences' SpiJobAssignment values are gathered by short name. Each SpiJob child of the
        /// driver missing from that set is reported with its SpiJobId. Because matching is by short
        /// name, a referenced job elsewhere with the same short name also counts as used.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 3.3f)]
        // using  this.GetContainersByDefName(BasicConfiguration.SPIJOB_STR)
        protected virtual ValidationResult CheckWRN083001()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 1 };
            string message = string.Empty;
            long JobId = 0;
            var paramPath = string.Empty;
            IList<Container> driverTemp = new List<Container>();
            IList<Container> listSpiJob = new List<Container>();
            IList<Container> sequenceContainer = new List<Container>();

            driverTemp = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();

            foreach (var container in driverTemp)
            {
                var spiJob = new List<string>();
                listSpiJob = container.GetChildsByDefName("SpiJob");
                sequenceContainer = container.GetChildsByDefName("SpiSequence");
                foreach (var seq in sequenceContainer)
                {
                    IList<string> listJobStr = new List<string>();
                    // Each sequence's job references are resolved to containers to get their short
                    // names, and a job used by several sequences is listed once.
                    listJobStr = ConvertListItemValueToListString(seq.GetReferenceValues("SpiJobAssignment").ToList());

                    foreach (var job in listJobStr)
                    {
                        Container jobContainer = new Container();
                        jobContainer = Repository.GetContainerByShortNamePath("Spi", job);
                        if (!spiJob.Contains(jobContainer.ShortName))
                        {
                            spiJob.Add(jobContainer.ShortName);
                        }
                        else { }
                    }
                }

                foreach (var job in listSpiJob)
                {
                    if (!spiJob.Contains(job.ShortName))
                    {
                        JobId = Utils.GetValueOfParam<long>(job, "SpiJobId");
                        paramPath = GetFileName();
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.WRN083001, JobId, job.ShortName, container.ShortName, paramPath, job.Path);
                        checkResult.Type = ValidationResult.MessageType.Warning;
                        checkResult.Message.Add(message);
                    }
                    else { }
                }
            }

            return checkResult;
        }


        /// <summary>
        /// Warns when a channel's SpiDefaultData does not fit in SpiDataWidth bits, where the
        /// largest allowed value is 2^width − 1. Example: width 8 allows up to 255, so a default of
        /// 300 is reported and 255 is not. Channels are visited in path order.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // using GetContainersByDefName(BasicConfiguration.MODULENAME_SPI, BasicConfiguration.SPICHANNEL_STR)
        protected virtual ValidationResult CheckWRN083002()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 2 };
            long defaultData = 0;
            long dataWidth = 0;
            long largestDataWidth = 0;
            string message = string.Empty;
            var paramPath = string.Empty;

            IList<Container> cfgSetChannel=null;
            
            cfgSetChannel = Repository.GetContainersByDefName("Spi", "SpiChannel");

            foreach (var link in cfgSetChannel.OrderBy(x => x.Path))
            {
                dataWidth = Utils.GetValueOfParam<long>(link, "SpiDataWidth");
                // Math.Pow works in double and the result is cast to long. Width 0 gives a limit
                // of 0, so any positive default is reported.
                largestDataWidth = (long)((Math.Pow(2, dataWidth)) - 1);
                defaultData = Utils.GetValueOfParam<long>(link, "SpiDefaultData");

                if (defaultData > largestDataWidth)
                {
                    paramPath = GetFileName();
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.WRN083002, link.ShortName, "SpiDefaultData", dataWidth, "SpiDefaultData", paramPath, link.Path);
                    checkResult.Type = ValidationResult.MessageType.Warning;
                    checkResult.Message.Add(message);
                }
                else { }
            }
            return checkResult;
        }

        /// <summary>
        /// Warns when SpiLevelDelivered is 0 while SpiInterruptibleSeqAllowed is on, a combination
        /// that CheckERR083030 does not test. Both values are read directly from SpiGeneral.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // using GetContainerByDefName(BasicConfiguration.MODULENAME_SPI, BasicConfiguration.SPIGENERAL_STR)
        protected virtual ValidationResult CheckWRN083003()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 3 };
            long level = -1;
            string message = string.Empty;
            bool interruptible = false;
            string paramPath = string.Empty;
            Container generalCfg = null;
            generalCfg = Repository.GetContainerByDefName("Spi", "SpiGeneral");

            level = Utils.GetValueOfParam<long>(generalCfg, "SpiLevelDelivered");
            interruptible = Utils.GetValueOfParam<bool>(generalCfg, "SpiInterruptibleSeqAllowed");

            if ((level == 0) && (interruptible))
            {
                paramPath = GetFileName();
                message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.WRN083003, "SpiLevelDelivered", "SpiInterruptibleSeqAllowed", "SpiGeneral", generalCfg.ShortName, "SpiInterruptibleSeqAllowed", paramPath, generalCfg.Path);
                checkResult.Type = ValidationResult.MessageType.Warning;
                checkResult.Message.Add(message);
            }
            else { }
            return checkResult;
        }

        /// <summary>
        /// With SpiEnableSeqStartNotification off, each sequence whose SpiSeqStartNotification is
        /// not a null pointer according to StringUtils.IsNullPointer gets a warning.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // using GetContainerByDefName(BasicConfiguration.MODULENAME_SPI, BasicConfiguration.SPIGENERAL_STR) & GetContainersByDefName(BasicConfiguration.MODULENAME_SPI, BasicConfiguration.SPISEQUENCE_STR)
        protected virtual ValidationResult CheckWRN083004()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 4 };
            var message = string.Empty;
            bool notifyEnable = false;
            var paramPath = string.Empty;
            IList<Container> seqContainer = null;
            var carVal = string.Empty;

            Container generalCfg = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            notifyEnable = Utils.ParseParameterValue<bool>("SpiEnableSeqStartNotification");
            seqContainer = Repository.GetContainersByDefName("Spi", "SpiSequence");

            if (!notifyEnable)
            {
                foreach (var container in seqContainer)
                {
                    carVal = Utils.GetValueOfParam<string>(container, "SpiSeqStartNotification");
                    if (!StringUtils.IsNullPointer(carVal))
                    {
                        paramPath = GetFileName();
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.WRN083004, "SpiSeqStartNotification", "SpiSequence", container.ShortName, "SpiEnableSeqStartNotification", "SpiGeneral", generalCfg.ShortName, paramPath, container.Path);
                        checkResult.Type = ValidationResult.MessageType.Warning;
                        checkResult.Message.Add(message);
                    }
                    else { }
                }
            }
            else { }

            return checkResult;
        }
        /// <summary>
        /// Warns once when SpiDma containers exist anywhere in the module but SpiDmaMode is off.
        /// The count covers all drivers together.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        //using GetContainerByDefName(BasicConfiguration.MODULENAME_SPI, BasicConfiguration.SPIGENERAL_STR) & GetContainersByDefName(BasicConfiguration.MODULENAME_SPI, BasicConfiguration.SPIDMA_STR)
        protected virtual ValidationResult CheckWRN083006()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 6 };
           
            bool generalDmaMode = false;
            int  num_SpiDmaContainer = 0;
            string message = string.Empty;
            string paramPath = string.Empty;

            Container generalCfg = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            generalDmaMode = Utils.GetValueOfParam<bool>(generalCfg, "SpiDmaMode");
            num_SpiDmaContainer = Repository.GetContainersByDefName("Spi", "SpiDma").Count;

            if ((0 < num_SpiDmaContainer) && (!generalDmaMode))
            {
                paramPath = GetFileName();
                message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.WRN083006, "SpiDmaMode", "SpiGeneral", "SpiDma", "SpiDma", paramPath, generalCfg.Path);
                checkResult.Type = ValidationResult.MessageType.Warning;
                checkResult.Message.Add(message);
            }
            else { }
            return checkResult;
        }

        /// <summary>
        /// Warns about external devices that no job references. All SpiDeviceAssignment targets are
        /// collected as text, and then each SpiExternalDevice's path is looked up among them. The
        /// match is on the exact string, so a reference counts only when its text equals the
        /// device's path. The device's SpiHwUnit goes into the message.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        // using GetContainersByDefName(BasicConfiguration.MODULENAME_SPI, BasicConfiguration.SPIJOB_STR)
        protected virtual ValidationResult CheckWRN083007()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 7 };
            var message = string.Empty;
            var carVal = string.Empty;
            var paramPath = string.Empty;

            IList<Container> listJob = null;
            IList<string> listJobAssignment = new List<string>();
            IList<Container> listExternalDevice = new List<Container>();

            listJob = Repository.GetContainersByDefName("Spi", "SpiJob");
            listExternalDevice = Repository.GetContainersByDefName("Spi", "SpiExternalDevice");

            foreach (var job in listJob)
            {
                // Duplicate targets are stored once, since the list only answers whether a device
                // is referenced.
                carVal = Utils.GetValueOfReference(job, "SpiDeviceAssignment");
                if (!listJobAssignment.Contains(carVal))
                {
                    listJobAssignment.Add(carVal);
                }
                else { }
            }

            foreach (var externalDevice in listExternalDevice)
            {
                carVal = Utils.GetValueOfParam<string>(externalDevice, "SpiHwUnit");
                if (!listJobAssignment.Contains(externalDevice.Path))
                {
                    paramPath = GetFileName();
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.WRN083007, "SpiExternalDevice", externalDevice.ShortName, carVal, paramPath, externalDevice.Path);
                    checkResult.Type = ValidationResult.MessageType.Warning;
                    checkResult.Message.Add(message);
                }
                else { }
            }
            return checkResult;
        }

        /// <summary>
        /// With the immediate value on, a driver that still sets SpiClockFrequencyRef is warned
        /// about when the referenced Mcu frequency reads as 0 or less. As in CheckERR083110, the
        /// Mcu parameter name comes from the macro label.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        //using GetContainerByDefName(BasicConfiguration.MODULENAME_SPI, BasicConfiguration.SPIGENERAL_STR)
        protected virtual ValidationResult CheckWRN083011()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 11 };
            bool clockImmediateValue = false;
            var message = string.Empty;
            var paramPath = string.Empty;
            var clockFrequencyRef = string.Empty;
            double freqRefValue = 0;
            IList<Container> cfgSetFreq = new List<Container>();
            Container mcuContainer = null;

            clockImmediateValue = Utils.ParseParameterValue<bool>("SpiEnableClkImmediateValue");
            cfgSetFreq = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();

            foreach (var container in cfgSetFreq)
            {
                if (clockImmediateValue)
                {
                    clockFrequencyRef = Utils.GetValueOfReference(container, "SpiClockFrequencyRef");
                    mcuContainer = Repository.GetContainerByShortNamePath("Mcu", clockFrequencyRef);
                    freqRefValue = Utils.GetValueOfParam<double>(mcuContainer, Repository.GetMacroLabelValue("ELMEREX_MCUREF"));

                    if ((!string.IsNullOrEmpty(clockFrequencyRef)) && (0 >= freqRefValue))
                    {
                        paramPath = GetFileName();
                        checkResult.Type = ValidationResult.MessageType.Warning;
                        message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.WRN083011, "SpiClockFrequencyRef", "SpiDriver", "SpiEnableClkImmediateValue", "SpiGeneral", paramPath, container.Path);
                        checkResult.Message.Add(message);
                    }
                    else { }
                }
                else { }

            }
            return checkResult;
        }

        /// <summary>
        /// Turns each baudRateInfo entry into an information message with the job name, the driver
        /// name and the computed clock. Nothing is reported unless CheckERR083017 has already
        /// filled the table on this instance; that rule's Order of 1.2 is below this rule's 1.3.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true, Order = 1.3f)]
        //using  this.baudRateInfo
        protected virtual ValidationResult CheckINF083001()
        {
            var message = string.Empty;
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 1 };

            // The outer key is the job's short name. The inner entries map the clock text to the
            // driver's short name.
            foreach (var keyValuePair in baudRateInfo)
            {
                var listBaurateInfo = keyValuePair.Value;
                foreach (var innerkeyvalue in listBaurateInfo)
                {
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.INF083001, keyValuePair.Key, innerkeyvalue.Value, innerkeyvalue.Key);
                    checkResult.Type = ValidationResult.MessageType.Information;
                    checkResult.Message.Add(message);
                }
            }
            return checkResult;
        }

        /// <summary>
        /// With the immediate clock value off, each SpiDriver gets one information message pointing
        /// at its SpiClockFrequencyRefImmediateValue and the general flag. The driver's own
        /// settings are not read.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        //using GetContainersByDefName(BasicConfiguration.SPIDRIVER_STR)
        protected virtual ValidationResult CheckINF083004()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 4 };
            bool clockImmediateValue = false;
            var message = string.Empty;
            IList<Container> freqRefValueList = new List<Container>();
            Container generalCfg = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            clockImmediateValue = Utils.ParseParameterValue<bool>("SpiEnableClkImmediateValue");
            freqRefValueList = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();

            foreach (Container container in freqRefValueList)
            {
                // The flag is the same for all drivers, so either every driver is reported or none
                // is.
                if (!clockImmediateValue)
                {
                    var path = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Information;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.INF083004,
                                            "SpiClockFrequencyRefImmediateValue",
                                            "SpiDriver",
                                            container.ShortName,
                                            "SpiEnableClkImmediateValue",
                                            "SpiGeneral",
                                            generalCfg.ShortName,
                                            path,
                                            container.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }
            return checkResult;
        }

        /// <summary>
        /// With the immediate value on, each driver without SpiClockFrequencyRef gets an
        /// information message. This complements CheckERR083162, which reports the same missing
        /// reference as an error when the immediate value is off.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, ContinueIfFailed = true)]
        //using GetContainersByDefName(BasicConfiguration.SPIDRIVER_STR)
        protected virtual ValidationResult CheckINF083005()
        {
            var checkResult = new ValidationResult() { ModuleId = BasicConfiguration.ModuleId, Code = 5 };
            bool clockImmediateValue = false;
            var message = string.Empty;
            IList<Container> freqRefValueList = new List<Container>();
            Container generalCfg = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            clockImmediateValue = Utils.ParseParameterValue<bool>("SpiEnableClkImmediateValue");
            freqRefValueList = Repository.GetContainersByDefName("Spi", "SpiDriver").ToList();

            foreach (var container in freqRefValueList)
            {
                var clockFrequencyRef = Utils.GetValueOfReference(container, "SpiClockFrequencyRef");
                if (string.IsNullOrEmpty(clockFrequencyRef) && (clockImmediateValue))
                {
                    var path = GetFileName();
                    checkResult.Type = ValidationResult.MessageType.Information;
                    message = string.Format(Elmerex.Generator.SpiCommon.Properties.SpiResources.INF083005,
                                            "SpiClockFrequencyRefImmediateValue",
                                            "SpiDriver",
                                            container.ShortName,
                                            "SpiClockFrequencyRef",
                                            "SpiEnableClkImmediateValue",
                                            "SpiGeneral",
                                            generalCfg.ShortName,
                                            path,
                                            container.Path);
                    checkResult.Message.Add(message);
                }
                else { }
            }
            return checkResult;
        }


        #endregion

    }
}
