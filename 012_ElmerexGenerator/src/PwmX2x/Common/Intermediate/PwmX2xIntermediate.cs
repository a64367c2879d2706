/*
 * Turns the PWM module's configuration containers, read through the repository, into a tree of
 * intermediate items, each a name and a value string such as "STD_ON", "5U" or "&Array[0]".
 * Methods that carry an IntermediateItem attribute each build one top-level item. Helpers that are
 * not attributed supply parts of those items. Several methods return fixed defaults, such as
 * "STD_OFF", empty strings, empty lists or items with no children, and are virtual, so a derived
 * class replaces them. Some results feed others: ComputePwmClockSetting decides
 * ComputepHWIPConfig, ComputePwmHwIpConfigTypeItems feeds ComputePwmGaaHwIpUsed, and
 * GetTimerUnitType drives the per-channel fields in ComputePwmGaaChannelConfig.
 */
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.PwmCommon.Properties;
using Elmerex.Generator.PwmX2x.Common.MapName;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Elmerex.Generator.PwmX2x.Common.Intermediate
{
    /// <summary>
    /// Reads configuration through the inherited Repo and BasicConfiguration members set up by the
    /// base constructor, and keeps no state of its own.
    /// </summary>
    public class PwmX2xIntermediate : BaseIntermediate
    {
        /// <summary>
        /// Resolves all four dependencies from ObjectFactory and chains to the injecting
        /// constructor, so both constructors build the same object.
        /// </summary>
        public PwmX2xIntermediate()
            : this(ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IBasicConfiguration>(),
            ObjectFactory.GetInstance<IRepository>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        {

        }
        /// <summary>
        /// The base constructor takes the dependencies in a different order (logger, repo,
        /// interdata, basicConfiguration) than this constructor's parameters, so the arguments are
        /// reordered on purpose.
        /// </summary>
        public PwmX2xIntermediate(ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRepository repo,
            IIntermediateData interdata)
            : base(logger, repo, interdata, basicConfiguration)
        {

        }

        /// <summary>
        /// Upper-cases the whole address and then lowers every 'X', so only the hex digits stay
        /// upper case: "0xffe0a0" becomes "0XFFE0A0" and then "0xFFE0A0".
        /// </summary>
        protected virtual string GetRegisterAddress(String elmerexMacro)
        {
            return Repo.GetAddressByMacroDefinition(elmerexMacro).ToUpper().Replace('X', 'x');
        }

        /// <summary>
        /// Returns "STD_ON" when any container's parameter value contains timerType as a substring,
        /// and "STD_OFF" otherwise, including for an empty list.
        /// </summary>
        protected virtual string CheckUsedOrConfigured(IList<Container> listContainer, string paramName, string timerType)
        {
            string result = "STD_OFF";

            if (listContainer.Any(x => x.GetParameterValue(paramName).Value<string>().Contains(timerType)))
            {
                result = "STD_ON";
            }

            return result;
        }

        /// <summary>
        /// Maps the boolean parameter onto the PwmIntermediate true/false strings; a false value
        /// keeps the PwmFalse default.
        /// </summary>
        protected virtual string ChangeParamBoolToString(Container con, string paramName)
        {
            ItemValue timerIdleState = con.GetParameterValue(paramName);
            string result = PwmIntermediate.PwmFalse;

            if (timerIdleState.Value<bool>())
            {
                result = PwmIntermediate.PwmTrue;
            }

            return result;
        }

        [IntermediateItem(420)]
        protected virtual BaseIntermediateItem ComputePwmVersionInformation()
        {
            // The version item comes from the repository as is; nothing is computed here.
            return Repo.GetVersionInformation();
        }

        [IntermediateItem(458)]
        protected virtual BaseIntermediateItem ComputePwmInstanceIdValue()
        {
            // Appends the C unsigned suffix to the instance index, so instance 2 gives "2U".
            return new BaseIntermediateItem(PreCompileTime.PwmInstanceIdValue, string.Empty)
            {
                Value = string.Format("{0}U", BasicConfiguration.InstanceIndex.ToString())
            };
        }

        [IntermediateItem(507)]
        protected virtual BaseIntermediateItem ComputePwmMaxChannelIdConfigured()
        {
            BaseIntermediateItem results = new BaseIntermediateItem(PreCompileTime.PwmMaxChannelIdConfigured, string.Empty);
            // Takes the single channel config set container; the channel counts and IDs below come
            // only from its children.
            Container pwmConfigSetupContainer = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet);

            long maxChannelIdValue = 0;

            // Regular channels and diagnostic channels are each sorted by channel ID, then
            // diagnostic channels are appended after all regular ones. The highest ID is taken
            // over the combined list. For example, regular IDs 0, 1, 5 with
            // diagnostic IDs 2, 3 give "5U".
            List<Container> pwmChannelConfigList = pwmConfigSetupContainer.GetChildsByDefName(PwmMap.PwmChannel).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
            List<Container> pwmDiagChannelConfigList = pwmConfigSetupContainer.GetChildsByDefName(PwmMap.PwmDiagChannel).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
            pwmChannelConfigList.AddRange(pwmDiagChannelConfigList);

            // With no channels at all the value stays 0, so an empty set and a set whose highest
            // ID is 0 both produce "0U".
            if (Constant.INT_ZERO < pwmChannelConfigList.Count())
            {
                maxChannelIdValue = pwmChannelConfigList.Max(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>());
            }
            results.Value = string.Format("{0}U", maxChannelIdValue);
            return results;
        }

        [IntermediateItem(591)]
        protected virtual BaseIntermediateItem ComputeMacroOnOffApi()
        {
            // Returns only the named item with an empty value and no children.
            return new BaseIntermediateItem(PwmMap.ApiMacroEnableDisable, string.Empty);
        }

        [IntermediateItem(672)]
        protected virtual BaseIntermediateItem ComputeMacroOnOffFunction()
        {
            BaseIntermediateItem results = new BaseIntermediateItem(PwmMap.FuncMacroEnableDisable, string.Empty);

            // Keys are configuration parameter names and values are the macro names to emit; the
            // repository turns each boolean parameter into an on/off child under that macro name.
            Dictionary<string, string> paramMap = new Dictionary<string, string>()
            {
                {PwmMap.PwmDevErrorDetect, PreCompileTime.PwmDevErrorDetect},
                {PwmMap.PwmAlreadyInitDetCheck, PreCompileTime.PwmAlreadyInitDetCheck},
                {PwmMap.PwmVersionCheckExternalModules, PreCompileTime.PwmVersionCheckExtModules},
                {PwmMap.PwmCriticalSectionProtection, PreCompileTime.PwmCriticalSectionProtection},
                {PwmMap.PwmClearPendingInterrupts, PreCompileTime.PwmClearPendingInterrupt},
                {PwmMap.PwmNotificationSupported, PreCompileTime.PwmNotificationSupported},
                {PwmMap.PwmSyncStartSupport, PreCompileTime.PwmSyncStartSupport},
                {PwmMap.PwmInterruptConsistencyCheck, PreCompileTime.PwmInterruptConsistencyCheck},
            };

            BaseIntermediateItem result = Repo.ComputeOnOffParams(paramMap);
            // Only the children of the repository's result are kept; its own name and value are
            // dropped in favour of this item's name.
            results.Childs.AddRange(result.Childs);

            // Low power support is always emitted as "STD_OFF", while ISR category and the timer
            // IP switches come from overridable helpers that default to off.
            results.AddChild(new BaseIntermediateItem(PreCompileTime.PwmLowPowerStateSupport, "STD_OFF"));
            results.AddChild(new BaseIntermediateItem("PWM_ISR_CATEGORY_2", ComputePwmIsrCategory2()));
            results.AddChild(ComputeConfiguredAtuTimerIP()); 
            results.AddChild(ComputeConfiguredTaudjTimerIP());

            return results;
        }
        protected virtual BaseIntermediateItem ComputeConfiguredAtuTimerIP()
        {
            return new BaseIntermediateItem(PreCompileTime.PwmTimerIpAtu, "STD_OFF");
        }

        protected virtual BaseIntermediateItem ComputeConfiguredTaudjTimerIP()
        {
            return new BaseIntermediateItem(PreCompileTime.PwmTimerIpTaudj, "STD_OFF");
        }

        /// <summary>
        /// The comparison with "CAT2" is exact and case sensitive, so any other category value, for
        /// example "CAT1", leaves "STD_OFF".
        /// </summary>
        protected virtual string ComputePwmIsrCategory2()
        {
            string results = "STD_OFF";

            if (Repo.GetParameterValue(PwmMap.Pwm, PwmMap.PwmIsrCategory).Value<string>().Equals("CAT2"))
            {
                results = "STD_ON";
            }

            return results;
        }

        [IntermediateItem(858)]
        protected virtual BaseIntermediateItem ComputeChannelHandles()
        {
            // Emits one handle per regular PwmChannel of the config set; diagnostic channels get
            // no handle here.
            BaseIntermediateItem results = new BaseIntermediateItem(PreCompileTime.ChannelHandles, string.Empty);
            Container lstChannels = Repo.GetContainerByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet);
            IList<Container> pwmChannels = lstChannels.GetChildsByDefName(PwmMap.PwmChannel);

            foreach (Container pwmChannel in pwmChannels)
            {
                long channelId = pwmChannel.GetParameterValue(PwmMap.PwmChannelId).Value<long>();

                // The ID is formatted as at least two upper-case hex digits after the type prefix,
                // so ID 10 gives "0x0A" and ID 300 gives "0x12C".
                results.AddChild(new BaseIntermediateItem(string.Format("{0}{1}", PreCompileTime.PwmConfigChannel, pwmChannel.ShortName),
                                                          string.Format("{0}0x{1:X2}", PwmIntermediate.PwmChannelType, channelId)));
            }

            return results;
        }

        [IntermediateItem(908)]
        protected virtual BaseIntermediateItem ComputeConfigsetHandles()
        {
            BaseIntermediateItem results = new BaseIntermediateItem(PreCompileTime.ConfigsetHandles, string.Empty);

            // Emits one child: the instance-prefixed config macro whose value is the address of
            // element 0 of the instance-prefixed configuration array, written as "(&Name[0])".
            results.AddChild(new BaseIntermediateItem(string.Format("{0}",
                                                                    BasicConfiguration.AppendInstanceToMacro(PreCompileTime.PwmConfig, AppendType.BEFORE)),
                                                                    string.Format("(&{0}{1})",
                                                                                  BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaConfiguration, AppendType.BEFORE),
                                                                                  "[0]")));
            return results;
        }

        [IntermediateItem(958)]
        protected virtual BaseIntermediateItem ComputePwmEIntInconsistent()
        {
            ItemValue endInitGptCallingErrReference = Repo.GetReferenceValue(PwmMap.Pwm, PwmMap.PWM_E_INT_INCONSISTENT);
            bool isPwmInterruptConsistency = Repo.GetParameterValue(PwmMap.Pwm, PwmMap.PwmInterruptConsistencyCheck).Value<bool>();

            BaseIntermediateItem results = new BaseIntermediateItem(PreCompileTime.PwmEIntInconsistent, string.Empty);

            // A value is set only when the reference exists, is not empty, and the interrupt
            // consistency check is enabled; otherwise the item keeps an empty value.
            if (endInitGptCallingErrReference != null &&
                !string.IsNullOrEmpty(endInitGptCallingErrReference.Value<string>()) &&
                 isPwmInterruptConsistency)
            {
                // The text that GetElementLastInArray('/') returns for the reference path is
                // appended to the Dem event parameter prefix to form the value.
                string demConfDemEventParameter = endInitGptCallingErrReference.Value<string>().GetElementLastInArray('/');
                results.Value = string.Format("{0}{1}", PwmMap.DemConfDemEventParameter, demConfDemEventParameter);
            }
            return results;

        }

        [IntermediateItem(1035)]
        protected virtual BaseIntermediateItem ComputePwmGaaConfiguration()
        {
            BaseIntermediateItem results = new BaseIntermediateItem(PostBuildTime.PwmGaaConfiguration, PwmResources.TYPE_Pwm_GaaConfiguration);

            // Builds one child per channel config set, each named by its ShortName and carrying
            // the same set of fields.
            IList<Container> pwmConfigSetups = Repo.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet);

            foreach (Container pwmConfigSetup in pwmConfigSetups)
            {
                BaseIntermediateItem container = new BaseIntermediateItem(pwmConfigSetup.ShortName, string.Empty);

                // The start of the database TOC from the repository is written as a hex literal
                // with an "UL" suffix, for example "0x1A2BUL".
                container.AddChild(new BaseIntermediateItem(PostBuildTime.UlStartOfDbToc, string.Format("0x{0}UL", Repo.GetStartOfDbToc())));

                var aaTimerUnitConfig = ComputeaaTimerUnitConfig();
                // Each string from ComputeaaTimerUnitConfig becomes a child named with its
                // zero-based position, "aaTimerUnitConfig[0]", "aaTimerUnitConfig[1]" and so on;
                // with the default empty list the container has no children.
                BaseIntermediateItem aaTimerUnitConfigContainer = new BaseIntermediateItem("aaTimerUnitConfig", "");
                int index = 0;
                foreach (string childValue in aaTimerUnitConfig)
                {
                    aaTimerUnitConfigContainer.AddChild(new BaseIntermediateItem(string.Format("aaTimerUnitConfig[{0}]", index), childValue));
                    index++;
                }
                container.AddChild(aaTimerUnitConfigContainer);

                // Every config set points at element 0 of the same instance-prefixed channel
                // config array.
                container.AddChild(new BaseIntermediateItem(PostBuildTime.PChannelConfig,
                                                                              string.Format("&{0}", BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaChannelConfig, AppendType.BEFORE)) + "[0]"));

                container.AddChild(new BaseIntermediateItem(PostBuildTime.pHWIPConfig, ComputepHWIPConfig()));
                results.AddChild(container);
            }

            return results;
        }

        /// <summary>
        /// Default gives no timer unit entries; an override supplies one string per array element.
        /// </summary>
        protected virtual List<string> ComputeaaTimerUnitConfig()
        {
            return new List<string>();
        }

        /// <summary>
        /// Gives "NULL_PTR" unless ComputePwmClockSetting returns exactly "STD_ON". With this
        /// class's default of "STD_OFF" the result is always "NULL_PTR", so an override of the
        /// clock setting changes the result here.
        /// </summary>
        protected virtual string ComputepHWIPConfig()
        {
            string pHWIPConfig = "NULL_PTR";
            string pwmClockSetting = ComputePwmClockSetting().Value;
            if ("STD_ON" == pwmClockSetting)
            {
                pHWIPConfig = "&" + string.Format("{0}", BasicConfiguration.AppendInstanceToMacro(PostBuildTime.PwmGaaATUConfiguration, AppendType.BEFORE)) + "[0]";
            }
            return pHWIPConfig;
        }

        [IntermediateItem(1246)]
        protected virtual BaseIntermediateItem ComputePwmGaaChannelConfig()
        {
            BaseIntermediateItem results = new BaseIntermediateItem(PostBuildTime.PwmGaaChannelConfig, PwmResources.TYPE_Pwm_GaaChannelConfig);

            IList<Container> pwmConfigSetups = Repo.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannelConfigSet);
            // The notification and sync-start switches are read once at module level and apply to
            // every channel of every config set.
            bool isNotificationConfig = Repo.GetParameterValue(PwmMap.Pwm, PwmMap.PwmNotificationSupported).Value<bool>();
            bool isSyncStartConfig = Repo.GetParameterValue(PwmMap.Pwm, PwmMap.PwmSyncStartSupport).Value<bool>();

            foreach (Container pwmConfigSetup in pwmConfigSetups)
            {

                // Output order is ATU channels by ID, then TAU channels by ID, then diagnostic
                // channels by ID. A regular channel whose timer selection contains neither the ATU
                // nor the TAU text is not emitted.
                List<Container> atuPwmChannelContainerList = pwmConfigSetup.GetChildsByDefName(PwmMap.PwmChannel).Where(o => o.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>().Contains(PwmMap.Atu)).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
                List<Container> tauPwmChannelContainerList = pwmConfigSetup.GetChildsByDefName(PwmMap.PwmChannel).Where(o => o.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>().Contains(PwmMap.Tau)).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
                atuPwmChannelContainerList.AddRange(tauPwmChannelContainerList);

                List<Container> diagPwmChannelContainerList = pwmConfigSetup.GetChildsByDefName(PwmMap.PwmDiagChannel).OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>()).ToList();
                atuPwmChannelContainerList.AddRange(diagPwmChannelContainerList);

                foreach (Container pwmChannel in atuPwmChannelContainerList)
                {
                    BaseIntermediateItem container = new BaseIntermediateItem(pwmChannel.ShortName, string.Empty);
                    // Resolved once per channel because it decides the sync-start branch and the
                    // last field of the entry.
                    string timerUnitType = GetTimerUnitType(pwmChannel.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>());

                    // The channel property value comes from ComputepChannelProp, which is empty
                    // unless overridden.
                    container.AddChild(new BaseIntermediateItem(PostBuildTime.PChannelProp, ComputepChannelProp(pwmConfigSetup, pwmChannel)));

                    // The edge notification pointer field exists only when notifications are
                    // enabled, so the emitted fields differ between configurations.
                    if (isNotificationConfig)
                    {
                        container.AddChild(new BaseIntermediateItem(PostBuildTime.PPwmEdgeNotifPtr, ComputepPwmEdgeNotifPtr(pwmChannel)));
                    }
                    string pwmPolarity = ComputeucPolarity(pwmChannel);
                    // A null polarity from an override leaves the field out for that channel.
                    if (pwmPolarity != null)
                    {
                        container.AddChild(new BaseIntermediateItem(PostBuildTime.UcPolarity, string.Format("{0}", pwmPolarity)));
                    }

                    // Channel class and idle state are emitted upper-cased as text; the idle state
                    // is prefixed with a cast, so "low" becomes "(uint8)LOW".
                    string pwmChannelClass = pwmChannel.GetParameterValue(PwmMap.PwmChannelClass).Value<string>().ToUpper();
                    container.AddChild(new BaseIntermediateItem(PostBuildTime.EnClassType, pwmChannelClass));

                    string pwmChannelIdleState = pwmChannel.GetParameterValue(PwmMap.PwmIdleState).Value<string>().ToUpper();
                    container.AddChild(new BaseIntermediateItem(PostBuildTime.UcIdleLevel, string.Format("(uint8){0}",
                                                                     pwmChannelIdleState)));

                    if (isSyncStartConfig)
                    {
                        // Diagnostic channels always get the false value, and only other channels
                        // read their own PwmSyncStartReq parameter.
                        if (!timerUnitType.Equals("PWM_HWIP_DIAG"))
                        {
                            container.AddChild(new BaseIntermediateItem(PostBuildTime.BlSyncStartReq,
                                                                        ChangeParamBoolToString(pwmChannel, PwmMap.PwmSyncStartReq)));
                        }
                        else
                        {
                            container.AddChild(new BaseIntermediateItem(PostBuildTime.BlSyncStartReq, PwmIntermediate.PwmFalse));
                        }
                    }
                    // The hardware channel config value comes from ComputeHWIPChannelConfig, which
                    // is empty unless overridden.
                    container.AddChild(new BaseIntermediateItem(PostBuildTime.PHWIPChannelConfig,
                                                                         ComputeHWIPChannelConfig(pwmConfigSetup, pwmChannel)));
                    container.AddChild(new BaseIntermediateItem(PostBuildTime.UcTimerUnitType, string.Format("{0}", timerUnitType)));
                    results.AddChild(container);
                }
            }

            return results;

        }

        protected virtual string ComputeucPolarity(Container channel)
        {
            // Upper-cases the configured polarity and then replaces the PwmIntermediate.Pwm text
            // with the PwmIntermediate.PwmPolarity text.
            return channel.GetParameterValue(PwmMap.PwmPolarity).Value<string>().ToUpper()
                          .Replace(PwmIntermediate.Pwm, PwmIntermediate.PwmPolarity);
        }

        /// <summary>
        /// Default gives an empty hardware channel config value.
        /// </summary>
        protected virtual string ComputeHWIPChannelConfig(Container configSet, Container channel)
        {
            return string.Empty;
        }

        /// <summary>
        /// Default gives an empty channel property value.
        /// </summary>
        protected virtual string ComputepChannelProp(Container configSet, Container channel)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gives NullPtr when the notification parameter is missing or its value counts as a null
        /// pointer according to IsNullPointer; otherwise it gives the callback name prefixed with
        /// "&amp;".
        /// </summary>
        protected virtual string ComputepPwmEdgeNotifPtr(Container channel)
        {
            string result = PwmIntermediate.NullPtr;
            ItemValue objCallback = channel.GetParameterValue(PwmMap.PwmNotification);

            if (objCallback != null && !objCallback.Value<string>().IsNullPointer())
            {
                result = string.Format("&{0}", objCallback.Value<string>());
            }

            return result;

        }

        [IntermediateItem(1544)]
        protected virtual BaseIntermediateItem ComputeCallbackFunctionPrototype()
        {
            BaseIntermediateItem results = new BaseIntermediateItem(PostBuildTime.CallbackFunctionPrototype, string.Empty);

            // Collects channels across all config sets of the module, not only the first set.
            IList<Container> channelContainers = Repo.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannel);

            List<string> lstCallbackFunction = new List<string>();

            foreach (Container channelContainer in channelContainers)
            {
                ItemValue objCallback = channelContainer.GetParameterValue(PwmMap.PwmNotification);
                if (objCallback != null)
                {
                    string callback = objCallback.Value<string>();
                    // Each callback name gets one prototype even when several channels share it;
                    // the list keeps the names already emitted.
                    if (!callback.IsNullPointer() && !lstCallbackFunction.Contains(callback))
                    {
                        lstCallbackFunction.Add(callback);
                        // The prototype text is the item's name and its value is empty, giving
                        // "extern FUNC(void, <instance-specific PWM_APPL_CODE>) name (void);".
                        results.AddChild(new BaseIntermediateItem(
                                                                  string.Format("{0}(void, ", "extern FUNC") +
                                                                  string.Format("{0}) {1} ", BasicConfiguration.AppendInstanceToMacro("PWM_APPL_CODE", 0), callback) +
                                                                  "(void);", string.Empty));
                    }
                }
            }

            return results;
        }

        [IntermediateItem(1616)]
        protected virtual BaseIntermediateItem ComputePwmTotalChannelsConfig()
        {
            BaseIntermediateItem results = new BaseIntermediateItem(PreCompileTime.PwmTotalChannelsConfig, string.Empty);
            Container configSetPwm = Repo.GetContainerByDefName(Common.MapName.PwmMap.Pwm, Common.MapName.PwmMap.PwmChannelConfigSet);
            int pwmChannelCount = configSetPwm.GetChildsByDefName(Common.MapName.PwmMap.PwmChannel).Count;
            int pwmDiagChannelCount = configSetPwm.GetChildsByDefName(Common.MapName.PwmMap.PwmDiagChannel).Count;
            // Regular and diagnostic channels are counted together, so 4 channels and 2 diagnostic
            // channels give "6U".
            results.Value = string.Format("{0}U", pwmChannelCount + pwmDiagChannelCount);
            return results;
        }

        [IntermediateItem(1660)]
        protected virtual BaseIntermediateItem ComputePwmTauDUnitUsed()
        {
            // The unit-used switch and prescaler items in this group, through
            // ComputePwmDiagUnitUsed, are fixed at "STD_OFF" here.
            return new BaseIntermediateItem(PreCompileTime.PwmTaudUnitUsed, "STD_OFF");
        }

        [IntermediateItem(1694)]
        protected virtual BaseIntermediateItem ComputePwmTauJUnitUsed()
        {
            return new BaseIntermediateItem(PreCompileTime.PwmTaujUnitUsed, "STD_OFF");
        }

        [IntermediateItem(1728)]
        protected virtual BaseIntermediateItem ComputePwmAtuUnitUsed()
        {
            return new BaseIntermediateItem(PreCompileTime.PwmAtuUnitUsed, "STD_OFF");
        }

        [IntermediateItem(1762)]
        protected virtual BaseIntermediateItem ComputePwmTauDPrescaler()
        {
            return new BaseIntermediateItem(PreCompileTime.PwmTaudPrescaler, "STD_OFF");
        }

        [IntermediateItem(1796)]
        protected virtual BaseIntermediateItem ComputePwmTauJPrescaler()
        {
            return new BaseIntermediateItem(PreCompileTime.PwmTaujPrescaler, "STD_OFF");
        }

        [IntermediateItem(1827)]
        protected virtual BaseIntermediateItem ComputePwmDiagUnitUsed()
        {
            return new BaseIntermediateItem(PreCompileTime.PwmDiagUnitUsed, "STD_OFF");
        }

        [IntermediateItem(1859)]
        protected virtual BaseIntermediateItem ComputePwmTotalHwIpConfig()
        {
            // Counts the distinct IPs found, so channels on TAUD and ATU only give "2U", and no
            // channels gives "0U".
            string totalHwIp = GetAllPwmHwIpConfigured().Count().ToString();
            return new BaseIntermediateItem(PreCompileTime.PwmTotalHwIpConfig, string.Format("{0}U", totalHwIp));
        }

        protected virtual List<string> GetAllPwmHwIpConfigured()
        {
            // Only these three IPs are looked for; diagnostic channels add nothing to the list.
            List<string> hwIps = new List<string>()
            {
                "TAUD",
                "TAUJ",
                "ATU"
            };
            List<string> pwmHwIpConfiguredList = new List<string>();
            List<Container> pwmChannelList = Repo.GetContainersByDefName(PwmMap.Pwm, PwmMap.PwmChannel).ToList();
            foreach (string hwIp in hwIps)
            {
                // Matching is by substring of the timer selection, and each IP is added at most
                // once, in list order.
                if (pwmChannelList.Any(x => x.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>().Contains(hwIp)))
                {
                    pwmHwIpConfiguredList.Add(hwIp);
                }
            }
            return pwmHwIpConfiguredList;
        }

        [IntermediateItem(1941)]
        protected virtual BaseIntermediateItem ComputePwmTotalHwIpSupported()
        {
            // Fixed at "1U".
            return new BaseIntermediateItem(PreCompileTime.PwmTotalHwIpSupported, "1U");
        }

        /// <summary>
        /// Fixed at "STD_OFF" here; ComputepHWIPConfig reads this result to choose its pointer.
        /// </summary>
        [IntermediateItem(1972, DBPath = "/PwmClockSetting")]
        protected virtual BaseIntermediateItem ComputePwmClockSetting()
        {
            return new BaseIntermediateItem(PreCompileTime.PwmClockSetting, "STD_OFF");
        }

        [IntermediateItem(2012)]
        protected virtual BaseIntermediateItem ComputePwmGaaHwIpUsed()
        {
            // Wraps each config type child in a container named after the part of its value that
            // follows "PWM_HWIP_".
            BaseIntermediateItem results = new BaseIntermediateItem(PostBuildTime.PwmGaaHwIpUsed, PwmResources.TYPE_Pwm_HWIP_ConfigType);
            BaseIntermediateItem hwIpConfigTypes = ComputePwmHwIpConfigTypeItems();
            Regex regex = new Regex("(^PWM_HWIP_)(.*)");
            foreach (BaseIntermediateItem hwIpConfigType in hwIpConfigTypes.Childs)
            {
                // For "PWM_HWIP_ATU" the container is named "ATU"; a value without that prefix
                // fails the match, and the group gives an empty name.
                BaseIntermediateItem container = new BaseIntermediateItem(regex.Match(hwIpConfigType.Value).Groups[2].Value, string.Empty);
                container.AddChild(hwIpConfigType);
                results.AddChild(container);
            }

            return results;
        }

        [IntermediateItem(2054)]
        protected virtual BaseIntermediateItem ComputePwmHwIpConfigTypeItems()
        {
            // Returns an item with no children, so ComputePwmGaaHwIpUsed yields an empty table
            // unless this is overridden.
            return new BaseIntermediateItem(string.Empty, string.Empty);
        }

        [IntermediateItem(2085)]
        protected virtual BaseIntermediateItem ComputeFunctionPointerTable()
        {
            // Returns only the table name, with an empty value and no children.
            return new BaseIntermediateItem("Pwm_GaaHwFunc", string.Empty);
        }

        protected virtual string GetTimerUnitType(string timerSelection)
        {
            // Returns the constant of the first pair found whose key occurs in the selection text.
            // With no match, FirstOrDefault yields a default pair whose Value is null.
            return new Dictionary<string, string>() 
            {
                {PwmMap.Taud, "PWM_HWIP_TAUD"},
                {PwmMap.Tauj, "PWM_HWIP_TAUJ"},
                {PwmMap.Diag, "PWM_HWIP_DIAG"},
                {PwmMap.Atu, "PWM_HWIP_ATU"}
            }.Where(ip => timerSelection.Contains(ip.Key)).FirstOrDefault().Value;

        }


        [IntermediateItem(2177)]
        protected virtual BaseIntermediateItem ComputePwmTaud3UnitUsed()
        {
            // Set to "STD_ON" when any regular channel of the config set has a timer selection
            // containing the TAUD3 text; diagnostic channels are not checked.
            BaseIntermediateItem results = new BaseIntermediateItem(PreCompileTime.PwmTaud3UnitUsed, "STD_OFF");
            Container configSetupContainer = Repo.GetContainerByDefName(Common.MapName.PwmMap.Pwm, Common.MapName.PwmMap.PwmChannelConfigSet);
            IList<Container> channelSetupContainers = configSetupContainer.GetChildsByDefName(PwmMap.PwmChannel);
            if (channelSetupContainers.Any(x => x.GetParameterValue(PwmMap.PwmTimerSelection).Value<string>().Contains(PwmMap.Taud3)))
            {
                results.Value = "STD_ON";
            }
            return results;
        }
    }
}
