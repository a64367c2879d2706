/*
 * Supplies the U2A8 device group's table of Ethernet configuration parameters that must be
 * present, grouped by container name. It does this by overriding GetMandatoryList of
 * EthU2xValidation, so base-class code that calls that method receives this table. The
 * ObjectFactory attribute ties the class to the six listed devices. The static Instance is created
 * through the parameterless constructor, which pulls the logger, user interface, repository, basic
 * configuration and intermediate data from ObjectFactory and passes them straight to the base
 * constructor. The table matches EthU2A6Validation's except that EthGeneral also requires
 * EthMap.EthBypassMode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Elmerex.Generator.EthU2x.Common.Intermediate;
using Elmerex.Generator.EthU2x.U2A8.Intermediate;
using Elmerex.Generator.EthU2x.Common.Generation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.EthU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.EthCommon.MapName;
using Elmerex.Generator.EthCommon;

namespace Elmerex.Generator.EthU2x.U2A8.Validation
{
    /// <summary>
    /// Instance uses new, so it hides the base field rather than overriding it. Reading
    /// EthU2xValidation.Instance yields the base object, while EthU2A8Validation.Instance yields
    /// this one. Because the field initializer calls the parameterless constructor, all
    /// ObjectFactory dependencies must already be resolvable the first time this type is used, or
    /// type initialization fails.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1",
    Device = "R7F702301EABG, R7F702301EBBA, R7F702301AEBBA, R7F702301AFABG, R7F702301BEBBA, R7F702301BFABG", Variant = "U2x", Version = "1.0.0")]
    public class EthU2A8Validation : EthU2xValidation
    {
        /// <summary>
        /// Public property for accessing the singleton object.
        /// </summary>
        /// <returns> A reference to the singleton object.</returns>
        new public static readonly EthU2A8Validation Instance = new EthU2A8Validation();

        /// <summary>
        /// Constructor for initiliazation in derived class
        /// </summary>
        /// <param name="logger">Object of type logger.</param>
        /// <param name="userInterface">Object of type UI.</param>
        /// <param name="repository">Object of type CDF Repository.</param>
        /// <param name="BasicConfiguration">Basic Configuration Object.</param>
        /// <param name="IntermediateData">Intermediate Data Object.</param>
        protected EthU2A8Validation(ILogger logger, IUserInterface userInterface, IRepository repository, IBasicConfiguration BasicConfiguration, IIntermediateData IntermediateData) :
        base(logger, userInterface, repository, BasicConfiguration, IntermediateData)
        {
        }

        /// <summary>
        /// Constructor for initialization.
        /// </summary>
        protected EthU2A8Validation() :
        this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IUserInterface>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {

        }


        /// <summary>
        /// Retrieving Mandatory List.
        /// </summary>
        /// <returns>Returns mandatory List.</returns>
        protected override Hashtable GetMandatoryList()
        {
            // The table has eight containers. EthGeneral has 26 parameter names, including
            // EthMap.EthBypassMode, which is listed before EthOsCounterRef. EthCtrlConfig has 18
            // names and EthCtrlOffloading has four checksum switches. The five queue, shaper and
            // priority containers each name one or two parameters. The initializer adds each key
            // with Hashtable.Add, so a null EthMap key, or one that equals another key, throws
            // during construction.
            Hashtable mandatoryTable = new Hashtable()
            {
                {"EthGeneral", new List<string >
                    {
    "EthCriticalSectionProtection",
    "EthDevErrorDetect",
    "EthDeviceName",
    EthMap.EthEnableInputClockRefImmediateValue,
    EthMap.EthGetDropCountApi,
    "EthGetEtherStatsApi",
    "EthGetCounterValuesApi",
    "EthGetRxStatsApi",
    "EthGetTxErrorCounterValuesApi",
    "EthGetTxStatsApi",
    "EthGlobalTimeSupport",
    "EthIndex",
    "EthInterruptConsistencyCheck",
    "EthIsrCategory",
    "EthMainFunctionPeriod",
    "EthMaxCtrlsSupported",
    EthMap.EthQosSupport,
    "EthRegisterCheckInitTime",
    "EthRegisterCheckRunTime",
    "EthTimeout",
    "EthUpdatePhysAddrFilter",
    "EthVersionCheckExternalModules",
    "EthVersionInfoApi",
    EthMap.EthSwitchManagementSupport,
    EthMap.EthBypassMode,
    EthMap.EthOsCounterRef
                    }
                },
                {"EthCtrlConfig", new List<string >
                    {
    EthMap.EthBeTimeStampStore,
    "EthCtrlEnableMii",
    "EthCtrlEnableRxInterrupt",
    "EthCtrlEnableTxInterrupt",
    "EthCtrlIdx",
    EthMap.EthCtrlMacLayerSpeed,
    EthMap.EthCtrlMacLayerType,
    "EthCtrlPhyAddress",
    "EthDuplexMode",
    EthMap.EthEnableCBS,
    "EthInternalLoopBack",
    EthMap.EthNwCntrlFiltering,
    EthMap.EthRamSize,
    EthMap.EthSRPTalkerFiltering,
    EthMap.EthStreamFiltering,
    EthMap.EthStreamTimeStampStore,
    EthMap.EthTxQuePriority,
    EthMap.EthUnitSelection
                    }
                },
                {"EthCtrlOffloading", new List<string >
                    {
    "EthCtrlEnableOffloadChecksumIPv4",
    "EthCtrlEnableOffloadChecksumICMP",
    "EthCtrlEnableOffloadChecksumTCP",
    "EthCtrlEnableOffloadChecksumUDP"                    }
                },
                {EthMap.EthTxQueueConfig, new List<string >
                    {
                    EthMap.EthTxQueueIdx,
                    EthMap.EthTxQueueBufs
                    }
                },
                {EthMap.EthCtrlTxQueueShaper, new List<string >
                    {
                    EthMap.EthTxQueuePolicy
                    }
                },
                {EthMap.EthRxQueueConfig, new List<string >
                    {
                    EthMap.EthRxQueueIdx,
                    EthMap.EthRxQueueBufs
                    }
                },
                {EthMap.EthCtrlPriority, new List<string >
                    {
                    EthMap.EthCtrlTxDefaultQueueRef
                    }
                },
                {EthMap.EthCtrlPriorityMapping, new List<string >
                    {
                    EthMap.EthCtrlPriorityValue,
                    EthMap.EthCtrlTxQueueRef
                    }
                }
            };
            // Each call returns a freshly built table with fresh lists, so changes a caller makes
            // do not carry over to later calls. Hashtable does not keep insertion order, so
            // consumers should find containers by key instead of depending on the order in which
            // they are enumerated.
            return mandatoryTable;
        }
    }
}
