/*
 * Gives the generator typed, read-only access to named strings stored in an embedded .resources
 * table, with one static property per key. Every property getter goes through the lazily built
 * ResourceManager and passes its own name as the key and the shared resourceCulture as the
 * culture. The first string read therefore creates the manager, and every later read reuses it.
 * The Culture setter changes the culture for all later reads at once, because every getter passes
 * along the one static field it writes. All members are static, so no instance state exists.
 */
namespace Elmerex.Generator.CanCommon.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    ///   アプリケーションのローカライズ作業をサポートするには、このクラスを変更 してください。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder
    // と呼ばれるツールを使用して ResX ファイルから自動的に生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直してください。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CanResources {
        
        /// <summary>
        /// Holds the manager once the ResourceManager getter has first run, and stays null until
        /// then. Because the field is static, one manager serves every caller in the application
        /// domain, and nothing ever resets it.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture handed to every GetString call. While it stays null, ResourceManager.GetString
        /// falls back to the calling thread's CurrentUICulture, so two threads with different UI
        /// cultures can get different text for the same key.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// An instance carries no state. Every member below is static and can be reached without
        /// calling this constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CanResources() {
        }

        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Builds the manager on the first read and returns the cached one after that. Every
            // string property below reads through this getter, so this is the single point where
            // the table's location is fixed.
            get {
                // ReferenceEquals bypasses any overloaded equality and acts as a plain null test.
                // There is no lock, so two threads reading at the same moment may each build a
                // manager. The last assignment wins, and both instances point at the same embedded
                // table, so lookups return the same strings.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // This base name, not the namespace of this class, selects the embedded table.
                    // The assembly holding CanResources must carry a stream with this base name
                    // plus .resources. The constructor does not check that the stream exists; a
                    // missing stream surfaces later as MissingManifestResourceException from the
                    // first GetString call.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elmerex.Generator.CanU2x.CanResources", typeof(CanResources).Assembly);
                    // Assigning through a local means the field only ever receives a fully
                    // constructed manager. A concurrent reader sees either null or a usable
                    // instance.
                    resourceMan = temp;
                }
                // From this point on, every call returns the same instance for the life of the
                // process.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns whatever was last assigned, or null if nothing was. Null means the UI
            // culture of each calling thread decides.
            get {
                return resourceCulture;
            }
            // The setting is static and unsynchronised. It changes the culture for every thread's
            // later lookups, not only the caller's. Assigning null restores the per-thread
            // CurrentUICulture fallback.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every property from here on follows one pattern: it passes its own name, character for
        /// character, as the key. A key renamed in the resource table must be renamed here as well.
        /// GetString returns null when no culture in the fallback chain has the key, and throws
        /// InvalidOperationException if the stored value is not a string.
        /// </summary>
        internal static string aaGAFLP_PRE_COMMENT {
            get {
                return ResourceManager.GetString("aaGAFLP_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolves through the fallback chain. For example, with Culture set to ja-JP the manager
        /// tries ja-JP, then ja, then the default table, and returns null only if all three lack
        /// this key.
        /// </summary>
        internal static string AUTOSAR_RELEASE_VERSION_COMMENT {
            get {
                return ResourceManager.GetString("AUTOSAR_RELEASE_VERSION_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no setter, so changing this value means editing the resource entry, not code.
        /// </summary>
        internal static string AUTOSAR_VERSION {
            get {
                return ResourceManager.GetString("AUTOSAR_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again instead of caching the string here. A Culture change
        /// between two reads can therefore yield two different texts.
        /// </summary>
        internal static string AutosarReleaseVersionInformation {
            get {
                return ResourceManager.GetString("AutosarReleaseVersionInformation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key starts with a lower-case letter. The manager's IgnoreCase flag is never set in
        /// this class, so the casing must match the resource table exactly.
        /// </summary>
        internal static string blActivation_PRE_COMMENT {
            get {
                return ResourceManager.GetString("blActivation_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null result means the key is absent from every culture tried. Callers must handle that
        /// themselves, because this getter passes the result through unchanged.
        /// </summary>
        internal static string blBRS_PRE_COMMENT {
            get {
                return ResourceManager.GetString("blBRS_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT suffix is part of the key itself, so dropping it would look up a
        /// different entry or none at all.
        /// </summary>
        internal static string blFdConfigured_PRE_COMMENT {
            get {
                return ResourceManager.GetString("blFdConfigured_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// A missing key returns null rather than throwing. A misspelled entry name in the table
        /// therefore shows up only where the caller uses the result.
        /// </summary>
        internal static string blObjectUsesPolling_PRE_COMMENT {
            get {
                return ResourceManager.GetString("blObjectUsesPolling_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reuses the cached manager. Only the first property read in the process pays the cost of
        /// creating it.
        /// </summary>
        internal static string blTriggerTransmitEnable_PRE_COMMENT {
            get {
                return ResourceManager.GetString("blTriggerTransmitEnable_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and CAN_59_INST1_ISR_CATEGORY_2_PRE_COMMENT differ in a single character, and
        /// each resolves to its own entry.
        /// </summary>
        internal static string CAN_59_INST0_ISR_CATEGORY_2_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_59_INST0_ISR_CATEGORY_2_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Counterpart to the INST0 key above. Editing one entry leaves the other unchanged.
        /// </summary>
        internal static string CAN_59_INST1_ISR_CATEGORY_2_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_59_INST1_ISR_CATEGORY_2_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is returned as stored; this class applies no formatting, trimming or
        /// substitution.
        /// </summary>
        internal static string CAN_ALREADY_INIT_DET_CHECK_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_ALREADY_INIT_DET_CHECK_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// A culture-specific table can override this entry without any change to code, because the
        /// lookup walks the culture chain on each call.
        /// </summary>
        internal static string CAN_BUSOFF_POLLING_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_BUSOFF_POLLING_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Named in parallel with CAN_CFG_SW_MAJOR_VERSION_PRE_COMMENT, but the two are looked up
        /// independently, and either may exist without the other.
        /// </summary>
        internal static string CAN_CFG_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_CFG_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of the AR_RELEASE key above, so it can be edited or localised on its own.
        /// </summary>
        internal static string CAN_CFG_SW_MAJOR_VERSION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_CFG_SW_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property here, this throws MissingManifestResourceException when the table
        /// named in the ResourceManager getter cannot be found for the neutral culture.
        /// </summary>
        internal static string CAN_CHANGE_BAUDRATE_API_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_CHANGE_BAUDRATE_API_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The culture is read from resourceCulture at call time, not when the class loads. Culture
        /// must therefore be set before this read if a culture other than the UI culture is wanted.
        /// </summary>
        internal static string CAN_CHECK_WAKEUP_API_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_CHECK_WAKEUP_API_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key mixes case as Can_Config. Because lookups here are case-sensitive, an entry
        /// spelled with a different case would not match.
        /// </summary>
        internal static string Can_Config_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Can_Config_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolves exactly one entry. This class never combines keys, so callers that need several
        /// entries read several properties.
        /// </summary>
        internal static string CAN_CONTROLLER_OFFSET_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_CONTROLLER_OFFSET_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four CAN_CONTROLLERm_ keys: BUSOFF, RX, TX and WAKEUP. The lower-case m is part
        /// of each key as written.
        /// </summary>
        internal static string CAN_CONTROLLERm_BUSOFF_INTERRUPT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_CONTROLLERm_BUSOFF_INTERRUPT_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second CAN_CONTROLLERm_ key; it is looked up separately from the BUSOFF and TX entries.
        /// </summary>
        internal static string CAN_CONTROLLERm_RX_INTERRUPT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_CONTROLLERm_RX_INTERRUPT_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Third CAN_CONTROLLERm_ key; a null here does not imply that the neighbouring keys are
        /// missing.
        /// </summary>
        internal static string CAN_CONTROLLERm_TX_INTERRUPT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_CONTROLLERm_TX_INTERRUPT_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the CAN_CONTROLLERm_ keys; same lookup path and culture as the others.
        /// </summary>
        internal static string CAN_CONTROLLERm_WAKEUP_INTERRUPT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_CONTROLLERm_WAKEUP_INTERRUPT_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// CAN_CONTROLLERn_PRE_COMMENT and CAN_CONTROLLERn_TYPE_CAST share a stem but are separate
        /// entries in the table.
        /// </summary>
        internal static string CAN_CONTROLLERn_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_CONTROLLERn_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _TYPE_CAST keys are plain string lookups like the comment keys; this getter does no
        /// conversion on the returned value.
        /// </summary>
        internal static string CAN_CONTROLLERn_TYPE_CAST {
            get {
                return ResourceManager.GetString("CAN_CONTROLLERn_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same manager and culture apply here as everywhere else, so one Culture assignment
        /// covers this key too.
        /// </summary>
        internal static string CAN_CRITICAL_SECTION_PROTECTION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_CRITICAL_SECTION_PROTECTION_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null if the entry is missing, with no default text supplied by this class.
        /// </summary>
        internal static string CAN_DEV_ERROR_DETECT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_DEV_ERROR_DETECT_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains no culture information; the culture comes only from resourceCulture or
        /// the thread.
        /// </summary>
        internal static string CAN_E_INT_INCONSISTENT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_E_INT_INCONSISTENT_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up fresh on each read, so holding the result in a local avoids repeated lookups
        /// in a loop.
        /// </summary>
        internal static string CAN_E_TIMEOUT_FAILURE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_E_TIMEOUT_FAILURE_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and CAN_STANDARD_CANID_PRE_COMMENT further down are separate entries; changing
        /// one does not affect the other.
        /// </summary>
        internal static string CAN_EXTENDED_CANID_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_EXTENDED_CANID_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four Can_GaaBaudrateConfig keys: the bare stem, _TYPE_CAST, 00 and
        /// 00_PRE_COMMENT. Each is looked up on its own.
        /// </summary>
        internal static string Can_GaaBaudrateConfig {
            get {
                return ResourceManager.GetString("Can_GaaBaudrateConfig", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _TYPE_CAST variant of the stem above, resolved independently of it.
        /// </summary>
        internal static string Can_GaaBaudrateConfig_TYPE_CAST {
            get {
                return ResourceManager.GetString("Can_GaaBaudrateConfig_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 00 suffix is literal text in the key, not an index applied by code.
        /// </summary>
        internal static string Can_GaaBaudrateConfig00 {
            get {
                return ResourceManager.GetString("Can_GaaBaudrateConfig00", resourceCulture);
            }
        }
        
        /// <summary>
        /// Combines the 00 suffix and the _PRE_COMMENT suffix in one key string; both parts must
        /// match the entry.
        /// </summary>
        internal static string Can_GaaBaudrateConfig00_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Can_GaaBaudrateConfig00_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of three Can_GaaConfig keys, covering the stem, _PRE_COMMENT and _TYPE_CAST.
        /// </summary>
        internal static string Can_GaaConfig {
            get {
                return ResourceManager.GetString("Can_GaaConfig", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from the bare Can_GaaConfig key, so either may be localised without
        /// the other.
        /// </summary>
        internal static string Can_GaaConfig_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Can_GaaConfig_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same stem with the _TYPE_CAST suffix, again its own entry.
        /// </summary>
        internal static string Can_GaaConfig_TYPE_CAST {
            get {
                return ResourceManager.GetString("Can_GaaConfig_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the Can_GaaControllerPBConfig keys. The PB and PC groups that follow are distinct
        /// stems.
        /// </summary>
        internal static string Can_GaaControllerPBConfig {
            get {
                return ResourceManager.GetString("Can_GaaControllerPBConfig", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent lookup; a null here says nothing about the bare stem.
        /// </summary>
        internal static string Can_GaaControllerPBConfig_TYPE_CAST {
            get {
                return ResourceManager.GetString("Can_GaaControllerPBConfig_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 0 suffix sits before _PRE_COMMENT in the key and must appear in that order.
        /// </summary>
        internal static string Can_GaaControllerPBConfig0_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Can_GaaControllerPBConfig0_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the Can_GaaControllerPCConfig keys. Only one character separates this stem from
        /// the PB stem above.
        /// </summary>
        internal static string Can_GaaControllerPCConfig {
            get {
                return ResourceManager.GetString("Can_GaaControllerPCConfig", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same stem, _TYPE_CAST form.
        /// </summary>
        internal static string Can_GaaControllerPCConfig_TYPE_CAST {
            get {
                return ResourceManager.GetString("Can_GaaControllerPCConfig_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 0 suffix is part of the key, as with the PB group.
        /// </summary>
        internal static string Can_GaaControllerPCConfig0 {
            get {
                return ResourceManager.GetString("Can_GaaControllerPCConfig0", resourceCulture);
            }
        }
        
        /// <summary>
        /// One of the few _POST_COMMENT keys. Its _PRE_COMMENT partner on the next property is a
        /// separate entry.
        /// </summary>
        internal static string Can_GaaControllerPCConfig0_POST_COMMENT {
            get {
                return ResourceManager.GetString("Can_GaaControllerPCConfig0_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Partner of the _POST_COMMENT key above; reading one never reads the other.
        /// </summary>
        internal static string Can_GaaControllerPCConfig0_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Can_GaaControllerPCConfig0_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the Can_GaaFilterConfig keys: the stem, _TYPE_CAST and 0_PRE_COMMENT.
        /// </summary>
        internal static string Can_GaaFilterConfig {
            get {
                return ResourceManager.GetString("Can_GaaFilterConfig", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up under its own name with the _TYPE_CAST suffix.
        /// </summary>
        internal static string Can_GaaFilterConfig_TYPE_CAST {
            get {
                return ResourceManager.GetString("Can_GaaFilterConfig_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// Third key of the filter group.
        /// </summary>
        internal static string Can_GaaFilterConfig0_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Can_GaaFilterConfig0_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Can_GaaGAFLCFGConfig has only two keys here, the stem and _TYPE_CAST.
        /// </summary>
        internal static string Can_GaaGAFLCFGConfig {
            get {
                return ResourceManager.GetString("Can_GaaGAFLCFGConfig", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _TYPE_CAST form of the GAFLCFG stem.
        /// </summary>
        internal static string Can_GaaGAFLCFGConfig_TYPE_CAST {
            get {
                return ResourceManager.GetString("Can_GaaGAFLCFGConfig_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the Can_GaaHohConfig keys; casing inside the stem must match the table.
        /// </summary>
        internal static string Can_GaaHohConfig {
            get {
                return ResourceManager.GetString("Can_GaaHohConfig", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _TYPE_CAST form of the stem above.
        /// </summary>
        internal static string Can_GaaHohConfig_TYPE_CAST {
            get {
                return ResourceManager.GetString("Can_GaaHohConfig_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 0_PRE_COMMENT form of the Hoh stem.
        /// </summary>
        internal static string Can_GaaHohConfig0_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Can_GaaHohConfig0_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts four Can_GaaHWUnitInfo keys: the stem, _TYPE_CAST, 0 and 0_PRE_COMMENT.
        /// </summary>
        internal static string Can_GaaHWUnitInfo {
            get {
                return ResourceManager.GetString("Can_GaaHWUnitInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved independently of the stem above.
        /// </summary>
        internal static string Can_GaaHWUnitInfo_TYPE_CAST {
            get {
                return ResourceManager.GetString("Can_GaaHWUnitInfo_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 0 form; distinct from 0_PRE_COMMENT on the next property.
        /// </summary>
        internal static string Can_GaaHWUnitInfo0 {
            get {
                return ResourceManager.GetString("Can_GaaHWUnitInfo0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key of the HWUnitInfo group.
        /// </summary>
        internal static string Can_GaaHWUnitInfo0_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Can_GaaHWUnitInfo0_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Can_GaaPhysicalControllerToIndex keys are independent entries.
        /// </summary>
        internal static string Can_GaaPhysicalControllerToIndex {
            get {
                return ResourceManager.GetString("Can_GaaPhysicalControllerToIndex", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT form of the stem above.
        /// </summary>
        internal static string Can_GaaPhysicalControllerToIndex_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Can_GaaPhysicalControllerToIndex_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _TYPE_CAST form of the same stem.
        /// </summary>
        internal static string Can_GaaPhysicalControllerToIndex_TYPE_CAST {
            get {
                return ResourceManager.GetString("Can_GaaPhysicalControllerToIndex_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// Can_GaaPhysicalToIndex is a shorter stem than the one above and resolves to a different
        /// entry.
        /// </summary>
        internal static string Can_GaaPhysicalToIndex {
            get {
                return ResourceManager.GetString("Can_GaaPhysicalToIndex", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts three Can_GaaRegs keys: the stem, _PRE_COMMENT and _TYPE_CAST.
        /// </summary>
        internal static string Can_GaaRegs {
            get {
                return ResourceManager.GetString("Can_GaaRegs", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved separately from the bare Can_GaaRegs key.
        /// </summary>
        internal static string Can_GaaRegs_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Can_GaaRegs_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _TYPE_CAST form of the Regs stem.
        /// </summary>
        internal static string Can_GaaRegs_TYPE_CAST {
            get {
                return ResourceManager.GetString("Can_GaaRegs_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts three Can_GaaTMIEConfig keys. The commented variant carries 00, not 0.
        /// </summary>
        internal static string Can_GaaTMIEConfig {
            get {
                return ResourceManager.GetString("Can_GaaTMIEConfig", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _TYPE_CAST form of the TMIE stem.
        /// </summary>
        internal static string Can_GaaTMIEConfig_TYPE_CAST {
            get {
                return ResourceManager.GetString("Can_GaaTMIEConfig_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 00 here must match the entry exactly; a key with 0 would miss.
        /// </summary>
        internal static string Can_GaaTMIEConfig00_PRE_COMMENT {
            get {
                return ResourceManager.GetString("Can_GaaTMIEConfig00_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same single GetString call as its neighbours, with no special handling.
        /// </summary>
        internal static string CAN_GATEWAY_COMFIFO_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_GATEWAY_COMFIFO_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate entry from the COMFIFO key above, though both share the CAN_GATEWAY_ prefix.
        /// </summary>
        internal static string CAN_GATEWAY_QUEUE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_GATEWAY_QUEUE_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null if the key is missing from every culture in the chain.
        /// </summary>
        internal static string CAN_INTERRUPT_CONSISTENCY_CHECK_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_INTERRUPT_CONSISTENCY_CHECK_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The shorter key without an instance number; distinct from the CAN_59_INST keys near the
        /// top.
        /// </summary>
        internal static string CAN_ISR_CATEGORY_2_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_ISR_CATEGORY_2_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Parallel to the CFG and PBCFG version keys, but each file prefix has its own entry.
        /// </summary>
        internal static string CAN_LCFG_C_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_LCFG_C_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SW_MAJOR counterpart for the LCFG_C prefix.
        /// </summary>
        internal static string CAN_LCFG_C_SW_MAJOR_VERSION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_LCFG_C_SW_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned text is used as is; any later formatting happens in the caller.
        /// </summary>
        internal static string CAN_LPDU_RECEIVE_CALLOUT_FUNCTION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_LPDU_RECEIVE_CALLOUT_FUNCTION_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// CAN_MAX_NUMBER_OF_CONTROLLER has a _PRE_COMMENT and a _TYPE_CAST key, looked up
        /// separately.
        /// </summary>
        internal static string CAN_MAX_NUMBER_OF_CONTROLLER_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_MAX_NUMBER_OF_CONTROLLER_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _TYPE_CAST form of the stem above.
        /// </summary>
        internal static string CAN_MAX_NUMBER_OF_CONTROLLER_TYPE_CAST {
            get {
                return ResourceManager.GetString("CAN_MAX_NUMBER_OF_CONTROLLER_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// One of the count-style keys; this getter returns the string and does no numeric parsing.
        /// </summary>
        internal static string CAN_NO_OF_HOHS_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_NO_OF_HOHS_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of ucNoOfUnits_PRE_COMMENT further down, despite the similar wording.
        /// </summary>
        internal static string CAN_NO_OF_UNITS_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_NO_OF_UNITS_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved through the shared manager and culture like every key here.
        /// </summary>
        internal static string CAN_NUMBER_OF_MAINFUNCTIONS_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_NUMBER_OF_MAINFUNCTIONS_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The COUNTER_ID and COUNTER_MAX_VALUE keys are separate entries.
        /// </summary>
        internal static string CAN_OS_COUNTER_ID_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_OS_COUNTER_ID_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second of the CAN_OS_COUNTER_ keys.
        /// </summary>
        internal static string CAN_OS_COUNTER_MAX_VALUE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_OS_COUNTER_MAX_VALUE_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Parallel to the CFG and LCFG_C version keys; here with the PBCFG_C prefix.
        /// </summary>
        internal static string CAN_PBCFG_C_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_PBCFG_C_AR_RELEASE_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SW_MAJOR counterpart for the PBCFG_C prefix.
        /// </summary>
        internal static string CAN_PBCFG_C_SW_MAJOR_VERSION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_PBCFG_C_SW_MAJOR_VERSION_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case n is literal in the key, as it is in the CAN_CONTROLLERn keys.
        /// </summary>
        internal static string CAN_PHYIDX_UNITn_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_PHYIDX_UNITn_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up on every read; there is no per-property cache.
        /// </summary>
        internal static string CAN_PRETENDED_NETWORKING_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_PRETENDED_NETWORKING_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The LAST_PAGE_SIZE and MAX_PAGE_ID keys share a prefix and are resolved independently.
        /// </summary>
        internal static string CAN_RAM_LAST_PAGE_SIZE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_RAM_LAST_PAGE_SIZE_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second of the CAN_RAM_ keys.
        /// </summary>
        internal static string CAN_RAM_MAX_PAGE_ID_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_RAM_MAX_PAGE_ID_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from CAN_RSCANFD_CONFIGURED_PRE_COMMENT a few properties down; the FD letters
        /// are part of that other key.
        /// </summary>
        internal static string CAN_RSCAN_CONFIGURED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_RSCAN_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key includes TXQUEUE without a separator, unlike CAN_TX_QUEUE_PRE_COMMENT further
        /// down, so the two never collide.
        /// </summary>
        internal static string CAN_RSCAN_TXQUEUE_MAX_DEPTH_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_RSCAN_TXQUEUE_MAX_DEPTH_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate entry from the RSCAN key above.
        /// </summary>
        internal static string CAN_RSCANFD_CONFIGURED_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_RSCANFD_CONFIGURED_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case n is literal in the key.
        /// </summary>
        internal static string CAN_RSCANn_RXFIFO_INTERRUPT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_RSCANn_RXFIFO_INTERRUPT_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts a run of CAN_RX_ keys, each resolved on its own.
        /// </summary>
        internal static string CAN_RX_BUFFER_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_RX_BUFFER_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// COMFIFO_INTERRUPT and COMFIFO are two keys; the longer one is not a suffix lookup of the
        /// shorter.
        /// </summary>
        internal static string CAN_RX_COMFIFO_INTERRUPT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_RX_COMFIFO_INTERRUPT_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plain COMFIFO key, separate from the interrupt variant above.
        /// </summary>
        internal static string CAN_RX_COMFIFO_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_RX_COMFIFO_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null here does not depend on the neighbouring RX keys.
        /// </summary>
        internal static string CAN_RX_FIFO_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_RX_FIFO_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup path as the other CAN_RX_ keys.
        /// </summary>
        internal static string CAN_RX_OBJECT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_RX_OBJECT_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key in the CAN_RX_ run.
        /// </summary>
        internal static string CAN_RX_POLLING_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_RX_POLLING_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate entry from CAN_CHANGE_BAUDRATE_API_PRE_COMMENT above.
        /// </summary>
        internal static string CAN_SET_BAUDRATE_API_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_SET_BAUDRATE_API_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Counterpart of the EXTENDED key above.
        /// </summary>
        internal static string CAN_STANDARD_CANID_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_STANDARD_CANID_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ends in _VALUE, not _PRE_COMMENT, and is still a string. Callers that need a number must
        /// parse it and handle null.
        /// </summary>
        internal static string CAN_SW_MAJOR_VERSION_VALUE {
            get {
                return ResourceManager.GetString("CAN_SW_MAJOR_VERSION_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same single lookup, with the culture taken at call time.
        /// </summary>
        internal static string CAN_TIMEOUT_COUNT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_TIMEOUT_COUNT_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from the earlier blTriggerTransmitEnable_PRE_COMMENT key.
        /// </summary>
        internal static string CAN_TRIGGER_TRANSMIT_FUNCTION_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_TRIGGER_TRANSMIT_FUNCTION_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the CAN_TX_ keys, each an independent entry.
        /// </summary>
        internal static string CAN_TX_BUFFER_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_TX_BUFFER_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TX counterpart to the RX COMFIFO key.
        /// </summary>
        internal static string CAN_TX_COMFIFO_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_TX_COMFIFO_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TX counterpart to the RX polling key.
        /// </summary>
        internal static string CAN_TX_POLLING_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_TX_POLLING_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last CAN_TX_ key; a different string from the RSCAN TXQUEUE key above.
        /// </summary>
        internal static string CAN_TX_QUEUE_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_TX_QUEUE_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another _VALUE key, returned as a string exactly as stored.
        /// </summary>
        internal static string CAN_VENDOR_ID_VALUE {
            get {
                return ResourceManager.GetString("CAN_VENDOR_ID_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing _PRE_COMMENT is required for a match.
        /// </summary>
        internal static string CAN_VERSION_CHECK_EXT_MODULES_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_VERSION_CHECK_EXT_MODULES_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved in the culture chosen by Culture or the thread's UI culture.
        /// </summary>
        internal static string CAN_VERSION_INFO_API_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_VERSION_INFO_API_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from the CAN_WAKEUP_ keys that follow; WAKE_UP and WAKEUP are spelled
        /// differently in the keys.
        /// </summary>
        internal static string CAN_WAKE_UP_FACTOR_CLEAR_ISR_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_WAKE_UP_FACTOR_CLEAR_ISR_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of two CAN_WAKEUP_ keys.
        /// </summary>
        internal static string CAN_WAKEUP_POLLING_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_WAKEUP_POLLING_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second CAN_WAKEUP_ key, independent of the polling one.
        /// </summary>
        internal static string CAN_WAKEUP_SUPPORT_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CAN_WAKEUP_SUPPORT_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stem repeats CanController twice; the key must match that full spelling.
        /// </summary>
        internal static string CanConf_CanController_CanController_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CanConf_CanController_CanController_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _TYPE_CAST form of the stem above.
        /// </summary>
        internal static string CanConf_CanController_CanController_TYPE_CAST {
            get {
                return ResourceManager.GetString("CanConf_CanController_CanController_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// The hardware-object counterpart of the controller key above.
        /// </summary>
        internal static string CanConf_CanHardwareObject_CanHardwareObject_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CanConf_CanHardwareObject_CanHardwareObject_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Its _TYPE_CAST form.
        /// </summary>
        internal static string CanConf_CanHardwareObject_CanHardwareObject_TYPE_CAST {
            get {
                return ResourceManager.GetString("CanConf_CanHardwareObject_CanHardwareObject_TYPE_CAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shorter stem than the CanConf_ keys, and a different entry.
        /// </summary>
        internal static string CanController_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CanController_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from the usBaudrateConfig_ keys near the end.
        /// </summary>
        internal static string CanControllerBaudrateConfig_PRE_COMMENT {
            get {
                return ResourceManager.GetString("CanControllerBaudrateConfig_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key starts with Cfg_ in mixed case, unlike CFG elsewhere; the casing is exact.
        /// </summary>
        internal static string Cfg_IncludeSection {
            get {
                return ResourceManager.GetString("Cfg_IncludeSection", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares the Cfg_ prefix with the include-section key above, but is looked up alone.
        /// </summary>
        internal static string Cfg_Misra {
            get {
                return ResourceManager.GetString("Cfg_Misra", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from CONFIG_DATA_UNSPECIFIED below.
        /// </summary>
        internal static string CONFIG_DATA_8 {
            get {
                return ResourceManager.GetString("CONFIG_DATA_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second CONFIG_DATA_ key.
        /// </summary>
        internal static string CONFIG_DATA_UNSPECIFIED {
            get {
                return ResourceManager.GetString("CONFIG_DATA_UNSPECIFIED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore inside COPY_RIGHT is part of the key.
        /// </summary>
        internal static string COPY_RIGHT {
            get {
                return ResourceManager.GetString("COPY_RIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup pattern; null when absent.
        /// </summary>
        internal static string DBTOC_DATA_UNSPECIFIED {
            get {
                return ResourceManager.GetString("DBTOC_DATA_UNSPECIFIED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts a few keys beginning with en, each independent.
        /// </summary>
        internal static string enBufferType_PRE_COMMENT {
            get {
                return ResourceManager.GetString("enBufferType_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Paired in naming with StartQac further down, but each is its own entry.
        /// </summary>
        internal static string EndQac {
            get {
                return ResourceManager.GetString("EndQac", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second en key.
        /// </summary>
        internal static string enHoh_PRE_COMMENT {
            get {
                return ResourceManager.GetString("enHoh_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Third en key.
        /// </summary>
        internal static string enMacroType_PRE_COMMENT {
            get {
                return ResourceManager.GetString("enMacroType_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts a run of ERR080 keys. The six digits are part of each key, and only the numbers
        /// shown here have properties.
        /// </summary>
        internal static string ERR080005 {
            get {
                return ResourceManager.GetString("ERR080005", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up by its full number; a neighbouring number is an unrelated entry.
        /// </summary>
        internal static string ERR080006 {
            get {
                return ResourceManager.GetString("ERR080006", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same GetString pattern as the rest of the ERR080 run.
        /// </summary>
        internal static string ERR080007 {
            get {
                return ResourceManager.GetString("ERR080007", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved in the active culture like every key here.
        /// </summary>
        internal static string ERR080008 {
            get {
                return ResourceManager.GetString("ERR080008", resourceCulture);
            }
        }
        
        /// <summary>
        /// Null if this number has no entry in any culture tried.
        /// </summary>
        internal static string ERR080011 {
            get {
                return ResourceManager.GetString("ERR080011", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of ERR080011 above.
        /// </summary>
        internal static string ERR080013 {
            get {
                return ResourceManager.GetString("ERR080013", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern again.
        /// </summary>
        internal static string ERR080016 {
            get {
                return ResourceManager.GetString("ERR080016", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each ERR080 property does one lookup on each read.
        /// </summary>
        internal static string ERR080033 {
            get {
                return ResourceManager.GetString("ERR080033", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct entry from ERR080033.
        /// </summary>
        internal static string ERR080034 {
            get {
                return ResourceManager.GetString("ERR080034", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup and culture rules as the rest of the run.
        /// </summary>
        internal static string ERR080036 {
            get {
                return ResourceManager.GetString("ERR080036", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned text is not formatted here.
        /// </summary>
        internal static string ERR080038 {
            get {
                return ResourceManager.GetString("ERR080038", resourceCulture);
            }
        }
        
        /// <summary>
        /// One key per property, matched exactly.
        /// </summary>
        internal static string ERR080042 {
            get {
                return ResourceManager.GetString("ERR080042", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern.
        /// </summary>
        internal static string ERR080044 {
            get {
                return ResourceManager.GetString("ERR080044", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of ERR080044.
        /// </summary>
        internal static string ERR080045 {
            get {
                return ResourceManager.GetString("ERR080045", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080052 {
            get {
                return ResourceManager.GetString("ERR080052", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080054 {
            get {
                return ResourceManager.GetString("ERR080054", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080055 {
            get {
                return ResourceManager.GetString("ERR080055", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080056 {
            get {
                return ResourceManager.GetString("ERR080056", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080057 {
            get {
                return ResourceManager.GetString("ERR080057", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080058 {
            get {
                return ResourceManager.GetString("ERR080058", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080059 {
            get {
                return ResourceManager.GetString("ERR080059", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080060 {
            get {
                return ResourceManager.GetString("ERR080060", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080061 {
            get {
                return ResourceManager.GetString("ERR080061", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080064 {
            get {
                return ResourceManager.GetString("ERR080064", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080065 {
            get {
                return ResourceManager.GetString("ERR080065", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080066 {
            get {
                return ResourceManager.GetString("ERR080066", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080067 {
            get {
                return ResourceManager.GetString("ERR080067", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080068 {
            get {
                return ResourceManager.GetString("ERR080068", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080070 {
            get {
                return ResourceManager.GetString("ERR080070", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080074 {
            get {
                return ResourceManager.GetString("ERR080074", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080079 {
            get {
                return ResourceManager.GetString("ERR080079", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080082 {
            get {
                return ResourceManager.GetString("ERR080082", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080085 {
            get {
                return ResourceManager.GetString("ERR080085", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080089 {
            get {
                return ResourceManager.GetString("ERR080089", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080091 {
            get {
                return ResourceManager.GetString("ERR080091", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080093 {
            get {
                return ResourceManager.GetString("ERR080093", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080094 {
            get {
                return ResourceManager.GetString("ERR080094", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080095 {
            get {
                return ResourceManager.GetString("ERR080095", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080097 {
            get {
                return ResourceManager.GetString("ERR080097", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080106 {
            get {
                return ResourceManager.GetString("ERR080106", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080107 {
            get {
                return ResourceManager.GetString("ERR080107", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080108 {
            get {
                return ResourceManager.GetString("ERR080108", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080109 {
            get {
                return ResourceManager.GetString("ERR080109", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080110 {
            get {
                return ResourceManager.GetString("ERR080110", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080111 {
            get {
                return ResourceManager.GetString("ERR080111", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080112 {
            get {
                return ResourceManager.GetString("ERR080112", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080113 {
            get {
                return ResourceManager.GetString("ERR080113", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080114 {
            get {
                return ResourceManager.GetString("ERR080114", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080115 {
            get {
                return ResourceManager.GetString("ERR080115", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080117 {
            get {
                return ResourceManager.GetString("ERR080117", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080118 {
            get {
                return ResourceManager.GetString("ERR080118", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080120 {
            get {
                return ResourceManager.GetString("ERR080120", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080121 {
            get {
                return ResourceManager.GetString("ERR080121", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080122 {
            get {
                return ResourceManager.GetString("ERR080122", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080133 {
            get {
                return ResourceManager.GetString("ERR080133", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080134 {
            get {
                return ResourceManager.GetString("ERR080134", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080139 {
            get {
                return ResourceManager.GetString("ERR080139", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string ERR080141 {
            get {
                return ResourceManager.GetString("ERR080141", resourceCulture);
            }
        }
        
        /// <summary>
        /// ERR080142 has two keys, _01 and _02. There is no bare ERR080142 property.
        /// </summary>
        internal static string ERR080142_01 {
            get {
                return ResourceManager.GetString("ERR080142_01", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second of the two ERR080142 keys; resolved independently of _01.
        /// </summary>
        internal static string ERR080142_02 {
            get {
                return ResourceManager.GetString("ERR080142_02", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key in the ERR080 run.
        /// </summary>
        internal static string ERR080143 {
            get {
                return ResourceManager.GetString("ERR080143", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled FILE_VERION_INFO_COMMENT, and that exact spelling must exist in the
        /// table for a match.
        /// </summary>
        internal static string FILE_VERION_INFO_COMMENT {
            get {
                return ResourceManager.GetString("FILE_VERION_INFO_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate entry from the key above, despite the similar wording.
        /// </summary>
        internal static string FileVersionInformation {
            get {
                return ResourceManager.GetString("FileVersionInformation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lower-case first letter; casing must match exactly.
        /// </summary>
        internal static string includeCanMemMap {
            get {
                return ResourceManager.GetString("includeCanMemMap", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts a run of INF080 keys. As with ERR080, the digits are part of each key.
        /// </summary>
        internal static string INF080001 {
            get {
                return ResourceManager.GetString("INF080001", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same GetString pattern as the rest of the INF080 run.
        /// </summary>
        internal static string INF080002 {
            get {
                return ResourceManager.GetString("INF080002", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares the number 06 with ERR080006, but the prefixes make them different keys.
        /// </summary>
        internal static string INF080006 {
            get {
                return ResourceManager.GetString("INF080006", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares the number 07 with ERR080007 and WRN080007, yet is a different key.
        /// </summary>
        internal static string INF080007 {
            get {
                return ResourceManager.GetString("INF080007", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string INF080009 {
            get {
                return ResourceManager.GetString("INF080009", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string INF080010 {
            get {
                return ResourceManager.GetString("INF080010", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string INF080011 {
            get {
                return ResourceManager.GetString("INF080011", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string INF080012 {
            get {
                return ResourceManager.GetString("INF080012", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string INF080013 {
            get {
                return ResourceManager.GetString("INF080013", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string INF080014 {
            get {
                return ResourceManager.GetString("INF080014", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key in the INF080 run.
        /// </summary>
        internal static string INF080015 {
            get {
                return ResourceManager.GetString("INF080015", resourceCulture);
            }
        }
        
        /// <summary>
        /// Upper-case LCFG here, mixed-case LCfg in the next key; the two are different entries.
        /// </summary>
        internal static string LCFG_INCLUDE_SECTION {
            get {
                return ResourceManager.GetString("LCFG_INCLUDE_SECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mixed-case LCfg_ key, distinct from LCFG_INCLUDE_SECTION above.
        /// </summary>
        internal static string LCfg_Misra {
            get {
                return ResourceManager.GetString("LCfg_Misra", resourceCulture);
            }
        }
        
        /// <summary>
        /// Parallel to PBCFG_VERSION_CHECK further down.
        /// </summary>
        internal static string LCFG_VERSION_CHECK {
            get {
                return ResourceManager.GetString("LCFG_VERSION_CHECK", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup; null when absent.
        /// </summary>
        internal static string LinkTime {
            get {
                return ResourceManager.GetString("LinkTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as a string; callers interpret it.
        /// </summary>
        internal static string LOG_OPTION {
            get {
                return ResourceManager.GetString("LOG_OPTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// MICRO_FAMILY and MICROFAMILY_NAME are separate keys that differ by an underscore and a
        /// suffix.
        /// </summary>
        internal static string MICRO_FAMILY {
            get {
                return ResourceManager.GetString("MICRO_FAMILY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second of the two micro-family keys.
        /// </summary>
        internal static string MICROFAMILY_NAME {
            get {
                return ResourceManager.GetString("MICROFAMILY_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PostCmt and PreCmt forms here are separate entries.
        /// </summary>
        internal static string Misra3684PostCmt {
            get {
                return ResourceManager.GetString("Misra3684PostCmt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Counterpart of the PostCmt key above.
        /// </summary>
        internal static string Misra3684PreCmt {
            get {
                return ResourceManager.GetString("Misra3684PreCmt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mixed-case key, matched exactly.
        /// </summary>
        internal static string MisraPrefix {
            get {
                return ResourceManager.GetString("MisraPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        /// One of three MODULE_ keys, each looked up on its own.
        /// </summary>
        internal static string MODULE_ID {
            get {
                return ResourceManager.GetString("MODULE_ID", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second MODULE_ key.
        /// </summary>
        internal static string MODULE_NAME {
            get {
                return ResourceManager.GetString("MODULE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// Third MODULE_ key.
        /// </summary>
        internal static string MODULE_REQUIRED {
            get {
                return ResourceManager.GetString("MODULE_REQUIRED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lower-case p prefix; the casing is exact.
        /// </summary>
        internal static string pBaudrateConfig_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pBaudrateConfig_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Upper-case PBCFG here, mixed-case PbCfg in the next key.
        /// </summary>
        internal static string PBCFG_INCLUDE_SECTION {
            get {
                return ResourceManager.GetString("PBCFG_INCLUDE_SECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mixed-case PbCfg_ key, separate from the one above.
        /// </summary>
        internal static string PbCfg_Misra {
            get {
                return ResourceManager.GetString("PbCfg_Misra", resourceCulture);
            }
        }
        
        /// <summary>
        /// Counterpart of LCFG_VERSION_CHECK.
        /// </summary>
        internal static string PBCFG_VERSION_CHECK {
            get {
                return ResourceManager.GetString("PBCFG_VERSION_CHECK", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts a run of p-prefixed keys, most in _POST_COMMENT / _PRE_COMMENT pairs. Each half
        /// is read separately.
        /// </summary>
        internal static string pCmn_POST_COMMENT {
            get {
                return ResourceManager.GetString("pCmn_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT half of the pCmn pair.
        /// </summary>
        internal static string pCmn_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pCmn_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _POST_COMMENT half of the pControllerPBConfig pair.
        /// </summary>
        internal static string pControllerPBConfig_POST_COMMENT {
            get {
                return ResourceManager.GetString("pControllerPBConfig_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT half of the same pair.
        /// </summary>
        internal static string pControllerPBConfig_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pControllerPBConfig_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _POST_COMMENT half for the PC stem.
        /// </summary>
        internal static string pControllerPCConfig_POST_COMMENT {
            get {
                return ResourceManager.GetString("pControllerPCConfig_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT half for the PC stem.
        /// </summary>
        internal static string pControllerPCConfig_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pControllerPCConfig_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _POST_COMMENT half of the pFD pair.
        /// </summary>
        internal static string pFD_POST_COMMENT {
            get {
                return ResourceManager.GetString("pFD_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT half of the pFD pair.
        /// </summary>
        internal static string pFD_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pFD_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// No _POST_COMMENT key exists for this stem here.
        /// </summary>
        internal static string pFilterConfig_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pFilterConfig_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Single _PRE_COMMENT key for this stem.
        /// </summary>
        internal static string pGAFLCFG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pGAFLCFG_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _POST_COMMENT half of the pHohConfig pair.
        /// </summary>
        internal static string pHohConfig_POST_COMMENT {
            get {
                return ResourceManager.GetString("pHohConfig_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT half of the same pair.
        /// </summary>
        internal static string pHohConfig_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pHohConfig_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _POST_COMMENT half of the pHWUnitInfo pair.
        /// </summary>
        internal static string pHWUnitInfo_POST_COMMENT {
            get {
                return ResourceManager.GetString("pHWUnitInfo_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT half of the same pair.
        /// </summary>
        internal static string pHWUnitInfo_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pHWUnitInfo_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the pIC pairs: Err, Rec, RxFIFO, Tx and Wakeup.
        /// </summary>
        internal static string pICErr_POST_COMMENT {
            get {
                return ResourceManager.GetString("pICErr_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT half of the pICErr pair.
        /// </summary>
        internal static string pICErr_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pICErr_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _POST_COMMENT half of the pICRec pair.
        /// </summary>
        internal static string pICRec_POST_COMMENT {
            get {
                return ResourceManager.GetString("pICRec_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT half of the pICRec pair.
        /// </summary>
        internal static string pICRec_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pICRec_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _POST_COMMENT half of the pICRxFIFO pair.
        /// </summary>
        internal static string pICRxFIFO_POST_COMMENT {
            get {
                return ResourceManager.GetString("pICRxFIFO_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT half of the pICRxFIFO pair.
        /// </summary>
        internal static string pICRxFIFO_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pICRxFIFO_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _POST_COMMENT half of the pICTx pair.
        /// </summary>
        internal static string pICTx_POST_COMMENT {
            get {
                return ResourceManager.GetString("pICTx_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT half of the pICTx pair.
        /// </summary>
        internal static string pICTx_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pICTx_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _POST_COMMENT half of the pICWakeup pair.
        /// </summary>
        internal static string pICWakeup_POST_COMMENT {
            get {
                return ResourceManager.GetString("pICWakeup_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT half of the pICWakeup pair.
        /// </summary>
        internal static string pICWakeup_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pICWakeup_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// PostBuild and PreCompile are plain keys with no suffix.
        /// </summary>
        internal static string PostBuild {
            get {
                return ResourceManager.GetString("PostBuild", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second of the two suffix-free keys.
        /// </summary>
        internal static string PreCompile {
            get {
                return ResourceManager.GetString("PreCompile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup, in the active culture.
        /// </summary>
        internal static string PROJECT_TITLE {
            get {
                return ResourceManager.GetString("PROJECT_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _POST_COMMENT half of the pRR pair.
        /// </summary>
        internal static string pRR_POST_COMMENT {
            get {
                return ResourceManager.GetString("pRR_POST_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _PRE_COMMENT half of the pRR pair.
        /// </summary>
        internal static string pRR_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pRR_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Single _PRE_COMMENT key for this stem.
        /// </summary>
        internal static string pTMIEC_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pTMIEC_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The WUF0 and WUFC0 keys differ by one letter and resolve separately.
        /// </summary>
        internal static string pWUF0Reg_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pWUF0Reg_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second of the two WUF keys.
        /// </summary>
        internal static string pWUFC0Reg_PRE_COMMENT {
            get {
                return ResourceManager.GetString("pWUFC0Reg_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mixed-case key, matched exactly.
        /// </summary>
        internal static string QacPrefix {
            get {
                return ResourceManager.GetString("QacPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup pattern.
        /// </summary>
        internal static string ReferenceToCmt {
            get {
                return ResourceManager.GetString("ReferenceToCmt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Counterpart of EndQac above.
        /// </summary>
        internal static string StartQac {
            get {
                return ResourceManager.GetString("StartQac", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up under the literal key String1; null if the table lacks it.
        /// </summary>
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as a string; callers parse or print it.
        /// </summary>
        internal static string TOOL_VERSION {
            get {
                return ResourceManager.GetString("TOOL_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts a run of uc-prefixed _PRE_COMMENT keys, each independent.
        /// </summary>
        internal static string ucCh_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucCh_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same uc pattern.
        /// </summary>
        internal static string ucController_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucController_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same uc pattern.
        /// </summary>
        internal static string ucIntEnable_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucIntEnable_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The R and W main-function index keys differ by one letter.
        /// </summary>
        internal static string ucMainFunctionRIndex_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucMainFunctionRIndex_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second of the two main-function index keys.
        /// </summary>
        internal static string ucMainFunctionWIndex_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucMainFunctionWIndex_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts several ucNoOf keys. Each returns a string, not a count.
        /// </summary>
        internal static string ucNoOfControllers_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucNoOfControllers_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same ucNoOf pattern.
        /// </summary>
        internal static string ucNoOfGAFLCFG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucNoOfGAFLCFG_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same ucNoOf pattern.
        /// </summary>
        internal static string ucNoOfTMIEC_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucNoOfTMIEC_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from CAN_NO_OF_UNITS_PRE_COMMENT above.
        /// </summary>
        internal static string ucNoOfUnits_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucNoOfUnits_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same uc pattern.
        /// </summary>
        internal static string ucPaddingValue_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucPaddingValue_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same uc pattern.
        /// </summary>
        internal static string ucTMDLC_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucTMDLC_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same uc pattern.
        /// </summary>
        internal static string ucUnit_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucUnit_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last uc key.
        /// </summary>
        internal static string ucWakeupSourceId_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ucWakeupSourceId_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the ul-prefixed _PRE_COMMENT keys.
        /// </summary>
        internal static string ulCFG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulCFG_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same ul pattern.
        /// </summary>
        internal static string ulCTR_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulCTR_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same ul pattern.
        /// </summary>
        internal static string ulDCFG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulDCFG_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same ul pattern.
        /// </summary>
        internal static string ulFDCFG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulFDCFG_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GAFLID and GAFLM keys are separate entries.
        /// </summary>
        internal static string ulGAFLID_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulGAFLID_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second GAFL key.
        /// </summary>
        internal static string ulGAFLM_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulGAFLM_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same ul pattern.
        /// </summary>
        internal static string ulGCFG_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulGCFG_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same ul pattern.
        /// </summary>
        internal static string ulRMNB_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulRMNB_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distinct from ulWUFMask_PRE_COMMENT below.
        /// </summary>
        internal static string ulRxFIFOWUFMask_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulRxFIFOWUFMask_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same ul pattern.
        /// </summary>
        internal static string ulStartOfDbToc_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulStartOfDbToc_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same ul pattern.
        /// </summary>
        internal static string ulTHLCC_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulTHLCC_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Counterpart of the RxFIFO mask key above.
        /// </summary>
        internal static string ulWUFMask_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulWUFMask_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last ul key.
        /// </summary>
        internal static string ulXXCCRegValue_PRE_COMMENT {
            get {
                return ResourceManager.GetString("ulXXCCRegValue_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the us-prefixed keys. This one and usBaudrateConfigID_PRE_COMMENT differ only by
        /// ID.
        /// </summary>
        internal static string usBaudrateConfig_PRE_COMMENT {
            get {
                return ResourceManager.GetString("usBaudrateConfig_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second of the two baud-rate us keys.
        /// </summary>
        internal static string usBaudrateConfigID_PRE_COMMENT {
            get {
                return ResourceManager.GetString("usBaudrateConfigID_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same us pattern.
        /// </summary>
        internal static string usBufferIndex_PRE_COMMENT {
            get {
                return ResourceManager.GetString("usBufferIndex_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same us pattern.
        /// </summary>
        internal static string usHohId_PRE_COMMENT {
            get {
                return ResourceManager.GetString("usHohId_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts three usNoOf keys, each a string lookup.
        /// </summary>
        internal static string usNoOfBaudrate_PRE_COMMENT {
            get {
                return ResourceManager.GetString("usNoOfBaudrate_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same usNoOf pattern.
        /// </summary>
        internal static string usNoOfFilters_PRE_COMMENT {
            get {
                return ResourceManager.GetString("usNoOfFilters_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate from CAN_NO_OF_HOHS_PRE_COMMENT above.
        /// </summary>
        internal static string usNoOfHohs_PRE_COMMENT {
            get {
                return ResourceManager.GetString("usNoOfHohs_PRE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the WRN080 run. As with ERR080 and INF080, the digits are part of each key.
        /// </summary>
        internal static string WRN080001 {
            get {
                return ResourceManager.GetString("WRN080001", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares the number 06 with the ERR and INF keys, but is a different entry.
        /// </summary>
        internal static string WRN080006 {
            get {
                return ResourceManager.GetString("WRN080006", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string WRN080007 {
            get {
                return ResourceManager.GetString("WRN080007", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string WRN080008 {
            get {
                return ResourceManager.GetString("WRN080008", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string WRN080009 {
            get {
                return ResourceManager.GetString("WRN080009", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string WRN080010 {
            get {
                return ResourceManager.GetString("WRN080010", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string WRN080011 {
            get {
                return ResourceManager.GetString("WRN080011", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same lookup.
        /// </summary>
        internal static string WRN080012 {
            get {
                return ResourceManager.GetString("WRN080012", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last property. Like all the others, it reads through the shared manager and returns null
        /// if the key is absent.
        /// </summary>
        internal static string WRN080013 {
            get {
                return ResourceManager.GetString("WRN080013", resourceCulture);
            }
        }
    }
}
