/*
 * Supplies the Fls U2x lists of required configuration containers, and of the parameters each
 * container must hold, as overrides of FlsX2xValidation; all other validation behaviour is
 * inherited. Every name comes from Input.FlsMap, so changing a value there changes what is
 * required here. Both constructors are protected. The parameterless one resolves a logger, user
 * interface, repository, basic configuration and intermediate data from ObjectFactory and forwards
 * them, and both end in the base constructor.
 */
using System.Collections;
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.CrossCutting;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.FlsCommon.Validation;
using Elmerex.Generator.FlsU2x.Common.MapName;

namespace Elmerex.Generator.FlsU2x.Common.Validation
{
    /// <summary>
    /// The class is not abstract, but its constructors are all protected, so it can only be created
    /// as part of a derived class.
    /// </summary>
    public class FlsU2xValidation : FlsX2xValidation
    {
        /// <summary>
        /// Builds a new Hashtable on every call, so a caller may alter the result without affecting
        /// later calls. Each key is a container name and each value a List&lt;string&gt; of
        /// parameter names. Values come back typed as object and must be cast to
        /// List&lt;string&gt;.
        /// </summary>
        protected override Hashtable GetMandatoryParams()
        {
            // Five containers are keyed: FlsConfigSet (9 names), FlsSector (4), FlsGeneral (30),
            // FlsDataFlash (14, including FlsDFAuthID0 to FlsDFAuthID7 and both FACI base
            // addresses) and FlsPublishedInformation (12). The initializer calls Add, so a
            // repeated key would throw ArgumentException at run time.
            Hashtable mandatoryParams = new Hashtable
            {
                {
                    Input.FlsMap.FlsConfigSet,
                    new List<string>
                    {
                        Input.FlsMap.FlsAcErase,
                        Input.FlsMap.FlsAcWrite,
                        Input.FlsMap.FlsProtection,
                        Input.FlsMap.FlsMaxWriteFastMode,
                        Input.FlsMap.FlsMaxWriteNormalMode,
                        Input.FlsMap.FlsCallCycle,
                        Input.FlsMap.FlsDefaultMode,
                        Input.FlsMap.FlsMaxReadFastMode,
                        Input.FlsMap.FlsMaxReadNormalMode,
                    }
                },
                {
                    Input.FlsMap.FlsSector,
                    new List<string>
                    {
                        Input.FlsMap.FlsNumberOfSectors,
                        Input.FlsMap.FlsPageSize,
                        Input.FlsMap.FlsSectorSize,
                        Input.FlsMap.FlsSectorStartaddress,
                    }
                },
                {
                    Input.FlsMap.FlsGeneral,
                    new List<string>
                    {
                        Input.FlsMap.FlsAcLoadOnJobStart,
                        Input.FlsMap.FlsBaseAddress,
                        Input.FlsMap.FlsBlankCheckApi,
                        Input.FlsMap.FlsCancelApi,
                        Input.FlsMap.FlsCompareApi,
                        Input.FlsMap.FlsDevErrorDetect,
                        Input.FlsMap.FlsDriverIndex,
                        Input.FlsMap.FlsGetJobResultApi,
                        Input.FlsMap.FlsGetStatusApi,
                        Input.FlsMap.FlsSetModeApi,
                        Input.FlsMap.FlsTotalSize,
                        Input.FlsMap.FlsUseInterrupts,
                        Input.FlsMap.FlsVersionInfoApi,
                        Input.FlsMap.FlsCriticalSectionProtection,
                        Input.FlsMap.FlsDeInitApi,
                        Input.FlsMap.FlsDeviceName,
                        Input.FlsMap.FlsEccCheck,
                        Input.FlsMap.FlsEnableClkImmediateValue,
                        Input.FlsMap.FlsInterruptConsistencyCheck,
                        Input.FlsMap.FlsIsrCategory,
                        Input.FlsMap.FlsReadImmediateApi,
                        Input.FlsMap.FlsResumeApi,
                        Input.FlsMap.FlsRuntimeErrorDetect,
                        Input.FlsMap.FlsShiftPEModeTime,
                        Input.FlsMap.FlsSuspendApi,
                        Input.FlsMap.FlsTimeoutMonitoringEnable,
                        Input.FlsMap.FlsVersionCheckExternalModules,
                        Input.FlsMap.FlsEraseVerificationEnabled,
                        Input.FlsMap.FlsWriteVerificationEnabled,
                        Input.FlsMap.FlsTimeoutSupervisionEnabled,
                    }
                },
                {
                    Input.FlsMap.FlsDataFlash,
                    new List<string>
                    {
                        Input.FlsMap.FlsDFAuthID0,
                        Input.FlsMap.FlsDFAuthID1,
                        Input.FlsMap.FlsDFAuthID2,
                        Input.FlsMap.FlsDFAuthID3,
                        Input.FlsMap.FlsDFAuthID4,
                        Input.FlsMap.FlsDFAuthID5,
                        Input.FlsMap.FlsDFAuthID6,
                        Input.FlsMap.FlsDFAuthID7,
                        Input.FlsMap.FlsDFBaseAddress_FACI0,
                        Input.FlsMap.FlsDFBaseAddress_FACI1,
                        Input.FlsMap.FlsDFBlockSize,
                        Input.FlsMap.FlsDFOneEEPSize,
                        Input.FlsMap.FlsDFTotalBlocks,
                        Input.FlsMap.FlsDFBCAreaBaseAddress,
                    }
                },
                {
                    Input.FlsMap.FlsPublishedInformation,
                    new List<string>
                    {
                        Input.FlsMap.FlsAcLocationErase,
                        Input.FlsMap.FlsAcLocationWrite,
                        Input.FlsMap.FlsAcSizeErase,
                        Input.FlsMap.FlsAcSizeWrite,
                        Input.FlsMap.FlsEraseTime,
                        Input.FlsMap.FlsErasedValue,
                        Input.FlsMap.FlsExpectedHwId,
                        Input.FlsMap.FlsSpecifiedEraseCycles,
                        Input.FlsMap.FlsWriteTime,
                        Input.FlsMap.FlsBlankCheckTime,
                        Input.FlsMap.FlsCancelTime,
                        Input.FlsMap.FlsSuspendTime,
                    }
                }
            };

            return mandatoryParams;
        }

        /// <summary>
        /// Returns a fresh list of six names each call, one more than the keys of
        /// GetMandatoryParams. FlsSectorList is required as a container but has no parameter list
        /// of its own, while FlsSector appears both here and as a key there.
        /// </summary>
        protected override List<string> GetMandatoryContainerList()
        {
            List<string> mandatoryContainer = new List<string>
            {
                Input.FlsMap.FlsConfigSet,
                Input.FlsMap.FlsSectorList,
                Input.FlsMap.FlsSector,
                Input.FlsMap.FlsGeneral,
                Input.FlsMap.FlsDataFlash,
                Input.FlsMap.FlsPublishedInformation,
            };

            return mandatoryContainer;
        }

        /// <summary>
        /// Calls ObjectFactory.GetInstance for each of the five dependencies, in argument order, on
        /// every construction, then chains to the five-argument constructor.
        /// </summary>
        protected FlsU2xValidation()
            : this(ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IUserInterface>(),
                ObjectFactory.GetInstance<IRepository>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Passes all five dependencies unchanged to FlsX2xValidation and adds no state of its own.
        /// </summary>
        protected FlsU2xValidation(ILogger logger, IUserInterface userInterface, IRepository repository,
            IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
            : base(logger, userInterface, repository, basicConfiguration, intermediateData)
        {
        }
    }
}
