/*
 * Checks an SPI module configuration held in the repository against hardware rules, on top of a
 * shared validation base class. The class overrides the base tables of mandatory containers,
 * mandatory parameters, reference parameters and event names, then adds rule methods tagged with
 * ValidationRule codes. Most rules start from the SpiJob containers and follow each job's
 * SpiDeviceAssignment, SpiMemoryModeAssignment and SpiChannelAssignment references through
 * Repository and Utils to reach external device, memory mode and channel containers. Three
 * grouping helpers feed CheckERR083091 with containers grouped by hardware unit and selection.
 * Each rule returns one ValidationResult that collects a formatted message for every violation and
 * is marked Error, or Warning for WRN083012.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.SpiCommon.Utils;
using Elmerex.Generator.SpiCommon.Validation;
using Elmerex.Generator.SpiCommon.Properties;
using System.Text.RegularExpressions;

namespace Elmerex.Generator.SpiU2x.Common.Validation
{
    /// <summary>
    /// Apart from what the constructor sets, no rule in this class writes to instance state. Each
    /// rule rebuilds what it needs from the repository on every call, so no rule depends on another
    /// rule's results.
    /// </summary>
    public class SpiU2xValidation: CommonValidation
    {
        /// <summary>
        /// Always returns a new empty list, so this variant supplies no port pin names to the base
        /// class.
        /// </summary>
        protected override List<string> PortPinList()
        {
            List<string> listPin = new List<string>();

            return listPin;
        }
        /// <summary>
        /// Resolves the logger, user interface, repository, basic configuration and intermediate
        /// data from ObjectFactory and chains to the full constructor, so both construction paths
        /// end with the same Utils and flag settings.
        /// </summary>
        protected SpiU2xValidation()
            : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IUserInterface>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {

        }

        /// <summary>
        /// Keys are container definition names and values are the parameter names that replace the
        /// base table. The keys are the same definition names the rules below pass to the
        /// repository lookups, for example SpiJob and SpiExternalDevice.
        /// </summary>
        protected override Hashtable MandatoryParams { get; set; } = new Hashtable
        {
            { "SpiGeneral",new List<string>{ "SpiAlreadyInitDetCheck", "SpiCancelApi", "SpiChannelBuffersAllowed", "SpiCriticalSectionProtection", "SpiDevErrorDetect", "SpiDmaMode", "SpiEnableClkImmediateValue", "SpiEnableDataConsistencyCheck", "SpiEnablePersistentHwConfiguration", "SpiEnableSeqStartNotification", "SpiEnableSyncSeqEndNotification", "SpiForceCancelApi", "SpiHwStatusApi", "SpiInterruptConsistencyCheck", "SpiInterruptibleSeqAllowed", "SpiIsrCategory", "SpiLevelDelivered", "SpiSupportConcurrentAsyncTransmit", "SpiSupportConcurrentSyncTransmit", "SpiTimeoutWaitingTime", "SpiVersionCheckExternalModules", "SpiVersionInfoApi"} },
            { "SpiDriver",new List<string>{ "SpiMaxChannel", "SpiMaxJob", "SpiMaxSequence" } },
            { "SpiChannel",new List<string>{ "SpiChannelId", "SpiChannelType", "SpiDataWidth", "SpiEbMaxLength", "SpiIbNBuffers", "SpiTransferStart"} },
            { "SpiJob",new List<string>{ "SpiJobId", "SpiJobPriority", "SpiDeviceAssignment", "SpiMemoryModeAssignment"} },
            { "SpiSequence",new List<string>{ "SpiInterruptibleSequence", "SpiSequenceId", "SpiJobAssignment"} },
            { "SpiChannelList",new List<string>{ "SpiChannelIndex", "SpiChannelAssignment"} },
            { "SpiDma",new List<string>{ "SpiDmaHwUnit", "SpiRxDmaChannel", "SpiTxDmaChannel" } },
            { "SpiMemoryMode",new List<string>{ "SpiHwUnitSelection", "SpiMemoryModeSelection"} },
            { "SpiExternalDevice",new List<string>{ "SpiBaudrateConfiguration", "SpiCsPolarity", "SpiCrcErrorMask", "SpiCsHoldTiming", "SpiCsIdleEnforcement", "SpiCsIdleLevel", "SpiCsIdleTiming", "SpiCsInactiveAfterLastData", "SpiCsInterDataDelay", "SpiCsSetupTime", "SpiDataShiftEdge", "SpiEnableCs", "SpiShiftClockIdleLevel", "SpiFifoBufferSize", "SpiInputClockSelect", "SpiHwUnit", "SpiHwTriggerSource", "SpiInternalSamplingTiming", "SpiMasterMode", "SpiOutputControlSelect", "SpiParitySelection", "SpiEnableSafeProtocol", "SpiSafeProtocolSelection"} },
            { "SpiPublishedInformation",new List<string>{ "SpiMaxHwUnit"} }
        };
        /// <summary>
        /// Lists the ten container definitions this variant requires. The same ten names appear as
        /// keys of MandatoryParams.
        /// </summary>
        protected override IList<string> MandatoryContainers { get; set; } = new List<string>
        {
          "SpiDriver", "SpiChannel", "SpiExternalDevice","SpiJob", "SpiChannelList", "SpiSequence", "SpiMemoryMode", "SpiDma", "SpiGeneral", "SpiPublishedInformation"
        };
        /// <summary>
        /// Maps a container definition to its reference parameters. SpiDeviceAssignment,
        /// SpiMemoryModeAssignment and SpiChannelAssignment are the references the rules here
        /// resolve with Utils.GetValueOfReference and GetContainerByShortNamePath. SpiJobAssignment
        /// is not followed in this class.
        /// </summary>
        protected override Dictionary<string, List<string>> MyRefParams { get; set; } = new Dictionary<string, List<string>>
        {
            { "SpiJob",new List<string>{ "SpiDeviceAssignment", "SpiMemoryModeAssignment"} } ,
            { "SpiSequence",new List<string>{ "SpiJobAssignment"} },
            { "SpiChannelList",new List<string>{ "SpiChannelAssignment"} },
        };
        /// <summary>
        /// The three diagnostic event names this variant declares, replacing the base list.
        /// </summary>
        protected override List<string> DemEventParams { get; set; } = new List<string> { "SPI_E_HARDWARE_ERROR", "SPI_E_DATA_TX_TIMEOUT_FAILURE", "SPI_E_INT_INCONSISTENT" };
        /// <summary>
        /// Maps each input clock selection name to an integer from 0 to 3, in the order the names
        /// are given.
        /// </summary>
        protected override Dictionary<string, int> SpiInputClockValue { get; set; } = new Dictionary<string, int>() { { "CLK_MSPI", 0 }, { "CLK_MSPI_DIVBY_4", 1 }, { "CLK_MSPI_DIVBY_16", 2 }, { "CLK_MSPI_DIVBY_64", 3 } };
        /// <summary>
        /// Four external device parameter names that replace the base list of the same name.
        /// CheckERR083091CheckMSPIParamConfliction compares the separate
        /// StaticHwConfigParamMSPISameCs list instead.
        /// </summary>
        protected override List<string> StaticHwConfigParamMSPI { get; set; } = new List<string>() { "SpiInternalSamplingTiming", "SpiShiftClockIdleLevel", "SpiOutputControlSelect", "SpiCsPolarity" };
        /// <summary>
        /// Names the external device parameters that must carry one value across all devices
        /// grouped under the same hardware unit and selection when
        /// SpiEnablePersistentHwConfiguration is on. CheckERR083091CheckMSPIParamConfliction stores
        /// the first value of each and reports later devices that differ. Unlike the tables above,
        /// this list has no setter and is not an override.
        /// </summary>
        protected List<string> StaticHwConfigParamMSPISameCs { get; } = new List<string>()
        {
            "SpiCsIdleLevel",
            "SpiCsInactiveAfterLastData",
            "SpiHwTriggerSource",
            "SpiFifoBufferSize",
            "SpiDataShiftEdge",
            "SpiCsIdleEnforcement",
            "SpiCrcErrorMask",
            "SpiSafeProtocolSelection",
            "SpiEnableSafeProtocol",
            "SpiParitySelection",
            "SpiInputClockSelect",
            "SpiBaudrateConfiguration",
            "SpiCsSetupTime",
            "SpiCsHoldTiming",
            "SpiCsIdleTiming",
            "SpiCsInterDataDelay"
        };
        /// <summary>
        /// Passes every dependency to the base, then sets Utils to the shared SpiX2xUtils instance.
        /// Every parameter read, reference lookup and ParseParameterValue call below goes through
        /// Utils. ForceBothPreAndPostValidation is switched on here, and every rule in this class
        /// is flagged PreIntermediationValidation.
        /// </summary>
        protected SpiU2xValidation(ILogger logger, IUserInterface userInterface, IRepository Repository, IBasicConfiguration BasicConfiguration, IIntermediateData IntermediateData) : base(logger, userInterface, Repository, BasicConfiguration, IntermediateData)
        {
            this.Utils = SpiX2xUtils.Instance;
            this.ForceBothPreAndPostValidation = true;
        }

        /// <summary>
        /// Builds a two-level map from each job's external device SpiHwUnit, then from its memory
        /// mode SpiHwUnitSelection, to the external devices used under that pair. Only devices
        /// reached from a job appear. For example, job J1 with device D1 and job J2 with device D2,
        /// both devices on unit H and both memory modes with selection S, give {H: {S: [D1, D2]}}.
        /// A third job reusing D1 under the same pair adds nothing.
        /// </summary>
        protected Dictionary<string, Dictionary<string, List<Container>>> CreateExtDevGroupbyHwChannel()
        {
            // These starting values are replaced on the first loop pass. With no jobs the method
            // returns an empty map.
            Container extDevCon = new Container();
            Container memCon = new Container();
            IList<Container> jobContainers = new List<Container>();
            List<Container> extDevList = new List<Container>();
            Dictionary<string, Dictionary<string, List<Container>>> extDevListGroup = new Dictionary<string, Dictionary<string, List<Container>>>();

            // Get all Job containers
            jobContainers = Repository.GetContainersByDefName("Spi", "SpiJob");
            foreach (Container jobCon in jobContainers)
            {
                // Both references are resolved per job, so the same device or memory mode is
                // fetched again for every job that shares it.
                extDevCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment"));
                memCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment"));  
                
                // Grouping bd on its HwUnit and MemoryMode
                string extDevHwUnit = Utils.GetValueOfParam<string>(extDevCon,"SpiHwUnit");
                string memHwUnitSel = Utils.GetValueOfParam<string>(memCon, "SpiHwUnitSelection");
                // Three cases keep the nesting consistent. A new unit gets a fresh inner map
                // holding this selection, and a new selection under a known unit gets a fresh
                // list. Otherwise the device is appended unless the list already contains it.
                if (!extDevListGroup.ContainsKey(extDevHwUnit))
                {
                    extDevListGroup.Add(extDevHwUnit, new Dictionary<string, List<Container>>());
                    extDevListGroup[extDevHwUnit].Add(memHwUnitSel, new List<Container>() { extDevCon });
                } else
                {
                    if (!extDevListGroup[extDevHwUnit].ContainsKey(memHwUnitSel))
                    {
                        extDevListGroup[extDevHwUnit].Add(memHwUnitSel, new List<Container> { extDevCon });
                    } else
                    {
                        if (!extDevListGroup[extDevHwUnit][memHwUnitSel].Contains(extDevCon))
                        {
                            extDevListGroup[extDevHwUnit][memHwUnitSel].Add(extDevCon);
                        } else
                        {

                        }
                    }
                }
            }
            return extDevListGroup;
        }

        /// <summary>
        /// Produces a map whose outer key is the SpiHwUnitSelection of a job's memory mode and
        /// whose inner key is the SpiHwUnitSelection of each memory mode container. Because every
        /// memory mode is visited against every job, each memory mode lands under every outer key
        /// that any job uses, in the list for its own selection. For example, memory modes M1 and
        /// M2 with selections A and B, where jobs reference only M1, give {A: {A: [M1], B: [M2]}}.
        /// With no jobs the map is empty even if memory modes exist.
        /// </summary>
        protected Dictionary<string, Dictionary<string, List<Container>>> GetMemConGroupSameHwChannel()
        {
            IList<Container> memContainers = new List<Container>();
            Dictionary<string, Dictionary<string, List<Container>>> memListGroup = new Dictionary<string, Dictionary<string, List<Container>>>();
            IList<Container> jobContainers = new List<Container>();
            string memHwUnitSel = string.Empty;

            memContainers = Repository.GetContainersByDefName("Spi", "SpiMemoryMode");
            jobContainers = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (Container memCon in memContainers)
            {
                memHwUnitSel = Utils.GetValueOfParam<string>(memCon, "SpiHwUnitSelection");
                foreach (Container jobCon in jobContainers)
                {
                    // Despite its name, extDevCon here is the job's memory mode container, because
                    // the reference followed is SpiMemoryModeAssignment. extDevHwUnitSel is that
                    // memory mode's selection.
                    Container extDevCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment"));
                    string extDevHwUnitSel = Utils.GetValueOfParam<string>(extDevCon, "SpiHwUnitSelection");
                    // Grouping bd on its HwUnit and MemoryMode
                    if (!memListGroup.ContainsKey(extDevHwUnitSel))
                    {
                        memListGroup.Add(extDevHwUnitSel, new Dictionary<string, List<Container>>());
                        memListGroup[extDevHwUnitSel].Add(memHwUnitSel, new List<Container> { memCon });
                    } else
                    {
                        if (!memListGroup[extDevHwUnitSel].ContainsKey(memHwUnitSel))
                        {
                            memListGroup[extDevHwUnitSel].Add(memHwUnitSel, new List<Container> { memCon });
                        } else
                        {
                            if (!memListGroup[extDevHwUnitSel][memHwUnitSel].Contains(memCon))
                            {
                                memListGroup[extDevHwUnitSel][memHwUnitSel].Add(memCon);
                            } else
                            {

                            }
                        }
                    }
                }
            }

            return memListGroup;
        }

        /// <summary>
        /// Groups channel containers by two keys. The outer key is the SpiHwUnitSelection of the
        /// memory mode of the job that lists them, and the inner key is the selection of each
        /// memory mode container. The inner key comes from the outer memory mode loop, not from the
        /// job, so under one outer key every inner list receives the channels of all jobs with that
        /// selection. For example, job J1 with memory mode selection A listing channels C1 and C2,
        /// plus memory modes with selections A and B, gives {A: {A: [C1, C2], B: [C1, C2]}}.
        /// </summary>
        protected Dictionary<string, Dictionary<string, List<Container>>> GetChannelConGroupSameHwChannel() 
        {
            string extDevHwUnit = string.Empty;
            Container memCon = new Container();
            string memHwUnitSel = string.Empty;
            IList<Container> memConList = new List<Container>();
            IList<Container> jobConList = new List<Container>();
            List<Container> chanList = new List<Container>();
            Dictionary<string, Dictionary<string, List<Container>>> channelListGroup = new Dictionary<string, Dictionary<string, List<Container>>>();

            // Get containers
            memConList = Repository.GetContainersByDefName("Spi", "SpiMemoryMode");
            jobConList = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (Container memContainer in memConList)
            {
                memHwUnitSel = Utils.GetValueOfParam<string>(memContainer, "SpiHwUnitSelection");
                foreach (Container jobCon in jobConList)
                {
                    // Get extDevHwUnit
                    memCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment"));
                    // extDevHwUnit holds the job's memory mode selection, read from the container
                    // reached through SpiMemoryModeAssignment, not a device's SpiHwUnit.
                    extDevHwUnit = Utils.GetValueOfParam<string>(memCon, "SpiHwUnitSelection");

                    // Grouping
                    chanList = jobCon.GetChildsByDefName("SpiChannelList").ToList();
                    foreach (Container chanCon in chanList)
                    {
                        Container channelCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(chanCon, "SpiChannelAssignment"));
                        if (!channelListGroup.ContainsKey(extDevHwUnit))
                        {
                            channelListGroup.Add(extDevHwUnit, new Dictionary<string, List<Container>>());
                            channelListGroup[extDevHwUnit].Add(memHwUnitSel, new List<Container> { channelCon });
                        } else
                        {
                            if (!channelListGroup[extDevHwUnit].ContainsKey(memHwUnitSel))
                            {
                                channelListGroup[extDevHwUnit].Add(memHwUnitSel, new List<Container> { channelCon });
                            } else
                            {
                                // A channel shared by several jobs with the same selection is kept
                                // once per list.
                                if (!channelListGroup[extDevHwUnit][memHwUnitSel].Contains(channelCon))
                                {
                                    channelListGroup[extDevHwUnit][memHwUnitSel].Add(channelCon);
                                } else
                                {

                                }
                            }
                        }
                    }
                }
            }

            return channelListGroup;
        }

        /// <summary>
        /// Checks one outer entry of CreateExtDevGroupbyHwChannel. hwUnit is the outer key and is
        /// used only in the message, and each inner list is checked on its own with fresh tracking
        /// dictionaries. Within a list, the first device carrying a parameter named in
        /// StaticHwConfigParamMSPISameCs records its value. Any later device whose value for that
        /// name differs gets one error message. For example, devices D1 and D2 with
        /// SpiDataShiftEdge values X and Y give one message at D2's path.
        /// </summary>
        protected ValidationResult CheckERR083091CheckMSPIParamConfliction(string hwUnit, Dictionary<string, List<Container>> extDevListGroup)
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 91,
            };

            string currParam = null;
            string msg = string.Empty;
            string fileName = string.Empty;
            // Looked up once per call, before any device is visited, only for its ShortName in the
            // message.
            Container spiGeneral = Repository.GetContainerByDefName("Spi", "SpiGeneral");

            foreach (KeyValuePair<string, List<Container>> item in extDevListGroup)
            {
                // These are reset per inner list, so values are compared only between devices with
                // the same hardware unit and selection. prevItem starts as the default pair with a
                // null Key, which is how the test below tells a match from no match.
                KeyValuePair<string, object> prevItem = new KeyValuePair<string, object>();
                Dictionary<string, object> extDevParams = new Dictionary<string, object>();
                Dictionary<string, object> prevExtDevParams = new Dictionary<string, object>();

                // Get the params from each container
                foreach (Container devCon in item.Value)
                {
                    // Each key is the device path plus the last segment of the parameter
                    // definition reference, so the same parameter on two devices gives two
                    // distinct keys that end with the parameter name. Each device may hold only
                    // one value per parameter definition, because ToDictionary throws on a
                    // duplicate key.
                    extDevParams = devCon.ParameterValues.ToDictionary(x => devCon.Path + "/" + x.DefinitionRef().Split('/').Last(), x => x.Value<object>());

                    // From each container get the params
                    foreach (KeyValuePair<string, object> currItem in extDevParams)
                    {
                        // Strips the device path back off, leaving the bare parameter name used
                        // for the list lookup and the key matching below.
                        currParam = currItem.Key.Split('/').Last();

                        // Only the first device that carries a listed parameter stores it; later
                        // devices fall through to the comparison branch. Parameters outside the
                        // list also reach the comparison, which finds nothing unless a stored key
                        // ends with their name.
                        if (StaticHwConfigParamMSPISameCs.Contains(currParam) && prevExtDevParams.Where(x => x.Key.Contains(currParam)).ToList().Count == 0)
                        { 
                            prevExtDevParams.Add(currItem.Key, currItem.Value);
                            continue;
                        } else
                        {
                            // Picks a stored entry whose key contains and ends with the parameter
                            // name and whose value differs, under object.Equals, from this
                            // device's value. FirstOrDefault gives the default pair, with a null
                            // Key, when every stored value agrees.
                            prevItem = prevExtDevParams.Where(x => x.Key.Contains(currParam)).ToList().Where(
                                xitem => xitem.Key.EndsWith(currParam)).ToList().Where(
                                    detectItem => !detectItem.Value.Equals(currItem.Value)).FirstOrDefault();
                                
                            // Each mismatch adds a message and the loop keeps going, so one call
                            // can report several devices and several parameters. The type stays
                            // Error once set.
                            if (!string.IsNullOrEmpty(prevItem.Key))
                            {
                                fileName = GetFileName();
                                msg = string.Format(SpiResources.ERR083091_1, "SpiEnablePersistentHwConfiguration", "SpiGeneral", spiGeneral.ShortName, currParam, "SpiExternalDevice", hwUnit, fileName, devCon.Path);
                                valResult.Type = ValidationResult.MessageType.Error;
                                valResult.Message.Add(msg);
                            } else
                            {
                                continue;
                            }
                        }
                    }
                }
            }
            return valResult;
        }

        /// <summary>
        /// Applies the same first-value-wins comparison as CheckERR083091CheckMSPIParamConfliction
        /// to channels grouped by GetChannelConGroupSameHwChannel. SpiIbNBuffers is compared only
        /// when the channel's SpiChannelType is IB, while SpiTransferStart and SpiDataWidth are
        /// compared for any channel type. For example, two channels under one selection with
        /// SpiDataWidth 8 and 16 give one error at the second channel, and an EB channel's
        /// SpiIbNBuffers is ignored. The message uses the ERR083091 resource rather than
        /// ERR083091_1.
        /// </summary>
        protected ValidationResult CheckERR083091CheckChannelParamConfliction(string hwUnit, Dictionary<string, List<Container>> channelListGroup)
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 91
            };

            string msg = string.Empty;
            string fileName = string.Empty;
            Container spiGeneral = Repository.GetContainerByDefName("Spi", "SpiGeneral");

            foreach (KeyValuePair<string, List<Container>> item in channelListGroup)
            {
                KeyValuePair<string, object> prevItem = new KeyValuePair<string, object>();
                Dictionary<string, object> chanParams = new Dictionary<string, object>();
                Dictionary<string, object> prevChanParams = new Dictionary<string, object>();

                // Get the params from each container
                foreach (Container channelCon in item.Value)
                {
                    // Keys are built as in the device check, channel path plus bare parameter
                    // name, so each channel may hold only one value per parameter definition.
                    chanParams= channelCon.ParameterValues.ToDictionary(x => channelCon.Path + "/" + x.DefinitionRef().Split('/').Last(), x => x.Value<object>());

                    // From each container get the params
                    foreach (KeyValuePair<string, object> param in chanParams)
                    {
                        string currParam = param.Key.Split('/').Last();
                        // The channel type is read again for each parameter of the same channel.
                        // It decides only whether SpiIbNBuffers takes part.
                        string chanType = Utils.GetValueOfParam<string>(channelCon, "SpiChannelType");

                        // Contains, not equality, is tested on the bare name here, so any
                        // parameter name holding this text takes the same path.
                        if (chanType.Equals("IB") && currParam.Contains("SpiIbNBuffers"))
                        {
                            // The first IB channel in this list records its buffer count. Only IB
                            // channels reach this entry, so EB channels never set the reference
                            // value.
                            if (prevChanParams.Where(x => x.Key.Contains(currParam)).ToList().Count == 0) { prevChanParams.Add(param.Key, param.Value); continue; }

                            prevItem = prevChanParams.Where(x => x.Key.Contains(currParam)).ToList().Where(
                                xitem => xitem.Key.EndsWith(currParam)).ToList().Where(
                                    detectItem => !detectItem.Value.Equals(param.Value)).FirstOrDefault();
                            if (!string.IsNullOrEmpty(prevItem.Key))
                            {
                                fileName = GetFileName();
                                msg = string.Format(SpiResources.ERR083091, "SpiEnablePersistentHwConfiguration", "SpiGeneral", spiGeneral.ShortName, currParam, "SpiChannel", hwUnit, fileName, channelCon.Path);
                                valResult.Type = ValidationResult.MessageType.Error;
                                valResult.Message.Add(msg);
                            } else
                            {
                                continue;
                            }
                        } else if (currParam.Contains("SpiTransferStart") || currParam.Contains("SpiDataWidth"))
                        {
                            if (prevChanParams.Where(x => x.Key.Contains(currParam)).ToList().Count == 0) { prevChanParams.Add(param.Key, param.Value); continue; }
                            
                            prevItem = prevChanParams.Where(x => x.Key.Contains(currParam)).ToList().Where(
                                        xitem => xitem.Key.EndsWith(currParam)).ToList().Where(
                                            detectItem => !detectItem.Value.Equals(param.Value)).FirstOrDefault();

                            if (!string.IsNullOrEmpty(prevItem.Key))
                            {
                                fileName = GetFileName();
                                msg = string.Format(SpiResources.ERR083091, "SpiEnablePersistentHwConfiguration", "SpiGeneral", spiGeneral.ShortName, currParam, "SpiChannel", hwUnit, fileName, channelCon.Path);
                                valResult.Type = ValidationResult.MessageType.Error;
                                valResult.Message.Add(msg);
                            } else
                            {
                                continue;
                            }
                        } else
                        {
                            continue;
                        }
                    }
                }
            }

            return valResult;
        }

        /// <summary>
        /// Compares SpiMemoryModeSelection between the memory modes in each inner list of
        /// GetMemConGroupSameHwChannel, which holds the memory modes sharing one selection value.
        /// The first memory mode records its mode selection, and each later one with a different
        /// value gets an error. For example, two memory modes with the same hardware selection, one
        /// FIXED_BUFFER_MEMORY_MODE and one FIXED_FIFO_MEMORY_MODE, give one message at the second.
        /// </summary>
        protected ValidationResult CheckERR083091CheckMemParamConfliction(string hwUnit, Dictionary<string, List<Container>> memoryListGroup)
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 91,
            };

            string currParam = null;
            string msg = string.Empty;
            string fileName = string.Empty;
            Container spiGeneral = Repository.GetContainerByDefName("Spi", "SpiGeneral");
            // Only this parameter name is ever stored in prevMemParams, so it is the only one that
            // can be reported.
            List<string> listConfParam = new List<string> { "SpiMemoryModeSelection" };
            foreach (KeyValuePair<string, List<Container>> item in memoryListGroup)
            {
                KeyValuePair<string, object> prevItem = new KeyValuePair<string, object>();
                Dictionary<string, object> memParams = new Dictionary<string, object>();
                Dictionary<string, object> prevMemParams = new Dictionary<string, object>();

                // Get the params from each container
                foreach (Container memCon in item.Value)
                {
                    memParams = memCon.ParameterValues.ToDictionary(x => memCon.Path + "/" + x.DefinitionRef().Split('/').Last(), x => x.Value<object>());

                    // From each container get the params
                    foreach (KeyValuePair<string, object> currItem in memParams)
                    {
                        currParam = currItem.Key.Split('/').Last();
                        if (listConfParam.Contains(currParam) && prevMemParams.Where(x => x.Key.Contains(currParam)).ToList().Count == 0)
                        { 
                            prevMemParams.Add(currItem.Key, currItem.Value);
                            continue;
                        } else
                        {
                            prevItem = prevMemParams.Where(x => x.Key.Contains(currParam)).ToList().Where(
                                xitem => xitem.Key.EndsWith(currParam)).ToList().Where(
                                    detectItem => !detectItem.Value.Equals(currItem.Value)).FirstOrDefault();
                            if (!string.IsNullOrEmpty(prevItem.Key))
                            {
                                fileName = GetFileName();
                                msg = string.Format(SpiResources.ERR083091, "SpiEnablePersistentHwConfiguration", "SpiGeneral", spiGeneral.ShortName, currParam, "SpiMemoryMode", hwUnit, fileName, memCon.Path);
                                valResult.Type = ValidationResult.MessageType.Error;
                                valResult.Message.Add(msg);
                            } else
                            {
                                continue;
                            }
                        }
                    }
                }
            }
            return valResult;
        }

        /// <summary>
        /// Runs only when SpiEnablePersistentHwConfiguration parses as true. Device groups are
        /// checked first, then channel groups, then memory mode groups. Each phase stops at the
        /// first hardware-unit entry that returns an error, and later phases are skipped once any
        /// phase errs. Because each sub-check's result replaces valResult, the method returns
        /// either the erroring sub-result or the message-free result of the last sub-check run.
        /// With the flag off, or with all groups empty, the initial result is returned.
        /// </summary>
        [ValidationRule(0x083091,
           PreIntermediationValidation = true,
           ContinueIfFailed = true,
           Order = 1.61f)]
        protected override ValidationResult CheckERR083091()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 91,
            };
            bool spiEnablePersistentHwConfiguration = false;

            spiEnablePersistentHwConfiguration = Utils.ParseParameterValue<bool>("SpiEnablePersistentHwConfiguration");

            // All three groupings are built before the flag is tested, so their repository lookups
            // run even when the check is off.
            Dictionary<string, Dictionary<string, List<Container>>> extDevListGroup = CreateExtDevGroupbyHwChannel();
            Dictionary<string, Dictionary<string, List<Container>>> channelListGroup = GetChannelConGroupSameHwChannel();
            Dictionary<string, Dictionary<string, List<Container>>> memoryListGroup = GetMemConGroupSameHwChannel();

            if (spiEnablePersistentHwConfiguration)
            {
                // External Device Containers check for param conflictions
                foreach (KeyValuePair<string, Dictionary<string, List<Container>>> item in extDevListGroup)
                {
                    valResult = CheckERR083091CheckMSPIParamConfliction(item.Key, item.Value);
                    // Breaking here keeps this erroring result; without the break, the next unit's
                    // result, possibly empty, would overwrite it.
                    if (valResult.Type == ValidationResult.MessageType.Error) break;
                }
                // Channel Containers Check for param conflictions
                if (valResult.Type != ValidationResult.MessageType.Error)
                {
                    foreach (KeyValuePair<string, Dictionary<string, List<Container>>> item in channelListGroup)
                    {
                        valResult = CheckERR083091CheckChannelParamConfliction(item.Key, item.Value);
                        if (valResult.Type == ValidationResult.MessageType.Error) break;
                    }
                } else { }

                // Memory Containers Check for memory conflictions
                if (valResult.Type != ValidationResult.MessageType.Error)
                {
                    foreach (KeyValuePair<string, Dictionary<string, List<Container>>> item in memoryListGroup)
                    {
                        valResult = CheckERR083091CheckMemParamConfliction(item.Key, item.Value);
                        if (valResult.Type == ValidationResult.MessageType.Error) break;
                    }
                } else { }
            } else { }

            return valResult;
        }


        /// <summary>
        /// For each driver and each hardware unit it uses, adds up the bytes taken by the
        /// selections under that unit and reports when the total exceeds 128. A fixed buffer memory
        /// mode adds, per channel, the doubled result of AlignNumber over the byte width times
        /// SpiIbNBuffers. A FIFO memory mode adds, once per selection, twice the largest byte width
        /// times the number parsed from SpiFifoBufferSize. Other memory modes add nothing. The
        /// method is virtual, so a derived class may replace the calculation.
        /// </summary>
        [ValidationRule(0x083172,
           PreIntermediationValidation = true,
           ContinueIfFailed = true,
           Order = 4)]
        protected virtual ValidationResult CheckERR083172()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 172,
            };

            long dataByteSize = 0;
            long totalByteSize = 0;
            string msg = string.Empty;
            string fileName = string.Empty;
            IList<Container> driverCon = new List<Container>();
            List<string> hwUnitList = new List<string>();
            List<string> hwUnitSelList = new List<string>();
            IList<Container> jobContainers = new List<Container>();
            Container extDevCon = null;
            Container memCon = null;

            driverCon = Repository.GetContainersByDefName("Spi","SpiDriver");
            jobContainers = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (Container driver in driverCon)
            {
                // GetHwUnitUsedList and GetHwUnitSelUsedList come from the base class. The
                // selections kept are those whose text contains the unit name, so a selection is
                // counted under every unit name it contains.
                hwUnitList = GetHwUnitUsedList(driver);

                foreach (string hwUnit in hwUnitList)
                {
                    // Reset per hardware unit, so the 128 limit applies to each unit on its own.
                    totalByteSize = 0;
                    hwUnitSelList = GetHwUnitSelUsedList(driver).Where(x => x.Contains(hwUnit)).ToList();

                    foreach (string hwUnitChannel in hwUnitSelList)
                    {
                        // Reset per selection. Buffer bytes accumulate over all jobs and channels
                        // of this selection, while the FIFO figure keeps only the maximum.
                        long memResByteSize = 0;
                        long fifoResByteSize = 0;
                        // Picks every job in the repository, not only this driver's, whose memory
                        // mode selection equals hwUnitChannel exactly. The memory mode is resolved
                        // again inside the loop.
                        foreach (Container jobCon in jobContainers.Where(x => Utils.GetValueOfParam<string>(Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(x , "SpiMemoryModeAssignment")), "SpiHwUnitSelection").Equals(hwUnitChannel)))
                        {
                            memCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment"));
                            string memConSel = Utils.GetValueOfParam<string>(memCon, "SpiMemoryModeSelection");
                            extDevCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment"));

                            IList<Container> channelCon = jobCon.GetChildsByDefName("SpiChannelList");
                            string fifoBuffSize = Utils.GetValueOfParam<string>(extDevCon, "SpiFifoBufferSize");
                            // Yields the final digit run when the value ends in a digit, otherwise
                            // the first digit run; for example, a value ending in 16 gives 16. If
                            // no digits match, the group is empty, TryParse fails and num stays 0,
                            // so FIFO mode adds nothing for this job.
                            string pattern = "(\\d+)(?!.*\\d$)";
                            int num = 0;
                            int.TryParse(Regex.Match(fifoBuffSize, pattern).Groups[1].Value, out num);

                            foreach (Container chan in channelCon)
                            {
                                Container chanCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(chan, "SpiChannelAssignment"));
                                long dataWidth = Utils.GetValueOfParam<long>(chanCon, "SpiDataWidth");
                                long noBuf = Utils.GetValueOfParam<long>(chanCon, "SpiIbNBuffers");
                                long fifoResByteSize_Tmp = 0;

                                // Maps the data width in bits to a storage size: above 16 bits
                                // takes 4 bytes, 9 to 16 bits takes 2, and 8 or fewer takes 1. For
                                // example, a width of 12 gives 2.
                                if (16 < dataWidth)
                                {
                                    dataByteSize = 4;
                                }
                                else if (8 < dataWidth)
                                {
                                    dataByteSize = 2;
                                }
                                else
                                {
                                    dataByteSize = 1;
                                }

                                if (memConSel.Equals("FIXED_BUFFER_MEMORY_MODE"))
                                {
                                    // For example, 2-byte data with 5 buffers passes 10 to
                                    // AlignNumber with a step of 4, and whatever it returns is
                                    // doubled and added for this channel.
                                    memResByteSize += (Utils.AlignNumber((int)(dataByteSize * noBuf), 4) * 2);
                                }
                                else if (memConSel.Equals("FIXED_FIFO_MEMORY_MODE"))
                                {
                                    // For example, 4-byte data with num 16 gives 128 for this
                                    // channel. Only the largest such value among the selection's
                                    // channels is kept.
                                    fifoResByteSize_Tmp = (dataByteSize * num) * 2;

                                    if (fifoResByteSize_Tmp > fifoResByteSize)
                                    {
                                        fifoResByteSize = fifoResByteSize_Tmp;
                                    }
                                    else
                                    {
                                        // Do nothing
                                    }
                                } else
                                {
                                    // Do nothing
                                }
                            }
                        }

                        // Both figures for the selection join the unit total. For example, one
                        // selection contributing 24 and another contributing 128 give 152, which
                        // exceeds 128 and raises the error below.
                        totalByteSize += memResByteSize + fifoResByteSize;
                    }

                    // One message is added per offending hardware unit, naming the driver's path.
                    // The test is strictly greater than 128, so exactly 128 passes.
                    if (128 < totalByteSize)
                    {
                        fileName = GetFileName();
                        valResult.Type = ValidationResult.MessageType.Error;
                        msg = string.Format(SpiResources.ERR083172, "SpiDataWidth", "SpiIbNBuffers", "SpiChannel", "SpiChannelList", "SpiFifoBufferSize", "SpiExternalDevice","SpiMemoryModeSelection", "SpiMemoryMode", "SpiJob", hwUnit, fileName, driver.Path);
                        valResult.Message.Add(msg);
                    } else { }
                }
            }
            return valResult;
        }

        /// <summary>
        /// For every job, the job's memory mode SpiHwUnitSelection must contain its external
        /// device's SpiHwUnit as a substring, and each job that fails adds one error. For example,
        /// a device unit H1 passes with selection H1A and fails with H2A.
        /// </summary>
        [ValidationRule(0x083174,
          PreIntermediationValidation = true,
          ContinueIfFailed = true,
          Order = 2.4f)]
        protected ValidationResult CheckERR083174()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 174,
            };

            string msg = string.Empty;
            string fileName = string.Empty;
            string extDevHwUnit = string.Empty;
            string memHwUnitSel = string.Empty;
            string extDevRef = string.Empty;
            string memoryRef = string.Empty;
            IList<Container> jobContainers = new List<Container>();
            // Used only for their ShortName in the message text.
            Container memCon = Repository.GetContainerByDefName("Spi", "SpiMemoryMode");
            Container extDevCon = Repository.GetContainerByDefName("Spi", "SpiExternalDevice");

            jobContainers = Repository.GetContainersByDefName("Spi","SpiJob");

            foreach (Container jobCon in jobContainers)
            {
                extDevRef = Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment");
                memoryRef = Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment");
                extDevHwUnit = Utils.GetValueOfParam<string>(Repository.GetContainerByShortNamePath("Spi", extDevRef), "SpiHwUnit");
                memHwUnitSel = Utils.GetValueOfParam<string>(Repository.GetContainerByShortNamePath("Spi", memoryRef), "SpiHwUnitSelection");

                // string.Contains returns true for an empty argument, so a device with an empty
                // SpiHwUnit always passes.
                if (!memHwUnitSel.Contains(extDevHwUnit))
                {
                    fileName = GetFileName();
                    valResult.Type = ValidationResult.MessageType.Error;
                    msg = string.Format(SpiResources.ERR083174, "SpiHwUnitSelection", "SpiMemoryMode", memCon.ShortName, "SpiHwUnit", "SpiExternalDevice", extDevCon.ShortName, jobCon.ShortName, fileName, jobCon.Path);
                    valResult.Message.Add(msg);
                } else { }
            }

            return valResult;
        }

        /// <summary>
        /// A job whose external device is not in master mode must use a memory mode whose
        /// SpiHwUnitSelection matches MSPI followed by one digit and then 0. Master-mode devices
        /// are not checked. The match is unanchored, so the text may appear anywhere in the
        /// selection. For example, MSPI30 passes and MSPI31 fails for a non-master device.
        /// </summary>
        [ValidationRule(0x083175,
         PreIntermediationValidation = true,
         ContinueIfFailed = true,
         Order = 2.5f)]
        protected ValidationResult CheckERR083175()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 175,
            };

            string msg = string.Empty;
            string fileName = string.Empty;
            bool spiMasterMode = false;
            string memoryRef = string.Empty;
            string memHwUnitSel = string.Empty;
            string pattern = "MSPI(\\d)0";
            IList<Container> jobContainers = new List<Container>();
            Container memCon = Repository.GetContainerByDefName("Spi", "SpiMemoryMode");
            Container extDevCon = Repository.GetContainerByDefName("Spi", "SpiExternalDevice");
            string extDevRef = string.Empty;

            jobContainers = Repository.GetContainersByDefName("Spi","SpiJob");

            foreach (Container jobCon in jobContainers)
            {
                extDevRef = Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment");
                memoryRef = Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment");
                spiMasterMode = Utils.GetValueOfParam<bool>(Repository.GetContainerByShortNamePath("Spi", extDevRef), "SpiMasterMode");
                memHwUnitSel = Utils.GetValueOfParam<string>(Repository.GetContainerByShortNamePath("Spi", memoryRef), "SpiHwUnitSelection");


                if (!spiMasterMode && !Regex.IsMatch(memHwUnitSel, pattern))
                {
                    fileName = GetFileName();
                    valResult.Type = ValidationResult.MessageType.Error;
                    msg = string.Format(SpiResources.ERR083175, "SpiHwUnitSelection", "SpiMemoryMode", memCon.ShortName, "SpiMasterMode", "SpiExternalDevice", extDevCon.ShortName, jobCon.ShortName, fileName, jobCon.Path);
                    valResult.Message.Add(msg);
                } else { }
            }

            return valResult;
        }

        /// <summary>
        /// Builds, per external device hardware unit, groups of memory modes whose jobs share at
        /// least one port pin. First, every job adds its SpiPortPinSelect values to the list for
        /// its hardware unit and memory mode reference, merging jobs that share a memory mode. Then
        /// each memory mode joins, and merges together, any groups it shares a pin with. For
        /// example, M1 with pin P1, M2 with P2 and M3 with P1 and P2 on one unit first give group 0
        /// for M1 and group 1 for M2. M3 then folds group 1 into group 0, ending with {0: [M1, M2,
        /// M3]}.
        /// </summary>
        protected Dictionary<string, Dictionary<int, List<Container>>> GetMemConGroupSameCS()
        {
            // Get containers from job one by one
            IList<Container> jobConList = new List<Container>();
            Dictionary<string, Dictionary<string, List<string>>> jobList = new Dictionary<string, Dictionary<string, List<string>>>();
            Dictionary<string, Dictionary<int, List<Container>>> extMemList = new Dictionary<string, Dictionary<int, List<Container>>>();
            jobConList = Repository.GetContainersByDefName("Spi", "SpiJob");

            // Put port pins of the memory modes of the same hw into list
            foreach (Container jobCon in jobConList)
            {
                string memRefPath = Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment");
                Container extDevCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment"));
                string hwUnit = Utils.GetValueOfParam<string>(extDevCon, "SpiHwUnit");
                // ConvertListItemValueToListString comes from the base class. The list returned
                // for a memory mode's first job becomes the stored list, and later jobs with that
                // memory mode extend it in place.
                List<string> pinPortList = ConvertListItemValueToListString(jobCon.GetParameterValues("SpiPortPinSelect").ToList());

                if (!jobList.ContainsKey(hwUnit))
                {
                    jobList.Add(hwUnit, new Dictionary<string, List<string>>());
                    jobList[hwUnit].Add(memRefPath, pinPortList);
                } else
                {
                    if (!jobList[hwUnit].ContainsKey(memRefPath))
                    {
                        jobList[hwUnit].Add(memRefPath, pinPortList);
                    } else
                    {
                        jobList[hwUnit][memRefPath].AddRange(pinPortList);
                    }
                }
            }

            // Loop within each hw of a job and compare to match with each CS for a hw
            foreach (KeyValuePair<string, Dictionary<string, List<string>>> item in jobList)
            {
                int num = 0;
                Dictionary<int, List<Container>> memContListPerHw = new Dictionary<int, List<Container>>();
                // A null placeholder holds the unit's entry until the finished grouping replaces
                // it below.
                extMemList.Add(item.Key, null);

                // Loop Job list
                foreach(KeyValuePair<string, List<string>> jobConItem in item.Value)
                {
                    // The stored reference path is resolved back to the memory mode, and the
                    // lookups below index item.Value by that container's Path. Each memory mode's
                    // Path must therefore equal the reference path used as its key, or the indexer
                    // throws KeyNotFoundException.
                    Container memCon = Repository.GetContainerByShortNamePath("Spi", jobConItem.Key);

                    // The Count test short-circuits for the first memory mode. Later, a memory
                    // mode sharing no pin with any grouped memory mode also starts a new group.
                    // After a merge removes a key, num keeps counting, so group keys can have
                    // gaps, such as 0 and 2.
                    if (memContListPerHw.Count == 0 || !memContListPerHw.ToList().Any(i => i.Value.Any( x=> item.Value[x.Path].Any(y => item.Value[memCon.Path].Contains(y)))))
                    {
                        // Group keys are increasing integers starting at 0 in the order memory
                        // modes are first seen for this hardware unit.
                        memContListPerHw.Add(num++, new List<Container> { memCon });
                    } else
                    {
                        // Every existing group that shares a pin with this memory mode is merged
                        // into the first such group, and the memory mode joins that group.
                        List<int> keys = memContListPerHw.Where(z => z.Value.Any(x => item.Value[x.Path].Any(y => item.Value[memCon.Path].Contains(y)))).Select(z => z.Key).ToList();
                        // keys is never empty here, because this branch runs only when some group
                        // shares a pin.
                        int key = keys[0];
                        foreach (int other in keys.Skip(1))
                        {
                            memContListPerHw[key].AddRange(memContListPerHw[other]);
                            memContListPerHw.Remove(other);
                        }
                        memContListPerHw[key].Add(memCon);
                    }
                }
                extMemList[item.Key] = memContListPerHw;
            }            
            return extMemList;
        }


        /// <summary>
        /// Applies only when both SpiDmaMode and SpiSupportConcurrentAsyncTransmit are true. Within
        /// each driver, each SpiDmaHwUnit value is split on underscores, and the number from its
        /// first part is compared with values seen earlier. An error is raised when an earlier
        /// value lacks that number but contains the same second and third parts. For example,
        /// A1_X_Y followed by A2_X_Y reports the second, and only the first such error per driver
        /// is reported.
        /// </summary>
        [ValidationRule(0x083176,
        PreIntermediationValidation = true,
        ContinueIfFailed = true,
        Order = 2.6f)]
        protected ValidationResult CheckERR083176()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 176,
            };
            string pattern = "(\\d+)(?!.*\\d$)";
            string msg = string.Empty;
            string fileName = string.Empty;
            bool spiDmaModeEnable = false;
            bool supportConcurrentAsyncTrans = false;
            IList<Container> driverCon = new List<Container>();

            spiDmaModeEnable = Utils.ParseParameterValue<bool>("SpiDmaMode");
            supportConcurrentAsyncTrans = Utils.ParseParameterValue<bool>("SpiSupportConcurrentAsyncTransmit");

            if (spiDmaModeEnable && supportConcurrentAsyncTrans)
            {
                driverCon = Repository.GetContainersByDefName("Spi","SpiDriver");

                foreach (Container driver in driverCon)
                {
                    IList<Container> dmaContainers = driver.GetChildsByDefName("SpiDma");
                    List<string> hwUnits = new List<string>();

                    foreach (Container curDma in dmaContainers)
                    {
                        string curHwUnit = Utils.GetValueOfParam<string>(curDma, "SpiDmaHwUnit");
                        string[] dmaHwElement = curHwUnit.Split('_'); 
                        // Values must split into at least three parts, because the second and
                        // third parts are indexed once an earlier value exists and a number was
                        // found. With no digits in the first part, the check is skipped and the
                        // value is only recorded.
                        string curHwUit = Regex.Match(dmaHwElement[0], pattern).Groups[1].Value;

                        // Contains tests substrings over the whole earlier value, so the number
                        // may match digits anywhere in it, not only in its first part.
                        if (!string.IsNullOrEmpty(curHwUit) && hwUnits.Any(x => !x.Contains(curHwUit) && x.Contains(dmaHwElement[1]) && x.Contains(dmaHwElement[2])))
                        {
                            fileName = GetFileName();
                            valResult.Type = ValidationResult.MessageType.Error;
                            msg = string.Format(SpiResources.ERR083176, "SpiDmaHwUnit", "SpiDma", curDma.ShortName, curHwUnit, "SpiSupportConcurrentAsyncTransmit", fileName, curDma.Path);
                            valResult.Message.Add(msg);
                            // Leaves this driver's DMA list at the first conflict. The next driver
                            // starts with an empty hwUnits list.
                            break;
                        }
                        hwUnits.Add(curHwUnit);
                    }
                }
            } else { }
            return valResult;
        }

        /// <summary>
        /// Each EB channel listed by a job whose memory mode selection is FIXED_BUFFER_MEMORY_MODE
        /// raises its own error. A channel listed twice in the job is reported twice.
        /// </summary>
        [ValidationRule(0x083177,
        PreIntermediationValidation = true,
        ContinueIfFailed = true,
        Order = 2.2f)]
        protected ValidationResult CheckERR083177()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 177,
            };

            string msg = string.Empty;
            string fileName = string.Empty;
            IList<Container> jobContainers = new List<Container>();

            jobContainers = Repository.GetContainersByDefName("Spi","SpiJob");

            foreach (Container jobCon in jobContainers)
            {
                Container memCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment"));
                string memConSel = Utils.GetValueOfParam<string>(memCon, "SpiMemoryModeSelection");
                IList<Container> channelCon = jobCon.GetChildsByDefName("SpiChannelList");

                foreach (Container chan in channelCon)
                {
                    Container chanCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(chan, "SpiChannelAssignment"));
                    string chanType = Utils.GetValueOfParam<string>(chanCon, "SpiChannelType");

                    if (chanType.Equals("EB") && memConSel.Equals("FIXED_BUFFER_MEMORY_MODE"))
                    {
                        fileName = GetFileName();
                        valResult.Type = ValidationResult.MessageType.Error;
                        msg = string.Format(SpiResources.ERR083177, "SpiChannelType", "SpiChannel", chanCon.ShortName, jobCon.ShortName, chanType, "SpiMemoryModeSelection", memConSel, "SpiMemoryMode", memCon.ShortName, fileName, jobCon.Path);
                        valResult.Message.Add(msg);
                    } else {}
                }
            }

            return valResult;
        }

        /// <summary>
        /// Within each driver, compares every ordered pair of its jobs whose memory modes have
        /// different short names and where at least one mode is FIXED_BUFFER_MEMORY_MODE. Any
        /// channel path referenced by both jobs of a pair is reported. A job is never effectively
        /// paired with itself, because its memory mode shares its own short name. Because pairs are
        /// visited in both orders, a channel shared by jobs A and B is reported once as A with B
        /// and once as B with A.
        /// </summary>
        [ValidationRule(0x083178,
        PreIntermediationValidation = true,
        ContinueIfFailed = true,
        Order = 4.1f)]
        protected ValidationResult CheckERR083178()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 178,
            };

            string msg = string.Empty;
            string fileName = string.Empty;
            Container chanCon1 = null;
            Container chanCon2 = null;
            IList<Container> driverCon = new List<Container>();
            IList<Container> jobContainers = new List<Container>();
            IList<Container> chanListCon1 = new List<Container>();
            IList<Container> chanListCon2 = new List<Container>();
            string chanPath1 = string.Empty;
            string chanPath2 = string.Empty;
            driverCon = Repository.GetContainersByDefName("Spi","SpiDriver").ToList();

            foreach (Container driver in driverCon)
            {
                jobContainers = driver.GetChildsByDefName("SpiJob");
                foreach (Container jobCon1 in jobContainers)
                {
                    Container memCon1 = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon1, "SpiMemoryModeAssignment"));
                    string memConSel1 = Utils.GetValueOfParam<string>(memCon1, "SpiMemoryModeSelection");
                    string memHwUnitSel1 = Utils.GetValueOfParam<string>(memCon1, "SpiHwUnitSelection");
                    foreach (Container jobCon2 in jobContainers)
                    {
                        Container memCon2 = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon2, "SpiMemoryModeAssignment"));
                        string memConSel2 = Utils.GetValueOfParam<string>(memCon2, "SpiMemoryModeSelection");
                        string memHwUnitSel2 = Utils.GetValueOfParam<string>(memCon2, "SpiHwUnitSelection");

                        // Contains rather than Equals is tested on the mode selection here. Short
                        // names, not paths, decide whether the two memory modes differ.
                        if ((memConSel1.Contains("FIXED_BUFFER_MEMORY_MODE") || memConSel2.Contains("FIXED_BUFFER_MEMORY_MODE")) && memCon1.ShortName != memCon2.ShortName)
                        {
                            // Channel lists are picked by a DefinitionRef substring test here,
                            // rather than by GetChildsByDefName as in the other rules.
                            chanListCon1 = jobCon1.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("SpiChannelList"));
                            chanListCon2 = jobCon2.Childs.ToList().FindAll(x => x.DefinitionRef.Contains("SpiChannelList"));

                            foreach (Container chan1 in chanListCon1)
                            {
                                chanPath1 = Utils.GetValueOfReference(chan1, "SpiChannelAssignment");
                                chanCon1 = Repository.GetContainerByShortNamePath("Spi", chanPath1);

                                foreach (Container chan2 in chanListCon2)
                                {
                                    chanPath2 = Utils.GetValueOfReference(chan2, "SpiChannelAssignment");
                                    chanCon2 = Repository.GetContainerByShortNamePath("Spi", chanPath2);

                                    // A match compares the reference strings. The channel
                                    // containers are resolved only for their short names in the
                                    // message.
                                    if (chanPath1 == chanPath2)
                                    {
                                        fileName = GetFileName();
                                        valResult.Type = ValidationResult.MessageType.Error;
                                        msg = string.Format(SpiResources.ERR083178, chanCon1.ShortName, chanCon2.ShortName, jobCon1.ShortName, jobCon2.ShortName, memHwUnitSel1, memHwUnitSel2, memConSel1, memConSel2, fileName, jobCon1.Path);
                                        valResult.Message.Add(msg);
                                    } else { }
                                }
                            }
                        }
                        else { }
                    }                    
                }
            }
            return valResult;
        }

        /// <summary>
        /// For each job whose external device has SpiEnableSafeProtocol set, the device's
        /// SpiParitySelection must be NO_PARITY. Every channel the job lists must also start with
        /// MSB and be 32 bits wide. A device used by several jobs is checked, and reported, once
        /// per job. The transfer start check takes priority: an LSB channel reports only that, so a
        /// 16-bit LSB channel gives one message.
        /// </summary>
        [ValidationRule(0x083180,
        PreIntermediationValidation = true,
        ContinueIfFailed = true,
        Order = 4.2f)]
        protected ValidationResult CheckERR083180()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 180,
            };

            string msg = string.Empty;
            string fileName = string.Empty;
            string extDevRef = string.Empty;
            bool spiEnableSafeProtocol = false;
            Container extDevCon = null;
            IList<Container> jobContainers = new List<Container>();

            jobContainers = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (Container jobCon in jobContainers)
            {
                extDevRef = Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment");
                extDevCon = Repository.GetContainerByShortNamePath("Spi", extDevRef);
                spiEnableSafeProtocol = Utils.GetValueOfParam<bool>(extDevCon, "SpiEnableSafeProtocol");
                string spiParitySelection = Utils.GetValueOfParam<string>(extDevCon, "SpiParitySelection");

                if (spiEnableSafeProtocol)
                {
                    if (!spiParitySelection.Equals("NO_PARITY"))
                    {
                        fileName = GetFileName();
                        valResult.Type = ValidationResult.MessageType.Error;
                        msg = string.Format(SpiResources.ERR083180, "SpiParitySelection", "SpiExternalDevice", extDevCon.ShortName, "NO_PARITY", "SpiEnableSafeProtocol", spiEnableSafeProtocol, "SpiExternalDevice", extDevCon.ShortName, fileName, jobCon.Path);
                        valResult.Message.Add(msg);
                    } else { }

                    IList<Container> channelCon = jobCon.GetChildsByDefName("SpiChannelList");

                    foreach (Container chan in channelCon)
                    {
                        Container chanCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(chan, "SpiChannelAssignment"));
                        string spiTransferStart = Utils.GetValueOfParam<string>(chanCon, "SpiTransferStart");
                        long dataWidth = Utils.GetValueOfParam<long>(chanCon, "SpiDataWidth");

                        if (spiTransferStart.Equals("LSB"))
                        {
                            fileName = GetFileName();
                            valResult.Type = ValidationResult.MessageType.Error;
                            msg = string.Format(SpiResources.ERR083180, "SpiTransferStart", "SpiChannel", chanCon.ShortName, "MSB", "SpiEnableSafeProtocol", spiEnableSafeProtocol, "SpiExternalDevice", extDevCon.ShortName, fileName, jobCon.Path);
                            valResult.Message.Add(msg);
                        }
                        else if (32 != dataWidth)
                        {
                            fileName = GetFileName();
                            valResult.Type = ValidationResult.MessageType.Error;
                            msg = string.Format(SpiResources.ERR083180_1, "SpiDataWidth", "SpiChannel", chanCon.ShortName, 32, "SpiEnableSafeProtocol", spiEnableSafeProtocol, "SpiExternalDevice", extDevCon.ShortName, fileName, jobCon.Path);
                            valResult.Message.Add(msg);
                        } else { }

                    }
                } else { }
            }
            return valResult;
        }

        /// <summary>
        /// Reports each external device that enables the safe protocol with
        /// SpiSafeProtocolSelection OUT_OF_FRAME_FORMAT while leaving SpiCrcErrorMask false. Any
        /// other combination passes, and devices not used by any job are checked too.
        /// </summary>
        [ValidationRule(0x083181,
        PreIntermediationValidation = true,
        ContinueIfFailed = true,
        Order = 4.3f)]
        protected ValidationResult CheckERR083181()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 181,
            };

            string msg = string.Empty;
            string fileName = string.Empty;
            bool spiEnableSafeProtocol = false;
            bool spiCrcErrorMask = false;
            IList<Container> extDevConList = null;

            extDevConList = Repository.GetContainersByDefName("Spi", "SpiExternalDevice");

            foreach (Container extDevCon in extDevConList)
            {
                spiEnableSafeProtocol = Utils.GetValueOfParam<bool>(extDevCon, "SpiEnableSafeProtocol");
                string spiSafeProtocolSelection = Utils.GetValueOfParam<string>(extDevCon, "SpiSafeProtocolSelection");
                spiCrcErrorMask = Utils.GetValueOfParam<bool>(extDevCon, "SpiCrcErrorMask");

                if (spiEnableSafeProtocol && !spiCrcErrorMask && spiSafeProtocolSelection.Equals("OUT_OF_FRAME_FORMAT"))
                {
                    fileName = GetFileName();
                    valResult.Type = ValidationResult.MessageType.Error;
                    msg = string.Format(SpiResources.ERR083181, "SpiCrcErrorMask", "SpiExternalDevice", extDevCon.ShortName, spiCrcErrorMask, "SpiEnableSafeProtocol", "SpiSafeProtocolSelection", "SpiExternalDevice", extDevCon.ShortName, spiEnableSafeProtocol, "OUT_OF_FRAME_FORMAT", fileName, extDevCon.Path);
                    valResult.Message.Add(msg);
                } else { }
            }
            return valResult;
        }

        /// <summary>
        /// Checks IB channels of jobs whose memory mode is FIXED_FIFO_MEMORY_MODE. SpiIbNBuffers
        /// must be a multiple of half the number parsed from the device's SpiFifoBufferSize, using
        /// integer division. For example, a parsed 16 gives 8, so 12 buffers fail and 16 pass; a
        /// parsed 5 gives 2, so odd counts fail.
        /// </summary>
        [ValidationRule(0x083182,
        PreIntermediationValidation = true,
        ContinueIfFailed = true,
        Order = 4.4f)]
        protected ValidationResult CheckERR083182()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 182,
            };

            string msg = string.Empty;
            string fileName = string.Empty;
            string extDevRef = string.Empty;
            // The same digit pattern as in CheckERR083172: it takes the final digit run when the
            // value ends in a digit, otherwise the first one.
            string pattern = "(\\d+)(?!.*\\d$)";
            int num = 0;
            Container extDevCon = null;
            IList<Container> jobContainers = new List<Container>();

            jobContainers = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (Container jobCon in jobContainers)
            {
                extDevRef = Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment");
                extDevCon = Repository.GetContainerByShortNamePath("Spi", extDevRef);

                // Process Memory Container
                Container memCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment"));
                string memConSel = Utils.GetValueOfParam<string>(memCon, "SpiMemoryModeSelection");
                string memHwUnitSel = Utils.GetValueOfParam<string>(memCon, "SpiHwUnitSelection");

                // Process exernal device fifo buffer size
                string fifoBuffSize = Utils.GetValueOfParam<string>(extDevCon, "SpiFifoBufferSize");
                // num is 0 when this parse fails; the FIFO check below then skips the channel, as it
                // does for a size of 1.
                Int32.TryParse(Regex.Match(fifoBuffSize, pattern).Groups[1].Value, out num);

                // Process Channel Container inside Job container
                IList<Container> channelCon = jobCon.GetChildsByDefName("SpiChannelList");

                foreach (Container chan in channelCon)
                {
                    Container chanCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(chan, "SpiChannelAssignment"));
                    string chanType = Utils.GetValueOfParam<string>(chanCon, "SpiChannelType");
                    long noBuf = Utils.GetValueOfParam<long>(chanCon, "SpiIbNBuffers");

                    // The num / 2 != 0 test guards the modulo against division by zero. The &&
                    // order matters, because with the tests reversed a num of 0 or 1 would throw.
                    if (chanType.Equals("IB") && memConSel.Equals("FIXED_FIFO_MEMORY_MODE") && num / 2 != 0 && noBuf % (num / 2) != 0)
                    {
                        fileName = GetFileName();
                        valResult.Type = ValidationResult.MessageType.Error;
                        msg = string.Format(SpiResources.ERR083182, "SpiIbNBuffers", "SpiFifoBufferSize", "SpiChannelType", chanType, "SpiChannel", chanCon.ShortName, jobCon.ShortName, "SpiHwUnitSelection", "SpiMemoryModeSelection", memHwUnitSel, memConSel, "SpiMemoryMode", memCon.ShortName, fileName, jobCon.Path);
                        valResult.Message.Add(msg);
                    } else { }
                }
            }
            return valResult;
        }

        /// <summary>
        /// With SpiDmaMode on, every SpiDma container of each driver is matched against all jobs in
        /// the repository. A job raises an error when its memory mode is FIXED_BUFFER_MEMORY_MODE
        /// and its SpiHwUnitSelection equals the text before the first underscore of the DMA's
        /// SpiDmaHwUnit. For example, a DMA unit written U1_X conflicts with a fixed buffer memory
        /// mode whose selection is exactly U1. Each pair of DMA container and job is reported
        /// separately.
        /// </summary>
        [ValidationRule(0x083183,
        PreIntermediationValidation = true,
        ContinueIfFailed = true,
        Order = 4.5f)]
        protected ValidationResult CheckERR083183()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 183,
            };

            string msg = string.Empty;
            string fileName = string.Empty;
            bool spiDmaEnable = false;
            List<Container> dmaCons = new List<Container>();
            IList<Container> driverCon = new List<Container>();
            IList<Container> jobContainers = new List<Container>();

            driverCon = Repository.GetContainersByDefName("Spi", "SpiDriver");
            jobContainers = Repository.GetContainersByDefName("Spi", "SpiJob");

            spiDmaEnable = Utils.ParseParameterValue<bool>("SpiDmaMode");

            if (spiDmaEnable)
            {
                foreach (Container driver in driverCon)
                {
                    // FindAll filters on a DefinitionRef substring, so any child whose definition
                    // path contains SpiDma is taken.
                    dmaCons = driver.Childs.FindAll(x => x.DefinitionRef.Contains("SpiDma"));

                    foreach (Container dma in dmaCons)
                    {
                        string hwUnit = Utils.GetValueOfParam<string>(dma, "SpiDmaHwUnit");
                        // Split always yields at least one element, so a value with no underscore
                        // is used whole.
                        string usedUnit = hwUnit.Split('_')[0];

                        foreach (Container jobCon in jobContainers)
                        {
                            Container memCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment"));
                            string memConSel = Utils.GetValueOfParam<string>(memCon, "SpiMemoryModeSelection");
                            string memHwUnit = Utils.GetValueOfParam<string>(memCon, "SpiHwUnitSelection");

                            // Process Job container that has FIXED_BUFFER_MEMORY_MODE
                            if (memConSel.Equals("FIXED_BUFFER_MEMORY_MODE") && usedUnit == memHwUnit)
                            {
                                fileName = GetFileName();
                                valResult.Type = ValidationResult.MessageType.Error;
                                msg = string.Format(SpiResources.ERR083183, "SpiDma", dma.ShortName, memHwUnit, "SpiMemoryModeSelection", memConSel, fileName, jobCon.Path);
                                valResult.Message.Add(msg);
                            } else { }
                        }
                    }
                }
            } else { }
            return valResult;
        }
        
        /// <summary>
        /// For each job, a DIRECT_MEMORY_MODE memory mode combined with SpiCsIdleLevel true on the
        /// device requires SpiCsInactiveAfterLastData to be true as well. The error names the
        /// device, the memory mode and its hardware selection.
        /// </summary>
        [ValidationRule(0x083185,
        PreIntermediationValidation = true,
        ContinueIfFailed = true,
        Order = 4.7f)]
        protected ValidationResult CheckERR083185()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 185,
            };

            string msg = string.Empty;
            string fileName = string.Empty;
            Container extDevCon = null;
            bool spiCsIdleLevel = false;
            bool spiCsInactiveAfterLastData = false;
            string extDevRef = string.Empty;
            IList<Container> jobContainers = new List<Container>();

            jobContainers = Repository.GetContainersByDefName("Spi", "SpiJob");

            foreach (Container jobCon in jobContainers)
            {
                extDevRef = Utils.GetValueOfReference(jobCon, "SpiDeviceAssignment");
                extDevCon = Repository.GetContainerByShortNamePath("Spi", extDevRef);
                spiCsIdleLevel = Utils.GetValueOfParam<bool>(extDevCon, "SpiCsIdleLevel");
                spiCsInactiveAfterLastData = Utils.GetValueOfParam<bool>(extDevCon, "SpiCsInactiveAfterLastData");

                Container memCon = Repository.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment"));
                string memConSel = Utils.GetValueOfParam<string>(memCon, "SpiMemoryModeSelection");
                string memHwUnit = Utils.GetValueOfParam<string>(memCon, "SpiHwUnitSelection");

                if (memConSel.Equals("DIRECT_MEMORY_MODE") && spiCsIdleLevel && !spiCsInactiveAfterLastData)
                {
                    fileName = GetFileName();
                    valResult.Type = ValidationResult.MessageType.Error;
                    msg = string.Format(SpiResources.ERR083185, "SpiCsInactiveAfterLastData", "SpiExternalDevice", extDevCon.ShortName, "SpiCsIdleLevel", "SpiExternalDevice", extDevCon.ShortName, "SpiMemoryModeSelection", "SpiMemoryMode", memCon.ShortName, memConSel, memHwUnit, fileName, jobCon.Path);
                    valResult.Message.Add(msg);
                } else { }
            }
            return valResult;
        }

        /// <summary>
        /// Reports each external device that enables the safe protocol without master mode. As in
        /// CheckERR083181, every external device in the repository is checked, whether or not a job
        /// uses it.
        /// </summary>
        [ValidationRule(0x083188,
        PreIntermediationValidation = true,
        ContinueIfFailed = true,
        Order = 4.3f)]
        protected ValidationResult CheckERR083188()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 188,
            };

            string message = string.Empty;
            string fileName = string.Empty;
            bool spiSafeProtocol = false;
            bool spiMasterMode = false;
            IList<Container> extDevContainers = new List<Container>();

            extDevContainers = Repository.GetContainersByDefName("Spi", "SpiExternalDevice");

            foreach (Container extDevCon in extDevContainers)
            {
                spiMasterMode = Utils.GetValueOfParam<bool>(extDevCon, "SpiMasterMode");
                spiSafeProtocol = Utils.GetValueOfParam<bool>(extDevCon, "SpiEnableSafeProtocol");

                if (!spiMasterMode && spiSafeProtocol)
                {
                    fileName = GetFileName();
                    valResult.Type = ValidationResult.MessageType.Error;
                    message = string.Format(SpiResources.ERR083188, "SpiEnableSafeProtocol", "SpiExternalDevice", extDevCon.ShortName, "SpiMasterMode", "SpiExternalDevice", extDevCon.ShortName, fileName, extDevCon.Path);
                    valResult.Message.Add(message);
                } else { }
            }
            return valResult;
        }

        /// <summary>
        /// Warns about each memory mode container that no job references. Job references are
        /// collected as distinct strings and compared with each memory mode's Path, so a memory
        /// mode counts as used only when its Path equals the reference text exactly. For example,
        /// with memory modes M1 and M2 and every job pointing at M1, one warning is raised for M2.
        /// The result type is Warning, not Error, and the method is virtual.
        /// </summary>
        [ValidationRule(0x083012,
        PreIntermediationValidation = true,
        ContinueIfFailed = true)]
        protected virtual ValidationResult CheckWRN083012()
        {
            ValidationResult valResult = new ValidationResult()
            {
                ModuleId = this.BasicConfiguration.ModuleId,
                Code = 12,
            };
            string msg = string.Empty;
            string fileName = string.Empty;
            IList<Container> jobContainers = null;
            string memoryRef = string.Empty;
            string memHwUnitSel = string.Empty;
            IList<Container> memContainers = new List<Container>();
            List<string> memRefList = new List<string>();

            jobContainers = Repository.GetContainersByDefName("Spi","SpiJob");

            memContainers = Repository.GetContainersByDefName("Spi", "SpiMemoryMode");

            foreach (Container jobCon in jobContainers)
            {
                memoryRef = Utils.GetValueOfReference(jobCon, "SpiMemoryModeAssignment");
                // The Contains test keeps each reference once. A duplicate would not change the
                // result, only lengthen the list.
                if(!memRefList.Contains(memoryRef))
                {
                    memRefList.Add(memoryRef);
                } else { }
            }
            
            foreach(Container mem in memContainers)
            {
                if (!memRefList.Contains(mem.Path))
                {
                    memHwUnitSel = Utils.GetValueOfParam<string>(mem, "SpiHwUnitSelection");
                    fileName = GetFileName();
                    msg = string.Format(SpiResources.WRN083012, "SpiMemoryMode", mem.ShortName, memHwUnitSel, fileName, mem.Path);
                    valResult.Type = ValidationResult.MessageType.Warning;
                    valResult.Message.Add(msg);
                }
                else { }
            }
            return valResult;
        }
    }
}
