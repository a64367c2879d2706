/*
 * Builds the MSPI-specific intermediate items for SPI configuration generation: STD_ON/STD_OFF
 * feature switches, ISR enable flags, hardware-unit and register-set tables, and one
 * register-value record per SPI job. Each job-level getter follows the job's SpiDeviceAssignment
 * and SpiMemoryModeAssignment references into the repository, reads parameters, and ORs fixed bit
 * masks into a hex literal string. Most getters fall back to a fixed value when the device's unit
 * name lacks MSPI or the inherited hwUnitDbMap is empty. The inherited hwUnitDbMap and
 * hwUnitIndexDbMap supply which units and channels exist and which memory modes they use.
 * ComputeSpiGaaMSPIDeviceConfig calls the getters for jobs ordered by ID and shares two
 * dictionaries with GetusMSPIRASTAD, so the RAM layout is computed once and reused for every later
 * job.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.SpiCommon.Intermediate;
using Elmerex.Generator.SpiCommon.Properties;
using Elmerex.Generator.SpiCommon.Utils;


namespace Elmerex.Generator.SpiU2x.Common.Intermediate
{
    /// <summary>
    /// Represents the Spi Intermediate data.
    /// </summary>
    public class SpiU2xIntermediate : CommonIntermediate
    {
        // Constructor without argument
        protected SpiU2xIntermediate()
            : this(
            ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IRepository>(),
            ObjectFactory.GetInstance<IIntermediateData>(),
            ObjectFactory.GetInstance<IBasicConfiguration>())
        {
        }

        /// <summary>
        /// Number of MSPI unit indices that ComputeMspiIsrOnOffConfig scans through GetMaxUnit,
        /// giving indices 0 to 9. It lines up with the ten keys of SpiMaxChannel.
        /// </summary>
        public static readonly int SpiMaxUnit = 10;
        /// <summary>
        /// Per-unit channel count keyed by the exact unit name. GetMaxChannel indexes it directly,
        /// so a name outside MSPI0 to MSPI9 throws KeyNotFoundException. Units 0 to 4 report 8
        /// channels and units 5 to 9 report 4.
        /// </summary>
        public static readonly Dictionary<string, int> SpiMaxChannel = new Dictionary<string, int>()  // In hardware physical
        {
            {"MSPI0",8},
            {"MSPI1",8},
            {"MSPI2",8},
            {"MSPI3",8},
            {"MSPI4",8},
            {"MSPI5",4},
            {"MSPI6",4},
            {"MSPI7",4},
            {"MSPI8",4},
            {"MSPI9",4},
        };
        /// <summary>
        /// Include items built from SpiResources, overriding the base class's LCfg and PBCfg
        /// include entries.
        /// </summary>
        protected override BaseIntermediateItem LCfgItem { get; set; } = new BaseIntermediateItem("LCfgInclude", SpiResources.LCFG_INCLUDE);
        protected override BaseIntermediateItem PBCfgItem_Spi { get; set; } = new BaseIntermediateItem("PBCfgInclude_Spi", SpiResources.PbInclude_Spi);
        protected override BaseIntermediateItem PBCfgItem_Ram { get; set; } = new BaseIntermediateItem("PBCfgInclude_Ram", SpiResources.PbInclude_Ram);
        protected override BaseIntermediateItem PBCfgItem_Dri1 { get; set; } = new BaseIntermediateItem("PBCfgInclude_Dri1", SpiResources.PB_INCLUDE_Dri1);
        protected override BaseIntermediateItem PBCfgItem_Dri2 { get; set; } = new BaseIntermediateItem("PBCfgInclude_Dri2", SpiResources.PB_INCLUDE_Dri2);
        /// <summary>
        /// Field codes for SpiInternalSamplingTiming. GetulMSPICTL1 shifts the looked-up value left
        /// by 28 for master jobs, so SAMP_NEXT_EDGE yields 0x10000000.
        /// </summary>
        protected Dictionary<string, int> SpiInternalSamplingTimingValue { get; set; } = new Dictionary<string, int>
        {
            { "SAMP_STANDARD", 0 },
            { "SAMP_NEXT_EDGE", 1 }
        };
        /// <summary>
        /// Maps SpiMemoryModeSelection literals to the enum names that GetenMemoryMode emits as
        /// enMemoryMode. An unlisted selection throws KeyNotFoundException.
        /// </summary>
        protected Dictionary<string, string> SpiMemoryMode { get; set; } = new Dictionary<string, string>
        {
            { "DIRECT_MEMORY_MODE", "SPI_MEMORYMODE_DIRECT" },
            { "FIXED_BUFFER_MEMORY_MODE", "SPI_MEMORYMODE_FIXED_BUFFER" },
            { "FIXED_FIFO_MEMORY_MODE", "SPI_MEMORYMODE_FIXED_FIFO" }
        };
        /// <summary>
        /// Numeric memory-mode codes that GetulMSPICFG0 places at bit 24. For example,
        /// FIXED_FIFO_MEMORY_MODE gives 2 &lt;&lt; 24 = 0x02000000.
        /// </summary>
        protected Dictionary<string, int> SpiMemoryModeValue { get; set; } = new Dictionary<string, int>
        {
            { "DIRECT_MEMORY_MODE", 0 },
            { "FIXED_BUFFER_MEMORY_MODE", 1 },
            { "FIXED_FIFO_MEMORY_MODE", 2 }
        };
        /// <summary>
        /// Output-control codes placed at bit 24 of ulMSPICTL1 for master jobs. For example,
        /// HIGH_AND_HOLD_TX_LEVEL contributes 0x02000000.
        /// </summary>
        protected Dictionary<string, int> SpiOutputControlValue { get; set; } = new Dictionary<string, int>
        {
            { "LOW_AND_HOLD_TX_LEVEL", 0 },
            { "LOW_AND_NOT_HOLD_TX_LEVEL", 1 },
            { "HIGH_AND_HOLD_TX_LEVEL", 2 },
            { "HIGH_AND_NOT_HOLD_TX_LEVEL", 3 }
        };
        /// <summary>
        /// Safe-protocol codes that GetulMSPICFG1 shifts left by 9 for master jobs, so
        /// OUT_OF_FRAME_FORMAT contributes 0x200 and IN_FRAME_FORMAT contributes nothing.
        /// </summary>
        protected Dictionary<string, int> SpiSafeSpiProtocolValue { get; set; } = new Dictionary<string, int>
        {
            { "IN_FRAME_FORMAT", 0 },
            { "OUT_OF_FRAME_FORMAT", 1 }
        };
        /// <summary>
        /// FIFO size codes written unshifted into the low bits of ulMSPICFG4, and only for jobs in
        /// FIXED_FIFO_MEMORY_MODE. GetusMSPIRASTAD does not use these codes. It parses the trailing
        /// number of the same literal as the FIFO depth.
        /// </summary>
        protected Dictionary<string, int> SpiFifoBufferValue { get; set; } = new Dictionary<string, int>
        {
            { "FIXED_BUFFER_SIZE_8", 0 },
            { "FIXED_BUFFER_SIZE_16", 1 },
            { "FIXED_BUFFER_SIZE_32", 2 }
        }; 
        /// <summary>
        /// Input-clock codes shifted left by 8 into usMSPICFG3 for master jobs. For example,
        /// CLK_MSPI_DIVBY_16 gives 0x0200 before the baudrate value is ORed in.
        /// </summary>
        protected Dictionary<string, int> SpiInputClockValue { get; set; } = new Dictionary<string, int>
        {
            { "CLK_MSPI", 0 },
            { "CLK_MSPI_DIVBY_4", 1 },
            { "CLK_MSPI_DIVBY_16", 2 },
            { "CLK_MSPI_DIVBY_64", 3 }
        };
        /// <summary>
        /// Overrides the base table that pairs boolean configuration parameter names with the macro
        /// names generated for them.
        /// </summary>
        protected override Dictionary<string, string> BoolParam { get; set; } = new Dictionary<string, string>
        {
            { "SpiVersionInfoApi", "SPI_VERSION_INFO_API" },
            { "SpiHwStatusApi", "SPI_HW_STATUS_API" },
            { "SpiCancelApi", "SPI_CANCEL_API" },
            { "SpiForceCancelApi", "SPI_FORCE_CANCEL_API" },
            { "SpiDevErrorDetect", "SPI_DEV_ERROR_DETECT" },
            { "SpiVersionCheckExternalModules", "SPI_VERSION_CHECK_EXT_MODULES" },
            { "SpiInterruptibleSeqAllowed", "SPI_INTERRUPTIBLE_SEQ_ALLOWED" },
            { "SpiCriticalSectionProtection", "SPI_CRITICAL_SECTION_PROTECTION" },
            { "SpiSupportConcurrentSyncTransmit", "SPI_SUPPORT_CONCURRENT_SYNC_TRANSMIT" },
            { "SpiSupportConcurrentAsyncTransmit", "SPI_SUPPORT_CONCURRENT_ASYNC_TRANSMIT" },
            { "SpiAlreadyInitDetCheck", "SPI_ALREADY_INIT_DET_CHECK" },
            { "SpiEnableSeqStartNotification", "SPI_SEQ_STARTNOTIFICATION_ENABLED" },
            { "SpiEnableSyncSeqEndNotification", "SPI_SYNC_SEQ_ENDNOTIFICATION_ENABLED" },
            { "SpiEnablePersistentHwConfiguration", "SPI_PERSISTENT_HW_CONFIGURATION_ENABLED" },
            { "SpiEnableDataConsistencyCheck", "SPI_DATA_CONSISTENCY_CHECK" },
            { "SpiInterruptConsistencyCheck", "SPI_INTERRUPT_CONSISTENCY_CHECK" },
            { "SpiDmaMode", "SPI_DMA_CONFIGURED" }
        };
        /// <summary>
        /// DEM event names paired with their macro names. DemParamConfigured below has one more
        /// key, SPI_E_INT_INCONSISTENT, which has no entry here.
        /// </summary>
        protected override Dictionary<string, string> DemParam { get; set; } = new Dictionary<string, string>
        {
            { "SPI_E_HARDWARE_ERROR", "SPI_E_HARDWARE_ERROR" },
            { "SPI_E_DATA_TX_TIMEOUT_FAILURE", "SPI_E_DATA_TX_TIMEOUT_FAILURE" }
        };
        protected override Dictionary<string, string> DemParamConfigured { get; set; } = new Dictionary<string, string>
        {
            { "SPI_E_HARDWARE_ERROR", "SPI_E_HARDWARE_ERROR_CONFIGURED" },
            { "SPI_E_DATA_TX_TIMEOUT_FAILURE", "SPI_E_DATA_TX_TIMEOUT_FAILURE_CONFIGURED" },
            { "SPI_E_INT_INCONSISTENT", "SPI_E_INT_INCONSISTENT_CONFIGURED" }
        };

        // Constructor with arguments.
        protected SpiU2xIntermediate(
            ILogger logger,
            IRepository repo,
            IIntermediateData intermediateData,
            IBasicConfiguration basicConfig
            ) : base(logger, repo, intermediateData, basicConfig)
        {
            // Assigned after the base constructor finishes. Every Utils call in this class's
            // methods goes through the instance set here.
            Utils = SpiX2xUtils.Instance;
        }
        /// <summary>
        /// Returns true as soon as any driver entry in hwUnitIndexDbMap has a channel whose mode
        /// list holds DIRECT_MEMORY_MODE. When nothing matches, List.Find returns a default
        /// KeyValuePair whose Key is null, so the IsNullOrEmpty test is what detects a miss.
        /// </summary>
        protected bool CheckDirectAccessMode()
        {
            bool ret = false;
            string searchedKey = String.Empty;

            // Stops at the first driver entry with a match. An empty map leaves the result false.
            foreach (KeyValuePair<string, SortedDictionary<string, List<string>>> item in hwUnitIndexDbMap)
            {
                searchedKey = (item.Value.ToList().Find(x => x.Value.Contains("DIRECT_MEMORY_MODE"))).Key;
                if (!String.IsNullOrEmpty(searchedKey))
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Emits STD_ON only when the inherited CheckSpiMSPIConfigured is true and at least one
        /// channel uses direct memory mode. If either condition fails, the item is STD_OFF.
        /// </summary>
        [IntermediateItem(procedureStep: 463, DBPath = "SPI_DIRECT_ACCESS_MODE")]
        protected virtual BaseIntermediateItem ComputeSpiDirectAccessMode()
        {
            string IsSpi_DirectAccessMode = string.Empty;
            bool ismspiConfigured = false;

            ismspiConfigured = CheckSpiMSPIConfigured();
            bool Spi_ctcDirectAccessMode = CheckDirectAccessMode();
            if (Spi_ctcDirectAccessMode && ismspiConfigured)
            {
                IsSpi_DirectAccessMode = "STD_ON";
            }
            else
            {
                IsSpi_DirectAccessMode = "STD_OFF";
            }
            BaseIntermediateItem SPI_DIRECT_ACCESS_MODE = new BaseIntermediateItem("SPI_DIRECT_ACCESS_MODE", IsSpi_DirectAccessMode);
            return SPI_DIRECT_ACCESS_MODE;
        }
        /// <summary>
        /// Same scan as CheckDirectAccessMode, but matching FIXED_BUFFER_MEMORY_MODE.
        /// </summary>
        protected bool CheckFixedBufferMode()
        {
            bool ret = false;
            string searchedKey = String.Empty;

            foreach (KeyValuePair<string, SortedDictionary<string, List<string>>> item in hwUnitIndexDbMap)
            {
                // List.Contains compares whole strings, so only the exact literal counts as a
                // match.
                searchedKey = (item.Value.ToList().Find(x => x.Value.Contains("FIXED_BUFFER_MEMORY_MODE"))).Key;
                if (!String.IsNullOrEmpty(searchedKey))
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// STD_ON requires both a configured MSPI unit and at least one fixed-buffer channel;
        /// otherwise the item is STD_OFF.
        /// </summary>
        [IntermediateItem(procedureStep: 571, DBPath = "SPI_FIXED_BUFFER_MODE")]
        protected virtual BaseIntermediateItem ComputeSpiFixedBufferMode()
        {
            string issSpi_FixedBufferMode = string.Empty;
            bool ismspiConfigured = false;

            ismspiConfigured = CheckSpiMSPIConfigured();
            bool Spi_FixedBufferMode = CheckFixedBufferMode();
            if (Spi_FixedBufferMode && ismspiConfigured)
            {
                issSpi_FixedBufferMode = "STD_ON";
            }
            else
            {
                issSpi_FixedBufferMode = "STD_OFF";
            }
            BaseIntermediateItem SPI_FIXED_BUFFER_MODE = new BaseIntermediateItem("SPI_FIXED_BUFFER_MODE", issSpi_FixedBufferMode);
            return SPI_FIXED_BUFFER_MODE;
        }
        /// <summary>
        /// Same scan over hwUnitIndexDbMap, matching FIXED_FIFO_MEMORY_MODE.
        /// </summary>
        protected bool CheckFixedFifoMode()
        {
            bool ret = false;
            string searchedKey = String.Empty;

            foreach (KeyValuePair<string, SortedDictionary<string, List<string>>> item in hwUnitIndexDbMap)
            {
                searchedKey = (item.Value.ToList().Find(x => x.Value.Contains("FIXED_FIFO_MEMORY_MODE"))).Key;
                if (!String.IsNullOrEmpty(searchedKey))
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// STD_ON only when MSPI is configured and some channel uses fixed FIFO mode.
        /// </summary>
        [IntermediateItem(procedureStep: 679, DBPath = "SPI_FIXED_FIFO_MODE")]
        protected virtual BaseIntermediateItem ComputeSpiFixedFifoMode()
        {
            string issSpi_FixedFifoMode = string.Empty;
            bool ismspiConfigured = false;

            ismspiConfigured = CheckSpiMSPIConfigured();
            bool Spi_FixedFifoMode = CheckFixedFifoMode();
            if (Spi_FixedFifoMode && ismspiConfigured)
            {
                issSpi_FixedFifoMode = "STD_ON";
            }
            else
            {
                issSpi_FixedFifoMode = "STD_OFF";
            }
            BaseIntermediateItem SPI_FIXED_FIFO_MODE = new BaseIntermediateItem("SPI_FIXED_FIFO_MODE", issSpi_FixedFifoMode);
            return SPI_FIXED_FIFO_MODE;
        }
        /// <summary>
        /// Depends only on whether an MSPI unit is configured: STD_ON if so, STD_OFF otherwise.
        /// Memory modes play no part.
        /// </summary>
        [IntermediateItem(procedureStep: 732, DBPath = "SPI_MSPI_NOT_SUPPORT_RX_BUFFER_FULL")]
        protected BaseIntermediateItem ComputeSpiMspiNotSupportRxBufferFull()
        {
            BaseIntermediateItem intemItem = null;
            string value = String.Empty;
            bool ismspiConfigured = false;

            ismspiConfigured = CheckSpiMSPIConfigured();
            value = ismspiConfigured ? "STD_ON" : "STD_OFF";
            intemItem = new BaseIntermediateItem("SPI_MSPI_NOT_SUPPORT_RX_BUFFER_FULL", value);


            return intemItem;
        }
        /// <summary>
        /// Puts two children under one IsrOnOffConfig item: the MSPI ISR switches first, then the
        /// DMA switches from the inherited ComputeDmaIsrOnOffConfig.
        /// </summary>
        [IntermediateItem(procedureStep: 780, DBPath = "IsrOnOffConfig")]
        protected override BaseIntermediateItem ComputeIsrOnOffConfig()
        {
            BaseIntermediateItem item = new BaseIntermediateItem("IsrOnOffConfig", String.Empty);
            // This placeholder is replaced by each call's result before being added, so its own
            // values never reach the output.
            BaseIntermediateItem tempItem = new BaseIntermediateItem(String.Empty, String.Empty);
            tempItem = ComputeMspiIsrOnOffConfig();
            item.AddChild(tempItem);
            tempItem = ComputeDmaIsrOnOffConfig();
            item.AddChild(tempItem);

            return item;

        }
        /// <summary>
        /// Builds one Spi_HWUnitInfoType group per entry of hwUnitDbMap. Inside each group there is
        /// one record per unit key, in that entry's sorted key order. The inherited getters fill
        /// ucMacroIndex and ucPhyUnitIndex for each key. An empty map yields the root item with no
        /// children.
        /// </summary>
        [IntermediateItem(procedureStep: 839, DBPath = "Spi_GaaHWUnitInfo")]
        protected override BaseIntermediateItem ComputeSpiGaaHWUnitInfo()
        {
            string value = String.Empty;
            BaseIntermediateItem hwUnitItem = null;
            BaseIntermediateItem intemItem = null;
            BaseIntermediateItem spiGaaHWUnit = new BaseIntermediateItem("Spi_GaaHWUnitInfo", String.Empty);
            Dictionary<string, CommonIntermediate.CallBackStringString> callBackDic = new Dictionary<string, CommonIntermediate.CallBackStringString>
            {
                { "ucMacroIndex", GetucMacroIndex },
                { "ucPhyUnitIndex", GetucPhyUnitIndex }
            };

            // Get values from DBSchema
            foreach (KeyValuePair<string, SortedDictionary<string, int>> item in hwUnitDbMap)
            {
                // Add common HWUnit item
                hwUnitItem = new BaseIntermediateItem(String.Format("{0}", "Spi_GaaHWUnitInfo"), "Spi_HWUnitInfoType");

                foreach (KeyValuePair<string, int> subItem in item.Value)
                {
                    intemItem = new BaseIntermediateItem(subItem.Key, String.Empty);
                    // Loop to compute records
                    foreach (var entry in callBackDic)
                    {
                        // Each callback receives the unit key itself, such as MSPI3, rather than a
                        // numeric index.
                        value = entry.Value(subItem.Key);
                        intemItem.AddChild(new BaseIntermediateItem(entry.Key, value));
                    }
                    hwUnitItem.AddChild(intemItem);
                }
                // Add HWUnit type list to array
                spiGaaHWUnit.AddChild(hwUnitItem);
            }
            return spiGaaHWUnit;
        }
        /// <summary>
        /// Builds ulMSPICFG0 for one job. For an MSPI unit it always sets 0x20000000 and 0x10000000
        /// and puts the memory-mode code at bit 24. It adds 0x10000 for a master or 0x700000 for a
        /// slave. It then adds 0x2 and 0x1 unless the mode is fixed buffer, which takes 0x4
        /// instead. A master in direct mode gives 0x30010003UL; a slave in fixed buffer mode gives
        /// 0x31700004UL.
        /// </summary>
        protected string GetulMSPICFG0(Container jobCon)
        {
            int dvalue1 = 0;
            int dvalue2 = 0;
            int memoryModeValue = 0;
            int MSTR = 0;
            int drcrErrMskb = 0;
            int csLvla = 0;
            int csholdnm = 0;
            int csdeactv = 0;
            int spbrb=0;
            bool isMaster = false;
            string result = string.Empty;
            string hwUnit = String.Empty;
            string memoryMode = String.Empty;
            Container deviceAssign = null;
            Container deviceMem = null;

            // Both containers are found by the short-name paths stored in the job's reference
            // parameters. The memory-mode container is the one that supplies
            // SpiMemoryModeSelection.
            deviceAssign = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiDeviceAssignment"));
            deviceMem = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
               , paramName: "SpiMemoryModeAssignment"));
            hwUnit = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiHwUnit");
            // A non-MSPI unit or an empty hwUnitDbMap produces 0x00000000UL without reading master
            // mode or memory mode.
            if (hwUnit.Contains("MSPI") && 0 < hwUnitDbMap.Values.Count)
            {
                isMaster = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiMasterMode");
                memoryMode = Utils.GetValueOfParam<string>(container: deviceMem, paramName: "SpiMemoryModeSelection");
                dvalue1 = 0x20000000;
                dvalue2 = 0x10000000;
                // An unlisted memory-mode literal throws KeyNotFoundException here.
                memoryModeValue = SpiMemoryModeValue[memoryMode] << 24;
                if (isMaster)
                {
                    MSTR = 0x10000;
                }
                else
                {
                    drcrErrMskb = 0x700000;
                }

                // Direct and fixed FIFO modes share the 0x2 and 0x1 bits; only fixed buffer mode
                // takes 0x4.
                if (!memoryMode.Equals("FIXED_BUFFER_MEMORY_MODE"))
                {
                    csLvla = 0x2;
                    csdeactv = 0x1;
                }
                else
                {
                    csholdnm = 0x4;
                }

                spbrb=dvalue1|dvalue2|memoryModeValue|drcrErrMskb|csLvla|csholdnm|csdeactv|MSTR;
            }
            else
            {
                spbrb=0;
            }
            // X8 pads to eight hex digits, and the UL suffix makes the emitted C literal unsigned
            // long.
            result = string.Format("0x{0:X8}UL", spbrb);
            return result;
        }
        /// <summary>
        /// Builds ulMSPICFG1 from clock polarity, chip-select behaviour, safe protocol, CRC masking
        /// and parity. All parameters are read up front. Only an MSPI unit with a non-empty
        /// hwUnitDbMap gets a non-zero result.
        /// </summary>
        protected string GetulMSPICFG1(Container jobCon)
        {
            int mstPolarity = 0;
            int polarity = 0;
            int intPolarity = 0;
            int dipeSet = 0;
            int csIdleAssert = 0;
            int csAssert = 0;
            int crcErrMaskBit = 0;
            int lsbMst = 0;
            int sfEn = 0;
            int parityValue = 0;
            int parN = 0;
            string shiftLevelIdle = String.Empty;
            bool csLevelIdle = false;
            bool csIdleEnseble = false;
            bool csDelay = false;
            bool crcErrMask = false;
            string safeProtocol = String.Empty;
            bool isEnableSafeProtocol = false;
            string parityBit = string.Empty;
            string dataShiftEdge = String.Empty;
            string hwUnit = String.Empty;
            bool masterMode = false;
            string memoryMode = String.Empty;
            Container deviceAssign = null;
            Container deviceMem = null;
            int result = 0;

            deviceAssign = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiDeviceAssignment"));
            deviceMem = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiMemoryModeAssignment"));
            memoryMode = Utils.GetValueOfParam<string>(container: deviceMem, paramName: "SpiMemoryModeSelection");
            shiftLevelIdle = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiShiftClockIdleLevel");
            csLevelIdle = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiCsIdleLevel");
            csIdleEnseble = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiCsIdleEnforcement");
            csDelay = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiCsInactiveAfterLastData");
            crcErrMask = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiCrcErrorMask");
            safeProtocol = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiSafeProtocolSelection");
            isEnableSafeProtocol = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiEnableSafeProtocol");
            parityBit = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiParitySelection");
            dataShiftEdge = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiDataShiftEdge");
            hwUnit = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiHwUnit");
            masterMode = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiMasterMode");
            if (hwUnit.Contains("MSPI") && 0 < hwUnitDbMap.Values.Count)
            {
                // In master mode, an idle-high clock sets 0x2000000. The 0x1000000 bit is set for
                // HIGH with LEADING, or for any other idle level with TRAILING.
                if (masterMode)
                {
                    if (shiftLevelIdle.Equals("HIGH"))
                    {
                        mstPolarity = 0x2000000;
                        if (dataShiftEdge.Equals("LEADING"))
                        {
                            polarity = 0x1000000;
                        }
                    }
                    else
                    {
                        if (dataShiftEdge.Equals("TRAILING"))
                        {
                            polarity = 0x1000000;
                        }
                    }

                    // 0x40000 needs both direct memory mode and a true idle chip-select level, so
                    // buffer and FIFO modes never set it.
                    if (memoryMode.Equals("DIRECT_MEMORY_MODE") && csLevelIdle)
                    {
                        dipeSet = 0x40000;
                    }

                    if (csIdleEnseble)
                    {
                        csIdleAssert = 0x20000;
                    }

                    if (csDelay)
                    {
                        csAssert = 0x10000;
                    }
                    // The safe-protocol selection is looked up even when SpiEnableSafeProtocol is
                    // false, so an unlisted selection throws KeyNotFoundException for a master.
                    lsbMst = SpiSafeSpiProtocolValue[safeProtocol] << 9;

                    if (isEnableSafeProtocol)
                    {
                        sfEn = 0x100;
                    }
                }
                else // Slave mode
                {
                    // Slave mode sets only the 0x1000000 polarity bit, for HIGH with LEADING or
                    // LOW with TRAILING. The master-only chip-select and safe-protocol bits stay
                    // zero.
                    if ((shiftLevelIdle.Equals("HIGH") && dataShiftEdge.Equals("LEADING")) || 
                        (shiftLevelIdle.Equals("LOW") && dataShiftEdge.Equals("TRAILING")))
                    {
                        polarity = 0x1000000;
                    }
                }

                // CRC masking and parity apply to both master and slave jobs.
                if (crcErrMask)
                {
                    crcErrMaskBit = 0x800;
                }

                // Parity codes: ODD gives 0x01, EVEN gives 0x11 and PARITY_AT_ZERO gives 0x21. Any
                // other selection leaves both bits clear.
                if (parityBit.Equals("ODD_PARITY"))
                {
                    parN = 0x1;
                }
                else if (parityBit.Equals("EVEN_PARITY"))
                {
                    parN = 0x1;
                    parityValue = 0x10;
                }
                else if (parityBit.Equals("PARITY_AT_ZERO"))
                {
                    parN = 0x1;
                    parityValue = 0x20;
                }
                // Worked example: master, idle HIGH, LEADING edge, direct mode, idle CS level
                // true, CS inactive after last data, IN_FRAME_FORMAT, safe protocol enabled, no
                // CRC mask, EVEN parity. That gives 0x2000000 | 0x1000000 | 0x40000 | 0x10000 |
                // 0x100 | 0x11 = 0x03050111UL.
                result = mstPolarity | polarity | intPolarity | dipeSet | csIdleAssert | csAssert | crcErrMaskBit | lsbMst | sfEn | parityValue | parN;
            }
            else
            {
                result = 0;
            }
            string usMSPICFG1 = String.Format("0x{0:X8}UL", result);
            return usMSPICFG1;
        }
        /// <summary>
        /// Builds usMSPICFG3. A master on an MSPI unit gets the input-clock code at bit 8 ORed with
        /// SpiBaudrateConfiguration. A slave gets the fixed value 1. Other units, or an empty
        /// hwUnitDbMap, get 0x0000U.
        /// </summary>
        protected string GetusMSPICFG3(Container jobCon)
        {
            int clockSourceValue = 0;
            int frDvNBits = 0;
            int cfg3Value = 0;
            string clockSource = String.Empty;
            long baudrateConfig = 0;
            string hwUnit = String.Empty;
            bool masterMode = false;
            Container deviceAssign = null;
            string result = String.Empty;
            
            deviceAssign = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiDeviceAssignment"));
            clockSource = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiInputClockSelect");
            baudrateConfig = Utils.GetValueOfParam<long>(container: deviceAssign, paramName: "SpiBaudrateConfiguration");
            hwUnit = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiHwUnit");
            masterMode = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiMasterMode");
            if (hwUnit.Contains("MSPI") && 0 < hwUnitDbMap.Values.Count)
            {
                if (masterMode)
                {
                    clockSourceValue = SpiInputClockValue[clockSource] << 8;
                    // The baudrate is cast to int and ORed without masking, so any of its bits
                    // from 8 upward merge with the clock field. With CLK_MSPI_DIVBY_16 and a
                    // baudrate of 5, the result is 0x0205U.
                    frDvNBits = (int)baudrateConfig;
                    cfg3Value = clockSourceValue | frDvNBits;
                }
                else
                {
                    cfg3Value = 1;
                }
            }
            else
            {
                cfg3Value = 0;
            }
            // X4 sets a minimum of four digits; a larger value prints more.
            result = string.Format("0x{0:X4}U", cfg3Value);
            return result;
        }
        /// <summary>
        /// Builds ulMSPICFG4. Any MSPI job gets SpiHwTriggerSource at bit 16. The FIFO size code
        /// goes into the low bits only in fixed FIFO mode. A trigger source of 3 with
        /// FIXED_BUFFER_SIZE_16 in FIFO mode gives 0x00030001UL.
        /// </summary>
        protected string GetulMSPICFG4(Container jobCon)
        {
            int slct = 0;
            int htrEn = 0;
            long hsVal = -1;
            string hwUnit = String.Empty;
            string fifoBufSize = String.Empty;
            string memoryMode = String.Empty;
            string result = String.Empty;
            Container deviceAssign = null;
            Container deviceMem = null;

            deviceAssign = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiDeviceAssignment"));
            deviceMem = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiMemoryModeAssignment"));
            memoryMode = Utils.GetValueOfParam<string>(container: deviceMem, paramName: "SpiMemoryModeSelection");
            hsVal = Utils.GetValueOfParam<long>(container: deviceAssign, paramName: "SpiHwTriggerSource");
            fifoBufSize = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiFifoBufferSize");
            hwUnit = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiHwUnit");
            if (hwUnit.Contains("MSPI") && 0 < hwUnitDbMap.Values.Count)
            {
                // The long is cast to int before the shift, so bits of the trigger source above 15
                // are shifted out of the 32-bit result.
                slct = (int)hsVal << 16;
                if (memoryMode.Equals("FIXED_FIFO_MEMORY_MODE"))
                {
                    // Outside FIFO mode the size literal is never looked up, so an unlisted value
                    // cannot throw here.
                    htrEn = SpiFifoBufferValue[fifoBufSize];
                }
            }
            else
            {
                // For a non-MSPI unit slct also stays 0, so the output is 0x00000000UL.
                htrEn = 0;
            }
            result = string.Format("0x{0:X8}UL", slct | htrEn);
            return result;
        }
        /// <summary>
        /// Chip-select setup field: the configured SpiCsSetupTime for a master on an MSPI unit,
        /// otherwise 1.
        /// </summary>
        protected string GetusMSPISEUP(Container jobCon)
        {
            int csse = 0;
            long csSetup = 0;
            bool masterMode = false;
            String hwUnit = String.Empty;
            string result = String.Empty;
            Container deviceAssign = null;

            deviceAssign = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiDeviceAssignment"));
            csSetup = Utils.GetValueOfParam<long>(container: deviceAssign, paramName: "SpiCsSetupTime");
            hwUnit = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiHwUnit");
            masterMode = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiMasterMode");
            // All three conditions are needed. A slave on an MSPI unit falls back to 1, exactly
            // like a non-MSPI unit.
            if (hwUnit.Contains("MSPI") && 0 < hwUnitDbMap.Values.Count && masterMode)
            {
                csse = (int)csSetup;
            }
            else
            {
                csse = 1;
            }
            result = string.Format("0x{0:X4}U", csse);

            return result;
        }
        /// <summary>
        /// Chip-select hold field, using the same rule as GetusMSPISEUP: SpiCsHoldTiming for an
        /// MSPI master, otherwise 1.
        /// </summary>
        protected string GetusMSPIHOLD(Container jobCon)
        {
            int cs = 0;
            long csHold = 0;
            string hwUnit = String.Empty;
            bool masterMode = false;
            string result = String.Empty;
            Container deviceAssign = null;

            deviceAssign = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiDeviceAssignment"));
            csHold = Utils.GetValueOfParam<long>(container: deviceAssign, paramName: "SpiCsHoldTiming");
            hwUnit = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiHwUnit");
            masterMode = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiMasterMode");
           
            if (hwUnit.Contains("MSPI") && 0 < hwUnitDbMap.Values.Count && masterMode)
            {
                cs = (int)csHold;
            }
            else
            {
                cs = 1;
            }
            result = string.Format("0x{0:X4}U", cs);
            return result;
        }
        /// <summary>
        /// Chip-select idle field: SpiCsIdleTiming for an MSPI master, otherwise 1.
        /// </summary>
        protected string GetusMSPIIDLE(Container jobCon)
        {
            int cs = 0;
            long csIdle = 0;
            string hwUnit = String.Empty;
            bool masterMode = false;
            string result=String.Empty;
            Container deviceAssign = null;
            
            deviceAssign = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiDeviceAssignment"));
            csIdle = Utils.GetValueOfParam<long>(container: deviceAssign, paramName: "SpiCsIdleTiming");
            hwUnit = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiHwUnit");
            masterMode = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiMasterMode");
            if (hwUnit.Contains("MSPI") && 0 < hwUnitDbMap.Values.Count && masterMode)
            {
                cs = (int)csIdle;
            }
            else
            {
                cs = 1;
            }
            result = string.Format("0x{0:X4}U", cs);
            return result;
        }
        /// <summary>
        /// Inter-data delay field: SpiCsInterDataDelay for an MSPI master. The fallback here is 0,
        /// whereas the setup, hold and idle fields fall back to 1.
        /// </summary>
        protected string GetusMSPIINDA(Container jobCon)
        {
            int cs = 0;
            long csDa = -1;
            string hwUnit = String.Empty;
            bool masterMode = false;
            string result = String.Empty;
            Container deviceAssign = null;

            deviceAssign = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiDeviceAssignment"));
            csDa = Utils.GetValueOfParam<long>(container: deviceAssign, paramName: "SpiCsInterDataDelay");
            hwUnit = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiHwUnit");
            masterMode = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiMasterMode");
            if (hwUnit.Contains("MSPI") && 0 < hwUnitDbMap.Values.Count && masterMode)
            {
                cs = (int)csDa;
            }
            else
            {
                cs = 0;
            }
            result = string.Format("0x{0:X4}U", cs);
            return result;
        }
        /// <summary>
        /// Computes usMSPIRASTAD, a job's start offset. A fixed buffer job gets a running offset
        /// within its unit. A fixed FIFO job starts after its unit's whole fixed-buffer area plus
        /// the largest FIFO area of each channel that sorts before its own. Direct mode gives 0.
        /// Both dictionaries persist across calls: mspiRamStart maps job ID to start offset, and
        /// ramOffset maps unit name to the bytes its fixed buffers use.
        /// </summary>
        protected string GetusMSPIRASTAD(Container jobCon, ref Dictionary<string, long> mspiRamStart, ref Dictionary<string, long> ramOffset)
        {
            long mspirast = 0;
            long size = 0;
            Container memMode = null;
            string hwUnitStr = string.Empty;
            string hwUnit = string.Empty;
            string usMSPIRASTAD = string.Empty;
            string memoryMode = String.Empty;
            string muxHwUnit = String.Empty;
            List<string> orderHWChannel = new List<string>();

            hwUnit = Utils.GetValueOfParam<string>(container: Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon 
                , paramName: "SpiDeviceAssignment"))
                , paramName: "SpiHwUnit");
            memMode = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiMemoryModeAssignment"));
            muxHwUnit = Utils.GetValueOfParam<string>(container: memMode, paramName: "SpiHwUnitSelection");
            memoryMode = Utils.GetValueOfParam<string>(container: memMode, paramName: "SpiMemoryModeSelection");
            string jobId=Utils.GetValueOfParam<long>(container: jobCon, paramName: "SpiJobId").ToString();
            // Channel keys containing this job's unit name are collected from every driver entry
            // and sorted. That sort order is the order in which FIFO areas are stacked.
            orderHWChannel = hwUnitIndexDbMap.Values.SelectMany(x => x.Keys.Where(y => y.Contains(hwUnit))).ToList();
            orderHWChannel.Sort();
            // Walks every SpiJob in the configuration, not only this job, so the first call lays
            // out all fixed-buffer jobs. Later calls find each such job already in mspiRamStart
            // and leave both dictionaries unchanged.
            IList<Container> jobList = Repo.GetContainersByDefName("Spi", "SpiJob").ToList();
            foreach (Container jobCont in jobList)
            {
                Container jobMemMode = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCont
                    , paramName: "SpiMemoryModeAssignment"));
                string jobMemoryMode = Utils.GetValueOfParam<string>(container: jobMemMode, paramName: "SpiMemoryModeSelection");
                string strJobId = Utils.GetValueOfParam<long>(container: jobCont, paramName: "SpiJobId").ToString();
                hwUnitStr = Utils.GetValueOfParam<string>(container: Repo.GetContainerByShortNamePath(configuration_name: "Spi",
                    shortNamePath: Utils.GetValueOfReference(container: jobCont, paramName: "SpiDeviceAssignment")), paramName: "SpiHwUnit");
                // Every unit seen gets an offset entry starting at 0, even a unit with no fixed
                // buffer jobs. That is why the FIFO branch below can read ramOffset for the
                // current unit.
                if (!ramOffset.ContainsKey(hwUnitStr))
                {
                    ramOffset.Add(hwUnitStr, 0);
                }
                // A fixed buffer job's start is its unit's offset before its own channels are
                // added. Jobs are therefore packed in the order GetContainersByDefName returns
                // them, not by job ID.
                if (!mspiRamStart.ContainsKey(strJobId) && jobMemoryMode.Equals("FIXED_BUFFER_MEMORY_MODE"))
                {
                    mspiRamStart.Add(strJobId, 0);
                    mspiRamStart[strJobId] = ramOffset[hwUnitStr];
                    IList<Container> channelList = jobCont.GetChildsByDefName("SpiChannelList").ToList();
                    foreach (Container channelRec in channelList)
                    {
                        Container channelCon = Repo.GetContainerByShortNamePath(configuration_name: "Spi",
                        shortNamePath: Utils.GetValueOfReference(container: channelRec, paramName: "SpiChannelAssignment"));
                        string channelType = Utils.GetValueOfParam<string>(container: channelCon, paramName: "SpiChannelType");
                        long dataWidth = Utils.GetValueOfParam<long>(container: channelCon, paramName: "SpiDataWidth");
                        long ibNBuffers = Utils.GetValueOfParam<long>(container: channelCon, paramName: "SpiIbNBuffers");
                        // Element size in bytes follows the data width: above 16 bits takes 4, 9
                        // to 16 bits take 2, and up to 8 bits takes 1.
                        if (dataWidth > 16)
                        {
                            size = 4;
                        }
                        else if (dataWidth > 8)
                        {
                            size = 2;
                        }
                        else
                        {
                            size = 1;
                        }
                        // Each channel reserves buffer count times element size, passed through
                        // Utils.AlignNumber with 4 and then doubled for TX and RX. For a 12-bit
                        // width and 3 buffers, 2 times 3 gives 6 before alignment.
                        ramOffset[hwUnitStr] += Utils.AlignNumber((int)(size * ibNBuffers), 4) * 2/*TX and RX*/;
                    }
                }
            }
            if (memoryMode.Equals("FIXED_BUFFER_MEMORY_MODE"))
            {
                // Reads the start recorded for this job's ID during the layout pass above.
                mspirast = mspiRamStart[jobId];
            }
            else if (memoryMode.Equals("FIXED_FIFO_MEMORY_MODE"))
            {
                // FIFO areas begin right after all fixed-buffer space of the unit.
                mspirast = ramOffset[hwUnit];
                foreach (string hwChannel in orderHWChannel)
                { 
                    long maxRamAreaDedicatedFifo = 0;
                    // Each channel sorting before this job's own SpiHwUnitSelection adds the
                    // largest FIFO area any job on it needs. Reaching the job's own channel ends
                    // the walk.
                    if (!hwChannel.Equals(muxHwUnit))
                    {
                        // Selects the jobs, across all drivers, whose memory-mode container names
                        // this channel in SpiHwUnitSelection.
                        List<Container> mspiJobCons = Repo.GetContainersByDefName("Spi", "SpiJob").Where(x => Utils.GetValueOfParam<string>(container: Repo.GetContainerByShortNamePath("Spi", Utils.GetValueOfReference(container: x
                                       , paramName: "SpiMemoryModeAssignment")), paramName: "SpiHwUnitSelection").Equals(hwChannel)).ToList();

                        foreach (Container jobConObj in mspiJobCons)
                        {
                            Container memoryMode_Object = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobConObj
                                , paramName: "SpiMemoryModeAssignment"));
                            string memoryMode_muxMode = Utils.GetValueOfParam<string>(container: memoryMode_Object, paramName: "SpiMemoryModeSelection");
                            Container device_Object = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobConObj
                                , paramName: "SpiDeviceAssignment"));
                            IList<Container> channelRecs = jobConObj.GetChildsByDefName("SpiChannelList");
                            string spiFifoBufferVal= Utils.GetValueOfParam<string>(container: device_Object, paramName: "SpiFifoBufferSize");
                            // The pattern picks the digit run after which the rest of the value
                            // does not end in a digit, so FIXED_BUFFER_SIZE_32 parses as 32. A
                            // failed parse leaves the depth at 0, which adds no area.
                            string fifoBufferSizestr = @"(\d+)(?!.*\d$)";
                            int fifoBufferSize = 0;
                            int.TryParse(Regex.Match(spiFifoBufferVal, fifoBufferSizestr).Groups[1].Value, out fifoBufferSize);
                            foreach (Container channelRec in channelRecs)
                            {
                                long maxSizeMemoryDedicate = 0;
                                Container channelCon = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: channelRec
                                   , paramName: "SpiChannelAssignment"));
                                long dataWidth = Utils.GetValueOfParam<long>(container: channelCon, paramName: "SpiDataWidth");
                                if (dataWidth > 16)
                                {
                                    size = 4;
                                }
                                else if (dataWidth > 8)
                                {
                                    size = 2;
                                }
                                else
                                {
                                    size = 1;
                                }
                                if (memoryMode_muxMode.Equals("FIXED_FIFO_MEMORY_MODE"))
                                {
                                    // Only FIFO-mode jobs contribute: element size times FIFO
                                    // depth times 2 for TX and RX. Example: a unit fixed area of
                                    // 0x40 plus one earlier channel with a 16-bit channel at depth
                                    // 16 adds 2 x 16 x 2 = 64, giving 0x0080U.
                                    maxSizeMemoryDedicate = size * fifoBufferSize * 2/*TX and RX*/;
                                }
                                if (maxRamAreaDedicatedFifo < maxSizeMemoryDedicate)
                                {
                                    maxRamAreaDedicatedFifo = maxSizeMemoryDedicate;
                                }
                            }
                        }
                        mspirast += maxRamAreaDedicatedFifo;
                    }
                    else
                    {
                        // when hw is memoryMode_Fifo then Break due to reached the channel
                        break;
                    }
                }
            }
            else
            {
                mspirast = 0;
            }
            // Formatted as at least four hex digits with a U suffix.
            usMSPIRASTAD = string.Format("0x{0:X4}U", mspirast);
            return usMSPIRASTAD;
        }
        /// <summary>
        /// Builds ucMSPICTL2 as 0x02U when SpiEnableDataConsistencyCheck is true, and 0x00U
        /// otherwise or for a non-MSPI unit. That flag is read by name through
        /// Utils.ParseParameterValue, not from the job's device container.
        /// </summary>
        protected string GetucMSPICTL2(Container jobCon)
        {
            int drEsEnbMsb = 0;
            int drErrOutDis = 0;
            int drEsEnb = 0;
            string hwUnit = String.Empty;
            bool spiEnableDataConsistencyCheck = false;
            Container deviceAssign = null;
            string result = String.Empty;
            deviceAssign = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiDeviceAssignment"));
            hwUnit = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiHwUnit");
            if (hwUnit.Contains("MSPI") && 0 < hwUnitDbMap.Values.Count)
            {
                spiEnableDataConsistencyCheck = Utils.ParseParameterValue<bool>("SpiEnableDataConsistencyCheck");
                if (spiEnableDataConsistencyCheck)
                {
                    drEsEnb = 0x2;
                }
                drErrOutDis = drEsEnbMsb | drEsEnb;
            }
            else
            {
                drErrOutDis = 0;
            }
            result = string.Format("0x{0:X2}U", drErrOutDis);
            return result;
        }
        /// <summary>
        /// ORs one bit per port-pin selection across every job on the given unit whose device is a
        /// master with HIGH chip-select polarity and CS_VIA_PERIPHERAL_ENGINE selection. The result
        /// is therefore the same for every job on that unit. Each bit number is parsed from the
        /// trailing digits of a SpiPortPinSelect value.
        /// </summary>
        protected int GetusMSPICTL1PolarityBits(string hwUnit)
        {
            int polnb = 0;
            int polbValue = 0;
            // The pattern matches decimal digits. It takes the digit run after which the rest of
            // the value does not end in a digit, which is the last run when the value ends in a
            // digit.
            string hexMatchPattern = @"(\d+)(?!.*\d$)";
            bool isMasterMode = false;
            string csSelectPolarity = string.Empty;
            string csMethodSelect = string.Empty;
            bool successPortpinSelect = false;

            IList<Container> spiJobContainerList = new List<Container>();
            spiJobContainerList = Repo.GetContainersByDefName("Spi", "SpiJob")
                .Where(job => Utils.GetValueOfParam<string>(container: Repo.GetContainerByShortNamePath("Spi", 
                Utils.GetValueOfReference(container: job, paramName: "SpiDeviceAssignment")), paramName: "SpiHwUnit").Equals(hwUnit)).ToList();
            foreach (Container jobCon in spiJobContainerList)
            {
                List<ItemValue> spiPortSelectItemValues = jobCon.GetParameterValues("SpiPortPinSelect").ToList();
                Container spiDeviceObj = Repo.GetContainerByShortNamePath(configuration_name: "Spi",
                    shortNamePath: Utils.GetValueOfReference(container: jobCon, paramName: "SpiDeviceAssignment"));
                isMasterMode = Utils.GetValueOfParam<bool>(container: spiDeviceObj, paramName: "SpiMasterMode");
                csSelectPolarity = Utils.GetValueOfParam<string>(container: spiDeviceObj, paramName: "SpiCsPolarity");
                csMethodSelect = Utils.GetValueOfParam<string>(container: spiDeviceObj, paramName: "SpiCsSelection");
                // A job failing any of the three conditions adds no bits, so a unit with only
                // slave jobs yields 0.
                if (isMasterMode && csSelectPolarity.Equals("HIGH") && csMethodSelect.Equals("CS_VIA_PERIPHERAL_ENGINE"))
                {
                    foreach (ItemValue itemValue in spiPortSelectItemValues)
                    {
                        // A value without digits makes TryParse fail and is skipped.
                        successPortpinSelect=int.TryParse((Regex.Match(itemValue.Value<string>(), hexMatchPattern).Groups[1].Value),out polbValue);
                        if(successPortpinSelect)
                        {
                            // Values ending in 0 and 2 give 0x5. C# masks an int shift count to
                            // five bits, so a parsed 33 would set bit 1.
                            polnb |= 1<<polbValue;
                        }
                    }
                }
            }
            return polnb;
        }

        /// <summary>
        /// Builds ulMSPICTL1. Slave jobs set bit 31, plus 0x20000000 if any SpiPortPinSelect value
        /// is exactly SSI. Master jobs put the sampling-timing code at bit 28 and the
        /// output-control code at bit 24. Both modes add 0x8000000 for an idle-high clock and the
        /// unit's polarity bits from GetusMSPICTL1PolarityBits.
        /// </summary>
        protected string GetulMSPICTL1(Container jobCon)
        {
            int int_csASmp = 0;
            int execCmd = 0;
            int endFlg = 0;
            int intCsAdTp = 0;
            int intTxAdTp = 0;
            bool masterMode = false;
            string internalSamplingTiming = String.Empty;
            string shiftLevelIdle = String.Empty;
            string csOutputControl = String.Empty;
            int polbValue = 0;
            int result = 0;
            string hwUnit = String.Empty;
            IList<ItemValue> portPinselect= new List<ItemValue>();
            Container deviceAssign = null;
            string tempOutput = String.Empty;
            deviceAssign = Repo.GetContainerByShortNamePath(configuration_name: "Spi", shortNamePath: Utils.GetValueOfReference(container: jobCon
                , paramName: "SpiDeviceAssignment"));
            hwUnit = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiHwUnit");
            // A non-MSPI unit or an empty map gives 0x00000000UL, and the polarity scan is
            // skipped.
            if (hwUnit.Contains("MSPI") && 0 < hwUnitDbMap.Values.Count)
            {
                masterMode = Utils.GetValueOfParam<bool>(container: deviceAssign, paramName: "SpiMasterMode");
                internalSamplingTiming = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiInternalSamplingTiming");
                shiftLevelIdle = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiShiftClockIdleLevel");
                csOutputControl = Utils.GetValueOfParam<string>(container: deviceAssign, paramName: "SpiOutputControlSelect");
                if (!masterMode) // Slave mode
                {
                    // int.MinValue has only bit 31 set, so ORing it in gives 0x80000000. X8 prints
                    // the negative int as its two's complement, for example 0xA0000000UL for a
                    // slave with SSI, an idle-low clock and no polarity bits.
                    int_csASmp = int.MinValue;
                    portPinselect = jobCon.GetParameterValues("SpiPortPinSelect");
                    // Exact, case-sensitive match, so only the literal SSI sets 0x20000000.
                    ItemValue item = ((portPinselect.ToList()).Find(x => x.Value<string>().Equals("SSI")));
                    if (item != null)
                    {
                        endFlg = 0x20000000;
                    }
                }
                else
                {
                    // Example master: SAMP_NEXT_EDGE, HIGH_AND_HOLD_TX_LEVEL and an idle-high
                    // clock give 0x10000000 | 0x02000000 | 0x8000000 = 0x1A000000 before the
                    // polarity bits. An unlisted literal in either table throws
                    // KeyNotFoundException.
                    intCsAdTp = (SpiInternalSamplingTimingValue[internalSamplingTiming]) << 28;
                    intTxAdTp = (SpiOutputControlValue[csOutputControl]) << 24;
                }
                if (shiftLevelIdle.Equals("HIGH"))
                {
                    execCmd = 0x8000000;
                }

                // Polarity bits come from the master jobs on the same unit, so a slave job's value
                // can still include them.
                polbValue = GetusMSPICTL1PolarityBits(hwUnit);
                // Compute int result variable.
                result= int_csASmp | endFlg | intCsAdTp | execCmd | intTxAdTp | polbValue;
            }
            else
            {
                result = 0;
            }
            tempOutput = string.Format("0x{0:X8}UL", result);
            return tempOutput;
        }
        /// <summary>
        /// Returns the second digit after MSPI in the job's SpiHwUnitSelection as a two-digit hex
        /// literal; a value containing MSPI12 gives 0x02U. When the pattern does not match,
        /// TryParse fails and the result stays String.Empty.
        /// </summary>
        protected string GetucPhyChannelIndex(Container jobCon)
        {
            int macroId = 0;
            string result = string.Empty;
            string hexMatch = @"MSPI(\d)(\d)";
            string hwUnit = string.Empty;
            hwUnit = Utils.GetValueOfParam<string>(container: Repo.GetContainerByShortNamePath(configuration_name: "Spi",
                    shortNamePath: Utils.GetValueOfReference(container: jobCon, paramName: "SpiMemoryModeAssignment")), paramName: "SpiHwUnitSelection");

            if (int.TryParse((Regex.Match(hwUnit, hexMatch).Groups[2].Value), out macroId))
            {
                result = string.Format("0x{0:X2}U", macroId);
            }
            return result;
        }
        /// <summary>
        /// Maps the job's memory-mode selection to its enum name through SpiMemoryMode. An unlisted
        /// selection throws KeyNotFoundException.
        /// </summary>
        protected string GetenMemoryMode(Container jobCon)
        {
            string result = string.Empty;
            string memoryMode = String.Empty;
            memoryMode = Utils.GetValueOfParam<string>(container: Repo.GetContainerByShortNamePath(configuration_name: "Spi",
                    shortNamePath: Utils.GetValueOfReference(container: jobCon, paramName: "SpiMemoryModeAssignment")), paramName: "SpiMemoryModeSelection");
            result = SpiMemoryMode[memoryMode];
            return result;
        }
        /// <summary>
        /// Always emits 0U; no configuration is read.
        /// </summary>
        [IntermediateItem(procedureStep: 2649, DBPath = "SPI_MACRO_MSPI")]
        protected BaseIntermediateItem ComputeSpiMacroMSPI()
        {
            int getValue = 0;
            BaseIntermediateItem intemItem = new BaseIntermediateItem("SPI_MACRO_MSPI", String.Format("{0}U", getValue));
            return intemItem;
        }
        /// <summary>
        /// Emits the fixed value 8U, independent of the per-unit counts in SpiMaxChannel.
        /// </summary>
        [IntermediateItem(procedureStep: 2686, DBPath = "SPI_MSPI_MAX_CHANNEL")]
        protected BaseIntermediateItem ComputeSpiMspiMaxChannel()
        {
            BaseIntermediateItem intemItem = new BaseIntermediateItem("SPI_MSPI_MAX_CHANNEL", "8U");

            return intemItem;
        }
        /// <summary>
        /// Emits TX, RX and FE ISR switches for each unit index from 0 to GetMaxUnit minus 1. A
        /// unit absent from hwUnitDbMap, or a SpiLevelDelivered of 0, gets all three off. Without
        /// any fixed-buffer channel, TX and RX are on and FE is off. Fixed buffer together with
        /// FIFO or direct channels turns all three on. Fixed buffer alone turns on FE only.
        /// </summary>
        protected BaseIntermediateItem ComputeMspiIsrOnOffConfig()
        {
            int i = 0;
            bool isChannelConfigured = false;
            bool fixedBufferMemoryMode = false;
            bool fixedFifoMemoryMode = false;
            bool directMemoryMode = false;
            long mspiLevelDelivered = 0;
            // Read once by name; a value of 0 forces every MSPI switch off whatever is configured.
            mspiLevelDelivered = Utils.ParseParameterValue<long>(paramName: "SpiLevelDelivered");
            BaseIntermediateItem mspiIntemItem = new BaseIntermediateItem(absolutePath: "MspiIsrOnOffConfig",
                    containValue: string.Empty);
            for (i = 0; i < GetMaxUnit(); i++)
            {
                // Unit presence is an exact key match in any driver entry. The three mode flags
                // below instead use a substring match on the channel keys of hwUnitIndexDbMap.
                isChannelConfigured = hwUnitDbMap.Values.ToList().Find(x => x.ContainsKey(String.Format("MSPI{0}", i))) != null;
                fixedBufferMemoryMode = hwUnitIndexDbMap.Values.Any(x => x.Any(y => (y.Key.Contains(String.Format("MSPI{0}", i)) && y.Value.Contains("FIXED_BUFFER_MEMORY_MODE")
                        )));
                fixedFifoMemoryMode = hwUnitIndexDbMap.Values.Any(x => x.Any(y => (y.Key.Contains(String.Format("MSPI{0}", i)) && y.Value.Contains("FIXED_FIFO_MEMORY_MODE"))));
                directMemoryMode = hwUnitIndexDbMap.Values.Any(x => x.Any(y => (y.Key.Contains(String.Format("MSPI{0}", i)) && y.Value.Contains("DIRECT_MEMORY_MODE"))));
                if (!isChannelConfigured || mspiLevelDelivered == 0)
                {
                    mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_TX_ISR_API", i), "STD_OFF"));
                    mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_RX_ISR_API", i), "STD_OFF"));
                    mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_FE_ISR_API", i), "STD_OFF"));
                }
                else if (!fixedBufferMemoryMode)
                {
                    mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_TX_ISR_API", i), "STD_ON"));
                    mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_RX_ISR_API", i), "STD_ON"));
                    mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_FE_ISR_API", i), "STD_OFF"));
                }
                else
                {
                    // Both branches emit the same three ON switches, so fixed buffer combined with
                    // FIFO, direct or both always ends up all ON.
                    if (fixedFifoMemoryMode && directMemoryMode)
                    {
                        mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_TX_ISR_API", i), "STD_ON"));
                        mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_RX_ISR_API", i), "STD_ON"));
                        mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_FE_ISR_API", i), "STD_ON"));
                    }
                    else if (fixedFifoMemoryMode || directMemoryMode)
                    {
                        mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_TX_ISR_API", i), "STD_ON"));
                        mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_RX_ISR_API", i), "STD_ON"));
                        mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_FE_ISR_API", i), "STD_ON"));
                    }
                    else
                    {
                        mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_TX_ISR_API", i), "STD_OFF"));
                        mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_RX_ISR_API", i), "STD_OFF"));
                        mspiIntemItem.AddChild(new BaseIntermediateItem(String.Format("SPI_MSPI{0}_FE_ISR_API", i), "STD_ON"));
                    }
                }
            }
            return mspiIntemItem;
        }
        /// <summary>
        /// Builds one register-set record per MSPI index from 0 to GetMaxMSPIIdx, including indices
        /// in that range with no configured unit. Each record holds register-block pointers, the
        /// TX, RX, FE and ERR addresses, and the channel count from the callbacks. An empty
        /// hwUnitDbMap gives -1 and no records.
        /// </summary>
        [IntermediateItem(procedureStep: 2854, DBPath = "Spi_GaaMSPIRegs")]
        protected BaseIntermediateItem ComputeSpiGaaMSPIRegs()
        {
            int i = 0;
            int maxMspiIndex = -1;
            BaseIntermediateItem mspiRegSetItem = null;
            BaseIntermediateItem mspiRegsrecord = new BaseIntermediateItem("Spi_GaaMSPIRegs", "Spi_MSPIRegisterSetType");

            Dictionary<string, CommonIntermediate.CallBackIntString> callBackDic = new Dictionary<string, CommonIntermediate.CallBackIntString>
            {
                { "pRegs", GetMSPIpRegs },
                { "pIntfRegs", GetMSPIpIntfRegs },
                { "pTrgGenRegs", GetMSPIpTrgGenRegs },
                { "pICTX", GetpICTX },
                { "pICRX", GetpICRX },
                { "pICFE", GetpICFE },
                { "pICERR", GetMSPIpICERR },
                { "ucPhyChannelMax", GetucPhyChannelMax }
            };
            maxMspiIndex = GetMaxMSPIIdx();
            for (i = 0; i <= maxMspiIndex; i++)
            {
                mspiRegSetItem = new BaseIntermediateItem(absolutePath: String.Format("MSPI{0}", i), containValue: string.Empty);
                // Loop to compute records
                foreach (var entry in callBackDic)
                {
                    // Each callback receives the numeric index and builds its own macro or unit
                    // name from it.
                    mspiRegSetItem.AddChild(new BaseIntermediateItem(entry.Key, entry.Value(i)));
                }
                mspiRegsrecord.AddChild(mspiRegSetItem);
            }
            return mspiRegsrecord;
        }
        /// <summary>
        /// Prefixes a cast to the instance-specific register type to the address the repository
        /// holds for unit n's CTL0 macro. ToUpper followed by Replace turns 0xab12 into 0xAB12.
        /// After upper-casing only the prefix letter is an X, because hex digits stop at F.
        /// </summary>
        protected string GetMSPIpRegs(int hwUnitIdx)
        {
            var result = string.Empty;
            string hwRegMacro = string.Format("ELMEREX_MSPI{0}CTL0", hwUnitIdx);
            result = string.Format("(Spi{0}_MSPIRegType*)", BasicConfiguration.ToInstanceValue(AppendType.SPI))
                + Repo.GetAddressByMacroDefinition(hwRegMacro).ToUpper().Replace("X", "x");
            return result;
        }
        /// <summary>
        /// Same construction for unit n's INTF0 macro, cast to the MSPIIntfRegType pointer.
        /// </summary>
        protected string GetMSPIpIntfRegs(int hwUnitIdx)
        {
            var result = string.Empty;
            string hwRegMacro = string.Format("ELMEREX_MSPI{0}INTF0", hwUnitIdx);
            result = string.Format("(Spi{0}_MSPIIntfRegType*)", BasicConfiguration.ToInstanceValue(AppendType.SPI))
                + Repo.GetAddressByMacroDefinition(hwRegMacro).ToUpper().Replace("X", "x");
            return result;
        }
        /// <summary>
        /// Same construction for unit n's TGCTL0 macro, cast to the MSPITrgGenRegType pointer.
        /// </summary>
        protected string GetMSPIpTrgGenRegs(int hwUnitIdx)
        {
            var result = string.Empty;
            string hwRegMacro = string.Format("ELMEREX_MSPI{0}TGCTL0", hwUnitIdx);
            result = string.Format("(Spi{0}_MSPITrgGenRegType*)", BasicConfiguration.ToInstanceValue(AppendType.SPI))
                + Repo.GetAddressByMacroDefinition(hwRegMacro).ToUpper().Replace("X", "x");
            return result;
        }
        /// <summary>
        /// Address of unit n's TX macro, cast to a uint16 pointer without the instance prefix used
        /// by the register-block casts.
        /// </summary>
        protected string GetpICTX(int hwUnitIdx)
        {
            var result = string.Empty;
            var hwRegMacro = string.Empty;
            hwRegMacro = string.Format("ELMEREX_MSPI{0}TX", hwUnitIdx);
            result = "(uint16*)" + Repo.GetAddressByMacroDefinition(hwRegMacro).ToUpper().Replace("X", "x");
            return result;

        }
        /// <summary>
        /// Same form as GetpICTX for unit n's RX macro.
        /// </summary>
        protected string GetpICRX(int hwUnitIdx)
        {
            var result = string.Empty;
            var hwRegMacro = string.Empty;
            hwRegMacro = string.Format("ELMEREX_MSPI{0}RX", hwUnitIdx);
            result = "(uint16*)" + Repo.GetAddressByMacroDefinition(hwRegMacro).ToUpper().Replace("X", "x");
            return result;
        }
        /// <summary>
        /// Same form as GetpICTX for unit n's FE macro.
        /// </summary>
        protected string GetpICFE(int hwUnitIdx)
        {
            var result = string.Empty;
            var hwRegMacro = string.Empty;
            hwRegMacro = string.Format("ELMEREX_MSPI{0}FE", hwUnitIdx);
            result = "(uint16*)" + Repo.GetAddressByMacroDefinition(hwRegMacro).ToUpper().Replace("X", "x");
            return result;
        }
        /// <summary>
        /// Same form as GetpICTX for unit n's ERR macro.
        /// </summary>
        protected string GetMSPIpICERR(int hwUnitIdx)
        {
            var result = string.Empty;
            var hwRegMacro = string.Empty;
            hwRegMacro = string.Format("ELMEREX_MSPI{0}ERR", hwUnitIdx);
            result = "(uint16*)" + Repo.GetAddressByMacroDefinition(hwRegMacro).ToUpper().Replace("X", "x");
            return result;
        }
        /// <summary>
        /// Channel count of MSPI{n} from SpiMaxChannel as a hex byte literal: 0x08U for units 0 to
        /// 4 and 0x04U for units 5 to 9. An index above 9 throws KeyNotFoundException.
        /// </summary>
        protected string GetucPhyChannelMax(int hwUnitIdx)
        {
            var result = string.Empty;
            string hwUnit = String.Format("MSPI{0}", hwUnitIdx);
            result = string.Format("0x{0:X2}U", GetMaxChannel(hwUnit));
            return result;
        }
        /// <summary>
        /// Direct dictionary lookup with no fallback for unknown unit names.
        /// </summary>
        protected override int GetMaxChannel(string hwUnit)
        {
            return SpiMaxChannel[hwUnit];
        }
        /// <summary>
        /// Returns the static count of 10, which bounds the ISR loop in ComputeMspiIsrOnOffConfig.
        /// </summary>
        protected override int GetMaxUnit()
        {
            return SpiMaxUnit;
        }
        /// <summary>
        /// Returns the largest value among the values stored under each driver entry's last key in
        /// sort order, or -1 when hwUnitDbMap is empty. Only that last key of each entry is
        /// compared, and an empty inner entry makes Last throw InvalidOperationException.
        /// </summary>
        protected int GetMaxMSPIIdx()
        {
            int maxIdx = 0;
            int maxMspiIdx = -1;

            foreach (KeyValuePair<string, SortedDictionary<string, int>> item in hwUnitDbMap)
            {
                maxIdx = item.Value.Last().Value;
                if (maxMspiIdx < maxIdx)
                {
                    maxMspiIdx = maxIdx;
                }
            }
            return maxMspiIdx;
        }
        /// <summary>
        /// For each driver entry, emits one comma-separated row over MSPI indices 0 to
        /// GetMaxMSPIIdx giving the position of MSPI{n} among that entry's sorted keys. Keys MSPI0
        /// and MSPI3 with a maximum of 3 give 0x00U, 0x00U, 0x00U, 0x01U. An absent unit and the
        /// first position both print 0x00U.
        /// </summary>
        [IntermediateItem(procedureStep: 3381, DBPath = "Spi_GaaMSPIToHWUnit")]
        protected BaseIntermediateItem ComputeSpiGaaMSPIToHWUnit()
        {
            int i = 0;
            int index = 0;
            string value = string.Empty;
            List<string> hwUnitValue = null;
            BaseIntermediateItem instemItem = null;
            BaseIntermediateItem spiGaaMspiToHwUnit = new BaseIntermediateItem("Spi_GaaMSPIToHWUnit", string.Empty);
            foreach (KeyValuePair<string, SortedDictionary<string, int>> item in hwUnitDbMap)
            {
                BaseIntermediateItem hwUnitItem = new BaseIntermediateItem(String.Format("{0}", "Spi_GaaMSPIToHWUnit"), "uint8");
                hwUnitValue = new List<string>();
                for (int hwUnitId = 0; hwUnitId <= GetMaxMSPIIdx(); hwUnitId++)
                {
                    // IndexOf returns -1 for a missing unit, which the next line turns into 0x00U.
                    index = hwUnitDbMap[item.Key].Keys.ToList().IndexOf(String.Format("MSPI{0}", hwUnitId));
                    hwUnitValue.Add((index >= 0) ? string.Format("0x{0:X2}U", index) : "0x00U");
                }
                value = string.Join(", ",hwUnitValue);
                // Rows are labelled by a running counter that follows hwUnitDbMap enumeration
                // order.
                instemItem = new BaseIntermediateItem(String.Format("Index: {0}", i), value);
                hwUnitItem.AddChild(instemItem);
                i++;
                spiGaaMspiToHwUnit.AddChild(hwUnitItem);
            }
            return spiGaaMspiToHwUnit;
        }
        /// <summary>
        /// Builds one Spi_MSPIDeviceConfigType group per SpiDriver, with one record per job in
        /// SpiJobId order holding every register value from the getters. The two dictionaries are
        /// created once here and shared by all jobs of all drivers. As a result, GetusMSPIRASTAD
        /// lays out RAM on the first job and reuses that layout afterwards.
        /// </summary>
        [IntermediateItem(procedureStep: 3476, DBPath = "Spi_GaaMSPIDeviceConfig")]
        protected BaseIntermediateItem ComputeSpiGaaMSPIDeviceConfig()
        {
            Dictionary<string, long> mspiRamStart = new Dictionary<string, long>();
            Dictionary<string, long> ramOffset = new Dictionary<string, long>();
            BaseIntermediateItem itemRecord = null;
            IList<Container> jobCons = null;
            BaseIntermediateItem intemItem = null;

            BaseIntermediateItem spiGaaDeviceConfig = new BaseIntermediateItem("Spi_GaaMSPIDeviceConfig", string.Empty);
            IList<Container> spiDriverCon = new List<Container>();
            spiDriverCon = Repo.GetContainersByDefName("Spi", "SpiDriver");
            // An empty SpiDriver list yields the root item with no children.
            foreach (Container driver in spiDriverCon)
            {
                itemRecord = new BaseIntermediateItem(String.Format("{0}", "Spi_GaaMSPIDeviceConfig"), "Spi_MSPIDeviceConfigType");
                jobCons = new List<Container>();
                // Sorting by SpiJobId fixes only the record order. The RAM layout itself follows
                // GetContainersByDefName order inside GetusMSPIRASTAD.
                jobCons = driver.GetChildsByDefName("SpiJob").OrderBy(x => Utils.GetValueOfParam<long>(x, "SpiJobId")).ToList();
                foreach (Container spiJob in jobCons)
                {
                    // Each record is named by the job's short name and carries the job's path as
                    // its value.
                    intemItem = new BaseIntermediateItem(spiJob.ShortName, spiJob.Path);
                    intemItem.AddChild(new BaseIntermediateItem("ucPhyChannelIndex", GetucPhyChannelIndex(spiJob)));
                    intemItem.AddChild(new BaseIntermediateItem("enMemoryMode", GetenMemoryMode(spiJob)));
                    intemItem.AddChild(new BaseIntermediateItem("ulMSPICTL1", GetulMSPICTL1(spiJob)));
                    intemItem.AddChild(new BaseIntermediateItem("ucMSPICTL2", GetucMSPICTL2(spiJob)));
                    intemItem.AddChild(new BaseIntermediateItem("ulMSPICFG0", GetulMSPICFG0(spiJob)));
                    intemItem.AddChild(new BaseIntermediateItem("ulMSPICFG1", GetulMSPICFG1(spiJob)));
                    intemItem.AddChild(new BaseIntermediateItem("usMSPICFG3", GetusMSPICFG3(spiJob))); 
                    intemItem.AddChild(new BaseIntermediateItem("ulMSPICFG4", GetulMSPICFG4(spiJob)));
                    intemItem.AddChild(new BaseIntermediateItem("usMSPISEUP", GetusMSPISEUP(spiJob)));
                    intemItem.AddChild(new BaseIntermediateItem("usMSPIHOLD", GetusMSPIHOLD (spiJob)));
                    intemItem.AddChild(new BaseIntermediateItem("usMSPIIDLE", GetusMSPIIDLE(spiJob)));
                    intemItem.AddChild(new BaseIntermediateItem("usMSPIINDA", GetusMSPIINDA(spiJob)));
                    // The shared dictionaries are passed by reference, so entries added during the
                    // first job remain available for every later job and driver.
                    intemItem.AddChild(new BaseIntermediateItem("usMSPIRASTAD", GetusMSPIRASTAD(spiJob, ref mspiRamStart, ref ramOffset)));
                    itemRecord.AddChild(intemItem);
                }
                spiGaaDeviceConfig.AddChild(itemRecord);
            }
            BaseIntermediateItem spiGaaMspiDeviceConf = spiGaaDeviceConfig;
            return spiGaaMspiDeviceConf;
        }
    }
}
