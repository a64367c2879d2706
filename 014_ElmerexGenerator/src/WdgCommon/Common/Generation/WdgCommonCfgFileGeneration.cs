/*
 * Builds the Wdg_Cfg.h header by supplying generation items to the HeaderFileGeneration base. Each
 * protected virtual Gen method carries an ItemGeneration attribute that names a section (version
 * information, common published information or general configuration) and a SectionOrder number.
 * Each returns one item, an array of items, or null. Most of them fill a WdgParameterConfig with a
 * macro name and flags, and the shared Utils object turns it into an item through
 * CreateVersionParams or CreateBasicParams; a few walk the children of an IntermediateData node
 * and emit one macro per child. Utils is fetched once in the constructor and shared by every
 * method, and GenerateFile lets the base write the file only when Utils reports that a module name
 * exists.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.WdgCommon.Common.Utils;
using Elmerex.Generator.WdgCommon.Properties;
using System.Collections.Generic;
using System.Linq;

namespace Elmerex.Generator.WdgCommon.Common.Generation
{

    /// <summary>
    ///  <para>Generation of Wdg_Cfg.h file.</para>
    /// </summary>
    public class WdgCommonCfgFileGeneration : HeaderFileGeneration
    {
        /// <summary>
        /// Helper that every Gen method uses to turn a WdgParameterConfig into a generation item.
        /// It is assigned in the constructor and is protected and writable, so derived generators
        /// can read or replace it.
        /// </summary>
        protected IWdgCommonUtils Utils;
        /// <summary>
        /// Parameterless entry point. It resolves the logger, basic configuration, runtime
        /// configuration and intermediate data from ObjectFactory and passes them to the full
        /// constructor below, so the same setup runs either way.
        /// </summary>
        protected WdgCommonCfgFileGeneration()
            : this(ObjectFactory.GetInstance<ILogger>(), 
            ObjectFactory.GetInstance<IBasicConfiguration>(), 
            ObjectFactory.GetInstance<IRuntimeConfiguration>(), 
            ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// Macro names for the version information block, each mapped to the HasPreComment flag it
        /// gets. Only the two MAJOR entries are true. GenVersionInformation reads the pairs in the
        /// dictionary's enumeration order, and each key becomes one macro in the output.
        /// </summary>
        private readonly Dictionary<string, bool> versionParameters = new Dictionary<string, bool>()
        { 
            { "WDG_CFG_AR_RELEASE_MAJOR_VERSION", true }, 
            { "WDG_CFG_AR_RELEASE_MINOR_VERSION", false }, 
            { "WDG_CFG_AR_RELEASE_REVISION_VERSION", false }, 
            { "WDG_CFG_SW_MAJOR_VERSION", true }, 
            { "WDG_CFG_SW_MINOR_VERSION", false }
        };

        /// <summary>
        /// Macro names for the common published information block. Every flag is false, so none of
        /// these eight macros gets a pre-comment. GenCommonPublishedInformation reads them from the
        /// same parent path as versionParameters.
        /// </summary>
        private readonly Dictionary<string, bool> commonPublishedParameters = new Dictionary<string, bool>()
        { 
            { "WDG_AR_RELEASE_MAJOR_VERSION_VALUE", false }, 
            { "WDG_AR_RELEASE_MINOR_VERSION_VALUE", false }, 
            { "WDG_AR_RELEASE_REVISION_VERSION_VALUE", false }, 
            { "WDG_SW_MAJOR_VERSION_VALUE", false }, 
            { "WDG_SW_MINOR_VERSION_VALUE", false },
            { "WDG_SW_PATCH_VERSION_VALUE", false }, 
            { "WDG_VENDOR_ID_VALUE", false }, 
            { "WDG_MODULE_ID_VALUE", false }
        };

        /// <summary>
        /// Full constructor. It fixes the output file name to Wdg_Cfg.h and places the file in the
        /// runtime configuration's include output directory. runtimeConfiguration must be non-null,
        /// because its IncOutputDirectory is read while the base constructor is being called.
        /// </summary>
        protected WdgCommonCfgFileGeneration(ILogger logger,
            IBasicConfiguration basicConfiguration, IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData)
            : base("Wdg_Cfg.h", runtimeConfiguration.IncOutputDirectory, logger,
                basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // Text taken from the project resources and stored on the base as the file's
            // description.
            Description = CommonResources.CFG_FILE_DESCRIPTION;
            // ClearCache for IWdgCommonUtils is called before GetInstance for that same type. Keep
            // these two calls in this order so that the lookup below comes after the clear.
            ObjectFactory.ClearCache(typeof(IWdgCommonUtils));
            // Utils must be assigned before any Gen method runs, because every one of them
            // dereferences it, and GenerateFile relies on it for the module name check.
            Utils = ObjectFactory.GetInstance<IWdgCommonUtils>();
        }

        /// <summary>
        /// Gate on the whole file. When Utils finds no module name, base generation is skipped and
        /// this override returns without doing anything else.
        /// </summary>
        public override void GenerateFile()
        {
            var isExistModuleName = Utils.IsExistModuleName();
            if (isExistModuleName)
            {
                base.GenerateFile();
            }
        }

        #region Vesion Information

        /// <summary>
        /// Emits the version information macros. For each of the five entries in versionParameters
        /// it adds the item from Utils.CreateVersionParams followed by a break item, so the result
        /// holds ten items in which parameter and break alternate.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VERSION_INFORMATION_CFG, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenVersionInformation()
        {
            var items = new List<BaseGenerationItem>();

            foreach (var kvp in versionParameters)
            {
                // ParentPath points at the version data node, and HasNameInstanceSetting is true
                // for all of these. HasPreComment comes from the dictionary value: for example, it
                // is true for WDG_CFG_SW_MAJOR_VERSION and false for WDG_CFG_SW_MINOR_VERSION.
                var config = new WdgParameterConfig
                {
                    ParentPath = "VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG",
                    MacroName = kvp.Key,
                    HasPreComment = kvp.Value,
                    HasNameInstanceSetting = true
                };

                items.Add(Utils.CreateVersionParams(config));
                // A BreakLineGenerationItem(1) follows every parameter, including the last one.
                items.Add(new BreakLineGenerationItem(1));
            }

            return items.ToArray();
        }

        /// <summary>
        /// Sits right after the version block, with SectionOrder 0.1 against 0. The node path is
        /// the module name upper-cased plus _AR_VERSION, so a ModuleName of Wdg looks up
        /// WDG_AR_VERSION. When no such node exists it returns null instead of an item.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.VERSION_INFORMATION_CFG, SectionOrder = 0.1f)]
        protected virtual BaseGenerationItem GenAutosarVersion()
        {
            var item = IntermediateData.GetItemByPath(BasicConfiguration.ModuleName.ToUpper() + "_AR_VERSION");
            if (item == null) return null;
            // The node's own Name and Value become the define; the other three arguments are
            // passed as two empty strings and a null.
            return new DefineGenerationItem(string.Empty, string.Empty, null, item.Name, item.Value);
        }

        /// <summary>
        /// Same pattern as GenVersionInformation, using the eight commonPublishedParameters entries
        /// and the same parent path but the COMMON_PUBLISHED_INFORMATION_CFG section. Eight entries
        /// give sixteen items.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.COMMON_PUBLISHED_INFORMATION_CFG, SectionOrder = 0)]
        protected virtual BaseGenerationItem[] GenCommonPublishedInformation()
        {
            var items = new List<BaseGenerationItem>();

            foreach (var kvp in commonPublishedParameters)
            {
                var config = new WdgParameterConfig
                {
                    ParentPath = "VERSION_INFORMATION_DATA/VERSION_INFORMATION_CFG",
                    MacroName = kvp.Key,
                    HasPreComment = kvp.Value,
                    HasNameInstanceSetting = true
                };

                items.Add(Utils.CreateVersionParams(config));
                items.Add(new BreakLineGenerationItem(1));
            }

            return items.ToArray();
        }

        #endregion

        #region LIN_55_WDG Configuration

        /// <summary>
        /// First item of the general configuration section, at SectionOrder 0. Only the macro name
        /// and HasNameInstanceSetting are set, so ParentPath and HasPreComment keep whatever
        /// defaults WdgParameterConfig gives them.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 0)]
        protected virtual BaseGenerationItem GenWdg59InstanceIdValue()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_INSTANCE_ID_VALUE",
                HasNameInstanceSetting = false
            };
            // CreateBasicParams, not CreateVersionParams, builds every general configuration item
            // in this class.
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// Emits one macro per child of the /OnOffParams node, named after that child. Each macro
        /// has a pre-comment and is followed by a break, and a node with no children yields an
        /// empty array.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 0.1f)]
        protected virtual BaseGenerationItem[] GenOnOffParams()
        {
            var items = new List<BaseGenerationItem>();

            // Unlike GenAutosarVersion, this method has no null check. The node must exist,
            // because reading Childs on a null result throws NullReferenceException.
            var parentItem = IntermediateData.GetItemByPath("/OnOffParams");
            foreach (var child in parentItem.Childs)
            {
                // HasPreComment is true for every child here, unlike the fixed-name parameters in
                // this section.
                var config = new WdgParameterConfig
                {
                    ParentPath = "OnOffParams",
                    MacroName = child.Name,
                    HasPreComment = true,
                    HasNameInstanceSetting = false
                };

                items.Add(Utils.CreateBasicParams(config));
                items.Add(new BreakLineGenerationItem(1));
            }

            return items.ToArray();
        }

        /// <summary>
        /// HasNameInstanceSetting is true here; this is the only single fixed-name parameter in the
        /// general configuration section that sets it.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 0.2f)]
        protected virtual BaseGenerationItem GenWdg59IsrCategory2()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ISR_CATEGORY_2",
                HasNameInstanceSetting = true
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 0.3f)]
        protected virtual BaseGenerationItem GenWdgFEINTDisableAllowed()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_FEINT_DISABLE_ALLOWED",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// Returns null, the same value GenAutosarVersion gives when its node is missing. Because
        /// the method is virtual, a derived generator can override it to supply an item at
        /// SectionOrder 0.4.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 0.4f)]
        protected virtual BaseGenerationItem GenWdg59VacSupport()
        {
            BaseGenerationItem item = null;
            return item;
        }

        /// <summary>
        /// SectionOrder 1 starts a run from 1 to 1.6 of timing and setting macros. Each is built
        /// like the 0.x items, with only a macro name and HasNameInstanceSetting set to false.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 1)]
        protected virtual BaseGenerationItem GenWdg59InitialTimeout()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_INITIAL_TIMEOUT",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// SectionOrder 1.1 lies between 1 and 1.2. A new macro in this run needs an order value
        /// between its neighbours, such as 1.15.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 1.1f)]
        protected virtual BaseGenerationItem GenWdg59MaximumTimeout()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_MAXIMUM_TIMEOUT",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 1.2f)]
        protected virtual BaseGenerationItem GenWdg59RunArea()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_RUN_AREA",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 1.3f)]
        protected virtual BaseGenerationItem GenWdg59Index()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_INDEX",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 1.4f)]
        protected virtual BaseGenerationItem GenWdg59InterruptOutputTimingSetting()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_INTERRUPT_OUTPUT_TIMING_SETTING",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 1.5f)]
        protected virtual BaseGenerationItem GenWdg59WindowOpenPeriodSetting() 
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_WINDOW_OPEN_PERIOD_SETTING",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 1.6f)]
        protected virtual BaseGenerationItem GenWdg59ClockReferenceImmediateValue()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_CLOCK_REFERENCE_IMMEDIATE_VALUE",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// SectionOrder 2 and 2.1 hold the error mode and trigger mode macros, between the 1.x run
        /// and the 3.x run.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 2)]
        protected virtual BaseGenerationItem GenWdg59ErrModeSet()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ERR_MODE_SET",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 2.1f)]
        protected virtual BaseGenerationItem GenWdg59TriggerMode()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_TRIGGER_MODE",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// SectionOrder 3 starts the register-oriented run, which goes up to 3.2. These values are
        /// floats, so 3.1 is 3.10 and falls between 3.09 and 3.11.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3)]
        protected virtual BaseGenerationItem GenWdg59WdtbWdte()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_WDTBWDTE",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.01f)]
        protected virtual BaseGenerationItem GenWdg59WdtbEVac()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_WDTBEVAC",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.02f)]
        protected virtual BaseGenerationItem GenWdg59WdtbRef()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_WDTBREF",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.03f)]
        protected virtual BaseGenerationItem GenWdg59WdtbMd()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_WDTBMD",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.04f)]
        protected virtual BaseGenerationItem GenWdg59WdtbWost()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_WDTBWOST",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.05f)]
        protected virtual BaseGenerationItem GenWdg59WdtbWis()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_WDTBWIS",
                HasNameInstanceSetting = false
            };           
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// After 3.06 the next value used is 3.09; no method in this class uses 3.07 or 3.08.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.06f)]
        protected virtual BaseGenerationItem GenWdg59EcmKcProt()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMKCPROT",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.09f)]
        protected virtual BaseGenerationItem GenWdg59EcmEmk()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMEMK",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.1f)]
        protected virtual BaseGenerationItem GenWdg59EcmIrCfg()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMIRCFG",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.11f)]
        protected virtual BaseGenerationItem GenWdg59EcmIsCfg()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMISCFG",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.12f)]
        protected virtual BaseGenerationItem GenWdg59EcmDtmCfg()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMDTMCFG",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.13f)]
        protected virtual BaseGenerationItem GenWdg59EcmInCfg()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMINCFG",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.14f)]
        protected virtual BaseGenerationItem GenWdg59EcmMesStr()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMMESSTR",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }
     
        /// <summary>
        /// WDG_IMR at 3.15 and WDG_IMR_MASK at 4.1 come from separate methods, and the mask macro
        /// has the higher order value.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.15f)]
        protected virtual BaseGenerationItem GenWdg59Imr()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_IMR",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// Unlike its neighbours, this method has no NewLine attribute; it is the only one in the
        /// 3.x run without it.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.16f)]
        protected virtual BaseGenerationItem GenWdg59Eic()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_EIC",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.17f)]
        protected virtual BaseGenerationItem GenWdg59feintf()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_FEINTF",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.18f)]
        protected virtual BaseGenerationItem GenWdg59feintmsk()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_FEINTMSK",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// SectionOrder 3.2 is numerically greater than 3.18, so this value puts it after
        /// GenWdg59feintmsk rather than next to 3.1.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 3.2f)]
        protected virtual BaseGenerationItem GenWdg59feintc()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_FEINTC",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// SectionOrder jumps to 4.1 and then 4.3 for the two mask macros; no method in this class
        /// uses 4.2.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 4.1f)]
        protected virtual BaseGenerationItem GenWdg59ImrMask()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_IMR_MASK",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }      

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 4.3f)]
        protected virtual BaseGenerationItem GenWdg59feintmask()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_FEINT_MASK",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        #endregion

        #region DEM, NON-Automotive Parameter, Register Settings

        /// <summary>
        /// Works like GenOnOffParams but over /DemEventParams and with HasNameInstanceSetting true,
        /// so every child becomes a pre-commented macro followed by a break. The node must exist,
        /// because Childs is read without a null check.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 5)]
        protected virtual BaseGenerationItem[] GenDemEventParams()
        {
            var items = new List<BaseGenerationItem>();

            var parentItem = IntermediateData.GetItemByPath("/DemEventParams");
            foreach (var child in parentItem.Childs)
            {
                var config = new WdgParameterConfig
                {
                    ParentPath = "DemEventParams",
                    MacroName = child.Name,
                    HasPreComment = true,
                    HasNameInstanceSetting = true
                };

                items.Add(Utils.CreateBasicParams(config));
                items.Add(new BreakLineGenerationItem(1));
            }

            return items.ToArray();
        }

        /// <summary>
        /// Uses only the first child of the WdgSettingsConfig node and emits that one macro; any
        /// further children are ignored.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 6)]
        protected virtual BaseGenerationItem GenWdg59SettingsConfig()
        {
            var item = IntermediateData.GetItemByPath("WdgSettingsConfig");
            // If the node has no children, FirstOrDefault returns null and reading Name throws
            // NullReferenceException, so at least one child is required.
            var macroName = item.Childs.FirstOrDefault().Name;
            var config = new WdgParameterConfig
            {
                ParentPath = "WdgSettingsConfig",
                MacroName = macroName,
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// SectionOrder 0.4 places this item among the 0.x entries at the start of the section
        /// rather than next to the 7.x methods around it in this class. It is also the same value
        /// GenWdg59VacSupport carries.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 0.4f)]
        protected virtual BaseGenerationItem GenWdg59WDTBUnitNumber()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_WDTB_UNIT_NUMBER",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// SectionOrder values from 7.01 to 7.15 form the last run of the section, and each method
        /// in it follows the same single-macro pattern as the earlier ones.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.01f)]
        protected virtual BaseGenerationItem GenWdg59EnableResetMode()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ENABLE_RESET_MODE",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.02f)]
        protected virtual BaseGenerationItem GenWdg59DisableResetMode()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_DISABLE_RESET_MODE",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.03f)]
        protected virtual BaseGenerationItem GenWdg59Ecmnmidtmcfg0EnableEcmnmite()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMNMIDTMCFG0_ENABLE_ECMNMITE",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.04f)]
        protected virtual BaseGenerationItem GenWdg59Ecmemk0MaskEcmemk()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMEMK0_MASK_ECMEMK",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.05f)]
        protected virtual BaseGenerationItem GenWdg59EcmnmieCheckValue()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMNMIE_CHECK_VALUE",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.06f)]
        protected virtual BaseGenerationItem GenWdg59EcmmessCheckValue()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMMESS_CHECK_VALUE",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.07f)]
        protected virtual BaseGenerationItem GenWdg59EcmiscfgEInt()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMISCFG_E_INT",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.08f)]
        protected virtual BaseGenerationItem GenWdg59EcmincfgEInt()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMINCFG_E_INT",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.09f)]
        protected virtual BaseGenerationItem GenWdg59EcmdtmcfgEDelayTimer()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMDTMCFG_E_DELAY_TIMER",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// 7.1 is 7.10, so this item falls between 7.09 and 7.11.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.1f)]
        protected virtual BaseGenerationItem GenWdg59EcmemkMask()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMEMK_MASK",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.11f)]
        protected virtual BaseGenerationItem GenWdg59EcmisCheckValue()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMIS_CHECK_VALUE",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.12f)]
        protected virtual BaseGenerationItem GenWdg59EcmieCheckValue()
        {
            // The CHECK_VALUE macros from 7.05 to 7.14 are not computed here; each method only
            // names the macro and leaves its value to Utils.CreateBasicParams.
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMIE_CHECK_VALUE",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.13f)]
        protected virtual BaseGenerationItem GenWdg59EcmmsseCheckValue()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_ECMMSSE_CHECK_VALUE",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.14f)]
        protected virtual BaseGenerationItem GenWdg59EicEimkCheckValue()
        {
            var config = new WdgParameterConfig
            {
                MacroName = "WDG_EIC_EIMK_CHECK_VALUE",
                HasNameInstanceSetting = false
            };
            return Utils.CreateBasicParams(config);
        }

        /// <summary>
        /// Last item of the section, with one macro per child of the WDG_CONFIGURED node, each
        /// followed by a break and none with a pre-comment. An empty node gives an empty array, and
        /// a missing node throws when Childs is read.
        /// </summary>
        [NewLine(1)]
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.GENERAL_CONFIGURATION, SectionOrder = 7.15f)]
        protected virtual BaseGenerationItem[] GenWdg59Configured()
        {
            var items = new List<BaseGenerationItem>();

            var parentItem = IntermediateData.GetItemByPath("WDG_CONFIGURED");
            var childs = parentItem.Childs;
            foreach (var child in childs)
            {
                var config = new WdgParameterConfig
                {
                    ParentPath = "WDG_CONFIGURED",
                    MacroName = child.Name,
                    HasNameInstanceSetting = false
                };

                items.Add(Utils.CreateBasicParams(config));
                items.Add(new BreakLineGenerationItem(1));
            }

            return items.ToArray();
        }

        #endregion

    }
}
