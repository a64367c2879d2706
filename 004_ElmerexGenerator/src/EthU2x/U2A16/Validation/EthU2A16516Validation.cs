/*
 * Validates Eth configuration for a third three-device subset of the U2A16 devices. It supplies a
 * mandatory-parameter table like the other U2A16 validators, replaces the inherited ERR088026
 * check with one that reports nothing, and adds an ERR088037 check. Both rule methods carry
 * ValidationRule attributes flagged for pre-intermediation validation. The added check walks every
 * EthConfigSet container and reports an error for each controller that combines unit ETH_ETNB1,
 * MAC layer type XMII with a STANDARD or unset subtype, and 1G speed. The static Instance is built
 * at type initialization from object-factory dependencies.
 */
namespace Elmerex.Generator.EthU2x.U2A16.Validation
{
    using System.Collections;
    using System.Collections.Generic;
    using MCALConfGen.Business.Validation;
    using MCALConfGen.CrossCutting.ObjectFactory;
    using Common.Validation;
    using MCALConfGen.Data.CDFData.Items;
    using MCALConfGen.Business.Generation;
    using EthCommon.Utils;
    using EthCommon.MapName;
    using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
    using CrossCutting = Elmerex.Generator.MCALConfGen.CrossCutting;
    using Data = Elmerex.Generator.MCALConfGen.Data;
    /// <summary>
    /// Eth U2A16 validation
    /// </summary>
    [ObjectFactory(
        AutoSarVersion = "4.3.1",
        Device = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC",
        Variant = "U2x",
        Version = "1.0.0")]
    public class EthU2A16516Validation : EthU2xValidation
    {
        /// <summary>
        /// This is the constructor, must be protected
        /// </summary>
        protected EthU2A16516Validation(
            CrossCutting.Logger.ILogger logger,
            CrossCutting.UserInterface.IUserInterface userInterface,
            Data.CDFData.IRepository repository,
            Data.BasicConfiguration.IBasicConfiguration BasicConfiguration,
            Data.IntermediateData.IIntermediateData IntermediateData)
            : base(logger, userInterface, repository, BasicConfiguration, IntermediateData)
        {
        }

        /// <summary>
        /// This really is the constructor, using the object factory
        /// </summary>
        protected EthU2A16516Validation()
            : this(
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<CrossCutting.Logger.ILogger>(),
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<CrossCutting.UserInterface.IUserInterface>(),
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Data.CDFData.IRepository>(),
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Data.BasicConfiguration.IBasicConfiguration>(),
                CrossCutting.ObjectFactory.ObjectFactory.GetInstance<Data.IntermediateData.IIntermediateData>())
        {
        }

        /// <summary>
        /// This is the instance that must be called. See the instruction manual
        /// </summary>
        public static readonly EthU2A16516Validation Instance = new EthU2A16516Validation();

        /// <summary>
        /// Get Mandatory List
        /// </summary>
        /// <returns>Hash Table</returns>
        protected override Hashtable GetMandatoryList()
        {
            // Eight containers are mapped to their required parameters: 26 general, 18 controller,
            // 4 offloading, 2 each for the transmit queue, receive queue and priority mapping, and
            // 1 each for the shaper and controller priority. Hashtable.Add rejects a repeated
            // container key with ArgumentException.
            Hashtable mandatoryParametersByContainer = new Hashtable()
            {
                {
                    EthMap.EthGeneral,
                    new List<string>(new string[]
                    {
                        EthMap.EthCriticalSectionProtection,
                        EthMap.EthDevErrorDetect,
                        EthMap.EthDeviceName,
                        EthMap.EthEnableInputClockRefImmediateValue,
                        EthMap.EthGetDropCountApi,
                        EthMap.EthGetEtherStatsApi,
                        EthMap.EthGetCounterValuesApi,
                        EthMap.EthGetRxStatsApi,
                        EthMap.EthGetTxErrorCounterValuesApi,
                        EthMap.EthGetTxStatsApi,
                        EthMap.EthGlobalTimeSupport,
                        EthMap.EthIndex,
                        EthMap.EthInterruptConsistencyCheck,
                        EthMap.EthIsrCategory,
                        EthMap.EthMainFunctionPeriod,
                        EthMap.EthMaxCtrlsSupported,
                        EthMap.EthQosSupport,
                        EthMap.EthRegisterCheckInitTime,
                        EthMap.EthRegisterCheckRunTime,
                        EthMap.EthTimeout,
                        EthMap.EthUpdatePhysAddrFilter,
                        EthMap.EthVersionCheckExternalModules,
                        EthMap.EthVersionInfoApi,
                        EthMap.EthSwitchManagementSupport,
                        EthMap.EthBypassMode,
                        EthMap.EthOsCounterRef,
                    })
                },
                {
                    EthMap.EthCtrlConfig,
                    new List<string>(new string[]
                    {
                        EthMap.EthBeTimeStampStore,
                        EthMap.EthCtrlEnableMii,
                        EthMap.EthCtrlEnableRxInterrupt,
                        EthMap.EthCtrlEnableTxInterrupt,
                        EthMap.EthCtrlIdx,
                        EthMap.EthCtrlMacLayerSpeed,
                        EthMap.EthCtrlMacLayerType,
                        EthMap.EthCtrlPhyAddress,
                        EthMap.EthDuplexMode,
                        EthMap.EthEnableCBS,
                        EthMap.EthInternalLoopBack,
                        EthMap.EthNwCntrlFiltering,
                        EthMap.EthRamSize,
                        EthMap.EthSRPTalkerFiltering,
                        EthMap.EthStreamFiltering,
                        EthMap.EthStreamTimeStampStore,
                        EthMap.EthTxQuePriority,
                        EthMap.EthUnitSelection,
                    })
                },
                {
                    EthMap.EthCtrlOffloading,
                    new List<string>(
                        new string[]
                        {
                            EthMap.EthCtrlEnableOffloadChecksumIPv4,
                            EthMap.EthCtrlEnableOffloadChecksumICMP,
                            EthMap.EthCtrlEnableOffloadChecksumTCP,
                            EthMap.EthCtrlEnableOffloadChecksumUDP,
                    })
                },
                {
                    EthMap.EthTxQueueConfig,
                    new List<string>(
                        new string[]
                        {
                            EthMap.EthTxQueueIdx,
                            EthMap.EthTxQueueBufs,
                    })
                },
                {
                    EthMap.EthCtrlTxQueueShaper,
                    new List<string>(
                        new string[]
                        {
                            EthMap.EthTxQueuePolicy,
                    })
                },
                {
                    EthMap.EthRxQueueConfig,
                    new List<string>(
                        new string[]
                        {
                            EthMap.EthRxQueueIdx,
                            EthMap.EthRxQueueBufs,
                    })
                },
                {
                    EthMap.EthCtrlPriority,
                    new List<string>(
                        new string[]
                        {
                            EthMap.EthCtrlTxDefaultQueueRef,
                    })
                },
                {
                    EthMap.EthCtrlPriorityMapping,
                    new List<string>(
                        new string[]
                        {
                            EthMap.EthCtrlPriorityValue,
                            EthMap.EthCtrlTxQueueRef,
                    })
                },
            };

            // A fresh table is returned on each call, so nothing is shared between callers.
            return mandatoryParametersByContainer;
        }

        /// <summary>
        /// This override returns null instead of a ValidationResult, so this device subset receives
        /// no messages for ERR088026 from this class.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true)]
        protected override ValidationResult CheckERR088026()
        {
            return null;
        }

        /// <summary>
        /// Virtual, so a subclass can replace or disable it the same way CheckERR088026 is replaced
        /// above. It yields one result for all controllers, with code 37 under this module's id.
        /// </summary>
        [ValidationRule(0, PreIntermediationValidation = true, Order = 25)]
        protected virtual ValidationResult CheckERR088037()
        {
            // The result starts with no added messages and its Type at the default. Only the error
            // branch below changes either, so a configuration without a matching controller
            // returns this object as created.
            ValidationResult vr = new ValidationResult()
            {
                ModuleId = BasicConfiguration.ModuleId,
                Code = 37,
            };

            IList<Container> ethConfigSetCollection;
            // Finds every container of this module whose definition name is EthConfigSet. If none
            // exist, both loops are skipped and the untouched result is returned.
            ethConfigSetCollection = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "EthConfigSet");

            foreach (Container ethConfigSet in ethConfigSetCollection)
            {
                // Every child of a config set is treated as a controller configuration, and the
                // typed foreach casts each child to Container.
                foreach (Container ethCtrlConfig in ethConfigSet.Childs)
                {
                    // All four values are read as strings and compared with == below, which is an
                    // ordinal, case-sensitive comparison against the exact literals.
                    var unitSelection = Parse.ToValue<string>(EthMap.EthUnitSelection, ethCtrlConfig);
                    var ctrlMacLayerSubtype = Parse.ToValue<string>(EthMap.EthCtrlMacLayerSubType, ethCtrlConfig);
                    var ctrlMacLayerType = Parse.ToValue<string>(EthMap.EthCtrlMacLayerType, ethCtrlConfig);
                    var ctrlMacLayerSpeed = Parse.ToValue<string>(EthMap.EthCtrlMacLayerSpeed, ethCtrlConfig);

                    // A null subtype is treated the same as STANDARD, so a controller that leaves
                    // the subtype unset is still checked.
                    if ("ETH_MAC_LAYER_TYPE_XMII" == ctrlMacLayerType && ("STANDARD" == ctrlMacLayerSubtype || null == ctrlMacLayerSubtype))
                    {
                        // Example: ETH_ETNB1, ETH_MAC_LAYER_TYPE_XMII, no subtype and
                        // ETH_MAC_LAYER_SPEED_1G fails. The same controller with a non-STANDARD
                        // subtype, a different unit or a different speed passes.
                        if ("ETH_ETNB1" == unitSelection && "ETH_MAC_LAYER_SPEED_1G" == ctrlMacLayerSpeed)
                        {
                            // The arguments fill the resource message in order: the four parameter
                            // names, the module's CDF file name and the failing controller's path.
                            // Each failing controller adds its own line to the single result.
                            vr.Message.Add(string.Format(
                                EthCommon.Properties.EthResources.ERR088037,
                                EthMap.EthUnitSelection,
                                EthMap.EthCtrlMacLayerType,
                                EthMap.EthCtrlMacLayerSubType,
                                EthMap.EthCtrlMacLayerSpeed,
                                Repository.GetCdfFileName(BasicConfiguration.ModuleName),
                                ethCtrlConfig.Path));
                            // One match is enough to mark the whole result as an error. Later
                            // matches only add messages.
                            vr.Type = ValidationResult.MessageType.Error;
                        }
                    }
                }
            }

            // Returned even when no controller matched, in which case no message was added and
            // Type was never set.
            return vr;
        }
    }
}
