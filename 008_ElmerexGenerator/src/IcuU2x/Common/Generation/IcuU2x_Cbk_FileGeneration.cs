/*
 * Adapts the shared Icu X2x generators to U2x through three derived generator types: one for the
 * callback output, one for the configuration output and one for the post-build configuration
 * output. Each type has a parameterless constructor that gets a logger, the basic configuration,
 * the runtime configuration and the intermediate data from ObjectFactory, in that order. It chains
 * them to a four-argument constructor that passes them unchanged to the base type. The callback
 * type adds only these constructors. The other two replace inherited tables with overridden
 * auto-properties, whose initializers build a new dictionary for each instance, and return their
 * own resource text from getCodingRuleWarning. The callback and post-build types have only
 * protected constructors, so only derived types can create them, while the configuration type can
 * be created directly.
 */
using System.Collections.Generic;

using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;

using Elmerex.Generator.IcuCommon;
using Elmerex.Generator.IcuCommon.MapName;
using Elmerex.Generator.IcuCommon.Validation;
using Elmerex.Generator.IcuCommon.Utilities;
using Elmerex.Generator.IcuCommon.Generation;

using Elmerex.Generator.IcuU2x.Common.MapName;
using Elmerex.Generator.IcuU2x.Properties;
namespace Elmerex.Generator.IcuU2x.Common.Generation
{
    /// <summary>
    /// Class for IcuU2x callback file generation
    /// </summary>
    public class IcuU2xCbkFileGeneration : IcuX2xCbkFileGeneration
    {
        #region<Constructor>

        /// <summary>
        /// Constructor.
        /// </summary>
        protected IcuU2xCbkFileGeneration()
            : this(
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        {

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Logger">This object supports logging any event to log files</param>
        /// <param name="BasicConfiguration">This object is to retrive the values of tool's basic configuration file</param>
        /// <param name="runtimeConfiguration">This object is to fetch the application's current runtime configuration</param>
        protected IcuU2xCbkFileGeneration(
            ILogger Logger,
            IBasicConfiguration BasicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData IntermediateData)
            : base(Logger, BasicConfiguration, runtimeConfiguration, IntermediateData)
        {
        }
        #endregion
    }

    /// <summary>
    /// Class for IcuU2x configuration file generation
    /// </summary>
    public class IcuU2xCfgFileGeneration : IcuX2xCfgFileGeneration
    {
        /// <summary>
        /// Variable stores the values to be generated as macros in configuration file
        /// </summary>
        protected override Dictionary<string, bool> icuParams
        {
            // Every key is a CDFDesign name and all 21 entries start as false. The initializer
            // runs once for each new instance, so changing a flag on one generator leaves the
            // table of another generator unchanged. The collection initializer calls Add for each
            // pair, so if two of these constants had the same string value, constructing the
            // object would throw ArgumentException.
            get;
            // The setter replaces the whole table instead of merging with it, so a table assigned
            // here keeps none of the 21 default entries unless it lists them again.
            set;
        } =
            new Dictionary<string, bool>
            {
                { CDFDesign.IcuInstanceIdValue, false },
                { CDFDesign.IcuAtuTimeraUnitUsed, false },
                { CDFDesign.IcuAtuTimercUnitUsed, false },
                { CDFDesign.IcuAtuaNoiseCancellationEnable, false },
                { CDFDesign.IcuAtucNoiseCancellationEnable, false },
                { CDFDesign.IcuAtuTimerUnitUsed, false },
                { CDFDesign.IcuTauUnitUsed, false },
                { CDFDesign.IcuMaxChannel, false },
                { CDFDesign.IcuMaxChannelIdConfigured, false },
                { CDFDesign.IcuTotalTauUnitsConfigured, false },
                { CDFDesign.IcuTaudUnitUsed, false },
                { CDFDesign.IcuTaujUnitUsed, false },
                { CDFDesign.IcuPrescalerConfigured, false },
                { CDFDesign.IcuTaudUnitConfig, false },
                { CDFDesign.IcuTaujUnitConfig, false },
                { CDFDesign.IcuIrqEdgeDetect, false },
                { CDFDesign.IcuIntpEdgeDetect, false },
                { CDFDesign.IcuMemmapFile, false },              
                { CDFDesign.IcuTotalHwIpConfig, false },
                { CDFDesign.IcuEIntInconsistentConfigured, false },                 
                { CDFDesign.IcuTaud3UnitUsed, false}
            };

        /// <summary>
        /// Variable stores the value of macros having "CONFIGURED_MODE" as value in configuration file
        /// </summary>
        protected override Dictionary<string, bool> MultiEnableDisableMacro
        {
            // Holds 27 CDFDesign names. Only IcuIsrCategory2 starts as true and every other entry
            // starts as false. This table is built per instance like icuParams, and it has the
            // same rule that each key must have a distinct string value.
            get;
            // Because one entry starts as true, a replacement table assigned through this setter
            // must set IcuIsrCategory2 to true itself to keep that starting value, since nothing
            // here restores it.
            set;
        } =
            new Dictionary<string, bool>
            {
                { CDFDesign.IcuNotificationConfig, false },
                { CDFDesign.IcuIsrCategory2, true },
                { CDFDesign.IcuDevErrorDetect, false },
                { CDFDesign.IcuDeInitApi, false },
                { CDFDesign.IcuGetVersionInfoApi, false },
                { CDFDesign.IcuSetModeApi, false },
                { CDFDesign.IcuDisableWakeupApi, false },
                { CDFDesign.IcuEnableWakeupApi, false },
                { CDFDesign.IcuGetInputStateApi, false },
                { CDFDesign.IcuTimestampApi, false },
                { CDFDesign.IcuEdgeCountApi, false },
                { CDFDesign.IcuGetTimeElapsedApi, false },
                { CDFDesign.IcuGetDutyCycleValuesApi, false },
                { CDFDesign.IcuSignalMeasurementApi, false },
                { CDFDesign.IcuWakeupFunctionalityApi, false },
                { CDFDesign.IcuEdgeDetectApi, false },
                { CDFDesign.IcuCriticalSectionProtection, false },
                { CDFDesign.IcuNotifyWakeupInterrupt, false },
                { CDFDesign.IcuVersionCheckExtModules, false },
                { CDFDesign.IcuClearPendingInterrupt, false },
                { CDFDesign.IcuAlreadyInitDetCheck, false },
                { CDFDesign.IcuBusyOperationDetCheck, false },
                { CDFDesign.IcuInterruptConsistencyCheck, false },
                { CDFDesign.IcuGetInputLevelApi, false },
                { CDFDesign.IcuReportWakeupSource, false },
                { CDFDesign.IcuGetTauCountValueApi, false },
                { CDFDesign.IcuAlreadyEnableDisableDetCheck, false }
            };

        /// <summary>
        /// Constructor.
        /// </summary>
        public IcuU2xCfgFileGeneration()
            : this(
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        {

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Logger">This object supports logging any event to log files</param>
        /// <param name="BasicConfiguration">This object is to retrive the values of tool's basic configuration file</param>
        /// <param name="runtimeConfiguration">This object is to fetch the application's current runtime configuration</param>
        public IcuU2xCfgFileGeneration(
            ILogger Logger,
            IBasicConfiguration BasicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData IntermediateData)
            : base(Logger, BasicConfiguration, runtimeConfiguration, IntermediateData)
        {

        }

        /// <summary>
        /// Protected function for getting coding rule warning
        /// </summary>
        /// <returns>The coding rule warning string</returns>
        /// TracedBy: DEA_ICUU2X_DD_65, FSR_ICU_602,FSR_ICU_583, FSR_ICU_230
        protected override string getCodingRuleWarning()
        {
            // Returns the resource entry CodingRule_Cfg, read from the resource table each time it
            // is called, while the post-build generator further down returns CodingRule, so the
            // two outputs can carry different warning text.
            return Resources.CodingRule_Cfg;

        }

    }

    /// <summary>
    /// Class for IcuU2x post build file generation
    /// </summary>
    public class IcuU2xPbCfgFileGeneration : IcuX2xPbCfgFileGeneration
    {
        /// <summary>
        /// Variable stores the QAC code and its justification for global data(not nested in function) in code
        /// Outer tuple contains global data name as key and corresponding QAC code and its justification(Dictionary<string, bool>) as value
        /// Inner tuple contains global data type as key and a flag which defines whether to insert the QAC comment before or inside the structure
        /// </summary>
        protected override Dictionary<string, Dictionary<string, bool>> listGlobalDataWithQac
        {
            // Holds four entries, one for each of the channel, timestamp, signal-measurement and
            // edge-count RAM data names. Each inner dictionary has exactly one type name, and
            // every one of those flags is true.
            get;
            // Each inner dictionary is its own object, so changing the flag of one RAM data entry
            // leaves the other three unchanged. Outer keys must be unique, or the initializer
            // throws when the object is built.
            set;
        } =
            new Dictionary<string, Dictionary<string, bool>>
            {
                {
                    CDFDesign.IcuGaaChannelRamData,
                    new Dictionary<string, bool>
                    {
                        { IcuTypeCommon.IcuChannelRamDataType, true }
                    }
                },
                {
                    CDFDesign.IcuGaaTimestampRamData,
                    new Dictionary<string, bool>
                    {
                        { IcuTypeCommon.IcuTimeStampChannelRamDataType, true }
                    }
                },
                {
                    CDFDesign.IcuGaaSignalMeasureRamData,
                    new Dictionary<string, bool>
                    {
                        { IcuTypeCommon.IcuSignalMeasurementModeRamDatatype, true }
                    }
                },
                {
                    CDFDesign.IcuGaaEdgeCountRamData,
                    new Dictionary<string, bool>
                    {
                        { IcuTypeCommon.IcuEdgeCountModeRamDatatype, true }
                    }
                }
            };

        /// <summary>
        /// Variable to store list of databases and the corresponding table name
        /// </summary>
        /// TracedBy: DEA_ICU_380, DEA_ICU_411
        protected override Dictionary<string, string> database
        {
            // Maps eight keys to table names. Seven keys map to themselves, and only IcuHwIpType
            // maps to a different name, IcuGaaHwIpConfig. Every table name used as a value appears
            // exactly once across the two lists of MemorySectionMapping.
            get;
            set;
        } =
            new Dictionary<string, string>
            {
                {CDFDesign.IcuGaaConfiguration, CDFDesign.IcuGaaConfiguration},
                {CDFDesign.IcuGaaChannelConfig, CDFDesign.IcuGaaChannelConfig},
                {CDFDesign.IcuHwIpType, CDFDesign.IcuGaaHwIpConfig},
                {CDFDesign.IcuGaaTauChannelConfig, CDFDesign.IcuGaaTauChannelConfig},
                {CDFDesign.IcuGaaChannelUserRegConfig, CDFDesign.IcuGaaChannelUserRegConfig},
                {CDFDesign.IcuGaaTauChannelUserRegConfig, CDFDesign.IcuGaaTauChannelUserRegConfig},
                {CDFDesign.IcuGaaPinChannelUserRegConfig, CDFDesign.IcuGaaPinChannelUserRegConfig},
                {CDFDesign.IcuGaaTauUnitConfig, CDFDesign.IcuGaaTauUnitConfig}
            };

        /// <summary>
        /// Variable to store list of databases and the table name
        /// Outer dictionary stores the database name as key
        /// Inner dictionary stores the attribute name as key and memory section as value
        /// </summary>
        /// TracedBy: DEA_ICU_448
        protected override Dictionary<string, List<string>> MemorySectionMapping
        {
            // Puts the eight table names into two sections. IcuGaaConfiguration sits alone under
            // PostBuildTime.DbtocDataUnspecified, and the other seven sit under
            // PostBuildTime.ConfigDataUnspecified. Each value is a List<string> of table names,
            // kept in the order written. A table added to the database table without being added
            // here would belong to neither list.
            get;
            set;
        } =
            new Dictionary<string, List<string>>
            {
                {PostBuildTime.DbtocDataUnspecified,
                    new List<string>
                    {
                        CDFDesign.IcuGaaConfiguration
                    }
                },
                {PostBuildTime.ConfigDataUnspecified,
                    new List<string>
                    {
                        CDFDesign.IcuGaaChannelConfig,
                        CDFDesign.IcuGaaHwIpConfig,
                        CDFDesign.IcuGaaTauChannelConfig,
                        CDFDesign.IcuGaaChannelUserRegConfig,
                        CDFDesign.IcuGaaTauChannelUserRegConfig,
                        CDFDesign.IcuGaaPinChannelUserRegConfig,
                        CDFDesign.IcuGaaTauUnitConfig
                    }
                }
            };

        /// <summary>
        /// Maps a generated name to one or more QAC codes, each paired with a justification, and
        /// every justification in this table is IcuMapCommon.QacJV01. There are 32 outer entries.
        /// The six tables ChannelConfig, TauChannelConfig, ChannelUserRegConfig,
        /// TauChannelUserRegConfig, PinChannelUserRegConfig and TauUnitConfig share QacCode1504.
        /// IcuGaaHwIpConfig carries both QacCode1531 and QacCode1533, and IcuGaaConfiguration has
        /// no entry. The last eight keys are built by appending "StartSec" or "StopSec" to a
        /// section name, for example IcuMapCommon.ConfigDataUnspecified plus "StartSec", and each
        /// of them maps only QacCode5087.
        /// </summary>
        protected override Dictionary<string, Dictionary<string, string>> QACMapping
        {
            // IcuHwIpChannelConfig and IcuHwIpChannelUserRegConfig use QacCode0315. ChannelConfig,
            // ChannelUserRegConfig, RamAddress, SignalMeasureAddress, TimeStampAddress,
            // EdgeCountRamAddress and PTAUUnitConfig use QacCode0314. CntlRegs uses QacCode0326.
            // CntAddress, TAUJCNTAddress, PprAddress and IcuPIntrCntlAddress use QacCode0303.
            // CmorReg, TaUnitUserCntlRegs and TaUnitOsCntlRegs each carry both QacCode0306 and
            // QacCode3432.
            get;
            // A code can appear only once within one inner dictionary, so a name that needs
            // several codes lists each as its own entry, as CmorReg does. The section-marker keys
            // mix sources: the DbtocDataUnspecified markers use PostBuildTime, while the other six
            // markers use IcuMapCommon or IcuTypeCommon.
            set;
        } =
            new Dictionary<string, Dictionary<string, string>>
            {
                {
                    CDFDesign.IcuGaaChannelConfig,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode1504, IcuMapCommon.QacJV01}
                    }
                },
                {
                    CDFDesign.IcuGaaTauChannelConfig,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode1504, IcuMapCommon.QacJV01}
                    }
                },
                {
                    CDFDesign.IcuGaaChannelUserRegConfig,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode1504, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.IcuGaaTauChannelUserRegConfig,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode1504, IcuMapCommon.QacJV01}
                    }
                },
                {
                    CDFDesign.IcuGaaPinChannelUserRegConfig,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode1504, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.IcuGaaTauUnitConfig,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode1504, IcuMapCommon.QacJV01}
                    }
                },
                {
                    CDFDesign.IcuHwIpChannelConfig,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0315, IcuMapCommon.QacJV01}
                    }
                },
                {
                    CDFDesign.IcuHwIpChannelUserRegConfig,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0315, IcuMapCommon.QacJV01}
                    }
                },
                {
                    CDFDesign.ChannelConfig,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0314, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.ChannelUserRegConfig,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0314, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.RamAddress,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0314, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.SignalMeasureAddress,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0314, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.TimeStampAddress,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0314, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.EdgeCountRamAddress,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0314, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.PTAUUnitConfig,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0314, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.CntlRegs,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0326, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.CntAddress,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0303, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.TAUJCNTAddress,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0303, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.PprAddress,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0303, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.IcuPIntrCntlAddress,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0303, IcuMapCommon.QacJV01
                        }
                    }
                },
                {
                    CDFDesign.CmorReg,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0306, IcuMapCommon.QacJV01},
                        {IcuMapCommon.QacCode3432, IcuMapCommon.QacJV01}
                    }
                },
                {
                    CDFDesign.TaUnitUserCntlRegs,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0306, IcuMapCommon.QacJV01},
                        {IcuMapCommon.QacCode3432, IcuMapCommon.QacJV01}
                    }
                },
                {
                    CDFDesign.TaUnitOsCntlRegs,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode0306, IcuMapCommon.QacJV01},
                        {IcuMapCommon.QacCode3432, IcuMapCommon.QacJV01}
                    }
                },
                {
                    CDFDesign.IcuGaaHwIpConfig,
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode1531, IcuMapCommon.QacJV01},
                        {IcuMapCommon.QacCode1533, IcuMapCommon.QacJV01}
                    }
                },
                {
                    IcuMapCommon.ConfigDataUnspecified + "StartSec",
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode5087, IcuMapCommon.QacJV01}
                    }
                },
                {
                    IcuMapCommon.ConfigDataUnspecified + "StopSec",
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode5087, IcuMapCommon.QacJV01}
                    }
                },
                {
                    IcuMapCommon.VarNoInitUnspecified + "StartSec",
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode5087, IcuMapCommon.QacJV01}
                    }
                },
                {
                    IcuMapCommon.VarNoInitUnspecified + "StopSec",
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode5087, IcuMapCommon.QacJV01}
                    }
                },
                {
                    IcuTypeCommon.VAR_INIT_PTR + "StartSec",
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode5087, IcuMapCommon.QacJV01}
                    }
                },
                {
                    IcuTypeCommon.VAR_INIT_PTR + "StopSec",
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode5087, IcuMapCommon.QacJV01}
                    }
                },
                {
                    PostBuildTime.DbtocDataUnspecified + "StartSec",
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode5087, IcuMapCommon.QacJV01}
                    }
                },
                {
                    PostBuildTime.DbtocDataUnspecified + "StopSec",
                    new Dictionary<string, string>
                    {
                        {IcuMapCommon.QacCode5087, IcuMapCommon.QacJV01}
                    }
                }
            };

        /// <summary>
        /// Constructor.
        /// </summary>
        protected IcuU2xPbCfgFileGeneration()
            : this(
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        {

        }
        /// <summary>
        ///Constructor
        /// </summary>
        /// <param name="Logger">This object supports logging any event to log files</param>
        /// <param name="BasicConfiguration">This object is to retrive the values of tool's basic configuration file</param>
        /// <param name="runtimeConfiguration">This object is to fetch the application's current runtime configuration</param>
        protected IcuU2xPbCfgFileGeneration(
            ILogger Logger,
            IBasicConfiguration BasicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData IntermediateData)
            : base(Logger, BasicConfiguration, runtimeConfiguration, IntermediateData)
        {

        }

        /// <summary>
        /// Protected function for getting coding rule warning
        /// </summary>
        /// <returns>The coding rule warning string</returns>
        /// TracedBy: DEA_ICUU2X_DD_59
        protected override string getCodingRuleWarning()
        {
            // Returns Resources.CodingRule instead of the CodingRule_Cfg text used by the
            // configuration generator. The callback generator declares no override, so it keeps
            // the behaviour it inherits.
            return Resources.CodingRule;

        }
    }
}
