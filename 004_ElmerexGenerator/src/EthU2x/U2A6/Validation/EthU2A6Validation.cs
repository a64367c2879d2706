/*
 * Supplies the U2A6 device group's table of Ethernet configuration parameters that must be
 * present, grouped by container name. It does this by overriding GetMandatoryList of
 * EthU2xValidation, so any base-class code that calls that method receives this table. The
 * ObjectFactory attribute ties the class to the three listed devices. The static Instance is built
 * through the parameterless constructor, which fetches the logger, user interface, repository,
 * basic configuration and intermediate data from ObjectFactory and hands them unchanged to the
 * base constructor. Everything else about validation is inherited.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Elmerex.Generator.EthU2x.Common.Intermediate;
using Elmerex.Generator.EthU2x.U2A6.Intermediate;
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

namespace Elmerex.Generator.EthU2x.U2A6.Validation
{
    /// <summary>
    /// Instance is declared with new, so it hides the base field instead of replacing it. Code that
    /// reads EthU2xValidation.Instance gets the base object, and only code that names
    /// EthU2A6Validation.Instance gets this one. The field initializer runs the parameterless
    /// constructor, so every ObjectFactory dependency must be resolvable when this type is first
    /// used.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "4.3.1",
    Device = "R7F702302FABB, R7F702302FAFK, R7F702302FAFM", Variant = "U2x", Version = "1.0.0")]
    public class EthU2A6Validation : EthU2xValidation
    {
        /// <summary>
        /// Public property for accessing the singleton object.
        /// </summary>
        /// <returns> A reference to the singleton object.</returns>
        new public static readonly EthU2A6Validation Instance = new EthU2A6Validation();

        /// <summary>
        /// Constructor for initiliazation in derived class
        /// </summary>
        /// <param name="logger">Object of type logger.</param>
        /// <param name="userInterface">Object of type UI.</param>
        /// <param name="repository">Object of type CDF Repository.</param>
        /// <param name="BasicConfiguration">Basic Configuration Object.</param>
        /// <param name="IntermediateData">Intermediate Data Object.</param>
        protected EthU2A6Validation(ILogger logger, IUserInterface userInterface, IRepository repository, IBasicConfiguration BasicConfiguration, IIntermediateData IntermediateData) :
        base(logger, userInterface, repository, BasicConfiguration, IntermediateData)
        {
        }

        /// <summary>
        /// Constructor for initialization.
        /// </summary>
        protected EthU2A6Validation() :
        this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IUserInterface>(), ObjectFactory.GetInstance<IRepository>(), ObjectFactory.GetInstance<IBasicConfiguration>(), ObjectFactory.GetInstance<IIntermediateData>())
        {

        }


        /// <summary>
        /// Retrieving Mandatory List.
        /// </summary>
        /// <returns>Returns mandatory List.</returns>
        protected override Hashtable GetMandatoryList()
        {
            // Eight containers are listed. EthGeneral has 25 parameter names, EthCtrlConfig has 18
            // and EthCtrlOffloading has four checksum switches. Five queue, shaper and priority
            // containers have one or two names each. Keys and names mix string literals with
            // EthMap constants. The collection initializer calls Hashtable.Add once per entry, so
            // a null key, or an EthMap key equal to another key, makes the call throw instead of
            // merging lists.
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
            // A new table and new lists are built on every call, so a caller that edits them
            // changes only its own copy. Hashtable enumeration does not follow the order written
            // above, so callers should look up containers by key and not rely on the sequence.
            return mandatoryTable;
        }
    }
}
