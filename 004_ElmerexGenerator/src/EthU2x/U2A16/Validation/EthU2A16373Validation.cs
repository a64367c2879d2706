/*
 * Holds the mandatory-parameter table for another three-device subset of the U2A16 devices,
 * selected through the Device names in its ObjectFactory attribute. Apart from GetMandatoryList,
 * all checks are inherited unchanged from EthU2xValidation. The parameterless constructor runs
 * once, when the static Instance field initializes. It pulls a logger, user interface, CDF
 * repository, basic configuration and intermediate data from the object factory and forwards them
 * through the protected constructor. All five dependencies must therefore be resolvable before
 * this type is first used.
 */
namespace Elmerex.Generator.EthU2x.U2A16.Validation
{
    using Elmerex.Generator.EthCommon.MapName;
    using Elmerex.Generator.EthU2x.Common.Validation;
    using Elmerex.Generator.MCALConfGen.Business.Validation;
    using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
    using System.Collections;
    using System.Collections.Generic;
    using CrossCutting = Elmerex.Generator.MCALConfGen.CrossCutting;
    using Data = Elmerex.Generator.MCALConfGen.Data;

    /// <summary>
    /// Eth U2A16 validation
    /// </summary>
    [ObjectFactory(
        AutoSarVersion = "4.3.1",
        Device = "R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB",
        Variant = "U2x",
        Version = "1.0.0")]
    public class EthU2A16373Validation : EthU2xValidation
    {
        /// <summary>
        /// This is the constructor, must be protected
        /// </summary>
        protected EthU2A16373Validation(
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
        protected EthU2A16373Validation()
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
        public static readonly EthU2A16373Validation Instance = new EthU2A16373Validation();

        /// <summary>
        /// Get Mandatory List
        /// </summary>
        /// <returns>Hash Table</returns>
        protected override Hashtable GetMandatoryList()
        {
            // Maps each of eight container definition names to the parameter names that must
            // appear in it. The general container has 26 entries and controller configuration 18,
            // including unit selection and MAC layer type and speed. Checksum offloading has 4
            // entries, one per protocol. Transmit queue configuration, receive queue configuration
            // and priority mapping have 2 each, and the queue shaper and controller priority have
            // 1 each. Entries are added through Hashtable.Add, so a duplicate container key raises
            // ArgumentException at run time, while a duplicate parameter name inside one list
            // would simply appear twice. Lookup by container name is by key equality; enumeration
            // order is not the order written here.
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

            // The table is rebuilt on each call and no copy is kept on the instance, so a caller
            // that changes it cannot affect later calls. Values come back typed as object and must
            // be cast to List<string> by the reader.
            return mandatoryParametersByContainer;
        }

    }
}
